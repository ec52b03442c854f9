/*
 * Resets the state of the tmit001 web data area and connects its statement result buffers to a
 * data store. The single method, initialize, first clears strings to empty, numbers to zero, flags
 * to false and dates to DateTime.MinValue. It then allocates one-element arrays that serve as
 * column buffers for each T004E statement and hands them, grouped per statement, to a new
 * DataStoreProvider built on tmit001__default, so the provider and this class hold the same array
 * objects. The block of default values applies once before the provider is created and once after
 * it, and Gx_date is set to the current day in between.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class tmit001 : GeneXus.Http.GXDataArea
   {
      /// <summary>
      /// Brings the instance to its starting values. Statement order matters here: every buffer
      /// array is allocated before pr_default is constructed near the end, and Gx_date is read by
      /// the default blocks both before and after it is set to today, so moving lines changes the
      /// resulting values.
      /// </summary>
      public override void initialize( )
      {
         // Request-level working values (prefix, web error code, command buffer, ajax call mode,
         // first web parameter) start empty or zero so nothing from an earlier call to initialize
         // survives.
         sPrefix = "";
         GxWebError = (short)(0) ;
         scmdbuf = "";
         gxajaxcallmode = 0;
         gxfirstwebparm = "";
         // AV38UsbCod must be set before the default blocks, which copy it into Z437SlcDes at both
         // points; since nothing between here and those lines changes it, Z437SlcDes receives the
         // empty string each time.
         AV38UsbCod = "";
         AV25HstTip = "";
         AV24HstCod = "";
         // Each A-prefixed value has an n-prefixed bool flag with the same suffix, such as
         // A265EdiNro with n265EdiNro. The pair is cleared together, and the T004E buffer arrays
         // below keep the same value-then-flag pairing.
         A265EdiNro = 0;
         n265EdiNro = false;
         // The *_Name fields of the text block and message labels start empty.
         lblTextblock10_Name = "";
         lblMensagem_Name = "";
         lblTextblock1_Name = "";
         lblTextblock2_Name = "";
         lblTextblock3_Name = "";
         lblTextblock4_Name = "";
         lblTextblock5_Name = "";
         lblTextblock6_Name = "";
         lblTextblock7_Name = "";
         lblTextblock8_Name = "";
         lblTextblock9_Name = "";
         // IsConfirmed, IsModified, AnyError, trnEnded and nKeyPressed all start at zero, so no
         // confirmation, change, error or key state carries over into the reset instance.
         IsConfirmed = 0;
         IsModified = 0;
         AnyError = 0;
         trnEnded = 0;
         nKeyPressed = 0;
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm object replaces whatever the field held, rather than clearing the
         // existing one, so content built on a previous form object is no longer reachable through
         // Form.
         Form = new GXWebForm();
         GX_FocusControl = "";
         // The Internalname and Jsonclick strings of edits, labels, buttons, tables and the combo
         // start empty, and the Enabled fields are set to zero.
         edtSlcDesL1Ti_Internalname = "";
         wbErr = false;
         tbltbl13_Internalname = "";
         ClassString = "";
         StyleString = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         TempTags = "";
         edtSlcNro_Internalname = "";
         // Three Enabled fields are set here: edtSlcNro_Enabled, edtavUsbcodsugestao_Enabled and
         // edtSlcNomSoli_Enabled, all to zero.
         edtSlcNro_Enabled = 0;
         edtSlcNro_Jsonclick = "";
         bttButton2_Internalname = "";
         bttButton2_Jsonclick = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         smlStyle = "";
         A429SlcDes = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         edtSlcNomL1Au_Internalname = "";
         A430SlcNom = "";
         lblTextblock4_Internalname = "";
         lblTextblock4_Jsonclick = "";
         edtSlcCodAssu_Internalname = "";
         A431SlcCod = "";
         edtSlcCodAssu_Jsonclick = "";
         lblTextblock5_Internalname = "";
         lblTextblock5_Jsonclick = "";
         edtSlcCodAuto_Internalname = "";
         A432SlcCod = "";
         edtSlcCodAuto_Jsonclick = "";
         lblTextblock6_Internalname = "";
         lblTextblock6_Jsonclick = "";
         edtEdiNro_Internalname = "";
         edtEdiNro_Jsonclick = "";
         imgprompt_265_Internalname = "";
         imgprompt_265_Link = "";
         edtEdiNomAbre_Internalname = "";
         A450EdiNom = "";
         edtEdiNomAbre_Jsonclick = "";
         lblTextblock7_Internalname = "";
         lblTextblock7_Jsonclick = "";
         edtSlcValUnit_Internalname = "";
         A438SlcVal = 0;
         edtSlcValUnit_Jsonclick = "";
         lblTextblock8_Internalname = "";
         lblTextblock8_Jsonclick = "";
         A446SlcInd = "";
         cmbSlcIndSitu_Internalname = "";
         cmbSlcIndSitu_Jsonclick = "";
         lblTextblock9_Internalname = "";
         lblTextblock9_Jsonclick = "";
         tbltbl33_Internalname = "";
         edtavUsbcodsugestao_Internalname = "";
         edtavUsbcodsugestao_Enabled = 0;
         edtavUsbcodsugestao_Jsonclick = "";
         imgprompt_Usbcodsugestao_Internalname = "";
         imgprompt_Usbcodsugestao_Link = "";
         edtSlcNomSoli_Internalname = "";
         A444SlcNom = "";
         edtSlcNomSoli_Enabled = 0;
         edtSlcNomSoli_Jsonclick = "";
         tblTable2_Internalname = "";
         lblMensagem_Internalname = "";
         lblMensagem_Jsonclick = "";
         tblTable1_Internalname = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         bttVoltar_Internalname = "";
         bttVoltar_Jsonclick = "";
         lblTextblock10_Internalname = "";
         lblTextblock10_Jsonclick = "";
         // The Z-prefixed fields use the same suffixes as the A-prefixed fields further down. The
         // formula blocks later overwrite several of these, so the zero and empty values set here
         // are not all final.
         Z449SlcNro = 0;
         Z444SlcNom = "";
         Z445SlcCod = 0;
         // DateTime is a value type with no null, so dates use DateTime.MinValue as their cleared
         // value. The paired n-prefixed flag, where one exists, is kept separately.
         Z427SlcDat = DateTime.MinValue;
         Z428SlcDat = DateTime.MinValue;
         Z429SlcDes = "";
         Z430SlcNom = "";
         Z431SlcCod = "";
         Z432SlcCod = "";
         Z433SlcQtd = 0;
         Z434SlcMes = "";
         Z435SlcAno = 0;
         Z436SlcEdi = "";
         Z437SlcDes = "";
         Z438SlcVal = 0;
         Z439SlcQua = 0;
         Z441SlcNro = 0;
         Z442SlcNro = 0;
         Z443SlcDat = DateTime.MinValue;
         Z446SlcInd = "";
         Z447SlcInd = "";
         Z448SlcCam = "";
         Z220ForCod = 0;
         Z265EdiNro = 0;
         Z27IdiCod = "";
         Z20TidCod = "";
         Z119LpuCod = 0;
         Z421CctCod = "";
         Z177SetCod = 0;
         Z103AcoNro = 0;
         Z104SacNro = 0;
         Z402CurCod = 0;
         Z403DcpNro = 0;
         // A-prefixed values and their n-prefixed flags are cleared in pairs. A446SlcInd is
         // cleared at its own line above and is set to "S" again in the default blocks, so its
         // empty value here does not last.
         A445SlcCod = 0;
         n445SlcCod = false;
         A427SlcDat = DateTime.MinValue;
         n427SlcDat = false;
         A428SlcDat = DateTime.MinValue;
         n428SlcDat = false;
         A433SlcQtd = 0;
         n433SlcQtd = false;
         A434SlcMes = "";
         n434SlcMes = false;
         A435SlcAno = 0;
         n435SlcAno = false;
         A436SlcEdi = "";
         n436SlcEdi = false;
         A437SlcDes = "";
         n437SlcDes = false;
         A439SlcQua = 0;
         n439SlcQua = false;
         A441SlcNro = 0;
         n441SlcNro = false;
         A442SlcNro = 0;
         n442SlcNro = false;
         A443SlcDat = DateTime.MinValue;
         n443SlcDat = false;
         A447SlcInd = "";
         n447SlcInd = false;
         A448SlcCam = "";
         n448SlcCam = false;
         A220ForCod = 0;
         n220ForCod = false;
         A27IdiCod = "";
         n27IdiCod = false;
         A20TidCod = "";
         n20TidCod = false;
         A119LpuCod = 0;
         n119LpuCod = false;
         A421CctCod = "";
         n421CctCod = false;
         A177SetCod = 0;
         n177SetCod = false;
         A103AcoNro = 0;
         n103AcoNro = false;
         A104SacNro = 0;
         n104SacNro = false;
         A402CurCod = 0;
         n402CurCod = false;
         A403DcpNro = 0;
         n403DcpNro = false;
         // Gx_mode starts as the empty string.
         Gx_mode = "";
         A440SlcVal = 0;
         // Gx_date must start as DateTime.MinValue here, because the first default block copies it
         // into Z427SlcDat before DateTimeUtil.Today() is assigned. For that reason Z427SlcDat
         // briefly holds DateTime.MinValue.
         Gx_date = DateTime.MinValue;
         Gx_BScreen = 0;
         AV28UsbCod = "";
         AV40TemErr = "";
         Gx_msg = "";
         A206ForNom = "";
         n206ForNom = false;
         A24IdiDes = "";
         n24IdiDes = false;
         A2TidDes = "";
         n2TidDes = false;
         A123LpuNom = "";
         n123LpuNom = false;
         A451SetDes = "";
         n451SetDes = false;
         AV39Origem = "";
         n429SlcDes = false;
         n430SlcNom = false;
         n431SlcCod = false;
         n432SlcCod = false;
         n450EdiNom = false;
         n438SlcVal = false;
         n446SlcInd = false;
         n444SlcNom = false;
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV29UsbNom = "";
         AV35NomeJa = "";
         AV31CfgVal = "";
         AV36IpStat = "";
         // GX_JID starts at zero.
         GX_JID = 0;
         // Statements T004E4 through T004E12 each read one column. String buffers are created as
         // {""} so their single element is an empty string; new string[1] would hold null instead.
         // Numeric buffers such as new short[1] already start at 0.
         T004E4_A206ForNom = new string[] {""} ;
         T004E4_n206ForNom = new bool[] {false} ;
         T004E6_A24IdiDes = new string[] {""} ;
         T004E6_n24IdiDes = new bool[] {false} ;
         T004E7_A2TidDes = new string[] {""} ;
         T004E7_n2TidDes = new bool[] {false} ;
         T004E8_A123LpuNom = new string[] {""} ;
         T004E8_n123LpuNom = new bool[] {false} ;
         T004E9_A421CctCod = new string[] {""} ;
         T004E9_n421CctCod = new bool[] {false} ;
         T004E10_A451SetDes = new string[] {""} ;
         T004E10_n451SetDes = new bool[] {false} ;
         // For T004E9, T004E11 and T004E12, only the value array is passed to the provider below,
         // even though a flag array is allocated here as well.
         T004E11_A103AcoNro = new short[1] ;
         T004E11_n103AcoNro = new bool[] {false} ;
         T004E12_A402CurCod = new int[1] ;
         T004E12_n402CurCod = new bool[] {false} ;
         // The T004E13 buffers form the widest row. Besides the columns shared with T004E2 and
         // T004E3, they include A206ForNom, A450EdiNom, A24IdiDes, A2TidDes, A123LpuNom and
         // A451SetDes, which are the single columns read by T004E4, T004E5, T004E6, T004E7, T004E8
         // and T004E10.
         T004E13_A449SlcNro = new int[1] ;
         T004E13_A444SlcNom = new string[] {""} ;
         T004E13_n444SlcNom = new bool[] {false} ;
         T004E13_A445SlcCod = new short[1] ;
         T004E13_n445SlcCod = new bool[] {false} ;
         T004E13_A206ForNom = new string[] {""} ;
         T004E13_n206ForNom = new bool[] {false} ;
         T004E13_A427SlcDat = new DateTime[] {DateTime.MinValue} ;
         T004E13_n427SlcDat = new bool[] {false} ;
         T004E13_A428SlcDat = new DateTime[] {DateTime.MinValue} ;
         T004E13_n428SlcDat = new bool[] {false} ;
         T004E13_A429SlcDes = new string[] {""} ;
         T004E13_n429SlcDes = new bool[] {false} ;
         T004E13_A430SlcNom = new string[] {""} ;
         T004E13_n430SlcNom = new bool[] {false} ;
         T004E13_A431SlcCod = new string[] {""} ;
         T004E13_n431SlcCod = new bool[] {false} ;
         T004E13_A432SlcCod = new string[] {""} ;
         T004E13_n432SlcCod = new bool[] {false} ;
         T004E13_A450EdiNom = new string[] {""} ;
         T004E13_n450EdiNom = new bool[] {false} ;
         T004E13_A24IdiDes = new string[] {""} ;
         T004E13_n24IdiDes = new bool[] {false} ;
         T004E13_A2TidDes = new string[] {""} ;
         T004E13_n2TidDes = new bool[] {false} ;
         T004E13_A433SlcQtd = new short[1] ;
         T004E13_n433SlcQtd = new bool[] {false} ;
         T004E13_A434SlcMes = new string[] {""} ;
         T004E13_n434SlcMes = new bool[] {false} ;
         T004E13_A435SlcAno = new short[1] ;
         T004E13_n435SlcAno = new bool[] {false} ;
         T004E13_A436SlcEdi = new string[] {""} ;
         T004E13_n436SlcEdi = new bool[] {false} ;
         T004E13_A123LpuNom = new string[] {""} ;
         T004E13_n123LpuNom = new bool[] {false} ;
         T004E13_A437SlcDes = new string[] {""} ;
         T004E13_n437SlcDes = new bool[] {false} ;
         T004E13_A438SlcVal = new decimal[1] ;
         T004E13_n438SlcVal = new bool[] {false} ;
         T004E13_A439SlcQua = new int[1] ;
         T004E13_n439SlcQua = new bool[] {false} ;
         T004E13_A441SlcNro = new int[1] ;
         T004E13_n441SlcNro = new bool[] {false} ;
         T004E13_A442SlcNro = new int[1] ;
         T004E13_n442SlcNro = new bool[] {false} ;
         T004E13_A443SlcDat = new DateTime[] {DateTime.MinValue} ;
         T004E13_n443SlcDat = new bool[] {false} ;
         T004E13_A446SlcInd = new string[] {""} ;
         T004E13_n446SlcInd = new bool[] {false} ;
         T004E13_A447SlcInd = new string[] {""} ;
         T004E13_n447SlcInd = new bool[] {false} ;
         T004E13_A451SetDes = new string[] {""} ;
         T004E13_n451SetDes = new bool[] {false} ;
         T004E13_A448SlcCam = new string[] {""} ;
         T004E13_n448SlcCam = new bool[] {false} ;
         T004E13_A220ForCod = new int[1] ;
         T004E13_n220ForCod = new bool[] {false} ;
         T004E13_A265EdiNro = new int[1] ;
         T004E13_n265EdiNro = new bool[] {false} ;
         T004E13_A27IdiCod = new string[] {""} ;
         T004E13_n27IdiCod = new bool[] {false} ;
         T004E13_A20TidCod = new string[] {""} ;
         T004E13_n20TidCod = new bool[] {false} ;
         T004E13_A119LpuCod = new int[1] ;
         T004E13_n119LpuCod = new bool[] {false} ;
         T004E13_A421CctCod = new string[] {""} ;
         T004E13_n421CctCod = new bool[] {false} ;
         T004E13_A177SetCod = new int[1] ;
         T004E13_n177SetCod = new bool[] {false} ;
         T004E13_A103AcoNro = new short[1] ;
         T004E13_n103AcoNro = new bool[] {false} ;
         T004E13_A104SacNro = new short[1] ;
         T004E13_n104SacNro = new bool[] {false} ;
         T004E13_A402CurCod = new int[1] ;
         T004E13_n402CurCod = new bool[] {false} ;
         T004E13_A403DcpNro = new short[1] ;
         T004E13_n403DcpNro = new bool[] {false} ;
         // RcdFound68 and, further down, sMode68 share the suffix 68 and are both cleared here:
         // RcdFound68 to zero and sMode68 to empty.
         RcdFound68 = 0;
         // A450EdiNom with its flag is buffered three times, by T004E5, T004E14 and T004E21. Each
         // statement gets its own pair of arrays.
         T004E5_A450EdiNom = new string[] {""} ;
         T004E5_n450EdiNom = new bool[] {false} ;
         T004E14_A450EdiNom = new string[] {""} ;
         T004E14_n450EdiNom = new bool[] {false} ;
         wbTemp = 0;
         // T004E15, T004E16, T004E17 and T004E22 each buffer only A449SlcNro, with no flag array.
         T004E15_A449SlcNro = new int[1] ;
         // The T004E3 buffers list the same columns in the same order as the T004E2 buffers
         // further down. Changing one set without the other would misalign them against the
         // provider groups built from both.
         T004E3_A449SlcNro = new int[1] ;
         T004E3_A444SlcNom = new string[] {""} ;
         T004E3_n444SlcNom = new bool[] {false} ;
         T004E3_A445SlcCod = new short[1] ;
         T004E3_n445SlcCod = new bool[] {false} ;
         T004E3_A427SlcDat = new DateTime[] {DateTime.MinValue} ;
         T004E3_n427SlcDat = new bool[] {false} ;
         T004E3_A428SlcDat = new DateTime[] {DateTime.MinValue} ;
         T004E3_n428SlcDat = new bool[] {false} ;
         T004E3_A429SlcDes = new string[] {""} ;
         T004E3_n429SlcDes = new bool[] {false} ;
         T004E3_A430SlcNom = new string[] {""} ;
         T004E3_n430SlcNom = new bool[] {false} ;
         T004E3_A431SlcCod = new string[] {""} ;
         T004E3_n431SlcCod = new bool[] {false} ;
         T004E3_A432SlcCod = new string[] {""} ;
         T004E3_n432SlcCod = new bool[] {false} ;
         T004E3_A433SlcQtd = new short[1] ;
         T004E3_n433SlcQtd = new bool[] {false} ;
         T004E3_A434SlcMes = new string[] {""} ;
         T004E3_n434SlcMes = new bool[] {false} ;
         T004E3_A435SlcAno = new short[1] ;
         T004E3_n435SlcAno = new bool[] {false} ;
         T004E3_A436SlcEdi = new string[] {""} ;
         T004E3_n436SlcEdi = new bool[] {false} ;
         T004E3_A437SlcDes = new string[] {""} ;
         T004E3_n437SlcDes = new bool[] {false} ;
         T004E3_A438SlcVal = new decimal[1] ;
         T004E3_n438SlcVal = new bool[] {false} ;
         T004E3_A439SlcQua = new int[1] ;
         T004E3_n439SlcQua = new bool[] {false} ;
         T004E3_A441SlcNro = new int[1] ;
         T004E3_n441SlcNro = new bool[] {false} ;
         T004E3_A442SlcNro = new int[1] ;
         T004E3_n442SlcNro = new bool[] {false} ;
         T004E3_A443SlcDat = new DateTime[] {DateTime.MinValue} ;
         T004E3_n443SlcDat = new bool[] {false} ;
         T004E3_A446SlcInd = new string[] {""} ;
         T004E3_n446SlcInd = new bool[] {false} ;
         T004E3_A447SlcInd = new string[] {""} ;
         T004E3_n447SlcInd = new bool[] {false} ;
         T004E3_A448SlcCam = new string[] {""} ;
         T004E3_n448SlcCam = new bool[] {false} ;
         T004E3_A220ForCod = new int[1] ;
         T004E3_n220ForCod = new bool[] {false} ;
         T004E3_A265EdiNro = new int[1] ;
         T004E3_n265EdiNro = new bool[] {false} ;
         T004E3_A27IdiCod = new string[] {""} ;
         T004E3_n27IdiCod = new bool[] {false} ;
         T004E3_A20TidCod = new string[] {""} ;
         T004E3_n20TidCod = new bool[] {false} ;
         T004E3_A119LpuCod = new int[1] ;
         T004E3_n119LpuCod = new bool[] {false} ;
         T004E3_A421CctCod = new string[] {""} ;
         T004E3_n421CctCod = new bool[] {false} ;
         T004E3_A177SetCod = new int[1] ;
         T004E3_n177SetCod = new bool[] {false} ;
         T004E3_A103AcoNro = new short[1] ;
         T004E3_n103AcoNro = new bool[] {false} ;
         T004E3_A104SacNro = new short[1] ;
         T004E3_n104SacNro = new bool[] {false} ;
         T004E3_A402CurCod = new int[1] ;
         T004E3_n402CurCod = new bool[] {false} ;
         T004E3_A403DcpNro = new short[1] ;
         T004E3_n403DcpNro = new bool[] {false} ;
         sMode68 = "";
         T004E16_A449SlcNro = new int[1] ;
         T004E17_A449SlcNro = new int[1] ;
         // T004E2 row buffers, allocated in the same column order as T004E3 above.
         T004E2_A449SlcNro = new int[1] ;
         T004E2_A444SlcNom = new string[] {""} ;
         T004E2_n444SlcNom = new bool[] {false} ;
         T004E2_A445SlcCod = new short[1] ;
         T004E2_n445SlcCod = new bool[] {false} ;
         T004E2_A427SlcDat = new DateTime[] {DateTime.MinValue} ;
         T004E2_n427SlcDat = new bool[] {false} ;
         T004E2_A428SlcDat = new DateTime[] {DateTime.MinValue} ;
         T004E2_n428SlcDat = new bool[] {false} ;
         T004E2_A429SlcDes = new string[] {""} ;
         T004E2_n429SlcDes = new bool[] {false} ;
         T004E2_A430SlcNom = new string[] {""} ;
         T004E2_n430SlcNom = new bool[] {false} ;
         T004E2_A431SlcCod = new string[] {""} ;
         T004E2_n431SlcCod = new bool[] {false} ;
         T004E2_A432SlcCod = new string[] {""} ;
         T004E2_n432SlcCod = new bool[] {false} ;
         T004E2_A433SlcQtd = new short[1] ;
         T004E2_n433SlcQtd = new bool[] {false} ;
         T004E2_A434SlcMes = new string[] {""} ;
         T004E2_n434SlcMes = new bool[] {false} ;
         T004E2_A435SlcAno = new short[1] ;
         T004E2_n435SlcAno = new bool[] {false} ;
         T004E2_A436SlcEdi = new string[] {""} ;
         T004E2_n436SlcEdi = new bool[] {false} ;
         T004E2_A437SlcDes = new string[] {""} ;
         T004E2_n437SlcDes = new bool[] {false} ;
         T004E2_A438SlcVal = new decimal[1] ;
         T004E2_n438SlcVal = new bool[] {false} ;
         T004E2_A439SlcQua = new int[1] ;
         T004E2_n439SlcQua = new bool[] {false} ;
         T004E2_A441SlcNro = new int[1] ;
         T004E2_n441SlcNro = new bool[] {false} ;
         T004E2_A442SlcNro = new int[1] ;
         T004E2_n442SlcNro = new bool[] {false} ;
         T004E2_A443SlcDat = new DateTime[] {DateTime.MinValue} ;
         T004E2_n443SlcDat = new bool[] {false} ;
         T004E2_A446SlcInd = new string[] {""} ;
         T004E2_n446SlcInd = new bool[] {false} ;
         T004E2_A447SlcInd = new string[] {""} ;
         T004E2_n447SlcInd = new bool[] {false} ;
         T004E2_A448SlcCam = new string[] {""} ;
         T004E2_n448SlcCam = new bool[] {false} ;
         T004E2_A220ForCod = new int[1] ;
         T004E2_n220ForCod = new bool[] {false} ;
         T004E2_A265EdiNro = new int[1] ;
         T004E2_n265EdiNro = new bool[] {false} ;
         T004E2_A27IdiCod = new string[] {""} ;
         T004E2_n27IdiCod = new bool[] {false} ;
         T004E2_A20TidCod = new string[] {""} ;
         T004E2_n20TidCod = new bool[] {false} ;
         T004E2_A119LpuCod = new int[1] ;
         T004E2_n119LpuCod = new bool[] {false} ;
         T004E2_A421CctCod = new string[] {""} ;
         T004E2_n421CctCod = new bool[] {false} ;
         T004E2_A177SetCod = new int[1] ;
         T004E2_n177SetCod = new bool[] {false} ;
         T004E2_A103AcoNro = new short[1] ;
         T004E2_n103AcoNro = new bool[] {false} ;
         T004E2_A104SacNro = new short[1] ;
         T004E2_n104SacNro = new bool[] {false} ;
         T004E2_A402CurCod = new int[1] ;
         T004E2_n402CurCod = new bool[] {false} ;
         T004E2_A403DcpNro = new short[1] ;
         T004E2_n403DcpNro = new bool[] {false} ;
         Gx_longc = false;
         T004E21_A450EdiNom = new string[] {""} ;
         T004E21_n450EdiNom = new bool[] {false} ;
         T004E22_A449SlcNro = new int[1] ;
         // addContentType, sDynURL and FormProcess start false or empty.
         addContentType = false;
         sDynURL = "";
         FormProcess = "";
         // The i-prefixed fields cover seven suffixes: 427SlcDat, 437SlcDes, 447SlcInd, 446SlcInd,
         // 433SlcQtd, 439SlcQua and 220ForCod. These are exactly the suffixes that get defaults in
         // the formula blocks, apart from 449SlcNro.
         i427SlcDat = DateTime.MinValue;
         i437SlcDes = "";
         i447SlcInd = "";
         i446SlcInd = "";
         i433SlcQtd = 0;
         i439SlcQua = 0;
         i220ForCod = 0;
         // A fresh GxStringCollection replaces the previous one, leaving the header script source
         // list empty.
         Formheaderjscriptsrc = new GxStringCollection() ;
         // The GXt_ temporaries are cleared: the string ones to empty and GXt_int6 to zero. The
         // numbering gaps and order are kept as they stand.
         GXt_char9 = "";
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char10 = "";
         GXt_char11 = "";
         GXt_char12 = "";
         GXt_char13 = "";
         // cmbCObjCtrl gets a new GXCombobox rather than having the existing one reset.
         cmbCObjCtrl = new GXCombobox();
         GXt_int6 = 0;
         GXt_char16 = "";
         GXt_char15 = "";
         GXt_char14 = "";
         GXt_char17 = "";
         /* GeneXus formulas. */
         Z449SlcNro = 0;
         // Defaults: Z220ForCod 0, Z439SlcQua 1, Z433SlcQtd 1, A446SlcInd "S", Z447SlcInd "N".
         // Each is followed by clearing its n-prefixed flag. A446SlcInd is the one A-prefixed
         // value in this block, so it changes from "" to "S" here.
         Z220ForCod = 0;
         n220ForCod = false;
         Z439SlcQua = 1;
         n439SlcQua = false;
         Z433SlcQtd = 1;
         n433SlcQtd = false;
         A446SlcInd = "S";
         n446SlcInd = false;
         Z447SlcInd = "N";
         n447SlcInd = false;
         // At this point AV38UsbCod is still empty, so Z437SlcDes becomes "".
         Z437SlcDes = AV38UsbCod;
         n437SlcDes = false;
         // Gx_date still holds DateTime.MinValue from its earlier reset, so Z427SlcDat is set to
         // DateTime.MinValue here. Only the next line moves Gx_date to the current day.
         Z427SlcDat = Gx_date;
         n427SlcDat = false;
         // DateTimeUtil.Today() gives Gx_date the current day. From here on, code that copies
         // Gx_date, such as the second default block, sees today's date.
         Gx_date = DateTimeUtil.Today( );
         // The provider receives one inner array per statement, in the order T004E2, T004E3,
         // T004E4 … T004E17. Three empty groups follow, then T004E21 and T004E22, making 21 groups
         // in all. Each inner array is identified only by its index, so groups cannot be reordered
         // or removed, and an empty group still holds its slot. The arrays are passed by
         // reference, which is why they must all be allocated above. Replacing a buffer field with
         // a new array after this call would leave the provider holding the old one.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.tmit001__default(),
            new Object[][] {
                new Object[] {
               T004E2_A449SlcNro, T004E2_A444SlcNom, T004E2_n444SlcNom, T004E2_A445SlcCod, T004E2_n445SlcCod, T004E2_A427SlcDat, T004E2_n427SlcDat, T004E2_A428SlcDat, T004E2_n428SlcDat, T004E2_A429SlcDes,
               T004E2_n429SlcDes, T004E2_A430SlcNom, T004E2_n430SlcNom, T004E2_A431SlcCod, T004E2_n431SlcCod, T004E2_A432SlcCod, T004E2_n432SlcCod, T004E2_A433SlcQtd, T004E2_n433SlcQtd, T004E2_A434SlcMes,
               T004E2_n434SlcMes, T004E2_A435SlcAno, T004E2_n435SlcAno, T004E2_A436SlcEdi, T004E2_n436SlcEdi, T004E2_A437SlcDes, T004E2_n437SlcDes, T004E2_A438SlcVal, T004E2_n438SlcVal, T004E2_A439SlcQua,
               T004E2_n439SlcQua, T004E2_A441SlcNro, T004E2_n441SlcNro, T004E2_A442SlcNro, T004E2_n442SlcNro, T004E2_A443SlcDat, T004E2_n443SlcDat, T004E2_A446SlcInd, T004E2_n446SlcInd, T004E2_A447SlcInd,
               T004E2_n447SlcInd, T004E2_A448SlcCam, T004E2_n448SlcCam, T004E2_A220ForCod, T004E2_n220ForCod, T004E2_A265EdiNro, T004E2_n265EdiNro, T004E2_A27IdiCod, T004E2_n27IdiCod, T004E2_A20TidCod,
               T004E2_n20TidCod, T004E2_A119LpuCod, T004E2_n119LpuCod, T004E2_A421CctCod, T004E2_n421CctCod, T004E2_A177SetCod, T004E2_n177SetCod, T004E2_A103AcoNro, T004E2_n103AcoNro, T004E2_A104SacNro,
               T004E2_n104SacNro, T004E2_A402CurCod, T004E2_n402CurCod, T004E2_A403DcpNro, T004E2_n403DcpNro
               }
               , new Object[] {
               T004E3_A449SlcNro, T004E3_A444SlcNom, T004E3_n444SlcNom, T004E3_A445SlcCod, T004E3_n445SlcCod, T004E3_A427SlcDat, T004E3_n427SlcDat, T004E3_A428SlcDat, T004E3_n428SlcDat, T004E3_A429SlcDes,
               T004E3_n429SlcDes, T004E3_A430SlcNom, T004E3_n430SlcNom, T004E3_A431SlcCod, T004E3_n431SlcCod, T004E3_A432SlcCod, T004E3_n432SlcCod, T004E3_A433SlcQtd, T004E3_n433SlcQtd, T004E3_A434SlcMes,
               T004E3_n434SlcMes, T004E3_A435SlcAno, T004E3_n435SlcAno, T004E3_A436SlcEdi, T004E3_n436SlcEdi, T004E3_A437SlcDes, T004E3_n437SlcDes, T004E3_A438SlcVal, T004E3_n438SlcVal, T004E3_A439SlcQua,
               T004E3_n439SlcQua, T004E3_A441SlcNro, T004E3_n441SlcNro, T004E3_A442SlcNro, T004E3_n442SlcNro, T004E3_A443SlcDat, T004E3_n443SlcDat, T004E3_A446SlcInd, T004E3_n446SlcInd, T004E3_A447SlcInd,
               T004E3_n447SlcInd, T004E3_A448SlcCam, T004E3_n448SlcCam, T004E3_A220ForCod, T004E3_n220ForCod, T004E3_A265EdiNro, T004E3_n265EdiNro, T004E3_A27IdiCod, T004E3_n27IdiCod, T004E3_A20TidCod,
               T004E3_n20TidCod, T004E3_A119LpuCod, T004E3_n119LpuCod, T004E3_A421CctCod, T004E3_n421CctCod, T004E3_A177SetCod, T004E3_n177SetCod, T004E3_A103AcoNro, T004E3_n103AcoNro, T004E3_A104SacNro,
               T004E3_n104SacNro, T004E3_A402CurCod, T004E3_n402CurCod, T004E3_A403DcpNro, T004E3_n403DcpNro
               }
               , new Object[] {
               T004E4_A206ForNom, T004E4_n206ForNom
               }
               , new Object[] {
               T004E5_A450EdiNom, T004E5_n450EdiNom
               }
               , new Object[] {
               T004E6_A24IdiDes, T004E6_n24IdiDes
               }
               , new Object[] {
               T004E7_A2TidDes, T004E7_n2TidDes
               }
               , new Object[] {
               T004E8_A123LpuNom, T004E8_n123LpuNom
               }
               , new Object[] {
               T004E9_A421CctCod
               }
               , new Object[] {
               T004E10_A451SetDes, T004E10_n451SetDes
               }
               , new Object[] {
               T004E11_A103AcoNro
               }
               , new Object[] {
               T004E12_A402CurCod
               }
               , new Object[] {
               T004E13_A449SlcNro, T004E13_A444SlcNom, T004E13_n444SlcNom, T004E13_A445SlcCod, T004E13_n445SlcCod, T004E13_A206ForNom, T004E13_n206ForNom, T004E13_A427SlcDat, T004E13_n427SlcDat, T004E13_A428SlcDat,
               T004E13_n428SlcDat, T004E13_A429SlcDes, T004E13_n429SlcDes, T004E13_A430SlcNom, T004E13_n430SlcNom, T004E13_A431SlcCod, T004E13_n431SlcCod, T004E13_A432SlcCod, T004E13_n432SlcCod, T004E13_A450EdiNom,
               T004E13_n450EdiNom, T004E13_A24IdiDes, T004E13_n24IdiDes, T004E13_A2TidDes, T004E13_n2TidDes, T004E13_A433SlcQtd, T004E13_n433SlcQtd, T004E13_A434SlcMes, T004E13_n434SlcMes, T004E13_A435SlcAno,
               T004E13_n435SlcAno, T004E13_A436SlcEdi, T004E13_n436SlcEdi, T004E13_A123LpuNom, T004E13_n123LpuNom, T004E13_A437SlcDes, T004E13_n437SlcDes, T004E13_A438SlcVal, T004E13_n438SlcVal, T004E13_A439SlcQua,
               T004E13_n439SlcQua, T004E13_A441SlcNro, T004E13_n441SlcNro, T004E13_A442SlcNro, T004E13_n442SlcNro, T004E13_A443SlcDat, T004E13_n443SlcDat, T004E13_A446SlcInd, T004E13_n446SlcInd, T004E13_A447SlcInd,
               T004E13_n447SlcInd, T004E13_A451SetDes, T004E13_n451SetDes, T004E13_A448SlcCam, T004E13_n448SlcCam, T004E13_A220ForCod, T004E13_n220ForCod, T004E13_A265EdiNro, T004E13_n265EdiNro, T004E13_A27IdiCod,
               T004E13_n27IdiCod, T004E13_A20TidCod, T004E13_n20TidCod, T004E13_A119LpuCod, T004E13_n119LpuCod, T004E13_A421CctCod, T004E13_n421CctCod, T004E13_A177SetCod, T004E13_n177SetCod, T004E13_A103AcoNro,
               T004E13_n103AcoNro, T004E13_A104SacNro, T004E13_n104SacNro, T004E13_A402CurCod, T004E13_n402CurCod, T004E13_A403DcpNro, T004E13_n403DcpNro
               }
               , new Object[] {
               T004E14_A450EdiNom, T004E14_n450EdiNom
               }
               , new Object[] {
               T004E15_A449SlcNro
               }
               , new Object[] {
               T004E16_A449SlcNro
               }
               , new Object[] {
               T004E17_A449SlcNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T004E21_A450EdiNom, T004E21_n450EdiNom
               }
               , new Object[] {
               T004E22_A449SlcNro
               }
            }
         );
         // The defaults are applied a second time, now that the provider exists and Gx_date holds
         // today. Every assignment repeats the first block, but two results differ because of the
         // values they read.
         Z449SlcNro = 0;
         Z220ForCod = 0;
         n220ForCod = false;
         Z439SlcQua = 1;
         n439SlcQua = false;
         Z433SlcQtd = 1;
         n433SlcQtd = false;
         A446SlcInd = "S";
         n446SlcInd = false;
         Z447SlcInd = "N";
         n447SlcInd = false;
         // AV38UsbCod is still unchanged, so Z437SlcDes is again the empty string.
         Z437SlcDes = AV38UsbCod;
         n437SlcDes = false;
         // Unlike the first pass, Gx_date now holds the day read at the earlier
         // DateTimeUtil.Today() call, so Z427SlcDat ends as today's date rather than
         // DateTime.MinValue.
         Z427SlcDat = Gx_date;
         n427SlcDat = false;
         // Gx_date reads the clock again. If the two Today() calls fall on opposite sides of
         // midnight, Z427SlcDat keeps the earlier day while Gx_date gets the later one.
         Gx_date = DateTimeUtil.Today( );
      }

   }
}
