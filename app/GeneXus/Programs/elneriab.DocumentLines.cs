/*
 * Builds the detail lines for one document, AV12DocNro, as rows of a grid. For each row E219W3
 * sets AV23Linha, and sometimes the label AV264Rotul and the line cell's link and colour, then
 * calls sendrow_233. It reads one configuration value, takes the first document row from cursor 5
 * and emits a header. It then emits the blocks chosen by AV124ParTi and AV263IndMo: descriptive
 * text, notes with authors, subjects, a linked summary, catalogue fields, legislation data, linked
 * files, and the list of copies with loans and locations. Each pr_default cursor is executed, read
 * with readNext and closed by slot number, and the H009W arrays hold the current row of each.
 * Subroutines S115, S125 and S135 run between rows; when one sets returnInSub, the method closes
 * the cursor it holds open and returns at once.
 */
using System;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Programs;
using GeneXus.XML;

namespace GeneXus.Programs {
   public partial class elneriab : GeneXus.Http.GXDataArea
   {
      /// <summary>The copies count rabr133 hands back besides the items (not shown on this page).</summary>
      protected short AV151QtdEx ;
      /// <summary>
      /// Reads its inputs from page fields set before the call (AV12DocNro, AV124ParTi, AV263IndMo,
      /// AV138LinkA, AV200QtdUn and others). It writes only page fields and grid rows and returns
      /// nothing. If cursor 5 finds no document, the only row sent is the "Sem recuperação de
      /// documento" message at the end.
      /// </summary>
      private void E219W3( )
      {
         /* Using cursor H009W6 */
         pr_default.execute(4);
         // Cursor 4 is a For First: only the first configuration row is read and the loop breaks
         // right after it. If the cursor is empty, AV105CfgVa keeps whatever value the field
         // already held.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A526CfgCod = H009W6_A526CfgCod[0];
            A22CfgValC = H009W6_A22CfgValC[0];
            n22CfgValC = H009W6_n22CfgValC[0];
            AV105CfgVa = A22CfgValC;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before cursor 5 opens, so only one configuration read is pending
         // at a time.
         pr_default.close(4);
         // AV170IndAc starts as "N" and turns "S" only inside the cursor 5 loop, so after that
         // loop it tells whether the document was found.
         AV170IndAc = "N";
         // Trimmed and upper-cased once here so the loan rows further down can compare it with
         // "CÓDIGO" without regard to case or padding.
         AV44IndNom = StringUtil.Trim( StringUtil.Upper( AV105CfgVa));
         /* Using cursor H009W7 */
         pr_default.execute(5, new Object[] {AV12DocNro});
         // Cursor 5 selects the document by AV12DocNro and also ends with an unconditional break,
         // so at most one document is printed however many rows match.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A20TidCod = H009W7_A20TidCod[0];
            n20TidCod = H009W7_n20TidCod[0];
            A27IdiCod = H009W7_A27IdiCod[0];
            n27IdiCod = H009W7_n27IdiCod[0];
            A68DocNro = H009W7_A68DocNro[0];
            n68DocNro = H009W7_n68DocNro[0];
            A16TidIndR = H009W7_A16TidIndR[0];
            n16TidIndR = H009W7_n16TidIndR[0];
            A73DocCodA = H009W7_A73DocCodA[0];
            n73DocCodA = H009W7_n73DocCodA[0];
            A17TidIndA = H009W7_A17TidIndA[0];
            n17TidIndA = H009W7_n17TidIndA[0];
            A8TidCodDi = H009W7_A8TidCodDi[0];
            n8TidCodDi = H009W7_n8TidCodDi[0];
            A2TidDes = H009W7_A2TidDes[0];
            n2TidDes = H009W7_n2TidDes[0];
            A74DocCodA = H009W7_A74DocCodA[0];
            n74DocCodA = H009W7_n74DocCodA[0];
            A97DocDesS = H009W7_A97DocDesS[0];
            n97DocDesS = H009W7_n97DocDesS[0];
            A79DocDesE = H009W7_A79DocDesE[0];
            n79DocDesE = H009W7_n79DocDesE[0];
            A24IdiDes = H009W7_A24IdiDes[0];
            n24IdiDes = H009W7_n24IdiDes[0];
            A98DocDesN = H009W7_A98DocDesN[0];
            n98DocDesN = H009W7_n98DocDesN[0];
            A100DocDes = H009W7_A100DocDes[0];
            n100DocDes = H009W7_n100DocDes[0];
            A90DocDesB = H009W7_A90DocDesB[0];
            n90DocDesB = H009W7_n90DocDesB[0];
            A12TidIndM = H009W7_A12TidIndM[0];
            n12TidIndM = H009W7_n12TidIndM[0];
            A16TidIndR = H009W7_A16TidIndR[0];
            n16TidIndR = H009W7_n16TidIndR[0];
            A17TidIndA = H009W7_A17TidIndA[0];
            n17TidIndA = H009W7_n17TidIndA[0];
            A8TidCodDi = H009W7_A8TidCodDi[0];
            n8TidCodDi = H009W7_n8TidCodDi[0];
            A2TidDes = H009W7_A2TidDes[0];
            n2TidDes = H009W7_n2TidDes[0];
            A12TidIndM = H009W7_A12TidIndM[0];
            n12TidIndM = H009W7_n12TidIndM[0];
            A24IdiDes = H009W7_A24IdiDes[0];
            n24IdiDes = H009W7_n24IdiDes[0];
            // AV171TidIn later decides whether copy rows link to quariren060. AV265TidCo is the
            // type key passed to the dictionary cursors 12 and 14.
            AV170IndAc = "S";
            AV171TidIn = A17TidIndA;
            AV265TidCo = A8TidCodDi;
            // When both flags are "M", the labelled layout is used: the label column is shown and
            // the header takes two rows, "Chamada" with the call codes and type, then "Documento"
            // with the number.
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV263IndMo), "M") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV124ParTi), "M") == 0 ) )
            {
               edtavRotulocampo_Visible = 1;
               AV264Rotul = "Chamada";
               edtavRotulocampo_Backstyle = 0;
               AV23Linha = StringUtil.Trim( A73DocCodA) + " " + StringUtil.Trim( A74DocCodA) + " " + StringUtil.Trim( A2TidDes);
               // Header text is blue. The colour is a page field that every later row inherits, so
               // it is set back to black after the first header row and again after the header is
               // done.
               edtavLinha_Forecolor = (int)(GXUtil.RGB(0, 0, 255));
               // Each row emission in this method follows this pattern: wbStart is set to 23
               // before sendrow_233 unless it holds -1, which is left as it is.
               if ( wbStart != -1 )
               {
                  wbStart = 23;
               }
               sendrow_233( ) ;
               edtavLinha_Forecolor = (int)(GXUtil.RGB(0, 0, 0));
               AV264Rotul = "Documento";
               // Str formats the number to width 6 with no decimals, and Trim removes the padding,
               // so 123 becomes "123".
               AV23Linha = StringUtil.Trim( StringUtil.Str( A68DocNro, 6, 0));
               if ( wbStart != -1 )
               {
                  wbStart = 23;
               }
               sendrow_233( ) ;
            }
            else
            {
               // Any other flag pair gives one unlabelled row joining codes, type and number; for
               // codes A and B, type T and number 123 it reads "A B T 123".
               edtavRotulocampo_Visible = 0;
               AV23Linha = StringUtil.Trim( A73DocCodA) + " " + StringUtil.Trim( A74DocCodA) + " " + StringUtil.Trim( A2TidDes) + " " + StringUtil.Trim( StringUtil.Str( A68DocNro, 6, 0));
               edtavLinha_Forecolor = (int)(GXUtil.RGB(0, 0, 255));
               if ( wbStart != -1 )
               {
                  wbStart = 23;
               }
               sendrow_233( ) ;
            }
            edtavLinha_Forecolor = (int)(GXUtil.RGB(0, 0, 0));
            // AV124ParTi "A" prints the descriptive block: the text from garnorex014, the six
            // description fields, notes with their authors, subjects, and a summary link.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV124ParTi), "A") == 0 )
            {
               // garnorex014 takes every argument by ref. These inputs are reset before each call
               // so they always start from the same values.
               AV190UndCo = 0;
               AV210LocCo = 0;
               AV211CodPr = "";
               AV212TpaCo = "";
               AV213IndSa = "V";
               AV214Row = 0;
               // AV214Row is passed through the temporary GXt_int9 and cast back to short after
               // the call. GXt_char8 likewise carries the "S" argument.
               GXt_int9 = AV214Row;
               GXt_char8 = "S";
               new garnorex014(context ).execute( ref  A68DocNro, ref  AV190UndCo, ref  AV210LocCo, ref  AV211CodPr, ref  AV212TpaCo, ref  AV24TextoC, ref  AV213IndSa, ref  GXt_int9, ref  AV216Texto, ref  GXt_char8) ;
               AV214Row = (short)(GXt_int9);
               // The text returned in AV24TextoC becomes the first row of the block.
               AV23Linha = AV24TextoC;
               if ( wbStart != -1 )
               {
                  wbStart = 23;
               }
               sendrow_233( ) ;
               // Comparing against Trim("") (the empty string) after RTrim skips fields that are
               // empty or hold only trailing blanks. Each of the six fields gets a row only when
               // it has text.
               if ( StringUtil.Trim( "") != StringUtil.RTrim( A97DocDesS) )
               {
                  AV23Linha = A97DocDesS;
                  if ( wbStart != -1 )
                  {
                     wbStart = 23;
                  }
                  sendrow_233( ) ;
               }
               if ( StringUtil.Trim( "") != StringUtil.RTrim( A79DocDesE) )
               {
                  AV23Linha = A79DocDesE;
                  if ( wbStart != -1 )
                  {
                     wbStart = 23;
                  }
                  sendrow_233( ) ;
               }
               if ( StringUtil.Trim( "") != StringUtil.RTrim( A24IdiDes) )
               {
                  AV23Linha = A24IdiDes;
                  if ( wbStart != -1 )
                  {
                     wbStart = 23;
                  }
                  sendrow_233( ) ;
               }
               if ( StringUtil.Trim( "") != StringUtil.RTrim( A98DocDesN) )
               {
                  AV23Linha = A98DocDesN;
                  if ( wbStart != -1 )
                  {
                     wbStart = 23;
                  }
                  sendrow_233( ) ;
               }
               if ( StringUtil.Trim( "") != StringUtil.RTrim( A100DocDes) )
               {
                  AV23Linha = A100DocDes;
                  if ( wbStart != -1 )
                  {
                     wbStart = 23;
                  }
                  sendrow_233( ) ;
               }
               if ( StringUtil.Trim( "") != StringUtil.RTrim( A90DocDesB) )
               {
                  AV23Linha = A90DocDesB;
                  if ( wbStart != -1 )
                  {
                     wbStart = 23;
                  }
                  sendrow_233( ) ;
               }
               /* Using cursor H009W8 */
               pr_default.execute(6, new Object[] {n68DocNro, A68DocNro});
               // Cursor 6 walks the document's notes. Each note becomes one row built from its two
               // description fields: "X: Y" when the first field is not blank, and just "Y"
               // otherwise.
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A286DntNro = H009W8_A286DntNro[0];
                  A282DntDes = H009W8_A282DntDes[0];
                  n282DntDes = H009W8_n282DntDes[0];
                  A283DntDes = H009W8_A283DntDes[0];
                  n283DntDes = H009W8_n283DntDes[0];
                  AV24TextoC = "";
                  if ( StringUtil.Trim( "") != StringUtil.RTrim( A283DntDes) )
                  {
                     AV24TextoC = StringUtil.Trim( A283DntDes) + ": " + A282DntDes;
                  }
                  else
                  {
                     AV24TextoC = A282DntDes;
                  }
                  // AV146PrimA marks the note's first author so the separators differ. A note "X:
                  // Y" with authors A and B becomes "X: Y / A ; B"; a note with no authors is
                  // printed unchanged.
                  AV146PrimA = "S";
                  /* Using cursor H009W9 */
                  pr_default.execute(7, new Object[] {n68DocNro, A68DocNro, A286DntNro});
                  // Cursor 7 is nested, keyed by document and note number, and closed before
                  // cursor 6 reads its next row.
                  while ( (pr_default.getStatus(7) != 101) )
                  {
                     A120AutNro = H009W9_A120AutNro[0];
                     n120AutNro = H009W9_n120AutNro[0];
                     A285DtaTip = H009W9_A285DtaTip[0];
                     n285DtaTip = H009W9_n285DtaTip[0];
                     A124AutNom = H009W9_A124AutNom[0];
                     n124AutNom = H009W9_n124AutNom[0];
                     A124AutNom = H009W9_A124AutNom[0];
                     n124AutNom = H009W9_n124AutNom[0];
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV146PrimA), "S") == 0 )
                     {
                        AV146PrimA = "N";
                        AV24TextoC = StringUtil.Trim( AV24TextoC) + " / " + StringUtil.Trim( A124AutNom);
                     }
                     else
                     {
                        AV24TextoC = StringUtil.Trim( AV24TextoC) + " ; " + StringUtil.Trim( A124AutNom);
                     }
                     pr_default.readNext(7);
                  }
                  pr_default.close(7);
                  AV23Linha = AV24TextoC;
                  if ( wbStart != -1 )
                  {
                     wbStart = 23;
                  }
                  sendrow_233( ) ;
                  pr_default.readNext(6);
               }
               pr_default.close(6);
               // S115 runs before the subject list. If it sets returnInSub, cursor 5 is closed
               // here because the early return skips the close after the document loop.
               S115 ();
               if ( returnInSub )
               {
                  pr_default.close(5);
                  returnInSub = true;
                  return;
               }
               AV24TextoC = "";
               // AV16i counts subjects so the first one starts the text and later ones are
               // appended by Concat with "; " between them; three subjects A, B, C give "A; B; C".
               // An empty cursor leaves AV24TextoC empty, and then no row is sent.
               AV16i = 0;
               /* Using cursor H009W10 */
               pr_default.execute(8, new Object[] {n68DocNro, A68DocNro});
               while ( (pr_default.getStatus(8) != 101) )
               {
                  A130PchNro = H009W10_A130PchNro[0];
                  n130PchNro = H009W10_n130PchNro[0];
                  A132PchDes = H009W10_A132PchDes[0];
                  n132PchDes = H009W10_n132PchDes[0];
                  A131DpcNro = H009W10_A131DpcNro[0];
                  A132PchDes = H009W10_A132PchDes[0];
                  n132PchDes = H009W10_n132PchDes[0];
                  AV16i = (short)(AV16i+1);
                  if ( AV16i == 1 )
                  {
                     AV24TextoC = A132PchDes;
                  }
                  else
                  {
                     AV24TextoC = StringUtil.Concat( AV24TextoC, A132PchDes, "; ");
                  }
                  pr_default.readNext(8);
               }
               pr_default.close(8);
               if ( StringUtil.Trim( "") != StringUtil.RTrim( AV24TextoC) )
               {
                  AV23Linha = AV24TextoC;
                  if ( wbStart != -1 )
                  {
                     wbStart = 23;
                  }
                  sendrow_233( ) ;
               }
               // Both are cleared so the check after cursor 9 sends a row only when a summary was
               // found in this pass.
               AV23Linha = "";
               AV24TextoC = "";
               /* Using cursor H009W11 */
               pr_default.execute(9, new Object[] {n68DocNro, A68DocNro});
               while ( (pr_default.getStatus(9) != 101) )
               {
                  A128DonDes = H009W11_A128DonDes[0];
                  n128DonDes = H009W11_n128DonDes[0];
                  A129DonNro = H009W11_A129DonNro[0];
                  // Only the first summary row is used. It is cut off with "..." and linked to
                  // quariren027 with the current parameters. The link stays set until line 743 clears
                  // it.
                  AV23Linha = StringUtil.Concat( A128DonDes, "...", "");
                  edtavLinha_Link = formatLink("quariren027.aspx") + "?" + UrlEncode(""+AV12DocNro) + "," + UrlEncode(StringUtil.RTrim(AV124ParTi)) + "," + UrlEncode(StringUtil.RTrim(AV153IndOr)) + "," + UrlEncode(StringUtil.RTrim(AV159TidIn)) + "," + UrlEncode(""+AV193UndCo);
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(9);
               // Because AV23Linha was cleared before cursor 9, no summary means no row. A found
               // summary goes out together with the link set inside the loop.
               if ( StringUtil.Trim( "") != StringUtil.RTrim( AV23Linha) )
               {
                  if ( wbStart != -1 )
                  {
                     wbStart = 23;
                  }
                  sendrow_233( ) ;
               }
            }
            // AV124ParTi "M" prints catalogue data in one of two forms chosen by AV263IndMo. "R"
            // builds grouped text from the tables filled by pmap012; "M" reads stored fields and
            // subfields through cursors 11 to 14 and then the legislation data.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV124ParTi), "M") == 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV263IndMo), "R") == 0 )
               {
                  // Inputs to pmap012 are reset on each pass, the same as before garnorex014.
                  AV23Linha = "";
                  AV207IndNe = "S";
                  AV208CedNr = 0;
                  AV209CedNr = 0;
                  AV190UndCo = 0;
                  AV210LocCo = 0;
                  AV211CodPr = "";
                  AV212TpaCo = "";
                  AV213IndSa = "V";
                  AV214Row = 0;
                  AV215IndIm = "S";
                  GXt_int9 = AV214Row;
                  // pmap012 returns the record text in AV24TextoC and fills the parallel tables
                  // AV217TabAg, AV218TabCo, AV219TabCo, AV220TabCo, AV221TabMo, AV222TabRe,
                  // AV223TabRo and AV224TabTi. AV225iCamp gives how many entries are filled, and
                  // AV226QtdAu is passed by ref.
                  new pmap012(context ).execute(  A68DocNro,  AV208CedNr,  AV209CedNr,  AV190UndCo,  AV210LocCo,  AV211CodPr,  AV212TpaCo, out  AV24TextoC,  AV213IndSa,  GXt_int9, out  AV216Texto,  AV215IndIm,  AV207IndNe, out  AV217TabAg, out  AV219TabCo, out  AV218TabCo, out  AV224TabTi, out  AV220TabCo, out  AV221TabMo, out  AV223TabRo, out  AV222TabRe, out  AV225iCamp, ref  AV226QtdAu) ;
                  AV214Row = (short)(GXt_int9);
                  /* Execute user subroutine: S125 */
                  S125 ();
                  if ( returnInSub )
                  {
                     pr_default.close(5);
                     returnInSub = true;
                     return;
                  }
                  // After S125, the trimmed text goes out as one row, then S115 runs before the
                  // field lines.
                  AV23Linha = StringUtil.Trim( AV24TextoC);
                  if ( wbStart != -1 )
                  {
                     wbStart = 23;
                  }
                  sendrow_233( ) ;
                  /* Execute user subroutine: S115 */
                  S115 ();
                  if ( returnInSub )
                  {
                     pr_default.close(5);
                     returnInSub = true;
                     return;
                  }
                  // First pass over the tables. An entry's tag is the first three characters of
                  // its AV219TabCo value. An entry gets AV221TabMo set to "S", dropping it from
                  // the second pass, unless its tag is 240 or 246 or falls, by string order, in
                  // 500–651, 700–711 or 800–830. For example "245" is marked and "520" is kept.
                  // The tables are read at g-1 because the counter runs from 1.
                  AV229g = 1;
                  while ( AV229g <= AV225iCamp )
                  {
                     AV231EtiqA = StringUtil.Substring( AV219TabCo[AV229g-1], 1, 3);
                     if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV231EtiqA), "240") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV231EtiqA), "246") != 0 ) && ! ( (StringUtil.StrCmp(StringUtil.RTrim( AV231EtiqA), "800")>=0) && (StringUtil.StrCmp(StringUtil.RTrim( AV231EtiqA), "830")<=0) ) && ! ( (StringUtil.StrCmp(StringUtil.RTrim( AV231EtiqA), "500")>=0) && (StringUtil.StrCmp(StringUtil.RTrim( AV231EtiqA), "651")<=0) ) && ( (StringUtil.StrCmp(StringUtil.RTrim( AV231EtiqA), "700")<0) || (StringUtil.StrCmp(StringUtil.RTrim( AV231EtiqA), "711")>0) ) )
                     {
                        AV221TabMo[AV229g-1] = "S";
                     }
                     AV229g = (int)(AV229g+1);
                  }
                  // State for the second pass. AV232Texto is the line being built, and AV230EtiqA,
                  // AV233Agrup and AV235RepCa hold that line's tag, group and repetition.
                  // AV240IndMo and AV262IndMo record that a tag starting with 5 or 8 has been
                  // seen.
                  AV232Texto = "";
                  AV233Agrup = 0;
                  AV230EtiqA = "";
                  AV235RepCa = 0;
                  AV240IndMo = "N";
                  AV241IndMo = "N";
                  AV262IndMo = "N";
                  AV229g = 1;
                  while ( AV229g <= AV225iCamp )
                  {
                     // Only entries still flagged "N" are printed. Any other value, including the
                     // "S" set by the first pass, skips the entry.
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV221TabMo[AV229g-1]), "N") == 0 )
                     {
                        AV234Agrup = AV217TabAg[AV229g-1];
                        AV231EtiqA = StringUtil.Substring( AV219TabCo[AV229g-1], 1, 3);
                        AV260ValQu = "";
                        if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Substring( AV231EtiqA, 1, 1)), "5") == 0 )
                        {
                           if ( StringUtil.StrCmp(StringUtil.RTrim( AV240IndMo), "N") == 0 )
                           {
                              AV260ValQu = "";
                           }
                           AV240IndMo = "S";
                        }
                        if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Substring( AV231EtiqA, 1, 1)), "8") == 0 )
                        {
                           if ( StringUtil.StrCmp(StringUtil.RTrim( AV262IndMo), "N") == 0 )
                           {
                              AV260ValQu = "";
                           }
                           AV262IndMo = "S";
                        }
                        AV236RepCa = AV222TabRe[AV229g-1];
                        // A new line starts whenever the tag, group or repetition differs from the
                        // line being built; the previous line, if not blank, goes through S135 and
                        // is sent first. Entries (245,1,1), (245,1,1), (260,2,1) give two rows,
                        // the first joining both 245 values.
                        if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV231EtiqA), StringUtil.RTrim( AV230EtiqA)) == 0 ) && ( AV234Agrup == AV233Agrup ) && ( AV235RepCa == AV236RepCa ) ) )
                        {
                           if ( StringUtil.Trim( "") != StringUtil.RTrim( AV232Texto) )
                           {
                              S135 ();
                              if ( returnInSub )
                              {
                                 pr_default.close(5);
                                 returnInSub = true;
                                 return;
                              }
                              AV23Linha = AV232Texto;
                              if ( wbStart != -1 )
                              {
                                 wbStart = 23;
                              }
                              sendrow_233( ) ;
                           }
                           AV233Agrup = AV234Agrup;
                           AV235RepCa = AV236RepCa;
                           AV230EtiqA = AV231EtiqA;
                           AV232Texto = "";
                        }
                        AV238Texto = "";
                        // Entries typed "NU" hold a number in AV218TabCo, which cursor 10 looks
                        // up, taking the first value found; no match leaves the text empty. Other
                        // types use AV220TabCo directly.
                        if ( StringUtil.StrCmp(StringUtil.RTrim( AV224TabTi[AV229g-1]), "NU") == 0 )
                        {
                           // Val reads the text with "." as the decimal point, and the result is
                           // cast to int for the cursor key.
                           AV237CvdNr = (int)(NumberUtil.Val( AV218TabCo[AV229g-1], "."));
                           /* Using cursor H009W12 */
                           pr_default.execute(10, new Object[] {AV237CvdNr});
                           while ( (pr_default.getStatus(10) != 101) )
                           {
                              A705CvdNro = H009W12_A705CvdNro[0];
                              A704CvdVal = H009W12_A704CvdVal[0];
                              n704CvdVal = H009W12_n704CvdVal[0];
                              AV238Texto = A704CvdVal;
                              /* Exit For each command. Update data (if necessary), close cursors & exit. */
                              if (true) break;
                           }
                           pr_default.close(10);
                        }
                        else
                        {
                           AV238Texto = AV220TabCo[AV229g-1];
                        }
                        // Tags starting with 6 also set a page name and a parameter string
                        // AV244DscPa. The string is built from the first 250-character wrapped
                        // line of the value, as changed by pmip050. Commas in that text are
                        // replaced by blanks because AV244DscPa separates its parts with commas.
                        if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Substring( AV231EtiqA, 1, 1)), "6") == 0 )
                        {
                           if ( StringUtil.StrCmp(StringUtil.RTrim( AV242CfgLi), ".NET") == 0 )
                           {
                              AV243NomPr = "zaldavan.aspx";
                           }
                           else
                           {
                              AV243NomPr = "zaldavan";
                           }
                           AV132TxtAu = LVCharUtil.GetLineWrap( AV238Texto, 1, 250);
                           new pmip050(context ).execute( ref  AV132TxtAu, ref  AV245TxtAu) ;
                           AV245TxtAu = StringUtil.StringReplace( AV245TxtAu, ",", " ");
                           AV244DscPa = "?000, 0 ,0 ,0,0," + ","+"P" + ","+StringUtil.Trim( AV245TxtAu) + ",,,M,,S,S,S";
                           AV238Texto = StringUtil.Trim( AV238Texto);
                        }
                        // The first value of a line gets the trimmed AV223TabRo entry and ": " in
                        // front, except for tags starting with 6, which show the value alone.
                        // Later values on the same line are joined with " - ", as in "Label: a -
                        // b".
                        if ( StringUtil.StrCmp(StringUtil.RTrim( AV232Texto), "") == 0 )
                        {
                           if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Substring( AV231EtiqA, 1, 1)), "6") != 0 )
                           {
                              AV232Texto = StringUtil.Trim( AV223TabRo[AV229g-1]) + ": " + AV238Texto;
                           }
                           else
                           {
                              AV232Texto = AV238Texto;
                           }
                        }
                        else
                        {
                           AV232Texto = StringUtil.Trim( AV232Texto) + " - " + AV238Texto;
                        }
                        AV232Texto = StringUtil.Trim( AV260ValQu) + StringUtil.Trim( AV232Texto);
                        AV260ValQu = "";
                     }
                     AV229g = (int)(AV229g+1);
                  }
                  // The last line is still pending when the loop ends, so it is flushed here the
                  // same way, through S135 and one row.
                  if ( StringUtil.Trim( "") != StringUtil.RTrim( AV232Texto) )
                  {
                     S135 ();
                     if ( returnInSub )
                     {
                        pr_default.close(5);
                        returnInSub = true;
                        return;
                     }
                     AV23Linha = StringUtil.Trim( AV260ValQu) + AV232Texto;
                     if ( wbStart != -1 )
                     {
                        wbStart = 23;
                     }
                     sendrow_233( ) ;
                  }
               }
               // In the "M" form, cursor 11 yields the document's stored fields; each field
               // becomes one row once all its subfields are joined.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV263IndMo), "M") == 0 )
               {
                  /* Using cursor H009W13 */
                  pr_default.execute(11, new Object[] {n68DocNro, A68DocNro});
                  while ( (pr_default.getStatus(11) != 101) )
                  {
                     A700CedNro = H009W13_A700CedNro[0];
                     A113CedNro = H009W13_A113CedNro[0];
                     A112CedNro = H009W13_A112CedNro[0];
                     A699CedNro = H009W13_A699CedNro[0];
                     A693CedVal = H009W13_A693CedVal[0];
                     n693CedVal = H009W13_n693CedVal[0];
                     // The label is "?" when cursor 12 finds no dictionary name for the field
                     // under the document's type code. Otherwise the first name found is used, and
                     // its number is kept in AV267DicNr for pmap082.
                     AV264Rotul = "?";
                     /* Using cursor H009W14 */
                     pr_default.execute(12, new Object[] {AV265TidCo, A699CedNro});
                     while ( (pr_default.getStatus(12) != 101) )
                     {
                        A658DicNro = H009W14_A658DicNro[0];
                        A657DicTip = H009W14_A657DicTip[0];
                        A642DicNro = H009W14_A642DicNro[0];
                        n642DicNro = H009W14_n642DicNro[0];
                        A640DicNom = H009W14_A640DicNom[0];
                        n640DicNom = H009W14_n640DicNom[0];
                        AV267DicNr = A642DicNro;
                        AV264Rotul = A640DicNom;
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                     }
                     pr_default.close(12);
                     AV23Linha = "";
                     // Each subfield from cursor 13 adds its value from pmap025, and the first
                     // subfield starts the line. For later subfields pmap082 may return a text
                     // that goes between the previous part and the value: subfields a and b with
                     // text "x" give "a x b", or "a b" when the text is blank.
                     AV270Prime = "S";
                     /* Using cursor H009W15 */
                     pr_default.execute(13, new Object[] {n68DocNro, A68DocNro, A112CedNro, A113CedNro, A699CedNro, A700CedNro});
                     while ( (pr_default.getStatus(13) != 101) )
                     {
                        A702ScdNro = H009W15_A702ScdNro[0];
                        A696ScdTip = H009W15_A696ScdTip[0];
                        n696ScdTip = H009W15_n696ScdTip[0];
                        A697ScdCod = H009W15_A697ScdCod[0];
                        n697ScdCod = H009W15_n697ScdCod[0];
                        A703ScdNro = H009W15_A703ScdNro[0];
                        A701ScdNro = H009W15_A701ScdNro[0];
                        /* Using cursor H009W16 */
                        pr_default.execute(14, new Object[] {AV265TidCo, A699CedNro, A702ScdNro});
                        // Cursor 14 supplies the first subfield code as AV266DisCo, which pmap082
                        // uses below.
                        while ( (pr_default.getStatus(14) != 101) )
                        {
                           A658DicNro = H009W16_A658DicNro[0];
                           A659DisNro = H009W16_A659DisNro[0];
                           A657DicTip = H009W16_A657DicTip[0];
                           A654DisTip = H009W16_A654DisTip[0];
                           n654DisTip = H009W16_n654DisTip[0];
                           A649DisCod = H009W16_A649DisCod[0];
                           n649DisCod = H009W16_n649DisCod[0];
                           AV266DisCo = A649DisCod;
                           /* Exit For each command. Update data (if necessary), close cursors & exit. */
                           if (true) break;
                        }
                        pr_default.close(14);
                        new pmap025(context ).execute(  A696ScdTip,  A697ScdCod, out  AV269CvdVa) ;
                        if ( StringUtil.StrCmp(StringUtil.RTrim( AV270Prime), "S") == 0 )
                        {
                           AV270Prime = "N";
                           AV23Linha = AV269CvdVa;
                        }
                        else
                        {
                           new pmap082(context ).execute( AV267DicNr,  AV266DisCo, out  AV268ValCa) ;
                           if ( StringUtil.Trim( "") == StringUtil.RTrim( AV268ValCa) )
                           {
                              AV23Linha = StringUtil.Trim( AV23Linha) + " " + AV269CvdVa;
                           }
                           else
                           {
                              AV23Linha = StringUtil.Trim( AV23Linha) + " " + AV268ValCa + " " + AV269CvdVa;
                           }
                        }
                        pr_default.readNext(13);
                     }
                     pr_default.close(13);
                     if ( wbStart != -1 )
                     {
                        wbStart = 23;
                     }
                     // The row is sent after cursor 13 is closed, so one field gives exactly one
                     // row even with no subfields.
                     sendrow_233( ) ;
                     pr_default.readNext(11);
                  }
                  pr_default.close(11);
                  // garnorex357 returns a code, four dates, an indicator and a number for the
                  // document, and garnorex358 turns the code into a description.
                  new garnorex357(context ).execute(  A68DocNro, out  AV285TipCo, out  AV287LglDa, out  AV288LglDa, out  AV289LglDa, out  AV290LglDa, out  AV292LglIn, out  AV293LglNr) ;
                  new garnorex358(context ).execute(  AV285TipCo, out  AV294TipDe) ;
                  // The block prints only if the code, the first date or the indicator is set.
                  // Inside it, each row has its own test, and dates equal to DateTime.MinValue
                  // count as not set.
                  if ( ( StringUtil.Trim( "") != StringUtil.RTrim( AV285TipCo) ) || ( DateTime.MinValue != AV287LglDa ) || ( StringUtil.Trim( "") != StringUtil.RTrim( AV292LglIn) ) )
                  {
                     if ( StringUtil.Trim( "") != StringUtil.RTrim( AV294TipDe) )
                     {
                        // Each row in this block sets its own label first, so the label column
                        // names the value on that row.
                        AV264Rotul = "Legislação";
                        AV23Linha = AV294TipDe;
                        if ( wbStart != -1 )
                        {
                           wbStart = 23;
                        }
                        sendrow_233( ) ;
                     }
                     if ( DateTime.MinValue != AV287LglDa )
                     {
                        AV264Rotul = "Assinatura";
                        GXt_char8 = AV23Linha;
                        // GXt_char8 carries the formatted date out of pgsp070. The same is done
                        // for each of the four dates, each with its own label.
                        new pgsp070(context ).execute(  AV287LglDa, out  GXt_char8) ;
                        AV23Linha = GXt_char8;
                        if ( wbStart != -1 )
                        {
                           wbStart = 23;
                        }
                        sendrow_233( ) ;
                     }
                     if ( DateTime.MinValue != AV288LglDa )
                     {
                        AV264Rotul = "Edição";
                        GXt_char8 = AV23Linha;
                        new pgsp070(context ).execute(  AV288LglDa, out  GXt_char8) ;
                        AV23Linha = GXt_char8;
                        if ( wbStart != -1 )
                        {
                           wbStart = 23;
                        }
                        sendrow_233( ) ;
                     }
                     if ( DateTime.MinValue != AV289LglDa )
                     {
                        AV264Rotul = "Publicação";
                        GXt_char8 = AV23Linha;
                        new pgsp070(context ).execute(  AV289LglDa, out  GXt_char8) ;
                        AV23Linha = GXt_char8;
                        if ( wbStart != -1 )
                        {
                           wbStart = 23;
                        }
                        sendrow_233( ) ;
                     }
                     if ( DateTime.MinValue != AV290LglDa )
                     {
                        AV264Rotul = "Atualização";
                        GXt_char8 = AV23Linha;
                        new pgsp070(context ).execute(  AV290LglDa, out  GXt_char8) ;
                        AV23Linha = GXt_char8;
                        if ( wbStart != -1 )
                        {
                           wbStart = 23;
                        }
                        sendrow_233( ) ;
                     }
                     // Inside this block the "Situação" row is always sent; "V" and "R" are the
                     // indicator values that get a text here.
                     AV264Rotul = "Situação";
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV292LglIn), "V") == 0 )
                     {
                        AV23Linha = "Em vigor";
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(StringUtil.RTrim( AV292LglIn), "R") == 0 )
                        {
                           AV23Linha = "Revogada";
                        }
                     }
                     if ( wbStart != -1 )
                     {
                        wbStart = 23;
                     }
                     sendrow_233( ) ;
                     // Zero means no revoking document. Otherwise garnorex053 supplies the text
                     // for the row.
                     if ( 0 != AV293LglNr )
                     {
                        AV264Rotul = "Revogada por";
                        GXt_char8 = AV23Linha;
                        new garnorex053(context ).execute( ref  AV293LglNr, ref  GXt_char8) ;
                        AV23Linha = GXt_char8;
                        // The revoking document links back to this page (elneria) with the same
                        // parameter list.
                        edtavLinha_Link = formatLink("elneria.aspx") + "?" + UrlEncode(""+AV293LglNr) + "," + UrlEncode(StringUtil.RTrim(AV124ParTi)) + "," + UrlEncode(StringUtil.RTrim(AV153IndOr)) + "," + UrlEncode(StringUtil.RTrim(AV159TidIn)) + "," + UrlEncode(""+AV193UndCo) + "," + UrlEncode(StringUtil.RTrim(AV263IndMo));
                        if ( wbStart != -1 )
                        {
                           wbStart = 23;
                        }
                        sendrow_233( ) ;
                     }
                  }
                  // The label is cleared so the rows that follow do not repeat it.
                  AV264Rotul = "";
               }
            }
            // In the labelled layout, the label "Vínculos" marks the first linked file and no
            // heading row is printed. Otherwise AV249Prime "S" makes the first file run S115 and
            // send one heading row.
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV263IndMo), "M") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV124ParTi), "M") == 0 ) )
            {
               AV264Rotul = "Vínculos";
               AV249Prime = "N";
            }
            else
            {
               AV249Prime = "S";
            }
            /* Using cursor H009W17 */
            pr_default.execute(15, new Object[] {n68DocNro, A68DocNro});
            // Cursor 15 yields the files attached to the document. An empty cursor prints neither
            // the heading nor any rows.
            while ( (pr_default.getStatus(15) != 101) )
            {
               A118DviNro = H009W17_A118DviNro[0];
               A378DviNom = H009W17_A378DviNom[0];
               n378DviNom = H009W17_n378DviNom[0];
               A380DviDes = H009W17_A380DviDes[0];
               n380DviDes = H009W17_n380DviDes[0];
               A379DviTip = H009W17_A379DviTip[0];
               n379DviTip = H009W17_n379DviTip[0];
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV249Prime), "S") == 0 )
               {
                  AV249Prime = "N";
                  /* Execute user subroutine: S115 */
                  S115 ();
                  if ( returnInSub )
                  {
                     // Unlike the other early returns, this one closes cursor 15, the one being
                     // read at this point.
                     pr_default.close(15);
                     returnInSub = true;
                     return;
                  }
                  AV23Linha = "Arquivos vinculados:";
                  if ( wbStart != -1 )
                  {
                     wbStart = 23;
                  }
                  sendrow_233( ) ;
               }
               // The row text is the trimmed description followed by the file name.
               AV23Linha = StringUtil.Trim( A380DviDes) + " " + A378DviNom;
               // Links are set only when AV138LinkA is "S". Type "09" uses the name itself as the
               // address. Type "10" reads the name as a document number and opens this page for
               // it. Any other type puts AV203NomEn before the name. All types except "10" open in
               // a new window.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV138LinkA), "S") == 0 )
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( A379DviTip), "09") == 0 )
                  {
                     AV161Link = StringUtil.Trim( A378DviNom);
                     edtavLinha_Linktarget = "_blank";
                     edtavLinha_Link = formatLink(AV161Link) ;
                  }
                  else if ( StringUtil.StrCmp(StringUtil.RTrim( A379DviTip), "10") == 0 )
                  {
                     AV261DocNr = (int)(NumberUtil.Val( A378DviNom, "."));
                     edtavLinha_Linktarget = "";
                     edtavLinha_Link = formatLink("elneria.aspx") + "?" + UrlEncode(""+AV261DocNr) + "," + UrlEncode(StringUtil.RTrim(AV124ParTi)) + "," + UrlEncode(StringUtil.RTrim(AV153IndOr)) + "," + UrlEncode(StringUtil.RTrim(AV159TidIn)) + "," + UrlEncode(""+AV193UndCo) + "," + UrlEncode(StringUtil.RTrim(AV263IndMo));
                  }
                  else
                  {
                     AV161Link = StringUtil.Trim( AV203NomEn) + StringUtil.Trim( A378DviNom);
                     edtavLinha_Linktarget = "_blank";
                     edtavLinha_Link = formatLink(AV161Link) ;
                  }
               }
               if ( wbStart != -1 )
               {
                  wbStart = 23;
               }
               sendrow_233( ) ;
               pr_default.readNext(15);
            }
            pr_default.close(15);
            // The link is cleared after the file list so the heading and copy rows below start
            // without one.
            AV25Caract = "";
            edtavLinha_Link = formatLink(AV25Caract) ;
            // Same layout test as the header: the labelled layout only labels the first copy row,
            // the other layout sends S115 and a heading row.
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV263IndMo), "M") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV124ParTi), "M") == 0 ) )
            {
               AV264Rotul = "Exemplares";
            }
            else
            {
               /* Execute user subroutine: S115 */
               S115 ();
               if ( returnInSub )
               {
                  pr_default.close(5);
                  returnInSub = true;
                  return;
               }
               AV23Linha = "Exemplares:";
               if ( wbStart != -1 )
               {
                  wbStart = 23;
               }
               sendrow_233( ) ;
            }
            // rabr133 fills parallel arrays with one entry per copy, with AV166QtdIt giving the
            // count. The other arguments are constants or page fields set before the call.
            AV283TipFi = "AQUIS";
            AV192LocNo = "";
            AV159TidIn = A12TidIndM;
            AV205RolPr = AV198DoeCo;
            AV206RolTi = AV196TpaCo;
            AV284RolCa = "";
            new rabr133(context ).execute(  A68DocNro,  A12TidIndM,  AV193UndCo,  AV197LocCo,  AV205RolPr,  AV206RolTi,  AV284RolCa,  AV283TipFi,  AV194DatAq,  AV195DatAq,  "N",  "",  "", out  AV166QtdIt, out  AV151QtdEx, out  AV183VetUn, out  AV179VetNr, out  AV180VetNr, out  AV181VetNr, out  AV177VetId, out  AV176VetCa, out  AV178VetLo, out  AV182VetTe,  "L") ;
            // AV201UndCo tracks the unit of the last heading. Starting at 0 makes the first copy
            // print a heading whenever headings apply.
            AV201UndCo = 0;
            AV185iItem = 1;
            while ( AV185iItem <= AV166QtdIt )
            {
               // Unit headings appear only when AV200QtdUn is above 1, and only when the unit
               // changes: units 3, 3, 5 give headings before copies 1 and 3. Str pads the code to
               // width 3, so unit 7 shows as "  7".
               if ( AV200QtdUn > 1 )
               {
                  if ( AV183VetUn[AV185iItem-1] != AV201UndCo )
                  {
                     AV190UndCo = AV183VetUn[AV185iItem-1];
                     /* Using cursor H009W18 */
                     pr_default.execute(16, new Object[] {AV190UndCo});
                     while ( (pr_default.getStatus(16) != 101) )
                     {
                        A109UndCod = H009W18_A109UndCod[0];
                        n109UndCod = H009W18_n109UndCod[0];
                        A296UndNom = H009W18_A296UndNom[0];
                        n296UndNom = H009W18_n296UndNom[0];
                        AV47DesRot = " ";
                        AV23Linha = " ACERVO DA UNIDADE " + StringUtil.Str( (decimal)(A109UndCod), 3, 0) + " - " + A296UndNom;
                        if ( wbStart != -1 )
                        {
                           wbStart = 23;
                        }
                        sendrow_233( ) ;
                        AV264Rotul = " ";
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                     }
                     pr_default.close(16);
                     AV201UndCo = AV183VetUn[AV185iItem-1];
                  }
               }
               // Row text for item id 12, number 345 and call "X" is " 12. tombo 345.  [X] ". A
               // zero number gives " 12. .  [X] ", because the single blank is trimmed away.
               AV169IdIte = AV177VetId[AV185iItem-1];
               AV186NroTo = AV181VetNr[AV185iItem-1];
               if ( 0 == AV186NroTo )
               {
                  AV168NroTo = " ";
               }
               else
               {
                  AV168NroTo = "tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV186NroTo), 6, 0));
               }
               AV23Linha = " " + StringUtil.Trim( AV169IdIte) + ". " + StringUtil.Trim( AV168NroTo) + ".  [" + StringUtil.Trim( AV176VetCa[AV185iItem-1]) + "] ";
               AV190UndCo = AV183VetUn[AV185iItem-1];
               AV188NroEx = AV179VetNr[AV185iItem-1];
               AV189NroIt = AV180VetNr[AV185iItem-1];
               AV191LocNo = AV178VetLo[AV185iItem-1];
               // Copy rows link to quariren060 only when the document type flag is "S". Otherwise the
               // link is cleared so the copy row does not keep an earlier one.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV171TidIn), "S") == 0 )
               {
                  edtavLinha_Link = formatLink("quariren060.aspx") + "?" + UrlEncode(""+A68DocNro) + "," + UrlEncode(""+AV190UndCo) + "," + UrlEncode(""+AV188NroEx) + "," + UrlEncode(""+AV189NroIt) + "," + UrlEncode(StringUtil.RTrim(AV169IdIte));
               }
               else
               {
                  AV25Caract = "";
                  edtavLinha_Link = formatLink(AV25Caract) ;
               }
               // garnorex011 overwrites AV261DocNr, AV188NroEx, AV189NroIt and AV187NroTo from the
               // number and unit. The quariren060 link above was built before this call and
               // carries the array values, while the loan cursor below uses the values from
               // garnorex011.
               new garnorex011(context ).execute(  AV186NroTo,  AV190UndCo, out  AV261DocNr, out  AV188NroEx, out  AV189NroIt, out  AV187NroTo, out  AV246TemEr, out  Gx_msg) ;
               // AV109TemEm records whether cursor 17 found a loan for the copy; only the first
               // loan found is read.
               AV109TemEm = "N";
               /* Using cursor H009W19 */
               pr_default.execute(17, new Object[] {n68DocNro, A68DocNro, AV190UndCo, AV188NroEx, AV189NroIt, AV187NroTo, AV186NroTo});
               while ( (pr_default.getStatus(17) != 101) )
               {
                  A189EptNro = H009W19_A189EptNro[0];
                  A190EpiNro = H009W19_A190EpiNro[0];
                  A188EpiInd = H009W19_A188EpiInd[0];
                  n188EpiInd = H009W19_n188EpiInd[0];
                  A182DvoNro = H009W19_A182DvoNro[0];
                  n182DvoNro = H009W19_n182DvoNro[0];
                  A111DvoNro = H009W19_A111DvoNro[0];
                  n111DvoNro = H009W19_n111DvoNro[0];
                  A110DoeNro = H009W19_A110DoeNro[0];
                  n110DoeNro = H009W19_n110DoeNro[0];
                  A109UndCod = H009W19_A109UndCod[0];
                  n109UndCod = H009W19_n109UndCod[0];
                  A70UsbCod = H009W19_A70UsbCod[0];
                  n70UsbCod = H009W19_n70UsbCod[0];
                  A147UsbNom = H009W19_A147UsbNom[0];
                  n147UsbNom = H009W19_n147UsbNom[0];
                  A183EpiDat = H009W19_A183EpiDat[0];
                  n183EpiDat = H009W19_n183EpiDat[0];
                  A70UsbCod = H009W19_A70UsbCod[0];
                  n70UsbCod = H009W19_n70UsbCod[0];
                  A147UsbNom = H009W19_A147UsbNom[0];
                  n147UsbNom = H009W19_n147UsbNom[0];
                  AV109TemEm = "S";
                  // AV44IndNom, from the configuration read at the start, picks the borrower's
                  // code when it is "CÓDIGO" and the name otherwise. The date from pgsp166 ends
                  // the text.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV44IndNom), "CÓDIGO") == 0 )
                  {
                     AV46IdUsua = A70UsbCod;
                  }
                  else
                  {
                     AV46IdUsua = A147UsbNom;
                  }
                  GXt_char8 = AV23Linha;
                  new pgsp166(context ).execute(  A183EpiDat, out  GXt_char8) ;
                  AV23Linha = StringUtil.Trim( AV23Linha) + ". Emprestado com " + StringUtil.Trim( AV46IdUsua) + " até " + GXt_char8;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(17);
               // A copy without a loan shows its location instead.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV109TemEm), "N") == 0 )
               {
                  AV23Linha = StringUtil.Trim( AV23Linha) + " " + StringUtil.Trim( AV178VetLo[AV185iItem-1]);
               }
               if ( wbStart != -1 )
               {
                  wbStart = 23;
               }
               sendrow_233( ) ;
               // The label is blanked after the first copy row so only that row shows it.
               AV264Rotul = " ";
               // Copies flagged "S" in AV182VetTe get extra rows. The text from garnorex257 is
               // wrapped at 100 characters, and each non-blank wrapped line is sent. AV16i is
               // reused here as the line counter.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV182VetTe[AV185iItem-1]), "S") == 0 )
               {
                  new garnorex257(context ).execute( ref  A68DocNro, ref  AV190UndCo, ref  AV188NroEx, ref  AV189NroIt, ref  AV187NroTo, ref  AV149DesVo) ;
                  AV145Texto = "";
                  AV34QtdLin = (short)(LVCharUtil.LinesWrap( AV149DesVo, 100));
                  if ( AV34QtdLin > 0 )
                  {
                     AV16i = 1;
                     while ( AV16i <= AV34QtdLin )
                     {
                        AV145Texto = LVCharUtil.GetLineWrap( AV149DesVo, AV16i, 100);
                        if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( AV145Texto)) != 0 )
                        {
                           AV23Linha = StringUtil.Trim( AV145Texto);
                           if ( wbStart != -1 )
                           {
                              wbStart = 23;
                           }
                           sendrow_233( ) ;
                        }
                        AV16i = (short)(AV16i+1);
                     }
                  }
               }
               // A responsible row is looked up only when the location differs from the previous
               // copy's. AV192LocNo starts empty, so the first copy always triggers a lookup.
               // Cursor 18 is read to the end and the last name found wins; a blank result sends
               // no row.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV191LocNo), StringUtil.RTrim( AV192LocNo)) != 0 )
               {
                  AV112NomRe = "";
                  AV192LocNo = AV191LocNo;
                  /* Using cursor H009W20 */
                  pr_default.execute(18, new Object[] {AV190UndCo, AV191LocNo});
                  while ( (pr_default.getStatus(18) != 101) )
                  {
                     A300LocNom = H009W20_A300LocNom[0];
                     n300LocNom = H009W20_n300LocNom[0];
                     A109UndCod = H009W20_A109UndCod[0];
                     n109UndCod = H009W20_n109UndCod[0];
                     A301LocNom = H009W20_A301LocNom[0];
                     n301LocNom = H009W20_n301LocNom[0];
                     AV112NomRe = A301LocNom;
                     pr_default.readNext(18);
                  }
                  pr_default.close(18);
                  if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( AV112NomRe)) != 0 )
                  {
                     AV23Linha = "Responsável: " + AV112NomRe;
                     if ( wbStart != -1 )
                     {
                        wbStart = 23;
                     }
                     sendrow_233( ) ;
                  }
               }
               AV185iItem = (short)(AV185iItem+1);
            }
            // Copies still being acquired are counted by paqp029 and shown in one blue row, and
            // the colour is then set back to black.
            new paqp029(context ).execute( ref  A68DocNro, ref  AV248QtdEx) ;
            if ( AV248QtdEx > 0 )
            {
               AV23Linha = " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV248QtdEx), 6, 0)) + " exemplar(es) em processo de aquisição";
               edtavLinha_Forecolor = (int)(GXUtil.RGB(0, 0, 255));
               if ( wbStart != -1 )
               {
                  wbStart = 23;
               }
               sendrow_233( ) ;
               edtavLinha_Forecolor = (int)(GXUtil.RGB(0, 0, 0));
            }
            // The red message appears only when the copy list is empty and the acquisition count
            // is zero.
            if ( ( AV166QtdIt == 0 ) && ( 0 == AV248QtdEx ) )
            {
               AV23Linha = " Não há exemplares para este documento";
               edtavLinha_Forecolor = (int)(GXUtil.RGB(255, 0, 0));
               if ( wbStart != -1 )
               {
                  wbStart = 23;
               }
               sendrow_233( ) ;
               edtavLinha_Forecolor = (int)(GXUtil.RGB(0, 0, 0));
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // Cursor 5 is closed here on the normal path; early returns close it themselves before
         // leaving.
         pr_default.close(5);
         // AV170IndAc still "N" means cursor 5 gave no row, so a single labelled message row
         // replaces the whole detail.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV170IndAc), "N") == 0 )
         {
            AV47DesRot = "DOCUMENTO";
            AV264Rotul = "DOCUMENTO";
            AV23Linha = "Sem recuperação de documento";
            if ( wbStart != -1 )
            {
               wbStart = 23;
            }
            sendrow_233( ) ;
         }
         else
         {
            // When the document was found and AV172IndEs is "S", pgsp046 is called with type "W",
            // zero unit and location codes, the document number and the current time.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV172IndEs), "S") == 0 )
            {
               AV173TipCo = "W";
               AV156UndCo = 0;
               AV174CodLo = 0;
               new pgsp046(context ).execute(  AV173TipCo,  AV12DocNro,  AV156UndCo,  AV174CodLo,  DateTimeUtil.Now( context),  "") ;
            }
         }
      }

   }

}
