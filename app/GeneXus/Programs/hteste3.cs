/*
 * Takes a page postback and turns it into server-side state. It reads two grids' posted rows and
 * several screen fields into variables, checks numeric ranges and dates, and runs event routines
 * that call procedures and post messages. STRUPNT0 runs first: it stamps the time and runs the
 * Start event. On a POST it then restores the two hidden collections, writes each posted grid row
 * back into the matching collection item, and parses the scalar fields, setting wbErr and the
 * focus control when one is invalid. RFNT2 and RFNT3 refresh Grid2 (suffix 69) and Grid1 (suffix
 * 91) by configuring each container and raising its Load event. E12NT2 depends on the unit number
 * that STRUPNT0 parses.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class hteste3 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the request into page variables before any user event sees them; rows are handled in
      /// grid order (69 then 91), then the filter fields, and the method stops early if a row
      /// security check sets GxWebError.
      /// </summary>
      protected void STRUPNT0( )
      {
         // Gx_time must be captured before Start runs, because E16NT2 puts it into its message;
         // Gx_err is also reset to 0 here.
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 only while the Start event is executing and becomes 1 once it
         // returns.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E16NT2 ();
         context.wbGlbDoneStart = 1;
         // Only a POST carries the hidden collections, row counts and field values read below; any
         // other request method goes to dynload_actions instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The hidden collections are restored first because the row loops below update their
            // items by position; if an item is not there, the posted row values for it are not
            // kept.
            ajax_req_read_hidden_sdt(cgiGet( "Sdtrolsessaoacervo"), AV34SDTRolSessaoAcervo);
            ajax_req_read_hidden_sdt(cgiGet( "Sdtelementosinferioresrepositorioinstitucional"), AV85SdtElementosInferioresRepositorioInstitucional);
            // The posted row counts bound the two loops below; each text value is parsed with CToN
            // and truncated to int.
            nRC_GXsfl_69 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_69"), ",", "."));
            nRC_GXsfl_91 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_91"), ",", "."));
            AV48ValTextoLongo = cgiGet( "vVALTEXTOLONGO");
            Valtextolongo_Enabled = StringUtil.StrToBool( cgiGet( "VALTEXTOLONGO_Enabled"));
            nRC_GXsfl_69 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_69"), ",", "."));
            // The index starts at 0 and is advanced at the top of each pass, so the first row
            // handled is 1 and the last is nRC_GXsfl_69.
            nGXsfl_69_fel_idx = 0;
            while ( nGXsfl_69_fel_idx < nRC_GXsfl_69 )
            {
               nGXsfl_69_fel_idx = ((subGrid2_Islastpage==1)&&(nGXsfl_69_fel_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_69_fel_idx+1);
               // The row number is left-padded to four digits, e.g. 3 becomes "0003", and
               // SubsflControlProps_fel_692 uses that suffix to point the row control internal
               // names at that row's posted fields.
               sGXsfl_69_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_692( ) ;
               AV95GXV1 = (int)(nGXsfl_69_fel_idx);
               // Only rows 1..Count write into the collection; e.g. with 2 items and 3 posted
               // rows, row 3's values are dropped but the row still goes through the security
               // check.
               if ( ( AV85SdtElementosInferioresRepositorioInstitucional.Count >= AV95GXV1 ) && ( AV95GXV1 > 0 ) )
               {
                  // The item being filled is made the collection's current item before its fields
                  // are assigned.
                  AV85SdtElementosInferioresRepositorioInstitucional.CurrentItem = ((SdtSdtElementosRepositorioInstitucional)AV85SdtElementosInferioresRepositorioInstitucional.Item(AV95GXV1));
                  ((SdtSdtElementosRepositorioInstitucional)AV85SdtElementosInferioresRepositorioInstitucional.Item(AV95GXV1)).gxTpr_Numero = (int)(context.localUtil.CToN( cgiGet( edtavCtlnumero_Internalname), ",", "."));
                  ((SdtSdtElementosRepositorioInstitucional)AV85SdtElementosInferioresRepositorioInstitucional.Item(AV95GXV1)).gxTpr_Nome = cgiGet( edtavCtlnome_Internalname);
                  // The combo's name and current value are set from the posted value before Tipo
                  // is copied, so the control and the item agree.
                  cmbavCtltipo.Name = cmbavCtltipo_Internalname;
                  cmbavCtltipo.CurrentValue = cgiGet( cmbavCtltipo_Internalname);
                  ((SdtSdtElementosRepositorioInstitucional)AV85SdtElementosInferioresRepositorioInstitucional.Item(AV95GXV1)).gxTpr_Tipo = cgiGet( cmbavCtltipo_Internalname);
                  ((SdtSdtElementosRepositorioInstitucional)AV85SdtElementosInferioresRepositorioInstitucional.Item(AV95GXV1)).gxTpr_Descricaogeral = cgiGet( edtavCtldescricaogeral_Internalname);
                  ((SdtSdtElementosRepositorioInstitucional)AV85SdtElementosInferioresRepositorioInstitucional.Item(AV95GXV1)).gxTpr_Numeropai = (int)(context.localUtil.CToN( cgiGet( edtavCtlnumeropai_Internalname), ",", "."));
                  ((SdtSdtElementosRepositorioInstitucional)AV85SdtElementosInferioresRepositorioInstitucional.Item(AV95GXV1)).gxTpr_Qtddocumentos = (int)(context.localUtil.CToN( cgiGet( edtavCtlqtddocumentos_Internalname), ",", "."));
                  ((SdtSdtElementosRepositorioInstitucional)AV85SdtElementosInferioresRepositorioInstitucional.Item(AV95GXV1)).gxTpr_Dsctipelemento = cgiGet( edtavCtldsctipelemento_Internalname);
                  ((SdtSdtElementosRepositorioInstitucional)AV85SdtElementosInferioresRepositorioInstitucional.Item(AV95GXV1)).gxTpr_Numeronivel = (short)(context.localUtil.CToN( cgiGet( edtavCtlnumeronivel_Internalname), ",", "."));
               }
               // Each row runs a security check; a nonzero GxWebError ends the whole method at
               // once, leaving later rows, the other grid and the scalar fields unread.
               CheckSecurityRowNT69( sGXsfl_69_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            // The index is still 0 only when no rows were posted; the row controls are then
            // pointed at row 1 so later code that uses the row internal names still finds a row.
            if ( nGXsfl_69_fel_idx == 0 )
            {
               nGXsfl_69_idx = 1;
               sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
               SubsflControlProps_692( ) ;
            }
            // After the loop the index is set back to 1.
            nGXsfl_69_fel_idx = 1;
            nRC_GXsfl_91 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_91"), ",", "."));
            nGXsfl_91_fel_idx = 0;
            // Same row-by-row copy as above, for Grid1 into the acervo collection; the item index
            // again equals the row number.
            while ( nGXsfl_91_fel_idx < nRC_GXsfl_91 )
            {
               nGXsfl_91_fel_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_91_fel_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_91_fel_idx+1);
               sGXsfl_91_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_91_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_913( ) ;
               AV104GXV10 = (int)(nGXsfl_91_fel_idx);
               if ( ( AV34SDTRolSessaoAcervo.Count >= AV104GXV10 ) && ( AV104GXV10 > 0 ) )
               {
                  AV34SDTRolSessaoAcervo.CurrentItem = ((SdtSDTListagemBasicaAcervo)AV34SDTRolSessaoAcervo.Item(AV104GXV10));
                  ((SdtSDTListagemBasicaAcervo)AV34SDTRolSessaoAcervo.Item(AV104GXV10)).gxTpr_Docnro = (int)(context.localUtil.CToN( cgiGet( edtavCtldocnro_Internalname), ",", "."));
                  ((SdtSDTListagemBasicaAcervo)AV34SDTRolSessaoAcervo.Item(AV104GXV10)).gxTpr_Tidcod = StringUtil.Upper( cgiGet( edtavCtltidcod_Internalname));
                  ((SdtSDTListagemBasicaAcervo)AV34SDTRolSessaoAcervo.Item(AV104GXV10)).gxTpr_Doccodassunto = StringUtil.Upper( cgiGet( edtavCtldoccodassunto_Internalname));
                  ((SdtSDTListagemBasicaAcervo)AV34SDTRolSessaoAcervo.Item(AV104GXV10)).gxTpr_Doenrosequencia = (short)(context.localUtil.CToN( cgiGet( edtavCtldoenrosequencia_Internalname), ",", "."));
                  ((SdtSDTListagemBasicaAcervo)AV34SDTRolSessaoAcervo.Item(AV104GXV10)).gxTpr_Docdsctitulosubtitulo = cgiGet( edtavCtldocdsctitulosubtitulo_Internalname);
                  ((SdtSDTListagemBasicaAcervo)AV34SDTRolSessaoAcervo.Item(AV104GXV10)).gxTpr_Docdscautor = cgiGet( edtavCtldocdscautor_Internalname);
                  ((SdtSDTListagemBasicaAcervo)AV34SDTRolSessaoAcervo.Item(AV104GXV10)).gxTpr_Docdscedicao = cgiGet( edtavCtldocdscedicao_Internalname);
                  ((SdtSDTListagemBasicaAcervo)AV34SDTRolSessaoAcervo.Item(AV104GXV10)).gxTpr_Docdscanoedicao = cgiGet( edtavCtldocdscanoedicao_Internalname);
                  ((SdtSDTListagemBasicaAcervo)AV34SDTRolSessaoAcervo.Item(AV104GXV10)).gxTpr_Dvonrotombo = (int)(context.localUtil.CToN( cgiGet( edtavCtldvonrotombo_Internalname), ",", "."));
                  ((SdtSDTListagemBasicaAcervo)AV34SDTRolSessaoAcervo.Item(AV104GXV10)).gxTpr_Locnom = cgiGet( edtavCtllocnom_Internalname);
               }
               CheckSecurityRowNT91( sGXsfl_91_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            if ( nGXsfl_91_fel_idx == 0 )
            {
               nGXsfl_91_idx = 1;
               sGXsfl_91_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_91_idx), 4, 0), 4, "0");
               SubsflControlProps_913( ) ;
            }
            nGXsfl_91_fel_idx = 1;
            // AssignAttri sends each parsed value back to the client, so the page shows what the
            // server kept.
            AV82ScrValTexto = cgiGet( edtavScrvaltexto_Internalname);
            AssignAttri("", false, "AV82ScrValTexto", AV82ScrValTexto);
            AV83ScrDscComplementar = cgiGet( edtavScrdsccomplementar_Internalname);
            AssignAttri("", false, "AV83ScrDscComplementar", AV83ScrDscComplementar);
            // The unit number must lie in 0..999; outside it the GXM_badnum message is tied to the
            // field, focus moves there, wbErr is set and the value becomes 0. E.g. "1000" yields
            // an error and 0, while "12" is stored as 12.
            if ( ( context.localUtil.CToN( cgiGet( edtavScrnrounidadedepositaria_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrnrounidadedepositaria_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRNROUNIDADEDEPOSITARIA");
               GX_FocusControl = edtavScrnrounidadedepositaria_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV25ScrNroUnidadeDepositaria = 0;
               AssignAttri("", false, "AV25ScrNroUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV25ScrNroUnidadeDepositaria), 3, 0));
            }
            else
            {
               AV25ScrNroUnidadeDepositaria = (short)(context.localUtil.CToN( cgiGet( edtavScrnrounidadedepositaria_Internalname), ",", "."));
               AssignAttri("", false, "AV25ScrNroUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV25ScrNroUnidadeDepositaria), 3, 0));
            }
            // The reader type is upper-cased like the grid codes.
            AV79ScrTipLeitor = StringUtil.Upper( cgiGet( edtavScrtipleitor_Internalname));
            AssignAttri("", false, "AV79ScrTipLeitor", AV79ScrTipLeitor);
            // Same 0..999 range check and error handling as the unit number, for the loan category
            // code.
            if ( ( context.localUtil.CToN( cgiGet( edtavScrcodcategoriaemprestimo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrcodcategoriaemprestimo_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRCODCATEGORIAEMPRESTIMO");
               GX_FocusControl = edtavScrcodcategoriaemprestimo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV75ScrCodCategoriaEmprestimo = 0;
               AssignAttri("", false, "AV75ScrCodCategoriaEmprestimo", StringUtil.LTrimStr( (decimal)(AV75ScrCodCategoriaEmprestimo), 3, 0));
            }
            else
            {
               AV75ScrCodCategoriaEmprestimo = (short)(context.localUtil.CToN( cgiGet( edtavScrcodcategoriaemprestimo_Internalname), ",", "."));
               AssignAttri("", false, "AV75ScrCodCategoriaEmprestimo", StringUtil.LTrimStr( (decimal)(AV75ScrCodCategoriaEmprestimo), 3, 0));
            }
            // VCDate returning 0 means the text is not a valid date for the format code 2 used
            // here; the field is then set to DateTime.MinValue and the message names the field by
            // its label.
            if ( context.localUtil.VCDate( cgiGet( edtavScrdatdevolucaoefetiva_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Devolução Efetiva"}), 1, "vSCRDATDEVOLUCAOEFETIVA");
               GX_FocusControl = edtavScrdatdevolucaoefetiva_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV77ScrDatDevolucaoEfetiva = DateTime.MinValue;
               AssignAttri("", false, "AV77ScrDatDevolucaoEfetiva", context.localUtil.Format(AV77ScrDatDevolucaoEfetiva, "99/99/9999"));
            }
            else
            {
               // CToD uses the same format code as the check above, so text that passes validation
               // parses the same way.
               AV77ScrDatDevolucaoEfetiva = context.localUtil.CToD( cgiGet( edtavScrdatdevolucaoefetiva_Internalname), 2);
               AssignAttri("", false, "AV77ScrDatDevolucaoEfetiva", context.localUtil.Format(AV77ScrDatDevolucaoEfetiva, "99/99/9999"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavScrdatdevolucaoprevista_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Devolucao Prevista"}), 1, "vSCRDATDEVOLUCAOPREVISTA");
               GX_FocusControl = edtavScrdatdevolucaoprevista_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV78ScrDatDevolucaoPrevista = DateTime.MinValue;
               AssignAttri("", false, "AV78ScrDatDevolucaoPrevista", context.localUtil.Format(AV78ScrDatDevolucaoPrevista, "99/99/9999"));
            }
            else
            {
               AV78ScrDatDevolucaoPrevista = context.localUtil.CToD( cgiGet( edtavScrdatdevolucaoprevista_Internalname), 2);
               AssignAttri("", false, "AV78ScrDatDevolucaoPrevista", context.localUtil.Format(AV78ScrDatDevolucaoPrevista, "99/99/9999"));
            }
            // Document numbers allow 0..999999 and are stored as int, unlike the 3-digit fields,
            // which fit a short.
            if ( ( context.localUtil.CToN( cgiGet( edtavScrnroinicialdocumento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrnroinicialdocumento_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRNROINICIALDOCUMENTO");
               GX_FocusControl = edtavScrnroinicialdocumento_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV24ScrNroInicialDocumento = 0;
               AssignAttri("", false, "AV24ScrNroInicialDocumento", StringUtil.LTrimStr( (decimal)(AV24ScrNroInicialDocumento), 6, 0));
            }
            else
            {
               AV24ScrNroInicialDocumento = (int)(context.localUtil.CToN( cgiGet( edtavScrnroinicialdocumento_Internalname), ",", "."));
               AssignAttri("", false, "AV24ScrNroInicialDocumento", StringUtil.LTrimStr( (decimal)(AV24ScrNroInicialDocumento), 6, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavScrnrofinaldocumento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrnrofinaldocumento_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRNROFINALDOCUMENTO");
               GX_FocusControl = edtavScrnrofinaldocumento_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV23ScrNroFinalDocumento = 0;
               AssignAttri("", false, "AV23ScrNroFinalDocumento", StringUtil.LTrimStr( (decimal)(AV23ScrNroFinalDocumento), 6, 0));
            }
            else
            {
               AV23ScrNroFinalDocumento = (int)(context.localUtil.CToN( cgiGet( edtavScrnrofinaldocumento_Internalname), ",", "."));
               AssignAttri("", false, "AV23ScrNroFinalDocumento", StringUtil.LTrimStr( (decimal)(AV23ScrNroFinalDocumento), 6, 0));
            }
            // The row quantity allows 0..9999 and is shown with up to four digits.
            if ( ( context.localUtil.CToN( cgiGet( edtavScrqtdlinhas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrqtdlinhas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRQTDLINHAS");
               GX_FocusControl = edtavScrqtdlinhas_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV27ScrQtdLinhas = 0;
               AssignAttri("", false, "AV27ScrQtdLinhas", StringUtil.LTrimStr( (decimal)(AV27ScrQtdLinhas), 4, 0));
            }
            else
            {
               AV27ScrQtdLinhas = (short)(context.localUtil.CToN( cgiGet( edtavScrqtdlinhas_Internalname), ",", "."));
               AssignAttri("", false, "AV27ScrQtdLinhas", StringUtil.LTrimStr( (decimal)(AV27ScrQtdLinhas), 4, 0));
            }
            // GXKey is rebuilt from the session cookie, decrypted with the server key, in the same
            // way as in the row security checks.
            GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event outside the postback path; returnInSub lets a routine stop the rest
      /// of the event.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E16NT2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Builds the startup message from fixed text, the time captured in before_start_formulas and
      /// the current time, and adds it to the message list.
      /// </summary>
      protected void E16NT2( )
      {
         /* Start Routine */
         Gx_msg = "Teste Pensa-B nova versao...  Julho 2023..: Hora atual: " + Gx_time + ". " + context.localUtil.Time( );
         GX_msglist.addItem(Gx_msg);
      }

      /// <summary>
      /// Passes the word to evaluate and the base word to the similarity procedure and shows the
      /// returned percentage; Str with length 7 and 3 decimals shows 85.5 as " 85.500%".
      /// </summary>
      protected void E11NT2( )
      {
         /* 'AvalisarSimilaridadeExecuta' Routine */
         new retornapercentualsemelhancaentrepalavras(context ).execute(  AV29ScrValPalavraParaAvaliar,  AV28ScrValPalavraBase, out  AV18PctSemelhanca) ;
         GX_msglist.addItem("Semelhança = "+StringUtil.Str( AV18PctSemelhanca, 7, 3)+"%");
      }

      /// <summary>
      /// Sends the unit number parsed in STRUPNT0 to the community lookup and reports the returned
      /// document number, formatted to six digits, with messages before and after the call.
      /// </summary>
      protected void E12NT2( )
      {
         /* Enter Routine */
         GX_msglist.addItem("agora vou buscar a comunidade");
         new retornacomunidadedeelementodorepositorioinstitucional(context ).execute(  AV25ScrNroUnidadeDepositaria, out  AV88Docnro) ;
         GX_msglist.addItem("retornei com  "+StringUtil.Str( (decimal)(AV88Docnro), 6, 0));
      }

      /// <summary>
      /// Public entry for the Enter event; it delegates to E12NT2 and honours returnInSub.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E12NT2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The four Grid1 paging functions return -1; RFNT3 uses the records-per-page value as the
      /// container PageSize.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         return -1;
      }

      protected int subGrid1_fnc_Recordcount( )
      {
         return -1;
      }

      protected int subGrid1_fnc_Recordsperpage( )
      {
         return -1;
      }

      protected int subGrid1_fnc_Currentpage( )
      {
         return -1;
      }

      /// <summary>
      /// Refreshes Grid1: resets its row counter to row 1 ("0001"), describes the container to the
      /// client, then raises Grid1.Load and renders through WBNT0 with wbStart/wbEnd set to 91.
      /// </summary>
      protected void RFNT3( )
      {
         // In an Ajax call the existing rows are kept; a full request starts the grid empty.
         if ( ! isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         wbStart = 91;
         nGXsfl_91_idx = 1;
         sGXsfl_91_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_91_idx), 4, 0), 4, "0");
         SubsflControlProps_913( ) ;
         bGXsfl_91_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "Grid");
         // Cellpadding 1 and Cellspacing 2 are sent as plain text numbers.
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs, so that call
         // can tell it is part of a grid refresh.
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Loading and rendering are skipped when a redirect is pending or nUserReturn is 1, so
         // the grid gets only its properties.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_913( ) ;
            /* Execute user event: Grid1.Load */
            E15NT3 ();
            wbEnd = 91;
            WBNT0( ) ;
         }
         bGXsfl_91_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesNT3( )
      {
      }

      protected int subGrid2_fnc_Pagecount( )
      {
         return -1;
      }

      protected int subGrid2_fnc_Recordcount( )
      {
         return -1;
      }

      protected int subGrid2_fnc_Recordsperpage( )
      {
         return -1;
      }

      protected int subGrid2_fnc_Currentpage( )
      {
         return -1;
      }

      /// <summary>
      /// Same refresh sequence as RFNT3, for Grid2 (suffix 69), raising Grid2.Load.
      /// </summary>
      protected void RFNT2( )
      {
         if ( ! isAjaxCallMode( ) )
         {
            Grid2Container.ClearRows();
         }
         wbStart = 69;
         nGXsfl_69_idx = 1;
         sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
         SubsflControlProps_692( ) ;
         bGXsfl_69_Refreshing = true;
         Grid2Container.AddObjectProperty("GridName", "Grid2");
         Grid2Container.AddObjectProperty("CmpContext", "");
         Grid2Container.AddObjectProperty("InMasterPage", "false");
         Grid2Container.AddObjectProperty("Class", "Grid");
         Grid2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Backcolorstyle), 1, 0, ".", "")));
         Grid2Container.PageSize = subGrid2_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // As in RFNT3, Grid2.Load and rendering are skipped when a redirect is pending or
         // nUserReturn is 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_692( ) ;
            /* Execute user event: Grid2.Load */
            E18NT2 ();
            wbEnd = 69;
            WBNT0( ) ;
         }
         bGXsfl_69_Refreshing = true;
      }

      protected void send_integrity_lvl_hashesNT2( )
      {
      }

      /// <summary>
      /// Runs at the start of STRUPNT0: stores the current time for the Start message and clears
      /// the error code.
      /// </summary>
      protected void before_start_formulas( )
      {
         Gx_time = context.localUtil.Time( );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Called once per posted Grid1 row; it recomputes GXKey from the session cookie and does not
      /// itself assign GxWebError.
      /// </summary>
      protected void CheckSecurityRowNT91( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Per-row check for Grid2, identical in effect to the Grid1 version.
      /// </summary>
      protected void CheckSecurityRowNT69( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Reads the value stored under the named key in the web session and shows it as a message,
      /// after a note that the read is starting.
      /// </summary>
      protected void E17NT2( )
      {
         /* 'LerEVistaSessao' Routine */
         GX_msglist.addItem("vou ler sessao ");
         Gx_msg = AV35Sessao.Get("Nome_estacao_intercambio");
         GX_msglist.addItem(Gx_msg);
      }

   }

}
