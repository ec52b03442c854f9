/*
 * Finds which MARC dictionary applies to the record and reads two control fields through other
 * procedures, without querying the data store itself. executePrivate resolves the document type
 * and gets the document and article dictionary codes for it. It switches to the article dictionary
 * when an article number is given, then calls S111 once for tag 003 and once for tag 005. S111
 * reads the tag from AV16DicNroEtiqueta and leaves the text it finds in AV17CvdValConteudo, so
 * each tag must be set before its call and the result copied before the next.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the control fields 003 (code of the cataloguing source) and 005 (date and time of the
   /// latest change) of a document, issue or article, as stored by gravacamposcontrolemarcdodocumento:
   /// the blank subfield of each tag in the MARC dictionary of the document type (the article
   /// dictionary for an article). Empty when not stored.
   /// </summary>
   public class retornacampos003e005dodocumento : GXProcedure
   {
      public retornacampos003e005dodocumento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornacampos003e005dodocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// The item and article numbers identify the issue or article inside the document; both
      /// outputs start empty.
      /// </summary>
      public void execute( int aP0_ParmNroDocumento ,
                           int aP1_ParmNroItem ,
                           short aP2_ParmNroArtigo ,
                           out string aP3_CodFonteCatalogadora ,
                           out string aP4_DthUltimaIntervencao )
      {
         this.AV8ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV9ParmNroItem = aP1_ParmNroItem;
         this.AV10ParmNroArtigo = aP2_ParmNroArtigo;
         this.AV11CodFonteCatalogadora = "" ;
         this.AV12DthUltimaIntervencao = "" ;
         initialize();
         executePrivate();
         aP3_CodFonteCatalogadora=this.AV11CodFonteCatalogadora;
         aP4_DthUltimaIntervencao=this.AV12DthUltimaIntervencao;
      }

      void executePrivate( )
      {
         AV11CodFonteCatalogadora = "";
         AV12DthUltimaIntervencao = "";
         // The type code drives the dictionary lookup below, which returns both codes because the
         // choice between them depends on the article number.
         new retornatipodedocumento(context ).execute(  AV8ParmNroDocumento, out  AV13TidCod) ;
         new retornacodigodicionariomarcdotipodocumento(context ).execute(  AV13TidCod, out  AV14TidCodDicionarioMarc, out  AV15TidCodArtigosDicionarioMarc) ;
         // An article number of zero or less keeps the document dictionary; any positive number
         // selects the article dictionary.
         if ( AV10ParmNroArtigo > 0 )
         {
            AV14TidCodDicionarioMarc = AV15TidCodArtigosDicionarioMarc;
         }
         AV16DicNroEtiqueta = "003";
         /* Execute user subroutine: 'PEGA CONTEUDO' */
         S111 ();
         // Copied and trimmed here because the next S111 call overwrites AV17CvdValConteudo.
         AV11CodFonteCatalogadora = StringUtil.Trim( AV17CvdValConteudo);
         AV16DicNroEtiqueta = "005";
         /* Execute user subroutine: 'PEGA CONTEUDO' */
         S111 ();
         AV12DthUltimaIntervencao = StringUtil.Trim( AV17CvdValConteudo);
         cleanup();
      }

      /// <summary>
      /// Clearing the content first keeps a missing 005 from repeating the 003 value. The read
      /// happens only when pmap092 returns positive sequence numbers for both the tag and its
      /// subfield; otherwise the content stays empty.
      /// </summary>
      protected void S111( )
      {
         /* 'PEGA CONTEUDO' Routine */
         AV17CvdValConteudo = "";
         // Control fields keep their value in the blank subfield of the tag.
         new pmap092(context ).execute(  AV14TidCodDicionarioMarc,  AV16DicNroEtiqueta,  " ", out  AV18DicNroSequencia, out  AV19DisNroSequenciaSubcampo) ;
         if ( ( AV18DicNroSequencia > 0 ) && ( AV19DisNroSequenciaSubcampo > 0 ) )
         {
            // Passes the record keys and the located sequences; of the three outputs, only the
            // content is copied into the result.
            new retornaprimeiroconteudodesubcampo(context ).execute(  AV8ParmNroDocumento,  AV9ParmNroItem,  AV10ParmNroArtigo,  AV18DicNroSequencia,  AV19DisNroSequenciaSubcampo, out  AV20ScdTipEntidade, out  AV21ScdCodEntidade, out  AV17CvdValConteudo) ;
         }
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
         AV13TidCod = "";
         AV14TidCodDicionarioMarc = "";
         AV15TidCodArtigosDicionarioMarc = "";
         AV16DicNroEtiqueta = "";
         AV17CvdValConteudo = "";
         AV20ScdTipEntidade = "";
         AV21ScdCodEntidade = "";
         context.Gx_err = 0;
      }

      private int AV8ParmNroDocumento ;
      private int AV9ParmNroItem ;
      private short AV10ParmNroArtigo ;
      private string AV11CodFonteCatalogadora ;
      private string AV12DthUltimaIntervencao ;
      private string aP3_CodFonteCatalogadora ;
      private string aP4_DthUltimaIntervencao ;
      private string AV13TidCod ;
      private string AV14TidCodDicionarioMarc ;
      private string AV15TidCodArtigosDicionarioMarc ;
      private string AV16DicNroEtiqueta ;
      private string AV17CvdValConteudo ;
      private short AV18DicNroSequencia ;
      private short AV19DisNroSequenciaSubcampo ;
      private string AV20ScdTipEntidade ;
      private string AV21ScdCodEntidade ;
      private IGxDataStore dsDefault ;
   }


}
