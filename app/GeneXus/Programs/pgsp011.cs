/*
 * Looks up a setting in a "name=value" text. The name is passed, together with its length, to
 * garnorex016, whose output replaces it. The text is then split at its first '=', and the trimmed
 * left part is compared with that name. On a match the trimmed right part is returned through the
 * second parameter; otherwise that parameter comes back empty. execute and executeUdp run the
 * lookup inline, and executeSubmit queues it on the thread pool with a separate instance.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Reorg;
namespace GeneXus.Programs {
   public class pgsp011 : GXProcedure
   {
      /// <summary>
      /// A standalone instance owns its own context, and IsMain makes cleanup close that context's
      /// connections.
      /// </summary>
      public pgsp011( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pgsp011( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Both parameters pass data in and out. On return the first holds garnorex016's output and
      /// the second holds the extracted value, or "".
      /// </summary>
      public void execute( ref string aP0_NomCfgParm ,
                           ref string aP1_ValCfgParm )
      {
         this.AV15NomCfgParm = aP0_NomCfgParm;
         this.AV16ValCfgParm = aP1_ValCfgParm;
         initialize();
         executePrivate();
         aP0_NomCfgParm = this.AV15NomCfgParm;
         aP1_ValCfgParm = this.AV16ValCfgParm;
      }

      public string executeUdp( ref string aP0_NomCfgParm )
      {
         execute(ref aP0_NomCfgParm, ref aP1_ValCfgParm);
         return AV16ValCfgParm ;
      }

      public void executeSubmit( ref string aP0_NomCfgParm ,
                                 ref string aP1_ValCfgParm )
      {
         pgsp011 objpgsp011;
         objpgsp011 = new pgsp011();
         objpgsp011.AV15NomCfgParm = aP0_NomCfgParm;
         objpgsp011.AV16ValCfgParm = aP1_ValCfgParm;
         objpgsp011.context.SetSubmitInitialConfig(context);
         objpgsp011.initialize();
         // The caller does not wait. The queued instance runs with its own copies of the
         // arguments.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgsp011);
         aP0_NomCfgParm = this.AV15NomCfgParm;
         aP1_ValCfgParm = this.AV16ValCfgParm;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp011)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // For example, with the text "Porta = 8080" (length 12), '=' is found at position 7. The
         // left part is Substring(1, 6) "Porta ", which trims to "Porta". Then iPost is 8 and
         // TamConfig is 12 - 7 = 5, so the value is Substring(8, 5) " 8080", which trims to
         // "8080".
         AV9Tam = (short)(StringUtil.Len( AV15NomCfgParm));
         new garnorex016(context ).execute(  AV15NomCfgParm,  AV9Tam, out  AV8Texto100) ;
         AV15NomCfgParm = AV8Texto100;
         AV8Texto100 = AV16ValCfgParm;
         // Clearing this first makes any non-matching name return "".
         AV16ValCfgParm = "";
         AV9Tam = (short)(StringUtil.Len( AV8Texto100));
         // When the text has no '=', the whole text is what gets compared as the name.
         AV12NomCfgLido = AV8Texto100;
         AV10i = 1;
         while ( AV10i <= AV9Tam )
         {
            AV11Caracter = StringUtil.Substring( AV8Texto100, (int)(AV10i), 1);
            if ( StringUtil.StrCmp(AV11Caracter, "=") == 0 )
            {
               AV13iAnt = (short)(AV10i-1);
               AV12NomCfgLido = StringUtil.Substring( AV8Texto100, 1, AV13iAnt);
               AV14iPost = (short)(AV10i+1);
               AV17TamConfig = (short)(AV9Tam-AV10i);
               // Jumping to the end stops the scan at the first '=', so later '=' characters stay
               // in the value, as in "a=b=c", which yields "b=c".
               AV10i = AV9Tam;
            }
            AV10i = (short)(AV10i+1);
         }
         AV12NomCfgLido = StringUtil.Trim( AV12NomCfgLido);
         if ( StringUtil.StrCmp(AV12NomCfgLido, AV15NomCfgParm) == 0 )
         {
            AV16ValCfgParm = StringUtil.Trim( StringUtil.Substring( AV8Texto100, AV14iPost, AV17TamConfig));
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone run; exitApplication is called in both cases.
      /// </summary>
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

      /// <summary>
      /// Only the working strings and the error code are reset. The position fields keep their
      /// values from any earlier run.
      /// </summary>
      public override void initialize( )
      {
         AV8Texto100 = "";
         AV12NomCfgLido = "";
         AV11Caracter = "";
         context.Gx_err = 0;
      }

      private short AV9Tam ;
      private short AV10i ;
      private short AV13iAnt ;
      private short AV14iPost ;
      private short AV17TamConfig ;
      private string AV15NomCfgParm ;
      private string AV16ValCfgParm ;
      private string AV8Texto100 ;
      private string AV12NomCfgLido ;
      private string AV11Caracter ;
      private string aP0_NomCfgParm ;
      private string aP1_ValCfgParm ;
   }

}
