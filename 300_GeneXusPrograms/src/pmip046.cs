/*
 * Forwards a user code to the procedure apmip046, which it loads by name at run time and runs on
 * the same context. The code goes in by reference and is read back afterwards. The work can also
 * be queued on a pool thread through executeSubmit. Unlike the other procedures here, it closes
 * connections but does not commit or exit.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Metadata;
namespace GeneXus.Programs {
   public class pmip046 : GXProcedure
   {
      /// <summary>
      /// Used when this procedure runs on its own: it creates its own context and therefore closes
      /// that context's connections in cleanup.
      /// </summary>
      public pmip046( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Runs on the caller's context, so cleanup leaves that context's connections open for the
      /// caller.
      /// </summary>
      public pmip046( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref String aP0_UsuCod )
      {
         this.AV2UsuCod = aP0_UsuCod;
         initialize();
         executePrivate();
         aP0_UsuCod=this.AV2UsuCod;
      }

      public String executeUdp( )
      {
         this.AV2UsuCod = aP0_UsuCod;
         initialize();
         executePrivate();
         aP0_UsuCod=this.AV2UsuCod;
         return AV2UsuCod ;
      }

      /// <summary>
      /// The queued work runs on a separate instance with its own context, so the ref argument gets
      /// this instance's field back, not anything the background run produces.
      /// </summary>
      public void executeSubmit( ref String aP0_UsuCod )
      {
         pmip046 objpmip046;
         objpmip046 = new pmip046();
         objpmip046.AV2UsuCod = aP0_UsuCod;
         objpmip046.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpmip046.executePrivateCatch));
         aP0_UsuCod=this.AV2UsuCod;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The argument is passed through an array so that the value the loaded method assigns to
         // its ref parameter can be read back from the same slot.
         args = new Object[] {AV2UsuCod};
         ClassLoader.Execute("apmip046","GeneXus.Programs.apmip046", new Object[] {context} , "execute", args);
         // The value is copied back only while the array still holds exactly one element.
         if ( ( args != null ) && ( args.Length == 1 ) )
         {
            AV2UsuCod = (String)args[0];
         }
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = (short)(0);
      }

      private String AV2UsuCod ;
      private IGxDataStore dsDefault ;
      private String aP0_UsuCod ;
      private Object[] args ;
   }

}
