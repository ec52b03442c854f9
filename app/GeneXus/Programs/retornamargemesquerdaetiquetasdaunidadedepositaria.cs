/*
 * Reads the label left margin of a depository unit from the entity complement fields and checks it
 * before returning it. executePrivate builds the three lookup keys and asks
 * retornacampodecomplementodeentidades for the stored text. It then parses the text with a period
 * as the decimal separator and keeps the value only inside the accepted range. The result is
 * preset to 0, so any rejected value leaves 0.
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
   /// Returns the left margin (in characters) the labels of a holding unit are printed with: the
   /// complement field MARGEM-ETIQUETAS of the unit (entity "UD", code the unit number). 0 when the
   /// unit has none or it is not a number from 0 to 99.
   /// </summary>
   public class retornamargemesquerdaetiquetasdaunidadedepositaria : GXProcedure
   {
      public retornamargemesquerdaetiquetasdaunidadedepositaria( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornamargemesquerdaetiquetasdaunidadedepositaria( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( short aP0_UndCod ,
                           out short aP1_ValMargemEsquerda )
      {
         this.AV8UndCod = aP0_UndCod;
         this.AV9ValMargemEsquerda = 0 ;
         initialize();
         executePrivate();
         aP1_ValMargemEsquerda=this.AV9ValMargemEsquerda;
      }

      public short executeUdp( short aP0_UndCod )
      {
         execute(aP0_UndCod, out aP1_ValMargemEsquerda);
         return AV9ValMargemEsquerda ;
      }

      void executePrivate( )
      {
         AV9ValMargemEsquerda = 0;
         AV10CpeTipEntidade = "UD";
         // Str formats the unit number in a three-character field and Trim drops the padding, so
         // unit 7 becomes "7" rather than "  7".
         AV11CpeCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV8UndCod), 3, 0));
         AV12CpeNomCampo = "MARGEM-ETIQUETAS";
         new retornacampodecomplementodeentidades(context ).execute(  AV10CpeTipEntidade,  AV11CpeCodEntidade,  AV12CpeNomCampo, out  AV13CpeValConteudo) ;
         // The period is the decimal separator, so "12.7" parses to 12.7.
         AV14Valor = NumberUtil.Val( StringUtil.Trim( AV13CpeValConteudo), ".");
         // Both bounds are inclusive: 99 is kept, while 100 or -1 leave the margin at 0.
         if ( ( AV14Valor >= Convert.ToDecimal( 0 ) ) && ( AV14Valor <= Convert.ToDecimal( 99 ) ) )
         {
            // The explicit conversion truncates toward zero, so 12.7 gives 12 and 0.4 gives 0.
            AV9ValMargemEsquerda = (short)(AV14Valor);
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
         AV10CpeTipEntidade = "";
         AV11CpeCodEntidade = "";
         AV12CpeNomCampo = "";
         AV13CpeValConteudo = "";
         context.Gx_err = 0;
      }

      private short AV8UndCod ;
      private short AV9ValMargemEsquerda ;
      private short aP1_ValMargemEsquerda ;
      private string AV10CpeTipEntidade ;
      private string AV11CpeCodEntidade ;
      private string AV12CpeNomCampo ;
      private string AV13CpeValConteudo ;
      private decimal AV14Valor ;
      private IGxDataStore dsDefault ;
   }


}
