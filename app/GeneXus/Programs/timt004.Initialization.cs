/*
 * Sets up a web page object's starting state: every string field is emptied, the form, property
 * set, HTTP client and SdtSdtBuscaCEP object are created, and small result buffers are allocated.
 * Those buffers are then handed to a DataStoreProvider built with timt004__default, grouped into
 * thirteen inner arrays. The order inside initialize matters: the buffers must exist before the
 * provider is built, and the ForIndEnvi defaults are written last so the earlier empty-string
 * resets do not override them.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class timt004 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs top to bottom with no branches, so each call gives the same starting state. It first
      /// clears fields, then allocates buffers, then builds pr_default from those buffers, and
      /// finally writes the few non-empty defaults. Because new objects are created on each call,
      /// calling it again replaces the form, client, SdtSdtBuscaCEP object and provider rather than
      /// reusing them.
      /// </summary>
      public override void initialize( )
      {
         // Each string field in this method gets an empty string rather than being left null, so
         // no string set here is null once initialize returns.
         sPrefix = "";
         wcpOAV15IndOrigem = "";
         // Clears the Z copies of twenty columns, from ForDesEnde through ForTipEnti;
         // Z644ForIndEnvi is cleared here but later set to "N".
         Z640ForDesEnde = "";
         Z639ForDesCida = "";
         Z641ForDesEsta = "";
         Z646ForNomBair = "";
         Z645ForNomAbre = "";
         Z68ForNomComp = "";
         Z649ForNroCep = "";
         Z651ForNroFone = "";
         Z650ForNroFax = "";
         Z647ForNomCont = "";
         Z637ForCodEMai = "";
         Z642ForDesObse = "";
         Z638ForCodUrl = "";
         Z648ForNomDepa = "";
         Z644ForIndEnvi = "";
         Z1047ForInd1 = "";
         Z1048ForInd2 = "";
         Z1246ForInd3 = "";
         Z1049ForCampo1L = "";
         Z1247ForTipEnti = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         Gx_mode = "";
         // The A values are reset in the same pass as the layout and script strings, so the order
         // within this block carries no meaning.
         A68ForNomComp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A fresh GXWebForm is created on every call, so any earlier form object on this instance
         // is dropped.
         Form = new GXWebForm();
         GX_FocusControl = "";
         // Set to empty here but given its real default of "N" at the end of the method.
         A644ForIndEnvi = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // The Jsonclick strings for the header buttons, other buttons, text blocks and the image
         // all start empty.
         bttCabecalhoaplicacao_voltar_Jsonclick = "";
         bttCabecalhoaplicacao_help_Jsonclick = "";
         bttCabecalhoaplicacao_refresh_Jsonclick = "";
         lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         bttButton7_Jsonclick = "";
         bttButton6_Jsonclick = "";
         bttCarta_Jsonclick = "";
         bttButton3_Jsonclick = "";
         bttButton2_Jsonclick = "";
         A645ForNomAbre = "";
         A1247ForTipEnti = "";
         lblTextblock18_Jsonclick = "";
         A1123ForNroEdit = "";
         lblTextblock14_Jsonclick = "";
         A649ForNroCep = "";
         sImgUrl = "";
         imgImagebuscacep_Jsonclick = "";
         // These four AV fields sit next to the form's address fields and are cleared along with
         // them.
         AV20ScrDesEndereco = "";
         AV21ScrNomBairro = "";
         lblTextblock4_Jsonclick = "";
         AV22ScrNomCidade = "";
         lblTextblock6_Jsonclick = "";
         AV23ScrDesUF = "";
         lblTextblock16_Jsonclick = "";
         A651ForNroFone = "";
         lblTextblock15_Jsonclick = "";
         A650ForNroFax = "";
         A647ForNomCont = "";
         A637ForCodEMai = "";
         A648ForNomDepa = "";
         A638ForCodUrl = "";
         A642ForDesObse = "";
         A640ForDesEnde = "";
         A639ForDesCida = "";
         A646ForNomBair = "";
         A641ForDesEsta = "";
         A1047ForInd1 = "";
         A1048ForInd2 = "";
         A1049ForCampo1L = "";
         A1246ForInd3 = "";
         AV25EvtCodOrigem = "";
         AV24EvtTipOrigem = "";
         AV14IndCodigoCorreto = "";
         AV13JaTemFornecedor = "";
         // A new GXProperties instance is created per call rather than cleared, so entries from an
         // earlier call do not carry over.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV7UsuCodCorr = "";
         AV16ValCep = "";
         AV17Url = "";
         // The HTTP client and the SdtSdtBuscaCEP object are both built with this page's context,
         // so they share its request scope.
         AV18HttpClient = new GxHttpClient(context);
         AV19SdtBuscaCEP = new SdtSdtBuscaCEP(context);
         // Each buffer is a one-element array: int[1] and long[1] start at 0, the string arrays
         // start with one empty string, and the bool arrays start false. These array objects
         // themselves are placed into the provider below, so assigning a new array to one of these
         // fields after that point would not change what the provider holds.
         T002R4_A18ForCod = new int[1] ;
         T002R4_n18ForCod = new bool[] {false} ;
         T002R4_A640ForDesEnde = new string[] {""} ;
         T002R4_A639ForDesCida = new string[] {""} ;
         T002R4_A641ForDesEsta = new string[] {""} ;
         T002R4_A646ForNomBair = new string[] {""} ;
         T002R4_A645ForNomAbre = new string[] {""} ;
         T002R4_A68ForNomComp = new string[] {""} ;
         T002R4_A649ForNroCep = new string[] {""} ;
         T002R4_A651ForNroFone = new string[] {""} ;
         T002R4_A650ForNroFax = new string[] {""} ;
         T002R4_A647ForNomCont = new string[] {""} ;
         T002R4_A637ForCodEMai = new string[] {""} ;
         T002R4_A642ForDesObse = new string[] {""} ;
         T002R4_A638ForCodUrl = new string[] {""} ;
         T002R4_A648ForNomDepa = new string[] {""} ;
         T002R4_A644ForIndEnvi = new string[] {""} ;
         T002R4_A1047ForInd1 = new string[] {""} ;
         // The bool arrays prefixed with n sit beside ForCod, ForInd1, ForInd2, ForCampo1L and
         // ForNroCnpj only, so only those values have a separate flag alongside them.
         T002R4_n1047ForInd1 = new bool[] {false} ;
         T002R4_A1048ForInd2 = new string[] {""} ;
         T002R4_n1048ForInd2 = new bool[] {false} ;
         T002R4_A1246ForInd3 = new string[] {""} ;
         T002R4_A1049ForCampo1L = new string[] {""} ;
         T002R4_n1049ForCampo1L = new bool[] {false} ;
         // ForNroCnpj is held in a 64-bit long buffer, unlike ForCod, which uses int.
         T002R4_A1122ForNroCnpj = new long[1] ;
         T002R4_n1122ForNroCnpj = new bool[] {false} ;
         T002R4_A1247ForTipEnti = new string[] {""} ;
         // The T002R5, T002R6 and T002R7 groups carry only the ForCod value and its flag, not the
         // full column set.
         T002R5_A18ForCod = new int[1] ;
         T002R5_n18ForCod = new bool[] {false} ;
         T002R3_A18ForCod = new int[1] ;
         T002R3_n18ForCod = new bool[] {false} ;
         T002R3_A640ForDesEnde = new string[] {""} ;
         T002R3_A639ForDesCida = new string[] {""} ;
         T002R3_A641ForDesEsta = new string[] {""} ;
         T002R3_A646ForNomBair = new string[] {""} ;
         T002R3_A645ForNomAbre = new string[] {""} ;
         T002R3_A68ForNomComp = new string[] {""} ;
         T002R3_A649ForNroCep = new string[] {""} ;
         T002R3_A651ForNroFone = new string[] {""} ;
         T002R3_A650ForNroFax = new string[] {""} ;
         T002R3_A647ForNomCont = new string[] {""} ;
         T002R3_A637ForCodEMai = new string[] {""} ;
         T002R3_A642ForDesObse = new string[] {""} ;
         T002R3_A638ForCodUrl = new string[] {""} ;
         T002R3_A648ForNomDepa = new string[] {""} ;
         T002R3_A644ForIndEnvi = new string[] {""} ;
         T002R3_A1047ForInd1 = new string[] {""} ;
         T002R3_n1047ForInd1 = new bool[] {false} ;
         T002R3_A1048ForInd2 = new string[] {""} ;
         T002R3_n1048ForInd2 = new bool[] {false} ;
         T002R3_A1246ForInd3 = new string[] {""} ;
         T002R3_A1049ForCampo1L = new string[] {""} ;
         T002R3_n1049ForCampo1L = new bool[] {false} ;
         T002R3_A1122ForNroCnpj = new long[1] ;
         T002R3_n1122ForNroCnpj = new bool[] {false} ;
         T002R3_A1247ForTipEnti = new string[] {""} ;
         // sMode23 starts empty like the mode field Gx_mode.
         sMode23 = "";
         T002R6_A18ForCod = new int[1] ;
         T002R6_n18ForCod = new bool[] {false} ;
         T002R7_A18ForCod = new int[1] ;
         T002R7_n18ForCod = new bool[] {false} ;
         T002R2_A18ForCod = new int[1] ;
         T002R2_n18ForCod = new bool[] {false} ;
         T002R2_A640ForDesEnde = new string[] {""} ;
         T002R2_A639ForDesCida = new string[] {""} ;
         T002R2_A641ForDesEsta = new string[] {""} ;
         T002R2_A646ForNomBair = new string[] {""} ;
         T002R2_A645ForNomAbre = new string[] {""} ;
         T002R2_A68ForNomComp = new string[] {""} ;
         T002R2_A649ForNroCep = new string[] {""} ;
         T002R2_A651ForNroFone = new string[] {""} ;
         T002R2_A650ForNroFax = new string[] {""} ;
         T002R2_A647ForNomCont = new string[] {""} ;
         T002R2_A637ForCodEMai = new string[] {""} ;
         T002R2_A642ForDesObse = new string[] {""} ;
         T002R2_A638ForCodUrl = new string[] {""} ;
         T002R2_A648ForNomDepa = new string[] {""} ;
         T002R2_A644ForIndEnvi = new string[] {""} ;
         T002R2_A1047ForInd1 = new string[] {""} ;
         T002R2_n1047ForInd1 = new bool[] {false} ;
         T002R2_A1048ForInd2 = new string[] {""} ;
         T002R2_n1048ForInd2 = new bool[] {false} ;
         T002R2_A1246ForInd3 = new string[] {""} ;
         T002R2_A1049ForCampo1L = new string[] {""} ;
         T002R2_n1049ForCampo1L = new bool[] {false} ;
         T002R2_A1122ForNroCnpj = new long[1] ;
         T002R2_n1122ForNroCnpj = new bool[] {false} ;
         T002R2_A1247ForTipEnti = new string[] {""} ;
         // T002R11 to T002R14 buffer other column sets: one int; an int and a string; an int and
         // two shorts; and ForCod with its flag.
         T002R11_A147SlcNro = new int[1] ;
         T002R12_A207AssNro = new int[1] ;
         T002R12_A208AexNroExer = new string[] {""} ;
         T002R13_A5DocNro = new int[1] ;
         T002R13_A16UndCod = new short[1] ;
         T002R13_A17DoeNroSequ = new short[1] ;
         T002R14_A18ForCod = new int[1] ;
         T002R14_n18ForCod = new bool[] {false} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         i644ForIndEnvi = "";
         // Z1123ForNroEdit and the ZZ copies are cleared here. The ZZ copies cover the same twenty
         // columns as the Z copies, plus ForNroEdit.
         Z1123ForNroEdit = "";
         ZZ640ForDesEnde = "";
         ZZ639ForDesCida = "";
         ZZ641ForDesEsta = "";
         ZZ646ForNomBair = "";
         ZZ645ForNomAbre = "";
         ZZ68ForNomComp = "";
         ZZ649ForNroCep = "";
         ZZ651ForNroFone = "";
         ZZ650ForNroFax = "";
         ZZ647ForNomCont = "";
         ZZ637ForCodEMai = "";
         ZZ642ForDesObse = "";
         ZZ638ForCodUrl = "";
         ZZ648ForNomDepa = "";
         ZZ644ForIndEnvi = "";
         ZZ1047ForInd1 = "";
         ZZ1048ForInd2 = "";
         ZZ1246ForInd3 = "";
         ZZ1049ForCampo1L = "";
         ZZ1247ForTipEnti = "";
         ZZ1123ForNroEdit = "";
         GXt_char1 = "";
         // The thirteen inner arrays are listed by position. Group 0 holds the 26 T002R2 entries:
         // 21 column buffers and 5 null-flag buffers. Groups 1 and 2 hold the same 26 entries for
         // T002R3 and T002R4. Groups 3 to 5 hold only ForCod. Groups 6 to 8 are empty. Groups 9 to
         // 12 hold the T002R11 to T002R14 buffers. Moving a group or a buffer within a group
         // changes where the provider finds each one.
         pr_default = new DataStoreProvider(context, new timt004__default(),
            new Object[][]
            {
                new Object[] {
               T002R2_A18ForCod, T002R2_A640ForDesEnde, T002R2_A639ForDesCida, T002R2_A641ForDesEsta, T002R2_A646ForNomBair, T002R2_A645ForNomAbre, T002R2_A68ForNomComp, T002R2_A649ForNroCep, T002R2_A651ForNroFone, T002R2_A650ForNroFax,
               T002R2_A647ForNomCont, T002R2_A637ForCodEMai, T002R2_A642ForDesObse, T002R2_A638ForCodUrl, T002R2_A648ForNomDepa, T002R2_A644ForIndEnvi, T002R2_A1047ForInd1, T002R2_n1047ForInd1, T002R2_A1048ForInd2, T002R2_n1048ForInd2,
               T002R2_A1246ForInd3, T002R2_A1049ForCampo1L, T002R2_n1049ForCampo1L, T002R2_A1122ForNroCnpj, T002R2_n1122ForNroCnpj, T002R2_A1247ForTipEnti
               }
               , new Object[] {
               T002R3_A18ForCod, T002R3_A640ForDesEnde, T002R3_A639ForDesCida, T002R3_A641ForDesEsta, T002R3_A646ForNomBair, T002R3_A645ForNomAbre, T002R3_A68ForNomComp, T002R3_A649ForNroCep, T002R3_A651ForNroFone, T002R3_A650ForNroFax,
               T002R3_A647ForNomCont, T002R3_A637ForCodEMai, T002R3_A642ForDesObse, T002R3_A638ForCodUrl, T002R3_A648ForNomDepa, T002R3_A644ForIndEnvi, T002R3_A1047ForInd1, T002R3_n1047ForInd1, T002R3_A1048ForInd2, T002R3_n1048ForInd2,
               T002R3_A1246ForInd3, T002R3_A1049ForCampo1L, T002R3_n1049ForCampo1L, T002R3_A1122ForNroCnpj, T002R3_n1122ForNroCnpj, T002R3_A1247ForTipEnti
               }
               , new Object[] {
               T002R4_A18ForCod, T002R4_A640ForDesEnde, T002R4_A639ForDesCida, T002R4_A641ForDesEsta, T002R4_A646ForNomBair, T002R4_A645ForNomAbre, T002R4_A68ForNomComp, T002R4_A649ForNroCep, T002R4_A651ForNroFone, T002R4_A650ForNroFax,
               T002R4_A647ForNomCont, T002R4_A637ForCodEMai, T002R4_A642ForDesObse, T002R4_A638ForCodUrl, T002R4_A648ForNomDepa, T002R4_A644ForIndEnvi, T002R4_A1047ForInd1, T002R4_n1047ForInd1, T002R4_A1048ForInd2, T002R4_n1048ForInd2,
               T002R4_A1246ForInd3, T002R4_A1049ForCampo1L, T002R4_n1049ForCampo1L, T002R4_A1122ForNroCnpj, T002R4_n1122ForNroCnpj, T002R4_A1247ForTipEnti
               }
               , new Object[] {
               T002R5_A18ForCod
               }
               , new Object[] {
               T002R6_A18ForCod
               }
               , new Object[] {
               T002R7_A18ForCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T002R11_A147SlcNro
               }
               , new Object[] {
               T002R12_A207AssNro, T002R12_A208AexNroExer
               }
               , new Object[] {
               T002R13_A5DocNro, T002R13_A16UndCod, T002R13_A17DoeNroSequ
               }
               , new Object[] {
               T002R14_A18ForCod
               }
            }
         );
         // ForCod's current and Z values start at 0 with the null flag false. n18ForCod is
         // assigned twice with the same value, so the second assignment changes nothing.
         Z18ForCod = 0;
         n18ForCod = false;
         A18ForCod = 0;
         n18ForCod = false;
         // These three ForIndEnvi fields were set to empty earlier in this method. Writing "N"
         // here, after those resets, is what makes "N" their starting value. If these lines moved
         // above the earlier resets, the fields would end up empty.
         Z644ForIndEnvi = "N";
         A644ForIndEnvi = "N";
         i644ForIndEnvi = "N";
      }

      /// <summary>
      /// The A fields hold the values currently on the form. The Z fields hold an earlier copy of
      /// the same columns, kept alongside for comparison.
      /// </summary>
      /// <summary>
      /// The ZZ fields are a further copy of the same columns and are reset to empty here like the
      /// others.
      /// </summary>
      /// <summary>
      /// Null flag for A18ForCod; while true the code value should not be treated as a real key.
      /// </summary>
      /// <summary>
      /// The T002R field groups are the output buffers registered with pr_default in initialize.
      /// Their element types must match the column types the statements return.
      /// </summary>
      /// <summary>
      /// The client and the postal-code result object are kept for the life of the page instance.
      /// </summary>
   }

}
