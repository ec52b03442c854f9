/*
 * Renders a read-only web page that lists the relations of one term, chosen by the integer AtdNro
 * taken from the request or from setparameters. On a request, webExecute runs INITWEB to read the
 * term number, then creates a master page object and passes this page to it as its data area.
 * ExecuteStartEvent runs the start event and restores posted grid values; DispatchEvents turns the
 * posted _EventName into a handler; RenderHtmlContent either redirects or refreshes. The refresh
 * calls the load routine, which writes the two-column grid one row at a time through sendrow_122.
 * The grid's header and closing tag depend on the wbStart, wbEnd and wbLoad flags, which those
 * calls share.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.Metadata;
namespace GeneXus.Programs {
   /// <summary>
   /// All per-request state lives in instance fields, so the render, event and row methods pass
   /// values through fields such as AV45GrdDsc, AV46GrdVal and nGXsfl_12_idx rather than through
   /// parameters.
   /// </summary>
   public class jalladex : GXDataArea
   {
      /// <summary>
      /// This is the top-level entry: it builds its own context and loads the data stores, and
      /// IsMain = true makes cleanup close the connections at the end of the request.
      /// </summary>
      public jalladex( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Used when another program calls this page: it shares the caller's context, and IsMain =
      /// false leaves the connections open for the caller to close.
      /// </summary>
      public jalladex( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the term number and runs the whole web cycle. INITWEB can then overwrite the field
      /// with the first request parameter, because initialize resets nGotPars to zero.
      /// </summary>
      public void execute( int aP0_AtdNro )
      {
         this.AV38AtdNro = aP0_AtdNro;
         executePrivate();
      }

      void executePrivate( )
      {
         this.isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      protected void INITWEB( )
      {
         initpars();
         gxajaxcallmode = (short)(0);
         // nGotPars becomes 1 only in getresponse. Otherwise the term number comes from the first
         // request parameter: a request to jalladex.aspx?42 gives AtdNro 42 through
         // NumberUtil.Val.
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar();
            AV38AtdNro = (int)(NumberUtil.Val( gxfirstwebparm, ""));
         }
      }

      public override void webExecute( )
      {
         // createObjects and initialize must come before INITWEB, because initialize resets
         // nGotPars and all page state that INITWEB and the later phases rely on.
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            // The master page is looked up by name through ClassLoader and given a new context
            // that shares this context's handle, data stores and HTTP context. It is built only
            // for a non-ajax call with no web error.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "galtetix", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this);
            MasterPageObj.webExecute();
         }
         // cleanup runs on every path, so output is flushed and, for a top-level instance,
         // connections are closed even when the master page was skipped.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA982 does its one-time setup behind the nDonePA guard, and START982 runs only when no
         // web error was raised. The return value is gxajaxcallmode, which INITWEB sets to 0.
         PA982( ) ;
         if ( GxWebError == 0 )
         {
            START982( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Marks the response as HTML and asks clients not to cache it, so each visit rebuilds the
         // grid from current data.
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader( "pragma", "no-cache");
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         idxLst = 1;
         // Form.Meta is 1-based, so the loop runs from 1 to ItemCount inclusive. Each item's value
         // is the meta name and its text is the content, and the content goes through
         // SendWebValue.
         while ( idxLst <= Form.Meta.ItemCount )
         {
            WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
         WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         idxLst = 1;
         addContentType = true;
         // A "content-type" http-equiv entry, matched without regard to case, replaces the
         // response content type and suppresses the default UTF-8 meta written below.
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            if ( String.CompareOrdinal(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd(' '), "content-type".TrimEnd(' ')) == 0 )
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
         idxLst = 1;
         // All http-equiv entries are written here, a content-type entry included, after the
         // default charset meta has been added or skipped.
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes the title, an optional BASE tag when getresponse supplied a dynamic URL, the styles
      /// and the framework scripts, then opens the body and the single POST form.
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
         // These body handlers tie page load and key presses to the client scripts loaded just
         // above.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
         WriteHtmlText( "<body") ;
         // The background attribute is written only when Form.Background is non-blank;
         // initialize_properties sets it to "".
         if ( StringUtil.RTrim( ""+""+Form.Background).TrimEnd(' ') != String.Empty )
         {
            WriteHtmlText( " background=\""+convertURL( Form.Background)+"\"") ;
         }
         WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         skipLines(1);
         // The form action carries the term number in its query string, so a button post reaches
         // the same term again and INITWEB can read it back.
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("jalladex.aspx")+"?" + UrlEncode("" +AV38AtdNro)+"\">") ;
         // These three hidden fields carry the posted event name, grid id and row id, which EVT982
         // reads back to choose a handler.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      public override void RenderHtmlCloseForm( )
      {
         // The row count is written for the next POST, where STRUP980 reads it back. NToC with
         // width 4 and LTrim turns 12 into "12".
         gx_hidden_field( "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, ",", "")));
         // The caller URL is kept across posts so that WE982 can redirect back to it when
         // nUserReturn is 1.
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      public override void RenderHtmlContent( )
      {
         // Content is written only when no web error is set. WE982 decides between redirecting,
         // closing the window and drawing the grid.
         if ( GxWebError == 0 )
         {
            WE982( ) ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT982( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override String GetPgmname( )
      {
         return "JallaDex" ;
      }

      public override String GetPgmdesc( )
      {
         return "Especificação do termo (Thesaurus)" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// The first call, made while wbLoad is false, writes any pending messages and the button
      /// table. Later calls only pass through to the grid header and footer logic in
      /// wb_table1_3_982e.
      /// </summary>
      protected void WB980( )
      {
         if ( ! wbLoad )
         {
            // Messages are written with no name, style or class, and in the context's display
            // mode. gx_msg_list2 empties the list afterwards, so messages are not repeated.
            gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
            WriteHtmlText( "<P>") ;
            wb_table1_3_982( true) ;
         }
         else
         {
            wb_table1_3_982( false) ;
         }
      }

      /// <summary>
      /// Writes the grid's opening table and title row when wbStart is 12, and its closing tag when
      /// wbEnd is 12. It sets wbLoad in every case.
      /// </summary>
      protected void wb_table1_3_982e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>") ;
         }
         // wbStart is 12 only after RF982 sets it. Setting it to -1 here keeps the header from
         // being written twice, since each sendrow_122 call comes back here through WB980.
         if ( wbStart == 12 )
         {
            wbStart = -1;
            // This picks the row class and background from Backcolorstyle: 0 none, 1 uniform, 2
            // header, 3 report. With the defaults from initialize_properties (style 0, class
            // "Grid") the result is class "GridOdd" with a transparent background.
            if ( subGrid1_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrid1_Backstyle = 0;
               if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
            else
            {
               if ( subGrid1_Backcolorstyle == 1 )
               {
                  /* Uniform style subfile background logic. */
                  subGrid1_Backstyle = 0;
                  subGrid1_Backcolor = subGrid1_Allbackcolor;
                  if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Uniform";
                  }
               }
               else
               {
                  if ( subGrid1_Backcolorstyle == 2 )
                  {
                     /* Header style subfile background logic. */
                     subGrid1_Backstyle = 1;
                     if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
                     {
                        subGrid1_Linesclass = subGrid1_Class+"Odd";
                     }
                     subGrid1_Backcolor = (int)(0xFFFFFF);
                  }
                  else if ( subGrid1_Backcolorstyle == 3 )
                  {
                     /* Report style subfile background logic. */
                     subGrid1_Backstyle = 1;
                     // In report style the class alternates on row parity: row 2 gets class+"Even"
                     // and row 3 gets class+"Odd". Both branches set the same white background.
                     if ( ((int)((nGXsfl_12_idx) % (2))) == 0 )
                     {
                        subGrid1_Backcolor = (int)(0xFFFFFF);
                        if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
                        {
                           subGrid1_Linesclass = subGrid1_Class+"Even";
                        }
                     }
                     else
                     {
                        subGrid1_Backcolor = (int)(0xFFFFFF);
                        if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
                        {
                           subGrid1_Linesclass = subGrid1_Class+"Odd";
                        }
                     }
                  }
               }
            }
            // GRID1_ROW starts at "0". STRUP980 reads it on POST and restores a row's values only
            // when the number is above zero.
            gx_hidden_field( subGrid1_Internalname+"_ROW", "0");
            WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\"") ;
            sStyleString = "";
            if ( StringUtil.RTrim( "Grid").TrimEnd(' ') != String.Empty )
            {
               WriteHtmlText( " class=\""+"Grid"+"\"") ;
            }
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
            sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) + ";";
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(4), 10, 0))+"\"") ;
            // Both sides are literals, so the rules="all" attribute is written every time.
            if ( ( String.CompareOrdinal("all".TrimEnd(' '), "") != 0 ) && ( String.CompareOrdinal("all".TrimEnd(' '), "none".TrimEnd(' ')) != 0 ) )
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
            // The title row class follows the same style switch: style 0 gives class+"Title" on a
            // transparent background, style 1 gives class+"UniformTitle" and copies the all-rows
            // color, and other styles give class+"Title".
            if ( subGrid1_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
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
            // The first header cell adds a bold italic Verdana font. Both header cells contain an
            // empty caption.
            sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"font-family:'Verdana'; font-size:10pt; font-weight:bold; font-style:italic";
            sClassString = subGrid1_Linesclass;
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
            SendWebValue( "") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subGrid1_Linesclass;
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
            SendWebValue( "") ;
            WriteHtmlTextNl( "</th>") ;
            WriteHtmlTextNl( "</tr>") ;
         }
         // The footer runs once, when RF982 sets wbEnd to 12 after loading. nRC_Grid1 is the next
         // row number minus one: after five rows nGXsfl_12_idx is 6, so the count is 5.
         if ( wbEnd == 12 )
         {
            wbEnd = 0;
            nRC_Grid1 = (short)(nGXsfl_12_idx-1);
            WriteHtmlText( "</table>") ;
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>&nbsp;</P>") ;
         }
         // With wbLoad set, later WB980 calls skip the message list and the button table, so those
         // are written only with the first grid row.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags, records form metadata, picks the caller URL and runs the start
      /// phase. It must run before EVT982, which tests wbErr and the wjLoc set here.
      /// </summary>
      protected void START982( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Especificação do termo (Thesaurus)", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On a POST the caller URL comes back from the hidden field written at form close. On a
         // GET it is the HTTP referer, so a later redirect returns to the page that linked here.
         if ( String.CompareOrdinal(context.GetRequestMethod().TrimEnd(' '), ("POST").TrimEnd(' ')) == 0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer();
         }
         wbErr = false;
         STRUP980( ) ;
      }

      /// <summary>
      /// getresponse is the only caller, so the start phase and event dispatch run back to back
      /// without the master page.
      /// </summary>
      protected void WS982( )
      {
         START982( ) ;
         EVT982( ) ;
      }

      protected void EVT982( )
      {
         // Events run only on a POST, when no redirect is pending, the user return flag is not 1
         // and no error was raised. A start event that set wjLoc therefore suppresses every button
         // handler.
         if ( ( String.CompareOrdinal(context.GetRequestMethod().TrimEnd(' '), ("POST").TrimEnd(' ')) == 0 ) && ( String.CompareOrdinal(StringUtil.RTrim( context.wjLoc).TrimEnd(' '), ("").TrimEnd(' ')) == 0 && context.nUserReturn != 1 ) && ! wbErr )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character gives the event kind. Worked trace for the Documentos button:
               // "E'DOCUMENTOS'." gives type "E" and rest "'DOCUMENTOS'.". The trailing "." then
               // marks a form-level event, and stripping it leaves "'DOCUMENTOS'", which calls
               // E12982.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( ( String.CompareOrdinal(sEvtType.TrimEnd(' '), ("E").TrimEnd(' ')) == 0 ) )
               {
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( ( String.CompareOrdinal(sEvtType.TrimEnd(' '), (".").TrimEnd(' ')) == 0 ) )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     // "RFR" only marks the event handled. "REFRESH", posted by the Confirmar
                     // button, also runs the empty E11982, and the grid is rebuilt in WE982 in
                     // either case.
                     if ( String.CompareOrdinal(sEvt.TrimEnd(' '), ("RFR").TrimEnd(' ')) == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                     }
                     else if ( String.CompareOrdinal(sEvt.TrimEnd(' '), ("REFRESH").TrimEnd(' ')) == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E11982 ();
                     }
                     else if ( String.CompareOrdinal(sEvt.TrimEnd(' '), ("'DOCUMENTOS'").TrimEnd(' ')) == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E12982 ();
                     }
                     else if ( String.CompareOrdinal(sEvt.TrimEnd(' '), ("'VOLTAR'").TrimEnd(' ')) == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E13982 ();
                     }
                  }
                  else
                  {
                     // When there is no trailing dot, the last four characters are split off as a
                     // type. No handler follows, so such events only reach the wbHandled flag
                     // below.
                     sEvtType = StringUtil.Right( sEvt, 4);
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                  }
               }
               // Any non-empty event name ends up marked handled, whether or not it matched one of
               // the names above.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// The order matters: a return request comes first, then a redirect pending from start or
      /// from an event, and only then a full refresh. A refresh can set either flag again, so both
      /// are checked again after it.
      /// </summary>
      protected void WE982( )
      {
         if ( context.nUserReturn == 1 )
         {
            // A return with no caller URL writes a tiny page that closes the browser window.
            // Otherwise the response is redirected to the caller.
            if ( String.CompareOrdinal(StringUtil.RTrim( context.sCallerURL).TrimEnd(' '), ("").TrimEnd(' ')) == 0 )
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
            if ( String.CompareOrdinal(StringUtil.RTrim( context.wjLoc).TrimEnd(' '), ("").TrimEnd(' ')) != 0 )
            {
               context.Redirect( context.wjLoc) ;
               // wjLoc is cleared after the redirect, so a later check in the same request does
               // not redirect a second time.
               context.wjLoc = "";
            }
            else
            {
               Rfr0gs = true;
               Refresh();
               if ( context.nUserReturn == 1 )
               {
                  if ( String.CompareOrdinal(StringUtil.RTrim( context.sCallerURL).TrimEnd(' '), ("").TrimEnd(' ')) == 0 )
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
                  if ( String.CompareOrdinal(StringUtil.RTrim( context.wjLoc).TrimEnd(' '), ("").TrimEnd(' ')) != 0 )
                  {
                     context.Redirect( context.wjLoc) ;
                     context.wjLoc = "";
                  }
               }
            }
         }
      }

      protected void PA982( )
      {
         // nDonePA makes this setup run once per instance, even though getresponse and
         // ExecuteStartEvent can both call it.
         if ( nDonePA == 0 )
         {
            lblTextblock1_Name = "Textblock1";
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes one grid row from AV45GrdDsc and AV46GrdVal and then advances the row counter.
      /// Callers set those two fields, and the link and colors, just before each call.
      /// </summary>
      protected void sendrow_122( )
      {
         // On the first row this also writes the message list, the button table and the grid
         // header. RF982 must therefore set wbStart to 12 before the first row is sent.
         WB980( ) ;
         if ( subGrid1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid1_Backstyle = 0;
            if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else
         {
            if ( subGrid1_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrid1_Backstyle = 0;
               subGrid1_Backcolor = subGrid1_Allbackcolor;
               if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Uniform";
               }
            }
            else
            {
               if ( subGrid1_Backcolorstyle == 2 )
               {
                  /* Header style subfile background logic. */
                  subGrid1_Backstyle = 1;
                  if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Odd";
                  }
                  subGrid1_Backcolor = (int)(0xFFFFFF);
               }
               else if ( subGrid1_Backcolorstyle == 3 )
               {
                  /* Report style subfile background logic. */
                  subGrid1_Backstyle = 1;
                  if ( ((int)((nGXsfl_12_idx) % (2))) == 0 )
                  {
                     subGrid1_Backcolor = (int)(0xFFFFFF);
                     if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
                     {
                        subGrid1_Linesclass = subGrid1_Class+"Even";
                     }
                  }
                  else
                  {
                     subGrid1_Backcolor = (int)(0xFFFFFF);
                     if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
                     {
                        subGrid1_Linesclass = subGrid1_Class+"Odd";
                     }
                  }
               }
            }
         }
         sClassString = subGrid1_Linesclass;
         // Only style 0 adds a transparent background to the row. With the defaults each row opens
         // as <tr class="GridOdd" style="background:transparent;">.
         sStyleString = ((subGrid1_Backcolorstyle==0) ? "background:transparent;" : "")+"";
         WriteHtmlText( "<tr") ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         // The click and hover handlers get the grid id, the id of the hidden row field and this
         // row's number. For row 3 the number is written as "3", formatted by NToC with "." as the
         // separator.
         WriteHtmlText( " onclick='"+"markrow(\"" + context.BuildHTMLColor( 0x80FFFF) + "\", \"" + subGrid1_Internalname + "\", \"" + subGrid1_Internalname + "_ROW\", " + StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_12_idx), 4, 0, ".", "")) + ");'") ;
         WriteHtmlText( " onmouseover='"+"enterrow(\"" + context.BuildHTMLColor( 0x00C0C0) + "\", \"" + subGrid1_Internalname + "\", \"" + subGrid1_Internalname + "_ROW\", " + StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_12_idx), 4, 0, ".", "")) + ");'") ;
         // The mouse-leave handler is left out only for browser type 2.
         if ( context.GetBrowserType() != 2 )
         {
            WriteHtmlText( " onmouseleave='"+"leaverow(\"" + subGrid1_Internalname + "\", \"" + subGrid1_Internalname + "_ROW\", " + StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_12_idx), 4, 0, ".", "")) + ");'") ;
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
         /* Attribute/Variable Label */
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_12_idx+"\""+" onFocus=\"gxonfocus2(this, 10,'',12)\"";
         ClassString = "Attribute";
         // The text color comes from the forecolor field, which S112 switches to brown for section
         // heading rows and back to black for data rows.
         StyleString = "color:"+context.BuildHTMLColor( edtavGrddsclinha_Forecolor)+";"+((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"font-family:'Verdana'; font-size:10pt; font-weight:normal; font-style:normal";
         ROClassString = ClassString;
         // Worked trace: nVisible 1 and nRTVisible 0 make bHidden false, and Enabled 0 with
         // nRTEnabled 0 skips the input element. The result is a hidden field plus a read-only
         // span showing the label, formatted to 20 characters and with no link.
         gx_single_line_edit2( edtavGrddsclinha_Internalname, StringUtil.RTrim( AV45GrdDsc), 19, 20, 1, 0, edtavGrddsclinha_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV45GrdDsc, "XXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\""+";GXOnBlur(10);"+"\"", 0, edtavGrddsclinha_Jsonclick, "", 12, 1, 1, "'"+"HLP_JallaDex.htm"+"'");
         WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         /* Attribute/Variable Label */
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_12_idx+"\""+" onFocus=\"gxonfocus2(this, 11,'',12)\"";
         ClassString = "Attribute";
         StyleString = "color:"+context.BuildHTMLColor( edtavGrdvalconteudo_Forecolor)+";"+((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"font-family:'Verdana'; font-size:10pt; font-weight:normal; font-style:normal";
         ROClassString = ClassString;
         // The value cell allows 11264 characters and passes the current link as the URL.
         // gx_link_start wraps the text in an anchor only when the link is non-blank, which is how
         // term rows become clickable.
         gx_single_line_edit2( edtavGrdvalconteudo_Internalname, AV46GrdVal, 79, 11264, 1, 0, edtavGrdvalconteudo_Enabled, 0, 0, 0, edtavGrdvalconteudo_Link, "", StyleString, ClassString, "", AV46GrdVal, TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\""+";GXOnBlur(11);"+"\"", 0, edtavGrdvalconteudo_Jsonclick, "", 12, 1, 1, "'"+"HLP_JallaDex.htm"+"'");
         WriteHtmlTextNl( "</td>") ;
         WriteHtmlTextNl( "</tr>") ;
         // After each row the counter and the zero-padded suffix move on, so the next row's
         // controls get unique names: after row 1 the names end in "_0002".
         nGXsfl_12_idx = (short)(nGXsfl_12_idx+1);
         sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_12_idx), 4, 0)), 4, "0");
         edtavGrddsclinha_Internalname = "_GRDDSCLINHA_"+sGXsfl_12_idx;
         edtavGrdvalconteudo_Internalname = "_GRDVALCONTEUDO_"+sGXsfl_12_idx;
      }

      protected void Refresh( )
      {
         // Only WE982 calls this, and only when there is neither a user return nor a pending
         // redirect.
         RF982( ) ;
      }

      protected void RF982( )
      {
         // Setting wbStart to 12 before any row is sent is what makes the first sendrow_122 write
         // the grid header.
         wbStart = 12;
         E11982 ();
         // Restarts row numbering at 1, which undoes whatever STRUP980 read from the posted
         // GRID1_ROW field.
         nGXsfl_12_idx = 1;
         sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_12_idx), 4, 0)), 4, "0");
         edtavGrddsclinha_Internalname = "_GRDDSCLINHA_"+sGXsfl_12_idx;
         edtavGrdvalconteudo_Internalname = "_GRDVALCONTEUDO_"+sGXsfl_12_idx;
         // The load is skipped when a redirect or user return is pending. In that case neither
         // rows nor the grid's closing tag are written.
         if ( ( String.CompareOrdinal(StringUtil.RTrim( context.wjLoc).TrimEnd(' '), ("").TrimEnd(' ')) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            E14982 ();
            // After the load, wbEnd = 12 makes this WB980 call write the closing table tag and the
            // final row count.
            wbEnd = 12;
            WB980( ) ;
         }
      }

      /// <summary>
      /// These three methods return -1, so the grid reports no page count, record count or page
      /// size.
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
      /// Runs before events: it disables both grid columns, runs the start routine, then on a POST
      /// restores the row count, caller URL and selected row from the hidden fields.
      /// </summary>
      protected void STRUP980( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         // Enabled 0 on both columns is what makes every cell render as a hidden field plus a
         // read-only span, not as an input box.
         edtavGrddsclinha_Enabled = 0;
         edtavGrdvalconteudo_Enabled = 0;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E15982 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         if ( String.CompareOrdinal(context.GetRequestMethod().TrimEnd(' '), ("POST").TrimEnd(' ')) == 0 )
         {
            nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", ""));
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            // The row number is parsed with "," and "." as separators. Its padded form rebuilds
            // the control names, so "_GRDDSCLINHA_0002" would be read for row 2.
            nGXsfl_12_idx = (short)(NumberUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), ",", "."));
            sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_12_idx), 4, 0)), 4, "0");
            edtavGrddsclinha_Internalname = "_GRDDSCLINHA_"+sGXsfl_12_idx;
            edtavGrdvalconteudo_Internalname = "_GRDVALCONTEUDO_"+sGXsfl_12_idx;
            // A zero row number (the value written at form close) leaves both cell values as they
            // were.
            if ( nGXsfl_12_idx > 0 )
            {
               AV45GrdDsc = GXUtil.ValueDecode( cgiGet( edtavGrddsclinha_Internalname));
               AV46GrdVal = GXUtil.ValueDecode( cgiGet( edtavGrdvalconteudo_Internalname));
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E15982 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine: it checks the session user, then adds one script URL taken from a
      /// configuration value.
      /// </summary>
      protected void E15982( )
      {
         /* Start Routine */
         new pmip038(context ).execute( ref  AV22UsbCod, ref  AV23UsbNom) ;
         // A blank code from pmip038 sets a redirect to quariren049.aspx carrying the encoded
         // message. WE982 then redirects, and EVT982 skips every event because wjLoc is no longer
         // empty.
         if ( String.CompareOrdinal(StringUtil.RTrim( AV22UsbCod).TrimEnd(' '), ("").TrimEnd(' ')) == 0 )
         {
            Gx_msg = "Conexão foi encerrada";
            context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg));
         }
         GXt_char1 = "CORBACKWEB";
         // GXt_char1 is passed by reference, so it is filled with the key first and may come back
         // changed.
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV27CfgVal) ;
         // Only the 28-character slice starting at position 13, as StringUtil.Substring counts it,
         // is used. That slice is added to Form.Jscriptsrc, and define_styles writes it as a
         // script src.
         AV28NomeJa = StringUtil.Substring( AV27CfgVal, 13, 28);
         Form.Jscriptsrc.Add(AV28NomeJa);
      }

      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E16982 ();
         if (returnInSub) return;
      }

      protected void E16982( )
      {
      }

      /// <summary>
      /// Load routine: it fills the grid in sections, and each section opens with a brown heading
      /// row from S112 and then sends the data rows. The left column keeps the last label set, so
      /// every row in a section repeats it.
      /// </summary>
      private void E14982( )
      {
         /* Load Routine */
         new pmap089(context ).execute( AV38AtdNro, out  AV34AtdDes, out  AV64AtdCod) ;
         AV45GrdDsc = "Termo";
         AV46GrdVal = AV34AtdDes;
         // This first row uses whatever link the value column has at this point; initialize sets
         // it to "".
         sendrow_122( ) ;
         AV45GrdDsc = "TG";
         AV46GrdVal = "Termo geral. Indica o termo onde este é referenciado.";
         S112 ();
         if (returnInSub) return;
         AV45GrdDsc = "Termo geral";
         // pmap088 returns a count plus parallel name and number arrays. Each entry becomes a row
         // that links to this page for that number, so the user can move to the related term.
         new pmap088(context ).execute( AV38AtdNro, out  AV47QtdTer, out  AV48Vt1Nom, out  AV49Vt1Nro) ;
         if ( AV47QtdTer > 0 )
         {
            AV37i = 1;
            while ( AV37i <= AV47QtdTer )
            {
               // The arrays are 0-based while the loop counter starts at 1, hence the index minus
               // one.
               AV46GrdVal = AV48Vt1Nom[AV37i-1];
               AV61AtdNro = AV49Vt1Nro[AV37i-1];
               edtavGrdvalconteudo_Link = formatLink("jalladex.aspx") + "?" + UrlEncode("" +AV61AtdNro);
               sendrow_122( ) ;
               AV37i = (int)(AV37i+1);
            }
         }
         else
         {
            // With no entries, a single explanatory row is sent. Its link is the empty link left
            // by S112, so it is not clickable.
            AV46GrdVal = "Termo não é referenciado em nível superior";
            sendrow_122( ) ;
         }
         AV45GrdDsc = "NE";
         AV46GrdVal = "Nota de escopo. Texto explanatório sobre o termo.";
         S112 ();
         if (returnInSub) return;
         AV45GrdDsc = "Nota de escopo";
         // pmap092 turns the three fixed codes into two numbers, which pmap056 then uses together
         // with the term number and two constant 1s to look up the text of a single row.
         new pmap092(context ).execute( "AUT", "680", "i", out  AV50DicNro, out  AV51DisNro) ;
         // The constants go through temporaries because pmap056 takes every argument by reference.
         GXt_int9 = 1;
         GXt_int10 = 1;
         new pmap056(context ).execute( ref  AV38AtdNro, ref  AV50DicNro, ref  GXt_int9, ref  AV51DisNro, ref  GXt_int10, ref  AV52SatVal) ;
         AV46GrdVal = AV52SatVal;
         sendrow_122( ) ;
         AV45GrdDsc = "UP";
         AV46GrdVal = "Usado Para. Outras formas não autorizadas do termo. (Ver ).";
         S112 ();
         if (returnInSub) return;
         AV45GrdDsc = "Usado para";
         // The count comes back as a short in GXt_int10 and is copied into the int AV39QtdRem that
         // drives the loop.
         GXt_int10 = (short)(AV39QtdRem);
         // The "4XX" code picks which list pmap090 returns. The "5XX" call in the next section
         // uses the same pattern.
         new pmap090(context ).execute( AV38AtdNro, "4XX", out  GXt_int10, out  AV53Vt2Nom, out  AV63Vt2Nro) ;
         AV39QtdRem = GXt_int10;
         AV37i = 1;
         while ( AV37i <= AV39QtdRem )
         {
            AV46GrdVal = AV53Vt2Nom[AV37i-1];
            AV61AtdNro = AV63Vt2Nro[AV37i-1];
            // Entries with a number of zero or less are sent with an empty link, so only entries
            // that point to a term become clickable.
            if ( AV61AtdNro > 0 )
            {
               edtavGrdvalconteudo_Link = formatLink("jalladex.aspx") + "?" + UrlEncode("" +AV61AtdNro);
            }
            else
            {
               edtavGrdvalconteudo_Link = formatLink("");
            }
            sendrow_122( ) ;
            AV37i = (int)(AV37i+1);
         }
         AV45GrdDsc = "TR";
         AV46GrdVal = "Termo relacionado. Outras formas autorizadas do termo. ( Ver também ).";
         S112 ();
         if (returnInSub) return;
         AV45GrdDsc = "Termo relacionado";
         GXt_int10 = (short)(AV39QtdRem);
         new pmap090(context ).execute( AV38AtdNro, "5XX", out  GXt_int10, out  AV53Vt2Nom, out  AV63Vt2Nro) ;
         AV39QtdRem = GXt_int10;
         AV37i = 1;
         while ( AV37i <= AV39QtdRem )
         {
            AV46GrdVal = AV53Vt2Nom[AV37i-1];
            AV61AtdNro = AV63Vt2Nro[AV37i-1];
            if ( AV61AtdNro > 0 )
            {
               edtavGrdvalconteudo_Link = formatLink("jalladex.aspx") + "?" + UrlEncode("" +AV61AtdNro);
            }
            else
            {
               edtavGrdvalconteudo_Link = formatLink("");
            }
            sendrow_122( ) ;
            AV37i = (int)(AV37i+1);
         }
         AV45GrdDsc = "TE";
         AV46GrdVal = "Termo específico. Subdivisões do termo.";
         S112 ();
         if (returnInSub) return;
         AV45GrdDsc = "Termo específico";
         // The level count and description go in by reference, so they are reset first and no
         // earlier value reaches pmap091.
         AV54NroNiv = 0;
         AV55DscNiv = "";
         new pmap091(context ).execute( AV38AtdNro, ref  AV54NroNiv, ref  AV55DscNiv, ref  AV56QtdTer, ref  AV58Vt3Nom, ref  AV59Vt3Nro, ref  AV57Vt3Dsc, ref  AV62Vt3Nro) ;
         AV37i = 1;
         while ( AV37i <= AV56QtdTer )
         {
            // Each entry's level sets an indent prefix: for levels 1 to 9, level n gives n-1 "<>"
            // pairs, so level 1 gives "" and level 3 gives "<><>". Level 10 and any other value
            // take the two longer fixed strings below.
            if ( AV59Vt3Nro[AV37i-1] == 1 )
            {
               AV60Separa = "";
            }
            else if ( AV59Vt3Nro[AV37i-1] == 2 )
            {
               AV60Separa = "<>";
            }
            else if ( AV59Vt3Nro[AV37i-1] == 3 )
            {
               AV60Separa = "<><>";
            }
            else if ( AV59Vt3Nro[AV37i-1] == 4 )
            {
               AV60Separa = "<><><>";
            }
            else if ( AV59Vt3Nro[AV37i-1] == 5 )
            {
               AV60Separa = "<><><><>";
            }
            else if ( AV59Vt3Nro[AV37i-1] == 6 )
            {
               AV60Separa = "<><><><><>";
            }
            else if ( AV59Vt3Nro[AV37i-1] == 7 )
            {
               AV60Separa = "<><><><><><>";
            }
            else if ( AV59Vt3Nro[AV37i-1] == 8 )
            {
               AV60Separa = "<><><><><><><>";
            }
            else if ( AV59Vt3Nro[AV37i-1] == 9 )
            {
               AV60Separa = "<><><><><><><><>";
            }
            else if ( AV59Vt3Nro[AV37i-1] == 10 )
            {
               AV60Separa = "<><><><><><><><><><>";
            }
            else
            {
               AV60Separa = "<><><><><><><><><><>><";
            }
            // The row text is prefix, description and name joined by single spaces. Level 3 with
            // description "A" and name "B" gives "<><> A B"; at level 1 the empty prefix leaves a
            // leading space.
            AV46GrdVal = StringUtil.Trim( AV60Separa) + " " + StringUtil.Trim( AV57Vt3Dsc[AV37i-1]) + " " + AV58Vt3Nom[AV37i-1];
            AV61AtdNro = AV62Vt3Nro[AV37i-1];
            // Every entry in this section links to its term number, whatever its level, with no
            // check for zero.
            edtavGrdvalconteudo_Link = formatLink("jalladex.aspx") + "?" + UrlEncode("" +AV61AtdNro);
            sendrow_122( ) ;
            AV37i = (int)(AV37i+1);
         }
      }

      /// <summary>
      /// The Voltar button only sets wjLoc, and WE982 then redirects to that page in place of
      /// drawing the grid.
      /// </summary>
      protected void E13982( )
      {
         context.wjLoc = formatLink("mimero.aspx") ;
      }

      /// <summary>
      /// This refresh routine is empty: the REFRESH event and RF982 call it, but only the load that
      /// follows changes the grid.
      /// </summary>
      protected void E11982( )
      {
         /* Refresh Routine */
      }

      /// <summary>
      /// Sends one heading row: brown text and no link, using the label and value the caller set.
      /// It then puts the colors back to black so the data rows that follow are not brown. The link
      /// is left empty for the caller to replace.
      /// </summary>
      protected void S112( )
      {
         edtavGrddsclinha_Forecolor = GXUtil.RGB( 147, 73, 0);
         edtavGrdvalconteudo_Forecolor = GXUtil.RGB( 147, 73, 0);
         edtavGrdvalconteudo_Link = formatLink("") ;
         sendrow_122( ) ;
         edtavGrddsclinha_Forecolor = GXUtil.RGB( 0, 0, 0);
         edtavGrdvalconteudo_Forecolor = GXUtil.RGB( 0, 0, 0);
      }

      protected void E12982( )
      {
         // The Documentos button redirects to talvinor024.aspx, passing the literal "AT" and the
         // term number. For term 42 the query is "AT,42".
         context.wjLoc = formatLink("talvinor024.aspx") + "?" + UrlEncode(StringUtil.RTrim("AT")) + "," + UrlEncode("" +AV38AtdNro) ;
      }

      /// <summary>
      /// Writes the toolbar table once, with three submit buttons and a caption, and then always
      /// passes control to the grid header and footer logic.
      /// </summary>
      protected void wb_table1_3_982( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( String.CompareOrdinal(StringUtil.RTrim( tblTable1_Internalname).TrimEnd(' '), "") != 0 )
            {
               WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( String.CompareOrdinal("Table".TrimEnd(' '), "") != 0 )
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
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',12)\"";
            ClassString = "Button";
            StyleString = "";
            // Each button is a submit (nReset 1) with JS code 5. Its onclick first records grid 12
            // and the current row, then sets the event name that EVT982 decodes after the post.
            // Because this table is written with the first row, the row number passed is 1.
            gx_button_ctrl2( 1, bttButton6_Internalname, "Confirmar", "", "", StyleString, ClassString, 1, 1, 5, bttButton6_Jsonclick, "EREFRESH.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(12), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_12_idx), 4, 0)+");", "", "'"+"HLP_JallaDex.htm"+"'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',12)\"";
            ClassString = "Button";
            StyleString = "";
            // The event name is written with escaped quotes so that it fits in the inline script.
            // EVT982 compares it against "'DOCUMENTOS'", quotes included.
            gx_button_ctrl2( 1, bttButton2_Internalname, "Documentos", "", "", StyleString, ClassString, 1, 1, 5, bttButton2_Jsonclick, "E\\'DOCUMENTOS\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(12), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_12_idx), 4, 0)+");", "", "'"+"HLP_JallaDex.htm"+"'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',12)\"";
            ClassString = "Button";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton1_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(12), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_12_idx), 4, 0)+");", "", "'"+"HLP_JallaDex.htm"+"'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlTextNl( "<TD>") ;
            WriteHtmlText( "<P>") ;
            ClassString = "TextTable";
            StyleString = "";
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Especificação do termo", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'"+"HLP_JallaDex.htm"+"'");
            WriteHtmlText( "</P></TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_3_982e( true) ;
         }
         else
         {
            wb_table1_3_982e( false) ;
         }
      }

      /// <summary>
      /// Prepares the page for a call from another program: it initializes state and takes the term
      /// number from the first array element through Convert.ToInt32.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV38AtdNro = Convert.ToInt32(obj[0]);
      }

      /// <summary>
      /// Runs the page without the master page and returns an empty string, with the HTML written
      /// to the response. The caller's message list is swapped out for a local one during the run
      /// and restored afterwards.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // Setting nGotPars keeps the term number given through setparameters, because INITWEB
         // then skips reading the request.
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         PA982( ) ;
         WS982( ) ;
         WE982( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// The stylesheet comes first, then each script added to Form.Jscriptsrc, including the one
      /// the start routine reads from configuration. The collection is read from index 1 to Count.
      /// </summary>
      protected void define_styles( )
      {
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + convertURL( "Default.css") + "\"/>");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+ "\"></script>");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes inline script with the numeric-error message and, when no user return is pending, a
      /// parameter array and an optional focus call. The page's own scripts follow.
      /// </summary>
      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         if ( context.nUserReturn == 0 )
         {
            WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            if ( String.CompareOrdinal(StringUtil.RTrim( GX_FocusControl).TrimEnd(' '), "") != 0 )
            {
               WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
         }
         WriteHtmlTextNl( "</script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + convertURL( "sflselect.js")+ "\"></script>");
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + convertURL( "gx_help.js")+ "\"></script>");
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + convertURL( "jalladex.js") + "\"></script>");
      }

      /// <summary>
      /// Starts on a new line and writes a hidden input whose value goes through SendWebValue,
      /// while the name is written as given.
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

      private void gx_msg_list( String sCtrlName ,
                                int nDisplayMode ,
                                String sStyleString ,
                                String sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
      }

      /// <summary>
      /// Writes nothing when there are no messages. Mode 2 writes each message followed by
      /// &lt;br/&gt;, and any other mode writes a &lt;menu&gt; list. bUseClasses wraps type 1 as
      /// errors and every other type as warnings. The list is emptied after writing.
      /// </summary>
      private void gx_msg_list2( String sCtrlName ,
                                 int nDisplayMode ,
                                 String sStyleString ,
                                 String sClassString ,
                                 bool bUseClasses )
      {
         int nItem ;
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
               nItem = 1;
               while ( nItem <= context.GX_msglist.ItemCount )
               {
                  if ( bUseClasses && ( context.GX_msglist.getItemType(nItem) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText(nItem)) ;
                  if ( bUseClasses )
                  {
                     WriteHtmlText( "</span>") ;
                  }
                  WriteHtmlText( "<br/>") ;
                  nItem = (int)(nItem+1);
               }
            }
            else
            {
               WriteHtmlText( "<menu>") ;
               nItem = 1;
               while ( nItem <= context.GX_msglist.ItemCount )
               {
                  WriteHtmlText( "<li>") ;
                  if ( bUseClasses && ( context.GX_msglist.getItemType(nItem) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText(nItem)) ;
                  if ( bUseClasses )
                  {
                     WriteHtmlText( "</span>") ;
                  }
                  WriteHtmlText( "</li>") ;
                  nItem = (int)(nItem+1);
               }
               WriteHtmlText( "</menu>") ;
            }
            context.GX_msglist.removeAllItems();
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Passes nRTVisible as 1, so a control can only be treated as hidden when both visibility
      /// flags are zero, and that never happens through this wrapper.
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
      /// Writes a text or password input when either enabled flag is set. When both are zero it
      /// writes a hidden field plus a read-only span, optionally linked, which is the path every
      /// grid cell in this page takes.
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
         String sOnClickCode = "" ;
         String sSpanClass ;
         bool bHidden = ( nVisible == 0 ) && ( nRTVisible == 0 ) ;
         // display:none is added when the control is invisible, or when it is disabled while
         // nRTEnabled is 1. For the grid cells, nVisible 1, nEnabled 0 and nRTEnabled 0 keep it
         // visible.
         sStyleString = sStyleString + ( ( ( nVisible != 0 ) && ( ( nEnabled != 0 ) || ( nRTEnabled != 1 ) ) ) ? "" : ";display:none;");
         // The input element is written only when at least one of the two enabled flags is
         // nonzero.
         if ( ! ( ( nRTEnabled == 0 ) && ( nEnabled == 0 ) ) )
         {
            if ( ! bHidden )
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
               // A hidden control with run-time enabling still posts its value, through a hidden
               // field, behind an invisible placeholder span.
               gx_hidden_field( sCtrlName, sValue);
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
         if ( nEnabled == 0 )
         {
            if ( nRTEnabled == 0 )
            {
               // A control that is read-only at run time also keeps its value in a hidden field,
               // so the value comes back on POST under the same name.
               gx_hidden_field( sCtrlName, sValue);
            }
            if ( ! bHidden )
            {
               // StringSearch returning 1 means the class already starts with "Readonly", so the
               // prefix is not added twice. The grid cells pass bHasTheme 1, parent 12 and an
               // empty read-only class, so their span gets no class.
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
               // Format 2 writes the bare value, with no span and no anchor around it.
               if ( nFormat != 2 )
               {
                  sSpanStyle = sSpanStyle + ( ( nVisible == 0 ) ? ";display:none;" : "");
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
                  // Only codes 1, 2, 3 and 5 produce built-in script. The grid cells pass 0 with
                  // no user code, so the anchor falls back to a plain link.
                  if ( nJScriptCode == 1 )
                  {
                     sOnClickCode = "GX_js_close();";
                  }
                  else if ( nJScriptCode == 2 )
                  {
                     sOnClickCode = "ClearForm( this.form);";
                  }
                  else if ( nJScriptCode == 3 )
                  {
                     sOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
                  }
                  else if ( nJScriptCode == 5 )
                  {
                     sOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
                  }
                  else
                  {
                     sOnClickCode = "";
                  }
                  gx_start_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
               }
               if ( nIsPassword == 0 )
               {
                  // Format 0 HTML-encodes through SendWebValue, format 3 uses SendWebValueSpace,
                  // and any other format writes the text raw.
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
                  // A password shows as nSize asterisks in place of the value: size 8 gives
                  // "********".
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

      private void gx_link_start( String sLinkURL ,
                                  String sTargetWnd )
      {
         // Both link helpers treat a blank URL as no link, so start and end stay balanced when
         // given the same URL.
         if ( String.CompareOrdinal(StringUtil.RTrim( sLinkURL).TrimEnd(' '), "") != 0 )
         {
            WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
            if ( String.CompareOrdinal(StringUtil.RTrim( sTargetWnd).TrimEnd(' '), "") != 0 )
            {
               WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
            }
            WriteHtmlText( ">") ;
         }
      }

      private void gx_link_end( String sLinkURL )
      {
         if ( String.CompareOrdinal(StringUtil.RTrim( sLinkURL).TrimEnd(' '), "") != 0 )
         {
            WriteHtmlText( "</a>") ;
         }
      }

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
      /// nReset 1 gives SUBMIT, 0 gives RESET and any other value gives BUTTON. An access key found
      /// in the caption wins; otherwise one from the tooltip is used, and otherwise the given one.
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
         String sKey ;
         // An invisible button is hidden with CSS but still written, so it stays in the form.
         sStyleString = sStyleString + ( ( nVisible != 0 ) ? "" : ";display:none;");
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
         // AccessKeyCaption gives the caption to display, which is the text written as the button
         // value.
         sCaption = GXUtil.AccessKeyCaption( sCaption);
         if ( String.CompareOrdinal(StringUtil.RTrim( sKey).TrimEnd(' '), "") == 0 )
         {
            sKey = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         }
         if ( String.CompareOrdinal(StringUtil.RTrim( sKey).TrimEnd(' '), "") != 0 )
         {
            sAccesskey = sKey;
         }
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         WriteHtmlText( " value=\""+sCaption+"\"") ;
         if ( String.CompareOrdinal(StringUtil.RTrim( sTooltipText).TrimEnd(' '), "") != 0 )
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
         // The event name is always written as a gxevent attribute, whether or not the button is
         // enabled.
         WriteHtmlText( " gxevent=\"" + sEventName + "\" ") ;
         if ( nEnabled == 0 )
         {
            bool bBlockClick ;
            // A disabled button gets the DISABLED attribute for browser type 1 and for type 2 at
            // version "5.0" or later. Other browsers get an onclick that returns false.
            if ( context.GetBrowserType() == 1 )
            {
               bBlockClick = false;
            }
            else if ( context.GetBrowserType() == 2 )
            {
               // The version is compared as a string, so "4.7" is below "5.0", and "10.0" is below
               // it as well.
               bBlockClick = ( String.CompareOrdinal(context.GetBrowserVersion().TrimEnd(' '), "5.0".TrimEnd(' ')) < 0 );
            }
            else
            {
               bBlockClick = true;
            }
            if ( ! bBlockClick )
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
               // Codes 1 to 3 end with "return false;" so the submit is cancelled. Code 5 does
               // not, so the form posts after the event name is set.
               sOnClickCode = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sOnClickCode = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               sOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');";
            }
            else
            {
               sOnClickCode = "";
            }
            // The caller's script goes first. For the Confirmar button the onclick becomes the
            // grid-event call followed by "gxdisableformnvis();GX_setevent('EREFRESH.');".
            sOnClickCode = sJsCode + sOnClickCode;
            gx_on_js_event( "onclick", sOnClickCode, sUserOnClickCode);
         }
         WriteHtmlText( " ") ;
         WriteHtmlText( sTags) ;
         WriteHtmlText( ">") ;
      }

      private void gx_on_js_event( String sEventName ,
                                   String sEventJsCode ,
                                   String sUserOnClickCode )
      {
         // User code acts as a guard: with built-in code the result is "if( user) {code} else
         // return false;". Without built-in code it is "if( !(user)) return false;". With neither,
         // no attribute is written.
         if ( String.CompareOrdinal(StringUtil.RTrim( sUserOnClickCode).TrimEnd(' '), "") != 0 )
         {
            WriteHtmlText( " "+sEventName+"=\"if( ") ;
            if ( String.CompareOrdinal(StringUtil.RTrim( sEventJsCode).TrimEnd(' '), "") != 0 )
            {
               WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
            }
            else
            {
               WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
            }
         }
         else if ( String.CompareOrdinal(StringUtil.RTrim( sEventJsCode).TrimEnd(' '), "") != 0 )
         {
            WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
         }
      }

      /// <summary>
      /// Writes the caption in a span, wrapped in an anchor when enabled. The span and anchor
      /// follow the same format and script-code rules as the read-only edit.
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
         String sOnClickCode ;
         // The tags argument is used as inline style after the visibility rule; this page passes
         // its StyleString there.
         String sLabelStyle = ( ( nVisible != 0 ) ? "" : ";display:none;") + sTags ;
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
               sOnClickCode = "GX_js_close();";
            }
            else if ( nJScriptCode == 2 )
            {
               sOnClickCode = "ClearForm( this.form);";
            }
            else if ( nJScriptCode == 3 )
            {
               sOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
            }
            else if ( nJScriptCode == 5 )
            {
               sOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
            }
            else
            {
               sOnClickCode = "";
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
      /// User code guards the built-in code when both exist; with neither, it falls back to a plain
      /// link to sLinkURL, or to no anchor at all when the URL is blank.
      /// </summary>
      private void gx_start_js_anchor( String sGXOnClickCode ,
                                       String sUserOnClickCode ,
                                       String sLinkURL ,
                                       String sLinkTarget )
      {
         if ( String.CompareOrdinal(StringUtil.RTrim( sUserOnClickCode).TrimEnd(' '), "") != 0 )
         {
            if ( String.CompareOrdinal(StringUtil.RTrim( sGXOnClickCode).TrimEnd(' '), "") != 0 )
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
            if ( String.CompareOrdinal(StringUtil.RTrim( sGXOnClickCode).TrimEnd(' '), "") != 0 )
            {
               WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
            }
            else
            {
               gx_link_start( sLinkURL, sLinkTarget);
            }
         }
      }

      /// <summary>
      /// It must get the same arguments as gx_start_js_anchor. It closes the anchor exactly when
      /// one was opened, and for a blank link with no scripts it writes nothing.
      /// </summary>
      private void gx_end_js_anchor( String sGXOnClickCode ,
                                     String sUserOnClickCode ,
                                     String sLinkURL )
      {
         if ( ( String.CompareOrdinal(StringUtil.RTrim( sGXOnClickCode).TrimEnd(' '), "") == 0 ) && ( String.CompareOrdinal(StringUtil.RTrim( sUserOnClickCode).TrimEnd(' '), "") == 0 ) )
         {
            gx_link_end( sLinkURL);
         }
         else
         {
            WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Fixes control ids and default looks: both columns disabled, class "Grid" with background
      /// style 0, and a white form with the page caption.
      /// </summary>
      public override void initialize_properties( )
      {
         bttButton6_Internalname = "BUTTON6";
         bttButton2_Internalname = "BUTTON2";
         bttButton1_Internalname = "BUTTON1";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
         edtavGrdvalconteudo_Jsonclick = "";
         edtavGrdvalconteudo_Forecolor = 0;
         edtavGrdvalconteudo_Link = "";
         edtavGrdvalconteudo_Enabled = 0;
         edtavGrddsclinha_Jsonclick = "";
         subGrid1_Backstyle = 1;
         edtavGrddsclinha_Forecolor = 0;
         edtavGrddsclinha_Enabled = 0;
         subGrid1_Titlebackstyle = 1;
         subGrid1_Class = "Grid";
         // Style 0 selects the "none" branch in the row and header logic, giving rows class
         // "GridOdd" and a transparent background.
         subGrid1_Backcolorstyle = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Especificação do termo (Thesaurus)";
      }

      protected void cleanup( )
      {
         // Flushes the buffered HTML before connections close. Only an instance built by the
         // parameterless constructor closes connections.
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
      /// Puts every field back to its empty value, so a reused instance starts each request clean.
      /// It also creates the form, the message lists and the fixed-size arrays.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0;
         nGotPars = (short)(0);
         gxfirstwebparm = "";
         GxWebError = (short)(0);
         wbTemp = 0;
         idxLst = 0;
         Form = new GXWebForm();
         addContentType = false;
         sDynURL = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         FormProcess = "";
         nRC_Grid1 = 0;
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         sPrefix = "";
         subGrid1_Backcolorstyle = 0;
         subGrid1_Backstyle = 0;
         subGrid1_Class = "";
         subGrid1_Linesclass = "";
         subGrid1_Backcolor = 0;
         subGrid1_Allbackcolor = 0;
         subGrid1_Internalname = "";
         subGrid1_Titlebackstyle = 0;
         subGrid1_Titlebackcolor = 0;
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
         edtavGrddsclinha_Forecolor = 0;
         ROClassString = "";
         edtavGrddsclinha_Internalname = "";
         AV45GrdDsc = "";
         edtavGrddsclinha_Enabled = 0;
         edtavGrddsclinha_Jsonclick = "";
         edtavGrdvalconteudo_Forecolor = 0;
         edtavGrdvalconteudo_Internalname = "";
         AV46GrdVal = "";
         edtavGrdvalconteudo_Enabled = 0;
         edtavGrdvalconteudo_Link = "";
         edtavGrdvalconteudo_Jsonclick = "";
         nDoneStart = 0;
         returnInSub = false;
         AV22UsbCod = "";
         AV23UsbNom = "";
         Gx_msg = "";
         AV28NomeJa = "";
         AV27CfgVal = "";
         AV34AtdDes = "";
         AV64AtdCod = "";
         AV47QtdTer = 0;
         // The name arrays are filled with "" so that unused slots read as empty strings, not
         // null. The int and short arrays start at zero.
         AV48Vt1Nom = new String [999] ;
         GX_I = 1;
         while ( GX_I <= 999 )
         {
            AV48Vt1Nom[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV49Vt1Nro = new int [999] ;
         AV37i = 0;
         AV61AtdNro = 0;
         AV50DicNro = 0;
         AV51DisNro = 0;
         GXt_int9 = 0;
         AV52SatVal = "";
         AV39QtdRem = 0;
         AV53Vt2Nom = new String [999] ;
         GX_I = 1;
         while ( GX_I <= 999 )
         {
            AV53Vt2Nom[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV63Vt2Nro = new int [999] ;
         GXt_int10 = 0;
         AV54NroNiv = 0;
         AV55DscNiv = "";
         AV56QtdTer = 0;
         // The sub-term arrays hold 9999 slots, ten times the 999 of the other lists.
         AV58Vt3Nom = new String [9999] ;
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV58Vt3Nom[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV59Vt3Nro = new short [9999] ;
         AV57Vt3Dsc = new String [9999] ;
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV57Vt3Dsc[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV62Vt3Nro = new int [9999] ;
         AV60Separa = "";
         tblTable1_Internalname = "";
         bttButton6_Internalname = "";
         bttButton6_Jsonclick = "";
         bttButton2_Internalname = "";
         bttButton2_Jsonclick = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GxStringCollection();
         GX_FocusControl = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char8 = "";
         GX_I = 0;
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavGrddsclinha_Enabled = 0;
         edtavGrdvalconteudo_Enabled = 0;
      }

      /// <summary>
      /// Returned to the caller by ExecuteStartEvent; webExecute builds the master page only while
      /// it is zero.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 1 by getresponse so that INITWEB keeps the term number from setparameters and does
      /// not read the request.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      /// <summary>
      /// The number of grid rows written, worked out when the grid closes and sent back as a hidden
      /// field.
      /// </summary>
      private short nRC_Grid1 ;
      /// <summary>
      /// wbStart and wbEnd are set to 12 to ask for the grid's header and footer, and wbStart goes
      /// to -1 once the header is written.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      private short subGrid1_Titlebackstyle ;
      private short nDonePA ;
      private short nDoneStart ;
      private short AV47QtdTer ;
      private short AV50DicNro ;
      private short AV51DisNro ;
      private short GXt_int9 ;
      private short GXt_int10 ;
      private short AV54NroNiv ;
      private short AV56QtdTer ;
      private short[] AV59Vt3Nro ;
      private short nGXWrapped ;
      /// <summary>
      /// Number of the next grid row, 1-based. sendrow_122 raises it after each row, and RF982
      /// resets it to 1.
      /// </summary>
      private short nGXsfl_12_idx=1 ;
      /// <summary>
      /// Term whose relations are shown. It feeds every pmap lookup and each self-link's query
      /// string.
      /// </summary>
      private int AV38AtdNro ;
      private int idxLst ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Titlebackcolor ;
      private int edtavGrddsclinha_Forecolor ;
      private int edtavGrddsclinha_Enabled ;
      private int edtavGrdvalconteudo_Forecolor ;
      private int edtavGrdvalconteudo_Enabled ;
      private int[] AV49Vt1Nro ;
      private int AV37i ;
      private int AV61AtdNro ;
      private int AV39QtdRem ;
      private int[] AV63Vt2Nro ;
      private int[] AV62Vt3Nro ;
      private int GX_I ;
      private String gxfirstwebparm ;
      private String sDynURL ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String GXt_char3 ;
      private String GXt_char4 ;
      private String FormProcess ;
      private String sPrefix ;
      private String subGrid1_Class ;
      private String subGrid1_Linesclass ;
      private String subGrid1_Internalname ;
      private String sStyleString ;
      private String sClassString ;
      private String GXSUBMITID ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String lblTextblock1_Name ;
      private String TempTags ;
      private String ClassString ;
      private String StyleString ;
      private String ROClassString ;
      private String edtavGrddsclinha_Internalname ;
      /// <summary>
      /// Label column of the row about to be sent. S112 and the load routine set it before each
      /// sendrow_122 call.
      /// </summary>
      private String AV45GrdDsc ;
      private String edtavGrddsclinha_Jsonclick ;
      private String edtavGrdvalconteudo_Internalname ;
      /// <summary>
      /// URL for the value cell of the next row. An empty link gives a plain read-only span.
      /// </summary>
      private String edtavGrdvalconteudo_Link ;
      private String edtavGrdvalconteudo_Jsonclick ;
      private String AV22UsbCod ;
      private String AV23UsbNom ;
      private String Gx_msg ;
      private String AV28NomeJa ;
      private String AV27CfgVal ;
      private String AV34AtdDes ;
      private String AV64AtdCod ;
      private String[] AV48Vt1Nom ;
      private String[] AV53Vt2Nom ;
      private String AV55DscNiv ;
      private String[] AV58Vt3Nom ;
      private String[] AV57Vt3Dsc ;
      private String AV60Separa ;
      private String tblTable1_Internalname ;
      private String bttButton6_Internalname ;
      private String bttButton6_Jsonclick ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String GX_FocusControl ;
      private String GXt_char7 ;
      private String GXt_char6 ;
      private String GXt_char5 ;
      private String GXt_char8 ;
      /// <summary>
      /// Four-digit, zero-padded form of the row number, used in control names and gxrow
      /// attributes.
      /// </summary>
      private String sGXsfl_12_idx="0001" ;
      private bool addContentType ;
      /// <summary>
      /// False until the first WB980 call, so the message list and button table are written once
      /// per render.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      /// <summary>
      /// Checked after each S112 call and in GXStart and GXEnter; a true value ends the routine
      /// early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Value column of the row about to be sent; sendrow_122 writes it unformatted.
      /// </summary>
      private String AV46GrdVal ;
      private String AV52SatVal ;
      private GxStringCollection Formheaderjscriptsrc ;
      private GXMasterPage MasterPageObj ;
      private IGxDataStore dsDefault ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
   }

}
