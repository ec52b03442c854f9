/*
 * Runs ateste2 with a text and a date by loading it by name through ClassLoader and calling its
 * execute method. It passes this procedure's context, so both work on the same data stores.
 * execute makes the call in-process, while executeSubmit makes it on a thread-pool thread from a
 * fresh instance with its own context. The inserts and the commit happen inside ateste2;
 * afterwards cleanup closes connections only when this instance created the context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pteste2 : GXProcedure {
      public pteste2( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
		 IsMain = true;
      }

      public pteste2( IGxContext context )
      {
         this.context = context;
		 IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( String aP0_Texto ,
                           DateTime aP1_Data )
      {
         this.AV2Texto = aP0_Texto;
         this.AV3Data = aP1_Data;
         initialize();
         executePrivate();
      }

      public void executeSubmit( String aP0_Texto ,
                                 DateTime aP1_Data )
      {
         pteste2 objpteste2;
         objpteste2 = new pteste2();
         objpteste2.AV2Texto = aP0_Texto;
         objpteste2.AV3Data = aP1_Data;
         objpteste2.initialize();
         // Returns once the work is queued. Because the fresh instance has IsMain true, its
         // cleanup closes the connections after the call.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objpteste2.executePrivateCatch ));
      }

      private void executePrivateCatch( Object stateInfo)
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Multiacervo", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // The order must match ateste2.execute: text first, then date. The context array selects
         // ateste2's constructor that shares the context.
         args = new Object[] {(Object) (AV2Texto), (Object) (AV3Data)};
         ClassLoader.Execute("ateste2","GeneXus.Programs.ateste2", new Object[] {context}, "execute", args);
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain) context.CloseConnections();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private String AV2Texto ;
      private DateTime AV3Data ;
      private Object[] args ;
      private IGxDataStore dsDefault ;
   }

}
