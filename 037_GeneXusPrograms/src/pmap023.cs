/*
 * Looks up the first stored content of one subfield for a record identified by AV17DocNro,
 * chaining four other procedures on the same context. The record number gives a type code, the
 * type code gives a dictionary code, and pmap092 turns that code plus the tag and subfield codes
 * into two sequence numbers. Only when both sequence numbers are positive is the content read,
 * which fills the three outputs. Inputs live in fields set by execute, initialize resets the
 * working codes, and executePrivate runs the chain and then cleans up.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pmap023 : GXProcedure
   {
      /// <summary>
      /// Standalone use creates its own context and loads the data stores; IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public pmap023( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested use works on a clone of the caller's context; IsMain false keeps cleanup from
      /// closing the connections.
      /// </summary>
      public pmap023( IGxContext context )
      {
         DisconnectAtCleanup = true;
         this.context = context.UtlClone() ;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The outputs start as empty strings, so a lookup that stops early returns "", "" and "".
      /// initialize must run before executePrivate because it resets the working type and
      /// dictionary codes.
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
      /// Runs execute and also returns the last output, AV20CodEntidade, as the method result.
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
      /// Runs a fresh instance on the thread pool. The out parameters are copied from this
      /// instance's fields, not from objpmap023.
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
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch)),objpmap023);
         aP3_ValConteudo=this.AV14ValConteudo;
         aP4_DisTipEntidade=this.AV19DisTipEntidade;
         aP5_CodEntidade=this.AV20CodEntidade;
      }

      /// <summary>
      /// An exception from the queued run is written to the event log under "Design" and not
      /// rethrown.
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
         AV20CodEntidade = "";
         AV19DisTipEntidade = "";
         AV14ValConteudo = "";
         // Each call writes its result into a field that the next call reads, so the order of
         // these three calls is fixed.
         new retornatipodedocumento(context ).execute(  AV17DocNro, out  AV26TidCod) ;
         new retornacodigodicionariomarcdotipodocumento(context ).execute(  AV26TidCod, out  AV18TidCodDici, out  AV27TidCodArtigosDicionarioMarc) ;
         new pmap092(context ).execute(  AV18TidCodDici,  AV11DicNroEtiq,  AV12DisCodSubc, out  AV25DicNroSequencia, out  AV24DisNroSequenciaSubcampo) ;
         // If pmap092 returns 0 for either sequence number, the read is skipped and all three
         // outputs stay "".
         if ( ( AV25DicNroSequencia > 0 ) && ( AV24DisNroSequenciaSubcampo > 0 ) )
         {
            // Item and article numbers are always passed as 0 to the content lookup.
            AV22CedNroItem = 0;
            AV23CedNroArtigo = 0;
            new retornaprimeiroconteudodesubcampo(context ).execute(  AV17DocNro,  AV22CedNroItem,  AV23CedNroArtigo,  AV25DicNroSequencia,  AV24DisNroSequenciaSubcampo, out  AV19DisTipEntidade, out  AV20CodEntidade, out  AV14ValConteudo) ;
         }
         this.cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain); exitApplication
      /// runs in either case.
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
      /// Clears the three working codes and the context error flag before each run.
      /// </summary>
      public override void initialize( )
      {
         AV26TidCod = "";
         AV18TidCodDici = "";
         AV27TidCodArtigosDicionarioMarc = "";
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
