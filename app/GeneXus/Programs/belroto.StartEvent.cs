/*
 * Prepares the cataloguing screen's start-up state, in one of two modes chosen by
 * AV92ParmTipCampo: "DOC" for a bibliographic document and any other value for an authority
 * record. The DOC path checks an access right, reads the document's type row through cursor H001E2
 * to pick the material code, warns when that code is blank and may switch on simplified mode. The
 * other path checks a different right and fixes the material code to "AUT". Both paths then fill
 * in shared values: the dictionary button tooltip, the station code, the entity type, the link
 * origin code and the log prefix. They also hide fields and buttons to suit the mode, pushing each
 * change to the page through AssignAttri or AssignProp.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Server.ApplicationServices;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class belroto : GXDataArea, IRequiresSessionState
   {
      protected void E321E2( )
      {
         // Resets simplified mode and the material code before branching, so later steps only see
         // values set in this call. The signed hidden token is re-emitted with each change so it
         // keeps matching the value sent to the page.
         AV150IndModoSimplificado = false;
         AssignAttri("", false, "AV150IndModoSimplificado", AV150IndModoSimplificado);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDMODOSIMPLIFICADO", GetSecureSignedToken( "", AV150IndModoSimplificado, context));
         AV26DocTipMaterial = "";
         AssignAttri("", false, "AV26DocTipMaterial", AV26DocTipMaterial);
         GxWebStd.gx_hidden_field( context, "gxhash_vDOCTIPMATERIAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV26DocTipMaterial, "")), context));
         // Exact comparison with "DOC", so any other value, including an empty one, takes the
         // authority branch.
         if ( StringUtil.StrCmp(AV92ParmTipCampo, "DOC") == 0 )
         {
            // Checks the access right and returns the user code into AV120UsuCod.
            new validaacessoaodireito(context ).execute( "DIR0023", out  AV120UsuCod) ;
            AssignAttri("", false, "AV120UsuCod", AV120UsuCod);
            /* Using cursor H001E2 */
            pr_default.execute(0, new Object[] {AV89ParmNroDocumento});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A5DocNro = H001E2_A5DocNro[0];
               A15DocIndRote = H001E2_A15DocIndRote[0];
               A939TidCodDici = H001E2_A939TidCodDici[0];
               A938TidCodArti = H001E2_A938TidCodArti[0];
               A1TidCod = H001E2_A1TidCod[0];
               A942TidDes = H001E2_A942TidDes[0];
               A945TidIndModo = H001E2_A945TidIndModo[0];
               A939TidCodDici = H001E2_A939TidCodDici[0];
               A938TidCodArti = H001E2_A938TidCodArti[0];
               A942TidDes = H001E2_A942TidDes[0];
               A945TidIndModo = H001E2_A945TidIndModo[0];
               // Item number zero takes the dictionary code column and any other item takes the
               // article column. For example, item 0 gives A939TidCodDici and item 3 gives
               // A938TidCodArti.
               if ( 0 == AV90ParmNroItem )
               {
                  AV26DocTipMaterial = A939TidCodDici;
                  AssignAttri("", false, "AV26DocTipMaterial", AV26DocTipMaterial);
                  GxWebStd.gx_hidden_field( context, "gxhash_vDOCTIPMATERIAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV26DocTipMaterial, "")), context));
               }
               else
               {
                  AV26DocTipMaterial = A938TidCodArti;
                  AssignAttri("", false, "AV26DocTipMaterial", AV26DocTipMaterial);
                  GxWebStd.gx_hidden_field( context, "gxhash_vDOCTIPMATERIAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV26DocTipMaterial, "")), context));
               }
               AV111TidCod = A1TidCod;
               AssignAttri("", false, "AV111TidCod", AV111TidCod);
               AV112TidDes = A942TidDes;
               AV113TidIndModoPublicacao = A945TidIndModo;
               AssignAttri("", false, "AV113TidIndModoPublicacao", AV113TidIndModoPublicacao);
               /* Exit For each command. */
               break;
            }
            pr_default.close(0);
            // RTrim makes an all-blank code count as empty. The message is only added to the
            // message list and names the type code in AV111TidCod, and execution carries on.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26DocTipMaterial)) )
            {
               Gx_msg = "Atenção: O código do dicionário para campos Marc está nulo." + StringUtil.NewLine( ) + "Certifique-se de que o documento foi gravado (número do documento maior do que zero). Se não foi, retorne a tela anterior, redigite os dados e confirme no botão OK." + StringUtil.NewLine( ) + "Verifique também o cadastramento do tipo de documento " + AV111TidCod;
               AssignAttri("", false, "Gx_msg", Gx_msg);
               GX_msglist.addItem(Gx_msg);
            }
            new retornaestilocatalogacaodooperador(context ).execute( out  AV151TipEstiloCatalogacao) ;
            if ( AV151TipEstiloCatalogacao == 3 )
            {
               AV150IndModoSimplificado = true;
               AssignAttri("", false, "AV150IndModoSimplificado", AV150IndModoSimplificado);
               GxWebStd.gx_hidden_field( context, "gxhash_vINDMODOSIMPLIFICADO", GetSecureSignedToken( "", AV150IndModoSimplificado, context));
            }
            lblCabecalhoaplicacao_textblock1_Caption = "Registro bibliográfico";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
            lblRotuloentidade_Caption = "Documento";
            AssignProp("", false, lblRotuloentidade_Internalname, "Caption", lblRotuloentidade_Caption, true);
         }
         else
         {
            new validaacessoaodireito(context ).execute( "DIR0029", out  AV120UsuCod) ;
            AssignAttri("", false, "AV120UsuCod", AV120UsuCod);
            AV26DocTipMaterial = "AUT";
            AssignAttri("", false, "AV26DocTipMaterial", AV26DocTipMaterial);
            GxWebStd.gx_hidden_field( context, "gxhash_vDOCTIPMATERIAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV26DocTipMaterial, "")), context));
            lblCabecalhoaplicacao_textblock1_Caption = "Registro autoridade";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
            lblRotuloentidade_Caption = "Autoridade";
            AssignProp("", false, lblRotuloentidade_Internalname, "Caption", lblRotuloentidade_Caption, true);
            new pmap074(context ).execute( AV89ParmNroDocumento, out  AV156IndJaExisteAutoridade) ;
            AssignAttri("", false, "AV156IndJaExisteAutoridade", AV156IndJaExisteAutoridade);
         }
         // The tooltip uses whichever material code this call settled on, for example "Abrir
         // dicionário AUT" in the authority branch.
         bttBotaodicionario_Tooltiptext = "Abrir dicionário " + AV26DocTipMaterial;
         AssignProp("", false, bttBotaodicionario_Internalname, "Tooltiptext", bttBotaodicionario_Tooltiptext, true);
         // GXt_char1 is a scratch variable that carries the out value from pgsp071 back into
         // AV75IpStation.
         GXt_char1 = AV75IpStation;
         new pgsp071(context ).execute( out  GXt_char1) ;
         AV75IpStation = GXt_char1;
         // Keeps up to 15 characters, starting at the first position, for the station code.
         AV62HstCodEstacao = StringUtil.Substring( AV75IpStation, 1, 15);
         AssignAttri("", false, "AV62HstCodEstacao", AV62HstCodEstacao);
         if ( StringUtil.StrCmp(AV92ParmTipCampo, "DOC") == 0 )
         {
            AV63HstTipEntidade = "D";
            AssignAttri("", false, "AV63HstTipEntidade", AV63HstTipEntidade);
            if ( 0 == AV87ParmNroArtigo )
            {
               // Builds the origin code from "D" plus the document number, formatted to width 6
               // with no decimals and then trimmed. For example, 42 becomes "    42", then "42",
               // giving "D42".
               AV125VncCodOrigem = "D" + StringUtil.Trim( StringUtil.Str( (decimal)(AV89ParmNroDocumento), 6, 0));
               AssignAttri("", false, "AV125VncCodOrigem", AV125VncCodOrigem);
            }
            else
            {
               GXt_char1 = AV125VncCodOrigem;
               // When an article number is given, formaorigemvinculoartigos builds the origin code
               // from the document, item and article numbers instead.
               new formaorigemvinculoartigos(context ).execute( AV89ParmNroDocumento, AV90ParmNroItem, AV87ParmNroArtigo, out  GXt_char1) ;
               AV125VncCodOrigem = GXt_char1;
               AssignAttri("", false, "AV125VncCodOrigem", AV125VncCodOrigem);
            }
         }
         else
         {
            AV63HstTipEntidade = "A";
            AssignAttri("", false, "AV63HstTipEntidade", AV63HstTipEntidade);
            AV125VncCodOrigem = "A" + StringUtil.Trim( StringUtil.Str( (decimal)(AV89ParmNroDocumento), 6, 0));
            AssignAttri("", false, "AV125VncCodOrigem", AV125VncCodOrigem);
         }
         // Builds the log prefix. Item 0 gives ": " and item 5 gives " Item 5: ".
         if ( 0 == AV90ParmNroItem )
         {
            AV11DesItemLog = ": ";
            AssignAttri("", false, "AV11DesItemLog", AV11DesItemLog);
         }
         else
         {
            AV11DesItemLog = " Item " + StringUtil.Trim( StringUtil.Str( (decimal)(AV90ParmNroItem), 6, 0)) + ": ";
            AssignAttri("", false, "AV11DesItemLog", AV11DesItemLog);
         }
         // Hides the first-time flag field and three grid columns. Only the first of these is
         // pushed to the page here through AssignProp.
         edtavScrindprimeiravez_Visible = 0;
         AssignProp("", false, edtavScrindprimeiravez_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavScrindprimeiravez_Visible), 5, 0), true);
         edtavGr1nroseqcampo_Visible = 0;
         edtavGr1nrorepcampo_Visible = 0;
         edtavGr1valanteriorindicadores_Visible = 0;
         // Defaults for the publisher origin, the unused reader code and the additional call flag.
         AV86OrigemEditora = "P";
         AV9CodLeitorSemUso = "";
         AssignAttri("", false, "AV9CodLeitorSemUso", AV9CodLeitorSemUso);
         AV68IndGravarChamadaAdicional = "N";
         // In DOC mode the delete, metadata, revise and new buttons are hidden. Otherwise the
         // copies, default, batch and content buttons are hidden.
         if ( StringUtil.StrCmp(AV92ParmTipCampo, "DOC") == 0 )
         {
            bttBotao_apaga_Visible = 0;
            AssignProp("", false, bttBotao_apaga_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBotao_apaga_Visible), 5, 0), true);
            bttBotao_metadados_Visible = 0;
            AssignProp("", false, bttBotao_metadados_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBotao_metadados_Visible), 5, 0), true);
            bttBotao_revisar_Visible = 0;
            AssignProp("", false, bttBotao_revisar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBotao_revisar_Visible), 5, 0), true);
            bttBotao_nova_Visible = 0;
            AssignProp("", false, bttBotao_nova_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBotao_nova_Visible), 5, 0), true);
         }
         else
         {
            bttBotao_exemplares_Visible = 0;
            AssignProp("", false, bttBotao_exemplares_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBotao_exemplares_Visible), 5, 0), true);
            bttBotao_padrao_Visible = 0;
            AssignProp("", false, bttBotao_padrao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBotao_padrao_Visible), 5, 0), true);
            bttAutoridade_lote_Visible = 0;
            AssignProp("", false, bttAutoridade_lote_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttAutoridade_lote_Visible), 5, 0), true);
            bttBotao_conteudo_Visible = 0;
            AssignProp("", false, bttBotao_conteudo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBotao_conteudo_Visible), 5, 0), true);
         }
         // The delete button's click asks the browser for confirmation first. It is set in both
         // modes, even though DOC mode hides that button.
         bttBotao_apaga_Jsonclick = "confirm( 'Confirma a eliminação da autoridade ?')";
         AssignProp("", false, bttBotao_apaga_Internalname, "Jsonclick", bttBotao_apaga_Jsonclick, true);
      }
   }

}
