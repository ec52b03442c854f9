/*
 * Builds a fixed list of 24 tag/subfield pairs under the type code "ANM" and hands them, with
 * their count, to pmap041 by reference. A standalone instance creates its own context and closes
 * its connections at cleanup, while one built with a context reuses the caller's. initialize must
 * run before executePrivate, because it allocates the arrays the loop fills.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pmap110 : GXProcedure
   {
      public pmap110( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pmap110( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         pmap110 objpmap110;
         objpmap110 = new pmap110();
         objpmap110.context.SetSubmitInitialConfig(context);
         objpmap110.initialize();
         // The work runs on a thread-pool thread against a separate, already initialized instance;
         // any exception there is logged, not rethrown.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture( new System.Threading.WaitCallback(executePrivateCatch) ), objpmap110);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap110)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         AV12DicTip = "ANM";
         AV8i = 0;
         // etiquetas and subcampos are parallel arrays: index k pairs a tag with a subfield, so
         // "090" appears twice, with "a" and "b". Both must keep the same length.
         string[] etiquetas = new string[] {"041", "080", "082", "090", "090", "100", "100", "245", "245", "245", "300", "300", "300", "650", "700", "700", "773", "773", "773", "773", "773", "773", "773", "773"};
         string[] subcampos = new string[] {"a", "a", "a", "a", "b", "a", "e", "a", "b", "c", "a", "b", "c", "a", "a", "e", "a", "b", "d", "g", "t", "z", "k", "w"};
         int k = 0;
         while ( k < etiquetas.Length )
         {
            // AV8i is incremented before use, so it ends at 24, the count, while slots 0 to 23 are
            // filled.
            AV8i = (short)(AV8i+1);
            AV10DicNroEti[AV8i-1] = etiquetas[k];
            AV13DisCodSub[AV8i-1] = subcampos[k];
            k = (int)(k+1);
         }
         new pmap041(context ).execute( ref  AV12DicTip, ref  AV10DicNroEti, ref  AV13DisCodSub, ref  AV8i) ;
         context.StatusMessage( " ") ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance owns its context.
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
         AV12DicTip = "";
         // Each array has 500 slots preset to empty, so pmap041 sees empty strings beyond the
         // filled entries.
         AV10DicNroEti = new string[500] ;
         GX_I = 1 ;
         while ( GX_I <= 500 )
         {
            AV10DicNroEti[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV13DisCodSub = new string[500] ;
         GX_I = 1 ;
         while ( GX_I <= 500 )
         {
            AV13DisCodSub[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         context.Gx_err = 0;
      }

      private short AV8i ;
      private int GX_I ;
      private string AV12DicTip ;
      private string[] AV10DicNroEti ;
      private string[] AV13DisCodSub ;
   }
}
