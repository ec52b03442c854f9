/*
 * Fills the rows of a paged result grid and handles the page's start, enter and paging events.
 * E29AA2 walks row indices from AV252NroLi to AV253NroLi and takes each row's document, issue and
 * article numbers from three parallel arrays. From document data (issue number zero) or from
 * serial data it then builds the call text, description line, target link and attachment icon, and
 * sends the row with sendrow_492. E30AA2 runs once at start: it reads a configuration string for
 * the background colour and a script file, sets paging defaults and prepares the search
 * expression. The paging handlers only set AV240IndPr, AV255QtdPa and AV249NroPa. All methods
 * share state through the class's fields, and a returnInSub set by S133 or S143 ends the whole
 * refresh early.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
   public partial class quariren086 : GXDataArea
   {
      /// <summary>
      /// Builds one grid row per index in the inclusive range AV252NroLi..AV253NroLi. For example,
      /// 11 and 20 give ten rows, and each pass ends with sendrow_492 emitting the row.
      /// </summary>
      private void E29AA2( )
      {
         /* Grid100_Refresh Routine */
         AV12i = AV252NroLi;
         while ( AV12i <= AV253NroLi )
         {
            AV256NroLi = (short)(AV12i);
            // Cleared per row because only the "A" and "M" paths set it, so without this a row
            // could show the previous row's value.
            AV202NroEd = "";
            // The loop index is 1-based while the three arrays are 0-based, hence the minus one;
            // the same position in each array describes one row.
            AV70DocNro = AV162VetDo[AV12i-1];
            AV169DvoNr = AV164VetNr[AV12i-1];
            AV218NroAr = AV217VetNr[AV12i-1];
            // Document number as text of up to six digits with blanks trimmed, e.g. 42 gives "42".
            AV171DocNr = StringUtil.Trim( StringUtil.Str( (decimal)(AV70DocNro), 6, 0));
            AV82TextoA = "";
            // A zero issue number selects the document path; any other value selects the serial
            // path further down.
            if ( 0 == AV169DvoNr )
            {
               /* Using cursor H00AA2 */
               pr_default.execute(0, new Object[] {AV70DocNro});
               // Only the first row is used, because the body always leaves through the break
               // before readNext.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A68DocNro = H00AA2_A68DocNro[0];
                  A78DocDesL = H00AA2_A78DocDesL[0];
                  n78DocDesL = H00AA2_n78DocDesL[0];
                  A74DocCodA = H00AA2_A74DocCodA[0];
                  n74DocCodA = H00AA2_n74DocCodA[0];
                  A73DocCodA = H00AA2_A73DocCodA[0];
                  n73DocCodA = H00AA2_n73DocCodA[0];
                  A2TidDes = H00AA2_A2TidDes[0];
                  n2TidDes = H00AA2_n2TidDes[0];
                  A12TidIndM = H00AA2_A12TidIndM[0];
                  n12TidIndM = H00AA2_n12TidIndM[0];
                  A81PerNro = H00AA2_A81PerNro[0];
                  n81PerNro = H00AA2_n81PerNro[0];
                  A86DocNroP = H00AA2_A86DocNroP[0];
                  n86DocNroP = H00AA2_n86DocNroP[0];
                  A85DocNroV = H00AA2_A85DocNroV[0];
                  n85DocNroV = H00AA2_n85DocNroV[0];
                  A105PerDes = H00AA2_A105PerDes[0];
                  n105PerDes = H00AA2_n105PerDes[0];
                  A94DocDesC = H00AA2_A94DocDesC[0];
                  n94DocDesC = H00AA2_n94DocDesC[0];
                  A82DocDesE = H00AA2_A82DocDesE[0];
                  n82DocDesE = H00AA2_n82DocDesE[0];
                  A93DocAnoE = H00AA2_A93DocAnoE[0];
                  n93DocAnoE = H00AA2_n93DocAnoE[0];
                  A20TidCod = H00AA2_A20TidCod[0];
                  n20TidCod = H00AA2_n20TidCod[0];
                  A105PerDes = H00AA2_A105PerDes[0];
                  n105PerDes = H00AA2_n105PerDes[0];
                  A2TidDes = H00AA2_A2TidDes[0];
                  n2TidDes = H00AA2_n2TidDes[0];
                  A12TidIndM = H00AA2_A12TidIndM[0];
                  n12TidIndM = H00AA2_n12TidIndM[0];
                  // Prefixed with "D", e.g. document 42 gives "D42"; it is set before S133 runs.
                  AV234VncCo = "D" + StringUtil.Trim( StringUtil.Str( (decimal)(A68DocNro), 6, 0));
                  /* Execute user subroutine: S133 */
                  S133 ();
                  // When S133 sets returnInSub the open cursor is closed and the method returns,
                  // so this row and all later rows are not sent.
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     returnInSub = true;
                     if (true) return;
                  }
                  // The two codes are joined by two spaces. When both are empty the result is "
                  // ", which RTrim reduces to "", so the following test treats it as empty.
                  AV232DscCh = StringUtil.Trim( A73DocCodA) + "  " + StringUtil.Trim( A74DocCodA);
                  // The type description is shown when AV231TipEs is "B" or the codes are blank;
                  // otherwise the codes are shown. Either text is cut to 30 characters.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV231TipEs), "B") == 0 || StringUtil.StrCmp(StringUtil.RTrim( "") , StringUtil.RTrim( AV232DscCh)) == 0 )
                  {
                     AV10Chamad = StringUtil.Trim( StringUtil.Substring( A2TidDes, 1, 30));
                  }
                  else
                  {
                     AV10Chamad = StringUtil.Trim( StringUtil.Substring( AV232DscCh, 1, 30));
                  }
                  // The target page reads its parameters by position from one comma-separated
                  // query string, so the order of these values must match what elneria expects.
                  edtavChamada_Link = formatLink("elneria.aspx") + "?" + UrlEncode("" +AV70DocNro) + "," + UrlEncode(StringUtil.RTrim(AV155ParTi)) + "," + UrlEncode(StringUtil.RTrim(AV207IndOr)) + "," + UrlEncode(StringUtil.RTrim(A12TidIndM)) + "," + UrlEncode("" +AV200UndCo) + "," + UrlEncode(StringUtil.RTrim(AV221IndMo));
                  AV158TidDe = A2TidDes;
                  AV167PerNr = A81PerNro;
                  // Single blanks count as empty after RTrim, so rows taking neither the "A" nor
                  // the "M" path get no subtitle and a blank author part.
                  AV25NomAut = " ";
                  AV213DesSu = " ";
                  // The "A" path builds author text from every row of cursor H00AA3 until the
                  // length limit is reached.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV155ParTi), "A") == 0 )
                  {
                     AV150PrimA = "S";
                     AV151Autor = " ";
                     /* Using cursor H00AA3 */
                     pr_default.execute(1, new Object[] {A68DocNro});
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A120AutNro = H00AA3_A120AutNro[0];
                        n120AutNro = H00AA3_n120AutNro[0];
                        A121FunCod = H00AA3_A121FunCod[0];
                        n121FunCod = H00AA3_n121FunCod[0];
                        A122DauTip = H00AA3_A122DauTip[0];
                        n122DauTip = H00AA3_n122DauTip[0];
                        A124AutNom = H00AA3_A124AutNom[0];
                        n124AutNom = H00AA3_n124AutNom[0];
                        A126FunDes = H00AA3_A126FunDes[0];
                        n126FunDes = H00AA3_n126FunDes[0];
                        A124AutNom = H00AA3_A124AutNom[0];
                        n124AutNom = H00AA3_n124AutNom[0];
                        A126FunDes = H00AA3_A126FunDes[0];
                        n126FunDes = H00AA3_n126FunDes[0];
                        // The first author gives the name alone. Later authors are appended after
                        // " ; ", with the function description in front when A122DauTip is "S".
                        // For example, Ana, then Bia with function "ed.", gives "Ana ; ed. Bia".
                        if ( StringUtil.StrCmp(StringUtil.RTrim( AV150PrimA), "S") == 0 )
                        {
                           AV150PrimA = "N";
                           AV151Autor = A124AutNom;
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(StringUtil.RTrim( A122DauTip), "S") == 0 )
                           {
                              AV151Autor = StringUtil.Trim( AV151Autor) + " ; " + StringUtil.Trim( A126FunDes) + " " + A124AutNom;
                           }
                           else
                           {
                              AV151Autor = StringUtil.Trim( AV151Autor) + " ; " + A124AutNom;
                           }
                        }
                        // Reading stops once the text passes 103 characters, the same length it is
                        // cut to below, so further rows could not show anyway.
                        if ( StringUtil.Len( AV151Autor) > 103 )
                        {
                           /* Exit For each command. Update data (if necessary), close cursors & exit. */
                           if (true) break;
                        }
                        pr_default.readNext(1);
                     }
                     pr_default.close(1);
                     // With no author rows, the author part is built from the period description,
                     // part number, volume and a further document field.
                     if ( StringUtil.StrCmp("", StringUtil.RTrim( AV151Autor)) == 0 )
                     {
                        AV152DocNr = "";
                        // A number is shown only when it is neither blank nor "0". For example,
                        // "12" gives "Nr.12" and "0" gives nothing; the volume below follows the
                        // same rule with "v.".
                        if ( StringUtil.StrCmp("", StringUtil.RTrim( A86DocNroP)) != 0 && StringUtil.StrCmp(StringUtil.Trim( A86DocNroP), "0") != 0 )
                        {
                           AV152DocNr = "Nr." + StringUtil.Trim( A86DocNroP);
                        }
                        AV153DocNr = "";
                        if ( StringUtil.StrCmp("", StringUtil.RTrim( A85DocNroV)) != 0 && StringUtil.StrCmp(StringUtil.Trim( A85DocNroV), "0") != 0 )
                        {
                           AV153DocNr = "v." + StringUtil.Trim( A85DocNroV);
                        }
                        // The period description is added only when it differs from the
                        // description line, which already starts the row text.
                        if ( StringUtil.StrCmp(StringUtil.RTrim( A78DocDesL), StringUtil.RTrim( A105PerDes)) != 0 )
                        {
                           AV25NomAut = A105PerDes;
                        }
                        AV25NomAut = StringUtil.Trim( AV25NomAut) + " " + StringUtil.Trim( AV152DocNr) + " " + StringUtil.Trim( AV153DocNr) + " " + StringUtil.Trim( A94DocDesC);
                        AV25NomAut = StringUtil.Substring( StringUtil.Trim( AV25NomAut), 1, 103);
                     }
                     else
                     {
                        AV25NomAut = StringUtil.Substring( AV151Autor, 1, 103);
                     }
                     // Edition text is cut to 10 characters on this path.
                     AV202NroEd = StringUtil.Substring( StringUtil.Trim( A82DocDesE), 1, 10);
                     // The year is shown only when positive, formatted with up to four digits;
                     // zero or negative gives an empty string.
                     if ( A93DocAnoE > 0 )
                     {
                        AV226AnoPu = StringUtil.Trim( StringUtil.Str( (decimal)(A93DocAnoE), 4, 0));
                     }
                     else
                     {
                        AV226AnoPu = "";
                     }
                     /* Execute user subroutine: S143 */
                     S143 ();
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  // The "M" path takes the author text from garnorex308 and four further values
                  // from pmap023, each with its own literal pair of arguments.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV155ParTi), "M") == 0 )
                  {
                     new garnorex308(context ).execute(  A68DocNro,  AV155ParTi, out  AV25NomAut) ;
                     // GXt_char8 and GXt_char7 are set again before every pmap023 call because
                     // they are passed by ref and the call may change them.
                     GXt_char8 = "245";
                     GXt_char7 = "b";
                     new pmap023(context ).execute( ref  A68DocNro, ref  GXt_char8, ref  GXt_char7, out  AV228CvdVa, out  AV229DisTi, out  AV230ScdCo) ;
                     // Each result is taken from AV228CvdVa right after its call, since the next
                     // call overwrites it; subtitle is cut to 100, the rest to 40.
                     AV213DesSu = StringUtil.Substring( AV228CvdVa, 1, 100);
                     GXt_char8 = "250";
                     GXt_char7 = "a";
                     new pmap023(context ).execute( ref  A68DocNro, ref  GXt_char8, ref  GXt_char7, out  AV228CvdVa, out  AV229DisTi, out  AV230ScdCo) ;
                     AV202NroEd = StringUtil.Substring( AV228CvdVa, 1, 40);
                     GXt_char8 = "260";
                     GXt_char7 = "b";
                     new pmap023(context ).execute( ref  A68DocNro, ref  GXt_char8, ref  GXt_char7, out  AV228CvdVa, out  AV229DisTi, out  AV230ScdCo) ;
                     AV268NomEd = StringUtil.Substring( AV228CvdVa, 1, 40);
                     GXt_char8 = "260";
                     GXt_char7 = "c";
                     new pmap023(context ).execute( ref  A68DocNro, ref  GXt_char8, ref  GXt_char7, out  AV228CvdVa, out  AV229DisTi, out  AV230ScdCo) ;
                     AV226AnoPu = StringUtil.Substring( AV228CvdVa, 1, 40);
                     /* Execute user subroutine: S143 */
                     S143 ();
                     if ( returnInSub )
                     {
                        pr_default.close(0);
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  // Row text is description, then " : " and subtitle when the subtitle is not
                  // blank, then " / " and author, e.g. "Title : Sub / Author".
                  AV23Linha = StringUtil.Trim( A78DocDesL);
                  if ( StringUtil.StrCmp("", StringUtil.RTrim( AV213DesSu)) != 0 )
                  {
                     AV23Linha = StringUtil.Trim( AV23Linha) + " : " + StringUtil.Trim( AV213DesSu);
                  }
                  AV23Linha = StringUtil.Trim( AV23Linha) + " / " + StringUtil.Trim( AV25NomAut);
                  // pmip096 with "SEPARA" fills, among others, AV264TidIn and two codes. It is
                  // called only when a row was found, so otherwise these keep their earlier
                  // values.
                  new pmip096(context ).execute(  A20TidCod,  "SEPARA", ref  AV264TidIn, ref  AV262TidCo, ref  AV263TidCo, ref  AV270TidTi, ref  AV271TidVa) ;
                  // Each non-blank code is split by pmip097 into two parts that are passed to
                  // pmap023. A non-blank result is appended after "<br/>", so the row text carries
                  // HTML markup.
                  if ( StringUtil.StrCmp("", StringUtil.RTrim( AV262TidCo)) != 0 )
                  {
                     new pmip097(context ).execute(  AV262TidCo, out  AV265CodCa, out  AV266CodSu) ;
                     new pmap023(context ).execute( ref  A68DocNro, ref  AV265CodCa, ref  AV266CodSu, out  AV228CvdVa, out  AV229DisTi, out  AV230ScdCo) ;
                     if ( StringUtil.StrCmp("", StringUtil.RTrim( AV228CvdVa)) != 0 )
                     {
                        AV23Linha = StringUtil.Trim( AV23Linha) + "<br/>" + StringUtil.Trim( AV228CvdVa);
                     }
                  }
                  if ( StringUtil.StrCmp("", StringUtil.RTrim( AV263TidCo)) != 0 )
                  {
                     new pmip097(context ).execute(  AV263TidCo, out  AV265CodCa, out  AV266CodSu) ;
                     new pmap023(context ).execute( ref  A68DocNro, ref  AV265CodCa, ref  AV266CodSu, out  AV228CvdVa, out  AV229DisTi, out  AV230ScdCo) ;
                     if ( StringUtil.StrCmp("", StringUtil.RTrim( AV228CvdVa)) != 0 )
                     {
                        AV23Linha = StringUtil.Trim( AV23Linha) + "<br/>" + StringUtil.Trim( AV228CvdVa);
                     }
                  }
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
                  pr_default.readNext(0);
               }
               pr_default.close(0);
            }
            else
            {
               // On the serial path pimp031 supplies AV234VncCo before S133 runs.
               new pimp031(context ).execute(  AV70DocNro,  AV169DvoNr, out  AV234VncCo) ;
               /* Execute user subroutine: S133 */
               S133 ();
               // No cursor is open yet at this point, so a set returnInSub only needs the return.
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               // Default period description, kept when H00AA4 yields no row.
               AV219PerDe = "Periódico";
               /* Using cursor H00AA4 */
               pr_default.execute(2, new Object[] {AV70DocNro});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A68DocNro = H00AA4_A68DocNro[0];
                  A74DocCodA = H00AA4_A74DocCodA[0];
                  n74DocCodA = H00AA4_n74DocCodA[0];
                  A73DocCodA = H00AA4_A73DocCodA[0];
                  n73DocCodA = H00AA4_n73DocCodA[0];
                  A353PerDes = H00AA4_A353PerDes[0];
                  n353PerDes = H00AA4_n353PerDes[0];
                  A2TidDes = H00AA4_A2TidDes[0];
                  n2TidDes = H00AA4_n2TidDes[0];
                  A81PerNro = H00AA4_A81PerNro[0];
                  n81PerNro = H00AA4_n81PerNro[0];
                  A12TidIndM = H00AA4_A12TidIndM[0];
                  n12TidIndM = H00AA4_n12TidIndM[0];
                  A20TidCod = H00AA4_A20TidCod[0];
                  n20TidCod = H00AA4_n20TidCod[0];
                  A353PerDes = H00AA4_A353PerDes[0];
                  n353PerDes = H00AA4_n353PerDes[0];
                  A2TidDes = H00AA4_A2TidDes[0];
                  n2TidDes = H00AA4_n2TidDes[0];
                  A12TidIndM = H00AA4_A12TidIndM[0];
                  n12TidIndM = H00AA4_n12TidIndM[0];
                  AV159DocCo = A73DocCodA;
                  AV160DocCo = A74DocCodA;
                  AV219PerDe = A353PerDes;
                  AV158TidDe = A2TidDes;
                  AV167PerNr = A81PerNro;
                  AV170TidIn = A12TidIndM;
                  new pmip096(context ).execute(  A20TidCod,  "SEPARA", ref  AV264TidIn, ref  AV262TidCo, ref  AV263TidCo, ref  AV270TidTi, ref  AV271TidVa) ;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               // Call text falls back in order: codes, then period description, then document
               // number. For example, empty codes give "  ", which is blank after RTrim, so the
               // period description is used; if that is blank too, document 42 gives "42".
               AV10Chamad = StringUtil.Trim( AV159DocCo) + "  " + StringUtil.Trim( AV160DocCo);
               if ( StringUtil.StrCmp("", StringUtil.RTrim( AV10Chamad)) == 0 )
               {
                  AV10Chamad = AV219PerDe;
               }
               if ( StringUtil.StrCmp("", StringUtil.RTrim( AV10Chamad)) == 0 )
               {
                  AV10Chamad = StringUtil.Trim( StringUtil.Str( (decimal)(AV70DocNro), 6, 0));
               }
               // All arguments are passed by ref; the returned AV220DscTi and AV25NomAut form the
               // row text.
               new garnorex326(context ).execute( ref  AV155ParTi, ref  AV70DocNro, ref  AV169DvoNr, ref  AV218NroAr, ref  AV220DscTi, ref  AV25NomAut) ;
               AV23Linha = StringUtil.Trim( AV220DscTi) + " / " + StringUtil.Trim( AV25NomAut);
               /* Using cursor H00AA5 */
               pr_default.execute(3, new Object[] {AV70DocNro, AV169DvoNr});
               // Only the first matching issue is formatted: garnorex275 builds the issue identifier
               // in AV199IdIte.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A111DvoNro = H00AA5_A111DvoNro[0];
                  A68DocNro = H00AA5_A68DocNro[0];
                  A355DitDat = H00AA5_A355DitDat[0];
                  n355DitDat = H00AA5_n355DitDat[0];
                  A360DitNro = H00AA5_A360DitNro[0];
                  n360DitNro = H00AA5_n360DitNro[0];
                  A357DitAno = H00AA5_A357DitAno[0];
                  n357DitAno = H00AA5_n357DitAno[0];
                  A356DitVal = H00AA5_A356DitVal[0];
                  n356DitVal = H00AA5_n356DitVal[0];
                  A359DitNro = H00AA5_A359DitNro[0];
                  n359DitNro = H00AA5_n359DitNro[0];
                  A354DitNro = H00AA5_A354DitNro[0];
                  n354DitNro = H00AA5_n354DitNro[0];
                  AV198IndIm = "N";
                  // Reset before every call, because garnorex275 takes these by ref and can change
                  // them.
                  AV211DoeNr = 0;
                  new garnorex275(context ).execute( ref  A111DvoNro, ref  AV211DoeNr, ref  A354DitNro, ref  A359DitNro, ref  A356DitVal, ref  A357DitAno, ref  A360DitNro, ref  AV170TidIn, ref  AV199IdIte, ref  AV198IndIm, ref  AV272IndIm) ;
                  // The issue text built by garnorex275 is kept in AV227DscEd.
                  AV227DscEd = AV199IdIte;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               // Serial rows link to quariren056 instead, with issue and article numbers and the fixed
               // mode "CONSULTA"; parameter order must match that page.
               edtavChamada_Link = formatLink("quariren056.aspx") + "?" + UrlEncode("" +AV70DocNro) + "," + UrlEncode("" +AV169DvoNr) + "," + UrlEncode("" +AV218NroAr) + "," + UrlEncode(StringUtil.RTrim(AV155ParTi)) + "," + UrlEncode(StringUtil.RTrim("CONSULTA")) + "," + UrlEncode(StringUtil.RTrim(AV170TidIn)) + "," + UrlEncode(StringUtil.RTrim(AV221IndMo));
            }
            // Defaults mean no attachment: plain image, no tooltip, empty link. These stay unless
            // the lookup below finds a row.
            AV267Image = "sem_anexos.bmp";
            edtavImagemparalinks_Tooltiptext = "";
            edtavImagemparalinks_Link = formatLink("");
            AV269IndAc = "N";
            // Attachments are looked up only when AV264TidIn, as last set by pmip096, is "S".
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV264TidIn), "S") == 0 )
            {
               /* Using cursor H00AA6 */
               pr_default.execute(4, new Object[] {AV70DocNro, AV169DvoNr});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A379DviTip = H00AA6_A379DviTip[0];
                  n379DviTip = H00AA6_n379DviTip[0];
                  A118DviNro = H00AA6_A118DviNro[0];
                  A68DocNro = H00AA6_A68DocNro[0];
                  A378DviNom = H00AA6_A378DviNom[0];
                  n378DviNom = H00AA6_n378DviNom[0];
                  A380DviDes = H00AA6_A380DviDes[0];
                  n380DviDes = H00AA6_n380DviDes[0];
                  A382DviNro = H00AA6_A382DviNro[0];
                  // The first attachment row sets the link icon and a tooltip of description plus
                  // name, and links to that name in a new window.
                  AV269IndAc = "S";
                  AV267Image = "link.jpg";
                  edtavImagemparalinks_Tooltiptext = A380DviDes + A378DviNom;
                  edtavImagemparalinks_Link = formatLink(A378DviNom);
                  edtavImagemparalinks_Linktarget = "_blank";
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
                  pr_default.readNext(4);
               }
               pr_default.close(4);
            }
            // Reset before every sendrow_492 call.
            AV223IndLi = "N";
            sendrow_492( ) ;
            // The cast keeps the index a short; the loop ends once it passes AV253NroLi.
            AV12i = (short)(AV12i+1);
         }
      }

      /// <summary>
      /// Runs the start event once; the returnInSub check is the only thing after it.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E30AA2 */
         E30AA2 ();
         if (returnInSub) return;
      }

      protected void E30AA2( )
      {
         /* Start Routine */
         /* Using cursor H00AA7 */
         pr_default.execute(5);
         while ( (pr_default.getStatus(5) != 101) )
         {
            // Only the first configuration row is read into AV149CfgVa.
            A526CfgCod = H00AA7_A526CfgCod[0];
            A22CfgValC = H00AA7_A22CfgValC[0];
            n22CfgValC = H00AA7_n22CfgValC[0];
            AV149CfgVa = A22CfgValC;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
            pr_default.readNext(5);
         }
         pr_default.close(5);
         // AV221IndMo is passed in both row links, and AV231TipEs decides the call text on the
         // document path.
         new pgsp185(context ).execute( out  AV221IndMo, out  AV231TipEs) ;
         // Fixed positions are read from the configuration text. For "200,150,100,menu.js",
         // characters 1-3, 5-7 and 9-11 give red 200, green 150 and blue 100, with "." as decimal
         // separator. Positions 4, 8 and 12 are skipped.
         AV146Cor_R = (short)(NumberUtil.Val( StringUtil.Substring( AV149CfgVa, 1, 3), "."));
         AV147Cor_G = (short)(NumberUtil.Val( StringUtil.Substring( AV149CfgVa, 5, 3), "."));
         AV148Cor_B = (short)(NumberUtil.Val( StringUtil.Substring( AV149CfgVa, 9, 3), "."));
         Form.Backcolor = (int)(GXUtil.RGB( AV146Cor_R, AV147Cor_G, AV148Cor_B));
         // Characters 13 to 40 are taken as a script file name and added to the form's script
         // sources.
         AV209NomeJ = StringUtil.Substring( AV149CfgVa, 13, 28);
         Form.Jscriptsrc.Add(AV209NomeJ);
         Form.Background = "back.jpg";
         edtavRolnroartigo_Visible = 0;
         edtavRolnrodocumento_Visible = 0;
         edtavRolnrofasciculo_Visible = 0;
         // Paging defaults: 10 rows per page, page 1, and AV240IndPr "S" until a paging event sets
         // "N".
         AV248QtdLi = 10;
         AV240IndPr = "S";
         AV241NroPa = 1;
         edtavNropaginainiciogrupo_Visible = 0;
         // AV237Expre keeps the expression as received, before AV172Expre is replaced by pmip050's
         // result cut to 80 characters.
         AV237Expre = AV172Expre;
         AV207IndOr = "CONSULTA";
         AV12i = 1;
         AV6Achoudo = "N";
         // Order matters: the code that pmip038 fills in AV214UsbCo is the input to pgsp064.
         new pmip038(context ).execute( ref  AV214UsbCo, ref  AV89UsbNom) ;
         new pgsp064(context ).execute(  AV214UsbCo, out  AV215TiuCo) ;
         AV238TxtAu = AV172Expre;
         new pmip050(context ).execute( ref  AV238TxtAu, ref  AV239TxtAu) ;
         AV172Expre = StringUtil.Substring( AV239TxtAu, 1, 80);
      }

      /// <summary>
      /// Previous moves AV249NroPa back by 10 only when it is above 10. For example, 15 gives 5,
      /// while 10 stays 10.
      /// </summary>
      protected void E16AA2( )
      {
         /* 'Previous' Routine */
         AV240IndPr = "N";
         AV255QtdPa = 0;
         if ( AV249NroPa > 10 )
         {
            AV249NroPa = (short)(AV249NroPa-10);
         }
      }

      /// <summary>
      /// Start clears AV255QtdPa but leaves AV249NroPa as it is.
      /// </summary>
      protected void E17AA2( )
      {
         /* 'Start' Routine */
         AV240IndPr = "N";
         AV255QtdPa = 0;
      }

      /// <summary>
      /// Each PageN handler, from Page1 to Page9, only stores its own number N in AV255QtdPa and
      /// sets AV240IndPr to "N".
      /// </summary>
      protected void E18AA2( )
      {
         /* 'Page1' Routine */
         AV240IndPr = "N";
         AV255QtdPa = 1;
      }

      protected void E19AA2( )
      {
         /* 'Page2' Routine */
         AV240IndPr = "N";
         AV255QtdPa = 2;
      }

      protected void E20AA2( )
      {
         /* 'Page3' Routine */
         AV240IndPr = "N";
         AV255QtdPa = 3;
      }

      protected void E21AA2( )
      {
         /* 'Page4' Routine */
         AV240IndPr = "N";
         AV255QtdPa = 4;
      }

      protected void E22AA2( )
      {
         /* 'Page5' Routine */
         AV240IndPr = "N";
         AV255QtdPa = 5;
      }

      protected void E23AA2( )
      {
         /* 'Page6' Routine */
         AV240IndPr = "N";
         AV255QtdPa = 6;
      }

      protected void E24AA2( )
      {
         /* 'Page7' Routine */
         AV240IndPr = "N";
         AV255QtdPa = 7;
      }

      protected void E25AA2( )
      {
         /* 'Page8' Routine */
         AV240IndPr = "N";
         AV255QtdPa = 8;
      }

      protected void E26AA2( )
      {
         /* 'Page9' Routine */
         AV240IndPr = "N";
         AV255QtdPa = 9;
      }

      /// <summary>
      /// Next moves AV249NroPa forward by 10 only while it is below AV247QtdPa minus 10. With
      /// AV247QtdPa 35, a value of 21 gives 31, while 25 stays 25.
      /// </summary>
      protected void E27AA2( )
      {
         /* 'Next' Routine */
         AV240IndPr = "N";
         AV255QtdPa = 0;
         if ( AV249NroPa < AV247QtdPa - 10 )
         {
            AV249NroPa = (short)(AV249NroPa+10);
         }
      }

      /// <summary>
      /// Runs the enter event E15AA2; nothing follows the returnInSub check.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E15AA2 */
         E15AA2 ();
         if (returnInSub) return;
      }

      /// <summary>What pmip096 hands back besides the fields shown (the call column and the rental value) and whether garnorex275 adds the period to an item's id.</summary>
      private string AV270TidTi = "" ;
      /// <summary>
      /// Passed by ref to pmip096 on each call, so it holds the value from the most recent call.
      /// </summary>
      private decimal AV271TidVa ;
      /// <summary>
      /// Starts as "S" and is passed by ref to garnorex275 with no reset between rows, unlike
      /// AV211DoeNr, so a value written by one call carries into the next.
      /// </summary>
      private string AV272IndIm = "S" ;
   }

}
