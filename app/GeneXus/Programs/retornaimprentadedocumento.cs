using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the imprint of a record (document, item, article): the first 260 $a (place), $b
   /// (publisher) and $c (date) read through its type's MARC dictionary, joined as "A : B, C." with the
   /// parts that are blank left out. Empty when none of the three is there.
   /// </summary>
   public class retornaimprentadedocumento : GXProcedure
   {
      public retornaimprentadedocumento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public retornaimprentadedocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( int aP0_DocNro ,
                           int aP1_NroItem ,
                           short aP2_NroArtigo ,
                           out string aP3_DscImprenta )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9NroItem = aP1_NroItem;
         this.AV10NroArtigo = aP2_NroArtigo;
         this.AV11DscImprenta = "" ;
         initialize();
         executePrivate();
         aP3_DscImprenta=this.AV11DscImprenta;
      }

      void executePrivate( )
      {
         new retornatipodedocumento(context ).execute(  AV8DocNro, out  AV12TidCod) ;
         new retornacodigodicionariomarcdotipodocumento(context ).execute(  AV12TidCod, out  AV13TidCodDici, out  AV14TidCodDiciArtigos) ;
         AV15Local = Subcampo( "a");
         AV16Editora = Subcampo( "b");
         AV17Data = Subcampo( "c");
         AV11DscImprenta = AV15Local;
         if ( ! String.IsNullOrEmpty(AV16Editora) )
         {
            AV11DscImprenta = (String.IsNullOrEmpty(AV11DscImprenta) ? "" : AV11DscImprenta+" : ") + AV16Editora;
         }
         if ( ! String.IsNullOrEmpty(AV17Data) )
         {
            AV11DscImprenta = (String.IsNullOrEmpty(AV11DscImprenta) ? "" : AV11DscImprenta+", ") + AV17Data;
         }
         if ( ! String.IsNullOrEmpty(AV11DscImprenta) )
         {
            AV11DscImprenta = AV11DscImprenta + ".";
         }
         cleanup();
      }

      /// <summary>
      /// Trimmed first content of subfield 260 $code of the record; empty when it has none.
      /// </summary>
      string Subcampo( string code )
      {
         short seq, seqSub;
         string tip, cod, val;
         new pmap092(context ).execute(  AV13TidCodDici,  "260",  code, out  seq, out  seqSub) ;
         new retornaprimeiroconteudodesubcampo(context ).execute(  AV8DocNro,  AV9NroItem,  AV10NroArtigo,  seq,  seqSub, out  tip, out  cod, out  val) ;
         return StringUtil.Trim( val);
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         AV12TidCod = "";
         AV13TidCodDici = "";
         AV14TidCodDiciArtigos = "";
      }

      private int AV8DocNro ;
      private int AV9NroItem ;
      private short AV10NroArtigo ;
      private string AV11DscImprenta ;
      private string AV12TidCod ;
      private string AV13TidCodDici ;
      private string AV14TidCodDiciArtigos ;
      private string AV15Local ;
      private string AV16Editora ;
      private string AV17Data ;
   }

}
