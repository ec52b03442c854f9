/*
 * Builds a fixed table of 37 pairs and hands it to pmap041. Each pair is a three-digit code string
 * and a one-letter code string. The pairs sit at the same index in two parallel 500-slot arrays,
 * alongside a type string set to "ADC". initialize must run first, since it allocates and blanks
 * the arrays that executePrivate fills. The work runs either on the caller's thread through
 * execute or on a pool thread through executeSubmit, and each run ends in cleanup.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Threading;
using System.Collections.Concurrent;
using System.Security;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Reorg;
using GeneXus.Webservice;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Cryptography;
using GeneXus.Notifications;
using GeneXus.XML;
using GeneXus.Xml;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.WebSockets;
using GeneXus.Management;
using GeneXus.IO;
namespace GeneXus.Programs {
   public class pmap107 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: owns a new context and loads its data stores. IsMain is true, so cleanup
      /// also closes this context's connections.
      /// </summary>
      public pmap107( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside a caller's context with IsMain false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pmap107( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize comes first because the arrays are null until it allocates them, and
      /// executePrivate's index writes would fail on null.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns without waiting. The work runs on a separate instance with its own context, which
      /// copies the submit configuration from this one. That instance is initialized here on the
      /// calling thread, so only executePrivate runs on the pool thread, and this instance's fields
      /// stay untouched.
      /// </summary>
      public void executeSubmit( )
      {
         pmap107 objpmap107;
         objpmap107 = new pmap107();
         objpmap107.context.SetSubmitInitialConfig(context);
         objpmap107.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap107);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap107)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
      }

      /// <summary>
      /// Each pair first increments AV8i and then writes at AV8i-1. For example, the first pair
      /// moves AV8i from 0 to 1 and writes index 0. After the last pair AV8i is 37, and slots 37 to
      /// 499 keep the empty strings set by initialize.
      /// </summary>
      void executePrivate( )
      {
         AV12DicTip = "ADC";
         // AV8i must start at zero so the first pair lands in slot 0, even if an earlier run left
         // a count behind.
         AV8i = 0;
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "090";
         AV13DisCodSub[AV8i-1] = "a";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "090";
         AV13DisCodSub[AV8i-1] = "c";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "090";
         AV13DisCodSub[AV8i-1] = "e";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "245";
         AV13DisCodSub[AV8i-1] = "a";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "245";
         AV13DisCodSub[AV8i-1] = "b";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "591";
         AV13DisCodSub[AV8i-1] = "a";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "591";
         AV13DisCodSub[AV8i-1] = "b";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "591";
         AV13DisCodSub[AV8i-1] = "c";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "591";
         AV13DisCodSub[AV8i-1] = "d";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "591";
         AV13DisCodSub[AV8i-1] = "e";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "592";
         AV13DisCodSub[AV8i-1] = "a";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "592";
         AV13DisCodSub[AV8i-1] = "b";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "592";
         AV13DisCodSub[AV8i-1] = "c";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "592";
         AV13DisCodSub[AV8i-1] = "d";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "593";
         AV13DisCodSub[AV8i-1] = "a";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "593";
         AV13DisCodSub[AV8i-1] = "b";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "593";
         AV13DisCodSub[AV8i-1] = "c";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "593";
         AV13DisCodSub[AV8i-1] = "d";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "594";
         AV13DisCodSub[AV8i-1] = "a";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "594";
         AV13DisCodSub[AV8i-1] = "b";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "594";
         AV13DisCodSub[AV8i-1] = "c";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "594";
         AV13DisCodSub[AV8i-1] = "d";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "594";
         AV13DisCodSub[AV8i-1] = "e";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "595";
         AV13DisCodSub[AV8i-1] = "a";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "595";
         AV13DisCodSub[AV8i-1] = "b";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "595";
         AV13DisCodSub[AV8i-1] = "c";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "595";
         AV13DisCodSub[AV8i-1] = "d";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "596";
         AV13DisCodSub[AV8i-1] = "a";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "596";
         AV13DisCodSub[AV8i-1] = "b";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "597";
         AV13DisCodSub[AV8i-1] = "a";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "597";
         AV13DisCodSub[AV8i-1] = "b";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "597";
         AV13DisCodSub[AV8i-1] = "c";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "598";
         AV13DisCodSub[AV8i-1] = "a";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "650";
         AV13DisCodSub[AV8i-1] = "a";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "650";
         AV13DisCodSub[AV8i-1] = "x";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "650";
         AV13DisCodSub[AV8i-1] = "y";
         AV8i = (short)(AV8i+1);
         AV10DicNroEti[AV8i-1] = "650";
         AV13DisCodSub[AV8i-1] = "z";
         // All four arguments go by ref, so pmap041 may change the type, either array or the
         // count. AV8i tells it how many leading slots hold pairs.
         new pmap041(context ).execute( ref  AV12DicTip, ref  AV10DicNroEti, ref  AV13DisCodSub, ref  AV8i) ;
         context.StatusMessage( " ");
         // cleanup runs at the end of every execution path, including the pool-thread run started
         // by executeSubmit.
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors does nothing here, and connections are closed only when this instance
      /// owns its context. exitApplication is then called in both cases.
      /// </summary>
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

      /// <summary>
      /// Both arrays are filled with empty strings rather than left null, so unused slots read as
      /// "". The fixed size of 500 caps the table: a 501st pair would throw an index-out-of-range
      /// error. Gx_err is reset to 0 before the run.
      /// </summary>
      public override void initialize( )
      {
         AV12DicTip = "";
         AV10DicNroEti = new string [500] ;
         GX_I = 1;
         while ( GX_I <= 500 )
         {
            AV10DicNroEti[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV13DisCodSub = new string [500] ;
         GX_I = 1;
         while ( GX_I <= 500 )
         {
            AV13DisCodSub[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         context.Gx_err = 0;
      }

      /// <summary>
      /// Count of filled pairs and the 1-based position of the last one. Being a short, it covers
      /// the 500-slot capacity.
      /// </summary>
      private short AV8i ;
      /// <summary>
      /// 1-based counter used only by the array-blanking loops in initialize.
      /// </summary>
      private int GX_I ;
      private string AV12DicTip ;
      /// <summary>
      /// Parallel to AV13DisCodSub: the same index in both arrays forms one pair.
      /// </summary>
      private string[] AV10DicNroEti ;
      private string[] AV13DisCodSub ;
   }

}
