/*
 * Reports whether debugging is switched on for an application type. It asks
 * retornaconfiguracoesservidor for the server configuration of the given type, which comes back
 * through eighteen out values, keeps only the debug flag and turns it into a boolean. execute
 * stores the type number, clears the string configuration fields through initialize, runs
 * executePrivate and copies AV20IndExiste to its out parameter. executeUdp returns that boolean
 * directly, while executeSubmit runs the same work on a separate instance on a thread-pool thread.
 * IsMain, set by the constructor, decides whether cleanup closes the connections.
 */
using System;
using System.Web.Services;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
	public class retornainddebugardeservidor : GXProcedure
	{
		public retornainddebugardeservidor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another procedure calls this one with its own context; IsMain is false, so
		/// cleanup does not close that context's connections.
		/// </summary>
		public retornainddebugardeservidor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		 {
		 }

		public void execute( short aP0_ParmNroTipAplicacao ,
							 out bool aP1_IndExiste )
		{
			this.AV18ParmNroTipAplicacao = aP0_ParmNroTipAplicacao;
			this.AV20IndExiste = false ;
			initialize();
			executePrivate();
			aP1_IndExiste=this.AV20IndExiste;
		}

		public bool executeUdp( short aP0_ParmNroTipAplicacao )
		{
			execute(aP0_ParmNroTipAplicacao, out aP1_IndExiste);
			return AV20IndExiste ;
		}

		public void executeSubmit( short aP0_ParmNroTipAplicacao ,
								   out bool aP1_IndExiste )
		{
			retornainddebugardeservidor objretornainddebugardeservidor;
			objretornainddebugardeservidor = new retornainddebugardeservidor();
			objretornainddebugardeservidor.AV18ParmNroTipAplicacao = aP0_ParmNroTipAplicacao;
			objretornainddebugardeservidor.AV20IndExiste = false ;
			objretornainddebugardeservidor.context.SetSubmitInitialConfig(context);
			objretornainddebugardeservidor.initialize();
			// The new instance already holds the input and the cleared fields, so the queued
			// executePrivate works only on that instance's state.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretornainddebugardeservidor);
			aP1_IndExiste=this.AV20IndExiste;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornainddebugardeservidor)stateInfo).executePrivate();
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
			/* Using cursors from external programs. */
			new retornaconfiguracoesservidor(context ).execute( AV18ParmNroTipAplicacao, out  AV13IaeNomAplicacao, out  AV14IaeNomServidor, out  AV15IaeNroPorta, out  AV12IaeIndRequerAutenticacao, out  AV8IaeTipMetodoAutenticacao, out  AV16IaeValBaseUrlDominio, out  AV11IaeIndProtocoloSeguro, out  AV9IaeCodUsuario, out  AV17IaeValSenha, out  AV10IaeIndDebugar, out  AV21IaeCampo1Livre, out  AV22IaeCampo2Livre, out  AV23IaeInd2Livre, out  AV24IaeDscIdentificacao, out  AV25IaeInd3Livre, out  AV26IaeInd4Livre, out  AV27IaeDscEndereco, out  AV28IaeDscTipoIntegracao) ;
			// A flag equal to "S" yields true; any other value, such as "N" or the empty string
			// set by initialize, yields false.
			if ( StringUtil.StrCmp(AV10IaeIndDebugar, "S") == 0 )
			{
				AV20IndExiste = true;
			}
			else
			{
				AV20IndExiste = false;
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

		/// <summary>
		/// Resets each string configuration field to an empty string before the run, so the flag
		/// check starts from a known value.
		/// </summary>
		public override void initialize( )
		{
			AV13IaeNomAplicacao = "";
			AV14IaeNomServidor = "";
			AV12IaeIndRequerAutenticacao = "";
			AV8IaeTipMetodoAutenticacao = "";
			AV16IaeValBaseUrlDominio = "";
			AV11IaeIndProtocoloSeguro = "";
			AV9IaeCodUsuario = "";
			AV17IaeValSenha = "";
			AV10IaeIndDebugar = "";
			AV21IaeCampo1Livre = "";
			AV22IaeCampo2Livre = "";
			AV23IaeInd2Livre = "";
			AV24IaeDscIdentificacao = "";
			AV25IaeInd3Livre = "";
			AV26IaeInd4Livre = "";
			AV27IaeDscEndereco = "";
			AV28IaeDscTipoIntegracao = "";
			context.Gx_err = 0;
		}

		private short AV18ParmNroTipAplicacao ;
		private int AV15IaeNroPorta ;
		private string AV13IaeNomAplicacao ;
		private string AV14IaeNomServidor ;
		private string AV12IaeIndRequerAutenticacao ;
		private string AV8IaeTipMetodoAutenticacao ;
		private string AV16IaeValBaseUrlDominio ;
		private string AV11IaeIndProtocoloSeguro ;
		private string AV9IaeCodUsuario ;
		private string AV17IaeValSenha ;
		private string AV10IaeIndDebugar ;
		private string AV21IaeCampo1Livre ;
		private string AV22IaeCampo2Livre ;
		private string AV23IaeInd2Livre ;
		private string AV24IaeDscIdentificacao ;
		private string AV25IaeInd3Livre ;
		private string AV26IaeInd4Livre ;
		private string AV28IaeDscTipoIntegracao ;
		/// <summary>
		/// The procedure's result, set in both branches of the flag check.
		/// </summary>
		private bool AV20IndExiste ;
		private string AV27IaeDscEndereco ;
		private bool aP1_IndExiste ;
	}

}
