/*
 * Serves a web page that shows one record keyed by A734AtdNro, reacts to the button posted with
 * the form, and inserts, updates or deletes that record through the pr_default cursors. webExecute
 * runs createObjects, initialize, INITENV and INITTRN. When INITTRN sees the gxJX_Action6 request
 * it only writes a short script reply. Otherwise UserMain restores the posted state and dispatches
 * the event, and Draw then redirects or renders the HTML form, whose hidden fields carry the
 * loaded values, the mode and other state to the next POST. Writes share AnyError and Gx_mode and
 * end in EndLevel4A121, which commits or rolls back.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.WebControls;
using System.Diagnostics;
using System.Security;

namespace GeneXus.Programs {
   /// <summary>
   /// All request state lives in instance fields. A* fields hold the record being edited, Z* fields
   /// the values it had when the page was last rendered, and AV* fields the page variables. The
   /// T004A*_ arrays are the one-row buffers that pr_default fills for each cursor. Methods
   /// communicate through these fields rather than through arguments, so the order in which
   /// webExecute and the button handlers call them decides which values are current.
   /// </summary>
   public class lanrevex : GXHttpHandler {
      /// <summary>
      /// Performs no setup of its own. Its only statement returns early when GxWebError is already
      /// non-zero, and webExecute calls INITTRN next either way.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads the first request parameter and picks one of two paths. If it equals gxJX_Action6,
      /// the next two parameters are taken as the mode and the key, gxajaxcallmode becomes 1 and
      /// XC_6_4A121 writes the whole reply, so webExecute skips UserMain and Draw. Any other value
      /// is parsed as the key; for example, a request ending in ?42 gives A734AtdNro 42. The combo,
      /// meta tags, caller URL and default focus are then prepared for rendering.
      /// </summary>
      protected void INITTRN( )
      {
         initpars( ) ;
         gxajaxcallmode = 0;
         gxfirstwebparm = GetNextPar( );
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action6") == 0 )
         {
            Gx_mode = GetNextPar( );
            A734AtdNro = (int)(NumberUtil.Val( GetNextPar( ), ""));
            gxajaxcallmode = 1;
            XC_6_4A121( Gx_mode, A734AtdNro) ;
         }
         else
         {
            // On a POST, standaloneStartupServer later overwrites this URL key with the ATDNRO
            // hidden field, so the URL decides the record only on a GET.
            A734AtdNro = (int)(NumberUtil.Val( gxfirstwebparm, ""));
            lblTextblock8_Name = "Textblock8";
            lblTextblock1_Name = "Textblock1";
            lblTextblock2_Name = "Textblock2";
            lblTextblock4_Name = "Textblock4";
            lblTextblock5_Name = "Textblock5";
            lblTextblock6_Name = "Textblock6";
            // The combo stores S and N with the captions Sim and Não. gx_combobox_ctrl marks as
            // selected the item whose left-trimmed value equals A732AtdInd.
            cmbAtdIndRote.Name = "ATDINDROTE";
            cmbAtdIndRote.Height = 1;
            cmbAtdIndRote.WebTags = "";
            cmbAtdIndRote.addItem("S", "Sim", 0);
            cmbAtdIndRote.addItem("N", "Não", 0);
            // Must run after the combo exists and before the page is rendered or the post is read.
            // It assigns the internal names that the render methods write as control names and
            // that standaloneStartupServer passes to cgiGet; initialize leaves all of them empty.
            initialize_properties( ) ;
            Form.Meta.addItem("Generator", "GeneXus C#", 0);
            Form.Meta.addItem("Version", "9_0_6-875", 0);
            Form.Meta.addItem("Description", "Autoridades", 0);
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            // The caller URL is kept across posts. A POST reads it back from the sCallerURL hidden
            // field written by RenderHtmlCloseForm4A121, while a GET takes the referer. Draw
            // redirects there when nUserReturn is 1.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               context.sCallerURL = cgiGet( "sCallerURL");
            }
            else
            {
               context.sCallerURL = context.GetReferer( );
            }
            // Default focus is the _ATDNRO search box. Handlers that complete a transaction set
            // the same control again, and include_jscripts emits the call that applies the focus.
            GX_FocusControl = edtavAtdnro_Internalname;
            wbErr = false;
         }
      }

      /// <summary>
      /// Standalone entry point: it creates its own context and loads the data stores. IsMain true
      /// makes cleanup close the connections when the request ends.
      /// </summary>
      public lanrevex()
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         this.IsMain = true;
      }

      /// <summary>
      /// Used when another object shares its context. IsMain false keeps cleanup from closing
      /// connections that the caller still owns.
      /// </summary>
      public lanrevex( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the full page cycle for the given key and afterwards copies A734AtdNro back into the
      /// argument. The caller therefore sees whatever key the request ended with, for example one
      /// assigned by pmap046 in AfterConfirm4A121 during an insert.
      /// </summary>
      public void execute( ref int aP0_AtdNro )
      {
         this.A734AtdNro = aP0_AtdNro;
         executePrivate();
         aP0_AtdNro=this.A734AtdNro;
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Only the combo needs creating here. It must exist before INITTRN adds its items and before
      /// initialize_properties disables it.
      /// </summary>
      protected override void createObjects( )
      {
         cmbAtdIndRote = new GXCombobox();
      }

      /// <summary>
      /// The order of steps matters. initialize resets every field and builds pr_default, INITTRN
      /// depends on the combo from createObjects, and UserMain must restore the posted state before
      /// Draw renders it. cleanup runs on every path, including the gxJX_Action6 reply and a
      /// GxWebError, so buffered output is flushed and cursor 1 is closed.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITENV();
         INITTRN();
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            UserMain();
            Draw();
         }
         cleanup();
      }

      /// <summary>
      /// Chooses one of three outputs. With nUserReturn 1 it writes a page that closes the window
      /// when no caller URL is known, and redirects to the caller otherwise. Failing that, a
      /// non-empty wjLoc, set by the Start check or by a button handler, produces a redirect and is
      /// then cleared. Only when neither applies is the page rendered, through a chain of table
      /// methods that ends in RenderHtmlCloseForm4A121.
      /// </summary>
      protected void Draw( )
      {
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.StrCmp(context.sCallerURL, "") == 0 )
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
            if ( StringUtil.StrCmp(context.wjLoc, "") != 0 )
            {
               context.Redirect( context.wjLoc );
               context.wjLoc = "";
            }
            else
            {
               // disable_std_buttons and enableDisable have empty bodies here. set_caption may add
               // a confirmation message, and it must do so before wb_table1_6_4A121e prints and
               // empties the message list.
               disable_std_buttons( ) ;
               enableDisable( ) ;
               set_caption( ) ;
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
               WriteHtmlText( "<P>") ;
               /* Text block */
               ClassString = "Title" ;
               StyleString = "" ;
               gx_label_ctrl( lblTextblock8_Internalname, 1, 1, 0, "Gerenciamento da autoridade", "", "", 0, lblTextblock8_Jsonclick, "", StyleString, ClassString, "'HLP_LanreVex.htm'");
               WriteHtmlText( "</P>") ;
               WriteHtmlText( "<P>") ;
               // Each wb_tableN method writes its table and then calls its matching ...e method,
               // which opens the next section. The sections run in this order: toolbar table,
               // message list, record table, second toolbar, then the hidden fields and closing
               // tags. Passing false anywhere in the chain ends it without writing the rest.
               wb_table1_6_4A121( true) ;
            }
         }
      }

      /// <summary>
      /// Continuation after the toolbar table. It prints the pending messages between the two
      /// tables and then renders the record table; gx_msg_list2 removes the messages it prints, so
      /// each message appears only once.
      /// </summary>
      protected void wb_table1_6_4A121e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</P>") ;
            ClassString = "ErrorViewer" ;
            StyleString = "" ;
            // bUseClasses is false, so messages are written without the ErrorMessages or
            // WarningMessages spans, all inside one span of class ErrorViewer.
            gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false) ;
            WriteHtmlText( "<P>") ;
            wb_table2_22_4A121( true) ;
         }
      }

      protected void wb_table2_22_4A121e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</P>") ;
            wb_table3_36_4A121( true) ;
         }
      }

      /// <summary>
      /// Last link of the render chain. Closing the form writes the hidden state fields that the
      /// next POST depends on.
      /// </summary>
      protected void wb_table3_36_4A121e( bool wbgen )
      {
         if ( wbgen )
         {
            RenderHtmlCloseForm4A121( ) ;
         }
      }

      /// <summary>
      /// Writes the bottom toolbar with the De / Para and Metadados submit buttons. Process matches
      /// their event names 'DE / PARA' and 'VER TERMOS' and calls E204A2 and E214A2, which only set
      /// redirects.
      /// </summary>
      protected void wb_table3_36_4A121( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.Len( StringUtil.RTrim( tbltbl36_Internalname)) > 0 )
            {
               WriteHtmlText( " id=\""+tbltbl36_Internalname+"\"") ;
            }
            sStyleString = "" ;
            // The class literal is never empty, so class Table is always written. sStyleString was
            // just cleared, so no style attribute follows.
            if ( StringUtil.Len( "Table") > 0 )
            {
               WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            // NToC formats the numbers 1 and 2 with width 10, and LTrim removes any leading
            // padding, giving cellpadding 1 and cellspacing 2.
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.NToC( 1, 10, 0, ".", ""))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.NToC( 2, 10, 0, ".", ""))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlText( "<TBODY>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 37,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            // nReset 1 makes a submit input, and nJScriptCode 5 makes its onclick call GX_setevent
            // with the event text. The C# literal puts backslash-escaped quotes into a JavaScript
            // string, so the script sees E'DE / PARA'. and Process reduces it to 'DE / PARA'.
            gx_button_ctrl2( 1, bttButton3_Internalname, "De / Para", "", "", StyleString, ClassString, 1, 1, 5, bttButton3_Jsonclick, "E\\'DE / PARA\\'.", TempTags, "", "", "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 38,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttButton4_Internalname, "Metadados", "", "", StyleString, ClassString, 1, 1, 5, bttButton4_Jsonclick, "E\\'VER TERMOS\\'.", TempTags, "", "", "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "</TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table3_36_4A121e( true) ;
         }
         else
         {
            wb_table3_36_4A121e( false) ;
         }
      }

      /// <summary>
      /// Writes the record section: the key with its get button, then the description, code, value
      /// and routing indicator. Every data control here is read-only, because standaloneNotModal
      /// and initialize_properties keep their Enabled flags at 0. Each control is therefore written
      /// as a visible span plus a hidden field carrying the value, and that hidden field is how
      /// standaloneStartupServer reads the value back with cgiGet.
      /// </summary>
      protected void wb_table2_22_4A121( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.Len( StringUtil.RTrim( tbltbl22_Internalname)) > 0 )
            {
               WriteHtmlText( " id=\""+tbltbl22_Internalname+"\"") ;
            }
            sStyleString = "" ;
            if ( StringUtil.Len( "Table") > 0 )
            {
               WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.NToC( 1, 10, 0, ".", ""))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.NToC( 2, 10, 0, ".", ""))+"\"") ;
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
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Autoridade", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            ClassString = "Attribute" ;
            StyleString = "" ;
            // Trace for the key field: nEnabled 0 and nRTEnabled 0 skip the input and write a
            // hidden ATDNRO field with the unformatted number, plus a span showing the value with
            // the ZZZZZ9 picture. Because bHasTheme is 1 and nParentId is 0, the class Attribute
            // is shown as ReadonlyAttribute.
            gx_single_line_edit2( edtAtdNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A734AtdNro), 6, 0, ",", "")), 6, 6, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A734AtdNro), "ZZZZZ9"), "", 0, edtAtdNro_Jsonclick, "", 0, 1, 1, "'HLP_LanreVex.htm'");
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 25,'',0)\"" ;
            ClassString = "BtnGet" ;
            StyleString = "" ;
            // The => button posts GET, which Process routes to btn_get to reload the record for
            // the key held in ATDNRO.
            gx_button_ctrl2( 1, bttBtn_get_Internalname, "=>", "", "", StyleString, ClassString, 1, 1, 6, bttBtn_get_Jsonclick, "EGET.", TempTags, "", "", "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Identificação", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Memo */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 27,'',0)\"" ;
            ClassString = "ReadonlyAttribute" ;
            StyleString = "background:transparent" ;
            ClassString = "ReadonlyAttribute" ;
            StyleString = "background:transparent" ;
            smlStyle = StyleString ;
            StyleString += "" ;
            // edtAtdDesIden_Enabled stays 0 throughout this class, so the textarea branch is not
            // taken here. The description goes out as a hidden ATDDESIDEN field plus a span, and
            // standaloneStartupServer reads A728AtdDes back from that hidden field.
            if ( edtAtdDesIden_Enabled != 0 )
            {
               WriteHtmlTextNl( "<textarea cols=80 rows=3 name=\""+edtAtdDesIden_Internalname+"\" id=\""+edtAtdDesIden_Internalname+"\"  maxlength=\"200\""+TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(27);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\" style=\""+StyleString+"\"  class=\""+ClassString+"\" >") ;
               WriteHtmlText( StringUtil.RTrim( A728AtdDes)+"</textarea>") ;
            }
            if ( edtAtdDesIden_Enabled == 0 )
            {
               gx_hidden_field( edtAtdDesIden_Internalname, StringUtil.RTrim( A728AtdDes));
               // A class gets the Readonly prefix unless it is empty or already starts with
               // Readonly; StringSearch returning 1 means a match at the first position. Here
               // ReadonlyAttribute already matches and stays unchanged, whereas Attribute would
               // become ReadonlyAttribute.
               if ( ( StringUtil.Len( ClassString) != 0 ) && ( StringUtil.StringSearch( ClassString, "Readonly", 1) != 1 ) )
               {
                  ClassString = "Readonly"+ClassString;
               }
               smlStyle += "";
               WriteHtmlText( "<span id=\"span_"+edtAtdDesIden_Internalname+"\""+" overflow=\"hidden\";\"");
               if ( StringUtil.Len( ClassString) > 0 )
               {
                  WriteHtmlText( " class=\""+ClassString+"\"") ;
               }
               if ( StringUtil.Len( smlStyle) > 0 )
               {
                  WriteHtmlText( " style=\""+smlStyle+"\" ") ;
               }
               WriteHtmlText( ">");
               SendWebValueEnter( StringUtil.RTrim( A728AtdDes));
               WriteHtmlText( "</span>") ;
            }
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Campo", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 29,'',0)\"" ;
            ClassString = "ReadonlyAttribute" ;
            StyleString = "background:transparent" ;
            // Same read-only pattern as the key field: a hidden ATDCODCAMP field plus a span
            // formatted with a three-character picture. A730AtdCod is restored from that hidden
            // field on POST.
            gx_single_line_edit2( edtAtdCodCamp_Internalname, StringUtil.RTrim( A730AtdCod), 3, 3, 1, 0, edtAtdCodCamp_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A730AtdCod, "XXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(29);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtAtdCodCamp_Jsonclick, "", 0, 1, 1, "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "Campo 008", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 31,'',0)\"" ;
            ClassString = "ReadonlyAttribute" ;
            StyleString = "background:transparent" ;
            // A731AtdVal goes out the same way, as ATDVALCAMP, up to 40 characters. On an insert
            // with an empty value, standaloneModal or InitializeNonKey4A121 has filled it from
            // AV28ValDef, so a new record shows the date-prefixed default here.
            gx_single_line_edit2( edtAtdValCamp_Internalname, StringUtil.RTrim( A731AtdVal), 40, 40, 1, 0, edtAtdValCamp_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A731AtdVal, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(31);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtAtdValCamp_Jsonclick, "", 0, 1, 1, "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "Rotear", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Combobox */
            ClassString = "ReadonlyAttribute" ;
            StyleString = "" ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 33,'',0)\"" ;
            // Setting CurrentValue keeps the combo object in step with A732AtdInd before
            // rendering. cmbAtdIndRote.Enabled is 0, so gx_combobox_ctrl writes the combo's
            // Description in a span plus a hidden ATDINDROTE field, and the value still posts
            // back.
            cmbAtdIndRote.CurrentValue = A732AtdInd;
            gx_combobox_ctrl( cmbAtdIndRote, cmbAtdIndRote_Internalname, A732AtdInd, "char", 1, cmbAtdIndRote.Enabled, 1, 2, StyleString, ClassString, "", 0, cmbAtdIndRote_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(33);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "</TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table2_22_4A121e( true) ;
         }
         else
         {
            wb_table2_22_4A121e( false) ;
         }
      }

      /// <summary>
      /// Top toolbar. Ok posts ENTER for btn_enter, and the other submit buttons post the quoted
      /// event names that Process dispatches. The _ATDNRO box with its =&gt; button lets the user
      /// jump to another number. Ajuda uses nReset 2 and nJScriptCode 3, so it is a plain button
      /// whose onclick opens help and returns false without submitting.
      /// </summary>
      protected void wb_table1_6_4A121( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.Len( StringUtil.RTrim( tblTable3_Internalname)) > 0 )
            {
               WriteHtmlText( " id=\""+tblTable3_Internalname+"\"") ;
            }
            sStyleString = "" ;
            if ( StringUtil.Len( "Table") > 0 )
            {
               WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.NToC( 1, 10, 0, ".", ""))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.NToC( 2, 10, 0, ".", ""))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlText( "<TBODY>") ;
            WriteHtmlText( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttBtn_enter1_Internalname, "Ok", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_enter1_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttButton1_Internalname, "Campo 008", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "E\\'CAMPO 008\\'.", TempTags, "", "", "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD title=\"Inserção de autoridades em lote\">") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttButton5_Internalname, "Em Lote", "", "", StyleString, ClassString, 1, 1, 5, bttButton5_Jsonclick, "E\\'EMLOTE\\'.", TempTags, "", "", "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttButton9_Internalname, "Registro", "", "", StyleString, ClassString, 1, 1, 5, bttButton9_Jsonclick, "E\\'REGISTRO\\'.", TempTags, "", "", "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            // bttApaga_Jsonclick holds the confirm(...) call set in E114A2. gx_on_js_event wraps
            // it as if( confirm(...) ) {set the event} else return false, so cancelling the dialog
            // stops the submit and E154A2 never runs.
            gx_button_ctrl2( 1, bttApaga_Internalname, "Apaga", "", "", StyleString, ClassString, 1, 1, 5, bttApaga_Jsonclick, "E\\'APAGA AUTORIDADE\\'.", TempTags, "", "", "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 2, bttBtn_help2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttBtn_help2_Jsonclick, "EHELP.", TempTags, "", "", "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 13,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttButton10_Internalname, "Home", "", "", StyleString, ClassString, 1, 1, 5, bttButton10_Jsonclick, "E\\'MENU PRINCIPAL\\'.", TempTags, "", "", "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 14,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttVoltar_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttVoltar_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 15,'',0)\"" ;
            ClassString = "Attribute" ;
            StyleString = "" ;
            // _ATDNRO is the only editable input on the page (nEnabled 1). Its onBlur calls
            // valid_integer, and standaloneStartupServer range-checks the value again on the
            // server.
            gx_single_line_edit2( edtavAtdnro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24AtdNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV24AtdNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(15);\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"", 0, edtavAtdnro_Jsonclick, "", 0, 1, 1, "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 16,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttButton7_Internalname, "=>", "", "", StyleString, ClassString, 1, 1, 5, bttButton7_Jsonclick, "E\\'AUTORIDADE\\'.", TempTags, "", "", "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 17,'',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            // Posts 'NOVO'. E194A2 then reloads this page with key 0, which the following GET
            // treats as a new record when no row 0 exists.
            gx_button_ctrl2( 1, bttButton2_Internalname, "Novo", "", "", StyleString, ClassString, 1, 1, 5, bttButton2_Jsonclick, "E\\'NOVO\\'.", TempTags, "", "", "'HLP_LanreVex.htm'");
            WriteHtmlText( "</TD>") ;
            WriteHtmlText( "</TR>") ;
            WriteHtmlText( "</TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_6_4A121e( true) ;
         }
         else
         {
            wb_table1_6_4A121e( false) ;
         }
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// disable_std_buttons and enableDisable have empty bodies. Process runs only while wjLoc is
      /// still empty, so when the Start routine has set a redirect for a user without the right, no
      /// posted event is processed.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         if ( StringUtil.StrCmp(context.wjLoc, "") == 0 )
         {
            Process( ) ;
         }
      }

      /// <summary>
      /// Runs the Start routine E114A2 on every request, with wbGlbDoneStart set to 0 before it and
      /// 1 after. State is restored only if no error was raised. A POST rebuilds every field from
      /// the hidden and visible form fields, while a GET loads the record by the URL key and sets
      /// Gx_mode to INS or UPD.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         /* Execute user event Start */
         E114A2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // The Z* values come from the hidden fields that RenderHtmlCloseForm4A121 wrote.
               // btn_enter uses them as the baseline for telling whether the key changed, and
               // CheckOptimisticConcurrency4A121 compares them with the database row.
               Z734AtdNro = (int)(NumberUtil.CToN( cgiGet( "Z734AtdNro"), "", ""));
               Z728AtdDes = GXUtil.ValueDecode( cgiGet( "Z728AtdDes"));
               Z729AtdVal = GXUtil.ValueDecode( cgiGet( "Z729AtdVal"));
               Z730AtdCod = GXUtil.ValueDecode( cgiGet( "Z730AtdCod"));
               Z731AtdVal = GXUtil.ValueDecode( cgiGet( "Z731AtdVal"));
               Z732AtdInd = GXUtil.ValueDecode( cgiGet( "Z732AtdInd"));
               Z733AtdCam = GXUtil.ValueDecode( cgiGet( "Z733AtdCam"));
               // A729AtdVal and A733AtdCam have no visible control. They are first taken from the
               // Z hidden fields and then overwritten further down from ATDVALORDE and ATDCAMPO1L,
               // so the later values are the ones kept.
               A729AtdVal = GXUtil.ValueDecode( cgiGet( "Z729AtdVal"));
               n729AtdVal = false;
               A733AtdCam = GXUtil.ValueDecode( cgiGet( "Z733AtdCam"));
               n733AtdCam = false;
               IsConfirmed = (short)(NumberUtil.CToN( cgiGet( "IsConfirmed"), "", ""));
               IsModified = (short)(NumberUtil.CToN( cgiGet( "IsModified"), "", ""));
               Gx_mode = GXUtil.ValueDecode( cgiGet( "Mode"));
               context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
               // E114A2 has already computed AV28ValDef. The value posted in _VALDEFAULT008
               // replaces it, so on a POST the default is the one that was rendered with the form.
               AV28ValDef = GXUtil.ValueDecode( cgiGet( "_VALDEFAULT008"));
               Gx_BScreen = (short)(NumberUtil.CToN( cgiGet( "_GXBSCREEN"), "", ""));
               A729AtdVal = GXUtil.ValueDecode( cgiGet( "ATDVALORDE"));
               A733AtdCam = GXUtil.ValueDecode( cgiGet( "ATDCAMPO1L"));
               // The Gx_date read from _TODAY lasts only until standaloneNotModal runs below,
               // which resets it to today.
               Gx_date = DateTimeUtil.CToD( cgiGet( "_TODAY"), 0);
               // Accepts 0 to 999999 inclusive. A value such as 1000000 or -1 adds the badnum
               // message, sets AnyError, moves focus to _ATDNRO and zeroes AV24AtdNro. With
               // AnyError set, Insert4A121, Update4A121 and delete skip their work if Ok was
               // pressed.
               if ( ( NumberUtil.CToN( cgiGet( edtavAtdnro_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavAtdnro_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
               {
                  GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
                  AnyError = 1;
                  GX_FocusControl = edtavAtdnro_Internalname;
                  wbErr = true;
                  AV24AtdNro = 0;
               }
               else
               {
                  AV24AtdNro = (int)(NumberUtil.CToN( cgiGet( edtavAtdnro_Internalname), "", ""));
               }
               // The key shown in the record section comes back from the ATDNRO hidden field and
               // replaces the key that INITTRN parsed from the form's action URL.
               A734AtdNro = (int)(NumberUtil.CToN( cgiGet( edtAtdNro_Internalname), "", ""));
               A728AtdDes = cgiGet( edtAtdDesIden_Internalname);
               n728AtdDes = false;
               A730AtdCod = cgiGet( edtAtdCodCamp_Internalname);
               n730AtdCod = false;
               A731AtdVal = cgiGet( edtAtdValCamp_Internalname);
               n731AtdVal = false;
               cmbAtdIndRote.CurrentValue = cgiGet( cmbAtdIndRote_Internalname);
               A732AtdInd = cgiGet( cmbAtdIndRote_Internalname);
               n732AtdInd = false;
               // Forces the data controls read-only again and resets Gx_date and Gx_BScreen before
               // Process runs.
               standaloneNotModal( ) ;
            }
            else
            {
               // On a GET, getEqualNoModal checks whether the key exists, sets Gx_mode to UPD or
               // INS, and loads or clears the fields; standaloneModal then fills the value default
               // for a new record. Example: a GET for 0 with no row 0 ends in INS mode with
               // A731AtdVal equal to AV28ValDef.
               standaloneNotModal( ) ;
               context.sCallerURL = context.GetReferer( );
               getEqualNoModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Dispatches the posted _EventName. Trace for Ok: EENTER. has type E, the rest ENTER. ends
      /// with a dot that is removed, and ENTER selects btn_enter. Quoted names such as 'NOVO' call
      /// dynload_actions, which is empty here, and then their E...A2 routine, after which
      /// nKeyPressed becomes 3 unless it is already 4. A name starting with another letter, or
      /// lacking the final dot, matches nothing. A GET, or a POST with an empty event name, does
      /// nothing.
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
               // The first character is the event type. sEvt keeps everything after it, and only
               // type E is dispatched further.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvt, "'CAMPO 008'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E124A2 ();
                        if ( nKeyPressed != 4 )
                        {
                           nKeyPressed = 3;
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'REGISTRO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E134A2 ();
                        if ( nKeyPressed != 4 )
                        {
                           nKeyPressed = 3;
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        // ENTER and GET go straight to the built-in button handlers, without
                        // dynload_actions or the nKeyPressed 3 step. Those handlers set
                        // nKeyPressed to 1 and 2 themselves.
                        context.wbHandled = 1;
                        btn_enter( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'EMLOTE'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E144A2 ();
                        if ( nKeyPressed != 4 )
                        {
                           nKeyPressed = 3;
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'APAGA AUTORIDADE'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E154A2 ();
                        if ( nKeyPressed != 4 )
                        {
                           nKeyPressed = 3;
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'MENU PRINCIPAL'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E164A2 ();
                        if ( nKeyPressed != 4 )
                        {
                           nKeyPressed = 3;
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E174A2 ();
                        if ( nKeyPressed != 4 )
                        {
                           nKeyPressed = 3;
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'AUTORIDADE'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E184A2 ();
                        if ( nKeyPressed != 4 )
                        {
                           nKeyPressed = 3;
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'NOVO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E194A2 ();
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
                     else if ( StringUtil.StrCmp(sEvt, "'DE / PARA'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E204A2 ();
                        if ( nKeyPressed != 4 )
                        {
                           nKeyPressed = 3;
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'VER TERMOS'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E214A2 ();
                        if ( nKeyPressed != 4 )
                        {
                           nKeyPressed = 3;
                        }
                     }
                  }
               }
               // wbHandled is set to 1 for any non-empty event name, even one that matched no
               // branch.
               context.wbHandled = 1;
            }
         }
      }

      protected void disable_std_buttons( )
      {
      }

      /// <summary>
      /// Adds a message only when IsConfirmed is 1 and there is no error: confdelete in DLT mode,
      /// mustconfirm otherwise. IsConfirmed comes from the hidden field and is set to 0 by the get
      /// and browse handlers. A GET never reads it, so it stays at its initial 0.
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
      /// Acts once per completed transaction. EndLevel4A121 sets trnEnded to 1 on a commit and this
      /// method clears it, so the second call in btn_enter's delete path does nothing. It
      /// re-applies the read-only and default rules, and after an insert it clears the non-key
      /// fields so the page is ready for the next entry. When nUserReturn is 1 it stops early,
      /// because Draw will leave the page.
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
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               InitAll4A121( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      protected void ResetCaption4A0( )
      {
      }

      /// <summary>
      /// Start routine, run before any posted state is restored. It fetches the user code, checks
      /// the right, sets the delete confirmation for the Apaga button, and builds AV28ValDef, a
      /// default for A731AtdVal that begins with the current date as two-digit year, month and day.
      /// Gx_date here is still the today value set by initialize, not the posted _TODAY.
      /// </summary>
      protected void E114A2( )
      {
         /* Start Routine */
         new pmip046(context ).execute( ref  AV17UsuCod) ;
         GXt_char2 = "DIR0023";
         // pgsp029 is given the user code and the right code "DIR0023". Only an "S" in AV18IndLib
         // lets the user stay; any other value redirects to quariren049 with the message in the query
         // string.
         new pgsp029(context ).execute( ref  AV17UsuCod, ref  GXt_char2, ref  AV18IndLib) ;
         if ( StringUtil.StrCmp(AV18IndLib, "S") != 0 )
         {
            Gx_msg = "Você não possui direitos para modificar documentos e autores";
            context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg));
         }
         bttApaga_Jsonclick = "confirm( 'Confirma a eliminação da autoridade ?')";
         // Str formats the year in four characters, and Substring from position 3 for 2 characters
         // keeps its last two digits.
         AV29AnoChr = StringUtil.Substring( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 4, 0), 3, 2);
         // Months and days below 10 get a leading zero, so month 3 gives 03 and day 9 gives 09,
         // while 11 stays 11. Trim removes the padding Str adds in front of a one-digit number.
         if ( DateTimeUtil.Month( Gx_date) < 10 )
         {
            AV30MesChr = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 2, 0));
         }
         else
         {
            AV30MesChr = StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 2, 0);
         }
         if ( DateTimeUtil.Day( Gx_date) < 10 )
         {
            AV31DiaChr = "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 2, 0));
         }
         else
         {
            AV31DiaChr = StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 2, 0);
         }
         // The result is six date digits followed by a fixed literal; for example, month 3 and day
         // 9 make characters three to six read 0309. The value is used as the A731AtdVal default
         // by standaloneModal and InitializeNonKey4A121, written to _VALDEFAULT008, and reused by
         // the ClearNonKeyFields script.
         AV28ValDef = AV29AnoChr + AV30MesChr + AV31DiaChr + "#||a||||||||          || |||    ||";
         // A734AtdNro still holds the URL key at this point, because posted fields are read later.
         // A new-record page with key 0 therefore gets a hint to confirm with Ok.
         if ( 0 == A734AtdNro )
         {
            GX_msglist.addItem("Para inserir, confirme clicando no botão OK");
         }
      }

      /// <summary>
      /// Works only for a record loaded in UPD mode, which getEqualNoModal sets when the key
      /// exists. It redirects to hmaw022 with the key and A731AtdVal, each URL-encoded and joined
      /// by a comma, so key 42 gives a query starting with 42 followed by a comma. In any other
      /// mode it only adds a message.
      /// </summary>
      protected void E124A2( )
      {
         /* 'Campo 008' Routine */
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            context.wjLoc = formatLink("hmaw022.aspx") + "?" + UrlEncode("" +A734AtdNro) + "," + UrlEncode(StringUtil.RTrim(A731AtdVal));
         }
         else
         {
            GX_msglist.addItem("O registro precisa estar gravado");
         }
      }

      /// <summary>
      /// Opens talvinor011 for this authority; it needs a non-zero record number.
      /// </summary>
      protected void E134A2( )
      {
         /* 'Registro' Routine */
         if ( A734AtdNro != 0 )
         {
            context.wjLoc = formatLink("talvinor011.aspx") + "?" + UrlEncode("" +A734AtdNro);
         }
         else
         {
            GX_msglist.addItem("Informe o número da autoridade");
         }
      }

      protected void E224A2( )
      {
         /* After Trn Routine */
      }

      /// <summary>
      /// Zeroes the search variable and redirects to this page with key 0. Unless a row 0 exists,
      /// that GET opens in INS mode with the insert hint.
      /// </summary>
      protected void E194A2( )
      {
         /* 'Novo' Routine */
         AV24AtdNro = 0;
         context.wjLoc = formatLink("lanrevex.aspx") + "?" + UrlEncode("" +AV24AtdNro);
      }

      /// <summary>
      /// Jumps to the number typed in _ATDNRO. When that number is 0, pmap046 is called with OBTER
      /// and may change AV24AtdNro through its ref argument, and the redirect uses whatever value
      /// it holds afterwards. A number rejected by the range check was already zeroed, so it also
      /// takes the pmap046 path.
      /// </summary>
      protected void E184A2( )
      {
         /* 'Autoridade' Routine */
         if ( 0 == AV24AtdNro )
         {
            GXt_char2 = "OBTER";
            new pmap046(context ).execute( ref  GXt_char2, ref  AV24AtdNro) ;
         }
         context.wjLoc = formatLink("lanrevex.aspx") + "?" + UrlEncode("" +AV24AtdNro);
      }

      /// <summary>
      /// Redirects to talvinor015 with the fixed argument AT; no record state is passed.
      /// </summary>
      protected void E204A2( )
      {
         /* 'De / Para' Routine */
         context.wjLoc = formatLink("talvinor015.aspx") + "?" + UrlEncode(StringUtil.RTrim("AT"));
      }

      protected void E234A2( )
      {
      }

      /// <summary>
      /// Deletion goes through garnorex225 instead of the built-in delete(). It is called first with
      /// "VERIFICA" to find a document that uses the authority, and a hit blocks deletion and names
      /// that document. Only when none is found is it called again with "ELIMINA#". AV21ParTip
      /// comes from pgsp018 and is passed to both calls.
      /// </summary>
      protected void E154A2( )
      {
         /* 'Apaga autoridade' Routine */
         new pgsp018(context ).execute( ref  AV21ParTip) ;
         GXt_char2 = "AT";
         GXt_char1 = "VERIFICA";
         new garnorex225(context ).execute( ref  AV21ParTip, ref  A734AtdNro, ref  GXt_char2, ref  GXt_char1, ref  AV23TemReg, ref  AV34DocNro) ;
         // Only an S in AV23TemReg blocks the deletion. The document number in the message is
         // formatted by Str to six digits and then trimmed, so 815 appears as 815 without padding.
         if ( StringUtil.StrCmp(AV23TemReg, "S") == 0 )
         {
            Gx_msg = "Eliminação bloqueada. Existe registro ao menos no documento " + StringUtil.Trim( StringUtil.Str( (decimal)(AV34DocNro), 6, 0));
            GX_msglist.addItem(Gx_msg);
         }
         else
         {
            GXt_char2 = "AT";
            GXt_char1 = "ELIMINA#";
            new garnorex225(context ).execute( ref  AV21ParTip, ref  A734AtdNro, ref  GXt_char2, ref  GXt_char1, ref  AV23TemReg, ref  AV34DocNro) ;
            GX_msglist.addItem("Autoridade eliminada com sucesso");
         }
      }

      protected void E244A2( )
      {
      }

      protected void E164A2( )
      {
         /* 'Menu principal' Routine */
         context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim(""));
      }

      /// <summary>
      /// Redirects to talvinor013 without any query string.
      /// </summary>
      protected void E174A2( )
      {
         /* 'Voltar' Routine */
         context.wjLoc = formatLink("talvinor013.aspx");
      }

      /// <summary>
      /// Passes the current record key A734AtdNro, not the _ATDNRO search value, to talvinor017.
      /// </summary>
      protected void E214A2( )
      {
         /* 'Ver termos' Routine */
         context.wjLoc = formatLink("talvinor017.aspx") + "?" + UrlEncode("" +A734AtdNro);
      }

      /// <summary>
      /// Passes the key and the literal TRANSACT as a comma-separated query, so key 42 gives
      /// 42,TRANSACT after encoding.
      /// </summary>
      protected void E144A2( )
      {
         /* 'Emlote' Routine */
         context.wjLoc = formatLink("talvinor039.aspx") + "?" + UrlEncode("" +A734AtdNro) + "," + UrlEncode(StringUtil.RTrim("TRANSACT"));
      }

      /// <summary>
      /// Keeps the Z* baseline in step with what was loaded. For GX_JID 7 or 0 outside INS mode it
      /// copies the non-key values from the cursor 1 buffers, and in INS mode it copies the current
      /// A* values. For -7 it copies every A* value, key included. getByPrimaryKey calls it with 7,
      /// Insert4A121 with 0 and Load4A121 with -7.
      /// </summary>
      protected void ZM4A121( int GX_JID )
      {
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
            if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               Z728AtdDes = T004A3_A728AtdDes[0];
               Z729AtdVal = T004A3_A729AtdVal[0];
               Z730AtdCod = T004A3_A730AtdCod[0];
               Z731AtdVal = T004A3_A731AtdVal[0];
               Z732AtdInd = T004A3_A732AtdInd[0];
               Z733AtdCam = T004A3_A733AtdCam[0];
            }
            else
            {
               Z728AtdDes = A728AtdDes;
               Z729AtdVal = A729AtdVal;
               Z730AtdCod = A730AtdCod;
               Z731AtdVal = A731AtdVal;
               Z732AtdInd = A732AtdInd;
               Z733AtdCam = A733AtdCam;
            }
         }
         if ( GX_JID == -7 )
         {
            Z734AtdNro = A734AtdNro;
            Z728AtdDes = A728AtdDes;
            Z729AtdVal = A729AtdVal;
            Z730AtdCod = A730AtdCod;
            Z731AtdVal = A731AtdVal;
            Z732AtdInd = A732AtdInd;
            Z733AtdCam = A733AtdCam;
         }
      }

      /// <summary>
      /// Runs on every POST, on a GET before loading, and after transactions and browse actions. It
      /// keeps all four data controls read-only and resets Gx_date to today and Gx_BScreen to 0.
      /// Assigning the four flags a second time leaves the same result.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtAtdDesIden_Enabled = 0;
         edtAtdCodCamp_Enabled = 0;
         edtAtdValCamp_Enabled = 0;
         cmbAtdIndRote.Enabled = 0;
         Gx_date = DateTimeUtil.Today( );
         Gx_BScreen = 0;
         edtAtdDesIden_Enabled = 0;
         edtAtdCodCamp_Enabled = 0;
         edtAtdValCamp_Enabled = 0;
         cmbAtdIndRote.Enabled = 0;
      }

      /// <summary>
      /// Applies the value default only while inserting, when A731AtdVal is empty after RTrim and
      /// Gx_BScreen is 0. CheckExtendedTable4A121 raises Gx_BScreen to 1 around its call and
      /// getByPrimaryKey switches Gx_mode to DSP, so neither fills the default. A GET that lands in
      /// INS mode does fill it, and so does AfterTrn after an insert.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A731AtdVal)) && ( Gx_BScreen == 0 ) )
         {
            A731AtdVal = AV28ValDef;
            n731AtdVal = false;
         }
      }

      /// <summary>
      /// Reads the full row through cursor 2. When a row comes back (any status other than 101), it
      /// copies each value and its n flag, and ZM4A121(-7) then makes every Z* field, key included,
      /// equal to what was loaded. RcdFound121 is set only on success and is left unchanged
      /// otherwise. Cursor 2 is closed on both paths.
      /// </summary>
      protected void Load4A121( )
      {
         pr_default.execute(2, new Object[] {A734AtdNro});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound121 = 1;
            A728AtdDes = T004A4_A728AtdDes[0];
            n728AtdDes = T004A4_n728AtdDes[0];
            A729AtdVal = T004A4_A729AtdVal[0];
            n729AtdVal = T004A4_n729AtdVal[0];
            A730AtdCod = T004A4_A730AtdCod[0];
            n730AtdCod = T004A4_n730AtdCod[0];
            A731AtdVal = T004A4_A731AtdVal[0];
            n731AtdVal = T004A4_n731AtdVal[0];
            A732AtdInd = T004A4_A732AtdInd[0];
            n732AtdInd = T004A4_n732AtdInd[0];
            A733AtdCam = T004A4_A733AtdCam[0];
            n733AtdCam = T004A4_n733AtdCam[0];
            ZM4A121( -7) ;
         }
         pr_default.close(2);
         OnLoadActions4A121( ) ;
      }

      protected void OnLoadActions4A121( )
      {
      }

      protected void CheckExtendedTable4A121( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         Gx_BScreen = 0;
         Gx_BScreen = 1;
      }

      protected void CloseExtendedTableCursors4A121( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence check only. Cursor 3 sets RcdFound121 to 1 or 0 and loads no field, so btn_enter
      /// and getEqualNoModal can decide the mode without touching the A* values.
      /// </summary>
      protected void GetKey4A121( )
      {
         pr_default.execute(3, new Object[] {A734AtdNro});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound121 = 1;
         }
         else
         {
            RcdFound121 = 0;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Loads the row through cursor 1 and treats it as found only when the status is not 101 and
      /// the returned key equals A734AtdNro. On success, ZM4A121(7) sets the Z* baseline, the A*
      /// fields are copied, and Load4A121 reads the row again through cursor 2. On a miss the
      /// non-key fields are cleared instead. On both paths Gx_mode is switched to DSP around
      /// standaloneModal and then restored, so loading never applies the insert default.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         pr_default.execute(1, new Object[] {A734AtdNro});
         if ( (pr_default.getStatus(1) != 101) && ( T004A3_A734AtdNro[0] == A734AtdNro ) )
         {
            ZM4A121( 7) ;
            RcdFound121 = 1;
            A728AtdDes = T004A3_A728AtdDes[0];
            n728AtdDes = T004A3_n728AtdDes[0];
            A729AtdVal = T004A3_A729AtdVal[0];
            n729AtdVal = T004A3_n729AtdVal[0];
            A730AtdCod = T004A3_A730AtdCod[0];
            n730AtdCod = T004A3_n730AtdCod[0];
            A731AtdVal = T004A3_A731AtdVal[0];
            n731AtdVal = T004A3_n731AtdVal[0];
            A732AtdInd = T004A3_A732AtdInd[0];
            n732AtdInd = T004A3_n732AtdInd[0];
            A733AtdCam = T004A3_A733AtdCam[0];
            n733AtdCam = T004A3_n733AtdCam[0];
            Z734AtdNro = A734AtdNro;
            sMode121 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load4A121( ) ;
            Gx_mode = sMode121;
         }
         else
         {
            RcdFound121 = 0;
            InitializeNonKey4A121( ) ;
            sMode121 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode121;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Example: if key 42 exists, GetKey4A121 gives 1, the mode becomes UPD and getByPrimaryKey
      /// loads the row; if key 43 is missing, the mode becomes INS and the fields are cleared.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey4A121( ) ;
         if ( RcdFound121 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         RcdFound121 = 0;
         pr_default.execute(4, new Object[] {A734AtdNro});
         if ( (pr_default.getStatus(4) != 101) )
         {
            while ( (pr_default.getStatus(4) != 101) && ( T004A6_A734AtdNro[0] == A734AtdNro ) )
            {
               pr_default.readNext(4);
            }
            if ( (pr_default.getStatus(4) != 101) && ( T004A6_A734AtdNro[0] == A734AtdNro ) )
            {
               RcdFound121 = 1;
            }
         }
         pr_default.close(4);
      }

      protected void move_previous( )
      {
         RcdFound121 = 0;
         pr_default.execute(5, new Object[] {A734AtdNro});
         if ( (pr_default.getStatus(5) != 101) )
         {
            while ( (pr_default.getStatus(5) != 101) && ( T004A7_A734AtdNro[0] == A734AtdNro ) )
            {
               pr_default.readNext(5);
            }
            if ( (pr_default.getStatus(5) != 101) && ( T004A7_A734AtdNro[0] == A734AtdNro ) )
            {
               RcdFound121 = 1;
            }
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Ok handler. It checks existence with GetKey4A121 and compares A734AtdNro with the loaded
      /// key Z734AtdNro. When the row is found: INS mode is reported as a duplicate, a changed key
      /// asks for a reload first, DLT mode deletes, and anything else updates. When it is not
      /// found: a changed key inserts, an unchanged key in UPD mode means the loaded row was
      /// removed meanwhile, and an unchanged key in any other mode inserts. Example: a new form
      /// with key 0 and no row 0 inserts, and AfterConfirm4A121 assigns the key.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey4A121( ) ;
         if ( RcdFound121 == 1 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
               AnyError = 1;
            }
            else
            {
               if ( A734AtdNro != Z734AtdNro )
               {
                  GX_msglist.addItem(GXResourceManager.GetMessage("getbeforeupd"), "CandidateKeyNotFound", 1);
                  AnyError = 1;
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edtavAtdnro_Internalname;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update4A121( ) ;
                     GX_FocusControl = edtavAtdnro_Internalname;
                  }
               }
            }
         }
         else
         {
            if ( A734AtdNro != Z734AtdNro )
            {
               Gx_mode = "INS";
               /* Insert record */
               Insert4A121( ) ;
               GX_FocusControl = edtavAtdnro_Internalname;
            }
            else
            {
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(GXResourceManager.GetMessage("recdeleted"), 1);
                  AnyError = 1;
               }
               else
               {
                  Gx_mode = "INS";
                  /* Insert record */
                  Insert4A121( ) ;
                  GX_FocusControl = edtavAtdnro_Internalname;
               }
            }
         }
         // Called after every branch; it acts only when EndLevel4A121 has flagged a commit.
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         if ( A734AtdNro != Z734AtdNro )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("getbeforedlt"), 1);
            AnyError = 1;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtavAtdnro_Internalname;
         }
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
         CloseOpenCursors();
      }

      /// <summary>
      /// Reloads the record for the key posted in ATDNRO. getEqualNoModal sets Gx_mode to INS when
      /// the key is missing, and the keynfound error is then added. Resetting IsConfirmed to 0
      /// drops any pending confirmation message.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         if ( RcdFound121 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("keynfound"), "PrimaryKeyNotFound", 1);
            AnyError = 1;
         }
         GX_FocusControl = edtavAtdnro_Internalname;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart4A121( ) ;
         if ( RcdFound121 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtavAtdnro_Internalname;
         ScanEnd4A121( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_previous( ) ;
         if ( RcdFound121 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtavAtdnro_Internalname;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_next( ) ;
         if ( RcdFound121 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
         }
         else
         {
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtavAtdnro_Internalname;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart4A121( ) ;
         if ( RcdFound121 == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
         }
         else
         {
            while ( RcdFound121 != 0 )
            {
               ScanNext4A121( ) ;
            }
            Gx_mode = "UPD";
         }
         GX_FocusControl = edtavAtdnro_Internalname;
         ScanEnd4A121( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Skipped in INS mode. Otherwise cursor 0 rereads the row by key. Status 103 adds the lock
      /// error. Any other status compares each Z* value from the page with the stored one, and a
      /// missing row (status 101) or any difference adds waschg. Example: the page was rendered
      /// with description X and another session then saved Y; on Ok, T004A2 returns Y, which
      /// differs from Z728AtdDes, so AnyError is set and nothing is written. Cursor 0 is closed
      /// later in EndLevel4A121.
      /// </summary>
      protected void CheckOptimisticConcurrency4A121( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            pr_default.execute(0, new Object[] {A734AtdNro});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("lock", new   Object[]  {"MAT013"}), "RecordIsLocked", 1);
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // The first five fields are compared here and the sixth in the next test. The split
               // only groups the checks: any mismatch, or a missing row, gives the same waschg
               // error.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z728AtdDes, T004A2_A728AtdDes[0]) != 0 ) || ( StringUtil.StrCmp(Z729AtdVal, T004A2_A729AtdVal[0]) != 0 ) || ( StringUtil.StrCmp(Z730AtdCod, T004A2_A730AtdCod[0]) != 0 ) || ( StringUtil.StrCmp(Z731AtdVal, T004A2_A731AtdVal[0]) != 0 ) || ( StringUtil.StrCmp(Z732AtdInd, T004A2_A732AtdInd[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z733AtdCam, T004A2_A733AtdCam[0]) != 0 ) )
               {
                  GX_msglist.addItem(GXResourceManager.GetMessage("waschg", new   Object[]  {"MAT013"}), "RecordWasChanged", 1);
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Insert stages run in this order: BeforeValidate4A121, CheckExtendedTable4A121, ZM4A121(0)
      /// to set the baseline, the concurrency check (a no-op in INS mode), AfterConfirm4A121 to
      /// assign a key, BeforeInsert4A121, and finally cursor 6. Each stage runs only while AnyError
      /// is 0, and EndLevel4A121 then commits or rolls back. BeforeValidate4A121 and the Before*
      /// hooks have empty bodies here.
      /// </summary>
      protected void Insert4A121( )
      {
         BeforeValidate4A121( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4A121( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM4A121( 0) ;
            CheckOptimisticConcurrency4A121( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4A121( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4A121( ) ;
                  if ( AnyError == 0 )
                  {
                     // The argument order must match cursor 6: the key first, then for each field
                     // its n flag followed by its value.
                     pr_default.execute(6, new Object[] {A734AtdNro, n728AtdDes, A728AtdDes, n729AtdVal, A729AtdVal, n730AtdCod, A730AtdCod, n731AtdVal, A731AtdVal, n732AtdInd, A732AtdInd, n733AtdCam, A733AtdCam});
                     pr_default.close(6);
                     // Status 1 from the insert cursor is reported as a duplicate key. The error
                     // reaches EndLevel4A121, which rolls back.
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(GXResourceManager.GetMessage("sucadded"), 0);
                           ResetCaption4A0( ) ;
                        }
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
               Load4A121( ) ;
            }
            EndLevel4A121( ) ;
         }
         CloseExtendedTableCursors4A121( ) ;
      }

      /// <summary>
      /// Same stages as Insert4A121, but without a ZM4A121 call, so CheckOptimisticConcurrency4A121
      /// compares against the Z* baseline posted with the form. Cursor 7 takes the n flag and value
      /// pairs first and the key last. After success, getByPrimaryKey reloads the row, which
      /// refreshes the Z* baseline for the next post.
      /// </summary>
      protected void Update4A121( )
      {
         BeforeValidate4A121( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4A121( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4A121( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4A121( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate4A121( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(7, new Object[] {n728AtdDes, A728AtdDes, n729AtdVal, A729AtdVal, n730AtdCod, A730AtdCod, n731AtdVal, A731AtdVal, n732AtdInd, A732AtdInd, n733AtdCam, A733AtdCam, A734AtdNro});
                     pr_default.close(7);
                     DeferredUpdate4A121( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(GXResourceManager.GetMessage("sucupdated"), 0);
                           ResetCaption4A0( ) ;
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
            EndLevel4A121( ) ;
         }
         CloseExtendedTableCursors4A121( ) ;
      }

      protected void DeferredUpdate4A121( )
      {
      }

      /// <summary>
      /// Deletes the current row. It sets DLT mode and checks concurrency; OnDeleteControls4A121
      /// then refuses when dependent rows exist, and cursor 8 deletes by key. It is reached from
      /// btn_enter when the posted mode is DLT; the Apaga button goes through E154A2 instead.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate4A121( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4A121( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls4A121( ) ;
            AfterConfirm4A121( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete4A121( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(8, new Object[] {A734AtdNro});
                  pr_default.close(8);
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // After the delete, RcdFound121 from move_next decides what the page
                        // shows. A value of 0 clears the fields and switches to INS mode, while 1
                        // reloads through getByPrimaryKey in UPD mode.
                        move_next( ) ;
                        if ( RcdFound121 == 0 )
                        {
                           InitAll4A121( ) ;
                           Gx_mode = "INS";
                        }
                        else
                        {
                           getByPrimaryKey( ) ;
                           Gx_mode = "UPD";
                        }
                        GX_msglist.addItem(GXResourceManager.GetMessage("sucdeleted"), 0);
                        ResetCaption4A0( ) ;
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
         // EndLevel4A121 must see DLT so that it closes cursor 0 and commits or rolls back this
         // deletion. The mode chosen above is restored afterwards; if an error occurred before
         // that choice, DLT stays.
         sMode121 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel4A121( ) ;
         Gx_mode = sMode121;
      }

      /// <summary>
      /// Applies the modal rules, then checks two dependent tables through cursors 9 and 10. Any
      /// row found adds a del message naming the dependent data and sets AnyError. Both checks run,
      /// so both messages can appear together.
      /// </summary>
      protected void OnDeleteControls4A121( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            pr_default.execute(9, new Object[] {A734AtdNro});
            if ( (pr_default.getStatus(9) != 101) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("del", new   Object[]  {"Palavras roteadoras da autoridade"}), "CannotDeleteReferencedRecord", 1);
               AnyError = 1;
            }
            pr_default.close(9);
            pr_default.execute(10, new Object[] {A734AtdNro});
            if ( (pr_default.getStatus(10) != 101) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("del", new   Object[]  {"Autoridade: campos"}), "CannotDeleteReferencedRecord", 1);
               AnyError = 1;
            }
            pr_default.close(10);
         }
      }

      /// <summary>
      /// Closes cursor 0, which CheckOptimisticConcurrency4A121 opens outside INS mode. With no
      /// error it commits the LanreVex data stores and sets trnEnded so AfterTrn can reset the
      /// form. With an error it rolls back and clears wjLoc, so no redirect hides the messages.
      /// IsModified is reset in both cases.
      /// </summary>
      protected void EndLevel4A121( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete4A121( ) ;
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores("LanreVex");
            if ( AnyError == 0 )
            {
               ConfirmValues4A0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("LanreVex");
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
         }
      }

      /// <summary>
      /// Scans cursor 11 from the current key. ScanStart4A121 and ScanNext4A121 only set
      /// RcdFound121, and ScanEnd4A121 must follow to close the cursor.
      /// </summary>
      protected void ScanStart4A121( )
      {
         pr_default.execute(11, new Object[] {A734AtdNro});
         RcdFound121 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound121 = 1;
         }
      }

      protected void ScanNext4A121( )
      {
         pr_default.readNext(11);
         RcdFound121 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound121 = 1;
         }
      }

      protected void ScanEnd4A121( )
      {
         pr_default.close(11);
      }

      /// <summary>
      /// In INS mode, a key of 0 is replaced by calling pmap046 with SOMAR and the key by ref, just
      /// before cursor 6 inserts the row. Example: Ok on a new form with key 0 inserts under
      /// whatever number pmap046 left. That key is then shown on the page and returned by execute.
      /// </summary>
      protected void AfterConfirm4A121( )
      {
         /* After Confirm Rules */
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            if ( A734AtdNro == 0 )
            {
               GXt_char2 = "SOMAR";
               new pmap046(context ).execute( ref  GXt_char2, ref  A734AtdNro) ;
            }
         }
      }

      protected void BeforeInsert4A121( )
      {
      }

      protected void BeforeUpdate4A121( )
      {
      }

      protected void BeforeDelete4A121( )
      {
      }

      protected void BeforeComplete4A121( )
      {
      }

      protected void BeforeValidate4A121( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues4A0( )
      {
      }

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
      /// Writes the title, a BASE tag only when sDynURL is set, the stylesheet and the client
      /// scripts, then opens the body and the POST form. FormProcess attaches the client
      /// key-handling and change handlers to the body.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( "Autoridades") ;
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
         WriteHtmlText( "") ;
         WriteHtmlTextNl( "</head>") ;
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\" gxoch2=\"form_onchange(document.forms[0].Mode, document.forms[0].IsConfirmed,false,null,'por');\"";
         WriteHtmlText( "<body") ;
         if ( StringUtil.Len( "") > 0 )
         {
            WriteHtmlText( " background=\""+convertURL( "")+"\"") ;
         }
         WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( 16777215)+"\""+FormProcess+">") ;
         skipLines(1);
         // The form posts back to this page with the key in the URL, so INITTRN parses it again.
         // standaloneStartupServer then takes the key from the ATDNRO hidden field.
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("lanrevex.aspx")+ "?" + UrlEncode("" +A734AtdNro) +"\">") ;
         // The event fields start empty. Each button's onclick calls GX_setevent with its event
         // text, and Process reads _EventName on the next POST.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Writes the state the next POST needs: the Z* baseline, IsConfirmed, IsModified, Mode, the
      /// caller URL, the value default, Gx_BScreen, the two fields without controls, and the date.
      /// These names must match the cgiGet calls in standaloneStartupServer; renaming one side
      /// alone breaks the restore.
      /// </summary>
      protected void RenderHtmlCloseForm4A121( )
      {
         gx_hidden_field( "Z734AtdNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z734AtdNro), 6, 0, ",", "")));
         gx_hidden_field( "Z728AtdDes", StringUtil.RTrim( Z728AtdDes));
         gx_hidden_field( "Z729AtdVal", StringUtil.RTrim( Z729AtdVal));
         gx_hidden_field( "Z730AtdCod", StringUtil.RTrim( Z730AtdCod));
         gx_hidden_field( "Z731AtdVal", StringUtil.RTrim( Z731AtdVal));
         gx_hidden_field( "Z732AtdInd", StringUtil.RTrim( Z732AtdInd));
         gx_hidden_field( "Z733AtdCam", StringUtil.RTrim( Z733AtdCam));
         gx_hidden_field( "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         gx_hidden_field( "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         gx_hidden_field( "Mode", StringUtil.RTrim( Gx_mode));
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         gx_hidden_field( "_VALDEFAULT008", StringUtil.RTrim( AV28ValDef));
         gx_hidden_field( "_GXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         gx_hidden_field( "ATDVALORDE", StringUtil.RTrim( A729AtdVal));
         gx_hidden_field( "ATDCAMPO1L", StringUtil.RTrim( A733AtdCam));
         // The date goes out as text with slashes. DateTimeUtil.CToD reads it back, and
         // standaloneNotModal then resets it.
         gx_hidden_field( "_TODAY", DateTimeUtil.DToC( Gx_date, 0, "/"));
         WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Clears every non-key field and its n flag, and resets the _ATDNRO search value to 0.
      /// A731AtdVal gets the date-prefixed default instead of being emptied. A734AtdNro is left
      /// unchanged. InitAll4A121 does only this.
      /// </summary>
      protected void InitializeNonKey4A121( )
      {
         AV24AtdNro = 0;
         A728AtdDes = "";
         n728AtdDes = false;
         A729AtdVal = "";
         n729AtdVal = false;
         A730AtdCod = "";
         n730AtdCod = false;
         A731AtdVal = AV28ValDef;
         n731AtdVal = false;
         A732AtdInd = "";
         n732AtdInd = false;
         A733AtdCam = "";
         n733AtdCam = false;
      }

      protected void InitAll4A121( )
      {
         InitializeNonKey4A121( ) ;
      }

      protected void StandaloneModalInsert( )
      {
         A731AtdVal = i731AtdVal;
         n731AtdVal = false;
      }

      /// <summary>
      /// Links the Thm001.css stylesheet, then every script in Form.Jscriptsrc, starting at index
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
      /// Writes the inline script after the form. It always sets the bad-number message; when
      /// nUserReturn is 0 it also creates the parameter array and, if GX_FocusControl is set, a
      /// focus call. It then defines ClearNonKeyFields and links the shared scripts and
      /// lanrevex.js.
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
         /* Function ClearNonKeyFields */
         WriteHtmlTextNl( "function ClearNonKeyFields()") ;
         WriteHtmlTextNl( "{") ;
         WriteHtmlTextNl( "var obj = document.forms[0];") ;
         WriteHtmlTextNl( "window.GXPkIsDirty=false;") ;
         WriteHtmlTextNl( "obj._ATDNRO.value = \""+StringUtil.LTrim( StringUtil.NToC( 0, 1, 0, ".", ""))+"\";") ;
         WriteHtmlTextNl( "obj.ATDDESIDEN.value = \""+StringUtil.RTrim( StringUtil.StringReplace( "", StringUtil.NewLine( ), "\\n"))+"\";") ;
         WriteHtmlTextNl( "obj.ATDCODCAMP.value = \""+StringUtil.RTrim( "")+"\";") ;
         // ClearNonKeyFields resets the client fields to the values InitializeNonKey4A121 uses on
         // the server, including the date-prefixed AV28ValDef for ATDVALCAMP and 0 for _ATDNRO.
         // The object names must match those set in initialize_properties.
         WriteHtmlTextNl( "obj.ATDVALCAMP.value = \""+StringUtil.RTrim( AV28ValDef)+"\";") ;
         WriteHtmlTextNl( "obj.ATDINDROTE.value = \""+StringUtil.RTrim( "")+"\";") ;
         WriteHtmlTextNl( "}") ;
         WriteHtmlTextNl( "</script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "form_onchange.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "std_messages.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "lanrevex.js")+"\"></script>") ;
      }

      /// <summary>
      /// Writes a text label, optionally wrapped in a link. Trace for the labels on this page:
      /// nVisible 1, nEnabled 1, nFormat 0 and nJScriptCode 0 give empty generated click code, and
      /// the user click code and link URL are empty too. gx_start_js_anchor therefore writes no
      /// anchor, and the caption goes out inside a span with its class.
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
         string sGXOnClickCode;
         string sStyleString ;
         // The sTags argument ends up in the style attribute; every call in this class passes
         // StyleString in that position. nVisible 0 adds display:none.
         sStyleString = ((nVisible==0) ? ";display:none;" : "") + sTags;
         if ( nFormat != 2 )
         {
            WriteHtmlText( "<span id=\""+sInternalName+"\"");
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"");
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ");
            }
            WriteHtmlText( ">");
         }
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
               sGXOnClickCode = "GX_js_close();";
            }
            else if ( nJScriptCode == 2 )
            {
               sGXOnClickCode = "ClearForm( this.form);";
            }
            else if ( nJScriptCode == 3 )
            {
               sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
            }
            else if ( nJScriptCode == 6 )
            {
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
            }
            else if ( nJScriptCode == 5 )
            {
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
            }
            else
            {
               sGXOnClickCode = "";
            }
            gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
         }
         else
         {
            sGXOnClickCode = "";
         }
         // nFormat 0 sends the caption through SendWebValue, 3 through SendWebValueSpace, and any
         // other value writes it as raw HTML. nFormat 2 also drops the surrounding span.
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
            WriteHtmlText( sCaption);
         }
         if ( nEnabled != 0 )
         {
            gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL) ;
         }
         if ( nFormat != 2 )
         {
            WriteHtmlText( "</span>");
         }
      }

      /// <summary>
      /// Opens an anchor for the click code. With both user and generated code it writes if( user )
      /// { generated }; for example, user code confirm('x') and generated code a(); give href
      /// javascript:if( confirm('x')) {a();}. With only one of them it writes that code alone. With
      /// neither, it falls back to gx_link_start, which writes an anchor only for a non-empty URL.
      /// </summary>
      private void gx_start_js_anchor( string sGXOnClickCode ,
                                       string sUserOnClickCode ,
                                       string sLinkURL ,
                                       string sLinkTarget )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sUserOnClickCode)) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sGXOnClickCode)) )
            {
               WriteHtmlText( "<a href=\"javascript:if( ");
               WriteHtmlText( sUserOnClickCode);
               WriteHtmlText( ") {");
               WriteHtmlText( sGXOnClickCode);
               WriteHtmlText( "}\">");
            }
            else
            {
               WriteHtmlText( "<a href=\"javascript:");
               WriteHtmlText( sUserOnClickCode);
               WriteHtmlText( "\">");
            }
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sGXOnClickCode)) )
         {
            WriteHtmlText( "<a href=\"javascript:");
            WriteHtmlText( sGXOnClickCode);
            WriteHtmlText( "\">");
         }
         else
         {
            gx_link_start( sLinkURL, sLinkTarget) ;
         }
      }

      private void gx_link_start( string sLinkURL ,
                                  string sTargetWnd )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sLinkURL)) )
         {
            WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL) +"\"");
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sTargetWnd)) )
            {
               WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"");
            }
            WriteHtmlText( ">");
         }
      }

      /// <summary>
      /// Mirrors gx_start_js_anchor. It closes the anchor whenever either code is non-empty, and
      /// otherwise only when a link URL opened one, so the two methods must be changed together to
      /// keep the HTML balanced.
      /// </summary>
      private void gx_end_js_anchor( string sGXOnClickCode ,
                                     string sUserOnClickCode ,
                                     string sLinkURL )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sGXOnClickCode)) ||
              ! String.IsNullOrEmpty(StringUtil.RTrim( sUserOnClickCode)) )
         {
            WriteHtmlText( "</a>");
         }
         else
         {
            gx_link_end( sLinkURL) ;
         }
      }

      private void gx_link_end( string sLinkURL )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sLinkURL)) )
         {
            WriteHtmlText( "</a>");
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
      /// Writes nothing when the list is empty. Otherwise it wraps all messages in one span:
      /// DisplayMode 2 separates them with br tags, and any other mode (1 on this page) lists them
      /// as li items in a menu element. bUseClasses adds an ErrorMessages span for items of type 1
      /// and a WarningMessages span for the rest. The list is emptied afterwards, so a second call
      /// prints nothing.
      /// </summary>
      private void gx_msg_list2( string sCtrlName ,
                                 int nDisplayMode ,
                                 string sStyleString ,
                                 string sClassString ,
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
               for ( int idxLst = 1 ; idxLst <= context.GX_msglist.ItemCount ; idxLst++ )
               {
                  if ( bUseClasses && context.GX_msglist.getItemType(idxLst) == 1 )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( (context.GX_msglist.getItemText(idxLst)));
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
               for ( int idxLst = 1 ; idxLst <= context.GX_msglist.ItemCount ; idxLst++ )
               {
                  WriteHtmlText( "<li>") ;
                  if ( bUseClasses && context.GX_msglist.getItemType(idxLst) == 1 )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( (context.GX_msglist.getItemText(idxLst)));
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
      /// Writes one input element for a button. nReset 1 gives SUBMIT, 0 gives RESET and any other
      /// value gives BUTTON. Example for Ok: nReset 1, nJScriptCode 5 and the event EENTER. produce
      /// a submit input whose onclick calls gxdisableformnvis and GX_setevent('EENTER.') before the
      /// form submits. nVisible 0 appends display:none to the style, and a gxevent attribute always
      /// records the event name.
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
         string sGXOnClickCode;
         sStyleString += ((nVisible==0) ? ";display:none;" : "");
         WriteHtmlText( "<input type=");
         if ( nReset == 1 )
         {
            WriteHtmlText( "SUBMIT");
         }
         else if ( nReset == 0 )
         {
            WriteHtmlText( "RESET");
         }
         else
         {
            WriteHtmlText( "BUTTON");
         }
         // The access key comes from the caption through GXUtil.AccessKey, and the caption is
         // replaced by GXUtil.AccessKeyCaption. Only when the caption yields no key is the tooltip
         // processed the same way. A key found this way overrides the sAccesskey argument.
         string lclSCaption = GXUtil.AccessKey( sCaption);
         sCaption = GXUtil.AccessKeyCaption( sCaption);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( lclSCaption)) )
         {
            lclSCaption = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         }
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( lclSCaption)) )
         {
            sAccesskey = lclSCaption ;
         }
         WriteHtmlText( " name=\""+sCtrlName+"\"");
         WriteHtmlText( " value=\""+sCaption+"\"");
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( sTooltipText)) )
         {
            WriteHtmlText( " title=\""+sTooltipText+"\"");
         }
         if ( StringUtil.Len( sAccesskey) != 0 )
         {
            WriteHtmlText( " accesskey=\""+sAccesskey+"\"");
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"");
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ");
         }
         WriteHtmlText( " gxevent=\""+sEventName+"\" ");
         if ( nEnabled == 0 )
         {
            // A disabled button gets the DISABLED attribute for browser type 1, or for type 2 with
            // a version string that compares at or above 5.0. Any other browser gets onclick
            // return false instead. The version test is a string comparison.
            if ( ( context.GetBrowserType( ) == 1 ) || ( ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") >= 0 ) ) )
            {
               WriteHtmlText( " DISABLED");
            }
            else
            {
               WriteHtmlText( " onclick=\"return false;\"");
            }
         }
         else
         {
            if ( nJScriptCode == 1 )
            {
               sGXOnClickCode = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sGXOnClickCode = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
            }
            else if ( nJScriptCode == 6 )
            {
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
            }
            else if ( nJScriptCode == 5 )
            {
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
            }
            else
            {
               sGXOnClickCode = "";
            }
            // sJsCode is placed before the generated code in the onclick handler; every call in
            // this class passes it empty.
            sGXOnClickCode = sJsCode + sGXOnClickCode;
            gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode) ;
         }
         WriteHtmlText( " "+sTags+">");
      }

      /// <summary>
      /// Writes the handler attribute. With user code and event code it writes if( user ) {event}
      /// else return false; with user code only, if( !(user)) return false; with event code only,
      /// the code itself; with neither, nothing. Example: onclick with confirm('ok?') and
      /// GX_setevent('X'); gives if( confirm('ok?')) {GX_setevent('X');} else return false.
      /// </summary>
      private void gx_on_js_event( string sEventName ,
                                   string sEventJsCode ,
                                   string sUserOnClickCode )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sUserOnClickCode)) )
         {
            WriteHtmlText( " "+sEventName+"=\"if( ");
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sEventJsCode)) )
            {
               WriteHtmlText( sUserOnClickCode);
               WriteHtmlText( ") {");
               WriteHtmlText( sEventJsCode);
               WriteHtmlText( "} else return false;\"");
            }
            else
            {
               WriteHtmlText( "!(");
               WriteHtmlText( sUserOnClickCode);
               WriteHtmlText( ")) return false;\"");
            }
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sEventJsCode)) )
            {
               WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"");
            }
         }
      }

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
      /// Writes a text input, a read-only span, a hidden field, or a combination of these. When
      /// nEnabled and nRTEnabled are both 0, no input is written: a hidden field carries the value
      /// and, if the field is visible, a span shows sFormatedValue. When either flag is set and the
      /// field is visible, a text or password input is written, and with nEnabled 0 the span
      /// follows as well. sValue is what posts back; sFormatedValue is only what is displayed.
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
         string sGXOnClickCode = "";
         string sOrigStyleString = sStyleString ;
         // The input is hidden with display:none when nVisible is 0, or when nEnabled is 0 while
         // nRTEnabled is 1. In that second case the user sees the read-only span below, and the
         // hidden input still posts the value.
         sStyleString += ((nVisible!=0 && (nEnabled!=0 || nRTEnabled!=1))? "" : ";display:none;");
         if ( ! ( nRTEnabled == 0 && nEnabled == 0 ) )
         {
            if ( nVisible != 0 || nRTVisible != 0 )
            {
               WriteHtmlText( "<input type=");
               if ( nIsPassword != 0 )
               {
                  WriteHtmlText( "\"password\"");
               }
               else
               {
                  WriteHtmlText( "\"text\"");
               }
               WriteHtmlText( " id=\""+sCtrlName+"\"");
               WriteHtmlText( " name=\""+sCtrlName+"\"");
               WriteHtmlText( " value=\"");
               SendWebValue( sValue);
               WriteHtmlText( "\"");
               if ( nAutoComplete == 0 )
               {
                  WriteHtmlText( " autocomplete=off");
               }
               WriteHtmlText( " size=\""+StringUtil.FormatLong( (long)(nSize))+"\"");
               WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( (long)(nLength))+"\"");
               if ( StringUtil.Len( sClassString) > 0 )
               {
                  WriteHtmlText( " class=\""+sClassString+"\"");
               }
               if ( StringUtil.Len( sStyleString) > 0 )
               {
                  WriteHtmlText( " style=\""+sStyleString+"\" ");
               }
               WriteHtmlText( sTags+">");
            }
            else
            {
               gx_hidden_field( sCtrlName, sValue);
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>");
            }
         }
         if ( nEnabled == 0 )
         {
            if ( nRTEnabled == 0 )
            {
               gx_hidden_field( sCtrlName, sValue);
            }
            if ( nVisible != 0 || nRTVisible != 0 )
            {
               // Read-only class: without a theme (bHasTheme 0) the normal class is kept. With a
               // theme and no parent, the class gets the Readonly prefix unless it already starts
               // with it; with a parent, sROClassString is prefixed the same way. For example,
               // Attribute becomes ReadonlyAttribute, and ReadonlyAttribute stays unchanged.
               if ( bHasTheme == 0 )
               {
                  sROClassString = sClassString;
               }
               else
               {
                  if ( nParentId == 0 )
                  {
                     if ( StringUtil.Len( sClassString) > 0 && StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 )
                     {
                        sROClassString = "Readonly" + sClassString;
                     }
                     else
                     {
                        sROClassString = sClassString;
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( sROClassString) > 0 && StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1 )
                     {
                        sROClassString = "Readonly" + sROClassString;
                     }
                  }
               }
               if ( nFormat != 2 )
               {
                  sOrigStyleString += ((nVisible==0)? ";display:none;" : "");
                  WriteHtmlText( "<span id=\"span_" + sCtrlName + "\"");
                  if ( StringUtil.Len( sROClassString) > 0 )
                  {
                     WriteHtmlText( " class=\""+sROClassString+"\"");
                  }
                  if ( StringUtil.Len( sOrigStyleString) > 0 )
                  {
                     WriteHtmlText( " style=\""+sOrigStyleString+"\" ");
                  }
                  WriteHtmlText( ">");
                  if ( nJScriptCode == 1 )
                  {
                     sGXOnClickCode = "GX_js_close();";
                  }
                  else if ( nJScriptCode == 2 )
                  {
                     sGXOnClickCode = "ClearForm( this.form);";
                  }
                  else if ( nJScriptCode == 3 )
                  {
                     sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
                  }
                  else if ( nJScriptCode == 6 )
                  {
                     sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
                  }
                  else if ( nJScriptCode == 5 )
                  {
                     sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
                  }
                  else
                  {
                     sGXOnClickCode = "";
                  }
                  gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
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
                     WriteHtmlText( sFormatedValue);
                  }
               }
               else
               {
                  // Password values are never echoed; nSize asterisks are shown instead, so size 6
                  // shows six.
                  SendWebValue( StringUtil.PadR( "", nSize, "*"));
               }
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL) ;
                  WriteHtmlText( "</span>");
               }
            }
            else
            {
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>");
            }
         }
      }

      /// <summary>
      /// Every hidden field starts on a new output line, and its value is written through
      /// SendWebValue inside the value attribute.
      /// </summary>
      private void gx_hidden_field( string sCtrlName ,
                                    string sValue )
      {
         skipLines(1);
         WriteHtmlText( "<input type=\"hidden\""+" name=\""+sCtrlName+"\""+" value=\"");
         SendWebValue( sValue);
         WriteHtmlText( "\"/>");
      }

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
         int idxLst ;
         string sGXOnClickCode;
         string sROClassString;
         sStyleString += ((nVisible==0) ? ";display:none;" : "");
         string sOrigStyleString = sStyleString ;
         sStyleString += ((nVisible!=0 && (nEnabled == 0))? ";display:none;" : "");
         if ( nJScriptCode == 1 )
         {
            sGXOnClickCode = "GX_js_close();return false;";
         }
         else if ( nJScriptCode == 2 )
         {
            sGXOnClickCode = "ClearForm( this.form);return false;";
         }
         else if ( nJScriptCode == 3 )
         {
            sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
         }
         else if ( nJScriptCode == 6 )
         {
            sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
         }
         else if ( nJScriptCode == 5 )
         {
            sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
         }
         else
         {
            sGXOnClickCode = "";
         }
         WriteHtmlText( "<select size=");
         WriteHtmlText( StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", "")));
         WriteHtmlText( " id=\""+sCtrlName+"\" name=\""+sCtrlName+"\"");
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"");
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ");
         }
         WriteHtmlText( sTags);
         gx_on_js_event( "gxoch0", sGXOnClickCode, sUserOnClickCode) ;
         WriteHtmlTextNl( ">");
         for ( idxLst = 1 ; idxLst <= cmbCObjCtrl.ItemCount ; idxLst++ )
         {
            if ( StringUtil.StrCmp(sType, "int") == 0 )
            {
               WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(idxLst)));
            }
            else
            {
               WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(idxLst)));
            }
            if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue(idxLst)), StringUtil.LTrim( sValue)) == 0 )
            {
               WriteHtmlText( "\" selected >");
            }
            else
            {
               WriteHtmlText( "\">");
            }
            if ( nFormat == 0 )
            {
               SendWebValue( cmbCObjCtrl.getItemText(idxLst));
            }
            else if ( nFormat == 3 )
            {
               SendWebValueSpace( cmbCObjCtrl.getItemText(idxLst));
            }
            else
            {
               WriteHtmlText( cmbCObjCtrl.getItemText(idxLst));
            }
            skipLines(1);
         }
         WriteHtmlTextNl( "</select>");
         if ( nEnabled == 0 )
         {
            if ( StringUtil.Len( sClassString) != 0 && StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 )
            {
               sROClassString = "Readonly" + sClassString;
            }
            else
            {
               sROClassString = sClassString;
            }
            WriteHtmlText( "<span id=\"span_" + sCtrlName + "\"");
            if ( StringUtil.Len( sROClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sROClassString+"\"");
            }
            if ( StringUtil.Len( sOrigStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sOrigStyleString+"\" ");
            }
            WriteHtmlText( ">");
            SendWebValue( cmbCObjCtrl.Description);
            WriteHtmlText( "</span>");
         }
      }

      /// <summary>
      /// Renders the combo either as an editable select, when nEnabled is exactly 1, or as
      /// read-only text. The select lists every item from index 1 and marks as selected the one
      /// whose left-trimmed value equals the left-trimmed sValue, so sValue N selects Não. Any
      /// other nEnabled (0 for ATDINDROTE) writes the combo Description in a span, using the
      /// Readonly class prefix rule, followed by a hidden field so the value is still posted.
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
         int idxLst ;
         string sGXOnClickCode;
         string sROClassString;
         sStyleString += ((nVisible==0) ? ";display:none;" : "");
         if ( nEnabled == 1 )
         {
            if ( nJScriptCode == 1 )
            {
               sGXOnClickCode = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sGXOnClickCode = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
            }
            else if ( nJScriptCode == 6 )
            {
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
            }
            else if ( nJScriptCode == 5 )
            {
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
            }
            else
            {
               sGXOnClickCode = "";
            }
            WriteHtmlText( "<select size=");
            WriteHtmlText( StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", "")));
            WriteHtmlText( " name=\""+sCtrlName+"\"");
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"");
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ");
            }
            WriteHtmlText( sTags);
            gx_on_js_event( "gxoch0", sGXOnClickCode, sUserOnClickCode) ;
            WriteHtmlTextNl( ">");
            for ( idxLst = 1 ; idxLst <= cmbCObjCtrl.ItemCount ; idxLst++ )
            {
               // For type int the option value is trimmed on both sides; for other types it is
               // trimmed only on the right.
               if ( StringUtil.StrCmp(sType, "int") == 0 )
               {
                  WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(idxLst)));
               }
               else
               {
                  WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(idxLst)));
               }
               if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue(idxLst)), StringUtil.LTrim( sValue)) == 0 )
               {
                  WriteHtmlText( "\" selected >");
               }
               else
               {
                  WriteHtmlText( "\">");
               }
               if ( nFormat == 0 )
               {
                  SendWebValue( cmbCObjCtrl.getItemText(idxLst));
               }
               else if ( nFormat == 3 )
               {
                  SendWebValueSpace( cmbCObjCtrl.getItemText(idxLst));
               }
               else
               {
                  WriteHtmlText( cmbCObjCtrl.getItemText(idxLst));
               }
               skipLines(1);
            }
            WriteHtmlTextNl( "</select>");
         }
         else
         {
            if ( StringUtil.Len( sClassString) != 0 && StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 )
            {
               sROClassString = "Readonly" + sClassString;
            }
            else
            {
               sROClassString = sClassString;
            }
            WriteHtmlText( "<span id=\"span_" + sCtrlName + "\"");
            if ( StringUtil.Len( sROClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sROClassString+"\"");
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ");
            }
            WriteHtmlText( ">");
            SendWebValue( cmbCObjCtrl.Description);
            WriteHtmlText( "</span>");
            gx_hidden_field( sCtrlName, sValue) ;
         }
      }

      /// <summary>
      /// Assigns the control names used across the page. ATDNRO, ATDDESIDEN, ATDCODCAMP, ATDVALCAMP
      /// and ATDINDROTE are the hidden field names that standaloneStartupServer reads. _ATDNRO is
      /// the search box, and ClearNonKeyFields addresses these same names, so a rename must be made
      /// in all three places. The data controls start disabled here as well.
      /// </summary>
      protected void initialize_properties( )
      {
         lblTextblock8_Internalname = "TEXTBLOCK8";
         bttBtn_enter1_Internalname = "BTN_ENTER1";
         bttButton1_Internalname = "BUTTON1";
         bttButton5_Internalname = "BUTTON5";
         bttButton9_Internalname = "BUTTON9";
         bttApaga_Internalname = "APAGA";
         bttBtn_help2_Internalname = "BTN_HELP2";
         bttButton10_Internalname = "BUTTON10";
         bttVoltar_Internalname = "VOLTAR";
         edtavAtdnro_Internalname = "_ATDNRO";
         bttButton7_Internalname = "BUTTON7";
         bttButton2_Internalname = "BUTTON2";
         tblTable3_Internalname = "TABLE3";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtAtdNro_Internalname = "ATDNRO";
         bttBtn_get_Internalname = "BTN_GET";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtAtdDesIden_Internalname = "ATDDESIDEN";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtAtdCodCamp_Internalname = "ATDCODCAMP";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtAtdValCamp_Internalname = "ATDVALCAMP";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         cmbAtdIndRote_Internalname = "ATDINDROTE";
         tbltbl22_Internalname = "TBL22";
         bttButton3_Internalname = "BUTTON3";
         bttButton4_Internalname = "BUTTON4";
         tbltbl36_Internalname = "TBL36";
         Form.Internalname = "FORM";
         edtavAtdnro_Jsonclick = "";
         cmbAtdIndRote_Jsonclick = "";
         cmbAtdIndRote.Enabled = 0;
         edtAtdValCamp_Jsonclick = "";
         edtAtdValCamp_Enabled = 0;
         edtAtdCodCamp_Jsonclick = "";
         edtAtdCodCamp_Enabled = 0;
         edtAtdDesIden_Enabled = 0;
         edtAtdNro_Jsonclick = "";
         // Mode 1 makes gx_msg_list2 print the messages as a menu list rather than as br-separated
         // lines.
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Reply to the gxJX_Action6 request. The parameters shadow the fields with the same names,
      /// so when the mode is INS and the key is 0, pmap046 with SOMAR updates only this local key.
      /// The body is a short script literal holding that key, formatted without padding, and the
      /// number 101; key 42 gives new Array( new Array("42"),101). The headers ask the client not
      /// to cache the reply.
      /// </summary>
      protected void XC_6_4A121( string Gx_mode ,
                                 int A734AtdNro )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A734AtdNro == 0 ) )
         {
            GXt_char10 = "SOMAR";
            new pmap046(context ).execute( ref  GXt_char10, ref  A734AtdNro) ;
         }
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader( "pragma", "no-cache");
         context.GX_webresponse.AppendHeader("Content-Type", "text/plain;charset=utf-8");
         wbTemp = context.SetHeader( "Cache-Control", "max-age=0");
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A734AtdNro), 6, 0, ".", "")))+"\"");
         context.GX_webresponse.AddString(")");
         context.GX_webresponse.AddString(",");
         context.GX_webresponse.AddString("101");
         context.GX_webresponse.AddString(")");
      }

      /// <summary>
      /// Flushes the buffered output and closes cursor 1. Connections are closed only when this
      /// instance created its own context.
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

      /// <summary>
      /// Closes only cursor 1; the other cursors are closed by the methods that open them.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
      }

      /// <summary>
      /// Resets every field to its empty value, creates the form and the one-row result buffers,
      /// and builds pr_default over lanrevex__default with those buffers. webExecute calls it
      /// before INITTRN, so values left from any earlier use of the instance are discarded.
      /// Z734AtdNro, Gx_date and the A731AtdVal default are assigned both before and after the
      /// provider is created.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         GxWebError = 0;
         scmdbuf = "";
         gxajaxcallmode = 0;
         gxfirstwebparm = "";
         Gx_mode = "";
         lblTextblock8_Name = "";
         lblTextblock1_Name = "";
         lblTextblock2_Name = "";
         lblTextblock4_Name = "";
         lblTextblock5_Name = "";
         lblTextblock6_Name = "";
         IsConfirmed = 0;
         IsModified = 0;
         AnyError = 0;
         trnEnded = 0;
         nKeyPressed = 0;
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         edtavAtdnro_Internalname = "";
         wbErr = false;
         ClassString = "";
         StyleString = "";
         lblTextblock8_Internalname = "";
         lblTextblock8_Jsonclick = "";
         tbltbl36_Internalname = "";
         TempTags = "";
         bttButton3_Internalname = "";
         bttButton3_Jsonclick = "";
         bttButton4_Internalname = "";
         bttButton4_Jsonclick = "";
         tbltbl22_Internalname = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         edtAtdNro_Internalname = "";
         edtAtdNro_Jsonclick = "";
         bttBtn_get_Internalname = "";
         bttBtn_get_Jsonclick = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         smlStyle = "";
         edtAtdDesIden_Enabled = 0;
         edtAtdDesIden_Internalname = "";
         A728AtdDes = "";
         lblTextblock4_Internalname = "";
         lblTextblock4_Jsonclick = "";
         edtAtdCodCamp_Internalname = "";
         A730AtdCod = "";
         edtAtdCodCamp_Enabled = 0;
         edtAtdCodCamp_Jsonclick = "";
         lblTextblock5_Internalname = "";
         lblTextblock5_Jsonclick = "";
         edtAtdValCamp_Internalname = "";
         A731AtdVal = "";
         edtAtdValCamp_Enabled = 0;
         edtAtdValCamp_Jsonclick = "";
         lblTextblock6_Internalname = "";
         lblTextblock6_Jsonclick = "";
         A732AtdInd = "";
         cmbAtdIndRote_Internalname = "";
         cmbAtdIndRote_Jsonclick = "";
         tblTable3_Internalname = "";
         bttBtn_enter1_Internalname = "";
         bttBtn_enter1_Jsonclick = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         bttButton5_Internalname = "";
         bttButton5_Jsonclick = "";
         bttButton9_Internalname = "";
         bttButton9_Jsonclick = "";
         bttApaga_Internalname = "";
         bttApaga_Jsonclick = "";
         bttBtn_help2_Internalname = "";
         bttBtn_help2_Jsonclick = "";
         bttButton10_Internalname = "";
         bttButton10_Jsonclick = "";
         bttVoltar_Internalname = "";
         bttVoltar_Jsonclick = "";
         AV24AtdNro = 0;
         edtavAtdnro_Jsonclick = "";
         bttButton7_Internalname = "";
         bttButton7_Jsonclick = "";
         bttButton2_Internalname = "";
         bttButton2_Jsonclick = "";
         Z734AtdNro = 0;
         Z728AtdDes = "";
         Z729AtdVal = "";
         Z730AtdCod = "";
         Z731AtdVal = "";
         Z732AtdInd = "";
         Z733AtdCam = "";
         A729AtdVal = "";
         n729AtdVal = false;
         A733AtdCam = "";
         n733AtdCam = false;
         AV28ValDef = "";
         Gx_BScreen = 0;
         Gx_date = DateTime.MinValue;
         n728AtdDes = false;
         n730AtdCod = false;
         n731AtdVal = false;
         n732AtdInd = false;
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV17UsuCod = "";
         AV18IndLib = "";
         Gx_msg = "";
         AV29AnoChr = "";
         AV30MesChr = "";
         AV31DiaChr = "";
         AV21ParTip = "";
         AV23TemReg = "";
         AV34DocNro = 0;
         GX_JID = 0;
         T004A4_A734AtdNro = new int[1] ;
         T004A4_A728AtdDes = new string[] {""} ;
         T004A4_n728AtdDes = new bool[] {false} ;
         T004A4_A729AtdVal = new string[] {""} ;
         T004A4_n729AtdVal = new bool[] {false} ;
         T004A4_A730AtdCod = new string[] {""} ;
         T004A4_n730AtdCod = new bool[] {false} ;
         T004A4_A731AtdVal = new string[] {""} ;
         T004A4_n731AtdVal = new bool[] {false} ;
         T004A4_A732AtdInd = new string[] {""} ;
         T004A4_n732AtdInd = new bool[] {false} ;
         T004A4_A733AtdCam = new string[] {""} ;
         T004A4_n733AtdCam = new bool[] {false} ;
         RcdFound121 = 0;
         T004A5_A734AtdNro = new int[1] ;
         T004A3_A734AtdNro = new int[1] ;
         T004A3_A728AtdDes = new string[] {""} ;
         T004A3_n728AtdDes = new bool[] {false} ;
         T004A3_A729AtdVal = new string[] {""} ;
         T004A3_n729AtdVal = new bool[] {false} ;
         T004A3_A730AtdCod = new string[] {""} ;
         T004A3_n730AtdCod = new bool[] {false} ;
         T004A3_A731AtdVal = new string[] {""} ;
         T004A3_n731AtdVal = new bool[] {false} ;
         T004A3_A732AtdInd = new string[] {""} ;
         T004A3_n732AtdInd = new bool[] {false} ;
         T004A3_A733AtdCam = new string[] {""} ;
         T004A3_n733AtdCam = new bool[] {false} ;
         sMode121 = "";
         T004A6_A734AtdNro = new int[1] ;
         T004A7_A734AtdNro = new int[1] ;
         T004A2_A734AtdNro = new int[1] ;
         T004A2_A728AtdDes = new string[] {""} ;
         T004A2_n728AtdDes = new bool[] {false} ;
         T004A2_A729AtdVal = new string[] {""} ;
         T004A2_n729AtdVal = new bool[] {false} ;
         T004A2_A730AtdCod = new string[] {""} ;
         T004A2_n730AtdCod = new bool[] {false} ;
         T004A2_A731AtdVal = new string[] {""} ;
         T004A2_n731AtdVal = new bool[] {false} ;
         T004A2_A732AtdInd = new string[] {""} ;
         T004A2_n732AtdInd = new bool[] {false} ;
         T004A2_A733AtdCam = new string[] {""} ;
         T004A2_n733AtdCam = new bool[] {false} ;
         Gx_longc = false;
         T004A11_A734AtdNro = new int[1] ;
         T004A11_A264PlrNro = new int[1] ;
         T004A12_A734AtdNro = new int[1] ;
         T004A12_A740CatNro = new short[1] ;
         T004A12_A741CatNro = new short[1] ;
         T004A13_A734AtdNro = new int[1] ;
         wbTemp = 0;
         addContentType = false;
         sDynURL = "";
         FormProcess = "";
         i731AtdVal = "";
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         cmbCObjCtrl = new GXCombobox();
         GXt_char9 = "";
         GXt_char10 = "";
         Z734AtdNro = 0;
         Gx_date = DateTimeUtil.Today( );
         A731AtdVal = AV28ValDef;
         n731AtdVal = false;
         // The buffer sets are listed in cursor order 0 to 11, matching the indexes passed to
         // pr_default.execute. Cursor 0 feeds T004A2 (concurrency read), 1 feeds T004A3
         // (getByPrimaryKey), 2 feeds T004A4 (Load4A121), 3 feeds T004A5 (GetKey4A121), and 4 and
         // 5 feed T004A6 and T004A7. Cursors 6 to 8 (insert, update, delete) have no output, 9 and
         // 10 are the reference checks, and 11 feeds T004A13 (scan). Reordering the sets would
         // send results into the wrong arrays.
         pr_default = new DataStoreProvider(context, new lanrevex__default(),
            new Object[][] {
                new Object[] {
               T004A2_A734AtdNro, T004A2_A728AtdDes, T004A2_n728AtdDes, T004A2_A729AtdVal, T004A2_n729AtdVal, T004A2_A730AtdCod, T004A2_n730AtdCod, T004A2_A731AtdVal, T004A2_n731AtdVal, T004A2_A732AtdInd,
               T004A2_n732AtdInd, T004A2_A733AtdCam, T004A2_n733AtdCam
               }
               , new Object[] {
               T004A3_A734AtdNro, T004A3_A728AtdDes, T004A3_n728AtdDes, T004A3_A729AtdVal, T004A3_n729AtdVal, T004A3_A730AtdCod, T004A3_n730AtdCod, T004A3_A731AtdVal, T004A3_n731AtdVal, T004A3_A732AtdInd,
               T004A3_n732AtdInd, T004A3_A733AtdCam, T004A3_n733AtdCam
               }
               , new Object[] {
               T004A4_A734AtdNro, T004A4_A728AtdDes, T004A4_n728AtdDes, T004A4_A729AtdVal, T004A4_n729AtdVal, T004A4_A730AtdCod, T004A4_n730AtdCod, T004A4_A731AtdVal, T004A4_n731AtdVal, T004A4_A732AtdInd,
               T004A4_n732AtdInd, T004A4_A733AtdCam, T004A4_n733AtdCam
               }
               , new Object[] {
               T004A5_A734AtdNro
               }
               , new Object[] {
               T004A6_A734AtdNro
               }
               , new Object[] {
               T004A7_A734AtdNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T004A11_A734AtdNro, T004A11_A264PlrNro
               }
               , new Object[] {
               T004A12_A734AtdNro, T004A12_A740CatNro, T004A12_A741CatNro
               }
               , new Object[] {
               T004A13_A734AtdNro
               }
            }
         );
         Z734AtdNro = 0;
         Gx_date = DateTimeUtil.Today( );
         A731AtdVal = AV28ValDef;
         n731AtdVal = false;
      }

      private short GxWebError ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Confirmation flag that round-trips through the IsConfirmed hidden field. set_caption reads
      /// it, and the get and browse handlers reset it to 0.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Shared error flag: each transaction stage runs only while it is 0. EndLevel4A121 commits
      /// when it is still 0 and rolls back otherwise. Only initialize resets it, at the start of
      /// each request.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Records which kind of action ran: 1 for Ok, 2 for get and browse, and 3 after a quoted
      /// user event.
      /// </summary>
      private short nKeyPressed ;
      /// <summary>
      /// CheckExtendedTable4A121 sets it to 1 so standaloneModal skips the value default. It
      /// round-trips through _GXBSCREEN, and standaloneNotModal puts it back to 0.
      /// </summary>
      private short Gx_BScreen ;
      /// <summary>
      /// Result of the last lookup, scan or move: 1 when a row was found, 0 when not.
      /// </summary>
      private short RcdFound121 ;
      private short wbTemp ;
      /// <summary>
      /// Key of the displayed record, taken from the URL, the ATDNRO hidden field or pmap046, and
      /// returned to callers of execute.
      /// </summary>
      private int A734AtdNro ;
      /// <summary>
      /// EndLevel4A121 sets it to 1 after a commit, and AfterTrn consumes it.
      /// </summary>
      private int trnEnded ;
      private int edtAtdDesIden_Enabled ;
      private int edtAtdCodCamp_Enabled ;
      private int edtAtdValCamp_Enabled ;
      /// <summary>
      /// Value of the _ATDNRO search box, range 0 to 999999. It only drives the redirect in E184A2.
      /// </summary>
      private int AV24AtdNro ;
      /// <summary>
      /// Key as loaded when the page was rendered. btn_enter compares it with A734AtdNro to detect
      /// a changed key.
      /// </summary>
      private int Z734AtdNro ;
      private int AV34DocNro ;
      private int GX_JID ;
      private int idxLst ;
      private string sPrefix ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      /// <summary>
      /// Transaction mode: INS, UPD or DLT, with DSP used temporarily while loading. It is posted
      /// back through the Mode hidden field.
      /// </summary>
      private string Gx_mode ;
      private string lblTextblock8_Name ;
      private string lblTextblock1_Name ;
      private string lblTextblock2_Name ;
      private string lblTextblock4_Name ;
      private string lblTextblock5_Name ;
      private string lblTextblock6_Name ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtavAtdnro_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string tbltbl36_Internalname ;
      private string sStyleString ;
      private string TempTags ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string bttButton4_Internalname ;
      private string bttButton4_Jsonclick ;
      private string tbltbl22_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtAtdNro_Internalname ;
      private string edtAtdNro_Jsonclick ;
      private string bttBtn_get_Internalname ;
      private string bttBtn_get_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string smlStyle ;
      private string edtAtdDesIden_Internalname ;
      private string A728AtdDes ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtAtdCodCamp_Internalname ;
      private string A730AtdCod ;
      private string edtAtdCodCamp_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtAtdValCamp_Internalname ;
      private string A731AtdVal ;
      private string edtAtdValCamp_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string A732AtdInd ;
      private string cmbAtdIndRote_Internalname ;
      private string cmbAtdIndRote_Jsonclick ;
      private string tblTable3_Internalname ;
      private string bttBtn_enter1_Internalname ;
      private string bttBtn_enter1_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton5_Internalname ;
      private string bttButton5_Jsonclick ;
      private string bttButton9_Internalname ;
      private string bttButton9_Jsonclick ;
      private string bttApaga_Internalname ;
      private string bttApaga_Jsonclick ;
      private string bttBtn_help2_Internalname ;
      private string bttBtn_help2_Jsonclick ;
      private string bttButton10_Internalname ;
      private string bttButton10_Jsonclick ;
      private string bttVoltar_Internalname ;
      private string bttVoltar_Jsonclick ;
      private string edtavAtdnro_Jsonclick ;
      private string bttButton7_Internalname ;
      private string bttButton7_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      /// <summary>
      /// The Z* fields hold the values as loaded. They are posted back in hidden fields and
      /// compared with the database by CheckOptimisticConcurrency4A121.
      /// </summary>
      private string Z728AtdDes ;
      private string Z729AtdVal ;
      private string Z730AtdCod ;
      private string Z731AtdVal ;
      private string Z732AtdInd ;
      private string Z733AtdCam ;
      /// <summary>
      /// These two fields have no control on the page and travel only through the ATDVALORDE and
      /// ATDCAMPO1L hidden fields.
      /// </summary>
      private string A729AtdVal ;
      private string A733AtdCam ;
      /// <summary>
      /// Default for A731AtdVal: today's date as year, month and day digits, followed by a fixed
      /// literal.
      /// </summary>
      private string AV28ValDef ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV17UsuCod ;
      private string AV18IndLib ;
      private string Gx_msg ;
      private string AV29AnoChr ;
      private string AV30MesChr ;
      private string AV31DiaChr ;
      private string AV21ParTip ;
      private string AV23TemReg ;
      /// <summary>
      /// Holds Gx_mode while getByPrimaryKey and delete switch it temporarily.
      /// </summary>
      private string sMode121 ;
      private string sDynURL ;
      private string FormProcess ;
      private string i731AtdVal ;
      private string GXt_char8 ;
      private string GXt_char7 ;
      private string GXt_char6 ;
      private string GXt_char5 ;
      private string GXt_char4 ;
      private string GXt_char3 ;
      /// <summary>
      /// Scratch string for literal arguments such as DIR0023, SOMAR or AT, which are passed by ref
      /// and so need a variable. Its value is overwritten before each use.
      /// </summary>
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string GXt_char9 ;
      private string GXt_char10 ;
      private DateTime Gx_date ;
      private bool wbErr ;
      /// <summary>
      /// Flags paired with each nullable field. They are loaded from cursor results and passed
      /// before each value to the insert and update cursors.
      /// </summary>
      private bool n729AtdVal ;
      private bool n733AtdCam ;
      private bool n728AtdDes ;
      private bool n730AtdCod ;
      private bool n731AtdVal ;
      private bool n732AtdInd ;
      /// <summary>
      /// Set when one of the first five stored fields differs from its Z* copy, or when the row is
      /// gone.
      /// </summary>
      private bool Gx_longc ;
      private bool addContentType ;
      private GxStringCollection Formheaderjscriptsrc ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbAtdIndRote ;
      /// <summary>
      /// Cursor provider through which every database access in this class is made, using numbered
      /// cursors.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element result buffers: pr_default writes the current row into index 0 for the cursor
      /// they were registered with in initialize.
      /// </summary>
      private int[] T004A4_A734AtdNro ;
      private string[] T004A4_A728AtdDes ;
      private bool[] T004A4_n728AtdDes ;
      private string[] T004A4_A729AtdVal ;
      private bool[] T004A4_n729AtdVal ;
      private string[] T004A4_A730AtdCod ;
      private bool[] T004A4_n730AtdCod ;
      private string[] T004A4_A731AtdVal ;
      private bool[] T004A4_n731AtdVal ;
      private string[] T004A4_A732AtdInd ;
      private bool[] T004A4_n732AtdInd ;
      private string[] T004A4_A733AtdCam ;
      private bool[] T004A4_n733AtdCam ;
      private int[] T004A5_A734AtdNro ;
      private int[] T004A3_A734AtdNro ;
      private string[] T004A3_A728AtdDes ;
      private bool[] T004A3_n728AtdDes ;
      private string[] T004A3_A729AtdVal ;
      private bool[] T004A3_n729AtdVal ;
      private string[] T004A3_A730AtdCod ;
      private bool[] T004A3_n730AtdCod ;
      private string[] T004A3_A731AtdVal ;
      private bool[] T004A3_n731AtdVal ;
      private string[] T004A3_A732AtdInd ;
      private bool[] T004A3_n732AtdInd ;
      private string[] T004A3_A733AtdCam ;
      private bool[] T004A3_n733AtdCam ;
      private int[] T004A6_A734AtdNro ;
      private int[] T004A7_A734AtdNro ;
      private int[] T004A2_A734AtdNro ;
      private string[] T004A2_A728AtdDes ;
      private bool[] T004A2_n728AtdDes ;
      private string[] T004A2_A729AtdVal ;
      private bool[] T004A2_n729AtdVal ;
      private string[] T004A2_A730AtdCod ;
      private bool[] T004A2_n730AtdCod ;
      private string[] T004A2_A731AtdVal ;
      private bool[] T004A2_n731AtdVal ;
      private string[] T004A2_A732AtdInd ;
      private bool[] T004A2_n732AtdInd ;
      private string[] T004A2_A733AtdCam ;
      private bool[] T004A2_n733AtdCam ;
      private int[] T004A11_A734AtdNro ;
      private int[] T004A11_A264PlrNro ;
      private int[] T004A12_A734AtdNro ;
      private short[] T004A12_A740CatNro ;
      private short[] T004A12_A741CatNro ;
      private int[] T004A13_A734AtdNro ;
      private GXCombobox cmbCObjCtrl ;
   }

}
