/*
 * Handles the Enter event of a web panel with two nested grids. The outer grid (29) holds
 * questions, and each outer row has its own inner grid (49) of answer rows. The posted rows are
 * walked three times straight from the request. The first pass rebuilds
 * AV25SdtRolPerguntasEnquetes, with one item per question number. Then, if the row read by cursor
 * H004I4 for AV19ParmNroEnquete has status "2", the second pass checks that answers are present.
 * If that finds no error, the third pass hands each answer value to S112. AV21TemErro ("N" or "S")
 * gates the later passes, and a row security failure or S112's returnInSub ends the event at once.
 */
using System;
using System.Drawing.Printing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Security.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.HttpHandlerFactory;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class quariren103 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// The three passes run in this order, and each one reads the row count and field values from
      /// the request again instead of reusing the previous pass's variables. As a result,
      /// validation and saving both work on the same posted data. The second and third passes run
      /// only while AV21TemErro is still "N".
      /// </summary>
      protected void E114I2( )
      {
         /* Enter Routine */
         AV25SdtRolPerguntasEnquetes.Clear();
         // nRC_GXsfl_29 is the number of outer rows the client posted. With 0 the loop body never
         // runs and the outer index stays 0.
         nRC_GXsfl_29 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_29"), ",", "."));
         nGXsfl_29_fel_idx = 0;
         while ( nGXsfl_29_fel_idx < nRC_GXsfl_29 )
         {
            // Advances the 1-based outer row index. When the grid is on its last page and the next
            // index would pass the records-per-page count, it goes back to 1 instead. For example,
            // with 10 per page an index of 10 becomes 1, not 11.
            nGXsfl_29_fel_idx = ((subGridperguntas_Islastpage==1)&&(nGXsfl_29_fel_idx+1>subGridperguntas_fnc_Recordsperpage( )) ? 1 : nGXsfl_29_fel_idx+1);
            // Row suffix: the index padded with zeros to four digits, so 7 becomes "0007".
            sGXsfl_29_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_fel_idx), 4, 0), 4, "0");
            // Called once the suffix for this row is set and before any of the row's fields are
            // read through the _Internalname values below.
            SubsflControlProps_fel_292( ) ;
            cmbavGrd1tipapresentacao.Name = cmbavGrd1tipapresentacao_Internalname;
            cmbavGrd1tipapresentacao.CurrentValue = cgiGet( cmbavGrd1tipapresentacao_Internalname);
            AV8Grd1TipApresentacao = cgiGet( cmbavGrd1tipapresentacao_Internalname);
            // The number is range-checked before it is narrowed to short. A posted value outside
            // 0..999 adds the standard bad-number message for vGRD1NROPERGUNTA, moves focus there,
            // sets wbErr and leaves the number at 0. The loop still carries on with the remaining
            // fields; wbErr does not stop this event.
            if ( ( context.localUtil.CToN( cgiGet( edtavGrd1nropergunta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrd1nropergunta_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRD1NROPERGUNTA");
               GX_FocusControl = edtavGrd1nropergunta_Internalname;
               wbErr = true;
               AV7Grd1NroPergunta = 0;
            }
            else
            {
               AV7Grd1NroPergunta = (short)(context.localUtil.CToN( cgiGet( edtavGrd1nropergunta_Internalname), ",", "."));
            }
            AV6Grd1DscPergunta = cgiGet( edtavGrd1dscpergunta_Internalname);
            // Row check for the outer row. Any nonzero GxWebError afterwards leaves the whole
            // event at once, skipping the remaining rows and passes.
            CheckSecurityRow4I29( sGXsfl_29_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            // The inner row count travels in a hidden field named per outer row, e.g.
            // "nRC_GXsfl_49_0003" for outer row 3.
            GXCCtl = "nRC_GXsfl_49_" + sGXsfl_29_fel_idx;
            nRC_GXsfl_49 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
            nGXsfl_49_fel_idx = 0;
            while ( nGXsfl_49_fel_idx < nRC_GXsfl_49 )
            {
               // Same advance and last-page wrap as the outer index, using the inner grid's page
               // size.
               nGXsfl_49_fel_idx = ((subGridrespostas_Islastpage==1)&&(nGXsfl_49_fel_idx+1>subGridrespostas_fnc_Recordsperpage( )) ? 1 : nGXsfl_49_fel_idx+1);
               // The inner suffix is the four-digit inner index followed by the outer suffix, so
               // inner row 2 of outer row 3 gives "00020003".
               sGXsfl_49_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_fel_idx), 4, 0), 4, "0") + sGXsfl_29_fel_idx;
               SubsflControlProps_fel_495( ) ;
               cmbavGrd2tippergunta.Name = cmbavGrd2tippergunta_Internalname;
               cmbavGrd2tippergunta.CurrentValue = cgiGet( cmbavGrd2tippergunta_Internalname);
               AV12Grd2TipPergunta = cgiGet( cmbavGrd2tippergunta_Internalname);
               if ( ( context.localUtil.CToN( cgiGet( edtavGrd2nropergunta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrd2nropergunta_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRD2NROPERGUNTA");
                  GX_FocusControl = edtavGrd2nropergunta_Internalname;
                  wbErr = true;
                  AV9Grd2NroPergunta = 0;
               }
               else
               {
                  AV9Grd2NroPergunta = (short)(context.localUtil.CToN( cgiGet( edtavGrd2nropergunta_Internalname), ",", "."));
               }
               // The answer number has a wider range, 0..9999, than the question number, but it is
               // still cast to short. Out-of-range input is handled the same way as above, for
               // vGRD2NRORESPOSTA.
               if ( ( context.localUtil.CToN( cgiGet( edtavGrd2nroresposta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrd2nroresposta_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRD2NRORESPOSTA");
                  GX_FocusControl = edtavGrd2nroresposta_Internalname;
                  wbErr = true;
                  AV10Grd2NroResposta = 0;
               }
               else
               {
                  AV10Grd2NroResposta = (short)(context.localUtil.CToN( cgiGet( edtavGrd2nroresposta_Internalname), ",", "."));
               }
               AV13Grd2TipRadio = cgiGet( radavGrd2tipradio_Internalname);
               AV14Grd2TipRadioHorizontal = cgiGet( radavGrd2tipradiohorizontal_Internalname);
               // Only a posted "S" counts as checked; any other value, including an empty one,
               // becomes "N".
               AV11Grd2TipCheck = (StringUtil.StrCmp(cgiGet( chkavGrd2tipcheck_Internalname), "S")==0 ? "S" : "N");
               AV15Grd2TipText = cgiGet( edtavGrd2tiptext_Internalname);
               // Row check for the inner row, with the combined suffix. It aborts the event the
               // same way as the outer check.
               CheckSecurityRow4I49( sGXsfl_49_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // Searches the collection by position (AV40GXV2 is 1-based) for an item with the
               // same question number. AV26IndEncontrou records whether one was found, and the
               // search stops at the first match.
               AV26IndEncontrou = "N";
               AV40GXV2 = 1;
               while ( AV40GXV2 <= AV25SdtRolPerguntasEnquetes.Count )
               {
                  AV24SdtItemPerguntasEnquetes = (SdtSdtPerguntasEnquetes)((SdtSdtPerguntasEnquetes)AV25SdtRolPerguntasEnquetes.Item(AV40GXV2));
                  if ( AV24SdtItemPerguntasEnquetes.gxTpr_Nropergunta == AV9Grd2NroPergunta )
                  {
                     // On a match for type "C", this row's S/N is appended to the stored value, so
                     // a checkbox question ends up with one character per option row. For example,
                     // rows N, S, N give "NSN". A match for any other type leaves the item as the
                     // first row built it.
                     if ( StringUtil.StrCmp(AV12Grd2TipPergunta, "C") == 0 )
                     {
                        AV24SdtItemPerguntasEnquetes.gxTpr_Valresposta = StringUtil.Trim( AV24SdtItemPerguntasEnquetes.gxTpr_Valresposta) + StringUtil.Trim( AV11Grd2TipCheck);
                        // Every change to the item is also sent to the Ajax response under the
                        // name AV24SdtItemPerguntasEnquetes.
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SdtItemPerguntasEnquetes", AV24SdtItemPerguntasEnquetes);
                     }
                     AV26IndEncontrou = "S";
                     if (true) break;
                  }
                  AV40GXV2 = (int)(AV40GXV2+1);
               }
               if ( StringUtil.StrCmp(AV26IndEncontrou, "N") == 0 )
               {
                  // No item yet for this question number, so a new one is built with the number
                  // and type. The value is chosen by type: "A" and "B" take the vertical radio,
                  // "C" the check flag, "D" the horizontal radio, and every other type the text
                  // field. Each value is trimmed.
                  AV24SdtItemPerguntasEnquetes = new SdtSdtPerguntasEnquetes(context);
                  AV24SdtItemPerguntasEnquetes.gxTpr_Nropergunta = AV9Grd2NroPergunta;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SdtItemPerguntasEnquetes", AV24SdtItemPerguntasEnquetes);
                  AV24SdtItemPerguntasEnquetes.gxTpr_Tippergunta = AV12Grd2TipPergunta;
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SdtItemPerguntasEnquetes", AV24SdtItemPerguntasEnquetes);
                  if ( ( StringUtil.StrCmp(AV12Grd2TipPergunta, "A") == 0 ) || ( StringUtil.StrCmp(AV12Grd2TipPergunta, "B") == 0 ) )
                  {
                     AV24SdtItemPerguntasEnquetes.gxTpr_Valresposta = StringUtil.Trim( AV13Grd2TipRadio);
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SdtItemPerguntasEnquetes", AV24SdtItemPerguntasEnquetes);
                  }
                  else if ( StringUtil.StrCmp(AV12Grd2TipPergunta, "C") == 0 )
                  {
                     AV24SdtItemPerguntasEnquetes.gxTpr_Valresposta = StringUtil.Trim( AV11Grd2TipCheck);
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SdtItemPerguntasEnquetes", AV24SdtItemPerguntasEnquetes);
                  }
                  else if ( StringUtil.StrCmp(AV12Grd2TipPergunta, "D") == 0 )
                  {
                     AV24SdtItemPerguntasEnquetes.gxTpr_Valresposta = StringUtil.Trim( AV14Grd2TipRadioHorizontal);
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SdtItemPerguntasEnquetes", AV24SdtItemPerguntasEnquetes);
                  }
                  else
                  {
                     AV24SdtItemPerguntasEnquetes.gxTpr_Valresposta = StringUtil.Trim( AV15Grd2TipText);
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV24SdtItemPerguntasEnquetes", AV24SdtItemPerguntasEnquetes);
                  }
                  // The new item is added to the collection, so later rows with the same number
                  // find it in the search above.
                  AV25SdtRolPerguntasEnquetes.Add(AV24SdtItemPerguntasEnquetes, 0);
               }
            }
            // If the inner grid posted no rows, the index is still 0. Row 1 of the inner grid,
            // combined with the current outer suffix, is then set up through
            // SubsflControlProps_495.
            if ( nGXsfl_49_fel_idx == 0 )
            {
               nGXsfl_49_idx = 1;
               sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0") + sGXsfl_29_fel_idx;
               SubsflControlProps_495( ) ;
            }
            // The inner index is left at 1 after the loop, whether or not rows were read.
            nGXsfl_49_fel_idx = 1;
         }
         // Same handling for the outer grid when it posted no rows at all.
         if ( nGXsfl_29_fel_idx == 0 )
         {
            nGXsfl_29_idx = 1;
            sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_idx), 4, 0), 4, "0");
            SubsflControlProps_292( ) ;
         }
         nGXsfl_29_fel_idx = 1;
         // The error flag starts at "N"; "S" keeps the next passes from running.
         AV21TemErro = "N";
         /* Using cursor H004I4 */
         pr_default.execute(2, new Object[] {AV19ParmNroEnquete});
         // Only the first row returned by H004I4 is examined, because the loop always breaks. A
         // status of 101 means no row, in which case the flag stays "N" and validation goes ahead.
         // A row whose EqtIndStat is not "2" adds the not-running message and sets the flag.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A307EqtNroSequ = H004I4_A307EqtNroSequ[0];
            A1158EqtIndStat = H004I4_A1158EqtIndStat[0];
            if ( ( StringUtil.StrCmp(A1158EqtIndStat, "2") != 0 ) )
            {
               AV21TemErro = "S";
               GX_msglist.addItem("Enquete não está em execução");
            }
            if (true) break;
         }
         // The cursor is closed whether or not a row was read.
         pr_default.close(2);
         // Second pass: it only validates and adds messages; nothing is handed to S112 here.
         if ( StringUtil.StrCmp(AV21TemErro, "N") == 0 )
         {
            // The row count is read from the request again because the first pass's loop variables
            // were reset.
            nRC_GXsfl_29 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_29"), ",", "."));
            nGXsfl_29_fel_idx = 0;
            while ( nGXsfl_29_fel_idx < nRC_GXsfl_29 )
            {
               nGXsfl_29_fel_idx = ((subGridperguntas_Islastpage==1)&&(nGXsfl_29_fel_idx+1>subGridperguntas_fnc_Recordsperpage( )) ? 1 : nGXsfl_29_fel_idx+1);
               sGXsfl_29_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_292( ) ;
               cmbavGrd1tipapresentacao.Name = cmbavGrd1tipapresentacao_Internalname;
               cmbavGrd1tipapresentacao.CurrentValue = cgiGet( cmbavGrd1tipapresentacao_Internalname);
               AV8Grd1TipApresentacao = cgiGet( cmbavGrd1tipapresentacao_Internalname);
               if ( ( context.localUtil.CToN( cgiGet( edtavGrd1nropergunta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrd1nropergunta_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRD1NROPERGUNTA");
                  GX_FocusControl = edtavGrd1nropergunta_Internalname;
                  wbErr = true;
                  AV7Grd1NroPergunta = 0;
               }
               else
               {
                  AV7Grd1NroPergunta = (short)(context.localUtil.CToN( cgiGet( edtavGrd1nropergunta_Internalname), ",", "."));
               }
               AV6Grd1DscPergunta = cgiGet( edtavGrd1dscpergunta_Internalname);
               CheckSecurityRow4I29( sGXsfl_29_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // For an outer row presented as "C", AV20RespostaCheckBox is cleared. It then
               // collects the S/N flags of this question's inner rows only.
               if ( StringUtil.StrCmp(AV8Grd1TipApresentacao, "C") == 0 )
               {
                  AV20RespostaCheckBox = "";
                  AssignAttri("", false, "AV20RespostaCheckBox", AV20RespostaCheckBox);
               }
               // Inner row count for this outer row, read the same way as in the first pass.
               GXCCtl = "nRC_GXsfl_49_" + sGXsfl_29_fel_idx;
               nRC_GXsfl_49 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               nGXsfl_49_fel_idx = 0;
               while ( nGXsfl_49_fel_idx < nRC_GXsfl_49 )
               {
                  nGXsfl_49_fel_idx = ((subGridrespostas_Islastpage==1)&&(nGXsfl_49_fel_idx+1>subGridrespostas_fnc_Recordsperpage( )) ? 1 : nGXsfl_49_fel_idx+1);
                  sGXsfl_49_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_fel_idx), 4, 0), 4, "0") + sGXsfl_29_fel_idx;
                  SubsflControlProps_fel_495( ) ;
                  cmbavGrd2tippergunta.Name = cmbavGrd2tippergunta_Internalname;
                  cmbavGrd2tippergunta.CurrentValue = cgiGet( cmbavGrd2tippergunta_Internalname);
                  AV12Grd2TipPergunta = cgiGet( cmbavGrd2tippergunta_Internalname);
                  if ( ( context.localUtil.CToN( cgiGet( edtavGrd2nropergunta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrd2nropergunta_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRD2NROPERGUNTA");
                     GX_FocusControl = edtavGrd2nropergunta_Internalname;
                     wbErr = true;
                     AV9Grd2NroPergunta = 0;
                  }
                  else
                  {
                     AV9Grd2NroPergunta = (short)(context.localUtil.CToN( cgiGet( edtavGrd2nropergunta_Internalname), ",", "."));
                  }
                  if ( ( context.localUtil.CToN( cgiGet( edtavGrd2nroresposta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrd2nroresposta_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRD2NRORESPOSTA");
                     GX_FocusControl = edtavGrd2nroresposta_Internalname;
                     wbErr = true;
                     AV10Grd2NroResposta = 0;
                  }
                  else
                  {
                     AV10Grd2NroResposta = (short)(context.localUtil.CToN( cgiGet( edtavGrd2nroresposta_Internalname), ",", "."));
                  }
                  AV13Grd2TipRadio = cgiGet( radavGrd2tipradio_Internalname);
                  AV14Grd2TipRadioHorizontal = cgiGet( radavGrd2tipradiohorizontal_Internalname);
                  AV11Grd2TipCheck = (StringUtil.StrCmp(cgiGet( chkavGrd2tipcheck_Internalname), "S")==0 ? "S" : "N");
                  AV15Grd2TipText = cgiGet( edtavGrd2tiptext_Internalname);
                  CheckSecurityRow4I49( sGXsfl_49_fel_idx) ;
                  if ( GxWebError != 0 )
                  {
                     return  ;
                  }
                  // Required-answer check by type. "A" and "B" need a nonblank vertical radio, "D"
                  // a nonblank horizontal radio and "E" nonblank text. RTrim makes a value of
                  // spaces only count as blank. Type "C" has no row-level check here; its flag is
                  // appended for the group check after the loop. Types outside A–E are not
                  // checked.
                  if ( StringUtil.StrCmp(AV12Grd2TipPergunta, "A") == 0 )
                  {
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13Grd2TipRadio)) )
                     {
                        // The message carries the inner row's question number formatted three
                        // characters wide. AV21TemErro is set, but checking continues, so every
                        // unanswered question gets its own message.
                        GX_msglist.addItem("Pergunta "+StringUtil.Str( (decimal)(AV9Grd2NroPergunta), 3, 0)+" não respondida");
                        if ( StringUtil.StrCmp(AV21TemErro, "N") == 0 )
                        {
                           AV21TemErro = "S";
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(AV12Grd2TipPergunta, "B") == 0 )
                  {
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13Grd2TipRadio)) )
                     {
                        GX_msglist.addItem("Pergunta "+StringUtil.Str( (decimal)(AV9Grd2NroPergunta), 3, 0)+" não respondida");
                        if ( StringUtil.StrCmp(AV21TemErro, "N") == 0 )
                        {
                           AV21TemErro = "S";
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(AV12Grd2TipPergunta, "C") == 0 )
                  {
                     AV20RespostaCheckBox = AV20RespostaCheckBox + StringUtil.Trim( AV11Grd2TipCheck);
                     AssignAttri("", false, "AV20RespostaCheckBox", AV20RespostaCheckBox);
                  }
                  else if ( StringUtil.StrCmp(AV12Grd2TipPergunta, "D") == 0 )
                  {
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14Grd2TipRadioHorizontal)) )
                     {
                        GX_msglist.addItem("Pergunta "+StringUtil.Str( (decimal)(AV9Grd2NroPergunta), 3, 0)+" não respondida");
                        if ( StringUtil.StrCmp(AV21TemErro, "N") == 0 )
                        {
                           AV21TemErro = "S";
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(AV12Grd2TipPergunta, "E") == 0 )
                  {
                     // For type "E", the first unanswered question found in this pass also gets
                     // focus on its text field, sent to the client through Ajax. Later ones only
                     // add a message, because the flag is already "S".
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15Grd2TipText)) )
                     {
                        GX_msglist.addItem("Pergunta "+StringUtil.Str( (decimal)(AV9Grd2NroPergunta), 3, 0)+" não respondida");
                        if ( StringUtil.StrCmp(AV21TemErro, "N") == 0 )
                        {
                           GX_FocusControl = edtavGrd2tiptext_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           context.DoAjaxSetFocus(GX_FocusControl);
                           AV21TemErro = "S";
                        }
                     }
                  }
               }
               if ( nGXsfl_49_fel_idx == 0 )
               {
                  nGXsfl_49_idx = 1;
                  sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0") + sGXsfl_29_fel_idx;
                  SubsflControlProps_495( ) ;
               }
               nGXsfl_49_fel_idx = 1;
               // A checkbox-presented question counts as answered if at least one "S" was
               // collected. An empty string, meaning no type "C" inner rows, also counts as
               // answered. For example, "NNSN" stops at x = 3, while "NNN" sets the error and
               // reports the outer row's question number AV7Grd1NroPergunta.
               if ( StringUtil.StrCmp(AV8Grd1TipApresentacao, "C") == 0 )
               {
                  AV23x = 1;
                  // The flag starts true only for an empty string; otherwise it starts false and
                  // only a found "S" sets it.
                  bool respondida = (StringUtil.Len( AV20RespostaCheckBox) == 0);
                  while ( AV23x <= StringUtil.Len( AV20RespostaCheckBox) )
                  {
                     if ( StringUtil.StrCmp(StringUtil.Substring( AV20RespostaCheckBox, AV23x, 1), "S") == 0 )
                     {
                        respondida = true;
                        if (true) break;
                     }
                     AV23x = (int)(AV23x+1);
                  }
                  if ( ! respondida )
                  {
                     AV21TemErro = "S";
                     GX_msglist.addItem("Pergunta "+StringUtil.Str( (decimal)(AV7Grd1NroPergunta), 3, 0)+" não respondida");
                  }
               }
            }
            // Same handling for an outer grid that posted no rows, as in the first pass.
            if ( nGXsfl_29_fel_idx == 0 )
            {
               nGXsfl_29_idx = 1;
               sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_idx), 4, 0), 4, "0");
               SubsflControlProps_292( ) ;
            }
            nGXsfl_29_fel_idx = 1;
         }
         // Third pass, reached only when neither the status check nor validation set the flag. The
         // rows are walked once more to hand over the answers.
         if ( StringUtil.StrCmp(AV21TemErro, "N") == 0 )
         {
            nRC_GXsfl_29 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_29"), ",", "."));
            nGXsfl_29_fel_idx = 0;
            while ( nGXsfl_29_fel_idx < nRC_GXsfl_29 )
            {
               nGXsfl_29_fel_idx = ((subGridperguntas_Islastpage==1)&&(nGXsfl_29_fel_idx+1>subGridperguntas_fnc_Recordsperpage( )) ? 1 : nGXsfl_29_fel_idx+1);
               sGXsfl_29_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_292( ) ;
               cmbavGrd1tipapresentacao.Name = cmbavGrd1tipapresentacao_Internalname;
               cmbavGrd1tipapresentacao.CurrentValue = cgiGet( cmbavGrd1tipapresentacao_Internalname);
               AV8Grd1TipApresentacao = cgiGet( cmbavGrd1tipapresentacao_Internalname);
               if ( ( context.localUtil.CToN( cgiGet( edtavGrd1nropergunta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrd1nropergunta_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRD1NROPERGUNTA");
                  GX_FocusControl = edtavGrd1nropergunta_Internalname;
                  wbErr = true;
                  AV7Grd1NroPergunta = 0;
               }
               else
               {
                  AV7Grd1NroPergunta = (short)(context.localUtil.CToN( cgiGet( edtavGrd1nropergunta_Internalname), ",", "."));
               }
               AV6Grd1DscPergunta = cgiGet( edtavGrd1dscpergunta_Internalname);
               // Outer row security check again; a failure here leaves before any later S112
               // calls, but after any calls already made for earlier rows.
               CheckSecurityRow4I29( sGXsfl_29_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // Inner row count, read the same way as in the earlier passes.
               GXCCtl = "nRC_GXsfl_49_" + sGXsfl_29_fel_idx;
               nRC_GXsfl_49 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               nGXsfl_49_fel_idx = 0;
               while ( nGXsfl_49_fel_idx < nRC_GXsfl_49 )
               {
                  nGXsfl_49_fel_idx = ((subGridrespostas_Islastpage==1)&&(nGXsfl_49_fel_idx+1>subGridrespostas_fnc_Recordsperpage( )) ? 1 : nGXsfl_49_fel_idx+1);
                  sGXsfl_49_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_fel_idx), 4, 0), 4, "0") + sGXsfl_29_fel_idx;
                  SubsflControlProps_fel_495( ) ;
                  cmbavGrd2tippergunta.Name = cmbavGrd2tippergunta_Internalname;
                  cmbavGrd2tippergunta.CurrentValue = cgiGet( cmbavGrd2tippergunta_Internalname);
                  AV12Grd2TipPergunta = cgiGet( cmbavGrd2tippergunta_Internalname);
                  if ( ( context.localUtil.CToN( cgiGet( edtavGrd2nropergunta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrd2nropergunta_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRD2NROPERGUNTA");
                     GX_FocusControl = edtavGrd2nropergunta_Internalname;
                     wbErr = true;
                     AV9Grd2NroPergunta = 0;
                  }
                  else
                  {
                     AV9Grd2NroPergunta = (short)(context.localUtil.CToN( cgiGet( edtavGrd2nropergunta_Internalname), ",", "."));
                  }
                  if ( ( context.localUtil.CToN( cgiGet( edtavGrd2nroresposta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGrd2nroresposta_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRD2NRORESPOSTA");
                     GX_FocusControl = edtavGrd2nroresposta_Internalname;
                     wbErr = true;
                     AV10Grd2NroResposta = 0;
                  }
                  else
                  {
                     AV10Grd2NroResposta = (short)(context.localUtil.CToN( cgiGet( edtavGrd2nroresposta_Internalname), ",", "."));
                  }
                  AV13Grd2TipRadio = cgiGet( radavGrd2tipradio_Internalname);
                  AV14Grd2TipRadioHorizontal = cgiGet( radavGrd2tipradiohorizontal_Internalname);
                  AV11Grd2TipCheck = (StringUtil.StrCmp(cgiGet( chkavGrd2tipcheck_Internalname), "S")==0 ? "S" : "N");
                  AV15Grd2TipText = cgiGet( edtavGrd2tiptext_Internalname);
                  CheckSecurityRow4I49( sGXsfl_49_fel_idx) ;
                  if ( GxWebError != 0 )
                  {
                     return  ;
                  }
                  // For each inner row, AV5EqrValResposta and AV18NroValorPergunta are set and
                  // sent to the client, and then S112 is called. If S112 sets returnInSub, the
                  // event ends right there, without the success message.
                  if ( StringUtil.StrCmp(AV12Grd2TipPergunta, "A") == 0 )
                  {
                     // Type "A" hands over the radio value as it was posted, under value number 1.
                     AV5EqrValResposta = AV13Grd2TipRadio;
                     AssignAttri("", false, "AV5EqrValResposta", AV5EqrValResposta);
                     AV18NroValorPergunta = 1;
                     AssignAttri("", false, "AV18NroValorPergunta", StringUtil.LTrimStr( (decimal)(AV18NroValorPergunta), 4, 0));
                     S112 ();
                     if (returnInSub) return;
                  }
                  else if ( StringUtil.StrCmp(AV12Grd2TipPergunta, "B") == 0 )
                  {
                     // Type "B" calls S112 once for each option from 1 to AV10Grd2NroResposta. The
                     // value is "S" only for the option whose number equals the radio's numeric
                     // value, and "N" for the rest. For example, with 3 options and radio "2", the
                     // calls get (N,1), (S,2), (N,3). With AV10Grd2NroResposta at 0 there is no
                     // call.
                     AV23x = 1;
                     while ( AV23x <= AV10Grd2NroResposta )
                     {
                        if ( NumberUtil.Val( AV13Grd2TipRadio, ".") == Convert.ToDecimal( AV23x) )
                        {
                           AV5EqrValResposta = "S";
                           AssignAttri("", false, "AV5EqrValResposta", AV5EqrValResposta);
                        }
                        else
                        {
                           AV5EqrValResposta = "N";
                           AssignAttri("", false, "AV5EqrValResposta", AV5EqrValResposta);
                        }
                        AV18NroValorPergunta = AV23x;
                        AssignAttri("", false, "AV18NroValorPergunta", StringUtil.LTrimStr( (decimal)(AV18NroValorPergunta), 4, 0));
                        S112 ();
                        if (returnInSub) return;
                        AV23x = (int)(AV23x+1);
                     }
                  }
                  else if ( StringUtil.StrCmp(AV12Grd2TipPergunta, "C") == 0 )
                  {
                     // Type "C" hands over the row's own S/N flag under the row's answer number,
                     // so each checkbox row is passed on separately rather than as the string
                     // gathered in the earlier passes.
                     AV5EqrValResposta = AV11Grd2TipCheck;
                     AssignAttri("", false, "AV5EqrValResposta", AV5EqrValResposta);
                     AV18NroValorPergunta = AV10Grd2NroResposta;
                     AssignAttri("", false, "AV18NroValorPergunta", StringUtil.LTrimStr( (decimal)(AV18NroValorPergunta), 4, 0));
                     S112 ();
                     if (returnInSub) return;
                  }
                  else if ( StringUtil.StrCmp(AV12Grd2TipPergunta, "D") == 0 )
                  {
                     // Types "D" and "E" each hand over a single value under number 1, taken from
                     // the horizontal radio and the text field respectively. Rows of any other
                     // type are passed over.
                     AV5EqrValResposta = AV14Grd2TipRadioHorizontal;
                     AssignAttri("", false, "AV5EqrValResposta", AV5EqrValResposta);
                     AV18NroValorPergunta = 1;
                     AssignAttri("", false, "AV18NroValorPergunta", StringUtil.LTrimStr( (decimal)(AV18NroValorPergunta), 4, 0));
                     S112 ();
                     if (returnInSub) return;
                  }
                  else if ( StringUtil.StrCmp(AV12Grd2TipPergunta, "E") == 0 )
                  {
                     AV5EqrValResposta = AV15Grd2TipText;
                     AssignAttri("", false, "AV5EqrValResposta", AV5EqrValResposta);
                     AV18NroValorPergunta = 1;
                     AssignAttri("", false, "AV18NroValorPergunta", StringUtil.LTrimStr( (decimal)(AV18NroValorPergunta), 4, 0));
                     S112 ();
                     if (returnInSub) return;
                  }
               }
               // Same setup of inner row 1 when no inner rows were posted, as in the earlier
               // passes.
               if ( nGXsfl_49_fel_idx == 0 )
               {
                  nGXsfl_49_idx = 1;
                  sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0") + sGXsfl_29_fel_idx;
                  SubsflControlProps_495( ) ;
               }
               nGXsfl_49_fel_idx = 1;
            }
            // Same handling for an outer grid that posted no rows.
            if ( nGXsfl_29_fel_idx == 0 )
            {
               nGXsfl_29_idx = 1;
               sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_idx), 4, 0), 4, "0");
               SubsflControlProps_292( ) ;
            }
            nGXsfl_29_fel_idx = 1;
            // The success message is added once, after every row has been handed over. It depends
            // on S112 only through returnInSub, which would have ended the event before this
            // point.
            GX_msglist.addItem("Suas respostas foram salvas com sucesso.");
         }
      }

   }
}
