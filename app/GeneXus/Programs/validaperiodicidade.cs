/*
 * Checks whether a periodicity code is one of the standard periodicities returned by
 * retornaperiodicidadespadraomarc and reports the result as a flag plus a message. executePrivate
 * starts from the failure state and scans the returned collection. On the first code match it
 * switches to success. execute returns both values through out parameters, executeUdp returns the
 * message and passes out the flag, and executeSubmit queues the check on the thread pool.
 * initialize must run before executePrivate because it creates the collection and item objects
 * that the scan uses.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Data.Common;
using System.Threading;
namespace GeneXus.Programs {
   public class validaperiodicidade : GXProcedure
   {
      /// <summary>
      /// Only an instance that owns its context sets the default theme.
      /// </summary>
      public validaperiodicidade( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// A borrowed context keeps the caller's theme, and its connections stay open after cleanup.
      /// </summary>
      public validaperiodicidade( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_ParmCodPeriodicidade ,
                           out string aP1_ParmTemErro ,
                           out string aP2_ParmMsgErro )
      {
         this.AV8ParmCodPeriodicidade = aP0_ParmCodPeriodicidade;
         this.AV10ParmTemErro = "" ;
         this.AV9ParmMsgErro = "" ;
         initialize();
         executePrivate();
         aP1_ParmTemErro=this.AV10ParmTemErro;
         aP2_ParmMsgErro=this.AV9ParmMsgErro;
      }

      /// <summary>
      /// The message comes back as the return value. Its out slot from execute is written into a
      /// private field.
      /// </summary>
      public string executeUdp( string aP0_ParmCodPeriodicidade ,
                                out string aP1_ParmTemErro )
      {
         execute(aP0_ParmCodPeriodicidade, out aP1_ParmTemErro, out aP2_ParmMsgErro);
         return AV9ParmMsgErro ;
      }

      public void executeSubmit( string aP0_ParmCodPeriodicidade ,
                                 out string aP1_ParmTemErro ,
                                 out string aP2_ParmMsgErro )
      {
         validaperiodicidade objvalidaperiodicidade;
         objvalidaperiodicidade = new validaperiodicidade();
         objvalidaperiodicidade.AV8ParmCodPeriodicidade = aP0_ParmCodPeriodicidade;
         objvalidaperiodicidade.AV10ParmTemErro = "" ;
         objvalidaperiodicidade.AV9ParmMsgErro = "" ;
         objvalidaperiodicidade.context.SetSubmitInitialConfig(context);
         objvalidaperiodicidade.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objvalidaperiodicidade);
         aP1_ParmTemErro=this.AV10ParmTemErro;
         aP2_ParmMsgErro=this.AV9ParmMsgErro;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((validaperiodicidade)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Failure is assumed first, so an empty list or no match leaves the flag at "S". For code
         // X the message reads: Periodicidade código "X" inválida.
         AV10ParmTemErro = "S";
         AV9ParmMsgErro = "Periodicidade código \""+AV8ParmCodPeriodicidade+"\" inválida";
         // Runs the lookup on the same context. The collection built in initialize is replaced by
         // the out value.
         new GeneXus.Programs.retornaperiodicidadespadraomarc(context ).execute( out  AV12SdtRolPeriodicidades);
         AV15GXV1 = 1;
         // Items are indexed from 1 up to and including Count.
         while ( AV15GXV1 <= AV12SdtRolPeriodicidades.Count )
         {
            AV11SdtItemPeriodicidades = ((SdtSdtPeriodicidades)AV12SdtRolPeriodicidades.Item(AV15GXV1));
            // The first item whose code StrCmp reports as equal ends the scan, so any later
            // duplicates are never examined.
            if ( StringUtil.StrCmp(AV8ParmCodPeriodicidade, AV11SdtItemPeriodicidades.gxTpr_Codigo) == 0 )
            {
               // Success clears the message, so callers see an empty string together with "N".
               AV10ParmTemErro = "N";
               AV9ParmMsgErro = "";
               break;
            }
            AV15GXV1 = (int)(AV15GXV1+1);
         }
         // Reached after both a match and a full scan, because break only leaves the loop.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // exitApplication is called on every run, whether or not this instance owns its context.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Starts with an empty collection so the objects exist before the lookup overwrites them.
         AV12SdtRolPeriodicidades = new GXBaseCollection<SdtSdtPeriodicidades>( context, "SdtPeriodicidades", "Multiacervo");
         AV11SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         context.Gx_err = 0;
      }

      private int AV15GXV1 ;
      private string AV8ParmCodPeriodicidade ;
      private string AV9ParmMsgErro ;
      private string AV10ParmTemErro ;
      private string aP1_ParmTemErro ;
      private string aP2_ParmMsgErro ;
      private GXBaseCollection<SdtSdtPeriodicidades> AV12SdtRolPeriodicidades ;
      private SdtSdtPeriodicidades AV11SdtItemPeriodicidades ;
   }

}
