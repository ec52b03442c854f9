/*
 * Forwards a document number, a reader type and a grouping indicator to the procedure class
 * aretornastatusdoexemplar, which ClassLoader.Execute finds and runs by name at run time. It
 * returns the collection of SdtSdtItemDeDocumentoParaOrdenacao items that call produces. execute
 * and executeUdp store the inputs, create an empty collection, reset the error code and call
 * executePrivate; executeSubmit does the same on a fresh instance queued to a pool thread. The
 * collection in slot 3 of args is read back after the call, so the result is whatever that slot
 * holds when the invoked method returns.
 */
using System;
using Microsoft.VisualBasic;
using System.Threading;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Security;
namespace GeneXus.Programs {
	public class retornastatusdoexemplar : GXProcedure
   {
      public retornastatusdoexemplar( )
      {
         // This constructor owns its context, so cleanup closes connections only for instances
         // built here.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public retornastatusdoexemplar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

		public GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao> executeUdp( int aP0_ParmNroDocumento ,
                                                                              string aP1_ParmTipLeitor ,
                                                                              string aP2_ParmIndAgruparDocumentos )
      {
         execute(aP0_ParmNroDocumento, aP1_ParmTipLeitor, aP2_ParmIndAgruparDocumentos, out aP3_SdtRolExemplares);
         return AV5SdtRolExemplares ;
      }

      public void executeSubmit( int aP0_ParmNroDocumento ,
                                 string aP1_ParmTipLeitor ,
                                 string aP2_ParmIndAgruparDocumentos ,
                                 out GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao> aP3_SdtRolExemplares )
      {
         retornastatusdoexemplar objretornastatusdoexemplar;
         objretornastatusdoexemplar = new retornastatusdoexemplar();
         objretornastatusdoexemplar.AV2ParmNroDocumento = aP0_ParmNroDocumento;
         objretornastatusdoexemplar.AV3ParmTipLeitor = aP1_ParmTipLeitor;
         objretornastatusdoexemplar.AV4ParmIndAgruparDocumentos = aP2_ParmIndAgruparDocumentos;
         // The collection is created with its item type name and the Multiacervo namespace before
         // the run, so the callee receives a ready collection.
         objretornastatusdoexemplar.AV5SdtRolExemplares = new GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao>( context, "SdtItemDeDocumentoParaOrdenacao", "Multiacervo") ;
         objretornastatusdoexemplar.context.SetSubmitInitialConfig(context);
         objretornastatusdoexemplar.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objretornastatusdoexemplar);
         aP3_SdtRolExemplares=this.AV5SdtRolExemplares;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((retornastatusdoexemplar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      public void execute( int aP0_ParmNroDocumento ,
                           string aP1_ParmTipLeitor ,
                           string aP2_ParmIndAgruparDocumentos ,
                           out GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao> aP3_SdtRolExemplares )
      {
         this.AV2ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV3ParmTipLeitor = aP1_ParmTipLeitor;
         this.AV4ParmIndAgruparDocumentos = aP2_ParmIndAgruparDocumentos;
         this.AV5SdtRolExemplares = new GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao>( context, "SdtItemDeDocumentoParaOrdenacao", "Multiacervo") ;
         initialize();
         executePrivate();
         aP3_SdtRolExemplares=this.AV5SdtRolExemplares;
      }

      private void executePrivate( )
      {
         // The argument order must match the execute method of the loaded class: number, reader
         // type, grouping indicator, then the result collection.
         args = new Object[] {AV2ParmNroDocumento, AV3ParmTipLeitor, AV4ParmIndAgruparDocumentos, AV5SdtRolExemplares} ;
         // The loaded class is built with this context as its only constructor argument, so it
         // works within the same context as this procedure.
         ClassLoader.Execute("aretornastatusdoexemplar", "GeneXus.Programs", "aretornastatusdoexemplar", new Object[] {context }, "execute", args);
         // If args is null or does not hold four items, AV5SdtRolExemplares keeps the empty
         // collection created before the run.
         if ( ( args != null ) && ( args.Length == 4 ) )
         {
            // Reading slot 3 back picks up a replacement collection if the callee assigned one to
            // its out parameter.
            AV5SdtRolExemplares = (GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao>)(args[3]) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // This cleanup closes connections for a standalone instance but, unlike the other
         // procedures here, does not call exitApplication.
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
         context.Gx_err = 0;
      }

      private int AV2ParmNroDocumento ;
      private string AV3ParmTipLeitor ;
      private string AV4ParmIndAgruparDocumentos ;
      private IGxDataStore dsDefault ;
      private Object[] args ;
      private GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao> aP3_SdtRolExemplares ;
      private GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao> AV5SdtRolExemplares ;
   }

}
