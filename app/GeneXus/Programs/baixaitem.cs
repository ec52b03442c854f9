/*
 * Writes a discharge date and reason onto the one row of T0050 picked by the five key values
 * DocNro, UndCod, DoeNroSequ, DvoNroVolu and DvoNroTomo. A caller runs it inline with execute or
 * hands it to the thread pool with executeSubmit. Both paths copy the arguments into fields and
 * call initialize to build the data store provider. executePrivate then runs the single UPDATE
 * cursor from baixaitem__default, and cleanup commits. The order of values in executePrivate's
 * array must match both the SQL placeholder order and the positions bound in setParameters.
 */
using System;


using GeneXus;

using GeneXus.Application;

using GeneXus.Procedure;

using GeneXus.Utils;

using GeneXus.Data;

using GeneXus.Data.NTier;

using GeneXus.Data.NTier.ADO;

using Oracle.DataAccess.Client;

using System.Web;


using System.Web.UI.WebControls;



namespace GeneXus.Programs
{
	using System.Threading;

	public class baixaitem : GXProcedure
	{

		/// <summary>
		/// Standalone form: builds its own context and loads the data stores; IsMain true makes
		/// cleanup close the connections at the end.
		/// </summary>
		public baixaitem( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Nested form: reuses the caller's context and its Default data store, and IsMain false
		/// leaves the connections open for the caller.
		/// </summary>
		public baixaitem( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The key values come back through ref unchanged, since executePrivate only reads them.
		/// initialize has to run before executePrivate because it creates pr_default.
		/// </summary>
		public void execute( ref int aP0_DocNro ,
		                     ref short aP1_UndCod ,
		                     ref short aP2_DoeNroSequ ,
		                     ref int aP3_DvoNroVolu ,
		                     ref short aP4_DvoNroTomo ,
		                     DateTime aP5_DvoDatBaixa ,
		                     String aP6_DvoDesMotivoBaixa )
		{
			this.A258DocNro = aP0_DocNro;
			this.A922UndCod = aP1_UndCod;
			this.A281DoeNroSequ = aP2_DoeNroSequ;
			this.A317DvoNroVolu = aP3_DvoNroVolu;
			this.A316DvoNroTomo = aP4_DvoNroTomo;
			this.AV8DvoDatBaixa = aP5_DvoDatBaixa;
			this.AV9DvoDesMotivoBaixa = aP6_DvoDesMotivoBaixa;
			initialize();
			executePrivate();
			aP0_DocNro=this.A258DocNro;
			aP1_UndCod=this.A922UndCod;
			aP2_DoeNroSequ=this.A281DoeNroSequ;
			aP3_DvoNroVolu=this.A317DvoNroVolu;
			aP4_DvoNroTomo=this.A316DvoNroTomo;
		}

		public void executeSubmit( ref int aP0_DocNro ,
		                           ref short aP1_UndCod ,
		                           ref short aP2_DoeNroSequ ,
		                           ref int aP3_DvoNroVolu ,
		                           ref short aP4_DvoNroTomo ,
		                           DateTime aP5_DvoDatBaixa ,
		                           String aP6_DvoDesMotivoBaixa )
		{
			baixaitem objbaixaitem;
			objbaixaitem = new baixaitem();
			objbaixaitem.A258DocNro = aP0_DocNro;
			objbaixaitem.A922UndCod = aP1_UndCod;
			objbaixaitem.A281DoeNroSequ = aP2_DoeNroSequ;
			objbaixaitem.A317DvoNroVolu = aP3_DvoNroVolu;
			objbaixaitem.A316DvoNroTomo = aP4_DvoNroTomo;
			objbaixaitem.AV8DvoDatBaixa = aP5_DvoDatBaixa;
			objbaixaitem.AV9DvoDesMotivoBaixa = aP6_DvoDesMotivoBaixa;
			objbaixaitem.initialize();
			// The update runs on a pool thread and this method does not wait for it; errors there
			// go to executePrivateCatch, not to this caller.
			ThreadPool.QueueUserWorkItem( new WaitCallback( objbaixaitem.executePrivateCatch ));
			// These copies come from the queued object's fields, which hold the same key values
			// that were passed in.
			aP0_DocNro=objbaixaitem.A258DocNro;
			aP1_UndCod=objbaixaitem.A922UndCod;
			aP2_DoeNroSequ=objbaixaitem.A281DoeNroSequ;
			aP3_DvoNroVolu=objbaixaitem.A317DvoNroVolu;
			aP4_DvoNroTomo=objbaixaitem.A316DvoNroTomo;
		}

		private void executePrivateCatch( Object state )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged under the "Design" source and not rethrown, so the
				// submitting code never sees it.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P013Z2 */
			pr_default.execute(0, new Object[] {AV8DvoDatBaixa, AV9DvoDesMotivoBaixa, A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
			// The cursor is an UPDATE and returns no rows, so it is closed before cleanup commits.
			pr_default.close(0);
			cleanup();
		}

		protected void cleanup( )
		{
			// Runs whether or not IsMain is set, so a nested call also commits through the context
			// it shares with its caller.
			context.CommitDataStores( "BaixaItem");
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
			A306DvoDatbaix = DateTime.MinValue;
			A309DvoDesMoti = "";
			// The only cursor is an UPDATE, so it needs no result buffers; hence the empty inner
			// array.
			pr_default = new DataStoreProvider(context, new baixaitem__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A922UndCod ;
		private short A281DoeNroSequ ;
		private short A316DvoNroTomo ;
		private int A258DocNro ;
		private int A317DvoNroVolu ;
		private String AV9DvoDesMotivoBaixa ;
		private String A309DvoDesMoti ;
		private DateTime AV8DvoDatBaixa ;
		private DateTime A306DvoDatbaix ;
		private IGxDataStore dsDefault ;
		private int aP0_DocNro ;
		private short aP1_UndCod ;
		private short aP2_DoeNroSequ ;
		private int aP3_DvoNroVolu ;
		private short aP4_DvoNroTomo ;
		private IDataStoreProvider pr_default ;
	}

	public class baixaitem__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the definition is built on the first getCursors call and reused by
			// every later instance.
			if ( def == null )
			{
				Object[] prmP013Z2;
				 // Descriptors in placeholder order: the two SET values first, then the five WHERE
				 // keys. DvoDesMoti is sent as a 25-character Char.
				 prmP013Z2 = new Object[] {
				 new Object[] {"DvoDatbaix",OracleDbType.Date,8,0} ,
				 new Object[] {"DvoDesMoti",OracleDbType.Char,25,0} ,
				 new Object[] {"DocNro",OracleDbType.Int32,6,0} ,
				 new Object[] {"UndCod",OracleDbType.Int16,3,0} ,
				 new Object[] {"DoeNroSequ",OracleDbType.Int16,4,0} ,
				 new Object[] {"DvoNroVolu",OracleDbType.Int32,6,0} ,
				 new Object[] {"DvoNroTomo",OracleDbType.Int16,2,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P013Z2", "UPDATE T0050 SET DvoDatbaix=:DvoDatbaix, DvoDesMoti=:DvoDesMoti  WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ and DvoNroVolu = :DvoNroVolu and DvoNroTomo = :DvoNroTomo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP013Z2)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Positions 1 to 7 map straight onto the array built in executePrivate:
					// parms[0] is the date, parms[1] the reason, and parms[2] to parms[6] the
					// keys.
					stmt.SetParameter(1, (DateTime)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					stmt.SetParameter(6, (int)parms[5]);
					stmt.SetParameter(7, (short)parms[6]);
					return;
			}
		}

	}

}
