/*
 * Removes the ID-VERSAO entry from GST017 and then runs pbap002e with the mode "COMPLETA". execute
 * calls initialize and then executePrivate, and executeSubmit runs the same steps on a new
 * instance through the thread pool. The delete runs first, GST017 is flagged in the smart cache,
 * then pbap002e runs on this same context, and cleanup commits last. It takes no arguments and
 * returns nothing.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	/// <summary>
	/// Drops the ID-VERSAO configuration entry, then runs pbap002e in "COMPLETA" mode.
	/// </summary>
	public class mudaversaomultiacervo : GXProcedure
	{
		public mudaversaomultiacervo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup does not close the
		/// connections.
		/// </summary>
		public mudaversaomultiacervo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			mudaversaomultiacervo objmudaversaomultiacervo;
			objmudaversaomultiacervo = new mudaversaomultiacervo();
			objmudaversaomultiacervo.context.SetSubmitInitialConfig(context);
			objmudaversaomultiacervo.initialize();
			// Returns at once; any exception from the queued run goes only to the event log.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objmudaversaomultiacervo);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((mudaversaomultiacervo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00NF2 */
			pr_default.execute(0);
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
			AV10TipFuncao = "COMPLETA";
			// pbap002e receives this context and runs before cleanup, so the delete has not yet
			// been committed by this procedure while it runs.
			new GeneXus.Programs.pbap002e(context ).execute(  AV10TipFuncao) ;
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("mudaversaomultiacervo",pr_default);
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
			// Cleared here and set to "COMPLETA" only in executePrivate.
			AV10TipFuncao = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.mudaversaomultiacervo__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV10TipFuncao ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class mudaversaomultiacervo__default : DataStoreHelperBase, IDataStoreHelper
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
			if ( def == null )
			{
				Object[] prmP00NF2;
				// Empty because the DELETE has no placeholders.
				prmP00NF2 = new Object[] {
				};
				 // The literal is padded to the 10 characters of the Char CfgCod column.
				 def = new CursorDef[] {
					 new CursorDef("P00NF2", "DELETE FROM GST017  WHERE CfgCod = 'ID-VERSAO '", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NF2)
				};
			}
		}

		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
		}

		/// <summary>
		/// The only cursor takes no parameters, so nothing is bound.
		/// </summary>
		public void setParameters( int cursor ,
			IFieldSetter stmt ,
			Object[] parms )
		{
		}

	}

}
