/*
 * Returns a one-character periodicity code for a document number. It fetches the document's
 * field-008 text with retornacampo008dedocumento, and desfrangalhacampo008dedocumento splits that
 * text into a collection of key entries. The first character of the Chave of the entry at Item(9)
 * becomes the result, with "|" substituted when that character is blank.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using System.Threading;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Application;
   public class retornaperiodicidadedeumperiodico : GXProcedure
   {
      public retornaperiodicidadedeumperiodico( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaperiodicidadedeumperiodico( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// AV8ParmCodPeriodicidade starts as "" so a stale code from an earlier run is never
      /// returned.
      /// </summary>
      public void execute( int aP0_ParmNroDocumento ,
                           out String aP1_ParmCodPeriodicidade )
      {
         this.AV9ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV8ParmCodPeriodicidade = "" ;
         initialize();
         executePrivate();
         aP1_ParmCodPeriodicidade=this.AV8ParmCodPeriodicidade;
      }

      /// <summary>
      /// Same as execute but returns the code directly.
      /// </summary>
      public String executeUdp( int aP0_ParmNroDocumento )
      {
         execute(aP0_ParmNroDocumento, out aP1_ParmCodPeriodicidade);
         return AV8ParmCodPeriodicidade ;
      }

      /// <summary>
      /// Queues the work on a new instance on the thread pool and returns without waiting.
      /// </summary>
      public void executeSubmit( int aP0_ParmNroDocumento ,
                                 out String aP1_ParmCodPeriodicidade )
      {
         retornaperiodicidadedeumperiodico objretornaperiodicidadedeumperiodico;
         objretornaperiodicidadedeumperiodico = new retornaperiodicidadedeumperiodico();
         objretornaperiodicidadedeumperiodico.AV9ParmNroDocumento = aP0_ParmNroDocumento;
         objretornaperiodicidadedeumperiodico.AV8ParmCodPeriodicidade = "" ;
         objretornaperiodicidadedeumperiodico.context.SetSubmitInitialConfig(context);
         objretornaperiodicidadedeumperiodico.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaperiodicidadedeumperiodico);
         aP1_ParmCodPeriodicidade=this.AV8ParmCodPeriodicidade;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaperiodicidadedeumperiodico)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Both helper procedures run in this context, so they share its connections.
         new retornacampo008dedocumento(context ).execute(  AV9ParmNroDocumento, out  AV10ValCampo008) ;
         // The document number is passed again alongside the field text; the collection comes back
         // through the out parameter.
         new desfrangalhacampo008dedocumento(context ).execute(  AV9ParmNroDocumento,  AV10ValCampo008, out  AV36SdtRolEntradasCampo008) ;
         // Takes one character starting at position 1 of the entry's Chave.
         AV8ParmCodPeriodicidade = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV36SdtRolEntradasCampo008.Item(9)).gxTpr_Chave, 1, 1);
         // RTrim makes an all-space character count as empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ParmCodPeriodicidade)) )
         {
            // "|" is returned in place of a blank code, so callers always get one non-space
            // character.
            AV8ParmCodPeriodicidade = "|";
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
         AV10ValCampo008 = "";
         // Created before each run so the field-008 helper always has a collection to return.
         AV36SdtRolEntradasCampo008 = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo");
         context.Gx_err = 0;
      }

      private int AV9ParmNroDocumento ;
      private string AV8ParmCodPeriodicidade ;
      private string AV10ValCampo008 ;
      private String aP1_ParmCodPeriodicidade ;
      private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> AV36SdtRolEntradasCampo008 ;
   }

}
