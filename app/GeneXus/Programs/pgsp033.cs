/*
 * Converts an int into lowercase hexadecimal text by repeated division by 16. A caller uses
 * execute, or executeUdp to get the text as a return value. Either way, the argument is copied
 * into fields, initialize resets state, and executePrivate builds the string one digit at a time,
 * calling S111 to turn each remainder in AV11Resto into a character in AV13Caracter. executeSubmit
 * instead queues a freshly initialized instance on the thread pool. Every run ends in cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pgsp033 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and data stores, so IsMain is true and cleanup will close this
      /// instance's connections.
      /// </summary>
      public pgsp033( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false, so cleanup leaves the shared connections
      /// open.
      /// </summary>
      public pgsp033( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_NroDecimal ,
                           out string aP1_NroHexa )
      {
         this.AV8NroDecimal = aP0_NroDecimal;
         this.AV9NroHexa = "" ;
         initialize();
         executePrivate();
         aP1_NroHexa=this.AV9NroHexa;
      }

      public string executeUdp( int aP0_NroDecimal )
      {
         // The aP1_NroHexa field only serves as the out slot here; the value returned is
         // AV9NroHexa.
         execute(aP0_NroDecimal, out aP1_NroHexa);
         return AV9NroHexa ;
      }

      public void executeSubmit( int aP0_NroDecimal ,
                                 out string aP1_NroHexa )
      {
         pgsp033 objpgsp033;
         objpgsp033 = new pgsp033();
         objpgsp033.AV8NroDecimal = aP0_NroDecimal;
         objpgsp033.AV9NroHexa = "" ;
         objpgsp033.context.SetSubmitInitialConfig(context);
         objpgsp033.initialize();
         // The worker runs on the separate instance set up above, so it shares no field state with
         // this one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp033);
         aP1_NroHexa=this.AV9NroHexa;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp033)stateInfo).executePrivate();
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
         this.AV9NroHexa = "";
         this.AV11Resto = 0;
         // Works on a copy so that AV8NroDecimal keeps the original input.
         this.AV12NroDeciAux = this.AV8NroDecimal;
         // Each pass strips the lowest hex digit and prepends it, so the digits end up most
         // significant first. For 255: 255/16 truncates to 15, and 255-240 leaves 15, giving "f";
         // 15 is not above 15, so the loop stops.
         while ( this.AV12NroDeciAux > 15 )
         {
            this.AV10Result = (int)(NumberUtil.Int((long)((decimal)(this.AV12NroDeciAux)/ (decimal)(16))));
            this.AV11Resto = (short)(this.AV12NroDeciAux-this.AV10Result*16);
            this.AV12NroDeciAux = this.AV10Result;
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            this.AV9NroHexa = this.AV13Caracter + StringUtil.Trim( this.AV9NroHexa);
         }
         // What is left is below 16, or is the whole input if that never exceeded 15 (0 gives
         // "0"), and it becomes the leading digit. For 255 this prepends a second "f", giving
         // "ff".
         this.AV11Resto = (short)(this.AV12NroDeciAux);
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         this.AV9NroHexa = this.AV13Caracter + StringUtil.Trim( this.AV9NroHexa);
         cleanup();
      }

      protected void S111( )
      {
         // Values below 10 become their decimal digit, formatted in a two-character field and then
         // trimmed; 10 to 15 map to the letters a to f.
         if ( this.AV11Resto < 10 )
         {
            this.AV13Caracter = StringUtil.Trim( StringUtil.Str( (decimal)(this.AV11Resto), 2, 0));
         }
         if ( this.AV11Resto == 10 )
         {
            this.AV13Caracter = "a";
         }
         if ( this.AV11Resto == 11 )
         {
            this.AV13Caracter = "b";
         }
         if ( this.AV11Resto == 12 )
         {
            this.AV13Caracter = "c";
         }
         if ( this.AV11Resto == 13 )
         {
            this.AV13Caracter = "d";
         }
         if ( this.AV11Resto == 14 )
         {
            this.AV13Caracter = "e";
         }
         if ( this.AV11Resto == 15 )
         {
            this.AV13Caracter = "f";
         }
      }

      public override void cleanup( )
      {
         // Closes connections only for an instance that created its own context, then exits.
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
         // Reset before each run, so no character carries over from an earlier conversion.
         this.AV13Caracter = "";
         context.Gx_err = 0;
      }

      private short AV11Resto ;
      private int AV8NroDecimal ;
      private int AV12NroDeciAux ;
      private int AV10Result ;
      private string AV9NroHexa ;
      private string AV13Caracter ;
      private bool returnInSub ;
      private string aP1_NroHexa ;
   }

}
