/*
 * Serves one web page that browses and maintains rows keyed by A130PchNro, with the text columns
 * A132PchDes and A133PchDes. webExecute does one of two things. It can answer a positional ajax
 * action with a small array text and stop. Otherwise it reads the posted form, dispatches the
 * button event named in _EventName, and renders the page through a chain of table writers.
 * Instance fields such as Gx_mode, AnyError, IsConfirmed, RcdFound9 and the A and Z values carry
 * state between steps, and hidden fields written at the end of the form carry it to the next POST.
 * A write takes two Enter posts: the first validates and sets IsConfirmed, the second writes and
 * commits.
 */
using	System;
using	GeneXus.Application;
using	GeneXus.Data;
using	GeneXus.Utils;
using	GeneXus.Http;
using	GeneXus.Http.Server;
using	GeneXus.Data.NTier;
using	GeneXus.Resources;
using	GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Summary description: tmit009
   /// </summary>
   public class tmit009 : GXHttpHandler
   {
      /// <summary>
      /// Entry point when nothing else owns a context: it builds its own context and loads the data
      /// stores. IsMain = true makes cleanup close the connections at the end of the request.
      /// </summary>
      public tmit009( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Used when a caller already holds a context. IsMain = false makes cleanup leave the shared
      /// connections open, so the caller stays in charge of closing them.
      /// </summary>
      public tmit009( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the same request pipeline as webExecute, through executePrivate.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      private void executePrivate( )
      {
         // isStatic is cleared before webExecute, so the full request pipeline runs each time
         // execute is called.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Returns at once when GxWebError is set; webExecute checks the same flag again before
      /// rendering.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads the first URL parameter to choose between an ajax action and a full page. GetNextPar
      /// consumes parameters in sequence, so the order of reads in each branch must match the order
      /// the client sends them. gxajaxcallmode = 1 tells webExecute to skip UserMain and Draw,
      /// because the XC_ method has already written the whole response.
      /// </summary>
      protected void INITTRN( )
      {
         initpars( ) ;
         gxajaxcallmode = 0;
         gxfirstwebparm = GetNextPar( );
         // StrCmp on RTrim ignores trailing blanks; any first parameter other than the three
         // action names falls through to the full-page branch.
         if ( StringUtil.StrCmp(StringUtil.RTrim( gxfirstwebparm), "gxJX_Action2") == 0 )
         {
            Gx_mode = GetNextPar( );
            // Example: the sequence "gxJX_Action2", "INS", "0" sets Gx_mode to INS and A130PchNro
            // to 0 before XC_2_4I9 runs.
            A130PchNro = (int)(NumberUtil.Val( GetNextPar( ), ""));
            gxajaxcallmode = 1;
            XC_2_4I9( Gx_mode, A130PchNro) ;
         }
         else if ( StringUtil.StrCmp(StringUtil.RTrim( gxfirstwebparm), "gxJX_Action5") == 0 )
         {
            // Action 5 takes two values in this order: the A132PchDes text first, then the
            // A133PchDes text.
            A132PchDes = GetNextPar( );
            n132PchDes = false;
            A133PchDes = GetNextPar( );
            n133PchDes = false;
            gxajaxcallmode = 1;
            XC_5_4I9( A132PchDes, A133PchDes) ;
         }
         else if ( StringUtil.StrCmp(StringUtil.RTrim( gxfirstwebparm), "gxJX_Action6") == 0 )
         {
            // Action 6 takes five values in this fixed order: mode, A133PchDes, key, AV13IndPch
            // and A132PchDes. Each XC_ call receives them as arguments.
            Gx_mode = GetNextPar( );
            A133PchDes = GetNextPar( );
            n133PchDes = false;
            A130PchNro = (int)(NumberUtil.Val( GetNextPar( ), ""));
            AV13IndPch = GetNextPar( );
            A132PchDes = GetNextPar( );
            n132PchDes = false;
            gxajaxcallmode = 1;
            XC_6_4I9( Gx_mode, A133PchDes, A130PchNro, AV13IndPch, A132PchDes) ;
         }
         else
         {
            // Full-page branch: control names, meta tags and navigation state are set up here.
            // Ajax calls never reach this, because their replies need none of it.
            lblStatus_Name = "Status";
            initialize_properties( ) ;
            Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
            Form.Meta.addItem("Version", "9_0_6-875", 0) ;
            Form.Meta.addItem("Description", "Palavras - chave", 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            // On a POST the caller URL comes back from the hidden sCallerURL field. This keeps the
            // page that first opened the form across several posts. On a GET it is taken from the
            // Referer header.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               context.sCallerURL = cgiGet( "sCallerURL");
            }
            else
            {
               context.sCallerURL = context.GetReferer();
            }
            // Initial focus goes to the PCHNRO field; include_jscripts later emits GXSetUserFocus
            // for whatever GX_FocusControl holds at render time.
            GX_FocusControl = edtPchNro_Internalname ;
            wbErr = false;
         }
      }

      /// <summary>
      /// Fixed order per request: createObjects, then initialize to reset every field, then INITENV
      /// and INITTRN. UserMain and Draw run only when the request is not an ajax action and no web
      /// error was raised. cleanup runs in every case, so buffers are flushed and cursor 1 is
      /// closed.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITENV( ) ;
         INITTRN( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            UserMain( ) ;
            Draw( ) ;
         }
         cleanup( );
      }

      /// <summary>
      /// Chooses one of three outcomes: leave the page, redirect to the "Ir para" target, or render
      /// the form.
      /// </summary>
      protected void Draw( )
      {
         if ( context.nUserReturn == 1 )
         {
            // When the user return flag is set and there is no caller URL, a page that closes its
            // own window is written; otherwise the browser is redirected to the caller.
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
            // wjLoc is filled by E134I2 from the "Ir para" field. It is cleared after the
            // redirect, so it cannot fire twice.
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
            {
               context.Redirect( context.wjLoc );
               context.wjLoc = "";
            }
            else
            {
               // Render path. wb_table1_3_4I9 starts a chain of nested calls, and the chain writes
               // the rest of the page down to </html>.
               disable_std_buttons( ) ;
               enableDisable( ) ;
               set_caption( ) ;
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
               WriteHtmlText( "<P>") ;
               wb_table1_3_4I9( true) ;
            }
         }
      }

      /// <summary>
      /// Continuation after the title table. Each method ending in "e" writes what follows its
      /// table and then calls the next table writer, so the page is emitted in document order
      /// through nested calls.
      /// </summary>
      protected void wb_table1_3_4I9e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</P>") ;
            WriteHtmlText( "<P>") ;
            wb_table2_7_4I9( true) ;
         }
      }

      /// <summary>
      /// The message list goes between the navigation row and the data table; gx_msg_list2 writes
      /// the messages gathered during this request and then empties the list.
      /// </summary>
      protected void wb_table2_7_4I9e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</P>") ;
            WriteHtmlText( "<P>") ;
            ClassString = "" ;
            StyleString = "" ;
            // ClassString and StyleString were just set to empty, and the last argument false
            // turns off the ErrorMessages/WarningMessages spans, so messages appear as plain list
            // items.
            gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false);
            WriteHtmlText( "</P>") ;
            WriteHtmlText( "<P>") ;
            wb_table3_25_4I9( true) ;
         }
      }

      /// <summary>
      /// Continuation after the data block: it opens the paragraph that holds the second button
      /// row.
      /// </summary>
      protected void wb_table3_25_4I9e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</P>") ;
            WriteHtmlText( "<P>") ;
            wb_table4_34_4I9( true) ;
         }
      }

      /// <summary>
      /// Last continuation: it writes the status label and then the hidden fields and closing tags
      /// through RenderHtmlCloseForm4I9.
      /// </summary>
      protected void wb_table4_34_4I9e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</P>") ;
            ClassString = "" ;
            StyleString = "" ;
            // lblStatus_Visible is set to 0 by E114I2 on every request and back to 1 by events
            // that want to show a message, so the label appears only after such an event.
            gx_label_ctrl( lblStatus_Internalname, lblStatus_Visible, 1, 0, lblStatus_Caption, "", "", 0, lblStatus_Jsonclick, "", StyleString, ClassString, "'HLP_TMit009.htm'");
            WriteHtmlText( " ") ;
            RenderHtmlCloseForm4I9( ) ;
         }
      }

      /// <summary>
      /// Second button row. Each button is a SUBMIT input that sets a quoted event name through
      /// GX_setevent. The quoted text between E and the final dot must equal the string that
      /// Process compares against.
      /// </summary>
      protected void wb_table4_34_4I9( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl34_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl34_Internalname+"\"") ;
            }
            sStyleString = "" ;
            sStyleString = sStyleString + " border-color: " + context.BuildHTMLColor( 13816530) + ";" ;
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(1), 3, 0)+"\"") ;
            sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(1), 3, 0) + ";" ;
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            sStyleString = sStyleString + " height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(23), 10, 0)) + "px;" ;
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(496), 10, 0)) + "px;" ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlText( "<TBODY>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            // TempTags carries the onFocus handler; the number passed to gxonfocus2 differs for
            // each control.
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 35,'',0)\"" ;
            ClassString = "" ;
            StyleString = "" ;
            // Example: clicking "Remissivas" runs GX_setevent('E\'LISTA DE REMISSIVAS\'.'). The
            // backslash keeps the quote inside the JavaScript string literal. Process then strips
            // the leading E and the trailing dot to reach 'LISTA DE REMISSIVAS', which leads to
            // E144I2.
            gx_button_ctrl2( 1, bttButton1_Internalname, "Remissivas", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "E\\'LISTA DE REMISSIVAS\\'.", TempTags, "", "", "'HLP_TMit009.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 36,'',0)\"" ;
            ClassString = "" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttButton5_Internalname, "Modificar", "", "", StyleString, ClassString, 1, 1, 5, bttButton5_Jsonclick, "E\\'MODIFICAR PALAVRA\\'.", TempTags, "", "", "'HLP_TMit009.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 37,'',0)\"" ;
            ClassString = "" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttButton3_Internalname, "De / Para", "", "", StyleString, ClassString, 1, 1, 5, bttButton3_Jsonclick, "E\\'TROCAR_PALAVRA_CHAVE\\'.", TempTags, "", "", "'HLP_TMit009.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD title=\"Menu principal\">") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 38,'',0)\"" ;
            ClassString = "" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttButton6_Internalname, "Interessam a", "", "", StyleString, ClassString, 1, 1, 5, bttButton6_Jsonclick, "E\\'INTERESSAM A\\'.", TempTags, "", "", "'HLP_TMit009.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 39,'',0)\"" ;
            ClassString = "" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttButton4_Internalname, "Documentos", "", "", StyleString, ClassString, 1, 1, 5, bttButton4_Jsonclick, "E\\'DOCUMENTOS\\'.", TempTags, "", "", "'HLP_TMit009.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "</TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table4_34_4I9e( true) ;
         }
         else
         {
            wb_table4_34_4I9e( false) ;
         }
      }

      /// <summary>
      /// Outer bordered table around the data fields. It opens a cell and a paragraph that
      /// wb_table5_26_4I9e closes after the inner table is written.
      /// </summary>
      protected void wb_table3_25_4I9( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl25_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl25_Internalname+"\"") ;
            }
            sStyleString = "" ;
            sStyleString = sStyleString + "background-color: " + context.BuildHTMLColor( 16777215) + ";" ;
            sStyleString = sStyleString + " border-color: " + context.BuildHTMLColor( 13816530) + ";" ;
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(1), 3, 0)+"\"") ;
            sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(1), 3, 0) + ";" ;
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
            sStyleString = sStyleString + " height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(56), 10, 0)) + "px;" ;
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(503), 10, 0)) + "px;" ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlText( "<TBODY>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            WriteHtmlText( "<P>") ;
            wb_table5_26_4I9( true) ;
         }
      }

      /// <summary>
      /// Closes the cell, row and table opened by wb_table3_25_4I9 around the inner table, then
      /// continues with that table's own continuation.
      /// </summary>
      protected void wb_table5_26_4I9e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</P>") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "</TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table3_25_4I9e( true) ;
         }
         else
         {
            wb_table3_25_4I9e( false) ;
         }
      }

      /// <summary>
      /// Inner data table with two rows: PCHNRO with its "=&gt;" lookup button, and PCHDES.
      /// </summary>
      protected void wb_table5_26_4I9( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl26_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl26_Internalname+"\"") ;
            }
            sStyleString = "" ;
            sStyleString = sStyleString + "background-color: " + context.BuildHTMLColor( 16777215) + ";" ;
            sStyleString = sStyleString + " border-color: " + context.BuildHTMLColor( 16777215) + ";" ;
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(1), 3, 0)+"\"") ;
            sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(1), 3, 0) + ";" ;
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
            sStyleString = sStyleString + " height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(31), 10, 0)) + "px;" ;
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(496), 10, 0)) + "px;" ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlText( "<TBODY>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            WriteHtmlText( "<FONT face=Arial size=2>") ;
            WriteHtmlText( "Código") ;
            WriteHtmlText( "</FONT>") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 27,'',0)\"" ;
            ClassString = "" ;
            StyleString = "font-family:'Arial'; font-size:10pt; font-weight:normal; font-style:normal" ;
            // PCHNRO is always enabled and holds at most 6 characters. The browser checks it with
            // valid_integer, and standaloneStartupServer checks the 0..999999 range again on the
            // server.
            gx_single_line_edit2( edtPchNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A130PchNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A130PchNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(27);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,true,null,'por');\"", 0, edtPchNro_Jsonclick, "", 0, 0, 1, "'HLP_TMit009.htm'");
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 28,'',0)\"" ;
            ClassString = "" ;
            StyleString = "" ;
            // "=>" uses JavaScript code 6 and the event EGET., which Process sends to btn_get to
            // load the row for the typed key.
            gx_button_ctrl2( 1, bttBtn_get_Internalname, "=>", "", "", StyleString, ClassString, 1, 1, 6, bttBtn_get_Jsonclick, "EGET.", TempTags, "", "", "'HLP_TMit009.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            WriteHtmlText( "<FONT face=Arial size=2>") ;
            WriteHtmlText( "Palavra-chave") ;
            WriteHtmlText( "</FONT>") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 29,'',0)\"" ;
            ClassString = "" ;
            StyleString = "font-family:'Arial'; font-size:10pt; font-weight:normal; font-style:normal" ;
            // PCHDES is enabled from edtPchDes_Enabled, which standaloneModal sets to 0 in UPD.
            // With nEnabled 0 and nRTEnabled 1, gx_single_line_edit2 still writes the input,
            // hidden by style so its value posts. It also writes a span showing the formatted
            // text. The onBlur upper-cases the text in the browser.
            gx_single_line_edit2( edtPchDes_Internalname, StringUtil.RTrim( A132PchDes), 60, 60, 1, 0, edtPchDes_Enabled, 1, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A132PchDes, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(29);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtPchDes_Jsonclick, "", 0, 0, 1, "'HLP_TMit009.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "</TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table5_26_4I9e( true) ;
         }
         else
         {
            wb_table5_26_4I9e( false) ;
         }
      }

      /// <summary>
      /// Navigation and action row: first, previous, next, last, select, Ok, Apagar, the home
      /// image, help and the "Ir para" jump field.
      /// </summary>
      protected void wb_table2_7_4I9( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl7_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl7_Internalname+"\"") ;
            }
            sStyleString = "" ;
            sStyleString = sStyleString + " border-color: " + context.BuildHTMLColor( 13816530) + ";" ;
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(1), 3, 0)+"\"") ;
            sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(1), 3, 0) + ";" ;
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            sStyleString = sStyleString + " height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(23), 10, 0)) + "px;" ;
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(496), 10, 0)) + "px;" ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlText( "<TBODY>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,'',0)\"" ;
            ClassString = "" ;
            StyleString = "" ;
            // The four navigation buttons send EFIRST., EPREVIOUS., ENEXT. and ELAST., which
            // Process routes to btn_first, btn_previous, btn_next and btn_last.
            gx_button_ctrl2( 1, bttBtn_first1_Internalname, "|<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_first1_Jsonclick, "EFIRST.", TempTags, "", "", "'HLP_TMit009.htm'");
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,'',0)\"" ;
            ClassString = "" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttBtn_previous1_Internalname, "<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_previous1_Jsonclick, "EPREVIOUS.", TempTags, "", "", "'HLP_TMit009.htm'");
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,'',0)\"" ;
            ClassString = "" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttBtn_next1_Internalname, ">", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_next1_Jsonclick, "ENEXT.", TempTags, "", "", "'HLP_TMit009.htm'");
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',0)\"" ;
            ClassString = "" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttBtn_last1_Internalname, ">|", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_last1_Jsonclick, "ELAST.", TempTags, "", "", "'HLP_TMit009.htm'");
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',0)\"" ;
            ClassString = "" ;
            StyleString = "" ;
            // nReset 2 makes this a plain BUTTON, so it does not submit. JavaScript code 4 makes
            // its click call HZPChave on the PCHNRO field.
            gx_button_ctrl2( 2, bttBtn_select1_Internalname, "Selecionar", "", "", StyleString, ClassString, 1, 1, 4, bttBtn_select1_Jsonclick, "ESELECT.", TempTags, "", "", "'HLP_TMit009.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 13,'',0)\"" ;
            ClassString = "" ;
            StyleString = "" ;
            // Ok sends EENTER., which drives the two-step write in btn_enter.
            gx_button_ctrl2( 1, bttBtn_enter1_Internalname, "Ok", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_enter1_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_TMit009.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 14,'',0)\"" ;
            ClassString = "" ;
            StyleString = "" ;
            // bttApagar_Jsonclick holds the confirm() text set in E114I2 and acts as a guard. If
            // the user cancels the dialog, onclick returns false and no event is posted.
            gx_button_ctrl2( 1, bttApagar_Internalname, "Apagar", "", "", StyleString, ClassString, 1, 1, 5, bttApagar_Jsonclick, "E\\'APAGA PALAVRA-CHAVE\\'.", TempTags, "", "", "'HLP_TMit009.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD title=\"Menu principal\">") ;
            ClassString = "" ;
            StyleString = "" ;
            // The home image is drawn with nEnabled 0 and an empty link URL, so gx_bitmap writes a
            // bare img tag with no anchor.
            gx_bitmap( imgHome_Internalname, "", "/Home.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, "", "", 0, "", "", StyleString, ClassString, "", "", "", "", "'HLP_TMit009.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 16,'',0)\"" ;
            ClassString = "" ;
            StyleString = "" ;
            // Help button: nReset 2 gives a plain BUTTON, and JavaScript code 3 calls GX_help with
            // the caller program text.
            gx_button_ctrl2( 2, bttButton2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttButton2_Jsonclick, "EHELP.", TempTags, "", "", "'HLP_TMit009.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            WriteHtmlText( "Ir para") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 17,'',0)\"" ;
            ClassString = "" ;
            StyleString = "background:#00FFFF" ;
            // "Ir para" field bound to AV24IrPara, 7 characters wide; E134I2 reads it when the GO
            // image is clicked.
            gx_single_line_edit2( edtavIrpara_Internalname, StringUtil.RTrim( AV24IrPara), 7, 7, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV24IrPara, "XXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(17);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtavIrpara_Jsonclick, "", 0, 0, 1, "'HLP_TMit009.htm'");
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 18,'',0)\"" ;
            ClassString = "" ;
            StyleString = "" ;
            // The GO image is enabled with code 5 and the event EGO.CLICK.; Process strips it to
            // GO.CLICK and calls E134I2.
            gx_bitmap( imgGo_Internalname, "", "/buscar.bmp", 1, 1, "", "", 0, 0, 0, 0, 0, 0, "", "", 5, imgGo_Jsonclick, "EGO.CLICK.", StyleString, ClassString, "", TempTags, "", "", "'HLP_TMit009.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "</TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table2_7_4I9e( true) ;
         }
         else
         {
            wb_table2_7_4I9e( false) ;
         }
      }

      /// <summary>
      /// Title table and first link of the render chain; its continuation writes the navigation row
      /// next.
      /// </summary>
      protected void wb_table1_3_4I9( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl3_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
            }
            sStyleString = "" ;
            sStyleString = sStyleString + "background-color: " + context.BuildHTMLColor( 16777215) + ";" ;
            sStyleString = sStyleString + " border-color: " + context.BuildHTMLColor( 16777215) + ";" ;
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(1), 3, 0)+"\"") ;
            sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(1), 3, 0) + ";" ;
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
            WriteHtmlText( "Palavras - chave") ;
            WriteHtmlText( "</FONT>") ;
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "</TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_3_4I9e( true) ;
         }
         else
         {
            wb_table1_3_4I9e( false) ;
         }
      }

      /// <summary>
      /// Server-side part of a full-page request; Draw runs after it returns.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Order matters. Posted values are read and range-checked first, then events run in Process.
      /// The event handlers therefore see the A, Z, mode and IsConfirmed values from this POST.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Restores state from the form on POST, or starts a fresh insert on GET. E114I2 runs before
      /// any posted value is read, between wbGlbDoneStart 0 and 1.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         E114I2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         if ( AnyError == 0 )
         {
            // Each cgiGet name here must match a hidden field or control written by the render
            // chain (RenderHtmlCloseForm4I9 and the edit controls). A renamed field silently reads
            // as empty.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               Z130PchNro = (int)(NumberUtil.CToN( cgiGet( "Z130PchNro"), "", ""));
               Z132PchDes = GXUtil.ValueDecode( cgiGet( "Z132PchDes"));
               Z133PchDes = GXUtil.ValueDecode( cgiGet( "Z133PchDes"));
               // A133PchDes is first taken from Z133PchDes and then read again from PCHDESSEMA a
               // few lines below; the PCHDESSEMA value is the one it keeps.
               A133PchDes = GXUtil.ValueDecode( cgiGet( "Z133PchDes"));
               n133PchDes = false;
               IsConfirmed = (short)(NumberUtil.CToN( cgiGet( "IsConfirmed"), "", ""));
               IsModified = (short)(NumberUtil.CToN( cgiGet( "IsModified"), "", ""));
               Gx_mode = GXUtil.ValueDecode( cgiGet( "Mode"));
               context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
               AV13IndPch = GXUtil.ValueDecode( cgiGet( "_INDPCHDUPL"));
               A133PchDes = GXUtil.ValueDecode( cgiGet( "PCHDESSEMA"));
               AV24IrPara = cgiGet( edtavIrpara_Internalname);
               // Example: "1234567" is above 999999, and "-3" is below 0. Either one adds the
               // badnum message, sets AnyError, puts focus on PCHNRO and leaves A130PchNro at 0. A
               // value in range is converted to int.
               if ( ( NumberUtil.CToN( cgiGet( edtPchNro_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtPchNro_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
                  AnyError = 1;
                  GX_FocusControl = edtPchNro_Internalname;
                  wbErr = true;
                  A130PchNro = 0;
               }
               else
               {
                  A130PchNro = (int)(NumberUtil.CToN( cgiGet( edtPchNro_Internalname), "", ""));
               }
               // Upper-casing here keeps A132PchDes in capitals even when the browser-side
               // toUpperCase did not run.
               A132PchDes = StringUtil.Upper( cgiGet( edtPchDes_Internalname));
               n132PchDes = false;
               standaloneNotModal( ) ;
            }
            else
            {
               // First GET: the page starts in INS mode, with the caller taken from the Referer
               // header, and standaloneModal applies the INS settings.
               standaloneNotModal( ) ;
               context.sCallerURL = context.GetReferer();
               Gx_mode = "INS";
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Dispatches the posted event. Example: "EENTER." gives type "E"; the rest "ENTER." ends in
      /// ".", so the name becomes "ENTER" and btn_enter runs. A name without a leading E or
      /// trailing dot matches no branch.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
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
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                     {
                        // wbHandled = 1 marks the event as handled for the context.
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
                     else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_enter( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'APAGA PALAVRA-CHAVE'") == 0 )
                     {
                        context.wbHandled = 1;
                        // dynload_actions runs before each quoted user event, ahead of the event
                        // method.
                        dynload_actions( ) ;
                        E124I2 ();
                        // After a quoted user event, nKeyPressed becomes 3 unless it is already 4;
                        // btn_enter sets 1 and the navigation and lookup buttons set 2.
                        if ( nKeyPressed != 4 )
                        {
                           nKeyPressed = 3;
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt, "GO.CLICK") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E134I2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
                     {
                        context.wbHandled = 1;
                        btn_get( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'LISTA DE REMISSIVAS'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E144I2 ();
                        if ( nKeyPressed != 4 )
                        {
                           nKeyPressed = 3;
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'MODIFICAR PALAVRA'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E154I2 ();
                        if ( nKeyPressed != 4 )
                        {
                           nKeyPressed = 3;
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'TROCAR_PALAVRA_CHAVE'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E164I2 ();
                        if ( nKeyPressed != 4 )
                        {
                           nKeyPressed = 3;
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'INTERESSAM A'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E174I2 ();
                        if ( nKeyPressed != 4 )
                        {
                           nKeyPressed = 3;
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'DOCUMENTOS'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E184I2 ();
                        if ( nKeyPressed != 4 )
                        {
                           nKeyPressed = 3;
                        }
                     }
                  }
               }
               // Set for any non-empty event name, even one that matched no branch.
               context.wbHandled = 1;
            }
         }
      }

      protected void disable_std_buttons( )
      {
      }

      /// <summary>
      /// Runs at render time after the first Enter. When the row was confirmed without errors, it
      /// adds a prompt to press again: confdelete in DLT mode, mustconfirm otherwise.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "DLT") == 0 )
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
      /// trnEnded is set by EndLevel4I9 after a commit and is used up here exactly once. In INS
      /// mode the fields are cleared with InitAll4I9, so the next entry starts from key 0.
      /// AfterConfirm4I9 later turns that 0 into a new number.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            if ( context.nUserReturn == 1 )
            {
               return  ;
            }
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "INS") == 0 )
            {
               InitAll4I9( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// First stage of the two-step write. It runs the same checks as the write itself: deletion
      /// controls in DLT, field rules otherwise. It sets IsConfirmed only when all of them pass.
      /// </summary>
      protected void CONFIRM_4I0( )
      {
         BeforeValidate4I9( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "DLT") == 0 )
            {
               OnDeleteControls4I9( ) ;
            }
            else
            {
               CheckExtendedTable4I9( ) ;
               CloseExtendedTableCursors4I9( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // IsConfirmed = 1 is written to the hidden IsConfirmed field. The next Enter reads it
            // back and takes the insert, update or delete branch instead of confirming again.
            IsConfirmed = 1;
         }
         if ( AnyError == 0 )
         {
            ConfirmValues4I0( ) ;
         }
      }

      /// <summary>
      /// Called after a successful write, so the following Enter goes back to validation instead of
      /// writing again.
      /// </summary>
      protected void ResetCaption4I0( )
      {
         IsConfirmed = 0;
      }

      /// <summary>
      /// Runs on every full-page request. pgsp018 fills AV19ParTip by reference; E164I2 tests that
      /// value, and E124I2 passes it to garnorex225.
      /// </summary>
      protected void E114I2( )
      {
         new pgsp018(context ).execute( ref  AV19ParTip) ;
         // This confirm() call becomes the user guard on the Apagar button. gx_on_js_event turns
         // it into onclick="if( confirm(...)) {...} else return false;".
         bttApagar_Jsonclick = "confirm( 'Deseja realmente eliminar a palavra-chave ?')";
         // The status label stays hidden unless a later event in the same request sets it visible.
         lblStatus_Visible = 0;
      }

      /// <summary>
      /// Acts only when AV19ParTip is "M": it then shows Gx_msg both in the message list and as an
      /// alert script in the status label. Any other value leaves the page unchanged.
      /// </summary>
      protected void E164I2( )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV19ParTip), "M") == 0 )
         {
            Gx_msg = "Em desenvolvimento...";
            lblStatus_Visible = 1;
            lblStatus_Caption = "<script>alert(\""+Gx_msg+"\")</script>";
            GX_msglist.addItem(Gx_msg);
         }
      }

      protected void E194I2( )
      {
      }

      protected void E144I2( )
      {
      }

      protected void E154I2( )
      {
      }

      protected void E174I2( )
      {
      }

      protected void E184I2( )
      {
      }

      /// <summary>
      /// Handler for Apagar. garnorex225 is called once with "VERIFICA" to fill AV21TemReg and
      /// AV22DocNro. Only when AV21TemReg is not "S" is it called again with "ELIMINA#". In both
      /// cases the result is reported in the message list and as an alert in the status label.
      /// </summary>
      protected void E124I2( )
      {
         GXt_char1 = "PC";
         GXt_char2 = "VERIFICA";
         // GXt_char1 and GXt_char2 are passed by reference, so garnorex225 may change them.
         // GXt_char1 is therefore set to "PC" again before the second call, and the second call
         // uses a separate temporary, GXt_char3.
         new garnorex225(context ).execute( ref  AV19ParTip, ref  A130PchNro, ref  GXt_char1, ref  GXt_char2, ref  AV21TemReg, ref  AV22DocNro) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV21TemReg), "S") == 0 )
         {
            // Example: with AV22DocNro 42, Str gives a 6-wide padded text and Trim reduces it to
            // "42", so the message ends in "documento 42".
            Gx_msg = "Eliminação bloqueada. Existe registro ao menos no documento " + StringUtil.Trim( StringUtil.Str( (decimal)(AV22DocNro), 6, 0));
            GX_msglist.addItem(Gx_msg);
            lblStatus_Visible = 1;
            lblStatus_Caption = "<script>alert(\""+Gx_msg+"\")</script>";
         }
         else
         {
            GXt_char1 = "PC";
            GXt_char3 = "ELIMINA#";
            new garnorex225(context ).execute( ref  AV19ParTip, ref  A130PchNro, ref  GXt_char1, ref  GXt_char3, ref  AV21TemReg, ref  AV22DocNro) ;
            Gx_msg = "Palavra-chave eliminada";
            GX_msglist.addItem(Gx_msg);
            lblStatus_Visible = 1;
            lblStatus_Caption = "<script>alert(\""+Gx_msg+"\")</script>";
         }
      }

      /// <summary>
      /// Jump handler. Example: "TMit010.aspx" is lower-cased to "tmit010.aspx", passes IsLocalLink
      /// and becomes wjLoc, which Draw then redirects to. An empty field, or text that fails the
      /// check, leaves wjLoc empty and the page renders normally.
      /// </summary>
      protected void E134I2( )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV24IrPara), "") != 0 )
         {
            AV24IrPara = StringUtil.Lower( AV24IrPara);
            if ( IsLocalLink( AV24IrPara) )
            {
               context.wjLoc = formatLink(AV24IrPara) ;
            }
         }
      }

      private static bool IsLocalLink( String sUrl )
      {
         String sLink = sUrl.Trim();
         if ( sLink.Length == 0 || sLink.IndexOf(':') >= 0 || sLink.StartsWith("//") || sLink.StartsWith("/\\") || sLink.StartsWith("\\") )
         {
            return false ;
         }
         return Uri.IsWellFormedUriString( sLink, UriKind.Relative) ;
      }

      /// <summary>
      /// Keeps the Z copies, the values as last read, that CheckOptimisticConcurrency4I9 compares
      /// and that go back into the hidden Z fields. GX_JID 9 or 0 takes them from cursor 1's row
      /// buffer outside INS, or from the current values in INS. GX_JID -9 copies all three current
      /// values.
      /// </summary>
      protected void ZM4I9( int GX_JID )
      {
         if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "INS") != 0 )
            {
               // T004I3 holds the row cursor 1 just read; getByPrimaryKey calls ZM4I9(9) before it
               // copies the same row into the A fields.
               Z132PchDes = T004I3_A132PchDes[0];
               Z133PchDes = T004I3_A133PchDes[0];
            }
            else
            {
               Z132PchDes = A132PchDes;
               Z133PchDes = A133PchDes;
            }
         }
         if ( GX_JID == -9 )
         {
            Z130PchNro = A130PchNro;
            Z132PchDes = A132PchDes;
            Z133PchDes = A133PchDes;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>
      /// Applies mode rules and should run after every change of Gx_mode. In UPD, PCHDES is shown
      /// read-only. In DLT, an error is always raised, so deletion is possible only through the
      /// Apagar event and not through the standard delete path.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "UPD") == 0 )
         {
            edtPchDes_Enabled = 0;
         }
         else
         {
            edtPchDes_Enabled = 1;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "UPD") == 0 )
         {
            edtPchDes_Enabled = 0;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "DLT") == 0 )
         {
            GX_msglist.addItem("Use o botão Apaga", 1);
            AnyError = 1;
         }
      }

      /// <summary>
      /// Re-reads the row for A130PchNro through cursor 2; a status other than 101 is taken as a
      /// row read. ZM4I9(-9) then makes the Z values equal to what was loaded. The cursor is closed
      /// before OnLoadActions4I9.
      /// </summary>
      protected void Load4I9( )
      {
         pr_default.execute(2, new Object[] {A130PchNro});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound9 = 1;
            A132PchDes = T004I4_A132PchDes[0];
            n132PchDes = T004I4_n132PchDes[0];
            A133PchDes = T004I4_A133PchDes[0];
            n133PchDes = T004I4_n133PchDes[0];
            ZM4I9( -9) ;
         }
         pr_default.close(2);
         OnLoadActions4I9( ) ;
      }

      protected void OnLoadActions4I9( )
      {
      }

      /// <summary>
      /// Field rules used by CONFIRM_4I0, Insert4I9 and Update4I9; each failure adds a message and
      /// sets AnyError. Gx_BScreen is 1 while standaloneModal runs, 0 during the checks and 1 again
      /// at the end.
      /// </summary>
      protected void CheckExtendedTable4I9( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         Gx_BScreen = 0;
         // An empty or all-blank A132PchDes fails here; RTrim makes "   " count as empty.
         if ( StringUtil.StrCmp(StringUtil.RTrim( A132PchDes), "") == 0 )
         {
            GX_msglist.addItem("Informe a palavra-chave.", 1);
            AnyError = 1;
         }
         GXt_int4 = 60;
         // A133PchDes is rebuilt from A132PchDes on every validation, so the stored value follows
         // the current A132PchDes. That result is also what the duplicate check and the hidden
         // PCHDESSEMA field use.
         new garnorex016(context ).execute( A132PchDes, GXt_int4, out  A133PchDes) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "INS") == 0 )
         {
            // Only INS asks garnorex006, which receives A133PchDes, A130PchNro and AV13IndPch by
            // reference. In other modes AV13IndPch keeps its earlier value, such as the one posted
            // back in _INDPCHDUPL.
            new garnorex006(context ).execute( ref  A133PchDes, ref  A130PchNro, ref  AV13IndPch) ;
         }
         // An indicator of "S" blocks the write with the duplicate message, in whatever mode the
         // check runs.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV13IndPch), "S") == 0 )
         {
            GX_msglist.addItem("Palavra-chave, sem acentuação, duplicada.", 1);
            AnyError = 1;
         }
         Gx_BScreen = 1;
      }

      protected void CloseExtendedTableCursors4I9( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence check only: cursor 3 sets RcdFound9 to 1 or 0 and leaves the A and Z values
      /// untouched, so btn_enter can decide between insert and update first.
      /// </summary>
      protected void GetKey4I9( )
      {
         pr_default.execute(3, new Object[] {A130PchNro});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound9 = 1;
         }
         else
         {
            RcdFound9 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Loads the row for A130PchNro into the A fields and sets Z130PchNro, so a later key edit
      /// can be detected. While standaloneModal and Load4I9 run, Gx_mode is switched to DSP and
      /// then restored from sMode9.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         pr_default.execute(1, new Object[] {A130PchNro});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM4I9( 9) ;
            RcdFound9 = 1;
            A130PchNro = T004I3_A130PchNro[0];
            A132PchDes = T004I3_A132PchDes[0];
            n132PchDes = T004I3_n132PchDes[0];
            A133PchDes = T004I3_A133PchDes[0];
            n133PchDes = T004I3_n133PchDes[0];
            Z130PchNro = A130PchNro;
            sMode9 = Gx_mode;
            // DSP avoids the UPD read-only rule and the DLT error while loading. Callers run
            // standaloneModal again afterwards with the real mode.
            Gx_mode = "DSP";
            standaloneModal( ) ;
            // Load4I9 reads the same key again through cursor 2 and sets all Z values from it.
            Load4I9( ) ;
            Gx_mode = sMode9;
         }
         else
         {
            RcdFound9 = 0;
            // When the key is not found, the non-key fields are cleared but the typed key stays on
            // screen, and RcdFound9 0 tells the caller no row exists.
            InitializeNonKey4I9( ) ;
            sMode9 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode9;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Picks INS or UPD from whether the key exists, then loads or clears the fields through
      /// getByPrimaryKey.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey4I9( ) ;
         if ( RcdFound9 == 0 )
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
      /// Moves to the next key. Example: A130PchNro is 10 and cursor 4 yields 12 and then 15. The
      /// loop skips nothing, since 12 is not below 10, and 12 is greater, so A130PchNro becomes 12
      /// and RcdFound9 becomes 1. With no row, the key is unchanged and RcdFound9 stays 0.
      /// </summary>
      protected void move_next( )
      {
         RcdFound9 = 0;
         pr_default.execute(4, new Object[] {A130PchNro});
         if ( (pr_default.getStatus(4) != 101) )
         {
            while ( (pr_default.getStatus(4) != 101) && ( ( T004I6_A130PchNro[0] < A130PchNro ) ) )
            {
               pr_default.readNext(4);
            }
            if ( (pr_default.getStatus(4) != 101) && ( ( T004I6_A130PchNro[0] > A130PchNro ) ) )
            {
               A130PchNro = T004I6_A130PchNro[0];
               RcdFound9 = 1;
            }
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Mirror of move_next using cursor 5. It skips rows above the current key and takes the
      /// first row strictly below it, for example going from 12 to 10.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound9 = 0;
         pr_default.execute(5, new Object[] {A130PchNro});
         if ( (pr_default.getStatus(5) != 101) )
         {
            while ( (pr_default.getStatus(5) != 101) && ( ( T004I7_A130PchNro[0] > A130PchNro ) ) )
            {
               pr_default.readNext(5);
            }
            if ( (pr_default.getStatus(5) != 101) && ( ( T004I7_A130PchNro[0] < A130PchNro ) ) )
            {
               A130PchNro = T004I7_A130PchNro[0];
               RcdFound9 = 1;
            }
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Decides what Ok does. The choice depends on whether the key exists (GetKey4I9), on
      /// Gx_mode, and on whether the key differs from Z130PchNro, the key last loaded. Each write
      /// branch confirms first and writes only when IsConfirmed came back as 1. AfterTrn runs at
      /// the end in every case.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey4I9( ) ;
         if ( RcdFound9 == 1 )
         {
            // The key already exists while the form is in INS mode, so it is reported as a
            // duplicate primary key and nothing is written.
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "INS") == 0 )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
               AnyError = 1;
               GX_FocusControl = edtPchNro_Internalname;
            }
            else if ( A130PchNro != Z130PchNro )
            {
               // The typed key exists but is not the loaded one. Example: row 5 was loaded and the
               // user typed 7, which exists. The key reverts to 5 and getbeforeupd asks the user
               // to fetch 7 first.
               A130PchNro = Z130PchNro;
               GX_msglist.addItem(GXResourceManager.GetMessage("getbeforeupd"), "CandidateKeyNotFound", 1);
               AnyError = 1;
               GX_FocusControl = edtPchNro_Internalname;
            }
            else if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "DLT") == 0 )
            {
               // DLT on the loaded key: the second Enter deletes and runs AfterTrn; the first only
               // confirms through CONFIRM_4I0.
               if ( IsConfirmed == 1 )
               {
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtPchNro_Internalname;
               }
               else
               {
                  Gx_mode = "DLT";
                  CONFIRM_4I0( ) ;
                  if ( AnyError == 0 )
                  {
                     GX_FocusControl = bttBtn_enter1_Internalname;
                  }
               }
            }
            else
            {
               // Same key as loaded and the row exists, so the form switches to UPD and goes
               // through the two-step update.
               Gx_mode = "UPD";
               if ( IsConfirmed == 1 )
               {
                  Update4I9( ) ;
                  GX_FocusControl = edtPchNro_Internalname;
               }
               else
               {
                  CONFIRM_4I0( ) ;
                  if ( AnyError == 0 )
                  {
                     GX_FocusControl = bttBtn_enter1_Internalname;
                  }
               }
            }
         }
         else
         {
            // The key is not found and differs from the loaded one. Example: row 5 was loaded and
            // the user typed 8, which does not exist, so 8 is inserted as a new row after
            // confirmation.
            if ( A130PchNro != Z130PchNro )
            {
               Gx_mode = "INS";
               if ( IsConfirmed == 1 )
               {
                  Insert4I9( ) ;
                  GX_FocusControl = edtPchNro_Internalname;
               }
               else
               {
                  CONFIRM_4I0( ) ;
                  if ( AnyError == 0 )
                  {
                     GX_FocusControl = bttBtn_enter1_Internalname;
                  }
               }
            }
            else
            {
               // The key was not changed but its row is gone while in UPD, which means the row
               // vanished since it was loaded, so recdeleted is reported.
               if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "UPD") == 0 )
               {
                  GX_msglist.addItem(GXResourceManager.GetMessage("recdeleted"), 1);
                  AnyError = 1;
                  GX_FocusControl = edtPchNro_Internalname;
               }
               else
               {
                  // The key was not changed and the form was not in UPD: this is a new row typed
                  // into a blank form, so it takes the insert path.
                  Gx_mode = "INS";
                  if ( IsConfirmed == 1 )
                  {
                     Insert4I9( ) ;
                     GX_FocusControl = edtPchNro_Internalname;
                  }
                  else
                  {
                     CONFIRM_4I0( ) ;
                     if ( AnyError == 0 )
                     {
                        GX_FocusControl = bttBtn_enter1_Internalname;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes the loaded row in two steps. The key must still equal Z130PchNro, or it reverts
      /// with getbeforedlt. On any error the mode returns to UPD, and the row is always reloaded
      /// before cursors are closed.
      /// </summary>
      protected void btn_delete( )
      {
         if ( A130PchNro != Z130PchNro )
         {
            A130PchNro = Z130PchNro;
            GX_msglist.addItem(GXResourceManager.GetMessage("getbeforedlt"), 1);
            AnyError = 1;
            GX_FocusControl = edtPchNro_Internalname;
         }
         else
         {
            if ( IsConfirmed == 1 )
            {
               delete( ) ;
               AfterTrn( ) ;
               GX_FocusControl = edtPchNro_Internalname;
            }
            else
            {
               Gx_mode = "DLT";
               CONFIRM_4I0( ) ;
               if ( AnyError == 0 )
               {
                  GX_FocusControl = bttBtn_enter1_Internalname;
               }
            }
         }
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
         CloseOpenCursors();
      }

      /// <summary>
      /// Lookup by the typed key. IsConfirmed = 0 drops any pending confirmation, so a following Ok
      /// validates again. Focus moves to PCHDES.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         if ( RcdFound9 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("keynfound"), "PrimaryKeyNotFound", 1);
            AnyError = 1;
         }
         GX_FocusControl = edtPchDes_Internalname;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Goes to the first row: ScanStart4I9 sets A130PchNro to the first key from cursor 9. The
      /// scan is closed before getByPrimaryKey loads that key. With no rows, the norectobrow
      /// message is added and the mode is left as it was.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart4I9( ) ;
         if ( RcdFound9 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtPchDes_Internalname;
         ScanEnd4I9( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Previous-row button; move_previous either moves the key or leaves it unchanged with
      /// RcdFound9 0.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_previous( ) ;
         if ( RcdFound9 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtPchDes_Internalname;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Next-row button; move_next either moves the key or leaves it unchanged with RcdFound9 0.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_next( ) ;
         if ( RcdFound9 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtPchDes_Internalname;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Goes to the last row. ScanNext4I9 assigns the key only when it reads a row, so A130PchNro
      /// keeps the last key read. Example: keys 3, 7 and 9 end with A130PchNro = 9.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart4I9( ) ;
         if ( RcdFound9 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
         }
         else
         {
            while ( RcdFound9 != 0 )
            {
               ScanNext4I9( ) ;
            }
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtPchDes_Internalname;
         ScanEnd4I9( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Reached through the SELECT event; it looks up the current key like btn_get but leaves
      /// IsConfirmed and nKeyPressed as they are.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Compares the row as loaded with the row as stored now, except in INS. Cursor 0 reads it by
      /// key. Status 103 adds the lock message. Status 101 (no row) or a difference in either
      /// column adds waschg. Example: Z132PchDes "ABC" against a stored "ABD" fails; RTrim makes
      /// "ABC " equal "ABC".
      /// </summary>
      protected void CheckOptimisticConcurrency4I9( )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "INS") != 0 )
         {
            pr_default.execute(0, new Object[] {A130PchNro});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("lock", new Object[] {"T0032"}), "RecordIsLocked", 1);
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(StringUtil.RTrim( Z132PchDes), StringUtil.RTrim( T004I2_A132PchDes[0])) != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( Z133PchDes), StringUtil.RTrim( T004I2_A133PchDes[0])) != 0 ) )
               {
                  GX_msglist.addItem(GXResourceManager.GetMessage("waschg", new Object[] {"T0032"}), "RecordWasChanged", 1);
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Insert sequence. Validation comes first, and ZM4I9(9) then copies the current values into
      /// Z. AfterConfirm4I9 assigns a key only after the checks pass. The row is written by cursor
      /// 6, and EndLevel4I9 commits or rolls back.
      /// </summary>
      protected void Insert4I9( )
      {
         BeforeValidate4I9( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4I9( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM4I9( 9) ;
            CheckOptimisticConcurrency4I9( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4I9( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4I9( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 6 takes the key, then a flag and value for each text column; a
                     // status of 1 is reported as a duplicate primary key.
                     pr_default.execute(6, new Object[] {A130PchNro, n132PchDes, A132PchDes, n133PchDes, A133PchDes});
                     pr_default.close(6);
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        GX_msglist.addItem(GXResourceManager.GetMessage("sucadded"), 0);
                        ResetCaption4I0( ) ;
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
               Load4I9( ) ;
            }
            EndLevel4I9( ) ;
         }
         CloseExtendedTableCursors4I9( ) ;
      }

      /// <summary>
      /// Update sequence. There is no ZM4I9 call here, so the concurrency check compares the Z
      /// values posted back from the form with the stored row. After writing, getByPrimaryKey
      /// reloads the row so Z matches the new values for the next update.
      /// </summary>
      protected void Update4I9( )
      {
         BeforeValidate4I9( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4I9( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4I9( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4I9( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate4I9( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 7 receives flag and value pairs for both text columns, with the key
                     // last.
                     pr_default.execute(7, new Object[] {n132PchDes, A132PchDes, n133PchDes, A133PchDes, A130PchNro});
                     pr_default.close(7);
                     DeferredUpdate4I9( ) ;
                     if ( AnyError == 0 )
                     {
                        getByPrimaryKey( ) ;
                        GX_msglist.addItem(GXResourceManager.GetMessage("sucupdated"), 0);
                        ResetCaption4I0( ) ;
                     }
                     else
                     {
                        GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel4I9( ) ;
         }
         CloseExtendedTableCursors4I9( ) ;
      }

      protected void DeferredUpdate4I9( )
      {
      }

      /// <summary>
      /// Deletion through the standard path. After removing the row with cursor 8, the form moves
      /// to the next key if there is one (in UPD), or clears itself for a new entry (in INS).
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate4I9( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4I9( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls4I9 runs standaloneModal, which raises an error whenever Gx_mode is
            // DLT, as it is here. So AnyError is set and cursor 8 is not reached on this path.
            OnDeleteControls4I9( ) ;
            AfterConfirm4I9( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete4I9( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(8, new Object[] {A130PchNro});
                  pr_default.close(8);
                  if ( AnyError == 0 )
                  {
                     move_next( ) ;
                     if ( RcdFound9 == 0 )
                     {
                        InitAll4I9( ) ;
                        Gx_mode = "INS";
                     }
                     else
                     {
                        getByPrimaryKey( ) ;
                        Gx_mode = "UPD";
                     }
                     GX_msglist.addItem(GXResourceManager.GetMessage("sucdeleted"), 0);
                     ResetCaption4I0( ) ;
                  }
                  else
                  {
                     GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel4I9 closes cursor 0 unless the mode is INS. Forcing DLT around the call closes
         // the cursor opened by the concurrency check even after the mode became INS. The new mode
         // is restored afterwards.
         sMode9 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel4I9( ) ;
         Gx_mode = sMode9;
      }

      /// <summary>
      /// Runs the mode rules before a delete and, in INS only, refreshes the indicator through
      /// garnorex006.
      /// </summary>
      protected void OnDeleteControls4I9( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "INS") == 0 )
            {
               new garnorex006(context ).execute( ref  A133PchDes, ref  A130PchNro, ref  AV13IndPch) ;
            }
         }
      }

      /// <summary>
      /// Ends a write. With no error it commits the data stores and sets trnEnded for AfterTrn;
      /// otherwise it rolls back and drops any pending jump in wjLoc. IsModified is reset in both
      /// cases.
      /// </summary>
      protected void EndLevel4I9( )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "INS") != 0 )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete4I9( ) ;
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores( "TMit009");
            if ( AnyError == 0 )
            {
               ConfirmValues4I0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores( "TMit009");
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
         }
      }

      /// <summary>
      /// Opens cursor 9 and reads its first key. The cursor stays open for ScanNext4I9, so every
      /// caller must finish with ScanEnd4I9.
      /// </summary>
      protected void ScanStart4I9( )
      {
         pr_default.execute(9);
         RcdFound9 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound9 = 1;
            A130PchNro = T004I11_A130PchNro[0];
         }
      }

      /// <summary>
      /// Reads the next row of cursor 9; when none is left RcdFound9 becomes 0 and A130PchNro keeps
      /// the last key.
      /// </summary>
      protected void ScanNext4I9( )
      {
         pr_default.readNext(9);
         RcdFound9 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound9 = 1;
            A130PchNro = T004I11_A130PchNro[0];
         }
      }

      protected void ScanEnd4I9( )
      {
         pr_default.close(9);
      }

      /// <summary>
      /// Numbering rule: an insert with key 0 gets its key from garnorex005 by reference. A key the
      /// user typed, for example 120, is kept as typed.
      /// </summary>
      protected void AfterConfirm4I9( )
      {
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "INS") == 0 ) && ( A130PchNro == 0 ) )
         {
            new garnorex005(context ).execute( ref  A130PchNro) ;
         }
      }

      protected void BeforeInsert4I9( )
      {
      }

      protected void BeforeUpdate4I9( )
      {
      }

      protected void BeforeDelete4I9( )
      {
      }

      protected void BeforeComplete4I9( )
      {
      }

      protected void BeforeValidate4I9( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues4I0( )
      {
      }

      /// <summary>
      /// Writes the response type, the no-cache header, and the meta tags from Form.Meta and
      /// Form.Metaequiv. Both collections are walked with idxLst from 1 to ItemCount.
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
         idxLst = 1;
         addContentType = true;
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            // The compare is case-insensitive through Lower. A user-supplied content-type replaces
            // the response type and suppresses the default UTF-8 meta tag below.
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
      /// Writes the title, scripts and body, and opens MAINFORM, which posts back to tmit009.aspx.
      /// The three hidden event fields are written empty; GX_setevent fills them in the browser,
      /// and Process reads them on the next POST.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( "Palavras - chave") ;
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
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"" ;
         WriteHtmlText( "<body") ;
         WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( 16777215)+"\""+FormProcess+">") ;
         skipLines(1);
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("tmit009.aspx")+"\">") ;
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Writes the state that crosses from one POST to the next: the Z values, IsConfirmed,
      /// IsModified, Mode, sCallerURL, the duplicate indicator and A133PchDes.
      /// standaloneStartupServer reads each name back, so both sides must use the same names.
      /// </summary>
      protected void RenderHtmlCloseForm4I9( )
      {
         // Z130PchNro is written with NToC using "," as the separator argument and read back with
         // CToN; the two calls must stay consistent for the key-change tests in btn_enter.
         gx_hidden_field( "Z130PchNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z130PchNro), 6, 0, ",", "")));
         gx_hidden_field( "Z132PchDes", StringUtil.RTrim( Z132PchDes));
         gx_hidden_field( "Z133PchDes", StringUtil.RTrim( Z133PchDes));
         gx_hidden_field( "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         gx_hidden_field( "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         gx_hidden_field( "Mode", StringUtil.RTrim( Gx_mode));
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         gx_hidden_field( "_INDPCHDUPL", StringUtil.RTrim( AV13IndPch));
         gx_hidden_field( "PCHDESSEMA", StringUtil.RTrim( A133PchDes));
         WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Clears everything except the key, including the "Ir para" text and the duplicate
      /// indicator; getByPrimaryKey uses it when the key is not found.
      /// </summary>
      protected void InitializeNonKey4I9( )
      {
         AV13IndPch = "";
         AV24IrPara = "";
         A132PchDes = "";
         n132PchDes = false;
         A133PchDes = "";
         n133PchDes = false;
      }

      /// <summary>
      /// Full clear: key 0 plus all other fields. Key 0 is the value AfterConfirm4I9 treats as
      /// "assign a new number".
      /// </summary>
      protected void InitAll4I9( )
      {
         A130PchNro = 0;
         InitializeNonKey4I9( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Links Default.css and every script in Form.Jscriptsrc, counting from 1 to Count.
      /// </summary>
      protected void define_styles( )
      {
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Default.css")+"\"/>") ;
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes the page-end script. While no return is pending, it sets focus on GX_FocusControl
      /// and defines the HZPChave prompt. The prompt opens hzpchave.aspx with the control's value,
      /// and on close runs form_onchange. ClearNonKeyFields uses the names _IRPARA and PCHDES from
      /// initialize_properties.
      /// </summary>
      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         if ( context.nUserReturn == 0 )
         {
            WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            WriteHtmlTextNl( "var wHZPChave=null;") ;
            WriteHtmlTextNl( "var wHZPChave=null;") ;
            WriteHtmlTextNl( "var GXISGET=false;") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
            {
               WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
            WriteHtmlTextNl( "function onCloseHZPChave()") ;
            WriteHtmlTextNl( "{") ;
            WriteHtmlText( "form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,(typeof(window.GXPkIsDirty)==\"undefined\"?false:window.GXPkIsDirty),null,'por');") ;
            WriteHtmlTextNl( "}") ;
            WriteHtmlTextNl( "function HZPChave(P0,isMod)") ;
            WriteHtmlTextNl( "{") ;
            WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:true};") ;
            WriteHtmlTextNl( "if (wHZPChave== null || wHZPChave.closed)") ;
            WriteHtmlTextNl( "{") ;
            WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZPChave;") ;
            WriteHtmlTextNl( "GXISGET = false;") ;
            WriteHtmlTextNl( "sParms = \"?\";") ;
            WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
            WriteHtmlText( "wHZPChave=open(\"") ;
            WriteHtmlText( "hzpchave.aspx") ;
            WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
            WriteHtmlTextNl( "}") ;
            WriteHtmlTextNl( "wHZPChave.focus();") ;
            WriteHtmlTextNl( "if (isMod != null) GXSetRowModified(isMod);") ;
            WriteHtmlTextNl( "}") ;
            WriteHtmlTextNl( "function onCloseHZPChave()") ;
            WriteHtmlTextNl( "{") ;
            WriteHtmlText( "form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,(typeof(window.GXPkIsDirty)==\"undefined\"?false:window.GXPkIsDirty),null,'por');") ;
            WriteHtmlTextNl( "}") ;
            WriteHtmlTextNl( "function HZPChave(P0,isMod)") ;
            WriteHtmlTextNl( "{") ;
            WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:true};") ;
            WriteHtmlTextNl( "if (wHZPChave== null || wHZPChave.closed)") ;
            WriteHtmlTextNl( "{") ;
            WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZPChave;") ;
            WriteHtmlText( "document.forms[0]._EventName.value='';") ;
            WriteHtmlTextNl( "GXISGET = true;") ;
            WriteHtmlTextNl( "sParms = \"?\";") ;
            WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
            WriteHtmlText( "wHZPChave=open(\"") ;
            WriteHtmlText( "hzpchave.aspx") ;
            WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
            WriteHtmlTextNl( "}") ;
            WriteHtmlTextNl( "wHZPChave.focus();") ;
            WriteHtmlTextNl( "if (isMod != null) GXSetRowModified(isMod);") ;
            WriteHtmlTextNl( "}") ;
         }
         WriteHtmlTextNl( "function ClearNonKeyFields()") ;
         WriteHtmlTextNl( "{") ;
         WriteHtmlTextNl( "var obj = document.forms[0];") ;
         WriteHtmlTextNl( "window.GXPkIsDirty=false;") ;
         WriteHtmlTextNl( "obj._IRPARA.value = \""+StringUtil.RTrim( "")+"\";") ;
         WriteHtmlTextNl( "obj.PCHDES.value = \""+StringUtil.RTrim( "")+"\";") ;
         WriteHtmlTextNl( "}") ;
         WriteHtmlTextNl( "</script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "form_onchange.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "std_messages.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "tmit009.js")+"\"></script>") ;
      }

      /// <summary>
      /// Writes the messages gathered in context.GX_msglist. DisplayMode 2 writes one line per
      /// message; any other mode, including the 1 set in initialize_properties, writes a
      /// &lt;menu&gt; of &lt;li&gt; items. Nothing is written when the list is empty.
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
            // Emptying the list after writing means each message appears once; later writers in
            // the same request see an empty list.
            context.GX_msglist.removeAllItems();
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Writes a text label inside a span, unless nFormat is 2. When enabled, it wraps the caption
      /// in an anchor built from the JavaScript code, the user click code or the link URL. If all
      /// three are empty, no anchor is written.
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
         // An invisible label gets ";display:none;" ahead of the caller's style text. Example:
         // nVisible 0 with an empty style yields style=";display:none;".
         String sSpanStyle = ((nVisible!=0) ? "" : ";display:none;") + sTags ;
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
            else if ( nJScriptCode == 4 )
            {
               sOnClickCode = "HZPChave(document.forms[0].PCHNRO);";
            }
            else if ( ( nJScriptCode == 6 ) || ( nJScriptCode == 5 ) )
            {
               sOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
            }
            else
            {
               sOnClickCode = "";
            }
            gx_start_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
         }
         else
         {
            sOnClickCode = "";
         }
         // nFormat 0 sends the caption with SendWebValue and 3 with SendWebValueSpace; any other
         // value writes it as raw HTML.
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
            gx_end_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL) ;
         }
         if ( nFormat != 2 )
         {
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Opens an anchor whose form depends on which code is present. With both user and platform
      /// code it writes "if( user) {platform}". With one of them it uses that one alone. With
      /// neither it falls back to a plain link, which is written only for a non-empty URL.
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
      /// Writes &lt;a href&gt; with an optional target, and nothing at all for an empty URL;
      /// gx_link_end must get the same URL so the tag is closed.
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
      /// Must get the same arguments as gx_start_js_anchor. It closes &lt;/a&gt; when either code
      /// is present, and otherwise closes only the plain link that an empty URL never opened.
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
      /// Writes an input button. nReset 1 gives SUBMIT, 0 gives RESET and anything else gives
      /// BUTTON. A disabled button is either marked DISABLED or given onclick="return false;". An
      /// enabled one gets an onclick built from the JavaScript code, with the user click code as a
      /// guard.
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
         String sAccessKeyAux ;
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
         // GXUtil.AccessKey returns the key marked in the caption, and AccessKeyCaption returns
         // the caption without the mark. When the caption has no key, the tooltip is tried next; a
         // key found there replaces sAccesskey.
         sAccessKeyAux = GXUtil.AccessKey( sCaption);
         sCaption = GXUtil.AccessKeyCaption( sCaption);
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAccessKeyAux), "") == 0 )
         {
            sAccessKeyAux = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAccessKeyAux), "") != 0 )
         {
            sAccesskey = sAccessKeyAux;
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
            // The browser type and version come from the context. The version test is an ordinal
            // string compare against "5.0", so "6.0" passes and "4.0" does not.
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
            if ( nJScriptCode == 1 )
            {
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
            else if ( nJScriptCode == 4 )
            {
               sOnClickCode = "HZPChave(document.forms[0].PCHNRO);return false;";
            }
            else if ( ( nJScriptCode == 6 ) || ( nJScriptCode == 5 ) )
            {
               // Codes 5 and 6 only record the event; no gxSubmit() is appended here, and the
               // buttons drawn with these codes on this page are SUBMIT inputs.
               sOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');";
            }
            else
            {
               sOnClickCode = "";
            }
            // sJsCode is placed before the platform code; gx_on_js_event then adds the user guard
            // around the result.
            sOnClickCode = sJsCode + sOnClickCode;
            gx_on_js_event( "onclick", sOnClickCode, sUserOnClickCode) ;
         }
         WriteHtmlText( " ") ;
         WriteHtmlText( sTags) ;
         WriteHtmlText( ">") ;
      }

      /// <summary>
      /// Combines a user condition with platform code. Example: user code "confirm('x')" and
      /// platform code "GX_setevent('E..')" give onclick="if( confirm('x')) {GX_setevent('E..')}
      /// else return false;". With only a user condition it writes "if( !(cond)) return false;".
      /// With neither, no attribute is written.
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
      /// Writes a text input and/or a read-only span. When nEnabled or nRTEnabled is set, an input
      /// is written, or a hidden field when neither visibility flag is set. When nEnabled is 0, a
      /// span shows the formatted value, plus a hidden field that carries the value only if
      /// nRTEnabled is also 0.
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
         String sSpanClass ;
         String sOnClickCode = "" ;
         String sSpanStyle = sStyleString ;
         // The input is hidden by style unless it is visible and either enabled or nRTEnabled is
         // not 1. Example: PCHDES in UPD has nEnabled 0 and nRTEnabled 1, so it gets display:none
         // while the span below shows the text.
         sStyleString = sStyleString + ( ( ( nVisible != 0 ) && ( ( nEnabled != 0 ) || ( nRTEnabled != 1 ) ) ) ? "" : ";display:none;" ) ;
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
               // Neither visible nor visible at run time: the value still posts through a hidden
               // field, and an empty hidden span keeps a placeholder in the layout.
               gx_hidden_field( sCtrlName, sValue);
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
         if ( nEnabled == 0 )
         {
            // With both enable flags 0 no input was written above, so this hidden field is the
            // only way the value reaches the next POST.
            if ( nRTEnabled == 0 )
            {
               gx_hidden_field( sCtrlName, sValue);
            }
            if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
            {
               // With no theme the span keeps the caller's class. With a theme the class gets a
               // "Readonly" prefix unless it is empty or already starts with "Readonly"
               // (StringSearch position 1). Example: "Attribute" becomes "ReadonlyAttribute".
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
               if ( nFormat != 2 )
               {
                  // The span is hidden only when nVisible is 0, which covers the case where only
                  // nRTVisible made it render.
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
                  else if ( nJScriptCode == 4 )
                  {
                     sOnClickCode = "HZPChave(document.forms[0].PCHNRO);";
                  }
                  else if ( ( nJScriptCode == 6 ) || ( nJScriptCode == 5 ) )
                  {
                     sOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
                  }
                  else
                  {
                     sOnClickCode = "";
                  }
                  gx_start_js_anchor( sOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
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
                  // A password field never shows its value read-only; it shows nSize asterisks
                  // instead, for example 6 for a size-6 field.
                  SendWebValue( StringUtil.PadR( "", nSize, "*")) ;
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
      /// Writes an image. A disabled image is a plain img, optionally inside a link. An enabled one
      /// is either an anchor holding an img or an input of type image, depending on the browser.
      /// The tooltip may supply the access key.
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
         bool bUseAnchor ;
         String sAccessKeyAux = GXUtil.AccessKey( sTooltipText) ;
         sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAccessKeyAux), "") != 0 )
         {
            sAccesskey = sAccessKeyAux;
         }
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;") ;
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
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
            else if ( nJScriptCode == 4 )
            {
               sOnClickCode = "HZPChave(document.forms[0].PCHNRO);return false;";
            }
            else if ( ( nJScriptCode == 6 ) || ( nJScriptCode == 5 ) )
            {
               sOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');";
            }
            else
            {
               sOnClickCode = "";
            }
         }
         // Anchor mode is chosen for browser type 5, or type 2 with a version text not above "5.0"
         // in an ordinal string compare.
         bUseAnchor = ( context.GetBrowserType( ) == 5 ) || ( ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") <= 0 ) );
         if ( nEnabled == 0 )
         {
            gx_link_start( sLinkURL, sLinkTarget) ;
            WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\"") ;
         }
         else
         {
            if ( bUseAnchor )
            {
               WriteHtmlText( "<a href=\"#\"") ;
               // An anchor does not submit the form by itself, so gxSubmit() is appended. Code 4
               // is the exception: it opens the prompt window and must not post the page.
               gx_on_js_event( "onclick", sOnClickCode + ((nJScriptCode==4) ? "" : "gxSubmit();"), sUserOnClickCode) ;
               WriteHtmlText( ">") ;
               WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
            }
            else
            {
               // An image input submits the form when clicked, so only the event code is added; no
               // gxSubmit() is needed.
               WriteHtmlText( "<input type=\"image\" src=\""+convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
               gx_on_js_event( "onclick", sOnClickCode, sUserOnClickCode) ;
            }
         }
         if ( StringUtil.Len( sAccesskey) != 0 )
         {
            WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
         }
         WriteHtmlText( " id=\""+sInternalName+"\"") ;
         if ( nVerticalSpace != 0 )
         {
            WriteHtmlText( " vspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 10, 0))+"\"") ;
         }
         if ( nHorizontalSpace != 0 )
         {
            WriteHtmlText( " hspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 10, 0))+"\"") ;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAlign), "") != 0 )
         {
            WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"") ;
         }
         // A border attribute is written when there is no class or the width is positive. With a
         // class it is also repeated as border-width in the style.
         if ( ( StringUtil.Len( sClassString) == 0 ) || ( nBorderWidth > 0 ) )
         {
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               sStyleString = sStyleString + ";border-width: " + StringUtil.Str( (decimal)(nBorderWidth), 3, 0) ;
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
            sStyleString = sStyleString + ";width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0)) ;
         }
         if ( nHeight > 0 )
         {
            sStyleString = sStyleString + ";height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0)) ;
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
         if ( nEnabled == 0 )
         {
            gx_link_end( sLinkURL) ;
         }
         else if ( bUseAnchor )
         {
            WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Writes one hidden input on its own line; the value goes through SendWebValue.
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
      /// Sets the HTML names used as ids, form field names and cgiGet keys. They must match the
      /// names used in include_jscripts (PCHNRO, PCHDES, _IRPARA) and in standaloneStartupServer.
      /// Only the full-page branch of INITTRN calls this.
      /// </summary>
      protected void initialize_properties( )
      {
         tbltbl3_Internalname = "TBL3";
         bttBtn_first1_Internalname = "BTN_FIRST1";
         bttBtn_previous1_Internalname = "BTN_PREVIOUS1";
         bttBtn_next1_Internalname = "BTN_NEXT1";
         bttBtn_last1_Internalname = "BTN_LAST1";
         bttBtn_select1_Internalname = "BTN_SELECT1";
         bttBtn_enter1_Internalname = "BTN_ENTER1";
         bttApagar_Internalname = "APAGAR";
         imgHome_Internalname = "HOME";
         bttButton2_Internalname = "BUTTON2";
         edtavIrpara_Internalname = "_IRPARA";
         imgGo_Internalname = "GO";
         tbltbl7_Internalname = "TBL7";
         edtPchNro_Internalname = "PCHNRO";
         bttBtn_get_Internalname = "BTN_GET";
         edtPchDes_Internalname = "PCHDES";
         tbltbl26_Internalname = "TBL26";
         tbltbl25_Internalname = "TBL25";
         bttButton1_Internalname = "BUTTON1";
         bttButton5_Internalname = "BUTTON5";
         bttButton3_Internalname = "BUTTON3";
         bttButton6_Internalname = "BUTTON6";
         bttButton4_Internalname = "BUTTON4";
         tbltbl34_Internalname = "TBL34";
         lblStatus_Internalname = "STATUS";
         Form.Internalname = "FORM";
         edtavIrpara_Jsonclick = "";
         edtavIrpara_Backstyle = 1;
         edtavIrpara_Backcolor = 65535;
         edtPchDes_Jsonclick = "";
         edtPchDes_Backcolor = 16777215;
         edtPchDes_Enabled = 1;
         edtPchNro_Jsonclick = "";
         edtPchNro_Backcolor = 16777215;
         lblStatus_Caption = "Text Block";
         lblStatus_Visible = 1;
         // Display mode 1 makes gx_msg_list2 write messages as <menu> list items instead of lines
         // ending in <br/>.
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Ajax action 2 returns the key an insert would get. Gx_mode and A130PchNro here are
      /// parameters that shadow the fields, so garnorex005 changes only the local copy. Example:
      /// INS with key 0 returns new Array( new Array("N"),101), where N is the number garnorex005
      /// produced.
      /// </summary>
      protected void XC_2_4I9( String Gx_mode ,
                               int A130PchNro )
      {
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "INS") == 0 ) && ( A130PchNro == 0 ) )
         {
            new garnorex005(context ).execute( ref  A130PchNro) ;
         }
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader( "pragma", "no-cache");
         context.GX_webresponse.AppendHeader("Content-Type", "text/plain;charset=utf-8");
         wbTemp = context.SetHeader( "Cache-Control", "max-age=0");
         context.GX_webresponse.AddString("new Array( new Array(");
         // NToC uses "." as the separator argument here, unlike the "," used for the form fields;
         // EncodeJSConstant prepares the text for use inside the JavaScript string.
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A130PchNro), 6, 0, ".", "")))+"\"");
         context.GX_webresponse.AddString(")");
         context.GX_webresponse.AddString(",");
         context.GX_webresponse.AddString("101");
         context.GX_webresponse.AddString(")");
      }

      /// <summary>
      /// Ajax action 5 derives A133PchDes from A132PchDes through garnorex016, exactly as
      /// CheckExtendedTable4I9 does, and returns both texts as a two-element array.
      /// </summary>
      protected void XC_5_4I9( String A132PchDes ,
                               String A133PchDes )
      {
         GXt_int4 = 60;
         new garnorex016(context ).execute( A132PchDes, GXt_int4, out  A133PchDes) ;
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader( "pragma", "no-cache");
         context.GX_webresponse.AppendHeader("Content-Type", "text/plain;charset=utf-8");
         wbTemp = context.SetHeader( "Cache-Control", "max-age=0");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A132PchDes))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A133PchDes))+"\"");
         context.GX_webresponse.AddString(")");
         context.GX_webresponse.AddString(",");
         context.GX_webresponse.AddString("101");
         context.GX_webresponse.AddString(")");
      }

      /// <summary>
      /// Ajax action 6 runs the garnorex006 check only in INS. It returns the possibly updated
      /// A133PchDes, the key and the indicator, in that order. The parameters shadow the fields, so
      /// the page state is untouched.
      /// </summary>
      protected void XC_6_4I9( String Gx_mode ,
                               String A133PchDes ,
                               int A130PchNro ,
                               String AV13IndPch ,
                               String A132PchDes )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( Gx_mode), "INS") == 0 )
         {
            new garnorex006(context ).execute( ref  A133PchDes, ref  A130PchNro, ref  AV13IndPch) ;
         }
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader( "pragma", "no-cache");
         context.GX_webresponse.AppendHeader("Content-Type", "text/plain;charset=utf-8");
         wbTemp = context.SetHeader( "Cache-Control", "max-age=0");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A133PchDes))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A130PchNro), 6, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV13IndPch))+"\"");
         context.GX_webresponse.AddString(")");
         context.GX_webresponse.AddString(",");
         context.GX_webresponse.AddString("101");
         context.GX_webresponse.AddString(")");
      }

      /// <summary>
      /// End of every request: it flushes output and closes cursor 1. Connections are closed only
      /// by an instance that created its own context.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors( ) ;
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Only cursor 1 is closed here. The write cursors and the existence and navigation cursors
      /// are closed right after use in their own methods, and cursor 9 in ScanEnd4I9.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
      }

      /// <summary>
      /// Resets every field at the start of each request, so no state survives between requests
      /// except what the form posts back. The row buffers are one-element arrays because each read
      /// fills element [0].
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         GxWebError = 0;
         scmdbuf = "";
         gxajaxcallmode = 0;
         gxfirstwebparm = "";
         Gx_mode = "";
         A130PchNro = 0;
         A132PchDes = "";
         n132PchDes = false;
         A133PchDes = "";
         n133PchDes = false;
         AV13IndPch = "";
         lblStatus_Name = "";
         IsConfirmed = 0;
         IsModified = 0;
         AnyError = 0;
         trnEnded = 0;
         nKeyPressed = 0;
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         edtPchNro_Internalname = "";
         wbErr = false;
         ClassString = "";
         StyleString = "";
         lblStatus_Internalname = "";
         lblStatus_Visible = 0;
         lblStatus_Caption = "";
         lblStatus_Jsonclick = "";
         tbltbl34_Internalname = "";
         TempTags = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         bttButton5_Internalname = "";
         bttButton5_Jsonclick = "";
         bttButton3_Internalname = "";
         bttButton3_Jsonclick = "";
         bttButton6_Internalname = "";
         bttButton6_Jsonclick = "";
         bttButton4_Internalname = "";
         bttButton4_Jsonclick = "";
         tbltbl25_Internalname = "";
         tbltbl26_Internalname = "";
         edtPchNro_Jsonclick = "";
         bttBtn_get_Internalname = "";
         bttBtn_get_Jsonclick = "";
         edtPchDes_Internalname = "";
         edtPchDes_Enabled = 0;
         edtPchDes_Jsonclick = "";
         tbltbl7_Internalname = "";
         bttBtn_first1_Internalname = "";
         bttBtn_first1_Jsonclick = "";
         bttBtn_previous1_Internalname = "";
         bttBtn_previous1_Jsonclick = "";
         bttBtn_next1_Internalname = "";
         bttBtn_next1_Jsonclick = "";
         bttBtn_last1_Internalname = "";
         bttBtn_last1_Jsonclick = "";
         bttBtn_select1_Internalname = "";
         bttBtn_select1_Jsonclick = "";
         bttBtn_enter1_Internalname = "";
         bttBtn_enter1_Jsonclick = "";
         bttApagar_Internalname = "";
         bttApagar_Jsonclick = "";
         imgHome_Internalname = "";
         bttButton2_Internalname = "";
         bttButton2_Jsonclick = "";
         edtavIrpara_Internalname = "";
         AV24IrPara = "";
         edtavIrpara_Jsonclick = "";
         imgGo_Internalname = "";
         imgGo_Jsonclick = "";
         tbltbl3_Internalname = "";
         Z130PchNro = 0;
         Z132PchDes = "";
         Z133PchDes = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV19ParTip = "";
         Gx_msg = "";
         AV21TemReg = "";
         AV22DocNro = 0;
         GX_JID = 0;
         T004I4_A130PchNro = new int[1] ;
         T004I4_A132PchDes = new String[] {""} ;
         T004I4_n132PchDes = new bool[] {false} ;
         T004I4_A133PchDes = new String[] {""} ;
         T004I4_n133PchDes = new bool[] {false} ;
         RcdFound9 = 0;
         Gx_BScreen = 0;
         T004I5_A130PchNro = new int[1] ;
         T004I3_A130PchNro = new int[1] ;
         T004I3_A132PchDes = new String[] {""} ;
         T004I3_n132PchDes = new bool[] {false} ;
         T004I3_A133PchDes = new String[] {""} ;
         T004I3_n133PchDes = new bool[] {false} ;
         sMode9 = "";
         T004I6_A130PchNro = new int[1] ;
         T004I7_A130PchNro = new int[1] ;
         T004I2_A130PchNro = new int[1] ;
         T004I2_A132PchDes = new String[] {""} ;
         T004I2_n132PchDes = new bool[] {false} ;
         T004I2_A133PchDes = new String[] {""} ;
         T004I2_n133PchDes = new bool[] {false} ;
         T004I11_A130PchNro = new int[1] ;
         wbTemp = 0;
         idxLst = 0;
         addContentType = false;
         sDynURL = "";
         FormProcess = "";
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char9 = "";
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char10 = "";
         edtavIrpara_Backstyle = 0;
         edtavIrpara_Backcolor = 0;
         edtPchDes_Backcolor = 0;
         edtPchNro_Backcolor = 0;
         GXt_int4 = 0;
         GXt_char11 = "";
         // The position of each inner array is the cursor number used with pr_default. Cursor 0
         // fills T004I2, 1 fills T004I3, 2 fills T004I4, 3 fills T004I5, 4 fills T004I6, 5 fills
         // T004I7 and 9 fills T004I11. Cursors 6 to 8 return no columns and are the insert, update
         // and delete.
         pr_default = new DataStoreProvider(context, new tmit009__default(),
            new Object[][] {
                new Object[] {
               T004I2_A130PchNro, T004I2_A132PchDes, T004I2_n132PchDes, T004I2_A133PchDes, T004I2_n133PchDes
               }
               , new Object[] {
               T004I3_A130PchNro, T004I3_A132PchDes, T004I3_n132PchDes, T004I3_A133PchDes, T004I3_n133PchDes
               }
               , new Object[] {
               T004I4_A130PchNro, T004I4_A132PchDes, T004I4_n132PchDes, T004I4_A133PchDes, T004I4_n133PchDes
               }
               , new Object[] {
               T004I5_A130PchNro
               }
               , new Object[] {
               T004I6_A130PchNro
               }
               , new Object[] {
               T004I7_A130PchNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T004I11_A130PchNro
               }
            }
         );
      }

      private short GxWebError ;
      /// <summary>
      /// 1 when INITTRN served an ajax action; webExecute then skips UserMain and Draw.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// 1 after a successful first Enter; it travels through the hidden IsConfirmed field and
      /// makes the next Enter write.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Any non-zero value blocks later steps of a write and makes EndLevel4I9 roll back instead
      /// of commit.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Set to 1 by btn_enter, 2 by lookup and navigation, and 3 after quoted user events unless
      /// it is already 4.
      /// </summary>
      private short nKeyPressed ;
      /// <summary>
      /// 1 when the last read, existence check or scan found a row, 0 otherwise; many branches in
      /// the btn_ methods depend on it.
      /// </summary>
      private short RcdFound9 ;
      /// <summary>
      /// Set to 1 around standaloneModal in CheckExtendedTable4I9 and left at 1 when that method
      /// ends.
      /// </summary>
      private short Gx_BScreen ;
      private short wbTemp ;
      private short edtavIrpara_Backstyle ;
      private short GXt_int4 ;
      /// <summary>
      /// Current key on screen; 0 means "no key yet", which AfterConfirm4I9 and XC_2_4I9 replace
      /// with a new number in INS.
      /// </summary>
      private int A130PchNro ;
      /// <summary>
      /// Set to 1 by a successful commit in EndLevel4I9 and cleared by AfterTrn once it has handled
      /// it.
      /// </summary>
      private int trnEnded ;
      private int lblStatus_Visible ;
      private int edtPchDes_Enabled ;
      /// <summary>
      /// Key last loaded, posted back in Z130PchNro; btn_enter and btn_delete compare it with
      /// A130PchNro to detect a key edit.
      /// </summary>
      private int Z130PchNro ;
      private int AV22DocNro ;
      private int GX_JID ;
      private int idxLst ;
      private int edtavIrpara_Backcolor ;
      private int edtPchDes_Backcolor ;
      private int edtPchNro_Backcolor ;
      private String sPrefix ;
      private String scmdbuf ;
      private String gxfirstwebparm ;
      /// <summary>
      /// Current mode text: INS, UPD or DLT, with DSP used briefly while loading. It is compared
      /// with RTrim everywhere and posted back in the hidden Mode field.
      /// </summary>
      private String Gx_mode ;
      private String A132PchDes ;
      private String A133PchDes ;
      /// <summary>
      /// Duplicate indicator filled by garnorex006; "S" makes CheckExtendedTable4I9 reject the
      /// write. It travels in _INDPCHDUPL.
      /// </summary>
      private String AV13IndPch ;
      private String lblStatus_Name ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      /// <summary>
      /// Name of the control to focus; include_jscripts emits GXSetUserFocus for it when it is not
      /// empty.
      /// </summary>
      private String GX_FocusControl ;
      private String edtPchNro_Internalname ;
      private String ClassString ;
      private String StyleString ;
      private String lblStatus_Internalname ;
      private String lblStatus_Caption ;
      private String lblStatus_Jsonclick ;
      private String tbltbl34_Internalname ;
      private String sStyleString ;
      private String TempTags ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String bttButton5_Internalname ;
      private String bttButton5_Jsonclick ;
      private String bttButton3_Internalname ;
      private String bttButton3_Jsonclick ;
      private String bttButton6_Internalname ;
      private String bttButton6_Jsonclick ;
      private String bttButton4_Internalname ;
      private String bttButton4_Jsonclick ;
      private String tbltbl25_Internalname ;
      private String tbltbl26_Internalname ;
      private String edtPchNro_Jsonclick ;
      private String bttBtn_get_Internalname ;
      private String bttBtn_get_Jsonclick ;
      private String edtPchDes_Internalname ;
      private String edtPchDes_Jsonclick ;
      private String tbltbl7_Internalname ;
      private String bttBtn_first1_Internalname ;
      private String bttBtn_first1_Jsonclick ;
      private String bttBtn_previous1_Internalname ;
      private String bttBtn_previous1_Jsonclick ;
      private String bttBtn_next1_Internalname ;
      private String bttBtn_next1_Jsonclick ;
      private String bttBtn_last1_Internalname ;
      private String bttBtn_last1_Jsonclick ;
      private String bttBtn_select1_Internalname ;
      private String bttBtn_select1_Jsonclick ;
      private String bttBtn_enter1_Internalname ;
      private String bttBtn_enter1_Jsonclick ;
      private String bttApagar_Internalname ;
      private String bttApagar_Jsonclick ;
      private String imgHome_Internalname ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String edtavIrpara_Internalname ;
      /// <summary>
      /// Text of the "Ir para" field; E134I2 lower-cases it and turns it into a redirect only when
      /// IsLocalLink accepts it.
      /// </summary>
      private String AV24IrPara ;
      private String edtavIrpara_Jsonclick ;
      private String imgGo_Internalname ;
      private String imgGo_Jsonclick ;
      private String tbltbl3_Internalname ;
      /// <summary>
      /// Values as last loaded, posted back in hidden fields; CheckOptimisticConcurrency4I9
      /// compares them with the stored row before an update or delete.
      /// </summary>
      private String Z132PchDes ;
      private String Z133PchDes ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      /// <summary>
      /// Filled by pgsp018 in E114I2 on each full-page request; E164I2 tests it and E124I2 passes
      /// it to garnorex225.
      /// </summary>
      private String AV19ParTip ;
      private String Gx_msg ;
      private String AV21TemReg ;
      /// <summary>
      /// Saves Gx_mode while another mode is forced for a step, in getByPrimaryKey and delete, so
      /// it can be restored afterwards.
      /// </summary>
      private String sMode9 ;
      private String sDynURL ;
      private String FormProcess ;
      private String GXt_char9 ;
      private String GXt_char8 ;
      private String GXt_char7 ;
      private String GXt_char6 ;
      private String GXt_char5 ;
      private String GXt_char3 ;
      private String GXt_char2 ;
      /// <summary>
      /// Temporary passed by reference to garnorex225; it is set again before each call because the
      /// callee may change it.
      /// </summary>
      private String GXt_char1 ;
      private String GXt_char10 ;
      private String GXt_char11 ;
      /// <summary>
      /// Flag read from the n-arrays on loads and passed next to A132PchDes into cursors 6 and 7;
      /// assignments from input set it false.
      /// </summary>
      private bool n132PchDes ;
      private bool n133PchDes ;
      private bool wbErr ;
      private bool addContentType ;
      private GxStringCollection Formheaderjscriptsrc ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the numbered cursors declared in initialize and fills the T004I row buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffer of cursor 2, which Load4I9 reads.
      /// </summary>
      private int[] T004I4_A130PchNro ;
      private String[] T004I4_A132PchDes ;
      private bool[] T004I4_n132PchDes ;
      private String[] T004I4_A133PchDes ;
      private bool[] T004I4_n133PchDes ;
      private int[] T004I5_A130PchNro ;
      /// <summary>
      /// Row buffer of cursor 1, which getByPrimaryKey and ZM4I9(9) read.
      /// </summary>
      private int[] T004I3_A130PchNro ;
      private String[] T004I3_A132PchDes ;
      private bool[] T004I3_n132PchDes ;
      private String[] T004I3_A133PchDes ;
      private bool[] T004I3_n133PchDes ;
      private int[] T004I6_A130PchNro ;
      private int[] T004I7_A130PchNro ;
      /// <summary>
      /// Row buffer of cursor 0, which the concurrency check compares with the Z values.
      /// </summary>
      private int[] T004I2_A130PchNro ;
      private String[] T004I2_A132PchDes ;
      private bool[] T004I2_n132PchDes ;
      private String[] T004I2_A133PchDes ;
      private bool[] T004I2_n133PchDes ;
      /// <summary>
      /// Row buffer of cursor 9, the key scan used by the first and last buttons.
      /// </summary>
      private int[] T004I11_A130PchNro ;
   }

}
