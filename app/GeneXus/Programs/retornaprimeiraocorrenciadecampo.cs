/*
 * Chains four other procedures, all sharing this context, to get the first value of one subfield.
 * The document number yields its type, and the type yields its dictionary codes. pmap092 turns the
 * chosen dictionary, the tag and the subfield code into two sequence numbers. Only when both are
 * positive is retornaprimeiroconteudodesubcampo called to fill the three outputs; otherwise they
 * stay "".
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the first value of one subfield (tag plus subfield code) of a document item or article, with its entity type and entity code: like pmap023, but for the given item and article, and with the dictionary for articles when an article is given. A tag or subfield the dictionary does not know gives three empty strings.
   /// </summary>
   public class retornaprimeiraocorrenciadecampo : GXProcedure
   {
      public retornaprimeiraocorrenciadecampo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaprimeiraocorrenciadecampo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// A CedNroArtigo of 0 or less means no article, and the main dictionary is used.
      /// </summary>
      public void execute( int aP0_DocNro,
                           int aP1_CedNroItem,
                           short aP2_CedNroArtigo,
                           string aP3_DicNroEtiq,
                           string aP4_DisCodSubc,
                           out string aP5_ValConteudo,
                           out string aP6_DisTipEntidade,
                           out string aP7_CodEntidade )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9CedNroItem = aP1_CedNroItem;
         this.AV10CedNroArtigo = aP2_CedNroArtigo;
         this.AV11DicNroEtiq = aP3_DicNroEtiq;
         this.AV12DisCodSubc = aP4_DisCodSubc;
         this.AV13ValConteudo = "";
         this.AV14DisTipEntidade = "";
         this.AV15CodEntidade = "";
         initialize();
         executePrivate();
         aP5_ValConteudo=this.AV13ValConteudo;
         aP6_DisTipEntidade=this.AV14DisTipEntidade;
         aP7_CodEntidade=this.AV15CodEntidade;
      }

      void executePrivate( )
      {
         new GeneXus.Programs.retornatipodedocumento(context ).execute(  AV8DocNro, out  AV16TidCod) ;
         new GeneXus.Programs.retornacodigodicionariomarcdotipodocumento(context ).execute(  AV16TidCod, out  AV17TidCodDici, out  AV18TidCodDiciArtigos) ;
         // RTrim makes an all-blank articles code count as empty. So article 2 with a non-blank
         // articles code uses that code, article 2 with a blank one keeps the main dictionary, and
         // article 0 always keeps it.
         if ( ( AV10CedNroArtigo > 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV18TidCodDiciArtigos)) )
         {
            AV17TidCodDici = AV18TidCodDiciArtigos;
         }
         new GeneXus.Programs.pmap092(context ).execute(  AV17TidCodDici,  AV11DicNroEtiq,  AV12DisCodSubc, out  AV19DicNroSequencia, out  AV20DisNroSequencia) ;
         // If either sequence from pmap092 is zero or negative, the lookup is skipped.
         if ( ! ( ( AV19DicNroSequencia <= 0 ) || ( AV20DisNroSequencia <= 0 ) ) )
         {
            // That procedure returns entity type, entity code and then the value, in a different
            // order from this execute's outputs, so the variables are passed in matching
            // positions.
            new GeneXus.Programs.retornaprimeiroconteudodesubcampo(context ).execute(  AV8DocNro,  AV9CedNroItem,  AV10CedNroArtigo,  AV19DicNroSequencia,  AV20DisNroSequencia, out  AV14DisTipEntidade, out  AV15CodEntidade, out  AV13ValConteudo) ;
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
         // These intermediate codes start empty on each run, before the chained calls set them.
         AV16TidCod = "";
         AV17TidCodDici = "";
         AV18TidCodDiciArtigos = "";
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private int AV9CedNroItem ;
      private short AV10CedNroArtigo ;
      private string AV11DicNroEtiq ;
      private string AV12DisCodSubc ;
      private string AV13ValConteudo ;
      private string AV14DisTipEntidade ;
      private string AV15CodEntidade ;
      private string AV16TidCod ;
      private string AV17TidCodDici ;
      private string AV18TidCodDiciArtigos ;
      private short AV19DicNroSequencia ;
      private short AV20DisNroSequencia ;
   }


}
