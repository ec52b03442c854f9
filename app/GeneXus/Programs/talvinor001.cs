/*
 * Builds a web menu page whose entries depend on a menu type parameter and on a check made through
 * pgsp029 for each entry. The start event E120D2 fills 20-by-15 tables of group titles, program
 * names, captions and codes. It fills them either for one requested submenu or for a default
 * overview whose groups link back to this page with a submenu type. It then sets AV31QtdRot, the
 * number of groups that may be shown, only when pgsp067 reports "N". On refresh, E110D2 marks
 * which groups and entries pass the check and emits one grid row per visible group title and entry
 * through sendrow_62, whose first call also writes the surrounding table and grid header. The page
 * is handed to the master page object created in webExecute, and the row count and caller URL
 * round-trip between requests through hidden form fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Reports;
using GeneXus.Forms;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Metadata;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier.SqlStreaming;
using GeneXus.Search;
namespace GeneXus.Programs
{
	/// <summary>
	/// Every method works on shared instance fields rather than parameters, so the order in which
	/// the request phases call them matters; initialize resets these fields to their empty values.
	/// </summary>
	public class talvinor001 : GXDataArea
	{
		/// <summary>
		/// Standalone entry: creates its own context, loads the data stores and sets IsMain so
		/// cleanup closes the connections at the end.
		/// </summary>
		public talvinor001( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false keeps cleanup from closing connections that
		/// the caller still uses.
		/// </summary>
		public talvinor001( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The menu type goes in through aP0_TipMenu, and whatever AV58TipMen holds after
		/// webExecute is copied back into it.
		/// </summary>
		public void execute( ref string aP0_TipMenu )
		{
			this.AV58TipMen = aP0_TipMenu;
			executePrivate();
			aP0_TipMenu=this.AV58TipMen;
		}

		/// <summary>
		/// Clears isStatic and runs the full web request cycle.
		/// </summary>
		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// Reads the menu type from the first URL parameter unless parameters were already
		/// supplied; getresponse sets nGotPars to 1, so a wrapped call keeps the value given
		/// through setparameters. Example: a request to talvinor001.aspx?consu leaves AV58TipMen as
		/// "consu", which E120D2 upper-cases later.
		/// </summary>
		protected void INITWEB( )
		{
			initpars();
			gxajaxcallmode = 0;
			if (nGotPars == 0)
			{
				gxfirstwebparm = GetNextPar();
				AV58TipMen = gxfirstwebparm;
			}
		}

		/// <summary>
		/// Order matters: initialize must allocate Form and the menu arrays before INITWEB reads
		/// the parameter and before the master page renders this data area.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB();
			// Nothing is rendered for a non-zero ajax call mode or a web error; only cleanup runs.
			if ( gxajaxcallmode != 0 || GxWebError != 0 )
			{
			}
			else
			{
				// The master page gets a new context that shares this one's handle, data stores
				// and HTTP context, and it receives this page as its data area before it executes.
				this.MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs","zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)} );
				MasterPageObj.setDataArea(this);
				MasterPageObj.webExecute();
			}
			cleanup();
		}

		/// <summary>
		/// Runs PA0D2 and then, when there is no web error, START0D2, which fires the start event
		/// E120D2 that fills the menu tables; the value returned is the ajax mode, which INITWEB
		/// set to 0.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA0D2( ) ;
			if ( GxWebError == 0 )
			{
				START0D2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			wbTemp = context.ResponseContentType( "text/html");
			wbTemp = context.SetHeader( "pragma", "no-cache");
			context.WriteHtmlTextNl( "<html>") ;
			context.WriteHtmlTextNl( "<head>") ;
			idxLst = 1;
			// Meta items are 1-based, so the loop runs from 1 to ItemCount inclusive; an empty
			// list writes nothing.
			while ( idxLst <= Form.Meta.ItemCount )
			{
				context.WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue( idxLst))+"\"") ;
				context.WriteHtmlText( " content=\"") ;
				context.SendWebValue( StringUtil.RTrim( Form.Meta.getItemText( idxLst))) ;
				context.WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
			context.WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			idxLst = 1;
			addContentType = true;
			// A Content-Type entry among the http-equiv items, matched case-insensitively after
			// lowering and trimming, sets the response type and suppresses the default UTF-8 meta
			// below; the entry itself is still written by the third loop.
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				if ( StringUtil.Lower( Form.Metaequiv.getItemValue( idxLst)).TrimEnd() == "content-type")
				{
					addContentType = false;
					wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText( idxLst));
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
				context.WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue( idxLst))+"\"") ;
				context.WriteHtmlText( " content=\"") ;
				context.SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText( idxLst))) ;
				context.WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Writes the title, an optional BASE tag, styles and scripts, then opens the body and,
		/// unless the output is wrapped, the POST form.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// sDynURL is set only by getresponse, so the BASE tag appears only for wrapped calls
			// that pass a non-empty URL.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxtypes.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxballoon.js")+"\"></script>") ;
			// nGXWrapped is 1 only after getresponse; wrapped output leaves out these helper
			// scripts, the body key handlers and the form element itself.
			if ( nGXWrapped != 1 )
			{
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfwddcl.js")+"\"></script>") ;
			}
			if ( nGXWrapped != 1 )
			{
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfrmutl.js")+"\"></script>") ;
			}
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxcallrpc.js")+"\"></script>") ;
			if ( nGXWrapped != 1 )
			{
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxautosuggest.js")+"\"></script>") ;
			}
			if ( nGXWrapped != 1 )
			{
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "setevent.js")+"\"></script>") ;
			}
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.WriteHtmlTextNl( "</head>") ;
			// Load and key handlers are attached to the body only for a non-wrapped page, where
			// nGXWrapped is 0.
			FormProcess = (nGXWrapped==0 ? " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,false,false)\" onkeydown=\"form_onkeypress(null,false,false)\"" : "");
			context.WriteHtmlText( "<body") ;
			if ( StringUtil.RTrim( Form.Background).TrimEnd() != "" )
			{
				context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
			}
			context.WriteHtmlText( " class  bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
			this.skipLines(1);
			if ( nGXWrapped != 1 )
			{
				// The form posts back to this page with the URL-encoded value of AV58TipMen as its
				// query, so a postback rebuilds the same submenu; the three hidden fields carry
				// the event that EVT0D2 decodes.
				context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV58TipMen)) +"\">") ;
				gx_hidden_field( "_EventName", "");
				gx_hidden_field( "_EventGridId", "");
				gx_hidden_field( "_EventRowId", "");
			}
		}

		/// <summary>
		/// Writes the row count and caller URL as hidden fields so that STRUP0D0 can restore them
		/// on the next POST; nRC_Grid1 is formatted as up to 4 digits with no decimals, so 12
		/// becomes "12" after the left trim.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			gx_hidden_field( "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, ",", "")));
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			if ( nGXWrapped != 1 )
			{
				context.WriteHtmlTextNl( "</form>") ;
			}
			// Client scripts go after the form closes and before the body ends.
			include_jscripts( ) ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// WE0D2 handles redirects and window closing; otherwise it refreshes, and the refresh
		/// writes the menu grid.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			if ( GxWebError == 0 )
			{
				WE0D2( ) ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT0D2 ();
		}

		public override bool HasEnterEvent( )
		{
			return false ;
		}

		public override string GetPgmname( )
		{
			return "TalviNor001" ;
		}

		public override string GetPgmdesc( )
		{
			return "Menu principal Módulo Produção" ;
		}

		public override GXWebForm GetForm( )
		{
			return Form;
		}

		/// <summary>
		/// Writes the page content through wb_table1_3_0D2. The first call (wbLoad false) also
		/// shows pending messages, opens a paragraph and has the outer table and logo written;
		/// later calls pass false and only act on the wbStart and wbEnd markers.
		/// </summary>
		protected void WB0D0( )
		{
			if ( ! wbLoad )
			{
				gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
				context.WriteHtmlText( "<P>") ;
				wb_table1_3_0D2( true) ;
			}
			else
			{
				wb_table1_3_0D2( false) ;
			}
		}

		/// <summary>
		/// Called with true from the wbEnd branch, it closes the paragraph; in every case it sets
		/// wbLoad so that later WB0D0 calls no longer write the outer table.
		/// </summary>
		protected void wb_table1_3_0D2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</P>") ;
			}
			wbLoad = true ;
		}

		/// <summary>
		/// Resets the render markers and request flags before the start event runs; wbLoad false
		/// makes the next WB0D0 write the outer table again.
		/// </summary>
		protected void START0D2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			wbTemp = 0;
			Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
			Form.Meta.addItem("Version", "9_0_6-875", 0) ;
			Form.Meta.addItem("Description", "Menu principal Módulo Produção", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// On POST the caller URL comes back from the hidden field written in
			// RenderHtmlCloseForm; on GET the referer becomes the caller, which WE0D2 uses when
			// the user return flag is set.
			if ( StringUtil.RTrim( context.GetRequestMethod()).TrimEnd() == "POST" )
			{
				context.sCallerURL = cgiGet( "sCallerURL");
			}
			else
			{
				context.sCallerURL = context.GetReferer();
			}
			wbErr = false;
			// STRUP0D0 runs the start event, so the menu tables are filled before any refresh
			// renders them.
			STRUP0D0( ) ;
		}

		/// <summary>
		/// Used by getresponse: the start phase, then event dispatch.
		/// </summary>
		protected void WS0D2( )
		{
			START0D2( ) ;
			EVT0D2 ();
		}

		/// <summary>
		/// Decodes the posted event name only for a POST with no pending redirect, no user return
		/// and no error. The first character is the event kind, and for kind "E" a trailing "."
		/// marks a plain event. Example: "ERFR." gives kind E, then "RFR.", then "RFR", which runs
		/// dynload_actions. Without the dot, the last four characters are split off as a suffix.
		/// </summary>
		protected void EVT0D2( )
		{
			if ( StringUtil.RTrim( context.GetRequestMethod()).TrimEnd() == "POST" )
			{
				if ( (StringUtil.RTrim( context.wjLoc).TrimEnd()=="" )  && ( context.nUserReturn != 1 ) )
				{
					if ( wbErr )
					{
					}
					else
					{
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
						if ( StringUtil.Len( sEvt) > 0 )
						{
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( sEvtType.TrimEnd() == "E" )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( sEvtType.TrimEnd() == "." )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( sEvt.TrimEnd() == "RFR" )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
								}
								else
								{
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
								}
							}
							// Any non-empty event name counts as handled, whether or not it
							// matched a known event.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Chooses the response: with the user return flag set, it closes the window when there is
		/// no caller URL and otherwise redirects to it; a pending wjLoc redirects. Otherwise it
		/// refreshes the grid and then checks both conditions again.
		/// </summary>
		protected void WE0D2( )
		{
			if ( context.nUserReturn == 1 )
			{
				if ( StringUtil.RTrim( context.sCallerURL).TrimEnd() ==  "" )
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
					// Cleared after the redirect so that a later pass does not redirect again.
					context.wjLoc = "";
				}
				else
				{
					Rfr0gs = true;
					Refresh( ) ;
					if ( context.nUserReturn == 1 )
					{
						if ( StringUtil.RTrim( context.sCallerURL).TrimEnd() ==  "" )
						{
							context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
						}
						else
						{
							context.Redirect( context.sCallerURL );
						}
					}
					else if ( StringUtil.RTrim( context.wjLoc).TrimEnd() != "" )
					{
						context.Redirect( context.wjLoc );
						context.wjLoc = "";
					}
				}
			}
		}

		/// <summary>
		/// Only records that the phase ran; nDonePA stays 1 until initialize resets it.
		/// </summary>
		protected void PA0D2( )
		{
			if ( nDonePA == 0 )
			{
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Writes one grid row holding the current AV53NomOpc with edtavNomopcao_Link, then
		/// advances the row index. It calls WB0D0 first, so the very first row also emits the outer
		/// table, logo and grid header before its own tr.
		/// </summary>
		protected void sendrow_62( )
		{
			WB0D0( ) ;
			// The row class is the grid class plus a suffix chosen by Backcolorstyle: 0 gives
			// "Odd" (so "GridMenu" becomes "GridMenuOdd"), 1 gives "Uniform", 2 gives "Odd", and 3
			// alternates "Even" and "Odd" by the parity of the row index. An empty class leaves
			// subGrid1_Linesclass as it was.
			if ( subGrid1_Backcolorstyle == 0 )
			{
				subGrid1_Backstyle = 0;
				if ( StringUtil.Len( subGrid1_Class) > 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				subGrid1_Backstyle = 0;
				subGrid1_Backcolor = subGrid1_Allbackcolor;
				if ( StringUtil.Len( subGrid1_Class) > 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Uniform";
				}
			}
			else if ( subGrid1_Backcolorstyle == 2 )
			{
				subGrid1_Backstyle = 1;
				if ( StringUtil.Len( subGrid1_Class) > 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
				subGrid1_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				subGrid1_Backstyle = 1;
				if ( ( nGXsfl_6_idx % 2 ) == 0 )
				{
					subGrid1_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.Len( subGrid1_Class) > 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Even";
					}
				}
				else
				{
					subGrid1_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.Len( subGrid1_Class) > 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
			}
			sClassString = subGrid1_Linesclass;
			// Only style 0 makes the row background transparent.
			sStyleString = (subGrid1_Backcolorstyle==0 ? "background:transparent;" : "")+"";
			context.WriteHtmlText( "<tr") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				context.WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			context.WriteHtmlText( ">") ;
			sStyleString = "";
			context.WriteHtmlText( "<td valign=top align=\"LEFT\""+sStyleString+">") ;
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = (subGrid1_Backstyle==0 ? "background:transparent;" : "")+"font-family:'Tahoma'; font-size:10pt; font-weight:normal; font-style:normal";
			ROClassString = ClassString;
			// Because the enabled and runtime-enabled arguments are both 0, the edit writes a
			// hidden field plus read-only text, and since the click code is empty as initialized,
			// that text is wrapped in a plain link whenever edtavNomopcao_Link is non-empty. Group
			// titles pass an empty link and show as plain text. With nParentId 6 and bHasTheme 1
			// it takes the empty read-only class argument, so the span gets no class attribute.
			gx_single_line_edit2( edtavNomopcao_Internalname, StringUtil.RTrim( AV53NomOpc), 49, 50, 1, 0, 0, 0, (short)(0), 0, edtavNomopcao_Link, "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV53NomOpc, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtavNomopcao_Jsonclick, "", (short)(6), (short)(1), (short)(1), "'HLP_TalviNor001.htm'");
			context.WriteHtmlTextNl( "</td>") ;
			context.WriteHtmlTextNl( "</tr>") ;
			// The row index advances after each row: after the third row nGXsfl_6_idx is 4,
			// sGXsfl_6_idx is "0004" and the next control is named "_NOMOPCAO_0004".
			nGXsfl_6_idx = (short)(nGXsfl_6_idx+1);
			sGXsfl_6_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_6_idx), 4, 0)), 4, "0");
			edtavNomopcao_Internalname = "_NOMOPCAO_"+sGXsfl_6_idx;
		}

		protected void Refresh( )
		{
			RF0D2( ) ;
		}

		/// <summary>
		/// Restarts the grid at row 1 and sets wbStart to 6 so that the first row written emits the
		/// grid table and header. Rows are built only when no redirect or user return is pending;
		/// then wbEnd 6 makes the final WB0D0 close the tables and record the row count.
		/// </summary>
		protected void RF0D2( )
		{
			wbStart = 6;
			nGXsfl_6_idx = 1;
			sGXsfl_6_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_6_idx), 4, 0)), 4, "0");
			edtavNomopcao_Internalname = "_NOMOPCAO_"+sGXsfl_6_idx;
			if ( ( StringUtil.RTrim( context.wjLoc).TrimEnd()=="" )  && ( context.nUserReturn != 1 ) )
			{
				E110D2 ();
				wbEnd = 6;
				WB0D0( ) ;
			}
		}

		/// <summary>
		/// Each of these three grid figures returns the constant -1.
		/// </summary>
		protected int subGrid1_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrid1_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrid1_Recordsperpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Resets the error code, runs the start event E120D2 and marks start as done. A POST then
		/// restores the row count and the decoded caller URL from the hidden fields, while a GET
		/// goes to dynload_actions, which does nothing.
		/// </summary>
		protected void STRUP0D0( )
		{
			context.Gx_err = 0;
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E120D2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			/* Read variables values. */
			if ( StringUtil.RTrim( context.GetRequestMethod()).TrimEnd() == "POST" )
			{
				// CToN parses the hidden text, so "12" gives 12, which is then cast to short.
				nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", ""));
				context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
			}
			else
			{
				/* Refresh request. */
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Alternate start entry that only runs E120D2.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E120D2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event: builds the menu tables for the requested type. Every branch calls S112
		/// before writing a group and then fills one column per entry, with a program name in
		/// AV37TabPrg, a caption in AV38TabPrg and a code in AV61TabCod. Groups become visible only
		/// through AV31QtdRot at the end.
		/// </summary>
		protected void E120D2( )
		{
			/* Start Routine */
			AV24LoginO = "S";
			// The logo links back to this page with an empty menu type, which falls into the
			// default overview branch below.
			imgLogo_vertical_Link = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim(""));
			// AV5UsuCod is filled here and later passed to pgsp029 for every entry check in
			// E110D2.
			new pmip046(context ).execute( ref  AV5UsuCod) ;
			GXt_char3 = "LINGUAGEMW";
			// pgsp019 is called with the key "LINGUAGEMW" and returns a value in AV46CfgVal.
			new pgsp019(context ).execute( ref  GXt_char3, ref  AV46CfgVal) ;
			AV63CfgLin = StringUtil.Trim( AV46CfgVal);
			// Only an exact ".NET" after trimming gives the ".aspx" extension; any other value,
			// ".net" included, leaves links without an extension, so "talvinor044" stays
			// "talvinor044".
			if ( AV63CfgLin.TrimEnd() == ".NET" )
			{
				AV64DscExt = ".aspx";
			}
			else
			{
				AV64DscExt = "";
			}
			// Clears all tables on every start, so a second run on the same instance keeps no
			// entries or "S" marks from the previous one; indicators are reset to "N", which
			// E110D2 only ever overwrites with "S".
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				AV39TabRot[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				AV36TabInd[GX_I-1] = "N";
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				GX_J = 1;
				while ( GX_J <= 15 )
				{
					AV35TabInd[GX_I-1][GX_J-1] = "N";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				GX_J = 1;
				while ( GX_J <= 15 )
				{
					AV37TabPrg[GX_I-1][GX_J-1] = "";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				GX_J = 1;
				while ( GX_J <= 15 )
				{
					AV38TabPrg[GX_I-1][GX_J-1] = "";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				GX_J = 1;
				while ( GX_J <= 15 )
				{
					AV61TabCod[GX_I-1][GX_J-1] = "";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
			// Numbering restarts on each start event, so every menu begins at group 1.
			AV22iRotin = 0;
			// The menu type is compared in upper case because the links written by E110D2 are
			// lowercased, for example "talvinor001?consu".
			AV58TipMen = StringUtil.Upper( AV58TipMen);
			// Each recognized type builds a single group, its own submenu; any other value, an
			// empty one included, builds the seven-group overview in the last branch. Matching
			// uses TrimEnd, so trailing spaces in the parameter still match.
			if ( AV58TipMen.TrimEnd() == "CONSU" )
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
				// This is the group 1 title; the entries below use AV17iCol-1 as the array index,
				// so the first entry goes to index 0.
				AV39TabRot[AV22iRotin-1] = "CONSULTAS & RELATÓRIOS";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor133";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Consulta a servidores externos (Z39.50)";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor044";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Demonstrativo do investimento por centro de custo";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor058";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Demonstrativo detalhado do investimento no acervo";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor117";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Estatística das consultas";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor119";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Estatística das buscas";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor134";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Estatística das reservas";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
			}
			else if ( AV58TipMen.TrimEnd() == "CATAL" )
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
				// This is the largest branch, and its 13 entries still fit within the 15 columns
				// of a group.
				AV39TabRot[AV22iRotin-1] = "CATALOGAÇÃO";
				AV17iCol = (short)(AV17iCol+1);
				// "?M" is the query part. E110D2 splits entries at the "?", so the extension
				// lands right after "HZTpdoc".
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "HZTpdoc?M";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Tipos de documento";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor028";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Categorias para empréstimo";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt007";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Códigos de autor";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "tmit006";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Editoras";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0009";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt004";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Fornecedores";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TMit008";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Funções de autoria";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0023";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "tmit011";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Idiomas";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				// Here the query is "?c,0". After the split at the "?" the link becomes
				// "hzlocpb.aspx?c,0".
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "hzlocpb?c,0";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Locais de publicação";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt008";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Palavras a descartar";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TMit007";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Periódicos";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0009";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor025";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Proprietários";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt006";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Tipos de aquisição";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor154";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Unidades depositárias & Locais";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
			}
			else if ( AV58TipMen.TrimEnd() == "TBREL" )
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
				AV39TabRot[AV22iRotin-1] = "CATALOGAÇÃO";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt010";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Curso e disciplina";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0019";
				AV17iCol = (short)(AV17iCol+1);
				// With the ".aspx" extension this entry is linked as "talvinor037.aspx?m" once
				// E110D2 lowers it.
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor037?M";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Áreas de conhecimento";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0019";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt017";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Categorias de assunto";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt020";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Centros de custo";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt021";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Áreas";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt085";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Cadastro de locais de trabalho";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "Tpet018";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Tipos de legislação";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
			}
			else if ( AV58TipMen.TrimEnd() == "MOVIM" )
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
				AV39TabRot[AV22iRotin-1] = "MOVIMENTAÇÃO";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor071";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Listagem das penalidades";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0027";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor060";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Listagem das reservas";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor116";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Estatística dos empréstimos";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0004";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor120";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Cadastro das penalidades";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0027";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt011";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Feriados";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt012";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Tipos de leitores";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0007";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor078";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Aviso de multas em aberto";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0027";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor106";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Etiquetas / carteiras para leitores";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0007";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor139";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Análise cadastro de leitores";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0007";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor145";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Listagem cadastro de leitores";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0007";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TelbeZa004";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Lista tratamento das reservas";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0004";
			}
			else if ( AV58TipMen.TrimEnd() == "ADMIN" )
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
				AV39TabRot[AV22iRotin-1] = "ADMINISTRAÇÃO";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor079";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Análise resumida do acervo";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "HAbw194";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Estatística do processamento técnico";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor130";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Listagem das sugestões de indexação";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0023";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor122";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Listagem de exceções nos documentos";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor135";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Listagem do livro tombo";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor107";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Abertura e digitação do inventário";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0025";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor108";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Listagem do inventário";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0025";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor075";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Informe geral via e-mail";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor113";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Ver registro de informativos";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
			}
			else if ( AV58TipMen.TrimEnd() == "SERIA" )
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
				AV39TabRot[AV22iRotin-1] = "PUBLICAÇÕES SERIADAS";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor061";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Baixar parcelas de periódicos";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0014";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor062";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Relatório dos pagamentos de periódicos";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0014";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor063";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Fascículos em atraso";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0013";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor064";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Assinaturas vincendas";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0013";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor065";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Roteiro de circulação";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0015";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor103";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Imprimir carta de renovação";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor097";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Listagem das assinaturas";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
			}
			else if ( AV58TipMen.TrimEnd() == "AQUIS" )
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
				AV39TabRot[AV22iRotin-1] = "AQUISIÇÕES";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor088?L";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Solicitações de compra";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor111";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Enviar solicitação de cotação";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor099";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Listagem das solicitações de compra";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor115";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Análise das cotações";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor105";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Gerar pedidos de compra";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor112";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Emitir pedido de compra";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "timt036";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Pedidos de compra";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor138";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Listagem recebimentos x centro de custo";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "timt037";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Condições de pagamento";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "timt038";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Motivo de cancelamento";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
			}
			else if ( AV58TipMen.TrimEnd() == "MANS" )
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
				AV39TabRot[AV22iRotin-1] = "MANUTENÇÃO DO SISTEMA";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "hzoper";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Operadores";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor084";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Configurações gerais";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "timt032";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Parâmetros gerais do sistema";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor085";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Log";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "timt002";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Empresa";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "habw088";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Recriar metadados";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "telbeza001";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Procedimentos de atualização (upgrade)";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor036";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Reordenar título dos documentos";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "zenlalix";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Funções avançadas Marc";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0018";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor124";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Importação de leitores";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "telbeza002";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Utilitários para alterações na base";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "telbeza006";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Liberação do sistema";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
			}
			else
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
				// Overview branch: each group holds links back to this page that carry a submenu
				// type, so "talvinor001?CONSU" is rendered as "talvinor001.aspx?consu" and reloads
				// the page with the CONSU branch.
				AV39TabRot[AV22iRotin-1] = "CONSULTAS & RELATÓRIOS";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor001?CONSU";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Opções ...";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "LIVRE";
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
				// This group holds two entries, so AV17iCol reaches 2 before the next S112 call
				// resets it.
				AV39TabRot[AV22iRotin-1] = "CATALOGAÇÃO";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor001?CATAL";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Tabelas complementares";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "LIVRE";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor001?TBREL";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Tabelas relacionadas";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "LIVRE";
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
				AV39TabRot[AV22iRotin-1] = "MOVIMENTAÇÃO";
				AV17iCol = (short)(AV17iCol+1);
				// This group mixes direct program links with a link to the MOVIM submenu.
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor077";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Aviso de atraso / vencimento";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0004";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "timt028";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Cartas e comunicados";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0004";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor001?MOVIM";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Outras opções ...";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0004";
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
				AV39TabRot[AV22iRotin-1] = "PUBLICAÇÕES SERIADAS";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor001?SERIA";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Opções ...";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0013";
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
				AV39TabRot[AV22iRotin-1] = "AQUISIÇÕES";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor001?AQUIS";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Opções ...";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
				AV39TabRot[AV22iRotin-1] = "ADMINISTRAÇÃO";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor001?ADMIN";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Opções ...";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
				// After this seventh call AV22iRotin is 7, the value that is copied into
				// AV31QtdRot below when the condition holds.
				AV39TabRot[AV22iRotin-1] = "MANUTENÇÃO DO SISTEMA";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor001?MANS";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Opções ...";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
			}
			// Of pgsp067's three outputs, only AV67TemUpg is checked here.
			new pgsp067(context ).execute( out  AV67TemUpg, out  AV68DatEst, out  AV48DatUlt) ;
			// Groups become visible only when AV67TemUpg is "N"; otherwise AV31QtdRot keeps its
			// value (0 after initialize) and E110D2 shows the single "Operador sem opções para
			// acesso" row. Example: the overview with "N" gives AV31QtdRot 7, and a submenu gives
			// 1.
			if ( StringUtil.RTrim( AV67TemUpg).TrimEnd() == "N" && StringUtil.RTrim( AV24LoginO).TrimEnd() == "S" )
			{
				AV31QtdRot = AV22iRotin;
			}
		}

		/// <summary>
		/// Grid refresh. The first pass asks pgsp029 about every non-empty entry of the first
		/// AV31QtdRot groups, and when the answer is "S" it marks that cell and its group. The
		/// second pass writes one row per marked group title, followed by one linked row per marked
		/// entry in column order. With AV31QtdRot at 0, neither loop runs.
		/// </summary>
		private void E110D2( )
		{
			/* Grid1_Refresh Routine */
			AV22iRotin = 1;
			while ( AV22iRotin <= AV31QtdRot )
			{
				AV21iProgr = 1;
				while ( AV21iProgr <= 15 )
				{
					// Empty program names mark unused columns and are skipped, so only filled
					// entries cost a pgsp029 call.
					if ( StringUtil.RTrim( AV37TabPrg[AV22iRotin-1][AV21iProgr-1]).TrimEnd() != "" )
					{
						AV62DirCod = AV61TabCod[AV22iRotin-1][AV21iProgr-1];
						// AV62DirCod carries the entry's code, such as "DIR0016", and AV20IndPrg
						// comes back by reference; any value other than "S" leaves the entry
						// hidden.
						new pgsp029(context ).execute( ref  AV5UsuCod, ref  AV62DirCod, ref  AV20IndPrg) ;
						if ( AV20IndPrg.TrimEnd() == "S" )
						{
							AV19IndMod = "S";
						}
						else
						{
							AV19IndMod = "N";
						}
						if ( AV19IndMod.TrimEnd() == "S" )
						{
							// One permitted entry is enough to show its group title.
							AV36TabInd[AV22iRotin-1] = "S";
							AV35TabInd[AV22iRotin-1][AV21iProgr-1] = "S";
						}
					}
					AV21iProgr = (short)(AV21iProgr+1);
				}
				AV22iRotin = (short)(AV22iRotin+1);
			}
			// Tracks whether any group was shown, for the fallback row below.
			AV40TemOpc = "N";
			AV22iRotin = 1;
			while ( AV22iRotin <= AV31QtdRot )
			{
				if ( AV36TabInd[AV22iRotin-1].TrimEnd() == "S" )
				{
					AV40TemOpc = "S";
					AV53NomOpc = AV39TabRot[AV22iRotin-1];
					// Group titles carry no link, so sendrow_62 shows them as plain text.
					edtavNomopcao_Link = "";
					sendrow_62( ) ;
					AV21iProgr = 1;
					while ( AV21iProgr <= 15 )
					{
						if ( AV35TabInd[AV22iRotin-1][AV21iProgr-1].TrimEnd() == "S" )
						{
							AV53NomOpc = AV38TabPrg[AV22iRotin-1][AV21iProgr-1];
							// Builds the link from the stored program entry: the program name up
							// to the "?", then the page extension, then the query part. Example:
							// "talvinor088?L" becomes "talvinor088" + ".aspx" + "?L", giving
							// "talvinor088.aspx?l" after lowering. Entries without a "?" get the
							// extension appended at the end.
							AV28PrgCod = PrgLink( AV37TabPrg[AV22iRotin-1][AV21iProgr-1], AV64DscExt);
							// Lowering applies to the whole link, query included, so
							// "TImt010.aspx" becomes "timt010.aspx".
							AV28PrgCod = StringUtil.Lower( AV28PrgCod);
							edtavNomopcao_Link = AV28PrgCod;
							sendrow_62( ) ;
						}
						AV21iProgr = (short)(AV21iProgr+1);
					}
				}
				AV22iRotin = (short)(AV22iRotin+1);
			}
			// Written when no group passed, including when AV31QtdRot is 0, so the grid always has
			// at least one row and its header is always emitted.
			if ( AV40TemOpc.TrimEnd() == "N" )
			{
				AV53NomOpc = "Operador sem opções para acesso";
				edtavNomopcao_Link = "";
				sendrow_62( ) ;
			}
		}

		/// <summary>
		/// Sets a pending redirect to talvinor051.aspx; WE0D2 performs it and clears wjLoc.
		/// </summary>
		protected void E130D2( )
		{
			context.wjLoc = formatLink("talvinor051.aspx") ;
			return  ;
		}

		/// <summary>
		/// Sets a pending redirect to quariren047.aspx for WE0D2 to perform.
		/// </summary>
		protected void E140D2( )
		{
			context.wjLoc = formatLink("quariren047.aspx") ;
			return  ;
		}

		/// <summary>
		/// The redirect target gets two comma-separated query values, "AD" and an empty code, so
		/// its query reads "AD,".
		/// </summary>
		protected void E150D2( )
		{
			AV54Origem = "AD";
			AV69UsbCod = "";
			context.wjLoc = formatLink("hzusb.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV54Origem)) + "," + UrlEncode(StringUtil.RTrim(AV69UsbCod));
			return  ;
		}

		/// <summary>
		/// Both query values are empty, so the query is just ",".
		/// </summary>
		protected void E160D2( )
		{
			AV69UsbCod = "";
			Gx_msg = "";
			context.wjLoc = formatLink("talvinor066.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV69UsbCod)) + "," + UrlEncode(StringUtil.RTrim(Gx_msg));
			return  ;
		}

		/// <summary>
		/// Sets a pending redirect to talvinor032.aspx.
		/// </summary>
		protected void E170D2( )
		{
			context.wjLoc = formatLink("talvinor032.aspx") ;
			return  ;
		}

		protected void E180D2( )
		{
		}

		/// <summary>
		/// Sets a pending redirect to talvinor127.aspx.
		/// </summary>
		protected void E190D2( )
		{
			context.wjLoc = formatLink("talvinor127.aspx") ;
			return  ;
		}

		/// <summary>
		/// Sets a pending redirect to talvinor056.aspx.
		/// </summary>
		protected void E200D2( )
		{
			context.wjLoc = formatLink("talvinor056.aspx") ;
			return  ;
		}

		/// <summary>
		/// Starts a new group: it advances the group index and resets the column index. It must run
		/// before any AV39TabRot or AV37TabPrg assignment, because those index with AV22iRotin-1
		/// and AV17iCol-1. With AV22iRotin still 0 the index would be -1.
		/// </summary>
		/// <summary>A menu option's link: the program name up to the "?", then the page extension, then the query part.</summary>
		internal static String PrgLink( String sPrg, String sExt )
		{
			// Trimming first keeps surrounding spaces out of the link.
			String sName = StringUtil.Trim( sPrg);
			// Only the first "?" splits the entry: "a?b?c" with ".aspx" gives "a.aspx?b?c".
			int nPos = sName.IndexOf( '?');
			if ( nPos < 0 )
			{
				// With no query and an empty extension the trimmed name comes back unchanged, so
				// "timt036" stays "timt036".
				return sName + StringUtil.Trim( sExt);
			}
			// Substring(nPos) keeps the "?" itself, so "hzlocpb?c,0" with an empty extension comes
			// back as "hzlocpb?c,0".
			return sName.Substring( 0, nPos) + StringUtil.Trim( sExt) + sName.Substring( nPos);
		}

		/// <summary>
		/// Only the overview branch calls this more than once: its seven calls give groups 1 to 7,
		/// while each submenu branch calls it once and fills group 1.
		/// </summary>
		protected void S112( )
		{
			AV22iRotin = (short)(AV22iRotin+1);
			AV17iCol = 0;
		}

		/// <summary>
		/// Writes the outer layout table and the grid frame in pieces driven by markers. With wbgen
		/// true it opens the outer table and writes the linked logo. When wbStart is 6 it writes
		/// the grid table and title row once and sets wbStart to -1. When wbEnd is 6 it closes both
		/// tables, records the row count and ends the paragraph.
		/// </summary>
		protected void wb_table1_3_0D2( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<table") ;
				if ( StringUtil.RTrim( tbltbl3_Internalname) != "" )
				{
					context.WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( StringUtil.RTrim( "TableGrid") != "" )
				{
					context.WriteHtmlText( " class=\""+""+"TableGrid"+"\"") ;
				}
				sStyleString = sStyleString + "background-color: " + context.BuildHTMLColor( 0xFFFFFF) + ";";
				context.WriteHtmlText( " cellpadding=\"1\"") ;
				context.WriteHtmlText( " cellspacing=\"20\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.WriteHtmlTextNl( "<TBODY>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD vAlign=top>") ;
				ClassString = "Image";
				StyleString = "";
				// With nEnabled 0 and no script code, gx_bitmap wraps the image in a plain link to
				// imgLogo_vertical_Link, and class "Image" with border 0 leaves out the border
				// attribute.
				gx_bitmap( imgLogo_vertical_Internalname, "", "/eltarix_logo_vertical.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgLogo_vertical_Link, "", 0, "", "", StyleString, ClassString, "", "", "", "", "'HLP_TalviNor001.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
			}
			if ( wbStart == 6 )
			{
				// Set to -1 so that the header is written only once per refresh, even though every
				// row passes through this method.
				wbStart = -1;
				if ( subGrid1_Backcolorstyle == 0 )
				{
					subGrid1_Backstyle = 0;
					if ( StringUtil.Len( subGrid1_Class) > 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
				else if ( subGrid1_Backcolorstyle == 1 )
				{
					subGrid1_Backstyle = 0;
					subGrid1_Backcolor = subGrid1_Allbackcolor;
					if ( StringUtil.Len( subGrid1_Class) > 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Uniform";
					}
				}
				else if ( subGrid1_Backcolorstyle == 2 )
				{
					subGrid1_Backstyle = 1;
					if ( StringUtil.Len( subGrid1_Class) > 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
					subGrid1_Backcolor = (int)(0xFFFFFF);
				}
				else if ( subGrid1_Backcolorstyle == 3 )
				{
					subGrid1_Backstyle = 1;
					if ( ( nGXsfl_6_idx % 2 ) == 0 )
					{
						subGrid1_Backcolor = (int)(0xFFFFFF);
						if ( StringUtil.Len( subGrid1_Class) > 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Even";
						}
					}
					else
					{
						subGrid1_Backcolor = (int)(0xFFFFFF);
						if ( StringUtil.Len( subGrid1_Class) > 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Odd";
						}
					}
				}
				context.WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\"") ;
				sStyleString = "";
				if ( StringUtil.RTrim( "GridMenu") != "" )
				{
					context.WriteHtmlText( " class=\""+""+"GridMenu"+"\"") ;
				}
				context.WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
				sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) + ";";
				context.WriteHtmlText( " cellpadding=\"1\"") ;
				context.WriteHtmlText( " cellspacing=\"0\"") ;
				context.WriteHtmlText( " rules=\""+"all"+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlTextNl( ">") ;
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Title row styling: style 0 gives a transparent title with the class suffix
				// "Title", style 1 uses the shared color and "UniformTitle", and the others use
				// "Title".
				if ( subGrid1_Backcolorstyle == 0 )
				{
					subGrid1_Titlebackstyle = 0;
					if ( StringUtil.Len( subGrid1_Class) > 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Title";
					}
				}
				else
				{
					subGrid1_Titlebackstyle = 1;
					if ( subGrid1_Backcolorstyle == 1 )
					{
						subGrid1_Titlebackcolor = subGrid1_Allbackcolor;
						if ( StringUtil.Len( subGrid1_Class) > 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGrid1_Class) > 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Title";
						}
					}
				}
				sStyleString = (subGrid1_Titlebackstyle==0 ? "background:transparent;" : "")+"font-family:'Tahoma'; font-size:10pt; font-weight:bold; font-style:normal";
				sClassString = subGrid1_Linesclass;
				context.WriteHtmlText( "<th align=\"LEFT\" nowrap") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					context.WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				// The single column header is empty.
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
			}
			if ( wbEnd == 6 )
			{
				wbEnd = 0;
				// Rows are counted from 1 and the index ends one past the last row, so 3 rows
				// leave nGXsfl_6_idx at 4 and nRC_Grid1 at 3.
				nRC_Grid1 = (short)(nGXsfl_6_idx-1);
				context.WriteHtmlText( "</table>") ;
				context.WriteHtmlText( "</TD></TR></TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_3_0D2e( true) ;
			}
			else
			{
				wb_table1_3_0D2e( false) ;
			}
		}

		/// <summary>
		/// Parameters for a wrapped call: obj[0] must be a string, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV58TipMen = (string)obj[0];
		}

		/// <summary>
		/// Wrapped rendering: swaps in a local message list, marks the parameters as already
		/// supplied and the output as wrapped, and runs the start, event and end phases directly.
		/// It then restores the caller's message list. The markup goes out through the context
		/// writer, and the returned string is always empty.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = (short)(1);
			nGXWrapped = (short)(1);
			PA0D2( ) ;
			WS0D2( ) ;
			WE0D2( ) ;
			cleanup();
			// Restored after cleanup, so messages added during this run stay in the local list.
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Writes the theme stylesheet first, then each extra script source of the form, counting
		/// from 1.
		/// </summary>
		protected void define_styles( )
		{
			context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+context.convertURL( "Thm001.css")+"\"/>") ;
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Writes the client script block and page scripts, both skipped for wrapped output.
		/// </summary>
		protected void include_jscripts( )
		{
			if ( nGXWrapped != 1 )
			{
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
				context.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
				// Parameters and focus are written only when the user return flag is 0, and focus
				// is set only when GX_FocusControl names a control.
				if ( context.nUserReturn == 0 )
				{
					context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
					if ( StringUtil.RTrim( GX_FocusControl) != "" )
					{
						context.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
					}
				}
				context.WriteHtmlTextNl( "</script>") ;
				if ( nGXWrapped != 1 )
				{
					context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gx_help.js")+"\"></script>") ;
				}
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "talvinor001.js")+"\"></script>") ;
			}
		}

		/// <summary>
		/// Writes one hidden input: the name is written as is, and the value goes through
		/// SendWebValue.
		/// </summary>
		private void gx_hidden_field( string sCtrlName ,
		string sValue )
		{
			skipLines(1);
			context.WriteHtmlText( "<input type=\"hidden\"") ;
			context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			context.WriteHtmlText( " value=\"") ;
			context.SendWebValue( sValue) ;
			context.WriteHtmlText( "\"/>") ;
		}

		/// <summary>
		/// Shorthand for gx_msg_list2 without message classes.
		/// </summary>
		private void gx_msg_list( string sCtrlName ,
		int nDisplayMode ,
		string sStyleString ,
		string sClassString )
		{
			gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
		}

		/// <summary>
		/// Renders and then empties the context message list, so each message is shown once;
		/// nothing is written when the list is empty. Display mode 2 separates messages with br
		/// tags, and any other mode uses a menu of li items. With bUseClasses, type 1 items get the
		/// ErrorMessages class and all others get WarningMessages.
		/// </summary>
		private void gx_msg_list2( string sCtrlName ,
		int nDisplayMode ,
		string sStyleString ,
		string sClassString ,
		bool bUseClasses )
		{
			short idx1;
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
					idx1 = 1;
					while ( idx1 <= context.GX_msglist.ItemCount )
					{
						if ( bUseClasses && context.GX_msglist.getItemType(idx1) == 1 )
						{
							context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						context.WriteHtmlText( context.GX_msglist.getItemText(idx1)) ;
						if ( bUseClasses )
						{
							context.WriteHtmlText( "</span>") ;
						}
						context.WriteHtmlText( "<br/>") ;
						idx1 = (short)(idx1+1);
					}
				}
				else
				{
					context.WriteHtmlText( "<menu>") ;
					idx1 = 1;
					while ( idx1 <= context.GX_msglist.ItemCount )
					{
						context.WriteHtmlText( "<li>") ;
						if ( bUseClasses && context.GX_msglist.getItemType(idx1) == 1 )
						{
							context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						context.WriteHtmlText( context.GX_msglist.getItemText(idx1)) ;
						if ( bUseClasses )
						{
							context.WriteHtmlText( "</span>") ;
						}
						context.WriteHtmlText( "</li>") ;
						idx1 = (short)(idx1+1);
					}
					context.WriteHtmlText( "</menu>") ;
				}
				context.GX_msglist.removeAllItems();
				context.WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Same as gx_single_line_edit2, with runtime visibility fixed at 1.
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
			gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, (int)(1), nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm);
		}

		/// <summary>
		/// Writes an input unless both enabled flags are 0, and when nEnabled is 0 it also writes
		/// the value as read-only text; nFormat 2 writes that text without the span and anchor.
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
			String sJS = "";
			String sStyleFont;
			sStyleFont = sStyleString;
			// display:none is added unless the control is visible and either enabled or not
			// runtime-enabled; for example, nVisible 1, nEnabled 0 and nRTEnabled 1 hide the
			// input.
			sStyleString = sStyleString+(! ( (nVisible != 0) && ( (nEnabled != 0) || (nRTEnabled != 1) ) ) ? ";display:none;" : "");
			if ( ! ( (0==nRTEnabled) && (0==nEnabled) ) )
			{
				// The input is hidden only when nVisible and nRTVisible are both 0; then a hidden
				// field keeps the value in the post.
				if ( ! ( (0==nVisible) && ( (nVisible != 0) || (nRTVisible == 0) ) ) )
				{
					context.WriteHtmlText( "<input type=") ;
					if ( ! ( nIsPassword.Equals(0) ) )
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
					if ( nAutoComplete.Equals(0) )
					{
						context.WriteHtmlText( " autocomplete=off") ;
					}
					context.WriteHtmlText( " size=\""+StringUtil.FormatLong( nSize)+"\"") ;
					context.WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( nLength)+"\"") ;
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
			if ( (0==nEnabled) )
			{
				if ( (0==nRTEnabled) )
				{
					// With both enabled flags at 0 no input was written, so this hidden field is
					// what posts the value back.
					gx_hidden_field( sCtrlName, sValue);
				}
				if ( ! ( (0==nVisible) && ( (nVisible != 0) || (nRTVisible == 0) ) ) )
				{
					String sClassName="";
					if ( bHasTheme.Equals(0) ) {
						sClassName=sClassString;
					}
					else if ( 0 == nParentId )
					{
						// Adds the "Readonly" prefix unless the class is empty or already starts
						// with it: "Attribute" becomes "ReadonlyAttribute", while
						// "ReadonlyAttribute" stays as it is.
						sClassName=( ((StringUtil.Len( sClassString) == 0) || (StringUtil.StringSearch( sClassString, "Readonly", 1) == 1)) ? sClassString : "Readonly"+sClassString);
					}
					else
					{
						// Child controls, where nParentId is not 0, use the read-only class
						// argument instead, under the same rule.
						sClassName=( ((StringUtil.Len( sROClassString) == 0) || (StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1)) ? sROClassString : "Readonly"+sROClassString);
					}
					if ( !nFormat.Equals(2) )
					{
						sStyleFont = sStyleFont+(nVisible.Equals(0) ? ";display:none;" : "");
						context.WriteHtmlText( "<span id=\""+"span_"+sCtrlName+"\"") ;
						if ( StringUtil.Len( sClassName) > 0 )
						{
							context.WriteHtmlText( " class=\""+sClassName+"\"") ;
						}
						if ( StringUtil.Len( sStyleFont) > 0 )
						{
							context.WriteHtmlText( " style=\""+sStyleFont+"\" ") ;
						}
						context.WriteHtmlText( ">") ;
						// Codes 1, 2, 3 and 5 pick a built-in script; 0 and any other code give
						// none, which lets gx_start_js_anchor fall back to a plain link.
						if ( nJScriptCode == 1 )
						{
							sJS = "GX_js_close();";
						}
						else if ( nJScriptCode == 2 )
						{
							sJS = "ClearForm( this.form);";
						}
						else if ( nJScriptCode == 3 )
						{
							sJS = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
						}
						else if ( nJScriptCode == 5 )
						{
							sJS = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
						}
						else if ( nJScriptCode == 0 )
						{
							sJS = "";
						}
						else
						{
							sJS = "";
						}
						gx_start_js_anchor(sJS, sUserOnClickCode, sLinkURL, sLinkTarget);
					}
					if ( nIsPassword.Equals(0) )
					{
						// nFormat 0 and 3 go through the SendWebValue variants; other formats
						// write the text raw.
						if ( nFormat.Equals(0) )
						{
							context.SendWebValue( sFormatedValue);
						}
						else if ( nFormat.Equals(3) )
						{
							context.SendWebValueSpace( sFormatedValue);
						}
						else
						{
							context.WriteHtmlText( sFormatedValue) ;
						}
					}
					else
					{
						// Password values are replaced by nSize asterisks, so a size of 8 shows 8
						// stars.
						context.SendWebValue( StringUtil.PadR( "", nSize, "*"));
					}
					if ( !nFormat.Equals(2) )
					{
						gx_end_js_anchor(sJS, sUserOnClickCode, sLinkURL);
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
		/// Opens an anchor only for a non-blank URL; gx_link_end applies the same test, so the tags
		/// stay paired when both get the same URL.
		/// </summary>
		private void gx_link_start( string sLinkURL ,
		string sTargetWnd )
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

		private void gx_link_end( string sLinkURL )
		{
			if ( StringUtil.RTrim( sLinkURL).TrimEnd() != "" )
			{
				context.WriteHtmlText( "</a>") ;
			}
		}

		/// <summary>
		/// Writes an image. A disabled image (nEnabled 0) sits inside a plain link when sLinkURL is
		/// set, and an enabled one becomes a clickable element that runs the script for
		/// nJScriptCode. Spacing, alignment, alt, title and usemap attributes appear only when
		/// given.
		/// </summary>
		private void gx_bitmap( string sInternalName ,
		string sAccesskey ,
		string sImageURL ,
		int nVisible ,
		int nEnabled ,
		string sAlternateText ,
		string sTooltipText ,
		int nBorderWidth ,
		int nAutoresize ,
		int nWidth ,
		int nHeight ,
		int nVerticalSpace ,
		int nHorizontalSpace ,
		string sLinkURL ,
		string sLinkTarget ,
		int nJScriptCode ,
		string sUserOnClickCode ,
		string sEventName ,
		string sStyleString ,
		string sClassString ,
		string sAlign ,
		string sTags ,
		string sUseMap ,
		string sJsDynCode ,
		string sCallerPgm )
		{
			String sJS = "";
			String sAK;
			// A non-blank access key derived from the tooltip text overrides sAccesskey, and the
			// tooltip is replaced by its caption form.
			sAK = GXUtil.AccessKey( sTooltipText);
			sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
			if ( StringUtil.RTrim( sAK).TrimEnd() != "" )
			{
				sAccesskey = sAK;
			}
			sStyleString = sStyleString+(nVisible.Equals(0) ? ";display:none;" : "");
			if ( ! ( nEnabled.Equals(0) ) )
			{
				if ( nJScriptCode == 1 )
				{
					sJS = "GX_js_close();return false;";
				}
				else if ( nJScriptCode == 2 )
				{
					sJS = "ClearForm( this.form);return false;";
				}
				else if ( nJScriptCode == 3 )
				{
					sJS = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
				}
				else if ( nJScriptCode == 5 )
				{
					sJS = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
				}
				else if ( nJScriptCode == 0 )
				{
					sJS = "";
				}
				else
				{
					sJS = "";
				}
			}
			if ( nEnabled.Equals(0) )
			{
				if ( nEnabled != 0 )
				{
					gx_start_js_anchor(sJS, sUserOnClickCode, sLinkURL, sLinkTarget);
				}
				else
				{
					gx_link_start( sLinkURL, sLinkTarget) ;
				}
				context.WriteHtmlText( "<img src=\""+context.convertURL( sImageURL)+"\"") ;
			}
			else
			{
				// Browser type 5, and type 2 with a version string ordinally at most "5.0", get an
				// anchor around an img whose onclick also submits unless nJScriptCode is 4; all
				// others get an input of type image.
				if ( ! ( ( context.GetBrowserType( ) != 5 ) && ( ( context.GetBrowserType( ) != 2 ) || ( string.CompareOrdinal( context.GetBrowserVersion( ).TrimEnd(), "5.0") > 0 ) ) ) )
				{
					context.WriteHtmlText( "<a href=\"#\"") ;
					gx_on_js_event("onclick", sJS+(nJScriptCode == 4 ? "" : "gxSubmit();"), sUserOnClickCode);
					context.WriteHtmlText( ">") ;
					context.WriteHtmlText( "<img src=\""+context.convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
				}
				else
				{
					context.WriteHtmlText( "<input type=\"image\" src=\""+context.convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
					gx_on_js_event("onclick", sJS, sUserOnClickCode);
				}
			}
			if ( StringUtil.Len( sAccesskey) > 0 )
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
			if ( StringUtil.RTrim( "") != StringUtil.RTrim( sAlign) )
			{
				context.WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"") ;
			}
			// A border attribute is written unless a class is set and the width is 0 or less,
			// which leaves the border to the class; with a class and a positive width, the width
			// also goes into the style.
			if ( ! ( (StringUtil.Len( sClassString)!=0) && (nBorderWidth <= 0) ) )
			{
				context.WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					sStyleString += ";border-width: " + StringUtil.Str( (decimal)(nBorderWidth), 3, 0);
				}
			}
			if ( StringUtil.RTrim( "") != StringUtil.RTrim( sAlternateText) )
			{
				context.WriteHtmlText( " alt=\""+sAlternateText+"\"") ;
			}
			if ( StringUtil.RTrim( "") != StringUtil.RTrim( sTooltipText) )
			{
				context.WriteHtmlText( " title=\""+sTooltipText+"\"") ;
			}
			if ( nWidth > 0 )
			{
				sStyleString += ";width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0));
			}
			if ( nHeight > 0 )
			{
				sStyleString += ";height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0));
			}
			if ( StringUtil.Len( sClassString) > 0 )
			{
				context.WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			context.WriteHtmlText( sTags) ;
			if ( StringUtil.RTrim( "") != StringUtil.RTrim( sUseMap) )
			{
				context.WriteHtmlText( " usemap=\""+sUseMap+"\"") ;
			}
			context.WriteHtmlText( "/>") ;
			if ( nEnabled.Equals(0) )
			{
				if ( nEnabled != 0 )
				{
					gx_end_js_anchor(sJS, sUserOnClickCode, sLinkURL);
				}
				else
				{
					gx_link_end( sLinkURL) ;
				}
			}
			else
			{
				if ( ! ( ( context.GetBrowserType( ) != 5 ) && ( ( context.GetBrowserType( ) != 2 ) || ( string.CompareOrdinal( context.GetBrowserVersion( ).TrimEnd(), "5.0") > 0 ) ) ) )
				{
					context.WriteHtmlText( "</a>") ;
				}
			}
		}

		/// <summary>
		/// Writes an event attribute in which user code, if any, guards the built-in code. User
		/// code "ok()" with built-in code "go();" gives onclick="if( ok()) {go();} else return
		/// false;", and user code alone gives onclick="if( !(ok())) return false;". With neither,
		/// nothing is written.
		/// </summary>
		private void gx_on_js_event( string sEventName ,
		string sEventJsCode ,
		string sUserOnClickCode )
		{
			if ( StringUtil.RTrim( sUserOnClickCode).TrimEnd() != "" )
			{
				context.WriteHtmlText( " ") ;
				context.WriteHtmlText( sEventName) ;
				context.WriteHtmlText( "=\"") ;
				context.WriteHtmlText( "if( ") ;
				if ( StringUtil.RTrim( sEventJsCode).TrimEnd() != "" )
				{
					context.WriteHtmlText( sUserOnClickCode) ;
					context.WriteHtmlText( ") {") ;
					context.WriteHtmlText( sEventJsCode) ;
					context.WriteHtmlText( "} else return false;\"") ;
				}
				else
				{
					context.WriteHtmlText( "!(") ;
					context.WriteHtmlText( sUserOnClickCode) ;
					context.WriteHtmlText( ")) return false;\"") ;
				}
			}
			else
			{
				if ( StringUtil.RTrim( sEventJsCode).TrimEnd() != "" )
				{
					context.WriteHtmlText( " ") ;
					context.WriteHtmlText( sEventName) ;
					context.WriteHtmlText( "=\"") ;
					context.WriteHtmlText( sEventJsCode) ;
					context.WriteHtmlText( "\"") ;
				}
			}
		}

		/// <summary>
		/// Opens an anchor whose href runs JavaScript, with user code guarding the built-in code;
		/// with no code at all it falls back to a plain link to sLinkURL.
		/// </summary>
		private void gx_start_js_anchor( string sGXOnClickCode ,
		string sUserOnClickCode ,
		string sLinkURL ,
		string sLinkTarget )
		{
			if ( StringUtil.RTrim( sUserOnClickCode).TrimEnd() != "" )
			{
				if ( StringUtil.RTrim( sGXOnClickCode).TrimEnd() != "" )
				{
					context.WriteHtmlText( "<a href=\"javascript:if( ") ;
					context.WriteHtmlText( sUserOnClickCode) ;
					context.WriteHtmlText( ") {") ;
					context.WriteHtmlText( sGXOnClickCode) ;
					context.WriteHtmlText( "}\">") ;
				}
				else
				{
					context.WriteHtmlText( "<a href=\"javascript:") ;
					context.WriteHtmlText( sUserOnClickCode) ;
					context.WriteHtmlText( "\">") ;
				}
			}
			else
			{
				if ( StringUtil.RTrim( sGXOnClickCode).TrimEnd() != "" )
				{
					context.WriteHtmlText( "<a href=\"javascript:") ;
					context.WriteHtmlText( sGXOnClickCode) ;
					context.WriteHtmlText( "\">") ;
				}
				else
				{
					gx_link_start( sLinkURL, sLinkTarget) ;
				}
			}
		}

		/// <summary>
		/// Closes what gx_start_js_anchor opened: a javascript anchor when either code is
		/// non-blank, otherwise the plain link, which writes nothing for a blank URL.
		/// </summary>
		private void gx_end_js_anchor( string sGXOnClickCode ,
		string sUserOnClickCode ,
		string sLinkURL )
		{
			if ( ! ( StringUtil.RTrim( sGXOnClickCode).TrimEnd() == "" ) || ! ( StringUtil.RTrim( sUserOnClickCode).TrimEnd() == "" ) )
			{
				context.WriteHtmlText( "</a>") ;
			}
			else
			{
				gx_link_end( sLinkURL) ;
			}
		}

		/// <summary>
		/// Sets fixed control names and defaults. subGrid1_Class "GridMenu" is the base that
		/// sendrow_62 and the title row extend with suffixes, and Backcolorstyle 0 selects the
		/// transparent "Odd" styling.
		/// </summary>
		public override void initialize_properties( )
		{
			imgLogo_vertical_Internalname = "LOGO_VERTICAL";
			tbltbl3_Internalname = "TBL3";
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
			subGrid1_Titlebackstyle = 1;
			imgLogo_vertical_Link = "";
			edtavNomopcao_Jsonclick = "";
			subGrid1_Backstyle = 1;
			edtavNomopcao_Link = "";
			subGrid1_Class = "GridMenu";
			subGrid1_Backcolorstyle = 0;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Menu principal Módulo Produção";
		}

		/// <summary>
		/// Flushes the output; connections are closed only for the standalone instance, where
		/// IsMain is set.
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
		/// Resets all request state, allocates the 20-group tables with 15 columns per group for
		/// E120D2 to refill, and clears the context error code.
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
			nGXWrapped = 0;
			FormProcess = "";
			nRC_Grid1 = 0;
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
			subGrid1_Backcolorstyle = 0;
			subGrid1_Backstyle = 0;
			subGrid1_Class = "";
			subGrid1_Linesclass = "";
			subGrid1_Backcolor = 0;
			subGrid1_Allbackcolor = 0;
			ClassString = "";
			StyleString = "";
			ROClassString = "";
			edtavNomopcao_Internalname = "";
			AV53NomOpc = "";
			edtavNomopcao_Link = "";
			edtavNomopcao_Jsonclick = "";
			nDoneStart = 0;
			returnInSub = false;
			AV24LoginO = "";
			imgLogo_vertical_Link = "";
			AV5UsuCod = "";
			AV46CfgVal = "";
			AV63CfgLin = "";
			AV64DscExt = "";
			GX_I = 0;
			AV39TabRot = new string [20] ;
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				AV39TabRot[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV36TabInd = new string [20] ;
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				AV36TabInd[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			GX_J = 0;
			// Jagged arrays: 20 rows, each allocated with 15 columns and indexed as
			// [group-1][column-1].
			AV35TabInd = new string[20][];
			for (GX_I=0; GX_I<20; GX_I++)
			{
				AV35TabInd[GX_I] = new string [15] ;
			}
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				GX_J = 1;
				while ( GX_J <= 15 )
				{
					AV35TabInd[GX_I-1][GX_J-1] = "";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
			AV37TabPrg = new string[20][];
			for (GX_I=0; GX_I<20; GX_I++)
			{
				AV37TabPrg[GX_I] = new string [15] ;
			}
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				GX_J = 1;
				while ( GX_J <= 15 )
				{
					AV37TabPrg[GX_I-1][GX_J-1] = "";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
			AV38TabPrg = new string[20][];
			for (GX_I=0; GX_I<20; GX_I++)
			{
				AV38TabPrg[GX_I] = new string [15] ;
			}
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				GX_J = 1;
				while ( GX_J <= 15 )
				{
					AV38TabPrg[GX_I-1][GX_J-1] = "";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
			AV61TabCod = new string[20][];
			for (GX_I=0; GX_I<20; GX_I++)
			{
				AV61TabCod[GX_I] = new string [15] ;
			}
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				GX_J = 1;
				while ( GX_J <= 15 )
				{
					AV61TabCod[GX_I-1][GX_J-1] = "";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
			AV22iRotin = 0;
			AV17iCol = 0;
			AV67TemUpg = "";
			AV68DatEst = DateTime.MinValue;
			AV48DatUlt = DateTime.MinValue;
			// AV31QtdRot starts at 0, which keeps every group hidden unless E120D2 copies the
			// group count in.
			AV31QtdRot = 0;
			AV21iProgr = 0;
			AV62DirCod = "";
			AV20IndPrg = "";
			AV19IndMod = "";
			AV40TemOpc = "";
			AV28PrgCod = "";
			AV54Origem = "";
			AV69UsbCod = "";
			Gx_msg = "";
			tbltbl3_Internalname = "";
			imgLogo_vertical_Internalname = "";
			subGrid1_Internalname = "";
			subGrid1_Titlebackstyle = 0;
			subGrid1_Titlebackcolor = 0;
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			Formheaderjscriptsrc = new GxStringCollection();
			GX_FocusControl = "";
			GXt_char2 = "";
			GXt_char3 = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// 1-based index of the next grid row to write; RF0D2 resets it to 1 and sendrow_62
		/// advances it.
		/// </summary>
		private short nGXsfl_6_idx=1 ;
		/// <summary>
		/// The same index as four zero-padded digits, used in control names.
		/// </summary>
		private string sGXsfl_6_idx="0001" ;
		private short gxajaxcallmode ;
		/// <summary>
		/// Becomes 1 once getresponse supplies the parameters, which stops INITWEB from reading the
		/// URL.
		/// </summary>
		private short nGotPars ;
		private short GxWebError ;
		private short wbTemp ;
		/// <summary>
		/// 1 for wrapped output from getresponse, 0 for a full page.
		/// </summary>
		private short nGXWrapped ;
		/// <summary>
		/// Grid row count, written to a hidden field and read back on POST.
		/// </summary>
		private short nRC_Grid1 ;
		/// <summary>
		/// wbStart and wbEnd take the value 6 to ask wb_table1_3_0D2 to open or close the grid.
		/// </summary>
		private short wbEnd ;
		private short wbStart ;
		private short nDonePA ;
		private short subGrid1_Backcolorstyle ;
		private short subGrid1_Backstyle ;
		private short nDoneStart ;
		/// <summary>
		/// Current group, 1-based; its array index is AV22iRotin-1.
		/// </summary>
		private short AV22iRotin ;
		/// <summary>
		/// Current column within the group; the first entry of a group makes it 1.
		/// </summary>
		private short AV17iCol ;
		/// <summary>
		/// Number of groups that E110D2 scans and may show.
		/// </summary>
		private short AV31QtdRot ;
		private short AV21iProgr ;
		private short subGrid1_Titlebackstyle ;
		private int idxLst ;
		private int subGrid1_Backcolor ;
		private int subGrid1_Allbackcolor ;
		private int GX_I ;
		private int GX_J ;
		private int subGrid1_Titlebackcolor ;
		/// <summary>
		/// The requested menu type, upper-cased by E120D2 before matching.
		/// </summary>
		private string AV58TipMen ;
		private string gxfirstwebparm ;
		private string sDynURL ;
		private string GXt_char1 ;
		private string FormProcess ;
		private string sPrefix ;
		private string GXSUBMITID ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string subGrid1_Class ;
		private string subGrid1_Linesclass ;
		private string sClassString ;
		private string sStyleString ;
		private string ClassString ;
		private string StyleString ;
		private string ROClassString ;
		private string edtavNomopcao_Internalname ;
		private string AV53NomOpc ;
		private string edtavNomopcao_Link ;
		private string edtavNomopcao_Jsonclick ;
		private string AV24LoginO ;
		private string imgLogo_vertical_Link ;
		private string AV5UsuCod ;
		private string AV46CfgVal ;
		private string AV63CfgLin ;
		/// <summary>
		/// The page extension that PrgLink inserts, either ".aspx" or empty.
		/// </summary>
		private string AV64DscExt ;
		/// <summary>
		/// Group titles, one per group.
		/// </summary>
		private string[] AV39TabRot ;
		/// <summary>
		/// "S" when at least one entry of the group passed the pgsp029 check.
		/// </summary>
		private string[] AV36TabInd ;
		/// <summary>
		/// Per-entry "S" marks, indexed by group and column.
		/// </summary>
		private string[][] AV35TabInd ;
		/// <summary>
		/// Program names, optionally with a "?" query part, as stored before PrgLink and lowering.
		/// </summary>
		private string[][] AV37TabPrg ;
		/// <summary>
		/// Entry captions shown in the grid.
		/// </summary>
		private string[][] AV38TabPrg ;
		/// <summary>
		/// The code passed to pgsp029 for each entry.
		/// </summary>
		private string[][] AV61TabCod ;
		private string AV67TemUpg ;
		private string AV62DirCod ;
		private string AV20IndPrg ;
		private string AV19IndMod ;
		private string AV40TemOpc ;
		private string AV28PrgCod ;
		private string AV54Origem ;
		private string AV69UsbCod ;
		private string Gx_msg ;
		private string tbltbl3_Internalname ;
		private string imgLogo_vertical_Internalname ;
		private string subGrid1_Internalname ;
		private string GX_FocusControl ;
		private string GXt_char2 ;
		private string GXt_char3 ;
		private DateTime AV68DatEst ;
		private DateTime AV48DatUlt ;
		private bool addContentType ;
		/// <summary>
		/// True once the outer table has been written in the current pass.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool returnInSub ;
		private string aP0_TipMenu ;
		private GXWebForm Form ;
		private GXMasterPage MasterPageObj ;
		private IGxDataStore dsDefault ;
		private GxStringCollection Formheaderjscriptsrc ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
	}

}
