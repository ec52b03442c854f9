/*
 * Runs once when the page starts, setting its variables and pushing each one to the client with
 * AssignAttri. Many values are also paired with a signed hidden gxhash field. The first calls
 * fetch the reader's language code and reset the four group navigation markers; then subroutine
 * S112 runs and can end the routine early. The rest sets fixed names and limits, hides several
 * controls, fills the material combo from cursor H004T3 and leaves focus on the search field.
 */
using GeneXus;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Reorganization;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Providers;
using GeneXus.Encryption;

namespace GeneXus.Programs {
   public partial class quariren091 : GXDataArea
   {
      /// <summary>
      /// Everything is assigned in a fixed order, and a value is visible to the client only if it
      /// passes through AssignAttri or AssignProp.
      /// </summary>
      protected void E284T2( )
      {
         /* Start Routine */
         new retornaidiomaleitor(context ).execute( out  AV20CodIdiomaLeitor) ;
         AssignAttri("", false, "AV20CodIdiomaLeitor", AV20CodIdiomaLeitor);
         // The token is built from the value as formatted here, so a change to the format mask
         // changes the signed text.
         GxWebStd.gx_hidden_field( context, "gxhash_vCODIDIOMALEITOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV20CodIdiomaLeitor, "")), context));
         AV196GrupoAnterior = "<";
         AssignAttri("", false, "AV196GrupoAnterior", AV196GrupoAnterior);
         AV198GrupoAnterior2 = "<";
         AssignAttri("", false, "AV198GrupoAnterior2", AV198GrupoAnterior2);
         AV197ProximoGrupo = ">";
         AssignAttri("", false, "AV197ProximoGrupo", AV197ProximoGrupo);
         AV199ProximoGrupo2 = ">";
         AssignAttri("", false, "AV199ProximoGrupo2", AV199ProximoGrupo2);
         S112 ();
         // When S112 sets returnInSub, nothing below runs. The combo stays unfilled, the hidden
         // controls stay as they were and focus is not moved.
         if ( returnInSub )
         {
            return  ;
         }
         new pgsp185(context ).execute( out  AV70IndModeloApresentacao) ;
         AssignAttri("", false, "AV70IndModeloApresentacao", AV70IndModeloApresentacao);
         new retornaquantidadeautoriaprincipal(context ).execute( out  AV108QtdAutPerm) ;
         // LTrimStr with 3 digits and the "ZZ9" mask on the next line both assume a value from 0
         // to 999.
         AssignAttri("", false, "AV108QtdAutPerm", StringUtil.LTrimStr( (decimal)(AV108QtdAutPerm), 3, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDAUTPERM", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV108QtdAutPerm), "ZZ9"), context));
         AV84NomSessaoCarrinho = "ResultadoConsultaCarrinho";
         AssignAttri("", false, "AV84NomSessaoCarrinho", AV84NomSessaoCarrinho);
         AV85NomSessaoPagina = "ResultadoConsultaPagina";
         AssignAttri("", false, "AV85NomSessaoPagina", AV85NomSessaoPagina);
         GxWebStd.gx_hidden_field( context, "gxhash_vNOMSESSAOPAGINA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV85NomSessaoPagina, "")), context));
         AV86NomSessaoTotal = "ResultadoConsultaTotal";
         AssignAttri("", false, "AV86NomSessaoTotal", AV86NomSessaoTotal);
         GxWebStd.gx_hidden_field( context, "gxhash_vNOMSESSAOTOTAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV86NomSessaoTotal, "")), context));
         AV110QtdLinhasPorPagina = 10;
         // The width of 2 and the "Z9" mask limit this count to 0–99; the 10 set above fits.
         AssignAttri("", false, "AV110QtdLinhasPorPagina", StringUtil.LTrimStr( (decimal)(AV110QtdLinhasPorPagina), 2, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vQTDLINHASPORPAGINA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV110QtdLinhasPorPagina), "Z9"), context));
         AV73IndPrimeiraCarga = "S";
         AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
         // The search box receives AV50Expressao1 before pmip050 rewrites it further down, so it
         // shows the text as it arrived.
         AV52ExpressaoNovaBusca = AV50Expressao1;
         AssignAttri("", false, "AV52ExpressaoNovaBusca", AV52ExpressaoNovaBusca);
         AV72IndOrigem = "CONSULTA";
         // These three are set without AssignAttri, so they stay on the server and the client is
         // not updated.
         AV54i = 1;
         AV5Achoudoc = "N";
         edtavNropaginainiciogrupo_Visible = 0;
         AssignProp("", false, edtavNropaginainiciogrupo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNropaginainiciogrupo_Visible), 5, 0), true);
         edtavNropaginaatual_Visible = 0;
         AssignProp("", false, edtavNropaginaatual_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavNropaginaatual_Visible), 5, 0), true);
         edtavQtdpaginas_Visible = 0;
         AssignProp("", false, edtavQtdpaginas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavQtdpaginas_Visible), 5, 0), true);
         edtavIndprimeiracarga_Visible = 0;
         AssignProp("", false, edtavIndprimeiracarga_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIndprimeiracarga_Visible), 5, 0), true);
         new retornaleitorcorrente(context ).execute( ref  AV164UsbCod, ref  AV165UsbNom) ;
         AssignAttri("", false, "AV164UsbCod", AV164UsbCod);
         GxWebStd.gx_hidden_field( context, "gxhash_vUSBCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV164UsbCod, "@!")), context));
         AssignAttri("", false, "AV165UsbNom", AV165UsbNom);
         // A code made only of spaces counts as empty after RTrim. In that case AV153TiuCod and
         // AV218TiuTipPermissaoConsulta keep their earlier values and no gxhash field is written
         // for them.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164UsbCod))) )
         {
            new pgsp064(context ).execute(  AV164UsbCod, out  AV153TiuCod) ;
            AssignAttri("", false, "AV153TiuCod", AV153TiuCod);
            GxWebStd.gx_hidden_field( context, "gxhash_vTIUCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV153TiuCod, "@!")), context));
            new retornatipoacessoebookdotipoleitor(context ).execute(  AV153TiuCod, out  AV218TiuTipPermissaoConsulta) ;
            AssignAttri("", false, "AV218TiuTipPermissaoConsulta", AV218TiuTipPermissaoConsulta);
            GxWebStd.gx_hidden_field( context, "gxhash_vTIUTIPPERMISSAOCONSULTA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV218TiuTipPermissaoConsulta, "")), context));
         }
         // pmip050 takes the text through the scratch variable AV156TxtAux250a and returns its
         // result in AV157TxtAux250b.
         AV156TxtAux250a = AV50Expressao1;
         new pmip050(context ).execute( ref  AV156TxtAux250a, ref  AV157TxtAux250b) ;
         // Substring is 1-based and keeps 80 characters. A 100-character result keeps characters 1
         // to 80; a shorter result is kept whole.
         AV50Expressao1 = StringUtil.Substring( AV157TxtAux250b, 1, 80);
         AssignAttri("", false, "AV50Expressao1", AV50Expressao1);
         // Clearing first stops a repeated start from adding the same entries twice. Entry "000"
         // is always first, labelled in English only when the code equals exactly "ENG".
         cmbavScrtidcod.removeAllItems();
         if ( StringUtil.StrCmp(AV20CodIdiomaLeitor, "ENG") == 0 )
         {
            cmbavScrtidcod.addItem("000", "All materials", 0);
         }
         else
         {
            cmbavScrtidcod.addItem("000", "Todos os materiais", 0);
         }
         /* Using cursor H004T3 */
         pr_default.execute(1);
         // Status 101 marks the end of the cursor's rows. Each row adds its code as the value and
         // its description as the label.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A947TidIndRecu = H004T3_A947TidIndRecu[0];
            A1TidCod = H004T3_A1TidCod[0];
            A942TidDes = H004T3_A942TidDes[0];
            cmbavScrtidcod.addItem(A1TidCod, A942TidDes, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // The selection is assigned after the list is filled, so the chosen code can match a
         // loaded entry.
         AV119ScrTidCod = AV138TidCod;
         AssignAttri("", false, "AV119ScrTidCod", AV119ScrTidCod);
         new retornasessao(context ).execute( out  AV87NomWebSession) ;
         divTableinvisivel_Visible = 0;
         // The last argument is false while grid 98 is refreshing, so the visibility change is
         // then applied without that flag.
         AssignProp("", false, divTableinvisivel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTableinvisivel_Visible), 5, 0), !bGXsfl_98_Refreshing);
         GX_FocusControl = edtavExpressaonovabusca_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         context.DoAjaxSetFocus(GX_FocusControl);
         // The temporary folder path and the session name above are kept only in server-side
         // variables.
         new retornaconfiguracaopath_temps(context ).execute( out  AV191DirPastaTemp) ;
         new retornaindicadorpesquisaabrangentedoparametro(context ).execute( out  AV219ParIndUsarPesquisaAbrangente) ;
         AssignAttri("", false, "AV219ParIndUsarPesquisaAbrangente", AV219ParIndUsarPesquisaAbrangente);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARINDUSARPESQUISAABRANGENTE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV219ParIndUsarPesquisaAbrangente, "")), context));
      }

   }

}
