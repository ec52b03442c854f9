/*
 * Drives a page that lists records in a paged grid (subfile 1) under a set of filter fields. The
 * subsfile1 paging helpers move one shared offset, SUBFILE1_nFirstRecordOnPage, which is also
 * carried between requests in hidden fields. STRUP2D0 runs the start routine E202D2 first, so its
 * defaults exist before anything else happens. On a POST it then overwrites those defaults with
 * the posted filter values, range-checking the numeric ones. If any watched filter differs from
 * its saved copy, paging goes back to the first page. GXEnter opens timt027 for the entered
 * number, and E142D2 gathers the checked grid rows and passes them to lorvevex016.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Procedure;
   using GeneXus.Reorg;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   /// <summary>
   /// Lista_de_Multas_Registradas
   /// </summary>
   public partial class talvinor120 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns a 1-based page number by truncating offset divided by page size and adding one;
      /// for example, an offset of 24 with 12 rows per page gives 2 + 1 = 3.
      /// </summary>
      protected int subSubfile1_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(SUBFILE1_nFirstRecordOnPage/ (decimal)(subSubfile1_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Moves the window to the first record; the return value is always 0.
      /// </summary>
      protected short subsubfile1_firstpage( )
      {
         SUBFILE1_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// Advances one page only while SUBFILE1_nEOF is 0, for example moving the offset from 12 to
      /// 24 with 12 rows per page.
      /// </summary>
      protected short subsubfile1_nextpage( )
      {
         if ( SUBFILE1_nEOF == 0 )
         {
            SUBFILE1_nFirstRecordOnPage = (long)(SUBFILE1_nFirstRecordOnPage+subSubfile1_fnc_Recordsperpage( ));
         }
         // Returns 0 when the window moved and 2 when the end was already reached and the offset
         // was left unchanged.
         return (short)(((SUBFILE1_nEOF==0) ? 0 : 2)) ;
      }

      protected short subsubfile1_previouspage( )
      {
         // Steps back one page only when a full page lies before the offset. Otherwise it returns
         // 2 without touching the offset, so an offset of 5 with 12 rows per page stays 5.
         if ( SUBFILE1_nFirstRecordOnPage >= subSubfile1_fnc_Recordsperpage( ) )
         {
            SUBFILE1_nFirstRecordOnPage = (long)(SUBFILE1_nFirstRecordOnPage-subSubfile1_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      protected short subsubfile1_lastpage( )
      {
         // Stores the freshly computed record count in SUBFILE1_nRecordCount before the offset is
         // derived from it.
         SUBFILE1_nRecordCount = subSubfile1_fnc_Recordcount( );
         if ( SUBFILE1_nRecordCount > subSubfile1_fnc_Recordsperpage( ) )
         {
            // With 12 rows per page, a count of 36 divides evenly and gives offset 24 with a full
            // last page. A count of 30 leaves remainder 6 and also gives 24, showing 6 rows. A
            // count of 10 fits on one page and gives 0.
            if ( (int)(SUBFILE1_nRecordCount % subSubfile1_fnc_Recordsperpage( )) == 0 )
            {
               SUBFILE1_nFirstRecordOnPage = (long)(SUBFILE1_nRecordCount-subSubfile1_fnc_Recordsperpage( ));
            }
            else
            {
               SUBFILE1_nFirstRecordOnPage = (long)(SUBFILE1_nRecordCount-(int)(SUBFILE1_nRecordCount % subSubfile1_fnc_Recordsperpage( )));
            }
         }
         else
         {
            SUBFILE1_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      protected int subsubfile1_gotopage( int nPageNo )
      {
         // Page numbers are 1-based: page 3 at 12 rows per page gives offset 24, and 0 or a
         // negative number gives offset 0.
         if ( nPageNo > 0 )
         {
            SUBFILE1_nFirstRecordOnPage = (long)(subSubfile1_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            SUBFILE1_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      protected void before_start_formulas( )
      {
         // Gx_date is set here and later becomes the default for both emission dates in E202D2.
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
         edtavGrdindintegrado_Enabled = 0;
         edtavVerbaixas_Enabled = 0;
         // The two prompt links open lookup pages whose result is written back (IOType out) into
         // the vUSBCOD and vTIUCOD controls.
         imgprompt_Usbcod_Link = "javascript:gx.popup.openPrompt('"+"hzusb.aspx"+"',["+"{Ctrl:gx.dom.el('"+"vUSBCOD"+"'), id:'"+"vUSBCOD"+"',IOType:'out'}"+"],"+"null"+",'', false,false);";
         imgprompt_Tiucod_Link = "javascript:gx.popup.openPrompt('"+"hztipusb.aspx"+"',["+"{Ctrl:gx.dom.el('"+"vTIUCOD"+"'), id:'"+"vTIUCOD"+"',IOType:'out'}"+"],"+"null"+",'', false,false);";
      }

      protected void STRUP2D0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 while E202D2 runs and is set to 1 right after it returns.
         context.wbGlbDoneStart = 0;
         E202D2 ();
         context.wbGlbDoneStart = 1;
         // Posted values are read after E202D2, so on a POST they replace the defaults that the
         // start routine just set.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The posted row count of grid 112; E142D2 reads it again for its own row loop.
            nRC_GXsfl_112 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_112"), ",", ".")) ;
            AV92IndFiltrosExpandidos = StringUtil.StrToBool( cgiGet( "vINDFILTROSEXPANDIDOS"));
            AV31IndOrigem = cgiGet( "vINDORIGEM");
            AV13CrcNroSeq = (int)(context.localUtil.CToN( cgiGet( "vCRCNROSEQ"), ",", ".")) ;
            // The paging offset, end flag and row count return through hidden fields, which is how
            // the paging helpers keep their state across requests.
            SUBFILE1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "SUBFILE1_nFirstRecordOnPage"), ",", "."));
            SUBFILE1_nEOF = (short)(context.localUtil.CToN( cgiGet( "SUBFILE1_nEOF"), ",", "."));
            subSubfile1_Rows = (int)(context.localUtil.CToN( cgiGet( "SUBFILE1_Rows"), ",", ".")) ;
            // VCDate returns 0 for an unparsable date. The field then gets an error message and
            // focus, wbErr is set, and the date becomes DateTime.MinValue.
            if ( context.localUtil.VCDate( cgiGet( edtavDatemisini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DatEmisIni"}), 1, "vDATEMISINI");
               GX_FocusControl = edtavDatemisini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV19DatEmisIni = DateTime.MinValue;
               AssignAttri("", false, "AV19DatEmisIni", context.localUtil.Format(AV19DatEmisIni, "99/99/9999"));
            }
            else
            {
               AV19DatEmisIni = context.localUtil.CToD( cgiGet( edtavDatemisini_Internalname), 2);
               AssignAttri("", false, "AV19DatEmisIni", context.localUtil.Format(AV19DatEmisIni, "99/99/9999"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavDatemisfim_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DatEmisFim"}), 1, "vDATEMISFIM");
               GX_FocusControl = edtavDatemisfim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV18DatEmisFim = DateTime.MinValue;
               AssignAttri("", false, "AV18DatEmisFim", context.localUtil.Format(AV18DatEmisFim, "99/99/9999"));
            }
            else
            {
               AV18DatEmisFim = context.localUtil.CToD( cgiGet( edtavDatemisfim_Internalname), 2);
               AssignAttri("", false, "AV18DatEmisFim", context.localUtil.Format(AV18DatEmisFim, "99/99/9999"));
            }
            AV25IndBaixadas = cgiGet( radavIndbaixadas_Internalname);
            AssignAttri("", false, "AV25IndBaixadas", AV25IndBaixadas);
            // The raw text is range-checked (0 to 9999999) before the int cast. When the check
            // fails, an error is raised and the value is forced to 0, which E132D2 then treats as
            // "no number entered".
            if ( ( context.localUtil.CToN( cgiGet( edtavScrcodpenalidade_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrcodpenalidade_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRCODPENALIDADE");
               GX_FocusControl = edtavScrcodpenalidade_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV91ScrCodPenalidade = 0;
               AssignAttri("", false, "AV91ScrCodPenalidade", StringUtil.LTrimStr( (decimal)(AV91ScrCodPenalidade), 7, 0));
            }
            else
            {
               AV91ScrCodPenalidade = (int)(context.localUtil.CToN( cgiGet( edtavScrcodpenalidade_Internalname), ",", "."));
               AssignAttri("", false, "AV91ScrCodPenalidade", StringUtil.LTrimStr( (decimal)(AV91ScrCodPenalidade), 7, 0));
            }
            // Same pattern with a range of 0 to 999, matching the short field and its three-digit
            // display.
            if ( ( context.localUtil.CToN( cgiGet( edtavScrcodunidadedepositaria_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrcodunidadedepositaria_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRCODUNIDADEDEPOSITARIA");
               GX_FocusControl = edtavScrcodunidadedepositaria_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV71ScrCodUnidadeDepositaria = 0;
               AssignAttri("", false, "AV71ScrCodUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV71ScrCodUnidadeDepositaria), 3, 0));
            }
            else
            {
               AV71ScrCodUnidadeDepositaria = (short)(context.localUtil.CToN( cgiGet( edtavScrcodunidadedepositaria_Internalname), ",", "."));
               AssignAttri("", false, "AV71ScrCodUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV71ScrCodUnidadeDepositaria), 3, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavScrqtdlinhas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrqtdlinhas_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRQTDLINHAS");
               GX_FocusControl = edtavScrqtdlinhas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV65ScrQtdLinhas = 0;
               AssignAttri("", false, "AV65ScrQtdLinhas", StringUtil.LTrimStr( (decimal)(AV65ScrQtdLinhas), 3, 0));
            }
            else
            {
               AV65ScrQtdLinhas = (short)(context.localUtil.CToN( cgiGet( edtavScrqtdlinhas_Internalname), ",", "."));
               AssignAttri("", false, "AV65ScrQtdLinhas", StringUtil.LTrimStr( (decimal)(AV65ScrQtdLinhas), 3, 0));
            }
            // Text filters are upper-cased as they are read, so the GXH_ comparisons below see the
            // same case that is stored.
            AV38NomUsuario = StringUtil.Upper( cgiGet( edtavNomusuario_Internalname));
            AssignAttri("", false, "AV38NomUsuario", AV38NomUsuario);
            AV54UsbCod = StringUtil.Upper( cgiGet( edtavUsbcod_Internalname));
            AssignAttri("", false, "AV54UsbCod", AV54UsbCod);
            AV51TiuCod = StringUtil.Upper( cgiGet( edtavTiucod_Internalname));
            AssignAttri("", false, "AV51TiuCod", AV51TiuCod);
            AV76ScrIndIntegrados = cgiGet( radavScrindintegrados_Internalname);
            AssignAttri("", false, "AV76ScrIndIntegrados", AV76ScrIndIntegrados);
            // Any checkbox value other than "S" is stored as "N".
            AV75ScrIndIntegrarTodas = ((StringUtil.StrCmp(cgiGet( chkavScrindintegrartodas_Internalname), "S")==0) ? "S" : "N");
            AssignAttri("", false, "AV75ScrIndIntegrarTodas", AV75ScrIndIntegrarTodas);
            AV49SenhaDigitada = StringUtil.Upper( cgiGet( edtavSenhadigitada_Internalname));
            AssignAttri("", false, "AV49SenhaDigitada", AV49SenhaDigitada);
            cmbavIndopcaobaixa.Name = cmbavIndopcaobaixa_Internalname;
            cmbavIndopcaobaixa.CurrentValue = cgiGet( cmbavIndopcaobaixa_Internalname);
            AV30IndOpcaoBaixa = cgiGet( cmbavIndopcaobaixa_Internalname);
            AssignAttri("", false, "AV30IndOpcaoBaixa", AV30IndOpcaoBaixa);
            if ( ( context.localUtil.CToN( cgiGet( edtavCrbcoduniddepositaria_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCrbcoduniddepositaria_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCRBCODUNIDDEPOSITARIA");
               GX_FocusControl = edtavCrbcoduniddepositaria_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV5CrbCodUnidDepositaria = 0;
               AssignAttri("", false, "AV5CrbCodUnidDepositaria", StringUtil.LTrimStr( (decimal)(AV5CrbCodUnidDepositaria), 3, 0));
            }
            else
            {
               AV5CrbCodUnidDepositaria = (short)(context.localUtil.CToN( cgiGet( edtavCrbcoduniddepositaria_Internalname), ",", "."));
               AssignAttri("", false, "AV5CrbCodUnidDepositaria", StringUtil.LTrimStr( (decimal)(AV5CrbCodUnidDepositaria), 3, 0));
            }
            cmbavScrindabono.Name = cmbavScrindabono_Internalname;
            cmbavScrindabono.CurrentValue = cgiGet( cmbavScrindabono_Internalname);
            // The combo's posted text is converted to a bool with StrToBool.
            AV96ScrIndAbono = StringUtil.StrToBool( cgiGet( cmbavScrindabono_Internalname));
            AssignAttri("", false, "AV96ScrIndAbono", AV96ScrIndAbono);
            AV95ScrDscHistorico = cgiGet( edtavScrdschistorico_Internalname);
            AssignAttri("", false, "AV95ScrDscHistorico", AV95ScrDscHistorico);
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Each watched filter is compared with its GXH_ saved copy. Any difference resets the
            // offset to 0, so a changed filter is shown from its first page. Only these eight
            // fields are watched, so a change to ScrCodPenalidade, ScrQtdLinhas or
            // CrbCodUnidDepositaria keeps the current page.
            if ( context.localUtil.CToD( cgiGet( "GXH_vDATEMISINI"), 2) != AV19DatEmisIni )
            {
               SUBFILE1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToD( cgiGet( "GXH_vDATEMISFIM"), 2) != AV18DatEmisFim )
            {
               SUBFILE1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vINDBAIXADAS"), AV25IndBaixadas) != 0 )
            {
               SUBFILE1_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vSCRCODUNIDADEDEPOSITARIA"), ",", ".") != Convert.ToDecimal( AV71ScrCodUnidadeDepositaria) )
            {
               SUBFILE1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vNOMUSUARIO"), AV38NomUsuario) != 0 )
            {
               SUBFILE1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vUSBCOD"), AV54UsbCod) != 0 )
            {
               SUBFILE1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vTIUCOD"), AV51TiuCod) != 0 )
            {
               SUBFILE1_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vSCRINDINTEGRADOS"), AV76ScrIndIntegrados) != 0 )
            {
               SUBFILE1_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            // On a request that is not a POST, no posted values are read and only dynload_actions
            // runs.
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E202D2 ();
         // returnInSub lets the start routine cut the event short.
         if (returnInSub) return;
      }

      protected void E202D2( )
      {
         /* Start Routine */
         new validaacessoaodireito(context ).execute(  "DIR0004", out  AV58UsuCodCorr) ;
         AssignAttri("", false, "AV58UsuCodCorr", AV58UsuCodCorr);
         new pmip063(context ).execute( ref  AV58UsuCodCorr, out  AV59UsuCodUnidDepositaria) ;
         AssignAttri("", false, "AV58UsuCodCorr", AV58UsuCodCorr);
         GXt_char1 = "DIR0006";
         // pgsp029 runs twice with different codes, filling AV28IndLibAvan and then
         // AV74IndIntegraPenalidade. Each code sits in its own GXt_ buffer because it is passed by
         // ref.
         new pgsp029(context ).execute( ref  AV58UsuCodCorr, ref  GXt_char1, ref  AV28IndLibAvan) ;
         AssignAttri("", false, "AV58UsuCodCorr", AV58UsuCodCorr);
         AssignAttri("", false, "AV28IndLibAvan", AV28IndLibAvan);
         // AV28IndLibAvan also gets a signed-token hidden field, so a later post can be checked
         // against its hash.
         GxWebStd.gx_hidden_field( context, "gxhash_vINDLIBAVAN", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV28IndLibAvan, "")), context));
         GXt_char2 = "DIR0039";
         new pgsp029(context ).execute( ref  AV58UsuCodCorr, ref  GXt_char2, ref  AV74IndIntegraPenalidade) ;
         AssignAttri("", false, "AV58UsuCodCorr", AV58UsuCodCorr);
         AssignAttri("", false, "AV74IndIntegraPenalidade", AV74IndIntegraPenalidade);
         AV32IndOrigemUsb = "CO";
         // Both emission dates default to today, so the first listing covers a single day.
         AV18DatEmisFim = Gx_date;
         AssignAttri("", false, "AV18DatEmisFim", context.localUtil.Format(AV18DatEmisFim, "99/99/9999"));
         AV19DatEmisIni = Gx_date;
         AssignAttri("", false, "AV19DatEmisIni", context.localUtil.Format(AV19DatEmisIni, "99/99/9999"));
         AV20DatNula = DateTime.MinValue;
         AssignAttri("", false, "AV20DatNula", context.localUtil.Format(AV20DatNula, "99/99/99"));
         AV25IndBaixadas = "A";
         AssignAttri("", false, "AV25IndBaixadas", AV25IndBaixadas);
         // The filter's depositary unit starts as the user's unit returned by pmip063.
         AV5CrbCodUnidDepositaria = AV59UsuCodUnidDepositaria;
         AssignAttri("", false, "AV5CrbCodUnidDepositaria", StringUtil.LTrimStr( (decimal)(AV5CrbCodUnidDepositaria), 3, 0));
         AV65ScrQtdLinhas = 12;
         AssignAttri("", false, "AV65ScrQtdLinhas", StringUtil.LTrimStr( (decimal)(AV65ScrQtdLinhas), 3, 0));
         AV76ScrIndIntegrados = "A";
         AssignAttri("", false, "AV76ScrIndIntegrados", AV76ScrIndIntegrados);
         // GXt_char2 is reused as the out buffer for the finance-integration check, and the result
         // is copied into AV77IntegraComFinanceiro.
         GXt_char2 = AV77IntegraComFinanceiro;
         new verificarseexisteintegracaofinanceira(context ).execute( out  GXt_char2) ;
         AV77IntegraComFinanceiro = GXt_char2;
         AssignAttri("", false, "AV77IntegraComFinanceiro", AV77IntegraComFinanceiro);
         // The filter panel starts hidden, and AV92IndFiltrosExpandidos is set to false to match.
         divTabelacampos_Visible = 0;
         AssignProp("", false, divTabelacampos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTabelacampos_Visible), 5, 0), true);
         AV92IndFiltrosExpandidos = false;
         AssignAttri("", false, "AV92IndFiltrosExpandidos", AV92IndFiltrosExpandidos);
         // Both buttons get a browser confirm prompt as their click script.
         bttBtnintegrar_Jsonclick = "confirm('"+"Confirma a integração?"+"')";
         AssignProp("", false, bttBtnintegrar_Internalname, "Jsonclick", bttBtnintegrar_Jsonclick, true);
         bttBaixaremlote_Jsonclick = "confirm('"+"Confirma a baixa em lote?"+"')";
         AssignProp("", false, bttBaixaremlote_Internalname, "Jsonclick", bttBaixaremlote_Jsonclick, true);
      }

      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E132D2 ();
         // returnInSub lets the event routine cut the Enter processing short.
         if (returnInSub) return;
      }

      protected void E132D2( )
      {
         /* 'DoPenalidade' Routine */
         if ( AV91ScrCodPenalidade != 0 )
         {
            CallWebObject(formatLink("timt027.aspx") + "?" + UrlEncode("" +AV91ScrCodPenalidade));
            context.wjLocDisableFrm = 1;
         }
         else
         {
            GX_msglist.addItem("Informe o número da penalidade");
         }
      }

      /// <summary>
      /// Scans every posted row of grid 112 and builds a list of the checked rows' sequence
      /// numbers. Every checked row must belong to the same UsbCod; if they do, the list is sent to
      /// lorvevex016.
      /// </summary>
      protected void E142D2( )
      {
         /* 'DoIntegrar' Routine */
         AV50TemErro = "N";
         AV44RolMultas = "";
         AssignAttri("", false, "AV44RolMultas", AV44RolMultas);
         AV41PrimeiraVez = "S";
         // The loop bound is re-read from the posted row count, so a count of 0 skips the loop
         // entirely.
         nRC_GXsfl_112 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_112"), ",", "."));
         nGXsfl_112_fel_idx = 0;
         while ( nGXsfl_112_fel_idx < nRC_GXsfl_112 )
         {
            // The row index normally steps by one. On the last page it wraps to 1 once it would
            // exceed the rows per page; for example, with 12 rows per page, index 12 is followed
            // by 1.
            nGXsfl_112_fel_idx = ((subSubfile1_Islastpage==1)&&(nGXsfl_112_fel_idx+1>subSubfile1_fnc_Recordsperpage( )) ? 1 : nGXsfl_112_fel_idx+1);
            // The index is padded to four digits (7 becomes "0007") and used to build the posted
            // control names of that row.
            sGXsfl_112_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_112_fel_idx), 4, 0), 4, "0");
            SubsflControlProps_fel_1122( ) ;
            AV101Op = ((StringUtil.StrCmp(cgiGet( chkavOp_Internalname), "S")==0) ? "S" : "N");
            AV69ImgEditar = cgiGet( edtavImgeditar_Internalname);
            A77CrcNroSeq = (int)(context.localUtil.CToN( cgiGet( edtCrcNroSeq_Internalname), ",", "."));
            A79CrcDatEmis = context.localUtil.CToD( cgiGet( edtCrcDatEmis_Internalname), 2);
            A440CrcCodOper = cgiGet( edtCrcCodOper_Internalname);
            A448CrcValSald = context.localUtil.CToN( cgiGet( edtCrcValSald_Internalname), ",", ".");
            A888UsbNom = cgiGet( edtUsbNom_Internalname);
            A444CrcDesHist = cgiGet( edtCrcDesHist_Internalname);
            A447CrcValRece = context.localUtil.CToN( cgiGet( edtCrcValRece_Internalname), ",", ".");
            A78CrcDatBaix = context.localUtil.CToD( cgiGet( edtCrcDatBaix_Internalname), 2);
            A52UsbCod = StringUtil.Upper( cgiGet( edtUsbCod_Internalname));
            A441CrcCodUnid = (short)(context.localUtil.CToN( cgiGet( edtCrcCodUnid_Internalname), ",", "."));
            AV93GrdIndIntegrado = cgiGet( edtavGrdindintegrado_Internalname);
            ((GeneXus.WebControls.GXWebControl)cmbCrcTipRece).Name = cmbCrcTipRece_Internalname;
            ((GeneXus.WebControls.GXWebListControl)cmbCrcTipRece).CurrentValue = cgiGet( cmbCrcTipRece_Internalname);
            A81CrcTipRece = (short)(NumberUtil.Val( cgiGet( cmbCrcTipRece_Internalname), "."));
            AV63VerBaixas = cgiGet( edtavVerbaixas_Internalname);
            // Every row passes a security check. If it sets GxWebError, the routine returns at
            // once, without messages or navigation.
            CheckSecurityRow2D112( sGXsfl_112_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            if ( StringUtil.StrCmp(AV101Op, "S") == 0 )
            {
               // The first checked row fixes AV55UsbCodAnt as the reference owner for all later
               // checked rows.
               if ( StringUtil.StrCmp(AV41PrimeiraVez, "S") == 0 )
               {
                  AV41PrimeiraVez = "N";
                  AV55UsbCodAnt = A52UsbCod;
                  AssignAttri("", false, "AV55UsbCodAnt", AV55UsbCodAnt);
               }
               // A mismatch only flags the error. The loop keeps going and still appends that
               // row's number.
               if ( StringUtil.StrCmp(A52UsbCod, AV55UsbCodAnt) != 0 )
               {
                  AV50TemErro = "S";
                  Gx_msg = "Todas as penalidades marcadas devem ser do mesmo usuário";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
               // Each number is formatted to 7 digits, trimmed, and followed by "*", so sequences
               // 15 and 203 give "15*203*".
               AV44RolMultas = StringUtil.Trim( AV44RolMultas) + StringUtil.Trim( StringUtil.Str( (decimal)(A77CrcNroSeq), 7, 0)) + "*";
               AssignAttri("", false, "AV44RolMultas", AV44RolMultas);
            }
         }
         // When no row was iterated, the row index is reset to 1 and the regular row control names
         // are rebuilt.
         if ( nGXsfl_112_fel_idx == 0 )
         {
            nGXsfl_112_idx = 1;
            sGXsfl_112_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_112_idx), 4, 0), 4, "0");
            SubsflControlProps_1122( ) ;
         }
         nGXsfl_112_fel_idx = 1;
         // The call still runs when no row is checked. In that case the list is empty and
         // AV55UsbCodAnt keeps whatever value it already held.
         if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
         {
            // pmip046 can rewrite the user code by ref, so pmip063 runs again afterwards to
            // refresh the depositary unit for that code.
            new pmip046(context ).execute( ref  AV58UsuCodCorr) ;
            AssignAttri("", false, "AV58UsuCodCorr", AV58UsuCodCorr);
            new pmip063(context ).execute( ref  AV58UsuCodCorr, out  AV59UsuCodUnidDepositaria) ;
            AssignAttri("", false, "AV58UsuCodCorr", AV58UsuCodCorr);
            AV27IndEstaNaDevolucao = "N";
            AV48RolTombosReservados = "";
            AssignAttri("", false, "AV48RolTombosReservados", AV48RolTombosReservados);
            AV46RolSeqReservas = "";
            AssignAttri("", false, "AV46RolSeqReservas", AV46RolSeqReservas);
            AV43RolEmprestimos = "";
            AssignAttri("", false, "AV43RolEmprestimos", AV43RolEmprestimos);
            AV47RolTombos = "";
            AssignAttri("", false, "AV47RolTombos", AV47RolTombos);
            AV45RolMultasBaixa = "";
            AssignAttri("", false, "AV45RolMultasBaixa", AV45RolMultasBaixa);
            AV60ValDeducao = 0;
            AV61ValPago = 0;
            AV62ValReceb = 0;
            // Sends 14 comma-separated, URL-encoded values. The other lists are sent empty, the
            // three amounts are sent as zero in 10.2 format, and the last value is the literal
            // "S".
            CallWebObject(formatLink("lorvevex016.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV44RolMultas)) + "," + UrlEncode(StringUtil.RTrim(AV48RolTombosReservados)) + "," + UrlEncode(StringUtil.RTrim(AV46RolSeqReservas)) + "," + UrlEncode(StringUtil.RTrim(AV43RolEmprestimos)) + "," + UrlEncode(StringUtil.RTrim(AV47RolTombos)) + "," + UrlEncode(StringUtil.RTrim(AV45RolMultasBaixa)) + "," + UrlEncode(StringUtil.Str(AV62ValReceb, 10, 2)) + "," + UrlEncode(StringUtil.Str(AV61ValPago, 10, 2)) + "," + UrlEncode(StringUtil.Str(AV60ValDeducao, 10, 2)) + "," + UrlEncode(StringUtil.RTrim(AV55UsbCodAnt)) + "," + UrlEncode(StringUtil.RTrim(AV58UsuCodCorr)) + "," + UrlEncode("" +AV59UsuCodUnidDepositaria) + "," + UrlEncode(StringUtil.RTrim(AV27IndEstaNaDevolucao)) + "," + UrlEncode(StringUtil.RTrim("S")));
            context.wjLocDisableFrm = 2;
         }
         else
         {
            // On a user mismatch, only Gx_msg is shown and no navigation happens.
            GX_msglist.addItem(Gx_msg);
         }
      }

   }

}
