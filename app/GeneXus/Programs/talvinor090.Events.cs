/*
 * Handles the events of a web page that builds a document from the record keyed by AV21SlcNro. The
 * start routine E152V2 reads that record once, copies its columns into the AV variables and sets
 * the currency to "R$". E112V2 then checks those variables in a fixed order. Each check runs only
 * while AV9TemErro is still "N", so the first failure's Gx_msg is the one shown. If every check
 * passes, E112V2 calls paqp009 to create the document and then pmip056 with the number it returns.
 * E122V2 and E132V2 navigate to talvinor001 or talvinor089 by setting context.wjLoc.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class talvinor090 : GeneXus.Http.GXHttpHandler
   {
      /// <summary>
      /// Checks the fields loaded by E152V2 and, if all pass, creates the document. AV9TemErro is
      /// the error flag ("N" means no error so far, "S" means a check failed). Gx_msg holds the
      /// message of the failing check. Every block after the first re-tests the flag, so once a
      /// check fails, all later checks, lookups and procedure calls are skipped.
      /// </summary>
      protected void E112V2( )
      {
         // Both are reset first so that a flag or message left by an earlier run of this event
         // cannot leak into this one.
         AV9TemErro = "N";
         Gx_msg = "" ;
         // Blank test. Both sides lose trailing spaces, so a code of "   " counts as empty just
         // like "". A code with leading spaces does not.
         if ( StringUtil.RTrim( "").TrimEnd(  ) == StringUtil.RTrim( AV22TidCod).TrimEnd(  ) )
         {
            AV9TemErro = "S";
            Gx_msg = "Tipo de documento deve ser informado" ;
         }
         else
         {
            // paqp006 decides the outcome itself. It sets AV9TemErro and Gx_msg and fills the
            // description AV23TidDes.
            new paqp006(context ).execute( AV22TidCod, out  AV23TidDes, out  AV9TemErro, out  Gx_msg) ;
         }
         if ( StringUtil.RTrim( AV9TemErro).TrimEnd(  ) == StringUtil.RTrim( "N").TrimEnd(  ) )
         {
            // The language check follows the same pattern. paqp007 gets every argument by ref, so
            // it may also rewrite AV26IdiCod and AV27IdiDes.
            if ( StringUtil.RTrim( "").TrimEnd(  ) == StringUtil.RTrim( AV26IdiCod).TrimEnd(  ) )
            {
               AV9TemErro = "S";
               Gx_msg = "Idioma deve ser informado" ;
            }
            else
            {
               new paqp007(context ).execute( ref  AV26IdiCod, ref  AV27IdiDes, ref  AV9TemErro, ref  Gx_msg) ;
            }
         }
         if ( StringUtil.RTrim( AV9TemErro).TrimEnd(  ) == StringUtil.RTrim( "N").TrimEnd(  ) )
         {
            // A zero code skips this check entirely, so this field is optional.
            if ( ( 0 == AV54LpuCod ) )
            {
            }
            else
            {
               // garnorex272 reports whether the code exists in AV63IndExi. Only the error flag is set
               // here, so the user sees whatever message that call left in Gx_msg.
               new garnorex272(context ).execute( ref  AV54LpuCod, ref  AV63IndExi, ref  Gx_msg) ;
               if ( StringUtil.RTrim( AV63IndExi).TrimEnd(  ) == StringUtil.RTrim( "N").TrimEnd(  ) )
               {
                  AV9TemErro = "S";
               }
            }
         }
         if ( StringUtil.RTrim( AV9TemErro).TrimEnd(  ) == StringUtil.RTrim( "N").TrimEnd(  ) )
         {
            if ( ( 0 == AV59AcoNro ) )
            {
               // With no area given, the description is set to a single space rather than left
               // with an older value.
               AV64AcoDes = " " ;
            }
            else
            {
               // The flag starts at "N" (not found) and only the loop body sets it to "S". If the
               // cursor returns no row, the flag stays "N" and the check below fails.
               AV63IndExi = "N" ;
               /* Using cursor H002V2 */
               pr_default.execute(0, new Object[] {AV59AcoNro});
               // Reads at most one row. The break leaves after the first row, and status 101 ends
               // the loop before its body runs when nothing matches.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A103AcoNro = H002V2_A103AcoNro[0] ;
                  n103AcoNro = H002V2_n103AcoNro[0] ;
                  A106AcoDes = H002V2_A106AcoDes[0] ;
                  n106AcoDes = H002V2_n106AcoDes[0] ;
                  AV64AcoDes = A106AcoDes;
                  AV63IndExi = "S" ;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // The cursor is closed before the next check, which runs another statement on the
               // same pr_default.
               pr_default.close(0);
               if ( StringUtil.RTrim( AV63IndExi).TrimEnd(  ) == StringUtil.RTrim( "N").TrimEnd(  ) )
               {
                  AV9TemErro = "S";
                  Gx_msg = "Área de conhecimento sem cadastro" ;
               }
            }
         }
         if ( StringUtil.RTrim( AV9TemErro).TrimEnd(  ) == StringUtil.RTrim( "N").TrimEnd(  ) )
         {
            // Giving an area makes the sub-area mandatory. For example, AV59AcoNro = 4 with
            // AV62SacNro = 0 fails here.
            if ( ( AV59AcoNro > 0 ) )
            {
               if ( ( 0 == AV62SacNro ) )
               {
                  Gx_msg = "Informe a sub-área de conhecimento" ;
                  AV9TemErro = "S";
               }
            }
         }
         if ( StringUtil.RTrim( AV9TemErro).TrimEnd(  ) == StringUtil.RTrim( "N").TrimEnd(  ) )
         {
            if ( ( 0 == AV62SacNro ) )
            {
               // A zero sub-area reaches this line only when no area is given, because the
               // previous block rejects zero when an area is set.
               AV67SacNom = " " ;
            }
            else
            {
               AV63IndExi = "N" ;
               /* Using cursor H002V3 */
               pr_default.execute(1, new Object[] {AV59AcoNro, AV62SacNro});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A104SacNro = H002V3_A104SacNro[0] ;
                  n104SacNro = H002V3_n104SacNro[0] ;
                  A103AcoNro = H002V3_A103AcoNro[0] ;
                  n103AcoNro = H002V3_n103AcoNro[0] ;
                  A107SacNom = H002V3_A107SacNom[0] ;
                  n107SacNom = H002V3_n107SacNom[0] ;
                  AV67SacNom = A107SacNom;
                  AV63IndExi = "S" ;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               if ( StringUtil.RTrim( AV63IndExi).TrimEnd(  ) == StringUtil.RTrim( "N").TrimEnd(  ) )
               {
                  AV9TemErro = "S";
                  Gx_msg = "Sub-área de conhecimento sem cadastro" ;
               }
            }
         }
         if ( StringUtil.RTrim( AV9TemErro).TrimEnd(  ) == StringUtil.RTrim( "N").TrimEnd(  ) )
         {
            // paqp008 checks the publisher number, fills the full name in AV38EdiNom and sets the
            // flag and message itself.
            new paqp008(context ).execute( ref  AV37EdiNro, ref  AV38EdiNom, ref  AV9TemErro, ref  Gx_msg) ;
            // Keeps characters 1 to 25 of the name, counting from 1. A 30-character name loses its
            // last 5 characters.
            AV68EdiNom = StringUtil.Substring( AV38EdiNom, 1, 25);
         }
         if ( StringUtil.RTrim( AV9TemErro).TrimEnd(  ) == StringUtil.RTrim( "N").TrimEnd(  ) )
         {
            if ( ( 0 == AV33LocCod ) )
            {
               AV9TemErro = "S";
               Gx_msg = "Localização deve ser informada." ;
            }
            else
            {
               // Failure is assumed first, and the loop clears it only when a row is found. With
               // no matching row, this "not registered" message stays.
               AV9TemErro = "S";
               Gx_msg = "Localização não cadastrada" ;
               /* Using cursor H002V4 */
               pr_default.execute(2, new Object[] {AV58UndCod, AV33LocCod});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A306LocCod = H002V4_A306LocCod[0] ;
                  A109UndCod = H002V4_A109UndCod[0] ;
                  A300LocNom = H002V4_A300LocNom[0] ;
                  n300LocNom = H002V4_n300LocNom[0] ;
                  AV33LocCod = A306LocCod;
                  AV9TemErro = "N";
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(2);
            }
         }
         if ( StringUtil.RTrim( AV9TemErro).TrimEnd(  ) == StringUtil.RTrim( "N").TrimEnd(  ) )
         {
            if ( StringUtil.RTrim( "").TrimEnd(  ) == StringUtil.RTrim( AV40TpaCod).TrimEnd(  ) )
            {
               AV9TemErro = "S";
               Gx_msg = "Tipo de aquisição deve ser informada" ;
            }
            else
            {
               // Same pattern as the location check: the error is set first and cleared only by a
               // found row.
               AV9TemErro = "S";
               Gx_msg = "Tipo de aquisição não cadastrado" ;
               /* Using cursor H002V5 */
               pr_default.execute(3, new Object[] {AV40TpaCod});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A72TpaCod = H002V5_A72TpaCod[0] ;
                  A71TpaDes = H002V5_A71TpaDes[0] ;
                  n71TpaDes = H002V5_n71TpaDes[0] ;
                  AV41TpaDes = A71TpaDes;
                  AV9TemErro = "N";
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(3);
            }
         }
         if ( StringUtil.RTrim( AV9TemErro).TrimEnd(  ) == StringUtil.RTrim( "N").TrimEnd(  ) )
         {
            // The loan category is required, unlike the course below, which may be zero.
            if ( ( 0 == AV51CaeCod ) )
            {
               AV9TemErro = "S";
               Gx_msg = "Categoria para empréstimo deve ser informada." ;
            }
            else
            {
               // The error is assumed until cursor H002V6 returns a row for AV51CaeCod.
               AV9TemErro = "S";
               Gx_msg = "Categoria para empréstimo sem cadastro" ;
               /* Using cursor H002V6 */
               pr_default.execute(4, new Object[] {AV51CaeCod});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A145CaeCod = H002V6_A145CaeCod[0] ;
                  A146CaeNom = H002V6_A146CaeNom[0] ;
                  n146CaeNom = H002V6_n146CaeNom[0] ;
                  AV9TemErro = "N";
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(4);
            }
         }
         if ( StringUtil.RTrim( AV9TemErro).TrimEnd(  ) == StringUtil.RTrim( "N").TrimEnd(  ) )
         {
            // The currency only has to be non-blank. E152V2 sets it to "R$", so this check fails
            // only if that value has been replaced by a blank one.
            if ( StringUtil.RTrim( "").TrimEnd(  ) == StringUtil.RTrim( AV52NomMoe).TrimEnd(  ) )
            {
               AV9TemErro = "S";
               Gx_msg = "Moeda deve ser informada." ;
            }
         }
         if ( StringUtil.RTrim( AV9TemErro).TrimEnd(  ) == StringUtil.RTrim( "N").TrimEnd(  ) )
         {
            // A zero course skips the lookup, so the course is optional.
            if ( ( 0 == AV60CurCod ) )
            {
            }
            else
            {
               // The error is assumed until cursor H002V7 finds the course.
               AV9TemErro = "S";
               Gx_msg = "Curso sem cadastro" ;
               /* Using cursor H002V7 */
               pr_default.execute(5, new Object[] {AV60CurCod});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A402CurCod = H002V7_A402CurCod[0] ;
                  n402CurCod = H002V7_n402CurCod[0] ;
                  A397CurNom = H002V7_A397CurNom[0] ;
                  n397CurNom = H002V7_n397CurNom[0] ;
                  AV9TemErro = "N";
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(5);
            }
         }
         if ( StringUtil.RTrim( AV9TemErro).TrimEnd(  ) == StringUtil.RTrim( "N").TrimEnd(  ) )
         {
            // When a course is given, a discipline must also be given. For example, AV60CurCod =
            // 12 with AV61DcpNro = 0 fails here.
            if ( ( AV60CurCod > 0 ) )
            {
               if ( ( 0 == AV61DcpNro ) )
               {
                  AV9TemErro = "S";
                  Gx_msg = "Informe a disciplina ou deixe o curso em branco" ;
               }
            }
         }
         if ( StringUtil.RTrim( AV9TemErro).TrimEnd(  ) == StringUtil.RTrim( "N").TrimEnd(  ) )
         {
            if ( ( 0 == AV61DcpNro ) )
            {
            }
            else
            {
               // The discipline is looked up together with AV60CurCod. A discipline given without
               // a course is therefore searched under course 0.
               AV9TemErro = "S";
               Gx_msg = "Disciplina sem cadastro" ;
               /* Using cursor H002V8 */
               pr_default.execute(6, new Object[] {AV60CurCod, AV61DcpNro});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A403DcpNro = H002V8_A403DcpNro[0] ;
                  n403DcpNro = H002V8_n403DcpNro[0] ;
                  A402CurCod = H002V8_A402CurCod[0] ;
                  n402CurCod = H002V8_n402CurCod[0] ;
                  A399DcpNom = H002V8_A399DcpNom[0] ;
                  n399DcpNom = H002V8_n399DcpNom[0] ;
                  AV9TemErro = "N";
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(6);
            }
         }
         if ( StringUtil.RTrim( AV9TemErro).TrimEnd(  ) == StringUtil.RTrim( "N").TrimEnd(  ) )
         {
            // The number starts at 0. paqp009 takes it by ref, and whatever value paqp009 leaves
            // in it is the value passed on to pmip056.
            AV46DocNro = 0;
            // paqp009 takes the quantity as a short by ref. The value goes through GXt_int9 and is
            // copied back afterwards, so it must lie within -32768 to 32767 to return unchanged.
            GXt_int9 = (short)(AV43QtdExe) ;
            new paqp009(context ).execute( ref  AV44ForCod, ref  AV22TidCod, ref  AV24CodAss, ref  AV25CodAut, ref  AV26IdiCod, ref  AV28AutorL, ref  AV30Titulo, ref  AV32Edicao, ref  AV47AnoEdi, ref  AV48MesEdi, ref  AV50QtdVol, ref  AV54LpuCod, ref  AV36Pagina, ref  AV37EdiNro, ref  AV33LocCod, ref  AV40TpaCod, ref  GXt_int9, ref  AV42ValUni, ref  AV51CaeCod, ref  AV52NomMoe, ref  AV53DoeCod, ref  AV46DocNro, ref  AV58UndCod, ref  AV59AcoNro, ref  AV62SacNro, ref  AV60CurCod, ref  AV61DcpNro, ref  AV69TipCla) ;
            AV43QtdExe = (int)(GXt_int9) ;
            // Runs only after paqp009 has returned, using the number paqp009 left in AV46DocNro.
            new pmip056(context ).execute( ref  AV46DocNro) ;
            GX_msglist.addItem("Documento gerado com sucesso");
         }
         else
         {
            // Reached only when a check failed. It shows the message of the first failed check,
            // because later checks did not run.
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Runs the start routine E152V2. The returnInSub test stops GXStart when a subroutine has
      /// asked to return.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E152V2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Loads the record for AV21SlcNro into the variables that E112V2 later checks and passes to
      /// paqp009.
      /// </summary>
      protected void E152V2( )
      {
         /* Start Routine */
         AV73Origem = "CO";
         AV74Origem = "L";
         /* Using cursor H002V9 */
         pr_default.execute(7, new Object[] {AV21SlcNro});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A449SlcNro = H002V9_A449SlcNro[0] ;
            A432SlcCod = H002V9_A432SlcCod[0] ;
            n432SlcCod = H002V9_n432SlcCod[0] ;
            A20TidCod = H002V9_A20TidCod[0] ;
            n20TidCod = H002V9_n20TidCod[0] ;
            A2TidDes = H002V9_A2TidDes[0] ;
            n2TidDes = H002V9_n2TidDes[0] ;
            A220ForCod = H002V9_A220ForCod[0] ;
            n220ForCod = H002V9_n220ForCod[0] ;
            A206ForNom = H002V9_A206ForNom[0] ;
            n206ForNom = H002V9_n206ForNom[0] ;
            A431SlcCod = H002V9_A431SlcCod[0] ;
            n431SlcCod = H002V9_n431SlcCod[0] ;
            A27IdiCod = H002V9_A27IdiCod[0] ;
            n27IdiCod = H002V9_n27IdiCod[0] ;
            A24IdiDes = H002V9_A24IdiDes[0] ;
            n24IdiDes = H002V9_n24IdiDes[0] ;
            A430SlcNom = H002V9_A430SlcNom[0] ;
            n430SlcNom = H002V9_n430SlcNom[0] ;
            A429SlcDes = H002V9_A429SlcDes[0] ;
            n429SlcDes = H002V9_n429SlcDes[0] ;
            A436SlcEdi = H002V9_A436SlcEdi[0] ;
            n436SlcEdi = H002V9_n436SlcEdi[0] ;
            A435SlcAno = H002V9_A435SlcAno[0] ;
            n435SlcAno = H002V9_n435SlcAno[0] ;
            A434SlcMes = H002V9_A434SlcMes[0] ;
            n434SlcMes = H002V9_n434SlcMes[0] ;
            A433SlcQtd = H002V9_A433SlcQtd[0] ;
            n433SlcQtd = H002V9_n433SlcQtd[0] ;
            A265EdiNro = H002V9_A265EdiNro[0] ;
            n265EdiNro = H002V9_n265EdiNro[0] ;
            A450EdiNom = H002V9_A450EdiNom[0] ;
            n450EdiNom = H002V9_n450EdiNom[0] ;
            A119LpuCod = H002V9_A119LpuCod[0] ;
            n119LpuCod = H002V9_n119LpuCod[0] ;
            A123LpuNom = H002V9_A123LpuNom[0] ;
            n123LpuNom = H002V9_n123LpuNom[0] ;
            A438SlcVal = H002V9_A438SlcVal[0] ;
            n438SlcVal = H002V9_n438SlcVal[0] ;
            A439SlcQua = H002V9_A439SlcQua[0] ;
            n439SlcQua = H002V9_n439SlcQua[0] ;
            A103AcoNro = H002V9_A103AcoNro[0] ;
            n103AcoNro = H002V9_n103AcoNro[0] ;
            A104SacNro = H002V9_A104SacNro[0] ;
            n104SacNro = H002V9_n104SacNro[0] ;
            A402CurCod = H002V9_A402CurCod[0] ;
            n402CurCod = H002V9_n402CurCod[0] ;
            A403DcpNro = H002V9_A403DcpNro[0] ;
            n403DcpNro = H002V9_n403DcpNro[0] ;
            A448SlcCam = H002V9_A448SlcCam[0] ;
            n448SlcCam = H002V9_n448SlcCam[0] ;
            A2TidDes = H002V9_A2TidDes[0] ;
            n2TidDes = H002V9_n2TidDes[0] ;
            A206ForNom = H002V9_A206ForNom[0] ;
            n206ForNom = H002V9_n206ForNom[0] ;
            A24IdiDes = H002V9_A24IdiDes[0] ;
            n24IdiDes = H002V9_n24IdiDes[0] ;
            A450EdiNom = H002V9_A450EdiNom[0] ;
            n450EdiNom = H002V9_n450EdiNom[0] ;
            A123LpuNom = H002V9_A123LpuNom[0] ;
            n123LpuNom = H002V9_n123LpuNom[0] ;
            // Copies the record's columns into the AV variables, which hold the page's working
            // values.
            AV22TidCod = A20TidCod;
            AV23TidDes = A2TidDes;
            AV44ForCod = A220ForCod;
            AV45ForNom = A206ForNom;
            AV24CodAss = A431SlcCod;
            AV25CodAut = A432SlcCod;
            AV26IdiCod = A27IdiCod;
            AV27IdiDes = A24IdiDes;
            AV28AutorL = A430SlcNom;
            AV30Titulo = A429SlcDes;
            AV32Edicao = A436SlcEdi;
            AV47AnoEdi = A435SlcAno;
            AV48MesEdi = A434SlcMes;
            AV50QtdVol = A433SlcQtd;
            AV37EdiNro = A265EdiNro;
            // Applies the same 25-character cut that E112V2 uses for the publisher name.
            AV68EdiNom = StringUtil.Substring( A450EdiNom, 1, 25);
            AV54LpuCod = A119LpuCod;
            AV55LpuNom = A123LpuNom;
            AV42ValUni = A438SlcVal;
            AV43QtdExe = A439SlcQua;
            AV59AcoNro = A103AcoNro;
            AV62SacNro = A104SacNro;
            AV60CurCod = A402CurCod;
            AV61DcpNro = A403DcpNro;
            // Reads the 16th character of A448SlcCam, counting from 1, and converts it to a
            // number. If that character is "3", AV69TipCla becomes 3.
            AV69TipCla = (short)(NumberUtil.Val( StringUtil.Substring( A448SlcCam, 16, 1), "."));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(7);
         // Set after the loop, so the currency is "R$" whether or not a row was found.
         AV52NomMoe = "R$";
      }

      /// <summary>
      /// Navigation works by assigning the target address to context.wjLoc, not by calling a
      /// method.
      /// </summary>
      protected void E122V2( )
      {
         // Returns to talvinor001 with an empty query string.
         context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim(""));
      }

      /// <summary>
      /// Passes AV21SlcNro as the query string, turned into text by concatenation with "".
      /// </summary>
      protected void E132V2( )
      {
         // Goes to talvinor089, passing the current request number.
         context.wjLoc = formatLink("talvinor089.aspx") + "?" + UrlEncode("" + AV21SlcNro);
      }

      /// <summary>
      /// Has an empty body, so calling it changes no state. The same holds for E142V2 below.
      /// </summary>
      protected void nextLoad( )
      {
      }
      protected void E142V2( )
      {
      }

   }

}
