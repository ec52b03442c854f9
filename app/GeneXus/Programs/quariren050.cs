/*
 * Serves a password-change web page: a GET renders a form for user code, current password, new
 * password and confirmation, and a POST reads those fields, runs the event named in a hidden
 * field, then re-renders or redirects. Control runs webExecute → PA522 (control names, once) →
 * WS522 (START522 resets state and STRUP520 runs the start event and reads posted values, then
 * EVT522 dispatches) → WE522 (redirect, close the window, or Refresh → WB520 rendering). The AV
 * fields, the status label settings and context.wjLoc are shared between the event handlers and
 * the renderers, so events must finish before rendering. The Enter event looks the user up through
 * cursor 0 of pr_default, checks the passwords and calls pmip047.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Per-request HTTP handler whose fields carry state from event handlers to the HTML writers.
	/// initialize must run before PA522, WS522 or WE522, because it creates Form, the message lists
	/// and the data store provider that they use.
	/// </summary>
	public class quariren050 : GXHttpHandler
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads data stores. IsMain is true, so
		/// cleanup closes the connections this instance opened.
		/// </summary>
		public quariren050( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Embedded entry: shares the caller's context and Default data store. IsMain is false, so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public quariren050( IGxContext context )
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
			executePrivate();
		}

		/// <summary>
		/// Marks the run as dynamic before handing off to the full request pipeline in webExecute.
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
		/// getresponse sets nGotPars to 1, but webExecute reaches here after initialize has reset
		/// it to 0, so on this path the first web parameter is always read into gxfirstwebparm.
		/// </summary>
		protected void INITWEB( )
		{
			initpars();
			gxajaxcallmode = 0;
			if ( nGotPars == 0 )
			{
				gxfirstwebparm = GetNextPar( );
			}
		}

		/// <summary>
		/// Order matters: createObjects and initialize reset every field, INITWEB reads parameters,
		/// PA522 names the controls, WS522 runs start and posted events, and WE522 writes the
		/// response. cleanup runs on every path so the buffer is flushed and, for a standalone
		/// instance, connections are closed.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( );
			// Only this class writes these two flags, and it only ever sets them to 0, so each
			// stage here runs in sequence.
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				PA522( ) ;
				if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
				{
					// Clears the context error code so errors from earlier steps do not carry into
					// the event phase.
					context.Gx_err = 0;
					WS522( ) ;
					if ( gxajaxcallmode == 0 )
					{
						WE522( ) ;
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Opens the HTML document and head. The Cache-Control max-age is built from Str(15, 10,
		/// 0), a right-aligned string of width 10; LTrim removes the padding, giving "max-age=15".
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			wbTemp = context.ResponseContentType( "text/html");
			wbTemp = context.SetHeader( "Cache-Control", "public");
			wbTemp = context.SetHeader( "Cache-Control", "max-age="+StringUtil.LTrim( StringUtil.Str( (decimal)(15), 10, 0)));
			context.WriteHtmlTextNl( "<html>") ;
			context.WriteHtmlTextNl( "<head>") ;
			// Meta collections are 1-based. The items added by START522 (Generator, Version,
			// Description) become meta tags here, with names written as-is and content passed
			// through SendWebValue.
			for ( idxLst = 1 ; (int)(idxLst) <= Form.Meta.ItemCount ; idxLst = (int)(idxLst+1) )
			{
				context.WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
				context.SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
				context.WriteHtmlTextNl( "\"/>") ;
			}
			context.WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			addContentType = true;
			// Looks for a user-defined content-type http-equiv entry, matched case-insensitively
			// through Lower. If one exists, its text becomes the response content type and the
			// default UTF-8 meta tag below is skipped, so the page never declares two content
			// types.
			for ( idxLst = 1 ; (int)(idxLst) <= Form.Metaequiv.ItemCount ; idxLst = (int)(idxLst+1) )
			{
				if ( StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd() == "content-type".TrimEnd() )
				{
					addContentType = false;
					wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText(idxLst));
				}
			}
			if ( addContentType )
			{
				context.WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
			}
			// Writes every http-equiv entry, including any content-type entry found above, after
			// the optional default charset tag.
			for ( idxLst = 1 ; (int)(idxLst) <= Form.Metaequiv.ItemCount ; idxLst = (int)(idxLst+1) )
			{
				context.WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
				context.SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
				context.WriteHtmlTextNl( "\"/>") ;
			}
		}

		/// <summary>
		/// Writes the title and head, then opens the body and a POST form that targets this same
		/// page, so every button round-trips through EVT522.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( "Mudar senha usuário sistema") ;
			context.WriteHtmlTextNl( "</title>") ;
			// sDynURL is set only by getresponse. A BASE element is therefore emitted only when
			// the page is rendered inside a host, so relative links resolve against the host's
			// URL.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxtypes.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxballoon.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfwddcl.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfrmutl.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxcallrpc.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxautosuggest.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "setevent.js")+"\"></script>") ;
			context.WriteHtmlText( "") ;
			context.WriteHtmlTextNl( "</head>") ;
			// The body handlers call gxonload and the form key functions, which come from the
			// scripts linked above and from include_jscripts.
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
			context.WriteHtmlText( "<body") ;
			// A background attribute is added only when convertURL of an empty name gives a
			// non-empty path.
			if ( ""+context.convertURL( "")+"" != "" )
			{
				context.WriteHtmlText( " background=\""+context.convertURL( "")+"\"") ;
			}
			context.WriteHtmlText( " class=\"Form\"  bgcolor=\""+context.BuildHTMLColor( 16777215)+"\""+FormProcess+">") ;
			context.SkipLines(1);
			// The ACTION posts back to quariren050.aspx. A validation error thrown in the
			// browser's GXValidForm is caught and treated as valid, so the submit still goes
			// through.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("quariren050.aspx")+"\">") ;
			// These three hidden fields start empty. Client script fills _EventName before submit,
			// and EVT522 reads all three to decide which handler runs.
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
		}

		/// <summary>
		/// Writes sCallerURL into the form so the next POST can recover the caller; START522 and
		/// STRUP520 read it back. The page scripts follow the form so they run after its fields
		/// exist.
		/// </summary>
		protected void RenderHtmlCloseForm522( )
		{
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// On the first call (wbLoad false) this writes the headers, the open form, pending
		/// messages and all three tables. When wbLoad is already true, the same chain runs with
		/// false, writes nothing, and only sets wbLoad again.
		/// </summary>
		protected void WB520( )
		{
			if ( ! wbLoad )
			{
				RenderHtmlHeaders( ) ;
				RenderHtmlOpenForm( ) ;
				// Writes and then clears any messages E11522 queued in GX_msglist, so each message
				// is shown once, above the title table.
				gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false) ;
				context.WriteHtmlText( "<P>") ;
				context.WriteHtmlText( "<FONT face=Arial>") ;
				context.WriteHtmlText( "<FONT size=+0>") ;
				// The <P> and two <FONT> tags opened here are closed in wb_table3_20_522e after
				// the third table. Table methods chain as table1 → table1e → table2 → table2e →
				// table3 → table3e.
				wb_table1_5_522( true) ;
			}
			else
			{
				wb_table1_5_522( false) ;
			}
		}

		/// <summary>
		/// Continuation after the title table: it separates paragraphs and starts the button table,
		/// or only passes the false flag on.
		/// </summary>
		protected void wb_table1_5_522e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</P>") ;
				context.WriteHtmlText( "<P>") ;
				wb_table2_10_522( true) ;
			}
			else
			{
				wb_table2_10_522( false) ;
			}
		}

		/// <summary>
		/// Continuation after the button table: it starts a new paragraph and writes the
		/// credentials table, or only passes the false flag on.
		/// </summary>
		protected void wb_table2_10_522e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</P>") ;
				context.WriteHtmlText( "<P>") ;
				wb_table3_20_522( true) ;
			}
			else
			{
				wb_table3_20_522( false) ;
			}
		}

		/// <summary>
		/// Last link in the render chain. It closes the tags opened in WB520 and writes the status
		/// label. Setting wbLoad to true makes any later WB520 call in the same request a no-op.
		/// </summary>
		protected void wb_table3_20_522e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</P>") ;
				ClassString = "TextBlock";
				StyleString = "";
				// The status label has visibility and caption set by E16522 (hidden) and E11522
				// (shown with an alert script). With no click code, user code or link, the anchor
				// helpers add nothing, so only a span is written, carrying display:none when the
				// label is hidden.
				gx_label_ctrl( lblStatus_Internalname, lblStatus_Visible, 1, 0, lblStatus_Caption, "", "", 0, lblStatus_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen050.htm'");
				context.WriteHtmlText( " ") ;
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets render and redirect state for this request and adds the page meta items. On POST
		/// the caller URL comes back from the hidden field written by RenderHtmlCloseForm522; on
		/// GET it is taken from the Referer header, so the original caller survives round trips.
		/// </summary>
		protected void START522( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			wbTemp = 0;
			Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
			Form.Meta.addItem("Version", "9_0_6-875", 0) ;
			Form.Meta.addItem("Description", "Mudar senha usuário sistema", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				context.sCallerURL = cgiGet( "sCallerURL") ;
			}
			else
			{
				context.sCallerURL = context.GetReferer( );
			}
			wbErr = false;
			// STRUP520 must run after wjLoc and nUserReturn are cleared, because its start event
			// may set wjLoc to redirect.
			STRUP520( ) ;
		}

		/// <summary>
		/// START522 loads the state and EVT522 then acts on it. EVT522 relies on wjLoc and the AV
		/// fields having been filled first.
		/// </summary>
		protected void WS522( )
		{
			START522( ) ;
			EVT522( ) ;
		}

		/// <summary>
		/// Dispatches only on POST, only when no redirect is pending and nUserReturn is not 1. A
		/// blank user code from E16522 sets wjLoc, so no event runs and WE522 redirects instead.
		/// </summary>
		protected void EVT522( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
				{
					if ( ! wbErr )
					{
						// The event name comes from the hidden field that client script sets.
						// EvtGridId and EvtRowId are read but not used by any branch here.
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
						if ( StringUtil.Len( sEvt) > 0 )
						{
							// Splits the name into a type letter and the remainder. For example
							// "EENTER." gives sEvtType "E" and sEvt "ENTER.". The trailing "." is
							// then checked and removed, leaving "ENTER". The same steps turn
							// "EGO.CLICK." into "GO.CLICK".
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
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
											// Rfr0gs is cleared just before the test, so an ENTER
											// post always reaches E11522 unless wbErr is set.
											Rfr0gs = false;
											if ( ! Rfr0gs )
											{
												/* Enter Routine */
												E11522 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
									{
										// VOLTAR runs dynload_actions and E12522, then falls
										// through to the normal re-render in WE522.
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'VOLTAR' */
										E12522 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "HOME.CLICK") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: HOME.CLICK */
										E13522 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "GO.CLICK") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: GO.CLICK */
										E14522 ();
									}
								}
							}
							// Any non-empty event name marks the request handled, including names
							// that match no branch.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Chooses the response. If nUserReturn is 1, it closes the window when there is no caller
		/// URL and otherwise redirects to the caller. Otherwise a pending wjLoc redirects and is
		/// cleared. Otherwise Refresh renders the page, and the same checks are repeated before the
		/// form is closed, so the closing tags are written only when the opening part was.
		/// </summary>
		protected void WE522( )
		{
			if ( context.nUserReturn == 1 )
			{
				if ( StringUtil.StrCmp(context.sCallerURL, "") == 0 )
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
				if ( StringUtil.StrCmp(context.wjLoc, "") != 0 )
				{
					context.Redirect( context.wjLoc );
					context.wjLoc = "";
				}
				else
				{
					// Rfr0gs marks that the refresh phase is running, as opposed to the Enter path
					// where EVT522 cleared it.
					Rfr0gs = true;
					Refresh( ) ;
					if ( context.nUserReturn == 1 )
					{
						if ( StringUtil.StrCmp(context.sCallerURL, "") == 0 )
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
						if ( StringUtil.StrCmp(context.wjLoc, "") != 0 )
						{
							context.Redirect( context.wjLoc );
							context.wjLoc = "";
						}
						else
						{
							RenderHtmlCloseForm522( ) ;
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs once per instance, guarded by nDonePA. initialize_properties must run here, before
		/// START522, because E16522 later overrides the password flags and label visibility it
		/// sets. Focus starts on the "Ir para" field, named "_IRPARA".
		/// </summary>
		protected void PA522( )
		{
			if ( nDonePA == 0 )
			{
				lblTextblock1_Name = "Textblock1";
				lblStatus_Name = "Status";
				initialize_properties( ) ;
				GX_FocusControl = edtavIrpara_Internalname;
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Refresh goes through RF522, which renders only when no redirect is pending.
		/// </summary>
		protected void Refresh( )
		{
			RF522( ) ;
		}

		protected void RF522( )
		{
			// E15522 runs first so it could still request a redirect. WB520 then writes the page
			// only if neither wjLoc nor nUserReturn asks for one.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
			{
				/* Execute user event: E15522 */
				E15522 ();
				WB520( ) ;
			}
		}

		/// <summary>
		/// Runs the start event before reading posted values. On POST, the user code pmip046
		/// returned in E16522 is then replaced by the posted value. wbGlbDoneStart is 0 while the
		/// start event runs and 1 after it.
		/// </summary>
		protected void STRUP520( )
		{
			context.Gx_err = 0;
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E16522 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Unlike the raw read in START522, this read decodes the hidden caller URL with
				// ValueDecode.
				context.sCallerURL = GXUtil.ValueDecode(cgiGet( "sCallerURL")) ;
				AV133IrPar = cgiGet( edtavIrpara_Internalname);
				// The user code and all three password fields are upper-cased on the server,
				// matching the onBlur toUpperCase and "@!" format of the inputs. "abc" and "ABC"
				// are therefore treated as the same password.
				AV134UsuCo = StringUtil.Upper( cgiGet( edtavUsucod_Internalname));
				AV113Senha = StringUtil.Upper( cgiGet( edtavSenhadigat_Internalname));
				AV136NovaS = StringUtil.Upper( cgiGet( edtavNovasenha_Internalname));
				AV137NovaS = StringUtil.Upper( cgiGet( edtavNovasenhaconf_Internalname));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start event on its own. returnInSub stays false in all of this class's code, so
		/// the early return never fires here.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E16522 */
			E16522 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event. pmip046 fills AV134UsuCo by reference. If the result is blank after RTrim,
		/// wjLoc is pointed at quariren049.aspx with the URL-encoded message as the query string.
		/// It then hides the status label and turns the three password fields into password inputs,
		/// overriding initialize_properties.
		/// </summary>
		protected void E16522( )
		{
			new pmip046(context).execute( ref  AV134UsuCo) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV134UsuCo), "") == 0 )
			{
				Gx_msg = "Você não possui direitos de acesso!";
				context.wjLoc = formatLink("quariren049.aspx")+"?"+UrlEncode(StringUtil.RTrim(Gx_msg));
			}
			lblStatus_Visible = 0;
			edtavSenhadigat_Ispassword = 1;
			edtavNovasenha_Ispassword = 1;
			edtavNovasenhaconf_Ispassword = 1;
		}

		public void GXEnter( )
		{
			/* Execute user event: E11522 */
			E11522 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Enter event. It runs a chain of checks controlled by AV101TemEr ("S" means an error was
		/// found, "N" means none yet). Each step runs only while the flag is "N", so Gx_msg ends up
		/// holding the first failing reason. On success it calls pmip047 and clears the form. In
		/// both cases it shows the message in the status label and in the message list.
		/// </summary>
		protected void E11522( )
		{
			// The flag is set to "N" and then tested at once, so the user lookup always runs.
			// Inside, the flag starts as "S" with the lookup-failure message, and only a fetched
			// row turns it back to "N".
			AV101TemEr = "N";
			if ( StringUtil.StrCmp(AV101TemEr, "N") == 0 )
			{
				AV101TemEr = "S";
				Gx_msg = "Usuário sem cadastro ou senha inválida!";
				/* Using cursor H00522 */
				pr_default.execute(0, new Object[] {AV134UsuCo});
				// Status 101 means no more rows. The break keeps only the first row, copying the
				// name into AV139UsuNo and the stored field used for the password check into
				// AV135UsuDe.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A21UsuCod = H00522_A21UsuCod[0] ;
					A546UsuNom = H00522_A546UsuNom[0] ;
					n546UsuNom = H00522_n546UsuNom[0] ;
					A549UsuDes = H00522_A549UsuDes[0] ;
					n549UsuDes = H00522_n549UsuDes[0] ;
					AV139UsuNo = A546UsuNom;
					AV135UsuDe = A549UsuDes;
					AV101TemEr = "N";
						/* Exiting from a For First loop. */
						if (true) break;
				}
				// The cursor is closed whether or not a row was found, so the next Enter can
				// reopen cursor 0.
				pr_default.close(0);
			}
			if ( StringUtil.StrCmp(AV101TemEr, "N") == 0 )
			{
				// Pads the typed password with ten spaces and keeps characters 1 to 10. For
				// example "ABC" becomes "ABC" followed by seven spaces, and a 12-character entry
				// is cut to 10. The result is compared with the stored field behind the same
				// ten-character prefix.
				AV113Senha = StringUtil.Substring( AV113Senha+"          ", 1, 10);
				if ( StringUtil.StrCmp("!!!!!!!!!!"+AV113Senha, "!!!!!!!!!!"+AV135UsuDe) != 0 )
				{
					AV101TemEr = "S";
					Gx_msg = "Senha atual incorreta";
					// After a mismatch the typed current password is blanked, so the re-rendered
					// form does not keep it.
					AV113Senha = "      ";
				}
			}
			if ( StringUtil.StrCmp(AV101TemEr, "N") == 0 )
			{
				// RTrim makes a new password of only spaces count as empty.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV136NovaS), "") == 0 )
				{
					AV101TemEr = "S";
					Gx_msg = "Informe a nova senha";
				}
			}
			if ( StringUtil.StrCmp(AV101TemEr, "N") == 0 )
			{
				// Both values were upper-cased in STRUP520, so a confirmation that differs only in
				// letter case still matches.
				if ( StringUtil.StrCmp("!!!!!!!!!!"+AV136NovaS, "!!!!!!!!!!"+AV137NovaS) != 0 )
				{
					AV101TemEr = "S";
					Gx_msg = "A confirmação está diferente da nova senha";
				}
			}
			if ( StringUtil.StrCmp(AV101TemEr, "N") == 0 )
			{
				// pmip047 receives the user code and new password by reference. The greeting uses
				// the name read from the cursor, and all four fields are then cleared so the
				// re-rendered form is empty.
				new pmip047(context).execute( ref  AV134UsuCo, ref  AV136NovaS) ;
				Gx_msg = "Olá "+StringUtil.Trim( AV139UsuNo)+". Sua senha foi modificada com sucesso";
				GX_msglist.addItem(Gx_msg);
				lblStatus_Visible = 1;
				// The caption holds a script element that raises an alert with the message when
				// the page loads. wb_table3_20_522e writes it as the status label's content.
				lblStatus_Caption = "<script>alert(\""+Gx_msg+"\")</script>";
				AV113Senha = "";
				AV134UsuCo = "";
				AV136NovaS = "";
				AV137NovaS = "";
			}
			else
			{
				// On failure the same display path is used with the failing reason. Only a
				// current-password mismatch clears a field.
				GX_msglist.addItem(Gx_msg);
				lblStatus_Visible = 1;
				lblStatus_Caption = "<script>alert(\""+Gx_msg+"\")</script>";
			}
		}

		/// <summary>
		/// Home image click: sets a redirect that WE522 performs instead of rendering the page.
		/// </summary>
		protected void E13522( )
		{
			context.wjLoc = formatLink("privelia.aspx");
		}

		/// <summary>
		/// Go image click: a non-blank "Ir para" value is lower-cased and becomes the redirect
		/// target through formatLink. For example "ABC0123" becomes "abc0123". A blank value leaves
		/// wjLoc empty, and the page re-renders.
		/// </summary>
		protected void E14522( )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV133IrPar), "") != 0 )
			{
				AV133IrPar = StringUtil.Lower( AV133IrPar);
				context.wjLoc = formatLink(AV133IrPar);
			}
		}

		protected void E12522( )
		{
		}
		protected void nextLoad( )
		{
		}

		protected void E15522( )
		{
			/* Refresh Routine */
		}

		/// <summary>
		/// Credentials table. The user code field takes 6 characters and each password field takes
		/// 10. Password fields use the Ispassword flags set in E16522, so they render as
		/// type="password". The browser's onBlur upper-cases what is typed, as STRUP520 does on the
		/// server.
		/// </summary>
		protected void wb_table3_20_522( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl20_Internalname), "") != 0 )
				{
					context.WriteHtmlText( " id=\""+tbltbl20_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( StringUtil.StrCmp(StringUtil.RTrim( "TableTransparenteComBorda"), "") != 0 )
				{
					context.WriteHtmlText( " class=\""+"TableTransparenteComBorda"+"\"") ;
				}
				context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<TBODY>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<FONT size=2>") ;
				context.WriteHtmlText( "Usuário") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 21,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// These arguments give visible 1, enabled 1 and run-time enabled 0, so
				// gx_single_line_edit2 writes an editable input with no display:none and no
				// read-only span. Auto-complete 1 leaves out autocomplete=off.
				gx_single_line_edit2( edtavUsucod_Internalname, StringUtil.RTrim( AV134UsuCo), 6, 6, 1, 0, 1, (short)(0), (short)(0), (short)(0), "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV134UsuCo, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(21);\"", (short)(0), edtavUsucod_Jsonclick, "", 0, (short)(1), (short)(1), "'HLP_QuariRen050.htm'");
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<FONT size=2>") ;
				context.WriteHtmlText( "Senha atual") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 22,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavSenhadigat_Internalname, StringUtil.RTrim( AV113Senha), 10, 10, 1, 0, 1, (short)(0), edtavSenhadigat_Ispassword, (short)(0), "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV113Senha, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(22);\"", (short)(0), edtavSenhadigat_Jsonclick, "", 0, (short)(1), (short)(1), "'HLP_QuariRen050.htm'");
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<FONT size=2>") ;
				context.WriteHtmlText( "Nova senha") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 23,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavNovasenha_Internalname, StringUtil.RTrim( AV136NovaS), 10, 10, 1, 0, 1, (short)(0), edtavNovasenha_Ispassword, (short)(0), "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV136NovaS, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(23);\"", (short)(0), edtavNovasenha_Jsonclick, "", 0, (short)(1), (short)(1), "'HLP_QuariRen050.htm'");
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<FONT size=2>") ;
				context.WriteHtmlText( "Confirmação") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 24,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavNovasenhaconf_Internalname, StringUtil.RTrim( AV137NovaS), 10, 10, 1, 0, 1, (short)(0), edtavNovasenhaconf_Ispassword, (short)(0), "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV137NovaS, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(24);\"", (short)(0), edtavNovasenhaconf_Jsonclick, "", 0, (short)(1), (short)(1), "'HLP_QuariRen050.htm'");
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<FONT size=2>") ;
				context.WriteHtmlText( "(Redigite a senha)") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "</TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_20_522e( true) ;
			}
			else
			{
				wb_table3_20_522e( false) ;
			}
		}

		/// <summary>
		/// Action row. Ok and Voltar are submit buttons that set their event names. The Home and Go
		/// images post their click events. Ajuda runs client-side help. The 7-character "Ir para"
		/// field supplies the target for GO.CLICK.
		/// </summary>
		protected void wb_table2_10_522( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl10_Internalname), "") != 0 )
				{
					context.WriteHtmlText( " id=\""+tbltbl10_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( StringUtil.StrCmp(StringUtil.RTrim( "TableTransparente"), "") != 0 )
				{
					context.WriteHtmlText( " class=\""+"TableTransparente"+"\"") ;
				}
				context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
				context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<TBODY>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD title=\"Efetuar o procedimento\">") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// With script code 5, the Ok button's onclick becomes
				// "gxdisableformnvis();GX_setevent('EENTER.');", and the submit that follows
				// delivers "EENTER." to EVT522.
				gx_button_ctrl2( 1, bttModificar_Internalname, "Ok", "", "", StyleString, ClassString, 1, 1, (short)(5), bttModificar_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_QuariRen050.htm'");
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttButton1_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, (short)(5), bttButton1_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "'HLP_QuariRen050.htm'");
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 13,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				// Code 5 on an enabled image makes it an image input, or an anchor whose onclick
				// also calls gxSubmit, so the click posts "EHOME.CLICK.".
				gx_bitmap( imgHome_Internalname, "", "/Home.gif", 1, 1, "", "", 0, (int)(0), 0, 0, (short)(0), (short)(0), "", "", (short)(5), imgHome_Jsonclick, "EHOME.CLICK.", StyleString, ClassString, "", ""+TempTags, "", "", "'HLP_QuariRen050.htm'");
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 14,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// Reset code 2 makes a plain BUTTON, and code 3 builds the onclick from the
				// lower-cased help name: "GX_help('./','hlp_quariren050.htm');return false;". This
				// button opens help without posting the form.
				gx_button_ctrl2( 2, bttBtn_help1_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, (short)(3), bttBtn_help1_Jsonclick, "EHELP.", TempTags, "", "", "'HLP_QuariRen050.htm'");
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "Ir para") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 15,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The "Ir para" field uses the "XXXXXXX" picture, and its onBlur does not
				// upper-case. E14522 lower-cases the value instead.
				gx_single_line_edit2( edtavIrpara_Internalname, StringUtil.RTrim( AV133IrPar), 7, 7, 1, 0, 1, (short)(0), (short)(0), (short)(0), "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV133IrPar, "XXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(15);\"", (short)(0), edtavIrpara_Jsonclick, "", 0, (short)(1), (short)(1), "'HLP_QuariRen050.htm'");
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 16,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgGo_Internalname, "", "/buscar.bmp", 1, 1, "", "", 0, (int)(0), 0, 0, (short)(0), (short)(0), "", "", (short)(5), imgGo_Jsonclick, "EGO.CLICK.", StyleString, ClassString, "", ""+TempTags, "", "", "'HLP_QuariRen050.htm'");
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "</TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_10_522e( true) ;
			}
			else
			{
				wb_table2_10_522e( false) ;
			}
		}

		/// <summary>
		/// Title table at the start of the render chain. The heading label is always visible, with
		/// no link or click code.
		/// </summary>
		protected void wb_table1_5_522( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl5_Internalname), "") != 0 )
				{
					context.WriteHtmlText( " id=\""+tbltbl5_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( StringUtil.StrCmp(StringUtil.RTrim( "TableTransparente"), "") != 0 )
				{
					context.WriteHtmlText( " class=\""+"TableTransparente"+"\"") ;
				}
				context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<TBODY>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<FONT face=Arial size=4>") ;
				ClassString = "TitleConsulta";
				StyleString = "";
				gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Mudar senha do usuário de sistema", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen050.htm'");
				context.WriteHtmlText( "&nbsp;&nbsp;") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "</TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_5_522e( true) ;
			}
			else
			{
				wb_table1_5_522e( false) ;
			}
		}

		/// <summary>
		/// Fresh state for an embedded run. The parameter array is not read.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Embedded rendering. The host's message list is swapped for a local one and restored
		/// afterwards, so messages from this page do not reach the host. sDynURL feeds the BASE
		/// element. This path skips INITWEB and runs PA522, WS522 and WE522 directly. The page is
		/// written through the context, so the returned string is empty.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			PA522( ) ;
			WS522( ) ;
			WE522( ) ;
			cleanup();
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Links the theme stylesheet, then one script tag for each entry in Form.Jscriptsrc, using
		/// 1-based indexes.
		/// </summary>
		protected void define_styles( )
		{
			context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+context.convertURL( "Thm001.css")+"\"/>") ;
			idxLst = 1;
			while ( ((int)(idxLst)) <= Form.Jscriptsrc.Count )
			{
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Defines the client number-error message. When the page is not returning to its caller,
		/// it also sets initial focus, for example "GXSetUserFocus(document.forms[0]._IRPARA);"
		/// with the focus set in PA522. It then loads the help script and this page's own script.
		/// </summary>
		protected void include_jscripts( )
		{
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
			context.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
			if ( ( context.nUserReturn == 0 ) )
			{
				context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
				{
					context.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
				}
			}
			context.WriteHtmlTextNl( "</script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gx_help.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "quariren050.js")+"\"></script>") ;
		}

		/// <summary>
		/// The name is written as-is and the value goes through SendWebValue. SkipLines puts each
		/// hidden field on its own line.
		/// </summary>
		protected void gx_hidden_field( String sCtrlName ,
		                                String sValue )
		{
			context.SkipLines(1);
			context.WriteHtmlText( "<input type=\"hidden\"") ;
			context.WriteHtmlText( " name=\""+sCtrlName+"\" value=\"") ;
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
		/// Writes nothing when the list is empty. Display mode 2 separates messages with
		/// &lt;br/&gt;, and any other mode uses &lt;menu&gt;&lt;li&gt; items. With bUseClasses,
		/// type 1 is wrapped as ErrorMessages and every other type as WarningMessages. The list is
		/// emptied afterwards, so a later call shows only new messages.
		/// </summary>
		protected void gx_msg_list2( String sCtrlName ,
		                             int nDisplayMode ,
		                             String sStyleString ,
		                             String sClassString ,
		                             bool bUseClasses )
		{
			short idx ;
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
				if ( nDisplayMode == 2 )
				{
					for ( idx = 1 ; idx <= context.GX_msglist.ItemCount ; idx = (short)(idx+1) )
					{
						if ( bUseClasses && ( context.GX_msglist.getItemType(idx) == 1 ) )
						{
							context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						context.WriteHtmlText( context.GX_msglist.getItemText(idx)) ;
						if ( bUseClasses )
						{
							context.WriteHtmlText( "</span>") ;
						}
						context.WriteHtmlText( "<br/>") ;
					}
				}
				else
				{
					context.WriteHtmlText( "<menu>") ;
					for ( idx = 1 ; idx <= context.GX_msglist.ItemCount ; idx = (short)(idx+1) )
					{
						context.WriteHtmlText( "<li>") ;
						if ( bUseClasses && ( context.GX_msglist.getItemType(idx) == 1 ) )
						{
							context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						context.WriteHtmlText( context.GX_msglist.getItemText(idx)) ;
						if ( bUseClasses )
						{
							context.WriteHtmlText( "</span>") ;
						}
						context.WriteHtmlText( "</li>") ;
					}
					context.WriteHtmlText( "</menu>") ;
				}
				context.GX_msglist.removeAllItems();
				context.WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Writes a caption as a span, unless the format is 2, in which case the span is left out.
		/// Visibility 0 adds display:none. When enabled, the caption is wrapped by the anchor
		/// helpers. Format 0 goes through SendWebValue, 3 through SendWebValueSpace, and any other
		/// format is written raw.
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
			String sGxOnClickCode;
			String sStyle;
			// Hidden styling comes first and the caller's style text after it. For example,
			// visibility 0 with an empty sTags gives ";display:none;".
			sStyle = (nVisible!=0 ? "" : ";display:none;")+sTags;
			if ( nFormat != 2 )
			{
				context.WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					context.WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyle) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyle+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
			}
			if ( nEnabled != 0 )
			{
				if ( nJScriptCode == 1 )
				{
					sGxOnClickCode = "GX_js_close();";
				}
				else if ( nJScriptCode == 2 )
				{
					sGxOnClickCode = "ClearForm( this.form);";
				}
				else if ( nJScriptCode == 3 )
				{
					sGxOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
				}
				else if ( nJScriptCode == 5 )
				{
					sGxOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
				}
				else if ( nJScriptCode == 0 )
				{
					sGxOnClickCode = "";
				}
				else
				{
					sGxOnClickCode = "";
				}
				gx_start_js_anchor( sGxOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
			}
			else
			{
				sGxOnClickCode = "";
			}
			if ( nFormat == 0 )
			{
				context.SendWebValue( sCaption) ;
			}
			else if ( nFormat == 3 )
			{
				context.SendWebValueSpace( sCaption) ;
			}
			else
			{
				context.WriteHtmlText( sCaption) ;
			}
			if ( nEnabled != 0 )
			{
				gx_end_js_anchor( sGxOnClickCode, sUserOnClickCode, sLinkURL) ;
			}
			if ( nFormat != 2 )
			{
				context.WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Opens the wrapper for a clickable caption. User code together with built-in code gives
		/// "if( user) {built-in}". User code alone is used directly, and built-in code alone
		/// likewise. With neither, a plain link is used, which writes nothing for a blank URL.
		/// gx_end_js_anchor uses the same tests so the closing tag matches.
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
					context.WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
				}
				else
				{
					context.WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
			{
				context.WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
			}
			else
			{
				gx_link_start( sLinkURL, sLinkTarget) ;
			}
		}

		/// <summary>
		/// Writes an opening anchor only for a non-blank URL, adding target when it is given.
		/// gx_link_end checks the same condition, so the tags stay paired.
		/// </summary>
		private void gx_link_start( String sLinkURL ,
		                            String sTargetWnd )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
			{
				context.WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( sTargetWnd), "") != 0 )
				{
					context.WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
				}
				context.WriteHtmlText( ">") ;
			}
		}

		/// <summary>
		/// Closes with &lt;/a&gt; whenever either code string is non-blank, which covers both
		/// javascript anchor branches above. Otherwise the link helper decides.
		/// </summary>
		private void gx_end_js_anchor( String sGXOnClickCode ,
		                               String sUserOnClickCode ,
		                               String sLinkURL )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 ||StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
			{
				context.WriteHtmlText( "</a>") ;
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
				context.WriteHtmlText( "</a>") ;
			}
		}

		/// <summary>
		/// Shorter form that always passes run-time visibility 1.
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
		/// Writes a text or password input when enabled or run-time enabled. When disabled, it
		/// writes a read-only span that shows the formatted value, or one asterisk per size unit
		/// for passwords (size 10 shows "**********"). A disabled field that is not run-time
		/// enabled also gets a hidden field, so its value is still posted.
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
			String sGxOnClickCode;
			String sStyle;
			sGxOnClickCode = "";
			// The field is hidden when it is not visible, or when it is disabled while run-time
			// enabled is 1. For example, visible 1, enabled 1 and run-time enabled 0 give no
			// display:none.
			sStyle = sStyleString+(!(nVisible!=0 && (nEnabled!=0 || nRTEnabled!=1)) ? ";display:none;" : "");
			String sClass;
			if ( nRTEnabled != 0 || nEnabled != 0 )
			{
				// This is the same as requiring visible or run-time visible. When neither is set,
				// the value goes into a hidden field with an empty hidden span after it.
				if ( nVisible != 0 || nVisible == 0 && nRTVisible != 0 )
				{
					context.WriteHtmlText( "<input type=") ;
					if ( nIsPassword != 0 )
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
					if ( StringUtil.Len( sStyle) > 0 )
					{
						context.WriteHtmlText( " style=\""+sStyle+"\" ") ;
					}
					context.WriteHtmlText( sTags+">") ;
				}
				else
				{
					gx_hidden_field( sCtrlName, sValue) ;
					context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
			if ( nEnabled == 0 )
			{
				if ( nRTEnabled == 0 )
				{
					gx_hidden_field( sCtrlName, sValue) ;
				}
				if ( nVisible != 0 || nVisible == 0 && nRTVisible != 0 )
				{
					// Read-only class choice. Without a theme the normal class is kept. With a
					// theme and no parent, "Attribute" becomes "ReadonlyAttribute", while a class
					// that already starts with "Readonly" (found at position 1) or an empty class
					// is kept. With a parent, the same rule is applied to sROClassString.
					if ( bHasTheme == 0 )
					{
						sClass =sClassString;
					}
					else if ( nParentId == 0 )
					{
						if ( StringUtil.Len( sClassString) == 0 || StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 )
						{
							sClass =sClassString;
						}
						else
						{
							sClass = "Readonly"+sClassString;
						}
					}
					else
					{
						if ( StringUtil.Len( sROClassString) == 0 || StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1 )
						{
							sClass =sROClassString;
						}
						else
						{
							sClass = "Readonly"+sROClassString;
						}
					}
					if ( nFormat != 2 )
					{
						sStyleString = sStyleString + (nVisible==0 ? ";display:none;" : "");
						context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
						if ( StringUtil.Len( sClass) > 0 )
						{
							context.WriteHtmlText( " class=\""+sClass+"\"") ;
						}
						if ( StringUtil.Len( sStyleString) > 0 )
						{
							context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
						}
						context.WriteHtmlText( ">") ;
						if ( nJScriptCode == 1 )
						{
							sGxOnClickCode = "GX_js_close();";
						}
						else if ( nJScriptCode == 2 )
						{
							sGxOnClickCode = "ClearForm( this.form);";
						}
						else if ( nJScriptCode == 3 )
						{
							sGxOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
						}
						else if ( nJScriptCode == 5 )
						{
							sGxOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
						}
						else if ( nJScriptCode == 0 )
						{
							sGxOnClickCode = "";
						}
						else
						{
							sGxOnClickCode = "";
						}
						gx_start_js_anchor( sGxOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
					}
					if ( nIsPassword != 0 )
					{
						context.SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
					}
					else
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
					if ( nFormat != 2 )
					{
						gx_end_js_anchor( sGxOnClickCode, sUserOnClickCode, sLinkURL) ;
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
		/// Shorter form that passes an empty tooltip.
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
		/// Writes a button input: reset code 1 gives SUBMIT, 0 gives RESET, and any other value
		/// gives BUTTON. An access key found in the caption wins, then one found in the tooltip,
		/// and only a found key replaces sAccesskey. A disabled button is blocked with onclick
		/// return false or with the DISABLED attribute, depending on the browser type. An enabled
		/// button gets its click code prefixed with sJsCode.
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
			String sGxOnClickCode;
			String sStyle;
			sStyle = sStyleString+(nVisible!=0 ? "" : ";display:none;");
			context.WriteHtmlText( "<input type=") ;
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
			String sAccel;
			sAccel = GXUtil.AccessKey( sCaption);
			sCaption = GXUtil.AccessKeyCaption( sCaption);
			if ( StringUtil.StrCmp("", StringUtil.RTrim( sAccel)) == 0 )
			{
				sAccel = GXUtil.AccessKey( sTooltipText);
				sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
			}
			if ( StringUtil.StrCmp("", StringUtil.RTrim( sAccel)) != 0 )
			{
				sAccesskey = sAccel;
			}
			context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			context.WriteHtmlText( " value=\""+sCaption+"\"") ;
			if ( StringUtil.StrCmp("", StringUtil.RTrim( sTooltipText)) != 0 )
			{
				context.WriteHtmlText( " title=\""+sTooltipText+"\"") ;
			}
			if ( StringUtil.Len( sAccesskey) != 0 )
			{
				context.WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
			}
			if ( StringUtil.Len( sClassString) > 0 )
			{
				context.WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyle) > 0 )
			{
				context.WriteHtmlText( " style=\""+sStyle+"\" ") ;
			}
			// The gxevent attribute is written for every button, even when the button has no click
			// code.
			context.WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
			if ( nEnabled == 0 )
			{
				if ( context.GetBrowserType( ) != 1 && ( context.GetBrowserType( ) != 2 || StringUtil.StrCmp(context.GetBrowserVersion( ).TrimEnd(), "5.0".TrimEnd()) < 0 ) )
				{
					context.WriteHtmlText( " onclick=\"return false;\"") ;
				}
				else
				{
					context.WriteHtmlText( " DISABLED") ;
				}
			}
			else
			{
				if ( nJScriptCode == 1 )
				{
					sGxOnClickCode = "GX_js_close();return false;";
				}
				else if ( nJScriptCode == 2 )
				{
					sGxOnClickCode = "ClearForm( this.form);return false;";
				}
				else if ( nJScriptCode == 3 )
				{
					sGxOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
				}
				else if ( nJScriptCode == 5 )
				{
					// Unlike the other codes, 5 does not return false, so after the event name is
					// set the button's own submit still posts the form.
					sGxOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
				}
				else if ( nJScriptCode == 0 )
				{
					sGxOnClickCode = "";
				}
				else
				{
					sGxOnClickCode = "";
				}
				sGxOnClickCode = sJsCode + sGxOnClickCode;
				gx_on_js_event( "onclick", sGxOnClickCode, sUserOnClickCode) ;
			}
			context.WriteHtmlText( " "+sTags+">") ;
		}

		/// <summary>
		/// Writes one event attribute. With both parts it writes "if( user) {code} else return
		/// false;". With user code alone it writes "if( !(user)) return false;". With built-in code
		/// alone it writes the code as-is. With neither it writes nothing.
		/// </summary>
		private void gx_on_js_event( String sEventName ,
		                              String sEventJsCode ,
		                              String sUserOnClickCode )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
			{
				context.WriteHtmlText( " "+sEventName+"=\"if( ") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
				{
					context.WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
				}
				else
				{
					context.WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
			{
				context.WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
			}
		}

		/// <summary>
		/// Writes an image. A disabled image is a plain img inside an optional link. An enabled
		/// image is an image input on most browser types, which posts the form when clicked; on the
		/// others it is an anchor with href="#" whose onclick adds gxSubmit() unless the script
		/// code is 4. Access key, spacing, border, size and class follow the same pattern for all
		/// three forms.
		/// </summary>
		private void gx_bitmap( String sInternalName ,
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
			String sGxOnClickCode;
			sGxOnClickCode = "";
			String sAccel;
			sAccel = GXUtil.AccessKey( sTooltipText);
			sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
			if ( StringUtil.StrCmp("", StringUtil.RTrim( sAccel)) != 0 )
			{
				sAccesskey = sAccel;
			}
			String sStyle;
			sStyle = sStyleString+(nVisible!=0 ? "" : ";display:none;");
			if ( nEnabled != 0 )
			{
				if ( nJScriptCode == 1 )
				{
					sGxOnClickCode = "GX_js_close();return false;";
				}
				else if ( nJScriptCode == 2 )
				{
					sGxOnClickCode = "ClearForm( this.form);return false;";
				}
				else if ( nJScriptCode == 3 )
				{
					sGxOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
				}
				else if ( nJScriptCode == 5 )
				{
					sGxOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
				}
				else if ( nJScriptCode == 0 )
				{
					sGxOnClickCode = "";
				}
				else
				{
					sGxOnClickCode = "";
				}
			}
			if ( nEnabled == 0 )
			{
				gx_link_start( sLinkURL, sLinkTarget) ;
				context.WriteHtmlText( "<img src=\""+context.convertURL( sImageURL)+"\"") ;
			}
			else
			{
				if ( context.GetBrowserType( ) != 5 && ( context.GetBrowserType( ) != 2 || StringUtil.StrCmp(context.GetBrowserVersion( ).TrimEnd(), "5.0".TrimEnd()) > 0 ) )
				{
					context.WriteHtmlText( "<input type=\"image\" src=\""+context.convertURL( sImageURL)+"\"") ;
					context.WriteHtmlText( " name=\""+sInternalName+"\"") ;
					gx_on_js_event( "onclick", sGxOnClickCode, sUserOnClickCode) ;
				}
				else
				{
					context.WriteHtmlText( "<a href=\"#\"") ;
					gx_on_js_event( "onclick", sGxOnClickCode+(nJScriptCode==4 ? "" : "gxSubmit();"), sUserOnClickCode) ;
					context.WriteHtmlText( ">") ;
					context.WriteHtmlText( "<img src=\""+context.convertURL( sImageURL)+"\"") ;
					context.WriteHtmlText( " name=\""+sInternalName+"\"") ;
				}
			}
			if ( StringUtil.Len( sAccesskey) != 0 )
			{
				context.WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
			}
			context.WriteHtmlText( " id=\""+sInternalName+"\"") ;
			if ( 0 != nVerticalSpace )
			{
				context.WriteHtmlText( " vspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 10, 0))+"\"") ;
			}
			if ( 0 != nHorizontalSpace )
			{
				context.WriteHtmlText( " hspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 10, 0))+"\"") ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sAlign), "") != 0 )
			{
				context.WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"") ;
			}
			// A border attribute is written when there is no class or the width is positive. Str
			// keeps its width-3 padding because no LTrim is applied. With a class, the width is
			// also added to the style. The Home and Go images have class "Image" and width 0, so
			// they get neither.
			if ( StringUtil.Len( sClassString) == 0 || nBorderWidth > 0 )
			{
				context.WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					sStyle = sStyle + ";border-width: "+StringUtil.Str( (decimal)(nBorderWidth), 3, 0);
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sAlternateText), "") != 0 )
			{
				context.WriteHtmlText( " alt=\""+sAlternateText+"\"") ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
			{
				context.WriteHtmlText( " title=\""+sTooltipText+"\"") ;
			}
			if ( nWidth > 0 )
			{
				sStyle = sStyle + ";width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0));
			}
			if ( nHeight > 0 )
			{
				sStyle = sStyle + ";height: "+StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0));
			}
			if ( StringUtil.Len( sClassString) > 0 )
			{
				context.WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyle) > 0 )
			{
				context.WriteHtmlText( " style=\""+sStyle+"\" ") ;
			}
			context.WriteHtmlText( sTags) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( sUseMap), "") != 0 )
			{
				context.WriteHtmlText( " usemap=\""+sUseMap+"\"") ;
			}
			context.WriteHtmlText( "/>") ;
			if ( nEnabled == 0 )
			{
				gx_link_end( sLinkURL) ;
			}
			else
			{
				// Repeats the opening browser test, so the closing </a> is written only for the
				// anchor form.
				if ( ! ( context.GetBrowserType( ) != 5 && ( context.GetBrowserType( ) != 2 || StringUtil.StrCmp(context.GetBrowserVersion( ).TrimEnd(), "5.0".TrimEnd()) > 0 ) ) )
				{
					context.WriteHtmlText( "</a>") ;
				}
			}
		}

		/// <summary>
		/// Assigns the internal control names used for HTML ids and posted field names, and resets
		/// the per-control flags. E16522 later sets the password flags to 1 and hides the status
		/// label in the same request.
		/// </summary>
		protected void initialize_properties( )
		{
			lblTextblock1_Internalname = "TEXTBLOCK1";
			tbltbl5_Internalname = "TBL5";
			bttModificar_Internalname = "MODIFICAR";
			bttButton1_Internalname = "BUTTON1";
			imgHome_Internalname = "HOME";
			bttBtn_help1_Internalname = "BTN_HELP1";
			edtavIrpara_Internalname = "_IRPARA";
			imgGo_Internalname = "GO";
			tbltbl10_Internalname = "TBL10";
			edtavUsucod_Internalname = "_USUCOD";
			edtavSenhadigat_Internalname = "_SENHADIGAT";
			edtavNovasenha_Internalname = "_NOVASENHA";
			edtavNovasenhaconf_Internalname = "_NOVASENHACONF";
			tbltbl20_Internalname = "TBL20";
			lblStatus_Internalname = "STATUS";
			Form.Internalname = "FORM";
			edtavIrpara_Jsonclick = "";
			edtavNovasenhaconf_Jsonclick = "";
			edtavNovasenhaconf_Ispassword = 0;
			edtavNovasenha_Jsonclick = "";
			edtavNovasenha_Ispassword = 0;
			edtavSenhadigat_Jsonclick = "";
			edtavSenhadigat_Ispassword = 0;
			edtavUsucod_Jsonclick = "";
			lblStatus_Caption = "Text Block";
			lblStatus_Visible = 1;
		}

		/// <summary>
		/// Flushes the response buffer first, then closes cursors. Connections are closed only by a
		/// standalone instance, because an embedded one shares them with its caller.
		/// </summary>
		protected void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every per-request field. Form is recreated here, and START522 adds its meta items
		/// to this new instance. The provider built at the end binds the result buffers that E11522
		/// reads.
		/// </summary>
		public override void initialize( )
		{
			gxajaxcallmode = 0;
			nGotPars = 0;
			gxfirstwebparm = "";
			GxWebError = 0;
			wbTemp = 0;
			idxLst = 0;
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
			nDoneStart = 0;
			AV133IrPar = "";
			AV134UsuCo = "";
			edtavUsucod_Internalname = "";
			AV113Senha = "";
			edtavSenhadigat_Internalname = "";
			AV136NovaS = "";
			edtavNovasenha_Internalname = "";
			AV137NovaS = "";
			edtavNovasenhaconf_Internalname = "";
			returnInSub = false;
			Gx_msg = "";
			edtavSenhadigat_Ispassword = 0;
			edtavNovasenha_Ispassword = 0;
			edtavNovasenhaconf_Ispassword = 0;
			AV101TemEr = "";
			scmdbuf = "";
			// One-element buffers for cursor 0, handed to the provider in this order: code, name,
			// the name's flag, stored field, that field's flag. E11522 reads element 0 after each
			// fetch.
			H00522_A21UsuCod = new String[] {""} ;
			H00522_A546UsuNom = new String[] {""} ;
			H00522_n546UsuNom = new bool[] {false} ;
			H00522_A549UsuDes = new String[] {""} ;
			H00522_n549UsuDes = new bool[] {false} ;
			A21UsuCod = "";
			A546UsuNom = "";
			n546UsuNom = false;
			A549UsuDes = "";
			n549UsuDes = false;
			AV139UsuNo = "";
			AV135UsuDe = "";
			tbltbl20_Internalname = "";
			TempTags = "";
			edtavUsucod_Jsonclick = "";
			edtavSenhadigat_Jsonclick = "";
			edtavNovasenha_Jsonclick = "";
			edtavNovasenhaconf_Jsonclick = "";
			tbltbl10_Internalname = "";
			bttModificar_Internalname = "";
			bttModificar_Jsonclick = "";
			bttButton1_Internalname = "";
			bttButton1_Jsonclick = "";
			imgHome_Internalname = "";
			imgHome_Jsonclick = "";
			bttBtn_help1_Internalname = "";
			bttBtn_help1_Jsonclick = "";
			edtavIrpara_Jsonclick = "";
			imgGo_Internalname = "";
			imgGo_Jsonclick = "";
			tbltbl5_Internalname = "";
			lblTextblock1_Internalname = "";
			lblTextblock1_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			nGXWrapped = 0;
			Formheaderjscriptsrc = new GxStringCollection();
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char8 = "";
			pr_default = new DataStoreProvider(context, new quariren050__default(),
				new Object[][] {
					new Object[] {
					H00522_A21UsuCod, H00522_A546UsuNom, H00522_n546UsuNom, H00522_A549UsuDes, H00522_n549UsuDes
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Only ever set to 0 in this class, which lets webExecute run each stage.
		/// </summary>
		private short gxajaxcallmode ;
		/// <summary>
		/// Set to 1 by getresponse and reset to 0 by initialize. INITWEB reads a parameter only
		/// while it is 0.
		/// </summary>
		private short nGotPars ;
		private short GxWebError ;
		private short wbTemp ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// Keeps PA522's setup to one run per instance.
		/// </summary>
		private short nDonePA ;
		private short nDoneStart ;
		/// <summary>
		/// Non-zero makes the matching field render as a password input, or as asterisks when
		/// read-only. Set to 0 in initialize_properties and to 1 in E16522.
		/// </summary>
		private short edtavSenhadigat_Ispassword ;
		private short edtavNovasenha_Ispassword ;
		private short edtavNovasenhaconf_Ispassword ;
		private short nGXWrapped ;
		private int idxLst ;
		/// <summary>
		/// 0 adds display:none to the status label. E16522 sets it to 0, and E11522 sets it to 1
		/// after either outcome.
		/// </summary>
		private int lblStatus_Visible ;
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
		/// <summary>
		/// Form values shared by the events and renderers: the "Ir para" target, user code, current
		/// password, new password and confirmation. STRUP520 fills them from a POST.
		/// </summary>
		private String AV133IrPar ;
		private String AV134UsuCo ;
		private String edtavUsucod_Internalname ;
		private String AV113Senha ;
		private String edtavSenhadigat_Internalname ;
		private String AV136NovaS ;
		private String edtavNovasenha_Internalname ;
		private String AV137NovaS ;
		private String edtavNovasenhaconf_Internalname ;
		/// <summary>
		/// Holds the message for the redirect in E16522 or the result of E11522.
		/// </summary>
		private String Gx_msg ;
		/// <summary>
		/// Error flag for E11522's check chain: "S" means a check failed and "N" means none has
		/// failed so far.
		/// </summary>
		private String AV101TemEr ;
		private String scmdbuf ;
		private String A21UsuCod ;
		private String A546UsuNom ;
		private String A549UsuDes ;
		private String AV139UsuNo ;
		private String AV135UsuDe ;
		private String tbltbl20_Internalname ;
		private String sStyleString ;
		private String TempTags ;
		private String edtavUsucod_Jsonclick ;
		private String edtavSenhadigat_Jsonclick ;
		private String edtavNovasenha_Jsonclick ;
		private String edtavNovasenhaconf_Jsonclick ;
		private String tbltbl10_Internalname ;
		private String bttModificar_Internalname ;
		private String bttModificar_Jsonclick ;
		private String bttButton1_Internalname ;
		private String bttButton1_Jsonclick ;
		private String imgHome_Internalname ;
		private String imgHome_Jsonclick ;
		private String bttBtn_help1_Internalname ;
		private String bttBtn_help1_Jsonclick ;
		private String edtavIrpara_Jsonclick ;
		private String imgGo_Internalname ;
		private String imgGo_Jsonclick ;
		private String tbltbl5_Internalname ;
		private String lblTextblock1_Internalname ;
		private String lblTextblock1_Jsonclick ;
		private String GXt_char7 ;
		private String GXt_char6 ;
		private String GXt_char8 ;
		private bool addContentType ;
		/// <summary>
		/// True once the render chain has completed, so a repeated WB520 call writes nothing.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool returnInSub ;
		private bool n546UsuNom ;
		private bool n549UsuDes ;
		private GxStringCollection Formheaderjscriptsrc ;
		private GXWebForm Form ;
		private IGxDataStore dsDefault ;
		private IDataReader H00522 ;
		private IDataStoreProvider pr_default ;
		private String[] H00522_A21UsuCod ;
		private String[] H00522_A546UsuNom ;
		private bool[] H00522_n546UsuNom ;
		private String[] H00522_A549UsuDes ;
		private bool[] H00522_n549UsuDes ;
		/// <summary>
		/// BackMsgLst saves the host's message list while getresponse routes this page's messages
		/// into LclMsgLst.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
	}

}
