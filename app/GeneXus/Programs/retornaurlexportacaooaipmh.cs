/*
 * Builds a URL by appending a fixed page name to a web application address, picking the suffix
 * from a language code. executePrivate gets the address from pgsp209, hands it by reference to
 * pgsp191 (which may change it), then gets the language code from retornalinguagem. The result is
 * stored in AV11ParmCodUrlOaiPmh, which execute copies to its out parameter.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Procedure;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Metadata;
   public class retornaurlexportacaooaipmh : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context, and IsMain makes cleanup close that
      /// context's connections.
      /// </summary>
      public retornaurlexportacaooaipmh( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo")  ;
      }

      /// <summary>
      /// Used when called from another procedure; it shares the caller's context, so cleanup leaves
      /// the connections open.
      /// </summary>
      public retornaurlexportacaooaipmh( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result field is reset and initialize runs before executePrivate, so no value from an
      /// earlier run leaks into this one.
      /// </summary>
      public void execute( out string aP0_ParmCodUrlOaiPmh )
      {
         this.AV11ParmCodUrlOaiPmh = "" ;
         initialize();
         executePrivate();
         aP0_ParmCodUrlOaiPmh=this.AV11ParmCodUrlOaiPmh;
      }

      public string executeUdp( )
      {
         execute(out aP0_ParmCodUrlOaiPmh);
         return AV11ParmCodUrlOaiPmh ;
      }

      public void executeSubmit( out string aP0_ParmCodUrlOaiPmh )
      {
         retornaurlexportacaooaipmh objretornaurlexportacaooaipmh;
         objretornaurlexportacaooaipmh = new retornaurlexportacaooaipmh();
         objretornaurlexportacaooaipmh.AV11ParmCodUrlOaiPmh = "" ;
         objretornaurlexportacaooaipmh.context.SetSubmitInitialConfig(context);
         objretornaurlexportacaooaipmh.initialize();
         // A separate instance runs on a pool thread with the caller's culture, so this call
         // returns before the URL is built.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretornaurlexportacaooaipmh);
         aP0_ParmCodUrlOaiPmh=this.AV11ParmCodUrlOaiPmh;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaurlexportacaooaipmh)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         new pgsp209(context ).execute( out  AV9EndAplicacaoNaWeb) ;
         new pgsp191(context ).execute(  ref AV9EndAplicacaoNaWeb) ;
         new retornalinguagem(context ).execute( out  AV10CodLinguagem) ;
         // Only an exact "JAVA" drops the extension; any other code, empty included, gets ".aspx".
         // For example, "  base/ " is trimmed to "base/", giving "base/evsalin" for JAVA and
         // "base/evsalin.aspx" otherwise.
         if ( StringUtil.StrCmp(AV10CodLinguagem, "JAVA") == 0 )
         {
            AV11ParmCodUrlOaiPmh = StringUtil.Trim( AV9EndAplicacaoNaWeb) + "evsalin";
         }
         else
         {
            AV11ParmCodUrlOaiPmh = StringUtil.Trim( AV9EndAplicacaoNaWeb) + "evsalin.aspx";
         }
         // Runs at the end of every call and ends with exitApplication.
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
         AV9EndAplicacaoNaWeb = "";
         AV10CodLinguagem = "";
         context.Gx_err = 0;
      }

      private string AV11ParmCodUrlOaiPmh ;
      private string AV9EndAplicacaoNaWeb ;
      private string AV10CodLinguagem ;
      private string aP0_ParmCodUrlOaiPmh ;
   }

}
