/*
 * Serves the patron record screen over HTTP. webExecute initializes once, then runs UserMain and
 * Draw; Draw writes the form through the row writers ToolbarButton, Field and Combo, or, for an
 * ajax request, leaves the answer to be JSON or a redirect. At the record level the A fields hold
 * the current values and the Z fields hold the values as read or loaded, and ZM0K13 keeps the two
 * in step after Load0K13 reads a row. CheckExtendedTable0K13 validates the patron type and the
 * sector and fills the type description, and its cursors stay open until
 * CloseExtendedTableCursors0K13 closes them. Errors are reported by adding to GX_msglist and
 * setting AnyError to 1, and the gxLoad methods answer ajax lookups with a JavaScript array
 * literal that ends in 101 when the row is missing.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of the patron (Emt011) screen that its pieces call but do not hold: the request
   /// cycle (webExecute, UserMain, Draw and the form), the record level (ZM, Load, GetKey, the
   /// extended-table checks of the patron type and the sector) and the two lookups of the ajax
   /// calls. Cursor numbers are those of tabt018__default.
   /// </summary>
   public partial class tabt018 : GXHttpHandler, IRequiresSessionState
   {
      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is 0, so the objects they build
         // are not rebuilt on a request that finds the flag already set.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // INITENV and then INITTRN run on every request, before GxWebError is checked, so the
         // environment and transaction state are prepared even when the page cycle is skipped.
         INITENV( ) ;
         INITTRN( ) ;
         // Ajax call mode skips the page cycle entirely. Otherwise UserMain must run before Draw,
         // so the form is drawn from the values and button states that processing left behind.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain( ) ;
            Draw( ) ;
            // Draw turned output off for an ajax request, so it is turned back on here to write
            // only the answer. That answer is the context's JSON when no redirect location (wjLoc)
            // is set, or the redirect followed by the queued ajax commands when one is.
            if ( context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // cleanup runs on every path, including a web error and ajax call mode.
         cleanup();
      }

      protected void UserMain( )
      {
         // standaloneStartupServer and disable_std_buttons run before Process, so whatever they
         // set is already in place when Process handles the request.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         Process( ) ;
      }

      /// <summary>
      /// The Start event. The screen's pieces name it but hold no body for it, so it sets nothing.
      /// </summary>
      protected void E110K2( )
      {
      }

      protected void Draw( )
      {
         // During an ajax request the HTML that Draw writes is suppressed, and webExecute enables
         // output again for the JSON.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // A pending redirect skips rendering altogether. Otherwise the order of headers, open
         // form, table and close form yields one complete HTML form.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            wb_table1_2_0K13( ) ;
            RenderHtmlCloseForm0K13( ) ;
         }
      }

      /// <summary>The form: toolbar, messages, one labelled control per attribute, the buttons.</summary>
      protected void wb_table1_2_0K13( )
      {
         // The outer table has four rows: the eight toolbar buttons, the message list, an inner
         // table with one row per attribute, and the three bottom buttons.
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         // Each button posts an event string made of E, the event name and a dot. Navigation,
         // select and close always pass enabled 1 and vary only by visibility, while Confirm and
         // Delete take their enabled flag from standaloneModal.
         ToolbarButton( imgBtn_first_Internalname, "Primeiro", "EFIRST.", imgBtn_first_Visible, 1);
         ToolbarButton( imgBtn_previous_Internalname, "Anterior", "EPREVIOUS.", imgBtn_previous_Visible, 1);
         ToolbarButton( imgBtn_next_Internalname, "Próximo", "ENEXT.", imgBtn_next_Visible, 1);
         ToolbarButton( imgBtn_last_Internalname, "Último", "ELAST.", imgBtn_last_Visible, 1);
         ToolbarButton( imgBtn_select_Internalname, "Selecionar", "ESELECT.", imgBtn_select_Visible, 1);
         ToolbarButton( imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled);
         ToolbarButton( imgBtn_cancel2_Internalname, "Fechar", "ECANCEL.", imgBtn_cancel2_Visible, 1);
         ToolbarButton( imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled);
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The message list comes before the fields, so errors added to GX_msglist by the checks
         // show above the form.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         // String attributes are right-trimmed before display, so trailing blanks of stored values
         // do not appear in the inputs.
         Field( lblTextblockusbcod_Internalname, "Código", edtUsbCod_Internalname, StringUtil.RTrim( A787UsbCod), 14, edtUsbCod_Enabled);
         Field( lblTextblockusbnom_Internalname, "Nome", edtUsbNom_Internalname, StringUtil.RTrim( A786UsbNom), 50, edtUsbNom_Enabled);
         Field( lblTextblockusbnomsemacento_Internalname, "Nome sem acento", edtUsbNomSemA_Internalname, StringUtil.RTrim( A948UsbNomSemA), 35, edtUsbNomSemA_Enabled);
         // Dates go through the locale formatter with the picture 99/99/9999, which gives ten
         // characters and matches the size 10 passed here.
         Field( lblTextblockusbdatnascimento_Internalname, "Nascimento", edtUsbDatNasc_Internalname, context.localUtil.Format(A930UsbDatNasc, "99/99/9999"), 10, edtUsbDatNasc_Enabled);
         // The combos pass the Enabled property of the combo object itself instead of a separate
         // edt flag.
         Combo( lblTextblockusbindsexo_Internalname, "Sexo", cmbUsbIndSexo, cmbUsbIndSexo_Internalname, A943UsbIndSexo, cmbUsbIndSexo.Enabled);
         Field( lblTextblockusbdatcadastramento_Internalname, "Cadastramento", edtUsbDatCada_Internalname, context.localUtil.Format(A929UsbDatCada, "99/99/9999"), 10, edtUsbDatCada_Enabled);
         Field( lblTextblockusbdesendereco_Internalname, "Endereço", edtUsbDesEnde_Internalname, StringUtil.RTrim( A935UsbDesEnde), 45, edtUsbDesEnde_Enabled);
         Field( lblTextblockusbnombairro_Internalname, "Bairro", edtUsbNomBair_Internalname, StringUtil.RTrim( A944UsbNomBair), 25, edtUsbNomBair_Enabled);
         Field( lblTextblockusbnomcidade_Internalname, "Cidade", edtUsbNomCida_Internalname, StringUtil.RTrim( A945UsbNomCida), 25, edtUsbNomCida_Enabled);
         Field( lblTextblockusbnrocep_Internalname, "CEP", edtUsbNroCep_Internalname, StringUtil.RTrim( A950UsbNroCep), 10, edtUsbNroCep_Enabled);
         Field( lblTextblockusbdesuf_Internalname, "UF", edtUsbDesUF_Internalname, StringUtil.RTrim( A939UsbDesUF), 2, edtUsbDesUF_Enabled);
         Field( lblTextblockusbnrofone_Internalname, "Telefone", edtUsbNroFone_Internalname, StringUtil.RTrim( A953UsbNroFone), 14, edtUsbNroFone_Enabled);
         Field( lblTextblockusbdeslocaltrabalho_Internalname, "Local de trabalho", edtUsbDesLoca_Internalname, StringUtil.RTrim( A936UsbDesLoca), 50, edtUsbDesLoca_Enabled);
         Field( lblTextblockusbnrofontrab_Internalname, "Telefone do trabalho", edtUsbNroFonT_Internalname, StringUtil.RTrim( A954UsbNroFonT), 14, edtUsbNroFonT_Enabled);
         Field( lblTextblockusbnroramaltrab_Internalname, "Ramal", edtUsbNroRama_Internalname, StringUtil.RTrim( A957UsbNroRama), 4, edtUsbNroRama_Enabled);
         Combo( lblTextblockusbindativo_Internalname, "Ativo", cmbUsbIndAtiv, cmbUsbIndAtiv_Internalname, A942UsbIndAtiv, cmbUsbIndAtiv.Enabled);
         Field( lblTextblockusbdatvalidade_Internalname, "Validade", edtUsbDatVali_Internalname, context.localUtil.Format(A934UsbDatVali, "99/99/9999"), 10, edtUsbDatVali_Enabled);
         Field( lblTextblockusbdesobservacoes_Internalname, "Observações", edtUsbDesObse_Internalname, StringUtil.RTrim( A937UsbDesObse), 60, edtUsbDesObse_Enabled);
         // This code is the one CheckExtendedTable0K13 and gxLoad_3 look up among the patron
         // types, and the description on the next row is filled from that lookup.
         Field( lblTextblocktiucod_Internalname, "Tipo de leitor", edtTiuCod_Internalname, StringUtil.RTrim( A883TiuCod), 3, edtTiuCod_Enabled);
         Field( lblTextblocktiudes_Internalname, "Descrição do tipo", edtTiuDes_Internalname, StringUtil.RTrim( A884TiuDes), 30, edtTiuDes_Enabled);
         // The two single-digit numbers are formatted with Str at length 1 and no decimals, for
         // example 3 becomes "3", which matches the edit size of 1.
         Field( lblTextblockusbvercarterinha_Internalname, "Versão da carteirinha", edtUsbVerCart_Internalname, StringUtil.Str( (decimal)(A962UsbVerCart), 1, 0), 1, edtUsbVerCart_Enabled);
         Field( lblTextblockusbnrodigverificador_Internalname, "Dígito verificador", edtUsbNroDigV_Internalname, StringUtil.Str( (decimal)(A952UsbNroDigV), 1, 0), 1, edtUsbNroDigV_Enabled);
         Field( lblTextblockusbturma_Internalname, "Turma", edtUsbTurma_Internalname, StringUtil.RTrim( A960UsbTurma), 20, edtUsbTurma_Enabled);
         Field( lblTextblockusbdatultimportcao_Internalname, "Última importação", edtUsbDatUltI_Internalname, context.localUtil.Format(A933UsbDatUltI, "99/99/9999"), 10, edtUsbDatUltI_Enabled);
         Field( lblTextblockusbnomfoto_Internalname, "Foto", edtUsbNomFoto_Internalname, StringUtil.RTrim( A946UsbNomFoto), 50, edtUsbNomFoto_Enabled);
         Field( lblTextblockusbendeletronico_Internalname, "Endereço eletrônico", edtUsbEndElet_Internalname, StringUtil.RTrim( A941UsbEndElet), 100, edtUsbEndElet_Enabled);
         Field( lblTextblockusbdessenha_Internalname, "Senha", edtUsbDesSenh_Internalname, StringUtil.RTrim( A938UsbDesSenh), 6, edtUsbDesSenh_Enabled);
         Field( lblTextblockusbdatsuspensao_Internalname, "Suspensão", edtUsbDatSusp_Internalname, context.localUtil.Format(A932UsbDatSusp, "99/99/9999"), 10, edtUsbDatSusp_Enabled);
         Field( lblTextblockusbdatatualizacao_Internalname, "Atualização", edtUsbDatAtua_Internalname, context.localUtil.Format(A928UsbDatAtua, "99/99/9999"), 10, edtUsbDatAtua_Enabled);
         Field( lblTextblockusbdatrenovacao_Internalname, "Renovação", edtUsbDatReno_Internalname, context.localUtil.Format(A931UsbDatReno, "99/99/9999"), 10, edtUsbDatReno_Enabled);
         Field( lblTextblockusbnompais_Internalname, "País", edtUsbNomPais_Internalname, StringUtil.RTrim( A947UsbNomPais), 25, edtUsbNomPais_Enabled);
         Field( lblTextblockusbnrocelular_Internalname, "Celular", edtUsbNroCelu_Internalname, StringUtil.RTrim( A949UsbNroCelu), 18, edtUsbNroCelu_Enabled);
         Field( lblTextblockusbcampo1livre_Internalname, "Campo livre", edtUsbCampo1L_Internalname, StringUtil.RTrim( A927UsbCampo1L), 10, edtUsbCampo1L_Enabled);
         // NToC formats the sector with six digits and no decimals, and LTrim drops the leading
         // blanks, so for example 42 shows as "42".
         Field( lblTextblocksetcod_Internalname, "Setor", edtSetCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A779SetCod), 6, 0, ",", "")), 6, edtSetCod_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The bottom Delete button takes imgBtn_delete2_Enabled, so it is disabled in insert mode
         // together with the toolbar Delete.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "BtnEnter", bttBtn_enter_Visible, 1, "", 5, bttBtn_enter_Jsonclick, "EENTER.", "", "", "", "HLP_Tabt018.htm");
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_cancel_Internalname, "Fechar", "Fechar", "", "", "BtnCancel", bttBtn_cancel_Visible, 1, "", 1, bttBtn_cancel_Jsonclick, "ECANCEL.", "", "", "", "HLP_Tabt018.htm");
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_delete_Internalname, "Eliminar", "Eliminar", "", "", "BtnDelete", bttBtn_delete_Visible, imgBtn_delete2_Enabled, "", 5, bttBtn_delete_Jsonclick, "EDELETE.", "", "", "", "HLP_Tabt018.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      void ToolbarButton( string name, string caption, string evt, int visible, int enabled )
      {
         // Every toolbar button uses the ImageTop class and the same help page. Only the name,
         // caption, event, visibility and enabled flag differ between calls.
         GxWebStd.gx_button_ctrl( context, 1, name, caption, caption, "", "", "ImageTop", visible, enabled, "", 5, "", evt, "", "", "", "HLP_Tabt018.htm");
      }

      void Field( string lbl, string caption, string ctrl, string value, int size, int enabled )
      {
         // Each call writes one whole table row (a label cell, then an input cell), so it must be
         // called inside an open tbody. The onchange attribute reports edits to the client event
         // code.
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lbl, 1, 1, 0, caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_Tabt018.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_Tabt018.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      void Combo( string lbl, string caption, GXCombobox combo, string ctrl, string value, int enabled )
      {
         // The layout is the same as Field, but the value is right-trimmed here, so callers pass
         // the attribute as it is.
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lbl, 1, 1, 0, caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_Tabt018.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, combo, ctrl, StringUtil.RTrim( value), "", "char", 1, enabled, 1, 0, 0, 1, "em", 0, "", "", "Attribute", "", 0, "", "", "", true, "HLP_Tabt018.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// Keeps the record as read (2 and 0: the stored row outside insert mode, else the input) or
      /// as loaded (-2), for the optimistic-concurrency check and the hidden fields.
      /// </summary>
      protected void ZM0K13( short GX_JID )
      {
         // For GX_JID 2 outside insert mode, the row just read by cursor T000K3 is copied into the
         // Z fields. For GX_JID 0, or for 2 in insert mode, the call goes to the -2 branch, which
         // copies the current A values instead.
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 && GX_JID == 2 )
            {
               Z786UsbNom = T000K3_A786UsbNom[0];
               Z948UsbNomSemA = T000K3_A948UsbNomSemA[0];
               Z930UsbDatNasc = T000K3_A930UsbDatNasc[0];
               Z943UsbIndSexo = T000K3_A943UsbIndSexo[0];
               Z929UsbDatCada = T000K3_A929UsbDatCada[0];
               Z935UsbDesEnde = T000K3_A935UsbDesEnde[0];
               Z944UsbNomBair = T000K3_A944UsbNomBair[0];
               Z945UsbNomCida = T000K3_A945UsbNomCida[0];
               Z950UsbNroCep = T000K3_A950UsbNroCep[0];
               Z939UsbDesUF = T000K3_A939UsbDesUF[0];
               Z953UsbNroFone = T000K3_A953UsbNroFone[0];
               Z936UsbDesLoca = T000K3_A936UsbDesLoca[0];
               Z954UsbNroFonT = T000K3_A954UsbNroFonT[0];
               Z957UsbNroRama = T000K3_A957UsbNroRama[0];
               Z942UsbIndAtiv = T000K3_A942UsbIndAtiv[0];
               Z934UsbDatVali = T000K3_A934UsbDatVali[0];
               Z937UsbDesObse = T000K3_A937UsbDesObse[0];
               Z962UsbVerCart = T000K3_A962UsbVerCart[0];
               Z952UsbNroDigV = T000K3_A952UsbNroDigV[0];
               Z960UsbTurma = T000K3_A960UsbTurma[0];
               Z933UsbDatUltI = T000K3_A933UsbDatUltI[0];
               Z946UsbNomFoto = T000K3_A946UsbNomFoto[0];
               Z941UsbEndElet = T000K3_A941UsbEndElet[0];
               Z938UsbDesSenh = T000K3_A938UsbDesSenh[0];
               Z932UsbDatSusp = T000K3_A932UsbDatSusp[0];
               Z928UsbDatAtua = T000K3_A928UsbDatAtua[0];
               Z931UsbDatReno = T000K3_A931UsbDatReno[0];
               Z947UsbNomPais = T000K3_A947UsbNomPais[0];
               Z949UsbNroCelu = T000K3_A949UsbNroCelu[0];
               Z927UsbCampo1L = T000K3_A927UsbCampo1L[0];
               Z883TiuCod = T000K3_A883TiuCod[0];
               Z779SetCod = T000K3_A779SetCod[0];
            }
            else
            {
               // The recursive call matches neither 2 nor 0, so it runs only the -2 block below
               // and returns.
               ZM0K13( -2) ;
            }
         }
         // The -2 branch copies every A attribute into its Z counterpart, including the key
         // Z787UsbCod and the description Z884TiuDes, which the branch for 2 leaves untouched.
         if ( GX_JID == -2 )
         {
            Z787UsbCod = A787UsbCod;
            Z786UsbNom = A786UsbNom;
            Z948UsbNomSemA = A948UsbNomSemA;
            Z930UsbDatNasc = A930UsbDatNasc;
            Z943UsbIndSexo = A943UsbIndSexo;
            Z929UsbDatCada = A929UsbDatCada;
            Z935UsbDesEnde = A935UsbDesEnde;
            Z944UsbNomBair = A944UsbNomBair;
            Z945UsbNomCida = A945UsbNomCida;
            Z950UsbNroCep = A950UsbNroCep;
            Z939UsbDesUF = A939UsbDesUF;
            Z953UsbNroFone = A953UsbNroFone;
            Z936UsbDesLoca = A936UsbDesLoca;
            Z954UsbNroFonT = A954UsbNroFonT;
            Z957UsbNroRama = A957UsbNroRama;
            Z942UsbIndAtiv = A942UsbIndAtiv;
            Z934UsbDatVali = A934UsbDatVali;
            Z937UsbDesObse = A937UsbDesObse;
            Z962UsbVerCart = A962UsbVerCart;
            Z952UsbNroDigV = A952UsbNroDigV;
            Z960UsbTurma = A960UsbTurma;
            Z933UsbDatUltI = A933UsbDatUltI;
            Z946UsbNomFoto = A946UsbNomFoto;
            Z941UsbEndElet = A941UsbEndElet;
            Z938UsbDesSenh = A938UsbDesSenh;
            Z932UsbDatSusp = A932UsbDatSusp;
            Z928UsbDatAtua = A928UsbDatAtua;
            Z931UsbDatReno = A931UsbDatReno;
            Z947UsbNomPais = A947UsbNomPais;
            Z949UsbNroCelu = A949UsbNroCelu;
            Z927UsbCampo1L = A927UsbCampo1L;
            Z883TiuCod = A883TiuCod;
            Z779SetCod = A779SetCod;
            Z884TiuDes = A884TiuDes;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>Delete needs a stored record (not insert mode); Confirm is off when only displaying.</summary>
      protected void standaloneModal( )
      {
         // In INS mode Delete is 0, since no row is stored yet; in any other mode it is 1.
         // AssignProp sends the value to the client as a number five wide, left-trimmed to "0" or
         // "1".
         imgBtn_delete2_Enabled = ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? 0 : 1;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_delete2_Enabled), 5, 0)), true);
         // Confirm is 0 only in DSP and stays 1 in every other mode.
         imgBtn_enter2_Enabled = ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ? 0 : 1;
         AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(imgBtn_enter2_Enabled), 5, 0)), true);
      }

      /// <summary>Reads the patron with its type description (T000K6) and keeps it as loaded.</summary>
      protected void Load0K13( )
      {
         /* Using cursor T000K6 */
         pr_default.execute(4, new Object[] {A787UsbCod});
         // When the status is 101 nothing here changes, so RcdFound13 and all A fields keep what
         // they held before the call.
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound13 = 1;
            A786UsbNom = T000K6_A786UsbNom[0];
            A948UsbNomSemA = T000K6_A948UsbNomSemA[0];
            A930UsbDatNasc = T000K6_A930UsbDatNasc[0];
            A943UsbIndSexo = T000K6_A943UsbIndSexo[0];
            A929UsbDatCada = T000K6_A929UsbDatCada[0];
            A935UsbDesEnde = T000K6_A935UsbDesEnde[0];
            A944UsbNomBair = T000K6_A944UsbNomBair[0];
            A945UsbNomCida = T000K6_A945UsbNomCida[0];
            A950UsbNroCep = T000K6_A950UsbNroCep[0];
            A939UsbDesUF = T000K6_A939UsbDesUF[0];
            A953UsbNroFone = T000K6_A953UsbNroFone[0];
            A936UsbDesLoca = T000K6_A936UsbDesLoca[0];
            A954UsbNroFonT = T000K6_A954UsbNroFonT[0];
            A957UsbNroRama = T000K6_A957UsbNroRama[0];
            A942UsbIndAtiv = T000K6_A942UsbIndAtiv[0];
            A934UsbDatVali = T000K6_A934UsbDatVali[0];
            A937UsbDesObse = T000K6_A937UsbDesObse[0];
            A884TiuDes = T000K6_A884TiuDes[0];
            // Only the type description is pushed to the client here. The other attributes reach
            // the page when Field and Combo draw them from their A values.
            AssignAttri("", false, "A884TiuDes", A884TiuDes);
            A962UsbVerCart = T000K6_A962UsbVerCart[0];
            A952UsbNroDigV = T000K6_A952UsbNroDigV[0];
            A960UsbTurma = T000K6_A960UsbTurma[0];
            A933UsbDatUltI = T000K6_A933UsbDatUltI[0];
            A946UsbNomFoto = T000K6_A946UsbNomFoto[0];
            A941UsbEndElet = T000K6_A941UsbEndElet[0];
            A938UsbDesSenh = T000K6_A938UsbDesSenh[0];
            A932UsbDatSusp = T000K6_A932UsbDatSusp[0];
            A928UsbDatAtua = T000K6_A928UsbDatAtua[0];
            A931UsbDatReno = T000K6_A931UsbDatReno[0];
            A947UsbNomPais = T000K6_A947UsbNomPais[0];
            A949UsbNroCelu = T000K6_A949UsbNroCelu[0];
            A927UsbCampo1L = T000K6_A927UsbCampo1L[0];
            A883TiuCod = T000K6_A883TiuCod[0];
            A779SetCod = T000K6_A779SetCod[0];
            // n779SetCod holds the null indicator of the sector, and the sector cursors receive it
            // together with the value.
            n779SetCod = T000K6_n779SetCod[0];
            // The Z fields are then set from the freshly loaded A values, so later comparisons
            // start from what was read.
            ZM0K13( -2) ;
         }
         // Cursor 4 is closed whether or not a row was found.
         pr_default.close(4);
      }

      /// <summary>
      /// The patron type must exist (its description comes along, and a new patron without a class
      /// takes it as class); a sector, when given, must exist.
      /// </summary>
      protected void CheckExtendedTable0K13( )
      {
         // standaloneModal runs first, so the button states match the current mode before any
         // validation message is produced.
         standaloneModal( ) ;
         /* Using cursor T000K4 */
         pr_default.execute(2, new Object[] {A883TiuCod});
         // A missing type records the error and moves focus to the type code, but checking goes
         // on, so a sector error can be reported in the same pass.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de leitor'.", "ForeignKeyNotFound", 1, "TIUCOD");
            AnyError = 1;
            GX_FocusControl = edtTiuCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            A884TiuDes = T000K4_A884TiuDes[0];
            AssignAttri("", false, "A884TiuDes", A884TiuDes);
         }
         // Only in insert mode, with an all-blank class and Gx_BScreen at 0, does the class take
         // the type description. For example, a new patron of a type described as "Docente" with
         // no class gets the class "Docente". If the type was missing, A884TiuDes still holds its
         // earlier value.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A960UsbTurma)) && ( Gx_BScreen == 0 ) )
         {
            A960UsbTurma = A884TiuDes;
            AssignAttri("", false, "A960UsbTurma", A960UsbTurma);
         }
         /* Using cursor T000K5 */
         pr_default.execute(3, new Object[] {n779SetCod, A779SetCod});
         if ( (pr_default.getStatus(3) == 101) && ! (0==A779SetCod) )
         {
            GX_msglist.addItem("Não existe 'Setor'.", "ForeignKeyNotFound", 1, "SETCOD");
            AnyError = 1;
            GX_FocusControl = edtSetCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// CheckExtendedTable0K13 leaves cursors 2 and 3 open, so this must be called after it.
      /// </summary>
      protected void CloseExtendedTableCursors0K13( )
      {
         pr_default.close(2);
         pr_default.close(3);
      }

      /// <summary>Sets RcdFound13 by whether the patron code is stored (T000K9).</summary>
      protected void GetKey0K13( )
      {
         /* Using cursor T000K9 */
         pr_default.execute(7, new Object[] {A787UsbCod});
         // Only existence is tested and no attribute is read, so the A values stay as they were.
         RcdFound13 = (short)(( (pr_default.getStatus(7) != 101) ) ? 1 : 0);
         pr_default.close(7);
      }

      protected void ResetCaption0K0( )
      {
      }

      /// <summary>Display mode: the record buttons are hidden and every field is disabled.</summary>
      protected void disable_std_buttons_dsp( )
      {
         // The five navigation and select buttons and both Delete buttons are hidden on every
         // call, whatever the mode; only the Confirm buttons depend on DSP.
         imgBtn_first_Visible = 0;
         imgBtn_previous_Visible = 0;
         imgBtn_next_Visible = 0;
         imgBtn_last_Visible = 0;
         imgBtn_select_Visible = 0;
         imgBtn_delete2_Visible = 0;
         bttBtn_delete_Visible = 0;
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Visible = 0;
            bttBtn_enter_Visible = 0;
         }
         // DisableAttributes0K13 runs whether or not the mode is DSP.
         DisableAttributes0K13( ) ;
      }

      /// <summary>Ajax lookup of a patron type's description (T000K7); 101 marks a missing type.</summary>
      protected void gxLoad_3( string A883TiuCod )
      {
         /* Using cursor T000K7 */
         pr_default.execute(5, new Object[] {A883TiuCod});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de leitor'.", "ForeignKeyNotFound", 1, "TIUCOD");
            AnyError = 1;
         }
         // A missing type yields an empty description, which is what gets sent to the client.
         A884TiuDes = ( (pr_default.getStatus(5) != 101) ) ? T000K7_A884TiuDes[0] : "";
         GxWebStd.set_html_headers( context, 0, "", "");
         // The reply is a JavaScript array literal. A found "Docente" gives new Array( new
         // Array("Docente")), and a missing type gives new Array( new Array(""),101).
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A884TiuDes))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(5) == 101) )
         {
            context.GX_webresponse.AddString(","+"101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(5);
      }

      /// <summary>Ajax check of a sector (T000K8); 101 marks a missing one other than zero.</summary>
      protected void gxLoad_4( int A779SetCod )
      {
         /* Using cursor T000K8 */
         pr_default.execute(6, new Object[] {n779SetCod, A779SetCod});
         // This is the same rule as in CheckExtendedTable0K13: a missing row counts only when the
         // sector is not 0.
         bool missing = (pr_default.getStatus(6) == 101) && ! (0==A779SetCod);
         if ( missing )
         {
            GX_msglist.addItem("Não existe 'Setor'.", "ForeignKeyNotFound", 1, "SETCOD");
            AnyError = 1;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // No attribute is returned, so the inner array is empty. The reply is new Array( new
         // Array()) when the sector is found or is zero, and new Array( new Array(),101) when it
         // is missing.
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString(")");
         if ( missing )
         {
            context.GX_webresponse.AddString(","+"101");
         }
         context.GX_webresponse.AddString(")");
         // Cursor 6 is closed on both outcomes.
         pr_default.close(6);
      }
   }

}
