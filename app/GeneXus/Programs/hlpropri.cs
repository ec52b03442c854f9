/*
 * Serves a web page that reads rows through cursor 0, shows them ten to a page in a three-column
 * read-only grid, and hands a chosen code back to the window that opened it. Each request goes
 * through webExecute in this order: initialize resets state, INITWEB takes the first request
 * parameter as the code, PA3X2 assigns control names, WS3X2 restores paging state and dispatches a
 * posted event, and WE3X2 either closes or redirects, or else refreshes and renders the grid.
 * WB3X0 and the wb_table helpers share the wbLoad, wbStart and wbEnd flags, so page headers and
 * the grid header are written once per render. Hidden fields written at the end of the form carry
 * the row count and paging position to the next POST.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;

using GeneXus.Data;
using GeneXus.Data.NTier;


namespace GeneXus.Programs
{
	/// <summary>
	/// Per-request state lives in instance fields; initialize resets nearly all of them, so the
	/// only state that crosses requests is what the posted hidden fields and the form's query
	/// string bring back.
	/// </summary>
	public class hlpropri : GXHttpHandler
	{
		#region Get and Post methods
		/// <summary>
		/// Set to 0 by INITWEB; webExecute runs each later phase only while it is still 0.
		/// </summary>
		private short gxajaxcallmode;
		/// <summary>
		/// When nonzero, INITWEB does not read the code from the request; getresponse sets it to 1.
		/// </summary>
		private short nGotPars;
		short GxWebError;
		/// <summary>
		/// Code handed back through execute's out parameter. It is read from the first request
		/// parameter, written into the form action's query string so it survives a POST, and
		/// replaced by E143X2 on Enter.
		/// </summary>
		string AV14ProCod;
		private short wbTemp;
		private string sDynURL;
		private string GXt_char1;
		private string GXt_char2;
		private string GXt_char3;
		private string GXt_char4;
		private string GXt_char5;
		private string FormProcess;
		/// <summary>
		/// Number of rows the last render put in the grid, set to nGXsfl_21_idx-1 when the grid
		/// closes and round-tripped through a hidden field; subsubfile1_nextpage advances only when
		/// this reached a full page.
		/// </summary>
		short nRC_Subfile1;
		/// <summary>
		/// Zero-based index of the first cursor row shown on the page; the paging routines move it
		/// in steps of subSubfile1_Recordsperpage, which is 10.
		/// </summary>
		int Subfile1_nFirstRecordOnPage;
		/// <summary>
		/// Posted back from a hidden field; subsubfile1_nextpage will not advance while it is
		/// nonzero.
		/// </summary>
		short Subfile1_nEOF;
		/// <summary>
		/// False until WB3X0 has written the page headers and outer tables once; later WB3X0 calls
		/// skip that output.
		/// </summary>
		private bool wbLoad;
		/// <summary>
		/// Set to 21 by RF3X2 after the load, which tells wb_table2_8_3X2e to close the grid table;
		/// 21 matches the grid number passed to GX_setgridevent and gxonfocus2.
		/// </summary>
		private short wbEnd;
		/// <summary>
		/// Set to 21 by RF3X2 before the load so that the next WB3X0 writes the grid header, then
		/// set to -1 so the header appears once.
		/// </summary>
		private short wbStart;
		string sPrefix;
		private short subSubfile1_Backcolorstyle;
		private short subSubfile1_Backstyle;
		string subSubfile1_Class;
		string subSubfile1_Linesclass;
		int subSubfile1_Backcolor;
		int subSubfile1_Allbackcolor;
		string subSubfile1_Internalname;
		private short subSubfile1_Titlebackstyle;
		int subSubfile1_Titlebackcolor;
		private string sStyleString;
		private string sClassString;
		private string GXSUBMITID;
		/// <summary>
		/// Set to true by WE3X2 before Refresh, and cleared in the ENTER branch of EVT3X2 just
		/// before the Enter routine runs.
		/// </summary>
		private bool Rfr0gs;
		private bool wbErr;
		private string sEvt;
		private string EvtGridId;
		private string EvtRowId;
		string sEvtType;
		private short nDonePA;
		string lblTextblock1_Name;
		string TempTags;
		string ClassString;
		string StyleString;
		string ROClassString;
		int edtavProcodscr_Enabled;
		string edtavProcodscr_Link;
		/// <summary>
		/// Code of the row being rendered, cut from the cursor's first column; E143X2 copies it
		/// into AV14ProCod.
		/// </summary>
		string AV15ProCod;
		string edtavProcodscr_Internalname;
		string edtavProcodscr_Jsonclick;
		string edtavPronomscr_Internalname;
		/// <summary>
		/// First 40 characters of the cursor's value column for the current row.
		/// </summary>
		string AV16ProNom;
		int edtavPronomscr_Enabled;
		string edtavPronomscr_Jsonclick;
		string edtavProtxtescr_Internalname;
		/// <summary>
		/// Characters 41 to 75 of the cursor's value column for the current row.
		/// </summary>
		string AV17ProTxt;
		int edtavProtxtescr_Enabled;
		string edtavProtxtescr_Jsonclick;
		private short nDoneStart;
		private bool returnInSub;
		/// <summary>
		/// Lower bound passed to cursor 0 by the load routine.
		/// </summary>
		string AV11TgeCha;
		/// <summary>
		/// Upper bound passed to cursor 0 by the load routine.
		/// </summary>
		string AV12TgeCha;
		IDataStoreProvider pr_default;
		IGxDataStore dsDefault;
		string scmdbuf;
		/// <summary>
		/// Result buffers that pr_default fills for cursor 0; each readNext overwrites element 0.
		/// </summary>
		string[] H003X2_A530TgeCod;
		string[] H003X2_A529TgeCod;
		string[] H003X2_A528TgeVal;
		/// <summary>
		/// Null flag for the value column, copied into n528TgeVal for each row.
		/// </summary>
		bool[] H003X2_n528TgeVal;
		string A530TgeCod;
		string A529TgeCod;
		string A528TgeVal;
		bool n528TgeVal;
		/// <summary>
		/// Counts every cursor row read, including rows outside the current page, so it can be
		/// compared with the page window in E153X2.
		/// </summary>
		int Subfile1_nCurrentRecord;
		string tbltbl8_Internalname;
		string bttBtn_first_Internalname;
		string bttBtn_first_Jsonclick;
		string bttBtn_previous_Internalname;
		string bttBtn_previous_Jsonclick;
		string bttBtn_next_Internalname;
		string bttBtn_next_Jsonclick;
		string bttBtn_last_Internalname;
		string bttBtn_last_Jsonclick;
		string bttBtn_enter1_Internalname;
		string bttBtn_enter1_Jsonclick;
		string bttBtn_help1_Internalname;
		string bttBtn_help1_Jsonclick;
		string tbltbl3_Internalname;
		string lblTextblock1_Internalname;
		string lblTextblock1_Jsonclick;
		IDataReader H003X2;
		GXWebForm Form;
		string GX_FocusControl;
		string GXt_char7;
		string GXt_char6;
		bool addContentType;
		string GXt_char8;
		private short nGXWrapped;
		private int idxLst;
		private string gxfirstwebparm;
		private GxStringCollection Formheaderjscriptsrc;
		private string aP0_ProCodPar;
		/// <summary>
		/// Holds the caller's message list while getresponse renders with LclMsgLst, and is put
		/// back afterwards.
		/// </summary>
		private msglist BackMsgLst;
		private msglist LclMsgLst;
		protected override void createObjects()
		{
		}
		#endregion

		#region Constructors & Destructors
		/// <summary>
		/// Standalone entry: creates and owns its context and loads the data stores, and IsMain =
		/// true makes cleanup close the connections.
		/// </summary>
		public hlpropri( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Embedded entry: shares the caller's context, and IsMain = false leaves its connections
		/// open at cleanup.
		/// </summary>
		public hlpropri( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		#endregion

		#region Main
		/// <summary>
		/// Runs a full request and returns AV14ProCod. webExecute's initialize and INITWEB reset
		/// this value and read it again from the request, so the out value is the request's code
		/// unless the Enter routine replaced it.
		/// </summary>
		public void execute( out string aP0_ProCodPar )
		{
			AV14ProCod = "";
			executePrivate();
			aP0_ProCodPar=AV14ProCod;
		}

		#endregion

		#region Execute

		private void executePrivate( )
		{
			// Marks this run as a dynamic page before handing control to the shared web pipeline.
			isStatic = false;
			webExecute();
		}

		#endregion

		#region Initialize

		/// <summary>
		/// Puts every field back to its empty value. It runs at the start of each webExecute and
		/// setparameters; pr_default is built last because it binds the H003X2 arrays created just
		/// above.
		/// </summary>
		public override void initialize( )
		{
			gxajaxcallmode = 0;
			nGotPars = 0;
			gxfirstwebparm = "";
			AV14ProCod = "";
			GxWebError = 0;
			edtavProcodscr_Enabled = 0;
			edtavPronomscr_Enabled = 0;
			edtavProtxtescr_Enabled = 0;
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
			nRC_Subfile1 = 0;
			Subfile1_nFirstRecordOnPage = 0;
			Subfile1_nEOF = 0;
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			sPrefix = "";
			subSubfile1_Backcolorstyle = 0;
			subSubfile1_Backstyle = 0;
			subSubfile1_Class = "";
			subSubfile1_Linesclass = "";
			subSubfile1_Backcolor = 0;
			subSubfile1_Allbackcolor = 0;
			subSubfile1_Internalname = "";
			subSubfile1_Titlebackstyle = 0;
			subSubfile1_Titlebackcolor = 0;
			GXSUBMITID = "";
			Rfr0gs = false;
			wbErr = false;
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			nDonePA = 0;
			lblTextblock1_Name = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			ROClassString = "";
			edtavProcodscr_Link = "";
			AV15ProCod = "";
			edtavProcodscr_Internalname = "";
			edtavProcodscr_Jsonclick = "";
			edtavPronomscr_Internalname = "";
			AV16ProNom = "";
			edtavPronomscr_Jsonclick = "";
			edtavProtxtescr_Internalname = "";
			AV17ProTxt = "";
			edtavProtxtescr_Jsonclick = "";
			nDoneStart = 0;
			returnInSub = false;
			AV11TgeCha = "";
			AV12TgeCha = "";
			scmdbuf = "";
			H003X2_A530TgeCod = new string[] {""} ;
			H003X2_A529TgeCod = new string[] {""} ;
			H003X2_A528TgeVal = new string[] {""} ;
			H003X2_n528TgeVal = new bool[] {false} ;
			A530TgeCod = "";
			A529TgeCod = "";
			A528TgeVal = "";
			n528TgeVal = false;
			Subfile1_nCurrentRecord = 0;
			tbltbl8_Internalname = "";
			bttBtn_first_Internalname = "";
			bttBtn_first_Jsonclick = "";
			bttBtn_previous_Internalname = "";
			bttBtn_previous_Jsonclick = "";
			bttBtn_next_Internalname = "";
			bttBtn_next_Jsonclick = "";
			bttBtn_last_Internalname = "";
			bttBtn_last_Jsonclick = "";
			bttBtn_enter1_Internalname = "";
			bttBtn_enter1_Jsonclick = "";
			bttBtn_help1_Internalname = "";
			bttBtn_help1_Jsonclick = "";
			tbltbl3_Internalname = "";
			lblTextblock1_Internalname = "";
			lblTextblock1_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			nGXWrapped = 0;
			Formheaderjscriptsrc = new GxStringCollection();
			GX_FocusControl = "";
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char8 = "";
			// Binds the four H003X2 arrays as the result buffers of cursor 0, the only cursor
			// here; the statement itself comes from hlpropri__default.
			pr_default = new DataStoreProvider(context, new hlpropri__default(),
				new Object[][] {
					new Object[] {
					H003X2_A530TgeCod, H003X2_A529TgeCod, H003X2_A528TgeVal, H003X2_n528TgeVal
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// One-based row number within the current page; RF3X2 sets it back to 1 before each load.
		/// </summary>
		private short nGXsfl_21_idx=1;
		/// <summary>
		/// Four-digit zero-padded form of nGXsfl_21_idx (1 gives "0001") used in control names and
		/// gxrow tags.
		/// </summary>
		string sGXsfl_21_idx="0001";

		#endregion

		#region Main449

		/// <summary>
		/// Reads the code from the request only when no parameters were supplied by another path,
		/// as getresponse does.
		/// </summary>
		protected void INITWEB( )
		{
			initpars( ) ;
			gxajaxcallmode = 0;
			if ( nGotPars == 0 )
			{
				// The form action carries the code as its query string, so on a POST back to this
				// page the same parameter is read again here.
				gxfirstwebparm = GetNextPar( );
				AV14ProCod = gxfirstwebparm;
			}
		}

		/// <summary>
		/// Drives one request through the phases; each phase runs only while no error has been set
		/// and no Ajax mode is active.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB();
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				PA3X2( ) ;
				if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
				{
					context.Gx_err = 0;
					// Forcing all three columns disabled makes gx_single_line_edit2 write hidden
					// fields and read-only spans, not input boxes.
					edtavProcodscr_Enabled = 0;
					edtavPronomscr_Enabled = 0;
					edtavProtxtescr_Enabled = 0;
					WS3X2( ) ;
					if ( gxajaxcallmode == 0 )
					{
						WE3X2( ) ;
					}
				}
			}
			// Runs after the phase checks whatever their outcome, so output is flushed and cursors
			// are closed in every path that returns normally.
			cleanup();
		}

		#endregion

		#region HTML_Headers

		/// <summary>
		/// Writes the response headers, then the head section's meta tags from Form.Meta and
		/// Form.Metaequiv; both collections are indexed from 1.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			wbTemp = (short)(context.ResponseContentType("text/html"));
			wbTemp = (short)(context.SetHeader("pragma", "no-cache"));
			WriteHtmlTextNl( "<html>") ;
			WriteHtmlTextNl( "<head>") ;
			idxLst = 1;
			while ( idxLst <= Form.Meta.ItemCount )
			{
				WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
				SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
			WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			idxLst = 1;
			// A Metaequiv item whose value lowercases to "content-type" supplies the response
			// content type and suppresses the default UTF-8 meta tag; for example an item valued
			// "Content-Type" matches.
			addContentType = true;
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd(' '), "content-type".TrimEnd(' ')) == 0 )
				{
					addContentType = false;
					wbTemp = (short)(context.ResponseContentType( Form.Metaequiv.getItemText(idxLst)));
				}
				idxLst = (int)(idxLst+1);
			}
			if ( addContentType )
			{
				WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
			}
			idxLst = 1;
			// This second pass writes every Metaequiv item, including a content-type item found
			// above.
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
				SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		#endregion

		#region HTML_OpenForm

		/// <summary>
		/// Writes the title, scripts and styles, closes the head, then opens the body and the POST
		/// form that the page's buttons submit.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			WriteHtmlText( "<title>") ;
			WriteHtmlText( "Lista de proprietários") ;
			WriteHtmlTextNl( "</title>") ;
			// sDynURL is set only by getresponse, so a BASE tag appears only when this page is
			// rendered for another handler.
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
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
			WriteHtmlText( "<body") ;
			WriteHtmlText( " class=\"Form\"  bgcolor=\""+context.BuildHTMLColor( 16777215)+"\""+FormProcess+">") ;
			skipLines(1);
			// The code is URL-encoded into the action's query string after right-trimming, so
			// INITWEB can read it back when the form posts.
			WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("hlpropri.aspx") +"?"+UrlEncode(StringUtil.RTrim(AV14ProCod))+"\">") ;
			// Client script fills these three hidden fields before submitting, and EVT3X2 reads
			// them to pick the event.
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
		}

		/// <summary>
		/// Writes the hidden fields that STRUP3X0 reads on the next POST, then closes the form and
		/// writes the closing scripts after it.
		/// </summary>
		protected void RenderHtmlCloseForm3X2( )
		{
			// Numbers go out without decimals and left-trimmed; for example 10 rendered rows give
			// the value "10".
			gx_hidden_field( "nRC_Subfile1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Subfile1), 4, 0, ",", "")));
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			gx_hidden_field( "Subfile1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(Subfile1_nFirstRecordOnPage), 6, 0, ",", "")));
			gx_hidden_field( "Subfile1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(Subfile1_nEOF), 1, 0, ",", "")));
			WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			WriteHtmlTextNl( "</body>") ;
			WriteHtmlTextNl( "</html>") ;
		}

		#endregion

		#region HTML_BodyStart
		/// <summary>
		/// First call writes headers, the form opening, pending messages and both outer tables;
		/// later calls pass false down the chain and only let wb_table2_8_3X2e react to wbStart and
		/// wbEnd.
		/// </summary>
		protected void WB3X0( )
		{
			if ( ! wbLoad )
			{
				RenderHtmlHeaders( ) ;
				RenderHtmlOpenForm( ) ;
				gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
				WriteHtmlText( "<PRE>") ;
				// The title table's end handler calls the button table, whose end handler manages
				// the grid, so this one call produces all page sections in order.
				wb_table1_3_3X2( true) ;
			}
			else
			{
				wb_table1_3_3X2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Continuation after the title table: closes its PRE block and moves on to the button
		/// table.
		/// </summary>
		protected void wb_table1_3_3X2e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</PRE>") ;
				WriteHtmlText( "<PRE>") ;
				wb_table2_8_3X2( true) ;
			}
			else
			{
				wb_table2_8_3X2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Continuation after the button table. It writes the grid header when wbStart is 21 and
		/// closes the grid when wbEnd is 21, and both checks run even on calls that write nothing
		/// else.
		/// </summary>
		protected void wb_table2_8_3X2e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</PRE>") ;
				WriteHtmlText( "<PRE>") ;
			}
			if ( wbStart == 21 )
			{
				// Set to -1 so later calls from sendrow_212 do not repeat the header.
				wbStart = -1;
				// initialize_properties sets the style to 0 and the class to "Grid", so the lines
				// class here becomes "GridOdd".
				if ( subSubfile1_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subSubfile1_Backstyle = 0;
					if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Odd";
					}
				}
				else if ( subSubfile1_Backcolorstyle == 1 )
				{
					/* Uniform style subfile background logic. */
					subSubfile1_Backstyle = 0;
					subSubfile1_Backcolor = subSubfile1_Allbackcolor;
					if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
					}
				}
				else if ( subSubfile1_Backcolorstyle == 2 )
				{
					/* Header style subfile background logic. */
					subSubfile1_Backstyle = 1;
					if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Odd";
					}
					subSubfile1_Backcolor = (int)(0xFFFFFF);
				}
				else if ( subSubfile1_Backcolorstyle == 3 )
				{
					/* Report style subfile background logic. */
					subSubfile1_Backstyle = 1;
					// Report style picks the "Even" or "Odd" line class from the parity of the
					// current row number.
					if ( ( nGXsfl_21_idx % 2) == 0 )
					{
						subSubfile1_Backcolor = (int)(0xFFFFFF);
						if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"Even";
						}
					}
					else
					{
						subSubfile1_Backcolor = (int)(0xFFFFFF);
						if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"Odd";
						}
					}
				}
				WriteHtmlText( "<table id=\""+subSubfile1_Internalname+"\"") ;
				sStyleString = "";
				WriteHtmlText( " class=\"Grid\"") ;
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
				WriteHtmlText( " rules=\"all\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlTextNl( ">") ;
				WriteHtmlText( "<tr") ;
				WriteHtmlTextNl( ">") ;
				// With style 0 the title row uses class "GridTitle" and a transparent background;
				// any other style makes the title background opaque.
				if ( subSubfile1_Backcolorstyle == 0 )
				{
					subSubfile1_Titlebackstyle = 0;
					if ( StringUtil.Len( subSubfile1_Class) > 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Title";
					}
				}
				else
				{
					subSubfile1_Titlebackstyle = 1;
					if ( subSubfile1_Backcolorstyle == 1 )
					{
						subSubfile1_Titlebackcolor = subSubfile1_Allbackcolor;
						if ( StringUtil.Len( subSubfile1_Class) > 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subSubfile1_Class) > 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"Title";
						}
					}
				}
				// All three header cells get the same class and style; only their captions differ.
				sStyleString = ""+(subSubfile1_Titlebackstyle==0 ? "background:transparent;" : "")+"font-family:'MS Sans Serif'; font-size:8pt; font-weight:bold; font-style:normal; color:#000000";
				sClassString = subSubfile1_Linesclass;
				WriteHtmlText( "<th align=\"LEFT\" nowrap") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				SendWebValue( "Código") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = ""+(subSubfile1_Titlebackstyle==0 ? "background:transparent;" : "")+"font-family:'MS Sans Serif'; font-size:8pt; font-weight:bold; font-style:normal; color:#000000";
				sClassString = subSubfile1_Linesclass;
				WriteHtmlText( "<th align=\"LEFT\" nowrap") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				SendWebValue( "Nome") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = ""+(subSubfile1_Titlebackstyle==0 ? "background:transparent;" : "")+"font-family:'MS Sans Serif'; font-size:8pt; font-weight:bold; font-style:normal; color:#000000";
				sClassString = subSubfile1_Linesclass;
				WriteHtmlText( "<th align=\"LEFT\" nowrap") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				SendWebValue( "Etiqueta") ;
				WriteHtmlTextNl( "</th>") ;
				WriteHtmlTextNl( "</tr>") ;
			}
			// RF3X2 sets wbEnd after the load, so this closes the grid once all rows of the page
			// are out.
			if ( wbEnd == 21 )
			{
				wbEnd = 0;
				// The index points one past the last row sent: ten rows leave it at 11, giving 10;
				// an empty page leaves it at 1, giving 0.
				nRC_Subfile1 = (short)(nGXsfl_21_idx-1);
				WriteHtmlText( "</table>") ;
				WriteHtmlText( "</PRE>") ;
				WriteHtmlText( "<PRE>") ;
				WriteHtmlText( " ") ;
				WriteHtmlText( "</PRE>") ;
				WriteHtmlText( "<CENTER>") ;
				WriteHtmlText( "&nbsp;") ;
				WriteHtmlText( "</CENTER>") ;
			}
			// From now on WB3X0 skips the page headers and outer tables.
			wbLoad = true;
		}

		/// <summary>
		/// Resets render flags, records meta tags for the header pass, and picks the caller URL
		/// from the posted field on POST or from the Referer on GET, both filtered by
		/// LocalCallerURL, before STRUP3X0 restores posted state.
		/// </summary>
		protected void START3X2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			wbTemp = 0;
			// These items are only written once RenderHtmlHeaders runs from the first WB3X0 call,
			// which comes later.
			Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
			Form.Meta.addItem("Version", "9_0_6-875", 0) ;
			Form.Meta.addItem("Description", "Lista de proprietários", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
			{
				context.sCallerURL = LocalCallerURL( cgiGet( "sCallerURL"));
			}
			else
			{
				context.sCallerURL = LocalCallerURL( context.GetReferer( ));
			}
			wbErr = false;
			STRUP3X0( ) ;
		}

		/// <summary>
		/// Start phase, then event dispatch; rendering is left to WE3X2.
		/// </summary>
		protected void WS3X2( )
		{
			START3X2( ) ;
			EVT3X2( ) ;
		}

		/// <summary>
		/// Dispatches a posted event only on POST with no pending redirect, no user return and no
		/// error. Paging events only move Subfile1_nFirstRecordOnPage; the rows are loaded later by
		/// WE3X2's Refresh.
		/// </summary>
		protected void EVT3X2( )
		{
			if ( ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 ) && ( StringUtil.Len(StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
			{
				/* Read Web events. */
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// Example: "E'NEXT'." loses its leading "E", leaving "'NEXT'."; the trailing
					// dot is then checked and removed to get "'NEXT'".
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
					{
						sEvtType = StringUtil.Right( sEvt, 1);
						if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
						{
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvt, "RFR") != 0 )
							{
								if ( StringUtil.StrCmp(sEvt, "'FIRST'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E113X2 */
									E113X2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'LAST'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E123X2 */
									E123X2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'NEXT'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E133X2 */
									E133X2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'PREVIOUS'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E163X2 */
									E163X2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									// Enter runs its routine without dynload_actions, and the
									// routine sets nUserReturn so WE3X2 closes or redirects.
									context.wbHandled = 1;
									if ( ! wbErr )
									{
										Rfr0gs = false;
										if ( ! Rfr0gs )
										{
											/* Execute user event: E143X2 */
											E143X2 ();
										}
									}
								}
							}
							else
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
							}
						}
						else
						{
							// For names that do not end in a dot, the last four characters are
							// split off as the type; no branch here acts on that split.
							sEvtType = StringUtil.Right( sEvt, 4);
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
						}
					}
					// Any nonempty event name marks the request handled, including names that
					// match no branch such as "HELP".
					context.wbHandled = 1;
				}
			}
		}

		/// <summary>
		/// End phase. A user return closes the window, or redirects when a caller URL is known;
		/// otherwise the grid is refreshed and the form is closed, unless a redirect location was
		/// set.
		/// </summary>
		protected void WE3X2( )
		{
			if ( context.nUserReturn == 1 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
				{
					WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
				}
				else
				{
					context.Redirect( context.sCallerURL) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 )
				{
					// Set before Refresh so that the render runs as a refresh.
					Rfr0gs = true;
					Refresh( ) ;
					// The load can set a user return, so the same close-or-redirect choice is
					// checked again after Refresh.
					if ( context.nUserReturn == 1 )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
						{
							WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
						}
						else
						{
							context.Redirect( context.sCallerURL) ;
						}
					}
					else
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 )
						{
							RenderHtmlCloseForm3X2( ) ;
						}
						else
						{
							// The location is cleared after redirecting so no later check sees it
							// as pending.
							context.Redirect( context.wjLoc) ;
							context.wjLoc = "";
						}
					}
				}
				else
				{
					context.Redirect( context.wjLoc) ;
					context.wjLoc = "";
				}
			}
		}

		/// <summary>
		/// Assigns control names once per instance; initialize resets nDonePA, so each webExecute
		/// runs this again.
		/// </summary>
		protected void PA3X2( )
		{
			if ( nDonePA == 0 )
			{
				lblTextblock1_Name = "Textblock1";
				initialize_properties( ) ;
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Writes one grid row for the current cursor values. WB3X0 runs first so the first row
		/// sent also writes the page headers and grid header; rows past the tenth on a page are
		/// dropped.
		/// </summary>
		protected void sendrow_212( )
		{
			WB3X0( ) ;
			if ( ( nGXsfl_21_idx <= subSubfile1_Recordsperpage( )) )
			{
				if ( subSubfile1_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subSubfile1_Backstyle = 0;
					if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Odd";
					}
				}
				else if ( subSubfile1_Backcolorstyle == 1 )
				{
					/* Uniform style subfile background logic. */
					subSubfile1_Backstyle = 0;
					subSubfile1_Backcolor = subSubfile1_Allbackcolor;
					if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
					}
				}
				else if ( subSubfile1_Backcolorstyle == 2 )
				{
					/* Header style subfile background logic. */
					subSubfile1_Backstyle = 1;
					if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Odd";
					}
					subSubfile1_Backcolor = (int)(0xFFFFFF);
				}
				else if ( subSubfile1_Backcolorstyle == 3 )
				{
					/* Report style subfile background logic. */
					subSubfile1_Backstyle = 1;
					if ( ( nGXsfl_21_idx % 2) == 0 )
					{
						subSubfile1_Backcolor = (int)(0xFFFFFF);
						if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"Even";
						}
					}
					else
					{
						subSubfile1_Backcolor = (int)(0xFFFFFF);
						if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"Odd";
						}
					}
				}
				sClassString = subSubfile1_Linesclass;
				// Style 0 makes the row background transparent; other styles leave the row style
				// empty.
				sStyleString = (subSubfile1_Backcolorstyle==0 ? "background:transparent;" : "")+"";
				WriteHtmlText( "<tr") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				/* Subfile cell */
				sStyleString = "";
				WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				/* Attribute/Variable Format (HTML) */
				TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_21_idx + "\" onFocus=\"gxonfocus2(this, 18,'',21)\"";
				ClassString = "Attribute";
				StyleString = (subSubfile1_Backstyle==0 ? "background:transparent;" : "")+"font-family:'Courier New'; font-size:9pt; font-weight:normal; font-style:normal; color:#000000";
				ROClassString = ClassString;
				// The code cell links to GX_js_return with the code escaped as a JavaScript
				// string; include_jscripts defines that function, which hands the code to the
				// opener.
				edtavProcodscr_Link = "javascript:GX_js_return('" + GXUtil.EncodeJSConstant( StringUtil.RTrim( AV15ProCod)) + "')";
				// Size 5 and maxlength 3 match the three-character code. With enabled 0 and
				// runtime-enabled 0 this writes a hidden field plus a read-only span wrapped in
				// the link above.
				gx_single_line_edit2( edtavProcodscr_Internalname, StringUtil.RTrim( AV15ProCod), 5, 3, 1, 0, edtavProcodscr_Enabled, 0, 0, 1, edtavProcodscr_Link, "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV15ProCod, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(18);\"", 0, edtavProcodscr_Jsonclick, "", 21, 1, 1, "'HLP_HLPropri.htm'");
				WriteHtmlTextNl( "</td>") ;
				/* Subfile cell */
				sStyleString = "";
				WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				/* Attribute/Variable Format (HTML) */
				TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_21_idx + "\" onFocus=\"gxonfocus2(this, 19,'',21)\"";
				ClassString = "Attribute";
				StyleString = (subSubfile1_Backstyle==0 ? "background:transparent;" : "")+"font-family:'Courier New'; font-size:9pt; font-weight:normal; font-style:normal; color:#000000";
				ROClassString = ClassString;
				// Name column: size 39, maxlength 40, no link, so its span has no anchor.
				gx_single_line_edit2( edtavPronomscr_Internalname, StringUtil.RTrim( AV16ProNom), 39, 40, 1, 0, edtavPronomscr_Enabled, 0, 0, 1, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV16ProNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(19);\"", 0, edtavPronomscr_Jsonclick, "", 21, 1, 1, "'HLP_HLPropri.htm'");
				WriteHtmlTextNl( "</td>") ;
				/* Subfile cell */
				sStyleString = "";
				WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				/* Attribute/Variable Format (HTML) */
				TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_21_idx + "\" onFocus=\"gxonfocus2(this, 20,'',21)\"";
				ClassString = "Attribute";
				StyleString = (subSubfile1_Backstyle==0 ? "background:transparent;" : "")+"font-family:'Courier New'; font-size:9pt; font-weight:normal; font-style:normal; color:#000000";
				ROClassString = ClassString;
				// Text column: size 34, maxlength 35, the 35 characters cut from the value after
				// the name.
				gx_single_line_edit2( edtavProtxtescr_Internalname, StringUtil.RTrim( AV17ProTxt), 34, 35, 1, 0, edtavProtxtescr_Enabled, 0, 0, 1, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV17ProTxt, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(20);\"", 0, edtavProtxtescr_Jsonclick, "", 21, 1, 1, "'HLP_HLPropri.htm'");
				WriteHtmlTextNl( "</td>") ;
				WriteHtmlTextNl( "</tr>") ;
				// Moves to the next row and renames the three controls; for example row 3 becomes
				// 4, giving "0004" and "_PROCODSCR_0004".
				nGXsfl_21_idx = (short)(nGXsfl_21_idx+1);
				sGXsfl_21_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_21_idx), 4, 0)), 4, "0");
				edtavProcodscr_Internalname = "_PROCODSCR_"+sGXsfl_21_idx;
				edtavPronomscr_Internalname = "_PRONOMSCR_"+sGXsfl_21_idx;
				edtavProtxtescr_Internalname = "_PROTXTESCR_"+sGXsfl_21_idx;
				/* End function sendrow_212 */
			}
		}

		/// <summary>
		/// Refresh entry used by WE3X2; it only delegates.
		/// </summary>
		protected void Refresh( )
		{
			RF3X2( ) ;
		}

		/// <summary>
		/// Prepares a fresh grid render: wbStart 21 requests the header, the row index goes back to
		/// 1, the load runs, then wbEnd 21 and a last WB3X0 close the grid. With no rows that WB3X0
		/// call writes the whole page, header included.
		/// </summary>
		protected void RF3X2( )
		{
			wbStart = 21;
			nGXsfl_21_idx = 1;
			sGXsfl_21_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_21_idx), 4, 0)), 4, "0");
			edtavProcodscr_Internalname = "_PROCODSCR_"+sGXsfl_21_idx;
			edtavPronomscr_Internalname = "_PRONOMSCR_"+sGXsfl_21_idx;
			edtavProtxtescr_Internalname = "_PROTXTESCR_"+sGXsfl_21_idx;
			// The load is skipped when a redirect or user return is pending, since that page will
			// not be shown.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
			{
				/* Execute user event: E153X2 */
				E153X2 ();
				wbEnd = 21;
				WB3X0( ) ;
			}
		}

		protected int subSubfile1_Pagecount( )
		{
			return -1;
		}

		protected int subSubfile1_Recordcount( )
		{
			return -1;
		}

		/// <summary>
		/// Page size shared by sendrow_212's limit, the load window in E153X2 and the paging steps.
		/// </summary>
		protected int subSubfile1_Recordsperpage( )
		{
			return 10;
		}

		/// <summary>
		/// Moves to the first page by resetting the first-record index to 0.
		/// </summary>
		protected short subsubfile1_firstpage( )
		{
			Subfile1_nFirstRecordOnPage = 0;
			return (short)(0) ;
		}

		/// <summary>
		/// Advances one page only when the last render filled a whole page and EOF is 0. Example:
		/// first record 0 and 10 rows rendered give 10; 7 rows rendered return 2 and leave the
		/// position alone.
		/// </summary>
		protected short subsubfile1_nextpage( )
		{
			if ( ( nRC_Subfile1 >= subSubfile1_Recordsperpage( )) && ( Subfile1_nEOF == 0 ) )
			{
				Subfile1_nFirstRecordOnPage = (int)(Subfile1_nFirstRecordOnPage+subSubfile1_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Steps back one page when at least a page lies before it. Example: 10 becomes 0; 0 or 5
		/// return 2 and stay put.
		/// </summary>
		protected short subsubfile1_previouspage( )
		{
			if ( Subfile1_nFirstRecordOnPage >= subSubfile1_Recordsperpage( ) )
			{
				Subfile1_nFirstRecordOnPage = (int)(Subfile1_nFirstRecordOnPage-subSubfile1_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(0) ;
		}

		protected short subsubfile1_lastpage( )
		{
			return (short)(3) ;
		}

		/// <summary>
		/// Before the Start event: keeps the columns disabled and, on POST, restores the row count,
		/// caller URL, first-record index and EOF flag from the hidden fields written by
		/// RenderHtmlCloseForm3X2.
		/// </summary>
		protected void STRUP3X0( )
		{
			/* Before Start, stand alone formulas. */
			context.Gx_err = 0;
			edtavProcodscr_Enabled = 0;
			edtavPronomscr_Enabled = 0;
			edtavProtxtescr_Enabled = 0;
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
			{
				nRC_Subfile1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Subfile1"), "", ""));
				// On POST this replaces the caller URL chosen in START3X2 with the decoded hidden
				// field, again filtered by LocalCallerURL.
				context.sCallerURL = LocalCallerURL( GXUtil.ValueDecode( cgiGet( "sCallerURL")));
				Subfile1_nFirstRecordOnPage = (int)(NumberUtil.CToN( cgiGet( "Subfile1_nFirstRecordOnPage"), "", ""));
				Subfile1_nEOF = (short)(NumberUtil.CToN( cgiGet( "Subfile1_nEOF"), "", ""));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Enter routine directly, outside EVT3X2's event dispatch.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: E143X2 */
			E143X2 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Enter: copies the row code variable into the returned code and sets nUserReturn to 1,
		/// which makes WE3X2 skip the grid and close the window or redirect to the caller.
		/// </summary>
		protected void E143X2( )
		{
			/* Enter Routine */
			AV14ProCod = AV15ProCod;
			context.nUserReturn = 1;
			returnInSub = true;
			if (true) return;
		}

		#endregion

		#region Events

		/// <summary>
		/// Load routine: walks cursor 0 between the two bounds, splits each row into code, name and
		/// text, and sends only rows inside the current page window.
		/// </summary>
		private void E153X2( )
		{
			/* Subfile1_Load Routine */
			AV11TgeCha = "   ";
			AV12TgeCha = "ZZZ";
			/* Using cursor H003X2 */
			pr_default.execute(0, new Object[] {AV11TgeCha, AV12TgeCha});
			// Status 101 from the provider marks the end of the cursor's rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A530TgeCod = H003X2_A530TgeCod[0];
				A529TgeCod = H003X2_A529TgeCod[0];
				A528TgeVal = H003X2_A528TgeVal[0];
				n528TgeVal = H003X2_n528TgeVal[0];
				// The value column packs two fields: for a 75-character value, characters 1 to 40
				// become the name and 41 to 75 the text.
				AV15ProCod = StringUtil.Substring( A530TgeCod, 1, 3);
				AV16ProNom = StringUtil.Substring( A528TgeVal, 1, 40);
				AV17ProTxt = StringUtil.Substring( A528TgeVal, 41, 35);
				// Example: with the first record at 10, cursor rows 10 to 19 are sent and the rest
				// are read but not shown.
				if ( ( Subfile1_nCurrentRecord >= Subfile1_nFirstRecordOnPage ) && ( ( Subfile1_nCurrentRecord < Subfile1_nFirstRecordOnPage + subSubfile1_Recordsperpage( ) ) ) )
				{
					sendrow_212( ) ;
				}
				Subfile1_nCurrentRecord = (int)(Subfile1_nCurrentRecord+1);
				pr_default.readNext(0);
			}
			// The cursor is closed after the loop, so each load reads it from the start.
			pr_default.close(0);
		}

		protected void E123X2( )
		{
			/* 'Last' Routine */
			subsubfile1_lastpage();
		}

		/// <summary>
		/// 'First' event: resets paging to the first page before the refresh.
		/// </summary>
		protected void E113X2( )
		{
			/* 'First' Routine */
			subsubfile1_firstpage();
		}

		/// <summary>
		/// 'Next' event: advances one page when the last render was full.
		/// </summary>
		protected void E133X2( )
		{
			/* 'Next' Routine */
			subsubfile1_nextpage();
		}

		/// <summary>
		/// 'Previous' event: steps back one page when possible.
		/// </summary>
		protected void E163X2( )
		{
			/* 'Previous' Routine */
			subsubfile1_previouspage();
		}

		#endregion

		#region Aux Functions

		/// <summary>
		/// Writes the button bar: four paging buttons, Ok and Help. Each button names its event in
		/// gxevent and calls GX_setgridevent with grid 21 and the current row index before its own
		/// click code.
		/// </summary>
		protected void wb_table2_8_3X2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl8_Internalname), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl8_Internalname+"\"") ;
				}
				sStyleString = "";
				WriteHtmlText( " class=\"Table\"") ;
				sStyleString = sStyleString + " border-color: " + context.BuildHTMLColor( 13816530) + ";";
				WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(1), 3, 0)+"\"") ;
				sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(1), 3, 0) + ";";
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlText( "<TBODY>") ;
				WriteHtmlText( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,'',21)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// nReset 1 makes a submit button, and nJScriptCode 5 makes its click code set the
				// event name for the post.
				gx_button_ctrl2( 1, bttBtn_first_Internalname, "|<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_first_Jsonclick, "E\\'FIRST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(21), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_21_idx), 4, 0)+");", "", "'HLP_HLPropri.htm'");
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,'',21)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttBtn_previous_Internalname, "<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_previous_Jsonclick, "E\\'PREVIOUS\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(21), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_21_idx), 4, 0)+");", "", "'HLP_HLPropri.htm'");
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',21)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttBtn_next_Internalname, ">", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_next_Jsonclick, "E\\'NEXT\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(21), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_21_idx), 4, 0)+");", "", "'HLP_HLPropri.htm'");
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',21)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttBtn_last_Internalname, ">|", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_last_Jsonclick, "E\\'LAST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(21), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_21_idx), 4, 0)+");", "", "'HLP_HLPropri.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 13,'',21)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// Ok posts the ENTER event, which runs the Enter routine in EVT3X2.
				gx_button_ctrl2( 1, bttBtn_enter1_Internalname, "Ok", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_enter1_Jsonclick, "EENTER.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(21), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_21_idx), 4, 0)+");", "", "'HLP_HLPropri.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 14,'',21)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// Help is a plain button (nReset 2) whose click code 3 calls GX_help with the
				// lowercased caller name and returns false.
				gx_button_ctrl2( 2, bttBtn_help1_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttBtn_help1_Jsonclick, "EHELP.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(21), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_21_idx), 4, 0)+");", "", "'HLP_HLPropri.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "</TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table2_8_3X2e( true) ;
			}
			else
			{
				wb_table2_8_3X2e( false) ;
			}
		}

		/// <summary>
		/// Writes the title table, then continues the rendering chain through wb_table1_3_3X2e.
		/// </summary>
		protected void wb_table1_3_3X2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl3_Internalname), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
				}
				sStyleString = "";
				WriteHtmlText( " class=\"TableGrid\"") ;
				sStyleString = sStyleString + "background-color: " + context.BuildHTMLColor( 16777215) + ";";
				sStyleString = sStyleString + " border-color: " + context.BuildHTMLColor( 16777215) + ";";
				WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(1), 3, 0)+"\"") ;
				sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(1), 3, 0) + ";";
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlText( "<TBODY>") ;
				WriteHtmlText( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT face=Arial size=4>") ;
				/* Text block */
				ClassString = "Title";
				StyleString = "";
				// The style string is passed in the sTags position, so gx_label_ctrl appends it to
				// the span's style.
				gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Lista de proprietários", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_HLPropri.htm'");
				WriteHtmlText( " ") ;
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "</TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table1_3_3X2e( true) ;
			}
			else
			{
				wb_table1_3_3X2e( false) ;
			}
		}

		/// <summary>
		/// Lets another component supply the code directly; it initializes first so the assignment
		/// is not overwritten.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV14ProCod = (string)obj[0];
		}

		/// <summary>
		/// Renders this page into another handler's response: swaps in a local message list, uses
		/// the given base URL, and marks parameters as supplied; the caller's message list is
		/// restored after cleanup, and the return value is always empty.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = (short)(1);
			nGXWrapped = 1;
			PA3X2( ) ;
			WS3X2( ) ;
			WE3X2( ) ;
			cleanup();
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Writes the theme stylesheet and any extra script sources added to the form, indexed from
		/// 1.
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
		/// Writes client script after the form: GX_js_return for the row links and, after a user
		/// return, code that notifies the opener and closes the window.
		/// </summary>
		protected void include_jscripts( )
		{
			WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
			// GX_js_return puts the code into the opener's first prompt field, then re-submits the
			// opener with a GET event or refocuses that field, and closes this window.
			WriteHtmlTextNl( "function GX_js_return( ProCodPar) {if (opener != null) {if (opener.GXPARAMETERS != null) {") ;
			WriteHtmlTextNl( "GXAssignPromptField(0,ProCodPar);") ;
			WriteHtmlTextNl( "if (opener.GXISGET) {") ;
			WriteHtmlTextNl( "opener.document.MAINFORM._EventName.value += 'EGET.';opener.document.MAINFORM.submit();") ;
			WriteHtmlTextNl( "} else {") ;
			WriteHtmlTextNl( "if (opener.GXPARAMETERS[0].Ctrl.type != 'hidden') {") ;
			WriteHtmlTextNl( "gxSetControlFocus(opener.GXPARAMETERS[0]); }") ;
			WriteHtmlTextNl( "if (typeof(opener.GXPromptCloseHandler) != \"undefined\"){opener.GXPromptCloseHandler();}") ;
			WriteHtmlTextNl( "} } self.close();} }") ;
			WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
			// Without a user return it only sets up an empty parameter array and the focus
			// control, if any.
			if ( context.nUserReturn == 0 )
			{
				WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
				{
					WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
				}
			}
			else
			{
				WriteHtmlTextNl( "if (opener != null)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "if (opener.GXPARAMETERS != null)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "if (opener.GXISGET)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "opener.document.MAINFORM._EventName.value += 'EGET.';opener.document.MAINFORM.submit();") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "else") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "opener.GXPARAMETERS[0].Ctrl.focus();") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "if (typeof(opener.GXPromptCloseHandler) != \"undefined\"){opener.GXPromptCloseHandler();}") ;
				WriteHtmlTextNl( "self.close();") ;
				WriteHtmlTextNl( "}") ;
			}
			WriteHtmlTextNl( "</script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "hlpropri.js")+"\"></script>") ;
		}

		/// <summary>
		/// Filters a caller URL before it is used for redirects. Null or control characters give
		/// "", an absolute URL passes only for http or https on the request's own host, and other
		/// strings are rejected when they start with "//", "\" or "/\" or have a colon before any
		/// slash.
		/// </summary>
		private string LocalCallerURL( string sURL )
		{
			if ( sURL == null )
			{
				return "";
			}
			string sTrimmed = sURL.Trim();
			if ( sTrimmed.Length == 0 )
			{
				// A blank or whitespace-only URL comes back unchanged, not trimmed.
				return sURL;
			}
			foreach ( char c in sTrimmed )
			{
				if ( c < ' ' )
				{
					return "";
				}
			}
			Uri oURL;
			if ( Uri.TryCreate( sTrimmed, UriKind.Absolute, out oURL) )
			{
				System.Web.HttpContext oHttp = System.Web.HttpContext.Current;
				if ( ( oHttp != null ) && ( ( oURL.Scheme == Uri.UriSchemeHttp ) || ( oURL.Scheme == Uri.UriSchemeHttps ) ) && string.Equals( oURL.Host, oHttp.Request.Url.Host, StringComparison.OrdinalIgnoreCase) )
				{
					return sURL;
				}
				return "";
			}
			// Examples: "//host/x" and "javascript:x" give ""; "/page.aspx" and "a/b:c" are
			// returned as given.
			if ( sTrimmed.StartsWith( "//") || sTrimmed.StartsWith( "\\") || sTrimmed.StartsWith( "/\\") || ( sTrimmed.IndexOf( ':') >= 0 && ( sTrimmed.IndexOf( '/') < 0 || sTrimmed.IndexOf( ':') < sTrimmed.IndexOf( '/') ) ) )
			{
				return "";
			}
			return sURL;
		}

		/// <summary>
		/// Writes one hidden input on its own line; the name goes out as given and the value goes
		/// through SendWebValue.
		/// </summary>
		private void gx_hidden_field( string sCtrlName ,
		                              string sValue )
		{
			skipLines(1);
			WriteHtmlText( "<input type=\"hidden\"") ;
			WriteHtmlText( " name=\""+sCtrlName+"\" value=\"") ;
			SendWebValue( sValue) ;
			WriteHtmlText( "\"/>") ;
		}

		private void gx_msg_list( string sCtrlName ,
		                          int nDisplayMode ,
		                          string sStyleString ,
		                          string sClassString )
		{
			gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
		}

		/// <summary>
		/// Writes pending messages inside a span, as lines with breaks in display mode 2 or as list
		/// items otherwise, and then clears the list so the same messages are not shown twice.
		/// </summary>
		private void gx_msg_list2( string sCtrlName ,
		                           int nDisplayMode ,
		                           string sStyleString ,
		                           string sClassString ,
		                           bool bUseClasses )
		{
			int nMsgIdx;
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
					for ( nMsgIdx = 1 ; nMsgIdx <= context.GX_msglist.ItemCount ; nMsgIdx++ )
					{
						// Type 1 items get the error class and all others the warning class, only
						// when bUseClasses is set; WB3X0 passes false.
						if ( bUseClasses && ( context.GX_msglist.getItemType(nMsgIdx) == 1 ) )
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						WriteHtmlText( context.GX_msglist.getItemText(nMsgIdx)) ;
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
					for ( nMsgIdx = 1 ; nMsgIdx <= context.GX_msglist.ItemCount ; nMsgIdx++ )
					{
						WriteHtmlText( "<li>") ;
						if ( bUseClasses && ( context.GX_msglist.getItemType(nMsgIdx) == 1 ) )
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						WriteHtmlText( context.GX_msglist.getItemText(nMsgIdx)) ;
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
		/// Older overload: passes 1 as runtime visibility and forwards everything else to
		/// gx_single_line_edit2.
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
			gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm);
		}

		/// <summary>
		/// Renders an edit field: an input box unless both enabled flags are 0, and when disabled a
		/// read-only span holding the formatted value, wrapped in an anchor built from the click
		/// code or link.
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
			string sSpanStyle;
			string sOnClickCode = "";
			string sSpanClass;
			sSpanStyle = sStyleString;
			// The input is hidden when not visible, or when disabled while runtime-enabled is 1.
			sStyleString += ( ( nVisible != 0 ) && ( ( nEnabled != 0 ) || ( nRTEnabled != 1 ) ) ) ? "" : ";display:none;";
			if ( ! ( ( nRTEnabled == 0 ) && ( nEnabled == 0 ) ) )
			{
				// An enabled but invisible field still posts its value through a hidden field plus
				// a hidden placeholder span.
				if ( ! ( ( nVisible == 0 ) && ( nRTVisible == 0 ) ) )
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
					WriteHtmlText( " id=\""+sCtrlName+"\"") ;
					WriteHtmlText( " name=\""+sCtrlName+"\"") ;
					WriteHtmlText( " value=\"") ;
					SendWebValue( sValue) ;
					WriteHtmlText( "\"") ;
					if ( nAutoComplete == 0 )
					{
						WriteHtmlText( " autocomplete=off") ;
					}
					WriteHtmlText( " size=\""+StringUtil.FormatLong( (long)(nSize))+"\"") ;
					WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( (long)(nLength))+"\"") ;
					if ( StringUtil.Len( sClassString) > 0 )
					{
						WriteHtmlText( " class=\""+sClassString+"\"") ;
					}
					if ( StringUtil.Len( sStyleString) > 0 )
					{
						WriteHtmlText( " style=\""+sStyleString+"\" ") ;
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
				// A field disabled both ways has no input box, so its value is posted through a
				// hidden field.
				if ( nRTEnabled == 0 )
				{
					gx_hidden_field( sCtrlName, sValue);
				}
				if ( ! ( ( nVisible == 0 ) && ( nRTVisible == 0 ) ) )
				{
					// Example from the grid cells: with a theme and parent 21 the read-only class
					// is used, so "Attribute" becomes "ReadonlyAttribute"; a class already
					// starting with "Readonly" is kept.
					if ( bHasTheme == 0 )
					{
						sSpanClass = sClassString;
					}
					else if ( nParentId == 0 )
					{
						if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
						{
							sSpanClass = sClassString;
						}
						else
						{
							sSpanClass = "Readonly" + sClassString;
						}
					}
					else
					{
						if ( ( StringUtil.Len( sROClassString) == 0 ) || ( StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1 ) )
						{
							sSpanClass = sROClassString;
						}
						else
						{
							sSpanClass = "Readonly" + sROClassString;
						}
					}
					// Format 2 writes the bare value with no span and no anchor.
					if ( nFormat != 2 )
					{
						sSpanStyle += ( nVisible == 0 ) ? ";display:none;" : "";
						WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
						if ( StringUtil.Len( sSpanClass) > 0 )
						{
							WriteHtmlText( " class=\""+sSpanClass+"\"") ;
						}
						if ( StringUtil.Len( sSpanStyle) > 0 )
						{
							WriteHtmlText( " style=\""+sSpanStyle+"\" ") ;
						}
						WriteHtmlText( ">") ;
						switch ( nJScriptCode )
						{
							case 1 :
								sOnClickCode = "GX_js_close();";
								break;
							case 2 :
								sOnClickCode = "ClearForm( this.form);";
								break;
							case 3 :
								sOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
								break;
							case 5 :
								sOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
								break;
							default :
								sOnClickCode = "";
								break;
						}
						// With click code 0 and no user code this falls through to a plain link,
						// which for the code column is the GX_js_return link.
						gx_start_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
					}
					if ( nIsPassword == 0 )
					{
						// Format 0 goes through SendWebValue, format 3 through SendWebValueSpace,
						// and any other format, including the 1 used by the grid, is written as
						// given.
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
						// Password fields show one asterisk per character of size rather than the
						// value.
						SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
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
		/// Opens an anchor only when a link is given, adding a target when one is set; gx_link_end
		/// uses the same test to close it.
		/// </summary>
		private void gx_link_start( string sLinkURL ,
		                            string sTargetWnd )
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

		private void gx_link_end( string sLinkURL )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
			{
				WriteHtmlText( "</a>") ;
			}
		}

		/// <summary>
		/// Older overload: forwards with an empty tooltip.
		/// </summary>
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
			gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm);
		}

		/// <summary>
		/// Writes one button input. nReset chooses submit (1), reset (0) or plain button (other);
		/// an access key marked in the caption, or else in the tooltip, becomes the accesskey
		/// attribute.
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
			string sOnClickCode;
			string sKey;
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
			if ( StringUtil.StrCmp(StringUtil.RTrim( sKey), "") == 0 )
			{
				sKey = GXUtil.AccessKey( sTooltipText);
				sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sKey), "") != 0 )
			{
				sAccesskey = sKey;
			}
			WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			WriteHtmlText( " value=\""+sCaption+"\"") ;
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
			WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
			if ( nEnabled == 0 )
			{
				// A disabled button gets the DISABLED attribute for browser type 1, or type 2 when
				// the version string compares at or above "5.0"; other browsers get an onclick
				// that returns false.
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
				switch ( nJScriptCode )
				{
					case 1 :
						sOnClickCode = "GX_js_close();return false;";
						break;
					case 2 :
						sOnClickCode = "ClearForm( this.form);return false;";
						break;
					case 3 :
						sOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
						break;
					case 5 :
						sOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');";
						break;
					default :
						sOnClickCode = "";
						break;
				}
				// The grid-event call passed in sJsCode runs before the standard click code.
				sOnClickCode = sJsCode + sOnClickCode;
				gx_on_js_event( "onclick", sOnClickCode, sUserOnClickCode);
			}
			WriteHtmlText( " ") ;
			WriteHtmlText( sTags) ;
			WriteHtmlText( ">") ;
		}

		/// <summary>
		/// Writes an event attribute. With user code U and standard code S the result is "if( U)
		/// {S} else return false;"; with only U it is "if( !(U)) return false;"; with only S it is
		/// S as is.
		/// </summary>
		private void gx_on_js_event( string sEventName ,
		                             string sEventJsCode ,
		                             string sUserOnClickCode )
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
			else if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
			{
				WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
			}
		}

		/// <summary>
		/// Writes a text label in a span unless format is 2; when enabled the caption is wrapped in
		/// an anchor for its click code or link.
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
			string sOnClickCode;
			string sSpanStyle = ( ( nVisible != 0 ) ? "" : ";display:none;" ) + sTags;
			if ( nFormat != 2 )
			{
				WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sSpanStyle) > 0 )
				{
					WriteHtmlText( " style=\""+sSpanStyle+"\" ") ;
				}
				WriteHtmlText( ">") ;
			}
			if ( nEnabled != 0 )
			{
				switch ( nJScriptCode )
				{
					case 1 :
						sOnClickCode = "GX_js_close();";
						break;
					case 2 :
						sOnClickCode = "ClearForm( this.form);";
						break;
					case 3 :
						sOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
						break;
					case 5 :
						sOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
						break;
					default :
						sOnClickCode = "";
						break;
				}
				gx_start_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
			}
			else
			{
				sOnClickCode = "";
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
				gx_end_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL);
			}
			if ( nFormat != 2 )
			{
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Chooses the opening anchor: user code guarding the standard code, user code alone,
		/// standard code alone, or else a plain link, which writes nothing when no link is given.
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
					WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
				}
				else
				{
					WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
			{
				WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
			}
			else
			{
				gx_link_start( sLinkURL, sLinkTarget);
			}
		}

		/// <summary>
		/// Closes what gx_start_js_anchor opened: a script anchor always when either code is set,
		/// or the plain link only if one was given.
		/// </summary>
		private void gx_end_js_anchor( string sGXOnClickCode ,
		                               string sUserOnClickCode ,
		                               string sLinkURL )
		{
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") == 0 ) )
			{
				gx_link_end( sLinkURL);
			}
			else
			{
				WriteHtmlText( "</a>") ;
			}
		}

		#endregion

		#region Initialize property values

		/// <summary>
		/// Assigns fixed control names and grid appearance; the grid class "Grid" and style 0 set
		/// here decide the line classes chosen while rendering.
		/// </summary>
		protected void initialize_properties( )
		{
			lblTextblock1_Internalname = "TEXTBLOCK1";
			tbltbl3_Internalname = "TBL3";
			bttBtn_first_Internalname = "BTN_FIRST";
			bttBtn_previous_Internalname = "BTN_PREVIOUS";
			bttBtn_next_Internalname = "BTN_NEXT";
			bttBtn_last_Internalname = "BTN_LAST";
			bttBtn_enter1_Internalname = "BTN_ENTER1";
			bttBtn_help1_Internalname = "BTN_HELP1";
			tbltbl8_Internalname = "TBL8";
			Form.Internalname = "FORM";
			subSubfile1_Internalname = "SUBFILE1";
			edtavProtxtescr_Jsonclick = "";
			edtavProtxtescr_Enabled = 0;
			edtavPronomscr_Jsonclick = "";
			edtavPronomscr_Enabled = 0;
			edtavProcodscr_Jsonclick = "";
			subSubfile1_Backstyle = 1;
			edtavProcodscr_Link = "";
			edtavProcodscr_Enabled = 0;
			subSubfile1_Titlebackstyle = 1;
			subSubfile1_Class = "Grid";
			subSubfile1_Backcolorstyle = 0;
		}

		#endregion

		#region Initialize/Cleanup

		/// <summary>
		/// Flushes the response and closes cursors; connections are closed only when this instance
		/// created its own context.
		/// </summary>
		protected void cleanup( )
		{
			flushBuffer( ) ;
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}

		#endregion

	}

}
