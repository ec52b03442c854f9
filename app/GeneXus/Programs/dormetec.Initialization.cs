/*
 * Brings the page's fields into a known starting state before anything else uses them: strings
 * become empty, and the web form, grid, grid column and row objects are created. It allocates the
 * output buffers for two queries and binds them, in query order, to a DataStoreProvider built on
 * dormetec__default. It makes the course, discipline and grid display fields read-only, and sets
 * the two category lookup links. Later code can then rely on these objects existing.
 */
using GeneXus;
using System;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Json;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebPanels;
using GeneXus.XMLSerializer;
namespace GeneXus.Programs {
   public partial class dormetec : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The method holds no logic beyond assignment, so its field order only matters where one
      /// object is handed to another, as with the buffers passed to pr_default below.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         edtavGrdnrodoc_Internalname = "";
         edtavGrdnrounidade_Internalname = "";
         edtavGrdnroexemplar_Internalname = "";
         edtavGrddsctitulosubtitulo_Internalname = "";
         edtavGrdnomautor_Internalname = "";
         edtavGrdnomeditora_Internalname = "";
         edtavGrdanodocumento_Internalname = "";
         edtavGrdqtditens_Internalname = "";
         GXCCtl = "";
         chkavGrdinddeletar_Internalname = "";
         A182DceTipBibl = "";
         sDynURL = "";
         FormProcess = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         subGrid1_Linesclass = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         GXt_char6 = "";
         GXt_char7 = "";
         GXt_char8 = "";
         Grid1Column = new GXWebColumn();
         AV5GrdIndDeletar = "";
         AV6GrdDscTituloSubtitulo = "";
         AV7GrdNomAutor = "";
         AV8GrdNomEditora = "";
         AV11GrdAnoDocumento = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV16ScrNomCurso = "";
         AV15ScrNomDisciplina = "";
         AV17ScrIndConfirmar = "";
         AV14UsuCod = "";
         AV29HstTipEntidade = "";
         AV30HstTipOcorrencia = "";
         AV31IpStation = "";
         AV28HstCodEstacao = "";
         scmdbuf = "";
         // One-element arrays are the output buffers for the first cursor. The data store provider
         // fills them row by row, so their order must match the column order that dormetec__default
         // declares for that query.
         H00I72_A182DceTipBibl = new string[] {""} ;
         H00I72_A281DoeNroSequ = new short[1] ;
         H00I72_A922UndCod = new short[1] ;
         H00I72_A258DocNro = new int[1] ;
         H00I72_A186DcpNro = new short[1] ;
         H00I72_A169CurCod = new int[1] ;
         AV18TemErro = "";
         Gx_msg = "";
         AV19IndTemSelecionado = "";
         // The collection is declared to hold SdtItemDeDocumento items from the Multiacervo model.
         // AV25SdtItemTombos, created further down, is a single item of the matching
         // SdtSdtItemDeDocumento type.
         AV26SdtRolTombos = new GxObjectCollection( context, "SdtItemDeDocumento", "Multiacervo", "SdtSdtItemDeDocumento", "GeneXus.Programs");
         // These are the buffers for the second query, seven columns in all. Their order here has
         // no effect; what counts is their order inside the second Object[] passed to pr_default.
         H00I73_A79CaeCod = new short[1] ;
         H00I73_A281DoeNroSequ = new short[1] ;
         H00I73_A922UndCod = new short[1] ;
         H00I73_A258DocNro = new int[1] ;
         H00I73_A315DvoNroTomb = new int[1] ;
         H00I73_A317DvoNroVolu = new int[1] ;
         H00I73_A316DvoNroTomo = new short[1] ;
         AV25SdtItemTombos = new SdtSdtItemDeDocumento(context);
         // The array has nine slots, indexed 0 to 8, and the loop below fills it using a one-based
         // counter.
         AV33VetDesAtualizacao = new string [9] ;
         GX_I = 1;
         while ( GX_I <= 9 )
         {
            // GX_I starts at 1, so GX_I-1 maps counter values 1 through 9 onto indices 0 through
            // 8. When GX_I reaches 10 the loop ends, so every slot holds an empty string and no
            // index falls outside the array.
            AV33VetDesAtualizacao[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         ClassString = "";
         StyleString = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         TempTags = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         bttButton1_Jsonclick = "";
         bttButton4_Jsonclick = "";
         bttButton5_Jsonclick = "";
         bttButton2_Jsonclick = "";
         bttButton3_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         Grid1Row = new GXWebRow();
         ROClassString = "";
         GXt_char9 = "";
         GXt_char10 = "";
         // The outer array lists the buffer groups by query, the first group for the first query
         // and the second for the second. Swapping the groups or reordering arrays within one
         // would send each column's values into the wrong variable, or into an array of the wrong
         // element type.
         pr_default = new DataStoreProvider(context, new dormetec__default(),
            new Object[][] {
                new Object[] {
               H00I72_A182DceTipBibl, H00I72_A281DoeNroSequ, H00I72_A922UndCod, H00I72_A258DocNro, H00I72_A186DcpNro, H00I72_A169CurCod
               }
               , new Object[] {
               H00I73_A79CaeCod, H00I73_A281DoeNroSequ, H00I73_A922UndCod, H00I73_A258DocNro, H00I73_A315DvoNroTomb, H00I73_A317DvoNroVolu, H00I73_A316DvoNroTomo
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // Zero disables each control, so the course and discipline fields and every grid column
         // listed here are display-only. The delete checkbox chkavGrdinddeletar is not in this
         // list, so it stays editable.
         edtavParmnrocurso_Enabled = 0;
         edtavScrnomcurso_Enabled = 0;
         edtavParmnrodisciplina_Enabled = 0;
         edtavScrnomdisciplina_Enabled = 0;
         edtavGrdnrodoc_Enabled = 0;
         edtavGrdnrounidade_Enabled = 0;
         edtavGrdnroexemplar_Enabled = 0;
         edtavGrddsctitulosubtitulo_Enabled = 0;
         edtavGrdnomautor_Enabled = 0;
         edtavGrdnomeditora_Enabled = 0;
         edtavGrdanodocumento_Enabled = 0;
         edtavGrdqtditens_Enabled = 0;
         // Both links open the hzcatemp.aspx prompt in a popup. The prompt writes its result back
         // into one control (isOut true): vSCRCODCATEGORIADE here, and vSCRCODCATEGORIAPARA for
         // the next link.
         imgprompt_Scrcodcategoriade_Link = "javascript:gx.popup.openPrompt('hzcatemp.aspx',[{Ctrl:gx.dom.el('vSCRCODCATEGORIADE'), id:'vSCRCODCATEGORIADE',isOut:true,isKey:false,isLastKey:false}],null,'', false,false);";
         imgprompt_Scrcodcategoriapara_Link = "javascript:gx.popup.openPrompt('hzcatemp.aspx',[{Ctrl:gx.dom.el('vSCRCODCATEGORIAPARA'), id:'vSCRCODCATEGORIAPARA',isOut:true,isKey:false,isLastKey:false}],null,'', false,false);";
      }

   }

}
