/*
 * Prepares a tabt001 handler for use. Every string field starts as an empty string and Form starts
 * as a new web form. Each query column gets a one-element buffer array. The last step builds
 * pr_default, which links those buffers to the cursor definitions in tabt001__default. The
 * A-prefixed, Z-prefixed and ZZ-prefixed sets each cover the same Tid columns, and all three are
 * cleared the same way.
 */
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs
{
public partial class tabt001 : GXHttpHandler, IRequiresSessionState
{
 /// <summary>
 /// Assigns fields only and opens no connection or cursor. It must run before any code that reads
 /// these fields or uses pr_default, because pr_default does not exist until the last statement.
 /// </summary>
 public override void initialize( )
 {
 sPrefix = "";
 // The Z-prefixed copies start as empty strings, so comparing them with their A-prefixed
 // counterparts never meets null.
 Z1TidCod = "";
 Z942TidDes = "";
 Z944TidIndForm = "";
 Z946TidIndNroT = "";
 Z936TidCampo1L = "";
 Z939TidCodDici = "";
 Z952TidValConf = "";
 Z941TidCodNive = "";
 Z940TidCodMate = "";
 Z945TidIndModo = "";
 Z950TidTipExte = "";
 Z951TidTxtEtqL = "";
 Z937TidCampo2L = "";
 Z947TidIndRecu = "";
 Z943TidIndAnot = "";
 Z938TidCodArti = "";
 scmdbuf = "";
 gxfirstwebparm = "";
 gxfirstwebparm_bkp = "";
 GXKey = "";
 PreviousTooltip = "";
 PreviousCaption = "";
 // A new GXWebForm replaces whatever Form held before.
 Form = new GXWebForm();
 GX_FocusControl = "";
 // Only the string A-prefixed fields are cleared in this method, some here and some further down
 // between the label handlers. Each step is a plain assignment, so their order has no effect. The
 // decimal and short Tid fields are not set in this method.
 A946TidIndNroT = "";
 A936TidCampo1L = "";
 A941TidCodNive = "";
 A940TidCodMate = "";
 A945TidIndModo = "";
 A950TidTipExte = "";
 A947TidIndRecu = "";
 A943TidIndAnot = "";
 sStyleString = "";
 TempTags = "";
 ClassString = "";
 StyleString = "";
 // The Jsonclick strings for each button and label start empty.
 bttBtn_first_Jsonclick = "";
 bttBtn_previous_Jsonclick = "";
 bttBtn_next_Jsonclick = "";
 bttBtn_last_Jsonclick = "";
 bttBtn_select_Jsonclick = "";
 lblTextblock1_Jsonclick = "";
 A1TidCod = "";
 bttBtn_get_Jsonclick = "";
 lblTextblock2_Jsonclick = "";
 A942TidDes = "";
 lblTextblock3_Jsonclick = "";
 A944TidIndForm = "";
 lblTextblock4_Jsonclick = "";
 lblTextblock5_Jsonclick = "";
 lblTextblock6_Jsonclick = "";
 lblTextblock7_Jsonclick = "";
 lblTextblock8_Jsonclick = "";
 A939TidCodDici = "";
 lblTextblock9_Jsonclick = "";
 A952TidValConf = "";
 lblTextblock10_Jsonclick = "";
 lblTextblock11_Jsonclick = "";
 lblTextblock12_Jsonclick = "";
 lblTextblock13_Jsonclick = "";
 lblTextblock14_Jsonclick = "";
 A951TidTxtEtqL = "";
 lblTextblock15_Jsonclick = "";
 A937TidCampo2L = "";
 lblTextblock16_Jsonclick = "";
 lblTextblock17_Jsonclick = "";
 lblTextblock18_Jsonclick = "";
 A938TidCodArti = "";
 lblTextblock19_Jsonclick = "";
 lblTextblock20_Jsonclick = "";
 bttBtn_enter_Jsonclick = "";
 bttBtn_check_Jsonclick = "";
 bttBtn_cancel_Jsonclick = "";
 bttBtn_delete_Jsonclick = "";
 bttBtn_help_Jsonclick = "";
 Gx_mode = "";
 sEvt = "";
 EvtGridId = "";
 EvtRowId = "";
 sEvtType = "";
 // Each buffer array has exactly one element. The same array objects are handed to pr_default at
 // the end, so both sides share them. Replacing an array after pr_default is built would break
 // that link.
 T00014_A1TidCod = new string[] {""} ;
 // The n-prefixed bool arrays sit beside their A1TidCod buffers but are not listed in any group
 // passed to pr_default.
 T00014_n1TidCod = new bool[] {false} ;
 T00014_A942TidDes = new string[] {""} ;
 T00014_A944TidIndForm = new string[] {""} ;
 T00014_A946TidIndNroT = new string[] {""} ;
 // Numeric buffers made with new T[1] start at zero, so they need no explicit value.
 T00014_A953TidValDiaA = new decimal[1] ;
 T00014_A948TidQtdDias = new short[1] ;
 T00014_A936TidCampo1L = new string[] {""} ;
 T00014_A939TidCodDici = new string[] {""} ;
 T00014_A952TidValConf = new string[] {""} ;
 T00014_A941TidCodNive = new string[] {""} ;
 T00014_A940TidCodMate = new string[] {""} ;
 T00014_A945TidIndModo = new string[] {""} ;
 T00014_A950TidTipExte = new string[] {""} ;
 T00014_A951TidTxtEtqL = new string[] {""} ;
 T00014_A937TidCampo2L = new string[] {""} ;
 T00014_A947TidIndRecu = new string[] {""} ;
 T00014_A943TidIndAnot = new string[] {""} ;
 T00014_A938TidCodArti = new string[] {""} ;
 T00014_A949TidQtdRese = new short[1] ;
 T00014_A954TidValHora = new decimal[1] ;
 // The T00015, T00016 and T00017 buffers hold only the key column A1TidCod.
 T00015_A1TidCod = new string[] {""} ;
 T00015_n1TidCod = new bool[] {false} ;
 T00013_A1TidCod = new string[] {""} ;
 T00013_n1TidCod = new bool[] {false} ;
 T00013_A942TidDes = new string[] {""} ;
 T00013_A944TidIndForm = new string[] {""} ;
 T00013_A946TidIndNroT = new string[] {""} ;
 // These arrays are declared in a different column order from the T00014 set. Only the order in
 // the pr_default groups below decides which position each array fills.
 T00013_A948TidQtdDias = new short[1] ;
 T00013_A953TidValDiaA = new decimal[1] ;
 T00013_A954TidValHora = new decimal[1] ;
 T00013_A949TidQtdRese = new short[1] ;
 T00013_A936TidCampo1L = new string[] {""} ;
 T00013_A939TidCodDici = new string[] {""} ;
 T00013_A952TidValConf = new string[] {""} ;
 T00013_A941TidCodNive = new string[] {""} ;
 T00013_A940TidCodMate = new string[] {""} ;
 T00013_A945TidIndModo = new string[] {""} ;
 T00013_A950TidTipExte = new string[] {""} ;
 T00013_A951TidTxtEtqL = new string[] {""} ;
 T00013_A937TidCampo2L = new string[] {""} ;
 T00013_A947TidIndRecu = new string[] {""} ;
 T00013_A943TidIndAnot = new string[] {""} ;
 T00013_A938TidCodArti = new string[] {""} ;
 T00016_A1TidCod = new string[] {""} ;
 T00016_n1TidCod = new bool[] {false} ;
 T00017_A1TidCod = new string[] {""} ;
 T00017_n1TidCod = new bool[] {false} ;
 T00012_A1TidCod = new string[] {""} ;
 T00012_n1TidCod = new bool[] {false} ;
 T00012_A942TidDes = new string[] {""} ;
 T00012_A944TidIndForm = new string[] {""} ;
 T00012_A946TidIndNroT = new string[] {""} ;
 T00012_A948TidQtdDias = new short[1] ;
 T00012_A953TidValDiaA = new decimal[1] ;
 T00012_A954TidValHora = new decimal[1] ;
 T00012_A949TidQtdRese = new short[1] ;
 T00012_A936TidCampo1L = new string[] {""} ;
 T00012_A939TidCodDici = new string[] {""} ;
 T00012_A952TidValConf = new string[] {""} ;
 T00012_A941TidCodNive = new string[] {""} ;
 T00012_A940TidCodMate = new string[] {""} ;
 T00012_A945TidIndModo = new string[] {""} ;
 T00012_A950TidTipExte = new string[] {""} ;
 T00012_A951TidTxtEtqL = new string[] {""} ;
 T00012_A937TidCampo2L = new string[] {""} ;
 T00012_A947TidIndRecu = new string[] {""} ;
 T00012_A943TidIndAnot = new string[] {""} ;
 T00012_A938TidCodArti = new string[] {""} ;
 // These two buffers hold single int columns, A147SlcNro and A5DocNro, and do not hold any Tid
 // column.
 T000111_A147SlcNro = new int[1] ;
 T000112_A5DocNro = new int[1] ;
 T000113_A1TidCod = new string[] {""} ;
 T000113_n1TidCod = new bool[] {false} ;
 // sMode1 starts empty, like Gx_mode above.
 sMode1 = "";
 sDynURL = "";
 FormProcess = "";
 bodyStyle = "";
 // The ZZ-prefixed copies are cleared the same way as the Z-prefixed ones, field by field.
 ZZ1TidCod = "";
 ZZ942TidDes = "";
 ZZ944TidIndForm = "";
 ZZ946TidIndNroT = "";
 ZZ936TidCampo1L = "";
 ZZ939TidCodDici = "";
 ZZ952TidValConf = "";
 ZZ941TidCodNive = "";
 ZZ940TidCodMate = "";
 ZZ945TidIndModo = "";
 ZZ950TidTipExte = "";
 ZZ951TidTxtEtqL = "";
 ZZ937TidCampo2L = "";
 ZZ947TidIndRecu = "";
 ZZ943TidIndAnot = "";
 ZZ938TidCodArti = "";
 // The outer array has twelve groups, and each group's index matches a cursor position in
 // tabt001__default. Within a group, the order of the arrays is the column order. For example, in
 // group 0, T00012_A953TidValDiaA is fifth and T00012_A948TidQtdDias is sixth. Groups 6, 7 and 8
 // are empty, so those cursors fill no buffers. Adding or reordering a group must match
 // tabt001__default exactly.
 pr_default = new DataStoreProvider(context, new tabt001__default(),
 new Object[][] {
 new Object[] {
 T00012_A1TidCod, T00012_A942TidDes, T00012_A944TidIndForm, T00012_A946TidIndNroT, T00012_A953TidValDiaA, T00012_A948TidQtdDias, T00012_A936TidCampo1L, T00012_A939TidCodDici, T00012_A952TidValConf, T00012_A941TidCodNive,
 T00012_A940TidCodMate, T00012_A945TidIndModo, T00012_A950TidTipExte, T00012_A951TidTxtEtqL, T00012_A937TidCampo2L, T00012_A947TidIndRecu, T00012_A943TidIndAnot, T00012_A938TidCodArti, T00012_A949TidQtdRese, T00012_A954TidValHora
 }
 , new Object[] {
 T00013_A1TidCod, T00013_A942TidDes, T00013_A944TidIndForm, T00013_A946TidIndNroT, T00013_A953TidValDiaA, T00013_A948TidQtdDias, T00013_A936TidCampo1L, T00013_A939TidCodDici, T00013_A952TidValConf, T00013_A941TidCodNive,
 T00013_A940TidCodMate, T00013_A945TidIndModo, T00013_A950TidTipExte, T00013_A951TidTxtEtqL, T00013_A937TidCampo2L, T00013_A947TidIndRecu, T00013_A943TidIndAnot, T00013_A938TidCodArti, T00013_A949TidQtdRese, T00013_A954TidValHora
 }
 , new Object[] {
 T00014_A1TidCod, T00014_A942TidDes, T00014_A944TidIndForm, T00014_A946TidIndNroT, T00014_A953TidValDiaA, T00014_A948TidQtdDias, T00014_A936TidCampo1L, T00014_A939TidCodDici, T00014_A952TidValConf, T00014_A941TidCodNive,
 T00014_A940TidCodMate, T00014_A945TidIndModo, T00014_A950TidTipExte, T00014_A951TidTxtEtqL, T00014_A937TidCampo2L, T00014_A947TidIndRecu, T00014_A943TidIndAnot, T00014_A938TidCodArti, T00014_A949TidQtdRese, T00014_A954TidValHora
 }
 , new Object[] {
 T00015_A1TidCod
 }
 , new Object[] {
 T00016_A1TidCod
 }
 , new Object[] {
 T00017_A1TidCod
 }
 , new Object[] {
 }
 , new Object[] {
 }
 , new Object[] {
 }
 , new Object[] {
 T000111_A147SlcNro
 }
 , new Object[] {
 T000112_A5DocNro
 }
 , new Object[] {
 T000113_A1TidCod
 }
 }
 );
 }
}
}
