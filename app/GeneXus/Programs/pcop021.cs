/*
 * Reads the first T0027 row whose StpCod is 1 and passes its StpCampo06 and StpCampo07 to pcop022,
 * together with AV8QtdDocLibe and a fixed "D". It then returns StpCampo05 as AV9QtdEstLibe.
 * initialize creates single-element buffers and hands them to the data-store provider, whose
 * getResults on pcop021__default fills them for each fetched row. AV8QtdDocLibe is reset to 0
 * before the read; if no row matches, it stays 0 and AV9QtdEstLibe keeps its incoming value.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs{
	public class pcop021 : GXProcedure
	{
		public pcop021( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
		  dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		public pcop021( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		  dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_QtdDocLibe ,
                         ref String aP1_QtdEstLibe )
		{
			this.AV8QtdDocLibe = aP0_QtdDocLibe;
			this.AV9QtdEstLibe = aP1_QtdEstLibe;
			initialize();
			executePrivate();
			aP0_QtdDocLibe=this.AV8QtdDocLibe;
			aP1_QtdEstLibe=this.AV9QtdEstLibe;
		}

		/// <summary>
		/// The second argument is this instance's own aP1_QtdEstLibe field, which is null on a
		/// fresh instance. With no matching row, that field's value is what gets returned.
		/// </summary>
		public String executeUdp( ref int aP0_QtdDocLibe )
		{
			execute(ref aP0_QtdDocLibe, ref aP1_QtdEstLibe);
			return AV9QtdEstLibe ;
		}

		/// <summary>
		/// Runs executePrivateCatch on a thread-pool thread with a new standalone instance, so any
		/// errors are only logged.
		/// </summary>
		public void executeSubmit( ref int aP0_QtdDocLibe ,
                               ref String aP1_QtdEstLibe )
		{
			pcop021 objpcop021;
			objpcop021 = new pcop021();
			objpcop021.AV8QtdDocLibe = aP0_QtdDocLibe;
			objpcop021.AV9QtdEstLibe = aP1_QtdEstLibe;
			objpcop021.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpcop021.executePrivateCatch));
			aP0_QtdDocLibe=this.AV8QtdDocLibe;
			aP1_QtdEstLibe=this.AV9QtdEstLibe;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// Reset before the read so that pcop022 starts from 0, and the output stays 0 when the
			// query finds no row.
			AV8QtdDocLibe = 0;
			/* Using cursor P006X2 */
			pr_default.execute(0);
			// A status of 101 skips the body when the query yields nothing. Otherwise the break
			// limits the body to one pass.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A840StpCod = P006X2_A840StpCod[0];
				A834StpCampo07 = P006X2_A834StpCampo07[0];
				A833StpCampo06 = P006X2_A833StpCampo06[0];
				A832StpCampo05 = P006X2_A832StpCampo05[0];
				GXt_char1 = "D";
				// Every argument is passed by reference, with the "D" held in GXt_char1. pcop022
				// can therefore change AV8QtdDocLibe, which is then handed back to the caller.
				new pcop022(context ).execute( ref  AV8QtdDocLibe, ref  A833StpCampo06, ref  A834StpCampo07, ref  GXt_char1) ;
				AV9QtdEstLibe = A832StpCampo05;
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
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
			scmdbuf = "";
			// These are the same arrays given to the provider below, so getResults writes straight
			// into them and executePrivate reads element 0.
			P006X2_A840StpCod = new short[1] ;
			P006X2_A834StpCampo07 = new String[] {""} ;
			P006X2_A833StpCampo06 = new String[] {""} ;
			P006X2_A832StpCampo05 = new String[] {""} ;
			A834StpCampo07 = "";
			A833StpCampo06 = "";
			A832StpCampo05 = "";
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new pcop021__default(),
				new Object[][] {
						new Object[] {
						P006X2_A840StpCod, P006X2_A834StpCampo07, P006X2_A833StpCampo06, P006X2_A832StpCampo05
						}
					}
			);
			context.Gx_err = 0;
		}

			private short A840StpCod ;
			private int AV8QtdDocLibe ;
			private String AV9QtdEstLibe ;
			private String scmdbuf ;
			private String A834StpCampo07 ;
			private String A833StpCampo06 ;
			private String A832StpCampo05 ;
			private String GXt_char1 ;
			private IGxDataStore dsDefault ;
			private int aP0_QtdDocLibe ;
			private String aP1_QtdEstLibe ;
			private IDataStoreProvider pr_default ;
			private short[] P006X2_A840StpCod ;
			private String[] P006X2_A834StpCampo07 ;
			private String[] P006X2_A833StpCampo06 ;
			private String[] P006X2_A832StpCampo05 ;
	}

	public class pcop021__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			// A ForEachCursor is used because the query returns rows to iterate, unlike the insert
			// cursors.
			cursors[0] = new ForEachCursor(def[0])
			 ;
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				  Object[] prmP006X2 ;
				  prmP006X2 = new Object[] {
				  } ;
				  def= new CursorDef[] {
					  new CursorDef("P006X2", "SELECT StpCod, StpCampo07, StpCampo06, StpCampo05 FROM T0027 WHERE StpCod = 1 ORDER BY StpCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006X2,1,0,true,true)
				  };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
			switch ( cursor )
			{
				// Columns 1 to 4 follow the SELECT list order, and the string reads use lengths 7,
				// 7 and 10.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getString(2, 7);
					((String[]) buf[2])[0] = rslt.getString(3, 7);
					((String[]) buf[3])[0] = rslt.getString(4, 10);
					break;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
		}

	}

}
