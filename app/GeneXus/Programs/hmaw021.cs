/*
 * A web page that takes pasted MARC record text, a file type (ISO 2709 or lines) and a subfield
 * separator. On OK it passes the text to pgsp172 with "GRAVA" under a key taken from the
 * workstation, then redirects to hmaw016.aspx carrying the entity type, file type, key and
 * separator. webExecute runs createObjects, initialize and INITWEB (the entity type comes from the
 * first URL parameter), then hands the page to the master page object. The page's hooks run start
 * logic (PA432, START432, STRUP430), event routing (EVT432) and rendering (WE432, which redirects
 * or draws through WB430). The AV fields carry form values between these steps, and context.wjLoc
 * and context.nUserReturn decide whether a response redirects or renders.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	/// <summary>
	/// The overrides of GXDataArea below supply this page's headers, form wrapper, event routing
	/// and content. The private helpers write the HTML for labels, radios, buttons and messages.
	/// </summary>
	public class hmaw021 : GXDataArea
	{
		/// <summary>
		/// Stand-alone constructor. It builds its own context and loads the data stores. IsMain is
		/// true, so cleanup closes the context's connections.
		/// </summary>
		public hmaw021( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true ;
		}

		/// <summary>
		/// Embedded constructor. It reuses the caller's context, and IsMain is false so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public hmaw021( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the page with an entity type and copies AV57TipEnt back into the ref argument
		/// afterwards. During webExecute, INITWEB replaces AV57TipEnt with the first URL parameter
		/// whenever nGotPars is 0, which initialize guarantees. The caller therefore receives that
		/// value back, not necessarily the one passed in.
		/// </summary>
		public void execute( ref string aP0_TipEntidade )
		{
			this.AV57TipEnt = aP0_TipEntidade;
			executePrivate();
			aP0_TipEntidade=this.AV57TipEnt;
		}

		private void executePrivate( )
		{
			// Marks the run as dynamic before entering the shared web pipeline.
			isStatic = false ;
			webExecute();
		}

		protected override void createObjects( )
		{
			radavTiparquivo = new GXRadio();
			radavTipseparadorsubcampo = new GXRadio();
		}

		/// <summary>
		/// Reads the entity type from the request only when parameters were not already supplied.
		/// getresponse sets nGotPars to 1 so that a value given through setparameters is kept.
		/// </summary>
		protected void INITWEB( )
		{
			initpars( ) ;
			gxajaxcallmode = 0 ;
			if ( nGotPars == 0 )
			{
				gxfirstwebparm = GetNextPar( ) ;
				AV57TipEnt = gxfirstwebparm ;
			}
		}

		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			// The master page is built only for a normal, non-ajax request with no web error.
			// Otherwise the response is just flushed by cleanup.
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				// Loads the master page class zenretia001 by name, giving it a new context that
				// shares this context's handle, data stores and HTTP context. setDataArea then
				// lets it call back into this page's overrides.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "zenretia001", new Object[]{ new GeneXus.Application.GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this);
				MasterPageObj.webExecute();
			}
			// cleanup runs on every path, so buffered output is flushed even when no master page
			// was built.
			cleanup();
		}

		/// <summary>
		/// Prepares the controls once (PA432), then runs the start logic only when no web error was
		/// raised. It returns gxajaxcallmode, which INITWEB set to 0.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA432( ) ;
			if ( GxWebError == 0 )
			{
				START432( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			// Forces an HTML content type and disables caching for this page.
			wbTemp = context.ResponseContentType( "text/html") ;
			wbTemp = context.SetHeader( "pragma", "no-cache") ;
			WriteHtmlTextNl( "<html>") ;
			WriteHtmlTextNl( "<head>") ;
			idxLst = 1 ;
			// Form.Meta is a 1-based list. Each item value becomes a meta name and each item text
			// becomes its content.
			while ( idxLst <= ((GXWebListControl)Form.Meta).ItemCount )
			{
				WriteHtmlText( "<meta name=\"") ;
				WriteHtmlText( StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemValue( idxLst))) ;
				WriteHtmlText( "\" content=\"") ;
				SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemText( idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1) ;
			}
			// A fixed compatibility meta tag comes before any http-equiv entries.
			WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			idxLst = 1 ;
			addContentType = true ;
			// First pass over Form.Metaequiv. If any item's value, lowercased, equals
			// "content-type", its text becomes the response content type and the default UTF-8
			// meta below is skipped. For example, an item "Content-Type" with text "text/html;
			// charset=ISO-8859-1" suppresses the UTF-8 line.
			while ( idxLst <= ((GXWebListControl)Form.Metaequiv).ItemCount )
			{
				if ( StringUtil.StrCmp(StringUtil.Lower( ((GXWebListControl)Form.Metaequiv).getItemValue( idxLst)), "content-type") == 0 )
				{
					addContentType = false ;
					wbTemp = context.ResponseContentType( ((GXWebListControl)Form.Metaequiv).getItemText( idxLst)) ;
				}
				idxLst = (int)(idxLst+1) ;
			}
			if ( addContentType )
			{
				WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
			}
			// Second pass writes every http-equiv item, including any content-type one found
			// above.
			idxLst = 1 ;
			while ( idxLst <= ((GXWebListControl)Form.Metaequiv).ItemCount )
			{
				WriteHtmlText( "<meta http-equiv=\"") ;
				WriteHtmlText( StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemValue( idxLst))) ;
				WriteHtmlText( "\" content=\"") ;
				SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemText( idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1) ;
			}
		}

		/// <summary>
		/// Writes the head and opens the body and form. The base href is written only when
		/// getresponse supplied sDynURL.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			WriteHtmlText( "<title>") ;
			WriteHtmlText( Form.Caption) ;
			WriteHtmlTextNl( "</title>") ;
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
			// Body key and load handlers that the page's client scripts expect.
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
			WriteHtmlText( "<body") ;
			if ( StringUtil.RTrim( Form.Background) != "" )
			{
				WriteHtmlText( " background=\""+convertURL( Form.Background)+"\"") ;
			}
			WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
			skipLines(1);
			// The form posts back to this same page with the entity type as its query string, so
			// INITWEB recovers AV57TipEnt on the postback.
			WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("hmaw021.aspx") +"?"+UrlEncode(StringUtil.RTrim(AV57TipEnt))+"\">") ;
			// Empty event fields. EVT432 reads _EventName from the POST to decide which handler
			// runs.
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
		}

		public override void RenderHtmlCloseForm( )
		{
			// Carries the caller URL through the POST. START432 and STRUP430 read it back, and
			// WE432 uses it to return to the caller.
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			WriteHtmlTextNl( "</body>") ;
			WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// Content is drawn only when no web error was raised.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			if ( GxWebError == 0 )
			{
				WE432( ) ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT432( ) ;
		}

		/// <summary>
		/// Declares that this page handles an Enter event, which EVT432 routes to E11432.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override string GetPgmname( )
		{
			return "HMAW021" ;
		}

		public override string GetPgmdesc( )
		{
			return "Importação MARC formato linhas" ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Draws the body on the first pass. While wbLoad is false it prints any pending messages
		/// and walks the table chain with wbgen true. The chain ends in wb_table2_11_432e, which
		/// sets wbLoad, so a later call walks the chain with wbgen false and writes nothing.
		/// </summary>
		protected void WB430( )
		{
			if ( ! wbLoad )
			{
				gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false) ;
				WriteHtmlText( "<P>") ;
				wb_table1_3_432( true) ;
			}
			else
			{
				wb_table1_3_432( false) ;
			}
		}

		/// <summary>
		/// Closes the paragraph holding the toolbar table and opens the one for the main table.
		/// </summary>
		protected void wb_table1_3_432e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlTextNl( "</P>") ;
				WriteHtmlText( "<P>") ;
				wb_table2_11_432( true) ;
			}
			else
			{
				wb_table2_11_432( false) ;
			}
			return  ;
		}

		/// <summary>
		/// End of the drawing chain. Setting wbLoad here is what stops WB430 from drawing the page
		/// a second time.
		/// </summary>
		protected void wb_table2_11_432e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlTextNl( "</P>") ;
				WriteHtmlText( "<P>&nbsp;</P>") ;
			}
			wbLoad = true ;
		}

		/// <summary>
		/// Resets the rendering flags and the redirect and return state before events run. On POST
		/// the caller URL comes from the hidden field written by RenderHtmlCloseForm; on GET it
		/// comes from the referer. STRUP430 then sets defaults and reads the posted values.
		/// </summary>
		protected void START432( )
		{
			wbLoad = false ;
			wbEnd = 0 ;
			wbStart = 0 ;
			wbTemp = 0 ;
			((GXWebListControl)Form.Meta).addItem("Generator", "GeneXus C#", 0) ;
			((GXWebListControl)Form.Meta).addItem("Version", "9_0_6-875", 0) ;
			((GXWebListControl)Form.Meta).addItem("Description", "Importação MARC formato linhas", 0) ;
			// An empty wjLoc means no redirect is pending. E11432 or E13432 may set it later in
			// the request.
			context.wjLoc = "" ;
			context.nUserReturn = 0 ;
			context.wbHandled = 0 ;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				context.sCallerURL = cgiGet( "sCallerURL") ;
			}
			else
			{
				context.sCallerURL = context.GetReferer( ) ;
			}
			wbErr = false ;
			// Defaults and posted values must be in place before EVT432 runs handlers that read
			// them.
			STRUP430( ) ;
		}

		/// <summary>
		/// Start-then-events sequence used by getresponse.
		/// </summary>
		protected void WS432( )
		{
			START432( ) ;
			EVT432( ) ;
		}

		/// <summary>
		/// Routes a posted event name to its handler. This happens only on POST with no redirect
		/// pending, no user return and no error. The first character is the type and must be "E",
		/// and the rest must end with ".". For example, "EENTER." becomes "ENTER." and then
		/// "ENTER", which runs E11432. "E'VOLTAR'." becomes "'VOLTAR'" and runs E13432. "EHELP."
		/// strips to "HELP", matches nothing, and is only marked handled.
		/// </summary>
		protected void EVT432( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					/* Read Web events Section */
					sEvt = cgiGet( "_EventName") ;
					EvtGridId = cgiGet( "_EventGridId") ;
					EvtRowId = cgiGet( "_EventRowId") ;
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// Splits off the event type letter and keeps the remainder in sEvt.
						sEvtType = StringUtil.Left( sEvt, 1) ;
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							// sEvtType is reused here to hold the last character, the "."
							// terminator.
							sEvtType = StringUtil.Right( sEvt, 1) ;
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
								if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
								{
									// A refresh request runs only the dynamic-load hook. Drawing
									// happens later in WE432.
									context.wbHandled = 1 ;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1 ;
									if ( ! wbErr )
									{
										Rfr0gs = false ;
										if ( ! Rfr0gs )
										{
											/* Execute user event: Enter */
											E11432 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "'EXEMPLO ISO2709'") == 0 )
								{
									context.wbHandled = 1 ;
									// The sample handler only fills AV39Regist. With no redirect
									// set, WE432 then redraws the page and the textarea shows the
									// sample.
									dynload_actions( ) ;
									/* Execute user event: 'Exemplo ISO2709' */
									E12432 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
								{
									context.wbHandled = 1 ;
									dynload_actions( ) ;
									/* Execute user event: 'Voltar' */
									E13432 ();
								}
							}
						}
						// Any non-empty event name counts as handled, even one that matched no
						// branch above.
						context.wbHandled = 1 ;
					}
				}
			}
		}

		/// <summary>
		/// Decides the response after events ran. With a user return, the page closes the window
		/// when there is no caller URL and otherwise redirects to the caller. With a pending wjLoc
		/// it redirects there and clears it. Otherwise Refresh draws the page, and the return and
		/// redirect checks repeat in case the refresh hook set them.
		/// </summary>
		protected void WE432( )
		{
			if ( context.nUserReturn == 1 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
				{
					WriteHtmlText( "<html><head><title>Close window</title></head><body>") ;
					WriteHtmlText( "<script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
				}
				else
				{
					context.Redirect( context.sCallerURL) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
				{
					context.Redirect( context.wjLoc) ;
					context.wjLoc = "" ;
				}
				else
				{
					// Marks that the refresh routine is running, before Refresh draws the page.
					Rfr0gs = true ;
					Refresh( ) ;
					if ( context.nUserReturn == 1 )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
						{
							WriteHtmlText( "<html><head><title>Close window</title></head><body>") ;
							WriteHtmlText( "<script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
						}
						else
						{
							context.Redirect( context.sCallerURL) ;
						}
					}
					else
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
						{
							context.Redirect( context.wjLoc) ;
							context.wjLoc = "" ;
						}
					}
				}
			}
		}

		/// <summary>
		/// One-time control setup, guarded by nDonePA. The radio item values ("ISO2709" or
		/// "LINHAS#" for file type; "|", "$", "^" or "\" for separator) are what the browser posts
		/// back and what the renderer compares with AV59TipArq and AV44TipSep to mark the checked
		/// option.
		/// </summary>
		protected void PA432( )
		{
			if ( nDonePA == 0 )
			{
				lblTextblock3_Name = "Textblock3" ;
				lblTextblock8_Name = "Textblock8" ;
				radavTiparquivo.Name = "_TIPARQUIVO" ;
				radavTiparquivo.Height = 0 ;
				radavTiparquivo.WebTags = "" ;
				radavTiparquivo.addItem("ISO2709", "ISO 2709", 0);
				radavTiparquivo.addItem("LINHAS#", "Linhas", 0);
				lblTextblock1_Name = "Textblock1" ;
				lblTextblock7_Name = "Textblock7" ;
				lblTextblock2_Name = "Textblock2" ;
				lblTextblock5_Name = "Textblock5" ;
				radavTipseparadorsubcampo.Name = "_TIPSEPARADORSUBCAMPO" ;
				radavTipseparadorsubcampo.Height = 0 ;
				radavTipseparadorsubcampo.WebTags = "" ;
				radavTipseparadorsubcampo.addItem("|", "|", 0);
				radavTipseparadorsubcampo.addItem("$", "$", 0);
				radavTipseparadorsubcampo.addItem("^", "^", 0);
				radavTipseparadorsubcampo.addItem("\\", "\\", 0);
				lblTextblock4_Name = "Textblock4" ;
				lblTextblock6_Name = "Textblock6" ;
				nDonePA = 1 ;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Refresh entry used by WE432.
		/// </summary>
		protected void Refresh( )
		{
			RF432( ) ;
		}

		/// <summary>
		/// Draws only when no redirect is pending and the user has not returned. The empty refresh
		/// hook E14432 runs first, then WB430.
		/// </summary>
		protected void RF432( )
		{
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
			{
				E14432 ();
				WB430( ) ;
			}
		}

		/// <summary>
		/// Runs the Start event between setting wbGlbDoneStart to 0 and then 1, so defaults are
		/// applied first. On POST the posted radio and textarea values then overwrite them, so
		/// defaults show only on a GET. For example, a GET shows "LINHAS#" and "|", while a POST
		/// carrying "ISO2709" leaves AV59TipArq as "ISO2709".
		/// </summary>
		protected void STRUP430( )
		{
			context.Gx_err = 0 ;
			context.wbGlbDoneStart = 0 ;
			/* Execute Start event if defined. */
			E15432 ();
			context.wbGlbDoneStart = 1 ;
			nDoneStart = 1 ;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// On POST this replaces the raw value read in START432 with its decoded form.
				context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL")) ;
				AV59TipArq = cgiGet( radavTiparquivo_Internalname) ;
				AV44TipSep = cgiGet( radavTipseparadorsubcampo_Internalname) ;
				AV39Regist = cgiGet( edtavRegistrotela_Internalname) ;
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Public entry that runs the Enter handler directly.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E11432 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Validates and submits the pasted text. On error, the message is added to GX_msglist, and
		/// WB430 prints it when the page is redrawn. On success, context.wjLoc is set and WE432
		/// performs the redirect after events finish.
		/// </summary>
		protected void E11432( )
		{
			AV43TemErr = "N" ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV43TemErr), "N") == 0 )
			{
				// RTrim makes text of trailing spaces alone count as empty and trigger the error.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV39Regist), "") == 0 )
				{
					AV43TemErr = "S" ;
					Gx_msg = "Informe o conteúdo do arquivo de entrada" ;
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV43TemErr), "N") == 0 )
			{
				// The key is the trimmed workstation id cut to at most 14 characters (Substring is
				// 1-based here), so a 20-character id keeps its first 14.
				AV58TrnCod = StringUtil.Substring( StringUtil.Trim( GXUtil.WrkSt( context)), 1, 14) ;
				// The text is passed by reference, so any value pgsp172 writes back replaces
				// AV39Regist.
				new pgsp172(context ).execute( "GRAVA", AV58TrnCod, ref  AV39Regist) ;
				// Builds the next page's query from four URL-encoded values separated by commas,
				// in this order: entity type, file type, key and separator. For example,
				// "DOCUMENTO#", "LINHAS#", the key and "|" in that order.
				context.wjLoc = formatLink("hmaw016.aspx") +"?"+UrlEncode(StringUtil.RTrim(AV57TipEnt)) + "," + UrlEncode(StringUtil.RTrim(AV59TipArq)) + "," + UrlEncode(StringUtil.RTrim(AV58TrnCod)) + "," + UrlEncode(StringUtil.RTrim(AV44TipSep)) ;
			}
			else
			{
				// The message queued here is printed and cleared by gx_msg_list2 on the next draw.
				GX_msglist.addItem(Gx_msg);
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: Start */
			E15432 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start-event defaults, applied on every request before any posted values are read. The
		/// file type is "LINHAS#", the separator is "|", and the textarea starts from AV38Regist.
		/// The indicator fields are set to "S".
		/// </summary>
		protected void E15432( )
		{
			AV59TipArq = "LINHAS#" ;
			AV39Regist = AV38Regist ;
			AV20DelTxt = "S" ;
			AV28IndEti = "S" ;
			AV29IndInd = "S" ;
			AV30IndSub = "S" ;
			AV44TipSep = "|" ;
		}

		protected void E12432( )
		{
			/* 'Exemplo ISO2709' Routine */
			AV39Regist = "00748nam *2200193 a 4504001001200000008004100012020003200053082001200085090002700097100002900124245009600153260004100249300000900290500005200299505008700351651004300438651005300481040002000534\u001e" +
"BB000661552\u001e      s1982    ag            000 0 spa d\u001e  \u001fa9500700077 (v.1) : (broch.)\u001e0 \u001fa320.982" +
"\u001e  \u001fa320.982\u001fbP859a\u001fc10.ed.\u001e1 \u001faPotash, Robert A.\u001fd1921-\u001e13\u001faEl Ejército y la " +
"política en la Argentina /\u001fcRobert A. Potash; traducción de Aníbal Leal. -\u001e  \u001faBuenos Aires :\u001fbSudam" +
"ericana,\u001fc1982.\u001e  \u001fa2 v.\u001e  \u001faTradução de: The army &  politics in Argentina.\u001e1 \u001faConteúdo" +
": v.1. 1928-1945 de Yrigoyen a Peron - v.2. 1945-1962 de Peron a Frondizi.\u001e 4\u001faArgentina\u001fxPolítica e govern" +
"o\u001fySéc XX.\u001e 4\u001faArgentina\u001fxForças Armadas\u001fxAtividades políticas.\u001e  \u001faBIBLIODATA\u001fbpor\u001e\u001d" +
"01026nam *2200241 a 4504001001200000008004100012020002600053043001200079082001400091090002000105245015800125260003" +
"900283300001700322500019400339650002100533650002300554650003200577650003100609700004100640700004500681700003800726" +
"040002000764\u001e" +
"BB000661560\u001e      s2000    rjb           000 0 por d\u001e  \u001fa8503006898 : (broch.)\u001e  \u001fas-bl---\u001e0 \u001fa363.30981" +
"\u001e  \u001fa363.30981\u001fdP739\u001e00\u001faPobreza, cidadania e segurança /\u001fcJoão Paulo dos Reis Velloso, Rober" +
"to Cavalcanti de Albuquerque (coordenadores); Antonio Carlos Magalhães... [et al.]. -\u001e  \u001faRio de Janeiro\u001fb" +
"J. Olympio,\u001fc2000.\u001e  \u001fa308p. :\u001fbil.\u001e  \u001faIntegra o X Fórum Nacional, sessão extraordinária \"est" +
"ratégias de combate à pobreza\" e \"Cidadania e a reforma das políticas de segurança pública\", realizada em 13 de se" +
"tembro de 1999.clui o\u001e 4\u001faPobreza\u001fzBrasil.\u001e 4\u001faCidadania\u001fzBrasil.\u001e 4\u001faPolíticas " +
"públicas\u001fzBrasil.\u001e 4\u001faSegurança pública\u001fzBrasil.\u001e1 \u001faVelloso, João Paulo dos Reis,\u001fd" +
"1931-\u001e1 \u001faAlbuquerque, Roberto Carvalho de,\u001fd1939-\u001e1 \u001faMagalhães, Antonio Carlos,\u001fd1927-" +
"\u001e  \u001faBIBLIODATA\u001fbpor\u001e\u001d";
		}

		/// <summary>
		/// Back navigation, chosen by exact match on the entity type. "AUTORIDADE" goes to
		/// talvinor013.aspx, "DOCUMENTO#" goes to quariren047.aspx, and any other value goes to
		/// talvinor001.aspx with an empty parameter. WE432 performs the redirect.
		/// </summary>
		protected void E13432( )
		{
			/* 'Voltar' Routine */
			if ( StringUtil.StrCmp(AV57TipEnt, "AUTORIDADE") == 0 )
			{
				context.wjLoc = formatLink("talvinor013.aspx") ;
			}
			else if ( StringUtil.StrCmp(AV57TipEnt, "DOCUMENTO#") == 0 )
			{
				context.wjLoc = formatLink("quariren047.aspx") ;
			}
			else
			{
				context.wjLoc = formatLink("talvinor001.aspx") +"?"+UrlEncode(StringUtil.RTrim("")) ;
			}
		}

		protected void E16432( )
		{
			/* Cancel Routine */
			context.wjLoc = formatLink("talvinor001.aspx") +"?"+UrlEncode(StringUtil.RTrim("")) ;
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Refresh hook. RF432 calls it before drawing, and it currently does nothing.
		/// </summary>
		protected void E14432( )
		{
			/* Refresh Routine */
		}

		/// <summary>
		/// Opens the outer table TBL11 and puts the options table into its first cell. The
		/// companion wb_table3_12_432e adds the textarea row and closes the table. The drawing
		/// order is table1, table1e, table2, table3, table3e, table2e. With wbgen false each link
		/// only passes control along.
		/// </summary>
		protected void wb_table2_11_432( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				// The id attribute is written only when initialize_properties has set a non-empty
				// internal name.
				if ( StringUtil.StrCmp(tbltbl11_Internalname, "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl11_Internalname+"\"") ;
				}
				sStyleString = "" ;
				if ( StringUtil.StrCmp("Table", "") != 0 )
				{
					WriteHtmlText( " class=\""+"Table"+"\"") ;
				}
				// Str gives the number right-aligned in a field of 10 characters, and LTrim
				// removes the padding, so this writes cellpadding="1".
				WriteHtmlText( " cellpadding=\"" + StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0)) + "\"") ;
				WriteHtmlText( " cellspacing=\"" + StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0)) + "\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				wb_table3_12_432( true) ;
			}
			else
			{
				wb_table3_12_432( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the options table and adds the textarea row. The textarea's name and id are
		/// _REGISTROTELA, the same key STRUP430 reads on POST. Its content is AV39Regist written
		/// through SendWebValue, and maxlength is 4477.
		/// </summary>
		protected void wb_table3_12_432e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 23,'',0)\"" ;
				ClassString = "Attribute" ;
				StyleString = "" ;
				ClassString = "Attribute" ;
				StyleString = "" ;
				smlStyle = StyleString ;
				StyleString = StyleString + "" ;
				WriteHtmlTextNl( "<textarea cols=100 rows=17 name=\""+edtavRegistrotela_Internalname+"\" id=\""+edtavRegistrotela_Internalname+"\"  maxlength=\"4477\""+TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(23);\" style=\""+StyleString+"\"  class=\""+ClassString+"\" >") ;
				SendWebValue( AV39Regist) ;
				WriteHtmlText( "</textarea>") ;
				WriteHtmlText( "</TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table2_11_432e( true) ;
			}
			else
			{
				wb_table2_11_432e( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Draws the options grid. It holds the file type radio bound to AV59TipArq, labels
		/// describing the expected line layout, and the separator radio bound to AV44TipSep. The
		/// radio names equal their internal names, which are the keys STRUP430 passes to cgiGet.
		/// </summary>
		protected void wb_table3_12_432( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(tblTable3_Internalname, "") != 0 )
				{
					WriteHtmlText( " id=\""+tblTable3_Internalname+"\"") ;
				}
				sStyleString = "" ;
				if ( StringUtil.StrCmp("TableGrid", "") != 0 )
				{
					WriteHtmlText( " class=\""+"TableGrid"+"\"") ;
				}
				WriteHtmlText( " cellpadding=\"" + StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0)) + "\"") ;
				WriteHtmlText( " cellspacing=\"" + StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0)) + "\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				/* Text block */
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock8_Internalname, 1, 1, 0, "Tipo de arquivo", "", "", 0, lblTextblock8_Jsonclick, "", StyleString, ClassString, "'HLP_HMAW021.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD colSpan=2>") ;
				/* Radio button */
				ClassString = "Attribute" ;
				StyleString = "" ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 14,'',0)\"" ;
				// With columns 0 and orientation 0, gx_radio_ctrl2 lays the options out in a span
				// rather than a table. JavaScript code 0 adds no generated handler, and the option
				// whose value equals AV59TipArq is checked.
				gx_radio_ctrl2( radavTiparquivo, radavTiparquivo_Internalname, AV59TipArq, 1, 1, 0, 0, StyleString, ClassString, 0, radavTiparquivo_Jsonclick, "", TempTags+" onclick=\"gxonchange(this)\"  onBlur=\";GXOnBlur(14);\"", "'HLP_HMAW021.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				/* Text block */
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Formato das linhas", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_HMAW021.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlTextNl( "<TD></TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Text block */
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "Separador de subcampo", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_HMAW021.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				/* Text block */
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "1) Ignorar texto a esquerda", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_HMAW021.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Text block */
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "3) 999 p/etiqueta", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_HMAW021.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Radio button */
				ClassString = "Attribute" ;
				StyleString = "" ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 19,'',0)\"" ;
				// The separator radio works the same way, with the checked option being the one
				// equal to AV44TipSep.
				gx_radio_ctrl2( radavTipseparadorsubcampo, radavTipseparadorsubcampo_Internalname, AV44TipSep, 1, 1, 0, 0, StyleString, ClassString, 0, radavTipseparadorsubcampo_Jsonclick, "", TempTags+" onclick=\"gxonchange(this)\"  onBlur=\";GXOnBlur(19);\"", "'HLP_HMAW021.htm'");
				WriteHtmlTextNl( "</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				/* Text block */
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "2) XX p/indicadores", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_HMAW021.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Text block */
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "4) Subcampos", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_HMAW021.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD></TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table3_12_432e( true) ;
			}
			else
			{
				wb_table3_12_432e( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Draws the toolbar with four buttons followed by the page title label. OK, Exemplo
		/// ISO2709 and Voltar are submit buttons (nReset 1) with JavaScript code 5, so clicking
		/// them records an event name and posts the form. Ajuda is a plain button (nReset 2) with
		/// code 3.
		/// </summary>
		protected void wb_table1_3_432( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(tblTable2_Internalname, "") != 0 )
				{
					WriteHtmlText( " id=\""+tblTable2_Internalname+"\"") ;
				}
				sStyleString = "" ;
				if ( StringUtil.StrCmp("Table", "") != 0 )
				{
					WriteHtmlText( " class=\""+"Table"+"\"") ;
				}
				WriteHtmlText( " cellpadding=\"" + StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0)) + "\"") ;
				WriteHtmlText( " cellspacing=\"" + StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0)) + "\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',0)\"" ;
				ClassString = "BtnEnter" ;
				StyleString = "" ;
				// Code 5 gives onclick="gxdisableformnvis();GX_setevent('EENTER.');". The submit
				// then posts, and EVT432 decodes "EENTER." into ENTER.
				gx_button_ctrl2( 1, bttBtn_help3_Internalname, "OK", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_help3_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_HMAW021.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',0)\"" ;
				ClassString = "BtnEnter" ;
				StyleString = "" ;
				// The C# text E\\'EXEMPLO ISO2709\\'. is written as E\'EXEMPLO ISO2709\'. inside
				// GX_setevent('...'). In JavaScript that becomes E'EXEMPLO ISO2709'., which EVT432
				// reduces to 'EXEMPLO ISO2709'.
				gx_button_ctrl2( 1, bttButton2_Internalname, "Exemplo ISO2709", "", "", StyleString, ClassString, 1, 1, 5, bttButton2_Jsonclick, "E\\'EXEMPLO ISO2709\\'.", TempTags, "", "", "'HLP_HMAW021.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',0)\"" ;
				ClassString = "BtnEnter" ;
				StyleString = "" ;
				// As type BUTTON with code 3, its onclick is
				// GX_help('./','hlp_hmaw021.htm');return false; (the caller name lowercased), so
				// it does not post the form.
				gx_button_ctrl2( 2, bttBtn_help2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttBtn_help2_Jsonclick, "EHELP.", TempTags, "", "", "'HLP_HMAW021.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,'',0)\"" ;
				ClassString = "BtnEnter" ;
				StyleString = "" ;
				gx_button_ctrl2( 1, bttButton1_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "'HLP_HMAW021.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlTextNl( "<TD>") ;
				WriteHtmlText( "<P>") ;
				/* Text block */
				ClassString = "TextTable" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Importação registros MARC", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_HMAW021.htm'");
				WriteHtmlText( "</P></TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table1_3_432e( true) ;
			}
			else
			{
				wb_table1_3_432e( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Prepares an embedded run. Objects and state are created first, then obj[0] is taken as
		/// the entity type. The cast throws if obj[0] is not a string. getresponse must follow it.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV57TipEnt = (string)obj[0];
		}

		/// <summary>
		/// Embedded rendering. It swaps in a local message list, sets the base URL and marks
		/// parameters as supplied. It then runs setup, start, events and response in order,
		/// flushes, and restores the caller's message list. Output goes through the write calls, so
		/// the returned string is empty.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL ;
			nGotPars = 1 ;
			nGXWrapped = 1 ;
			PA432( ) ;
			WS432( ) ;
			WE432( ) ;
			cleanup();
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Links the theme stylesheet, then every script listed in Form.Jscriptsrc (1-based).
		/// </summary>
		protected void define_styles( )
		{
			WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
			idxLst = 1 ;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
				idxLst = (int)(idxLst+1) ;
			}
		}

		/// <summary>
		/// Closing scripts. GXPARAMETERS and the focus call are written only when the user has not
		/// returned, and the focus call only when GX_FocusControl names a control.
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
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "hmaw021.js")+"\"></script>") ;
		}

		/// <summary>
		/// Writes one hidden input on a new line. The name is written as given and the value goes
		/// through SendWebValue.
		/// </summary>
		private void gx_hidden_field( string sCtrlName ,
		                              string sValue )
		{
			skipLines(1);
			WriteHtmlText( "<input type=\"hidden\"") ;
			WriteHtmlText( " name=\"") ;
			WriteHtmlText( sCtrlName) ;
			WriteHtmlText( "\" value=\"") ;
			SendWebValue( sValue) ;
			WriteHtmlText( "\"/>") ;
		}

		private void gx_msg_list( string sCtrlName ,
		                          int nDisplayMode ,
		                          string sStyleString ,
		                          string sClassString )
		{
			gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
		}

		/// <summary>
		/// Prints queued messages and then empties the list, so each message appears once. Nothing
		/// is written when the list is empty. Display mode 2 separates items with &lt;br/&gt;, and
		/// other modes use &lt;menu&gt; with &lt;li&gt;. With bUseClasses, items of type 1 are
		/// wrapped as ErrorMessages and all others as WarningMessages. WB430 passes false.
		/// </summary>
		private void gx_msg_list2( string sCtrlName ,
		                           int nDisplayMode ,
		                           string sStyleString ,
		                           string sClassString ,
		                           bool bUseClasses )
		{
			int i ;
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
					i = 1 ;
					while ( i <= context.GX_msglist.ItemCount )
					{
						if ( bUseClasses && context.GX_msglist.getItemType( i) == 1 )
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						WriteHtmlText( context.GX_msglist.getItemText( i)) ;
						if ( bUseClasses )
						{
							WriteHtmlText( "</span>") ;
						}
						WriteHtmlText( "<br/>") ;
						i = (int)(i+1) ;
					}
				}
				else
				{
					WriteHtmlText( "<menu>") ;
					i = 1 ;
					while ( i <= context.GX_msglist.ItemCount )
					{
						WriteHtmlText( "<li>") ;
						if ( bUseClasses && context.GX_msglist.getItemType( i) == 1 )
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						WriteHtmlText( context.GX_msglist.getItemText( i)) ;
						if ( bUseClasses )
						{
							WriteHtmlText( "</span>") ;
						}
						WriteHtmlText( "</li>") ;
						i = (int)(i+1) ;
					}
					WriteHtmlText( "</menu>") ;
				}
				context.GX_msglist.removeAllItems();
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Writes a label. Format 2 writes the raw caption with no span, 0 uses SendWebValue, 3
		/// uses SendWebValueSpace, and any other value writes raw text inside a span. A visible
		/// value of 0 adds display:none. The calls on this page pass enabled 1, code 0 and no URL,
		/// so gx_start_js_anchor falls through to gx_link_start with an empty URL and no anchor is
		/// written.
		/// </summary>
		private void gx_label_ctrl( string sInternalName ,
		                            int nVisible ,
		                            int nEnabled ,
		                            short nFormat ,
		                            string sCaption ,
		                            string sLinkURL ,
		                            string sLinkTarget ,
		                            int nJScriptCode ,
		                            string sUserOnClickCode ,
		                            string sEventName ,
		                            string sTags ,
		                            string sClassString ,
		                            string sCallerPgm )
		{
			string sGXOnClickCode;
			// The hide rule goes before the caller's style text so the caller's rules follow it.
			string sTagProps = (nVisible!=0 ? "" : ";display:none;")+sTags ;
			if ( nFormat != 2 )
			{
				WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
				if ( ( StringUtil.Len( sClassString) > 0 ) )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sTagProps) > 0 )
				{
					WriteHtmlText( " style=\""+sTagProps+"\" ") ;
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
					sGXOnClickCode = "ClearForm( this.form);" ;
				}
				else if ( nJScriptCode == 3 )
				{
					sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");" ;
				}
				else if ( nJScriptCode == 5 )
				{
					sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();" ;
				}
				else if ( nJScriptCode == 0 )
				{
					sGXOnClickCode = "" ;
				}
				else
				{
					sGXOnClickCode = "" ;
				}
				gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
			}
			else
			{
				sGXOnClickCode = "" ;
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
				gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL) ;
			}
			if ( nFormat != 2 )
			{
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Opens a link around the caption. When user code exists, generated code runs only if the
		/// user code is true. Generated code alone becomes the href. With neither, a plain link is
		/// opened only when a URL is given.
		/// </summary>
		private void gx_start_js_anchor( string sGXOnClickCode ,
		                                 string sUserOnClickCode ,
		                                 string sLinkURL ,
		                                 string sLinkTarget )
		{
			if ( StringUtil.StrCmp(sUserOnClickCode, "") != 0 )
			{
				if ( StringUtil.StrCmp(sGXOnClickCode, "") != 0 )
				{
					WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
				}
				else
				{
					WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
				}
			}
			else if ( StringUtil.StrCmp(sGXOnClickCode, "") != 0 )
			{
				WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
			}
			else
			{
				gx_link_start( sLinkURL, sLinkTarget) ;
			}
		}

		private void gx_link_start( string sLinkURL ,
		                            string sTargetWnd )
		{
			if ( StringUtil.StrCmp(sLinkURL, "") != 0 )
			{
				WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
				if ( StringUtil.StrCmp(sTargetWnd, "") != 0 )
				{
					WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
				}
				WriteHtmlText( ">") ;
			}
		}

		/// <summary>
		/// Mirrors gx_start_js_anchor so an &lt;/a&gt; is written only when an anchor was opened.
		/// </summary>
		private void gx_end_js_anchor( string sGXOnClickCode ,
		                               string sUserOnClickCode ,
		                               string sLinkURL )
		{
			if ( ( StringUtil.StrCmp(sGXOnClickCode, "") != 0 ) || ( StringUtil.StrCmp(sUserOnClickCode, "") != 0 ) )
			{
				WriteHtmlText( "</a>") ;
			}
			else
			{
				gx_link_end( sLinkURL) ;
			}
		}

		private void gx_link_end( string sLinkURL )
		{
			if ( StringUtil.StrCmp(sLinkURL, "") != 0 )
			{
				WriteHtmlText( "</a>") ;
			}
		}

		private void gx_radio_ctrl( GXRadio radRObjCtrl ,
		                            string sCtrlName ,
		                            string sValue ,
		                            int nVisible ,
		                            int nEnabled ,
		                            int nRadioColumns ,
		                            int nOrientation ,
		                            string sStyleString ,
		                            string sClassString ,
		                            string sTags )
		{
			int item;
			int colCount ;
			string sClassAttr;
			if ( ( nEnabled == 0 ) && ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
			{
				sClassAttr = "Readonly"+sClassString;
			}
			else
			{
				sClassAttr = sClassString;
			}
			item = 1 ;
			colCount = 0 ;
			sStyleString = sStyleString + (nVisible!=0 ? "" : ";display:none;");
			if ( nOrientation == 1 )
			{
				WriteHtmlText( "<table class=\""+sClassAttr+"\" style=\""+sStyleString+"\">") ;
			}
			else
			{
				WriteHtmlText( "<span") ;
				if ( StringUtil.Len( sClassAttr) > 0 )
				{
					WriteHtmlText( " class=\""+sClassAttr+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
			}
			while ( item <= ((GXWebListControl)radRObjCtrl).ItemCount )
			{
				if ( nOrientation == 1 )
				{
					if ( nRadioColumns > 1 )
					{
						colCount = ((colCount+1) % nRadioColumns);
					}
					if ( colCount == 0 )
					{
						WriteHtmlText( "<tr>") ;
					}
					WriteHtmlText( "<td>") ;
				}
				skipLines(1);
				WriteHtmlText( "<input type=radio") ;
				WriteHtmlText( " name=\""+sCtrlName+"\"") ;
				WriteHtmlText( " value=\""+((GXWebListControl)radRObjCtrl).getItemValue( item)+"\"") ;
				if ( StringUtil.StrCmp(sValue, ((GXWebListControl)radRObjCtrl).getItemValue( item))==0 )
				{
					WriteHtmlText( " checked") ;
				}
				WriteHtmlText( sTags) ;
				WriteHtmlText( ">") ;
				if ( nEnabled == 0 )
				{
					WriteHtmlText( "<script>GXDisableCtrl(\""+sCtrlName+"\")</script>") ;
				}
				SendWebValue( ((GXWebListControl)radRObjCtrl).getItemText( item)) ;
				if ( nOrientation == 1 )
				{
					WriteHtmlText( "</td>") ;
					if ( colCount == 0 )
					{
						WriteHtmlText( "</tr>") ;
					}
				}
				skipLines(1);
				item = (int)(item+1) ;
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
		/// Writes a radio group. A disabled control gets "Readonly" prefixed to its class unless
		/// the class already starts with "Readonly". Orientation 1 uses a table, and when
		/// nRadioColumns is 1 or less colCount stays 0, so each option gets its own row. Any other
		/// orientation uses a span. The option whose value equals sValue is marked checked, and a
		/// disabled control gets a GXDisableCtrl script after each input.
		/// </summary>
		private void gx_radio_ctrl2( GXRadio radRObjCtrl ,
		                             string sCtrlName ,
		                             string sValue ,
		                             int nVisible ,
		                             int nEnabled ,
		                             int nRadioColumns ,
		                             int nOrientation ,
		                             string sStyleString ,
		                             string sClassString ,
		                             int nJScriptCode ,
		                             string sUserOnClickCode ,
		                             string sEventName ,
		                             string sTags ,
		                             string sCallerPgm )
		{
			string sGXOnClickCode;
			int item ;
			int colCount ;
			string sClassAttr;
			if ( ( nEnabled == 0 ) && ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
			{
				sClassAttr = "Readonly"+sClassString;
			}
			else
			{
				sClassAttr = sClassString;
			}
			// Maps the code to generated script. Codes 1 to 3 end with return false; code 5
			// records the event and submits, since a radio input does not post by itself.
			if ( nJScriptCode == 1 )
			{
				sGXOnClickCode = "GX_js_close();return false;" ;
			}
			else if ( nJScriptCode == 2 )
			{
				sGXOnClickCode = "ClearForm( this.form);return false;" ;
			}
			else if ( nJScriptCode == 3 )
			{
				sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;" ;
			}
			else if ( nJScriptCode == 5 )
			{
				sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();" ;
			}
			else if ( nJScriptCode == 0 )
			{
				sGXOnClickCode = "" ;
			}
			else
			{
				sGXOnClickCode = "" ;
			}
			item = 1 ;
			colCount = 0 ;
			sStyleString = sStyleString + (nVisible!=0 ? "" : ";display:none;");
			if ( nOrientation == 1 )
			{
				WriteHtmlText( "<table class=\""+sClassAttr+"\" style=\""+sStyleString+"\">") ;
			}
			else
			{
				WriteHtmlText( "<span") ;
				if ( StringUtil.Len( sClassAttr) > 0 )
				{
					WriteHtmlText( " class=\""+sClassAttr+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
			}
			while ( item <= ((GXWebListControl)radRObjCtrl).ItemCount )
			{
				if ( nOrientation == 1 )
				{
					if ( nRadioColumns > 1 )
					{
						colCount = ((colCount+1) % nRadioColumns);
					}
					if ( colCount == 0 )
					{
						WriteHtmlText( "<tr>") ;
					}
					WriteHtmlText( "<td>") ;
				}
				skipLines(1);
				WriteHtmlText( "<input type=radio") ;
				WriteHtmlText( " name=\""+sCtrlName+"\"") ;
				WriteHtmlText( " value=\""+((GXWebListControl)radRObjCtrl).getItemValue( item)+"\"") ;
				if ( StringUtil.StrCmp(sValue, ((GXWebListControl)radRObjCtrl).getItemValue( item))==0 )
				{
					WriteHtmlText( " checked") ;
				}
				WriteHtmlText( sTags);
				// The generated and user code are attached under the attribute name gxoch0, not
				// onclick.
				gx_on_js_event( "gxoch0", sGXOnClickCode, sUserOnClickCode) ;
				WriteHtmlText( ">") ;
				if ( nEnabled == 0 )
				{
					WriteHtmlText( "<script>GXDisableCtrl(\""+sCtrlName+"\")</script>") ;
				}
				SendWebValue( ((GXWebListControl)radRObjCtrl).getItemText( item)) ;
				if ( nOrientation == 1 )
				{
					WriteHtmlText( "</td>") ;
					if ( colCount == 0 )
					{
						WriteHtmlText( "</tr>") ;
					}
				}
				skipLines(1);
				item = (int)(item+1) ;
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
		                             string sCtrlName ,
		                             string sCaption ,
		                             string sAccesskey ,
		                             string sStyleString ,
		                             string sClassString ,
		                             int nVisible ,
		                             int nEnabled ,
		                             int nJScriptCode ,
		                             string sUserOnClickCode ,
		                             string sEventName ,
		                             string sTags ,
		                             string sJsCode ,
		                             string sJsDynCode ,
		                             string sCallerPgm )
		{
			gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm) ;
		}

		/// <summary>
		/// Writes a button input. nReset 1 makes it SUBMIT, 0 makes it RESET, and any other value
		/// makes it BUTTON. An access key found in the caption, or failing that in the tooltip,
		/// replaces the sAccesskey argument. For an enabled button, sJsCode is placed before the
		/// generated code for its nJScriptCode. Code 5 here has no gxSubmit because the SUBMIT type
		/// posts the form.
		/// </summary>
		private void gx_button_ctrl2( int nReset ,
		                              string sCtrlName ,
		                              string sCaption ,
		                              string sTooltipText ,
		                              string sAccesskey ,
		                              string sStyleString ,
		                              string sClassString ,
		                              int nVisible ,
		                              int nEnabled ,
		                              int nJScriptCode ,
		                              string sUserOnClickCode ,
		                              string sEventName ,
		                              string sTags ,
		                              string sJsCode ,
		                              string sJsDynCode ,
		                              string sCallerPgm )
		{
			string sGXOnClickCode;
			string sAccessKey;
			sStyleString = sStyleString + (nVisible!=0 ? "" : ";display:none;");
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
			sAccessKey = GXUtil.AccessKey( sCaption) ;
			sCaption = GXUtil.AccessKeyCaption( sCaption) ;
			if ( StringUtil.StrCmp(sAccessKey, "")==0 )
			{
				sAccessKey = GXUtil.AccessKey( sTooltipText) ;
				sTooltipText = GXUtil.AccessKeyCaption( sTooltipText) ;
			}
			if ( StringUtil.StrCmp(sAccessKey, "")!=0 )
			{
				sAccesskey = sAccessKey;
			}
			WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			WriteHtmlText( " value=\""+sCaption+"\"") ;
			if ( StringUtil.StrCmp(sTooltipText, "")!=0 )
			{
				WriteHtmlText( " title=\""+sTooltipText+"\"") ;
			}
			if ( StringUtil.Len( sAccesskey) > 0 )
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
			WriteHtmlText( " gxevent=\"" + sEventName + "\" ") ;
			if ( nEnabled == 0 )
			{
				// A disabled button is written with DISABLED when the browser type is 1, or type 2
				// with a version string of "5.0" or later. Every other browser gets
				// onclick="return false;" instead.
				if ( ( context.GetBrowserType()!=1 ) && ( context.GetBrowserType()!=2 || StringUtil.StrCmp(context.GetBrowserVersion(), "5.0")<0 ) )
				{
					WriteHtmlText( " onclick=\"return false;\"") ;
				}
				else
				{
					WriteHtmlText( " DISABLED") ;
				}
			}
			else
			{
				if ( nJScriptCode == 1 )
				{
					sGXOnClickCode = "GX_js_close();return false;" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sGXOnClickCode = "ClearForm( this.form);return false;" ;
				}
				else if ( nJScriptCode == 3 )
				{
					sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;" ;
				}
				else if ( nJScriptCode == 5 )
				{
					sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');" ;
				}
				else if ( nJScriptCode == 0 )
				{
					sGXOnClickCode = "" ;
				}
				else
				{
					sGXOnClickCode = "" ;
				}
				sGXOnClickCode = sJsCode +sGXOnClickCode ;
				gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode) ;
			}
			WriteHtmlText( " "+sTags+">") ;
		}

		/// <summary>
		/// Writes one event attribute. User code plus event code gives if( user) {code} else return
		/// false;. User code alone gives if( !(user)) return false;. Event code alone is written as
		/// is, and with neither no attribute is written.
		/// </summary>
		private void gx_on_js_event( string sEventName ,
		                             string sEventJsCode ,
		                             string sUserOnClickCode )
		{
			if ( StringUtil.StrCmp(sUserOnClickCode, "") != 0 )
			{
				WriteHtmlText( " "+sEventName+"=\"if( ") ;
				if ( StringUtil.StrCmp(sEventJsCode, "") != 0 )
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
				if ( StringUtil.StrCmp(sEventJsCode, "") != 0 )
				{
					WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
				}
			}
		}

		/// <summary>
		/// Internal names used as HTML ids and names and as cgiGet keys. The radio and textarea
		/// names here must match what STRUP430 reads. The form gets a white background and the page
		/// caption.
		/// </summary>
		public override void initialize_properties( )
		{
			bttBtn_help3_Internalname = "BTN_HELP3" ;
			bttButton2_Internalname = "BUTTON2" ;
			bttBtn_help2_Internalname = "BTN_HELP2" ;
			bttButton1_Internalname = "BUTTON1" ;
			lblTextblock3_Internalname = "TEXTBLOCK3" ;
			tblTable2_Internalname = "TABLE2" ;
			lblTextblock8_Internalname = "TEXTBLOCK8" ;
			radavTiparquivo_Internalname = "_TIPARQUIVO" ;
			lblTextblock1_Internalname = "TEXTBLOCK1" ;
			lblTextblock7_Internalname = "TEXTBLOCK7" ;
			lblTextblock2_Internalname = "TEXTBLOCK2" ;
			lblTextblock5_Internalname = "TEXTBLOCK5" ;
			radavTipseparadorsubcampo_Internalname = "_TIPSEPARADORSUBCAMPO" ;
			lblTextblock4_Internalname = "TEXTBLOCK4" ;
			lblTextblock6_Internalname = "TEXTBLOCK6" ;
			tblTable3_Internalname = "TABLE3" ;
			edtavRegistrotela_Internalname = "_REGISTROTELA" ;
			tbltbl11_Internalname = "TBL11" ;
			Form.Internalname = "FORM" ;
			radavTipseparadorsubcampo_Jsonclick = "" ;
			radavTiparquivo_Jsonclick = "" ;
			Form.Headerrawhtml = "" ;
			Form.Background = "" ;
			Form.Backcolor = (int)(0xFFFFFF) ;
			Form.Caption = "Importação MARC formato linhas" ;
		}

		/// <summary>
		/// Flushes output and releases cursors. Connections are closed only by the stand-alone
		/// instance.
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
		/// Resets page state and creates the form, the message lists and the radio helper. It also
		/// clears the internal names, so ids are omitted until initialize_properties sets them.
		/// AV57TipEnt is not reset here, which is why INITWEB or setparameters supply it after this
		/// runs.
		/// </summary>
		public override void initialize( )
		{
			gxajaxcallmode = 0 ;
			nGotPars = 0 ;
			gxfirstwebparm = "" ;
			GxWebError = 0 ;
			wbTemp = 0 ;
			Form = new GXWebForm();
			addContentType = false ;
			sDynURL = "" ;
			GXt_char1 = "" ;
			GXt_char2 = "" ;
			GXt_char3 = "" ;
			GXt_char4 = "" ;
			GXt_char5 = "" ;
			FormProcess = "" ;
			wbLoad = false ;
			wbEnd = 0 ;
			wbStart = 0 ;
			sPrefix = "" ;
			GXSUBMITID = "" ;
			Rfr0gs = false ;
			wbErr = false ;
			sEvt = "" ;
			EvtGridId = "" ;
			EvtRowId = "" ;
			sEvtType = "" ;
			nDonePA = 0 ;
			lblTextblock3_Name = "" ;
			lblTextblock8_Name = "" ;
			lblTextblock1_Name = "" ;
			lblTextblock7_Name = "" ;
			lblTextblock2_Name = "" ;
			lblTextblock5_Name = "" ;
			lblTextblock4_Name = "" ;
			lblTextblock6_Name = "" ;
			nDoneStart = 0 ;
			AV59TipArq = "" ;
			radavTiparquivo_Internalname = "" ;
			AV44TipSep = "" ;
			radavTipseparadorsubcampo_Internalname = "" ;
			AV39Regist = "" ;
			edtavRegistrotela_Internalname = "" ;
			returnInSub = false ;
			AV43TemErr = "" ;
			Gx_msg = "" ;
			AV58TrnCod = "" ;
			AV38Regist = "" ;
			AV20DelTxt = "" ;
			AV28IndEti = "" ;
			AV29IndInd = "" ;
			AV30IndSub = "" ;
			tbltbl11_Internalname = "" ;
			TempTags = "" ;
			ClassString = "" ;
			StyleString = "" ;
			smlStyle = "" ;
			tblTable3_Internalname = "" ;
			lblTextblock8_Internalname = "" ;
			lblTextblock8_Jsonclick = "" ;
			radavTiparquivo_Jsonclick = "" ;
			lblTextblock1_Internalname = "" ;
			lblTextblock1_Jsonclick = "" ;
			lblTextblock7_Internalname = "" ;
			lblTextblock7_Jsonclick = "" ;
			lblTextblock2_Internalname = "" ;
			lblTextblock2_Jsonclick = "" ;
			lblTextblock5_Internalname = "" ;
			lblTextblock5_Jsonclick = "" ;
			radavTipseparadorsubcampo_Jsonclick = "" ;
			lblTextblock4_Internalname = "" ;
			lblTextblock4_Jsonclick = "" ;
			lblTextblock6_Internalname = "" ;
			lblTextblock6_Jsonclick = "" ;
			tblTable2_Internalname = "" ;
			bttBtn_help3_Internalname = "" ;
			bttBtn_help3_Jsonclick = "" ;
			bttButton2_Internalname = "" ;
			bttButton2_Jsonclick = "" ;
			bttBtn_help2_Internalname = "" ;
			bttBtn_help2_Jsonclick = "" ;
			bttButton1_Internalname = "" ;
			bttButton1_Jsonclick = "" ;
			lblTextblock3_Internalname = "" ;
			lblTextblock3_Jsonclick = "" ;
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			nGXWrapped = 0 ;
			Formheaderjscriptsrc = new GxStringCollection();
			GX_FocusControl = "" ;
			GXt_char7 = "" ;
			GXt_char6 = "" ;
			radRObjCtrl = new GXRadio();
			GXt_char8 = "" ;
			context.Gx_err = 0 ;
		}
		/// <summary>
		/// Zero on a normal request. A non-zero value skips the master page in webExecute.
		/// </summary>
		private short gxajaxcallmode ;
		/// <summary>
		/// Set to 1 when parameters were supplied by setparameters and getresponse, so INITWEB does
		/// not read the URL.
		/// </summary>
		private short nGotPars ;
		private short GxWebError ;
		private short wbTemp ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// Guard that makes PA432 set up the radio items only once per instance.
		/// </summary>
		private short nDonePA ;
		private short nDoneStart ;
		private short nGXWrapped ;
		private int idxLst ;
		/// <summary>
		/// Entity type. It is forwarded to hmaw016.aspx and the form action, and Voltar chooses its
		/// target from it.
		/// </summary>
		private string AV57TipEnt ;
		private string gxfirstwebparm ;
		private string sDynURL ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string FormProcess ;
		private string sPrefix ;
		private string GXSUBMITID ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string lblTextblock3_Name ;
		private string lblTextblock8_Name ;
		private string lblTextblock1_Name ;
		private string lblTextblock7_Name ;
		private string lblTextblock2_Name ;
		private string lblTextblock5_Name ;
		private string lblTextblock4_Name ;
		private string lblTextblock6_Name ;
		/// <summary>
		/// Selected file type, "ISO2709" or "LINHAS#".
		/// </summary>
		private string AV59TipArq ;
		private string radavTiparquivo_Internalname ;
		/// <summary>
		/// Selected subfield separator, one of the four radio values.
		/// </summary>
		private string AV44TipSep ;
		private string radavTipseparadorsubcampo_Internalname ;
		private string edtavRegistrotela_Internalname ;
		/// <summary>
		/// Textarea text. It is posted back under _REGISTROTELA and passed to pgsp172 by reference.
		/// </summary>
		private string AV39Regist ;
		/// <summary>
		/// Error flag for E11432: "N" means valid and "S" means an error message was prepared.
		/// </summary>
		private string AV43TemErr ;
		private string Gx_msg ;
		/// <summary>
		/// Key of at most 14 characters, derived from the workstation id and sent both to pgsp172
		/// and in the redirect.
		/// </summary>
		private string AV58TrnCod ;
		private string AV20DelTxt ;
		private string AV28IndEti ;
		private string AV29IndInd ;
		private string AV30IndSub ;
		private string tbltbl11_Internalname ;
		private string sStyleString ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string smlStyle ;
		private string tblTable3_Internalname ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string radavTiparquivo_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string radavTipseparadorsubcampo_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string tblTable2_Internalname ;
		private string bttBtn_help3_Internalname ;
		private string bttBtn_help3_Jsonclick ;
		private string bttButton2_Internalname ;
		private string bttButton2_Jsonclick ;
		private string bttBtn_help2_Internalname ;
		private string bttBtn_help2_Jsonclick ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string GX_FocusControl ;
		private string GXt_char7 ;
		private string GXt_char6 ;
		private string GXt_char8 ;
		private bool addContentType ;
		/// <summary>
		/// True once the body has been drawn. WB430 then skips writing it again.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		/// <summary>
		/// Checked after user events run directly through GXEnter or GXStart.
		/// </summary>
		private bool returnInSub ;
		private GxStringCollection Formheaderjscriptsrc ;
		private GXRadio radavTiparquivo ;
		private GXRadio radavTipseparadorsubcampo ;
		private GXWebForm Form ;
		private string AV38Regist ;
		/// <summary>
		/// Master page that wraps this page and calls back into it after setDataArea.
		/// </summary>
		private GXMasterPage MasterPageObj ;
		private IGxDataStore dsDefault ;
		private GXRadio radRObjCtrl ;
		private string aP0_TipEntidade ;
		/// <summary>
		/// Holds the caller's message list while getresponse runs with LclMsgLst, and is restored
		/// afterwards.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
	}

}
