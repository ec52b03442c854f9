/*
 * Puts the garrania page object into a known starting state. initialize assigns an empty string,
 * zero, false or a new object to each field it touches: control names and click scripts, AV
 * variables, subfile styling, and twelve groups of one-element result buffers named H000L2 through
 * H000L13. Those buffers are then passed, in a fixed order, to a DataStoreProvider built over
 * garrania__default, which ties each group to one position in the provider. The method ends by
 * clearing the context error code and disabling six edit fields.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Xml;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.XMLSerializable;
namespace GeneXus.Programs {
   public partial class garrania : GXDataArea
   {
      /// <summary>
      /// Order matters here. The buffer arrays are created first, and the provider is then built
      /// from references to them. Only after that are the error code and the enabled flags set, so
      /// the values those flags keep are the ones assigned at the end, not the earlier zeros.
      /// </summary>
      public override void initialize( )
      {
         // Request-handling counters and flags start at zero, false or empty, so nothing carries
         // over from an earlier assignment on this object.
         gxajaxcallmode = 0;
         nGotPars = 0;
         gxfirstwebparm = "";
         GxWebError = 0;
         wbTemp = 0;
         idxLst = 0;
         // A new GXWebForm is created on each call, replacing any form object the field held
         // before.
         Form = new GXWebForm();
         addContentType = false;
         sDynURL = "";
         // GXt_char1 to GXt_char5 are emptied together here; GXt_char6 to GXt_char8 are emptied
         // later, next to the message lists.
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         FormProcess = "";
         nRC_Subfile1 = 0;
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         sPrefix = "";
         GXSUBMITID = "";
         Rfr0gs = false;
         wbErr = false;
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         nDonePA = 0;
         lblTextblock5_Name = "";
         lblTextblock6_Name = "";
         lblTextblock1_Name = "";
         lblTextblock3_Name = "";
         lblTextblock2_Name = "";
         lblTextblock4_Name = "";
         GX_FocusControl = "";
         edtavAtdnronavegar_Internalname = "";
         // Subfile1 style values (back color style, back style, class, lines class, colors) become
         // numeric zeros or empty strings; the title back style and title back color are zeroed
         // further down.
         subSubfile1_Backcolorstyle = 0;
         subSubfile1_Backstyle = 0;
         subSubfile1_Class = "";
         subSubfile1_Linesclass = "";
         subSubfile1_Backcolor = 0;
         subSubfile1_Allbackcolor = 0;
         ClassString = "";
         StyleString = "";
         ROClassString = "";
         edtavDicnroetiquetagrid_Internalname = "";
         AV57DicNro = "";
         edtavDicnroetiquetagrid_Jsonclick = "";
         TempTags = "";
         edtavValindicador_Internalname = "";
         AV35ValInd = "";
         // edtavValindicador_Enabled is set to 0 here and again at the end of the method; only the
         // last assignment decides the value initialize leaves behind.
         edtavValindicador_Enabled = 0;
         edtavValindicador_Jsonclick = "";
         edtavValconteudo_Internalname = "";
         AV34ValCon = "";
         edtavValconteudo_Enabled = 0;
         edtavValconteudo_Jsonclick = "";
         // Four of the Enabled flags reset here (Atdnro, Dscrevisar, Dscdocumentos, Dscdicionario)
         // are zeroed a second time in the final block.
         edtavAtdnro_Enabled = 0;
         edtavDscrevisar_Enabled = 0;
         edtavDscdocumentos_Enabled = 0;
         edtavDscdicionario_Enabled = 0;
         nDoneStart = 0;
         // AV-prefixed variables are emptied by type, numeric ones to 0 and text ones to an empty
         // string, and that rule holds through the rest of the method.
         AV69AtdNro = 0;
         edtavAtdnro_Internalname = "";
         AV72DscRev = "";
         edtavDscrevisar_Internalname = "";
         AV20DicNro = "";
         edtavDicnroetiqueta_Internalname = "";
         AV22DisCod = "";
         edtavDiscodsubcampo_Internalname = "";
         edtavCatnrorepcampo_Internalname = "";
         AV21CatNro = 0;
         edtavSatnrorepsubcampo_Internalname = "";
         AV23SatNro = 0;
         AV70DscDoc = "";
         edtavDscdocumentos_Internalname = "";
         AV12DscDic = "";
         edtavDscdicionario_Internalname = "";
         returnInSub = false;
         AV13UsuCod = "";
         AV14IndLib = "";
         Gx_msg = "";
         AV15DocTip = "";
         edtavDscdocumentos_Linktarget = "";
         edtavDscdocumentos_Link = "";
         edtavDscdicionario_Linktarget = "";
         edtavDscdicionario_Link = "";
         bttBt_apagacampo_Jsonclick = "";
         bttBt_apagasubcampo_Jsonclick = "";
         bttBt_apagaautoridade_Jsonclick = "";
         AV71AtdInd = "";
         edtavDscrevisar_Visible = 0;
         AV66VncCod = "";
         AV67VncNro = 0;
         imgVinculo_Link = "";
         imgVinculo_Linktarget = "";
         imgLista_Link = "";
         imgLista_Linktarget = "";
         scmdbuf = "";
         // Each H000L2 buffer is a one-element array, so it holds a single value per column;
         // numeric slots start at 0 by array default rather than by an explicit seed.
         H000L2_A741CatNro = new short[1] ;
         H000L2_A734AtdNro = new int[1] ;
         H000L2_A740CatNro = new short[1] ;
         // String buffers are seeded with one empty string instead of a null element. Each is
         // followed by a bool array of the same name with an n prefix, seeded with false, and the
         // pair sits side by side in the provider list below.
         H000L2_A735CatVal = new string[] {""} ;
         H000L2_n735CatVal = new bool[] {false} ;
         H000L2_A736CatVal = new string[] {""} ;
         H000L2_n736CatVal = new bool[] {false} ;
         // The A-prefixed scalars share names with the buffer columns, such as A741CatNro with
         // H000L2_A741CatNro, and start at matching empty values; the n-prefixed scalars start at
         // false like their buffer flags.
         A741CatNro = 0;
         A734AtdNro = 0;
         A740CatNro = 0;
         A735CatVal = "";
         n735CatVal = false;
         A736CatVal = "";
         n736CatVal = false;
         // The H000L3 group has four slots, and the provider list repeats exactly this order:
         // A658DicNro, A657DicTip, A642DicNro, n642DicNro.
         H000L3_A658DicNro = new short[1] ;
         H000L3_A657DicTip = new string[] {""} ;
         H000L3_A642DicNro = new string[] {""} ;
         H000L3_n642DicNro = new bool[] {false} ;
         A658DicNro = 0;
         A657DicTip = "";
         A642DicNro = "";
         n642DicNro = false;
         AV59DisCod = "";
         AV53PrimVe = "";
         // The H000L4 group is declared with its text column A739SatVal first, unlike H000L2,
         // which starts with numeric columns; the provider list below keeps this declaration
         // order.
         H000L4_A739SatVal = new string[] {""} ;
         H000L4_n739SatVal = new bool[] {false} ;
         H000L4_A734AtdNro = new int[1] ;
         H000L4_A740CatNro = new short[1] ;
         H000L4_A741CatNro = new short[1] ;
         H000L4_A742SatNro = new short[1] ;
         H000L4_A738SatCam = new string[] {""} ;
         H000L4_n738SatCam = new bool[] {false} ;
         H000L4_A743SatNro = new short[1] ;
         A739SatVal = "";
         n739SatVal = false;
         A742SatNro = 0;
         A738SatCam = "";
         n738SatCam = false;
         A743SatNro = 0;
         H000L5_A658DicNro = new short[1] ;
         H000L5_A659DisNro = new short[1] ;
         H000L5_A657DicTip = new string[] {""} ;
         H000L5_A649DisCod = new string[] {""} ;
         H000L5_n649DisCod = new bool[] {false} ;
         H000L5_A654DisTip = new string[] {""} ;
         H000L5_n654DisTip = new bool[] {false} ;
         A659DisNro = 0;
         A649DisCod = "";
         n649DisCod = false;
         A654DisTip = "";
         n654DisTip = false;
         AV31DisTip = "";
         AV56ValCon = "";
         AV73NroEnt = "";
         AV74NroEnt = 0;
         AV75AtdDes = "";
         AV76AtdCod = "";
         AV24TemErr = "";
         AV61QtdCam = 0;
         AV62ParTip = "";
         AV63TemReg = "";
         AV64DocNro = 0;
         AV45IndGer = "";
         AV28DicNro = 0;
         // H000L6 reuses column names from H000L4 but lists them in a different order, with
         // A742SatNro first, so each group's own order, not the column names, decides slot
         // positions.
         H000L6_A742SatNro = new short[1] ;
         H000L6_A741CatNro = new short[1] ;
         H000L6_A740CatNro = new short[1] ;
         H000L6_A734AtdNro = new int[1] ;
         H000L6_A738SatCam = new string[] {""} ;
         H000L6_n738SatCam = new bool[] {false} ;
         H000L6_A743SatNro = new short[1] ;
         H000L7_A659DisNro = new short[1] ;
         H000L7_A658DicNro = new short[1] ;
         H000L7_A657DicTip = new string[] {""} ;
         H000L7_A652DisInd = new string[] {""} ;
         H000L7_n652DisInd = new bool[] {false} ;
         A652DisInd = "";
         n652DisInd = false;
         AV33IndJaE = "";
         AV42QtdSub = 0;
         AV30DisNro = 0;
         AV44DisInd = "";
         AV77MsgErr = "";
         AV26DicNom = "";
         AV29DisNom = "";
         AV60AtdNro = 0;
         AV58AtdVal = "";
         // H000L8 holds three slots: a number, a text value and that value's flag.
         H000L8_A734AtdNro = new int[1] ;
         H000L8_A731AtdVal = new string[] {""} ;
         H000L8_n731AtdVal = new bool[] {false} ;
         A731AtdVal = "";
         n731AtdVal = false;
         AV68HstTip = "";
         // H000L9 and H000L10 each carry a single slot named after an AV variable (AV42QtdSub,
         // AV61QtdCam) rather than an A column, and each sits alone in its own provider group.
         H000L9_AV42QtdSub = new short[1] ;
         // cV42QtdSub and cV61QtdCam are zeroed next to their one-slot buffers.
         cV42QtdSub = 0;
         H000L10_AV61QtdCam = new short[1] ;
         cV61QtdCam = 0;
         // H000L11 has eight slots: four value columns, each text column followed by its flag,
         // plus the two numeric and type columns.
         H000L11_A642DicNro = new string[] {""} ;
         H000L11_n642DicNro = new bool[] {false} ;
         H000L11_A657DicTip = new string[] {""} ;
         H000L11_A641DicNom = new string[] {""} ;
         H000L11_n641DicNom = new bool[] {false} ;
         H000L11_A658DicNro = new short[1] ;
         H000L11_A643DicInd = new string[] {""} ;
         H000L11_n643DicInd = new bool[] {false} ;
         A641DicNom = "";
         n641DicNom = false;
         A643DicInd = "";
         n643DicInd = false;
         AV40DicInd = "";
         // H000L12 is the widest group with fifteen slots; in the provider list its entries wrap
         // onto a second line but still form one inner array.
         H000L12_A649DisCod = new string[] {""} ;
         H000L12_n649DisCod = new bool[] {false} ;
         H000L12_A658DicNro = new short[1] ;
         H000L12_A657DicTip = new string[] {""} ;
         H000L12_A648DisNom = new string[] {""} ;
         H000L12_n648DisNom = new bool[] {false} ;
         H000L12_A659DisNro = new short[1] ;
         H000L12_A650DisInd = new string[] {""} ;
         H000L12_n650DisInd = new bool[] {false} ;
         H000L12_A652DisInd = new string[] {""} ;
         H000L12_n652DisInd = new bool[] {false} ;
         H000L12_A645DicVal = new string[] {""} ;
         H000L12_n645DicVal = new bool[] {false} ;
         H000L12_A654DisTip = new string[] {""} ;
         H000L12_n654DisTip = new bool[] {false} ;
         A648DisNom = "";
         n648DisNom = false;
         A650DisInd = "";
         n650DisInd = false;
         A645DicVal = "";
         n645DicVal = false;
         AV41DisInd = "";
         AV43DicVal = "";
         // H000L13 has nine slots and lists A736CatVal before A735CatVal, the reverse of H000L2;
         // the provider list keeps that reversed order.
         H000L13_A743SatNro = new short[1] ;
         H000L13_A742SatNro = new short[1] ;
         H000L13_A741CatNro = new short[1] ;
         H000L13_A740CatNro = new short[1] ;
         H000L13_A734AtdNro = new int[1] ;
         H000L13_A736CatVal = new string[] {""} ;
         H000L13_n736CatVal = new bool[] {false} ;
         H000L13_A735CatVal = new string[] {""} ;
         H000L13_n735CatVal = new bool[] {false} ;
         // Table, button, label and image names, together with their Jsonclick strings, are
         // emptied here; none of them receives a real value in this method.
         tbltbl45_Internalname = "";
         bttButton11_Internalname = "";
         bttButton11_Jsonclick = "";
         bttButton5_Internalname = "";
         bttButton5_Jsonclick = "";
         bttButton7_Internalname = "";
         bttButton7_Jsonclick = "";
         bttButton8_Internalname = "";
         bttButton8_Jsonclick = "";
         edtavDscdocumentos_Jsonclick = "";
         edtavDscdicionario_Jsonclick = "";
         tbltbl19_Internalname = "";
         subSubfile1_Internalname = "";
         subSubfile1_Titlebackstyle = 0;
         subSubfile1_Titlebackcolor = 0;
         tblTable2_Internalname = "";
         lblTextblock6_Internalname = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         edtavDicnroetiqueta_Jsonclick = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         edtavDiscodsubcampo_Jsonclick = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         edtavCatnrorepcampo_Jsonclick = "";
         lblTextblock4_Internalname = "";
         lblTextblock4_Jsonclick = "";
         edtavSatnrorepsubcampo_Jsonclick = "";
         tbltbl34_Internalname = "";
         bttBt_apagacampo_Internalname = "";
         bttBt_apagasubcampo_Internalname = "";
         tbltbl22_Internalname = "";
         edtavAtdnro_Jsonclick = "";
         edtavDscrevisar_Jsonclick = "";
         tblTable1_Internalname = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         bttButton4_Internalname = "";
         bttButton4_Jsonclick = "";
         bttBt_apagaautoridade_Internalname = "";
         bttButton9_Internalname = "";
         bttButton9_Jsonclick = "";
         imgVinculo_Internalname = "";
         imgLista_Internalname = "";
         bttButton10_Internalname = "";
         bttButton10_Jsonclick = "";
         bttBtn_help2_Internalname = "";
         bttBtn_help2_Jsonclick = "";
         bttButton6_Internalname = "";
         bttButton6_Jsonclick = "";
         bttButton2_Internalname = "";
         bttButton2_Jsonclick = "";
         edtavAtdnronavegar_Jsonclick = "";
         bttButton3_Internalname = "";
         bttButton3_Jsonclick = "";
         lblTextblock5_Internalname = "";
         lblTextblock5_Jsonclick = "";
         // Two separate msglist instances are created, so BackMsgLst and LclMsgLst do not start
         // out as the same object.
         BackMsgLst = new GeneXus.Application.msglist( );
         LclMsgLst = new GeneXus.Application.msglist( );
         nGXWrapped = 0;
         // Formheaderjscriptsrc gets a new, empty GxStringCollection on each call.
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char8 = "";
         // The provider receives references to the buffer arrays created above, which is why they
         // must exist before this line. Inner array k belongs to group H000L(k+2): index 0 is
         // H000L2, and index 7 is H000L9 with its lone AV42QtdSub slot. Reordering, adding or
         // removing an entry changes which array sits at every later position the provider is
         // given.
         pr_default = new DataStoreProvider(context, new garrania__default(),
            new Object[][] {
                new Object[] {
               H000L2_A741CatNro, H000L2_A734AtdNro, H000L2_A740CatNro, H000L2_A735CatVal, H000L2_n735CatVal, H000L2_A736CatVal, H000L2_n736CatVal
               }
               , new Object[] {
               H000L3_A658DicNro, H000L3_A657DicTip, H000L3_A642DicNro, H000L3_n642DicNro
               }
               , new Object[] {
               H000L4_A739SatVal, H000L4_n739SatVal, H000L4_A734AtdNro, H000L4_A740CatNro, H000L4_A741CatNro, H000L4_A742SatNro, H000L4_A738SatCam, H000L4_n738SatCam, H000L4_A743SatNro
               }
               , new Object[] {
               H000L5_A658DicNro, H000L5_A659DisNro, H000L5_A657DicTip, H000L5_A649DisCod, H000L5_n649DisCod, H000L5_A654DisTip, H000L5_n654DisTip
               }
               , new Object[] {
               H000L6_A742SatNro, H000L6_A741CatNro, H000L6_A740CatNro, H000L6_A734AtdNro, H000L6_A738SatCam, H000L6_n738SatCam, H000L6_A743SatNro
               }
               , new Object[] {
               H000L7_A659DisNro, H000L7_A658DicNro, H000L7_A657DicTip, H000L7_A652DisInd, H000L7_n652DisInd
               }
               , new Object[] {
               H000L8_A734AtdNro, H000L8_A731AtdVal, H000L8_n731AtdVal
               }
               , new Object[] {
               H000L9_AV42QtdSub
               }
               , new Object[] {
               H000L10_AV61QtdCam
               }
               , new Object[] {
               H000L11_A642DicNro, H000L11_n642DicNro, H000L11_A657DicTip, H000L11_A641DicNom, H000L11_n641DicNom, H000L11_A658DicNro, H000L11_A643DicInd, H000L11_n643DicInd
               }
               , new Object[] {
               H000L12_A649DisCod, H000L12_n649DisCod, H000L12_A658DicNro, H000L12_A657DicTip, H000L12_A648DisNom, H000L12_n648DisNom, H000L12_A659DisNro, H000L12_A650DisInd, H000L12_n650DisInd, H000L12_A652DisInd,
               H000L12_n652DisInd, H000L12_A645DicVal, H000L12_n645DicVal, H000L12_A654DisTip, H000L12_n654DisTip
               }
               , new Object[] {
               H000L13_A743SatNro, H000L13_A742SatNro, H000L13_A741CatNro, H000L13_A740CatNro, H000L13_A734AtdNro, H000L13_A736CatVal, H000L13_n736CatVal, H000L13_A735CatVal, H000L13_n735CatVal
               }
            }
         );
         // The context error code is cleared after the provider is built, so initialize leaves
         // Gx_err at 0.
         context.Gx_err = 0;
         // All six edit fields end initialize with Enabled set to 0. Because this block runs last,
         // changing the earlier assignments of these same flags has no effect on their final
         // values.
         edtavAtdnro_Enabled = 0;
         edtavDscrevisar_Enabled = 0;
         edtavValindicador_Enabled = 0;
         edtavValconteudo_Enabled = 0;
         edtavDscdocumentos_Enabled = 0;
         edtavDscdicionario_Enabled = 0;
      }

   }

}
