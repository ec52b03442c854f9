/*
 * Deletes the Grt003 row whose TgeCodTabe is 'DATSITUAEX' and whose TgeCodChav equals the key
 * returned by formacodigoitemparatabelagenerica for the five parameters. execute runs the delete
 * on the caller's thread, while executeSubmit copies the parameters into a new instance and runs
 * it on a thread-pool thread. In both paths initialize must create pr_default before
 * executePrivate uses it. executePrivate runs the cursor, marks Grt003 as updated in the smart
 * cache, and ends in cleanup, which commits. The __default helper defines the single DELETE cursor
 * and binds its one parameter.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Printer;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Http;
using System;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
	public class apagadatasituacaoexemplar : GXProcedure
	{
		public apagadatasituacaoexemplar( )
		{
			// This constructor owns a fresh context, so IsMain is true and cleanup will also close
			// the connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public apagadatasituacaoexemplar( IGxContext context )
		{
			// The caller's context is reused, and IsMain is false so cleanup leaves the shared
			// connections open for the caller.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_ParmNroDocumento ,
							 short aP1_ParmCodUnidade ,
							 short aP2_ParmNroExemplar ,
							 int aP3_ParmNroItem ,
							 short aP4_ParmNroDuplicata )
		{
			this.AV12ParmNroDocumento = aP0_ParmNroDocumento;
			this.AV10ParmCodUnidade = aP1_ParmCodUnidade;
			this.AV14ParmNroExemplar = aP2_ParmNroExemplar;
			this.AV15ParmNroItem = aP3_ParmNroItem;
			this.AV13ParmNroDuplicata = aP4_ParmNroDuplicata;
			// initialize resets AV8CodItem and builds pr_default, which executePrivate needs.
			initialize();
			executePrivate();
		}

		public void executeSubmit( int aP0_ParmNroDocumento ,
								   short aP1_ParmCodUnidade ,
								   short aP2_ParmNroExemplar ,
								   int aP3_ParmNroItem ,
								   short aP4_ParmNroDuplicata )
		{
			apagadatasituacaoexemplar objapagadatasituacaoexemplar;
			objapagadatasituacaoexemplar = new apagadatasituacaoexemplar();
			objapagadatasituacaoexemplar.AV12ParmNroDocumento = aP0_ParmNroDocumento;
			objapagadatasituacaoexemplar.AV10ParmCodUnidade = aP1_ParmCodUnidade;
			objapagadatasituacaoexemplar.AV14ParmNroExemplar = aP2_ParmNroExemplar;
			objapagadatasituacaoexemplar.AV15ParmNroItem = aP3_ParmNroItem;
			objapagadatasituacaoexemplar.AV13ParmNroDuplicata = aP4_ParmNroDuplicata;
			// The new instance has its own context from the parameterless constructor, and this
			// call seeds it from the submitting context.
			objapagadatasituacaoexemplar.context.SetSubmitInitialConfig(context);
			objapagadatasituacaoexemplar.initialize();
			// A failure of the queued run is written to the event log and not rethrown.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapagadatasituacaoexemplar);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apagadatasituacaoexemplar)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The five parameters go in and the key comes back through out AV8CodItem, which
			// becomes the only value the delete filters on.
			new formacodigoitemparatabelagenerica(context ).execute(  AV12ParmNroDocumento,  AV10ParmCodUnidade,  AV14ParmNroExemplar,  AV15ParmNroItem,  AV13ParmNroDuplicata, out  AV8CodItem) ;
			/* Using cursor P01KN2 */
			pr_default.execute(0, new Object[] {AV8CodItem});
			pr_default.close(0);
			// Grt003 is flagged as changed in the smart cache after the delete.
			dsDefault.SmartCacheProvider.SetUpdated("Grt003") ;
			// The delete is committed by cleanup and not before.
			this.cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("apagadatasituacaoexemplar",pr_default);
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
			AV8CodItem = "";
			// The provider pairs this context with the helper's cursor list, and its single empty
			// entry belongs to the one cursor, which returns no columns.
			pr_default = new DataStoreProvider(context, new apagadatasituacaoexemplar__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			/* Execute Start event if defined. */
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

	public class apagadatasituacaoexemplar__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				};
		}

		/// <summary>
		/// The definitions are static, so they are built once and shared by every helper instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01KN2;
				 prmP01KN2 = new Object[] {
				new Object[] {"AV8CodItem",GXType.Char,30,0}
				} ;
				// TgeCodTabe is fixed as a literal, so only the key is bound at run time, as a
				// 30-character char value.
				def= new CursorDef[] {
					new CursorDef("P01KN2", "DELETE FROM Grt003  WHERE TgeCodTabe = 'DATSITUAEX' and TgeCodChav = :AV8CodItem", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01KN2)
				};
			}
		}

		/// <summary>
		/// The cursor is a DELETE and returns no rows, so there is nothing to read.
		/// </summary>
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
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}

	}

}
