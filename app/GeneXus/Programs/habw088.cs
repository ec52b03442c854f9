/*
 * Serves a form page that reruns a per-row process over either a range of document numbers or a
 * range of authority numbers. webExecute creates the controls, reads the request parameters and
 * hands this page to a master page object. The overridden hooks then cover each stage:
 * ExecuteStartEvent runs PA032 and START032, DispatchEvents runs EVT032, and RenderHtmlContent
 * runs WE032. START032 runs E15032, which checks the user's right and seeds default ranges, and
 * then reads the posted values into the AV fields. EVT032 routes the posted event name to E12032
 * (Confirm) or E13032 (Back). WE032 either redirects or draws the form through the chained
 * wb_table methods. E12032 validates the input and walks cursors defined in habw088__default,
 * calling other programs once per row.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// Page class. AV-prefixed fields hold form values, A-prefixed fields hold copies of the
	/// current cursor row, and n-prefixed booleans record whether the matching column came back
	/// NULL. The *_Internalname strings are the HTML names under which controls are written and
	/// read back.
	/// </summary>
	public class habw088 : GXDataArea
	{
		/// <summary>
		/// Standalone constructor: it builds its own context, loads the data stores and sets
		/// IsMain, so cleanup closes the connections at the end.
		/// </summary>
		public habw088( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
		}

		/// <summary>
		/// Constructor for a caller that already owns a context; IsMain is false, so cleanup leaves
		/// that context's connections open.
		/// </summary>
		public habw088( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			// Runs the page as non-static through webExecute.
			executePrivate();
		}

		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			// PA032 later sets names and captions on these two checkboxes, so they must exist
			// before PA032 runs; webExecute and setparameters both create them first.
			chkavIndintervalodoc = new GXCheckbox();
			chkavIndintervaloaut = new GXCheckbox();
		}

		/// <summary>
		/// Clears the ajax mode. Unless getresponse has already set nGotPars to 1, it takes the
		/// first request parameter into gxfirstwebparm.
		/// </summary>
		protected void INITWEB( )
		{
			initpars( ) ;
			gxajaxcallmode = 0 ;
			if ( nGotPars == 0 )
			{
				gxfirstwebparm = GetNextPar( );
			}
		}

		/// <summary>
		/// Order matters: controls and fields are set up before INITWEB reads parameters. The
		/// master page is created only when the ajax mode is 0 and no web error was recorded, and
		/// cleanup runs on both paths.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				// The master page is loaded by class name with a new context that shares this
				// context's handle, data stores and HTTP context; setDataArea then gives it this
				// page.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs","zenretia001", new Object[]{ new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this);
				MasterPageObj.webExecute();
			}
			cleanup();
		}

		/// <summary>
		/// START032 runs only if PA032 left no web error. The returned value is gxajaxcallmode,
		/// which this class sets only to 0.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA032( ) ;
			if ( GxWebError == 0 )
			{
				START032( ) ;
			}
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Writes the head's meta tags from Form.Meta (filled in START032) and Form.Metaequiv.
		/// These lists are 1-based, so idxLst runs from 1 up to ItemCount inclusive.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			wbTemp = context.ResponseContentType( "text/html") ;
			wbTemp = context.SetHeader( "pragma", "no-cache") ;
			WriteHtmlTextNl( "<html>") ;
			WriteHtmlTextNl( "<head>") ;
			idxLst = 1;
			while ( idxLst <= Form.Meta.ItemCount )
			{
				WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\"") ;
				WriteHtmlText( " content=\"") ;
				SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
			// Asks Internet Explorer to render in IE7 emulation mode.
			WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			idxLst = 1;
			// The UTF-8 Content-Type meta is written only when no Metaequiv item is named
			// content-type. Example: an item named 'Content-Type ' trims and lowers to
			// 'content-type', so its text becomes the response content type and the default line
			// is skipped.
			addContentType = true;
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst))), "content-type") == 0 )
				{
					addContentType = false;
					wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText(idxLst)) ;
				}
				idxLst = (int)(idxLst+1);
			}
			if ( addContentType )
			{
				WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
			}
			// Second pass over Metaequiv writes every item as an http-equiv meta, including a
			// content-type item found by the first pass.
			idxLst = 1;
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\"") ;
				WriteHtmlText( " content=\"") ;
				SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Writes the title, an optional BASE href, the styles and the client script includes,
		/// closes the head, opens the body and starts the POST form that submits back to
		/// habw088.aspx.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			WriteHtmlText( "<title>") ;
			WriteHtmlText( Form.Caption) ;
			WriteHtmlTextNl( "</title>") ;
			// sDynURL is non-empty only after getresponse has stored the URL it received.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxtypes.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxballoon.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxfwddcl.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxfrmutl.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxcallrpc.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxautosuggest.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "setevent.js")+"\"></script>") ;
			WriteHtmlText( Form.Headerrawhtml) ;
			WriteHtmlTextNl( "</head>") ;
			// Body handlers tie page load and key events to functions from the scripts included
			// above.
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"" ;
			WriteHtmlText( "<body") ;
			// The background attribute is written only when Form.Background is not blank;
			// initialize_properties sets it to empty.
			if ( "".TrimEnd() != StringUtil.RTrim( Form.Background) )
			{
				WriteHtmlText( " background=\""+convertURL( Form.Background )+"\"") ;
			}
			WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor )+"\""+FormProcess+">") ;
			skipLines( 1) ;
			// If GXValidForm throws, the onsubmit handler returns true, so the form still submits.
			WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("habw088.aspx")+"\">") ;
			// These empty hidden fields travel with every POST. A button's onclick calls
			// GX_setevent with its event name, and EVT032 reads the three fields back.
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
		}

		/// <summary>
		/// The caller URL goes into a hidden field so the next POST can restore it in START032 and
		/// STRUP030. The closing scripts come after the form ends.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			WriteHtmlTextNl( "</body>") ;
			WriteHtmlTextNl( "</html>") ;
		}

		public override void RenderHtmlContent( )
		{
			if ( GxWebError == 0 )
			{
				// Draws or redirects only when no web error was recorded.
				WE032( ) ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT032( ) ;
		}

		public override bool HasEnterEvent( )
		{
			// True because the Confirm button posts the ENTER event, which EVT032 sends to E12032.
			return true ;
		}

		public override string GetPgmname( )
		{
			return "HAbw088" ;
		}

		public override string GetPgmdesc( )
		{
			return "Recriar metadados" ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// On the first call (wbLoad false), it writes any queued messages and runs the table chain
		/// with output enabled. On later calls the chain runs with false, writing nothing but still
		/// ending with wbLoad set to true.
		/// </summary>
		protected void WB030( )
		{
			if ( ! wbLoad )
			{
				// gx_msg_list2 clears the message list after printing, so a message from STRUP030
				// or E12032 shows once.
				gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false) ;
				WriteHtmlText( "<PRE>&nbsp;</PRE><PRE>") ;
				// Each wb_tableN method writes its table and then calls its matching ...e method.
				// The ...e methods chain on to the next table, so the output order is table 1,
				// table 2 with table 4 nested inside it, and then table 3.
				wb_table1_3_032( true) ;
			}
			else
			{
				wb_table1_3_032( false) ;
			}
		}

		/// <summary>
		/// Continuation after table 1: closes its PRE block and opens a new one before table 2.
		/// </summary>
		protected void wb_table1_3_032e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</PRE><PRE>") ;
				wb_table2_10_032( true) ;
			}
			else
			{
				wb_table2_10_032( false) ;
			}
		}

		protected void wb_table2_10_032e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</PRE><PRE>") ;
				wb_table3_24_032( true) ;
			}
			else
			{
				wb_table3_24_032( false) ;
			}
		}

		/// <summary>
		/// End of the chain: closes the last PRE block and sets wbLoad.
		/// </summary>
		protected void wb_table3_24_032e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</PRE>") ;
			}
			wbLoad = true ;
		}

		/// <summary>
		/// Resets the per-request flags and adds the head meta items. It clears any pending
		/// redirect and the user-return flag, records where the request came from, and then reads
		/// the input through STRUP030.
		/// </summary>
		protected void START032( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			wbTemp = 0;
			Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
			Form.Meta.addItem("Version", "9_0_6-875", 0) ;
			Form.Meta.addItem("Description", "Recriar metadados", 0) ;
			context.wjLoc = "" ;
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// On POST the caller URL comes from the hidden field written by RenderHtmlCloseForm;
			// on other requests it comes from the Referer header. STRUP030 replaces it again on
			// POST with the decoded field value.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				context.sCallerURL = cgiGet( "sCallerURL");
			}
			else
			{
				context.sCallerURL = context.GetReferer();
			}
			wbErr = false;
			STRUP030( ) ;
		}

		/// <summary>
		/// Start followed by event dispatch; getresponse uses this pair.
		/// </summary>
		protected void WS032( )
		{
			START032( ) ;
			EVT032( ) ;
		}

		/// <summary>
		/// Dispatches a posted event, but only on POST, only when no redirect is pending, no user
		/// return was flagged and STRUP030 found no bad number. A posted name has a type letter, a
		/// name and a trailing dot. Example: 'EENTER.' gives type 'E' and rest 'ENTER.'; the last
		/// character is '.', so the name is 'ENTER'. Names are compared after right-trimming.
		/// </summary>
		protected void EVT032( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) && ( ! wbErr ) )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// Splits off the first character as the event type and keeps the rest in
						// sEvt.
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(StringUtil.RTrim( sEvtType), "E") == 0 )
						{
							// sEvtType is reused here to hold the last character, which must be a
							// dot.
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(StringUtil.RTrim( sEvtType), ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								// RFR only marks the request handled and calls dynload_actions,
								// which is empty, so the page is simply drawn again by WE032.
								if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "RFR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'ZOOM'") == 0 )
								{
									// 'ZOOM' runs E11032, which has an empty body here.
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E11032 */
									E11032 ();
								}
								else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "ENTER") == 0 )
								{
									context.wbHandled = 1;
									if ( ! wbErr )
									{
										// Rfr0gs is cleared just before it is tested, so E12032
										// runs whenever wbErr is false.
										Rfr0gs = false;
										if ( ! Rfr0gs )
										{
											/* Execute user event: E12032 */
											E12032 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'VOLTAR'") == 0 )
								{
									// 'VOLTAR' comes from the Back button; E13032 sets wjLoc, and
									// WE032 then performs the redirect.
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E13032 */
									E13032 ();
								}
							}
						}
						// Any non-empty event name marks the request handled, including a name
						// that matched none of the branches above.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Chooses the response. If a user return was flagged, the window closes (no caller URL) or
		/// the browser goes back to the caller. Otherwise, a pending wjLoc is followed and then
		/// cleared. If there is none, Refresh draws the form, and the same two checks repeat in
		/// case the load step set one of them.
		/// </summary>
		protected void WE032( )
		{
			if ( context.nUserReturn == 1 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
				{
					// With no caller URL, a small page that runs self.close() is written instead
					// of a redirect.
					WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>");
				}
				else
				{
					// Returns to the page recorded in START032 or STRUP030.
					context.Redirect( context.sCallerURL );
				}
			}
			else
			{
				if ( ! ( (  StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) ) )
				{
					// wjLoc is set by E15032 when the right check fails and by E13032 for the Back
					// button.
					context.Redirect( context.wjLoc );
					context.wjLoc = "";
				}
				else
				{
					Rfr0gs = true;
					Refresh( ) ;
					if ( context.nUserReturn == 1 )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
						{
							WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>");
						}
						else
						{
							context.Redirect( context.sCallerURL );
						}
					}
					else
					{
						if ( ! ( (  StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) ) )
						{
							context.Redirect( context.wjLoc );
							context.wjLoc = "";
						}
					}
				}
			}
		}

		/// <summary>
		/// The body runs once per instance because of nDonePA. It names both checkboxes, sets their
		/// captions and CheckedValue, and puts initial focus on the document-range checkbox.
		/// </summary>
		protected void PA032( )
		{
			if ( nDonePA == 0 )
			{
				lblTextblock9_Name = "Textblock9" ;
				lblTextblock2_Name = "Textblock2" ;
				chkavIndintervalodoc.Name = "_INDINTERVALODOC";
				chkavIndintervalodoc.Height = 1;
				chkavIndintervalodoc.WebTags = "";
				chkavIndintervalodoc.Caption = "Intervalo documento";
				chkavIndintervalodoc.CheckedValue = "N";
				lblTextblock4_Name = "Textblock4" ;
				chkavIndintervaloaut.Name = "_INDINTERVALOAUT";
				chkavIndintervaloaut.Height = 1;
				chkavIndintervaloaut.WebTags = "";
				chkavIndintervaloaut.Caption = "Intervalo autoridades";
				chkavIndintervaloaut.CheckedValue = "N";
				lblTextblock3_Name = "Textblock3" ;
				lblTextblock5_Name = "Textblock5" ;
				lblTextblock6_Name = "Textblock6" ;
				lblTextblock7_Name = "Textblock7" ;
				lblTextblock8_Name = "Textblock8" ;
				// include_jscripts turns GX_FocusControl into a GXSetUserFocus call; STRUP030 may
				// later move it to a box with a bad number.
				GX_FocusControl = chkavIndintervalodoc_Internalname;
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void Refresh( )
		{
			RF032( ) ;
		}

		/// <summary>
		/// Loads and draws only when no redirect is pending and no user return was flagged. E14032
		/// is an empty load hook, and WB030 writes the controls.
		/// </summary>
		protected void RF032( )
		{
			if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 ) || ( context.nUserReturn == 1 ) ) )
			{
				/* Execute user event: E14032 */
				E14032 ();
				WB030( ) ;
			}
		}

		/// <summary>
		/// Runs E15032 between setting wbGlbDoneStart to 0 and to 1, then reads the posted values.
		/// Because E15032 runs first, its default ranges only matter on GET; on POST the posted
		/// values overwrite them.
		/// </summary>
		protected void STRUP030( )
		{
			/* Before Start, stand alone formulas. */
			context.Gx_err = 0 ;
			context.wbGlbDoneStart = 0 ;
			/* Execute user event: E15032 */
			E15032 ();
			context.wbGlbDoneStart = 1 ;
			nDoneStart = 1;
			// Each range box must parse to 0..999999. Otherwise a 'badnum' message is queued,
			// focus moves to that box, wbErr is set (which makes EVT032 skip the event) and the
			// value becomes 0. Example: '1500' is stored as 1500; '1000000' fails and becomes 0.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Restores the caller URL from the hidden field, decoded with ValueDecode.
				context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL")) ;
				/* Read saved values. */
				AV29IndInt = ( ( NumberUtil.CToN( cgiGet( chkavIndintervalodoc_Internalname), ",", ".") == Convert.ToDecimal( 1 )) ? "S" : "N");
				if ( ( ( NumberUtil.CToN( cgiGet( edtavDocnroini_Internalname), "", "") < Convert.ToDecimal( 0 )) ) || ( ( NumberUtil.CToN( cgiGet( edtavDocnroini_Internalname), "", "") > Convert.ToDecimal( 999999 )) ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavDocnroini_Internalname; wbErr = true; AV16DocNro = 0;
				}
				else
				{
					// The (int) cast truncates any fraction toward zero, so 12.7 would become 12.
					AV16DocNro = (int)(NumberUtil.CToN( cgiGet( edtavDocnroini_Internalname), "", ""));
				}
				if ( ( ( NumberUtil.CToN( cgiGet( edtavDocnrofim_Internalname), "", "") < Convert.ToDecimal( 0 )) ) || ( ( NumberUtil.CToN( cgiGet( edtavDocnrofim_Internalname), "", "") > Convert.ToDecimal( 999999 )) ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavDocnrofim_Internalname; wbErr = true; AV17DocNro = 0;
				}
				else
				{
					AV17DocNro = (int)(NumberUtil.CToN( cgiGet( edtavDocnrofim_Internalname), "", ""));
				}
				// Same 1 to 'S' mapping for the authority-range checkbox.
				AV36IndInt = ( ( NumberUtil.CToN( cgiGet( chkavIndintervaloaut_Internalname), ",", ".") == Convert.ToDecimal( 1 )) ? "S" : "N");
				if ( ( ( NumberUtil.CToN( cgiGet( edtavAtdnroini_Internalname), "", "") < Convert.ToDecimal( 0 )) ) || ( ( NumberUtil.CToN( cgiGet( edtavAtdnroini_Internalname), "", "") > Convert.ToDecimal( 999999 )) ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavAtdnroini_Internalname; wbErr = true; AV37AtdNro = 0;
				}
				else
				{
					AV37AtdNro = (int)(NumberUtil.CToN( cgiGet( edtavAtdnroini_Internalname), "", ""));
				}
				if ( ( ( NumberUtil.CToN( cgiGet( edtavAtdnrofim_Internalname), "", "") < Convert.ToDecimal( 0 )) ) || ( ( NumberUtil.CToN( cgiGet( edtavAtdnrofim_Internalname), "", "") > Convert.ToDecimal( 999999 )) ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavAtdnrofim_Internalname; wbErr = true; AV38AtdNro = 0;
				}
				else
				{
					AV38AtdNro = (int)(NumberUtil.CToN( cgiGet( edtavAtdnrofim_Internalname), "", ""));
				}
			}
			else
			{
				// On GET nothing is read, so the defaults from E15032 stay in place.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Second entry to the Enter routine, besides the ENTER branch in EVT032.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: E12032 */
			E12032 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Validates the input, then runs the batch. The three checks run in order and stop at the
		/// first failure, because each is guarded by AV7TemErro still being 'N'. Only that
		/// failure's message is shown. When all checks pass, exactly one of two cursor loops runs,
		/// followed by a success message with the start and end times.
		/// </summary>
		protected void E12032( )
		{
			/* Enter Routine */
			AV7TemErro = "N";
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV7TemErro), "N") == 0 )
			{
				// The document range needs a non-zero end no lower than its start. Example: start
				// 10, end 5 fails. Both ranges are checked even though only one is used, so
				// authority start 5, end 0 fails even when only documents are ticked.
				if ( ! ( ( AV16DocNro <= AV17DocNro ) && ( 0 != AV17DocNro ) ) )
				{
					AV7TemErro = "S";
					Gx_msg = "Documento final incorreto.";
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV7TemErro), "N") == 0 )
			{
				if ( ! ( ( AV37AtdNro <= AV38AtdNro ) && ( 0 != AV38AtdNro ) ) )
				{
					AV7TemErro = "S";
					Gx_msg = "Autoridade final incorreta.";
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV7TemErro), "N") == 0 )
			{
				// Counts the ticked checkboxes. AV34Opcao keeps the last ticked option, which
				// names the run when exactly one is ticked.
				AV33QtdSel = 0;
				AV34Opcao = "";
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV29IndInt), "S") == 0 )
				{
					AV33QtdSel = (short)(AV33QtdSel+1);
					AV34Opcao = "DOC-INTERVALO";
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV36IndInt), "S") == 0 )
				{
					AV33QtdSel = (short)(AV33QtdSel+1);
					AV34Opcao = "AUT-INTERVALO";
				}
				// Zero ticks or two ticks (QtdSel 0 or 2) both give the one-and-only-one selection
				// message.
				if ( ! ( AV33QtdSel == 1 ) )
				{
					AV7TemErro = "S";
					Gx_msg = "Escolha um e somente um tipo de seleção";
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV7TemErro), "N") == 0 )
			{
				// The start time is kept for the final message.
				AV32HoraIn = DateTimeUtil.Time( );
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV34Opcao), "DOC-INTERVALO") == 0 )
				{
					/* Using cursor H00032 */
					pr_default.execute(0, new Object[] {AV16DocNro, AV17DocNro});
					// Reads rows until the provider reports status 101 for this cursor.
					while ( (pr_default.getStatus(0) != 101) )
					{
						// Copies the current row from the one-element buffers that getResults
						// fills.
						A20TidCod = H00032_A20TidCod[0];
						n20TidCod = H00032_n20TidCod[0];
						A68DocNro = H00032_A68DocNro[0];
						A78DocDesL = H00032_A78DocDesL[0];
						n78DocDesL = H00032_n78DocDesL[0];
						A12TidIndM = H00032_A12TidIndM[0];
						n12TidIndM = H00032_n12TidIndM[0];
						A12TidIndM = H00032_A12TidIndM[0];
						n12TidIndM = H00032_n12TidIndM[0];
						// These variables are reset for every document.
						AV27MtdNro = 0;
						AV39MtdNro = 0;
						AV42DisTip = "";
						AV43CodEnt = "";
						AV44DicNro = "";
						// The action string is set again before each call.
						GXt_char8 = "ALTERAR";
						// The first call for each document passes the document number, 0 for the
						// next three numeric arguments, the action text and the three empty
						// strings set above.
						new pmap070(context ).execute( A68DocNro, AV27MtdNro, AV39MtdNro, AV39MtdNro, GXt_char8, AV42DisTip, AV43CodEnt, AV44DicNro) ;
						// Only documents whose TIPDOC_INDM column is 'S' get further calls, one
						// per row of HADOCUMENTO_DIRETIVA for that document.
						if ( StringUtil.StrCmp(StringUtil.RTrim( A12TidIndM), "S") == 0 )
						{
							// These are passed as the third and fourth arguments of every inner
							// call.
							AV40MtdNro = 0;
							AV41MtdNro = 9999;
							/* Using cursor H00033 */
							pr_default.execute(1, new Object[] {A68DocNro});
							while ( (pr_default.getStatus(1) != 101) )
							{
								A358DitTip = H00033_A358DitTip[0];
								n358DitTip = H00033_n358DitTip[0];
								A111DvoNro = H00033_A111DvoNro[0];
								GXt_char8 = "ALTERAR";
								// Each inner call passes the document number and that row's
								// DIR_NRO.
								new pmap070(context ).execute( A68DocNro, A111DvoNro, AV40MtdNro, AV41MtdNro, GXt_char8, AV42DisTip, AV43CodEnt, AV44DicNro) ;
								pr_default.readNext(1);
							}
							pr_default.close(1);
						}
						pr_default.readNext(0);
					}
					pr_default.close(0);
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( AV34Opcao), "AUT-INTERVALO") == 0 )
				{
					/* Using cursor H00034 */
					pr_default.execute(2, new Object[] {AV37AtdNro, AV38AtdNro});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A734AtdNro = H00034_A734AtdNro[0];
						A730AtdCod = H00034_A730AtdCod[0];
						n730AtdCod = H00034_n730AtdCod[0];
						// The action text is passed by ref, so it is set again for each row in
						// case pmap050 changed it.
						GXt_char8 = "MUDAR";
						new pmap050(context ).execute( ref  A734AtdNro, ref  GXt_char8) ;
						// A734AtdNro is passed by ref to both calls, so pmap051 receives the
						// number as pmap050 left it.
						new pmap051(context ).execute( ref  A734AtdNro) ;
						pr_default.readNext(2);
					}
					pr_default.close(2);
				}
				// Both times come from DateTimeUtil.Time. The message is added after whichever
				// loop ran, even one that returned no rows.
				Gx_msg = "Processamento executado com sucesso. Iniciado as "+AV32HoraIn+" e finalizado as "+DateTimeUtil.Time( );
				GX_msglist.addItem(Gx_msg);
			}
			else
			{
				// On a validation failure only the first error message is queued, and no cursor is
				// opened.
				GX_msglist.addItem(Gx_msg);
			}
		}

		protected void E11032( )
		{
		}

		/// <summary>
		/// Second entry to the start routine.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E15032 */
			E15032 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Fetches the user code through pmip046 and checks the right 'DIR0001' through pgsp029,
		/// both by ref. If the returned flag is not 'S', wjLoc is set to quariren049.aspx carrying
		/// the URL-encoded message; EVT032 then skips events and WE032 redirects there. Afterwards
		/// it sets the Confirm prompt and the defaults: documents ticked and both ranges set to
		/// 1..999999.
		/// </summary>
		protected void E15032( )
		{
			/* Start Routine */
			new pmip046(context ).execute( ref  AV22UsuCod) ;
			// The right code is passed by ref, so it is placed in a scratch variable first.
			GXt_char8 = "DIR0001";
			new pgsp029(context ).execute( ref  AV22UsuCod, ref  GXt_char8, ref  AV23IndLib) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23IndLib), "S") != 0 )
			{
				Gx_msg = "Você não possui direitos para configurar sistema";
				context.wjLoc = formatLink("quariren049.aspx")+"?"+UrlEncode(StringUtil.RTrim(Gx_msg));
			}
			// gx_on_js_event wraps this text around the Confirm button's event code, so cancelling
			// the dialog returns false and nothing is posted.
			bttConfirmar_Jsonclick = "confirm( 'Confirma o processamento ?')";
			AV29IndInt = "S";
			AV36IndInt = "N";
			AV16DocNro = 1;
			AV17DocNro = 999999;
			AV37AtdNro = 1;
			AV38AtdNro = 999999;
			AV18TipInd = "X";
			AV19IndPlr = "MANTER";
		}

		protected void E16032( )
		{
			// Sets a redirect to talvinor001.aspx with an empty URL-encoded parameter.
			context.wjLoc = formatLink("talvinor001.aspx")+"?"+UrlEncode(StringUtil.RTrim(""));
		}

		/// <summary>
		/// Back button handler: WE032 redirects to talvinor001.aspx with 'mans' as the URL-encoded
		/// parameter.
		/// </summary>
		protected void E13032( )
		{
			/* Voltar_Click Routine */
			context.wjLoc = formatLink("talvinor001.aspx")+"?"+UrlEncode(StringUtil.RTrim("mans"));
		}

		protected void nextLoad( )
		{
		}

		protected void E14032( )
		{
			/* Load Routine */
		}

		/// <summary>
		/// Table 3 holds four rows of help text with the bullet class. Each is a label with no link
		/// and no click code, so gx_label_ctrl writes no anchor.
		/// </summary>
		protected void wb_table3_24_032( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				// The id attribute is written only when initialize_properties has given the table
				// an internal name.
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl24_Internalname), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl24_Internalname+"\"") ;
				}
				// sStyleString is emptied just before its test, so no style attribute is written
				// here.
				sStyleString = "";
				// The class test is on a literal, so class TableGrid is written every time.
				if ( StringUtil.StrCmp(StringUtil.RTrim( "TableGrid"), "") != 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( "TableGrid") ;
					WriteHtmlText( "\"") ;
				}
				// LTrim removes any leading blanks from the formatted numbers 1 and 2 before they
				// go into the attributes.
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlText( "<TBODY><TR><TD>") ;
				/* Text block */
				ClassString = "bullet";
				StyleString = "";
				gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "# Esta função recriará o metadados para os documentos e autoridades que atenderem aos seus critérios de seleção.", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_HAbw088.htm'");
				WriteHtmlText( " </TD></TR><TR><TD>") ;
				/* Text block */
				ClassString = "bullet";
				StyleString = "";
				gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "# A duração do processamento será proporcional a quantidade de registros selecionados.", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_HAbw088.htm'");
				WriteHtmlText( "</TD></TR><TR><TD>") ;
				/* Text block */
				ClassString = "bullet";
				StyleString = "";
				gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "# Ao recriar o metadados de uma autoridade, seus dados de recuperação também serão reconstruidos", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_HAbw088.htm'");
				WriteHtmlText( "</TD></TR><TR><TD>") ;
				/* Text block */
				ClassString = "bullet";
				StyleString = "";
				gx_label_ctrl( lblTextblock8_Internalname, 1, 1, 0, "# Recomenda-se que não se atualizem documentos durante este processamento.", "", "", 0, lblTextblock8_Jsonclick, "", StyleString, ClassString, "'HLP_HAbw088.htm'");
				WriteHtmlText( "</TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table3_24_032e( true) ;
			}
			else
			{
				wb_table3_24_032e( false) ;
			}
		}

		/// <summary>
		/// Table 2 has a 'Seleção' label cell followed by a cell holding table 4. That row and this
		/// table are closed in wb_table4_12_032e once table 4 is done.
		/// </summary>
		protected void wb_table2_10_032( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl10_Internalname), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl10_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( StringUtil.StrCmp(StringUtil.RTrim( "TableGrid"), "") != 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( "TableGrid") ;
					WriteHtmlText( "\"") ;
				}
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlText( "<TBODY><TR><TD>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Seleção", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_HAbw088.htm'");
				WriteHtmlText( " </TD><TD>") ;
				wb_table4_12_032( true) ;
			}
			else
			{
				wb_table4_12_032( false) ;
			}
		}

		/// <summary>
		/// Closes table 2's open cell, row and table, then continues to table 3 through
		/// wb_table2_10_032e.
		/// </summary>
		protected void wb_table4_12_032e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table2_10_032e( true) ;
			}
			else
			{
				wb_table2_10_032e( false) ;
			}
		}

		/// <summary>
		/// Table 4 has two rows of checkbox, start box, 'a' label and end box: documents first,
		/// then authorities.
		/// </summary>
		protected void wb_table4_12_032( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl12_Internalname), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl12_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( StringUtil.StrCmp(StringUtil.RTrim( "TableGrid"), "") != 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( "TableGrid") ;
					WriteHtmlText( "\"") ;
				}
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlText( "<TBODY><TR><TD>") ;
				/* Check box */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 13,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The box is drawn checked when AV29IndInt equals 'S' and posts value=1, which
				// STRUP030 maps back to 'S'.
				gx_checkbox_ctrl( chkavIndintervalodoc_Internalname, AV29IndInt, 1, 1, "S", "Intervalo documento", StyleString, ClassString, TempTags + " onclick=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(13);\"");
				WriteHtmlText( "</TD><TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 14,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// Shows the number as a left-trimmed six-digit string with no decimals; size and
				// maxlength 6 match the 999999 limit in STRUP030. Because nEnabled is 1, an input
				// is written and the read-only branch that would use the ZZZZZ9-formatted value is
				// skipped. Example: 1 shows as '1'.
				gx_single_line_edit2( edtavDocnroini_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16DocNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV16DocNro), "ZZZZZ9"), TempTags + " onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(14);\"", 0, edtavDocnroini_Jsonclick, "", 0, 1, 1, "'HLP_HAbw088.htm'");
				WriteHtmlText( "</TD><TD>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "a", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_HAbw088.htm'");
				WriteHtmlText( "</TD><TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 16,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavDocnrofim_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17DocNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV17DocNro), "ZZZZZ9"), TempTags + " onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(16);\"", 0, edtavDocnrofim_Jsonclick, "", 0, 1, 1, "'HLP_HAbw088.htm'");
				WriteHtmlText( "</TD></TR><TR><TD>") ;
				/* Check box */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 17,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// Same check rule as above, driven by AV36IndInt.
				gx_checkbox_ctrl( chkavIndintervaloaut_Internalname, AV36IndInt, 1, 1, "S", "Intervalo autoridades", StyleString, ClassString, TempTags + " onclick=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(17);\"");
				WriteHtmlText( "</TD><TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 18,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavAtdnroini_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37AtdNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV37AtdNro), "ZZZZZ9"), TempTags + " onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(18);\"", 0, edtavAtdnroini_Jsonclick, "", 0, 1, 1, "'HLP_HAbw088.htm'");
				WriteHtmlText( "</TD><TD>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "a", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_HAbw088.htm'");
				WriteHtmlText( " </TD><TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 20,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavAtdnrofim_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38AtdNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV38AtdNro), "ZZZZZ9"), TempTags + " onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(20);\"", 0, edtavAtdnrofim_Jsonclick, "", 0, 1, 1, "'HLP_HAbw088.htm'");
				WriteHtmlText( "</TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table4_12_032e( true) ;
			}
			else
			{
				wb_table4_12_032e( false) ;
			}
		}

		/// <summary>
		/// Table 1 holds the three buttons and the page title label. Confirm and Back are submit
		/// inputs (nReset 1), while Help is a plain button (nReset 2) with client code 3, which
		/// calls GX_help with the help page.
		/// </summary>
		protected void wb_table1_3_032( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl3_Internalname), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( StringUtil.StrCmp(StringUtil.RTrim( "TableGrid"), "") != 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( "TableGrid") ;
					WriteHtmlText( "\"") ;
				}
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlText( "<TBODY><TR><TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// Confirm posts 'EENTER.', which EVT032 routes to E12032. Its onclick is the
				// prompt from E15032 guarding the event code built for client code 5.
				gx_button_ctrl2( 1, bttConfirmar_Internalname, "Confirmar", "", "", StyleString, ClassString, 1, 1, 5, bttConfirmar_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_HAbw088.htm'");
				WriteHtmlText( "</TD><TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 2, bttBtn_help_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttBtn_help_Jsonclick, "EHELP.", TempTags, "", "", "'HLP_HAbw088.htm'");
				WriteHtmlText( "</TD><TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// The backslashes escape the quotes inside the single-quoted string passed to
				// GX_setevent, so the posted name is E'VOLTAR'. and EVT032 reduces it to 'VOLTAR'.
				gx_button_ctrl2( 1, bttBtn_cancel_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_cancel_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "'HLP_HAbw088.htm'");
				WriteHtmlText( "</TD><TD>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock9_Internalname, 1, 1, 0, "Recriar metadados", "", "", 0, lblTextblock9_Jsonclick, "", StyleString, ClassString, "'HLP_HAbw088.htm'");
				WriteHtmlText( " </TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table1_3_032e( true) ;
			}
			else
			{
				wb_table1_3_032e( false) ;
			}
		}

		/// <summary>
		/// The arguments are ignored; this only prepares the controls and fields so getresponse can
		/// run.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Renders the page inside another response. It swaps in a local message list and restores
		/// the previous one at the end, and keeps the URL used for the BASE href. It marks the
		/// parameters as already taken, then runs PA032, start and events (WS032), then redirect or
		/// drawing (WE032), and finally cleanup. The HTML goes out through the write calls, so the
		/// returned string is empty.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL ;
			nGotPars = 1;
			nGXWrapped = 1;
			PA032( ) ;
			WS032( ) ;
			WE032( ) ;
			cleanup();
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Links the theme stylesheet and then each script in Form.Jscriptsrc, indexed from 1.
		/// </summary>
		protected void define_styles( )
		{
			WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Defines the bad-number message for client validation. Unless a user return was flagged,
		/// it also declares the parameter array and focuses the control in GX_FocusControl, then
		/// includes the help script and the page script.
		/// </summary>
		protected void include_jscripts( )
		{
			WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
			WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
			if ( context.nUserReturn == 0 )
			{
				WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
				{
					WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
				}
			}
			WriteHtmlTextNl( "</script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>");
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "habw088.js")+"\"></script>");
		}

		/// <summary>
		/// The name is written raw, while the value goes through SendWebValue.
		/// </summary>
		private void gx_hidden_field( String sCtrlName ,
									  String sValue )
		{
			skipLines( 1) ;
			WriteHtmlText( "<input type=\"hidden\"") ;
			WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			WriteHtmlText( " value=\"") ;
			SendWebValue( sValue) ;
			WriteHtmlText( "\"/>") ;
		}

		/// <summary>
		/// Same as gx_msg_list2 with class spans turned off.
		/// </summary>
		private void gx_msg_list( String sCtrlName ,
								  int nDisplayMode ,
								  String sStyleString ,
								  String sClassString )
		{
			gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
		}

		/// <summary>
		/// Writes nothing when the message list is empty. Display mode 2 separates messages with
		/// &lt;br/&gt;; any other mode uses &lt;menu&gt; with &lt;li&gt; items. With bUseClasses,
		/// type 1 items get ErrorMessages and all others WarningMessages. Items are read from index
		/// 1, and the list is emptied afterwards.
		/// </summary>
		private void gx_msg_list2( String sCtrlName ,
								   int nDisplayMode ,
								   String sStyleString ,
								   String sClassString ,
								   bool bUseClasses )
		{
			int i;
			if ( context.GX_msglist.ItemCount > 0 )
			{
				WriteHtmlText( "<span") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				if ( nDisplayMode == 2 )
				{
					i = 1;
					while ( i <= context.GX_msglist.ItemCount )
					{
						if ( bUseClasses && ( context.GX_msglist.getItemType(i) == 1 ) )
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						WriteHtmlText( context.GX_msglist.getItemText(i)) ;
						if ( bUseClasses )
						{
							WriteHtmlText( "</span>") ;
						}
						WriteHtmlText( "<br/>") ;
						i = (int)(i+1);
					}
				}
				else
				{
					WriteHtmlText( "<menu>") ;
					i = 1;
					while ( i <= context.GX_msglist.ItemCount )
					{
						WriteHtmlText( "<li>") ;
						if ( bUseClasses && ( context.GX_msglist.getItemType(i) == 1 ) )
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						WriteHtmlText( context.GX_msglist.getItemText(i)) ;
						if ( bUseClasses )
						{
							WriteHtmlText( "</span>") ;
						}
						WriteHtmlText( "</li>") ;
						i = (int)(i+1);
					}
					WriteHtmlText( "</menu>") ;
				}
				context.GX_msglist.removeAllItems();
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Writes a caption inside a span carrying the internal id, unless nFormat is 2. When
		/// enabled, nJScriptCode picks built-in click code: 1 closes, 2 clears the form, 3 opens
		/// help, 5 sets the event and submits, and any other value adds none. The caption is then
		/// wrapped in an anchor from gx_start_js_anchor. nFormat 0 sends the caption through
		/// SendWebValue, 3 through SendWebValueSpace, and other values write it raw.
		/// </summary>
		private void gx_label_ctrl( string sInternalName ,
									int nVisible ,
									int nEnabled ,
									short nFormat ,
									String sCaption ,
									String sLinkURL ,
									String sLinkTarget ,
									int nJScriptCode ,
									String sUserOnClickCode ,
									String sEventName ,
									String sTags ,
									String sClassString ,
									String sCallerPgm )
		{
			String JavascriptOnClickCode;
			// The sTags argument is used as the style text, preceded by ;display:none; when
			// nVisible is 0.
			String sStyleString = ((nVisible==0) ?";display:none;" :"") + sTags;
			if ( nFormat != 2 )
			{
				WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
			}
			if ( nEnabled != 0 )
			{
				if ( nJScriptCode == 1 )
				{
					JavascriptOnClickCode = "GX_js_close();" ;
				}
				else if ( nJScriptCode == 2 )
				{
					JavascriptOnClickCode = "ClearForm( this.form);" ;
				}
				else if ( nJScriptCode == 3 )
				{
					JavascriptOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");" ;
				}
				else if ( nJScriptCode == 5 )
				{
					JavascriptOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
				}
				else if ( nJScriptCode == 0 )
				{
					JavascriptOnClickCode = "" ;
				}
				else
				{
					JavascriptOnClickCode = "" ;
				}
				gx_start_js_anchor(JavascriptOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
			}
			else
			{
				JavascriptOnClickCode = "";
			}
			if ( nFormat == 0 )
			{
				SendWebValue( sCaption) ;
			}
			else if ( nFormat == 3 )
			{
				SendWebValueSpace( sCaption) ;
			}
			else
			{
				WriteHtmlText( sCaption) ;
			}
			if ( nEnabled != 0 )
			{
				gx_end_js_anchor(JavascriptOnClickCode, sUserOnClickCode, sLinkURL);
			}
			if ( nFormat != 2 )
			{
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// With both user and built-in code, the href is javascript:if(user){built-in}. With only
		/// one of them, that code alone is used. With neither, a plain link is opened if a URL was
		/// given; otherwise no anchor is opened at all.
		/// </summary>
		private void gx_start_js_anchor( String sGXOnClickCode ,
										 String sUserOnClickCode ,
										 String sLinkURL ,
										 String sLinkTarget )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
				{
					WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
				}
				else
				{
					WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
				{
					WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
				}
				else
				{
					gx_link_start( sLinkURL, sLinkTarget) ;
				}
			}
		}

		/// <summary>
		/// Opens a plain link only for a non-blank URL, adding a target when one is given.
		/// </summary>
		private void gx_link_start( String sLinkURL ,
									String sTargetWnd )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
			{
				WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( sTargetWnd), "") != 0 )
				{
					WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
				}
				WriteHtmlText( ">") ;
			}
		}

		/// <summary>
		/// Mirrors gx_start_js_anchor: an anchor is closed when either code was given, otherwise
		/// only when a link URL opened one, so the tags stay balanced.
		/// </summary>
		private void gx_end_js_anchor( String sGXOnClickCode ,
									   String sUserOnClickCode ,
									   String sLinkURL )
		{
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 ) )
			{
				WriteHtmlText( "</a>") ;
			}
			else
			{
				gx_link_end( sLinkURL) ;
			}
		}

		private void gx_link_end( String sLinkURL )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
			{
				WriteHtmlText( "</a>") ;
			}
		}

		/// <summary>
		/// A disabled box gets 'Readonly' prefixed to its class unless the class already starts
		/// with it (StringSearch returns 1). A GXDisableCtrl script is written after it. Example:
		/// 'Attribute' becomes 'ReadonlyAttribute'. The box is checked when the trimmed value
		/// equals sCheked, and it always posts value=1.
		/// </summary>
		private void gx_checkbox_ctrl( String sCtrlName ,
									   String sValue ,
									   int nVisible ,
									   int nEnabled ,
									   String sCheked ,
									   String sCaption ,
									   String sStyleString ,
									   String sClassString ,
									   String sTags )
		{
			String ClassName = sClassString ;
			if ( nEnabled == 0 )
			{
				if ( StringUtil.Len( sClassString) != 0 )
				{
					if ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 )
					{
						ClassName = "Readonly" + sClassString ;
					}
				}
			}
			sStyleString = sStyleString + ((nVisible==0) ? ";display:none;" : "");
			WriteHtmlText( "<span") ;
			if ( StringUtil.Len( ClassName) > 0 )
			{
				WriteHtmlText( " class=\""+ClassName+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( ">") ;
			WriteHtmlText( "<input type=\"checkbox\" " + (StringUtil.StrCmp(StringUtil.RTrim( sValue), StringUtil.RTrim( sCheked))==0 ? "checked" : "")) ;
			WriteHtmlText( " name=\""+sCtrlName+"\" class=\""+ClassName+"\" value=1") ;
			WriteHtmlText( sTags+">"+sCaption) ;
			WriteHtmlText( "</span>") ;
			if ( nEnabled == 0 )
			{
				WriteHtmlText( "<script>GXDisableCtrl(\"" + sCtrlName + "\")</script>") ;
			}
		}

		/// <summary>
		/// Same as gx_single_line_edit2 with runtime visibility passed as 1.
		/// </summary>
		private void gx_single_line_edit( String sCtrlName ,
										  String sValue ,
										  int nSize ,
										  int nLength ,
										  int nVisible ,
										  int nEnabled ,
										  int nRTEnabled ,
										  short nIsPassword ,
										  short nFormat ,
										  String sLinkURL ,
										  String sLinkTarget ,
										  String sStyleString ,
										  String sClassString ,
										  String sROClassString ,
										  String sFormatedValue ,
										  String sTags ,
										  int nJScriptCode ,
										  String sUserOnClickCode ,
										  String sEventName ,
										  int nParentId ,
										  short bHasTheme ,
										  short nAutoComplete ,
										  String sCallerPgm )
		{
			gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm) ;
		}

		/// <summary>
		/// When enabled or runtime-enabled, it writes a text or password input, or a hidden field
		/// plus an empty hidden span when the control is not drawn. When disabled, it adds a hidden
		/// field if not runtime-enabled, then shows the formatted value as text in
		/// span_&lt;name&gt; with a read-only class, wrapped in any link or click code.
		/// </summary>
		private void gx_single_line_edit2( String sCtrlName ,
										   String sValue ,
										   int nSize ,
										   int nLength ,
										   int nVisible ,
										   int nRTVisible ,
										   int nEnabled ,
										   int nRTEnabled ,
										   short nIsPassword ,
										   short nFormat ,
										   String sLinkURL ,
										   String sLinkTarget ,
										   String sStyleString ,
										   String sClassString ,
										   String sROClassString ,
										   String sFormatedValue ,
										   String sTags ,
										   int nJScriptCode ,
										   String sUserOnClickCode ,
										   String sEventName ,
										   int nParentId ,
										   short bHasTheme ,
										   short nAutoComplete ,
										   String sCallerPgm )
		{
			String JavascriptOnClickCode="";
			String ClassName;
			String sStyleStringTmp;
			// Hidden by style unless visible and either enabled or with nRTEnabled other than 1.
			// Example: nVisible 1, nEnabled 1 adds nothing; nVisible 0 adds ;display:none;.
			sStyleStringTmp = sStyleString + ((nVisible!=0 && (nEnabled!=0 || nRTEnabled!=1)) ? "" : ";display:none;");
			if ( ( nRTEnabled != 0 ) || ( nEnabled != 0 ) )
			{
				// This reduces to 'not both nVisible and nRTVisible are 0'. Example: nVisible 0
				// with nRTVisible 1 still writes the input, hidden by the style above.
				if ( ! ( ( nVisible == 0 ) && ( ( nVisible != 0 ) || ( nRTVisible == 0 ) ) ) )
				{
					WriteHtmlText( "<input type="+((nIsPassword==0) ? "\"text\"" : "\"password\"")) ;
					WriteHtmlText( " id=\""+sCtrlName+"\"");
					WriteHtmlText( " name=\""+sCtrlName+"\"") ;
					WriteHtmlText( " value=\"") ;
					SendWebValue( sValue) ;
					WriteHtmlText( "\"") ;
					if ( nAutoComplete == 0 )
					{
						WriteHtmlText( " autocomplete=off") ;
					}
					WriteHtmlText( " size=\""+StringUtil.FormatLong( (long)(nSize))+"\"") ;
					WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( (long)(nLength))+"\"") ;
					if ( StringUtil.Len( sClassString) > 0 )
					{
						WriteHtmlText( " class=\""+sClassString+"\"") ;
					}
					if ( StringUtil.Len( sStyleStringTmp) > 0 )
					{
						WriteHtmlText( " style=\""+sStyleStringTmp+"\" ") ;
					}
					WriteHtmlText( sTags+">") ;
				}
				else
				{
					gx_hidden_field( sCtrlName, sValue) ;
					WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
			if ( nEnabled == 0 )
			{
				if ( nRTEnabled == 0 )
				{
					gx_hidden_field( sCtrlName, sValue) ;
				}
				if ( ! ( ( nVisible == 0 ) && ( ( nVisible != 0 ) || ( nRTVisible == 0 ) ) ) )
				{
					// Read-only class choice: with a theme, the class is used as is. Without a
					// parent, 'Readonly' is prefixed to the class unless already present. With a
					// parent, the same rule applies to sROClassString.
					if ( bHasTheme != 0 )
					{
						ClassName = sClassString;
					}
					else
					{
						if ( nParentId == 0 )
						{
							if ( ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
							{
								ClassName = "Readonly" + sClassString ;
							}
							else
							{
								ClassName = sClassString;
							}
						}
						else
						{
							if ( ( StringUtil.Len( sROClassString) != 0 ) && ( StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1 ) )
							{
								ClassName = "Readonly" + sROClassString ;
							}
							else
							{
								ClassName = sROClassString;
							}
						}
					}
					if ( nFormat != 2 )
					{
						sStyleString = sStyleString + ((nVisible==0) ? ";display:none;" : "");
						WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
						if ( StringUtil.Len( ClassName) > 0 )
						{
							WriteHtmlText( " class=\""+ClassName+"\"") ;
						}
						if ( StringUtil.Len( sStyleString) > 0 )
						{
							WriteHtmlText( " style=\""+sStyleString+"\" ") ;
						}
						WriteHtmlText( ">") ;
						if ( nJScriptCode == 1 )
						{
							JavascriptOnClickCode = "GX_js_close();" ;
						}
						else if ( nJScriptCode == 2 )
						{
							JavascriptOnClickCode = "ClearForm( this.form);" ;
						}
						else if ( nJScriptCode == 3 )
						{
							JavascriptOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");" ;
						}
						else if ( nJScriptCode == 5 )
						{
							JavascriptOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
						}
						else if ( nJScriptCode == 0 )
						{
							JavascriptOnClickCode = "" ;
						}
						else
						{
							JavascriptOnClickCode = "" ;
						}
						gx_start_js_anchor(JavascriptOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
					}
					if ( nIsPassword == 0 )
					{
						if ( nFormat == 0 )
						{
							SendWebValue( sFormatedValue) ;
						}
						else if ( nFormat == 3 )
						{
							SendWebValueSpace( sFormatedValue) ;
						}
						else
						{
							WriteHtmlText( sFormatedValue) ;
						}
					}
					else
					{
						// Password values are never shown; nSize asterisks replace them, for
						// example size 6 gives '******'.
						SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
					}
					if ( nFormat != 2 )
					{
						gx_end_js_anchor(JavascriptOnClickCode, sUserOnClickCode, sLinkURL);
						WriteHtmlText( "</span>") ;
					}
				}
				else
				{
					WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
		}

		/// <summary>
		/// Same as gx_button_ctrl2 with an empty tooltip.
		/// </summary>
		private void gx_button_ctrl( int nReset ,
									 String sCtrlName ,
									 String sCaption ,
									 String sAccesskey ,
									 String sStyleString ,
									 String sClassString ,
									 int nVisible ,
									 int nEnabled ,
									 int nJScriptCode ,
									 String sUserOnClickCode ,
									 String sEventName ,
									 String sTags ,
									 String sJsCode ,
									 String sJsDynCode ,
									 String sCallerPgm )
		{
			gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm) ;
		}

		/// <summary>
		/// nReset 1 gives a submit input, 0 a reset input and any other value a plain button. An
		/// access key marked in the caption wins, the tooltip is the fallback, and either overrides
		/// sAccesskey. A disabled button gets DISABLED for browser type 1, or type 2 with a version
		/// text of '5.0' or higher; other browsers get an onclick that returns false.
		/// </summary>
		private void gx_button_ctrl2( int nReset ,
									  String sCtrlName ,
									  String sCaption ,
									  String sTooltipText ,
									  String sAccesskey ,
									  String sStyleString ,
									  String sClassString ,
									  int nVisible ,
									  int nEnabled ,
									  int nJScriptCode ,
									  String sUserOnClickCode ,
									  String sEventName ,
									  String sTags ,
									  String sJsCode ,
									  String sJsDynCode ,
									  String sCallerPgm )
		{
			String JavascriptOnClickCode;
			String AccessKey;
			sStyleString = sStyleString + ((nVisible==0) ? ";display:none;" : "");
			WriteHtmlText( "<input type=" + ((nReset==1) ? "SUBMIT" : (nReset==0) ? "RESET" : "BUTTON")) ;
			// GXUtil strips the access-key mark from the caption so the visible value does not
			// show it.
			AccessKey = GXUtil.AccessKey( sCaption) ;
			sCaption = GXUtil.AccessKeyCaption( sCaption) ;
			if ( "".TrimEnd() == StringUtil.RTrim( AccessKey) )
			{
				AccessKey = GXUtil.AccessKey( sTooltipText) ;
				sTooltipText = GXUtil.AccessKeyCaption( sTooltipText) ;
			}
			if ( "".TrimEnd() != StringUtil.RTrim( AccessKey) )
			{
				sAccesskey = AccessKey;
			}
			WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			WriteHtmlText( " value=\""+sCaption+"\"") ;
			if ( "".TrimEnd() != StringUtil.RTrim( sTooltipText) )
			{
				WriteHtmlText( " title=\""+sTooltipText+"\"") ;
			}
			if ( StringUtil.Len( sAccesskey) != 0 )
			{
				WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
			}
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
			if ( nEnabled == 0 )
			{
				if ( ( context.GetBrowserType( ) == 1 ) || ( ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(StringUtil.RTrim( context.GetBrowserVersion( )), StringUtil.RTrim( "5.0")) >= 0 ) ) )
				{
					WriteHtmlText( " DISABLED") ;
				}
				else
				{
					WriteHtmlText( " onclick=\"return false;\"") ;
				}
			}
			else
			{
				if ( nJScriptCode == 1 )
				{
					JavascriptOnClickCode = "GX_js_close();return false;" ;
				}
				else if ( nJScriptCode == 2 )
				{
					JavascriptOnClickCode = "ClearForm( this.form);return false;" ;
				}
				else if ( nJScriptCode == 3 )
				{
					JavascriptOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
				}
				else if ( nJScriptCode == 5 )
				{
					// Unlike the label version, code 5 here neither submits nor returns false, so
					// a submit button goes on to post the form itself after the event name is set.
					JavascriptOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');" ;
				}
				else if ( nJScriptCode == 0 )
				{
					JavascriptOnClickCode = "" ;
				}
				else
				{
					JavascriptOnClickCode = "" ;
				}
				// sJsCode runs before the built-in code.
				JavascriptOnClickCode = sJsCode + JavascriptOnClickCode;
				gx_on_js_event("onclick", JavascriptOnClickCode, sUserOnClickCode) ;
			}
			WriteHtmlText( " "+sTags) ;
			WriteHtmlText( ">") ;
		}

		/// <summary>
		/// User code acts as a guard. With event code, the output is if(user){code} else return
		/// false; without it, if(!(user)) return false. Example for Confirm: if( confirm('Confirma
		/// o processamento ?')) {gxdisableformnvis();GX_setevent('EENTER.');} else return false;.
		/// </summary>
		private void gx_on_js_event( String sEventName ,
									 String sEventJsCode ,
									 String sUserOnClickCode )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
			{
				WriteHtmlText( " "+sEventName+"=\"if( ") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
				{
					WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
				}
				else
				{
					WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
				{
					WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
				}
			}
		}

		/// <summary>
		/// These internal names become the HTML name and id of each control and are the keys cgiGet
		/// uses in STRUP030; renaming one changes both sides together.
		/// </summary>
		public override void initialize_properties( )
		{
			bttConfirmar_Internalname = "CONFIRMAR";
			bttBtn_help_Internalname = "BTN_HELP";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			tbltbl3_Internalname = "TBL3";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			chkavIndintervalodoc_Internalname = "_INDINTERVALODOC";
			edtavDocnroini_Internalname = "_DOCNROINI";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavDocnrofim_Internalname = "_DOCNROFIM";
			chkavIndintervaloaut_Internalname = "_INDINTERVALOAUT";
			edtavAtdnroini_Internalname = "_ATDNROINI";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtavAtdnrofim_Internalname = "_ATDNROFIM";
			tbltbl12_Internalname = "TBL12";
			tbltbl10_Internalname = "TBL10";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			tbltbl24_Internalname = "TBL24";
			Form.Internalname = "FORM";
			edtavAtdnrofim_Jsonclick = "";
			edtavAtdnroini_Jsonclick = "";
			edtavDocnrofim_Jsonclick = "";
			edtavDocnroini_Jsonclick = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Backcolor = 16777215;
			Form.Caption = "Recriar metadados";
		}

		/// <summary>
		/// Flushes the output, then closes connections only when this page created its own context.
		/// </summary>
		protected void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if (IsMain) context.CloseConnections();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field to an empty value and creates the message lists and the form.
		/// </summary>
		public override void initialize( )
		{
			gxajaxcallmode = 0 ;
			nGotPars = 0;
			gxfirstwebparm = "";
			GxWebError = 0 ;
			wbTemp = 0 ;
			idxLst = 0;
			Form = new GXWebForm();
			addContentType = false;
			sDynURL = "" ;
			GXt_char1 = "" ;
			GXt_char2 = "" ;
			GXt_char3 = "" ;
			GXt_char4 = "" ;
			GXt_char5 = "" ;
			FormProcess = "";
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			sPrefix = "";
			GXSUBMITID = "";
			Rfr0gs = false;
			wbErr = false;
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			nDonePA = 0;
			lblTextblock9_Name = "";
			lblTextblock2_Name = "";
			lblTextblock4_Name = "";
			lblTextblock3_Name = "";
			lblTextblock5_Name = "";
			lblTextblock6_Name = "";
			lblTextblock7_Name = "";
			lblTextblock8_Name = "";
			GX_FocusControl = "";
			chkavIndintervalodoc_Internalname = "";
			nDoneStart = 0;
			AV29IndInt = "";
			edtavDocnroini_Internalname = "";
			AV16DocNro = 0;
			edtavDocnrofim_Internalname = "";
			AV17DocNro = 0;
			AV36IndInt = "";
			chkavIndintervaloaut_Internalname = "";
			edtavAtdnroini_Internalname = "";
			AV37AtdNro = 0;
			edtavAtdnrofim_Internalname = "";
			AV38AtdNro = 0;
			returnInSub = false;
			AV7TemErro = "";
			Gx_msg = "";
			AV33QtdSel = 0;
			AV34Opcao = "";
			AV32HoraIn = "";
			scmdbuf = "";
			H00032_A20TidCod = new string[] {""} ;
			H00032_n20TidCod = new bool[] {false} ;
			H00032_A68DocNro = new int[1] ;
			H00032_A78DocDesL = new string[] {""} ;
			H00032_n78DocDesL = new bool[] {false} ;
			H00032_A12TidIndM = new string[] {""} ;
			H00032_n12TidIndM = new bool[] {false} ;
			A20TidCod = "";
			n20TidCod = false;
			A68DocNro = 0;
			A78DocDesL = "";
			n78DocDesL = false;
			A12TidIndM = "";
			n12TidIndM = false;
			AV27MtdNro = 0;
			AV39MtdNro = 0;
			AV42DisTip = "";
			AV43CodEnt = "";
			AV44DicNro = "";
			AV40MtdNro = 0;
			AV41MtdNro = 0;
			H00033_A68DocNro = new int[1] ;
			H00033_A358DitTip = new string[] {""} ;
			H00033_n358DitTip = new bool[] {false} ;
			H00033_A111DvoNro = new int[1] ;
			A358DitTip = "";
			n358DitTip = false;
			A111DvoNro = 0;
			H00034_A734AtdNro = new int[1] ;
			H00034_A730AtdCod = new string[] {""} ;
			H00034_n730AtdCod = new bool[] {false} ;
			A734AtdNro = 0;
			A730AtdCod = "";
			n730AtdCod = false;
			AV22UsuCod = "";
			AV23IndLib = "";
			bttConfirmar_Jsonclick = "";
			AV18TipInd = "";
			AV19IndPlr = "";
			tbltbl24_Internalname = "";
			ClassString = "";
			StyleString = "";
			lblTextblock5_Internalname = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock6_Internalname = "";
			lblTextblock6_Jsonclick = "";
			lblTextblock7_Internalname = "";
			lblTextblock7_Jsonclick = "";
			lblTextblock8_Internalname = "";
			lblTextblock8_Jsonclick = "";
			tbltbl10_Internalname = "";
			lblTextblock2_Internalname = "";
			lblTextblock2_Jsonclick = "";
			tbltbl12_Internalname = "";
			TempTags = "";
			edtavDocnroini_Jsonclick = "";
			lblTextblock4_Internalname = "";
			lblTextblock4_Jsonclick = "";
			edtavDocnrofim_Jsonclick = "";
			edtavAtdnroini_Jsonclick = "";
			lblTextblock3_Internalname = "";
			lblTextblock3_Jsonclick = "";
			edtavAtdnrofim_Jsonclick = "";
			tbltbl3_Internalname = "";
			bttConfirmar_Internalname = "";
			bttBtn_help_Internalname = "";
			bttBtn_help_Jsonclick = "";
			bttBtn_cancel_Internalname = "";
			bttBtn_cancel_Jsonclick = "";
			lblTextblock9_Internalname = "";
			lblTextblock9_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			nGXWrapped = 0;
			Formheaderjscriptsrc = new GxStringCollection();
			GXt_char6 = "";
			GXt_char7 = "";
			GXt_char8 = "";
			// Binds each cursor of habw088__default to its one-element buffer arrays. getResults
			// writes into them by position, so the order inside each inner array must match the
			// buf indexes there.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.habw088__default(),
				new Object[][] {
					new Object[] {
					H00032_A20TidCod, H00032_n20TidCod, H00032_A68DocNro, H00032_A78DocDesL, H00032_n78DocDesL, H00032_A12TidIndM, H00032_n12TidIndM
					}
					, new Object[] {
					H00033_A68DocNro, H00033_A358DitTip, H00033_n358DitTip, H00033_A111DvoNro
					}
					, new Object[] {
					H00034_A734AtdNro, H00034_A730AtdCod, H00034_n730AtdCod
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0 ;
		}

		private short gxajaxcallmode ;
		private short nGotPars ;
		private short GxWebError ;
		private short wbTemp ;
		private short wbEnd ;
		private short wbStart ;
		private short nDonePA ;
		private short nDoneStart ;
		/// <summary>
		/// Number of ticked range checkboxes; E12032 requires exactly 1.
		/// </summary>
		private short AV33QtdSel ;
		private short AV39MtdNro ;
		private short AV40MtdNro ;
		private short AV41MtdNro ;
		private short nGXWrapped ;
		private int idxLst ;
		/// <summary>
		/// Start and end of the document range; STRUP030 keeps them within 0..999999 or sets them
		/// to 0.
		/// </summary>
		private int AV16DocNro ;
		private int AV17DocNro ;
		/// <summary>
		/// Start and end of the authority range, with the same bounds.
		/// </summary>
		private int AV37AtdNro ;
		private int AV38AtdNro ;
		private int A68DocNro ;
		private int AV27MtdNro ;
		private int A111DvoNro ;
		private int A734AtdNro ;
		private String gxfirstwebparm ;
		private String sDynURL ;
		private String GXt_char1 ;
		private String GXt_char2 ;
		private String GXt_char3 ;
		private String GXt_char4 ;
		private String GXt_char5 ;
		private String FormProcess ;
		private String sPrefix ;
		private String GXSUBMITID ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String lblTextblock9_Name ;
		private String lblTextblock2_Name ;
		private String lblTextblock4_Name ;
		private String lblTextblock3_Name ;
		private String lblTextblock5_Name ;
		private String lblTextblock6_Name ;
		private String lblTextblock7_Name ;
		private String lblTextblock8_Name ;
		private String GX_FocusControl ;
		private String chkavIndintervalodoc_Internalname ;
		/// <summary>
		/// Document-range checkbox as 'S' or 'N'.
		/// </summary>
		private String AV29IndInt ;
		private String edtavDocnroini_Internalname ;
		private String edtavDocnrofim_Internalname ;
		/// <summary>
		/// Authority-range checkbox as 'S' or 'N'.
		/// </summary>
		private String AV36IndInt ;
		private String chkavIndintervaloaut_Internalname ;
		private String edtavAtdnroini_Internalname ;
		private String edtavAtdnrofim_Internalname ;
		/// <summary>
		/// 'S' once any check in E12032 fails, which skips all later checks and the processing.
		/// </summary>
		private String AV7TemErro ;
		/// <summary>
		/// Last message text set by E12032 or E15032.
		/// </summary>
		private String Gx_msg ;
		private String AV34Opcao ;
		private String AV32HoraIn ;
		private String scmdbuf ;
		private String A20TidCod ;
		private String A78DocDesL ;
		private String A12TidIndM ;
		private String AV42DisTip ;
		private String AV43CodEnt ;
		private String AV44DicNro ;
		private String A358DitTip ;
		private String A730AtdCod ;
		private String AV22UsuCod ;
		private String AV23IndLib ;
		private String bttConfirmar_Jsonclick ;
		private String AV18TipInd ;
		private String AV19IndPlr ;
		private String tbltbl24_Internalname ;
		private String sStyleString ;
		private String ClassString ;
		private String StyleString ;
		private String lblTextblock5_Internalname ;
		private String lblTextblock5_Jsonclick ;
		private String lblTextblock6_Internalname ;
		private String lblTextblock6_Jsonclick ;
		private String lblTextblock7_Internalname ;
		private String lblTextblock7_Jsonclick ;
		private String lblTextblock8_Internalname ;
		private String lblTextblock8_Jsonclick ;
		private String tbltbl10_Internalname ;
		private String lblTextblock2_Internalname ;
		private String lblTextblock2_Jsonclick ;
		private String tbltbl12_Internalname ;
		private String TempTags ;
		private String edtavDocnroini_Jsonclick ;
		private String lblTextblock4_Internalname ;
		private String lblTextblock4_Jsonclick ;
		private String edtavDocnrofim_Jsonclick ;
		private String edtavAtdnroini_Jsonclick ;
		private String lblTextblock3_Internalname ;
		private String lblTextblock3_Jsonclick ;
		private String edtavAtdnrofim_Jsonclick ;
		private String tbltbl3_Internalname ;
		private String bttConfirmar_Internalname ;
		private String bttBtn_help_Internalname ;
		private String bttBtn_help_Jsonclick ;
		private String bttBtn_cancel_Internalname ;
		private String bttBtn_cancel_Jsonclick ;
		private String lblTextblock9_Internalname ;
		private String lblTextblock9_Jsonclick ;
		private String GXt_char6 ;
		private String GXt_char7 ;
		private String GXt_char8 ;
		private bool addContentType ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		/// <summary>
		/// Set by a bad number in STRUP030; EVT032 then dispatches no event.
		/// </summary>
		private bool wbErr ;
		private bool returnInSub ;
		private bool n20TidCod ;
		private bool n78DocDesL ;
		private bool n12TidIndM ;
		private bool n358DitTip ;
		private bool n730AtdCod ;
		private GxStringCollection Formheaderjscriptsrc ;
		private GXMasterPage MasterPageObj ;
		private IGxDataStore dsDefault ;
		private GXCheckbox chkavIndintervalodoc ;
		private GXCheckbox chkavIndintervaloaut ;
		private IDataReader H00032 ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that cursor 0 fills per row; the n* arrays hold the NULL flags.
		/// </summary>
		private string[] H00032_A20TidCod ;
		private bool[] H00032_n20TidCod ;
		private int[] H00032_A68DocNro ;
		private string[] H00032_A78DocDesL ;
		private bool[] H00032_n78DocDesL ;
		private string[] H00032_A12TidIndM ;
		private bool[] H00032_n12TidIndM ;
		private IDataReader H00033 ;
		private int[] H00033_A68DocNro ;
		private string[] H00033_A358DitTip ;
		private bool[] H00033_n358DitTip ;
		private int[] H00033_A111DvoNro ;
		private IDataReader H00034 ;
		private int[] H00034_A734AtdNro ;
		private string[] H00034_A730AtdCod ;
		private bool[] H00034_n730AtdCod ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GXWebForm Form;
	}

}
