/*
 * Adds a URI, and optionally a description, as a new occurrence of tag 856 in a document's record.
 * The record is the document itself when the item number is 0, and an item/article otherwise.
 * execute stores the parameters in fields, initialize resets the working strings, and
 * executePrivate runs three stages chained by AV28IndPodeProsseguir: check the document number,
 * resolve the dictionary and the 856/u sequence numbers, then write. executeSubmit runs the same
 * work on a new instance from the thread pool, and AV29ParmDeuCerto is the success flag handed
 * back.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class incluicampo856emregistrobibliografico : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores; IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public incluicampo856emregistrobibliografico( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: uses the caller's context, and IsMain false leaves the caller's connections
      /// open after cleanup.
      /// </summary>
      public incluicampo856emregistrobibliografico( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously; aP5 comes back true only when executePrivate passes both checks: a
      /// non-zero document number, and non-zero 856/u sequence numbers.
      /// </summary>
      public void execute( int aP0_ParmNroDocumento ,
                           int aP1_ParmNroItem ,
                           short aP2_ParmNroArtigo ,
                           string aP3_ParmValURI ,
                           string aP4_ParmDscVinculo ,
                           out bool aP5_ParmDeuCerto )
      {
         this.AV8ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV30ParmNroItem = aP1_ParmNroItem;
         this.AV31ParmNroArtigo = aP2_ParmNroArtigo;
         this.AV25ParmValURI = aP3_ParmValURI;
         this.AV26ParmDscVinculo = aP4_ParmDscVinculo;
         this.AV29ParmDeuCerto = false ;
         initialize();
         executePrivate();
         aP5_ParmDeuCerto=this.AV29ParmDeuCerto;
      }

      /// <summary>
      /// Function-style wrapper: runs execute, storing the out value in the aP5_ParmDeuCerto field,
      /// and returns the success flag.
      /// </summary>
      public bool executeUdp( int aP0_ParmNroDocumento ,
                              int aP1_ParmNroItem ,
                              short aP2_ParmNroArtigo ,
                              string aP3_ParmValURI ,
                              string aP4_ParmDscVinculo )
      {
         execute(aP0_ParmNroDocumento, aP1_ParmNroItem, aP2_ParmNroArtigo, aP3_ParmValURI, aP4_ParmDscVinculo, out aP5_ParmDeuCerto);
         return AV29ParmDeuCerto ;
      }

      /// <summary>
      /// Builds a fresh instance holding these parameters and the caller's submit settings, queues
      /// its executePrivate on the thread pool, and returns without waiting for that work.
      /// </summary>
      public void executeSubmit( int aP0_ParmNroDocumento ,
                                 int aP1_ParmNroItem ,
                                 short aP2_ParmNroArtigo ,
                                 string aP3_ParmValURI ,
                                 string aP4_ParmDscVinculo ,
                                 out bool aP5_ParmDeuCerto )
      {
         incluicampo856emregistrobibliografico objincluicampo856emregistrobibliografico;
         objincluicampo856emregistrobibliografico = new incluicampo856emregistrobibliografico();
         objincluicampo856emregistrobibliografico.AV8ParmNroDocumento = aP0_ParmNroDocumento;
         objincluicampo856emregistrobibliografico.AV30ParmNroItem = aP1_ParmNroItem;
         objincluicampo856emregistrobibliografico.AV31ParmNroArtigo = aP2_ParmNroArtigo;
         objincluicampo856emregistrobibliografico.AV25ParmValURI = aP3_ParmValURI;
         objincluicampo856emregistrobibliografico.AV26ParmDscVinculo = aP4_ParmDscVinculo;
         objincluicampo856emregistrobibliografico.AV29ParmDeuCerto = false ;
         objincluicampo856emregistrobibliografico.context.SetSubmitInitialConfig(context);
         objincluicampo856emregistrobibliografico.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objincluicampo856emregistrobibliografico);
         aP5_ParmDeuCerto=this.AV29ParmDeuCerto;
      }

      /// <summary>
      /// Thread-pool callback: an exception from the queued run is written to the event log under
      /// "Design" and does not leave the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((incluicampo856emregistrobibliografico)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Working copies of item and article; they go by ref to the pmap procedures below, which
         // may change them.
         AV23CedNroItem = AV30ParmNroItem;
         AV9CedNroArtigo = AV31ParmNroArtigo;
         // Both flags start true; each later stage runs only while AV28IndPodeProsseguir stays
         // true, and each failed check clears both flags.
         AV28IndPodeProsseguir = true;
         AV29ParmDeuCerto = true;
         if ( AV28IndPodeProsseguir )
         {
            // A document number of 0 stops the run: nothing is looked up or written, and the
            // caller gets false.
            if ( ( 0 == AV8ParmNroDocumento ) )
            {
               AV28IndPodeProsseguir = false;
               AV29ParmDeuCerto = false;
            }
         }
         if ( AV28IndPodeProsseguir )
         {
            new retornatipodedocumento(context ).execute(  AV8ParmNroDocumento, out  AV18TidCod) ;
            new retornacodigodicionariomarcdotipodocumento(context ).execute(  AV18TidCod, out  AV20TidCodDicionarioMarc, out  AV19TidCodArtigosDicionarioMarc) ;
            // Item 0 selects the document-level dictionary code; any other item selects the
            // articles code, e.g. item 3 uses AV19TidCodArtigosDicionarioMarc.
            if ( ( 0 == AV23CedNroItem ) )
            {
               AV32DicTipMaterial = AV20TidCodDicionarioMarc;
            }
            else
            {
               AV32DicTipMaterial = AV19TidCodArtigosDicionarioMarc;
            }
            // Looks up the sequence numbers of tag 856 and subfield u in the chosen dictionary; a
            // zero in either one stops the run with false.
            new pmap092(context ).execute(  AV32DicTipMaterial, "856", "u", out  AV11DicNroSequencia, out  AV12DisNroSequenciaSubcampo) ;
            if ( ( AV11DicNroSequencia == 0 ) || ( 0 == AV12DisNroSequenciaSubcampo ) )
            {
               AV28IndPodeProsseguir = false;
               AV29ParmDeuCerto = false;
            }
         }
         if ( AV28IndPodeProsseguir )
         {
            // Gets the repetition number for the new 856 occurrence; both subfield inserts below
            // reuse it, so u and z end up in the same occurrence.
            new retornaproximarepeticaocampodocumento(context ).execute(  AV8ParmNroDocumento,  AV23CedNroItem,  AV9CedNroArtigo,  AV11DicNroSequencia, out  AV10CedNroRepCampo) ;
            // The indicator value is written to that occurrence with an "UPD" call before any
            // subfield is inserted.
            AV22ValIndicador = "4#";
            GXt_char1 = "UPD";
            new pmap003(context ).execute( ref  GXt_char1, ref  AV8ParmNroDocumento, ref  AV23CedNroItem, ref  AV9CedNroArtigo, ref  AV11DicNroSequencia, ref  AV10CedNroRepCampo, ref  AV22ValIndicador) ;
            // Subfield u is inserted as group 1, repetition 1, with an empty entity code and
            // entity type "NU"; the URI is trimmed on both sides first.
            AV15ScdNroAgrupamento = 1;
            AV24ScdNroRepSubcampo = 1;
            AV13ScdCodEntidade = "";
            AV16ScdTipEntidade = "NU";
            AV21ValConteudo = StringUtil.Trim( AV25ParmValURI);
            GXt_char1 = "INS";
            new pmap001(context ).execute( ref  GXt_char1, ref  AV8ParmNroDocumento, ref  AV23CedNroItem, ref  AV9CedNroArtigo, ref  AV11DicNroSequencia, ref  AV10CedNroRepCampo, ref  AV15ScdNroAgrupamento, ref  AV12DisNroSequenciaSubcampo, ref  AV24ScdNroRepSubcampo, ref  AV21ValConteudo, ref  AV13ScdCodEntidade, ref  AV16ScdTipEntidade) ;
            // Subfield z is added only when the description is non-blank after right-trimming,
            // e.g. "   " adds nothing.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26ParmDscVinculo)) )
            {
               // Replaces the sequence numbers with those of subfield z but keeps
               // AV10CedNroRepCampo; group and repetition are reset because the previous ref call
               // may have changed them.
               new pmap092(context ).execute( AV32DicTipMaterial, "856", "z", out  AV11DicNroSequencia, out  AV12DisNroSequenciaSubcampo) ;
               AV15ScdNroAgrupamento = 1;
               AV24ScdNroRepSubcampo = 1;
               AV21ValConteudo = StringUtil.Trim( AV26ParmDscVinculo);
               GXt_char1 = "INS";
               new pmap001(context ).execute( ref  GXt_char1, ref  AV8ParmNroDocumento, ref  AV23CedNroItem, ref  AV9CedNroArtigo, ref  AV11DicNroSequencia, ref  AV10CedNroRepCampo, ref  AV15ScdNroAgrupamento, ref  AV12DisNroSequenciaSubcampo, ref  AV24ScdNroRepSubcampo, ref  AV21ValConteudo, ref  AV13ScdCodEntidade, ref  AV16ScdTipEntidade) ;
            }
            // The entity values are copied after the ref calls, so "INCLUIR" receives whatever
            // they held afterwards, together with tag 856 and the article number in two positions.
            AV17ScdTipEntidadeAux = AV16ScdTipEntidade;
            AV14ScdCodEntidadeAux = AV13ScdCodEntidade;
            AV27DicNroEtiquetaAux = "856";
            new pmap070(context ).execute(  AV8ParmNroDocumento,  AV23CedNroItem,  AV9CedNroArtigo,  AV9CedNroArtigo, "INCLUIR",  AV17ScdTipEntidadeAux,  AV14ScdCodEntidadeAux,  AV27DicNroEtiquetaAux) ;
         }
         // Reached on every path, including early stops, so a standalone run always releases its
         // connections.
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

      /// <summary>
      /// Resets the working strings and the context error code; callers set the parameter fields
      /// before calling this, so those fields are left as they are.
      /// </summary>
      public override void initialize( )
      {
         AV18TidCod = "";
         AV20TidCodDicionarioMarc = "";
         AV19TidCodArtigosDicionarioMarc = "";
         AV32DicTipMaterial = "";
         AV22ValIndicador = "";
         AV13ScdCodEntidade = "";
         AV16ScdTipEntidade = "";
         AV21ValConteudo = "";
         GXt_char1 = "";
         AV17ScdTipEntidadeAux = "";
         AV14ScdCodEntidadeAux = "";
         AV27DicNroEtiquetaAux = "";
         context.Gx_err = 0;
      }

      private short AV31ParmNroArtigo ;
      private short AV9CedNroArtigo ;
      private short AV11DicNroSequencia ;
      private short AV12DisNroSequenciaSubcampo ;
      private short AV10CedNroRepCampo ;
      private short AV15ScdNroAgrupamento ;
      private short AV24ScdNroRepSubcampo ;
      private int AV8ParmNroDocumento ;
      private int AV30ParmNroItem ;
      private int AV23CedNroItem ;
      private string AV25ParmValURI ;
      private string AV26ParmDscVinculo ;
      private string AV18TidCod ;
      private string AV20TidCodDicionarioMarc ;
      private string AV19TidCodArtigosDicionarioMarc ;
      private string AV32DicTipMaterial ;
      private string AV22ValIndicador ;
      private string AV13ScdCodEntidade ;
      private string AV16ScdTipEntidade ;
      private string GXt_char1 ;
      private string AV17ScdTipEntidadeAux ;
      private string AV14ScdCodEntidadeAux ;
      private string AV27DicNroEtiquetaAux ;
      private bool AV29ParmDeuCerto ;
      private bool AV28IndPodeProsseguir ;
      private string AV21ValConteudo ;
      private bool aP5_ParmDeuCerto ;
   }

}
