/*
 * Serves a results web page that takes fifteen parameters, either from a caller through `execute`
 * or from the request URL in `INITWEB`, and keeps them in fields for the rest of the request.
 * `webExecute` runs the steps in a fixed order: `createObjects`, `initialize`, `INITWEB`, and
 * then, if there is no error and `gxajaxcallmode` is 0, the "galtetix" master page. The master
 * page is loaded by name and given this object as its data area. `RenderHtmlHeaders` and
 * `RenderHtmlOpenForm` write the head, body and a POST form whose action URL carries all fifteen
 * parameters back in the same order, so a postback rebuilds the same state. The many fields hold
 * control state, grid row indexes and parallel result arrays for the readers `H00AA2` to `H00AA7`.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class quariren086 : GXDataArea
   {
      /// <summary>
      /// Used for a top-level request: creates its own context, loads every data store into it,
      /// takes "Default" and sets `IsMain` to true.
      /// </summary>
      public quariren086( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Used when another object already holds a context: shares it and its data stores and sets
      /// `IsMain` to false. Unlike the default constructor it does not call `LoadDataStores`, so
      /// the given context must already supply "Default".
      /// </summary>
      public quariren086( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the page with values supplied by a caller. Each ref argument is copied into its
      /// field, the page runs, and each field is copied back. The caller therefore sees any value
      /// the page changed during the run. Argument positions match the order `INITWEB` reads them
      /// and the order the form action URL writes them.
      /// </summary>
      public void execute( ref string aP0_TidCod ,
                           ref short aP1_UndCodFiltro ,
                           ref short aP2_LocCodFiltro ,
                           ref short aP3_AnoEdicIni ,
                           ref short aP4_AnoEdicFim ,
                           ref string aP5_IdiCod ,
                           ref string aP6_TipCons1 ,
                           ref string aP7_Expressao1 ,
                           ref string aP8_TipCons2 ,
                           ref string aP9_Expressao2 ,
                           ref string aP10_ParTipForm ,
                           ref string aP11_booleana ,
                           ref string aP12_TipPesquisa ,
                           ref string aP13_IncluiPeriodico ,
                           ref string aP14_IndDeveTerExemplar )
      {
         this.AV154TidCo = aP0_TidCod;
         this.AV200UndCo = aP1_UndCodFiltro;
         this.AV201LocCo = aP2_LocCodFiltro;
         this.AV180AnoEd = aP3_AnoEdicIni;
         this.AV179AnoEd = aP4_AnoEdicFim;
         this.AV183IdiCo = aP5_IdiCod;
         this.AV83TipCon = aP6_TipCons1;
         this.AV172Expre = aP7_Expressao1;
         this.AV84TipCon = aP8_TipCons2;
         this.AV182Expre = aP9_Expressao2;
         this.AV155ParTi = aP10_ParTipForm;
         this.AV181boole = aP11_booleana;
         this.AV187TipPe = aP12_TipPesquisa;
         this.AV178Inclu = aP13_IncluiPeriodico;
         this.AV222IndDe = aP14_IndDeveTerExemplar;
         // All fields must be set before this call, because the page reads them while it runs.
         executePrivate();
         // Writes back all fifteen values, including ones the page left unchanged.
         aP0_TidCod=this.AV154TidCo;
         aP1_UndCodFiltro=this.AV200UndCo;
         aP2_LocCodFiltro=this.AV201LocCo;
         aP3_AnoEdicIni=this.AV180AnoEd;
         aP4_AnoEdicFim=this.AV179AnoEd;
         aP5_IdiCod=this.AV183IdiCo;
         aP6_TipCons1=this.AV83TipCon;
         aP7_Expressao1=this.AV172Expre;
         aP8_TipCons2=this.AV84TipCon;
         aP9_Expressao2=this.AV182Expre;
         aP10_ParTipForm=this.AV155ParTi;
         aP11_booleana=this.AV181boole;
         aP12_TipPesquisa=this.AV187TipPe;
         aP13_IncluiPeriodico=this.AV178Inclu;
         aP14_IndDeveTerExemplar=this.AV222IndDe;
      }

      /// <summary>
      /// Clears `isStatic` before `webExecute`, so every run through `execute` takes the same path
      /// as a request.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// `webExecute` calls this first, so the line-selection checkbox exists before `initialize`
      /// and the events use it.
      /// </summary>
      protected override void createObjects( )
      {
         chkavIndlinhaselecionada = new GXCheckbox();
      }

      /// <summary>
      /// Resets `gxajaxcallmode` to 0 and reads the parameters from the request only while
      /// `nGotPars` is 0. `GetNextPar` reads positionally. The order of these calls must match the
      /// order in the form action built in `RenderHtmlOpenForm`, because one missing or extra value
      /// would shift every later field. The four numeric values go through `NumberUtil.Val` and a
      /// cast to short; for example "2010" becomes 2010.
      /// </summary>
      protected void INITWEB( )
      {
         initpars( ) ;
         gxajaxcallmode = 0;
         if ( nGotPars == 0 )
         {
            // The first parameter is kept in `gxfirstwebparm` and then copied into `AV154TidCo`.
            gxfirstwebparm = GetNextPar( );
            AV154TidCo = gxfirstwebparm;
            AV200UndCo = (short)(NumberUtil.Val( GetNextPar( ), ""));
            AV201LocCo = (short)(NumberUtil.Val( GetNextPar( ), ""));
            AV180AnoEd = (short)(NumberUtil.Val( GetNextPar( ), ""));
            AV179AnoEd = (short)(NumberUtil.Val( GetNextPar( ), ""));
            AV183IdiCo = GetNextPar( );
            AV83TipCon = GetNextPar( );
            AV172Expre = GetNextPar( );
            AV84TipCon = GetNextPar( );
            AV182Expre = GetNextPar( );
            AV155ParTi = GetNextPar( );
            AV181boole = GetNextPar( );
            AV187TipPe = GetNextPar( );
            AV178Inclu = GetNextPar( );
            AV222IndDe = GetNextPar( );
         }
      }

      /// <summary>
      /// Runs the steps in the required order: objects, initialization, then parameters. The master
      /// page is built and run only when `gxajaxcallmode` is still 0 and `GxWebError` is 0.
      /// `cleanup` runs either way.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            // Gets the master page by class name through `ClassLoader`. It hands the master page a
            // new `GxContext` made from this context's handle, data stores and HTTP context.
            // `setDataArea` then links the master page back to this object before it runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "galtetix", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this);
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// Runs `PAAA2`, then runs `STARTAA2` only if `PAAA2` left `GxWebError` at 0. It returns
      /// `gxajaxcallmode` so the caller can see which mode the request ended in.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAAA2( ) ;
         if ( ( GxWebError == 0 ) )
         {
            STARTAA2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType("text/html");
         wbTemp = context.SetHeader("pragma", "no-cache");
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         idxLst = 1;
         // Item indexes run from 1 up to and including `ItemCount`, so `idxLst` starts at 1 and
         // uses `<=`.
         while ( idxLst <= Form.Meta.ItemCount )
         {
            // The name is trimmed and put straight into the markup. The content text goes through
            // `SendWebValue`, and the closing quote is written after it.
            WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
         // Written on every page, before any http-equiv item from the form.
         WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         idxLst = 1;
         addContentType = true ;
         // First pass over the http-equiv items. Any item whose name equals "content-type" in
         // lower case sets the response content type from its text and turns off the default meta
         // tag. If several items match, the last one decides the response content type.
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)), "content-type") == 0 )
            {
               addContentType = false ;
               wbTemp = context.ResponseContentType(Form.Metaequiv.getItemText(idxLst));
            }
            idxLst = (int)(idxLst+1);
         }
         // The UTF-8 default is written only when no form item gave a content type, so the page
         // never carries two content-type meta tags.
         if ( addContentType )
         {
            WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         idxLst = 1;
         // Second pass writes every http-equiv item as a meta tag, including any content-type item
         // the first pass found.
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes the title from `Form.Caption` and an optional BASE tag. It adds styles, seven
      /// script includes and the form's raw header HTML, then opens the body and the main form.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( Form.Caption) ;
         WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when `sDynURL` is not empty.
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
         // The body's load and key handlers call functions that the script files included above
         // are expected to provide.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
         WriteHtmlText( "<body") ;
         // The background attribute is added only when `Form.Background` is not empty.
         if ( StringUtil.StrCmp( "", Form.Background) != 0 )
         {
            WriteHtmlText( " background=\""+convertURL( Form.Background)+"\"") ;
         }
         WriteHtmlText( " class=\"Form\"  bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         skipLines(1);
         // The form posts back to `quariren086.aspx` with all fifteen parameters, separated by
         // commas, in the order `INITWEB` reads them. String values are right-trimmed and every
         // value is URL-encoded. For example, `AV154TidCo` "AB  " and `AV200UndCo` 3 make the URL
         // start with "?AB,3,". A comma inside a value is encoded, so it cannot split a parameter.
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("quariren086.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV154TidCo)) + "," + UrlEncode("" +AV200UndCo) + "," + UrlEncode("" +AV201LocCo) + "," + UrlEncode("" +AV180AnoEd) + "," + UrlEncode("" +AV179AnoEd) + "," + UrlEncode(StringUtil.RTrim(AV183IdiCo)) + "," + UrlEncode(StringUtil.RTrim(AV83TipCon)) + "," + UrlEncode(StringUtil.RTrim(AV172Expre)) + "," + UrlEncode(StringUtil.RTrim(AV84TipCon)) + "," + UrlEncode(StringUtil.RTrim(AV182Expre)) + "," + UrlEncode(StringUtil.RTrim(AV155ParTi)) + "," + UrlEncode(StringUtil.RTrim(AV181boole)) + "," + UrlEncode(StringUtil.RTrim(AV187TipPe)) + "," + UrlEncode(StringUtil.RTrim(AV178Inclu)) + "," + UrlEncode(StringUtil.RTrim(AV222IndDe)) + "\">") ;
         // These three hidden fields are written empty with every form, so each postback carries
         // them.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Numeric parameters, in positions two to five of `execute`. They are filled by `execute` or
      /// `INITWEB` and written into the form action.
      /// </summary>
      private short AV200UndCo ;
      private short AV201LocCo ;
      private short AV180AnoEd ;
      private short AV179AnoEd ;
      /// <summary>
      /// Set to 0 by `INITWEB`. The master page runs only while it is 0, and `ExecuteStartEvent`
      /// returns it.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// `INITWEB` reads the URL parameters only while this is 0.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Any nonzero value stops `webExecute` from running the master page and stops
      /// `ExecuteStartEvent` from running `STARTAA2`.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Receives the results of `ResponseContentType` and `SetHeader`; nothing reads them in the
      /// code here.
      /// </summary>
      private short wbTemp ;
      private short nRC_Subfile ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short subSubfile_Backcolorstyle ;
      private short subSubfile_Backstyle ;
      private short AV256NroLi ;
      private short AV218NroAr ;
      private short nDoneStart ;
      private short AV246NroPa ;
      private short AV247QtdPa ;
      private short AV249NroPa ;
      private short[] AV217VetNr ;
      private short AV248QtdLi ;
      private short AV250NroPa ;
      private short A93DocAnoE ;
      private short A121FunCod ;
      private short AV211DoeNr ;
      private short A382DviNro ;
      private short AV146Cor_R ;
      private short AV147Cor_G ;
      private short AV148Cor_B ;
      private short AV235QtdVi ;
      private short subSubfile_Titlebackstyle ;
      private short nGXWrapped ;
      /// <summary>
      /// One counter shared by all three loops in `RenderHtmlHeaders`; it is set back to 1 before
      /// each loop.
      /// </summary>
      private int idxLst ;
      private int subSubfile_Backcolor ;
      private int subSubfile_Allbackcolor ;
      private int edtavNrolinhaexibida_Enabled ;
      private int edtavChamada_Enabled ;
      private int edtavLinha_Enabled ;
      private int edtavDscedicaoanopublicacao_Enabled ;
      private int edtavTiddes_Enabled ;
      private int AV70DocNro ;
      private int edtavDocnro_Enabled ;
      private int AV169DvoNr ;
      private int edtavDvonrovolume_Enabled ;
      private int edtavNroartigo_Enabled ;
      private int edtavNropaginaatual_Enabled ;
      private int edtavQtdpaginas_Enabled ;
      private int edtavNropaginainiciogrupo_Enabled ;
      private int edtavRolnrodocumento_Enabled ;
      private int edtavRolnrofasciculo_Enabled ;
      private int edtavRolnroartigo_Enabled ;
      private int[] AV162VetDo ;
      private int[] AV164VetNr ;
      private int AV72QtdDoc ;
      private int AV255QtdPa ;
      private int AV252NroLi ;
      private int AV259NroLi ;
      private int AV253NroLi ;
      private int AV254NroPa ;
      private int AV12i ;
      private int lblPaginaumdogrupo_Enabled ;
      private int lblPaginadoisdogrupo_Enabled ;
      private int lblPaginatresdogrupo_Enabled ;
      private int lblPaginaquatrodogrupo_Enabled ;
      private int lblPaginacincodogrupo_Enabled ;
      private int lblPaginaseisdogrupo_Enabled ;
      private int lblPaginasetedogrupo_Enabled ;
      private int lblPaginaoitodogrupo_Enabled ;
      private int lblPaginanovedogrupo_Enabled ;
      private int lblPaginadezdogrupo_Enabled ;
      private int lblGrupoanterior_Enabled ;
      private int lblProximogrupo_Enabled ;
      private int A68DocNro ;
      private int A81PerNro ;
      private int AV167PerNr ;
      private int A120AutNro ;
      private int A111DvoNro ;
      private int A118DviNro ;
      private int edtavRolnroartigo_Visible ;
      private int edtavRolnrodocumento_Visible ;
      private int edtavRolnrofasciculo_Visible ;
      private int AV241NroPa ;
      private int edtavNropaginainiciogrupo_Visible ;
      private int AV208QtdDo ;
      private int[] AV257Vt5tN ;
      private int AV258QtdNu ;
      private int subSubfile_Titlebackcolor ;
      /// <summary>
      /// String parameters, in the same order as the ref arguments of `execute`.
      /// </summary>
      private string AV154TidCo ;
      private string AV183IdiCo ;
      private string AV83TipCon ;
      private string AV172Expre ;
      private string AV84TipCon ;
      private string AV182Expre ;
      private string AV155ParTi ;
      private string AV181boole ;
      private string AV187TipPe ;
      private string AV178Inclu ;
      private string AV222IndDe ;
      /// <summary>
      /// Holds the first URL parameter before it is copied into `AV154TidCo`.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// When not empty, becomes the href of the BASE tag.
      /// </summary>
      private string sDynURL ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      /// <summary>
      /// The event-handler attributes added to the body tag, set just before the body is written.
      /// </summary>
      private string FormProcess ;
      private string sPrefix ;
      private string GXSUBMITID ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string lblTextblock3_Name ;
      private string lblTextblock4_Name ;
      private string lblExibicao_resultado_Name ;
      private string lblTextblock5_Name ;
      private string lblTextblock7_Name ;
      private string lblTextblock1_Name ;
      private string lblGrupoanterior_Name ;
      private string lblPaginaumdogrupo_Name ;
      private string lblPaginadoisdogrupo_Name ;
      private string lblPaginatresdogrupo_Name ;
      private string lblPaginaquatrodogrupo_Name ;
      private string lblPaginacincodogrupo_Name ;
      private string lblPaginaseisdogrupo_Name ;
      private string lblPaginasetedogrupo_Name ;
      private string lblPaginaoitodogrupo_Name ;
      private string lblPaginanovedogrupo_Name ;
      private string lblPaginadezdogrupo_Name ;
      private string lblProximogrupo_Name ;
      private string GXCCtl ;
      private string GX_FocusControl ;
      private string edtavExpressaonovabusca_Internalname ;
      private string subSubfile_Class ;
      private string subSubfile_Linesclass ;
      private string sClassString ;
      private string sStyleString ;
      private string subSubfile_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string chkavIndlinhaselecionada_Internalname ;
      private string AV223IndLi ;
      private string ROClassString ;
      private string edtavNrolinhaexibida_Internalname ;
      private string edtavNrolinhaexibida_Jsonclick ;
      private string edtavImagemvinculos_Internalname ;
      private string edtavImagemvinculos_Tooltiptext ;
      private string edtavImagemvinculos_Link ;
      private string edtavImagemvinculos_Linktarget ;
      private string edtavImagemparalinks_Internalname ;
      private string edtavImagemparalinks_Tooltiptext ;
      private string edtavImagemparalinks_Link ;
      private string edtavImagemparalinks_Linktarget ;
      private string edtavChamada_Internalname ;
      private string AV10Chamad ;
      private string edtavChamada_Link ;
      private string edtavChamada_Jsonclick ;
      private string edtavLinha_Internalname ;
      private string edtavLinha_Jsonclick ;
      private string edtavDscedicaoanopublicacao_Internalname ;
      private string AV227DscEd ;
      private string edtavDscedicaoanopublicacao_Jsonclick ;
      private string edtavTiddes_Internalname ;
      private string AV158TidDe ;
      private string edtavTiddes_Jsonclick ;
      private string edtavDocnro_Internalname ;
      private string edtavDocnro_Jsonclick ;
      private string edtavDvonrovolume_Internalname ;
      private string edtavDvonrovolume_Jsonclick ;
      private string edtavNroartigo_Internalname ;
      private string edtavNroartigo_Jsonclick ;
      private string AV237Expre ;
      private string edtavNropaginaatual_Internalname ;
      private string edtavQtdpaginas_Internalname ;
      private string edtavNropaginainiciogrupo_Internalname ;
      private string edtavRolnrodocumento_Internalname ;
      private string edtavRolnrofasciculo_Internalname ;
      private string edtavRolnroartigo_Internalname ;
      private string AV240IndPr ;
      private string AV215TiuCo ;
      private string AV173TemEr ;
      private string Gx_msg ;
      private string lblExibicao_resultado_Caption ;
      private string lblPaginaumdogrupo_Caption ;
      private string lblPaginadoisdogrupo_Caption ;
      private string lblPaginatresdogrupo_Caption ;
      private string lblPaginaquatrodogrupo_Caption ;
      private string lblPaginacincodogrupo_Caption ;
      private string lblPaginaseisdogrupo_Caption ;
      private string lblPaginasetedogrupo_Caption ;
      private string lblPaginaoitodogrupo_Caption ;
      private string lblPaginanovedogrupo_Caption ;
      private string lblPaginadezdogrupo_Caption ;
      private string AV202NroEd ;
      private string AV171DocNr ;
      private string AV82TextoA ;
      private string scmdbuf ;
      private string A78DocDesL ;
      private string A74DocCodA ;
      private string A73DocCodA ;
      private string A2TidDes ;
      private string A12TidIndM ;
      private string A86DocNroP ;
      private string A85DocNroV ;
      private string A105PerDes ;
      private string A94DocDesC ;
      private string A82DocDesE ;
      private string A20TidCod ;
      private string AV234VncCo ;
      private string AV232DscCh ;
      private string AV231TipEs ;
      private string AV207IndOr ;
      private string AV221IndMo ;
      private string AV25NomAut ;
      private string AV213DesSu ;
      private string AV150PrimA ;
      private string AV151Autor ;
      private string A122DauTip ;
      private string A124AutNom ;
      private string A126FunDes ;
      private string AV152DocNr ;
      private string AV153DocNr ;
      private string AV226AnoPu ;
      private string AV229DisTi ;
      private string AV230ScdCo ;
      private string AV268NomEd ;
      private string AV264TidIn ;
      private string AV262TidCo ;
      private string AV263TidCo ;
      private string AV265CodCa ;
      private string AV266CodSu ;
      private string AV219PerDe ;
      private string A353PerDes ;
      private string AV159DocCo ;
      private string AV160DocCo ;
      private string AV170TidIn ;
      private string AV220DscTi ;
      private string A360DitNro ;
      private string A357DitAno ;
      private string A356DitVal ;
      private string A359DitNro ;
      private string A354DitNro ;
      private string AV198IndIm ;
      private string AV199IdIte ;
      private string AV269IndAc ;
      private string A379DviTip ;
      private string A378DviNom ;
      private string A380DviDes ;
      private string A526CfgCod ;
      private string A22CfgValC ;
      private string AV149CfgVa ;
      private string AV209NomeJ ;
      private string AV6Achoudo ;
      private string AV214UsbCo ;
      private string AV89UsbNom ;
      private string AV238TxtAu ;
      private string AV239TxtAu ;
      private string AV224IndTo ;
      private string AV216IndMo ;
      private string AV205RolLi ;
      private string AV236DscQt ;
      private string tbltbl52_Internalname ;
      private string smlStyle ;
      private string tbltbl37_Internalname ;
      private string tbltbl3_Internalname ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string bttButton4_Internalname ;
      private string bttButton4_Jsonclick ;
      private string bttVoltar_Internalname ;
      private string bttVoltar_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string tbltbl14_Internalname ;
      private string lblExibicao_resultado_Internalname ;
      private string lblExibicao_resultado_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtavNropaginaatual_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtavQtdpaginas_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblGrupoanterior_Internalname ;
      private string lblGrupoanterior_Jsonclick ;
      private string lblPaginaumdogrupo_Internalname ;
      private string lblPaginaumdogrupo_Jsonclick ;
      private string lblPaginadoisdogrupo_Internalname ;
      private string lblPaginadoisdogrupo_Jsonclick ;
      private string lblPaginatresdogrupo_Internalname ;
      private string lblPaginatresdogrupo_Jsonclick ;
      private string lblPaginaquatrodogrupo_Internalname ;
      private string lblPaginaquatrodogrupo_Jsonclick ;
      private string lblPaginacincodogrupo_Internalname ;
      private string lblPaginacincodogrupo_Jsonclick ;
      private string lblPaginaseisdogrupo_Internalname ;
      private string lblPaginaseisdogrupo_Jsonclick ;
      private string lblPaginasetedogrupo_Internalname ;
      private string lblPaginasetedogrupo_Jsonclick ;
      private string lblPaginaoitodogrupo_Internalname ;
      private string lblPaginaoitodogrupo_Jsonclick ;
      private string lblPaginanovedogrupo_Internalname ;
      private string lblPaginanovedogrupo_Jsonclick ;
      private string lblPaginadezdogrupo_Internalname ;
      private string lblPaginadezdogrupo_Jsonclick ;
      private string lblProximogrupo_Internalname ;
      private string lblProximogrupo_Jsonclick ;
      private string edtavNropaginainiciogrupo_Jsonclick ;
      private string tbltbl9_Internalname ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtavExpressaonovabusca_Jsonclick ;
      private string imgImage1_Internalname ;
      private string imgImage1_Jsonclick ;
      private string GXt_char6 ;
      private string GXt_char5 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private DateTime A355DitDat ;
      private bool addContentType ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      /// <summary>
      /// Each n-prefixed flag sits beside the field of the same name with the A prefix, for example
      /// `n78DocDesL` beside `A78DocDesL`.
      /// </summary>
      private bool n78DocDesL ;
      private bool n74DocCodA ;
      private bool n73DocCodA ;
      private bool n2TidDes ;
      private bool n12TidIndM ;
      private bool n81PerNro ;
      private bool n86DocNroP ;
      private bool n85DocNroV ;
      private bool n105PerDes ;
      private bool n94DocDesC ;
      private bool n82DocDesE ;
      private bool n93DocAnoE ;
      private bool n20TidCod ;
      private bool n120AutNro ;
      private bool n121FunCod ;
      private bool n122DauTip ;
      private bool n124AutNom ;
      private bool n126FunDes ;
      private bool n353PerDes ;
      private bool n355DitDat ;
      private bool n360DitNro ;
      private bool n357DitAno ;
      private bool n356DitVal ;
      private bool n359DitNro ;
      private bool n354DitNro ;
      private bool n379DviTip ;
      private bool n378DviNom ;
      private bool n380DviDes ;
      private bool n22CfgValC ;
      private string AV23Linha ;
      private string AV228CvdVa ;
      private string AV242RolNr ;
      private string AV243RolNr ;
      private string AV244RolNr ;
      private string AV233Image ;
      private string AV267Image ;
      private GxStringCollection Formheaderjscriptsrc ;
      /// <summary>
      /// Set and run by `webExecute`; it calls back into this object as its data area.
      /// </summary>
      private GXMasterPage MasterPageObj ;
      /// <summary>
      /// The "Default" data store, taken from the context by both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      private string aP0_TidCod ;
      private short aP1_UndCodFiltro ;
      private short aP2_LocCodFiltro ;
      private short aP3_AnoEdicIni ;
      private short aP4_AnoEdicFim ;
      private string aP5_IdiCod ;
      private string aP6_TipCons1 ;
      private string aP7_Expressao1 ;
      private string aP8_TipCons2 ;
      private string aP9_Expressao2 ;
      private string aP10_ParTipForm ;
      private string aP11_booleana ;
      private string aP12_TipPesquisa ;
      private string aP13_IncluiPeriodico ;
      private string aP14_IndDeveTerExemplar ;
      /// <summary>
      /// Built by `createObjects` before `initialize` runs.
      /// </summary>
      private GXCheckbox chkavIndlinhaselecionada ;
      /// <summary>
      /// Each `H00AA` reader has its own set of parallel arrays, one per column, read at the same
      /// index. Each n-prefixed bool array pairs with the value array of the same suffix.
      /// </summary>
      private IDataReader H00AA2 ;
      /// <summary>
      /// The data store provider that the `H00AA` reader arrays belong to.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] H00AA2_A68DocNro ;
      private string[] H00AA2_A78DocDesL ;
      private bool[] H00AA2_n78DocDesL ;
      private string[] H00AA2_A74DocCodA ;
      private bool[] H00AA2_n74DocCodA ;
      private string[] H00AA2_A73DocCodA ;
      private bool[] H00AA2_n73DocCodA ;
      private string[] H00AA2_A2TidDes ;
      private bool[] H00AA2_n2TidDes ;
      private string[] H00AA2_A12TidIndM ;
      private bool[] H00AA2_n12TidIndM ;
      private int[] H00AA2_A81PerNro ;
      private bool[] H00AA2_n81PerNro ;
      private string[] H00AA2_A86DocNroP ;
      private bool[] H00AA2_n86DocNroP ;
      private string[] H00AA2_A85DocNroV ;
      private bool[] H00AA2_n85DocNroV ;
      private string[] H00AA2_A105PerDes ;
      private bool[] H00AA2_n105PerDes ;
      private string[] H00AA2_A94DocDesC ;
      private bool[] H00AA2_n94DocDesC ;
      private string[] H00AA2_A82DocDesE ;
      private bool[] H00AA2_n82DocDesE ;
      private short[] H00AA2_A93DocAnoE ;
      private bool[] H00AA2_n93DocAnoE ;
      private string[] H00AA2_A20TidCod ;
      private bool[] H00AA2_n20TidCod ;
      private IDataReader H00AA3 ;
      private short[] H00AA3_A108DauNro ;
      private int[] H00AA3_A120AutNro ;
      private bool[] H00AA3_n120AutNro ;
      private short[] H00AA3_A121FunCod ;
      private bool[] H00AA3_n121FunCod ;
      private int[] H00AA3_A68DocNro ;
      private string[] H00AA3_A122DauTip ;
      private bool[] H00AA3_n122DauTip ;
      private string[] H00AA3_A124AutNom ;
      private bool[] H00AA3_n124AutNom ;
      private string[] H00AA3_A126FunDes ;
      private bool[] H00AA3_n126FunDes ;
      private IDataReader H00AA4 ;
      private int[] H00AA4_A68DocNro ;
      private string[] H00AA4_A74DocCodA ;
      private bool[] H00AA4_n74DocCodA ;
      private string[] H00AA4_A73DocCodA ;
      private bool[] H00AA4_n73DocCodA ;
      private string[] H00AA4_A353PerDes ;
      private bool[] H00AA4_n353PerDes ;
      private string[] H00AA4_A2TidDes ;
      private bool[] H00AA4_n2TidDes ;
      private int[] H00AA4_A81PerNro ;
      private bool[] H00AA4_n81PerNro ;
      private string[] H00AA4_A12TidIndM ;
      private bool[] H00AA4_n12TidIndM ;
      private string[] H00AA4_A20TidCod ;
      private bool[] H00AA4_n20TidCod ;
      private IDataReader H00AA5 ;
      private int[] H00AA5_A111DvoNro ;
      private int[] H00AA5_A68DocNro ;
      private DateTime[] H00AA5_A355DitDat ;
      private bool[] H00AA5_n355DitDat ;
      private string[] H00AA5_A360DitNro ;
      private bool[] H00AA5_n360DitNro ;
      private string[] H00AA5_A357DitAno ;
      private bool[] H00AA5_n357DitAno ;
      private string[] H00AA5_A356DitVal ;
      private bool[] H00AA5_n356DitVal ;
      private string[] H00AA5_A359DitNro ;
      private bool[] H00AA5_n359DitNro ;
      private string[] H00AA5_A354DitNro ;
      private bool[] H00AA5_n354DitNro ;
      private IDataReader H00AA6 ;
      private string[] H00AA6_A379DviTip ;
      private bool[] H00AA6_n379DviTip ;
      private int[] H00AA6_A118DviNro ;
      private int[] H00AA6_A68DocNro ;
      private string[] H00AA6_A378DviNom ;
      private bool[] H00AA6_n378DviNom ;
      private string[] H00AA6_A380DviDes ;
      private bool[] H00AA6_n380DviDes ;
      private short[] H00AA6_A382DviNro ;
      private IDataReader H00AA7 ;
      private string[] H00AA7_A526CfgCod ;
      private string[] H00AA7_A22CfgValC ;
      private bool[] H00AA7_n22CfgValC ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Supplies the meta items, caption, background, back color and raw header HTML used by the
      /// render methods.
      /// </summary>
      private GXWebForm Form ;
      /// <summary>
      /// Current row of grid 49, kept both as a short and as a four-digit zero-padded string. Both
      /// start at row 1, where "0001" matches 1, and the two must change together.
      /// </summary>
      private short nGXsfl_49_idx=1 ;
      private short nGXsfl_49_fel_idx=1 ;
      private string sGXsfl_49_idx="0001" ;
      private string sGXsfl_49_fel_idx="0001" ;
   }
}
