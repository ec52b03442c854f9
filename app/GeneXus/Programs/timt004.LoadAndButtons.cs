/*
 * Reads and locates supplier records, turns the Enter, Delete and Get buttons into insert, update,
 * delete or display, and draws the supplier form. GetKey2R23 only tests whether the typed code
 * exists. getByPrimaryKey copies the row into the A fields and keeps its code in Z18ForCod, and
 * Load2R23 re-reads the row and recomputes the formatted tax number. Enter and Delete compare the
 * typed code with Z18ForCod to tell an update or delete from a code changed without a Get.
 * RcdFound23 and Gx_mode carry the result from one step to the next.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The record moves of the supplier screen that its other pieces call: reading a supplier by
   /// its code, the Enter, Get and Delete buttons, and the screen state per mode. Cursors of
   /// timt004__default: 1 (by key), 2 (load), 3 (key exists), 4 (next).
   /// </summary>
   public partial class timt004
   {
      /// <summary>
      /// Gx_BScreen is 0 here except while CheckExtendedTable2R23 runs, which raises it to 1. So
      /// the insert initialisation happens on screen passes in insert mode and not during the
      /// extended-table check.
      /// </summary>
      protected void standaloneModal( )
      {
         // In insert mode the send flag takes its initial value; the code is never typed (it
         // is given on insert).
         if ( IsIns( ) && ( Gx_BScreen == 0 ) )
         {
            StandaloneModalInsert( ) ;
         }
      }

      /// <summary>
      /// Re-reads the supplier through cursor 2 with the current code and, on a hit, overwrites the
      /// same attributes and null flags that getByPrimaryKey copies. The formatted tax number is
      /// recomputed after the cursor is closed, whether or not a row came back, so with no row it
      /// is built from whatever ForNroCnpj already holds.
      /// </summary>
      protected void Load2R23( )
      {
         /* Using cursor T002R4 */
         pr_default.execute(2, new Object[] {n18ForCod, A18ForCod});
         // Status 101 is taken as no row; RcdFound23 is then left as it was, not cleared.
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound23 = 1;
            A18ForCod = T002R4_A18ForCod[0];
            n18ForCod = T002R4_n18ForCod[0];
            A640ForDesEnde = T002R4_A640ForDesEnde[0];
            A639ForDesCida = T002R4_A639ForDesCida[0];
            A641ForDesEsta = T002R4_A641ForDesEsta[0];
            A646ForNomBair = T002R4_A646ForNomBair[0];
            A645ForNomAbre = T002R4_A645ForNomAbre[0];
            A68ForNomComp = T002R4_A68ForNomComp[0];
            A649ForNroCep = T002R4_A649ForNroCep[0];
            A651ForNroFone = T002R4_A651ForNroFone[0];
            A650ForNroFax = T002R4_A650ForNroFax[0];
            A647ForNomCont = T002R4_A647ForNomCont[0];
            A637ForCodEMai = T002R4_A637ForCodEMai[0];
            A642ForDesObse = T002R4_A642ForDesObse[0];
            A638ForCodUrl = T002R4_A638ForCodUrl[0];
            A648ForNomDepa = T002R4_A648ForNomDepa[0];
            A644ForIndEnvi = T002R4_A644ForIndEnvi[0];
            A1047ForInd1 = T002R4_A1047ForInd1[0];
            n1047ForInd1 = T002R4_n1047ForInd1[0];
            A1048ForInd2 = T002R4_A1048ForInd2[0];
            n1048ForInd2 = T002R4_n1048ForInd2[0];
            A1246ForInd3 = T002R4_A1246ForInd3[0];
            A1049ForCampo1L = T002R4_A1049ForCampo1L[0];
            n1049ForCampo1L = T002R4_n1049ForCampo1L[0];
            A1122ForNroCnpj = T002R4_A1122ForNroCnpj[0];
            n1122ForNroCnpj = T002R4_n1122ForNroCnpj[0];
            A1247ForTipEnti = T002R4_A1247ForTipEnti[0];
            // ZM2R23 receives -15 here, the negative of the 15 that getByPrimaryKey passes before
            // its own copy.
            ZM2R23( -15) ;
         }
         pr_default.close(2);
         // The formatted tax number is a formula over ForNroCnpj.
         GXt_char1 = A1123ForNroEdit;
         new identificaeditacpfoucnpj(context ).execute(  A1122ForNroCnpj, out  GXt_char1) ;
         A1123ForNroEdit = GXt_char1;
         AssignAttri("", false, "A1123ForNroEdit", A1123ForNroEdit);
      }

      protected void CheckExtendedTable2R23( )
      {
         // Raising Gx_BScreen to 1 for this one call makes standaloneModal skip its insert
         // initialisation. Putting it back to 0 lets later screen passes run it again.
         Gx_BScreen = 1;
         standaloneModal( ) ;
         Gx_BScreen = 0;
      }

      protected void CloseExtendedTableCursors2R23( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only tests existence: RcdFound23 becomes 1 if cursor 3 returns a row for the code and 0 on
      /// status 101, and no attribute is changed. Enter uses it to choose its branch, and
      /// getEqualNoModal uses it to choose the mode.
      /// </summary>
      protected void GetKey2R23( )
      {
         /* Using cursor T002R5 */
         pr_default.execute(3, new Object[] {n18ForCod, A18ForCod});
         RcdFound23 = (short)(((pr_default.getStatus(3) != 101) ? 1 : 0));
         pr_default.close(3);
      }

      /// <summary>
      /// Reads the supplier with the current code through cursor 1. On a hit it copies the row,
      /// keeps the code in Z18ForCod and runs standaloneModal and Load2R23 in display mode; on a
      /// miss it clears the non-key fields instead. In both branches Gx_mode is saved in sMode23
      /// and restored, so the caller's mode survives the read.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T002R3 */
         pr_default.execute(1, new Object[] {n18ForCod, A18ForCod});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM2R23( 15) ;
            RcdFound23 = 1;
            A18ForCod = T002R3_A18ForCod[0];
            n18ForCod = T002R3_n18ForCod[0];
            A640ForDesEnde = T002R3_A640ForDesEnde[0];
            A639ForDesCida = T002R3_A639ForDesCida[0];
            A641ForDesEsta = T002R3_A641ForDesEsta[0];
            A646ForNomBair = T002R3_A646ForNomBair[0];
            A645ForNomAbre = T002R3_A645ForNomAbre[0];
            A68ForNomComp = T002R3_A68ForNomComp[0];
            A649ForNroCep = T002R3_A649ForNroCep[0];
            A651ForNroFone = T002R3_A651ForNroFone[0];
            A650ForNroFax = T002R3_A650ForNroFax[0];
            A647ForNomCont = T002R3_A647ForNomCont[0];
            A637ForCodEMai = T002R3_A637ForCodEMai[0];
            A642ForDesObse = T002R3_A642ForDesObse[0];
            A638ForCodUrl = T002R3_A638ForCodUrl[0];
            A648ForNomDepa = T002R3_A648ForNomDepa[0];
            A644ForIndEnvi = T002R3_A644ForIndEnvi[0];
            A1047ForInd1 = T002R3_A1047ForInd1[0];
            n1047ForInd1 = T002R3_n1047ForInd1[0];
            A1048ForInd2 = T002R3_A1048ForInd2[0];
            n1048ForInd2 = T002R3_n1048ForInd2[0];
            A1246ForInd3 = T002R3_A1246ForInd3[0];
            A1049ForCampo1L = T002R3_A1049ForCampo1L[0];
            n1049ForCampo1L = T002R3_n1049ForCampo1L[0];
            A1122ForNroCnpj = T002R3_A1122ForNroCnpj[0];
            n1122ForNroCnpj = T002R3_n1122ForNroCnpj[0];
            A1247ForTipEnti = T002R3_A1247ForTipEnti[0];
            // Z18ForCod now holds the code just read; a later Enter or Delete with a different
            // typed code is refused until Get is pressed again.
            Z18ForCod = A18ForCod;
            sMode23 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load2R23( ) ;
            Gx_mode = sMode23;
         }
         else
         {
            // RcdFound23 at 0 is what lets btn_get report the key as not found.
            RcdFound23 = 0;
            InitializeNonKey2R23( ) ;
            sMode23 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode23;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Example: code 15 exists, so GetKey2R23 sets RcdFound23 to 1, the mode becomes UPD and
      /// getByPrimaryKey loads row 15. For an unused code 99 the mode becomes INS and the non-key
      /// fields are cleared.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey2R23( ) ;
         Gx_mode = ((RcdFound23 == 0) ? "INS" : "UPD");
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the following code. Example: with 15 current and cursor 4 returning 18, the code
      /// becomes 18 and RcdFound23 becomes 1. If the cursor returns no row, or a code not above 15,
      /// RcdFound23 stays 0 and the code is unchanged. Only the key is moved here.
      /// </summary>
      protected void move_next( )
      {
         RcdFound23 = 0;
         /* Using cursor T002R6 */
         pr_default.execute(4, new Object[] {n18ForCod, A18ForCod});
         if ( (pr_default.getStatus(4) != 101) && ( T002R6_A18ForCod[0] > A18ForCod ) )
         {
            A18ForCod = T002R6_A18ForCod[0];
            n18ForCod = T002R6_n18ForCod[0];
            RcdFound23 = 1;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Dispatches on whether the typed code exists and how it compares with Z18ForCod, the code
      /// last read. Example with 15 loaded: Enter on 15 in update mode updates it. Typing an
      /// existing 20 gives the get-before-update error and restores 15, while typing an unused 20
      /// inserts. In insert mode an existing code is refused as a duplicate.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey2R23( ) ;
         if ( RcdFound23 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "FORCOD");
               AnyError = 1;
               GX_FocusControl = edtForCod_Internalname;
            }
            else if ( A18ForCod != Z18ForCod )
            {
               // The typed code is put back to the one read, so the screen keeps pointing at the
               // loaded record.
               A18ForCod = Z18ForCod;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "FORCOD");
               AnyError = 1;
               GX_FocusControl = edtForCod_Internalname;
            }
            else if ( IsDlt( ) )
            {
               delete( ) ;
               AfterTrn( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               Update2R23( ) ;
            }
         }
         else if ( IsUpd( ) && ( A18ForCod == Z18ForCod ) )
         {
            // Update mode with an unchanged key but no row: the record read earlier under this
            // code is gone.
            GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "FORCOD");
            AnyError = 1;
            GX_FocusControl = edtForCod_Internalname;
         }
         else
         {
            // A code with no row is a new supplier: the insert gives it the next code.
            Gx_mode = "INS";
            Insert2R23( ) ;
         }
         // The chosen mode is sent with AssignAttri after every branch, including the error
         // branches that leave it unchanged.
         AssignAttri("", false, "Gx_mode", Gx_mode);
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes only when the typed code is the one last read. Example: 15 loaded and 20 typed
      /// puts 15 back and reports get-before-delete. After either branch an error puts the screen
      /// in update mode, and getByPrimaryKey re-reads the current code, which reloads 15 in that
      /// example.
      /// </summary>
      protected void btn_delete( )
      {
         if ( A18ForCod != Z18ForCod )
         {
            A18ForCod = Z18ForCod;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "FORCOD");
            AnyError = 1;
            GX_FocusControl = edtForCod_Internalname;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
         }
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      protected void btn_get( )
      {
         // nKeyPressed is 2 for Get and 1 for Enter; IsConfirmed is reset to 0 before the lookup.
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         if ( RcdFound23 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "FORCOD");
            AnyError = 1;
         }
         // These run after the read, so the screen state follows the mode that getEqualNoModal
         // set.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      private GXMasterPage MasterPageObj ;
      private String Gx_emsg ;

      /// <summary>
      /// The form: the header, the messages, one labelled control per attribute and variable that the page
      /// reads back, and the buttons of its events (Confirmar, Eliminar, Voltar).
      /// </summary>
      protected new void DrawControls( )
      {
         // Header table: the form caption with the Voltar button, then the message list below it.
         GxWebStd.gx_table_start( context, tblCabecalhoaplicacao_Internalname, tblCabecalhoaplicacao_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, 1, 1, 0, Form.Caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_timt004.htm");
         DrawButton( bttCabecalhoaplicacao_voltar_Internalname, "Voltar", "E'VOLTAR'.", bttCabecalhoaplicacao_voltar_Visible, 1);
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         GxWebStd.gx_table_start( context, divTable1_Internalname, divTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         // The code is drawn as at most six digits with no decimals.
         DrawField( "Código", edtForCod_Internalname, StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0), 6, edtForCod_Enabled);
         DrawField( "Nome abreviado", edtForNomAbre_Internalname, StringUtil.RTrim( A645ForNomAbre), 20, edtForNomAbre_Enabled);
         DrawField( "Nome completo", edtForNomComp_Internalname, StringUtil.RTrim( A68ForNomComp), 50, edtForNomComp_Enabled);
         DrawField( "Tipo de entidade", edtForTipEnti_Internalname, StringUtil.RTrim( A1247ForTipEnti), 2, edtForTipEnti_Enabled);
         // The tax number goes out as up to 15 digits, and its formatted form, recomputed in
         // Load2R23, follows it.
         DrawField( "CNPJ / CPF", edtForNroCnpj_Internalname, StringUtil.LTrimStr( (decimal)(A1122ForNroCnpj), 15, 0), 15, edtForNroCnpj_Enabled);
         DrawField( "CNPJ / CPF formatado", edtForNroEdit_Internalname, StringUtil.RTrim( A1123ForNroEdit), 20, edtForNroEdit_Enabled);
         DrawField( "CEP", edtForNroCep_Internalname, StringUtil.RTrim( A649ForNroCep), 9, edtForNroCep_Enabled);
         // The four CEP fields show AV screen variables, not supplier attributes, so none of the
         // reads above fill them.
         DrawField( "Endereço do CEP", edtavScrdesendereco_Internalname, StringUtil.RTrim( AV20ScrDesEndereco), 50, edtavScrdesendereco_Enabled);
         DrawField( "Bairro do CEP", edtavScrnombairro_Internalname, StringUtil.RTrim( AV21ScrNomBairro), 30, edtavScrnombairro_Enabled);
         DrawField( "Cidade do CEP", edtavScrnomcidade_Internalname, StringUtil.RTrim( AV22ScrNomCidade), 30, edtavScrnomcidade_Enabled);
         DrawField( "UF do CEP", edtavScrdesuf_Internalname, StringUtil.RTrim( AV23ScrDesUF), 2, edtavScrdesuf_Enabled);
         DrawField( "Telefone", edtForNroFone_Internalname, StringUtil.RTrim( A651ForNroFone), 20, edtForNroFone_Enabled);
         DrawField( "Fax", edtForNroFax_Internalname, StringUtil.RTrim( A650ForNroFax), 20, edtForNroFax_Enabled);
         DrawField( "Contato", edtForNomCont_Internalname, StringUtil.RTrim( A647ForNomCont), 30, edtForNomCont_Enabled);
         DrawField( "E-mail", edtForCodEMai_Internalname, StringUtil.RTrim( A637ForCodEMai), 50, edtForCodEMai_Enabled);
         DrawField( "Departamento", edtForNomDepa_Internalname, StringUtil.RTrim( A648ForNomDepa), 30, edtForNomDepa_Enabled);
         DrawField( "URL", edtForCodUrl_Internalname, StringUtil.RTrim( A638ForCodUrl), 50, edtForCodUrl_Enabled);
         DrawField( "Observações", edtForDesObse_Internalname, StringUtil.RTrim( A642ForDesObse), 50, edtForDesObse_Enabled);
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "", 1, 1, 0, "Envio", "", "", "", 0, "", "", "", "TextBlock", "HLP_timt004.htm");
         context.WriteHtmlText( "</td><td>") ;
         // Envio is a combo bound to ForIndEnvi, so it is drawn with its own label and cells
         // instead of through DrawField.
         GxWebStd.gx_combobox_ctrl1( context, cmbForIndEnvi, cmbForIndEnvi_Internalname, StringUtil.RTrim( A644ForIndEnvi), "", "char", 1, cmbForIndEnvi.Enabled, 1, 0, 0, 1, "em", 0, "", "", "Attribute", "", 0, "", "", "", true, "HLP_timt004.htm");
         context.WriteHtmlText( "</td></tr>") ;
         DrawField( "Endereço", edtForDesEnde_Internalname, StringUtil.RTrim( A640ForDesEnde), 50, edtForDesEnde_Enabled);
         DrawField( "Cidade", edtForDesCida_Internalname, StringUtil.RTrim( A639ForDesCida), 30, edtForDesCida_Enabled);
         DrawField( "Bairro", edtForNomBair_Internalname, StringUtil.RTrim( A646ForNomBair), 30, edtForNomBair_Enabled);
         DrawField( "Estado", edtForDesEsta_Internalname, StringUtil.RTrim( A641ForDesEsta), 2, edtForDesEsta_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         // Confirmar and Eliminar take both visibility and enabled state from their own flags,
         // while Voltar is always drawn enabled.
         DrawButton( bttButton7_Internalname, "Confirmar", "EENTER.", bttButton7_Visible, bttButton7_Enabled);
         DrawButton( bttButton6_Internalname, "Eliminar", "EDELETE.", bttButton6_Visible, bttButton6_Enabled);
      }
   }
}
