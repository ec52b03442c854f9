/*
 * Shows and edits the legislation data attached to one document number (AV42DocNro) as a web form
 * inside the zenretia001 master page. webExecute builds the controls, resets state and reads the
 * document number from the query string, then hands control to the master page, which calls back
 * into ExecuteStartEvent, DispatchEvents and the Render* methods. START992 and STRUP990 run the
 * start event (permission check and load through S112) and, on a POST, parse and check every
 * posted field into the AV fields. EVT992 maps the posted event name to the save, delete, back or
 * reload handler. WE992 then redirects through context.wjLoc or sCallerURL, or renders the body
 * through the wb_table* chain and the private HTML helpers.
 */
using System;


using GeneXus.Data;
using GeneXus.Data.NTier;
using Oracle.DataAccess.Client;

using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Resources;
using GeneXus.Metadata;
namespace GeneXus.Programs
{
	/// <summary>
	/// Page class whose private AV fields are the shared data model. The load routine and the POST
	/// parser fill them, the event handlers read them and pass them to other programs, and the
	/// wb_table* methods render them back into the form.
	/// </summary>
	public class talvinor148 : GXDataArea
	{
		/// <summary>
		/// Standalone entry: builds its own GxContext and loads the data stores. IsMain is true, so
		/// cleanup also closes the connections this instance opened.
		/// </summary>
		public talvinor148()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Embedded entry: reuses the caller's context and data stores. IsMain is false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public talvinor148( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Stores the document number and runs the full web cycle. INITWEB later reads the first
		/// query parameter into the same field while nGotPars is still zero, so a query value can
		/// replace the one given here.
		/// </summary>
		public void execute( int aP0_DocNro )
		{
			this.AV42DocNro = aP0_DocNro;
			executePrivate();
		}

		/// <summary>
		/// isStatic must be false before webExecute so the page is produced dynamically for this
		/// request.
		/// </summary>
		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}


