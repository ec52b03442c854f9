/*
 * Runs the startup, postback reading and user events of a GeneXus web page that filters and lists
 * records in a paged grid, and renders part of its filter form. STRUP3F0 first runs the start
 * event E203F2. On a POST it then reads every posted filter and grid-row value back into the page
 * variables. It resets paging whenever a filter differs from the value saved in the GXH_ hidden
 * fields at the last render. E213F2 is called once per loaded record: it sends only the rows of
 * the current page and keeps a running count. The Enter, code-generation and link events each
 * navigate to another page depending on flags set during startup.
 */
using System; using System.Collections; using System.ComponentModel; using System.Data; using System.Drawing; using System.Web; using System.Web.SessionState; using System.Web.UI; using System.Web.UI.WebControls; using System.Web.UI.HtmlControls; using GeneXus.Application; using GeneXus.Cache; using GeneXus.Data; using GeneXus.Procedure; using GeneXus.Utils; using GeneXus.Web; using GeneXus.Http;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class talvinor198 : GXDataArea ,System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Converts a 1-based page number into the offset of the page's first record and stores it in
      /// GRID1_nFirstRecordOnPage. A page number of zero or below goes back to offset 0. The return
      /// value is always 0.
      /// </summary>
      protected int subgrid1_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            // With 10 records per page, page 3 gives 10*(3-1) = 20, so the page starts at record
            // 20.
            GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Clears the error code and builds the client scripts for the two prompt images. Each script
      /// opens a popup page and writes the picked value back into vTIUCODSELE or vUNDCODSELE, which
      /// are marked as output.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         imgprompt_Tiucodsele_Link = "javascript:gx.popup.openPrompt('hztipusb.aspx',[{Ctrl:gx.dom.el('vTIUCODSELE'), id:'vTIUCODSELE',IOType:'out'}],null,'', false,false);";
         imgprompt_Undcodsele_Link = "javascript:gx.popup.openPrompt('hzundep.aspx',[{Ctrl:gx.dom.el('vUNDCODSELE'), id:'vUNDCODSELE',IOType:'out'}],null,'', false,false);";
      }

      protected void STRUP3F0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart stays 0 while the start event runs and is set to 1 once it has finished.
         context.wbGlbDoneStart = 0;
         /* Execute user event: E203F2 */
         E203F2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries form values back. Any other method skips all reading and goes to
         // dynload_actions.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_104 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_104"), ",", "."));
            // These hidden values were written at the last render and are restored here, so the
            // paging state survives the round trip.
            Gx_msg = cgiGet( "vMSG");
            AV32UsbCodAux = cgiGet( "vUSBCODAUX");
            AV26TemErro = cgiGet( "vTEMERRO");
            GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
            GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
            /* Read variables values. */
            AV20NomeInicial = StringUtil.Upper( cgiGet( edtavNomeinicial_Internalname));
            AssignAttri("", false, "AV20NomeInicial", AV20NomeInicial);
            AV17ScrNomeContendo = StringUtil.Upper( cgiGet( edtavScrnomecontendo_Internalname));
            AssignAttri("", false, "AV17ScrNomeContendo", AV17ScrNomeContendo);
            AV45ScrCodLeitor = StringUtil.Upper( cgiGet( edtavScrcodleitor_Internalname));
            AssignAttri("", false, "AV45ScrCodLeitor", AV45ScrCodLeitor);
            AV28TiuCodSele = StringUtil.Upper( cgiGet( edtavTiucodsele_Internalname));
            AssignAttri("", false, "AV28TiuCodSele", AV28TiuCodSele);
            // The CPF filter must lie between 0 and 999999999999999, at most 15 digits. Outside
            // that range the code adds the GXM_badnum message, moves focus to the field, sets
            // wbErr and forces the value to 0. Otherwise the parsed value is kept.
            if ( ( context.localUtil.CToN( cgiGet( edtavUsbnrocpf_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavUsbnrocpf_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vUSBNROCPF");
               GX_FocusControl = edtavUsbnrocpf_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV37UsbNroCPF = 0;
               AssignAttri("", false, "AV37UsbNroCPF", StringUtil.LTrimStr( (decimal)(AV37UsbNroCPF), 15, 0));
            }
            else
            {
               AV37UsbNroCPF = (long)(context.localUtil.CToN( cgiGet( edtavUsbnrocpf_Internalname), ",", "."));
               AssignAttri("", false, "AV37UsbNroCPF", StringUtil.LTrimStr( (decimal)(AV37UsbNroCPF), 15, 0));
            }
            AV46ScrNomBairroCidade = cgiGet( edtavScrnombairrocidade_Internalname);
            AssignAttri("", false, "AV46ScrNomBairroCidade", AV46ScrNomBairroCidade);
            AV44ScrDscEmail = cgiGet( edtavScrdscemail_Internalname);
            AssignAttri("", false, "AV44ScrDscEmail", AV44ScrDscEmail);
            AV42UsbTurma = cgiGet( edtavUsbturma_Internalname);
            AssignAttri("", false, "AV42UsbTurma", AV42UsbTurma);
            // The same check for the three-digit unit filter, which must lie in 0..999.
            if ( ( context.localUtil.CToN( cgiGet( edtavUndcodsele_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavUndcodsele_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vUNDCODSELE");
               GX_FocusControl = edtavUndcodsele_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV30UndCodSele = 0;
               AssignAttri("", false, "AV30UndCodSele", StringUtil.LTrimStr( (decimal)(AV30UndCodSele), 3, 0));
            }
            else
            {
               AV30UndCodSele = (short)(context.localUtil.CToN( cgiGet( edtavUndcodsele_Internalname), ",", "."));
               AssignAttri("", false, "AV30UndCodSele", StringUtil.LTrimStr( (decimal)(AV30UndCodSele), 3, 0));
            }
            // The combo's name and current value are set from the posted value before the variable
            // is read from it.
            cmbavIndativo.Name = cmbavIndativo_Internalname;
            cmbavIndativo.CurrentValue = cgiGet( cmbavIndativo_Internalname);
            AV15IndAtivo = cgiGet( cmbavIndativo_Internalname);
            AssignAttri("", false, "AV15IndAtivo", AV15IndAtivo);
            // Reads the index of the grid row the post came from and pads it to four digits, so 7
            // becomes "0007". This happens before SubsflControlProps_1042 is called.
            nGXsfl_104_idx = (int)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), ",", "."));
            sGXsfl_104_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_104_idx), 4, 0), 4, "0");
            SubsflControlProps_1042( ) ;
            // Row values are read only when a row index above 0 was posted. If
            // CheckSecurityRow3F104 then sets GxWebError, the method returns before the key and
            // the hidden filter values are read, so no paging reset happens.
            if ( nGXsfl_104_idx > 0 )
            {
               AV14ImgEditar = cgiGet( edtavImgeditar_Internalname);
               A52UsbCod = StringUtil.Upper( cgiGet( edtUsbCod_Internalname));
               A888UsbNom = cgiGet( edtUsbNom_Internalname);
               A53SetCod = (int)(context.localUtil.CToN( cgiGet( edtSetCod_Internalname), ",", "."));
               n53SetCod = false;
               A51TiuCod = StringUtil.Upper( cgiGet( edtTiuCod_Internalname));
               A1019UsbTurma = cgiGet( edtUsbTurma_Internalname);
               AV12GrdDatValidade = context.localUtil.CToD( cgiGet( edtavGrddatvalidade_Internalname), 2);
               A1010UsbNroCelu = cgiGet( edtUsbNroCelu_Internalname);
               A1273UsbValEmai = cgiGet( edtUsbValEmai_Internalname);
               A997UsbDesEnde = cgiGet( edtUsbDesEnde_Internalname);
               A1006UsbNomBair = cgiGet( edtUsbNomBair_Internalname);
               A1007UsbNomCida = cgiGet( edtUsbNomCida_Internalname);
               A58UsbNroCPF = (long)(context.localUtil.CToN( cgiGet( edtUsbNroCPF_Internalname), ",", "."));
               AV10GrdDatAtualizacao = context.localUtil.CToD( cgiGet( edtavGrddatatualizacao_Internalname), 2);
               AV11GrdDatCadastro = context.localUtil.CToD( cgiGet( edtavGrddatcadastro_Internalname), 2);
               cmbUsbIndAtiv.Name = cmbUsbIndAtiv_Internalname;
               cmbUsbIndAtiv.CurrentValue = cgiGet( cmbUsbIndAtiv_Internalname);
               A1004UsbIndAtiv = cgiGet( cmbUsbIndAtiv_Internalname);
               AV13GrdQtdReservasAtivas = (short)(context.localUtil.CToN( cgiGet( edtavGrdqtdreservasativas_Internalname), ",", "."));
               CheckSecurityRow3F104( sGXsfl_104_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            /* Read hidden variables. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Each GXH_ field holds a filter's value from the previous render. If any one differs,
            // the grid restarts at record 0. For example, a user on page 3 who changes the initial
            // name gets page 1 of the new result, not a page 3 that may no longer exist.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vNOMEINICIAL"), AV20NomeInicial) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSCRNOMECONTENDO"), AV17ScrNomeContendo) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTIUCODSELE"), AV28TiuCodSele) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            // Numeric filters are compared as decimals after parsing, not as text.
            if ( context.localUtil.CToN( cgiGet( "GXH_vUSBNROCPF"), ",", ".") != Convert.ToDecimal( AV37UsbNroCPF) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSCRNOMBAIRROCIDADE"), AV46ScrNomBairroCidade) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSCRDSCEMAIL"), AV44ScrDscEmail) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vUSBTURMA"), AV42UsbTurma) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vUNDCODSELE"), ",", ".") != Convert.ToDecimal( AV30UndCodSele) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINDATIVO"), AV15IndAtivo) != 0 )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Entry point that only runs the start event. It stops early when returnInSub is set.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E203F2 */
         E203F2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Runs the access check with "DIR0002", which outputs AV38UsuCodCorr. pmip063 may update
      /// that value by ref and returns a unit code. retornaunidadesdepositariasdooperador returns a
      /// list of units for it.
      /// </summary>
      protected void E203F2( )
      {
         /* Start Routine */
         new validaacessoaodireito(context ).execute( "DIR0002", out  AV38UsuCodCorr) ;
         new pmip063(context ).execute(  ref AV38UsuCodCorr, out  AV39UsuCodUnidDepositaria) ;
         new retornaunidadesdepositariasdooperador(context ).execute(  AV38UsuCodCorr, out  AV51RolUnidadesDepositarias) ;
         // With more than one unit the unit filter is set to 0. With one unit, or with an empty
         // list, it takes the single unit code returned by pmip063.
         if ( AV51RolUnidadesDepositarias.Count > 1 )
         {
            AV30UndCodSele = 0;
            AssignAttri("", false, "AV30UndCodSele", StringUtil.LTrimStr( (decimal)(AV30UndCodSele), 3, 0));
         }
         else
         {
            AV30UndCodSele = AV39UsuCodUnidDepositaria;
            AssignAttri("", false, "AV30UndCodSele", StringUtil.LTrimStr( (decimal)(AV30UndCodSele), 3, 0));
         }
         GX_FocusControl = edtavNomeinicial_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         context.DoAjaxSetFocus(GX_FocusControl);
         // The status filter starts as "A" on every startup.
         AV15IndAtivo = "A";
         AssignAttri("", false, "AV15IndAtivo", AV15IndAtivo);
         new retornaindicadornumeracaosequencialleitores(context ).execute( out  AV22ParIndNumeracaoSequencialLeitor) ;
         AssignAttri("", false, "AV22ParIndNumeracaoSequencialLeitor", AV22ParIndNumeracaoSequencialLeitor);
         // The label text follows the numbering indicator. For any value other than "S" or "N" the
         // caption is left as it is.
         if ( StringUtil.StrCmp(AV22ParIndNumeracaoSequencialLeitor, "S") == 0 )
         {
            lblTipo_numeracao_Caption = "Numeração sequencial automática";
            AssignProp("", false, lblTipo_numeracao_Internalname, "Caption", lblTipo_numeracao_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParIndNumeracaoSequencialLeitor, "N") == 0 )
         {
            lblTipo_numeracao_Caption = "Numeração manual livre";
            AssignProp("", false, lblTipo_numeracao_Internalname, "Caption", lblTipo_numeracao_Caption, true);
         }
         // This self-registration indicator is kept for E193F2, which reads it when choosing where
         // to navigate.
         new retornaindicadorautocadastronooperador(context ).execute( out  AV48IndAutocadastroOperador) ;
         AssignAttri("", false, "AV48IndAutocadastroOperador", AV48IndAutocadastroOperador);
      }

      public void GXEnter( )
      {
         /* Execute user event: E163F2 */
         E163F2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Does nothing when the code field is empty. validaleitor may rewrite the code through ref
      /// and returns an error flag and a message. Only a flag of "N" opens tmit015 with the
      /// right-trimmed, URL-encoded code and sets wjLocDisableFrm. Any other flag shows the
      /// returned message.
      /// </summary>
      protected void E163F2( )
      {
         /* 'DoEnter' Routine */
         if ( StringUtil.StrCmp(AV45ScrCodLeitor, "") != 0 )
         {
            new validaleitor(context ).execute( ref  AV45ScrCodLeitor, out  AV26TemErro, out  Gx_msg) ;
            AssignAttri("", false, "AV45ScrCodLeitor", AV45ScrCodLeitor);
            AssignAttri("", false, "Gx_msg", Gx_msg);
            if ( StringUtil.StrCmp(AV26TemErro, "N") == 0 )
            {
               CallWebObject(formatLink("tmit015.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV45ScrCodLeitor)));
               context.wjLocDisableFrm = 1;
            }
            else
            {
               GX_msglist.addItem(Gx_msg);
            }
         }
      }

      protected void E173F2( )
      {
         // Only the first call does work. Later calls return at once, because gx_refresh_fired
         // stays true once set.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         new garnorex016(context ).execute(  AV20NomeInicial,  30, out  AV20NomeInicial) ;
         AssignAttri("", false, "AV20NomeInicial", AV20NomeInicial);
         AV20NomeInicial = StringUtil.StringReplace( AV20NomeInicial, "*", "");
         AssignAttri("", false, "AV20NomeInicial", AV20NomeInicial);
         // The row counter goes back to 0 before the grid loads. Its signed hidden hash and the
         // label are reset too, and E213F2 counts up from there.
         AV24QtdLida = 0;
         AssignAttri("", false, "AV24QtdLida", StringUtil.LTrimStr( (decimal)(AV24QtdLida), 5, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDLIDA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV24QtdLida), "ZZZZ9"), context));
         lblTb_qtdlida_Caption = "Quantidade recuperada: 0";
         AssignProp("", false, lblTb_qtdlida_Internalname, "Caption", lblTb_qtdlida_Caption, true);
         // The "contendo" filter is passed with length 20 and the district/city filter with 30,
         // matching their field sizes.
         AV54Udparg1 = new garnorex016(context).executeUdp(  AV17ScrNomeContendo,  20);
         AV55Udparg2 = new garnorex016(context).executeUdp(  AV46ScrNomBairroCidade,  30);
         AV55Udparg2 = new garnorex016(context).executeUdp(  AV46ScrNomBairroCidade,  30);
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Runs for each record the grid query yields. A row is sent when last-page mode is on, or
      /// when the record lies in the window [first, first + per page). With first 20 and 10 per
      /// page, records 20 to 29 are sent. GRID1_nCurrentRecord rises on every call, including for
      /// skipped records.
      /// </summary>
      private void E213F2( )
      {
         /* Grid1_Load Routine */
         if ( ( subGrid1_Islastpage == 1 ) || ( ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( ) ) ) )
         {
            AV12GrdDatValidade = A996UsbDatVali;
            AV11GrdDatCadastro = A991UsbDatCada;
            AV10GrdDatAtualizacao = A990UsbDatAtua;
            // Each sent row gets its count from garnorex058, keyed by the row's code.
            new garnorex058(context ).execute(  A52UsbCod, out  AV13GrdQtdReservasAtivas) ;
            AV14ImgEditar = context.GetImagePath( "93a99c68-4893-4273-b7ce-aeda43ce3152", "", context.GetTheme( ));
            AV57Imgeditar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "93a99c68-4893-4273-b7ce-aeda43ce3152", "", context.GetTheme( )));
            // The edit image links to tmit015 with the row's code, the same target and argument
            // form that the Enter event uses.
            edtavImgeditar_Link = formatLink("tmit015.aspx") + "?" + UrlEncode(StringUtil.RTrim(A52UsbCod));
            // The hidden hash is signed again after every increment, so it always matches the
            // latest count sent to the client.
            AV24QtdLida = (int)(AV24QtdLida+1);
            AssignAttri("", false, "AV24QtdLida", StringUtil.LTrimStr( (decimal)(AV24QtdLida), 5, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vQTDLIDA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV24QtdLida), "ZZZZ9"), context));
            lblTb_qtdlida_Caption = "Quantidade recuperada: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV24QtdLida), 5, 0));
            AssignProp("", false, lblTb_qtdlida_Internalname, "Caption", lblTb_qtdlida_Caption, true);
            sendrow_1042( ) ;
            sendsecurityrow_1042( ) ;
            // Sending a row sets nEOF to 1. The check below sets it back to 0 as soon as a record
            // past the page end is reached, which marks that more records follow.
            GRID1_nEOF = 1;
            // In last-page mode the first-record offset moves to each multiple of the page size.
            // With 10 per page and 25 records it is set at 0, 10 and 20, so the last page starts
            // at record 20.
            if ( ( subGrid1_Islastpage == 1 ) && ( ((int)((GRID1_nCurrentRecord) % (subGrid1_fnc_Recordsperpage( )))) == 0 ) )
            {
               GRID1_nFirstRecordOnPage = GRID1_nCurrentRecord;
            }
         }
         // With first 20 and 10 per page, record 30 is the first to reach this branch and sets
         // nEOF to 0.
         if ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( ) )
         {
            GRID1_nEOF = 0;
         }
         GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
      }

      /// <summary>
      /// Builds the next code and opens tmit015 with it. The flag AV26TemErro gates each step, and
      /// the first failure leaves its message in Gx_msg, which is shown at the end.
      /// </summary>
      protected void E183F2( )
      {
         /* 'DoGerarCodSeq' Routine */
         AV26TemErro = "N";
         if ( StringUtil.StrCmp(AV26TemErro, "N") == 0 )
         {
            // This function works only when the numbering indicator loaded at startup is "S".
            // Otherwise it stops with a message.
            if ( StringUtil.StrCmp(AV22ParIndNumeracaoSequencialLeitor, "S") != 0 )
            {
               AV26TemErro = "S";
               Gx_msg = "Função não ativa para numeração sequencial automática dos leitores";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV26TemErro, "N") == 0 )
         {
            // garnorex287 is called in "ULTIMO" mode. The code it returns is taken as the last one
            // used.
            GXt_char1 = "ULTIMO";
            new garnorex287(context ).execute(  ref AV32UsbCodAux,  ref GXt_char1) ;
            AssignAttri("", false, "AV32UsbCodAux", AV32UsbCodAux);
            // The returned code is parsed as a number and incremented by 1. For example, "00041"
            // gives 41 + 1 = 42.
            AV7CodLeitorNumerico = (long)(NumberUtil.Val( AV32UsbCodAux, ".")+1);
            // The new value is formatted with up to 14 digits and trimmed, so leading zeros are
            // lost: "00041" becomes "42".
            AV32UsbCodAux = StringUtil.Trim( StringUtil.Str( (decimal)(AV7CodLeitorNumerico), 14, 0));
            AssignAttri("", false, "AV32UsbCodAux", AV32UsbCodAux);
         }
         if ( StringUtil.StrCmp(AV26TemErro, "N") == 0 )
         {
            // An empty result after formatting is reported as a failure to find the next code.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32UsbCodAux)) )
            {
               AV26TemErro = "S";
               Gx_msg = "Falha na determinação do próximo código de leitor.";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV26TemErro, "N") == 0 )
         {
            CallWebObject(formatLink("tmit015.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV32UsbCodAux)));
            context.wjLocDisableFrm = 1;
         }
         else
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Resets the list of fields and stores its JSON in the session under
      /// "MultiAcervo_Campos_Autocadastro_Leitor", so the session entry holds an empty list before
      /// any navigation.
      /// </summary>
      protected void E193F2( )
      {
         /* Enter_Link Routine */
         AV49SdtRolCamposLeitor.Clear();
         AV50WebSession.Set("MultiAcervo_Campos_Autocadastro_Leitor", AV49SdtRolCamposLeitor.ToJSonString(false));
         // With sequential numbering, an operator with self-registration "S" goes to quariren112 with
         // "a1". Every other operator opens the reader page with code "0".
         if ( StringUtil.StrCmp(AV22ParIndNumeracaoSequencialLeitor, "S") == 0 )
         {
            if ( StringUtil.StrCmp(AV48IndAutocadastroOperador, "S") == 0 )
            {
               CallWebObject(formatLink("quariren112.aspx") + "?" + UrlEncode(StringUtil.RTrim("a1")));
               context.wjLocDisableFrm = 1;
            }
            else
            {
               CallWebObject(formatLink("tmit015.aspx") + "?" + UrlEncode(StringUtil.RTrim("0")));
               context.wjLocDisableFrm = 1;
            }
         }
         // With manual numbering the page opens talvinor369 with argument 1. If the indicator is
         // neither "S" nor "N", no navigation happens.
         if ( StringUtil.StrCmp(AV22ParIndNumeracaoSequencialLeitor, "N") == 0 )
         {
            CallWebObject(formatLink("talvinor369.aspx") + "?" + UrlEncode("" +1));
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// When wbgen is true, writes the table opening, a row with the "Nome" and "Contendo" labels
      /// and their edit fields, and the "Código" label, then hands over to wb_table3_60_3F2(true).
      /// When wbgen is false it only passes false on, so the nested table is handled in both modes.
      /// </summary>
      protected void wb_table2_45_3F2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Nome", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_TalviNor198.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " "+"gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavNomeinicial_Internalname, "Nome Inicial", "gx-form-item "+"AttributeLabel", 0, true, "width: 25%;");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 51,'"+""+"',false,'"+sGXsfl_104_idx+"',0)\"";
            // The browser upper-cases the input on change and on blur, matching the Upper that
            // STRUP3F0 applies on postback. The field is 30 characters wide and long.
            GxWebStd.gx_single_line_edit( context, edtavNomeinicial_Internalname, StringUtil.RTrim( AV20NomeInicial), StringUtil.RTrim( context.localUtil.Format( AV20NomeInicial, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,51);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavNomeinicial_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavNomeinicial_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TalviNor198.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Contendo", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_TalviNor198.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " "+"gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavScrnomecontendo_Internalname, "Nome contendo", "gx-form-item "+"AttributeLabel", 0, true, "width: 25%;");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 56,'"+""+"',false,'"+sGXsfl_104_idx+"',0)\"";
            // Same pattern for the "contendo" filter, with 20 characters and control number 56.
            GxWebStd.gx_single_line_edit( context, edtavScrnomecontendo_Internalname, StringUtil.RTrim( AV17ScrNomeContendo), StringUtil.RTrim( context.localUtil.Format( AV17ScrNomeContendo, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,56);\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavScrnomecontendo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavScrnomecontendo_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TalviNor198.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Código", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_TalviNor198.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table3_60_3F2( true) ;
         }
         else
         {
            wb_table3_60_3F2( false) ;
         }
      }
   }
}
