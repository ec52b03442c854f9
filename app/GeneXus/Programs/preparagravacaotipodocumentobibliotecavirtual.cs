/*
 * Turns an integration type number into a fixed document-type code and description. Only for the
 * values 10, 11 and 5 does it pass these, with four "N" flags, to inseretipodocumento. execute
 * runs the work on the calling thread, and executeSubmit runs it on a thread-pool thread using a
 * fresh instance. initialize has to run before executePrivate, and executePrivate always finishes
 * by calling cleanup.
 */
namespace GeneXus.Programs {
   using System;
   using System.Threading;
   using System.Data.Common;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class preparagravacaotipodocumentobibliotecavirtual : GXProcedure
   {
      public preparagravacaotipodocumentobibliotecavirtual( )
      {
         // A standalone run creates its own context and sets IsMain, so cleanup will close that
         // context's connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public preparagravacaotipodocumentobibliotecavirtual( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( short aP0_ParmTipIntegracao )
      {
         this.AV10ParmTipIntegracao = aP0_ParmTipIntegracao;
         initialize();
         executePrivate();
      }

      public void executeSubmit( short aP0_ParmTipIntegracao )
      {
         preparagravacaotipodocumentobibliotecavirtual objpreparagravacaotipodocumentobibliotecavirtual;
         objpreparagravacaotipodocumentobibliotecavirtual = new preparagravacaotipodocumentobibliotecavirtual();
         objpreparagravacaotipodocumentobibliotecavirtual.AV10ParmTipIntegracao = aP0_ParmTipIntegracao;
         objpreparagravacaotipodocumentobibliotecavirtual.context.SetSubmitInitialConfig(context);
         objpreparagravacaotipodocumentobibliotecavirtual.initialize();
         // The pool thread runs executePrivate on the new instance passed as state, not on this
         // one, so this object's fields are never touched by it.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpreparagravacaotipodocumentobibliotecavirtual);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((preparagravacaotipodocumentobibliotecavirtual)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Reset first, so that only the three recognised values lead to an insert; for example, 7
         // matches no branch, nothing is inserted, and cleanup still runs.
         AV19IndDeveInserir = false;
         // The three checks are separate ifs, but since their values are distinct, at most one
         // branch can match.
         if ( AV10ParmTipIntegracao == 10 )
         {
            AV19IndDeveInserir = true;
            AV11TidCod = "V01";
            AV20TidDes = "Biblioteca Virtual Pelvidor";
         }
         if ( AV10ParmTipIntegracao == 11 )
         {
            AV19IndDeveInserir = true;
            AV11TidCod = "V02";
            AV20TidDes = "Biblioteca Virtual Minha Biblioteca";
         }
         if ( AV10ParmTipIntegracao == 5 )
         {
            AV19IndDeveInserir = true;
            AV11TidCod = "V03";
            AV20TidDes = "Biblioteca Virtual Pearson";
         }
         if ( AV19IndDeveInserir )
         {
            // All three document types are inserted with the same four "N" flags; only the code
            // and description differ.
            AV21TidIndExigeExemplar = "N";
            AV22IndPermiteCadastrarExemplar = "N";
            AV23IndModoPublicacao = "N";
            AV24IndNroTombo = "N";
            new inseretipodocumento(context ).execute(  AV11TidCod,  AV20TidDes,  AV21TidIndExigeExemplar,  AV22IndPermiteCadastrarExemplar,  AV23IndModoPublicacao,  AV24IndNroTombo) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this procedure owns its context.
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
         // Clears the strings left over from any earlier run and sets the context error code to
         // zero before any work starts.
         AV11TidCod = "";
         AV20TidDes = "";
         AV21TidIndExigeExemplar = "";
         AV22IndPermiteCadastrarExemplar = "";
         AV23IndModoPublicacao = "";
         AV24IndNroTombo = "";
         context.Gx_err = 0;
      }

      private short AV10ParmTipIntegracao ;
      private string AV11TidCod ;
      private string AV20TidDes ;
      private string AV21TidIndExigeExemplar ;
      private string AV22IndPermiteCadastrarExemplar ;
      private string AV23IndModoPublicacao ;
      private string AV24IndNroTombo ;
      private bool AV19IndDeveInserir ;
   }

}
