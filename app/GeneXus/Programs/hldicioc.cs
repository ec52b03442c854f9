/*
 * Serves a page listing dictionary rows for one material code, optionally narrowed by a typed
 * label, and hands a row's sequence number back to the opening window or to execute's caller.
 * webExecute runs INITWEB for URL parameters, PA3S2 for one-time control setup, WS3S2 to restore
 * posted state and dispatch the posted event, and then WE3S2 to close, redirect, or refresh the
 * grid and finish the form. RF3S2 feeds cursor rows to sendrow_352, and WB3S0 writes the page top
 * on its first call and closes the grid once wbEnd is set. Filter and paging state crosses
 * postbacks in hidden fields that STRUP3S0 reads back.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Data;
namespace GeneXus.Programs
{
	/// <summary>
	/// Each instance serves one request and keeps all render, filter and row state in fields, so
	/// the methods below depend on the call order that webExecute or getresponse uses. webExecute
	/// and setparameters call initialize first, which resets most of that state.
	/// </summary>
	public class hldicioc : GeneXus.Http.GXHttpHandler
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. IsMain true makes
      /// cleanup close the connections when the request ends.
      /// </summary>
      public hldicioc( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Nested entry: shares the caller's context, so IsMain stays false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public hldicioc( IGxContext context )
      {
         this.context = context;
		 IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Call-style entry. The material passed in survives the reset in initialize, because
      /// initialize does not touch AV20DicTip, but INITWEB may still replace it from request
      /// parameters while nGotPars is 0. AV19DicNro is reset to 0 inside webExecute, so the out
      /// value is whatever the run leaves there, such as the sequence E153S2 copies.
      /// </summary>
      public void execute( String aP0_DicTipMate ,
                           out short aP1_DicNroSeq )
      {
         this.AV20DicTip = aP0_DicTipMate;
         this.AV19DicNro = 0 ;
         executePrivate();
         aP1_DicNroSeq=this.AV19DicNro;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Only the two grid combos are created here. initialize does not recreate them, and PA3S2
      /// later fills their items, so this must run before PA3S2 on each new cycle.
      /// </summary>
      override protected void createObjects( )
      {
         cmbDicIndAtiv = new GXCombobox();
         cmbDicIndCamp = new GXCombobox();
      }

      /// <summary>
      /// nGotPars is nonzero only after getresponse. Otherwise the first two request parameters
      /// become the material code and the sequence, the second one going through NumberUtil.Val and
      /// a cast to short.
      /// </summary>
      protected void INITWEB( )
      {
         initpars() ;
         gxajaxcallmode = 0 ;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( ) ;
            AV20DicTip = gxfirstwebparm ;
            AV19DicNro = (short)(NumberUtil.Val( GetNextPar( ), "")) ;
         }
      }

      /// <summary>
      /// Fixed page cycle: create objects, reset fields, read parameters, do one-time setup, then
      /// WS3S2 (restore and dispatch) and WE3S2 (render or leave). Each later step runs only while
      /// gxajaxcallmode and GxWebError stay 0. cleanup runs on every path that returns normally, to
      /// flush output and release resources.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            PA3S2( ) ;
            if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
            {
               context.Gx_err = 0 ;
               // Keeps the material filter read-only before rendering, so gx_single_line_edit2
               // draws it as a span plus a hidden field rather than an input. STRUP3S0 and
               // initialize_properties set the same 0.
               edtavDictipmate_Enabled = 0;
               WS3S2( ) ;
               if ( gxajaxcallmode == 0 )
               {
                  WE3S2( ) ;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes the document head. First comes each Form.Meta item as a name/content meta tag,
      /// walked 1-based up to ItemCount, then the compatibility tag.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader( "pragma", "no-cache");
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
         // Scans Form.Metaequiv for an entry whose lowercased name is content-type. If one exists,
         // its text becomes the response content type and the default UTF-8 meta tag below is not
         // written; with none, the default is written.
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
            WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         // Writes every Metaequiv entry as its own http-equiv tag, including any content-type
         // entry found by the scan above.
         idxLst = 1;
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Finishes the head (title, optional base href, styles, script includes) and opens the body
      /// and MAINFORM. The form posts back to formatLink("hldicioc.aspx") with the material and the
      /// sequence URL-encoded and comma-separated in the query, for example ?ABC,0 for material ABC
      /// and sequence 0, so INITWEB sees the same parameters on every postback.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( "Lista dicionário de campos") ;
         WriteHtmlTextNl( "</title>") ;
         // Only getresponse sets sDynURL; initialize empties it. A non-empty value becomes the
         // base href for relative links.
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
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"" ;
         WriteHtmlText( "<body") ;
         if ( StringUtil.RTrim( "") != "" )
         {
            WriteHtmlText( " background=\""+convertURL( "")+"\"") ;
         }
         WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( 16777215)+"\""+FormProcess+">") ;
         skipLines(1);
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("hldicioc.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV20DicTip))+","+UrlEncode("" +AV19DicNro)+"\">") ;
         // These three fields start empty in the markup. EVT3S2 reads them on a POST to choose the
         // event to run.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Persists request state as hidden fields before closing the form: the label filter used for
      /// this render, the rendered row count, the caller URL, the first record on the page and the
      /// end-of-data flag. STRUP3S0 reads the last four back on the next POST. EVT3S2 compares
      /// GXH__DICNROETIQ with the newly posted label to detect a filter change.
      /// </summary>
      protected void RenderHtmlCloseForm3S2( )
      {
         gx_hidden_field( "GXH__DICNROETIQ", StringUtil.RTrim( AV18DicNro));
         gx_hidden_field( "nRC_Subfile1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Subfile1), 4, 0, ",", "")));
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         gx_hidden_field( "Subfile1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(Subfile1_nFirstRecordOnPage), 6, 0, ",", "")));
         gx_hidden_field( "Subfile1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(Subfile1_nEOF), 1, 0, ",", "")));
         WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Called once per loaded row by sendrow_352 and once more by RF3S2 after the loop. The first
      /// call (wbLoad false) writes headers, the open form, the title and the button and filter
      /// tables. Later calls pass false down the same chain, so only the grid header and grid close
      /// checks in wb_table2_20_3S2e do any work.
      /// </summary>
      protected void WB3S0( )
      {
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            WriteHtmlText( "<P>") ;
            ClassString = "Title" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Lista de dicionário de campos", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_HLDicioC.htm'");
            WriteHtmlText( "</P>") ;
            WriteHtmlText( "<P>") ;
            wb_table1_6_3S2( true) ;
         }
         else
         {
            wb_table1_6_3S2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Continuation after the button table. When generating, it writes the message list, which
      /// empties context.GX_msglist, and the filter table. Either way it passes wbgen on, so the
      /// grid checks still run.
      /// </summary>
      protected void wb_table1_6_3S2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</P>") ;
            WriteHtmlText( "<P>") ;
            ClassString = "ErrorViewer" ;
            StyleString = "" ;
            gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false);
            WriteHtmlText( "</P>") ;
            WriteHtmlText( "<P>") ;
            wb_table2_20_3S2( true) ;
         }
         else
         {
            wb_table2_20_3S2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Grid open and close point. wbStart 35 means the header is still owed: it is written once
      /// and wbStart becomes -1. wbEnd 35, set by RF3S2 after the last row, closes the table and
      /// stores the row count. With 3 rows, nGXsfl_35_idx goes from 1 to 4 and nRC_Subfile1 = 4 - 1
      /// = 3. With no rows, the header and the close come from the same final call and nRC_Subfile1
      /// is 0.
      /// </summary>
      protected void wb_table2_20_3S2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</P>") ;
            WriteHtmlText( "<P>") ;
         }
         if ( wbStart == 35 )
         {
            wbStart = -1;
            // Chooses the row class suffix and backstyle. With the settings from
            // initialize_properties (style 0, class Grid) only this first branch runs, giving
            // GridOdd for every row.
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
               // Report style alternates by row number: even nGXsfl_35_idx takes the Even suffix
               // and odd takes Odd. With class Grid, row 1 is GridOdd and row 2 is GridEven.
               if ( ( nGXsfl_35_idx % 2 ) == 0 )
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
            if ( StringUtil.StrCmp("Grid", "") != 0 )
            {
               WriteHtmlText( " class=\""+"Grid"+"\"") ;
            }
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
            if ( ( StringUtil.StrCmp("all", "") != 0 ) && ( StringUtil.StrCmp("all", "none") != 0 ) )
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
            // The header row gets its own class. Style 0 gives the Title suffix (GridTitle here)
            // with Titlebackstyle 0, which adds a transparent background below. Uniform style
            // gives UniformTitle with the shared color, and the other styles use Title.
            if ( subSubfile1_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subSubfile1_Titlebackstyle = 0;
               if ( StringUtil.Len(subSubfile1_Class) > 0 )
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
                  if ( StringUtil.Len(subSubfile1_Class) > 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len(subSubfile1_Class) > 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Title";
                  }
               }
            }
            // Every header cell repeats the same class and style. The seven cells follow the order
            // of the seven cells sendrow_352 writes per row, so a header change needs a matching
            // row change.
            sStyleString = ""+((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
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
            SendWebValue( "Material") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subSubfile1_Linesclass;
            WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( "Seq") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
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
            SendWebValue( "Etq") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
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
            SendWebValue( "Rótulo") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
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
            SendWebValue( "Ativo") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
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
            SendWebValue( "Repetitivo") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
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
            SendWebValue( "Ind. padrão") ;
            WriteHtmlTextNl( "</th>") ;
            WriteHtmlTextNl( "</tr>") ;
         }
         if ( wbEnd == 35 )
         {
            // Cleared so the table is closed once per refresh.
            wbEnd = 0;
            nRC_Subfile1 = (short)(nGXsfl_35_idx-1);
            WriteHtmlText( "</table>") ;
            WriteHtmlText( "</P>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags before events and rendering and adds the page's three meta items.
      /// It records where to return: the posted sCallerURL on a POST, the Referer otherwise. On a
      /// POST, STRUP3S0 then reads sCallerURL again through GXUtil.ValueDecode, so that value wins.
      /// This must precede EVT3S2, which compares against the AV18DicNro that STRUP3S0 fills.
      /// </summary>
      protected void START3S2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Lista dicionário de campos", 0) ;
         context.wjLoc = "" ;
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer( );
         }
         wbErr = false;
         STRUP3S0( ) ;
      }

      protected void WS3S2( )
      {
         START3S2( ) ;
         EVT3S2( ) ;
      }

      /// <summary>
      /// Dispatches the event named in a POST's _EventName, only while no redirect (wjLoc) or
      /// return is pending and no error is flagged. The first character is the kind and the rest
      /// the name. For example, E'FIRST'. gives kind E and name 'FIRST'.; the trailing dot is
      /// stripped, and 'FIRST' runs dynload_actions and then E113S2.
      /// </summary>
      protected void EVT3S2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) && ( ! wbErr ) )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // If the label posted now differs from the one the page was rendered with,
                  // paging restarts. For example, label 12 rendered and 13 posted sets
                  // Subfile1_nFirstRecordOnPage back to 0.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( cgiGet( "GXH__DICNROETIQ")), AV18DicNro) != 0 )
                  {
                     Subfile1_nFirstRecordOnPage = 0 ;
                  }
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // RFR and REFRESH (the Ok button posts EREFRESH.) do nothing more here,
                        // since WE3S2 rebuilds the grid through Refresh anyway. A name with no
                        // branch, such as CANCEL from the Fechar button, falls through with no
                        // handler.
                        if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'FIRST'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E113S2 ();
                        }
                        else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'LAST'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E123S2 ();
                        }
                        else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'NEXT'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E133S2 ();
                        }
                        else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "REFRESH") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                     }
                     else
                     {
                        // Without the trailing dot, the last four characters are split off into
                        // sEvtType and removed from sEvt, and no handler runs in this branch.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // wbHandled is set for any non-empty event name, matched or not.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Chooses how the response ends. nUserReturn 1, set by E153S2, means leave: close the window
      /// when sCallerURL is empty or not local, otherwise redirect to it. A pending wjLoc redirect
      /// is followed and cleared. Otherwise the grid is refreshed, which can itself request a
      /// return or a redirect. Only when neither is requested are the closing hidden fields and
      /// scripts rendered.
      /// </summary>
      protected void WE3S2( )
      {
         if ( context.nUserReturn == 1 )
         {
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 ) || ! IsLocalUrl( context.sCallerURL) )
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
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
            {
               context.Redirect( context.wjLoc) ;
               context.wjLoc = "" ;
            }
            else
            {
               Rfr0gs = true;
               Refresh();
               if ( context.nUserReturn == 1 )
               {
                  if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 ) || ! IsLocalUrl( context.sCallerURL) )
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
                  if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
                  {
                     context.Redirect( context.wjLoc) ;
                     context.wjLoc = "" ;
                  }
                  else
                  {
                     RenderHtmlCloseForm3S2( ) ;
                  }
               }
            }
         }
      }

      private bool IsLocalUrl( String sURL )
      {
         String sUrlText = StringUtil.Trim( sURL) ;
         // Refused before parsing: a leading // is a scheme-relative URL that names another host,
         // and browsers can treat backslashes as slashes.
         if ( ( sUrlText.IndexOf( '\\') >= 0 ) || sUrlText.StartsWith( "//") )
         {
            return false ;
         }
         Uri oUri ;
         if ( ! Uri.TryCreate( sUrlText, UriKind.RelativeOrAbsolute, out oUri) )
         {
            return false ;
         }
         if ( ! oUri.IsAbsoluteUri )
         {
            return true ;
         }
         // Absolute URLs with other schemes, such as javascript: or ftp:, are rejected before the
         // host check.
         if ( ( oUri.Scheme != Uri.UriSchemeHttp ) && ( oUri.Scheme != Uri.UriSchemeHttps ) )
         {
            return false ;
         }
         System.Web.HttpContext oHttpContext = System.Web.HttpContext.Current ;
         if ( ( oHttpContext == null ) || ( oHttpContext.Request == null ) || ( oHttpContext.Request.Url == null ) )
         {
            return false ;
         }
         return String.Equals( oUri.Host, oHttpContext.Request.Url.Host, StringComparison.OrdinalIgnoreCase) ;
      }

      /// <summary>
      /// One-time setup, guarded by nDonePA, so a second getresponse on the same instance does not
      /// add the combo items again. It names the combos with the current row suffix, 0001 on a new
      /// instance, loads their value and caption pairs, and sets the internal control names through
      /// initialize_properties. Initial focus goes to the label filter field.
      /// </summary>
      protected void PA3S2( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock1_Name = "Textblock1" ;
            lblTextblock2_Name = "Textblock2" ;
            lblTextblock3_Name = "Textblock3" ;
            GXCCtl = "DICINDATIV_" + sGXsfl_35_idx ;
            cmbDicIndAtiv.Name = GXCCtl ;
            cmbDicIndAtiv.Height = 1 ;
            cmbDicIndAtiv.WebTags = "" ;
            cmbDicIndAtiv.addItem("S", "Sim", 0);
            cmbDicIndAtiv.addItem("N", "Não", 0);
            cmbDicIndAtiv.addItem("O", "Obsoleto", 0);
            GXCCtl = "DICINDCAMP_" + sGXsfl_35_idx ;
            cmbDicIndCamp.Name = GXCCtl ;
            cmbDicIndCamp.Height = 1 ;
            cmbDicIndCamp.WebTags = "" ;
            cmbDicIndCamp.addItem("R", "Sim", 0);
            cmbDicIndCamp.addItem("NR", "Não", 0);
            initialize_properties( ) ;
            GX_FocusControl = edtavDicnroetiq_Internalname;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes one grid row from the values RF3S2 just copied into the A fields, then advances the
      /// row counter and rebuilds each cell's control name for the next row. WB3S0 runs first, so
      /// the header precedes row 1. Every cell is read-only: text cells become a span plus a hidden
      /// field, and combos become a span plus a hidden field through gx_combobox_ctrl with nEnabled
      /// 0.
      /// </summary>
      protected void sendrow_352( )
      {
         WB3S0( ) ;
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
            if ( ( nGXsfl_35_idx % 2 ) == 0 )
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
         // The tr uses the class chosen above. Background style 0 adds a transparent background.
         sClassString = subSubfile1_Linesclass;
         sStyleString = ""+((subSubfile1_Backcolorstyle==0) ? "background:transparent;" : "")+"";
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
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         ClassString = "Attribute" ;
         StyleString = ""+((subSubfile1_Backstyle==0) ? "background:transparent;" : "")+"";
         ROClassString = ClassString ;
         // Only the first cell carries a link: a javascript: call to GX_js_return, which
         // include_jscripts writes. The argument is the row's sequence, formatted by NToC with
         // four digits, left-trimmed and JS-encoded. Clicking it passes the value to the opener
         // and closes this window.
         edtDicTipMate_Link = "javascript:GX_js_return('"+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A658DicNro), 4, 0, ",", "")))+"')" ;
         // With nEnabled and nRTEnabled both 0, gx_single_line_edit2 writes a hidden field with
         // the raw value and a span with the formatted value. nParentId 35 and a theme take the
         // span class from sROClassString, which is empty here. Because the click code is empty,
         // gx_start_js_anchor falls through to gx_link_start, which wraps the text in the link.
         gx_single_line_edit2( edtDicTipMate_Internalname, StringUtil.RTrim( A657DicTip), 8, 3, 1, 0, 0, 0, 0, 0, edtDicTipMate_Link, "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A657DicTip, "@!")), "", 0, edtDicTipMate_Jsonclick, "", 35, 1, 1, "'HLP_HLDicioC.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         ClassString = "Attribute" ;
         StyleString = ""+((subSubfile1_Backstyle==0) ? "background:transparent;" : "")+"";
         ROClassString = ClassString ;
         // The hidden field carries the NToC text of the sequence, and the visible span shows the
         // same number through the ZZZ9 picture.
         gx_single_line_edit2( edtDicNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A658DicNro), 4, 0, ",", "")), 5, 4, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A658DicNro), "ZZZ9"), "", 0, edtDicNroSequ_Jsonclick, "", 35, 1, 1, "'HLP_HLDicioC.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         ClassString = "Attribute" ;
         StyleString = ""+((subSubfile1_Backstyle==0) ? "background:transparent;" : "")+"";
         ROClassString = ClassString ;
         gx_single_line_edit2( edtDicNroEtiq_Internalname, StringUtil.RTrim( A642DicNro), 7, 3, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A642DicNro, "999")), "", 0, edtDicNroEtiq_Jsonclick, "", 35, 1, 1, "'HLP_HLDicioC.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         ClassString = "Attribute" ;
         StyleString = ""+((subSubfile1_Backstyle==0) ? "background:transparent;" : "")+"";
         ROClassString = ClassString ;
         gx_single_line_edit2( edtDicNomRotu_Internalname, StringUtil.RTrim( A640DicNom), 16, 17, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A640DicNom, "XXXXXXXXXXXXXXXXX")), "", 0, edtDicNomRotu_Jsonclick, "", 35, 1, 1, "'HLP_HLDicioC.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         ClassString = "Attribute" ;
         StyleString = ""+((subSubfile1_Backstyle==0) ? "background:transparent;" : "")+"";
         // The same two combo objects serve every row, so CurrentValue must be set to this row's
         // value each time before gx_combobox_ctrl renders it.
         cmbDicIndAtiv.CurrentValue = A639DicInd;
         gx_combobox_ctrl( cmbDicIndAtiv, cmbDicIndAtiv_Internalname, A639DicInd, "char", 1, 0, 1, 2, StyleString, ClassString, "", 0, cmbDicIndAtiv_Jsonclick, "", "", "'HLP_HLDicioC.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         ClassString = "Attribute" ;
         StyleString = ""+((subSubfile1_Backstyle==0) ? "background:transparent;" : "")+"";
         cmbDicIndCamp.CurrentValue = A643DicInd;
         gx_combobox_ctrl( cmbDicIndCamp, cmbDicIndCamp_Internalname, A643DicInd, "char", 1, 0, 1, 2, StyleString, ClassString, "", 0, cmbDicIndCamp_Jsonclick, "", "", "'HLP_HLDicioC.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         ClassString = "Attribute" ;
         StyleString = ""+((subSubfile1_Backstyle==0) ? "background:transparent;" : "")+"";
         ROClassString = ClassString ;
         gx_single_line_edit2( edtDicValIndi_Internalname, StringUtil.RTrim( A645DicVal), 11, 2, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A645DicVal, "XX")), "", 0, edtDicValIndi_Jsonclick, "", 35, 1, 1, "'HLP_HLDicioC.htm'");
         WriteHtmlTextNl( "</td>") ;
         WriteHtmlTextNl( "</tr>") ;
         // Advancing here means the names built below belong to the next row. After row 11, for
         // example, the counter is 12 and the zero pad makes DICTIPMATE_0012.
         nGXsfl_35_idx = (short)(nGXsfl_35_idx+1);
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)), 4, "0");
         edtDicTipMate_Internalname = "DICTIPMATE_"+sGXsfl_35_idx ;
         edtDicNroSequ_Internalname = "DICNROSEQU_"+sGXsfl_35_idx ;
         edtDicNroEtiq_Internalname = "DICNROETIQ_"+sGXsfl_35_idx ;
         edtDicNomRotu_Internalname = "DICNOMROTU_"+sGXsfl_35_idx ;
         cmbDicIndAtiv_Internalname = "DICINDATIV_"+sGXsfl_35_idx ;
         cmbDicIndCamp_Internalname = "DICINDCAMP_"+sGXsfl_35_idx ;
         edtDicValIndi_Internalname = "DICVALINDI_"+sGXsfl_35_idx ;
      }

      protected void Refresh( )
      {
         RF3S2( ) ;
      }

      /// <summary>
      /// Rebuilds the grid. It sets wbStart so the next WB3S0 writes the header, resets the row
      /// counter to 1 and names the row-1 controls. Then, unless a redirect or a return is pending,
      /// it runs cursor 0 with the material and label filters and loads each row. After the loop,
      /// status 101 sets Subfile1_nEOF and the cursor is closed; wbEnd and a final WB3S0 close the
      /// table.
      /// </summary>
      protected void RF3S2( )
      {
         wbStart = 35;
         nGXsfl_35_idx = 1;
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)), 4, "0");
         edtDicTipMate_Internalname = "DICTIPMATE_"+sGXsfl_35_idx ;
         edtDicNroSequ_Internalname = "DICNROSEQU_"+sGXsfl_35_idx ;
         edtDicNroEtiq_Internalname = "DICNROETIQ_"+sGXsfl_35_idx ;
         edtDicNomRotu_Internalname = "DICNOMROTU_"+sGXsfl_35_idx ;
         cmbDicIndAtiv_Internalname = "DICINDATIV_"+sGXsfl_35_idx ;
         cmbDicIndCamp_Internalname = "DICINDCAMP_"+sGXsfl_35_idx ;
         edtDicValIndi_Internalname = "DICVALINDI_"+sGXsfl_35_idx ;
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
         {
            /* Using cursor H003S2 */
            pr_default.execute(0, new Object[] {AV20DicTip, AV18DicNro});
            nGXsfl_35_idx = 1;
            Subfile1_nEOF = 0 ;
            while ( ( (pr_default.getStatus(0) != 101) ) )
            {
               A645DicVal = H003S2_A645DicVal[0] ;
               n645DicVal = H003S2_n645DicVal[0] ;
               A643DicInd = H003S2_A643DicInd[0] ;
               n643DicInd = H003S2_n643DicInd[0] ;
               A639DicInd = H003S2_A639DicInd[0] ;
               n639DicInd = H003S2_n639DicInd[0] ;
               A640DicNom = H003S2_A640DicNom[0] ;
               n640DicNom = H003S2_n640DicNom[0] ;
               A642DicNro = H003S2_A642DicNro[0] ;
               n642DicNro = H003S2_n642DicNro[0] ;
               A658DicNro = H003S2_A658DicNro[0] ;
               A657DicTip = H003S2_A657DicTip[0] ;
               // Rows whose label string compares above the typed label followed by 999 are
               // skipped, but the cursor still advances past them. For label 12 the bound is
               // 12999: label 125 compares lower and is loaded, while label 13 compares higher and
               // is skipped.
               if ( ! ( StringUtil.StrCmp(A642DicNro, StringUtil.Concat( AV18DicNro, "999", "")) > 0 ) )
               {
                  E143S2 ();
               }
               pr_default.readNext(0);
            }
            if ( (pr_default.getStatus(0) == 101) )
            {
               Subfile1_nEOF = 1 ;
            }
            pr_default.close(0);
            wbEnd = 35;
            WB3S0( ) ;
         }
      }

      /// <summary>
      /// Page count is the record count divided by subSubfile1_Recordsperpage, plus one page when
      /// the division leaves a remainder. The count comes from a fresh run of cursor 1.
      /// </summary>
      protected int subSubfile1_Pagecount( )
      {
         Subfile1_nRecordCount = subSubfile1_Recordcount( );
         if ( ((int)((Subfile1_nRecordCount) % (subSubfile1_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)(Subfile1_nRecordCount)/(decimal)(subSubfile1_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)((decimal)(Subfile1_nRecordCount)/(decimal)(subSubfile1_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Runs cursor 1 with the same two filter values as the grid cursor and returns the single
      /// count it leaves in H003S3_ASubfile1_[0], also storing it in Subfile1_nRecordCount.
      /// </summary>
      protected int subSubfile1_Recordcount( )
      {
         /* Using cursor H003S3 */
         pr_default.execute(1, new Object[] {AV20DicTip, AV18DicNro});
         Subfile1_nRecordCount = H003S3_ASubfile1_[0] ;
         pr_default.close(1);
         return Subfile1_nRecordCount ;
      }

      protected int subSubfile1_Recordsperpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Moves paging back to the start; returns 0.
      /// </summary>
      protected short subsubfile1_firstpage( )
      {
         Subfile1_nFirstRecordOnPage = 0 ;
         return 0 ;
      }

      /// <summary>
      /// Moves the first record forward by one page only when the last render filled at least a
      /// page and the end of the data was not reached. Otherwise it returns 2 and leaves the
      /// position unchanged.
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
         return 0 ;
      }

      /// <summary>
      /// Steps back one page when at least one page precedes the current start; otherwise it
      /// returns 2 without moving.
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
         return 0 ;
      }

      /// <summary>
      /// Recounts through cursor 1. It sets the start to 0 when everything fits in one page, and
      /// otherwise to the start of the final page: count minus one page when the count divides
      /// evenly, else count minus the remainder.
      /// </summary>
      protected short subsubfile1_lastpage( )
      {
         Subfile1_nRecordCount = subSubfile1_Recordcount( );
         if ( Subfile1_nRecordCount <= subSubfile1_Recordsperpage( ) )
         {
            Subfile1_nFirstRecordOnPage = 0 ;
         }
         else
         {
            if ( ((int)((Subfile1_nRecordCount) % (subSubfile1_Recordsperpage( )))) == 0 )
            {
               Subfile1_nFirstRecordOnPage = (int)(Subfile1_nRecordCount-subSubfile1_Recordsperpage( ));
            }
            else
            {
               Subfile1_nFirstRecordOnPage = (int)(Subfile1_nRecordCount-((int)((Subfile1_nRecordCount) % (subSubfile1_Recordsperpage( )))));
            }
         }
         return 0 ;
      }

      /// <summary>
      /// Restores state before any event runs. On a POST it reads back the hidden fields written by
      /// RenderHtmlCloseForm3S2, converting numbers with NumberUtil.CToN and casting them to short
      /// or int. It also reads the two filter edits by their internal names. The material is
      /// uppercased, as the edit's onBlur script also does, while the label is kept as typed.
      /// </summary>
      protected void STRUP3S0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0 ;
         edtavDictipmate_Enabled = 0;
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_Subfile1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Subfile1"), "", ""));
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            Subfile1_nFirstRecordOnPage = (int)(NumberUtil.CToN( cgiGet( "Subfile1_nFirstRecordOnPage"), "", ""));
            Subfile1_nEOF = (short)(NumberUtil.CToN( cgiGet( "Subfile1_nEOF"), "", ""));
            /* Read variables values. */
            AV20DicTip = StringUtil.Upper( cgiGet( edtavDictipmate_Internalname));
            AV18DicNro = cgiGet( edtavDicnroetiq_Internalname);
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs E153S2. Because that sets returnInSub, control leaves right after it.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E153S2 */
         E153S2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Picks a row: copies the sequence currently in A658DicNro into the result and sets
      /// nUserReturn to 1, so WE3S2 closes the window or redirects instead of rendering the grid.
      /// </summary>
      protected void E153S2( )
      {
         /* Enter Routine */
         AV19DicNro = A658DicNro;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Handlers for the paging buttons. Each one ignores the status code its paging helper
      /// returns.
      /// </summary>
      protected void E123S2( )
      {
         /* Last_Page Routine */
         subsubfile1_lastpage( ) ;
      }

      protected void E113S2( )
      {
         /* First_Page Routine */
         subsubfile1_firstpage( ) ;
      }

      protected void E133S2( )
      {
         /* Next_Page Routine */
         subsubfile1_nextpage( ) ;
      }

      protected void E163S2( )
      {
         /* Previous_Page Routine */
         subsubfile1_previouspage( ) ;
      }

      /// <summary>
      /// Load routine called by RF3S2 for each row within the label bound: renders the row, then
      /// counts it in Subfile1_nCurrentRecord.
      /// </summary>
      private void E143S2( )
      {
         /* Load Routine */
         sendrow_352( ) ;
         Subfile1_nCurrentRecord = (int)(Subfile1_nCurrentRecord+1) ;
      }

      /// <summary>
      /// Writes the filter table: a label and a read-only edit for the material, and a label and an
      /// editable edit for the label filter. STRUP3S0 reads their posted values by the internal
      /// names _DICTIPMATE and _DICNROETIQ.
      /// </summary>
      protected void wb_table2_20_3S2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl20_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl20_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp("Table", "") != 0 )
            {
               WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlText( "<TBODY>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Material", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_HLDicioC.htm'");
            WriteHtmlText( " ") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_35_idx + "\" onFocus=\"gxonfocus2(this, 22,'',35)\"" ;
            ClassString = "Attribute" ;
            StyleString = "" ;
            // Passing edtavDictipmate_Enabled, which stays 0, makes this a span with the formatted
            // value plus a hidden field with the raw value. With nParentId 0 and a theme, the span
            // class becomes ReadonlyAttribute.
            gx_single_line_edit2( edtavDictipmate_Internalname, StringUtil.RTrim( AV20DicTip), 3, 3, 1, 0, edtavDictipmate_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV20DicTip, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(22);\"", 0, edtavDictipmate_Jsonclick, "", 0, 1, 1, "'HLP_HLDicioC.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Etiqueta", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_HLDicioC.htm'");
            WriteHtmlText( " ") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_35_idx + "\" onFocus=\"gxonfocus2(this, 24,'',35)\"" ;
            ClassString = "Attribute" ;
            StyleString = "" ;
            // Enabled is 1 here, so this filter is a normal text input with size and maxlength 3,
            // carrying the change and blur handlers in its tags.
            gx_single_line_edit2( edtavDicnroetiq_Internalname, StringUtil.RTrim( AV18DicNro), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV18DicNro, "999")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(24);\"", 0, edtavDicnroetiq_Jsonclick, "", 0, 1, 1, "'HLP_HLDicioC.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "</TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table2_20_3S2e( true) ;
         }
         else
         {
            wb_table2_20_3S2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the button bar. The navigation and Ok buttons are submit inputs (nReset 1, script
      /// code 5) whose gxevent and click script name the event EVT3S2 will receive, with quotes
      /// backslash-escaped for the JavaScript string. Fechar uses script code 1 (GX_js_close).
      /// Ajuda is a plain button (nReset 2) with script code 3, which calls GX_help.
      /// </summary>
      protected void wb_table1_6_3S2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tblTable1_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp("Table", "") != 0 )
            {
               WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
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
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,'',35)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            // The GX_setgridevent call with grid 35 and the current row number is passed as
            // sJsCode, which gx_button_ctrl2 places before the generated click code.
            gx_button_ctrl2( 1, bttBtn_first_Internalname, "|<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_first_Jsonclick, "E\\'FIRST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(35), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)+");", "", "'HLP_HLDicioC.htm'");
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,'',35)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttBtn_previous_Internalname, "<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_previous_Jsonclick, "E\\'LAST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(35), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)+");", "", "'HLP_HLDicioC.htm'");
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,'',35)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttBtn_next_Internalname, ">", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_next_Jsonclick, "E\\'NEXT\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(35), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)+");", "", "'HLP_HLDicioC.htm'");
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,'',35)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttBtn_last_Internalname, ">|", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_last_Jsonclick, "E\\'LAST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(35), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)+");", "", "'HLP_HLDicioC.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',35)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttBtn_enter1_Internalname, "Ok", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_enter1_Jsonclick, "EREFRESH.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(35), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)+");", "", "'HLP_HLDicioC.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',35)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttButton1_Internalname, "Fechar", "", "", StyleString, ClassString, 1, 1, 1, bttButton1_Jsonclick, "ECANCEL.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(35), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)+");", "", "'HLP_HLDicioC.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 13,'',35)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 2, bttBtn_help1_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttBtn_help1_Jsonclick, "EHELP.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(35), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)+");", "", "'HLP_HLDicioC.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "</TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_6_3S2e( true) ;
         }
         else
         {
            wb_table1_6_3S2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Entry for callers that pass an object array. Element 0 is the material string. Element 1
      /// goes through Convert.ToInt16, which throws for text that is not a number or for values
      /// outside the short range. Because it creates and resets the objects, it must run before
      /// getresponse.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV20DicTip = (String)obj[0];
         AV19DicNro = Convert.ToInt16(obj[1]);
      }

      /// <summary>
      /// Wrapped run. It swaps in a local message list so this page's messages do not mix with the
      /// caller's, and marks the parameters as supplied. It then runs PA3S2, WS3S2, WE3S2 and
      /// cleanup, and restores the caller's list. The page goes to the output, so the returned
      /// string is always empty.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst ;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         PA3S2( ) ;
         WS3S2( );
         WE3S2( );
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Emits the theme stylesheet, then one script tag for each Form.Jscriptsrc entry, walked
      /// 1-based up to Count.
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
      /// Closes the page with client scripts. GX_js_return, used by each row's link, passes the
      /// chosen sequence to GXAssignPromptField for parameter 1. It then resubmits the opener with
      /// an EGET. event when the opener is in GET mode, or otherwise focuses the opener's field
      /// unless it is hidden. It runs the opener's close handler when defined, and closes this
      /// window.
      /// </summary>
      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         WriteHtmlTextNl( "function GX_js_return( DicNroSeq) {if (opener != null) {if (opener.GXPARAMETERS != null) {") ;
         WriteHtmlTextNl( "GXAssignPromptField(1,DicNroSeq);") ;
         WriteHtmlTextNl( "if (opener.GXISGET) {") ;
         WriteHtmlTextNl( "opener.document.MAINFORM._EventName.value += 'EGET.';opener.document.MAINFORM.submit();") ;
         WriteHtmlTextNl( "} else {") ;
         WriteHtmlTextNl( "if (opener.GXPARAMETERS[1].Ctrl.type != 'hidden') {") ;
         WriteHtmlTextNl( "gxSetControlFocus(opener.GXPARAMETERS[1]); }") ;
         WriteHtmlTextNl( "if (typeof(opener.GXPromptCloseHandler) != \"undefined\"){opener.GXPromptCloseHandler();}") ;
         WriteHtmlTextNl( "} } self.close();} }") ;
         WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         // With nUserReturn 0 the page stays open: GXPARAMETERS starts empty, and focus goes to
         // GX_FocusControl, which PA3S2 set to the label filter. Otherwise the script resubmits or
         // focuses the opener, calls its close handler if defined, and closes this window at once.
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
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "hldicioc.js")+"\"></script>") ;
      }

      /// <summary>
      /// Writes a hidden input. The value passes through SendWebValue, while the name is written as
      /// given.
      /// </summary>
      private void gx_hidden_field( String sCtrlName ,
                                    String sValue )
      {
         skipLines(1);
         WriteHtmlText( "<input type=\"hidden\"") ;
         WriteHtmlText( " name=\""+sCtrlName+"\" value=\"") ;
         SendWebValue( sValue) ;
         WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// Writes a text label. nFormat 2 drops the span wrapper; nFormat 0 sends the caption through
      /// SendWebValue, 3 through SendWebValueSpace, and other values write it raw. When enabled, a
      /// click script picked by nJScriptCode wraps the caption. Labels on this page pass format 0,
      /// code 0 and empty click and link text, so the anchor helpers write nothing and only the
      /// span remains.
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
         String sGXOnClickCode ;
         // sTags ends up in the style attribute, and ;display:none; is put in front of it when
         // nVisible is 0.
         String sLabelStyle = ((nVisible!=0) ? "" : ";display:none;")+sTags ;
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
      /// Opens an anchor that matches the click scripts. With user and generated code, the href is
      /// javascript:if( user) {generated}, for example if( ok()) {GX_js_close();}. With only one of
      /// them, it is javascript: plus that code. With neither, it falls back to gx_link_start,
      /// which writes nothing for an empty URL. gx_end_js_anchor must receive the same values so
      /// the closing tag matches.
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
               gx_link_start( sLinkURL, sLinkTarget) ;
            }
         }
      }

      /// <summary>
      /// Writes an anchor only for a non-empty URL, adding a target when one is given. gx_link_end
      /// applies the same test, so opening and closing stay paired.
      /// </summary>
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
      /// Mirrors gx_start_js_anchor: any click code means a javascript anchor was opened.
      /// Otherwise, closing depends on the link URL, exactly as in gx_link_start.
      /// </summary>
      private void gx_end_js_anchor( String sGXOnClickCode ,
                                     String sUserOnClickCode ,
                                     String sLinkURL )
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

      private void gx_link_end( String sLinkURL )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Message list without per-type classes.
      /// </summary>
      private void gx_msg_list( String sCtrlName ,
                                int nDisplayMode ,
                                String sStyleString ,
                                String sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
      }

      /// <summary>
      /// Writes pending messages only when context.GX_msglist has items. Display mode 2 separates
      /// them with line breaks, and any other mode, including the 1 set in initialize_properties,
      /// builds a menu of list items. With bUseClasses, items of type 1 get ErrorMessages and the
      /// rest WarningMessages. The list is emptied afterwards, so each message appears once.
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
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            if ( nDisplayMode == 2 )
            {
               idxMsg = 1;
               while ( idxMsg <= context.GX_msglist.ItemCount )
               {
                  if ( bUseClasses && ( context.GX_msglist.getItemType((short)(idxMsg)) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText((short)(idxMsg))) ;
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
                  if ( bUseClasses && ( context.GX_msglist.getItemType((short)(idxMsg)) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText((short)(idxMsg))) ;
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
      /// Same as gx_single_line_edit2, with run-time visibility fixed at 1.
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
      /// Writes a text field in one of two forms. When enabled or run-time enabled and shown
      /// (visible or run-time visible), it is an input, or a password input if nIsPassword is set;
      /// if not shown at all, it is a hidden field plus an empty hidden span. When nEnabled is 0,
      /// it is read-only: a hidden field with the raw value unless run-time enabled, then a span
      /// with the formatted value.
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
         String sSpanStyle = sStyleString ;
         String sGXOnClickCode = "" ;
         String sSpanClass ;
         bool bShown = ( nVisible != 0 ) || ( nRTVisible != 0 ) ;
         // The input gets display:none when invisible, or when disabled with nRTEnabled 1. In that
         // case the input stays in the markup, no hidden field is added, and only the read-only
         // span below is seen.
         sStyleString = sStyleString + ((( nVisible != 0 ) && ( ( nEnabled != 0 ) || ( nRTEnabled != 1 ) )) ? "" : ";display:none;") ;
         if ( ( nRTEnabled != 0 ) || ( nEnabled != 0 ) )
         {
            if ( bShown )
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
               WriteHtmlText( " size=\""+StringUtil.FormatLong( nSize)+"\"") ;
               WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( nLength)+"\"") ;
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
            if ( bShown )
            {
               // Span class: without a theme it is sClassString as is. With a theme, nParentId 0
               // uses sClassString and any other parent uses sROClassString, each prefixed with
               // Readonly unless it is empty or already starts with Readonly; Attribute, for
               // example, becomes ReadonlyAttribute.
               if ( bHasTheme == 0 )
               {
                  sSpanClass = sClassString ;
               }
               else if ( nParentId == 0 )
               {
                  if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
                  {
                     sSpanClass = sClassString ;
                  }
                  else
                  {
                     sSpanClass = "Readonly"+sClassString ;
                  }
               }
               else
               {
                  if ( ( StringUtil.Len( sROClassString) == 0 ) || ( StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1 ) )
                  {
                     sSpanClass = sROClassString ;
                  }
                  else
                  {
                     sSpanClass = "Readonly"+sROClassString ;
                  }
               }
               if ( nFormat != 2 )
               {
                  sSpanStyle = sSpanStyle + ((nVisible==0) ? ";display:none;" : "") ;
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
                  else
                  {
                     sGXOnClickCode = "" ;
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
                  // The span shows nSize asterisks instead of a password value, for example eight
                  // for nSize 8.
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

      /// <summary>
      /// Variant that always writes the select. Invisibility hides both the select and the span. A
      /// visible but disabled control keeps the select with display:none and adds a read-only span
      /// with cmbCObjCtrl.Description. sSpanStyle is captured before the disabled hiding is added,
      /// so the span stays visible.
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
         String sSpanStyle ;
         String sGXOnClickCode ;
         String sSpanClass ;
         int idxItem = 1 ;
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;") ;
         sSpanStyle = sStyleString ;
         sStyleString = sStyleString + ((( nVisible != 0 ) && ( nEnabled == 0 )) ? ";display:none;" : "") ;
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
         else
         {
            sGXOnClickCode = "" ;
         }
         WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))) ;
         WriteHtmlText( " id=\""+sCtrlName+"\"") ;
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( sTags) ;
         gx_on_js_event( "gxoch0", sGXOnClickCode, sUserOnClickCode) ;
         WriteHtmlTextNl( ">") ;
         // Options are written 1-based. Values of type int are trimmed on both sides and others
         // right-trimmed, and the option whose left-trimmed value equals the left-trimmed sValue
         // gets selected.
         while ( idxItem <= cmbCObjCtrl.ItemCount )
         {
            if ( StringUtil.StrCmp(sType, "int") == 0 )
            {
               WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(idxItem))) ;
            }
            else
            {
               WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(idxItem))) ;
            }
            if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue(idxItem)), StringUtil.LTrim( sValue)) == 0 )
            {
               WriteHtmlText( "\" selected >") ;
            }
            else
            {
               WriteHtmlText( "\">") ;
            }
            if ( nFormat == 0 )
            {
               SendWebValue( cmbCObjCtrl.getItemText(idxItem)) ;
            }
            else if ( nFormat == 3 )
            {
               SendWebValueSpace( cmbCObjCtrl.getItemText(idxItem)) ;
            }
            else
            {
               WriteHtmlText( cmbCObjCtrl.getItemText(idxItem)) ;
            }
            skipLines(1);
            idxItem = (int)(idxItem+1);
         }
         WriteHtmlTextNl( "</select>") ;
         if ( nEnabled == 0 )
         {
            if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
            {
               sSpanClass = sClassString ;
            }
            else
            {
               sSpanClass = "Readonly"+sClassString ;
            }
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
            SendWebValue( cmbCObjCtrl.Description) ;
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// With nEnabled 1, writes a select. Any other value gives a read-only span with
      /// cmbCObjCtrl.Description followed by a hidden field carrying sValue under the control name,
      /// so the value still posts with the form. Grid rows on this page pass nEnabled 0, so they
      /// get the span form with class ReadonlyAttribute.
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
         String sGXOnClickCode ;
         String sSpanClass ;
         int idxItem = 1 ;
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;") ;
         if ( nEnabled == 1 )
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
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();" ;
            }
            else
            {
               sGXOnClickCode = "" ;
            }
            WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))) ;
            WriteHtmlText( " name=\""+sCtrlName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( sTags) ;
            gx_on_js_event( "gxoch0", sGXOnClickCode, sUserOnClickCode) ;
            WriteHtmlTextNl( ">") ;
            // Same option rules as in gx_combobox_ctrl2. With the DicIndAtiv items S, N and O and
            // value N, only the N option is marked selected.
            while ( idxItem <= cmbCObjCtrl.ItemCount )
            {
               if ( StringUtil.StrCmp(sType, "int") == 0 )
               {
                  WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(idxItem))) ;
               }
               else
               {
                  WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(idxItem))) ;
               }
               if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue(idxItem)), StringUtil.LTrim( sValue)) == 0 )
               {
                  WriteHtmlText( "\" selected >") ;
               }
               else
               {
                  WriteHtmlText( "\">") ;
               }
               if ( nFormat == 0 )
               {
                  SendWebValue( cmbCObjCtrl.getItemText(idxItem)) ;
               }
               else if ( nFormat == 3 )
               {
                  SendWebValueSpace( cmbCObjCtrl.getItemText(idxItem)) ;
               }
               else
               {
                  WriteHtmlText( cmbCObjCtrl.getItemText(idxItem)) ;
               }
               skipLines(1);
               idxItem = (int)(idxItem+1);
            }
            WriteHtmlTextNl( "</select>") ;
         }
         else
         {
            if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
            {
               sSpanClass = sClassString ;
            }
            else
            {
               sSpanClass = "Readonly"+sClassString ;
            }
            WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
            if ( StringUtil.Len( sSpanClass) > 0 )
            {
               WriteHtmlText( " class=\""+sSpanClass+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( cmbCObjCtrl.Description) ;
            WriteHtmlText( "</span>") ;
            gx_hidden_field( sCtrlName, sValue) ;
         }
      }

      /// <summary>
      /// Writes one event attribute from the user check and the generated code. Both give name="if(
      /// user) {code} else return false;". User only gives if( !(user)) return false;. Code only
      /// gives the code as is, and neither writes nothing. Buttons on this page pass empty user
      /// code, so only the generated code appears.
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
         else if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
         {
            WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
         }
      }

      /// <summary>
      /// Same as gx_button_ctrl2 with an empty tooltip.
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
      /// Writes an input button: nReset 1 gives SUBMIT, 0 gives RESET, and any other value BUTTON.
      /// An access key marked in the caption takes precedence over one marked in the tooltip, which
      /// takes precedence over sAccesskey, and GXUtil removes the marker from the displayed text.
      /// gxevent always carries the event name.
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
         String sGXOnClickCode ;
         String sKey ;
         bool bClickGuard ;
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;") ;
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
         // Disabled buttons get the DISABLED attribute only for browser type 1, or for type 2 with
         // a version string that compares at or above 5.0. Every other case gets onclick return
         // false instead.
         if ( nEnabled == 0 )
         {
            if ( context.GetBrowserType( ) == 1 )
            {
               bClickGuard = false ;
            }
            else if ( context.GetBrowserType( ) == 2 )
            {
               bClickGuard = ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") < 0 ) ;
            }
            else
            {
               bClickGuard = true ;
            }
            if ( bClickGuard )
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
            else
            {
               sGXOnClickCode = "" ;
            }
            // sJsCode runs first. For the navigation buttons that is GX_setgridevent, followed by
            // gxdisableformnvis and GX_setevent with the event name; script code 5 here appends no
            // gxSubmit, unlike the label and edit variants.
            sGXOnClickCode = sJsCode + sGXOnClickCode ;
            gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode) ;
         }
         WriteHtmlText( " ") ;
         WriteHtmlText( sTags) ;
         WriteHtmlText( ">") ;
      }

      /// <summary>
      /// Assigns the fixed control names that the page writes and STRUP3S0 reads back, and sets the
      /// grid look. Class Grid with background style 0 makes rows GridOdd and the header GridTitle.
      /// Message display mode 1 renders messages as a list. PA3S2 calls this, so the names are
      /// empty before that.
      /// </summary>
      protected void initialize_properties( )
      {
         lblTextblock1_Internalname = "TEXTBLOCK1" ;
         bttBtn_first_Internalname = "BTN_FIRST" ;
         bttBtn_previous_Internalname = "BTN_PREVIOUS" ;
         bttBtn_next_Internalname = "BTN_NEXT" ;
         bttBtn_last_Internalname = "BTN_LAST" ;
         bttBtn_enter1_Internalname = "BTN_ENTER1" ;
         bttButton1_Internalname = "BUTTON1" ;
         bttBtn_help1_Internalname = "BTN_HELP1" ;
         tblTable1_Internalname = "TABLE1" ;
         lblTextblock2_Internalname = "TEXTBLOCK2" ;
         edtavDictipmate_Internalname = "_DICTIPMATE" ;
         lblTextblock3_Internalname = "TEXTBLOCK3" ;
         edtavDicnroetiq_Internalname = "_DICNROETIQ" ;
         tbltbl20_Internalname = "TBL20" ;
         Form.Internalname = "FORM" ;
         subSubfile1_Internalname = "SUBFILE1" ;
         edtavDicnroetiq_Jsonclick = "" ;
         edtavDictipmate_Jsonclick = "" ;
         edtavDictipmate_Enabled = 0 ;
         edtDicValIndi_Jsonclick = "" ;
         cmbDicIndCamp_Jsonclick = "" ;
         cmbDicIndAtiv_Jsonclick = "" ;
         edtDicNomRotu_Jsonclick = "" ;
         edtDicNroEtiq_Jsonclick = "" ;
         edtDicNroSequ_Jsonclick = "" ;
         edtDicTipMate_Jsonclick = "" ;
         subSubfile1_Backstyle = 1 ;
         edtDicTipMate_Link = "" ;
         subSubfile1_Titlebackstyle = 1 ;
         subSubfile1_Class = "Grid" ;
         subSubfile1_Backcolorstyle = 0 ;
         context.GX_msglist.DisplayMode = 1 ;
      }

      /// <summary>
      /// Flushes buffered output, then closes the database connections only when this instance owns
      /// its context (IsMain), leaving a shared context's connections to its owner.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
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
      /// Resets fields to their defaults. AV20DicTip and the row counter pair nGXsfl_35_idx and
      /// sGXsfl_35_idx are not touched here, so a material set by execute survives; RF3S2 resets
      /// the counter itself.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0 ;
         nGotPars = 0 ;
         gxfirstwebparm = "" ;
         AV19DicNro = 0 ;
         GxWebError = 0 ;
         edtavDictipmate_Enabled = 0 ;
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
         AV18DicNro = "" ;
         nRC_Subfile1 = 0 ;
         Subfile1_nFirstRecordOnPage = 0 ;
         Subfile1_nEOF = 0 ;
         wbLoad = false ;
         wbEnd = 0 ;
         wbStart = 0 ;
         sPrefix = "" ;
         ClassString = "" ;
         StyleString = "" ;
         lblTextblock1_Internalname = "" ;
         lblTextblock1_Jsonclick = "" ;
         subSubfile1_Backcolorstyle = 0 ;
         subSubfile1_Backstyle = 0 ;
         subSubfile1_Class = "" ;
         subSubfile1_Linesclass = "" ;
         subSubfile1_Backcolor = 0 ;
         subSubfile1_Allbackcolor = 0 ;
         subSubfile1_Internalname = "" ;
         subSubfile1_Titlebackstyle = 0 ;
         subSubfile1_Titlebackcolor = 0 ;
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
         GXCCtl = "" ;
         GX_FocusControl = "" ;
         edtavDicnroetiq_Internalname = "" ;
         ROClassString = "" ;
         edtDicTipMate_Link = "" ;
         A658DicNro = 0 ;
         edtDicTipMate_Internalname = "" ;
         A657DicTip = "" ;
         edtDicTipMate_Jsonclick = "" ;
         edtDicNroSequ_Internalname = "" ;
         edtDicNroSequ_Jsonclick = "" ;
         edtDicNroEtiq_Internalname = "" ;
         A642DicNro = "" ;
         edtDicNroEtiq_Jsonclick = "" ;
         edtDicNomRotu_Internalname = "" ;
         A640DicNom = "" ;
         edtDicNomRotu_Jsonclick = "" ;
         A639DicInd = "" ;
         cmbDicIndAtiv_Internalname = "" ;
         cmbDicIndAtiv_Jsonclick = "" ;
         A643DicInd = "" ;
         cmbDicIndCamp_Internalname = "" ;
         cmbDicIndCamp_Jsonclick = "" ;
         edtDicValIndi_Internalname = "" ;
         A645DicVal = "" ;
         edtDicValIndi_Jsonclick = "" ;
         scmdbuf = "" ;
         H003S2_A645DicVal = new String[] {""} ;
         H003S2_n645DicVal = new bool[] {false} ;
         H003S2_A643DicInd = new String[] {""} ;
         H003S2_n643DicInd = new bool[] {false} ;
         H003S2_A639DicInd = new String[] {""} ;
         H003S2_n639DicInd = new bool[] {false} ;
         H003S2_A640DicNom = new String[] {""} ;
         H003S2_n640DicNom = new bool[] {false} ;
         H003S2_A642DicNro = new String[] {""} ;
         H003S2_n642DicNro = new bool[] {false} ;
         H003S2_A658DicNro = new short[1] ;
         H003S2_A657DicTip = new String[] {""} ;
         n645DicVal = false ;
         n643DicInd = false ;
         n639DicInd = false ;
         n640DicNom = false ;
         n642DicNro = false ;
         Subfile1_nRecordCount = 0 ;
         H003S3_ASubfile1_ = new int[1] ;
         nDoneStart = 0 ;
         edtavDictipmate_Internalname = "" ;
         returnInSub = false ;
         Subfile1_nCurrentRecord = 0 ;
         tbltbl20_Internalname = "" ;
         lblTextblock2_Internalname = "" ;
         lblTextblock2_Jsonclick = "" ;
         TempTags = "" ;
         edtavDictipmate_Jsonclick = "" ;
         lblTextblock3_Internalname = "" ;
         lblTextblock3_Jsonclick = "" ;
         edtavDicnroetiq_Jsonclick = "" ;
         tblTable1_Internalname = "" ;
         bttBtn_first_Internalname = "" ;
         bttBtn_first_Jsonclick = "" ;
         bttBtn_previous_Internalname = "" ;
         bttBtn_previous_Jsonclick = "" ;
         bttBtn_next_Internalname = "" ;
         bttBtn_next_Jsonclick = "" ;
         bttBtn_last_Internalname = "" ;
         bttBtn_last_Jsonclick = "" ;
         bttBtn_enter1_Internalname = "" ;
         bttBtn_enter1_Jsonclick = "" ;
         bttButton1_Internalname = "" ;
         bttButton1_Jsonclick = "" ;
         bttBtn_help1_Internalname = "" ;
         bttBtn_help1_Jsonclick = "" ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0 ;
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char6 = "" ;
         cmbCObjCtrl = new GXCombobox();
         GXt_char7 = "" ;
         GXt_char8 = "" ;
         // Registers the two cursors with their output buffers. Index 0, used by RF3S2, fills the
         // H003S2 arrays in this order; index 1, used by subSubfile1_Recordcount, fills the single
         // count. The indexes given to execute, readNext and close refer to this list.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.hldicioc__default(),
            new Object[][] {
                new Object[] {
               H003S2_A645DicVal, H003S2_n645DicVal, H003S2_A643DicInd, H003S2_n643DicInd, H003S2_A639DicInd, H003S2_n639DicInd, H003S2_A640DicNom, H003S2_n640DicNom, H003S2_A642DicNro, H003S2_n642DicNro,
               H003S2_A658DicNro, H003S2_A657DicTip
               }
               , new Object[] {
               H003S3_ASubfile1_
               }
            }
         );
         context.Gx_err = 0;
      }

      private short gxajaxcallmode ;
      private short nGotPars ;
      /// <summary>
      /// Result sequence returned by execute. INITWEB sets it from a request parameter and E153S2
      /// from the picked row.
      /// </summary>
      private short AV19DicNro ;
      private short GxWebError ;
      private short wbTemp ;
      /// <summary>
      /// Rows rendered by the last refresh. It round-trips in a hidden field and feeds
      /// subsubfile1_nextpage.
      /// </summary>
      private short nRC_Subfile1 ;
      /// <summary>
      /// 1 once cursor 0 reported status 101 during the last load, else 0; also round-tripped in a
      /// hidden field.
      /// </summary>
      private short Subfile1_nEOF ;
      /// <summary>
      /// Set to 35, the grid's number, to ask WB3S0 to close the grid. wbStart likewise requests
      /// the header and becomes -1 once the header is written.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short subSubfile1_Backcolorstyle ;
      private short subSubfile1_Backstyle ;
      private short subSubfile1_Titlebackstyle ;
      /// <summary>
      /// Guard that makes PA3S2 run its setup once until initialize clears it.
      /// </summary>
      private short nDonePA ;
      private short A658DicNro ;
      private short nDoneStart ;
      private short nGXWrapped ;
      private int edtavDictipmate_Enabled ;
      private int idxLst ;
      /// <summary>
      /// First record of the current page. The paging helpers move it, and EVT3S2 resets it when
      /// the label filter changes.
      /// </summary>
      private int Subfile1_nFirstRecordOnPage ;
      private int subSubfile1_Backcolor ;
      private int subSubfile1_Allbackcolor ;
      private int subSubfile1_Titlebackcolor ;
      private int Subfile1_nRecordCount ;
      private int Subfile1_nCurrentRecord ;
      /// <summary>
      /// Material filter: the first request parameter or execute argument, and the first cursor
      /// argument.
      /// </summary>
      private String AV20DicTip ;
      private String gxfirstwebparm ;
      private String sDynURL ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String GXt_char3 ;
      private String GXt_char4 ;
      private String GXt_char5 ;
      private String FormProcess ;
      /// <summary>
      /// Label filter as typed, kept as a string. It is the second cursor argument and the prefix
      /// of the 999 bound in RF3S2.
      /// </summary>
      private String AV18DicNro ;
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
      private String GXCCtl ;
      private String GX_FocusControl ;
      private String edtavDicnroetiq_Internalname ;
      private String ROClassString ;
      private String edtDicTipMate_Link ;
      private String edtDicTipMate_Internalname ;
      private String A657DicTip ;
      private String edtDicTipMate_Jsonclick ;
      private String edtDicNroSequ_Internalname ;
      private String edtDicNroSequ_Jsonclick ;
      private String edtDicNroEtiq_Internalname ;
      private String A642DicNro ;
      private String edtDicNroEtiq_Jsonclick ;
      private String edtDicNomRotu_Internalname ;
      private String A640DicNom ;
      private String edtDicNomRotu_Jsonclick ;
      private String A639DicInd ;
      private String cmbDicIndAtiv_Internalname ;
      private String cmbDicIndAtiv_Jsonclick ;
      private String A643DicInd ;
      private String cmbDicIndCamp_Internalname ;
      private String cmbDicIndCamp_Jsonclick ;
      private String edtDicValIndi_Internalname ;
      private String A645DicVal ;
      private String edtDicValIndi_Jsonclick ;
      private String scmdbuf ;
      private String edtavDictipmate_Internalname ;
      private String tbltbl20_Internalname ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String TempTags ;
      private String edtavDictipmate_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String edtavDicnroetiq_Jsonclick ;
      private String tblTable1_Internalname ;
      private String bttBtn_first_Internalname ;
      private String bttBtn_first_Jsonclick ;
      private String bttBtn_previous_Internalname ;
      private String bttBtn_previous_Jsonclick ;
      private String bttBtn_next_Internalname ;
      private String bttBtn_next_Jsonclick ;
      private String bttBtn_last_Internalname ;
      private String bttBtn_last_Jsonclick ;
      private String bttBtn_enter1_Internalname ;
      private String bttBtn_enter1_Jsonclick ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String bttBtn_help1_Internalname ;
      private String bttBtn_help1_Jsonclick ;
      private String GXt_char6 ;
      private String GXt_char7 ;
      private String GXt_char8 ;
      private bool addContentType ;
      /// <summary>
      /// False until the page top has been written in this request; START3S2 clears it before each
      /// dispatch.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool n645DicVal ;
      private bool n643DicInd ;
      private bool n639DicInd ;
      private bool n640DicNom ;
      private bool n642DicNro ;
      /// <summary>
      /// Set by E153S2 so GXEnter stops right after the Enter routine.
      /// </summary>
      private bool returnInSub ;
      private GxStringCollection Formheaderjscriptsrc ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbDicIndAtiv ;
      private GXCombobox cmbDicIndCamp ;
      private IDataReader H003S2 ;
      private IDataStoreProvider pr_default ;
      private String[] H003S2_A645DicVal ;
      private bool[] H003S2_n645DicVal ;
      private String[] H003S2_A643DicInd ;
      private bool[] H003S2_n643DicInd ;
      private String[] H003S2_A639DicInd ;
      private bool[] H003S2_n639DicInd ;
      private String[] H003S2_A640DicNom ;
      private bool[] H003S2_n640DicNom ;
      private String[] H003S2_A642DicNro ;
      private bool[] H003S2_n642DicNro ;
      private short[] H003S2_A658DicNro ;
      private String[] H003S2_A657DicTip ;
      private IDataReader H003S3 ;
      private int[] H003S3_ASubfile1_ ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXCombobox cmbCObjCtrl ;
      private short aP1_DicNroSeq ;
      /// <summary>
      /// 1-based number of the next grid row to write. sendrow_352 advances it and RF3S2 resets it.
      /// </summary>
      private short nGXsfl_35_idx=1 ;
      /// <summary>
      /// Four-digit zero-padded text of nGXsfl_35_idx used in control names; row 3, for example,
      /// gives 0003.
      /// </summary>
      private String sGXsfl_35_idx="0001" ;
   }
}
