/*
 * Prepares an edit screen for one item of the current document, then routes the Enter action.
 * E171G2 runs top to bottom: it checks the access right, loads the user's depository unit and a
 * configuration flag, and reads the current document item. It then uses the item's Nroduplicata
 * value to choose a mode label, fill the fields and lock controls, and finally loads indicators
 * and history values. Almost every variable it sets is mirrored to the client with AssignAttri or
 * AssignProp right after the assignment, and the event stops early whenever a called subroutine
 * sets returnInSub. GXEnter hands the Enter action to E131G2.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Runtime.CompilerServices;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class talvinor178 : GXDataArea, IRequiresSessionState
   {
      protected void E171G2( )
      {
         // The user code returned by the access check is the input to pmip044 on the next call,
         // which yields the user's depository unit; the insert branch later uses that unit as the
         // default.
         new validaacessoaodireito(context ).execute(  "DIR0024", out  AV97UsuCodCorr) ;
         AssignAttri("", false, "AV97UsuCodCorr", AV97UsuCodCorr);
         new pmip044(context ).execute(  AV97UsuCodCorr, out  AV98UsuCodUnidDepositaria, out  AV99UsuTipAcesso) ;
         // GXt_char1 is passed by ref, so it is loaded with the configuration key just before the
         // call and is reused later as a scratch buffer.
         GXt_char1 = "VINCLOCUSU" ;
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
         AssignAttri("", false, "AV8CfgValConteudo", AV8CfgValConteudo);
         // Trimming and upper-casing make later comparisons independent of case and padding; for
         // example " s " becomes "S".
         AV62IndVincLocal = StringUtil.Upper( StringUtil.Trim( AV8CfgValConteudo)) ;
         AssignAttri("", false, "AV62IndVincLocal", AV62IndVincLocal);
         // Writes the formatted value together with a signed token from GetSecureSignedToken into
         // a hidden field.
         GxWebStd.gx_hidden_field( context, "gxhash_vINDVINCLOCAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV62IndVincLocal, "")), context));
         new ledocumentocorrente(context ).execute( out  AV73SdtItemDeDocumento) ;
         // A document number of 0 means there is no current document, so the user is sent to
         // another page and the form is disabled; no return follows, so the rest of the event
         // still runs with AV14DocNro unchanged.
         if ( AV73SdtItemDeDocumento.gxTpr_Nrodocumento == 0 )
         {
            CallWebObject(formatLink("quariren047.aspx"));
            context.wjLocDisableFrm = 1 ;
         }
         else
         {
            AV14DocNro = AV73SdtItemDeDocumento.gxTpr_Nrodocumento ;
            AssignAttri("", false, "AV14DocNro", StringUtil.LTrimStr( (decimal)(AV14DocNro), 6, 0));
         }
         // The item number starts at 0, so the insert and "A definir" paths keep 0; only modes 1
         // and 2 copy the item number from the document item.
         AV91UsrNroItem = 0 ;
         AssignAttri("", false, "AV91UsrNroItem", StringUtil.LTrimStr( (decimal)(AV91UsrNroItem), 6, 0));
         // Nroduplicata selects the mode: 0 inserts using the user's own unit, 1 modifies, 2
         // eliminates, and any other value only sets the label "A definir".
         if ( AV73SdtItemDeDocumento.gxTpr_Nroduplicata == 0 )
         {
            AV89UsrDscFuncao = "Inserir" ;
            AssignAttri("", false, "AV89UsrDscFuncao", AV89UsrDscFuncao);
            AV87UsrCodUnidadeDepositaria = AV98UsuCodUnidDepositaria ;
            AssignAttri("", false, "AV87UsrCodUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV87UsrCodUnidadeDepositaria), 3, 0));
            S112( ) ;
            // Each subroutine call is followed by this check; if the subroutine set returnInSub,
            // none of the later setup (focus, indicators, history) runs.
            if (returnInSub) return;
         }
         else if ( AV73SdtItemDeDocumento.gxTpr_Nroduplicata == 1 )
         {
            AV89UsrDscFuncao = "Modificar" ;
            AssignAttri("", false, "AV89UsrDscFuncao", AV89UsrDscFuncao);
            AV87UsrCodUnidadeDepositaria = AV73SdtItemDeDocumento.gxTpr_Nrounidadedepositaria ;
            AssignAttri("", false, "AV87UsrCodUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV87UsrCodUnidadeDepositaria), 3, 0));
            AV90UsrNroExemplar = AV73SdtItemDeDocumento.gxTpr_Nroexemplar ;
            AssignAttri("", false, "AV90UsrNroExemplar", StringUtil.LTrimStr( (decimal)(AV90UsrNroExemplar), 4, 0));
            AV91UsrNroItem = AV73SdtItemDeDocumento.gxTpr_Nroitem ;
            AssignAttri("", false, "AV91UsrNroItem", StringUtil.LTrimStr( (decimal)(AV91UsrNroItem), 6, 0));
            // Modify mode shows the label in blue (RGB 0,0,250) and locks the unit and exemplar
            // fields, so the values copied from the document item stay fixed.
            edtavUsrdscfuncao_Forecolor = GXUtil.RGB( 0, 0, 250) ;
            AssignProp("", false, edtavUsrdscfuncao_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavUsrdscfuncao_Forecolor), 9, 0), true);
            edtavUsrcodunidadedepositaria_Enabled = 0 ;
            AssignProp("", false, edtavUsrcodunidadedepositaria_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrcodunidadedepositaria_Enabled), 5, 0), true);
            edtavUsrnroexemplar_Enabled = 0 ;
            AssignProp("", false, edtavUsrnroexemplar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrnroexemplar_Enabled), 5, 0), true);
            S122( ) ;
            if (returnInSub) return;
            // Copies the location value as it stands after S122 returns into AV10CodLocalAnterior.
            AV10CodLocalAnterior = AV84UsrCodLocalizacao ;
            AssignAttri("", false, "AV10CodLocalAnterior", StringUtil.LTrimStr( (decimal)(AV10CodLocalAnterior), 3, 0));
         }
         else if ( AV73SdtItemDeDocumento.gxTpr_Nroduplicata == 2 )
         {
            AV89UsrDscFuncao = "Eliminar" ;
            AssignAttri("", false, "AV89UsrDscFuncao", AV89UsrDscFuncao);
            AV87UsrCodUnidadeDepositaria = AV73SdtItemDeDocumento.gxTpr_Nrounidadedepositaria ;
            AssignAttri("", false, "AV87UsrCodUnidadeDepositaria", StringUtil.LTrimStr( (decimal)(AV87UsrCodUnidadeDepositaria), 3, 0));
            AV90UsrNroExemplar = AV73SdtItemDeDocumento.gxTpr_Nroexemplar ;
            AssignAttri("", false, "AV90UsrNroExemplar", StringUtil.LTrimStr( (decimal)(AV90UsrNroExemplar), 4, 0));
            AV91UsrNroItem = AV73SdtItemDeDocumento.gxTpr_Nroitem ;
            AssignAttri("", false, "AV91UsrNroItem", StringUtil.LTrimStr( (decimal)(AV91UsrNroItem), 6, 0));
            // Eliminate mode shows the label in red (RGB 255,0,0) and disables every data field
            // before S122 runs.
            edtavUsrdscfuncao_Forecolor = GXUtil.RGB( 255, 0, 0) ;
            AssignProp("", false, edtavUsrdscfuncao_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavUsrdscfuncao_Forecolor), 9, 0), true);
            edtavUsrcodunidadedepositaria_Enabled = 0 ;
            AssignProp("", false, edtavUsrcodunidadedepositaria_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrcodunidadedepositaria_Enabled), 5, 0), true);
            edtavUsrnroexemplar_Enabled = 0 ;
            AssignProp("", false, edtavUsrnroexemplar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrnroexemplar_Enabled), 5, 0), true);
            edtavUsrnrotombo_Enabled = 0 ;
            AssignProp("", false, edtavUsrnrotombo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrnrotombo_Enabled), 5, 0), true);
            edtavUsrnrovolume_Enabled = 0 ;
            AssignProp("", false, edtavUsrnrovolume_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrnrovolume_Enabled), 5, 0), true);
            edtavUsrnrotomo_Enabled = 0 ;
            AssignProp("", false, edtavUsrnrotomo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrnrotomo_Enabled), 5, 0), true);
            edtavUsrvalextensao_Enabled = 0 ;
            AssignProp("", false, edtavUsrvalextensao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrvalextensao_Enabled), 5, 0), true);
            edtavUsrnrotombo_Enabled = 0 ;
            AssignProp("", false, edtavUsrnrotombo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrnrotombo_Enabled), 5, 0), true);
            edtavUsrdataquisicao_Enabled = 0 ;
            AssignProp("", false, edtavUsrdataquisicao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrdataquisicao_Enabled), 5, 0), true);
            edtavUsrcodlocalizacao_Enabled = 0 ;
            AssignProp("", false, edtavUsrcodlocalizacao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrcodlocalizacao_Enabled), 5, 0), true);
            edtavUsrcodtipaquisicao_Enabled = 0 ;
            AssignProp("", false, edtavUsrcodtipaquisicao_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrcodtipaquisicao_Enabled), 5, 0), true);
            edtavUsrcodcategoriaemprestimo_Enabled = 0 ;
            AssignProp("", false, edtavUsrcodcategoriaemprestimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrcodcategoriaemprestimo_Enabled), 5, 0), true);
            S122( ) ;
            if (returnInSub) return;
         }
         else
         {
            AV89UsrDscFuncao = "A definir" ;
            AssignAttri("", false, "AV89UsrDscFuncao", AV89UsrDscFuncao);
         }
         GX_FocusControl = edtavUsrcodunidadedepositaria_Internalname ;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         context.DoAjaxSetFocus(GX_FocusControl);
         // The tombo indicator depends on the document number; "N" disables the tombo field in
         // every mode, including insert.
         new retornaindicadorusotombo(context ).execute(  AV14DocNro, out  AV77TidIndNroTombo) ;
         AssignAttri("", false, "AV77TidIndNroTombo", AV77TidIndNroTombo);
         GxWebStd.gx_hidden_field( context, "gxhash_vTIDINDNROTOMBO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV77TidIndNroTombo, "@!")), context));
         if ( StringUtil.StrCmp(AV77TidIndNroTombo, "N") == 0 )
         {
            edtavUsrnrotombo_Enabled = 0 ;
            AssignProp("", false, edtavUsrnrotombo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsrnrotombo_Enabled), 5, 0), true);
         }
         new retornaindicadorpermitecadastrarexemplares(context ).execute(  AV14DocNro, out  AV122IndPermiteCadastrarExemplares) ;
         AssignAttri("", false, "AV122IndPermiteCadastrarExemplares", AV122IndPermiteCadastrarExemplares);
         // This indicator takes no document argument, unlike the two calls before it.
         new retornaindicadorobtencaoautomaticatombolivre(context ).execute( out  AV53IndAssumeTomboLivre) ;
         AssignAttri("", false, "AV53IndAssumeTomboLivre", AV53IndAssumeTomboLivre);
         AV117DvoIndApresentarNotas = "S" ;
         AssignAttri("", false, "AV117DvoIndApresentarNotas", AV117DvoIndApresentarNotas);
         // History values identify the entity by type "D" and the document number as text; Str
         // pads to 10 characters and Trim strips the padding, so 1234 becomes "1234".
         AV46HstTipEntidade = "D" ;
         AssignAttri("", false, "AV46HstTipEntidade", AV46HstTipEntidade);
         AV44HstCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV14DocNro), 10, 0)) ;
         AssignAttri("", false, "AV44HstCodEntidade", AV44HstCodEntidade);
         AV47HstTipOcorrencia = "UPD" ;
         AssignAttri("", false, "AV47HstTipOcorrencia", AV47HstTipOcorrencia);
         GXt_char1 = AV63IpStation;
         // GXt_char1 is reused as the out buffer for the station value, which is then copied back
         // into AV63IpStation.
         new pgsp071(context ).execute( out  GXt_char1) ;
         AV63IpStation = GXt_char1;
         AV45HstCodEstacao = StringUtil.Substring( AV63IpStation, 1, 15) ;
         AssignAttri("", false, "AV45HstCodEstacao", AV45HstCodEstacao);
         // Only slot 0 of the update description array is filled here.
         AV102VetDesAtualizacao[0] = "Alteração no exemplar." ;
         // The item number field is hidden in every mode, although modes 1 and 2 still load a
         // value into it.
         edtavUsrnroitem_Visible = 0 ;
         AssignProp("", false, edtavUsrnroitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUsrnroitem_Visible), 5, 0), true);
      }

      /// <summary>
      /// Enter is dispatched to E131G2; the returnInSub check is the last statement, so it does not
      /// change what runs.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E131G2 */
         E131G2 ();
         if (returnInSub) return;
      }

   }

}
