/*
 * Puts every field of the zaldavan web page into a known starting state before the page runs.
 * Counters and flags start at zero or false, text starts empty, and the form, message lists and
 * script collection get fresh objects. It then allocates one-row buffer arrays for twelve query
 * cursors, with matching scalar fields, and hands the buffers to a DataStoreProvider built over
 * zaldavan__default. It ends by clearing the context error code and setting five edit-field
 * Enabled values to 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// zaldavan
   /// </summary>
   public partial class zaldavan : GXDataArea
   {
      /// <summary>
      /// Overrides the GXDataArea hook. pr_default is null until the constructor call near the end
      /// of this method runs, so no cursor work can happen before initialize has finished.
      /// </summary>
      public override void initialize( )
      {
         // The cast is needed because gxajaxcallmode is a short and the literal 0 is an int.
         gxajaxcallmode = (short)(0) ;
         // The request-parameter counter starts at 0, and gxfirstwebparm starts empty.
         nGotPars = 0 ;
         gxfirstwebparm = "" ;
         GxWebError = 0 ;
         wbTemp = 0 ;
         idxLst = 0 ;
         // Each call builds a new GXWebForm, so state from an earlier form object is not carried
         // into this page.
         Form = (GXWebForm)(new GXWebForm());
         addContentType = false ;
         sDynURL = "" ;
         // GXt_char1 to GXt_char4 are set here and GXt_char5 to GXt_char8 near the end, so all
         // eight start empty.
         GXt_char1 = "" ;
         GXt_char2 = "" ;
         GXt_char3 = "" ;
         GXt_char4 = "" ;
         // String.Empty and "" are the same value, so FormProcess starts out like the other text
         // fields.
         FormProcess = (String.Empty) ;
         nRC_Subfile = 0 ;
         wbLoad = false ;
         wbEnd = 0 ;
         wbStart = 0 ;
         sPrefix = "" ;
         GXSUBMITID = "" ;
         // Rfr0gs and wbErr both start false, and the event strings below start empty.
         Rfr0gs = false ;
         wbErr = false ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         nDonePA = 0 ;
         lblTextblock3_Name = "" ;
         lblTextblock1_Name = "" ;
         lblTextblock2_Name = "" ;
         GXCCtl = "" ;
         GX_FocusControl = "" ;
         edtavQtddocrecu_Internalname = "" ;
         subSubfile_Backcolorstyle = 0 ;
         subSubfile_Backstyle = 0 ;
         subSubfile_Class = "" ;
         // Linesclass starts as String.Empty, while the numeric back-style and back-color settings
         // around it start at 0.
         subSubfile_Linesclass = String.Empty ;
         subSubfile_Backcolor = 0 ;
         subSubfile_Allbackcolor = 0 ;
         subSubfile_Internalname = "" ;
         TempTags = "" ;
         ClassString = "" ;
         StyleString = "" ;
         // Each _Internalname field starts empty, as do the _Link, _Linktarget, _Tooltiptext and
         // _Jsonclick texts set for the same controls.
         chkavIndlinhaselecionada_Internalname = "" ;
         AV223IndLi = "" ;
         edtavImagemvinculos_Internalname = "" ;
         AV233Image = "" ;
         edtavImagemvinculos_Tooltiptext = "" ;
         edtavImagemvinculos_Link = "" ;
         edtavImagemvinculos_Linktarget = "" ;
         ROClassString = "" ;
         edtavChamada_Internalname = "" ;
         AV10Chamad = "" ;
         // The first assignments of edtavChamada_Enabled, edtavLinha_Enabled and
         // edtavTiddes_Enabled are their only ones. The other five Enabled values are also set
         // again at the end of the method.
         edtavChamada_Enabled = 0 ;
         edtavChamada_Link = "" ;
         edtavChamada_Jsonclick = "" ;
         edtavLinha_Internalname = "" ;
         AV23Linha = "" ;
         edtavLinha_Enabled = 0 ;
         edtavLinha_Jsonclick = "" ;
         edtavDscedicaoanopublicacao_Internalname = "" ;
         AV227DscEd = "" ;
         edtavDscedicaoanopublicacao_Enabled = 0 ;
         edtavDscedicaoanopublicacao_Jsonclick = "" ;
         edtavTiddes_Internalname = "" ;
         AV158TidDe = "" ;
         edtavTiddes_Enabled = 0 ;
         edtavTiddes_Jsonclick = "" ;
         edtavDocnro_Internalname = "" ;
         // The numeric values for the subfile columns start at 0 and the text ones start empty.
         AV70DocNro = 0 ;
         edtavDocnro_Enabled = 0 ;
         edtavDocnro_Jsonclick = "" ;
         edtavDvonrovolume_Internalname = "" ;
         AV169DvoNr = 0 ;
         edtavDvonrovolume_Enabled = 0 ;
         edtavDvonrovolume_Jsonclick = "" ;
         edtavNroartigo_Internalname = "" ;
         AV218NroAr = 0 ;
         edtavNroartigo_Enabled = 0 ;
         edtavNroartigo_Jsonclick = "" ;
         edtavQtddocrecu_Enabled = 0 ;
         nDoneStart = 0 ;
         // AV72QtdDoc starts at 0, and AV215TiuCo starts as an empty string.
         AV72QtdDoc = 0 ;
         AV215TiuCo = "" ;
         // Each of the three arrays has a fixed length of 9999, so its valid indices run from 0 to
         // 9998. An index of 9999 or more throws IndexOutOfRangeException. Every element starts at
         // 0.
         AV162VetDo = new int[9999] ;
         // AV164VetNr is an int array and AV217VetNr on the next line is a short array, so values
         // stored in the short one must fit in -32768..32767.
         AV164VetNr = new int[9999] ;
         AV217VetNr = new short[9999] ;
         AV173TemEr = "" ;
         Gx_msg = "" ;
         AV12i = 0 ;
         AV202NroEd = "" ;
         AV171DocNr = "" ;
         AV82TextoA = "" ;
         scmdbuf = "" ;
         // Each H00462 array holds one element, which is a single row buffer. String arrays start
         // with "", and numeric arrays start with the default 0.
         H00462_A20TidCod = new string[] {""} ;
         // Each bool array whose name starts with n sits right after the value array with the same
         // suffix in the provider list below. Columns such as A68DocNro have no such array, which
         // is why H00462 passes 29 buffers instead of 32.
         H00462_n20TidCod = new bool[] {false} ;
         H00462_A8TidCodDi = new string[] {""} ;
         H00462_n8TidCodDi = new bool[] {false} ;
         H00462_A68DocNro = new int[1] ;
         H00462_A78DocDesL = new string[] {""} ;
         H00462_n78DocDesL = new bool[] {false} ;
         H00462_A74DocCodA = new string[] {""} ;
         H00462_n74DocCodA = new bool[] {false} ;
         H00462_A73DocCodA = new string[] {""} ;
         H00462_n73DocCodA = new bool[] {false} ;
         H00462_A2TidDes = new string[] {""} ;
         H00462_n2TidDes = new bool[] {false} ;
         H00462_A12TidIndM = new string[] {""} ;
         H00462_n12TidIndM = new bool[] {false} ;
         H00462_A81PerNro = new int[1] ;
         H00462_n81PerNro = new bool[] {false} ;
         H00462_A86DocNroP = new string[] {""} ;
         H00462_n86DocNroP = new bool[] {false} ;
         H00462_A85DocNroV = new string[] {""} ;
         H00462_n85DocNroV = new bool[] {false} ;
         H00462_A105PerDes = new string[] {""} ;
         H00462_n105PerDes = new bool[] {false} ;
         H00462_A94DocDesC = new string[] {""} ;
         H00462_n94DocDesC = new bool[] {false} ;
         H00462_A82DocDesE = new string[] {""} ;
         H00462_n82DocDesE = new bool[] {false} ;
         H00462_A93DocAnoE = new short[1] ;
         H00462_n93DocAnoE = new bool[] {false} ;
         // The A-prefixed scalar fields repeat the H00462 column names and start at "", 0 or
         // false, matching the first element of each buffer.
         A20TidCod = "" ;
         n20TidCod = false ;
         A8TidCodDi = "" ;
         n8TidCodDi = false ;
         A68DocNro = 0 ;
         A78DocDesL = "" ;
         n78DocDesL = false ;
         A74DocCodA = "" ;
         n74DocCodA = false ;
         A73DocCodA = "" ;
         n73DocCodA = false ;
         A2TidDes = "" ;
         n2TidDes = false ;
         A12TidIndM = "" ;
         n12TidIndM = false ;
         A81PerNro = 0 ;
         n81PerNro = false ;
         A86DocNroP = "" ;
         n86DocNroP = false ;
         A85DocNroV = "" ;
         n85DocNroV = false ;
         A105PerDes = "" ;
         n105PerDes = false ;
         A94DocDesC = "" ;
         n94DocDesC = false ;
         A82DocDesE = "" ;
         n82DocDesE = false ;
         A93DocAnoE = 0 ;
         n93DocAnoE = false ;
         AV234VncCo = "" ;
         returnInSub = false;
         AV232DscCh = "" ;
         AV231TipEs = "" ;
         AV207IndOr = "" ;
         AV221IndMo = "" ;
         AV167PerNr = 0 ;
         AV25NomAut = "" ;
         AV213DesSu = "" ;
         AV150PrimA = "" ;
         AV151Autor = "" ;
         // The H00463 group has 12 buffers. A108DauNro and A68DocNro are the only ones with no
         // n-array after them.
         H00463_A108DauNro = new short[1] ;
         H00463_A120AutNro = new int[1] ;
         H00463_n120AutNro = new bool[] {false} ;
         H00463_A121FunCod = new short[1] ;
         H00463_n121FunCod = new bool[] {false} ;
         H00463_A68DocNro = new int[1] ;
         H00463_A122DauTip = new string[] {""} ;
         H00463_n122DauTip = new bool[] {false} ;
         H00463_A124AutNom = new string[] {""} ;
         H00463_n124AutNom = new bool[] {false} ;
         H00463_A126FunDes = new string[] {""} ;
         H00463_n126FunDes = new bool[] {false} ;
         A120AutNro = 0 ;
         n120AutNro = false ;
         A121FunCod = 0 ;
         n121FunCod = false ;
         A122DauTip = "" ;
         n122DauTip = false ;
         A124AutNom = "" ;
         n124AutNom = false ;
         A126FunDes = "" ;
         n126FunDes = false ;
         AV152DocNr = "" ;
         AV153DocNr = "" ;
         AV226AnoPu = "" ;
         // H00464 and H00468 have the same four columns in the same order. They are still
         // allocated as separate arrays, so each cursor has its own buffers.
         H00464_A657DicTip = new string[] {""} ;
         H00464_A658DicNro = new short[1] ;
         H00464_A642DicNro = new string[] {""} ;
         H00464_n642DicNro = new bool[] {false} ;
         A657DicTip = "" ;
         A658DicNro = 0 ;
         A642DicNro = "" ;
         n642DicNro = false ;
         // H00465 passes 12 buffers. H00469 passes the same first ten, but not A696ScdTip and its
         // flag, so its group has only 10.
         H00465_A701ScdNro = new short[1] ;
         H00465_A68DocNro = new int[1] ;
         H00465_A699CedNro = new short[1] ;
         H00465_A703ScdNro = new short[1] ;
         H00465_A702ScdNro = new short[1] ;
         H00465_A700CedNro = new short[1] ;
         H00465_A113CedNro = new short[1] ;
         H00465_A112CedNro = new int[1] ;
         H00465_A697ScdCod = new string[] {""} ;
         H00465_n697ScdCod = new bool[] {false} ;
         H00465_A696ScdTip = new string[] {""} ;
         H00465_n696ScdTip = new bool[] {false} ;
         // The A-prefixed numeric fields for the H00465 columns are all short or int and start at
         // 0. A697ScdCod and A696ScdTip start empty, with their flags false.
         A699CedNro = 0 ;
         A703ScdNro = 0 ;
         A702ScdNro = 0 ;
         A700CedNro = 0 ;
         A113CedNro = 0 ;
         A112CedNro = 0 ;
         A697ScdCod = "" ;
         n697ScdCod = false ;
         A696ScdTip = "" ;
         n696ScdTip = false ;
         // AV156AutNr starts at 0. The H00466 group after it passes three buffers: number, name
         // and the name's flag.
         AV156AutNr = 0 ;
         H00466_A120AutNro = new int[1] ;
         H00466_n120AutNro = new bool[] {false} ;
         H00466_A124AutNom = new string[] {""} ;
         H00466_n124AutNom = new bool[] {false} ;
         // H00467 follows the same three-buffer layout as H00466: a number with no flag, a text
         // value and its flag.
         H00467_A734AtdNro = new int[1] ;
         H00467_A728AtdDes = new string[] {""} ;
         H00467_n728AtdDes = new bool[] {false} ;
         A734AtdNro = 0 ;
         A728AtdDes = "" ;
         n728AtdDes = false ;
         H00468_A657DicTip = new string[] {""} ;
         H00468_A658DicNro = new short[1] ;
         H00468_A642DicNro = new string[] {""} ;
         H00468_n642DicNro = new bool[] {false} ;
         H00469_A701ScdNro = new short[1] ;
         H00469_A68DocNro = new int[1] ;
         H00469_A699CedNro = new short[1] ;
         H00469_A703ScdNro = new short[1] ;
         H00469_A702ScdNro = new short[1] ;
         H00469_A700CedNro = new short[1] ;
         H00469_A113CedNro = new short[1] ;
         H00469_A112CedNro = new int[1] ;
         H00469_A697ScdCod = new string[] {""} ;
         H00469_n697ScdCod = new bool[] {false} ;
         // AV203CvdNr starts at 0. H004610 again passes a number, a text value and the text's
         // flag.
         AV203CvdNr = 0 ;
         H004610_A705CvdNro = new int[1] ;
         H004610_A704CvdVal = new string[] {""} ;
         H004610_n704CvdVal = new bool[] {false} ;
         A705CvdNro = 0 ;
         A704CvdVal = "" ;
         n704CvdVal = false ;
         // These AV text fields all start empty. Code that only appends to them would otherwise
         // build on text left from an earlier value.
         AV204TxtAu = "" ;
         AV228CvdVa = "" ;
         AV229DisTi = "" ;
         AV230ScdCo = "" ;
         AV219PerDe = "" ;
         // H004611 passes 15 buffers. It reuses several H00462 column names but adds A353PerDes
         // and leaves out the description, number and year columns.
         H004611_A20TidCod = new string[] {""} ;
         H004611_n20TidCod = new bool[] {false} ;
         H004611_A68DocNro = new int[1] ;
         H004611_A74DocCodA = new string[] {""} ;
         H004611_n74DocCodA = new bool[] {false} ;
         H004611_A73DocCodA = new string[] {""} ;
         H004611_n73DocCodA = new bool[] {false} ;
         H004611_A353PerDes = new string[] {""} ;
         H004611_n353PerDes = new bool[] {false} ;
         H004611_A2TidDes = new string[] {""} ;
         H004611_n2TidDes = new bool[] {false} ;
         H004611_A81PerNro = new int[1] ;
         H004611_n81PerNro = new bool[] {false} ;
         H004611_A12TidIndM = new string[] {""} ;
         H004611_n12TidIndM = new bool[] {false} ;
         // A353PerDes is the only scalar added for H004611. Its other columns share the A-prefixed
         // fields already set for H00462.
         A353PerDes = "" ;
         n353PerDes = false ;
         AV159DocCo = "" ;
         AV160DocCo = "" ;
         AV170TidIn = "" ;
         AV220DscTi = "" ;
         H004612_A111DvoNro = new int[1] ;
         H004612_A68DocNro = new int[1] ;
         // The date buffer and A355DitDat both start at DateTime.MinValue, the default for
         // DateTime, rather than a current date.
         H004612_A355DitDat = new DateTime[] {DateTime.MinValue} ;
         H004612_n355DitDat = new bool[] {false} ;
         H004612_A360DitNro = new string[] {""} ;
         H004612_n360DitNro = new bool[] {false} ;
         H004612_A357DitAno = new string[] {""} ;
         H004612_n357DitAno = new bool[] {false} ;
         H004612_A356DitVal = new string[] {""} ;
         H004612_n356DitVal = new bool[] {false} ;
         H004612_A359DitNro = new string[] {""} ;
         H004612_n359DitNro = new bool[] {false} ;
         H004612_A354DitNro = new string[] {""} ;
         H004612_n354DitNro = new bool[] {false} ;
         // A111DvoNro starts at 0. The five A-prefixed text fields that follow start empty, with
         // their flags false.
         A111DvoNro = 0 ;
         A355DitDat = DateTime.MinValue ;
         n355DitDat = false ;
         A360DitNro = "" ;
         n360DitNro = false ;
         A357DitAno = "" ;
         n357DitAno = false ;
         A356DitVal = "" ;
         n356DitVal = false ;
         A359DitNro = "" ;
         n359DitNro = false ;
         A354DitNro = "" ;
         n354DitNro = false ;
         // AV198IndIm and AV199IdIte start empty and AV211DoeNr starts at 0.
         AV198IndIm = "" ;
         AV211DoeNr = 0 ;
         AV199IdIte = "" ;
         // H004613 passes A526CfgCod, A22CfgValC and the value's flag, so its group has 3 buffers.
         H004613_A526CfgCod = new string[] {""} ;
         H004613_A22CfgValC = new string[] {""} ;
         H004613_n22CfgValC = new bool[] {false} ;
         A526CfgCod = "" ;
         A22CfgValC = "" ;
         n22CfgValC = false ;
         AV149CfgVa = "" ;
         // AV146Cor_R, AV146Cor_G and AV146Cor_B are three separate numeric fields that start at
         // 0, the low end of any color channel range.
         AV146Cor_R = 0 ;
         AV147Cor_G = 0 ;
         AV148Cor_B = 0 ;
         AV209NomeJ = "" ;
         AV6Achoudo = "" ;
         AV214UsbCo = "" ;
         AV89UsbNom = "" ;
         AV224IndTo = "" ;
         AV216IndMo = "" ;
         AV205RolLi = "" ;
         // AV208QtdDo and AV235QtdVi start at 0, and the text AV236DscQt starts empty.
         AV208QtdDo = 0 ;
         AV235QtdVi = 0 ;
         AV236DscQt = "" ;
         // The internal names and click scripts for the tables, the four buttons and the three
         // text blocks all start empty.
         tbltbl16_Internalname = "" ;
         subSubfile_Titlebackstyle = 0 ;
         subSubfile_Titlebackcolor = 0 ;
         tbltbl3_Internalname = "" ;
         bttButton1_Internalname = "" ;
         bttButton1_Jsonclick = "" ;
         bttButton3_Internalname = "" ;
         bttButton3_Jsonclick = "" ;
         bttButton4_Internalname = "" ;
         bttButton4_Jsonclick = "" ;
         bttVoltar_Internalname = "" ;
         bttVoltar_Jsonclick = "" ;
         lblTextblock3_Internalname = "" ;
         lblTextblock3_Jsonclick = "" ;
         tblTable1_Internalname = "" ;
         lblTextblock1_Internalname = "" ;
         lblTextblock1_Jsonclick = "" ;
         edtavQtddocrecu_Jsonclick = "" ;
         lblTextblock2_Internalname = "" ;
         lblTextblock2_Jsonclick = "" ;
         // BackMsgLst and LclMsgLst are two separate msglist objects, so messages added to one do
         // not show up in the other.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // nGXWrapped starts at 0.
         nGXWrapped = 0 ;
         // Formheaderjscriptsrc gets a new empty GxStringCollection, so script sources added to it
         // start from an empty list.
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char6 = "" ;
         GXt_char5 = "" ;
         GXt_char7 = "" ;
         GXt_char8 = "" ;
         // The inner arrays are handed over by position: the first belongs to the first cursor of
         // zaldavan__default, and within each array the buffers follow that cursor's column order.
         // Moving or dropping an entry ties later data to the wrong buffer. There are twelve
         // groups, from H00462 to H004613.
         pr_default = new DataStoreProvider(context, new zaldavan__default(),
            new Object[][] {
                new Object[] {
               H00462_A20TidCod, H00462_n20TidCod, H00462_A8TidCodDi, H00462_n8TidCodDi, H00462_A68DocNro, H00462_A78DocDesL, H00462_n78DocDesL, H00462_A74DocCodA, H00462_n74DocCodA, H00462_A73DocCodA,
               H00462_n73DocCodA, H00462_A2TidDes, H00462_n2TidDes, H00462_A12TidIndM, H00462_n12TidIndM, H00462_A81PerNro, H00462_n81PerNro, H00462_A86DocNroP, H00462_n86DocNroP, H00462_A85DocNroV,
               H00462_n85DocNroV, H00462_A105PerDes, H00462_n105PerDes, H00462_A94DocDesC, H00462_n94DocDesC, H00462_A82DocDesE, H00462_n82DocDesE, H00462_A93DocAnoE, H00462_n93DocAnoE
               }
               , new Object[] {
               H00463_A108DauNro, H00463_A120AutNro, H00463_n120AutNro, H00463_A121FunCod, H00463_n121FunCod, H00463_A68DocNro, H00463_A122DauTip, H00463_n122DauTip, H00463_A124AutNom, H00463_n124AutNom,
               H00463_A126FunDes, H00463_n126FunDes
               }
               , new Object[] {
               H00464_A657DicTip, H00464_A658DicNro, H00464_A642DicNro, H00464_n642DicNro
               }
               , new Object[] {
               H00465_A701ScdNro, H00465_A68DocNro, H00465_A699CedNro, H00465_A703ScdNro, H00465_A702ScdNro, H00465_A700CedNro, H00465_A113CedNro, H00465_A112CedNro, H00465_A697ScdCod, H00465_n697ScdCod,
               H00465_A696ScdTip, H00465_n696ScdTip
               }
               , new Object[] {
               H00466_A120AutNro, H00466_A124AutNom, H00466_n124AutNom
               }
               , new Object[] {
               H00467_A734AtdNro, H00467_A728AtdDes, H00467_n728AtdDes
               }
               , new Object[] {
               H00468_A657DicTip, H00468_A658DicNro, H00468_A642DicNro, H00468_n642DicNro
               }
               , new Object[] {
               H00469_A701ScdNro, H00469_A68DocNro, H00469_A699CedNro, H00469_A703ScdNro, H00469_A702ScdNro, H00469_A700CedNro, H00469_A113CedNro, H00469_A112CedNro, H00469_A697ScdCod, H00469_n697ScdCod
               }
               , new Object[] {
               H004610_A705CvdNro, H004610_A704CvdVal, H004610_n704CvdVal
               }
               , new Object[] {
               H004611_A20TidCod, H004611_n20TidCod, H004611_A68DocNro, H004611_A74DocCodA, H004611_n74DocCodA, H004611_A73DocCodA, H004611_n73DocCodA, H004611_A353PerDes, H004611_n353PerDes, H004611_A2TidDes,
               H004611_n2TidDes, H004611_A81PerNro, H004611_n81PerNro, H004611_A12TidIndM, H004611_n12TidIndM
               }
               , new Object[] {
               H004612_A111DvoNro, H004612_A68DocNro, H004612_A355DitDat, H004612_n355DitDat, H004612_A360DitNro, H004612_n360DitNro, H004612_A357DitAno, H004612_n357DitAno, H004612_A356DitVal, H004612_n356DitVal,
               H004612_A359DitNro, H004612_n359DitNro, H004612_A354DitNro, H004612_n354DitNro
               }
               , new Object[] {
               H004613_A526CfgCod, H004613_A22CfgValC, H004613_n22CfgValC
               }
            }
         );
         // This runs after the provider is built. A later check of Gx_err then does not see an
         // error code left in the shared context from before this method.
         context.Gx_err = 0;
         // The five Enabled values are set to 0 again after all other setup. Whatever was assigned
         // earlier, these controls leave initialize with Enabled at 0.
         edtavQtddocrecu_Enabled = 0;
         edtavDscedicaoanopublicacao_Enabled = 0;
         edtavDocnro_Enabled = 0;
         edtavDvonrovolume_Enabled = 0;
         edtavNroartigo_Enabled = 0;
      }

   }

}
