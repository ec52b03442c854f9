/*
 * Serves a web form that loads, edits and saves the settings used to reach other applications
 * through a web service: application name, host, port, base URL, a secure-protocol flag, an
 * authentication flag, a user and a password. Each request passes through the start hooks (PA8D2,
 * START8D2, STRUP8D0). These first run the operator permission check and then, on a POST, copy the
 * posted fields into the AV variables. EVT8D2 decodes the posted event name and runs the Enter
 * handler E118D2, which validates the fields and saves them as one comma-joined value through
 * pgrp001. WE8D2 ends the request by redirecting or closing the window, or by reloading the stored
 * values through pgrp004 and rendering the form through WB8D0. All state lives in instance fields,
 * so flags set early (context.wjLoc, context.nUserReturn, wbErr) decide which later steps run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	/// <summary>
	/// One instance carries one request from the start hooks through event handling and rendering
	/// to cleanup. Form values, control names and event flags are all instance fields, and
	/// initialize resets them before each run.
	/// </summary>
	public class talvinor129 : GXDataArea {
		/// <summary>
		/// Standalone constructor: builds its own context and loads its data stores. IsMain true
		/// makes cleanup close the connections this instance opened.
		/// </summary>
		public talvinor129( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context );
			dsDefault = context.GetDataStore( "Default" );
			IsMain = true;
		}

		/// <summary>
		/// Constructor for running inside another program's context. IsMain false leaves closing
		/// the connections to whoever owns that context.
		/// </summary>
		public talvinor129( IGxContext context )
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
			privateExecute();
		}

		void privateExecute( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The two radio objects must exist before PA8D2 sets their names and items; otherwise
		/// those assignments would hit null fields.
		/// </summary>
		protected override void createObjects( )
		{
			radavIndprotocoloseguro = new GXRadio();
			radavIndrequerautenticacao = new GXRadio();
		}

		/// <summary>
		/// Reads the first web parameter only when parameters were not already supplied; a non-zero
		/// nGotPars skips the read.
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
		/// Main entry point. Fields are reset before INITWEB. Rendering is handed to the master
		/// page only when the request is not an ajax call and no web error was raised. cleanup runs
		/// in every case, so output is flushed and, for a standalone instance, connections are
		/// closed.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ! ( ( gxajaxcallmode != 0 ) || ( GxWebError != 0 ) ) )
			{
				// The master page gets a new context built from this request's handle, data stores
				// and HTTP context, so it works on the same request and response.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "zenretia001", new  Object[] {new GeneXus.Application.GxContext( context.handle, context.DataStores, context.HttpContext )} );
				// This instance is passed to the master page before the master page executes.
				MasterPageObj.setDataArea(this);
				MasterPageObj.webExecute();
			}
			cleanup();
		}

		/// <summary>
		/// Runs the one-time control setup, then the start sequence only while no web error is set.
		/// It returns the ajax mode that INITWEB left in gxajaxcallmode.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA8D2( ) ;
			if ( ( GxWebError == 0 ) )
			{
				START8D2( ) ;
			}
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Writes the meta tags of the HTML head. Form.Metaequiv is scanned twice. The first pass
		/// only looks for a content-type entry: its text replaces the response content type and
		/// suppresses the default UTF-8 tag. The second pass writes every entry as a tag, including
		/// that content-type entry.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			// wbTemp only absorbs the return values of these calls; nothing reads it.
			wbTemp = (short)(context.ResponseContentType( "text/html"));
			wbTemp = (short)(context.SetHeader( "pragma", "no-cache"));
			WriteHtmlTextNl( "<html>") ;
			WriteHtmlTextNl( "<head>") ;
			idxLst = 1;
			while ( ( idxLst <= ((GXWebListControl)Form.Meta).ItemCount ) )
			{
				WriteHtmlText( "<meta name=\""+StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemValue(idxLst))+"\" content=\"");
				SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemText(idxLst)));
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
			WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			idxLst = 1;
			addContentType = true;
			while ( ( idxLst <= ((GXWebListControl)Form.Metaequiv).ItemCount ) )
			{
				// The comparison lower-cases the value and trims trailing spaces, so "Content-Type
				// " counts as a match.
				if ( String.CompareOrdinal(StringUtil.Lower( ((GXWebListControl)Form.Metaequiv).getItemValue(idxLst)).TrimEnd(' '), "content-type") == 0 )
				{
					addContentType = false;
					wbTemp = (short)(context.ResponseContentType( ((GXWebListControl)Form.Metaequiv).getItemText(idxLst)));
				}
				idxLst = (int)(idxLst+1);
			}
			if ( addContentType )
			{
				WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
			}
			idxLst = 1;
			while ( ( idxLst <= ((GXWebListControl)Form.Metaequiv).ItemCount ) )
			{
				WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemValue(idxLst))+"\" content=\"");
				SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemText(idxLst)));
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Writes the title, an optional BASE tag, the styles and the client scripts, then opens
		/// the body and the form. The form posts back to this same page. Its three hidden event
		/// fields are what EVT8D2 reads to learn which button was pressed.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			WriteHtmlText( "<title>") ;
			WriteHtmlText( Form.Caption) ;
			WriteHtmlTextNl( "</title>") ;
			// sDynURL is set only by getresponse; on the normal path it stays empty and no BASE
			// tag is written.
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
			// The body's load and key handlers call functions from the script files linked just
			// above.
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
			WriteHtmlText( "<body") ;
			// The background attribute is written only when Form.Background is non-blank after
			// trimming; initialize_properties sets it to empty.
			if ( String.CompareOrdinal("", StringUtil.RTrim( Form.Background)) != 0 )
			{
				WriteHtmlText( " background=\""+convertURL( Form.Background)+"\"") ;
			}
			WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
			skipLines(1);
			WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("talvinor129.aspx")+"\">") ;
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
		}

		/// <summary>
		/// The caller URL travels in a hidden field so that a later POST can still return to the
		/// page that first opened this form. START8D2 and STRUP8D0 read it back.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			WriteHtmlTextNl( "</body>") ;
			WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// Content is rendered only when no web error is set. WE8D2 chooses between a redirect, a
		/// close-window script and the form itself.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			if ( ( GxWebError == 0 ) )
			{
				WE8D2( ) ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT8D2 ();
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override String GetPgmname( )
		{
			return "TalviNor129" ;
		}

		public override String GetPgmdesc( )
		{
			return "Configura integração via web service com outros aplicativos" ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Render entry for the page body. On the first pass it writes any pending messages and
		/// then both tables. Once wbLoad is true, the same chain runs with wbgen false and writes
		/// nothing.
		/// </summary>
		protected void WB8D0( )
		{
			if ( ! wbLoad )
			{
				// Messages queued by STRUP8D0 (bad port) or E118D2 (a validation failure or the
				// success text) appear above the button bar. gx_msg_list2 empties the list after
				// writing it.
				gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
				WriteHtmlText( "<P>") ;
				wb_table1_3_8D2( true) ;
			}
			else
			{
				wb_table1_3_8D2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Continuation of the button-bar table: it closes that paragraph and starts the field
		/// table. This chain fixes the order on the page: buttons first, then fields.
		/// </summary>
		protected void wb_table1_3_8D2e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlTextNl( "</P>") ;
				WriteHtmlText( "<P>") ;
				wb_table2_10_8D2( true) ;
			}
			else
			{
				wb_table2_10_8D2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// End of the render chain. Setting wbLoad here is what makes any later WB8D0 call write
		/// nothing.
		/// </summary>
		protected void wb_table2_10_8D2e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</P>") ;
			}
			wbLoad = true ;
		}

		/// <summary>
		/// Resets the render flags, adds the page meta entries and clears the redirect and return
		/// flags before any input is read. On POST the caller URL comes from the posted hidden
		/// field; otherwise it comes from the Referer header, so the first GET records which page
		/// opened this one.
		/// </summary>
		protected void START8D2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			wbTemp = 0;
			((GXWebListControl)Form.Meta).addItem("Generator", "GeneXus C#", 0);
			((GXWebListControl)Form.Meta).addItem("Version", "9_0_6-875", 0);
			((GXWebListControl)Form.Meta).addItem("Description", "Configura integração via web service com outros aplicativos", 0);
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( String.CompareOrdinal(context.GetRequestMethod().TrimEnd(' '), "POST") == 0 )
			{
				context.sCallerURL = cgiGet( "sCallerURL");
			}
			else
			{
				context.sCallerURL = context.GetReferer( );
			}
			wbErr = false;
			// STRUP8D0 runs last, so the permission check and the input reading see the flags that
			// were just cleared.
			STRUP8D0( ) ;
		}

		/// <summary>
		/// Runs start and then dispatch in one call, for getresponse. These are the same two steps
		/// that ExecuteStartEvent and DispatchEvents run separately.
		/// </summary>
		protected void WS8D2( )
		{
			START8D2( ) ;
			EVT8D2( ) ;
		}

		/// <summary>
		/// Decodes the posted event and runs its handler. Events run only on POST, with no redirect
		/// pending from the permission check, no user return and no input error. A failed
		/// permission check or a bad port therefore stops the save.
		/// </summary>
		protected void EVT8D2( )
		{
			if ( ( String.CompareOrdinal(context.GetRequestMethod().TrimEnd(' '), "POST") == 0 ) )
			{
				if ( ( ( String.CompareOrdinal(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) ) && ( ! wbErr ) )
				{
					/* Read Web Events Variables */
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The event name is a type letter, then a name, then a trailing dot. The
						// OK button posts "EENTER.": the type is "E", the rest is "ENTER.", the
						// last character is ".", and removing it leaves "ENTER", which leads to
						// E118D2.
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( String.CompareOrdinal(sEvtType.TrimEnd(' '), "E") == 0 )
						{
							// sEvtType is reused here to hold the last character of the remaining
							// name.
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( String.CompareOrdinal(sEvtType.TrimEnd(' '), ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								// "RFR" is accepted and marked handled; this page does no further
								// work for it.
								if ( String.CompareOrdinal(sEvt.TrimEnd(' '), "RFR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
								else if ( String.CompareOrdinal(sEvt.TrimEnd(' '), "ENTER") == 0 )
								{
									context.wbHandled = 1;
									if ( ! wbErr )
									{
										Rfr0gs = false;
										if ( ! Rfr0gs )
										{
											/* Execute user event: Enter */
											E118D2 ();
										}
									}
								}
							}
						}
						// Any non-empty event is marked handled, whether or not it was recognised.
						// An unknown event such as "ECANCEL." runs no handler.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Finishes the request. A user return either closes the window (when there is no caller
		/// URL) or goes back to the caller. A pending wjLoc, such as the no-rights redirect, is
		/// followed and then cleared. Otherwise Refresh reloads the stored values and renders the
		/// form, and the return and redirect checks are repeated because Refresh can set them.
		/// </summary>
		protected void WE8D2( )
		{
			if ( context.nUserReturn == 1 )
			{
				if ( String.CompareOrdinal(StringUtil.RTrim( context.sCallerURL), "") == 0 )
				{
					// With no page to return to, the response is a bare document whose only script
					// closes the browser window.
					WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
				}
				else
				{
					context.Redirect( context.sCallerURL );
				}
			}
			else
			{
				if ( String.CompareOrdinal(StringUtil.RTrim( context.wjLoc), "") != 0 )
				{
					context.Redirect( context.wjLoc );
					context.wjLoc = "";
				}
				else
				{
					Rfr0gs = true;
					// Refresh re-reads the settings through pgrp004 in E128D2, so after a save the
					// form shows what that call returns, not the text that was posted.
					Refresh( ) ;
					if ( context.nUserReturn == 1 )
					{
						if ( String.CompareOrdinal(StringUtil.RTrim( context.sCallerURL), "") == 0 )
						{
							WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
						}
						else
						{
							context.Redirect( context.sCallerURL );
						}
					}
					else
					{
						if ( String.CompareOrdinal(StringUtil.RTrim( context.wjLoc), "") != 0 )
						{
							context.Redirect( context.wjLoc );
							context.wjLoc = "";
						}
					}
				}
			}
		}

		/// <summary>
		/// One-time control setup, guarded by nDonePA so the radio items are added only once per
		/// instance; a second run would add each option again. Both radio groups post "S" or "N",
		/// and E118D2 copies those values into the saved text unchanged.
		/// </summary>
		protected void PA8D2( )
		{
			if ( nDonePA == 0 )
			{
				lblTextblock1_Name = "Textblock1";
				lblTextblock2_Name = "Textblock2";
				lblTextblock3_Name = "Textblock3";
				lblTextblock4_Name = "Textblock4";
				lblTextblock8_Name = "Textblock8";
				lblTextblock9_Name = "Textblock9";
				radavIndprotocoloseguro.Name = "_INDPROTOCOLOSEGURO";
				radavIndprotocoloseguro.Height = 0;
				radavIndprotocoloseguro.WebTags = "";
				radavIndprotocoloseguro.addItem("S", "Sim", 0);
				radavIndprotocoloseguro.addItem("N", "Não", 0);
				lblTextblock5_Name = "Textblock5";
				radavIndrequerautenticacao.Name = "_INDREQUERAUTENTICACAO";
				radavIndrequerautenticacao.Height = 0;
				radavIndrequerautenticacao.WebTags = "";
				radavIndrequerautenticacao.addItem("S", "Requer", 0);
				radavIndrequerautenticacao.addItem("N", "Não requer", 0);
				lblTextblock7_Name = "Textblock7";
				lblTextblock6_Name = "Textblock6";
				// Initial focus goes to the application-name field. STRUP8D0 moves it to the port
				// field when the port is not a valid number.
				GX_FocusControl = edtavNomaplicativo_Internalname;
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void Refresh( )
		{
			RF8D2 ();
		}

		/// <summary>
		/// Runs Start, then Load, and renders only when Start did not request a redirect or a user
		/// return.
		/// </summary>
		protected void RF8D2( )
		{
			/* Execute user event: Start */
			E128D2 ();
			if ( ( String.CompareOrdinal(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
			{
				/* Execute user event: Load */
				E138D2 ();
				WB8D0 ();
			}
		}

		/// <summary>
		/// Runs the permission check E148D2 first. Then, on POST, it copies each posted field into
		/// its AV variable by the control's internal name; these names must match the ones used
		/// when rendering. Values are taken as posted, except that the application name is
		/// upper-cased and the port is range-checked.
		/// </summary>
		protected void STRUP8D0( )
		{
			/* Before Start, stand alone formulas. */
			context.Gx_err = 0;
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			/* Execute user event: GXStart */
			E148D2 ();
			// wbGlbDoneStart brackets the start event: it is 0 while E148D2 runs and 1 afterwards.
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			/* Read Variables from Web Document */
			if ( String.CompareOrdinal(context.GetRequestMethod().TrimEnd(' '), "POST") == 0 )
			{
				// The hidden caller URL is decoded here, and this replaces the raw value START8D2
				// stored a moment earlier.
				context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
				// Upper-casing on the server makes the "MENTOR" check in E118D2 ignore case, so a
				// posted "mentor" passes.
				AV31NomApl = StringUtil.Upper( cgiGet( edtavNomaplicativo_Internalname));
				AV32NomHos = cgiGet( edtavNomhost_Internalname);
				// The port must lie within 0..9999; the text is converted once for each bound. For
				// "70000" the check fails: a "badnum" message is queued, focus moves to the port
				// field, wbErr stops EVT8D2 from saving, and AV33NroPor becomes 0. "8080" passes
				// and is stored as a short.
				if ( ( NumberUtil.CToN( cgiGet( edtavNroporta_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavNroporta_Internalname), "", "") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavNroporta_Internalname;
					wbErr = true;
					AV33NroPor = 0;
				}
				else
				{
					// After the range check the value fits in a short. A fractional value such as
					// 80.5 is truncated to 80 by the cast.
					AV33NroPor = (short)(NumberUtil.CToN( cgiGet( edtavNroporta_Internalname), "", ""));
				}
				AV37BaseUR = cgiGet( edtavBaseurl_Internalname);
				AV38IndPro = cgiGet( radavIndprotocoloseguro_Internalname);
				AV34IndReq = cgiGet( radavIndrequerautenticacao_Internalname);
				AV35CodUsu = cgiGet( edtavCodusuarioautenticacao_Internalname);
				AV36ValSen = cgiGet( edtavValsenhaautenticacao_Internalname);
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E118D2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Enter handler. The checks run in order, and each one runs only while AV5TemErro is still
		/// "N", so only the first failure's message is shown. On success it joins the eight fields
		/// with commas and saves them through pgrp001 under the keys set by E148D2.
		/// </summary>
		protected void E118D2( )
		{
			/* Enter Routine */
			AV5TemErro = "N";
			if ( String.CompareOrdinal(AV5TemErro.TrimEnd(' '), "N") == 0 )
			{
				// An empty name is allowed. Any other name except "MENTOR", which is already
				// upper-cased at this point, is rejected.
				if ( ( String.CompareOrdinal(StringUtil.RTrim( AV31NomApl), "") != 0 ) && ( String.CompareOrdinal(AV31NomApl.TrimEnd(' '), "MENTOR") != 0 ) )
				{
					AV5TemErro = "S";
					Gx_msg = "Nome do aplicativo não homologado";
				}
			}
			if ( String.CompareOrdinal(AV5TemErro.TrimEnd(' '), "N") == 0 )
			{
				// Each pattern is "%," padded with "%" to the field's length, for example
				// "%,%%%%%%%%%%" for the 12-character name; it matches any value that contains a
				// comma. Commas are refused because the saved value uses them as separators, so a
				// comma inside a field would shift every later field. The two radio values are not
				// checked.
				if ( StringUtil.Like( AV31NomApl, StringUtil.PadR( "%,", 12, "%")) || StringUtil.Like( AV32NomHos, StringUtil.PadR( "%,", 90, "%")) || StringUtil.Like( AV35CodUsu, StringUtil.PadR( "%,", 50, "%")) || StringUtil.Like( AV36ValSen, StringUtil.PadR( "%,", 25, "%")) || StringUtil.Like( AV37BaseUR, StringUtil.PadR( "%,", 90, "%")) )
				{
					AV5TemErro = "S";
					Gx_msg = "A vírgula (,) não pode ser usada em nenhum campo";
				}
			}
			if ( String.CompareOrdinal(AV5TemErro.TrimEnd(' '), "N") == 0 )
			{
				// Example: name MENTOR, host "srv", port 8080, base URL "/ws", flags S and S, user
				// "u" and password "p" give "MENTOR,srv,8080,/ws,S,S,u,p". The port goes through
				// Str with width 4 and then Trim, so 80 becomes "80". The authentication flag is
				// the only field joined without Trim.
				AV30TgeVal = StringUtil.Trim( AV31NomApl) + "," + StringUtil.Trim( AV32NomHos) + "," + StringUtil.Trim( StringUtil.Str( (decimal)(AV33NroPor), 4, 0)) + "," + StringUtil.Trim( AV37BaseUR) + "," + StringUtil.Trim( AV38IndPro) + "," + AV34IndReq + "," + StringUtil.Trim( AV35CodUsu) + "," + StringUtil.Trim( AV36ValSen);
				// "MUDAR##" is passed by reference through a scratch variable, together with the
				// two keys from E148D2 and the joined value.
				GXt_char8 = "MUDAR##";
				new pgrp001(context ).execute( ref  GXt_char8, ref  AV29TgeCod, ref  AV21TgeCod, ref  AV30TgeVal) ;
				// The success message is queued once pgrp001 returns, and it appears in the
				// message area when WB8D0 renders.
				GX_msglist.addItem("Preferências gravadas com sucesso");
			}
			else
			{
				// Gx_msg holds the text of whichever check failed first.
				GX_msglist.addItem(Gx_msg);
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: GXStart */
			E148D2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Permission check, run at the start of every request. It gets the current operator code
		/// from pmip046 and asks pgsp029 whether that operator holds right "DIR0001". Any answer
		/// other than "S" sets wjLoc to a message page, which stops EVT8D2 and makes WE8D2
		/// redirect. The two keys assigned at the end are set even when that redirect is pending.
		/// </summary>
		protected void E148D2( )
		{
			/* GXStart Routine */
			new pmip046(context ).execute( ref  AV27UsuCod) ;
			GXt_char8 = "DIR0001";
			new pgsp029(context ).execute( ref  AV27UsuCod, ref  GXt_char8, ref  AV28IndLib) ;
			if ( String.CompareOrdinal(AV28IndLib.TrimEnd(' '), "S") != 0 )
			{
				Gx_msg = "Operador " + StringUtil.Trim( AV27UsuCod) + " sem direitos para configurar o sistema";
				// For operator code "OP1" the query string carries the URL-encoded text "Operador
				// OP1 sem direitos para configurar o sistema" after the "?".
				context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg));
			}
			// These two keys, together with the command text, tell pgrp001 in E118D2 where to
			// store the joined settings.
			AV29TgeCod = "INTEGRAPLI";
			AV21TgeCod = "DADOS";
		}

		protected void E158D2( )
		{
			context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim(""));
		}

		/// <summary>
		/// Loads the eight current settings from pgrp004 into the AV variables that the field table
		/// renders.
		/// </summary>
		protected void E128D2( )
		{
			new pgrp004(context ).execute( out  AV31NomApl, out  AV32NomHos, out  AV33NroPor, out  AV37BaseUR, out  AV38IndPro, out  AV34IndReq, out  AV35CodUsu, out  AV36ValSen) ;
			// A blank authentication flag becomes "N", so the "Não requer" option is checked
			// rather than neither option.
			if ( String.CompareOrdinal(StringUtil.RTrim( AV34IndReq), "") == 0 )
			{
				AV34IndReq = "N";
			}
		}

		protected void nextLoad( )
		{
		}

		protected void E138D2( )
		{
			/* Load Routine */
		}

		/// <summary>
		/// Writes the field table, one row per setting with a label cell and an input cell. The
		/// maxlength values (12, 90, 4, 90, 50, 25) equal the pattern lengths the comma check in
		/// E118D2 uses for the same fields.
		/// </summary>
		protected void wb_table2_10_8D2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( String.CompareOrdinal(StringUtil.RTrim( tbltbl10_Internalname), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl10_Internalname+"\"") ;
				}
				sStyleString = "";
				// The condition compares two constants, so the class attribute is always written.
				if ( String.CompareOrdinal("TableGrid", "") != 0 )
				{
					WriteHtmlText( " class=\""+"TableGrid"+""+"\"") ;
				}
				// Str(1, 10, 0) gives the number right-aligned in 10 characters, and LTrim reduces
				// it to "1"; the spacing becomes "2" the same way.
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\""+" cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 2, 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Nome aplicação", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor129.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// Name field with size and maxlength 12. Its onBlur script also upper-cases the
				// text in the browser, matching the server-side Upper in STRUP8D0.
				gx_single_line_edit2( edtavNomaplicativo_Internalname, StringUtil.RTrim( AV31NomApl), 12, 12, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV31NomApl, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(12);\"", 0, edtavNomaplicativo_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor129.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Host", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor129.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 14,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavNomhost_Internalname, StringUtil.RTrim( AV32NomHos), 80, 90, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV32NomHos, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(14);\"", 0, edtavNomhost_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor129.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Porta", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor129.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 16,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The port is shown as plain digits through NToC with 4 digits. valid_integer
				// checks it in the browser on blur, and the server range check in STRUP8D0 still
				// applies.
				gx_single_line_edit2( edtavNroporta_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33NroPor), 4, 0, ",", "")), 4, 4, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV33NroPor), "ZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(16);\"", 0, edtavNroporta_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor129.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock8_Internalname, 1, 1, 0, "Base URL", "", "", 0, lblTextblock8_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor129.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 18,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavBaseurl_Internalname, StringUtil.RTrim( AV37BaseUR), 80, 90, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV37BaseUR, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(18);\"", 0, edtavBaseurl_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor129.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock9_Internalname, 1, 1, 0, "Protocolo seguro", "", "", 0, lblTextblock9_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor129.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "Attribute";
				StyleString = "";
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 20,'',0)\"";
				// Secure-protocol radio group, laid out in a span (orientation 0); the option
				// whose value equals AV38IndPro is checked.
				gx_radio_ctrl2( radavIndprotocoloseguro, radavIndprotocoloseguro_Internalname, AV38IndPro, 1, 1, 0, 0, StyleString, ClassString, 0, radavIndprotocoloseguro_Jsonclick, "", TempTags+" onclick=\"gxonchange(this)\"  onBlur=\";GXOnBlur(20);\"", "'HLP_TalviNor129.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "Autenticação", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor129.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "Attribute";
				StyleString = "";
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 22,'',0)\"";
				// Authentication radio group; E128D2 turns a blank stored value into "N" before it
				// gets here.
				gx_radio_ctrl2( radavIndrequerautenticacao, radavIndrequerautenticacao_Internalname, AV34IndReq, 1, 1, 0, 0, StyleString, ClassString, 0, radavIndrequerautenticacao_Jsonclick, "", TempTags+" onclick=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(22);\"", "'HLP_TalviNor129.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "Usuário", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor129.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 24,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavCodusuarioautenticacao_Internalname, StringUtil.RTrim( AV35CodUsu), 50, 50, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV35CodUsu, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(24);\"", 0, edtavCodusuarioautenticacao_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor129.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "Senha", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor129.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 26,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// Password field: the ninth argument, 1, makes it an input of type password with
				// size and maxlength 25. The stored value is still written into its value
				// attribute.
				gx_single_line_edit2( edtavValsenhaautenticacao_Internalname, StringUtil.RTrim( AV36ValSen), 25, 25, 1, 0, 1, 0, 1, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV36ValSen, "XXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(26);\"", 0, edtavValsenhaautenticacao_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor129.htm'");
				WriteHtmlText( "</TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table2_10_8D2e( true) ;
			}
			else
			{
				wb_table2_10_8D2e( false) ;
			}
		}

		/// <summary>
		/// Writes the button bar. OK submits with event "EENTER.", Ajuda calls the help script, and
		/// Fechar runs the close script. The last cell holds the page heading.
		/// </summary>
		protected void wb_table1_3_8D2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( String.CompareOrdinal(StringUtil.RTrim( tbltbl3_Internalname), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( String.CompareOrdinal("Table", "") != 0 )
				{
					WriteHtmlText( " class=\""+"Table"+""+"\"") ;
				}
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\""+" cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 2, 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// nReset 1 gives a submit input, and JS code 5 makes its onclick call GX_setevent
				// with "EENTER.". The posted _EventName then carries that name to EVT8D2.
				gx_button_ctrl2( 1, bttButton1_Internalname, "OK", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_TalviNor129.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// nReset 2 gives a plain button. Code 3 calls GX_help for this page's help file
				// and then returns false, so nothing is posted.
				gx_button_ctrl2( 2, bttButton2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttButton2_Jsonclick, "EHELP.", TempTags, "", "", "'HLP_TalviNor129.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// This is a submit input, but code 1 makes its onclick return false after
				// GX_js_close, which stops the browser's default submit. Its "ECANCEL." event has
				// no handler in EVT8D2.
				gx_button_ctrl2( 1, bttButton4_Internalname, "Fechar", "", "", StyleString, ClassString, 1, 1, 1, bttButton4_Jsonclick, "ECANCEL.", TempTags, "", "", "'HLP_TalviNor129.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextTable";
				StyleString = "";
				gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Configurar integração com outros aplicativos via web service", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor129.htm'");
				WriteHtmlText( "</TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table1_3_8D2e( true) ;
			}
			else
			{
				wb_table1_3_8D2e( false) ;
			}
		}

		/// <summary>
		/// Only creates and resets the objects; the values passed in obj are not read.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Second entry point, which renders without a master page. Messages go to a private list
		/// during the run, and the caller's list is put back afterwards. The return value is always
		/// an empty string, because all output is written directly.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = (short)(1);
			nGXWrapped = 1;
			PA8D2( ) ;
			WS8D2( ) ;
			WE8D2( ) ;
			cleanup();
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Links the theme stylesheet, then every script listed in Form.Jscriptsrc, in list order.
		/// </summary>
		protected void define_styles( )
		{
			WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
			idxLst = 1;
			while ( ( idxLst <= Form.Jscriptsrc.Count ) )
			{
				WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Closing scripts: the bad-number text, the initial focus when the page is not returning
		/// to a caller, and then the help and page script files.
		/// </summary>
		protected void include_jscripts( )
		{
			WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
			WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
			if ( context.nUserReturn == 0 )
			{
				WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
				if ( String.CompareOrdinal(StringUtil.RTrim( GX_FocusControl), "") != 0 )
				{
					// GX_FocusControl is written into the script as is, so it must be a form
					// member name such as "_NOMAPLICATIVO".
					WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
				}
			}
			WriteHtmlTextNl( "</script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "talvinor129.js")+"\"></script>") ;
		}

		/// <summary>
		/// Hidden inputs carry the event and caller-URL values back to the server on the next POST.
		/// </summary>
		private void gx_hidden_field( String sCtrlName ,
		                              String sValue )
		{
			skipLines(1);
			WriteHtmlText( "<input type=\"hidden\"") ;
			WriteHtmlText( " name=\"") ;
			WriteHtmlText( sCtrlName) ;
			WriteHtmlText( "\" value=\"") ;
			SendWebValue( sValue) ;
			WriteHtmlText( "\"/>") ;
		}

		private void gx_msg_list( String sCtrlName ,
		                          int nDisplayMode ,
		                          String sStyleString ,
		                          String sClassString )
		{
			gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
		}

		/// <summary>
		/// Writes the queued messages inside a span. Display mode 2 puts one message per line; any
		/// other mode builds a &lt;menu&gt; list. This page passes bUseClasses false, so no error
		/// or warning span is added. The list is cleared afterwards, so the same messages are not
		/// written a second time.
		/// </summary>
		private void gx_msg_list2( String sCtrlName ,
		                           int nDisplayMode ,
		                           String sStyleString ,
		                           String sClassString ,
		                           bool bUseClasses )
		{
			int idxMsg ;
			if ( context.GX_msglist.ItemCount > 0 )
			{
				WriteHtmlText( "<span") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( sClassString) ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleString) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
				if ( nDisplayMode == 2 )
				{
					idxMsg = 1;
					while ( idxMsg <= context.GX_msglist.ItemCount )
					{
						if ( bUseClasses && ( context.GX_msglist.getItemType(idxMsg) == 1 ) )
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						WriteHtmlText( context.GX_msglist.getItemText(idxMsg)) ;
						if ( bUseClasses )
						{
							WriteHtmlText( "</span>") ;
						}
						WriteHtmlText( "<br/>") ;
						idxMsg = (int)(idxMsg+1);
					}
				}
				else
				{
					WriteHtmlText( "<menu>") ;
					idxMsg = 1;
					while ( idxMsg <= context.GX_msglist.ItemCount )
					{
						WriteHtmlText( "<li>") ;
						if ( bUseClasses && ( context.GX_msglist.getItemType(idxMsg) == 1 ) )
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						WriteHtmlText( context.GX_msglist.getItemText(idxMsg)) ;
						if ( bUseClasses )
						{
							WriteHtmlText( "</span>") ;
						}
						WriteHtmlText( "</li>") ;
						idxMsg = (int)(idxMsg+1);
					}
					WriteHtmlText( "</menu>") ;
				}
				context.GX_msglist.removeAllItems();
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Writes a label. It is wrapped in a span unless nFormat is 2, hidden with display:none
		/// when nVisible is 0, and wrapped in an anchor when it is enabled and has a click script
		/// or a link. The labels on this page use JS code 0 and no link, so no anchor is written.
		/// </summary>
		private void gx_label_ctrl( String sInternalName ,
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
			String sOnClick ;
			// sTags is appended to the style text; this is how the StyleString passed by callers
			// reaches the span.
			String sLblStyle = ( ( nVisible != 0 ) ? "" : ";display:none;" ) + sTags ;
			if ( nFormat != 2 )
			{
				WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( sClassString) ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sLblStyle) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sLblStyle) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
			}
			// JS codes: 1 closes, 2 clears the form, 3 opens help, 5 sets the event and submits;
			// any other value gives no script.
			if ( nEnabled != 0 )
			{
				if ( nJScriptCode == 1 )
				{
					sOnClick = "GX_js_close();";
				}
				else if ( nJScriptCode == 2 )
				{
					sOnClick = "ClearForm( this.form);";
				}
				else if ( nJScriptCode == 3 )
				{
					sOnClick = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
				}
				else if ( nJScriptCode == 5 )
				{
					sOnClick = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
				}
				else
				{
					sOnClick = "";
				}
				gx_start_js_anchor( sOnClick, sUserOnClickCode, sLinkURL, sLinkTarget);
			}
			else
			{
				sOnClick = "";
			}
			// nFormat chooses the writer: 0 uses SendWebValue, 3 uses SendWebValueSpace, and any
			// other value writes the caption raw.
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
				gx_end_js_anchor( sOnClick, sUserOnClickCode, sLinkURL);
			}
			if ( nFormat != 2 )
			{
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Opens an anchor around a label or a read-only value. When both a user script and a
		/// built-in script are given, the user script guards the other: "if( user) {builtin}". When
		/// only one is given, it becomes the href. When neither is given, a plain link is written
		/// if there is a URL, and otherwise nothing.
		/// </summary>
		private void gx_start_js_anchor( String sGXOnClickCode ,
		                                 String sUserOnClickCode ,
		                                 String sLinkURL ,
		                                 String sLinkTarget )
		{
			if ( String.CompareOrdinal(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
			{
				if ( String.CompareOrdinal(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
				{
					WriteHtmlText( "<a href=\"javascript:if( ") ;
					WriteHtmlText( sUserOnClickCode) ;
					WriteHtmlText( ") {") ;
					WriteHtmlText( sGXOnClickCode) ;
					WriteHtmlText( "}\">") ;
				}
				else
				{
					WriteHtmlText( "<a href=\"javascript:") ;
					WriteHtmlText( sUserOnClickCode) ;
					WriteHtmlText( "\">") ;
				}
			}
			else
			{
				if ( String.CompareOrdinal(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
				{
					WriteHtmlText( "<a href=\"javascript:") ;
					WriteHtmlText( sGXOnClickCode) ;
					WriteHtmlText( "\">") ;
				}
				else
				{
					gx_link_start( sLinkURL, sLinkTarget);
				}
			}
		}

		private void gx_link_start( String sLinkURL ,
		                            String sTargetWnd )
		{
			if ( String.CompareOrdinal(StringUtil.RTrim( sLinkURL), "") != 0 )
			{
				WriteHtmlText( "<a href=\"") ;
				WriteHtmlText( StringUtil.RTrim( sLinkURL)) ;
				WriteHtmlText( "\"") ;
				if ( String.CompareOrdinal(StringUtil.RTrim( sTargetWnd), "") != 0 )
				{
					WriteHtmlText( " target=\"") ;
					WriteHtmlText( StringUtil.RTrim( sTargetWnd)) ;
					WriteHtmlText( "\"") ;
				}
				WriteHtmlText( ">") ;
			}
		}

		/// <summary>
		/// Must receive the same scripts and URL as the matching start call, so that "&lt;/a&gt;"
		/// is written only when an anchor was opened.
		/// </summary>
		private void gx_end_js_anchor( String sGXOnClickCode ,
		                               String sUserOnClickCode ,
		                               String sLinkURL )
		{
			if ( ( String.CompareOrdinal(StringUtil.RTrim( sGXOnClickCode), "") == 0 ) && ( String.CompareOrdinal(StringUtil.RTrim( sUserOnClickCode), "") == 0 ) )
			{
				gx_link_end( sLinkURL);
			}
			else
			{
				WriteHtmlText( "</a>") ;
			}
		}

		private void gx_link_end( String sLinkURL )
		{
			if ( String.CompareOrdinal(StringUtil.RTrim( sLinkURL), "") != 0 )
			{
				WriteHtmlText( "</a>") ;
			}
		}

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
			gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm);
		}

		/// <summary>
		/// Writes a text or password input, or its read-only form. An enabled, visible field gives
		/// a single input with size, maxlength and the caller's tags. A disabled field gives a span
		/// showing the formatted value (or asterisks for a password), plus a hidden input unless
		/// runtime enabling is on. Every field on this page passes visible and enabled, so only the
		/// input branch runs.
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
			String sROStyle ;
			String sOnClick = "" ;
			String sROClass ;
			// The control counts as hidden only when both design-time and runtime visibility are
			// off.
			bool bHidden = ( ( nVisible == 0 ) && ( nRTVisible == 0 ) ) ;
			sROStyle = sStyleString;
			// The input also gets display:none when it is disabled but runtime-enabled; it is
			// still written, while the read-only span below shows the value.
			sStyleString += ( ( nVisible == 0 ) || ( ( nEnabled == 0 ) && ( nRTEnabled == 1 ) ) ) ? ";display:none;" : "";
			if ( ( nRTEnabled != 0 ) || ( nEnabled != 0 ) )
			{
				if ( ! bHidden )
				{
					WriteHtmlText( "<input type=") ;
					if ( nIsPassword != 0 )
					{
						WriteHtmlText( "\"password\"") ;
					}
					else
					{
						WriteHtmlText( "\"text\"") ;
					}
					WriteHtmlText( " id=\"") ;
					WriteHtmlText( sCtrlName) ;
					WriteHtmlText( "\"") ;
					WriteHtmlText( " name=\"") ;
					WriteHtmlText( sCtrlName) ;
					WriteHtmlText( "\"") ;
					WriteHtmlText( " value=\"") ;
					SendWebValue( sValue) ;
					WriteHtmlText( "\"") ;
					// This page passes 1 as nAutoComplete, so the autocomplete=off attribute is
					// not written.
					if ( nAutoComplete == 0 )
					{
						WriteHtmlText( " autocomplete=off") ;
					}
					WriteHtmlText( " size=\"") ;
					WriteHtmlText( StringUtil.FormatLong( (long)(nSize))) ;
					WriteHtmlText( "\"") ;
					WriteHtmlText( " maxlength=\"") ;
					WriteHtmlText( StringUtil.FormatLong( (long)(nLength))) ;
					WriteHtmlText( "\"") ;
					if ( StringUtil.Len( sClassString) > 0 )
					{
						WriteHtmlText( " class=\"") ;
						WriteHtmlText( sClassString) ;
						WriteHtmlText( "\"") ;
					}
					if ( StringUtil.Len( sStyleString) > 0 )
					{
						WriteHtmlText( " style=\"") ;
						WriteHtmlText( sStyleString) ;
						WriteHtmlText( "\" ") ;
					}
					WriteHtmlText( sTags) ;
					WriteHtmlText( ">") ;
				}
				else
				{
					gx_hidden_field( sCtrlName, sValue);
					WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
			if ( nEnabled == 0 )
			{
				if ( nRTEnabled == 0 )
				{
					gx_hidden_field( sCtrlName, sValue);
				}
				if ( ! bHidden )
				{
					if ( bHasTheme == 0 )
					{
						sROClass = sClassString;
					}
					else if ( nParentId == 0 )
					{
						// StringSearch returning 1 means the class already starts with "Readonly";
						// otherwise the prefix is added, so "Attribute" becomes
						// "ReadonlyAttribute".
						if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
						{
							sROClass = sClassString;
						}
						else
						{
							sROClass = "Readonly" + sClassString;
						}
					}
					else
					{
						if ( ( StringUtil.Len( sROClassString) == 0 ) || ( StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1 ) )
						{
							sROClass = sROClassString;
						}
						else
						{
							sROClass = "Readonly" + sROClassString;
						}
					}
					if ( nFormat != 2 )
					{
						sROStyle += ( nVisible == 0 ) ? ";display:none;" : "";
						WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
						if ( StringUtil.Len( sROClass) > 0 )
						{
							WriteHtmlText( " class=\"") ;
							WriteHtmlText( sROClass) ;
							WriteHtmlText( "\"") ;
						}
						if ( StringUtil.Len( sROStyle) > 0 )
						{
							WriteHtmlText( " style=\"") ;
							WriteHtmlText( sROStyle) ;
							WriteHtmlText( "\" ") ;
						}
						WriteHtmlText( ">") ;
						if ( nJScriptCode == 1 )
						{
							sOnClick = "GX_js_close();";
						}
						else if ( nJScriptCode == 2 )
						{
							sOnClick = "ClearForm( this.form);";
						}
						else if ( nJScriptCode == 3 )
						{
							sOnClick = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
						}
						else if ( nJScriptCode == 5 )
						{
							sOnClick = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
						}
						else
						{
							sOnClick = "";
						}
						gx_start_js_anchor( sOnClick, sUserOnClickCode, sLinkURL, sLinkTarget);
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
						// A read-only password shows nSize asterisks instead of its value, for
						// example 25 for this page's password field.
						SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
					}
					if ( nFormat != 2 )
					{
						gx_end_js_anchor( sOnClick, sUserOnClickCode, sLinkURL);
						WriteHtmlText( "</span>") ;
					}
				}
				else
				{
					WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
		}

		private void gx_radio_ctrl( GXRadio radRObjCtrl ,
		                            String sCtrlName ,
		                            String sValue ,
		                            int nVisible ,
		                            int nEnabled ,
		                            int nRadioColumns ,
		                            int nOrientation ,
		                            String sStyleString ,
		                            String sClassString ,
		                            String sTags )
		{
			int idxItem ;
			int nColumn ;
			String sRadClass ;
			if ( ( nEnabled == 0 ) && ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
			{
				sRadClass = "Readonly" + sClassString;
			}
			else
			{
				sRadClass = sClassString;
			}
			idxItem = 1;
			nColumn = 0;
			sStyleString += ( nVisible != 0 ) ? "" : ";display:none;";
			if ( nOrientation == 1 )
			{
				WriteHtmlText( "<table class=\""+sRadClass+"\" style=\""+sStyleString+"\">") ;
			}
			else
			{
				WriteHtmlText( "<span") ;
				if ( StringUtil.Len( sRadClass) > 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( sRadClass) ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleString) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
			}
			while ( idxItem <= radRObjCtrl.ItemCount )
			{
				if ( nOrientation == 1 )
				{
					if ( nRadioColumns > 1 )
					{
						nColumn = (nColumn + 1) % nRadioColumns;
					}
					if ( nColumn == 0 )
					{
						WriteHtmlText( "<tr>") ;
					}
					WriteHtmlText( "<td>") ;
				}
				skipLines(1);
				WriteHtmlText( "<input type=radio") ;
				WriteHtmlText( " name=\"") ;
				WriteHtmlText( sCtrlName+"\"") ;
				WriteHtmlText( " value=\"") ;
				WriteHtmlText( radRObjCtrl.getItemValue(idxItem)) ;
				WriteHtmlText( "\"") ;
				if ( String.CompareOrdinal(sValue.TrimEnd(' '), radRObjCtrl.getItemValue(idxItem).TrimEnd(' ')) == 0 )
				{
					WriteHtmlText( " checked") ;
				}
				WriteHtmlText( sTags) ;
				WriteHtmlText( ">") ;
				if ( nEnabled == 0 )
				{
					WriteHtmlText( "<script>GXDisableCtrl(\""+sCtrlName+"\")</script>") ;
				}
				SendWebValue( radRObjCtrl.getItemText(idxItem)) ;
				if ( nOrientation == 1 )
				{
					WriteHtmlText( "</td>") ;
					if ( nColumn == 0 )
					{
						WriteHtmlText( "</tr>") ;
					}
				}
				skipLines(1);
				idxItem = (int)(idxItem+1);
			}
			if ( nOrientation == 1 )
			{
				WriteHtmlTextNl( "</table>") ;
			}
			else
			{
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Writes a radio group with one input per item, checked when the item value equals sValue
		/// ignoring trailing spaces. Orientation 1 builds a table; other values use a span. A
		/// read-only group gets the "Readonly" class prefix and a GXDisableCtrl script after each
		/// input. JS code 5 posts an event on change, and codes 1 to 3 return false.
		/// </summary>
		private void gx_radio_ctrl2( GXRadio radRObjCtrl ,
		                             String sCtrlName ,
		                             String sValue ,
		                             int nVisible ,
		                             int nEnabled ,
		                             int nRadioColumns ,
		                             int nOrientation ,
		                             String sStyleString ,
		                             String sClassString ,
		                             int nJScriptCode ,
		                             String sUserOnClickCode ,
		                             String sEventName ,
		                             String sTags ,
		                             String sCallerPgm )
		{
			String sOnChange ;
			int idxItem ;
			int nColumn ;
			String sRadClass ;
			if ( ( nEnabled == 0 ) && ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
			{
				sRadClass = "Readonly" + sClassString;
			}
			else
			{
				sRadClass = sClassString;
			}
			if ( nJScriptCode == 1 )
			{
				sOnChange = "GX_js_close();return false;";
			}
			else if ( nJScriptCode == 2 )
			{
				sOnChange = "ClearForm( this.form);return false;";
			}
			else if ( nJScriptCode == 3 )
			{
				sOnChange = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
			}
			else if ( nJScriptCode == 5 )
			{
				sOnChange = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
			}
			else
			{
				sOnChange = "";
			}
			idxItem = 1;
			nColumn = 0;
			sStyleString += ( nVisible != 0 ) ? "" : ";display:none;";
			if ( nOrientation == 1 )
			{
				WriteHtmlText( "<table class=\""+sRadClass+"\" style=\""+sStyleString+"\">") ;
			}
			else
			{
				WriteHtmlText( "<span") ;
				if ( StringUtil.Len( sRadClass) > 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( sRadClass) ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleString) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
			}
			while ( idxItem <= radRObjCtrl.ItemCount )
			{
				if ( nOrientation == 1 )
				{
					// With nRadioColumns 1 or less, nColumn stays 0, so every item opens and
					// closes its own table row.
					if ( nRadioColumns > 1 )
					{
						nColumn = (nColumn + 1) % nRadioColumns;
					}
					if ( nColumn == 0 )
					{
						WriteHtmlText( "<tr>") ;
					}
					WriteHtmlText( "<td>") ;
				}
				skipLines(1);
				WriteHtmlText( "<input type=radio") ;
				WriteHtmlText( " name=\"") ;
				WriteHtmlText( sCtrlName+"\"") ;
				WriteHtmlText( " value=\"") ;
				WriteHtmlText( radRObjCtrl.getItemValue(idxItem)) ;
				WriteHtmlText( "\"") ;
				if ( String.CompareOrdinal(sValue.TrimEnd(' '), radRObjCtrl.getItemValue(idxItem).TrimEnd(' ')) == 0 )
				{
					WriteHtmlText( " checked") ;
				}
				WriteHtmlText( sTags) ;
				// The change script goes into the "gxoch0" attribute. With JS code 0 and no user
				// code, as on this page, nothing is written.
				gx_on_js_event( "gxoch0", sOnChange, sUserOnClickCode);
				WriteHtmlText( ">") ;
				if ( nEnabled == 0 )
				{
					WriteHtmlText( "<script>GXDisableCtrl(\""+sCtrlName+"\")</script>") ;
				}
				SendWebValue( radRObjCtrl.getItemText(idxItem)) ;
				if ( nOrientation == 1 )
				{
					WriteHtmlText( "</td>") ;
					if ( nColumn == 0 )
					{
						WriteHtmlText( "</tr>") ;
					}
				}
				skipLines(1);
				idxItem = (int)(idxItem+1);
			}
			if ( nOrientation == 1 )
			{
				WriteHtmlTextNl( "</table>") ;
			}
			else
			{
				WriteHtmlText( "</span>") ;
			}
		}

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
			gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm);
		}

		/// <summary>
		/// Writes an input button: nReset 1 gives submit, 0 gives reset, and any other value gives
		/// a plain button. An access key taken from the caption, or else from the tooltip, replaces
		/// sAccesskey. The gxevent attribute always carries the event name.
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
			String sOnClick ;
			String sKey ;
			bool bNoDisable ;
			sStyleString += ( nVisible != 0 ) ? "" : ";display:none;";
			WriteHtmlText( "<input type=") ;
			if ( nReset == 1 )
			{
				WriteHtmlText( "SUBMIT") ;
			}
			else if ( nReset == 0 )
			{
				WriteHtmlText( "RESET") ;
			}
			else
			{
				WriteHtmlText( "BUTTON") ;
			}
			sKey = GXUtil.AccessKey( sCaption);
			sCaption = GXUtil.AccessKeyCaption( sCaption);
			if ( String.CompareOrdinal(StringUtil.RTrim( sKey), "") == 0 )
			{
				sKey = GXUtil.AccessKey( sTooltipText);
				sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
			}
			if ( String.CompareOrdinal(StringUtil.RTrim( sKey), "") != 0 )
			{
				sAccesskey = sKey;
			}
			WriteHtmlText( " name=\"") ;
			WriteHtmlText( sCtrlName) ;
			WriteHtmlText( "\"") ;
			WriteHtmlText( " value=\"") ;
			WriteHtmlText( sCaption) ;
			WriteHtmlText( "\"") ;
			if ( String.CompareOrdinal(StringUtil.RTrim( sTooltipText), "") != 0 )
			{
				WriteHtmlText( " title=\"") ;
				WriteHtmlText( sTooltipText) ;
				WriteHtmlText( "\"") ;
			}
			if ( StringUtil.Len( sAccesskey) != 0 )
			{
				WriteHtmlText( " accesskey=\"") ;
				WriteHtmlText( sAccesskey) ;
				WriteHtmlText( "\"") ;
			}
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\"") ;
				WriteHtmlText( sClassString) ;
				WriteHtmlText( "\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"") ;
				WriteHtmlText( sStyleString) ;
				WriteHtmlText( "\" ") ;
			}
			WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
			if ( nEnabled == 0 )
			{
				// A disabled button gets DISABLED for browser type 1, or for type 2 at version
				// "5.0" or later by ordinal comparison. Any other browser gets an onclick that
				// returns false instead.
				bNoDisable = ( context.GetBrowserType( ) != 1 ) && ( ( context.GetBrowserType( ) != 2 ) || ( String.CompareOrdinal(context.GetBrowserVersion( ).TrimEnd(' '), "5.0") < 0 ) );
				if ( ! bNoDisable )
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
					sOnClick = "GX_js_close();return false;";
				}
				else if ( nJScriptCode == 2 )
				{
					sOnClick = "ClearForm( this.form);return false;";
				}
				else if ( nJScriptCode == 3 )
				{
					sOnClick = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
				}
				else if ( nJScriptCode == 5 )
				{
					sOnClick = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
				}
				else
				{
					sOnClick = "";
				}
				// sJsCode is placed in front of the built-in script, so it runs first.
				sOnClick = sJsCode + sOnClick;
				gx_on_js_event( "onclick", sOnClick, sUserOnClickCode);
			}
			WriteHtmlText( " ") ;
			WriteHtmlText( sTags) ;
			WriteHtmlText( ">") ;
		}

		/// <summary>
		/// Builds one event attribute. With user code "chk()" and script "go();" the value is "if(
		/// chk()) {go();} else return false;". With user code only it is "if( !(chk())) return
		/// false;". A script alone is written as is, and with neither nothing is written.
		/// </summary>
		private void gx_on_js_event( String sEventName ,
		                             String sEventJsCode ,
		                             String sUserOnClickCode )
		{
			if ( String.CompareOrdinal(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
			{
				WriteHtmlText( " ") ;
				WriteHtmlText( sEventName) ;
				WriteHtmlText( "=\"if( ") ;
				if ( String.CompareOrdinal(StringUtil.RTrim( sEventJsCode), "") != 0 )
				{
					WriteHtmlText( sUserOnClickCode) ;
					WriteHtmlText( ") {") ;
					WriteHtmlText( sEventJsCode) ;
					WriteHtmlText( "} else return false;\"") ;
				}
				else
				{
					WriteHtmlText( "!(") ;
					WriteHtmlText( sUserOnClickCode) ;
					WriteHtmlText( ")) return false;\"") ;
				}
			}
			else if ( String.CompareOrdinal(StringUtil.RTrim( sEventJsCode), "") != 0 )
			{
				WriteHtmlText( " ") ;
				WriteHtmlText( sEventName) ;
				WriteHtmlText( "=\"") ;
				WriteHtmlText( sEventJsCode) ;
				WriteHtmlText( "\"") ;
			}
		}

		/// <summary>
		/// Internal names serve both as the HTML ids and names written during rendering and as the
		/// keys STRUP8D0 and include_jscripts use, so renaming one here must be matched in the form
		/// reads. The Backcolor number reaches the body tag through BuildHTMLColor.
		/// </summary>
		public override void initialize_properties( )
		{
			bttButton1_Internalname = "BUTTON1";
			bttButton2_Internalname = "BUTTON2";
			bttButton4_Internalname = "BUTTON4";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			tbltbl3_Internalname = "TBL3";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtavNomaplicativo_Internalname = "_NOMAPLICATIVO";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtavNomhost_Internalname = "_NOMHOST";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavNroporta_Internalname = "_NROPORTA";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtavBaseurl_Internalname = "_BASEURL";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			radavIndprotocoloseguro_Internalname = "_INDPROTOCOLOSEGURO";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			radavIndrequerautenticacao_Internalname = "_INDREQUERAUTENTICACAO";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtavCodusuarioautenticacao_Internalname = "_CODUSUARIOAUTENTICACAO";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtavValsenhaautenticacao_Internalname = "_VALSENHAAUTENTICACAO";
			tbltbl10_Internalname = "TBL10";
			Form.Internalname = "FORM";
			edtavValsenhaautenticacao_Jsonclick = "";
			edtavCodusuarioautenticacao_Jsonclick = "";
			radavIndrequerautenticacao_Jsonclick = "";
			radavIndprotocoloseguro_Jsonclick = "";
			edtavBaseurl_Jsonclick = "";
			edtavNroporta_Jsonclick = "";
			edtavNomhost_Jsonclick = "";
			edtavNomaplicativo_Jsonclick = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Configura integração via web service com outros aplicativos";
		}

		/// <summary>
		/// Flushes the written output, then closes connections only when this instance is
		/// standalone.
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
		/// Resets every field to empty or zero and creates a new Form and new message lists. It
		/// runs before INITWEB in webExecute and inside setparameters, so field values from an
		/// earlier run do not carry over.
		/// </summary>
		public override void initialize( )
		{
			gxajaxcallmode = 0;
			nGotPars = 0;
			gxfirstwebparm = "";
			GxWebError = 0;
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
			GXSUBMITID = "";
			Rfr0gs = false;
			wbErr = false;
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			nDonePA = 0;
			lblTextblock1_Name = "";
			lblTextblock2_Name = "";
			lblTextblock3_Name = "";
			lblTextblock4_Name = "";
			lblTextblock8_Name = "";
			lblTextblock9_Name = "";
			lblTextblock5_Name = "";
			lblTextblock7_Name = "";
			lblTextblock6_Name = "";
			GX_FocusControl = "";
			edtavNomaplicativo_Internalname = "";
			nDoneStart = 0;
			AV31NomApl = "";
			AV32NomHos = "";
			edtavNomhost_Internalname = "";
			edtavNroporta_Internalname = "";
			AV33NroPor = 0;
			AV37BaseUR = "";
			edtavBaseurl_Internalname = "";
			AV38IndPro = "";
			radavIndprotocoloseguro_Internalname = "";
			AV34IndReq = "";
			radavIndrequerautenticacao_Internalname = "";
			AV35CodUsu = "";
			edtavCodusuarioautenticacao_Internalname = "";
			AV36ValSen = "";
			edtavValsenhaautenticacao_Internalname = "";
			returnInSub = false;
			AV5TemErro = "";
			Gx_msg = "";
			AV30TgeVal = "";
			AV29TgeCod = "";
			AV21TgeCod = "";
			AV27UsuCod = "";
			AV28IndLib = "";
			tbltbl10_Internalname = "";
			ClassString = "";
			StyleString = "";
			lblTextblock2_Internalname = "";
			lblTextblock2_Jsonclick = "";
			TempTags = "";
			edtavNomaplicativo_Jsonclick = "";
			lblTextblock3_Internalname = "";
			lblTextblock3_Jsonclick = "";
			edtavNomhost_Jsonclick = "";
			lblTextblock4_Internalname = "";
			lblTextblock4_Jsonclick = "";
			edtavNroporta_Jsonclick = "";
			lblTextblock8_Internalname = "";
			lblTextblock8_Jsonclick = "";
			edtavBaseurl_Jsonclick = "";
			lblTextblock9_Internalname = "";
			lblTextblock9_Jsonclick = "";
			radavIndprotocoloseguro_Jsonclick = "";
			lblTextblock5_Internalname = "";
			lblTextblock5_Jsonclick = "";
			radavIndrequerautenticacao_Jsonclick = "";
			lblTextblock7_Internalname = "";
			lblTextblock7_Jsonclick = "";
			edtavCodusuarioautenticacao_Jsonclick = "";
			lblTextblock6_Internalname = "";
			lblTextblock6_Jsonclick = "";
			edtavValsenhaautenticacao_Jsonclick = "";
			tbltbl3_Internalname = "";
			bttButton1_Internalname = "";
			bttButton1_Jsonclick = "";
			bttButton2_Internalname = "";
			bttButton2_Jsonclick = "";
			bttButton4_Internalname = "";
			bttButton4_Jsonclick = "";
			lblTextblock1_Internalname = "";
			lblTextblock1_Jsonclick = "";
			BackMsgLst = new msglist( );
			LclMsgLst = new msglist( );
			nGXWrapped = 0;
			Formheaderjscriptsrc = new GxStringCollection();
			GXt_char7 = "";
			GXt_char6 = "";
			radRObjCtrl = new GXRadio();
			GXt_char8 = "";
			context.Gx_err = 0;
		}

		private int idxLst ;
		private short gxajaxcallmode ;
		private short nGotPars ;
		private short GxWebError ;
		private short wbTemp ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// Set to 1 by PA8D2 after the radio items are added, so they are added only once.
		/// </summary>
		private short nDonePA ;
		private short nDoneStart ;
		/// <summary>
		/// Port number; STRUP8D0 keeps it within 0..9999 and sets it to 0 on bad input.
		/// </summary>
		private short AV33NroPor ;
		private short nGXWrapped ;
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
		private String lblTextblock1_Name ;
		private String lblTextblock2_Name ;
		private String lblTextblock3_Name ;
		private String lblTextblock4_Name ;
		private String lblTextblock8_Name ;
		private String lblTextblock9_Name ;
		private String lblTextblock5_Name ;
		private String lblTextblock7_Name ;
		private String lblTextblock6_Name ;
		private String GX_FocusControl ;
		private String edtavNomaplicativo_Internalname ;
		/// <summary>
		/// Application name, upper-cased when read from the form and limited to 12 characters by
		/// the input.
		/// </summary>
		private String AV31NomApl ;
		private String AV32NomHos ;
		private String edtavNomhost_Internalname ;
		private String edtavNroporta_Internalname ;
		private String AV37BaseUR ;
		private String edtavBaseurl_Internalname ;
		private String AV38IndPro ;
		private String radavIndprotocoloseguro_Internalname ;
		/// <summary>
		/// Authentication flag "S" or "N". E128D2 turns a blank value into "N", and E118D2 joins it
		/// without trimming.
		/// </summary>
		private String AV34IndReq ;
		private String radavIndrequerautenticacao_Internalname ;
		private String AV35CodUsu ;
		private String edtavCodusuarioautenticacao_Internalname ;
		private String AV36ValSen ;
		private String edtavValsenhaautenticacao_Internalname ;
		private bool addContentType ;
		/// <summary>
		/// True once the render chain has run; after that WB8D0 writes nothing.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		/// <summary>
		/// Set when the posted port is not a valid number; EVT8D2 then runs no event.
		/// </summary>
		private bool wbErr ;
		private bool returnInSub ;
		/// <summary>
		/// Holds "N" until a check in E118D2 fails, and "S" after that.
		/// </summary>
		private String AV5TemErro ;
		private String Gx_msg ;
		private String AV30TgeVal ;
		/// <summary>
		/// Key set by E148D2 and passed to pgrp001 together with the joined value.
		/// </summary>
		private String AV29TgeCod ;
		private String AV21TgeCod ;
		private String AV27UsuCod ;
		private String AV28IndLib ;
		private String tbltbl10_Internalname ;
		private String sStyleString ;
		private String ClassString ;
		private String StyleString ;
		private String lblTextblock2_Internalname ;
		private String lblTextblock2_Jsonclick ;
		private String TempTags ;
		private String edtavNomaplicativo_Jsonclick ;
		private String lblTextblock3_Internalname ;
		private String lblTextblock3_Jsonclick ;
		private String edtavNomhost_Jsonclick ;
		private String lblTextblock4_Internalname ;
		private String lblTextblock4_Jsonclick ;
		private String edtavNroporta_Jsonclick ;
		private String lblTextblock8_Internalname ;
		private String lblTextblock8_Jsonclick ;
		private String edtavBaseurl_Jsonclick ;
		private String lblTextblock9_Internalname ;
		private String lblTextblock9_Jsonclick ;
		private String radavIndprotocoloseguro_Jsonclick ;
		private String lblTextblock5_Internalname ;
		private String lblTextblock5_Jsonclick ;
		private String radavIndrequerautenticacao_Jsonclick ;
		private String lblTextblock7_Internalname ;
		private String lblTextblock7_Jsonclick ;
		private String edtavCodusuarioautenticacao_Jsonclick ;
		private String lblTextblock6_Internalname ;
		private String lblTextblock6_Jsonclick ;
		private String edtavValsenhaautenticacao_Jsonclick ;
		private String tbltbl3_Internalname ;
		private String bttButton1_Internalname ;
		private String bttButton1_Jsonclick ;
		private String bttButton2_Internalname ;
		private String bttButton2_Jsonclick ;
		private String bttButton4_Internalname ;
		private String bttButton4_Jsonclick ;
		private String lblTextblock1_Internalname ;
		private String lblTextblock1_Jsonclick ;
		private String GXt_char7 ;
		private String GXt_char6 ;
		private String GXt_char8 ;
		private GXWebForm Form ;
		private GXRadio radavIndprotocoloseguro ;
		private GXRadio radavIndrequerautenticacao ;
		private GXMasterPage MasterPageObj ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// getresponse keeps the caller's message list here while LclMsgLst collects this run's
		/// messages.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GxStringCollection Formheaderjscriptsrc ;
		private GXRadio radRObjCtrl ;
	}

}
