/*
               File: TALVINOR183
        Description: Movimentação de Acervo - Retirar Reservas
       Program type: Main GeneXus Web panel
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Metadata;
using GeneXus.Midleware;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using System;
using System.IO;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class talvinor183 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Dispatches a posted web event. It reads the event name, decodes the name's one-letter
		/// type prefix and its suffix, and calls the matching handler. For row-level grid events it
		/// first reads and validates every column of the addressed row into the AV…Grd variables.
		/// </summary>
		protected void EVTEM2( )
		{
			// Only POST requests carry events; any other method leaves this method without reading
			// anything.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Skipped when a redirect location is already set or nUserReturn is 1, and also
				// when wbErr was already raised.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
				{
					if ( ! wbErr )
					{
						/* Read Web Event Vars. */
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
						// An empty _EventName means no event was posted, so nothing is dispatched
						// and wbHandled is not touched.
						if ( StringUtil.Len( sEvt) > 0 )
						{
							// The first character is the event type and is then cut from sEvt. For
							// example, "E'RETIRAR'." gives type "E" and leaves "'RETIRAR'.".
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
							{
								if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
								{
									// A trailing "." marks a form-level event. Otherwise the name
									// ends in a four-digit grid row index, which the else branch
									// splits off.
									sEvtType = StringUtil.Right( sEvt, 1);
									if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
									{
										sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
										// Form-level names arrive here with the trailing "."
										// removed. RFR and LSCR only run dynload_actions, while
										// 'VOLTAR', REFRESH and 'RETIRAR' also run their E…EM2
										// handler after it.
										if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E11EM2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E12EM2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'RETIRAR'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											E13EM2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "GRID1PAGING") == 0 )
										{
											context.wbHandled = 1;
											// The paging direction comes from a separate
											// GRID1PAGING field: FIRST, PREV, NEXT or LAST. Any
											// other value moves no page, but the event still
											// counts as handled.
											sEvt = cgiGet( "GRID1PAGING");
											if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
											{
												subgrid1_firstpage( ) ;
											}
											else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
											{
												subgrid1_previouspage( ) ;
											}
											else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
											{
												subgrid1_nextpage( ) ;
											}
											else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
											{
												subgrid1_lastpage( ) ;
											}
										}
									}
									else
									{
										sEvtType = StringUtil.Right( sEvt, 4);
										sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
										// Only names starting with START, ENTER, LOAD or CANCEL
										// take the row path. Any other row event reads no fields
										// and calls no handler.
										if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
										{
											// sEvtType now holds the four-digit row suffix, and
											// Val parses it; for example, "0003" gives 3.
											nGXsfl_53_idx = (short)(NumberUtil.Val( sEvtType, "."));
											// The index is padded back to four digits (3 becomes
											// "0003"). Each control name then addresses this row's
											// posted field, for example "vGRDNRODOCUMENTO_0003".
											sGXsfl_53_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_53_idx), 4, 0), 4, "0");
											chkavGrdindselecao_Internalname = "vGRDINDSELECAO_"+sGXsfl_53_idx;
											edtavGrdnrodocumento_Internalname = "vGRDNRODOCUMENTO_"+sGXsfl_53_idx;
											edtavGrddsctitulo_Internalname = "vGRDDSCTITULO_"+sGXsfl_53_idx;
											edtavGrddatcadastramento_Internalname = "vGRDDATCADASTRAMENTO_"+sGXsfl_53_idx;
											edtavGrdcodleitor_Internalname = "vGRDCODLEITOR_"+sGXsfl_53_idx;
											edtavGrdnomleitor_Internalname = "vGRDNOMLEITOR_"+sGXsfl_53_idx;
											edtavGrddatreserva_Internalname = "vGRDDATRESERVA_"+sGXsfl_53_idx;
											edtavGrddatretirada_Internalname = "vGRDDATRETIRADA_"+sGXsfl_53_idx;
											edtavGrddscanotacoes_Internalname = "vGRDDSCANOTACOES_"+sGXsfl_53_idx;
											edtavGrdcodunidadedepositaria_Internalname = "vGRDCODUNIDADEDEPOSITARIA_"+sGXsfl_53_idx;
											edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_53_idx;
											edtavGrdnroitem_Internalname = "vGRDNROITEM_"+sGXsfl_53_idx;
											edtavGrdnroduplicata_Internalname = "vGRDNRODUPLICATA_"+sGXsfl_53_idx;
											edtavGrdcodchave_Internalname = "vGRDCODCHAVE_"+sGXsfl_53_idx;
											// The checkbox counts as selected only when its posted
											// value is exactly "S"; any other or missing value
											// becomes "N".
											AV61GrdIndSelecao = ((StringUtil.StrCmp(cgiGet( chkavGrdindselecao_Internalname), "S")==0) ? "S" : "N");
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV61GrdIndSelecao", AV61GrdIndSelecao);
											// Each numeric column is range-checked before
											// conversion: document and item 0 to 999999,
											// depositary unit 0 to 999, copy 0 to 9999, duplicate
											// 0 to 99. Out of range adds GXM_badnum for that
											// field, moves focus to it, stores 0 and sets wbErr,
											// which stops the ENTER handler from running.
											if ( ( ( context.localUtil.CToN( cgiGet( edtavGrdnrodocumento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGrdnrodocumento_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
											{
												GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNRODOCUMENTO");
												GX_FocusControl = edtavGrdnrodocumento_Internalname;
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
												wbErr = true;
												AV62GrdNroDocumento = 0;
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62GrdNroDocumento", StringUtil.LTrimStr( (decimal)(AV62GrdNroDocumento), 6, 0));
											}
											else
											{
												// The cast to int truncates toward zero, so a parsed
												// 12.7 would be stored as 12.
												AV62GrdNroDocumento = (int)(context.localUtil.CToN( cgiGet( edtavGrdnrodocumento_Internalname), ",", "."));
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62GrdNroDocumento", StringUtil.LTrimStr( (decimal)(AV62GrdNroDocumento), 6, 0));
											}
											AV67GrdDscTitulo = cgiGet( edtavGrddsctitulo_Internalname);
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67GrdDscTitulo", AV67GrdDscTitulo);
											// VCDate returning 0 means the posted text is not a
											// valid date in format 2. The field then gets
											// GXM_faildate naming the column, focus,
											// DateTime.MinValue and wbErr, the same pattern used
											// for the reservation and pickup dates below.
											if ( context.localUtil.VCDate( cgiGet( edtavGrddatcadastramento_Internalname), 2) == 0 )
											{
												GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Cadastramento"}), 1, "vGRDDATCADASTRAMENTO");
												GX_FocusControl = edtavGrddatcadastramento_Internalname;
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
												wbErr = true;
												AV68GrdDatCadastramento = DateTime.MinValue;
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68GrdDatCadastramento", context.localUtil.Format(AV68GrdDatCadastramento, "99/99/9999"));
											}
											else
											{
												AV68GrdDatCadastramento = context.localUtil.CToD( cgiGet( edtavGrddatcadastramento_Internalname), 2);
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68GrdDatCadastramento", context.localUtil.Format(AV68GrdDatCadastramento, "99/99/9999"));
											}
											// The reader code is upper-cased on input, so the
											// stored value is upper-case whatever case was posted.
											AV69GrdCodLeitor = StringUtil.Upper( cgiGet( edtavGrdcodleitor_Internalname));
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69GrdCodLeitor", AV69GrdCodLeitor);
											AV70GrdNomLeitor = cgiGet( edtavGrdnomleitor_Internalname);
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70GrdNomLeitor", AV70GrdNomLeitor);
											if ( context.localUtil.VCDate( cgiGet( edtavGrddatreserva_Internalname), 2) == 0 )
											{
												GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Reserva"}), 1, "vGRDDATRESERVA");
												GX_FocusControl = edtavGrddatreserva_Internalname;
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
												wbErr = true;
												AV71GrdDatReserva = DateTime.MinValue;
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71GrdDatReserva", context.localUtil.Format(AV71GrdDatReserva, "99/99/9999"));
											}
											else
											{
												AV71GrdDatReserva = context.localUtil.CToD( cgiGet( edtavGrddatreserva_Internalname), 2);
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71GrdDatReserva", context.localUtil.Format(AV71GrdDatReserva, "99/99/9999"));
											}
											if ( context.localUtil.VCDate( cgiGet( edtavGrddatretirada_Internalname), 2) == 0 )
											{
												GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Retirada"}), 1, "vGRDDATRETIRADA");
												GX_FocusControl = edtavGrddatretirada_Internalname;
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
												wbErr = true;
												AV73GrdDatRetirada = DateTime.MinValue;
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73GrdDatRetirada", context.localUtil.Format(AV73GrdDatRetirada, "99/99/9999"));
											}
											else
											{
												AV73GrdDatRetirada = context.localUtil.CToD( cgiGet( edtavGrddatretirada_Internalname), 2);
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73GrdDatRetirada", context.localUtil.Format(AV73GrdDatRetirada, "99/99/9999"));
											}
											AV74GrdDscAnotacoes = cgiGet( edtavGrddscanotacoes_Internalname);
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74GrdDscAnotacoes", AV74GrdDscAnotacoes);
											// Depositary unit and copy number are stored as short,
											// and the 999 and 9999 bounds keep the cast well
											// inside short range.
											if ( ( ( context.localUtil.CToN( cgiGet( edtavGrdcodunidadedepositaria_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGrdcodunidadedepositaria_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
											{
												GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDCODUNIDADEDEPOSITARIA");
												GX_FocusControl = edtavGrdcodunidadedepositaria_Internalname;
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
												wbErr = true;
												AV63GrdCodUnidadeDepositaria = 0;
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63GrdCodUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV63GrdCodUnidadeDepositaria), 3, 0));
											}
											else
											{
												AV63GrdCodUnidadeDepositaria = (short)(context.localUtil.CToN( cgiGet( edtavGrdcodunidadedepositaria_Internalname), ",", "."));
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63GrdCodUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV63GrdCodUnidadeDepositaria), 3, 0));
											}
											if ( ( ( context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
											{
												GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNROEXEMPLAR");
												GX_FocusControl = edtavGrdnroexemplar_Internalname;
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
												wbErr = true;
												AV64GrdNroExemplar = 0;
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64GrdNroExemplar", StringUtil.LTrimStr( (decimal)(AV64GrdNroExemplar), 4, 0));
											}
											else
											{
												AV64GrdNroExemplar = (short)(context.localUtil.CToN( cgiGet( edtavGrdnroexemplar_Internalname), ",", "."));
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64GrdNroExemplar", StringUtil.LTrimStr( (decimal)(AV64GrdNroExemplar), 4, 0));
											}
											if ( ( ( context.localUtil.CToN( cgiGet( edtavGrdnroitem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGrdnroitem_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
											{
												GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNROITEM");
												GX_FocusControl = edtavGrdnroitem_Internalname;
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
												wbErr = true;
												AV65GrdNroItem = 0;
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65GrdNroItem", StringUtil.LTrimStr( (decimal)(AV65GrdNroItem), 6, 0));
											}
											else
											{
												AV65GrdNroItem = (int)(context.localUtil.CToN( cgiGet( edtavGrdnroitem_Internalname), ",", "."));
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65GrdNroItem", StringUtil.LTrimStr( (decimal)(AV65GrdNroItem), 6, 0));
											}
											if ( ( ( context.localUtil.CToN( cgiGet( edtavGrdnroduplicata_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGrdnroduplicata_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
											{
												GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vGRDNRODUPLICATA");
												GX_FocusControl = edtavGrdnroduplicata_Internalname;
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
												wbErr = true;
												AV66GrdNroDuplicata = 0;
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66GrdNroDuplicata", StringUtil.LTrimStr( (decimal)(AV66GrdNroDuplicata), 2, 0));
											}
											else
											{
												AV66GrdNroDuplicata = (short)(context.localUtil.CToN( cgiGet( edtavGrdnroduplicata_Internalname), ",", "."));
												context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66GrdNroDuplicata", StringUtil.LTrimStr( (decimal)(AV66GrdNroDuplicata), 2, 0));
											}
											// Title, reader name, notes and key are taken as
											// posted with no check, unlike the numeric and date
											// columns.
											AV85GrdCodChave = cgiGet( edtavGrdcodchave_Internalname);
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV85GrdCodChave", AV85GrdCodChave);
											// With the row index removed, the name still ends in
											// "."; it is stripped here before the name is matched.
											sEvtType = StringUtil.Right( sEvt, 1);
											if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
											{
												sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
												if ( StringUtil.StrCmp(sEvt, "START") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
													E14EM2 ();
												}
												else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
												{
													context.wbHandled = 1;
													// ENTER runs E15EM2 only when every field of the row
													// passed validation. On any wbErr the event is
													// marked handled, but neither the handler nor
													// dynload_actions runs, and only the queued messages
													// remain.
													if ( ! wbErr )
													{
														// Rfr0gs is cleared just before the test, so E15EM2
														// runs whenever validation passed.
														Rfr0gs = false;
														if ( ! Rfr0gs )
														{
															E15EM2 ();
														}
														dynload_actions( ) ;
													}
												}
												else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
													E16EM2 ();
												}
												else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
												}
												else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
												}
											}
										}
									}
								}
							}
							// Any non-empty event name is marked handled here, whether or not a
							// branch above matched it.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Finishes the request. Unless a redirect is pending, it sets Rfr0gs and refreshes through
		/// Refresh. It then closes the HTML form only if no redirect appeared meanwhile and
		/// nGXWrapped is 1.
		/// </summary>
		protected void WEEM2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				// The redirect is checked again after the refresh, so a redirect set during it
				// skips closing the form.
				if ( ! GxWebStd.gx_redirect( context) )
				{
					if ( nGXWrapped == 1 )
					{
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		/// <summary>
		/// Runs the one-time page setup, guarded by nDonePA. It fills the situation combo with P, R
		/// and T, gives AV77IndSituacao a default when blank, names the grid checkbox for the
		/// current row suffix, and puts initial focus on the start registration-date field.
		/// </summary>
		protected void PAEM2( )
		{
			if ( nDonePA == 0 )
			{
				cmbavIndsituacao.Name = "vINDSITUACAO";
				cmbavIndsituacao.WebTags = "";
				cmbavIndsituacao.addItem("P", "Pendentes", 0);
				cmbavIndsituacao.addItem("R", "Retirados", 0);
				cmbavIndsituacao.addItem("T", "Todos", 0);
				// A default is applied only when the variable is blank, so a value already set is
				// kept. Otherwise the combo item at position 1 is used.
				if ( ( cmbavIndsituacao.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV77IndSituacao)) )
				{
					AV77IndSituacao = cmbavIndsituacao.getItemValue(1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77IndSituacao", AV77IndSituacao);
				}
				// The checkbox name uses the same vGRDINDSELECAO_ plus four-digit suffix pattern
				// that EVTEM2 reads back on post.
				GXCCtl = "vGRDINDSELECAO_" + sGXsfl_53_idx;
				chkavGrdindselecao.Name = GXCCtl;
				chkavGrdindselecao.WebTags = "";
				chkavGrdindselecao.Caption = "";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavGrdindselecao_Internalname, "Caption", chkavGrdindselecao.Caption);
				chkavGrdindselecao.CheckedValue = "N";
				GX_FocusControl = edtavDatcadastramentoinicial_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				// Setting the flag makes later calls on the same instance skip this setup, so the
				// combo is not filled twice.
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Has no body, so the calls made before each event handler add no behaviour.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Emits grid rows from index nGXsfl_53_idx up to nRC_Grid1, then writes the grid's
		/// JavaScript source to the response. The parameters hide the fields of the same names, so
		/// the loop advances only its local index, while the control-name fields are updated for
		/// each row.
		/// </summary>
		protected void gxnrGrid1_newrow( short nRC_Grid1 ,
										short nGXsfl_53_idx ,
										string sGXsfl_53_idx )
		{
			// The error code is cleared before any rows are produced.
			context.Gx_err = 0;
			GxWebStd.set_html_headers( context, 0, "", "");
			// Names are set for the first index before the loop and rebuilt after every step. Each
			// sendrow_532 call therefore sees names matching the index in effect at that call.
			chkavGrdindselecao_Internalname = "vGRDINDSELECAO_"+sGXsfl_53_idx;
			edtavGrdnrodocumento_Internalname = "vGRDNRODOCUMENTO_"+sGXsfl_53_idx;
			edtavGrddsctitulo_Internalname = "vGRDDSCTITULO_"+sGXsfl_53_idx;
			edtavGrddatcadastramento_Internalname = "vGRDDATCADASTRAMENTO_"+sGXsfl_53_idx;
			edtavGrdcodleitor_Internalname = "vGRDCODLEITOR_"+sGXsfl_53_idx;
			edtavGrdnomleitor_Internalname = "vGRDNOMLEITOR_"+sGXsfl_53_idx;
			edtavGrddatreserva_Internalname = "vGRDDATRESERVA_"+sGXsfl_53_idx;
			edtavGrddatretirada_Internalname = "vGRDDATRETIRADA_"+sGXsfl_53_idx;
			edtavGrddscanotacoes_Internalname = "vGRDDSCANOTACOES_"+sGXsfl_53_idx;
			edtavGrdcodunidadedepositaria_Internalname = "vGRDCODUNIDADEDEPOSITARIA_"+sGXsfl_53_idx;
			edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_53_idx;
			edtavGrdnroitem_Internalname = "vGRDNROITEM_"+sGXsfl_53_idx;
			edtavGrdnroduplicata_Internalname = "vGRDNRODUPLICATA_"+sGXsfl_53_idx;
			edtavGrdcodchave_Internalname = "vGRDCODCHAVE_"+sGXsfl_53_idx;
			while ( nGXsfl_53_idx <= nRC_Grid1 )
			{
				sendrow_532( ) ;
				// The index normally advances by one. When the grid is on its last page and the
				// next index would exceed the records-per-page count, it goes back to 1.
				nGXsfl_53_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_53_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_53_idx+1));
				// The same four-digit padding as in EVTEM2, so index 12 yields the suffix "0012".
				sGXsfl_53_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_53_idx), 4, 0), 4, "0");
				chkavGrdindselecao_Internalname = "vGRDINDSELECAO_"+sGXsfl_53_idx;
				edtavGrdnrodocumento_Internalname = "vGRDNRODOCUMENTO_"+sGXsfl_53_idx;
				edtavGrddsctitulo_Internalname = "vGRDDSCTITULO_"+sGXsfl_53_idx;
				edtavGrddatcadastramento_Internalname = "vGRDDATCADASTRAMENTO_"+sGXsfl_53_idx;
				edtavGrdcodleitor_Internalname = "vGRDCODLEITOR_"+sGXsfl_53_idx;
				edtavGrdnomleitor_Internalname = "vGRDNOMLEITOR_"+sGXsfl_53_idx;
				edtavGrddatreserva_Internalname = "vGRDDATRESERVA_"+sGXsfl_53_idx;
				edtavGrddatretirada_Internalname = "vGRDDATRETIRADA_"+sGXsfl_53_idx;
				edtavGrddscanotacoes_Internalname = "vGRDDSCANOTACOES_"+sGXsfl_53_idx;
				edtavGrdcodunidadedepositaria_Internalname = "vGRDCODUNIDADEDEPOSITARIA_"+sGXsfl_53_idx;
				edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_53_idx;
				edtavGrdnroitem_Internalname = "vGRDNROITEM_"+sGXsfl_53_idx;
				edtavGrdnroduplicata_Internalname = "vGRDNRODUPLICATA_"+sGXsfl_53_idx;
				edtavGrdcodchave_Internalname = "vGRDCODCHAVE_"+sGXsfl_53_idx;
			}
			// Appended once, after all rows have been sent.
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
			/* End function gxnrGrid1_newrow */
		}

		/// <summary>
		/// Thin entry point used by WEEM2; the refresh work itself is done in RFEM2.
		/// </summary>
		protected void Refresh( )
		{
			RFEM2( ) ;
			/* End function Refresh */
		}
	}

}
