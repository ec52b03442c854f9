/*
 * Puts every field of the quariren086 page back to a known starting value so that a request begins
 * from a clean state. Numbers and flags become 0 or false, and text becomes empty. The Form, the
 * message lists and the header script collection get fresh objects, and the working vectors get
 * fixed-size arrays. Each column of cursors H00AA2 to H00AA7 gets a one-element fetch buffer.
 * Those buffers are then passed by position into the DataStoreProvider held in pr_default. Last,
 * the context error code is cleared and a set of edit controls is left with Enabled at 0.
 */
using System;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using GeneXus.Stubs;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Http.Server;
namespace GeneXus.Programs
{
	public partial class quariren086 : GXDataArea
	{
      /// <summary>
      /// Overrides the GXDataArea hook and returns nothing. Everything it does is an assignment.
      /// The order of steps matters in one place: every H00AA buffer must already hold its array
      /// when pr_default is built, because the Object[][] takes whatever reference each field holds
      /// at that moment. A field still null at that point would put null into the provider's list.
      /// </summary>
      public override void initialize( )
      {
         // Request bookkeeping starts at zero or empty. Strings are set to "" rather than left
         // null, so later string operations on them cannot meet a null reference.
         gxajaxcallmode = 0;
         nGotPars = 0;
         gxfirstwebparm = "";
         GxWebError = 0 ;
         wbTemp = 0 ;
         idxLst = 0 ;
         // A new GXWebForm is made on every call, so nothing set on the form by an earlier run
         // carries over through this field.
         Form = new GXWebForm();
         addContentType = false;
         sDynURL = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         FormProcess = "";
         // The grid row count, the load and start markers, and the error flag are all reset before
         // any event handling reads them.
         nRC_Subfile = 0;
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
         // nDonePA and, further down, nDoneStart both begin at 0, so any step that tests them
         // finds them not yet done.
         nDonePA = 0;
         // Each label has a group of fields: Name, Caption, Enabled, Internalname and Jsonclick.
         // They are spread through this method and all begin as empty text or 0.
         lblTextblock3_Name = "";
         lblTextblock4_Name = "";
         lblExibicao_resultado_Name = "";
         lblTextblock5_Name = "";
         lblTextblock7_Name = "";
         lblTextblock1_Name = "";
         lblGrupoanterior_Name = "";
         lblPaginaumdogrupo_Name = "";
         lblPaginadoisdogrupo_Name = "";
         lblPaginatresdogrupo_Name = "";
         lblPaginaquatrodogrupo_Name = "";
         lblPaginacincodogrupo_Name = "";
         lblPaginaseisdogrupo_Name = "";
         lblPaginasetedogrupo_Name = "";
         lblPaginaoitodogrupo_Name = "";
         lblPaginanovedogrupo_Name = "";
         lblPaginadezdogrupo_Name = "";
         lblProximogrupo_Name = "";
         GXCCtl = "";
         GX_FocusControl = "";
         edtavExpressaonovabusca_Internalname = "";
         // The numeric style values for the subfile grid start at 0 and its class strings start
         // empty. Later code sets them before the grid is drawn.
         subSubfile_Backcolorstyle = 0;
         subSubfile_Backstyle = 0;
         subSubfile_Class = "";
         subSubfile_Linesclass = "";
         subSubfile_Backcolor = 0;
         subSubfile_Allbackcolor = 0;
         subSubfile_Internalname = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         chkavIndlinhaselecionada_Internalname = "";
         // Each grid column follows one pattern. Its Internalname, its AV value, its Enabled and
         // its Jsonclick or link fields sit together, with the value reset to "" or 0 alongside
         // the control settings.
         AV223IndLi = "";
         ROClassString = "";
         edtavNrolinhaexibida_Internalname = "";
         AV256NroLi = 0;
         edtavNrolinhaexibida_Enabled = 0;
         edtavNrolinhaexibida_Jsonclick = "";
         edtavImagemvinculos_Internalname = "";
         AV233Image = "";
         edtavImagemvinculos_Tooltiptext = "";
         edtavImagemvinculos_Link = "";
         edtavImagemvinculos_Linktarget = "";
         edtavImagemparalinks_Internalname = "";
         AV267Image = "";
         edtavImagemparalinks_Tooltiptext = "";
         edtavImagemparalinks_Link = "";
         edtavImagemparalinks_Linktarget = "";
         edtavChamada_Internalname = "";
         AV10Chamad = "";
         edtavChamada_Enabled = 0;
         edtavChamada_Link = "";
         edtavChamada_Jsonclick = "";
         edtavLinha_Internalname = "";
         AV23Linha = "";
         edtavLinha_Enabled = 0;
         edtavLinha_Jsonclick = "";
         edtavDscedicaoanopublicacao_Internalname = "";
         AV227DscEd = "";
         edtavDscedicaoanopublicacao_Enabled = 0;
         edtavDscedicaoanopublicacao_Jsonclick = "";
         edtavTiddes_Internalname = "";
         AV158TidDe = "";
         edtavTiddes_Enabled = 0;
         edtavTiddes_Jsonclick = "";
         edtavDocnro_Internalname = "";
         AV70DocNro = 0;
         edtavDocnro_Enabled = 0;
         edtavDocnro_Jsonclick = "";
         edtavDvonrovolume_Internalname = "";
         AV169DvoNr = 0;
         edtavDvonrovolume_Enabled = 0;
         edtavDvonrovolume_Jsonclick = "";
         edtavNroartigo_Internalname = "";
         AV218NroAr = 0;
         edtavNroartigo_Enabled = 0;
         edtavNroartigo_Jsonclick = "";
         edtavNropaginaatual_Enabled = 0;
         edtavQtdpaginas_Enabled = 0;
         edtavNropaginainiciogrupo_Enabled = 0;
         edtavRolnrodocumento_Enabled = 0;
         edtavRolnrofasciculo_Enabled = 0;
         edtavRolnroartigo_Enabled = 0;
         nDoneStart = 0;
         AV237Expre = "";
         edtavNropaginaatual_Internalname = "";
         AV246NroPa = 0;
         edtavQtdpaginas_Internalname = "";
         AV247QtdPa = 0;
         edtavNropaginainiciogrupo_Internalname = "";
         AV249NroPa = 0;
         AV242RolNr = "";
         edtavRolnrodocumento_Internalname = "";
         AV243RolNr = "";
         edtavRolnrofasciculo_Internalname = "";
         AV244RolNr = "";
         edtavRolnroartigo_Internalname = "";
         AV240IndPr = "";
         AV215TiuCo = "";
         // Three vectors of 9999 elements are made, with valid indexes 0 through 9998; index 9999
         // would throw IndexOutOfRangeException. The int and short elements start at 0. The short
         // vector can only hold values from -32768 to 32767. Because new arrays are made on each
         // call, earlier contents are dropped.
         AV162VetDo = new int[9999];
         AV164VetNr = new int[9999];
         AV217VetNr = new short[9999];
         AV72QtdDoc = 0;
         AV173TemEr = "";
         // Gx_msg and returnInSub start empty and false, so no message or early-return signal
         // survives from earlier work.
         Gx_msg = "";
         AV248QtdLi = 0;
         returnInSub = false;
         AV255QtdPa = 0;
         AV252NroLi = 0;
         AV259NroLi = 0;
         AV253NroLi = 0;
         // The caption for the results label starts empty. The paging counters around it start at
         // 0.
         lblExibicao_resultado_Caption = "";
         AV254NroPa = 0;
         AV250NroPa = 0;
         AV12i = 0;
         // The ten page-of-group labels begin with empty captions. They and the previous and next
         // group labels below all begin with Enabled at 0.
         lblPaginaumdogrupo_Caption = "";
         lblPaginadoisdogrupo_Caption = "";
         lblPaginatresdogrupo_Caption = "";
         lblPaginaquatrodogrupo_Caption = "";
         lblPaginacincodogrupo_Caption = "";
         lblPaginaseisdogrupo_Caption = "";
         lblPaginasetedogrupo_Caption = "";
         lblPaginaoitodogrupo_Caption = "";
         lblPaginanovedogrupo_Caption = "";
         lblPaginadezdogrupo_Caption = "";
         lblPaginaumdogrupo_Enabled = 0;
         lblPaginadoisdogrupo_Enabled = 0;
         lblPaginatresdogrupo_Enabled = 0;
         lblPaginaquatrodogrupo_Enabled = 0;
         lblPaginacincodogrupo_Enabled = 0;
         lblPaginaseisdogrupo_Enabled = 0;
         lblPaginasetedogrupo_Enabled = 0;
         lblPaginaoitodogrupo_Enabled = 0;
         lblPaginanovedogrupo_Enabled = 0;
         lblPaginadezdogrupo_Enabled = 0;
         lblGrupoanterior_Enabled = 0;
         lblProximogrupo_Enabled = 0;
         AV202NroEd = "";
         AV171DocNr = "";
         AV82TextoA = "";
         // scmdbuf starts as an empty string.
         scmdbuf = "";
         // Every H00AA2 buffer is a one-element array: int buffers hold 0, string buffers hold "",
         // and bool buffers hold false. The row's value therefore sits at index 0.
         // H00AA2_A68DocNro has no bool partner, unlike most columns in this group.
         H00AA2_A68DocNro = new int[1] ;
         H00AA2_A78DocDesL = new string[] {""} ;
         H00AA2_n78DocDesL = new bool[] {false} ;
         H00AA2_A74DocCodA = new string[] {""} ;
         H00AA2_n74DocCodA = new bool[] {false} ;
         H00AA2_A73DocCodA = new string[] {""} ;
         H00AA2_n73DocCodA = new bool[] {false} ;
         H00AA2_A2TidDes = new string[] {""} ;
         H00AA2_n2TidDes = new bool[] {false} ;
         H00AA2_A12TidIndM = new string[] {""} ;
         H00AA2_n12TidIndM = new bool[] {false} ;
         H00AA2_A81PerNro = new int[1] ;
         H00AA2_n81PerNro = new bool[] {false} ;
         H00AA2_A86DocNroP = new string[] {""} ;
         H00AA2_n86DocNroP = new bool[] {false} ;
         H00AA2_A85DocNroV = new string[] {""} ;
         H00AA2_n85DocNroV = new bool[] {false} ;
         H00AA2_A105PerDes = new string[] {""} ;
         H00AA2_n105PerDes = new bool[] {false} ;
         H00AA2_A94DocDesC = new string[] {""} ;
         H00AA2_n94DocDesC = new bool[] {false} ;
         H00AA2_A82DocDesE = new string[] {""} ;
         H00AA2_n82DocDesE = new bool[] {false} ;
         H00AA2_A93DocAnoE = new short[1] ;
         H00AA2_n93DocAnoE = new bool[] {false} ;
         H00AA2_A20TidCod = new string[] {""} ;
         H00AA2_n20TidCod = new bool[] {false} ;
         // These A-prefixed fields carry the same column names as the H00AA2 buffers, without the
         // prefix, and are reset to 0, "" or false. Each value field has an n-prefixed bool
         // companion, except A68DocNro.
         A68DocNro = 0 ;
         A78DocDesL = "";
         n78DocDesL = false;
         A74DocCodA = "";
         n74DocCodA = false;
         A73DocCodA = "";
         n73DocCodA = false;
         A2TidDes = "";
         n2TidDes = false;
         A12TidIndM = "";
         n12TidIndM = false;
         A81PerNro = 0 ;
         n81PerNro = false;
         A86DocNroP = "";
         n86DocNroP = false;
         A85DocNroV = "";
         n85DocNroV = false;
         A105PerDes = "";
         n105PerDes = false;
         A94DocDesC = "";
         n94DocDesC = false;
         A82DocDesE = "";
         n82DocDesE = false;
         A93DocAnoE = 0 ;
         n93DocAnoE = false;
         A20TidCod = "";
         n20TidCod = false;
         AV234VncCo = "";
         AV232DscCh = "";
         AV231TipEs = "";
         AV207IndOr = "";
         AV221IndMo = "";
         AV167PerNr = 0;
         AV25NomAut = "";
         AV213DesSu = "";
         AV150PrimA = "";
         AV151Autor = "";
         // H00AA3_A108DauNro and H00AA3_A68DocNro have no bool partner. The positional list below
         // therefore does not alternate strictly between value and flag, and each buffer's place
         // in it counts.
         H00AA3_A108DauNro = new short[1] ;
         H00AA3_A120AutNro = new int[1] ;
         H00AA3_n120AutNro = new bool[] {false} ;
         H00AA3_A121FunCod = new short[1] ;
         H00AA3_n121FunCod = new bool[] {false} ;
         H00AA3_A68DocNro = new int[1] ;
         H00AA3_A122DauTip = new string[] {""} ;
         H00AA3_n122DauTip = new bool[] {false} ;
         H00AA3_A124AutNom = new string[] {""} ;
         H00AA3_n124AutNom = new bool[] {false} ;
         H00AA3_A126FunDes = new string[] {""} ;
         H00AA3_n126FunDes = new bool[] {false} ;
         A120AutNro = 0 ;
         n120AutNro = false;
         A121FunCod = 0 ;
         n121FunCod = false;
         A122DauTip = "";
         n122DauTip = false;
         A124AutNom = "";
         n124AutNom = false;
         A126FunDes = "";
         n126FunDes = false;
         AV152DocNr = "";
         AV153DocNr = "";
         AV226AnoPu = "";
         AV228CvdVa = "";
         AV229DisTi = "";
         AV230ScdCo = "";
         AV268NomEd = "";
         AV264TidIn = "";
         AV262TidCo = "";
         AV263TidCo = "";
         AV265CodCa = "";
         AV266CodSu = "";
         AV219PerDe = "";
         // In the H00AA4 group every column except H00AA4_A68DocNro is a value-and-flag pair.
         // A353PerDes, reset below, is the one scalar not already reset for an earlier group.
         H00AA4_A68DocNro = new int[1] ;
         H00AA4_A74DocCodA = new string[] {""} ;
         H00AA4_n74DocCodA = new bool[] {false} ;
         H00AA4_A73DocCodA = new string[] {""} ;
         H00AA4_n73DocCodA = new bool[] {false} ;
         H00AA4_A353PerDes = new string[] {""} ;
         H00AA4_n353PerDes = new bool[] {false} ;
         H00AA4_A2TidDes = new string[] {""} ;
         H00AA4_n2TidDes = new bool[] {false} ;
         H00AA4_A81PerNro = new int[1] ;
         H00AA4_n81PerNro = new bool[] {false} ;
         H00AA4_A12TidIndM = new string[] {""} ;
         H00AA4_n12TidIndM = new bool[] {false} ;
         H00AA4_A20TidCod = new string[] {""} ;
         H00AA4_n20TidCod = new bool[] {false} ;
         A353PerDes = "";
         n353PerDes = false;
         AV159DocCo = "";
         AV160DocCo = "";
         AV170TidIn = "";
         AV220DscTi = "";
         // H00AA5 opens with two int buffers that have no flags, H00AA5_A111DvoNro and
         // H00AA5_A68DocNro, followed by six value-and-flag pairs.
         H00AA5_A111DvoNro = new int[1] ;
         H00AA5_A68DocNro = new int[1] ;
         // DateTime is a value type and cannot be null, so the date buffer, and A355DitDat below,
         // start at DateTime.MinValue. The bool partner is separate from that value.
         H00AA5_A355DitDat = new DateTime[] {DateTime.MinValue} ;
         H00AA5_n355DitDat = new bool[] {false} ;
         H00AA5_A360DitNro = new string[] {""} ;
         H00AA5_n360DitNro = new bool[] {false} ;
         H00AA5_A357DitAno = new string[] {""} ;
         H00AA5_n357DitAno = new bool[] {false} ;
         H00AA5_A356DitVal = new string[] {""} ;
         H00AA5_n356DitVal = new bool[] {false} ;
         H00AA5_A359DitNro = new string[] {""} ;
         H00AA5_n359DitNro = new bool[] {false} ;
         H00AA5_A354DitNro = new string[] {""} ;
         H00AA5_n354DitNro = new bool[] {false} ;
         A111DvoNro = 0 ;
         A355DitDat = DateTime.MinValue;
         n355DitDat = false;
         A360DitNro = "";
         n360DitNro = false;
         A357DitAno = "";
         n357DitAno = false;
         A356DitVal = "";
         n356DitVal = false;
         A359DitNro = "";
         n359DitNro = false;
         A354DitNro = "";
         n354DitNro = false;
         AV198IndIm = "";
         AV211DoeNr = 0;
         AV199IdIte = "";
         AV269IndAc = "";
         // In H00AA6 the first column is a string with a flag, but H00AA6_A118DviNro,
         // H00AA6_A68DocNro and the short H00AA6_A382DviNro at the end have none.
         H00AA6_A379DviTip = new string[] {""} ;
         H00AA6_n379DviTip = new bool[] {false} ;
         H00AA6_A118DviNro = new int[1] ;
         H00AA6_A68DocNro = new int[1] ;
         H00AA6_A378DviNom = new string[] {""} ;
         H00AA6_n378DviNom = new bool[] {false} ;
         H00AA6_A380DviDes = new string[] {""} ;
         H00AA6_n380DviDes = new bool[] {false} ;
         H00AA6_A382DviNro = new short[1] ;
         A379DviTip = "";
         n379DviTip = false;
         A118DviNro = 0 ;
         A378DviNom = "";
         n378DviNom = false;
         A380DviDes = "";
         n380DviDes = false;
         A382DviNro = 0 ;
         // H00AA7 has three buffers: H00AA7_A526CfgCod without a flag, then H00AA7_A22CfgValC
         // followed by its flag.
         H00AA7_A526CfgCod = new string[] {""} ;
         H00AA7_A22CfgValC = new string[] {""} ;
         H00AA7_n22CfgValC = new bool[] {false} ;
         A526CfgCod = "";
         A22CfgValC = "";
         n22CfgValC = false;
         AV149CfgVa = "";
         // AV146Cor_R, AV147Cor_G and AV148Cor_B all start at 0 as integers.
         AV146Cor_R = 0;
         AV147Cor_G = 0;
         AV148Cor_B = 0;
         AV209NomeJ = "";
         // Three edtavRolnro controls and the page-group start control begin with Visible at 0.
         edtavRolnroartigo_Visible = 0;
         edtavRolnrodocumento_Visible = 0;
         edtavRolnrofasciculo_Visible = 0;
         AV241NroPa = 0;
         edtavNropaginainiciogrupo_Visible = 0;
         AV6Achoudo = "";
         AV214UsbCo = "";
         AV89UsbNom = "";
         AV238TxtAu = "";
         AV239TxtAu = "";
         AV224IndTo = "";
         AV216IndMo = "";
         AV205RolLi = "";
         AV208QtdDo = 0;
         AV235QtdVi = 0;
         AV236DscQt = "";
         // AV257Vt5tN is another 9999-element int vector, indexes 0 to 9998, filled with zeros.
         // AV258QtdNu, next to it, starts at 0.
         AV257Vt5tN = new int[9999];
         AV258QtdNu = 0;
         // Table internal names and smlStyle start empty. Nothing here gives them their final
         // names.
         tbltbl52_Internalname = "";
         smlStyle = "";
         tbltbl37_Internalname = "";
         subSubfile_Titlebackstyle = 0;
         subSubfile_Titlebackcolor = 0;
         tbltbl3_Internalname = "";
         // The buttons, text blocks and images each reset an Internalname and a Jsonclick string
         // to empty.
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         bttButton3_Internalname = "";
         bttButton3_Jsonclick = "";
         bttButton4_Internalname = "";
         bttButton4_Jsonclick = "";
         bttVoltar_Internalname = "";
         bttVoltar_Jsonclick = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         tbltbl14_Internalname = "";
         lblExibicao_resultado_Internalname = "";
         lblExibicao_resultado_Jsonclick = "";
         lblTextblock5_Internalname = "";
         lblTextblock5_Jsonclick = "";
         edtavNropaginaatual_Jsonclick = "";
         lblTextblock7_Internalname = "";
         lblTextblock7_Jsonclick = "";
         edtavQtdpaginas_Jsonclick = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         lblGrupoanterior_Internalname = "";
         lblGrupoanterior_Jsonclick = "";
         lblPaginaumdogrupo_Internalname = "";
         lblPaginaumdogrupo_Jsonclick = "";
         lblPaginadoisdogrupo_Internalname = "";
         lblPaginadoisdogrupo_Jsonclick = "";
         lblPaginatresdogrupo_Internalname = "";
         lblPaginatresdogrupo_Jsonclick = "";
         lblPaginaquatrodogrupo_Internalname = "";
         lblPaginaquatrodogrupo_Jsonclick = "";
         lblPaginacincodogrupo_Internalname = "";
         lblPaginacincodogrupo_Jsonclick = "";
         lblPaginaseisdogrupo_Internalname = "";
         lblPaginaseisdogrupo_Jsonclick = "";
         lblPaginasetedogrupo_Internalname = "";
         lblPaginasetedogrupo_Jsonclick = "";
         lblPaginaoitodogrupo_Internalname = "";
         lblPaginaoitodogrupo_Jsonclick = "";
         lblPaginanovedogrupo_Internalname = "";
         lblPaginanovedogrupo_Jsonclick = "";
         lblPaginadezdogrupo_Internalname = "";
         lblPaginadezdogrupo_Jsonclick = "";
         lblProximogrupo_Internalname = "";
         lblProximogrupo_Jsonclick = "";
         edtavNropaginainiciogrupo_Jsonclick = "";
         tbltbl9_Internalname = "";
         lblTextblock4_Internalname = "";
         lblTextblock4_Jsonclick = "";
         edtavExpressaonovabusca_Jsonclick = "";
         imgImage1_Internalname = "";
         imgImage1_Jsonclick = "";
         // BackMsgLst and LclMsgLst are two separate msglist objects. A message added to one is
         // not in the other.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0;
         // The header script source collection starts new and empty on each call.
         Formheaderjscriptsrc = new GeneXus.Utils.GxStringCollection();
         // GXt_char5 to GXt_char8 are reset like GXt_char1 to GXt_char4 above.
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char7 = "";
         GXt_char8 = "";
         // Each inner array lists one cursor's buffers, from H00AA2 to H00AA7 in that order.
         // Within a group, each value buffer sits just before its bool partner. The buffers are
         // passed by position with no names. Adding, dropping or reordering one here must be
         // mirrored in the column order that quariren086__default uses, or values land in the wrong
         // fields.
         pr_default = new DataStoreProvider(context, new quariren086__default(),
            new Object[][] {
                new Object[] {
               H00AA2_A68DocNro, H00AA2_A78DocDesL, H00AA2_n78DocDesL, H00AA2_A74DocCodA, H00AA2_n74DocCodA, H00AA2_A73DocCodA, H00AA2_n73DocCodA, H00AA2_A2TidDes, H00AA2_n2TidDes, H00AA2_A12TidIndM,
               H00AA2_n12TidIndM, H00AA2_A81PerNro, H00AA2_n81PerNro, H00AA2_A86DocNroP, H00AA2_n86DocNroP, H00AA2_A85DocNroV, H00AA2_n85DocNroV, H00AA2_A105PerDes, H00AA2_n105PerDes, H00AA2_A94DocDesC,
               H00AA2_n94DocDesC, H00AA2_A82DocDesE, H00AA2_n82DocDesE, H00AA2_A93DocAnoE, H00AA2_n93DocAnoE, H00AA2_A20TidCod, H00AA2_n20TidCod
               }
               , new Object[] {
               H00AA3_A108DauNro, H00AA3_A120AutNro, H00AA3_n120AutNro, H00AA3_A121FunCod, H00AA3_n121FunCod, H00AA3_A68DocNro, H00AA3_A122DauTip, H00AA3_n122DauTip, H00AA3_A124AutNom, H00AA3_n124AutNom,
               H00AA3_A126FunDes, H00AA3_n126FunDes
               }
               , new Object[] {
               H00AA4_A68DocNro, H00AA4_A74DocCodA, H00AA4_n74DocCodA, H00AA4_A73DocCodA, H00AA4_n73DocCodA, H00AA4_A353PerDes, H00AA4_n353PerDes, H00AA4_A2TidDes, H00AA4_n2TidDes, H00AA4_A81PerNro,
               H00AA4_n81PerNro, H00AA4_A12TidIndM, H00AA4_n12TidIndM, H00AA4_A20TidCod, H00AA4_n20TidCod
               }
               , new Object[] {
               H00AA5_A111DvoNro, H00AA5_A68DocNro, H00AA5_A355DitDat, H00AA5_n355DitDat, H00AA5_A360DitNro, H00AA5_n360DitNro, H00AA5_A357DitAno, H00AA5_n357DitAno, H00AA5_A356DitVal, H00AA5_n356DitVal,
               H00AA5_A359DitNro, H00AA5_n359DitNro, H00AA5_A354DitNro, H00AA5_n354DitNro
               }
               , new Object[] {
               H00AA6_A379DviTip, H00AA6_n379DviTip, H00AA6_A118DviNro, H00AA6_A68DocNro, H00AA6_A378DviNom, H00AA6_n378DviNom, H00AA6_A380DviDes, H00AA6_n380DviDes, H00AA6_A382DviNro
               }
               , new Object[] {
               H00AA7_A526CfgCod, H00AA7_A22CfgValC, H00AA7_n22CfgValC
               }
            }
         );
         // The context error code is set to 0 after the provider is built. Any code reading Gx_err
         // next sees 0 unless a later step sets it.
         context.Gx_err = 0;
         // These eleven assignments run last, so Enabled for these edit controls is 0 when
         // initialize returns. The set covers the three paging fields, edtavNrolinhaexibida,
         // edtavDscedicaoanopublicacao, edtavDocnro, edtavDvonrovolume, edtavNroartigo and the
         // three edtavRolnro fields.
         edtavNropaginaatual_Enabled = 0;
         edtavQtdpaginas_Enabled = 0;
         edtavNropaginainiciogrupo_Enabled = 0;
         edtavNrolinhaexibida_Enabled = 0;
         edtavDscedicaoanopublicacao_Enabled = 0;
         edtavDocnro_Enabled = 0;
         edtavDvonrovolume_Enabled = 0;
         edtavNroartigo_Enabled = 0;
         edtavRolnrodocumento_Enabled = 0;
         edtavRolnrofasciculo_Enabled = 0;
         edtavRolnroartigo_Enabled = 0;
      }
	}
}
