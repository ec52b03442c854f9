/*
 * Renders a web page that lists, in a grid with one checkbox per row, the rows cursor H002Z2
 * returns for one request number AV24SlcNro, and acts on the posted buttons ENTER, 'NOVA',
 * 'SELECIONAR' and 'VOLTAR'. A request runs START2Z2, which includes the Start routine E162Z2,
 * then EVT2Z2 to dispatch the posted event, then WE2Z2. WE2Z2 either redirects through
 * context.wjLoc or sCallerURL, or calls Refresh, whose loop runs E152Z2 and sendrow_222 for each
 * row. All rows share one set of A-prefixed fields and control names that end in a four-digit row
 * number, and the row count nRC_Grid1 makes a round trip through a hidden field.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.WebControls;
using System;
using System.Data;
namespace GeneXus.Programs {
   /// <summary>
   /// Derives from GXDataArea and overrides its render and event hooks. All per-request state lives
   /// in private instance fields, including the column values of the row currently being written or
   /// read. The render and event methods read and overwrite these fields in turn, so the order of
   /// calls described on each method matters.
   /// </summary>
   public class talvinor095 : GXDataArea
   {
      /// <summary>
      /// Standalone constructor. It builds its own GxContext and loads the data stores. IsMain =
      /// true makes cleanup close the connections when the request ends.
      /// </summary>
      public talvinor095( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Constructor for running inside another program's context. It reuses the caller's context
      /// and its Default data store. IsMain = false means cleanup leaves the connections open for
      /// the owner to close.
      /// </summary>
      public talvinor095( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry that takes the request number by reference. It stores the number in
      /// AV24SlcNro, runs the whole page, then copies AV24SlcNro back, so the caller sees whatever
      /// value the page leaves there.
      /// </summary>
      public void execute( ref int aP0_SlcNro )
      {
         this.AV24SlcNro = aP0_SlcNro;
         executePrivate();
         aP0_SlcNro=this.AV24SlcNro;
      }

      private void executePrivate( )
      {
         // Clears isStatic before the full web execution runs.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The single checkbox object that PA2Z2 configures. Each grid row gets its own posted
         // name from chkavOp_Internalname, not from this object.
         chkavOp = new GXCheckbox();
      }

      /// <summary>
      /// Reads the request number from the first URL parameter only when nGotPars is still 0.
      /// NumberUtil.Val turns a parameter such as "1234" into 1234. gxajaxcallmode is reset to 0,
      /// so webExecute takes the full-page branch.
      /// </summary>
      protected void INITWEB( )
      {
         initpars( ) ;
         gxajaxcallmode = 0 ;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
            AV24SlcNro = (int)(NumberUtil.Val( gxfirstwebparm, ""));
         }
      }

      /// <summary>
      /// Full-page entry. It creates the objects, resets every field, and reads the parameters.
      /// Then, if there is no AJAX mode and no web error, it loads master page zenretia001 with a
      /// new context that shares this context's handle, data stores and HTTP context. The master
      /// page receives this data area through setDataArea and is then executed. cleanup runs in
      /// both branches.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this);
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// Runs the one-time setup in PA2Z2 and, when no web error is pending, the per-request start
      /// in START2Z2. It returns gxajaxcallmode, which INITWEB left at 0.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA2Z2( ) ;
         if ( ( GxWebError == 0 ) )
         {
            START2Z2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader ( "pragma", "no-cache");
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         // Writes one meta name/content tag per Form.Meta item, using 1-based indexes. START2Z2
         // adds three items to this list on each request.
         idxLst = (short)(1) ;
         while ( idxLst <= Form.Meta.ItemCount )
         {
            WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue( (short)(idxLst)))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Meta.getItemText( (short)(idxLst)))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (short)(idxLst+1) ;
         }
         WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         // addContentType starts true. It is cleared when any http-equiv item is named
         // content-type, in any letter case; for example, 'Content-Type' lowers to 'content-type'
         // and matches. That item's text then becomes the response content type, and the default
         // UTF-8 meta below is not written.
         idxLst = (short)(1) ;
         addContentType = true ;
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue( (short)(idxLst))), "content-type") == 0 )
            {
               addContentType = false ;
               wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText( (short)(idxLst)));
            }
            idxLst = (short)(idxLst+1) ;
         }
         if ( addContentType )
         {
            WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         // Second pass over the same list. It writes every http-equiv item as a meta tag,
         // including any content-type item found in the first pass.
         idxLst = (short)(1) ;
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue( (short)(idxLst)))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText( (short)(idxLst)))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (short)(idxLst+1) ;
         }
      }

      /// <summary>
      /// Writes the title, an optional BASE tag, the styles and the script includes. It then opens
      /// the body with the form's key handlers and opens MAINFORM.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( Form.Caption) ;
         WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse. In a normal webExecute run it is empty and no BASE
         // tag is written.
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
         // The body handlers call gxonload on load and route key events to form_onkeyup and
         // form_onkeypress. They are kept in FormProcess and added to the body tag below.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"" ;
         WriteHtmlText( "<body") ;
         // A background attribute is written only when Form.Background is not blank after
         // right-trimming. initialize_properties sets it to empty.
         if ( StringUtil.StrCmp(StringUtil.RTrim( Form.Background), "") != 0 )
         {
            WriteHtmlText( " background=\""+convertURL( Form.Background)+"\"") ;
         }
         WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         skipLines( 1) ;
         // The form posts back to this same page with AV24SlcNro as the query string. On every
         // POST, INITWEB therefore reads the same request number from the first parameter again.
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\"" + formatLink("talvinor095.aspx") + "?" + UrlEncode("" +AV24SlcNro) +"\">") ;
         /* Send hidden variables. */
         gx_hidden_field( "_EventName", "");
         // _EventName, _EventGridId and _EventRowId are written empty. EVT2Z2 reads them back on
         // POST and acts only when _EventName is non-empty.
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Writes the hidden fields the next POST reads back, then closes the form, writes the script
      /// block and ends the document. The fields are nRC_Grid1 for the E132Z2 row loops, sCallerURL
      /// for STRUP2Z0, and the last-loaded row's A453SctCod, A475SctVal and A474SctPct.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         gx_hidden_field( "SCTCODFORN", StringUtil.LTrim( StringUtil.NToC( (decimal)(A453SctCod), 6, 0, ",", "")));
         // nRC_Grid1 was set when the grid table closed, as the row index minus one, so it holds
         // the number of rows rendered. E132Z2 uses it as the loop bound for reading posted rows.
         gx_hidden_field( "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, ",", "")));
         // The caller URL is posted back so a later user return can still redirect to the page
         // that first opened this one.
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         gx_hidden_field( "SCTVALDESC", StringUtil.LTrim( StringUtil.NToC( A475SctVal, 10, 2, ",", "")));
         gx_hidden_field( "SCTPCTDESC", StringUtil.LTrim( StringUtil.NToC( A474SctPct, 5, 1, ",", "")));
         gx_hidden_field( "SCTCODFORN", StringUtil.LTrim( StringUtil.NToC( (decimal)(A453SctCod), 6, 0, ",", "")));
         WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Produces page content only when no web error is pending. WE2Z2 then chooses between a
      /// redirect, a window close and the grid render.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         if ( ( GxWebError == 0 ) )
         {
            WE2Z2( ) ;
         }
      }

      /// <summary>
      /// Posted events are dispatched by EVT2Z2. On POST, WS2Z2 and getresponse call it right after
      /// START2Z2.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT2Z2 ();
      }

      /// <summary>
      /// Reports that the page has an Enter event. In EVT2Z2 the ENTER event name leads to E112Z2.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override String GetPgmname( )
      {
         // Program name and description are fixed strings. The description matches the
         // Form.Caption and label text set elsewhere.
         return "TalviNor095" ;
      }

      public override String GetPgmdesc( )
      {
         return "Quadro de cotações" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Writes the page body up to the grid. The first call of a render has wbLoad false and
      /// writes the message list, a paragraph and the button table. Every later call passes false,
      /// which lets wb_table1_3_2Z2e emit only the grid header or footer flagged in wbStart or
      /// wbEnd.
      /// </summary>
      protected void WB2Z0( )
      {
         if ( ! wbLoad )
         {
            // Empty name, style and class, and bUseClasses false. gx_msg_list2 clears the message
            // list after writing it, so each message is shown once.
            gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
            WriteHtmlText( "<P>") ;
            wb_table1_3_2Z2( true) ;
         }
         else
         {
            wb_table1_3_2Z2( false) ;
         }
      }

      /// <summary>
      /// Emits grid pieces according to two markers. A true wbgen closes the button paragraph.
      /// wbStart == 22, set by RF2Z2, writes the grid table start and the header row, then sets
      /// wbStart to -1 so this happens only once. wbEnd == 22, set after the read loop, closes the
      /// table. The method always ends by setting wbLoad.
      /// </summary>
      protected void wb_table1_3_2Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>") ;
         }
         if ( wbStart == 22 )
         {
            wbStart = -1;
            // Chooses the row style from subGrid1_Backcolorstyle: 0 is grid, 1 is uniform with
            // subGrid1_Allbackcolor, 2 is header, and 3 is report, which alternates by row parity.
            // Each style adds a suffix to subGrid1_Class; for example, class 'Grid' with style 0
            // gives 'GridOdd'. An empty class leaves subGrid1_Linesclass unchanged.
            if ( subGrid1_Backcolorstyle == 0 )
            {
               /* Grid Style */
               subGrid1_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
            else if ( subGrid1_Backcolorstyle == 1 )
            {
               /* Uniform Style */
               subGrid1_Backstyle = 0;
               subGrid1_Backcolor = subGrid1_Allbackcolor;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Uniform";
               }
            }
            else if ( subGrid1_Backcolorstyle == 2 )
            {
               /* Header Style */
               subGrid1_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
               subGrid1_Backcolor = (int)(0xFFFFFF);
            }
            else if ( subGrid1_Backcolorstyle == 3 )
            {
               /* Report Style */
               subGrid1_Backstyle = 1;
               // In report style both parities get the same back color; only the class suffix
               // alternates. Row index 2 gives 'GridEven' and index 3 gives 'GridOdd'.
               if ( nGXsfl_22_idx % 2 == 0 )
               {
                  subGrid1_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Even";
                  }
               }
               else
               {
                  subGrid1_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Odd";
                  }
               }
            }
            // The GRID1_ROW hidden field is written as 0. STRUP2Z0 reads it on POST and rereads a
            // single row's posted controls only when the value is above 0.
            gx_hidden_field( subGrid1_Internalname+"_ROW", "0");
            // The table id is subGrid1_Internalname, 'GRID1' after initialize_properties. The same
            // name prefixes the _ROW field and is passed to the row's markrow, enterrow and
            // leaverow handlers.
            WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\"") ;
            sStyleString = "";
            WriteHtmlText( " class=\""+"Grid"+"\"") ;
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
            sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) + ";";
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            // The comparison is between two constants, so the rules attribute is written with
            // 'all' on every render.
            if ( StringUtil.StrCmp("all", "none") != 0 )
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
            // Title cells: style 0 keeps Titlebackstyle 0 and uses class 'GridTitle'. Any other
            // style sets Titlebackstyle to 1. Style 1 also takes the uniform color and uses
            // 'GridUniformTitle'; other styles use 'GridTitle'.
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
            // Every header cell repeats the same pattern: a transparent background only when
            // Titlebackstyle is 0, the class from subGrid1_Linesclass, then the caption. This
            // first header has an empty caption and sits above the edit-image column.
            sStyleString = ""+((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"CENTER\" nowrap") ;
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
            sStyleString = ""+((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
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
            // The header order must match the cells sendrow_222 writes: image, checkbox,
            // A449SlcNro, A452SctNro, date, name, A473SctPre, A454SctPre, A468CdpCod and
            // A470CdpDes, ten columns in all. Adding a column means changing both places.
            SendWebValue( "Selecionada") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subGrid1_Linesclass;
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
            SendWebValue( "SC") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subGrid1_Linesclass;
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
            sStyleString = ""+((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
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
            SendWebValue( "Data") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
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
            SendWebValue( "Fornecedor") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subGrid1_Linesclass;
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
            SendWebValue( "Preço bruto") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subGrid1_Linesclass;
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
            SendWebValue( "Preço líquido") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subGrid1_Linesclass;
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
            SendWebValue( "Cond. pgto") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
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
            SendWebValue( "Descrição") ;
            WriteHtmlTextNl( "</th>") ;
            WriteHtmlTextNl( "</tr>") ;
         }
         // Closing marker. nRC_Grid1 = index - 1 because sendrow_222 advances the index after each
         // row. After three rows the index is 4, giving 3; with no rows the index stays 1, giving
         // 0.
         if ( wbEnd == 22 )
         {
            wbEnd = 0;
            nRC_Grid1 = (short)(nGXsfl_22_idx-1);
            WriteHtmlText( "</table>") ;
            WriteHtmlText( "</P>") ;
         }
         // Set on every call, so later WB2Z0 calls in the same render take the else branch and do
         // not write the message list or buttons again.
         wbLoad = true;
      }

      /// <summary>
      /// Per-request start. It clears the render markers, adds meta items, and resets the redirect
      /// target, the user-return flag and the handled flag. It sets the caller URL, then runs
      /// STRUP2Z0.
      /// </summary>
      protected void START2Z2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Quadro de cotações", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On POST the caller URL is taken from the hidden field written at the end of the
         // previous render. On GET it comes from the Referer header. This keeps the opener's
         // address across any number of postbacks.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer();
         }
         wbErr = false;
         // STRUP2Z0 runs the Start routine E162Z2 and then reads the posted values.
         STRUP2Z0 ();
      }

      /// <summary>
      /// START2Z2 must run before EVT2Z2, because E162Z2 inside it fills AV27SlcNro and may set
      /// wjLoc. The 'SELECIONAR' handler depends on AV27SlcNro.
      /// </summary>
      protected void WS2Z2( )
      {
         START2Z2( ) ;
         EVT2Z2 ();
      }

      /// <summary>
      /// Dispatches a posted event only on POST, and only when no redirect, user return or error is
      /// pending. An event name arrives as a type letter plus a name, for example "E'SELECIONAR'.".
      /// The leading 'E' is the type and the trailing '.' is stripped, leaving "'SELECIONAR'" to
      /// match a branch.
      /// </summary>
      protected void EVT2Z2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ( StringUtil.StrCmp(context.wjLoc, "") == 0 ) && ( context.nUserReturn != 1 ) && ( ! wbErr ) )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // sEvt keeps everything after the first character. For "EENTER." this gives
                  // "ENTER.".
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // Removes the trailing dot: "ENTER." becomes "ENTER", which matches the
                        // ENTER branch.
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // RFR runs only dynload_actions, which is empty, so this event only marks
                        // itself handled. The grid is rebuilt later by WE2Z2 when no redirect is
                        // pending.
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
                                 E112Z2 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NOVA'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E122Z2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'SELECIONAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E132Z2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E142Z2 ();
                        }
                     }
                     else
                     {
                        // A name that does not end in '.' has its last four characters split off
                        // into sEvtType. No handler follows, so such an event is only marked
                        // handled.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Any non-empty event name is marked handled, including one that matches no
                  // branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Finishes a request. A user return closes the window when there is no caller URL, or
      /// redirects to the caller URL. A pending wjLoc redirects and is then cleared. Otherwise
      /// Refresh renders the grid, and the same two checks run again afterwards.
      /// </summary>
      protected void WE2Z2( )
      {
         if ( context.nUserReturn == 1 )
         {
            if ( ( StringUtil.StrCmp(context.sCallerURL, "") == 0 ) )
            {
               // With no caller URL, the whole response is a small page that closes its own window
               // through self.close().
               WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
            }
            else
            {
               context.Redirect( context.sCallerURL);
            }
         }
         else if ( StringUtil.StrCmp(context.wjLoc, "") != 0 )
         {
            // wjLoc is cleared after the redirect so a later check does not redirect again.
            // E162Z2, E122Z2 and E142Z2 are the routines that set it.
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         else
         {
            Rfr0gs = true;
            Refresh ();
            if ( ( context.nUserReturn != 1 ) )
            {
               if ( StringUtil.StrCmp(context.wjLoc, "") != 0 )
               {
                  context.Redirect( context.wjLoc);
                  context.wjLoc = "";
               }
            }
            else
            {
               if ( ( StringUtil.StrCmp(context.sCallerURL, "") == 0 ) )
               {
                  WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
               }
               else
               {
                  context.Redirect( context.sCallerURL);
               }
            }
         }
      }

      /// <summary>
      /// Runs once per object, guarded by nDonePA. It names the checkbox after the current row
      /// suffix, for example "_OP_0001", and sets its checked value to 'N'.
      /// </summary>
      protected void PA2Z2( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock2_Name = "Textblock2";
            GXCCtl = "_OP_" + sGXsfl_22_idx;
            chkavOp.Name = GXCCtl;
            chkavOp.Height = 1;
            chkavOp.WebTags = "";
            chkavOp.Caption = "";
            chkavOp.CheckedValue = "N";
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Empty. EVT2Z2 and STRUP2Z0 call it before or instead of their routines.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Writes one grid row from the current A-prefixed fields, then advances the row index. The
      /// WB2Z0 call first makes sure the buttons and the header row come before the first row.
      /// </summary>
      protected void sendrow_222( )
      {
         WB2Z0( ) ;
         if ( subGrid1_Backcolorstyle == 0 )
         {
            /* Grid Style */
            subGrid1_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            /* Uniform Style */
            subGrid1_Backstyle = 0;
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            /* Header Style */
            subGrid1_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            subGrid1_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            /* Report Style */
            subGrid1_Backstyle = 1;
            if ( nGXsfl_22_idx % 2 == 0 )
            {
               subGrid1_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Even";
               }
            }
            else
            {
               subGrid1_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
         }
         /* Start of Columns property logic. */
         sClassString = subGrid1_Linesclass;
         // The row background is transparent only in grid style 0. The row class is the one chosen
         // by the style branch above.
         sStyleString = ""+((subGrid1_Backcolorstyle==0) ? "background:transparent;" : "")+"";
         WriteHtmlText( "<tr") ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         // The row's click, hover and leave handlers call markrow, enterrow and leaverow with the
         // grid name, its _ROW field and this row's number. onmouseleave is left out for browser
         // type 2.
         WriteHtmlText( " onclick='markrow(\""+context.BuildHTMLColor( 8454143)+"\", \""+subGrid1_Internalname+"\", \""+subGrid1_Internalname+"_ROW\", "+StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_22_idx), 4, 0, ".", ""))+");'") ;
         WriteHtmlText( " onmouseover='enterrow(\""+context.BuildHTMLColor( 49344)+"\", \""+subGrid1_Internalname+"\", \""+subGrid1_Internalname+"_ROW\", "+StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_22_idx), 4, 0, ".", ""))+");'") ;
         if ( context.GetBrowserType() != 2 )
         {
            WriteHtmlText( " onmouseleave='leaverow(\""+subGrid1_Internalname+"\", \""+subGrid1_Internalname+"_ROW\", "+StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_22_idx), 4, 0, ".", ""))+");'") ;
         }
         WriteHtmlText( ">") ;
         sStyleString = "";
         /* Cell start */
         WriteHtmlText( "<td valign=top align=\"CENTER\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         // The image URL makes a round trip in a hidden GXimg field, which STRUP2Z0 and E132Z2
         // read back into AV29ImgEdi.
         gx_hidden_field( "GXimg"+edtavImgeditar_Internalname, AV29ImgEdi);
         ClassString = "Image";
         StyleString = ""+((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
         // Passed as disabled (nEnabled 0), so gx_bitmap wraps the image in a plain link to
         // edtavImgeditar_Link. E152Z2 built that link as the timt035.aspx URL for this row.
         gx_bitmap( edtavImgeditar_Internalname, "", AV29ImgEdi, 1, 0, "", "Clique para editar o registro", 0, 0, 0, 0, 0, 0, edtavImgeditar_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor095.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         /* Cell start */
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         /* Check box */
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_22_idx+"\""+" onFocus=\"gxonfocus2(this, 13,'',22)\"";
         ClassString = "Attribute";
         StyleString = ""+((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
         // The checkbox is checked when AV32Op is 'S'. It always posts value 1; the POST readers
         // map 1 back to 'S' and any other value to 'N'.
         gx_checkbox_ctrl( chkavOp_Internalname, AV32Op, 1, 1, "S", "", StyleString, ClassString, TempTags+" onclick=\"gxonchange(this)\"  onBlur=\";GXOnBlur(13);\"");
         /* End of Box */
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         /* Cell start */
         WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         ClassString = "Attribute";
         StyleString = ""+((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
         ROClassString = ClassString;
         // Read-only cell. Because both nEnabled and nRTEnabled are 0, gx_single_line_edit2 writes
         // a hidden input with the raw value and a span with the formatted value; for example, 42
         // is shown through mask 'ZZZZZ9'. The POST readers take the values back from these hidden
         // inputs.
         gx_single_line_edit2( edtSlcNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A449SlcNro), 6, 0, ",", "")), 7, 6, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A449SlcNro), "ZZZZZ9"), "", 0, edtSlcNro_Jsonclick, "", 22, 1, 1, "'HLP_TalviNor095.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         /* Cell start */
         WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         ClassString = "Attribute";
         StyleString = ""+((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
         ROClassString = ClassString;
         // Sequence A452SctNro in two digits with mask 'Z9'. It identifies the row's cursor record
         // in LoadCotacao and becomes the second parameter of the edit link.
         gx_single_line_edit2( edtSctNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A452SctNro), 2, 0, ",", "")), 3, 2, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A452SctNro), "Z9"), "", 0, edtSctNro_Jsonclick, "", 22, 1, 1, "'HLP_TalviNor095.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         /* Cell start */
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         ClassString = "Attribute";
         StyleString = ""+((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
         ROClassString = ClassString;
         // The date uses the 99/99/9999 format for both the value and the display. The readers
         // parse it back with DateTimeUtil.CToD and argument 2.
         gx_single_line_edit2( edtSctDatCota_Internalname, StringUtil.Format( A472SctDat, "99/99/9999"), 11, 10, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( A472SctDat, "99/99/9999"), "", 0, edtSctDatCota_Jsonclick, "", 22, 1, 1, "'HLP_TalviNor095.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         /* Cell start */
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         ClassString = "Attribute";
         StyleString = ""+((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
         ROClassString = ClassString;
         // The name is right-trimmed and shown up to 40 characters. It was looked up through
         // GetSctNomForn0 when the row was loaded.
         gx_single_line_edit2( edtSctNomForn_Internalname, StringUtil.RTrim( A478SctNom), 39, 40, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A478SctNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtSctNomForn_Jsonclick, "", 22, 1, 1, "'HLP_TalviNor095.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         /* Cell start */
         WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         ClassString = "Attribute";
         StyleString = ""+((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
         ROClassString = ClassString;
         // Gross price A473SctPre, 13 characters with two decimals, displayed through mask
         // 'ZZ,ZZZ,ZZ9.99'.
         gx_single_line_edit2( edtSctPreBrut_Internalname, StringUtil.LTrim( StringUtil.NToC( A473SctPre, 13, 2, ",", "")), 17, 13, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( A473SctPre, "ZZ,ZZZ,ZZ9.99"), "", 0, edtSctPreBrut_Jsonclick, "", 22, 1, 1, "'HLP_TalviNor095.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         /* Cell start */
         WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         ClassString = "Attribute";
         StyleString = ""+((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
         ROClassString = ClassString;
         // Net price A454SctPre, derived in RF2Z2. It is posted back, but for a selected row
         // LoadCotacao recomputes it from the database before it is passed on.
         gx_single_line_edit2( edtSctPreLiqu_Internalname, StringUtil.LTrim( StringUtil.NToC( A454SctPre, 13, 2, ",", "")), 17, 13, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( A454SctPre, "ZZ,ZZZ,ZZ9.99"), "", 0, edtSctPreLiqu_Jsonclick, "", 22, 1, 1, "'HLP_TalviNor095.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         /* Cell start */
         WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         ClassString = "Attribute";
         StyleString = ""+((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
         ROClassString = ClassString;
         // Payment condition code A468CdpCod. E132Z2 rejects a checked row whose code is 0 in the
         // database.
         gx_single_line_edit2( edtCdpCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A468CdpCod), 3, 0, ",", "")), 11, 3, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A468CdpCod), "ZZ9"), "", 0, edtCdpCod_Jsonclick, "", 22, 1, 1, "'HLP_TalviNor095.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         /* Cell start */
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         ClassString = "Attribute";
         StyleString = ""+((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
         ROClassString = ClassString;
         gx_single_line_edit2( edtCdpDes_Internalname, StringUtil.RTrim( A470CdpDes), 39, 40, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A470CdpDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtCdpDes_Jsonclick, "", 22, 1, 1, "'HLP_TalviNor095.htm'");
         WriteHtmlTextNl( "</td>") ;
         WriteHtmlTextNl( "</tr>") ;
         /* End of Columns property logic. */
         GXCCtl = "SCTCODFORN_" + sGXsfl_22_idx ;
         // A453SctCod is kept per row in a hidden SCTCODFORN_<row> field, which E132Z2 reads back
         // for each row.
         gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(A453SctCod), 6, 0, ",", "")));
         // Advancing the index here gives every row its own control names. Index 3 becomes 4,
         // padded to '0004', so the next row uses '_OP_0004', 'SLCNRO_0004' and so on.
         nGXsfl_22_idx = (short)(nGXsfl_22_idx+1);
         sGXsfl_22_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_22_idx), 4, 0), 4, "0");
         edtavImgeditar_Internalname = "_IMGEDITAR_" + sGXsfl_22_idx ;
         chkavOp_Internalname = "_OP_" + sGXsfl_22_idx ;
         edtSlcNro_Internalname = "SLCNRO_" + sGXsfl_22_idx ;
         edtSctNro_Internalname = "SCTNRO_" + sGXsfl_22_idx ;
         edtSctDatCota_Internalname = "SCTDATCOTA_" + sGXsfl_22_idx ;
         edtSctNomForn_Internalname = "SCTNOMFORN_" + sGXsfl_22_idx ;
         edtSctPreBrut_Internalname = "SCTPREBRUT_" + sGXsfl_22_idx ;
         edtSctPreLiqu_Internalname = "SCTPRELIQU_" + sGXsfl_22_idx ;
         edtCdpCod_Internalname = "CDPCOD_" + sGXsfl_22_idx ;
         edtCdpDes_Internalname = "CDPDES_" + sGXsfl_22_idx ;
         /* End function sendrow_222 */
      }

      protected void Refresh( )
      {
         RF2Z2( ) ;
      }

      /// <summary>
      /// Rebuilds the grid. It sets the header as pending (wbStart 22), resets the row index and
      /// control names to row 0001, and then, unless a redirect or user return is pending, reads
      /// cursor 0 for AV24SlcNro and loads each row.
      /// </summary>
      protected void RF2Z2( )
      {
         wbStart = 22;
         nGXsfl_22_idx = 1;
         sGXsfl_22_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_22_idx), 4, 0), 4, "0");
         edtavImgeditar_Internalname = "_IMGEDITAR_" + sGXsfl_22_idx ;
         chkavOp_Internalname = "_OP_" + sGXsfl_22_idx ;
         edtSlcNro_Internalname = "SLCNRO_" + sGXsfl_22_idx ;
         edtSctNro_Internalname = "SCTNRO_" + sGXsfl_22_idx ;
         edtSctDatCota_Internalname = "SCTDATCOTA_" + sGXsfl_22_idx ;
         edtSctNomForn_Internalname = "SCTNOMFORN_" + sGXsfl_22_idx ;
         edtSctPreBrut_Internalname = "SCTPREBRUT_" + sGXsfl_22_idx ;
         edtSctPreLiqu_Internalname = "SCTPRELIQU_" + sGXsfl_22_idx ;
         edtCdpCod_Internalname = "CDPCOD_" + sGXsfl_22_idx ;
         edtCdpDes_Internalname = "CDPDES_" + sGXsfl_22_idx ;
         if ( ( StringUtil.StrCmp(context.wjLoc, "") == 0 ) && ( context.nUserReturn != 1 ) )
         {
            /* Using cursor H002Z2 */
            pr_default.execute(0, new Object[] {AV24SlcNro});
            // The loop ends when getStatus returns 101. After each readNext the row values are
            // taken from element [0] of the H002Z2 buffers bound in initialize.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A476SctInd = H002Z2_A476SctInd[0];
               n476SctInd = H002Z2_n476SctInd[0];
               A453SctCod = H002Z2_A453SctCod[0];
               n453SctCod = H002Z2_n453SctCod[0];
               A470CdpDes = H002Z2_A470CdpDes[0];
               n470CdpDes = H002Z2_n470CdpDes[0];
               A468CdpCod = H002Z2_A468CdpCod[0];
               n468CdpCod = H002Z2_n468CdpCod[0];
               A474SctPct = H002Z2_A474SctPct[0];
               n474SctPct = H002Z2_n474SctPct[0];
               A475SctVal = H002Z2_A475SctVal[0];
               n475SctVal = H002Z2_n475SctVal[0];
               A473SctPre = H002Z2_A473SctPre[0];
               n473SctPre = H002Z2_n473SctPre[0];
               A472SctDat = H002Z2_A472SctDat[0];
               n472SctDat = H002Z2_n472SctDat[0];
               A452SctNro = H002Z2_A452SctNro[0];
               A449SlcNro = H002Z2_A449SlcNro[0];
               A470CdpDes = H002Z2_A470CdpDes[0];
               n470CdpDes = H002Z2_n470CdpDes[0];
               // Net price. A positive discount value A475SctVal is subtracted; otherwise the
               // percentage A474SctPct applies and the result is rounded to 2 places. Gross 200.00
               // with value 15 gives 185.00. With value 0 and percent 12.5 it gives 200 × 87.5 /
               // 100 = 175.00. LoadCotacao repeats this rule.
               if ( A475SctVal > 0 )
               {
                  A454SctPre = A473SctPre - A475SctVal;
               }
               else
               {
                  A454SctPre = NumberUtil.Round( A473SctPre * ((100 - A474SctPct) / 100), 2);
               }
               // The name is looked up for each row through cursor 2. A code with no match gets
               // the default text returned by GetSctNomForn0.
               A478SctNom = GetSctNomForn0( A453SctCod);
               /* Execute user event: Load */
               E152Z2 ();
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // After the last row, wbEnd = 22 plus this WB2Z0 call closes the table. With zero rows
            // the same call also writes the message list, the buttons and the header first.
            wbEnd = 22;
            WB2Z0( ) ;
         }
      }

      /// <summary>
      /// No paging: page count, record count and records per page all return -1.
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
      /// Runs the Start event E162Z2 before reading posted values. On POST it restores nRC_Grid1,
      /// the caller URL and the row named in GRID1_ROW. On GET it only calls the empty
      /// dynload_actions.
      /// </summary>
      protected void STRUP2Z0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E162Z2 ();
         // wbGlbDoneStart goes from 0 to 1 around E162Z2, and nDoneStart records that the start
         // has run.
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", ""));
            // The posted caller URL is decoded with GXUtil.ValueDecode before it replaces the
            // value START2Z2 took.
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            /* Read variables values. */
            nGXsfl_22_idx = (short)(NumberUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), ",", "."));
            sGXsfl_22_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_22_idx), 4, 0), 4, "0");
            edtavImgeditar_Internalname = "_IMGEDITAR_" + sGXsfl_22_idx ;
            chkavOp_Internalname = "_OP_" + sGXsfl_22_idx ;
            edtSlcNro_Internalname = "SLCNRO_" + sGXsfl_22_idx ;
            edtSctNro_Internalname = "SCTNRO_" + sGXsfl_22_idx ;
            edtSctDatCota_Internalname = "SCTDATCOTA_" + sGXsfl_22_idx ;
            edtSctNomForn_Internalname = "SCTNOMFORN_" + sGXsfl_22_idx ;
            edtSctPreBrut_Internalname = "SCTPREBRUT_" + sGXsfl_22_idx ;
            edtSctPreLiqu_Internalname = "SCTPRELIQU_" + sGXsfl_22_idx ;
            edtCdpCod_Internalname = "CDPCOD_" + sGXsfl_22_idx ;
            edtCdpDes_Internalname = "CDPDES_" + sGXsfl_22_idx ;
            // With a row number above 0, that one row's posted values are loaded into the shared
            // fields, and checkbox value 1 becomes 'S'. With 0 the fields keep their current
            // values.
            if ( nGXsfl_22_idx > 0 )
            {
               AV29ImgEdi = cgiGet( "GXimg"+edtavImgeditar_Internalname);
               AV32Op = ((NumberUtil.CToN( cgiGet( chkavOp_Internalname), ",", ".")==1) ? "S" : "N");
               A449SlcNro = (int)(NumberUtil.CToN( cgiGet( edtSlcNro_Internalname), "", ""));
               A452SctNro = (short)(NumberUtil.CToN( cgiGet( edtSctNro_Internalname), "", ""));
               A472SctDat = DateTimeUtil.CToD( cgiGet( edtSctDatCota_Internalname), 2);
               n472SctDat = false;
               A478SctNom = GXUtil.ValueDecode( cgiGet( edtSctNomForn_Internalname));
               A473SctPre = NumberUtil.CToN( cgiGet( edtSctPreBrut_Internalname), ",", ".");
               n473SctPre = false;
               A454SctPre = NumberUtil.CToN( cgiGet( edtSctPreLiqu_Internalname), ",", ".");
               A468CdpCod = (short)(NumberUtil.CToN( cgiGet( edtCdpCod_Internalname), "", ""));
               n468CdpCod = false;
               A470CdpDes = GXUtil.ValueDecode( cgiGet( edtCdpDes_Internalname));
               n470CdpDes = false;
               GXCCtl = "SCTCODFORN_" + sGXsfl_22_idx ;
               A453SctCod = (int)(NumberUtil.CToN( cgiGet( GXCCtl), "", ""));
            }
            A453SctCod = (int)(NumberUtil.CToN( cgiGet( "SCTCODFORN"), "", ""));
            n453SctCod = false;
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E112Z2 ();
         // Runs the Enter routine, then returns early when returnInSub is set.
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter does no processing. It sets AV5TemErro to 'N' and adds a message that points users
      /// to the Selecionar button; gx_msg_list2 shows that message in the same response.
      /// </summary>
      protected void E112Z2( )
      {
         /* Enter Routine */
         AV5TemErro = "N";
         GX_msglist.addItem("Para escolher uma cotação, clique no botão Selecionar");
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E162Z2 ();
         // Runs the Start routine E162Z2, then returns early when returnInSub is set.
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine, run on every request from STRUP2Z0. It resets AV27SlcNro to 0, then calls
      /// garnorex373 with AV24SlcNro and receives AV28IndTem as an out value.
      /// </summary>
      protected void E162Z2( )
      {
         /* Start Routine */
         AV27SlcNro = 0;
         // AV24SlcNro goes in and AV28IndTem comes back. Only the value "N" changes what happens
         // next.
         new garnorex373(context ).execute( AV24SlcNro, out  AV28IndTem) ;
         if ( StringUtil.StrCmp(AV28IndTem, "N") == 0 )
         {
            // When AV28IndTem is "N", wjLoc is set to timt035.aspx with AV24SlcNro and 0. WE2Z2
            // then redirects there instead of rendering the grid, and RF2Z2 skips its query
            // because wjLoc is not empty.
            context.wjLoc = formatLink("timt035.aspx") + "?" + UrlEncode("" +AV24SlcNro) + "," + UrlEncode("" +0);
         }
         /* Using cursor H002Z3 */
         pr_default.execute(1, new Object[] {AV24SlcNro});
         // Cursor 1 is filtered by AV24SlcNro. AV27SlcNro takes A442SlcNro from the first row
         // only, because of the break; with no rows it stays 0.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A449SlcNro = H002Z3_A449SlcNro[0];
            A442SlcNro = H002Z3_A442SlcNro[0];
            n442SlcNro = H002Z3_n442SlcNro[0];
            AV27SlcNro = A442SlcNro;
            break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Load routine for each row read in RF2Z2. It sets the edit image and builds the
      /// timt035.aspx link from this row's A449SlcNro and A452SctNro. For example, 1234 and 2 give
      /// "?1234,2". It copies A476SctInd into the checkbox value and then writes the row.
      /// </summary>
      private void E152Z2( )
      {
         /* Load Routine */
         AV29ImgEdi = "lapis.gif";
         edtavImgeditar_Link = formatLink("timt035.aspx") + "?" + UrlEncode("" +A449SlcNro) + "," + UrlEncode("" +A452SctNro);
         // The checkbox starts from the stored row value A476SctInd, so a row already stored with
         // 'S' renders checked.
         AV32Op = A476SctInd;
         sendrow_222( ) ;
      }

      /// <summary>
      /// 'Selecionar' handler. It runs a chain of checks, each only while AV5TemErro is still 'N'.
      /// AV27SlcNro must be nonzero; every checked row must be found by LoadCotacao and have a
      /// nonzero payment code; at most one row may be checked. On success paqp015 is called; after
      /// any failure only Gx_msg is shown.
      /// </summary>
      protected void E132Z2( )
      {
         /* 'Selecionar' Routine */
         AV5TemErro = "N";
         if ( StringUtil.StrCmp(AV5TemErro, "N") == 0 )
         {
            // AV27SlcNro was filled by E162Z2 during this same request, because START2Z2 runs
            // before EVT2Z2.
            if ( AV27SlcNro == 0 )
            {
               AV5TemErro = "S";
               Gx_msg = "SC deve possuir um número de documento";
            }
         }
         if ( StringUtil.StrCmp(AV5TemErro, "N") == 0 )
         {
            // The row count comes from the posted nRC_Grid1, so the loop covers exactly the rows
            // rendered last time. With 0 the loop body never runs.
            nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", ""));
            nGXsfl_22_fel_idx = 0;
            while ( nGXsfl_22_fel_idx < nRC_Grid1 )
            {
               nGXsfl_22_fel_idx = (short)(nGXsfl_22_fel_idx+1);
               // Rebuilds each control name for the row being read: row 2 becomes '0002' and then
               // '_OP_0002', 'SCTNRO_0002' and so on.
               sGXsfl_22_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_22_fel_idx), 4, 0), 4, "0");
               edtavImgeditar_Internalname = "_IMGEDITAR_" + sGXsfl_22_fel_idx ;
               chkavOp_Internalname = "_OP_" + sGXsfl_22_fel_idx ;
               edtSlcNro_Internalname = "SLCNRO_" + sGXsfl_22_fel_idx ;
               edtSctNro_Internalname = "SCTNRO_" + sGXsfl_22_fel_idx ;
               edtSctDatCota_Internalname = "SCTDATCOTA_" + sGXsfl_22_fel_idx ;
               edtSctNomForn_Internalname = "SCTNOMFORN_" + sGXsfl_22_fel_idx ;
               edtSctPreBrut_Internalname = "SCTPREBRUT_" + sGXsfl_22_fel_idx ;
               edtSctPreLiqu_Internalname = "SCTPRELIQU_" + sGXsfl_22_fel_idx ;
               edtCdpCod_Internalname = "CDPCOD_" + sGXsfl_22_fel_idx ;
               edtCdpDes_Internalname = "CDPDES_" + sGXsfl_22_fel_idx ;
               AV29ImgEdi = cgiGet( "GXimg"+edtavImgeditar_Internalname);
               // The checkbox posts 1 only when checked; that maps to 'S', and anything else maps
               // to 'N'.
               AV32Op = ((NumberUtil.CToN( cgiGet( chkavOp_Internalname), ",", ".")==1) ? "S" : "N");
               A449SlcNro = (int)(NumberUtil.CToN( cgiGet( edtSlcNro_Internalname), "", ""));
               A452SctNro = (short)(NumberUtil.CToN( cgiGet( edtSctNro_Internalname), "", ""));
               A472SctDat = DateTimeUtil.CToD( cgiGet( edtSctDatCota_Internalname), 2);
               n472SctDat = false;
               A478SctNom = cgiGet( edtSctNomForn_Internalname);
               A473SctPre = NumberUtil.CToN( cgiGet( edtSctPreBrut_Internalname), ",", ".");
               n473SctPre = false;
               A454SctPre = NumberUtil.CToN( cgiGet( edtSctPreLiqu_Internalname), ",", ".");
               A468CdpCod = (short)(NumberUtil.CToN( cgiGet( edtCdpCod_Internalname), "", ""));
               n468CdpCod = false;
               A470CdpDes = cgiGet( edtCdpDes_Internalname);
               n470CdpDes = false;
               GXCCtl = "SCTCODFORN_" + sGXsfl_22_fel_idx ;
               A453SctCod = (int)(NumberUtil.CToN( cgiGet( GXCCtl), "", ""));
               if ( StringUtil.StrCmp(AV32Op, "S") == 0 )
               {
                  // Short-circuit check. If LoadCotacao finds no row with this SctNro, it is an
                  // error. If it finds one, A468CdpCod now comes from the database, replacing the
                  // posted code, and a 0 code is also an error.
                  if ( ! LoadCotacao( A452SctNro) || ( 0 == A468CdpCod ) )
                  {
                     AV5TemErro = "S";
                     Gx_msg = "SC deve possuir uma condição de pagamento para ser selecionada";
                  }
               }
            }
            // After each pass the row suffix and control names are set back to row 0001.
            nGXsfl_22_fel_idx = 1;
            sGXsfl_22_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_22_fel_idx), 4, 0), 4, "0");
            edtavImgeditar_Internalname = "_IMGEDITAR_" + sGXsfl_22_fel_idx ;
            chkavOp_Internalname = "_OP_" + sGXsfl_22_fel_idx ;
            edtSlcNro_Internalname = "SLCNRO_" + sGXsfl_22_fel_idx ;
            edtSctNro_Internalname = "SCTNRO_" + sGXsfl_22_fel_idx ;
            edtSctDatCota_Internalname = "SCTDATCOTA_" + sGXsfl_22_fel_idx ;
            edtSctNomForn_Internalname = "SCTNOMFORN_" + sGXsfl_22_fel_idx ;
            edtSctPreBrut_Internalname = "SCTPREBRUT_" + sGXsfl_22_fel_idx ;
            edtSctPreLiqu_Internalname = "SCTPRELIQU_" + sGXsfl_22_fel_idx ;
            edtCdpCod_Internalname = "CDPCOD_" + sGXsfl_22_fel_idx ;
            edtCdpDes_Internalname = "CDPDES_" + sGXsfl_22_fel_idx ;
         }
         if ( StringUtil.StrCmp(AV5TemErro, "N") == 0 )
         {
            // Counts the checked rows. Two checked rows out of five give AV26QtdMar 2, which
            // triggers the 'only one' error below.
            AV26QtdMar = 0;
            nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", ""));
            nGXsfl_22_fel_idx = 0;
            while ( nGXsfl_22_fel_idx < nRC_Grid1 )
            {
               nGXsfl_22_fel_idx = (short)(nGXsfl_22_fel_idx+1);
               sGXsfl_22_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_22_fel_idx), 4, 0), 4, "0");
               edtavImgeditar_Internalname = "_IMGEDITAR_" + sGXsfl_22_fel_idx ;
               chkavOp_Internalname = "_OP_" + sGXsfl_22_fel_idx ;
               edtSlcNro_Internalname = "SLCNRO_" + sGXsfl_22_fel_idx ;
               edtSctNro_Internalname = "SCTNRO_" + sGXsfl_22_fel_idx ;
               edtSctDatCota_Internalname = "SCTDATCOTA_" + sGXsfl_22_fel_idx ;
               edtSctNomForn_Internalname = "SCTNOMFORN_" + sGXsfl_22_fel_idx ;
               edtSctPreBrut_Internalname = "SCTPREBRUT_" + sGXsfl_22_fel_idx ;
               edtSctPreLiqu_Internalname = "SCTPRELIQU_" + sGXsfl_22_fel_idx ;
               edtCdpCod_Internalname = "CDPCOD_" + sGXsfl_22_fel_idx ;
               edtCdpDes_Internalname = "CDPDES_" + sGXsfl_22_fel_idx ;
               AV29ImgEdi = cgiGet( "GXimg"+edtavImgeditar_Internalname);
               AV32Op = ((NumberUtil.CToN( cgiGet( chkavOp_Internalname), ",", ".")==1) ? "S" : "N");
               A449SlcNro = (int)(NumberUtil.CToN( cgiGet( edtSlcNro_Internalname), "", ""));
               A452SctNro = (short)(NumberUtil.CToN( cgiGet( edtSctNro_Internalname), "", ""));
               A472SctDat = DateTimeUtil.CToD( cgiGet( edtSctDatCota_Internalname), 2);
               n472SctDat = false;
               A478SctNom = cgiGet( edtSctNomForn_Internalname);
               A473SctPre = NumberUtil.CToN( cgiGet( edtSctPreBrut_Internalname), ",", ".");
               n473SctPre = false;
               A454SctPre = NumberUtil.CToN( cgiGet( edtSctPreLiqu_Internalname), ",", ".");
               A468CdpCod = (short)(NumberUtil.CToN( cgiGet( edtCdpCod_Internalname), "", ""));
               n468CdpCod = false;
               A470CdpDes = cgiGet( edtCdpDes_Internalname);
               n470CdpDes = false;
               GXCCtl = "SCTCODFORN_" + sGXsfl_22_fel_idx ;
               A453SctCod = (int)(NumberUtil.CToN( cgiGet( GXCCtl), "", ""));
               if ( StringUtil.StrCmp(AV32Op, "S") == 0 )
               {
                  AV26QtdMar = (short)(AV26QtdMar+1);
               }
            }
            nGXsfl_22_fel_idx = 1;
            sGXsfl_22_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_22_fel_idx), 4, 0), 4, "0");
            edtavImgeditar_Internalname = "_IMGEDITAR_" + sGXsfl_22_fel_idx ;
            chkavOp_Internalname = "_OP_" + sGXsfl_22_fel_idx ;
            edtSlcNro_Internalname = "SLCNRO_" + sGXsfl_22_fel_idx ;
            edtSctNro_Internalname = "SCTNRO_" + sGXsfl_22_fel_idx ;
            edtSctDatCota_Internalname = "SCTDATCOTA_" + sGXsfl_22_fel_idx ;
            edtSctNomForn_Internalname = "SCTNOMFORN_" + sGXsfl_22_fel_idx ;
            edtSctPreBrut_Internalname = "SCTPREBRUT_" + sGXsfl_22_fel_idx ;
            edtSctPreLiqu_Internalname = "SCTPRELIQU_" + sGXsfl_22_fel_idx ;
            edtCdpCod_Internalname = "CDPCOD_" + sGXsfl_22_fel_idx ;
            edtCdpDes_Internalname = "CDPDES_" + sGXsfl_22_fel_idx ;
            // More than one checked row fails with the 'Somente uma cotação' message, and no
            // paqp015 call is made.
            if ( AV26QtdMar > 1 )
            {
               AV5TemErro = "S";
               Gx_msg = "Somente uma cotação pode ser selecionada";
            }
         }
         if ( StringUtil.StrCmp(AV5TemErro, "N") == 0 )
         {
            // No row checked: paqp015 receives AV24SlcNro and zeros for the other three values
            // through temporary variables, and a warning reports that all rows were unchecked.
            if ( 0 == AV26QtdMar )
            {
               GXt_int9 = 0;
               GXt_int10 = 0;
               GXt_decimal11 = 0;
               new paqp015(context ).execute( ref  AV24SlcNro, ref  GXt_int9, ref  GXt_int10, ref  GXt_decimal11) ;
               GX_msglist.addItem("Atenção: Todas as cotações foram desmarcadas");
            }
            else
            {
               // Exactly one row is checked here, because higher counts failed earlier. A third
               // pass finds that row and makes a single paqp015 call for it.
               nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", ""));
               nGXsfl_22_fel_idx = 0;
               while ( nGXsfl_22_fel_idx < nRC_Grid1 )
               {
                  nGXsfl_22_fel_idx = (short)(nGXsfl_22_fel_idx+1);
                  sGXsfl_22_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_22_fel_idx), 4, 0), 4, "0");
                  edtavImgeditar_Internalname = "_IMGEDITAR_" + sGXsfl_22_fel_idx ;
                  chkavOp_Internalname = "_OP_" + sGXsfl_22_fel_idx ;
                  edtSlcNro_Internalname = "SLCNRO_" + sGXsfl_22_fel_idx ;
                  edtSctNro_Internalname = "SCTNRO_" + sGXsfl_22_fel_idx ;
                  edtSctDatCota_Internalname = "SCTDATCOTA_" + sGXsfl_22_fel_idx ;
                  edtSctNomForn_Internalname = "SCTNOMFORN_" + sGXsfl_22_fel_idx ;
                  edtSctPreBrut_Internalname = "SCTPREBRUT_" + sGXsfl_22_fel_idx ;
                  edtSctPreLiqu_Internalname = "SCTPRELIQU_" + sGXsfl_22_fel_idx ;
                  edtCdpCod_Internalname = "CDPCOD_" + sGXsfl_22_fel_idx ;
                  edtCdpDes_Internalname = "CDPDES_" + sGXsfl_22_fel_idx ;
                  AV29ImgEdi = cgiGet( "GXimg"+edtavImgeditar_Internalname);
                  AV32Op = ((NumberUtil.CToN( cgiGet( chkavOp_Internalname), ",", ".")==1) ? "S" : "N");
                  A449SlcNro = (int)(NumberUtil.CToN( cgiGet( edtSlcNro_Internalname), "", ""));
                  A452SctNro = (short)(NumberUtil.CToN( cgiGet( edtSctNro_Internalname), "", ""));
                  A472SctDat = DateTimeUtil.CToD( cgiGet( edtSctDatCota_Internalname), 2);
                  n472SctDat = false;
                  A478SctNom = cgiGet( edtSctNomForn_Internalname);
                  A473SctPre = NumberUtil.CToN( cgiGet( edtSctPreBrut_Internalname), ",", ".");
                  n473SctPre = false;
                  A454SctPre = NumberUtil.CToN( cgiGet( edtSctPreLiqu_Internalname), ",", ".");
                  A468CdpCod = (short)(NumberUtil.CToN( cgiGet( edtCdpCod_Internalname), "", ""));
                  n468CdpCod = false;
                  A470CdpDes = cgiGet( edtCdpDes_Internalname);
                  n470CdpDes = false;
                  GXCCtl = "SCTCODFORN_" + sGXsfl_22_fel_idx ;
                  A453SctCod = (int)(NumberUtil.CToN( cgiGet( GXCCtl), "", ""));
                  if ( StringUtil.StrCmp(AV32Op, "S") == 0 )
                  {
                     // The ref arguments A453SctCod and A454SctPre come from LoadCotacao's
                     // database values. A452SctNro is the posted sequence number, and AV24SlcNro
                     // is the page's request number.
                     if ( LoadCotacao( A452SctNro) )
                     {
                        new paqp015(context ).execute( ref  AV24SlcNro, ref  A452SctNro, ref  A453SctCod, ref  A454SctPre) ;
                     }
                  }
               }
               nGXsfl_22_fel_idx = 1;
               sGXsfl_22_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_22_fel_idx), 4, 0), 4, "0");
               edtavImgeditar_Internalname = "_IMGEDITAR_" + sGXsfl_22_fel_idx ;
               chkavOp_Internalname = "_OP_" + sGXsfl_22_fel_idx ;
               edtSlcNro_Internalname = "SLCNRO_" + sGXsfl_22_fel_idx ;
               edtSctNro_Internalname = "SCTNRO_" + sGXsfl_22_fel_idx ;
               edtSctDatCota_Internalname = "SCTDATCOTA_" + sGXsfl_22_fel_idx ;
               edtSctNomForn_Internalname = "SCTNOMFORN_" + sGXsfl_22_fel_idx ;
               edtSctPreBrut_Internalname = "SCTPREBRUT_" + sGXsfl_22_fel_idx ;
               edtSctPreLiqu_Internalname = "SCTPRELIQU_" + sGXsfl_22_fel_idx ;
               edtCdpCod_Internalname = "CDPCOD_" + sGXsfl_22_fel_idx ;
               edtCdpDes_Internalname = "CDPDES_" + sGXsfl_22_fel_idx ;
            }
         }
         else
         {
            // Only the last message set is shown, because every later check is skipped once
            // AV5TemErro is 'S'.
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Reopens cursor 0 for AV24SlcNro and scans for the row whose A452SctNro equals aSctNro. On
      /// a match it copies A453SctCod and A468CdpCod and computes A454SctPre with the same rule as
      /// RF2Z2, then stops. With no match it returns false and leaves the fields unchanged. It uses
      /// cursor slot 0, the same slot as RF2Z2, and is called only from E132Z2.
      /// </summary>
      private bool LoadCotacao( short aSctNro )
      {
         bool found = false;
         /* Using cursor H002Z2 */
         pr_default.execute(0, new Object[] {AV24SlcNro});
         while ( (pr_default.getStatus(0) != 101) )
         {
            if ( H002Z2_A452SctNro[0] == aSctNro )
            {
               A453SctCod = H002Z2_A453SctCod[0];
               A468CdpCod = H002Z2_A468CdpCod[0];
               if ( H002Z2_A475SctVal[0] > 0 )
               {
                  A454SctPre = H002Z2_A473SctPre[0] - H002Z2_A475SctVal[0];
               }
               else
               {
                  A454SctPre = NumberUtil.Round( H002Z2_A473SctPre[0] * ((100 - H002Z2_A474SctPct[0]) / 100), 2);
               }
               found = true;
               break;
            }
            // readNext moves to the next record, and the [0] elements are refreshed before the
            // next comparison.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         return found;
      }

      /// <summary>
      /// 'Voltar' sets wjLoc to timt034.aspx with AV24SlcNro. WE2Z2 performs the redirect instead
      /// of rendering the grid.
      /// </summary>
      protected void E142Z2( )
      {
         /* 'Voltar' Routine */
         context.wjLoc = formatLink("timt034.aspx") + "?" + UrlEncode("" +AV24SlcNro);
      }

      /// <summary>
      /// 'Nova' sets wjLoc to timt035.aspx with AV24SlcNro and 0 as the second parameter, the same
      /// target E162Z2 uses.
      /// </summary>
      protected void E122Z2( )
      {
         /* 'Nova' Routine */
         context.wjLoc = formatLink("timt035.aspx") + "?" + UrlEncode("" +AV24SlcNro) + "," + UrlEncode("" +0);
      }

      /// <summary>
      /// Button bar table. OK, Nova, Selecionar and Voltar are submit buttons (nReset 1) with
      /// nJScriptCode 5, which sets the event name; Ajuda is a plain button (nReset 2) that runs
      /// GX_help. The title label ends the row, and wb_table1_3_2Z2e follows in both branches.
      /// </summary>
      protected void wb_table1_3_2Z2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(tbltbl3_Internalname, "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
            }
            sStyleString = "";
            WriteHtmlText( " class=\""+"Table"+"\"") ;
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
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',22)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // 'EENTER.' follows the type-letter, name, dot format that EVT2Z2 parses. The sJsCode
            // argument GX_setgridevent(22,row) runs before the event code.
            gx_button_ctrl2( 1, bttButton1_Internalname, "OK", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(22), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0)+");", "", "'HLP_TalviNor095.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',22)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // The \\' pairs escape the quotes inside the JavaScript GX_setevent('...') call that
            // gx_button_ctrl2 builds. Read by JavaScript, the name is E'NOVA'., which corresponds
            // to the "'NOVA'" branch in EVT2Z2.
            gx_button_ctrl2( 1, bttButton3_Internalname, "Nova", "", "", StyleString, ClassString, 1, 1, 5, bttButton3_Jsonclick, "E\\'NOVA\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(22), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0)+");", "", "'HLP_TalviNor095.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',22)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton5_Internalname, "Selecionar", "", "", StyleString, ClassString, 1, 1, 5, bttButton5_Jsonclick, "E\\'SELECIONAR\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(22), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0)+");", "", "'HLP_TalviNor095.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,'',22)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // nJScriptCode 3 builds GX_help('./','hlp_talvinor095.htm');return false; from the
            // lowercased caller argument, and the BUTTON type means this click does not submit.
            gx_button_ctrl2( 2, bttButton2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttButton2_Jsonclick, "EHELP.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(22), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0)+");", "", "'HLP_TalviNor095.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,'',22)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton4_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton4_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(22), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0)+");", "", "'HLP_TalviNor095.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            // A label with no link or click code, so gx_start_js_anchor writes no anchor around
            // the caption.
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Quadro de cotações", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor095.htm'");
            WriteHtmlText( " </TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_3_2Z2e( true) ;
         }
         else
         {
            wb_table1_3_2Z2e( false) ;
         }
      }

      /// <summary>
      /// Used when another component passes parameters as an array. It creates the objects, resets
      /// every field, and takes AV24SlcNro from obj[0] through Convert.ToInt32.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV24SlcNro = Convert.ToInt32(obj[0]);
      }

      /// <summary>
      /// Component-style rendering. It swaps in a local message list and records the dynamic base
      /// URL for the BASE tag. It marks parameters as received, runs PA2Z2, WS2Z2 and WE2Z2 in that
      /// order, cleans up, and restores the caller's message list. It returns an empty string.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         PA2Z2( ) ;
         WS2Z2( ) ;
         WE2Z2( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Writes the theme stylesheet link, then one script tag per Form.Jscriptsrc item, indexed
      /// from 1. Each item's address is right-trimmed and converted with convertURL.
      /// </summary>
      protected void define_styles( )
      {
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
         idxLst = (short)(1) ;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
            idxLst = (short)(idxLst+1) ;
         }
      }

      /// <summary>
      /// Closing scripts. It writes the bad-number message and, when not returning, an empty
      /// GXPARAMETERS array plus a focus call for GX_FocusControl if one is set. Three script files
      /// follow, the last being the page's own talvinor095.js.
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
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "sflselect.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "talvinor095.js")+"\"></script>") ;
      }

      /// <summary>
      /// Writes a hidden input on a new line. The name is written as given and the value goes
      /// through SendWebValue. Used for every round-trip value: row fields, row count, caller URL
      /// and event names.
      /// </summary>
      private void gx_hidden_field( String sCtrlName ,
                                    String sValue )
      {
         skipLines( 1) ;
         WriteHtmlText( "<input type=\"hidden\"") ;
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         WriteHtmlText( " value=\"") ;
         SendWebValue( sValue) ;
         WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// Thin wrapper that passes bUseClasses as false.
      /// </summary>
      private void gx_msg_list( String sCtrlName ,
                                int nDisplayMode ,
                                String sStyleString ,
                                String sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
      }

      /// <summary>
      /// Writes every message inside a span: one per line with a break in display mode 2, otherwise
      /// as a &lt;menu&gt; list. With bUseClasses, messages of type 1 get ErrorMessages spans and
      /// others get WarningMessages. An empty list writes nothing. The list is cleared afterwards,
      /// so a message appears only once.
      /// </summary>
      private void gx_msg_list2( String sCtrlName ,
                                 int nDisplayMode ,
                                 String sStyleString ,
                                 String sClassString ,
                                 bool bUseClasses )
      {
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
               for ( int idx = 1 ; idx <= context.GX_msglist.ItemCount ; idx++ )
               {
                  if ( bUseClasses && context.GX_msglist.getItemType( (short)(idx)) == 1 )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText( (short)(idx))) ;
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
               for ( int idx = 1 ; idx <= context.GX_msglist.ItemCount ; idx++ )
               {
                  WriteHtmlText( "<li>") ;
                  if ( bUseClasses && context.GX_msglist.getItemType( (short)(idx)) == 1 )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText( (short)(idx))) ;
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
      /// Writes an image control. A disabled image is an &lt;img&gt; inside an optional plain link.
      /// An enabled image is an input of type image, or, where bUseInput is false, an &lt;a
      /// href="#"&gt; around an &lt;img&gt; that also submits unless nJScriptCode is 4.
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
         String sOnClickCode = "" ;
         String sKey ;
         bool bUseInput ;
         // An access key embedded in the tooltip text is extracted, removed from the visible
         // tooltip, and then replaces sAccesskey.
         sKey = GXUtil.AccessKey( sTooltipText) ;
         sTooltipText = GXUtil.AccessKeyCaption( sTooltipText) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( sKey), "") != 0 )
         {
            sAccesskey = sKey ;
         }
         // A zero nVisible adds display:none to the style, so the element is still written and can
         // be shown later.
         sStyleString = sStyleString + (((nVisible!=0)) ? "" : ";display:none;") ;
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
            else
            {
               sOnClickCode = "" ;
            }
         }
         // bUseInput is false for browser type 5, and for type 2 unless its version string sorts
         // after '5.0'.
         bUseInput = ( context.GetBrowserType() != 5 ) && ( ( context.GetBrowserType() != 2 ) || ( StringUtil.StrCmp(context.GetBrowserVersion(), "5.0") > 0 ) ) ;
         if ( nEnabled == 0 )
         {
            gx_link_start( sLinkURL, sLinkTarget);
            WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\"") ;
         }
         else
         {
            if ( ! bUseInput )
            {
               WriteHtmlText( "<a href=\"#\"") ;
               gx_on_js_event( "onclick", sOnClickCode+((nJScriptCode==4)?"":"gxSubmit();"), sUserOnClickCode);
               WriteHtmlText( ">") ;
               WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
            }
            else
            {
               WriteHtmlText( "<input type=\"image\" src=\""+convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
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
         // A border attribute is written only when no class is given or the width is positive.
         // With a class, the width also goes into the style. The grid image passes width 0 and
         // class 'Image', so neither is written.
         if ( ( StringUtil.Len( sClassString) == 0 ) || ( nBorderWidth > 0 ) )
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
         // The closing tag matches the opening branch: gx_link_end for a disabled image, </a> for
         // the anchor form, and nothing for the input form.
         if ( nEnabled == 0 )
         {
            gx_link_end( sLinkURL) ;
         }
         else
         {
            if ( ! bUseInput )
            {
               WriteHtmlText( "</a>") ;
            }
         }
      }

      /// <summary>
      /// Opens an anchor only for a non-blank URL, adding a target when one is given. gx_link_end
      /// closes it under the same test, so both calls must get the same URL.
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

      private void gx_link_end( String sLinkURL )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Writes one event attribute. With user code the handler becomes if( user ) {gx code} else
      /// return false;, or if( !(user)) return false; when there is no gx code. Without user code
      /// the gx code is written as it is, or nothing at all when it is empty.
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
      /// Writes a checkbox inside a span. It is checked when sValue equals sCheked after
      /// right-trimming, for example 'S' against 'S', and it always posts value 1. A disabled box
      /// gets a 'Readonly' class prefix, unless its class already starts with that word, and a
      /// GXDisableCtrl script.
      /// </summary>
      private void gx_checkbox_ctrl( String sCtrlName ,
                                     String sValue ,
                                     int nVisible ,
                                     int nEnabled ,
                                     String sCheked ,
                                     String sCaption ,
                                     String sStyleString ,
                                     String sClassString ,
                                     String sTags )
      {
         String sClassStr ;
         sClassStr = sClassString ;
         if ( nEnabled == 0 )
         {
            if ( ( StringUtil.Len( sClassString) > 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
            {
               sClassStr = "Readonly"+sClassString ;
            }
         }
         sStyleString = sStyleString + (((nVisible!=0)) ? "" : ";display:none;") ;
         WriteHtmlText( "<span") ;
         if ( StringUtil.Len( sClassStr) > 0 )
         {
            WriteHtmlText( " class=\""+sClassStr+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         WriteHtmlText( "<input type=\"checkbox\" "+((StringUtil.StrCmp(StringUtil.RTrim( sValue), StringUtil.RTrim( sCheked))==0) ? "checked" : "")) ;
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         WriteHtmlText( " class=\""+sClassStr+"\"") ;
         WriteHtmlText( " value=1") ;
         WriteHtmlText( sTags+">"+sCaption) ;
         WriteHtmlText( "</span>") ;
         if ( nEnabled == 0 )
         {
            WriteHtmlText( "<script>GXDisableCtrl(\""+sCtrlName+"\")</script>") ;
         }
      }

      /// <summary>
      /// Thin wrapper that sets nRTVisible to 1.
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
      /// Writes an edit control. When enabled or runtime-enabled it writes a text or password
      /// input, or a hidden field when neither visible flag is set. When disabled it may add a
      /// hidden field and shows the formatted value in a span, optionally wrapped in a JavaScript
      /// or plain link.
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
         String sClassStr ;
         String sStyles ;
         String sOnClickCode ;
         sOnClickCode = "" ;
         sStyles = sStyleString ;
         // display:none is added when nVisible is 0, or when the control is disabled while
         // nRTEnabled is 1.
         sStyleString = sStyleString + ( ( ( nVisible != 0 ) && ( ( nEnabled != 0 ) || ( nRTEnabled != 1 ) ) ) ? "" : ";display:none;") ;
         if ( ( nRTEnabled != 0 ) || ( nEnabled != 0 ) )
         {
            if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
            {
               WriteHtmlText( "<input type="+(((nIsPassword==0) ? "\"text\"" : "\"password\""))) ;
               WriteHtmlText( " id=\""+sCtrlName+"\"") ;
               WriteHtmlText( " name=\""+sCtrlName+"\"") ;
               WriteHtmlText( " value=\"") ;
               SendWebValue( sValue) ;
               WriteHtmlText( "\"") ;
               if ( nAutoComplete == 0 )
               {
                  WriteHtmlText( " autocomplete=off") ;
               }
               // size and maxlength come from nSize and nLength; a call with 7 and 6 writes
               // size="7" maxlength="6".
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
               // An enabled but invisible control still posts its value through a hidden field,
               // followed by an empty hidden span.
               gx_hidden_field( sCtrlName, sValue);
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
         if ( nEnabled == 0 )
         {
            if ( nRTEnabled == 0 )
            {
               // A control that is neither enabled nor runtime-enabled keeps its value in a hidden
               // field. The grid cells rely on this for their values to be posted.
               gx_hidden_field( sCtrlName, sValue);
            }
            if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
            {
               // Read-only class. Without a theme it is the plain class. At top level (nParentId
               // 0) it is the class with 'Readonly' prefixed. Inside a grid it is sROClassString
               // with that prefix. An empty class stays empty, so grid cells that pass '' get no
               // class.
               if ( bHasTheme == 0 )
               {
                  sClassStr = sClassString;
               }
               else if ( nParentId == 0 )
               {
                  if ( ( StringUtil.Len( sClassString) > 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
                  {
                     sClassStr = "Readonly"+sClassString ;
                  }
                  else
                  {
                     sClassStr = sClassString ;
                  }
               }
               else
               {
                  if ( ( StringUtil.Len( sROClassString) > 0 ) && ( StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1 ) )
                  {
                     sClassStr = "Readonly"+sROClassString ;
                  }
                  else
                  {
                     sClassStr = sROClassString ;
                  }
               }
               // nFormat 2 writes the raw value with no span or anchor. nFormat 0 sends it through
               // SendWebValue and 3 through SendWebValueSpace.
               if ( ( nFormat != 2 ) )
               {
                  sStyles = sStyles + ( ( nVisible == 0 ) ? ";display:none;" : "") ;
                  WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
                  if ( StringUtil.Len( sClassStr) > 0 )
                  {
                     WriteHtmlText( " class=\""+sClassStr+"\"") ;
                  }
                  if ( StringUtil.Len( sStyles) > 0 )
                  {
                     WriteHtmlText( " style=\""+sStyles+"\" ") ;
                  }
                  WriteHtmlText( ">") ;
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
                     SendWebValue( sFormatedValue);
                  }
                  else if ( nFormat == 3 )
                  {
                     SendWebValueSpace( sFormatedValue);
                  }
                  else
                  {
                     WriteHtmlText( sFormatedValue) ;
                  }
               }
               else
               {
                  // A password shows nSize asterisks instead of its value; size 7 gives '*******'.
                  SendWebValue( StringUtil.PadR( "", (short)(nSize), "*"));
               }
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL) ;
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
      /// Thin wrapper that passes an empty tooltip.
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
      /// Writes a button input: type SUBMIT for nReset 1, RESET for 0, and BUTTON for any other
      /// value. An access key in the caption, or otherwise in the tooltip, replaces sAccesskey, and
      /// the marker is removed from the shown text.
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
         bool bOldBrowser ;
         sStyleString = sStyleString + (((nVisible!=0)) ? "" : ";display:none;") ;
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
         // The gxevent attribute carries the event name on the element itself, in the same
         // type-name-dot form.
         WriteHtmlText( " gxevent=\"" + sEventName + "\" ") ;
         if ( nEnabled == 0 )
         {
            // A disabled button gets DISABLED, or, for browsers treated as old, an onclick that
            // returns false. Old means not type 1, and either not type 2 or type 2 with a version
            // string below '5.0'.
            bOldBrowser = ( context.GetBrowserType() != 1 ) && ( ( context.GetBrowserType() != 2 ) || ( StringUtil.StrCmp(context.GetBrowserVersion(), "5.0") < 0 ) ) ;
            if ( ! bOldBrowser )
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
            else
            {
               sOnClickCode = "" ;
            }
            // sJsCode runs first; for this page's buttons that is GX_setgridevent(22,row). The
            // code for nJScriptCode 5 then calls gxdisableformnvis and sets the event.
            sOnClickCode = sJsCode + sOnClickCode ;
            gx_on_js_event( "onclick", sOnClickCode, sUserOnClickCode);
         }
         WriteHtmlText( " "+sTags) ;
         WriteHtmlText( ">") ;
      }

      /// <summary>
      /// Writes a label: a span unless nFormat is 2, the caption escaped according to nFormat as in
      /// the edit control, and, when enabled, an anchor chosen by gx_start_js_anchor.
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
         String sStyleString ;
         // sTags is appended to the style attribute, not to the tag, and a hidden label adds
         // display:none in front of it. The page passes its StyleString in this position.
         sStyleString = ((nVisible==0) ? ";display:none;" : "")+sTags ;
         if ( nFormat != 2 )
         {
            WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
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
            SendWebValue( sCaption);
         }
         else if ( nFormat == 3 )
         {
            SendWebValueSpace( sCaption);
         }
         else
         {
            WriteHtmlText( sCaption) ;
         }
         if ( nEnabled != 0 )
         {
            gx_end_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL) ;
         }
         if ( nFormat != 2 )
         {
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Chooses the opening anchor. User code guards the gx code inside a javascript: URL; either
      /// code alone becomes the URL; with neither, a plain link to sLinkURL is written if there is
      /// one. gx_end_js_anchor must get the same arguments so the closing tag matches.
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
      /// Writes &lt;/a&gt; whenever either code is non-blank, matching the javascript: anchors
      /// opened above; otherwise it defers to gx_link_end with the same URL test.
      /// </summary>
      private void gx_end_js_anchor( String sGXOnClickCode ,
                                     String sUserOnClickCode ,
                                     String sLinkURL )
      {
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 ) )
         {
            WriteHtmlText( "</a>") ;
         }
         else
         {
            gx_link_end( sLinkURL);
         }
      }

      /// <summary>
      /// Fixed control ids and defaults. The grid is GRID1, so its row field is GRID1_ROW. Grid
      /// class 'Grid' with style 0 produces the GridOdd and GridTitle classes. The form caption,
      /// white back color and empty background feed RenderHtmlOpenForm.
      /// </summary>
      public override void initialize_properties( )
      {
         bttButton1_Internalname = "BUTTON1" ;
         bttButton3_Internalname = "BUTTON3" ;
         bttButton5_Internalname = "BUTTON5" ;
         bttButton2_Internalname = "BUTTON2" ;
         bttButton4_Internalname = "BUTTON4" ;
         lblTextblock2_Internalname = "TEXTBLOCK2" ;
         tbltbl3_Internalname = "TBL3" ;
         Form.Internalname = "FORM" ;
         subGrid1_Internalname = "GRID1" ;
         edtCdpDes_Jsonclick = "" ;
         edtCdpCod_Jsonclick = "" ;
         edtSctPreLiqu_Jsonclick = "" ;
         edtSctPreBrut_Jsonclick = "" ;
         edtSctNomForn_Jsonclick = "" ;
         edtSctDatCota_Jsonclick = "" ;
         edtSctNro_Jsonclick = "" ;
         edtSlcNro_Jsonclick = "" ;
         subGrid1_Backstyle = 1 ;
         edtavImgeditar_Link = "" ;
         subGrid1_Titlebackstyle = 1 ;
         subGrid1_Class = "Grid" ;
         subGrid1_Backcolorstyle = 0 ;
         Form.Headerrawhtml = "" ;
         Form.Background = "" ;
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Quadro de cotações" ;
      }

      /// <summary>
      /// Returns ForNom from the first cursor 2 row whose ForCod equals E453SctCod, or 'Fornecedor
      /// sem cadastro' when no row matches. The loop checks the code itself and stops at the first
      /// match. The parameter hides the field of the same name.
      /// </summary>
      protected String GetSctNomForn0( int E453SctCod )
      {
         X206ForNom = "Fornecedor sem cadastro";
         nX206ForNo = false;
         Gx_first = true;
         /* Using cursor H002Z4 */
         pr_default.execute(2, new Object[] {nA453SctCo, E453SctCod});
         while ( (pr_default.getStatus(2) != 101) )
         {
            if ( H002Z4_A220ForCod[0] == E453SctCod )
            {
               X206ForNom = H002Z4_A206ForNom[0];
               nX206ForNo = false;
               break;
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         return X206ForNom ;
      }

      /// <summary>
      /// Flushes the response buffer and closes cursors. Connections are closed only when this
      /// object created its own context (IsMain).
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
      /// Resets every field for a new request. The H002Z2, H002Z3 and H002Z4 arrays are one-element
      /// buffers, and they must exist before pr_default is built because the provider receives them
      /// here. The read loops take each row's values from element [0].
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
         addContentType = false ;
         sDynURL = "" ;
         GXt_char1 = "" ;
         GXt_char2 = "" ;
         FormProcess = "" ;
         A453SctCod = 0 ;
         nRC_Grid1 = 0 ;
         A475SctVal = 0 ;
         A474SctPct = 0 ;
         wbLoad = false ;
         wbEnd = 0 ;
         wbStart = 0 ;
         sPrefix = "" ;
         subGrid1_Backcolorstyle = 0;
         subGrid1_Backstyle = 0;
         subGrid1_Class = "";
         subGrid1_Linesclass = "";
         subGrid1_Backcolor = 0 ;
         subGrid1_Allbackcolor = 0 ;
         subGrid1_Internalname = "" ;
         subGrid1_Titlebackstyle = 0;
         subGrid1_Titlebackcolor = 0;
         GXSUBMITID = "" ;
         Rfr0gs = false ;
         wbErr = false ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         nDonePA = 0 ;
         lblTextblock2_Name = "" ;
         GXCCtl = "" ;
         edtavImgeditar_Internalname = "" ;
         AV29ImgEdi = "" ;
         ClassString = "" ;
         StyleString = "" ;
         edtavImgeditar_Link = "" ;
         TempTags = "" ;
         chkavOp_Internalname = "" ;
         AV32Op = "" ;
         ROClassString = "" ;
         edtSlcNro_Internalname = "" ;
         A449SlcNro = 0 ;
         edtSlcNro_Jsonclick = "" ;
         edtSctNro_Internalname = "" ;
         A452SctNro = 0 ;
         edtSctNro_Jsonclick = "" ;
         edtSctDatCota_Internalname = "" ;
         A472SctDat = DateTime.MinValue;
         edtSctDatCota_Jsonclick = "" ;
         gxCalCtrlInc = 0 ;
         GXt_char4 = "" ;
         GXt_char3 = "" ;
         edtSctNomForn_Internalname = "" ;
         A478SctNom = "" ;
         edtSctNomForn_Jsonclick = "" ;
         edtSctPreBrut_Internalname = "" ;
         A473SctPre = 0 ;
         edtSctPreBrut_Jsonclick = "" ;
         edtSctPreLiqu_Internalname = "" ;
         A454SctPre = 0 ;
         edtSctPreLiqu_Jsonclick = "" ;
         edtCdpCod_Internalname = "" ;
         A468CdpCod = 0 ;
         edtCdpCod_Jsonclick = "" ;
         edtCdpDes_Internalname = "" ;
         A470CdpDes = "" ;
         edtCdpDes_Jsonclick = "" ;
         scmdbuf = "" ;
         H002Z2_A476SctInd = new string[] {""} ;
         H002Z2_n476SctInd = new bool[] {false} ;
         H002Z2_A453SctCod = new int[1] ;
         H002Z2_n453SctCod = new bool[] {false} ;
         H002Z2_A470CdpDes = new string[] {""} ;
         H002Z2_n470CdpDes = new bool[] {false} ;
         H002Z2_A468CdpCod = new short[1] ;
         H002Z2_n468CdpCod = new bool[] {false} ;
         H002Z2_A474SctPct = new decimal[1] ;
         H002Z2_n474SctPct = new bool[] {false} ;
         H002Z2_A475SctVal = new decimal[1] ;
         H002Z2_n475SctVal = new bool[] {false} ;
         H002Z2_A473SctPre = new decimal[1] ;
         H002Z2_n473SctPre = new bool[] {false} ;
         H002Z2_A472SctDat = new DateTime[] {DateTime.MinValue} ;
         H002Z2_n472SctDat = new bool[] {false} ;
         H002Z2_A452SctNro = new short[1] ;
         H002Z2_A449SlcNro = new int[1] ;
         A476SctInd = "" ;
         n476SctInd = false ;
         n453SctCod = false ;
         n470CdpDes = false ;
         n468CdpCod = false ;
         n474SctPct = false ;
         n475SctVal = false ;
         n473SctPre = false ;
         n472SctDat = false ;
         nDoneStart = 0 ;
         returnInSub = false ;
         AV5TemErro = "";
         AV27SlcNro = 0;
         AV28IndTem = "";
         H002Z3_A449SlcNro = new int[1] ;
         H002Z3_A442SlcNro = new int[1] ;
         H002Z3_n442SlcNro = new bool[] {false} ;
         A442SlcNro = 0;
         n442SlcNro = false;
         Gx_msg = "";
         AV26QtdMar = 0;
         GXt_int9 = 0;
         GXt_int10 = 0;
         GXt_decimal11 = 0;
         tbltbl3_Internalname = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         bttButton3_Internalname = "";
         bttButton3_Jsonclick = "";
         bttButton5_Internalname = "";
         bttButton5_Jsonclick = "";
         bttButton2_Internalname = "";
         bttButton2_Jsonclick = "";
         bttButton4_Internalname = "";
         bttButton4_Jsonclick = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GxStringCollection();
         GX_FocusControl = "";
         GXt_char6 = "";
         GXt_char5 = "" ;
         GXt_char7 = "";
         GXt_char8 = "" ;
         X206ForNom = "";
         nX206ForNo = false;
         Gx_first = false;
         nA453SctCo = false ;
         E453SctCod = 0 ;
         H002Z4_A220ForCod = new int[1] ;
         H002Z4_A206ForNom = new string[] {""} ;
         H002Z4_n206ForNom = new bool[] {false} ;
         // The buffer groups are given in cursor order. Group 0 (H002Z2) serves the grid query in
         // RF2Z2 and LoadCotacao, group 1 (H002Z3) the E162Z2 lookup, and group 2 (H002Z4) the
         // name lookup in GetSctNomForn0.
         pr_default = new DataStoreProvider(context, new talvinor095__default(),
            new Object[][] {
                new Object[] {
               H002Z2_A476SctInd, H002Z2_n476SctInd, H002Z2_A453SctCod, H002Z2_n453SctCod, H002Z2_A470CdpDes, H002Z2_n470CdpDes, H002Z2_A468CdpCod, H002Z2_n468CdpCod, H002Z2_A474SctPct, H002Z2_n474SctPct,
               H002Z2_A475SctVal, H002Z2_n475SctVal, H002Z2_A473SctPre, H002Z2_n473SctPre, H002Z2_A472SctDat, H002Z2_n472SctDat, H002Z2_A452SctNro, H002Z2_A449SlcNro
               }
               , new Object[] {
               H002Z3_A449SlcNro, H002Z3_A442SlcNro, H002Z3_n442SlcNro
               }
               , new Object[] {
               H002Z4_A220ForCod, H002Z4_A206ForNom, H002Z4_n206ForNom
               }
            }
         );
         context.Gx_err = 0;
      }

      private short gxajaxcallmode ;
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      /// <summary>
      /// Rendered row count. It is written in the nRC_Grid1 hidden field and read back by STRUP2Z0
      /// and E132Z2 as the bound of their row loops.
      /// </summary>
      private short nRC_Grid1 ;
      /// <summary>
      /// wbEnd and wbStart: 22 means the grid footer or header is still to be written. wbStart
      /// becomes -1 once the header is out, and wbEnd returns to 0 once the table is closed.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Row style selector: 0 grid, 1 uniform, 2 header, 3 report. initialize_properties sets it
      /// to 0.
      /// </summary>
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      private short subGrid1_Titlebackstyle ;
      private short nDonePA ;
      private short A452SctNro ;
      private short A468CdpCod ;
      private short nDoneStart ;
      /// <summary>
      /// Number of checked rows counted by E132Z2. Above 1 is an error; 0 leads to the zero-value
      /// paqp015 call.
      /// </summary>
      private short AV26QtdMar ;
      private short GXt_int9 ;
      private short nGXWrapped ;
      /// <summary>
      /// Current 1-based grid row. sendrow_222 increments it after each row, and RF2Z2 and STRUP2Z0
      /// reset it.
      /// </summary>
      private short nGXsfl_22_idx=1 ;
      /// <summary>
      /// Row counter for E132Z2's posted-row loops, kept apart from the render index. Each loop
      /// leaves it at 1.
      /// </summary>
      private short nGXsfl_22_fel_idx=1 ;
      /// <summary>
      /// Request number from the URL, execute or setparameters. It filters cursors 0 and 1 and is
      /// passed on in every redirect and every paqp015 call.
      /// </summary>
      private int AV24SlcNro ;
      private int idxLst ;
      private int A453SctCod ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Titlebackcolor ;
      private int A449SlcNro ;
      private int gxCalCtrlInc ;
      /// <summary>
      /// Set by E162Z2 from the first cursor 1 row. 'SELECIONAR' fails while it is 0.
      /// </summary>
      private int AV27SlcNro ;
      private int A442SlcNro ;
      private int GXt_int10 ;
      private int E453SctCod ;
      private int aP0_SlcNro ;
      private decimal A475SctVal ;
      private decimal A474SctPct ;
      private decimal A473SctPre ;
      /// <summary>
      /// Derived net price; see RF2Z2 for the rule and a worked example.
      /// </summary>
      private decimal A454SctPre ;
      private decimal GXt_decimal11 ;
      private string gxfirstwebparm ;
      private string sDynURL ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string FormProcess ;
      private string sPrefix ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string subGrid1_Internalname ;
      private string sStyleString ;
      private string sClassString ;
      private string GXSUBMITID ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string lblTextblock2_Name ;
      private string GXCCtl ;
      private string edtavImgeditar_Internalname ;
      /// <summary>
      /// Four-digit zero-padded form of the row index, used in every row's control names.
      /// </summary>
      private string sGXsfl_22_idx="0001" ;
      private string sGXsfl_22_fel_idx="0001" ;
      private string ClassString ;
      private string StyleString ;
      private string edtavImgeditar_Link ;
      private string TempTags ;
      private string chkavOp_Internalname ;
      /// <summary>
      /// 'S' when the row's checkbox is checked, 'N' otherwise. On load it starts from A476SctInd.
      /// </summary>
      private string AV32Op ;
      private string ROClassString ;
      private string edtSlcNro_Internalname ;
      private string edtSlcNro_Jsonclick ;
      private string edtSctNro_Internalname ;
      private string edtSctNro_Jsonclick ;
      private string edtSctDatCota_Internalname ;
      private string edtSctDatCota_Jsonclick ;
      private string GXt_char4 ;
      private string GXt_char3 ;
      private string edtSctNomForn_Internalname ;
      private string A478SctNom ;
      private string edtSctNomForn_Jsonclick ;
      private string edtSctPreBrut_Internalname ;
      private string edtSctPreBrut_Jsonclick ;
      private string edtSctPreLiqu_Internalname ;
      private string edtSctPreLiqu_Jsonclick ;
      private string edtCdpCod_Internalname ;
      private string edtCdpCod_Jsonclick ;
      private string edtCdpDes_Internalname ;
      private string A470CdpDes ;
      private string edtCdpDes_Jsonclick ;
      private string scmdbuf ;
      private string A476SctInd ;
      /// <summary>
      /// 'N' until a 'SELECIONAR' check fails, then 'S'. Every later check in E132Z2 is skipped
      /// once it is 'S'.
      /// </summary>
      private string AV5TemErro ;
      private string AV28IndTem ;
      /// <summary>
      /// Error text set by the failing check in E132Z2 and shown through GX_msglist.
      /// </summary>
      private string Gx_msg ;
      private string tbltbl3_Internalname ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string bttButton5_Internalname ;
      private string bttButton5_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttButton4_Internalname ;
      private string bttButton4_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string GX_FocusControl ;
      private string GXt_char6 ;
      private string GXt_char5 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string X206ForNom ;
      private DateTime A472SctDat ;
      private bool addContentType ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool n476SctInd ;
      private bool n453SctCod ;
      private bool n470CdpDes ;
      private bool n468CdpCod ;
      private bool n474SctPct ;
      private bool n475SctVal ;
      private bool n473SctPre ;
      private bool n472SctDat ;
      private bool returnInSub ;
      private bool n442SlcNro ;
      private bool nX206ForNo ;
      private bool Gx_first ;
      private bool nA453SctCo ;
      private string AV29ImgEdi ;
      private GxStringCollection Formheaderjscriptsrc ;
      private GXMasterPage MasterPageObj ;
      private IGxDataStore dsDefault ;
      private GXCheckbox chkavOp ;
      private IDataReader H002Z2 ;
      /// <summary>
      /// Data store provider over the three cursors. execute, readNext, getStatus and close are
      /// each called with the cursor number 0, 1 or 2.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] H002Z2_A476SctInd ;
      private bool[] H002Z2_n476SctInd ;
      private int[] H002Z2_A453SctCod ;
      private bool[] H002Z2_n453SctCod ;
      private string[] H002Z2_A470CdpDes ;
      private bool[] H002Z2_n470CdpDes ;
      private short[] H002Z2_A468CdpCod ;
      private bool[] H002Z2_n468CdpCod ;
      private decimal[] H002Z2_A474SctPct ;
      private bool[] H002Z2_n474SctPct ;
      private decimal[] H002Z2_A475SctVal ;
      private bool[] H002Z2_n475SctVal ;
      private decimal[] H002Z2_A473SctPre ;
      private bool[] H002Z2_n473SctPre ;
      private DateTime[] H002Z2_A472SctDat ;
      private bool[] H002Z2_n472SctDat ;
      private short[] H002Z2_A452SctNro ;
      private int[] H002Z2_A449SlcNro ;
      private IDataReader H002Z3 ;
      private int[] H002Z3_A449SlcNro ;
      private int[] H002Z3_A442SlcNro ;
      private bool[] H002Z3_n442SlcNro ;
      /// <summary>
      /// The caller's message list, saved by getresponse while LclMsgLst is in use and restored at
      /// the end.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IDataReader H002Z4 ;
      private int[] H002Z4_A220ForCod ;
      private string[] H002Z4_A206ForNom ;
      private bool[] H002Z4_n206ForNom ;
      private GXWebForm Form ;
   }

}
