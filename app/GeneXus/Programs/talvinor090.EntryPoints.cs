/*
 * Serves a web page that creates new copies from a purchase request, taking a request number, a
 * kind string and a unit code either by reference through execute or from the URL. A request runs
 * createObjects, initialize and INITWEB, then PA2V2, WS2V2 (START2V2 followed by EVT2V2) and
 * WE2V2, each only while gxajaxcallmode and GxWebError stay zero, and always ends in cleanup.
 * Rendering writes the HTML head, opens a POST form whose action URL carries the three values back
 * to this page, draws the title and button row and the message list, then closes with a hidden
 * caller URL and a focus script. initialize empties every string field and builds the data store
 * provider with one set of one-slot holder arrays per cursor of talvinor090__default, in cursor
 * order. The wbLoad flag is shared by WB2V0 and wb_table2_14_2V2e so the page head is written
 * once.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of talvinor090 (new copies from a purchase request) that its pieces call and none of them
   /// holds: its fields, the entry (the request number, a parameter kind and the unit from the URL), the page
   /// cycle (start, events, the page head, the title and buttons above the fields table of talvinor090.Form.cs
   /// and the closing of the form), the combo box writer of this generation (the same one talvinor077b
   /// carries) and the initial values with the cursors of talvinor090__default.
   /// </summary>
   public partial class talvinor090 : GXHttpHandler
   {
      /// <summary>
      /// Used when the page is the main handler: it builds its own context, loads the data stores
      /// into it and takes the "Default" store, and IsMain is set to true so the object knows the
      /// context is its own.
      /// </summary>
      public talvinor090( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Used when another program calls this one with its own context, which is reused rather than
      /// built. IsMain is false because that context belongs to the caller; the "Default" store is
      /// still taken from it.
      /// </summary>
      public talvinor090( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the three by-reference arguments into the fields the page reads, runs the whole
      /// page cycle, then writes the fields back into the arguments. Any change the cycle makes to
      /// the request number, kind or unit therefore reaches the caller.
      /// </summary>
      public void execute( ref int aP0_SlcNro ,
                           ref string aP1_ParTip ,
                           ref short aP2_UndCod )
      {
         this.AV21SlcNro = aP0_SlcNro;
         this.AV56ParTip = aP1_ParTip;
         this.AV58UndCod = aP2_UndCod;
         executePrivate();
         aP0_SlcNro=this.AV21SlcNro;
         aP1_ParTip=this.AV56ParTip;
         aP2_UndCod=this.AV58UndCod;
      }

      void executePrivate( )
      {
         // The handler is not static, so webExecute runs the full cycle below for this call.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The combo object must exist before the fields table writes it with gx_combobox_ctrl, so
         // it is created first in webExecute, ahead of initialize.
         cmbavTipclassif = new GXCombobox();
      }

      /// <summary>The request number, the parameter kind and the unit, in that order, from the URL.</summary>
      protected void INITWEB( )
      {
         initpars( ) ;
         // Reset to zero so the stage checks in webExecute let PA2V2, WS2V2 and WE2V2 run unless a
         // later step changes it.
         gxajaxcallmode = 0;
         // The URL values are read only when nGotPars is still zero after initpars; otherwise the
         // fields keep whatever execute or an earlier step put in them.
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
            // The values come in the same order the form action writes them. NumberUtil.Val parses
            // with "." as the decimal separator and the cast to int truncates, so "12.7" becomes
            // 12; the unit goes through a cast to short, which throws an overflow exception for a
            // decimal outside -32768 to 32767.
            AV21SlcNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
            AV56ParTip = GetNextPar( );
            AV58UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
         }
      }

      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // Each stage runs only while the request is not an ajax call and no web error was raised;
         // WE2V2 checks only the ajax mode. cleanup runs in every case, even when an earlier stage
         // was skipped.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            PA2V2( ) ;
            if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
            {
               WS2V2( ) ;
               if ( gxajaxcallmode == 0 )
               {
                  WE2V2( ) ;
               }
            }
         }
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader( "pragma", "no-cache");
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         idxLst = 1;
         // Form.Meta is 1-based and runs up to ItemCount; each item becomes a meta tag whose name
         // is the right-trimmed value and whose content goes through SendWebValue. START2V2 adds
         // the "Description" item that ends up here.
         while ( idxLst <= Form.Meta.ItemCount )
         {
            WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
         addContentType = true;
         idxLst = 1;
         // Only an entry named Content-Type is acted on here, compared in lower case with trailing
         // spaces ignored. Its text becomes the response content type, and the default UTF-8 meta
         // tag below is then left out.
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            if ( StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd() == StringUtil.Lower( "Content-Type").TrimEnd() )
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
      }

      protected void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( "Criar novo exemplar") ;
         WriteHtmlTextNl( "</title>") ;
         // A base href is written only when sDynURL is not empty; initialize sets it to empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // The stylesheet link must come before the head is closed on the next line.
         define_styles( ) ;
         WriteHtmlTextNl( "</head>") ;
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\"";
         WriteHtmlText( "<body") ;
         // 16777215 is 0xFFFFFF, passed to BuildHTMLColor for the body background; FormProcess
         // adds the onload and key handlers to the same tag.
         WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( 16777215)+"\""+FormProcess+">") ;
         skipLines(1);
         // The form posts back to this page with the three values URL-encoded and comma-separated,
         // for example 15, "A " and 3 give talvinor090.aspx?15,A,3, so INITWEB reads them again in
         // the same order on the post. The kind string is right-trimmed first.
         WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("talvinor090.aspx")+"?"+UrlEncode("" +AV21SlcNro) + "," + UrlEncode(StringUtil.RTrim(AV56ParTip)) + "," + UrlEncode("" +AV58UndCod)+"\">") ;
         // The three event fields are always written empty at render time.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      protected void RenderHtmlCloseForm2V2( )
      {
         // The caller URL travels as a hidden field so that START2V2 reads it back from the posted
         // form instead of from the referer on a POST.
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         WriteHtmlTextNl( "</form>") ;
         // The focus script is written after the form is closed, so the control it names already
         // exists in the page.
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// The page once (wbLoad): its head, the title with the Confirm, Home and Back buttons, the messages, then
      /// the fields table (wb_table2_14_2V2).
      /// </summary>
      protected void WB2V0( )
      {
         // wbLoad is false until wb_table2_14_2V2e has run, so the head, title row and messages
         // are written only on the first call; later calls only pass false to the fields table.
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            WriteHtmlText( "<table") ;
            // The id attribute is left out when the table's internal name is empty after right
            // trimming.
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl5_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl5_Internalname+"\"") ;
            }
            WriteHtmlText( " class=\"Table\" cellpadding=\"1\" cellspacing=\"2\">") ;
            WriteHtmlText( "<TBODY><TR><TD>") ;
            ClassString = "Title";
            StyleString = "";
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Criar novo exemplar", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor090.htm'");
            WriteHtmlText( "</TD><TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,'',0)\"";
            ClassString = "BtnEnter";
            // The three buttons share ClassString "BtnEnter" and differ in the event string they
            // carry: "EENTER." for Confirmar, "E'HOME'." for Início and "E'VOLTAR'." for Voltar.
            gx_button_ctrl2( 1, bttButton1_Internalname, "Confirmar", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER."+"", TempTags, "", "", "'HLP_TalviNor090.htm'");
            WriteHtmlText( "</TD><TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,'',0)\"";
            gx_button_ctrl2( 2, bttButton2_Internalname, "Início", "", "", StyleString, ClassString, 1, 1, 5, bttButton2_Jsonclick, "E'HOME'."+"", TempTags, "", "", "'HLP_TalviNor090.htm'");
            WriteHtmlText( "</TD><TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,'',0)\"";
            gx_button_ctrl2( 2, bttButton4_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton4_Jsonclick, "E'VOLTAR'."+"", TempTags, "", "", "'HLP_TalviNor090.htm'");
            WriteHtmlText( "</TD></TR></TBODY></table>") ;
            WriteHtmlText( "<P>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // The message list goes between the button row and the fields table, in the display
            // mode held by the context's message list.
            gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false);
            WriteHtmlText( "</P>") ;
            WriteHtmlText( "<P>") ;
            wb_table2_14_2V2( true) ;
         }
         else
         {
            wb_table2_14_2V2( false) ;
         }
      }

      protected void wb_table2_14_2V2e( bool wbgen )
      {
         // The closing paragraph tag is written only when the table was generated, matching the
         // "<P>" WB2V0 writes just before calling the fields table with true.
         if ( wbgen )
         {
            WriteHtmlText( "</P>") ;
         }
         // Setting wbLoad here is what sends any later WB2V0 call into its else branch.
         wbLoad = true;
      }

      protected void START2V2( )
      {
         // The render flags are cleared at the start of each request so WB2V0 writes the head
         // again.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         // This item is read back by RenderHtmlHeaders as the page's Description meta tag.
         Form.Meta.addItem("Description", "Criar novo exemplar", 0);
         // The context's location, user return and handled flags are cleared before the events
         // run.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On a POST the caller URL comes from the hidden field written by RenderHtmlCloseForm2V2;
         // on any other method the referer is used, so a first GET remembers the page that opened
         // this one.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer();
         }
         // wbErr is cleared before STRUP2V0 runs.
         wbErr = false;
         STRUP2V0( ) ;
      }

      protected void WS2V2( )
      {
         // START2V2 must run before EVT2V2 so the caller URL and flags are set when events are
         // handled.
         START2V2( ) ;
         EVT2V2( ) ;
      }

      protected void define_styles( )
      {
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
      }

      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         // The focus call is written only when GX_FocusControl is not empty after right trimming;
         // the control is looked up by name in the first form.
         if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
         {
            WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
         }
         WriteHtmlTextNl( "</script>") ;
      }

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
         string sGXOnClickCode ;
         string sSpanClass ;
         // A hidden control keeps its markup but gets ";display:none;" added to its style, so a
         // read-only one still posts its value.
         sStyleString += ( nVisible != 0 ) ? "" : ";display:none;";
         // Only nEnabled equal to 1 gives an editable select; any other value draws a read-only
         // span with a hidden field.
         if ( nEnabled == 1 )
         {
            // Code 1 closes the window, 2 clears the form, 3 opens help for the lower-cased caller
            // name, 5 disables the form, sets sEventName as the event and submits; any other code
            // adds no generated script.
            switch ( nJScriptCode )
            {
               case 1 :
                  sGXOnClickCode = "GX_js_close();return false;";
                  break;
               case 2 :
                  sGXOnClickCode = "ClearForm( this.form);return false;";
                  break;
               case 3 :
                  sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
                  break;
               case 5 :
                  sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
                  break;
               default :
                  sGXOnClickCode = "";
                  break;
            }
            // The row count is formatted with no decimals and left-trimmed, so nRows 1 gives
            // "<select size=1".
            context.WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))) ;
            context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            // sTags is written as it is, with no encoding.
            context.WriteHtmlText( sTags) ;
            // The generated and user scripts are joined into one onchange-style attribute named
            // "gxoch0" by gx_on_js_event.
            gx_on_js_event( "gxoch0", sGXOnClickCode, sUserOnClickCode);
            context.WriteHtmlTextNl( ">") ;
            gx_combobox_options( cmbCObjCtrl, sValue, sType, nFormat);
            context.WriteHtmlTextNl( "</select>") ;
         }
         else
         {
            // The span shows the combo's Description text; the hidden field under the control's
            // own name keeps the value in the posted form.
            sSpanClass = gx_readonly_class( sClassString);
            context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
            if ( StringUtil.Len( sSpanClass) > 0 )
            {
               context.WriteHtmlText( " class=\""+sSpanClass+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( cmbCObjCtrl.Description);
            context.WriteHtmlText( "</span>") ;
            gx_hidden_field( sCtrlName, sValue);
         }
      }

      private void gx_combobox_options( GXCombobox cmbCObjCtrl ,
                                        string sValue ,
                                        string sType ,
                                        short nFormat )
      {
         int idxItem = 1;
         // Items are 1-based up to ItemCount, and each becomes one option line.
         while ( idxItem <= cmbCObjCtrl.ItemCount )
         {
            // For type "int" the value is trimmed on both sides, for any other type only on the
            // right.
            if ( String.CompareOrdinal(sType.TrimEnd(' '), "int") == 0 )
            {
               context.WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue( idxItem))) ;
            }
            else
            {
               context.WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue( idxItem))) ;
            }
            // The selected test ignores leading and trailing spaces on both sides and compares
            // ordinally, so item " 5" matches sValue "5 ". Every item that matches is marked
            // selected.
            if ( String.CompareOrdinal(StringUtil.LTrim( cmbCObjCtrl.getItemValue( idxItem)).TrimEnd(' '), StringUtil.LTrim( sValue).TrimEnd(' ')) == 0 )
            {
               context.WriteHtmlText( "\" selected >") ;
            }
            else
            {
               context.WriteHtmlText( "\">") ;
            }
            // Format 0 writes the text encoded through SendWebValue, format 3 through
            // SendWebValueSpace, and any other format writes it raw.
            if ( nFormat == 0 )
            {
               context.SendWebValue( cmbCObjCtrl.getItemText( idxItem));
            }
            else if ( nFormat == 3 )
            {
               SendWebValueSpace( cmbCObjCtrl.getItemText( idxItem));
            }
            else
            {
               context.WriteHtmlText( cmbCObjCtrl.getItemText( idxItem)) ;
            }
            this.skipLines(1);
            idxItem = (int)(idxItem+1);
         }
      }

      private string gx_readonly_class( string sClassString )
      {
         // An empty class stays empty, and a class that already starts with "Readonly" (found at
         // position 1) is kept. Otherwise the prefix is added, so "Attribute" becomes
         // "ReadonlyAttribute".
         if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
         {
            return sClassString ;
         }
         return "Readonly" + sClassString ;
      }

      private void gx_on_js_event( string sEventName ,
                                   string sEventJsCode ,
                                   string sUserOnClickCode )
      {
         // With user code and generated code the attribute reads if( user) {generated} else return
         // false;, so the generated script runs only when the user code is true. With user code
         // alone it reads if( !(user)) return false;. With neither, nothing is written.
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            WriteHtmlText( " ") ;
            WriteHtmlText( sEventName) ;
            WriteHtmlText( "=\"if( ") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
            {
               WriteHtmlText( sUserOnClickCode) ;
               WriteHtmlText( ") {") ;
               WriteHtmlText( sEventJsCode) ;
               WriteHtmlText( "} else return false;\"") ;
            }
            else
            {
               WriteHtmlText( "!(") ;
               WriteHtmlText( sUserOnClickCode) ;
               WriteHtmlText( ")) return false;\"") ;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
         {
            WriteHtmlText( " ") ;
            WriteHtmlText( sEventName) ;
            WriteHtmlText( "=\"") ;
            WriteHtmlText( sEventJsCode) ;
            WriteHtmlText( "\"") ;
         }
      }

      public override void initialize( )
      {
         // Every string field starts empty rather than null, so the concatenations and trims in
         // the render code never meet null.
         Gx_msg = "";
         AV9TemErro = "";
         AV67SacNom = "";
         AV63IndExi = "";
         // Each cursor value gets a one-slot array, paired with a bool array for its null flag;
         // these are the buffers the provider fills when a cursor reads a row.
         H002V3_A104SacNro = new short[1] ;
         H002V3_n104SacNro = new bool[1] ;
         H002V3_A103AcoNro = new short[1] ;
         H002V3_n103AcoNro = new bool[1] ;
         A107SacNom = "";
         H002V3_n107SacNom = new bool[1] ;
         AV38EdiNom = "";
         AV68EdiNom = "";
         H002V4_A306LocCod = new short[1] ;
         H002V4_A109UndCod = new short[1] ;
         A300LocNom = "";
         H002V4_A300LocNom = new string[] {""} ;
         H002V4_n300LocNom = new bool[1] ;
         AV40TpaCod = "";
         A72TpaCod = "";
         H002V5_A72TpaCod = new string[] {""} ;
         A71TpaDes = "";
         H002V5_n71TpaDes = new bool[1] ;
         AV41TpaDes = "";
         H002V6_A145CaeCod = new short[1] ;
         A146CaeNom = "";
         H002V6_A146CaeNom = new string[] {""} ;
         H002V6_n146CaeNom = new bool[1] ;
         AV52NomMoe = "";
         AV22TidCod = "";
         H002V7_A402CurCod = new int[1] ;
         H002V7_n402CurCod = new bool[1] ;
         H002V7_n397CurNom = new bool[1] ;
         H002V8_A403DcpNro = new short[1] ;
         H002V8_n403DcpNro = new bool[1] ;
         H002V8_A402CurCod = new int[1] ;
         H002V8_n402CurCod = new bool[1] ;
         H002V8_n399DcpNom = new bool[1] ;
         AV25CodAut = "";
         AV26IdiCod = "";
         AV28AutorL = "";
         AV30Titulo = "";
         AV32Edicao = "";
         AV48MesEdi = "";
         AV36Pagina = "";
         AV53DoeCod = "";
         AV24CodAss = "";
         AV23TidDes = "";
         AV73Origem = "";
         AV74Origem = "";
         H002V9_A449SlcNro = new int[1] ;
         A432SlcCod = "";
         H002V9_A432SlcCod = new string[] {""} ;
         H002V9_n432SlcCod = new bool[1] ;
         A20TidCod = "";
         H002V9_A20TidCod = new string[] {""} ;
         H002V9_n20TidCod = new bool[1] ;
         A2TidDes = "";
         H002V9_A2TidDes = new string[] {""} ;
         H002V9_n2TidDes = new bool[1] ;
         H002V9_A220ForCod = new int[1] ;
         H002V9_n220ForCod = new bool[1] ;
         A206ForNom = "";
         H002V9_A206ForNom = new string[] {""} ;
         H002V9_n206ForNom = new bool[1] ;
         A431SlcCod = "";
         H002V9_A431SlcCod = new string[] {""} ;
         H002V9_n431SlcCod = new bool[1] ;
         A27IdiCod = "";
         H002V9_A27IdiCod = new string[] {""} ;
         H002V9_n27IdiCod = new bool[1] ;
         A24IdiDes = "";
         H002V9_A24IdiDes = new string[] {""} ;
         H002V9_n24IdiDes = new bool[1] ;
         A430SlcNom = "";
         H002V9_A430SlcNom = new string[] {""} ;
         H002V9_n430SlcNom = new bool[1] ;
         A429SlcDes = "";
         H002V9_A429SlcDes = new string[] {""} ;
         H002V9_n429SlcDes = new bool[1] ;
         A436SlcEdi = "";
         H002V9_A436SlcEdi = new string[] {""} ;
         H002V9_n436SlcEdi = new bool[1] ;
         H002V9_A435SlcAno = new short[1] ;
         H002V9_n435SlcAno = new bool[1] ;
         A434SlcMes = "";
         H002V9_A434SlcMes = new string[] {""} ;
         H002V9_n434SlcMes = new bool[1] ;
         H002V9_A433SlcQtd = new short[1] ;
         H002V9_n433SlcQtd = new bool[1] ;
         H002V9_A265EdiNro = new int[1] ;
         H002V9_n265EdiNro = new bool[1] ;
         A450EdiNom = "";
         H002V9_A450EdiNom = new string[] {""} ;
         H002V9_n450EdiNom = new bool[1] ;
         H002V9_A119LpuCod = new int[1] ;
         H002V9_n119LpuCod = new bool[1] ;
         A123LpuNom = "";
         H002V9_A123LpuNom = new string[] {""} ;
         H002V9_n123LpuNom = new bool[1] ;
         H002V9_A438SlcVal = new decimal[1] ;
         H002V9_n438SlcVal = new bool[1] ;
         H002V9_A439SlcQua = new int[1] ;
         H002V9_n439SlcQua = new bool[1] ;
         H002V9_A103AcoNro = new short[1] ;
         H002V9_n103AcoNro = new bool[1] ;
         H002V9_A104SacNro = new short[1] ;
         H002V9_n104SacNro = new bool[1] ;
         H002V9_A402CurCod = new int[1] ;
         H002V9_n402CurCod = new bool[1] ;
         H002V9_A403DcpNro = new short[1] ;
         H002V9_n403DcpNro = new bool[1] ;
         A448SlcCam = "";
         H002V9_A448SlcCam = new string[] {""} ;
         H002V9_n448SlcCam = new bool[1] ;
         AV45ForNom = "";
         AV27IdiDes = "";
         AV55LpuNom = "";
         AV64AcoDes = "";
         H002V2_A103AcoNro = new short[1] ;
         H002V2_n103AcoNro = new bool[1] ;
         A106AcoDes = "";
         H002V2_n106AcoDes = new bool[1] ;
         ClassString = "";
         StyleString = "";
         lblTextblock4_Jsonclick = "";
         TempTags = "";
         edtavCodassunto_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         cmbavTipclassif_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         edtavCodautor_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         edtavIdicod_Jsonclick = "";
         imgprompt_Idicod_Link = "";
         edtavIdides_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         edtavAutorl1_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         edtavTitulol1_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         edtavEdicao_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         edtavEdinro_Jsonclick = "";
         imgprompt_Edinro_Link = "";
         edtavEdinom25_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         edtavAnoedicao_Jsonclick = "";
         sStyleString = "";
         edtavMesedicao_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         edtavLpucod_Jsonclick = "";
         imgprompt_Lpucod_Link = "";
         edtavLpunom_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         edtavAconro_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         edtavSacnro_Jsonclick = "";
         lblTextblock17_Jsonclick = "";
         edtavTpacod_Jsonclick = "";
         imgprompt_Tpacod_Link = "";
         edtavTpades_Jsonclick = "";
         lblTextblock18_Jsonclick = "";
         edtavLoccod_Jsonclick = "";
         imgprompt_Loccod_Link = "";
         lblTextblock19_Jsonclick = "";
         edtavQtdexemp_Jsonclick = "";
         lblTextblock20_Jsonclick = "";
         edtavQtdvolumes_Jsonclick = "";
         lblTextblock21_Jsonclick = "";
         edtavForcod_Jsonclick = "";
         imgprompt_Forcod_Link = "";
         edtavFornom_Jsonclick = "";
         lblTextblock22_Jsonclick = "";
         edtavCaecod_Jsonclick = "";
         lblTextblock23_Jsonclick = "";
         edtavDoecodprop_Jsonclick = "";
         lblTextblock24_Jsonclick = "";
         edtavValunit_Jsonclick = "";
         lblTextblock25_Jsonclick = "";
         edtavNommoeda_Jsonclick = "";
         lblTextblock26_Jsonclick = "";
         edtavCurcod_Jsonclick = "";
         lblTextblock27_Jsonclick = "";
         edtavDcpnro_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         edtavSlcnro_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         edtavTidcod_Jsonclick = "";
         imgprompt_Tidcod_Link = "";
         edtavTiddes_Jsonclick = "";
         // Form must exist before START2V2 adds the Description item and before RenderHtmlHeaders
         // reads its Meta and Metaequiv lists.
         Form = new GXWebForm();
         lblTextblock1_Name = "";
         lblTextblock2_Name = "";
         lblTextblock3_Name = "";
         lblTextblock4_Name = "";
         lblTextblock5_Name = "";
         lblTextblock6_Name = "";
         lblTextblock7_Name = "";
         lblTextblock8_Name = "";
         lblTextblock9_Name = "";
         lblTextblock10_Name = "";
         lblTextblock11_Name = "";
         lblTextblock12_Name = "";
         lblTextblock13_Name = "";
         lblTextblock14_Name = "";
         lblTextblock15_Name = "";
         lblTextblock16_Name = "";
         lblTextblock17_Name = "";
         lblTextblock18_Name = "";
         lblTextblock19_Name = "";
         lblTextblock20_Name = "";
         lblTextblock21_Name = "";
         lblTextblock22_Name = "";
         lblTextblock23_Name = "";
         lblTextblock24_Name = "";
         lblTextblock25_Name = "";
         lblTextblock26_Name = "";
         lblTextblock27_Name = "";
         GX_FocusControl = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         A397CurNom = "";
         A399DcpNom = "";
         H002V2_A106AcoDes = new string[] {""} ;
         H002V3_A107SacNom = new string[] {""} ;
         H002V5_A71TpaDes = new string[] {""} ;
         H002V7_A397CurNom = new string[] {""} ;
         H002V8_A399DcpNom = new string[] {""} ;
         AV56ParTip = "";
         gxfirstwebparm = "";
         sDynURL = "";
         FormProcess = "";
         // The outer array is indexed by cursor: H002V2 is cursor 0 and H002V9 is cursor 7. Within
         // each inner array the buffers must follow the column order of the matching cursor in
         // talvinor090__default, each value followed by its null flag where it has one.
         pr_default = new DataStoreProvider(context, new talvinor090__default(),
            new Object[][] {
                new Object[] {
               H002V2_A103AcoNro, H002V2_n103AcoNro, H002V2_A106AcoDes, H002V2_n106AcoDes
               }
               ,                new Object[] {
               H002V3_A104SacNro, H002V3_n104SacNro, H002V3_A103AcoNro, H002V3_n103AcoNro, H002V3_A107SacNom, H002V3_n107SacNom
               }
               ,                new Object[] {
               H002V4_A306LocCod, H002V4_A109UndCod, H002V4_A300LocNom, H002V4_n300LocNom
               }
               ,                new Object[] {
               H002V5_A72TpaCod, H002V5_A71TpaDes, H002V5_n71TpaDes
               }
               ,                new Object[] {
               H002V6_A145CaeCod, H002V6_A146CaeNom, H002V6_n146CaeNom
               }
               ,                new Object[] {
               H002V7_A402CurCod, H002V7_n402CurCod, H002V7_A397CurNom, H002V7_n397CurNom
               }
               ,                new Object[] {
               H002V8_A403DcpNro, H002V8_n403DcpNro, H002V8_A402CurCod, H002V8_n402CurCod, H002V8_A399DcpNom, H002V8_n399DcpNom
               }
               ,                new Object[] {
               H002V9_A449SlcNro, H002V9_A432SlcCod, H002V9_n432SlcCod, H002V9_A20TidCod, H002V9_n20TidCod, H002V9_A2TidDes, H002V9_n2TidDes, H002V9_A220ForCod, H002V9_n220ForCod, H002V9_A206ForNom, H002V9_n206ForNom, H002V9_A431SlcCod, H002V9_n431SlcCod, H002V9_A27IdiCod, H002V9_n27IdiCod, H002V9_A24IdiDes, H002V9_n24IdiDes, H002V9_A430SlcNom, H002V9_n430SlcNom, H002V9_A429SlcDes, H002V9_n429SlcDes, H002V9_A436SlcEdi, H002V9_n436SlcEdi, H002V9_A435SlcAno, H002V9_n435SlcAno, H002V9_A434SlcMes, H002V9_n434SlcMes, H002V9_A433SlcQtd, H002V9_n433SlcQtd, H002V9_A265EdiNro, H002V9_n265EdiNro, H002V9_A450EdiNom, H002V9_n450EdiNom, H002V9_A119LpuCod, H002V9_n119LpuCod, H002V9_A123LpuNom, H002V9_n123LpuNom, H002V9_A438SlcVal, H002V9_n438SlcVal, H002V9_A439SlcQua, H002V9_n439SlcQua, H002V9_A103AcoNro, H002V9_n103AcoNro, H002V9_A104SacNro, H002V9_n104SacNro, H002V9_A402CurCod, H002V9_n402CurCod, H002V9_A403DcpNro, H002V9_n403DcpNro, H002V9_A448SlcCam, H002V9_n448SlcCam
               }
            }
         );
         lblTextblock1_Jsonclick = "";
         bttButton1_Jsonclick = "";
         bttButton2_Jsonclick = "";
         bttButton4_Jsonclick = "";
         // The context's error code is cleared once initialization is done.
         context.Gx_err = 0;
      }

      private short AV59AcoNro ;
      private short AV62SacNro ;
      private String Gx_msg ;
      private String AV9TemErro ;
      private string AV67SacNom ;
      private string AV63IndExi ;
      /// <summary>
      /// Provider built in initialize over talvinor090__default; it writes fetched rows into the
      /// H002V holder arrays.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short A104SacNro ;
      /// <summary>
      /// The H002V3 buffers are filled by cursor 1 of the provider, as ordered in initialize.
      /// </summary>
      private short[] H002V3_A104SacNro ;
      private bool n104SacNro ;
      private bool[] H002V3_n104SacNro ;
      private short A103AcoNro ;
      private short[] H002V3_A103AcoNro ;
      private bool n103AcoNro ;
      private bool[] H002V3_n103AcoNro ;
      private string A107SacNom ;
      private bool n107SacNom ;
      private bool[] H002V3_n107SacNom ;
      private int AV37EdiNro ;
      private String AV38EdiNom ;
      private string AV68EdiNom ;
      private short AV33LocCod ;
      private short AV58UndCod ;
      private short A306LocCod ;
      /// <summary>
      /// The H002V4 buffers are filled by cursor 2 and carry a location code, a unit code and a
      /// nullable name.
      /// </summary>
      private short[] H002V4_A306LocCod ;
      private short A109UndCod ;
      private short[] H002V4_A109UndCod ;
      private String A300LocNom ;
      private String[] H002V4_A300LocNom ;
      private bool n300LocNom ;
      private bool[] H002V4_n300LocNom ;
      private String AV40TpaCod ;
      private string A72TpaCod ;
      private string[] H002V5_A72TpaCod ;
      private String A71TpaDes ;
      private bool n71TpaDes ;
      private bool[] H002V5_n71TpaDes ;
      private String AV41TpaDes ;
      private short AV51CaeCod ;
      private short A145CaeCod ;
      private short[] H002V6_A145CaeCod ;
      private String A146CaeNom ;
      private String[] H002V6_A146CaeNom ;
      private bool n146CaeNom ;
      private bool[] H002V6_n146CaeNom ;
      private String AV52NomMoe ;
      private String AV22TidCod ;
      private int AV60CurCod ;
      private int A402CurCod ;
      private int[] H002V7_A402CurCod ;
      private bool n402CurCod ;
      private bool[] H002V7_n402CurCod ;
      private bool n397CurNom ;
      private bool[] H002V7_n397CurNom ;
      private short AV61DcpNro ;
      private short A403DcpNro ;
      private short[] H002V8_A403DcpNro ;
      private bool n403DcpNro ;
      private bool[] H002V8_n403DcpNro ;
      private int[] H002V8_A402CurCod ;
      private bool[] H002V8_n402CurCod ;
      private bool n399DcpNom ;
      private bool[] H002V8_n399DcpNom ;
      private int AV46DocNro ;
      private short GXt_int9 ;
      private int AV43QtdExe ;
      private String AV25CodAut ;
      private String AV26IdiCod ;
      private String AV28AutorL ;
      private string AV30Titulo ;
      private String AV32Edicao ;
      private short AV47AnoEdi ;
      private String AV48MesEdi ;
      private short AV50QtdVol ;
      private int AV54LpuCod ;
      private String AV36Pagina ;
      private decimal AV42ValUni ;
      private String AV53DoeCod ;
      private int AV44ForCod ;
      private short AV69TipCla ;
      private String AV24CodAss ;
      private String AV23TidDes ;
      private bool returnInSub ;
      private string AV73Origem ;
      private string AV74Origem ;
      private int AV21SlcNro ;
      private int A449SlcNro ;
      /// <summary>
      /// The H002V9 buffers belong to cursor 7, the widest one; every value but the first comes
      /// with a null flag.
      /// </summary>
      private int[] H002V9_A449SlcNro ;
      private string A432SlcCod ;
      private string[] H002V9_A432SlcCod ;
      private bool n432SlcCod ;
      private bool[] H002V9_n432SlcCod ;
      private string A20TidCod ;
      private string[] H002V9_A20TidCod ;
      private bool n20TidCod ;
      private bool[] H002V9_n20TidCod ;
      private string A2TidDes ;
      private string[] H002V9_A2TidDes ;
      private bool n2TidDes ;
      private bool[] H002V9_n2TidDes ;
      private int A220ForCod ;
      private int[] H002V9_A220ForCod ;
      private bool n220ForCod ;
      private bool[] H002V9_n220ForCod ;
      private String A206ForNom ;
      private String[] H002V9_A206ForNom ;
      private bool n206ForNom ;
      private bool[] H002V9_n206ForNom ;
      private string A431SlcCod ;
      private string[] H002V9_A431SlcCod ;
      private bool n431SlcCod ;
      private bool[] H002V9_n431SlcCod ;
      private string A27IdiCod ;
      private string[] H002V9_A27IdiCod ;
      private bool n27IdiCod ;
      private bool[] H002V9_n27IdiCod ;
      private String A24IdiDes ;
      private String[] H002V9_A24IdiDes ;
      private bool n24IdiDes ;
      private bool[] H002V9_n24IdiDes ;
      private string A430SlcNom ;
      private string[] H002V9_A430SlcNom ;
      private bool n430SlcNom ;
      private bool[] H002V9_n430SlcNom ;
      private string A429SlcDes ;
      private string[] H002V9_A429SlcDes ;
      private bool n429SlcDes ;
      private bool[] H002V9_n429SlcDes ;
      private string A436SlcEdi ;
      private string[] H002V9_A436SlcEdi ;
      private bool n436SlcEdi ;
      private bool[] H002V9_n436SlcEdi ;
      private short A435SlcAno ;
      private short[] H002V9_A435SlcAno ;
      private bool n435SlcAno ;
      private bool[] H002V9_n435SlcAno ;
      private string A434SlcMes ;
      private string[] H002V9_A434SlcMes ;
      private bool n434SlcMes ;
      private bool[] H002V9_n434SlcMes ;
      private short A433SlcQtd ;
      private short[] H002V9_A433SlcQtd ;
      private bool n433SlcQtd ;
      private bool[] H002V9_n433SlcQtd ;
      private int A265EdiNro ;
      private int[] H002V9_A265EdiNro ;
      private bool n265EdiNro ;
      private bool[] H002V9_n265EdiNro ;
      private string A450EdiNom ;
      private string[] H002V9_A450EdiNom ;
      private bool n450EdiNom ;
      private bool[] H002V9_n450EdiNom ;
      private int A119LpuCod ;
      private int[] H002V9_A119LpuCod ;
      private bool n119LpuCod ;
      private bool[] H002V9_n119LpuCod ;
      private string A123LpuNom ;
      private string[] H002V9_A123LpuNom ;
      private bool n123LpuNom ;
      private bool[] H002V9_n123LpuNom ;
      private decimal A438SlcVal ;
      private decimal[] H002V9_A438SlcVal ;
      private bool n438SlcVal ;
      private bool[] H002V9_n438SlcVal ;
      private int A439SlcQua ;
      private int[] H002V9_A439SlcQua ;
      private bool n439SlcQua ;
      private bool[] H002V9_n439SlcQua ;
      private short[] H002V9_A103AcoNro ;
      private bool[] H002V9_n103AcoNro ;
      private short[] H002V9_A104SacNro ;
      private bool[] H002V9_n104SacNro ;
      private int[] H002V9_A402CurCod ;
      private bool[] H002V9_n402CurCod ;
      private short[] H002V9_A403DcpNro ;
      private bool[] H002V9_n403DcpNro ;
      private string A448SlcCam ;
      private string[] H002V9_A448SlcCam ;
      private bool n448SlcCam ;
      private bool[] H002V9_n448SlcCam ;
      private String AV45ForNom ;
      private String AV27IdiDes ;
      private string AV55LpuNom ;
      private string AV64AcoDes ;
      /// <summary>
      /// The H002V2 buffers are filled by cursor 0.
      /// </summary>
      private short[] H002V2_A103AcoNro ;
      private bool[] H002V2_n103AcoNro ;
      private string A106AcoDes ;
      private bool n106AcoDes ;
      private bool[] H002V2_n106AcoDes ;
      private String ClassString ;
      private String StyleString ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String TempTags ;
      private string edtavCodassunto_Jsonclick ;
      private string edtavCodassunto_Internalname ;
      private String lblTextblock5_Internalname ;
      private String lblTextblock5_Jsonclick ;
      private string cmbavTipclassif_Jsonclick ;
      private string cmbavTipclassif_Internalname ;
      private String lblTextblock6_Internalname ;
      private String lblTextblock6_Jsonclick ;
      private string edtavCodautor_Jsonclick ;
      private string edtavCodautor_Internalname ;
      private String lblTextblock7_Internalname ;
      private String lblTextblock7_Jsonclick ;
      private string edtavIdicod_Jsonclick ;
      private string edtavIdicod_Internalname ;
      private string imgprompt_Idicod_Link ;
      private string imgprompt_Idicod_Internalname ;
      private int edtavIdides_Enabled ;
      private string edtavIdides_Jsonclick ;
      private string edtavIdides_Internalname ;
      private String lblTextblock8_Internalname ;
      private String lblTextblock8_Jsonclick ;
      private string edtavAutorl1_Jsonclick ;
      private string edtavAutorl1_Internalname ;
      private String lblTextblock9_Internalname ;
      private String lblTextblock9_Jsonclick ;
      private string edtavTitulol1_Jsonclick ;
      private string edtavTitulol1_Internalname ;
      private String tbltbl14_Internalname ;
      private String lblTextblock10_Internalname ;
      private String lblTextblock10_Jsonclick ;
      private string edtavEdicao_Jsonclick ;
      private string edtavEdicao_Internalname ;
      private String lblTextblock11_Internalname ;
      private String lblTextblock11_Jsonclick ;
      private string edtavEdinro_Jsonclick ;
      private string edtavEdinro_Internalname ;
      private string imgprompt_Edinro_Link ;
      private string imgprompt_Edinro_Internalname ;
      private int edtavEdinom25_Enabled ;
      private string edtavEdinom25_Jsonclick ;
      private string edtavEdinom25_Internalname ;
      private String lblTextblock12_Internalname ;
      private String lblTextblock12_Jsonclick ;
      private String lblTextblock13_Internalname ;
      private String lblTextblock13_Jsonclick ;
      private string edtavAnoedicao_Internalname ;
      private string edtavAnoedicao_Jsonclick ;
      private String sStyleString ;
      private string edtavMesedicao_Jsonclick ;
      private string edtavMesedicao_Internalname ;
      private String lblTextblock14_Internalname ;
      private String lblTextblock14_Jsonclick ;
      private string edtavLpucod_Jsonclick ;
      private string edtavLpucod_Internalname ;
      private string imgprompt_Lpucod_Link ;
      private string imgprompt_Lpucod_Internalname ;
      private int edtavLpunom_Enabled ;
      private string edtavLpunom_Jsonclick ;
      private string edtavLpunom_Internalname ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string edtavAconro_Jsonclick ;
      private string edtavAconro_Internalname ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string edtavSacnro_Jsonclick ;
      private string edtavSacnro_Internalname ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock17_Jsonclick ;
      private String edtavTpacod_Jsonclick ;
      private String edtavTpacod_Internalname ;
      private String imgprompt_Tpacod_Link ;
      private String imgprompt_Tpacod_Internalname ;
      private int edtavTpades_Enabled ;
      private string edtavTpades_Jsonclick ;
      private string edtavTpades_Internalname ;
      private string lblTextblock18_Internalname ;
      private string lblTextblock18_Jsonclick ;
      private String edtavLoccod_Jsonclick ;
      private String edtavLoccod_Internalname ;
      private String imgprompt_Loccod_Link ;
      private String imgprompt_Loccod_Internalname ;
      private string lblTextblock19_Internalname ;
      private string lblTextblock19_Jsonclick ;
      private String edtavQtdexemp_Internalname ;
      private String edtavQtdexemp_Jsonclick ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock20_Jsonclick ;
      private String edtavQtdvolumes_Jsonclick ;
      private String edtavQtdvolumes_Internalname ;
      private string lblTextblock21_Internalname ;
      private string lblTextblock21_Jsonclick ;
      private String edtavForcod_Jsonclick ;
      private String edtavForcod_Internalname ;
      private String imgprompt_Forcod_Link ;
      private String imgprompt_Forcod_Internalname ;
      private int edtavFornom_Enabled ;
      private String edtavFornom_Internalname ;
      private String edtavFornom_Jsonclick ;
      private string lblTextblock22_Jsonclick ;
      private string lblTextblock22_Internalname ;
      private String edtavCaecod_Jsonclick ;
      private String edtavCaecod_Internalname ;
      private string lblTextblock23_Internalname ;
      private string lblTextblock23_Jsonclick ;
      private String edtavDoecodprop_Jsonclick ;
      private String edtavDoecodprop_Internalname ;
      private string lblTextblock24_Internalname ;
      private string lblTextblock24_Jsonclick ;
      private String edtavValunit_Jsonclick ;
      private String edtavValunit_Internalname ;
      private string lblTextblock25_Internalname ;
      private string lblTextblock25_Jsonclick ;
      private String edtavNommoeda_Jsonclick ;
      private String edtavNommoeda_Internalname ;
      private string lblTextblock26_Internalname ;
      private string lblTextblock26_Jsonclick ;
      private String edtavCurcod_Jsonclick ;
      private String edtavCurcod_Internalname ;
      private string lblTextblock27_Internalname ;
      private string lblTextblock27_Jsonclick ;
      private String edtavDcpnro_Jsonclick ;
      private String edtavDcpnro_Internalname ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String edtavSlcnro_Jsonclick ;
      private String edtavSlcnro_Internalname ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private string edtavTidcod_Jsonclick ;
      private string edtavTidcod_Internalname ;
      private string imgprompt_Tidcod_Link ;
      private string imgprompt_Tidcod_Internalname ;
      private int edtavTiddes_Enabled ;
      private string edtavTiddes_Internalname ;
      private string edtavTiddes_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String bttButton1_Internalname ;
      private String bttButton2_Internalname ;
      private string bttButton3_Internalname ;
      private String bttButton4_Internalname ;
      private String tbltbl5_Internalname ;
      /// <summary>
      /// Built in initialize; its Meta and Metaequiv lists drive the tags written by
      /// RenderHtmlHeaders.
      /// </summary>
      private GXWebForm Form ;
      private bool Rfr0gs ;
      private short nDonePA ;
      private String lblTextblock1_Name ;
      private String lblTextblock2_Name ;
      private String lblTextblock3_Name ;
      private String lblTextblock4_Name ;
      private String lblTextblock5_Name ;
      private String lblTextblock6_Name ;
      private String lblTextblock7_Name ;
      private String lblTextblock8_Name ;
      private String lblTextblock9_Name ;
      private String lblTextblock10_Name ;
      private String lblTextblock11_Name ;
      private String lblTextblock12_Name ;
      private String lblTextblock13_Name ;
      private String lblTextblock14_Name ;
      private string lblTextblock15_Name ;
      private string lblTextblock16_Name ;
      private string lblTextblock17_Name ;
      private string lblTextblock18_Name ;
      private string lblTextblock19_Name ;
      private string lblTextblock20_Name ;
      private string lblTextblock21_Name ;
      private string lblTextblock22_Name ;
      private string lblTextblock23_Name ;
      private string lblTextblock24_Name ;
      private string lblTextblock25_Name ;
      private string lblTextblock26_Name ;
      private string lblTextblock27_Name ;
      private String GX_FocusControl ;
      private short nDoneStart ;
      private bool wbErr ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private string A397CurNom ;
      private string A399DcpNom ;
      private string[] H002V2_A106AcoDes ;
      private string[] H002V3_A107SacNom ;
      private string[] H002V5_A71TpaDes ;
      private string[] H002V7_A397CurNom ;
      private string[] H002V8_A399DcpNom ;
      private string AV56ParTip ;
      /// <summary>
      /// Created in createObjects and written by gx_combobox_ctrl, which lists its items and shows
      /// its Description when read-only.
      /// </summary>
      private GXCombobox cmbavTipclassif ;
      /// <summary>
      /// Checked by INITWEB: the URL parameters are read only while this is zero.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Set to zero in INITWEB; any other value stops PA2V2, WS2V2 and WE2V2 in webExecute.
      /// </summary>
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short wbTemp ;
      private int idxLst ;
      /// <summary>
      /// False from START2V2 until wb_table2_14_2V2e sets it, which keeps WB2V0 from writing the
      /// head twice.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// Cleared when a Content-Type meta-equiv entry is found, so the default UTF-8 meta tag is
      /// not written.
      /// </summary>
      private bool addContentType ;
      private string gxfirstwebparm ;
      private string sDynURL ;
      private string FormProcess ;
      /// <summary>
      /// The "Default" data store taken from the context in both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      private string lblTextblock1_Jsonclick ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Jsonclick ;
      private string bttButton4_Jsonclick ;
   }
}
