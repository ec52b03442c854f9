/*
 * Converts a DateTime into fixed-width date-and-time text. Input and result live in instance
 * fields. execute copies the input in, runs initialize, then executePrivate, which splits the
 * value into day, month, year, hour and minute, builds padded date and time strings, joins them
 * and calls cleanup. executeUdp wraps execute to return the text directly, and executeSubmit runs
 * a separate instance on the thread pool. No database work is done, so cleanup only closes
 * connections for an instance built with its own context.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Xml;
using GxClasses.Helpers;
using GeneXus.Programs;
using GeneXus.Http.Server;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// Formats a date and time as the 16-character text "dd/mm/yyyy hh:mm", for example 5 March 2024
   /// 09:07 becomes "05/03/2024 09:07".
   /// </summary>
   public class pgsp166 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, and IsMain set to true lets cleanup
      /// close the connections afterwards.
      /// </summary>
      public pgsp166( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves that context's connections open.
      /// </summary>
      public pgsp166( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( DateTime aP0_DthEntrada ,
                           out string aP1_DthChar16 )
      {
         this.AV12DthEntrada = aP0_DthEntrada;
         // Starts empty, and executePrivate overwrites it with the formatted text.
         this.AV8DthChar16 = "" ;
         initialize();
         executePrivate();
         aP1_DthChar16=this.AV8DthChar16;
      }

      public string executeUdp( DateTime aP0_DthEntrada )
      {
         // aP1_DthChar16 is a field used only as the out target, and the value returned is read
         // from AV8DthChar16.
         execute(aP0_DthEntrada, out aP1_DthChar16);
         return AV8DthChar16 ;
      }

      public void executeSubmit( DateTime aP0_DthEntrada ,
                                 out string aP1_DthChar16 )
      {
         pgsp166 objpgsp166;
         objpgsp166 = new pgsp166();
         objpgsp166.AV12DthEntrada = aP0_DthEntrada;
         objpgsp166.AV8DthChar16 = "" ;
         objpgsp166.context.SetSubmitInitialConfig(context);
         objpgsp166.initialize();
         // The queued copy gets its own context set up from this one, and any exception it throws
         // is written to the event log by executePrivateCatch instead of reaching the caller.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp166);
         // This reads this instance's field, not the result of the queued copy.
         aP1_DthChar16=this.AV8DthChar16;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp166)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV11Dia = (short)(DateTimeUtil.Day( AV12DthEntrada)) ;
         AV10Mes = (short)(DateTimeUtil.Month( AV12DthEntrada)) ;
         // The year is padded to width 4, so year 999 becomes " 999" and then "0999" after the
         // zero-fill.
         AV9Ano = (short)(DateTimeUtil.Year( AV12DthEntrada)) ;
         AV13Hora = (short)(DateTimeUtil.Hour( AV12DthEntrada)) ;
         AV14Minuto = (short)(DateTimeUtil.Minute( AV12DthEntrada)) ;
         // Str pads each part with leading spaces to its fixed width, so day 5 first becomes " 5".
         AV15DatChar10 = StringUtil.Str( (decimal)(AV11Dia), 2, 0) + "/" + StringUtil.Str( (decimal)(AV10Mes), 2, 0) + "/" + StringUtil.Str( (decimal)(AV9Ano), 4, 0) ;
         // Turning the padding spaces into zeros gives the two-digit day and month, so " 5/
         // 3/2024" becomes "05/03/2024".
         AV15DatChar10 = StringUtil.StringReplace( AV15DatChar10, " ", "0") ;
         AV16HoraChar5 = StringUtil.Str( (decimal)(AV13Hora), 2, 0) + ":" + StringUtil.Str( (decimal)(AV14Minuto), 2, 0) ;
         // The same zero-fill applies to the time, so " 9: 7" becomes "09:07". The hour is 0 to
         // 23, and seconds are dropped.
         AV16HoraChar5 = StringUtil.StringReplace( AV16HoraChar5, " ", "0") ;
         // 10 date characters, one space and 5 time characters make the 16-character result.
         AV8DthChar16 = AV15DatChar10 + " " + AV16HoraChar5 ;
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
         AV15DatChar10 = "" ;
         AV16HoraChar5 = "" ;
         context.Gx_err = 0;
      }

      private short AV11Dia ;
      private short AV10Mes ;
      private short AV9Ano ;
      private short AV13Hora ;
      private short AV14Minuto ;
      private string AV8DthChar16 ;
      private string AV15DatChar10 ;
      private string AV16HoraChar5 ;
      private DateTime AV12DthEntrada ;
      private string aP1_DthChar16 ;
   }

}
