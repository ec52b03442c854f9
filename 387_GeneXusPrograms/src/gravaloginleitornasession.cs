/*
 * Stores the given reader code, prefixed with its length, in a cookie and in the web session under
 * one fixed name. executePrivate builds that value and asks one procedure whether the caller is a
 * mobile device; if not, it asks another for the configured login storage type. "C" writes a
 * cookie with no expiry date, "P" writes a cookie that expires a year from yesterday, and any
 * other value writes no cookie. The session entry is written in every case. initialize must run
 * first, since it takes today's date and the session from the context.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Http;
namespace GeneXus.Programs{
   public class gravaloginleitornasession : GXProcedure
   {
      public gravaloginleitornasession( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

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
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgravaloginleitornasession);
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

      private void executePrivate( )
      {
         if ( StringUtil.Len( AV9UsbCod) < 10 )
         {
            // Pads the length to two digits: a 6-character code gives "6" after trimming and "06"
            // after the prefix, so the stored value for ABC123 is "06ABC123".
            AV11TamUsbCod = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(StringUtil.Len( AV9UsbCod)), 2, 0));
         }
         else
         {
            // Lengths from 10 to 99 already fill the two-character width, for example 12 gives
            // "12".
            AV11TamUsbCod = StringUtil.Str( (decimal)(StringUtil.Len( AV9UsbCod)), 2, 0);
         }
         AV8TxtCookie = AV11TamUsbCod + AV9UsbCod;
         AV15NomeRegistro = "EltaRixIdLeitor";
         new setaouretornaindicadordispositivomovel(context ).execute( "Retorna", out  AV18IndDispositivoMovel) ;
         // A mobile device always gets the persistent form, and the configured setting is not
         // read.
         if ( AV18IndDispositivoMovel )
         {
            AV14TipRegistroLogin = "P";
         }
         else
         {
            new retornaconfiguracaofreg_login(context ).execute( out  AV14TipRegistroLogin) ;
         }
         if ( StringUtil.StrCmp(AV14TipRegistroLogin, "C") == 0 )
         {
            AV10Ret = context.SetCookie( AV15NomeRegistro, AV8TxtCookie, "", DateTime.MinValue, "", 0);
         }
         else if ( StringUtil.StrCmp(AV14TipRegistroLogin, "P") == 0 )
         {
            // Example: if today is the 10th of a month, yesterday is the 9th, and the cookie
            // expires on the 9th of that month one year later.
            AV17DataOntem = DateTimeUtil.DAdd( Gx_date, -(1));
            AV16DatValidade = DateTimeUtil.AddYr( AV17DataOntem, 1);
            AV10Ret = context.SetCookie( AV15NomeRegistro, AV8TxtCookie, "", AV16DatValidade, "", 0);
         }
         // The old entry under the same name is removed before the new value is set.
         AV12Sessao.Remove(AV15NomeRegistro);
         AV12Sessao.Set(AV15NomeRegistro, AV8TxtCookie);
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

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         AV11TamUsbCod = "";
         AV8TxtCookie = "";
         AV15NomeRegistro = "";
         AV14TipRegistroLogin = "";
         AV17DataOntem = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV16DatValidade = DateTime.MinValue;
         // The session is taken once here from the context and later written by executePrivate.
         AV12Sessao = context.GetSession();
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV10Ret ;
      private String AV9UsbCod ;
      private String AV11TamUsbCod ;
      private String AV8TxtCookie ;
      private String AV15NomeRegistro ;
      private String AV14TipRegistroLogin ;
      private DateTime AV17DataOntem ;
      private DateTime Gx_date ;
      private DateTime AV16DatValidade ;
      private bool AV18IndDispositivoMovel ;
      private IGxSession AV12Sessao ;
   }

}
