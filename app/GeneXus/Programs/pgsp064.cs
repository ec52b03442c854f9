/*
 * Looks up the TiuCod stored for a given UsbCod in table EMT011 and returns it, or "" when no row
 * matches. initialize creates the one-element receive buffers and hands them to a
 * DataStoreProvider backed by pgsp064__default. That helper supplies the SQL, binds @UsbCod and
 * copies each fetched row into the buffers. executePrivate opens the cursor, takes the first row's
 * TiuCod and closes the cursor. initialize must run before executePrivate, and execute does this
 * in that order.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs {
	public class pgsp064 : GXProcedure
	{
		public pgsp064( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public pgsp064( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The output starts as "" and stays so when the query returns no row.
		/// </summary>
		public void execute( string aP0_UsbCod ,
							out string aP1_TiuCod )
		{
			this.A70UsbCod = aP0_UsbCod;
			this.AV11TiuCod = "" ;
			initialize();
			executePrivate();
			aP1_TiuCod=this.AV11TiuCod;
		}

		/// <summary>
		/// aP1_TiuCod is set from this instance's field, not from the queued object, so it is ""
		/// unless this instance ran before.
		/// </summary>
		public void executeSubmit( string aP0_UsbCod ,
								  out string aP1_TiuCod )
		{
			pgsp064 objpgsp064;
			objpgsp064 = new pgsp064();
			objpgsp064.A70UsbCod = aP0_UsbCod;
			objpgsp064.AV11TiuCod = "" ;
			objpgsp064.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgsp064.executePrivateCatch));
			aP1_TiuCod=this.AV11TiuCod;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				 executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			AV11TiuCod = "" ;
			/* Using cursor P00D62 */
			pr_default.execute(0, new Object[] {A70UsbCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The fetched values come from the one-element arrays that getResults fills. A
				// null TiuCod sets n144TiuCod, but the output is copied from A144TiuCod either
				// way.
				A161UsbInd = P00D62_A161UsbInd[0];
				n161UsbInd = P00D62_n161UsbInd[0];
				A144TiuCod = P00D62_A144TiuCod[0];
				n144TiuCod = P00D62_n144TiuCod[0];
				AV11TiuCod = A144TiuCod;
				// Stops after the first row, so only one TiuCod is returned even if several rows
				// share the code.
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			this.AV11TiuCod = AV11TiuCod ;
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "" ;
			P00D62_A70UsbCod = new string[] {""} ;
			P00D62_A161UsbInd = new string[] {""} ;
			P00D62_n161UsbInd = new bool[] {false} ;
			P00D62_A144TiuCod = new string[] {""} ;
			P00D62_n144TiuCod = new bool[] {false} ;
			A161UsbInd = "" ;
			n161UsbInd = false ;
			A144TiuCod = "" ;
			n144TiuCod = false ;
			// The order of the arrays must match the buf indexes used in getResults: 0 UsbCod, 1
			// UsbInd, 2 its null flag, 3 TiuCod, 4 its null flag.
			pr_default = new DataStoreProvider(context, new pgsp064__default(),
				new Object[][] {
					new Object[] {
					P00D62_A70UsbCod, P00D62_A161UsbInd, P00D62_n161UsbInd, P00D62_A144TiuCod, P00D62_n144TiuCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private string A70UsbCod ;
		private string AV11TiuCod ;
		private string A161UsbInd ;
		private string A144TiuCod ;
		private bool n161UsbInd ;
		private bool n144TiuCod ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataReader P00D62 ;
		private IDataStoreProvider pr_default ;
		private string[] P00D62_A70UsbCod ;
		private string[] P00D62_A161UsbInd ;
		private bool[] P00D62_n161UsbInd ;
		private string[] P00D62_A144TiuCod ;
		private bool[] P00D62_n144TiuCod ;
		private string aP1_TiuCod ;
	}

	/// <summary>
	/// Supplies the cursor definition, the parameter binding and the row mapping that the
	/// DataStoreProvider uses for pgsp064.
	/// </summary>
	public class pgsp064__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00D62;
				 prmP00D62 = new Object[] {
				 new object[] {"@UsbCod",SqlDbType.Char,14,0}
				 };
				 def= new CursorDef[] {
						new CursorDef("P00D62", "SELECT [UsbCod], [UsbIndAtiv], [TiuCod] FROM [EMT011] WITH (NOLOCK) WHERE [UsbCod] = @UsbCod ORDER BY [UsbCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D62,1,0,false,true)
					};
			}
		}

		/// <summary>
		/// Reads the three columns by 1-based position with widths 14, 1 and 3. For the two
		/// nullable columns it also records wasNull in the matching flag array.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 14);
							((string[]) buf[1])[0] = rslt.getString(2, 1);
							((bool[]) buf[2])[0] = rslt.wasNull(2);
							((string[]) buf[3])[0] = rslt.getString(3, 3);
							((bool[]) buf[4])[0] = rslt.wasNull(3);
							return;
			}
		}

		/// <summary>
		/// Binds parms[0], the UsbCod, to the query's only parameter at position 1.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
						case 0 :
							stmt.SetParameter(1, (string)parms[0]);
							return;
			}
		}

	}

}
