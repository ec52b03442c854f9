/*
 * Handles the web form's request cycle: setup on first use, reading posted fields, dispatching the
 * named event and rendering or redirecting. STRUP2V0 runs the start event, then on a POST reads
 * each posted field into an AV variable, checking the range of each numeric field. EVT2V2 then
 * reads the posted event name and calls the matching user event, but only if no pending redirect,
 * return request or input error exists. WE2V2 ends the request: it closes the window, redirects,
 * or refreshes through RF2V2 and renders the form. The context flags wjLoc, nUserReturn and wbErr
 * carry state between these steps.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Utils;
using GeneXus.Resources;

namespace GeneXus.Programs {
	public partial class talvinor090 : GeneXus.Http.GXHttpHandler {
		/// <summary>
		/// Only a POST can carry an event, so GET requests fall through with nothing dispatched.
		/// </summary>
		protected void EVT2V2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// A pending redirect (wjLoc) or a return request means the page is leaving, so no
				// event is run.
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
				{
					// wbErr is set by STRUP2V0 when a numeric field fails its range check, which
					// stops every event after an input error.
					if ( ! wbErr )
					{
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
						if ( StringUtil.Len( sEvt) > 0 )
						{
							// The first character is the event type. For example, "EENTER." gives
							// type "E" and leaves "ENTER." in sEvt.
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(StringUtil.RTrim( sEvtType), "E") == 0 )
							{
								// A trailing "." marks a plain event name. It is stripped, so
								// "ENTER." becomes "ENTER" before the comparisons below.
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(StringUtil.RTrim( sEvtType), ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "RFR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "ENTER") == 0 )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											// Rfr0gs is cleared here and tested on the next line,
											// so the ENTER event always runs in this branch. WE2V2
											// later sets it to true before its refresh.
											Rfr0gs = false;
											if ( ! Rfr0gs )
											{
												/* Execute user event: E112V2 */
												E112V2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'HOME'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: E122V2 */
										E122V2 ();
									}
									else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'VOLTAR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: E132V2 */
										E132V2 ();
									}
								}
							}
							// Any non-empty event name marks the request as handled, even when it
							// matches none of the names above.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Decides how the response ends. A return request beats a redirect, and a redirect beats
		/// rendering the page.
		/// </summary>
		protected void WE2V2( )
		{
			if ( context.nUserReturn == 1 )
			{
				// With no caller URL there is nowhere to go back to, so a small page is written
				// whose script closes the browser window.
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
				{
					context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
				}
				else
				{
					context.Redirect( context.sCallerURL );
				}
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
				{
					// wjLoc is cleared after the redirect so later checks in the same request do
					// not redirect a second time.
					context.Redirect( context.wjLoc );
					context.wjLoc = "";
				}
				else
				{
					Rfr0gs = true;
					// The refresh runs user code that may itself ask for a return or set wjLoc, so
					// both are checked again below before the form is rendered.
					Refresh();
					if ( context.nUserReturn == 1 )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
						{
							context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
						}
						else
						{
							context.Redirect( context.sCallerURL );
						}
					}
					else
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
						{
							context.Redirect( context.wjLoc );
							context.wjLoc = "";
						}
						else
						{
							// The form is rendered only when the refresh left no return request
							// and no redirect.
							RenderHtmlCloseForm2V2( ) ;
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets up control names and combo items once per instance; nDonePA = 1 at the end stops a
		/// second run.
		/// </summary>
		protected void PA2V2( )
		{
			if ( nDonePA == 0 )
			{
				lblTextblock1_Name = "Textblock1";
				lblTextblock2_Name = "Textblock2";
				lblTextblock3_Name = "Textblock3";
				lblTextblock4_Name = "Textblock4";
				lblTextblock5_Name = "Textblock5";
				cmbavTipclassif.Name = "_TIPCLASSIF";
				cmbavTipclassif.Height = 1;
				cmbavTipclassif.WebTags = "";
				// Combo values are the numbers 1, 2 and 3 formatted as one-digit strings. STRUP2V0
				// reads the posted value back into AV69TipCla with NumberUtil.Val.
				cmbavTipclassif.addItem(StringUtil.Str( (decimal)(1), 1, 0), "CDU", 0);
				cmbavTipclassif.addItem(StringUtil.Str( (decimal)(2), 1, 0), "CDD", 0);
				cmbavTipclassif.addItem(StringUtil.Str( (decimal)(3), 1, 0), "OUTRA", 0);
				lblTextblock6_Name = "Textblock6";
				lblTextblock7_Name = "Textblock7";
				lblTextblock8_Name = "Textblock8";
				lblTextblock9_Name = "Textblock9";
				lblTextblock10_Name = "Textblock10";
				lblTextblock11_Name = "Textblock11";
				lblTextblock12_Name = "Textblock12";
				lblTextblock13_Name = "Textblock13";
				lblTextblock14_Name = "Textblock14";
				lblTextblock15_Name = "Textblock15";
				lblTextblock16_Name = "Textblock16";
				lblTextblock17_Name = "Textblock17";
				lblTextblock18_Name = "Textblock18";
				lblTextblock19_Name = "Textblock19";
				lblTextblock20_Name = "Textblock20";
				lblTextblock21_Name = "Textblock21";
				lblTextblock22_Name = "Textblock22";
				lblTextblock23_Name = "Textblock23";
				lblTextblock24_Name = "Textblock24";
				lblTextblock25_Name = "Textblock25";
				lblTextblock26_Name = "Textblock26";
				lblTextblock27_Name = "Textblock27";
				initialize_properties( ) ;
				// Initial focus goes to the Tidcod field. A failed range check in STRUP2V0 points
				// focus at the failing field.
				GX_FocusControl = edtavTidcod_Internalname;
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void Refresh( )
		{
			RF2V2( ) ;
		}

		/// <summary>
		/// Runs the refresh event and then builds the page body, but only when nothing is
		/// redirecting or returning.
		/// </summary>
		protected void RF2V2( )
		{
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
			{
				/* Execute user event: Refresh */
				E142V2 ();
				WB2V0( ) ;
			}
		}

		/// <summary>
		/// Must run before EVT2V2, because the posted values and wbErr it sets decide whether an
		/// event is dispatched.
		/// </summary>
		protected void STRUP2V0( )
		{
			/* Before Start, stand alone formulas. */
			context.Gx_err = 0;
			// Description fields are disabled. They show values tied to their code fields rather
			// than taking user input.
			edtavTiddes_Enabled = 0;
			edtavIdides_Enabled = 0;
			imgprompt_Idicod_Link = "javascript:HZIdioma(document.forms[0]._IDICOD);";
			edtavEdinom25_Enabled = 0;
			imgprompt_Edinro_Link = "javascript:HLEdit(document.forms[0]._EDINRO);";
			edtavLpunom_Enabled = 0;
			edtavTpades_Enabled = 0;
			imgprompt_Tpacod_Link = "javascript:HZTpAqui(document.forms[0]._TPACOD);";
			edtavFornom_Enabled = 0;
			imgprompt_Forcod_Link = "javascript:HZForne(document.forms[0]._FORCOD);";
			// AV58UndCod is formatted with width 3 and no decimals, then left-trimmed. For
			// example, 7 gives "  7" and then "7", which is passed as the first argument of the
			// prompt script.
			imgprompt_Loccod_Link = "javascript:HZLocal('" + StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58UndCod), 3, 0, ".", "")) + "',document.forms[0]._LOCCOD);";
			// wbGlbDoneStart is 0 while the start event runs and becomes 1 afterwards.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			/* Execute user event: E152V2 */
			E152V2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			// These two prompt links are built after the start event, so they use the values of
			// AV73Origem and AV74Origem as they stand once it has run.
			imgprompt_Tidcod_Link = "javascript:HZTpdoc('" + StringUtil.RTrim( AV73Origem) + "',document.forms[0]._TIDCOD);";
			imgprompt_Lpucod_Link = "javascript:HZLocPb('" + StringUtil.RTrim( AV74Origem) + "',document.forms[0]._LPUCOD);";
			/* Read saved values. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The caller URL travels in a posted field. Restoring it here lets WE2V2 redirect
				// back to the caller on return.
				context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
				AV21SlcNro = (int)(NumberUtil.CToN( cgiGet( edtavSlcnro_Internalname), "", ""));
				// Code fields are upper-cased on read, so a code is stored the same whatever case
				// the user typed it in.
				AV22TidCod = StringUtil.Upper( cgiGet( edtavTidcod_Internalname));
				AV23TidDes = cgiGet( edtavTiddes_Internalname);
				AV24CodAss = StringUtil.Upper( cgiGet( edtavCodassunto_Internalname));
				cmbavTipclassif.CurrentValue = cgiGet( cmbavTipclassif_Internalname);
				AV69TipCla = (short)(NumberUtil.Val( cgiGet( cmbavTipclassif_Internalname), "."));
				AV25CodAut = cgiGet( edtavCodautor_Internalname);
				AV26IdiCod = StringUtil.Upper( cgiGet( edtavIdicod_Internalname));
				AV27IdiDes = cgiGet( edtavIdides_Internalname);
				AV28AutorL = cgiGet( edtavAutorl1_Internalname);
				AV30Titulo = cgiGet( edtavTitulol1_Internalname);
				AV32Edicao = cgiGet( edtavEdicao_Internalname);
				// Each numeric field follows the same pattern. If the posted text converts to a
				// value outside the field's range, a "badnum" message is queued, focus moves to
				// that field, wbErr is set and the variable becomes 0. Otherwise the value is
				// converted again and cast to the variable's type.
				if ( ( NumberUtil.CToN( cgiGet( edtavEdinro_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavEdinro_Internalname), "", "") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavEdinro_Internalname;
					wbErr = true;
					AV37EdiNro = 0;
				}
				else
				{
					AV37EdiNro = (int)(NumberUtil.CToN( cgiGet( edtavEdinro_Internalname), "", ""));
				}
				AV68EdiNom = cgiGet( edtavEdinom25_Internalname);
				// The year allows 0 to 9999. For example, "12345" fails the check, so AV47AnoEdi
				// is 0 and EVT2V2 dispatches no event.
				if ( ( NumberUtil.CToN( cgiGet( edtavAnoedicao_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavAnoedicao_Internalname), "", "") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavAnoedicao_Internalname;
					wbErr = true;
					AV47AnoEdi = 0;
				}
				else
				{
					AV47AnoEdi = (short)(NumberUtil.CToN( cgiGet( edtavAnoedicao_Internalname), "", ""));
				}
				AV48MesEdi = cgiGet( edtavMesedicao_Internalname);
				// The field is read and converted again for every comparison and for the
				// assignment, so each numeric field is parsed up to three times.
				if ( ( NumberUtil.CToN( cgiGet( edtavLpucod_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavLpucod_Internalname), "", "") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavLpucod_Internalname;
					wbErr = true;
					AV54LpuCod = 0;
				}
				else
				{
					AV54LpuCod = (int)(NumberUtil.CToN( cgiGet( edtavLpucod_Internalname), "", ""));
				}
				AV55LpuNom = cgiGet( edtavLpunom_Internalname);
				if ( ( NumberUtil.CToN( cgiGet( edtavAconro_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavAconro_Internalname), "", "") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavAconro_Internalname;
					wbErr = true;
					AV59AcoNro = 0;
				}
				else
				{
					AV59AcoNro = (short)(NumberUtil.CToN( cgiGet( edtavAconro_Internalname), "", ""));
				}
				if ( ( NumberUtil.CToN( cgiGet( edtavSacnro_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavSacnro_Internalname), "", "") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavSacnro_Internalname;
					wbErr = true;
					AV62SacNro = 0;
				}
				else
				{
					AV62SacNro = (short)(NumberUtil.CToN( cgiGet( edtavSacnro_Internalname), "", ""));
				}
				AV40TpaCod = StringUtil.Upper( cgiGet( edtavTpacod_Internalname));
				AV41TpaDes = cgiGet( edtavTpades_Internalname);
				if ( ( NumberUtil.CToN( cgiGet( edtavLoccod_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavLoccod_Internalname), "", "") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavLoccod_Internalname;
					wbErr = true;
					AV33LocCod = 0;
				}
				else
				{
					AV33LocCod = (short)(NumberUtil.CToN( cgiGet( edtavLoccod_Internalname), "", ""));
				}
				if ( ( NumberUtil.CToN( cgiGet( edtavQtdexemp_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavQtdexemp_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavQtdexemp_Internalname;
					wbErr = true;
					AV43QtdExe = 0;
				}
				else
				{
					AV43QtdExe = (int)(NumberUtil.CToN( cgiGet( edtavQtdexemp_Internalname), "", ""));
				}
				// The volume count has the narrowest range, 0 to 99. A posted "150" is rejected
				// and AV50QtdVol is set to 0.
				if ( ( NumberUtil.CToN( cgiGet( edtavQtdvolumes_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavQtdvolumes_Internalname), "", "") > Convert.ToDecimal( 99 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavQtdvolumes_Internalname;
					wbErr = true;
					AV50QtdVol = 0;
				}
				else
				{
					AV50QtdVol = (short)(NumberUtil.CToN( cgiGet( edtavQtdvolumes_Internalname), "", ""));
				}
				if ( ( NumberUtil.CToN( cgiGet( edtavForcod_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavForcod_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavForcod_Internalname;
					wbErr = true;
					AV44ForCod = 0;
				}
				else
				{
					AV44ForCod = (int)(NumberUtil.CToN( cgiGet( edtavForcod_Internalname), "", ""));
				}
				AV45ForNom = cgiGet( edtavFornom_Internalname);
				if ( ( NumberUtil.CToN( cgiGet( edtavCaecod_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavCaecod_Internalname), "", "") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavCaecod_Internalname;
					wbErr = true;
					AV51CaeCod = 0;
				}
				else
				{
					AV51CaeCod = (short)(NumberUtil.CToN( cgiGet( edtavCaecod_Internalname), "", ""));
				}
				AV53DoeCod = StringUtil.Upper( cgiGet( edtavDoecodprop_Internalname));
				// Unlike the integer fields, which pass empty separator arguments, the unit value
				// is parsed with "," and "." and keeps its decimals up to 9999999.99. The decimal
				// value is stored without a cast.
				if ( ( NumberUtil.CToN( cgiGet( edtavValunit_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavValunit_Internalname), ",", ".") > Convert.ToDecimal( 9999999.99 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavValunit_Internalname;
					wbErr = true;
					AV42ValUni = 0;
				}
				else
				{
					AV42ValUni = NumberUtil.CToN( cgiGet( edtavValunit_Internalname), ",", ".");
				}
				AV52NomMoe = cgiGet( edtavNommoeda_Internalname);
				if ( ( NumberUtil.CToN( cgiGet( edtavCurcod_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavCurcod_Internalname), "", "") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavCurcod_Internalname;
					wbErr = true;
					AV60CurCod = 0;
				}
				else
				{
					AV60CurCod = (int)(NumberUtil.CToN( cgiGet( edtavCurcod_Internalname), "", ""));
				}
				if ( ( NumberUtil.CToN( cgiGet( edtavDcpnro_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavDcpnro_Internalname), "", "") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavDcpnro_Internalname;
					wbErr = true;
					AV61DcpNro = 0;
				}
				else
				{
					AV61DcpNro = (short)(NumberUtil.CToN( cgiGet( edtavDcpnro_Internalname), "", ""));
				}
			}
			else
			{
				// dynload_actions has an empty body, so a non-POST request reads no posted values
				// and leaves the AV variables as they are.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs E112V2, the same user event that EVT2V2 dispatches for the "ENTER" event name.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: E112V2 */
			E112V2 ();
			// returnInSub is checked after the event. Because this is the method's last statement,
			// returning here and falling through both end the method.
			if (returnInSub) return;
		}

	}
}
