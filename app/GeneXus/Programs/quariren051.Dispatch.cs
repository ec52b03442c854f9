/*
 * Decodes the event name posted to this web component and routes it to the matching handler.
 * EVT6P2 reads "_EventName", strips a one-character type marker and, for grid-row events, a
 * four-digit row suffix. For row events it then loads the posted header and row fields into the AV
 * variables before calling one of the E-numbered user events. Handlers run only on POST, when no
 * redirect or user return is pending, wbErr is false and context.wbHandled is still 0. State
 * passes through fields such as sEvt, sEvtType, wbErr, nGXsfl_23_idx and sGXsfl_23_idx rather than
 * through parameters.
 */
using GeneXus.Http;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public partial class quariren051 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Nothing is returned. Every step writes a field (sXEvt, sEvt, sEvtType, the AV variables,
		/// wbErr, GX_FocusControl), so the user events called at the end read the values prepared
		/// here.
		/// </summary>
		protected void EVT6P2( )
		{
			// sXEvt is used in this method only for the prefix test on the next line. The name
			// that is actually dispatched is read into sEvt further down.
			this.sXEvt = this.cgiGet( "_EventName");
			// With an empty sPrefix every event is accepted. Otherwise the posted name must
			// contain the prefix; StringSearch is 1-based, so a prefix "P1" found at the start of
			// "P1EVDIA01.CLICK.0001" returns 1 and passes, while 0 means no match. If
			// GetJustCreated() is true, nothing below runs.
			if ( ( (StringUtil.Len( sPrefix) == 0) || (StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0) ) && ( ! GetJustCreated( ) ) )
			{
				// Only POST requests are dispatched. Any other request method leaves every field
				// untouched here.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					// When a redirect is pending or nUserReturn is 1, the empty branch runs, so no
					// event is processed and wbHandled stays as it was.
					if ( context.WillRedirect( ) || context.nUserReturn == 1 )
					{
					}
					else
					{
						// In this method wbErr is set only by the month and year checks further
						// down. If it is already true on entry, no event is read or dispatched.
						if ( ! wbErr )
						{
							// wbHandled 0 means no event has been taken for this request yet. Once
							// it is set to 1 below, calling this method again does nothing, so at
							// most one event is processed per request.
							if ( context.wbHandled == 0 )
							{
								// Without a prefix, the event name, grid id and row id are read
								// fresh from the request. With a prefix, sEvt keeps whatever value
								// it already holds, and EvtGridId and EvtRowId are not read in
								// this method.
								if ( StringUtil.Len( sPrefix) == 0 )
								{
									this.sEvt = this.cgiGet( "_EventName");
									this.EvtGridId = this.cgiGet( "_EventGridId");
									this.EvtRowId = this.cgiGet( "_EventRowId");
								}
								// An empty event name dispatches nothing and also skips the final
								// wbHandled assignment, so wbHandled stays 0.
								if ( StringUtil.Len( sEvt) > 0 )
								{
									// The first character is the event type and is cut off the
									// name. For example, "EVDIA03.CLICK.0007" gives type "E" and
									// sEvt "VDIA03.CLICK.0007". Only type "E" is dispatched, but
									// other types still reach the wbHandled assignment at the end.
									sEvtType = StringUtil.Left( sEvt, 1);
									sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
									{
										// A trailing "." marks an event without a row suffix, such
										// as "ERFR.", which becomes "RFR". Any other ending is
										// treated as a grid-row event whose last four characters
										// are the row number.
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											// The RFR and LSCR branches here do not read any
											// posted field, so AV87TipFasciAtual, AV70MesAtual,
											// AV6AnoAtual, AV78Referenc and the day variables are
											// not refreshed from the request in this path.
											if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
											{
												// The negated test calls STRUP6P0 only when a prefix
												// is set and nDoneStart is still 0. Without a prefix
												// it is never called from here.
												if ( ! ( (StringUtil.Len( sPrefix) == 0) || ( nDoneStart != 0 ) ) )
												{
													STRUP6P0( ) ;
												}
												// This check comes after the optional STRUP6P0 call,
												// so a redirect or user return in effect at this
												// point also suppresses the refresh.
												if ( context.WillRedirect( ) || context.nUserReturn == 1 )
												{
												}
												else
												{
													// Marking the request handled before running the
													// actions means the wbHandled test above keeps a
													// second call in the same request from dispatching
													// again.
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														// A refresh runs only dynload_actions. No numbered
														// user event and no focus change follow.
														dynload_actions( ) ;
													}
												}
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												if ( ! ( (StringUtil.Len( sPrefix) == 0) || ( nDoneStart != 0 ) ) )
												{
													STRUP6P0( ) ;
												}
												if ( context.WillRedirect( ) || context.nUserReturn == 1 )
												{
												}
												else
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														dynload_actions( ) ;
														// Unlike RFR, LSCR also sets the focus to the
														// cmbavTipfasciatual control after the actions run.
														GX_FocusControl = cmbavTipfasciatual_Internalname;
														AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
													}
												}
												// This second dynload_actions call sits outside the
												// redirect and wbErr tests. It therefore runs even
												// when those tests block the guarded call, and on
												// the normal path dynload_actions runs twice for
												// LSCR.
												dynload_actions( ) ;
											}
										}
										else
										{
											// The last four characters are the zero-padded row
											// number. For example, "VDIA03.CLICK.0007" leaves
											// sEvtType "0007" and sEvt "VDIA03.CLICK.", and the
											// trailing dot is removed later.
											sEvtType = StringUtil.Right( sEvt, 4);
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
											// Names are compared only by their leading 4, 5, 6 or
											// 12 characters, so this test decides which events
											// load the row fields. The exact name is compared
											// again further down before any user event runs.
											if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA01.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA02.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA03.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA04.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA05.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA06.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA07.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA08.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA09.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA10.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA11.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA12.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA13.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA14.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA15.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA16.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA17.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA18.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA19.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA20.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA21.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA22.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA23.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA24.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA25.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA26.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA27.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA28.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA29.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA30.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA31.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA01.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA02.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA03.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA04.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA05.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA06.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA07.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA08.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA09.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA10.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA11.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA12.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA13.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA14.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA15.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA16.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA17.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA18.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA19.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA20.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA21.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA22.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA23.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA24.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA25.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA26.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA27.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA28.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA29.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA30.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 12), "VDIA31.CLICK") == 0 ) )
											{
												// Start-up, when needed, runs before the posted
												// values are read below. The handlers therefore see
												// the request values in the AV variables.
												if ( ! ( (StringUtil.Len( sPrefix) == 0) || ( nDoneStart != 0 ) ) )
												{
													STRUP6P0( ) ;
												}
												// Val turns the suffix into the row number, so
												// "0007" becomes 7. A suffix that is not numeric
												// gives whatever Val returns for it.
												nGXsfl_23_idx = (int)(NumberUtil.Val( sEvtType, "."));
												// The four-character form is rebuilt from the number
												// rather than copied from the suffix. LTrimStr(7, 4,
												// 0) gives "7", and PadL to 4 with "0" gives "0007".
												sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_23_idx), 4, 0), 4, "0");
												// This is called only after both nGXsfl_23_idx and
												// sGXsfl_23_idx hold this row's index.
												SubsflControlProps_232( ) ;
												cmbavTipfasciatual.Name = cmbavTipfasciatual_Internalname;
												// The combo's CurrentValue and AV87TipFasciAtual are
												// taken from the same posted field, so the control
												// and the variable agree.
												cmbavTipfasciatual.CurrentValue = cgiGet( cmbavTipfasciatual_Internalname);
												AV87TipFasciAtual = cgiGet( cmbavTipfasciatual_Internalname);
												// The month must parse to a value from 0 to 99. For
												// example, "150" fails: it adds the GXM_badnum
												// message on vMESATUAL, moves focus there, sets
												// wbErr and stores 0. Because every handler below
												// tests wbErr, no user event runs.
												if ( ( context.localUtil.CToN( cgiGet( edtavMesatual_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavMesatual_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
												{
													GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMESATUAL");
													GX_FocusControl = edtavMesatual_Internalname;
													AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
													wbErr = true;
													AV70MesAtual = 0;
												}
												else
												{
													// The (short) cast drops any fraction, so 12.9 is
													// stored as 12. The range test above keeps the value
													// far inside the short range.
													AV70MesAtual = (short)(context.localUtil.CToN( cgiGet( edtavMesatual_Internalname), ",", "."));
												}
												// The year uses the same pattern with the range 0 to
												// 9999, so 10000 is rejected on vANOATUAL and stored
												// as 0. Both checks always run, so a bad month and a
												// bad year add two messages, and the focus ends on
												// the year field.
												if ( ( context.localUtil.CToN( cgiGet( edtavAnoatual_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavAnoatual_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
												{
													GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vANOATUAL");
													GX_FocusControl = edtavAnoatual_Internalname;
													AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
													wbErr = true;
													AV6AnoAtual = 0;
												}
												else
												{
													// 9999 is below the short maximum of 32767, so this
													// cast cannot overflow once the range test has
													// passed.
													AV6AnoAtual = (short)(context.localUtil.CToN( cgiGet( edtavAnoatual_Internalname), ",", "."));
												}
												// The reference text and the 31 day fields are
												// copied as plain strings, with no range or format
												// check.
												AV78Referenc = cgiGet( edtavReferenc_Internalname);
												// Each day variable reads its own posted control.
												// The variable numbers run from AV23dia01 to
												// AV53dia31, so each is the day number plus 22.
												AV23dia01 = cgiGet( edtavDia01_Internalname);
												AV24dia02 = cgiGet( edtavDia02_Internalname);
												AV25dia03 = cgiGet( edtavDia03_Internalname);
												AV26dia04 = cgiGet( edtavDia04_Internalname);
												AV27dia05 = cgiGet( edtavDia05_Internalname);
												AV28dia06 = cgiGet( edtavDia06_Internalname);
												AV29dia07 = cgiGet( edtavDia07_Internalname);
												AV30dia08 = cgiGet( edtavDia08_Internalname);
												AV31dia09 = cgiGet( edtavDia09_Internalname);
												AV32dia10 = cgiGet( edtavDia10_Internalname);
												AV33dia11 = cgiGet( edtavDia11_Internalname);
												AV34dia12 = cgiGet( edtavDia12_Internalname);
												AV35dia13 = cgiGet( edtavDia13_Internalname);
												AV36dia14 = cgiGet( edtavDia14_Internalname);
												AV37dia15 = cgiGet( edtavDia15_Internalname);
												AV38dia16 = cgiGet( edtavDia16_Internalname);
												AV39dia17 = cgiGet( edtavDia17_Internalname);
												AV40dia18 = cgiGet( edtavDia18_Internalname);
												AV41dia19 = cgiGet( edtavDia19_Internalname);
												AV42dia20 = cgiGet( edtavDia20_Internalname);
												AV43dia21 = cgiGet( edtavDia21_Internalname);
												AV44dia22 = cgiGet( edtavDia22_Internalname);
												AV45dia23 = cgiGet( edtavDia23_Internalname);
												AV46dia24 = cgiGet( edtavDia24_Internalname);
												AV47dia25 = cgiGet( edtavDia25_Internalname);
												AV48dia26 = cgiGet( edtavDia26_Internalname);
												AV49dia27 = cgiGet( edtavDia27_Internalname);
												AV50dia28 = cgiGet( edtavDia28_Internalname);
												AV51dia29 = cgiGet( edtavDia29_Internalname);
												AV52dia30 = cgiGet( edtavDia30_Internalname);
												AV53dia31 = cgiGet( edtavDia31_Internalname);
												// The row security check runs after all fields are
												// loaded. If it leaves GxWebError non-zero, the
												// method returns at once, before any handler runs
												// and without the final wbHandled assignment.
												CheckSecurityRow6P23( sGXsfl_23_idx) ;
												if ( GxWebError != 0 )
												{
													return  ;
												}
												// The trailing dot left over from the row suffix is
												// required here. "VDIA03.CLICK." becomes
												// "VDIA03.CLICK" and is then compared exactly; a
												// name without that dot reaches no branch.
												sEvtType = StringUtil.Right( sEvt, 1);
												if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
												{
													sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
													if ( StringUtil.StrCmp(sEvt, "START") == 0 )
													{
														// Unlike the RFR branch, no STRUP6P0 call precedes
														// this redirect test, because start-up for row
														// events already happened before the fields were
														// read.
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															// wbHandled is set to 1 even when wbErr is true, so
															// a START with a bad month or year is consumed
															// without its user event running.
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																// dynload_actions runs first and the focus is reset
																// to the combo before the user event. Any
																// GX_FocusControl assignment the event makes
																// afterwards replaces this default.
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E116P2 */
																E116P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															// LOAD follows the same gate as START. Its user
															// event sees the header and row values read for row
															// nGXsfl_23_idx.
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E126P2 */
																E126P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA01.CLICK") == 0 )
													{
														// Each VDIAnn.CLICK branch calls the user event
														// numbered nn plus 12. VDIA01 gives 13, so it calls
														// E136P2.
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																// When E136P2 runs, AV23dia01 already holds the
																// value posted for the row named by the suffix, for
																// example row 7 for suffix "0007".
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E136P2 */
																E136P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA02.CLICK") == 0 )
													{
														// For VDIA02, 2 plus 12 gives 14, hence E146P2. Only
														// an exact name match reaches this branch, because
														// the prefix test above accepted names by their
														// first 12 characters.
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E146P2 */
																E146P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA03.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															// A failed month or year check still lets this
															// branch mark the request handled, but E156P2 is
															// skipped because wbErr is true.
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E156P2 */
																E156P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA04.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																// The day number in the event name and the row
																// number in its suffix are independent.
																// "VDIA04.CLICK.0012" calls E166P2 with
																// nGXsfl_23_idx set to 12.
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E166P2 */
																E166P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA05.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															// This branch is reached only if the redirect state
															// did not change after the first test at the top of
															// the method.
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E176P2 */
																E176P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA06.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																// For VDIA06, 6 plus 12 gives 18, so E186P2 runs
																// after dynload_actions.
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E186P2 */
																E186P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA07.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E196P2 */
																E196P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA08.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																// For VDIA08, 8 plus 12 gives 20, so this branch
																// ends in E206P2.
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E206P2 */
																E206P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA09.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E216P2 */
																E216P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA10.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															// For VDIA10, 10 plus 12 gives 22, so E226P2 is the
															// handler here.
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E226P2 */
																E226P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA11.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E236P2 */
																E236P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA12.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																// For VDIA12, 12 plus 12 gives 24, so this branch
																// ends in E246P2.
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E246P2 */
																E246P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA13.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E256P2 */
																E256P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA14.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																// For VDIA14, 14 plus 12 gives 26, so E266P2 runs.
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E266P2 */
																E266P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA15.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E276P2 */
																E276P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA16.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																// For VDIA16, 16 plus 12 gives 28, so E286P2 runs.
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E286P2 */
																E286P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA17.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E296P2 */
																E296P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA18.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																// For VDIA18, 18 plus 12 gives 30, so E306P2 runs.
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E306P2 */
																E306P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA19.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E316P2 */
																E316P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA20.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																// For VDIA20, 20 plus 12 gives 32, so E326P2 runs,
																// with AV42dia20 holding the posted value.
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E326P2 */
																E326P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA21.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E336P2 */
																E336P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA22.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																// For VDIA22, 22 plus 12 gives 34, so E346P2 runs.
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E346P2 */
																E346P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA23.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E356P2 */
																E356P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA24.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																// For VDIA24, 24 plus 12 gives 36, so E366P2 runs.
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E366P2 */
																E366P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA25.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E376P2 */
																E376P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA26.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																// For VDIA26, 26 plus 12 gives 38, so E386P2 runs.
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E386P2 */
																E386P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA27.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E396P2 */
																E396P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA28.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																// For VDIA28, 28 plus 12 gives 40, so E406P2 runs.
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E406P2 */
																E406P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA29.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E416P2 */
																E416P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA30.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																// For VDIA30, 30 plus 12 gives 42, so E426P2 runs.
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E426P2 */
																E426P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "VDIA31.CLICK") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																// VDIA31 is the last day: 31 plus 12 gives 43, so
																// E436P2 runs, with AV53dia31 loaded from this row.
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
																/* Execute user event: E436P2 */
																E436P2 ();
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
													{
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																// ENTER calls no numbered user event. It only sets
																// Rfr0gs to false before the actions run.
																Rfr0gs = false;
																dynload_actions( ) ;
															}
														}
													}
													else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
													{
														if ( ! ( (StringUtil.Len( sPrefix) == 0) || ( nDoneStart != 0 ) ) )
														{
															STRUP6P0( ) ;
														}
														if ( context.WillRedirect( ) || context.nUserReturn == 1 )
														{
														}
														else
														{
															context.wbHandled = 1;
															if ( ! wbErr )
															{
																dynload_actions( ) ;
																GX_FocusControl = cmbavTipfasciatual_Internalname;
																AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
															}
														}
													}
												}
											}
										}
									}
									// Any non-empty event name that reaches this point leaves
									// wbHandled at 1, whether or not a branch matched or wbErr
									// blocked it. Only the GxWebError return above skips this
									// assignment.
									context.wbHandled = 1;
								}
							}
						}
					}
				}
			}
		}

	}
}