		/// <summary>
		/// The situation combo must exist before PA992 adds its two items and before the render
		/// chain reads it.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavLglindsituacao = new GXCombobox();
		}

		/// <summary>
		/// Reads parameters only when none were supplied another way (nGotPars zero). The first
		/// query parameter goes through NumberUtil.Val and a cast to int, so "57" gives document 57
		/// and any fraction is truncated.
		/// </summary>
		protected void INITWEB( )
		{
			initpars();
			gxajaxcallmode = 0;
			if ( nGotPars == 0 )
			{
				gxfirstwebparm = GetNextPar( );
				AV42DocNro = (int)(NumberUtil.Val( gxfirstwebparm, ""));
			}
		}

		/// <summary>
		/// Order matters: controls are created, initialize resets every field, INITWEB reads the
		/// parameters, and only then does the master page render. Rendering is skipped for ajax
		/// calls or after a web error, but cleanup runs in every case so buffers are flushed.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				// The master page is loaded by name and gets a new GxContext that shares this
				// request's handle, data stores and HttpContext. setDataArea lets it call this
				// page's event and render overrides.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this);
				MasterPageObj.webExecute();
			}
			cleanup();
		}

		/// <summary>
		/// PA992 prepares the controls once. START992 (start event plus POST parsing) runs only
		/// when no web error is set. The returned gxajaxcallmode is zero from INITWEB, which tells
		/// the caller this is a normal page request.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA992( ) ;
			if ( GxWebError == 0 )
			{
				START992( ) ;
			}
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Writes the document head's meta tags: the Form.Meta name/content pairs, a fixed
		/// compatibility tag, and then the http-equiv pairs.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			wbTemp = context.ResponseContentType( "text/html") ;
			wbTemp = context.SetHeader( "pragma", "no-cache") ;
			context.WriteHtmlTextNl( "<html>") ;
			context.WriteHtmlTextNl( "<head>") ;
			/* Output Form meta tags. */
			for ( idxLst = 1 ; idxLst <= Form.Meta.ItemCount ; idxLst++ )
			{
				context.WriteHtmlText( "<meta name=\""+StringUtil.RTrim( ((GXWebListControl)(Form.Meta)).getItemValue( (short)(idxLst)))+"\" content=\"") ;
				context.SendWebValue( StringUtil.RTrim( ((GXWebListControl)(Form.Meta)).getItemText( (short)(idxLst))));
				context.WriteHtmlTextNl( "\"/>") ;
			}
			/*  Output WCB meta tags. */
			context.WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			/*  Emit wcp meta tags. */
			addContentType = true ;
			// Looks for an http-equiv item named content-type, compared lowercase with trailing
			// spaces removed. If one exists, its text becomes the response content type and the
			// default UTF-8 meta tag is suppressed.
			for ( idxLst = 1 ; idxLst <= Form.Metaequiv.ItemCount ; idxLst++ )
			{
				if ( StringUtil.Lower( StringUtil.RTrim( ((GXWebListControl)(Form.Metaequiv)).getItemValue( (short)(idxLst)))).TrimEnd(' ') == "content-type".TrimEnd(' ') )
				{
					addContentType = false ;
					wbTemp = context.ResponseContentType( ((GXWebListControl)(Form.Metaequiv)).getItemText( (short)(idxLst))) ;
				}
			}
			// The default Content-Type meta tag is written only when no Form.Metaequiv item
			// supplied one. Otherwise the browser would get two conflicting declarations.
			if ( addContentType )
			{
				context.WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
			}
			// Every http-equiv item is written, including a content-type one, so a custom type
			// also appears as a meta tag.
			for ( idxLst = 1 ; idxLst <= Form.Metaequiv.ItemCount ; idxLst++ )
			{
				context.WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( ((GXWebListControl)(Form.Metaequiv)).getItemValue( (short)(idxLst)))+"\" content=\"") ;
				context.SendWebValue( StringUtil.RTrim( ((GXWebListControl)(Form.Metaequiv)).getItemText( (short)(idxLst))));
				context.WriteHtmlTextNl( "\"/>") ;
			}
		}

		/// <summary>
		/// Writes the title, an optional BASE tag, the stylesheets, the framework scripts and the
		/// opening body and form tags. The form posts back to this page, carrying the document
		/// number in the query string.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			/* Using cascading style sheet */
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				// sDynURL is set only by getresponse. It makes relative URLs resolve against the
				// caller's base when the page is served that way.
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			/* Except for WebComponents, include the script at the top of the page. */
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxtypes.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxballoon.js")+"\"></script>") ;
			/* Include Script files */
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfwddcl.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfrmutl.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxcallrpc.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxautosuggest.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "setevent.js")+"\"></script>") ;
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.WriteHtmlTextNl( "</head>") ;
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
			context.WriteHtmlText( "<body")  ;
			// A background attribute is written only when Form.Background is non-blank after
			// trimming; initialize_properties leaves it empty.
			if ( (StringUtil.RTrim( "").TrimEnd(' ') != StringUtil.RTrim( Form.Background).TrimEnd(' ')) )
			{
				context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"")  ;
			}
			context.WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""  )  ;
			context.WriteHtmlText( FormProcess+">"  )  ;
			skipLines(1) ;
			// The action keeps the document number across postbacks. With AV42DocNro = 57 the
			// query part is "?57", and INITWEB reads it back on the next request.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("talvinor148.aspx")+"?"+UrlEncode(""+AV42DocNro)+"\">") ;
			// These three hidden fields are filled on the client before submit. EVT992 reads
			// _EventName to pick the server handler; the grid and row ids are read but not used
			// here.
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
		}

		/// <summary>
		/// Closing the form writes sCallerURL as a hidden field so the next POST can recover where
		/// the user came from. That URL is the redirect target when the page finishes with
		/// nUserReturn set.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			context.WriteHtmlTextNl( "</form>") ;
			/* Include the jscripts */
			include_jscripts( ) ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// Body output is produced by WE992, which may instead redirect or emit a close-window
		/// script.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			if ( GxWebError == 0 )
			{
				WE992( ) ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT992( ) ;
		}

		/// <summary>
		/// Reports that the page has an Enter event, which E11992 implements.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override string GetPgmname( )
		{
			return "TalviNor148" ;
		}

		public override string GetPgmdesc( )
		{
			return "Dados de legislação" ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// First call (wbLoad false) writes the pending messages and then the whole layout through
		/// the table chain. Any later call passes false down the chain, which writes nothing but
		/// still reaches wb_table2_11_992e, so the body is never emitted twice.
		/// </summary>
		protected void WB990( )
		{
			if ( ! wbLoad )
			{
				gx_msg_list( "", context.GX_msglist.DisplayMode, "", "");
				/* Table start */
				context.WriteHtmlText( "<P>") ;
				wb_table1_3_992( true) ;
			}
			else
			{
				wb_table1_3_992( false) ;
			}
		}

		/// <summary>
		/// Each "e" method closes the section its partner opened and starts the next one. The chain
		/// runs table1 (buttons), table2 (field grid), table3 (document number), table4 (type),
		/// then the date, situation and revoked-by rows, and finally wb_table2_11_992e.
		/// </summary>
		protected void wb_table1_3_992e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlTextNl( "</P>") ;
				context.WriteHtmlText( "<P>") ;
				wb_table2_11_992( true) ;
			}
			else
			{
				wb_table2_11_992( false) ;
			}
		}

		/// <summary>
		/// Last link of the render chain. Setting wbLoad here marks the body as written for the
		/// rest of the request.
		/// </summary>
		protected void wb_table2_11_992e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</P>") ;
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the render flags and clears any pending redirect, user return and handled flag
		/// before the start event runs. The meta items added here are written later by
		/// RenderHtmlHeaders.
		/// </summary>
		protected void START992( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			wbTemp = 0;
			Form.Meta.addItem("Generator", "GeneXus C#", 0);
			Form.Meta.addItem("Version", "9_0_6-875", 0);
			Form.Meta.addItem("Description", "Dados de legislação", 0);
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// On a postback the caller URL comes from the hidden field written by
			// RenderHtmlCloseForm. On a first GET it comes from the Referer header, so the
			// original caller survives any number of postbacks.
			if ( ( StringUtil.RTrim( context.GetRequestMethod()).TrimEnd(' ') == "POST".TrimEnd(' ') ) )
			{
				context.sCallerURL = cgiGet( "sCallerURL");
			}
			else
			{
				context.sCallerURL = context.GetReferer();
			}
			wbErr = false;
			// STRUP990 must run after the reset above, because it can set wjLoc (permission
			// failure) and wbErr (bad input), and both of these stop EVT992 from running handlers.
			STRUP990( ) ;
		}

		/// <summary>
		/// Used by getresponse: start processing followed by event dispatch, the same work the
		/// master page triggers through ExecuteStartEvent and DispatchEvents.
		/// </summary>
		protected void WS992( )
		{
			START992( ) ;
			EVT992( ) ;
		}

		/// <summary>
		/// Dispatches only on a POST with no pending redirect, no user return and no parse error
		/// from STRUP990. So a bad date or a failed permission check stops save and delete from
		/// running.
		/// </summary>
		protected void EVT992( )
		{
			if ( ( StringUtil.RTrim( context.GetRequestMethod()).TrimEnd(' ') == "POST".TrimEnd(' ') ) && (StringUtil.StrCmp("", StringUtil.RTrim( context.wjLoc).TrimEnd(' '))==0 && context.nUserReturn!=1) && ! wbErr )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// Splits the event name: the first character is the type, and the rest must
					// end in ".". For example, "EENTER." gives type "E" and then "ENTER", which
					// selects E11992.
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( (StringUtil.StrCmp(StringUtil.RTrim( sEvtType), "E")==0) )
					{
						sEvtType = StringUtil.Right( sEvt, 1);
						if ( (StringUtil.StrCmp(StringUtil.RTrim( sEvtType), ".")==0) )
						{
							// Drops the trailing "." from the name. The apostrophes of "'APAGAR'",
							// "'VOLTAR'" and "'GET'" remain, because the buttons send them quoted.
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
							// The refresh event only runs dynload_actions, which is empty here.
							// The page is redrawn later by WE992 anyway.
							if ( (StringUtil.StrCmp(StringUtil.RTrim( sEvt), "RFR")==0) )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
							}
							else if ( (StringUtil.StrCmp(StringUtil.RTrim( sEvt), "ENTER")==0) )
							{
								context.wbHandled = 1;
								if ( ! wbErr )
								{
									Rfr0gs = false;
									if ( ! Rfr0gs )
									{
										// Save handler. It runs only when the posted fields parsed
										// cleanly, since wbErr would otherwise have blocked the
										// whole dispatch.
										E11992 ();
									}
								}
							}
							else if ( (StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'APAGAR'")==0) )
							{
								// Delete runs only after the client-side confirm written for the
								// Apagar button (see E16992). E12992 then sets a redirect, which
								// WE992 follows instead of rendering.
								context.wbHandled = 1;
								dynload_actions( ) ;
								E12992 ();
							}
							else if ( (StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'VOLTAR'")==0) )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								E13992 ();
							}
							else if ( (StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'GET'")==0) )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								// Reload from storage: posted edits in the AV fields are replaced
								// by the stored values through S112.
								E14992 ();
							}
						}
					}
					// Any non-empty event name is marked handled, even one not matched above. For
					// example, "EHELP." becomes "HELP", which has no branch and so runs no server
					// code.
					context.wbHandled = 1;
				}
			}
		}

		/// <summary>
		/// Chooses the response. With a user return set, it emits a self-closing window when no
		/// caller URL exists, or redirects to the caller. A pending wjLoc is followed and cleared.
		/// Otherwise the page renders, and the render's load step is checked again for a new return
		/// or redirect.
		/// </summary>
		protected void WE992( )
		{
			if ( context.nUserReturn == 1 )
			{
				if ( StringUtil.StrCmp("", StringUtil.RTrim( context.sCallerURL)) == 0 )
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
				if ( StringUtil.StrCmp("", StringUtil.RTrim( context.wjLoc)) != 0 )
				{
					context.Redirect( context.wjLoc);
					context.wjLoc = "";
				}
				else
				{
					// Marks this pass as a refresh before the page is drawn.
					Rfr0gs = true;
					Refresh( );
					if ( context.nUserReturn == 1 )
					{
						if ( StringUtil.StrCmp("", StringUtil.RTrim( context.sCallerURL)) == 0 )
						{
							context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
						}
						else
						{
							context.Redirect( context.sCallerURL);
						}
					}
					else if ( StringUtil.StrCmp("", StringUtil.RTrim( context.wjLoc)) != 0 )
					{
						context.Redirect( context.wjLoc);
						context.wjLoc = "";
					}
				}
			}
		}

		/// <summary>
		/// Runs once per instance (nDonePA). It names the labels, fills the situation combo and
		/// sets the initial focus; getresponse and ExecuteStartEvent both call it, and the guard
		/// prevents the combo items from being added twice.
		/// </summary>
		protected void PA992( )
		{
			if ( nDonePA == 0 )
			{
				lblTextblock3_Name = "Textblock3";
				lblTextblock1_Name = "Textblock1";
				lblTextblock2_Name = "Textblock2";
				lblTextblock6_Name = "Textblock6";
				lblTextblock7_Name = "Textblock7";
				lblTextblock8_Name = "Textblock8";
				lblTextblock9_Name = "Textblock9";
				lblTextblock11_Name = "Textblock11";
				cmbavLglindsituacao.Name = "_LGLINDSITUACAO";
				cmbavLglindsituacao.Height = 1;
				cmbavLglindsituacao.WebTags = "";
				// These two codes are the only values offered. A loaded AV55LglInd with any other
				// value leaves no option marked selected when the combo is rendered.
				cmbavLglindsituacao.addItem("V", "Em vigor", 0);
				cmbavLglindsituacao.addItem("R", "Revogada", 0);
				lblTextblock4_Name = "Textblock4";
				// Initial focus goes to the type code field. STRUP990 replaces it with the first
				// failing field when posted input does not parse.
				GX_FocusControl = edtavTipcod_Internalname;
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void Refresh( )
		{
			RF992( ) ;
		}

		/// <summary>
		/// Runs the (empty) load event and writes the body only if nothing has requested a redirect
		/// or a user return. This way a redirecting request sends no form markup.
		/// </summary>
		protected void RF992( )
		{
			if ( ( StringUtil.StrCmp("", StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
			{
				E15992 ();
				WB990( ) ;
			}
		}

		protected void STRUP990( )
		{
			/* GeneXus formulas */
			context.Gx_err = 0;
			// The document number and type description are rendered read-only.
			// gx_single_line_edit2 still posts them back through hidden inputs, which is why
			// STRUP990 can read them.
			edtavDocnro_Enabled = 0;
			edtavTipdes_Enabled = 0;
			// The prompt link calls the HZTpLeg function that include_jscripts defines. It passes
			// the _TIPCOD input, so the field name must match edtavTipcod_Internalname.
			imgprompt_Tipcod_Link = "javascript:HZTpLeg(document.forms[0]._TIPCOD);";
			context.wbGlbDoneStart = 0;
			// The start event runs with wbGlbDoneStart 0 and is then marked done. It loads the
			// stored values before the POST parsing below, so on a postback the posted values
			// overwrite the loaded ones and the handlers act on the user's input.
			E16992 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			if ( ( StringUtil.RTrim( context.GetRequestMethod()).TrimEnd(' ') == "POST".TrimEnd(' ') ) )
			{
				// Reads the caller URL again, this time decoded with ValueDecode, replacing the
				// raw value START992 took from the same hidden field.
				context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
				// The document number comes back from its hidden field. TipCod is uppercased to
				// match the client's uppercasing on blur, so codes compare consistently on the
				// server.
				AV42DocNro = (int)(NumberUtil.CToN( cgiGet( edtavDocnro_Internalname), "", ""));
				AV49TipCod = StringUtil.Upper( cgiGet( edtavTipcod_Internalname));
				AV50TipDes = cgiGet( edtavTipdes_Internalname);
				// Each date is checked with VCDate (format selector 2) before conversion. A
				// failure adds the "faildate" message naming the field, moves focus to it, sets
				// wbErr (which blocks every handler in EVT992) and stores DateTime.MinValue.
				if ( DateTimeUtil.VCDate( cgiGet( edtavLgldatassinatura_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("faildate", new Object[] {"Data assinatura"}), 1);
					GX_FocusControl = edtavLgldatassinatura_Internalname;
					wbErr = true;
					AV51LglDat = DateTime.MinValue;
				}
				else
				{
					AV51LglDat = DateTimeUtil.CToD( cgiGet( edtavLgldatassinatura_Internalname), 2);
				}
				if ( DateTimeUtil.VCDate( cgiGet( edtavLgldatedicao_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("faildate", new Object[] {"Data edição"}), 1);
					GX_FocusControl = edtavLgldatedicao_Internalname;
					wbErr = true;
					AV53LglDat = DateTime.MinValue;
				}
				else
				{
					AV53LglDat = DateTimeUtil.CToD( cgiGet( edtavLgldatedicao_Internalname), 2);
				}
				if ( DateTimeUtil.VCDate( cgiGet( edtavLgldatpublicacao_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("faildate", new Object[] {"Data publicação"}), 1);
					GX_FocusControl = edtavLgldatpublicacao_Internalname;
					wbErr = true;
					AV54LglDat = DateTime.MinValue;
				}
				else
				{
					AV54LglDat = DateTimeUtil.CToD( cgiGet( edtavLgldatpublicacao_Internalname), 2);
				}
				if ( DateTimeUtil.VCDate( cgiGet( edtavLgldatatualizacao_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("faildate", new Object[] {"Data atualizacao"}), 1);
					GX_FocusControl = edtavLgldatatualizacao_Internalname;
					wbErr = true;
					AV52LglDat = DateTime.MinValue;
				}
				else
				{
					AV52LglDat = DateTimeUtil.CToD( cgiGet( edtavLgldatatualizacao_Internalname), 2);
				}
				// The combo value is copied both to the control and to AV55LglInd without checking
				// it against the two offered codes.
				cmbavLglindsituacao.CurrentValue = cgiGet( cmbavLglindsituacao_Internalname);
				AV55LglInd = cgiGet( cmbavLglindsituacao_Internalname);
				// Accepts 0 to 999999, the range the 6-character field can hold. For example,
				// "1234567" or "-5" adds "badnum", sets wbErr, focuses the field and stores 0,
				// which E11992 treats as "no revoking document".
				if ( ! ( ( NumberUtil.CToN( cgiGet( edtavLglnrodocumentorevogadapor_Internalname), "", "") >= Convert.ToDecimal( 0 )) && ( NumberUtil.CToN( cgiGet( edtavLglnrodocumentorevogadapor_Internalname), "", "") <= Convert.ToDecimal( 999999 )) ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavLglnrodocumentorevogadapor_Internalname;
					wbErr = true;
					AV57LglNro = 0;
				}
				else
				{
					AV57LglNro = (int)(NumberUtil.CToN( cgiGet( edtavLglnrodocumentorevogadapor_Internalname), "", ""));
				}
			}
			else
			{
				// On a GET nothing is parsed, so the AV fields keep what the start event loaded
				// through S112.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Alternate entry that runs only the start event.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E16992 */
			E16992 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event: gets the current user code from pmip046, then asks pgsp029 for the right
		/// "DIR0023" for that user. Any answer other than "S" stores a redirect to quariren049.aspx
		/// carrying the URL-encoded message. Because wjLoc is then set, EVT992 runs no handler and
		/// WE992 redirects.
		/// </summary>
		protected void E16992( )
		{
			/* Start Routine */
			new pmip046(context ).execute( ref  AV39UsuCod) ;
			// The right code goes through a temporary because pgsp029 takes it by ref and may
			// change it; the temporary is reassigned before each call.
			GXt_char8 = "DIR0023";
			new pgsp029(context ).execute( ref  AV39UsuCod, ref  GXt_char8, ref  AV29IndLib) ;
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV29IndLib), "S")!=0) )
			{
				Gx_msg = "Você não possui direitos para modificar documentos";
				context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg));
			}
			// Loading still happens after a failed permission check. The redirect stored in wjLoc
			// is what keeps the page from being shown.
			S112 ();
			if (returnInSub) return;
			// Becomes the user click code of the Apagar button. gx_on_js_event wraps it as
			// onclick="if( confirm('Confirma apagar estes dados ?'))
			// {gxdisableformnvis();GX_setevent(...);} else return false;", so cancelling stops the
			// submit.
			bttBt_apagar_Jsonclick = "confirm( 'Confirma apagar estes dados ?')";
		}

		public void GXEnter( )
		{
			/* Execute user event: E11992 */
			E11992 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Save: AV34TemErr starts at "N", and each later step runs only while it stays "N".
		/// garnorex359 checks a non-blank type code and garnorex360 checks a non-zero revoking
		/// document; either can set AV34TemErr and Gx_msg. A blank type code or a zero number skips
		/// its check.
		/// </summary>
		protected void E11992( )
		{
			/* Enter Routine */
			AV34TemErr = "N";
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV34TemErr), "N")==0) )
			{
				if ( (StringUtil.StrCmp("", StringUtil.RTrim( AV49TipCod))!=0) )
				{
					new garnorex359(context ).execute(  AV49TipCod, out  AV34TemErr, out  Gx_msg) ;
				}
			}
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV34TemErr), "N")==0) )
			{
				if ( 0 != AV57LglNro )
				{
					new garnorex360(context ).execute(  AV57LglNro, out  AV34TemErr, out  Gx_msg) ;
				}
			}
			if ( (StringUtil.StrCmp(StringUtil.RTrim( AV34TemErr), "N")==0) )
			{
				// The four dates are passed in the order signature, edition, publication, update
				// (AV51, AV53, AV54, AV52), the same order garnorex357 returns them. Reordering
				// would swap dates.
				new garnorex375(context ).execute(  AV49TipCod,  AV51LglDat,  AV53LglDat,  AV54LglDat,  AV52LglDat,  AV55LglInd,  AV57LglNro, out  AV61CmdVal) ;
				GXt_char8 = "LEGISL";
				// Passes AV61CmdVal to garnorex197 with the document number and "LEGISL", all by
				// ref. The constant goes through the temporary because a literal cannot be passed
				// by ref.
				new garnorex197(context ).execute( ref  AV42DocNro, ref  GXt_char8, ref  AV61CmdVal) ;
				// Reloads after saving, so the form shows what storage now holds, including the
				// description from garnorex358.
				S112 ();
				if (returnInSub) return;
				GX_msglist.addItem("Dados gravados com sucesso");
			}
			else
			{
				// Gx_msg is the text set by whichever check failed.
				GX_msglist.addItem(Gx_msg);
			}
		}

		/// <summary>
		/// Delete: calls garnorex376 with the document number and "LEGISL", then sets a redirect to
		/// timt051.aspx carrying the number (for example "?57"), which WE992 follows.
		/// </summary>
		protected void E12992( )
		{
			/* 'Apagar' Routine */
			GXt_char8 = "LEGISL";
			new garnorex376(context ).execute( ref  AV42DocNro, ref  GXt_char8) ;
			context.wjLoc = formatLink("timt051.aspx") + "?" + UrlEncode("" +AV42DocNro);
		}

		/// <summary>
		/// Back: only sets the redirect to timt051.aspx for the same document; nothing is saved.
		/// </summary>
		protected void E13992( )
		{
			/* 'Voltar' Routine */
			context.wjLoc = formatLink("timt051.aspx") + "?" + UrlEncode("" +AV42DocNro);
		}

		protected void E14992( )
		{
			/* Get Routine */
			S112 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Load: every field is an out parameter of garnorex357, so all of them are overwritten for
		/// AV42DocNro. The description is then looked up from the just-loaded type code, so
		/// garnorex358 must run second.
		/// </summary>
		protected void S112( )
		{
			/* 'CARREGAR' Routine */
			new garnorex357(context ).execute(  AV42DocNro, out  AV49TipCod, out  AV51LglDat, out  AV53LglDat, out  AV54LglDat, out  AV52LglDat, out  AV55LglInd, out  AV57LglNro) ;
			new garnorex358(context ).execute(  AV49TipCod, out  AV50TipDes) ;
		}

		protected void nextLoad( )
		{
		}

		protected void E15992( )
		{
			/* Load Routine */
		}

		/// <summary>
		/// Opens the main field grid (TBL11). Its first row is the "Documento" label, and its
		/// second cell holds the nested document-number table.
		/// </summary>
		protected void wb_table2_11_992( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				context.WriteHtmlText( "<table") ;
				// The id is written only when the internal name is non-blank. initialize clears it
				// and initialize_properties sets "TBL11".
				if ( (StringUtil.RTrim( "").TrimEnd(' ') != StringUtil.RTrim( tbltbl11_Internalname).TrimEnd(' ')) )
				{
					context.WriteHtmlText( " id=\""+tbltbl11_Internalname+"\"") ;
				}
				sStyleString = "";
				// The comparison of "" with "Table" is never equal, so the class is "Table".
				// cellpadding and cellspacing come from Str(...) left-trimmed: 1 gives "1" and 2
				// gives "2".
				context.WriteHtmlText( " class=\""+((StringUtil.StrCmp("", "Table")!=0) ? "Table" : "")+"\"") ;
				context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.WriteHtmlTextNl( "<TBODY>") ;
				/* Table start */
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Documento", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor148.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				wb_table3_13_992( true) ;
			}
			else
			{
				// With wbgen false nothing is written, but the chain continues so wbLoad is still
				// set at its end.
				wb_table3_13_992( false) ;
			}
		}

		/// <summary>
		/// Closes the document-number row and starts the "Tipo" row, whose cell holds the type code
		/// and description table.
		/// </summary>
		protected void wb_table3_13_992e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlTextNl( "</TD></TR>") ;
				/* Table start */
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Tipo", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor148.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				wb_table4_18_992( true) ;
			}
			else
			{
				wb_table4_18_992( false) ;
			}
		}

		/// <summary>
		/// Closes the type row and writes the four date rows, the situation combo row and the
		/// revoked-by row, then closes TBL11.
		/// </summary>
		protected void wb_table4_18_992e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlTextNl( "</TD></TR>") ;
				/* Table start */
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "Assinatura", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor148.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				/* Text Box */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 23,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The input and its calendar trigger image sit in a container table. The ids
				// "<field>_dp_container" and "<field>_dp_trigger" are what Calendar.setup below
				// refers to.
				context.WriteHtmlText( "<table id=\""+edtavLgldatassinatura_Internalname+"_dp_container"+"\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
				gx_single_line_edit2( edtavLgldatassinatura_Internalname, StringUtil.Format(AV51LglDat, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV51LglDat, "99/99/9999"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"gxvdate( this, 10,0,0,0,'por',false,0);;GXOnBlur(23);\"", 0, edtavLgldatassinatura_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor148.htm'");
				context.WriteHtmlTextNl( "</td><td>") ;
				context.WriteHtmlText( "<img src=\""+context.convertURL( "calendar-img.gif")+"\" id=\""+edtavLgldatassinatura_Internalname+"_dp_trigger"+"\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
				context.WriteHtmlTextNl( "</td></tr></table>") ;
				// gxCalCtrlInc makes the three calendar script includes appear once per page. The
				// first date field writes them and the other three skip them; initialize resets
				// the flag per request.
				if (gxCalCtrlInc == 0)
				{
					gxCalCtrlInc = 1;
					context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar.js")+"\"></script>") ;
					context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-setup.js")+"\"></script>") ;
					context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-br.js")+"\"></script>") ;
				}
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
				// Binds the calendar to the input and trigger with format day/month/four-digit
				// year, matching the picture used to render the value.
				context.WriteHtmlText( "Calendar.setup( {inputField:\""+edtavLgldatassinatura_Internalname+"\",showsTime: false ,weekNumbers: false ,mondayFirst: false ,ifFormat:\"%d/%m/%Y\","  )  ;
				context.WriteHtmlText( "button:\""+edtavLgldatassinatura_Internalname+"_dp_trigger"+"\",onSelect: dateChanged_"+edtavLgldatassinatura_Internalname+","  )  ;
				context.WriteHtmlTextNl( "align:\"Bl\",singleClick:true});"  )  ;
				// The generated onSelect callback writes the picked date into the input only for
				// real day clicks (calendar.dateClicked) and then closes the calendar.
				context.WriteHtmlText( "function dateChanged_"+edtavLgldatassinatura_Internalname+"(calendar, date) { if (calendar && calendar.dateClicked){"  )  ;
				context.WriteHtmlText( " document.getElementById(\""+edtavLgldatassinatura_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");calendar.callCloseHandler();"  )  ;
				context.WriteHtmlText( "}}"  )  ;
				context.WriteHtmlTextNl( "</script>") ;
				context.WriteHtmlTextNl( "</TD></TR>") ;
				/* Table start */
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "Edição", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor148.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				/* Text Box */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 25,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				context.WriteHtmlText( "<table id=\""+edtavLgldatedicao_Internalname+"_dp_container"+"\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
				gx_single_line_edit2( edtavLgldatedicao_Internalname, StringUtil.Format(AV53LglDat, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV53LglDat, "99/99/9999"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"gxvdate( this, 10,0,0,0,'por',false,0);;GXOnBlur(25);\"", 0, edtavLgldatedicao_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor148.htm'");
				context.WriteHtmlTextNl( "</td><td>") ;
				context.WriteHtmlText( "<img src=\""+context.convertURL( "calendar-img.gif")+"\" id=\""+edtavLgldatedicao_Internalname+"_dp_trigger"+"\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
				context.WriteHtmlTextNl( "</td></tr></table>") ;
				if (gxCalCtrlInc == 0)
				{
					gxCalCtrlInc = 1;
					context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar.js")+"\"></script>") ;
					context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-setup.js")+"\"></script>") ;
					context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-br.js")+"\"></script>") ;
				}
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
				context.WriteHtmlText( "Calendar.setup( {inputField:\""+edtavLgldatedicao_Internalname+"\",showsTime: false ,weekNumbers: false ,mondayFirst: false ,ifFormat:\"%d/%m/%Y\","  )  ;
				context.WriteHtmlText( "button:\""+edtavLgldatedicao_Internalname+"_dp_trigger"+"\",onSelect: dateChanged_"+edtavLgldatedicao_Internalname+","  )  ;
				context.WriteHtmlTextNl( "align:\"Bl\",singleClick:true});"  )  ;
				context.WriteHtmlText( "function dateChanged_"+edtavLgldatedicao_Internalname+"(calendar, date) { if (calendar && calendar.dateClicked){"  )  ;
				context.WriteHtmlText( " document.getElementById(\""+edtavLgldatedicao_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");calendar.callCloseHandler();"  )  ;
				context.WriteHtmlText( "}}"  )  ;
				context.WriteHtmlTextNl( "</script>") ;
				context.WriteHtmlTextNl( "</TD></TR>") ;
				/* Table start */
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock8_Internalname, 1, 1, 0, "Publicação", "", "", 0, lblTextblock8_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor148.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				/* Text Box */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 27,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				context.WriteHtmlText( "<table id=\""+edtavLgldatpublicacao_Internalname+"_dp_container"+"\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
				gx_single_line_edit2( edtavLgldatpublicacao_Internalname, StringUtil.Format(AV54LglDat, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV54LglDat, "99/99/9999"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"gxvdate( this, 10,0,0,0,'por',false,0);;GXOnBlur(27);\"", 0, edtavLgldatpublicacao_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor148.htm'");
				context.WriteHtmlTextNl( "</td><td>") ;
				context.WriteHtmlText( "<img src=\""+context.convertURL( "calendar-img.gif")+"\" id=\""+edtavLgldatpublicacao_Internalname+"_dp_trigger"+"\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
				context.WriteHtmlTextNl( "</td></tr></table>") ;
				if (gxCalCtrlInc == 0)
				{
					gxCalCtrlInc = 1;
					context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar.js")+"\"></script>") ;
					context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-setup.js")+"\"></script>") ;
					context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-br.js")+"\"></script>") ;
				}
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
				context.WriteHtmlText( "Calendar.setup( {inputField:\""+edtavLgldatpublicacao_Internalname+"\",showsTime: false ,weekNumbers: false ,mondayFirst: false ,ifFormat:\"%d/%m/%Y\","  )  ;
				context.WriteHtmlText( "button:\""+edtavLgldatpublicacao_Internalname+"_dp_trigger"+"\",onSelect: dateChanged_"+edtavLgldatpublicacao_Internalname+","  )  ;
				context.WriteHtmlTextNl( "align:\"Bl\",singleClick:true});"  )  ;
				context.WriteHtmlText( "function dateChanged_"+edtavLgldatpublicacao_Internalname+"(calendar, date) { if (calendar && calendar.dateClicked){"  )  ;
				context.WriteHtmlText( " document.getElementById(\""+edtavLgldatpublicacao_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");calendar.callCloseHandler();"  )  ;
				context.WriteHtmlText( "}}"  )  ;
				context.WriteHtmlTextNl( "</script>") ;
				context.WriteHtmlTextNl( "</TD></TR>") ;
				/* Table start */
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock9_Internalname, 1, 1, 0, "Atualização", "", "", 0, lblTextblock9_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor148.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				/* Text Box */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 29,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				context.WriteHtmlText( "<table id=\""+edtavLgldatatualizacao_Internalname+"_dp_container"+"\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
				gx_single_line_edit2( edtavLgldatatualizacao_Internalname, StringUtil.Format(AV52LglDat, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV52LglDat, "99/99/9999"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"gxvdate( this, 10,0,0,0,'por',false,0);;GXOnBlur(29);\"", 0, edtavLgldatatualizacao_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor148.htm'");
				context.WriteHtmlTextNl( "</td><td>") ;
				context.WriteHtmlText( "<img src=\""+context.convertURL( "calendar-img.gif")+"\" id=\""+edtavLgldatatualizacao_Internalname+"_dp_trigger"+"\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
				context.WriteHtmlTextNl( "</td></tr></table>") ;
				if (gxCalCtrlInc == 0)
				{
					gxCalCtrlInc = 1;
					context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar.js")+"\"></script>") ;
					context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-setup.js")+"\"></script>") ;
					context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-br.js")+"\"></script>") ;
				}
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
				context.WriteHtmlText( "Calendar.setup( {inputField:\""+edtavLgldatatualizacao_Internalname+"\",showsTime: false ,weekNumbers: false ,mondayFirst: false ,ifFormat:\"%d/%m/%Y\","  )  ;
				context.WriteHtmlText( "button:\""+edtavLgldatatualizacao_Internalname+"_dp_trigger"+"\",onSelect: dateChanged_"+edtavLgldatatualizacao_Internalname+","  )  ;
				context.WriteHtmlTextNl( "align:\"Bl\",singleClick:true});"  )  ;
				context.WriteHtmlText( "function dateChanged_"+edtavLgldatatualizacao_Internalname+"(calendar, date) { if (calendar && calendar.dateClicked){"  )  ;
				context.WriteHtmlText( " document.getElementById(\""+edtavLgldatatualizacao_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");calendar.callCloseHandler();"  )  ;
				context.WriteHtmlText( "}}"  )  ;
				context.WriteHtmlTextNl( "</script>") ;
				context.WriteHtmlTextNl( "</TD></TR>") ;
				/* Table start */
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock11_Internalname, 1, 1, 0, "Situação", "", "", 0, lblTextblock11_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor148.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				/* Combobox */
				ClassString = "Attribute";
				StyleString = "";
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 31,'',0)\"";
				// The combo is rendered from AV55LglInd. gx_combobox_ctrl marks the option whose
				// trimmed value equals it, so "R" selects "Revogada". Format 2 writes the option
				// texts unencoded.
				cmbavLglindsituacao.CurrentValue = AV55LglInd;
				gx_combobox_ctrl( cmbavLglindsituacao, cmbavLglindsituacao_Internalname, AV55LglInd, "char", 1, 1, 1, 2, StyleString, ClassString, "", 0, cmbavLglindsituacao_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(31);\"", "'HLP_TalviNor148.htm'");
				context.WriteHtmlTextNl( "</TD></TR>") ;
				/* Table start */
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Revogada por", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor148.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				/* Text Box */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 33,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The number is shown as an integer of up to 6 digits, with NToC's padding
				// trimmed. The "ZZZZZ9" formatted value is used only in the read-only path, and
				// this field is editable.
				gx_single_line_edit2( edtavLglnrodocumentorevogadapor_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV57LglNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV57LglNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(33);\"", 0, edtavLglnrodocumentorevogadapor_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor148.htm'");
				context.WriteHtmlText( "</TD></TR></TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_11_992e( true) ;
			}
			else
			{
				wb_table2_11_992e( false) ;
			}
		}

		/// <summary>
		/// Nested table for the type: the editable 3-character code, the prompt image and the
		/// read-only 30-character description.
		/// </summary>
		protected void wb_table4_18_992( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				context.WriteHtmlText( "<table") ;
				if ( (StringUtil.RTrim( "").TrimEnd(' ') != StringUtil.RTrim( tbltbl18_Internalname).TrimEnd(' ')) )
				{
					context.WriteHtmlText( " id=\""+tbltbl18_Internalname+"\"") ;
				}
				sStyleString = "";
				context.WriteHtmlText( " class=\""+((StringUtil.StrCmp("", "Table")!=0) ? "Table" : "")+"\"") ;
				context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.WriteHtmlTextNl( "<TBODY>") ;
				/* Table start */
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				/* Single line edit */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 19,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The code is uppercased by the client on blur and again by STRUP990, so
				// mixed-case input is stored uppercase.
				gx_single_line_edit2( edtavTipcod_Internalname, StringUtil.RTrim( AV49TipCod), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV49TipCod, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(19);\"", 0, edtavTipcod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor148.htm'");
				/* Append Image */
				ClassString = "Image";
				StyleString = "";
				// gx_bitmap is called disabled, so it wraps the image in a plain link whose href
				// is imgprompt_Tipcod_Link. That link calls HZTpLeg, which opens the hztpleg.aspx
				// prompt for the _TIPCOD field.
				gx_bitmap( imgprompt_Tipcod_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Tipcod_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor148.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				/* Single line edit */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 20,'',0)\"";
				ClassString = "Attribute";
				StyleString = "background:transparent";
				// Rendered read-only (edtavTipdes_Enabled 0): a hidden input named _TIPDES plus a
				// span. The description still posts back, although S112 replaces it on every save
				// or reload.
				gx_single_line_edit2( edtavTipdes_Internalname, StringUtil.RTrim( AV50TipDes), 30, 30, 1, 0, edtavTipdes_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV50TipDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(20);\"", 0, edtavTipdes_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor148.htm'");
				context.WriteHtmlText( "</TD></TR></TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table4_18_992e( true) ;
			}
			else
			{
				wb_table4_18_992e( false) ;
			}
		}

		/// <summary>
		/// Nested table for the document number: a read-only display with a hidden input, and the
		/// "=&gt;" submit button that raises the GET event and reloads the record.
		/// </summary>
		protected void wb_table3_13_992( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				context.WriteHtmlText( "<table") ;
				if ( (StringUtil.RTrim( "").TrimEnd(' ') != StringUtil.RTrim( tbltbl13_Internalname).TrimEnd(' ')) )
				{
					context.WriteHtmlText( " id=\""+tbltbl13_Internalname+"\"") ;
				}
				sStyleString = "";
				context.WriteHtmlText( " class=\""+((StringUtil.StrCmp("", "Table")!=0) ? "Table" : "")+"\"") ;
				context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.WriteHtmlTextNl( "<TBODY>") ;
				/* Table start */
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				/* Single line edit */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 14,'',0)\"";
				ClassString = "Attribute";
				StyleString = "background:transparent";
				// Disabled with nRTEnabled 0, so the number posts back through a hidden field. The
				// visible span gets the class "ReadonlyAttribute", built from "Attribute".
				gx_single_line_edit2( edtavDocnro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42DocNro), 6, 0, ",", "")), 6, 6, 1, 0, edtavDocnro_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV42DocNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(14);\"", 0, edtavDocnro_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor148.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				/* Button */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 15,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// nReset 1 gives a SUBMIT input. Code 5 gives the onclick
				// "gxdisableformnvis();GX_setevent('E\'GET\'.');", which in JavaScript posts the
				// name E'GET'. for EVT992.
				gx_button_ctrl2( 1, bttButton2_Internalname, "=>", "", "", StyleString, ClassString, 1, 1, 5, bttButton2_Jsonclick, "E\\'GET\\'.", TempTags, "", "", "'"+""+"HLP_TalviNor148.htm'");
				context.WriteHtmlText( "</TD></TR></TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_13_992e( true) ;
			}
			else
			{
				wb_table3_13_992e( false) ;
			}
		}

		/// <summary>
		/// Top table: the Confirmar, Apagar, Ajuda and Voltar buttons followed by the page title
		/// label.
		/// </summary>
		protected void wb_table1_3_992( bool wbgen )
		{
			if ( wbgen )
			{
				/* Table start */
				context.WriteHtmlText( "<table") ;
				if ( (StringUtil.RTrim( "").TrimEnd(' ') != StringUtil.RTrim( tblTable2_Internalname).TrimEnd(' ')) )
				{
					context.WriteHtmlText( " id=\""+tblTable2_Internalname+"\"") ;
				}
				sStyleString = "";
				context.WriteHtmlText( " class=\""+((StringUtil.StrCmp("", "Table")!=0) ? "Table" : "")+"\"") ;
				context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.WriteHtmlTextNl( "<TBODY>") ;
				/* Table start */
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				/* Button */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// Confirmar submits with the event "EENTER.". bttInserir_Jsonclick is empty, so
				// the onclick is just the event code with no condition.
				gx_button_ctrl2( 1, bttInserir_Internalname, "Confirmar", "", "", StyleString, ClassString, 1, 1, 5, bttInserir_Jsonclick, "EENTER.", TempTags, "", "", "'"+""+"HLP_TalviNor148.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				/* Button */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttBt_apagar_Internalname, "Apagar", "", "", StyleString, ClassString, 1, 1, 5, bttBt_apagar_Jsonclick, "E\\'APAGAR\\'.", TempTags, "", "", "'"+""+"HLP_TalviNor148.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				/* Button */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// nReset 2 gives a plain BUTTON that never submits. Code 3 builds the onclick
				// "GX_help('./','hlp_talvinor148.htm');return false;" by lowercasing the caller
				// argument.
				gx_button_ctrl2( 2, bttBtn_help2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttBtn_help2_Jsonclick, "EHELP.", TempTags, "", "", "'"+""+"HLP_TalviNor148.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				/* Button */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttButton1_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "'"+""+"HLP_TalviNor148.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlTextNl( "<TD>") ;
				context.WriteHtmlText( "<P>") ;
				ClassString = "TextTable";
				StyleString = "";
				gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Dados de legislação", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor148.htm'");
				context.WriteHtmlText( "</P>") ;
				context.WriteHtmlText( "</TD></TR></TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_3_992e( true) ;
			}
			else
			{
				wb_table1_3_992e( false) ;
			}
		}

		/// <summary>
		/// Entry for callers passing an object array: obj[0] becomes the document number through
		/// Convert.ToInt32 after the controls are built and the state is reset.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV42DocNro = Convert.ToInt32(obj[0]);
		}

		/// <summary>
		/// Produces the page without the master page. The caller's message list is swapped for a
		/// local one during the run and restored afterward. sDynURL feeds the BASE tag, nGotPars
		/// marks the parameters as given, and the output goes to the context, so the returned
		/// string is empty.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			// Same order as the master-page path: prepare controls, start plus dispatch, then
			// respond or render.
			PA992( ) ;
			WS992( ) ;
			WE992( ) ;
			cleanup();
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// The theme stylesheet comes first, then each Form.Jscriptsrc entry, indexed from 1 up to
		/// Count.
		/// </summary>
		protected void define_styles( )
		{
			/* Output Style sheet definitions */
			context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+context.convertURL( "Thm001.css")+"\"/>") ;
			for ( idxLst = 1 ; (decimal)(idxLst)<=Form.Jscriptsrc.Count ; idxLst = (int)(idxLst+1) )
			{
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
			}
		}

		/// <summary>
		/// Writes the inline script and the trailing script includes. talvinor148.js comes last, so
		/// it can use everything loaded before it.
		/// </summary>
		protected void include_jscripts( )
		{
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
			context.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
			// The prompt helpers and the focus call are written only when no user return is
			// pending, because such a page is closing or redirecting.
			if ( context.nUserReturn == 0 )
			{
				context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
				context.WriteHtmlTextNl( "var wHZTpLeg=null;") ;
				context.WriteHtmlTextNl( "var wAlsaNo=null;") ;
				if ( (StringUtil.StrCmp("", StringUtil.RTrim( GX_FocusControl)) != 0) )
				{
					// Focus is set through document.forms[0].<name>, so GX_FocusControl must hold
					// a form field name such as "_LGLDATEDICAO" set by STRUP990.
					context.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
				}
				context.WriteHtmlTextNl( "function onCloseHZTpLeg()") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "function HZTpLeg(P0)") ;
				context.WriteHtmlTextNl( "{") ;
				// HZTpLeg first asks gxCheckControlConds whether the PROMPT_TIPCOD control may
				// open. If not, it returns without opening anything.
				context.WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_TIPCOD', '_', 0, ["+"19"+"])) {return;}") ;
				context.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
				// The popup is reused and refocused while it is still open; a new one opens only
				// when none exists or the old one was closed. The control's value is URL-encoded
				// into the query.
				context.WriteHtmlTextNl( "if (wHZTpLeg== null || wHZTpLeg.closed)") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZTpLeg;") ;
				context.WriteHtmlTextNl( "sParms = \"?\";") ;
				context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
				context.WriteHtmlText( "wHZTpLeg=open(\"") ;
				context.WriteHtmlText( "hztpleg.aspx") ;
				context.WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "wHZTpLeg.focus();") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "function onCloseAlsaNo()") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "function AlsaNo(P0)") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
				context.WriteHtmlTextNl( "if (wAlsaNo== null || wAlsaNo.closed)") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseAlsaNo;") ;
				context.WriteHtmlTextNl( "sParms = \"?\";") ;
				context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
				context.WriteHtmlText( "wAlsaNo=open(\"") ;
				context.WriteHtmlText( "alsano.aspx") ;
				context.WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "wAlsaNo.focus();") ;
				context.WriteHtmlTextNl( "}") ;
			}
			context.WriteHtmlTextNl( "</script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxvdate.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "std_messages.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gx_help.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "talvinor148.js")+"\"></script>") ;
		}

		/// <summary>
		/// Writes a hidden input. The value goes through SendWebValue, while the name is written as
		/// is and must already be a valid field name.
		/// </summary>
		private void gx_hidden_field( String sCtrlName ,
		                             String sValue )
		{
			skipLines(1) ;
			context.WriteHtmlText( "<input type=\"hidden\"") ;
			context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			context.WriteHtmlText( " value=\"") ;
			context.SendWebValue( sValue) ;
			context.WriteHtmlText( "\"") ;
			context.WriteHtmlText( "/>") ;
		}

		/// <summary>
		/// Uses the context's display mode without CSS classes per message.
		/// </summary>
		private void gx_msg_list( String sCtrlName ,
		                          int nDisplayMode ,
		                          String sStyleString ,
		                          String sClassString )
		{
			gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
		}

		/// <summary>
		/// Writes nothing when the list is empty. Mode 2 writes lines separated by &lt;br/&gt;, and
		/// any other mode writes a &lt;menu&gt; of &lt;li&gt; items. Item type 1 gets the
		/// ErrorMessages class when bUseClasses is set.
		/// </summary>
		private void gx_msg_list2( String sCtrlName ,
		                           int nDisplayMode ,
		                           String sStyleString ,
		                           String sClassString ,
		                           bool bUseClasses )
		{
			int GXt_int9 ;
			if ( context.GX_msglist.ItemCount > 0 )
			{
				context.WriteHtmlText( "<span")  ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					context.WriteHtmlText( " class=\""+sClassString+"\"" )  ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" " )  ;
				}
				context.WriteHtmlText( ">")  ;
				if ( nDisplayMode == 2 )
				{
					GXt_int9 = 1 ;
					while ( GXt_int9 <= context.GX_msglist.ItemCount )
					{
						if ( bUseClasses && context.GX_msglist.getItemType( (short)(GXt_int9)) == 1 )
						{
							context.WriteHtmlText( "<span class=\"ErrorMessages\">"  )  ;
						}
						else if ( bUseClasses )
						{
							context.WriteHtmlText( "<span class=\"WarningMessages\">"  )  ;
						}
						context.WriteHtmlText( context.GX_msglist.getItemText( (short)(GXt_int9)) )  ;
						if ( bUseClasses )
						{
							context.WriteHtmlText( "</span>"  )  ;
						}
						context.WriteHtmlText( "<br/>"  )  ;
						GXt_int9 = (int)(GXt_int9+1) ;
					}
				}
				else
				{
					context.WriteHtmlText( "<menu>"  )  ;
					GXt_int9 = 1 ;
					while ( GXt_int9 <= context.GX_msglist.ItemCount )
					{
						context.WriteHtmlText( "<li>"  )  ;
						if ( bUseClasses && context.GX_msglist.getItemType( (short)(GXt_int9)) == 1 )
						{
							context.WriteHtmlText( "<span class=\"ErrorMessages\">"  )  ;
						}
						else if ( bUseClasses )
						{
							context.WriteHtmlText( "<span class=\"WarningMessages\">"  )  ;
						}
						context.WriteHtmlText( context.GX_msglist.getItemText( (short)(GXt_int9)) )  ;
						if ( bUseClasses )
						{
							context.WriteHtmlText( "</span>"  )  ;
						}
						context.WriteHtmlText( "</li>"  )  ;
						GXt_int9 = (int)(GXt_int9+1) ;
					}
					context.WriteHtmlText( "</menu>"  )  ;
				}
				// The list is emptied once written, so each message appears only in this render.
				context.GX_msglist.removeAllItems();
				context.WriteHtmlText( "</span>")  ;
			}
		}

		/// <summary>
		/// Writes a label span. For example, "Documento" with visible 1, enabled 1, format 0 and no
		/// link gives &lt;span id="TEXTBLOCK1" class="TextBlock"&gt;Documento&lt;/span&gt;, because
		/// code 0 with an empty URL opens no anchor.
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
			String sStyleString ;
			String sOnClickCode ;
			sStyleString = (nVisible != 0 ? "" : ";display:none;")+sTags ;
			// Format 2 writes the caption with no span wrapper. The closing check below uses the
			// same condition, so the tags stay balanced.
			if ( nFormat != 2 )
			{
				context.WriteHtmlText( "<span id=\""+sInternalName+"\""  )  ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					context.WriteHtmlText( " class=\""+sClassString+"\""  )  ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" "  )  ;
				}
				context.WriteHtmlText( ">"  )  ;
			}
			// The anchor close below is guarded by the same nEnabled test, so an anchor is closed
			// only when one was opened.
			if ( nEnabled != 0 )
			{
				if ( nJScriptCode == 1 )
				{
					sOnClickCode = "GX_js_close();" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sOnClickCode = "ClearForm( this.form);" ;
				}
				else if ( nJScriptCode == 3 )
				{
					sOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");" ;
				}
				else if ( nJScriptCode == 5 )
				{
					sOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
				}
				else if ( nJScriptCode == 0 )
				{
					sOnClickCode = "" ;
				}
				else
				{
					sOnClickCode = "" ;
				}
				gx_start_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
			}
			else
			{
				sOnClickCode = "" ;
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
				context.WriteHtmlText( sCaption)  ;
			}
			if ( nEnabled != 0 )
			{
				gx_end_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL);
			}
			if ( nFormat != 2 )
			{
				context.WriteHtmlText( "</span>")  ;
			}
		}

		/// <summary>
		/// Picks the anchor: user code plus framework code gives "javascript:if( user )
		/// {framework}", a single code gives "javascript:&lt;code&gt;", and neither falls back to a
		/// plain link, which opens nothing when the URL is blank.
		/// </summary>
		private void gx_start_js_anchor( String sGXOnClickCode ,
		                                 String sUserOnClickCode ,
		                                 String sLinkURL ,
		                                 String sTargetWnd )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
				{
					context.WriteHtmlText( "<a href=\"javascript:if( ")  ;
					context.WriteHtmlText( sUserOnClickCode )  ;
					context.WriteHtmlText( ") {")  ;
					context.WriteHtmlText( sGXOnClickCode )  ;
					context.WriteHtmlText( "}\">")  ;
				}
				else
				{
					context.WriteHtmlText( "<a href=\"javascript:")  ;
					context.WriteHtmlText( sUserOnClickCode )  ;
					context.WriteHtmlText( "\">")  ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
				{
					context.WriteHtmlText( "<a href=\"javascript:")  ;
					context.WriteHtmlText( sGXOnClickCode )  ;
					context.WriteHtmlText( "\">")  ;
				}
				else
				{
					gx_link_start( sLinkURL, sTargetWnd);
				}
			}
		}

		private void gx_link_start( String sLinkURL ,
		                            String sTargetWnd )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
			{
				context.WriteHtmlText( "<a href=\"") ;
				context.WriteHtmlText( StringUtil.RTrim( sLinkURL)) ;
				context.WriteHtmlText( "\"") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( sTargetWnd), "") != 0 )
				{
					context.WriteHtmlText( " target=\"") ;
					context.WriteHtmlText( StringUtil.RTrim( sTargetWnd)) ;
					context.WriteHtmlText( "\"") ;
				}
				context.WriteHtmlText( ">")  ;
			}
		}

		/// <summary>
		/// Must get the same code strings as gx_start_js_anchor. It closes with &lt;/a&gt; when
		/// either is non-blank, and otherwise only when a link URL was opened.
		/// </summary>
		private void gx_end_js_anchor( String sGXOnClickCode ,
		                               String sUserOnClickCode ,
		                               String sLinkURL )
		{
			if ( (StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "")==0) && (StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "")==0) )
			{
				gx_link_end( sLinkURL);
			}
			else
			{
				context.WriteHtmlText( "</a>")  ;
			}
		}

		private void gx_link_end( String sLinkURL )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
			{
				context.WriteHtmlText( "</a>")  ;
			}
		}

		/// <summary>
		/// Variant without a separate run-time visibility; it passes 1 for nRTVisible.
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
			gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm);
		}

		/// <summary>
		/// Writes a text input, a read-only display, or both. Editable (nEnabled 1) gives an input.
		/// nEnabled 0 with nRTEnabled 0 gives a hidden input plus a span showing sFormatedValue.
		/// nEnabled 0 with nRTEnabled 1 gives an input hidden by style plus the span.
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
			String sOnClickCode ;
			String sOriginalClassString ;
			sOnClickCode = "" ;
			// Keeps the style from before the hide suffix below, for use on the read-only span.
			sOriginalClassString = sStyleString ;
			// Hides the input when it is not visible, or when it is disabled yet run-time enabled.
			// For example, visible 1, enabled 0, nRTEnabled 1 makes the inner test false, so
			// ";display:none;" is appended.
			sStyleString = sStyleString + (!((nVisible != 0) && ((nEnabled != 0) || (nRTEnabled != 1))) ? ";display:none;" : "") ;
			if ( ( nRTEnabled != 0 ) || ( nEnabled != 0 ) )
			{
				// With both visibility flags zero, an enabled field still posts its value through
				// a hidden input and leaves an invisible placeholder span.
				if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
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
					if ( StringUtil.Len( sStyleString) > 0 )
					{
						context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
					}
					context.WriteHtmlText( sTags+">") ;
				}
				else
				{
					gx_hidden_field( sCtrlName, sValue);
					context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>")  ;
				}
			}
			if ( nEnabled == 0 )
			{
				// Only when the field is never enabled does its value travel in a hidden input,
				// since otherwise the hidden-style input above already posts it.
				if ( nRTEnabled == 0 )
				{
					gx_hidden_field( sCtrlName, sValue);
				}
				if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
				{
					String sClassStr;
					// Without a theme the class is kept. With a theme, "Readonly" is prefixed
					// unless the class is empty or already starts with it (StringSearch at
					// position 1), so "Attribute" becomes "ReadonlyAttribute". The parent id
					// chooses between the normal and the read-only class argument.
					if ( bHasTheme == 0 )
					{
						sClassStr = sClassString ;
					}
					else if ( nParentId == 0 )
					{
						if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
						{
							sClassStr = sClassString ;
						}
						else
						{
							sClassStr = "Readonly"+sClassString ;
						}
					}
					else
					{
						if ( ( StringUtil.Len( sROClassString) == 0 ) || ( StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1 ) )
						{
							sClassStr = sROClassString ;
						}
						else
						{
							sClassStr = "Readonly"+sROClassString ;
						}
					}
					if ( nFormat != 2 )
					{
						sOriginalClassString = sOriginalClassString + (((nVisible == 0)  ? ";display:none;" : "")) ;
						context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\""  )  ;
						if ( StringUtil.Len( sClassStr) > 0 )
						{
							context.WriteHtmlText( " class=\""+sClassStr+"\""  )  ;
						}
						if ( StringUtil.Len( sOriginalClassString) > 0 )
						{
							context.WriteHtmlText( " style=\""+sOriginalClassString+"\" "  )  ;
						}
						context.WriteHtmlText( ">"  )  ;
						if ( nJScriptCode == 1 )
						{
							sOnClickCode = "GX_js_close();" ;
						}
						else if ( nJScriptCode == 2 )
						{
							sOnClickCode = "ClearForm( this.form);" ;
						}
						else if ( nJScriptCode == 3 )
						{
							sOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");" ;
						}
						else if ( nJScriptCode == 5 )
						{
							sOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
						}
						else if ( nJScriptCode == 0 )
						{
							sOnClickCode = "" ;
						}
						else
						{
							sOnClickCode = "" ;
						}
						gx_start_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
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
							context.WriteHtmlText( sFormatedValue)  ;
						}
					}
					else
					{
						// Password fields never show their value read-only: nSize asterisks are
						// written instead.
						context.SendWebValue( StringUtil.PadR( "", nSize, "*"))  ;
					}
					if ( nFormat != 2 )
					{
						gx_end_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL);
						context.WriteHtmlText( "</span>")  ;
					}
				}
				else
				{
					context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>")  ;
				}
			}
		}

		/// <summary>
		/// Combo variant that always writes the select with an id, and also a read-only span
		/// showing the control's Description when disabled. The span keeps the style from before
		/// the second hide suffix.
		/// </summary>
		private void gx_combobox_ctrl2( GXCombobox cmbCObjCtrl ,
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
			int GXt_int10 ;
			String sOnClickCode ;
			String sOriginalClassString ;
			GXt_int10 = 1 ;
			sStyleString = sStyleString + (( nVisible != 0 ) ? "" : ";display:none;") ;
			sOriginalClassString = sStyleString ;
			// Appends a second hide when the control is visible but disabled, so the select is
			// hidden while the read-only span shows.
			sStyleString = sStyleString + (!((nVisible == 0) || (nEnabled != 0))  ? ";display:none;" : "") ;
			if ( nJScriptCode == 1 )
			{
				sOnClickCode = "GX_js_close();return false;" ;
			}
			else if ( nJScriptCode == 2 )
			{
				sOnClickCode = "ClearForm( this.form);return false;" ;
			}
			else if ( nJScriptCode == 3 )
			{
				sOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
			}
			else if ( nJScriptCode == 5 )
			{
				sOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
			}
			else if ( nJScriptCode == 0 )
			{
				sOnClickCode = "" ;
			}
			else
			{
				sOnClickCode = "" ;
			}
			context.WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))) ;
			context.WriteHtmlText( " id=\""+sCtrlName+"\"") ;
			context.WriteHtmlText( " name=\""+ sCtrlName+"\"") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				context.WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			context.WriteHtmlText( sTags) ;
			gx_on_js_event( "gxoch0", sOnClickCode, sUserOnClickCode);
			context.WriteHtmlTextNl( ">") ;
			while ( GXt_int10 <= cmbCObjCtrl.ItemCount )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( sType), "int") == 0 )
				{
					context.WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue( (short)(GXt_int10)))) ;
				}
				else
				{
					context.WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue( (short)(GXt_int10)))) ;
				}
				// Selection compares values trimmed on both sides, so an item "V" matches a
				// current value "V ". The "int" type also fully trims the emitted value, while
				// other types only right-trim it.
				if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.LTrim( cmbCObjCtrl.getItemValue( (short)(GXt_int10)))), StringUtil.RTrim( StringUtil.LTrim( sValue))) == 0 )
				{
					context.WriteHtmlText( "\" selected >") ;
				}
				else
				{
					context.WriteHtmlText( "\">") ;
				}
				if ( nFormat == 0 )
				{
					context.SendWebValue( cmbCObjCtrl.getItemText( (short)(GXt_int10))) ;
				}
				else if ( nFormat == 3 )
				{
					context.SendWebValueSpace( cmbCObjCtrl.getItemText( (short)(GXt_int10))) ;
				}
				else
				{
					context.WriteHtmlText( cmbCObjCtrl.getItemText( (short)(GXt_int10))) ;
				}
				skipLines(1) ;
				GXt_int10 = (int)(GXt_int10+1) ;
			}
			context.WriteHtmlTextNl( "</select>") ;
			if ( nEnabled == 0 )
			{
				String sClassStr;
				if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
				{
					sClassStr = sClassString ;
				}
				else
				{
					sClassStr = "Readonly"+sClassString ;
				}
				context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
				if ( StringUtil.Len( sClassStr) > 0 )
				{
					context.WriteHtmlText( " class=\""+sClassStr+"\"") ;
				}
				if ( StringUtil.Len( sOriginalClassString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sOriginalClassString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.SendWebValue( cmbCObjCtrl.Description) ;
				context.WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Combo used by this page. Only nEnabled exactly 1 writes a select with its options (name
		/// only, no id). Any other value writes a span with the combo's Description and a hidden
		/// field carrying sValue, so the value still posts back.
		/// </summary>
		private void gx_combobox_ctrl( GXCombobox cmbCObjCtrl ,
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
			int GXt_int11 ;
			String sOnClickCode ;
			GXt_int11 = 1 ;
			sStyleString = sStyleString + (( nVisible != 0 ) ? "" : ";display:none;") ;
			if ( nEnabled == 1 )
			{
				if ( nJScriptCode == 1 )
				{
					sOnClickCode = "GX_js_close();return false;" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sOnClickCode = "ClearForm( this.form);return false;" ;
				}
				else if ( nJScriptCode == 3 )
				{
					sOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
				}
				else if ( nJScriptCode == 5 )
				{
					sOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
				}
				else if ( nJScriptCode == 0 )
				{
					sOnClickCode = "" ;
				}
				else
				{
					sOnClickCode = "" ;
				}
				context.WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))) ;
				context.WriteHtmlText( " name=\""+ sCtrlName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					context.WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( sTags) ;
				gx_on_js_event( "gxoch0", sOnClickCode, sUserOnClickCode);
				context.WriteHtmlTextNl( ">") ;
				while ( GXt_int11 <= cmbCObjCtrl.ItemCount )
				{
					if ( StringUtil.StrCmp(StringUtil.RTrim( sType), "int") == 0 )
					{
						context.WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue( (short)(GXt_int11)))) ;
					}
					else
					{
						context.WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue( (short)(GXt_int11)))) ;
					}
					if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.LTrim( cmbCObjCtrl.getItemValue( (short)(GXt_int11)))), StringUtil.RTrim( StringUtil.LTrim( sValue))) == 0 )
					{
						context.WriteHtmlText( "\" selected >") ;
					}
					else
					{
						context.WriteHtmlText( "\">") ;
					}
					if ( nFormat == 0 )
					{
						context.SendWebValue( cmbCObjCtrl.getItemText( (short)(GXt_int11))) ;
					}
					else if ( nFormat == 3 )
					{
						context.SendWebValueSpace( cmbCObjCtrl.getItemText( (short)(GXt_int11))) ;
					}
					else
					{
						context.WriteHtmlText( cmbCObjCtrl.getItemText( (short)(GXt_int11))) ;
					}
					skipLines(1) ;
					GXt_int11 = (int)(GXt_int11+1) ;
				}
				context.WriteHtmlTextNl( "</select>") ;
			}
			else
			{
				String sClassStr;
				if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
				{
					sClassStr = sClassString ;
				}
				else
				{
					sClassStr = "Readonly"+sClassString ;
				}
				context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
				if ( StringUtil.Len( sClassStr) > 0 )
				{
					context.WriteHtmlText( " class=\""+sClassStr+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.SendWebValue( cmbCObjCtrl.Description) ;
				context.WriteHtmlText( "</span>") ;
				gx_hidden_field( sCtrlName, sValue);
			}
		}

		/// <summary>
		/// Builds an event attribute. User plus framework code gives "if( user ) {code} else return
		/// false;", user code alone gives "if( !(user)) return false;", and framework code alone is
		/// written as is. With neither, no attribute is written.
		/// </summary>
		private void gx_on_js_event( String sEventName ,
		                             String sEventJsCode ,
		                             String sUserOnClickCode )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
			{
				context.WriteHtmlText( " "+sEventName+"=\"if( ")  ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
				{
					context.WriteHtmlText( sUserOnClickCode )  ;
					context.WriteHtmlText( ") {")  ;
					context.WriteHtmlText( sEventJsCode )  ;
					context.WriteHtmlText( "} else return false;\"")  ;
				}
				else
				{
					context.WriteHtmlText( "!(")  ;
					context.WriteHtmlText( sUserOnClickCode )  ;
					context.WriteHtmlText( ")) return false;\"")  ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
				{
					context.WriteHtmlText( " "+sEventName+"=\"")  ;
					context.WriteHtmlText( sEventJsCode )  ;
					context.WriteHtmlText( "\"")  ;
				}
			}
		}

		/// <summary>
		/// Writes an image. Disabled, it is an &lt;img&gt; inside a plain link; enabled, it is a
		/// clickable image whose markup depends on the browser. The shared attribute code follows
		/// both paths.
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
			String sOnClickCode ;
			sOnClickCode = "" ;
			String sHelpOption;
			// A tooltip may carry an access key; when GXUtil extracts one, it replaces sAccesskey
			// and the tooltip text loses the marker.
			sHelpOption = GXUtil.AccessKey( sTooltipText) ;
			sTooltipText = GXUtil.AccessKeyCaption( sTooltipText) ;
			if ( StringUtil.StrCmp( StringUtil.RTrim( sHelpOption), "") != 0 )
			{
				sAccesskey = sHelpOption ;
			}
			sStyleString = sStyleString + (( nVisible != 0 ) ? "" : ";display:none;") ;
			if ( nEnabled != 0 )
			{
				if ( nJScriptCode == 1 )
				{
					sOnClickCode = "GX_js_close();return false;" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sOnClickCode = "ClearForm( this.form);return false;" ;
				}
				else if ( nJScriptCode == 3 )
				{
					sOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
				}
				else if ( nJScriptCode == 5 )
				{
					sOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');" ;
				}
				else if ( nJScriptCode == 0 )
				{
					sOnClickCode = "" ;
				}
				else
				{
					sOnClickCode = "" ;
				}
			}
			if ( nEnabled == 0 )
			{
				if ( nEnabled != 0 )
				{
					gx_start_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
				}
				else
				{
					gx_link_start( sLinkURL, sLinkTarget);
				}
				context.WriteHtmlText( "<img src=\""+context.convertURL( sImageURL)+"\"" )  ;
			}
			else
			{
				// For browser type 5, or type 2 whose version string compares at or below "5.0",
				// the image is wrapped in an anchor with an onclick that also submits unless the
				// code is 4. Other browsers get an input of type image.
				if ( (context.GetBrowserType() == 5) || ((context.GetBrowserType() == 2) && (StringUtil.StrCmp(StringUtil.RTrim( context.GetBrowserVersion()), "5.0") <= 0)) )
				{
					context.WriteHtmlText( "<a href=\"#\"" )  ;
					gx_on_js_event( "onclick", sOnClickCode+(((nJScriptCode == 4))  ? "" : "gxSubmit();"), sUserOnClickCode);
					context.WriteHtmlText( ">"+"<img src=\""+context.convertURL( sImageURL)+"\" name=\""+sInternalName+"\"" )  ;
				}
				else
				{
					context.WriteHtmlText( "<input type=\"image\" src=\""+context.convertURL( sImageURL)+"\" name=\""+sInternalName+"\"" )  ;
					gx_on_js_event( "onclick", sOnClickCode, sUserOnClickCode);
				}
			}
			if ( StringUtil.Len( sAccesskey) != 0 )
			{
				context.WriteHtmlText( " accesskey=\""+sAccesskey+"\"" )  ;
			}
			context.WriteHtmlText( " id=\""+sInternalName+"\"" )  ;
			if ( 0 != nVerticalSpace )
			{
				context.WriteHtmlText( " vspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 10, 0))+"\"" )  ;
			}
			if ( 0 != nHorizontalSpace )
			{
				context.WriteHtmlText( " hspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 10, 0))+"\"" )  ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sAlign), "") != 0 )
			{
				context.WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"" )  ;
			}
			// The border attribute is written when no class is given or the width is positive;
			// with a class, the width is also added to the style. The prompt image here has class
			// "Image" and width 0, so it gets no border.
			if ( ( StringUtil.Len( sClassString) == 0 ) || ( nBorderWidth > 0 ) )
			{
				context.WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"" )  ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					sStyleString = sStyleString + ";border-width: " + StringUtil.Str( (decimal)(nBorderWidth), 3, 0) ;
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sAlternateText), "") != 0 )
			{
				context.WriteHtmlText( " alt=\""+sAlternateText+"\"" )  ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
			{
				context.WriteHtmlText( " title=\""+sTooltipText+"\"" )  ;
			}
			if ( nWidth > 0 )
			{
				sStyleString = sStyleString + ";width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0)) ;
			}
			if ( nHeight > 0 )
			{
				sStyleString = sStyleString + ";height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0)) ;
			}
			if ( StringUtil.Len( sClassString) > 0 )
			{
				context.WriteHtmlText( " class=\""+sClassString+"\"" )  ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				context.WriteHtmlText( " style=\""+sStyleString+"\" " )  ;
			}
			context.WriteHtmlText( sTags )  ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( sUseMap), "") != 0 )
			{
				context.WriteHtmlText( " usemap=\"")  ;
				context.WriteHtmlText( sUseMap)  ;
				context.WriteHtmlText( "\"")  ;
			}
			context.WriteHtmlText( "/>") ;
			if ( nEnabled == 0 )
			{
				if ( nEnabled != 0 )
				{
					gx_end_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL);
				}
				else
				{
					gx_link_end( sLinkURL);
				}
			}
			else
			{
				if ( (context.GetBrowserType() == 5) || ((context.GetBrowserType() == 2) && (StringUtil.StrCmp(StringUtil.RTrim( context.GetBrowserVersion()), "5.0") <= 0)) )
				{
					context.WriteHtmlText( "</a>")  ;
				}
			}
		}

		/// <summary>
		/// Variant without a tooltip; it passes an empty tooltip to gx_button_ctrl2.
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
			gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm);
		}

		/// <summary>
		/// Writes a button input. nReset 1 gives SUBMIT, 0 gives RESET and any other value gives
		/// BUTTON. The access key comes from the caption, or failing that from the tooltip, and the
		/// gxevent attribute always carries the event name.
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
			String sOnClickCode ;
			sStyleString = sStyleString + (( nVisible != 0 ) ? "" : ";display:none;") ;
			context.WriteHtmlText( "<input type=")  ;
			if ( nReset == 1 )
			{
				context.WriteHtmlText( "SUBMIT")  ;
			}
			else if ( nReset == 0 )
			{
				context.WriteHtmlText( "RESET")  ;
			}
			else
			{
				context.WriteHtmlText( "BUTTON")  ;
			}
			String sHelpOption;
			sHelpOption = GXUtil.AccessKey( sCaption) ;
			sCaption = GXUtil.AccessKeyCaption( sCaption) ;
			if ( StringUtil.StrCmp( StringUtil.RTrim( sHelpOption), "") == 0 )
			{
				sHelpOption = GXUtil.AccessKey( sTooltipText) ;
				sTooltipText = GXUtil.AccessKeyCaption( sTooltipText) ;
			}
			if ( StringUtil.StrCmp( StringUtil.RTrim( sHelpOption), "") != 0 )
			{
				sAccesskey = sHelpOption ;
			}
			context.WriteHtmlText( " name=\""+sCtrlName+"\"")  ;
			context.WriteHtmlText( " value=\""+sCaption+"\"")  ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
			{
				context.WriteHtmlText( " title=\""+sTooltipText+"\"")  ;
			}
			if ( StringUtil.Len( sAccesskey) != 0 )
			{
				context.WriteHtmlText( " accesskey=\""+sAccesskey+"\"")  ;
			}
			if ( StringUtil.Len( sClassString) > 0 )
			{
				context.WriteHtmlText( " class=\""+sClassString+"\"")  ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				context.WriteHtmlText( " style=\""+sStyleString+"\" ")  ;
			}
			context.WriteHtmlText( " gxevent=\""+sEventName+"\" ")  ;
			// A disabled button gets DISABLED on browser type 1, or type 2 with a version string
			// at or above "5.0". Other browsers get an onclick that returns false, so clicks do
			// nothing.
			if ( nEnabled == 0 )
			{
				if ( (context.GetBrowserType() == 1) || ((context.GetBrowserType() == 2) && (StringUtil.StrCmp(StringUtil.RTrim( context.GetBrowserVersion()), "5.0") >= 0)) )
				{
					context.WriteHtmlText( " DISABLED")  ;
				}
				else
				{
					context.WriteHtmlText( " onclick=\"return false;\"")  ;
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
					sOnClickCode = "ClearForm( this.form);return false;" ;
				}
				else if ( nJScriptCode == 3 )
				{
					sOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
				}
				else if ( nJScriptCode == 5 )
				{
					sOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');" ;
				}
				else if ( nJScriptCode == 0 )
				{
					sOnClickCode = "" ;
				}
				else
				{
					sOnClickCode = "" ;
				}
				// sJsCode is placed before the framework code, then gx_on_js_event merges in the
				// user click code, which can block both with a false result.
				sOnClickCode = sJsCode+sOnClickCode ;
				gx_on_js_event( "onclick", sOnClickCode, sUserOnClickCode);
			}
			context.WriteHtmlText( " "+sTags)  ;
			context.WriteHtmlText( ">")  ;
		}

		/// <summary>
		/// Sets the form field names used three ways: cgiGet reads them in STRUP990, inputs are
		/// rendered under them, and client script addresses them. "_TIPCOD" in the prompt link and
		/// "_LGLINDSITUACAO" in PA992 must stay equal to the names set here.
		/// </summary>
		public override void initialize_properties( )
		{
			bttInserir_Internalname = "INSERIR" ;
			bttBt_apagar_Internalname = "BT_APAGAR" ;
			bttBtn_help2_Internalname = "BTN_HELP2" ;
			bttButton1_Internalname = "BUTTON1" ;
			lblTextblock3_Internalname = "TEXTBLOCK3" ;
			tblTable2_Internalname = "TABLE2" ;
			lblTextblock1_Internalname = "TEXTBLOCK1" ;
			edtavDocnro_Internalname = "_DOCNRO" ;
			bttButton2_Internalname = "BUTTON2" ;
			tbltbl13_Internalname = "TBL13" ;
			lblTextblock2_Internalname = "TEXTBLOCK2" ;
			edtavTipcod_Internalname = "_TIPCOD" ;
			edtavTipdes_Internalname = "_TIPDES" ;
			tbltbl18_Internalname = "TBL18" ;
			lblTextblock6_Internalname = "TEXTBLOCK6" ;
			edtavLgldatassinatura_Internalname = "_LGLDATASSINATURA" ;
			lblTextblock7_Internalname = "TEXTBLOCK7" ;
			edtavLgldatedicao_Internalname = "_LGLDATEDICAO" ;
			lblTextblock8_Internalname = "TEXTBLOCK8" ;
			edtavLgldatpublicacao_Internalname = "_LGLDATPUBLICACAO" ;
			lblTextblock9_Internalname = "TEXTBLOCK9" ;
			edtavLgldatatualizacao_Internalname = "_LGLDATATUALIZACAO" ;
			lblTextblock11_Internalname = "TEXTBLOCK11" ;
			cmbavLglindsituacao_Internalname = "_LGLINDSITUACAO" ;
			lblTextblock4_Internalname = "TEXTBLOCK4" ;
			edtavLglnrodocumentorevogadapor_Internalname = "_LGLNRODOCUMENTOREVOGADAPOR" ;
			tbltbl11_Internalname = "TBL11" ;
			Form.Internalname = "FORM" ;
			imgprompt_Tipcod_Internalname = "PROMPT_TIPCOD" ;
			edtavDocnro_Jsonclick = "" ;
			// Document number read-only, type description editable here; STRUP990 and initialize
			// turn the description read-only again.
			edtavDocnro_Enabled = 0 ;
			edtavTipdes_Jsonclick = "" ;
			edtavTipdes_Enabled = 1 ;
			imgprompt_Tipcod_Link = "" ;
			edtavTipcod_Jsonclick = "" ;
			edtavLglnrodocumentorevogadapor_Jsonclick = "" ;
			cmbavLglindsituacao_Jsonclick = "" ;
			edtavLgldatatualizacao_Jsonclick = "" ;
			edtavLgldatpublicacao_Jsonclick = "" ;
			edtavLgldatedicao_Jsonclick = "" ;
			edtavLgldatassinatura_Jsonclick = "" ;
			Form.Headerrawhtml = "" ;
			Form.Background = "" ;
			Form.Backcolor = (int)(0xFFFFFF) ;
			Form.Caption = "Dados de legislação" ;
		}

		/// <summary>
		/// Flushes the buffered output first. Connections are closed only by the instance that
		/// created its own context.
		/// </summary>
		protected void cleanup()
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			context.CloseConnections();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets every field to its empty default so one instance can serve a new request. The
		/// last lines apply the same read-only flags and prompt link that STRUP990 sets.
		/// </summary>
		public override void initialize( )
		{
			gxajaxcallmode =0 ;
			nGotPars = 0 ;
			gxfirstwebparm = "" ;
			GxWebError = 0 ;
			wbTemp = 0 ;
			// A fresh form means the meta items and script lists from a previous request do not
			// carry over.
			Form = new GXWebForm();
			addContentType = false ;
			sDynURL = "" ;
			GXt_char1 = "" ;
			GXt_char2 = "" ;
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
			lblTextblock1_Name = "" ;
			lblTextblock2_Name = "" ;
			lblTextblock6_Name = "" ;
			lblTextblock7_Name = "" ;
			lblTextblock8_Name = "" ;
			lblTextblock9_Name = "" ;
			lblTextblock11_Name = "" ;
			lblTextblock4_Name = "" ;
			GX_FocusControl = "" ;
			edtavTipcod_Internalname = "" ;
			edtavDocnro_Enabled = 0 ;
			edtavTipdes_Enabled = 0 ;
			imgprompt_Tipcod_Link = "" ;
			nDoneStart = 0 ;
			edtavDocnro_Internalname = "" ;
			AV49TipCod = "" ;
			AV50TipDes = "" ;
			edtavTipdes_Internalname = "" ;
			edtavLgldatassinatura_Internalname = "" ;
			AV51LglDat = DateTime.MinValue;
			edtavLgldatedicao_Internalname = "" ;
			AV53LglDat = DateTime.MinValue;
			edtavLgldatpublicacao_Internalname = "" ;
			AV54LglDat = DateTime.MinValue;
			edtavLgldatatualizacao_Internalname = "" ;
			AV52LglDat = DateTime.MinValue;
			cmbavLglindsituacao_Internalname = "" ;
			AV55LglInd = "" ;
			edtavLglnrodocumentorevogadapor_Internalname = "" ;
			AV57LglNro = 0 ;
			returnInSub = false ;
			AV39UsuCod = "" ;
			AV29IndLib = "" ;
			Gx_msg = "" ;
			bttBt_apagar_Jsonclick = "" ;
			AV34TemErr = "" ;
			AV61CmdVal = "" ;
			tbltbl11_Internalname = "" ;
			ClassString = "" ;
			StyleString = "" ;
			lblTextblock1_Internalname = "" ;
			lblTextblock1_Jsonclick = "" ;
			lblTextblock2_Internalname = "" ;
			lblTextblock2_Jsonclick = "" ;
			lblTextblock6_Internalname = "" ;
			lblTextblock6_Jsonclick = "" ;
			TempTags = "" ;
			edtavLgldatassinatura_Jsonclick = "" ;
			gxCalCtrlInc = 0 ;
			lblTextblock7_Internalname = "" ;
			lblTextblock7_Jsonclick = "" ;
			edtavLgldatedicao_Jsonclick = "" ;
			lblTextblock8_Internalname = "" ;
			lblTextblock8_Jsonclick = "" ;
			edtavLgldatpublicacao_Jsonclick = "" ;
			lblTextblock9_Internalname = "" ;
			lblTextblock9_Jsonclick = "" ;
			edtavLgldatatualizacao_Jsonclick = "" ;
			GXt_char3 = "" ;
			lblTextblock11_Internalname = "" ;
			lblTextblock11_Jsonclick = "" ;
			cmbavLglindsituacao_Jsonclick = "" ;
			lblTextblock4_Internalname = "" ;
			lblTextblock4_Jsonclick = "" ;
			edtavLglnrodocumentorevogadapor_Jsonclick = "" ;
			tbltbl18_Internalname = "" ;
			edtavTipcod_Jsonclick = "" ;
			imgprompt_Tipcod_Internalname = "" ;
			edtavTipdes_Jsonclick = "" ;
			tbltbl13_Internalname = "" ;
			edtavDocnro_Jsonclick = "" ;
			bttButton2_Internalname = "" ;
			bttButton2_Jsonclick = "" ;
			tblTable2_Internalname = "" ;
			bttInserir_Internalname = "" ;
			bttInserir_Jsonclick = "" ;
			bttBt_apagar_Internalname = "" ;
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
			GXt_char6 = "" ;
			GXt_char5 = "" ;
			GXt_char4 = "" ;
			cmbCObjCtrl = new GXCombobox();
			GXt_char7 = "" ;
			GXt_char8 = "" ;
			context.Gx_err = 0 ;
			edtavDocnro_Enabled = 0 ;
			edtavTipdes_Enabled = 0 ;
			imgprompt_Tipcod_Link = "javascript:HZTpLeg(document.forms[0]._TIPCOD);" ;
		}

		/// <summary>
		/// Zero for a normal page request; INITWEB and initialize set it, and ExecuteStartEvent
		/// returns it.
		/// </summary>
		private short gxajaxcallmode ;
		/// <summary>
		/// Non-zero once parameters were supplied (getresponse), so INITWEB does not read the query
		/// string.
		/// </summary>
		private short nGotPars ;
		private short GxWebError ;
		private short wbTemp ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// Guards PA992 so the combo items are added only once.
		/// </summary>
		private short nDonePA ;
		private short nDoneStart ;
		private short nGXWrapped ;
		/// <summary>
		/// Document number that selects the record; also sent in the form action and the redirects
		/// to timt051.aspx.
		/// </summary>
		private int AV42DocNro ;
		private int idxLst ;
		private int edtavDocnro_Enabled ;
		private int edtavTipdes_Enabled ;
		/// <summary>
		/// Number of the revoking document, 0 to 999999; 0 means none, so E11992 skips its check.
		/// </summary>
		private int AV57LglNro ;
		/// <summary>
		/// Becomes 1 once the calendar scripts have been written, so later date fields do not
		/// include them again.
		/// </summary>
		private int gxCalCtrlInc ;
		private String gxfirstwebparm ;
		private String sDynURL ;
		private String GXt_char1 ;
		private String GXt_char2 ;
		private String FormProcess ;
		private String sPrefix ;
		private String GXSUBMITID ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String lblTextblock3_Name ;
		private String lblTextblock1_Name ;
		private String lblTextblock2_Name ;
		private String lblTextblock6_Name ;
		private String lblTextblock7_Name ;
		private String lblTextblock8_Name ;
		private String lblTextblock9_Name ;
		private String lblTextblock11_Name ;
		private String lblTextblock4_Name ;
		private String GX_FocusControl ;
		private String edtavTipcod_Internalname ;
		private String imgprompt_Tipcod_Link ;
		private String edtavDocnro_Internalname ;
		private String AV49TipCod ;
		private String AV50TipDes ;
		private String edtavTipdes_Internalname ;
		private String edtavLgldatassinatura_Internalname ;
		private String edtavLgldatedicao_Internalname ;
		private String edtavLgldatpublicacao_Internalname ;
		private String edtavLgldatatualizacao_Internalname ;
		private String cmbavLglindsituacao_Internalname ;
		private String AV55LglInd ;
		private String edtavLglnrodocumentorevogadapor_Internalname ;
		/// <summary>
		/// User code filled by pmip046 and checked by pgsp029.
		/// </summary>
		private String AV39UsuCod ;
		private String AV29IndLib ;
		private String Gx_msg ;
		private String bttBt_apagar_Jsonclick ;
		/// <summary>
		/// "N" while the save checks pass; garnorex359 or garnorex360 can change it and stop the
		/// save.
		/// </summary>
		private String AV34TemErr ;
		/// <summary>
		/// Value produced by garnorex375 from the edited fields and passed to garnorex197.
		/// </summary>
		private String AV61CmdVal ;
		private String tbltbl11_Internalname ;
		private String sStyleString ;
		private String ClassString ;
		private String StyleString ;
		private String lblTextblock1_Internalname ;
		private String lblTextblock1_Jsonclick ;
		private String lblTextblock2_Internalname ;
		private String lblTextblock2_Jsonclick ;
		private String lblTextblock6_Internalname ;
		private String lblTextblock6_Jsonclick ;
		private String TempTags ;
		private String edtavLgldatassinatura_Jsonclick ;
		private String lblTextblock7_Internalname ;
		private String lblTextblock7_Jsonclick ;
		private String edtavLgldatedicao_Jsonclick ;
		private String lblTextblock8_Internalname ;
		private String lblTextblock8_Jsonclick ;
		private String edtavLgldatpublicacao_Jsonclick ;
		private String lblTextblock9_Internalname ;
		private String lblTextblock9_Jsonclick ;
		private String edtavLgldatatualizacao_Jsonclick ;
		private String GXt_char3 ;
		private String lblTextblock11_Internalname ;
		private String lblTextblock11_Jsonclick ;
		private String cmbavLglindsituacao_Jsonclick ;
		private String lblTextblock4_Internalname ;
		private String lblTextblock4_Jsonclick ;
		private String edtavLglnrodocumentorevogadapor_Jsonclick ;
		private String tbltbl18_Internalname ;
		private String edtavTipcod_Jsonclick ;
		private String imgprompt_Tipcod_Internalname ;
		private String edtavTipdes_Jsonclick ;
		private String tbltbl13_Internalname ;
		private String edtavDocnro_Jsonclick ;
		private String bttButton2_Internalname ;
		private String bttButton2_Jsonclick ;
		private String tblTable2_Internalname ;
		private String bttInserir_Internalname ;
		private String bttInserir_Jsonclick ;
		private String bttBt_apagar_Internalname ;
		private String bttBtn_help2_Internalname ;
		private String bttBtn_help2_Jsonclick ;
		private String bttButton1_Internalname ;
		private String bttButton1_Jsonclick ;
		private String lblTextblock3_Internalname ;
		private String lblTextblock3_Jsonclick ;
		private String GXt_char6 ;
		private String GXt_char5 ;
		private String GXt_char4 ;
		private String GXt_char7 ;
		/// <summary>
		/// Temporary for constants passed by ref; it is reassigned before every call.
		/// </summary>
		private String GXt_char8 ;
		/// <summary>
		/// The four date fields differ only by number. STRUP990 maps 51 to signature, 53 to
		/// edition, 54 to publication and 52 to update, and an unparsable date leaves
		/// DateTime.MinValue.
		/// </summary>
		private DateTime AV51LglDat ;
		private DateTime AV53LglDat ;
		private DateTime AV54LglDat ;
		private DateTime AV52LglDat ;
		private bool addContentType ;
		/// <summary>
		/// True once the body has been written this request; WB990 checks it so nothing renders
		/// twice.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		/// <summary>
		/// Set by any parse failure in STRUP990; while true, EVT992 runs no handler.
		/// </summary>
		private bool wbErr ;
		private bool returnInSub ;
		private GxStringCollection Formheaderjscriptsrc ;
		private GXMasterPage MasterPageObj ;
		private GXWebForm Form ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbavLglindsituacao ;
		/// <summary>
		/// Holds the caller's message list while getresponse runs with LclMsgLst, and is restored
		/// at the end.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GXCombobox cmbCObjCtrl ;
	}

}
