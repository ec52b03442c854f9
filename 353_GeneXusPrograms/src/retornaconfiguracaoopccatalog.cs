/*
 * Reads the configuration entry with key "OPCCATALOG" and splits it into two outputs: a number
 * taken from its first three characters and an "S" or "N" flag taken from its fourth. execute
 * resets the outputs, runs initialize and then executePrivate, and copies the result fields to the
 * out parameters. executeSubmit queues the same work on the thread pool using a new instance.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Date;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.MapMaker;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security.Common;
using GeneXus.Security.Crypto;
using GeneXus.Security.JWT;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Controls;
using GeneXus.Web.Notifications;
using GeneXus.Web.Response;
using GeneXus.Web.Security;
using GeneXus.Web.Session;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.Workers;
using GeneXus.XML;
using GeneXus.XML.Schema;
using GeneXus.XML.XPath;
using GeneXus.Xml;
using Jayrock.Json;
using Newtonsoft.Json;
using System.Net.Http;
using GeneXus.Programs;
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Threading;
namespace GeneXus.Programs
{
	public class retornaconfiguracaoopccatalog : GXProcedure
	{
		/// <summary>
		/// Owns a new context, so cleanup closes its connections.
		/// </summary>
		public retornaconfiguracaoopccatalog( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public retornaconfiguracaoopccatalog( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out short aP0_ParmQtdAutorPrincipal ,
		                     out string aP1_ParmIndAutomatizarTomboLivre )
		{
			this.AV9ParmQtdAutorPrincipal = 0 ;
			this.AV10ParmIndAutomatizarTomboLivre = "" ;
			initialize();
			executePrivate();
			aP0_ParmQtdAutorPrincipal=this.AV9ParmQtdAutorPrincipal;
			aP1_ParmIndAutomatizarTomboLivre=this.AV10ParmIndAutomatizarTomboLivre;
		}

		/// <summary>
		/// Returns the flag and passes the number back through the out parameter. The flag's own
		/// out target is a scratch field.
		/// </summary>
		public string executeUdp( out short aP0_ParmQtdAutorPrincipal )
		{
			execute(out aP0_ParmQtdAutorPrincipal, out aP1_ParmIndAutomatizarTomboLivre);
			return AV10ParmIndAutomatizarTomboLivre ;
		}

		/// <summary>
		/// Runs asynchronously. The new instance copies the submit configuration from this context
		/// and its work is queued, so the method returns before the configuration value is read.
		/// </summary>
		public void executeSubmit( out short aP0_ParmQtdAutorPrincipal ,
		                           out string aP1_ParmIndAutomatizarTomboLivre )
		{
			retornaconfiguracaoopccatalog objretornaconfiguracaoopccatalog;
			objretornaconfiguracaoopccatalog = new retornaconfiguracaoopccatalog();
			objretornaconfiguracaoopccatalog.AV9ParmQtdAutorPrincipal = 0 ;
			objretornaconfiguracaoopccatalog.AV10ParmIndAutomatizarTomboLivre = "" ;
			objretornaconfiguracaoopccatalog.context.SetSubmitInitialConfig(context);
			objretornaconfiguracaoopccatalog.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objretornaconfiguracaoopccatalog);
			aP0_ParmQtdAutorPrincipal=this.AV9ParmQtdAutorPrincipal;
			aP1_ParmIndAutomatizarTomboLivre=this.AV10ParmIndAutomatizarTomboLivre;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaconfiguracaoopccatalog)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			// The key is placed in GXt_char1 because pgsp019 takes it by reference. The value
			// comes back in AV8CfgValConteudo.
			GXt_char1 = "OPCCATALOG" ;
			new GeneXus.Programs.pgsp019(context ).execute(  ref GXt_char1, ref  AV8CfgValConteudo) ;
			// Three characters parse to at most 999, which fits in a short. Example: "012S" gives
			// 12 here and "S" as the flag.
			AV9ParmQtdAutorPrincipal = (short)(NumberUtil.Val( StringUtil.Substring( AV8CfgValConteudo, 1, 3), ".")) ;
			// Any fourth character other than "S" gives "N".
			if ( StringUtil.StrCmp(StringUtil.Substring( AV8CfgValConteudo, 4, 1), "S") == 0 )
			{
				AV10ParmIndAutomatizarTomboLivre = "S" ;
			}
			else
			{
				AV10ParmIndAutomatizarTomboLivre = "N" ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GXt_char1 = "" ;
			AV8CfgValConteudo = "" ;
			context.Gx_err = 0;
		}

		private short AV9ParmQtdAutorPrincipal ;
		private string AV10ParmIndAutomatizarTomboLivre ;
		private string GXt_char1 ;
		private string AV8CfgValConteudo ;
		private short aP0_ParmQtdAutorPrincipal ;
		private string aP1_ParmIndAutomatizarTomboLivre ;
	}

}
