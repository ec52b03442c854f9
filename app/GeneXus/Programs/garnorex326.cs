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
   /// Returns the title and the author of an article of a periodical issue, read from the subfields of
   /// the article record (245 a; author 100 a, else 700 a) with the article dictionary of the document
   /// type. For an issue or document (article 0) it reads them with the dictionary of the type itself.
   /// The form variant takes the print form type first and returns it unchanged.
   /// </summary>
   public class garnorex326 : GXProcedure
   {
      public garnorex326( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex326( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( ref int aP0_DocNro ,
                           ref int aP1_DvoNroVolume ,
                           ref short aP2_NroArtigo ,
                           ref string aP3_DscTituloArtigo ,
                           ref string aP4_NomAutor )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9DvoNroVolume = aP1_DvoNroVolume;
         this.AV10NroArtigo = aP2_NroArtigo;
         this.AV11DscTituloArtigo = aP3_DscTituloArtigo;
         this.AV12NomAutor = aP4_NomAutor;
         initialize();
         executePrivate();
         aP0_DocNro=this.AV8DocNro;
         aP1_DvoNroVolume=this.AV9DvoNroVolume;
         aP2_NroArtigo=this.AV10NroArtigo;
         aP3_DscTituloArtigo=this.AV11DscTituloArtigo;
         aP4_NomAutor=this.AV12NomAutor;
      }

      public void execute( ref string aP0_ParTipForm ,
                           ref int aP1_DocNro ,
                           ref int aP2_DvoNroVolume ,
                           ref short aP3_NroArtigo ,
                           ref string aP4_DscTituloArtigo ,
                           ref string aP5_NomAutor )
      {
         this.AV22ParTipForm = aP0_ParTipForm;
         execute( ref aP1_DocNro, ref aP2_DvoNroVolume, ref aP3_NroArtigo, ref aP4_DscTituloArtigo, ref aP5_NomAutor);
         aP0_ParTipForm=this.AV22ParTipForm;
      }

      void executePrivate( )
      {
         AV11DscTituloArtigo = "";
         AV12NomAutor = "";
         new retornatipodedocumento(context ).execute(  AV8DocNro, out  AV13TidCod) ;
         new retornacodigodicionariomarcdotipodocumento(context ).execute(  AV13TidCod, out  AV14TidCodDicionarioMarc, out  AV15TidCodArtigosDicionarioMarc) ;
         // Articles are catalogued with the article dictionary of the type.
         if ( AV10NroArtigo > 0 )
         {
            AV14TidCodDicionarioMarc = AV15TidCodArtigosDicionarioMarc;
         }
         AV16DicNroEtiqueta = "245";
         /* Execute user subroutine: 'PEGA CONTEUDO' */
         S111 ();
         AV11DscTituloArtigo = StringUtil.Trim( AV17CvdValConteudo);
         AV16DicNroEtiqueta = "100";
         /* Execute user subroutine: 'PEGA CONTEUDO' */
         S111 ();
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17CvdValConteudo)) )
         {
            AV16DicNroEtiqueta = "700";
            /* Execute user subroutine: 'PEGA CONTEUDO' */
            S111 ();
         }
         AV12NomAutor = StringUtil.Trim( AV17CvdValConteudo);
         cleanup();
      }

      protected void S111( )
      {
         /* 'PEGA CONTEUDO' Routine */
         AV17CvdValConteudo = "";
         new pmap092(context ).execute(  AV14TidCodDicionarioMarc,  AV16DicNroEtiqueta,  "a", out  AV18DicNroSequencia, out  AV19DisNroSequenciaSubcampo) ;
         // A zero sequence means the dictionary does not define the tag or subfield.
         if ( ( AV18DicNroSequencia > 0 ) && ( AV19DisNroSequenciaSubcampo > 0 ) )
         {
            new retornaprimeiroconteudodesubcampo(context ).execute(  AV8DocNro,  AV9DvoNroVolume,  AV10NroArtigo,  AV18DicNroSequencia,  AV19DisNroSequenciaSubcampo, out  AV20ScdTipEntidade, out  AV21ScdCodEntidade, out  AV17CvdValConteudo) ;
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

      private int AV8DocNro ;
      private int AV9DvoNroVolume ;
      private short AV10NroArtigo ;
      private string AV11DscTituloArtigo ;
      private string AV12NomAutor ;
      private int aP0_DocNro ;
      private int aP1_DvoNroVolume ;
      private short aP2_NroArtigo ;
      private string aP3_DscTituloArtigo ;
      private string aP4_NomAutor ;
      private string AV13TidCod ;
      private string AV14TidCodDicionarioMarc ;
      private string AV15TidCodArtigosDicionarioMarc ;
      private string AV16DicNroEtiqueta ;
      private string AV17CvdValConteudo ;
      private short AV18DicNroSequencia ;
      private short AV19DisNroSequenciaSubcampo ;
      private string AV20ScdTipEntidade ;
      private string AV21ScdCodEntidade ;
      private string AV22ParTipForm ;
      private IGxDataStore dsDefault ;
   }


}
