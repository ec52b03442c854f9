/*
 * Reads the FREG-LOGIN configuration through pgsp019 and reduces it to a one-letter login
 * registration type. The first character of the returned content is uppercased; C and P are kept,
 * and any other result becomes S. execute and executeUdp run this inline and return the letter,
 * while executeSubmit queues a fresh instance on a pool thread.
 */
using System;
using Microsoft.VisualBasic;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Security;
using System.Data.SqlClient;
namespace GeneXus.Programs {
	public class retornaconfiguracaofreg_login : GXProcedure
   {
      public retornaconfiguracaofreg_login( )
      {
         // This constructor creates and owns its context, so cleanup closes its connections; the
         // constructor that takes a context leaves them open.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaconfiguracaofreg_login( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

		public string executeUdp( )
      {
         execute(out aP0_ParmTipoRegistroLogin);
         return AV11ParmTipoRegistroLogin ;
      }

      public void executeSubmit( out string aP0_ParmTipoRegistroLogin )
      {
         retornaconfiguracaofreg_login objretornaconfiguracaofreg_login;
         objretornaconfiguracaofreg_login = new retornaconfiguracaofreg_login();
         objretornaconfiguracaofreg_login.AV11ParmTipoRegistroLogin = "" ;
         objretornaconfiguracaofreg_login.context.SetSubmitInitialConfig(context);
         objretornaconfiguracaofreg_login.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objretornaconfiguracaofreg_login);
         aP0_ParmTipoRegistroLogin=this.AV11ParmTipoRegistroLogin;
      }

      /// <summary>
      /// Wraps the pool-thread run so that an exception is logged instead of escaping the worker.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((retornaconfiguracaofreg_login)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      public void execute( out string aP0_ParmTipoRegistroLogin )
      {
         this.AV11ParmTipoRegistroLogin = "" ;
         initialize();
         executePrivate();
         aP0_ParmTipoRegistroLogin=this.AV11ParmTipoRegistroLogin;
      }

      private void executePrivate( )
      {
         // The key is passed through a temporary because pgsp019 takes it by reference and could
         // change it.
         GXt_char1 = "FREG-LOGIN";
         // pgsp019 shares this context, and its content result comes back through
         // AV8CfgValConteudo.
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
         // Example: content p yields P, which is kept; content x, or empty content, ends up as S.
         AV11ParmTipoRegistroLogin = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 1, 1));
         if ( ! ( ( StringUtil.StrCmp(AV11ParmTipoRegistroLogin, "C") == 0 ) || ( StringUtil.StrCmp(AV11ParmTipoRegistroLogin, "P") == 0 ) ) )
         {
            AV11ParmTipoRegistroLogin = "S";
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
         // Both working strings are reset so that a repeated run starts from empty values.
         GXt_char1 = "";
         AV8CfgValConteudo = "";
         context.Gx_err = 0;
      }

      private string AV11ParmTipoRegistroLogin ;
      private string GXt_char1 ;
      private string AV8CfgValConteudo ;
      private string aP0_ParmTipoRegistroLogin ;
   }

}
