/*
 * Extracts the digits from a text value and returns them as a whole number. Each character is
 * scanned in order, and only those from "0" to "9" are appended to a buffer, which is then
 * converted with NumberUtil.Val and cast to long; for "12-3a4" the buffer becomes "1234" and the
 * result is 1234. execute runs this synchronously on the caller's context, while executeSubmit
 * runs it on a pool thread in a fresh instance. initialize must run before executePrivate, because
 * the buffer is a field that is reset only there.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class piap015 : GXProcedure
   {
      public piap015( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public piap015( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_ValCampo ,
                           ref long aP1_NumReturn )
      {
         this.AV8ValCampo = aP0_ValCampo;
         this.AV9NumReturn = aP1_NumReturn;
         // Resetting the buffer here keeps digits from an earlier call on the same instance out of
         // the result.
         initialize();
         executePrivate();
         aP0_ValCampo=this.AV8ValCampo;
         aP1_NumReturn=this.AV9NumReturn;
      }

      public long executeUdp( ref string aP0_ValCampo )
      {
         execute(ref aP0_ValCampo, ref aP1_NumReturn);
         return AV9NumReturn ;
      }

      public void executeSubmit( ref string aP0_ValCampo ,
                                 ref long aP1_NumReturn )
      {
         piap015 objpiap015;
         objpiap015 = new piap015();
         objpiap015.AV8ValCampo = aP0_ValCampo;
         objpiap015.AV9NumReturn = aP1_NumReturn;
         // The new instance gets its own context from the parameterless constructor, so the
         // caller's settings are copied onto it before it is queued.
         objpiap015.context.SetSubmitInitialConfig(context);
         objpiap015.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpiap015);
         aP0_ValCampo=this.AV8ValCampo;
         aP1_NumReturn=this.AV9NumReturn;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((piap015)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV10TamCmp = (short)(StringUtil.Len( AV8ValCampo));
         // The position is 1-based to match StringUtil.Substring, so the loop runs up to and
         // including the length.
         AV11i = 1;
         while ( AV11i <= AV10TamCmp )
         {
            AV13CharLido = StringUtil.Substring( AV8ValCampo, AV11i, 1);
            if ( ( StringUtil.StrCmp(AV13CharLido, "0") >= 0 ) && ( StringUtil.StrCmp(AV13CharLido, "9") <= 0 ) )
            {
               AV12ValChar = AV12ValChar + AV13CharLido;
            }
            AV11i = (short)(AV11i+1);
         }
         // The buffer holds only digits, so the value is whole before the cast to long.
         AV9NumReturn = (long)(NumberUtil.Val( AV12ValChar, "."));
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance created as main owns its context, so an instance built on a caller's
         // context leaves the shared connections open.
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
         AV13CharLido = "";
         AV12ValChar = "";
         context.Gx_err = 0;
      }

      private short AV10TamCmp ;
      private short AV11i ;
      private long AV9NumReturn ;
      private String AV8ValCampo ;
      private String AV13CharLido ;
      private String AV12ValChar ;
      private String aP0_ValCampo ;
      private long aP1_NumReturn ;
   }

}
