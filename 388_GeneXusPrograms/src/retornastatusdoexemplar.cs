/*
 * Runs a procedure by delegating to a class loaded by name at run time, passing a document number,
 * a reader type and a grouping flag, and returning a collection of items. Each of the three entry
 * points copies its arguments into fields, creates an empty typed collection, resets the error
 * code and then calls executePrivate, which hands everything to the loaded class and reads the
 * collection back. execute and executeUdp run on the caller's thread. executeSubmit queues a
 * separate instance on the thread pool and returns without waiting.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// retornaStatusDoExemplar
   /// </summary>
   public class retornastatusdoexemplar : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores; IsMain set to true makes cleanup close
      /// this context's connections afterwards.
      /// </summary>
      public retornastatusdoexemplar( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public retornastatusdoexemplar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_ParmNroDocumento ,
                           String aP1_ParmTipLeitor ,
                           String aP2_ParmIndAgruparDocumentos ,
                           out IGxCollection aP3_SdtRolExemplares )
      {
         this.AV2ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV3ParmTipLeitor = aP1_ParmTipLeitor;
         this.AV4ParmIndAgruparDocumentos = aP2_ParmIndAgruparDocumentos;
         // A fresh empty collection is created on every call, so results never pile up from
         // earlier runs on the same instance.
         this.AV5SdtRolExemplares = new GxObjectCollection( context, "SdtItemDeDocumentoParaOrdenacao", "Multiacervo", "SdtSdtItemDeDocumentoParaOrdenacao", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP3_SdtRolExemplares=this.AV5SdtRolExemplares;
      }

      public IGxCollection executeUdp( int aP0_ParmNroDocumento ,
                                       String aP1_ParmTipLeitor ,
                                       String aP2_ParmIndAgruparDocumentos )
      {
         this.AV2ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV3ParmTipLeitor = aP1_ParmTipLeitor;
         this.AV4ParmIndAgruparDocumentos = aP2_ParmIndAgruparDocumentos;
         this.AV5SdtRolExemplares = new GxObjectCollection( context, "SdtItemDeDocumentoParaOrdenacao", "Multiacervo", "SdtSdtItemDeDocumentoParaOrdenacao", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP3_SdtRolExemplares=this.AV5SdtRolExemplares;
         return AV5SdtRolExemplares ;
      }

      public void executeSubmit( int aP0_ParmNroDocumento ,
                                 String aP1_ParmTipLeitor ,
                                 String aP2_ParmIndAgruparDocumentos ,
                                 out IGxCollection aP3_SdtRolExemplares )
      {
         retornastatusdoexemplar objretornastatusdoexemplar;
         objretornastatusdoexemplar = new retornastatusdoexemplar();
         objretornastatusdoexemplar.AV2ParmNroDocumento = aP0_ParmNroDocumento;
         objretornastatusdoexemplar.AV3ParmTipLeitor = aP1_ParmTipLeitor;
         objretornastatusdoexemplar.AV4ParmIndAgruparDocumentos = aP2_ParmIndAgruparDocumentos;
         objretornastatusdoexemplar.AV5SdtRolExemplares = new GxObjectCollection( context, "SdtItemDeDocumentoParaOrdenacao", "Multiacervo", "SdtSdtItemDeDocumentoParaOrdenacao", "GeneXus.Programs") ;
         objretornastatusdoexemplar.initialize();
         // The worker object was made with the parameterless constructor, so it has its own
         // context and closes its own connections when it finishes.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objretornastatusdoexemplar.executePrivateCatch ));
         aP3_SdtRolExemplares=this.AV5SdtRolExemplares;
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

      private void executePrivate( )
      {
         // The fields are boxed into an array because the loaded class is invoked by name and
         // receives its parameters as objects.
         args= new Object[] {(int )AV2ParmNroDocumento,(String)AV3ParmTipLeitor,(String)AV4ParmIndAgruparDocumentos,(IGxCollection)AV5SdtRolExemplares} ;
         // Creates the loaded class with the shared context as its constructor argument and calls
         // its execute method.
         ClassLoader.Execute("aretornastatusdoexemplar","GeneXus.Programs.aretornastatusdoexemplar", new Object[] {context}, "execute", args);
         // The result is read from the fourth slot only when the array still has four entries;
         // otherwise the empty collection built by the entry point stays as the result.
         if ( ( args != null ) && ( args.Length == 4 ) )
         {
            this.AV5SdtRolExemplares = (IGxCollection)args[3] ;
         }
         // Cleanup is reached only when the call returns normally; an exception skips it.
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
         // Clears any error code left in the context before each run.
         context.Gx_err = 0;
      }

      private int AV2ParmNroDocumento ;
      private String AV3ParmTipLeitor ;
      private String AV4ParmIndAgruparDocumentos ;
      private IGxDataStore dsDefault ;
      private Object[] args ;
      private GeneXus.Utils.IGxCollection aP3_SdtRolExemplares ;
      /// <summary>
      /// Records the item type of the collection.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSdtItemDeDocumentoParaOrdenacao ))]
      private GeneXus.Utils.IGxCollection AV5SdtRolExemplares ;
   }

}
