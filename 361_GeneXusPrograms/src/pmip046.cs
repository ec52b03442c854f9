/*
 * Derives the current operator's user code from the "eltarixidoperador" session value and returns
 * it through the by-reference argument. When the value's first character is "1", the next six
 * characters become the code; otherwise the code is empty.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class pmip046 : GXProcedure
   {
      public pmip046( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Runs inside a caller's context; because IsMain is false, cleanup leaves that context's
      /// connections open for the caller.
      /// </summary>
      public pmip046( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The incoming value is always overwritten by executePrivate, so it acts only as an output.
      /// </summary>
      public void execute( ref string aP0_UsuCod )
      {
         this.AV14UsuCod = aP0_UsuCod;
         initialize();
         executePrivate();
         aP0_UsuCod=this.AV14UsuCod;
      }

      public void executeSubmit( ref string aP0_UsuCod )
      {
         pmip046 objpmip046;
         objpmip046 = new pmip046();
         objpmip046.AV14UsuCod = aP0_UsuCod;
         objpmip046.initialize();
         // The queued work runs on a fresh instance, and any exception is written to the event log
         // rather than reaching the caller.
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpmip046.executePrivateCatch ));
         aP0_UsuCod=this.AV14UsuCod;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Eltarix", e);
         }
      }

      void executePrivate()
      {
         AV9TxtCook = context.GetSession().Get( "eltarixidoperador") ;
         // For example, "1ABC123XYZ" gives flag "1" and user code "ABC123".
         AV16IndSta = StringUtil.Substring( AV9TxtCook, 1, 1) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV16IndSta), StringUtil.RTrim( "1")) == 0 )
         {
            AV14UsuCod = StringUtil.Substring( AV9TxtCook, 2, 6) ;
         }
         else
         {
            AV14UsuCod = "";
         }
         cleanup();
      }

      protected void cleanup( )
      {
         this.AV14UsuCod = AV14UsuCod;
         CloseOpenCursors();
         // Only an instance that created its own context closes its connections.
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
      /// Clears the working strings and the context error code before each run.
      /// </summary>
      public override void initialize( )
      {
         AV9TxtCook = "";
         AV16IndSta = "";
         context.Gx_err = 0;
      }

      private string AV14UsuCod ;
      private string AV16IndSta ;
      private string AV9TxtCook ;
      private string aP0_UsuCod ;
   }

}
