/*
 * Builds the filter form for a label print run: it sets default values when the page starts and
 * reads and checks the posted values on submit. STRUP5I0 first runs the stand-alone formulas and
 * the Start event E135I2, and only then reads the request. On a POST, each posted value therefore
 * replaces the default that E135I2 has just set. Variables with no form control keep their Start
 * values. E135I2 fills the defaults from the current user, the date and the label configuration
 * procedures, and every changed variable is passed to AssignAttri or AssignProp. GXStart and
 * GXEnter are the entry points for the Start and Enter events.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.Mime;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Resources;
using GeneXus.Razor;
using GeneXus.Encryption;

namespace GeneXus.Programs {
	public partial class talvinor032 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the page's start sequence in a fixed order: formulas, then the Start event, then the
      /// reading of posted values. The defaults must exist before the request values replace them.
      /// If the reading ran first, E135I2 would overwrite what the user submitted.
      /// </summary>
      protected void STRUP5I0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // The flag is 0 while the Start event runs and is set to 1 straight after it returns, so
         // it marks whether the Start event has finished.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E135I2 ();
         context.wbGlbDoneStart = 1;
         /* Read variables values. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Text and radio values like this one are copied with no check. AssignAttri then
            // records the value under the variable's name, as it does for every field read below.
            AV46RolTombos = cgiGet( edtavRoltombos_Internalname);
            AssignAttri("", false, "AV46RolTombos", AV46RolTombos);
            AV67ScrTipEntidadeFaixa = cgiGet( radavScrtipentidadefaixa_Internalname);
            AssignAttri("", false, "AV67ScrTipEntidadeFaixa", AV67ScrTipEntidadeFaixa);
            // VCDate returns 0 when the posted text is not a valid date in format 2. In that case
            // the code adds a GXM_faildate message for the field, moves focus to it, sets wbErr
            // and stores DateTime.MinValue. Reading carries on, so several bad fields can each add
            // their own message in one submit.
            if ( context.localUtil.VCDate( cgiGet( edtavDatcadastramentoinicial_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Cadastramento inicial"}), 1, "vDATCADASTRAMENTOINICIAL");
               GX_FocusControl = edtavDatcadastramentoinicial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV12DatCadastramentoInicial = DateTime.MinValue;
               AssignAttri("", false, "AV12DatCadastramentoInicial", context.localUtil.Format(AV12DatCadastramentoInicial, "99/99/9999"));
            }
            else
            {
               // The text is converted with the same format code 2 that validated it, so the check
               // and the conversion read the date the same way.
               AV12DatCadastramentoInicial = context.localUtil.CToD( cgiGet( edtavDatcadastramentoinicial_Internalname), 2);
               AssignAttri("", false, "AV12DatCadastramentoInicial", context.localUtil.Format(AV12DatCadastramentoInicial, "99/99/9999"));
            }
            // The final registration date uses the same check. Nothing here requires it to be on
            // or after the initial date, so an inverted range is stored as posted.
            if ( context.localUtil.VCDate( cgiGet( edtavDatcadastramentofinal_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Cadastramento Final"}), 1, "vDATCADASTRAMENTOFINAL");
               GX_FocusControl = edtavDatcadastramentofinal_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV11DatCadastramentoFinal = DateTime.MinValue;
               AssignAttri("", false, "AV11DatCadastramentoFinal", context.localUtil.Format(AV11DatCadastramentoFinal, "99/99/9999"));
            }
            else
            {
               AV11DatCadastramentoFinal = context.localUtil.CToD( cgiGet( edtavDatcadastramentofinal_Internalname), 2);
               AssignAttri("", false, "AV11DatCadastramentoFinal", context.localUtil.Format(AV11DatCadastramentoFinal, "99/99/9999"));
            }
            // A date that fails the check falls back to DateTime.MinValue, which is also the
            // default Start gives this field.
            if ( context.localUtil.VCDate( cgiGet( edtavDataquisini_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DatAquisIni"}), 1, "vDATAQUISINI");
               GX_FocusControl = edtavDataquisini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV10DatAquisIni = DateTime.MinValue;
               AssignAttri("", false, "AV10DatAquisIni", context.localUtil.Format(AV10DatAquisIni, "99/99/9999"));
            }
            else
            {
               AV10DatAquisIni = context.localUtil.CToD( cgiGet( edtavDataquisini_Internalname), 2);
               AssignAttri("", false, "AV10DatAquisIni", context.localUtil.Format(AV10DatAquisIni, "99/99/9999"));
            }
            if ( context.localUtil.VCDate( cgiGet( edtavDataquisfim_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DatAquisFim"}), 1, "vDATAQUISFIM");
               GX_FocusControl = edtavDataquisfim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV9DatAquisFim = DateTime.MinValue;
               AssignAttri("", false, "AV9DatAquisFim", context.localUtil.Format(AV9DatAquisFim, "99/99/9999"));
            }
            else
            {
               AV9DatAquisFim = context.localUtil.CToD( cgiGet( edtavDataquisfim_Internalname), 2);
               AssignAttri("", false, "AV9DatAquisFim", context.localUtil.Format(AV9DatAquisFim, "99/99/9999"));
            }
            // CToN parses the text with "," and "." as its separators, and the result must be
            // between 0 and 999999. That range matches the 6-digit picture used when the value is
            // reassigned. For example, "1000000" fails: it adds GXM_badnum, sets wbErr and resets
            // the field to 0. A negative value also fails.
            if ( ( context.localUtil.CToN( cgiGet( edtavDocnroini_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDocnroini_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDOCNROINI");
               GX_FocusControl = edtavDocnroini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV14DocNroIni = 0;
               AssignAttri("", false, "AV14DocNroIni", StringUtil.LTrimStr( (decimal)(AV14DocNroIni), 6, 0));
            }
            else
            {
               // The range check above guarantees the value fits in an int. The explicit cast from
               // decimal truncates any fraction toward zero, so "12.7" is stored as 12.
               AV14DocNroIni = (int)(context.localUtil.CToN( cgiGet( edtavDocnroini_Internalname), ",", "."));
               AssignAttri("", false, "AV14DocNroIni", StringUtil.LTrimStr( (decimal)(AV14DocNroIni), 6, 0));
            }
            // The end document number has the same 0 to 999999 bounds. No check here compares it
            // with the start number.
            if ( ( context.localUtil.CToN( cgiGet( edtavDocnrofim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavDocnrofim_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vDOCNROFIM");
               GX_FocusControl = edtavDocnrofim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV13DocNroFim = 0;
               AssignAttri("", false, "AV13DocNroFim", StringUtil.LTrimStr( (decimal)(AV13DocNroFim), 6, 0));
            }
            else
            {
               AV13DocNroFim = (int)(context.localUtil.CToN( cgiGet( edtavDocnrofim_Internalname), ",", "."));
               AssignAttri("", false, "AV13DocNroFim", StringUtil.LTrimStr( (decimal)(AV13DocNroFim), 6, 0));
            }
            // This range allows up to 9 digits. 999999999 is still below int.MaxValue, so the cast
            // that follows cannot overflow.
            if ( ( context.localUtil.CToN( cgiGet( edtavNrotomini_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavNrotomini_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vNROTOMINI");
               GX_FocusControl = edtavNrotomini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV36NroTomIni = 0;
               AssignAttri("", false, "AV36NroTomIni", StringUtil.LTrimStr( (decimal)(AV36NroTomIni), 9, 0));
            }
            else
            {
               AV36NroTomIni = (int)(context.localUtil.CToN( cgiGet( edtavNrotomini_Internalname), ",", "."));
               AssignAttri("", false, "AV36NroTomIni", StringUtil.LTrimStr( (decimal)(AV36NroTomIni), 9, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtavNrotomfim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavNrotomfim_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vNROTOMFIM");
               GX_FocusControl = edtavNrotomfim_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV35NroTomFim = 0;
               AssignAttri("", false, "AV35NroTomFim", StringUtil.LTrimStr( (decimal)(AV35NroTomFim), 9, 0));
            }
            else
            {
               AV35NroTomFim = (int)(context.localUtil.CToN( cgiGet( edtavNrotomfim_Internalname), ",", "."));
               AssignAttri("", false, "AV35NroTomFim", StringUtil.LTrimStr( (decimal)(AV35NroTomFim), 9, 0));
            }
            // Call numbers are free text with no validation. Start sets the range from "" to
            // "ZZZZ", and posted values replace both ends.
            AV33NroChamadaInicial = cgiGet( edtavNrochamadainicial_Internalname);
            AssignAttri("", false, "AV33NroChamadaInicial", AV33NroChamadaInicial);
            AV32NroChamadaFinal = cgiGet( edtavNrochamadafinal_Internalname);
            AssignAttri("", false, "AV32NroChamadaFinal", AV32NroChamadaFinal);
            // The combo's CurrentValue and the variable are both set from the same posted value,
            // so the control shows the selection the variable now holds.
            cmbavIndnovoreg.CurrentValue = cgiGet( cmbavIndnovoreg_Internalname);
            AV27IndNovoReg = cgiGet( cmbavIndnovoreg_Internalname);
            AssignAttri("", false, "AV27IndNovoReg", AV27IndNovoReg);
            // The code is upper-cased when read, so anything using AV49TidCod later sees only
            // upper-case text, whatever the user typed.
            AV49TidCod = StringUtil.Upper( cgiGet( edtavTidcod_Internalname));
            AssignAttri("", false, "AV49TidCod", AV49TidCod);
            // The unit code is limited to 0..999, so it fits the short cast. Start derives a value
            // from the user, but a value posted here replaces it.
            if ( ( context.localUtil.CToN( cgiGet( edtavUndcod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavUndcod_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vUNDCOD");
               GX_FocusControl = edtavUndcod_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV55UndCod = 0;
               AssignAttri("", false, "AV55UndCod", StringUtil.LTrimStr( (decimal)(AV55UndCod), 3, 0));
            }
            else
            {
               AV55UndCod = (short)(context.localUtil.CToN( cgiGet( edtavUndcod_Internalname), ",", "."));
               AssignAttri("", false, "AV55UndCod", StringUtil.LTrimStr( (decimal)(AV55UndCod), 3, 0));
            }
            // Combo values like this one are taken as posted. The code does not check them against
            // the combo's item list.
            cmbavBaixados.CurrentValue = cgiGet( cmbavBaixados_Internalname);
            AV5Baixados = cgiGet( cmbavBaixados_Internalname);
            AssignAttri("", false, "AV5Baixados", AV5Baixados);
            // The allowed range here is 0 to 99, matching the 2-digit picture.
            if ( ( context.localUtil.CToN( cgiGet( edtavQtdetqsalt_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavQtdetqsalt_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vQTDETQSALT");
               GX_FocusControl = edtavQtdetqsalt_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV42QtdEtqSalt = 0;
               AssignAttri("", false, "AV42QtdEtqSalt", StringUtil.LTrimStr( (decimal)(AV42QtdEtqSalt), 2, 0));
            }
            else
            {
               AV42QtdEtqSalt = (short)(context.localUtil.CToN( cgiGet( edtavQtdetqsalt_Internalname), ",", "."));
               AssignAttri("", false, "AV42QtdEtqSalt", StringUtil.LTrimStr( (decimal)(AV42QtdEtqSalt), 2, 0));
            }
            // The range is a single digit, 0 to 9. The value is formatted with StringUtil.Str at
            // width 1 rather than LTrimStr, and a width of 1 leaves no padding to trim.
            if ( ( context.localUtil.CToN( cgiGet( edtavNrocolini_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavNrocolini_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vNROCOLINI");
               GX_FocusControl = edtavNrocolini_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV34NroColIni = 0;
               AssignAttri("", false, "AV34NroColIni", StringUtil.Str( (decimal)(AV34NroColIni), 1, 0));
            }
            else
            {
               AV34NroColIni = (short)(context.localUtil.CToN( cgiGet( edtavNrocolini_Internalname), ",", "."));
               AssignAttri("", false, "AV34NroColIni", StringUtil.Str( (decimal)(AV34NroColIni), 1, 0));
            }
            // This copy count is also limited to a single digit, 0 to 9. Start's default of 1
            // applies only until a value is posted.
            if ( ( context.localUtil.CToN( cgiGet( edtavQtdcopiasident_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavQtdcopiasident_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vQTDCOPIASIDENT");
               GX_FocusControl = edtavQtdcopiasident_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV40QtdCopiasIdent = 0;
               AssignAttri("", false, "AV40QtdCopiasIdent", StringUtil.Str( (decimal)(AV40QtdCopiasIdent), 1, 0));
            }
            else
            {
               AV40QtdCopiasIdent = (short)(context.localUtil.CToN( cgiGet( edtavQtdcopiasident_Internalname), ",", "."));
               AssignAttri("", false, "AV40QtdCopiasIdent", StringUtil.Str( (decimal)(AV40QtdCopiasIdent), 1, 0));
            }
            // The output-order combo arrives with Start's default "TOMBO" already set, and the
            // posted selection replaces it.
            cmbavIndordemsaida.CurrentValue = cgiGet( cmbavIndordemsaida_Internalname);
            AV28IndOrdemSaida = cgiGet( cmbavIndordemsaida_Internalname);
            AssignAttri("", false, "AV28IndOrdemSaida", AV28IndOrdemSaida);
            // This count uses the same 0 to 9 single-digit rule as the other copy count.
            if ( ( context.localUtil.CToN( cgiGet( edtavQtdcopiasbolso_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavQtdcopiasbolso_Internalname), ",", ".") > Convert.ToDecimal( 9 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vQTDCOPIASBOLSO");
               GX_FocusControl = edtavQtdcopiasbolso_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV39QtdCopiasBolso = 0;
               AssignAttri("", false, "AV39QtdCopiasBolso", StringUtil.Str( (decimal)(AV39QtdCopiasBolso), 1, 0));
            }
            else
            {
               AV39QtdCopiasBolso = (short)(context.localUtil.CToN( cgiGet( edtavQtdcopiasbolso_Internalname), ",", "."));
               AssignAttri("", false, "AV39QtdCopiasBolso", StringUtil.Str( (decimal)(AV39QtdCopiasBolso), 1, 0));
            }
            // The label-size radio is read as posted. Start preselects "AGRUPADAS#" or
            // "INDIVIDUAL" depending on the configuration.
            AV30IndTamEtiqueta = cgiGet( radavIndtametiqueta_Internalname);
            AssignAttri("", false, "AV30IndTamEtiqueta", AV30IndTamEtiqueta);
            // A checkbox maps to "S" only when the posted value is exactly "S". Any other value,
            // including an empty or missing one, becomes "N".
            AV26IndLombadaIndiv = StringUtil.StrCmp(cgiGet( chkavIndlombadaindiv_Internalname), "S")==0 ? "S" : "N";
            AssignAttri("", false, "AV26IndLombadaIndiv", AV26IndLombadaIndiv);
            // The same "S"/"N" rule applies, so an unticked box always stores "N".
            AV23IndIdentIndiv = StringUtil.StrCmp(cgiGet( chkavIndidentindiv_Internalname), "S")==0 ? "S" : "N";
            AssignAttri("", false, "AV23IndIdentIndiv", AV23IndIdentIndiv);
            cmbavIndbolsoindiv.CurrentValue = cgiGet( cmbavIndbolsoindiv_Internalname);
            AV20IndBolsoIndiv = cgiGet( cmbavIndbolsoindiv_Internalname);
            AssignAttri("", false, "AV20IndBolsoIndiv", AV20IndBolsoIndiv);
            cmbavIndaquisicaoindividual.CurrentValue = cgiGet( cmbavIndaquisicaoindividual_Internalname);
            AV19IndAquisicaoIndividual = cgiGet( cmbavIndaquisicaoindividual_Internalname);
            AssignAttri("", false, "AV19IndAquisicaoIndividual", AV19IndAquisicaoIndividual);
            // The layout, file-label and form-type radios are stored as posted, with no check
            // against their option lists.
            AV52TipLayoutAgrupada = cgiGet( radavTiplayoutagrupada_Internalname);
            AssignAttri("", false, "AV52TipLayoutAgrupada", AV52TipLayoutAgrupada);
            AV22IndEtiquetaArquivo = cgiGet( radavIndetiquetaarquivo_Internalname);
            AssignAttri("", false, "AV22IndEtiquetaArquivo", AV22IndEtiquetaArquivo);
            AV62ScrTipFormulario = cgiGet( radavScrtipformulario_Internalname);
            AssignAttri("", false, "AV62ScrTipFormulario", AV62ScrTipFormulario);
            // This adjustment count allows 0 to 99. Start loads it from garnorex335, so a submit
            // with the value unchanged just posts that loaded number back.
            if ( ( context.localUtil.CToN( cgiGet( edtavQtdlinhasajuste_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavQtdlinhasajuste_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vQTDLINHASAJUSTE");
               GX_FocusControl = edtavQtdlinhasajuste_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV44QtdLinhasAjuste = 0;
               AssignAttri("", false, "AV44QtdLinhasAjuste", StringUtil.LTrimStr( (decimal)(AV44QtdLinhasAjuste), 2, 0));
            }
            else
            {
               AV44QtdLinhasAjuste = (short)(context.localUtil.CToN( cgiGet( edtavQtdlinhasajuste_Internalname), ",", "."));
               AssignAttri("", false, "AV44QtdLinhasAjuste", StringUtil.LTrimStr( (decimal)(AV44QtdLinhasAjuste), 2, 0));
            }
            // The per-label adjustment follows the same 0 to 99 rule and the same reset to 0 on
            // bad input.
            if ( ( context.localUtil.CToN( cgiGet( edtavQtdlinhaajusteporetiqueta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavQtdlinhaajusteporetiqueta_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vQTDLINHAAJUSTEPORETIQUETA");
               GX_FocusControl = edtavQtdlinhaajusteporetiqueta_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV68QtdLinhaAjustePorEtiqueta = 0;
               AssignAttri("", false, "AV68QtdLinhaAjustePorEtiqueta", StringUtil.LTrimStr( (decimal)(AV68QtdLinhaAjustePorEtiqueta), 2, 0));
            }
            else
            {
               AV68QtdLinhaAjustePorEtiqueta = (short)(context.localUtil.CToN( cgiGet( edtavQtdlinhaajusteporetiqueta_Internalname), ",", "."));
               AssignAttri("", false, "AV68QtdLinhaAjustePorEtiqueta", StringUtil.LTrimStr( (decimal)(AV68QtdLinhaAjustePorEtiqueta), 2, 0));
            }
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // When the request is not a POST, no field is read, and the values from the Start
            // event stay in place.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Entry point for the Start event. It runs only E135I2, without the formulas and request
      /// reading that STRUP5I0 wraps around it.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E135I2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It seeds every filter and option with a default, then adjusts some of them
      /// from the label configuration. Because STRUP5I0 calls it before reading a POST, these
      /// values are final only for fields the form does not post.
      /// </summary>
      protected void E135I2( )
      {
         /* Start Routine */
         new validaacessoaodireito(context ).execute(  "DIR0010", out  AV56UsuCodCorr) ;
         // The user code comes from the access check called just above. That check receives the
         // fixed right code "DIR0010" and fills this out parameter.
         AssignAttri("", false, "AV56UsuCodCorr", AV56UsuCodCorr);
         // The user code is passed by ref, so pmip063 may change it; that is why both the user
         // code and the unit code it returns are reassigned afterwards.
         new pmip063(context ).execute( ref  AV56UsuCodCorr, out  AV55UndCod) ;
         AssignAttri("", false, "AV56UsuCodCorr", AV56UsuCodCorr);
         AssignAttri("", false, "AV55UndCod", StringUtil.LTrimStr( (decimal)(AV55UndCod), 3, 0));
         // The new-record indicator defaults to "S". It is a combo field, so a POST replaces it.
         AV27IndNovoReg = "S";
         AssignAttri("", false, "AV27IndNovoReg", AV27IndNovoReg);
         // The acquisition range runs from DateTime.MinValue up to today (Gx_date), so by default
         // it places no lower limit. The registration range that follows starts and ends on
         // Gx_date, so by default only items registered today fall inside it.
         AV10DatAquisIni = DateTime.MinValue;
         AssignAttri("", false, "AV10DatAquisIni", context.localUtil.Format(AV10DatAquisIni, "99/99/9999"));
         AV9DatAquisFim = Gx_date;
         AssignAttri("", false, "AV9DatAquisFim", context.localUtil.Format(AV9DatAquisFim, "99/99/9999"));
         AV12DatCadastramentoInicial = Gx_date;
         AssignAttri("", false, "AV12DatCadastramentoInicial", context.localUtil.Format(AV12DatCadastramentoInicial, "99/99/9999"));
         AV11DatCadastramentoFinal = Gx_date;
         AssignAttri("", false, "AV11DatCadastramentoFinal", context.localUtil.Format(AV11DatCadastramentoFinal, "99/99/9999"));
         // The document range 1 to 999999 and the number range 0 to 999999999 cover the full width
         // of their fields. These defaults therefore filter nothing until the user narrows them.
         AV14DocNroIni = 1;
         AssignAttri("", false, "AV14DocNroIni", StringUtil.LTrimStr( (decimal)(AV14DocNroIni), 6, 0));
         AV13DocNroFim = 999999;
         AssignAttri("", false, "AV13DocNroFim", StringUtil.LTrimStr( (decimal)(AV13DocNroFim), 6, 0));
         AV36NroTomIni = 0;
         AssignAttri("", false, "AV36NroTomIni", StringUtil.LTrimStr( (decimal)(AV36NroTomIni), 9, 0));
         AV35NroTomFim = 999999999;
         AssignAttri("", false, "AV35NroTomFim", StringUtil.LTrimStr( (decimal)(AV35NroTomFim), 9, 0));
         // The call-number range runs from empty text to "ZZZZ". Both ends are free text that the
         // user can replace.
         AV33NroChamadaInicial = "";
         AssignAttri("", false, "AV33NroChamadaInicial", AV33NroChamadaInicial);
         AV32NroChamadaFinal = "ZZZZ";
         AssignAttri("", false, "AV32NroChamadaFinal", AV32NroChamadaFinal);
         AV40QtdCopiasIdent = 1;
         AssignAttri("", false, "AV40QtdCopiasIdent", StringUtil.Str( (decimal)(AV40QtdCopiasIdent), 1, 0));
         AV39QtdCopiasBolso = 1;
         AssignAttri("", false, "AV39QtdCopiasBolso", StringUtil.Str( (decimal)(AV39QtdCopiasBolso), 1, 0));
         AV34NroColIni = 1;
         AssignAttri("", false, "AV34NroColIni", StringUtil.Str( (decimal)(AV34NroColIni), 1, 0));
         // No control for AV54TipSaida or AV37OrigemTipoDoc is read in STRUP5I0, so the "E" and
         // "L" set here hold on POST as well. AV37OrigemTipoDoc is also the one default here not
         // passed to AssignAttri.
         AV54TipSaida = "E";
         AssignAttri("", false, "AV54TipSaida", AV54TipSaida);
         AV28IndOrdemSaida = "TOMBO";
         AssignAttri("", false, "AV28IndOrdemSaida", AV28IndOrdemSaida);
         AV37OrigemTipoDoc = "L";
         // "LI1" is only a fallback. The style check further down replaces it when the default
         // style is "2", "3" or "4".
         AV52TipLayoutAgrupada = "LI1";
         AssignAttri("", false, "AV52TipLayoutAgrupada", AV52TipLayoutAgrupada);
         // This "N" is replaced by the form-type check below, which always sets the field to
         // either "N" or "S".
         AV26IndLombadaIndiv = "N";
         AssignAttri("", false, "AV26IndLombadaIndiv", AV26IndLombadaIndiv);
         AV23IndIdentIndiv = "S";
         AssignAttri("", false, "AV23IndIdentIndiv", AV23IndIdentIndiv);
         AV20IndBolsoIndiv = "N";
         AssignAttri("", false, "AV20IndBolsoIndiv", AV20IndBolsoIndiv);
         AV19IndAquisicaoIndividual = "N";
         AssignAttri("", false, "AV19IndAquisicaoIndividual", AV19IndAquisicaoIndividual);
         AV22IndEtiquetaArquivo = "A";
         AssignAttri("", false, "AV22IndEtiquetaArquivo", AV22IndEtiquetaArquivo);
         // The order of the three calls matters. The third procedure takes the style and form type
         // returned by the first two and decides whether labels are grouped.
         new retornaestilopadraodaconfiguracaoetiquetas(context ).execute( out  AV65IndEstiloPadrao) ;
         new retornatipoformulariopadraodaconfiguracaoetiquetas(context ).execute( out  AV66TipFormulario) ;
         new indicaseetiquetassaoagrupadas(context ).execute(  AV65IndEstiloPadrao,  AV66TipFormulario, out  AV69IndEtiquetasAgrupadas) ;
         // A grouped configuration preselects "AGRUPADAS#" as the label size. Any other result
         // preselects "INDIVIDUAL".
         if ( AV69IndEtiquetasAgrupadas )
         {
            AV30IndTamEtiqueta = "AGRUPADAS#";
            AssignAttri("", false, "AV30IndTamEtiqueta", AV30IndTamEtiqueta);
         }
         else
         {
            AV30IndTamEtiqueta = "INDIVIDUAL";
            AssignAttri("", false, "AV30IndTamEtiqueta", AV30IndTamEtiqueta);
         }
         // Form type "D" gives "BOBINA" with the spine indicator "N". Any other form type,
         // including an empty one, gives "FOLHA" with "S". Either way, this replaces the value set
         // earlier.
         if ( StringUtil.StrCmp(AV66TipFormulario, "D") == 0 )
         {
            AV62ScrTipFormulario = "BOBINA";
            AssignAttri("", false, "AV62ScrTipFormulario", AV62ScrTipFormulario);
            AV26IndLombadaIndiv = "N";
            AssignAttri("", false, "AV26IndLombadaIndiv", AV26IndLombadaIndiv);
         }
         else
         {
            AV62ScrTipFormulario = "FOLHA";
            AssignAttri("", false, "AV62ScrTipFormulario", AV62ScrTipFormulario);
            AV26IndLombadaIndiv = "S";
            AssignAttri("", false, "AV26IndLombadaIndiv", AV26IndLombadaIndiv);
         }
         // Style "4" maps to IL2, "3" to IL1 and "2" to LI1. Any other style keeps the "LI1" set
         // above, so style "1" ends with the same layout as style "2".
         if ( StringUtil.StrCmp(AV65IndEstiloPadrao, "4") == 0 )
         {
            AV52TipLayoutAgrupada = "IL2";
            AssignAttri("", false, "AV52TipLayoutAgrupada", AV52TipLayoutAgrupada);
         }
         else if ( StringUtil.StrCmp(AV65IndEstiloPadrao, "3") == 0 )
         {
            AV52TipLayoutAgrupada = "IL1";
            AssignAttri("", false, "AV52TipLayoutAgrupada", AV52TipLayoutAgrupada);
         }
         else if ( StringUtil.StrCmp(AV65IndEstiloPadrao, "2") == 0 )
         {
            AV52TipLayoutAgrupada = "LI1";
            AssignAttri("", false, "AV52TipLayoutAgrupada", AV52TipLayoutAgrupada);
         }
         // Passing "OBTER#" and both counts by ref lets garnorex335 fill them. The reassignments
         // that follow send the returned values to the form.
         new garnorex335(context ).execute(  "OBTER#", ref  AV44QtdLinhasAjuste, ref  AV68QtdLinhaAjustePorEtiqueta) ;
         AssignAttri("", false, "AV44QtdLinhasAjuste", StringUtil.LTrimStr( (decimal)(AV44QtdLinhasAjuste), 2, 0));
         AssignAttri("", false, "AV68QtdLinhaAjustePorEtiqueta", StringUtil.LTrimStr( (decimal)(AV68QtdLinhaAjustePorEtiqueta), 2, 0));
         // Binds the client script alteraRadioButtonEtiqueta() to clicks on the label-size radio.
         // Changes after load are then handled on the client rather than in this event.
         radavIndtametiqueta_Jsonclick = "alteraRadioButtonEtiqueta();";
         AssignProp("", false, radavIndtametiqueta_Internalname, "Jsonclick", radavIndtametiqueta_Jsonclick, true);
         // Both option tables start hidden, with Visible set to 0. Any later display of them
         // depends on the radio's client script bound above.
         divTableetiqagrupada_Visible = 0;
         AssignProp("", false, divTableetiqagrupada_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTableetiqagrupada_Visible), 5, 0), true);
         divTableetiqarquivos_Visible = 0;
         AssignProp("", false, divTableetiqarquivos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTableetiqarquivos_Visible), 5, 0), true);
      }

      /// <summary>
      /// Entry point for the Enter event. It only calls E145I2, which is declared elsewhere in this
      /// class.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E145I2 ();
         if (returnInSub) return;
      }
	}
}
