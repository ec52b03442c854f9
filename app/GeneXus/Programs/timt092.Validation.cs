/*
 * Sets up the choice controls of a web form over one record and, when the IaeTipInte field is
 * validated, reloads the screen and sends field values back to the browser. init_web_controls
 * fills the radio and combo item lists and passes some bound values through getValidValue or a
 * default. Valid_Iaetipinte copies the posted combo selections into attributes, runs
 * AfterKeyLoadScreen, draws the form, then sends the A-prefixed values as attributes, the
 * Z-prefixed values as hidden fields and the O-prefixed values as attributes. Gx_mode is shared
 * state that the four mode checks read.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Properties;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class timt092 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each Name string is the field name the control is posted and rendered under. Items are
		/// added as code and label pairs, so the stored value is the one-letter code, such as "S",
		/// and not the label.
		/// </summary>
		protected void init_web_controls()
		{
			radIaeIndProt.Name = "IAEINDPROT";
			radIaeIndProt.WebTags = "";
			radIaeIndProt.addItem("S", "Sim", 0);
			radIaeIndProt.addItem("N", "Não", 0);
			radIaeIndRequ.Name = "IAEINDREQU";
			radIaeIndRequ.WebTags = "";
			radIaeIndRequ.addItem("S", "Sim", 0);
			radIaeIndRequ.addItem("N", "Não", 0);
			cmbIaeTipMeto.Name = "IAETIPMETO";
			cmbIaeTipMeto.WebTags = "";
			cmbIaeTipMeto.addItem("S", "Simple", 0);
			cmbIaeTipMeto.addItem("A", "Anonymous", 0);
			cmbIaeTipMeto.addItem("L", "SASL", 0);
			// This guard always passes here because three items were just added. The current
			// A1075IaeTipMeto is passed through getValidValue and then sent to the client.
			if ( cmbIaeTipMeto.ItemCount > 0 )
			{
				A1075IaeTipMeto = cmbIaeTipMeto.getValidValue(A1075IaeTipMeto);
				n1075IaeTipMeto = false;
				AssignAttri("", false, "A1075IaeTipMeto", A1075IaeTipMeto);
			}
			cmbIaeInd1Liv.Name = "IAEIND1LIV";
			cmbIaeInd1Liv.WebTags = "";
			cmbIaeInd1Liv.addItem("S", "Sim", 0);
			cmbIaeInd1Liv.addItem("N", "Não", 0);
			if ( cmbIaeInd1Liv.ItemCount > 0 )
			{
				// IaeInd1Liv gets "N" only when it is blank after trailing spaces are trimmed. A
				// non-blank value is kept as is and, unlike the other combos, is not passed
				// through getValidValue here.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A1078IaeInd1Liv)) )
				{
					A1078IaeInd1Liv = "N";
					n1078IaeInd1Liv = false;
					AssignAttri("", false, "A1078IaeInd1Liv", A1078IaeInd1Liv);
				}
			}
			cmbIaeInd3Liv.Name = "IAEIND3LIV";
			cmbIaeInd3Liv.WebTags = "";
			// This method adds no items to cmbIaeInd3Liv, so the block runs only if the list was
			// filled before the call.
			if ( cmbIaeInd3Liv.ItemCount > 0 )
			{
				A1168IaeInd3Liv = cmbIaeInd3Liv.getValidValue(A1168IaeInd3Liv);
				n1168IaeInd3Liv = false;
				AssignAttri("", false, "A1168IaeInd3Liv", A1168IaeInd3Liv);
			}
			cmbavScrindpermitebaixabiblioteca.Name = "vSCRINDPERMITEBAIXABIBLIOTECA";
			cmbavScrindpermitebaixabiblioteca.WebTags = "";
			cmbavScrindpermitebaixabiblioteca.addItem("S", "Sim", 0);
			cmbavScrindpermitebaixabiblioteca.addItem("N", "Não", 0);
			if ( cmbavScrindpermitebaixabiblioteca.ItemCount > 0 )
			{
				// This combo is bound to a variable (AV prefix) rather than an attribute, so it
				// has no null flag to clear.
				AV12ScrIndPermiteBaixaBiblioteca = cmbavScrindpermitebaixabiblioteca.getValidValue(AV12ScrIndPermiteBaixaBiblioteca);
				AssignAttri("", false, "AV12ScrIndPermiteBaixaBiblioteca", AV12ScrIndPermiteBaixaBiblioteca);
			}
		}

		protected void AfterKeyLoadScreen()
		{
			// The confirmation state is reset to 0 and sent as a string of up to 4 digits with no
			// decimals.
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			// getEqualNoModal runs before focus is set and before the standalone steps, and
			// standaloneNotModal runs before standaloneModal.
			getEqualNoModal( ) ;
			GX_FocusControl = edtIaeNomApli_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Each mode check is an exact comparison with Gx_mode. Any other value, including an empty
		/// one, makes all four checks false.
		/// </summary>
		protected bool IsIns( )  {
		return  (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )  {
		return  (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )  {
		return  (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )  {
		return  (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		public void Valid_Iaetipinte()
		{
			// Null flags are cleared before the posted combo selections are copied, so the copied
			// values count as non-null.
			n1169IaeInd4Liv = false;
			n1076IaeCampo1L = false;
			AV12ScrIndPermiteBaixaBiblioteca = cmbavScrindpermitebaixabiblioteca.CurrentValue;
			n1168IaeInd3Liv = false;
			// The combo value is read into the attribute and then written back, so the control and
			// the attribute hold the same string before the reload.
			A1168IaeInd3Liv = cmbIaeInd3Liv.CurrentValue;
			n1168IaeInd3Liv = false;
			cmbIaeInd3Liv.CurrentValue = A1168IaeInd3Liv;
			n1075IaeTipMeto = false;
			A1075IaeTipMeto = cmbIaeTipMeto.CurrentValue;
			n1075IaeTipMeto = false;
			cmbIaeTipMeto.CurrentValue = A1075IaeTipMeto;
			n1071IaeIndProt = false;
			n1072IaeIndRequ = false;
			n1078IaeInd1Liv = false;
			A1078IaeInd1Liv = cmbIaeInd1Liv.CurrentValue;
			n1078IaeInd1Liv = false;
			cmbIaeInd1Liv.CurrentValue = A1078IaeInd1Liv;
			n1079IaeInd2Liv = false;
			context.wbHandled = 1;
			// The reload runs after the posted selections are copied, so AfterKeyLoadScreen and
			// Draw see them.
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			send_integrity_footer_hashes( ) ;
			dynload_actions( ) ;
			// Trailing spaces are trimmed so the radio values can equal the item codes. For
			// example, "S " becomes "S".
			A1071IaeIndProt = StringUtil.RTrim( A1071IaeIndProt);
			n1071IaeIndProt = false;
			A1072IaeIndRequ = StringUtil.RTrim( A1072IaeIndRequ);
			n1072IaeIndRequ = false;
			// Combo attributes go through getValidValue again after the reload, because the reload
			// may have changed them.
			if ( cmbIaeTipMeto.ItemCount > 0 )
			{
				A1075IaeTipMeto = cmbIaeTipMeto.getValidValue(A1075IaeTipMeto);
				n1075IaeTipMeto = false;
				cmbIaeTipMeto.CurrentValue = A1075IaeTipMeto;
			}
			if ( cmbIaeInd1Liv.ItemCount > 0 )
			{
				A1078IaeInd1Liv = cmbIaeInd1Liv.getValidValue(A1078IaeInd1Liv);
				n1078IaeInd1Liv = false;
				cmbIaeInd1Liv.CurrentValue = A1078IaeInd1Liv;
			}
			if ( cmbIaeInd3Liv.ItemCount > 0 )
			{
				A1168IaeInd3Liv = cmbIaeInd3Liv.getValidValue(A1168IaeInd3Liv);
				n1168IaeInd3Liv = false;
				cmbIaeInd3Liv.CurrentValue = A1168IaeInd3Liv;
			}
			AssignAttri("", false, "A1076IaeCampo1L", StringUtil.RTrim( A1076IaeCampo1L));
			AssignAttri("", false, "A1278IaeDscTipo", StringUtil.RTrim( A1278IaeDscTipo));
			AssignAttri("", false, "A1067IaeNomApli", StringUtil.RTrim( A1067IaeNomApli));
			AssignAttri("", false, "A1068IaeNomServ", StringUtil.RTrim( A1068IaeNomServ));
			// The port is formatted as a number of up to 5 digits with no decimals, then
			// left-trimmed. For example, 389 is sent as "389".
			AssignAttri("", false, "A1069IaeNroPort", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1069IaeNroPort), 5, 0, ".", "")));
			AssignAttri("", false, "A1070IaeValBase", StringUtil.RTrim( A1070IaeValBase));
			AssignAttri("", false, "A1071IaeIndProt", StringUtil.RTrim( A1071IaeIndProt));
			// For radio and combo fields, the attribute is sent, the control's CurrentValue is
			// set, and the control's Values property is resent as JavaScript source so the browser
			// copy matches.
			radIaeIndProt.CurrentValue = StringUtil.RTrim( A1071IaeIndProt);
			AssignProp("", false, radIaeIndProt_Internalname, "Values", radIaeIndProt.ToJavascriptSource(), true);
			AssignAttri("", false, "A1072IaeIndRequ", StringUtil.RTrim( A1072IaeIndRequ));
			radIaeIndRequ.CurrentValue = StringUtil.RTrim( A1072IaeIndRequ);
			AssignProp("", false, radIaeIndRequ_Internalname, "Values", radIaeIndRequ.ToJavascriptSource(), true);
			AssignAttri("", false, "A1073IaeCodUsua", StringUtil.RTrim( A1073IaeCodUsua));
			AssignAttri("", false, "A1074IaeValSenh", StringUtil.RTrim( A1074IaeValSenh));
			AssignAttri("", false, "A1075IaeTipMeto", StringUtil.RTrim( A1075IaeTipMeto));
			cmbIaeTipMeto.CurrentValue = StringUtil.RTrim( A1075IaeTipMeto);
			AssignProp("", false, cmbIaeTipMeto_Internalname, "Values", cmbIaeTipMeto.ToJavascriptSource(), true);
			AssignAttri("", false, "A1077IaeCampo2L", StringUtil.RTrim( A1077IaeCampo2L));
			AssignAttri("", false, "A1078IaeInd1Liv", StringUtil.RTrim( A1078IaeInd1Liv));
			cmbIaeInd1Liv.CurrentValue = StringUtil.RTrim( A1078IaeInd1Liv);
			AssignProp("", false, cmbIaeInd1Liv_Internalname, "Values", cmbIaeInd1Liv.ToJavascriptSource(), true);
			AssignAttri("", false, "A1079IaeInd2Liv", StringUtil.RTrim( A1079IaeInd2Liv));
			AssignAttri("", false, "A1167IaeDscIden", StringUtil.RTrim( A1167IaeDscIden));
			AssignAttri("", false, "A1168IaeInd3Liv", StringUtil.RTrim( A1168IaeInd3Liv));
			cmbIaeInd3Liv.CurrentValue = StringUtil.RTrim( A1168IaeInd3Liv);
			AssignProp("", false, cmbIaeInd3Liv_Internalname, "Values", cmbIaeInd3Liv.ToJavascriptSource(), true);
			AssignAttri("", false, "A1169IaeInd4Liv", StringUtil.RTrim( A1169IaeInd4Liv));
			// A1289IaeDscEnde is sent without trimming, unlike the other string attributes.
			// Z1289IaeDscEnde below is sent the same way.
			AssignAttri("", false, "A1289IaeDscEnde", A1289IaeDscEnde);
			AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
			// The Z-prefixed values are written as hidden form fields rather than assigned as
			// attributes. Z290IaeTipInte is formatted to at most 3 digits.
			GxWebStd.gx_hidden_field( context, "Z290IaeTipInte", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z290IaeTipInte), 3, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z1076IaeCampo1L", StringUtil.RTrim( Z1076IaeCampo1L));
			GxWebStd.gx_hidden_field( context, "Z1278IaeDscTipo", StringUtil.RTrim( Z1278IaeDscTipo));
			GxWebStd.gx_hidden_field( context, "Z1067IaeNomApli", StringUtil.RTrim( Z1067IaeNomApli));
			GxWebStd.gx_hidden_field( context, "Z1068IaeNomServ", StringUtil.RTrim( Z1068IaeNomServ));
			GxWebStd.gx_hidden_field( context, "Z1069IaeNroPort", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1069IaeNroPort), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z1070IaeValBase", StringUtil.RTrim( Z1070IaeValBase));
			GxWebStd.gx_hidden_field( context, "Z1071IaeIndProt", StringUtil.RTrim( Z1071IaeIndProt));
			GxWebStd.gx_hidden_field( context, "Z1072IaeIndRequ", StringUtil.RTrim( Z1072IaeIndRequ));
			GxWebStd.gx_hidden_field( context, "Z1073IaeCodUsua", StringUtil.RTrim( Z1073IaeCodUsua));
			GxWebStd.gx_hidden_field( context, "Z1074IaeValSenh", StringUtil.RTrim( Z1074IaeValSenh));
			GxWebStd.gx_hidden_field( context, "Z1075IaeTipMeto", StringUtil.RTrim( Z1075IaeTipMeto));
			GxWebStd.gx_hidden_field( context, "Z1077IaeCampo2L", StringUtil.RTrim( Z1077IaeCampo2L));
			GxWebStd.gx_hidden_field( context, "Z1078IaeInd1Liv", StringUtil.RTrim( Z1078IaeInd1Liv));
			GxWebStd.gx_hidden_field( context, "Z1079IaeInd2Liv", StringUtil.RTrim( Z1079IaeInd2Liv));
			GxWebStd.gx_hidden_field( context, "Z1167IaeDscIden", StringUtil.RTrim( Z1167IaeDscIden));
			GxWebStd.gx_hidden_field( context, "Z1168IaeInd3Liv", StringUtil.RTrim( Z1168IaeInd3Liv));
			GxWebStd.gx_hidden_field( context, "Z1169IaeInd4Liv", StringUtil.RTrim( Z1169IaeInd4Liv));
			GxWebStd.gx_hidden_field( context, "Z1289IaeDscEnde", Z1289IaeDscEnde);
			AssignAttri("", false, "O1067IaeNomApli", StringUtil.RTrim( O1067IaeNomApli));
			AssignAttri("", false, "O1167IaeDscIden", StringUtil.RTrim( O1167IaeDscIden));
			AssignAttri("", false, "O1068IaeNomServ", StringUtil.RTrim( O1068IaeNomServ));
			// This call uses "," as the decimal separator, where the A and Z port values use ".".
			// With zero decimals no separator appears, so 389 still gives "389".
			AssignAttri("", false, "O1069IaeNroPort", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1069IaeNroPort), 5, 0, ",", "")));
			AssignAttri("", false, "O1070IaeValBase", StringUtil.RTrim( O1070IaeValBase));
			AssignAttri("", false, "O1071IaeIndProt", StringUtil.RTrim( O1071IaeIndProt));
			AssignAttri("", false, "O1072IaeIndRequ", StringUtil.RTrim( O1072IaeIndRequ));
			AssignAttri("", false, "O1073IaeCodUsua", StringUtil.RTrim( O1073IaeCodUsua));
			AssignAttri("", false, "O1074IaeValSenh", StringUtil.RTrim( O1074IaeValSenh));
			AssignAttri("", false, "O1075IaeTipMeto", StringUtil.RTrim( O1075IaeTipMeto));
			AssignAttri("", false, "O1078IaeInd1Liv", StringUtil.RTrim( O1078IaeInd1Liv));
			AssignAttri("", false, "O1079IaeInd2Liv", StringUtil.RTrim( O1079IaeInd2Liv));
			AssignAttri("", false, "O1168IaeInd3Liv", StringUtil.RTrim( O1168IaeInd3Liv));
			AssignAttri("", false, "O1077IaeCampo2L", StringUtil.RTrim( O1077IaeCampo2L));
			// The enabled state of each of the three buttons is resent as a numeric string of up
			// to 5 digits.
			AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
			AssignProp("", false, bttBtndeletar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtndeletar_Enabled), 5, 0), true);
			AssignProp("", false, bttButton1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton1_Enabled), 5, 0), true);
			// This call comes last, after every attribute and hidden field of the response has
			// been written.
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// Reports to the GXDataArea base that single-page-app handling is not supported for this
		/// form.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false ;
		}
	}
}
