/*
 * Sets up the fascicle record form: it resets record fields to defaults, restores insert defaults,
 * registers styles and scripts, names and configures the page controls, and answers server-side
 * validation calls. InitializeNonKey447 gives the A-prefixed attributes and AV-prefixed variables
 * their defaults and pushes each to the page through AssignAttri. It also copies some of them into
 * O-prefixed fields, which XC_30_447 and XC_34_447 later compare against. Each XC_ handler calls a
 * helper procedure under its own conditions and writes a bracketed array reply whose first element
 * lists the resulting values as encoded strings. Every reply ends with the literal 101.
 */
using System;

namespace GeneXus.Programs
{
	using GeneXus;
	using GeneXus.Http;
	using GeneXus.Utils;

	public partial class timt060 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Brings every non-key field back to its blank or default state and mirrors each value to
		/// the page. Most fields become zero, an empty string or DateTime.MinValue. A few get fixed
		/// defaults: situation 2, fascicle indicator "S", routing indicator "N", situation type
		/// "G", and both dates from Gx_date.
		/// </summary>
		protected void InitializeNonKey447( )
		{
			AV16DvoNroTomoTela = 0;
			AssignAttri("", false, "AV16DvoNroTomoTela", StringUtil.LTrimStr( (decimal)(AV16DvoNroTomoTela), 2, 0));
			A1144DvoCodCate = 0;
			n1144DvoCodCate = false;
			AssignAttri("", false, "A1144DvoCodCate", StringUtil.LTrimStr((decimal)(A1144DvoCodCate), 3, 0));
			// The flag is first set to false and then recomputed from the value. Because the code
			// was just set to 0, the comparison makes n1144DvoCodCate true.
			n1144DvoCodCate = ((0==A1144DvoCodCate) ? true : false);
			AV23IndAcessoPermitido = "";
			AssignAttri("", false, "AV23IndAcessoPermitido", AV23IndAcessoPermitido);
			AV32MsgErroPermissao = "";
			AssignAttri("", false, "AV32MsgErroPermissao", AV32MsgErroPermissao);
			AV26IndErro = "";
			AssignAttri("", false, "AV26IndErro", AV26IndErro);
			AV30Mensagem = "";
			AssignAttri("", false, "AV30Mensagem", AV30Mensagem);
			AV28IndMudou = "";
			AssignAttri("", false, "AV28IndMudou", AV28IndMudou);
			A27DvoNroTomb = 0;
			AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
			A25LocCod = 0;
			AssignAttri("", false, "A25LocCod", StringUtil.LTrimStr( (decimal)(A25LocCod), 3, 0));
			A193LocNom = "";
			AssignAttri("", false, "A193LocNom", A193LocNom);
			A544DvoDesVolu = "";
			AssignAttri("", false, "A544DvoDesVolu", A544DvoDesVolu);
			A542DvoDatbaix = DateTime.MinValue;
			AssignAttri("", false, "A542DvoDatbaix", context.localUtil.Format(A542DvoDatbaix, "99/99/9999"));
			A543DvoDesMoti = "";
			AssignAttri("", false, "A543DvoDesMoti", A543DvoDesMoti);
			A548DvoQtdReno = 0;
			AssignAttri("", false, "A548DvoQtdReno", StringUtil.LTrimStr( (decimal)(A548DvoQtdReno), 2, 0));
			A549DvoTipFasc = "";
			AssignAttri("", false, "A549DvoTipFasc", A549DvoTipFasc);
			A547DvoNroEdic = 0;
			AssignAttri("", false, "A547DvoNroEdic", StringUtil.LTrimStr( (decimal)(A547DvoNroEdic), 5, 0));
			A540DvoAnoEdic = "";
			AssignAttri("", false, "A540DvoAnoEdic", A540DvoAnoEdic);
			A541DvoCampo1L = "";
			AssignAttri("", false, "A541DvoCampo1L", A541DvoCampo1L);
			A24CaeCod = 0;
			AssignAttri("", false, "A24CaeCod", StringUtil.LTrimStr( (decimal)(A24CaeCod), 3, 0));
			A190CaeNom = "";
			AssignAttri("", false, "A190CaeNom", A190CaeNom);
			A32DvoNroPatr = "";
			n32DvoNroPatr = false;
			AssignAttri("", false, "A32DvoNroPatr", A32DvoNroPatr);
			// A32DvoNroPatr was just emptied, so RTrim gives an empty string and n32DvoNroPatr
			// ends up true.
			n32DvoNroPatr = (String.IsNullOrEmpty(StringUtil.RTrim( A32DvoNroPatr)) ? true : false);
			A28DvoDatEfet = Gx_date;
			AssignAttri("", false, "A28DvoDatEfet", context.localUtil.Format(A28DvoDatEfet, "99/99/9999"));
			A30DvoDatCada = Gx_date;
			AssignAttri("", false, "A30DvoDatCada", context.localUtil.Format(A30DvoDatCada, "99/99/9999"));
			// The situation default is the same value 2 that XC_28_447, XC_32_447 and XC_34_447
			// test for. A freshly initialized record therefore already meets the situation part of
			// their conditions.
			A546DvoIndSitu = 2;
			AssignAttri("", false, "A546DvoIndSitu", StringUtil.Str( (decimal)(A546DvoIndSitu), 1, 0));
			A545DvoIndFasc = "S";
			AssignAttri("", false, "A545DvoIndFasc", A545DvoIndFasc);
			A29DvoIndRote = "N";
			AssignAttri("", false, "A29DvoIndRote", A29DvoIndRote);
			A33DvoCodUnid = 0;
			n33DvoCodUnid = false;
			AssignAttri("", false, "A33DvoCodUnid", StringUtil.LTrimStr( (decimal)(A33DvoCodUnid), 3, 0));
			A34DvoTipSitu = "G";
			n34DvoTipSitu = false;
			AssignAttri("", false, "A34DvoTipSitu", A34DvoTipSitu);
			// The O-prefixed copies are taken only after the defaults above, so they hold the
			// defaulted values. For example, O27DvoNroTomb becomes 0. If the user then enters tomb
			// 15, XC_30_447 sees 15 != 0 and runs its check. Moving these lines above the defaults
			// would compare against stale values. Each copy is re-sent to the page with the same
			// formatting as its A-prefixed field.
			O24CaeCod = A24CaeCod;
			AssignAttri("", false, "A24CaeCod", StringUtil.LTrimStr( (decimal)(A24CaeCod), 3, 0));
			O27DvoNroTomb = A27DvoNroTomb;
			AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
			O28DvoDatEfet = A28DvoDatEfet;
			AssignAttri("", false, "A28DvoDatEfet", context.localUtil.Format(A28DvoDatEfet, "99/99/9999"));
			O546DvoIndSitu = A546DvoIndSitu;
			AssignAttri("", false, "A546DvoIndSitu", StringUtil.Str( (decimal)(A546DvoIndSitu), 1, 0));
			O542DvoDatbaix = A542DvoDatbaix;
			AssignAttri("", false, "A542DvoDatbaix", context.localUtil.Format(A542DvoDatbaix, "99/99/9999"));
			// The Z-prefixed fields are reset to plain zero, empty or MinValue, not to the
			// defaults. For example, Z546DvoIndSitu becomes 0 while A546DvoIndSitu is 2, and
			// Z29DvoIndRote becomes "" while A29DvoIndRote is "N".
			Z1144DvoCodCate = 0;
			Z27DvoNroTomb = 0;
			Z542DvoDatbaix = DateTime.MinValue;
			Z543DvoDesMoti = "";
			Z548DvoQtdReno = 0;
			Z549DvoTipFasc = "";
			Z28DvoDatEfet = DateTime.MinValue;
			Z30DvoDatCada = DateTime.MinValue;
			Z547DvoNroEdic = 0;
			Z540DvoAnoEdic = "";
			Z546DvoIndSitu = 0;
			Z545DvoIndFasc = "";
			Z541DvoCampo1L = "";
			Z29DvoIndRote = "";
			Z32DvoNroPatr = "";
			Z33DvoCodUnid = 0;
			Z34DvoTipSitu = "";
			Z25LocCod = 0;
			Z24CaeCod = 0;
		}

