/*
 * Serves one web form page: an editable Origem field with a submit button, two read-only fields
 * filled from a database cursor, an embedded frame, and an embedded htweb2 web component that
 * receives the Origem value. A request runs webExecute, or setparameters then getresponse when
 * another page wraps it. In that run, initialize resets every field, PA612 assigns control names,
 * WS612 reads posted values and dispatches the posted event, and WE612 then redirects, closes the
 * window, or refreshes and renders the page. Rendering writes straight to the context response in
 * stages: head, body and form opening, a table of controls, then the form closing. The instance
 * fields carry state between these steps, so the steps must run in this order on one instance.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	/// <summary>
	/// Page handler whose steps are called in a fixed sequence from webExecute or getresponse and
	/// share data only through the fields declared at the end of the class.
	/// </summary>
	public class htweb1 : GXHttpHandler
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads its data stores, and sets IsMain so
		/// cleanup later closes the connections this instance opened.
		/// </summary>
		public htweb1( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Embedded entry: reuses the caller's context, so IsMain stays false and cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public htweb1( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			this.executePrivate();
		}

		/// <summary>
		/// Clears isStatic before running the full dynamic request cycle in webExecute.
		/// </summary>
		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// Reads the first URL parameter only while nGotPars is 0; getresponse sets nGotPars to 1
		/// and never calls this method.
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
		/// Drives one full request. Each later stage runs only while gxajaxcallmode and GxWebError
		/// are still 0, but cleanup runs whatever the gates decide, so the buffer is always
		/// flushed.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				PA612( ) ;
				if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
				{
					// Gx_time is captured again just before the events run, so the ENTER message
					// from E11612 carries this request's time.
					Gx_time = DateTimeUtil.Time( );
					context.Gx_err = 0;
					WS612( ) ;
					if ( gxajaxcallmode == 0 )
					{
						WE612( ) ;
					}
				}
			}
			cleanup();
		}

		protected void RenderHtmlHeaders( )
		{
			wbTemp = context.ResponseContentType( "text/html");
			wbTemp = context.SetHeader( "pragma", "no-cache");
			context.WriteHtmlTextNl( "<html>") ;
			context.WriteHtmlTextNl( "<head>") ;
			idxLst = 1;
			// Form.Meta is 1-based, so the loop runs from 1 to ItemCount inclusive; START612 adds
			// three items here, giving three name/content tags.
			while ( idxLst <= Form.Meta.ItemCount )
			{
				context.WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
				context.SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
				context.WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
			context.WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			idxLst = 1;
			// A Metaequiv entry whose name is content-type (case-insensitive, trailing spaces
			// ignored) replaces the response content type and suppresses the default UTF-8 meta
			// tag below.
			addContentType = true;
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				if ( StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd() == "content-type" )
				{
					addContentType = false;
					wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText(idxLst));
				}
				idxLst = (int)(idxLst+1);
			}
			if ( addContentType )
			{
				context.WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
			}
			// Every Metaequiv item is emitted, including a content-type one already applied above.
			idxLst = 1;
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				context.WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
				context.SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
				context.WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Writes the title, optional BASE, styles and scripts, closes the head, then opens the
		/// body and the POST form.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( "Testes gerais em Web") ;
			context.WriteHtmlTextNl( "</title>") ;
			// sDynURL is only set by getresponse, so the BASE tag appears only when another page
			// wraps this one.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			// define_styles also creates the web component if needed, so the component exists
			// before its themes are written and before the table draws it.
			define_styles( ) ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "7f0cc911-e787-47f7-8270-41049102c4fd", "", context.GetTheme( )))+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "c3d9c80e-cde8-4328-a45a-729e386d93f9", "", context.GetTheme( )))+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "4168f673-9bb6-416e-92c3-cf82a7f47cf9", "", context.GetTheme( )))+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "aefcf95a-f0cf-490c-82e2-5a3cbd4a131d", "", context.GetTheme( )))+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "65e567a6-af2f-4cd3-bf40-e42f82357b80", "", context.GetTheme( )))+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "d6146e77-7b7e-49e3-af62-740b3c84c87a", "", context.GetTheme( )))+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "d586be92-d50c-4cdd-a387-6622f52e875d", "", context.GetTheme( )))+"\"></script>") ;
			context.WriteHtmlText( "") ;
			context.WriteHtmlTextNl( "</head>") ;
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
			context.WriteHtmlText( "<body") ;
			if ( StringUtil.RTrim( "") != "")
			{
				context.WriteHtmlText( " background=\""+context.convertURL( "")+"\"") ;
			}
			context.WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( 0xFFFFFF)+"\""+FormProcess+">") ;
			context.skipLines( 1);
			// The form posts back to this same page. EVT612 later reads the three hidden event
			// fields by these exact names.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("htweb1.aspx")+"\">") ;
			// These event fields start empty. The ENTER button's onclick passes its event name
			// 'EENTER.' to GX_setevent, and EVT612 decodes _EventName on POST.
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
		}

		/// <summary>
		/// Closes the form. sCallerURL goes into a hidden field so STRUP610 can read it back
		/// (through ValueDecode) on the next POST, and _TIME carries the render time.
		/// </summary>
		protected void RenderHtmlCloseForm612( )
		{
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			gx_hidden_field( "_TIME", StringUtil.RTrim( Gx_time));
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			// Component scripts are written only if the component was created during this request.
			if ( (WebComp_Webcomp1 != null) )
			{
				WebComp_Webcomp1.componentjscripts();
			}
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// Renders the page body at most once per cycle: wb_table1_6_612e sets wbLoad, so a second
		/// call only passes false and writes nothing. START612 clears wbLoad for the next cycle.
		/// </summary>
		protected void WB610( )
		{
			if ( ! wbLoad )
			{
				RenderHtmlHeaders( ) ;
				RenderHtmlOpenForm( ) ;
				// Messages are written above the table. gx_msg_list2 empties the list afterwards,
				// so the ENTER message appears on one response only.
				gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false) ;
				context.WriteHtmlText( "<P>") ;
				context.WriteHtmlText( "&nbsp;") ;
				context.WriteHtmlText( "</P>") ;
				context.WriteHtmlText( "<P>") ;
				wb_table1_6_612( true) ;
			}
			else
			{
				wb_table1_6_612( false) ;
			}
		}

		/// <summary>
		/// Closing half of the table: adds trailing paragraphs only when generating, and always
		/// marks the body as loaded.
		/// </summary>
		protected void wb_table1_6_612e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<P>") ;
				context.WriteHtmlText( "&nbsp;") ;
				context.WriteHtmlText( "</P>") ;
				context.WriteHtmlText( "<P>") ;
				context.WriteHtmlText( "</P>") ;
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets per-request render and navigation state, registers meta items, decides where to
		/// return to, then runs the stand-alone start step.
		/// </summary>
		protected void START612( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			wbTemp = 0;
			Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
			Form.Meta.addItem("Version", "9_0_6-875", 0) ;
			Form.Meta.addItem("Description", "Testes gerais em Web", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// On POST the return URL comes from the hidden sCallerURL field, otherwise from the
			// Referer header. STRUP610 then overwrites the POST value with its decoded form.
			if ( StringUtil.RTrim( context.GetRequestMethod()).TrimEnd() == "POST" )
			{
				context.sCallerURL = cgiGet( "sCallerURL");
			}
			else
			{
				context.sCallerURL = context.GetReferer();
			}
			wbErr = false;
			STRUP610( ) ;
		}

		/// <summary>
		/// START612 must come first because it resets wjLoc, nUserReturn and wbErr, which EVT612
		/// tests before dispatching.
		/// </summary>
		protected void WS612( )
		{
			START612( ) ;
			EVT612( ) ;
		}

		/// <summary>
		/// Decodes the posted event name. Its first character is the kind: E for a page event that
		/// must end with a dot, W for an event aimed at a web component whose next four characters
		/// are the component id.
		/// </summary>
		protected void EVT612( )
		{
			if ( StringUtil.RTrim( context.GetRequestMethod()).TrimEnd() == "POST" )
			{
				// No event is read when a redirect is pending, the user return flag is set, or an
				// error was flagged.
				if ( ( StringUtil.RTrim( context.wjLoc).TrimEnd() == "" ) && ( context.nUserReturn != 1 ) && ! ( wbErr ) )
				{
					/* Read Web events section. */
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// Example: "EENTER." gives kind "E" and remainder "ENTER.".
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							// The trailing dot is required. "ENTER." becomes "ENTER", while a name
							// without the dot is ignored.
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								// RFR only runs dynload_actions, which is empty here, so a refresh
								// event changes nothing before WE612 re-renders.
								if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									if ( ! wbErr )
									{
										// Rfr0gs is cleared before the ENTER routine runs. WE612
										// sets it true again before Refresh.
										Rfr0gs = false;
										if ( ! Rfr0gs )
										{
											E11612 ();
										}
									}
								}
							}
						}
						else if ( StringUtil.StrCmp(sEvtType, "W") == 0 )
						{
							// Example: "W0012ENTER." loses the W to give "0012ENTER.". Then "0012"
							// becomes nCmpId 12 and sEvt becomes "ENTER.".
							sEvtType = StringUtil.Left( sEvt, 4);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-4));
							nCmpId = (short)(NumberUtil.Val( sEvtType, "."));
							// Only component id 12 is dispatched. It is the id matching the
							// "W0012" prefix RF612 gives the component.
							if ( nCmpId == 12 )
							{
								/* Let web component Htweb2 process event sEvt */
								WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "htweb2", new Object[] {context} );
								WebComp_Webcomp1.ComponentInit();
								WebComp_Webcomp1.Name = "Htweb2";
								WebComp_Webcomp1_Component = "Htweb2";
								WebComp_Webcomp1.componentprocess("W0012", "", sEvt);
							}
						}
						// Any non-empty event name marks the request handled, including kinds and
						// names not matched above.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Finishes the request. A user return closes the window when there is no caller URL and
		/// redirects to it otherwise. A pending wjLoc redirects and is cleared. Otherwise the page
		/// is refreshed and rendered.
		/// </summary>
		protected void WE612( )
		{
			if ( context.nUserReturn == 1 )
			{
				if ( StringUtil.RTrim( context.sCallerURL).TrimEnd() == "" )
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
				if ( StringUtil.RTrim( context.wjLoc).TrimEnd() != "" )
				{
					context.Redirect( context.wjLoc );
					context.wjLoc = "";
				}
				else
				{
					// Refresh can set nUserReturn or wjLoc, so the same checks are repeated after
					// it before the form is closed.
					Rfr0gs = true;
					Refresh();
					if ( context.nUserReturn == 1 )
					{
						if ( StringUtil.RTrim( context.sCallerURL).TrimEnd() == "" )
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
						if ( StringUtil.RTrim( context.wjLoc).TrimEnd() != "" )
						{
							context.Redirect( context.wjLoc );
							context.wjLoc = "";
						}
						else
						{
							// Normal path: RF612 has already written everything up to the table,
							// and this appends the hidden fields, scripts and closing tags.
							RenderHtmlCloseForm612( ) ;
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs once per initialize, because initialize sets nDonePA back to 0. It must precede
		/// WS612 because STRUP610 reads posted values by the control names set here.
		/// </summary>
		protected void PA612( )
		{
			if ( nDonePA == 0 )
			{
				initialize_properties( ) ;
				// Focus goes to the Origem edit. With the name "_ORIGEM", include_jscripts emits
				// GXSetUserFocus(document.forms[0]._ORIGEM).
				GX_FocusControl = edtavOrigem_Internalname;
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void Refresh( )
		{
			RF612( ) ;
			/* End function Refresh */
		}

		/// <summary>
		/// Prepares the web component and reads the cursor, then renders. Both halves are skipped
		/// once a redirect or user return is pending.
		/// </summary>
		protected void RF612( )
		{
			if ( StringUtil.RTrim( context.wjLoc).TrimEnd() == "" && context.nUserReturn != 1 )
			{
				// An empty component name means no component has been created yet in this request,
				// so one is created and named.
				if ( StringUtil.RTrim( WebComp_Webcomp1_Component).TrimEnd() == "" )
				{
					WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "htweb2", new Object[] {context} );
					WebComp_Webcomp1.ComponentInit();
					WebComp_Webcomp1.Name = "Htweb2";
					WebComp_Webcomp1_Component = "Htweb2";
				}
				// Hands the component its "W0012" prefix and the current Origem value, and binds
				// it to the _ORIGEM control.
				WebComp_Webcomp1.componentprepare(new Object[] {(String)"W0012",(String)"",(String)AV6Origem});
				WebComp_Webcomp1.componentbind(new Object[] {(String)"_ORIGEM"});
				WebComp_Webcomp1.componentstart();
			}
			if ( StringUtil.RTrim( context.wjLoc).TrimEnd() == "" && context.nUserReturn != 1 )
			{
				/* Using cursor H00612 */
				pr_default.execute(0);
				while ( (pr_default.getStatus(0) != 101) )
				{
					A147UsbNom = H00612_A147UsbNom[0];
					n147UsbNom = H00612_n147UsbNom[0];
					A70UsbCod = H00612_A70UsbCod[0];
					/* Execute user event: E12612 */
					E12612 ();
					pr_default.readNext(0);
				}
				// The cursor is closed before rendering, and WB610 runs once after the loop, so
				// only one row's values reach the page.
				pr_default.close(0);
				WB610( ) ;
			}
		}

		/// <summary>
		/// Stand-alone start: runs the Start event with wbGlbDoneStart at 0 and then at 1, then
		/// loads posted values into the fields on POST.
		/// </summary>
		protected void STRUP610( )
		{
			/* Before Start, stand alone formulas. */
			Gx_time = DateTimeUtil.Time( );
			context.Gx_err = 0;
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E13612 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			if ( StringUtil.RTrim( context.GetRequestMethod()).TrimEnd() == "POST" )
			{
				/* Read saved values. */
				/* Read variables values. */
				context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
				AV6Origem = cgiGet( edtavOrigem_Internalname);
				// USBCOD and USBNOM are rendered read-only, and gx_single_line_edit2 posts their
				// values through hidden fields, which is where these reads get them. The code is
				// upper-cased to match its "@!" display format.
				A70UsbCod = StringUtil.Upper( cgiGet( edtUsbCod_Internalname));
				A147UsbNom = cgiGet( edtUsbNom_Internalname);
				// n147UsbNom travels with A147UsbNom and is set false whenever the value comes
				// from the post.
				n147UsbNom = false;
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Public hook that runs only the Start event.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E13612 */
			E13612 ();
			if (returnInSub) return;
		}

		protected void E13612( )
		{
			/* Start Routine */
		}

		/// <summary>
		/// Public hook that runs only the ENTER event.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: E11612 */
			E11612 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Appends a message with the current Gx_time to the message list, which WB610 writes above
		/// the table.
		/// </summary>
		protected void E11612( )
		{
			/* 'ENTER' Routine */
			GX_msglist.addItem("TECREI ENTER AS "+Gx_time);
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Load event, called once per cursor row in RF612. It is empty, so rows only update the A
		/// fields.
		/// </summary>
		protected void E12612( )
		{
			/* Load Routine */
		}

		/// <summary>
		/// Writes the control table. Row one holds the embedded frame, the Origem label and edit,
		/// and the submit button. Row two holds the read-only USBCOD and USBNOM fields and a
		/// caption. Row three draws the web component in its third cell.
		/// </summary>
		protected void wb_table1_6_612( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<table") ;
				// The id attribute is written only when the table's internal name is non-empty;
				// initialize_properties sets it to TBL6.
				if ( StringUtil.RTrim( ""+""+tbltbl6_Internalname+"") != "" )
				{
					context.WriteHtmlText( " id=\""+tbltbl6_Internalname+"\"") ;
				}
				sStyleString = "";
				context.WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(1), 3, 0)+"\"") ;
				sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(1), 3, 0) + ";";
				context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( "><TBODY>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				// Embedded frame with a fixed source, named after epEmbpage1_Internalname and 11
				// pixels high.
				context.WriteHtmlText( "<IFRAME src=\"quariren047.exe\"") ;
				context.WriteHtmlText( " name=\""+epEmbpage1_Internalname+"\"") ;
				context.WriteHtmlText( " height=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(11), 4, 0))+"px\"") ;
				context.WriteHtmlText( " frameborder=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 4, 0))+"\" align=\"center\" title=\"\" scrolling=\"auto\"></IFRAME>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "Origem:") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,'',0)\"";
				/* Single line edit */
				ClassString = "";
				StyleString = "";
				// Editable Origem: size and maxlength 10, visible and enabled, with nRTEnabled 0
				// and a ten-character X mask. Its onchange and onBlur hooks call client functions.
				gx_single_line_edit2( edtavOrigem_Internalname, StringUtil.RTrim( AV6Origem), 10, 10, 1, 0, 1, 0, (short)(0), (short)(0), "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV6Origem, "XXXXXXXXXX")), TempTags+" "+"onchange=\"gxonchange(this)\" "+" onBlur=\";GXOnBlur(8);\"", (short)(0), edtavOrigem_Jsonclick, "", (short)(0), (short)(0), (short)(1), "'HLP_Htweb1.htm'");
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,'',0)\"";
				ClassString = "";
				StyleString = "";
				// Submit button captioned Confirmar with script code 5. gx_button_ctrl2 builds
				// onclick="gxdisableformnvis();GX_setevent('EENTER.');" because sPrefix is empty
				// and no user or extra code is passed.
				gx_button_ctrl2( 1, bttEnter_Internalname, "Confirmar", "", "", StyleString, ClassString, 1, 1, 5, bttEnter_Jsonclick, "EENTER."+sPrefix, TempTags, "", "", "'HLP_Htweb1.htm'");
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				/* Single line edit */
				ClassString = "";
				StyleString = "background:transparent";
				// Read-only field: nEnabled 0 and nRTEnabled 0 skip the input tag. The value goes
				// into a hidden USBCOD field plus a span_USBCOD span styled
				// background:transparent, with no link around it.
				gx_single_line_edit2( edtUsbCod_Internalname, StringUtil.RTrim( A70UsbCod), 14, 14, 1, 0, 0, 0, (short)(0), (short)(0), "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A70UsbCod, "@!")), "", (short)(0), edtUsbCod_Jsonclick, "", (short)(0), (short)(0), (short)(1), "'HLP_Htweb1.htm'");
				/* Single line edit */
				ClassString = "";
				StyleString = "background:transparent";
				gx_single_line_edit2( edtUsbNom_Internalname, StringUtil.RTrim( A147UsbNom), 35, 35, 1, 0, 0, 0, (short)(0), (short)(0), "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A147UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", (short)(0), edtUsbNom_Jsonclick, "", (short)(0), (short)(0), (short)(1), "'HLP_Htweb1.htm'");
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<P>") ;
				context.WriteHtmlText( "Testes gerais em WEB&nbsp;&nbsp;&nbsp;&nbsp;") ;
				context.WriteHtmlText( "</P>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				// The component must already exist here; define_styles, called earlier while the
				// head is written, creates it if RF612 did not.
				WebComp_Webcomp1.componentdraw();
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "</TBODY></table>") ;
				// Closing half sets wbLoad, so WB610 will not render the body twice.
				wb_table1_6_612e( true) ;
			}
			else
			{
				wb_table1_6_612e( false) ;
			}
		}

		/// <summary>
		/// Only resets state; the passed parameters are not read. It must run before getresponse,
		/// which does not call initialize itself.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Wrapped entry: renders the whole page into the shared context and returns an empty
		/// string.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			// The context message list is swapped for a local one and restored afterwards, so this
			// page's messages do not mix with the caller's.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			sDynURL = sGXDynURL;
			// Setting nGotPars marks parameters as supplied, and sDynURL later produces the BASE
			// tag.
			nGotPars = 1;
			nGXWrapped = 1;
			PA612( ) ;
			WS612( ) ;
			WE612( ) ;
			cleanup();
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Writes the stylesheet link, makes sure the web component exists, writes its themes, then
		/// one script tag per Form.Jscriptsrc entry, counted from 1.
		/// </summary>
		protected void define_styles( )
		{
			context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+context.convertURL( "Default.css")+"\"/>") ;
			if ( StringUtil.RTrim( WebComp_Webcomp1_Component) == "" )
			{
				WebComp_Webcomp1 = getWebComponent(GetType(), "GeneXus.Programs", "htweb2", new Object[] {context} );
				WebComp_Webcomp1.ComponentInit();
				WebComp_Webcomp1.Name = "Htweb2";
				WebComp_Webcomp1_Component = "Htweb2";
			}
			if ( (WebComp_Webcomp1 != null) )
			{
				WebComp_Webcomp1.componentthemes();
			}
			/* Emit JS files on head tag */
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Writes the inline client settings and the fixed script includes at the end of the body.
		/// The focus call is written only when no user return is pending and a focus control is
		/// set.
		/// </summary>
		protected void include_jscripts( )
		{
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
			context.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
			if ( context.nUserReturn == 0 )
			{
				context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
				if ( StringUtil.RTrim( GX_FocusControl) != "" )
				{
					context.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
				}
			}
			context.WriteHtmlTextNl( "</script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxvdate.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "std_messages.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "sflselect.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "sflcollapse.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gx_help.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "htweb1.js")+"\"></script>") ;
		}

		/// <summary>
		/// Writes a hidden input on a new line. The value goes through SendWebValue while the
		/// surrounding markup is written raw.
		/// </summary>
		protected void gx_hidden_field( String sCtrlName ,
									   String sValue )
		{
			context.skipLines( 1);
			context.WriteHtmlText( "<input type=\"hidden\"") ;
			context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			context.WriteHtmlText( " value=\"") ;
			context.SendWebValue( sValue) ;
			context.WriteHtmlText( "\"/>") ;
		}

		protected void gx_msg_list( String sCtrlName ,
									int nDisplayMode ,
									String sStyleString ,
									String sClassString )
		{
			gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
		}

		/// <summary>
		/// Writes every pending message inside one span, then empties the list. With nothing
		/// pending it writes nothing.
		/// </summary>
		protected void gx_msg_list2( String sCtrlName ,
									 int nDisplayMode ,
									 String sStyleString ,
									 String sClassString ,
									 bool bUseClasses )
		{
			int i;
			if ( context.GX_msglist.ItemCount > 0 )
			{
				context.WriteHtmlText( "<span") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					context.WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				// Display mode 2 puts each message on its own line ending in a br tag. Any other
				// mode wraps the messages as li items inside a menu element.
				if ( nDisplayMode == 2 )
				{
					i = 1;
					while ( i <= context.GX_msglist.ItemCount )
					{
						if ( bUseClasses )
						{
							// With classes enabled, item type 1 gets the ErrorMessages class and
							// every other type gets WarningMessages.
							if ( context.GX_msglist.getItemType(i) == 1 )
							{
								context.WriteHtmlText( "<span class=\""+"ErrorMessages"+"\">") ;
							}
							else if ( bUseClasses )
							{
								context.WriteHtmlText( "<span class=\""+"WarningMessages"+"\">") ;
							}
						}
						context.WriteHtmlText( context.GX_msglist.getItemText(i)) ;
						if ( bUseClasses )
						{
							context.WriteHtmlText( "</span>") ;
						}
						context.WriteHtmlText( "<br/>") ;
						i = (int)(i+1);
					}
				}
				else
				{
					context.WriteHtmlText( "<menu>") ;
					i = 1;
					while ( i <= context.GX_msglist.ItemCount )
					{
						context.WriteHtmlText( "<li>") ;
						if ( bUseClasses )
						{
							if ( context.GX_msglist.getItemType(i) == 1 )
							{
								context.WriteHtmlText( "<span class=\""+"ErrorMessages"+"\">") ;
							}
							else if ( bUseClasses )
							{
								context.WriteHtmlText( "<span class=\""+"WarningMessages"+"\">") ;
							}
						}
						context.WriteHtmlText( context.GX_msglist.getItemText(i)) ;
						if ( bUseClasses )
						{
							context.WriteHtmlText( "</span>") ;
						}
						context.WriteHtmlText( "</li>") ;
						i = (int)(i+1);
					}
					context.WriteHtmlText( "</menu>") ;
				}
				// Emptying the list here means each message is shown on one response only.
				context.GX_msglist.removeAllItems();
				context.WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Wrapper that fills nRTVisible with 1 and passes the rest through unchanged.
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
			this.gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm) ;
		}

		/// <summary>
		/// Renders one edit. An enabled control, or one with nRTEnabled set, becomes an input tag.
		/// A disabled one becomes a span showing the formatted value, plus a hidden field when
		/// nRTEnabled is also 0, so its value still posts back.
		/// </summary>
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
			String sJsCode;
			String sClassToUse;
			sJsCode = "";
			String sSaveStyleString;
			sSaveStyleString = sStyleString;
			// The input gets display:none unless it is visible and either enabled or not marked
			// nRTEnabled 1. Example: nVisible 1, nEnabled 0, nRTEnabled 0 stays shown.
			sStyleString += ( ( nVisible != 0 ) && ( ( nEnabled != 0 ) || ( nRTEnabled != 1 ) ) ) ? "" : ";display:none;";
			if ( nRTEnabled != 0 ||  nEnabled != 0 )
			{
				if (nVisible != 0 ||  (nVisible != 0 || nRTVisible != 0) )
				{
					context.WriteHtmlText( "<input type=") ;
					if ( nIsPassword == 1 )
					{
						context.WriteHtmlText( "\"password\"") ;
					}
					else
					{
						context.WriteHtmlText( "\"text\"") ;
					}
					context.WriteHtmlText( " id=\""+sCtrlName+"\"") ;
					context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
					context.WriteHtmlText( " value=\"") ;
					context.SendWebValue( sValue) ;
					context.WriteHtmlText( "\"") ;
					if ( nAutoComplete == 0 )
					{
						context.WriteHtmlText( " autocomplete=off") ;
					}
					context.WriteHtmlText( " size=\""+StringUtil.FormatLong( (long)(nSize))+"\"") ;
					context.WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( (long)(nLength))+"\"") ;
					if ( StringUtil.Len( sClassString) > 0 )
					{
						context.WriteHtmlText( " class=\""+sClassString+"\"") ;
					}
					if ( StringUtil.Len( sStyleString) > 0 )
					{
						context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
					}
					context.WriteHtmlText( sTags+">") ;
				}
				else
				{
					gx_hidden_field( sCtrlName, sValue);
					context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
			// Read-only branch for disabled controls. It writes the value as text instead of an
			// input.
			if ( nEnabled == 0 )
			{
				if ( nRTEnabled == 0 )
				{
					gx_hidden_field( sCtrlName, sValue);
				}
				if ( ( nVisible != 0 ) || ( (nVisible != 0 || nRTVisible != 0) ) )
				{
					if ( bHasTheme != 0 )
					{
						sClassToUse = sClassString;
					}
					else
					{
						if ( nParentId == 0 )
						{
							// Read-only class: a class already starting with Readonly, or an empty
							// one, is kept, otherwise it gets the prefix. Example: "Attribute"
							// becomes "ReadonlyAttribute". Controls with a parent use
							// sROClassString instead.
							if ( StringUtil.Len( sClassString) == 0 || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
							{
								sClassToUse = sClassString;
							}
							else
							{
								sClassToUse = "Readonly" + sClassString;
							}
						}
						else
						{
							if ( StringUtil.Len( sROClassString) == 0 || ( StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1 ) )
							{
								sClassToUse = sROClassString;
							}
							else
							{
								sClassToUse = "Readonly" + sROClassString;
							}
						}
					}
					// Format 2 writes the value with no span and no anchor. Other formats wrap it
					// in a span whose id is span_ followed by the control name.
					if ( nFormat != 2 )
					{
						sSaveStyleString += ( nVisible == 0 ) ? ";display:none;" : "";
						context.WriteHtmlText( "<span id=\""+"span_"+sCtrlName+"\"") ;
						if ( StringUtil.Len( sClassToUse) > 0 )
						{
							context.WriteHtmlText( " class=\""+sClassToUse+"\"") ;
						}
						if ( StringUtil.Len( sSaveStyleString) > 0 )
						{
							context.WriteHtmlText( " style=\""+sSaveStyleString+"\" ") ;
						}
						context.WriteHtmlText( ">") ;
						// Maps the script code to a click action: 1 closes, 2 clears the form, 3
						// opens help for sCallerPgm, 5 sets the event and submits. Any other code
						// means no action.
						if ( nJScriptCode == 1 )
						{
							sJsCode = "GX_js_close();";
						}
						else if ( nJScriptCode == 2 )
						{
							sJsCode = "ClearForm( this.form);";
						}
						else if ( nJScriptCode == 3 )
						{
							sJsCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
						}
						else if ( nJScriptCode == 5 )
						{
							sJsCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
						}
						else if ( nJScriptCode == 0 )
						{
							sJsCode = "";
						}
						else
						{
							sJsCode = "";
						}
						// gx_start_js_anchor and gx_end_js_anchor receive matching code and link
						// arguments, so the opening and closing a tags stay paired.
						gx_start_js_anchor( sJsCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
					}
					// Password fields show nSize asterisks instead of the value. Example: nSize 10
					// shows ten asterisks.
					if ( nIsPassword == 0 )
					{
						if ( nFormat == 0 )
						{
							context.SendWebValue( sFormatedValue) ;
						}
						else if ( nFormat == 3 )
						{
							context.SendWebValueSpace( sFormatedValue) ;
						}
						else
						{
							context.WriteHtmlText( sFormatedValue) ;
						}
					}
					else
					{
						context.SendWebValue( StringUtil.PadR( "", (short)(nSize), "*"));
					}
					if ( nFormat != 2 )
					{
						gx_end_js_anchor( sJsCode, sUserOnClickCode, sLinkURL) ;
						context.WriteHtmlText( "</span>") ;
					}
				}
				else
				{
					context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
		}

		/// <summary>
		/// Opens a plain link only for a non-empty URL, and adds target only when given;
		/// gx_link_end checks the same URL before closing.
		/// </summary>
		protected void gx_link_start( String sLinkURL ,
									  String sTargetWnd )
		{
			if ( StringUtil.RTrim( sLinkURL).TrimEnd() != "" )
			{
				context.WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
				if ( StringUtil.RTrim( sTargetWnd).TrimEnd() != "" )
				{
					context.WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
				}
				context.WriteHtmlText( ">") ;
			}
		}

		protected void gx_link_end( String sLinkURL )
		{
			if ( StringUtil.RTrim( sLinkURL).TrimEnd() != "" )
			{
				context.WriteHtmlText( "</a>") ;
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
			// Wrapper that passes an empty tooltip.
			this.gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm) ;
		}

		/// <summary>
		/// Writes one input button. Its type, caption, access key, tooltip, style and click handler
		/// are derived from the arguments.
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
			String sWrapCode;
			String sCaptionToUse;
			String sKeyToUse;
			String sTooltipToUse;
			sStyleString += ( nVisible != 0 ) ? "" : ";display:none;";
			context.WriteHtmlText( "<input type=") ;
			// nReset 1 gives SUBMIT, 0 gives RESET, and any other value gives BUTTON.
			if ( nReset == 1 )
			{
				context.WriteHtmlText( "SUBMIT") ;
			}
			else if ( nReset == 0 )
			{
				context.WriteHtmlText( "RESET") ;
			}
			else
			{
				context.WriteHtmlText( "BUTTON") ;
			}
			// Access key and caption come from the caption text. Only when the caption yields no
			// key are they taken from the tooltip instead, and a key found either way overrides
			// sAccesskey.
			sKeyToUse = GXUtil.AccessKey(sCaption);
			sCaptionToUse = GXUtil.AccessKeyCaption(sCaption);
			if ( StringUtil.RTrim( sKeyToUse) == "" )
			{
				sKeyToUse = GXUtil.AccessKey(sTooltipText);
				sTooltipToUse = GXUtil.AccessKeyCaption(sTooltipText);
			}
			else
			{
				sTooltipToUse = sTooltipText;
			}
			if ( StringUtil.RTrim( sKeyToUse) != "" )
			{
				sAccesskey = sKeyToUse;
			}
			context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			context.WriteHtmlText( " value=\""+sCaptionToUse+"\"") ;
			if ( StringUtil.RTrim( sTooltipToUse) != "" )
			{
				context.WriteHtmlText( " title=\""+sTooltipToUse+"\"") ;
			}
			if ( StringUtil.Len( sAccesskey) != 0 )
			{
				context.WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
			}
			if ( StringUtil.Len( sClassString) > 0 )
			{
				context.WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			context.WriteHtmlText( " gxevent=\"" + sEventName + "\" ") ;
			// A disabled button gets the DISABLED attribute for browser type 1, or type 2 with a
			// version string of "5.0" or above. Otherwise it gets an onclick that returns false.
			if ( nEnabled == 0 )
			{
				if ( ( context.GetBrowserType( ) == 1 ) || ( ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(context.GetBrowserVersion().TrimEnd(), "5.0") >= 0 ) ) )
				{
					context.WriteHtmlText( " DISABLED") ;
				}
				else
				{
					context.WriteHtmlText( " onclick=\"return false;\"") ;
				}
			}
			else
			{
				if ( nJScriptCode == 1 )
				{
					sWrapCode = "GX_js_close();return false;";
				}
				else if ( nJScriptCode == 2 )
				{
					sWrapCode = "ClearForm( this.form);return false;";
				}
				else if ( nJScriptCode == 3 )
				{
					sWrapCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
				}
				else if ( nJScriptCode == 5 )
				{
					sWrapCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');";
				}
				else if ( nJScriptCode == 0 )
				{
					sWrapCode = "";
				}
				else
				{
					sWrapCode = "";
				}
				// Extra sJsCode runs before the code chosen from nJScriptCode.
				sWrapCode = sJsCode + sWrapCode;
				gx_on_js_event( "onclick", sWrapCode, sUserOnClickCode) ;
			}
			context.WriteHtmlText( " "+sTags+">") ;
		}

		/// <summary>
		/// Writes an event attribute. With no user code it writes the event code alone, or nothing
		/// when that is empty. With user code A and event code B it writes "if( A) {B} else return
		/// false;", and without B it writes "if( !(A)) return false;".
		/// </summary>
		protected void gx_on_js_event( String sEventName ,
									   String sEventJsCode ,
									   String sUserOnClickCode )
		{
			if ( StringUtil.RTrim( sUserOnClickCode).TrimEnd() == "" )
			{
				if ( StringUtil.RTrim( sEventJsCode).TrimEnd() != "" )
				{
					context.WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
				}
			}
			else
			{
				context.WriteHtmlText( " "+sEventName+"=\"if( ") ;
				if ( StringUtil.RTrim( sEventJsCode).TrimEnd() != "" )
				{
					context.WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
				}
				else
				{
					context.WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
				}
			}
		}

		/// <summary>
		/// Opens the anchor for a read-only value: a javascript href when either code is present,
		/// combining both as "if( user) {code}". With neither, it opens a plain link if a URL was
		/// given.
		/// </summary>
		protected void gx_start_js_anchor( String sGXOnClickCode ,
										   String sUserOnClickCode ,
										   String sLinkURL ,
										   String sLinkTarget )
		{
			if ( StringUtil.RTrim( sUserOnClickCode).TrimEnd() != "" )
			{
				if ( StringUtil.RTrim( sGXOnClickCode).TrimEnd() != "" )
				{
					context.WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
				}
				else
				{
					context.WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
				}
			}
			else
			{
				if ( StringUtil.RTrim( sGXOnClickCode).TrimEnd() != "" )
				{
					context.WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
				}
				else
				{
					gx_link_start( sLinkURL, sLinkTarget) ;
				}
			}
		}

		/// <summary>
		/// Closes whatever gx_start_js_anchor opened for the same arguments: an a tag when either
		/// code is present, else the plain link check.
		/// </summary>
		protected void gx_end_js_anchor( String sGXOnClickCode ,
										 String sUserOnClickCode ,
										 String sLinkURL )
		{
			if ( StringUtil.RTrim( sGXOnClickCode).TrimEnd() != "" || StringUtil.RTrim( sUserOnClickCode).TrimEnd() != "" )
			{
				context.WriteHtmlText( "</a>") ;
			}
			else
			{
				gx_link_end( sLinkURL) ;
			}
		}

		/// <summary>
		/// These names serve both as HTML ids and names and as the cgiGet keys STRUP610 reads;
		/// "_ORIGEM" is also what RF612 binds to the component.
		/// </summary>
		protected void initialize_properties( )
		{
			epEmbpage1_Internalname = "Embpage1";
			edtavOrigem_Internalname = "_ORIGEM";
			bttEnter_Internalname = "ENTER";
			edtUsbCod_Internalname = "USBCOD";
			edtUsbNom_Internalname = "USBNOM";
			tbltbl6_Internalname = "TBL6";
			Form.Internalname = "FORM";
			edtUsbNom_Jsonclick = "";
			edtUsbNom_Backcolor = (int)(0x000000);
			edtUsbCod_Jsonclick = "";
			edtUsbCod_Backcolor = (int)(0x000000);
			edtavOrigem_Jsonclick = "";
			edtavOrigem_Backcolor = (int)(0xFFFFFF);
		}

		/// <summary>
		/// Flushes output and closes cursors. Connections are closed only by a standalone instance,
		/// since an embedded one shares its caller's context.
		/// </summary>
		protected void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field to its empty state and builds the form, message lists and data store
		/// provider. It must run before PA612, which repopulates the names cleared here.
		/// </summary>
		public override void initialize( )
		{
			gxajaxcallmode = 0;
			nGotPars = 0;
			gxfirstwebparm = "";
			GxWebError = 0;
			Gx_time = "";
			wbTemp = 0;
			idxLst = 0;
			// The form is rebuilt here, so the meta items START612 adds go into a fresh form on
			// each run.
			Form = new GXWebForm();
			addContentType = false;
			sDynURL = "";
			GXt_char1 = "";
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
			nCmpId = 0;
			WebComp_Webcomp1_Component = "";
			nDonePA = 0;
			GX_FocusControl = "";
			edtavOrigem_Internalname = "";
			AV6Origem = "";
			scmdbuf = "";
			H00612_A147UsbNom = new String[] {""} ;
			H00612_n147UsbNom = new bool[] {false} ;
			H00612_A70UsbCod = new String[] {""} ;
			A147UsbNom = "";
			n147UsbNom = false;
			A70UsbCod = "";
			nDoneStart = 0;
			edtUsbCod_Internalname = "";
			edtUsbNom_Internalname = "";
			returnInSub = false;
			tbltbl6_Internalname = "";
			epEmbpage1_Internalname = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			edtavOrigem_Jsonclick = "";
			bttEnter_Internalname = "";
			bttEnter_Jsonclick = "";
			edtUsbCod_Jsonclick = "";
			edtUsbNom_Jsonclick = "";
			BackMsgLst = new msglist( );
			LclMsgLst = new msglist( );
			nGXWrapped = 0;
			Formheaderjscriptsrc = new GxStringCollection();
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char5 = "";
			GXt_char4 = "";
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char8 = "";
			edtUsbNom_Backcolor = 0;
			edtUsbCod_Backcolor = 0;
			edtavOrigem_Backcolor = 0;
			/* GeneXus formulas. */
			Gx_time = DateTimeUtil.Time( );
			// Cursor 0 of the provider is tied to the three H00612 arrays, which RF612 reads at
			// index 0 after each fetch.
			pr_default = new DataStoreProvider(context, new htweb1__default(),
				new Object[][] {
					new Object[] {
					H00612_A147UsbNom, H00612_n147UsbNom, H00612_A70UsbCod
					}
				}
			);
			// An existing component keeps its name, so RF612 and define_styles do not replace it.
			if ( (WebComp_Webcomp1 != null) )
			{
				WebComp_Webcomp1_Component = WebComp_Webcomp1.Name;
			}
			/* GeneXus formulas. */
			Gx_time = DateTimeUtil.Time( );
			Gx_time = DateTimeUtil.Time( );
			context.Gx_err = 0;
		}

		protected short gxajaxcallmode ;
		protected short nGotPars ;
		protected int idxLst ;
		protected int edtUsbNom_Backcolor ;
		protected int edtUsbCod_Backcolor ;
		protected int edtavOrigem_Backcolor ;
		protected short nDonePA ;
		protected short GxWebError ;
		protected short wbTemp ;
		protected short wbEnd ;
		protected short wbStart ;
		protected short nCmpId ;
		protected short nDoneStart ;
		protected short nGXWrapped ;
		protected String gxfirstwebparm ;
		protected String Gx_time ;
		protected String sDynURL ;
		protected String GXt_char1 ;
		protected String FormProcess ;
		protected String sPrefix ;
		protected String GXSUBMITID ;
		protected String sEvt ;
		protected String EvtGridId ;
		protected String EvtRowId ;
		protected String sEvtType ;
		/// <summary>
		/// Name of the created web component. Empty means none exists yet, and each creating step
		/// checks this before building one.
		/// </summary>
		protected String WebComp_Webcomp1_Component ;
		protected String GX_FocusControl ;
		protected String edtavOrigem_Internalname ;
		protected String AV6Origem ;
		protected String scmdbuf ;
		protected String A147UsbNom ;
		protected String A70UsbCod ;
		protected String edtUsbCod_Internalname ;
		protected String edtUsbNom_Internalname ;
		protected String tbltbl6_Internalname ;
		protected String sStyleString ;
		protected String epEmbpage1_Internalname ;
		protected String TempTags ;
		protected String ClassString ;
		protected String StyleString ;
		protected String edtavOrigem_Jsonclick ;
		protected String bttEnter_Internalname ;
		protected String bttEnter_Jsonclick ;
		protected String edtUsbCod_Jsonclick ;
		protected String edtUsbNom_Jsonclick ;
		protected String GXt_char7 ;
		protected String GXt_char6 ;
		protected String GXt_char5 ;
		protected String GXt_char4 ;
		protected String GXt_char3 ;
		protected String GXt_char2 ;
		protected String GXt_char8 ;
		protected bool addContentType ;
		/// <summary>
		/// Set once the table has been written in this cycle, and read by WB610 to avoid rendering
		/// twice.
		/// </summary>
		protected bool wbLoad ;
		protected bool Rfr0gs ;
		protected bool wbErr ;
		/// <summary>
		/// Flag copied from H00612_n147UsbNom alongside A147UsbNom, and set false when the value
		/// comes from the post.
		/// </summary>
		protected bool n147UsbNom ;
		protected bool returnInSub ;
		private GXWebComponent WebComp_Webcomp1 ;
		protected GxStringCollection Formheaderjscriptsrc ;
		protected GXWebForm Form ;
		protected IGxDataStore dsDefault ;
		protected IDataReader H00612 ;
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers the data store provider fills for each fetched row of cursor H00612.
		/// </summary>
		protected String[] H00612_A147UsbNom ;
		protected bool[] H00612_n147UsbNom ;
		protected String[] H00612_A70UsbCod ;
		/// <summary>
		/// Holds the caller's message list while getresponse runs with LclMsgLst, and is put back
		/// before returning.
		/// </summary>
		protected msglist BackMsgLst ;
		protected msglist LclMsgLst ;
	}

}
