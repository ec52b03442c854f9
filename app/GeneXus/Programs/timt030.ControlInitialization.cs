/*
 * Drives one web form bound to a single record: it resets the record's non-key attributes to
 * defaults, loads insert-mode values, registers theme styles and scripts, names the page controls
 * and sets their first enabled and visible state, fills the combo boxes, and answers a set of
 * server callbacks. Each assignment to an A-prefixed attribute is mirrored to the client through
 * AssignAttri, so screen and server state stay in step. The reset also copies six attributes into
 * O-prefixed snapshots; the callbacks XC_15_3Q80 to XC_20_3Q80 compare each live value with its
 * snapshot and write a log entry only when they differ. The mode predicates read Gx_mode.
 */
using System.Xml.Serialization;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class timt030 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Blanks each non-key attribute or sets its default, pushing every new value to the
		/// client, then takes the change-tracking snapshots and clears the Z-prefixed fields.
		/// n1129UsuNomLeit is set to false alongside its empty value, so the attribute counts as
		/// present rather than null.
		/// </summary>
		protected void InitializeNonKey3Q80( )
		{
			AV13UsuCodDe = "";
			AssignAttri("", false, "AV13UsuCodDe", AV13UsuCodDe);
			A1129UsuNomLeit = "";
			n1129UsuNomLeit = false;
			AssignAttri("", false, "A1129UsuNomLeit", A1129UsuNomLeit);
			A1039UsuNom = "";
			AssignAttri("", false, "A1039UsuNom", A1039UsuNom);
			A1028UsuDesSenh = "";
			AssignAttri("", false, "A1028UsuDesSenh", A1028UsuDesSenh);
			A1033UsuIndEmpr = "";
			AssignAttri("", false, "A1033UsuIndEmpr", A1033UsuIndEmpr);
			A1037UsuIndRela = "";
			AssignAttri("", false, "A1037UsuIndRela", A1037UsuIndRela);
			A1032UsuIndBase = "";
			AssignAttri("", false, "A1032UsuIndBase", A1032UsuIndBase);
			A1034UsuIndFunc = "";
			AssignAttri("", false, "A1034UsuIndFunc", A1034UsuIndFunc);
			A1025UsuCampo1L = "";
			AssignAttri("", false, "A1025UsuCampo1L", A1025UsuCampo1L);
			A164UsuCodUsua = "";
			AssignAttri("", false, "A164UsuCodUsua", A164UsuCodUsua);
			A1193UsuIndIncl = "";
			AssignAttri("", false, "A1193UsuIndIncl", A1193UsuIndIncl);
			A1194UsuIndEdic = "";
			AssignAttri("", false, "A1194UsuIndEdic", A1194UsuIndEdic);
			A1195UsuIndElim = "";
			AssignAttri("", false, "A1195UsuIndElim", A1195UsuIndElim);
			A1258UsuNroFone = "";
			AssignAttri("", false, "A1258UsuNroFone", A1258UsuNroFone);
			A1259UsuNroCelu = "";
			AssignAttri("", false, "A1259UsuNroCelu", A1259UsuNroCelu);
			A1260UsuEndEmai = "";
			AssignAttri("", false, "A1260UsuEndEmai", A1260UsuEndEmai);
			A1261UsuNomSupe = "";
			AssignAttri("", false, "A1261UsuNomSupe", A1261UsuNomSupe);
			// These defaults ("M", "N", "0", "T", "S" and the number 1) are the values a blank
			// form starts from. The "N", "T" and "S" values match the fallbacks that
			// init_web_controls applies to blank combo and checkbox values.
			A1026UsuCodSexo = "M";
			AssignAttri("", false, "A1026UsuCodSexo", A1026UsuCodSexo);
			A1036UsuIndPriv = "N";
			AssignAttri("", false, "A1036UsuIndPriv", A1036UsuIndPriv);
			A1038UsuIndSoli = "0";
			AssignAttri("", false, "A1038UsuIndSoli", A1038UsuIndSoli);
			A1040UsuTipAces = "T";
			AssignAttri("", false, "A1040UsuTipAces", A1040UsuTipAces);
			A1029UsuInd2 = "N";
			AssignAttri("", false, "A1029UsuInd2", A1029UsuInd2);
			A1030UsuInd3 = "N";
			AssignAttri("", false, "A1030UsuInd3", A1030UsuInd3);
			A1031UsuInd4 = "N";
			AssignAttri("", false, "A1031UsuInd4", A1031UsuInd4);
			A1027UsuCodUnid = 1;
			// The numeric unit code reaches the client as text: LTrimStr with length 3 and 0
			// decimals turns 1 into "1".
			AssignAttri("", false, "A1027UsuCodUnid", StringUtil.LTrimStr( (decimal)(A1027UsuCodUnid), 3, 0));
			A1035UsuIndGera = "S";
			AssignAttri("", false, "A1035UsuIndGera", A1035UsuIndGera);
			// Snapshots are taken after the defaults are set, so a later callback compares against
			// the default. For example, O1039UsuNom is "" here; if the name then becomes "X",
			// XC_15_3Q80 logs the change from "" to "X". Moving these lines above the defaults
			// would shift that baseline.
			O1039UsuNom = A1039UsuNom;
			AssignAttri("", false, "A1039UsuNom", A1039UsuNom);
			O1260UsuEndEmai = A1260UsuEndEmai;
			AssignAttri("", false, "A1260UsuEndEmai", A1260UsuEndEmai);
			O1036UsuIndPriv = A1036UsuIndPriv;
			AssignAttri("", false, "A1036UsuIndPriv", A1036UsuIndPriv);
			O1029UsuInd2 = A1029UsuInd2;
			AssignAttri("", false, "A1029UsuInd2", A1029UsuInd2);
			O1040UsuTipAces = A1040UsuTipAces;
			AssignAttri("", false, "A1040UsuTipAces", A1040UsuTipAces);
			O164UsuCodUsua = A164UsuCodUsua;
			AssignAttri("", false, "A164UsuCodUsua", A164UsuCodUsua);
			// The Z fields are cleared to empty or zero rather than to the defaults above.
			// Z1027UsuCodUnid becomes 0 while A1027UsuCodUnid is 1.
			Z1039UsuNom = "";
			Z1026UsuCodSexo = "";
			Z1036UsuIndPriv = "";
			Z1028UsuDesSenh = "";
			Z1033UsuIndEmpr = "";
			Z1037UsuIndRela = "";
			Z1032UsuIndBase = "";
			Z1034UsuIndFunc = "";
			Z1038UsuIndSoli = "";
			Z1040UsuTipAces = "";
			Z1029UsuInd2 = "";
			Z1030UsuInd3 = "";
			Z1031UsuInd4 = "";
			Z1027UsuCodUnid = 0;
			Z1025UsuCampo1L = "";
			Z164UsuCodUsua = "";
			Z1035UsuIndGera = "";
			Z1193UsuIndIncl = "";
			Z1194UsuIndEdic = "";
			Z1195UsuIndElim = "";
			Z1258UsuNroFone = "";
			Z1259UsuNroCelu = "";
			Z1260UsuEndEmai = "";
			Z1261UsuNomSupe = "";
		}

		/// <summary>
		/// Full reset for this record level; it only delegates to the non-key reset.
		/// </summary>
		protected void InitAll3Q80( )
		{
			InitializeNonKey3Q80( ) ;
		}

		/// <summary>
		/// Overwrites nine attributes with the i-prefixed insert values and sends each to the
		/// client. Attributes not listed here, such as the name or e-mail, keep whatever the
		/// non-key reset left in them.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A1026UsuCodSexo = i1026UsuCodSexo;
			AssignAttri("", false, "A1026UsuCodSexo", A1026UsuCodSexo);
			A1036UsuIndPriv = i1036UsuIndPriv;
			AssignAttri("", false, "A1036UsuIndPriv", A1036UsuIndPriv);
			A1027UsuCodUnid = i1027UsuCodUnid;
			AssignAttri("", false, "A1027UsuCodUnid", StringUtil.LTrimStr( (decimal)(A1027UsuCodUnid), 3, 0));
			A1040UsuTipAces = i1040UsuTipAces;
			AssignAttri("", false, "A1040UsuTipAces", A1040UsuTipAces);
			A1035UsuIndGera = i1035UsuIndGera;
			AssignAttri("", false, "A1035UsuIndGera", A1035UsuIndGera);
			A1029UsuInd2 = i1029UsuInd2;
			AssignAttri("", false, "A1029UsuInd2", A1029UsuInd2);
			A1030UsuInd3 = i1030UsuInd3;
			AssignAttri("", false, "A1030UsuInd3", A1030UsuInd3);
			A1031UsuInd4 = i1031UsuInd4;
			AssignAttri("", false, "A1031UsuInd4", A1031UsuInd4);
			A1038UsuIndSoli = i1038UsuIndSoli;
			AssignAttri("", false, "A1038UsuIndSoli", A1038UsuIndSoli);
		}

		/// <summary>
		/// Adds the theme stylesheet with the cache-invalidation token, then walks Form.Jscriptsrc.
		/// That collection is indexed from 1 up to Count inclusive, so the loop starts at 1. Each
		/// source is right-trimmed and gets the same fixed query suffix instead of the token.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202441713143579", true, true);
			}
		}

		protected void include_jscripts( )
		{
			// The messages script is versioned by the cache-invalidation token, while the form's
			// own script uses a fixed suffix.
			context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("timt030.js", "?202441713143579", false, true);
		}

		/// <summary>
		/// Sets the internal name of every control field, and these names are the ids used to
		/// address controls on the client. init_web_controls passes chkUsuIndGera_Internalname to
		/// AssignProp, so that name needs to be set before it runs.
		/// </summary>
		protected void init_default_properties( )
		{
			bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
			bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
			bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
			lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
			tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
			tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
			bttButton21_Internalname = "BUTTON21";
			bttButton22_Internalname = "BUTTON22";
			bttButton20_Internalname = "BUTTON20";
			bttButton19_Internalname = "BUTTON19";
			bttBotaounidades_Internalname = "BOTAOUNIDADES";
			bttButton24_Internalname = "BUTTON24";
			bttButton8_Internalname = "BUTTON8";
			bttButton25_Internalname = "BUTTON25";
			bttButton17_Internalname = "BUTTON17";
			bttButton13_Internalname = "BUTTON13";
			bttButton10_Internalname = "BUTTON10";
			bttButtoneliminar_Internalname = "BUTTONELIMINAR";
			bttButton1_Internalname = "BUTTON1";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavUsucodde_Internalname = "vUSUCODDE";
			bttCopiarperfil_Internalname = "COPIARPERFIL";
			edtUsuCod_Internalname = "USUCOD";
			edtUsuNom_Internalname = "USUNOM";
			edtUsuEndEmai_Internalname = "USUENDEMAI";
			edtUsuNroFone_Internalname = "USUNROFONE";
			edtUsuNroCelu_Internalname = "USUNROCELU";
			edtUsuNomSupe_Internalname = "USUNOMSUPE";
			cmbUsuIndPriv_Internalname = "USUINDPRIV";
			cmbUsuInd4_Internalname = "USUIND4";
			cmbUsuInd2_Internalname = "USUIND2";
			cmbUsuTipAces_Internalname = "USUTIPACES";
			cmbUsuInd3_Internalname = "USUIND3";
			chkUsuIndGera_Internalname = "USUINDGERA";
			edtUsuCodUsua_Internalname = "USUCODUSUA";
			edtUsuNomLeit_Internalname = "USUNOMLEIT";
			divTable2_Internalname = "TABLE2";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
			imgprompt_Usucodde_Internalname = "PROMPT_USUCODDE";
			imgprompt_164_Internalname = "PROMPT_164";
		}

		public override void initialize_properties( )
		{
			// The theme is set first, and the internal names are then assigned before any property
			// below refers to them.
			context.SetDefaultTheme("MultiAcervo");
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Operadores";
			edtUsuNomLeit_Jsonclick = "";
			// The reader-name edit and, further down, the key edit (edtUsuCod) start disabled.
			// Every other edit, combo and checkbox listed here starts enabled, and every listed
			// button starts visible.
			edtUsuNomLeit_Enabled = 0;
			imgprompt_164_Visible = 1;
			imgprompt_164_Link = "";
			edtUsuCodUsua_Jsonclick = "";
			edtUsuCodUsua_Enabled = 1;
			chkUsuIndGera.Enabled = 1;
			cmbUsuInd3_Jsonclick = "";
			cmbUsuInd3.Enabled = 1;
			cmbUsuTipAces_Jsonclick = "";
			cmbUsuTipAces.Enabled = 1;
			cmbUsuInd2_Jsonclick = "";
			cmbUsuInd2.Enabled = 1;
			cmbUsuInd4_Jsonclick = "";
			cmbUsuInd4.Enabled = 1;
			cmbUsuIndPriv_Jsonclick = "";
			cmbUsuIndPriv.Enabled = 1;
			edtUsuNomSupe_Jsonclick = "";
			edtUsuNomSupe_Enabled = 1;
			edtUsuNroCelu_Jsonclick = "";
			edtUsuNroCelu_Enabled = 1;
			edtUsuNroFone_Jsonclick = "";
			edtUsuNroFone_Enabled = 1;
			edtUsuEndEmai_Jsonclick = "";
			edtUsuEndEmai_Enabled = 1;
			edtUsuNom_Jsonclick = "";
			edtUsuNom_Enabled = 1;
			edtUsuCod_Jsonclick = "";
			edtUsuCod_Enabled = 0;
			bttCopiarperfil_Visible = 1;
			imgprompt_Usucodde_Visible = 1;
			imgprompt_Usucodde_Link = "";
			edtavUsucodde_Jsonclick = "";
			edtavUsucodde_Enabled = 1;
			bttButton1_Visible = 1;
			bttButtoneliminar_Visible = 1;
			bttButton10_Visible = 1;
			bttButton13_Visible = 1;
			bttButton17_Visible = 1;
			bttButton25_Visible = 1;
			bttButton8_Visible = 1;
			bttButton24_Visible = 1;
			bttBotaounidades_Enabled = 1;
			bttBotaounidades_Visible = 1;
			bttButton19_Visible = 1;
			bttButton20_Visible = 1;
			bttButton22_Visible = 1;
			bttButton21_Enabled = 1;
			bttButton21_Visible = 1;
			bttCabecalhoaplicacao_refresh_Enabled = 1;
			bttCabecalhoaplicacao_refresh_Visible = 1;
			bttCabecalhoaplicacao_help_Visible = 1;
			bttCabecalhoaplicacao_voltar_Visible = 1;
			context.GX_msglist.DisplayMode = 1;
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Runs gravacomplementoparaoperador for the given key with the two fixed arguments "4" and
		/// "2", then writes the callback reply. The five AddString calls concatenate to "[[],101]":
		/// "[[" + "]" + "," + "101" + "]".
		/// </summary>
		protected void XC_12_3Q80( string A124UsuCod )
		{
			new gravacomplementoparaoperador(context ).execute(  A124UsuCod,  "4",  "2") ;
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Logs a name change only when the live name differs from its snapshot according to
		/// StrCmp. For example, with the old value "A" and the new value "B", gravalog receives
		/// "U", the key, 0, AV8UsuCodCorr, "UPD" and "Nome: A para B". The reply "[[],101]" is
		/// written whether or not a log entry was made.
		/// </summary>
		protected void XC_15_3Q80( )
		{
			if ( StringUtil.StrCmp(A1039UsuNom, O1039UsuNom) != 0 )
			{
				new gravalog(context ).execute( "U", A124UsuCod, 0, AV8UsuCodCorr, "UPD", "Nome: "+O1039UsuNom+" para "+A1039UsuNom) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Same compare-then-log pattern for the e-mail attribute against O1260UsuEndEmai, labelled
		/// "E-mail".
		/// </summary>
		protected void XC_16_3Q80( )
		{
			if ( StringUtil.StrCmp(A1260UsuEndEmai, O1260UsuEndEmai) != 0 )
			{
				new gravalog(context ).execute( "U", A124UsuCod, 0, AV8UsuCodCorr, "UPD", "E-mail: "+O1260UsuEndEmai+" para "+A1260UsuEndEmai) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Same pattern for the privilege indicator; with the default snapshot "N" and a new value
		/// "S", the message reads "Privilegiado: N para S".
		/// </summary>
		protected void XC_17_3Q80( )
		{
			if ( StringUtil.StrCmp(A1036UsuIndPriv, O1036UsuIndPriv) != 0 )
			{
				new gravalog(context ).execute( "U", A124UsuCod, 0, AV8UsuCodCorr, "UPD", "Privilegiado: "+O1036UsuIndPriv+" para "+A1036UsuIndPriv) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Same pattern for A1029UsuInd2 against its snapshot, labelled "Suspenso".
		/// </summary>
		protected void XC_18_3Q80( )
		{
			if ( StringUtil.StrCmp(A1029UsuInd2, O1029UsuInd2) != 0 )
			{
				new gravalog(context ).execute( "U", A124UsuCod, 0, AV8UsuCodCorr, "UPD", "Suspenso: "+O1029UsuInd2+" para "+A1029UsuInd2) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Same pattern for the access type, for example "Tipo acesso: T para U" when the snapshot
		/// is the default "T".
		/// </summary>
		protected void XC_19_3Q80( )
		{
			if ( StringUtil.StrCmp(A1040UsuTipAces, O1040UsuTipAces) != 0 )
			{
				new gravalog(context ).execute( "U", A124UsuCod, 0, AV8UsuCodCorr, "UPD", "Tipo acesso: "+O1040UsuTipAces+" para "+A1040UsuTipAces) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Same pattern for A164UsuCodUsua against O164UsuCodUsua, labelled "Código leitor". Each
		/// of these callbacks passes the literal "UPD" to gravalog and does not read Gx_mode.
		/// </summary>
		protected void XC_20_3Q80( )
		{
			if ( StringUtil.StrCmp(A164UsuCodUsua, O164UsuCodUsua) != 0 )
			{
				new gravalog(context ).execute( "U", A124UsuCod, 0, AV8UsuCodCorr, "UPD", "Código leitor: "+O164UsuCodUsua+" para "+A164UsuCodUsua) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			AddString( ",") ;
			AddString( "101") ;
			AddString( "]") ;
		}

		/// <summary>
		/// Each combo gets its name and two items. If its attribute is blank after RTrim, the
		/// attribute falls back to a default and is pushed to the client. Because the value is
		/// trimmed first, "   " is treated as blank: RTrim gives "", which compares equal to "", so
		/// A1036UsuIndPriv becomes "N".
		/// </summary>
		protected void init_web_controls( )
		{
			cmbUsuIndPriv.Name = "USUINDPRIV";
			cmbUsuIndPriv.WebTags = "";
			cmbUsuIndPriv.addItem("S", "Sim", 0);
			cmbUsuIndPriv.addItem("N", "Não", 0);
			if ( cmbUsuIndPriv.ItemCount > 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( A1036UsuIndPriv), "") == 0 )
				{
					A1036UsuIndPriv = "N";
					AssignAttri("", false, "A1036UsuIndPriv", A1036UsuIndPriv);
				}
			}
			cmbUsuInd4.Name = "USUIND4";
			cmbUsuInd4.WebTags = "";
			cmbUsuInd4.addItem("S", "Sim", 0);
			cmbUsuInd4.addItem("N", "Não", 0);
			if ( cmbUsuInd4.ItemCount > 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( A1031UsuInd4), "") == 0 )
				{
					A1031UsuInd4 = "N";
					AssignAttri("", false, "A1031UsuInd4", A1031UsuInd4);
				}
			}
			cmbUsuInd2.Name = "USUIND2";
			cmbUsuInd2.WebTags = "";
			cmbUsuInd2.addItem("S", "Sim", 0);
			cmbUsuInd2.addItem("N", "Não", 0);
			if ( cmbUsuInd2.ItemCount > 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( A1029UsuInd2), "") == 0 )
				{
					A1029UsuInd2 = "N";
					AssignAttri("", false, "A1029UsuInd2", A1029UsuInd2);
				}
			}
			cmbUsuTipAces.Name = "USUTIPACES";
			cmbUsuTipAces.WebTags = "";
			// The access-type combo offers "T" and "U"; a blank value falls back to "T", the same
			// value the non-key reset uses.
			cmbUsuTipAces.addItem("T", "Acesso a todas as unidades depositárias", 0);
			cmbUsuTipAces.addItem("U", "Acesso somente às unidades relacionadas", 0);
			if ( cmbUsuTipAces.ItemCount > 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( A1040UsuTipAces), "") == 0 )
				{
					A1040UsuTipAces = "T";
					AssignAttri("", false, "A1040UsuTipAces", A1040UsuTipAces);
				}
			}
			cmbUsuInd3.Name = "USUIND3";
			cmbUsuInd3.WebTags = "";
			cmbUsuInd3.addItem("S", "Sim", 0);
			cmbUsuInd3.addItem("N", "Não", 0);
			if ( cmbUsuInd3.ItemCount > 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( A1030UsuInd3), "") == 0 )
				{
					A1030UsuInd3 = "N";
					AssignAttri("", false, "A1030UsuInd3", A1030UsuInd3);
				}
			}
			// The checkbox's CheckedValue is "N", and a blank A1035UsuIndGera falls back to "S",
			// the same default the non-key reset uses.
			chkUsuIndGera.Name = "USUINDGERA";
			chkUsuIndGera.WebTags = "";
			chkUsuIndGera.Caption = "Alimenta estatística das buscas";
			// The caption is sent to the client as the TitleCaption property of the checkbox,
			// addressed by its internal name.
			AssignProp("", false, chkUsuIndGera_Internalname, "TitleCaption", chkUsuIndGera.Caption, true);
			chkUsuIndGera.CheckedValue = "N";
			if ( StringUtil.StrCmp(StringUtil.RTrim( A1035UsuIndGera), "") == 0 )
			{
				A1035UsuIndGera = "S";
				AssignAttri("", false, "A1035UsuIndGera", A1035UsuIndGera);
			}
		}

		/// <summary>
		/// Runs after a key has been loaded. IsConfirmed is reset to 0 and sent as "0" (LTrimStr
		/// with 4 digits and 0 decimals), the name edit gets focus, and then standaloneNotModal
		/// runs before standaloneModal.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			getEqualNoModal( ) ;
			GX_FocusControl = edtUsuNom_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Each mode check is an exact StrCmp of Gx_mode against one code ("INS", "DLT", "UPD",
		/// "DSP"). Any other value, including an empty mode, makes all four return false.
		/// </summary>
		protected bool IsIns( )  {
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )  {
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )  {
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )  {
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}
	}
}
