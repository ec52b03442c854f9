/*
 * Validates the CaeCod field of a web transaction form against a lookup cursor and sends the
 * looked-up values back to the browser. It also declares, for the client, which values each field
 * validator takes in and sends out, releases cursors and connections at the end of a request, and
 * gives every field its starting value. All database access goes through pr_default, which
 * initialize creates, so initialize must run before Valid_Caecod or CloseOpenCursors use it. The
 * cursor numbers passed to pr_default are positions in the buffer list given to the
 * DataStoreProvider, so cursor 21 fills the T004C23 arrays that Valid_Caecod reads. The values
 * listed for VALID_CAECOD in InitializeDynEvents match the ones Valid_Caecod reads and assigns
 * back.
 */
#pragma warning disable 436
using System;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Notifications;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.Filters;
using GeneXus.HttpHandlerFactory;
using GeneXus.Programs;
using GeneXus.Db;
using GeneXus.Entities;
namespace GeneXus.Programs {
   public partial class timt087 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs when CaeCod is validated. It looks up the row for A24CaeCod with cursor 21, copies
      /// that row's name and indicator columns into the form attributes, rebuilds the
      /// AV7HstAlterouTipo text and returns each changed value to the client. On a miss it adds a
      /// ForeignKeyNotFound message bound to CAECOD, sets AnyError to 1 and moves focus to the
      /// CaeCod control, then carries on with the remaining steps.
      /// </summary>
      public void Valid_Caecod( )
      {
         // Takes the combo's current value into A1066CaeIndAcum and writes it back with the null
         // flag cleared, so the attribute and the control agree before the lookup replaces them.
         n1066CaeIndAcum = false ;
         A1066CaeIndAcum = cmbCaeIndAcum.CurrentValue ;
         n1066CaeIndAcum = false ;
         cmbCaeIndAcum.CurrentValue = A1066CaeIndAcum ;
         /* Using cursor T004C23 */
         pr_default.execute(21, new Object[] {A24CaeCod});
         // A cursor status of 101 is treated as no matching row and is reported as a foreign key
         // message rather than thrown.
         if ( (pr_default.getStatus(21) == 101) )
         {
            GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, "CAECOD");
            AnyError = 1 ;
            GX_FocusControl = edtCaeCod_Internalname ;
         }
         // The buffers are copied whether or not a row was found. On a miss they keep what they
         // last held, which is empty text and false right after initialize. Index 0 is the single
         // row that each one-element buffer can hold.
         A190CaeNom = T004C23_A190CaeNom[0] ;
         A1066CaeIndAcum = T004C23_A1066CaeIndAcum[0] ;
         cmbCaeIndAcum.CurrentValue = A1066CaeIndAcum ;
         // The null flag also comes from the row, so a null column in the database leaves
         // n1066CaeIndAcum true even though the earlier lines cleared it.
         n1066CaeIndAcum = T004C23_n1066CaeIndAcum[0] ;
         A394CaeIndVesp = T004C23_A394CaeIndVesp[0] ;
         // Closing cursor 21 here lets the next validation execute it again. CloseOpenCursors
         // closes the same cursor at cleanup.
         pr_default.close(21);
         // TiuCod is trimmed and CaeCod is formatted with picture ZZ9, which allows up to three
         // digits with leading zeros suppressed, so a code of 7 appears with no zeros before it.
         AV7HstAlterouTipo = "Configuração para o Tipo de leitor: " + StringUtil.Trim( A51TiuCod) + ", categoria: " + context.localUtil.Format( (decimal)(A24CaeCod), "ZZ9") ;
         dynload_actions( ) ;
         // The value is forced to one the list accepts only when the combo has items. An empty
         // combo leaves the database value untouched.
         if ( cmbCaeIndAcum.ItemCount > 0 )
         {
            A1066CaeIndAcum = cmbCaeIndAcum.getValidValue(A1066CaeIndAcum);
            n1066CaeIndAcum = false ;
            cmbCaeIndAcum.CurrentValue = A1066CaeIndAcum ;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A190CaeNom", StringUtil.RTrim( A190CaeNom));
         AssignAttri("", false, "A1066CaeIndAcum", StringUtil.RTrim( A1066CaeIndAcum));
         cmbCaeIndAcum.CurrentValue = StringUtil.RTrim( A1066CaeIndAcum);
         // Sends the combo's whole item list and selection as JavaScript source, so the client
         // control can be rebuilt and not only its value changed.
         AssignProp("", false, cmbCaeIndAcum_Internalname, "Values", cmbCaeIndAcum.ToJavascriptSource(), true);
         AssignAttri("", false, "A394CaeIndVesp", StringUtil.RTrim( A394CaeIndVesp));
         AssignAttri("", false, "AV7HstAlterouTipo", StringUtil.RTrim( AV7HstAlterouTipo));
      }
      /// <summary>
      /// Reports to the framework that this form does not support single-page navigation.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }
      /// <summary>
      /// Registers, for each client validation event, which handler runs and which values travel in
      /// (iparms) and out (oparms). Each event takes two calls. The first opens the record with the
      /// handler and the input list; the second starts with a comma and closes the record with the
      /// output list, so the two calls must stay together and in this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Empty lists mean the client sends nothing to Valid_Undcod and expects nothing back.
         setEventMetadata("VALID_UNDCOD","{handler:'Valid_Undcod',iparms:[]");
         setEventMetadata("VALID_UNDCOD",",oparms:[]}");
         // Valid_Tiucod receives the key fields UndCod and TiuCod plus Gx_mode, Gx_BScreen and
         // AV13UsuCodCorr. Besides the Z and O copies, its outputs set the Enabled property of the
         // CABECALHOPOPUP_TABLE1_REFRESH, BOTAOELIMINAR and BUTTON2 controls.
         setEventMetadata("VALID_TIUCOD","{handler:'Valid_Tiucod',iparms:[{av:'A419CeuCampo1L',fld:'CEUCAMPO1L',pic:''},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'AV13UsuCodCorr',fld:'vUSUCODCORR',pic:'@!'},{av:'A16UndCod',fld:'UNDCOD',pic:'ZZ9'},{av:'A51TiuCod',fld:'TIUCOD',pic:'@!'},{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
         setEventMetadata("VALID_TIUCOD",",oparms:[{av:'A420CeuQtdMaxI',fld:'CEUQTDMAXI',pic:'ZZZ9'},{av:'A419CeuCampo1L',fld:'CEUCAMPO1L',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z16UndCod'},{av:'Z51TiuCod'},{av:'Z420CeuQtdMaxI'},{av:'Z419CeuCampo1L'},{av:'O420CeuQtdMaxI'},{ctrl:'CABECALHOPOPUP_TABLE1_REFRESH',prop:'Enabled'},{ctrl:'BOTAOELIMINAR',prop:'Enabled'},{ctrl:'BUTTON2',prop:'Enabled'}]}");
         setEventMetadata("VALID_CEUQTDMAXI","{handler:'Valid_Ceuqtdmaxi',iparms:[]");
         setEventMetadata("VALID_CEUQTDMAXI",",oparms:[]}");
         // The inputs are A24CaeCod and A51TiuCod, which Valid_Caecod reads, plus the fields it
         // overwrites. Keep this list and the oparms on the next line in step with the AssignAttri
         // and AssignProp calls in Valid_Caecod.
         setEventMetadata("VALID_CAECOD","{handler:'Valid_Caecod',iparms:[{av:'A24CaeCod',fld:'CAECOD',pic:'ZZ9'},{av:'A51TiuCod',fld:'TIUCOD',pic:'@!'},{av:'A190CaeNom',fld:'CAENOM',pic:''},{av:'cmbCaeIndAcum'},{av:'A1066CaeIndAcum',fld:'CAEINDACUM',pic:''},{av:'A394CaeIndVesp',fld:'CAEINDVESP',pic:'@!'},{av:'AV7HstAlterouTipo',fld:'vHSTALTEROUTIPO',pic:''}]");
         setEventMetadata("VALID_CAECOD",",oparms:[{av:'A190CaeNom',fld:'CAENOM',pic:''},{av:'cmbCaeIndAcum'},{av:'A1066CaeIndAcum',fld:'CAEINDACUM',pic:''},{av:'A394CaeIndVesp',fld:'CAEINDVESP',pic:'@!'},{av:'AV7HstAlterouTipo',fld:'vHSTALTEROUTIPO',pic:''}]}");
         // The Cec validators from here to the end are registered with empty input and output
         // lists, like VALID_UNDCOD.
         setEventMetadata("VALID_CECQTDMAXI","{handler:'Valid_Cecqtdmaxi',iparms:[]");
         setEventMetadata("VALID_CECQTDMAXI",",oparms:[]}");
         setEventMetadata("VALID_CECTIPPRAZ","{handler:'Valid_Cectippraz',iparms:[]");
         setEventMetadata("VALID_CECTIPPRAZ",",oparms:[]}");
         setEventMetadata("VALID_CECQTDPRAZ","{handler:'Valid_Cecqtdpraz',iparms:[]");
         setEventMetadata("VALID_CECQTDPRAZ",",oparms:[]}");
         setEventMetadata("VALID_CECNRODIAS","{handler:'Valid_Cecnrodias',iparms:[]");
         setEventMetadata("VALID_CECNRODIAS",",oparms:[]}");
         setEventMetadata("VALID_CECHORSEMA","{handler:'Valid_Cechorsema',iparms:[]");
         setEventMetadata("VALID_CECHORSEMA",",oparms:[]}");
         setEventMetadata("VALID_CECMINSEMA","{handler:'Valid_Cecminsema',iparms:[]");
         setEventMetadata("VALID_CECMINSEMA",",oparms:[]}");
         setEventMetadata("VALID_CECQTDSUSP","{handler:'Valid_Cecqtdsusp',iparms:[]");
         setEventMetadata("VALID_CECQTDSUSP",",oparms:[]}");
      }
      /// <summary>
      /// Buffered output is flushed first and the cursors are closed next. Connections are closed
      /// only when IsMain is true, so an instance that is not the main one leaves the context's
      /// connections open.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }
      /// <summary>
      /// Closes cursors 1, 21, 4, 23 and 24, which fill the T004C3, T004C23, T004C6, T004C25 and
      /// T004C26 buffers respectively. No other cursor is closed here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(21);
         pr_default.close(4);
         pr_default.close(23);
         pr_default.close(24);
      }
      /// <summary>
      /// Gives every string field an empty value and every cursor buffer a one-row array before
      /// pr_default is built, so none of these fields is null when request handling starts. It must
      /// run before any method that executes a cursor.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "" ;
         wcpOA51TiuCod = "" ;
         Z51TiuCod = "" ;
         Z419CeuCampo1L = "" ;
         Z415CecTipPraz = "" ;
         Z407CecCampo1L = "" ;
         Z1126CecInd1 = "" ;
         Z1127CedInd2 = "" ;
         O415CecTipPraz = "" ;
         scmdbuf = "" ;
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         AV13UsuCodCorr = "" ;
         AV12TemErro = "" ;
         Gx_msg = "" ;
         Gx_mode = "" ;
         GXKey = "" ;
         PreviousTooltip = "" ;
         PreviousCaption = "" ;
         Form = new GXWebForm();
         GX_FocusControl = "" ;
         sStyleString = "" ;
         TempTags = "" ;
         ClassString = "" ;
         StyleString = "" ;
         bttCabecalhopopup_table1_voltar_Jsonclick = "" ;
         bttCabecalhopopup_table1_help_Jsonclick = "" ;
         bttCabecalhopopup_table1_refresh_Jsonclick = "" ;
         lblCabecalhopopup_table1_textblock1_Jsonclick = "" ;
         bttButton2_Jsonclick = "" ;
         bttBotaoeliminar_Jsonclick = "" ;
         Grid1Container = new GXWebGrid( context);
         Grid1Column = new GXWebColumn();
         A190CaeNom = "" ;
         A1066CaeIndAcum = "" ;
         A415CecTipPraz = "" ;
         sMode129 = "" ;
         A419CeuCampo1L = "" ;
         AV8IndAcessoPermitido = "" ;
         AV11MsgErroPermissao = "" ;
         AV7HstAlterouTipo = "" ;
         A394CaeIndVesp = "" ;
         A407CecCampo1L = "" ;
         A1126CecInd1 = "" ;
         A1127CedInd2 = "" ;
         forbiddenHiddens = new GXProperties();
         hsh = "" ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         GXCCtl = "" ;
         T415CecTipPraz = "" ;
         AV10MsgErro = "" ;
         // Each T004Cn_ field is a one-element buffer that a cursor writes its current row into.
         // Short arrays start at 0 and string arrays at empty text. Each bool array is the null
         // indicator for the column named after it and starts false.
         T004C7_A16UndCod = new short[1] ;
         T004C8_A51TiuCod = new string[] {""} ;
         T004C9_A420CeuQtdMaxI = new short[1] ;
         T004C9_A419CeuCampo1L = new string[] {""} ;
         T004C9_A16UndCod = new short[1] ;
         T004C9_A51TiuCod = new string[] {""} ;
         T004C10_A16UndCod = new short[1] ;
         T004C10_A51TiuCod = new string[] {""} ;
         T004C6_A420CeuQtdMaxI = new short[1] ;
         T004C6_A419CeuCampo1L = new string[] {""} ;
         T004C6_A16UndCod = new short[1] ;
         T004C6_A51TiuCod = new string[] {""} ;
         sMode128 = "" ;
         T004C11_A16UndCod = new short[1] ;
         T004C11_A51TiuCod = new string[] {""} ;
         T004C12_A16UndCod = new short[1] ;
         T004C12_A51TiuCod = new string[] {""} ;
         T004C5_A420CeuQtdMaxI = new short[1] ;
         T004C5_A419CeuCampo1L = new string[] {""} ;
         T004C5_A16UndCod = new short[1] ;
         T004C5_A51TiuCod = new string[] {""} ;
         T004C16_A16UndCod = new short[1] ;
         T004C16_A51TiuCod = new string[] {""} ;
         Z190CaeNom = "" ;
         Z1066CaeIndAcum = "" ;
         Z394CaeIndVesp = "" ;
         T004C17_A16UndCod = new short[1] ;
         T004C17_A51TiuCod = new string[] {""} ;
         T004C17_A415CecTipPraz = new string[] {""} ;
         T004C17_A409CecHorSema = new short[1] ;
         T004C17_A1125CecNroDiaS = new short[1] ;
         T004C17_n1125CecNroDiaS = new bool[] {false} ;
         T004C17_A190CaeNom = new string[] {""} ;
         T004C17_A1066CaeIndAcum = new string[] {""} ;
         T004C17_n1066CaeIndAcum = new bool[] {false} ;
         T004C17_A394CaeIndVesp = new string[] {""} ;
         T004C17_A413CecQtdPraz = new short[1] ;
         T004C17_A412CecQtdMaxI = new short[1] ;
         T004C17_A414CecQtdSusp = new short[1] ;
         T004C17_A411CecMinSema = new short[1] ;
         T004C17_A410CecMinSaba = new short[1] ;
         T004C17_A408CecHorSaba = new short[1] ;
         T004C17_A407CecCampo1L = new string[] {""} ;
         T004C17_A1126CecInd1 = new string[] {""} ;
         T004C17_n1126CecInd1 = new bool[] {false} ;
         T004C17_A1127CedInd2 = new string[] {""} ;
         T004C17_n1127CedInd2 = new bool[] {false} ;
         T004C17_A24CaeCod = new short[1] ;
         T004C4_A190CaeNom = new string[] {""} ;
         T004C4_A1066CaeIndAcum = new string[] {""} ;
         T004C4_n1066CaeIndAcum = new bool[] {false} ;
         T004C4_A394CaeIndVesp = new string[] {""} ;
         T004C18_A190CaeNom = new string[] {""} ;
         T004C18_A1066CaeIndAcum = new string[] {""} ;
         T004C18_n1066CaeIndAcum = new bool[] {false} ;
         T004C18_A394CaeIndVesp = new string[] {""} ;
         T004C19_A16UndCod = new short[1] ;
         T004C19_A51TiuCod = new string[] {""} ;
         T004C19_A24CaeCod = new short[1] ;
         T004C3_A16UndCod = new short[1] ;
         T004C3_A51TiuCod = new string[] {""} ;
         T004C3_A415CecTipPraz = new string[] {""} ;
         T004C3_A409CecHorSema = new short[1] ;
         T004C3_A1125CecNroDiaS = new short[1] ;
         T004C3_n1125CecNroDiaS = new bool[] {false} ;
         T004C3_A413CecQtdPraz = new short[1] ;
         T004C3_A412CecQtdMaxI = new short[1] ;
         T004C3_A414CecQtdSusp = new short[1] ;
         T004C3_A411CecMinSema = new short[1] ;
         T004C3_A410CecMinSaba = new short[1] ;
         T004C3_A408CecHorSaba = new short[1] ;
         T004C3_A407CecCampo1L = new string[] {""} ;
         T004C3_A1126CecInd1 = new string[] {""} ;
         T004C3_n1126CecInd1 = new bool[] {false} ;
         T004C3_A1127CedInd2 = new string[] {""} ;
         T004C3_n1127CedInd2 = new bool[] {false} ;
         T004C3_A24CaeCod = new short[1] ;
         T004C2_A16UndCod = new short[1] ;
         T004C2_A51TiuCod = new string[] {""} ;
         T004C2_A415CecTipPraz = new string[] {""} ;
         T004C2_A409CecHorSema = new short[1] ;
         T004C2_A1125CecNroDiaS = new short[1] ;
         T004C2_n1125CecNroDiaS = new bool[] {false} ;
         T004C2_A413CecQtdPraz = new short[1] ;
         T004C2_A412CecQtdMaxI = new short[1] ;
         T004C2_A414CecQtdSusp = new short[1] ;
         T004C2_A411CecMinSema = new short[1] ;
         T004C2_A410CecMinSaba = new short[1] ;
         T004C2_A408CecHorSaba = new short[1] ;
         T004C2_A407CecCampo1L = new string[] {""} ;
         T004C2_A1126CecInd1 = new string[] {""} ;
         T004C2_n1126CecInd1 = new bool[] {false} ;
         T004C2_A1127CedInd2 = new string[] {""} ;
         T004C2_n1127CedInd2 = new bool[] {false} ;
         T004C2_A24CaeCod = new short[1] ;
         // These T004C23 buffers are the ones Valid_Caecod reads after executing cursor 21.
         T004C23_A190CaeNom = new string[] {""} ;
         T004C23_A1066CaeIndAcum = new string[] {""} ;
         T004C23_n1066CaeIndAcum = new bool[] {false} ;
         T004C23_A394CaeIndVesp = new string[] {""} ;
         T004C24_A16UndCod = new short[1] ;
         T004C24_A51TiuCod = new string[] {""} ;
         T004C24_A24CaeCod = new short[1] ;
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "" ;
         ROClassString = "" ;
         sImgUrl = "" ;
         sDynURL = "" ;
         FormProcess = "" ;
         bodyStyle = "" ;
         i415CecTipPraz = "" ;
         T004C25_A16UndCod = new short[1] ;
         T004C26_A51TiuCod = new string[] {""} ;
         ZZ51TiuCod = "" ;
         ZZ419CeuCampo1L = "" ;
         ZV7HstAlterouTipo = "" ;
         // Buffer lists are matched to cursors by position: the list at index k receives the rows
         // of cursor k. So T004C2 is cursor 0, T004C23 is cursor 21 and T004C26 is cursor 24. The
         // empty lists at positions 11 to 13 and 18 to 20 hold places for cursors that return no
         // columns. Removing one of them would shift every later cursor number.
         pr_default = new DataStoreProvider(context, new timt087__default(),
            new Object[][] {
                new Object[] {
               T004C2_A16UndCod, T004C2_A51TiuCod, T004C2_A415CecTipPraz, T004C2_A409CecHorSema, T004C2_A1125CecNroDiaS, T004C2_n1125CecNroDiaS, T004C2_A413CecQtdPraz, T004C2_A412CecQtdMaxI, T004C2_A414CecQtdSusp, T004C2_A411CecMinSema,
               T004C2_A410CecMinSaba, T004C2_A408CecHorSaba, T004C2_A407CecCampo1L, T004C2_A1126CecInd1, T004C2_n1126CecInd1, T004C2_A1127CedInd2, T004C2_n1127CedInd2, T004C2_A24CaeCod
               }
               , new Object[] {
               T004C3_A16UndCod, T004C3_A51TiuCod, T004C3_A415CecTipPraz, T004C3_A409CecHorSema, T004C3_A1125CecNroDiaS, T004C3_n1125CecNroDiaS, T004C3_A413CecQtdPraz, T004C3_A412CecQtdMaxI, T004C3_A414CecQtdSusp, T004C3_A411CecMinSema,
               T004C3_A410CecMinSaba, T004C3_A408CecHorSaba, T004C3_A407CecCampo1L, T004C3_A1126CecInd1, T004C3_n1126CecInd1, T004C3_A1127CedInd2, T004C3_n1127CedInd2, T004C3_A24CaeCod
               }
               , new Object[] {
               T004C4_A190CaeNom, T004C4_A1066CaeIndAcum, T004C4_n1066CaeIndAcum, T004C4_A394CaeIndVesp
               }
               , new Object[] {
               T004C5_A420CeuQtdMaxI, T004C5_A419CeuCampo1L, T004C5_A16UndCod, T004C5_A51TiuCod
               }
               , new Object[] {
               T004C6_A420CeuQtdMaxI, T004C6_A419CeuCampo1L, T004C6_A16UndCod, T004C6_A51TiuCod
               }
               , new Object[] {
               T004C7_A16UndCod
               }
               , new Object[] {
               T004C8_A51TiuCod
               }
               , new Object[] {
               T004C9_A420CeuQtdMaxI, T004C9_A419CeuCampo1L, T004C9_A16UndCod, T004C9_A51TiuCod
               }
               , new Object[] {
               T004C10_A16UndCod, T004C10_A51TiuCod
               }
               , new Object[] {
               T004C11_A16UndCod, T004C11_A51TiuCod
               }
               , new Object[] {
               T004C12_A16UndCod, T004C12_A51TiuCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T004C16_A16UndCod, T004C16_A51TiuCod
               }
               , new Object[] {
               T004C17_A16UndCod, T004C17_A51TiuCod, T004C17_A415CecTipPraz, T004C17_A409CecHorSema, T004C17_A1125CecNroDiaS, T004C17_n1125CecNroDiaS, T004C17_A190CaeNom, T004C17_A1066CaeIndAcum, T004C17_n1066CaeIndAcum, T004C17_A394CaeIndVesp,
               T004C17_A413CecQtdPraz, T004C17_A412CecQtdMaxI, T004C17_A414CecQtdSusp, T004C17_A411CecMinSema, T004C17_A410CecMinSaba, T004C17_A408CecHorSaba, T004C17_A407CecCampo1L, T004C17_A1126CecInd1, T004C17_n1126CecInd1, T004C17_A1127CedInd2,
               T004C17_n1127CedInd2, T004C17_A24CaeCod
               }
               , new Object[] {
               T004C18_A190CaeNom, T004C18_A1066CaeIndAcum, T004C18_n1066CaeIndAcum, T004C18_A394CaeIndVesp
               }
               , new Object[] {
               T004C19_A16UndCod, T004C19_A51TiuCod, T004C19_A24CaeCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T004C23_A190CaeNom, T004C23_A1066CaeIndAcum, T004C23_n1066CaeIndAcum, T004C23_A394CaeIndVesp
               }
               , new Object[] {
               T004C24_A16UndCod, T004C24_A51TiuCod, T004C24_A24CaeCod
               }
               , new Object[] {
               T004C25_A16UndCod
               }
               , new Object[] {
               T004C26_A51TiuCod
               }
            }
         );
         // Once pr_default is built, the key fields TiuCod and UndCod are reset and the defaults
         // are set: CecNroDiaS 9, CecHorSema 22 and CecTipPraz "C". Each default is repeated in
         // every prefixed copy so that all the copies start equal.
         Z51TiuCod = "" ;
         A51TiuCod = "" ;
         Z16UndCod = 0 ;
         A16UndCod = 0 ;
         Z1125CecNroDiaS = 9 ;
         // n1125CecNroDiaS is cleared after each assignment so that the default of 9 counts as a
         // present value rather than null.
         n1125CecNroDiaS = false ;
         O1125CecNroDiaS = 9 ;
         n1125CecNroDiaS = false ;
         A1125CecNroDiaS = 9 ;
         n1125CecNroDiaS = false ;
         T1125CecNroDiaS = 9 ;
         n1125CecNroDiaS = false ;
         i1125CecNroDiaS = 9 ;
         n1125CecNroDiaS = false ;
         Z409CecHorSema = 22 ;
         O409CecHorSema = 22 ;
         A409CecHorSema = 22 ;
         T409CecHorSema = 22 ;
         i409CecHorSema = 22 ;
         Z415CecTipPraz = "C" ;
         O415CecTipPraz = "C" ;
         A415CecTipPraz = "C" ;
         T415CecTipPraz = "C" ;
         i415CecTipPraz = "C" ;
      }
   }
}
