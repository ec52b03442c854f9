/*
 * Checks a password's length against a minimum and maximum read from the "PREF-SENHA"
 * configuration value. It reports the result as an "S"/"N" indicator plus a message. The first two
 * characters of that value are the minimum and the next two are the maximum, and a maximum of zero
 * becomes 30. The entry points mirror retornaconfiguracaopref_senha: synchronous execute,
 * executeUdp returning the message, and executeSubmit on a thread pool worker.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;

namespace GeneXus.Programs
{
	public class validapoliticasenha : GXProcedure
	{
		public validapoliticasenha( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public validapoliticasenha( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmValSenha ,
							 out string aP1_IndDeuErro ,
							 out string aP2_Gx_msg )
		{
			this.AV9ParmValSenha = aP0_ParmValSenha;
			this.AV8IndDeuErro = "" ;
			this.Gx_msg = "" ;
			initialize();
			executePrivate();
			aP1_IndDeuErro=this.AV8IndDeuErro;
			aP2_Gx_msg=this.Gx_msg;
		}

		public string executeUdp( string aP0_ParmValSenha ,
								  out string aP1_IndDeuErro )
		{
			// The message is the return value and the indicator comes back through the out
			// parameter, so an empty return means the password was accepted.
			execute(aP0_ParmValSenha, out aP1_IndDeuErro, out aP2_Gx_msg);
			return Gx_msg ;
		}

		public void executeSubmit( string aP0_ParmValSenha ,
								   out string aP1_IndDeuErro ,
								   out string aP2_Gx_msg )
		{
			validapoliticasenha objvalidapoliticasenha;
			objvalidapoliticasenha = new validapoliticasenha();
			objvalidapoliticasenha.AV9ParmValSenha = aP0_ParmValSenha;
			objvalidapoliticasenha.AV8IndDeuErro = "" ;
			objvalidapoliticasenha.Gx_msg = "" ;
			objvalidapoliticasenha.context.SetSubmitInitialConfig(context);
			objvalidapoliticasenha.initialize();
			// In background runs, exceptions are only logged to the event log under "Design".
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objvalidapoliticasenha);
			aP1_IndDeuErro=this.AV8IndDeuErro;
			aP2_Gx_msg=this.Gx_msg;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((validapoliticasenha)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			new retornaconfiguracaopref_senha(context ).execute( out  AV10CfgValConteudo) ;
			// Positions are 1-based, so for a configuration value "0612" the minimum is 6
			// (characters 1-2) and the maximum is 12 (characters 3-4).
			AV11TamMinimo = (short)(NumberUtil.Val( StringUtil.Substring( AV10CfgValConteudo, 1, 2), "."));
			AV12TamMaximo = (short)(NumberUtil.Val( StringUtil.Substring( AV10CfgValConteudo, 3, 2), "."));
			// A value such as "08" yields a maximum of 0, which is replaced here by 30, so only
			// the minimum is enforced.
			if ( 0 == AV12TamMaximo )
			{
				AV12TamMaximo = 30;
			}
			// Both limits are inclusive: with "0612", passwords of 6 and 12 characters pass, while
			// 5 or 13 set "S".
			if ( StringUtil.Len( AV9ParmValSenha) < AV11TamMinimo || StringUtil.Len( AV9ParmValSenha) > AV12TamMaximo )
			{
				AV8IndDeuErro = "S";
				// Each limit is formatted to two characters with no decimals.
				Gx_msg = "A senha deve ter entre " + StringUtil.Str( (decimal)(AV11TamMinimo), 2, 0) + " e " + StringUtil.Str( (decimal)(AV12TamMaximo), 2, 0) + " caracteres";
			}
			else
			{
				// Both outputs are reset on success, so a valid password always yields "N" with an
				// empty message.
				Gx_msg = "";
				AV8IndDeuErro = "N";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built with its own context closes connections.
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
			AV10CfgValConteudo = "";
			context.Gx_err = 0;
		}

		private short AV11TamMinimo ;
		private short AV12TamMaximo ;
		private string AV9ParmValSenha ;
		private string Gx_msg ;
		private string AV10CfgValConteudo ;
		private string AV8IndDeuErro ;
		private string aP1_IndDeuErro ;
		private string aP2_Gx_msg ;
	}

}
