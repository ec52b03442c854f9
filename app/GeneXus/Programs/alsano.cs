/*
 * Serves a popup web page that searches records by a field code and an expression, lists each
 * match in a four-column grid, and hands the chosen record number back to the page that opened it.
 * A request flows through webExecute: INITWEB reads the incoming number, PA682 names the controls
 * once, WS682 resets state, reads posted hidden fields and dispatches button events, and WE682
 * either redirects or refreshes. The refresh asks pmap060 for matching numbers, E18682 reads each
 * one through four cursors and builds its texts, and sendrow_312 writes a row. Hidden fields
 * written when the form closes are read back on the next POST.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Web;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   /// <summary>
   /// Page state lives in instance fields that the methods read and write in a fixed order. A stage
   /// called out of sequence sees values left by an earlier stage or by initialize.
   /// </summary>
   public class alsano : GXHttpHandler
   {
		/// <summary>
		/// Stand-alone entry. It builds its own context and data stores and sets IsMain, which
		/// later lets cleanup close the connections this instance opened.
		/// </summary>
		public alsano( )
		{
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
		}

		/// <summary>
		/// Runs inside a caller's context. It shares that context's data store and leaves IsMain
		/// false, so cleanup does not close the caller's connections.
		/// </summary>
		public alsano( IGxContext context )
		{
			this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
		}

	   public void release( )
		{
		}

	   /// <summary>
	   /// Runs the page as a call with an output parameter. The number starts at 0, executePrivate
	   /// renders the whole page, and whatever AV29AtdNro holds afterwards, such as a number copied
	   /// there by E20682, is returned through aP0_AtdNroParm.
	   /// </summary>
	   public void execute( out int aP0_AtdNroParm )
		{
         this.AV29AtdNro = 0 ;
		    executePrivate();
		    aP0_AtdNroParm=this.AV29AtdNro;
		}

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Reads the first URL parameter into AV29AtdNro unless nGotPars shows that parameters were
      /// already supplied; getresponse sets it to 1. NumberUtil.Val turns the text into a number
      /// and the cast truncates it to int, so a parameter of "42" yields 42.
      /// </summary>
      protected void INITWEB( )
      {
         initpars();
         gxajaxcallmode = 0;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
            AV29AtdNro = (int)(NumberUtil.Val( gxfirstwebparm, ""));
         }
      }

      /// <summary>
      /// Main request pipeline. initialize must run before INITWEB, because it resets nGotPars and
      /// AV29AtdNro, which INITWEB then fills. The four grid-cell controls are forced read-only
      /// before WS682, and STRUP680 repeats this, so rows render as display spans rather than
      /// inputs. WE682 runs only for non-Ajax calls, and cleanup runs last to flush output and
      /// release cursors.
      /// </summary>
      public override void webExecute( )
      {
         this.createObjects();
         this.initialize();
         this.INITWEB( );
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            PA682( ) ;
            if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
            {
               context.Gx_err = 0 ;
               edtavTitulo_Enabled = 0 ;
               edtavValcampos_Enabled = 0 ;
               edtavAtdcodcampo_Enabled = 0 ;
               edtavAtdnro_Enabled = 0 ;
               WS682( ) ;
               if ( gxajaxcallmode == 0 )
               {
                  WE682( ) ;
               }
            }
         }
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType("text/html");
         wbTemp = context.SetHeader( "pragma", "no-cache");
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         // Form collections are 1-based, so the loops run from 1 to ItemCount inclusive. Attribute
         // values go through SendWebValue, while item names are written as they are.
         for ( idxLst = 1 ; idxLst <= Form.Meta.ItemCount ; idxLst = (int)(idxLst+1) )
         {
            WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
         }
         WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         addContentType = true ;
         // If any http-equiv item is a content-type (compared in lower case, with trailing blanks
         // ignored), its text becomes the response content type and the default UTF-8 meta below
         // is left out. Every such item is still written by the next loop, so none is lost.
         for ( idxLst = 1 ; idxLst <= Form.Metaequiv.ItemCount ; idxLst = (int)(idxLst+1) )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd(' '), "content-type".TrimEnd(' ')) == 0 )
            {
               addContentType = false ;
               wbTemp = context.ResponseContentType(Form.Metaequiv.getItemText(idxLst));
            }
         }
         if ( addContentType )
         {
            WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         for ( idxLst = 1 ; idxLst <= Form.Metaequiv.ItemCount ; idxLst = (int)(idxLst+1) )
         {
            WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
         }
      }

      /// <summary>
      /// Writes the title, an optional base URL, the style sheet and the script links, then opens
      /// the body and the posting form. sDynURL is empty after initialize and is set only by
      /// getresponse, so a BASE tag appears only for calls made through it.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( "Zoom de autoridades Marc") ;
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
         WriteHtmlTextNl( "</head>") ;
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"" ;
         WriteHtmlText( "<body") ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( ""), "") != 0 )
         {
            WriteHtmlText( " background=\""+convertURL( "")+"\"") ;
         }
         WriteHtmlText( " class=\""+"\" "+" bgcolor=\""+context.BuildHTMLColor( 0xFFFFFF)+"\""+FormProcess+">") ;
         skipLines(1);
         // The form posts back to this same page with AV29AtdNro in the query string, so the
         // number is sent again on each postback. The three hidden fields that follow carry the
         // event name, grid id and row id that EVT682 reads.
         WriteHtmlText( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("alsano.aspx") + "?" + UrlEncode("" +AV29AtdNro) +"\">") ;
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Closes the form with hidden fields holding the row count, the caller URL and the paging
      /// state. STRUP680 reads the same names back on the next POST, so a name changed here must be
      /// changed there too. NToC(nRC_Subfile1, 4, 0, ...) followed by LTrim turns a count of 3 into
      /// "3".
      /// </summary>
      protected void RenderHtmlCloseForm682( )
      {
         gx_hidden_field( "nRC_Subfile1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Subfile1), 4, 0, ",", "")));
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         gx_hidden_field( "Subfile1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(Subfile1_nFirstRecordOnPage), 6, 0, ",", "")));
         gx_hidden_field( "Subfile1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(Subfile1_nEOF), 1, 0, ",", "")));
         WriteHtmlTextNl( "</form>") ;
         // Scripts are written after the form closes but before the body ends, so include_jscripts
         // can refer to document.forms[0] and the controls it holds.
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Emits the page frame once per request. While wbLoad is false it writes the headers, the
      /// form, the title and both tables, and wb_table2_17_682e then writes the messages and, when
      /// wbStart is 31, the grid header. Once wbLoad is true only the false branches run. They
      /// render nothing themselves but still reach the wbStart and wbEnd checks, so the call from
      /// each row is cheap and the final call from RF682 can close the grid.
      /// </summary>
      protected void WB680( )
      {
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            WriteHtmlText( "<P>") ;
            ClassString = "Title" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Lista de autoridades", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_AlsaNo.htm'");
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>") ;
            wb_table1_5_682( true) ;
         }
         else
         {
            wb_table1_5_682( false) ;
         }
      }

      /// <summary>
      /// Continues the render chain after the button table. With wbgen true it opens a paragraph
      /// and renders the filter table; otherwise it only passes false along so that the grid checks
      /// further down still run.
      /// </summary>
      protected void wb_table1_5_682e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<P>") ;
            wb_table2_17_682( true) ;
         }
         else
         {
            wb_table2_17_682( false) ;
         }
      }

      /// <summary>
      /// Last link in the render chain. With wbgen true it writes the message list. Whatever wbgen
      /// is, it then emits the grid header when wbStart is 31 and closes the grid when wbEnd is 31,
      /// and it finally sets wbLoad.
      /// </summary>
      protected void wb_table2_17_682e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>") ;
            ClassString = "ErrorViewer" ;
            StyleString = "" ;
            gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false);
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>") ;
         }
         // RF682 sets wbStart to 31 before loading rows. Resetting it to -1 here makes the header
         // appear once, on whichever call reaches this point first: the first row's sendrow_312
         // or, when there are no rows, the closing WB680 call.
         if ( wbStart == 31 )
         {
            wbStart = -1;
            /* Subfile management grid control */
            if ( subSubfile1_Backcolorstyle == 0 )
            {
               /* None style for subfile background */
               subSubfile1_Backstyle = 0;
               // Backcolorstyle picks the row class suffix: 0 gives Odd, 1 gives Uniform with the
               // shared back color, 2 gives Odd on white, and 3 alternates Even and Odd. With the
               // Grid class and style 0 set by initialize_properties, the class becomes GridOdd.
               if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 1 )
            {
               /* Uniform style for subfile background */
               subSubfile1_Backstyle = 0;
               subSubfile1_Backcolor = subSubfile1_Allbackcolor;
               if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 2 )
            {
               /* Header style for subfile background */
               subSubfile1_Backstyle = 1;
               if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
               subSubfile1_Backcolor = (int)(0xFFFFFF);
            }
            else if ( subSubfile1_Backcolorstyle == 3 )
            {
               /* Report style for subfile background */
               subSubfile1_Backstyle = 1;
               // Report style alternates on the 1-based row index. Row 2 has 2 % 2 == 0 and gets
               // the Even suffix; rows 1 and 3 get Odd.
               if ( ((int)((nGXsfl_31_idx) % (2))) == 0 )
               {
                  subSubfile1_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Even";
                  }
               }
               else
               {
                  subSubfile1_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Odd";
                  }
               }
            }
            // Opens the grid table using the id set by initialize_properties. Cellpadding 1 and
            // cellspacing 0 are formatted through Str and then LTrim.
            WriteHtmlText( "<table id=\""+subSubfile1_Internalname+"\"") ;
            sStyleString = "";
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Grid") ,"") != 0 )
            {
               WriteHtmlText( " class=\""+"Grid"+"\"") ;
            }
            WriteHtmlText( " cellpadding=\"" + StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0)) + "\"") ;
            WriteHtmlText( " cellspacing=\"" + StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0)) + "\"") ;
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( "all"), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( "all"), "none") != 0 ) )
            {
               WriteHtmlText( " rules=\""+"all"+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlTextNl( ">") ;
            WriteHtmlText( "<tr") ;
            WriteHtmlTextNl( ">") ;
            // The header row takes its own class. Style 0 gives a transparent Title class, style 1
            // uses the shared back color with UniformTitle, and any other style uses Title with a
            // solid background.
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
            // Each header cell repeats the same class and style, and title back style 0 adds
            // background:transparent. The first three columns are left-aligned and the number
            // column is right-aligned, matching the data cells that sendrow_312 writes.
            sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "") + "";
            sClassString = subSubfile1_Linesclass;
            WriteHtmlText( "<th align=\""+"LEFT"+"\" nowrap"+(StringUtil.Len(sClassString)>0 ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            SendWebValue( "Titulo") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "") + "";
            sClassString = subSubfile1_Linesclass;
            WriteHtmlText( "<th align=\""+"LEFT"+"\" nowrap"+(StringUtil.Len(sClassString)>0 ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            SendWebValue( "Campos") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "") + "";
            sClassString = subSubfile1_Linesclass;
            WriteHtmlText( "<th align=\""+"LEFT"+"\" nowrap"+(StringUtil.Len(sClassString)>0 ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            SendWebValue( "Código") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "") + "";
            sClassString = subSubfile1_Linesclass;
            WriteHtmlText( "<th align=\""+"RIGHT"+"\" nowrap"+(StringUtil.Len(sClassString)>0 ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            SendWebValue( "Número") ;
            WriteHtmlTextNl( "</th>") ;
            WriteHtmlTextNl( "</tr>") ;
         }
         // RF682 sets wbEnd to 31 after the last row. The row counter already points one past the
         // last row, so subtracting 1 gives the count: after three rows nGXsfl_31_idx is 4 and
         // nRC_Subfile1 becomes 3, which RenderHtmlCloseForm682 then posts back.
         if ( wbEnd == 31 )
         {
            wbEnd = 0;
            nRC_Subfile1 = (short)(nGXsfl_31_idx-1);
            WriteHtmlText( "</table>") ;
            WriteHtmlText( "</P>") ;
         }
         // Set even on the false passes. From here on WB680 skips the frame, since only START682
         // and initialize clear wbLoad.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags so the next WB680 writes the frame, records the form metadata and
      /// clears any pending redirect or return. It then picks the caller URL: on a POST from the
      /// hidden field the previous response wrote, otherwise from the Referer header, so a GET
      /// remembers where the popup was opened from. STRUP680 then reads the rest of the posted
      /// state.
      /// </summary>
      protected void START682( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Zoom de autoridades Marc", 0) ;
         context.wjLoc = "" ;
         context.nUserReturn = 0 ;
         context.wbHandled = 0 ;
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = (String)(context.GetReferer( ));
         }
         wbErr = false;
         STRUP680( ) ;
      }

      /// <summary>
      /// Start must come before event dispatch, because STRUP680 loads the posted filter and paging
      /// fields that the event handlers and the later refresh use.
      /// </summary>
      protected void WS682( )
      {
         START682( ) ;
         EVT682( ) ;
      }

      /// <summary>
      /// Dispatches a posted button event. It acts only on a POST with no redirect or return
      /// pending and no error flagged. The event name carries a type prefix and a terminator:
      /// "E'NEXT'." loses its leading E and then its trailing dot, leaving "'NEXT'", which runs
      /// E13682. "EREFRESH." becomes "REFRESH" and runs E15682.
      /// </summary>
      protected void EVT682( )
      {
         if ( ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 ) && ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) ) && ( ! wbErr ) )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  // A name ending in a dot is a form-level event. Names not listed below, such as
                  // HELP and CANCEL named on the Ajuda and Fechar buttons, match no branch and are
                  // only marked handled.
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                     {
                        // RFR only reloads the dynamic actions. The rows are rebuilt in any case,
                        // because WE682 refreshes after dispatch.
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'FIRST'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        // The paging handlers only move the paging state. The grid itself is
                        // rebuilt afterwards by the refresh in WE682.
                        E11682 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'PREVIOUS'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E12682 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'NEXT'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E13682 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'LAST'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E14682 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E15682 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'NOVO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E16682 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'EMLOTE'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E17682 ();
                     }
                  }
                  else
                  {
                     // A name without a trailing dot has a four-character suffix, which is split
                     // off into sEvtType. No branch in this page acts on such names.
                     sEvtType = StringUtil.Right( sEvt, 4);
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                  }
               }
               // Any non-empty event name marks the request handled, whether or not a branch
               // matched.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Finishes the request. A return request (nUserReturn 1) closes the popup when no caller URL
      /// is known and otherwise redirects to it. A pending wjLoc, set by the Novo and Em Lote
      /// handlers, redirects there. Otherwise the grid is refreshed, and because the refresh runs
      /// page events that can set these same flags, they are checked again before the form is
      /// closed.
      /// </summary>
      protected void WE682( )
      {
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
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
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
            {
               context.Redirect( context.wjLoc );
               // Cleared after redirecting, so the context holds no pending location for the rest
               // of the request.
               context.wjLoc = "";
            }
            else
            {
               Rfr0gs = true;
               Refresh( ) ;
               if ( context.nUserReturn == 1 )
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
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
                  if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
                  {
                     context.Redirect( context.wjLoc );
                     context.wjLoc = "";
                  }
                  else
                  {
                     RenderHtmlCloseForm682( ) ;
                  }
               }
            }
         }
      }

      /// <summary>
      /// One-time setup guarded by nDonePA, which initialize resets. It sets the label names, the
      /// control ids from initialize_properties, and the focus target for the field-code input.
      /// </summary>
      protected void PA682( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock1_Name = "Textblock1";
            lblTextblock2_Name = "Textblock2";
            lblTextblock3_Name = "Textblock3";
            lblTextblock4_Name = "Textblock4";
            initialize_properties( ) ;
            // Initial focus goes to the field-code input, and include_jscripts writes the
            // GXSetUserFocus call for it.
            GX_FocusControl = edtavCodcampo_Internalname;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes one grid row from the values E18682 has just built. It first calls WB680, so the
      /// first row brings out the page frame and grid header. It then picks the row class, writes
      /// four read-only cells, and advances the row counter and the per-row control names. Cell ids
      /// carry the row index, so the first row's title is _TITULO_0001 and the next is
      /// _TITULO_0002.
      /// </summary>
      protected void sendrow_312( )
      {
         WB680( ) ;
         if ( subSubfile1_Backcolorstyle == 0 )
         {
            /* None style for subfile background */
            subSubfile1_Backstyle = 0;
            if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Odd";
            }
         }
         else if ( subSubfile1_Backcolorstyle == 1 )
         {
            /* Uniform style for subfile background */
            subSubfile1_Backstyle = 0;
            subSubfile1_Backcolor = subSubfile1_Allbackcolor;
            if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
            }
         }
         else if ( subSubfile1_Backcolorstyle == 2 )
         {
            /* Header style for subfile background */
            subSubfile1_Backstyle = 1;
            if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Odd";
            }
            subSubfile1_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subSubfile1_Backcolorstyle == 3 )
         {
            /* Report style for subfile background */
            subSubfile1_Backstyle = 1;
            if ( ((int)((nGXsfl_31_idx) % (2))) == 0 )
            {
               subSubfile1_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Even";
               }
            }
            else
            {
               subSubfile1_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(StringUtil.RTrim( subSubfile1_Class), "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
            }
         }
         // The row class comes from the striping above, and style 0 also makes the row background
         // transparent.
         sClassString = subSubfile1_Linesclass;
         sStyleString = ((subSubfile1_Backcolorstyle==0) ? "background:transparent;" : "") + "";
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
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         // TempTags marks each cell with its zero-padded row number in gxrow, so client scripts
         // can tell rows apart.
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_31_idx+"\" onFocus=\"gxonfocus2(this, 27,\'\',31)\"";
         ClassString = "Attribute";
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "") + "";
         ROClassString = ClassString;
         // The title links to GX_js_return with the row's number, formatted by NToC without
         // separators: number 1234 becomes GX_js_return('1234'). Clicking it hands the number to
         // the opener and closes the popup, as the script from include_jscripts defines.
         edtavTitulo_Link = "javascript:GX_js_return('" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13AtdNro), 6, 0, ",", ""))) + "')" ;
         // The cell is disabled, so gx_single_line_edit2 writes a hidden field and then a span
         // with class ReadonlyAttribute (theme on, parent 31). The span wraps the link around the
         // title text, formatted with a 100-character picture.
         gx_single_line_edit2( edtavTitulo_Internalname, StringUtil.RTrim( AV20Titulo), 79, 100, 1, 0, edtavTitulo_Enabled, 0, 0, 0, edtavTitulo_Link, "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV20Titulo, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\""+";GXOnBlur(27);\"", 0, edtavTitulo_Jsonclick, "", 31, 1, 1, "'HLP_AlsaNo.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_31_idx+"\" onFocus=\"gxonfocus2(this, 28,\'\',31)\"";
         ClassString = "Attribute";
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "") + "";
         ROClassString = ClassString;
         // The fields column carries the same return link, so clicking either text cell selects
         // the row.
         edtavValcampos_Link = "javascript:GX_js_return('" + GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13AtdNro), 6, 0, ",", ""))) + "')" ;
         // The field values are passed without a picture format, and with a maxlength of 20480,
         // since AV22ValCam can hold many newline-joined entries.
         gx_single_line_edit2( edtavValcampos_Internalname, AV22ValCam, 79, 20480, 1, 0, edtavValcampos_Enabled, 0, 0, 0, edtavValcampos_Link, "", StyleString, ClassString, "", AV22ValCam, TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\""+";GXOnBlur(28);\"", 0, edtavValcampos_Jsonclick, "", 31, 1, 1, "'HLP_AlsaNo.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_31_idx+"\" onFocus=\"gxonfocus2(this, 29,\'\',31)\"";
         ClassString = "Attribute";
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "") + "";
         ROClassString = ClassString;
         // The code column has no link, and its value is displayed through a three-character
         // picture.
         gx_single_line_edit2( edtavAtdcodcampo_Internalname, StringUtil.RTrim( AV35AtdCod), 7, 3, 1, 0, edtavAtdcodcampo_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV35AtdCod, "XXX")), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\""+";GXOnBlur(29);\"", 0, edtavAtdcodcampo_Jsonclick, "", 31, 1, 1, "'HLP_AlsaNo.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\""+"RIGHT"+"\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_31_idx+"\" onFocus=\"gxonfocus2(this, 30,\'\',31)\"";
         ClassString = "Attribute";
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "") + "";
         ROClassString = ClassString;
         // The number column is right-aligned. The hidden field carries the NToC text, while the
         // span shows the value formatted through the ZZZZZ9 picture.
         gx_single_line_edit2( edtavAtdnro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13AtdNro), 6, 0, ",", "")), 8, 6, 1, 0, edtavAtdnro_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV13AtdNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\""+"valid_integer( this,'.');"+";GXOnBlur(30);\"", 0, edtavAtdnro_Jsonclick, "", 31, 1, 1, "'HLP_AlsaNo.htm'");
         WriteHtmlTextNl( "</td>") ;
         WriteHtmlTextNl( "</tr>") ;
         // Advancing the index and rebuilding the four names here means the next sendrow_312 call
         // writes its cells with the next suffix; RF682 sets the names for row 1 before the first
         // row. Str(12, 4, 0) padded with zeros gives 0012, so row 12's title is _TITULO_0012.
         nGXsfl_31_idx = (short)(nGXsfl_31_idx+1);
         sGXsfl_31_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_31_idx), 4, 0)), 4, "0");
         edtavTitulo_Internalname = "_TITULO_"+sGXsfl_31_idx;
         edtavValcampos_Internalname = "_VALCAMPOS_"+sGXsfl_31_idx;
         edtavAtdcodcampo_Internalname = "_ATDCODCAMPO_"+sGXsfl_31_idx;
         edtavAtdnro_Internalname = "_ATDNRO_"+sGXsfl_31_idx;
      }

      /// <summary>
      /// Refresh hook called by WE682. It only delegates to RF682.
      /// </summary>
      protected void Refresh( )
      {
         RF682( ) ;
      }

      /// <summary>
      /// Rebuilds the grid. It arms the header flag and runs the refresh event to fill the list of
      /// matching numbers, then resets the row index and control names to row 1. Unless a redirect
      /// or return is pending, it then loads and writes every row and closes the grid with a final
      /// WB680 call.
      /// </summary>
      protected void RF682( )
      {
         wbStart = 31;
         E15682 ();
         nGXsfl_31_idx = 1;
         sGXsfl_31_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_31_idx), 4, 0)), 4, "0");
         edtavTitulo_Internalname = "_TITULO_"+sGXsfl_31_idx;
         edtavValcampos_Internalname = "_VALCAMPOS_"+sGXsfl_31_idx;
         edtavAtdcodcampo_Internalname = "_ATDCODCAMPO_"+sGXsfl_31_idx;
         edtavAtdnro_Internalname = "_ATDNRO_"+sGXsfl_31_idx;
         // When a handler has already requested a redirect or return, no rows are loaded, and
         // WE682 redirects or closes instead of rendering.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: E18682 */
            E18682 ();
            wbEnd = 31;
            WB680( ) ;
         }
      }

      /// <summary>
      /// The three size queries report -1. The paging helpers below use subSubfile1_Recordsperpage
      /// as the page size.
      /// </summary>
      protected int subSubfile1_Pagecount( )
      {
         return -1 ;
      }

      protected int subSubfile1_Recordcount( )
      {
         return -1 ;
      }

      protected int subSubfile1_Recordsperpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Puts the first visible record back at 0 and returns 0.
      /// </summary>
      protected short subsubfile1_firstpage( )
      {
         Subfile1_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Returns 2 when the move is refused; otherwise it advances the first record by one page
      /// size and returns 0. E13682 does not use the result.
      /// </summary>
      protected short subsubfile1_nextpage( )
      {
         if ( ( nRC_Subfile1 >= subSubfile1_Recordsperpage( ) ) && ( Subfile1_nEOF == 0 ) )
         {
            Subfile1_nFirstRecordOnPage = (int)(Subfile1_nFirstRecordOnPage+subSubfile1_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Steps back one page size while the first record is at least one page size in; otherwise it
      /// returns 2 without changing anything.
      /// </summary>
      protected short subsubfile1_previouspage( )
      {
         if ( Subfile1_nFirstRecordOnPage >= subSubfile1_Recordsperpage( ) )
         {
            Subfile1_nFirstRecordOnPage = (int)(Subfile1_nFirstRecordOnPage-subSubfile1_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Reports 3 without moving the paging state.
      /// </summary>
      protected short subsubfile1_lastpage( )
      {
         return (short)(3) ;
      }

      /// <summary>
      /// Pre-event setup run from START682. The grid cells are forced read-only, and then the Start
      /// event E19682 clears the expression. On a POST the hidden paging fields and both filter
      /// inputs are read afterwards, so a posted expression overrides that clear, while a GET keeps
      /// the expression empty and the refresh shows no rows.
      /// </summary>
      protected void STRUP680( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0 ;
         edtavTitulo_Enabled = 0 ;
         edtavValcampos_Enabled = 0 ;
         edtavAtdcodcampo_Enabled = 0 ;
         edtavAtdnro_Enabled = 0 ;
         context.wbGlbDoneStart = 0 ;
         /* Execute Start event if defined. */
         E19682 ();
         context.wbGlbDoneStart = 1 ;
         nDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_Subfile1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Subfile1"), "", ""));
            // The caller URL is read a second time from the same hidden field, this time through
            // ValueDecode, and this value replaces the raw one START682 stored.
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            /* Read variables values. */
            Subfile1_nFirstRecordOnPage = (int)(NumberUtil.CToN( cgiGet( "Subfile1_nFirstRecordOnPage"), "", ""));
            Subfile1_nEOF = (short)(NumberUtil.CToN( cgiGet( "Subfile1_nEOF"), "", ""));
            // The field code is upper-cased on read, as the client blur handler also does, so
            // pmap060 always receives it in upper case.
            AV16CodCam = StringUtil.Upper( cgiGet( edtavCodcampo_Internalname));
            AV17Expres = cgiGet( edtavExpressao_Internalname);
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Enter event, which stores the current row's number for return.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E20682 */
         E20682 ();
         if ( returnInSub )
         {
            returnInSub = true;
         }
      }

      /// <summary>
      /// Copies the current row's number into the value returned to the caller, and sets
      /// nUserReturn to 1, which makes WE682 close the window or redirect to the caller instead of
      /// rendering.
      /// </summary>
      protected void E20682( )
      {
         /* Enter Routine */
         AV29AtdNro = AV13AtdNro;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Loads the rows. For each of the first AV33QtdAut entries of AV34VetNro, cursor 0 fetches
      /// that record, using only its first row. Cursor 1 walks the record's subfield values, and
      /// for each value cursors 2 and 3 fetch the first DicNro, and the first DisCod and DisTip.
      /// Values in category numbers below 35 go into the title and the rest into the fields text,
      /// and then the row is written. A number with no record under cursor 0 produces no row.
      /// </summary>
      protected void E18682( )
      {
         /* Sfl_load Routine */
         AV32i = 1;
         // AV32i is 1-based while the array is 0-based, hence the index i-1. An AV33QtdAut of 0
         // skips the loop entirely.
         while ( AV32i <= AV33QtdAut )
         {
            AV13AtdNro = AV34VetNro[AV32i-1];
            /* Using cursor H00682 */
            pr_default.execute(0, new Object[] {AV13AtdNro});
            // A status of 101 from getStatus ends each cursor loop. The break at the end of this
            // body takes only the first record for the number.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A734AtdNro = H00682_A734AtdNro[0];
               A728AtdDes = H00682_A728AtdDes[0];
               n728AtdDes = H00682_n728AtdDes[0];
               A730AtdCod = H00682_A730AtdCod[0];
               n730AtdCod = H00682_n730AtdCod[0];
               // The per-record texts are reset before the record's subfields are read, and
               // AV23PrimVe marks that no entry has yet gone into AV22ValCam.
               AV35AtdCod = A730AtdCod;
               AV20Titulo = "";
               AV22ValCam = "";
               AV23PrimVe = "S";
               /* Using cursor H00683 */
               pr_default.execute(1, new Object[] {A734AtdNro});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A739SatVal = H00683_A739SatVal[0];
                  n739SatVal = H00683_n739SatVal[0];
                  A742SatNro = H00683_A742SatNro[0];
                  A740CatNro = H00683_A740CatNro[0];
                  A743SatNro = H00683_A743SatNro[0];
                  A741CatNro = H00683_A741CatNro[0];
                  /* Using cursor H00684 */
                  pr_default.execute(2, new Object[] {A740CatNro});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A658DicNro = H00684_A658DicNro[0];
                     A657DicTip = H00684_A657DicTip[0];
                     A642DicNro = H00684_A642DicNro[0];
                     n642DicNro = H00684_n642DicNro[0];
                     AV24DicNro = A642DicNro;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  // Each inner cursor is closed right after its loop, so it is closed whether or
                  // not a row was found, and before the next cursor opens.
                  pr_default.close(2);
                  /* Using cursor H00685 */
                  pr_default.execute(3, new Object[] {A740CatNro, A742SatNro});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A658DicNro = H00685_A658DicNro[0];
                     A659DisNro = H00685_A659DisNro[0];
                     A657DicTip = H00685_A657DicTip[0];
                     A649DisCod = H00685_A649DisCod[0];
                     n649DisCod = H00685_n649DisCod[0];
                     A654DisTip = H00685_A654DisTip[0];
                     n654DisTip = H00685_n654DisTip[0];
                     AV25DisCod = A649DisCod;
                     AV36DisTip = A654DisTip;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(3);
                  AV37SatVal = A739SatVal;
                  // Values whose DisTip is AT are first passed by reference through pmap097, which
                  // may rewrite AV37SatVal; A739SatVal itself is left as read.
                  if ( StringUtil.RTrim( AV36DisTip) == "AT" )
                  {
                     new pmap097(context ).execute( ref  AV37SatVal) ;
                  }
                  if ( A740CatNro < 35 )
                  {
                     AV20Titulo = StringUtil.Trim( AV20Titulo)+" $"+AV25DisCod+" "+LVCharUtil.GetLineWrap( AV37SatVal, 1, (short)(70));
                  }
                  else
                  {
                     // Other categories go to the fields text as DicNro, " $", the code, a space
                     // and the value. The first entry starts the text without a separator, and
                     // each later one is added after a newline, so "X1 $a Foo" and then "X2 $b
                     // Bar" give two lines.
                     if ( StringUtil.RTrim( AV23PrimVe) == "S" )
                     {
                        AV23PrimVe = "N";
                        AV22ValCam = AV24DicNro+" $"+AV25DisCod+" "+AV37SatVal;
                     }
                     else
                     {
                        AV22ValCam = StringUtil.Trim( AV22ValCam)+StringUtil.NewLine( )+AV24DicNro+" $"+AV25DisCod+" "+AV37SatVal;
                     }
                  }
                  // readNext advances cursor 1, and cursors 2 and 3 are reopened with the new
                  // CatNro on the next pass.
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // The row is written once per record, after all its subfields, and
               // Subfile1_nCurrentRecord counts the rows written.
               sendrow_312( ) ;
               Subfile1_nCurrentRecord = (int)(Subfile1_nCurrentRecord+1);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            AV32i = (int)(AV32i+1);
         }
      }

      /// <summary>
      /// Refresh event. With an expression that is empty or only blanks, it sets the count to 0 and
      /// zeroes all 4999 slots. Otherwise pmap060 receives the field code, the expression, the
      /// array and the count by reference and fills AV34VetNro and AV33QtdAut, which E18682 then
      /// reads. The array has 4999 slots, so the count must not exceed that.
      /// </summary>
      protected void E15682( )
      {
         /* Refresh Routine */
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV17Expres), "") == 0 )
         {
            AV33QtdAut = 0;
            GX_I = 1;
            while ( GX_I <= 4999 )
            {
               AV34VetNro[GX_I-1] = 0;
               GX_I = (int)(GX_I+1);
            }
         }
         else
         {
            new pmap060(context ).execute( ref  AV16CodCam, ref  AV17Expres, ref  AV34VetNro, ref  AV33QtdAut) ;
         }
      }

      /// <summary>
      /// The paging handlers only call the page helpers and discard their status; the rows are
      /// rebuilt afterwards by the refresh.
      /// </summary>
      protected void E14682( )
      {
         /* 'LAST' Routine */
         subsubfile1_lastpage( ) ;
      }

      /// <summary>
      /// Returns the paging state to the first record.
      /// </summary>
      protected void E11682( )
      {
         /* 'FIRST' Routine */
         subsubfile1_firstpage( ) ;
      }

      /// <summary>
      /// Moves the paging state forward one page size when the helper allows it.
      /// </summary>
      protected void E13682( )
      {
         /* 'NEXT' Routine */
         subsubfile1_nextpage( ) ;
      }

      /// <summary>
      /// Moves the paging state back one page size when the helper allows it.
      /// </summary>
      protected void E12682( )
      {
         /* 'PREVIOUS' Routine */
         subsubfile1_previouspage( ) ;
      }

      /// <summary>
      /// Queues a redirect to another page with an empty parameter, which WE682 then performs.
      /// </summary>
      protected void E21682( )
      {
         /* 'EndWork' Routine */
         context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim(""));
      }

      /// <summary>
      /// Runs the Start event on its own, outside the webExecute pipeline.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute Start event if defined. */
         E19682 ();
         if ( returnInSub )
         {
            returnInSub = true;
         }
      }

      /// <summary>
      /// Clears the search expression. STRUP680 runs this before reading posted values, so only a
      /// GET leaves the expression empty.
      /// </summary>
      protected void E19682( )
      {
         /* Start Routine */
         AV17Expres = "";
      }

      /// <summary>
      /// Novo: clears the current number and queues a redirect to another page with 0 as its
      /// parameter. WE682 follows the redirect and does not render the grid.
      /// </summary>
      protected void E16682( )
      {
         /* 'Novo' Routine */
         AV13AtdNro = 0;
         context.wjLoc = formatLink("garrania.aspx") + "?" + UrlEncode("" +AV13AtdNro);
      }

      /// <summary>
      /// Em Lote: queues a redirect to another page with 0 and LISTA as comma-separated parameters,
      /// which WE682 follows.
      /// </summary>
      protected void E17682( )
      {
         context.wjLoc = formatLink("talvinor039.aspx") + "?" + UrlEncode("" +0) + "," + UrlEncode(StringUtil.RTrim("LISTA"));
      }

      /// <summary>
      /// Renders the filter table: the field-code input (three characters, upper-cased on blur) and
      /// the 65-character expression input with its hint label. Both inputs are enabled, unlike the
      /// grid cells, so they post back and STRUP680 reads them by their ids.
      /// </summary>
      protected void wb_table2_17_682( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tblTable1_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table") ,"") != 0 )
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
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Campo", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_AlsaNo.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            // The filter inputs also carry a gxrow with the current row index, which is 0001 here
            // because the frame is written before any row advances it.
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_31_idx+"\" onFocus=\"gxonfocus2(this, 19,\'\',31)\"";
            ClassString = "Attribute";
            StyleString = "";
            // With enabled 1 and parent 0, the edit routine writes a plain text input with no
            // read-only span.
            gx_single_line_edit2( edtavCodcampo_Internalname, StringUtil.RTrim( AV16CodCam), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV16CodCam, "@!")), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\""+"this.value=this.value.toUpperCase();"+";GXOnBlur(19);\"", 0, edtavCodcampo_Jsonclick, "", 0, 1, 1, "'HLP_AlsaNo.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlTextNl( "<TD></TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            WriteHtmlText( "&nbsp;") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Expressão inicial", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_AlsaNo.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_31_idx+"\" onFocus=\"gxonfocus2(this, 21,\'\',31)\"";
            ClassString = "Attribute";
            StyleString = "";
            gx_single_line_edit2( edtavExpressao_Internalname, StringUtil.RTrim( AV17Expres), 65, 65, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV17Expres, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\""+";GXOnBlur(21);\"", 0, edtavExpressao_Jsonclick, "", 0, 1, 1, "'HLP_AlsaNo.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "(Exemplo: santa cata*) (* para todas)", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_AlsaNo.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table2_17_682e( true) ;
         }
         else
         {
            wb_table2_17_682e( false) ;
         }
      }

      /// <summary>
      /// Renders the button bar. The four paging buttons, OK, Novo and Em Lote submit the form;
      /// their onclick first calls GX_setgridevent with the grid and the current row, then records
      /// an event name such as E'FIRST'. that EVT682 parses. Ajuda is a plain button that opens
      /// help, and Fechar runs GX_js_close and returns false, so it does not submit.
      /// </summary>
      protected void wb_table1_5_682( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl5_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl5_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table") ,"") != 0 )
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
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,\'\',31)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // The event name is written with escaped quotes, so inside the single-quoted
            // JavaScript call it reads E'FIRST'. StringUtil.Str(31, 3, 0) pads to width 3, giving
            // onclick text that starts with GX_setgridevent( 31,   1);.
            gx_button_ctrl2( 1, bttButton2_Internalname, "|<", "", "", StyleString, ClassString, 1, 1, 5, bttButton2_Jsonclick, "E\\'FIRST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(31), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_31_idx), 4, 0)+");", "", "'HLP_AlsaNo.htm'");
            skipLines(1);
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,\'\',31)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton3_Internalname, "<", "", "", StyleString, ClassString, 1, 1, 5, bttButton3_Jsonclick, "E\\'PREVIOUS\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(31), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_31_idx), 4, 0)+");", "", "'HLP_AlsaNo.htm'");
            skipLines(1);
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,\'\',31)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton4_Internalname, ">", "", "", StyleString, ClassString, 1, 1, 5, bttButton4_Jsonclick, "E\\'NEXT\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(31), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_31_idx), 4, 0)+");", "", "'HLP_AlsaNo.htm'");
            skipLines(1);
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,\'\',31)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton5_Internalname, ">|", "", "", StyleString, ClassString, 1, 1, 5, bttButton5_Jsonclick, "E\\'LAST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(31), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_31_idx), 4, 0)+");", "", "'HLP_AlsaNo.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,\'\',31)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton6_Internalname, "OK", "", "", StyleString, ClassString, 1, 1, 5, bttButton6_Jsonclick, "EREFRESH.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(31), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_31_idx), 4, 0)+");", "", "'HLP_AlsaNo.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,\'\',31)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton7_Internalname, "Novo", "", "", StyleString, ClassString, 1, 1, 5, bttButton7_Jsonclick, "E\\'NOVO\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(31), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_31_idx), 4, 0)+");", "", "'HLP_AlsaNo.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD title=\"Inserção de autoridades em lote\">") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,\'\',31)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton8_Internalname, "Em Lote", "", "", StyleString, ClassString, 1, 1, 5, bttButton8_Jsonclick, "E\\'EMLOTE\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(31), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_31_idx), 4, 0)+");", "", "'HLP_AlsaNo.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 13,\'\',31)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 2, bttBtn_help1_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttBtn_help1_Jsonclick, "EHELP.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(31), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_31_idx), 4, 0)+");", "", "'HLP_AlsaNo.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 14,\'\',31)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton1_Internalname, "Fechar", "", "", StyleString, ClassString, 1, 1, 1, bttButton1_Jsonclick, "ECANCEL.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(31), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_31_idx), 4, 0)+");", "", "'HLP_AlsaNo.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_5_682e( true) ;
         }
         else
         {
            wb_table1_5_682e( false) ;
         }
      }

      /// <summary>
      /// Alternate entry. It prepares the fields and takes the incoming number from the first
      /// argument through Convert.ToInt32. getresponse, which sets nGotPars, relies on the number
      /// being set here rather than from the URL.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV29AtdNro = Convert.ToInt32(obj[0]);
      }

      /// <summary>
      /// Renders the page into the current response for a call that has already supplied its
      /// parameters. Messages go to a local list for the duration, and the caller's list is
      /// restored afterwards, so this page's messages do not mix with the caller's. The HTML goes
      /// out through the write calls, and the returned string is always empty.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         PA682( ) ;
         WS682( ) ;
         WE682( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Links the theme style sheet, then any script sources registered in Form.Jscriptsrc,
      /// counting from 1.
      /// </summary>
      protected void define_styles( )
      {
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst = (int)(idxLst+1) )
         {
            WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
         }
      }

      /// <summary>
      /// Writes the client side of the return step. GX_js_return, called from the row links, puts
      /// the chosen number into the opener's prompt field, then either submits the opener with an
      /// EGET event or focuses that field and calls its close handler, and finally closes the
      /// popup. When nUserReturn is nonzero at render time, the same notify-and-close script runs
      /// at once instead of GXPARAMETERS being declared.
      /// </summary>
      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         WriteHtmlTextNl( "function GX_js_return( AtdNroParm) {if (opener != null) {if (opener.GXPARAMETERS != null) {") ;
         WriteHtmlTextNl( "GXAssignPromptField(0,AtdNroParm);") ;
         WriteHtmlTextNl( "if (opener.GXISGET) {") ;
         WriteHtmlTextNl( "opener.document.MAINFORM._EventName.value += 'EGET.';opener.document.MAINFORM.submit();") ;
         WriteHtmlTextNl( "} else {") ;
         WriteHtmlTextNl( "if (opener.GXPARAMETERS[0].Ctrl.type != 'hidden') {") ;
         WriteHtmlTextNl( "gxSetControlFocus(opener.GXPARAMETERS[0]); }") ;
         WriteHtmlTextNl( "if (typeof(opener.GXPromptCloseHandler) != \"undefined\"){opener.GXPromptCloseHandler();}") ;
         WriteHtmlTextNl( "} } self.close();} }") ;
         WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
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
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "alsano.js")+"\"></script>") ;
      }

      /// <summary>
      /// Writes a hidden input on a new line. The value goes through SendWebValue while the name is
      /// written as it is, so control names must not need escaping.
      /// </summary>
      private void gx_hidden_field( string sCtrlName, string sValue )
      {
         skipLines(1);
         WriteHtmlText( "<input type=\"hidden\"") ;
         WriteHtmlText( " name=\""+sCtrlName+"\" value=\"") ;
         SendWebValue( sValue) ;
         WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// Writes a caption in a span. nFormat 2 writes no span and raw text, 0 encodes the caption
      /// through SendWebValue, 3 through SendWebValueSpace, and other values write raw HTML. When
      /// the label is enabled, nJScriptCode picks a built-in click action (1 close, 2 clear form, 3
      /// help, 5 submit event), which is wrapped around the caption as an anchor together with any
      /// user click code or link.
      /// </summary>
      private void gx_label_ctrl( string sInternalName, int nVisible, int nEnabled, short nFormat, string sCaption, string sLinkURL, string sLinkTarget, int nJScriptCode, string sUserOnClickCode, string sEventName, string sTags, string sClassString, string sCallerPgm )
      {
         string sGXOnClickCode = "" ;
         // A hidden label keeps its tag but gets display:none put in front of the caller's style.
         string sLabelStyle = ((nVisible==0) ? ";display:none;" : "") + sTags ;
         if ( nFormat != 2 )
         {
            WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sLabelStyle) > 0 )
            {
               WriteHtmlText( " style=\""+sLabelStyle+"\" ") ;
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
            gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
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
      /// Opens the anchor that gx_end_js_anchor closes. User code alone becomes the href, and user
      /// code with built-in code runs the built-in only if the user code returns true. Built-in
      /// code alone becomes the href, and with neither, a plain link is opened only when a URL is
      /// given.
      /// </summary>
      private void gx_start_js_anchor( string sGXOnClickCode, string sUserOnClickCode, string sLinkURL, string sLinkTarget )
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
               gx_link_start( sLinkURL, sLinkTarget) ;
            }
         }
      }

      private void gx_link_start( string sLinkURL, string sTargetWnd )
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
      /// Mirrors gx_start_js_anchor. When neither code is set it closes the tag only if a URL
      /// opened a link; otherwise it writes &lt;/a&gt;, so the tags stay balanced.
      /// </summary>
      private void gx_end_js_anchor( string sGXOnClickCode, string sUserOnClickCode, string sLinkURL )
      {
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") == 0 ) )
         {
            gx_link_end( sLinkURL) ;
         }
         else
         {
            WriteHtmlText( "</a>") ;
         }
      }

      private void gx_link_end( string sLinkURL )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            WriteHtmlText( "</a>") ;
         }
      }

      private void gx_msg_list( string sCtrlName, int nDisplayMode, string sStyleString, string sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
      }

      /// <summary>
      /// Writes queued messages only when there are some. Display mode 2 separates them with line
      /// breaks, and any other mode, such as the 1 set in initialize_properties, uses a menu list.
      /// With bUseClasses, type 1 messages get the ErrorMessages class and the others
      /// WarningMessages. The list is cleared after writing, so each message is shown once.
      /// </summary>
      private void gx_msg_list2( string sCtrlName, int nDisplayMode, string sStyleString, string sClassString, bool bUseClasses )
      {
         int nMsg ;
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
               for ( nMsg = 1 ; nMsg <= context.GX_msglist.ItemCount ; nMsg = (int)(nMsg+1) )
               {
                  if ( bUseClasses && ( context.GX_msglist.getItemType(nMsg) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText(nMsg)) ;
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
               for ( nMsg = 1 ; nMsg <= context.GX_msglist.ItemCount ; nMsg = (int)(nMsg+1) )
               {
                  WriteHtmlText( "<li>") ;
                  if ( bUseClasses && ( context.GX_msglist.getItemType(nMsg) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText(nMsg)) ;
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
      /// Shorter signature that forwards with runtime visibility 1.
      /// </summary>
      private void gx_single_line_edit( string sCtrlName, string sValue, int nSize, int nLength, int nVisible, int nEnabled, int nRTEnabled, short nIsPassword, short nFormat, string sLinkURL, string sLinkTarget, string sStyleString, string sClassString, string sROClassString, string sFormatedValue, string sTags, int nJScriptCode, string sUserOnClickCode, string sEventName, int nParentId, short bHasTheme, short nAutoComplete, string sCallerPgm )
      {
         gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm) ;
      }

      /// <summary>
      /// Renders an edit control. Enabled or runtime-enabled controls get a text or password input
      /// when visible, and otherwise a hidden field plus an empty hidden span. Disabled controls
      /// get a hidden field carrying the value when runtime enable is 0, and, when visible, a span
      /// with a read-only class around the formatted value, wrapped in an anchor built the same way
      /// as in gx_label_ctrl. The grid cells pass enabled 0 and runtime-enabled 0, so each becomes
      /// a hidden field followed by a span.
      /// </summary>
      private void gx_single_line_edit2( string sCtrlName, string sValue, int nSize, int nLength, int nVisible, int nRTVisible, int nEnabled, int nRTEnabled, short nIsPassword, short nFormat, string sLinkURL, string sLinkTarget, string sStyleString, string sClassString, string sROClassString, string sFormatedValue, string sTags, int nJScriptCode, string sUserOnClickCode, string sEventName, int nParentId, short bHasTheme, short nAutoComplete, string sCallerPgm )
      {
         string sSpanStyle = sStyleString ;
         string sGXOnClickCode = "" ;
         string sReadonlyClass ;
         // The input is hidden through its style when it is not visible, or when it is disabled
         // with runtime enable exactly 1.
         sStyleString += ( ( nVisible != 0 ) && ( ( nEnabled != 0 ) || ( nRTEnabled != 1 ) ) ) ? "" : ";display:none;" ;
         if ( ( nRTEnabled != 0 ) || ( nEnabled != 0 ) )
         {
            if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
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
               gx_hidden_field( sCtrlName, sValue) ;
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
         if ( nEnabled == 0 )
         {
            if ( nRTEnabled == 0 )
            {
               gx_hidden_field( sCtrlName, sValue) ;
            }
            if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
            {
               // Read-only class: without a theme the normal class is reused. With a theme, the
               // class, or for controls inside a grid (nParentId nonzero) the read-only class
               // argument, gets a Readonly prefix unless it is empty or already starts with
               // Readonly. The grid cells pass Attribute and parent 31, so they get
               // ReadonlyAttribute.
               if ( bHasTheme == 0 )
               {
                  sReadonlyClass = sClassString ;
               }
               else if ( nParentId == 0 )
               {
                  if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
                  {
                     sReadonlyClass = sClassString ;
                  }
                  else
                  {
                     sReadonlyClass = "Readonly" + sClassString ;
                  }
               }
               else
               {
                  if ( ( StringUtil.Len( sROClassString) == 0 ) || ( StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1 ) )
                  {
                     sReadonlyClass = sROClassString ;
                  }
                  else
                  {
                     sReadonlyClass = "Readonly" + sROClassString ;
                  }
               }
               if ( nFormat != 2 )
               {
                  // The span hides itself only when the control is invisible; runtime visibility
                  // alone leaves it shown.
                  sSpanStyle += ( nVisible == 0 ) ? ";display:none;" : "" ;
                  WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
                  if ( StringUtil.Len( sReadonlyClass) > 0 )
                  {
                     WriteHtmlText( " class=\""+sReadonlyClass+"\"") ;
                  }
                  if ( StringUtil.Len( sSpanStyle) > 0 )
                  {
                     WriteHtmlText( " style=\""+sSpanStyle+"\" ") ;
                  }
                  WriteHtmlText( ">") ;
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
                  gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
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
                  // A password never shows its value: the span holds nSize asterisks, for example
                  // 8 of them for size 8.
                  SendWebValue( StringUtil.PadR( "", nSize, "*")) ;
               }
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL) ;
                  WriteHtmlText( "</span>") ;
               }
            }
            else
            {
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
      }

      private void gx_button_ctrl( int nReset, string sCtrlName, string sCaption, string sAccesskey, string sStyleString, string sClassString, int nVisible, int nEnabled, int nJScriptCode, string sUserOnClickCode, string sEventName, string sTags, string sJsCode, string sJsDynCode, string sCallerPgm )
      {
         gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm) ;
      }

      /// <summary>
      /// Writes an input button. nReset 1 gives SUBMIT, 0 gives RESET and any other value BUTTON.
      /// An access key marked in the caption, or failing that in the tooltip, is split off and
      /// replaces the one passed in. A disabled button gets DISABLED on browser type 1, or on type
      /// 2 with a version of at least 5.0 by ordinal comparison, and otherwise an onclick that
      /// returns false.
      /// </summary>
      private void gx_button_ctrl2( int nReset, string sCtrlName, string sCaption, string sTooltipText, string sAccesskey, string sStyleString, string sClassString, int nVisible, int nEnabled, int nJScriptCode, string sUserOnClickCode, string sEventName, string sTags, string sJsCode, string sJsDynCode, string sCallerPgm )
      {
         string sGXOnClickCode = "" ;
         string sKey ;
         sStyleString += ( nVisible != 0 ) ? "" : ";display:none;" ;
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
         sKey = GXUtil.AccessKey( sCaption) ;
         sCaption = GXUtil.AccessKeyCaption( sCaption) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( sKey), "") == 0 )
         {
            sKey = GXUtil.AccessKey( sTooltipText) ;
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText) ;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sKey), "") != 0 )
         {
            sAccesskey = sKey ;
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
            if ( ( context.GetBrowserType( ) == 1 ) || ( ( context.GetBrowserType( ) == 2 ) && ( string.CompareOrdinal( context.GetBrowserVersion( ).TrimEnd(' '), "5.0") >= 0 ) ) )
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
               // Event code 5 records the event without submitting, and the SUBMIT input type does
               // the posting. The caller's sJsCode is put in front, so GX_setgridevent runs before
               // the event is set.
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');" ;
            }
            sGXOnClickCode = sJsCode + sGXOnClickCode ;
            gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode) ;
         }
         WriteHtmlText( " ") ;
         WriteHtmlText( sTags) ;
         WriteHtmlText( ">") ;
      }

      /// <summary>
      /// Combines the user and built-in handlers. With both, the built-in runs only if the user
      /// code is true, and otherwise the event is cancelled. With user code only, a false result
      /// cancels the event, and with neither no attribute is written.
      /// </summary>
      private void gx_on_js_event( string sEventName, string sEventJsCode, string sUserOnClickCode )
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
      /// Assigns the control ids used by the render and read methods, and the grid defaults: class
      /// Grid and background style 0, so rows get GridOdd and the header GridTitle. Message display
      /// mode 1 selects the menu-style list.
      /// </summary>
      protected void initialize_properties( )
      {
         lblTextblock1_Internalname = "TEXTBLOCK1";
         bttButton2_Internalname = "BUTTON2";
         bttButton3_Internalname = "BUTTON3";
         bttButton4_Internalname = "BUTTON4";
         bttButton5_Internalname = "BUTTON5";
         bttButton6_Internalname = "BUTTON6";
         bttButton7_Internalname = "BUTTON7";
         bttButton8_Internalname = "BUTTON8";
         bttBtn_help1_Internalname = "BTN_HELP1";
         bttButton1_Internalname = "BUTTON1";
         tbltbl5_Internalname = "TBL5";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavCodcampo_Internalname = "_CODCAMPO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavExpressao_Internalname = "_EXPRESSAO";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subSubfile1_Internalname = "SUBFILE1";
         edtavExpressao_Jsonclick = "";
         edtavCodcampo_Jsonclick = "";
         edtavAtdnro_Jsonclick = "";
         edtavAtdnro_Enabled = 0;
         edtavAtdcodcampo_Jsonclick = "";
         edtavAtdcodcampo_Enabled = 0;
         edtavValcampos_Jsonclick = "";
         edtavValcampos_Link = "";
         edtavValcampos_Enabled = 0;
         edtavTitulo_Jsonclick = "";
         subSubfile1_Backstyle = 1;
         edtavTitulo_Link = "";
         edtavTitulo_Enabled = 0;
         subSubfile1_Titlebackstyle = 1;
         subSubfile1_Class = "Grid";
         subSubfile1_Backcolorstyle = 0;
         context.GX_msglist.DisplayMode = 1;
         /* End function initialize_properties */
      }

      /// <summary>
      /// Flushes the buffered HTML and then closes the cursors. Connections are closed only when
      /// this instance created its own context (IsMain), so a caller's connections stay open.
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
      /// Resets every field to its starting value and builds the data provider. It must run before
      /// INITWEB or setparameters, which rely on these defaults, and it replaces Form, so meta
      /// items added before it are dropped.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0;
         nGotPars = 0;
         gxfirstwebparm = "";
         AV29AtdNro = 0;
         GxWebError = 0;
         edtavTitulo_Enabled = 0;
         edtavValcampos_Enabled = 0;
         edtavAtdcodcampo_Enabled = 0;
         edtavAtdnro_Enabled = 0;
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
         ClassString = "";
         StyleString = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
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
         lblTextblock2_Name = "";
         lblTextblock3_Name = "";
         lblTextblock4_Name = "";
         GX_FocusControl = "";
         edtavCodcampo_Internalname = "";
         TempTags = "";
         ROClassString = "";
         edtavTitulo_Link = "";
         AV13AtdNro = 0;
         edtavTitulo_Internalname = "";
         AV20Titulo = "";
         edtavTitulo_Jsonclick = "";
         edtavValcampos_Link = "";
         edtavValcampos_Internalname = "";
         AV22ValCam = "";
         edtavValcampos_Jsonclick = "";
         edtavAtdcodcampo_Internalname = "";
         AV35AtdCod = "";
         edtavAtdcodcampo_Jsonclick = "";
         edtavAtdnro_Internalname = "";
         edtavAtdnro_Jsonclick = "";
         nDoneStart = 0;
         AV16CodCam = "";
         AV17Expres = "";
         edtavExpressao_Internalname = "";
         returnInSub = false;
         AV32i = 0;
         AV33QtdAut = 0;
         // Room for 4999 numbers, the same bound that E15682 clears and that E18682 indexes.
         AV34VetNro = new int [4999] ;
         scmdbuf = "";
         // Each cursor column has a one-element buffer, and E18682 reads element 0 after each
         // execute or readNext on the matching cursor.
         H00682_A734AtdNro = new int[1] ;
         H00682_A728AtdDes = new String[] {""} ;
         H00682_n728AtdDes = new bool[] {false} ;
         H00682_A730AtdCod = new String[] {""} ;
         H00682_n730AtdCod = new bool[] {false} ;
         A734AtdNro = 0;
         A728AtdDes = "";
         n728AtdDes = false;
         A730AtdCod = "";
         n730AtdCod = false;
         AV23PrimVe = "";
         H00683_A739SatVal = new String[] {""} ;
         H00683_n739SatVal = new bool[] {false} ;
         H00683_A734AtdNro = new int[1] ;
         H00683_A742SatNro = new short[1] ;
         H00683_A740CatNro = new short[1] ;
         H00683_A743SatNro = new short[1] ;
         H00683_A741CatNro = new short[1] ;
         A739SatVal = "";
         n739SatVal = false;
         A742SatNro = 0;
         A740CatNro = 0;
         A743SatNro = 0;
         A741CatNro = 0;
         H00684_A658DicNro = new short[1] ;
         H00684_A657DicTip = new String[] {""} ;
         H00684_A642DicNro = new String[] {""} ;
         H00684_n642DicNro = new bool[] {false} ;
         A658DicNro = 0;
         A657DicTip = "";
         A642DicNro = "";
         n642DicNro = false;
         AV24DicNro = "";
         H00685_A658DicNro = new short[1] ;
         H00685_A659DisNro = new short[1] ;
         H00685_A657DicTip = new String[] {""} ;
         H00685_A649DisCod = new String[] {""} ;
         H00685_n649DisCod = new bool[] {false} ;
         H00685_A654DisTip = new String[] {""} ;
         H00685_n654DisTip = new bool[] {false} ;
         A659DisNro = 0;
         A649DisCod = "";
         n649DisCod = false;
         A654DisTip = "";
         n654DisTip = false;
         AV25DisCod = "";
         AV36DisTip = "";
         AV37SatVal = "";
         Subfile1_nCurrentRecord = 0;
         GX_I = 0;
         tblTable1_Internalname = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         edtavCodcampo_Jsonclick = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         edtavExpressao_Jsonclick = "";
         lblTextblock4_Internalname = "";
         lblTextblock4_Jsonclick = "";
         tbltbl5_Internalname = "";
         bttButton2_Internalname = "";
         bttButton2_Jsonclick = "";
         bttButton3_Internalname = "";
         bttButton3_Jsonclick = "";
         bttButton4_Internalname = "";
         bttButton4_Jsonclick = "";
         bttButton5_Internalname = "";
         bttButton5_Jsonclick = "";
         bttButton6_Internalname = "";
         bttButton6_Jsonclick = "";
         bttButton7_Internalname = "";
         bttButton7_Jsonclick = "";
         bttButton8_Internalname = "";
         bttButton8_Jsonclick = "";
         bttBtn_help1_Internalname = "";
         bttBtn_help1_Jsonclick = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GxStringCollection() ;
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char8 = "";
         // The buffers are grouped per cursor in index order 0 to 3, matching the cursor indexes
         // that E18682 passes to execute.
         pr_default = new DataStoreProvider(context, new alsano__default(),
            new Object[][] {
                new Object[] {
               H00682_A734AtdNro, H00682_A728AtdDes, H00682_n728AtdDes, H00682_A730AtdCod, H00682_n730AtdCod
               }
               , new Object[] {
               H00683_A739SatVal, H00683_n739SatVal, H00683_A734AtdNro, H00683_A742SatNro, H00683_A740CatNro, H00683_A743SatNro, H00683_A741CatNro
               }
               , new Object[] {
               H00684_A658DicNro, H00684_A657DicTip, H00684_A642DicNro, H00684_n642DicNro
               }
               , new Object[] {
               H00685_A658DicNro, H00685_A659DisNro, H00685_A657DicTip, H00685_A649DisCod, H00685_n649DisCod, H00685_A654DisTip, H00685_n654DisTip
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // Repeats the read-only setting for the four grid cells after the provider is built.
         edtavTitulo_Enabled = 0;
         edtavValcampos_Enabled = 0;
         edtavAtdcodcampo_Enabled = 0;
         edtavAtdnro_Enabled = 0;
      }

      /// <summary>
      /// Nonzero marks an Ajax call; webExecute renders and finishes the page only while it is 0.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 1 by getresponse. While it is 0, INITWEB takes the number from the URL.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      /// <summary>
      /// Rows written in the last render, posted back in a hidden field and read by STRUP680 on the
      /// next POST.
      /// </summary>
      private short nRC_Subfile1 ;
      private short Subfile1_nEOF ;
      /// <summary>
      /// Set to 31 by RF682 after the rows, so the next WB680 call closes the grid, and cleared
      /// once the grid is closed.
      /// </summary>
      private short wbEnd ;
      /// <summary>
      /// Set to 31 by RF682 to request the grid header, then set to -1 once the header is written.
      /// </summary>
      private short wbStart ;
      private short subSubfile1_Backcolorstyle ;
      private short subSubfile1_Backstyle ;
      private short subSubfile1_Titlebackstyle ;
      /// <summary>
      /// Guard for the one-time setup in PA682.
      /// </summary>
      private short nDonePA ;
      private short nDoneStart ;
      /// <summary>
      /// 1-based index of the next grid row to write; sendrow_312 advances it after each row.
      /// </summary>
      private short nGXsfl_31_idx=1 ;
      private short A742SatNro ;
      private short A740CatNro ;
      private short A743SatNro ;
      private short A741CatNro ;
      private short A658DicNro ;
      private short A659DisNro ;
      private short nGXWrapped ;
      /// <summary>
      /// The number exchanged with the caller. It is read from the URL or from setparameters, set
      /// by E20682, returned by execute and added to the form's action.
      /// </summary>
      private int AV29AtdNro ;
      private int edtavTitulo_Enabled ;
      private int edtavValcampos_Enabled ;
      private int edtavAtdcodcampo_Enabled ;
      private int edtavAtdnro_Enabled ;
      private int idxLst ;
      private int Subfile1_nFirstRecordOnPage ;
      private int subSubfile1_Backcolor ;
      private int subSubfile1_Allbackcolor ;
      private int subSubfile1_Titlebackcolor ;
      /// <summary>
      /// Number of the row being loaded. E18682 sets it from the result list, and the row links and
      /// number cell show it.
      /// </summary>
      private int AV13AtdNro ;
      private int AV32i ;
      /// <summary>
      /// How many entries of AV34VetNro are valid; 0 when the expression is empty.
      /// </summary>
      private int AV33QtdAut ;
      /// <summary>
      /// Numbers found by pmap060, stored from index 0 and read in order by E18682.
      /// </summary>
      private int[] AV34VetNro ;
      private int A734AtdNro ;
      private int Subfile1_nCurrentRecord ;
      private int GX_I ;
      /// <summary>
      /// The row index as four zero-padded digits, used as the control-name suffix and as the gxrow
      /// value.
      /// </summary>
      private String sGXsfl_31_idx="0001" ;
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
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String subSubfile1_Class ;
      private String subSubfile1_Linesclass ;
      private String subSubfile1_Internalname ;
      private String sStyleString ;
      private String sClassString ;
      private String GXSUBMITID ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String lblTextblock1_Name ;
      private String lblTextblock2_Name ;
      private String lblTextblock3_Name ;
      private String lblTextblock4_Name ;
      private String GX_FocusControl ;
      private String edtavCodcampo_Internalname ;
      private String TempTags ;
      private String ROClassString ;
      private String edtavTitulo_Link ;
      private String edtavTitulo_Internalname ;
      /// <summary>
      /// Title text built from subfields in category numbers below 35.
      /// </summary>
      private String AV20Titulo ;
      private String edtavTitulo_Jsonclick ;
      private String edtavValcampos_Link ;
      private String edtavValcampos_Internalname ;
      private String edtavValcampos_Jsonclick ;
      private String edtavAtdcodcampo_Internalname ;
      private String AV35AtdCod ;
      private String edtavAtdcodcampo_Jsonclick ;
      private String edtavAtdnro_Internalname ;
      private String edtavAtdnro_Jsonclick ;
      /// <summary>
      /// Field code typed in the filter, upper-cased when read.
      /// </summary>
      private String AV16CodCam ;
      /// <summary>
      /// Search expression; a blank expression means no search.
      /// </summary>
      private String AV17Expres ;
      private String edtavExpressao_Internalname ;
      private String scmdbuf ;
      private String A728AtdDes ;
      private String A730AtdCod ;
      /// <summary>
      /// S until the first entry goes into AV22ValCam and N afterwards, so only the later entries
      /// get a newline before them.
      /// </summary>
      private String AV23PrimVe ;
      private String A657DicTip ;
      private String A642DicNro ;
      private String AV24DicNro ;
      private String A649DisCod ;
      private String A654DisTip ;
      private String AV25DisCod ;
      private String AV36DisTip ;
      private String tblTable1_Internalname ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String edtavCodcampo_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String edtavExpressao_Jsonclick ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String tbltbl5_Internalname ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String bttButton3_Internalname ;
      private String bttButton3_Jsonclick ;
      private String bttButton4_Internalname ;
      private String bttButton4_Jsonclick ;
      private String bttButton5_Internalname ;
      private String bttButton5_Jsonclick ;
      private String bttButton6_Internalname ;
      private String bttButton6_Jsonclick ;
      private String bttButton7_Internalname ;
      private String bttButton7_Jsonclick ;
      private String bttButton8_Internalname ;
      private String bttButton8_Jsonclick ;
      private String bttBtn_help1_Internalname ;
      private String bttBtn_help1_Jsonclick ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String GXt_char7 ;
      private String GXt_char6 ;
      private String GXt_char8 ;
      private bool returnInSub ;
      private bool addContentType ;
      /// <summary>
      /// True once the page frame has been written in this request.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool n728AtdDes ;
      private bool n730AtdCod ;
      private bool n739SatVal ;
      private bool n642DicNro ;
      private bool n649DisCod ;
      private bool n654DisTip ;
      /// <summary>
      /// Newline-joined entries for subfields in category 35 or above.
      /// </summary>
      private String AV22ValCam ;
      private String A739SatVal ;
      private String AV37SatVal ;
      private IGxDataStore dsDefault ;
      private GXWebForm Form ;
      private IDataReader H00682;
      /// <summary>
      /// Runs the four cursors by index: 0 reads the record by number, 1 its subfield values, and 2
      /// and 3 the lookups for each value.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] H00682_A734AtdNro ;
      private String[] H00682_A728AtdDes ;
      private bool[] H00682_n728AtdDes ;
      private String[] H00682_A730AtdCod ;
      private bool[] H00682_n730AtdCod ;
      private IDataReader H00683;
      private String[] H00683_A739SatVal ;
      private bool[] H00683_n739SatVal ;
      private int[] H00683_A734AtdNro ;
      private short[] H00683_A742SatNro ;
      private short[] H00683_A740CatNro ;
      private short[] H00683_A743SatNro ;
      private short[] H00683_A741CatNro ;
      private IDataReader H00684;
      private short[] H00684_A658DicNro ;
      private String[] H00684_A657DicTip ;
      private String[] H00684_A642DicNro ;
      private bool[] H00684_n642DicNro ;
      private IDataReader H00685;
      private short[] H00685_A658DicNro ;
      private short[] H00685_A659DisNro ;
      private String[] H00685_A657DicTip ;
      private String[] H00685_A649DisCod ;
      private bool[] H00685_n649DisCod ;
      private String[] H00685_A654DisTip ;
      private bool[] H00685_n654DisTip ;
      /// <summary>
      /// Holds the caller's message list while getresponse swaps in LclMsgLst.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private int aP0_AtdNroParm ;
      private GxStringCollection Formheaderjscriptsrc ;
   }

}
