/*
 * Drives a GeneXus web transaction form for one table keyed by A307EqtNroSequ, whose A124UsuCod
 * value is checked against a second table. The button handlers set Gx_mode to INS, UPD or DSP and
 * locate a key through numbered pr_default cursors, treating status 101 as no row. They then call
 * getByPrimaryKey, which fills the A fields, pushes each value to the browser with AssignAttri,
 * and snapshots the values into the Z fields through ZM5V168. RcdFound168 is the flag that the
 * lookups set and the handlers read, while AnyError and GX_FocusControl carry validation results
 * back to the page. After navigation, standaloneNotModal and then standaloneModal rerun to reset
 * control states and, on insert, fill default values.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Search;
using System;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class timt105 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Copies values into the Z fields, which hold the record as last read, so later code can
      /// compare against them; for example, btn_enter and btn_delete compare A307EqtNroSequ with
      /// Z307EqtNroSequ. With GX_JID 17 or 0, the values come from the T005V5 buffer filled by
      /// getByPrimaryKey when not inserting, and from the A fields when inserting. With -17, used
      /// right after Load5V168 fills the A fields, the key and A1170EqtDscObje are also captured,
      /// which the 17/0 branch does not touch.
      /// </summary>
      protected void ZM5V168( short GX_JID )
      {
         if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( )  )
            {
               Z1154EqtDatCria = T005V5_A1154EqtDatCria[0];
               Z1155EqtDscTitu = T005V5_A1155EqtDscTitu[0];
               Z1156EqtDatInic = T005V5_A1156EqtDatInic[0];
               Z1157EqtDatFimP = T005V5_A1157EqtDatFimP[0];
               Z1158EqtIndStat = T005V5_A1158EqtIndStat[0];
               Z1175EqtTipIden = T005V5_A1175EqtTipIden[0];
               Z1176EqtTipDisp = T005V5_A1176EqtTipDisp[0];
               Z1177EqtQtdResp = T005V5_A1177EqtQtdResp[0];
               Z1178EqtDscApre = T005V5_A1178EqtDscApre[0];
               Z1197EqtTipPart = T005V5_A1197EqtTipPart[0];
               Z124UsuCod = T005V5_A124UsuCod[0];
            }
            else
            {
               Z1154EqtDatCria = A1154EqtDatCria;
               Z1155EqtDscTitu = A1155EqtDscTitu;
               Z1156EqtDatInic = A1156EqtDatInic;
               Z1157EqtDatFimP = A1157EqtDatFimP;
               Z1158EqtIndStat = A1158EqtIndStat;
               Z1175EqtTipIden = A1175EqtTipIden;
               Z1176EqtTipDisp = A1176EqtTipDisp;
               Z1177EqtQtdResp = A1177EqtQtdResp;
               Z1178EqtDscApre = A1178EqtDscApre;
               Z1197EqtTipPart = A1197EqtTipPart;
               Z124UsuCod = A124UsuCod;
            }
         }
         if ( GX_JID == -17 )
         {
            Z307EqtNroSequ = A307EqtNroSequ;
            Z1154EqtDatCria = A1154EqtDatCria;
            Z1155EqtDscTitu = A1155EqtDscTitu;
            Z1170EqtDscObje = A1170EqtDscObje;
            Z1156EqtDatInic = A1156EqtDatInic;
            Z1157EqtDatFimP = A1157EqtDatFimP;
            Z1158EqtIndStat = A1158EqtIndStat;
            Z1175EqtTipIden = A1175EqtTipIden;
            Z1176EqtTipDisp = A1176EqtTipDisp;
            Z1177EqtQtdResp = A1177EqtQtdResp;
            Z1178EqtDscApre = A1178EqtDscApre;
            Z1197EqtTipPart = A1197EqtTipPart;
            Z124UsuCod = A124UsuCod;
         }
      }

      /// <summary>
      /// Resets control state that does not depend on the record. The key and A1177EqtQtdResp boxes
      /// are disabled, so those values are never typed in. Gx_BScreen returns to 0 so
      /// standaloneModal may apply insert defaults again, and Gx_date is refreshed to today. Each
      /// change is also sent to the client with AssignProp or AssignAttri so the browser matches
      /// the server.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtEqtNroSequ_Enabled = 0;
         AssignProp("", false, edtEqtNroSequ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEqtNroSequ_Enabled), 5, 0), true);
         edtEqtQtdResp_Enabled = 0;
         AssignProp("", false, edtEqtQtdResp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEqtQtdResp_Enabled), 5, 0), true);
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         Gx_date = DateTimeUtil.Today( context) ;
         AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
         // In display mode the user code prompt gets no link, so no lookup popup can open while a
         // record is only shown. In other modes it opens the prompt and writes the chosen value
         // back into the USUCOD control.
         imgprompt_124_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('hzoper.aspx',[{Ctrl:gx.dom.el('USUCOD'), id:'USUCOD',IOType:'out'}],null,'', false,false);") ;
         edtEqtNroSequ_Enabled = 0;
         AssignProp("", false, edtEqtNroSequ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEqtNroSequ_Enabled), 5, 0), true);
         edtEqtQtdResp_Enabled = 0;
         AssignProp("", false, edtEqtQtdResp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEqtQtdResp_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Sets control states and defaults that depend on Gx_mode. It runs after each navigation,
      /// from getByPrimaryKey in a temporary DSP mode, and from CheckExtendedTable5V168 with
      /// Gx_BScreen set to 1, which keeps the default block below from overwriting user input
      /// during validation.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( )  )
         {
            bttCabecalhoaplicacao_refresh_Enabled = 0;
            AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         }
         else
         {
            bttCabecalhoaplicacao_refresh_Enabled = 1;
            AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
         }
         // Defaults apply only while inserting, only to fields still empty (a MinValue date, or a
         // string that is blank after RTrim), and only when Gx_BScreen is 0. Example: a new record
         // with no creation date gets Gx_date, which standaloneNotModal set to today, while a date
         // the user typed is kept. The status gets "1", and the next three string fields get "G",
         // "O" and "P" in the same way.
         if ( IsIns( )  && (DateTime.MinValue==A1154EqtDatCria) && ( Gx_BScreen == 0 ) )
         {
            A1154EqtDatCria = Gx_date;
            AssignAttri("", false, "A1154EqtDatCria", context.localUtil.Format(A1154EqtDatCria, "99/99/9999"));
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1158EqtIndStat)) && ( Gx_BScreen == 0 ) )
         {
            A1158EqtIndStat = "1";
            AssignAttri("", false, "A1158EqtIndStat", A1158EqtIndStat);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1176EqtTipDisp)) && ( Gx_BScreen == 0 ) )
         {
            A1176EqtTipDisp = "G";
            AssignAttri("", false, "A1176EqtTipDisp", A1176EqtTipDisp);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1175EqtTipIden)) && ( Gx_BScreen == 0 ) )
         {
            A1175EqtTipIden = "O";
            AssignAttri("", false, "A1175EqtTipIden", A1175EqtTipIden);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1197EqtTipPart)) && ( Gx_BScreen == 0 ) )
         {
            A1197EqtTipPart = "P";
            AssignAttri("", false, "A1197EqtTipPart", A1197EqtTipPart);
         }
         // Button7 is disabled whenever the form is in display mode, including the temporary DSP
         // switch inside getByPrimaryKey; any other mode enables it.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttButton7_Enabled = 0;
            AssignProp("", false, bttButton7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton7_Enabled), 5, 0), true);
         }
         else
         {
            bttButton7_Enabled = 1;
            AssignProp("", false, bttButton7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton7_Enabled), 5, 0), true);
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
         }
      }

      /// <summary>
      /// Rereads the record for A307EqtNroSequ through cursor 5. When a row comes back, it sets
      /// RcdFound168 to 1, copies every column into the A fields and pushes them to the page. When
      /// no row is found, RcdFound168 keeps whatever value the caller left and the A fields are
      /// untouched. The n-prefixed flags record whether the three nullable columns came back null.
      /// </summary>
      protected void Load5V168( )
      {
         /* Using cursor T005V7 */
         pr_default.execute(5, new Object[] {A307EqtNroSequ});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound168 = 1;
            A1154EqtDatCria = T005V7_A1154EqtDatCria[0];
            AssignAttri("", false, "A1154EqtDatCria", context.localUtil.Format(A1154EqtDatCria, "99/99/9999"));
            A1155EqtDscTitu = T005V7_A1155EqtDscTitu[0];
            AssignAttri("", false, "A1155EqtDscTitu", A1155EqtDscTitu);
            A1170EqtDscObje = T005V7_A1170EqtDscObje[0];
            AssignAttri("", false, "A1170EqtDscObje", A1170EqtDscObje);
            n1170EqtDscObje = T005V7_n1170EqtDscObje[0];
            A1156EqtDatInic = T005V7_A1156EqtDatInic[0];
            AssignAttri("", false, "A1156EqtDatInic", context.localUtil.Format(A1156EqtDatInic, "99/99/9999"));
            A1157EqtDatFimP = T005V7_A1157EqtDatFimP[0];
            AssignAttri("", false, "A1157EqtDatFimP", context.localUtil.Format(A1157EqtDatFimP, "99/99/9999"));
            n1157EqtDatFimP = T005V7_n1157EqtDatFimP[0];
            A1158EqtIndStat = T005V7_A1158EqtIndStat[0];
            AssignAttri("", false, "A1158EqtIndStat", A1158EqtIndStat);
            A1175EqtTipIden = T005V7_A1175EqtTipIden[0];
            AssignAttri("", false, "A1175EqtTipIden", A1175EqtTipIden);
            A1176EqtTipDisp = T005V7_A1176EqtTipDisp[0];
            AssignAttri("", false, "A1176EqtTipDisp", A1176EqtTipDisp);
            A1177EqtQtdResp = T005V7_A1177EqtQtdResp[0];
            // The count is sent as a left-trimmed integer of up to 7 digits; for example, 42 is
            // sent as "42".
            AssignAttri("", false, "A1177EqtQtdResp", StringUtil.LTrimStr( (decimal)(A1177EqtQtdResp), 7, 0));
            A1178EqtDscApre = T005V7_A1178EqtDscApre[0];
            AssignAttri("", false, "A1178EqtDscApre", A1178EqtDscApre);
            n1178EqtDscApre = T005V7_n1178EqtDscApre[0];
            A1197EqtTipPart = T005V7_A1197EqtTipPart[0];
            AssignAttri("", false, "A1197EqtTipPart", A1197EqtTipPart);
            A124UsuCod = T005V7_A124UsuCod[0];
            AssignAttri("", false, "A124UsuCod", A124UsuCod);
            // The -17 snapshot runs after the A fields are filled, so the Z fields equal the
            // stored row, including the key and A1170EqtDscObje.
            ZM5V168( -17) ;
         }
         pr_default.close(5);
         OnLoadActions5V168( ) ;
      }

      protected void OnLoadActions5V168( )
      {
      }

      /// <summary>
      /// Validates fields that need checks beyond their own type. Gx_BScreen is set to 1 before
      /// standaloneModal, so this pass updates button states without injecting insert defaults.
      /// Each failing check adds a message tied to its control, sets AnyError to 1 and moves the
      /// focus. Because the checks run in order, focus ends on the last failing one; for example, a
      /// bad creation date plus a bad end date both report, and focus lands on EQTDATFIMP.
      /// </summary>
      protected void CheckExtendedTable5V168( )
      {
         nIsDirty_168 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         // A date passes when it is unset (DateTime.MinValue) or on or after 1 January 1753. An
         // earlier date such as 10 May 1700 fails with the OutOfRange message.
         if ( ! ( (DateTime.MinValue==A1154EqtDatCria) || ( A1154EqtDatCria >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Data de criação fora do intervalo", "OutOfRange", 1, "EQTDATCRIA");
            AnyError = 1;
            GX_FocusControl = edtEqtDatCria_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         /* Using cursor T005V4 */
         pr_default.execute(4, new Object[] {A124UsuCod});
         // Cursor 4 looks up A124UsuCod. Status 101 means no matching row, which is reported as
         // ForeignKeyNotFound.
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("Não existe 'Usuários do sistema'.", "ForeignKeyNotFound", 1, "USUCOD");
            AnyError = 1;
            GX_FocusControl = edtUsuCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(4);
         if ( ! ( (DateTime.MinValue==A1156EqtDatInic) || ( A1156EqtDatInic >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Inicio Pesquisa fora do intervalo", "OutOfRange", 1, "EQTDATINIC");
            AnyError = 1;
            GX_FocusControl = edtEqtDatInic_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( ! ( (DateTime.MinValue==A1157EqtDatFimP) || ( A1157EqtDatFimP >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Fim Pesquisa fora do intervalo", "OutOfRange", 1, "EQTDATFIMP");
            AnyError = 1;
            GX_FocusControl = edtEqtDatFimP_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Releases cursor 4, the one CheckExtendedTable5V168 opens for the user code lookup.
      /// </summary>
      protected void CloseExtendedTableCursors5V168( )
      {
         pr_default.close(4);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a client-side check of a user code. Cursor 6 looks the code up, an unknown code is
      /// queued as ForeignKeyNotFound, and a small array is written as the response. Traced through
      /// the AddString calls: a found code writes "[[]]", and a missing one writes "[[],101]",
      /// where 101 is the cursor's not-found status.
      /// </summary>
      protected void gxLoad_18( string A124UsuCod )
      {
         /* Using cursor T005V6 */
         pr_default.execute(6, new Object[] {A124UsuCod});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("Não existe 'Usuários do sistema'.", "ForeignKeyNotFound", 1, "USUCOD");
            AnyError = 1;
            GX_FocusControl = edtUsuCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         if ( pr_default.getStatus(6) == 101 )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(6);
      }

      /// <summary>
      /// Checks only whether a row with A307EqtNroSequ exists, through cursor 7, and sets
      /// RcdFound168 to 1 or 0 without loading any field. btn_enter and getEqualNoModal use the
      /// result to choose between insert and update.
      /// </summary>
      protected void GetKey5V168( )
      {
         /* Using cursor T005V8 */
         pr_default.execute(7, new Object[] {A307EqtNroSequ});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound168 = 1;
         }
         else
         {
            RcdFound168 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Loads the record for A307EqtNroSequ into the form. A row counts as found only if cursor 3
      /// returns one and its key also equals A307EqtNroSequ, so only an exact match is loaded.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T005V5 */
         pr_default.execute(3, new Object[] {A307EqtNroSequ});
         if ( (pr_default.getStatus(3) != 101) && ( T005V5_A307EqtNroSequ[0] == A307EqtNroSequ ) )
         {
            // The 17 snapshot is taken before the A fields change. Outside insert mode it reads
            // the T005V5 buffer; in insert mode ZM5V168 copies the current A fields instead.
            ZM5V168( 17) ;
            RcdFound168 = 1;
            A1154EqtDatCria = T005V5_A1154EqtDatCria[0];
            AssignAttri("", false, "A1154EqtDatCria", context.localUtil.Format(A1154EqtDatCria, "99/99/9999"));
            A1155EqtDscTitu = T005V5_A1155EqtDscTitu[0];
            AssignAttri("", false, "A1155EqtDscTitu", A1155EqtDscTitu);
            A1170EqtDscObje = T005V5_A1170EqtDscObje[0];
            AssignAttri("", false, "A1170EqtDscObje", A1170EqtDscObje);
            n1170EqtDscObje = T005V5_n1170EqtDscObje[0];
            A1156EqtDatInic = T005V5_A1156EqtDatInic[0];
            AssignAttri("", false, "A1156EqtDatInic", context.localUtil.Format(A1156EqtDatInic, "99/99/9999"));
            A1157EqtDatFimP = T005V5_A1157EqtDatFimP[0];
            AssignAttri("", false, "A1157EqtDatFimP", context.localUtil.Format(A1157EqtDatFimP, "99/99/9999"));
            n1157EqtDatFimP = T005V5_n1157EqtDatFimP[0];
            A1158EqtIndStat = T005V5_A1158EqtIndStat[0];
            AssignAttri("", false, "A1158EqtIndStat", A1158EqtIndStat);
            A1175EqtTipIden = T005V5_A1175EqtTipIden[0];
            AssignAttri("", false, "A1175EqtTipIden", A1175EqtTipIden);
            A1176EqtTipDisp = T005V5_A1176EqtTipDisp[0];
            AssignAttri("", false, "A1176EqtTipDisp", A1176EqtTipDisp);
            A1177EqtQtdResp = T005V5_A1177EqtQtdResp[0];
            AssignAttri("", false, "A1177EqtQtdResp", StringUtil.LTrimStr( (decimal)(A1177EqtQtdResp), 7, 0));
            A1178EqtDscApre = T005V5_A1178EqtDscApre[0];
            AssignAttri("", false, "A1178EqtDscApre", A1178EqtDscApre);
            n1178EqtDscApre = T005V5_n1178EqtDscApre[0];
            A1197EqtTipPart = T005V5_A1197EqtTipPart[0];
            AssignAttri("", false, "A1197EqtTipPart", A1197EqtTipPart);
            A124UsuCod = T005V5_A124UsuCod[0];
            AssignAttri("", false, "A124UsuCod", A124UsuCod);
            // Storing the key in Z307EqtNroSequ lets later btn_enter and btn_delete calls tell
            // whether the user edited the key after this load.
            Z307EqtNroSequ = A307EqtNroSequ;
            // The mode is switched to DSP only for the standaloneModal and Load5V168 calls, so
            // button states are computed as for display, and then the caller's mode is restored.
            // Load5V168 rereads the same row through cursor 5 and retakes the Z snapshot.
            sMode168 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load5V168( ) ;
            // If an error is already flagged, the loaded record is discarded: RcdFound168 goes
            // back to 0 and the non-key fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound168 = 0;
               InitializeNonKey5V168( ) ;
            }
            Gx_mode = sMode168;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When nothing matches, the non-key fields are cleared and the key is kept, so the
            // form shows an empty record for the requested key. The same temporary DSP switch
            // updates the button states.
            RcdFound168 = 0;
            InitializeNonKey5V168( ) ;
            sMode168 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode168;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Used by btn_get and btn_select. The mode becomes INS when the key is absent and UPD when
      /// it exists, then getByPrimaryKey loads the record and leaves RcdFound168 for the caller to
      /// test.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey5V168( ) ;
         if ( RcdFound168 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves A307EqtNroSequ to a neighbouring key returned by cursor 8, whose row order decides
      /// the direction. Rows equal to the current key are skipped, and the first different key
      /// becomes current, with RcdFound168 set to 1. Example: current key 5 and rows 5 then 7 give
      /// key 7. If the cursor runs out first, the key stays as it was and RcdFound168 stays 0.
      /// </summary>
      protected void move_next( )
      {
         RcdFound168 = 0;
         /* Using cursor T005V10 */
         pr_default.execute(8, new Object[] {A307EqtNroSequ});
         if ( (pr_default.getStatus(8) != 101) )
         {
            while ( (pr_default.getStatus(8) != 101) && ( ( T005V10_A307EqtNroSequ[0] == A307EqtNroSequ ) ) )
            {
               pr_default.readNext(8);
            }
            if ( (pr_default.getStatus(8) != 101) && ( ( T005V10_A307EqtNroSequ[0] != A307EqtNroSequ ) ) )
            {
               A307EqtNroSequ = T005V10_A307EqtNroSequ[0];
               RcdFound168 = 1;
            }
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Same stepping as move_next, but through cursor 9. With no different key left, the current
      /// key is kept and RcdFound168 remains 0.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound168 = 0;
         /* Using cursor T005V11 */
         pr_default.execute(9, new Object[] {A307EqtNroSequ});
         if ( (pr_default.getStatus(9) != 101) )
         {
            while ( (pr_default.getStatus(9) != 101) && ( ( T005V11_A307EqtNroSequ[0] == A307EqtNroSequ ) ) )
            {
               pr_default.readNext(9);
            }
            if ( (pr_default.getStatus(9) != 101) && ( ( T005V11_A307EqtNroSequ[0] != A307EqtNroSequ ) ) )
            {
               A307EqtNroSequ = T005V11_A307EqtNroSequ[0];
               RcdFound168 = 1;
            }
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Handles the confirm button. GetKey5V168 first records whether the key exists, and in
      /// insert mode the record is inserted. Otherwise, for an existing row, the key must still
      /// equal Z307EqtNroSequ, the key last loaded; the row is then deleted in delete mode or
      /// updated in any other mode. AfterTrn runs at the end on every path.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey5V168( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            GX_FocusControl = edtEqtDatCria_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert5V168( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound168 == 1 )
            {
               // A key typed over a loaded record is refused with GXM_getbeforeupd, so no row
               // other than the one shown is updated or deleted.
               if ( A307EqtNroSequ != Z307EqtNroSequ )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "EQTNROSEQU");
                  AnyError = 1;
                  GX_FocusControl = edtEqtNroSequ_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  delete();
                  AfterTrn( ) ;
                  GX_FocusControl = edtEqtDatCria_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  /* Update record */
                  Update5V168( ) ;
                  GX_FocusControl = edtEqtDatCria_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No row has this key. If the key differs from the last loaded one, it is a new key
               // and the record is inserted. If it equals the loaded key while in update mode, the
               // row loaded earlier is no longer found, which is reported as GXM_recdeleted; in
               // any other mode the record is inserted.
               if ( A307EqtNroSequ != Z307EqtNroSequ )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  /* Insert record */
                  GX_FocusControl = edtEqtDatCria_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert5V168( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "EQTNROSEQU");
                     AnyError = 1;
                     GX_FocusControl = edtEqtNroSequ_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     /* Insert record */
                     GX_FocusControl = edtEqtDatCria_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert5V168( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes the shown record only when the key in the form still equals Z307EqtNroSequ. A
      /// changed key is refused with GXM_getbeforedlt, so the record has to be loaded again first.
      /// </summary>
      protected void btn_delete( )
      {
         if ( A307EqtNroSequ != Z307EqtNroSequ )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "EQTNROSEQU");
            AnyError = 1;
            GX_FocusControl = edtEqtNroSequ_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete();
            AfterTrn( ) ;
            GX_FocusControl = edtEqtDatCria_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // After a failed delete the screen stays in update mode on the same record. After a
         // successful delete, the next survey, to which the delete moved, is read; with none left
         // the fields are cleared.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            getByPrimaryKey( ) ;
         }
         CloseOpenCursors();
      }

      /// <summary>
      /// Handles the get button. IsConfirmed is reset to 0, and getEqualNoModal loads the typed
      /// key, switching to UPD or INS. An unknown key is reported as PrimaryKeyNotFound, leaving
      /// the form in insert mode with its non-key fields cleared. Both standalone methods then
      /// rerun so control states and insert defaults match the new mode.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         if ( RcdFound168 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "EQTNROSEQU");
            AnyError = 1;
            GX_FocusControl = edtEqtNroSequ_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GX_FocusControl = edtEqtDatCria_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Starts a scan with ScanStart5V168 and closes it with ScanEnd5V168; if the scan finds no
      /// row, a GXM_norectobrow note is shown. getByPrimaryKey then loads whatever key the scan
      /// left in A307EqtNroSequ, and the standalone methods reset the control state.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart5V168( ) ;
         if ( RcdFound168 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtEqtDatCria_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd5V168( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Steps with move_previous and, if a row was found, shows it in update mode. Otherwise the
      /// key is unchanged and getByPrimaryKey reloads the current record.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_previous( ) ;
         if ( RcdFound168 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtEqtDatCria_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Same flow as btn_previous, stepping with move_next through cursor 8.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         move_next( ) ;
         if ( RcdFound168 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtEqtDatCria_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Starts the scan and calls ScanNext5V168 until RcdFound168 drops to 0. getByPrimaryKey then
      /// loads the key the scan left in A307EqtNroSequ. An empty result shows the GXM_norectobrow
      /// note and skips the loop.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart5V168( ) ;
         if ( RcdFound168 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            while ( RcdFound168 != 0 )
            {
               ScanNext5V168( ) ;
            }
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtEqtDatCria_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd5V168( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Loads the chosen key the same way as btn_get, but without the not-found message, the
      /// IsConfirmed reset or the reruns of the standalone methods.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

   }

}
