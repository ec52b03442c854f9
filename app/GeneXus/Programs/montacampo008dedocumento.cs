/*
 * Builds one fixed-width text field of up to 40 characters from an ordered list of entries, each
 * giving a width in Conteudo and a value in Chave. execute runs the build in the caller's thread
 * and returns the field through its out parameter. executeSubmit instead queues the build on the
 * thread pool. cleanup always runs last and closes connections only when the procedure owns its
 * context.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System.Data.Common;


namespace GeneXus.Programs {
   public class montacampo008dedocumento : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone use creates and owns a new context, so IsMain is true and cleanup later closes
      /// its connections.
      /// </summary>
      public montacampo008dedocumento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public montacampo008dedocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_ParmValCampo008 ,
                           GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> aP1_SdtRolEntradasCampo008 )
      {
         this.AV16ParmValCampo008 = "" ;
         this.AV35SdtRolEntradasCampo008 = aP1_SdtRolEntradasCampo008;
         initialize();
         executePrivate();
         aP0_ParmValCampo008=this.AV16ParmValCampo008;
      }

      public void executeSubmit( out string aP0_ParmValCampo008 ,
                                 GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> aP1_SdtRolEntradasCampo008 )
      {
         montacampo008dedocumento objmontacampo008dedocumento;
         objmontacampo008dedocumento = new montacampo008dedocumento();
         objmontacampo008dedocumento.AV16ParmValCampo008 = "" ;
         objmontacampo008dedocumento.AV35SdtRolEntradasCampo008 = aP1_SdtRolEntradasCampo008;
         objmontacampo008dedocumento.context.SetSubmitInitialConfig(context);
         objmontacampo008dedocumento.initialize();
         // The copy runs on a pool thread; any exception from executePrivate is written to the
         // event log rather than thrown to the caller.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objmontacampo008dedocumento);
         aP0_ParmValCampo008=this.AV16ParmValCampo008;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((montacampo008dedocumento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         AV16ParmValCampo008 = "" ;
         AV36TamanhoAnterior = 0 ;
         AV41GXV1 = 1;
         // GXV1 walks the collection with 1-based indexes.
         while ( AV41GXV1 <= AV35SdtRolEntradasCampo008.Count )
         {
            AV34SdtItemEntradaCampo008 = ((SdtSdtTrabalhoEntidadeAlfanumerica)AV35SdtRolEntradasCampo008.Item(AV41GXV1));
            // Conteudo is parsed as a number with "." as decimal point and used as this entry's
            // width.
            AV37TamanhoEntrada = (short)(NumberUtil.Val( AV34SdtItemEntradaCampo008.gxTpr_Conteudo, "."));
            // Keeps the first TamanhoAnterior characters built so far, appends at most
            // TamanhoEntrada characters of Chave, then pads with 40 spaces. Widths 3 and 2 with
            // keys "ABCDE" and "XY" give "ABC" plus padding, then "ABCXY" plus padding.
            AV16ParmValCampo008 = StringUtil.Substring( AV16ParmValCampo008, 1, AV36TamanhoAnterior) + StringUtil.Substring( AV34SdtItemEntradaCampo008.gxTpr_Chave, 1, AV37TamanhoEntrada) + StringUtil.Space( 40);
            AV36TamanhoAnterior = (short)(AV36TamanhoAnterior+AV37TamanhoEntrada);
            AV41GXV1 = (int)(AV41GXV1+1);
         }
         // Cuts the result to 40 characters, so widths summing past 40 are truncated.
         AV16ParmValCampo008 = StringUtil.Substring( AV16ParmValCampo008, 1, 40);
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
         // Gives the loop item an object bound to this context before the loop starts.
         AV34SdtItemEntradaCampo008 = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
         context.Gx_err = 0;
      }

      private short AV36TamanhoAnterior ;
      private short AV37TamanhoEntrada ;
      private int AV41GXV1 ;
      private string AV16ParmValCampo008 ;
      private string aP0_ParmValCampo008 ;
      private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> AV35SdtRolEntradasCampo008 ;
      private SdtSdtTrabalhoEntidadeAlfanumerica AV34SdtItemEntradaCampo008 ;
   }

}
