/*
 * Serves one HTML form page. On it a user enters a "De" code and a "Para" code from the LOCPUB
 * table, picks S or N in a combobox, and posts ENTER to run garnorex215 over both codes.
 * webExecute drives each request: createObjects and initialize reset state, PA4W2 fills the
 * combobox and assigns control names, WS4W2 reads the posted fields (STRUP4W0) and dispatches the
 * posted event (EVT4W2), and WE4W2 either redirects or renders the page through Refresh and the
 * wb_table chain. E114W2 checks both codes with cursors 0 and 1 of quariren042__default before
 * calling garnorex215, and reports through GX_msglist and the status label. The request's values
 * live in instance fields that these steps share, so the steps must run in this order within one
 * request.
 */
using System;
using System.Data;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;

namespace GeneXus.Programs {
	/// <summary>
	/// Page handler whose instance fields hold one request's posted values, rendering flags,
	/// message list and database cursor buffers; initialize puts them back to their starting
	/// values.
	/// </summary>
	public class quariren042 : GXHttpHandler
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain set to
		/// true makes cleanup close the context's connections when the request ends.
		/// </summary>
		public quariren042( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
		}

		/// <summary>
		/// Embedded entry that reuses the caller's context; IsMain false makes cleanup leave the
		/// connections open for the caller.
		/// </summary>
		public quariren042( IGxContext context )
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
			executePrivate();
		}

		/// <summary>
		/// Clears isStatic and then runs the full request cycle through webExecute.
		/// </summary>
		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			cmbavInddellocp = new GXCombobox();
		}

		/// <summary>
		/// initpars runs first; while nGotPars is 0 no parameters have been read yet, so the first
		/// URL parameter is taken into gxfirstwebparm. gxajaxcallmode is reset to 0, which lets
		/// webExecute go on with the normal page flow.
		/// </summary>
		protected void INITWEB( )
		{
			initpars( ) ;
			gxajaxcallmode = 0;
			if ( nGotPars == 0 )
			{
				gxfirstwebparm = GetNextPar( );
			}
		}

		/// <summary>
		/// createObjects builds the combobox that PA4W2 fills, and initialize builds Form and
		/// pr_default, which rendering and E114W2 use. Both gxajaxcallmode and GxWebError are
		/// checked before and after PA4W2, and cleanup runs on every path so the output buffer is
		/// flushed.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				PA4W2( ) ;
				if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
				{
					context.Gx_err = 0;
					// PA4W2 calls initialize_properties, which sets both name-field Enabled flags
					// to 1; setting them back to 0 here makes the names render as read-only text
					// plus a hidden field (see gx_single_line_edit2) instead of editable inputs.
					edtavLpunomde_Enabled = 0;
					edtavLpunompara_Enabled = 0;
					WS4W2( ) ;
					if ( gxajaxcallmode == 0 )
					{
						WE4W2( ) ;
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Writes the document head: first every Form.Meta item as a named meta tag, then a fixed
		/// compatibility meta, then the http-equiv metas, with one pass to pick the content type
		/// and another to write them all.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			wbTemp = context.ResponseContentType( "text/html") ;
			wbTemp = context.SetHeader( "pragma", "no-cache") ;
			WriteHtmlTextNl( "<html>") ;
			WriteHtmlTextNl( "<head>") ;
			idxLst = 1;
			// Form.Meta items are numbered from 1, so idxLst runs from 1 to ItemCount inclusive;
			// names are right-trimmed and written directly, content values go through
			// SendWebValue.
			while ( idxLst <= Form.Meta.ItemCount )
			{
				WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
				SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1) ;
			}
			WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			idxLst = 1;
			addContentType = true;
			// Looks for a content-type entry, comparing in lower case and ignoring trailing
			// spaces; when found, its text becomes the response content type and the default UTF-8
			// meta below is not written.
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd(' '), "content-type")==0 )
				{
					addContentType = false;
					wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText(idxLst)) ;
				}
				idxLst = (int)(idxLst+1) ;
			}
			if ( addContentType )
			{
				WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
			}
			idxLst = 1;
			// Writes every Metaequiv item, including a content-type entry found above, so a custom
			// content type also appears as a meta tag.
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
				SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1) ;
			}
		}

		/// <summary>
		/// Writes the title, stylesheet and script references, closes the head, opens the body and
		/// starts the form that posts back to this page.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			WriteHtmlText( "<title>") ;
			WriteHtmlText( "De / Para: Local publicação") ;
			WriteHtmlTextNl( "</title>") ;
			// sDynURL is set only by getresponse; when it is non-empty a BASE tag makes relative
			// URLs on the page resolve against it.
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
			WriteHtmlText( "") ;
			WriteHtmlTextNl( "</head>") ;
			// The body handlers call client functions from the scripts referenced above, so those
			// script tags have to come before the body.
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
			WriteHtmlText( "<body") ;
			if ( StringUtil.StrCmp("".TrimEnd(' '), StringUtil.RTrim( "")) != 0 )
			{
				WriteHtmlText( " background=\""+convertURL( "")+"\"") ;
			}
			WriteHtmlText( " class=\"Form\"  bgcolor=\""+context.BuildHTMLColor( 16777215)+"\""+FormProcess+">") ;
			skipLines( 1 );
			// The form posts to this same page. The three hidden event fields start empty, and the
			// button and image handlers fill _EventName through GX_setevent before submitting;
			// EVT4W2 reads all three on the next POST.
			WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("quariren042.aspx")+"\">") ;
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
		}

		/// <summary>
		/// sCallerURL is stored in a hidden field so the next POST can restore it in START4W2 and
		/// STRUP4W0; WE4W2 uses it to redirect or close the window when nUserReturn is 1.
		/// include_jscripts comes after the form closes because its focus call addresses
		/// document.forms[0].
		/// </summary>
		protected void RenderHtmlCloseForm4W2( )
		{
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			WriteHtmlTextNl( "</body>") ;
			WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// When wbLoad is false it writes the head, opens the form, writes and clears any pending
		/// messages, opens a PRE block and starts the table chain with output on. The chain runs
		/// wb_table1_3_4W2, wb_table1_3_4W2e, wb_table2_8_4W2, wb_table2_8_4W2e, wb_table3_23_4W2,
		/// wb_table3_23_4W2e; each "e" step closes the current PRE and opens the next. With false
		/// nothing is written, but the chain still reaches the step that sets wbLoad.
		/// </summary>
		protected void WB4W0( )
		{
			if ( ! wbLoad )
			{
				RenderHtmlHeaders( ) ;
				RenderHtmlOpenForm( ) ;
				gx_msg_list( "", context.GX_msglist.DisplayMode, "", "");
				WriteHtmlText( "<PRE>") ;
				wb_table1_3_4W2( true) ;
			}
			else
			{
				wb_table1_3_4W2( false) ;
			}
		}

		/// <summary>
		/// Continues the chain after the title table: a new PRE block and then the button bar.
		/// </summary>
		protected void wb_table1_3_4W2e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</PRE>") ;
				WriteHtmlText( "<PRE>") ;
				wb_table2_8_4W2( true) ;
			}
			else
			{
				wb_table2_8_4W2( false) ;
			}
		}

		/// <summary>
		/// After the button bar, writes the instruction line in its own PRE block and then starts
		/// the De/Para field table.
		/// </summary>
		protected void wb_table2_8_4W2e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</PRE>") ;
				WriteHtmlText( "<PRE>") ;
				WriteHtmlText( "<FONT face=Arial size=2>") ;
				WriteHtmlText( "Substituição do local de publicação em todos os documentos:") ;
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</PRE>") ;
				WriteHtmlText( "<PRE>") ;
				wb_table3_23_4W2( true) ;
			}
			else
			{
				wb_table3_23_4W2( false) ;
			}
		}

		/// <summary>
		/// Last link of the chain: the combobox, the wait notice and the status label. wbLoad is
		/// set to true on both branches, so the next WB4W0 call in the same load only walks the
		/// chain without output.
		/// </summary>
		protected void wb_table3_23_4W2e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</PRE>") ;
				WriteHtmlText( "<PRE>") ;
				WriteHtmlText( "<FONT face=Arial>") ;
				WriteHtmlText( "Eliminar o local de publicação ( De ) que está sendo substituído ") ;
				WriteHtmlText( "</FONT>") ;
				ClassString = "Attribute";
				StyleString = "";
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 34,'',0)\"";
				// The option whose value matches AV14IndDel, after left-trim and trailing-space
				// trim, is marked selected. On a GET that is the "N" set by E164W2; on a POST it
				// is the value the user posted.
				cmbavInddellocp.CurrentValue = AV14IndDel;
				// nEnabled 1 makes gx_combobox_ctrl write a select named _INDDELLOCP, with a name
				// and no id. nJScriptCode 0 adds no gxoch0 handler, and the blur handler
				// upper-cases the value.
				gx_combobox_ctrl( cmbavInddellocp, cmbavInddellocp_Internalname, AV14IndDel, "char", 1, 1, 1, 1, StyleString, ClassString, "", 0, cmbavInddellocp_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(34);\"", "'HLP_QuariRen042.htm'");
				WriteHtmlText( "</PRE>") ;
				WriteHtmlText( "<PRE>") ;
				WriteHtmlText( "<EM>") ;
				WriteHtmlText( "<FONT face=Arial size=2>") ;
				WriteHtmlText( "<U>") ;
				WriteHtmlText( "Aguarde até receber a mensagem de processamento concluído.") ;
				WriteHtmlText( "</U>") ;
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</EM>") ;
				WriteHtmlText( "</PRE>") ;
				WriteHtmlText( "<P>") ;
				ClassString = "TextBlock";
				StyleString = "";
				// lblStatus_Visible 0 adds display:none. StyleString is passed in the sTags slot
				// and so ends up in the style attribute. nFormat 0 writes the caption through
				// SendWebValue. Empty link and onclick code send gx_start_js_anchor on to
				// gx_link_start, which writes no anchor for an empty URL.
				gx_label_ctrl( lblStatus_Internalname, lblStatus_Visible, 1, 0, lblStatus_Caption, "", "", 0, lblStatus_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen042.htm'");
				WriteHtmlText( " ") ;
				WriteHtmlText( "</P>") ;
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the rendering flags and adds the three meta items that RenderHtmlHeaders writes.
		/// It also clears wjLoc, nUserReturn and wbHandled, so a value left over from an earlier
		/// call cannot trigger a redirect or close in WE4W2.
		/// </summary>
		protected void START4W2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			wbTemp = 0;
			Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
			Form.Meta.addItem("Version", "9_0_6-875", 0) ;
			Form.Meta.addItem("Description", "De / Para: Local publicação", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// On POST the caller URL comes back from the hidden field; on GET it is the Referer.
			// On POST, STRUP4W0 then overwrites it again with the ValueDecode'd form of the same
			// field.
			if ( StringUtil.StrCmp(context.GetRequestMethod().TrimEnd(' '), "POST")==0 )
			{
				context.sCallerURL = (String)(cgiGet( "sCallerURL"));
			}
			else
			{
				context.sCallerURL = context.GetReferer();
			}
			wbErr = false;
			STRUP4W0( ) ;
		}

		/// <summary>
		/// START4W2 must come first because the event handlers run by EVT4W2 use the values
		/// STRUP4W0 reads and the wbErr flag it sets.
		/// </summary>
		protected void WS4W2( )
		{
			START4W2( ) ;
			EVT4W2( ) ;
		}

		/// <summary>
		/// Dispatches the posted event. This happens only on POST, with no redirect pending,
		/// nUserReturn not 1, and no input error from STRUP4W0.
		/// </summary>
		protected void EVT4W2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod().TrimEnd(' '), "POST")==0 )
			{
				if ( (StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "")==0) && ( context.nUserReturn != 1 ) )
				{
					if ( ! wbErr )
					{
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
						if ( StringUtil.Len( sEvt) > 0 )
						{
							// Worked example: "EENTER." gives type "E" and rest "ENTER."; the last
							// character is ".", so sEvt becomes "ENTER". The Voltar button posts
							// "E'VOLTAR'.", which becomes "'VOLTAR'". Names that do not start with
							// E or do not end with "." match no branch.
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
							if ( StringUtil.StrCmp(sEvtType.TrimEnd(' '), "E")==0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType.TrimEnd(' '), ".")==0 )
								{
									sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
									if ( StringUtil.StrCmp(sEvt.TrimEnd(' '), "RFR")==0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt.TrimEnd(' '), "ENTER")==0 )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											// Rfr0gs is set to false just before the test, so
											// E114W2 runs; unlike the other branches, this one
											// does not call dynload_actions.
											Rfr0gs = false;
											if ( ! Rfr0gs )
											{
												E114W2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt.TrimEnd(' '), "'VOLTAR'")==0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E124W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt.TrimEnd(' '), "HOME.CLICK")==0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E134W2 ();
									}
									else if ( StringUtil.StrCmp(sEvt.TrimEnd(' '), "GO.CLICK")==0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E144W2 ();
									}
								}
							}
							// wbHandled is set whenever any event name was posted, even one that
							// matched no branch.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Ends the request, checking in priority order: a user return closes the window or goes
		/// back to the caller, a pending wjLoc (set by E144W2) is redirected to and cleared, and
		/// otherwise the page is rendered.
		/// </summary>
		protected void WE4W2( )
		{
			if ( context.nUserReturn == 1 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "")==0 )
				{
					// With no caller URL to return to, the response is a small page whose script
					// closes the browser window.
					WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
				}
				else
				{
					context.Redirect( context.sCallerURL );
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "")!=0 )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			else
			{
				// Refresh renders the page through RF4W2. The same return and redirect checks are
				// repeated after it, so a redirect requested during the refresh still takes effect
				// instead of the form being closed.
				Rfr0gs = true;
				Refresh();
				if ( context.nUserReturn == 1 )
				{
					if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "")==0 )
					{
						WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
					}
					else
					{
						context.Redirect( context.sCallerURL );
					}
				}
				else if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "")!=0 )
				{
					context.Redirect( context.wjLoc );
					context.wjLoc = "";
				}
				else
				{
					// Only this path closes the form; the head and the opening form tag were
					// written by WB4W0 inside Refresh.
					RenderHtmlCloseForm4W2( ) ;
				}
			}
		}

		/// <summary>
		/// Runs its body once per instance, guarded by nDonePA. The combobox values "S" and "N" are
		/// the two values E114W2 accepts. initialize_properties assigns the control names, which
		/// initialize leaves empty; STRUP4W0 reads posted values by those names, so this must run
		/// before WS4W2. Initial focus goes to the _IRPARA field.
		/// </summary>
		protected void PA4W2( )
		{
			if ( nDonePA == 0 )
			{
				lblTextblock1_Name = "Textblock1";
				cmbavInddellocp.Name = "_INDDELLOCP";
				cmbavInddellocp.Height = 1;
				cmbavInddellocp.WebTags = "";
				cmbavInddellocp.addItem("S", "Sim", 0);
				cmbavInddellocp.addItem("N", "Não", 0);
				lblStatus_Name = "Status";
				initialize_properties( ) ;
				GX_FocusControl = edtavIrpara_Internalname;
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void Refresh( )
		{
			RF4W2( ) ;
		}

		/// <summary>
		/// Renders only when no redirect is pending and no user return was requested; E154W2 runs
		/// before the page is written.
		/// </summary>
		protected void RF4W2( )
		{
			if ( (StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "")==0) && ( context.nUserReturn != 1 ) )
			{
				E154W2 ();
				WB4W0( ) ;
			}
		}

		/// <summary>
		/// Prepares the request: it sets the prompt links, runs the start event, and on POST reads
		/// and range-checks the posted fields into the AV variables.
		/// </summary>
		protected void STRUP4W0( )
		{
			context.Gx_err = 0;
			edtavLpunomde_Enabled = 0;
			edtavLpunompara_Enabled = 0;
			// These links call HZLocPub, which include_jscripts defines, with the matching code
			// input as the control to fill.
			imgprompt_Lpucodde_Link = "javascript:HZLocPub(document.forms[0]._LPUCODDE);";
			imgprompt_Lpucodpara_Link = "javascript:HZLocPub(document.forms[0]._LPUCODPARA);";
			context.wbGlbDoneStart = 0;
			// E164W2 runs on every request before the posted values are read, so its defaults hold
			// on a GET and the posted values replace them on a POST. wbGlbDoneStart is 0 during
			// the call and 1 after it.
			E164W2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod().TrimEnd(' '), "POST")==0 )
			{
				context.sCallerURL = (String)(GXUtil.ValueDecode( cgiGet( "sCallerURL")));
				AV19IrPara = cgiGet( edtavIrpara_Internalname);
				// The posted code must convert to a number from 0 to 99999 inclusive, which
				// matches the input's maxlength of 5. Outside that range it adds the badnum
				// message, moves focus to the field, sets wbErr (which stops EVT4W2 from
				// dispatching) and stores 0. For example, "100000" gives an error and 0, while
				// "42" gives 42.
				if ( ! ( ( (decimal)(0) <= NumberUtil.CToN( cgiGet( edtavLpucodde_Internalname), "", "") ) && ( (decimal)(99999) >= NumberUtil.CToN( cgiGet( edtavLpucodde_Internalname), "", "") ) ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavLpucodde_Internalname;
					wbErr = true;
					AV15LpuCod = 0;
				}
				else
				{
					AV15LpuCod = (int)(NumberUtil.CToN( cgiGet( edtavLpucodde_Internalname), "", ""));
				}
				// The name fields are disabled, so their values come back from the hidden fields
				// that gx_single_line_edit2 writes; this keeps a looked-up name across posts.
				AV17LpuNom = cgiGet( edtavLpunomde_Internalname);
				if ( ! ( ( (decimal)(0) <= NumberUtil.CToN( cgiGet( edtavLpucodpara_Internalname), "", "") ) && ( (decimal)(99999) >= NumberUtil.CToN( cgiGet( edtavLpucodpara_Internalname), "", "") ) ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavLpucodpara_Internalname;
					wbErr = true;
					AV16LpuCod = 0;
				}
				else
				{
					AV16LpuCod = (int)(NumberUtil.CToN( cgiGet( edtavLpucodpara_Internalname), "", ""));
				}
				AV18LpuNom = cgiGet( edtavLpunompara_Internalname);
				// The posted combobox value replaces the "N" default that E164W2 set a few steps
				// earlier.
				cmbavInddellocp.CurrentValue = cgiGet( cmbavInddellocp_Internalname);
				AV14IndDel = cgiGet( cmbavInddellocp_Internalname);
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start event outside the normal flow; returnInSub lets a handler end the call
		/// early.
		/// </summary>
		protected void GXStart( )
		{
			E164W2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event. The "N" default for the delete indicator and the hidden status label apply
		/// on every request until the posted values or E114W2 change them. bttConfirmar_Jsonclick
		/// becomes the OK button's user onclick code, so the browser asks for confirmation before
		/// submitting.
		/// </summary>
		protected void E164W2( )
		{
			AV14IndDel = "N";
			bttConfirmar_Jsonclick = "confirm( 'Confirma a substituição em todos os documentos ?' )";
			lblStatus_Visible = 0;
		}

		/// <summary>
		/// Runs the ENTER handler directly, outside the event dispatch in EVT4W2.
		/// </summary>
		public void GXEnter( )
		{
			E114W2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// AV7TemErro works as a gate. Each check first sets it to "S" along with its own message,
		/// and resets it to "N" only when the check passes; later checks run only while it is "N".
		/// Gx_msg therefore ends up holding the message of the first check that failed.
		/// </summary>
		protected void E114W2( )
		{
			AV7TemErro = "N";
			if ( StringUtil.StrCmp(AV7TemErro.TrimEnd(' '), "N")==0 )
			{
				AV7TemErro = "S";
				Gx_msg = "Local de publicação ( de ) sem cadastro";
				// Cursor 0 looks up AV15LpuCod. The loop body runs only while the status is not
				// 101 and breaks after the first row, so at most one row is read; the found name
				// goes to AV17LpuNom for display. close(0) runs whether or not a row was found.
				pr_default.execute(0, new Object[] {AV15LpuCod});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A119LpuCod = H004W2_A119LpuCod[0];
					A123LpuNom = H004W2_A123LpuNom[0];
					n123LpuNom = H004W2_n123LpuNom[0];
					AV17LpuNom = A123LpuNom;
					AV7TemErro = "N";
					break;
				}
				pr_default.close(0);
			}
			if ( StringUtil.StrCmp(AV7TemErro.TrimEnd(' '), "N")==0 )
			{
				AV7TemErro = "S";
				Gx_msg = "Local de publicação ( para ) sem cadastro";
				// Same lookup for the "Para" code through cursor 1; its name goes to AV18LpuNom.
				pr_default.execute(1, new Object[] {AV16LpuCod});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A119LpuCod = H004W3_A119LpuCod[0];
					A123LpuNom = H004W3_A123LpuNom[0];
					n123LpuNom = H004W3_n123LpuNom[0];
					AV18LpuNom = A123LpuNom;
					AV7TemErro = "N";
					break;
				}
				pr_default.close(1);
			}
			if ( StringUtil.StrCmp(AV7TemErro.TrimEnd(' '), "N")==0 )
			{
				// Both codes have passed the lookups at this point; equal codes, for example 7 and
				// 7, stop processing with the "must differ" message, and garnorex215 is not
				// called.
				if ( AV15LpuCod == AV16LpuCod )
				{
					AV7TemErro = "S";
					Gx_msg = "Os locais devem ser diferentes";
				}
			}
			if ( StringUtil.StrCmp(AV7TemErro.TrimEnd(' '), "N")==0 )
			{
				// After a right trim only "S" or "N" passes; any other posted value, including an
				// empty one, stops processing here.
				if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV14IndDel).TrimEnd(' '), "S")==0 || StringUtil.StrCmp(StringUtil.RTrim( AV14IndDel).TrimEnd(' '), "N")==0 ) )
				{
					AV7TemErro = "S";
					Gx_msg = "Indicador para eliminar Local de publicação ( de ) incorreto";
				}
			}
			if ( StringUtil.StrCmp(AV7TemErro.TrimEnd(' '), "N")==0 )
			{
				// All four values are passed by ref; AV13QtdDoc after the call is reported as the
				// number of changed documents. Str(..., 6, 0) then Trim turns 42 into "42", giving
				// "Foram alterados 42 documentos."
				new garnorex215(context ).execute( ref  AV15LpuCod, ref  AV16LpuCod, ref  AV14IndDel, ref  AV13QtdDoc) ;
				Gx_msg = "Foram alterados "+StringUtil.Trim( StringUtil.Str( (decimal)(AV13QtdDoc), 6, 0))+" documentos.";
				// The message goes to GX_msglist, which gx_msg_list writes and clears while WB4W0
				// renders this same response. The status label is made visible with a caption
				// built from the same text.
				GX_msglist.addItem(Gx_msg);
				lblStatus_Visible = 1;
				lblStatus_Caption = "<script>alert(\"" + Gx_msg + "\")</script>";
			}
			else
			{
				// Failure path: the first failing check's message is shown the same two ways, and
				// garnorex215 is not called.
				GX_msglist.addItem(Gx_msg);
				lblStatus_Visible = 1;
				lblStatus_Caption = "<script>alert(\"" + Gx_msg + "\")</script>";
			}
		}

		/// <summary>
		/// Has no statements, so a Voltar post leaves wjLoc empty and WE4W2 simply renders the page
		/// again.
		/// </summary>
		protected void E124W2( )
		{
			/* 'Voltar' Routine */
		}

		protected void E174W2( )
		{
		}

		/// <summary>
		/// Has no statements; a Home click post ends with the page rendered again.
		/// </summary>
		protected void E134W2( )
		{
			/* 'Home.Click' Routine */
		}

		/// <summary>
		/// A blank field is ignored. Otherwise the value is lower-cased, and only a link that
		/// IsLocalLink accepts is stored in wjLoc through formatLink, so WE4W2 redirects to it. A
		/// rejected link re-renders the page without a message.
		/// </summary>
		protected void E144W2( )
		{
			/* 'Go.Click' Routine */
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV19IrPara).TrimEnd(' '), "")!=0 )
			{
				AV19IrPara = StringUtil.Lower( AV19IrPara);
				if ( IsLocalLink( AV19IrPara) )
				{
					context.wjLoc = formatLink(AV19IrPara) ;
				}
			}
		}

		private static bool IsLocalLink( String sLink )
		{
			String sTarget = sLink.Trim();
			foreach ( char c in sTarget )
			{
				if ( c < ' ' )
				{
					return false;
				}
			}
			if ( sTarget.StartsWith( "//") || sTarget.StartsWith( "/\\") || sTarget.StartsWith( "\\") )
			{
				return false;
			}
			Uri uTarget;
			return ! Uri.TryCreate( sTarget, UriKind.Absolute, out uTarget);
		}

		protected void nextLoad( )
		{
		}

		protected void E154W2( )
		{
		}

		/// <summary>
		/// Writes the De/Para table: each row has an editable code input, a prompt image linked to
		/// HZLocPub, and a read-only name. With false it only passes on to the next step of the
		/// chain.
		/// </summary>
		protected void wb_table3_23_4W2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				// The id attribute is written only for a non-empty internal name;
				// initialize_properties sets it to "TBL23".
				if (!((StringUtil.StrCmp(StringUtil.RTrim( tbltbl23_Internalname).TrimEnd(' '), "")==0)))
				{
					WriteHtmlText( " id=\""+tbltbl23_Internalname+"\"") ;
				}
				sStyleString = "";
				if (!((StringUtil.StrCmp(StringUtil.RTrim("TableTransparenteComBorda").TrimEnd(' '), "")==0)))
				{
					WriteHtmlText( " class=\""+"TableTransparenteComBorda"+"\"") ;
				}
				// Str(..., 10, 0) pads to width 10, and LTrim turns that into plain "1" and "0"
				// for cellpadding and cellspacing.
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"" + " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
				if (!(StringUtil.Len( sStyleString) == 0))
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlText( "<TBODY>") ;
				WriteHtmlText( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT face=Arial size=2>") ;
				WriteHtmlText( "De") ;
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 24,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The code is written with 5 digits and no decimals, then left-trimmed. The
				// arguments 1,0,1,0,0,1 map to nVisible, nRTVisible, nEnabled, nRTEnabled,
				// nIsPassword and nFormat, giving a text input of size and maxlength 5 with a
				// valid_integer check on blur.
				gx_single_line_edit2( edtavLpucodde_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15LpuCod), 5, 0, ",", "")), 5, 5, 1, 0, 1, 0, 0, 1, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV15LpuCod), "ZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(24);\"", 0, edtavLpucodde_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen042.htm'");
				ClassString = "Image";
				StyleString = "";
				// nEnabled 0 makes gx_bitmap wrap the image in an anchor whose href is the
				// HZLocPub link. Class "Image" with border width 0 means no border attribute is
				// written.
				gx_bitmap( imgprompt_Lpucodde_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Lpucodde_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_QuariRen042.htm'");
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 25,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// edtavLpunomde_Enabled is 0 here, so no input is written: a span with class
				// "ReadonlyAttribute" (theme on, no parent) shows the name, and a hidden field
				// carries it back on POST.
				gx_single_line_edit2( edtavLpunomde_Internalname, StringUtil.RTrim( AV17LpuNom), 30, 30, 1, 0, edtavLpunomde_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV17LpuNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(25);\"", 0, edtavLpunomde_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen042.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT face=Arial size=2>") ;
				WriteHtmlText( "Para") ;
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 26,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavLpucodpara_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16LpuCod), 5, 0, ",", "")), 5, 5, 1, 0, 1, 0, 0, 1, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV16LpuCod), "ZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(26);\"", 0, edtavLpucodpara_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen042.htm'");
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgprompt_Lpucodpara_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Lpucodpara_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_QuariRen042.htm'");
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 27,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavLpunompara_Internalname, StringUtil.RTrim( AV18LpuNom), 30, 30, 1, 0, edtavLpunompara_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV18LpuNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(27);\"", 0, edtavLpunompara_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen042.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "</TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table3_23_4W2e( true) ;
			}
			else
			{
				wb_table3_23_4W2e( false) ;
			}
		}

		/// <summary>
		/// Writes the button bar: OK, Voltar, the Home image, Ajuda, and the "Ir para" field with
		/// the Go image. With false it only passes on to the next step of the chain.
		/// </summary>
		protected void wb_table2_8_4W2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if (!((StringUtil.StrCmp(StringUtil.RTrim( tbltbl8_Internalname).TrimEnd(' '), "")==0)))
				{
					WriteHtmlText( " id=\""+tbltbl8_Internalname+"\"") ;
				}
				sStyleString = "";
				if (!((StringUtil.StrCmp(StringUtil.RTrim("TableTransparente").TrimEnd(' '), "")==0)))
				{
					WriteHtmlText( " class=\""+"TableTransparente"+"\"") ;
				}
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"" + " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if (!(StringUtil.Len( sStyleString) == 0))
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlText( "<TBODY>") ;
				WriteHtmlText( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// OK is a SUBMIT button (nReset 1) with code 5 and the confirm prompt as user
				// code, which gives onclick="if( confirm(...))
				// {gxdisableformnvis();GX_setevent('EENTER.');} else return false;". Cancelling
				// the prompt therefore stops the submit.
				gx_button_ctrl2( 1, bttConfirmar_Internalname, "Ok", "", "", StyleString, ClassString, 1, 1, 5, bttConfirmar_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_QuariRen042.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// The C# text E\\'VOLTAR\\'. becomes a JavaScript escape inside
				// GX_setevent('...'), so the event actually posted is E'VOLTAR'., which EVT4W2
				// matches as 'VOLTAR'.
				gx_button_ctrl2( 1, bttButton1_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "'HLP_QuariRen042.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD title=\"Menu principal\">") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				// An enabled image with code 5 sets EHOME.CLICK. and then posts: the anchor form
				// adds gxSubmit(), and the input type="image" form submits by itself.
				gx_bitmap( imgHome_Internalname, "", "/Home.gif", 1, 1, "", "", 0, 0, 0, 0, 0, 0, "", "", 5, imgHome_Jsonclick, "EHOME.CLICK.", StyleString, ClassString, "", ""+TempTags, "", "", "'HLP_QuariRen042.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// nReset 2 makes a plain BUTTON, and code 3 gives a GX_help onclick that runs in
				// the browser without posting.
				gx_button_ctrl2( 2, bttButton2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttButton2_Jsonclick, "EHELP.", TempTags, "", "", "'HLP_QuariRen042.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "Ir para") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 13,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// Free-text target for E144W2, with size and maxlength 7.
				gx_single_line_edit2( edtavIrpara_Internalname, StringUtil.RTrim( AV19IrPara), 7, 7, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV19IrPara, "XXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(13);\"", 0, edtavIrpara_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen042.htm'");
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 14,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				// Posts EGO.CLICK., which EVT4W2 sends to E144W2.
				gx_bitmap( imgGo_Internalname, "", "/buscar.bmp", 1, 1, "", "", 0, 0, 0, 0, 0, 0, "", "", 5, imgGo_Jsonclick, "EGO.CLICK.", StyleString, ClassString, "", ""+TempTags, "", "", "'HLP_QuariRen042.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "</TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table2_8_4W2e( true) ;
			}
			else
			{
				wb_table2_8_4W2e( false) ;
			}
		}

		/// <summary>
		/// Head of the table chain: writes the title table and then passes on to wb_table1_3_4W2e.
		/// </summary>
		protected void wb_table1_3_4W2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if (!((StringUtil.StrCmp(StringUtil.RTrim( tbltbl3_Internalname).TrimEnd(' '), "")==0)))
				{
					WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
				}
				sStyleString = "";
				if (!((StringUtil.StrCmp(StringUtil.RTrim("TableTransparente").TrimEnd(' '), "")==0)))
				{
					WriteHtmlText( " class=\""+"TableTransparente"+"\"") ;
				}
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"" + " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
				if (!(StringUtil.Len( sStyleString) == 0))
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlText( "<TBODY>") ;
				WriteHtmlText( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT face=Arial size=4>") ;
				ClassString = "Title";
				StyleString = "";
				gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "De / Para: Local publicação", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen042.htm'");
				WriteHtmlText( " ") ;
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "</TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table1_3_4W2e( true) ;
			}
			else
			{
				wb_table1_3_4W2e( false) ;
			}
		}

		/// <summary>
		/// Ignores obj; it only creates the controls and resets state, which getresponse needs
		/// before it runs.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Alternative entry that renders into the current response. It swaps in LclMsgLst and
		/// restores the caller's list at the end. It relies on initialize (run by setparameters)
		/// having created LclMsgLst and Form. sDynURL produces the BASE tag, and the returned
		/// string is empty because all output is written directly.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			BackMsgLst = context.GX_msglist ;
			context.GX_msglist = LclMsgLst ;
			sDynURL = sGXDynURL;
			nGotPars = (short)(1);
			nGXWrapped = (short)(1);
			PA4W2( ) ;
			WS4W2( ) ;
			WE4W2( ) ;
			cleanup();
			context.GX_msglist = BackMsgLst ;
			return "" ;
		}

		public void responsestatic( String sGXDynURL )
		{
		}

		/// <summary>
		/// Links the theme stylesheet, then writes a script tag for every entry of Form.Jscriptsrc,
		/// numbered from 1.
		/// </summary>
		protected void define_styles( )
		{
			WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)) )+"\"></script>") ;
				idxLst = (int)(idxLst+1) ;
			}
		}

		/// <summary>
		/// The bad-number message is always written; the rest only when nUserReturn is 0.
		/// </summary>
		protected void include_jscripts( )
		{
			WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
			WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
			if ( context.nUserReturn == 0 )
			{
				WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
				WriteHtmlTextNl( "var wHZLocPub=null;") ;
				// GX_FocusControl is _IRPARA after PA4W2, or the last code field that failed the
				// range check in STRUP4W0, so the browser focuses that field.
				if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl).TrimEnd(' '), "")!=0 )
				{
					WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
				}
				WriteHtmlTextNl( "function onCloseHZLocPub()") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "}") ;
				// HZLocPub(P0) returns early when gxCheckControlConds fails. Otherwise it records
				// P0 as the target in GXPARAMETERS[0] and opens hzlocpub.aspx with P0's current
				// value as the query, but only when no window is open or the last one was closed;
				// otherwise it focuses the existing one. Both prompt images share wHZLocPub.
				WriteHtmlTextNl( "function HZLocPub(P0)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_LPUCODDE', '_', 0, [24])) {return;}") ;
				WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
				WriteHtmlTextNl( "if (wHZLocPub== null || wHZLocPub.closed)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZLocPub;") ;
				WriteHtmlTextNl( "sParms = \"?\";") ;
				WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
				WriteHtmlText( "wHZLocPub=open(\""+"hzlocpub.aspx" + "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "wHZLocPub.focus();") ;
				WriteHtmlTextNl( "}") ;
			}
			WriteHtmlTextNl( "</script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "quariren042.js")+"\"></script>") ;
		}

		/// <summary>
		/// Writes a hidden input; the name is written as given and the value goes through
		/// SendWebValue.
		/// </summary>
		protected void gx_hidden_field( String sCtrlName ,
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
		/// Always passes false for bUseClasses, so messages are written without per-item class
		/// spans.
		/// </summary>
		protected void gx_msg_list( String sCtrlName ,
		                            int nDisplayMode ,
		                            String sStyleString ,
		                            String sClassString )
		{
			gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
		}

		/// <summary>
		/// Writes nothing when the list is empty. Display mode 2 writes each message followed by
		/// &lt;br/&gt;; any other mode writes a &lt;menu&gt; of &lt;li&gt; items. With classes on,
		/// type 1 items get ErrorMessages and the others WarningMessages. removeAllItems runs
		/// afterwards, so each message is written once.
		/// </summary>
		protected void gx_msg_list2( String sCtrlName ,
		                             int nDisplayMode ,
		                             String sStyleString ,
		                             String sClassString ,
		                             bool bUseClasses )
		{
			int GXt_int11;
			if (!(context.GX_msglist.ItemCount <= 0))
			{
				WriteHtmlText( "<span") ;
				if (!(StringUtil.Len( sClassString) == 0))
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if (!(StringUtil.Len( sStyleString) == 0))
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				if (nDisplayMode == 2)
				{
					GXt_int11 = 1;
					while ( GXt_int11 <= context.GX_msglist.ItemCount )
					{
						if (bUseClasses && (context.GX_msglist.getItemType(GXt_int11) == 1))
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else
						{
							if (bUseClasses)
							{
								WriteHtmlText( "<span class=\"WarningMessages\">") ;
							}
						}
						WriteHtmlText( context.GX_msglist.getItemText(GXt_int11)) ;
						if (bUseClasses)
						{
							WriteHtmlText( "</span>") ;
						}
						WriteHtmlText( "<br/>") ;
						GXt_int11 = (int)(GXt_int11+1) ;
					}
				}
				else
				{
					WriteHtmlText( "<menu>") ;
					GXt_int11 = 1;
					while ( GXt_int11 <= context.GX_msglist.ItemCount )
					{
						WriteHtmlText( "<li>") ;
						if (bUseClasses && (context.GX_msglist.getItemType(GXt_int11) == 1))
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else
						{
							if (bUseClasses)
							{
								WriteHtmlText( "<span class=\"WarningMessages\">") ;
							}
						}
						WriteHtmlText( context.GX_msglist.getItemText(GXt_int11)) ;
						if (bUseClasses)
						{
							WriteHtmlText( "</span>") ;
						}
						WriteHtmlText( "</li>") ;
						GXt_int11 = (int)(GXt_int11+1) ;
					}
					WriteHtmlText( "</menu>") ;
				}
				context.GX_msglist.removeAllItems();
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Always writes the select, with both id and name. sGXStyle is captured before the extra
		/// display:none that hides a visible but disabled select, so the read-only span written
		/// after it keeps the original style and shows cmbCObjCtrl.Description.
		/// </summary>
		protected void gx_combobox_ctrl2( GXCombobox cmbCObjCtrl ,
		                                  String sCtrlName ,
		                                  String sValue ,
		                                  String sType ,
		                                  int nVisible ,
		                                  int nEnabled ,
		                                  int nRows ,
		                                  short nFormat ,
		                                  String sStyleString ,
		                                  String sClassString ,
		                                  String sFormatedValue ,
		                                  int nJScriptCode ,
		                                  String sUserOnClickCode ,
		                                  String sEventName ,
		                                  String sTags ,
		                                  String sCallerPgm )
		{
			String sReadonlyClassString;
			int cItem;
			String sGXStyle;
			sStyleString = sStyleString + (((nVisible==0) ? ";display:none;" : ""));
			sGXStyle = sStyleString;
			String gxEmpty;
			if (!((nVisible == 0) || (nEnabled != 0)))
			{
				sStyleString += ";display:none;";
			}
			// Click-code mapping used by the control writers: 1 closes the window, 2 clears the
			// form, 3 opens help for sCallerPgm, 5 sets the event and submits, and any other value
			// adds nothing.
			if (nJScriptCode==1)
			{
				gxEmpty = "GX_js_close();return false;";
			}
			else
			{
				if (nJScriptCode==2)
				{
					gxEmpty = "ClearForm( this.form);return false;";
				}
				else
				{
					if (nJScriptCode==3)
					{
						gxEmpty = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
					}
					else
					{
						if (nJScriptCode==5)
						{
							gxEmpty = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
						}
						else
						{
							if (nJScriptCode==0)
							{
								gxEmpty = "";
							}
							else
							{
								gxEmpty = "";
							}
						}
					}
				}
			}
			WriteHtmlText( "<select size=") ;
			WriteHtmlText( StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))+" id=\""+sCtrlName+"\""+" name=\""+sCtrlName+"\"") ;
			if (!(StringUtil.Len( sClassString) == 0))
			{
				WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if (!(StringUtil.Len( sStyleString) == 0))
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( sTags);
			gx_on_js_event("gxoch0", gxEmpty, sUserOnClickCode);
			WriteHtmlTextNl( ">") ;
			cItem = 1;
			while ( cItem <= cmbCObjCtrl.ItemCount )
			{
				if (StringUtil.StrCmp(sType.TrimEnd(' '), "int")==0)
				{
					WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(cItem)));
				}
				else
				{
					WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(cItem)));
				}
				if (StringUtil.StrCmp(StringUtil.LTrim(cmbCObjCtrl.getItemValue(cItem)).TrimEnd(' '), StringUtil.LTrim( sValue).TrimEnd(' '))==0)
				{
					WriteHtmlText( "\" selected >");
				}
				else
				{
					WriteHtmlText( "\">");
				}
				if (nFormat==0)
				{
					SendWebValue( cmbCObjCtrl.getItemText(cItem)) ;
				}
				else
				{
					if (nFormat==3)
					{
						SendWebValueSpace( cmbCObjCtrl.getItemText(cItem)) ;
					}
					else
					{
						WriteHtmlText( cmbCObjCtrl.getItemText(cItem));
					}
				}
				skipLines( 1) ;
				cItem = (int)(cItem+1) ;
			}
			WriteHtmlTextNl( "</select>") ;
			if (nEnabled == 0)
			{
				if (!((StringUtil.Len(sClassString)==0)||(StringUtil.StringSearch(sClassString, "Readonly", 1)==1)))
				{
					sReadonlyClassString = "Readonly" + sClassString;
				}
				else
				{
					sReadonlyClassString = sClassString;
				}
				WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
				if (!(StringUtil.Len( sReadonlyClassString) == 0))
				{
					WriteHtmlText( " class=\""+sReadonlyClassString+"\"") ;
				}
				if (!(StringUtil.Len( sGXStyle) == 0))
				{
					WriteHtmlText( " style=\""+sGXStyle+"\" ") ;
				}
				WriteHtmlText( ">") ;
				SendWebValue( cmbCObjCtrl.Description) ;
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Only nEnabled exactly 1 writes a select (name only, no id). Any other value writes a
		/// read-only span with the Description plus a hidden field carrying sValue, so the value is
		/// still posted.
		/// </summary>
		protected void gx_combobox_ctrl( GXCombobox cmbCObjCtrl ,
		                                 String sCtrlName ,
		                                 String sValue ,
		                                 String sType ,
		                                 int nVisible ,
		                                 int nEnabled ,
		                                 int nRows ,
		                                 short nFormat ,
		                                 String sStyleString ,
		                                 String sClassString ,
		                                 String sFormatedValue ,
		                                 int nJScriptCode ,
		                                 String sUserOnClickCode ,
		                                 String sEventName ,
		                                 String sTags ,
		                                 String sCallerPgm )
		{
			String sReadonlyClassString;
			int cItem;
			String gxCombo;
			sStyleString = sStyleString + (((nVisible==0) ? ";display:none;" : ""));
			if (nEnabled==1)
			{
				if (nJScriptCode==1)
				{
					gxCombo = "GX_js_close();return false;";
				}
				else
				{
					if (nJScriptCode==2)
					{
						gxCombo = "ClearForm( this.form);return false;";
					}
					else
					{
						if (nJScriptCode==3)
						{
							gxCombo = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
						}
						else
						{
							if (nJScriptCode==5)
							{
								gxCombo = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
							}
							else
							{
								if (nJScriptCode==0)
								{
									gxCombo = "";
								}
								else
								{
									gxCombo = "";
								}
							}
						}
					}
				}
				WriteHtmlText( "<select size=") ;
				WriteHtmlText( StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))+" name=\""+sCtrlName+"\"") ;
				if (!(StringUtil.Len( sClassString) == 0))
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if (!(StringUtil.Len( sStyleString) == 0))
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( sTags);
				gx_on_js_event("gxoch0", gxCombo, sUserOnClickCode);
				WriteHtmlTextNl( ">") ;
				cItem = 1;
				while ( cItem <= cmbCObjCtrl.ItemCount )
				{
					if (StringUtil.StrCmp(sType.TrimEnd(' '), "int")==0)
					{
						WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(cItem)));
					}
					else
					{
						WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(cItem)));
					}
					if (StringUtil.StrCmp(StringUtil.LTrim(cmbCObjCtrl.getItemValue(cItem)).TrimEnd(' '), StringUtil.LTrim( sValue).TrimEnd(' '))==0)
					{
						WriteHtmlText( "\" selected >");
					}
					else
					{
						WriteHtmlText( "\">");
					}
					if (nFormat==0)
					{
						SendWebValue( cmbCObjCtrl.getItemText(cItem)) ;
					}
					else
					{
						if (nFormat==3)
						{
							SendWebValueSpace( cmbCObjCtrl.getItemText(cItem)) ;
						}
						else
						{
							WriteHtmlText( cmbCObjCtrl.getItemText(cItem));
						}
					}
					skipLines( 1) ;
					cItem = (int)(cItem+1) ;
				}
				WriteHtmlTextNl( "</select>") ;
			}
			else
			{
				if (!((StringUtil.Len(sClassString)==0)||(StringUtil.StringSearch(sClassString, "Readonly", 1)==1)))
				{
					sReadonlyClassString = "Readonly" + sClassString;
				}
				else
				{
					sReadonlyClassString = sClassString;
				}
				WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
				if (!(StringUtil.Len( sReadonlyClassString) == 0))
				{
					WriteHtmlText( " class=\""+sReadonlyClassString+"\"") ;
				}
				if (!(StringUtil.Len( sStyleString) == 0))
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				SendWebValue( cmbCObjCtrl.Description) ;
				WriteHtmlText( "</span>") ;
				gx_hidden_field( sCtrlName, sValue);
			}
		}

		/// <summary>
		/// Four cases: user code plus built code gives if( user) {code} else return false; user
		/// code alone gives if( !(user)) return false; built code alone is written as is; with
		/// neither, no attribute is written.
		/// </summary>
		protected void gx_on_js_event( String sEventName ,
		                               String sEventJsCode ,
		                               String sUserOnClickCode )
		{
			if (!(StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode).TrimEnd(' '), "")==0))
			{
				WriteHtmlText( " ") ;
				WriteHtmlText( sEventName) ;
				WriteHtmlText( "=\"if( ") ;
				if (!(StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode).TrimEnd(' '), "")==0))
				{
					WriteHtmlText( sUserOnClickCode);
					WriteHtmlText( ") {");
					WriteHtmlText( sEventJsCode) ;
					WriteHtmlText( "} else return false;\"") ;
				}
				else
				{
					WriteHtmlText( "!(");
					WriteHtmlText( sUserOnClickCode);
					WriteHtmlText( ")) return false;\"") ;
				}
			}
			else
			{
				if (!(StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode).TrimEnd(' '), "")==0))
				{
					WriteHtmlText( " ") ;
					WriteHtmlText( sEventName) ;
					WriteHtmlText( "=\"") ;
					WriteHtmlText( sEventJsCode) ;
					WriteHtmlText( "\"") ;
				}
			}
		}

		/// <summary>
		/// nFormat 2 drops the wrapping span. sTags is appended to the style after any
		/// display:none. When enabled, the caption sits inside an anchor built from the click code,
		/// the user code or the link; when disabled, no anchor is written.
		/// </summary>
		protected void gx_label_ctrl( String sInternalName ,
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
			String gxEmpty;
			String sGXStyle;
			sGXStyle = (((nVisible==0) ? ";display:none;" : ""))+sTags;
			if (!(nFormat == 2))
			{
				WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
				if (!(StringUtil.Len( sClassString) == 0))
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if (!(StringUtil.Len( sGXStyle) == 0))
				{
					WriteHtmlText( " style=\""+sGXStyle+"\" ") ;
				}
				WriteHtmlText( ">") ;
			}
			if (nEnabled != 0)
			{
				if (nJScriptCode==1)
				{
					gxEmpty = "GX_js_close();";
				}
				else
				{
					if (nJScriptCode==2)
					{
						gxEmpty = "ClearForm( this.form);";
					}
					else
					{
						if (nJScriptCode==3)
						{
							gxEmpty = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
						}
						else
						{
							if (nJScriptCode==5)
							{
								gxEmpty = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
							}
							else
							{
								if (nJScriptCode==0)
								{
									gxEmpty = "";
								}
								else
								{
									gxEmpty = "";
								}
							}
						}
					}
				}
				gx_start_js_anchor(gxEmpty, sUserOnClickCode, sLinkURL, sLinkTarget);
			}
			else
			{
				gxEmpty = "";
			}
			// Caption output: format 0 goes through SendWebValue, format 3 through
			// SendWebValueSpace, and any other format is written raw.
			if (nFormat==0)
			{
				SendWebValue( sCaption) ;
			}
			else
			{
				if (nFormat==3)
				{
					SendWebValueSpace( sCaption) ;
				}
				else
				{
					WriteHtmlText( sCaption);
				}
			}
			if (nEnabled != 0)
			{
				gx_end_js_anchor(gxEmpty, sUserOnClickCode, sLinkURL);
			}
			if (!(nFormat == 2))
			{
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Opens an anchor: a javascript: href that tests the user code before the built code, or
		/// one that runs either code alone, or a plain link when both are empty. gx_end_js_anchor
		/// must get the same arguments so the tags pair up.
		/// </summary>
		protected void gx_start_js_anchor( String sGXOnClickCode ,
		                                   String sUserOnClickCode ,
		                                   String sLinkURL ,
		                                   String sLinkTarget )
		{
			if (!(StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode).TrimEnd(' '), "")==0))
			{
				if (!(StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode).TrimEnd(' '), "")==0))
				{
					WriteHtmlText( "<a href=\"javascript:if( ");
					WriteHtmlText( sUserOnClickCode);
					WriteHtmlText( ") {");
					WriteHtmlText( sGXOnClickCode);
					WriteHtmlText( "}") ;
					WriteHtmlText( "\">") ;
				}
				else
				{
					WriteHtmlText( "<a href=\"javascript:" );
					WriteHtmlText( sUserOnClickCode);
					WriteHtmlText( "\">") ;
				}
			}
			else
			{
				if (!(StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode).TrimEnd(' '), "")==0))
				{
					WriteHtmlText( "<a href=\"javascript:" );
					WriteHtmlText( sGXOnClickCode);
					WriteHtmlText( "\">") ;
				}
				else
				{
					gx_link_start( sLinkURL, sLinkTarget) ;
				}
			}
		}

		/// <summary>
		/// Writes an opening anchor only for a non-empty URL, with target only when given;
		/// gx_link_end makes the same test.
		/// </summary>
		protected void gx_link_start( String sLinkURL ,
		                              String sTargetWnd )
		{
			if (!(StringUtil.StrCmp(StringUtil.RTrim( sLinkURL).TrimEnd(' '), "")==0))
			{
				WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"");
				if (!(StringUtil.StrCmp(StringUtil.RTrim( sTargetWnd).TrimEnd(' '), "")==0))
				{
					WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"");
				}
				WriteHtmlText( ">");
			}
		}

		/// <summary>
		/// Mirrors gx_start_js_anchor: it closes the anchor when either code is non-empty, and
		/// otherwise leaves the decision to gx_link_end and the URL.
		/// </summary>
		protected void gx_end_js_anchor( String sGXOnClickCode ,
		                                 String sUserOnClickCode ,
		                                 String sLinkURL )
		{
			if (!(StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode).TrimEnd(' '), "")==0) || !(StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode).TrimEnd(' '), "")==0))
			{
				WriteHtmlText( "</a>") ;
			}
			else
			{
				gx_link_end( sLinkURL) ;
			}
		}

		protected void gx_link_end( String sLinkURL )
		{
			if (!(StringUtil.StrCmp(StringUtil.RTrim( sLinkURL).TrimEnd(' '), "")==0))
			{
				WriteHtmlText( "</a>") ;
			}
		}

		/// <summary>
		/// Passes nRTVisible as 1, so even with nVisible 0 an input is written (hidden by style)
		/// rather than only a hidden field.
		/// </summary>
		protected void gx_single_line_edit( String sCtrlName ,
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

		protected void gx_single_line_edit2( String sCtrlName ,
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
			String sReadonlyClassString;
			String gxEmpty = "";
			String sGXStyle = "";
			sGXStyle = sStyleString;
			// display:none is added when the control is invisible, or when it is disabled but
			// runtime-enabled; in that case the input stays in the page, hidden, and the read-only
			// span below is what shows.
			sStyleString = sStyleString + (((nVisible==0) || ((nEnabled==0) && (nRTEnabled==1)) ? ";display:none;" : ""));
			// An input is written unless both enabled flags are 0. If both visibility flags are 0,
			// a hidden field and an empty placeholder span are written instead.
			if (!((nRTEnabled == 0) && (nEnabled == 0)))
			{
				if (!((nVisible == 0) && (nRTVisible == 0)))
				{
					WriteHtmlText( "<input type=") ;
					if (nIsPassword!=0)
					{
						WriteHtmlText( "\"password\"") ;
					}
					else
					{
						WriteHtmlText( "\"text\"") ;
					}
					WriteHtmlText( " id=\""+sCtrlName+"\"") ;
					WriteHtmlText( " name=\""+sCtrlName+"\"") ;
					WriteHtmlText( " value=\"") ;
					SendWebValue( sValue) ;
					WriteHtmlText( "\"") ;
					if (nAutoComplete==0)
					{
						WriteHtmlText( " autocomplete=off") ;
					}
					WriteHtmlText( " size=\""+StringUtil.FormatLong( (long)(nSize))+"\"") ;
					WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( (long)(nLength))+"\"") ;
					if (!(StringUtil.Len( sClassString) == 0))
					{
						WriteHtmlText( " class=\""+sClassString+"\"") ;
					}
					if (!(StringUtil.Len( sStyleString) == 0))
					{
						WriteHtmlText( " style=\""+sStyleString+"\" ") ;
					}
					WriteHtmlText( sTags+">") ;
				}
				else
				{
					gx_hidden_field( sCtrlName, sValue);
					WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>");
				}
			}
			// A hidden field is added only when nRTEnabled is 0, because otherwise the hidden
			// input written above already posts the value.
			if (nEnabled == 0)
			{
				if (nRTEnabled == 0)
				{
					gx_hidden_field( sCtrlName, sValue);
				}
				if (!((nVisible == 0) && (nRTVisible == 0)))
				{
					if (bHasTheme == 0)
					{
						sReadonlyClassString = sClassString;
					}
					else
					{
						// With a theme, "Readonly" is prefixed unless the class already starts
						// with it (StringSearch gives position 1); for example, "Attribute"
						// becomes "ReadonlyAttribute". Controls with a parent use sROClassString
						// instead.
						if (nParentId == 0)
						{
							if (!((StringUtil.Len(sClassString)==0)||(StringUtil.StringSearch(sClassString, "Readonly", 1)==1)))
							{
								sReadonlyClassString = "Readonly" + sClassString;
							}
							else
							{
								sReadonlyClassString = sClassString;
							}
						}
						else
						{
							if (!((StringUtil.Len(sROClassString)==0)||(StringUtil.StringSearch(sROClassString, "Readonly", 1)==1)))
							{
								sReadonlyClassString = "Readonly" + sROClassString;
							}
							else
							{
								sReadonlyClassString = sROClassString;
							}
						}
					}
					if (!(nFormat == 2))
					{
						sGXStyle = sGXStyle + (((nVisible==0) ? ";display:none;" : ""));
						WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
						if (!(StringUtil.Len( sReadonlyClassString) == 0))
						{
							WriteHtmlText( " class=\""+sReadonlyClassString+"\"") ;
						}
						if (!(StringUtil.Len( sGXStyle) == 0))
						{
							WriteHtmlText( " style=\""+sGXStyle+"\" ") ;
						}
						WriteHtmlText( ">") ;
						if (nJScriptCode==1)
						{
							gxEmpty = "GX_js_close();";
						}
						else
						{
							if (nJScriptCode==2)
							{
								gxEmpty = "ClearForm( this.form);";
							}
							else
							{
								if (nJScriptCode==3)
								{
									gxEmpty = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
								}
								else
								{
									if (nJScriptCode==5)
									{
										gxEmpty = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
									}
									else
									{
										if (nJScriptCode==0)
										{
											gxEmpty = "";
										}
										else
										{
											gxEmpty = "";
										}
									}
								}
							}
						}
						gx_start_js_anchor(gxEmpty, sUserOnClickCode, sLinkURL, sLinkTarget);
					}
					if (nIsPassword==0)
					{
						if (nFormat==0)
						{
							SendWebValue( sFormatedValue) ;
						}
						else
						{
							if (nFormat==3)
							{
								SendWebValueSpace( sFormatedValue) ;
							}
							else
							{
								WriteHtmlText( sFormatedValue);
							}
						}
					}
					else
					{
						// Password fields show nSize asterisks instead of the value; for example,
						// size 5 gives "*****".
						SendWebValue( StringUtil.PadR( "", (int)(nSize), "*")) ;
					}
					if (!(nFormat == 2))
					{
						gx_end_js_anchor(gxEmpty, sUserOnClickCode, sLinkURL);
						WriteHtmlText( "</span>") ;
					}
				}
				else
				{
					WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>");
				}
			}
		}

		/// <summary>
		/// An access key found in the tooltip replaces sAccesskey. A disabled image is a plain img
		/// inside an optional link. An enabled one is an anchor whose onclick adds gxSubmit()
		/// unless the code is 4, used when the browser type is 5 or the type is 2 with a version
		/// string at or below "5.0"; otherwise it is an input type="image".
		/// </summary>
		protected void gx_bitmap( String sInternalName ,
		                          String sAccesskey ,
		                          String sImageURL ,
		                          int nVisible ,
		                          int nEnabled ,
		                          String sAlternateText ,
		                          String sTooltipText ,
		                          int nBorderWidth ,
		                          int nAutoresize ,
		                          int nWidth ,
		                          int nHeight ,
		                          int nVerticalSpace ,
		                          int nHorizontalSpace ,
		                          String sLinkURL ,
		                          String sLinkTarget ,
		                          int nJScriptCode ,
		                          String sUserOnClickCode ,
		                          String sEventName ,
		                          String sStyleString ,
		                          String sClassString ,
		                          String sAlign ,
		                          String sTags ,
		                          String sUseMap ,
		                          String sJsDynCode ,
		                          String sCallerPgm )
		{
			String gxEmpty = "";
			String sGXAccesskey;
			sGXAccesskey = GXUtil.AccessKey( sTooltipText);
			sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
			if (!(StringUtil.StrCmp(StringUtil.RTrim( sGXAccesskey).TrimEnd(' '), "")==0))
			{
				sAccesskey = sGXAccesskey;
			}
			sStyleString = sStyleString + (((nVisible==0) ? ";display:none;" : ""));
			if (!(nEnabled == 0))
			{
				if (nJScriptCode==1)
				{
					gxEmpty = "GX_js_close();return false;";
				}
				else
				{
					if (nJScriptCode==2)
					{
						gxEmpty = "ClearForm( this.form);return false;";
					}
					else
					{
						if (nJScriptCode==3)
						{
							gxEmpty = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
						}
						else
						{
							if (nJScriptCode==5)
							{
								gxEmpty = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
							}
							else
							{
								if (nJScriptCode==0)
								{
									gxEmpty = "";
								}
								else
								{
									gxEmpty = "";
								}
							}
						}
					}
				}
			}
			if (nEnabled == 0)
			{
				gx_link_start( sLinkURL, sLinkTarget) ;
				WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\"") ;
			}
			else
			{
				if (!((context.GetBrowserType() != 5) && ((context.GetBrowserType() != 2) || ((StringUtil.StrCmp(context.GetBrowserVersion().TrimEnd(' '), "5.0")>0)))))
				{
					WriteHtmlText( "<a href=\"#\"") ;
					gx_on_js_event("onclick", gxEmpty + ((nJScriptCode==4) ? "" : "gxSubmit();"), sUserOnClickCode);
					WriteHtmlText( ">") ;
					WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\"") ;
					WriteHtmlText( " name=\""+sInternalName+"\"") ;
				}
				else
				{
					WriteHtmlText( "<input type=\"image\"") ;
					WriteHtmlText( " src=\""+convertURL( sImageURL)+"\"") ;
					WriteHtmlText( " name=\""+sInternalName+"\"") ;
					gx_on_js_event("onclick", gxEmpty, sUserOnClickCode);
				}
			}
			if (StringUtil.Len( sAccesskey) != 0)
			{
				WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
			}
			WriteHtmlText( " id=\""+sInternalName+"\"") ;
			if (0 != nVerticalSpace)
			{
				WriteHtmlText( " vspace=\""+StringUtil.LTrim( StringUtil.Str( nVerticalSpace, 10, 0))+"\"") ;
			}
			if (0 != nHorizontalSpace)
			{
				WriteHtmlText( " hspace=\""+StringUtil.LTrim( StringUtil.Str( nHorizontalSpace, 10, 0))+"\"") ;
			}
			if (!(StringUtil.StrCmp(StringUtil.RTrim( sAlign).TrimEnd(' '), "")==0))
			{
				WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"") ;
			}
			// The border attribute is left out only when a class is set and the width is 0 or
			// less; otherwise it is written and, when a class is set, repeated in the style.
			if (!((StringUtil.Len(sClassString)!=0)&&(nBorderWidth<=0)))
			{
				WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"") ;
				if (!(StringUtil.Len( sClassString) == 0))
				{
					sStyleString += ";border-width: "+StringUtil.Str( (decimal)(nBorderWidth), 3, 0);
				}
			}
			if (!(StringUtil.StrCmp(StringUtil.RTrim( sAlternateText).TrimEnd(' '), "")==0))
			{
				WriteHtmlText( " alt=\""+sAlternateText+"\"") ;
			}
			if (!(StringUtil.StrCmp(StringUtil.RTrim( sTooltipText).TrimEnd(' '), "")==0))
			{
				WriteHtmlText( " title=\""+sTooltipText+"\"") ;
			}
			// Width and height go into the style only when they are positive.
			if (nWidth > 0)
			{
				sStyleString += ";width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0));
			}
			if (nHeight > 0)
			{
				sStyleString += ";height: "+StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0));
			}
			if (!(StringUtil.Len( sClassString) == 0))
			{
				WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if (!(StringUtil.Len( sStyleString) == 0))
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( sTags) ;
			if (!(StringUtil.StrCmp(StringUtil.RTrim( sUseMap).TrimEnd(' '), "")==0))
			{
				WriteHtmlText( " usemap=\""+sUseMap+"\"") ;
			}
			WriteHtmlText( "/>") ;
			// Closes the same wrapper that was opened above: the link for a disabled image, or the
			// anchor when that browser test picked the anchor form.
			if (nEnabled == 0)
			{
				gx_link_end( sLinkURL) ;
			}
			else
			{
				if (!((context.GetBrowserType() != 5) && ((context.GetBrowserType() != 2) || ((StringUtil.StrCmp(context.GetBrowserVersion().TrimEnd(' '), "5.0")>0)))))
				{
					WriteHtmlText( "</a>") ;
				}
			}
		}

		protected void gx_button_ctrl( int nReset ,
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
		/// nReset 1 writes SUBMIT, 0 writes RESET, and any other value writes BUTTON. The access
		/// key comes from the caption or, failing that, from the tooltip, and a found key replaces
		/// sAccesskey.
		/// </summary>
		protected void gx_button_ctrl2( int nReset ,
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
			String gxEmpty;
			String sGXAccesskey;
			sStyleString = sStyleString + (((nVisible==0) ? ";display:none;" : ""));
			WriteHtmlText( "<input type=") ;
			if (nReset==1)
			{
				WriteHtmlText( "SUBMIT") ;
			}
			else
			{
				if (nReset==0)
				{
					WriteHtmlText( "RESET") ;
				}
				else
				{
					WriteHtmlText( "BUTTON") ;
				}
			}
			sGXAccesskey = GXUtil.AccessKey( sCaption);
			sCaption = GXUtil.AccessKeyCaption( sCaption);
			if (StringUtil.StrCmp(StringUtil.RTrim( sGXAccesskey).TrimEnd(' '), "")==0)
			{
				sGXAccesskey = GXUtil.AccessKey( sTooltipText);
				sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
			}
			if (!(StringUtil.StrCmp(StringUtil.RTrim( sGXAccesskey).TrimEnd(' '), "")==0))
			{
				sAccesskey = sGXAccesskey;
			}
			WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			WriteHtmlText( " value=\""+sCaption+"\"") ;
			if (!(StringUtil.StrCmp(StringUtil.RTrim( sTooltipText).TrimEnd(' '), "")==0))
			{
				WriteHtmlText( " title=\""+sTooltipText+"\"") ;
			}
			if (!(StringUtil.Len( sAccesskey) == 0))
			{
				WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
			}
			if (!(StringUtil.Len( sClassString) == 0))
			{
				WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if (!(StringUtil.Len( sStyleString) == 0))
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			// The event name is also exposed as a gxevent attribute on the button.
			WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
			// A disabled button gets DISABLED for browser type 1, or type 2 with a version string
			// at or above "5.0"; any other browser gets onclick="return false;".
			if (nEnabled == 0)
			{
				if (!((context.GetBrowserType() != 1) && ((context.GetBrowserType() != 2) || ((StringUtil.StrCmp(context.GetBrowserVersion().TrimEnd(' '), "5.0")<0)))))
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
				if (nJScriptCode==1)
				{
					gxEmpty = "GX_js_close();return false;";
				}
				else
				{
					if (nJScriptCode==2)
					{
						gxEmpty = "ClearForm( this.form);return false;";
					}
					else
					{
						if (nJScriptCode==3)
						{
							gxEmpty = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
						}
						else
						{
							if (nJScriptCode==5)
							{
								gxEmpty = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
							}
							else
							{
								if (nJScriptCode==0)
								{
									gxEmpty = "";
								}
								else
								{
									gxEmpty = "";
								}
							}
						}
					}
				}
				// sJsCode runs before the built click code, and gx_on_js_event wraps both in the
				// user-code test.
				gxEmpty = sJsCode + gxEmpty;
				gx_on_js_event("onclick", gxEmpty, sUserOnClickCode);
			}
			WriteHtmlText( " "+sTags+">") ;
		}

		/// <summary>
		/// These internal names serve as HTML ids and names, as the keys STRUP4W0 passes to cgiGet,
		/// and as GX_FocusControl targets; _LPUCODDE and _LPUCODPARA are also written into the
		/// prompt links, so a rename must change those too. The status caption is a placeholder
		/// that stays hidden until E114W2 replaces it.
		/// </summary>
		protected void initialize_properties( )
		{
			lblTextblock1_Internalname = "TEXTBLOCK1";
			tbltbl3_Internalname = "TBL3";
			bttConfirmar_Internalname = "CONFIRMAR";
			bttButton1_Internalname = "BUTTON1";
			imgHome_Internalname = "HOME";
			bttButton2_Internalname = "BUTTON2";
			edtavIrpara_Internalname = "_IRPARA";
			imgGo_Internalname = "GO";
			tbltbl8_Internalname = "TBL8";
			edtavLpucodde_Internalname = "_LPUCODDE";
			edtavLpunomde_Internalname = "_LPUNOMDE";
			edtavLpucodpara_Internalname = "_LPUCODPARA";
			edtavLpunompara_Internalname = "_LPUNOMPARA";
			tbltbl23_Internalname = "TBL23";
			cmbavInddellocp_Internalname = "_INDDELLOCP";
			lblStatus_Internalname = "STATUS";
			Form.Internalname = "FORM";
			imgprompt_Lpucodde_Internalname = "PROMPT_LPUCODDE";
			imgprompt_Lpucodpara_Internalname = "PROMPT_LPUCODPARA";
			edtavIrpara_Jsonclick = "";
			edtavLpunompara_Jsonclick = "";
			edtavLpunompara_Enabled = 1;
			imgprompt_Lpucodpara_Link = "";
			edtavLpucodpara_Jsonclick = "";
			edtavLpunomde_Jsonclick = "";
			edtavLpunomde_Enabled = 1;
			imgprompt_Lpucodde_Link = "";
			edtavLpucodde_Jsonclick = "";
			lblStatus_Caption = "Text Block";
			lblStatus_Visible = 1;
			cmbavInddellocp_Jsonclick = "";
		}

		/// <summary>
		/// Flushes the output before the cursors and connections are closed; connections are closed
		/// only when this instance owns the context (IsMain).
		/// </summary>
		protected void cleanup()
		{
			flushBuffer();
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Puts the request state back to its starting values, builds Form, the message lists and
		/// pr_default, and sets the name-field flags and prompt links that rendering expects.
		/// </summary>
		public override void initialize( )
		{
			gxajaxcallmode = 0;
			nGotPars = 0;
			gxfirstwebparm = "";
			GxWebError = 0;
			edtavLpunomde_Enabled = 0;
			edtavLpunompara_Enabled = 0;
			wbTemp = 0;
			Form = new GXWebForm();
			addContentType = false;
			sDynURL = "";
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			FormProcess = "";
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			sPrefix = "";
			ClassString = "";
			StyleString = "";
			TempTags = "";
			AV14IndDel = "";
			cmbavInddellocp_Internalname = "";
			cmbavInddellocp_Jsonclick = "";
			lblStatus_Internalname = "";
			lblStatus_Visible = 0;
			lblStatus_Caption = "";
			lblStatus_Jsonclick = "";
			GXSUBMITID = "";
			Rfr0gs = false;
			wbErr = false;
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			nDonePA = 0;
			lblTextblock1_Name = "";
			lblStatus_Name = "";
			GX_FocusControl = "";
			edtavIrpara_Internalname = "";
			imgprompt_Lpucodde_Link = "";
			imgprompt_Lpucodpara_Link = "";
			nDoneStart = 0;
			AV19IrPara = "";
			edtavLpucodde_Internalname = "";
			AV15LpuCod = 0;
			AV17LpuNom = "";
			edtavLpunomde_Internalname = "";
			edtavLpucodpara_Internalname = "";
			AV16LpuCod = 0;
			AV18LpuNom = "";
			edtavLpunompara_Internalname = "";
			returnInSub = false;
			bttConfirmar_Jsonclick = "";
			AV7TemErro = "";
			Gx_msg = "";
			scmdbuf = "";
			// One-element buffers that the cursors fill; pr_default gets them in cursor order (0
			// takes the H004W2 set, 1 the H004W3 set), matching buf[0..2] in getResults, so E114W2
			// reads index 0 after each execute.
			H004W2_A119LpuCod = new int[1] ;
			H004W2_A123LpuNom = new String[] {""} ;
			H004W2_n123LpuNom = new bool[] {false} ;
			A119LpuCod = 0;
			A123LpuNom = "";
			n123LpuNom = false;
			H004W3_A119LpuCod = new int[1] ;
			H004W3_A123LpuNom = new String[] {""} ;
			H004W3_n123LpuNom = new bool[] {false} ;
			AV13QtdDoc = 0;
			GXt_char6 = "";
			GXt_char7 = "";
			GXt_char8 = "";
			tbltbl23_Internalname = "";
			edtavLpucodde_Jsonclick = "";
			imgprompt_Lpucodde_Internalname = "";
			edtavLpunomde_Jsonclick = "";
			edtavLpucodpara_Jsonclick = "";
			imgprompt_Lpucodpara_Internalname = "";
			edtavLpunompara_Jsonclick = "";
			tbltbl8_Internalname = "";
			bttConfirmar_Internalname = "";
			bttButton1_Internalname = "";
			bttButton1_Jsonclick = "";
			imgHome_Internalname = "";
			imgHome_Jsonclick = "";
			bttButton2_Internalname = "";
			bttButton2_Jsonclick = "";
			edtavIrpara_Jsonclick = "";
			imgGo_Internalname = "";
			imgGo_Jsonclick = "";
			tbltbl3_Internalname = "";
			lblTextblock1_Internalname = "";
			lblTextblock1_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			nGXWrapped = 0;
			Formheaderjscriptsrc = new GxStringCollection();
			cmbCObjCtrl = new GXCombobox();
			pr_default = new DataStoreProvider(context, new quariren042__default(),
				new Object[][] {
					new Object[] {
					H004W2_A119LpuCod, H004W2_A123LpuNom, H004W2_n123LpuNom
					}
					, new Object[] {
					H004W3_A119LpuCod, H004W3_A123LpuNom, H004W3_n123LpuNom
					}
				}
			);
			context.Gx_err = (short)(0);
			edtavLpunomde_Enabled = 0;
			edtavLpunompara_Enabled = 0;
			imgprompt_Lpucodde_Link = "javascript:HZLocPub(document.forms[0]._LPUCODDE);";
			imgprompt_Lpucodpara_Link = "javascript:HZLocPub(document.forms[0]._LPUCODPARA);";
		}

		/// <summary>
		/// webExecute runs the page flow only while this is 0.
		/// </summary>
		private short gxajaxcallmode ;
		private short nGotPars ;
		private short GxWebError ;
		private short wbTemp ;
		private short wbEnd ;
		private short wbStart ;
		private short nDonePA ;
		private short nDoneStart ;
		private short nGXWrapped ;
		private int edtavLpunomde_Enabled ;
		private int edtavLpunompara_Enabled ;
		private int idxLst ;
		private int lblStatus_Visible ;
		/// <summary>
		/// "De" and "Para" codes: 0 to 99999 after STRUP4W0 (0 when the range check fails), and
		/// also the parameters of cursors 0 and 1.
		/// </summary>
		private int AV15LpuCod ;
		private int AV16LpuCod ;
		private int A119LpuCod ;
		private int AV13QtdDoc ;
		private String gxfirstwebparm ;
		private String sDynURL ;
		private String GXt_char1 ;
		private String GXt_char2 ;
		private String GXt_char3 ;
		private String GXt_char4 ;
		private String GXt_char5 ;
		private String FormProcess ;
		private String sPrefix ;
		private String ClassString ;
		private String StyleString ;
		private String TempTags ;
		/// <summary>
		/// Delete indicator from the combobox: "N" by default, and E114W2 accepts only "S" or "N".
		/// </summary>
		private String AV14IndDel ;
		private String cmbavInddellocp_Internalname ;
		private String cmbavInddellocp_Jsonclick ;
		private String lblStatus_Internalname ;
		private String lblStatus_Caption ;
		private String lblStatus_Jsonclick ;
		private String GXSUBMITID ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String lblTextblock1_Name ;
		private String lblStatus_Name ;
		private String GX_FocusControl ;
		private String edtavIrpara_Internalname ;
		private String imgprompt_Lpucodde_Link ;
		private String imgprompt_Lpucodpara_Link ;
		/// <summary>
		/// Target typed into "Ir para"; E144W2 lower-cases it before checking it.
		/// </summary>
		private String AV19IrPara ;
		private String edtavLpucodde_Internalname ;
		private String AV17LpuNom ;
		private String edtavLpunomde_Internalname ;
		private String edtavLpucodpara_Internalname ;
		private String AV18LpuNom ;
		private String edtavLpunompara_Internalname ;
		private String bttConfirmar_Jsonclick ;
		/// <summary>
		/// Error gate of E114W2: "S" after a failed check, "N" while every check so far has passed.
		/// </summary>
		private String AV7TemErro ;
		private String Gx_msg ;
		private String scmdbuf ;
		private String A123LpuNom ;
		private String tbltbl23_Internalname ;
		private String sStyleString ;
		private String edtavLpucodde_Jsonclick ;
		private String imgprompt_Lpucodde_Internalname ;
		private String edtavLpunomde_Jsonclick ;
		private String edtavLpucodpara_Jsonclick ;
		private String imgprompt_Lpucodpara_Internalname ;
		private String edtavLpunompara_Jsonclick ;
		private String tbltbl8_Internalname ;
		private String bttConfirmar_Internalname ;
		private String bttButton1_Internalname ;
		private String bttButton1_Jsonclick ;
		private String imgHome_Internalname ;
		private String imgHome_Jsonclick ;
		private String bttButton2_Internalname ;
		private String bttButton2_Jsonclick ;
		private String edtavIrpara_Jsonclick ;
		private String imgGo_Internalname ;
		private String imgGo_Jsonclick ;
		private String tbltbl3_Internalname ;
		private String lblTextblock1_Internalname ;
		private String lblTextblock1_Jsonclick ;
		private String GXt_char6 ;
		private String GXt_char7 ;
		private String GXt_char8 ;
		private bool addContentType ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		/// <summary>
		/// Set by the range checks in STRUP4W0; while true, EVT4W2 dispatches no event.
		/// </summary>
		private bool wbErr ;
		private bool returnInSub ;
		private bool n123LpuNom ;
		private GxStringCollection Formheaderjscriptsrc ;
		private GXWebForm Form ;
		private GXCombobox cmbavInddellocp ;
		private IGxDataStore dsDefault ;
		private IDataReader H004W2;
		private IDataStoreProvider pr_default ;
		private int[] H004W2_A119LpuCod ;
		private String[] H004W2_A123LpuNom ;
		private bool[] H004W2_n123LpuNom ;
		private IDataReader H004W3;
		private int[] H004W3_A119LpuCod ;
		private String[] H004W3_A123LpuNom ;
		private bool[] H004W3_n123LpuNom ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GXCombobox cmbCObjCtrl ;
	}

}
