/*
 * Serves a web form with host, base URL, port, argument and content fields, and a Confirmar
 * button. Posting the form sends an HTTP POST from the server with three fixed variables, then
 * lists the reply's status code, reason line and XML nodes as page messages. A request runs
 * initialize to reset state, then PA8N2 to pick the focus control. Next START8N2/STRUP8N0 load
 * defaults and overwrite them with posted values, EVT8N2 decodes the posted event name and runs
 * the Enter routine, and WE8N2 either redirects or renders through Refresh. Control internal names
 * are also the posted field names, so rendering and the cgiGet reads depend on the same strings.
 */
using System;

namespace GeneXus.Programs {
   using GeneXus.XML;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using GeneXus.Utils;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Resources;
   using GeneXus.Metadata;

	// Exemplo para Busca Cep
	public class hbuscace : GXDataArea
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads its data stores. IsMain true makes
		/// cleanup close the context's connections when the request ends.
		/// </summary>
		public hbuscace( )
		{
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
		}

      /// <summary>
      /// Embedded entry: shares the caller's context. IsMain false makes cleanup leave the
      /// connections open for whoever owns that context.
      /// </summary>
      public hbuscace( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
		{
		}

		/// <summary>
		/// Clears isStatic, then runs the full request cycle in webExecute.
		/// </summary>
		public void execute( )
		{
			isStatic = false;
			this.webExecute();
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// getresponse sets nGotPars to 1, so the first web parameter is not read again through
		/// INITWEB.
		/// </summary>
		protected short nGotPars ;
		protected short GxWebError ;
		/// <summary>
		/// Reads the first web parameter only while nGotPars is still 0. gxajaxcallmode is forced
		/// to 0 here, so webExecute takes the full-page branch unless GxWebError is set.
		/// </summary>
		protected void INITWEB( )
		{
			initpars( ) ;
			gxajaxcallmode = 0;
			if (nGotPars == 0)
			{
				gxfirstwebparm = GetNextPar( ) ;
			}
		}

		/// <summary>
		/// The order matters: initialize rebuilds Form, the HTTP client and the XML reader before
		/// INITWEB and the master page touch them. The master page gets this instance through
		/// setDataArea and a new GxContext built from the same handle, data stores and HTTP
		/// context. cleanup runs whether or not the page was rendered.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "zenretia001", new Object[] {new GeneXus.Application.GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this);
				MasterPageObj.webExecute();
			}
			cleanup();
		}

