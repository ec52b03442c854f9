/*
 * Moves posted-back old values into the names the page reads, then writes the HTML page around a
 * record-editing form and sends it back with that record's state. Rendering runs in a fixed order:
 * RenderHtmlHeaders, then RenderHtmlOpenForm (head, scripts, body and the form tag), then
 * RenderHtmlContent (Draw inside a wrapper div), then RenderHtmlCloseForm (hidden fields, state
 * and the closing tag). The form action and GetSelfLink encode the same five key values. On a
 * post, ConfirmValues5J0 moves per-row and header values from their "ZT_" and "T" names to "Z" and
 * "O" names. These methods share the grid row counters nGXsfl_107_idx and sGXsfl_107_idx, Form,
 * and the A*, Z* and AV* values.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class timt093 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Walks grid rows 1 through nRC_GXsfl_107, moving each posted "ZT_" field of a row into
		/// its "Z" name. If nRC_GXsfl_107 is zero or negative the loop body never runs, and only
		/// the six header values after the loop are moved.
		/// </summary>
		protected void ConfirmValues5J0( )
		{
			// The index is reset and SubsflControlProps_1077 is called first, so the suffix string
			// and anything that call sets up start at row 0 before the loop.
			nGXsfl_107_idx = 0 ;
			// The suffix is the index trimmed to at most 4 digits and left-padded with "0" to
			// width 4. For example, 7 becomes "0007", so row 7's fields end in "_0007".
			sGXsfl_107_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_107_idx), 4, 0), 4, "0");
			SubsflControlProps_1077( ) ;
			while ( nGXsfl_107_idx < nRC_GXsfl_107 )
			{
				// The index is incremented before use, so rows are numbered from 1. The first pass
				// therefore handles "_0001" and the last handles nRC_GXsfl_107.
				nGXsfl_107_idx = nGXsfl_107_idx + 1 ;
				sGXsfl_107_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_107_idx), 4, 0), 4, "0");
				// Re-run after each index change so it sees the suffix of the row being processed.
				SubsflControlProps_1077( ) ;
				// Each pair copies before deleting. For row 2, "ZT_Z1237DvoIndApre_0002" is read
				// into "Z1237DvoIndApre_0002" and only then removed. Swapping the two calls would
				// copy an already deleted value.
				ChangePostValue( "Z1237DvoIndApre_"+sGXsfl_107_idx, cgiGet( "ZT_Z1237DvoIndApre_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z1237DvoIndApre_"+sGXsfl_107_idx);
				ChangePostValue( "Z1236DvoIndDivu_"+sGXsfl_107_idx, cgiGet( "ZT_Z1236DvoIndDivu_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z1236DvoIndDivu_"+sGXsfl_107_idx);
				ChangePostValue( "Z1144DvoCodCate_"+sGXsfl_107_idx, cgiGet( "ZT_Z1144DvoCodCate_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z1144DvoCodCate_"+sGXsfl_107_idx);
				ChangePostValue( "Z27DvoNroTomb_"+sGXsfl_107_idx, cgiGet( "ZT_Z27DvoNroTomb_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z27DvoNroTomb_"+sGXsfl_107_idx);
				ChangePostValue( "Z542DvoDatbaix_"+sGXsfl_107_idx, cgiGet( "ZT_Z542DvoDatbaix_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z542DvoDatbaix_"+sGXsfl_107_idx);
				ChangePostValue( "Z543DvoDesMoti_"+sGXsfl_107_idx, cgiGet( "ZT_Z543DvoDesMoti_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z543DvoDesMoti_"+sGXsfl_107_idx);
				ChangePostValue( "Z28DvoDatEfet_"+sGXsfl_107_idx, cgiGet( "ZT_Z28DvoDatEfet_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z28DvoDatEfet_"+sGXsfl_107_idx);
				ChangePostValue( "Z30DvoDatCada_"+sGXsfl_107_idx, cgiGet( "ZT_Z30DvoDatCada_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z30DvoDatCada_"+sGXsfl_107_idx);
				ChangePostValue( "Z31DvoQtdAnos_"+sGXsfl_107_idx, cgiGet( "ZT_Z31DvoQtdAnos_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z31DvoQtdAnos_"+sGXsfl_107_idx);
				ChangePostValue( "Z548DvoQtdReno_"+sGXsfl_107_idx, cgiGet( "ZT_Z548DvoQtdReno_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z548DvoQtdReno_"+sGXsfl_107_idx);
				ChangePostValue( "Z32DvoNroPatr_"+sGXsfl_107_idx, cgiGet( "ZT_Z32DvoNroPatr_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z32DvoNroPatr_"+sGXsfl_107_idx);
				ChangePostValue( "Z1128DvoInd1_"+sGXsfl_107_idx, cgiGet( "ZT_Z1128DvoInd1_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z1128DvoInd1_"+sGXsfl_107_idx);
				ChangePostValue( "Z1137DvoInd2_"+sGXsfl_107_idx, cgiGet( "ZT_Z1137DvoInd2_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z1137DvoInd2_"+sGXsfl_107_idx);
				ChangePostValue( "Z1143DvoValUnit_"+sGXsfl_107_idx, cgiGet( "ZT_Z1143DvoValUnit_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z1143DvoValUnit_"+sGXsfl_107_idx);
				ChangePostValue( "Z34DvoTipSitu_"+sGXsfl_107_idx, cgiGet( "ZT_Z34DvoTipSitu_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z34DvoTipSitu_"+sGXsfl_107_idx);
				ChangePostValue( "Z33DvoCodUnid_"+sGXsfl_107_idx, cgiGet( "ZT_Z33DvoCodUnid_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z33DvoCodUnid_"+sGXsfl_107_idx);
				ChangePostValue( "Z1233DvoNroDocu_"+sGXsfl_107_idx, cgiGet( "ZT_Z1233DvoNroDocu_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z1233DvoNroDocu_"+sGXsfl_107_idx);
				ChangePostValue( "Z1234DvoInd3_"+sGXsfl_107_idx, cgiGet( "ZT_Z1234DvoInd3_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z1234DvoInd3_"+sGXsfl_107_idx);
				ChangePostValue( "Z1235DvoInd4_"+sGXsfl_107_idx, cgiGet( "ZT_Z1235DvoInd4_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z1235DvoInd4_"+sGXsfl_107_idx);
				ChangePostValue( "Z1238DvoAnoPubl_"+sGXsfl_107_idx, cgiGet( "ZT_Z1238DvoAnoPubl_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z1238DvoAnoPubl_"+sGXsfl_107_idx);
				ChangePostValue( "Z1316DvoDatSitu_"+sGXsfl_107_idx, cgiGet( "ZT_Z1316DvoDatSitu_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z1316DvoDatSitu_"+sGXsfl_107_idx);
				ChangePostValue( "Z25LocCod_"+sGXsfl_107_idx, cgiGet( "ZT_Z25LocCod_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z25LocCod_"+sGXsfl_107_idx);
				ChangePostValue( "Z24CaeCod_"+sGXsfl_107_idx, cgiGet( "ZT_Z24CaeCod_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z24CaeCod_"+sGXsfl_107_idx);
				ChangePostValue( "Z26SteNroSequ_"+sGXsfl_107_idx, cgiGet( "ZT_Z26SteNroSequ_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z26SteNroSequ_"+sGXsfl_107_idx);
				ChangePostValue( "Z1340SupNroSequ_"+sGXsfl_107_idx, cgiGet( "ZT_Z1340SupNroSequ_"+sGXsfl_107_idx)) ;
				DeletePostValue( "ZT_Z1340SupNroSequ_"+sGXsfl_107_idx);
			}
			// Header-level values are moved once, outside the row loop, from their "T" names to
			// "O" names by the same copy-then-delete pattern.
			ChangePostValue( "O24CaeCod", cgiGet( "T24CaeCod")) ;
			DeletePostValue( "T24CaeCod");
			ChangePostValue( "O25LocCod", cgiGet( "T25LocCod")) ;
			DeletePostValue( "T25LocCod");
			ChangePostValue( "O542DvoDatbaix", cgiGet( "T542DvoDatbaix")) ;
			DeletePostValue( "T542DvoDatbaix");
			ChangePostValue( "O543DvoDesMoti", cgiGet( "T543DvoDesMoti")) ;
			DeletePostValue( "T543DvoDesMoti");
			ChangePostValue( "O26SteNroSequ", cgiGet( "T26SteNroSequ")) ;
			DeletePostValue( "T26SteNroSequ");
			ChangePostValue( "O544DvoDesVolu", cgiGet( "T544DvoDesVolu")) ;
			DeletePostValue( "T544DvoDesVolu");
		}

		/// <summary>
		/// Emits the page headers using the form's meta and meta-equiv collections.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		/// <summary>
		/// Writes the title, optional base URL, styles and scripts. It then closes the head, opens
		/// a body that starts fully transparent, and opens MAINFORM with its hidden event fields.
		/// It finally records whether JavaScript output is enabled.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A base element is written only when sDynURL is non-empty. Otherwise relative URLs
			// resolve against the page's own address.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			// json2.js is added only when the browser type is 1 or 5 and the version string is
			// exactly "7.0". The comparison is on strings, so "7.01" would not match.
			if ( ( ( context.GetBrowserType() == 1 ) || ( context.GetBrowserType() == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
			}
			// Each script gets a query string built from the build number so cached copies change
			// with the build. gxcfg.js instead uses a fixed query string.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("gxcfg.js", "?20244181253131", false, true);
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("calendar-pt.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// The body style combines the form's back and text colors with opacity 0, so the body
			// is invisible as first rendered.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";"+"-moz-opacity:0;opacity:0;";
			// A background image is appended only when Form.Background is not blank after
			// right-trimming.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The post target carries the five key values URL-encoded and comma-separated, in the
			// same order GetSelfLink uses. For example, the keys 12, 3, 1, "A", "B" give
			// "timt093.aspx?12,3,1,A,B", so the two builders must change together.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate "+"action=\""+formatLink("timt093.aspx") +"?"+UrlEncode(""+A5DocNro) + "," + UrlEncode(""+A16UndCod) + "," + UrlEncode(""+A17DoeNroSequ) + "," + UrlEncode(""+A22DvoNroVolu) + "," + UrlEncode(""+A23DvoNroTomo) +"\">") ;
			// Empty event-name, grid-id and row-id fields go inside the form so that they are
			// posted with it.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
			// Captured last, after everything the open-form step writes.
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Decrypts the GX_SESSION_ID cookie with the server key to get GXKey. It then builds a
		/// property list of a fixed salt plus nine record values in fixed pictures, and writes the
		/// encrypted hash of that list as hidden field "hsh". The hashed text depends on the exact
		/// pictures, so changing one changes the hash. DoeDatVali uses the two-digit-year picture
		/// "99/99/99" while the other dates use "99/99/9999".
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshTImt093");
			forbiddenHiddens.Add("DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
			forbiddenHiddens.Add("DoeDatVali", context.localUtil.Format(A526DoeDatVali, "99/99/99"));
			forbiddenHiddens.Add("DoeDatAqui", context.localUtil.Format(A20DoeDatAqui, "99/99/9999"));
			forbiddenHiddens.Add("DoeDesMoti", StringUtil.RTrim( context.localUtil.Format( A528DoeDesMoti, "")));
			forbiddenHiddens.Add("DoeValor", context.localUtil.Format( A403DoeValor, "ZZZ,ZZZ,ZZ9.99"));
			forbiddenHiddens.Add("DoeCodCent", StringUtil.RTrim( context.localUtil.Format( A521DoeCodCent, "@!")));
			forbiddenHiddens.Add("DoeQtdReno", context.localUtil.Format( (decimal)(A532DoeQtdReno), "Z9"));
			forbiddenHiddens.Add("DoeIndNovo", StringUtil.RTrim( context.localUtil.Format( A530DoeIndNovo, "@!")));
			forbiddenHiddens.Add("DoeCampo1L", StringUtil.RTrim( context.localUtil.Format( A519DoeCampo1L, "")));
			// The hash covers the ToString form of the list, so the order entries are added and
			// their formatted text both matter.
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Logs the same list as JSON, in clear, at info level.
			GeneXus.Utils.GXUtil.WriteLogInfo("timt093:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Starts by writing the integrity hash. It then emits the Z* old values, the confirm and
		/// modify flags, the mode and the row count, followed by current A* fields and AV*
		/// variables. Three of the variables are each followed by a "gxhash_" signed token of their
		/// formatted value.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			// NToC formats with the given length and decimals, using "," as the decimal point and
			// no thousands separator, and LTrim strips leading padding. For example, a Z5DocNro of
			// 42 with length 6 is written as "42".
			GxWebStd.gx_hidden_field( context, "Z5DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5DocNro), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z16UndCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z16UndCod), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z17DoeNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z17DoeNroSequ), 4, 0, ",", "")));
			// Dates are written with DToC using "/" as the separator.
			GxWebStd.gx_hidden_field( context, "Z20DoeDatAqui", context.localUtil.DToC( Z20DoeDatAqui, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z523DoeDatBaix", context.localUtil.DToC( Z523DoeDatBaix, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z528DoeDesMoti", StringUtil.RTrim( Z528DoeDesMoti));
			// Money values use length 12 with 2 decimals and "," as the decimal point, so 1234.5
			// is written as "1234,50".
			GxWebStd.gx_hidden_field( context, "Z403DoeValor", StringUtil.LTrim( StringUtil.NToC( Z403DoeValor, 12, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z527DoeDesMoed", StringUtil.RTrim( Z527DoeDesMoed));
			GxWebStd.gx_hidden_field( context, "Z529DoeDesObse", StringUtil.RTrim( Z529DoeDesObse));
			GxWebStd.gx_hidden_field( context, "Z524DoeDatLimi", context.localUtil.DToC( Z524DoeDatLimi, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z526DoeDatVali", context.localUtil.DToC( Z526DoeDatVali, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z522DoeCodProp", StringUtil.RTrim( Z522DoeCodProp));
			GxWebStd.gx_hidden_field( context, "Z521DoeCodCent", StringUtil.RTrim( Z521DoeCodCent));
			GxWebStd.gx_hidden_field( context, "Z532DoeQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z532DoeQtdReno), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z530DoeIndNovo", StringUtil.RTrim( Z530DoeIndNovo));
			GxWebStd.gx_hidden_field( context, "Z519DoeCampo1L", StringUtil.RTrim( Z519DoeCampo1L));
			GxWebStd.gx_hidden_field( context, "Z19TpaCod", StringUtil.RTrim( Z19TpaCod));
			GxWebStd.gx_hidden_field( context, "Z18ForCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z18ForCod), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The row count field is filled from the current row index nGXsfl_107_idx, the last
			// row number reached, not from nRC_GXsfl_107.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_107", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_107_idx), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vUSUCODCORR", StringUtil.RTrim( AV60UsuCodCorr));
			GxWebStd.gx_hidden_field( context, "vINDACESSOPERMITIDO", StringUtil.RTrim( AV23IndAcessoPermitido));
			GxWebStd.gx_hidden_field( context, "vMSGERROPERMISSAO", StringUtil.RTrim( AV41MsgErroPermissao));
			GxWebStd.gx_hidden_field( context, "vHSTTIPENTIDADE", StringUtil.RTrim( AV19HstTipEntidade));
			GxWebStd.gx_hidden_field( context, "DOEDATAQUI", context.localUtil.DToC( A20DoeDatAqui, 0, "/"));
			GxWebStd.gx_hidden_field( context, "DOEDESMOTI", StringUtil.RTrim( A528DoeDesMoti));
			GxWebStd.gx_hidden_field( context, "DOEVALOR", StringUtil.LTrim( StringUtil.NToC( A403DoeValor, 12, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "DOECODCENT", StringUtil.RTrim( A521DoeCodCent));
			GxWebStd.gx_hidden_field( context, "DOEQTDRENO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A532DoeQtdReno), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DOEINDNOVO", StringUtil.RTrim( A530DoeIndNovo));
			GxWebStd.gx_hidden_field( context, "DOECAMPO1L", StringUtil.RTrim( A519DoeCampo1L));
			GxWebStd.gx_hidden_field( context, "TIDCOD", StringUtil.RTrim( A1TidCod));
			GxWebStd.gx_hidden_field( context, "UNDNOMCOMP", StringUtil.RTrim( A987UndNomComp));
			GxWebStd.gx_hidden_field( context, "UNDNOMSIGL", StringUtil.RTrim( A988UndNomSigl));
			GxWebStd.gx_hidden_field( context, "TPADES", StringUtil.RTrim( A969TpaDes));
			GxWebStd.gx_hidden_field( context, "TIDDES", StringUtil.RTrim( A942TidDes));
			GxWebStd.gx_hidden_field( context, "TIDTIPACER", StringUtil.RTrim( A1100TidTipAcer));
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DVOQTDANOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A31DvoQtdAnos), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DVODATLIMI", context.localUtil.DToC( A1104DvoDatLimi, 0, "/"));
			GxWebStd.gx_hidden_field( context, "vINDPODEBAIXAR", StringUtil.RTrim( AV68IndPodeBaixar));
			// The plain value and a signed token over its right-trimmed formatted text are sent
			// together. This lets the value and token be checked against each other on a later
			// post.
			GxWebStd.gx_hidden_field( context, "gxhash_vINDPODEBAIXAR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68IndPodeBaixar, "")), context));
			GxWebStd.gx_hidden_field( context, "vMSGERROBAIXAEXEMPLARES", StringUtil.RTrim( AV69MsgErroBaixaExemplares));
			GxWebStd.gx_hidden_field( context, "gxhash_vMSGERROBAIXAEXEMPLARES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV69MsgErroBaixaExemplares, "")), context));
			GxWebStd.gx_hidden_field( context, "vINDEMPREST", StringUtil.RTrim( AV26IndEmprest));
			GxWebStd.gx_hidden_field( context, "vLOCCODANT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38LocCodAnt), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vINDVINCLOCAL", StringUtil.RTrim( AV35IndVincLocal));
			GxWebStd.gx_hidden_field( context, "gxhash_vINDVINCLOCAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35IndVincLocal, "")), context));
			GxWebStd.gx_hidden_field( context, "vINDERROLOCAL", StringUtil.RTrim( AV28IndErroLocal));
			GxWebStd.gx_hidden_field( context, "vMENSAGEM", StringUtil.RTrim( AV40Mensagem));
			GxWebStd.gx_hidden_field( context, "vHSTCODESTACAO", StringUtil.RTrim( AV18HstCodEstacao));
			GxWebStd.gx_hidden_field( context, "vHSTCODENTIDADE", StringUtil.RTrim( AV17HstCodEntidade));
			GxWebStd.gx_hidden_field( context, "DVOIND1", StringUtil.RTrim( A1128DvoInd1));
			GxWebStd.gx_hidden_field( context, "DVOIND2", StringUtil.RTrim( A1137DvoInd2));
			GxWebStd.gx_hidden_field( context, "DVOIND3", StringUtil.RTrim( A1234DvoInd3));
			GxWebStd.gx_hidden_field( context, "DVOIND4", StringUtil.RTrim( A1235DvoInd4));
			GxWebStd.gx_hidden_field( context, "DVODATSITU", context.localUtil.DToC( A1316DvoDatSitu, 0, "/"));
			GxWebStd.gx_hidden_field( context, "DITNROVOLU", StringUtil.RTrim( A487DitNroVolu));
			GxWebStd.gx_hidden_field( context, "DITNROTOMO", StringUtil.RTrim( A486DitNroTomo));
			GxWebStd.gx_hidden_field( context, "DITVALEXTE", StringUtil.RTrim( A489DitValExte));
		}

		/// <summary>
		/// Hidden fields, security token, component objects, server commands and state are all
		/// written before "&lt;/form&gt;", so they post with the form. Scripts are included after
		/// the form is closed.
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
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs startup once, then returns 1 in Ajax call mode and 0 otherwise. It keeps the same
		/// value in gxajaxcallmode.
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
			// The wrapper class is "gx-ct-body " plus Form.Class, or "form-horizontal Form" when
			// Form.Class is blank, with "-fx" appended. A blank class therefore gives "gx-ct-body
			// form-horizontal Form-fx", and only the last token gets the suffix.
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw( );
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			// Event dispatch is entirely delegated to Process.
			Process( ) ;
		}

		public override bool HasEnterEvent( )
		{
			// Always true, consistent with the data-HasEnter="true" attribute written on the body.
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			// Rebuilds the page URL with the same five keys in the same order as the form action,
			// so it points back at the current record.
			return formatLink("timt093.aspx") + "?" + UrlEncode(""+A5DocNro) + "," + UrlEncode(""+A16UndCod) + "," + UrlEncode(""+A17DoeNroSequ) + "," + UrlEncode(""+A22DvoNroVolu) + "," + UrlEncode(""+A23DvoNroTomo) ;
		}

		public override String GetPgmname( )
		{
			return "TImt093" ;
		}

		public override String GetPgmdesc( )
		{
			return "Exemplar" ;
		}

		/// <summary>
		/// Snapshots the current enabled state of nine edit and combo controls into their def*
		/// fields, so the defaults can later be read back after the live flags change.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedtDvoNroTomo_Enabled = edtDvoNroTomo_Enabled;
			defedtDvoCodCate_Enabled = edtDvoCodCate_Enabled;
			defcmbDvoTipSitu_Enabled = cmbDvoTipSitu.Enabled;
			defedtDvoCodUnid_Enabled = edtDvoCodUnid_Enabled;
			defedtDvoQtdReno_Enabled = edtDvoQtdReno_Enabled;
			defedtDvoDatEfet_Enabled = edtDvoDatEfet_Enabled;
			defedtDvoDatCada_Enabled = edtDvoDatCada_Enabled;
			defedtDvoNroTomb_Enabled = edtDvoNroTomb_Enabled;
			defedtDvoNroVolu_Enabled = edtDvoNroVolu_Enabled;
		}
	}
}