		/// <summary>
		/// Only delegates to InitializeNonKey447, so it resets exactly the same fields and nothing
		/// more.
		/// </summary>
		protected void InitAll447( )
		{
			InitializeNonKey447( ) ;
		}

		/// <summary>
		/// Overwrites seven attributes with the values held in the matching i-prefixed fields and
		/// mirrors each to the page. The dates no longer come from Gx_date but from those stored
		/// values.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A28DvoDatEfet = i28DvoDatEfet;
			AssignAttri("", false, "A28DvoDatEfet", context.localUtil.Format(A28DvoDatEfet, "99/99/9999"));
			A30DvoDatCada = i30DvoDatCada;
			AssignAttri("", false, "A30DvoDatCada", context.localUtil.Format(A30DvoDatCada, "99/99/9999"));
			A29DvoIndRote = i29DvoIndRote;
			AssignAttri("", false, "A29DvoIndRote", A29DvoIndRote);
			A545DvoIndFasc = i545DvoIndFasc;
			AssignAttri("", false, "A545DvoIndFasc", A545DvoIndFasc);
			A546DvoIndSitu = i546DvoIndSitu;
			AssignAttri("", false, "A546DvoIndSitu", StringUtil.Str( (decimal)(A546DvoIndSitu), 1, 0));
			A33DvoCodUnid = i33DvoCodUnid;
			// The unit code and situation type are marked non-null here regardless of their copied
			// values. InitializeNonKey447 does the same for these two fields.
			n33DvoCodUnid = false;
			AssignAttri("", false, "A33DvoCodUnid", StringUtil.LTrimStr( (decimal)(A33DvoCodUnid), 3, 0));
			A34DvoTipSitu = i34DvoTipSitu;
			n34DvoTipSitu = false;
			AssignAttri("", false, "A34DvoTipSitu", A34DvoTipSitu);
		}

		/// <summary>
		/// Registers the calendar stylesheet and the current theme's stylesheet. The theme file
		/// name is the theme name plus ".css", with the cache-invalidation token as its query
		/// string.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "", false);
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			// Walks the form's script list with 1-based indexes up to and including Count. Each
			// entry is right-trimmed and added with the same fixed query string used for
			// timt060.js.
			for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202441713151931", true, true);
			}
		}

		/// <summary>
		/// The messages script uses the cache-invalidation token, while the page script uses a
		/// fixed literal query string.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.por.js", "?" + GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("timt060.js", "?202441713151931", false, true);
		}

		/// <summary>
		/// Maps each button, label, edit, combo, table and prompt image to its uppercase internal
		/// name. For example, edtDvoNroTomb gets "DVONROTOMB" and imgprompt_24 gets "PROMPT_24".
		/// </summary>
		protected void init_default_properties( )
		{
			bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
			bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
			bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
			lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
			tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
			tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
			bttButton12_Internalname = "BUTTON12";
			bttButton1_Internalname = "BUTTON1";
			bttButton14_Internalname = "BUTTON14";
			bttButton15_Internalname = "BUTTON15";
			bttButton16_Internalname = "BUTTON16";
			bttBt_apaga_Internalname = "BT_APAGA";
			bttButton17_Internalname = "BUTTON17";
			bttButton18_Internalname = "BUTTON18";
			bttButton19_Internalname = "BUTTON19";
			bttButton20_Internalname = "BUTTON20";
			lblTextblock22_Internalname = "TEXTBLOCK22";
			edtDocNro_Internalname = "DOCNRO";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtUndCod_Internalname = "UNDCOD";
			lblTextblock18_Internalname = "TEXTBLOCK18";
			edtDoeNroSequ_Internalname = "DOENROSEQU";
			lblTextblock26_Internalname = "TEXTBLOCK26";
			edtDvoNroVolu_Internalname = "DVONROVOLU";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtDvoNroTomo_Internalname = "DVONROTOMO";
			lblTextblock15_Internalname = "TEXTBLOCK15";
			edtTidCod_Internalname = "TIDCOD";
			edtTidDes_Internalname = "TIDDES";
			cmbTidIndNroT_Internalname = "TIDINDNROT";
			tblTable4_Internalname = "TABLE4";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtDitDatPubl_Internalname = "DITDATPUBL";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtDitAnoEdic_Internalname = "DITANOEDIC";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtDitNroVolu_Internalname = "DITNROVOLU";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtDitNroEdic_Internalname = "DITNROEDIC";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			edtDitValExte_Internalname = "DITVALEXTE";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			cmbDitTipFasc_Internalname = "DITTIPFASC";
			tblTable5_Internalname = "TABLE5";
			tblTable1_Internalname = "TABLE1";
			lblTextblock21_Internalname = "TEXTBLOCK21";
			edtDvoDatEfet_Internalname = "DVODATEFET";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			edtCaeCod_Internalname = "CAECOD";
			edtCaeNom_Internalname = "CAENOM";
			tblTable7_Internalname = "TABLE7";
			edtDvoDatCada_Internalname = "DVODATCADA";
			edtDvoNroTomb_Internalname = "DVONROTOMB";
			lblTextblock29_Internalname = "TEXTBLOCK29";
			edtLocCod_Internalname = "LOCCOD";
			edtLocNom_Internalname = "LOCNOM";
			tblTable2_Internalname = "TABLE2";
			edtDvoNroPatr_Internalname = "DVONROPATR";
			cmbDvoIndSitu_Internalname = "DVOINDSITU";
			edtDvoDatbaix_Internalname = "DVODATBAIX";
			edtDvoDesMoti_Internalname = "DVODESMOTI";
			edtDvoCodUnid_Internalname = "DVOCODUNID";
			cmbDvoTipSitu_Internalname = "DVOTIPSITU";
			edtDvoCodCate_Internalname = "DVOCODCATE";
			edtDvoDesVolu_Internalname = "DVODESVOLU";
			divTable6_Internalname = "TABLE6";
			tblTable8_Internalname = "TABLE8";
			divTable3_Internalname = "TABLE3";
			bttBt_rotear_Internalname = "BT_ROTEAR";
			bttButton2_Internalname = "BUTTON2";
			bttButton4_Internalname = "BUTTON4";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
			imgprompt_24_Internalname = "PROMPT_24";
			imgprompt_25_Internalname = "PROMPT_25";
		}

		/// <summary>
		/// Sets the default theme and the form's caption and colors, then sets each control's
		/// initial enabled and visible state.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("MultiAcervo");
			// Runs first so every internal name is assigned before the properties below are set.
			init_default_properties( );
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Fascículos";
			bttButton4_Visible = 1;
			bttButton2_Visible = 1;
			bttBt_rotear_Visible = 1;
			edtDvoDesVolu_Enabled = 1;
			edtDvoCodCate_Jsonclick = "";
			// Only these record fields start editable: effective date, the code with prompt 24,
			// tomb number, the code with prompt 25, patrimony number, situation combo, the Datbaix
			// date, motive and volume description. The category, unit, situation type, the two
			// looked-up names, the registration date, and all document, Tid and Dit fields start
			// disabled.
			edtDvoCodCate_Enabled = 0;
			cmbDvoTipSitu_Jsonclick = "";
			cmbDvoTipSitu.Enabled = 0;
			edtDvoCodUnid_Jsonclick = "";
			edtDvoCodUnid_Enabled = 0;
			edtDvoDesMoti_Jsonclick = "";
			edtDvoDesMoti_Enabled = 1;
			edtDvoDatbaix_Jsonclick = "";
			edtDvoDatbaix_Enabled = 1;
			cmbDvoIndSitu_Jsonclick = "";
			cmbDvoIndSitu.Enabled = 1;
			edtDvoNroPatr_Jsonclick = "";
			edtDvoNroPatr_Enabled = 1;
			edtLocNom_Jsonclick = "";
			edtLocNom_Enabled = 0;
			imgprompt_25_Visible = 1;
			imgprompt_25_Link = "";
			edtLocCod_Jsonclick = "";
			edtLocCod_Enabled = 1;
			edtDvoNroTomb_Jsonclick = "";
			edtDvoNroTomb_Enabled = 1;
			edtDvoDatCada_Jsonclick = "";
			edtDvoDatCada_Enabled = 0;
			edtCaeNom_Jsonclick = "";
			edtCaeNom_Enabled = 0;
			imgprompt_24_Visible = 1;
			imgprompt_24_Link = "";
			edtCaeCod_Jsonclick = "";
			edtCaeCod_Enabled = 1;
			edtDvoDatEfet_Jsonclick = "";
			edtDvoDatEfet_Enabled = 1;
			cmbDitTipFasc_Jsonclick = "";
			cmbDitTipFasc.Enabled = 0;
			edtDitValExte_Jsonclick = "";
			edtDitValExte_Enabled = 0;
			edtDitNroEdic_Jsonclick = "";
			edtDitNroEdic_Enabled = 0;
			edtDitNroVolu_Jsonclick = "";
			edtDitNroVolu_Enabled = 0;
			edtDitAnoEdic_Jsonclick = "";
			edtDitAnoEdic_Enabled = 0;
			edtDitDatPubl_Jsonclick = "";
			edtDitDatPubl_Enabled = 0;
			cmbTidIndNroT_Jsonclick = "";
			cmbTidIndNroT.Enabled = 0;
			edtTidDes_Jsonclick = "";
			edtTidDes_Enabled = 0;
			edtTidCod_Jsonclick = "";
			edtTidCod_Enabled = 0;
			edtDvoNroTomo_Jsonclick = "";
			edtDvoNroTomo_Enabled = 0;
			edtDvoNroVolu_Jsonclick = "";
			edtDvoNroVolu_Enabled = 0;
			edtDoeNroSequ_Jsonclick = "";
			edtDoeNroSequ_Enabled = 0;
			edtUndCod_Jsonclick = "";
			edtUndCod_Enabled = 0;
			edtDocNro_Jsonclick = "";
			edtDocNro_Enabled = 0;
			// All header and action buttons start visible, and BUTTON12 is also explicitly
			// enabled.
			bttButton20_Visible = 1;
			bttButton19_Visible = 1;
			bttButton18_Visible = 1;
			bttButton17_Visible = 1;
			bttBt_apaga_Visible = 1;
			bttButton16_Visible = 1;
			bttButton15_Visible = 1;
			bttButton14_Visible = 1;
			bttButton1_Visible = 1;
			bttButton12_Enabled = 1;
			bttButton12_Visible = 1;
			bttCabecalhoaplicacao_refresh_Visible = 1;
			bttCabecalhoaplicacao_help_Visible = 1;
			bttCabecalhoaplicacao_voltar_Visible = 1;
			context.GX_msglist.DisplayMode = 1;
		}

		/// <summary>
		/// Has an empty body, so calling it changes nothing.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Permission check called from the page. It passes the user code and unit code to pmip088,
		/// which fills the access indicator and the error message. It then replies with those two
		/// strings.
		/// </summary>
		protected void XC_26_447( string AV48UsuCodCorr ,
		 short A16UndCod ,
		 DateTime A542DvoDatbaix )
		{
			// pmip088 writes through out parameters directly into the AV23 and AV32 class fields,
			// so they keep the result after the call. Both are then mirrored to the page.
			new pmip088(context ).execute(  AV48UsuCodCorr,  A16UndCod, out  AV23IndAcessoPermitido, out  AV32MsgErroPermissao) ;
			AssignAttri("", false, "AV23IndAcessoPermitido", AV23IndAcessoPermitido);
			AssignAttri("", false, "AV32MsgErroPermissao", AV32MsgErroPermissao);
			GxWebStd.set_html_headers( context, 0, "", "");
			// The reply has the shape [["access","message"],101]. Each string is right-trimmed and
			// then JS-encoded, so quotes or control characters in the message cannot break the
			// array.
			AddString( "[[");
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV23IndAcessoPermitido))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV32MsgErroPermissao))+"\"");
			AddString( "]");
			AddString(",");
			AddString( "101");
			AddString( "]");
		}

		/// <summary>
		/// Validates the tomb number through garnorex013. The routine runs only when the type's
		/// indicator is "S" and either the situation is 2 or the number is positive. For example,
		/// with indicator "S", situation 2 and tomb 0, the routine still runs. With indicator "N",
		/// the inputs are echoed back unchanged.
		/// </summary>
		protected void XC_28_447( int A27DvoNroTomb ,
		 string AV26IndErro ,
		 string Gx_msg ,
		 string A946TidIndNroT ,
		 short A546DvoIndSitu )
		{
			 if ( ( StringUtil.StrCmp(A946TidIndNroT, "S") == 0 ) && ( ( A546DvoIndSitu == 2 ) || ( A27DvoNroTomb > 0 ) ) )
			 {
				// The parameters shadow the class fields of the same names. garnorex013 therefore
				// updates only these local copies, and the results reach the page through
				// AssignAttri and the reply. These lines do not assign the class fields.
				new garnorex013(context ).execute( ref  A27DvoNroTomb, ref  AV26IndErro, ref  Gx_msg) ;
				AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
				AssignAttri("", false, "AV26IndErro", AV26IndErro);
				AssignAttri("", false, "Gx_msg", Gx_msg);
			 }
			 GxWebStd.set_html_headers( context, 0, "", "");
			 AddString( "[[");
			 // The tomb number is written with NToC at 9 digits, no decimals and "." as separator,
			 // then left-trimmed. For example, 1234 is sent as "1234", not padded with spaces. The
			 // error indicator and the message are right-trimmed before encoding.
			 AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A27DvoNroTomb), 9, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV26IndErro))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( Gx_msg))+"\"");
			 AddString( "]");
			 AddString(",");
			 AddString( "101");
			 AddString( "]");
		}

		/// <summary>
		/// Same validation as XC_28_447, but it fires only when the indicator is "S", the tomb
		/// number is positive, and the number differs from the value captured in O27DvoNroTomb.
		/// Re-entering the unchanged number, or entering zero, skips garnorex013.
		/// </summary>
		protected void XC_30_447( int A27DvoNroTomb ,
		 string AV26IndErro ,
		 string Gx_msg ,
		 string A946TidIndNroT )
		{
			 // O27DvoNroTomb here is the class field set in InitializeNonKey447, not a parameter.
			 // With O27DvoNroTomb = 0 and input 0, the check is skipped both because the value is
			 // unchanged and because it is not positive.
			 if ( ( StringUtil.StrCmp(A946TidIndNroT, "S") == 0 ) && ( A27DvoNroTomb != O27DvoNroTomb ) && ( A27DvoNroTomb > 0 ) )
			 {
				new garnorex013(context ).execute( ref  A27DvoNroTomb, ref  AV26IndErro, ref  Gx_msg) ;
				AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
				AssignAttri("", false, "AV26IndErro", AV26IndErro);
				AssignAttri("", false, "Gx_msg", Gx_msg);
			 }
			 // Uses the same three-field reply as XC_28_447, so the page reads both handlers
			 // alike.
			 GxWebStd.set_html_headers( context, 0, "", "");
			 AddString( "[[");
			 AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A27DvoNroTomb), 9, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV26IndErro))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( Gx_msg))+"\"");
			 AddString( "]");
			 AddString(",");
			 AddString( "101");
			 AddString( "]");
		}

		/// <summary>
		/// Recalculates document, unit, sequence, volume and tome through garnorex073 for a positive
		/// tomb number, indicator "S" and situation 2. In every other case the ten inputs are
		/// echoed back unchanged in the same eight-field reply.
		/// </summary>
		protected void XC_32_447( int A5DocNro ,
		 short A16UndCod ,
		 short A17DoeNroSequ ,
		 int A22DvoNroVolu ,
		 short A23DvoNroTomo ,
		 int A27DvoNroTomb ,
		 string AV28IndMudou ,
		 string AV30Mensagem ,
		 string A946TidIndNroT ,
		 short A546DvoIndSitu )
		{
			// Written as the negation of the run condition, so the empty branch is the skip case.
			// For example, tomb 40 with indicator "S" and situation 1 fails the last test and
			// reaches the empty branch.
			if ( ( ! ( A27DvoNroTomb > 0 ) || ( StringUtil.StrCmp(A946TidIndNroT, "S") != 0 ) ) || ( A546DvoIndSitu != 2 ) )
			{
			}
			else
			{
				// The volume number goes through the short temporary GXt_int1, because that is
				// what garnorex073 receives by ref. The result is copied back into A22DvoNroVolu after
				// the call.
				GXt_int1 = (short)(A22DvoNroVolu);
				new garnorex073(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  GXt_int1, ref  A23DvoNroTomo, ref  A27DvoNroTomb, ref  AV28IndMudou, ref  AV30Mensagem) ;
				A22DvoNroVolu = GXt_int1;
				// Each value that garnorex073 may have changed is pushed back to the page, so the
				// screen matches the JSON reply.
				AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
				AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
				AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
				AssignAttri("", false, "A23DvoNroTomo", StringUtil.LTrimStr( (decimal)(A23DvoNroTomo), 2, 0));
				AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
				AssignAttri("", false, "AV28IndMudou", AV28IndMudou);
				AssignAttri("", false, "AV30Mensagem", AV30Mensagem);
			}
			// The eight fields are sent in a fixed order: document (6 digits), unit (3), sequence
			// (4), volume (6), tome (2), tomb (9), the changed indicator and the message. Numbers
			// are left-trimmed and strings right-trimmed before JS encoding. The indicator and
			// situation parameters are not part of the reply.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A5DocNro), 6, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A17DoeNroSequ), 4, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A22DvoNroVolu), 6, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A23DvoNroTomo), 2, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A27DvoNroTomb), 9, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV28IndMudou))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV30Mensagem))+"\"");
			AddString( "]");
			AddString(",");
			AddString( "101");
			AddString( "]");
		}

		/// <summary>
		/// Same recalculation as XC_32_447, but the trigger is a change from O27DvoNroTomb instead
		/// of a positive tomb number. A tomb number changed to zero therefore still reaches garnorex073
		/// when the indicator is "S" and the situation is 2.
		/// </summary>
		protected void XC_34_447( int A5DocNro ,
		 short A16UndCod ,
		 short A17DoeNroSequ ,
		 int A22DvoNroVolu ,
		 short A23DvoNroTomo ,
		 int A27DvoNroTomb ,
		 string AV28IndMudou ,
		 string AV30Mensagem ,
		 string A946TidIndNroT ,
		 short A546DvoIndSitu )
		{
			// The only difference from XC_32_447 is the first test. It compares against the stored
			// old tomb number instead of requiring a positive value. For example, with
			// O27DvoNroTomb = 12, entering 0 under indicator "S" and situation 2 still reaches
			// garnorex073.
			if ( ( A27DvoNroTomb == O27DvoNroTomb ) || ( StringUtil.StrCmp(A946TidIndNroT, "S") != 0 ) || ( A546DvoIndSitu != 2 ) )
			{
			}
			else
			{
				// The volume goes through the short temporary exactly as in XC_32_447, because
				// garnorex073 takes that argument by ref as a short.
				GXt_int1 = (short)(A22DvoNroVolu);
				new garnorex073(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  GXt_int1, ref  A23DvoNroTomo, ref  A27DvoNroTomb, ref  AV28IndMudou, ref  AV30Mensagem) ;
				A22DvoNroVolu = GXt_int1;
				AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
				AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
				AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
				AssignAttri("", false, "A23DvoNroTomo", StringUtil.LTrimStr( (decimal)(A23DvoNroTomo), 2, 0));
				AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
				AssignAttri("", false, "AV28IndMudou", AV28IndMudou);
				AssignAttri("", false, "AV30Mensagem", AV30Mensagem);
			}
			// The reply layout matches XC_32_447 field for field, so the page can handle both
			// handlers' responses the same way.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A5DocNro), 6, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A17DoeNroSequ), 4, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A22DvoNroVolu), 6, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A23DvoNroTomo), 2, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A27DvoNroTomb), 9, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV28IndMudou))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV30Mensagem))+"\"");
			AddString( "]");
			AddString(",");
			AddString( "101");
			AddString( "]");
		}
	}
}
