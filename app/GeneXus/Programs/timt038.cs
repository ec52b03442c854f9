/*
 * Serves a web form for browsing, inserting, updating and deleting rows of the [TMotivoCancel]
 * table, keyed by a small integer [MtcCod] with a 50-character [Mtcdes] description. A request
 * runs webExecute. It resets state, restores posted inputs and hidden round-trip values in
 * standaloneStartupServer, and hands rendering to a master page object that receives this page as
 * its data area. Process reads the posted event name and calls a navigation handler or btn_enter,
 * which chooses insert, update or delete by testing whether the key exists and whether it differs
 * from the key loaded on the previous round trip. State between requests travels in hidden fields
 * written by RenderHtmlCloseForm. Database access goes through pr_default, whose cursor numbers
 * index the SQL in timt038__default, the cases of its getResults and the buffer arrays built in
 * initialize, so all three must stay aligned.
 */
using System;
using System.Data;
using GeneXus.Procedure;

using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Page object rendered inside the master page. A484MtcCod and A487Mtcdes hold the values on
   /// screen, Z484MtcCod and Z487Mtcdes hold the values loaded on the previous round trip, and the
   /// n-prefixed flags mark those values as null or present when they are bound to cursors.
   /// </summary>
   public class timt038 : GXDataArea
   {
      protected void INITENV( )
      {
      }

      /// <summary>
      /// Per-request setup that runs after initialize. It reads the first URL parameter and adds
      /// the meta items that RenderHtmlHeaders later writes. It also clears any pending redirect
      /// and the user-return flag, and points focus at the key field.
      /// </summary>
      protected void INITTRN( )
      {
         initpars( ) ;
         gxajaxcallmode = 0 ;
         gxfirstwebparm = GetNextPar( ) ;
         lblTextblock1_Name = "Textblock1" ;
         lblTextblock2_Name = "Textblock2" ;
         lblTextblock3_Name = "Textblock3" ;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Motivo de cancelamento", 0) ;
         context.wjLoc = "" ;
         context.nUserReturn = 0 ;
         context.wbHandled = 0 ;
         // On a POST the caller URL comes back from the hidden field written by
         // RenderHtmlCloseForm, so the first referrer survives the round trips. On a GET the HTTP
         // referrer is taken as the caller.
         if ( StringUtil.RTrim( context.GetRequestMethod()) == "POST" )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer();
         }
         // Focus starts on the key field. Handlers may move it later, and include_jscripts writes
         // whatever value remains as a GXSetUserFocus call.
         GX_FocusControl = edtMtcCod_Internalname;
         wbErr = false ;
      }

      /// <summary>
      /// Standalone constructor. It creates its own context and loads the data stores, so IsMain is
      /// true and cleanup closes the connections when the request ends.
      /// </summary>
      public timt038( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore( "Default");
         IsMain = true ;
      }

      /// <summary>
      /// Constructor for running inside another program's context. It shares that context's data
      /// stores and sets IsMain to false, so cleanup leaves the caller's connections open.
      /// </summary>
      public timt038( GeneXus.Application.IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Execute
      /// </summary>
      public void execute( )
      {
         executePrivate( ) ;
      }

      private void executePrivate( )
      {
         isStatic = false ;
         webExecute( ) ;
      }

      override protected void createObjects( )
      {
      }

      /// <summary>
      /// webExecute
      /// </summary>
      public override void webExecute( )
      {
         // createObjects and initialize must run before INITTRN, because initialize creates Form
         // and resets every field that INITTRN then fills in.
         createObjects();
         initialize();
         INITENV( ) ;
         INITTRN( ) ;
         // The master page is built only when the request is not an AJAX call and no web error was
         // raised.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            // The master page gets a new context that shares this context's handle, data stores
            // and HTTP context. It then receives this object as its data area before its own
            // webExecute runs.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs","zenretia001", new Object[] { new GeneXus.Application.GxContext( context.handle, context.DataStores, context.HttpContext)} );
            MasterPageObj.setDataArea(this);
            ((GeneXus.Http.GXHttpHandler)MasterPageObj).webExecute();
         }
         // cleanup runs on both paths. It flushes the output, closes cursor 1 and, when this
         // object owns its context, closes the connections.
         cleanup( ) ;
      }

      /// <summary>
      /// Writes the page body in one of three ways. When nUserReturn is 1 it returns to the caller.
      /// When wjLoc holds a URL it redirects there. Otherwise it writes the pending messages
      /// followed by the two layout tables.
      /// </summary>
      protected void Draw( )
      {
         if ( context.nUserReturn == 1 )
         {
            // Concatenating with a right-trimmed URL makes a URL of only spaces count as empty.
            // Such a caller gets a small page whose script closes the window instead of a
            // redirect.
            if ( "" + StringUtil.RTrim( context.sCallerURL) == "" )
            {
               context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
               return  ;
            }
            context.Redirect( context.sCallerURL) ;
            return  ;
         }
         if ( "" + StringUtil.RTrim( context.wjLoc) == "" )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            // Pending messages are written above the tables, without per-type classes, and the
            // list is emptied by gx_msg_list2.
            gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
            context.WriteHtmlText( "<P>") ;
            // wb_table1_3_3U74 writes the button bar table and then, through its closing step
            // wb_table1_3_3U74e, the field table.
            wb_table1_3_3U74( true) ;
         }
         else
         {
            context.Redirect( context.wjLoc) ;
            context.wjLoc = "" ;
         }
      }

      /// <summary>
      /// Closing step for the button bar. With wbgen true it closes the paragraph opened in Draw,
      /// opens a new one and writes the field table. With false nothing is written, so the field
      /// table is skipped as well.
      /// </summary>
      protected void wb_table1_3_3U74e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlTextNl( "</P>") ;
            context.WriteHtmlText( "<P>") ;
            wb_table2_15_3U74( true) ;
         }
      }

      protected void wb_table2_15_3U74e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</P>") ;
         }
      }

      /// <summary>
      /// Writes the field table: the key edit box with the GET button beside it, then the
      /// description edit box, each preceded by its label.
      /// </summary>
      protected void wb_table2_15_3U74( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            // The 1 == 1 term is constant, so the id attribute depends only on the internal name
            // being non-empty. An empty name leaves the table without an id.
            if ( ( StringUtil.Len( tbltbl15_Internalname) != 0 ) && ( 1 == 1) )
            {
               context.WriteHtmlText( " id=\""+tbltbl15_Internalname+"\"") ;
            }
            sStyleString = "" ;
            context.WriteHtmlText( " class=\"") ;
            context.WriteHtmlText( "Table"+"") ;
            context.WriteHtmlText( "\"") ;
            // Str(1, 10, 0) pads the number to ten characters and LTrim removes the padding, so
            // the attribute reads cellpadding="1". The same steps give cellspacing="2".
            context.WriteHtmlText( " cellpadding=\"" + StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0)) + "\"" + " cellspacing=\"" + StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0)) + "\"") ;
            // sStyleString was set to empty just above, so this style attribute is not written.
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Motivo de cancelamento", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TImt038.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>&nbsp;") ;
            // TempTags carries the focus handler. The number given to gxonfocus2 matches the one
            // given to GXOnBlur for the same control: 17 for the key and 20 for the description.
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 17,'',0)\"" ;
            ClassString = "Attribute" ;
            StyleString = "" ;
            // The key is written as an enabled, visible text box with size and maxlength 3,
            // formatted with picture ZZ9, so A484MtcCod = 7 shows as "7". On blur, valid_integer
            // runs before GXOnBlur. The change handler passes true as the third form_onchange
            // argument, where the description passes false.
            gx_single_line_edit2( edtMtcCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A484MtcCod), 3, 0, ",", "")), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A484MtcCod), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(17);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,true,null,'por');\"", 0, edtMtcCod_Jsonclick, "", 0, 1, 1, "'HLP_TImt038.htm'");
            this.skipLines(1L);
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 18,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            // The GET button is a SUBMIT input with code 6. Its click sets the event EGET. and
            // lets the post go ahead, and Process strips the E and the dot to call btn_get.
            gx_button_ctrl2( 1, bttButton6_Internalname, "=>", "", "", StyleString, ClassString, 1, 1, 6, bttButton6_Jsonclick, "EGET.", TempTags, "", "", "'HLP_TImt038.htm'");
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Descrição", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TImt038.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>&nbsp;") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 20,'',0)\"" ;
            ClassString = "Attribute" ;
            StyleString = "" ;
            // The description box takes up to 50 characters, matching the Char 50 binding of
            // @Mtcdes. Trailing spaces are trimmed from both the raw and the formatted value
            // before they are written.
            gx_single_line_edit2( edtMtcdes_Internalname, StringUtil.RTrim( A487Mtcdes), 50, 50, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A487Mtcdes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(20);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtMtcdes_Jsonclick, "", 0, 1, 1, "'HLP_TImt038.htm'");
            context.WriteHtmlText( "</TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_15_3U74e( true) ;
         }
         else
         {
            // Passing false to the closing step means nothing more is written for this table.
            wb_table2_15_3U74e( false) ;
         }
      }

      /// <summary>
      /// Writes the button bar: four navigation buttons, OK, Selecionar, Ajuda and Voltar, followed
      /// by the title label. The event name given to each button is what Process later matches, so
      /// renaming one here needs the matching branch in Process changed too.
      /// </summary>
      protected void wb_table1_3_3U74( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( ( StringUtil.Len( tbltbl3_Internalname) != 0 ) && ( 1 == 1) )
            {
               context.WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
            }
            sStyleString = "" ;
            context.WriteHtmlText( " class=\"") ;
            context.WriteHtmlText( "Table"+"") ;
            context.WriteHtmlText( "\"") ;
            context.WriteHtmlText( " cellpadding=\"" + StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0)) + "\"" + " cellspacing=\"" + StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0)) + "\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            // Navigation buttons use code 5, which sets the event and lets the SUBMIT go ahead.
            // EFIRST. reaches btn_first, and the same pattern maps PREVIOUS, NEXT and LAST.
            gx_button_ctrl2( 1, bttButton7_Internalname, "|<", "", "", StyleString, ClassString, 1, 1, 5, bttButton7_Jsonclick, "EFIRST.", TempTags, "", "", "'HLP_TImt038.htm'");
            this.skipLines(1L);
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttButton8_Internalname, "<", "", "", StyleString, ClassString, 1, 1, 5, bttButton8_Jsonclick, "EPREVIOUS.", TempTags, "", "", "'HLP_TImt038.htm'");
            this.skipLines(1L);
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttButton9_Internalname, ">", "", "", StyleString, ClassString, 1, 1, 5, bttButton9_Jsonclick, "ENEXT.", TempTags, "", "", "'HLP_TImt038.htm'");
            this.skipLines(1L);
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttButton10_Internalname, ">|", "", "", StyleString, ClassString, 1, 1, 5, bttButton10_Jsonclick, "ELAST.", TempTags, "", "", "'HLP_TImt038.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            // OK posts EENTER., which Process routes to btn_enter to insert, update or delete
            // depending on mode and key.
            gx_button_ctrl2( 1, bttButton1_Internalname, "OK", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_TImt038.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            // nReset 2 makes a plain BUTTON that does not submit. Code 4 calls TalviNor102 with
            // the key control and ends with return false, so the form is not posted.
            gx_button_ctrl2( 2, bttButton5_Internalname, "Selecionar", "", "", StyleString, ClassString, 1, 1, 4, bttButton5_Jsonclick, "ESELECT.", TempTags, "", "", "'HLP_TImt038.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            // Code 3 calls GX_help with the lower-cased caller string. Here 'HLP_TImt038.htm'
            // becomes 'hlp_timt038.htm', passed with its quotes, and the click also returns false.
            gx_button_ctrl2( 2, bttButton2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttButton2_Jsonclick, "EHELP.", TempTags, "", "", "'HLP_TImt038.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            // The backslashes escape the quotes inside the single-quoted JavaScript literal built
            // by gx_button_ctrl2. The script therefore sees E'VOLTAR'., and Process strips it to
            // 'VOLTAR' and runs E113U2.
            gx_button_ctrl2( 1, bttButton4_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton4_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "'HLP_TImt038.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            ClassString = "TextTable" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Motivos de cancelamento", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_TImt038.htm'");
            context.WriteHtmlText( "</TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_3U74e( true) ;
         }
         else
         {
            wb_table1_3_3U74e( false) ;
         }
      }

      protected void UserMain( )
      {
         // Entry point that runs server startup and then dispatches the posted event.
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Order matters here: standaloneStartupServer loads the posted values into the record fields
      /// before Process runs any handler that reads them.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Restores request state. On a POST it reads the round-tripped Z values, the flags, the mode
      /// and the caller URL from hidden fields, and the edited key and description from the inputs.
      /// On a GET it starts in insert mode with the referrer as caller.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0 ;
         context.wbGlbDoneStart = 1 ;
         assign_properties_default( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.RTrim( context.GetRequestMethod()) == "POST" )
            {
               // These hidden-field names match the ones written in RenderHtmlCloseForm. A name
               // changed in one place must be changed in the other.
               Z484MtcCod = (short)(NumberUtil.CToN( cgiGet( "Z484MtcCod"), "", ""));
               Z487Mtcdes = GXUtil.ValueDecode( cgiGet( "Z487Mtcdes"));
               IsConfirmed = (short)(NumberUtil.CToN( cgiGet( "IsConfirmed"), "", ""));
               IsModified = (short)(NumberUtil.CToN( cgiGet( "IsModified"), "", ""));
               Gx_mode = GXUtil.ValueDecode( cgiGet( "Mode"));
               context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
               // The posted key must parse into the range 0 through 999. A posted "1500" fails:
               // the badnum message is added, AnyError and focus are set, and A484MtcCod is left
               // at 0. Because AnyError is now set, the write methods skip their database steps.
               if ( ( ( NumberUtil.CToN( cgiGet( edtMtcCod_Internalname), "", "") < Convert.ToDecimal( 0 )) ) || ( ( NumberUtil.CToN( cgiGet( edtMtcCod_Internalname), "", "") > Convert.ToDecimal( 999 )) ) )
               {
                  GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
                  AnyError = 1;
                  GX_FocusControl = edtMtcCod_Internalname;
                  wbErr = true;
                  A484MtcCod = 0;
                  n484MtcCod = false;
               }
               else
               {
                  A484MtcCod = (short)(NumberUtil.CToN( cgiGet( edtMtcCod_Internalname), "", ""));
                  n484MtcCod = false;
               }
               // The description is taken as posted. Clearing n487Mtcdes means it is bound as a
               // present value by the insert and update cursors.
               A487Mtcdes = cgiGet( edtMtcdes_Internalname);
               n487Mtcdes = false;
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               context.sCallerURL = context.GetReferer();
               // A GET request with no earlier error starts in insert mode.
               Gx_mode = "INS";
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Decodes the posted _EventName and calls the matching handler. Names have the form E + name
      /// + dot: "ENEXT." gives type E, the trailing dot is checked and removed, and NEXT selects
      /// btn_next. A name of another type, or one without the dot, calls no handler.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.RTrim( context.GetRequestMethod()) == "POST" )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               // The first character is cut off as the type, so from here on sEvt holds the name
               // followed by the dot.
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( sEvtType == "E" )
               {
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( sEvtType == "." )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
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
                     else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_enter( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_select( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                     {
                        context.wbHandled = 1;
                        // Voltar runs dynload_actions and the user event E113U2, then sets
                        // nKeyPressed to 3 unless it already holds 4.
                        dynload_actions( ) ;
                        /* Execute user event: E113U2 */
                        E113U2 ();
                        if ( nKeyPressed != 4 )
                        {
                           nKeyPressed = 3;
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_get( ) ;
                     }
                  }
               }
               // Any non-empty event name marks the request as handled, whether or not a branch
               // matched.
               context.wbHandled = 1;
            }
         }
      }

      protected void disable_std_buttons( )
      {
      }

      /// <summary>
      /// Adds an informational prompt when the form arrives confirmed and without errors: the
      /// delete-confirmation text in DLT mode, the generic must-confirm text in any other mode.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("confdelete"), 0);
            }
            else
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("mustconfirm"), 0);
            }
         }
      }

      /// <summary>
      /// Runs after a write. trnEnded is set only by a committed EndLevel3U74, so a failed write
      /// does nothing here. In insert mode the record fields are cleared for the next new row; in
      /// other modes the loaded row stays on screen.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            // A pending return to the caller takes precedence, so the form is not reset.
            if ( context.nUserReturn == 1 )
            {
               return  ;
            }
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll3U74( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void ResetCaption3U0( )
      {
      }

      /// <summary>
      /// Builds the target of the Voltar button: the talvinor001.aspx link with the URL-encoded
      /// literal as its query. Draw then redirects there because wjLoc is no longer empty.
      /// </summary>
      protected void E113U2( )
      {
         /* 'Voltar' Routine */
         context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim("AQUIS")) ;
      }

      /// <summary>
      /// Keeps the Z copies in step with the source chosen by GX_JID. With 2 or 0, the description
      /// copy comes from the T003U3 buffer outside insert mode and from the screen value in insert
      /// mode. With -2, both key and description are copied from the screen fields.
      /// </summary>
      protected void ZM3U74( int GX_JID )
      {
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z487Mtcdes = T003U3_A487Mtcdes[0] ;
            }
            else
            {
               Z487Mtcdes = A487Mtcdes ;
            }
         }
         if ( GX_JID == -2 )
         {
            Z484MtcCod = A484MtcCod ;
            Z487Mtcdes = A487Mtcdes ;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Re-reads the row for the current key through cursor 2. If a row is found, it copies the
      /// description and its null flag to the screen and makes the Z copies match through
      /// ZM3U74(-2). When no row returns, RcdFound74 keeps its previous value.
      /// </summary>
      protected void Load3U74( )
      {
         /* Using cursor T003U4 */
         pr_default.execute(2, new Object[] {n484MtcCod, A484MtcCod});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound74 = 1;
            A487Mtcdes = T003U4_A487Mtcdes[0] ;
            n487Mtcdes = T003U4_n487Mtcdes[0] ;
            ZM3U74( -2) ;
         }
         pr_default.close(2);
         // OnLoadActions3U74 runs whether or not a row was found.
         OnLoadActions3U74( ) ;
      }

      protected void OnLoadActions3U74( )
      {
      }

      protected void CheckExtendedTable3U74( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         Gx_BScreen = 0;
         Gx_BScreen = 1;
      }

      protected void CloseExtendedTableCursors3U74( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence test for A484MtcCod through cursor 3. It sets RcdFound74 to 1 or 0 without
      /// touching the screen fields, which btn_enter and getEqualNoModal rely on before choosing a
      /// mode.
      /// </summary>
      protected void GetKey3U74( )
      {
         /* Using cursor T003U5 */
         pr_default.execute(3, new Object[] {n484MtcCod, A484MtcCod});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound74 = 1;
         }
         else
         {
            RcdFound74 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Loads the row for A484MtcCod into the screen fields. When found, it refreshes the Z
      /// copies, sets Z484MtcCod so a later btn_enter sees the key as unchanged, and reloads
      /// through Load3U74 with the mode set to DSP. When not found, it blanks the description.
      /// Either way the caller's mode is restored.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T003U3 */
         pr_default.execute(1, new Object[] {n484MtcCod, A484MtcCod});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // ZM3U74(2) must run before the buffer values overwrite the screen fields, because in
            // insert mode it copies the screen description into Z487Mtcdes.
            ZM3U74( 2) ;
            RcdFound74 = 1;
            A484MtcCod = T003U3_A484MtcCod[0] ;
            n484MtcCod = T003U3_n484MtcCod[0] ;
            A487Mtcdes = T003U3_A487Mtcdes[0] ;
            n487Mtcdes = T003U3_n487Mtcdes[0] ;
            Z484MtcCod = A484MtcCod ;
            sMode74 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load3U74( ) ;
            Gx_mode = sMode74;
         }
         else
         {
            RcdFound74 = 0;
            InitializeNonKey3U74( ) ;
            sMode74 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode74;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Chooses the mode from existence: a key with no row puts the form in INS and an existing
      /// key puts it in UPD, then the row is loaded. Typing 12 when no row 12 exists gives INS with
      /// an empty description.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey3U74( ) ;
         if ( RcdFound74 == 0 )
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
      /// Moves to the next higher key. Cursor 4 asks for the first key greater than A484MtcCod, the
      /// loop skips any row below the current key, and only a strictly greater key is taken. With
      /// keys 3, 7 and 9 and a current key of 5, A484MtcCod becomes 7. From 9 no row returns,
      /// RcdFound74 stays 0 and the key stays 9.
      /// </summary>
      protected void move_next( )
      {
         RcdFound74 = 0;
         /* Using cursor T003U6 */
         pr_default.execute(4, new Object[] {n484MtcCod, A484MtcCod});
         if ( (pr_default.getStatus(4) != 101) )
         {
            while ( (pr_default.getStatus(4) != 101) && ( ( T003U6_A484MtcCod[0] < A484MtcCod ) ) )
            {
               pr_default.readNext(4);
            }
            if ( (pr_default.getStatus(4) != 101) && ( ( T003U6_A484MtcCod[0] > A484MtcCod ) ) )
            {
               A484MtcCod = T003U6_A484MtcCod[0] ;
               n484MtcCod = T003U6_n484MtcCod[0] ;
               RcdFound74 = 1;
            }
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Mirror of move_next that uses cursor 5 in descending order. From key 5 with rows 3, 7 and
      /// 9 it moves to 3. From 3 it finds nothing and leaves the key unchanged.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound74 = 0;
         /* Using cursor T003U7 */
         pr_default.execute(5, new Object[] {n484MtcCod, A484MtcCod});
         if ( (pr_default.getStatus(5) != 101) )
         {
            while ( (pr_default.getStatus(5) != 101) && ( ( T003U7_A484MtcCod[0] > A484MtcCod ) ) )
            {
               pr_default.readNext(5);
            }
            if ( (pr_default.getStatus(5) != 101) && ( ( T003U7_A484MtcCod[0] < A484MtcCod ) ) )
            {
               A484MtcCod = T003U7_A484MtcCod[0] ;
               n484MtcCod = T003U7_n484MtcCod[0] ;
               RcdFound74 = 1;
            }
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Decides the write from two facts: whether a row with A484MtcCod exists, and whether that
      /// key differs from Z484MtcCod. If the row exists, INS is a duplicate error and a changed key
      /// is reverted with an error; otherwise DLT deletes and any other mode updates. If no row
      /// exists, a changed key inserts; an unchanged key is an error in UPD and an insert in any
      /// other mode. With 7 loaded, typing a new 12 inserts 12.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey3U74( ) ;
         if ( RcdFound74 == 1 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
               AnyError = 1;
               GX_FocusControl = edtMtcCod_Internalname;
            }
            else if ( A484MtcCod != Z484MtcCod )
            {
               // The typed key is put back to the loaded one, so the screen again matches the row
               // that Z484MtcCod and Z487Mtcdes describe.
               A484MtcCod = Z484MtcCod;
               n484MtcCod = false;
               GX_msglist.addItem(GXResourceManager.GetMessage("getbeforeupd"), "CandidateKeyNotFound", 1);
               AnyError = 1;
               GX_FocusControl = edtMtcCod_Internalname;
            }
            else
            {
               if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  delete ();
                  AfterTrn( ) ;
                  GX_FocusControl = edtMtcCod_Internalname;
               }
               else
               {
                  Gx_mode = "UPD";
                  Update3U74( ) ;
                  GX_FocusControl = edtMtcCod_Internalname;
               }
            }
         }
         else
         {
            if ( A484MtcCod != Z484MtcCod )
            {
               Gx_mode = "INS";
               Insert3U74( ) ;
               GX_FocusControl = edtMtcCod_Internalname;
            }
            else
            {
               // The key is unchanged but its row is gone, so an update has nothing to change and
               // the recdeleted error is raised instead.
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(GXResourceManager.GetMessage("recdeleted"), 1);
                  AnyError = 1;
                  GX_FocusControl = edtMtcCod_Internalname;
               }
               else
               {
                  Gx_mode = "INS";
                  Insert3U74( ) ;
                  GX_FocusControl = edtMtcCod_Internalname;
               }
            }
         }
         // AfterTrn runs for every outcome, but it acts only when a write has committed.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes the loaded row only when the key has not been edited since it was loaded.
      /// Otherwise the key is restored and the get-before-delete error is shown. The current key is
      /// then reloaded and cursor 1 is closed; after an error the mode is set back to UPD before
      /// the reload.
      /// </summary>
      protected void btn_delete( )
      {
         if ( A484MtcCod != Z484MtcCod )
         {
            A484MtcCod = Z484MtcCod;
            n484MtcCod = false;
            GX_msglist.addItem(GXResourceManager.GetMessage("getbeforedlt"), 1);
            AnyError = 1;
            GX_FocusControl = edtMtcCod_Internalname;
         }
         else
         {
            delete ();
            AfterTrn( ) ;
            GX_FocusControl = edtMtcCod_Internalname;
         }
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
         CloseOpenCursors();
      }

      /// <summary>
      /// Fetches the typed key. nKeyPressed 2 and IsConfirmed 0 mark the post as navigation, not a
      /// confirmed write. A missing key leaves INS mode, an empty description and the keynfound
      /// error.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         if ( RcdFound74 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("keynfound"), "PrimaryKeyNotFound", 1);
            AnyError = 1;
         }
         GX_FocusControl = edtMtcdes_Internalname;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Opens the full ordered scan, takes its first key, closes the scan and loads that row in
      /// UPD mode. With no rows, the norectobrow message is shown and the current key and mode are
      /// kept.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart3U74( ) ;
         if ( RcdFound74 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtMtcdes_Internalname;
         // The scan cursor is closed before getByPrimaryKey opens cursor 1 for the load.
         ScanEnd3U74( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Steps to the previous key through move_previous and reloads it. At the first row the
      /// message is shown and the unchanged key is reloaded in its current mode.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_previous( ) ;
         if ( RcdFound74 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtMtcdes_Internalname;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Steps to the next key through move_next, with the same handling as btn_previous at the
      /// last row.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_next( ) ;
         if ( RcdFound74 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtMtcdes_Internalname;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Walks the whole ordered scan to reach the highest key. ScanNext3U74 overwrites A484MtcCod
      /// only when a row arrives, so when the loop ends on the empty read the field still holds the
      /// last key: rows 3, 7 and 9 leave 9.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart3U74( ) ;
         if ( RcdFound74 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
         }
         else
         {
            while ( RcdFound74 != 0 )
            {
               ScanNext3U74( ) ;
            }
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtMtcdes_Internalname;
         ScanEnd3U74( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Same lookup as btn_get, but it leaves nKeyPressed, IsConfirmed and focus alone and adds no
      /// message when the key is missing.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Outside insert mode, re-reads the row through cursor 0 under an update lock and compares
      /// it with what the user saw. Status 103 is reported as a locked record. No row, or a
      /// description that differs from Z487Mtcdes, is reported as a changed record. If the page
      /// loaded "A" and another session saved "B", the write is cancelled with AnyError set. Cursor
      /// 0 stays open until EndLevel3U74.
      /// </summary>
      protected void CheckOptimisticConcurrency3U74( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor T003U2 */
            pr_default.execute(0, new Object[] {n484MtcCod, A484MtcCod});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("lock", new   object[]  {"AQT006"}), "RecordIsLocked", 1);
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z487Mtcdes, T003U2_A487Mtcdes[0]) != 0 ) )
               {
                  GX_msglist.addItem(GXResourceManager.GetMessage("waschg", new   object[]  {"AQT006"}), "RecordWasChanged", 1);
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Insert pipeline. It runs the validation hooks and the extended-table check, then the
      /// concurrency check (which does nothing in INS), then AfterConfirm3U74, which rejects key 0,
      /// and finally the INSERT through cursor 6. Each step runs only while AnyError is 0, and
      /// EndLevel3U74 then commits or rolls back.
      /// </summary>
      protected void Insert3U74( )
      {
         BeforeValidate3U74( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3U74( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM3U74( 0) ;
            CheckOptimisticConcurrency3U74( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3U74( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert3U74( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T003U11 */
                     pr_default.execute(6, new Object[] {n484MtcCod, A484MtcCod, n487Mtcdes, A487Mtcdes});
                     pr_default.close(6);
                     // The status is read after the cursor is closed, and a value of 1 is reported
                     // as a duplicate primary key.
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        GX_msglist.addItem(GXResourceManager.GetMessage("sucadded"), 0);
                        ResetCaption3U0( ) ;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the stored row is reloaded into the screen
               // fields through cursor 2.
               Load3U74( ) ;
            }
            EndLevel3U74( ) ;
         }
         CloseExtendedTableCursors3U74( ) ;
      }

      /// <summary>
      /// Update pipeline that mirrors Insert3U74. Cursor 7 changes only the description for the
      /// key, and on success the row is reloaded through getByPrimaryKey before the success
      /// message.
      /// </summary>
      protected void Update3U74( )
      {
         BeforeValidate3U74( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3U74( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3U74( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3U74( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate3U74( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T003U12 */
                     pr_default.execute(7, new Object[] {n487Mtcdes, A487Mtcdes, n484MtcCod, A484MtcCod});
                     pr_default.close(7);
                     DeferredUpdate3U74( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(GXResourceManager.GetMessage("sucupdated"), 0);
                           ResetCaption3U0( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel3U74( ) ;
         }
         CloseExtendedTableCursors3U74( ) ;
      }

      protected void DeferredUpdate3U74( )
      {
      }

      /// <summary>
      /// Sets DLT mode, then runs the concurrency check, the reference check in
      /// OnDeleteControls3U74 and AfterConfirm3U74 before the DELETE through cursor 8. On success
      /// the form moves to the next higher key in UPD mode, or is cleared into INS mode when no
      /// higher key exists.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate3U74( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3U74( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls3U74( ) ;
            AfterConfirm3U74( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete3U74( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T003U13 */
                  pr_default.execute(8, new Object[] {n484MtcCod, A484MtcCod});
                  pr_default.close(8);
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // move_next starts from the deleted key, so deleting 7 with rows 3 and 9
                        // left shows 9, and deleting 9 with no higher key clears the form.
                        move_next( ) ;
                        if ( RcdFound74 == 0 )
                        {
                           InitAll3U74( ) ;
                           Gx_mode = "INS";
                        }
                        else
                        {
                           getByPrimaryKey( ) ;
                           Gx_mode = "UPD";
                        }
                        GX_msglist.addItem(GXResourceManager.GetMessage("sucdeleted"), 0);
                        ResetCaption3U0( ) ;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel3U74 closes cursor 0 only outside insert mode, and the mode may have become INS
         // above. DLT is therefore set for the call and the resulting mode is restored afterwards.
         sMode74 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel3U74( ) ;
         Gx_mode = sMode74;
      }

      /// <summary>
      /// Blocks deleting a code that is still referenced. Cursor 9 looks for rows in
      /// [TBaixaSolicitacao] with the same [MtcCod], and any row found adds the cannot-delete
      /// message and sets AnyError.
      /// </summary>
      protected void OnDeleteControls3U74( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T003U14 */
            pr_default.execute(9, new Object[] {n484MtcCod, A484MtcCod});
            if ( (pr_default.getStatus(9) != 101) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("del", new   object[]  {"Baixas das solicitações"}), "CannotDeleteReferencedRecord", 1);
               AnyError = 1;
            }
            pr_default.close(9);
         }
      }

      /// <summary>
      /// Finishes a write. Outside insert mode it closes the locked re-read cursor. It commits the
      /// data stores when AnyError is 0 and rolls them back otherwise. trnEnded becomes 1 only
      /// after a commit, which is the signal AfterTrn waits for. IsModified is reset in both cases,
      /// and a pending redirect is dropped on error.
      /// </summary>
      protected void EndLevel3U74( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete3U74( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            context.CommitDataStores( "TImt038");
            if ( AnyError == 0 )
            {
               ConfirmValues3U0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores( "TImt038");
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "" ;
         }
      }

      /// <summary>
      /// Opens cursor 10 over every key in ascending order and takes the first one. The buffer
      /// registered at index 10 in initialize is T003U12_A484MtcCod, so the key is read from there.
      /// </summary>
      protected void ScanStart3U74( )
      {
         /* Scan By routine */
         /* Using cursor T003U15 */
         pr_default.execute(10);
         RcdFound74 = 0;
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound74 = 1;
            A484MtcCod = T003U12_A484MtcCod[0] ;
            n484MtcCod = T003U12_n484MtcCod[0] ;
         }
      }

      /// <summary>
      /// Reads the next row of the open scan. At the end of the data A484MtcCod is left unchanged,
      /// which btn_last relies on to keep the last key.
      /// </summary>
      protected void ScanNext3U74( )
      {
         /* Scan next routine */
         pr_default.readNext(10);
         RcdFound74 = 0;
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound74 = 1;
            A484MtcCod = T003U12_A484MtcCod[0] ;
            n484MtcCod = T003U12_n484MtcCod[0] ;
         }
      }

      protected void ScanEnd3U74( )
      {
         pr_default.close(10);
      }

      /// <summary>
      /// Rejects key 0 before any write. 0 is also the value the field holds after a failed numeric
      /// parse or after InitAll3U74.
      /// </summary>
      protected void AfterConfirm3U74( )
      {
         if ( ! ( A484MtcCod != 0 ) )
         {
            GX_msglist.addItem("Informe o código do motivo de cancelamento", 1);
            AnyError = 1;
         }
      }

      protected void BeforeInsert3U74( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate3U74( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete3U74( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete3U74( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate3U74( )
      {
         /* Before Validate Rules */
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues3U0( )
      {
         /* End Confirm Values Method */
      }

      /// <summary>
      /// Sets the content type and no-cache header, then writes the head meta tags from Form.Meta
      /// and Form.Metaequiv. The lists are 1-based, so each loop runs from 1 to ItemCount.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         context.ResponseContentType( "text/html");
         context.SetHeader( "pragma", "no-cache");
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
         // A content-type entry in Metaequiv sets the response content type and suppresses the
         // default UTF-8 meta tag. The entry itself is still written by the loop below.
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)), "content-type") == 0 )
            {
               addContentType = false;
               context.ResponseContentType( Form.Metaequiv.getItemText(idxLst));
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
      /// Writes the rest of the head and the body with its keyboard and change handlers. It then
      /// opens the form that posts back to timt038.aspx, with three empty hidden fields that
      /// Process reads to find the event.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // initialize sets sDynURL to empty, so the BASE tag appears only if the value is set
         // elsewhere before rendering.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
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
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"";
         context.WriteHtmlText( "<body") ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( Form.Background), "") != 0 )
         {
            context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
         }
         context.WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         this.skipLines(1L);
         // The form posts to this same page, so each submitting button returns here and goes
         // through standaloneStartupServer and Process.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("timt038.aspx")+"\">") ;
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Writes the hidden fields that carry state to the next POST: the loaded key and
      /// description, the confirmation and modification flags, the mode and the caller URL.
      /// standaloneStartupServer reads them back under the same names.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         gx_hidden_field( "Z484MtcCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z484MtcCod), 3, 0, ",", "")));
         gx_hidden_field( "Z487Mtcdes", StringUtil.RTrim( Z487Mtcdes));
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
      /// Runs only the server startup and returns gxajaxcallmode, which INITTRN sets to 0.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartupServer( ) ;
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         Draw();
      }

      /// <summary>
      /// Event dispatch reuses Process, the same routine standaloneStartup calls after startup.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process();
      }

      /// <summary>
      /// Reports that the page has an enter event, which the OK button raises as EENTER.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override string GetPgmname( )
      {
         return "TImt038" ;
      }

      public override string GetPgmdesc( )
      {
         return "Motivo de cancelamento" ;
      }

      public override GeneXus.Http.GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Blanks the description and marks it present; the key is left unchanged.
      /// </summary>
      protected void InitializeNonKey3U74( )
      {
         A487Mtcdes = "" ;
         n487Mtcdes = false;
      }

      /// <summary>
      /// Clears the key to 0 as well as the description, which leaves the form empty for a new row.
      /// </summary>
      protected void InitAll3U74( )
      {
         A484MtcCod = 0;
         n484MtcCod = false;
         InitializeNonKey3U74( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Writes the theme stylesheet link, then one script tag per entry of Form.Jscriptsrc, again
      /// looping from 1 to Count.
      /// </summary>
      protected void define_styles( )
      {
         context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+context.convertURL( "Thm001.css")+"\"/>") ;
         /* Send references to the external Javascript files */
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes the closing scripts. First comes the bad-number message. Unless the page is
      /// returning to its caller, the prompt-window helpers and the focus call follow.
      /// ClearNonKeyFields and the script files come last.
      /// </summary>
      protected void include_jscripts( )
      {
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         context.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         if ( context.nUserReturn == 0 )
         {
            context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            context.WriteHtmlTextNl( "var wTalviNor102=null;") ;
            context.WriteHtmlTextNl( "var wTalviNor102=null;") ;
            context.WriteHtmlTextNl( "var GXISGET=false;") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
            {
               // Focus is set through the form element named by GX_FocusControl, which holds an
               // internal name such as MTCCOD or MTCDES.
               context.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
            context.WriteHtmlTextNl( "function onCloseTalviNor102()") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlText( "form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,(typeof(window.GXPkIsDirty)==\"undefined\"?false:window.GXPkIsDirty),null,'por');") ;
            context.WriteHtmlTextNl( "}") ;
            // TalviNor102 opens talvinor102.aspx with the key control's value as query. It reuses
            // the window while it stays open and registers onCloseTalviNor102, which reruns
            // form_onchange when the window closes.
            context.WriteHtmlTextNl( "function TalviNor102(P0,isMod)") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:true};") ;
            context.WriteHtmlTextNl( "if (wTalviNor102== null || wTalviNor102.closed)") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseTalviNor102;") ;
            context.WriteHtmlTextNl( "GXISGET = false;") ;
            context.WriteHtmlTextNl( "sParms = \"?\";") ;
            context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
            context.WriteHtmlText( "wTalviNor102=open(\"") ;
            context.WriteHtmlText( "talvinor102.aspx") ;
            context.WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
            context.WriteHtmlTextNl( "}") ;
            context.WriteHtmlTextNl( "wTalviNor102.focus();") ;
            context.WriteHtmlTextNl( "if (isMod != null) GXSetRowModified(isMod);") ;
            context.WriteHtmlTextNl( "}") ;
            context.WriteHtmlTextNl( "function onCloseTalviNor102()") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlText( "form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,(typeof(window.GXPkIsDirty)==\"undefined\"?false:window.GXPkIsDirty),null,'por');") ;
            context.WriteHtmlTextNl( "}") ;
            context.WriteHtmlTextNl( "function TalviNor102(P0,isMod)") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:true};") ;
            context.WriteHtmlTextNl( "if (wTalviNor102== null || wTalviNor102.closed)") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseTalviNor102;") ;
            context.WriteHtmlText( "document.forms[0]._EventName.value='';") ;
            context.WriteHtmlTextNl( "GXISGET = true;") ;
            context.WriteHtmlTextNl( "sParms = \"?\";") ;
            context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
            context.WriteHtmlText( "wTalviNor102=open(\"") ;
            context.WriteHtmlText( "talvinor102.aspx") ;
            context.WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
            context.WriteHtmlTextNl( "}") ;
            context.WriteHtmlTextNl( "wTalviNor102.focus();") ;
            context.WriteHtmlTextNl( "if (isMod != null) GXSetRowModified(isMod);") ;
            context.WriteHtmlTextNl( "}") ;
         }
         context.WriteHtmlTextNl( "function ClearNonKeyFields()") ;
         context.WriteHtmlTextNl( "{") ;
         context.WriteHtmlTextNl( "var obj = document.forms[0];") ;
         context.WriteHtmlTextNl( "window.GXPkIsDirty=false;") ;
         // ClearNonKeyFields empties the description input and clears the dirty-key flag, matching
         // what InitializeNonKey3U74 does on the server.
         context.WriteHtmlTextNl( "obj.MTCDES.value = \""+StringUtil.RTrim( "")+"\";") ;
         context.WriteHtmlTextNl( "}") ;
         context.WriteHtmlTextNl( "</script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "form_onchange.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "std_messages.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gx_help.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "timt038.js")+"\"></script>") ;
      }

      private void gx_msg_list( string sCtrlName ,
                                int nDisplayMode ,
                                string sStyleString ,
                                string sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
      }

      /// <summary>
      /// Writes the pending messages inside a span, then empties the list so each message is shown
      /// once. Display mode 2 puts each message on its own line with br; any other mode builds a
      /// menu of li items. With bUseClasses true, type 1 items are wrapped as ErrorMessages and the
      /// rest as WarningMessages.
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
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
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
                  if ( bUseClasses && ( context.GX_msglist.getItemType( i) == 1 ) )
                  {
                     context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  context.WriteHtmlText( context.GX_msglist.getItemText( i)) ;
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
                  if ( bUseClasses && ( context.GX_msglist.getItemType( i) == 1 ) )
                  {
                     context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  context.WriteHtmlText( context.GX_msglist.getItemText( i)) ;
                  if ( bUseClasses )
                  {
                     context.WriteHtmlText( "</span>") ;
                  }
                  context.WriteHtmlText( "</li>") ;
                  i = (int)(i+1);
               }
               context.WriteHtmlText( "</menu>") ;
            }
            // Because the list is emptied here, a second call in the same request writes nothing.
            context.GX_msglist.removeAllItems();
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Writes a text label. nFormat 2 writes the caption with no span; 0 uses SendWebValue, 3
      /// uses SendWebValueSpace, and other values write it raw. When enabled, the caption is
      /// wrapped in an anchor whose script nJScriptCode selects. The labels on this page pass code
      /// 0 and no link, so no anchor is written.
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
         string sCode ;
         // A hidden label gets display:none. sTags, which callers here fill with StyleString, is
         // appended to the style.
         string sStyle = (nVisible!=0 ? "" : ";display:none;")+sTags;
         if ( (nFormat!=2) )
         {
            context.WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyle) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyle+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
         }
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
               sCode = "GX_js_close();";
            }
            else if ( nJScriptCode == 2 )
            {
               sCode = "ClearForm( this.form);";
            }
            else if ( nJScriptCode == 3 )
            {
               sCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
            }
            else if ( nJScriptCode == 4 )
            {
               sCode = "TalviNor102(document.forms[0].MTCCOD);";
            }
            else if ( nJScriptCode == 6 )
            {
               sCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
            }
            else if ( nJScriptCode == 5 )
            {
               sCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
            }
            else if ( nJScriptCode == 0 )
            {
               sCode = "";
            }
            else
            {
               sCode = "";
            }
            gx_start_js_anchor(sCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
         }
         else
         {
            sCode = "";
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
            gx_end_js_anchor(sCode, sUserOnClickCode, sLinkURL) ;
         }
         if ( (nFormat!=2) )
         {
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Chooses the opening anchor. User click code, when present, guards the framework code as
      /// if(user){code}. Either code alone becomes a javascript: href. With neither, a plain link
      /// is opened only if a URL is given.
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
               gx_link_start(sLinkURL, sLinkTarget);
            }
         }
      }

      /// <summary>
      /// Writes a plain link only for a non-blank URL, adding target when a window name is given.
      /// </summary>
      private void gx_link_start( string sLinkURL ,
                                  string sTargetWnd )
      {
         if ( StringUtil.RTrim( sLinkURL) != "" )
         {
            context.WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
            if ( StringUtil.RTrim( sTargetWnd) != "" )
            {
               context.WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
            }
            context.WriteHtmlText( ">") ;
         }
      }

      /// <summary>
      /// Closes whatever gx_start_js_anchor opened by using the same tests, so both must receive
      /// the same code and URL arguments.
      /// </summary>
      private void gx_end_js_anchor( string sGXOnClickCode ,
                                     string sUserOnClickCode ,
                                     string sLinkURL )
      {
         if ( ( StringUtil.RTrim( sGXOnClickCode) != "" ) || ( StringUtil.RTrim( sUserOnClickCode) != "" ) )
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
         if ( StringUtil.RTrim( sLinkURL) != "" )
         {
            context.WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Older signature that forwards to gx_single_line_edit2 with nRTVisible fixed at 1.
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
      /// Writes an edit control in up to three parts. A text or password input is written unless
      /// nEnabled and nRTEnabled are both 0. A hidden field is added when the control is disabled
      /// with nRTEnabled 0, so the value still posts. A read-only span shows the formatted value
      /// when the control is disabled but visible. The key here passes size 3, visible, enabled and
      /// nRTEnabled 0, so only the input is written.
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
         string sCode ;
         string sStyle;
         string sClass ;
         sCode = "";
         sStyle = sStyleString;
         // The input gets display:none when it is not visible, or when it is disabled with
         // nRTEnabled 1. For example, nVisible 1, nEnabled 0 and nRTEnabled 1 hide the input while
         // the read-only span below shows the value.
         sStyleString += ((nVisible != 0 && (nEnabled != 0 || nRTEnabled != 1)) ? "" : ";display:none;");
         if ( ! ( (nRTEnabled==0) && (nEnabled==0) ) )
         {
            if ( (nVisible!=0) || (nRTVisible!=0) )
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
               context.WriteHtmlText( " size=\"" + StringUtil.FormatLong( (long)(nSize)) + "\"") ;
               context.WriteHtmlText( " maxlength=\"" + StringUtil.FormatLong( (long)(nLength)) + "\"") ;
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
               // When neither visible flag is set, the value still posts through a hidden field,
               // with a hidden placeholder span in place of the input.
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
            if ( (nVisible!=0) || (nRTVisible!=0) )
            {
               if ( bHasTheme == 0 )
               {
                  sClass = sClassString;
               }
               else if ( nParentId == 0 )
               {
                  // With a theme and no parent, the read-only class is the normal class prefixed
                  // with Readonly unless it already starts with it, so "Attribute" becomes
                  // "ReadonlyAttribute". With a parent, the same rule applies to sROClassString.
                  if ( StringUtil.Len( sClassString) != 0 && (StringUtil.StringSearch( sClassString, "Readonly", 1)!=1) )
                  {
                     sClass = "Readonly" + sClassString;
                  }
                  else
                  {
                     sClass = sClassString;
                  }
               }
               else if ( StringUtil.Len( sROClassString) != 0 && (StringUtil.StringSearch( sROClassString, "Readonly", 1)!=1) )
               {
                  sClass = "Readonly" + sROClassString;
               }
               else
               {
                  sClass = sROClassString;
               }
               if ( (nFormat!=2) )
               {
                  sStyle += (((nVisible!=0))  ? "" : ";display:none;");
                  context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
                  if ( StringUtil.Len( sClass) > 0 )
                  {
                     context.WriteHtmlText( " class=\""+sClass+"\"") ;
                  }
                  if ( StringUtil.Len( sStyle) > 0 )
                  {
                     context.WriteHtmlText( " style=\""+sStyle+"\" ") ;
                  }
                  context.WriteHtmlText( ">") ;
                  if ( nJScriptCode == 1 )
                  {
                     sCode = "GX_js_close();";
                  }
                  else if ( nJScriptCode == 2 )
                  {
                     sCode = "ClearForm( this.form);";
                  }
                  else if ( nJScriptCode == 3 )
                  {
                     sCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
                  }
                  else if ( nJScriptCode == 4 )
                  {
                     sCode = "TalviNor102(document.forms[0].MTCCOD);";
                  }
                  else if ( nJScriptCode == 6 )
                  {
                     sCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
                  }
                  else if ( nJScriptCode == 5 )
                  {
                     sCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
                  }
                  else if ( nJScriptCode == 0 )
                  {
                     sCode = "";
                  }
                  else
                  {
                     sCode = "";
                  }
                  gx_start_js_anchor(sCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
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
                  // A password shows nSize asterisks instead of its value.
                  context.SendWebValue( StringUtil.PadR( "", nSize, "*")) ;
               }
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor(sCode, sUserOnClickCode, sLinkURL) ;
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
      /// Older signature that forwards to gx_button_ctrl2 with an empty tooltip.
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
      /// Writes a button input: nReset 1 gives SUBMIT, 0 gives RESET and any other value gives
      /// BUTTON. The access key comes from the caption, or from the tooltip when the caption has
      /// none, and the caption written is the one AccessKeyCaption returns. The gxevent attribute
      /// carries the event name in every case.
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
         string sCustomCode ;
         string sStyle;
         sStyle = sStyleString + ((nVisible != 0) ? "" : ";display:none;");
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
         string sAccKey ;
         sAccKey = GXUtil.AccessKey( sCaption);
         sCaption = GXUtil.AccessKeyCaption( sCaption);
         if ( StringUtil.RTrim( "") == StringUtil.RTrim( sAccKey) )
         {
            sAccKey = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         }
         if ( StringUtil.RTrim( "") != StringUtil.RTrim( sAccKey) )
         {
            sAccesskey = sAccKey ;
         }
         context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         context.WriteHtmlText( " value=\""+sCaption+"\"") ;
         if ( StringUtil.RTrim( "") != StringUtil.RTrim( sTooltipText) )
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
         if ( StringUtil.Len( sStyle) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyle+"\" ") ;
         }
         context.WriteHtmlText( " gxevent=\"" + sEventName + "\" ") ;
         if ( nEnabled == 0 )
         {
            // A disabled button gets the DISABLED attribute for browser type 1, or type 2 whose
            // version string compares ordinally at or above "5.0". Other browsers get an onclick
            // that returns false.
            if ( ( context.GetBrowserType() == 1 ) || ( ( context.GetBrowserType() == 2 ) && ( string.CompareOrdinal( StringUtil.RTrim( context.GetBrowserVersion()), "5.0") >= 0 ) ) )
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
            // Codes 1 to 4 end with return false, so the click never posts. Codes 5 and 6 only set
            // the event, which lets a SUBMIT input post the form. sJsCode is placed before the
            // chosen code.
            if ( nJScriptCode == 1 )
            {
               sCustomCode = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sCustomCode = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sCustomCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
            }
            else if ( nJScriptCode == 4 )
            {
               sCustomCode = "TalviNor102(document.forms[0].MTCCOD);return false;";
            }
            else if ( nJScriptCode == 6 )
            {
               sCustomCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');";
            }
            else if ( nJScriptCode == 5 )
            {
               sCustomCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');";
            }
            else if ( nJScriptCode == 0 )
            {
               sCustomCode = "";
            }
            else
            {
               sCustomCode = "";
            }
            sCustomCode = sJsCode + sCustomCode;
            gx_on_js_event("onclick", sCustomCode, sUserOnClickCode) ;
         }
         context.WriteHtmlText( " "+sTags+">") ;
      }

      /// <summary>
      /// User click code acts as a guard. With framework code it becomes if(user){code} else return
      /// false. Alone it becomes if(!(user)) return false. With no user code, the framework code is
      /// written bare, or nothing is written when it is empty.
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
      /// Writes a hidden input. The value goes through SendWebValue, while the name is written as
      /// given.
      /// </summary>
      private void gx_hidden_field( string sCtrlName ,
                                    string sValue )
      {
         this.skipLines(1L);
         context.WriteHtmlText( "<input type=\"hidden\" name=\""+sCtrlName+"\" value=\"") ;
         context.SendWebValue( sValue) ;
         context.WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// Assigns the internal names used as HTML ids and names, and as the keys cgiGet reads on
      /// POST. MTCCOD and MTCDES must also match the names used by the scripts written in
      /// include_jscripts and in the button click code.
      /// </summary>
      public override void initialize_properties( )
      {
         bttButton7_Internalname = "BUTTON7" ;
         bttButton8_Internalname = "BUTTON8" ;
         bttButton9_Internalname = "BUTTON9" ;
         bttButton10_Internalname = "BUTTON10" ;
         bttButton1_Internalname = "BUTTON1" ;
         bttButton5_Internalname = "BUTTON5" ;
         bttButton2_Internalname = "BUTTON2" ;
         bttButton4_Internalname = "BUTTON4" ;
         lblTextblock1_Internalname = "TEXTBLOCK1" ;
         tbltbl3_Internalname = "TBL3" ;
         lblTextblock2_Internalname = "TEXTBLOCK2" ;
         edtMtcCod_Internalname = "MTCCOD" ;
         bttButton6_Internalname = "BUTTON6" ;
         lblTextblock3_Internalname = "TEXTBLOCK3" ;
         edtMtcdes_Internalname = "MTCDES" ;
         tbltbl15_Internalname = "TBL15" ;
         Form.Internalname = "FORM" ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Motivo de cancelamento";
         edtMtcdes_Jsonclick = "" ;
         edtMtcCod_Jsonclick = "" ;
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Flushes the output and closes the by-key cursor. The connections are closed only when this
      /// object created its own context.
      /// </summary>
      protected void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
      }

      /// <summary>
      /// Resets every per-request field and creates the result buffers and the data store provider.
      /// The outer array given to DataStoreProvider is indexed by cursor number, so entry n must
      /// match cursor n in timt038__default and case n in its getResults. The entries for 6 to 8
      /// are empty because those cursors write rather than read.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "" ;
         GxWebError = 0 ;
         scmdbuf = "" ;
         gxajaxcallmode = 0 ;
         gxfirstwebparm = "" ;
         lblTextblock1_Name = "" ;
         lblTextblock2_Name = "" ;
         lblTextblock3_Name = "" ;
         IsConfirmed = 0 ;
         IsModified = 0 ;
         AnyError = 0 ;
         trnEnded = 0 ;
         nKeyPressed = 0 ;
         PreviousTooltip = "" ;
         PreviousCaption = "" ;
         Form = new GXWebForm();
         GX_FocusControl = "" ;
         edtMtcCod_Internalname = "" ;
         wbErr = false ;
         tbltbl15_Internalname = "" ;
         ClassString = "" ;
         StyleString = "" ;
         lblTextblock2_Internalname = "" ;
         lblTextblock2_Jsonclick = "" ;
         TempTags = "" ;
         A484MtcCod = 0 ;
         edtMtcCod_Jsonclick = "" ;
         bttButton6_Internalname = "" ;
         bttButton6_Jsonclick = "" ;
         lblTextblock3_Internalname = "" ;
         lblTextblock3_Jsonclick = "" ;
         edtMtcdes_Internalname = "" ;
         A487Mtcdes = "" ;
         edtMtcdes_Jsonclick = "" ;
         tbltbl3_Internalname = "" ;
         bttButton7_Internalname = "" ;
         bttButton7_Jsonclick = "" ;
         bttButton8_Internalname = "" ;
         bttButton8_Jsonclick = "" ;
         bttButton9_Internalname = "" ;
         bttButton9_Jsonclick = "" ;
         bttButton10_Internalname = "" ;
         bttButton10_Jsonclick = "" ;
         bttButton1_Internalname = "" ;
         bttButton1_Jsonclick = "" ;
         bttButton5_Internalname = "" ;
         bttButton5_Jsonclick = "" ;
         bttButton2_Internalname = "" ;
         bttButton2_Jsonclick = "" ;
         bttButton4_Internalname = "" ;
         bttButton4_Jsonclick = "" ;
         lblTextblock1_Internalname = "" ;
         lblTextblock1_Jsonclick = "" ;
         Z484MtcCod = 0 ;
         Z487Mtcdes = "" ;
         Gx_mode = "" ;
         n484MtcCod = false ;
         n487Mtcdes = false ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         GX_JID = 0 ;
         // Each buffer has one element because the cursors deliver one row at a time into element
         // 0.
         T003U4_A484MtcCod = new short[1] ;
         T003U4_n484MtcCod = new bool[] {false} ;
         T003U4_A487Mtcdes = new String[] {""} ;
         T003U4_n487Mtcdes = new bool[] {false} ;
         RcdFound74 = 0 ;
         Gx_BScreen = 0 ;
         T003U5_A484MtcCod = new short[1] ;
         T003U5_n484MtcCod = new bool[] {false} ;
         T003U3_A484MtcCod = new short[1] ;
         T003U3_n484MtcCod = new bool[] {false} ;
         T003U3_A487Mtcdes = new String[] {""} ;
         T003U3_n487Mtcdes = new bool[] {false} ;
         sMode74 = "" ;
         T003U6_A484MtcCod = new short[1] ;
         T003U6_n484MtcCod = new bool[] {false} ;
         T003U7_A484MtcCod = new short[1] ;
         T003U7_n484MtcCod = new bool[] {false} ;
         T003U2_A484MtcCod = new short[1] ;
         T003U2_n484MtcCod = new bool[] {false} ;
         T003U2_A487Mtcdes = new String[] {""} ;
         T003U2_n487Mtcdes = new bool[] {false} ;
         // These buffers sit at index 9 and receive the [SlcNro] and [SlbNro] columns of cursor 9,
         // the reference check used before a delete.
         T003U11_A449SlcNro = new int[1] ;
         T003U11_A486SlbNro = new short[1] ;
         T003U12_A484MtcCod = new short[1] ;
         T003U12_n484MtcCod = new bool[] {false} ;
         wbTemp = 0 ;
         idxLst = 0 ;
         addContentType = false ;
         sDynURL = "" ;
         FormProcess = "" ;
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char8 = "" ;
         GXt_char7 = "" ;
         GXt_char6 = "" ;
         GXt_char5 = "" ;
         GXt_char4 = "" ;
         GXt_char3 = "" ;
         GXt_char2 = "" ;
         GXt_char1 = "" ;
         GXt_char9 = "" ;
         pr_default = new DataStoreProvider(context, new timt038__default(),
            new Object[][] {
                new Object[] {
               T003U2_A484MtcCod, T003U2_A487Mtcdes, T003U2_n487Mtcdes
               }
               , new Object[] {
               T003U3_A484MtcCod, T003U3_A487Mtcdes, T003U3_n487Mtcdes
               }
               , new Object[] {
               T003U4_A484MtcCod, T003U4_A487Mtcdes, T003U4_n487Mtcdes
               }
               , new Object[] {
               T003U5_A484MtcCod
               }
               , new Object[] {
               T003U6_A484MtcCod
               }
               , new Object[] {
               T003U7_A484MtcCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T003U11_A449SlcNro, T003U11_A486SlbNro
               }
               , new Object[] {
               T003U12_A484MtcCod
               }
            }
         );
      }

      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 1 when the posted form was confirmed. Navigation and get reset it to 0, and it travels in
      /// the IsConfirmed hidden field.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Error flag for the request. Each write step runs only while it is 0, and EndLevel3U74
      /// rolls back when it is not.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Set to 1 by btn_enter, to 2 by navigation and get, and to 3 by Voltar unless it already
      /// holds 4.
      /// </summary>
      private short nKeyPressed ;
      private short A484MtcCod ;
      /// <summary>
      /// Key as loaded on the previous round trip. btn_enter and btn_delete compare it with
      /// A484MtcCod to detect an edited key.
      /// </summary>
      private short Z484MtcCod ;
      /// <summary>
      /// 1 when the last lookup, navigation or scan step found a row, 0 otherwise.
      /// </summary>
      private short RcdFound74 ;
      private short Gx_BScreen ;
      private short wbTemp ;
      /// <summary>
      /// Set to 1 by a committed EndLevel3U74 and cleared by AfterTrn when it acts on it.
      /// </summary>
      private int trnEnded ;
      private int GX_JID ;
      private int idxLst ;
      private String sPrefix ;
      private String scmdbuf ;
      private String gxfirstwebparm ;
      private String lblTextblock1_Name ;
      private String lblTextblock2_Name ;
      private String lblTextblock3_Name ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      private String GX_FocusControl ;
      private String edtMtcCod_Internalname ;
      private String tbltbl15_Internalname ;
      private String sStyleString ;
      private String ClassString ;
      private String StyleString ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String TempTags ;
      private String edtMtcCod_Jsonclick ;
      private String bttButton6_Internalname ;
      private String bttButton6_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String edtMtcdes_Internalname ;
      private String A487Mtcdes ;
      private String edtMtcdes_Jsonclick ;
      private String tbltbl3_Internalname ;
      private String bttButton7_Internalname ;
      private String bttButton7_Jsonclick ;
      private String bttButton8_Internalname ;
      private String bttButton8_Jsonclick ;
      private String bttButton9_Internalname ;
      private String bttButton9_Jsonclick ;
      private String bttButton10_Internalname ;
      private String bttButton10_Jsonclick ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String bttButton5_Internalname ;
      private String bttButton5_Jsonclick ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String bttButton4_Internalname ;
      private String bttButton4_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      /// <summary>
      /// Description as loaded. CheckOptimisticConcurrency3U74 compares the locked stored row
      /// against it.
      /// </summary>
      private String Z487Mtcdes ;
      /// <summary>
      /// Form mode string: INS, UPD, DLT, or DSP while a row is being loaded. It is posted back in
      /// the Mode hidden field.
      /// </summary>
      private String Gx_mode ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String sMode74 ;
      private String sDynURL ;
      private String FormProcess ;
      private String GXt_char8 ;
      private String GXt_char7 ;
      private String GXt_char6 ;
      private String GXt_char5 ;
      private String GXt_char4 ;
      private String GXt_char3 ;
      private String GXt_char2 ;
      private String GXt_char1 ;
      private String GXt_char9 ;
      private bool wbErr ;
      /// <summary>
      /// Null flags bound before each value in the cursor parameters; false means the value is
      /// present.
      /// </summary>
      private bool n484MtcCod ;
      private bool n487Mtcdes ;
      private bool addContentType ;
      private GxStringCollection Formheaderjscriptsrc ;
      private GXMasterPage MasterPageObj ;
      private IDataReader T003U2 ;
      private IDataReader T003U3 ;
      private IGxDataStore dsDefault ;
      private IDataReader T003U4 ;
      /// <summary>
      /// Runs the cursors by number and fills the buffer arrays registered for each number in
      /// initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short[] T003U4_A484MtcCod ;
      private bool[] T003U4_n484MtcCod ;
      private String[] T003U4_A487Mtcdes ;
      private bool[] T003U4_n487Mtcdes ;
      private IDataReader T003U5 ;
      private short[] T003U5_A484MtcCod ;
      private bool[] T003U5_n484MtcCod ;
      private short[] T003U3_A484MtcCod ;
      private bool[] T003U3_n484MtcCod ;
      private String[] T003U3_A487Mtcdes ;
      private bool[] T003U3_n487Mtcdes ;
      private IDataReader T003U6 ;
      private short[] T003U6_A484MtcCod ;
      private bool[] T003U6_n484MtcCod ;
      private IDataReader T003U7 ;
      private short[] T003U7_A484MtcCod ;
      private bool[] T003U7_n484MtcCod ;
      private short[] T003U2_A484MtcCod ;
      private bool[] T003U2_n484MtcCod ;
      private String[] T003U2_A487Mtcdes ;
      private bool[] T003U2_n487Mtcdes ;
      private IDataReader T003U11 ;
      private int[] T003U11_A449SlcNro ;
      private short[] T003U11_A486SlbNro ;
      private IDataReader T003U12 ;
      private short[] T003U12_A484MtcCod ;
      private bool[] T003U12_n484MtcCod ;
      private GXWebForm Form ;
   }

   /// <summary>
   /// Holds the SQL for every cursor the page uses and copies result columns into the buffers
   /// registered in initialize.
   /// </summary>
   public class timt038__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the cursors in definition order. Reads use ForEachCursor, and the insert, update
      /// and delete at 6, 7 and 8 use UpdateCursor, so the position in this array is the number
      /// passed to pr_default.execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first cursorDefinitions call and shared by every
    /// instance afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmT003U2;
          // Each parameter entry gives name, SQL type, length and scale. @MtcCod is a SmallInt of
          // length 3, which matches the 0 through 999 range enforced on input.
          prmT003U2 = new Object[] {
          new Object[] {"@MtcCod",SqlDbType.SmallInt,3,0}
          };
          Object[] prmT003U3;
          prmT003U3 = new Object[] {
          new Object[] {"@MtcCod",SqlDbType.SmallInt,3,0}
          };
          Object[] prmT003U4;
          prmT003U4 = new Object[] {
          new Object[] {"@MtcCod",SqlDbType.SmallInt,3,0}
          };
          Object[] prmT003U5;
          prmT003U5 = new Object[] {
          new Object[] {"@MtcCod",SqlDbType.SmallInt,3,0}
          };
          Object[] prmT003U6;
          prmT003U6 = new Object[] {
          new Object[] {"@MtcCod",SqlDbType.SmallInt,3,0}
          };
          Object[] prmT003U7;
          prmT003U7 = new Object[] {
          new Object[] {"@MtcCod",SqlDbType.SmallInt,3,0}
          };
          Object[] prmT003U11;
          prmT003U11 = new Object[] {
          new Object[] {"@MtcCod",SqlDbType.SmallInt,3,0} ,
          new Object[] {"@Mtcdes",SqlDbType.Char,50,0}
          };
          Object[] prmT003U12;
          // The update binds @Mtcdes before @MtcCod, the same order as the values passed by
          // Update3U74.
          prmT003U12 = new Object[] {
          new Object[] {"@Mtcdes",SqlDbType.Char,50,0} ,
          new Object[] {"@MtcCod",SqlDbType.SmallInt,3,0}
          };
          Object[] prmT003U13;
          prmT003U13 = new Object[] {
          new Object[] {"@MtcCod",SqlDbType.SmallInt,3,0}
          };
          Object[] prmT003U14;
          prmT003U14 = new Object[] {
          new Object[] {"@MtcCod",SqlDbType.SmallInt,3,0}
          };
          Object[] prmT003U15;
          // The full scan takes no parameters, so the array is empty and pr_default.execute(10)
          // passes no values.
          prmT003U15 = new Object[] {
          };
          // The index in this array is the cursor number: 0 locked re-read, 1 read by key, 2
          // reload, 3 existence test, 4 next key, 5 previous key, 6 insert, 7 update, 8 delete, 9
          // reference check, 10 full ordered scan. Cursor 0 takes UPDLOCK for the concurrency
          // check, and 4 and 5 use TOP 1 with opposite ordering.
          def = new CursorDef[] {
              new CursorDef("T003U2", "SELECT [MtcCod], [Mtcdes] FROM [TMotivoCancel] WITH (UPDLOCK) WHERE [MtcCod] = @MtcCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT003U2,1,0,true,false )
             ,new CursorDef("T003U3", "SELECT [MtcCod], [Mtcdes] FROM [TMotivoCancel] WHERE [MtcCod] = @MtcCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT003U3,1,0,true,false )
             ,new CursorDef("T003U4", "SELECT TM1.[MtcCod], TM1.[Mtcdes] FROM [TMotivoCancel] TM1 WHERE TM1.[MtcCod] = @MtcCod ORDER BY TM1.[MtcCod]",true, GxErrorMask.GX_NOMASK, false, this,prmT003U4,100,0,true,false )
             ,new CursorDef("T003U5", "SELECT [MtcCod] FROM [TMotivoCancel] WHERE [MtcCod] = @MtcCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT003U5,1,0,true,false )
             ,new CursorDef("T003U6", "SELECT TOP 1 [MtcCod] FROM [TMotivoCancel] WHERE ( [MtcCod] > @MtcCod) ORDER BY [MtcCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmT003U6,1,0,true,true )
             ,new CursorDef("T003U7", "SELECT TOP 1 [MtcCod] FROM [TMotivoCancel] WHERE ( [MtcCod] < @MtcCod) ORDER BY [MtcCod] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT003U7,1,0,true,true )
             ,new CursorDef("T003U11", "INSERT INTO [TMotivoCancel]([MtcCod], [Mtcdes]) VALUES(@MtcCod, @Mtcdes)", GxErrorMask.GX_NOMASK,prmT003U11)
             ,new CursorDef("T003U12", "UPDATE [TMotivoCancel] SET [Mtcdes]=@Mtcdes  WHERE [MtcCod] = @MtcCod", GxErrorMask.GX_NOMASK,prmT003U12)
             ,new CursorDef("T003U13", "DELETE FROM [TMotivoCancel]  WHERE [MtcCod] = @MtcCod", GxErrorMask.GX_NOMASK,prmT003U13)
             ,new CursorDef("T003U14", "SELECT [SlcNro], [SlbNro] FROM [TBaixaSolicitacao] WHERE [MtcCod] = @MtcCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT003U14,1,0,true,false )
             ,new CursorDef("T003U15", "SELECT [MtcCod] FROM [TMotivoCancel] ORDER BY [MtcCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT003U15,100,0,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of a read cursor into its buffers. The key goes into element 0 of the
    /// short array, the description is read at length 50, and its null flag comes from wasNull.
    /// Cursors 6, 7 and 8 return no rows, so they have no case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursors 0, 1 and 2 share one layout: key, description, and the description's null
             // flag.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 50);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 50);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 50);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
             // Cursors 3, 4, 5 and 10 return only the key, which is what existence tests,
             // next/previous moves and the scan need.
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             // Cursor 9 fills an int and a short buffer, but OnDeleteControls3U74 uses only
             // whether a row exists.
             case 9 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             case 10 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
       }
    }

 }

}
