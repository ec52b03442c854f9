/*
 * Handles the record actions of the form over Emt010 rows, which are keyed by the string TiuCod,
 * and writes the form's HTML. Each step runs a timt012__default cursor by its number, copies the
 * returned buffers into the A-prefixed fields and sets RcdFound17 to 1 or 0. btn_enter and btn_get
 * then branch on that flag. Gx_mode holds the current mode, and getByPrimaryKey switches it to DSP
 * around its reloads before restoring it. Z51TiuCod keeps the key of the last loaded row, so
 * btn_enter can tell whether the typed key has changed.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The record moves of the reader type screen that its other pieces call: reading a type by its
   /// code, the Enter and Get buttons, and the screen state per mode. Cursors of timt012__default:
   /// 1 (by key), 2 (load), 3 (key exists), 4 (next).
   /// </summary>
   public partial class timt012
   {
      /// <summary>
      /// During an AJAX request, output is switched off first. When gx_redirect returns true
      /// nothing is drawn. Otherwise buttons, enabled states and the caption are set before
      /// DrawControls writes the HTML, and fix_multi_value_controls runs last.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// Does nothing unless the mode is insert and Gx_BScreen is 0. CheckExtendedTable2Z17 and the
      /// DSP switch in getByPrimaryKey rely on this to keep the insert defaults from running.
      /// </summary>
      protected void standaloneModal( )
      {
         // In insert mode the flags take their initial values.
         if ( IsIns( ) && ( Gx_BScreen == 0 ) )
         {
            StandaloneModalInsert( ) ;
         }
      }

      /// <summary>
      /// Reads the row for A51TiuCod through cursor 2 and copies every column into its attribute,
      /// including the null flag of TiuTipAute. When no row comes back, RcdFound17 and the
      /// attributes keep whatever values they had. getByPrimaryKey calls it only after it has
      /// already set RcdFound17 to 1.
      /// </summary>
      protected void Load2Z17( )
      {
         /* Using cursor T002Z4 */
         pr_default.execute(2, new Object[] {A51TiuCod});
         // Status 101 is the one these methods treat as no row found.
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound17 = 1;
            A51TiuCod = T002Z4_A51TiuCod[0];
            A957TiuDesCamp = T002Z4_A957TiuDesCamp[0];
            A956TiuDes = T002Z4_A956TiuDes[0];
            A960TiuIndPaga = T002Z4_A960TiuIndPaga[0];
            A962TiuQtdReno = T002Z4_A962TiuQtdReno[0];
            A966TiuTipReti = T002Z4_A966TiuTipReti[0];
            A963TiuQtdRese = T002Z4_A963TiuQtdRese[0];
            A967TiuValMult = T002Z4_A967TiuValMult[0];
            A964TiuTipCalc = T002Z4_A964TiuTipCalc[0];
            A965TiuTipPerm = T002Z4_A965TiuTipPerm[0];
            A958TiuInd1 = T002Z4_A958TiuInd1[0];
            A959TiuInd2 = T002Z4_A959TiuInd2[0];
            A1064TiuTipAute = T002Z4_A1064TiuTipAute[0];
            n1064TiuTipAute = T002Z4_n1064TiuTipAute[0];
            A1248TiuIndPode = T002Z4_A1248TiuIndPode[0];
            ZM2Z17( -28) ;
         }
         // The cursor is closed whether or not a row was found.
         pr_default.close(2);
      }

      protected void CheckExtendedTable2Z17( )
      {
         // Setting Gx_BScreen to 1 makes standaloneModal skip its insert branch for this call. It
         // is reset to 0 afterwards, so later calls in insert mode apply the defaults again.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors2Z17( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only checks existence, through cursor 3, which selects just the key. RcdFound17 becomes 1
      /// when a row with A51TiuCod exists and 0 otherwise, and no other attribute is touched.
      /// </summary>
      protected void GetKey2Z17( )
      {
         /* Using cursor T002Z5 */
         pr_default.execute(3, new Object[] {A51TiuCod});
         RcdFound17 = (short)(((pr_default.getStatus(3) != 101) ? 1 : 0));
         pr_default.close(3);
      }

      /// <summary>
      /// Loads the row for A51TiuCod through cursor 1. On a hit it copies all columns and records
      /// the key. It then runs standaloneModal and Load2Z17 with Gx_mode set to DSP, so the insert
      /// defaults cannot overwrite the loaded values, and restores the previous mode. On a miss it
      /// clears the non-key attributes under the same DSP switch.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T002Z3 */
         pr_default.execute(1, new Object[] {A51TiuCod});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM2Z17( 28) ;
            RcdFound17 = 1;
            A51TiuCod = T002Z3_A51TiuCod[0];
            A957TiuDesCamp = T002Z3_A957TiuDesCamp[0];
            A956TiuDes = T002Z3_A956TiuDes[0];
            A960TiuIndPaga = T002Z3_A960TiuIndPaga[0];
            A962TiuQtdReno = T002Z3_A962TiuQtdReno[0];
            A966TiuTipReti = T002Z3_A966TiuTipReti[0];
            A963TiuQtdRese = T002Z3_A963TiuQtdRese[0];
            A967TiuValMult = T002Z3_A967TiuValMult[0];
            A964TiuTipCalc = T002Z3_A964TiuTipCalc[0];
            A965TiuTipPerm = T002Z3_A965TiuTipPerm[0];
            A958TiuInd1 = T002Z3_A958TiuInd1[0];
            A959TiuInd2 = T002Z3_A959TiuInd2[0];
            A1064TiuTipAute = T002Z3_A1064TiuTipAute[0];
            n1064TiuTipAute = T002Z3_n1064TiuTipAute[0];
            A1248TiuIndPode = T002Z3_A1248TiuIndPode[0];
            // Z51TiuCod is the key that btn_enter compares with the typed key to detect a changed
            // key.
            Z51TiuCod = A51TiuCod;
            sMode17 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            // Load2Z17 reads the same row again through cursor 2 and sets RcdFound17 to 1 a second
            // time.
            Load2Z17( ) ;
            Gx_mode = sMode17;
         }
         else
         {
            RcdFound17 = 0;
            InitializeNonKey2Z17( ) ;
            sMode17 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode17;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// The mode is chosen before the load: INS when no row exists for the key, otherwise UPD.
      /// getByPrimaryKey then restores that mode after its DSP step.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey2Z17( ) ;
         Gx_mode = ((RcdFound17 == 0) ? "INS" : "UPD");
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Cursor 4 returns codes greater than A51TiuCod in ascending order, and only the first is
      /// taken, so from 'B' with 'C' and 'D' present the key becomes 'C'. RcdFound17 is cleared
      /// first, so past the last code it stays 0 and the key is left as it was. Only the key
      /// changes; no other column is loaded.
      /// </summary>
      protected void move_next( )
      {
         RcdFound17 = 0;
         /* Using cursor T002Z6 */
         pr_default.execute(4, new Object[] {A51TiuCod});
         if ( (pr_default.getStatus(4) != 101) )
         {
            A51TiuCod = T002Z6_A51TiuCod[0];
            RcdFound17 = 1;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// An existing key is an error in insert mode. It is also an error when it differs from the
      /// loaded Z51TiuCod, and the key is put back. In delete mode it is deleted, and otherwise it
      /// is updated. A missing key is an error in update mode when the key is unchanged, since the
      /// loaded row is gone; every other case inserts. For example, in update mode with Z51TiuCod
      /// 'A', typing a 'B' that does not exist skips both update checks and inserts 'B'.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey2Z17( ) ;
         if ( RcdFound17 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "TIUCOD");
               AnyError = 1;
               GX_FocusControl = edtTiuCod_Internalname;
            }
            else if ( StringUtil.StrCmp(A51TiuCod, Z51TiuCod) != 0 )
            {
               A51TiuCod = Z51TiuCod;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TIUCOD");
               AnyError = 1;
               GX_FocusControl = edtTiuCod_Internalname;
            }
            else if ( IsDlt( ) )
            {
               delete( ) ;
               AfterTrn( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               Update2Z17( ) ;
            }
         }
         else if ( IsUpd( ) && ( StringUtil.StrCmp(A51TiuCod, Z51TiuCod) == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TIUCOD");
            AnyError = 1;
            GX_FocusControl = edtTiuCod_Internalname;
         }
         else
         {
            Gx_mode = "INS";
            Insert2Z17( ) ;
         }
         // The final mode is sent back to the client before AfterTrn runs, on every branch
         // including the error ones.
         AssignAttri("", false, "Gx_mode", Gx_mode);
         AfterTrn( ) ;
      }

      /// <summary>
      /// After getEqualNoModal the mode is INS for a missing key, so the closing standaloneModal
      /// call applies the insert defaults in that case when Gx_BScreen is 0. Both standalone steps
      /// run even after the not-found message has been added.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         if ( RcdFound17 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "TIUCOD");
            AnyError = 1;
         }
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// The form: the header, the messages, one labelled control per attribute and variable that the page
      /// reads back, and the buttons of its events (Confirmar, Eliminar).
      /// </summary>
      protected new void DrawControls( )
      {
         GxWebStd.gx_table_start( context, tblCabecalhoaplicacao_Internalname, tblCabecalhoaplicacao_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, 1, 1, 0, Form.Caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_timt012.htm");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The message list sits in the header table, so messages added by btn_enter and btn_get
         // appear above the fields.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         GxWebStd.gx_table_start( context, divTable1_Internalname, divTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         // Text values are right-trimmed for display. Numbers are turned into text with a fixed
         // digit count, for example 2 for renovations, 3 for reservations and 4 for the category.
         DrawField( "Código", edtTiuCod_Internalname, StringUtil.RTrim( A51TiuCod), 3, edtTiuCod_Enabled);
         DrawField( "Descrição", edtTiuDes_Internalname, StringUtil.RTrim( A956TiuDes), 40, edtTiuDes_Enabled);
         DrawCombo( "Paga multa", cmbTiuIndPaga, cmbTiuIndPaga_Internalname, StringUtil.RTrim( A960TiuIndPaga));
         DrawCombo( "Dispensa autenticação", cmbavScrinddispensaautenticacao, cmbavScrinddispensaautenticacao_Internalname, StringUtil.RTrim( AV9ScrIndDispensaAutenticacao));
         DrawCombo( "Tipo de autenticação", cmbTiuTipAute, cmbTiuTipAute_Internalname, StringUtil.RTrim( A1064TiuTipAute));
         DrawCombo( "Indicador 2", cmbTiuInd2, cmbTiuInd2_Internalname, StringUtil.RTrim( A959TiuInd2));
         DrawCombo( "Opção de e-mail", cmbavScrindopcaoemail, cmbavScrindopcaoemail_Internalname, StringUtil.RTrim( AV33ScrIndOpcaoEmail));
         DrawCombo( "Tipo de permissão", cmbTiuTipPerm, cmbTiuTipPerm_Internalname, StringUtil.RTrim( A965TiuTipPerm));
         DrawCombo( "Pode atualizar via web service", cmbavScrindpodeatualizarviaws, cmbavScrindpodeatualizarviaws_Internalname, StringUtil.RTrim( AV28ScrIndPodeAtualizarViaWs));
         // TiuTipCalc is a short, so it is converted to a trimmed one-digit string before being
         // handed to the combo.
         DrawCombo( "Cálculo da multa", cmbTiuTipCalc, cmbTiuTipCalc_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A964TiuTipCalc), 1, 0)));
         DrawField( "Renovações", edtTiuQtdReno_Internalname, StringUtil.LTrimStr( (decimal)(A962TiuQtdReno), 2, 0), 2, edtTiuQtdReno_Enabled);
         DrawField( "Reservas", edtTiuQtdRese_Internalname, StringUtil.LTrimStr( (decimal)(A963TiuQtdRese), 3, 0), 3, edtTiuQtdRese_Enabled);
         DrawField( "Categoria de leitor", edtavScrnrocategorialeitor_Internalname, StringUtil.LTrimStr( (decimal)(AV10ScrNroCategoriaLeitor), 4, 0), 4, edtavScrnrocategorialeitor_Enabled);
         DrawCombo( "Indicador 1", cmbTiuInd1, cmbTiuInd1_Internalname, StringUtil.RTrim( A958TiuInd1));
         DrawCombo( "Disponível para autocadastro", cmbavScrinddisponivelparaautocadastro, cmbavScrinddisponivelparaautocadastro_Internalname, StringUtil.RTrim( AV32ScrIndDisponivelParaAutocadastro));
         DrawCombo( "Pode", cmbTiuIndPode, cmbTiuIndPode_Internalname, StringUtil.RTrim( A1248TiuIndPode));
         // The multiplier is formatted by NToC with length 4, 2 decimals and ',' as the separator
         // argument, then left-trimmed.
         DrawField( "Multiplicador", edtTiuValMult_Internalname, StringUtil.LTrim( StringUtil.NToC( A967TiuValMult, 4, 2, ",", "")), 4, edtTiuValMult_Enabled);
         DrawCombo( "Tipo de retirada", cmbTiuTipReti, cmbTiuTipReti_Internalname, StringUtil.RTrim( A966TiuTipReti));
         context.WriteHtmlText( "</tbody></table>") ;
         // Confirmar raises the ENTER event, with visibility and enabled state taken from fields.
         // Eliminar raises 'ELIMINAR' and is always drawn with enabled set to 1.
         DrawButton( bttButton13_Internalname, "Confirmar", "EENTER.", bttButton13_Visible, bttButton13_Enabled);
         DrawButton( bttButton12_Internalname, "Eliminar", "E'ELIMINAR'.", bttButton12_Visible, 1);
      }

      private GXMasterPage MasterPageObj ;
   }

}
