/*
 * Reads and checks one posted form for a single record keyed by SlcNro, or sets up the first
 * display of that form. On a POST, standaloneStartupServer takes each visible field from the
 * request and checks numeric fields against a range and dates for validity. It stores each result
 * in its A-prefixed attribute and echoes it to the AJAX response, then reads the Z-prefixed saved
 * values and the mode. Failures share AnyError, wbErr and GX_FocusControl instead of stopping the
 * method, so every field is still read. On any other request method it picks display mode (DSP) or
 * insert mode (INS), and standaloneNotModal runs on both paths.
 */
using System;
using GeneXus.Mime;
using System.Web.UI;
using System.Web;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using System.Web.UI.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	public partial class taqt001 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs assign_properties_default first, then reads the request only while AnyError is
		/// still 0. No field error throws or returns early: each failing field adds a message, sets
		/// AnyError to 1 and wbErr to true, stores a default value, and the method moves on to the
		/// next field. AnyError is never reset here, so one bad field leaves it at 1 for everything
		/// that runs afterwards.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// The flag is written twice in a row and ends at 1 before assign_properties_default or
			// any field read runs.
			context.wbGlbDoneStart = 0;
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// If AnyError is already nonzero at this point, no posted value is read and neither
			// mode branch runs.
			if ( AnyError == 0 )
			{
				// Only a POST carries field values to parse. Any other method, such as a plain
				// GET, goes to the branch that chooses between display and insert mode.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					// Each numeric field follows this same pattern: parse the posted text with
					// CToN, passing "," and "." as the separator arguments, then check that the
					// result lies in 0..999999 inclusive. The text is parsed twice, once for each
					// bound, and parsed once more on success. For example, "1234" passes and is
					// stored as 1234, while "-5" or "1000000" goes to the error branch.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtSlcNro_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtSlcNro_Internalname), ",", ".") <= Convert.ToDecimal( 999999 )) ) )
					{
						// The message goes to the list under the control name SLCNRO. Because
						// every failing field overwrites GX_FocusControl, the focus ends on the
						// last field in this method's order that failed, not on the first one.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "SLCNRO");
						AnyError = 1;
						GX_FocusControl = edtSlcNro_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// On a failure the attribute is reset to 0 and that 0 is echoed to the
						// client. The client therefore shows 0 in place of the rejected text.
						A819SlcNro = 0;
						// Str with width 6 and 0 decimals matches the 0..999999 range, and LTrim
						// removes the left padding, so 42 is sent as "42".
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A819SlcNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A819SlcNro), 6, 0)));
					}
					else
					{
						// The cast to int truncates toward zero. A posted "12.7" passes the range
						// check and is stored as 12, and "0.5" is stored as 0.
						A819SlcNro = (int)(context.localUtil.CToN( cgiGet( edtSlcNro_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A819SlcNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A819SlcNro), 6, 0)));
					}
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtForCod_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtForCod_Internalname), ",", ".") <= Convert.ToDecimal( 999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "FORCOD");
						AnyError = 1;
						GX_FocusControl = edtForCod_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A433ForCod = 0;
						n433ForCod = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
					}
					else
					{
						A433ForCod = (int)(context.localUtil.CToN( cgiGet( edtForCod_Internalname), ",", "."));
						n433ForCod = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
					}
					// A ForCod of 0 is treated as null. This covers both a posted 0 and the reset
					// value left by a failed range check.
					n433ForCod = ((0==A433ForCod) ? true : false);
					// Text fields such as this one are copied from the request as they arrive,
					// with no length or content check here.
					A444ForNomComp = cgiGet( edtForNomComp_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
					// VCDate returning 0 marks the posted text as not a valid date under date
					// format 2. The message gets the field label as its parameter.
					if ( context.localUtil.VCDate( cgiGet( edtSlcDatSoli_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data da solicítação"}), 1, "SLCDATSOLI");
						AnyError = 1;
						GX_FocusControl = edtSlcDatSoli_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// A rejected date becomes DateTime.MinValue and is echoed through the
						// "99/99/9999" picture, like an accepted one.
						A808SlcDatSoli = DateTime.MinValue;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A808SlcDatSoli", context.localUtil.Format(A808SlcDatSoli, "99/99/9999"));
					}
					else
					{
						// CToD uses the same format 2 that VCDate just checked, so only text that
						// passed the check gets converted.
						A808SlcDatSoli = context.localUtil.CToD( cgiGet( edtSlcDatSoli_Internalname), 2);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A808SlcDatSoli", context.localUtil.Format(A808SlcDatSoli, "99/99/9999"));
					}
					if ( context.localUtil.VCDate( cgiGet( edtSlcDatPreR_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Previsão de recebimento"}), 1, "SLCDATPRER");
						AnyError = 1;
						GX_FocusControl = edtSlcDatPreR_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A806SlcDatPreR = DateTime.MinValue;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A806SlcDatPreR", context.localUtil.Format(A806SlcDatPreR, "99/99/9999"));
					}
					else
					{
						A806SlcDatPreR = context.localUtil.CToD( cgiGet( edtSlcDatPreR_Internalname), 2);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A806SlcDatPreR", context.localUtil.Format(A806SlcDatPreR, "99/99/9999"));
					}
					A809SlcDesL1Ti = cgiGet( edtSlcDesL1Ti_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A809SlcDesL1Ti", A809SlcDesL1Ti);
					A817SlcNomL1Au = cgiGet( edtSlcNomL1Au_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A817SlcNomL1Au", A817SlcNomL1Au);
					// The code is upper-cased before it is stored, so "abc" is stored and echoed
					// as "ABC". Other fields keep their original case.
					A803SlcCodAssu = StringUtil.Upper( cgiGet( edtSlcCodAssu_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A803SlcCodAssu", A803SlcCodAssu);
					A804SlcCodAuto = cgiGet( edtSlcCodAuto_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A804SlcCodAuto", A804SlcCodAuto);
					// EdiNro has a narrower range, 0..99999, and a 5-wide echo, and a 0 later
					// marks it as null.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtEdiNro_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtEdiNro_Internalname), ",", ".") <= Convert.ToDecimal( 99999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "EDINRO");
						AnyError = 1;
						GX_FocusControl = edtEdiNro_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A334EdiNro = 0;
						n334EdiNro = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A334EdiNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A334EdiNro), 5, 0)));
					}
					else
					{
						A334EdiNro = (int)(context.localUtil.CToN( cgiGet( edtEdiNro_Internalname), ",", "."));
						n334EdiNro = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A334EdiNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A334EdiNro), 5, 0)));
					}
					// Same rule as ForCod: a value of 0, whether posted or reset after a failure,
					// sets the null flag.
					n334EdiNro = ((0==A334EdiNro) ? true : false);
					A329EdiNomAbre = cgiGet( edtEdiNomAbre_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A329EdiNomAbre", A329EdiNomAbre);
					A480IdiCod = StringUtil.Upper( cgiGet( edtIdiCod_Internalname));
					n480IdiCod = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A480IdiCod", A480IdiCod);
					// A string code is null when it is blank after trimming the right side. For
					// example, "  " trims to "" and sets n480IdiCod to true, while "PT" leaves it
					// false.
					n480IdiCod = ((StringUtil.StrCmp(StringUtil.RTrim( A480IdiCod), "")==0) ? true : false);
					A482IdiDes = cgiGet( edtIdiDes_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A482IdiDes", A482IdiDes);
					A863TidCod = StringUtil.Upper( cgiGet( edtTidCod_Internalname));
					n863TidCod = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
					n863TidCod = ((StringUtil.StrCmp(StringUtil.RTrim( A863TidCod), "")==0) ? true : false);
					A868TidDes = cgiGet( edtTidDes_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
					// The quantity is limited to 0..999, so the cast to short on success cannot
					// overflow.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtSlcQtdVolu_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtSlcQtdVolu_Internalname), ",", ".") <= Convert.ToDecimal( 999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "SLCQTDVOLU");
						AnyError = 1;
						GX_FocusControl = edtSlcQtdVolu_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A821SlcQtdVolu = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A821SlcQtdVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A821SlcQtdVolu), 3, 0)));
					}
					else
					{
						A821SlcQtdVolu = (short)(context.localUtil.CToN( cgiGet( edtSlcQtdVolu_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A821SlcQtdVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A821SlcQtdVolu), 3, 0)));
					}
					A816SlcMesEdic = cgiGet( edtSlcMesEdic_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A816SlcMesEdic", A816SlcMesEdic);
					// The year accepts 0..9999 and is echoed 4 wide. The month on the line above
					// is kept as free text with no check.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtSlcAnoEdic_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtSlcAnoEdic_Internalname), ",", ".") <= Convert.ToDecimal( 9999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "SLCANOEDIC");
						AnyError = 1;
						GX_FocusControl = edtSlcAnoEdic_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A801SlcAnoEdic = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A801SlcAnoEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A801SlcAnoEdic), 4, 0)));
					}
					else
					{
						A801SlcAnoEdic = (short)(context.localUtil.CToN( cgiGet( edtSlcAnoEdic_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A801SlcAnoEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A801SlcAnoEdic), 4, 0)));
					}
					A813SlcEdicao = cgiGet( edtSlcEdicao_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A813SlcEdicao", A813SlcEdicao);
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtLpuCod_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtLpuCod_Internalname), ",", ".") <= Convert.ToDecimal( 99999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "LPUCOD");
						AnyError = 1;
						GX_FocusControl = edtLpuCod_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A516LpuCod = 0;
						n516LpuCod = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A516LpuCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A516LpuCod), 5, 0)));
					}
					else
					{
						A516LpuCod = (int)(context.localUtil.CToN( cgiGet( edtLpuCod_Internalname), ",", "."));
						n516LpuCod = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A516LpuCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A516LpuCod), 5, 0)));
					}
					n516LpuCod = ((0==A516LpuCod) ? true : false);
					A518LpuNom = cgiGet( edtLpuNom_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A518LpuNom", A518LpuNom);
					A810SlcDesLocP = cgiGet( edtSlcDesLocP_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A810SlcDesLocP", A810SlcDesLocP);
					// The unit value keeps its fraction because it is stored as a decimal with no
					// cast. It accepts 0..9999999.99, and 9999999.99 is exactly the largest value
					// that Str width 10 with 2 decimals can show.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtSlcValUnit_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtSlcValUnit_Internalname), ",", ".") <= Convert.ToDecimal( 9999999.99 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "SLCVALUNIT");
						AnyError = 1;
						GX_FocusControl = edtSlcValUnit_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A824SlcValUnit = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A824SlcValUnit", StringUtil.LTrim( StringUtil.Str( A824SlcValUnit, 10, 2)));
					}
					else
					{
						A824SlcValUnit = context.localUtil.CToN( cgiGet( edtSlcValUnit_Internalname), ",", ".");
						// Echoed with two decimals, so a posted "12,5" or "12.5" (depending on how
						// CToN applies the separators) appears as "12.50".
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A824SlcValUnit", StringUtil.LTrim( StringUtil.Str( A824SlcValUnit, 10, 2)));
					}
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtSlcQuantid_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtSlcQuantid_Internalname), ",", ".") <= Convert.ToDecimal( 999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "SLCQUANTID");
						AnyError = 1;
						GX_FocusControl = edtSlcQuantid_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A822SlcQuantid = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A822SlcQuantid", StringUtil.LTrim( StringUtil.Str( (decimal)(A822SlcQuantid), 6, 0)));
					}
					else
					{
						A822SlcQuantid = (int)(context.localUtil.CToN( cgiGet( edtSlcQuantid_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A822SlcQuantid", StringUtil.LTrim( StringUtil.Str( (decimal)(A822SlcQuantid), 6, 0)));
					}
					// The total is parsed and echoed with no range check and no error path, so
					// whatever CToN returns is stored.
					A823SlcValTota = context.localUtil.CToN( cgiGet( edtSlcValTota_Internalname), ",", ".");
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A823SlcValTota", StringUtil.LTrim( StringUtil.Str( A823SlcValTota, 10, 2)));
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtSlcNroPedi_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtSlcNroPedi_Internalname), ",", ".") <= Convert.ToDecimal( 999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "SLCNROPEDI");
						AnyError = 1;
						GX_FocusControl = edtSlcNroPedi_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A820SlcNroPedi = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A820SlcNroPedi", StringUtil.LTrim( StringUtil.Str( (decimal)(A820SlcNroPedi), 6, 0)));
					}
					else
					{
						A820SlcNroPedi = (int)(context.localUtil.CToN( cgiGet( edtSlcNroPedi_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A820SlcNroPedi", StringUtil.LTrim( StringUtil.Str( (decimal)(A820SlcNroPedi), 6, 0)));
					}
					// The document number allows up to seven digits, 0..9999999, which fits in an
					// int, and is echoed 7 wide.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtSlcNroDocu_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtSlcNroDocu_Internalname), ",", ".") <= Convert.ToDecimal( 9999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "SLCNRODOCU");
						AnyError = 1;
						GX_FocusControl = edtSlcNroDocu_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A812SlcNroDocu = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A812SlcNroDocu", StringUtil.LTrim( StringUtil.Str( (decimal)(A812SlcNroDocu), 7, 0)));
					}
					else
					{
						A812SlcNroDocu = (int)(context.localUtil.CToN( cgiGet( edtSlcNroDocu_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A812SlcNroDocu", StringUtil.LTrim( StringUtil.Str( (decimal)(A812SlcNroDocu), 7, 0)));
					}
					// The receipt date follows the same check, reset and echo steps as the two
					// dates above it.
					if ( context.localUtil.VCDate( cgiGet( edtSlcDatRece_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Recebimento"}), 1, "SLCDATRECE");
						AnyError = 1;
						GX_FocusControl = edtSlcDatRece_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A807SlcDatRece = DateTime.MinValue;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A807SlcDatRece", context.localUtil.Format(A807SlcDatRece, "99/99/9999"));
					}
					else
					{
						A807SlcDatRece = context.localUtil.CToD( cgiGet( edtSlcDatRece_Internalname), 2);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A807SlcDatRece", context.localUtil.Format(A807SlcDatRece, "99/99/9999"));
					}
					A818SlcNomSoli = cgiGet( edtSlcNomSoli_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A818SlcNomSoli", A818SlcNomSoli);
					// The unit code allows 0..999 and is stored as a short.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtSlcCodUnid_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtSlcCodUnid_Internalname), ",", ".") <= Convert.ToDecimal( 999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "SLCCODUNID");
						AnyError = 1;
						GX_FocusControl = edtSlcCodUnid_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A805SlcCodUnid = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A805SlcCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A805SlcCodUnid), 3, 0)));
					}
					else
					{
						A805SlcCodUnid = (short)(context.localUtil.CToN( cgiGet( edtSlcCodUnid_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A805SlcCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A805SlcCodUnid), 3, 0)));
					}
					A97CctCod = StringUtil.Upper( cgiGet( edtCctCod_Internalname));
					n97CctCod = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A97CctCod", A97CctCod);
					n97CctCod = ((StringUtil.StrCmp(StringUtil.RTrim( A97CctCod), "")==0) ? true : false);
					// For each combo box, the posted text sets both the control's CurrentValue and
					// the attribute. This keeps the control's selection and the stored value the
					// same, and neither is checked against a range.
					cmbSlcIndSitu.CurrentValue = cgiGet( cmbSlcIndSitu_Internalname);
					A814SlcIndSitu = cgiGet( cmbSlcIndSitu_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A814SlcIndSitu", A814SlcIndSitu);
					cmbSlcIndTemC.CurrentValue = cgiGet( cmbSlcIndTemC_Internalname);
					A815SlcIndTemC = cgiGet( cmbSlcIndTemC_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A815SlcIndTemC", A815SlcIndTemC);
					// The SetCod, AcoNro, SacNro, CurCod and DcpNro blocks repeat the ForCod
					// pattern with their own upper bounds and widths. In each, 0 ends up marking
					// the attribute as null.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtSetCod_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtSetCod_Internalname), ",", ".") <= Convert.ToDecimal( 999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "SETCOD");
						AnyError = 1;
						GX_FocusControl = edtSetCod_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A779SetCod = 0;
						n779SetCod = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
					}
					else
					{
						A779SetCod = (int)(context.localUtil.CToN( cgiGet( edtSetCod_Internalname), ",", "."));
						n779SetCod = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
					}
					n779SetCod = ((0==A779SetCod) ? true : false);
					// The description is upper-cased before it is stored and echoed.
					A780SetDes = StringUtil.Upper( cgiGet( edtSetDes_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A780SetDes", A780SetDes);
					A802SlcCampo1L = cgiGet( edtSlcCampo1L_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A802SlcCampo1L", A802SlcCampo1L);
					// AcoNro allows 0..999 and is stored as a short.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtAcoNro_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtAcoNro_Internalname), ",", ".") <= Convert.ToDecimal( 999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "ACONRO");
						AnyError = 1;
						GX_FocusControl = edtAcoNro_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A4AcoNro = 0;
						n4AcoNro = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4AcoNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A4AcoNro), 3, 0)));
					}
					else
					{
						A4AcoNro = (short)(context.localUtil.CToN( cgiGet( edtAcoNro_Internalname), ",", "."));
						n4AcoNro = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4AcoNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A4AcoNro), 3, 0)));
					}
					n4AcoNro = ((0==A4AcoNro) ? true : false);
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtSacNro_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtSacNro_Internalname), ",", ".") <= Convert.ToDecimal( 999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "SACNRO");
						AnyError = 1;
						GX_FocusControl = edtSacNro_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A753SacNro = 0;
						n753SacNro = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A753SacNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A753SacNro), 3, 0)));
					}
					else
					{
						A753SacNro = (short)(context.localUtil.CToN( cgiGet( edtSacNro_Internalname), ",", "."));
						n753SacNro = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A753SacNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A753SacNro), 3, 0)));
					}
					n753SacNro = ((0==A753SacNro) ? true : false);
					// CurCod allows 0..99999, is stored as an int and echoed 5 wide.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtCurCod_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtCurCod_Internalname), ",", ".") <= Convert.ToDecimal( 99999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "CURCOD");
						AnyError = 1;
						GX_FocusControl = edtCurCod_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A169CurCod = 0;
						n169CurCod = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A169CurCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A169CurCod), 5, 0)));
					}
					else
					{
						A169CurCod = (int)(context.localUtil.CToN( cgiGet( edtCurCod_Internalname), ",", "."));
						n169CurCod = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A169CurCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A169CurCod), 5, 0)));
					}
					n169CurCod = ((0==A169CurCod) ? true : false);
					// DcpNro allows 0..9999 and is stored as a short echoed 4 wide.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtDcpNro_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDcpNro_Internalname), ",", ".") <= Convert.ToDecimal( 9999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DCPNRO");
						AnyError = 1;
						GX_FocusControl = edtDcpNro_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A186DcpNro = 0;
						n186DcpNro = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A186DcpNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A186DcpNro), 4, 0)));
					}
					else
					{
						A186DcpNro = (short)(context.localUtil.CToN( cgiGet( edtDcpNro_Internalname), ",", "."));
						n186DcpNro = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A186DcpNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A186DcpNro), 4, 0)));
					}
					n186DcpNro = ((0==A186DcpNro) ? true : false);
					/* Read saved values. */
					Z819SlcNro = (int)(context.localUtil.CToN( cgiGet( "Z819SlcNro"), ",", "."));
					// Saved dates are parsed with date format 0, not the format 2 used for the
					// visible date fields, and go through no VCDate check.
					Z808SlcDatSoli = context.localUtil.CToD( cgiGet( "Z808SlcDatSoli"), 0);
					Z806SlcDatPreR = context.localUtil.CToD( cgiGet( "Z806SlcDatPreR"), 0);
					Z809SlcDesL1Ti = cgiGet( "Z809SlcDesL1Ti");
					Z817SlcNomL1Au = cgiGet( "Z817SlcNomL1Au");
					Z803SlcCodAssu = cgiGet( "Z803SlcCodAssu");
					Z804SlcCodAuto = cgiGet( "Z804SlcCodAuto");
					// Saved numbers are cast straight to their attribute types with no range check
					// and no error message, unlike the visible fields above.
					Z821SlcQtdVolu = (short)(context.localUtil.CToN( cgiGet( "Z821SlcQtdVolu"), ",", "."));
					Z816SlcMesEdic = cgiGet( "Z816SlcMesEdic");
					Z801SlcAnoEdic = (short)(context.localUtil.CToN( cgiGet( "Z801SlcAnoEdic"), ",", "."));
					Z813SlcEdicao = cgiGet( "Z813SlcEdicao");
					Z810SlcDesLocP = cgiGet( "Z810SlcDesLocP");
					Z824SlcValUnit = context.localUtil.CToN( cgiGet( "Z824SlcValUnit"), ",", ".");
					Z822SlcQuantid = (int)(context.localUtil.CToN( cgiGet( "Z822SlcQuantid"), ",", "."));
					Z820SlcNroPedi = (int)(context.localUtil.CToN( cgiGet( "Z820SlcNroPedi"), ",", "."));
					Z812SlcNroDocu = (int)(context.localUtil.CToN( cgiGet( "Z812SlcNroDocu"), ",", "."));
					Z807SlcDatRece = context.localUtil.CToD( cgiGet( "Z807SlcDatRece"), 0);
					Z818SlcNomSoli = cgiGet( "Z818SlcNomSoli");
					Z805SlcCodUnid = (short)(context.localUtil.CToN( cgiGet( "Z805SlcCodUnid"), ",", "."));
					Z814SlcIndSitu = cgiGet( "Z814SlcIndSitu");
					Z815SlcIndTemC = cgiGet( "Z815SlcIndTemC");
					Z802SlcCampo1L = cgiGet( "Z802SlcCampo1L");
					// Saved codes for the nullable attributes are read here without their null
					// flags being set.
					Z433ForCod = (int)(context.localUtil.CToN( cgiGet( "Z433ForCod"), ",", "."));
					Z334EdiNro = (int)(context.localUtil.CToN( cgiGet( "Z334EdiNro"), ",", "."));
					Z480IdiCod = cgiGet( "Z480IdiCod");
					Z863TidCod = cgiGet( "Z863TidCod");
					Z516LpuCod = (int)(context.localUtil.CToN( cgiGet( "Z516LpuCod"), ",", "."));
					Z97CctCod = cgiGet( "Z97CctCod");
					Z779SetCod = (int)(context.localUtil.CToN( cgiGet( "Z779SetCod"), ",", "."));
					Z4AcoNro = (short)(context.localUtil.CToN( cgiGet( "Z4AcoNro"), ",", "."));
					Z753SacNro = (short)(context.localUtil.CToN( cgiGet( "Z753SacNro"), ",", "."));
					Z169CurCod = (int)(context.localUtil.CToN( cgiGet( "Z169CurCod"), ",", "."));
					Z186DcpNro = (short)(context.localUtil.CToN( cgiGet( "Z186DcpNro"), ",", "."));
					/* Read variables values. */
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					// Both flags are parsed the same way as the numeric fields, with no range
					// check.
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					Gx_mode = cgiGet( "Mode");
					// Gx_mode is read from "Mode" and then from "vMODE", so the value posted as
					// vMODE is the one that stays.
					Gx_mode = cgiGet( "vMODE");
					// Runs only after every posted field, saved value and the mode have been read,
					// so it sees the full posted state.
					standaloneNotModal( ) ;
				}
				else
				{
					// On this path standaloneNotModal runs before the mode is chosen. That is the
					// reverse of the POST path, where it runs after Gx_mode is read.
					standaloneNotModal( ) ;
					// A first parameter of "viewer" opens the record read-only. Any other value
					// falls through to insert mode.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						// The key comes from the next request parameter, parsed with
						// NumberUtil.Val using "." as the decimal point, and is then cast to int.
						A819SlcNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A819SlcNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A819SlcNro), 6, 0)));
						// This call uses the key just assigned to A819SlcNro, so that assignment
						// must come first.
						getEqualNoModal( ) ;
						// The mode is set and echoed again after getEqualNoModal, so DSP is in
						// effect and on the client whatever that call left in Gx_mode.
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						// The standard buttons are disabled before standaloneModal runs, while the
						// mode is DSP.
						disable_std_buttons_dsp( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// Without the viewer parameter the form opens for a new record. The mode
						// is echoed before standaloneModal runs.
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						standaloneModal( ) ;
					}
				}
			}
		}
	}
}
