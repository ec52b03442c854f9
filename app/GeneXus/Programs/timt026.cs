/*
 * Serves a web form keyed by the integer A671AssNro. The form shows an "Assinatura" edit with a
 * "=>" button, a "Título" edit, and an editable grid whose rows are read through the
 * ScanStart/ScanNext/ScanEnd3I113 methods. A request enters through webExecute, or through
 * execute, which copies A671AssNro in and back out; webExecute creates controls and initializes,
 * then INITTRN reads the first request parameter. A "gxajaxExecAct_gxLoad_5" value switches to an
 * ajax lookup by A70UsbCod, and any other value is taken as the A671AssNro number; only a
 * non-ajax, error-free request renders the page, through the zenretia001 master page. Draw either
 * redirects, closes the window or writes the HTML, whose nested table writers chain through their
 * paired "e" methods, and the grid code saves and restores Gx_mode and Gx_BScreen around the rows
 * it emits.
 */
using System;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Reports;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public partial class timt026 : GXDataArea
   {
      /// <summary>
      /// Runs after initialize and before INITTRN; it has no work beyond the GxWebError check, so
      /// an earlier web error simply leaves it returning early.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Decides the request kind from the first request parameter and records it in
      /// gxajaxcallmode, which webExecute then checks to choose between a bare ajax reply and a
      /// full page render.
      /// </summary>
      protected void INITTRN( )
      {
         initpars( ) ;
         gxajaxcallmode = 0 ;
         // Taken from the request before any other parameter, so the ajax action name or the
         // numeric key must come first in the call.
         gxfirstwebparm = GetNextPar( ) ;
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_"+"gxLoad_5") == 0 )
         {
            // The next parameter is the A70UsbCod value to look up; n70UsbCod is cleared because a
            // value has now been supplied for it.
            A70UsbCod = GetNextPar( ) ;
            n70UsbCod = false ;
            // Mode 1 makes webExecute skip the master page, so only the gxLoad_5 output goes back
            // to the caller.
            gxajaxcallmode = 1 ;
            gxLoad_5( A70UsbCod) ;
         }
         else
         {
            // Any parameter that is not the ajax action is read as the A671AssNro number, so a
            // parameter of "123" gives A671AssNro = 123.
            A671AssNro = (int)(NumberUtil.Val( gxfirstwebparm, "")) ;
            lblTextblock1_Name = "Textblock1" ;
            lblTextblock2_Name = "Textblock2" ;
            lblTextblock3_Name = "Textblock3" ;
            // With the starting sGXsfl_22_idx of "0001" this gives the control name
            // "_GXREMOVE22_0001". The checkbox it names must already exist, which is why
            // webExecute calls createObjects before INITTRN.
            GXCCtl = "_GXREMOVE22_" + sGXsfl_22_idx ;
            chkavGxremove22.Name = GXCCtl ;
            chkavGxremove22.Height = 1 ;
            chkavGxremove22.WebTags = "" ;
            chkavGxremove22.Caption = "" ;
            chkavGxremove22.CheckedValue = "0" ;
            Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
            Form.Meta.addItem("Version", "9_0_6-875", 0) ;
            Form.Meta.addItem("Description", "Roteiro de circulação por usuário da biblioteca", 0) ;
            context.wjLoc = "" ;
            context.nUserReturn = 0 ;
            context.wbHandled = 0 ;
            // On a POST the return address is read back from the posted "sCallerURL" field, and on
            // other requests from the Referer header. This keeps the original caller across
            // postbacks for the close-or-redirect step in Draw.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               context.sCallerURL = cgiGet( "sCallerURL") ;
            }
            else
            {
               context.sCallerURL = context.GetReferer( ) ;
            }
            wbErr = false ;
         }
      }

      /// <summary>
      /// Stand-alone entry: builds its own context, loads the data stores and marks this object as
      /// the main program.
      /// </summary>
      public timt026( )
      {
         context = (IGxContext)((Object)(new GxContext( ))) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
      }

      /// <summary>
      /// Entry used from another program: shares the caller's context and data stores and is not
      /// marked as main.
      /// </summary>
      public timt026( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the page with the caller's A671AssNro and writes the value back afterwards, so any
      /// change made to A671AssNro during the request reaches the caller through the ref parameter.
      /// </summary>
      public void execute( ref int aP0_AssNro )
      {
         this.A671AssNro = aP0_AssNro;
         executePrivate();
         aP0_AssNro=this.A671AssNro;
      }

      /// <summary>
      /// Clears isStatic before running, so every run through execute goes through the full
      /// webExecute sequence.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false ;
         webExecute();
      }

      protected override void createObjects( )
      {
         // Must run before INITTRN, which sets the name, caption and checked value on this
         // checkbox.
         chkavGxremove22=new GXCheckbox();
      }

      /// <summary>
      /// Fixed order: create controls, initialize, environment check, then request parsing. cleanup
      /// runs whether or not a page was rendered, including after an ajax gxLoad_5 call.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITENV();
         INITTRN();
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            // The master page gets a new GxContext built from this request's handle, data stores
            // and HttpContext. Once setDataArea is called, the master page works on this same
            // request and database state.
            MasterPageObj = (GXMasterPage)(ClassLoader.GetInstance( "GeneXus.Programs", "zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)}));
            MasterPageObj.setDataArea(this);
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// Writes the page or ends it. A user-return request goes back to the caller, and a pending
      /// wjLoc redirect is sent and then cleared so a later Draw does not repeat it. Only when
      /// neither applies is the form HTML written.
      /// </summary>
      protected void Draw( )
      {
         if ( context.nUserReturn == 1 )
         {
            // After RTrim an all-blank caller URL counts as empty. With no caller to return to,
            // the page closes its own window with script instead of redirecting.
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
            {
               WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
            }
            else
            {
               context.Redirect( context.sCallerURL );
            }
            return  ;
         }
         else if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
            return  ;
         }
         // Control states and captions are set before any HTML is written, so the widgets below
         // render with their final enabled and caption values.
         disable_std_buttons( ) ;
         enableDisable( ) ;
         set_caption( ) ;
         gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false) ;
         WriteHtmlText( "<P>") ;
         wb_table1_3_3I112( true) ;
      }

      /// <summary>
      /// Closing step for the first paragraph. When wbgen is true it closes that paragraph and
      /// opens the one that holds the second table; when false it writes nothing.
      /// </summary>
      protected void wb_table1_3_3I112e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>") ;
            wb_table2_10_3I112( true) ;
         }
      }

      protected void wb_table2_10_3I112e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</P>") ;
         }
      }

      /// <summary>
      /// Writes the main table in three rows: the A671AssNro edit with the "=&gt;" button, the
      /// AV8PerDesL edit, and the grid. When wbgen is false it only calls the closing method with
      /// false, which also writes nothing.
      /// </summary>
      protected void wb_table2_10_3I112( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            // The id attribute is written only when the internal name is non-blank after RTrim.
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl10_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl10_Internalname+"\"") ;
            }
            sStyleString = "" ;
            if ( StringUtil.StrCmp("Table", "") != 0 )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( "Table") ;
               WriteHtmlText( "") ;
               WriteHtmlText( "\"") ;
            }
            WriteHtmlText( " cellpadding=\"") ;
            // Str gives the number right-aligned in 10 characters, and LTrim strips the padding,
            // so the attribute becomes cellpadding="1".
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))) ;
            WriteHtmlText( "\"") ;
            WriteHtmlText( " cellspacing=\"") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))) ;
            WriteHtmlText( "\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\"") ;
               WriteHtmlText( sStyleString) ;
               WriteHtmlText( "\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Assinatura", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TImt026.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "Attribute" ;
            StyleString = "" ;
            // The edit holds the number as at most 5 digits with no decimals, with display picture
            // "ZZZZ9", matching the edit's length of 5.
            gx_single_line_edit2( edtAssNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A671AssNro), 5, 0, ",", "")), 5, 5, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A671AssNro), "ZZZZ9"), "", 0, edtAssNro_Jsonclick, "", 0, 1, 1, "'HLP_TImt026.htm'");
            skipLines( 1) ;
            TempTags = " gxctx=\"_\"" + " onFocus=\"" + "gxonfocus2(this, 13,'',0)" + "\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            // The button raises the "EGET." event, the way the page reloads for a newly typed
            // A671AssNro.
            gx_button_ctrl2( 1, bttButton5_Internalname, "=>", "", "", StyleString, ClassString, 1, 1, 6, bttButton5_Jsonclick, "EGET.", TempTags, "", "", "'HLP_TImt026.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Título", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TImt026.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "Attribute" ;
            StyleString = "" ;
            // The title edit is 49 characters wide and takes up to 50. Its display text is the
            // value right-trimmed and formatted with a 50-character picture.
            gx_single_line_edit2( edtavPerdeslongotitulo_Internalname, StringUtil.RTrim( AV8PerDesL), 49, 50, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV8PerDesL, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtavPerdeslongotitulo_Jsonclick, "", 0, 1, 0, "'HLP_TImt026.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlTextNl( "<TD></TD>") ;
            WriteHtmlText( "<TD>") ;
            // Picks the row style from subGrid1_Backcolorstyle: 0 gives no back style, 1 gives one
            // colour from subGrid1_Allbackcolor, 2 gives a fixed colour, and 3 alternates Even/Odd
            // classes by row parity. A class suffix is added only when subGrid1_Class is set.
            if ( subGrid1_Backcolorstyle == 0 )
            {
               subGrid1_Backstyle = 0 ;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd" ;
               }
            }
            else if ( subGrid1_Backcolorstyle == 1 )
            {
               subGrid1_Backstyle = 0 ;
               subGrid1_Backcolor = subGrid1_Allbackcolor ;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Uniform" ;
               }
            }
            else if ( subGrid1_Backcolorstyle == 2 )
            {
               subGrid1_Backstyle = 1 ;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd" ;
               }
               subGrid1_Backcolor = (int)(0xFFFFFF) ;
            }
            else if ( subGrid1_Backcolorstyle == 3 )
            {
               subGrid1_Backstyle = 1 ;
               // Parity comes from the current nGXsfl_22_idx field, which starts at 1, so on a
               // first render this picks the "Odd" class. Both branches set the same colour, so
               // with style 3 only the class alternates.
               if ( nGXsfl_22_idx % 2 == 0 )
               {
                  subGrid1_Backcolor = (int)(0xFFFFFF) ;
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Even" ;
                  }
               }
               else
               {
                  subGrid1_Backcolor = (int)(0xFFFFFF) ;
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Odd" ;
                  }
               }
            }
            WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\"") ;
            sStyleString = "" ;
            if ( StringUtil.StrCmp("Grid", "") != 0 )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( "Grid") ;
               WriteHtmlText( "") ;
               WriteHtmlText( "\"") ;
            }
            WriteHtmlText( " cellpadding=\"") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))) ;
            WriteHtmlText( "\"") ;
            WriteHtmlText( " cellspacing=\"") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))) ;
            WriteHtmlText( "\"") ;
            if ( ( StringUtil.StrCmp("all", "") != 0 ) && ( StringUtil.StrCmp("all", "none") != 0 ) )
            {
               WriteHtmlText( " rules=\"") ;
               WriteHtmlText( "all") ;
               WriteHtmlText( "\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\"") ;
               WriteHtmlText( sStyleString) ;
               WriteHtmlText( "\" ") ;
            }
            WriteHtmlTextNl( ">") ;
            WriteHtmlText( "<tr") ;
            WriteHtmlTextNl( ">") ;
            // The title row uses its own style: style 0 leaves the title back style off, style 1
            // copies the uniform colour, and any other style only switches to the "Title" class.
            if ( subGrid1_Backcolorstyle == 0 )
            {
               subGrid1_Titlebackstyle = 0 ;
               if ( StringUtil.Len( subGrid1_Class) > 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Title" ;
               }
            }
            else
            {
               subGrid1_Titlebackstyle = 1 ;
               if ( subGrid1_Backcolorstyle == 1 )
               {
                  subGrid1_Titlebackcolor = subGrid1_Allbackcolor ;
                  if ( StringUtil.Len( subGrid1_Class) > 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"UniformTitle" ;
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrid1_Class) > 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Title" ;
                  }
               }
            }
            // The row index is reset before rows are emitted. Gx_BScreen is saved and zeroed, then
            // restored after the blank rows, so code outside the grid sees its old value.
            nGXsfl_22_idx = 0 ;
            sGx_BScreen113 = Gx_BScreen ;
            Gx_BScreen = 0 ;
            // First case: nKeyPressed is 1 with no error. Rows come from the data store through
            // the scan methods, unless the mode is "INS", in which case no stored rows are shown;
            // either way five blank rows are queued.
            if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
            {
               nBlankRcdCount113 = 5 ;
               if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
               {
                  nRcdExists_113 = 1 ;
                  ScanStart3I113( ) ;
                  while ( RcdFound113 != 0 )
                  {
                     init_level_properties113( ) ;
                     getByPrimaryKey3I113( ) ;
                     AddRow3I113( ) ;
                     ScanNext3I113( ) ;
                  }
                  ScanEnd3I113( ) ;
                  nBlankRcdCount113 = 5 ;
               }
            }
            else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
            {
               standaloneModal3I113( ) ;
               sMode113 = Gx_mode ;
               // The loop ends only once nGXsfl_22_idx reaches nRC_Grid1, so ReadRow3I113 and
               // SendRow3I113 between them must advance the index for each row.
               while ( nGXsfl_22_idx < nRC_Grid1 )
               {
                  ReadRow3I113( ) ;
                  // A posted row with no stored record is sent in "INS" mode, so new rows are not
                  // treated as edits of existing ones. The saved sMode113 puts the mode back after
                  // the loop.
                  if ( ( nRcdExists_113 == 0 ) && ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
                  {
                     Gx_mode = "INS" ;
                     standaloneModal3I113( ) ;
                  }
                  SendRow3I113( ) ;
               }
               if ( nKeyPressed == 4 )
               {
                  GX_FocusControl = edtRciCodLayo_Internalname ;
               }
               Gx_mode = sMode113 ;
            }
            else
            {
               nBlankRcdCount113 = 5 ;
               nRcdExists_113 = 1 ;
               ScanStart3I113( ) ;
               while ( RcdFound113 != 0 )
               {
                  init_level_properties113( ) ;
                  getByPrimaryKey3I113( ) ;
                  standaloneNotModal3I113( ) ;
                  standaloneModal3I113( ) ;
                  AddRow3I113( ) ;
                  ScanNext3I113( ) ;
               }
               ScanEnd3I113( ) ;
            }
            // Blank rows are always built in "INS" mode with fresh values and with the exists and
            // modified flags cleared; the previous mode is restored at the end.
            sMode113 = Gx_mode ;
            Gx_mode = "INS" ;
            InitAll3I113( ) ;
            init_level_properties113( ) ;
            standaloneNotModal3I113( ) ;
            standaloneModal3I113( ) ;
            nRcdExists_113 = 0 ;
            nIsMod_113 = 0 ;
            fRowAdded = 0 ;
            // The number of blank rows is the user-set count plus the queued count; with
            // nBlankRcdUsr113 = 0 and a count of 5, five empty rows follow the data. In the
            // posted-rows case the count keeps its earlier value, and a total of zero or less adds
            // no blank rows.
            nBlankRcdCount113 = (short)(nBlankRcdUsr113+nBlankRcdCount113) ;
            while ( nBlankRcdCount113 > 0 )
            {
               AddRow3I113( ) ;
               // With nKeyPressed 4, focus goes to the edtRciCodLayo column only once; fRowAdded
               // stops later blank rows from setting it again.
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1 ;
                  GX_FocusControl = edtRciCodLayo_Internalname ;
               }
               nBlankRcdCount113 = (short)(nBlankRcdCount113-1) ;
            }
            Gx_BScreen = sGx_BScreen113 ;
            Gx_mode = sMode113 ;
            // Closes the grid table, then the outer cell, body and main table, in reverse order of
            // how they were opened.
            WriteHtmlText( "</table>") ;
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table2_10_3I112e( true) ;
         }
         else
         {
            wb_table2_10_3I112e( false) ;
         }
      }

      private short nIsMod_113 ;
      private short GxWebError ;
      /// <summary>
      /// 0 for a normal page request, 1 for the gxLoad_5 ajax call that skips page rendering.
      /// </summary>
      private short gxajaxcallmode ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      /// <summary>
      /// Key state tested while building the grid; values 1, 3 and 4 select how rows are sourced.
      /// </summary>
      private short nKeyPressed ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      private short subGrid1_Titlebackstyle ;
      /// <summary>
      /// Blank rows still to append at the end of the grid; counts down to zero in the blank-row
      /// loop.
      /// </summary>
      private short nBlankRcdCount113 ;
      /// <summary>
      /// Number of grid rows posted back, used as the upper bound when re-reading rows.
      /// </summary>
      private short nRC_Grid1 ;
      private short nRcdExists_113 ;
      /// <summary>
      /// Save slot for Gx_BScreen while the grid is rendered.
      /// </summary>
      private short sGx_BScreen113 ;
      private short Gx_BScreen ;
      private short RcdFound113 ;
      private short nBlankRcdUsr113 ;
      private short Gxremove22 ;
      private short A690RciNro ;
      private short A687RciQtd ;
      private short Z690RciNro ;
      private short Z687RciQtd ;
      private short RcdFound112 ;
      private short wbTemp ;
      /// <summary>
      /// Current grid row index, starting at 1. It pairs with the four-digit text form in
      /// sGXsfl_22_idx that is used in control names.
      /// </summary>
      private short nGXsfl_22_idx=1 ;
      /// <summary>
      /// Key value passed in through execute or the first request parameter and handed back to the
      /// caller through execute.
      /// </summary>
      private int A671AssNro ;
      private int trnEnded ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Titlebackcolor ;
      /// <summary>
      /// Set once the first blank row has taken the focus, so later rows leave the focus alone.
      /// </summary>
      private int fRowAdded ;
      private int Z671AssNro ;
      private int edtRciCodLayo_Enabled ;
      private int edtRciNroSequ_Enabled ;
      private int GX_JID ;
      private int defedtRciNroSequ_Enabled ;
      private int defedtRciCodLayo_Enabled ;
      private int idxLst ;
      private String sPrefix ;
      private String scmdbuf ;
      private String gxfirstwebparm ;
      private String A70UsbCod ;
      private String lblTextblock1_Name ;
      private String lblTextblock2_Name ;
      private String lblTextblock3_Name ;
      private String GXCCtl ;
      /// <summary>
      /// Text form of the grid row index; its starting value of "0001" forms the checkbox name in
      /// INITTRN.
      /// </summary>
      private String sGXsfl_22_idx="0001" ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      private String tbltbl10_Internalname ;
      private String sStyleString ;
      private String ClassString ;
      private String StyleString ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String edtAssNro_Internalname ;
      private String edtAssNro_Jsonclick ;
      private String TempTags ;
      private String bttButton5_Internalname ;
      private String bttButton5_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String edtavPerdeslongotitulo_Internalname ;
      private String AV8PerDesL ;
      private String edtavPerdeslongotitulo_Jsonclick ;
      private String subGrid1_Class ;
      private String subGrid1_Linesclass ;
      private String subGrid1_Internalname ;
      /// <summary>
      /// Current row mode. "INS" marks rows with no stored record; the grid code saves it in
      /// sMode113 and restores it after the rows are drawn.
      /// </summary>
      private String Gx_mode ;
      private String sMode113 ;
      private String GX_FocusControl ;
      private String edtRciCodLayo_Internalname ;
      private String tbltbl3_Internalname ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String bttButton4_Internalname ;
      private String bttButton4_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String sClassString ;
      private String A688RciCam ;
      private String A161UsbInd ;
      private String A159UsbNro ;
      private String A160UsbNro ;
      private String A158UsbDes ;
      private String AV11Origem ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String chkavGxremove22_Internalname ;
      private String A689RciCod ;
      private String edtRciNroSequ_Internalname ;
      private String edtUsbCod_Internalname ;
      private String edtUsbNom_Internalname ;
      private String A147UsbNom ;
      private String edtRciQtdDias_Internalname ;
      private String Z689RciCod ;
      private String Z688RciCam ;
      private String Z70UsbCod ;
      private String AV9UsuCodC ;
      private String AV10IndLib ;
      private String Gx_msg ;
      private String AV7PerDesA ;
      private String sMode112 ;
      private String imgprompt_70_Internalname ;
      private String imgprompt_70_Link ;
      private String ROClassString ;
      private String edtRciCodLayo_Jsonclick ;
      private String edtRciNroSequ_Jsonclick ;
      private String edtUsbCod_Jsonclick ;
      private String edtUsbNom_Jsonclick ;
      private String edtRciQtdDias_Jsonclick ;
      private String GXt_char7 ;
      private String GXt_char6 ;
      private String GXt_char5 ;
      private String GXt_char4 ;
      private String GXt_char3 ;
      private String GXt_char2 ;
      private String GXt_char1 ;
      private String GXt_char8 ;
      private String sDynURL ;
      private String GXt_char11 ;
      private String GXt_char10 ;
      private String GXt_char9 ;
      private String FormProcess ;
      private String GXt_char14 ;
      private String GXt_char13 ;
      private String GXt_char12 ;
      private String GXt_char15 ;
      private String GXt_char16 ;
      /// <summary>
      /// Each n-prefixed flag goes with the A value of the same number; INITTRN clears n70UsbCod
      /// when it assigns A70UsbCod.
      /// </summary>
      private bool n70UsbCod ;
      private bool wbErr ;
      private bool grid22header ;
      private bool n688RciCam ;
      private bool n161UsbInd ;
      private bool n159UsbNro ;
      private bool n160UsbNro ;
      private bool n158UsbDes ;
      private bool n147UsbNom ;
      private bool n687RciQtd ;
      private bool addContentType ;
      private GxStringCollection Formheaderjscriptsrc ;
      private GXMasterPage MasterPageObj ;
      private IDataReader T003I2 ;
      private IDataReader T003I3 ;
      private IDataReader T003I4 ;
      private IDataReader T003I5 ;
      private IDataReader T003I6 ;
      /// <summary>
      /// The "Default" data store, fetched in both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      private int aP0_AssNro ;
      private GXCheckbox chkavGxremove22 ;
      private IDataReader T003I7 ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers for the data readers: one array per selected column, named after the reader
      /// and the field, with a matching n-prefixed bool array for each column that has a null flag.
      /// </summary>
      private int[] T003I7_A671AssNro ;
      private IDataReader T003I8 ;
      private int[] T003I8_A671AssNro ;
      private int[] T003I6_A671AssNro ;
      private IDataReader T003I9 ;
      private int[] T003I9_A671AssNro ;
      private IDataReader T003I10 ;
      private int[] T003I10_A671AssNro ;
      private int[] T003I5_A671AssNro ;
      private IDataReader T003I13 ;
      private int[] T003I13_A671AssNro ;
      private int[] T003I13_A845ColNro ;
      private IDataReader T003I14 ;
      private int[] T003I14_A671AssNro ;
      private int[] T003I14_A842IndNro ;
      private IDataReader T003I15 ;
      private int[] T003I15_A671AssNro ;
      private short[] T003I15_A838FalNro ;
      private IDataReader T003I16 ;
      private int[] T003I16_A671AssNro ;
      private short[] T003I16_A819LeiCod ;
      private IDataReader T003I17 ;
      private int[] T003I17_A671AssNro ;
      private String[] T003I17_A672AexNro ;
      private IDataReader T003I18 ;
      private int[] T003I18_A671AssNro ;
      private IDataReader T003I19 ;
      private int[] T003I19_A671AssNro ;
      private String[] T003I19_A689RciCod ;
      private short[] T003I19_A690RciNro ;
      private String[] T003I19_A147UsbNom ;
      private bool[] T003I19_n147UsbNom ;
      private String[] T003I19_A161UsbInd ;
      private bool[] T003I19_n161UsbInd ;
      private String[] T003I19_A159UsbNro ;
      private bool[] T003I19_n159UsbNro ;
      private String[] T003I19_A160UsbNro ;
      private bool[] T003I19_n160UsbNro ;
      private String[] T003I19_A158UsbDes ;
      private bool[] T003I19_n158UsbDes ;
      private short[] T003I19_A687RciQtd ;
      private bool[] T003I19_n687RciQtd ;
      private String[] T003I19_A688RciCam ;
      private bool[] T003I19_n688RciCam ;
      private String[] T003I19_A70UsbCod ;
      private bool[] T003I19_n70UsbCod ;
      private String[] T003I4_A147UsbNom ;
      private bool[] T003I4_n147UsbNom ;
      private String[] T003I4_A161UsbInd ;
      private bool[] T003I4_n161UsbInd ;
      private String[] T003I4_A159UsbNro ;
      private bool[] T003I4_n159UsbNro ;
      private String[] T003I4_A160UsbNro ;
      private bool[] T003I4_n160UsbNro ;
      private String[] T003I4_A158UsbDes ;
      private bool[] T003I4_n158UsbDes ;
      private IDataReader T003I20 ;
      private String[] T003I20_A147UsbNom ;
      private bool[] T003I20_n147UsbNom ;
      private String[] T003I20_A161UsbInd ;
      private bool[] T003I20_n161UsbInd ;
      private String[] T003I20_A159UsbNro ;
      private bool[] T003I20_n159UsbNro ;
      private String[] T003I20_A160UsbNro ;
      private bool[] T003I20_n160UsbNro ;
      private String[] T003I20_A158UsbDes ;
      private bool[] T003I20_n158UsbDes ;
      private IDataReader T003I21 ;
      private int[] T003I21_A671AssNro ;
      private String[] T003I21_A689RciCod ;
      private short[] T003I21_A690RciNro ;
      private int[] T003I3_A671AssNro ;
      private String[] T003I3_A689RciCod ;
      private short[] T003I3_A690RciNro ;
      private short[] T003I3_A687RciQtd ;
      private bool[] T003I3_n687RciQtd ;
      private String[] T003I3_A688RciCam ;
      private bool[] T003I3_n688RciCam ;
      private String[] T003I3_A70UsbCod ;
      private bool[] T003I3_n70UsbCod ;
      private int[] T003I2_A671AssNro ;
      private String[] T003I2_A689RciCod ;
      private short[] T003I2_A690RciNro ;
      private short[] T003I2_A687RciQtd ;
      private bool[] T003I2_n687RciQtd ;
      private String[] T003I2_A688RciCam ;
      private bool[] T003I2_n688RciCam ;
      private String[] T003I2_A70UsbCod ;
      private bool[] T003I2_n70UsbCod ;
      private IDataReader T003I25 ;
      private String[] T003I25_A147UsbNom ;
      private bool[] T003I25_n147UsbNom ;
      private String[] T003I25_A161UsbInd ;
      private bool[] T003I25_n161UsbInd ;
      private String[] T003I25_A159UsbNro ;
      private bool[] T003I25_n159UsbNro ;
      private String[] T003I25_A160UsbNro ;
      private bool[] T003I25_n160UsbNro ;
      private String[] T003I25_A158UsbDes ;
      private bool[] T003I25_n158UsbDes ;
      private IDataReader T003I26 ;
      private int[] T003I26_A671AssNro ;
      private String[] T003I26_A689RciCod ;
      private short[] T003I26_A690RciNro ;
      /// <summary>
      /// Page form whose Meta collection receives the name and description items in INITTRN.
      /// </summary>
      private GXWebForm Form ;
   }
}
