/*
 * Runs a single-record web maintenance page for one table keyed by A921SgiNro, which also holds a
 * reader code, a reader name looked up from that code, and several other fields. Each request
 * reads the posted fields and the saved Z-prefixed copies in standaloneStartupServer, then Process
 * maps the posted _EventName to a button handler that navigates, validates or writes through
 * pr_default. Saving takes two round trips: the first Enter only validates and sets IsConfirmed,
 * and the hidden fields written by RenderHtmlCloseForm carry that flag, the mode and the Z values
 * back to the next post. Draw then renders the form through the wb_table methods and the private
 * gx_* HTML helpers. A separate ajax path, gxLoad_2, answers a reader-code lookup with a small
 * script array and skips the page entirely.
 */
using System;
using System.Data;
using System.Web;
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
	/// Keeps the record on screen in A-prefixed fields and the values as last read or saved in
	/// Z-prefixed fields. The n-prefixed booleans are passed to the data store next to nullable
	/// columns. Each T005E* array is a one-element buffer that pr_default fills for one cursor
	/// index, and each request starts again from the state set in initialize.
	/// </summary>
	public class timt082 : GXDataArea
	{
		/// <summary>
		/// The early return ends only this method; webExecute still goes on to INITTRN whatever
		/// GxWebError holds.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Chooses between the ajax lookup path and the normal page path by reading the first
		/// request parameter.
		/// </summary>
		protected void INITTRN( )
		{
			initpars( ) ;
			gxajaxcallmode = 0;
			gxfirstwebparm = GetNextPar( );
			// A first parameter naming gxLoad_2 is followed by the reader code. gxLoad_2 writes
			// its reply straight to the response, and gxajaxcallmode = 1 makes webExecute skip the
			// master page and the HTML rendering.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_"+"gxLoad_2") == 0 )
			{
				A922SgiCod = GetNextPar( );
				n922SgiCod = false;
				gxajaxcallmode = 1;
				gxLoad_2( A922SgiCod) ;
			}
			else
			{
				lblTextblock1_Name = "Textblock1";
				lblTextblock2_Name = "Textblock2";
				lblTextblock3_Name = "Textblock3";
				lblTextblock4_Name = "Textblock4";
				lblTextblock5_Name = "Textblock5";
				lblTextblock6_Name = "Textblock6";
				lblTextblock7_Name = "Textblock7";
				lblTextblock8_Name = "Textblock8";
				// The combo offers only the values "1" and "2". A stored or posted A928SgiInd
				// outside these still renders, but the option loop in gx_combobox_ctrl then marks
				// no option as selected.
				cmbSgiIndSitu.Name = "SGIINDSITU";
				cmbSgiIndSitu.Height = 1;
				cmbSgiIndSitu.WebTags = "";
				cmbSgiIndSitu.addItem("1", "Aguardando análise", 0);
				cmbSgiIndSitu.addItem("2", "Analisada", 0);
				lblTextblock9_Name = "Textblock9";
				// These entries become meta tags, written one per item by RenderHtmlHeaders.
				Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
				Form.Meta.addItem("Version", "9_0_6-875", 0) ;
				Form.Meta.addItem("Description", "Sugestões para indexação", 0) ;
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				// On a POST the caller URL comes back from the sCallerURL hidden field that
				// RenderHtmlCloseForm wrote. On a GET the Referer header is used, so Draw knows
				// where to send the user once nUserReturn is set.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					context.sCallerURL = cgiGet( "sCallerURL") ;
				}
				else
				{
					context.sCallerURL = (string)(context.GetReferer( )) ;
				}
				// The key field gets focus by default. Handlers that run later overwrite
				// GX_FocusControl, and include_jscripts emits the final choice.
				GX_FocusControl = edtSgiNroSequ_Internalname;
				wbErr = false;
			}
		}

		/// <summary>
		/// Standalone entry: builds its own context and loads its data stores. IsMain = true makes
		/// cleanup close the connections when the request ends.
		/// </summary>
		public timt082( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Embedded entry: shares the caller's context. IsMain = false leaves the connections open
		/// for the caller to close.
		/// </summary>
		public timt082( IGxContext context )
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

		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The combo must exist before INITTRN adds its items, which is why webExecute calls this
		/// first.
		/// </summary>
		protected override void createObjects( )
		{
			cmbSgiIndSitu = new GXCombobox();
		}

		/// <summary>
		/// Fixed order: create the controls, reset state in initialize, run the environment and
		/// parameter steps, render through the master page only for a normal request, and always
		/// finish with cleanup so the response is flushed and cursors are closed.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITENV( ) ;
			INITTRN( ) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				// The master page is looked up by name and gets a new GxContext built on the same
				// handle, data stores and HttpContext, so its work uses this request's
				// connections.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this);
				MasterPageObj.webExecute();
			}
			cleanup();
		}

		/// <summary>
		/// Three outcomes. When nUserReturn is 1 the window either closes itself or goes back to
		/// the caller. Otherwise a pending wjLoc causes a redirect. Otherwise the form is drawn.
		/// </summary>
		protected void Draw( )
		{
			if ( context.nUserReturn == 1 )
			{
				// A redirect is sent only when the caller URL is non-empty and passes
				// IsLocalCallerURL. Any other value produces a small page whose script closes the
				// window instead.
				if ( ( StringUtil.StrCmp(context.sCallerURL, "") == 0 ) || ! IsLocalCallerURL( context.sCallerURL) )
				{
					context.WriteHtmlText( "<html><head><title>Close window</title></head><body>") ;
					context.WriteHtmlText( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
					context.WriteHtmlText( "self.close();") ;
					context.WriteHtmlText( "</script>") ;
					context.WriteHtmlText( "</body></html>") ;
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
					// Cleared after use so the same location is not followed twice by this
					// instance.
					context.wjLoc = "";
				}
				else
				{
					// Order matters here. enableDisable sets bttBtn_delete_Enabled before the
					// button row reads it, and set_caption queues its prompt before gx_msg_list2
					// prints and clears the message list inside wb_table1_2_5E148.
					disable_std_buttons( ) ;
					enableDisable( ) ;
					set_caption( ) ;
					wb_table1_2_5E148( true) ;
				}
			}
		}

		private bool IsLocalCallerURL( string sURL )
		{
			string sTrimmed = sURL.Trim( );
			Uri target;
			if ( ! Uri.TryCreate( sTrimmed, UriKind.RelativeOrAbsolute, out target) )
			{
				return false;
			}
			if ( ! target.IsAbsoluteUri )
			{
				// These prefixes are rejected because a browser can read them as pointing to
				// another host even though Uri parses them as relative.
				return ! ( sTrimmed.StartsWith( "//") || sTrimmed.StartsWith( "/\\") || sTrimmed.StartsWith( "\\") || sTrimmed.IndexOf( ':') >= 0 );
			}
			if ( ( target.Scheme != Uri.UriSchemeHttp ) && ( target.Scheme != Uri.UriSchemeHttps ) )
			{
				return false;
			}
			HttpContext httpContext = context.HttpContext;
			// With no request to compare against, the URL is refused rather than assumed local.
			if ( ( httpContext == null ) || ( httpContext.Request == null ) || ( httpContext.Request.Url == null ) )
			{
				return false;
			}
			return string.Equals( target.Host, httpContext.Request.Url.Host, StringComparison.OrdinalIgnoreCase);
		}

		protected void wb_table1_2_5E148e( bool wbgen )
		{
			if ( wbgen )
			{
			}
		}

		/// <summary>
		/// Opens the outer table and writes the navigation-button row, the message row and the
		/// start of the third row. It then nests table2 inside that row. The end of this table is
		/// written by wb_table2_9_5E148e, so the two methods must run as a pair.
		/// </summary>
		protected void wb_table1_2_5E148( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tblTable1_Internalname), "") != 0 )
				{
					context.WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( StringUtil.StrCmp(StringUtil.RTrim( "TableGrid"), "") != 0 )
				{
					context.WriteHtmlText( " class=\""+"TableGrid"+"\"") ;
				}
				context.WriteHtmlText( " cellpadding=\"1\" cellspacing=\"2\""+sStyleString+">") ;
				context.WriteHtmlTextNl( "<TBODY>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				// Each control passes its own number to the client gxonfocus2 handler. The buttons
				// and edits that follow reuse the shared TempTags, ClassString and StyleString
				// fields, so each one must set them again before its own call.
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(3), 4, 0))+",'',0)\"" ;
				ClassString = "BtnFirst" ;
				StyleString = "" ;
				// nReset 1 renders a SUBMIT input, and nJScriptCode 5 makes its onclick call
				// GX_setevent with "EFIRST.". Process later strips the leading E and the trailing
				// dot to reach btn_first.
				gx_button_ctrl2( 1, bttBtn_first_Internalname, "|<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_first_Jsonclick, "EFIRST.", TempTags, "", "", "'HLP_TImt082.htm'" );
				skipLines( 1);
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(4), 4, 0))+",'',0)\"" ;
				ClassString = "BtnPrevious" ;
				StyleString = "" ;
				gx_button_ctrl2( 1, bttBtn_previous_Internalname, "<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_previous_Jsonclick, "EPREVIOUS.", TempTags, "", "", "'HLP_TImt082.htm'" );
				skipLines( 1);
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(5), 4, 0))+",'',0)\"" ;
				ClassString = "BtnNext" ;
				StyleString = "" ;
				gx_button_ctrl2( 1, bttBtn_next_Internalname, ">", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_next_Jsonclick, "ENEXT.", TempTags, "", "", "'HLP_TImt082.htm'" );
				skipLines( 1);
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(6), 4, 0))+",'',0)\"" ;
				ClassString = "BtnLast" ;
				StyleString = "" ;
				gx_button_ctrl2( 1, bttBtn_last_Internalname, ">|", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_last_Jsonclick, "ELAST.", TempTags, "", "", "'HLP_TImt082.htm'" );
				skipLines( 1);
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(7), 4, 0))+",'',0)\"" ;
				ClassString = "BtnSelect" ;
				StyleString = "" ;
				// nReset 2 renders a plain BUTTON, and nJScriptCode 4 makes it open the HGx0440
				// prompt window for SGINROSEQU instead of posting an event.
				gx_button_ctrl2( 2, bttBtn_select_Internalname, "Selecionar", "", "", StyleString, ClassString, 1, 1, 4, bttBtn_select_Jsonclick, "ESELECT.", TempTags, "", "", "'HLP_TImt082.htm'" );
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "ErrorViewer" ;
				StyleString = "" ;
				// Prints every queued message and then empties the list. A message added after
				// this point in the same request will not show on this page.
				gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false);
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				wb_table2_9_5E148( true) ;
			}
		}

		/// <summary>
		/// Writes the last row of the outer table with the action buttons, closes the outer table
		/// and then calls its closing hook. Called with false, it only passes false on to that
		/// hook.
		/// </summary>
		protected void wb_table2_9_5E148e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(30), 4, 0))+",'',0)\"" ;
				ClassString = "BtnEnter" ;
				StyleString = "" ;
				// Enter posts "EENTER.", which Process sends to btn_enter. That handler runs
				// either the confirm pass or the actual write, depending on IsConfirmed.
				gx_button_ctrl2( 1, bttBtn_enter_Internalname, "Aplicar Mudanças", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_enter_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_TImt082.htm'" );
				skipLines( 1);
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(31), 4, 0))+",'',0)\"" ;
				ClassString = "BtnCheck" ;
				StyleString = "" ;
				gx_button_ctrl2( 1, bttBtn_check_Internalname, "Verificar", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_check_Jsonclick, "ECHECK.", TempTags, "", "", "'HLP_TImt082.htm'" );
				skipLines( 1);
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(32), 4, 0))+",'',0)\"" ;
				ClassString = "BtnCancel" ;
				StyleString = "" ;
				// nJScriptCode 1 gives this button GX_js_close(), so Fechar acts only on the
				// client and posts no event.
				gx_button_ctrl2( 1, bttBtn_cancel_Internalname, "Fechar", "", "", StyleString, ClassString, 1, 1, 1, bttBtn_cancel_Jsonclick, "ECANCEL.", TempTags, "", "", "'HLP_TImt082.htm'" );
				skipLines( 1);
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(33), 4, 0))+",'',0)\"" ;
				ClassString = "BtnDelete" ;
				StyleString = "" ;
				// Only this button takes its enabled flag from state. When bttBtn_delete_Enabled
				// is 0, gx_button_ctrl2 renders it DISABLED or with an onclick that returns false,
				// depending on the browser type.
				gx_button_ctrl2( 1, bttBtn_delete_Internalname, "Apagar Tudo", "", "", StyleString, ClassString, 1, bttBtn_delete_Enabled, 5, bttBtn_delete_Jsonclick, "EDELETE.", TempTags, "", "", "'HLP_TImt082.htm'" );
				skipLines( 1);
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(34), 4, 0))+",'',0)\"" ;
				ClassString = "BtnHelp" ;
				StyleString = "" ;
				// nJScriptCode 3 builds a GX_help call from the lower-cased caller argument, here
				// the quoted help page name.
				gx_button_ctrl2( 2, bttBtn_help_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttBtn_help_Jsonclick, "EHELP.", TempTags, "", "", "'HLP_TImt082.htm'" );
				context.WriteHtmlText( "</TD></TR></TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_2_5E148e( true) ;
			}
			else
			{
				wb_table1_2_5E148e( false) ;
			}
		}

		/// <summary>
		/// Writes the inner table with one label-and-editor row per field. Each editor's HTML name
		/// is the matching _Internalname, which standaloneServer reads back with cgiGet on the next
		/// POST.
		/// </summary>
		protected void wb_table2_9_5E148( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tblTable2_Internalname), "") != 0 )
				{
					context.WriteHtmlText( " id=\""+tblTable2_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( StringUtil.StrCmp(StringUtil.RTrim( "TableGrid"), "") != 0 )
				{
					context.WriteHtmlText( " class=\""+"TableGrid"+"\"") ;
				}
				context.WriteHtmlText( " cellpadding=\"1\" cellspacing=\"2\""+sStyleString+">") ;
				context.WriteHtmlTextNl( "<TBODY>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Nro sugestão", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_TImt082.htm'" );
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(11), 4, 0))+",'',0)\"" ;
				ClassString = "Attribute" ;
				StyleString = "" ;
				// The key is shown with NToC at width 7 and the picture ZZZZZZ9, in line with the
				// server range check of 0 to 9999999. Only this editor passes true as the third
				// form_onchange argument.
				gx_single_line_edit2( edtSgiNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A921SgiNro), 7, 0, ",", "")), 7, 7, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A921SgiNro), "ZZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(11);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,true,null,'por');\"", 0, edtSgiNroSequ_Jsonclick, "", 0, 1, 1, "'HLP_TImt082.htm'" );
				skipLines( 1);
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(12), 4, 0))+",'',0)\"" ;
				ClassString = "BtnGet" ;
				StyleString = "" ;
				// nJScriptCode 6 makes this "=>" button post "EGET.", which loads the record for
				// the typed key through btn_get.
				gx_button_ctrl2( 1, bttBtn_get_Internalname, "=>", "", "", StyleString, ClassString, 1, 1, 6, bttBtn_get_Jsonclick, "EGET.", TempTags, "", "", "'HLP_TImt082.htm'" );
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Cod. leitor", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TImt082.htm'" );
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(14), 4, 0))+",'',0)\"" ;
				ClassString = "Attribute" ;
				StyleString = "" ;
				gx_single_line_edit2( edtSgiCodLeit_Internalname, StringUtil.RTrim( A922SgiCod), 14, 14, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A922SgiCod, "XXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(14);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtSgiCodLeit_Jsonclick, "", 0, 1, 1, "'HLP_TImt082.htm'" );
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Nome leitor", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TImt082.htm'" );
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "Attribute" ;
				StyleString = "" ;
				// The name is passed with nEnabled 0 and nRTEnabled 0, so gx_single_line_edit2
				// writes no input box. It writes a hidden field plus a span with the formatted
				// text, and the hidden field is what standaloneServer reads back into A923SgiNom.
				gx_single_line_edit2( edtSgiNomLeit_Internalname, StringUtil.RTrim( A923SgiNom), 35, 35, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A923SgiNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtSgiNomLeit_Jsonclick, "", 0, 1, 1, "'HLP_TImt082.htm'" );
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Data inserçao", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_TImt082.htm'" );
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(18), 4, 0))+",'',0)\"" ;
				ClassString = "Attribute" ;
				StyleString = "" ;
				// The date editor and the calendar trigger image sit side by side in a small
				// container table whose id is derived from the field name.
				context.WriteHtmlText( "<table id=\""+edtSgiDthInse_Internalname+"_dp_container\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
				gx_single_line_edit2( edtSgiDthInse_Internalname, StringUtil.Format( A924SgiDth, "99/99/9999 99:99"), 16, 16, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( A924SgiDth, "99/99/9999 99:99"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"gxvdate( this, 10,0,5,0,'por',false,0);;GXOnBlur(18);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtSgiDthInse_Jsonclick, "", 0, 1, 1, "'HLP_TImt082.htm'" );
				context.WriteHtmlTextNl( "</td><td>") ;
				context.WriteHtmlText( "<img src=\""+convertURL( "calendar-img.gif")+"\" id=\""+edtSgiDthInse_Internalname+"_dp_trigger\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
				context.WriteHtmlTextNl( "</td></tr></table>") ;
				// gxCalCtrlInc makes sure the three calendar scripts are included only once per
				// response. initialize sets it back to 0 for each request.
				if ( gxCalCtrlInc == 0 )
				{
					gxCalCtrlInc = 1;
					context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar.js")+"\"></script>") ;
					context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-setup.js")+"\"></script>") ;
					context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-br.js")+"\"></script>") ;
				}
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
				// The calendar format %d/%m/%Y %H:%M matches the 99/99/9999 99:99 picture used to
				// show the value. The dateChanged_ function defined just after copies a clicked
				// date into the editor and closes the popup.
				context.WriteHtmlText( "Calendar.setup( {inputField:\""+edtSgiDthInse_Internalname+"\",showsTime: true ,weekNumbers: false ,mondayFirst: false ,ifFormat:\"%d/%m/%Y %H:%M\",") ;
				context.WriteHtmlText( "button:\""+edtSgiDthInse_Internalname+"_dp_trigger\",onSelect: dateChanged_"+edtSgiDthInse_Internalname+""+",") ;
				context.WriteHtmlTextNl( "align:\"Bl\",singleClick:true});") ;
				context.WriteHtmlText( "function dateChanged_"+edtSgiDthInse_Internalname+"(calendar, date) { if (calendar && calendar.dateClicked){") ;
				context.WriteHtmlText( " document.getElementById(\""+edtSgiDthInse_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y %H:%M\");calendar.callCloseHandler();") ;
				context.WriteHtmlText( "}}") ;
				context.WriteHtmlTextNl( "</script>") ;
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "Nro documento", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_TImt082.htm'" );
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(20), 4, 0))+",'',0)\"" ;
				ClassString = "Attribute" ;
				StyleString = "" ;
				// Document and item numbers are shown at width 6 with the picture ZZZZZ9, matching
				// the 0 to 999999 check on post. The article number below uses width 4 and the
				// range 0 to 9999.
				gx_single_line_edit2( edtSgiNroDocu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A925SgiNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A925SgiNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(20);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtSgiNroDocu_Jsonclick, "", 0, 1, 1, "'HLP_TImt082.htm'" );
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "Nro item", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_TImt082.htm'" );
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(22), 4, 0))+",'',0)\"" ;
				ClassString = "Attribute" ;
				StyleString = "" ;
				gx_single_line_edit2( edtSgiNroItem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A926SgiNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A926SgiNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(22);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtSgiNroItem_Jsonclick, "", 0, 1, 1, "'HLP_TImt082.htm'" );
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "Nro artigo", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_TImt082.htm'" );
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(24), 4, 0))+",'',0)\"" ;
				ClassString = "Attribute" ;
				StyleString = "" ;
				gx_single_line_edit2( edtSgiNroArti_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A927SgiNro), 4, 0, ",", "")), 4, 4, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A927SgiNro), "ZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(24);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtSgiNroArti_Jsonclick, "", 0, 1, 1, "'HLP_TImt082.htm'" );
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock8_Internalname, 1, 1, 0, "Situação", "", "", 0, lblTextblock8_Jsonclick, "", StyleString, ClassString, "'HLP_TImt082.htm'" );
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "Attribute" ;
				StyleString = "" ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(26), 4, 0))+",'',0)\"" ;
				// The combo's current value is set to the record value before rendering, so the
				// option loop can mark the matching item as selected.
				cmbSgiIndSitu.CurrentValue = A928SgiInd;
				// This call passes nEnabled 1, so a select list is written. nFormat 2 writes the
				// item texts as they are, without SendWebValue.
				gx_combobox_ctrl( cmbSgiIndSitu, cmbSgiIndSitu_Internalname, A928SgiInd, "char", 1, 1, 1, 2, StyleString, ClassString, "", 0, cmbSgiIndSitu_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(26);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", "'HLP_TImt082.htm'" );
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock9_Internalname, 1, 1, 0, "Campo livre", "", "", 0, lblTextblock9_Jsonclick, "", StyleString, ClassString, "'HLP_TImt082.htm'" );
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, "+StringUtil.Trim( StringUtil.Str( (decimal)(28), 4, 0))+",'',0)\"" ;
				ClassString = "Attribute" ;
				StyleString = "" ;
				gx_single_line_edit2( edtSgiCampoLi_Internalname, StringUtil.RTrim( A929SgiCam), 20, 20, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A929SgiCam, "XXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(28);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtSgiCampoLi_Jsonclick, "", 0, 1, 1, "'HLP_TImt082.htm'" );
				context.WriteHtmlText( "</TD></TR>") ;
				context.WriteHtmlText( "</TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_9_5E148e( true) ;
			}
			else
			{
				wb_table2_9_5E148e( false) ;
			}
		}

		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		/// <summary>
		/// The server-side startup reads the request, enableDisable refreshes the delete-button
		/// flag, and Process then runs the posted event.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		/// <summary>
		/// Loads the screen state for this request. On a POST it parses the saved Z values,
		/// IsConfirmed, IsModified, Mode and the field values. On a GET it starts a blank insert.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			context.wbGlbDoneStart = 0;
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// AnyError is reset in initialize, so on a new request this block always runs.
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					/* Read saved values. */
					Z921SgiNro = (int)(NumberUtil.CToN( cgiGet( "Z921SgiNro"), "", ""));
					Z922SgiCod = GXUtil.ValueDecode( cgiGet( "Z922SgiCod"));
					Z924SgiDth = DateTimeUtil.CToT( cgiGet( "Z924SgiDth"), 2);
					Z925SgiNro = (int)(NumberUtil.CToN( cgiGet( "Z925SgiNro"), "", ""));
					Z926SgiNro = (int)(NumberUtil.CToN( cgiGet( "Z926SgiNro"), "", ""));
					Z927SgiNro = (short)(NumberUtil.CToN( cgiGet( "Z927SgiNro"), "", ""));
					Z928SgiInd = GXUtil.ValueDecode( cgiGet( "Z928SgiInd"));
					Z929SgiCam = GXUtil.ValueDecode( cgiGet( "Z929SgiCam"));
					// IsConfirmed carries the confirm step across round trips. A value of 1 tells
					// the next Enter or Delete to perform the write it validated last time.
					IsConfirmed = (short)(NumberUtil.CToN( cgiGet( "IsConfirmed"), "", ""));
					IsModified = (short)(NumberUtil.CToN( cgiGet( "IsModified"), "", ""));
					Gx_mode = GXUtil.ValueDecode( cgiGet( "Mode"));
					context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
					/* Read variables values. */
					if ( ( NumberUtil.CToN( cgiGet( edtSgiNroSequ_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtSgiNroSequ_Internalname), "", "") > Convert.ToDecimal( 9999999 )) )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
						AnyError = 1;
						GX_FocusControl = edtSgiNroSequ_Internalname;
						wbErr = true;
						A921SgiNro = 0;
					}
					else
					{
						A921SgiNro = (int)(NumberUtil.CToN( cgiGet( edtSgiNroSequ_Internalname), "", ""));
					}
					A922SgiCod = cgiGet( edtSgiCodLeit_Internalname);
					n922SgiCod = false;
					// The name comes from the hidden field written by gx_single_line_edit2, since
					// the page offers no editable box for it.
					A923SgiNom = cgiGet( edtSgiNomLeit_Internalname);
					n923SgiNom = false;
					// A zero result from VCDateTime counts as an invalid date/time. The field is
					// then set to DateTime.MinValue and the message names the field label "Data
					// inserçao".
					if ( DateTimeUtil.VCDateTime( cgiGet( edtSgiDthInse_Internalname), 4, 0) == 0 )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage( "baddatetime", new Object[] {"Data inserçao"}), 1);
						AnyError = 1;
						GX_FocusControl = edtSgiDthInse_Internalname;
						wbErr = true;
						A924SgiDth = (DateTime)(DateTime.MinValue);
						n924SgiDth = false;
					}
					else
					{
						A924SgiDth = DateTimeUtil.CToT( cgiGet( edtSgiDthInse_Internalname), 2);
						n924SgiDth = false;
					}
					// Same pattern as the key check, with an upper bound of 999999 for the
					// document number and, below, for the item number.
					if ( ( NumberUtil.CToN( cgiGet( edtSgiNroDocu_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtSgiNroDocu_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
						AnyError = 1;
						GX_FocusControl = edtSgiNroDocu_Internalname;
						wbErr = true;
						A925SgiNro = 0;
						n925SgiNro = false;
					}
					else
					{
						A925SgiNro = (int)(NumberUtil.CToN( cgiGet( edtSgiNroDocu_Internalname), "", ""));
						n925SgiNro = false;
					}
					if ( ( NumberUtil.CToN( cgiGet( edtSgiNroItem_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtSgiNroItem_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
						AnyError = 1;
						GX_FocusControl = edtSgiNroItem_Internalname;
						wbErr = true;
						A926SgiNro = 0;
						n926SgiNro = false;
					}
					else
					{
						A926SgiNro = (int)(NumberUtil.CToN( cgiGet( edtSgiNroItem_Internalname), "", ""));
						n926SgiNro = false;
					}
					if ( ( NumberUtil.CToN( cgiGet( edtSgiNroArti_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtSgiNroArti_Internalname), "", "") > Convert.ToDecimal( 9999 )) )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
						AnyError = 1;
						GX_FocusControl = edtSgiNroArti_Internalname;
						wbErr = true;
						A927SgiNro = 0;
						n927SgiNro = false;
					}
					else
					{
						A927SgiNro = (short)(NumberUtil.CToN( cgiGet( edtSgiNroArti_Internalname), "", ""));
						n927SgiNro = false;
					}
					// The combo value is taken as posted and is not checked against the two listed
					// options.
					cmbSgiIndSitu.CurrentValue = cgiGet( cmbSgiIndSitu_Internalname);
					A928SgiInd = cgiGet( cmbSgiIndSitu_Internalname);
					n928SgiInd = false;
					A929SgiCam = cgiGet( edtSgiCampoLi_Internalname);
					n929SgiCam = false;
					standaloneNotModal( ) ;
				}
				else
				{
					standaloneNotModal( ) ;
					context.sCallerURL = (string)(context.GetReferer( ));
					Gx_mode = "INS";
					standaloneModal( ) ;
				}
			}
		}

		/// <summary>
		/// Decodes the posted event name. Example: "EFIRST." has type E; the rest, "FIRST.", ends
		/// with '.'; cutting the dot leaves "FIRST", which calls btn_first. Names that match no
		/// branch, or E events without a trailing dot, run no handler.
		/// </summary>
		protected void Process( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				sEvt = cgiGet( "_EventName") ;
				EvtGridId = cgiGet( "_EventGridId") ;
				EvtRowId = cgiGet( "_EventRowId") ;
				// wbHandled becomes 1 whenever an event name was posted, whether or not any branch
				// matched it.
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1) ;
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
					if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
					{
						sEvtType = StringUtil.Right( sEvt, 1) ;
						if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
						{
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
							if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
							{
								context.wbHandled = 1;
								btn_first( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
							{
								context.wbHandled = 1;
								btn_previous( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
							{
								context.wbHandled = 1;
								btn_next( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
							{
								context.wbHandled = 1;
								btn_last( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
							{
								context.wbHandled = 1;
								btn_select( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
							{
								context.wbHandled = 1;
								btn_get( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
							{
								context.wbHandled = 1;
								btn_enter( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "CHECK") == 0 )
							{
								context.wbHandled = 1;
								btn_Check( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
							{
								context.wbHandled = 1;
								btn_delete( ) ;
							}
						}
						else
						{
						}
					}
					context.wbHandled = 1;
				}
			}
		}

		protected void disable_std_buttons( )
		{
		}

		/// <summary>
		/// After a confirm pass with no error, adds a non-error prompt: confdelete in delete mode
		/// and mustconfirm otherwise. Draw calls this after the events have run, so the prompt
		/// refers to the state they left behind.
		/// </summary>
		protected void set_caption( )
		{
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "confdelete"), 0);
				}
				else
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "mustconfirm"), 0);
				}
			}
		}

		/// <summary>
		/// Acts only when EndLevel5E148 has committed and set trnEnded. It then resets the flag, so
		/// a second call in the same request does nothing. After an insert it clears every field so
		/// the next record starts blank.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				// When the user is returning to the caller, nothing is reset, since Draw will
				// leave the page.
				if ( context.nUserReturn == 1 )
				{
					return  ;
				}
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					InitAll5E148( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		/// <summary>
		/// Validates without writing. In delete mode it checks for dependent rows. In other modes
		/// it checks that the reader code exists. With no error it sets IsConfirmed to 1, so the
		/// next Enter or Delete performs the write.
		/// </summary>
		protected void CONFIRM_5E0( )
		{
			BeforeValidate5E148( ) ;
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					OnDeleteControls5E148( ) ;
				}
				else
				{
					CheckExtendedTable5E148( ) ;
					if ( AnyError == 0 )
					{
						ZM5E148( 2) ;
					}
					// Cursor 2 is closed whether or not the extended check succeeded.
					CloseExtendedTableCursors5E148( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
			}
			if ( AnyError == 0 )
			{
				ConfirmValues5E0( ) ;
			}
		}

		protected void ResetCaption5E0( )
		{
			IsConfirmed = 0;
		}

		/// <summary>
		/// Fills the Z snapshot. With GX_JID 0 or 1, outside insert mode the non-key Z values come
		/// from the last T005E3 read, and in insert mode from the current A values. With GX_JID -1
		/// every A value, the key included, is copied. CheckOptimisticConcurrency5E148 later
		/// compares these Z values with the stored row.
		/// </summary>
		protected void ZM5E148( int GX_JID )
		{
			if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z922SgiCod = T005E3_A922SgiCod[0];
					Z924SgiDth = T005E3_A924SgiDth[0];
					Z925SgiNro = T005E3_A925SgiNro[0];
					Z926SgiNro = T005E3_A926SgiNro[0];
					Z927SgiNro = T005E3_A927SgiNro[0];
					Z928SgiInd = T005E3_A928SgiInd[0];
					Z929SgiCam = T005E3_A929SgiCam[0];
				}
				else
				{
					Z922SgiCod = A922SgiCod;
					Z924SgiDth = A924SgiDth;
					Z925SgiNro = A925SgiNro;
					Z926SgiNro = A926SgiNro;
					Z927SgiNro = A927SgiNro;
					Z928SgiInd = A928SgiInd;
					Z929SgiCam = A929SgiCam;
				}
			}
			if ( GX_JID == -1 )
			{
				Z921SgiNro = A921SgiNro;
				Z922SgiCod = A922SgiCod;
				Z924SgiDth = A924SgiDth;
				Z925SgiNro = A925SgiNro;
				Z926SgiNro = A926SgiNro;
				Z927SgiNro = A927SgiNro;
				Z928SgiInd = A928SgiInd;
				Z929SgiCam = A929SgiCam;
			}
		}

		protected void standaloneNotModal( )
		{
		}

		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Reads the full record, including the reader name, through cursor 3 for the current key
		/// and makes the Z copy match it. If no row is returned, the A fields keep whatever they
		/// held before.
		/// </summary>
		protected void Load5E148( )
		{
			/* Using cursor T005E5 */
			pr_default.execute(3, new Object[] {A921SgiNro});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound148 = 1;
				A922SgiCod = T005E5_A922SgiCod[0];
				n922SgiCod = T005E5_n922SgiCod[0];
				A924SgiDth = T005E5_A924SgiDth[0];
				n924SgiDth = T005E5_n924SgiDth[0];
				A925SgiNro = T005E5_A925SgiNro[0];
				n925SgiNro = T005E5_n925SgiNro[0];
				A926SgiNro = T005E5_A926SgiNro[0];
				n926SgiNro = T005E5_n926SgiNro[0];
				A927SgiNro = T005E5_A927SgiNro[0];
				n927SgiNro = T005E5_n927SgiNro[0];
				A928SgiInd = T005E5_A928SgiInd[0];
				n928SgiInd = T005E5_n928SgiInd[0];
				A929SgiCam = T005E5_A929SgiCam[0];
				n929SgiCam = T005E5_n929SgiCam[0];
				A923SgiNom = T005E5_A923SgiNom[0];
				n923SgiNom = T005E5_n923SgiNom[0];
				ZM5E148( -1) ;
			}
			pr_default.close(3);
			OnLoadActions5E148( ) ;
		}

		protected void OnLoadActions5E148( )
		{
		}

		/// <summary>
		/// Looks up the reader name from the reader code. A non-empty code with no matching reader
		/// row is reported as an error.
		/// </summary>
		protected void CheckExtendedTable5E148( )
		{
			// Gx_BScreen is 1 while standaloneModal runs, 0 while the lookup runs, and 1 again at
			// the end.
			Gx_BScreen = 1;
			standaloneModal( ) ;
			Gx_BScreen = 0;
			/* Using cursor T005E4 */
			pr_default.execute(2, new Object[] {n922SgiCod, A922SgiCod});
			if ( (pr_default.getStatus(2) == 101) )
			{
				// A blank reader code that matches no reader row is not an error. Only a non-blank
				// code with no match reports Não existe 'Leitor' and moves focus to the code
				// field.
				if ( StringUtil.StrCmp(StringUtil.RTrim( A922SgiCod), "") != 0 )
				{
					GX_msglist.addItem("Não existe 'Leitor'.", "ForeignKeyNotFound", 1);
					AnyError = 1;
					GX_FocusControl = edtSgiCodLeit_Internalname;
				}
			}
			A923SgiNom = T005E4_A923SgiNom[0];
			n923SgiNom = T005E4_n923SgiNom[0];
			pr_default.close(2);
			Gx_BScreen = 1;
		}

		protected void CloseExtendedTableCursors5E148( )
		{
			pr_default.close(2);
		}

		/// <summary>
		/// The delete button is enabled only while no confirmation is pending and only when a
		/// record was found in this request. For example, RcdFound148 = 1 with IsConfirmed = 0
		/// gives 1, and any pending confirmation gives 0.
		/// </summary>
		protected void enableDisable( )
		{
			if ( IsConfirmed == 0 )
			{
				bttBtn_delete_Enabled = RcdFound148;
			}
			else
			{
				bttBtn_delete_Enabled = 0;
			}
		}

		/// <summary>
		/// Answers the ajax reader-code lookup with a script array literal rather than HTML. For
		/// example, a code whose name is "SILVA" yields new Array( new Array("SILVA")); when cursor
		/// 4 reports status 101, ",101" is appended before the closing parenthesis so the client
		/// can tell the lookup found nothing.
		/// </summary>
		protected void gxLoad_2( string A922SgiCod )
		{
			/* Using cursor T005E6 */
			pr_default.execute(4, new Object[] {n922SgiCod, A922SgiCod});
			A923SgiNom = T005E6_A923SgiNom[0];
			n923SgiNom = T005E6_n923SgiNom[0];
			wbTemp = context.ResponseContentType( "text/html");
			// These headers keep the browser from caching the lookup reply.
			wbTemp = context.SetHeader( "pragma", "no-cache");
			context.GX_webresponse.AppendHeader("Content-Type", "text/plain;charset=utf-8");
			wbTemp = context.SetHeader( "Cache-Control", "max-age=0");
			context.GX_webresponse.AddString("new Array( new Array(");
			// The name is right-trimmed and escaped with EncodeJSConstant before being placed
			// between double quotes, so quotes inside the name cannot break the literal.
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A923SgiNom))+"\"");
			context.GX_webresponse.AddString(")");
			if ( (pr_default.getStatus(4) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(4);
		}

		/// <summary>
		/// Checks only whether the current key exists, through cursor 5, and records the answer in
		/// RcdFound148 without loading any columns.
		/// </summary>
		protected void GetKey5E148( )
		{
			/* Using cursor T005E7 */
			pr_default.execute(5, new Object[] {A921SgiNro});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound148 = 1;
			}
			else
			{
				RcdFound148 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Loads the record for the current key into the A fields and marks it as the basis for
		/// later checks by setting Z921SgiNro. Mode is switched to DSP while standaloneModal and
		/// Load5E148 run, then restored. When no row exists, the non-key fields are cleared but the
		/// typed key is kept.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T005E3 */
			pr_default.execute(1, new Object[] {A921SgiNro});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// ZM5E148 runs before the A fields are overwritten. Outside insert mode it reads
				// the same T005E3 buffer, so it takes the stored values either way.
				ZM5E148( 1) ;
				RcdFound148 = 1;
				A921SgiNro = T005E3_A921SgiNro[0];
				A922SgiCod = T005E3_A922SgiCod[0];
				n922SgiCod = T005E3_n922SgiCod[0];
				A924SgiDth = T005E3_A924SgiDth[0];
				n924SgiDth = T005E3_n924SgiDth[0];
				A925SgiNro = T005E3_A925SgiNro[0];
				n925SgiNro = T005E3_n925SgiNro[0];
				A926SgiNro = T005E3_A926SgiNro[0];
				n926SgiNro = T005E3_n926SgiNro[0];
				A927SgiNro = T005E3_A927SgiNro[0];
				n927SgiNro = T005E3_n927SgiNro[0];
				A928SgiInd = T005E3_A928SgiInd[0];
				n928SgiInd = T005E3_n928SgiInd[0];
				A929SgiCam = T005E3_A929SgiCam[0];
				n929SgiCam = T005E3_n929SgiCam[0];
				Z921SgiNro = A921SgiNro;
				sMode148 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load5E148( ) ;
				Gx_mode = sMode148;
			}
			else
			{
				RcdFound148 = 0;
				InitializeNonKey5E148( ) ;
				sMode148 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode148;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Sets the mode before loading. A missing key gives INS, so the next Enter inserts under
		/// that key; an existing key gives UPD.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey5E148( ) ;
			if ( RcdFound148 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the next key. Rows below the current key are skipped, and the first row
		/// strictly above it becomes the new A921SgiNro. Example: current 5 with rows 3 and 8
		/// returned skips 3 and takes 8. If the cursor runs out, RcdFound148 stays 0 and the key is
		/// unchanged.
		/// </summary>
		protected void move_next( )
		{
			RcdFound148 = 0;
			/* Using cursor T005E8 */
			pr_default.execute(6, new Object[] {A921SgiNro});
			if ( (pr_default.getStatus(6) != 101) )
			{
				while ( (pr_default.getStatus(6) != 101) && ( ( T005E8_A921SgiNro[0] < A921SgiNro ) ) )
				{
					pr_default.readNext(6);
				}
				if ( (pr_default.getStatus(6) != 101) && ( ( T005E8_A921SgiNro[0] > A921SgiNro ) ) )
				{
					A921SgiNro = T005E8_A921SgiNro[0];
					RcdFound148 = 1;
				}
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Mirror of move_next. Rows above the current key are skipped, and the first row strictly
		/// below it is taken. Example: current 8 with rows 12 and 5 returned skips 12 and takes 5.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound148 = 0;
			/* Using cursor T005E9 */
			pr_default.execute(7, new Object[] {A921SgiNro});
			if ( (pr_default.getStatus(7) != 101) )
			{
				while ( (pr_default.getStatus(7) != 101) && ( ( T005E9_A921SgiNro[0] > A921SgiNro ) ) )
				{
					pr_default.readNext(7);
				}
				if ( (pr_default.getStatus(7) != 101) && ( ( T005E9_A921SgiNro[0] < A921SgiNro ) ) )
				{
					A921SgiNro = T005E9_A921SgiNro[0];
					RcdFound148 = 1;
				}
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Chooses what Enter does from whether the key exists, whether it differs from Z921SgiNro,
		/// the mode and IsConfirmed. Example: after Get on key 10, mode UPD and Z921SgiNro = 10.
		/// The first Enter finds 10, sees an unchanged key and runs CONFIRM_5E0. A second Enter
		/// with IsConfirmed = 1 runs Update5E148.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey5E148( ) ;
			if ( RcdFound148 == 1 )
			{
				// Insert mode on an existing key is refused as a duplicate primary key.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "noupdate"), "DuplicatePrimaryKey", 1);
					AnyError = 1;
					GX_FocusControl = edtSgiNroSequ_Internalname;
				}
				else if ( ( A921SgiNro != Z921SgiNro ) )
				{
					A921SgiNro = Z921SgiNro;
					GX_msglist.addItem(GXResourceManager.GetMessage( "getbeforeupd"), "CandidateKeyNotFound", 1);
					AnyError = 1;
					GX_FocusControl = edtSgiNroSequ_Internalname;
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					if ( IsConfirmed == 1 )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtSgiNroSequ_Internalname;
					}
					else
					{
						Gx_mode = "DLT";
						CONFIRM_5E0( ) ;
						if ( AnyError == 0 )
						{
							GX_FocusControl = bttBtn_enter_Internalname;
						}
					}
				}
				else
				{
					Gx_mode = "UPD";
					if ( IsConfirmed == 1 )
					{
						Update5E148( ) ;
						GX_FocusControl = edtSgiNroSequ_Internalname;
					}
					else
					{
						CONFIRM_5E0( ) ;
						if ( AnyError == 0 )
						{
							GX_FocusControl = bttBtn_enter_Internalname;
						}
					}
				}
			}
			else
			{
				// The key does not exist and differs from the last key read, so this is a new
				// record and takes the insert path.
				if ( A921SgiNro != Z921SgiNro )
				{
					Gx_mode = "INS";
					if ( IsConfirmed == 1 )
					{
						Insert5E148( ) ;
						GX_FocusControl = edtSgiNroSequ_Internalname;
					}
					else
					{
						CONFIRM_5E0( ) ;
						if ( AnyError == 0 )
						{
							GX_FocusControl = bttBtn_enter_Internalname;
						}
					}
				}
				else
				{
					// The key is the one last read but no longer exists. In update mode this means
					// the row was removed in the meantime, and recdeleted is reported.
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage( "recdeleted"), 1);
						AnyError = 1;
						GX_FocusControl = edtSgiNroSequ_Internalname;
					}
					else
					{
						Gx_mode = "INS";
						if ( IsConfirmed == 1 )
						{
							Insert5E148( ) ;
							GX_FocusControl = edtSgiNroSequ_Internalname;
						}
						else
						{
							CONFIRM_5E0( ) ;
							if ( AnyError == 0 )
							{
								GX_FocusControl = bttBtn_enter_Internalname;
							}
						}
					}
				}
			}
			// Called again after the delete branch's own call. trnEnded is already 0 by then, so
			// only the first call has any effect.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Deletes in two steps, like Enter: the first press confirms and the second, with
		/// IsConfirmed = 1, deletes. An edited key is put back with getbeforedlt. Finally the
		/// record for whatever key is now current is reloaded: after a successful delete that is
		/// the next row or the cleared form.
		/// </summary>
		protected void btn_delete( )
		{
			if ( A921SgiNro != Z921SgiNro )
			{
				A921SgiNro = Z921SgiNro;
				GX_msglist.addItem(GXResourceManager.GetMessage( "getbeforedlt"), 1);
				AnyError = 1;
				GX_FocusControl = edtSgiNroSequ_Internalname;
			}
			else
			{
				if ( IsConfirmed == 1 )
				{
					delete( ) ;
					AfterTrn( ) ;
					GX_FocusControl = edtSgiNroSequ_Internalname;
				}
				else
				{
					Gx_mode = "DLT";
					CONFIRM_5E0( ) ;
					if ( AnyError == 0 )
					{
						GX_FocusControl = bttBtn_enter_Internalname;
					}
				}
			}
			// After any error the mode falls back to UPD, so the reload below shows the record as
			// editable again.
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
			CloseOpenCursors( ) ;
		}

		/// <summary>
		/// Runs the same decision tree as btn_enter but only validates through the *_Check methods.
		/// It then rolls back the data stores, so a Check never leaves changes. insert_Check resets
		/// IsConfirmed to 0, so Check never arms a write.
		/// </summary>
		protected void btn_Check( )
		{
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey5E148( ) ;
			if ( RcdFound148 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "noupdate"), "DuplicatePrimaryKey", 1);
					AnyError = 1;
					GX_FocusControl = edtSgiNroSequ_Internalname;
				}
				else if ( ( A921SgiNro != Z921SgiNro ) )
				{
					A921SgiNro = Z921SgiNro;
					GX_msglist.addItem(GXResourceManager.GetMessage( "getbeforeupd"), "DuplicatePrimaryKey", 1);
					AnyError = 1;
					GX_FocusControl = edtSgiNroSequ_Internalname;
				}
				else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					delete_Check( ) ;
				}
				else
				{
					Gx_mode = "UPD";
					update_Check( ) ;
				}
			}
			else
			{
				if ( A921SgiNro != Z921SgiNro )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage( "recdeleted"), 1);
						AnyError = 1;
						GX_FocusControl = edtSgiNroSequ_Internalname;
					}
					else
					{
						Gx_mode = "INS";
						insert_Check( ) ;
					}
				}
			}
			context.RollbackDataStores("TImt082");
			GX_FocusControl = edtSgiCodLeit_Internalname;
		}

		protected void insert_Check( )
		{
			CONFIRM_5E0( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			insert_Check( ) ;
		}

		protected void delete_Check( )
		{
			insert_Check( ) ;
		}

		/// <summary>
		/// Loads the record for the typed key. When the key is missing, keynfound is reported, but
		/// getEqualNoModal has already switched to INS, so the next Enter inserts under that key.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			if ( RcdFound148 == 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage( "keynfound"), "PrimaryKeyNotFound", 1);
				AnyError = 1;
			}
			GX_FocusControl = edtSgiCodLeit_Internalname;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Takes the first row of cursor 13 as the current key and loads it. An empty table gives
		/// the norectobrow message, queued with type 0, and leaves the mode unchanged.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart5E148( ) ;
			if ( RcdFound148 == 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage( "norectobrow"), 0);
			}
			else
			{
				Gx_mode = "UPD";
			}
			GX_FocusControl = edtSgiCodLeit_Internalname;
			ScanEnd5E148( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_previous( ) ;
			if ( RcdFound148 == 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage( "norectobrow"), 0);
			}
			else
			{
				Gx_mode = "UPD";
			}
			GX_FocusControl = edtSgiCodLeit_Internalname;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_next( ) ;
			if ( RcdFound148 == 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage( "norectobrow"), 0);
			}
			else
			{
				Gx_mode = "UPD";
			}
			GX_FocusControl = edtSgiCodLeit_Internalname;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Walks cursor 13 to its end. ScanNext5E148 changes A921SgiNro only when a row is read, so
		/// the last key read remains. Example: rows 3, 8 and 12 give 3, then 8, then 12, then
		/// status 101, leaving 12 to be loaded by getByPrimaryKey.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart5E148( ) ;
			if ( RcdFound148 == 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage( "norectobrow"), 0);
			}
			else
			{
				while ( RcdFound148 != 0 )
				{
					ScanNext5E148( ) ;
				}
				Gx_mode = "UPD";
			}
			GX_FocusControl = edtSgiCodLeit_Internalname;
			ScanEnd5E148( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// Before an update or delete, re-reads the row through cursor 0. Status 103 is reported as
		/// a locked record. A missing row, or any stored non-key column that differs from its Z
		/// copy, is reported as changed and stops the write. Example: Z925SgiNro = 100 while the
		/// stored value is now 200 gives RecordWasChanged.
		/// </summary>
		protected void CheckOptimisticConcurrency5E148( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T005E2 */
				pr_default.execute(0, new Object[] {A921SgiNro});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "lock", new Object[] {"T0086"}), "RecordIsLocked", 1);
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z922SgiCod, T005E2_A922SgiCod[0]) != 0 ) || ( Z924SgiDth != T005E2_A924SgiDth[0] ) || ( Z925SgiNro != T005E2_A925SgiNro[0] ) || ( Z926SgiNro != T005E2_A926SgiNro[0] ) || ( Z927SgiNro != T005E2_A927SgiNro[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z928SgiInd, T005E2_A928SgiInd[0]) != 0 ) || ( StringUtil.StrCmp(Z929SgiCam, T005E2_A929SgiCam[0]) != 0 ) )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage( "waschg", new Object[] {"T0086"}), "RecordWasChanged", 1);
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Insert sequence: validate the reader code, set the Z values from the current A values
		/// (insert mode, so the concurrency check does nothing), write through cursor 8, then let
		/// EndLevel5E148 commit or roll back. A status of 1 after the write is treated as a
		/// duplicate key.
		/// </summary>
		protected void Insert5E148( )
		{
			BeforeValidate5E148( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable5E148( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM5E148( 1) ;
				CheckOptimisticConcurrency5E148( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm5E148( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert5E148( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(8, new Object[] {A921SgiNro, n922SgiCod, A922SgiCod, n924SgiDth, A924SgiDth, n925SgiNro, A925SgiNro, n926SgiNro, A926SgiNro, n927SgiNro, A927SgiNro, n928SgiInd, A928SgiInd, n929SgiCam, A929SgiCam});
							pr_default.close(8);
							if ( (pr_default.getStatus(8) == 1) )
							{
								GX_msglist.addItem(GXResourceManager.GetMessage( "noupdate"), "DuplicatePrimaryKey", 1);
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(GXResourceManager.GetMessage( "sucadded"), 0);
									// Clearing IsConfirmed means the next save starts again with a
									// confirm pass.
									ResetCaption5E0( ) ;
								}
							}
						}
						else
						{
							GX_msglist.addItem(GXResourceManager.GetMessage( "unexp"), 1);
							AnyError = 1;
						}
					}
				}
				else
				{
					Load5E148( ) ;
				}
				EndLevel5E148( ) ;
			}
			CloseExtendedTableCursors5E148( ) ;
		}

		/// <summary>
		/// Update sequence: validate, check that the stored row still matches the Z values, write
		/// through cursor 9 with the key as the last parameter, then reload the record so the Z
		/// values match what was saved before the next check.
		/// </summary>
		protected void Update5E148( )
		{
			BeforeValidate5E148( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable5E148( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency5E148( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm5E148( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate5E148( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(9, new Object[] {n922SgiCod, A922SgiCod, n924SgiDth, A924SgiDth, n925SgiNro, A925SgiNro, n926SgiNro, A926SgiNro, n927SgiNro, A927SgiNro, n928SgiInd, A928SgiInd, n929SgiCam, A929SgiCam, A921SgiNro});
							pr_default.close(9);
							DeferredUpdate5E148( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey( ) ;
									GX_msglist.addItem(GXResourceManager.GetMessage( "sucupdated"), 0);
									ResetCaption5E0( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(GXResourceManager.GetMessage( "unexp"), 1);
								AnyError = 1;
							}
						}
					}
				}
				EndLevel5E148( ) ;
			}
			CloseExtendedTableCursors5E148( ) ;
		}

		protected void DeferredUpdate5E148( )
		{
		}

		/// <summary>
		/// Deletes the current row through cursor 10 after the concurrency and dependency checks.
		/// It then moves to the next key; if there is none, it clears the form and switches to INS.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate5E148( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency5E148( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls5E148( ) ;
				AfterConfirm5E148( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete5E148( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(10, new Object[] {A921SgiNro});
						pr_default.close(10);
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								move_next( ) ;
								if ( RcdFound148 == 0 )
								{
									InitAll5E148( ) ;
									Gx_mode = "INS";
								}
								else
								{
									getByPrimaryKey( ) ;
									Gx_mode = "UPD";
								}
								GX_msglist.addItem(GXResourceManager.GetMessage( "sucdeleted"), 0);
								ResetCaption5E0( ) ;
							}
						}
						else
						{
							GX_msglist.addItem(GXResourceManager.GetMessage( "unexp"), 1);
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel5E148 runs with mode DLT so that its test for a non-insert mode closes
			// cursor 0. The mode chosen above is restored afterwards.
			sMode148 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel5E148( ) ;
			Gx_mode = sMode148;
		}

		/// <summary>
		/// Refreshes the reader name, then checks cursor 12 for dependent rows that use this key.
		/// Any row found blocks the delete with the CannotDeleteReferencedRecord message.
		/// </summary>
		protected void OnDeleteControls5E148( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T005E13 */
				pr_default.execute(11, new Object[] {n922SgiCod, A922SgiCod});
				A923SgiNom = T005E13_A923SgiNom[0];
				n923SgiNom = T005E13_n923SgiNom[0];
				pr_default.close(11);
			}
			if ( AnyError == 0 )
			{
				/* Using cursor T005E14 */
				pr_default.execute(12, new Object[] {A921SgiNro});
				if ( (pr_default.getStatus(12) != 101) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "del", new Object[] {"Sugestões para indexação: Anotações"}), "CannotDeleteReferencedRecord", 1);
					AnyError = 1;
				}
				pr_default.close(12);
			}
		}

		/// <summary>
		/// Ends a write attempt: commits the data stores named TImt082 when there is no error,
		/// otherwise rolls them back. trnEnded is set only after a commit, so AfterTrn acts only on
		/// success. wjLoc is cleared on error, so Draw does not redirect.
		/// </summary>
		protected void EndLevel5E148( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete5E148( ) ;
			}
			if ( AnyError == 0 )
			{
				context.CommitDataStores( "TImt082");
				if ( AnyError == 0 )
				{
					ConfirmValues5E0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				context.RollbackDataStores( "TImt082");
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
			}
		}

		/// <summary>
		/// Opens cursor 13 and reads its first row. The cursor stays open for ScanNext5E148, and
		/// every caller must end with ScanEnd5E148.
		/// </summary>
		protected void ScanStart5E148( )
		{
			/* Using cursor T005E15 */
			pr_default.execute(13);
			RcdFound148 = 0;
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound148 = 1;
				A921SgiNro = T005E15_A921SgiNro[0];
			}
		}

		protected void ScanNext5E148( )
		{
			pr_default.readNext(13);
			RcdFound148 = 0;
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound148 = 1;
				A921SgiNro = T005E15_A921SgiNro[0];
			}
		}

		protected void ScanEnd5E148( )
		{
			pr_default.close(13);
		}

		protected void AfterConfirm5E148( )
		{
		}

		protected void BeforeInsert5E148( )
		{
		}

		protected void BeforeUpdate5E148( )
		{
		}

		protected void BeforeDelete5E148( )
		{
		}

		protected void BeforeComplete5E148( )
		{
		}

		protected void BeforeValidate5E148( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues5E0( )
		{
		}

		/// <summary>
		/// Writes the page head. One meta tag is written per Form.Meta item, with 1-based indexes.
		/// A default UTF-8 Content-Type meta is added only when no Metaequiv item is named
		/// content-type; if one is, its text becomes the response content type.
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
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)), "content-type") == 0 )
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

		/// <summary>
		/// Writes the title, optional BASE tag, styles, scripts and body tag. It then opens the
		/// form posting to timt082.aspx with the three hidden event fields that Process reads on
		/// the next POST.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxtypes.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxballoon.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxfwddcl.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxfrmutl.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxcallrpc.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxautosuggest.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "setevent.js")+"\"></script>") ;
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.WriteHtmlTextNl( "</head>") ;
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"" ;
			context.WriteHtmlText( "<body") ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( Form.Background), "") != 0 )
			{
				context.WriteHtmlText( " background=\""+convertURL( Form.Background)+"\"") ;
			}
			context.WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
			skipLines( 1);
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("timt082.aspx")+"\">") ;
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
		}

		/// <summary>
		/// Writes the hidden fields that standaloneStartupServer reads back on the next POST.
		/// Formats must stay in step on both sides: for example, the key is written with NToC at
		/// width 7, and the date with TToC, then read with CToT.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			gx_hidden_field( "Z921SgiNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z921SgiNro), 7, 0, ",", "")));
			gx_hidden_field( "Z922SgiCod", StringUtil.RTrim( Z922SgiCod));
			gx_hidden_field( "Z924SgiDth", DateTimeUtil.TToC( Z924SgiDth, 10, 8, 0, 3, "/", ":", " "));
			gx_hidden_field( "Z925SgiNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z925SgiNro), 6, 0, ",", "")));
			gx_hidden_field( "Z926SgiNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z926SgiNro), 6, 0, ",", "")));
			gx_hidden_field( "Z927SgiNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z927SgiNro), 4, 0, ",", "")));
			gx_hidden_field( "Z928SgiInd", StringUtil.RTrim( Z928SgiInd));
			gx_hidden_field( "Z929SgiCam", StringUtil.RTrim( Z929SgiCam));
			gx_hidden_field( "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			gx_hidden_field( "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			gx_hidden_field( "Mode", StringUtil.RTrim( Gx_mode));
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// The returned gxajaxcallmode holds the value INITTRN set for this request.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartupServer( ) ;
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			Draw( ) ;
		}

		public override void DispatchEvents( )
		{
			Process( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override string GetPgmname( )
		{
			return "TImt082" ;
		}

		public override string GetPgmdesc( )
		{
			return "Sugestões para indexação" ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Clears every field except the key, so a Get on a missing key keeps the typed number
		/// while the other fields go blank.
		/// </summary>
		protected void InitializeNonKey5E148( )
		{
			A924SgiDth = (DateTime)(DateTime.MinValue);
			n924SgiDth = false;
			A925SgiNro = 0;
			n925SgiNro = false;
			A926SgiNro = 0;
			n926SgiNro = false;
			A927SgiNro = 0;
			n927SgiNro = false;
			A928SgiInd = "";
			n928SgiInd = false;
			A929SgiCam = "";
			n929SgiCam = false;
			A923SgiNom = "";
			n923SgiNom = false;
			A922SgiCod = "";
			n922SgiCod = false;
		}

		protected void InitAll5E148( )
		{
			A921SgiNro = 0;
			InitializeNonKey5E148( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		protected void define_styles( )
		{
			context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Writes the page-end scripts: the bad-number text, the focus call for GX_FocusControl,
		/// the HGx0440 prompt functions, ClearNonKeyFields and the script includes. The prompt
		/// block is written only when the user is not returning to the caller.
		/// </summary>
		protected void include_jscripts( )
		{
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
			context.WriteHtmlTextNl( "var GXBadNumMsg = \""+"O valor não e um número correto."+"\";") ;
			if ( context.nUserReturn == 0 )
			{
				context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
				context.WriteHtmlTextNl( "var wHGx0440=null;") ;
				context.WriteHtmlTextNl( "var wHGx0440=null;") ;
				context.WriteHtmlTextNl( "var GXISGET=false;") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
				{
					// GX_FocusControl holds a control's internal name, which is also its form
					// field name, so document.forms[0].<name> finds the editor.
					context.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
				}
				context.WriteHtmlTextNl( "function onCloseHGx0440()") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlText( "form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,(typeof(window.GXPkIsDirty)==\"undefined\"?false:window.GXPkIsDirty),null,'por');") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "function HGx0440(P0,isMod)") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:true};") ;
				context.WriteHtmlTextNl( "if (wHGx0440== null || wHGx0440.closed)") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHGx0440;") ;
				context.WriteHtmlTextNl( "GXISGET = false;") ;
				context.WriteHtmlTextNl( "sParms = \"?\";") ;
				context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
				context.WriteHtmlText( "wHGx0440=open(\"") ;
				context.WriteHtmlText( "hgx0440.aspx") ;
				context.WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "wHGx0440.focus();") ;
				context.WriteHtmlTextNl( "if (isMod != null) GXSetRowModified(isMod);") ;
				context.WriteHtmlTextNl( "}") ;
				// In a script block, a later function declaration with the same name replaces the
				// earlier one. The HGx0440 and onCloseHGx0440 written here are therefore the
				// versions the page calls.
				context.WriteHtmlTextNl( "function onCloseHGx0440()") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlText( "form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,(typeof(window.GXPkIsDirty)==\"undefined\"?false:window.GXPkIsDirty),null,'por');") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "function HGx0440(P0,isMod)") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:true};") ;
				context.WriteHtmlTextNl( "if (wHGx0440== null || wHGx0440.closed)") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHGx0440;") ;
				context.WriteHtmlText( "document.forms[0]._EventName.value='';") ;
				context.WriteHtmlTextNl( "GXISGET = true;") ;
				context.WriteHtmlTextNl( "sParms = \"?\";") ;
				context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
				context.WriteHtmlText( "wHGx0440=open(\"") ;
				context.WriteHtmlText( "hgx0440.aspx") ;
				context.WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "wHGx0440.focus();") ;
				context.WriteHtmlTextNl( "if (isMod != null) GXSetRowModified(isMod);") ;
				context.WriteHtmlTextNl( "}") ;
			}
			else
			{
			}
			// Resets the non-key editors on the client to the same blank values
			// InitializeNonKey5E148 uses on the server: empty text and 0 for the numbers. It uses
			// the field names set in initialize_properties.
			context.WriteHtmlTextNl( "function ClearNonKeyFields()") ;
			context.WriteHtmlTextNl( "{") ;
			context.WriteHtmlTextNl( "var obj = document.forms[0];") ;
			context.WriteHtmlTextNl( "window.GXPkIsDirty=false;") ;
			context.WriteHtmlTextNl( "obj.SGICODLEIT.value = \""+StringUtil.RTrim( "")+"\";") ;
			context.WriteHtmlTextNl( "obj.SGINOMLEIT.value = \""+StringUtil.RTrim( "")+"\";") ;
			context.WriteHtmlTextNl( "obj.SGINRODOCU.value = \""+StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 1, 0, ".", ""))+"\";") ;
			context.WriteHtmlTextNl( "obj.SGINROITEM.value = \""+StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 1, 0, ".", ""))+"\";") ;
			context.WriteHtmlTextNl( "obj.SGINROARTI.value = \""+StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 1, 0, ".", ""))+"\";") ;
			context.WriteHtmlTextNl( "obj.SGIINDSITU.value = \""+StringUtil.RTrim( "")+"\";") ;
			context.WriteHtmlTextNl( "obj.SGICAMPOLI.value = \""+StringUtil.RTrim( "")+"\";") ;
			context.WriteHtmlTextNl( "}") ;
			context.WriteHtmlTextNl( "</script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "form_onchange.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "std_messages.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxvdate.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "timt082.js")+"\"></script>") ;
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
		/// Writes one input button. nReset 1 gives SUBMIT, 0 gives RESET, and any other value gives
		/// BUTTON. An access key taken from the caption, or else from the tooltip, replaces
		/// sAccesskey. A disabled button gets DISABLED or an onclick that returns false, depending
		/// on the browser. An enabled one gets click code chosen by nJScriptCode, with sJsCode in
		/// front.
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
			string sGXCLickCode;
			// An invisible button is still written but hidden with display:none, so its name and
			// its place in the form stay the same.
			sStyleString += ((nVisible==0) ? ";display:none;" : "");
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
			string aux_Accesskey = GXUtil.AccessKey(sCaption);
			sCaption = GXUtil.AccessKeyCaption(sCaption);
			if ( StringUtil.StrCmp(StringUtil.RTrim( aux_Accesskey), "") == 0 )
			{
				aux_Accesskey = GXUtil.AccessKey(sTooltipText);
				sTooltipText = GXUtil.AccessKeyCaption(sTooltipText);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( aux_Accesskey), "") != 0 )
			{
				sAccesskey = aux_Accesskey;
			}
			context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			context.WriteHtmlText( " value=\""+sCaption+"\"") ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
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
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			context.WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
			if ( nEnabled == 0 )
			{
				if ( ( context.GetBrowserType( ) == 1 ) || ( ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") >= 0 ) ) )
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
					sGXCLickCode = "GX_js_close();return false;";
				}
				else if ( nJScriptCode == 2 )
				{
					sGXCLickCode = "ClearForm( this.form);return false;";
				}
				else if ( nJScriptCode == 3 )
				{
					sGXCLickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
				}
				else if ( nJScriptCode == 4 )
				{
					sGXCLickCode = "HGx0440(document.forms[0].SGINROSEQU);return false;";
				}
				else if ( nJScriptCode == 6 )
				{
					// Codes 5 and 6 only set the event name. The input itself is the SUBMIT that
					// posts the form, so no explicit submit call is added here.
					sGXCLickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
				}
				else if ( nJScriptCode == 5 )
				{
					sGXCLickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
				}
				else if ( nJScriptCode == 0 )
				{
					sGXCLickCode = "";
				}
				else
				{
					sGXCLickCode = "";
				}
				sGXCLickCode = sJsCode + sGXCLickCode ;
				gx_on_js_event( "onclick", sGXCLickCode, sUserOnClickCode) ;
			}
			context.WriteHtmlText( " "+sTags) ;
			context.WriteHtmlText( ">") ;
		}

		/// <summary>
		/// Combines a user condition with the built-in code. Example: user "ok()" with code "go();"
		/// gives onclick="if( ok()) {go();} else return false;". A user condition alone gives "if(
		/// !(ok())) return false;". Code alone is written as it is, and nothing is written when
		/// both are blank.
		/// </summary>
		private void gx_on_js_event( string sEventName ,
		                             string sEventJsCode ,
		                             string sUserOnClickCode )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
			{
				context.WriteHtmlText( " "+sEventName+"=\"if( ") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
				{
					context.WriteHtmlText( sUserOnClickCode) ;
					context.WriteHtmlText( ") {"+sEventJsCode+"} else return false;\"") ;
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

		private void gx_msg_list( string sCtrlName ,
		                          int nDisplayMode ,
		                          string sStyleString ,
		                          string sClassString )
		{
			gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
		}

		/// <summary>
		/// Prints only when messages exist. DisplayMode 2 separates items with &lt;br/&gt;, and any
		/// other mode uses a &lt;menu&gt; of &lt;li&gt; items. With bUseClasses, type 1 items get
		/// ErrorMessages and all others get WarningMessages. The list is emptied afterwards, so
		/// each message is printed once.
		/// </summary>
		private void gx_msg_list2( string sCtrlName ,
		                           int nDisplayMode ,
		                           string sStyleString ,
		                           string sClassString ,
		                           bool bUseClasses )
		{
			int GXt_int9;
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
				GXt_int9 = 1;
				if ( nDisplayMode == 2 )
				{
					while ( GXt_int9 <= context.GX_msglist.ItemCount )
					{
						if ( bUseClasses && ( context.GX_msglist.getItemType(GXt_int9) == 1 ) )
						{
							context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						context.WriteHtmlText( context.GX_msglist.getItemText(GXt_int9)) ;
						if ( bUseClasses )
						{
							context.WriteHtmlText( "</span>") ;
						}
						context.WriteHtmlText( "<br/>") ;
						GXt_int9 = (int)(GXt_int9+1);
					}
				}
				else
				{
					context.WriteHtmlText( "<menu>") ;
					while ( GXt_int9 <= context.GX_msglist.ItemCount )
					{
						context.WriteHtmlText( "<li>") ;
						if ( bUseClasses && ( context.GX_msglist.getItemType(GXt_int9) == 1 ) )
						{
							context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						context.WriteHtmlText( context.GX_msglist.getItemText(GXt_int9)) ;
						if ( bUseClasses )
						{
							context.WriteHtmlText( "</span>") ;
						}
						context.WriteHtmlText( "</li>") ;
						GXt_int9 = (int)(GXt_int9+1);
					}
					context.WriteHtmlText( "</menu>") ;
				}
				context.GX_msglist.removeAllItems();
				context.WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Writes a label. With nFormat 2 there is no surrounding span and the caption is written
		/// as it is; 0 uses SendWebValue, 3 uses SendWebValueSpace. An invisible label gets
		/// display:none in front of the style text passed in sTags. When enabled, the caption is
		/// wrapped in an anchor if click code or a link applies.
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
			string sGXCLickCode;
			string sCompleteTags = ((nVisible==0) ? ";display:none;" : "")+sTags;
			if ( nFormat != 2 )
			{
				context.WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					context.WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sCompleteTags) > 0 )
				{
					context.WriteHtmlText( " style=\""+sCompleteTags+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
			}
			if ( nEnabled != 0 )
			{
				if ( nJScriptCode == 1 )
				{
					sGXCLickCode = "GX_js_close();";
				}
				else if ( nJScriptCode == 2 )
				{
					sGXCLickCode = "ClearForm( this.form);";
				}
				else if ( nJScriptCode == 3 )
				{
					sGXCLickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
				}
				else if ( nJScriptCode == 4 )
				{
					sGXCLickCode = "HGx0440(document.forms[0].SGINROSEQU);";
				}
				else if ( nJScriptCode == 6 )
				{
					sGXCLickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
				}
				else if ( nJScriptCode == 5 )
				{
					sGXCLickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
				}
				else if ( nJScriptCode == 0 )
				{
					sGXCLickCode = "";
				}
				else
				{
					sGXCLickCode = "";
				}
				gx_start_js_anchor(sGXCLickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
			}
			else
			{
				sGXCLickCode = "";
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
				gx_end_js_anchor(sGXCLickCode, sUserOnClickCode, sLinkURL);
			}
			if ( nFormat != 2 )
			{
				context.WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Chooses the opening anchor. With user and built-in code: href="javascript:if( user)
		/// {code}". With user code only: javascript:user. With built-in code only: javascript:code.
		/// Otherwise a plain link if sLinkURL is set, or nothing. gx_end_js_anchor must receive the
		/// same inputs so the closing tag matches.
		/// </summary>
		private void gx_start_js_anchor( string sGXOnClickCode ,
		                                 string sUserOnClickCode ,
		                                 string sLinkURL ,
		                                 string sLinkTarget )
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
				gx_link_start(sLinkURL, sLinkTarget);
			}
		}

		private void gx_link_start( string sLinkURL ,
		                            string sTargetWnd )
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

		private void gx_end_js_anchor( string sGXOnClickCode ,
		                               string sUserOnClickCode ,
		                               string sLinkURL )
		{
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 ) )
			{
				context.WriteHtmlText( "</a>") ;
			}
			else
			{
				gx_link_end(sLinkURL);
			}
		}

		private void gx_link_end( string sLinkURL )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
			{
				context.WriteHtmlText( "</a>") ;
			}
		}

		/// <summary>
		/// Same as gx_single_line_edit2 with nRTVisible fixed at 1.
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
		/// Writes a text editor. When enabled, or enabled at run time, it writes an input box, or a
		/// hidden field if neither visibility flag is set. When disabled, it adds a hidden field if
		/// nRTEnabled is 0 and a span showing the formatted value, or asterisks for a password.
		/// Example: a disabled password with nSize 8 shows "********".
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
			string sGXCLickCode = "";
			string sClassStyleString = sStyleString;
			// The input is hidden when invisible, or when it is disabled and nRTEnabled is 1. In
			// that case the read-only span written below stands in for it.
			sStyleString += ((nVisible!=0)&&((nEnabled!=0)||(nRTEnabled!=1)) ? "" : ";display:none;");
			if ( ( nRTEnabled != 0 ) || ( nEnabled != 0 ) )
			{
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
					context.WriteHtmlText( sTags) ;
					context.WriteHtmlText( ">") ;
				}
				else
				{
					gx_hidden_field( sCtrlName, sValue);
					context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
			if ( nEnabled == 0 )
			{
				if ( nRTEnabled == 0 )
				{
					gx_hidden_field( sCtrlName, sValue);
				}
				if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
				{
					if ( bHasTheme != 0 )
					{
						if ( nParentId == 0 )
						{
							// With a theme and no parent, the class gets "Readonly" in front
							// unless it already starts with it. For example "Attribute" becomes
							// "ReadonlyAttribute", while "ReadonlyAttribute" stays the same.
							if ( ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
							{
								sClassString = "Readonly"+sClassString;
							}
						}
						else if ( ( StringUtil.Len( sROClassString) == 0 ) || ( StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1 ) )
						{
							sClassString = sROClassString;
						}
						else
						{
							sClassString = "Readonly"+sROClassString;
						}
					}
					if ( nFormat != 2 )
					{
						sClassStyleString += ((nVisible==0) ? ";display:none;" : "");
						context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
						if ( StringUtil.Len( sClassString) > 0 )
						{
							context.WriteHtmlText( " class=\""+sClassString+"\"") ;
						}
						if ( StringUtil.Len( sClassStyleString) > 0 )
						{
							context.WriteHtmlText( " style=\""+sClassStyleString+"\" ") ;
						}
						context.WriteHtmlText( ">") ;
						if ( nJScriptCode == 1 )
						{
							sGXCLickCode = "GX_js_close();";
						}
						else if ( nJScriptCode == 2 )
						{
							sGXCLickCode = "ClearForm( this.form);";
						}
						else if ( nJScriptCode == 3 )
						{
							sGXCLickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
						}
						else if ( nJScriptCode == 4 )
						{
							sGXCLickCode = "HGx0440(document.forms[0].SGINROSEQU);";
						}
						else if ( nJScriptCode == 6 )
						{
							sGXCLickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
						}
						else if ( nJScriptCode == 5 )
						{
							sGXCLickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
						}
						else if ( nJScriptCode == 0 )
						{
							sGXCLickCode = "";
						}
						else
						{
							sGXCLickCode = "";
						}
						gx_start_js_anchor(sGXCLickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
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
						context.SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
					}
					if ( nFormat != 2 )
					{
						gx_end_js_anchor(sGXCLickCode, sUserOnClickCode, sLinkURL);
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
		/// Variant of gx_combobox_ctrl that always writes the select with an id, and for a disabled
		/// combo also writes a read-only span showing the description, using the style from before
		/// the extra display:none.
		/// </summary>
		private void gx_combobox_ctrl2( GXCombobox cmbCObjCtrl ,
		                                string sCtrlName ,
		                                string sValue ,
		                                string sType ,
		                                int nVisible ,
		                                int nEnabled ,
		                                int nRows ,
		                                short nFormat ,
		                                string sStyleString ,
		                                string sClassString ,
		                                string sFormatedValue ,
		                                int nJScriptCode ,
		                                string sUserOnClickCode ,
		                                string sEventName ,
		                                string sTags ,
		                                string sCallerPgm )
		{
			string sClassStyleString;
			string sGXCLickCode;
			int nItemIndex = 1;
			sStyleString += ((nVisible==0) ? ";display:none;" : "");
			sClassStyleString = sStyleString;
			sStyleString += ((nVisible!=0)&&(nEnabled==0) ? ";display:none;" : "");
			if ( nJScriptCode == 1 )
			{
				sGXCLickCode = "GX_js_close();return false;";
			}
			else if ( nJScriptCode == 2 )
			{
				sGXCLickCode = "ClearForm( this.form);return false;";
			}
			else if ( nJScriptCode == 3 )
			{
				sGXCLickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
			}
			else if ( nJScriptCode == 4 )
			{
				sGXCLickCode = "HGx0440(document.forms[0].SGINROSEQU);return false;";
			}
			else if ( nJScriptCode == 6 )
			{
				sGXCLickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
			}
			else if ( nJScriptCode == 5 )
			{
				sGXCLickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
			}
			else if ( nJScriptCode == 0 )
			{
				sGXCLickCode = "";
			}
			else
			{
				sGXCLickCode = "";
			}
			context.WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))+" id=\""+sCtrlName+"\"") ;
			context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				context.WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			context.WriteHtmlText( sTags) ;
			gx_on_js_event("gxoch0", sGXCLickCode, sUserOnClickCode);
			context.WriteHtmlTextNl( ">") ;
			while ( nItemIndex <= cmbCObjCtrl.ItemCount )
			{
				if ( StringUtil.StrCmp(sType, "int") == 0 )
				{
					context.WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(nItemIndex))) ;
				}
				else
				{
					context.WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(nItemIndex))) ;
				}
				if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue(nItemIndex)), StringUtil.LTrim( sValue)) == 0 )
				{
					context.WriteHtmlText( "\" selected >") ;
				}
				else
				{
					context.WriteHtmlText( "\">") ;
				}
				if ( nFormat == 0 )
				{
					context.SendWebValue( cmbCObjCtrl.getItemText(nItemIndex)) ;
				}
				else if ( nFormat == 3 )
				{
					context.SendWebValueSpace( cmbCObjCtrl.getItemText(nItemIndex)) ;
				}
				else
				{
					context.WriteHtmlText( cmbCObjCtrl.getItemText(nItemIndex)) ;
				}
				skipLines( 1);
				nItemIndex = (int)(nItemIndex+1);
			}
			context.WriteHtmlTextNl( "</select>") ;
			if ( nEnabled == 0 )
			{
				if ( ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
				{
					sClassString = "Readonly"+sClassString;
				}
				context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					context.WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sClassStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sClassStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.SendWebValue( cmbCObjCtrl.Description) ;
				context.WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Writes the combo. When enabled it writes a select whose options are marked selected by
		/// comparing LTrim values; "int" combos trim both sides of the value and others only the
		/// right. When disabled it writes a read-only span with the description plus a hidden
		/// field, so the value is still posted. Example: A928SgiInd "2" selects the option with
		/// value "2".
		/// </summary>
		private void gx_combobox_ctrl( GXCombobox cmbCObjCtrl ,
		                               string sCtrlName ,
		                               string sValue ,
		                               string sType ,
		                               int nVisible ,
		                               int nEnabled ,
		                               int nRows ,
		                               short nFormat ,
		                               string sStyleString ,
		                               string sClassString ,
		                               string sFormatedValue ,
		                               int nJScriptCode ,
		                               string sUserOnClickCode ,
		                               string sEventName ,
		                               string sTags ,
		                               string sCallerPgm )
		{
			string sGXCLickCode;
			int nItemIndex = 1;
			sStyleString += ((nVisible==0) ? ";display:none;" : "");
			if ( nEnabled == 1 )
			{
				if ( nJScriptCode == 1 )
				{
					sGXCLickCode = "GX_js_close();return false;";
				}
				else if ( nJScriptCode == 2 )
				{
					sGXCLickCode = "ClearForm( this.form);return false;";
				}
				else if ( nJScriptCode == 3 )
				{
					sGXCLickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
				}
				else if ( nJScriptCode == 4 )
				{
					sGXCLickCode = "HGx0440(document.forms[0].SGINROSEQU);return false;";
				}
				else if ( nJScriptCode == 6 )
				{
					sGXCLickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
				}
				else if ( nJScriptCode == 5 )
				{
					sGXCLickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
				}
				else if ( nJScriptCode == 0 )
				{
					sGXCLickCode = "";
				}
				else
				{
					sGXCLickCode = "";
				}
				context.WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))+" name=\""+sCtrlName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					context.WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( sTags) ;
				gx_on_js_event("gxoch0", sGXCLickCode, sUserOnClickCode);
				context.WriteHtmlTextNl( ">") ;
				while ( nItemIndex <= cmbCObjCtrl.ItemCount )
				{
					if ( StringUtil.StrCmp(sType, "int") == 0 )
					{
						context.WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(nItemIndex))) ;
					}
					else
					{
						context.WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(nItemIndex))) ;
					}
					if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue(nItemIndex)), StringUtil.LTrim( sValue)) == 0 )
					{
						context.WriteHtmlText( "\" selected >") ;
					}
					else
					{
						context.WriteHtmlText( "\">") ;
					}
					if ( nFormat == 0 )
					{
						context.SendWebValue( cmbCObjCtrl.getItemText(nItemIndex)) ;
					}
					else if ( nFormat == 3 )
					{
						context.SendWebValueSpace( cmbCObjCtrl.getItemText(nItemIndex)) ;
					}
					else
					{
						context.WriteHtmlText( cmbCObjCtrl.getItemText(nItemIndex)) ;
					}
					skipLines( 1);
					nItemIndex = (int)(nItemIndex+1);
				}
				context.WriteHtmlTextNl( "</select>") ;
			}
			else
			{
				if ( ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
				{
					sClassString = "Readonly"+sClassString;
				}
				context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					context.WriteHtmlText( " class=\""+sClassString+"\"") ;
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
		/// The value goes through SendWebValue, like the visible editors, so hidden and visible
		/// copies are written the same way.
		/// </summary>
		private void gx_hidden_field( string sCtrlName ,
		                              string sValue )
		{
			skipLines( 1);
			context.WriteHtmlText( "<input type=\"hidden\"") ;
			context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			context.WriteHtmlText( " value=\"") ;
			context.SendWebValue( sValue) ;
			context.WriteHtmlText( "\"/>") ;
		}

		/// <summary>
		/// Fixes the HTML names of all controls. These strings are what cgiGet reads, what
		/// GX_FocusControl refers to and what ClearNonKeyFields and the prompt script use, so
		/// renaming one means changing every place that uses it. DisplayMode 1 makes gx_msg_list2
		/// use the &lt;menu&gt; layout.
		/// </summary>
		public override void initialize_properties( )
		{
			bttBtn_first_Internalname = "BTN_FIRST";
			bttBtn_previous_Internalname = "BTN_PREVIOUS";
			bttBtn_next_Internalname = "BTN_NEXT";
			bttBtn_last_Internalname = "BTN_LAST";
			bttBtn_select_Internalname = "BTN_SELECT";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtSgiNroSequ_Internalname = "SGINROSEQU";
			bttBtn_get_Internalname = "BTN_GET";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtSgiCodLeit_Internalname = "SGICODLEIT";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtSgiNomLeit_Internalname = "SGINOMLEIT";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtSgiDthInse_Internalname = "SGIDTHINSE";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtSgiNroDocu_Internalname = "SGINRODOCU";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtSgiNroItem_Internalname = "SGINROITEM";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtSgiNroArti_Internalname = "SGINROARTI";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			cmbSgiIndSitu_Internalname = "SGIINDSITU";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			edtSgiCampoLi_Internalname = "SGICAMPOLI";
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_check_Internalname = "BTN_CHECK";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			bttBtn_help_Internalname = "BTN_HELP";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Sugestões para indexação";
			edtSgiCampoLi_Jsonclick = "";
			cmbSgiIndSitu_Jsonclick = "";
			edtSgiNroArti_Jsonclick = "";
			edtSgiNroItem_Jsonclick = "";
			edtSgiNroDocu_Jsonclick = "";
			edtSgiDthInse_Jsonclick = "";
			edtSgiNomLeit_Jsonclick = "";
			edtSgiCodLeit_Jsonclick = "";
			edtSgiNroSequ_Jsonclick = "";
			bttBtn_delete_Enabled = 1;
			context.GX_msglist.DisplayMode = 1;
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Flushes the response and closes cursors 1 and 11. Connections are closed only when this
		/// instance created its own context.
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
			pr_default.close(1);
			pr_default.close(11);
		}

		/// <summary>
		/// Resets all per-request state and creates the one-element result buffers. pr_default
		/// takes one buffer list per cursor index, and the position must match the number given to
		/// execute: index 0 fills T005E2, 1 T005E3, 2 T005E4, 3 T005E5, 4 T005E6, 5 T005E7, 6
		/// T005E8, 7 T005E9, 11 T005E13, 12 T005E14 and 13 T005E15. Indexes 8, 9 and 10 are the
		/// insert, update and delete, which return no columns.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			RcdFound148 = 0;
			GxWebError = 0;
			scmdbuf = "";
			gxajaxcallmode = 0;
			gxfirstwebparm = "";
			A922SgiCod = "";
			n922SgiCod = false;
			lblTextblock1_Name = "";
			lblTextblock2_Name = "";
			lblTextblock3_Name = "";
			lblTextblock4_Name = "";
			lblTextblock5_Name = "";
			lblTextblock6_Name = "";
			lblTextblock7_Name = "";
			lblTextblock8_Name = "";
			lblTextblock9_Name = "";
			IsConfirmed = 0;
			IsModified = 0;
			AnyError = 0;
			trnEnded = 0;
			nKeyPressed = 0;
			PreviousTooltip = "";
			PreviousCaption = "";
			Form = new GXWebForm();
			GX_FocusControl = "";
			edtSgiNroSequ_Internalname = "";
			wbErr = false;
			tblTable1_Internalname = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtn_first_Internalname = "";
			bttBtn_first_Jsonclick = "";
			bttBtn_previous_Internalname = "";
			bttBtn_previous_Jsonclick = "";
			bttBtn_next_Internalname = "";
			bttBtn_next_Jsonclick = "";
			bttBtn_last_Internalname = "";
			bttBtn_last_Jsonclick = "";
			bttBtn_select_Internalname = "";
			bttBtn_select_Jsonclick = "";
			bttBtn_enter_Internalname = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_check_Internalname = "";
			bttBtn_check_Jsonclick = "";
			bttBtn_cancel_Internalname = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Internalname = "";
			bttBtn_delete_Enabled = 0;
			bttBtn_delete_Jsonclick = "";
			bttBtn_help_Internalname = "";
			bttBtn_help_Jsonclick = "";
			tblTable2_Internalname = "";
			lblTextblock1_Internalname = "";
			lblTextblock1_Jsonclick = "";
			A921SgiNro = 0;
			edtSgiNroSequ_Jsonclick = "";
			bttBtn_get_Internalname = "";
			bttBtn_get_Jsonclick = "";
			lblTextblock2_Internalname = "";
			lblTextblock2_Jsonclick = "";
			edtSgiCodLeit_Internalname = "";
			edtSgiCodLeit_Jsonclick = "";
			lblTextblock3_Internalname = "";
			lblTextblock3_Jsonclick = "";
			edtSgiNomLeit_Internalname = "";
			A923SgiNom = "";
			edtSgiNomLeit_Jsonclick = "";
			lblTextblock4_Internalname = "";
			lblTextblock4_Jsonclick = "";
			edtSgiDthInse_Internalname = "";
			A924SgiDth = (DateTime)(DateTime.MinValue);
			edtSgiDthInse_Jsonclick = "";
			gxCalCtrlInc = 0;
			lblTextblock5_Internalname = "";
			lblTextblock5_Jsonclick = "";
			edtSgiNroDocu_Internalname = "";
			A925SgiNro = 0;
			edtSgiNroDocu_Jsonclick = "";
			lblTextblock6_Internalname = "";
			lblTextblock6_Jsonclick = "";
			edtSgiNroItem_Internalname = "";
			A926SgiNro = 0;
			edtSgiNroItem_Jsonclick = "";
			lblTextblock7_Internalname = "";
			lblTextblock7_Jsonclick = "";
			edtSgiNroArti_Internalname = "";
			A927SgiNro = 0;
			edtSgiNroArti_Jsonclick = "";
			lblTextblock8_Internalname = "";
			lblTextblock8_Jsonclick = "";
			A928SgiInd = "";
			cmbSgiIndSitu_Internalname = "";
			cmbSgiIndSitu_Jsonclick = "";
			lblTextblock9_Internalname = "";
			lblTextblock9_Jsonclick = "";
			edtSgiCampoLi_Internalname = "";
			A929SgiCam = "";
			edtSgiCampoLi_Jsonclick = "";
			Z921SgiNro = 0;
			Z922SgiCod = "";
			Z924SgiDth = (DateTime)(DateTime.MinValue);
			Z925SgiNro = 0;
			Z926SgiNro = 0;
			Z927SgiNro = 0;
			Z928SgiInd = "";
			Z929SgiCam = "";
			Gx_mode = "";
			n923SgiNom = false;
			n924SgiDth = false;
			n925SgiNro = false;
			n926SgiNro = false;
			n927SgiNro = false;
			n928SgiInd = false;
			n929SgiCam = false;
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GX_JID = 0;
			T005E5_A70UsbCod = new string[] {""} ;
			T005E5_A921SgiNro = new int[1] ;
			T005E5_A922SgiCod = new string[] {""} ;
			T005E5_n922SgiCod = new bool[] {false} ;
			T005E5_A924SgiDth = new DateTime[] {DateTime.MinValue} ;
			T005E5_n924SgiDth = new bool[] {false} ;
			T005E5_A925SgiNro = new int[1] ;
			T005E5_n925SgiNro = new bool[] {false} ;
			T005E5_A926SgiNro = new int[1] ;
			T005E5_n926SgiNro = new bool[] {false} ;
			T005E5_A927SgiNro = new short[1] ;
			T005E5_n927SgiNro = new bool[] {false} ;
			T005E5_A928SgiInd = new string[] {""} ;
			T005E5_n928SgiInd = new bool[] {false} ;
			T005E5_A929SgiCam = new string[] {""} ;
			T005E5_n929SgiCam = new bool[] {false} ;
			T005E5_A923SgiNom = new string[] {""} ;
			T005E5_n923SgiNom = new bool[] {false} ;
			Gx_BScreen = 0;
			T005E4_A923SgiNom = new string[] {""} ;
			T005E4_n923SgiNom = new bool[] {false} ;
			T005E6_A923SgiNom = new string[] {""} ;
			T005E6_n923SgiNom = new bool[] {false} ;
			wbTemp = 0;
			T005E7_A921SgiNro = new int[1] ;
			T005E3_A921SgiNro = new int[1] ;
			T005E3_A922SgiCod = new string[] {""} ;
			T005E3_n922SgiCod = new bool[] {false} ;
			T005E3_A924SgiDth = new DateTime[] {DateTime.MinValue} ;
			T005E3_n924SgiDth = new bool[] {false} ;
			T005E3_A925SgiNro = new int[1] ;
			T005E3_n925SgiNro = new bool[] {false} ;
			T005E3_A926SgiNro = new int[1] ;
			T005E3_n926SgiNro = new bool[] {false} ;
			T005E3_A927SgiNro = new short[1] ;
			T005E3_n927SgiNro = new bool[] {false} ;
			T005E3_A928SgiInd = new string[] {""} ;
			T005E3_n928SgiInd = new bool[] {false} ;
			T005E3_A929SgiCam = new string[] {""} ;
			T005E3_n929SgiCam = new bool[] {false} ;
			sMode148 = "";
			T005E8_A921SgiNro = new int[1] ;
			T005E9_A921SgiNro = new int[1] ;
			T005E2_A921SgiNro = new int[1] ;
			T005E2_A922SgiCod = new string[] {""} ;
			T005E2_n922SgiCod = new bool[] {false} ;
			T005E2_A924SgiDth = new DateTime[] {DateTime.MinValue} ;
			T005E2_n924SgiDth = new bool[] {false} ;
			T005E2_A925SgiNro = new int[1] ;
			T005E2_n925SgiNro = new bool[] {false} ;
			T005E2_A926SgiNro = new int[1] ;
			T005E2_n926SgiNro = new bool[] {false} ;
			T005E2_A927SgiNro = new short[1] ;
			T005E2_n927SgiNro = new bool[] {false} ;
			T005E2_A928SgiInd = new string[] {""} ;
			T005E2_n928SgiInd = new bool[] {false} ;
			T005E2_A929SgiCam = new string[] {""} ;
			T005E2_n929SgiCam = new bool[] {false} ;
			Gx_longc = false;
			T005E13_A923SgiNom = new string[] {""} ;
			T005E13_n923SgiNom = new bool[] {false} ;
			T005E14_A921SgiNro = new int[1] ;
			T005E14_A930SiaTip = new string[] {""} ;
			T005E15_A921SgiNro = new int[1] ;
			addContentType = false;
			sDynURL = "";
			FormProcess = "";
			Formheaderjscriptsrc = new GxStringCollection();
			GXt_char8 = "";
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char5 = "";
			GXt_char4 = "";
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			GXt_char9 = "";
			GXt_char10 = "";
			GXt_char11 = "";
			GXt_char12 = "";
			GXt_char13 = "";
			GXt_char14 = "";
			cmbCObjCtrl = new GXCombobox();
			GXt_char15 = "";
			GXt_char16 = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.timt082__default(),
				new Object[][] {
				    new Object[] {
				       T005E2_A921SgiNro, T005E2_A922SgiCod, T005E2_n922SgiCod, T005E2_A924SgiDth, T005E2_n924SgiDth, T005E2_A925SgiNro, T005E2_n925SgiNro, T005E2_A926SgiNro, T005E2_n926SgiNro, T005E2_A927SgiNro,
				       T005E2_n927SgiNro, T005E2_A928SgiInd, T005E2_n928SgiInd, T005E2_A929SgiCam, T005E2_n929SgiCam
				       }
				       , new Object[] {
				       T005E3_A921SgiNro, T005E3_A922SgiCod, T005E3_n922SgiCod, T005E3_A924SgiDth, T005E3_n924SgiDth, T005E3_A925SgiNro, T005E3_n925SgiNro, T005E3_A926SgiNro, T005E3_n926SgiNro, T005E3_A927SgiNro,
				       T005E3_n927SgiNro, T005E3_A928SgiInd, T005E3_n928SgiInd, T005E3_A929SgiCam, T005E3_n929SgiCam
				       }
				       , new Object[] {
				       T005E4_A923SgiNom, T005E4_n923SgiNom
				       }
				       , new Object[] {
				       T005E5_A70UsbCod, T005E5_A921SgiNro, T005E5_A922SgiCod, T005E5_n922SgiCod, T005E5_A924SgiDth, T005E5_n924SgiDth, T005E5_A925SgiNro, T005E5_n925SgiNro, T005E5_A926SgiNro, T005E5_n926SgiNro,
				       T005E5_A927SgiNro, T005E5_n927SgiNro, T005E5_A928SgiInd, T005E5_n928SgiInd, T005E5_A929SgiCam, T005E5_n929SgiCam, T005E5_A923SgiNom, T005E5_n923SgiNom
				       }
				       , new Object[] {
				       T005E6_A923SgiNom, T005E6_n923SgiNom
				       }
				       , new Object[] {
				       T005E7_A921SgiNro
				       }
				       , new Object[] {
				       T005E8_A921SgiNro
				       }
				       , new Object[] {
				       T005E9_A921SgiNro
				       }
				       , new Object[] {
				       }
				       , new Object[] {
				       }
				       , new Object[] {
				       }
				       , new Object[] {
				       T005E13_A923SgiNom, T005E13_n923SgiNom
				       }
				       , new Object[] {
				       T005E14_A921SgiNro, T005E14_A930SiaTip
				       }
				       , new Object[] {
				       T005E15_A921SgiNro
				       }
				}
			);
		}

		/// <summary>
		/// 1 after the last key lookup, navigation or load found a row, 0 otherwise. enableDisable
		/// and the button handlers branch on it.
		/// </summary>
		private short RcdFound148 ;
		private short GxWebError ;
		private short gxajaxcallmode ;
		/// <summary>
		/// 1 once a confirm pass has succeeded, so the next Enter or Delete writes. It is carried
		/// between requests in the IsConfirmed hidden field.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Set to 1 by any failed check in this request. Write steps test it before going on, and
		/// EndLevel5E148 rolls back when it is set.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		private short A927SgiNro ;
		private short Z927SgiNro ;
		private short Gx_BScreen ;
		private short wbTemp ;
		/// <summary>
		/// Set only after a commit and cleared by AfterTrn, so the after-save reset runs once.
		/// </summary>
		private int trnEnded ;
		private int bttBtn_delete_Enabled ;
		private int A921SgiNro ;
		private int gxCalCtrlInc ;
		private int A925SgiNro ;
		private int A926SgiNro ;
		private int Z921SgiNro ;
		private int Z925SgiNro ;
		private int Z926SgiNro ;
		private int GX_JID ;
		private int idxLst ;
		private string sPrefix ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string A922SgiCod ;
		private string lblTextblock1_Name ;
		private string lblTextblock2_Name ;
		private string lblTextblock3_Name ;
		private string lblTextblock4_Name ;
		private string lblTextblock5_Name ;
		private string lblTextblock6_Name ;
		private string lblTextblock7_Name ;
		private string lblTextblock8_Name ;
		private string lblTextblock9_Name ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edtSgiNroSequ_Internalname ;
		private string tblTable1_Internalname ;
		private string sStyleString ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttBtn_first_Internalname ;
		private string bttBtn_first_Jsonclick ;
		private string bttBtn_previous_Internalname ;
		private string bttBtn_previous_Jsonclick ;
		private string bttBtn_next_Internalname ;
		private string bttBtn_next_Jsonclick ;
		private string bttBtn_last_Internalname ;
		private string bttBtn_last_Jsonclick ;
		private string bttBtn_select_Internalname ;
		private string bttBtn_select_Jsonclick ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_check_Internalname ;
		private string bttBtn_check_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string bttBtn_help_Internalname ;
		private string bttBtn_help_Jsonclick ;
		private string tblTable2_Internalname ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string edtSgiNroSequ_Jsonclick ;
		private string bttBtn_get_Internalname ;
		private string bttBtn_get_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string edtSgiCodLeit_Internalname ;
		private string edtSgiCodLeit_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string edtSgiNomLeit_Internalname ;
		private string A923SgiNom ;
		private string edtSgiNomLeit_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string edtSgiDthInse_Internalname ;
		private string edtSgiDthInse_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string edtSgiNroDocu_Internalname ;
		private string edtSgiNroDocu_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string edtSgiNroItem_Internalname ;
		private string edtSgiNroItem_Jsonclick ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string edtSgiNroArti_Internalname ;
		private string edtSgiNroArti_Jsonclick ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string A928SgiInd ;
		private string cmbSgiIndSitu_Internalname ;
		private string cmbSgiIndSitu_Jsonclick ;
		private string lblTextblock9_Internalname ;
		private string lblTextblock9_Jsonclick ;
		private string edtSgiCampoLi_Internalname ;
		private string A929SgiCam ;
		private string edtSgiCampoLi_Jsonclick ;
		private string Z922SgiCod ;
		private string Z928SgiInd ;
		private string Z929SgiCam ;
		/// <summary>
		/// Current action mode. INS, UPD, DLT and DSP are the values the code sets or tests, and it
		/// is posted back in the Mode hidden field.
		/// </summary>
		private string Gx_mode ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string sMode148 ;
		private string sDynURL ;
		private string FormProcess ;
		private string GXt_char8 ;
		private string GXt_char7 ;
		private string GXt_char6 ;
		private string GXt_char5 ;
		private string GXt_char4 ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string GXt_char9 ;
		private string GXt_char10 ;
		private string GXt_char11 ;
		private string GXt_char12 ;
		private string GXt_char13 ;
		private string GXt_char14 ;
		private string GXt_char15 ;
		private string GXt_char16 ;
		private DateTime A924SgiDth ;
		private DateTime Z924SgiDth ;
		/// <summary>
		/// Passed to the data store next to the matching A value on reads and writes. The write
		/// paths in this class always pass false.
		/// </summary>
		private bool n922SgiCod ;
		private bool wbErr ;
		private bool n923SgiNom ;
		private bool n924SgiDth ;
		private bool n925SgiNro ;
		private bool n926SgiNro ;
		private bool n927SgiNro ;
		private bool n928SgiInd ;
		private bool n929SgiCam ;
		private bool Gx_longc ;
		private bool addContentType ;
		private GxStringCollection Formheaderjscriptsrc ;
		private GXMasterPage MasterPageObj ;
		private IDataReader T005E2 ;
		private IDataReader T005E3 ;
		private IDataReader T005E4 ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbSgiIndSitu ;
		private IDataReader T005E5 ;
		/// <summary>
		/// Runs every cursor by index. Its buffer lists are laid out in initialize, and the caller
		/// must close each cursor it opens.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] T005E5_A70UsbCod ;
		private int[] T005E5_A921SgiNro ;
		private string[] T005E5_A922SgiCod ;
		private bool[] T005E5_n922SgiCod ;
		private DateTime[] T005E5_A924SgiDth ;
		private bool[] T005E5_n924SgiDth ;
		private int[] T005E5_A925SgiNro ;
		private bool[] T005E5_n925SgiNro ;
		private int[] T005E5_A926SgiNro ;
		private bool[] T005E5_n926SgiNro ;
		private short[] T005E5_A927SgiNro ;
		private bool[] T005E5_n927SgiNro ;
		private string[] T005E5_A928SgiInd ;
		private bool[] T005E5_n928SgiInd ;
		private string[] T005E5_A929SgiCam ;
		private bool[] T005E5_n929SgiCam ;
		private string[] T005E5_A923SgiNom ;
		private bool[] T005E5_n923SgiNom ;
		private string[] T005E4_A923SgiNom ;
		private bool[] T005E4_n923SgiNom ;
		private IDataReader T005E6 ;
		private string[] T005E6_A923SgiNom ;
		private bool[] T005E6_n923SgiNom ;
		private IDataReader T005E7 ;
		private int[] T005E7_A921SgiNro ;
		private int[] T005E3_A921SgiNro ;
		private string[] T005E3_A922SgiCod ;
		private bool[] T005E3_n922SgiCod ;
		private DateTime[] T005E3_A924SgiDth ;
		private bool[] T005E3_n924SgiDth ;
		private int[] T005E3_A925SgiNro ;
		private bool[] T005E3_n925SgiNro ;
		private int[] T005E3_A926SgiNro ;
		private bool[] T005E3_n926SgiNro ;
		private short[] T005E3_A927SgiNro ;
		private bool[] T005E3_n927SgiNro ;
		private string[] T005E3_A928SgiInd ;
		private bool[] T005E3_n928SgiInd ;
		private string[] T005E3_A929SgiCam ;
		private bool[] T005E3_n929SgiCam ;
		private IDataReader T005E8 ;
		private int[] T005E8_A921SgiNro ;
		private IDataReader T005E9 ;
		private int[] T005E9_A921SgiNro ;
		private int[] T005E2_A921SgiNro ;
		private string[] T005E2_A922SgiCod ;
		private bool[] T005E2_n922SgiCod ;
		private DateTime[] T005E2_A924SgiDth ;
		private bool[] T005E2_n924SgiDth ;
		private int[] T005E2_A925SgiNro ;
		private bool[] T005E2_n925SgiNro ;
		private int[] T005E2_A926SgiNro ;
		private bool[] T005E2_n926SgiNro ;
		private short[] T005E2_A927SgiNro ;
		private bool[] T005E2_n927SgiNro ;
		private string[] T005E2_A928SgiInd ;
		private bool[] T005E2_n928SgiInd ;
		private string[] T005E2_A929SgiCam ;
		private bool[] T005E2_n929SgiCam ;
		private IDataReader T005E13 ;
		private string[] T005E13_A923SgiNom ;
		private bool[] T005E13_n923SgiNom ;
		private IDataReader T005E14 ;
		private int[] T005E14_A921SgiNro ;
		private string[] T005E14_A930SiaTip ;
		private IDataReader T005E15 ;
		private int[] T005E15_A921SgiNro ;
		private GXCombobox cmbCObjCtrl ;
		private GXWebForm Form ;
	}

}
