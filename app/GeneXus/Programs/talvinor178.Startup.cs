/*
 * Handles the startup of a web panel whose grid 125 shows up to 15 rows per page, and holds that
 * grid's paging helpers. STRUP1G0 first runs before_start_formulas, which disables the read-only
 * fields and sets the prompt popup links. It then calls E171G2 with context.wbGlbDoneStart
 * cleared. On a POST it reads the header fields and the single posted grid row back from the
 * request, range-checking numbers and validating dates. It then compares hashes of the read-only
 * values against a key taken from the session cookie, and answers 403 on a mismatch. The paging
 * helpers share GRID1_nFirstRecordOnPage, GRID1_nEOF and subGrid1_Islastpage, and move the offset
 * in steps of subGrid1_fnc_Recordsperpage.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Services;
using GeneXus.Reorg;
using GeneXus.Db;
using GeneXus.Printer;
using GeneXus.XML;
using GeneXus.Resources;
using GeneXus.WebControls;
using GeneXus.XMLRead;
using GeneXus.WebServices;
using GeneXus.XMLWrite;
using GeneXus.JSON;
namespace GeneXus.Programs {
   public partial class talvinor178 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the set of protected values for one grid row from the fields STRUP1G0 just read,
      /// formatting each one as text. It checks that set against the hash posted under "hsh_125_"
      /// plus the row index. On a mismatch it logs the values, sets GxWebError to 1 and writes a
      /// 403 response; it does not stop processing itself, so the caller must test GxWebError
      /// afterwards.
      /// </summary>
      protected void CheckSecurityRow1G125( string sGXChecksfl_idx )
      {
         // The key comes from decrypting the GX_SESSION_ID cookie with the server key, so a hash
         // only verifies within the session whose cookie key produced it.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt is the row index spliced between fixed text, so row "0003" salts with
         // "hsh_125_0003TalviNor178". It must match the salt used when the row was rendered.
         forbiddenHiddens.Add("hshsalt", "hsh_125_"+sGXChecksfl_idx+"TalviNor178");
         // Text values are formatted with an empty picture and right-trimmed, so trailing blanks
         // do not change the string being hashed. The string checked is
         // forbiddenHiddens.ToString(), so adding, removing or reformatting an entry changes what
         // must match the posted hash.
         forbiddenHiddens.Add("GrdNroVolume", StringUtil.RTrim( context.localUtil.Format( AV42GrdNroVolume, "")));
         forbiddenHiddens.Add("GrdNroTomo", StringUtil.RTrim( context.localUtil.Format( AV41GrdNroTomo, "")));
         forbiddenHiddens.Add("GrdDscExtensao", StringUtil.RTrim( context.localUtil.Format( AV28GrdDscExtensao, "")));
         forbiddenHiddens.Add("GrdNomTipoSuporte", StringUtil.RTrim( context.localUtil.Format( AV125GrdNomTipoSuporte, "")));
         // The number uses the nine-position picture "ZZZZZZZZ9", the same width as the 0 to
         // 999999999 range checked when the value is read, and it is not trimmed.
         forbiddenHiddens.Add("GrdNroTombo", context.localUtil.Format( (decimal)(AV40GrdNroTombo), "ZZZZZZZZ9"));
         // Dates use the "99/99/9999" picture; a date that failed to parse was already replaced by
         // DateTime.MinValue before this point, and that value is what gets formatted.
         forbiddenHiddens.Add("GrdDatCadastramento", context.localUtil.Format(AV25GrdDatCadastramento, "99/99/9999"));
         forbiddenHiddens.Add("GrdDatAquisicao", context.localUtil.Format(AV23GrdDatAquisicao, "99/99/9999"));
         forbiddenHiddens.Add("GrdDscCategoriaEmprestimo", StringUtil.RTrim( context.localUtil.Format( AV27GrdDscCategoriaEmprestimo, "")));
         forbiddenHiddens.Add("GrdDatBaixa", context.localUtil.Format(AV24GrdDatBaixa, "99/99/9999"));
         forbiddenHiddens.Add("GrdDscMotivoBaixa", StringUtil.RTrim( context.localUtil.Format( AV29GrdDscMotivoBaixa, "")));
         forbiddenHiddens.Add("GrdDscSituacaoTombo", StringUtil.RTrim( context.localUtil.Format( AV31GrdDscSituacaoTombo, "")));
         forbiddenHiddens.Add("GrdIndPodeAcessar", StringUtil.RTrim( context.localUtil.Format( AV35GrdIndPodeAcessar, "")));
         hsh = cgiGet( "hsh_125_"+sGXChecksfl_idx);
         // CheckEncryptedHash returns false when the posted hash does not match the string built
         // above with this key; only then is the request rejected.
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            // The JSON form of the compared values is logged, which shows which row fields took
            // part in the failed check.
            GXUtil.WriteLogError("talvinor178:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            // GxWebError set to 1 is the signal STRUP1G0 tests right after this call to stop
            // handling the request.
            GxWebError = 1;
            // The status description and code are both set to 403 before the short HTML error body
            // is written.
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// Always returns -1, so callers get no total page count from this helper.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         return -1 ;
      }

      /// <summary>
      /// When subGrid1_Recordcount is 0, it reports one past the current offset, so an offset of 30
      /// gives 31. Otherwise it returns the stored count.
      /// </summary>
      protected int subGrid1_fnc_Recordcount( )
      {
         return (int)(subGrid1_Recordcount==0 ? GRID1_nFirstRecordOnPage+1 : subGrid1_Recordcount)  ;
      }

      /// <summary>
      /// Fixed page size of 15; every paging helper here derives offsets and page numbers from this
      /// value.
      /// </summary>
      protected int subGrid1_fnc_Recordsperpage( )
      {
         return 15 ;
      }

      protected int subGrid1_fnc_Currentpage( )
      {
         // On the last page, the page is the record count divided by 15 in decimal, plus 1 when
         // there is a remainder, and the cast truncates. For example, 31 records give 2.07 + 1,
         // which becomes 3; 30 records give 2 + 0, which is 2. Otherwise the page is the whole
         // part of offset / 15 plus 1, so an offset of 30 gives page 3.
         return (int)(subGrid1_Islastpage==1 ? ((decimal)(subGrid1_fnc_Recordcount())/ (decimal)(subGrid1_fnc_Recordsperpage()))+(decimal)((subGrid1_fnc_Recordcount()%subGrid1_fnc_Recordsperpage()==0 ? 0 : 1)) : (decimal)(NumberUtil.Int( (long)(GRID1_nFirstRecordOnPage/ (decimal)(subGrid1_fnc_Recordsperpage())))+1))  ;
      }

      /// <summary>
      /// Resets the offset to the first row and reports success with 0.
      /// </summary>
      protected short subgrid1_firstpage( )
      {
         GRID1_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Moves the offset forward one page only while GRID1_nEOF is 0, so an offset of 15 becomes
      /// 30.
      /// </summary>
      protected short subgrid1_nextpage( )
      {
         if ( GRID1_nEOF == 0 )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( ));
         }
         // Returns 2 when the end was already reached, in which case the offset was left
         // unchanged.
         return (short)(GRID1_nEOF==0 ? 0 : 2) ;
      }

      protected short subgrid1_previouspage( )
      {
         // Steps back only when a full page lies before the offset, so an offset of 15 becomes 0.
         // An offset of 10 stays 10 and returns 2 instead of being clamped to 0.
         if ( GRID1_nFirstRecordOnPage >= subGrid1_fnc_Recordsperpage( ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      protected short subgrid1_lastpage( )
      {
         // Only sets the last-page flag and leaves the offset alone; subGrid1_fnc_Currentpage then
         // derives the page number from the record count.
         subGrid1_Islastpage = 1;
         return (short)(0) ;
      }

      protected int subgrid1_gotopage( int nPageNo )
      {
         // Page numbers start at 1: page 3 gives an offset of 15 * 2 = 30, and 0 or a negative
         // page gives offset 0. No upper bound is checked, and the result is always 0.
         if ( nPageNo > 0 )
         {
            GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      protected void before_start_formulas( )
      {
         // Sets Gx_date to today and clears the error code before any field defaults are applied.
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
         // The two header fields are disabled through AssignProp as well, which sends the new
         // Enabled value ("0") to the client.
         edtavUsrdscfuncao_Enabled = 0;
         AssignProp("", false, edtavUsrdscfuncao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrdscfuncao_Enabled), 5, 0), true);
         edtavUsrnroitem_Enabled = 0;
         AssignProp("", false, edtavUsrnroitem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrnroitem_Enabled), 5, 0), true);
         // The grid row editors are disabled by setting the field only; unlike the two header
         // fields above, nothing is sent with AssignProp here.
         edtavGrdcodunidadedepositaria_Enabled = 0;
         edtavGrdnroexemplar_Enabled = 0;
         edtavGrdnrovolume_Enabled = 0;
         edtavGrdnrotomo_Enabled = 0;
         edtavGrddscextensao_Enabled = 0;
         edtavGrdnomtiposuporte_Enabled = 0;
         edtavGrdnomlocalizacao_Enabled = 0;
         edtavGrdnroitem_Enabled = 0;
         edtavGrdnrotombo_Enabled = 0;
         edtavGrddatcadastramento_Enabled = 0;
         edtavGrddataquisicao_Enabled = 0;
         edtavGrdtipaquisicao_Enabled = 0;
         edtavGrddsccategoriaemprestimo_Enabled = 0;
         edtavGrdvalunitario_Enabled = 0;
         edtavGrddscsituacao_Enabled = 0;
         edtavGrddatbaixa_Enabled = 0;
         edtavGrddscmotivobaixa_Enabled = 0;
         edtavGrddscsituacaotombo_Enabled = 0;
         edtavGrdindpodeacessar_Enabled = 0;
         // Each prompt link opens a lookup popup whose IOType 'out' control receives the value the
         // user picks.
         imgprompt_Usrcodunidadedepositaria_Link = "javascript:gx.popup.openPrompt('hzundep.aspx',[{Ctrl:gx.dom.el('vUSRCODUNIDADEDEPOSITARIA'), id:'vUSRCODUNIDADEDEPOSITARIA',IOType:'out'}],null,'', false,false);";
         imgprompt_Usrcodtipaquisicao_Link = "javascript:gx.popup.openPrompt('hztpaqui.aspx',[{Ctrl:gx.dom.el('vUSRCODTIPAQUISICAO'), id:'vUSRCODTIPAQUISICAO',IOType:'out'}],null,'', false,false);";
         // This lookup also passes the current vUSRCODUNIDADEDEPOSITARIA value in with IOType
         // 'in', alongside the vUSRCODLOCALIZACAO output.
         imgprompt_Usrcodlocalizacao_Link = "javascript:gx.popup.openPrompt('hzlocal.aspx',[{Ctrl:gx.dom.el('vUSRCODUNIDADEDEPOSITARIA'), id:'vUSRCODUNIDADEDEPOSITARIA',IOType:'in'},{Ctrl:gx.dom.el('vUSRCODLOCALIZACAO'), id:'vUSRCODLOCALIZACAO',IOType:'out'}],null,'', false,false);";
         imgprompt_Usrcodcategoriaemprestimo_Link = "javascript:gx.popup.openPrompt('hzcatemp.aspx',[{Ctrl:gx.dom.el('vUSRCODCATEGORIAEMPRESTIMO'), id:'vUSRCODCATEGORIAEMPRESTIMO',IOType:'out'}],null,'', false,false);";
      }

      /// <summary>
      /// Runs the startup sequence: default formulas, then the E171G2 call. On a POST it then reads
      /// the header values and at most one grid row, verifies the row hash and the header hash, and
      /// stops early if the row check fails. Any other request method goes to dynload_actions
      /// instead.
      /// </summary>
      protected void STRUP1G0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // context.wbGlbDoneStart is 0 only while E171G2 runs and is set to 1 right after it
         // returns.
         context.wbGlbDoneStart = 0;
         E171G2 ();
         context.wbGlbDoneStart = 1;
         // Posted values are read only for POST requests.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // These hidden values are parsed with CToN and cast to their types without any range
            // check, unlike the visible fields below.
            nRC_GXsfl_125 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_125"), ",", "."));
            AV5DoeNroSequencia = (short)(context.localUtil.CToN( cgiGet( "vDOENROSEQUENCIA"), ",", "."));
            AV81UndCod = (short)(context.localUtil.CToN( cgiGet( "vUNDCOD"), ",", "."));
            AV14DocNro = (int)(context.localUtil.CToN( cgiGet( "vDOCNRO"), ",", "."));
            Gx_msg = cgiGet( "vMSG");
            AV77TidIndNroTombo = cgiGet( "vTIDINDNROTOMBO");
            AV75TemErro = cgiGet( "vTEMERRO");
            GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
            GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
            AV89UsrDscFuncao = cgiGet( edtavUsrdscfuncao_Internalname);
            AssignAttri("", false, "AV89UsrDscFuncao", AV89UsrDscFuncao);
            // Range-check pattern used for each numeric input. CToN is called twice, and a value
            // outside 0 to 999 adds a GXM_badnum message bound to the control, moves focus to it,
            // sets wbErr and stores 0. For example, "1200" yields the message and 0, while "12" is
            // stored as 12.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavUsrcodunidadedepositaria_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavUsrcodunidadedepositaria_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vUSRCODUNIDADEDEPOSITARIA");
               GX_FocusControl = edtavUsrcodunidadedepositaria_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV87UsrCodUnidadeDepositaria = 0;
               // AssignAttri sends the stored value back to the client as text, trimmed to at most
               // three digits.
               AssignAttri("", false, "AV87UsrCodUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV87UsrCodUnidadeDepositaria), 3, 0));
            }
            else
            {
               AV87UsrCodUnidadeDepositaria = (short)(context.localUtil.CToN( cgiGet( edtavUsrcodunidadedepositaria_Internalname), ",", "."));
               AssignAttri("", false, "AV87UsrCodUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV87UsrCodUnidadeDepositaria), 3, 0));
            }
            // The upper limit of 9999 keeps the value within the short it is cast to.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavUsrnroexemplar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavUsrnroexemplar_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vUSRNROEXEMPLAR");
               GX_FocusControl = edtavUsrnroexemplar_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV90UsrNroExemplar = 0;
               AssignAttri("", false, "AV90UsrNroExemplar", StringUtil.LTrimStr( (decimal)(AV90UsrNroExemplar), 4, 0));
            }
            else
            {
               AV90UsrNroExemplar = (short)(context.localUtil.CToN( cgiGet( edtavUsrnroexemplar_Internalname), ",", "."));
               AssignAttri("", false, "AV90UsrNroExemplar", StringUtil.LTrimStr( (decimal)(AV90UsrNroExemplar), 4, 0));
            }
            // Free-text fields are taken exactly as posted, with no validation.
            AV94UsrNroVolume = cgiGet( edtavUsrnrovolume_Internalname);
            AssignAttri("", false, "AV94UsrNroVolume", AV94UsrNroVolume);
            AV93UsrNroTomo = cgiGet( edtavUsrnrotomo_Internalname);
            AssignAttri("", false, "AV93UsrNroTomo", AV93UsrNroTomo);
            AV96UsrValExtensao = cgiGet( edtavUsrvalextensao_Internalname);
            AssignAttri("", false, "AV96UsrValExtensao", AV96UsrValExtensao);
            // Upper limit 999999999, cast to int.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavUsrnrotombo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavUsrnrotombo_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vUSRNROTOMBO");
               GX_FocusControl = edtavUsrnrotombo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV92UsrNroTombo = 0;
               AssignAttri("", false, "AV92UsrNroTombo", StringUtil.LTrimStr( (decimal)(AV92UsrNroTombo), 9, 0));
            }
            else
            {
               AV92UsrNroTombo = (int)(context.localUtil.CToN( cgiGet( edtavUsrnrotombo_Internalname), ",", "."));
               AssignAttri("", false, "AV92UsrNroTombo", StringUtil.LTrimStr( (decimal)(AV92UsrNroTombo), 9, 0));
            }
            // VCDate returns 0 when the posted text is not a valid date in format 2. The field
            // then gets DateTime.MinValue, which is still formatted with "99/99/9999" and sent
            // back.
            if ( context.localUtil.VCDate( cgiGet( edtavUsrdataquisicao_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Usr Dat Aquisicao"}), 1, "vUSRDATAQUISICAO");
               GX_FocusControl = edtavUsrdataquisicao_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV88UsrDatAquisicao = DateTime.MinValue;
               AssignAttri("", false, "AV88UsrDatAquisicao", context.localUtil.Format(AV88UsrDatAquisicao, "99/99/9999"));
            }
            else
            {
               AV88UsrDatAquisicao = context.localUtil.CToD( cgiGet( edtavUsrdataquisicao_Internalname), 2);
               AssignAttri("", false, "AV88UsrDatAquisicao", context.localUtil.Format(AV88UsrDatAquisicao, "99/99/9999"));
            }
            // The posted code is upper-cased before it is stored.
            AV86UsrCodTipAquisicao = StringUtil.Upper( cgiGet( edtavUsrcodtipaquisicao_Internalname));
            AssignAttri("", false, "AV86UsrCodTipAquisicao", AV86UsrCodTipAquisicao);
            if ( ( ( context.localUtil.CToN( cgiGet( edtavUsrcodlocalizacao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavUsrcodlocalizacao_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vUSRCODLOCALIZACAO");
               GX_FocusControl = edtavUsrcodlocalizacao_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV84UsrCodLocalizacao = 0;
               AssignAttri("", false, "AV84UsrCodLocalizacao", StringUtil.LTrimStr( (decimal)(AV84UsrCodLocalizacao), 3, 0));
            }
            else
            {
               AV84UsrCodLocalizacao = (short)(context.localUtil.CToN( cgiGet( edtavUsrcodlocalizacao_Internalname), ",", "."));
               AssignAttri("", false, "AV84UsrCodLocalizacao", StringUtil.LTrimStr( (decimal)(AV84UsrCodLocalizacao), 3, 0));
            }
            if ( ( ( context.localUtil.CToN( cgiGet( edtavUsrcodcategoriaemprestimo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavUsrcodcategoriaemprestimo_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vUSRCODCATEGORIAEMPRESTIMO");
               GX_FocusControl = edtavUsrcodcategoriaemprestimo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV83UsrCodCategoriaEmprestimo = 0;
               AssignAttri("", false, "AV83UsrCodCategoriaEmprestimo", StringUtil.LTrimStr( (decimal)(AV83UsrCodCategoriaEmprestimo), 3, 0));
            }
            else
            {
               AV83UsrCodCategoriaEmprestimo = (short)(context.localUtil.CToN( cgiGet( edtavUsrcodcategoriaemprestimo_Internalname), ",", "."));
               AssignAttri("", false, "AV83UsrCodCategoriaEmprestimo", StringUtil.LTrimStr( (decimal)(AV83UsrCodCategoriaEmprestimo), 3, 0));
            }
            // Only an exact "S" from the checkbox yields "S"; anything else, including an absent
            // value, yields "N".
            AV53IndAssumeTomboLivre = StringUtil.StrCmp( cgiGet( chkavIndassumetombolivre_Internalname), "S") == 0 ? "S" : "N";
            AssignAttri("", false, "AV53IndAssumeTomboLivre", AV53IndAssumeTomboLivre);
            // Upper limit 999999, cast to int.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavUsrnroitem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavUsrnroitem_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vUSRNROITEM");
               GX_FocusControl = edtavUsrnroitem_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV91UsrNroItem = 0;
               AssignAttri("", false, "AV91UsrNroItem", StringUtil.LTrimStr( (decimal)(AV91UsrNroItem), 6, 0));
            }
            else
            {
               AV91UsrNroItem = (int)(context.localUtil.CToN( cgiGet( edtavUsrnroitem_Internalname), ",", "."));
               AssignAttri("", false, "AV91UsrNroItem", StringUtil.LTrimStr( (decimal)(AV91UsrNroItem), 6, 0));
            }
            // The posted row number is padded to four digits, so 7 becomes "0007". That text is
            // the row index used in the grid's control names and in the row hash salt.
            nGXsfl_125_idx = (int)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), ",", "."));
            sGXsfl_125_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_125_idx), 4, 0), 4, "0");
            // Called after the row index is set and before any grid control is read through its
            // internal name.
            SubsflControlProps_1252( ) ;
            // A row number of 0 means no grid row was posted, so row reading and the row hash
            // check are skipped.
            if ( nGXsfl_125_idx > 0 )
            {
               AV49ImgEditar = cgiGet( edtavImgeditar_Internalname);
               AV50ImgExcluir = cgiGet( edtavImgexcluir_Internalname);
               AV51ImgReplicar = cgiGet( edtavImgreplicar_Internalname);
               // Grid values use the same range checks as the header fields, but the results are
               // not pushed back with AssignAttri.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavGrdcodunidadedepositaria_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGrdcodunidadedepositaria_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDCODUNIDADEDEPOSITARIA");
                  GX_FocusControl = edtavGrdcodunidadedepositaria_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV22GrdCodUnidadeDepositaria = 0;
               }
               else
               {
                  AV22GrdCodUnidadeDepositaria = (short)(context.localUtil.CToN( cgiGet( edtavGrdcodunidadedepositaria_Internalname), ",", "."));
               }
               if ( ( ( context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROEXEMPLAR");
                  GX_FocusControl = edtavGrdnroexemplar_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV38GrdNroExemplar = 0;
               }
               else
               {
                  AV38GrdNroExemplar = (short)(context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", "."));
               }
               AV42GrdNroVolume = cgiGet( edtavGrdnrovolume_Internalname);
               AV41GrdNroTomo = cgiGet( edtavGrdnrotomo_Internalname);
               AV28GrdDscExtensao = cgiGet( edtavGrddscextensao_Internalname);
               AV125GrdNomTipoSuporte = cgiGet( edtavGrdnomtiposuporte_Internalname);
               AV37GrdNomLocalizacao = cgiGet( edtavGrdnomlocalizacao_Internalname);
               if ( ( ( context.localUtil.CToN( cgiGet( edtavGrdnroitem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGrdnroitem_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROITEM");
                  GX_FocusControl = edtavGrdnroitem_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV39GrdNroItem = 0;
               }
               else
               {
                  AV39GrdNroItem = (int)(context.localUtil.CToN( cgiGet( edtavGrdnroitem_Internalname), ",", "."));
               }
               if ( ( ( context.localUtil.CToN( cgiGet( edtavGrdnrotombo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGrdnrotombo_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDNROTOMBO");
                  GX_FocusControl = edtavGrdnrotombo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV40GrdNroTombo = 0;
               }
               else
               {
                  AV40GrdNroTombo = (int)(context.localUtil.CToN( cgiGet( edtavGrdnrotombo_Internalname), ",", "."));
               }
               if ( context.localUtil.VCDate( cgiGet( edtavGrddatcadastramento_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grd Dat Cadastramento"}), 1, "vGRDDATCADASTRAMENTO");
                  GX_FocusControl = edtavGrddatcadastramento_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV25GrdDatCadastramento = DateTime.MinValue;
               }
               else
               {
                  AV25GrdDatCadastramento = context.localUtil.CToD( cgiGet( edtavGrddatcadastramento_Internalname), 2);
               }
               if ( context.localUtil.VCDate( cgiGet( edtavGrddataquisicao_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grd Dat Aquisicao"}), 1, "vGRDDATAQUISICAO");
                  GX_FocusControl = edtavGrddataquisicao_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV23GrdDatAquisicao = DateTime.MinValue;
               }
               else
               {
                  AV23GrdDatAquisicao = context.localUtil.CToD( cgiGet( edtavGrddataquisicao_Internalname), 2);
               }
               AV43GrdTipAquisicao = cgiGet( edtavGrdtipaquisicao_Internalname);
               AV27GrdDscCategoriaEmprestimo = cgiGet( edtavGrddsccategoriaemprestimo_Internalname);
               // Unit value range is 0 to 99999999.99, and it is kept as a decimal with no integer
               // cast.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".") > 99999999.99m ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDVALUNITARIO");
                  GX_FocusControl = edtavGrdvalunitario_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV124GrdValUnitario = 0;
               }
               else
               {
                  AV124GrdValUnitario = context.localUtil.CToN( cgiGet( edtavGrdvalunitario_Internalname), ",", ".");
               }
               AV30GrdDscSituacao = cgiGet( edtavGrddscsituacao_Internalname);
               if ( context.localUtil.VCDate( cgiGet( edtavGrddatbaixa_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grd Dat Baixa"}), 1, "vGRDDATBAIXA");
                  GX_FocusControl = edtavGrddatbaixa_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV24GrdDatBaixa = DateTime.MinValue;
               }
               else
               {
                  AV24GrdDatBaixa = context.localUtil.CToD( cgiGet( edtavGrddatbaixa_Internalname), 2);
               }
               AV29GrdDscMotivoBaixa = cgiGet( edtavGrddscmotivobaixa_Internalname);
               AV31GrdDscSituacaoTombo = cgiGet( edtavGrddscsituacaotombo_Internalname);
               AV34GrdImgLinkExemplar = cgiGet( edtavGrdimglinkexemplar_Internalname);
               AV32GrdImgLinkAcademico = cgiGet( edtavGrdimglinkacademico_Internalname);
               AV33GrdImgLinkCentroCusto = cgiGet( edtavGrdimglinkcentrocusto_Internalname);
               AV35GrdIndPodeAcessar = cgiGet( edtavGrdindpodeacessar_Internalname);
               // The row hash is checked only after every row value has been read, because
               // CheckSecurityRow1G125 formats those fields to build the string it compares.
               CheckSecurityRow1G125( sGXsfl_125_idx) ;
               // A failed row check ends the method here, so the header hash below is never
               // evaluated and the 403 response already written stands.
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            // The header hash uses a fixed salt with no row index, and covers only the disabled
            // UsrDscFuncao field, which is read again here before formatting.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshTalviNor178");
            AV89UsrDscFuncao = cgiGet( edtavUsrdscfuncao_Internalname);
            AssignAttri("", false, "AV89UsrDscFuncao", AV89UsrDscFuncao);
            forbiddenHiddens.Add("UsrDscFuncao", StringUtil.RTrim( context.localUtil.Format( AV89UsrDscFuncao, "")));
            hsh = cgiGet( "hsh");
            // A mismatch produces the same logged 403 response as the row check; the method ends
            // right after it.
            if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
            {
               GXUtil.WriteLogError("talvinor178:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
            }
         }
         else
         {
            // Non-POST requests skip all reading and verification and go to dynload_actions.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the E171G2 call on its own, without the default formulas or the request reading done
      /// in STRUP1G0.
      /// </summary>
      protected void GXStart( )
      {
         E171G2 ();
         if (returnInSub) return;
      }

   }

}
