/*
 * Turns a DateTime into a 14-character "dd/mm/yy hh:mm" text, zero-padding each part and keeping
 * only the last two year digits, while seconds and finer parts are dropped. execute stores the
 * input, executePrivate builds the string, and execute hands it back through its out parameter.
 * executeUdp returns the text directly, and executeSubmit runs the same work on a fresh instance
 * on a thread pool thread.
 */
namespace GeneXus.Programs {
   using System;
   using Microsoft.VisualBasic;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Programs;
   public class pgsp182 : GXProcedure
   {
      /// <summary>
      /// Standalone use opens its own context and is main, so cleanup closes its connections, while
      /// the other constructor shares the caller's.
      /// </summary>
      public pgsp182( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp182( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( DateTime aP0_DthEntrada ,
                           out string aP1_DthChar14 )
      {
         this.AV12DthEntrada = aP0_DthEntrada;
         this.AV8DthChar14 = "" ;
         initialize();
         executePrivate();
         aP1_DthChar14=this.AV8DthChar14;
      }

      public string executeUdp( DateTime aP0_DthEntrada )
      {
         // The out value goes to the aP1_DthChar14 field, and the caller gets the text as the
         // return value.
         execute(aP0_DthEntrada, out aP1_DthChar14);
         return AV8DthChar14 ;
      }

      public void executeSubmit( DateTime aP0_DthEntrada ,
                                 out string aP1_DthChar14 )
      {
         pgsp182 objpgsp182;
         objpgsp182 = new pgsp182();
         objpgsp182.AV12DthEntrada = aP0_DthEntrada;
         objpgsp182.AV8DthChar14 = "" ;
         objpgsp182.context.SetSubmitInitialConfig(context);
         objpgsp182.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgsp182);
         aP1_DthChar14=this.AV8DthChar14;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp182)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Errors from the pool thread are logged, not rethrown.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Each part is taken as a separate short so it can be formatted to a fixed width below.
         AV11Dia = (short)(DateTimeUtil.Day( AV12DthEntrada)) ;
         AV10Mes = (short)(DateTimeUtil.Month( AV12DthEntrada)) ;
         AV9Ano = (short)(DateTimeUtil.Year( AV12DthEntrada)) ;
         AV13Hora = (short)(DateTimeUtil.Hour( AV12DthEntrada)) ;
         AV14Minuto = (short)(DateTimeUtil.Minute( AV12DthEntrada)) ;
         // Str right-aligns each number to two characters with leading spaces. Substring is
         // 1-based, so positions 3 and 4 of the four-digit year give its last two digits, e.g.
         // 2024 gives "24".
         AV15DatChar8 = StringUtil.Str( (decimal)(AV11Dia), 2, 0) + "/" + StringUtil.Str( (decimal)(AV10Mes), 2, 0) + "/" + StringUtil.Substring( StringUtil.Str( (decimal)(AV9Ano), 4, 0), 3, 2) ;
         // Leading spaces become zeros, so day 5 and month 3 turn " 5/ 3/24" into "05/03/24".
         AV15DatChar8 = StringUtil.StringReplace( AV15DatChar8, " ", "0");
         AV16HoraChar5 = StringUtil.Str( (decimal)(AV13Hora), 2, 0) + ":" + StringUtil.Str( (decimal)(AV14Minuto), 2, 0) ;
         // The same padding applies to the time: hour 9 and minute 7 give " 9: 7", then "09:07".
         AV16HoraChar5 = StringUtil.StringReplace( AV16HoraChar5, " ", "0");
         // Joined by one space, e.g. "05/03/24 09:07", which is 8 + 1 + 5 = 14 characters.
         AV8DthChar14 = AV15DatChar8 + " " + AV16HoraChar5 ;
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV15DatChar8 = "" ;
         AV16HoraChar5 = "" ;
         context.Gx_err = 0 ;
      }

      private short AV11Dia ;
      private short AV10Mes ;
      private short AV9Ano ;
      private short AV13Hora ;
      private short AV14Minuto ;
      private string AV8DthChar14 ;
      private string AV15DatChar8 ;
      private string AV16HoraChar5 ;
      private DateTime AV12DthEntrada ;
      private string aP1_DthChar14 ;
   }

}
