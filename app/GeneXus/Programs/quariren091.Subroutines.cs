/*
 * Subroutines of a search-results page that adjust the labels, text and links shown to a reader.
 * S112 switches tooltips and captions to English when AV20CodIdiomaLeitor is "ENG". S164 turns
 * "¥"-delimited spans in AV136TextoCheio into <b> markup. S174 appends every content of one field
 * and subfield of document AV26DocNro to AV77Linha. S184 picks the periodical status label, E324T2
 * opens a popup for a stored link, and S154 places a call text in one of five text blocks. Shared
 * AV fields carry values between routines, and most changes are echoed to the client with
 * AssignAttri or AssignProp.
 */
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Controls.WebControls;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Models;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Segmentation;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Filters;
using System;
using System.Web.Security;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
   public partial class quariren091 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs only for the language code "ENG"; any other code leaves the captions and tooltips as
      /// they already are, so this must run after the default texts are set or it will be
      /// overwritten by them.
      /// </summary>
      protected void S112( )
      {
         /* 'TRATAMENTO TOOLTIPTEXT EM INGLÊS' Routine */
         if ( StringUtil.StrCmp(AV20CodIdiomaLeitor, "ENG") == 0 )
         {
            imgExecutar_consulta_Tooltiptext = "New search";
            // AssignProp sends the new property value to the client so an already rendered control
            // updates; setting the field alone changes only the server copy.
            AssignProp("", false, imgExecutar_consulta_Internalname, "Tooltiptext", imgExecutar_consulta_Tooltiptext, true);
            edtavExpressaonovabusca_Invitemessage = "Search";
            AssignProp("", false, edtavExpressaonovabusca_Internalname, "Invitemessage", edtavExpressaonovabusca_Invitemessage, true);
            imgExportar_selecao_Tooltiptext = "Export selected rows by basket";
            AssignProp("", false, imgExportar_selecao_Internalname, "Tooltiptext", imgExportar_selecao_Tooltiptext, true);
            imgExportar_pagina_Tooltiptext = "Export result displayed on current page";
            AssignProp("", false, imgExportar_pagina_Internalname, "Tooltiptext", imgExportar_pagina_Tooltiptext, true);
            imgExportar_tudo_Tooltiptext = "Export all retrieved results";
            AssignProp("", false, imgExportar_tudo_Internalname, "Tooltiptext", imgExportar_tudo_Tooltiptext, true);
            imgReferencia_Tooltiptext = "Export bibliographic reference";
            AssignProp("", false, imgReferencia_Internalname, "Tooltiptext", imgReferencia_Tooltiptext, true);
            bttBtnreservar_Tooltiptext = "Click here to open a reservations screen";
            // Unlike the other calls, the last argument here is false while grid 98 is refreshing,
            // so these button properties are pushed with a different flag during a grid refresh.
            AssignProp("", false, bttBtnreservar_Internalname, "Tooltiptext", bttBtnreservar_Tooltiptext, !bGXsfl_98_Refreshing);
            bttBtnreservar_Caption = "Reserve";
            AssignProp("", false, bttBtnreservar_Internalname, "Caption", bttBtnreservar_Caption, !bGXsfl_98_Refreshing);
            // These grid-row controls get their English texts with no AssignProp call here, so the
            // new values take effect only where the row rendering reads these fields.
            imgCestinha_Tooltiptext = "Selects the document for export";
            edtavTitulosubtitulo_Tooltiptext = "Click here to open the details of this document";
            edtavImagemvinculos_Tooltiptext = "Click here to open the details of this document";
            lblTxtchamada_Caption = "Call numbers:";
            lblTxtexemplares_Caption = "Copies:";
            edtavGrupoanterior_Tooltiptext = "Previous page group";
            AssignProp("", false, edtavGrupoanterior_Internalname, "Tooltiptext", edtavGrupoanterior_Tooltiptext, true);
            edtavProximogrupo_Tooltiptext = "Next page group";
            AssignProp("", false, edtavProximogrupo_Internalname, "Tooltiptext", edtavProximogrupo_Tooltiptext, true);
            // The "2" and "1" suffixed controls repeat the same texts as the first set, so a
            // second copy of the page navigator gets matching tooltips.
            edtavGrupoanterior2_Tooltiptext = "Previous page group";
            AssignProp("", false, edtavGrupoanterior2_Internalname, "Tooltiptext", edtavGrupoanterior2_Tooltiptext, true);
            edtavProximogrupo2_Tooltiptext = "Next page group";
            AssignProp("", false, edtavProximogrupo2_Internalname, "Tooltiptext", edtavProximogrupo2_Tooltiptext, true);
            edtavDscpaginaumdoggrupo_Tooltiptext = "First page of the group";
            AssignProp("", false, edtavDscpaginaumdoggrupo_Internalname, "Tooltiptext", edtavDscpaginaumdoggrupo_Tooltiptext, true);
            edtavDscpaginadoisdogrupo_Tooltiptext = "Second page of the group";
            AssignProp("", false, edtavDscpaginadoisdogrupo_Internalname, "Tooltiptext", edtavDscpaginadoisdogrupo_Tooltiptext, true);
            edtavDscpaginatresdogrupo_Tooltiptext = "Third page of the group";
            AssignProp("", false, edtavDscpaginatresdogrupo_Internalname, "Tooltiptext", edtavDscpaginatresdogrupo_Tooltiptext, true);
            edtavDscpaginaquatrodogrupo_Tooltiptext = "Fourth page of the group";
            AssignProp("", false, edtavDscpaginaquatrodogrupo_Internalname, "Tooltiptext", edtavDscpaginaquatrodogrupo_Tooltiptext, true);
            edtavDscpaginacincodogrupo_Tooltiptext = "Fifth page of the group";
            AssignProp("", false, edtavDscpaginacincodogrupo_Internalname, "Tooltiptext", edtavDscpaginacincodogrupo_Tooltiptext, true);
            edtavDscpaginaseisdogrupo_Tooltiptext = "Sixth page of the group";
            AssignProp("", false, edtavDscpaginaseisdogrupo_Internalname, "Tooltiptext", edtavDscpaginaseisdogrupo_Tooltiptext, true);
            edtavDscpaginasetedogrupo_Tooltiptext = "Seventh page of the group";
            AssignProp("", false, edtavDscpaginasetedogrupo_Internalname, "Tooltiptext", edtavDscpaginasetedogrupo_Tooltiptext, true);
            edtavDscpaginaoitodogrupo_Tooltiptext = "Eighth page of the group";
            AssignProp("", false, edtavDscpaginaoitodogrupo_Internalname, "Tooltiptext", edtavDscpaginaoitodogrupo_Tooltiptext, true);
            edtavDscpaginanovedogrupo_Tooltiptext = "Ninth page of the group";
            AssignProp("", false, edtavDscpaginanovedogrupo_Internalname, "Tooltiptext", edtavDscpaginanovedogrupo_Tooltiptext, true);
            edtavDscpaginadezdogrupo_Tooltiptext = "Tenth page of the group";
            AssignProp("", false, edtavDscpaginadezdogrupo_Internalname, "Tooltiptext", edtavDscpaginadezdogrupo_Tooltiptext, true);
            edtavDscpaginaumdoggrupo1_Tooltiptext = "First page of the group";
            AssignProp("", false, edtavDscpaginaumdoggrupo1_Internalname, "Tooltiptext", edtavDscpaginaumdoggrupo1_Tooltiptext, true);
            edtavDscpaginadoisdogrupo1_Tooltiptext = "Second page of the group";
            AssignProp("", false, edtavDscpaginadoisdogrupo1_Internalname, "Tooltiptext", edtavDscpaginadoisdogrupo1_Tooltiptext, true);
            edtavDscpaginatresdogrupo1_Tooltiptext = "Third page of the group";
            AssignProp("", false, edtavDscpaginatresdogrupo1_Internalname, "Tooltiptext", edtavDscpaginatresdogrupo1_Tooltiptext, true);
            edtavDscpaginaquatrodogrupo1_Tooltiptext = "Fourth page of the group";
            AssignProp("", false, edtavDscpaginaquatrodogrupo1_Internalname, "Tooltiptext", edtavDscpaginaquatrodogrupo1_Tooltiptext, true);
            edtavDscpaginacincodogrupo1_Tooltiptext = "Fifth page of the group";
            AssignProp("", false, edtavDscpaginacincodogrupo1_Internalname, "Tooltiptext", edtavDscpaginacincodogrupo1_Tooltiptext, true);
            edtavDscpaginaseisdogrupo1_Tooltiptext = "Sixth page of the group";
            AssignProp("", false, edtavDscpaginaseisdogrupo1_Internalname, "Tooltiptext", edtavDscpaginaseisdogrupo1_Tooltiptext, true);
            edtavDscpaginasetedogrupo1_Tooltiptext = "Seventh page of the group";
            AssignProp("", false, edtavDscpaginasetedogrupo1_Internalname, "Tooltiptext", edtavDscpaginasetedogrupo1_Tooltiptext, true);
            edtavDscpaginaoitodogrupo1_Tooltiptext = "Eighth page of the group";
            AssignProp("", false, edtavDscpaginaoitodogrupo1_Internalname, "Tooltiptext", edtavDscpaginaoitodogrupo1_Tooltiptext, true);
            edtavDscpaginanovedogrupo1_Tooltiptext = "Ninth page of the group";
            AssignProp("", false, edtavDscpaginanovedogrupo1_Internalname, "Tooltiptext", edtavDscpaginanovedogrupo1_Tooltiptext, true);
            edtavDscpaginadezdogrupo1_Tooltiptext = "Tenth page of the group";
            AssignProp("", false, edtavDscpaginadezdogrupo1_Internalname, "Tooltiptext", edtavDscpaginadezdogrupo1_Tooltiptext, true);
         }
      }

      /// <summary>
      /// Rebuilds AV136TextoCheio so that each pair of "¥" markers becomes an opening and closing
      /// bold tag, copying every other character unchanged. AV88NovoTam tracks the length of the
      /// output built so far, and each step keeps exactly that many leading characters before
      /// appending. Example, input "a¥b¥": 'a' gives "a" and length 1; the first '¥' gives
      /// "a&lt;b&gt;" and length 1+2+1=4; 'b' gives "a&lt;b&gt;b" and length 5; the second '¥'
      /// gives "a&lt;b&gt;b&lt;/b&gt;" and length 5+3+1=9. An odd number of markers leaves the last
      /// &lt;b&gt; unclosed.
      /// </summary>
      protected void S164( )
      {
         /* 'ITALICO_NEGRITO_SOMBREADO' Routine */
         AV135TextoAux2000 = "";
         AssignAttri("", false, "AV135TextoAux2000", AV135TextoAux2000);
         // Each time the value changes, a hidden field receives a signed token of the trimmed
         // value, so the token on the page matches the final text.
         GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOAUX2000", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV135TextoAux2000, "")), context));
         // The length is held in a short, as is the running output length AV88NovoTam.
         AV132Tam = (short)(StringUtil.Len( AV136TextoCheio));
         AV88NovoTam = 0;
         // AV169VezNrUm is "S" when the next marker opens a bold span and "N" when it closes one;
         // it toggles on each '¥'.
         AV169VezNrUm = "S";
         AV53g = 1;
         while ( AV53g <= AV132Tam )
         {
            // Positions are 1-based, running from 1 to the full length.
            AV10Caracter = StringUtil.Substring( AV136TextoCheio, AV53g, 1);
            if ( StringUtil.StrCmp(AV10Caracter, "¥") == 0 )
            {
               if ( StringUtil.StrCmp(AV169VezNrUm, "S") == 0 )
               {
                  AV169VezNrUm = "N";
                  AV135TextoAux2000 = StringUtil.Substring( AV135TextoAux2000, 1, (int)(AV88NovoTam)) + "<b>";
                  AssignAttri("", false, "AV135TextoAux2000", AV135TextoAux2000);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOAUX2000", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV135TextoAux2000, "")), context));
                  // "<b>" adds three characters; two are counted here and the third by the shared
                  // increment after the branch.
                  AV88NovoTam = (short)(AV88NovoTam+2);
               }
               else
               {
                  AV169VezNrUm = "S";
                  AV135TextoAux2000 = StringUtil.Substring( AV135TextoAux2000, 1, (int)(AV88NovoTam)) + "</b>";
                  AssignAttri("", false, "AV135TextoAux2000", AV135TextoAux2000);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOAUX2000", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV135TextoAux2000, "")), context));
                  // "</b>" adds four characters: three here plus the shared increment.
                  AV88NovoTam = (short)(AV88NovoTam+3);
               }
            }
            else
            {
               AV135TextoAux2000 = StringUtil.Substring( AV135TextoAux2000, 1, (int)(AV88NovoTam)) + AV10Caracter;
               AssignAttri("", false, "AV135TextoAux2000", AV135TextoAux2000);
               GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOAUX2000", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV135TextoAux2000, "")), context));
            }
            AV88NovoTam = (short)(AV88NovoTam+1);
            AV53g = (int)(AV53g+1);
         }
         // The result replaces the input, so the routine rewrites AV136TextoCheio in place and a
         // second run finds no markers left.
         AV136TextoCheio = AV135TextoAux2000;
         AssignAttri("", false, "AV136TextoCheio", AV136TextoCheio);
         GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOCHEIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV136TextoCheio, "")), context));
      }

      /// <summary>
      /// Does nothing when AV9CampoParaExibir is empty or blank. Otherwise pmip097 splits it into
      /// AV19CodCampo and AV22CodSubcampo, and every content returned for those codes on document
      /// AV26DocNro is appended to AV77Linha.
      /// </summary>
      protected void S174( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9CampoParaExibir)) )
         {
            new pmip097(context ).execute(  AV9CampoParaExibir, out  AV19CodCampo, out  AV22CodSubcampo) ;
            new retornatodosconteudosdeumsubcampo(context ).execute(  AV26DocNro,  AV19CodCampo,  AV22CodSubcampo, out  AV121SdtRolCamposDocumento) ;
            // The first content is preceded by a blank line ("<br/> <br/>") and later ones by a
            // single line break. Example: AV77Linha "T" with contents "X" and "Y" becomes "T<br/>
            // <br/>X<br/>Y".
            AV107PrimeiraOcorrencia = "S";
            AV238GXV3 = 1;
            // The collection is walked with 1-based indexes from 1 to Count; an empty collection
            // leaves AV77Linha unchanged.
            while ( AV238GXV3 <= AV121SdtRolCamposDocumento.Count )
            {
               AV120SdtItemCamposDocumento = ((SdtSdtCamposMarc)AV121SdtRolCamposDocumento.Item(AV238GXV3));
               if ( StringUtil.StrCmp(AV107PrimeiraOcorrencia, "S") == 0 )
               {
                  AV107PrimeiraOcorrencia = "N";
                  // AV77Linha is not reset here, so the contents are added to whatever text the
                  // caller left in it, trimmed before each append.
                  AV77Linha = StringUtil.Trim( AV77Linha) + "<br/> <br/>" + StringUtil.Trim( AV120SdtItemCamposDocumento.gxTpr_Conteudo);
               }
               else
               {
                  AV77Linha = StringUtil.Trim( AV77Linha) + "<br/>" + StringUtil.Trim( AV120SdtItemCamposDocumento.gxTpr_Conteudo);
               }
               AV238GXV3 = (int)(AV238GXV3+1);
            }
         }
      }

      /// <summary>
      /// Sets AV46DscSituacaoPeriodico only when AV143TidIndModoPublicacao is "S"; in every other
      /// case the label is cleared to an empty string.
      /// </summary>
      protected void S184( )
      {
         if ( StringUtil.StrCmp(AV143TidIndModoPublicacao, "S") == 0 )
         {
            new retornasituacaoperiodico(context ).execute(  AV26DocNro, out  AV75IndSituacaoPeriodico) ;
            // Only "C" yields the current label; any other status value, including an empty one,
            // falls to the closed label.
            if ( StringUtil.StrCmp(AV75IndSituacaoPeriodico, "C") == 0 )
            {
               // The reader language picks between the English and Portuguese wording; any code
               // other than "ENG" gets Portuguese.
               if ( StringUtil.StrCmp(AV20CodIdiomaLeitor, "ENG") == 0 )
               {
                  AV46DscSituacaoPeriodico = "(Currently)";
                  AssignAttri("", false, "AV46DscSituacaoPeriodico", AV46DscSituacaoPeriodico);
                  GxWebStd.gx_hidden_field( context, "gxhash_vDSCSITUACAOPERIODICO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV46DscSituacaoPeriodico, "")), context));
               }
               else
               {
                  AV46DscSituacaoPeriodico = "(Corrente)";
                  AssignAttri("", false, "AV46DscSituacaoPeriodico", AV46DscSituacaoPeriodico);
                  GxWebStd.gx_hidden_field( context, "gxhash_vDSCSITUACAOPERIODICO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV46DscSituacaoPeriodico, "")), context));
               }
            }
            else
            {
               if ( StringUtil.StrCmp(AV20CodIdiomaLeitor, "ENG") == 0 )
               {
                  AV46DscSituacaoPeriodico = "(Closed)";
                  AssignAttri("", false, "AV46DscSituacaoPeriodico", AV46DscSituacaoPeriodico);
                  GxWebStd.gx_hidden_field( context, "gxhash_vDSCSITUACAOPERIODICO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV46DscSituacaoPeriodico, "")), context));
               }
               else
               {
                  AV46DscSituacaoPeriodico = "(Encerrada)";
                  AssignAttri("", false, "AV46DscSituacaoPeriodico", AV46DscSituacaoPeriodico);
                  GxWebStd.gx_hidden_field( context, "gxhash_vDSCSITUACAOPERIODICO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV46DscSituacaoPeriodico, "")), context));
               }
            }
         }
         else
         {
            AV46DscSituacaoPeriodico = "";
            AssignAttri("", false, "AV46DscSituacaoPeriodico", AV46DscSituacaoPeriodico);
            GxWebStd.gx_hidden_field( context, "gxhash_vDSCSITUACAOPERIODICO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV46DscSituacaoPeriodico, "")), context));
         }
      }

      /// <summary>
      /// Looks up the stored content for link origin AV170VncCodOrigem and, if one is found, opens
      /// quariren100.aspx in a popup with that content's URL as the query string.
      /// </summary>
      protected void E324T2( )
      {
         /* 'DOEXIBEVINCULO' Routine */
         AV73IndPrimeiraCarga = "N";
         AssignAttri("", false, "AV73IndPrimeiraCarga", AV73IndPrimeiraCarga);
         // Keeps how many pages the current page lies past the start of its page group; for
         // example, page 7 in a group that starts at page 5 gives 2.
         AV112QtdPaginasParaAvancar = (int)(AV96NroPaginaAtual-AV99NroPaginaInicioGrupo);
         AssignAttri("", false, "AV112QtdPaginasParaAvancar", StringUtil.LTrimStr( (decimal)(AV112QtdPaginasParaAvancar), 5, 0));
         // Cleared before the lookup so that, when the cursor returns no row, the value stays
         // empty and no popup opens.
         AV171VncValConteudo = "";
         AssignAttri("", false, "AV171VncValConteudo", AV171VncValConteudo);
         /* Using cursor H004T8 */
         pr_default.execute(6, new Object[] {AV170VncCodOrigem});
         // Status 101 marks the end of the rows; the break below stops after the first row, so
         // only one match is ever used.
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1042VncIndRese = H004T8_A1042VncIndRese[0];
            A195VncCodOrig = H004T8_A195VncCodOrig[0];
            A1043VncNomArqu = H004T8_A1043VncNomArqu[0];
            // The file name and extension travel with the content value as its file name and file
            // type before it is turned into a URL.
            A1044VncValCont_Filename = A1043VncNomArqu;
            A1041VncCodExte = H004T8_A1041VncCodExte[0];
            A1044VncValCont_Filetype = A1041VncCodExte;
            A1044VncValCont = H004T8_A1044VncValCont[0];
            AV171VncValConteudo = context.PathToUrl( A1044VncValCont);
            AssignAttri("", false, "AV171VncValConteudo", AV171VncValConteudo);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed after the loop whether or not a row was read.
         pr_default.close(6);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171VncValConteudo)) )
         {
            // The URL is URL-encoded so it survives as the query string of the popup page.
            context.PopUp(formatLink("quariren100.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV171VncValConteudo)), new Object[] {});
         }
      }

      /// <summary>
      /// Writes AV202DscChamadaGeral into the text block chosen by AV200NroPosicao (1 to 5) and
      /// makes that block visible; any other position changes nothing. Other blocks are never
      /// hidden here, so blocks shown by earlier calls stay visible, and no AssignProp is sent from
      /// this routine.
      /// </summary>
      protected void S154( )
      {
         if ( AV200NroPosicao == 1 )
         {
            lblTextblock1_Caption = AV202DscChamadaGeral;
            lblTextblock1_Visible = 1;
         }
         else if ( AV200NroPosicao == 2 )
         {
            lblTextblock2_Caption = AV202DscChamadaGeral;
            lblTextblock2_Visible = 1;
         }
         else if ( AV200NroPosicao == 3 )
         {
            lblTextblock3_Caption = AV202DscChamadaGeral;
            lblTextblock3_Visible = 1;
         }
         else if ( AV200NroPosicao == 4 )
         {
            lblTextblock4_Caption = AV202DscChamadaGeral;
            lblTextblock4_Visible = 1;
         }
         else if ( AV200NroPosicao == 5 )
         {
            lblTextblock5_Caption = AV202DscChamadaGeral;
            lblTextblock5_Visible = 1;
         }
      }

   }

}
