/*
 * Serves an HTML page that lists rows from a database cursor in a three-column grid, followed by a
 * "Volta" label. A request runs through webExecute, or through getresponse when the page is
 * embedded; its three parameters come from the URL, from execute or from setparameters. A start
 * routine first reads configuration rows that set the page background color, add one script and
 * fix the padding for the middle column. A refresh then reads the filtered rows and writes one
 * table row per record. WB4I0 and sendrow_72 share flags and a four-digit row counter, so the page
 * head, the grid header, each row and the table close each appear once and in order.
 */
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
/// <summary>
/// Fields starting with AV hold the page parameters and working values. Fields starting with A hold
/// the current cursor row, each with the bool read beside it. All of them are reset in initialize
/// before each run.
/// </summary>
public class quariren018 : GeneXus.Http.GXHttpHandler
{
   /// <summary>
   /// Third page parameter. It is read from the URL as a number, copied back to the caller by
   /// execute and appended to the form action so that a postback carries it again.
   /// </summary>
   private short AV112Contr ;
   private short gxajaxcallmode ;
   private short nGotPars ;
   private short GxWebError ;
   private short wbTemp ;
   /// <summary>
   /// Set to 1 only by getresponse. While it is 1, the form tag, the hidden event fields, several
   /// script includes, the body event handlers and the closing inline scripts are all left out.
   /// </summary>
   private short nGXWrapped ;
   /// <summary>
   /// Count of grid rows written. WB4I0 sets it when the table closes, and STRUP4I0 reads it back
   /// from the posted field of the same name on a POST.
   /// </summary>
   private short nRC_sub7 ;
   /// <summary>
   /// When RF4I2 sets this to 7, the next WB4I0 call closes the table and writes the label. WB4I0
   /// then resets it to 0, so the close happens once.
   /// </summary>
   private short wbEnd ;
   /// <summary>
   /// When RF4I2 sets this to 7, the next WB4I0 call writes the grid header. WB4I0 then sets it to
   /// -1, so the header is written once however many rows follow.
   /// </summary>
   private short wbStart ;
   /// <summary>
   /// Chooses one of four row-styling schemes, 0 to 3, in WB4I0 and sendrow_72.
   /// initialize_properties sets it to 0.
   /// </summary>
   private short subsub7_Backcolorstyle ;
   private short subsub7_Backstyle ;
   private short subsub7_Titlebackstyle ;
   private short nDonePA ;
   private short nDoneStart ;
   private short AV121Cor_R ;
   private short AV120Cor_G ;
   private short AV119Cor_B ;
   private short A61ParCod ;
   private short A46ParEmpF ;
   private short A45ParEmpI ;
   /// <summary>
   /// Taken from the first row of cursor 2. E114I2 pads each code with AV114PosIn minus one zeros,
   /// so a value of 0 or 1 adds none.
   /// </summary>
   private short AV114PosIn ;
   private short AV122PosFi ;
   private short AV116cont ;
   private int edtavUsbcodcar_Enabled ;
   private int idxLst ;
   private int subsub7_Backcolor ;
   private int subsub7_Allbackcolor ;
   private int subsub7_Titlebackcolor ;
   private int gxCalCtrlInc ;
   private string AV110UsbNo ;
   private string AV111UsuCo ;
   private string gxfirstwebparm ;
   private string sDynURL ;
   private string FormProcess ;
   private string sPrefix ;
   private string subsub7_Class ;
   private string subsub7_Linesclass ;
   private string subsub7_Internalname ;
   private string sStyleString ;
   private string sClassString ;
   private string ClassString ;
   private string StyleString ;
   private string lblVolta_Internalname ;
   private string lblVolta_Jsonclick ;
   private string GXSUBMITID ;
   private string lblVolta_Name ;
   private string ROClassString ;
   private string edtUsbNom_Internalname ;
   private string A147UsbNom ;
   private string edtUsbNom_Jsonclick ;
   private string TempTags ;
   private string edtavUsbcodcar_Internalname ;
   private string AV115UsbCo ;
   private string edtavUsbcodcar_Jsonclick ;
   private string edtUsbDatVali_Internalname ;
   private string edtUsbDatVali_Jsonclick ;
   private string GXt_char3 ;
   private string GXt_char2 ;
   private string GXt_char1 ;
   private string GXt_char4 ;
   private string GXCCtl ;
   private string scmdbuf ;
   /// <summary>
   /// The filter from AV110UsbNo, padded on the right with '%' to 35 characters. It is the only
   /// argument passed to cursor 0.
   /// </summary>
   private string lV110UsbNo ;
   private string A70UsbCod ;
   private string A148UsbNom ;
   private string A526CfgCod ;
   private string A22CfgValC ;
   /// <summary>
   /// The first character, in upper case, of the configuration value stored under IGNDIGETIQ. When
   /// it is "S", E114I2 appends one extra zero to each code.
   /// </summary>
   private string AV109IgnUl ;
   /// <summary>
   /// The configuration value stored under CORBACKWEB. E124I2 cuts it at fixed positions into three
   /// color parts and one script name.
   /// </summary>
   private string AV118CfgVa ;
   private string AV123NomeJ ;
   private string AV117UsbCo ;
   private string GX_FocusControl ;
   private string GXt_char5 ;
   private string GXt_char6 ;
   private DateTime A162UsbDat ;
   private bool addContentType ;
   private bool wbLoad ;
   private bool Rfr0gs ;
   private bool wbErr ;
   private bool n148UsbNom ;
   private bool n162UsbDat ;
   private bool n147UsbNom ;
   private bool returnInSub ;
   private bool n22CfgValC ;
   private bool n46ParEmpF ;
   private bool n45ParEmpI ;
   private GeneXus.Utils.GxStringCollection Formheaderjscriptsrc ;
   private GeneXus.Http.GXWebForm Form ;
   private GeneXus.Data.IGxDataStore dsDefault ;
   private string aP0_UsbNomPesq ;
   private string aP1_UsuCod ;
   private short aP2_Controle ;
   private IDataReader H004I2 ;
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// Single-element buffers for cursor 0. initialize registers them with pr_default in column
   /// order, and each execute or readNext overwrites element 0 with the current row.
   /// </summary>
   private string[] H004I2_A70UsbCod ;
   private string[] H004I2_A148UsbNom ;
   private bool[] H004I2_n148UsbNom ;
   private DateTime[] H004I2_A162UsbDat ;
   private bool[] H004I2_n162UsbDat ;
   private string[] H004I2_A147UsbNom ;
   private bool[] H004I2_n147UsbNom ;
   private IDataReader H004I3 ;
   /// <summary>
   /// Buffers for cursor 1, the configuration rows scanned by E124I2.
   /// </summary>
   private string[] H004I3_A526CfgCod ;
   private string[] H004I3_A22CfgValC ;
   private bool[] H004I3_n22CfgValC ;
   private IDataReader H004I4 ;
   /// <summary>
   /// Buffers for cursor 2. E124I2 reads only its first row.
   /// </summary>
   private short[] H004I4_A61ParCod ;
   private short[] H004I4_A46ParEmpF ;
   private bool[] H004I4_n46ParEmpF ;
   private short[] H004I4_A45ParEmpI ;
   private bool[] H004I4_n45ParEmpI ;
   /// <summary>
   /// getresponse saves the context message list here and puts LclMsgLst in its place while it
   /// renders. It restores the saved list afterwards, so messages rendered in embedded mode are
   /// kept apart from the caller's list.
   /// </summary>
   private GeneXus.Application.msglist BackMsgLst ;
   private GeneXus.Application.msglist LclMsgLst ;
   /// <summary>
   /// One-based index of the grid row that will be written next. sGXsfl_7_idx holds the same value
   /// as four zero-padded digits, used in control names. RF4I2 resets both and sendrow_72 advances
   /// both.
   /// </summary>
   private short nGXsfl_7_idx=1 ;
   private string sGXsfl_7_idx="0001" ;