		/// <summary>
		/// Runs PA8N2 unconditionally and START8N2 only when no web error is set, then returns the
		/// ajax mode. That mode is 0 after INITWEB or initialize.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA8N2( ) ;
			if ( GxWebError == 0 )
			{
				START8N2( ) ;
			}
			return gxajaxcallmode ;
		}

		short wbTemp ;
		/// <summary>
		/// Writes the opening html/head and the meta tags. Both Form.Meta and Form.Metaequiv are
		/// walked with 1-based indexes up to ItemCount, so an empty collection writes nothing.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			wbTemp = context.ResponseContentType( "text/html");
			wbTemp = context.SetHeader( "pragma", "no-cache");
			context.WriteHtmlTextNl( "<html>") ;
			context.WriteHtmlTextNl( "<head>") ;
			idxLst = 1;
			while ( idxLst <= Form.Meta.ItemCount )
			{
				context.WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
				context.SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
				context.WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
			context.WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			idxLst = 1;
			addContentType = true;
			// First pass over Metaequiv only looks for a content type. Any item whose value,
			// lower-cased and right-trimmed, equals "content-type" sets the response type from its
			// text and suppresses the default UTF-8 meta. The second pass below still writes that
			// item as a tag.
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
			idxLst = 1;
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				context.WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
				context.SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
				context.WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE tag is written only when sDynURL is non-empty. In this class only getresponse
			// sets sDynURL, so a plain webExecute never writes one.
			if ( ( StringUtil.Len( sDynURL) > 0 ) )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			// The stylesheet and any extra Form.Jscriptsrc scripts come before the fixed script
			// list.
			define_styles( ) ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxtypes.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxballoon.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfwddcl.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfrmutl.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxcallrpc.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxautosuggest.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "setevent.js")+"\"></script>") ;
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.WriteHtmlTextNl( "</head>") ;
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
			context.WriteHtmlText( "<body") ;
			// A background attribute is written only when Form.Background is non-empty after
			// trimming trailing spaces.
			if ( (""+"").TrimEnd() != StringUtil.RTrim( Form.Background).TrimEnd() )
			{
				context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
			}
			context.WriteHtmlText( " class=\"Form\"" + " bgcolor=\"" + context.BuildHTMLColor( Form.Backcolor) + "\"" + FormProcess + ">") ;
			skipLines( 1) ;
			// The form posts back to this same page. The three hidden event fields start empty;
			// EVT8N2 reads them back on the next POST to decide which event to run.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("hbuscace.aspx") +"\">") ;
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
		}

		public override void RenderHtmlCloseForm( )
		{
			// Writes the caller URL into the page so the next POST can recover it in START8N2 and
			// STRUP8N0. WE8N2 needs it to redirect when a user return is requested.
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		public override void RenderHtmlContent( )
		{
			// Content is rendered only when no web error was recorded.
			if ( GxWebError == 0 )
			{
				WE8N2( ) ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT8N2 ();
		}

		/// <summary>
		/// Declares that the page has an Enter event; EVT8N2 maps the posted "ENTER" name to
		/// E118N2.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override String GetPgmname( )
		{
			return "HBuscaCe" ;
		}

		public override String GetPgmdesc( )
		{
			return "Exemplo para Busca Cep" ;
		}

		public override GeneXus.Http.GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// On the first call (wbLoad false) writes any pending messages and then the table chain.
		/// Later calls walk the same chain with false, which only writes nothing and leaves wbLoad
		/// true.
		/// </summary>
		protected void WB8N0( )
		{
			if ( ! wbLoad )
			{
				// Messages added by E118N2 or by the port check in STRUP8N0 are written here,
				// above the tables, and removed from the list.
				gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false) ;
				context.WriteHtmlText( "<P>") ;
				/* Table start */
				wb_table1_3_8N2( true) ;
			}
			else
			{
				wb_table1_3_8N2( false) ;
			}
		}

		/// <summary>
		/// Continuation of the first table: closes its paragraph and starts the second table. The
		/// chain goes wb_table1_3_8N2, then wb_table1_3_8N2e, then wb_table2_8_8N2, then
		/// wb_table2_8_8N2e.
		/// </summary>
		protected void wb_table1_3_8N2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlTextNl( "</P>") ;
				context.WriteHtmlTextNl( "<P>&nbsp;</P>") ;
				context.WriteHtmlText( "<P>") ;
				/* Table start */
				wb_table2_8_8N2( true) ;
			}
			else
			{
				wb_table2_8_8N2( false) ;
			}
		}

		protected void wb_table2_8_8N2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</P>") ;
			}
			// The end of the chain marks the content as loaded whether or not anything was
			// written.
			wbLoad = true ;
		}

		/// <summary>
		/// Resets render flags and adds three Meta items to Form.Meta. The caller URL comes from
		/// the posted hidden field on POST and from the Referer header otherwise. Then STRUP8N0
		/// runs.
		/// </summary>
		protected void START8N2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			wbTemp = 0;
			Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
			Form.Meta.addItem("Version", "9_0_6-875", 0) ;
			Form.Meta.addItem("Description", "Exemplo para Busca Cep", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.RTrim( context.GetRequestMethod()) == "POST" )
			{
				context.sCallerURL = cgiGet( "sCallerURL");
			}
			else
			{
				context.sCallerURL = context.GetReferer();
			}
			wbErr = false;
			// Must come after the caller URL is set, because STRUP8N0 reads it again from the
			// posted field on POST.
			STRUP8N0( ) ;
		}

		/// <summary>
		/// Start phase followed by event dispatch; getresponse calls it between PA8N2 and WE8N2.
		/// </summary>
		protected void WS8N2( )
		{
			START8N2( ) ;
			EVT8N2 ();
		}

		/// <summary>
		/// Only POST requests carry events. Nothing is dispatched if a redirect is pending, a user
		/// return is set, or validation failed. Example: a posted port of 12000 sets wbErr in
		/// STRUP8N0, so the Enter routine is skipped, and the page re-renders with the badnum
		/// message and focus on the port field.
		/// </summary>
		protected void EVT8N2( )
		{
			if ( StringUtil.RTrim( context.GetRequestMethod()) == "POST" )
			{
				if ( ( StringUtil.RTrim( context.wjLoc) == "" ) && ( context.nUserReturn != 1 ) && ( ! wbErr ) )
				{
					/* Read saved SDTs. */
					/* Read variables values. */
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// Decodes the posted event name. Example: "EENTER." gives type "E" and
						// rest "ENTER."; the last character is ".", so it is stripped to "ENTER",
						// which runs E118N2. "ERFR." reaches dynload_actions instead.
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( sEvtType == "E" )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( sEvtType == "." )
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
										Rfr0gs = false;
										if ( ! Rfr0gs )
										{
											E118N2 ();
										}
									}
								}
							}
							else
							{
								/* If not a button click, split into control and event. */
							}
						}
						// Any non-empty event name marks the request handled, including names that
						// match no branch above.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Decides between a response and rendering. With a user return, the window is closed when
		/// no caller URL is known, and otherwise the browser is redirected there. A pending wjLoc
		/// redirects and is cleared. Otherwise the page is refreshed and rendered.
		/// </summary>
		protected void WE8N2( )
		{
			if ( context.nUserReturn == 1 )
			{
				if ( StringUtil.RTrim( context.sCallerURL) == "" )
				{
					context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
				}
				else
				{
					context.Redirect( context.sCallerURL);
				}
			}
			else
			{
				if ( StringUtil.RTrim( context.wjLoc) != "" )
				{
					context.Redirect( context.wjLoc);
					context.wjLoc = "";
				}
				else
				{
					// Refresh routines may themselves set a user return or a redirect, so both
					// conditions are checked again after Refresh.
					Rfr0gs = true;
					Refresh( ) ;
					if ( context.nUserReturn == 1 )
					{
						if ( StringUtil.RTrim( context.sCallerURL) == "" )
						{
							context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
						}
						else
						{
							context.Redirect( context.sCallerURL);
						}
					}
					else
					{
						if ( StringUtil.RTrim( context.wjLoc) != "" )
						{
							context.Redirect( context.wjLoc);
							context.wjLoc = "";
						}
					}
				}
			}
		}

		/// <summary>
		/// nDonePA keeps this to one run per initialize. It records the label names and puts the
		/// initial focus on the host field's internal name as it stands at this moment.
		/// </summary>
		protected void PA8N2( )
		{
			if ( nDonePA == 0 )
			{
				lblTextblock1_Name = "Textblock1";
				lblTextblock2_Name = "Textblock2";
				lblTextblock3_Name = "Textblock3";
				lblTextblock5_Name = "Textblock5";
				lblTextblock4_Name = "Textblock4";
				GX_FocusControl = edtavNomehost_Internalname;
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Reached for the RFR event and for non-POST requests in STRUP8N0; its body is empty, so
		/// those paths add nothing.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		protected void Refresh( )
		{
			RF8N2 ();
		}

		/// <summary>
		/// Runs the refresh routine, then renders only if no redirect is pending and no user return
		/// is requested.
		/// </summary>
		protected void RF8N2( )
		{
			E128N2 ();
			if ( (""+"").TrimEnd() == StringUtil.RTrim( context.wjLoc) && context.nUserReturn == 0 )
			{
				E138N2 ();
				WB8N0( ) ;
			}
		}

		/// <summary>
		/// Order matters: E148N2 writes the defaults first, so on POST the values read from the
		/// form replace them. A GET keeps the defaults. wbGlbDoneStart is 0 during the start
		/// routine and 1 after it.
		/// </summary>
		protected void STRUP8N0( )
		{
			/* Before Start, stand alone formulas. */
			context.Gx_err = 0;
			context.wbGlbDoneStart = 0;
			E148N2 ();
			context.wbGlbDoneStart = 1;
			/* After start, stand alone formulas. */
			nDoneStart = 1;
			if ( StringUtil.RTrim( context.GetRequestMethod()) == "POST" )
			{
				/* Read saved values. */
				/* Read variables values. */
				context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
				AV153NomeH = cgiGet( edtavNomehost_Internalname);
				AV154BaseU = cgiGet( edtavBaseurl_Internalname);
				// The port must lie between 0 and 9999 inclusive. Example: "8080" is stored as
				// 8080. "-1" or "12000" adds the badnum message, moves focus to the port field,
				// sets wbErr and stores 0.
				if ( (Decimal.Compare(NumberUtil.CToN( cgiGet( edtavPorta_Internalname), "", ""), (decimal)(0))<0) || (Decimal.Compare(NumberUtil.CToN( cgiGet( edtavPorta_Internalname), "", ""), (decimal)(9999))>0) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavPorta_Internalname;
					wbErr = true;
					AV156Porta = 0;
				}
				else
				{
					AV156Porta = (short)(NumberUtil.CToN( cgiGet( edtavPorta_Internalname), "", ""));
				}
				AV155Argum = cgiGet( edtavArgumentos_Internalname);
				AV151Conte = cgiGet( edtavConteudo_Internalname);
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		protected void nextLoad( )
		{
		}

		protected void E138N2( )
		{
		}

		protected void GXStart( )
		{
         E148N2( ) ;
         if (returnInSub) return;
		}

		/// <summary>
		/// Start routine: seeds the host name, an empty base URL and a default argument string. It
		/// runs on every request before posted values are read.
		/// </summary>
		protected void E148N2( )
		{
			/* Start Routine */
			AV153NomeH = "www.buscarcep.com.br";
			AV154BaseU = "";
			AV155Argum = "?cep=89201-270&chave=YOUR_API_KEY&formato=xml";
		}

		public void GXEnter( )
		{
         E118N2 ();
         if (returnInSub) return;
		}

		/// <summary>
		/// Enter routine: configures the HTTP client from the form fields, posts to the server, and
		/// turns the status and the XML reply into page messages that WB8N0 later prints.
		/// </summary>
		protected void E118N2( )
		{
			/* Enter Routine */
			AV149Read.Host = StringUtil.Trim( AV153NomeH);
			AV149Read.BaseURL = StringUtil.Trim( AV154BaseU);
			// A port of 0, which is also what a rejected entry becomes, leaves the client's port
			// unchanged.
			if ( AV156Porta > 0 )
			{
				AV149Read.Port = (int)((int)(AV156Porta));
			}
			AV149Read.AddVariable("cep", "89201-270");
			AV149Read.AddVariable("formato", "xml");
			AV149Read.AddVariable("chave", "YOUR_API_KEY");
			// The argument field is emptied right before Execute. The request therefore carries
			// only the three variables added above, and the re-rendered Argumentos box shows an
			// empty value.
			AV155Argum = "";
			AV149Read.Execute("POST",AV155Argum);
			AV157CodRe = AV149Read.StatusCode;
			// The status code is formatted with length 6 and no decimals before being added as a
			// message.
			GX_msglist.addItem("Status code = "+StringUtil.Str( (decimal)(AV157CodRe), 6, 0));
			Gx_msg = "ReasonLine = " + AV149Read.ReasonLine;
			GX_msglist.addItem(Gx_msg);
			// The reader takes the response body directly from the client and is positioned with
			// ReadType on the "retorno" name. The following Read moves one node further before the
			// loop starts.
			AV150xml.OpenResponse(AV149Read);
			AV150xml.ReadType(1, "retorno");
			AV150xml.Read();
			// AV152PodeS is an "N"/"S" loop flag and AV146i counts passes. Each pass logs "Name:
			// Value" and reads the next node. The loop stops after the pass that reads a node
			// named "retorno" again, or after at most 21 passes: on the 21st pass AV146i becomes
			// 21 and sets the flag, but that pass still logs and reads once more.
			AV146i = 0;
			AV152PodeS = "N";
			while ( AV152PodeS == "N" )
			{
				AV146i = (short)(AV146i+1);
				if ( AV146i > 20 )
				{
					AV152PodeS = "S";
				}
				Gx_msg = AV150xml.Name;
				Gx_msg = StringUtil.Trim( Gx_msg) + ": " + AV150xml.Value;
				GX_msglist.addItem(Gx_msg);
				AV150xml.Read();
				if ( AV150xml.Name.TrimEnd() == "retorno" )
				{
					AV152PodeS = "S";
				}
			}
		}

		protected void E128N2( )
		{
			/* Refresh Routine */
		}

		/// <summary>
		/// Renders the input table with the host, base URL, port and argument fields and the
		/// content textarea. With wbgen false it only continues the chain.
		/// </summary>
		protected void wb_table2_8_8N2( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<table") ;
				if ( (""+"").TrimEnd() != StringUtil.RTrim( tbltbl8_Internalname).TrimEnd() )
				{
					context.WriteHtmlText( " id=\""+tbltbl8_Internalname+"\"") ;
				}
				sStyleString = "";
				// The comparison with the literal "Table" is always true, so class="Table" is
				// always written. sStyleString was just reset, so no style attribute follows.
				if ( (""+"").TrimEnd() != "Table".TrimEnd() )
				{
					context.WriteHtmlText( " class=\"") ;
					context.WriteHtmlText( "Table") ;
					context.WriteHtmlText( "\"") ;
				}
				context.WriteHtmlText( " cellpadding=\"") ;
				context.WriteHtmlText( StringUtil.LTrim( StringUtil.Str( 1, 10, 0))) ;
				context.WriteHtmlText( "\"") ;
				context.WriteHtmlText( " cellspacing=\"") ;
				context.WriteHtmlText( StringUtil.LTrim( StringUtil.Str( 2, 10, 0))) ;
				context.WriteHtmlText( "\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.WriteHtmlTextNl( "<TBODY>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				/* Text Block */
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Servidor", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_HBuscaCe.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				// Each edit uses the form variable as both the submitted value and the formatted
				// display. Arguments: visible 1, runtime-visible 0, enabled 1, runtime-enabled 0,
				// not password, theme on, autocomplete on. The enabled branch therefore emits a
				// text input named with the internal name that STRUP8N0 reads back.
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				/* Single line edit */
				gx_single_line_edit2( edtavNomehost_Internalname, StringUtil.RTrim( AV153NomeH), 40, 40, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV153NomeH, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(10);\"", 0, edtavNomehost_Jsonclick, "", 0, 1, 1, "'HLP_HBuscaCe.htm'");
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				/* Text Block */
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Base URL", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_HBuscaCe.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				/* Single line edit */
				gx_single_line_edit2( edtavBaseurl_Internalname, StringUtil.RTrim( AV154BaseU), 40, 40, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV154BaseU, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(12);\"", 0, edtavBaseurl_Jsonclick, "", 0, 1, 1, "'HLP_HBuscaCe.htm'");
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				/* Text Block */
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "Porta", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_HBuscaCe.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				// The port is written as a number with 4 digits and no decimals, in a box with
				// size and maxlength 4, and the browser calls valid_integer on blur. The
				// server-side range check in STRUP8N0 still applies.
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 14,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				/* Single line edit */
				gx_single_line_edit2( edtavPorta_Internalname, StringUtil.LTrim( NumberUtil.NToC( (decimal)(AV156Porta), 4, 0, ",", "")), 4, 4, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV156Porta), "ZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(14);\"", 0, edtavPorta_Jsonclick, "", 0, 1, 1, "'HLP_HBuscaCe.htm'");
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				/* Text Block */
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Argumentos", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_HBuscaCe.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 16,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				/* Single line edit */
				gx_single_line_edit2( edtavArgumentos_Internalname, StringUtil.RTrim( AV155Argum), 80, 100, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV155Argum, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(16);\"", 0, edtavArgumentos_Jsonclick, "", 0, 1, 1, "'HLP_HBuscaCe.htm'");
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlTextNl( "<TD></TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 17,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				/* Multiple line edit */
				context.WriteHtmlText( "<textarea cols=80 rows=10 name=\""+edtavConteudo_Internalname+"\" id=\""+edtavConteudo_Internalname+"\""+" maxlength=\"20480\""+TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(17);\" style=\""+StyleString+"\"  class=\""+ClassString+"\" ") ;
				context.WriteHtmlTextNl( ">") ;
				context.SendWebValue( StringUtil.RTrim( AV151Conte)) ;
				context.WriteHtmlText( "</textarea>") ;
				context.WriteHtmlText( "&nbsp;&nbsp;&nbsp; </TD></TR></TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_8_8N2e( true) ;
			}
			else
			{
				wb_table2_8_8N2e( false) ;
			}
		}

		/// <summary>
		/// Renders the header table with the Confirmar submit button and the title label, then
		/// hands on to the second table.
		/// </summary>
		protected void wb_table1_3_8N2( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<table") ;
				if ( (""+"").TrimEnd() != StringUtil.RTrim( tbltbl3_Internalname).TrimEnd() )
				{
					context.WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( (""+"").TrimEnd() != "Table".TrimEnd() )
				{
					context.WriteHtmlText( " class=\"") ;
					context.WriteHtmlText( "Table") ;
					context.WriteHtmlText( "\"") ;
				}
				context.WriteHtmlText( " cellpadding=\"") ;
				context.WriteHtmlText( StringUtil.LTrim( StringUtil.Str( 1, 10, 0))) ;
				context.WriteHtmlText( "\"") ;
				context.WriteHtmlText( " cellspacing=\"") ;
				context.WriteHtmlText( StringUtil.LTrim( StringUtil.Str( 2, 10, 0))) ;
				context.WriteHtmlText( "\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.WriteHtmlTextNl( "<TBODY>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				/* Button control */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// nReset 1 makes a SUBMIT input, and nJScriptCode 5 sets its onclick to disable
				// the form and set the event "EENTER.". EVT8N2 expects that name in the posted
				// _EventName field, so changing it here requires the same change there.
				gx_button_ctrl2( 1, bttButton1_Internalname, "Confirmar", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_HBuscaCe.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlTextNl( "<TD>") ;
				context.WriteHtmlText( "<P>") ;
				ClassString = "bullet";
				StyleString = "";
				gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "TESTES GERAIS CEP", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_HBuscaCe.htm'");
				context.WriteHtmlText( "</P></TD></TR></TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_3_8N2e( true) ;
			}
			else
			{
				wb_table1_3_8N2e( false) ;
			}
		}

		/// <summary>
		/// The parameters are ignored; only fresh objects and a reset of all state are prepared.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Runs the whole cycle without the master page. The context's message list is swapped for
		/// a local one and restored afterwards, so messages raised here do not reach the caller's
		/// list. sDynURL becomes the BASE href, and nGotPars 1 marks the parameters as already
		/// taken. It always returns an empty string.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			PA8N2( ) ;
			WS8N2( ) ;
			WE8N2( ) ;
			cleanup();
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Writes the theme stylesheet link, then one script tag for each Form.Jscriptsrc entry
		/// from 1 to Count.
		/// </summary>
		protected void define_styles( )
		{
			context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + context.convertURL( "ThmTest.css") + "\"/>") ;
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + context.convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst))) + "\"></script>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Writes the client-side bad-number message and, when no user return is pending, the focus
		/// call. The page's own script file comes last.
		/// </summary>
		protected void include_jscripts( )
		{
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
			context.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
			if ( context.nUserReturn == 0 )
			{
				context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
				// Focus goes to GX_FocusControl when it is non-empty, which is the host field by
				// default and the port field after a rejected port.
				if ( (""+"").TrimEnd() != StringUtil.RTrim( GX_FocusControl).TrimEnd() )
				{
					context.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
				}
			}
			else
			{
			}
			context.WriteHtmlTextNl( "</script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gx_help.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "hbuscace.js")+"\"></script>") ;
		}

		/// <summary>
		/// Writes one hidden input; the value goes through SendWebValue while the name is written
		/// as given.
		/// </summary>
		private void gx_hidden_field( string sCtrlName ,
		                              string sValue )
		{
			skipLines( 1) ;
			context.WriteHtmlText( "<input type=\"hidden\"") ;
			context.WriteHtmlText( " name=\"") ;
			context.WriteHtmlText( sCtrlName) ;
			context.WriteHtmlText( "\" value=\"") ;
			context.SendWebValue( sValue) ;
			context.WriteHtmlText( "\"/>") ;
		}

		private void gx_msg_list( string sCtrlName ,
		                          int nDisplayMode ,
		                          string sStyleString ,
		                          string sClassString )
		{
			gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
		}

		/// <summary>
		/// Writes nothing when the list is empty. Otherwise it wraps the messages in a span, using
		/// either line breaks (display mode 2) or a menu of list items. With bUseClasses, type 1
		/// items get the ErrorMessages class and all others WarningMessages.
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
				context.WriteHtmlText( "<span") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					context.WriteHtmlText( " class=\"") ;
					context.WriteHtmlText( sClassString) ;
					context.WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				if ( nDisplayMode == 2 )
				{
					i = 1;
					while ( i <= context.GX_msglist.ItemCount )
					{
						if ( bUseClasses && context.GX_msglist.getItemType(i) == 1 )
						{
							context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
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
						if ( bUseClasses && context.GX_msglist.getItemType(i) == 1 )
						{
							context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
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
				// The list is emptied once written, so the same messages are not printed again on
				// a later render.
				context.GX_msglist.removeAllItems();
				context.WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Writes a caption, optionally inside a span and an anchor. nFormat 2 omits the span and
		/// writes the caption raw. Format 0 goes through SendWebValue, format 3 through
		/// SendWebValueSpace, and other formats are written raw.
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
			string sGXOnClickCode ;
			// Despite its name, this holds the span's style: display:none for a hidden label, then
			// the passed tags.
			string sOnClickCode = (nVisible!=0 ? "" : ";display:none;") + sTags ;
			if ( nFormat != 2 )
			{
				context.WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					context.WriteHtmlText( " class=\"") ;
					context.WriteHtmlText( sClassString) ;
					context.WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sOnClickCode) > 0 )
				{
					context.WriteHtmlText( " style=\""+sOnClickCode+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
			}
			if ( nEnabled != 0 )
			{
				// nJScriptCode picks the built-in client action: 1 closes, 2 clears the form, 3
				// opens help for the caller, 5 sets the event and submits. Other values, including
				// 0, add none.
				if ( nJScriptCode == 1 )
				{
					sGXOnClickCode = "GX_js_close();";
				}
				else if ( nJScriptCode == 2 )
				{
					sGXOnClickCode = "ClearForm( this.form);";
				}
				else if ( nJScriptCode == 3 )
				{
					sGXOnClickCode = "GX_help(\'./\',"+StringUtil.Lower( sCallerPgm)+");";
				}
				else if ( nJScriptCode == 5 )
				{
					sGXOnClickCode = "gxdisableformnvis();GX_setevent(\'"+sEventName+"\');gxSubmit();";
				}
				else if ( nJScriptCode == 0 )
				{
					sGXOnClickCode = "";
				}
				else
				{
					sGXOnClickCode = "";
				}
				// For this page's labels the code is 0 with no user code and no URL. The anchor
				// helpers therefore write no tag, and the label is just a span with its caption.
				gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
			}
			else
			{
				sGXOnClickCode = "";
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
				gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL); ;
			}
			if ( nFormat != 2 )
			{
				context.WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// With both user and built-in code, the built-in code runs only if the user expression is
		/// true. With one of them, that one becomes the href. With neither, a plain link is written
		/// only when a URL is given.
		/// </summary>
		private void gx_start_js_anchor( string sGXOnClickCode ,
		                                 string sUserOnClickCode ,
		                                 string sLinkURL ,
		                                 string sLinkTarget )
		{
			if ( StringUtil.RTrim( sUserOnClickCode) != "" )
			{
				if ( StringUtil.RTrim( sGXOnClickCode) != "" )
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
				if ( StringUtil.RTrim( sGXOnClickCode) != "" )
				{
					context.WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
				}
				else
				{
					gx_link_start( sLinkURL, sLinkTarget) ;
				}
			}
		}

		private void gx_link_start( string sLinkURL ,
		                            string sTargetWnd )
		{
			if ( StringUtil.RTrim( sLinkURL) != "" )
			{
				context.WriteHtmlText( "<a href=\"") ;
				context.WriteHtmlText( StringUtil.RTrim( sLinkURL)) ;
				context.WriteHtmlText( "\"") ;
				if ( StringUtil.RTrim( sTargetWnd) != "" )
				{
					context.WriteHtmlText( " target=\"") ;
					context.WriteHtmlText( StringUtil.RTrim( sTargetWnd)) ;
					context.WriteHtmlText( "\"") ;
				}
				context.WriteHtmlText( ">") ;
			}
		}

		/// <summary>
		/// Closes exactly the anchor that gx_start_js_anchor opened for the same arguments. With no
		/// code and an empty URL, nothing is written.
		/// </summary>
		private void gx_end_js_anchor( string sGXOnClickCode ,
		                               string sUserOnClickCode ,
		                               string sLinkURL )
		{
			if ( StringUtil.RTrim( sGXOnClickCode) != "" || StringUtil.RTrim( sUserOnClickCode) != "" )
			{
				context.WriteHtmlText( "</a>") ;
			}
			else
			{
				gx_link_end( sLinkURL) ;
			}
		}

		private void gx_link_end( string sLinkURL )
		{
			if ( StringUtil.RTrim( sLinkURL) != "" )
			{
				context.WriteHtmlText( "</a>") ;
			}
		}

		/// <summary>
		/// Same control with the runtime-visible flag fixed to 1.
		/// </summary>
		private void gx_single_line_edit( string sCtrlName ,
		                                  string sValue ,
		                                  int nSize ,
		                                  int nLength ,
		                                  int nVisible ,
		                                  int nEnabled ,
		                                  int nRTEnabled ,
		                                  short nIsPassword ,
		                                  short nFormat ,
		                                  string sLinkURL ,
		                                  string sLinkTarget ,
		                                  string sStyleString ,
		                                  string sClassString ,
		                                  string sROClassString ,
		                                  string sFormatedValue ,
		                                  string sTags ,
		                                  int nJScriptCode ,
		                                  string sUserOnClickCode ,
		                                  string sEventName ,
		                                  int nParentId ,
		                                  short bHasTheme ,
		                                  short nAutoComplete ,
		                                  string sCallerPgm )
		{
			gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm) ;
		}

		/// <summary>
		/// Writes an editable input unless both enabled flags are 0, and a read-only span with the
		/// formatted value when nEnabled is 0. Hidden fields keep the value posted in cases where
		/// no visible input carries it.
		/// </summary>
		private void gx_single_line_edit2( string sCtrlName ,
		                                   string sValue ,
		                                   int nSize ,
		                                   int nLength ,
		                                   int nVisible ,
		                                   int nRTVisible ,
		                                   int nEnabled ,
		                                   int nRTEnabled ,
		                                   short nIsPassword ,
		                                   short nFormat ,
		                                   string sLinkURL ,
		                                   string sLinkTarget ,
		                                   string sStyleString ,
		                                   string sClassString ,
		                                   string sROClassString ,
		                                   string sFormatedValue ,
		                                   string sTags ,
		                                   int nJScriptCode ,
		                                   string sUserOnClickCode ,
		                                   string sEventName ,
		                                   int nParentId ,
		                                   short bHasTheme ,
		                                   short nAutoComplete ,
		                                   string sCallerPgm )
		{
			string sOnClickCode ;
			string sGXOnClickCode = "" ;
			sOnClickCode = sStyleString ;
			// display:none is added unless the control is visible and either enabled or not
			// runtime-enabled. Example: visible 1, enabled 1 adds nothing.
			sStyleString = sStyleString + (nVisible != 0 && ( nEnabled != 0 || nRTEnabled != 1 ) ? "" : ";display:none;") ;
			if ( ! ( nRTEnabled == 0 && nEnabled == 0 ) )
			{
				// This condition reduces to nVisible != 0 or nRTVisible != 0. Example: the form's
				// edits pass visible 1, runtime-visible 0, so a real input is written. If both are
				// 0, a hidden field plus an empty hidden span is written instead.
				if ( ! ( nVisible == 0 && ( nVisible != 0 || nRTVisible == 0 ) ) )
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
					context.WriteHtmlText( " size=\""+StringUtil.FormatLong( nSize)+"\"") ;
					context.WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( nLength)+"\"") ;
					if ( StringUtil.Len( sClassString) > 0 )
					{
						context.WriteHtmlText( " class=\"") ;
						context.WriteHtmlText( sClassString) ;
						context.WriteHtmlText( "\"") ;
					}
					if ( StringUtil.Len( sStyleString) > 0 )
					{
						context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
					}
					context.WriteHtmlText( sTags) ;
					context.WriteHtmlText( ">") ;
				}
				else
				{
					gx_hidden_field( sCtrlName, sValue) ;
					context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
			if ( nEnabled == 0 )
			{
				// A disabled control that is also not runtime-enabled has no input above, so a
				// hidden field carries its value on the next POST.
				if ( nRTEnabled == 0 )
				{
					gx_hidden_field( sCtrlName, sValue) ;
				}
				if ( ! ( nVisible == 0 && ( nVisible != 0 || nRTVisible == 0 ) ) )
				{
					if ( bHasTheme == 0 )
					{
						ClassString = sClassString;
					}
					else
					{
						if ( nParentId == 0 )
						{
							// With a theme, the read-only class gets a "Readonly" prefix unless it
							// already starts with it. Example: "Attribute" becomes
							// "ReadonlyAttribute", while "ReadonlyAttribute" is kept. Top-level
							// controls (nParentId 0) use sClassString, and nested ones use
							// sROClassString.
							if ( StringUtil.Len( sClassString) > 0 && StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 )
							{
								ClassString = "Readonly"+sClassString;
							}
							else
							{
								ClassString = sClassString;
							}
						}
						else
						{
							if ( StringUtil.Len( sROClassString) > 0 && StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1 )
							{
								ClassString = "Readonly"+sROClassString;
							}
							else
							{
								ClassString = sROClassString;
							}
						}
					}
					if ( nFormat != 2 )
					{
						sOnClickCode = sOnClickCode + (nVisible == 0 ? ";display:none;" : "");
						context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
						if ( StringUtil.Len( ClassString) > 0 )
						{
							context.WriteHtmlText( " class=\"") ;
							context.WriteHtmlText( ClassString) ;
							context.WriteHtmlText( "\"") ;
						}
						if ( StringUtil.Len( sOnClickCode) > 0 )
						{
							context.WriteHtmlText( " style=\""+sOnClickCode+"\" ") ;
						}
						context.WriteHtmlText( ">") ;
						if ( nJScriptCode == 1 )
						{
							sGXOnClickCode = "GX_js_close();";
						}
						else if ( nJScriptCode == 2 )
						{
							sGXOnClickCode = "ClearForm( this.form);";
						}
						else if ( nJScriptCode == 3 )
						{
							sGXOnClickCode = "GX_help(\'./\',"+StringUtil.Lower( sCallerPgm)+");";
						}
						else if ( nJScriptCode == 5 )
						{
							sGXOnClickCode = "gxdisableformnvis();GX_setevent(\'"+sEventName+"\');gxSubmit();";
						}
						else if ( nJScriptCode == 0 )
						{
							sGXOnClickCode = "";
						}
						else
						{
							sGXOnClickCode = "";
						}
						gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
					}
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
						// Read-only password fields show nSize asterisks instead of the value;
						// size 40 gives 40 asterisks.
						context.SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
					}
					if ( nFormat != 2 )
					{
						gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL);
						context.WriteHtmlText( "</span>") ;
					}
				}
				else
				{
					context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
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
		/// Writes an input button: nReset 1 gives SUBMIT, 0 gives RESET, and any other value gives
		/// BUTTON. Visibility goes into the style, the event name into a gxevent attribute, and the
		/// click code is built from the JavaScript code kind.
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
			string sGXOnClickCode ;
			string sOnClickCode = sStyleString + (nVisible != 0 ? "" : ";display:none;") ;
			context.WriteHtmlText( "<input type=") ;
			string sAux ;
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
			// An access key taken from the caption wins. The tooltip is consulted only when the
			// caption yields none, and a key found in either replaces the sAccesskey argument.
			sAux = GXUtil.AccessKey( sCaption) ;
			sCaption = GXUtil.AccessKeyCaption( sCaption) ;
			if ( (""+"").TrimEnd() == StringUtil.RTrim( sAux).TrimEnd() )
			{
				sAux = GXUtil.AccessKey( sTooltipText) ;
				sTooltipText = GXUtil.AccessKeyCaption( sTooltipText) ;
			}
			if ( (""+"").TrimEnd() != StringUtil.RTrim( sAux).TrimEnd() )
			{
				sAccesskey = sAux;
			}
			context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			context.WriteHtmlText( " value=\""+sCaption+"\"") ;
			if ( (""+"").TrimEnd() != StringUtil.RTrim( sTooltipText).TrimEnd() )
			{
				context.WriteHtmlText( " title=\""+sTooltipText+"\"") ;
			}
			if ( StringUtil.Len( sAccesskey) != 0 )
			{
				context.WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
			}
			if ( StringUtil.Len( sClassString) > 0 )
			{
				context.WriteHtmlText( " class=\"") ;
				context.WriteHtmlText( sClassString) ;
				context.WriteHtmlText( "\"") ;
			}
			if ( StringUtil.Len( sOnClickCode) > 0 )
			{
				context.WriteHtmlText( " style=\""+sOnClickCode+"\" ") ;
			}
			context.WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
			if ( nEnabled == 0 )
			{
				// && binds tighter than ||: browser type 1 always gets DISABLED, and type 2 gets
				// it only for version "5.0" and up by ordinal string comparison. Every other
				// browser gets an onclick that returns false.
				if ( context.GetBrowserType() == 1 || context.GetBrowserType() == 2 && string.CompareOrdinal( StringUtil.RTrim( context.GetBrowserVersion()), "5.0")>=0 )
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
					sGXOnClickCode = "GX_js_close();return false;";
				}
				else if ( nJScriptCode == 2 )
				{
					sGXOnClickCode = "ClearForm( this.form);return false;";
				}
				else if ( nJScriptCode == 3 )
				{
					sGXOnClickCode = "GX_help(\'./\',"+StringUtil.Lower( sCallerPgm)+");return false;";
				}
				else if ( nJScriptCode == 5 )
				{
					// Unlike the label and edit variants, code 5 omits gxSubmit here. Its click
					// handler only disables the form and sets the event; the other codes end with
					// return false.
					sGXOnClickCode = "gxdisableformnvis();GX_setevent(\'"+sEventName+"\');";
				}
				else if ( nJScriptCode == 0 )
				{
					sGXOnClickCode = "";
				}
				else
				{
					sGXOnClickCode = "";
				}
				// sJsCode is placed in front of the built-in code before user code wraps both.
				sGXOnClickCode = sJsCode + sGXOnClickCode;
				gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode);
			}
			context.WriteHtmlText( " " + sTags) ;
			context.WriteHtmlText( ">") ;
		}

		/// <summary>
		/// Builds an event attribute. User code acts as a guard: with built-in code present it runs
		/// that code only when the guard is true and otherwise returns false. Without built-in code
		/// it just returns false on a false guard. Without user code, the built-in code is written
		/// alone, or nothing when it is empty.
		/// </summary>
		private void gx_on_js_event( string sEventName ,
		                             string sEventJsCode ,
		                             string sUserOnClickCode )
		{
			if ( StringUtil.RTrim( sUserOnClickCode) != "" )
			{
				context.WriteHtmlText( " "+sEventName+"=\"if( ") ;
				if ( StringUtil.RTrim( sEventJsCode) != "" )
				{
					context.WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
				}
				else
				{
					context.WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
				}
			}
			else
			{
				if ( StringUtil.RTrim( sEventJsCode) != "" )
				{
					context.WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
				}
			}
		}

		/// <summary>
		/// Sets the internal names that double as element ids and posted field names. initialize
		/// clears them to empty strings, so they only hold these values once this runs after
		/// initialize.
		/// </summary>
		public override void initialize_properties( )
		{
			bttButton1_Internalname = "BUTTON1";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			tbltbl3_Internalname = "TBL3";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtavNomehost_Internalname = "_NOMEHOST";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtavBaseurl_Internalname = "_BASEURL";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtavPorta_Internalname = "_PORTA";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavArgumentos_Internalname = "_ARGUMENTOS";
			edtavConteudo_Internalname = "_CONTEUDO";
			tbltbl8_Internalname = "TBL8";
			Form.Internalname = "FORM";
			edtavArgumentos_Jsonclick = "";
			edtavPorta_Jsonclick = "";
			edtavBaseurl_Jsonclick = "";
			edtavNomehost_Jsonclick = "";
			Form.Headerrawhtml = "";
			Form.Background = "D:/dev-gxw/acervo\\Naufragados.jpg";
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Exemplo para Busca Cep";
		}

		/// <summary>
		/// Flushes the output buffer, then closes connections only for an instance built with its
		/// own context (IsMain).
		/// </summary>
		protected void cleanup( )
		{
			base.flushBuffer() ;
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field to its starting value and creates a new form, message lists, HTTP
		/// client and XML reader. The XML reader is rooted at the context's physical path. Each
		/// request therefore starts without values left from an earlier one.
		/// </summary>
		public override void initialize( )
		{
			gxajaxcallmode = 0 ;
			nGotPars = 0 ;
			gxfirstwebparm = "" ;
			GxWebError = 0 ;
			wbTemp = 0 ;
			idxLst = 0 ;
			Form = new GXWebForm();
			addContentType = false;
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
			lblTextblock1_Name = "" ;
			lblTextblock2_Name = "" ;
			lblTextblock3_Name = "" ;
			lblTextblock5_Name = "" ;
			lblTextblock4_Name = "" ;
			GX_FocusControl = "" ;
			edtavNomehost_Internalname = "" ;
			nDoneStart = 0 ;
			AV153NomeH = "" ;
			AV154BaseU = "" ;
			edtavBaseurl_Internalname = "" ;
			edtavPorta_Internalname = "" ;
			AV156Porta = 0 ;
			AV155Argum = "" ;
			edtavArgumentos_Internalname = "" ;
			AV151Conte = "" ;
			edtavConteudo_Internalname = "" ;
			returnInSub = false;
			AV149Read = new GxHttpClient( );
			AV157CodRe = 0 ;
			Gx_msg = "" ;
			AV150xml = new GXXMLReader(context.GetPhysicalPath());
			AV146i = 0 ;
			AV152PodeS = "" ;
			tbltbl8_Internalname = "" ;
			ClassString = "" ;
			StyleString = "" ;
			lblTextblock2_Internalname = "" ;
			lblTextblock2_Jsonclick = "" ;
			TempTags = "" ;
			edtavNomehost_Jsonclick = "" ;
			lblTextblock3_Internalname = "" ;
			lblTextblock3_Jsonclick = "" ;
			edtavBaseurl_Jsonclick = "" ;
			lblTextblock5_Internalname = "" ;
			lblTextblock5_Jsonclick = "" ;
			edtavPorta_Jsonclick = "" ;
			lblTextblock4_Internalname = "" ;
			lblTextblock4_Jsonclick = "" ;
			edtavArgumentos_Jsonclick = "" ;
			sStyleString = "" ;
			smlStyle = "" ;
			tbltbl3_Internalname = "" ;
			bttButton1_Internalname = "" ;
			bttButton1_Jsonclick = "" ;
			lblTextblock1_Internalname = "" ;
			lblTextblock1_Jsonclick = "" ;
			// Holders for the swap in getresponse: BackMsgLst keeps the context's list while
			// LclMsgLst collects this call's messages.
			BackMsgLst = new msglist( );
			LclMsgLst = new msglist( );
			nGXWrapped = 0;
			Formheaderjscriptsrc = new GxStringCollection();
			GXt_char7 = "" ;
			GXt_char6 = "" ;
			GXt_char8 = "" ;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short gxajaxcallmode ;
		private short nGXWrapped ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// 0 until PA8N2 has run once after initialize.
		/// </summary>
		private short nDonePA ;
		private short nDoneStart ;
		private int idxLst ;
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
		private string lblTextblock1_Name ;
		private string lblTextblock2_Name ;
		private string lblTextblock3_Name ;
		private string lblTextblock5_Name ;
		private string lblTextblock4_Name ;
		private string GX_FocusControl ;
		private string edtavNomehost_Internalname ;
		private string AV153NomeH ;
		private string AV154BaseU ;
		private string edtavBaseurl_Internalname ;
		private string edtavPorta_Internalname ;
		/// <summary>
		/// Port from the form, limited to 0..9999 by STRUP8N0, with 0 after a rejected entry.
		/// </summary>
		private short AV156Porta ;
		private string AV155Argum ;
		private string edtavArgumentos_Internalname ;
		private string AV151Conte ;
		private string edtavConteudo_Internalname ;
		private bool returnInSub ;
		private string Gx_msg ;
		private string AV152PodeS ;
		private int AV157CodRe ;
		private short AV146i ;
		private string tbltbl8_Internalname ;
		private string sStyleString ;
		private string ClassString ;
		private string StyleString ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string TempTags ;
		private string edtavNomehost_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string edtavBaseurl_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string edtavPorta_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string edtavArgumentos_Jsonclick ;
		private string smlStyle ;
		private string tbltbl3_Internalname ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string GXt_char7 ;
		private string GXt_char6 ;
		private string GXt_char8 ;
		private bool addContentType ;
		/// <summary>
		/// Set at the end of the table chain; while true, WB8N0 writes neither messages nor tables.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		/// <summary>
		/// Set by a failed port check; it stops EVT8N2 from dispatching events.
		/// </summary>
		private bool wbErr ;
		private GXXMLReader AV150xml ;
		private GxStringCollection Formheaderjscriptsrc ;
		private GXWebForm Form ;
		private GXMasterPage MasterPageObj ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GxHttpClient AV149Read ;
	}
}
