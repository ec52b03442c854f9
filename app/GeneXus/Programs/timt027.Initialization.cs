/*
 * Puts every field of the timt027 form into a known starting state before any request work runs.
 * It clears strings to empty and dates to DateTime.MinValue, and allocates one-element buffers for
 * the columns of each T003N statement. It builds pr_default over those buffers and then, in a
 * second pass, assigns the non-empty defaults for the CrcNroSeq record. Many columns come in
 * several prefixed copies (Z, A, i, ZZ), and all copies of a column get the same starting value
 * here.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public partial class timt027 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The body works in two passes. The first pass blanks every field. The block from
      /// Z77CrcNroSeq onward then overwrites selected columns with their real defaults, so a value
      /// set in the first pass is not always the final one.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         Z79CrcDatEmis = DateTime.MinValue;
         Z444CrcDesHist = "";
         Z78CrcDatBaix = DateTime.MinValue;
         Z443CrcDesBaix = "";
         Z438CrcCampo1L = "";
         Z442CrcDatDevP = DateTime.MinValue;
         Z440CrcCodOper = "";
         Z1183CrcIndInte = "";
         Z1184CrcDthInte = (DateTime)(DateTime.MinValue);
         Z52UsbCod = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV11HstTipEntidade = "";
         AV24UsuCodCorr = "";
         AV29IndIntegraMultasOnline = "";
         A52UsbCod = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A fresh GXWebForm is created here, so each call starts with its own form object.
         Form = new GXWebForm();
         GX_FocusControl = "";
         A1183CrcIndInte = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttCabecalhoaplicacao_voltar_Jsonclick = "";
         bttCabecalhoaplicacao_help_Jsonclick = "";
         bttCabecalhoaplicacao_refresh_Jsonclick = "";
         lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         bttButton3_Jsonclick = "";
         bttButton6_Jsonclick = "";
         bttButton11_Jsonclick = "";
         bttButton13_Jsonclick = "";
         bttButton14_Jsonclick = "";
         bttButton15_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         // A79CrcDatEmis starts at DateTime.MinValue in both passes, which marks an emission date
         // that has not been set yet.
         A79CrcDatEmis = DateTime.MinValue;
         lblTextblock9_Jsonclick = "";
         A440CrcCodOper = "";
         lblTextblock4_Jsonclick = "";
         sImgUrl = "";
         A888UsbNom = "";
         A444CrcDesHist = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         A78CrcDatBaix = DateTime.MinValue;
         A1184CrcDthInte = (DateTime)(DateTime.MinValue);
         A442CrcDatDevP = DateTime.MinValue;
         A443CrcDesBaix = "";
         A438CrcCampo1L = "";
         // Gx_mode starts empty; no mode is chosen in this method.
         Gx_mode = "";
         AV15IndOrigem = "";
         AV22TemErro = "";
         // This MinValue is temporary, because the last line of the method replaces Gx_date with
         // today's date.
         Gx_date = DateTime.MinValue;
         AV31DthNula = (DateTime)(DateTime.MinValue);
         // forbiddenHiddens starts as an empty property set.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV19OrigemLista = "";
         Z888UsbNom = "";
         // A new int[1] or decimal[1] holds 0, and the string and DateTime buffers are seeded with
         // "" and MinValue. A read before any fetch therefore sees zero or empty values rather
         // than null.
         T003N5_A77CrcNroSeq = new int[1] ;
         // T003N5 has the columns of T003N2 and T003N3 plus A888UsbNom in third place. Its buffer
         // order therefore matches theirs only for the first two columns and is shifted by one
         // from A447CrcValRece onward.
         T003N5_A79CrcDatEmis = new DateTime[] {DateTime.MinValue} ;
         T003N5_A888UsbNom = new string[] {""} ;
         T003N5_A447CrcValRece = new decimal[1] ;
         T003N5_A444CrcDesHist = new string[] {""} ;
         T003N5_A78CrcDatBaix = new DateTime[] {DateTime.MinValue} ;
         T003N5_A445CrcValBaix = new decimal[1] ;
         T003N5_A443CrcDesBaix = new string[] {""} ;
         T003N5_A438CrcCampo1L = new string[] {""} ;
         T003N5_A80CrcNroTomb = new int[1] ;
         T003N5_A446CrcValDiar = new decimal[1] ;
         T003N5_A442CrcDatDevP = new DateTime[] {DateTime.MinValue} ;
         T003N5_A81CrcTipRece = new short[1] ;
         T003N5_A441CrcCodUnid = new short[1] ;
         T003N5_A439CrcCodLoca = new short[1] ;
         T003N5_A440CrcCodOper = new string[] {""} ;
         T003N5_A1183CrcIndInte = new string[] {""} ;
         T003N5_A1184CrcDthInte = new DateTime[] {DateTime.MinValue} ;
         T003N5_A52UsbCod = new string[] {""} ;
         // T003N4, T003N6 and T003N13 each have a single buffer for A888UsbNom. T003N7, T003N8,
         // T003N9 and T003N14 each have a single buffer for A77CrcNroSeq.
         T003N4_A888UsbNom = new string[] {""} ;
         T003N6_A888UsbNom = new string[] {""} ;
         T003N7_A77CrcNroSeq = new int[1] ;
         T003N3_A77CrcNroSeq = new int[1] ;
         T003N3_A79CrcDatEmis = new DateTime[] {DateTime.MinValue} ;
         T003N3_A447CrcValRece = new decimal[1] ;
         T003N3_A444CrcDesHist = new string[] {""} ;
         T003N3_A78CrcDatBaix = new DateTime[] {DateTime.MinValue} ;
         T003N3_A445CrcValBaix = new decimal[1] ;
         T003N3_A443CrcDesBaix = new string[] {""} ;
         T003N3_A438CrcCampo1L = new string[] {""} ;
         T003N3_A80CrcNroTomb = new int[1] ;
         T003N3_A446CrcValDiar = new decimal[1] ;
         T003N3_A442CrcDatDevP = new DateTime[] {DateTime.MinValue} ;
         T003N3_A81CrcTipRece = new short[1] ;
         T003N3_A441CrcCodUnid = new short[1] ;
         T003N3_A439CrcCodLoca = new short[1] ;
         T003N3_A440CrcCodOper = new string[] {""} ;
         T003N3_A1183CrcIndInte = new string[] {""} ;
         T003N3_A1184CrcDthInte = new DateTime[] {DateTime.MinValue} ;
         T003N3_A52UsbCod = new string[] {""} ;
         // sMode28 starts empty.
         sMode28 = "";
         T003N8_A77CrcNroSeq = new int[1] ;
         T003N9_A77CrcNroSeq = new int[1] ;
         T003N2_A77CrcNroSeq = new int[1] ;
         T003N2_A79CrcDatEmis = new DateTime[] {DateTime.MinValue} ;
         T003N2_A447CrcValRece = new decimal[1] ;
         T003N2_A444CrcDesHist = new string[] {""} ;
         T003N2_A78CrcDatBaix = new DateTime[] {DateTime.MinValue} ;
         T003N2_A445CrcValBaix = new decimal[1] ;
         T003N2_A443CrcDesBaix = new string[] {""} ;
         T003N2_A438CrcCampo1L = new string[] {""} ;
         T003N2_A80CrcNroTomb = new int[1] ;
         T003N2_A446CrcValDiar = new decimal[1] ;
         T003N2_A442CrcDatDevP = new DateTime[] {DateTime.MinValue} ;
         T003N2_A81CrcTipRece = new short[1] ;
         T003N2_A441CrcCodUnid = new short[1] ;
         T003N2_A439CrcCodLoca = new short[1] ;
         T003N2_A440CrcCodOper = new string[] {""} ;
         T003N2_A1183CrcIndInte = new string[] {""} ;
         T003N2_A1184CrcDthInte = new DateTime[] {DateTime.MinValue} ;
         T003N2_A52UsbCod = new string[] {""} ;
         T003N13_A888UsbNom = new string[] {""} ;
         T003N14_A77CrcNroSeq = new int[1] ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // The i copies get the same empty defaults here and are overwritten again in the second
         // pass for CrcDatEmis, CrcCodOper, CrcIndInte and CrcDthInte.
         i79CrcDatEmis = DateTime.MinValue;
         i440CrcCodOper = "";
         i1183CrcIndInte = "";
         i1184CrcDthInte = (DateTime)(DateTime.MinValue);
         ZZ79CrcDatEmis = DateTime.MinValue;
         ZZ52UsbCod = "";
         ZZ444CrcDesHist = "";
         ZZ78CrcDatBaix = DateTime.MinValue;
         ZZ443CrcDesBaix = "";
         ZZ438CrcCampo1L = "";
         ZZ442CrcDatDevP = DateTime.MinValue;
         ZZ440CrcCodOper = "";
         ZZ1183CrcIndInte = "";
         ZZ1184CrcDthInte = (DateTime)(DateTime.MinValue);
         ZZ888UsbNom = "";
         // The provider gets the buffer arrays as object references inside Object[] rows. If one
         // of these fields is reassigned after this call, the row still points at the old array.
         // That is why every buffer is allocated above, before this statement. The rows follow the
         // numeric sequence of the T003N names. The three empty rows sit between T003N9 and
         // T003N13, so each later buffer set keeps its position in the list.
         pr_default = new DataStoreProvider(context, new timt027__default(),
            new Object[][] {
                new Object[] {
               T003N2_A77CrcNroSeq, T003N2_A79CrcDatEmis, T003N2_A447CrcValRece, T003N2_A444CrcDesHist, T003N2_A78CrcDatBaix, T003N2_A445CrcValBaix, T003N2_A443CrcDesBaix, T003N2_A438CrcCampo1L, T003N2_A80CrcNroTomb, T003N2_A446CrcValDiar,
               T003N2_A442CrcDatDevP, T003N2_A81CrcTipRece, T003N2_A441CrcCodUnid, T003N2_A439CrcCodLoca, T003N2_A440CrcCodOper, T003N2_A1183CrcIndInte, T003N2_A1184CrcDthInte, T003N2_A52UsbCod
               }
               , new Object[] {
               T003N3_A77CrcNroSeq, T003N3_A79CrcDatEmis, T003N3_A447CrcValRece, T003N3_A444CrcDesHist, T003N3_A78CrcDatBaix, T003N3_A445CrcValBaix, T003N3_A443CrcDesBaix, T003N3_A438CrcCampo1L, T003N3_A80CrcNroTomb, T003N3_A446CrcValDiar,
               T003N3_A442CrcDatDevP, T003N3_A81CrcTipRece, T003N3_A441CrcCodUnid, T003N3_A439CrcCodLoca, T003N3_A440CrcCodOper, T003N3_A1183CrcIndInte, T003N3_A1184CrcDthInte, T003N3_A52UsbCod
               }
               , new Object[] {
               T003N4_A888UsbNom
               }
               , new Object[] {
               T003N5_A77CrcNroSeq, T003N5_A79CrcDatEmis, T003N5_A888UsbNom, T003N5_A447CrcValRece, T003N5_A444CrcDesHist, T003N5_A78CrcDatBaix, T003N5_A445CrcValBaix, T003N5_A443CrcDesBaix, T003N5_A438CrcCampo1L, T003N5_A80CrcNroTomb,
               T003N5_A446CrcValDiar, T003N5_A442CrcDatDevP, T003N5_A81CrcTipRece, T003N5_A441CrcCodUnid, T003N5_A439CrcCodLoca, T003N5_A440CrcCodOper, T003N5_A1183CrcIndInte, T003N5_A1184CrcDthInte, T003N5_A52UsbCod
               }
               , new Object[] {
               T003N6_A888UsbNom
               }
               , new Object[] {
               T003N7_A77CrcNroSeq
               }
               , new Object[] {
               T003N8_A77CrcNroSeq
               }
               , new Object[] {
               T003N9_A77CrcNroSeq
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T003N13_A888UsbNom
               }
               , new Object[] {
               T003N14_A77CrcNroSeq
               }
            }
         );
         // The record key CrcNroSeq starts at 0 in both its Z and A copies.
         Z77CrcNroSeq = 0;
         A77CrcNroSeq = 0;
         Z1184CrcDthInte = (DateTime)(DateTime.MinValue);
         A1184CrcDthInte = (DateTime)(DateTime.MinValue);
         i1184CrcDthInte = (DateTime)(DateTime.MinValue);
         // This pass changes the result of the first one. A1183CrcIndInte was set to "" earlier,
         // but after this line it is "N", and its Z and i copies match.
         Z1183CrcIndInte = "N";
         A1183CrcIndInte = "N";
         i1183CrcIndInte = "N";
         Z440CrcCodOper = "";
         A440CrcCodOper = "";
         i440CrcCodOper = "";
         // CrcCodUnid is set to 0 in all three copies, and CrcCodOper is reset to "".
         Z441CrcCodUnid = 0;
         A441CrcCodUnid = 0;
         i441CrcCodUnid = 0;
         // CrcTipRece defaults to 1, not 0, in all three copies. A record that never gets a type
         // assigned therefore carries 1.
         Z81CrcTipRece = 1;
         A81CrcTipRece = 1;
         i81CrcTipRece = 1;
         // These lines repeat the MinValue already given to CrcDatEmis, keeping all three copies
         // aligned inside this defaults block.
         Z79CrcDatEmis = DateTime.MinValue;
         A79CrcDatEmis = DateTime.MinValue;
         i79CrcDatEmis = DateTime.MinValue;
         // This runs last, so Gx_date ends as the current date from the request context rather
         // than the MinValue it held earlier.
         Gx_date = DateTimeUtil.Today( context);
      }
   }

}
