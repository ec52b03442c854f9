/*
 * Builds a log entry from six caller values and hands it to pgsp054, either inline through execute
 * or on a thread-pool worker through executeSubmit. Both paths copy the arguments into fields and
 * call initialize before executePrivate runs. executePrivate derives the entity code, gets a
 * station string from pgsp071 and passes all six values by ref to pgsp054, then calls cleanup. An
 * instance built without a context owns a fresh one and closes its connections at cleanup, while
 * one built with a caller's context leaves them open.
 */
using GeneXus;
using System;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class gravalog : GXProcedure
   {
      /// <summary>
      /// Standalone form: it creates and owns its context, and IsMain true lets cleanup close that
      /// context's connections.
      /// </summary>
      public gravalog( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain false keeps cleanup from closing connections the
      /// caller still uses.
      /// </summary>
      public gravalog( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_HstTipEntidade ,
                           string aP1_CharEntidade ,
                           int aP2_NroEntidade ,
                           string aP3_UsuCod ,
                           string aP4_HstTipOcorrencia ,
                           string aP5_HstDscLog )
      {
         this.AV11HstTipEntidade = aP0_HstTipEntidade;
         this.AV20CharEntidade = aP1_CharEntidade;
         this.AV19NroEntidade = aP2_NroEntidade;
         this.AV12UsuCod = aP3_UsuCod;
         this.AV13HstTipOcorrencia = aP4_HstTipOcorrencia;
         this.AV21HstDscLog = aP5_HstDscLog;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_HstTipEntidade ,
                                 string aP1_CharEntidade ,
                                 int aP2_NroEntidade ,
                                 string aP3_UsuCod ,
                                 string aP4_HstTipOcorrencia ,
                                 string aP5_HstDscLog )
      {
         gravalog objgravalog;
         objgravalog = new gravalog();
         objgravalog.AV11HstTipEntidade = aP0_HstTipEntidade;
         objgravalog.AV20CharEntidade = aP1_CharEntidade;
         objgravalog.AV19NroEntidade = aP2_NroEntidade;
         objgravalog.AV12UsuCod = aP3_UsuCod;
         objgravalog.AV13HstTipOcorrencia = aP4_HstTipOcorrencia;
         objgravalog.AV21HstDscLog = aP5_HstDscLog;
         // The new instance has its own context, so the caller's submit settings are copied into
         // it before initialize; the method returns as soon as the work item is queued.
         objgravalog.context.SetSubmitInitialConfig(context);
         objgravalog.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgravalog);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gravalog)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Zero selects the text argument as the entity code; any other number is formatted
         // instead, e.g. 42 becomes "42" once Trim strips the padding Str adds to reach width 10.
         if ( 0 == AV19NroEntidade )
         {
            AV9HstCodEntidade = StringUtil.Trim( AV20CharEntidade);
         }
         else
         {
            AV9HstCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV19NroEntidade), 10, 0));
         }
         // The temporary receives pgsp071's out value, and the result is then cut to its first 15
         // characters to form the station code.
         GXt_char1 = AV18IpStation;
         new pgsp071(context ).execute(  out  GXt_char1) ;
         AV18IpStation = GXt_char1;
         AV10HstCodEstacao = StringUtil.Substring( AV18IpStation, 1, 15);
         new pgsp054(context ).execute( ref  AV11HstTipEntidade, ref  AV9HstCodEntidade, ref  AV12UsuCod, ref  AV13HstTipOcorrencia, ref  AV10HstCodEstacao, ref  AV21HstDscLog) ;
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
         // Resets only the derived values before a run; the six caller arguments are already set
         // by then and are left as they are.
         AV9HstCodEntidade = "";
         AV18IpStation = "";
         GXt_char1 = "";
         AV10HstCodEstacao = "";
         context.Gx_err = 0;
      }

      private int AV19NroEntidade ;
      private string AV11HstTipEntidade ;
      private string AV20CharEntidade ;
      private string AV12UsuCod ;
      private string AV13HstTipOcorrencia ;
      private string AV9HstCodEntidade ;
      private string AV18IpStation ;
      private string GXt_char1 ;
      private string AV10HstCodEstacao ;
      private string AV21HstDscLog ;
   }

}
