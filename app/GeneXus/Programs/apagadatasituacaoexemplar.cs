/*
 * Deletes the rows of table Grt003 whose TgeCodTabe is the fixed value 'DATSITUAEX' and whose
 * TgeCodChav equals a key built from five item parameters. execute stores the parameters, calls
 * initialize to set up the data store provider and then runs executePrivate. executePrivate gets
 * the key from formacodigoitemparatabelagenerica, runs the single DELETE cursor, marks Grt003 as
 * updated in the smart cache and calls cleanup, which commits. The companion helper class supplies
 * the SQL text and binds the key as its only parameter.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public class apagadatasituacaoexemplar : GXProcedure {
		/// <summary>
		/// Standalone constructor that builds its own context and loads the data stores; IsMain is
		/// true, so cleanup also closes the connections.
		/// </summary>
		public apagadatasituacaoexemplar() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}
		/// <summary>
		/// Constructor used when another program calls this one: it shares the caller's context,
		/// and IsMain is false, so the caller's connections stay open.
		/// </summary>
		public apagadatasituacaoexemplar(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void release() {
		}
		public void execute(int aP0_ParmNroDocumento, short aP1_ParmCodUnidade, short aP2_ParmNroExemplar, int aP3_ParmNroItem, short aP4_ParmNroDuplicata ) {
			this.AV12ParmNroDocumento = aP0_ParmNroDocumento;
			this.AV10ParmCodUnidade = aP1_ParmCodUnidade;
			this.AV14ParmNroExemplar = aP2_ParmNroExemplar;
			this.AV15ParmNroItem = aP3_ParmNroItem;
			this.AV13ParmNroDuplicata = aP4_ParmNroDuplicata;
			initialize();
			executePrivate();
		}
		/// <summary>
		/// Copies the parameters into a new standalone instance, copies this context's initial
		/// configuration to it and queues it on a pool thread, so the method returns before the
		/// delete has run.
		/// </summary>
		public void executeSubmit( int aP0_ParmNroDocumento, short aP1_ParmCodUnidade, short aP2_ParmNroExemplar, int aP3_ParmNroItem, short aP4_ParmNroDuplicata ) {
			apagadatasituacaoexemplar objapagadatasituacaoexemplar;
			objapagadatasituacaoexemplar = new apagadatasituacaoexemplar();
			objapagadatasituacaoexemplar.AV12ParmNroDocumento = aP0_ParmNroDocumento;
			objapagadatasituacaoexemplar.AV10ParmCodUnidade = aP1_ParmCodUnidade;
			objapagadatasituacaoexemplar.AV14ParmNroExemplar = aP2_ParmNroExemplar;
			objapagadatasituacaoexemplar.AV15ParmNroItem = aP3_ParmNroItem;
			objapagadatasituacaoexemplar.AV13ParmNroDuplicata = aP4_ParmNroDuplicata;
			objapagadatasituacaoexemplar.context.SetSubmitInitialConfig(context);
			objapagadatasituacaoexemplar.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objapagadatasituacaoexemplar);
		}
		private void executePrivateCatch(object stateInfo) {
			try {
				((apagadatasituacaoexemplar)stateInfo).executePrivate();
			} catch (Exception e) {
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate() {
			// Builds the key from the five parameters into AV8CodItem; the delete removes every
			// row matching this key, whether there are none or several.
			new GeneXus.Programs.formacodigoitemparatabelagenerica(context ).execute( AV12ParmNroDocumento, AV10ParmCodUnidade, AV14ParmNroExemplar, AV15ParmNroItem, AV13ParmNroDuplicata, out  AV8CodItem) ;
			/* Using cursor P01KN2 */
			pr_default.execute(0, new Object[] {AV8CodItem});
			pr_default.close(0);
			// Marks Grt003 as changed in the smart cache so that cached reads of that table are
			// not reused after the delete.
			dsDefault.SmartCacheProvider.SetUpdated("Grt003") ;
			cleanup();
		}

		public override void cleanup() {
			// The delete becomes durable only at this commit, which runs when executePrivate
			// reaches cleanup.
			context.CommitDataStores( "apagadatasituacaoexemplar",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors() {
		}

		public override void initialize() {
			AV8CodItem = "";
			// Must run before executePrivate, since the cursor is reached through pr_default; both
			// execute and executeSubmit call it after setting the parameters.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.apagadatasituacaoexemplar__default(),
				new Object[][] {
					new Object[] {
					}
				});
			context.Gx_err = 0;
		}
		private short AV10ParmCodUnidade ;
		private short AV14ParmNroExemplar ;
		private short AV13ParmNroDuplicata ;
		private int AV12ParmNroDocumento ;
		private int AV15ParmNroItem ;
		private string AV8CodItem ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class apagadatasituacaoexemplar__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors() {
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions() {
			// def is static and is built only on the first call, then shared by every instance.
			if ( def == null )
			{
				Object[] prmP01KN2_0;
				prmP01KN2_0 = new Object[] {
					new Object[] {"AV8CodItem",GXType.NVarChar,30,0}
				};
				def = new CursorDef[] {
					new CursorDef("P01KN2", "DELETE FROM Grt003  WHERE TgeCodTabe = 'DATSITUAEX' and TgeCodChav = :AV8CodItem", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KN2_0)
				};
			}
		}

		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
		}

		public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Position 1 binds the :AV8CodItem placeholder, which is declared as NVarChar
					// of length 30.
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
			}
		}
	}

}
