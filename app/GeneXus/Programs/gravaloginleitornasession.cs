/*
 * Turns the given code into a two-digit length prefix followed by the code, and always stores that
 * value in the session under a fixed key. A mobile-device indicator forces mode "P"; otherwise a
 * configuration procedure supplies the mode. Mode "C" writes a cookie with DateTime.MinValue as
 * its expiry, mode "P" writes one expiring a year after yesterday, and any other mode writes no
 * cookie. execute runs inline, while executeSubmit runs a new instance on the thread pool.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Http;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class gravaloginleitornasession : GXProcedure {
      public gravaloginleitornasession( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Uses the caller's context, so cleanup leaves that context's connections open.
      /// </summary>
      public gravaloginleitornasession( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_UsbCod )
      {
         this.AV9UsbCod = aP0_UsbCod;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_UsbCod )
      {
         gravaloginleitornasession objgravaloginleitornasession;
         objgravaloginleitornasession = new gravaloginleitornasession();
         objgravaloginleitornasession.AV9UsbCod = aP0_UsbCod;
         objgravaloginleitornasession.context.SetSubmitInitialConfig(context);
         objgravaloginleitornasession.initialize();
         // The new instance gets its own context, configured from the caller's, and
         // executePrivateCatch logs any exception rather than letting it escape the worker thread.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgravaloginleitornasession);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gravaloginleitornasession)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Lengths under 10 get a leading zero, so for example "ABC123" (length 6) gives prefix
         // "06" and the value "06ABC123".
         if ( StringUtil.Len( AV9UsbCod) < 10 )
         {
            AV11TamUsbCod = "0"+StringUtil.Trim( StringUtil.Str( (decimal)(StringUtil.Len( AV9UsbCod)), 2, 0));
         }
         else
         {
            AV11TamUsbCod = StringUtil.Str( (decimal)(StringUtil.Len( AV9UsbCod)), 2, 0);
         }
         AV8TxtCookie = AV11TamUsbCod+AV9UsbCod;
         AV15NomeRegistro = "MultiAcervoIdLeitor";
         new setaouretornaindicadordispositivomovel(context ).execute(  "Retorna", out  AV18IndDispositivoMovel) ;
         if ( AV18IndDispositivoMovel )
         {
            AV14TipRegistroLogin = "P";
         }
         else
         {
            new retornaconfiguracaofreg_login(context ).execute( out  AV14TipRegistroLogin) ;
         }
         // The comparison is exact, so only "C" or "P" sets a cookie.
         if ( StringUtil.StrCmp(AV14TipRegistroLogin, "C") == 0 )
         {
            AV10Ret = context.SetCookie( AV15NomeRegistro, AV8TxtCookie, "", DateTime.MinValue, "", 0);
         }
         else if ( StringUtil.StrCmp(AV14TipRegistroLogin, "P") == 0 )
         {
            // Yesterday plus one year gives an expiry one day short of a full year from today.
            AV17DataOntem = DateTimeUtil.DAdd( Gx_date, -(1));
            AV16DatValidade = DateTimeUtil.AddYr( AV17DataOntem, 1);
            AV10Ret = context.SetCookie( AV15NomeRegistro, AV8TxtCookie, "", AV16DatValidade, "", 0);
         }
         // The session entry is replaced in every mode, including when no cookie was written.
         AV12Sessao.Remove(AV15NomeRegistro);
         AV12Sessao.Set(AV15NomeRegistro, AV8TxtCookie);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only the instance that created its own context closes the connections.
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
         AV11TamUsbCod = "";
         AV8TxtCookie = "";
         AV15NomeRegistro = "";
         AV14TipRegistroLogin = "";
         AV17DataOntem = (DateTime)(DateTime.MinValue);
         Gx_date = DateTime.MinValue;
         AV16DatValidade = (DateTime)(DateTime.MinValue);
         // The session and today's date are set here, so initialize must run before
         // executePrivate.
         AV12Sessao = context.GetSession();
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV10Ret ;
      private string AV9UsbCod ;
      private string AV11TamUsbCod ;
      private string AV8TxtCookie ;
      private string AV15NomeRegistro ;
      private string AV14TipRegistroLogin ;
      private DateTime AV17DataOntem ;
      private DateTime Gx_date ;
      private DateTime AV16DatValidade ;
      private bool AV18IndDispositivoMovel ;
      private IGxSession AV12Sessao ;
   }

}
