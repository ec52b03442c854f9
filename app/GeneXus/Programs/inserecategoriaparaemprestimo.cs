/*
 * Inserts a row for the given name into table abt021 and returns the code it was given.
 * garnorex029 supplies the code through a ref argument. executePrivate fills every column with
 * fixed starting values and runs the single insert cursor from
 * inserecategoriaparaemprestimo__default. cleanup then commits the data stores before closing. An
 * insert that reports status 1 is recorded in context.Gx_err and Gx_emsg.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class inserecategoriaparaemprestimo : GXProcedure
	{
		public inserecategoriaparaemprestimo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public inserecategoriaparaemprestimo(IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_CaeNom ,
							 out short aP1_CaeCod )
		{
			this.AV20CaeNom = aP0_CaeNom;
			this.AV18CaeCod = 0 ;
			initialize();
			executePrivate();
			aP1_CaeCod=this.AV18CaeCod;
		}

		public short executeUdp( string aP0_CaeNom )
		{
			// Uses the aP1_CaeCod field as the out target and returns the code left in AV18CaeCod.
			execute(aP0_CaeNom, out aP1_CaeCod);
			return AV18CaeCod ;
		}

		public void executeSubmit( string aP0_CaeNom ,
								   out short aP1_CaeCod )
		{
			inserecategoriaparaemprestimo objinserecategoriaparaemprestimo;
			objinserecategoriaparaemprestimo = new inserecategoriaparaemprestimo();
			objinserecategoriaparaemprestimo.AV20CaeNom = aP0_CaeNom;
			objinserecategoriaparaemprestimo.AV18CaeCod = 0 ;
			objinserecategoriaparaemprestimo.context.SetSubmitInitialConfig(context);
			objinserecategoriaparaemprestimo.initialize();
			// The queued object owns a fresh context configured from this one. A failure of the
			// queued run is written to the event log and not rethrown.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), (object)(objinserecategoriaparaemprestimo));
			// aP1_CaeCod gets this instance's AV18CaeCod, not the code produced by the queued run.
			aP1_CaeCod=this.AV18CaeCod;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((inserecategoriaparaemprestimo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV18CaeCod = 0 ;
			// garnorex029 supplies the new code through the ref argument; it starts at 0, so a 0
			// result means nothing was assigned.
			new garnorex029(context ).execute( ref  AV18CaeCod) ;
			// The code is inserted as given, including 0 when garnorex029 assigned none.
			A24CaeCod = AV18CaeCod;
			A190CaeNom = AV20CaeNom;
			// Starting values for the new row: the minimum date for CaeDatdevo, S for CaeIndAcum,
			// N for both CaeIndDevo and CaeIndVesp, 0 for CaeQtdReno, 1 for CaeValFato and a fixed
			// CaeCampo1L string.
			A391CaeDatdevo = DateTime.MinValue;
			A1066CaeIndAcum = "S";
			// Each n flag left false makes setParameters send the paired value instead of NULL.
			n1066CaeIndAcum = false;
			A393CaeIndDevo = "N";
			A394CaeIndVesp = "N";
			A1148CaeQtdReno = 0;
			n1148CaeQtdReno = false;
			A1065CaeValFato = 1;
			n1065CaeValFato = false;
			A390CaeCampo1L = "1,0NNSNNN";
			/* Using cursor P01H72 */
			pr_default.execute(0, new Object[] {A24CaeCod, A190CaeNom, A394CaeIndVesp, A390CaeCampo1L, A393CaeIndDevo, A391CaeDatdevo, n1065CaeValFato, A1065CaeValFato, n1066CaeIndAcum, A1066CaeIndAcum, n1148CaeQtdReno, A1148CaeQtdReno});
			pr_default.close(0);
			// Tells the smart cache that abt021 has changed; this happens whether or not the
			// insert succeeded.
			dsDefault.SmartCacheProvider.SetUpdated("abt021");
			// Status 1 from the insert cursor sets Gx_err to 1 with the GXM_noupdate message; any
			// other status clears both.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/*
				INSERT RECORD ON TABLE Abt021

			*/
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the insert before closing; connections are closed only when this instance
			// owns its context.
			context.CommitDataStores("inserecategoriaparaemprestimo",pr_default);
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
			A190CaeNom = "";
			A391CaeDatdevo = DateTime.MinValue;
			A1066CaeIndAcum = "";
			A393CaeIndDevo = "";
			A394CaeIndVesp = "";
			A390CaeCampo1L = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new inserecategoriaparaemprestimo__default(),
				new Object[][]{
				new Object[] {
				}
			}
			);
			context.Gx_err = 0;
		}

		private short AV18CaeCod ;
		private short A24CaeCod ;
		private short A1148CaeQtdReno ;
		private int GX_INS99 ;
		private decimal A1065CaeValFato ;
		private string AV20CaeNom ;
		private string A190CaeNom ;
		private string A1066CaeIndAcum ;
		private string A393CaeIndDevo ;
		private string A394CaeIndVesp ;
		private string A390CaeCampo1L ;
		private string Gx_emsg ;
		private DateTime A391CaeDatdevo ;
		private bool n1066CaeIndAcum ;
		private bool n1148CaeQtdReno ;
		private bool n1065CaeValFato ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short aP1_CaeCod ;
	}

	public class inserecategoriaparaemprestimo__default : DataStoreHelperBase, IDataStoreHelper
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
			// Built once and kept in a static field shared by all instances.
			if ( def == null )
			{
				Object[] prmP01H72;
				prmP01H72 = new Object[] {
				new Object[] {"CaeCod",GXType.Int16,3,0} ,
				new Object[] {"CaeNom",GXType.Char,30,0} ,
				new Object[] {"CaeIndVesp",GXType.Char,1,0} ,
				new Object[] {"CaeCampo1L",GXType.Char,20,0} ,
				new Object[] {"CaeIndDevo",GXType.Char,1,0} ,
				new Object[] {"CaeDatdevo",GXType.DateTime,8,0} ,
				new Object[] {"CaeValFato",GXType.Number,3,1} ,
				new Object[] {"CaeIndAcum",GXType.Char,1,0} ,
				new Object[] {"CaeQtdReno",GXType.Int16,3,0}
				};
				 // CaeDesText is not a parameter and always gets a single space.
				 def = new CursorDef[] {
					 new CursorDef("P01H72", "INSERT INTO abt021(CaeCod, CaeNom, CaeIndVesp, CaeCampo1L, CaeIndDevo, CaeDatdevo, CaeValFato, CaeIndAcum, CaeQtdReno, CaeDesText) VALUES(:CaeCod, :CaeNom, :CaeIndVesp, :CaeCampo1L, :CaeIndDevo, :CaeDatdevo, :CaeValFato, :CaeIndAcum, :CaeQtdReno, ' ')", GxErrorMask.GX_NOMASK,prmP01H72)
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
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameter(6, (DateTime)parms[5]);
					// Parameters 7 to 9 each take a null flag and a value from two consecutive
					// slots: slots 6 and 7 give CaeValFato, 8 and 9 give CaeIndAcum, and 10 and 11
					// give CaeQtdReno.
					if ( (bool)parms[6] )
					{
						stmt.setNull( 7 , SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(7, (decimal)parms[7]);
					}
					if ( (bool)parms[8] )
					{
						stmt.setNull( 8 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(8, (string)parms[9]);
					}
					if ( (bool)parms[10] )
					{
						stmt.setNull( 9 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(9, (short)parms[11]);
					}
					break;
			}
		}

	}

}
