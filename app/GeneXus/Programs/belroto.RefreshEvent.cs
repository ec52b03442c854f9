/*
 * Loads the catalog fields and subfields of one document into two lists on the page's first
 * refresh, then sorts both lists on every refresh that gets past the guard. E331E2 reads stored
 * field rows through an outer cursor and each row's subfields through an inner cursor. It uses the
 * document tables (cursors 1 and 2) when AV92ParmTipCampo is "DOC" and the tables keyed by
 * document number alone (cursors 3 and 4) otherwise. Each row is enriched with dictionary lookups,
 * flagged in the active-field or active-subfield list, and given a fixed-width sort key. Active
 * entries that no row matched are then handled through S134, and through S142 and S124 for fields.
 * Each subroutine call is followed by a returnInSub check; on a stop, any cursor still open is
 * closed and the handler returns at once.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Controls.WebDataGrid;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Images.Html;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Themes;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebComponents;
using GeneXus.Server;
using GeneXus.XML;
using GeneXus.Programs;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class belroto : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh event handler. It writes to AV104SdtRolCampos and AV106SdtRolSubcampos, and sets
      /// Conteudo to "S" on entries of AV105SdtRolCamposAtivos and AV107SdtRolSubcamposAtivos. The
      /// database load runs only while AV98ScrIndPrimeiraVez is "S". The sort at the end runs on
      /// every call that passes the gx_refresh_fired guard and is not cut short by returnInSub.
      /// </summary>
      protected void E331E2( )
      {
         // Once gx_refresh_fired is true, later calls return before anything is reset, loaded or
         // sorted, for as long as the flag stays set.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         // The full-record description is rebuilt from empty on every pass. Only the DOC branch
         // below appends to it, so after the first pass, or in the other branch, it stays empty
         // and the client receives an empty value.
         AV29DscRegistroCompleto = "";
         AssignAttri("", false, "AV29DscRegistroCompleto", AV29DscRegistroCompleto);
         // The signed hash is rewritten after every change to the description, so the hidden token
         // always matches the value that was assigned last.
         GxWebStd.gx_hidden_field( context, "gxhash_vDSCREGISTROCOMPLETO", GetSecureSignedToken( "", AV29DscRegistroCompleto, context));
         // First-pass gate. Setting the flag to "N" at once means later refreshes skip the whole
         // load and only re-sort whatever the lists already hold.
         if ( StringUtil.StrCmp(AV98ScrIndPrimeiraVez, "S") == 0 )
         {
            AV98ScrIndPrimeiraVez = "N";
            AssignAttri("", false, "AV98ScrIndPrimeiraVez", AV98ScrIndPrimeiraVez);
            // S112 runs before the lists are cleared. If it requests a stop, nothing below runs,
            // including the final sort.
            S112 ();
            if (returnInSub) return;
            // Both result lists start empty so that items from an earlier load are not kept next
            // to the new ones.
            AV104SdtRolCampos.Clear();
            AV106SdtRolSubcampos.Clear();
            // "DOC" selects rows filtered by document, item and article numbers. Any other value,
            // including an empty one, reads the tables keyed only by the document number.
            if ( StringUtil.StrCmp(AV92ParmTipCampo, "DOC") == 0 )
            {
               /* Using cursor H001E3 */
               pr_default.execute(1, new Object[] {AV89ParmNroDocumento, AV90ParmNroItem, AV87ParmNroArtigo});
               // Cursor 1 yields one row per stored field occurrence. Status 101 marks the end of
               // data, and the readNext at the bottom of the loop advances to the next row.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  // The row's key and indicator columns are copied into attributes. Later calls
                  // take these by reference, and cursor 2 uses them as its parameters.
                  A244CedNroRepC = H001E3_A244CedNroRepC[0];
                  A243CedNroSeqC = H001E3_A243CedNroSeqC[0];
                  A242CedNroArti = H001E3_A242CedNroArti[0];
                  A241CedNroItem = H001E3_A241CedNroItem[0];
                  A5DocNro = H001E3_A5DocNro[0];
                  A417CedVal1Ind = H001E3_A417CedVal1Ind[0];
                  A418CedVal2Ind = H001E3_A418CedVal2Ind[0];
                  n418CedVal2Ind = H001E3_n418CedVal2Ind[0];
                  AV65IndExisteCampo = "N";
                  // Searches the active-field list (1-based) for the entry whose Numero equals
                  // this row's field sequence. Only the first match is flagged "S". The flag is
                  // set even when the field is skipped by the tag check below, so such a field is
                  // also left out of the final pass for unmatched fields.
                  AV162GXV1 = 1;
                  while ( AV162GXV1 <= AV105SdtRolCamposAtivos.Count )
                  {
                     AV101SdtItemCamposAtivos = ((SdtSdtTrabalhoComEntidadesSimples)AV105SdtRolCamposAtivos.Item(AV162GXV1));
                     if ( A243CedNroSeqC == AV101SdtItemCamposAtivos.gxTpr_Numero )
                     {
                        AV101SdtItemCamposAtivos.gxTpr_Conteudo = "S";
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SdtItemCamposAtivos", AV101SdtItemCamposAtivos);
                        break;
                     }
                     AV162GXV1++;
                  }
                  // The material type and the field sequence are used to fetch the field's tag and
                  // name from the dictionary, then to fetch whether the field may repeat.
                  new retornaetiquetamaisnomedeumcampododicionario(context ).execute(  AV26DocTipMaterial,  A243CedNroSeqC, out  AV14DicNroEtiqueta, out  AV13DicNomCampo) ;
                  AssignAttri("", false, "AV14DicNroEtiqueta", AV14DicNroEtiqueta);
                  new retornarepetitividadecampo(context ).execute(  AV26DocTipMaterial,  A243CedNroSeqC, out  AV12DicIndCampoRepetitivo) ;
                  // String comparison on the tag. A tag that compares below "010", such as "008",
                  // gets no field item, display line, S124 call or subfields.
                  if ( ! ( StringUtil.StrCmp(AV14DicNroEtiqueta, "010") < 0 ) )
                  {
                     AV100SdtItemCampos = new SdtSdtCamposParaCatalogacaoDocumentos(context);
                     AV100SdtItemCampos.gxTpr_Nrosequencia = A243CedNroSeqC;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
                     AV100SdtItemCampos.gxTpr_Nrorepeticao = A244CedNroRepC;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
                     AV100SdtItemCampos.gxTpr_Nroetiqueta = AV14DicNroEtiqueta;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
                     AV100SdtItemCampos.gxTpr_Nomcampo = AV13DicNomCampo;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
                     AV100SdtItemCampos.gxTpr_Indrepeticao = AV12DicIndCampoRepetitivo;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
                     AV100SdtItemCampos.gxTpr_Valindicador1 = A417CedVal1Ind;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
                     AV100SdtItemCampos.gxTpr_Valindicador2 = A418CedVal2Ind;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
                     // Field sort key: the tag followed by the repetition number in three
                     // characters. For example, tag "245" with repetition 2 sorts after "245" with
                     // repetition 1 and before any "246" key. Because the widths are fixed, string
                     // order matches tag-then-repetition order.
                     AV100SdtItemCampos.gxTpr_Valparaordenacao = AV14DicNroEtiqueta+StringUtil.PadL( StringUtil.Str( (decimal)(A244CedNroRepC), 3, 0), 3, "0");
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
                     // Position in the list does not matter here, because the sort at the end
                     // reorders the items by ValParaOrdenacao.
                     AV104SdtRolCampos.Add(AV100SdtItemCampos, 0);
                     // Builds the text line for this field occurrence. The five key values are
                     // passed by reference, so they are sent back to the client afterwards with
                     // whatever values the procedure left in them.
                     new montaexibicaosubcamposbibliografico(context ).execute( ref  A5DocNro, ref  A241CedNroItem, ref  A242CedNroArti, ref  A243CedNroSeqC, ref  A244CedNroRepC, out  AV76Linha) ;
                     AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
                     AssignAttri("", false, "A241CedNroItem", StringUtil.LTrimStr( (decimal)(A241CedNroItem), 6, 0));
                     AssignAttri("", false, "A242CedNroArti", StringUtil.LTrimStr( (decimal)(A242CedNroArti), 4, 0));
                     AssignAttri("", false, "A243CedNroSeqC", StringUtil.LTrimStr( (decimal)(A243CedNroSeqC), 4, 0));
                     AssignAttri("", false, "A244CedNroRepC", StringUtil.LTrimStr( (decimal)(A244CedNroRepC), 3, 0));
                     // Appends one line per field: the tag, a space, the trimmed display line and
                     // a newline. The running text is trimmed before each append. For a tag "245",
                     // the new line starts with "245 ".
                     AV29DscRegistroCompleto = StringUtil.Trim( AV29DscRegistroCompleto) + AV14DicNroEtiqueta + " " + StringUtil.Trim( AV76Linha) + StringUtil.NewLine();
                     AssignAttri("", false, "AV29DscRegistroCompleto", AV29DscRegistroCompleto);
                     GxWebStd.gx_hidden_field( context, "gxhash_vDSCREGISTROCOMPLETO", GetSecureSignedToken( "", AV29DscRegistroCompleto, context));
                     // The accumulated record text also becomes the table's tooltip, so the
                     // tooltip grows by one line per field kept by the tag check.
                     tblTable6_Tooltiptext = AV29DscRegistroCompleto;
                     AssignProp("", false, tblTable6_Internalname, "Tooltiptext", tblTable6_Tooltiptext, true);
                     // The field sequence is assigned before S124 runs. The field repetition
                     // AV7CedNroRepCampo is assigned only after S124 returns.
                     AV8CedNroSeqCampo = A243CedNroSeqC;
                     AssignAttri("", false, "AV8CedNroSeqCampo", StringUtil.LTrimStr( (decimal)(AV8CedNroSeqCampo), 4, 0));
                     S124 ();
                     if ( returnInSub )
                     {
                        // On an early stop, cursor 1 is closed before returning. returnInSub is
                        // left true so the caller stops as well.
                        pr_default.close(1);
                        returnInSub = true;
                        return;
                     }
                     AV7CedNroRepCampo = A244CedNroRepC;
                     AssignAttri("", false, "AV7CedNroRepCampo", StringUtil.LTrimStr( (decimal)(AV7CedNroRepCampo), 3, 0));
                     /* Using cursor H001E4 */
                     pr_default.execute(2, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
                     // Cursor 2 returns the subfield rows of this exact field occurrence, keyed by
                     // document, item, article, field sequence and field repetition.
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A248ScdTipEnti = H001E4_A248ScdTipEnti[0];
                        A249ScdCodEnti = H001E4_A249ScdCodEnti[0];
                        A247ScdNroRepS = H001E4_A247ScdNroRepS[0];
                        A246ScdNroSeqS = H001E4_A246ScdNroSeqS[0];
                        A245ScdNroAgru = H001E4_A245ScdNroAgru[0];
                        // The same first-match search as for fields, this time over the
                        // active-subfield list by subfield sequence.
                        AV164GXV2 = 1;
                        while ( AV164GXV2 <= AV107SdtRolSubcamposAtivos.Count )
                        {
                           AV103SdtItemSubcamposAtivos = ((SdtSdtTrabalhoComEntidadesSimples)AV107SdtRolSubcamposAtivos.Item(AV164GXV2));
                           if ( AV103SdtItemSubcamposAtivos.gxTpr_Numero == A246ScdNroSeqS )
                           {
                              AV103SdtItemSubcamposAtivos.gxTpr_Conteudo = "S";
                              context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV103SdtItemSubcamposAtivos", AV103SdtItemSubcamposAtivos);
                              break;
                           }
                           AV164GXV2++;
                        }
                        // The subfield code and name come from the dictionary by material type,
                        // field sequence and subfield sequence. The stored entity type and code
                        // are then turned into content using the field's tag and that subfield
                        // code.
                        new retornacodigomaisnomedeumsubcampododicionario(context ).execute(  AV26DocTipMaterial,  A243CedNroSeqC,  A246ScdNroSeqS, out  AV19DisCodSubcampo, out  AV22DisNomSubcampo) ;
                        new retornaconteudonormatizadodesubcampo(context ).execute(  AV14DicNroEtiqueta,  AV19DisCodSubcampo,  A248ScdTipEnti,  A249ScdCodEnti, out  AV10CvdValConteudo) ;
                        AssignAttri("", false, "AV10CvdValConteudo", AV10CvdValConteudo);
                        // The hash of the content value is refreshed for each subfield row, so it
                        // tracks the latest value.
                        GxWebStd.gx_hidden_field( context, "gxhash_vCVDVALCONTEUDO", GetSecureSignedToken( "", AV10CvdValConteudo, context));
                        // Besides repeatability, this lookup returns the display order that goes
                        // into the subfield sort key.
                        new retornarepetitividadesubcampo(context ).execute(  AV26DocTipMaterial,  A243CedNroSeqC,  A246ScdNroSeqS, out  AV21DisIndSubcampoRepetitivo, out  AV23DisNroOrdemApresentacao) ;
                        // A new item is created for every row. The list therefore holds separate
                        // objects rather than one item modified repeatedly.
                        AV102SdtItemSubcampos = new SdtSdtSubcamposParaCatalogacaoDocumentos(context);
                        AV102SdtItemSubcampos.gxTpr_Nroseqcampo = A243CedNroSeqC;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Nrorepcampo = A244CedNroRepC;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Nroseqagrupadorsubcampos = A245ScdNroAgru;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Nroseqsubcampo = A246ScdNroSeqS;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Nrorepsubcampo = A247ScdNroRepS;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Codsubcampo = AV19DisCodSubcampo;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Nomsubcampo = AV22DisNomSubcampo;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Indrepeticao = AV21DisIndSubcampoRepetitivo;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Tipentidade = A248ScdTipEnti;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        // The entity code is stored both as current and as "anterior". Each item
                        // therefore starts with its previous value equal to its current one.
                        AV102SdtItemSubcampos.gxTpr_Codentidade = A249ScdCodEnti;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Codentidadeanterior = A249ScdCodEnti;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        // GXt_char1 is cleared before it receives the help text as an out
                        // argument.
                        GXt_char1 = "";
                        new retornaajudadeuumsubcampo(context ).execute(  AV26DocTipMaterial,  A243CedNroSeqC,  A246ScdNroSeqS, out  GXt_char1) ;
                        AV102SdtItemSubcampos.gxTpr_Dscajuda = GXt_char1;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Valsubcampo = AV10CvdValConteudo;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        // The content value is likewise stored as both current and previous value.
                        AV102SdtItemSubcampos.gxTpr_Valsubcampoanterior = AV10CvdValConteudo;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        // Subfield sort key, built from fixed-width parts: tag, field repetition
                        // (3), grouping (2), display order (3), subfield code, and subfield
                        // repetition (4). Subfields thus sort under their field occurrence, then
                        // by grouping, then by dictionary display order, and only then by code and
                        // repetition.
                        AV102SdtItemSubcampos.gxTpr_Valparaordenacao = AV14DicNroEtiqueta+StringUtil.PadL( StringUtil.Str( (decimal)(A244CedNroRepC), 3, 0), 3, "0")+StringUtil.PadL( StringUtil.Str( (decimal)(A245ScdNroAgru), 2, 0), 2, "0")+StringUtil.PadL( StringUtil.Str( (decimal)(AV23DisNroOrdemApresentacao), 3, 0), 3, "0")+AV19DisCodSubcampo+StringUtil.PadL( StringUtil.Str( (decimal)(A247ScdNroRepS), 4, 0), 4, "0");
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV106SdtRolSubcampos.Add(AV102SdtItemSubcampos, 0);
                        pr_default.readNext(2);
                     }
                     // Cursor 2 is closed before the pass for unmatched subfields, so an early
                     // return below only has to close cursor 1.
                     pr_default.close(2);
                     // The event type is set to "INICIAL" before S134 is called for unmatched
                     // subfields.
                     AV117TipEvento = "INICIAL";
                     AssignAttri("", false, "AV117TipEvento", AV117TipEvento);
                     AV165GXV3 = 1;
                     // Active subfields still flagged "N" were matched by no subfield row, since
                     // this method only ever writes "S". Each of them is passed to S134 with its
                     // sequence in AV24DisNroSequenciaSubcampo.
                     while ( AV165GXV3 <= AV107SdtRolSubcamposAtivos.Count )
                     {
                        AV103SdtItemSubcamposAtivos = ((SdtSdtTrabalhoComEntidadesSimples)AV107SdtRolSubcamposAtivos.Item(AV165GXV3));
                        if ( StringUtil.StrCmp(AV103SdtItemSubcamposAtivos.gxTpr_Conteudo, "N") == 0 )
                        {
                           AV24DisNroSequenciaSubcampo = (short)(AV103SdtItemSubcamposAtivos.gxTpr_Numero);
                           AssignAttri("", false, "AV24DisNroSequenciaSubcampo", StringUtil.LTrimStr( (decimal)(AV24DisNroSequenciaSubcampo), 3, 0));
                           // The grouping number is taken from AV102SdtItemSubcampos, which the
                           // loop above leaves pointing at the subfield item it built last.
                           AV79NroAgrupamentoSubcampo = AV102SdtItemSubcampos.gxTpr_Nroseqagrupadorsubcampos;
                           AssignAttri("", false, "AV79NroAgrupamentoSubcampo", StringUtil.LTrimStr( (decimal)(AV79NroAgrupamentoSubcampo), 2, 0));
                           S134 ();
                           if ( returnInSub )
                           {
                              // Cursor 2 is already closed, so only cursor 1 is closed on this
                              // early stop.
                              pr_default.close(1);
                              returnInSub = true;
                              return;
                           }
                        }
                        AV165GXV3++;
                     }
                  }
                  // Moves to the next field row. Rows skipped by the tag check reach this line
                  // directly.
                  pr_default.readNext(1);
               }
               // Releases cursor 1 after its last field row.
               pr_default.close(1);
            }
            else
            {
               /* Using cursor H001E5 */
               pr_default.execute(3, new Object[] {AV89ParmNroDocumento});
               // Cursor 3 reads field rows by document number alone. Each row's A255AtdNro then
               // keys the subfield query for that row.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A260CatNroRepC = H001E5_A260CatNroRepC[0];
                  A259CatNroSeqC = H001E5_A259CatNroSeqC[0];
                  A255AtdNro = H001E5_A255AtdNro[0];
                  A398CatVal1Ind = H001E5_A398CatVal1Ind[0];
                  A399CatVal2Ind = H001E5_A399CatVal2Ind[0];
                  AV65IndExisteCampo = "N";
                  AV167GXV4 = 1;
                  // The same first-match search over the active-field list. The flag is set before
                  // the tag check, as in the DOC branch.
                  while ( AV167GXV4 <= AV105SdtRolCamposAtivos.Count )
                  {
                     AV101SdtItemCamposAtivos = ((SdtSdtTrabalhoComEntidadesSimples)AV105SdtRolCamposAtivos.Item(AV167GXV4));
                     if ( A259CatNroSeqC == AV101SdtItemCamposAtivos.gxTpr_Numero )
                     {
                        AV101SdtItemCamposAtivos.gxTpr_Conteudo = "S";
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV101SdtItemCamposAtivos", AV101SdtItemCamposAtivos);
                        break;
                     }
                     AV167GXV4++;
                  }
                  new retornaetiquetamaisnomedeumcampododicionario(context ).execute(  AV26DocTipMaterial,  A259CatNroSeqC, out  AV14DicNroEtiqueta, out  AV13DicNomCampo) ;
                  AssignAttri("", false, "AV14DicNroEtiqueta", AV14DicNroEtiqueta);
                  new retornarepetitividadecampo(context ).execute(  AV26DocTipMaterial,  A259CatNroSeqC, out  AV12DicIndCampoRepetitivo) ;
                  // The same tag rule as above. This branch builds no display line and does not
                  // touch the description or the tooltip.
                  if ( ! ( StringUtil.StrCmp(AV14DicNroEtiqueta, "010") < 0 ) )
                  {
                     AV100SdtItemCampos = new SdtSdtCamposParaCatalogacaoDocumentos(context);
                     AV100SdtItemCampos.gxTpr_Nrosequencia = A259CatNroSeqC;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
                     AV100SdtItemCampos.gxTpr_Nrorepeticao = A260CatNroRepC;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
                     AV100SdtItemCampos.gxTpr_Nroetiqueta = AV14DicNroEtiqueta;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
                     AV100SdtItemCampos.gxTpr_Nomcampo = AV13DicNomCampo;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
                     AV100SdtItemCampos.gxTpr_Indrepeticao = AV12DicIndCampoRepetitivo;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
                     AV100SdtItemCampos.gxTpr_Valindicador1 = A398CatVal1Ind;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
                     AV100SdtItemCampos.gxTpr_Valindicador2 = A399CatVal2Ind;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
                     // The same field-key layout as in the DOC branch: tag plus a three-character
                     // repetition.
                     AV100SdtItemCampos.gxTpr_Valparaordenacao = AV14DicNroEtiqueta+StringUtil.PadL( StringUtil.Str( (decimal)(A260CatNroRepC), 3, 0), 3, "0");
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV100SdtItemCampos", AV100SdtItemCampos);
                     AV104SdtRolCampos.Add(AV100SdtItemCampos, 0);
                     // The field sequence is assigned before S124 runs, and the field repetition
                     // only after it returns, as in the DOC branch.
                     AV8CedNroSeqCampo = A259CatNroSeqC;
                     AssignAttri("", false, "AV8CedNroSeqCampo", StringUtil.LTrimStr( (decimal)(AV8CedNroSeqCampo), 4, 0));
                     S124 ();
                     if ( returnInSub )
                     {
                        // On an early stop here, the outer cursor of this branch, cursor 3, is the
                        // one closed.
                        pr_default.close(3);
                        returnInSub = true;
                        return;
                     }
                     AV7CedNroRepCampo = A260CatNroRepC;
                     AssignAttri("", false, "AV7CedNroRepCampo", StringUtil.LTrimStr( (decimal)(AV7CedNroRepCampo), 3, 0));
                     /* Using cursor H001E6 */
                     pr_default.execute(4, new Object[] {A255AtdNro, A259CatNroSeqC, A260CatNroRepC});
                     // Cursor 4 returns subfield rows by A255AtdNro, field sequence and field
                     // repetition.
                     while ( (pr_default.getStatus(4) != 101) )
                     {
                        A874SatValSubc = H001E6_A874SatValSubc[0];
                        A873SatCampo1L = H001E6_A873SatCampo1L[0];
                        A262SatNroRepS = H001E6_A262SatNroRepS[0];
                        A261SatNroSeqS = H001E6_A261SatNroSeqS[0];
                        AV169GXV5 = 1;
                        while ( AV169GXV5 <= AV107SdtRolSubcamposAtivos.Count )
                        {
                           AV103SdtItemSubcamposAtivos = ((SdtSdtTrabalhoComEntidadesSimples)AV107SdtRolSubcamposAtivos.Item(AV169GXV5));
                           if ( AV103SdtItemSubcamposAtivos.gxTpr_Numero == A261SatNroSeqS )
                           {
                              AV103SdtItemSubcamposAtivos.gxTpr_Conteudo = "S";
                              context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV103SdtItemSubcamposAtivos", AV103SdtItemSubcamposAtivos);
                              break;
                           }
                           AV169GXV5++;
                        }
                        // pmap064 yields the entity type for this field and subfield. With "NU",
                        // the stored text is used as it is. With "AT", the stored text is passed
                        // by reference through pmap097, which may rewrite it.
                        new pmap064(context ).execute(  AV26DocTipMaterial,  A259CatNroSeqC,  A261SatNroSeqS, out  AV74IndRecupera, out  AV118TipoEntidade) ;
                        if ( StringUtil.StrCmp(AV118TipoEntidade, "NU") == 0 )
                        {
                           AV10CvdValConteudo = A874SatValSubc;
                           AssignAttri("", false, "AV10CvdValConteudo", AV10CvdValConteudo);
                           GxWebStd.gx_hidden_field( context, "gxhash_vCVDVALCONTEUDO", GetSecureSignedToken( "", AV10CvdValConteudo, context));
                        }
                        else if ( StringUtil.StrCmp(AV118TipoEntidade, "AT") == 0 )
                        {
                           AV10CvdValConteudo = A874SatValSubc;
                           AssignAttri("", false, "AV10CvdValConteudo", AV10CvdValConteudo);
                           GxWebStd.gx_hidden_field( context, "gxhash_vCVDVALCONTEUDO", GetSecureSignedToken( "", AV10CvdValConteudo, context));
                           // After pmap097 changes the value, it is assigned and hashed again so
                           // the client sees the rewritten content.
                           new pmap097(context ).execute( ref  AV10CvdValConteudo) ;
                           AssignAttri("", false, "AV10CvdValConteudo", AV10CvdValConteudo);
                           GxWebStd.gx_hidden_field( context, "gxhash_vCVDVALCONTEUDO", GetSecureSignedToken( "", AV10CvdValConteudo, context));
                        }
                        new retornacodigomaisnomedeumsubcampododicionario(context ).execute(  AV26DocTipMaterial,  A259CatNroSeqC,  A261SatNroSeqS, out  AV19DisCodSubcampo, out  AV22DisNomSubcampo) ;
                        new retornarepetitividadesubcampo(context ).execute(  AV26DocTipMaterial,  A259CatNroSeqC,  A261SatNroSeqS, out  AV21DisIndSubcampoRepetitivo, out  AV23DisNroOrdemApresentacao) ;
                        // In this branch the grouping number is always 1, both in the items and in
                        // the pass for unmatched subfields.
                        AV79NroAgrupamentoSubcampo = 1;
                        AssignAttri("", false, "AV79NroAgrupamentoSubcampo", StringUtil.LTrimStr( (decimal)(AV79NroAgrupamentoSubcampo), 2, 0));
                        AV102SdtItemSubcampos = new SdtSdtSubcamposParaCatalogacaoDocumentos(context);
                        AV102SdtItemSubcampos.gxTpr_Nroseqcampo = A259CatNroSeqC;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Nrorepcampo = A260CatNroRepC;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Nroseqagrupadorsubcampos = AV79NroAgrupamentoSubcampo;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Nroseqsubcampo = A261SatNroSeqS;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Nrorepsubcampo = A262SatNroRepS;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Codsubcampo = AV19DisCodSubcampo;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Nomsubcampo = AV22DisNomSubcampo;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Indrepeticao = AV21DisIndSubcampoRepetitivo;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Tipentidade = AV118TipoEntidade;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        // The entity code is the stored text, trimmed. The displayed value is
                        // AV10CvdValConteudo, which can differ from it after pmap097.
                        AV102SdtItemSubcampos.gxTpr_Codentidade = StringUtil.Trim( A874SatValSubc);
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Codentidadeanterior = StringUtil.Trim( A874SatValSubc);
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Valsubcampo = AV10CvdValConteudo;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV102SdtItemSubcampos.gxTpr_Valsubcampoanterior = AV10CvdValConteudo;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        GXt_char1 = "";
                        new retornaajudadeuumsubcampo(context ).execute(  AV26DocTipMaterial,  A259CatNroSeqC,  A261SatNroSeqS, out  GXt_char1) ;
                        AV102SdtItemSubcampos.gxTpr_Dscajuda = GXt_char1;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        // The same key layout as in the DOC branch, with grouping always 1. The
                        // last part is the subfield repetition formatted in three digits and
                        // padded to four characters.
                        AV102SdtItemSubcampos.gxTpr_Valparaordenacao = AV14DicNroEtiqueta+StringUtil.PadL( StringUtil.Str( (decimal)(A260CatNroRepC), 3, 0), 3, "0")+StringUtil.PadL( StringUtil.Str( (decimal)(AV79NroAgrupamentoSubcampo), 2, 0), 2, "0")+StringUtil.PadL( StringUtil.Str( (decimal)(AV23DisNroOrdemApresentacao), 3, 0), 3, "0")+AV19DisCodSubcampo+StringUtil.PadL( StringUtil.Str( (decimal)(A262SatNroRepS), 3, 0), 4, "0");
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV102SdtItemSubcampos", AV102SdtItemSubcampos);
                        AV106SdtRolSubcampos.Add(AV102SdtItemSubcampos, 0);
                        pr_default.readNext(4);
                     }
                     // Cursor 4 is closed before the pass for unmatched subfields, leaving only
                     // cursor 3 to close on an early stop.
                     pr_default.close(4);
                     AV117TipEvento = "INICIAL";
                     AssignAttri("", false, "AV117TipEvento", AV117TipEvento);
                     AV170GXV6 = 1;
                     // Active subfields left at "N" are passed to S134 with grouping 1.
                     while ( AV170GXV6 <= AV107SdtRolSubcamposAtivos.Count )
                     {
                        AV103SdtItemSubcamposAtivos = ((SdtSdtTrabalhoComEntidadesSimples)AV107SdtRolSubcamposAtivos.Item(AV170GXV6));
                        if ( StringUtil.StrCmp(AV103SdtItemSubcamposAtivos.gxTpr_Conteudo, "N") == 0 )
                        {
                           AV24DisNroSequenciaSubcampo = (short)(AV103SdtItemSubcamposAtivos.gxTpr_Numero);
                           AssignAttri("", false, "AV24DisNroSequenciaSubcampo", StringUtil.LTrimStr( (decimal)(AV24DisNroSequenciaSubcampo), 3, 0));
                           AV79NroAgrupamentoSubcampo = 1;
                           AssignAttri("", false, "AV79NroAgrupamentoSubcampo", StringUtil.LTrimStr( (decimal)(AV79NroAgrupamentoSubcampo), 2, 0));
                           S134 ();
                           if ( returnInSub )
                           {
                              pr_default.close(3);
                              returnInSub = true;
                              return;
                           }
                        }
                        AV170GXV6++;
                     }
                  }
                  // Moves to the next field row of cursor 3. Rows skipped by the tag check come
                  // straight here.
                  pr_default.readNext(3);
               }
               pr_default.close(3);
            }
            // After either branch, active fields whose flag is still "N" had no stored row at all,
            // and each one gets an initial set-up.
            AV171GXV7 = 1;
            while ( AV171GXV7 <= AV105SdtRolCamposAtivos.Count )
            {
               AV101SdtItemCamposAtivos = ((SdtSdtTrabalhoComEntidadesSimples)AV105SdtRolCamposAtivos.Item(AV171GXV7));
               if ( StringUtil.StrCmp(AV101SdtItemCamposAtivos.gxTpr_Conteudo, "N") == 0 )
               {
                  // The unmatched field's sequence goes into AV17DicNroSequencia before S142 runs.
                  AV17DicNroSequencia = (short)(AV101SdtItemCamposAtivos.gxTpr_Numero);
                  AssignAttri("", false, "AV17DicNroSequencia", StringUtil.LTrimStr( (decimal)(AV17DicNroSequencia), 4, 0));
                  AV117TipEvento = "INICIAL";
                  AssignAttri("", false, "AV117TipEvento", AV117TipEvento);
                  S142 ();
                  if (returnInSub) return;
                  // S124 is then called with this field's sequence and a repetition number of 1.
                  AV8CedNroSeqCampo = AV17DicNroSequencia;
                  AssignAttri("", false, "AV8CedNroSeqCampo", StringUtil.LTrimStr( (decimal)(AV8CedNroSeqCampo), 4, 0));
                  AV7CedNroRepCampo = 1;
                  AssignAttri("", false, "AV7CedNroRepCampo", StringUtil.LTrimStr( (decimal)(AV7CedNroRepCampo), 3, 0));
                  S124 ();
                  if (returnInSub) return;
                  AV117TipEvento = "INICIAL";
                  AssignAttri("", false, "AV117TipEvento", AV117TipEvento);
                  AV172GXV8 = 1;
                  // Every entry in the active-subfield list is passed to S134, without checking
                  // its flag, and each with grouping 1. The list is walked after S124 returns, so
                  // the loop sees whatever S124 left in it.
                  while ( AV172GXV8 <= AV107SdtRolSubcamposAtivos.Count )
                  {
                     AV103SdtItemSubcamposAtivos = ((SdtSdtTrabalhoComEntidadesSimples)AV107SdtRolSubcamposAtivos.Item(AV172GXV8));
                     AV24DisNroSequenciaSubcampo = (short)(AV103SdtItemSubcamposAtivos.gxTpr_Numero);
                     AssignAttri("", false, "AV24DisNroSequenciaSubcampo", StringUtil.LTrimStr( (decimal)(AV24DisNroSequenciaSubcampo), 3, 0));
                     AV79NroAgrupamentoSubcampo = 1;
                     AssignAttri("", false, "AV79NroAgrupamentoSubcampo", StringUtil.LTrimStr( (decimal)(AV79NroAgrupamentoSubcampo), 2, 0));
                     S134 ();
                     if (returnInSub) return;
                     AV172GXV8++;
                  }
               }
               // Moves to the next active field. Fields already flagged "S" are passed over
               // without any call.
               AV171GXV7++;
            }
         }
         // Both lists are sorted by their fixed-width keys, so fields come out in
         // tag-then-repetition order and subfields in the order given by their key. This also runs
         // on passes that skip the load.
         AV104SdtRolCampos.Sort("ValParaOrdenacao");
         AV106SdtRolSubcampos.Sort("ValParaOrdenacao");
      }
   }
}
