/*
 * Checks a reader's password against a directory server over LDAP and reports whether it was
 * accepted. executePrivate loads server settings for integration type 2 through
 * retornaconfiguracoesservidor, maps the stored method code to an LDAP authentication method name
 * and configures a GXLDAPClient with host, port, secure flag and a user formed from the reader
 * code plus a configured suffix. It then calls Connect: a return of 1 gives IndSenhaInvalida "N"
 * and a disconnect, and any other value gives "S" with a message carrying the code and the user
 * string. No data store is read or written here.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class autenticaleitorldap : GXProcedure
	{
		public autenticaleitorldap( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public autenticaleitorldap( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both outputs are reset to empty before the run and copied out only after executePrivate
		/// ends.
		/// </summary>
		public void execute( string aP0_ParmCodLeitor ,
				string aP1_SenhaInformada ,
				out string aP2_IndSenhaInvalida ,
				out string aP3_MsgErro )
		{
			this.AV32ParmCodLeitor = aP0_ParmCodLeitor;
			this.AV24SenhaInformada = aP1_SenhaInformada;
			this.AV19IndSenhaInvalida = "" ;
			this.AV22MsgErro = "" ;
			initialize();
			executePrivate();
			aP2_IndSenhaInvalida=this.AV19IndSenhaInvalida;
			aP3_MsgErro=this.AV22MsgErro;
		}

		/// <summary>
		/// Returns the message directly and passes the invalid-password flag through its out
		/// parameter; the message is also stored in the field aP3_MsgErro.
		/// </summary>
		public string executeUdp( string aP0_ParmCodLeitor ,
				string aP1_SenhaInformada ,
				out string aP2_IndSenhaInvalida )
		{
			execute(aP0_ParmCodLeitor, aP1_SenhaInformada, out aP2_IndSenhaInvalida, out aP3_MsgErro);
			return AV22MsgErro ;
		}

		/// <summary>
		/// A fresh instance with its own context takes this one's submit configuration and runs
		/// executePrivate on a pool thread.
		/// </summary>
		public void executeSubmit( string aP0_ParmCodLeitor ,
				string aP1_SenhaInformada ,
				out string aP2_IndSenhaInvalida ,
				out string aP3_MsgErro )
		{
			autenticaleitorldap objautenticaleitorldap;
			objautenticaleitorldap = new autenticaleitorldap();
			objautenticaleitorldap.AV32ParmCodLeitor = aP0_ParmCodLeitor;
			objautenticaleitorldap.AV24SenhaInformada = aP1_SenhaInformada;
			objautenticaleitorldap.AV19IndSenhaInvalida = "" ;
			objautenticaleitorldap.AV22MsgErro = "" ;
			objautenticaleitorldap.context.SetSubmitInitialConfig(context);
			objautenticaleitorldap.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objautenticaleitorldap);
			aP2_IndSenhaInvalida=this.AV19IndSenhaInvalida;
			aP3_MsgErro=this.AV22MsgErro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((autenticaleitorldap)stateInfo).executePrivate();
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
			AV15IaeTipIntegracao = 2;
			// Of the many values returned, this routine uses the server name, port, method code,
			// domain suffix and secure flag.
			new retornaconfiguracoesservidor(context ).execute(  AV15IaeTipIntegracao, out  AV12IaeNomAplicacao, out  AV13IaeNomServidor, out  AV14IaeNroPorta, out  AV11IaeIndRequerAutenticacao, out  AV16IaeTipMetodoAutenticacao, out  AV17IaeValBaseUrlDominio, out  AV10IaeIndProtocoloSeguro, out  AV9IaeCodUsuario, out  AV18IaeValSenha, out  AV30IaeIndDebugar, out  AV33IaeCampo1Livre, out  AV34IaeCampo2Livre, out  AV35IaeInd2Livre, out  AV36IaeDscIdentificacao, out  AV37IaeInd3Livre, out  AV38IaeInd4Livre, out  AV39IaeDscEndereco, out  AV40IaeDscTipoIntegracao) ;
			// The codes S, A and L map to simple, anonymous and SASL; any other code keeps the
			// value set in initialize.
			if ( StringUtil.StrCmp(AV16IaeTipMetodoAutenticacao, "S") == 0 )
			{
				AV21Method = "simple";
			}
			else
			{
				if ( StringUtil.StrCmp(AV16IaeTipMetodoAutenticacao, "A") == 0 )
				{
					AV21Method = "anonymous";
				}
				else
				{
					if ( StringUtil.StrCmp(AV16IaeTipMetodoAutenticacao, "L") == 0 )
					{
						AV21Method = "SASL";
					}
				}
			}
			// Only "S" selects the secure protocol; otherwise Secure is left as the client holds
			// it.
			if ( StringUtil.StrCmp(AV10IaeIndProtocoloSeguro, "S") == 0 )
			{
				AV26TipProtocolo = 1;
			}
			else
			{
				AV26TipProtocolo = 0;
			}
			AV20LdapClient.Host = StringUtil.Trim( AV13IaeNomServidor);
			AV20LdapClient.Port = (short)(AV14IaeNroPorta);
			AV20LdapClient.AuthenticationMethod = StringUtil.Trim( AV21Method);
			if ( AV26TipProtocolo == 1 )
			{
				AV20LdapClient.Secure = 1;
			}
			AV8CodUsuarioConexao = StringUtil.Trim( AV32ParmCodLeitor) + StringUtil.Trim( AV17IaeValBaseUrlDominio);
			AV20LdapClient.User = AV8CodUsuarioConexao;
			AV20LdapClient.Password = StringUtil.Trim( AV24SenhaInformada);
			// With the simple method and a password that is blank after trimming, Connect is never
			// called and Ret stays 0, which is reported as a rejected password with code 0.
			if ( ( StringUtil.StrCmp(AV21Method, "simple") == 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV24SenhaInformada), "") == 0 ) )
			{
				AV23Ret = 0;
			}
			else
			{
				AV23Ret = AV20LdapClient.Connect();
			}
			// Only a return of 1 counts as success, and the connection is closed only on that
			// path.
			if ( AV23Ret == 1 )
			{
				AV19IndSenhaInvalida = "N";
				AV22MsgErro = "Conexao efetuada com sucesso. Código retorno=1.";
				AV20LdapClient.Disconnect();
			}
			else
			{
				AV19IndSenhaInvalida = "S";
				// The code is formatted with width 4 and trimmed, so a return of 0 reads "Código
				// erro: 0", followed by the full user string that was tried.
				AV22MsgErro = "Senha não autenticada no servidor de domínios. Código erro: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV23Ret), 4, 0)) + ". Leitor: " + AV8CodUsuarioConexao;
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
			AV12IaeNomAplicacao = "";
			AV13IaeNomServidor = "";
			AV11IaeIndRequerAutenticacao = "";
			AV16IaeTipMetodoAutenticacao = "";
			AV17IaeValBaseUrlDominio = "";
			AV10IaeIndProtocoloSeguro = "";
			AV9IaeCodUsuario = "";
			AV18IaeValSenha = "";
			AV30IaeIndDebugar = "";
			AV33IaeCampo1Livre = "";
			AV34IaeCampo2Livre = "";
			AV35IaeInd2Livre = "";
			AV36IaeDscIdentificacao = "";
			AV37IaeInd3Livre = "";
			AV38IaeInd4Livre = "";
			AV39IaeDscEndereco = "";
			AV40IaeDscTipoIntegracao = "";
			AV21Method = "";
			// A new client is made on each initialize, so every run starts from unset host, port
			// and credentials.
			AV20LdapClient = new GeneXus.Utils.GXLDAPClient();
			AV8CodUsuarioConexao = "";
			context.Gx_err = 0;
		}

		private short AV15IaeTipIntegracao ;
		private short AV26TipProtocolo ;
		private short AV23Ret ;
		private int AV14IaeNroPorta ;
		private string AV32ParmCodLeitor ;
		private string AV24SenhaInformada ;
		private string AV22MsgErro ;
		private string AV12IaeNomAplicacao ;
		private string AV13IaeNomServidor ;
		private string AV11IaeIndRequerAutenticacao ;
		private string AV16IaeTipMetodoAutenticacao ;
		private string AV17IaeValBaseUrlDominio ;
		private string AV10IaeIndProtocoloSeguro ;
		private string AV9IaeCodUsuario ;
		private string AV18IaeValSenha ;
		private string AV30IaeIndDebugar ;
		private string AV33IaeCampo1Livre ;
		private string AV34IaeCampo2Livre ;
		private string AV35IaeInd2Livre ;
		private string AV36IaeDscIdentificacao ;
		private string AV37IaeInd3Livre ;
		private string AV38IaeInd4Livre ;
		private string AV40IaeDscTipoIntegracao ;
		private string AV21Method ;
		private string AV8CodUsuarioConexao ;
		private string AV19IndSenhaInvalida ;
		private string AV39IaeDscEndereco ;
		private string aP2_IndSenhaInvalida ;
		private string aP3_MsgErro ;
		private GeneXus.Utils.GXLDAPClient AV20LdapClient ;
	}

}
