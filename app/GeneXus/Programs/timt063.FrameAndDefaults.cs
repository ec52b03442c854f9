/*
 * Finishes the HTML for a record-maintenance web form and resets its record fields between
 * operations. SendCloseFormHiddens writes Z-prefixed fields, flags, the mode and many A/AV values
 * into hidden fields. RenderHtmlCloseForm calls it before the closing form tag, and the render,
 * start and dispatch overrides hand control to Draw, standaloneStartup and Process.
 * InitializeNonKey3A6 and InitializeNonKey3A7 clear the header record and the grid-line record,
 * and most resets are pushed to the client through AssignAttri. The StandaloneModalInsert methods
 * copy i-prefixed defaults back in, and init_default_properties names every control.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class timt063 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {

		/// <summary>
		/// Integrity hashes are written first, then each value as a hidden field. Numbers go
		/// through NToC with a width, a decimal count, a comma decimal separator and no thousands
		/// separator, and LTrim drops the left padding. For example, Z5DocNro 42 with width 6
		/// becomes "    42" and then "42". Z403DoeValor 1234.5 with 12,2 becomes "1234,50".
		/// </summary>
		protected void SendCloseFormHiddens() {
			this.send_integrity_footer_hashes();
			// The Z-prefixed copies go out under their own names, so their values come back with
			// the next post of the form.
			GxWebStd.gx_hidden_field( this.context, "Z5DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5DocNro), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( this.context, "Z16UndCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z16UndCod), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( this.context, "Z17DoeNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z17DoeNroSequ), 4, 0, ",", "")));
			// Dates are written by DToC with format 0 and "/" as the separator; the same call is
			// used for every date field below.
			GxWebStd.gx_hidden_field( this.context, "Z20DoeDatAqui", context.localUtil.DToC( Z20DoeDatAqui, 0, "/"));
			GxWebStd.gx_hidden_field( this.context, "Z523DoeDatBaix", context.localUtil.DToC( Z523DoeDatBaix, 0, "/"));
			GxWebStd.gx_hidden_field( this.context, "Z528DoeDesMoti", StringUtil.RTrim( Z528DoeDesMoti));
			GxWebStd.gx_hidden_field( this.context, "Z403DoeValor", StringUtil.LTrim( StringUtil.NToC( Z403DoeValor, 12, 2, ",", "")));
			GxWebStd.gx_hidden_field( this.context, "Z527DoeDesMoed", StringUtil.RTrim( Z527DoeDesMoed));
			GxWebStd.gx_hidden_field( this.context, "Z529DoeDesObse", StringUtil.RTrim( Z529DoeDesObse));
			GxWebStd.gx_hidden_field( this.context, "Z524DoeDatLimi", context.localUtil.DToC( Z524DoeDatLimi, 0, "/"));
			GxWebStd.gx_hidden_field( this.context, "Z526DoeDatVali", context.localUtil.DToC( Z526DoeDatVali, 0, "/"));
			GxWebStd.gx_hidden_field( this.context, "Z522DoeCodProp", StringUtil.RTrim( Z522DoeCodProp));
			GxWebStd.gx_hidden_field( this.context, "Z521DoeCodCent", StringUtil.RTrim( Z521DoeCodCent));
			GxWebStd.gx_hidden_field( this.context, "Z532DoeQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z532DoeQtdReno), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( this.context, "Z530DoeIndNovo", StringUtil.RTrim( Z530DoeIndNovo));
			GxWebStd.gx_hidden_field( this.context, "Z519DoeCampo1L", StringUtil.RTrim( Z519DoeCampo1L));
			GxWebStd.gx_hidden_field( this.context, "Z19TpaCod", StringUtil.RTrim( Z19TpaCod));
			GxWebStd.gx_hidden_field( this.context, "Z18ForCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z18ForCod), 6, 0, ",", "")));
			// IsConfirmed and IsModified travel as integers of up to 4 digits.
			GxWebStd.gx_hidden_field( this.context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( this.context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( this.context, "Mode", StringUtil.RTrim( Gx_mode));
			// A signed token is computed over the same Mode value after formatting it with the
			// "@!" picture, and it is sent under its own hidden field next to Mode.
			GxWebStd.gx_hidden_field( this.context, "gxhash_Mode", this.GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			// The grid row count field takes the current line index nGXsfl_138_idx, written with
			// up to 8 digits.
			GxWebStd.gx_hidden_field( this.context, "nRC_GXsfl_138", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_138_idx), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( this.context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( this.context, "vUSUCODCORR", StringUtil.RTrim( AV62UsuCodCorr));
			GxWebStd.gx_hidden_field( this.context, "vINDACESSOPERMITIDO", StringUtil.RTrim( AV25IndAcessoPermitido));
			GxWebStd.gx_hidden_field( this.context, "vMSGERROPERMISSAO", StringUtil.RTrim( AV42MsgErroPermissao));
			// From here on, A-prefixed record attributes and AV-prefixed variables are sent under
			// upper-case names that match the client-side names.
			GxWebStd.gx_hidden_field( this.context, "DOEDATAQUI", context.localUtil.DToC( A20DoeDatAqui, 0, "/"));
			GxWebStd.gx_hidden_field( this.context, "DOEDESMOTI", StringUtil.RTrim( A528DoeDesMoti));
			GxWebStd.gx_hidden_field( this.context, "DOECODCENT", StringUtil.RTrim( A521DoeCodCent));
			GxWebStd.gx_hidden_field( this.context, "DOEQTDRENO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A532DoeQtdReno), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( this.context, "DOEINDNOVO", StringUtil.RTrim( A530DoeIndNovo));
			GxWebStd.gx_hidden_field( this.context, "DOECAMPO1L", StringUtil.RTrim( A519DoeCampo1L));
			GxWebStd.gx_hidden_field( this.context, "DOCCODASSU", StringUtil.RTrim( A13DocCodAssu));
			GxWebStd.gx_hidden_field( this.context, "DOCQTDVOLU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A516DocQtdVolu), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( this.context, "TIDCOD", StringUtil.RTrim( A1TidCod));
			GxWebStd.gx_hidden_field( this.context, "UNDNOMCOMP", StringUtil.RTrim( A987UndNomComp));
			GxWebStd.gx_hidden_field( this.context, "UNDNOMSIGL", StringUtil.RTrim( A988UndNomSigl));
			GxWebStd.gx_hidden_field( this.context, "TPADES", StringUtil.RTrim( A969TpaDes));
			GxWebStd.gx_hidden_field( this.context, "TIDDES", StringUtil.RTrim( A942TidDes));
			GxWebStd.gx_hidden_field( this.context, "TIDINDNROT", StringUtil.RTrim( A946TidIndNroT));
			// vTODAY carries Gx_date, the same date that InitializeNonKey3A7 uses as the default
			// for the grid-line dates.
			GxWebStd.gx_hidden_field( this.context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
			GxWebStd.gx_hidden_field( this.context, "DVOINDFASC", StringUtil.RTrim( A545DvoIndFasc));
			GxWebStd.gx_hidden_field( this.context, "vLOCCODANT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39LocCodAnt), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( this.context, "vINDEMPREST", StringUtil.RTrim( AV27IndEmprest));
			GxWebStd.gx_hidden_field( this.context, "vMSG", StringUtil.RTrim( Gx_msg));
			GxWebStd.gx_hidden_field( this.context, "vINDERRO", StringUtil.RTrim( AV28IndErro));
			GxWebStd.gx_hidden_field( this.context, "vMENSAGEM", StringUtil.RTrim( AV41Mensagem));
			GxWebStd.gx_hidden_field( this.context, "vINDMUDOU", StringUtil.RTrim( AV33IndMudou));
			GxWebStd.gx_hidden_field( this.context, "vINDERROLOCAL", StringUtil.RTrim( AV29IndErroLocal));
			GxWebStd.gx_hidden_field( this.context, "vINDVINCLOCAL", StringUtil.RTrim( AV36IndVincLocal));
			// vINDVINCLOCAL is the only variable here that also gets a signed token, computed with
			// an empty picture.
			GxWebStd.gx_hidden_field( this.context, "gxhash_vINDVINCLOCAL", this.GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV36IndVincLocal, "")), context));
			GxWebStd.gx_hidden_field( this.context, "vHSTCODESTACAO", StringUtil.RTrim( AV20HstCodEstacao));
			GxWebStd.gx_hidden_field( this.context, "vHSTCODENTIDADE", StringUtil.RTrim( AV19HstCodEntidade));
			GxWebStd.gx_hidden_field( this.context, "vHSTTIPENTIDADE", StringUtil.RTrim( AV21HstTipEntidade));
			GxWebStd.gx_hidden_field( this.context, "DVOQTDRENO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A548DvoQtdReno), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( this.context, "DVOIND2", StringUtil.RTrim( A1137DvoInd2));
			GxWebStd.gx_hidden_field( this.context, "STENROSEQU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A26SteNroSequ), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( this.context, "DITDATPUBL", context.localUtil.DToC( A105DitDatPubl, 0, "/"));
			GxWebStd.gx_hidden_field( this.context, "CAENOM", StringUtil.RTrim( A190CaeNom));
		}

		/// <summary>
		/// The order matters: the hidden fields, focus control, key, token, components, commands
		/// and state all have to be written before the closing form tag so that they sit inside the
		/// form. The scripts are added after it.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</"+"form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs standaloneStartup first, then returns 1 when the request is in AJAX call mode and 0
		/// otherwise, and stores that result in gxajaxcallmode.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// The body class falls back to "Form" when Form.Class is blank. A blank class gives
			// "gx-ct-body Form-fx", and a class of "Main" gives "gx-ct-body Main-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body "+(string.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw();
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			// All event handling is delegated to Process.
			Process( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GeneXus.Http.GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			// The link puts the three key attributes in the order DocNro, UndCod, DoeNroSequ, each
			// URL-encoded and separated by commas. For example, 100, 2 and 7 give
			// "timt063.aspx?100,2,7" after formatLink.
			return formatLink("timt063.aspx") + "?" + UrlEncode(""+A5DocNro) + "," + UrlEncode(""+A16UndCod) + "," + UrlEncode(""+A17DoeNroSequ);
		}

		public override String GetPgmname( )
		{
			return "TImt063" ;
		}

		public override String GetPgmdesc( )
		{
			return "Exemplares da coleção (DESATIVADO)" ;
		}

		/// <summary>
		/// Clears every non-key header attribute, while A5DocNro, A16UndCod and A17DoeNroSequ keep
		/// their values. Each reset is followed by AssignAttri, which pushes the formatted value to
		/// the client, but the Z-prefixed copies at the end are reset without being pushed. Dates
		/// become DateTime.MinValue and are formatted as "99/99/9999", except the limit and
		/// validity dates, which use "99/99/99".
		/// </summary>
		protected void InitializeNonKey3A6( )
		{
			AV18DvoNroVolumeApagar = 0;
			AssignAttri("", false, "AV18DvoNroVolumeApagar", StringUtil.LTrimStr( (decimal)(AV18DvoNroVolumeApagar), 6, 0));
			AV25IndAcessoPermitido = "";
			AssignAttri("", false, "AV25IndAcessoPermitido", AV25IndAcessoPermitido);
			AV42MsgErroPermissao = "";
			AssignAttri("", false, "AV42MsgErroPermissao", AV42MsgErroPermissao);
			A20DoeDatAqui = DateTime.MinValue;
			AssignAttri("", false, "A20DoeDatAqui", context.localUtil.Format(A20DoeDatAqui, "99/99/9999"));
			A969TpaDes = "";
			AssignAttri("", false, "A969TpaDes", A969TpaDes);
			A1063TpaDsc = "";
			// The null flag for A1063TpaDsc is cleared together with its value.
			n1063TpaDsc = false;
			AssignAttri("", false, "A1063TpaDsc", A1063TpaDsc);
			A523DoeDatBaix = DateTime.MinValue;
			AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
			A528DoeDesMoti = "";
			AssignAttri("", false, "A528DoeDesMoti", A528DoeDesMoti);
			A403DoeValor = 0;
			AssignAttri("", false, "A403DoeValor", StringUtil.LTrimStr( A403DoeValor, 12, 2));
			A529DoeDesObse = "";
			AssignAttri("", false, "A529DoeDesObse", A529DoeDesObse);
			A18ForCod = 0;
			// The flag is first set to false and then recomputed from the value. Because A18ForCod
			// was just set to 0, the test 0==0 holds, so n18ForCod ends up true.
			n18ForCod = false;
			AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
			n18ForCod = ((0==A18ForCod) ? true : false);
			A68ForNomComp = "";
			AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
			A524DoeDatLimi = DateTime.MinValue;
			AssignAttri("", false, "A524DoeDatLimi", context.localUtil.Format(A524DoeDatLimi, "99/99/99"));
			A526DoeDatVali = DateTime.MinValue;
			AssignAttri("", false, "A526DoeDatVali", context.localUtil.Format(A526DoeDatVali, "99/99/99"));
			A522DoeCodProp = "";
			AssignAttri("", false, "A522DoeCodProp", A522DoeCodProp);
			A521DoeCodCent = "";
			AssignAttri("", false, "A521DoeCodCent", A521DoeCodCent);
			A532DoeQtdReno = 0;
			AssignAttri("", false, "A532DoeQtdReno", StringUtil.LTrimStr( (decimal)(A532DoeQtdReno), 2, 0));
			A530DoeIndNovo = "";
			AssignAttri("", false, "A530DoeIndNovo", A530DoeIndNovo);
			A519DoeCampo1L = "";
			AssignAttri("", false, "A519DoeCampo1L", A519DoeCampo1L);
			A19TpaCod = "";
			AssignAttri("", false, "A19TpaCod", A19TpaCod);
			// The currency gets "R$" as its default, while its Z copy below is cleared to empty,
			// so the two differ right after a reset.
			A527DoeDesMoed = "R$";
			AssignAttri("", false, "A527DoeDesMoed", A527DoeDesMoed);
			Z20DoeDatAqui = DateTime.MinValue;
			Z523DoeDatBaix = DateTime.MinValue;
			Z528DoeDesMoti = "";
			Z403DoeValor = 0;
			Z527DoeDesMoed = "";
			Z529DoeDesObse = "";
			Z524DoeDatLimi = DateTime.MinValue;
			Z526DoeDatVali = DateTime.MinValue;
			Z522DoeCodProp = "";
			Z521DoeCodCent = "";
			Z532DoeQtdReno = 0;
			Z530DoeIndNovo = "";
			Z519DoeCampo1L = "";
			Z19TpaCod = "";
			Z18ForCod = 0;
		}

		/// <summary>
		/// Only the non-key reset runs here; unlike InitAll3A7, no key attributes are cleared.
		/// </summary>
		protected void InitAll3A6( )
		{
			InitializeNonKey3A6( ) ;
		}

		/// <summary>
		/// Replaces the currency with the i-prefixed value and pushes it to the client; no other
		/// header field is touched.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A527DoeDesMoed = i527DoeDesMoed;
			AssignAttri("", false, "A527DoeDesMoed", A527DoeDesMoed);
		}

		/// <summary>
		/// Clears the grid-line record. Some attributes, such as A27DvoNroTomb, A544DvoDesVolu and
		/// the Dit text fields, are reset without AssignAttri. The defaults set here are the
		/// current Gx_date for the effective and registration dates, "S" for DvoIndFasc and
		/// E24CaeCod for CaeCod.
		/// </summary>
		protected void InitializeNonKey3A7( )
		{
			AV27IndEmprest = "";
			AssignAttri("", false, "AV27IndEmprest", AV27IndEmprest);
			A27DvoNroTomb = 0;
			AV28IndErro = "";
			AssignAttri("", false, "AV28IndErro", AV28IndErro);
			AV41Mensagem = "";
			AssignAttri("", false, "AV41Mensagem", AV41Mensagem);
			AV33IndMudou = "";
			AssignAttri("", false, "AV33IndMudou", AV33IndMudou);
			AV39LocCodAnt = 0;
			AssignAttri("", false, "AV39LocCodAnt", StringUtil.LTrimStr( (decimal)(AV39LocCodAnt), 3, 0));
			AV29IndErroLocal = "";
			AssignAttri("", false, "AV29IndErroLocal", AV29IndErroLocal);
			A544DvoDesVolu = "";
			A542DvoDatbaix = DateTime.MinValue;
			A543DvoDesMoti = "";
			A548DvoQtdReno = 0;
			AssignAttri("", false, "A548DvoQtdReno", StringUtil.LTrimStr( (decimal)(A548DvoQtdReno), 2, 0));
			A190CaeNom = "";
			AssignAttri("", false, "A190CaeNom", A190CaeNom);
			A487DitNroVolu = "";
			A486DitNroTomo = "";
			A489DitValExte = "";
			A105DitDatPubl = DateTime.MinValue;
			AssignAttri("", false, "A105DitDatPubl", context.localUtil.Format(A105DitDatPubl, "99/99/9999"));
			A1137DvoInd2 = "";
			n1137DvoInd2 = false;
			AssignAttri("", false, "A1137DvoInd2", A1137DvoInd2);
			A26SteNroSequ = 0;
			n26SteNroSequ = false;
			AssignAttri("", false, "A26SteNroSequ", StringUtil.LTrimStr( (decimal)(A26SteNroSequ), 4, 0));
			A25LocCod = 0;
			A193LocNom = "";
			A28DvoDatEfet = Gx_date;
			A545DvoIndFasc = "S";
			AssignAttri("", false, "A545DvoIndFasc", A545DvoIndFasc);
			A30DvoDatCada = Gx_date;
			A24CaeCod = E24CaeCod;
			// O25LocCod and O27DvoNroTomb are copied after A25LocCod and A27DvoNroTomb were set to
			// 0, so both copies hold 0. Moving these lines above the resets would keep the
			// previous line's values instead.
			O25LocCod = A25LocCod;
			O27DvoNroTomb = A27DvoNroTomb;
			Z28DvoDatEfet = DateTime.MinValue;
			Z545DvoIndFasc = "";
			Z30DvoDatCada = DateTime.MinValue;
			Z27DvoNroTomb = 0;
			Z542DvoDatbaix = DateTime.MinValue;
			Z543DvoDesMoti = "";
			Z548DvoQtdReno = 0;
			Z1137DvoInd2 = "";
			Z25LocCod = 0;
			Z24CaeCod = 0;
			Z26SteNroSequ = 0;
		}

		/// <summary>
		/// Clears the two grid-line key fields A22DvoNroVolu and A23DvoNroTomo first, then all the
		/// non-key fields.
		/// </summary>
		protected void InitAll3A7( )
		{
			A22DvoNroVolu = 0;
			A23DvoNroTomo = 0;
			InitializeNonKey3A7( ) ;
		}

		/// <summary>
		/// Restores the grid-line defaults from the i-prefixed fields, but only DvoIndFasc is
		/// pushed to the client through AssignAttri.
		/// </summary>
		protected void StandaloneModalInsert3A7( )
		{
			A28DvoDatEfet = i28DvoDatEfet;
			A545DvoIndFasc = i545DvoIndFasc;
			AssignAttri("", false, "A545DvoIndFasc", A545DvoIndFasc);
			A30DvoDatCada = i30DvoDatCada;
			A24CaeCod = i24CaeCod;
		}

		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			// The theme stylesheet gets the cache-invalidation token as its query string, so it
			// changes whenever that token changes.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			idxLst = 1;
			// Jscriptsrc is walked with 1-based indices up to and including Count, so an empty
			// collection adds no scripts.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Each form script is added with RTrim applied to its name and with a fixed query
				// string.
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20244181221315", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			// The message script gets the cache-invalidation token, while the page's own script
			// gets the fixed query string also used in define_styles.
			context.AddJavascriptSource("messages.por.js", "?" + GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("timt063.js", "?20244181221315", false, true);
		}

		/// <summary>
		/// The enabled state of three grid columns is restored from their def-prefixed values.
		/// </summary>
		protected void init_level_properties7( )
		{
			edtDvoDatCada_Enabled = defedtDvoDatCada_Enabled;
			edtDvoNroTomo_Enabled = defedtDvoNroTomo_Enabled;
			edtDvoNroVolu_Enabled = defedtDvoNroVolu_Enabled;
		}

		/// <summary>
		/// Assigns the internal name string for each button, label, table, edit field, prompt image
		/// and the grid. These are the names that other code in the class uses to refer to each
		/// control.
		/// </summary>
		protected void init_default_properties( )
		{
			bttButton2_Internalname = "BUTTON2";
			bttButton4_Internalname = "BUTTON4";
			bttButton7_Internalname = "BUTTON7";
			bttButton1_Internalname = "BUTTON1";
			bttButton10_Internalname = "BUTTON10";
			bttButton9_Internalname = "BUTTON9";
			bttButton8_Internalname = "BUTTON8";
			bttButton3_Internalname = "BUTTON3";
			bttButton12_Internalname = "BUTTON12";
			imgVinculo_Internalname = "VINCULO";
			bttBt_apaga_exemplar_Internalname = "BT_APAGA_EXEMPLAR";
			bttButton5_Internalname = "BUTTON5";
			bttVoltar_Internalname = "VOLTAR";
			lblTextblock43_Internalname = "TEXTBLOCK43";
			tblTable3_Internalname = "TABLE3";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			edtavUndcod_Internalname = "vUNDCOD";
			edtavDoenrosequencia_Internalname = "vDOENROSEQUENCIA";
			bttButton13_Internalname = "BUTTON13";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			lblQtdexemplar_Internalname = "QTDEXEMPLAR";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			lblLista_Internalname = "LISTA";
			chkavIndassumetombolivre_Internalname = "vINDASSUMETOMBOLIVRE";
			tblTable2_Internalname = "TABLE2";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtDocNro_Internalname = "DOCNRO";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtUndCod_Internalname = "UNDCOD";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtDoeNroSequ_Internalname = "DOENROSEQU";
			tblTable6_Internalname = "TABLE6";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtavDscchamada_Internalname = "vDSCCHAMADA";
			edtDoeDatBaix_Internalname = "DOEDATBAIX";
			edtDoeDatVali_Internalname = "DOEDATVALI";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtTpaCod_Internalname = "TPACOD";
			edtTpaDsc_Internalname = "TPADSC";
			tblTable5_Internalname = "TABLE5";
			lblTextblock24_Internalname = "TEXTBLOCK24";
			edtDoeCodProp_Internalname = "DOECODPROP";
			lblTextblock20_Internalname = "TEXTBLOCK20";
			edtForCod_Internalname = "FORCOD";
			edtForNomComp_Internalname = "FORNOMCOMP";
			tblTable11_Internalname = "TABLE11";
			lblTextblock17_Internalname = "TEXTBLOCK17";
			edtDoeValor_Internalname = "DOEVALOR";
			lblTextblock18_Internalname = "TEXTBLOCK18";
			edtDoeDesMoed_Internalname = "DOEDESMOED";
			lblTextblock22_Internalname = "TEXTBLOCK22";
			edtDoeDatLimi_Internalname = "DOEDATLIMI";
			lblTextblock19_Internalname = "TEXTBLOCK19";
			edtDoeDesObse_Internalname = "DOEDESOBSE";
			tblTable10_Internalname = "TABLE10";
			edtDvoNroVolu_Internalname = "DVONROVOLU";
			edtDvoNroTomo_Internalname = "DVONROTOMO";
			edtavImgedtitem_Internalname = "vIMGEDTITEM";
			edtDitNroVolu_Internalname = "DITNROVOLU";
			edtDitNroTomo_Internalname = "DITNROTOMO";
			edtDitValExte_Internalname = "DITVALEXTE";
			edtDvoNroTomb_Internalname = "DVONROTOMB";
			edtDvoDatCada_Internalname = "DVODATCADA";
			edtDvoDatEfet_Internalname = "DVODATEFET";
			dynCaeCod_Internalname = "CAECOD";
			edtDvoDatbaix_Internalname = "DVODATBAIX";
			edtLocCod_Internalname = "LOCCOD";
			edtLocNom_Internalname = "LOCNOM";
			edtDvoDesMoti_Internalname = "DVODESMOTI";
			edtDvoDesVolu_Internalname = "DVODESVOLU";
			tblTable1_Internalname = "TABLE1";
			lblTxtmaiortombo_Internalname = "TXTMAIORTOMBO";
			lblTxttomboslivres_Internalname = "TXTTOMBOSLIVRES";
			bttButton6_Internalname = "BUTTON6";
			bttBt_apaga_volume_Internalname = "BT_APAGA_VOLUME";
			edtavDvonrovolumeapagar_Internalname = "vDVONROVOLUMEAPAGAR";
			tblTable4_Internalname = "TABLE4";
			// The form's internal name is set along with the controls, to "FORM".
			Form.Internalname = "FORM";
			imgprompt_19_Internalname = "PROMPT_19";
			imgprompt_522_Internalname = "PROMPT_522";
			imgprompt_18_Internalname = "PROMPT_18";
			imgprompt_25_Internalname = "PROMPT_25";
			// The grid's internal name is GRID2; the hidden row count field written by
			// SendCloseFormHiddens uses the 138 suffix instead.
			subGrid2_Internalname = "GRID2";
		}
	}
}
