/*
 * Turns XML kept in the web session into a document item. execute clears the output and initialize
 * takes the session. executePrivate always creates a fresh item and fills it only from non-blank
 * text. cleanup closes connections only when this procedure made its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
   /// <summary>
   /// Reads the current document (the item of document kept in the web session as
   /// MultiAcervoDocumento by gravadocumentocorrente); an empty item (number 0) when there is none.
   /// </summary>
   public class ledocumentocorrente : GXProcedure
   {
      /// <summary>
      /// Used standalone, it owns a new context and loads the data stores, so IsMain makes cleanup
      /// close that context's connections.
      /// </summary>
      public ledocumentocorrente( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public ledocumentocorrente( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtSdtItemDeDocumento aP0_SdtItemDeDocumento )
      {
         this.AVSdtItemDeDocumento = null;
         initialize();
         executePrivate();
         aP0_SdtItemDeDocumento=this.AVSdtItemDeDocumento;
      }

      void executePrivate( )
      {
         AVSdtItemDeDocumento = new SdtSdtItemDeDocumento(context);
         AV2Xml = AV1Sessao.Get("MultiAcervoDocumento");
         // Text of only spaces counts as absent, so the caller gets the unfilled item instead of a
         // parse of blank XML.
         if ( StringUtil.StrCmp(StringUtil.Trim( AV2Xml), "") != 0 )
         {
            AVSdtItemDeDocumento.FromXml(AV2Xml, null, "SdtItemDeDocumento", "Multiacervo");
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         AV1Sessao = context.GetSession();
         context.Gx_err = 0;
      }

      private SdtSdtItemDeDocumento AVSdtItemDeDocumento ;
      private IGxSession AV1Sessao ;
      private string AV2Xml ;
   }

}
