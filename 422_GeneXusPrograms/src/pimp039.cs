/*
 * Repeatedly hands a text to pimp040 while it ends in a line feed or carriage return, and returns
 * the text once its last character is neither. execute runs the loop synchronously on the caller's
 * context, executeSubmit runs it on a pool thread through a fresh instance, and executeUdp wraps
 * execute as a function. AV14TxtAux carries the current text between rounds and AV12TxtDestino
 * holds the result.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pimp039 : GXProcedure
   {
      /// <summary>
      /// Creating its own context makes this instance the main one, so cleanup closes the
      /// connections it opened.
      /// </summary>
      public pimp039( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// With a borrowed context IsMain stays false, and cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pimp039( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_TxtOrigem ,
                           out string aP1_TxtDestino )
      {
         this.AV10TxtOrigem = aP0_TxtOrigem;
         this.AV12TxtDestino = "" ;
         initialize();
         executePrivate();
         aP1_TxtDestino=this.AV12TxtDestino;
      }

      /// <summary>
      /// Returns the same value execute writes to its out parameter, so the procedure can be called
      /// as a function.
      /// </summary>
      public string executeUdp( string aP0_TxtOrigem )
      {
         execute(aP0_TxtOrigem, out aP1_TxtDestino);
         return AV12TxtDestino ;
      }

      public void executeSubmit( string aP0_TxtOrigem ,
                                 out string aP1_TxtDestino )
      {
         pimp039 objpimp039;
         objpimp039 = new pimp039();
         objpimp039.AV10TxtOrigem = aP0_TxtOrigem;
         objpimp039.AV12TxtDestino = "" ;
         // The new instance takes its starting configuration from this context, and initialize
         // runs before the work is queued so its working fields are reset first.
         objpimp039.context.SetSubmitInitialConfig(context);
         objpimp039.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpimp039);
         aP1_TxtDestino=this.AV12TxtDestino;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pimp039)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         AV14TxtAux = AV10TxtOrigem;
         AV9IndTemChrControle = "S";
         // The flag starts at "S" so the body runs at least once; each round clears it and sets it
         // again only when another pass is needed.
         while ( StringUtil.StrCmp(AV9IndTemChrControle, "S") == 0 )
         {
            AV11Tamanho = ((short)(StringUtil.Len( AV14TxtAux)));
            // Substrings here are 1-based, so this reads the last character: for "abc" followed by
            // a line feed, length 4 picks the line feed at position 4.
            AV8FimTexto = StringUtil.Substring( AV14TxtAux, AV11Tamanho, 1);
            AV12TxtDestino = AV14TxtAux;
            AV9IndTemChrControle = "N";
            if ( (StringUtil.StrCmp(AV8FimTexto, StringUtil.Chr( 10)) == 0) || (StringUtil.StrCmp(AV8FimTexto, StringUtil.Chr( 13)) == 0) )
            {
               // The loop ends only once pimp040 returns a text whose last character is neither a
               // line feed nor a carriage return.
               new pimp040(context ).execute(  AV14TxtAux, out  AV12TxtDestino) ;
               AV14TxtAux = AV12TxtDestino;
               AV9IndTemChrControle = "S";
            }
         }
         // cleanup runs inside executePrivate, so it also runs on the pool thread when the work
         // was submitted.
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
         AV14TxtAux = "";
         AV9IndTemChrControle = "";
         AV8FimTexto = "";
         context.Gx_err = 0;
      }

      private short AV11Tamanho ;
      private string AV10TxtOrigem ;
      private string AV12TxtDestino ;
      private string AV14TxtAux ;
      private string AV9IndTemChrControle ;
      private string AV8FimTexto ;
      private string aP1_TxtDestino ;
   }

}
