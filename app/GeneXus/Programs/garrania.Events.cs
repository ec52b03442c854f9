/*
 * Event handlers for the garrania web page that check the record held in AV5AtdNro, delete fields,
 * subfields or the whole authority, and move the browser to other pages by setting context.wjLoc.
 * Each validating event resets the shared flag AV24TemErr to "N". Each later step runs only while
 * the flag is still "N", and a failing step sets it to "S" and puts its text in Gx_msg. Database
 * reads use pr_default cursors: execute(n, params) opens one, readNext advances it, close releases
 * it, and row values come through the H000L* buffers into the A* fields. The subroutines S112,
 * S132 and S182 fill shared AV fields such as AV28DicNro, AV61QtdCam and AV42QtdSub, which the
 * events test afterwards.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public partial class garrania : GXDataArea
   {
      /// <summary>
      /// Builds one output row per cursor 0 row for AV5AtdNro. For each row it sets AV35ValInd,
      /// AV57DicNro and AV34ValCon, then calls sendrow_422 before moving to the next row. Cursors
      /// 1, 2 and 3 are opened and closed inside each pass so they can be reopened with that row's
      /// keys.
      /// </summary>
      private void E250L2( )
      {
         /* 'imprimenivel' Routine */
         pr_default.execute(0, new Object[] {AV5AtdNro});
         // Status 101 means the cursor has no more rows, so every loop of this form ends when its
         // data is exhausted.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A741CatNro = H000L2_A741CatNro[0];
            A734AtdNro = H000L2_A734AtdNro[0];
            A740CatNro = H000L2_A740CatNro[0];
            A735CatVal = H000L2_A735CatVal[0];
            n735CatVal = H000L2_n735CatVal[0];
            A736CatVal = H000L2_A736CatVal[0];
            n736CatVal = H000L2_n736CatVal[0];
            // The two indicator values are joined as they are, for example "1" and " " give "1 ".
            AV35ValInd = (String)(A735CatVal+A736CatVal);
            // When the joined indicators trim to empty, as with " " plus " ", AV35ValInd becomes
            // "__" so the row never shows a blank indicator.
            if ( "".TrimEnd(' ') != StringUtil.RTrim( AV35ValInd).TrimEnd(' ') )
            {
            }
            else
            {
               AV35ValInd = "__";
            }
            // "???" stays as the value when cursor 1 finds no dictionary row for AV15DocTip and
            // A740CatNro.
            AV57DicNro = "???";
            /* Using cursor H000L3 */
            pr_default.execute(1, new Object[] {AV15DocTip, A740CatNro});
            // Only the first matching row is used and the loop breaks right after the copy.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A658DicNro = H000L3_A658DicNro[0];
               A657DicTip = H000L3_A657DicTip[0];
               A642DicNro = H000L3_A642DicNro[0];
               n642DicNro = H000L3_n642DicNro[0];
               AV57DicNro = A642DicNro;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // These defaults are reset per master row. AV53PrimVe marks that no subfield has been
            // added to AV34ValCon yet.
            AV59DisCod = "?";
            AV34ValCon = "";
            AV53PrimVe = "S";
            /* Using cursor H000L4 */
            pr_default.execute(2, new Object[] {A734AtdNro, A740CatNro, A741CatNro});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A739SatVal = H000L4_A739SatVal[0];
               n739SatVal = H000L4_n739SatVal[0];
               A742SatNro = H000L4_A742SatNro[0];
               A738SatCam = H000L4_A738SatCam[0];
               n738SatCam = H000L4_n738SatCam[0];
               A743SatNro = H000L4_A743SatNro[0];
               /* Using cursor H000L5 */
               pr_default.execute(3, new Object[] {AV15DocTip, A740CatNro, A742SatNro});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A658DicNro = H000L5_A658DicNro[0];
                  A659DisNro = H000L5_A659DisNro[0];
                  A657DicTip = H000L5_A657DicTip[0];
                  A649DisCod = H000L5_A649DisCod[0];
                  n649DisCod = H000L5_n649DisCod[0];
                  A654DisTip = H000L5_A654DisTip[0];
                  n654DisTip = H000L5_n654DisTip[0];
                  AV59DisCod = A649DisCod;
                  AV31DisTip = A654DisTip;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(3);
               // "?" is the value shown for any subfield type other than NU or AT.
               AV56ValCon = "?";
               if ( AV31DisTip.TrimEnd(' ') == "NU".TrimEnd(' ') )
               {
                  AV56ValCon = A739SatVal;
               }
               else
               {
                  if ( AV31DisTip.TrimEnd(' ') == "AT".TrimEnd(' ') )
                  {
                     // For AT, the first line of A739SatVal wrapped at width 10 is parsed as an
                     // integer. For example "123" gives 123, and pmap089 returns a description and
                     // a code for it, of which only the description is used.
                     AV73NroEnt = GeneXus.Utils.LVCharUtil.GetLineWrap( A739SatVal, 1, 10);
                     AV74NroEnt = (int)(NumberUtil.Val( AV73NroEnt, "."));
                     new pmap089(context ).execute(  AV74NroEnt, out  AV75AtdDes, out  AV76AtdCod) ;
                     AV56ValCon = AV75AtdDes;
                  }
               }
               // The first subfield starts the text as "$code value" and later ones are appended
               // after a space. For example codes a and b with values X and Y give "$a X $b Y".
               if ( AV53PrimVe.TrimEnd(' ') == "S".TrimEnd(' ') )
               {
                  AV34ValCon = "$"+AV59DisCod+" "+StringUtil.Trim( AV56ValCon);
                  AV53PrimVe = "N";
               }
               else
               {
                  AV34ValCon = StringUtil.Trim( AV34ValCon)+" $"+AV59DisCod+" "+StringUtil.Trim( AV56ValCon);
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // The row is emitted only after all subfields of this master row have been folded into
            // AV34ValCon.
            sendrow_422( ) ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      protected void E240L2( )
      {
         /* 'imprimeusual' Routine */
      }

      /// <summary>
      /// Deletes a whole field after validation. S112, S122 and S132 run in order, and with exactly
      /// one field the authority is first checked through garnorex225. Then each subfield is
      /// deleted through pmap049, the field through pmap048, and the page reloads on success.
      /// </summary>
      protected void E180L2( )
      {
         /* 'enter' Routine */
         AV24TemErr = "N";
         if ( AV24TemErr.TrimEnd(' ') == "N".TrimEnd(' ') )
         {
            /* Execute user subroutine: S112 */
            S112 ();
            // A subroutine that sets returnInSub ends the event at once, with no message and no
            // redirect.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         if ( AV24TemErr.TrimEnd(' ') == "N".TrimEnd(' ') )
         {
            /* Execute user subroutine: S122 */
            S122 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         if ( AV24TemErr.TrimEnd(' ') == "N".TrimEnd(' ') )
         {
            /* Execute user subroutine: S132 */
            S132 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // AV61QtdCam comes from S132 just above. The extra check applies only when the record
            // has exactly one field.
            if ( (AV61QtdCam==1) )
            {
               // AV62ParTip is set only here. The later ELIMINA# call reuses it and runs only
               // under the same AV61QtdCam==1 condition, so it is always set by then.
               AV62ParTip = "M";
               // Literals go through the GXt_char temporaries because execute takes its parameters
               // by ref.
               GXt_char8 = "AT";
               GXt_char7 = "VERIFICA";
               new garnorex225(context ).execute( ref  AV62ParTip, ref  AV5AtdNro, ref  GXt_char8, ref  GXt_char7, ref  AV63TemReg, ref  AV64DocNro) ;
               if ( AV63TemReg.TrimEnd(' ') == "S".TrimEnd(' ') )
               {
                  // Str with width 6 and no decimals pads the number and Trim removes the padding,
                  // so document 42 appears as "42".
                  Gx_msg = "Eliminação bloqueada. Existe registro ao menos no documento "+StringUtil.Trim( StringUtil.Str( (decimal)(AV64DocNro), 6, 0));
                  AV24TemErr = "S";
               }
            }
         }
         if ( AV24TemErr.TrimEnd(' ') == "N".TrimEnd(' ') )
         {
            // AV45IndGer becomes "S" if any deleted subfield's definition has DisInd "S", and it
            // then triggers pmap054 below.
            AV45IndGer = "N";
            /* Using cursor H000L6 */
            pr_default.execute(4, new Object[] {AV5AtdNro, AV28DicNro, AV21CatNro});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A742SatNro = H000L6_A742SatNro[0];
               A741CatNro = H000L6_A741CatNro[0];
               A740CatNro = H000L6_A740CatNro[0];
               A734AtdNro = H000L6_A734AtdNro[0];
               A738SatCam = H000L6_A738SatCam[0];
               n738SatCam = H000L6_n738SatCam[0];
               A743SatNro = H000L6_A743SatNro[0];
               // AV34ValCon is cleared before every DEL call because it is passed by ref and may
               // come back changed.
               AV34ValCon = "";
               GXt_char8 = "DEL";
               new pmap049(context ).execute( ref  GXt_char8, ref  A734AtdNro, ref  A740CatNro, ref  A741CatNro, ref  A742SatNro, ref  A743SatNro, ref  AV34ValCon) ;
               /* Using cursor H000L7 */
               pr_default.execute(5, new Object[] {AV15DocTip, AV28DicNro, A742SatNro});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A659DisNro = H000L7_A659DisNro[0];
                  A658DicNro = H000L7_A658DicNro[0];
                  A657DicTip = H000L7_A657DicTip[0];
                  A652DisInd = H000L7_A652DisInd[0];
                  n652DisInd = H000L7_n652DisInd[0];
                  // Only the first definition row for the subfield is checked.
                  if ( A652DisInd.TrimEnd(' ') == "S".TrimEnd(' ') )
                  {
                     AV45IndGer = "S";
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(5);
               pr_default.readNext(4);
            }
            pr_default.close(4);
            // The field-level delete runs only after every subfield row of cursor 4 has been
            // passed to pmap049.
            AV35ValInd = "";
            GXt_char8 = "DEL";
            new pmap048(context ).execute( ref  GXt_char8, ref  AV5AtdNro, ref  AV28DicNro, ref  AV21CatNro, ref  AV35ValInd) ;
            // With a single field the authority itself is removed through garnorex225 with "ELIMINA#".
            // Otherwise the record is marked changed and S142 runs.
            if ( (AV61QtdCam==1) )
            {
               GXt_char8 = "AT";
               GXt_char7 = "ELIMINA#";
               new garnorex225(context ).execute( ref  AV62ParTip, ref  AV5AtdNro, ref  GXt_char8, ref  GXt_char7, ref  AV63TemReg, ref  AV64DocNro) ;
            }
            else
            {
               GXt_char6 = "MUDAR";
               new pmap050(context ).execute( ref  AV5AtdNro, ref  GXt_char6) ;
               if ( AV45IndGer.TrimEnd(' ') == "S".TrimEnd(' ') )
               {
                  new pmap054(context ).execute( ref  AV5AtdNro) ;
               }
               /* Execute user subroutine: S142 */
               S142 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            // On success the page reloads for the same AV5AtdNro.
            GX_msglist.addItem("Processamento executado com sucesso");
            context.wjLoc = formatLink("garrania.aspx") + "?" + UrlEncode("" +AV5AtdNro);
         }
         else
         {
            // Reached whenever any step set AV24TemErr to "S". Only Gx_msg is shown and the page
            // is not reloaded.
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Removes one subfield. It runs the S112, S122, S152, S162, S172 and S182 chain, deletes it
      /// through pmap049, marks the record through pmap050 and runs S142.
      /// </summary>
      protected void E190L2( )
      {
         /* "_removesubfield"."Click"' Routine */
         AV24TemErr = "N";
         if ( AV24TemErr.TrimEnd(' ') == "N".TrimEnd(' ') )
         {
            /* Execute user subroutine: S112 */
            S112 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         if ( AV24TemErr.TrimEnd(' ') == "N".TrimEnd(' ') )
         {
            /* Execute user subroutine: S122 */
            S122 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         if ( AV24TemErr.TrimEnd(' ') == "N".TrimEnd(' ') )
         {
            /* Execute user subroutine: S152 */
            S152 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         if ( AV24TemErr.TrimEnd(' ') == "N".TrimEnd(' ') )
         {
            /* Execute user subroutine: S162 */
            S162 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         if ( AV24TemErr.TrimEnd(' ') == "N".TrimEnd(' ') )
         {
            /* Execute user subroutine: S172 */
            S172 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // S172 leaves AV33IndJaE at "N" when the chosen subfield is not present in the record.
            if ( AV33IndJaE.TrimEnd(' ') == "N".TrimEnd(' ') )
            {
               AV24TemErr = "S";
               Gx_msg = "Subcampo não encontrado";
            }
         }
         if ( AV24TemErr.TrimEnd(' ') == "N".TrimEnd(' ') )
         {
            /* Execute user subroutine: S182 */
            S182 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // S182 counts the field's subfields. A count of 1 is refused so the field is never
            // left empty, while 2 or more proceed.
            if ( AV42QtdSub == 1 )
            {
               AV24TemErr = "S";
               Gx_msg = "Apague o campo como um todo, pois ele possui somente 1 subcampo";
            }
         }
         if ( AV24TemErr.TrimEnd(' ') == "N".TrimEnd(' ') )
         {
            AV34ValCon = "";
            GXt_char8 = "DEL";
            new pmap049(context ).execute( ref  GXt_char8, ref  AV5AtdNro, ref  AV28DicNro, ref  AV21CatNro, ref  AV30DisNro, ref  AV23SatNro, ref  AV34ValCon) ;
            GXt_char7 = "MUDAR";
            new pmap050(context ).execute( ref  AV5AtdNro, ref  GXt_char7) ;
            // AV44DisInd is the indicator of the chosen subfield, and "S" triggers pmap054 for the
            // record.
            if ( AV44DisInd.TrimEnd(' ') == "S".TrimEnd(' ') )
            {
               new pmap054(context ).execute( ref  AV5AtdNro) ;
            }
            /* Execute user subroutine: S142 */
            S142 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            GX_msglist.addItem("Processamento executado com sucesso");
            context.wjLoc = formatLink("garrania.aspx") + "?" + UrlEncode("" +AV5AtdNro);
         }
         else
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

      protected void E130L2( )
      {
         /* 'elimina' Routine */
         AV24TemErr = "N";
         // garnorex379 is called twice, first with "VERIFICA" to see whether anything still refers to
         // the authority, and then with "ELIMINA#" to delete it.
         if ( AV24TemErr.TrimEnd(' ') == "N".TrimEnd(' ') )
         {
            GXt_char8 = "VERIFICA";
            new garnorex379(context ).execute( ref  AV5AtdNro, ref  GXt_char8, ref  AV63TemReg, ref  AV77MsgErr) ;
            if ( AV63TemReg.TrimEnd(' ') == "S".TrimEnd(' ') )
            {
               Gx_msg = AV77MsgErr;
               AV24TemErr = "S";
            }
         }
         if ( AV24TemErr.TrimEnd(' ') == "N".TrimEnd(' ') )
         {
            GXt_char8 = "ELIMINA#";
            new garnorex379(context ).execute( ref  AV5AtdNro, ref  GXt_char8, ref  AV63TemReg, ref  AV77MsgErr) ;
            // The success text is set without testing AV63TemReg from the ELIMINA# call.
            Gx_msg = "Autoridade eliminada com sucesso";
         }
         // Shows either the message returned by garnorex379 or the success text. Unlike the other
         // events, no redirect follows.
         GX_msglist.addItem(Gx_msg);
      }

      /// <summary>
      /// The page's Enter action runs the 'atualiza' event E120L2.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E120L2 */
         E120L2 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Validates the chosen field and subfield through S112, S122, S152, S162 and S172, then
      /// opens the editor that matches the subfield type.
      /// </summary>
      protected void E120L2( )
      {
         /* 'atualiza' Routine */
         AV24TemErr = "N";
         if ( AV24TemErr.TrimEnd(' ') == "N".TrimEnd(' ') )
         {
            /* Execute user subroutine: S112 */
            S112 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         if ( AV24TemErr.TrimEnd(' ') == "N".TrimEnd(' ') )
         {
            /* Execute user subroutine: S122 */
            S122 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         if ( AV24TemErr.TrimEnd(' ') == "N".TrimEnd(' ') )
         {
            /* Execute user subroutine: S152 */
            S152 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         if ( AV24TemErr.TrimEnd(' ') == "N".TrimEnd(' ') )
         {
            /* Execute user subroutine: S162 */
            S162 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         if ( AV24TemErr.TrimEnd(' ') == "N".TrimEnd(' ') )
         {
            /* Execute user subroutine: S172 */
            S172 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // The editor opened depends on the subfield type: talvinor010 for NU and talvinor157 for AT.
            // For any other type the event does nothing visible. Both editors take the same twelve
            // comma-separated parameters in this order.
            if ( AV31DisTip.TrimEnd(' ') == "NU".TrimEnd(' ') )
            {
               context.wjLoc = formatLink("talvinor010.aspx") + "?" + UrlEncode("" +AV5AtdNro) + "," + UrlEncode("" +AV28DicNro) + "," + UrlEncode("" +AV21CatNro) + "," + UrlEncode("" +AV30DisNro) + "," + UrlEncode("" +AV23SatNro) + "," + UrlEncode(StringUtil.RTrim(AV20DicNro)) + "," + UrlEncode(StringUtil.RTrim(AV26DicNom)) + "," + UrlEncode(StringUtil.RTrim(AV22DisCod)) + "," + UrlEncode(StringUtil.RTrim(AV29DisNom)) + "," + UrlEncode(StringUtil.RTrim(AV44DisInd)) + "," + UrlEncode(StringUtil.RTrim(AV35ValInd)) + "," + UrlEncode(StringUtil.RTrim(AV33IndJaE));
            }
            if ( AV31DisTip.TrimEnd(' ') == "AT".TrimEnd(' ') )
            {
               context.wjLoc = formatLink("talvinor157.aspx") + "?" + UrlEncode("" +AV5AtdNro) + "," + UrlEncode("" +AV28DicNro) + "," + UrlEncode("" +AV21CatNro) + "," + UrlEncode("" +AV30DisNro) + "," + UrlEncode("" +AV23SatNro) + "," + UrlEncode(StringUtil.RTrim(AV20DicNro)) + "," + UrlEncode(StringUtil.RTrim(AV26DicNom)) + "," + UrlEncode(StringUtil.RTrim(AV22DisCod)) + "," + UrlEncode(StringUtil.RTrim(AV29DisNom)) + "," + UrlEncode(StringUtil.RTrim(AV44DisInd)) + "," + UrlEncode(StringUtil.RTrim(AV35ValInd)) + "," + UrlEncode(StringUtil.RTrim(AV33IndJaE));
            }
         }
         else
         {
            // This else belongs to the last flag test, so the message shows whenever any earlier
            // step set AV24TemErr to "S".
            GX_msglist.addItem(Gx_msg);
         }
      }

      protected void E140L2( )
      {
         /* 'cancelar' Routine */
         AV60AtdNro = 0;
         // Reloads the page with number 0 instead of the current record.
         context.wjLoc = formatLink("garrania.aspx") + "?" + UrlEncode("" +AV60AtdNro);
      }

      /// <summary>
      /// Opens hmaw022 with the record number and its stored AtdVal value. It requires AV5AtdNro
      /// &gt; 0, otherwise it only shows a message.
      /// </summary>
      protected void E110L2( )
      {
         /* 'GXvar' Routine */
         if ( AV5AtdNro > 0 )
         {
            // Stays empty when cursor 6 finds no row, and the redirect then passes an empty value.
            AV58AtdVal = "";
            /* Using cursor H000L8 */
            pr_default.execute(6, new Object[] {AV5AtdNro});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A734AtdNro = H000L8_A734AtdNro[0];
               A731AtdVal = H000L8_A731AtdVal[0];
               n731AtdVal = H000L8_n731AtdVal[0];
               AV58AtdVal = A731AtdVal;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(6);
            context.wjLoc = formatLink("hmaw022.aspx") + "?" + UrlEncode("" +AV5AtdNro) + "," + UrlEncode(StringUtil.RTrim(AV58AtdVal));
         }
         else
         {
            GX_msglist.addItem("O registro precisa estar gravado");
         }
      }

      protected void E220L2( )
      {
         /* 'historico' Routine */
         context.wjLoc = formatLink("talvinor015.aspx") + "?" + UrlEncode(StringUtil.RTrim("AT"));
      }

      protected void E150L2( )
      {
         /* 'verdadosativos' Routine */
         AV68HstTip = "A";
         // The history type "A" is passed first, then the record number.
         context.wjLoc = formatLink("talvinor073.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV68HstTip)) + "," + UrlEncode("" +AV5AtdNro);
      }

      protected void E230L2( )
      {
         /* 'acervosrelacionados' Routine */
         context.wjLoc = formatLink("talvinor017.aspx") + "?" + UrlEncode("" +AV5AtdNro);
      }

      protected void E270L2( )
      {
         /* 'termoscontrolados' Routine */
         context.wjLoc = formatLink("talvinor024.aspx") + "?" + UrlEncode(StringUtil.RTrim("AT")) + "," + UrlEncode("" +AV5AtdNro);
      }

      protected void E210L2( )
      {
         /* 'atendimentos' Routine */
         context.wjLoc = formatLink("talvinor016.aspx") + "?" + UrlEncode("" +AV5AtdNro);
      }

      protected void E200L2( )
      {
         /* 'converter' Routine */
         new pmip057(context ).execute( ref  AV5AtdNro) ;
         context.wjLoc = formatLink("garrania.aspx") + "?" + UrlEncode("" +AV5AtdNro);
      }

      protected void E160L2( )
      {
         /* 'listar' Routine */
         context.wjLoc = formatLink("talvinor013.aspx");
      }

      protected void E170L2( )
      {
         /* 'incluir' Routine */
         if ( 0 == AV69AtdNro )
         {
            GXt_char8 = "OBTER";
            new pmap046(context ).execute( ref  GXt_char8, ref  AV69AtdNro) ;
         }
         context.wjLoc = formatLink("garrania.aspx") + "?" + UrlEncode("" +AV69AtdNro);
      }

      /// <summary>
      /// Counts the subfields of the field keyed by AV5AtdNro, AV28DicNro and AV21CatNro into
      /// AV42QtdSub.
      /// </summary>
      protected void S182( )
      {
         /* 'NUMEROSUBCAMPOS' Routine */
         AV42QtdSub = 0;
         /* Using cursor H000L9 */
         pr_default.execute(7, new Object[] {AV5AtdNro, AV28DicNro, AV21CatNro});
         // The aggregate is read from the first buffer slot without a status check, and the total
         // is 0 plus that count, for example 3 gives 3.
         cV42QtdSub = H000L9_AV42QtdSub[0];
         pr_default.close(7);
         AV42QtdSub = (short)(AV42QtdSub+cV42QtdSub);
      }

      /// <summary>
      /// Counts the fields of record AV5AtdNro into AV61QtdCam the same way, through cursor 8.
      /// </summary>
      protected void S132( )
      {
         /* 'NUMEROCAMPOS' Routine */
         AV61QtdCam = 0;
         /* Using cursor H000L10 */
         pr_default.execute(8, new Object[] {AV5AtdNro});
         cV61QtdCam = H000L10_AV61QtdCam[0];
         pr_default.close(8);
         AV61QtdCam = (short)(AV61QtdCam+cV61QtdCam);
      }

      /// <summary>
      /// Resolves AV20DicNro for document type AV15DocTip in the dictionary.
      /// </summary>
      protected void S112( )
      {
         /* 'DICIONARIO' Routine */
         AV24TemErr = "S";
         Gx_msg = "Campo incorreto";
         /* Using cursor H000L11 */
         pr_default.execute(9, new Object[] {AV15DocTip, AV20DicNro});
         // Every matching row is read, so the last row's values end up in AV28DicNro, AV26DicNom
         // and AV40DicInd. With no match these keep their earlier values.
         while ( (pr_default.getStatus(9) != 101) )
         {
            A642DicNro = H000L11_A642DicNro[0];
            n642DicNro = H000L11_n642DicNro[0];
            A657DicTip = H000L11_A657DicTip[0];
            A641DicNom = H000L11_A641DicNom[0];
            n641DicNom = H000L11_n641DicNom[0];
            A658DicNro = H000L11_A658DicNro[0];
            A643DicInd = H000L11_A643DicInd[0];
            n643DicInd = H000L11_n643DicInd[0];
            AV28DicNro = A658DicNro;
            AV26DicNom = A641DicNom;
            AV40DicInd = A643DicInd;
            AV24TemErr = "N";
            pr_default.readNext(9);
         }
         pr_default.close(9);
      }

   }

}
