/*
 * Builds the filter screen for a document listing: on each request it first fills every filter
 * variable with a default, then, on a POST, overwrites those defaults with the posted field
 * values. STRUP5E0 drives this by running the start event E115E2 and then reading the fields one
 * by one. Each date and number is checked on its own, so several fields can be flagged in one
 * pass; a bad field gets a message, takes the focus and falls back to a minimum date or zero.
 * GXStart and GXEnter are the entry points that run the start and Enter events.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSession;
namespace GeneXus.Programs {
   public partial class talvinor018 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs on every request. E115E2 must run before the fields are read, because the posted
      /// values replace the defaults it sets. Each value read here is also reported back with
      /// AssignAttri under the same variable name, so the page state matches the server variable.
      /// </summary>
      protected void STRUP5E0( )
      {
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E115E2 */
         E115E2 ();
         context.wbGlbDoneStart = 1;
         // Fields are read from the request only on a POST. Any other request keeps the values
         // set by E115E2 and only dynload_actions runs.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            AV50IndTodosAquis = cgiGet( radavIndtodosaquis_Internalname);
            AssignAttri("", false, "AV50IndTodosAquis", AV50IndTodosAquis);
            // VCDate returns 0 for text that is not a valid date in the format chosen by the
            // argument 2. The error branch does not stop the read: the later fields are still
            // processed, and wbErr stays true for the whole request.
            if ( context.localUtil.VCDate( cgiGet( edtavDataquisini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data inicial de aquisição"}), 1, "vDATAQUISINI");
               // Each failing field overwrites GX_FocusControl, so when several fields are wrong
               // the focus ends on the last bad one in read order, and every bad field still gets
               // its own message.
               GX_FocusControl = edtavDataquisini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // An invalid date is replaced with DateTime.MinValue and not kept as typed, so
               // later code never sees a half-parsed date.
               AV16DatAquisIni = DateTime.MinValue;
               AssignAttri("", false, "AV16DatAquisIni", context.localUtil.Format(AV16DatAquisIni, "99/99/9999"));
            }
            else
            {
               // The date is converted with the same format argument 2 that passed validation, so
               // CToD only runs on text that VCDate accepted.
               AV16DatAquisIni = context.localUtil.CToD( cgiGet( edtavDataquisini_Internalname), 2);
               AssignAttri("", false, "AV16DatAquisIni", context.localUtil.Format(AV16DatAquisIni, "99/99/9999"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavDataquisfim_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data final de aquisição"}), 1, "vDATAQUISFIM");
               GX_FocusControl = edtavDataquisfim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV15DatAquisFim = DateTime.MinValue;
               AssignAttri("", false, "AV15DatAquisFim", context.localUtil.Format(AV15DatAquisFim, "99/99/9999"));
            }
            else
            {
               AV15DatAquisFim = context.localUtil.CToD( cgiGet( edtavDataquisfim_Internalname), 2);
               AssignAttri("", false, "AV15DatAquisFim", context.localUtil.Format(AV15DatAquisFim, "99/99/9999"));
            }
            // The allowed range is 0 to 999999, both ends included. For example, 1000000 fails the
            // upper bound, so the field is reported and AV111ScrDocInicial becomes 0. The posted
            // text is converted again in each comparison and once more in the else branch.
            if ( ( context.localUtil.CToN( cgiGet( edtavScrdocinicial_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrdocinicial_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRDOCINICIAL");
               GX_FocusControl = edtavScrdocinicial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // Zero is the fallback value for an out-of-range number, and it is also a valid
               // value inside the range.
               AV111ScrDocInicial = 0;
               AssignAttri("", false, "AV111ScrDocInicial", StringUtil.LTrimStr( (decimal)(AV111ScrDocInicial), 6, 0));
            }
            else
            {
               // The cast to int drops any fraction, so a parsed 12.7 is stored as 12. Values up
               // to 999999 always fit in an int.
               AV111ScrDocInicial = (int)(context.localUtil.CToN( cgiGet( edtavScrdocinicial_Internalname), ",", "."));
               AssignAttri("", false, "AV111ScrDocInicial", StringUtil.LTrimStr( (decimal)(AV111ScrDocInicial), 6, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavScrdocfinal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrdocfinal_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCRDOCFINAL");
               GX_FocusControl = edtavScrdocfinal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV112ScrDocFinal = 0;
               AssignAttri("", false, "AV112ScrDocFinal", StringUtil.LTrimStr( (decimal)(AV112ScrDocFinal), 6, 0));
            }
            else
            {
               AV112ScrDocFinal = (int)(context.localUtil.CToN( cgiGet( edtavScrdocfinal_Internalname), ",", "."));
               AssignAttri("", false, "AV112ScrDocFinal", StringUtil.LTrimStr( (decimal)(AV112ScrDocFinal), 6, 0));
            }
            // These code-like filters are stored in upper case, so "abc" is kept as "ABC". The
            // category, knowledge-area, supplier, course and subfield filters below keep the case
            // they were typed in.
            AV81RolTipAquisicao = StringUtil.Upper( cgiGet( edtavRoltipaquisicao_Internalname));
            AssignAttri("", false, "AV81RolTipAquisicao", AV81RolTipAquisicao);
            AV82RolTipDocumento = StringUtil.Upper( cgiGet( edtavRoltipdocumento_Internalname));
            AssignAttri("", false, "AV82RolTipDocumento", AV82RolTipDocumento);
            AV74RolClassificacao = StringUtil.Upper( cgiGet( edtavRolclassificacao_Internalname));
            AssignAttri("", false, "AV74RolClassificacao", AV74RolClassificacao);
            AV73RolCategoriaEmprestimo = cgiGet( edtavRolcategoriaemprestimo_Internalname);
            AssignAttri("", false, "AV73RolCategoriaEmprestimo", AV73RolCategoriaEmprestimo);
            AV72RolAreaConhecimento = cgiGet( edtavRolareaconhecimento_Internalname);
            AssignAttri("", false, "AV72RolAreaConhecimento", AV72RolAreaConhecimento);
            AV80RolSubAreaConhecimento = cgiGet( edtavRolsubareaconhecimento_Internalname);
            AssignAttri("", false, "AV80RolSubAreaConhecimento", AV80RolSubAreaConhecimento);
            AV78RolIdioma = StringUtil.Upper( cgiGet( edtavRolidioma_Internalname));
            AssignAttri("", false, "AV78RolIdioma", AV78RolIdioma);
            // The unit code must be between 0 and 999, which fits the short cast in the else
            // branch. The location code below uses the same rule.
            if ( ( context.localUtil.CToN( cgiGet( edtavUndcodsele_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavUndcodsele_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vUNDCODSELE");
               GX_FocusControl = edtavUndcodsele_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV97UndCodSele = 0;
               AssignAttri("", false, "AV97UndCodSele", StringUtil.LTrimStr( (decimal)(AV97UndCodSele), 3, 0));
            }
            else
            {
               AV97UndCodSele = (short)(context.localUtil.CToN( cgiGet( edtavUndcodsele_Internalname), ",", "."));
               AssignAttri("", false, "AV97UndCodSele", StringUtil.LTrimStr( (decimal)(AV97UndCodSele), 3, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavLoccodsele_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavLoccodsele_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vLOCCODSELE");
               GX_FocusControl = edtavLoccodsele_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV63LocCodSele = 0;
               AssignAttri("", false, "AV63LocCodSele", StringUtil.LTrimStr( (decimal)(AV63LocCodSele), 3, 0));
            }
            else
            {
               AV63LocCodSele = (short)(context.localUtil.CToN( cgiGet( edtavLoccodsele_Internalname), ",", "."));
               AssignAttri("", false, "AV63LocCodSele", StringUtil.LTrimStr( (decimal)(AV63LocCodSele), 3, 0));
            }
            AV77RolFornecedor = cgiGet( edtavRolfornecedor_Internalname);
            AssignAttri("", false, "AV77RolFornecedor", AV77RolFornecedor);
            AV79RolProprietario = StringUtil.Upper( cgiGet( edtavRolproprietario_Internalname));
            AssignAttri("", false, "AV79RolProprietario", AV79RolProprietario);
            AV76RolCurso = cgiGet( edtavRolcurso_Internalname);
            AssignAttri("", false, "AV76RolCurso", AV76RolCurso);
            // Only the exact value "S" counts as checked. An empty value (an unchecked box) or any
            // other text becomes "N", so the flag always holds one of these two letters.
            AV37IndIgnoraCurso = StringUtil.StrCmp(cgiGet( chkavIndignoracurso_Internalname), "S") == 0 ? "S" : "N";
            AssignAttri("", false, "AV37IndIgnoraCurso", AV37IndIgnoraCurso);
            AV75RolConteudoSubcampo = cgiGet( edtavRolconteudosubcampo_Internalname);
            AssignAttri("", false, "AV75RolConteudoSubcampo", AV75RolConteudoSubcampo);
            // The combo's CurrentValue and the variable both get the posted value, so the control
            // shows the same selection the variable holds.
            cmbavIndordemleitura.CurrentValue = cgiGet( cmbavIndordemleitura_Internalname);
            AV40IndOrdemLeitura = cgiGet( cmbavIndordemleitura_Internalname);
            AssignAttri("", false, "AV40IndOrdemLeitura", AV40IndOrdemLeitura);
            cmbavIndordemexibicao.CurrentValue = cgiGet( cmbavIndordemexibicao_Internalname);
            AV39IndOrdemExibicao = cgiGet( cmbavIndordemexibicao_Internalname);
            AssignAttri("", false, "AV39IndOrdemExibicao", AV39IndOrdemExibicao);
            AV36IndFormaExibicao = cgiGet( radavIndformaexibicao_Internalname);
            AssignAttri("", false, "AV36IndFormaExibicao", AV36IndFormaExibicao);
            AV31IndExibeChamada = StringUtil.StrCmp(cgiGet( chkavIndexibechamada_Internalname), "S") == 0 ? "S" : "N";
            AssignAttri("", false, "AV31IndExibeChamada", AV31IndExibeChamada);
            AV34IndExibeRegistro = StringUtil.StrCmp(cgiGet( chkavIndexiberegistro_Internalname), "S") == 0 ? "S" : "N";
            AssignAttri("", false, "AV34IndExibeRegistro", AV34IndExibeRegistro);
            AV35IndExibeVinculo = StringUtil.StrCmp(cgiGet( chkavIndexibevinculo_Internalname), "S") == 0 ? "S" : "N";
            AssignAttri("", false, "AV35IndExibeVinculo", AV35IndExibeVinculo);
            AV33IndExibeFornecedor = StringUtil.StrCmp(cgiGet( chkavIndexibefornecedor_Internalname), "S") == 0 ? "S" : "N";
            AssignAttri("", false, "AV33IndExibeFornecedor", AV33IndExibeFornecedor);
            // Documents per page may be 0 to 9999, and that range fits the short cast. A posted 0
            // passes the check, even though the default set in E115E2 is 2.
            if ( ( context.localUtil.CToN( cgiGet( edtavQtddocumentosporpagina_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavQtddocumentosporpagina_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vQTDDOCUMENTOSPORPAGINA");
               GX_FocusControl = edtavQtddocumentosporpagina_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV70QtdDocumentosPorPagina = 0;
               AssignAttri("", false, "AV70QtdDocumentosPorPagina", StringUtil.LTrimStr( (decimal)(AV70QtdDocumentosPorPagina), 4, 0));
            }
            else
            {
               AV70QtdDocumentosPorPagina = (short)(context.localUtil.CToN( cgiGet( edtavQtddocumentosporpagina_Internalname), ",", "."));
               AssignAttri("", false, "AV70QtdDocumentosPorPagina", StringUtil.LTrimStr( (decimal)(AV70QtdDocumentosPorPagina), 4, 0));
            }
            AV32IndExibeExemplar = cgiGet( radavIndexibeexemplar_Internalname);
            AssignAttri("", false, "AV32IndExibeExemplar", AV32IndExibeExemplar);
            if ( context.localUtil.VCDate( cgiGet( edtavScrdatiniciovinculos_Internalname), 2) == 0 )
            {
               // Unlike the two acquisition dates above, the error message for this date uses a
               // label made from the variable name.
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Scr Dat Inicio Vinculos"}), 1, "vSCRDATINICIOVINCULOS");
               GX_FocusControl = edtavScrdatiniciovinculos_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV88ScrDatInicioVinculos = DateTime.MinValue;
               AssignAttri("", false, "AV88ScrDatInicioVinculos", context.localUtil.Format(AV88ScrDatInicioVinculos, "99/99/9999"));
            }
            else
            {
               AV88ScrDatInicioVinculos = context.localUtil.CToD( cgiGet( edtavScrdatiniciovinculos_Internalname), 2);
               AssignAttri("", false, "AV88ScrDatInicioVinculos", context.localUtil.Format(AV88ScrDatInicioVinculos, "99/99/9999"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavScrdatfimvinculos_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Scr Dat Fim Vinculos"}), 1, "vSCRDATFIMVINCULOS");
               GX_FocusControl = edtavScrdatfimvinculos_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV87ScrDatFimVinculos = DateTime.MinValue;
               AssignAttri("", false, "AV87ScrDatFimVinculos", context.localUtil.Format(AV87ScrDatFimVinculos, "99/99/9999"));
            }
            else
            {
               AV87ScrDatFimVinculos = context.localUtil.CToD( cgiGet( edtavScrdatfimvinculos_Internalname), 2);
               AssignAttri("", false, "AV87ScrDatFimVinculos", context.localUtil.Format(AV87ScrDatFimVinculos, "99/99/9999"));
            }
            // The restriction to documents with links follows the same combo pattern: the control
            // and the variable receive the same posted value.
            cmbavScrindselecionarsomentecomvinculos.CurrentValue = cgiGet( cmbavScrindselecionarsomentecomvinculos_Internalname);
            AV109ScrIndSelecionarSomenteComVinculos = cgiGet( cmbavScrindselecionarsomentecomvinculos_Internalname);
            AssignAttri("", false, "AV109ScrIndSelecionarSomenteComVinculos", AV109ScrIndSelecionarSomenteComVinculos);
            // After all fields are read, GXKey is taken from the GX_SESSION_ID cookie, decrypted
            // with the server key from Crypto.GetServerKey.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // On a request that is not a POST, only dynamic loads are refreshed, so every filter
            // keeps the default from E115E2.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the start event; the returnInSub check ends the method if that event asked for
      /// an early return.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E115E2 */
         E115E2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It first calls validaacessoaodireito with "DIR0010", which fills
      /// AV98UsuCodCorr through an out parameter, and then gives each filter its initial value.
      /// STRUP5E0 calls it before reading any posted field.
      /// </summary>
      protected void E115E2( )
      {
         /* Start Routine */
         new validaacessoaodireito(context ).execute( "DIR0010", out  AV98UsuCodCorr) ;
         AV50IndTodosAquis = "N";
         AssignAttri("", false, "AV50IndTodosAquis", AV50IndTodosAquis);
         // The start date is the first day of the current month: go back one month, take that
         // month's last day, then add one day. For example, day 15 of month M becomes day 15 of
         // M-1, then the last day of M-1, then day 1 of M.
         AV16DatAquisIni = DateTimeUtil.DAdd( DateTimeUtil.DateEndOfMonth( DateTimeUtil.AddMth( Gx_date, -1)), 1);
         AssignAttri("", false, "AV16DatAquisIni", context.localUtil.Format(AV16DatAquisIni, "99/99/9999"));
         // Both the acquisition range and the link-range end default to today (Gx_date). The
         // link-range start is not set here and keeps its existing value.
         AV15DatAquisFim = Gx_date;
         AssignAttri("", false, "AV15DatAquisFim", context.localUtil.Format(AV15DatAquisFim, "99/99/9999"));
         AV37IndIgnoraCurso = "N";
         AssignAttri("", false, "AV37IndIgnoraCurso", AV37IndIgnoraCurso);
         AV39IndOrdemExibicao = "TIPDOCTIT";
         AssignAttri("", false, "AV39IndOrdemExibicao", AV39IndOrdemExibicao);
         AV40IndOrdemLeitura = "AUTOMATICO";
         AssignAttri("", false, "AV40IndOrdemLeitura", AV40IndOrdemLeitura);
         AV31IndExibeChamada = "S";
         AssignAttri("", false, "AV31IndExibeChamada", AV31IndExibeChamada);
         AV34IndExibeRegistro = "S";
         AssignAttri("", false, "AV34IndExibeRegistro", AV34IndExibeRegistro);
         AV32IndExibeExemplar = "D";
         AssignAttri("", false, "AV32IndExibeExemplar", AV32IndExibeExemplar);
         AV35IndExibeVinculo = "S";
         AssignAttri("", false, "AV35IndExibeVinculo", AV35IndExibeVinculo);
         AV33IndExibeFornecedor = "N";
         AssignAttri("", false, "AV33IndExibeFornecedor", AV33IndExibeFornecedor);
         AV36IndFormaExibicao = "H";
         AssignAttri("", false, "AV36IndFormaExibicao", AV36IndFormaExibicao);
         // Two documents per page is the default, well inside the 0 to 9999 range that STRUP5E0
         // accepts.
         AV70QtdDocumentosPorPagina = 2;
         AssignAttri("", false, "AV70QtdDocumentosPorPagina", StringUtil.LTrimStr( (decimal)(AV70QtdDocumentosPorPagina), 4, 0));
         AV87ScrDatFimVinculos = Gx_date;
         AssignAttri("", false, "AV87ScrDatFimVinculos", context.localUtil.Format(AV87ScrDatFimVinculos, "99/99/9999"));
         // The default document range 1 to 999999 covers almost the whole range accepted in
         // STRUP5E0, so at first the range filters out nothing but document 0.
         AV111ScrDocInicial = 1;
         AssignAttri("", false, "AV111ScrDocInicial", StringUtil.LTrimStr( (decimal)(AV111ScrDocInicial), 6, 0));
         AV112ScrDocFinal = 999999;
         AssignAttri("", false, "AV112ScrDocFinal", StringUtil.LTrimStr( (decimal)(AV112ScrDocFinal), 6, 0));
         // These two variables get no AssignAttri call, unlike every other default set above.
         AV65Origem = "L";
         AV66OrigemTipDoc = "L";
      }

      /// <summary>
      /// Enter action. It only runs E125E2 and stops early if that event sets returnInSub.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E125E2 */
         E125E2 ();
         if (returnInSub) return;
      }

   }

}
