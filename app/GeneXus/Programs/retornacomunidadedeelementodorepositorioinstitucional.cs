/*
 * Finds the community that holds a repository element. Given an element number, it asks another
 * procedure for the element's superior structure and scans that list in order. It returns the
 * Numero of the first entry whose Tipo is "COM", or 0 when no entry matches or the list is empty.
 * Callers can use execute for an out parameter, executeUdp for a return value, or executeSubmit to
 * run the lookup on a pool thread with a new instance. On every path, initialize runs before
 * executePrivate, and executePrivate ends by calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.Cursors;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Notifications.MobilePush;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Server.ApplicationInterface;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Linq;
namespace GeneXus.Programs {
   public class retornacomunidadedeelementodorepositorioinstitucional : GXProcedure
   {
      /// <summary>
      /// Standalone use: it builds its own context and data stores and sets IsMain, so cleanup will
      /// close the connections this instance opened.
      /// </summary>
      public retornacomunidadedeelementodorepositorioinstitucional( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another procedure calls this one. The caller's context is shared and IsMain
      /// stays false, so cleanup leaves the caller's connections open.
      /// </summary>
      public retornacomunidadedeelementodorepositorioinstitucional( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_ParmNroElemento ,
                           out int aP1_ParmNroSequenciaDaComunidade )
      {
         this.AV8ParmNroElemento = aP0_ParmNroElemento;
         this.AV13ParmNroSequenciaDaComunidade = 0 ;
         initialize();
         executePrivate();
         aP1_ParmNroSequenciaDaComunidade=this.AV13ParmNroSequenciaDaComunidade;
      }

      public int executeUdp( int aP0_ParmNroElemento )
      {
         // The out argument goes into a private field. The value returned is the instance variable
         // that executePrivate set.
         execute(aP0_ParmNroElemento, out aP1_ParmNroSequenciaDaComunidade);
         return AV13ParmNroSequenciaDaComunidade ;
      }

      public void executeSubmit( int aP0_ParmNroElemento ,
                                 out int aP1_ParmNroSequenciaDaComunidade )
      {
         retornacomunidadedeelementodorepositorioinstitucional objretornacomunidadedeelementodorepositorioinstitucional;
         objretornacomunidadedeelementodorepositorioinstitucional = new retornacomunidadedeelementodorepositorioinstitucional();
         objretornacomunidadedeelementodorepositorioinstitucional.AV8ParmNroElemento = aP0_ParmNroElemento;
         objretornacomunidadedeelementodorepositorioinstitucional.AV13ParmNroSequenciaDaComunidade = 0 ;
         // The new instance takes its submit configuration from this context before initialize
         // builds its collection and item on it.
         objretornacomunidadedeelementodorepositorioinstitucional.context.SetSubmitInitialConfig(context);
         objretornacomunidadedeelementodorepositorioinstitucional.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretornacomunidadedeelementodorepositorioinstitucional);
         aP1_ParmNroSequenciaDaComunidade=this.AV13ParmNroSequenciaDaComunidade;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornacomunidadedeelementodorepositorioinstitucional)stateInfo).executePrivate();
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
         // The collection is passed by ref and filled by the called procedure, which shares this
         // context.
         new retornaestruturasuperiordeelementodorepositorioinstitucional(context ).execute(  AV8ParmNroElemento, ref  AV9SdtRolElementosSuperioresRepositorioInstitucional) ;
         AV13ParmNroSequenciaDaComunidade = 0;
         AV16GXV1 = 1;
         // Item is 1-based here, so the index runs from 1 to Count inclusive. When Count is 0 the
         // loop body never runs and the result stays 0.
         while ( AV16GXV1 <= AV9SdtRolElementosSuperioresRepositorioInstitucional.Count )
         {
            AV10SdtItemElementoSuperioresRepositorioInstitucional = ((SdtSdtElementosRepositorioInstitucional)AV9SdtRolElementosSuperioresRepositorioInstitucional.Item(AV16GXV1));
            // For example, with entries whose Tipo is "SUB", "COM", "COM" and whose Numero is 7,
            // 4, 2, the second entry matches and 4 is returned. The break means later entries are
            // never examined.
            if ( StringUtil.StrCmp(AV10SdtItemElementoSuperioresRepositorioInstitucional.gxTpr_Tipo, "COM") == 0 )
            {
               AV13ParmNroSequenciaDaComunidade = AV10SdtItemElementoSuperioresRepositorioInstitucional.gxTpr_Numero;
               break;
            }
            AV16GXV1 = (int)(AV16GXV1+1);
         }
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections.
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
         // Each run gets a new collection and item and a reset error code, so nothing carries over
         // from an earlier execution.
         AV9SdtRolElementosSuperioresRepositorioInstitucional = new GXBaseCollection<SdtSdtElementosRepositorioInstitucional>( context, "SdtElementosRepositorioInstitucional", "Multiacervo");
         AV10SdtItemElementoSuperioresRepositorioInstitucional = new SdtSdtElementosRepositorioInstitucional(context);
         context.Gx_err = 0;
      }

      private int AV8ParmNroElemento ;
      private int AV13ParmNroSequenciaDaComunidade ;
      private int AV16GXV1 ;
      private int aP1_ParmNroSequenciaDaComunidade ;
      private GXBaseCollection<SdtSdtElementosRepositorioInstitucional> AV9SdtRolElementosSuperioresRepositorioInstitucional ;
      private SdtSdtElementosRepositorioInstitucional AV10SdtItemElementoSuperioresRepositorioInstitucional ;
   }

}
