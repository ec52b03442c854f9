/*
 * The class renders one labelled combobox block and runs the server side of a transaction form's
 * request cycle. On POST, standaloneStartupServer reads back the Z- and O-prefixed values and the
 * hidden variables from the form, then reads and range-checks the visible inputs. It continues
 * only if a hash over six hidden fields matches the posted one. On GET it loads the record by key,
 * forcing display mode when the first parameter is "viewer". Process then sends the posted event
 * name to its handler, and AnyError and wbErr carry error state between these steps.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class tmit010 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits a full-width column holding a form group for the cmbTidCampo1L combobox: a label,
		/// then an attribute div with the control. The nine closing calls outnumber the three
		/// openings here by six, so they also close enclosing divs opened before this method runs.
		/// </summary>
		protected void drawControls1( )
		{
			/* Div Control */
			GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "middle", "", "", "div");
			/* Div Control */
			GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "form-group gx-form-group ", "left", "top", " data-gx-for=\""+cmbTidCampo1L_Internalname+"\"", "", "div");
			/* Attribute/Variable Label */
			GxWebStd.gx_label_element( context, cmbTidCampo1L_Internalname, "Classificação principal", "col-sm-3 AttributeLabel", 1, true, "");
			/* Div Control */
			GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-sm-9 gx-attribute", "left", "top", "", "", "div");
			// TempTags holds only the focus handler. The same number 209 is passed to both the
			// onfocus and the onblur handlers of this control.
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 209,'',false,'',0)\"";
			// Renders the combobox showing the right-trimmed A936TidCampo1L. Its enabled state
			// comes from cmbTidCampo1L.Enabled, and the onchange and onblur handlers are appended
			// to TempTags.
			GxWebStd.gx_combobox_ctrl1( context, cmbTidCampo1L, cmbTidCampo1L_Internalname, StringUtil.RTrim( A936TidCampo1L), 1, cmbTidCampo1L_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbTidCampo1L.Enabled, 1, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,209);\"", "", true, "HLP_TMit010.htm");
			// Keeps the server-side control's selection equal to the attribute value that was just
			// rendered.
			cmbTidCampo1L.CurrentValue = StringUtil.RTrim( A936TidCampo1L);
			// Pushes the control's option list, as a JavaScript source string, to the client-side
			// "Values" property.
			AssignProp("", false, cmbTidCampo1L_Internalname, "Values", (string)(cmbTidCampo1L.ToJavascriptSource()), true);
			/* End div Control */
			GxWebStd.gx_div_end( context, "left", "top", "div");
			/* End div Control */
			GxWebStd.gx_div_end( context, "left", "top", "div");
			/* End div Control */
			GxWebStd.gx_div_end( context, "left", "middle", "div");
			/* End div Control */
			GxWebStd.gx_div_end( context, "left", "top", "div");
			/* End div Control */
			GxWebStd.gx_div_end( context, "left", "top", "div");
			/* End div Control */
			GxWebStd.gx_div_end( context, "left", "top", "div");
			/* End div Control */
			GxWebStd.gx_div_end( context, "left", "top", "div");
			/* End div Control */
			GxWebStd.gx_div_end( context, "left", "top", "div");
			/* End div Control */
			GxWebStd.gx_div_end( context, "left", "top", "div");
		}

		/// <summary>
		/// Runs only the startup sequence. The full-AJAX path below wraps it with init and drawing.
		/// </summary>
		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		/// <summary>
		/// The steps run in a fixed order: environment and transaction init, then startup and event
		/// handling, then drawing, with the closing hidden fields sent last.
		/// </summary>
		protected void UserMainFullajax( )
		{
			INITENV( ) ;
			INITTRN();
			UserMain();
			Draw();
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// Request values are read and checked first, then buttons and enabled states are set. Only
		/// after that does Process dispatch the posted event, so handlers see values that have
		/// already been parsed.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process();
		}

		/// <summary>
		/// Runs the Start event, applies default properties, then restores form state from the
		/// request (POST) or loads the record by key (other methods).
		/// </summary>
		protected void standaloneStartupServer( )
		{
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user start event: Start */
			E244T2 ();
			// wbGlbDoneStart is 0 while the Start event E244T2 runs and is set to 1 once it
			// returns.
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// If Start or the default properties set AnyError, nothing is read from the request
			// and neither branch runs.
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					/* Read saved values. */
					Z1TidCod = cgiGet( "Z1TidCod");
					Z942TidDes = cgiGet( "Z942TidDes");
					Z944TidIndForm = cgiGet( "Z944TidIndForm");
					Z946TidIndNroT = cgiGet( "Z946TidIndNroT");
					// CToN parses posted text, passing "," and "." as its separator arguments.
					// Values meant for short or int fields are cast after parsing.
					Z953TidValDiaA = context.localUtil.CToN( cgiGet( "Z953TidValDiaA"), ",", ".");
					Z948TidQtdDias = (short)(context.localUtil.CToN( cgiGet( "Z948TidQtdDias"), ",", "."));
					Z936TidCampo1L = cgiGet( "Z936TidCampo1L");
					Z939TidCodDici = cgiGet( "Z939TidCodDici");
					Z952TidValConf = cgiGet( "Z952TidValConf");
					Z941TidCodNive = cgiGet( "Z941TidCodNive");
					Z940TidCodMate = cgiGet( "Z940TidCodMate");
					Z945TidIndModo = cgiGet( "Z945TidIndModo");
					Z950TidTipExte = cgiGet( "Z950TidTipExte");
					Z951TidTxtEtqL = cgiGet( "Z951TidTxtEtqL");
					Z937TidCampo2L = cgiGet( "Z937TidCampo2L");
					Z947TidIndRecu = cgiGet( "Z947TidIndRecu");
					Z943TidIndAnot = cgiGet( "Z943TidIndAnot");
					Z938TidCodArti = cgiGet( "Z938TidCodArti");
					Z949TidQtdRese = (short)(context.localUtil.CToN( cgiGet( "Z949TidQtdRese"), ",", "."));
					Z954TidValHora = context.localUtil.CToN( cgiGet( "Z954TidValHora"), ",", ".");
					Z1100TidTipAcer = cgiGet( "Z1100TidTipAcer");
					// The null flag tests the A attribute, not the Z value just read: it is true
					// when A1100TidTipAcer is empty after right-trimming.
					n1100TidTipAcer = (String.IsNullOrEmpty(StringUtil.RTrim( A1100TidTipAcer)) ? true : false);
					Z1101TidInd1 = cgiGet( "Z1101TidInd1");
					n1101TidInd1 = (String.IsNullOrEmpty(StringUtil.RTrim( A1101TidInd1)) ? true : false);
					Z1102TidInd2 = cgiGet( "Z1102TidInd2");
					n1102TidInd2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1102TidInd2)) ? true : false);
					Z1103TidInd3 = cgiGet( "Z1103TidInd3");
					n1103TidInd3 = (String.IsNullOrEmpty(StringUtil.RTrim( A1103TidInd3)) ? true : false);
					Z1107TidNroDocu = (int)(context.localUtil.CToN( cgiGet( "Z1107TidNroDocu"), ",", "."));
					// The numeric null flag is true when A1107TidNroDocu is zero.
					n1107TidNroDocu = ((0==A1107TidNroDocu) ? true : false);
					Z1196TidIndExig = cgiGet( "Z1196TidIndExig");
					Z1304TidInd4 = cgiGet( "Z1304TidInd4");
					Z1305TidInd5 = cgiGet( "Z1305TidInd5");
					A948TidQtdDias = (short)(context.localUtil.CToN( cgiGet( "Z948TidQtdDias"), ",", "."));
					A952TidValConf = cgiGet( "Z952TidValConf");
					A937TidCampo2L = cgiGet( "Z937TidCampo2L");
					A1103TidInd3 = cgiGet( "Z1103TidInd3");
					// The flag is cleared and then recomputed at once, so it ends up true only
					// when the value is blank.
					n1103TidInd3 = false;
					n1103TidInd3 = (String.IsNullOrEmpty(StringUtil.RTrim( A1103TidInd3)) ? true : false);
					A1304TidInd4 = cgiGet( "Z1304TidInd4");
					A1305TidInd5 = cgiGet( "Z1305TidInd5");
					// O-prefixed values are read back alongside the Z ones. Each nullable one
					// recomputes its flag from the matching A attribute.
					O942TidDes = cgiGet( "O942TidDes");
					O953TidValDiaA = context.localUtil.CToN( cgiGet( "O953TidValDiaA"), ",", ".");
					O954TidValHora = context.localUtil.CToN( cgiGet( "O954TidValHora"), ",", ".");
					O945TidIndModo = cgiGet( "O945TidIndModo");
					O946TidIndNroT = cgiGet( "O946TidIndNroT");
					O1100TidTipAcer = cgiGet( "O1100TidTipAcer");
					n1100TidTipAcer = (String.IsNullOrEmpty(StringUtil.RTrim( A1100TidTipAcer)) ? true : false);
					O949TidQtdRese = (short)(context.localUtil.CToN( cgiGet( "O949TidQtdRese"), ",", "."));
					O1101TidInd1 = cgiGet( "O1101TidInd1");
					n1101TidInd1 = (String.IsNullOrEmpty(StringUtil.RTrim( A1101TidInd1)) ? true : false);
					O950TidTipExte = cgiGet( "O950TidTipExte");
					O951TidTxtEtqL = cgiGet( "O951TidTxtEtqL");
					O943TidIndAnot = cgiGet( "O943TidIndAnot");
					O1107TidNroDocu = (int)(context.localUtil.CToN( cgiGet( "O1107TidNroDocu"), ",", "."));
					n1107TidNroDocu = ((0==A1107TidNroDocu) ? true : false);
					O944TidIndForm = cgiGet( "O944TidIndForm");
					O939TidCodDici = cgiGet( "O939TidCodDici");
					O938TidCodArti = cgiGet( "O938TidCodArti");
					O941TidCodNive = cgiGet( "O941TidCodNive");
					O940TidCodMate = cgiGet( "O940TidCodMate");
					O936TidCampo1L = cgiGet( "O936TidCampo1L");
					O1102TidInd2 = cgiGet( "O1102TidInd2");
					n1102TidInd2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1102TidInd2)) ? true : false);
					// IsConfirmed and IsModified arrive as numbers and are cast to short. Gx_mode
					// is restored from the "Mode" field.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					Gx_mode = cgiGet( "Mode");
					AV49EvtCodOrigem = cgiGet( "vEVTCODORIGEM");
					AV48EvtTipOrigem = cgiGet( "vEVTTIPORIGEM");
					AV18TidCodArtigosDicionarioMarc = cgiGet( "vTIDCODARTIGOSDICIONARIOMARC");
					AV19TidCodDicionarioMarc = cgiGet( "vTIDCODDICIONARIOMARC");
					AV15TidCod = cgiGet( "vTIDCOD");
					Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
					AV22TidValConfigEtqLombada = cgiGet( "vTIDVALCONFIGETQLOMBADA");
					// The posted values of TidValConf, TidQtdDias, TidCampo2L and TidInd3 to
					// TidInd5 are the ones covered by the hash check further down.
					A952TidValConf = cgiGet( "TIDVALCONF");
					AV10IndArquivosLiberado = cgiGet( "vINDARQUIVOSLIBERADO");
					AV26UsuCodCorr = cgiGet( "vUSUCODCORR");
					A948TidQtdDias = (short)(context.localUtil.CToN( cgiGet( "TIDQTDDIAS"), ",", "."));
					A937TidCampo2L = cgiGet( "TIDCAMPO2L");
					A1103TidInd3 = cgiGet( "TIDIND3");
					n1103TidInd3 = (String.IsNullOrEmpty(StringUtil.RTrim( A1103TidInd3)) ? true : false);
					A1304TidInd4 = cgiGet( "TIDIND4");
					A1305TidInd5 = cgiGet( "TIDIND5");
					AV12IndOrigem = cgiGet( "vINDORIGEM");
					/* Read variables values. */
					A1TidCod = StringUtil.Upper( cgiGet( edtTidCod_Internalname));
					n1TidCod = false;
					AssignAttri("", false, "A1TidCod", A1TidCod);
					A942TidDes = cgiGet( edtTidDes_Internalname);
					AssignAttri("", false, "A942TidDes", A942TidDes);
					// Values outside 0 to 999999999.99 add a GXM_badnum message tagged TIDVALDIAA,
					// set AnyError and wbErr, move focus to the field, and store 0. For example,
					// "-5" is rejected and the attribute becomes 0.
					if ( ( context.localUtil.CToN( cgiGet( edtTidValDiaA_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTidValDiaA_Internalname), ",", ".") > 999999999.99m ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIDVALDIAA");
						AnyError = 1;
						GX_FocusControl = edtTidValDiaA_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A953TidValDiaA = 0;
						// The value sent to the client is formatted with length 12 and 2 decimals,
						// in both the error and the success branch.
						AssignAttri("", false, "A953TidValDiaA", StringUtil.LTrimStr( A953TidValDiaA, 12, 2));
					}
					else
					{
						A953TidValDiaA = context.localUtil.CToN( cgiGet( edtTidValDiaA_Internalname), ",", ".");
						AssignAttri("", false, "A953TidValDiaA", StringUtil.LTrimStr( A953TidValDiaA, 12, 2));
					}
					// Same check for TidValHora, with an upper bound of 99999999.99 and client
					// formatting of length 11 with 2 decimals.
					if ( ( context.localUtil.CToN( cgiGet( edtTidValHora_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTidValHora_Internalname), ",", ".") > 99999999.99m ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIDVALHORA");
						AnyError = 1;
						GX_FocusControl = edtTidValHora_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A954TidValHora = 0;
						AssignAttri("", false, "A954TidValHora", StringUtil.LTrimStr( A954TidValHora, 11, 2));
					}
					else
					{
						A954TidValHora = context.localUtil.CToN( cgiGet( edtTidValHora_Internalname), ",", ".");
						AssignAttri("", false, "A954TidValHora", StringUtil.LTrimStr( A954TidValHora, 11, 2));
					}
					// Same check for the variable AV23TidValLocacao, with an upper bound of
					// 9999999.99 and formatting of length 10 with 2 decimals.
					if ( ( context.localUtil.CToN( cgiGet( edtavTidvallocacao_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTidvallocacao_Internalname), ",", ".") > 9999999.99m ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTIDVALLOCACAO");
						AnyError = 1;
						GX_FocusControl = edtavTidvallocacao_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV23TidValLocacao = 0;
						AssignAttri("", false, "AV23TidValLocacao", StringUtil.LTrimStr( AV23TidValLocacao, 10, 2));
					}
					else
					{
						AV23TidValLocacao = context.localUtil.CToN( cgiGet( edtavTidvallocacao_Internalname), ",", ".");
						AssignAttri("", false, "AV23TidValLocacao", StringUtil.LTrimStr( AV23TidValLocacao, 10, 2));
					}
					// Each combobox takes one posted value twice: once as the control's
					// CurrentValue and once as its attribute, which is then echoed to the client.
					cmbTidIndModo.CurrentValue = cgiGet( cmbTidIndModo_Internalname);
					A945TidIndModo = cgiGet( cmbTidIndModo_Internalname);
					AssignAttri("", false, "A945TidIndModo", A945TidIndModo);
					cmbTidIndNroT.CurrentValue = cgiGet( cmbTidIndNroT_Internalname);
					A946TidIndNroT = cgiGet( cmbTidIndNroT_Internalname);
					AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
					cmbTidTipAcer.CurrentValue = cgiGet( cmbTidTipAcer_Internalname);
					A1100TidTipAcer = cgiGet( cmbTidTipAcer_Internalname);
					// The flag is cleared and then recomputed, so an empty selection from the
					// combobox marks the attribute null.
					n1100TidTipAcer = false;
					AssignAttri("", false, "A1100TidTipAcer", A1100TidTipAcer);
					n1100TidTipAcer = (String.IsNullOrEmpty(StringUtil.RTrim( A1100TidTipAcer)) ? true : false);
					cmbTidInd2.CurrentValue = cgiGet( cmbTidInd2_Internalname);
					A1102TidInd2 = cgiGet( cmbTidInd2_Internalname);
					n1102TidInd2 = false;
					AssignAttri("", false, "A1102TidInd2", A1102TidInd2);
					n1102TidInd2 = (String.IsNullOrEmpty(StringUtil.RTrim( A1102TidInd2)) ? true : false);
					// TidQtdRese accepts 0 to 999 and is stored as a short. For example, "1000" is
					// rejected, an error is raised and the value becomes 0.
					if ( ( context.localUtil.CToN( cgiGet( edtTidQtdRese_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTidQtdRese_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIDQTDRESE");
						AnyError = 1;
						GX_FocusControl = edtTidQtdRese_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A949TidQtdRese = 0;
						AssignAttri("", false, "A949TidQtdRese", StringUtil.LTrimStr( (decimal)(A949TidQtdRese), 3, 0));
					}
					else
					{
						A949TidQtdRese = (short)(context.localUtil.CToN( cgiGet( edtTidQtdRese_Internalname), ",", "."));
						AssignAttri("", false, "A949TidQtdRese", StringUtil.LTrimStr( (decimal)(A949TidQtdRese), 3, 0));
					}
					cmbTidInd1.CurrentValue = cgiGet( cmbTidInd1_Internalname);
					A1101TidInd1 = cgiGet( cmbTidInd1_Internalname);
					n1101TidInd1 = false;
					AssignAttri("", false, "A1101TidInd1", A1101TidInd1);
					n1101TidInd1 = (String.IsNullOrEmpty(StringUtil.RTrim( A1101TidInd1)) ? true : false);
					cmbTidTipExte.CurrentValue = cgiGet( cmbTidTipExte_Internalname);
					A950TidTipExte = cgiGet( cmbTidTipExte_Internalname);
					AssignAttri("", false, "A950TidTipExte", A950TidTipExte);
					A951TidTxtEtqL = cgiGet( edtTidTxtEtqL_Internalname);
					AssignAttri("", false, "A951TidTxtEtqL", A951TidTxtEtqL);
					cmbTidIndAnot.CurrentValue = cgiGet( cmbTidIndAnot_Internalname);
					A943TidIndAnot = cgiGet( cmbTidIndAnot_Internalname);
					AssignAttri("", false, "A943TidIndAnot", A943TidIndAnot);
					// TidNroDocu accepts 0 to 9999999 and is stored as an int. A rejected value is
					// set to 0.
					if ( ( context.localUtil.CToN( cgiGet( edtTidNroDocu_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTidNroDocu_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIDNRODOCU");
						AnyError = 1;
						GX_FocusControl = edtTidNroDocu_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A1107TidNroDocu = 0;
						n1107TidNroDocu = false;
						AssignAttri("", false, "A1107TidNroDocu", StringUtil.LTrimStr( (decimal)(A1107TidNroDocu), 7, 0));
					}
					else
					{
						A1107TidNroDocu = (int)(context.localUtil.CToN( cgiGet( edtTidNroDocu_Internalname), ",", "."));
						n1107TidNroDocu = false;
						AssignAttri("", false, "A1107TidNroDocu", StringUtil.LTrimStr( (decimal)(A1107TidNroDocu), 7, 0));
					}
					// The flag is recomputed after either branch, so a zero value, including one
					// forced by rejection, ends up flagged null.
					n1107TidNroDocu = ((0==A1107TidNroDocu) ? true : false);
					cmbTidIndRecu.CurrentValue = cgiGet( cmbTidIndRecu_Internalname);
					A947TidIndRecu = cgiGet( cmbTidIndRecu_Internalname);
					AssignAttri("", false, "A947TidIndRecu", A947TidIndRecu);
					cmbavTidindexibirurl.CurrentValue = cgiGet( cmbavTidindexibirurl_Internalname);
					AV20TidIndExibirUrl = cgiGet( cmbavTidindexibirurl_Internalname);
					AssignAttri("", false, "AV20TidIndExibirUrl", AV20TidIndExibirUrl);
					cmbavTidtipcolunachamada.CurrentValue = cgiGet( cmbavTidtipcolunachamada_Internalname);
					AV21TidTipColunaChamada = cgiGet( cmbavTidtipcolunachamada_Internalname);
					AssignAttri("", false, "AV21TidTipColunaChamada", AV21TidTipColunaChamada);
					AV16TidCod1CampoAExibir = cgiGet( edtavTidcod1campoaexibir_Internalname);
					AssignAttri("", false, "AV16TidCod1CampoAExibir", AV16TidCod1CampoAExibir);
					AV17TidCod2CampoAExibir = cgiGet( edtavTidcod2campoaexibir_Internalname);
					AssignAttri("", false, "AV17TidCod2CampoAExibir", AV17TidCod2CampoAExibir);
					cmbTidIndExig.CurrentValue = cgiGet( cmbTidIndExig_Internalname);
					A1196TidIndExig = cgiGet( cmbTidIndExig_Internalname);
					AssignAttri("", false, "A1196TidIndExig", A1196TidIndExig);
					A944TidIndForm = cgiGet( edtTidIndForm_Internalname);
					AssignAttri("", false, "A944TidIndForm", A944TidIndForm);
					A939TidCodDici = cgiGet( edtTidCodDici_Internalname);
					AssignAttri("", false, "A939TidCodDici", A939TidCodDici);
					AV9DscDicionarioTipo = cgiGet( edtavDscdicionariotipo_Internalname);
					AssignAttri("", false, "AV9DscDicionarioTipo", AV9DscDicionarioTipo);
					A938TidCodArti = cgiGet( edtTidCodArti_Internalname);
					AssignAttri("", false, "A938TidCodArti", A938TidCodArti);
					AV8DscDicionarioArtigos = cgiGet( edtavDscdicionarioartigos_Internalname);
					AssignAttri("", false, "AV8DscDicionarioArtigos", AV8DscDicionarioArtigos);
					cmbTidCodNive.CurrentValue = cgiGet( cmbTidCodNive_Internalname);
					A941TidCodNive = cgiGet( cmbTidCodNive_Internalname);
					AssignAttri("", false, "A941TidCodNive", A941TidCodNive);
					cmbTidCodMate.CurrentValue = cgiGet( cmbTidCodMate_Internalname);
					A940TidCodMate = cgiGet( cmbTidCodMate_Internalname);
					AssignAttri("", false, "A940TidCodMate", A940TidCodMate);
					cmbTidCampo1L.CurrentValue = cgiGet( cmbTidCampo1L_Internalname);
					A936TidCampo1L = cgiGet( cmbTidCampo1L_Internalname);
					AssignAttri("", false, "A936TidCampo1L", A936TidCampo1L);
					// The key for the hash check comes from decrypting the GX_SESSION_ID cookie
					// with the server key.
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					// Builds the expected content from a salt and the six hidden values, each
					// formatted the same way before comparison. TidQtdDias uses the "ZZ9" picture.
					forbiddenHiddens = new GXProperties();
					forbiddenHiddens.Add("hshsalt", "hshTMit010");
					forbiddenHiddens.Add("TidQtdDias", context.localUtil.Format( (decimal)(A948TidQtdDias), "ZZ9"));
					forbiddenHiddens.Add("TidValConf", StringUtil.RTrim( context.localUtil.Format( A952TidValConf, "")));
					forbiddenHiddens.Add("TidCampo2L", StringUtil.RTrim( context.localUtil.Format( A937TidCampo2L, "")));
					forbiddenHiddens.Add("TidInd3", StringUtil.RTrim( context.localUtil.Format( A1103TidInd3, "")));
					forbiddenHiddens.Add("TidInd4", StringUtil.RTrim( context.localUtil.Format( A1304TidInd4, "")));
					forbiddenHiddens.Add("TidInd5", StringUtil.RTrim( context.localUtil.Format( A1305TidInd5, "")));
					hsh = cgiGet( "hsh");
					// On a mismatch it logs the values, answers 403 with a minimal HTML body, sets
					// AnyError, and returns before standaloneNotModal.
					if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
					{
						GXUtil.WriteLogError("tmit010:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
						GxWebError = 1 ;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403 ;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1 ;
						return  ;
					}
					// The non-modal setup runs on POST only after the hash check passes.
					standaloneNotModal( ) ;
				}
				else
				{
					standaloneNotModal( ) ;
					// A "viewer" first parameter opens the record read-only. The key is taken from
					// the next parameter, the record is loaded, and buttons are disabled for
					// display.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A1TidCod = GetNextPar( );
						n1TidCod = false;
						AssignAttri("", false, "A1TidCod", A1TidCod);
						getEqualNoModal( ) ;
						// Gx_mode is assigned DSP again after the load, so display mode is in
						// effect when the buttons and the modal setup are applied.
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons_dsp( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// Without "viewer", the record is loaded and the modal setup runs with
						// whatever mode is already set.
						getEqualNoModal( ) ;
						standaloneModal( ) ;
					}
				}
			}
		}

		/// <summary>
		/// Reads the posted event name. The first character gives the event kind and the remainder
		/// gives the event, which is matched against the known names.
		/// </summary>
		protected void Process( )
		{
			// Event dispatch happens only for POST requests. Any other method returns at once.
			if ( ! ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				return  ;
			}
			sEvt = cgiGet( "_EventName");
			EvtGridId = cgiGet( "_EventGridId");
			EvtRowId = cgiGet( "_EventRowId");
			if ( StringUtil.Len( sEvt) > 0 )
			{
				// Trace: "EENTER." gives kind "E" and the rest "ENTER."; the trailing "." is
				// removed, leaving "ENTER", which calls btn_enter.
				sEvtType = StringUtil.Left( sEvt, 1);
				sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
				if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
				{
					if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
					{
						// sEvtType is reused here to hold the last character of the remaining
						// name. Only names ending in "." are dispatched.
						sEvtType = StringUtil.Right( sEvt, 1);
						if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
						{
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvt, "START") == 0 )
							{
								context.wbHandled = 1;
								// START and 'GET PENSA-B' call dynload_actions before their user
								// event. ENTER, GET, DELETE and LSCR go straight to their
								// handlers.
								dynload_actions( ) ;
								/* Execute user event: Start */
								E244T2 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "'GET PENSA-B'") == 0 )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								/* Execute user event: 'GetPensaB' */
								E254T2 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
							{
								context.wbHandled = 1;
								btn_enter( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
							{
								context.wbHandled = 1;
								btn_get( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
							{
								context.wbHandled = 1;
								btn_delete( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
							{
								context.wbHandled = 1;
								AfterKeyLoadScreen( ) ;
							}
						}
					}
					// Any kind other than "M" is marked handled, even when no name matched or the
					// name lacked the trailing ".".
					context.wbHandled = 1;
				}
			}
		}

		/// <summary>
		/// Runs only after a transaction ends. trnEnded is reset first, so the block runs once per
		/// ending.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( ( trnEnded == 1 ) )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// In insert mode all fields are cleared and the setup is run again, giving a blank
				// form ready for the next record.
				if ( IsIns( )  )
				{
					/* Clear variables for new insertion. */
					InitAll4T1( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		/// <summary>
		/// Always returns an empty string.
		/// </summary>
		public override string ToString( )
		{
			return "" ;
		}

		/// <summary>
		/// Always returns null.
		/// </summary>
		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return  null ;
		}

	}

}
