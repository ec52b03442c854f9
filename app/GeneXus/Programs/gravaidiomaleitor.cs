using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	/// <summary>
	/// Keeps the language the reader chose (POR, ENG ...) in the session, where
	/// retornaidiomaleitor reads it back for the pages that follow.
	/// </summary>
	public class gravaidiomaleitor : GXProcedure {
		public gravaidiomaleitor() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}
		public gravaidiomaleitor(IGxContext context) {
			this.context = context;
			IsMain = false;
		}
		public void execute(string aP0_CodIdiomaLeitor) {
			this.AV8CodIdiomaLeitor = aP0_CodIdiomaLeitor;
			initialize();
			executePrivate();
		}

		void executePrivate() {
			AV9Sessao.Set("MultiAcervoIdiomaLeitor", StringUtil.Trim( AV8CodIdiomaLeitor));
			cleanup();
		}

		public override void cleanup() {
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize() {
			AV9Sessao = context.GetSession();
			context.Gx_err = 0;
		}
		private string AV8CodIdiomaLeitor ;
		private IGxSession AV9Sessao ;
	}

}
