/*
 * Serves a web page named "ElneRiab" that takes six values (a document number, four strings and a
 * short). It can be opened by URL, where INITWEB reads the values, or called through execute,
 * where the caller passes them and gets them back. A request runs webExecute, which initializes,
 * reads the parameters and, unless an ajax mode or web error is set, builds a shared site frame
 * and gives it this object. The overrides below supply the page's HTML head, the opening and
 * closing of its form, its content and its event dispatch. The form posts back to this page with
 * the same six values, so each postback starts with the same state.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.WebControls;
using System;
using System.Data;
using System.Web.SessionState ;
using System.Security ;
using System.Web
 ;
namespace GeneXus.Programs
{
	public partial class elneriab : GXDataArea
	{
		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores into it and keeps the
		/// one named "Default". IsMain is true only on this path.
		/// </summary>
		public elneriab( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Embedded entry: reuses the caller's context, so the request and data stores are shared
		/// with the caller. LoadDataStores is not called here, so the "Default" store must already
		/// be in the given context.
		/// </summary>
		public elneriab( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The body is empty, so calling this releases nothing.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Copies the six ref arguments into the fields the page reads, runs the page, then copies
		/// the fields back. Any value the page changes during the request therefore reaches the
		/// caller. Each pair keeps its type: aP0 is int, aP4 is short and the other four are
		/// strings.
		/// </summary>
		public void execute( ref int aP0_DocNro ,
							 ref string aP1_ParTipForm ,
							 ref string aP2_IndOrigem ,
							 ref string aP3_TidIndModoPublicacao ,
							 ref short aP4_UndCodSele ,
							 ref string aP5_IndModeloApresentacao )
		{
			this.AV12DocNro = aP0_DocNro;
			this.AV124ParTi = aP1_ParTipForm;
			this.AV153IndOr = aP2_IndOrigem;
			this.AV159TidIn = aP3_TidIndModoPublicacao;
			this.AV193UndCo = aP4_UndCodSele;
			this.AV263IndMo = aP5_IndModeloApresentacao;
			executePrivate();
			aP0_DocNro=this.AV12DocNro;
			aP1_ParTipForm=this.AV124ParTi;
			aP2_IndOrigem=this.AV153IndOr;
			aP3_TidIndModoPublicacao=this.AV159TidIn;
			aP4_UndCodSele=this.AV193UndCo;
			aP5_IndModeloApresentacao=this.AV263IndMo;
		}

		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// Sets the ajax mode to 0. Only when nGotPars is 0 does it read six URL values, in a fixed
		/// order: AV12DocNro, AV124ParTi, AV153IndOr, AV159TidIn, AV193UndCo, AV263IndMo. This is
		/// the order in which RenderHtmlOpenForm appends them to the form action, so a postback
		/// fills the same fields. The first and fifth values are converted with NumberUtil.Val and
		/// a cast. For example, a query of 15,A,B,C,3,D gives AV12DocNro 15 and AV193UndCo 3.
		/// </summary>
		protected void INITWEB( )
		{
			initpars() ;
			gxajaxcallmode = 0;
			if ( nGotPars == 0 )
			{
				gxfirstwebparm = GetNextPar( );
				AV12DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "")) ;
				AV124ParTi = GetNextPar( );
				AV153IndOr = GetNextPar( );
				AV159TidIn = GetNextPar( );
				AV193UndCo = (short)(NumberUtil.Val( GetNextPar( ), "")) ;
				AV263IndMo = GetNextPar( );
			}
		}

		/// <summary>
		/// createObjects and initialize run before INITWEB reads the parameters. cleanup runs on
		/// every path, including when an ajax mode or web error skips the frame.
		/// </summary>
		override public void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			// The frame is built only when the ajax mode is 0 and no web error is set. Otherwise
			// control goes straight to cleanup.
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				// The shared site frame is created by class name at runtime. A rename of galtetix
				// or of its namespace will not show up at compile time. The frame receives a new
				// context that shares this context's handle, data stores and HTTP context, so both
				// objects work on the same request and connections.
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs","galtetix", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				// The frame receives this object before its own webExecute runs, so that run works
				// with this page.
				MasterPageObj.setDataArea(this);
				MasterPageObj.webExecute();
			}
			cleanup();
		}

		/// <summary>
		/// Runs PA9W2, then runs START9W2 only if GxWebError is still 0. It returns the ajax mode,
		/// which INITWEB set to 0.
		/// </summary>
		override public short ExecuteStartEvent( )
		{
			PA9W2( ) ;
			if ( GxWebError == 0 )
			{
				START9W2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			wbTemp = context.ResponseContentType("text/html");
			wbTemp = context.SetHeader("pragma", "no-cache");
			context.WriteHtmlTextNl( "<html>") ;
			context.WriteHtmlTextNl( "<head>") ;
			/* Output Form Meta tags list */
			idxLst = 1;
			while ( idxLst <= Form.Meta.ItemCount )
			{
				context.WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
				context.SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
				context.WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
			// This compatibility tag is written on every render, between the name metas and the
			// http-equiv metas.
			context.WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			/* Output Form Metaequiv tags list */
			idxLst = 1;
			addContentType = true;
			// This first pass over Metaequiv only looks for a content-type entry. Each name is
			// lower-cased and its trailing spaces trimmed, so "Content-Type " matches. A match
			// sets the response type from the entry's text and suppresses the default UTF-8 tag.
			// If several entries match, the last one's text becomes the response type.
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				if ( StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd(' ') == "content-type".TrimEnd(' ') )
				{
					addContentType = false;
					wbTemp = context.ResponseContentType(Form.Metaequiv.getItemText(idxLst));
				}
				idxLst = (int)(idxLst+1);
			}
			if ( addContentType )
			{
				context.WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
			}
			/* Output Form Metaequiv tags list */
			idxLst = 1;
			// This second pass writes every http-equiv entry, including a content-type entry found
			// above. A custom type therefore appears in the page as its own tag and replaces the
			// default UTF-8 one.
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				context.WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
				context.SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
				context.WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Writes the title, an optional BASE tag, the styles, seven script includes and the form's
		/// raw header HTML, then closes head. It then opens body with the fixed handlers in
		/// FormProcess and opens the form.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// The BASE tag is written only when sDynURL is non-empty. With no BASE, the browser
			// resolves relative links against the page address.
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
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
			context.WriteHtmlText( "<body") ;
			// The background attribute is skipped when Form.Background is empty after trailing
			// spaces are trimmed. The test is an ordinal comparison with an empty string.
			if ( String.CompareOrdinal( "", StringUtil.RTrim( Form.Background).TrimEnd(' ')) != 0 )
			{
				context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
			}
			context.WriteHtmlText( " class=\"Form\" ") ;
			context.WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
			skipLines(1);
			// The form posts back to this page with the six values URL-encoded and joined by
			// commas, in the order INITWEB reads them. String values are right-trimmed first and
			// numbers are turned into text by string concatenation. For example, DocNro 15, ParTi
			// "A  " and UndCo 3 give a query that starts "15,A," and has 3 in fifth place.
			// Changing which parameters are passed, or their order, needs matching changes in
			// INITWEB and execute.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("elneriab.aspx") + "?" + UrlEncode("" +AV12DocNro) + "," + UrlEncode(StringUtil.RTrim(AV124ParTi)) + "," + UrlEncode(StringUtil.RTrim(AV153IndOr)) + "," + UrlEncode(StringUtil.RTrim(AV159TidIn)) + "," + UrlEncode("" +AV193UndCo) + "," + UrlEncode(StringUtil.RTrim(AV263IndMo))+"\">") ;
			// Event name, grid id and row id are posted as hidden fields and are written empty on
			// each render.
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
		}

		/// <summary>
		/// The row counts and caller URL must be written before &lt;/form&gt; so they are posted
		/// with it. The scripts are included after the form and before &lt;/body&gt;.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			// Each count is formatted to width 4 with no decimals, then left-trimmed, so a count
			// of 12 is posted as "12".
			gx_hidden_field( "nRC_Grid2", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid2), 4, 0, ",", "")));
			gx_hidden_field( "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, ",", "")));
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// Content is written only while GxWebError is 0, the same guard used in webExecute and
		/// ExecuteStartEvent.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			if ( ( GxWebError == 0 ) )
			{
				WE9W2( ) ;
			}
		}

		/// <summary>
		/// Event handling is passed entirely to EVT9W2.
		/// </summary>
		public override void DispatchEvents( )
		{
			EVT9W2 ();
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override String GetPgmname( )
		{
			return "ElneRiab" ;
		}

		/// <summary>
		/// This field and AV12DocNro, AV124ParTi, AV153IndOr, AV159TidIn and AV263IndMo hold the
		/// six page values. execute copies them in and out, INITWEB reads them from the URL, and
		/// RenderHtmlOpenForm writes them back into the form action.
		/// </summary>
		protected short AV193UndCo ;
		/// <summary>
		/// Set to 0 by INITWEB. Only a value of 0 lets webExecute build the frame, and
		/// ExecuteStartEvent returns it.
		/// </summary>
		protected short gxajaxcallmode ;
		/// <summary>
		/// When this is nonzero, INITWEB leaves the six page values as they are and reads nothing
		/// from the URL.
		/// </summary>
		protected short nGotPars ;
		/// <summary>
		/// Nonzero stops the frame in webExecute, START9W2 in ExecuteStartEvent and content output
		/// in RenderHtmlContent.
		/// </summary>
		protected short GxWebError ;
		/// <summary>
		/// Receives the short results of ResponseContentType and SetHeader in RenderHtmlHeaders;
		/// the rendering there does not branch on them.
		/// </summary>
		protected short wbTemp ;
		/// <summary>
		/// Posted as hidden fields nRC_Grid2 and nRC_Grid1 by RenderHtmlCloseForm.
		/// </summary>
		protected short nRC_Grid2 ;
		protected short nRC_Grid1 ;
		protected short wbEnd ;
		protected short wbStart ;
		protected short nDonePA ;
		protected short subGrid2_Backcolorstyle ;
		protected short subGrid2_Backstyle ;
		protected short subGrid1_Backcolorstyle ;
		protected short subGrid1_Backstyle ;
		protected short edtavRotulocampo_Backstyle ;
		protected short nDoneStart ;
		protected short AV108Cor_R ;
		protected short AV107Cor_G ;
		protected short AV106Cor_B ;
		protected short AV226QtdAu ;
		protected short AV162Tam ;
		protected short AV281QtdMe ;
		protected short AV209CedNr ;
		protected short cV200QtdUn ;
		protected short AV200QtdUn ;
		protected short A61ParCod ;
		protected short AV197LocCo ;
		protected short AV250NroAr ;
		protected short AV156UndCo ;
		protected short AV157DoeNr ;
		protected short AV227NovoT ;
		protected short AV190UndCo ;
		protected short AV210LocCo ;
		protected short AV214Row ;
		protected short A286DntNro ;
		protected short AV16i ;
		protected short A131DpcNro ;
		protected short A129DonNro ;
		protected short[] AV217TabAg ;
		protected short[] AV222TabRe ;
		protected short AV225iCamp ;
		protected short AV233Agrup ;
		protected short AV235RepCa ;
		protected short AV234Agrup ;
		protected short AV236RepCa ;
		protected short A700CedNro ;
		protected short A113CedNro ;
		protected short A699CedNro ;
		protected short A658DicNro ;
		protected short A702ScdNro ;
		protected short A703ScdNro ;
		protected short A701ScdNro ;
		protected short A659DisNro ;
		protected short[] AV183VetUn ;
		protected short[] AV179VetNr ;
		protected short AV201UndCo ;
		protected short A109UndCod ;
		protected short AV188NroEx ;
		protected short AV187NroTo ;
		protected short A182DvoNro ;
		protected short A110DoeNro ;
		protected short AV34QtdLin ;
		protected short AV174CodLo ;
		protected short subGrid2_Titlebackstyle ;
		protected short subGrid1_Titlebackstyle ;
		protected short nGXWrapped ;
		protected int AV12DocNro ;
		/// <summary>
		/// One counter shared by the three header loops in RenderHtmlHeaders. It is reset to 1
		/// before each loop, because the lists are read with 1-based indexes.
		/// </summary>
		protected int idxLst ;
		protected int subGrid2_Backcolor ;
		protected int subGrid2_Allbackcolor ;
		protected int subGrid1_Backcolor ;
		protected int subGrid1_Allbackcolor ;
		protected int edtavRotulocampo_Visible ;
		protected int edtavRotulocampo_Enabled ;
		protected int edtavLinha_Forecolor ;
		protected int edtavLinha_Enabled ;
		protected int A633VncNro ;
		protected int edtavDsctextofolksonomia_Enabled ;
		protected int AV208CedNr ;
		protected int edtavDsctextofolksonomia_Visible ;
		protected int AV164NroVo ;
		protected int AV152PerNr ;
		protected int AV229g ;
		protected int A68DocNro ;
		protected int A120AutNro ;
		protected int A130PchNro ;
		protected int AV237CvdNr ;
		protected int A705CvdNro ;
		protected int A112CedNro ;
		protected int AV293LglNr ;
		protected int A118DviNro ;
		protected int AV261DocNr ;
		protected int AV166QtdIt ;
		protected int[] AV180VetNr ;
		protected int[] AV181VetNr ;
		protected int AV185iItem ;
		protected int AV186NroTo ;
		protected int AV189NroIt ;
		protected int A190EpiNro ;
		protected int A111DvoNro ;
		protected int AV248QtdEx ;
		protected int subGrid2_Titlebackcolor ;
		protected int subGrid1_Titlebackcolor ;
		protected int GX_I ;
		protected long GXt_int9 ;
		protected long A189EptNro ;
		protected String AV124ParTi ;
		protected String AV153IndOr ;
		protected String AV159TidIn ;
		protected String AV263IndMo ;
		/// <summary>
		/// Holds the first URL value as raw text before NumberUtil.Val turns it into AV12DocNro.
		/// </summary>
		protected String gxfirstwebparm ;
		/// <summary>
		/// Only a non-empty value makes RenderHtmlOpenForm emit a BASE tag with it.
		/// </summary>
		protected String sDynURL ;
		protected String GXt_char1 ;
		protected String GXt_char2 ;
		protected String GXt_char3 ;
		protected String GXt_char4 ;
		protected String GXt_char5 ;
		/// <summary>
		/// Holds the body's onload and key handler attributes. It is assigned in RenderHtmlOpenForm
		/// just before the body tag is written.
		/// </summary>
		protected String FormProcess ;
		protected String sPrefix ;
		protected String GXSUBMITID ;
		protected String sEvt ;
		protected String EvtGridId ;
		protected String EvtRowId ;
		protected String sEvtType ;
		protected String lblTextblock1_Name ;
		protected String GX_FocusControl ;
		protected String edtavDsctextofolksonomia_Internalname ;
		protected String subGrid2_Class ;
		protected String subGrid2_Linesclass ;
		protected String sClassString ;
		protected String sStyleString ;
		protected String ClassString ;
		protected String StyleString ;
		protected String ROClassString ;
		protected String edtVncNomArqu_Internalname ;
		protected String A630VncNom ;
		protected String edtVncNomArqu_Jsonclick ;
		protected String edtVncCodExte_Internalname ;
		protected String A631VncCod ;
		protected String edtVncCodExte_Jsonclick ;
		protected String edtVncValCont_Filetype ;
		protected String edtVncValCont_Internalname ;
		protected String edtVncValCont_Contenttype ;
		protected String edtVncValCont_Parameters ;
		protected String edtVncValCont_Jsonclick ;
		protected String subGrid1_Class ;
		protected String subGrid1_Linesclass ;
		protected String TempTags ;
		protected String edtavRotulocampo_Internalname ;
		protected String AV264Rotul ;
		protected String edtavRotulocampo_Jsonclick ;
		protected String edtavLinha_Internalname ;
		protected String edtavLinha_Link ;
		protected String edtavLinha_Linktarget ;
		protected String edtavLinha_Jsonclick ;
		protected String scmdbuf ;
		protected String AV251VncCo ;
		protected String A632VncInd ;
		protected String edtVncValCont_Filename ;
		protected String A628VncCod ;
		protected String AV271DscTe ;
		protected String AV253NomAr ;
		protected String A526CfgCod ;
		protected String A22CfgValC ;
		protected String AV105CfgVa ;
		protected String AV199NomeJ ;
		protected String AV242CfgLi ;
		protected String AV203NomEn ;
		protected String AV137UsbCo ;
		protected String AV204UsbNo ;
		protected String AV282TipMa ;
		protected String AV276IndPe ;
		protected String AV278IndRe ;
		protected String AV273IndDs ;
		protected String AV275IndMo ;
		protected String AV280IndVe ;
		protected String AV277IndPo ;
		protected String AV279IndSo ;
		protected String AV272IndBi ;
		protected String AV274IndFo ;
		protected String edtavDsctextofolksonomia_Linktarget ;
		protected String edtavDsctextofolksonomia_Link ;
		protected String AV138LinkA ;
		protected String A57ParCamp ;
		protected String AV172IndEs ;
		protected String AV196TpaCo ;
		protected String AV198DoeCo ;
		protected String AV163PrgCh ;
		protected String AV154PrdCo ;
		protected String AV136PrdDe ;
		protected String AV158PerDe ;
		protected String AV216Texto ;
		protected String AV24TextoC ;
		protected String AV228VezNr ;
		protected String AV25Caract ;
		protected String AV230EtiqA ;
		protected String AV241IndMo ;
		protected String AV240IndMo ;
		protected String AV260ValQu ;
		protected String AV170IndAc ;
		protected String AV44IndNom ;
		protected String A20TidCod ;
		protected String A27IdiCod ;
		protected String A16TidIndR ;
		protected String A73DocCodA ;
		protected String A17TidIndA ;
		protected String A8TidCodDi ;
		protected String A2TidDes ;
		protected String A74DocCodA ;
		protected String A97DocDesS ;
		protected String A79DocDesE ;
		protected String A24IdiDes ;
		protected String A98DocDesN ;
		protected String A100DocDes ;
		protected String A90DocDesB ;
		protected String A12TidIndM ;
		protected String AV171TidIn ;
		protected String AV265TidCo ;
		protected String AV211CodPr ;
		protected String AV212TpaCo ;
		protected String AV213IndSa ;
		protected String A282DntDes ;
		protected String A283DntDes ;
		protected String AV146PrimA ;
		protected String A285DtaTip ;
		protected String A124AutNom ;
		protected String A132PchDes ;
		protected String A128DonDes ;
		protected String AV207IndNe ;
		protected String AV215IndIm ;
		protected String[] AV219TabCo ;
		protected String[] AV218TabCo ;
		protected String[] AV224TabTi ;
		protected String[] AV220TabCo ;
		protected String[] AV221TabMo ;
		protected String[] AV223TabRo ;
		protected String AV231EtiqA ;
		protected String AV262IndMo ;
		protected String AV243NomPr ;
		protected String AV132TxtAu ;
		protected String AV245TxtAu ;
		protected String AV244DscPa ;
		protected String A693CedVal ;
		protected String A657DicTip ;
		protected String A642DicNro ;
		protected String A640DicNom ;
		protected String AV267DicNr ;
		protected String AV270Prime ;
		protected String A696ScdTip ;
		protected String A697ScdCod ;
		protected String A654DisTip ;
		protected String A649DisCod ;
		protected String AV266DisCo ;
		protected String AV268ValCa ;
		protected String AV285TipCo ;
		protected String AV292LglIn ;
		protected String AV294TipDe ;
		protected String AV249Prime ;
		protected String A378DviNom ;
		protected String A380DviDes ;
		protected String A379DviTip ;
		protected String AV161Link ;
		protected String AV283TipFi ;
		protected String AV192LocNo ;
		protected String AV205RolPr ;
		protected String AV206RolTi ;
		protected String AV284RolCa ;
		protected String[] AV177VetId ;
		protected String[] AV176VetCa ;
		protected String[] AV178VetLo ;
		protected String[] AV182VetTe ;
		protected String A296UndNom ;
		protected String AV47DesRot ;
		protected String AV169IdIte ;
		protected String AV168NroTo ;
		protected String AV191LocNo ;
		protected String AV246TemEr ;
		protected String Gx_msg ;
		protected String AV109TemEm ;
		protected String A188EpiInd ;
		protected String A70UsbCod ;
		protected String A147UsbNom ;
		protected String AV46IdUsua ;
		protected String AV145Texto ;
		protected String AV112NomRe ;
		protected String A300LocNom ;
		protected String A301LocNom ;
		protected String AV173TipCo ;
		protected String tbltbl15_Internalname ;
		protected String edtavDsctextofolksonomia_Jsonclick ;
		protected String subGrid2_Internalname ;
		protected String subGrid1_Internalname ;
		protected String tbltbl3_Internalname ;
		protected String bttButton2_Internalname ;
		protected String bttButton2_Jsonclick ;
		protected String bttButton3_Internalname ;
		protected String bttButton3_Jsonclick ;
		protected String bttReservar_Internalname ;
		protected String bttReservar_Jsonclick ;
		protected String bttFila_esper_Internalname ;
		protected String bttFila_esper_Jsonclick ;
		protected String bttButton1_Internalname ;
		protected String bttButton1_Jsonclick ;
		protected String bttMovimenta_Internalname ;
		protected String bttMovimenta_Jsonclick ;
		protected String bttColecao_Internalname ;
		protected String bttColecao_Jsonclick ;
		protected String bttVoltar_Internalname ;
		protected String bttVoltar_Jsonclick ;
		protected String lblTextblock1_Internalname ;
		protected String lblTextblock1_Jsonclick ;
		protected String GXt_char7 ;
		protected String GXt_char6 ;
		protected String GXt_char8 ;
		protected DateTime A183EpiDat ;
		protected DateTime AV194DatAq ;
		protected DateTime AV195DatAq ;
		protected DateTime AV287LglDa ;
		protected DateTime AV288LglDa ;
		protected DateTime AV289LglDa ;
		protected DateTime AV290LglDa ;
		/// <summary>
		/// Starts true for each header render and turns false when Metaequiv already has a
		/// content-type entry. That keeps the default UTF-8 tag from being written twice.
		/// </summary>
		protected bool addContentType ;
		protected bool wbLoad ;
		protected bool Rfr0gs ;
		protected bool wbErr ;
		protected bool n629VncVal ;
		protected bool n632VncInd ;
		protected bool n630VncNom ;
		protected bool n631VncCod ;
		protected bool n628VncCod ;
		protected bool returnInSub ;
		protected bool n22CfgValC ;
		protected bool n57ParCamp ;
		protected bool n20TidCod ;
		protected bool n27IdiCod ;
		protected bool n68DocNro ;
		protected bool n16TidIndR ;
		protected bool n73DocCodA ;
		protected bool n17TidIndA ;
		protected bool n8TidCodDi ;
		protected bool n2TidDes ;
		protected bool n74DocCodA ;
		protected bool n97DocDesS ;
		protected bool n79DocDesE ;
		protected bool n24IdiDes ;
		protected bool n98DocDesN ;
		protected bool n100DocDes ;
		protected bool n90DocDesB ;
		protected bool n12TidIndM ;
		protected bool n282DntDes ;
		protected bool n283DntDes ;
		protected bool n120AutNro ;
		protected bool n285DtaTip ;
		protected bool n124AutNom ;
		protected bool n130PchNro ;
		protected bool n132PchDes ;
		protected bool n128DonDes ;
		protected bool n704CvdVal ;
		protected bool n693CedVal ;
		protected bool n642DicNro ;
		protected bool n640DicNom ;
		protected bool n696ScdTip ;
		protected bool n697ScdCod ;
		protected bool n654DisTip ;
		protected bool n649DisCod ;
		protected bool n378DviNom ;
		protected bool n380DviDes ;
		protected bool n379DviTip ;
		protected bool n109UndCod ;
		protected bool n296UndNom ;
		protected bool n188EpiInd ;
		protected bool n182DvoNro ;
		protected bool n111DvoNro ;
		protected bool n110DoeNro ;
		protected bool n70UsbCod ;
		protected bool n147UsbNom ;
		protected bool n183EpiDat ;
		protected bool n300LocNom ;
		protected bool n301LocNom ;
		protected String AV23Linha ;
		protected String AV232Texto ;
		protected String AV238Texto ;
		protected String A704CvdVal ;
		protected String AV269CvdVa ;
		protected String AV149DesVo ;
		protected String A629VncVal ;
		protected GeneXus.Utils.GxStringCollection Formheaderjscriptsrc ;
		protected GxFile gxblobfileaux ;
		/// <summary>
		/// Built by name in webExecute with a context that shares this one's handle, data stores
		/// and HTTP context. It is then given this object as its data area.
		/// </summary>
		protected GeneXus.Http.GXMasterPage MasterPageObj ;
		/// <summary>
		/// Both constructors take this from the context's store named "Default". Only the
		/// parameterless one loads the stores first.
		/// </summary>
		protected IGxDataStore dsDefault ;
		/// <summary>
		/// Inside execute, its parameters of the same names hide these fields. That method copies
		/// values between its parameters and the AV fields, not these.
		/// </summary>
		protected int aP0_DocNro ;
		protected String aP1_ParTipForm ;
		protected String aP2_IndOrigem ;
		protected String aP3_TidIndModoPublicacao ;
		protected short aP4_UndCodSele ;
		protected String aP5_IndModeloApresentacao ;
		/// <summary>
		/// Each reader field has a matching group of column arrays below, whose names start with
		/// the same H009W number.
		/// </summary>
		protected IDataReader H009W2;
		protected IDataReader H009W3;
		protected IDataReader H009W4;
		protected IDataReader H009W5;
		protected IDataReader H009W6;
		protected IDataReader H009W7;
		protected IDataReader H009W8;
		protected IDataReader H009W9;
		protected IDataReader H009W10;
		protected IDataReader H009W11;
		protected IDataReader H009W12;
		protected IDataReader H009W13;
		protected IDataReader H009W14;
		protected IDataReader H009W15;
		protected IDataReader H009W16;
		protected IDataReader H009W17;
		protected IDataReader H009W18;
		protected IDataReader H009W19;
		protected IDataReader H009W20;
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// Column arrays for the H009W2 reader. A value array with an n-named bool array of the
		/// same suffix is paired with it, while columns such as H009W2_A633VncNro have no bool
		/// companion.
		/// </summary>
		protected String[] H009W2_A632VncInd ;
		protected bool[] H009W2_n632VncInd ;
		protected String[] H009W2_A630VncNom ;
		protected bool[] H009W2_n630VncNom ;
		protected String[] H009W2_A631VncCod ;
		protected bool[] H009W2_n631VncCod ;
		protected int[] H009W2_A633VncNro ;
		protected String[] H009W2_A628VncCod ;
		protected bool[] H009W2_n628VncCod ;
		protected String[] H009W2_A629VncVal ;
		protected bool[] H009W2_n629VncVal ;
		protected String[] H009W3_A526CfgCod ;
		protected String[] H009W3_A22CfgValC ;
		protected bool[] H009W3_n22CfgValC ;
		protected short[] H009W4_AV200QtdUn ;
		protected short[] H009W5_A61ParCod ;
		protected String[] H009W5_A57ParCamp ;
		protected bool[] H009W5_n57ParCamp ;
		protected String[] H009W6_A526CfgCod ;
		protected String[] H009W6_A22CfgValC ;
		protected bool[] H009W6_n22CfgValC ;
		protected String[] H009W7_A20TidCod ;
		protected bool[] H009W7_n20TidCod ;
		protected String[] H009W7_A27IdiCod ;
		protected bool[] H009W7_n27IdiCod ;
		protected int[] H009W7_A68DocNro ;
		protected bool[] H009W7_n68DocNro ;
		protected String[] H009W7_A16TidIndR ;
		protected bool[] H009W7_n16TidIndR ;
		protected String[] H009W7_A73DocCodA ;
		protected bool[] H009W7_n73DocCodA ;
		protected String[] H009W7_A17TidIndA ;
		protected bool[] H009W7_n17TidIndA ;
		protected String[] H009W7_A8TidCodDi ;
		protected bool[] H009W7_n8TidCodDi ;
		protected String[] H009W7_A2TidDes ;
		protected bool[] H009W7_n2TidDes ;
		protected String[] H009W7_A74DocCodA ;
		protected bool[] H009W7_n74DocCodA ;
		protected String[] H009W7_A97DocDesS ;
		protected bool[] H009W7_n97DocDesS ;
		protected String[] H009W7_A79DocDesE ;
		protected bool[] H009W7_n79DocDesE ;
		protected String[] H009W7_A24IdiDes ;
		protected bool[] H009W7_n24IdiDes ;
		protected String[] H009W7_A98DocDesN ;
		protected bool[] H009W7_n98DocDesN ;
		protected String[] H009W7_A100DocDes ;
		protected bool[] H009W7_n100DocDes ;
		protected String[] H009W7_A90DocDesB ;
		protected bool[] H009W7_n90DocDesB ;
		protected String[] H009W7_A12TidIndM ;
		protected bool[] H009W7_n12TidIndM ;
		protected int[] H009W8_A68DocNro ;
		protected bool[] H009W8_n68DocNro ;
		protected short[] H009W8_A286DntNro ;
		protected String[] H009W8_A282DntDes ;
		protected bool[] H009W8_n282DntDes ;
		protected String[] H009W8_A283DntDes ;
		protected bool[] H009W8_n283DntDes ;
		protected short[] H009W9_A287DtaNro ;
		protected int[] H009W9_A120AutNro ;
		protected bool[] H009W9_n120AutNro ;
		protected int[] H009W9_A68DocNro ;
		protected bool[] H009W9_n68DocNro ;
		protected short[] H009W9_A286DntNro ;
		protected String[] H009W9_A285DtaTip ;
		protected bool[] H009W9_n285DtaTip ;
		protected String[] H009W9_A124AutNom ;
		protected bool[] H009W9_n124AutNom ;
		protected int[] H009W10_A130PchNro ;
		protected bool[] H009W10_n130PchNro ;
		protected int[] H009W10_A68DocNro ;
		protected bool[] H009W10_n68DocNro ;
		protected String[] H009W10_A132PchDes ;
		protected bool[] H009W10_n132PchDes ;
		protected short[] H009W10_A131DpcNro ;
		protected int[] H009W11_A68DocNro ;
		protected bool[] H009W11_n68DocNro ;
		protected String[] H009W11_A128DonDes ;
		protected bool[] H009W11_n128DonDes ;
		protected short[] H009W11_A129DonNro ;
		protected int[] H009W12_A705CvdNro ;
		protected String[] H009W12_A704CvdVal ;
		protected bool[] H009W12_n704CvdVal ;
		protected int[] H009W13_A68DocNro ;
		protected bool[] H009W13_n68DocNro ;
		protected short[] H009W13_A700CedNro ;
		protected short[] H009W13_A113CedNro ;
		protected int[] H009W13_A112CedNro ;
		protected short[] H009W13_A699CedNro ;
		protected String[] H009W13_A693CedVal ;
		protected bool[] H009W13_n693CedVal ;
		protected short[] H009W14_A658DicNro ;
		protected String[] H009W14_A657DicTip ;
		protected String[] H009W14_A642DicNro ;
		protected bool[] H009W14_n642DicNro ;
		protected String[] H009W14_A640DicNom ;
		protected bool[] H009W14_n640DicNom ;
		protected int[] H009W15_A68DocNro ;
		protected bool[] H009W15_n68DocNro ;
		protected int[] H009W15_A112CedNro ;
		protected short[] H009W15_A113CedNro ;
		protected short[] H009W15_A699CedNro ;
		protected short[] H009W15_A700CedNro ;
		protected short[] H009W15_A702ScdNro ;
		protected String[] H009W15_A696ScdTip ;
		protected bool[] H009W15_n696ScdTip ;
		protected String[] H009W15_A697ScdCod ;
		protected bool[] H009W15_n697ScdCod ;
		protected short[] H009W15_A703ScdNro ;
		protected short[] H009W15_A701ScdNro ;
		protected short[] H009W16_A658DicNro ;
		protected short[] H009W16_A659DisNro ;
		protected String[] H009W16_A657DicTip ;
		protected String[] H009W16_A654DisTip ;
		protected bool[] H009W16_n654DisTip ;
		protected String[] H009W16_A649DisCod ;
		protected bool[] H009W16_n649DisCod ;
		protected short[] H009W17_A382DviNro ;
		protected int[] H009W17_A68DocNro ;
		protected bool[] H009W17_n68DocNro ;
		protected int[] H009W17_A118DviNro ;
		protected String[] H009W17_A378DviNom ;
		protected bool[] H009W17_n378DviNom ;
		protected String[] H009W17_A380DviDes ;
		protected bool[] H009W17_n380DviDes ;
		protected String[] H009W17_A379DviTip ;
		protected bool[] H009W17_n379DviTip ;
		protected short[] H009W18_A109UndCod ;
		protected bool[] H009W18_n109UndCod ;
		protected String[] H009W18_A296UndNom ;
		protected bool[] H009W18_n296UndNom ;
		protected long[] H009W19_A189EptNro ;
		protected int[] H009W19_A68DocNro ;
		protected bool[] H009W19_n68DocNro ;
		protected int[] H009W19_A190EpiNro ;
		protected String[] H009W19_A188EpiInd ;
		protected bool[] H009W19_n188EpiInd ;
		protected short[] H009W19_A182DvoNro ;
		protected bool[] H009W19_n182DvoNro ;
		protected int[] H009W19_A111DvoNro ;
		protected bool[] H009W19_n111DvoNro ;
		protected short[] H009W19_A110DoeNro ;
		protected bool[] H009W19_n110DoeNro ;
		protected short[] H009W19_A109UndCod ;
		protected bool[] H009W19_n109UndCod ;
		protected String[] H009W19_A70UsbCod ;
		protected bool[] H009W19_n70UsbCod ;
		protected String[] H009W19_A147UsbNom ;
		protected bool[] H009W19_n147UsbNom ;
		protected DateTime[] H009W19_A183EpiDat ;
		protected bool[] H009W19_n183EpiDat ;
		protected short[] H009W20_A306LocCod ;
		protected String[] H009W20_A300LocNom ;
		protected bool[] H009W20_n300LocNom ;
		protected short[] H009W20_A109UndCod ;
		protected bool[] H009W20_n109UndCod ;
		protected String[] H009W20_A301LocNom ;
		protected bool[] H009W20_n301LocNom ;
		protected GeneXus.Application.msglist BackMsgLst ;
		protected GeneXus.Application.msglist LclMsgLst ;
		/// <summary>
		/// The rendering methods read Meta, Metaequiv, Caption, Background, Backcolor and
		/// Headerrawhtml from this form.
		/// </summary>
		protected GXWebForm Form ;
		/// <summary>
		/// The numeric index and its string form start in step: 1 is written as the four-digit
		/// zero-padded "0001". Each is declared with its sGXsfl counterpart for the same suffix, 20
		/// or 23.
		/// </summary>
		private short nGXsfl_20_idx=1 ;
		private short nGXsfl_23_idx=1 ;
		private String sGXsfl_20_idx="0001" ;
		private String sGXsfl_23_idx="0001" ;
	}
}
