/*
 * Puts every field of the partial class tabt035 into a known starting state, then builds the
 * data-store provider that holds the T000R buffer arrays. The same field suffixes appear under the
 * Z, A and ZZ prefixes, and each copy gets the same empty value: "" for strings and
 * DateTime.MinValue for dates. The one-element T000R arrays are created first and only then
 * grouped inside the DataStoreProvider constructor, so the provider is handed these exact array
 * objects. Other code in this class that reads these fields or arrays depends on initialize having
 * run first.
 */
using GeneXus.Utils;
using GeneXus.Http;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web.Profile;
using System.Xml.Serialization;
                using System.Web.SessionState ;
                using GeneXus.Procedure;
                using GeneXus.Data;
                using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class tabt035 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXHttpHandler hook and only assigns values. It reads nothing and returns
      /// nothing, so calling it again puts every listed field back to the same empty state and
      /// replaces Form, forbiddenHiddens and pr_default with new objects.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         // The Z-prefixed fields start out matching their A-prefixed twins below. For example,
         // Z79CrcDatEmis and A79CrcDatEmis both start as DateTime.MinValue, so the two sets hold
         // equal values until other code changes one of them.
         Z79CrcDatEmis = DateTime.MinValue;
         Z444CrcDesHist = "";
         Z78CrcDatBaix = DateTime.MinValue;
         Z443CrcDesBaix = "";
         Z438CrcCampo1L = "";
         Z442CrcDatDevP = DateTime.MinValue;
         Z440CrcCodOper = "";
         Z1183CrcIndInte = "";
         // The (DateTime) cast does nothing here. The value is the same DateTime.MinValue given to
         // the other date fields.
         Z1184CrcDthInte = (DateTime)(DateTime.MinValue);
         Z1185CrcInd1 = "";
         Z1186CrcInd2 = "";
         Z1187CrcInd3 = "";
         Z52UsbCod = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         A52UsbCod = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Each initialize call creates a new GXWebForm, so form state from an earlier
         // initialization is not carried into this one.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // The Jsonclick strings for buttons and text blocks all start empty, so each one holds ""
         // rather than null until other code assigns it.
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         bttBtn_get_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         A79CrcDatEmis = DateTime.MinValue;
         lblTextblock3_Jsonclick = "";
         sImgUrl = "";
         lblTextblock4_Jsonclick = "";
         A888UsbNom = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         A444CrcDesHist = "";
         lblTextblock7_Jsonclick = "";
         A78CrcDatBaix = DateTime.MinValue;
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         A443CrcDesBaix = "";
         lblTextblock10_Jsonclick = "";
         A438CrcCampo1L = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         A442CrcDatDevP = DateTime.MinValue;
         lblTextblock14_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         lblTextblock17_Jsonclick = "";
         A440CrcCodOper = "";
         lblTextblock18_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_check_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         bttBtn_help_Jsonclick = "";
         A1183CrcIndInte = "";
         A1184CrcDthInte = (DateTime)(DateTime.MinValue);
         A1185CrcInd1 = "";
         A1186CrcInd2 = "";
         A1187CrcInd3 = "";
         Gx_mode = "";
         A1346CrcDatFina = DateTime.MinValue;
         // An empty GXProperties collection is created here, replacing any earlier instance on
         // this handler.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Z888UsbNom and later Z1346CrcDatFina are set apart from the first Z block. They still
         // get the same empty values as their A and ZZ counterparts.
         Z888UsbNom = "";
         // Each T000R buffer is a one-element array. In C#, numeric arrays such as int[1],
         // decimal[1] and short[1] start at 0, but a string[1] would start as null, which is why
         // the string arrays are written as {""}. The date arrays are filled explicitly with
         // DateTime.MinValue.
         T000R5_A77CrcNroSeq = new int[1] ;
         T000R5_A79CrcDatEmis = new DateTime[] {DateTime.MinValue} ;
         // The T000R5 group is the only wide group here that includes an A888UsbNom buffer. It
         // sits third, after A79CrcDatEmis, which gives T000R5 22 buffers against 21 for T000R2
         // and T000R3.
         T000R5_A888UsbNom = new string[] {""} ;
         T000R5_A447CrcValRece = new decimal[1] ;
         T000R5_A444CrcDesHist = new string[] {""} ;
         T000R5_A78CrcDatBaix = new DateTime[] {DateTime.MinValue} ;
         T000R5_A445CrcValBaix = new decimal[1] ;
         T000R5_A443CrcDesBaix = new string[] {""} ;
         T000R5_A438CrcCampo1L = new string[] {""} ;
         T000R5_A80CrcNroTomb = new int[1] ;
         T000R5_A446CrcValDiar = new decimal[1] ;
         T000R5_A442CrcDatDevP = new DateTime[] {DateTime.MinValue} ;
         T000R5_A81CrcTipRece = new short[1] ;
         T000R5_A441CrcCodUnid = new short[1] ;
         T000R5_A439CrcCodLoca = new short[1] ;
         T000R5_A440CrcCodOper = new string[] {""} ;
         T000R5_A1183CrcIndInte = new string[] {""} ;
         T000R5_A1184CrcDthInte = new DateTime[] {DateTime.MinValue} ;
         T000R5_A1185CrcInd1 = new string[] {""} ;
         T000R5_A1186CrcInd2 = new string[] {""} ;
         T000R5_A1187CrcInd3 = new string[] {""} ;
         T000R5_A52UsbCod = new string[] {""} ;
         // T000R4 and T000R6 each hold just the A888UsbNom column and are registered as
         // single-buffer groups of their own.
         T000R4_A888UsbNom = new string[] {""} ;
         T000R6_A888UsbNom = new string[] {""} ;
         // T000R7, T000R8, T000R9 and T000R15 each hold only an A77CrcNroSeq int buffer, which
         // starts at 0.
         T000R7_A77CrcNroSeq = new int[1] ;
         // T000R3 lists the same 21 buffers in the same order as T000R2, from A77CrcNroSeq through
         // A52UsbCod.
         T000R3_A77CrcNroSeq = new int[1] ;
         T000R3_A79CrcDatEmis = new DateTime[] {DateTime.MinValue} ;
         T000R3_A447CrcValRece = new decimal[1] ;
         T000R3_A444CrcDesHist = new string[] {""} ;
         T000R3_A78CrcDatBaix = new DateTime[] {DateTime.MinValue} ;
         T000R3_A445CrcValBaix = new decimal[1] ;
         T000R3_A443CrcDesBaix = new string[] {""} ;
         T000R3_A438CrcCampo1L = new string[] {""} ;
         T000R3_A80CrcNroTomb = new int[1] ;
         T000R3_A446CrcValDiar = new decimal[1] ;
         T000R3_A442CrcDatDevP = new DateTime[] {DateTime.MinValue} ;
         T000R3_A81CrcTipRece = new short[1] ;
         T000R3_A441CrcCodUnid = new short[1] ;
         T000R3_A439CrcCodLoca = new short[1] ;
         T000R3_A440CrcCodOper = new string[] {""} ;
         T000R3_A1183CrcIndInte = new string[] {""} ;
         T000R3_A1184CrcDthInte = new DateTime[] {DateTime.MinValue} ;
         T000R3_A1185CrcInd1 = new string[] {""} ;
         T000R3_A1186CrcInd2 = new string[] {""} ;
         T000R3_A1187CrcInd3 = new string[] {""} ;
         T000R3_A52UsbCod = new string[] {""} ;
         // sMode28 starts empty, like Gx_mode above.
         sMode28 = "";
         T000R8_A77CrcNroSeq = new int[1] ;
         T000R9_A77CrcNroSeq = new int[1] ;
         T000R2_A77CrcNroSeq = new int[1] ;
         T000R2_A79CrcDatEmis = new DateTime[] {DateTime.MinValue} ;
         T000R2_A447CrcValRece = new decimal[1] ;
         T000R2_A444CrcDesHist = new string[] {""} ;
         T000R2_A78CrcDatBaix = new DateTime[] {DateTime.MinValue} ;
         T000R2_A445CrcValBaix = new decimal[1] ;
         T000R2_A443CrcDesBaix = new string[] {""} ;
         T000R2_A438CrcCampo1L = new string[] {""} ;
         T000R2_A80CrcNroTomb = new int[1] ;
         T000R2_A446CrcValDiar = new decimal[1] ;
         T000R2_A442CrcDatDevP = new DateTime[] {DateTime.MinValue} ;
         T000R2_A81CrcTipRece = new short[1] ;
         T000R2_A441CrcCodUnid = new short[1] ;
         T000R2_A439CrcCodLoca = new short[1] ;
         T000R2_A440CrcCodOper = new string[] {""} ;
         T000R2_A1183CrcIndInte = new string[] {""} ;
         T000R2_A1184CrcDthInte = new DateTime[] {DateTime.MinValue} ;
         T000R2_A1185CrcInd1 = new string[] {""} ;
         T000R2_A1186CrcInd2 = new string[] {""} ;
         T000R2_A1187CrcInd3 = new string[] {""} ;
         T000R2_A52UsbCod = new string[] {""} ;
         // T000R13 is another single-column A888UsbNom buffer and fills the twelfth group passed
         // to the provider.
         T000R13_A888UsbNom = new string[] {""} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         Z1346CrcDatFina = DateTime.MinValue;
         // T000R14 pairs an int A77CrcNroSeq buffer with a short A141CrbNroSeq buffer in one group
         // of two.
         T000R14_A77CrcNroSeq = new int[1] ;
         T000R14_A141CrbNroSeq = new short[1] ;
         T000R15_A77CrcNroSeq = new int[1] ;
         // The ZZ set repeats the same suffixes as Z, including 888UsbNom and 1346CrcDatFina, with
         // the same "" and DateTime.MinValue starting values.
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
         ZZ1185CrcInd1 = "";
         ZZ1186CrcInd2 = "";
         ZZ1187CrcInd3 = "";
         ZZ888UsbNom = "";
         ZZ1346CrcDatFina = DateTime.MinValue;
         // The provider receives the request context, a new tabt035__default instance and 14
         // buffer groups in this order: T000R2 through T000R9, then three empty groups with no
         // buffers, then T000R13, T000R14 and T000R15. Arrays are reference types, so the provider
         // holds the same array objects as the T000R fields. Any value written into element 0 of
         // one of them can be read back through the matching field. Reordering or dropping a
         // group, or a buffer within a group, changes which arrays sit at each position of the
         // list handed to the provider.
         pr_default = new DataStoreProvider(context, new tabt035__default(),
            new Object[][] {
                new Object[] {
               T000R2_A77CrcNroSeq, T000R2_A79CrcDatEmis, T000R2_A447CrcValRece, T000R2_A444CrcDesHist, T000R2_A78CrcDatBaix, T000R2_A445CrcValBaix, T000R2_A443CrcDesBaix, T000R2_A438CrcCampo1L, T000R2_A80CrcNroTomb, T000R2_A446CrcValDiar,
               T000R2_A442CrcDatDevP, T000R2_A81CrcTipRece, T000R2_A441CrcCodUnid, T000R2_A439CrcCodLoca, T000R2_A440CrcCodOper, T000R2_A1183CrcIndInte, T000R2_A1184CrcDthInte, T000R2_A1185CrcInd1, T000R2_A1186CrcInd2, T000R2_A1187CrcInd3,
               T000R2_A52UsbCod
               }
               , new Object[] {
               T000R3_A77CrcNroSeq, T000R3_A79CrcDatEmis, T000R3_A447CrcValRece, T000R3_A444CrcDesHist, T000R3_A78CrcDatBaix, T000R3_A445CrcValBaix, T000R3_A443CrcDesBaix, T000R3_A438CrcCampo1L, T000R3_A80CrcNroTomb, T000R3_A446CrcValDiar,
               T000R3_A442CrcDatDevP, T000R3_A81CrcTipRece, T000R3_A441CrcCodUnid, T000R3_A439CrcCodLoca, T000R3_A440CrcCodOper, T000R3_A1183CrcIndInte, T000R3_A1184CrcDthInte, T000R3_A1185CrcInd1, T000R3_A1186CrcInd2, T000R3_A1187CrcInd3,
               T000R3_A52UsbCod
               }
               , new Object[] {
               T000R4_A888UsbNom
               }
               , new Object[] {
               T000R5_A77CrcNroSeq, T000R5_A79CrcDatEmis, T000R5_A888UsbNom, T000R5_A447CrcValRece, T000R5_A444CrcDesHist, T000R5_A78CrcDatBaix, T000R5_A445CrcValBaix, T000R5_A443CrcDesBaix, T000R5_A438CrcCampo1L, T000R5_A80CrcNroTomb,
               T000R5_A446CrcValDiar, T000R5_A442CrcDatDevP, T000R5_A81CrcTipRece, T000R5_A441CrcCodUnid, T000R5_A439CrcCodLoca, T000R5_A440CrcCodOper, T000R5_A1183CrcIndInte, T000R5_A1184CrcDthInte, T000R5_A1185CrcInd1, T000R5_A1186CrcInd2,
               T000R5_A1187CrcInd3, T000R5_A52UsbCod
               }
               , new Object[] {
               T000R6_A888UsbNom
               }
               , new Object[] {
               T000R7_A77CrcNroSeq
               }
               , new Object[] {
               T000R8_A77CrcNroSeq
               }
               , new Object[] {
               T000R9_A77CrcNroSeq
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000R13_A888UsbNom
               }
               , new Object[] {
               T000R14_A77CrcNroSeq, T000R14_A141CrbNroSeq
               }
               , new Object[] {
               T000R15_A77CrcNroSeq
               }
            }
         );
      }
   }

}
