/*
 * Looks up one stored content value of a field and subfield for a document. executePrivate chains
 * four procedures that share this object's context. The document number yields a document type,
 * the type yields a dictionary code, and that code with the tag and subfield codes yields two
 * sequence numbers. Only when both numbers are positive is the content read, giving content,
 * entity type and entity code. All three results start empty and stay empty otherwise. execute,
 * executeUdp and executeSubmit each set the inputs and run initialize before executePrivate.
 */
namespace GeneXus.Programs
{
    using GeneXus;
    using System;
    using System.Threading;
    using GeneXus.Procedure;
    using GeneXus.Utils;
    using GeneXus.Data.NTier;
    using GeneXus.Resources;
    using GeneXus.Application;
    using GeneXus.Metadata;
    using GeneXus.Cryptography;

    public class pmap023 : GXProcedure
    {
        /// <summary>
        /// Sequence numbers returned by pmap092; both must be above zero before the content lookup
        /// runs.
        /// </summary>
        private short AV25DicNroSequencia ;
        private short AV24DisNroSequenciaSubcampo ;
        /// <summary>
        /// Article and item numbers (AV23CedNroArtigo, AV22CedNroItem) passed to the content
        /// lookup; executePrivate sets both to 0 just before that call.
        /// </summary>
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
        /// <summary>
        /// Class fields that serve as out targets when executeUdp must supply all six out arguments
        /// to execute.
        /// </summary>
        private string aP3_ValConteudo ;
        private string aP4_DisTipEntidade ;
        private string aP5_CodEntidade ;

        /// <summary>
        /// PESQUISA CONTEUDO DO DOCUMENTO
        /// </summary>
        public pmap023( )
        {
            // Standalone use: the instance builds its own context and loads the data stores, and
            // IsMain true makes cleanup close that context's connections.
            DisconnectAtCleanup = true;
            context = new GeneXus.Application.GxContext();
            DataStoreUtil.LoadDataStores( context);
      	    IsMain = true;
            context.SetDefaultTheme("MultiAcervo");
         }

        public pmap023( IGxContext context )
        {
            DisconnectAtCleanup = true;
            // The caller's context is cloned rather than shared, and IsMain false leaves the
            // caller's connections open at cleanup.
            this.context = context.UtlClone();
      	    IsMain = false;
         }

        public void release( )
        {
        }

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
            // Outputs are cleared first, so a run whose lookups find nothing returns empty strings
            // rather than values left from an earlier call on this instance.
            this.AV14ValConteudo = "" ;
            this.AV19DisTipEntidade = "" ;
            this.AV20CodEntidade = "" ;
            initialize();
            executePrivate();
            aP3_ValConteudo=this.AV14ValConteudo;
            aP4_DisTipEntidade=this.AV19DisTipEntidade;
            aP5_CodEntidade=this.AV20CodEntidade;
        }

        public string executeUdp( int aP0_DocNro ,
                                   string aP1_DicNroEtiq ,
                                   string aP2_DisCodSubc ,
                                   out string aP3_ValConteudo ,
                                   out string aP4_DisTipEntidade )
        {
            // The class field aP5_CodEntidade takes the entity code as an out target; the same
            // code is also returned as the method's value.
            execute(aP0_DocNro, aP1_DicNroEtiq, aP2_DisCodSubc, out aP3_ValConteudo, out aP4_DisTipEntidade, out aP5_CodEntidade);
            return AV20CodEntidade ;
        }

        public void executeSubmit( int aP0_DocNro ,
                                   string aP1_DicNroEtiq ,
                                   string aP2_DisCodSubc ,
                                   out string aP3_ValConteudo ,
                                   out string aP4_DisTipEntidade ,
                                   out string aP5_CodEntidade )
        {
            pmap023 objpmap023;
            // A fresh instance with its own context does the work on a pool thread, so this call
            // returns without waiting for it; SetSubmitInitialConfig seeds that context from the
            // caller's.
            objpmap023 = new pmap023();
            objpmap023.AV17DocNro = aP0_DocNro;
            objpmap023.AV11DicNroEtiq = aP1_DicNroEtiq;
            objpmap023.AV12DisCodSubc = aP2_DisCodSubc;
            objpmap023.AV14ValConteudo = "" ;
            objpmap023.AV19DisTipEntidade = "" ;
            objpmap023.AV20CodEntidade = "" ;
            objpmap023.context.SetSubmitInitialConfig(context);
            objpmap023.initialize();
            ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap023);
            aP3_ValConteudo=this.AV14ValConteudo;
            aP4_DisTipEntidade=this.AV19DisTipEntidade;
            aP5_CodEntidade=this.AV20CodEntidade;
        }

        private void executePrivateCatch( object stateInfo )
        {
            try
            {
               ((pmap023)stateInfo).executePrivate();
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
            this.AV20CodEntidade = "";
            this.AV19DisTipEntidade = "";
            this.AV14ValConteudo = "";
            new GeneXus.Programs.retornatipodedocumento(context ).execute(  this.AV17DocNro, out  this.AV26TidCod) ;
            new GeneXus.Programs.retornacodigodicionariomarcdotipodocumento(context ).execute(  this.AV26TidCod, out  this.AV18TidCodDici, out  this.AV27TidCodArtigosDicionarioMarc) ;
            new GeneXus.Programs.pmap092(context ).execute(  this.AV18TidCodDici,  this.AV11DicNroEtiq,  this.AV12DisCodSubc, out  this.AV25DicNroSequencia, out  this.AV24DisNroSequenciaSubcampo) ;
            // A zero or negative value from pmap092 in either sequence skips the lookup; for
            // example, sequences 3 and 0 leave all three outputs empty.
            if ( ( AV25DicNroSequencia > 0 ) && ( AV24DisNroSequenciaSubcampo > 0 ) )
            {
               // Both numbers are reset right before the call, so every run passes the pair 0 and
               // 0 regardless of earlier calls.
               this.AV22CedNroItem = 0;
               this.AV23CedNroArtigo = 0;
               new GeneXus.Programs.retornaprimeiroconteudodesubcampo(context ).execute(  this.AV17DocNro,  this.AV22CedNroItem,  this.AV23CedNroArtigo,  AV25DicNroSequencia,  AV24DisNroSequenciaSubcampo, out  this.AV19DisTipEntidade, out  this.AV20CodEntidade, out  this.AV14ValConteudo) ;
            }
            // cleanup runs at the end of every executePrivate, including the path that skipped the
            // lookup, so a standalone instance closes its connections after each run.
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

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         // Only the intermediate codes are reset here; the outputs are cleared by the callers and
         // again by executePrivate.
         AV26TidCod = "";
         AV18TidCodDici = "";
         AV27TidCodArtigosDicionarioMarc = "";
         context.Gx_err = 0;
      }

   }

}
