/*
 * Part of a record-editing web form: it resets the record's fields, registers styles, scripts and
 * control ids, and answers the browser's field-level AJAX calls. Each XC_ handler takes values
 * from the client, may pass them to an external procedure, and writes a reply of the form
 * [[values],101]. The A-prefixed fields hold the current values, the Z-prefixed fields a second
 * snapshot sent back as hidden fields, and the O-prefixed fields the last known names that
 * XC_8_4P143 compares against. Valid_Edinro runs once the number is known: it reloads the screen
 * and then returns every attribute, snapshot and button state listed for VALID_EDINRO in
 * InitializeDynEvents. The mode predicates read the Gx_mode field, which decides whether the
 * insert or the update duplicate check acts.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class tmit006 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Clears every non-key attribute and pushes each new value to the client with AssignAttri.
		/// The key A43EdiNro is not touched, so the number survives a reset.
		/// </summary>
		protected void InitializeNonKey4P143( )
		{
			AV7IndEdiDupl = "";
			AssignAttri("", false, "AV7IndEdiDupl", AV7IndEdiDupl);
			AV17MsgEditora = "";
			AssignAttri("", false, "AV17MsgEditora", AV17MsgEditora);
			A265EdiNomSemA = "";
			AssignAttri("", false, "A265EdiNomSemA", A265EdiNomSemA);
			A560EdiNomCida = "";
			AssignAttri("", false, "A560EdiNomCida", A560EdiNomCida);
			A555EdiDesEnde = "";
			AssignAttri("", false, "A555EdiDesEnde", A555EdiDesEnde);
			A559EdiNomBair = "";
			AssignAttri("", false, "A559EdiNomBair", A559EdiNomBair);
			A553EdiCodUF = "";
			AssignAttri("", false, "A553EdiCodUF", A553EdiCodUF);
			A558EdiNomAbre = "";
			AssignAttri("", false, "A558EdiNomAbre", A558EdiNomAbre);
			A561EdiNomComp = "";
			AssignAttri("", false, "A561EdiNomComp", A561EdiNomComp);
			A563EdiNroCEP = "";
			AssignAttri("", false, "A563EdiNroCEP", A563EdiNroCEP);
			A564EdiNroFone = "";
			AssignAttri("", false, "A564EdiNroFone", A564EdiNroFone);
			A557EdiNom1Con = "";
			AssignAttri("", false, "A557EdiNom1Con", A557EdiNom1Con);
			A562EdiNro1Fon = "";
			AssignAttri("", false, "A562EdiNro1Fon", A562EdiNro1Fon);
			A552EdiCodEMai = "";
			AssignAttri("", false, "A552EdiCodEMai", A552EdiCodEMai);
			A556EdiDesUrl = "";
			AssignAttri("", false, "A556EdiDesUrl", A556EdiDesUrl);
			// Unlike the text fields, the date does not start empty: it takes Gx_date. Its Z copy
			// below is set to DateTime.MinValue instead.
			A554EdiDatAtua = Gx_date;
			AssignAttri("", false, "A554EdiDatAtua", context.localUtil.Format(A554EdiDatAtua, "99/99/9999"));
			// The O copies are taken after the names were cleared, so both hold "" here.
			// Valid_Edinro later sends these O values back to the client.
			O561EdiNomComp = A561EdiNomComp;
			AssignAttri("", false, "A561EdiNomComp", A561EdiNomComp);
			O558EdiNomAbre = A558EdiNomAbre;
			AssignAttri("", false, "A558EdiNomAbre", A558EdiNomAbre);
			// The Z snapshot is reset separately from the A values. Valid_Edinro writes these Z
			// values out as hidden fields, so stale ones would be sent back to the client.
			Z265EdiNomSemA = "";
			Z560EdiNomCida = "";
			Z555EdiDesEnde = "";
			Z559EdiNomBair = "";
			Z553EdiCodUF = "";
			Z558EdiNomAbre = "";
			Z561EdiNomComp = "";
			Z563EdiNroCEP = "";
			Z564EdiNroFone = "";
			Z557EdiNom1Con = "";
			Z562EdiNro1Fon = "";
			Z552EdiCodEMai = "";
			Z556EdiDesUrl = "";
			Z554EdiDatAtua = DateTime.MinValue;
		}

		/// <summary>
		/// Only delegates to InitializeNonKey4P143, so a full init still leaves the key unchanged.
		/// </summary>
		protected void InitAll4P143( )
		{
			InitializeNonKey4P143( ) ;
		}

		/// <summary>
		/// Replaces the Gx_date default from InitializeNonKey4P143 with the value held in
		/// i554EdiDatAtua. Running the reset after this would overwrite it again.
		/// </summary>
		protected void StandaloneModalInsert()
		{
			A554EdiDatAtua = i554EdiDatAtua;
			AssignAttri("", false, "A554EdiDatAtua", context.localUtil.Format(A554EdiDatAtua, "99/99/9999"));
		}

		/// <summary>
		/// Registers the calendar stylesheet, a theme stylesheet named after the current theme, and
		/// then each script listed in Form.Jscriptsrc. The theme sheet carries the cache token as
		/// its query string, and every listed script gets the same fixed query string.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			// Form.Jscriptsrc is walked from 1 up to Count inclusive. With three entries the loop
			// adds items 1, 2 and 3; with an empty list it adds none.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// RTrim drops trailing padding from the stored file name before it is used as a
				// script path.
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20244171316252", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
			}
		}

		protected void include_jscripts( )
		{
			// The message script uses the cache token, while the form's own script below uses the
			// same fixed query string as define_styles.
			context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("tmit006.js", "?20244171316252", false, true);
		}

		/// <summary>
		/// Maps each control field to the id the client uses. AssignProp and GX_FocusControl refer
		/// to controls through these fields, so they must be filled before any of those calls.
		/// </summary>
		protected void init_default_properties( )
		{
			bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
			bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
			bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
			lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
			tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
			tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
			bttButton3_Internalname = "BUTTON3";
			bttButton1_Internalname = "BUTTON1";
			bttApaga_Internalname = "APAGA";
			bttButton6_Internalname = "BUTTON6";
			bttButton7_Internalname = "BUTTON7";
			bttButton8_Internalname = "BUTTON8";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			edtEdiNro_Internalname = "EDINRO";
			lblTextblock15_Internalname = "TEXTBLOCK15";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			edtEdiNomAbre_Internalname = "EDINOMABRE";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			edtEdiNomComp_Internalname = "EDINOMCOMP";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtEdiNroCEP_Internalname = "EDINROCEP";
			imgImagebuscacep_Internalname = "IMAGEBUSCACEP";
			tblTable1_Internalname = "TABLE1";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			// Controls bound to variables carry a "v" prefix, as in vEDIDESENDERECO, while
			// attribute controls such as EDIDESENDE do not. Both kinds exist for the address,
			// district, city and state fields.
			edtavEdidesendereco_Internalname = "vEDIDESENDERECO";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			edtavEdinombairro_Internalname = "vEDINOMBAIRRO";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			edtavEdinomcidade_Internalname = "vEDINOMCIDADE";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtavEdicoduf_Internalname = "vEDICODUF";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtEdiNroFone_Internalname = "EDINROFONE";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtEdiNom1Con_Internalname = "EDINOM1CON";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtEdiNro1Fon_Internalname = "EDINRO1FON";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtEdiCodEMai_Internalname = "EDICODEMAI";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtEdiDesUrl_Internalname = "EDIDESURL";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtEdiDatAtua_Internalname = "EDIDATATUA";
			tblTable2_Internalname = "TABLE2";
			edtEdiDesEnde_Internalname = "EDIDESENDE";
			edtEdiNomBair_Internalname = "EDINOMBAIR";
			edtEdiNomCida_Internalname = "EDINOMCIDA";
			edtEdiCodUF_Internalname = "EDICODUF";
			divTableinvisivel_Internalname = "TABLEINVISIVEL";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Sets the theme, then calls init_default_properties first so the internal names exist
		/// before any property is set. It then enables each edit field and makes each button
		/// visible.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("MultiAcervo");
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			// Black text (0x000000) on a white background (0xFFFFFF).
			Form.Textcolor = (int)(0x000000);
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Editoras";
			edtEdiCodUF_Jsonclick = "";
			edtEdiCodUF_Enabled = 1;
			edtEdiNomCida_Jsonclick = "";
			edtEdiNomCida_Enabled = 1;
			edtEdiNomBair_Jsonclick = "";
			edtEdiNomBair_Enabled = 1;
			edtEdiDesEnde_Jsonclick = "";
			edtEdiDesEnde_Enabled = 1;
			divTableinvisivel_Visible = 1;
			edtEdiDatAtua_Jsonclick = "";
			edtEdiDatAtua_Enabled = 1;
			edtEdiDesUrl_Jsonclick = "";
			edtEdiDesUrl_Enabled = 1;
			edtEdiCodEMai_Jsonclick = "";
			edtEdiCodEMai_Enabled = 1;
			edtEdiNro1Fon_Jsonclick = "";
			edtEdiNro1Fon_Enabled = 1;
			edtEdiNom1Con_Jsonclick = "";
			edtEdiNom1Con_Enabled = 1;
			edtEdiNroFone_Jsonclick = "";
			edtEdiNroFone_Enabled = 1;
			edtavEdicoduf_Jsonclick = "";
			edtavEdicoduf_Enabled = 1;
			edtavEdinomcidade_Jsonclick = "";
			edtavEdinomcidade_Enabled = 1;
			edtavEdinombairro_Jsonclick = "";
			edtavEdinombairro_Enabled = 1;
			edtavEdidesendereco_Jsonclick = "";
			edtavEdidesendereco_Enabled = 1;
			imgImagebuscacep_Visible = 1;
			edtEdiNroCEP_Jsonclick = "";
			edtEdiNroCEP_Enabled = 1;
			edtEdiNomComp_Jsonclick = "";
			edtEdiNomComp_Enabled = 1;
			edtEdiNomAbre_Jsonclick = "";
			edtEdiNomAbre_Enabled = 1;
			edtEdiNro_Jsonclick = "";
			// The number field is the only edit set to 0 (read-only). Its value changes only
			// through the server handlers: XC_14_4P143, XC_8_4P143 and the duplicate checks.
			edtEdiNro_Enabled = 0;
			bttButton8_Visible = 1;
			bttButton7_Visible = 1;
			bttButton6_Visible = 1;
			bttApaga_Visible = 1;
			bttButton1_Visible = 1;
			bttButton3_Enabled = 1;
			bttButton3_Visible = 1;
			bttCabecalhoaplicacao_refresh_Enabled = 1;
			bttCabecalhoaplicacao_refresh_Visible = 1;
			bttCabecalhoaplicacao_help_Visible = 1;
			bttCabecalhoaplicacao_voltar_Visible = 1;
			context.GX_msglist.DisplayMode = 1;
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// Computes the accent-free form of the full name and returns it to the client as the only
		/// output value.
		/// </summary>
		protected void GX1ASAEDINOMSEMA4P143( string A561EdiNomComp )
		{
			// GXt_char3 is seeded with the current value before the out call and read back after
			// it. A265EdiNomSemA is therefore replaced by whatever garnorex016 returns for the full
			// name, with 55 passed as the second argument.
			GXt_char3 = A265EdiNomSemA;
			new garnorex016(context ).execute(  A561EdiNomComp,  55, out  GXt_char3) ;
			A265EdiNomSemA = GXt_char3;
			AssignAttri("", false, "A265EdiNomSemA", A265EdiNomSemA);
			/*  Sending Event outputs  */
			GxWebStd.set_html_headers( context, 0, "", "");
			// The reply is a JSON array made of an inner array of output values and then the
			// constant 101. For a name "ABC  ", the RTrim gives [["ABC"],101].
			AddString( "[[");
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A265EdiNomSemA))+"\"");
			AddString( "]");
			AddString( ",");
			AddString( "101");
			AddString( "]");
		}

		/// <summary>
		/// The parameters shadow the fields of the same names, so the comparison below checks the
		/// client's current names against the stored O fields. A43EdiNro is a by-value copy, so the
		/// renumbering changes only what is sent back.
		/// </summary>
		protected void XC_8_4P143( int A43EdiNro ,
								  string A561EdiNomComp ,
								  string A558EdiNomAbre )
		{
			// Only a change to either name triggers garnorex009-style renumbering; the check compares
			// each current name with its O-prefixed copy. That copy is refreshed to the current
			// value in InitializeNonKey4P143, so a freshly cleared record sees no change until the
			// user edits a name.
			if ( ( StringUtil.StrCmp(A561EdiNomComp, O561EdiNomComp) != 0 ) || ( StringUtil.StrCmp(A558EdiNomAbre, O558EdiNomAbre) != 0 ) )
			{
				// GXt_char3 is seeded with "ED" and passed by reference together with the number.
				// Only the number is read after the call.
				GXt_char3 = "ED";
				new pmap009(context ).execute( ref  GXt_char3, ref  A43EdiNro) ;
				// LTrimStr formats the number with up to 5 digits, no decimals and no leading
				// blanks. For example, 42 becomes "42".
				AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
			}
			/*  Sending Event outputs  */
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			// NToC with 5 digits, 0 decimals and "." as the separator, then LTrim, gives the same
			// text as the AssignAttri value above.
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A43EdiNro), 5, 0, ".", "")))+"\"");
			AddString( "]");
			AddString( ",");
			AddString( "101");
			AddString( "]");
		}

		protected void XC_9_4P143( string Gx_mode ,
								   string A265EdiNomSemA ,
								   int A43EdiNro )
		{
			// Duplicate checking through garnorex122 runs here only in insert mode. XC_10_4P143 runs
			// the same call only in update mode, so exactly one of the two acts for a given
			// Gx_mode. In display or delete mode neither does, and the reply carries the values
			// unchanged.
			if ( IsIns() )
			{
				// garnorex122 takes the accent-free name and the publisher number by reference and may
				// rewrite both. It also sets AV7IndEdiDupl and AV17MsgEditora, so all four are
				// sent back to the client.
				new garnorex122(context ).execute( ref  A265EdiNomSemA, ref  A43EdiNro, out  AV7IndEdiDupl, out  AV17MsgEditora) ;
				AssignAttri("", false, "A265EdiNomSemA", A265EdiNomSemA);
				AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
				AssignAttri("", false, "AV7IndEdiDupl", AV7IndEdiDupl);
				AssignAttri("", false, "AV17MsgEditora", AV17MsgEditora);
			}
			/*  Sending Event outputs  */
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			// Four values are returned in a fixed order: the accent-free name, the number, the
			// duplicate indicator, then the message. Each string is trimmed and JS-encoded. The
			// client sees this same layout whether or not the check ran.
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A265EdiNomSemA))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A43EdiNro), 5, 0, ".", "")))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV7IndEdiDupl))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV17MsgEditora))+"\"");
			AddString( "]");
			AddString( ",");
			AddString( "101");
			AddString( "]");
		}

		/// <summary>
		/// Mirrors XC_9_4P143 for update mode, with an identical reply layout, so the client reads
		/// both replies the same way.
		/// </summary>
		protected void XC_10_4P143( string Gx_mode ,
									string A265EdiNomSemA ,
									int A43EdiNro )
		{
			if ( IsUpd() )
			{
				new garnorex122(context ).execute( ref  A265EdiNomSemA, ref  A43EdiNro, out  AV7IndEdiDupl, out  AV17MsgEditora) ;
				AssignAttri("", false, "A265EdiNomSemA", A265EdiNomSemA);
				AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
				AssignAttri("", false, "AV7IndEdiDupl", AV7IndEdiDupl);
				AssignAttri("", false, "AV17MsgEditora", AV17MsgEditora);
			}
			/*  Sending Event outputs  */
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A265EdiNomSemA))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A43EdiNro), 5, 0, ".", "")))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV7IndEdiDupl))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV17MsgEditora))+"\"");
			AddString( "]");
			AddString( ",");
			AddString( "101");
			AddString( "]");
		}

		/// <summary>
		/// A number of 0 counts as unset. Only then does ppep016 fill it through the ref argument;
		/// any other value, such as 17, is returned unchanged as "17".
		/// </summary>
		protected void XC_14_4P143( int A43EdiNro )
		{
			if ( (0==A43EdiNro) )
			{
				new ppep016(context ).execute( ref  A43EdiNro) ;
				AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
			}
			/*  Sending Event outputs  */
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A43EdiNro), 5, 0, ".", "")))+"\"");
			AddString( "]");
			AddString( ",");
			AddString( "101");
			AddString( "]");
		}

		protected void XC_15_4P143( string AV15HstTipEntidade ,
								   int A43EdiNro ,
								   string AV8UsuCodCorr )
		{
			// Writes a history entry for the entity type, the number and the user code, with
			// action "INS" and a fixed description. The second argument is passed empty.
			new gravalog(context ).execute(  AV15HstTipEntidade,  "",  A43EdiNro,  AV8UsuCodCorr,  "INS",  "Inserção manual.") ;
			/*  Sending Event outputs  */
			GxWebStd.set_html_headers( context, 0, "", "");
			// This handler has no output values, so the inner array is empty: [[],101].
			AddString( "[[");
			AddString( "]");
			AddString( ",");
			AddString( "101");
			AddString( "]");
		}

		/// <summary>
		/// Same as XC_15_4P143 but logs action "UPD" with its own fixed description. Its reply is
		/// also [[],101].
		/// </summary>
		protected void XC_16_4P143( string AV15HstTipEntidade ,
									int A43EdiNro ,
									string AV8UsuCodCorr )
		{
			new gravalog(context ).execute(  AV15HstTipEntidade,  "",  A43EdiNro,  AV8UsuCodCorr,  "UPD",  "Atualização manual") ;
			/*  Sending Event outputs  */
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "]");
			AddString( ",");
			AddString( "101");
			AddString( "]");
		}

		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// Clears the confirmation flag before reloading, so a prior confirmation does not carry
		/// over to the newly keyed record. It then calls getEqualNoModal, puts the focus on the
		/// short-name field, and runs standaloneNotModal before standaloneModal.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			GX_FocusControl = edtEdiNomAbre_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Each mode predicate is an exact comparison with one code: "INS", "DLT", "UPD" or "DSP".
		/// Any other value, including an empty mode, makes all four return false.
		/// </summary>
		protected bool IsIns( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				return true ;
			}
			else
			{
				return false ;
			}
		}

		protected bool IsDlt( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				return true ;
			}
			else
			{
				return false ;
			}
		}

		protected bool IsUpd( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				return true ;
			}
			else
			{
				return false ;
			}
		}

		protected bool IsDsp( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				return true ;
			}
			else
			{
				return false ;
			}
		}

		/// <summary>
		/// Handler for VALID_EDINRO. It marks the number as not null, flags the request as handled,
		/// and then reloads and redraws. Only after that does it send each attribute, so the client
		/// receives the values of the freshly loaded record.
		/// </summary>
		public void Valid_Edinro( )
		{
			n43EdiNro = false;
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			send_integrity_footer_hashes( ) ;
			dynload_actions( ) ;
			// Text attributes are right-trimmed and the date is formatted as 99/99/9999. This
			// output list must stay aligned with the oparms declared for VALID_EDINRO.
			AssignAttri("", false, "A265EdiNomSemA", StringUtil.RTrim( A265EdiNomSemA));
			AssignAttri("", false, "A560EdiNomCida", StringUtil.RTrim( A560EdiNomCida));
			AssignAttri("", false, "A555EdiDesEnde", StringUtil.RTrim( A555EdiDesEnde));
			AssignAttri("", false, "A559EdiNomBair", StringUtil.RTrim( A559EdiNomBair));
			AssignAttri("", false, "A553EdiCodUF", StringUtil.RTrim( A553EdiCodUF));
			AssignAttri("", false, "A558EdiNomAbre", StringUtil.RTrim( A558EdiNomAbre));
			AssignAttri("", false, "A561EdiNomComp", StringUtil.RTrim( A561EdiNomComp));
			AssignAttri("", false, "A563EdiNroCEP", StringUtil.RTrim( A563EdiNroCEP));
			AssignAttri("", false, "A564EdiNroFone", StringUtil.RTrim( A564EdiNroFone));
			AssignAttri("", false, "A557EdiNom1Con", StringUtil.RTrim( A557EdiNom1Con));
			AssignAttri("", false, "A562EdiNro1Fon", StringUtil.RTrim( A562EdiNro1Fon));
			AssignAttri("", false, "A552EdiCodEMai", StringUtil.RTrim( A552EdiCodEMai));
			AssignAttri("", false, "A556EdiDesUrl", StringUtil.RTrim( A556EdiDesUrl));
			AssignAttri("", false, "A554EdiDatAtua", context.localUtil.Format(A554EdiDatAtua, "99/99/9999"));
			AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
			// The Z snapshot travels as hidden fields rather than attribute assignments. The
			// number uses the same 5-digit, 0-decimal formatting as elsewhere.
			GxWebStd.gx_hidden_field( context, "Z43EdiNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z43EdiNro), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z265EdiNomSemA", StringUtil.RTrim( Z265EdiNomSemA));
			GxWebStd.gx_hidden_field( context, "Z560EdiNomCida", StringUtil.RTrim( Z560EdiNomCida));
			GxWebStd.gx_hidden_field( context, "Z555EdiDesEnde", StringUtil.RTrim( Z555EdiDesEnde));
			GxWebStd.gx_hidden_field( context, "Z559EdiNomBair", StringUtil.RTrim( Z559EdiNomBair));
			GxWebStd.gx_hidden_field( context, "Z553EdiCodUF", StringUtil.RTrim( Z553EdiCodUF));
			GxWebStd.gx_hidden_field( context, "Z558EdiNomAbre", StringUtil.RTrim( Z558EdiNomAbre));
			GxWebStd.gx_hidden_field( context, "Z561EdiNomComp", StringUtil.RTrim( Z561EdiNomComp));
			GxWebStd.gx_hidden_field( context, "Z563EdiNroCEP", StringUtil.RTrim( Z563EdiNroCEP));
			GxWebStd.gx_hidden_field( context, "Z564EdiNroFone", StringUtil.RTrim( Z564EdiNroFone));
			GxWebStd.gx_hidden_field( context, "Z557EdiNom1Con", StringUtil.RTrim( Z557EdiNom1Con));
			GxWebStd.gx_hidden_field( context, "Z562EdiNro1Fon", StringUtil.RTrim( Z562EdiNro1Fon));
			GxWebStd.gx_hidden_field( context, "Z552EdiCodEMai", StringUtil.RTrim( Z552EdiCodEMai));
			GxWebStd.gx_hidden_field( context, "Z556EdiDesUrl", StringUtil.RTrim( Z556EdiDesUrl));
			GxWebStd.gx_hidden_field( context, "Z554EdiDatAtua", context.localUtil.Format(Z554EdiDatAtua, "99/99/9999"));
			// Returning the O copies keeps the client's baseline for XC_8_4P143's name-change
			// check in step with the server.
			AssignAttri("", false, "O561EdiNomComp", StringUtil.RTrim( O561EdiNomComp));
			AssignAttri("", false, "O558EdiNomAbre", StringUtil.RTrim( O558EdiNomAbre));
			// Only these two buttons have their Enabled state resent, each flag formatted as a
			// plain integer such as "1".
			AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
			AssignProp("", false, bttButton3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton3_Enabled), 5, 0), true);
			SendCloseFormHiddens( ) ;
		}

		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Each event is declared in two calls: the first opens the object with the handler and its
		/// iparms, and the second adds the oparms and closes the brace. The 'ZZZZ9' picture on
		/// EDINRO allows five digits, matching the 5-digit formatting used for the number.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("VALID_EDINRO","{handler:'Valid_Edinro',iparms:[{av:'A265EdiNomSemA',fld:'EDINOMSEMA',pic:''},{av:'AV25EdiDesEndereco',fld:'vEDIDESENDERECO',pic:''},{av:'AV24EdiNomCidade',fld:'vEDINOMCIDADE',pic:''},{av:'AV26EdiNomBairro',fld:'vEDINOMBAIRRO',pic:''},{av:'AV27EdiCodUF',fld:'vEDICODUF',pic:'@!'},{av:'AV15HstTipEntidade',fld:'vHSTTIPENTIDADE',pic:''},{av:'AV8UsuCodCorr',fld:'vUSUCODCORR',pic:'@!'},{av:'A43EdiNro',fld:'EDINRO',pic:'ZZZZ9'},{av:'Gx_date',fld:'vTODAY',pic:''},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A554EdiDatAtua',fld:'EDIDATATUA',pic:''}]");
			// The oparms order lists every value Valid_Edinro sends back. A value added to that
			// method needs a matching entry here.
			setEventMetadata("VALID_EDINRO",",oparms:[{av:'A265EdiNomSemA',fld:'EDINOMSEMA',pic:''},{av:'A560EdiNomCida',fld:'EDINOMCIDA',pic:''},{av:'A555EdiDesEnde',fld:'EDIDESENDE',pic:''},{av:'A559EdiNomBair',fld:'EDINOMBAIR',pic:''},{av:'A553EdiCodUF',fld:'EDICODUF',pic:'@!'},{av:'A558EdiNomAbre',fld:'EDINOMABRE',pic:''},{av:'A561EdiNomComp',fld:'EDINOMCOMP',pic:''},{av:'A563EdiNroCEP',fld:'EDINROCEP',pic:'@!'},{av:'A564EdiNroFone',fld:'EDINROFONE',pic:'@!'},{av:'A557EdiNom1Con',fld:'EDINOM1CON',pic:''},{av:'A562EdiNro1Fon',fld:'EDINRO1FON',pic:'@!'},{av:'A552EdiCodEMai',fld:'EDICODEMAI',pic:''},{av:'A556EdiDesUrl',fld:'EDIDESURL',pic:''},{av:'A554EdiDatAtua',fld:'EDIDATATUA',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z43EdiNro'},{av:'Z265EdiNomSemA'},{av:'Z560EdiNomCida'},{av:'Z555EdiDesEnde'},{av:'Z559EdiNomBair'},{av:'Z553EdiCodUF'},{av:'Z558EdiNomAbre'},{av:'Z561EdiNomComp'},{av:'Z563EdiNroCEP'},{av:'Z564EdiNroFone'},{av:'Z557EdiNom1Con'},{av:'Z562EdiNro1Fon'},{av:'Z552EdiCodEMai'},{av:'Z556EdiDesUrl'},{av:'Z554EdiDatAtua'},{av:'O561EdiNomComp'},{av:'O558EdiNomAbre'},{ctrl:'CABECALHOAPLICACAO_REFRESH',prop:'Enabled'},{ctrl:'BUTTON3',prop:'Enabled'}]}");
			// The other validators declare empty input and output lists, so their calls send and
			// return no values.
			setEventMetadata("VALID_EDINOMABRE","{handler:'Valid_Edinomabre',iparms:[]");
			setEventMetadata("VALID_EDINOMABRE",",oparms:[]}");
			setEventMetadata("VALID_EDINOMCOMP","{handler:'Valid_Edinomcomp',iparms:[]");
			setEventMetadata("VALID_EDINOMCOMP",",oparms:[]}");
			setEventMetadata("VALIDV_EDIDESENDERECO","{handler:'Validv_Edidesendereco',iparms:[]");
			setEventMetadata("VALIDV_EDIDESENDERECO",",oparms:[]}");
			setEventMetadata("VALIDV_EDINOMBAIRRO","{handler:'Validv_Edinombairro',iparms:[]");
			setEventMetadata("VALIDV_EDINOMBAIRRO",",oparms:[]}");
			setEventMetadata("VALIDV_EDINOMCIDADE","{handler:'Validv_Edinomcidade',iparms:[]");
			setEventMetadata("VALIDV_EDINOMCIDADE",",oparms:[]}");
			setEventMetadata("VALIDV_EDICODUF","{handler:'Validv_Edicoduf',iparms:[]");
			setEventMetadata("VALIDV_EDICODUF",",oparms:[]}");
		}

		/// <summary>
		/// Flushes pending output first and then closes the cursor. Connections are closed only
		/// when IsMain is true; otherwise they are left open.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
			// Closes cursor 1 of the default data provider.
			pr_default.close(1);
		}

	}

}
