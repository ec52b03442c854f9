/*
 * Serves a web page that is hosted inside the "zenretia001" master page and carries one integer,
 * AV5AtdNro, from the caller or the first URL parameter into the posted form and back out through
 * execute. webExecute creates and initializes the page, reads the parameter in INITWEB and then
 * hands itself to the master page. The overridden render methods write the HTML head, the opening
 * of the form and its closing hidden fields. START0L2 and the WB0L0 chain share fields such as
 * wbLoad, GxWebError and the Form meta collections, so the order in which they run decides what
 * reaches the output.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Data;
namespace GeneXus.Programs {
   public partial class garrania : GXDataArea
   {
      /// <summary>
      /// Used when the page runs on its own: it builds a fresh context, loads every data store into
      /// it and sets IsMain to true, because no caller supplies a context.
      /// </summary>
      public garrania( )
      {
         context = (IGxContext)(new GxContext( ));
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Used when another object hosts the page: it reuses the caller's context and data stores,
      /// and IsMain is false so this page is not treated as the top-level request.
      /// </summary>
      public garrania( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The ref parameter makes a round trip: it is copied into AV5AtdNro, the page runs, and the
      /// value of AV5AtdNro at the end is written back so the caller sees it.
      /// </summary>
      public void execute( ref int aP0_AtdNro )
      {
         this.AV5AtdNro = aP0_AtdNro;
         executePrivate();
         aP0_AtdNro=this.AV5AtdNro;
      }

      /// <summary>
      /// isStatic is cleared before webExecute, so the run counts as a live web execution.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// The number is read from the URL only when nGotPars is still zero after initpars.
      /// NumberUtil.Val turns the text into a number and the cast keeps the integer part, so a
      /// first parameter of "42" gives AV5AtdNro = 42.
      /// </summary>
      protected void INITWEB( )
      {
         initpars( ) ;
         gxajaxcallmode = 0 ;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
            AV5AtdNro = (int)(NumberUtil.Val( gxfirstwebparm, ""));
         }
      }

      /// <summary>
      /// INITWEB runs before the master page is built, so AV5AtdNro is already set when the form
      /// action is written. The master page gets a new GxContext that shares this request's handle,
      /// data stores and HttpContext. Rendering is skipped for an AJAX call or after a web error,
      /// but cleanup runs in every case.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this);
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// START0L2 runs only if PA0L2 left GxWebError at zero. The result is gxajaxcallmode, which
      /// INITWEB set to 0.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA0L2( ) ;
         if ( ( GxWebError == 0 ) )
         {
            START0L2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the head in three passes over one-based, inclusive indexes: named meta tags, then a
      /// scan of the http-equiv items for a content type, then the http-equiv tags themselves.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         // The return values of these calls are stored in wbTemp and never read.
         wbTemp = (short)(context.ResponseContentType("text/html")) ;
         wbTemp = (short)(context.SetHeader("pragma", "no-cache")) ;
         context.WriteHtmlTextNl( "<html>") ;
         context.WriteHtmlTextNl( "<head>") ;
         idxLst = 1 ;
         while ( idxLst <= Form.Meta.ItemCount )
         {
            context.WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
            context.SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
            context.WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1) ;
         }
         // This compatibility meta tag is always written, ahead of every http-equiv entry taken
         // from the form.
         context.WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         idxLst = 1 ;
         addContentType = true ;
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            // The match ignores case and trailing blanks, so an item value of "Content-Type  "
            // becomes "content-type" and matches. That item's text becomes the response content
            // type, and the default UTF-8 meta is then left out.
            if ( string.CompareOrdinal(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd(' '), "content-type") == 0 )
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
         // A matched content-type item is still written here as a normal http-equiv tag, because
         // this pass writes every item again.
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            context.WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
            context.SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
            context.WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1) ;
         }
      }

      /// <summary>
      /// Writes the title, a BASE tag only when sDynURL is not empty, the styles, seven script tags
      /// resolved through the current theme, and the raw header HTML. It then closes the head and
      /// opens the body and the form.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "342987f9-4b73-478f-88f2-b63e4afbd69c", "", context.GetTheme( )))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "3e7d9402-fb39-49a1-b24d-440c72b1b612", "", context.GetTheme( )))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "288fc50f-fd82-41be-8fba-e18e13082c8a", "", context.GetTheme( )))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "5226f0c7-f68e-4908-9170-0ef4b212a3dd", "", context.GetTheme( )))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "bc107283-048b-4e17-9e7b-b6fabdf98005", "", context.GetTheme( )))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "b045884b-56a0-40c6-ae1a-4d839bc5569d", "", context.GetTheme( )))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.GetImagePath( "ec2d49de-8835-46ef-8a3e-e7e2484e727b", "", context.GetTheme( )))+"\"></script>") ;
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.WriteHtmlTextNl( "</head>") ;
         // FormProcess holds the body event handlers that are added to the body tag below.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"" ;
         context.WriteHtmlText( "<body ") ;
         // Both sides are right-trimmed and given one trailing space before they are compared, so
         // a background that is empty or all blanks matches the empty string and no background
         // attribute is written.
         if ( StringUtil.StrCmp(StringUtil.RTrim( "")+" ", StringUtil.RTrim( Form.Background)+" ") != 0 )
         {
            context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
         }
         // The word "class" is written as an attribute with no value, followed by the bgcolor
         // taken from Form.Backcolor.
         context.WriteHtmlText( " class  bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         skipLines(1);
         // The form posts back to this page, and the query string is just the number. AV5AtdNro =
         // 42 gives an action ending in "?42", which INITWEB reads again as the first parameter.
         context.WriteHtmlText( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("garrania.aspx")+"?"+UrlEncode(""+((int)(AV5AtdNro)))+"\">") ;
         // These three hidden inputs start with empty values and are sent back with every post of
         // the form.
         context.WriteHtmlTextNl( "<input type=\"hidden\" name=\"_EventName\" value=\"\"/>") ;
         context.WriteHtmlTextNl( "<input type=\"hidden\" name=\"_EventGridId\" value=\"\"/>") ;
         context.WriteHtmlTextNl( "<input type=\"hidden\" name=\"_EventRowId\" value=\"\"/>") ;
      }

      /// <summary>
      /// Hidden fields are written before the form closes, so they are part of the next post.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // nRC_Subfile1 is formatted with 4 digits and no decimals, and leading blanks are
         // trimmed, so 7 becomes "7".
         gx_hidden_field( "nRC_Subfile1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Subfile1), 4, 0, ",", ""))) ;
         // sCallerURL is written here so that START0L2 can read it back from the posted data on
         // the next POST.
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// No body content is written once GxWebError is set.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         if ( ( GxWebError == 0 ) )
         {
            WE0L2( ) ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT0L2 ();
      }

      /// <summary>
      /// Always reports that the page has an Enter event.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override string GetPgmname( )
      {
         return "GarraNia" ;
      }

      public override string GetPgmdesc( )
      {
         return "Recebe indicação campo e subcampo autoridade" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// The first call, with wbLoad false, writes the message list, opens a paragraph and calls
      /// wb_table1_3_0L2 with true. Once wbLoad has been set, calls pass false, and the chain below
      /// then writes no tags.
      /// </summary>
      protected void WB0L0( )
      {
         if ( ! wbLoad )
         {
            gx_msg_list2("", context.GX_msglist.DisplayMode, "", "", false);
            context.WriteHtmlText( "<P>") ;
            wb_table1_3_0L2( true) ;
         }
         else
         {
            wb_table1_3_0L2( false) ;
         }
      }

      /// <summary>
      /// When wbgen is true, it closes the paragraph opened before the first table, opens a new one
      /// and goes on to the second table with the same flag.
      /// </summary>
      protected void wb_table1_3_0L2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlTextNl( "</P>") ;
            context.WriteHtmlText( "<P>") ;
            wb_table2_19_0L2( true) ;
         }
         else
         {
            wb_table2_19_0L2( false) ;
         }
      }

      /// <summary>
      /// This is the same step as the one before, one table further on: it closes the paragraph
      /// around table two and goes on to table three.
      /// </summary>
      protected void wb_table2_19_0L2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlTextNl( "</P>") ;
            context.WriteHtmlText( "<P>") ;
            wb_table3_45_0L2( true) ;
         }
         else
         {
            wb_table3_45_0L2( false) ;
         }
      }

      /// <summary>
      /// Last link of the chain: it closes the final paragraph only when wbgen is true, but sets
      /// wbLoad whatever the flag, so later calls to WB0L0 generate no tags.
      /// </summary>
      protected void wb_table3_45_0L2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</P>") ;
         }
         wbLoad = true ;
      }

      /// <summary>
      /// Resets the render flags and adds the Generator, Version and Description meta items, which
      /// the meta loop in RenderHtmlHeaders writes only if this runs first. It then fills
      /// context.sCallerURL.
      /// </summary>
      protected void START0L2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Recebe indicação campo e subcampo autoridade", 0) ;
         context.wjLoc = "" ;
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Both sides are compared after trimming and adding one space, so a method of "POST"
         // matches "POST ". On a POST, the caller URL comes from the hidden field written by
         // RenderHtmlCloseForm; otherwise it comes from the Referer header.
         if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetRequestMethod())+" ", "POST ") == 0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer( );
         }
         wbErr = false;
         STRUP0L0( ) ;
      }

      /// <summary>
      /// Sets up the page state and then dispatches the request's events, in that order.
      /// </summary>
      protected void WS0L2( )
      {
         START0L2( ) ;
         EVT0L2 ();
      }

      /// <summary>
      /// gxajaxcallmode and GxWebError decide whether rendering happens in webExecute,
      /// ExecuteStartEvent and RenderHtmlContent.
      /// </summary>
      private short gxajaxcallmode ;
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      private short nRC_Subfile1 ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short subSubfile1_Backcolorstyle ;
      private short subSubfile1_Backstyle ;
      private short nDoneStart ;
      private short AV21CatNro ;
      private short AV23SatNro ;
      private short A741CatNro ;
      private short A740CatNro ;
      private short A658DicNro ;
      private short A742SatNro ;
      private short A743SatNro ;
      private short A659DisNro ;
      private short AV61QtdCam ;
      private short AV28DicNro ;
      private short AV42QtdSub ;
      private short AV30DisNro ;
      private short cV42QtdSub ;
      private short cV61QtdCam ;
      private short subSubfile1_Titlebackstyle ;
      private short nGXWrapped ;
      /// <summary>
      /// The number the page is called with. It is filled by execute or INITWEB, written into the
      /// form action, and handed back through execute.
      /// </summary>
      private int AV5AtdNro ;
      private int idxLst ;
      private int subSubfile1_Backcolor ;
      private int subSubfile1_Allbackcolor ;
      private int edtavValindicador_Enabled ;
      private int edtavValconteudo_Enabled ;
      private int edtavAtdnro_Enabled ;
      private int edtavDscrevisar_Enabled ;
      private int edtavDscdocumentos_Enabled ;
      private int edtavDscdicionario_Enabled ;
      private int AV69AtdNro ;
      private int edtavDscrevisar_Visible ;
      private int AV67VncNro ;
      private int A734AtdNro ;
      private int AV74NroEnt ;
      private int AV64DocNro ;
      private int AV60AtdNro ;
      private int subSubfile1_Titlebackcolor ;
      /// <summary>
      /// Raw text of the first URL parameter, before it is turned into a number.
      /// </summary>
      private String gxfirstwebparm ;
      private String sDynURL ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String GXt_char3 ;
      private String GXt_char4 ;
      private String GXt_char5 ;
      private String FormProcess ;
      private String sPrefix ;
      private String GXSUBMITID ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String lblTextblock5_Name ;
      private String lblTextblock6_Name ;
      private String lblTextblock1_Name ;
      private String lblTextblock3_Name ;
      private String lblTextblock2_Name ;
      private String lblTextblock4_Name ;
      private String GX_FocusControl ;
      private String edtavAtdnronavegar_Internalname ;
      private String subSubfile1_Class ;
      private String subSubfile1_Linesclass ;
      private String sClassString ;
      private String sStyleString ;
      private String ClassString ;
      private String StyleString ;
      private String ROClassString ;
      private String edtavDicnroetiquetagrid_Internalname ;
      private String AV57DicNro ;
      private String edtavDicnroetiquetagrid_Jsonclick ;
      private String TempTags ;
      private String edtavValindicador_Internalname ;
      private String AV35ValInd ;
      private String edtavValindicador_Jsonclick ;
      private String edtavValconteudo_Internalname ;
      private String edtavValconteudo_Jsonclick ;
      private String edtavAtdnro_Internalname ;
      private String AV72DscRev ;
      private String edtavDscrevisar_Internalname ;
      private String AV20DicNro ;
      private String edtavDicnroetiqueta_Internalname ;
      private String AV22DisCod ;
      private String edtavDiscodsubcampo_Internalname ;
      private String edtavCatnrorepcampo_Internalname ;
      private String edtavSatnrorepsubcampo_Internalname ;
      private String AV70DscDoc ;
      private String edtavDscdocumentos_Internalname ;
      private String AV12DscDic ;
      private String edtavDscdicionario_Internalname ;
      private String AV13UsuCod ;
      private String AV14IndLib ;
      private String Gx_msg ;
      private String AV15DocTip ;
      private String edtavDscdocumentos_Linktarget ;
      private String edtavDscdocumentos_Link ;
      private String edtavDscdicionario_Linktarget ;
      private String edtavDscdicionario_Link ;
      private String bttBt_apagacampo_Jsonclick ;
      private String bttBt_apagasubcampo_Jsonclick ;
      private String bttBt_apagaautoridade_Jsonclick ;
      private String AV71AtdInd ;
      private String AV66VncCod ;
      private String imgVinculo_Link ;
      private String imgVinculo_Linktarget ;
      private String imgLista_Link ;
      private String imgLista_Linktarget ;
      private String scmdbuf ;
      private String A735CatVal ;
      private String A736CatVal ;
      private String A657DicTip ;
      private String A642DicNro ;
      private String AV59DisCod ;
      private String AV53PrimVe ;
      private String A738SatCam ;
      private String A649DisCod ;
      private String A654DisTip ;
      private String AV31DisTip ;
      private String AV73NroEnt ;
      private String AV75AtdDes ;
      private String AV76AtdCod ;
      private String AV24TemErr ;
      private String AV62ParTip ;
      private String AV63TemReg ;
      private String AV45IndGer ;
      private String A652DisInd ;
      private String AV33IndJaE ;
      private String AV44DisInd ;
      private String AV77MsgErr ;
      private String AV26DicNom ;
      private String AV29DisNom ;
      private String AV58AtdVal ;
      private String A731AtdVal ;
      private String AV68HstTip ;
      private String A641DicNom ;
      private String A643DicInd ;
      private String AV40DicInd ;
      private String A648DisNom ;
      private String A650DisInd ;
      private String A645DicVal ;
      private String AV41DisInd ;
      private String AV43DicVal ;
      private String tbltbl45_Internalname ;
      private String bttButton11_Internalname ;
      private String bttButton11_Jsonclick ;
      private String bttButton5_Internalname ;
      private String bttButton5_Jsonclick ;
      private String bttButton7_Internalname ;
      private String bttButton7_Jsonclick ;
      private String bttButton8_Internalname ;
      private String bttButton8_Jsonclick ;
      private String edtavDscdocumentos_Jsonclick ;
      private String edtavDscdicionario_Jsonclick ;
      private String tbltbl19_Internalname ;
      private String subSubfile1_Internalname ;
      private String tblTable2_Internalname ;
      private String lblTextblock6_Internalname ;
      private String lblTextblock6_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String edtavDicnroetiqueta_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String edtavDiscodsubcampo_Jsonclick ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String edtavCatnrorepcampo_Jsonclick ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String edtavSatnrorepsubcampo_Jsonclick ;
      private String tbltbl34_Internalname ;
      private String bttBt_apagacampo_Internalname ;
      private String bttBt_apagasubcampo_Internalname ;
      private String tbltbl22_Internalname ;
      private String edtavAtdnro_Jsonclick ;
      private String edtavDscrevisar_Jsonclick ;
      private String tblTable1_Internalname ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String bttButton4_Internalname ;
      private String bttButton4_Jsonclick ;
      private String bttBt_apagaautoridade_Internalname ;
      private String bttButton9_Internalname ;
      private String bttButton9_Jsonclick ;
      private String imgVinculo_Internalname ;
      private String imgLista_Internalname ;
      private String bttButton10_Internalname ;
      private String bttButton10_Jsonclick ;
      private String bttBtn_help2_Internalname ;
      private String bttBtn_help2_Jsonclick ;
      private String bttButton6_Internalname ;
      private String bttButton6_Jsonclick ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String edtavAtdnronavegar_Jsonclick ;
      private String bttButton3_Internalname ;
      private String bttButton3_Jsonclick ;
      private String lblTextblock5_Internalname ;
      private String lblTextblock5_Jsonclick ;
      private String GXt_char7 ;
      private String GXt_char6 ;
      private String GXt_char8 ;
      /// <summary>
      /// Starts as true for every header render and becomes false when an http-equiv content-type
      /// item is found.
      /// </summary>
      private bool addContentType ;
      /// <summary>
      /// Set by wb_table3_45_0L2e and cleared by START0L2. It selects whether the WB0L0 chain
      /// writes markup.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      private bool n735CatVal ;
      private bool n736CatVal ;
      private bool n642DicNro ;
      private bool n739SatVal ;
      private bool n738SatCam ;
      private bool n649DisCod ;
      private bool n654DisTip ;
      private bool n652DisInd ;
      private bool n731AtdVal ;
      private bool n641DicNom ;
      private bool n643DicInd ;
      private bool n648DisNom ;
      private bool n650DisInd ;
      private bool n645DicVal ;
      private String AV34ValCon ;
      private String A739SatVal ;
      private String AV56ValCon ;
      /// <summary>
      /// This collection is declared here, and this file shows no code that reads it.
      /// </summary>
      private GxStringCollection Formheaderjscriptsrc ;
      private GeneXus.Http.GXMasterPage MasterPageObj ;
      private IGxDataStore dsDefault ;
      private int aP0_AtdNro ;
      /// <summary>
      /// Each data reader here has a set of arrays named after its columns. The bool arrays with an
      /// "n" prefix sit beside the value array of the same column.
      /// </summary>
      private IDataReader H000L2 ;
      private IDataStoreProvider pr_default ;
      private short[] H000L2_A741CatNro ;
      private int[] H000L2_A734AtdNro ;
      private short[] H000L2_A740CatNro ;
      private String[] H000L2_A735CatVal ;
      private bool[] H000L2_n735CatVal ;
      private String[] H000L2_A736CatVal ;
      private bool[] H000L2_n736CatVal ;
      private IDataReader H000L3 ;
      private short[] H000L3_A658DicNro ;
      private String[] H000L3_A657DicTip ;
      private String[] H000L3_A642DicNro ;
      private bool[] H000L3_n642DicNro ;
      private IDataReader H000L4 ;
      private String[] H000L4_A739SatVal ;
      private bool[] H000L4_n739SatVal ;
      private int[] H000L4_A734AtdNro ;
      private short[] H000L4_A740CatNro ;
      private short[] H000L4_A741CatNro ;
      private short[] H000L4_A742SatNro ;
      private String[] H000L4_A738SatCam ;
      private bool[] H000L4_n738SatCam ;
      private short[] H000L4_A743SatNro ;
      private IDataReader H000L5 ;
      private short[] H000L5_A658DicNro ;
      private short[] H000L5_A659DisNro ;
      private String[] H000L5_A657DicTip ;
      private String[] H000L5_A649DisCod ;
      private bool[] H000L5_n649DisCod ;
      private String[] H000L5_A654DisTip ;
      private bool[] H000L5_n654DisTip ;
      private IDataReader H000L6 ;
      private short[] H000L6_A742SatNro ;
      private short[] H000L6_A741CatNro ;
      private short[] H000L6_A740CatNro ;
      private int[] H000L6_A734AtdNro ;
      private String[] H000L6_A738SatCam ;
      private bool[] H000L6_n738SatCam ;
      private short[] H000L6_A743SatNro ;
      private IDataReader H000L7 ;
      private short[] H000L7_A659DisNro ;
      private short[] H000L7_A658DicNro ;
      private String[] H000L7_A657DicTip ;
      private String[] H000L7_A652DisInd ;
      private bool[] H000L7_n652DisInd ;
      private IDataReader H000L8 ;
      private int[] H000L8_A734AtdNro ;
      private String[] H000L8_A731AtdVal ;
      private bool[] H000L8_n731AtdVal ;
      private IDataReader H000L9 ;
      private short[] H000L9_AV42QtdSub ;
      private IDataReader H000L10 ;
      private short[] H000L10_AV61QtdCam ;
      private IDataReader H000L11 ;
      private String[] H000L11_A642DicNro ;
      private bool[] H000L11_n642DicNro ;
      private String[] H000L11_A657DicTip ;
      private String[] H000L11_A641DicNom ;
      private bool[] H000L11_n641DicNom ;
      private short[] H000L11_A658DicNro ;
      private String[] H000L11_A643DicInd ;
      private bool[] H000L11_n643DicInd ;
      private IDataReader H000L12 ;
      private String[] H000L12_A649DisCod ;
      private bool[] H000L12_n649DisCod ;
      private short[] H000L12_A658DicNro ;
      private String[] H000L12_A657DicTip ;
      private String[] H000L12_A648DisNom ;
      private bool[] H000L12_n648DisNom ;
      private short[] H000L12_A659DisNro ;
      private String[] H000L12_A650DisInd ;
      private bool[] H000L12_n650DisInd ;
      private String[] H000L12_A652DisInd ;
      private bool[] H000L12_n652DisInd ;
      private String[] H000L12_A645DicVal ;
      private bool[] H000L12_n645DicVal ;
      private String[] H000L12_A654DisTip ;
      private bool[] H000L12_n654DisTip ;
      private IDataReader H000L13 ;
      private short[] H000L13_A743SatNro ;
      private short[] H000L13_A742SatNro ;
      private short[] H000L13_A741CatNro ;
      private short[] H000L13_A740CatNro ;
      private int[] H000L13_A734AtdNro ;
      private String[] H000L13_A736CatVal ;
      private bool[] H000L13_n736CatVal ;
      private String[] H000L13_A735CatVal ;
      private bool[] H000L13_n735CatVal ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
      /// <summary>
      /// The subfile row index is kept twice: as a number, and as text padded to four digits, so 1
      /// matches "0001".
      /// </summary>
      private short nGXsfl_42_idx=1 ;
      private String sGXsfl_42_idx="0001" ;
   }
}
