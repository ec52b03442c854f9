/*
 * A web form that collects filters for a report on overdue periodical issues and passes them on by
 * redirect. The filters are a range of late days, a deposit-unit code, a responsible-party code
 * and a periodical code. On each request the start routine checks the user and a permission, and
 * may set a pending redirect to a login or message page. On POST the five fields are parsed and
 * range-checked first; then the posted event runs. Enter checks the codes against two database
 * cursors and a procedure, then redirects to oimr010.aspx with the values in the query string;
 * 'VOLTAR' redirects back. Otherwise the nested tables are rendered. The instance fields carry all
 * state between these steps, so the order set by webExecute and getresponse matters.
 */
using System;
using System.Data;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A data area hosted inside the zenretia001 master page, which calls back into the Render* and
	/// event overrides. It also runs on its own through getresponse.
	/// </summary>
	public class talvinor063 : GXDataArea
	{
		/// <summary>
		/// Used when this page is the entry point. It builds its own context and data stores, and
		/// IsMain = true makes cleanup close the connections at the end of the request.
		/// </summary>
		public talvinor063( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Used when another program supplies the context. IsMain = false keeps cleanup from
		/// closing connections the caller still owns.
		/// </summary>
		public talvinor063( IGxContext context )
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
		/// isStatic is cleared before webExecute so the page runs as a dynamic request.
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
		/// Reads the first web parameter only when nGotPars is 0. This page declares no parameters,
		/// so the value is stored in gxfirstwebparm and nothing here reads it again.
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
		/// The order matters. initialize must run before INITWEB and the master page, because it
		/// resets every field and creates Form and pr_default, which later steps read. cleanup runs
		/// even when an error or AJAX mode skips the master page.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				// The master page is loaded by name and gets a new context that shares this
				// request's handle, data stores and HTTP context. Its webExecute then drives the
				// Render* and event methods below.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance( "GeneXus.Programs", "zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)} );
				MasterPageObj.setDataArea(this);
				MasterPageObj.webExecute();
			}
			cleanup();
		}

		/// <summary>
		/// PA242 always runs and START242 runs only when no web error is set. The return is
		/// gxajaxcallmode, which INITWEB leaves at 0, so the master page treats this as a normal
		/// page request.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA242( ) ;
			if ( ( GxWebError == 0 ) )
			{
				START242( ) ;
			}
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Writes the HTML head in three passes over Form.Meta and Form.Metaequiv, both 1-based
		/// lists. The second pass only looks for a content-type entry so that the default UTF-8
		/// meta is written only when no such entry exists.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			wbTemp = context.ResponseContentType( "text/html") ;
			wbTemp = context.SetHeader( "pragma", "no-cache") ;
			WriteHtmlTextNl( "<html>") ;
			WriteHtmlTextNl( "<head>") ;
			idxLst = 1;
			while ( idxLst <= ((GXWebListControl) Form.Meta).ItemCount )
			{
				WriteHtmlText( "<meta name=\""+StringUtil.RTrim( ((GXWebListControl) Form.Meta).getItemValue( (short)(idxLst)))+"\" content=\"") ;
				SendWebValue( StringUtil.RTrim( ((GXWebListControl) Form.Meta).getItemText( (short)(idxLst))) );
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
			WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			idxLst = 1;
			addContentType = true;
			// Example: if Metaequiv holds ("Content-Type", "text/html; charset=ISO-8859-1"),
			// addContentType becomes false and the response type takes that text. The default meta
			// is then skipped, and the third loop still writes the entry itself as a meta tag.
			while ( idxLst <= ((GXWebListControl) Form.Metaequiv).ItemCount )
			{
				// Lower makes the match case-insensitive, so "Content-Type" and "content-type"
				// both count.
				if ( StringUtil.StrCmp(StringUtil.Lower( ((GXWebListControl) Form.Metaequiv).getItemValue( (short)(idxLst))), "content-type") == 0 )
				{
					addContentType = false;
					wbTemp = context.ResponseContentType( ((GXWebListControl) Form.Metaequiv).getItemText( (short)(idxLst))) ;
				}
				idxLst = (int)(idxLst+1);
			}
			if ( addContentType )
			{
				WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
			}
			idxLst = 1;
			while ( idxLst <= ((GXWebListControl) Form.Metaequiv).ItemCount )
			{
				WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( ((GXWebListControl) Form.Metaequiv).getItemValue( (short)(idxLst)))+"\" content=\"") ;
				SendWebValue( StringUtil.RTrim( ((GXWebListControl) Form.Metaequiv).getItemText( (short)(idxLst))) );
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Finishes the head and opens the body and the POST form. The form posts back to this same
		/// page, which is why START242 and EVT242 treat POST as "an event was submitted".
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			WriteHtmlText( "<title>") ;
			WriteHtmlText( Form.Caption) ;
			WriteHtmlTextNl( "</title>") ;
			// sDynURL is only non-empty when getresponse set it, so the BASE tag appears only in
			// that wrapped mode.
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
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"" ;
			WriteHtmlText( "<body") ;
			// The background attribute is written only when Form.Background is non-blank after
			// trimming; initialize_properties leaves it empty.
			if ( StringUtil.StrCmp(StringUtil.RTrim( Form.Background), "") != 0 )
			{
				WriteHtmlText( " background=\""+convertURL( Form.Background)+"\"") ;
			}
			WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
			skipLines(1);
			WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("talvinor063.aspx")+"\">") ;
			// These three hidden fields are what EVT242 reads back with cgiGet on the next POST.
			// _EventName carries the encoded event, for example "EENTER.".
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
		}

		/// <summary>
		/// The caller URL is sent as a hidden field so that on POST START242 restores it from the
		/// form instead of from the referer. That referer would be this page itself after the first
		/// submit.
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
		/// The body is rendered only when no web error is set. WE242 decides between a redirect, a
		/// window close and a full refresh.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			if ( GxWebError == 0 )
			{
				WE242( ) ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT242( ) ;
		}

		public override bool HasEnterEvent( )
		{
			// Returns true because the OK button submits the Enter event, which EVT242 dispatches
			// to E11242.
			return true ;
		}

		public override string GetPgmname( )
		{
			return "TalviNor063" ;
		}

		public override string GetPgmdesc( )
		{
			return "Fascículos em atraso" ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// wbLoad false means the form has not been written yet. The message list is emitted first,
		/// then the chain of nested table writers. With wbLoad true, the false flag passes down the
		/// chain and writes nothing.
		/// </summary>
		protected void WB240( )
		{
			if ( ! wbLoad )
			{
				// Pending messages, such as a badnum or validation error, appear above the form.
				// gx_msg_list2 empties the list after writing, so each message shows once.
				gx_msg_list2("", context.GX_msglist.DisplayMode, "", "", false);
				WriteHtmlText( "<P>") ;
				wb_table1_3_242( true) ;
			}
			else
			{
				wb_table1_3_242( false) ;
			}
		}

		/// <summary>
		/// Continuation of table 1. Each wb_tableN writer finishes by calling its matching ...e
		/// method, which writes the markup that follows that table in its parent and then starts
		/// the next table.
		/// </summary>
		protected void wb_table1_3_242e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlTextNl( "</P>") ;
				WriteHtmlText( "<P>") ;
				wb_table2_10_242( true) ;
			}
			else
			{
				wb_table2_10_242( false) ;
			}
		}

		/// <summary>
		/// Last link of the chain. Setting wbLoad to true is what stops WB240 from writing the form
		/// a second time in the same request.
		/// </summary>
		protected void wb_table2_10_242e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</P>") ;
			}
			wbLoad = true ;
		}

		/// <summary>
		/// Resets the render flags, adds the standard meta items and clears any pending redirect or
		/// user return before the start routine can set them again. The caller URL comes from the
		/// posted hidden field on POST and from the HTTP referer on GET.
		/// </summary>
		protected void START242( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			wbTemp = 0;
			((GXWebListControl) Form.Meta).addItem("Generator", "GeneXus C#", 0) ;
			((GXWebListControl) Form.Meta).addItem("Version", "9_0_6-875", 0) ;
			((GXWebListControl) Form.Meta).addItem("Description", "Fascículos em atraso", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				context.sCallerURL = cgiGet( "sCallerURL");
			}
			else
			{
				context.sCallerURL = context.GetReferer();
			}
			wbErr = false;
			// STRUP240 runs the start routine and the POST field parsing. That parsing can set
			// wbErr, which EVT242 checks before dispatching any event.
			STRUP240( ) ;
		}

		/// <summary>
		/// Used only by getresponse. The master-page path reaches the same steps through
		/// ExecuteStartEvent and DispatchEvents.
		/// </summary>
		protected void WS242( )
		{
			START242( ) ;
			EVT242( ) ;
		}

		/// <summary>
		/// Dispatches the submitted event only on POST, with no redirect pending, no user return
		/// and no parse error. So a failed login or permission check in the start routine, or a bad
		/// number, blocks every event.
		/// </summary>
		protected void EVT242( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// The first character is the event kind and the rest is the name. Example:
						// "EENTER." gives kind "E" and rest "ENTER."; the trailing "." is then
						// checked and stripped, leaving "ENTER".
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							// Only names ending in "." are treated as complete events. Anything
							// else is marked handled without running code.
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
									// A bad number found in STRUP240 sets wbErr and keeps the
									// Enter routine from running, so the form is shown again with
									// the badnum message.
									if ( ! wbErr )
									{
										Rfr0gs = false;
										if ( ! Rfr0gs )
										{
											E11242 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E12242 ();
								}
							}
						}
						// Any non-empty event name is marked handled, including unknown ones such
						// as "EHELP.".
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs after the events. If a user return was requested, it closes the window when there
		/// is no caller URL and otherwise redirects to it. If a redirect was queued, for example by
		/// Enter, Voltar or the start routine, it redirects and clears it. Only when neither holds
		/// is the form rendered, after which the same two checks repeat.
		/// </summary>
		protected void WE242( )
		{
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
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
				{
					context.Redirect( context.wjLoc );
					context.wjLoc = "";
				}
				else
				{
					// Rfr0gs is set before Refresh, and RF242 renders only while no redirect or
					// user return is pending.
					Rfr0gs = true;
					Refresh();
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
						if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
						{
							context.Redirect( context.wjLoc );
							context.wjLoc = "";
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs once per instance, guarded by nDonePA. It names the labels and sets the default
		/// focus to the start-days field. STRUP240 may later move the focus to a field that failed
		/// parsing.
		/// </summary>
		protected void PA242( )
		{
			if ( nDonePA == 0 )
			{
				lblTextblock6_Name = "Textblock6";
				lblTextblock2_Name = "Textblock2";
				lblTextblock5_Name = "Textblock5";
				lblTextblock1_Name = "Textblock1";
				lblTextblock7_Name = "Textblock7";
				lblTextblock3_Name = "Textblock3";
				lblTextblock4_Name = "Textblock4";
				GX_FocusControl = edtavQtddiasatrasoini_Internalname;
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void Refresh( )
		{
			RF242( ) ;
		}

		/// <summary>
		/// E13242 is an empty hook run just before rendering. WB240 then writes the form unless a
		/// redirect or user return is already pending.
		/// </summary>
		protected void RF242( )
		{
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
			{
				E13242 ();
				WB240( ) ;
			}
		}

		/// <summary>
		/// Sets the prompt links, runs the start routine with wbGlbDoneStart 0 during it and 1
		/// after, then on POST parses the five inputs. Each input that falls outside its range adds
		/// the badnum message, moves the focus there, sets wbErr and becomes 0. On GET the
		/// start-routine defaults of 1 and 999 days remain and are shown.
		/// </summary>
		protected void STRUP240( )
		{
			context.Gx_err = 0;
			imgprompt_Undcod_Link = "javascript:HZUnDep(document.forms[0]._UNDCOD);";
			imgprompt_Forcod_Link = "javascript:HZForne(document.forms[0]._FORCOD);";
			imgprompt_Percod_Link = "javascript:HLPeriod(document.forms[0]._PERCOD);";
			context.wbGlbDoneStart = 0;
			E14242 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
				// Start days must lie in 0..9999, which matches the 4-character input. Example:
				// posting 12000 adds badnum and leaves AV15QtdDia at 0. Because wbErr is set,
				// Enter is skipped and the form is shown again.
				if ( ( NumberUtil.CToN( cgiGet( edtavQtddiasatrasoini_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavQtddiasatrasoini_Internalname), "", "") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavQtddiasatrasoini_Internalname;
					wbErr = true;
					AV15QtdDia = 0 ;
				}
				else
				{
					// The decimal is truncated toward zero by the short cast, so a posted 3.7
					// passes the range check and becomes 3.
					AV15QtdDia = (short)(NumberUtil.CToN( cgiGet( edtavQtddiasatrasoini_Internalname), "", "")) ;
				}
				if ( ( NumberUtil.CToN( cgiGet( edtavQtddiasatrasofim_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavQtddiasatrasofim_Internalname), "", "") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavQtddiasatrasofim_Internalname;
					wbErr = true;
					AV16QtdDia = 0 ;
				}
				else
				{
					AV16QtdDia = (short)(NumberUtil.CToN( cgiGet( edtavQtddiasatrasofim_Internalname), "", "")) ;
				}
				// Unit code range is 0..999, which matches the 3-character input and the short
				// field.
				if ( ( NumberUtil.CToN( cgiGet( edtavUndcod_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavUndcod_Internalname), "", "") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavUndcod_Internalname;
					wbErr = true;
					AV20UndCod = 0 ;
				}
				else
				{
					AV20UndCod = (short)(NumberUtil.CToN( cgiGet( edtavUndcod_Internalname), "", "")) ;
				}
				// Responsible code range is 0..999999, which is why AV12ForCod is an int and its
				// input is 6 characters wide.
				if ( ( NumberUtil.CToN( cgiGet( edtavForcod_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavForcod_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavForcod_Internalname;
					wbErr = true;
					AV12ForCod = 0 ;
				}
				else
				{
					AV12ForCod = (int)(NumberUtil.CToN( cgiGet( edtavForcod_Internalname), "", "")) ;
				}
				// Periodical code range is 0..99999 in a 5-character input.
				if ( ( NumberUtil.CToN( cgiGet( edtavPercod_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavPercod_Internalname), "", "") > Convert.ToDecimal( 99999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavPercod_Internalname;
					wbErr = true;
					AV14PerCod = 0 ;
				}
				else
				{
					AV14PerCod = (int)(NumberUtil.CToN( cgiGet( edtavPercod_Internalname), "", "")) ;
				}
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Enter routine directly, bypassing the checks EVT242 makes before its call.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E11242 ();
			if ( returnInSub )
			{
				returnInSub = true;
			}
		}

		/// <summary>
		/// Chains four checks on the flag AV5TemErro ("N" means OK, "S" means failed), and each
		/// check runs only while the flag is still "N". A zero code skips its lookup and is still
		/// passed on as 0. On success only wjLoc is set, and WE242 performs the redirect. On
		/// failure the message in Gx_msg goes to the message list for the next render.
		/// </summary>
		protected void E11242( )
		{
			/* 'Enter' Routine */
			AV5TemErro = "N";
			if ( StringUtil.StrCmp(AV5TemErro, "N") == 0 )
			{
				// Before the lookup the flag is set to "S" with a not-registered message. Finding
				// any row through cursor 0 clears it. If the status is 101 right away, no row was
				// read and the error stands.
				if ( 0 != AV12ForCod )
				{
					AV5TemErro = "S";
					Gx_msg = "Responsável sem cadastro";
					/* Using cursor H00242 */
					pr_default.execute(0, new Object[] {AV12ForCod});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A220ForCod = H00242_A220ForCod[0];
						A213ForNro = H00242_A213ForNro[0];
						n213ForNro = H00242_n213ForNro[0];
						AV5TemErro = "N";
						// Only the existence of a first row matters, so the loop stops after one
						// row. The copied column values are not used afterwards on this page.
						break;
					}
					pr_default.close(0);
				}
			}
			if ( StringUtil.StrCmp(AV5TemErro, "N") == 0 )
			{
				if ( 0 != AV20UndCod )
				{
					// The unit code, the flag and the message are all passed by ref, so this call
					// decides whether the flag stays "N" and may replace Gx_msg.
					new pmip070(context ).execute( ref  AV20UndCod, ref  AV5TemErro, ref  Gx_msg) ;
				}
			}
			if ( StringUtil.StrCmp(AV5TemErro, "N") == 0 )
			{
				// Same pattern as the responsible check, using cursor 1 with the periodical code.
				if ( 0 != AV14PerCod )
				{
					AV5TemErro = "S";
					Gx_msg = "Periódico sem cadastro";
					/* Using cursor H00243 */
					pr_default.execute(1, new Object[] {AV14PerCod});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A81PerNro = H00243_A81PerNro[0];
						A353PerDes = H00243_A353PerDes[0];
						n353PerDes = H00243_n353PerDes[0];
						AV5TemErro = "N";
						break;
					}
					pr_default.close(1);
				}
			}
			if ( StringUtil.StrCmp(AV5TemErro, "N") == 0 )
			{
				// The interval is valid only when the start is non-zero and the end is at least
				// the start. Examples: 1..999 passes; 0..10 fails; 30..10 fails; 5..5 passes.
				if ( ! ( ( AV15QtdDia != 0 ) && ( AV16QtdDia >= AV15QtdDia ) ) )
				{
					AV5TemErro = "S";
					Gx_msg = "Intervalo incorreto";
				}
			}
			if ( StringUtil.StrCmp(AV5TemErro, "N") == 0 )
			{
				// The five values are URL-encoded and joined with commas in this order: unit,
				// responsible, periodical, start, end. Example: unit 5, responsible 0, periodical
				// 12 and 1..999 give the query "5,0,12,1,999".
				context.wjLoc = formatLink("oimr010.aspx") + "?" + UrlEncode("" +AV20UndCod) + "," + UrlEncode("" +AV12ForCod) + "," + UrlEncode("" +AV14PerCod) + "," + UrlEncode("" +AV15QtdDia) + "," + UrlEncode("" +AV16QtdDia);
			}
			else
			{
				GX_msglist.addItem(Gx_msg);
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: Start */
			E14242 ();
			if ( returnInSub )
			{
				returnInSub = true;
			}
		}

		/// <summary>
		/// Runs on every request from STRUP240, before any event. A blank user code or a permission
		/// result other than "S" sets wjLoc to quariren049.aspx with a message. The routine then
		/// carries on, and a later failure overwrites the earlier target. The pending redirect
		/// makes EVT242 skip events and RF242 skip rendering.
		/// </summary>
		protected void E14242( )
		{
			/* Start Routine */
			new pmip046(context ).execute( ref  AV17UsuCod) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV17UsuCod), "") == 0 )
			{
				Gx_msg = "Efetue login";
				context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg));
			}
			// AV18UsuCod is filled through an out parameter and is not read elsewhere on this
			// page.
			new pmip063(context ).execute( ref  AV17UsuCod, out  AV18UsuCod) ;
			// The fixed code is copied into GXt_char8 because pgsp029 takes it by ref. It is
			// checked together with the user code, and the result comes back in AV19IndLib.
			GXt_char8 = "DIR0013";
			new pgsp029(context ).execute( ref  AV17UsuCod, ref  GXt_char8, ref  AV19IndLib) ;
			if ( StringUtil.StrCmp(AV19IndLib, "S") != 0 )
			{
				Gx_msg = "Você não possui direitos para baixar pagamentos";
				context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg));
			}
			// Defaults shown on a GET request. On POST, STRUP240 overwrites them with the posted
			// values right after this routine returns.
			AV15QtdDia = 1;
			AV16QtdDia = 999;
		}

		/// <summary>
		/// Handler for the Voltar button. It only queues a redirect to talvinor001.aspx with the
		/// fixed "seria" parameter, and WE242 then sends it instead of rendering.
		/// </summary>
		protected void E12242( )
		{
			context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim("seria"));
		}

		protected void nextLoad( )
		{
		}

		protected void E13242( )
		{
		}

		/// <summary>
		/// Writes table 2, which holds the filter rows. Its first cell embeds table 3 with the day
		/// range, and the rest of its rows are written by wb_table3_12_242e once table 3 is closed.
		/// </summary>
		protected void wb_table2_10_242( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl10_Internalname), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl10_Internalname+"\"") ;
				}
				sStyleString = "";
				WriteHtmlText( " class=\"Table\"") ;
				// Str pads the number to width 10 and LTrim removes the padding, so the attribute
				// value is "1".
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				// With no URL, no event code and nJScriptCode 0, gx_label_ctrl writes no anchor,
				// so the caption is a plain escaped span.
				gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Dias atraso", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor063.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				wb_table3_12_242( true) ;
			}
			else
			{
				wb_table3_12_242( false) ;
			}
		}

		protected void wb_table3_12_242e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "Un. depositária", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor063.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				// The number passed to gxonfocus2 (19 here) is the same one the HZUnDep prompt
				// script passes to gxCheckControlConds, which ties this field to its prompt
				// button.
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 19,'',0)\"";
				/* Single line edit */
				ClassString = "Attribute";
				StyleString = "";
				// The call is enabled, with nRTEnabled 0 and visible, so gx_single_line_edit2
				// writes an editable 3-character text input. The "ZZ9" formatted value is only
				// used by its read-only span, which is not written here.
				gx_single_line_edit2( edtavUndcod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20UndCod), 3, 0, ",", "")), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV20UndCod), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\""+"  onBlur=\"valid_integer( this,'.');;"+"GXOnBlur(19);\"", 0, edtavUndcod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor063.htm'");
				ClassString = "Image";
				StyleString = "";
				// The bitmap is enabled with no event code, so gx_start_js_anchor falls through to
				// gx_link_start. That wraps prompt.gif in an anchor whose href is the javascript
				// HZUnDep call set in STRUP240.
				gx_bitmap( imgprompt_Undcod_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Undcod_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor063.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Responsável", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor063.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				// Focus number 21 links this field to the HZForne prompt, whose script checks
				// [21].
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 21,'',0)\"";
				/* Single line edit */
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavForcod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12ForCod), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV12ForCod), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\""+"  onBlur=\"valid_integer( this,'.');;"+"GXOnBlur(21);\"", 0, edtavForcod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor063.htm'");
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgprompt_Forcod_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Forcod_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor063.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Periódico", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor063.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				// Focus number 23 links this field to the HLPeriod prompt, whose script checks
				// [23].
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 23,'',0)\"";
				/* Single line edit */
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavPercod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14PerCod), 5, 0, ",", "")), 5, 5, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV14PerCod), "ZZZZ9"), TempTags+" onchange=\"gxonchange(this)\""+"  onBlur=\"valid_integer( this,'.');;"+"GXOnBlur(23);\"", 0, edtavPercod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor063.htm'");
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgprompt_Percod_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Percod_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor063.htm'");
				WriteHtmlText( "</TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				// Closing table 2 ends the chain, and wb_table2_10_242e marks the form as loaded.
				wb_table2_10_242e( true) ;
			}
			else
			{
				wb_table2_10_242e( false) ;
			}
		}

		/// <summary>
		/// Writes table 3, the day-range row: start input, the "a" label, end input and a note
		/// label. The inputs use the same names that STRUP240 parses.
		/// </summary>
		protected void wb_table3_12_242( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl12_Internalname), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl12_Internalname+"\"") ;
				}
				sStyleString = "";
				WriteHtmlText( " class=\"Table\"") ;
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				/* Single line edit */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 13,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The 4-character size and maxlength match the 0..9999 range enforced when the
				// value is parsed on POST.
				gx_single_line_edit2( edtavQtddiasatrasoini_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15QtdDia), 4, 0, ",", "")), 4, 4, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV15QtdDia), "ZZZ9"), TempTags+" onchange=\"gxonchange(this)\""+"  onBlur=\"valid_integer( this,'.');;"+"GXOnBlur(13);\"", 0, edtavQtddiasatrasoini_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor063.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "a", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor063.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Single line edit */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 15,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavQtddiasatrasofim_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16QtdDia), 4, 0, ",", "")), 4, 4, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV16QtdDia), "ZZZ9"), TempTags+" onchange=\"gxonchange(this)\""+"  onBlur=\"valid_integer( this,'.');;"+"GXOnBlur(15);\"", 0, edtavQtddiasatrasofim_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor063.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "( A partir da última publicação)", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor063.htm'");
				WriteHtmlText( " </TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table3_12_242e( true) ;
			}
			else
			{
				wb_table3_12_242e( false) ;
			}
		}

		/// <summary>
		/// Writes table 1 with the three buttons and the title label, then hands off to
		/// wb_table1_3_242e to open the paragraph for table 2.
		/// </summary>
		protected void wb_table1_3_242( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl3_Internalname), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
				}
				sStyleString = "";
				WriteHtmlText( " class=\"Table\"") ;
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				/* Button */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// OK is a submit button (nReset 1) with nJScriptCode 5. Its onclick disables the
				// form and calls GX_setevent with "EENTER.", which EVT242 maps to E11242.
				gx_button_ctrl2( 1, bttButton1_Internalname, "OK", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_TalviNor063.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Button */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// Ajuda is a plain button (nReset 2) with nJScriptCode 3, so its onclick opens
				// help and returns false without submitting.
				gx_button_ctrl2( 2, bttButton2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttButton2_Jsonclick, "EHELP.", TempTags, "", "", "'HLP_TalviNor063.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Button */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// The C# escapes produce E\'VOLTAR\'. inside the single-quoted JavaScript string,
				// which arrives as E'VOLTAR'. and is matched in EVT242.
				gx_button_ctrl2( 1, bttButton4_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton4_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "'HLP_TalviNor063.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Text block */
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "Fascículos em atraso", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor063.htm'");
				WriteHtmlText( " </TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table1_3_242e( true) ;
			}
			else
			{
				wb_table1_3_242e( false) ;
			}
		}

		/// <summary>
		/// The object array is ignored because this page takes no parameters. Only the objects and
		/// fields are reset.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Runs the page outside the master page with a private message list, which is restored
		/// afterwards so the caller's messages are not touched. Output goes straight to the
		/// response through the write calls, and the returned string is always empty.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			// nGotPars = 1 records that parameters were already handled. sDynURL set just above
			// makes RenderHtmlOpenForm emit a BASE tag.
			nGotPars = (short)(1);
			nGXWrapped = (short)(1);
			PA242( ) ;
			WS242( ) ;
			WE242( ) ;
			cleanup();
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Links the theme stylesheet, then writes one script tag per entry of Form.Jscriptsrc, a
		/// 1-based collection.
		/// </summary>
		protected void define_styles( )
		{
			WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Writes the client-side bad-number text, and when no user return is pending it also
		/// writes the focus call and the three prompt-opening functions. Each prompt function stops
		/// if gxCheckControlConds fails. It opens a new popup only when none exists or the previous
		/// one was closed, and then focuses it.
		/// </summary>
		protected void include_jscripts( )
		{
			WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
			WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
			if ( context.nUserReturn == 0 )
			{
				WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
				WriteHtmlTextNl( "var wHZForne=null;") ;
				WriteHtmlTextNl( "var wHLPeriod=null;") ;
				WriteHtmlTextNl( "var wHZUnDep=null;") ;
				// GX_FocusControl is the start-days field by default, or the last field that
				// failed parsing in STRUP240.
				if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
				{
					WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
				}
				WriteHtmlTextNl( "function onCloseHZForne()") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "function HZForne(P0)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_FORCOD', '_', 0, [21])) {return;}") ;
				WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
				WriteHtmlTextNl( "if (wHZForne== null || wHZForne.closed)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZForne;") ;
				WriteHtmlTextNl( "sParms = \"?\";") ;
				WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
				WriteHtmlText( "wHZForne=open(\""+"hzforne.aspx"+"\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "wHZForne.focus();") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "function onCloseHLPeriod()") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "function HLPeriod(P0)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_PERCOD', '_', 0, [23])) {return;}") ;
				WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
				WriteHtmlTextNl( "if (wHLPeriod== null || wHLPeriod.closed)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHLPeriod;") ;
				WriteHtmlTextNl( "sParms = \"?\";") ;
				WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
				WriteHtmlText( "wHLPeriod=open(\""+"hlperiod.aspx"+"\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "wHLPeriod.focus();") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "function onCloseHZUnDep()") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "function HZUnDep(P0)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_UNDCOD', '_', 0, [19])) {return;}") ;
				WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
				WriteHtmlTextNl( "if (wHZUnDep== null || wHZUnDep.closed)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZUnDep;") ;
				WriteHtmlTextNl( "sParms = \"?\";") ;
				WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
				WriteHtmlText( "wHZUnDep=open(\""+"hzundep.aspx"+"\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "wHZUnDep.focus();") ;
				WriteHtmlTextNl( "}") ;
			}
			WriteHtmlTextNl( "</script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "talvinor063.js")+"\"></script>") ;
		}

		/// <summary>
		/// The value goes through SendWebValue, while the control name is written exactly as
		/// passed.
		/// </summary>
		private void gx_hidden_field( String sCtrlName ,
                                      String sValue )
		{
			skipLines(1);
			WriteHtmlText( "<input type=\"hidden\""+" name=\""+sCtrlName+"\" value=\"" );
			SendWebValue( sValue );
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
		/// Writes nothing when the message list is empty. Display mode 2 separates the messages
		/// with &lt;br/&gt;; any other mode writes them as &lt;li&gt; items inside &lt;menu&gt;.
		/// The Error or Warning span is added only when bUseClasses is true, and type 1 counts as
		/// an error. The list is cleared afterwards, so each message is shown once.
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
					for (i = 1; i <= context.GX_msglist.ItemCount; i++)
					{
						if ( ( bUseClasses ) && ( context.GX_msglist.getItemType(i) == 1 ) )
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
					}
				}
				else
				{
					WriteHtmlText( "<menu>") ;
					for (i = 1; i <= context.GX_msglist.ItemCount; i++)
					{
						WriteHtmlText( "<li>") ;
						if ( ( bUseClasses ) && ( context.GX_msglist.getItemType(i) == 1 ) )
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
					}
					WriteHtmlText( "</menu>") ;
				}
				context.GX_msglist.removeAllItems();
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Writes a caption inside a span unless nFormat is 2. When enabled, the caption is wrapped
		/// in an anchor chosen by gx_start_js_anchor. nFormat 0 escapes the caption, 3 uses
		/// SendWebValueSpace, and any other value writes it raw. On this page every label passes
		/// the current StyleString as sTags, so it becomes the span's style.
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
			String sGXOnClickCode;
			String sStyleString = ((nVisible!=0) ? "" : ";display:none;") + sTags ;
			if ( nFormat != 2 )
			{
				WriteHtmlText( "<span id=\""+sInternalName+"\""+"") ;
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
					sGXOnClickCode = "GX_js_close();" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sGXOnClickCode = "ClearForm( this.form);";
				}
				else if ( nJScriptCode == 3 )
				{
					sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
				}
				else if ( nJScriptCode == 5 )
				{
					sGXOnClickCode = "gxdisableformnvis();" + "GX_setevent('"+sEventName+"');"+"gxSubmit();";
				}
				else
				{
					sGXOnClickCode = "";
				}
				// The same code strings are passed to gx_end_js_anchor below, so an opening <a> is
				// closed only when one was written.
				gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
			}
			else
			{
				sGXOnClickCode = "";
			}
			if ( nFormat == 0 )
			{
				SendWebValue( sCaption );
			}
			else if ( nFormat == 3 )
			{
				SendWebValueSpace( sCaption );
			}
			else
			{
				WriteHtmlText( sCaption );
			}
			if ( nEnabled != 0 )
			{
				gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL);
			}
			if ( nFormat != 2 )
			{
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Picks one of four anchor forms. With both user and GX code, the href runs the GX code
		/// only if the user code evaluates truthy. With only one of them, the href runs that one.
		/// With neither, a plain link is written when sLinkURL is non-blank, and otherwise nothing.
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
					gx_link_start( sLinkURL, sLinkTarget);
				}
			}
		}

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
		/// Mirrors gx_start_js_anchor: any non-blank code means a javascript anchor was opened, and
		/// otherwise the link helper closes only what gx_link_start opened.
		/// </summary>
		private void gx_end_js_anchor( String sGXOnClickCode ,
                                       String sUserOnClickCode ,
                                       String sLinkURL )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 || StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
			{
				WriteHtmlText( "</a>") ;
			}
			else
			{
				gx_link_end( sLinkURL);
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
		/// Forwards to gx_single_line_edit2 with nRTVisible fixed at 1, so an invisible field is
		/// still written as a hidden-style input rather than a hidden field.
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
			gx_single_line_edit2 (sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm);
		}

		/// <summary>
		/// Writes an editable input when nEnabled or nRTEnabled is set, then a read-only span
		/// showing the formatted value when nEnabled is 0. Both can appear together: with nEnabled
		/// 0 and nRTEnabled 1, the input is written with display:none and the span shows the value.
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
			String sOnClickCode = "";
			String sROClass;
			String sAllStyleString = sStyleString;
			// The input is hidden by style when not visible, or when disabled but still enabled at
			// run time. Example: nVisible 1, nEnabled 0, nRTEnabled 1 gives ";display:none;".
			sStyleString = sStyleString + ((nVisible!=0 && (nEnabled != 0 || nRTEnabled != 1)) ? "" : ";display:none;") ;
			if ( ! ( nRTEnabled == 0 && nEnabled == 0 ) )
			{
				// This reduces to "render unless nVisible and nRTVisible are both 0". In that case
				// the value goes into a hidden field with an empty placeholder span.
				if ( ! ( nVisible == 0 && (nVisible != 0 || nRTVisible == 0) ) )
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
					WriteHtmlText( " id=\""+sCtrlName+"\"" +" name=\""+sCtrlName+"\""+" value=\"" );
					SendWebValue( sValue );
					WriteHtmlText( "\"") ;
					if ( nAutoComplete == 0 )
					{
						WriteHtmlText( " autocomplete=off") ;
					}
					WriteHtmlText( " size=\""+StringUtil.FormatLong( (long)(nSize))+"\""+" maxlength=\""+StringUtil.FormatLong( (long)(nLength))+"\"" );
					if ( StringUtil.Len( sClassString) > 0 )
					{
						WriteHtmlText( " class=\""+sClassString+"\"") ;
					}
					if ( StringUtil.Len( sStyleString) > 0 )
					{
						WriteHtmlText( " style=\""+sStyleString+"\" ") ;
					}
					WriteHtmlText( sTags+">") ;
				}
				else
				{
					gx_hidden_field( sCtrlName, sValue);
					WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
			if ( nEnabled == 0 )
			{
				// With both enabled flags at 0 the first block writes nothing, so the value is
				// posted through this hidden field instead.
				if ( nRTEnabled == 0 )
				{
					gx_hidden_field( sCtrlName, sValue);
				}
				if ( ! ( nVisible == 0 && (nVisible != 0 || nRTVisible == 0) ) )
				{
					if ( bHasTheme != 0 )
					{
						sROClass = sClassString;
					}
					else
					{
						if ( nParentId == 0 )
						{
							// Without a theme, the read-only class gets a "Readonly" prefix unless
							// it is empty or already starts with it. Example: "Attribute" becomes
							// "ReadonlyAttribute", and "ReadonlyAttribute" stays as it is.
							if ( (StringUtil.Len( sClassString)==0 || (StringUtil.StringSearch( sClassString, "Readonly", 1)==1)) )
							{
								sROClass = sClassString;
							}
							else
							{
								sROClass = "Readonly"+sClassString;
							}
						}
						else
						{
							if ( (StringUtil.Len( sROClassString)==0 || (StringUtil.StringSearch( sROClassString, "Readonly", 1)==1)) )
							{
								sROClass = sROClassString;
							}
							else
							{
								sROClass = "Readonly"+sROClassString;
							}
						}
					}
					if ( nFormat != 2 )
					{
						sAllStyleString = sAllStyleString + ((nVisible==0) ? ";display:none;" : "");
						WriteHtmlText( "<span id=\""+"span_"+sCtrlName+"\""+"") ;
						if ( StringUtil.Len( sROClass) > 0 )
						{
							WriteHtmlText( " class=\""+sROClass+"\"") ;
						}
						if ( StringUtil.Len( sAllStyleString) > 0 )
						{
							WriteHtmlText( " style=\""+sAllStyleString+"\" ") ;
						}
						WriteHtmlText( ">") ;
						if ( nJScriptCode == 1 )
						{
							sOnClickCode = "GX_js_close();" ;
						}
						else if ( nJScriptCode == 2 )
						{
							sOnClickCode = "ClearForm( this.form);";
						}
						else if ( nJScriptCode == 3 )
						{
							sOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
						}
						else if ( nJScriptCode == 5 )
						{
							sOnClickCode = "gxdisableformnvis();" + "GX_setevent('"+sEventName+"');"+"gxSubmit();";
						}
						else
						{
							sOnClickCode = "";
						}
						gx_start_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
					}
					if ( nIsPassword == 0 )
					{
						if ( nFormat == 0 )
						{
							SendWebValue( sFormatedValue );
						}
						else if ( nFormat == 3 )
						{
							SendWebValueSpace( sFormatedValue );
						}
						else
						{
							WriteHtmlText( sFormatedValue );
						}
					}
					else
					{
						// Passwords are never echoed in the read-only span. Instead it shows nSize
						// asterisks, for example "****" for size 4.
						SendWebValue( StringUtil.PadR( "", (short)(nSize), "*"));
					}
					if ( nFormat != 2 )
					{
						gx_end_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL);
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
		/// Writes an image. When enabled, it sits inside the anchor chosen by gx_start_js_anchor.
		/// When disabled, browser type 5, or type 2 with a version string at or below "5.0", gets
		/// an &lt;a href="#"&gt; with an onclick. Other browsers get an &lt;input type="image"&gt;.
		/// The access key can come from the tooltip text, which then loses its key marker.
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
			String sOnClickCode = "";
			String sAccessKey;
			sAccessKey = GXUtil.AccessKey( sTooltipText);
			sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
			if ( StringUtil.StrCmp(StringUtil.RTrim( sAccessKey), "") != 0 )
			{
				sAccesskey = sAccessKey;
			}
			sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
			if ( nEnabled != 0 )
			{
				if ( nJScriptCode == 1 )
				{
					sOnClickCode = "GX_js_close();return false;" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sOnClickCode = "ClearForm( this.form);return false;";
				}
				else if ( nJScriptCode == 3 )
				{
					sOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
				}
				else if ( nJScriptCode == 5 )
				{
					sOnClickCode = "gxdisableformnvis();" + "GX_setevent('"+sEventName+"');";
				}
				else
				{
					sOnClickCode = "";
				}
			}
			if ( nEnabled != 0 )
			{
				gx_start_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
				WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\"") ;
			}
			else
			{
				if ( ( context.GetBrowserType( ) == 5 ) || ( ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") <= 0 ) ) )
				{
					WriteHtmlText( "<a href=\"#\"") ;
					// On this path the onclick also submits the form unless nJScriptCode is 4.
					gx_on_js_event( "onclick", sOnClickCode + ((nJScriptCode==4) ? "" : "gxSubmit();"), sUserOnClickCode);
					WriteHtmlText( ">") ;
					WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\"" +" name=\""+sInternalName+"\"") ;
				}
				else
				{
					WriteHtmlText( "<input type=\"image\" src=\""+convertURL( sImageURL)+"\"" +" name=\""+sInternalName+"\"") ;
					gx_on_js_event( "onclick", sOnClickCode, sUserOnClickCode);
				}
			}
			if ( StringUtil.Len( sAccesskey) != 0 )
			{
				WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
			}
			WriteHtmlText( " id=\""+sInternalName+"\"") ;
			if ( 0 != nVerticalSpace )
			{
				WriteHtmlText( " vspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 10, 0))+"\"") ;
			}
			if ( 0 != nHorizontalSpace )
			{
				WriteHtmlText( " hspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 10, 0))+"\"") ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sAlign), "") != 0 )
			{
				WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"") ;
			}
			// A border attribute is written when a width is given or when there is no class. With
			// a class, the width is also added to the style. The prompt images here use width 0
			// and class "Image", so neither is written.
			if ( ( nBorderWidth > 0 ) || (StringUtil.Len( sClassString)==0) )
			{
				WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					sStyleString = sStyleString + ";border-width: " + StringUtil.Str( (decimal)(nBorderWidth), 3, 0);
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sAlternateText), "") != 0 )
			{
				WriteHtmlText( " alt=\""+sAlternateText+"\"") ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
			{
				WriteHtmlText( " title=\""+sTooltipText+"\"") ;
			}
			if ( nWidth > 0 )
			{
				sStyleString = sStyleString + ";width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0));
			}
			if ( nHeight > 0 )
			{
				sStyleString = sStyleString + ";height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0));
			}
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( sTags) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( sUseMap), "") != 0 )
			{
				WriteHtmlText( " usemap=\""+sUseMap+"\"") ;
			}
			WriteHtmlText( "/>") ;
			if ( nEnabled != 0 )
			{
				gx_end_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL);
			}
			else
			{
				if ( ( context.GetBrowserType( ) == 5 ) || ( ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") <= 0 ) ) )
				{
					WriteHtmlText( "</a>") ;
				}
			}
		}

		/// <summary>
		/// Builds an event attribute. With user code, the event code runs only if the user code is
		/// truthy; without event code, the handler just returns false when the user code is falsy.
		/// Without user code, the attribute is written only when the event code is non-blank.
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
		/// Forwards to gx_button_ctrl2 with an empty tooltip.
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
			gx_button_ctrl2 (nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm);
		}

		/// <summary>
		/// nReset 1 gives SUBMIT, 0 gives RESET and any other value gives BUTTON. The access key
		/// comes from the caption, or from the tooltip when the caption has none. The gxevent
		/// attribute always carries the event name.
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
			String sOnClickCode;
			String sAccessKey;
			sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
			WriteHtmlText( "<input type=") ;
			if ( nReset == 1 )
			{
				WriteHtmlText( "SUBMIT") ;
			}
			else
			{
				if ( nReset == 0 )
				{
					WriteHtmlText( "RESET") ;
				}
				else
				{
					WriteHtmlText( "BUTTON") ;
				}
			}
			sAccessKey = GXUtil.AccessKey( sCaption);
			sCaption = GXUtil.AccessKeyCaption( sCaption);
			if ( StringUtil.StrCmp(StringUtil.RTrim( sAccessKey), "") == 0 )
			{
				sAccessKey = GXUtil.AccessKey( sTooltipText);
				sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sAccessKey), "") != 0 )
			{
				sAccesskey = sAccessKey;
			}
			WriteHtmlText( " name=\""+sCtrlName+"\""+" value=\""+sCaption+"\"") ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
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
			WriteHtmlText( " gxevent=\""+sEventName+"\" "+"") ;
			if ( nEnabled == 0 )
			{
				// Browser type 1, or type 2 with a version string at or above "5.0", gets the
				// DISABLED attribute. Other browsers get an onclick that returns false.
				if ( ( context.GetBrowserType( ) == 1 ) || ( ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") >= 0 ) ) )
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
					sOnClickCode = "GX_js_close();return false;" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sOnClickCode = "ClearForm( this.form);return false;";
				}
				else if ( nJScriptCode == 3 )
				{
					sOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
				}
				else if ( nJScriptCode == 5 )
				{
					sOnClickCode = "gxdisableformnvis();" + "GX_setevent('"+sEventName+"');";
				}
				else
				{
					sOnClickCode = "";
				}
				// sJsCode runs before the built-in handler code inside the same onclick.
				sOnClickCode = sJsCode + sOnClickCode;
				gx_on_js_event( "onclick", sOnClickCode, sUserOnClickCode);
			}
			WriteHtmlText( " "+sTags+">") ;
		}

		/// <summary>
		/// The internal names set here must match what other code uses. STRUP240 reads the edit
		/// names with cgiGet, the prompt links refer to document.forms[0]._UNDCOD, _FORCOD and
		/// _PERCOD, and GX_FocusControl holds one of these names.
		/// </summary>
		public override void initialize_properties( )
		{
			bttButton1_Internalname = "BUTTON1";
			bttButton2_Internalname = "BUTTON2";
			bttButton4_Internalname = "BUTTON4";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			tbltbl3_Internalname = "TBL3";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtavQtddiasatrasoini_Internalname = "_QTDDIASATRASOINI";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtavQtddiasatrasofim_Internalname = "_QTDDIASATRASOFIM";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			tbltbl12_Internalname = "TBL12";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtavUndcod_Internalname = "_UNDCOD";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtavForcod_Internalname = "_FORCOD";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavPercod_Internalname = "_PERCOD";
			tbltbl10_Internalname = "TBL10";
			Form.Internalname = "FORM";
			imgprompt_Undcod_Internalname = "PROMPT_UNDCOD";
			imgprompt_Forcod_Internalname = "PROMPT_FORCOD";
			imgprompt_Percod_Internalname = "PROMPT_PERCOD";
			edtavQtddiasatrasofim_Jsonclick = "";
			edtavQtddiasatrasoini_Jsonclick = "";
			imgprompt_Percod_Link = "";
			edtavPercod_Jsonclick = "";
			imgprompt_Forcod_Link = "";
			edtavForcod_Jsonclick = "";
			imgprompt_Undcod_Link = "";
			edtavUndcod_Jsonclick = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Backcolor = 16777215;
			Form.Caption = "Fascículos em atraso";
		}

		/// <summary>
		/// Flushes the buffered HTML before closing anything. Connections are closed only for the
		/// IsMain instance, so a page running in a caller's context leaves them open.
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
		/// Resets every field to a blank or zero state before each run, and creates Form, the
		/// message lists and the data-store provider. Everything set by PA242, STRUP240 and the
		/// events starts from these values.
		/// </summary>
		public override void initialize( )
		{
			gxajaxcallmode = (short)(0);
			nGotPars = (short)(0);
			gxfirstwebparm = "";
			GxWebError = (short)(0);
			wbTemp = (short)(0);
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
			wbEnd = (short)(0);
			wbStart = (short)(0);
			sPrefix = "";
			GXSUBMITID = "";
			Rfr0gs = false;
			wbErr = false;
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			nDonePA = (short)(0);
			lblTextblock6_Name = "";
			lblTextblock2_Name = "";
			lblTextblock5_Name = "";
			lblTextblock1_Name = "";
			lblTextblock7_Name = "";
			lblTextblock3_Name = "";
			lblTextblock4_Name = "";
			GX_FocusControl = "";
			edtavQtddiasatrasoini_Internalname = "";
			imgprompt_Undcod_Link = "";
			imgprompt_Forcod_Link = "";
			imgprompt_Percod_Link = "";
			nDoneStart = (short)(0);
			AV15QtdDia = (short)(0);
			edtavQtddiasatrasofim_Internalname = "";
			AV16QtdDia = (short)(0);
			edtavUndcod_Internalname = "";
			AV20UndCod = (short)(0);
			edtavForcod_Internalname = "";
			AV12ForCod = 0;
			edtavPercod_Internalname = "";
			AV14PerCod = 0;
			returnInSub = false;
			AV5TemErro = "";
			Gx_msg = "";
			scmdbuf = "";
			// One-element buffers that cursor 0 fills on each fetch, and E11242 reads element [0]
			// from them.
			H00242_A220ForCod = new int[1] ;
			H00242_A213ForNro = new String[] {""} ;
			H00242_n213ForNro = new bool[] {false} ;
			A220ForCod = 0;
			A213ForNro = "";
			n213ForNro = false;
			H00243_A81PerNro = new int[1] ;
			H00243_A353PerDes = new String[] {""} ;
			H00243_n353PerDes = new bool[] {false} ;
			A81PerNro = 0;
			A353PerDes = "";
			n353PerDes = false;
			AV17UsuCod = "";
			AV18UsuCod = (short)(0);
			AV19IndLib = "";
			tbltbl10_Internalname = "";
			ClassString = "";
			StyleString = "";
			lblTextblock2_Internalname = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock7_Internalname = "";
			lblTextblock7_Jsonclick = "";
			TempTags = "";
			edtavUndcod_Jsonclick = "";
			imgprompt_Undcod_Internalname = "";
			lblTextblock3_Internalname = "";
			lblTextblock3_Jsonclick = "";
			edtavForcod_Jsonclick = "";
			imgprompt_Forcod_Internalname = "";
			lblTextblock4_Internalname = "";
			lblTextblock4_Jsonclick = "";
			edtavPercod_Jsonclick = "";
			imgprompt_Percod_Internalname = "";
			tbltbl12_Internalname = "";
			edtavQtddiasatrasoini_Jsonclick = "";
			lblTextblock5_Internalname = "";
			lblTextblock5_Jsonclick = "";
			edtavQtddiasatrasofim_Jsonclick = "";
			lblTextblock1_Internalname = "";
			lblTextblock1_Jsonclick = "";
			tbltbl3_Internalname = "";
			bttButton1_Internalname = "";
			bttButton1_Jsonclick = "";
			bttButton2_Internalname = "";
			bttButton2_Jsonclick = "";
			bttButton4_Internalname = "";
			bttButton4_Jsonclick = "";
			lblTextblock6_Internalname = "";
			lblTextblock6_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			nGXWrapped = (short)(0);
			Formheaderjscriptsrc = new GxStringCollection() ;
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char8 = "";
			// The provider's result buffers are listed in cursor order. Index 0 fills the H00242
			// arrays and index 1 fills the H00243 arrays, matching pr_default.execute(0) and
			// execute(1) in E11242.
			pr_default = new DataStoreProvider(context, new talvinor063__default(),
				new Object[][] {
				    new Object[] {
				       H00242_A220ForCod, H00242_A213ForNro, H00242_n213ForNro
				       }
				    , new Object[] {
				       H00243_A81PerNro, H00243_A353PerDes, H00243_n353PerDes
				       }
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
			// The prompt links are set here and again in STRUP240. Each calls the popup function
			// that include_jscripts writes, passing the matching input field.
			imgprompt_Undcod_Link = "javascript:HZUnDep(document.forms[0]._UNDCOD);";
			imgprompt_Forcod_Link = "javascript:HZForne(document.forms[0]._FORCOD);";
			imgprompt_Percod_Link = "javascript:HLPeriod(document.forms[0]._PERCOD);";
		}

		/// <summary>
		/// Stays 0 after INITWEB, and ExecuteStartEvent returns it to the master page.
		/// </summary>
		private short gxajaxcallmode ;
		private short nGotPars ;
		private short GxWebError ;
		private short wbTemp ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// Becomes 1 after the first PA242 call so the control names and default focus are set only
		/// once per instance.
		/// </summary>
		private short nDonePA ;
		private short nDoneStart ;
		/// <summary>
		/// Start of the late-day range: 1 by default, parsed from the start-days field on POST, and
		/// 0 after a parse error.
		/// </summary>
		private short AV15QtdDia ;
		/// <summary>
		/// End of the late-day range: 999 by default. E11242 requires it to be at least the start
		/// value.
		/// </summary>
		private short AV16QtdDia ;
		private short AV20UndCod ;
		private short AV18UsuCod ;
		private short nGXWrapped ;
		private int idxLst ;
		private int AV12ForCod ;
		private int AV14PerCod ;
		private int A220ForCod ;
		private int A81PerNro ;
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
		private String lblTextblock6_Name ;
		private String lblTextblock2_Name ;
		private String lblTextblock5_Name ;
		private String lblTextblock1_Name ;
		private String lblTextblock7_Name ;
		private String lblTextblock3_Name ;
		private String lblTextblock4_Name ;
		private String GX_FocusControl ;
		private String edtavQtddiasatrasoini_Internalname ;
		private String imgprompt_Undcod_Link ;
		private String imgprompt_Forcod_Link ;
		private String imgprompt_Percod_Link ;
		private String edtavQtddiasatrasofim_Internalname ;
		private String edtavUndcod_Internalname ;
		private String edtavForcod_Internalname ;
		private String edtavPercod_Internalname ;
		/// <summary>
		/// "N" while all checks pass and "S" once one fails. Only "N" leads to the oimr010.aspx
		/// redirect.
		/// </summary>
		private String AV5TemErro ;
		/// <summary>
		/// The message for the current failure. Each check sets it before running, and pmip070 may
		/// replace it through its ref parameter.
		/// </summary>
		private String Gx_msg ;
		private String scmdbuf ;
		private String A213ForNro ;
		private String A353PerDes ;
		private String AV17UsuCod ;
		private String AV19IndLib ;
		private String tbltbl10_Internalname ;
		private String sStyleString ;
		private String ClassString ;
		private String StyleString ;
		private String lblTextblock2_Internalname ;
		private String lblTextblock2_Jsonclick ;
		private String lblTextblock7_Internalname ;
		private String lblTextblock7_Jsonclick ;
		private String TempTags ;
		private String edtavUndcod_Jsonclick ;
		private String imgprompt_Undcod_Internalname ;
		private String lblTextblock3_Internalname ;
		private String lblTextblock3_Jsonclick ;
		private String edtavForcod_Jsonclick ;
		private String imgprompt_Forcod_Internalname ;
		private String lblTextblock4_Internalname ;
		private String lblTextblock4_Jsonclick ;
		private String edtavPercod_Jsonclick ;
		private String imgprompt_Percod_Internalname ;
		private String tbltbl12_Internalname ;
		private String edtavQtddiasatrasoini_Jsonclick ;
		private String lblTextblock5_Internalname ;
		private String lblTextblock5_Jsonclick ;
		private String edtavQtddiasatrasofim_Jsonclick ;
		private String lblTextblock1_Internalname ;
		private String lblTextblock1_Jsonclick ;
		private String tbltbl3_Internalname ;
		private String bttButton1_Internalname ;
		private String bttButton1_Jsonclick ;
		private String bttButton2_Internalname ;
		private String bttButton2_Jsonclick ;
		private String bttButton4_Internalname ;
		private String bttButton4_Jsonclick ;
		private String lblTextblock6_Internalname ;
		private String lblTextblock6_Jsonclick ;
		private String GXt_char7 ;
		private String GXt_char6 ;
		private String GXt_char8 ;
		private bool addContentType ;
		/// <summary>
		/// Set once the nested table writers finish, so the form is written at most once per
		/// request.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		/// <summary>
		/// Set by STRUP240 when any posted number is out of range. It blocks event dispatch in
		/// EVT242 and the Enter routine.
		/// </summary>
		private bool wbErr ;
		private bool returnInSub ;
		private bool n213ForNro ;
		private bool n353PerDes ;
		private GxStringCollection Formheaderjscriptsrc ;
		private GXMasterPage MasterPageObj ;
		private IGxDataStore dsDefault ;
		private IDataReader H00242;
		private IDataStoreProvider pr_default ;
		private int[] H00242_A220ForCod ;
		private String[] H00242_A213ForNro ;
		private bool[] H00242_n213ForNro ;
		private IDataReader H00243;
		private int[] H00243_A81PerNro ;
		private String[] H00243_A353PerDes ;
		private bool[] H00243_n353PerDes ;
		private msglist BackMsgLst ;
		/// <summary>
		/// Private message list swapped in by getresponse. BackMsgLst holds the caller's list until
		/// it is restored.
		/// </summary>
		private msglist LclMsgLst ;
		private GXWebForm Form ;
	}

}