   /// <summary>
   /// Standalone constructor. It builds its own context and loads the data stores, and IsMain is
   /// true, so cleanup closes the connections at the end of the request.
   /// </summary>
   public quariren018( )
   {
      context = new GeneXus.Application.GxContext( ) ;
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true ;
   }

   /// <summary>
   /// Constructor that runs inside a caller's context. IsMain is false, so cleanup leaves the
   /// shared connections open for that caller.
   /// </summary>
   public quariren018( GeneXus.Application.IGxContext context )
   {
      this.context = context;
      IsMain = false ;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Copies the three ref parameters into the AV fields and runs the whole request through
   /// webExecute. It then copies the fields back, so the caller sees their values as they stand
   /// after the run.
   /// </summary>
   public void execute( ref string aP0_UsbNomPesq ,
                        ref string aP1_UsuCod ,
                        ref short aP2_Controle )
   {
      this.AV110UsbNo = aP0_UsbNomPesq;
      this.AV111UsuCo = aP1_UsuCod;
      this.AV112Contr = aP2_Controle;
      executePrivate();
      aP0_UsbNomPesq=this.AV110UsbNo;
      aP1_UsuCod=this.AV111UsuCo;
      aP2_Controle=this.AV112Contr;
   }

   private void executePrivate( )
   {
      isStatic = false ;
      webExecute();
   }

   protected override void createObjects( )
   {
   }

   /// <summary>
   /// Unless nGotPars was set, reads three positional URL parameters in the same order
   /// RenderHtmlOpenForm writes them into the form action. The third is converted with
   /// NumberUtil.Val and cast to short, so "12" becomes 12.
   /// </summary>
   protected void INITWEB( )
   {
      initpars( ) ;
      gxajaxcallmode = 0 ;
      if ( nGotPars == 0 )
      {
         gxfirstwebparm = GetNextPar( );
         AV110UsbNo = gxfirstwebparm;
         AV111UsuCo = GetNextPar( );
         AV112Contr = (short)(NumberUtil.Val( GetNextPar( ), "")) ;
      }
   }

   /// <summary>
   /// Order of a request: initialize resets all state, and INITWEB loads the parameters. PA4I2
   /// applies the default properties once. WS4I2 runs the start routine that loads the
   /// configuration. WE4I2 then renders the rows or redirects, and cleanup flushes output and
   /// closes connections.
   /// </summary>
   public override void webExecute( )
   {
      createObjects();
      initialize();
      INITWEB( ) ;
      if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
      {
         PA4I2( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.Gx_err = 0 ;
            // Forcing the code column to 0 makes every row render that column as a hidden input
            // plus a read-only span.
            edtavUsbcodcar_Enabled = 0;
            WS4I2( ) ;
            if ( gxajaxcallmode == 0 )
            {
               WE4I2( ) ;
            }
         }
      }
      cleanup();
   }

   protected void RenderHtmlHeaders( )
   {
      wbTemp = (short)(context.ResponseContentType( "text/html")) ;
      wbTemp = (short)(context.SetHeader( "pragma", "no-cache")) ;
      context.WriteHtmlTextNl( "<html>") ;
      context.WriteHtmlTextNl( "<head>") ;
      idxLst = (int)(1) ;
      // Form.Meta is indexed from 1 to ItemCount inclusive.
      while ( idxLst <= Form.Meta.ItemCount )
      {
         context.WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
         context.SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
         context.WriteHtmlTextNl( "\"/>") ;
         idxLst = (int)(idxLst+1) ;
      }
      context.WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
      idxLst = 1 ;
      addContentType = true ;
      // First pass: looks for a content-type entry, ignoring case and trailing spaces, and uses
      // its text as the response content type. If one is found, the default UTF-8 meta below is
      // skipped.
      while ( idxLst <= Form.Metaequiv.ItemCount )
      {
         if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd(' '), "content-type") == 0 )
         {
            addContentType = false ;
            wbTemp = (short)(context.ResponseContentType( Form.Metaequiv.getItemText(idxLst))) ;
         }
         idxLst = (int)(idxLst+1) ;
      }
      if ( addContentType )
      {
         context.WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
      }
      idxLst = 1 ;
      // Second pass: writes every Metaequiv entry as a meta tag, including any content-type entry
      // found above.
      while ( idxLst <= Form.Metaequiv.ItemCount )
      {
         context.WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
         context.SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
         context.WriteHtmlTextNl( "\"/>") ;
         idxLst = (int)(idxLst+1) ;
      }
   }

   /// <summary>
   /// Writes the title, base URL, styles and script includes, then opens the body and, when not
   /// wrapped, the form.
   /// </summary>
   protected void RenderHtmlOpenForm( )
   {
      context.WriteHtmlText( "<title>") ;
      context.WriteHtmlText( "Lista usuários da biblioteca") ;
      context.WriteHtmlTextNl( "</title>") ;
      // sDynURL is non-empty only when getresponse passed a URL, and then it becomes the document
      // base.
      if ( StringUtil.Len( sDynURL) > 0 )
      {
         context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
      }
      // The styles step also writes the scripts queued in Form.Jscriptsrc. E124I2 adds one there,
      // so the start routine must run before this method.
      define_styles( ) ;
      context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxtypes.js")+"\"></script>") ;
      context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxballoon.js")+"\"></script>") ;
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
      context.WriteHtmlText( "") ;
      context.WriteHtmlTextNl( "</head>") ;
      // The body handlers are attached only when nGXWrapped is 0, meaning the page is not
      // embedded.
      FormProcess = (nGXWrapped==0 ? " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,false,false)\" onkeydown=\"form_onkeypress(null,false,false)\"" : "") ;
      context.WriteHtmlText( "<body") ;
      // A background attribute is written only for a non-empty Form.Background. E124I2 sets it to
      // back.jpg after initialize_properties has cleared it.
      if ( StringUtil.StrCmp(""+StringUtil.RTrim( Form.Background), "") != 0 )
      {
         context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
      }
      context.WriteHtmlText( " class=\"Form\"  bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
      skipLines(1);
      if ( nGXWrapped != 1 )
      {
         // The action carries the three parameters URL-encoded and comma-separated, so INITWEB can
         // read them back in the same order. For example, the values ANA, X and 2 give the query
         // string ANA,X,2.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("quariren018.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV110UsbNo)) + "," + UrlEncode(StringUtil.RTrim(AV111UsuCo)) + "," + UrlEncode(""+AV112Contr) +"\">") ;
         // Empty hidden event fields are posted with the form.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }
   }

   /// <summary>
   /// Closes the form when one was opened, writes the trailing scripts and ends the document. WE4I2
   /// calls it only when there is no redirect and no close-window response.
   /// </summary>
   protected void RenderHtmlCloseForm4I2( )
   {
      if ( nGXWrapped != 1 )
      {
         context.WriteHtmlTextNl( "</form>") ;
      }
      include_jscripts( ) ;
      context.WriteHtmlTextNl( "</body>") ;
      context.WriteHtmlTextNl( "</html>") ;
   }

   /// <summary>
   /// Renders everything around the grid rows. The first call in a request writes the head and the
   /// opening of the form, plus any pending messages. The call after RF4I2 sets wbStart writes the
   /// table and header row. The call after RF4I2 sets wbEnd closes the table and adds the label.
   /// With zero rows, the single call from RF4I2 does all three in turn.
   /// </summary>
   protected void WB4I0( )
   {
      // wbLoad is false only until the first call after START4I2, so the head is never written
      // twice.
      if ( ! wbLoad )
      {
         RenderHtmlHeaders( ) ;
         RenderHtmlOpenForm( ) ;
         gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false) ;
         context.WriteHtmlText( "<DIV align=left>") ;
         context.WriteHtmlText( "<FONT face=Arial>") ;
      }
      if ( wbStart == 7 )
      {
         wbStart = -1 ;
         // Row styling: scheme 0 uses the Odd class, 1 uses Uniform with the shared color, 2 uses
         // Odd with a fixed color, and 3 alternates Even and Odd by row parity. With class Grid
         // and scheme 0, the class becomes GridOdd.
         if ( subsub7_Backcolorstyle == 0 )
         {
            subsub7_Backstyle = 0 ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( subsub7_Class), "") != 0 )
            {
               subsub7_Linesclass = subsub7_Class+"Odd" ;
            }
         }
         else if ( subsub7_Backcolorstyle == 1 )
         {
            subsub7_Backstyle = 0 ;
            subsub7_Backcolor = subsub7_Allbackcolor ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( subsub7_Class), "") != 0 )
            {
               subsub7_Linesclass = subsub7_Class+"Uniform" ;
            }
         }
         else if ( subsub7_Backcolorstyle == 2 )
         {
            subsub7_Backstyle = 1 ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( subsub7_Class), "") != 0 )
            {
               subsub7_Linesclass = subsub7_Class+"Odd" ;
            }
            subsub7_Backcolor = (int)(0xFFFFFF) ;
         }
         else if ( subsub7_Backcolorstyle == 3 )
         {
            subsub7_Backstyle = 1 ;
            // Parity uses the index of the row about to be written: index 2 gives Even and index 3
            // gives Odd.
            if ( ((int)((nGXsfl_7_idx) % (2))) == 0 )
            {
               subsub7_Backcolor = (int)(0xFFFFFF) ;
               if ( StringUtil.StrCmp(StringUtil.RTrim( subsub7_Class), "") != 0 )
               {
                  subsub7_Linesclass = subsub7_Class+"Even" ;
               }
            }
            else
            {
               subsub7_Backcolor = (int)(0xFFFFFF) ;
               if ( StringUtil.StrCmp(StringUtil.RTrim( subsub7_Class), "") != 0 )
               {
                  subsub7_Linesclass = subsub7_Class+"Odd" ;
               }
            }
         }
         context.WriteHtmlText( "<table id=\""+subsub7_Internalname+"\"") ;
         sStyleString = "" ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( "Grid"), "") != 0 )
         {
            context.WriteHtmlText( " class=\""+"Grid"+"\"") ;
         }
         context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
         context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 0, 10, 0))+"\"") ;
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( "all"), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( "all"), "none") != 0 ) )
         {
            context.WriteHtmlText( " rules=\""+"all"+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlTextNl( ">") ;
         context.WriteHtmlText( "<tr") ;
         context.WriteHtmlTextNl( ">") ;
         // Header class: scheme 0 gives GridTitle, scheme 1 gives GridUniformTitle with the shared
         // color, and schemes 2 and 3 give GridTitle.
         if ( subsub7_Backcolorstyle == 0 )
         {
            subsub7_Titlebackstyle = 0 ;
            if ( StringUtil.Len( subsub7_Class) > 0 )
            {
               subsub7_Linesclass = subsub7_Class+"Title" ;
            }
         }
         else
         {
            subsub7_Titlebackstyle = 1 ;
            if ( subsub7_Backcolorstyle == 1 )
            {
               subsub7_Titlebackcolor = subsub7_Allbackcolor ;
               if ( StringUtil.Len( subsub7_Class) > 0 )
               {
                  subsub7_Linesclass = subsub7_Class+"UniformTitle" ;
               }
            }
            else
            {
               if ( StringUtil.Len( subsub7_Class) > 0 )
               {
                  subsub7_Linesclass = subsub7_Class+"Title" ;
               }
            }
         }
         // The transparent background is added only when the title back style is 0. Each of the
         // three header cells repeats the same class and style steps.
         sStyleString = ((subsub7_Titlebackstyle==0) ? "background:transparent;" : "")+"color:#000000" ;
         sClassString = subsub7_Linesclass ;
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
         context.SendWebValue( "Nome") ;
         context.WriteHtmlTextNl( "</th>") ;
         sStyleString = ((subsub7_Titlebackstyle==0) ? "background:transparent;" : "")+"color:#000000" ;
         sClassString = subsub7_Linesclass ;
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
         context.SendWebValue( "Código do usuário") ;
         context.WriteHtmlTextNl( "</th>") ;
         sStyleString = ((subsub7_Titlebackstyle==0) ? "background:transparent;" : "")+"color:#000000" ;
         sClassString = subsub7_Linesclass ;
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
         context.SendWebValue( "Validade") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlTextNl( "</tr>") ;
      }
      // Set by RF4I2 after the cursor loop, so the table closes after the last row, or right after
      // the header when there are no rows.
      if ( wbEnd == 7 )
      {
         wbEnd = 0 ;
         // The index points one past the last row written, so five rows leave it at 6 and the
         // count at 5.
         nRC_sub7 = (short)(nGXsfl_7_idx-1) ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</FONT>") ;
         context.WriteHtmlText( "</DIV>") ;
         context.WriteHtmlText( "<DIV align=left>") ;
         context.WriteHtmlText( "<FONT face=Arial>") ;
         context.WriteHtmlText( "</FONT>") ;
         context.WriteHtmlText( "&nbsp;") ;
         context.WriteHtmlText( "</DIV>") ;
         context.WriteHtmlText( "<B>") ;
         /* Static Text */
         ClassString = "TextBlock" ;
         StyleString = "" ;
         // The label has no link URL, no script code and no click code, so gx_label_ctrl writes
         // only a span with the TextBlock class around the caption.
         gx_label_ctrl( lblVolta_Internalname, 1, 1, 0, "Volta", "", "", 0, lblVolta_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen018.htm'") ;
         context.WriteHtmlText( "</B>") ;
      }
      wbLoad = true ;
   }

   /// <summary>
   /// Resets the rendering flags and adds the three meta items, then clears any pending redirect or
   /// user return. It records the caller URL before STRUP4I0 runs the start routine.
   /// </summary>
   protected void START4I2( )
   {
      wbLoad = false ;
      wbEnd = 0 ;
      wbStart = 0 ;
      wbTemp = 0 ;
      Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
      Form.Meta.addItem("Version", "9_0_6-875", 0) ;
      Form.Meta.addItem("Description", "Lista usuários da biblioteca", 0) ;
      context.wjLoc = "" ;
      context.nUserReturn = 0 ;
      context.wbHandled = 0 ;
      // On a POST the caller URL comes from the posted field. Otherwise it comes from the request
      // referer, and STRUP4I0 may replace it on a POST.
      if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetRequestMethod()), "POST") == 0 )
      {
         context.sCallerURL = cgiGet( "sCallerURL");
      }
      else
      {
         context.sCallerURL = context.GetReferer();
      }
      wbErr = false ;
      STRUP4I0( ) ;
   }

   protected void WS4I2( )
   {
      START4I2( ) ;
      EVT4I2( ) ;
   }

   protected void EVT4I2( )
   {
      if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.GetRequestMethod()), "POST") == 0 ) && ! ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
      {
      }
   }

   /// <summary>
   /// Chooses the response. If nUserReturn is 1, it writes a close-window page when there is no
   /// caller URL and redirects to the caller URL otherwise. A pending wjLoc redirect comes next.
   /// Only when neither applies does it refresh the grid and close the form.
   /// </summary>
   protected void WE4I2( )
   {
      if ( context.nUserReturn == 1 )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
         {
            context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
         }
         else
         {
            context.Redirect( context.sCallerURL ) ;
         }
      }
      else
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
         {
            context.Redirect( context.wjLoc ) ;
            context.wjLoc = "" ;
         }
         else
         {
            // Rfr0gs is set before Refresh runs.
            Rfr0gs = true ;
            Refresh( ) ;
            // The same two checks are made again after Refresh, so the page is closed normally
            // only if neither a user return nor a redirect is pending.
            if ( context.nUserReturn == 1 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
               {
                  context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
               }
               else
               {
                  context.Redirect( context.sCallerURL ) ;
               }
            }
            else if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
            {
               context.Redirect( context.wjLoc ) ;
               context.wjLoc = "" ;
            }
            else
            {
               RenderHtmlCloseForm4I2( ) ;
            }
         }
      }
   }

   /// <summary>
   /// Applies the default control properties once per instance, guarded by nDonePA. Because this
   /// runs before WS4I2, E124I2 can later replace the background color and image set here.
   /// </summary>
   protected void PA4I2( )
   {
      if ( nDonePA == 0 )
      {
         lblVolta_Name = "Volta" ;
         initialize_properties( ) ;
         nDonePA = 1 ;
      }
   }

   protected void dynload_actions( )
   {
   }

   /// <summary>
   /// Writes one grid row. It calls WB4I0 first, so the page head and grid header come out before
   /// the first row, and later calls only pass through. It then advances the row index and renames
   /// the controls for the next row.
   /// </summary>
   protected void sendrow_72( )
   {
      WB4I0( ) ;
      if ( subsub7_Backcolorstyle == 0 )
      {
         subsub7_Backstyle = 0 ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( subsub7_Class), "") != 0 )
         {
            subsub7_Linesclass = subsub7_Class+"Odd" ;
         }
      }
      else if ( subsub7_Backcolorstyle == 1 )
      {
         subsub7_Backstyle = 0 ;
         subsub7_Backcolor = subsub7_Allbackcolor ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( subsub7_Class), "") != 0 )
         {
            subsub7_Linesclass = subsub7_Class+"Uniform" ;
         }
      }
      else if ( subsub7_Backcolorstyle == 2 )
      {
         subsub7_Backstyle = 1 ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( subsub7_Class), "") != 0 )
         {
            subsub7_Linesclass = subsub7_Class+"Odd" ;
         }
         subsub7_Backcolor = (int)(0xFFFFFF) ;
      }
      else if ( subsub7_Backcolorstyle == 3 )
      {
         subsub7_Backstyle = 1 ;
         if ( ((int)((nGXsfl_7_idx) % (2))) == 0 )
         {
            subsub7_Backcolor = (int)(0xFFFFFF) ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( subsub7_Class), "") != 0 )
            {
               subsub7_Linesclass = subsub7_Class+"Even" ;
            }
         }
         else
         {
            subsub7_Backcolor = (int)(0xFFFFFF) ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( subsub7_Class), "") != 0 )
            {
               subsub7_Linesclass = subsub7_Class+"Odd" ;
            }
         }
      }
      // The row class is set from the current index before the index is advanced.
      sClassString = subsub7_Linesclass ;
      sStyleString = ((subsub7_Backcolorstyle==0) ? "background:transparent;" : "")+"" ;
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
      sStyleString = "" ;
      context.WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
      if ( StringUtil.Len( sStyleString) > 0 )
      {
         context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
      }
      context.WriteHtmlText( ">") ;
      ClassString = "Attribute" ;
      StyleString = ((subsub7_Backstyle==0) ? "background:transparent;" : "")+"color:#000000" ;
      ROClassString = ClassString ;
      // Name column trace: visible, neither enabled flag set, raw format. This writes a hidden
      // input holding the value, then a span with the id span_USBNOM_0001 for row 1 and the
      // formatted text. The span has no class, because the read-only class passed in is empty.
      gx_single_line_edit2( edtUsbNom_Internalname, StringUtil.RTrim( A147UsbNom), 34, 35, 1, 0, 0, 0, 0, 1, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A147UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtUsbNom_Jsonclick, "", 7, 1, 1, "'HLP_QuariRen018.htm'") ;
      context.WriteHtmlTextNl( "</td>") ;
      sStyleString = "" ;
      context.WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
      if ( StringUtil.Len( sStyleString) > 0 )
      {
         context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
      }
      context.WriteHtmlText( ">") ;
      // Row-specific tags for the code column, naming the current row number.
      TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_7_idx+"\" onFocus=\""+"gxonfocus2(this, 5,'',7)"+"\"" ;
      ClassString = "Attribute" ;
      StyleString = ((subsub7_Backstyle==0) ? "background:transparent;" : "")+"color:#000000" ;
      ROClassString = ClassString ;
      // Because edtavUsbcodcar_Enabled is 0 here, this column takes the same
      // hidden-input-plus-span path. TempTags are used only when an input element is written,
      // which needs an enabled flag.
      gx_single_line_edit2( edtavUsbcodcar_Internalname, StringUtil.RTrim( AV115UsbCo), 18, 14, 1, 0, edtavUsbcodcar_Enabled, 0, 0, 1, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV115UsbCo, "@!")), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(5);\"", 0, edtavUsbcodcar_Jsonclick, "", 7, 1, 1, "'HLP_QuariRen018.htm'") ;
      context.WriteHtmlTextNl( "</td>") ;
      sStyleString = "" ;
      context.WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
      if ( StringUtil.Len( sStyleString) > 0 )
      {
         context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
      }
      context.WriteHtmlText( ">") ;
      ClassString = "Attribute" ;
      StyleString = ((subsub7_Backstyle==0) ? "background:transparent;" : "")+"color:#000000" ;
      ROClassString = ClassString ;
      // The date is formatted with the 99/99/9999 picture both for the hidden value and for the
      // shown text.
      gx_single_line_edit2( edtUsbDatVali_Internalname, StringUtil.Format( A162UsbDat, "99/99/9999"), 11, 10, 1, 0, 0, 0, 0, 1, "", "", StyleString, ClassString, "", StringUtil.Format( A162UsbDat, "99/99/9999"), "", 0, edtUsbDatVali_Jsonclick, "", 7, 1, 1, "'HLP_QuariRen018.htm'") ;
      context.WriteHtmlTextNl( "</td>") ;
      context.WriteHtmlTextNl( "</tr>") ;
      // Advances the index and rebuilds its padded text with PadL. After row 1 the index is 2 and
      // the next controls are USBNOM_0002, _USBCODCAR_0002 and USBDATVALI_0002.
      nGXsfl_7_idx = (short)(nGXsfl_7_idx+1) ;
      sGXsfl_7_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_7_idx), 4, 0)), 4, "0") ;
      edtUsbNom_Internalname = "USBNOM_"+sGXsfl_7_idx ;
      edtavUsbcodcar_Internalname = "_USBCODCAR_"+sGXsfl_7_idx ;
      edtUsbDatVali_Internalname = "USBDATVALI_"+sGXsfl_7_idx ;
      /* End function sendrow_72 */
   }

   protected void Refresh( )
   {
      RF4I2( ) ;
   }

   /// <summary>
   /// Resets the row counter and control names, then streams the cursor rows through E114I2 and
   /// closes the grid. Nothing at all is written when a redirect or user return is already pending.
   /// </summary>
   protected void RF4I2( )
   {
      wbStart = 7 ;
      nGXsfl_7_idx = 1 ;
      sGXsfl_7_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_7_idx), 4, 0)), 4, "0") ;
      edtUsbNom_Internalname = "USBNOM_"+sGXsfl_7_idx ;
      edtavUsbcodcar_Internalname = "_USBCODCAR_"+sGXsfl_7_idx ;
      edtUsbDatVali_Internalname = "USBDATVALI_"+sGXsfl_7_idx ;
      if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 ) || ( context.nUserReturn == 1 ) )
      {
      }
      else
      {
         /* Using cursor H004I2 */
         lV110UsbNo = StringUtil.PadR( StringUtil.RTrim( AV110UsbNo), 35, "%") ;
         pr_default.execute(0, new Object[] {lV110UsbNo});
         // The loop runs until the cursor status reads 101. Each readNext refills element 0 of the
         // buffers, which are copied into the A fields before E114I2 uses them.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A70UsbCod = H004I2_A70UsbCod[0] ;
            A148UsbNom = H004I2_A148UsbNom[0] ;
            n148UsbNom = H004I2_n148UsbNom[0] ;
            A162UsbDat = H004I2_A162UsbDat[0] ;
            n162UsbDat = H004I2_n162UsbDat[0] ;
            A147UsbNom = H004I2_A147UsbNom[0] ;
            n147UsbNom = H004I2_n147UsbNom[0] ;
            E114I2 ();
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Setting wbEnd before this call makes WB4I0 close the table. With no rows, this is also
         // the first call, so the head and grid header are written here as well.
         wbEnd = 7 ;
         WB4I0( ) ;
      }
   }

   /// <summary>
   /// These three grid-paging queries return -1 whatever the state.
   /// </summary>
   protected int subsub7_Pagecount( )
   {
      return -1 ;
   }

   protected int subsub7_Recordcount( )
   {
      return -1 ;
   }

   protected int subsub7_Recordsperpage( )
   {
      return -1 ;
   }

   /// <summary>
   /// Runs the start routine with wbGlbDoneStart at 0 and sets it to 1 afterwards, then marks start
   /// as done. On a POST it restores the row count and the decoded caller URL from the posted
   /// fields.
   /// </summary>
   protected void STRUP4I0( )
   {
      /* Before Start, stand alone formulas. */
      context.Gx_err = 0 ;
      edtavUsbcodcar_Enabled = 0;
      context.wbGlbDoneStart = 0 ;
      E124I2 ();
      context.wbGlbDoneStart = 1 ;
      nDoneStart = 1 ;
      if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetRequestMethod()), "POST") == 0 )
      {
         nRC_sub7 = (short)(NumberUtil.CToN( cgiGet( "nRC_sub7"), "", "")) ;
         // This replaces the caller URL that START4I2 read without decoding.
         context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL")) ;
      }
      else
      {
         dynload_actions( ) ;
      }
   }

   /// <summary>
   /// Runs the same start routine as STRUP4I0 and returns early when returnInSub is set.
   /// </summary>
   protected void GXStart( )
   {
      E124I2 ();
      if ( returnInSub )
      {
         returnInSub = true;
         return;
      }
   }

   /// <summary>
   /// Loads the settings every row depends on. From the configuration rows it takes the padding
   /// flag, the background color and a script name. From the first row of cursor 2 it takes the
   /// count that controls zero padding. WS4I2 runs it before WE4I2 renders any row.
   /// </summary>
   protected void E124I2( )
   {
      /* Start Routine */
      /* Using cursor H004I3 */
      pr_default.execute(1);
      // Every configuration row is scanned, so if a code appears more than once, the last matching
      // row wins. A missing code leaves the field as initialize set it.
      while ( (pr_default.getStatus(1) != 101) )
      {
         A526CfgCod = H004I3_A526CfgCod[0] ;
         A22CfgValC = H004I3_A22CfgValC[0] ;
         n22CfgValC = H004I3_n22CfgValC[0] ;
         if ( StringUtil.StrCmp(A526CfgCod.TrimEnd(' '), "IGNDIGETIQ") == 0 )
         {
            // Only the first character is kept, in upper case, so a value starting with s yields
            // S.
            AV109IgnUl = StringUtil.Upper( StringUtil.Substring( A22CfgValC, 1, 1)) ;
         }
         if ( StringUtil.StrCmp(A526CfgCod.TrimEnd(' '), "CORBACKWEB") == 0 )
         {
            AV118CfgVa = A22CfgValC ;
         }
         pr_default.readNext(1);
      }
      pr_default.close(1);
      // Example: for 010,020,030,x.js, positions 1 to 3 give 10, positions 5 to 7 give 20,
      // positions 9 to 11 give 30, and the text from position 13 gives x.js. The three numbers
      // become the form's RGB background color, and the script is queued for define_styles.
      AV121Cor_R = (short)(NumberUtil.Val( StringUtil.Substring( AV118CfgVa, 1, 3), ".")) ;
      AV120Cor_G = (short)(NumberUtil.Val( StringUtil.Substring( AV118CfgVa, 5, 3), ".")) ;
      AV119Cor_B = (short)(NumberUtil.Val( StringUtil.Substring( AV118CfgVa, 9, 3), ".")) ;
      Form.Backcolor = (int)(GXUtil.RGB( (int)AV121Cor_R, (int)AV120Cor_G, (int)AV119Cor_B)) ;
      // At most 28 characters are taken from position 13 onward.
      AV123NomeJ = StringUtil.Substring( AV118CfgVa, 13, 28) ;
      Form.Jscriptsrc.Add(AV123NomeJ) ;
      Form.Background = "back.jpg" ;
      /* Using cursor H004I4 */
      pr_default.execute(2);
      while ( (pr_default.getStatus(2) != 101) )
      {
         A61ParCod = H004I4_A61ParCod[0] ;
         A46ParEmpF = H004I4_A46ParEmpF[0] ;
         n46ParEmpF = H004I4_n46ParEmpF[0] ;
         A45ParEmpI = H004I4_A45ParEmpI[0] ;
         n45ParEmpI = H004I4_n45ParEmpI[0] ;
         AV114PosIn = A45ParEmpI ;
         AV122PosFi = A46ParEmpF ;
         // Only the first row of cursor 2 is used. With no rows, AV114PosIn stays 0 and no zeros
         // are added.
         if (true) break;
      }
      pr_default.close(2);
   }

   /// <summary>
   /// Builds the code column for the current row, then writes the row. Example: with AV114PosIn 3,
   /// the loop runs for 1 and 2 and adds "00", so code 12345 becomes 0012345. The result is cut to
   /// its first 14 characters.
   /// </summary>
   private void E114I2( )
   {
      /* Load Routine */
      AV117UsbCo = "" ;
      AV116cont = 1 ;
      while ( AV116cont < AV114PosIn )
      {
         AV117UsbCo = StringUtil.Concat( AV117UsbCo, "0", "") ;
         AV116cont = (short)(AV116cont+1) ;
      }
      AV115UsbCo = StringUtil.Substring( StringUtil.Concat( AV117UsbCo, A70UsbCod, ""), 1, 14) ;
      // When the flag is S, one zero is appended before cutting to 14 characters again, so 0012345
      // becomes 00123450. A code that already fills 14 characters stays unchanged.
      if ( StringUtil.StrCmp(AV109IgnUl.TrimEnd(' '), "S") == 0 )
      {
         AV115UsbCo = StringUtil.Substring( StringUtil.Concat( AV115UsbCo, "0", ""), 1, 14) ;
      }
      sendrow_72( ) ;
   }

   /// <summary>
   /// Resets all state, then takes the three parameters from the array in order. Convert.ToInt16
   /// throws for a third value outside the short range.
   /// </summary>
   public override void setparameters( Object[] obj )
   {
      createObjects();
      initialize();
      AV110UsbNo = (string)(obj[0]) ;
      AV111UsuCo = (string)(obj[1]) ;
      AV112Contr = Convert.ToInt16(obj[2]) ;
   }

   /// <summary>
   /// Renders the page in embedded mode. It marks the parameters as already loaded and sets
   /// nGXWrapped, then uses its own message list while running the PA, WS and WE steps and cleanup.
   /// The output goes through the context writes, and the returned string is always empty.
   /// </summary>
   public override string getresponse( string sGXDynURL )
   {
      BackMsgLst = context.GX_msglist;
      context.GX_msglist = LclMsgLst;
      sDynURL = sGXDynURL ;
      nGotPars = (short)(1) ;
      nGXWrapped = (short)(1) ;
      PA4I2( ) ;
      WS4I2( ) ;
      WE4I2( ) ;
      cleanup();
      context.GX_msglist = BackMsgLst;
      return "" ;
   }

   public void responsestatic( string sGXDynURL )
   {
   }

   /// <summary>
   /// Links the fixed stylesheet, then writes one script tag for each entry in Form.Jscriptsrc,
   /// indexed from 1 to Count inclusive.
   /// </summary>
   protected void define_styles( )
   {
      context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + context.convertURL( "Thm001.css") + "\"/>") ;
      idxLst = 1 ;
      while ( idxLst <= Form.Jscriptsrc.Count )
      {
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
         idxLst = (int)(idxLst+1) ;
      }
   }

   /// <summary>
   /// Writes the inline number-error message, the parameter array (only when nUserReturn is 0) and
   /// the page script files. Nothing is written when the page is embedded.
   /// </summary>
   protected void include_jscripts( )
   {
      if ( nGXWrapped != 1 )
      {
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         context.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         if ( context.nUserReturn == 0 )
         {
            context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
         }
         context.WriteHtmlTextNl( "</script>") ;
         if ( nGXWrapped != 1 )
         {
            context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gx_help.js")+"\"></script>") ;
         }
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "quariren018.js")+"\"></script>") ;
      }
   }

   /// <summary>
   /// Writes a hidden input on a fresh line. The name is written as given, and the value is sent
   /// through SendWebValue.
   /// </summary>
   private void gx_hidden_field( string sCtrlName ,
                                 string sValue )
   {
      skipLines(1);
      context.WriteHtmlText( "<input type=\"hidden\"") ;
      context.WriteHtmlText( " name=\"")  ;
      context.WriteHtmlText( sCtrlName)  ;
      context.WriteHtmlText( "\" value=\"") ;
      context.SendWebValue( sValue) ;
      context.WriteHtmlText( "\"/>") ;
   }

   private void gx_msg_list( string sCtrlName ,
                             int nDisplayMode ,
                             string sStyleString ,
                             string sClassString )
   {
      gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
   }

   /// <summary>
   /// Writes the pending messages inside one span, or nothing when the list is empty. Display mode
   /// 2 separates messages with line breaks, and any other mode writes a menu with one list item
   /// each. With bUseClasses, type 1 items get the ErrorMessages class and all others
   /// WarningMessages.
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
            i = 1 ;
            while ( i <= context.GX_msglist.ItemCount )
            {
               if ( bUseClasses && context.GX_msglist.getItemType(i) == 1 )
               {
                  context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
               }
               else if ( bUseClasses )
               {
                  context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
               }
               context.WriteHtmlText( context.GX_msglist.getItemText(i)) ;
               if ( bUseClasses )
               {
                  context.WriteHtmlText( "</span>") ;
               }
               context.WriteHtmlText( "<br/>") ;
               i = (int)(i+1) ;
            }
         }
         else
         {
            context.WriteHtmlText( "<menu>") ;
            i = 1 ;
            while ( i <= context.GX_msglist.ItemCount )
            {
               context.WriteHtmlText( "<li>") ;
               if ( bUseClasses && context.GX_msglist.getItemType(i) == 1 )
               {
                  context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
               }
               else if ( bUseClasses )
               {
                  context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
               }
               context.WriteHtmlText( context.GX_msglist.getItemText(i)) ;
               if ( bUseClasses )
               {
                  context.WriteHtmlText( "</span>") ;
               }
               context.WriteHtmlText( "</li>") ;
               i = (int)(i+1) ;
            }
            context.WriteHtmlText( "</menu>") ;
         }
         // The list is emptied after rendering, so a message is shown only once.
         context.GX_msglist.removeAllItems();
         context.WriteHtmlText( "</span>") ;
      }
   }

   /// <summary>
   /// Writes a caption, optionally wrapped in a span and a link. nFormat 2 drops the span, nFormat
   /// 0 and 3 send the caption through the web-value writers, and any other value writes it as
   /// given. When nEnabled is set, nJScriptCode chooses the built-in click script: codes 1, 2, 3
   /// and 5 each have one, and any other code has none.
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
      string sGXOnClickCode ;
      string sGXTags ;
      // An invisible label gets display:none placed ahead of the caller's tags, which are used as
      // the span style.
      sGXTags = (nVisible!=0 ? "" : ";display:none;")+sTags ;
      if ( nFormat != 2 )
      {
         context.WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            context.WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sGXTags) > 0 )
         {
            context.WriteHtmlText( " style=\""+sGXTags+"\" ") ;
         }
         context.WriteHtmlText( ">") ;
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
         gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL) ;
      }
      if ( nFormat != 2 )
      {
         context.WriteHtmlText( "</span>") ;
      }
   }

   /// <summary>
   /// Opens the link that gx_end_js_anchor closes. With both user and built-in code, the built-in
   /// code runs only if the user expression is true. With one of them, only that one runs. With
   /// neither, a plain link is opened, and only for a non-empty URL.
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
            context.WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
         }
         else
         {
            context.WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
         }
      }
      else if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
      {
         context.WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
      }
      else
      {
         gx_link_start( sLinkURL, sLinkTarget) ;
      }
   }

   /// <summary>
   /// Writes nothing when the URL is blank, and gx_link_end matches that by writing no closing tag.
   /// </summary>
   private void gx_link_start( string sLinkURL ,
                               string sTargetWnd )
   {
      if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
      {
         context.WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( sTargetWnd), "") != 0 )
         {
            context.WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
         }
         context.WriteHtmlText( ">") ;
      }
   }

   /// <summary>
   /// Uses the same tests as gx_start_js_anchor, so a closing tag is written exactly when an
   /// opening one was.
   /// </summary>
   private void gx_end_js_anchor( string sGXOnClickCode ,
                                  string sUserOnClickCode ,
                                  string sLinkURL )
   {
      if ( ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") == 0 ) )
      {
         gx_link_end( sLinkURL) ;
      }
      else
      {
         context.WriteHtmlText( "</a>") ;
      }
   }

   private void gx_link_end( string sLinkURL )
   {
      if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
      {
         context.WriteHtmlText( "</a>") ;
      }
   }

   /// <summary>
   /// Same as gx_single_line_edit2 with nRTVisible fixed at 1.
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
      gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm) ;
   }

   /// <summary>
   /// Writes a text or password input when either enabled flag is set. When nEnabled is 0, it
   /// writes a read-only span with the formatted value instead. A hidden input carrying the raw
   /// value is added when both flags are 0. The grid calls this with both flags 0, so each cell
   /// gets the hidden input and the span.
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
      string sGXOnClickCode ;
      string sOriStyleString ;
      sGXOnClickCode = "" ;
      sOriStyleString = sStyleString ;
      // The input is hidden when it is invisible, or when it is disabled but enabled at run time.
      // The untouched style is kept for the read-only span.
      sStyleString += ((nVisible==0)||((nEnabled==0)&&(nRTEnabled==1)) ? ";display:none;" : "") ;
      if ( ( nRTEnabled != 0 ) || ( nEnabled != 0 ) )
      {
         if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
         {
            context.WriteHtmlText( "<input type=") ;
            if ( nIsPassword == 0 )
            {
               context.WriteHtmlText( "\"text\"") ;
            }
            else
            {
               context.WriteHtmlText( "\"password\"") ;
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
            context.WriteHtmlText( " size=\""+StringUtil.FormatLong( (long)nSize)+"\"") ;
            context.WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( (long)nLength)+"\"") ;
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
            // An enabled but invisible control still posts its value through a hidden field.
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
         if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
         {
            String sClassStringTemp ;
            // Read-only class: unchanged without a theme. With a theme, Readonly is put in front
            // unless the class is empty or already starts with Readonly. Top-level controls use
            // the normal class, and controls with a parent id use the read-only class passed in.
            if ( bHasTheme == 0 )
            {
               sClassStringTemp = sClassString ;
            }
            else if ( nParentId == 0 )
            {
               if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
               {
                  sClassStringTemp = sClassString ;
               }
               else
               {
                  sClassStringTemp = "Readonly"+sClassString ;
               }
            }
            else if ( ( StringUtil.Len( sROClassString) == 0 ) || ( StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1 ) )
            {
               sClassStringTemp = sROClassString ;
            }
            else
            {
               sClassStringTemp = "Readonly"+sROClassString ;
            }
            if ( nFormat != 2 )
            {
               sOriStyleString += (nVisible==0 ? ";display:none;" : "") ;
               context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
               if ( StringUtil.Len( sClassStringTemp) > 0 )
               {
                  context.WriteHtmlText( " class=\""+sClassStringTemp+"\"") ;
               }
               if ( StringUtil.Len( sOriStyleString) > 0 )
               {
                  context.WriteHtmlText( " style=\""+sOriStyleString+"\" ") ;
               }
               context.WriteHtmlText( ">") ;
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
               // A password field shows nSize asterisks instead of its value.
               context.SendWebValue( StringUtil.PadR( "", (int)(nSize), "*")) ;
            }
            if ( nFormat != 2 )
            {
               gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL) ;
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
   /// Sets default names and styles for the form, grid and label. It runs once from PA4I2, before
   /// E124I2 replaces the background color and image.
   /// </summary>
   protected void initialize_properties( )
   {
      lblVolta_Internalname = "VOLTA" ;
      Form.Internalname = "FORM" ;
      subsub7_Internalname = "SUB7" ;
      edtUsbDatVali_Jsonclick = "" ;
      edtavUsbcodcar_Jsonclick = "" ;
      edtavUsbcodcar_Enabled = 0 ;
      edtUsbNom_Jsonclick = "" ;
      subsub7_Backstyle = 1 ;
      lblVolta_Jsonclick = "" ;
      subsub7_Titlebackstyle = 1 ;
      subsub7_Class = "Grid" ;
      subsub7_Backcolorstyle = 0 ;
      Form.Background = "" ;
      Form.Backcolor = (int)(0xFFFFFF) ;
   }

   /// <summary>
   /// Flushes the output and closes the context connections only for an instance made by the
   /// standalone constructor, leaving a caller's shared connections open.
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
   /// Resets every field to its starting value and creates a new form. It then registers the row
   /// buffers with pr_default, so any state from an earlier use of the instance is cleared.
   /// </summary>
   public override void initialize( )
   {
      gxajaxcallmode = 0 ;
      nGotPars = 0 ;
      gxfirstwebparm = "" ;
      GxWebError = 0 ;
      edtavUsbcodcar_Enabled = 0 ;
      wbTemp = 0 ;
      idxLst = 0 ;
      Form = new GeneXus.Http.GXWebForm();
      addContentType = false ;
      sDynURL = "" ;
      nGXWrapped = 0 ;
      FormProcess = "" ;
      nRC_sub7 = 0 ;
      wbLoad = false ;
      wbEnd = 0 ;
      wbStart = 0 ;
      sPrefix = "" ;
      subsub7_Backcolorstyle = 0 ;
      subsub7_Backstyle = 0 ;
      subsub7_Class = "" ;
      subsub7_Linesclass = "" ;
      subsub7_Backcolor = 0 ;
      subsub7_Allbackcolor = 0 ;
      subsub7_Internalname = "" ;
      subsub7_Titlebackstyle = 0 ;
      subsub7_Titlebackcolor = 0 ;
      ClassString = "" ;
      StyleString = "" ;
      lblVolta_Internalname = "" ;
      lblVolta_Jsonclick = "" ;
      GXSUBMITID = "" ;
      Rfr0gs = false ;
      wbErr = false ;
      nDonePA = 0 ;
      lblVolta_Name = "" ;
      ROClassString = "" ;
      edtUsbNom_Internalname = "" ;
      A147UsbNom = "" ;
      edtUsbNom_Jsonclick = "" ;
      TempTags = "" ;
      edtavUsbcodcar_Internalname = "" ;
      AV115UsbCo = "" ;
      edtavUsbcodcar_Jsonclick = "" ;
      edtUsbDatVali_Internalname = "" ;
      A162UsbDat = DateTime.MinValue ;
      edtUsbDatVali_Jsonclick = "" ;
      gxCalCtrlInc = 0 ;
      GXt_char3 = "" ;
      GXt_char2 = "" ;
      GXt_char1 = "" ;
      GXt_char4 = "" ;
      GXCCtl = "" ;
      scmdbuf = "" ;
      lV110UsbNo = "" ;
      H004I2_A70UsbCod = new string[] {""} ;
      H004I2_A148UsbNom = new string[] {""} ;
      H004I2_n148UsbNom = new bool[] {false} ;
      H004I2_A162UsbDat = new DateTime[] {DateTime.MinValue} ;
      H004I2_n162UsbDat = new bool[] {false} ;
      H004I2_A147UsbNom = new string[] {""} ;
      H004I2_n147UsbNom = new bool[] {false} ;
      A70UsbCod = "" ;
      A148UsbNom = "" ;
      n148UsbNom = false ;
      n162UsbDat = false ;
      n147UsbNom = false ;
      nDoneStart = 0 ;
      returnInSub = false ;
      H004I3_A526CfgCod = new string[] {""} ;
      H004I3_A22CfgValC = new string[] {""} ;
      H004I3_n22CfgValC = new bool[] {false} ;
      A526CfgCod = "" ;
      A22CfgValC = "" ;
      n22CfgValC = false ;
      AV109IgnUl = "" ;
      AV118CfgVa = "" ;
      AV121Cor_R = 0 ;
      AV120Cor_G = 0 ;
      AV119Cor_B = 0 ;
      AV123NomeJ = "" ;
      H004I4_A61ParCod = new short[1] ;
      H004I4_A46ParEmpF = new short[1] ;
      H004I4_n46ParEmpF = new bool[] {false} ;
      H004I4_A45ParEmpI = new short[1] ;
      H004I4_n45ParEmpI = new bool[] {false} ;
      A61ParCod = 0 ;
      A46ParEmpF = 0 ;
      n46ParEmpF = false ;
      A45ParEmpI = 0 ;
      n45ParEmpI = false ;
      AV114PosIn = 0 ;
      AV122PosFi = 0 ;
      AV117UsbCo = "" ;
      AV116cont = 0 ;
      this.Formheaderjscriptsrc = new GeneXus.Utils.GxStringCollection();
      GX_FocusControl = "" ;
      BackMsgLst = new GeneXus.Application.msglist();
      LclMsgLst = new GeneXus.Application.msglist();
      GXt_char5 = "" ;
      GXt_char6 = "" ;
      // The buffer groups are listed in cursor order 0, 1 and 2 and in each cursor's column order.
      // The execute, getStatus and readNext indexes in RF4I2 and E124I2 refer to these positions.
      pr_default = new DataStoreProvider(context, new quariren018__default(),
         new Object[][] {
             new Object[] {
            H004I2_A70UsbCod, H004I2_A148UsbNom, H004I2_n148UsbNom, H004I2_A162UsbDat, H004I2_n162UsbDat, H004I2_A147UsbNom, H004I2_n147UsbNom
            }
            , new Object[] {
            H004I3_A526CfgCod, H004I3_A22CfgValC, H004I3_n22CfgValC
            }
            , new Object[] {
            H004I4_A61ParCod, H004I4_A46ParEmpF, H004I4_n46ParEmpF, H004I4_A45ParEmpI, H004I4_n45ParEmpI
            }
         }
      );
      context.Gx_err = 0 ;
   }
}

}
