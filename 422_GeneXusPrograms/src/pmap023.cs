/*
 * Looks up the first content of one subfield of a document and returns it with an entity type and
 * an entity code. The document number goes to a chain of procedures: first to a type code, then to
 * that type's dictionary code, then, with the label and subfield code, to a pair of sequence
 * numbers. Only when both numbers are positive is the content fetched, so otherwise all three
 * outputs come back as empty strings. `execute` copies its arguments into fields, runs
 * `initialize` and then `executePrivate`, and copies the result fields back out. `executeSubmit`
 * runs the same work on a fresh instance on a thread-pool thread.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus;
using System;
using System.Threading;
namespace GeneXus.Programs
{
   public class pmap023 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores. IsMain is true, so cleanup also
      /// closes the connections.
      /// </summary>
      public pmap023( )
      {
         DisconnectAtCleanup = true;
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Entry used from another program. It works on a clone of the caller's context, and IsMain
      /// is false, so cleanup leaves the connections open.
      /// </summary>
      public pmap023( IGxContext context )
      {
         DisconnectAtCleanup = true;
         this.context = context.UtlClone();
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The outputs are set to empty strings before `initialize`, and `executePrivate` clears them
      /// again. A run that skips the lookup therefore still returns empty strings.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           string aP1_DicNroEtiq ,
                           string aP2_DisCodSubc ,
                           out string aP3_ValConteudo ,
                           out string aP4_DisTipEntidade ,
                           out string aP5_CodEntidade )
      {
         this.AV17DocNro = aP0_DocNro;
         this.AV11DicNroEtiq = aP1_DicNroEtiq;
         this.AV12DisCodSubc = aP2_DisCodSubc;
         this.AV14ValConteudo = "" ;
         this.AV19DisTipEntidade = "" ;
         this.AV20CodEntidade = "" ;
         initialize();
         executePrivate();
         aP3_ValConteudo=this.AV14ValConteudo;
         aP4_DisTipEntidade=this.AV19DisTipEntidade;
         aP5_CodEntidade=this.AV20CodEntidade;
      }

      /// <summary>
      /// The entity code is given as the return value instead of a sixth out argument.
      /// </summary>
      public string executeUdp( int aP0_DocNro ,
                                string aP1_DicNroEtiq ,
                                string aP2_DisCodSubc ,
                                out string aP3_ValConteudo ,
                                out string aP4_DisTipEntidade )
      {
         execute(aP0_DocNro, aP1_DicNroEtiq, aP2_DisCodSubc, out aP3_ValConteudo, out aP4_DisTipEntidade, out aP5_CodEntidade);
         return AV20CodEntidade ;
      }

      /// <summary>
      /// The work is set up on a new instance, so the fields of this instance are not changed by
      /// the queued run.
      /// </summary>
      public void executeSubmit( int aP0_DocNro ,
                                 string aP1_DicNroEtiq ,
                                 string aP2_DisCodSubc ,
                                 out string aP3_ValConteudo ,
                                 out string aP4_DisTipEntidade ,
                                 out string aP5_CodEntidade )
      {
         pmap023 objpmap023;
         objpmap023 = new pmap023();
         objpmap023.AV17DocNro = aP0_DocNro;
         objpmap023.AV11DicNroEtiq = aP1_DicNroEtiq;
         objpmap023.AV12DisCodSubc = aP2_DisCodSubc;
         objpmap023.AV14ValConteudo = "" ;
         objpmap023.AV19DisTipEntidade = "" ;
         objpmap023.AV20CodEntidade = "" ;
         objpmap023.context.SetSubmitInitialConfig(context);
         objpmap023.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objpmap023);
         aP3_ValConteudo=this.AV14ValConteudo;
         aP4_DisTipEntidade=this.AV19DisTipEntidade;
         aP5_CodEntidade=this.AV20CodEntidade;
      }

      /// <summary>
      /// Runs on a pool thread. Any exception from the queued work is written to the event log
      /// instead of reaching the caller.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap023)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Cleared here as well as in `execute`, so the submitted path also starts with empty
         // outputs.
         AV20CodEntidade = "";
         AV19DisTipEntidade = "";
         AV14ValConteudo = "";
         new retornatipodedocumento(context ).execute(  AV17DocNro, out  AV26TidCod) ;
         // The dictionary code is taken from the document's type code. The second out value is
         // received but not read again in this class.
         new retornacodigodicionariomarcdotipodocumento(context ).execute(  AV26TidCod, out  AV18TidCodDici, out  AV27TidCodArtigosDicionarioMarc) ;
         new pmap092(context ).execute(  AV18TidCodDici,  AV11DicNroEtiq,  AV12DisCodSubc, out  AV25DicNroSequencia, out  AV24DisNroSequenciaSubcampo) ;
         // Both sequence numbers must be greater than zero to continue. For example, a result of
         // (3, 0) skips the fetch and leaves every output empty.
         if ( (AV25DicNroSequencia>0) && (AV24DisNroSequenciaSubcampo>0) )
         {
            // Item and article are both passed as 0 to the content lookup.
            AV22CedNroItem = 0;
            AV23CedNroArtigo = 0;
            new retornaprimeiroconteudodesubcampo(context ).execute(  AV17DocNro,  AV22CedNroItem,  AV23CedNroArtigo,  AV25DicNroSequencia,  AV24DisNroSequenciaSubcampo, out  AV19DisTipEntidade, out  AV20CodEntidade, out  AV14ValConteudo) ;
         }
         // Cleanup is called from inside `executePrivate`, so it runs on both the direct path and
         // the queued path.
         this.cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone instance, before the application exit.
      /// </summary>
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

      /// <summary>
      /// Resets the intermediate lookup codes and the context error code. It must run before
      /// `executePrivate`.
      /// </summary>
      public override void initialize( )
      {
         AV26TidCod = "";
         AV18TidCodDici = "";
         AV27TidCodArtigosDicionarioMarc = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV25DicNroSequencia ;
      private short AV24DisNroSequenciaSubcampo ;
      private short AV23CedNroArtigo ;
      private int AV17DocNro ;
      private int AV22CedNroItem ;
      private string AV11DicNroEtiq ;
      private string AV12DisCodSubc ;
      private string AV20CodEntidade ;
      private string AV19DisTipEntidade ;
      private string AV26TidCod ;
      private string AV18TidCodDici ;
      private string AV27TidCodArtigosDicionarioMarc ;
      private string AV14ValConteudo ;
      private string aP3_ValConteudo ;
      private string aP4_DisTipEntidade ;
      private string aP5_CodEntidade ;
   }

}
