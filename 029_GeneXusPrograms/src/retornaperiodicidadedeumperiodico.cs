/*
 * Returns a one-character periodicity code for a document number. It reads the document's field
 * 008 through retornacampo008dedocumento and splits it with desfrangalhacampo008dedocumento into a
 * collection of entries. The code is the first character of the ninth entry's key, and a blank
 * result is replaced by "|".
 */
using System;

using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;

namespace GeneXus.Programs
{
   public class retornaperiodicidadedeumperiodico : GXProcedure
   {
      public retornaperiodicidadedeumperiodico( )
      {
         context = (IGxContext)( new GxContext( ) ) ;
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
      /// Clears the output, initializes the working fields and runs synchronously, then copies the
      /// code back.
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
      /// Returns the code directly. The out value is written to the field aP1_ParmCodPeriodicidade.
      /// </summary>
      public String executeUdp( int aP0_ParmNroDocumento )
      {
         execute(aP0_ParmNroDocumento, out aP1_ParmCodPeriodicidade);
         return AV8ParmCodPeriodicidade ;
      }

      /// <summary>
      /// Runs a separate instance on a pool thread without waiting. The out value below is read
      /// from this instance, so it stays as it was before the call.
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
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objretornaperiodicidadedeumperiodico);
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
         // The split needs both the document number and the raw field value, so the read has to
         // come first.
         new retornacampo008dedocumento(context ).execute(  AV9ParmNroDocumento, out  AV10ValCampo008) ;
         new desfrangalhacampo008dedocumento(context ).execute(  AV9ParmNroDocumento,  AV10ValCampo008, out  AV36SdtRolEntradasCampo008) ;
         // Only the first character of the ninth entry's key is kept.
         AV8ParmCodPeriodicidade = StringUtil.Substring( ((SdtSdtTrabalhoEntidadeAlfanumerica)AV36SdtRolEntradasCampo008.Item(9)).gxTpr_Chave, 1, 1) ;
         // RTrim makes a value of spaces alone count as blank. Example: " " becomes "|".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ParmCodPeriodicidade)) )
         {
            AV8ParmCodPeriodicidade = "|" ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseOpenCursors();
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
      /// Resets the field value and the entry collection before each run.
      /// </summary>
      public override void initialize( )
      {
         AV10ValCampo008 = "" ;
         AV36SdtRolEntradasCampo008 = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo");
         context.Gx_err = 0;
      }

      private int AV9ParmNroDocumento ;
      private string AV8ParmCodPeriodicidade ;
      private string AV10ValCampo008 ;
      private string aP1_ParmCodPeriodicidade ;
      private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> AV36SdtRolEntradasCampo008 ;
   }

}
