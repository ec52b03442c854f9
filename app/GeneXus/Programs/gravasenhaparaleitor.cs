using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Records a reader's password: its MD5 digest in hexadecimal goes to the reader's "SENHA" complement
	/// (EMT014, written by gravacomplementoparaleitor), where retornasenhausuariocripto finds it and
	/// validasenhaleitor compares a typed password digested the same way. A new reader (tmit016, the
	/// self-registration) gets the reader code as first password.
	/// </summary>
	public class gravasenhaparaleitor : GXProcedure
	{
		public gravasenhaparaleitor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public gravasenhaparaleitor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_UsbCod ,
		                     string aP1_ValSenha )
		{
			this.AV8UsbCod = aP0_UsbCod;
			this.AV9ValSenha = aP1_ValSenha;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			AV10SenhaCripto = "";
			foreach ( byte b in System.Security.Cryptography.MD5.Create().ComputeHash( System.Text.Encoding.ASCII.GetBytes( StringUtil.Trim( AV9ValSenha))) )
			{
				AV10SenhaCripto += b.ToString("X2");
			}
			new gravacomplementoparaleitor(context ).execute(  AV8UsbCod,  "SENHA",  AV10SenhaCripto) ;
			cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			AV10SenhaCripto = "";
			context.Gx_err = 0;
		}

		private string AV8UsbCod ;
		private string AV9ValSenha ;
		private string AV10SenhaCripto ;
	}
}
