/*
 * Sends an SMS by building a query-string URL from a key, phone number and message text, POSTing
 * it over HTTP, and adding the outcome to the message list. Both `execute` (synchronous) and
 * `executeSubmit` (thread-pool) set the three parameters, call `initialize`, then
 * `executePrivate`, which always ends with `cleanup`. On the background path, exceptions are
 * written to the event log instead of reaching the caller.
 */
using System;
using System.Web;
using System.Threading;
using System.Xml.Serialization;
using System.Web.Security;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Messaging;
using GeneXus.Mail;
using GeneXus.Resources;
using System.Security;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	public class enviasms : GXProcedure
	{
		public enviasms( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public enviasms( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The parameters are stored before `initialize`, which resets only the working fields, so
		/// `executePrivate` sees the caller's values.
		/// </summary>
		public void execute( string aP0_ParmDscChave ,
								string aP1_ParmNroTelefone ,
								string aP2_ParmDscConteudo )
		{
			this.AV8ParmDscChave = aP0_ParmDscChave;
			this.AV9ParmNroTelefone = aP1_ParmNroTelefone;
			this.AV10ParmDscConteudo = aP2_ParmDscConteudo;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_ParmDscChave ,
									 string aP1_ParmNroTelefone ,
									 string aP2_ParmDscConteudo )
		{
			enviasms objenviasms;
			objenviasms = new enviasms();
			objenviasms.AV8ParmDscChave = aP0_ParmDscChave;
			objenviasms.AV9ParmNroTelefone = aP1_ParmNroTelefone;
			objenviasms.AV10ParmDscConteudo = aP2_ParmDscConteudo;
			// The background run uses a fresh instance that takes the caller's context
			// configuration, so the caller's own fields are not touched while the work item runs.
			objenviasms.context.SetSubmitInitialConfig(context);
			objenviasms.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objenviasms);
		}

		void executePrivateCatch(object stateInfo)
		{
			try
			{
				((enviasms)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV11TemErro = "N";
			if ( StringUtil.StrCmp(AV11TemErro, "N") == 0 )
			{
				// Fails if any parameter is empty or only trailing spaces after `RTrim`; for
				// example, a phone number of "   " sets the error flag.
				if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV10ParmDscConteudo), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV9ParmNroTelefone), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV8ParmDscChave), "") != 0 ) ) )
				{
					AV11TemErro = "S";
					Gx_msg = "Todos os parâmetros precisam ser enviados";
				}
			}
			if ( StringUtil.StrCmp(AV11TemErro, "N") == 0 )
			{
				// Each value is trimmed and percent-escaped before being placed in the query
				// string.
				AV12Url = "https://api.smsdev.com.br/v1/send?key=" + Uri.EscapeDataString( StringUtil.Trim( AV8ParmDscChave)) + "&type=9&number=" + Uri.EscapeDataString( StringUtil.Trim( AV9ParmNroTelefone)) + "&msg=\"" + Uri.EscapeDataString( StringUtil.Trim( AV10ParmDscConteudo)) + "\"";
				AV13HttpClient.Execute("POST", StringUtil.Trim( AV12Url));
				if ( AV13HttpClient.ErrCode != 0 )
				{
					// `Str` with 10 digits and 2 decimals formats the code, so error code 5 is
					// shown as "5.00".
					GX_msglist.addItem("Erro código: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV13HttpClient.ErrCode), 10, 2)) + ", descrição: " + StringUtil.Trim( AV13HttpClient.ErrDescription));
				}
				else
				{
					// On success, the response text is reported as is.
					AV14HttpClientToString = StringUtil.Trim( AV13HttpClient.ToString());
					GX_msglist.addItem(StringUtil.Trim( AV14HttpClientToString));
				}
			}
			else
			{
				GX_msglist.addItem(Gx_msg);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context through the
			// parameterless constructor.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV11TemErro = "";
			Gx_msg = "";
			AV12Url = "";
			AV13HttpClient = new GxHttpClient( context);
			AV14HttpClientToString = "";
			context.Gx_err = 0;
		}

		private string AV8ParmDscChave ;
		private string AV9ParmNroTelefone ;
		private string AV10ParmDscConteudo ;
		private string AV11TemErro ;
		private string Gx_msg ;
		private string AV12Url ;
		private string AV14HttpClientToString ;
		private GxHttpClient AV13HttpClient ;
	}

}
