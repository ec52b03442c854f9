/*
 * Decides whether a loan may be renewed again by comparing the renewals already made against two
 * limits, one for the loan category and one for the reader type, all fetched from
 * retornaquantidadesefetuadasepermitidasderenovacoes. The caller passes the tombo number,
 * depository unit code and reader type code. execute copies them into fields, runs the check and
 * returns a flag plus a message: "S" when a limit is reached, "N" otherwise. executeSubmit runs
 * the same check on a fresh instance on a thread pool thread.
 */
namespace GeneXus.Programs {
   using System;
   using Microsoft.VisualBasic;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Programs;
   public class validaquantidaderenovacoes : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and data stores and marks itself main, so cleanup
      /// closes its connections.
      /// </summary>
      public validaquantidaderenovacoes( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested use shares the caller's context, and IsMain false keeps cleanup from closing the
      /// caller's connections.
      /// </summary>
      public validaquantidaderenovacoes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_ParmNroTombo ,
                           short aP1_ParmCodUnidadeDepositaria ,
                           string aP2_ParmCodTipLeitor ,
                           out string aP3_TemErro ,
                           out string aP4_Gx_msg )
      {
         this.AV12ParmNroTombo = aP0_ParmNroTombo;
         this.AV11ParmCodUnidadeDepositaria = aP1_ParmCodUnidadeDepositaria;
         this.AV10ParmCodTipLeitor = aP2_ParmCodTipLeitor;
         // The outputs are reset before the check, so Gx_msg stays empty when no limit is reached.
         this.AV14TemErro = "" ;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP3_TemErro=this.AV14TemErro;
         aP4_Gx_msg=this.Gx_msg;
      }

      public string executeUdp( int aP0_ParmNroTombo ,
                                short aP1_ParmCodUnidadeDepositaria ,
                                string aP2_ParmCodTipLeitor ,
                                out string aP3_TemErro )
      {
         // Forwards to execute with the aP4_Gx_msg field as the message slot, then returns the
         // message that execute left in Gx_msg, while the flag comes back through aP3_TemErro.
         execute(aP0_ParmNroTombo, aP1_ParmCodUnidadeDepositaria, aP2_ParmCodTipLeitor, out aP3_TemErro, out aP4_Gx_msg);
         return Gx_msg ;
      }

      public void executeSubmit( int aP0_ParmNroTombo ,
                                 short aP1_ParmCodUnidadeDepositaria ,
                                 string aP2_ParmCodTipLeitor ,
                                 out string aP3_TemErro ,
                                 out string aP4_Gx_msg )
      {
         validaquantidaderenovacoes objvalidaquantidaderenovacoes;
         // The queued work runs on its own instance so its fields stay apart from this one, and
         // SetSubmitInitialConfig seeds its context from the caller's.
         objvalidaquantidaderenovacoes = new validaquantidaderenovacoes();
         objvalidaquantidaderenovacoes.AV12ParmNroTombo = aP0_ParmNroTombo;
         objvalidaquantidaderenovacoes.AV11ParmCodUnidadeDepositaria = aP1_ParmCodUnidadeDepositaria;
         objvalidaquantidaderenovacoes.AV10ParmCodTipLeitor = aP2_ParmCodTipLeitor;
         objvalidaquantidaderenovacoes.AV14TemErro = "" ;
         objvalidaquantidaderenovacoes.Gx_msg = "" ;
         objvalidaquantidaderenovacoes.context.SetSubmitInitialConfig(context);
         objvalidaquantidaderenovacoes.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objvalidaquantidaderenovacoes);
         aP3_TemErro=this.AV14TemErro;
         aP4_Gx_msg=this.Gx_msg;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((validaquantidaderenovacoes)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // An exception on the pool thread is written to the event log instead of being
            // rethrown, since no caller waits on that thread.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Fills three counts: renewals allowed for the loan category, renewals allowed for the
         // reader type, and renewals already made.
         new retornaquantidadesefetuadasepermitidasderenovacoes(context ).execute(  AV12ParmNroTombo,  AV11ParmCodUnidadeDepositaria,  AV10ParmCodTipLeitor, out  AV8CaeQtdRenovacoesPermitidas, out  AV15TiuQtdRenovacoesPermitidas, out  AV9DvoQtdRenovacoesEfetuadas) ;
         AV14TemErro = "N" ;
         // A category limit of 999 skips this test entirely. For example, a limit of 3 with 3
         // renewals made sets "S".
         if ( AV8CaeQtdRenovacoesPermitidas != 999 )
         {
            if ( AV9DvoQtdRenovacoesEfetuadas >= AV8CaeQtdRenovacoesPermitidas )
            {
               AV14TemErro = "S" ;
               Gx_msg = "Qtd.renovações efetuadas (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9DvoQtdRenovacoesEfetuadas), 10, 0)) + ") já alcançou o limite permitido para a categoria de empréstimo." ;
            }
         }
         // The reader-type limit is checked only if the category check passed, so the message
         // names the first limit reached. Here 999 has no special meaning: a limit of 999 with 2
         // renewals made stays "N".
         if ( StringUtil.StrCmp(AV14TemErro, "N") == 0 )
         {
            if ( AV9DvoQtdRenovacoesEfetuadas >= AV15TiuQtdRenovacoesPermitidas )
            {
               AV14TemErro = "S" ;
               Gx_msg = "Qtd.renovações efetuadas (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9DvoQtdRenovacoesEfetuadas), 10, 0)) + ") já alcançou o limite permitido para o tipo de leitor." ;
            }
         }
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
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
         context.Gx_err = 0 ;
      }

      private short AV11ParmCodUnidadeDepositaria ;
      private short AV8CaeQtdRenovacoesPermitidas ;
      private short AV15TiuQtdRenovacoesPermitidas ;
      private short AV9DvoQtdRenovacoesEfetuadas ;
      private int AV12ParmNroTombo ;
      private string AV10ParmCodTipLeitor ;
      private string Gx_msg ;
      private string AV14TemErro ;
      private string aP3_TemErro ;
      private string aP4_Gx_msg ;
   }

}
