/*
 * Fills a grid with one record's fields and handles the page's buttons for moving between records,
 * deleting a field or subfield, adding a subfield and choosing a display model. E26162 builds the
 * grid: a fixed "001" row comes first, then at most one row per listed field, read through cursors
 * and helper procedures, and in mode "M" one "008" row is inserted once. Navigation events build a
 * URL of comma-separated, URL-encoded values and call CallWebObject. The delete and add events
 * chain checks through AV50TemErro: it starts as "N", each step runs only while it is still "N",
 * and the first failing step sets "S" and a Gx_msg text that is then added to the message list.
 * After every subroutine call, returnInSub ends the event at once.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs {
public partial class melrilor : GXDataArea , System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Grid load routine. Every row is emitted by filling AV34GrdNroEtiqueta, AV36GrdValIndicador
   /// and AV35GrdValConteudo, then calling sendrow_1232 followed by sendsecurityrow_1232. The
   /// fields come back already ordered from retornacamposordenadosdoregistrobibliografico, so the
   /// grid follows that order.
   /// </summary>
   private void E26162( )
   {
      /* E26_e Routine */
      AV34GrdNroEtiqueta = "001";
      AV36GrdValIndicador = "##";
      // GXt_char1 is a temporary that receives the out parameter before it is copied into the grid
      // content variable.
      GXt_char1 = AV35GrdValConteudo;
      new retornacampo001dedocumento(context ).execute(  AV26DocNro, out  GXt_char1) ;
      AV35GrdValConteudo = GXt_char1;
      sendrow_1232( ) ;
      sendsecurityrow_1232( ) ;
      // The list is keyed by document, item and article number, so the same routine serves both a
      // whole document and one article of it.
      new retornacamposordenadosdoregistrobibliografico(context ).execute(  AV26DocNro,  AV7CedNroItem,  AV6CedNroArtigo, out  AV62SdtRolCampos) ;
      // Reset per load so that the extra "008" row below appears at most once in the grid.
      AV70IndJaMostrouCampo008 = false;
      AV75GXV1 = 1;
      // The collection is 1-based, so the index runs from 1 to Count. An empty list gives a grid
      // with only the "001" row.
      while ( AV75GXV1 <= AV62SdtRolCampos.Count )
      {
         AV61SdtItemCampos = (SdtSdtCamposDoDocumento)((SdtSdtCamposDoDocumento)AV62SdtRolCampos.Item(AV75GXV1));
         // Entries whose sequence number is 9000 or more are skipped entirely and produce no grid
         // row.
         if ( AV61SdtItemCampos.gxTpr_Nroseqcampo < 9000 )
         {
            /* Using cursor H00163 */
            pr_default.execute(1, new Object[] {AV26DocNro, AV7CedNroItem, AV6CedNroArtigo, AV61SdtItemCampos.gxTpr_Nroseqcampo, AV61SdtItemCampos.gxTpr_Nrorepcampo});
            // Ends at status 101, when the cursor has no more rows. The break at the end of the
            // body means only the first matching occurrence is used, so each field yields at most
            // one row.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A244CedNroRepC = H00163_A244CedNroRepC[0];
               A242CedNroArti = H00163_A242CedNroArti[0];
               A241CedNroItem = H00163_A241CedNroItem[0];
               A5DocNro = H00163_A5DocNro[0];
               A243CedNroSeqC = H00163_A243CedNroSeqC[0];
               A417CedVal1Ind = H00163_A417CedVal1Ind[0];
               A418CedVal2Ind = H00163_A418CedVal2Ind[0];
               n418CedVal2Ind = H00163_n418CedVal2Ind[0];
               // Cleared for each field, so outside mode "M" the indicator column stays empty.
               AV36GrdValIndicador = "";
               // In mode "M" each blank indicator is shown as "#". For example, first "1" and
               // second blank give "1#", and both blank give "##". Each value is also published to
               // the client together with its signed hash field.
               if ( StringUtil.StrCmp(AV43IndModeloApresentacao, "M") == 0 )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( A417CedVal1Ind)) )
                  {
                     AV66ValIndicador1 = "#";
                     AssignAttri("", false, "AV66ValIndicador1", AV66ValIndicador1);
                     GxWebStd.gx_hidden_field( context, "gxhash_vVALINDICADOR1", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV66ValIndicador1, "")), context));
                  }
                  else
                  {
                     AV66ValIndicador1 = A417CedVal1Ind;
                     AssignAttri("", false, "AV66ValIndicador1", AV66ValIndicador1);
                     GxWebStd.gx_hidden_field( context, "gxhash_vVALINDICADOR1", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV66ValIndicador1, "")), context));
                  }
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( A418CedVal2Ind)) )
                  {
                     AV68ValIndicador2 = "#";
                     AssignAttri("", false, "AV68ValIndicador2", AV68ValIndicador2);
                     GxWebStd.gx_hidden_field( context, "gxhash_vVALINDICADOR2", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68ValIndicador2, "")), context));
                  }
                  else
                  {
                     AV68ValIndicador2 = A418CedVal2Ind;
                     AssignAttri("", false, "AV68ValIndicador2", AV68ValIndicador2);
                     GxWebStd.gx_hidden_field( context, "gxhash_vVALINDICADOR2", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68ValIndicador2, "")), context));
                  }
                  AV36GrdValIndicador = AV66ValIndicador1 + AV68ValIndicador2;
                  // Fallback so the indicator column never shows a blank pair in mode "M".
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV36GrdValIndicador)) )
                  {
                     AV36GrdValIndicador = "__";
                  }
               }
               // "???" stays as the tag when the dictionary lookup finds no row, or when the mode
               // is neither "M" nor "F". AV15DicNroEtiquetaAux then stays empty.
               AV34GrdNroEtiqueta = "???";
               AV15DicNroEtiquetaAux = "";
               /* Using cursor H00164 */
               pr_default.execute(2, new Object[] {AV27DocTipMaterial, A243CedNroSeqC});
               // Reads only the first dictionary entry for this material type and field sequence.
               // Mode "M" shows the entry's tag and mode "F" shows its label name.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A199DicNroSequ = H00164_A199DicNroSequ[0];
                  A198DicTipMate = H00164_A198DicTipMate[0];
                  A201DicNroEtiq = H00164_A201DicNroEtiq[0];
                  A470DicNomRotu = H00164_A470DicNomRotu[0];
                  AV15DicNroEtiquetaAux = A201DicNroEtiq;
                  if ( StringUtil.StrCmp(AV43IndModeloApresentacao, "M") == 0 )
                  {
                     AV34GrdNroEtiqueta = A201DicNroEtiq;
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV43IndModeloApresentacao, "F") == 0 )
                     {
                        AV34GrdNroEtiqueta = A470DicNomRotu;
                     }
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(2);
               // String comparison, so tags such as "010" or "245" pass while "005" does not. An
               // empty tag from a failed lookup sorts below "010", so it never triggers the "008"
               // row.
               if ( StringUtil.StrCmp(AV15DicNroEtiquetaAux, "010") >= 0 )
               {
                  if ( StringUtil.StrCmp(AV43IndModeloApresentacao, "M") == 0 )
                  {
                     // In mode "M", the "008" row is inserted just before the first field whose
                     // tag is "010" or higher, with indicator "##" and content from
                     // retornacampo008dedocumento.
                     if ( ! AV70IndJaMostrouCampo008 )
                     {
                        AV70IndJaMostrouCampo008 = true;
                        AV34GrdNroEtiqueta = "008";
                        AV36GrdValIndicador = "##";
                        GXt_char1 = AV35GrdValConteudo;
                        new retornacampo008dedocumento(context ).execute(  AV26DocNro, out  GXt_char1) ;
                        AV35GrdValConteudo = GXt_char1;
                        sendrow_1232( ) ;
                        sendsecurityrow_1232( ) ;
                        // Restores the current field's tag and indicator, which the inserted "008"
                        // row overwrote, before that field's own row is built.
                        AV34GrdNroEtiqueta = AV15DicNroEtiquetaAux;
                        AV36GrdValIndicador = AV66ValIndicador1 + AV68ValIndicador2;
                     }
                  }
               }
               // "?" marks a subfield whose code was not found. It is reset only once per field,
               // so inside the subfield loop a failed lookup keeps the previous subfield's code.
               AV33GrdCodSubcampo = "?";
               AV35GrdValConteudo = "";
               if ( StringUtil.StrCmp(AV43IndModeloApresentacao, "M") == 0 )
               {
                  // "S" marks the first subfield, which starts the content without a leading
                  // space. Later subfields are appended.
                  AV45PrimVez = "S";
                  /* Using cursor H00165 */
                  pr_default.execute(3, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
                  // Unlike the cursors above, this loop calls readNext, so it walks every subfield
                  // row of the current field occurrence.
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A246ScdNroSeqS = H00165_A246ScdNroSeqS[0];
                     A248ScdTipEnti = H00165_A248ScdTipEnti[0];
                     A249ScdCodEnti = H00165_A249ScdCodEnti[0];
                     A247ScdNroRepS = H00165_A247ScdNroRepS[0];
                     A245ScdNroAgru = H00165_A245ScdNroAgru[0];
                     /* Using cursor H00166 */
                     pr_default.execute(4, new Object[] {AV27DocTipMaterial, A243CedNroSeqC, A246ScdNroSeqS});
                     // Takes only the first dictionary subfield entry to get the subfield code.
                     while ( (pr_default.getStatus(4) != 101) )
                     {
                        A199DicNroSequ = H00166_A199DicNroSequ[0];
                        A202DisNroSequ = H00166_A202DisNroSequ[0];
                        A198DicTipMate = H00166_A198DicTipMate[0];
                        A203DisCodSubc = H00166_A203DisCodSubc[0];
                        AV33GrdCodSubcampo = A203DisCodSubc;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(4);
                     // The content is normalized using the tag currently shown, which is the
                     // dictionary tag in mode "M" or "???" when none was found, plus the subfield
                     // code and entity type and code.
                     new retornaconteudonormatizadodesubcampo(context ).execute(  AV34GrdNroEtiqueta,  AV33GrdCodSubcampo,  A248ScdTipEnti,  A249ScdCodEnti, out  AV59ValContSub) ;
                     if ( StringUtil.StrCmp(AV45PrimVez, "S") == 0 )
                     {
                        // Builds the mode "M" content. For example, subfields a "Title" and b
                        // "Part" give "$a Title $b Part".
                        AV35GrdValConteudo = "$" + AV33GrdCodSubcampo + " " + StringUtil.Trim( AV59ValContSub);
                     }
                     else
                     {
                        AV35GrdValConteudo = StringUtil.Trim( AV35GrdValConteudo) + " $" + AV33GrdCodSubcampo + " " + StringUtil.Trim( AV59ValContSub);
                     }
                     AV45PrimVez = "N";
                     pr_default.readNext(3);
                  }
                  pr_default.close(3);
               }
               else
               {
                  // Outside mode "M", the whole content text comes from
                  // montaexibicaosubcamposbibliografico. Its key arguments are passed by
                  // reference, so they are published back to the client afterwards with their
                  // fixed widths.
                  new montaexibicaosubcamposbibliografico(context ).execute( ref  A5DocNro, ref  A241CedNroItem, ref  A242CedNroArti, ref  A243CedNroSeqC, ref  A244CedNroRepC, out  AV35GrdValConteudo) ;
                  AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
                  AssignAttri("", false, "A241CedNroItem", StringUtil.LTrimStr( (decimal)(A241CedNroItem), 6, 0));
                  AssignAttri("", false, "A242CedNroArti", StringUtil.LTrimStr( (decimal)(A242CedNroArti), 4, 0));
                  AssignAttri("", false, "A243CedNroSeqC", StringUtil.LTrimStr( (decimal)(A243CedNroSeqC), 4, 0));
                  AssignAttri("", false, "A244CedNroRepC", StringUtil.LTrimStr( (decimal)(A244CedNroRepC), 3, 0));
               }
               // Sends the field's row. This runs only when the field cursor found a matching
               // occurrence, so a field with no stored occurrence adds no row.
               sendrow_1232( ) ;
               sendsecurityrow_1232( ) ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
         }
         AV75GXV1 = (int)(AV75GXV1+1);
      }
   }

   /// <summary>
   /// Opens talvinor049 with the document, unit, sequence, item and article values that this page
   /// also passes to itself.
   /// </summary>
   protected void E23162( )
   {
      /* 'EscolheModelo' Routine */
      CallWebObject(formatLink("talvinor049.aspx") + "?" + UrlEncode(""+AV26DocNro) + "," + UrlEncode(""+AV55UndCodAux) + "," + UrlEncode(""+AV29DoeNroSequenciaAux) + "," + UrlEncode(""+AV7CedNroItem) + "," + UrlEncode(""+AV6CedNroArtigo));
      // Every CallWebObject in this file is followed by this same assignment.
      context.wjLocDisableFrm = 1;
   }

   /// <summary>
   /// Moves to another document by asking garnorex250 with "PROXIMO" to replace AV26DocNro, then
   /// reloads this page for that number with the other keys unchanged.
   /// </summary>
   protected void E15162( )
   {
      /* Button1_Click Routine */
      if ( AV7CedNroItem == 0 )
      {
         GXt_char1 = "PROXIMO";
         new garnorex250(context ).execute( ref  AV26DocNro, ref  GXt_char1) ;
         AssignAttri("", false, "AV26DocNro", StringUtil.LTrimStr( (decimal)(AV26DocNro), 6, 0));
         CallWebObject(formatLink("melrilor.aspx") + "?" + UrlEncode(""+AV26DocNro) + "," + UrlEncode(""+AV55UndCodAux) + "," + UrlEncode(""+AV29DoeNroSequenciaAux) + "," + UrlEncode(""+AV7CedNroItem) + "," + UrlEncode(""+AV6CedNroArtigo));
         context.wjLocDisableFrm = 1;
      }
      else
      {
         GX_msglist.addItem("Função não ativa para artigos");
      }
   }

   /// <summary>
   /// Same as the previous button, except that garnorex199 gets "ANTERIOR" to choose the document
   /// number.
   /// </summary>
   protected void E16162( )
   {
      /* Button3_Click Routine */
      if ( AV7CedNroItem == 0 )
      {
         GXt_char1 = "ANTERIOR";
         new garnorex199(context ).execute( ref  AV26DocNro, ref  GXt_char1) ;
         AssignAttri("", false, "AV26DocNro", StringUtil.LTrimStr( (decimal)(AV26DocNro), 6, 0));
         CallWebObject(formatLink("melrilor.aspx") + "?" + UrlEncode(""+AV26DocNro) + "," + UrlEncode(""+AV55UndCodAux) + "," + UrlEncode(""+AV29DoeNroSequenciaAux) + "," + UrlEncode(""+AV7CedNroItem) + "," + UrlEncode(""+AV6CedNroArtigo));
         context.wjLocDisableFrm = 1;
      }
      else
      {
         GX_msglist.addItem("Função não ativa para artigos");
      }
   }

   /// <summary>
   /// Deletes the selected field. S112 runs first, and the delete steps run only if AV50TemErro is
   /// still "N" afterwards.
   /// </summary>
   protected void E17162( )
   {
      /* 'DoDeleteCampo' Routine */
      AV50TemErro = "N";
      if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
      {
         S112 ();
         if (returnInSub) return;
      }
      if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
      {
         // pmap073 receives the field key (document, item, article, dictionary sequence,
         // occurrence) by reference. The values are then published back to the client.
         new pmap073(context ).execute( ref  AV26DocNro, ref  AV7CedNroItem, ref  AV6CedNroArtigo, ref  AV16DicNroSequencia, ref  AV8CedNroRepCampo) ;
         AssignAttri("", false, "AV26DocNro", StringUtil.LTrimStr( (decimal)(AV26DocNro), 6, 0));
         AssignAttri("", false, "AV7CedNroItem", StringUtil.LTrimStr( (decimal)(AV7CedNroItem), 6, 0));
         AssignAttri("", false, "AV6CedNroArtigo", StringUtil.LTrimStr( (decimal)(AV6CedNroArtigo), 4, 0));
         AssignAttri("", false, "AV16DicNroSequencia", StringUtil.LTrimStr( (decimal)(AV16DicNroSequencia), 4, 0));
         AssignAttri("", false, "AV8CedNroRepCampo", StringUtil.LTrimStr( (decimal)(AV8CedNroRepCampo), 3, 0));
         // The entity type and code are emptied before pmap070 is called with "ALTERAR", so that
         // call carries no entity.
         AV23DisTipEntidadeExterna = "";
         AssignAttri("", false, "AV23DisTipEntidadeExterna", AV23DisTipEntidadeExterna);
         AV11CodEntidade = "";
         AssignAttri("", false, "AV11CodEntidade", AV11CodEntidade);
         AV15DicNroEtiquetaAux = AV14DicNroEtiqueta;
         new pmap070(context ).execute(  AV26DocNro,  AV7CedNroItem,  AV6CedNroArtigo,  AV6CedNroArtigo, "ALTERAR",  AV23DisTipEntidadeExterna,  AV11CodEntidade,  AV15DicNroEtiquetaAux) ;
         // After the delete, tag "245" selects subfield "a" and tag "260" selects subfield "c".
         // Other tags leave the selected subfield code as it was.
         if ( StringUtil.StrCmp(AV14DicNroEtiqueta, "245") == 0 )
         {
            AV18DisCodSubcampo = "a";
            AssignAttri("", false, "AV18DisCodSubcampo", AV18DisCodSubcampo);
         }
         else
         {
            if ( StringUtil.StrCmp(AV14DicNroEtiqueta, "260") == 0 )
            {
               AV18DisCodSubcampo = "c";
               AssignAttri("", false, "AV18DisCodSubcampo", AV18DisCodSubcampo);
            }
         }
         // S122 runs before the success message. If it sets returnInSub, the event ends and no
         // message is added.
         S122 ();
         if (returnInSub) return;
         GX_msglist.addItem("Campo eliminado com sucesso");
      }
      else
      {
         // Shows the text that the failed check left in Gx_msg.
         GX_msglist.addItem(Gx_msg);
      }
   }

   /// <summary>
   /// Deletes one subfield. Checks run in this order, and the first failure stops the rest: S112,
   /// nonzero grouping number, S132, subfield found by S142, and more than one subfield counted by
   /// S152.
   /// </summary>
   protected void E18162( )
   {
      /* 'DoDeleteSubcampo' Routine */
      AV50TemErro = "N";
      if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
      {
         S112 ();
         if (returnInSub) return;
      }
      if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
      {
         // A grouping number of 0 means none was entered, so the delete is refused with a message.
         if ( 0 == AV48ScdNroAgrupamento )
         {
            AV50TemErro = "S";
            Gx_msg = "Informe o número de agrupamento do subcampo";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
      }
      if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
      {
         S132 ();
         if (returnInSub) return;
      }
      if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
      {
         S142 ();
         if (returnInSub) return;
         // S142 reports through AV41IndJaExisteSubcampo, and "N" means the subfield is not there
         // to delete.
         if ( StringUtil.StrCmp(AV41IndJaExisteSubcampo, "N") == 0 )
         {
            AV50TemErro = "S";
            Gx_msg = "Subcampo não encontrado";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
      }
      if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
      {
         S152 ();
         if (returnInSub) return;
         // A field with exactly one subfield cannot lose it here. The user is told to delete the
         // whole field instead.
         if ( AV46QtdSubcampos == 1 )
         {
            AV50TemErro = "S";
            Gx_msg = "Apague o campo como um todo, pois ele possui somente 1 subcampo";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
      }
      if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
      {
         // The content is emptied before pmap001 is called with "DEL" and the full subfield key
         // (field key, grouping, subfield sequence, occurrence).
         AV58ValConteudo = "";
         AssignAttri("", false, "AV58ValConteudo", AV58ValConteudo);
         GXt_char1 = "DEL";
         new pmap001(context ).execute( ref  GXt_char1, ref  AV26DocNro, ref  AV7CedNroItem, ref  AV6CedNroArtigo, ref  AV16DicNroSequencia, ref  AV8CedNroRepCampo, ref  AV48ScdNroAgrupamento, ref  AV22DisNroSequenciaSubcampo, ref  AV49ScdNroRepSubcampo, ref  AV58ValConteudo, ref  AV47ScdCodEntidade, ref  AV23DisTipEntidadeExterna) ;
         // pmap001 takes every argument by reference, so each one is published back to the client
         // after the call.
         AssignAttri("", false, "AV26DocNro", StringUtil.LTrimStr( (decimal)(AV26DocNro), 6, 0));
         AssignAttri("", false, "AV7CedNroItem", StringUtil.LTrimStr( (decimal)(AV7CedNroItem), 6, 0));
         AssignAttri("", false, "AV6CedNroArtigo", StringUtil.LTrimStr( (decimal)(AV6CedNroArtigo), 4, 0));
         AssignAttri("", false, "AV16DicNroSequencia", StringUtil.LTrimStr( (decimal)(AV16DicNroSequencia), 4, 0));
         AssignAttri("", false, "AV8CedNroRepCampo", StringUtil.LTrimStr( (decimal)(AV8CedNroRepCampo), 3, 0));
         AssignAttri("", false, "AV48ScdNroAgrupamento", StringUtil.LTrimStr( (decimal)(AV48ScdNroAgrupamento), 2, 0));
         AssignAttri("", false, "AV22DisNroSequenciaSubcampo", StringUtil.LTrimStr( (decimal)(AV22DisNroSequenciaSubcampo), 3, 0));
         AssignAttri("", false, "AV49ScdNroRepSubcampo", StringUtil.LTrimStr( (decimal)(AV49ScdNroRepSubcampo), 4, 0));
         AssignAttri("", false, "AV58ValConteudo", AV58ValConteudo);
         AssignAttri("", false, "AV47ScdCodEntidade", AV47ScdCodEntidade);
         AssignAttri("", false, "AV23DisTipEntidadeExterna", AV23DisTipEntidadeExterna);
         // The entity type from pmap001 is published first and then cleared, so the following
         // pmap070 "ALTERAR" call runs with no entity type or code, as in the field delete.
         AV23DisTipEntidadeExterna = "";
         AssignAttri("", false, "AV23DisTipEntidadeExterna", AV23DisTipEntidadeExterna);
         AV11CodEntidade = "";
         AssignAttri("", false, "AV11CodEntidade", AV11CodEntidade);
         AV15DicNroEtiquetaAux = AV14DicNroEtiqueta;
         new pmap070(context ).execute(  AV26DocNro,  AV7CedNroItem,  AV6CedNroArtigo,  AV6CedNroArtigo, "ALTERAR",  AV23DisTipEntidadeExterna,  AV11CodEntidade,  AV15DicNroEtiquetaAux) ;
         S122 ();
         if (returnInSub) return;
         GX_msglist.addItem("Subcampo eliminado com sucesso");
      }
      else
      {
         GX_msglist.addItem(Gx_msg);
      }
   }

   /// <summary>
   /// Pressing Enter runs the add-subfield event, 'DoNovoSubcampo'.
   /// </summary>
   public void GXEnter( )
   {
      /* Execute user event: 'DoNovoSubcampo' */
      E19162 ();
      if (returnInSub) return;
   }

   /// <summary>
   /// Checks the request and then opens the entry screen that matches the subfield. For entity type
   /// "NU", entry type "M" or "S" opens talvinor006 and "C" opens talvinor042. Any other entry type leaves
   /// this page in place. Any other entity type opens talvinor007.
   /// </summary>
   protected void E19162( )
   {
      /* 'DoNovoSubcampo' Routine */
      AV50TemErro = "N";
      // The checks run in this order: S112, S162, nonzero grouping number, S132 and S172. The
      // screen is opened only if all of them leave AV50TemErro as "N".
      if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
      {
         S112 ();
         if (returnInSub) return;
      }
      if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
      {
         S162 ();
         if (returnInSub) return;
      }
      if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
      {
         if ( 0 == AV48ScdNroAgrupamento )
         {
            AV50TemErro = "S";
            Gx_msg = "Informe o número de agrupamento do subcampo";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
      }
      if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
      {
         S132 ();
         if (returnInSub) return;
      }
      if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
      {
         S172 ();
         if (returnInSub) return;
      }
      if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
      {
         // Cleared before S142, so a code left from an earlier request is not passed on unless a
         // later step sets it again.
         AV47ScdCodEntidade = "";
         AssignAttri("", false, "AV47ScdCodEntidade", AV47ScdCodEntidade);
         S142 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV23DisTipEntidadeExterna, "NU") == 0 )
         {
            if ( ( StringUtil.StrCmp(AV24DisTipEntrada, "M") == 0 ) || ( StringUtil.StrCmp(AV24DisTipEntrada, "S") == 0 ) )
            {
               // The parameter order must match what talvinor006 expects. Strings are right-trimmed so
               // padding is not URL-encoded.
               CallWebObject(formatLink("talvinor006.aspx") + "?" + UrlEncode(""+AV26DocNro) + "," + UrlEncode(""+AV55UndCodAux) + "," + UrlEncode(""+AV29DoeNroSequenciaAux) + "," + UrlEncode(""+AV7CedNroItem) + "," + UrlEncode(""+AV6CedNroArtigo) + "," + UrlEncode(StringUtil.RTrim(AV27DocTipMaterial)) + "," + UrlEncode(""+AV16DicNroSequencia) + "," + UrlEncode(""+AV8CedNroRepCampo) + "," + UrlEncode(""+AV22DisNroSequenciaSubcampo) + "," + UrlEncode(""+AV48ScdNroAgrupamento) + "," + UrlEncode(""+AV49ScdNroRepSubcampo) + "," + UrlEncode(StringUtil.RTrim(AV14DicNroEtiqueta)) + "," + UrlEncode(StringUtil.RTrim(AV13DicNomCampo)) + "," + UrlEncode(StringUtil.RTrim(AV18DisCodSubcampo)) + "," + UrlEncode(StringUtil.RTrim(AV21DisNomSubcampo)) + "," + UrlEncode(StringUtil.RTrim(AV23DisTipEntidadeExterna)) + "," + UrlEncode(StringUtil.RTrim(AV47ScdCodEntidade)) + "," + UrlEncode(StringUtil.RTrim(AV60ValIndicador)) + "," + UrlEncode(StringUtil.RTrim(AV41IndJaExisteSubcampo)) + "," + UrlEncode(StringUtil.RTrim(AV19DisIndRecuperar)));
               context.wjLocDisableFrm = 1;
            }
            else
            {
               if ( StringUtil.StrCmp(AV24DisTipEntrada, "C") == 0 )
               {
                  // talvinor042 gets only the document and subfield key, a literal "S" and
                  // AV64RetornoChamada. It does not get the unit, the names or the indicator
                  // values.
                  CallWebObject(formatLink("talvinor042.aspx") + "?" + UrlEncode(""+AV26DocNro) + "," + UrlEncode(""+AV7CedNroItem) + "," + UrlEncode(""+AV6CedNroArtigo) + "," + UrlEncode(""+AV16DicNroSequencia) + "," + UrlEncode(""+AV8CedNroRepCampo) + "," + UrlEncode(""+AV22DisNroSequenciaSubcampo) + "," + UrlEncode(""+AV48ScdNroAgrupamento) + "," + UrlEncode(""+AV49ScdNroRepSubcampo) + "," + UrlEncode(StringUtil.RTrim("S")) + "," + UrlEncode(StringUtil.RTrim(AV64RetornoChamada)));
                  context.wjLocDisableFrm = 1;
               }
            }
         }
         else
         {
            // For every entity type other than "NU", talvinor007 gets the same twenty values, in
            // the same order, that talvinor006 gets in the "NU" case.
            CallWebObject(formatLink("talvinor007.aspx") + "?" + UrlEncode(""+AV26DocNro) + "," + UrlEncode(""+AV55UndCodAux) + "," + UrlEncode(""+AV29DoeNroSequenciaAux) + "," + UrlEncode(""+AV7CedNroItem) + "," + UrlEncode(""+AV6CedNroArtigo) + "," + UrlEncode(StringUtil.RTrim(AV27DocTipMaterial)) + "," + UrlEncode(""+AV16DicNroSequencia) + "," + UrlEncode(""+AV8CedNroRepCampo) + "," + UrlEncode(""+AV22DisNroSequenciaSubcampo) + "," + UrlEncode(""+AV48ScdNroAgrupamento) + "," + UrlEncode(""+AV49ScdNroRepSubcampo) + "," + UrlEncode(StringUtil.RTrim(AV14DicNroEtiqueta)) + "," + UrlEncode(StringUtil.RTrim(AV13DicNomCampo)) + "," + UrlEncode(StringUtil.RTrim(AV18DisCodSubcampo)) + "," + UrlEncode(StringUtil.RTrim(AV21DisNomSubcampo)) + "," + UrlEncode(StringUtil.RTrim(AV23DisTipEntidadeExterna)) + "," + UrlEncode(StringUtil.RTrim(AV47ScdCodEntidade)) + "," + UrlEncode(StringUtil.RTrim(AV60ValIndicador)) + "," + UrlEncode(StringUtil.RTrim(AV41IndJaExisteSubcampo)) + "," + UrlEncode(StringUtil.RTrim(AV19DisIndRecuperar)));
            context.wjLocDisableFrm = 1;
         }
      }
      else
      {
         // Adds to the message list the text that the failed step left in Gx_msg.
         GX_msglist.addItem(Gx_msg);
      }
   }

}
}
