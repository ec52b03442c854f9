/*
 * Builds and refreshes a page grid, Grid1, whose rows carry a delete checkbox, document, unit and
 * copy numbers, title, author, publisher, year and item count, and reads those values back from
 * posted forms. STRUPI70 disables the display-only fields and runs the start event E14I72, which
 * checks access and records a station identifier. On a POST it then reads, range-checks and echoes
 * each form value through the ajax response. RFI72 resets the row cursor to 1 and calls E11I72 to
 * look up the course and discipline names, then runs the load event and WBI70. gxnrGrid1_newrow
 * and gxgrGrid1_refresh are ajax entry points that append Grid1Container as JavaScript. Every
 * method shares the row cursor nGXsfl_64_idx and its four-digit text form sGXsfl_64_idx; each
 * per-row control name has to be rebuilt whenever the cursor moves.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class dormetec : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sends rows from nGXsfl_64_idx up to nRC_Grid1, calling sendrow_642 once per index. On
		/// the last page (subGrid1_Islastpage is 1), an index past the 20-row page wraps back to 1.
		/// For example, index 20 becomes 1 instead of 21.
		/// </summary>
		protected void gxnrGrid1_newrow( short nRC_Grid1 ,
											 short nGXsfl_64_idx ,
											 String sGXsfl_64_idx )
		{
			context.PreparePrimitiveContent();
			GxWebStd.set_html_headers( context, 0, "", "");
			// The control names take the starting row's suffix before the first sendrow_642 call,
			// so the first row is named after its own index.
			chkavGrdinddeletar_Internalname = "vGRDINDDELETAR_"+sGXsfl_64_idx ;
			edtavGrdnrodoc_Internalname = "vGRDNRODOC_"+sGXsfl_64_idx ;
			edtavGrdnrounidade_Internalname = "vGRDNROUNIDADE_"+sGXsfl_64_idx ;
			edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_64_idx ;
			edtavGrddsctitulosubtitulo_Internalname = "vGRDDSCTITULOSUBTITULO_"+sGXsfl_64_idx ;
			edtavGrdnomautor_Internalname = "vGRDNOMAUTOR_"+sGXsfl_64_idx ;
			edtavGrdnomeditora_Internalname = "vGRDNOMEDITORA_"+sGXsfl_64_idx ;
			edtavGrdanodocumento_Internalname = "vGRDANODOCUMENTO_"+sGXsfl_64_idx ;
			edtavGrdqtditens_Internalname = "vGRDQTDITENS_"+sGXsfl_64_idx ;
			while ( nGXsfl_64_idx <= nRC_Grid1 )
			{
				sendrow_642( ) ;
				// The wrap applies only when the last-page flag is set. Otherwise the index simply
				// increments, and the loop ends once it exceeds nRC_Grid1.
				nGXsfl_64_idx = (short)((subGrid1_Islastpage==1)&&(nGXsfl_64_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_64_idx+1);
				// Produces a four-digit, zero-padded suffix. For 7, Str gives "   7", LTrim gives
				// "7" and PadL gives "0007", so the name becomes "vGRDNRODOC_0007".
				sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_64_idx), 4, 0)), 4, "0");
				chkavGrdinddeletar_Internalname = "vGRDINDDELETAR_"+sGXsfl_64_idx ;
				edtavGrdnrodoc_Internalname = "vGRDNRODOC_"+sGXsfl_64_idx ;
				edtavGrdnrounidade_Internalname = "vGRDNROUNIDADE_"+sGXsfl_64_idx ;
				edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_64_idx ;
				edtavGrddsctitulosubtitulo_Internalname = "vGRDDSCTITULOSUBTITULO_"+sGXsfl_64_idx ;
				edtavGrdnomautor_Internalname = "vGRDNOMAUTOR_"+sGXsfl_64_idx ;
				edtavGrdnomeditora_Internalname = "vGRDNOMEDITORA_"+sGXsfl_64_idx ;
				edtavGrdanodocumento_Internalname = "vGRDANODOCUMENTO_"+sGXsfl_64_idx ;
				edtavGrdqtditens_Internalname = "vGRDQTDITENS_"+sGXsfl_64_idx ;
			}
			// Appends the container built up by the row sends to the ajax response as JavaScript.
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
			/* End function gxnrGrid1_newrow */
		}

		/// <summary>
		/// Ajax refresh entry point. It takes the page size from the request into subGrid1_Rows and
		/// then reruns the full grid refresh.
		/// </summary>
		protected void gxgrGrid1_refresh( int Grid1_PageSize64 ,
												 String A182DceTipBibl ,
												 short A281DoeNroSequ ,
												 short A922UndCod ,
												 int A258DocNro ,
												 short A186DcpNro ,
												 int A169CurCod )
		{
			context.PreparePrimitiveContent();
			GxWebStd.set_html_headers( context, 0, "", "");
			// Output is switched off while RFI72 runs and switched back on before the grid
			// container is added to the response.
			disableOutput();
			subGrid1_Rows = (short)(Grid1_PageSize64);
			RFI72( ) ;
			enableOutput();
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
			/* End function gxgrGrid1_refresh */
		}

		protected void Refresh( )
		{
			RFI72( ) ;
			/* End function Refresh */
		}

		/// <summary>
		/// Restarts the grid at row 1 with the fixed page size of 20. It calls E11I72 first, so the
		/// course and discipline names reflect the current numbers. The load event and WBI70 run
		/// only when the condition below holds.
		/// </summary>
		protected void RFI72( )
		{
			Grid1Container.PageSize = subGrid1_Recordsperpage( ) ;
			wbStart = 64;
			nGXsfl_64_idx = 1;
			sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_64_idx), 4, 0)), 4, "0");
			chkavGrdinddeletar_Internalname = "vGRDINDDELETAR_"+sGXsfl_64_idx ;
			edtavGrdnrodoc_Internalname = "vGRDNRODOC_"+sGXsfl_64_idx ;
			edtavGrdnrounidade_Internalname = "vGRDNROUNIDADE_"+sGXsfl_64_idx ;
			edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_64_idx ;
			edtavGrddsctitulosubtitulo_Internalname = "vGRDDSCTITULOSUBTITULO_"+sGXsfl_64_idx ;
			edtavGrdnomautor_Internalname = "vGRDNOMAUTOR_"+sGXsfl_64_idx ;
			edtavGrdnomeditora_Internalname = "vGRDNOMEDITORA_"+sGXsfl_64_idx ;
			edtavGrdanodocumento_Internalname = "vGRDANODOCUMENTO_"+sGXsfl_64_idx ;
			edtavGrdqtditens_Internalname = "vGRDQTDITENS_"+sGXsfl_64_idx ;
			E11I72 ();
			// When context.wjLoc is non-empty, or context.nUserReturn is 1, the method stops after
			// E11I72. In that case the load event does not run and wbEnd is not set.
			if ( ( StringUtil.StrCmp(context.wjLoc, "") == 0 ) && ( context.nUserReturn != 1 ) )
			{
				// Rebuilds the per-row names from the current suffix before the load event, so
				// they match the cursor when E15I72 runs.
				chkavGrdinddeletar_Internalname = "vGRDINDDELETAR_"+sGXsfl_64_idx ;
				edtavGrdnrodoc_Internalname = "vGRDNRODOC_"+sGXsfl_64_idx ;
				edtavGrdnrounidade_Internalname = "vGRDNROUNIDADE_"+sGXsfl_64_idx ;
				edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_64_idx ;
				edtavGrddsctitulosubtitulo_Internalname = "vGRDDSCTITULOSUBTITULO_"+sGXsfl_64_idx ;
				edtavGrdnomautor_Internalname = "vGRDNOMAUTOR_"+sGXsfl_64_idx ;
				edtavGrdnomeditora_Internalname = "vGRDNOMEDITORA_"+sGXsfl_64_idx ;
				edtavGrdanodocumento_Internalname = "vGRDANODOCUMENTO_"+sGXsfl_64_idx ;
				edtavGrdqtditens_Internalname = "vGRDQTDITENS_"+sGXsfl_64_idx ;
				/* Execute user event: Load */
				E15I72 ();
				wbEnd = 64;
				WBI70( ) ;
			}
			/* End function RFI72 */
		}

		/// <summary>
		/// The page count, record count and current page are not tracked. Each of these three
		/// accessors returns the constant -1.
		/// </summary>
		protected int subGrid1_Pagecount( )
		{
			return -1;
		}

		protected int subGrid1_Recordcount( )
		{
			return -1;
		}

		/// <summary>
		/// The fixed page size of 20. RFI72, the row wrap in gxnrGrid1_newrow and every paging
		/// helper below depend on it.
		/// </summary>
		protected int subGrid1_Recordsperpage( )
		{
			return 20;
		}

		protected int subGrid1_Currentpage( )
		{
			return -1;
		}

		/// <summary>
		/// Moves the page offset back to the first record, offset 0.
		/// </summary>
		protected short subgrid1_firstpage( )
		{
			GRID1_nFirstRecordOnPage = 0;
			return 0 ;
		}

		/// <summary>
		/// Advances the offset by one page only while GRID1_nEOF is 0. For example, 40 becomes 60.
		/// The method returns 0 whether or not it moved.
		/// </summary>
		protected short subgrid1_nextpage( )
		{
			if ( GRID1_nEOF == 0 )
			{
				GRID1_nFirstRecordOnPage = (int)(GRID1_nFirstRecordOnPage+subGrid1_Recordsperpage( ));
			}
			return 0 ;
		}

		/// <summary>
		/// Steps back one page when at least a full page precedes the offset, so 40 becomes 20. If
		/// the offset is below 20, for example 10, it is left unchanged and the method returns 2.
		/// </summary>
		protected short subgrid1_previouspage( )
		{
			if ( GRID1_nFirstRecordOnPage >= subGrid1_Recordsperpage( ) )
			{
				GRID1_nFirstRecordOnPage = (int)(GRID1_nFirstRecordOnPage-subGrid1_Recordsperpage( ));
			}
			else
			{
				return 2 ;
			}
			return 0 ;
		}

		/// <summary>
		/// Leaves the offset unchanged and only raises subGrid1_Islastpage, the flag that enables
		/// row wrap-around in gxnrGrid1_newrow. It returns 3.
		/// </summary>
		protected short subgrid1_lastpage( )
		{
			subGrid1_Islastpage = 1;
			return 3 ;
		}

		/// <summary>
		/// Converts a 1-based page number into a record offset: page 3 gives 20*(3-1) = 40. Zero or
		/// a negative page gives offset 0. No upper bound is applied.
		/// </summary>
		protected int subgrid1_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				GRID1_nFirstRecordOnPage = (int)(subGrid1_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRID1_nFirstRecordOnPage = 0;
			}
			return 0 ;
		}

		/// <summary>
		/// Per-request startup. It resets Gx_err, disables the display fields and echoes them to
		/// the client, then builds the prompt links and runs the start event. It then either reads
		/// the posted form (POST) or calls dynload_actions.
		/// </summary>
		protected void STRUPI70( )
		{
			/* Before Start, stand alone formulas. */
			context.Gx_err = 0;
			edtavParmnrocurso_Enabled = 0;
			// Each Enabled value is sent as text. Str(0,5,0) gives "    0", and LTrim reduces it
			// to "0".
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavParmnrocurso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParmnrocurso_Enabled), 5, 0)));
			edtavScrnomcurso_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavScrnomcurso_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavScrnomcurso_Enabled), 5, 0)));
			edtavParmnrodisciplina_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavParmnrodisciplina_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavParmnrodisciplina_Enabled), 5, 0)));
			edtavScrnomdisciplina_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavScrnomdisciplina_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavScrnomdisciplina_Enabled), 5, 0)));
			edtavGrdnrodoc_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnrodoc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdnrodoc_Enabled), 5, 0)));
			edtavGrdnrounidade_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnrounidade_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdnrounidade_Enabled), 5, 0)));
			edtavGrdnroexemplar_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnroexemplar_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdnroexemplar_Enabled), 5, 0)));
			edtavGrddsctitulosubtitulo_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrddsctitulosubtitulo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrddsctitulosubtitulo_Enabled), 5, 0)));
			edtavGrdnomautor_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnomautor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdnomautor_Enabled), 5, 0)));
			edtavGrdnomeditora_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdnomeditora_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdnomeditora_Enabled), 5, 0)));
			edtavGrdanodocumento_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdanodocumento_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdanodocumento_Enabled), 5, 0)));
			edtavGrdqtditens_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdqtditens_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdqtditens_Enabled), 5, 0)));
			// JavaScript link that opens a popup prompt on hzcatemp.aspx, bound to the
			// vSCRCODCATEGORIADE control and marked as output. The next line builds the same link
			// for vSCRCODCATEGORIAPARA.
			imgprompt_Scrcodcategoriade_Link = "javascript:gx.popup.openPrompt('"+"hzcatemp.aspx"+"',["+"{Ctrl:gx.dom.el('"+"vSCRCODCATEGORIADE"+"'), id:'"+"vSCRCODCATEGORIADE"+"'"+",isOut:true,isKey:false,isLastKey:false}"+"],null,'', false,false);";
			imgprompt_Scrcodcategoriapara_Link = "javascript:gx.popup.openPrompt('"+"hzcatemp.aspx"+"',["+"{Ctrl:gx.dom.el('"+"vSCRCODCATEGORIAPARA"+"'), id:'"+"vSCRCODCATEGORIAPARA"+"'"+",isOut:true,isKey:false,isLastKey:false}"+"],null,'', false,false);";
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E14I72 ();
			// wbGlbDoneStart is 0 while the start event runs and becomes 1 once it returns.
			context.wbGlbDoneStart = 1;
			/* After Start, stand alone formulas. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read variables values. */
				AV12ParmNroCurso = (int)(context.localUtil.CToN( cgiGet( edtavParmnrocurso_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12ParmNroCurso", StringUtil.LTrim( StringUtil.Str( (decimal)(AV12ParmNroCurso), 5, 0)));
				AV16ScrNomCurso = cgiGet( edtavScrnomcurso_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16ScrNomCurso", AV16ScrNomCurso);
				AV13ParmNroDisciplina = (short)(context.localUtil.CToN( cgiGet( edtavParmnrodisciplina_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13ParmNroDisciplina", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13ParmNroDisciplina), 4, 0)));
				AV15ScrNomDisciplina = cgiGet( edtavScrnomdisciplina_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15ScrNomDisciplina", AV15ScrNomDisciplina);
				// The checkbox counts as checked only when it posts exactly "S". Any other value,
				// including an empty one, becomes "N".
				AV17ScrIndConfirmar = ((StringUtil.StrCmp(cgiGet( chkavScrindconfirmar_Internalname), "S")==0) ? "S" : "N");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17ScrIndConfirmar", AV17ScrIndConfirmar);
				// Category codes must lie between 0 and 999 inclusive. An out-of-range value, such
				// as 1000, queues GXM_badnum, moves focus to the field, sets wbErr and stores 0.
				// The remaining fields are still read, so several messages can pile up.
				if ( ( context.localUtil.CToN( cgiGet( edtavScrcodcategoriade_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrcodcategoriade_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vSCRCODCATEGORIADE");
					GX_FocusControl = edtavScrcodcategoriade_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV22ScrCodCategoriaDe = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22ScrCodCategoriaDe", StringUtil.LTrim( StringUtil.Str( (decimal)(AV22ScrCodCategoriaDe), 3, 0)));
				}
				else
				{
					AV22ScrCodCategoriaDe = (short)(context.localUtil.CToN( cgiGet( edtavScrcodcategoriade_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22ScrCodCategoriaDe", StringUtil.LTrim( StringUtil.Str( (decimal)(AV22ScrCodCategoriaDe), 3, 0)));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavScrcodcategoriapara_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScrcodcategoriapara_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vSCRCODCATEGORIAPARA");
					GX_FocusControl = edtavScrcodcategoriapara_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV23ScrCodCategoriaPara = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23ScrCodCategoriaPara", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23ScrCodCategoriaPara), 3, 0)));
				}
				else
				{
					AV23ScrCodCategoriaPara = (short)(context.localUtil.CToN( cgiGet( edtavScrcodcategoriapara_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23ScrCodCategoriaPara", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23ScrCodCategoriaPara), 3, 0)));
				}
				/* Read saved values. */
				nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
				GRID1_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
				GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
				/* Read subfile selected row values. */
				nGXsfl_64_idx = (short)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), ",", "."));
				sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_64_idx), 4, 0)), 4, "0");
				chkavGrdinddeletar_Internalname = "vGRDINDDELETAR_"+sGXsfl_64_idx ;
				edtavGrdnrodoc_Internalname = "vGRDNRODOC_"+sGXsfl_64_idx ;
				edtavGrdnrounidade_Internalname = "vGRDNROUNIDADE_"+sGXsfl_64_idx ;
				edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_64_idx ;
				edtavGrddsctitulosubtitulo_Internalname = "vGRDDSCTITULOSUBTITULO_"+sGXsfl_64_idx ;
				edtavGrdnomautor_Internalname = "vGRDNOMAUTOR_"+sGXsfl_64_idx ;
				edtavGrdnomeditora_Internalname = "vGRDNOMEDITORA_"+sGXsfl_64_idx ;
				edtavGrdanodocumento_Internalname = "vGRDANODOCUMENTO_"+sGXsfl_64_idx ;
				edtavGrdqtditens_Internalname = "vGRDQTDITENS_"+sGXsfl_64_idx ;
				/* Read current values. */
				if ( ( nGXsfl_64_idx > 0 ) )
				{
					AV5GrdIndDeletar = ((StringUtil.StrCmp(cgiGet( chkavGrdinddeletar_Internalname), "S")==0) ? "S" : "N");
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5GrdIndDeletar", AV5GrdIndDeletar);
					// Document numbers are accepted from 0 to 999999. Unit accepts 0 to 999, while
					// copy number and item count accept 0 to 9999. Each failure follows the same
					// pattern: message, focus, wbErr and a value of 0.
					if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrodoc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnrodoc_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNRODOC");
						GX_FocusControl = edtavGrdnrodoc_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV21GrdNroDoc = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21GrdNroDoc", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21GrdNroDoc), 6, 0)));
					}
					else
					{
						// The document number is held as an int and echoed six digits wide, unlike
						// the short fields next to it.
						AV21GrdNroDoc = (int)(context.localUtil.CToN( cgiGet( edtavGrdnrodoc_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21GrdNroDoc", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21GrdNroDoc), 6, 0)));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtavGrdnrounidade_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnrounidade_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNROUNIDADE");
						GX_FocusControl = edtavGrdnrounidade_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV9GrdNroUnidade = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9GrdNroUnidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9GrdNroUnidade), 3, 0)));
					}
					else
					{
						AV9GrdNroUnidade = (short)(context.localUtil.CToN( cgiGet( edtavGrdnrounidade_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9GrdNroUnidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9GrdNroUnidade), 3, 0)));
					}
					if ( ( context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNROEXEMPLAR");
						GX_FocusControl = edtavGrdnroexemplar_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV10GrdNroExemplar = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10GrdNroExemplar", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10GrdNroExemplar), 4, 0)));
					}
					else
					{
						AV10GrdNroExemplar = (short)(context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10GrdNroExemplar", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10GrdNroExemplar), 4, 0)));
					}
					// Title, author, publisher and year are taken as posted text, with no range or
					// format check.
					AV6GrdDscTituloSubtitulo = cgiGet( edtavGrddsctitulosubtitulo_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6GrdDscTituloSubtitulo", AV6GrdDscTituloSubtitulo);
					AV7GrdNomAutor = cgiGet( edtavGrdnomautor_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7GrdNomAutor", AV7GrdNomAutor);
					AV8GrdNomEditora = cgiGet( edtavGrdnomeditora_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8GrdNomEditora", AV8GrdNomEditora);
					AV11GrdAnoDocumento = cgiGet( edtavGrdanodocumento_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11GrdAnoDocumento", AV11GrdAnoDocumento);
					if ( ( context.localUtil.CToN( cgiGet( edtavGrdqtditens_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrdqtditens_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDQTDITENS");
						GX_FocusControl = edtavGrdqtditens_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV24GrdQtdItens = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24GrdQtdItens", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24GrdQtdItens), 4, 0)));
					}
					else
					{
						AV24GrdQtdItens = (short)(context.localUtil.CToN( cgiGet( edtavGrdqtditens_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24GrdQtdItens", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24GrdQtdItens), 4, 0)));
					}
				}
			}
			else
			{
				// On a non-POST request, no form values are read.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the start event. returnInSub is checked after it returns.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E14I72 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Runs an access check with the code "DIR0019", which outputs AV14UsuCod. It then sets
		/// AV29HstTipEntidade to "D" and AV30HstTipOcorrencia to "UPD".
		/// </summary>
		protected void E14I72( )
		{
			/* Start Routine */
			new validaacessoaodireito(context ).execute( "DIR0019", out  AV14UsuCod) ;
			AV29HstTipEntidade = "D";
			AV30HstTipOcorrencia = "UPD";
			// GXt_char10 is a temporary for the out argument. pgsp071 must assign it, so the value
			// seeded here is not what comes back.
			GXt_char10 = AV31IpStation;
			new pgsp071(context ).execute( out  GXt_char10) ;
			AV31IpStation = GXt_char10;
			// Keeps only the first 15 characters of the string from pgsp071 as AV28HstCodEstacao.
			AV28HstCodEstacao = StringUtil.Substring( AV31IpStation, 1, 15);
		}

		/// <summary>
		/// Looks up the course name from AV12ParmNroCurso and the discipline name from the course
		/// and discipline numbers together. The inputs and both results are echoed to the client.
		/// RFI72 calls this on every refresh, so changed numbers show updated names.
		/// </summary>
		protected void E11I72( )
		{
			GXt_char10 = AV16ScrNomCurso;
			new retornanomecurso(context ).execute(  AV12ParmNroCurso, out  GXt_char10) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12ParmNroCurso", StringUtil.LTrim( StringUtil.Str( (decimal)(AV12ParmNroCurso), 5, 0)));
			AV16ScrNomCurso = GXt_char10;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16ScrNomCurso", AV16ScrNomCurso);
			GXt_char10 = AV15ScrNomDisciplina;
			// The discipline lookup needs both numbers, so the course number is sent again
			// alongside the discipline number.
			new retornanomedisciplina(context ).execute(  AV12ParmNroCurso,  AV13ParmNroDisciplina, out  GXt_char10) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12ParmNroCurso", StringUtil.LTrim( StringUtil.Str( (decimal)(AV12ParmNroCurso), 5, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13ParmNroDisciplina", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13ParmNroDisciplina), 4, 0)));
			AV15ScrNomDisciplina = GXt_char10;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15ScrNomDisciplina", AV15ScrNomDisciplina);
		}

	}
}
