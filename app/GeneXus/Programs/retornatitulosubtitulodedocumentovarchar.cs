/*
 * Builds a document's title line from its catalogue content. It resolves the document's type and
 * that type's dictionary code. pmap092 then maps tag "245" subfields "a" and "b" to dictionary
 * sequence numbers. When both numbers are positive, retornaprimeiroconteudodesubcampo returns the
 * first stored content of that subfield for item 0 and article 0. The trimmed "a" value becomes
 * the result, and a non-blank "b" value is appended after ": ". Unlike the other entry points,
 * executeSubmit does not wait for the queued work.
 */
using System;
using System.Web;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public class retornatitulosubtitulodedocumentovarchar : GXProcedure
   {
      public retornatitulosubtitulodedocumentovarchar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo" );
      }

      public retornatitulosubtitulodedocumentovarchar( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( int aP0_DocNro ,
                           out String aP1_DscTituloSubTitulo )
      {
         this.AV13DocNro = aP0_DocNro;
         this.AV11DscTituloSubTitulo = "" ;
         initialize();
         executePrivate();
         aP1_DscTituloSubTitulo=this.AV11DscTituloSubTitulo;
      }

      public String executeUdp( int aP0_DocNro )
      {
         execute(aP0_DocNro, out aP1_DscTituloSubTitulo);
         return AV11DscTituloSubTitulo ;
      }

      public void executeSubmit( int aP0_DocNro ,
                                 out String aP1_DscTituloSubTitulo )
      {
         retornatitulosubtitulodedocumentovarchar objretornatitulosubtitulodedocumentovarchar;
         objretornatitulosubtitulodedocumentovarchar = new retornatitulosubtitulodedocumentovarchar();
         objretornatitulosubtitulodedocumentovarchar.AV13DocNro = aP0_DocNro;
         objretornatitulosubtitulodedocumentovarchar.AV11DscTituloSubTitulo = "" ;
         objretornatitulosubtitulodedocumentovarchar.context.SetSubmitInitialConfig(context);
         objretornatitulosubtitulodedocumentovarchar.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornatitulosubtitulodedocumentovarchar);
         aP1_DscTituloSubTitulo=this.AV11DscTituloSubTitulo;
      }

      private void executePrivateCatch(Object stateInfo)
      {
         try {
            ((retornatitulosubtitulodedocumentovarchar)stateInfo).executePrivate();
         } catch (Exception e) {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         // Starting from empty means a document with neither subfield mapped returns an empty
         // string.
         this.AV11DscTituloSubTitulo = "";
         new retornatipodedocumento(context ).execute(  AV13DocNro, out  AV14TidCod) ;
         new retornacodigodicionariomarcdotipodocumento(context ).execute(  AV14TidCod, out  AV15TidCodDicionarioMarc, out  AV16TidCodArtigosDicionarioMarc) ;
         AV17DicNroEtiqueta = "245";
         AV18DisCodSubcampo = "a";
         new pmap092(context ).execute(  AV15TidCodDicionarioMarc,  AV17DicNroEtiqueta,  AV18DisCodSubcampo, out  AV19DicNroSequencia, out  AV20DisNroSequenciaSubcampo) ;
         AV8CvdValConteudo = "";
         // A zero sequence number means the dictionary has no entry for this tag and subfield. In
         // that case the lookup is skipped and the title stays empty.
         if ( (AV19DicNroSequencia > 0) && (AV20DisNroSequenciaSubcampo > 0) )
         {
            // Item 0 and article 0 ask for the document's first occurrence of the subfield, not
            // one tied to a specific item or article.
            AV21CedNroItem = 0;
            AV22CedNroArtigo = 0;
            new retornaprimeiroconteudodesubcampo(context ).execute(  AV13DocNro,  AV21CedNroItem,  AV22CedNroArtigo,  AV19DicNroSequencia,  AV20DisNroSequenciaSubcampo, out  AV9DisTipEntidadeExterna, out  AV10ScdCodEntidade, out  AV8CvdValConteudo) ;
            AV11DscTituloSubTitulo = StringUtil.Trim( AV8CvdValConteudo);
         }
         AV17DicNroEtiqueta = "245";
         AV18DisCodSubcampo = "b";
         new pmap092(context ).execute(  AV15TidCodDicionarioMarc,  AV17DicNroEtiqueta,  AV18DisCodSubcampo, out  AV19DicNroSequencia, out  AV20DisNroSequenciaSubcampo) ;
         // The content variable is cleared before the "b" lookup so the text found for "a" cannot
         // carry over.
         AV8CvdValConteudo = "";
         if ( (AV19DicNroSequencia > 0) && (AV20DisNroSequenciaSubcampo > 0) )
         {
            AV21CedNroItem = 0;
            AV22CedNroArtigo = 0;
            new retornaprimeiroconteudodesubcampo(context ).execute(  AV13DocNro,  AV21CedNroItem,  AV22CedNroArtigo,  AV19DicNroSequencia,  AV20DisNroSequenciaSubcampo, out  AV9DisTipEntidadeExterna, out  AV10ScdCodEntidade, out  AV8CvdValConteudo) ;
            // A blank "b" adds nothing, so no trailing ": " is left behind.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CvdValConteudo)) )
            {
               // For example, "a" = "Dom Casmurro " and "b" = " romance" give "Dom Casmurro:
               // romance". If "a" was empty, the result starts with ": ", as in ": romance".
               AV11DscTituloSubTitulo = StringUtil.Trim( AV11DscTituloSubTitulo) + ": " + StringUtil.Trim( AV8CvdValConteudo);
            }
         }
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
         AV14TidCod = "";
         AV15TidCodDicionarioMarc = "";
         AV16TidCodArtigosDicionarioMarc = "";
         AV17DicNroEtiqueta = "";
         AV18DisCodSubcampo = "";
         AV8CvdValConteudo = "";
         AV9DisTipEntidadeExterna = "";
         AV10ScdCodEntidade = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// These sequence numbers are shorts. A value of 0 from pmap092 counts as "not found".
      /// </summary>
      private short AV19DicNroSequencia ;
      private short AV20DisNroSequenciaSubcampo ;
      private short AV22CedNroArtigo ;
      private int AV13DocNro ;
      private int AV21CedNroItem ;
      private String AV14TidCod ;
      private String AV15TidCodDicionarioMarc ;
      private String AV16TidCodArtigosDicionarioMarc ;
      private String AV17DicNroEtiqueta ;
      private String AV18DisCodSubcampo ;
      private String AV9DisTipEntidadeExterna ;
      private String AV10ScdCodEntidade ;
      private String AV11DscTituloSubTitulo ;
      private String AV8CvdValConteudo ;
      private String aP1_DscTituloSubTitulo ;
   }

}
