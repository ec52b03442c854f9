/*
 * Reads the reader's language code from the web session and falls back to "POR" when nothing
 * usable is stored there. execute resets the output, calls initialize to take the session, runs
 * executePrivate and copies the field to the out parameter. executeUdp wraps execute so the code
 * can be used as a return value.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the language the reader chose for the catalogue ("POR" or "ENG"), kept in the session
	/// under "MultiAcervoIdiomaLeitor" by gravaidiomaleitor. With no choice made the catalogue speaks
	/// Portuguese.
	/// </summary>
	public class retornaidiomaleitor : GXProcedure
	{
		public retornaidiomaleitor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another procedure shares its context; IsMain false keeps cleanup from closing
		/// that caller's connections.
		/// </summary>
		public retornaidiomaleitor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_CodIdiomaLeitor )
		{
			this.AV8CodIdiomaLeitor = "";
			initialize();
			executePrivate();
			aP0_CodIdiomaLeitor=this.AV8CodIdiomaLeitor;
		}

		public string executeUdp(  )
		{
			// The out argument goes to a spare field; the value returned is the same
			// AV8CodIdiomaLeitor that execute copied out.
			execute(out aP0_CodIdiomaLeitor);
			return AV8CodIdiomaLeitor ;
		}

		void executePrivate( )
		{
			AV8CodIdiomaLeitor = StringUtil.Trim( AV9Sessao.Get("MultiAcervoIdiomaLeitor"));
			// A value of only spaces trims to empty and also falls back, so "  " gives "POR".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8CodIdiomaLeitor)) )
			{
				AV8CodIdiomaLeitor = "POR";
			}
			cleanup();
		}

		public override void cleanup( )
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
			// The session has to be taken here, because executePrivate reads it next. A null
			// session would make that read fail.
			AV9Sessao = context.GetSession();
			context.Gx_err = 0;
		}

		private string AV8CodIdiomaLeitor ;
		private string aP0_CodIdiomaLeitor ;
		private IGxSession AV9Sessao ;
	}

}
