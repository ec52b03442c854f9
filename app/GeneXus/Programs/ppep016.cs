/*
 * Returns the next EdiNro as the highest EdiNro in PET002 plus one. execute stores the ref
 * argument and calls initialize, which builds pr_default over ppep016__default and the buffers the
 * cursor fills. executePrivate then opens the single cursor, reads the top row by descending
 * EdiNro, adds one and hands the value back through the ref argument. EdiNomAbre is fetched with
 * the number but takes no part in the result.
 */
using GeneXus;
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class ppep016 : GXProcedure
	{
		public ppep016( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// This constructor shares the caller's context, so cleanup does not close its connections.
		/// </summary>
		public ppep016( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The incoming value is discarded, because executePrivate resets it to 0 first.
		/// </summary>
		public void execute( ref int aP0_ProxEdit )
		{
			this.AV8ProxEdi = aP0_ProxEdit;
			initialize();
			executePrivate();
			aP0_ProxEdit=this.AV8ProxEdi;
		}

		public void executeSubmit( ref int aP0_ProxEdit )
		{
			ppep016 objppep016;
			objppep016 = new ppep016();
			objppep016.AV8ProxEdi = aP0_ProxEdit;
			objppep016.initialize();
			// A new instance runs on a pool thread, and exceptions there are logged under
			// "Multiacervo".
			ThreadPool.QueueUserWorkItem( new WaitCallback( objppep016.executePrivateCatch ));
			aP0_ProxEdit=this.AV8ProxEdi;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		void executePrivate( )
		{
			// If PET002 has no rows the result is 0+1 = 1; if the highest EdiNro is 120, the
			// result is 121.
			AV8ProxEdi = 0 ;
			/* Using cursor P00LW2 */
			pr_default.execute(0);
			// Status 101 ends the loop; the break stops it after the first row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A450EdiNom = P00LW2_A450EdiNom[0];
				n450EdiNom = P00LW2_n450EdiNom[0];
				A265EdiNro = P00LW2_A265EdiNro[0];
				AV8ProxEdi = A265EdiNro ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			AV8ProxEdi = (int)(AV8ProxEdi+1) ;
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP0_ProxEdit=this.AV8ProxEdi;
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
			P00LW2_A450EdiNom = new string[] {""} ;
			P00LW2_n450EdiNom = new bool[] {false} ;
			P00LW2_A265EdiNro = new int[1] ;
			A450EdiNom = "" ;
			n450EdiNom = false ;
			A265EdiNro = 0 ;
			// The buffer order, name, null flag and then number, must match the writes in
			// getResults.
			pr_default = new DataStoreProvider(context, new ppep016__default(),
				new Object[][] {
					new Object[] {
					P00LW2_A450EdiNom, P00LW2_n450EdiNom, P00LW2_A265EdiNro
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private int AV8ProxEdi ;
		private int A265EdiNro ;
		private string scmdbuf ;
		private string A450EdiNom ;
		private bool n450EdiNom ;
		private IGxDataStore dsDefault ;
		private int aP0_ProxEdit ;
		private IDataReader P00LW2;
		private IDataStoreProvider pr_default;
		private string[] P00LW2_A450EdiNom ;
		private bool[] P00LW2_n450EdiNom ;
		private int[] P00LW2_A265EdiNro ;
	}

	public class ppep016__default : DataStoreHelperBase, IDataStoreHelper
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
			// The definition is static and built on the first getCursors call, then reused.
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("P00LW2", "SELECT * FROM (SELECT EdiNomAbre, EdiNro FROM PET002 ORDER BY EdiNro DESC) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {  },10, 0 ,false ,true )
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// EdiNomAbre is read as a string of up to 70 characters with its null flag,
					// and column 2 supplies EdiNro.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 70) ;
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((int[]) buf[2])[0] = rslt.getInt(2) ;
						return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
			}
		}
	}

}
