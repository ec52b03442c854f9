/*
 * Sets up defaults, control names, styles, scripts and client-call handlers for a web transaction
 * screen over one parameter record, whose key A3ParCod is always set to 1 by InitAll3V3.
 * InitAll3V3 sets that key and then calls InitializeNonKey3V3, which resets every non-key
 * attribute and pushes each formatted value to the page through AssignAttri. initialize_properties
 * first calls init_default_properties to bind each control field to its upper-case internal name,
 * then sets the enabled, visible and form defaults. The XC_ methods answer client calls with the
 * same short reply, and some of them write an "UPD" entry through gravalog, comparing current
 * A-prefixed values with O-prefixed ones.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Webpanels;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.SessionState;
using System.Web;

namespace GeneXus.Programs{
	public partial class timt032 : GXDataArea , System.Web.SessionState.IRequiresSessionState{
	   /// <summary>
	   /// Returns the same text that initialize_properties assigns to Form.Caption, so title and
	   /// description match.
	   /// </summary>
	   public override string GetPgmdesc( )
		{
		   return "Parâmetros gerais do sistema" ;
		}

		/// <summary>
		/// Resets each non-key attribute to zero, empty string or DateTime.MinValue and sends the
		/// new value to the client. Numbers go through StringUtil.LTrimStr with a width matching
		/// the field and zero decimals, so a reset A761ParQtdPeri (width 4) is sent as "0"; strings
		/// are sent unformatted. InitAll3V3 calls it right after setting the key, and the
		/// Z-prefixed counterparts are cleared at the end without being sent.
		/// </summary>
		protected void InitializeNonKey3V3( )
		{
			AV42ScrCodDDDPadrao = "";
			AssignAttri("", false, "AV42ScrCodDDDPadrao", AV42ScrCodDDDPadrao);
			A761ParQtdPeri = 0;
			AssignAttri("", false, "A761ParQtdPeri", StringUtil.LTrimStr( (decimal)(A761ParQtdPeri), 4, 0));
			A755ParQtdEdit = 0;
			AssignAttri("", false, "A755ParQtdEdit", StringUtil.LTrimStr( (decimal)(A755ParQtdEdit), 5, 0));
			A759ParQtdLoca = 0;
			AssignAttri("", false, "A759ParQtdLoca", StringUtil.LTrimStr( (decimal)(A759ParQtdLoca), 3, 0));
			A754ParQtdDocu = 0;
			AssignAttri("", false, "A754ParQtdDocu", StringUtil.LTrimStr( (decimal)(A754ParQtdDocu), 6, 0));
			A760ParQtdPala = 0;
			AssignAttri("", false, "A760ParQtdPala", StringUtil.LTrimStr( (decimal)(A760ParQtdPala), 6, 0));
			A762ParQtdRemi = 0;
			AssignAttri("", false, "A762ParQtdRemi", StringUtil.LTrimStr( (decimal)(A762ParQtdRemi), 6, 0));
			A763ParQtdUsua = 0;
			AssignAttri("", false, "A763ParQtdUsua", StringUtil.LTrimStr( (decimal)(A763ParQtdUsua), 10, 0));
			A756ParQtdEmpr = 0;
			AssignAttri("", false, "A756ParQtdEmpr", StringUtil.LTrimStr( (decimal)(A756ParQtdEmpr), 10, 0));
			A742ParIndUsbC = "";
			AssignAttri("", false, "A742ParIndUsbC", A742ParIndUsbC);
			A757ParQtdForn = 0;
			AssignAttri("", false, "A757ParQtdForn", StringUtil.LTrimStr( (decimal)(A757ParQtdForn), 6, 0));
			A752ParQtdCate = 0;
			AssignAttri("", false, "A752ParQtdCate", StringUtil.LTrimStr( (decimal)(A752ParQtdCate), 3, 0));
			A747ParNroLayo = 0;
			AssignAttri("", false, "A747ParNroLayo", StringUtil.LTrimStr( (decimal)(A747ParNroLayo), 3, 0));
			A764ParQtdVias = 0;
			AssignAttri("", false, "A764ParQtdVias", StringUtil.LTrimStr( (decimal)(A764ParQtdVias), 2, 0));
			A753ParQtdDiaR = 0;
			AssignAttri("", false, "A753ParQtdDiaR", StringUtil.LTrimStr( (decimal)(A753ParQtdDiaR), 3, 0));
			A741ParIndSaba = "";
			AssignAttri("", false, "A741ParIndSaba", A741ParIndSaba);
			A737ParIndDomi = "";
			AssignAttri("", false, "A737ParIndDomi", A737ParIndDomi);
			A738ParIndFeri = "";
			AssignAttri("", false, "A738ParIndFeri", A738ParIndFeri);
			A726ParEmpIniP = 0;
			AssignAttri("", false, "A726ParEmpIniP", StringUtil.LTrimStr( (decimal)(A726ParEmpIniP), 2, 0));
			A725ParEmpFimP = 0;
			AssignAttri("", false, "A725ParEmpFimP", StringUtil.LTrimStr( (decimal)(A725ParEmpFimP), 2, 0));
			A730ParFotIniP = 0;
			AssignAttri("", false, "A730ParFotIniP", StringUtil.LTrimStr( (decimal)(A730ParFotIniP), 2, 0));
			A729ParFotFimP = 0;
			AssignAttri("", false, "A729ParFotFimP", StringUtil.LTrimStr( (decimal)(A729ParFotFimP), 2, 0));
			A743ParNomCida = "";
			AssignAttri("", false, "A743ParNomCida", A743ParNomCida);
			A744ParNomRepo = "";
			AssignAttri("", false, "A744ParNomRepo", A744ParNomRepo);
			A768ParUltSoli = 0;
			AssignAttri("", false, "A768ParUltSoli", StringUtil.LTrimStr( (decimal)(A768ParUltSoli), 6, 0));
			A767ParUltPedi = 0;
			AssignAttri("", false, "A767ParUltPedi", StringUtil.LTrimStr( (decimal)(A767ParUltPedi), 6, 0));
			A765ParTipForm = "";
			AssignAttri("", false, "A765ParTipForm", A765ParTipForm);
			A716ParCodUnid = 0;
			AssignAttri("", false, "A716ParCodUnid", StringUtil.LTrimStr( (decimal)(A716ParCodUnid), 3, 0));
			A749ParNroUltA = 0;
			AssignAttri("", false, "A749ParNroUltA", StringUtil.LTrimStr( (decimal)(A749ParNroUltA), 5, 0));
			A727ParEtcNroU = 0;
			AssignAttri("", false, "A727ParEtcNroU", StringUtil.LTrimStr( (decimal)(A727ParEtcNroU), 8, 0));
			A715ParCampo1L = "";
			AssignAttri("", false, "A715ParCampo1L", A715ParCampo1L);
			A769ParValAltu = 0;
			AssignAttri("", false, "A769ParValAltu", StringUtil.LTrimStr( (decimal)(A769ParValAltu), 4, 0));
			A770ParValLarg = 0;
			AssignAttri("", false, "A770ParValLarg", StringUtil.LTrimStr( (decimal)(A770ParValLarg), 4, 0));
			A750ParNroVinc = 0;
			AssignAttri("", false, "A750ParNroVinc", StringUtil.LTrimStr( (decimal)(A750ParNroVinc), 8, 0));
			A745ParNroCRB = "";
			AssignAttri("", false, "A745ParNroCRB", A745ParNroCRB);
			A723ParDesEndE = "";
			AssignAttri("", false, "A723ParDesEndE", A723ParDesEndE);
			A736ParIndAute = "";
			AssignAttri("", false, "A736ParIndAute", A736ParIndAute);
			A717ParCodUsua = "";
			AssignAttri("", false, "A717ParCodUsua", A717ParCodUsua);
			A771ParValSenh = "";
			AssignAttri("", false, "A771ParValSenh", A771ParValSenh);
			A728ParFoneRes = "";
			AssignAttri("", false, "A728ParFoneRes", A728ParFoneRes);
			A739ParIndLogi = "";
			AssignAttri("", false, "A739ParIndLogi", A739ParIndLogi);
			A731ParInd1 = "";
			AssignAttri("", false, "A731ParInd1", A731ParInd1);
			A732ParInd2 = "";
			AssignAttri("", false, "A732ParInd2", A732ParInd2);
			A733ParInd3 = "";
			AssignAttri("", false, "A733ParInd3", A733ParInd3);
			A751ParQtdAces = 0;
			AssignAttri("", false, "A751ParQtdAces", StringUtil.LTrimStr( (decimal)(A751ParQtdAces), 9, 0));
			A748ParNroLeit = 0;
			AssignAttri("", false, "A748ParNroLeit", StringUtil.LTrimStr( (decimal)(A748ParNroLeit), 14, 0));
			A766ParTipVeri = "";
			AssignAttri("", false, "A766ParTipVeri", A766ParTipVeri);
			A734ParInd4 = "";
			AssignAttri("", false, "A734ParInd4", A734ParInd4);
			A735ParInd5 = "";
			AssignAttri("", false, "A735ParInd5", A735ParInd5);
			A740ParIndNume = "";
			AssignAttri("", false, "A740ParIndNume", A740ParIndNume);
			// Dates are sent through the locale formatter with the "99/99/9999" picture rather
			// than as numbers or raw strings.
			A718ParDatInic = DateTime.MinValue;
			AssignAttri("", false, "A718ParDatInic", context.localUtil.Format(A718ParDatInic, "99/99/9999"));
			A746ParNroEtbS = 0;
			AssignAttri("", false, "A746ParNroEtbS", StringUtil.LTrimStr( (decimal)(A746ParNroEtbS), 9, 0));
			A758ParQtdLinA = 0;
			AssignAttri("", false, "A758ParQtdLinA", StringUtil.LTrimStr( (decimal)(A758ParQtdLinA), 2, 0));
			// For nullable attributes the null flag is set false before the push and then
			// recomputed from the value: 0 == A1132ParQtdMinu holds after the reset, so
			// n1132ParQtdMinu ends up true. A later nonzero value would make the same test give
			// false.
			A1132ParQtdMinu = 0;
			n1132ParQtdMinu = false;
			AssignAttri("", false, "A1132ParQtdMinu", StringUtil.LTrimStr( (decimal)(A1132ParQtdMinu), 3, 0));
			n1132ParQtdMinu = ((0==A1132ParQtdMinu) ? true : false);
			// Same pattern as the previous attribute: with A1138ParCodTran reset to 0,
			// n1138ParCodTran is recomputed to true.
			A1138ParCodTran = 0;
			n1138ParCodTran = false;
			AssignAttri("", false, "A1138ParCodTran", StringUtil.LTrimStr( (decimal)(A1138ParCodTran), 3, 0));
			n1138ParCodTran = ((0==A1138ParCodTran) ? true : false);
			// Same pattern again: A1139ParCodEmpr reset to 0 leaves n1139ParCodEmpr true.
			A1139ParCodEmpr = 0;
			n1139ParCodEmpr = false;
			AssignAttri("", false, "A1139ParCodEmpr", StringUtil.LTrimStr( (decimal)(A1139ParCodEmpr), 3, 0));
			n1139ParCodEmpr = ((0==A1139ParCodEmpr) ? true : false);
			// String version of the null test: RTrim of "" is empty, so String.IsNullOrEmpty gives
			// true and n1140ParInd6 ends up true; a value of only spaces would also count as null.
			A1140ParInd6 = "";
			n1140ParInd6 = false;
			AssignAttri("", false, "A1140ParInd6", A1140ParInd6);
			n1140ParInd6 = (String.IsNullOrEmpty(StringUtil.RTrim( A1140ParInd6)) ? true : false);
			// Same string null test for A1141ParInd7, which also ends with its null flag true.
			A1141ParInd7 = "";
			n1141ParInd7 = false;
			AssignAttri("", false, "A1141ParInd7", A1141ParInd7);
			n1141ParInd7 = (String.IsNullOrEmpty(StringUtil.RTrim( A1141ParInd7)) ? true : false);
			// Here the null flag n1142ParInd8 is set false and no emptiness check follows, so it
			// stays false after the reset.
			A1142ParInd8 = "";
			n1142ParInd8 = false;
			AssignAttri("", false, "A1142ParInd8", A1142ParInd8);
			A1298ParInd10 = "";
			AssignAttri("", false, "A1298ParInd10", A1298ParInd10);
			A1299ParInd9 = "";
			AssignAttri("", false, "A1299ParInd9", A1299ParInd9);
			A1300ParInd11 = "";
			AssignAttri("", false, "A1300ParInd11", A1300ParInd11);
			A1301ParNroInfo = 0;
			AssignAttri("", false, "A1301ParNroInfo", StringUtil.LTrimStr( (decimal)(A1301ParNroInfo), 10, 0));
			// Records the reset value of A748ParNroLeit as the O-prefixed baseline that XC_17_3V3
			// compares against; both are 0 at this point, so that comparison logs nothing until
			// the current value changes.
			O748ParNroLeit = A748ParNroLeit;
			AssignAttri("", false, "A748ParNroLeit", StringUtil.LTrimStr( (decimal)(A748ParNroLeit), 14, 0));
			// The Z-prefixed counterparts get the same zero, empty or MinValue defaults as the
			// attributes above, including DateTime.MinValue for the date, but are not sent to the
			// client.
			Z761ParQtdPeri = 0;
			Z755ParQtdEdit = 0;
			Z759ParQtdLoca = 0;
			Z754ParQtdDocu = 0;
			Z760ParQtdPala = 0;
			Z762ParQtdRemi = 0;
			Z763ParQtdUsua = 0;
			Z756ParQtdEmpr = 0;
			Z742ParIndUsbC = "";
			Z757ParQtdForn = 0;
			Z752ParQtdCate = 0;
			Z747ParNroLayo = 0;
			Z764ParQtdVias = 0;
			Z753ParQtdDiaR = 0;
			Z741ParIndSaba = "";
			Z737ParIndDomi = "";
			Z738ParIndFeri = "";
			Z726ParEmpIniP = 0;
			Z725ParEmpFimP = 0;
			Z730ParFotIniP = 0;
			Z729ParFotFimP = 0;
			Z743ParNomCida = "";
			Z744ParNomRepo = "";
			Z768ParUltSoli = 0;
			Z767ParUltPedi = 0;
			Z765ParTipForm = "";
			Z716ParCodUnid = 0;
			Z749ParNroUltA = 0;
			Z727ParEtcNroU = 0;
			Z715ParCampo1L = "";
			Z769ParValAltu = 0;
			Z770ParValLarg = 0;
			Z750ParNroVinc = 0;
			Z745ParNroCRB = "";
			Z723ParDesEndE = "";
			Z736ParIndAute = "";
			Z717ParCodUsua = "";
			Z771ParValSenh = "";
			Z728ParFoneRes = "";
			Z739ParIndLogi = "";
			Z731ParInd1 = "";
			Z732ParInd2 = "";
			Z733ParInd3 = "";
			Z751ParQtdAces = 0;
			Z748ParNroLeit = 0;
			Z766ParTipVeri = "";
			Z734ParInd4 = "";
			Z735ParInd5 = "";
			Z740ParIndNume = "";
			Z718ParDatInic = DateTime.MinValue;
			Z746ParNroEtbS = 0;
			Z758ParQtdLinA = 0;
			Z1132ParQtdMinu = 0;
			Z1138ParCodTran = 0;
			Z1139ParCodEmpr = 0;
			Z1140ParInd6 = "";
			Z1141ParInd7 = "";
			Z1142ParInd8 = "";
			Z1298ParInd10 = "";
			Z1299ParInd9 = "";
			Z1300ParInd11 = "";
			Z1301ParNroInfo = 0;
		}

		/// <summary>
		/// Fixes the key to 1 before resetting the rest. The key is formatted with StringUtil.Str
		/// at width 1, so it is sent as "1".
		/// </summary>
		protected void InitAll3V3( )
		{
			A3ParCod = 1;
			AssignAttri("", false, "A3ParCod", StringUtil.Str( (decimal)(A3ParCod), 1, 0));
			// Called after the key is set, so the non-key reset and its client pushes happen with
			// the key already at 1.
			InitializeNonKey3V3( ) ;
		}

		/// <summary>
		/// Does nothing.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Registers the calendar stylesheet and the theme stylesheet. The theme file name is built
		/// from context.GetTheme() plus ".css", with the cache-invalidation token appended as a
		/// query string.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			// Form.Jscriptsrc is walked with a 1-based index up to and including Count. With three
			// entries the index takes 1, 2 and 3; with none the loop body never runs.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Each script path is right-trimmed and given a fixed query string instead of the
				// cache token used for the stylesheets above.
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202441713144531", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
			}
		}

		/// <summary>
		/// Adds the Portuguese message script with the cache token and the screen's own script with
		/// a fixed query string. Both calls pass false as the third argument, where the loop in
		/// define_styles passes true.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("timt032.js", "?202441713144532", false, true);
		}

		/// <summary>
		/// Binds each control field to the upper-case internal name that identifies it on the
		/// client. Prompt images are named by attribute number, for example PROMPT_1138 for the
		/// ParCodTran lookup. initialize_properties calls this before setting any other property.
		/// </summary>
		protected void init_default_properties( )
		{
			bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
			bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
			bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
			lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
			tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
			tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
			bttButton6_Internalname = "BUTTON6";
			bttButton9_Internalname = "BUTTON9";
			bttButton10_Internalname = "BUTTON10";
			bttButton11_Internalname = "BUTTON11";
			bttButton12_Internalname = "BUTTON12";
			bttButton1_Internalname = "BUTTON1";
			bttButton2_Internalname = "BUTTON2";
			edtParNomRepo_Internalname = "PARNOMREPO";
			edtParNomCida_Internalname = "PARNOMCIDA";
			edtParDesEndE_Internalname = "PARDESENDE";
			edtParFoneRes_Internalname = "PARFONERES";
			edtParNroCRB_Internalname = "PARNROCRB";
			divTable5_Internalname = "TABLE5";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			chkParIndSaba_Internalname = "PARINDSABA";
			chkParIndDomi_Internalname = "PARINDDOMI";
			chkParIndFeri_Internalname = "PARINDFERI";
			tblTable18_Internalname = "TABLE18";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtParQtdDiaR_Internalname = "PARQTDDIAR";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			tblTable10_Internalname = "TABLE10";
			cmbParInd6_Internalname = "PARIND6";
			cmbParTipVeri_Internalname = "PARTIPVERI";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			edtParEmpIniP_Internalname = "PAREMPINIP";
			lblTextblock17_Internalname = "TEXTBLOCK17";
			edtParEmpFimP_Internalname = "PAREMPFIMP";
			tblTable17_Internalname = "TABLE17";
			cmbParInd4_Internalname = "PARIND4";
			cmbParIndUsbC_Internalname = "PARINDUSBC";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			cmbParIndNume_Internalname = "PARINDNUME";
			lblTextblock21_Internalname = "TEXTBLOCK21";
			edtParNroLeit_Internalname = "PARNROLEIT";
			tblTable11_Internalname = "TABLE11";
			lblTextblock29_Internalname = "TEXTBLOCK29";
			edtParFotIniP_Internalname = "PARFOTINIP";
			lblTextblock19_Internalname = "TEXTBLOCK19";
			edtParFotFimP_Internalname = "PARFOTFIMP";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			tblTable15_Internalname = "TABLE15";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			edtParValAltu_Internalname = "PARVALALTU";
			edtParValLarg_Internalname = "PARVALLARG";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			tblTable16_Internalname = "TABLE16";
			cmbParInd9_Internalname = "PARIND9";
			edtParCodTran_Internalname = "PARCODTRAN";
			edtParCodEmpr_Internalname = "PARCODEMPR";
			cmbParInd7_Internalname = "PARIND7";
			edtParValSenh_Internalname = "PARVALSENH";
			divTable1_Internalname = "TABLE1";
			radParInd10_Internalname = "PARIND10";
			radParInd3_Internalname = "PARIND3";
			radParInd1_Internalname = "PARIND1";
			radavIndconsultamanutencao_Internalname = "vINDCONSULTAMANUTENCAO";
			cmbParInd5_Internalname = "PARIND5";
			radParIndLogi_Internalname = "PARINDLOGI";
			cmbavPartipselecaounidadeconsulta_Internalname = "vPARTIPSELECAOUNIDADECONSULTA";
			edtParQtdPeri_Internalname = "PARQTDPERI";
			edtParQtdMinu_Internalname = "PARQTDMINU";
			edtParInd2_Internalname = "PARIND2";
			edtavScrcoddddpadrao_Internalname = "vSCRCODDDDPADRAO";
			divTable6_Internalname = "TABLE6";
			edtParDatInic_Internalname = "PARDATINIC";
			edtParCod_Internalname = "PARCOD";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
			imgprompt_1138_Internalname = "PROMPT_1138";
			imgprompt_1139_Internalname = "PROMPT_1139";
			imgprompt_761_Internalname = "PROMPT_761";
		}

      /// <summary>
      /// Sets the default theme, then the control names, then the per-control defaults, in that
      /// order.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         // Sets the form defaults: no header HTML or background, text color 0, background 0xFFFFFF
         // (white), and the same caption that GetPgmdesc returns.
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Parâmetros gerais do sistema" ;
         // The key field and the start date field are visible but disabled (Enabled = 0), so they
         // display values without accepting input. The other edit, combo, radio and check controls
         // below are enabled with 1.
         edtParCod_Jsonclick = "";
         edtParCod_Enabled = 0;
         edtParCod_Visible = 1;
         edtParDatInic_Jsonclick = "";
         edtParDatInic_Enabled = 0;
         edtParDatInic_Visible = 1;
         edtavScrcoddddpadrao_Jsonclick = "";
         edtavScrcoddddpadrao_Enabled = 1;
         edtParInd2_Jsonclick = "";
         edtParInd2_Enabled = 1;
         edtParQtdMinu_Jsonclick = "";
         edtParQtdMinu_Enabled = 1;
         // Each lookup prompt image starts visible with an empty link.
         imgprompt_761_Visible = 1;
         imgprompt_761_Link = "";
         edtParQtdPeri_Jsonclick = "";
         edtParQtdPeri_Enabled = 1;
         cmbavPartipselecaounidadeconsulta_Jsonclick = "";
         cmbavPartipselecaounidadeconsulta.Enabled = 1;
         radParIndLogi_Jsonclick = "";
         radParIndLogi.Enabled = 1;
         cmbParInd5_Jsonclick = "";
         cmbParInd5.Enabled = 1;
         radavIndconsultamanutencao_Jsonclick = "";
         radavIndconsultamanutencao.Enabled = 1;
         radParInd1_Jsonclick = "";
         radParInd1.Enabled = 1;
         radParInd3_Jsonclick = "";
         radParInd3.Enabled = 1;
         radParInd10_Jsonclick = "";
         radParInd10.Enabled = 1;
         edtParValSenh_Jsonclick = "";
         edtParValSenh_Enabled = 1;
         cmbParInd7_Jsonclick = "";
         cmbParInd7.Enabled = 1;
         imgprompt_1139_Visible = 1;
         imgprompt_1139_Link = "";
         edtParCodEmpr_Jsonclick = "";
         edtParCodEmpr_Enabled = 1;
         imgprompt_1138_Visible = 1;
         imgprompt_1138_Link = "";
         edtParCodTran_Jsonclick = "";
         edtParCodTran_Enabled = 1;
         cmbParInd9_Jsonclick = "";
         cmbParInd9.Enabled = 1;
         edtParValLarg_Jsonclick = "";
         edtParValLarg_Enabled = 1;
         edtParValAltu_Jsonclick = "";
         edtParValAltu_Enabled = 1;
         edtParFotFimP_Jsonclick = "";
         edtParFotFimP_Enabled = 1;
         edtParFotIniP_Jsonclick = "";
         edtParFotIniP_Enabled = 1;
         edtParNroLeit_Jsonclick = "";
         edtParNroLeit_Enabled = 1;
         cmbParIndNume_Jsonclick = "";
         cmbParIndNume.Enabled = 1;
         cmbParIndUsbC_Jsonclick = "";
         cmbParIndUsbC.Enabled = 1;
         cmbParInd4_Jsonclick = "";
         cmbParInd4.Enabled = 1;
         edtParEmpFimP_Jsonclick = "";
         edtParEmpFimP_Enabled = 1;
         edtParEmpIniP_Jsonclick = "";
         edtParEmpIniP_Enabled = 1;
         cmbParTipVeri_Jsonclick = "";
         cmbParTipVeri.Enabled = 1;
         cmbParInd6_Jsonclick = "";
         cmbParInd6.Enabled = 1;
         edtParQtdDiaR_Jsonclick = "";
         edtParQtdDiaR_Enabled = 1;
         chkParIndFeri.Enabled = 1;
         chkParIndDomi.Enabled = 1;
         chkParIndSaba.Enabled = 1;
         edtParNroCRB_Jsonclick = "";
         edtParNroCRB_Enabled = 1;
         edtParFoneRes_Jsonclick = "";
         edtParFoneRes_Enabled = 1;
         edtParDesEndE_Jsonclick = "";
         edtParDesEndE_Enabled = 1;
         edtParNomCida_Jsonclick = "";
         edtParNomCida_Enabled = 1;
         edtParNomRepo_Jsonclick = "";
         edtParNomRepo_Enabled = 1;
         // Every button named in init_default_properties starts visible, and BUTTON6 and the
         // header refresh button are also explicitly enabled.
         bttButton2_Visible = 1;
         bttButton1_Visible = 1;
         bttButton12_Visible = 1;
         bttButton11_Visible = 1;
         bttButton10_Visible = 1;
         bttButton9_Visible = 1;
         bttButton6_Enabled = 1;
         bttButton6_Visible = 1;
         bttCabecalhoaplicacao_refresh_Enabled = 1;
         bttCabecalhoaplicacao_refresh_Visible = 1;
         bttCabecalhoaplicacao_help_Visible = 1;
         bttCabecalhoaplicacao_voltar_Visible = 1;
         // Sets the message list display mode to 1 for this screen.
         context.GX_msglist.DisplayMode = 1;
      }

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Navigates to timt032.aspx, then sets the redirect fields on the context and marks the
		/// request handled. It writes the same reply as the other XC_ methods: the five AddString
		/// calls join into "[[],101]".
		/// </summary>
		protected void XC_15_3V3( )
		{
			CallWebObject(formatLink("timt032.aspx") );
			context.wjLocDisableFrm = 1;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 1;
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "]");
			AddString( ",");
			AddString( "101");
			AddString( "]");
		}

		/// <summary>
		/// Writes an "UPD" log entry only when IsModified equals 1, passing the entity type and
		/// code, a 0, and the user code received as arguments. The reply is written either way.
		/// </summary>
		protected void XC_16_3V3( string AV26HstTipEntidade ,
                                string AV29HstCodEntidade ,
                                string AV8UsuCodCorr )
		{
			if ( IsModified == 1 )
			{
				new gravalog(context ).execute(  AV26HstTipEntidade,  AV29HstCodEntidade,  0,  AV8UsuCodCorr,  "UPD",  "Modificou parâmetros gerais") ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "]");
			AddString( ",");
			AddString( "101");
			AddString( "]");
		}

		/// <summary>
		/// Logs a change of A748ParNroLeit only when it differs from O748ParNroLeit. Both values
		/// are formatted with StringUtil.Str at width 10 and no decimals, so a change from 5 to 12
		/// logs the two numbers in that order. Unlike XC_16_3V3, this method reads the AV-prefixed
		/// entity and user values from fields, not parameters.
		/// </summary>
		protected void XC_17_3V3( )
		{
			if ( A748ParNroLeit != O748ParNroLeit )
			{
				new gravalog(context ).execute(  AV26HstTipEntidade,  AV29HstCodEntidade,  0,  AV8UsuCodCorr,  "UPD",  "Alterou maior código leitor: " + StringUtil.Str( (decimal)(O748ParNroLeit), 10, 0) + " para " + StringUtil.Str( (decimal)(A748ParNroLeit), 10, 0)) ;
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "]");
			AddString( ",");
			AddString( "101");
			AddString( "]");
		}

		/// <summary>
		/// Logs unconditionally, without comparing old and new, so the entry is written even when
		/// O1298ParInd10 and A1298ParInd10 are equal. The two strings are concatenated without
		/// trimming.
		/// </summary>
		protected void XC_18_3V3( )
		{
			new gravalog(context ).execute(  AV26HstTipEntidade,  AV29HstCodEntidade,  0,  AV8UsuCodCorr,  "UPD",  "Alterou pesquisa abrangente: " + O1298ParInd10 + " para " + A1298ParInd10) ;
			// Writes the same "[[],101]" reply as the other XC_ methods after the log call
			// returns.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "]");
			AddString( ",");
			AddString( "101");
			AddString( "]");
		}
	}
}
