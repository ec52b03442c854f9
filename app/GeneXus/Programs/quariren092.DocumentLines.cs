/*
 * Builds a column of rows for one document number, held in AV44DocNro. Each row is made by setting
 * AV169RotuloCampo and AV109Linha and then calling sendrow_222 and sendsecurityrow_222. E176L2
 * reads the document through cursor 0 and chooses a layout from AV83IndModeloApresentacao. "M"
 * adds heading rows, volume and issue rows, the ordered bibliographic fields and the legislation
 * data; "R" asks pmap012 for one full-text block; every mode except "R" lists linked files from
 * cursor 4. Cursors 1 to 4 are opened and closed inside the cursor 0 loop, and many values are
 * pushed to the client through AssignAttri and signed hidden fields as they change. When no
 * document row is found, a single placeholder row is sent instead.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorganization;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public partial class quariren092 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds every row for the document in AV44DocNro in one pass. Rows appear in the order they
      /// are sent, so moving a block here moves its rows on the page.
      /// </summary>
      private void E176L2( )
      {
         // AV71IndAchouDoc stays "N" unless cursor 0 yields a row. The check after the loop reads
         // it to decide whether to send the placeholder row.
         AV71IndAchouDoc = "N" ;
         /* Using cursor H006L2 */
         pr_default.execute(0, new Object[] {AV44DocNro});
         // Cursor 0 is read until its status is 101, but the break at the end of the body means
         // only the first row is ever handled.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Values are copied from the H006L2 buffers into the A-prefixed fields, which the
            // later calls and cursors read.
            A947TidIndRecu = H006L2_A947TidIndRecu[0];
            A5DocNro = H006L2_A5DocNro[0];
            A13DocCodAssu = H006L2_A13DocCodAssu[0];
            A1TidCod = H006L2_A1TidCod[0];
            A943TidIndAnot = H006L2_A943TidIndAnot[0];
            A939TidCodDici = H006L2_A939TidCodDici[0];
            A945TidIndModo = H006L2_A945TidIndModo[0];
            A942TidDes = H006L2_A942TidDes[0];
            A500DocDesL1Ti = H006L2_A500DocDesL1Ti[0];
            A947TidIndRecu = H006L2_A947TidIndRecu[0];
            A943TidIndAnot = H006L2_A943TidIndAnot[0];
            A939TidCodDici = H006L2_A939TidCodDici[0];
            A945TidIndModo = H006L2_A945TidIndModo[0];
            A942TidDes = H006L2_A942TidDes[0];
            // From here the document counts as found. AV254TidCod, AV194TidCodDicionarioMarc and
            // AV196TidIndModoPublicacao keep the type values for the dictionary lookup, the link
            // rules and the item formatting below.
            AV71IndAchouDoc = "S" ;
            AV254TidCod = A1TidCod;
            AV195TidIndAnotacaoRemotaLiberada = A943TidIndAnot;
            AV194TidCodDicionarioMarc = A939TidCodDici;
            AssignAttri(sPrefix, false, "AV194TidCodDicionarioMarc", AV194TidCodDicionarioMarc);
            AV196TidIndModoPublicacao = A945TidIndModo;
            AssignAttri(sPrefix, false, "AV196TidIndModoPublicacao", AV196TidIndModoPublicacao);
            // Every row is sent the same way: wbStart becomes 22 unless it is already -1, then
            // both send methods run. This first pair runs before AV169RotuloCampo or AV109Linha is
            // set in this method, so it carries whatever values they held on entry.
            if ( wbStart != -1 )
            {
               wbStart = 22;
            }
            sendrow_222( ) ;
            sendsecurityrow_222( ) ;
            // AV50DscChamada is fetched in every mode but is used only by the "M" block below.
            new retornachamadadedocumento(context ).execute(  A5DocNro, out  AV50DscChamada) ;
            // The "M" layout starts with a heading row. Example: AV50DscChamada "X 1 " with
            // A942TidDes " Y" gives "X 1 - Y", and a blank AV50DscChamada gives just "Y".
            if ( StringUtil.StrCmp(AV83IndModeloApresentacao, "M") == 0 )
            {
               AV169RotuloCampo = "Chamada";
               edtavRotulocampo_Backstyle = 0;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV50DscChamada)) )
               {
                  AV109Linha = StringUtil.Trim( A942TidDes);
               }
               else
               {
                  AV109Linha = StringUtil.Trim( AV50DscChamada) + " - " + StringUtil.Trim( A942TidDes);
               }
               // Only this heading row is blue. The colour is set back to black as soon as the row
               // is sent.
               edtavLinha_Forecolor = (int)(GXutil.RGB( 0, 0, 255));
               if ( wbStart != -1 )
               {
                  wbStart = 22;
               }
               sendrow_222( ) ;
               sendsecurityrow_222( ) ;
               edtavLinha_Forecolor = (int)(GXutil.RGB( 0, 0, 0));
               AV169RotuloCampo = "Documento";
               // Str with length 6 and no decimals pads the number, and Trim removes the padding,
               // so 345 shows as "345".
               AV109Linha = StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
               if ( wbStart != -1 )
               {
                  wbStart = 22;
               }
               sendrow_222( ) ;
               sendsecurityrow_222( ) ;
               // The volume and issue rows appear only for a nonzero AV58DvoNroVolume. The first
               // label depends only on whether AV196TidIndModoPublicacao is "S".
               if ( 0 != AV58DvoNroVolume )
               {
                  if ( StringUtil.StrCmp(AV196TidIndModoPublicacao, "S") == 0 )
                  {
                     AV169RotuloCampo = "Periódico";
                  }
                  else
                  {
                     AV169RotuloCampo = "Monografia no todo";
                  }
                  // The title row uses A500DocDesL1Ti exactly as read, without trimming.
                  AV109Linha = A500DocDesL1Ti;
                  if ( wbStart != -1 )
                  {
                     wbStart = 22;
                  }
                  sendrow_222( ) ;
                  sendsecurityrow_222( ) ;
                  AV169RotuloCampo = "Item";
                  AV109Linha = StringUtil.Trim( StringUtil.Str( (decimal)(AV58DvoNroVolume), 6, 0));
                  if ( wbStart != -1 )
                  {
                     wbStart = 22;
                  }
                  sendrow_222( ) ;
                  sendsecurityrow_222( ) ;
                  /* Using cursor H006L3 */
                  pr_default.execute(1, new Object[] {AV44DocNro, AV58DvoNroVolume});
                  // Cursor 1 looks up the issue for this document and volume, and only its first
                  // row is used. With no row, neither the "Fascículo" row nor the "Tipo" row is
                  // sent.
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A22DvoNroVolu = H006L3_A22DvoNroVolu[0];
                     A5DocNro = H006L3_A5DocNro[0];
                     A487DitNroVolu = H006L3_A487DitNroVolu[0];
                     A486DitNroTomo = H006L3_A486DitNroTomo[0];
                     A489DitValExte = H006L3_A489DitValExte[0];
                     A483DitAnoEdic = H006L3_A483DitAnoEdic[0];
                     A485DitNroEdic = H006L3_A485DitNroEdic[0];
                     A488DitTipFasc = H006L3_A488DitTipFasc[0];
                     // The flags and counters are reset before each garnorex275 call because they are
                     // passed by ref and garnorex275 uses them as inputs that shape the AV67IdItem
                     // text.
                     AV81IndImprimeNroItem = "N" ;
                     AV82IndImprimePeriodo = "S" ;
                     AV157QtdItens = 0 ;
                     AV132NroExemplar = 0 ;
                     new garnorex275(context ).execute( ref  AV157QtdItens, ref  AV132NroExemplar, ref  A487DitNroVolu, ref  A486DitNroTomo, ref  A489DitValExte, ref  A483DitAnoEdic, ref  A485DitNroEdic, ref  AV196TidIndModoPublicacao, ref  AV67IdItem, ref  AV81IndImprimeNroItem, ref  AV82IndImprimePeriodo) ;
                     // garnorex275 takes every argument by ref, so each value it may have changed
                     // is pushed back with AssignAttri after the call.
                     AssignAttri(sPrefix, false, "A487DitNroVolu", A487DitNroVolu);
                     AssignAttri(sPrefix, false, "A486DitNroTomo", A486DitNroTomo);
                     AssignAttri(sPrefix, false, "A489DitValExte", A489DitValExte);
                     AssignAttri(sPrefix, false, "A483DitAnoEdic", A483DitAnoEdic);
                     AssignAttri(sPrefix, false, "A485DitNroEdic", A485DitNroEdic);
                     AssignAttri(sPrefix, false, "AV196TidIndModoPublicacao", AV196TidIndModoPublicacao);
                     AssignAttri(sPrefix, false, "AV67IdItem", AV67IdItem);
                     // AV67IdItem also gets a hidden field holding a signed token of its formatted
                     // value. Every hidden-field write in this method follows the same pattern.
                     GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vIDITEM", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV67IdItem, "")), context));
                     AV169RotuloCampo = "Fascículo";
                     AV109Linha = StringUtil.Trim( AV67IdItem);
                     if ( wbStart != -1 )
                     {
                        wbStart = 22;
                     }
                     sendrow_222( ) ;
                     sendsecurityrow_222( ) ;
                     // The A488DitTipFasc codes "N", "E", "I" and "S" map to fixed texts. Any
                     // other code leaves AV57DscTipoFasciculo with the value it already had, and
                     // the "Tipo" row is still sent with that value.
                     if ( StringUtil.StrCmp(A488DitTipFasc, "N") == 0 )
                     {
                        AV57DscTipoFasciculo = "Normal";
                        AssignAttri(sPrefix, false, "AV57DscTipoFasciculo", AV57DscTipoFasciculo);
                        GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDSCTIPOFASCICULO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV57DscTipoFasciculo, "")), context));
                     }
                     else if ( StringUtil.StrCmp(A488DitTipFasc, "E") == 0 )
                     {
                        AV57DscTipoFasciculo = "Especial";
                        AssignAttri(sPrefix, false, "AV57DscTipoFasciculo", AV57DscTipoFasciculo);
                        GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDSCTIPOFASCICULO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV57DscTipoFasciculo, "")), context));
                     }
                     else if ( StringUtil.StrCmp(A488DitTipFasc, "I") == 0 )
                     {
                        AV57DscTipoFasciculo = "Índice";
                        AssignAttri(sPrefix, false, "AV57DscTipoFasciculo", AV57DscTipoFasciculo);
                        GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDSCTIPOFASCICULO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV57DscTipoFasciculo, "")), context));
                     }
                     else if ( StringUtil.StrCmp(A488DitTipFasc, "S") == 0 )
                     {
                        AV57DscTipoFasciculo = "Suplementar";
                        AssignAttri(sPrefix, false, "AV57DscTipoFasciculo", AV57DscTipoFasciculo);
                        GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDSCTIPOFASCICULO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV57DscTipoFasciculo, "")), context));
                     }
                     AV169RotuloCampo = "Tipo";
                     AV109Linha = StringUtil.Trim( AV57DscTipoFasciculo);
                     if ( wbStart != -1 )
                     {
                        wbStart = 22;
                     }
                     sendrow_222( ) ;
                     sendsecurityrow_222( ) ;
                     /* Exiting from a For First loop. */
                     if ( true ) break;
                  }
                  // Cursor 1 is closed whether or not it returned a row, because the break leaves
                  // its loop with the cursor still open.
                  pr_default.close(1);
               }
            }
            // The colour is reset to black before the mode-specific blocks, so their rows never
            // take the heading colour.
            edtavLinha_Forecolor = (int)(GXutil.RGB( 0, 0, 0));
            // The "R" layout first resets AV209UndCodAux, AV114LocCodAux, AV24CodProprietarioAux
            // and AV203TpaCodAux to zero or empty, so values left from earlier handling are not
            // passed to pmap012.
            if ( StringUtil.StrCmp(AV83IndModeloApresentacao, "R") == 0 )
            {
               AV109Linha = "";
               AV90IndNegrito = "S";
               AV209UndCodAux = 0;
               AV114LocCodAux = 0;
               AV24CodProprietarioAux = "";
               AssignAttri(sPrefix, false, "AV24CodProprietarioAux", AV24CodProprietarioAux);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCODPROPRIETARIOAUX", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV24CodProprietarioAux, "@!")), context));
               AV203TpaCodAux = "";
               AssignAttri(sPrefix, false, "AV203TpaCodAux", AV203TpaCodAux);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTPACODAUX", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV203TpaCodAux, "@!")), context));
               AV97IndSaida = "V";
               AV170Row = 0;
               AV80IndImpExeAux = "S" ;
               // pmap012 also returns a set of Tab arrays and AV66iCampos, but only
               // AV190TextoCheio, AV189TextoAux and AV153QtdAutPerm are published. Of these, only
               // AV190TextoCheio reaches a row.
               new pmap012(context ).execute(  A5DocNro,  AV58DvoNroVolume,  AV131NroArtigo,  AV209UndCodAux,  AV114LocCodAux,  AV24CodProprietarioAux,  AV203TpaCodAux, out  AV190TextoCheio,  AV97IndSaida,  AV170Row, out  AV189TextoAux,  AV80IndImpExeAux,  AV90IndNegrito, out  AV174TabAgrup, out  AV176TabCodigo, out  AV175TabCodEntidade, out  AV182TabTipEntidade, out  AV177TabConteud, out  AV179TabMostrou, out  AV181TabRotulo, out  AV180TabRepCamp, out  AV66iCampos, ref  AV153QtdAutPerm) ;
               AssignAttri(sPrefix, false, "AV190TextoCheio", AV190TextoCheio);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTEXTOCHEIO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV190TextoCheio, "")), context));
               AssignAttri(sPrefix, false, "AV189TextoAux", AV189TextoAux);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTEXTOAUX", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV189TextoAux, "")), context));
               // AV153QtdAutPerm is sent as text of up to 3 digits and hashed with the "ZZ9"
               // picture, so both forms must stay in step if its size changes.
               AssignAttri(sPrefix, false, "AV153QtdAutPerm", StringUtil.LTrimStr( (decimal)(AV153QtdAutPerm), 3, 0));
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vQTDAUTPERM", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV153QtdAutPerm), "ZZ9"), context));
               /* Execute user subroutine: S123 */
               S123 ();
               // S123 can set returnInSub. The method then closes cursor 0 and leaves at once,
               // sending no more rows.
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
               // The whole text goes out as a single row. AV169RotuloCampo is not set in this
               // block.
               AV109Linha = StringUtil.Trim( AV190TextoCheio);
               if ( wbStart != -1 )
               {
                  wbStart = 22;
               }
               sendrow_222( ) ;
               sendsecurityrow_222( ) ;
            }
            if ( StringUtil.StrCmp(AV83IndModeloApresentacao, "M") == 0 )
            {
               // The "M" field list comes back as an ordered collection and is walked with a
               // 1-based index up to Count. An empty collection sends no field rows.
               new retornacamposordenadosdoregistrobibliografico(context ).execute(  A5DocNro,  AV58DvoNroVolume,  AV131NroArtigo, out  AV173SdtRolCampos) ;
               AV262GXV1 = 1;
               while ( AV262GXV1 <= AV173SdtRolCampos.Count )
               {
                  AV172SdtItemCampos = ((SdtSdtCamposDoDocumento)AV173SdtRolCampos.Item(AV262GXV1));
                  /* Using cursor H006L4 */
                  pr_default.execute(2, new Object[] {A5DocNro, AV58DvoNroVolume, AV131NroArtigo, AV172SdtItemCampos.gxTpr_Nroseqcampo, AV172SdtItemCampos.gxTpr_Nrorepcampo});
                  // Cursor 2 fetches the stored field for the document, volume, article and the
                  // item's sequence and repetition numbers. Only its first row is used, and an
                  // item with no row is skipped.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A243CedNroSeqC = H006L4_A243CedNroSeqC[0];
                     A244CedNroRepC = H006L4_A244CedNroRepC[0];
                     A242CedNroArti = H006L4_A242CedNroArti[0];
                     A241CedNroItem = H006L4_A241CedNroItem[0];
                     A417CedVal1Ind = H006L4_A417CedVal1Ind[0];
                     // The label defaults to "?" and is replaced only when cursor 3 finds the
                     // sequence number in dictionary AV194TidCodDicionarioMarc. When cursor 3
                     // finds nothing, AV38DicNroEtiqueta keeps the tag of the previous field.
                     AV169RotuloCampo = "?";
                     /* Using cursor H006L5 */
                     pr_default.execute(3, new Object[] {AV194TidCodDicionarioMarc, A243CedNroSeqC});
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A199DicNroSequ = H006L5_A199DicNroSequ[0];
                        A198DicTipMate = H006L5_A198DicTipMate[0];
                        A201DicNroEtiq = H006L5_A201DicNroEtiq[0];
                        A470DicNomRotu = H006L5_A470DicNomRotu[0];
                        AV38DicNroEtiqueta = A201DicNroEtiq;
                        AssignAttri(sPrefix, false, "AV38DicNroEtiqueta", AV38DicNroEtiqueta);
                        GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDICNROETIQUETA", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV38DicNroEtiqueta, "999")), context));
                        AV169RotuloCampo = A470DicNomRotu;
                        /* Exiting from a For First loop. */
                        if ( true ) break;
                     }
                     pr_default.close(3);
                     // The tooltip is cleared for each field, so a search tooltip set on one field
                     // does not carry over to the next.
                     edtavLinha_Tooltiptext = "";
                     // montaexibicaosubcamposbibliografico builds the row text into AV109Linha.
                     // Its key arguments are passed by ref, so they are published again
                     // afterwards.
                     new montaexibicaosubcamposbibliografico(context ).execute( ref  A5DocNro, ref  A241CedNroItem, ref  A242CedNroArti, ref  A243CedNroSeqC, ref  A244CedNroRepC, out  AV109Linha) ;
                     AssignAttri(sPrefix, false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
                     AssignAttri(sPrefix, false, "A241CedNroItem", StringUtil.LTrimStr( (decimal)(A241CedNroItem), 6, 0));
                     AssignAttri(sPrefix, false, "A242CedNroArti", StringUtil.LTrimStr( (decimal)(A242CedNroArti), 4, 0));
                     AssignAttri(sPrefix, false, "A243CedNroSeqC", StringUtil.LTrimStr( (decimal)(A243CedNroSeqC), 4, 0));
                     AssignAttri(sPrefix, false, "A244CedNroRepC", StringUtil.LTrimStr( (decimal)(A244CedNroRepC), 3, 0));
                     // A field whose text is blank after trimming sends no row and skips all of
                     // the link and tag handling below.
                     if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV109Linha)) ) )
                     {
                        /* Execute user subroutine: S135 */
                        S135 ();
                        if ( returnInSub )
                        {
                           pr_default.close(2);
                           returnInSub = true;
                           if (true) return;
                        }
                        // When AV256IndCriarLinkNovaPesquisa is set, the text becomes a search
                        // link. The first 250 characters are trimmed and stripped of parentheses,
                        // so "Title (2nd ed.)" becomes "Title 2nd ed.". The result is passed to
                        // pgsp066 with 80, and only element 0 of AV232Vt2TxtRetorno is kept.
                        if ( AV256IndCriarLinkNovaPesquisa )
                        {
                           AV62ExpressaoConsulta = StringUtil.Trim( StringUtil.Substring( AV109Linha, 1, 250));
                           AV62ExpressaoConsulta = StringUtil.StringReplace( AV62ExpressaoConsulta, "(", "");
                           AV62ExpressaoConsulta = StringUtil.StringReplace( AV62ExpressaoConsulta, ")", "");
                           new pgsp066(context ).execute(  AV62ExpressaoConsulta,  80, out  AV232Vt2TxtRetorno, out  AV158QtdLinha) ;
                           AV62ExpressaoConsulta = AV232Vt2TxtRetorno[0];
                           edtavLinha_Tooltiptext = "Clique aqui para efetuar uma nova consulta por este conteúdo";
                           // The link opens quariren091.aspx in a new window with 17
                           // comma-separated parameters. Only AV198TipConsulta,
                           // AV62ExpressaoConsulta and AV249TipOrdenacao vary; the rest are fixed
                           // values.
                           edtavLinha_Link = formatLink("quariren091.aspx") + "?" + UrlEncode(StringUtil.RTrim("000")) + "," + UrlEncode(StringUtil.RTrim(StringUtil.Trim( StringUtil.Str( 0, 6, 0)))) + "," + UrlEncode(StringUtil.RTrim(StringUtil.Trim( StringUtil.Str( 0, 4, 0)))) + "," + UrlEncode(StringUtil.RTrim(StringUtil.Trim( StringUtil.Str( 0, 4, 0)))) + "," + UrlEncode(StringUtil.RTrim(StringUtil.Trim( StringUtil.Str( 9999, 4, 0)))) + "," + UrlEncode(StringUtil.RTrim(StringUtil.RTrim( ""))) + "," + UrlEncode(StringUtil.RTrim(StringUtil.RTrim( AV198TipConsulta))) + "," + UrlEncode(StringUtil.RTrim(StringUtil.RTrim( AV62ExpressaoConsulta))) + "," + UrlEncode(StringUtil.RTrim("N")) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(StringUtil.RTrim( AV249TipOrdenacao))) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("S")) + "," + UrlEncode(StringUtil.RTrim("S")) + "," + UrlEncode(StringUtil.RTrim("*")) + "," + UrlEncode(StringUtil.RTrim("S")) + "," + UrlEncode(StringUtil.RTrim("N"));
                           edtavLinha_Linktarget = "_blank";
                        }
                        // Fields tagged "090" are read and processed but never sent as a row.
                        if ( StringUtil.StrCmp(AV38DicNroEtiqueta, "090") != 0 )
                        {
                           if ( wbStart != -1 )
                           {
                              wbStart = 22;
                           }
                           sendrow_222( ) ;
                           sendsecurityrow_222( ) ;
                        }
                        // Tag "856" adds, after the field's own row, one row for each entry
                        // returned for "u". The first of these rows is labelled "Link" and the
                        // others have a blank label.
                        if ( StringUtil.StrCmp(AV38DicNroEtiqueta, "856") == 0 )
                        {
                           new retornaconteudosdosubcampodeumcampo(context ).execute(  A5DocNro,  A241CedNroItem,  A242CedNroArti,  A243CedNroSeqC,  A244CedNroRepC, "u", out  AV252SdtRolSubcampos) ;
                           AV253IndPrimeiraVez = true;
                           AV265GXV2 = 1;
                           while ( AV265GXV2 <= AV252SdtRolSubcampos.Count )
                           {
                              AV251SdtItemSubcampos = ((SdtSDTSubcamposParaExibicao)AV252SdtRolSubcampos.Item(AV265GXV2));
                              if ( AV253IndPrimeiraVez )
                              {
                                 AV253IndPrimeiraVez = false;
                                 AV169RotuloCampo = "Link";
                              }
                              else
                              {
                                 AV169RotuloCampo = "";
                              }
                              AV109Linha = StringUtil.Trim( AV251SdtItemSubcampos.gxTpr_Valconteudo);
                              // Each value becomes a new-window link unless AV254TidCod is "V01",
                              // "V02", "V03" or "V04"; in those cases the row has no link.
                              if ( StringUtil.StrCmp(AV254TidCod, "V01") != 0 && StringUtil.StrCmp(AV254TidCod, "V02") != 0 && StringUtil.StrCmp(AV254TidCod, "V03") != 0 && StringUtil.StrCmp(AV254TidCod, "V04") != 0 )
                              {
                                 edtavLinha_Link = formatLink( StringUtil.Trim( AV251SdtItemSubcampos.gxTpr_Valconteudo));
                                 edtavLinha_Linktarget = "_blank";
                              }
                              else
                              {
                                 edtavLinha_Link = "";
                              }
                              if ( wbStart != -1 )
                              {
                                 wbStart = 22;
                              }
                              sendrow_222( ) ;
                              sendsecurityrow_222( ) ;
                              AV265GXV2 = (int)(AV265GXV2+1);
                           }
                        }
                        // The link is cleared after each field, so the rows that follow do not
                        // carry it.
                        edtavLinha_Link = "";
                     }
                     /* Exiting from a For First loop. */
                     if ( true ) break;
                  }
                  pr_default.close(2);
                  AV262GXV1 = (int)(AV262GXV1+1);
               }
               // garnorex357 returns a type code, four DateTime values, AV106LglIndSituacao and a
               // document number for this document. garnorex358 then turns the type code into
               // AV199TipDes.
               new garnorex357(context ).execute(  A5DocNro, out  AV197TipCod, out  AV102LglDatAssinatura, out  AV104LglDatEdicao, out  AV105LglDatPublicacao, out  AV103LglDatAtualizacao, out  AV106LglIndSituacao, out  AV108LglNroDocumentoRevogadaPor) ;
               new garnorex358(context ).execute(  AV197TipCod, out  AV199TipDes) ;
               // The block is skipped only when all three values are empty: AV197TipCod blank,
               // AV102LglDatAssinatura equal to DateTime.MinValue and AV106LglIndSituacao blank.
               // If any one of them is set, for example just the date, the block runs.
               if ( ! ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV197TipCod)) ) && ( DateTime.MinValue == AV102LglDatAssinatura ) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV106LglIndSituacao)) ) ) )
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV199TipDes)) )
                  {
                     AV169RotuloCampo = "Legislação";
                     AV109Linha = AV199TipDes;
                     if ( wbStart != -1 )
                     {
                        wbStart = 22;
                     }
                     sendrow_222( ) ;
                     sendsecurityrow_222( ) ;
                  }
                  // Each date row is sent only when its date is not DateTime.MinValue. pgsp070
                  // formats the date, and GXt_char1 carries the text out of the call into
                  // AV109Linha.
                  if ( DateTime.MinValue != AV102LglDatAssinatura )
                  {
                     AV169RotuloCampo = "Assinatura";
                     GXt_char1 = AV109Linha;
                     new pgsp070(context ).execute(  AV102LglDatAssinatura, out  GXt_char1) ;
                     AV109Linha = GXt_char1;
                     if ( wbStart != -1 )
                     {
                        wbStart = 22;
                     }
                     sendrow_222( ) ;
                     sendsecurityrow_222( ) ;
                  }
                  if ( DateTime.MinValue != AV104LglDatEdicao )
                  {
                     AV169RotuloCampo = "Edição";
                     GXt_char1 = AV109Linha;
                     new pgsp070(context ).execute(  AV104LglDatEdicao, out  GXt_char1) ;
                     AV109Linha = GXt_char1;
                     if ( wbStart != -1 )
                     {
                        wbStart = 22;
                     }
                     sendrow_222( ) ;
                     sendsecurityrow_222( ) ;
                  }
                  if ( DateTime.MinValue != AV105LglDatPublicacao )
                  {
                     AV169RotuloCampo = "Publicação";
                     GXt_char1 = AV109Linha;
                     new pgsp070(context ).execute(  AV105LglDatPublicacao, out  GXt_char1) ;
                     AV109Linha = GXt_char1;
                     if ( wbStart != -1 )
                     {
                        wbStart = 22;
                     }
                     sendrow_222( ) ;
                     sendsecurityrow_222( ) ;
                  }
                  if ( DateTime.MinValue != AV103LglDatAtualizacao )
                  {
                     AV169RotuloCampo = "Atualização";
                     GXt_char1 = AV109Linha;
                     new pgsp070(context ).execute(  AV103LglDatAtualizacao, out  GXt_char1) ;
                     AV109Linha = GXt_char1;
                     if ( wbStart != -1 )
                     {
                        wbStart = 22;
                     }
                     sendrow_222( ) ;
                     sendsecurityrow_222( ) ;
                  }
                  // The "Situação" row is always sent inside this block. Only "V" and "R" set new
                  // text; any other code sends the row with the text already in AV109Linha.
                  AV169RotuloCampo = "Situação";
                  if ( StringUtil.StrCmp(AV106LglIndSituacao, "V") == 0 )
                  {
                     AV109Linha = "Em vigor";
                  }
                  else if ( StringUtil.StrCmp(AV106LglIndSituacao, "R") == 0 )
                  {
                     AV109Linha = "Revogada";
                  }
                  if ( wbStart != -1 )
                  {
                     wbStart = 22;
                  }
                  sendrow_222( ) ;
                  sendsecurityrow_222( ) ;
                  // A nonzero AV108LglNroDocumentoRevogadaPor adds one more row. Its text comes
                  // from garnorex053, and its link reopens quariren092.aspx for that number,
                  // followed by AV196TidIndModoPublicacao, AV210UndCodSele,
                  // AV83IndModeloApresentacao, AV58DvoNroVolume, AV131NroArtigo and
                  // AV141ParmTipOperador.
                  if ( 0 != AV108LglNroDocumentoRevogadaPor )
                  {
                     AV169RotuloCampo = "Revogada por";
                     GXt_char1 = AV109Linha;
                     new garnorex053(context ).execute( ref  AV108LglNroDocumentoRevogadaPor, ref  GXt_char1) ;
                     AV109Linha = GXt_char1;
                     edtavLinha_Link = formatLink("quariren092.aspx") + "?" + UrlEncode(StringUtil.LTrimStr(AV108LglNroDocumentoRevogadaPor,6,0)) + "," + UrlEncode(StringUtil.RTrim(AV196TidIndModoPublicacao)) + "," + UrlEncode(StringUtil.LTrimStr(AV210UndCodSele,3,0)) + "," + UrlEncode(StringUtil.RTrim(AV83IndModeloApresentacao)) + "," + UrlEncode(StringUtil.LTrimStr(AV58DvoNroVolume,6,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV131NroArtigo,4,0)) + "," + UrlEncode(StringUtil.RTrim(AV141ParmTipOperador));
                     if ( wbStart != -1 )
                     {
                        wbStart = 22;
                     }
                     sendrow_222( ) ;
                     sendsecurityrow_222( ) ;
                  }
               }
               // The label is cleared when the "M" field section ends.
               AV169RotuloCampo = "";
            }
            // AV151PrimeiroArquivo decides whether the first linked file triggers S147 and a
            // header row. "M" sets it to "N", so there is no header, and the label "Vínculos"
            // stays on every file row because the loop never changes it.
            if ( StringUtil.StrCmp(AV83IndModeloApresentacao, "M") == 0 )
            {
               AV169RotuloCampo = "Vínculos";
               AV151PrimeiroArquivo = "N";
            }
            else
            {
               AV151PrimeiroArquivo = "S";
            }
            // Linked files are listed in every mode except "R". Unlike cursors 0 to 3, cursor 4 is
            // advanced with readNext, so every matching row is shown.
            if ( StringUtil.StrCmp(AV83IndModeloApresentacao, "R") != 0 )
            {
               /* Using cursor H006L8 */
               pr_default.execute(4, new Object[] {A5DocNro, AV58DvoNroVolume});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A36DviNroVinc = H006L8_A36DviNroVinc[0];
                  A37DviTipArqu = H006L8_A37DviTipArqu[0];
                  A35DviNroItem = H006L8_A35DviNroItem[0];
                  A38DviNomArqu = H006L8_A38DviNomArqu[0];
                  A539DviDesVinc = H006L8_A539DviDesVinc[0];
                  A1117DviDscURL = H006L8_A1117DviDscURL[0];
                  n1117DviDscURL = H006L8_n1117DviDscURL[0];
                  A1117DviDscURL = H006L8_A1117DviDscURL[0];
                  n1117DviDscURL = H006L8_n1117DviDscURL[0];
                  // Only outside "M" does the first file run S147 and send the header row
                  // "Arquivos vinculados:" ahead of its own row.
                  if ( StringUtil.StrCmp(AV151PrimeiroArquivo, "S") == 0 )
                  {
                     AV151PrimeiroArquivo = "N";
                     /* Execute user subroutine: S147 */
                     S147 ();
                     // If S147 sets returnInSub, cursor 4 is closed and the method returns before
                     // any file row is sent.
                     if ( returnInSub )
                     {
                        pr_default.close(4);
                        returnInSub = true;
                        if (true) return;
                     }
                     AV109Linha = "Arquivos vinculados:";
                     if ( wbStart != -1 )
                     {
                        wbStart = 22;
                     }
                     sendrow_222( ) ;
                     sendsecurityrow_222( ) ;
                  }
                  // Type "10" stores another document number in the file name field. Its
                  // description is looked up through garnorex053 instead of showing the raw name.
                  if ( StringUtil.StrCmp(A37DviTipArqu, "10") == 0 )
                  {
                     // NumberUtil.Val reads the name as a number with "." as the decimal
                     // separator, and the cast keeps the integer part, so "1234" gives document
                     // 1234.
                     AV45DocNroAux = (int)(NumberUtil.Val( A38DviNomArqu, "."));
                     GXt_char1 = AV109Linha;
                     new garnorex053(context ).execute( ref  AV45DocNroAux, ref  GXt_char1) ;
                     // The row text is the trimmed description, a space, and then either the
                     // looked-up text or the raw file name.
                     AV109Linha = StringUtil.Trim( A539DviDesVinc) + " " + GXt_char1;
                  }
                  else
                  {
                     AV109Linha = StringUtil.Trim( A539DviDesVinc) + " " + A38DviNomArqu;
                  }
                  // Links are created only when AV111LinkAnexo is "S": type "09" holds a full URL,
                  // type "10" opens quariren093 for the referenced document, and every other type
                  // joins the base URL with the file name.
                  if ( StringUtil.StrCmp(AV111LinkAnexo, "S") == 0 )
                  {
                     if ( StringUtil.StrCmp(A37DviTipArqu, "09") == 0 )
                     {
                        AV110Link = StringUtil.Trim( A38DviNomArqu);
                        edtavLinha_Linktarget = "_blank";
                        edtavLinha_Link = formatLink(AV110Link);
                     }
                     else if ( StringUtil.StrCmp(A37DviTipArqu, "10") == 0 )
                     {
                        AV45DocNroAux = (int)(NumberUtil.Val( A38DviNomArqu, "."));
                        edtavLinha_Linktarget = "";
                        edtavLinha_Link = formatLink("quariren093.aspx") + "?" + UrlEncode(StringUtil.LTrimStr(AV45DocNroAux,6,0)) + "," + UrlEncode(StringUtil.RTrim(AV196TidIndModoPublicacao)) + "," + UrlEncode(StringUtil.LTrimStr(AV210UndCodSele,3,0)) + "," + UrlEncode(StringUtil.RTrim(AV83IndModeloApresentacao)) + "," + UrlEncode(StringUtil.LTrimStr(AV58DvoNroVolume,6,0)) + "," + UrlEncode(StringUtil.LTrimStr(AV131NroArtigo,4,0)) + "," + UrlEncode(StringUtil.RTrim(AV141ParmTipOperador));
                     }
                     else
                     {
                        // The trimmed A1117DviDscURL and the trimmed file name are joined with
                        // nothing between them, so the base must end with its own separator.
                        // Example: "base/" and "a.pdf" give "base/a.pdf".
                        AV110Link = StringUtil.Trim( A1117DviDscURL) + StringUtil.Trim( A38DviNomArqu);
                        edtavLinha_Linktarget = "_blank";
                        edtavLinha_Link = formatLink(AV110Link);
                     }
                  }
                  if ( wbStart != -1 )
                  {
                     wbStart = 22;
                  }
                  sendrow_222( ) ;
                  sendsecurityrow_222( ) ;
                  pr_default.readNext(4);
               }
               pr_default.close(4);
            }
            // Before the break, AV9Caracter is cleared and published, and the link is set from it.
            // This replaces any link left by the rows above.
            AV9Caracter = "";
            AssignAttri(sPrefix, false, "AV9Caracter", AV9Caracter);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCARACTER", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV9Caracter, "@!")), context));
            edtavLinha_Link = formatLink(AV9Caracter);
            /* Exiting from a For First loop. */
            if ( true ) break;
         }
         // Cursor 0 is closed after its single pass.
         pr_default.close(0);
         // With no document found, this row labelled "DOCUMENTO" is the only one the method sends.
         // AV36DesRotulo is set to the same label.
         if ( StringUtil.StrCmp(AV71IndAchouDoc, "N") == 0 )
         {
            AV36DesRotulo = "DOCUMENTO";
            AV169RotuloCampo = "DOCUMENTO";
            AV109Linha = "Sem recuperação de documento";
            if ( wbStart != -1 )
            {
               wbStart = 22;
            }
            sendrow_222( ) ;
            sendsecurityrow_222( ) ;
         }
      }
   }
}
