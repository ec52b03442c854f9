/*
 * Reads, steps through and saves document types for the tmit010 page and writes its form.
 * getByPrimaryKey loads one row through cursor 1 into the A attributes and records its key in
 * Z1TidCod. btn_enter and btn_delete compare the current key with that record and refuse to act on
 * a key the user changed without reading it first. getEqualNoModal and btn_get choose insert or
 * update mode by whether the key exists, move_next advances the key through cursor 4, and
 * DrawControls writes the fields from the attributes and variables these reads leave in place.
 * Gx_mode, RcdFound1, AnyError and the cursor buffers are class state that all of these methods
 * share.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Resources;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of tmit010 (document types, T0001) that its kept pieces call and none of them holds: the
   /// frame it is drawn in, the read of a type by its code, the move to the next code, and the Enter, Get and
   /// Delete buttons, written as the other transactions of this generation have them (timt038).
   /// </summary>
   public partial class tmit010 : GXDataArea
   {
      private GXMasterPage MasterPageObj ;

      /// <summary>
      /// The null flag of the key is passed in front of the key itself.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T004T3 */
         pr_default.execute(1, new Object[] {n1TidCod, A1TidCod});
         // A status of 101 means the cursor produced no row; any other status means the key was
         // found.
         if ( (pr_default.getStatus(1) != 101) )
         {
            // Every column of the row is copied into its A attribute, and each of the five
            // nullable columns also sets its n flag.
            ZM4T1( 45) ;
            RcdFound1 = 1;
            A1TidCod = T004T3_A1TidCod[0];
            AssignAttri("", false, "A1TidCod", A1TidCod);
            A942TidDes = T004T3_A942TidDes[0];
            A944TidIndForm = T004T3_A944TidIndForm[0];
            A946TidIndNroT = T004T3_A946TidIndNroT[0];
            A953TidValDiaA = T004T3_A953TidValDiaA[0];
            A948TidQtdDias = T004T3_A948TidQtdDias[0];
            A936TidCampo1L = T004T3_A936TidCampo1L[0];
            A939TidCodDici = T004T3_A939TidCodDici[0];
            A952TidValConf = T004T3_A952TidValConf[0];
            A941TidCodNive = T004T3_A941TidCodNive[0];
            A940TidCodMate = T004T3_A940TidCodMate[0];
            A945TidIndModo = T004T3_A945TidIndModo[0];
            A950TidTipExte = T004T3_A950TidTipExte[0];
            A951TidTxtEtqL = T004T3_A951TidTxtEtqL[0];
            A937TidCampo2L = T004T3_A937TidCampo2L[0];
            A947TidIndRecu = T004T3_A947TidIndRecu[0];
            A943TidIndAnot = T004T3_A943TidIndAnot[0];
            A938TidCodArti = T004T3_A938TidCodArti[0];
            A949TidQtdRese = T004T3_A949TidQtdRese[0];
            A954TidValHora = T004T3_A954TidValHora[0];
            A1100TidTipAcer = T004T3_A1100TidTipAcer[0];
            n1100TidTipAcer = T004T3_n1100TidTipAcer[0];
            A1101TidInd1 = T004T3_A1101TidInd1[0];
            n1101TidInd1 = T004T3_n1101TidInd1[0];
            A1102TidInd2 = T004T3_A1102TidInd2[0];
            n1102TidInd2 = T004T3_n1102TidInd2[0];
            A1103TidInd3 = T004T3_A1103TidInd3[0];
            n1103TidInd3 = T004T3_n1103TidInd3[0];
            A1107TidNroDocu = T004T3_A1107TidNroDocu[0];
            n1107TidNroDocu = T004T3_n1107TidNroDocu[0];
            A1196TidIndExig = T004T3_A1196TidIndExig[0];
            A1304TidInd4 = T004T3_A1304TidInd4[0];
            A1305TidInd5 = T004T3_A1305TidInd5[0];
            // Z1TidCod remembers the key as read. btn_enter and btn_delete treat an A1TidCod that
            // differs from it as a key the user typed but has not read yet.
            Z1TidCod = A1TidCod;
            // Gx_mode is saved, set to DSP only for standaloneModal and Load4T1, and then
            // restored, so the caller's mode survives the read.
            sMode1 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load4T1( ) ;
            Gx_mode = sMode1;
         }
         else
         {
            // With no row, nothing is loaded: RcdFound1 becomes 0 and InitializeNonKey4T1 runs in
            // place of Load4T1, under the same temporary DSP mode.
            RcdFound1 = 0;
            InitializeNonKey4T1( ) ;
            sMode1 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode1;
         }
         // The cursor is closed on both paths.
         pr_default.close(1);
      }

      protected void getEqualNoModal( )
      {
         // RcdFound1, as GetKey4T1 leaves it, decides the mode before the row is read: INS for a
         // new key, UPD for an existing one.
         GetKey4T1( ) ;
         if ( RcdFound1 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         // This stays 0 unless a greater code is found, so the caller can tell whether the key
         // moved.
         RcdFound1 = 0;
         /* Using cursor T004T6 */
         pr_default.execute(4, new Object[] {n1TidCod, A1TidCod});
         if ( (pr_default.getStatus(4) != 101) )
         {
            // The loop skips rows whose code sorts before the current one and stops at the first
            // row that does not. With current code "B" and rows "A", "C", the scan passes over "A"
            // and "C" becomes the new key. If the first row it stops at equals the current code,
            // the key does not move.
            while ( (pr_default.getStatus(4) != 101) && ( ( StringUtil.StrCmp(T004T6_A1TidCod[0], A1TidCod) < 0 ) ) )
            {
               pr_default.readNext(4);
            }
            if ( (pr_default.getStatus(4) != 101) && ( ( StringUtil.StrCmp(T004T6_A1TidCod[0], A1TidCod) > 0 ) ) )
            {
               // Only the key and its null flag are taken from the row; the other attributes are
               // not read here.
               A1TidCod = T004T6_A1TidCod[0];
               n1TidCod = T004T6_n1TidCod[0];
               RcdFound1 = 1;
            }
         }
         pr_default.close(4);
      }

      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey4T1( ) ;
         // For a key that exists: in insert mode it is a duplicate; if it differs from Z1TidCod it
         // was not read first; otherwise delete mode deletes and any other mode updates.
         if ( RcdFound1 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
               AnyError = 1;
               GX_FocusControl = edtTidCod_Internalname;
            }
            else if ( StringUtil.StrCmp(A1TidCod, Z1TidCod) != 0 )
            {
               // The key last read is put back and marked non-null, so the form shows the row the
               // user actually got.
               A1TidCod = Z1TidCod;
               n1TidCod = false;
               GX_msglist.addItem(GXResourceManager.GetMessage("getbeforeupd"), "CandidateKeyNotFound", 1);
               AnyError = 1;
               GX_FocusControl = edtTidCod_Internalname;
            }
            else if ( IsDlt( ) )
            {
               delete( ) ;
               AfterTrn( ) ;
               GX_FocusControl = edtTidCod_Internalname;
            }
            else
            {
               Gx_mode = "UPD";
               Update4T1( ) ;
               GX_FocusControl = edtTidCod_Internalname;
            }
         }
         else
         {
            // For a key that does not exist: if it is still the key last read and the mode is
            // update, the row has gone since it was read. Any other case inserts. Example: after a
            // Get of "AB" in UPD mode, typing the unused code "CD" differs from Z1TidCod, so
            // Insert4T1 runs with "CD".
            if ( ( StringUtil.StrCmp(A1TidCod, Z1TidCod) == 0 ) && IsUpd( ) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("recdeleted"), 1);
               AnyError = 1;
               GX_FocusControl = edtTidCod_Internalname;
            }
            else
            {
               Gx_mode = "INS";
               Insert4T1( ) ;
               GX_FocusControl = edtTidCod_Internalname;
            }
         }
         // AfterTrn runs at the end of every branch, including the error branches.
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         // Delete acts only on the key last read; a changed key is put back and the delete is
         // refused.
         if ( StringUtil.StrCmp(A1TidCod, Z1TidCod) != 0 )
         {
            A1TidCod = Z1TidCod;
            n1TidCod = false;
            GX_msglist.addItem(GXResourceManager.GetMessage("getbeforedlt"), 1);
            AnyError = 1;
            GX_FocusControl = edtTidCod_Internalname;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtTidCod_Internalname;
         }
         // After an error the mode is set to UPD. The row is then read again, so after a
         // successful delete the read finds nothing and RcdFound1 is 0.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
         CloseOpenCursors();
      }

      protected void btn_get( )
      {
         // nKeyPressed records which button ran (Enter sets 1, Get sets 2), and IsConfirmed is
         // cleared before the read.
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         // getEqualNoModal has already set INS mode for an unknown key, so after the message the
         // form is ready to insert it.
         if ( RcdFound1 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("keynfound"), "PrimaryKeyNotFound", 1);
            AnyError = 1;
         }
         // Focus goes to the description rather than the key, on both the found and the not-found
         // path.
         GX_FocusControl = edtTidDes_Internalname;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// The form: the header, the messages, one labelled control per attribute and variable that the page
      /// reads back, and the buttons of its events (Confirmar, Eliminar).
      /// </summary>
      protected new void DrawControls( )
      {
         // A one-cell header table holds the form caption, a refresh button and the message list;
         // it is closed before the field table opens.
         GxWebStd.gx_table_start( context, tblCabecalhoaplicacao_Internalname, tblCabecalhoaplicacao_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, 1, 1, 0, Form.Caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_tmit010.htm");
         DrawButton( bttCabecalhoaplicacao_refresh_Internalname, "Atualizar", "E'GET PENSA-B'.", bttCabecalhoaplicacao_refresh_Visible, bttCabecalhoaplicacao_refresh_Enabled);
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         GxWebStd.gx_table_start( context, divTable2_Internalname, divTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         // Each DrawField call passes a label, the control's internal name, the value as text, a
         // length and the enabled state. Text is right-trimmed, and numbers are formatted by
         // LTrimStr at the given length and decimals, so A953TidValDiaA of 12.5 with (12, 2) is
         // written as "12.50".
         DrawField( "Código", edtTidCod_Internalname, StringUtil.RTrim( A1TidCod), 3, edtTidCod_Enabled);
         DrawField( "Descrição", edtTidDes_Internalname, StringUtil.RTrim( A942TidDes), 50, edtTidDes_Enabled);
         DrawField( "Valor da diária de atraso", edtTidValDiaA_Internalname, StringUtil.LTrimStr( A953TidValDiaA, 12, 2), 12, edtTidValDiaA_Enabled);
         DrawField( "Valor por hora", edtTidValHora_Internalname, StringUtil.LTrimStr( A954TidValHora, 11, 2), 11, edtTidValHora_Enabled);
         // Controls whose names start with edtav or cmbav show AV variables; none of these is
         // among the columns getByPrimaryKey loads.
         DrawField( "Valor de locação", edtavTidvallocacao_Internalname, StringUtil.LTrimStr( AV23TidValLocacao, 10, 2), 10, edtavTidvallocacao_Enabled);
         DrawCombo( "Modo", cmbTidIndModo, cmbTidIndModo_Internalname, StringUtil.RTrim( A945TidIndModo));
         DrawCombo( "Número do tombo", cmbTidIndNroT, cmbTidIndNroT_Internalname, StringUtil.RTrim( A946TidIndNroT));
         DrawCombo( "Tipo de acerto", cmbTidTipAcer, cmbTidTipAcer_Internalname, StringUtil.RTrim( A1100TidTipAcer));
         DrawCombo( "Indicador 2", cmbTidInd2, cmbTidInd2_Internalname, StringUtil.RTrim( A1102TidInd2));
         // Integer attributes are cast to decimal for LTrimStr and formatted with zero decimals.
         DrawField( "Reservas", edtTidQtdRese_Internalname, StringUtil.LTrimStr( (decimal)(A949TidQtdRese), 3, 0), 3, edtTidQtdRese_Enabled);
         DrawCombo( "Indicador 1", cmbTidInd1, cmbTidInd1_Internalname, StringUtil.RTrim( A1101TidInd1));
         DrawCombo( "Tipo externo", cmbTidTipExte, cmbTidTipExte_Internalname, StringUtil.RTrim( A950TidTipExte));
         DrawField( "Texto da etiqueta", edtTidTxtEtqL_Internalname, StringUtil.RTrim( A951TidTxtEtqL), 5, edtTidTxtEtqL_Enabled);
         DrawCombo( "Anotações", cmbTidIndAnot, cmbTidIndAnot_Internalname, StringUtil.RTrim( A943TidIndAnot));
         DrawField( "Documento", edtTidNroDocu_Internalname, StringUtil.LTrimStr( (decimal)(A1107TidNroDocu), 7, 0), 7, edtTidNroDocu_Enabled);
         DrawCombo( "Recurso adicional", cmbTidIndRecu, cmbTidIndRecu_Internalname, StringUtil.RTrim( A947TidIndRecu));
         DrawCombo( "Exibir URL", cmbavTidindexibirurl, cmbavTidindexibirurl_Internalname, StringUtil.RTrim( AV20TidIndExibirUrl));
         DrawCombo( "Coluna da chamada", cmbavTidtipcolunachamada, cmbavTidtipcolunachamada_Internalname, StringUtil.RTrim( AV21TidTipColunaChamada));
         DrawField( "Primeiro campo a exibir", edtavTidcod1campoaexibir_Internalname, StringUtil.RTrim( AV16TidCod1CampoAExibir), 10, edtavTidcod1campoaexibir_Enabled);
         DrawField( "Segundo campo a exibir", edtavTidcod2campoaexibir_Internalname, StringUtil.RTrim( AV17TidCod2CampoAExibir), 10, edtavTidcod2campoaexibir_Enabled);
         DrawCombo( "Exigências", cmbTidIndExig, cmbTidIndExig_Internalname, StringUtil.RTrim( A1196TidIndExig));
         DrawField( "Formato", edtTidIndForm_Internalname, StringUtil.RTrim( A944TidIndForm), 3, edtTidIndForm_Enabled);
         DrawField( "Dicionário", edtTidCodDici_Internalname, StringUtil.RTrim( A939TidCodDici), 3, edtTidCodDici_Enabled);
         // Each dictionary code is followed by its description, which is held in a variable.
         DrawField( "Descrição do dicionário", edtavDscdicionariotipo_Internalname, StringUtil.RTrim( AV9DscDicionarioTipo), 40, edtavDscdicionariotipo_Enabled);
         DrawField( "Tipo de artigo", edtTidCodArti_Internalname, StringUtil.RTrim( A938TidCodArti), 3, edtTidCodArti_Enabled);
         DrawField( "Descrição do dicionário de artigos", edtavDscdicionarioartigos_Internalname, StringUtil.RTrim( AV8DscDicionarioArtigos), 40, edtavDscdicionarioartigos_Enabled);
         DrawCombo( "Nível bibliográfico", cmbTidCodNive, cmbTidCodNive_Internalname, StringUtil.RTrim( A941TidCodNive));
         DrawCombo( "Tipo de material", cmbTidCodMate, cmbTidCodMate_Internalname, StringUtil.RTrim( A940TidCodMate));
         DrawCombo( "Campo de classificação", cmbTidCampo1L, cmbTidCampo1L_Internalname, StringUtil.RTrim( A936TidCampo1L));
         context.WriteHtmlText( "</tbody></table>") ;
         // The two buttons sit after the field table is closed, and each one has its own visible
         // and enabled members.
         DrawButton( bttButton15_Internalname, "Confirmar", "EENTER.", bttButton15_Visible, bttButton15_Enabled);
         DrawButton( bttBotaodelete_Internalname, "Eliminar", "EDELETE.", bttBotaodelete_Visible, bttBotaodelete_Enabled);
      }
   }
}
