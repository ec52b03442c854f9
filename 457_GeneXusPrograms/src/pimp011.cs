/*
 * Reads every record from cursor 0, turns each one into a set of field values and applies them
 * through cursors 1 to 5, printing a message line for each record that fails. Each fetched record
 * arrives as four text segments. executePrivate either cuts them at fixed positions or joins them
 * and hands the line to pimp060 to split by a separator. It then adjusts the code with a prefix, a
 * suffix, zero padding and removal of leading zeros. The parsed letter picks the action: "I" is
 * validated, checked by garnorex368 and run through cursor 1, while other letters run cursor 3
 * only when cursor 2 finds no row; every valid record then has its first cursor 4 row edited and
 * passed to cursor 5. HG60 breaks pages for the error lines and the closing count, and cleanup
 * commits the default data store after the loop.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Threading;
using System.Data.SqlClient;
using System.Data;
using GeneXus.Printer;

namespace GeneXus.Programs {
   /// <summary>
   /// Every working value, cursor buffer and print position is an instance field, so
   /// executePrivate, HG60 and cleanup communicate through these fields rather than parameters, and
   /// one instance carries the state of a single run.
   /// </summary>
   public class pimp011 : GXProcedure {
      /// <summary>
      /// Standalone constructor: creates its own GxContext and loads the data stores before looking
      /// up "Default". IsMain true makes cleanup close this context's connections at the end.
      /// </summary>
      public pimp011( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Constructor for calls from other programs: reuses the caller's context and its "Default"
      /// store. IsMain false leaves the connections open in cleanup, although cleanup still commits
      /// the shared context's data stores.
      /// </summary>
      public pimp011( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: the nine ref arguments are copied into fields, the import runs, and the
      /// fields are copied back. Of these nine values the code here changes only Gx_line and
      /// Gx_page, so the caller gets the print position and page after the last drawing; the other
      /// seven return as they were passed in.
      /// </summary>
      public void execute( ref string aP0_DesPrefixo ,
                           ref string aP1_DesSufixo ,
                           ref short aP2_PosFimZero ,
                           ref string aP3_IndIgnZeros ,
                           ref string aP4_TipPosicaoArquivo ,
                           ref string aP5_CaracterSeparador ,
                           ref int aP6_Gx_line ,
                           ref int aP7_Gx_page ,
                           ref string aP8_Gx_out )
      {
         this.AV50DesPre = aP0_DesPrefixo;
         this.AV51DesSuf = aP1_DesSufixo;
         this.AV52PosFim = aP2_PosFimZero;
         this.AV53IndIgn = aP3_IndIgnZeros;
         this.AV60TipPos = aP4_TipPosicaoArquivo;
         this.AV61Caract = aP5_CaracterSeparador;
         this.Gx_line = aP6_Gx_line;
         this.Gx_page = aP7_Gx_page;
         this.Gx_out = aP8_Gx_out;
         // initialize has to come before executePrivate, because it creates pr_default and the
         // one-element fetch buffers the loop reads from; without it the first cursor call would
         // find pr_default null.
         initialize();
         executePrivate();
         aP0_DesPrefixo=this.AV50DesPre;
         aP1_DesSufixo=this.AV51DesSuf;
         aP2_PosFimZero=this.AV52PosFim;
         aP3_IndIgnZeros=this.AV53IndIgn;
         aP4_TipPosicaoArquivo=this.AV60TipPos;
         aP5_CaracterSeparador=this.AV61Caract;
         aP6_Gx_line=this.Gx_line;
         aP7_Gx_page=this.Gx_page;
         aP8_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Asynchronous entry: a new instance built by the standalone constructor, so with its own
      /// context and IsMain true, receives the arguments and is initialized here.
      /// executePrivateCatch then runs it on a thread-pool thread, and the method returns as soon
      /// as the work item is queued, without waiting for the import.
      /// </summary>
      public void executeSubmit( ref string aP0_DesPrefixo ,
                                 ref string aP1_DesSufixo ,
                                 ref short aP2_PosFimZero ,
                                 ref string aP3_IndIgnZeros ,
                                 ref string aP4_TipPosicaoArquivo ,
                                 ref string aP5_CaracterSeparador ,
                                 ref int aP6_Gx_line ,
                                 ref int aP7_Gx_page ,
                                 ref string aP8_Gx_out )
      {
         pimp011 objpimp011;
         objpimp011 = new pimp011();
         objpimp011.AV50DesPre = aP0_DesPrefixo;
         objpimp011.AV51DesSuf = aP1_DesSufixo;
         objpimp011.AV52PosFim = aP2_PosFimZero;
         objpimp011.AV53IndIgn = aP3_IndIgnZeros;
         objpimp011.AV60TipPos = aP4_TipPosicaoArquivo;
         objpimp011.AV61Caract = aP5_CaracterSeparador;
         objpimp011.Gx_line = aP6_Gx_line;
         objpimp011.Gx_page = aP7_Gx_page;
         objpimp011.Gx_out = aP8_Gx_out;
         objpimp011.initialize();
         // Queued only after initialize, so the new instance's provider and buffers exist before
         // the pool thread touches them; the state argument passed to executePrivateCatch is not
         // used.
         ThreadPool.QueueUserWorkItem(new WaitCallback(objpimp011.executePrivateCatch));
         aP0_DesPrefixo=this.AV50DesPre;
         aP1_DesSufixo=this.AV51DesSuf;
         aP2_PosFimZero=this.AV52PosFim;
         aP3_IndIgnZeros=this.AV53IndIgn;
         aP4_TipPosicaoArquivo=this.AV60TipPos;
         aP5_CaracterSeparador=this.AV61Caract;
         aP6_Gx_line=this.Gx_line;
         aP7_Gx_page=this.Gx_page;
         aP8_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Thread-pool entry point. The exception is written to the event log and not
      /// rethrown, since an exception left unhandled on a pool thread would end the whole
      /// process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      /// <summary>
      /// Runs the whole import inside a try whose catch swallows ProcessInterruptedException, so an
      /// interrupted run still reaches cleanup and its commit.
      /// </summary>
      private void executePrivate( )
      {
         // Defaults used before the printer is asked: no top margin, 6 bottom lines, and a page
         // length of 66 − 6 = 60. The printer values read just after replace all three.
         M_top = 0 ;
         M_bot = 6 ;
         P_lines = (int)(66-M_bot) ;
         try
         {
            // The report handler has to be set before getPrinter is used for the page lines, the
            // line height and the margins.
            setContextReportHandler();
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            // GXt_char1 is a shared scratch buffer: here it carries a constant to pgsp005 by ref,
            // later the derived name for garnorex016, and in HG60 another constant for rgsr001.
            // AV58PrgDes, AV59EmpNom and AV44Hora go to pgsp005 by ref, and these same three
            // fields are passed to rgsr001 for each new page.
            GXt_char1 = "IMH1241";
            new pgsp005(context ).execute( ref  GXt_char1, ref  AV58PrgDes, ref  AV59EmpNom, ref  AV44Hora) ;
            // Counts records that reach the cursor 4 step; reset here and reported in the closing
            // message.
            AV36QtdLid = 0 ;
            // Today's date is taken once, so every record edited in this run gets the same value
            // in A167UsbDat.
            AV38AluDat = DateTimeUtil.Today( context) ;
            /* Using cursor P00G62 */
            pr_default.execute(0);
            // A status of 101 from getStatus ends the rows of cursor 0, and readNext at the bottom
            // of the loop advances it. Each pass reads the current row from element 0 of the
            // buffers registered for cursor 0 in initialize.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A598RetDes = P00G62_A598RetDes[0];
               n598RetDes = P00G62_n598RetDes[0];
               A599RetDes = P00G62_A599RetDes[0];
               n599RetDes = P00G62_n599RetDes[0];
               A600RetDes = P00G62_A600RetDes[0];
               n600RetDes = P00G62_n600RetDes[0];
               A601RetDes = P00G62_A601RetDes[0];
               n601RetDes = P00G62_n601RetDes[0];
               A603RegNro = P00G62_A603RegNro[0];
               A604RetCod = P00G62_A604RetCod[0];
               // Each record starts as valid. pimp060 or the checks below may set "S", and only
               // records still at "N" reach the write steps.
               AV42TemErr = "N";
               // The mode comes from comparing the right-trimmed AV60TipPos with "POSICAOFIXA" or
               // "CHRSEPARADOR". With any other value neither branch runs, and the parsed fields
               // keep what they held from the previous record or from initialize.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV60TipPos), StringUtil.RTrim( "POSICAOFIXA")) == 0 )
               {
                  // Fixed layout, 1-based: position 6 holds the function letter, upper-cased here.
                  // Positions 7–20 hold the 14-character code and 21–55 the 35-character name. Two
                  // dates are read as 10 characters at 56–65 and 67–76 through CToD with format 2.
                  // The remaining fields follow at the offsets shown.
                  AV39TipFun = StringUtil.Upper( StringUtil.Substring( A598RetDes, 6, 1));
                  AV10AluCod = StringUtil.Substring( A598RetDes, 7, 14);
                  AV11AluNom = StringUtil.Substring( A598RetDes, 21, 35);
                  AV12AluDat = DateTimeUtil.CToD( StringUtil.Substring( A598RetDes, 56, 10), 2);
                  AV13AluSex = StringUtil.Substring( A598RetDes, 66, 1);
                  AV14AluDat = DateTimeUtil.CToD( StringUtil.Substring( A598RetDes, 67, 10), 2);
                  AV18AluDes = StringUtil.Substring( A598RetDes, 77, 45);
                  AV19AluDes = StringUtil.Substring( A598RetDes, 122, 25);
                  AV20AluDes = StringUtil.Substring( A598RetDes, 147, 25);
                  AV21AluNro = StringUtil.Substring( A598RetDes, 172, 8);
                  AV22AluDes = StringUtil.Substring( A598RetDes, 180, 2);
                  AV23AluFon = StringUtil.Substring( A598RetDes, 182, 14);
                  // This value spans two segments: positions 196–200 of the first segment followed
                  // by the first 45 characters of the second, 50 in all. AV49AluEnd below does the
                  // same across the second and third segments, taking 36 + 14 characters.
                  AV24AluLoc = StringUtil.Substring( A598RetDes, 196, 5) + StringUtil.Substring( A599RetDes, 1, 45);
                  AV25AluFon = StringUtil.Substring( A599RetDes, 46, 14);
                  AV26AluNro = StringUtil.Substring( A599RetDes, 60, 4);
                  AV73ValDat = StringUtil.Substring( A599RetDes, 64, 10);
                  // The 10-character validity text is converted by pgsp069 into AV27AluDat. The
                  // "I" checks below treat DateTime.MinValue there as missing or not valid.
                  new pgsp069(context ).execute(  AV73ValDat, out  AV27AluDat) ;
                  AV28AluObs = StringUtil.Substring( A599RetDes, 74, 60);
                  AV29TipUsu = StringUtil.Substring( A599RetDes, 134, 3);
                  // The single characters at positions 137 and 138 are turned into shorts with
                  // NumberUtil.Val.
                  AV30AluVer = (short)(NumberUtil.Val( StringUtil.Substring( A599RetDes, 137, 1), "."));
                  AV31AluDig = (short)(NumberUtil.Val( StringUtil.Substring( A599RetDes, 138, 1), "."));
                  AV32AluTur = StringUtil.Substring( A599RetDes, 139, 20);
                  AV49AluEnd = StringUtil.Substring( A599RetDes, 165, 36) + StringUtil.Substring( A600RetDes, 1, 14);
                  AV55UsbNom = StringUtil.Substring( A600RetDes, 15, 25);
                  AV56UsbNro = StringUtil.Substring( A600RetDes, 40, 18);
                  // Fixed mode never sets AV66UsbNro or AV68UsbNro to AV72SltNro. Because the mode
                  // stays the same for the whole run, these keep the empty or zero values from
                  // initialize, and "A" and "I" records then write those values into A989UsbNro,
                  // A994UsbDsc, A990UsbNro, A991UsbNro, A937LtrNro and A939SltNro.
                  AV57UndCod = (short)(NumberUtil.Val( StringUtil.Substring( A600RetDes, 58, 3), "."));
               }
               else if ( StringUtil.StrCmp(StringUtil.RTrim( AV60TipPos), StringUtil.RTrim( "CHRSEPARADOR")) == 0 )
               {
                  // Separator mode joins all four segments, including the fourth, which fixed mode
                  // never reads. pimp060 splits the line by AV61Caract. Since every field is an
                  // out argument, the call assigns all of them, including AV42TemErr and Gx_msg,
                  // so a parse error arrives here already flagged.
                  AV62ValLin = A598RetDes + A599RetDes + A600RetDes + A601RetDes;
                  new pimp060(context ).execute(  AV62ValLin,  AV61Caract, out  AV42TemErr, out  Gx_msg, out  AV39TipFun, out  AV10AluCod, out  AV11AluNom, out  AV12AluDat, out  AV13AluSex, out  AV14AluDat, out  AV18AluDes, out  AV19AluDes, out  AV20AluDes, out  AV21AluNro, out  AV22AluDes, out  AV23AluFon, out  AV24AluLoc, out  AV25AluFon, out  AV26AluNro, out  AV27AluDat, out  AV28AluObs, out  AV29TipUsu, out  AV30AluVer, out  AV31AluDig, out  AV32AluTur, out  AV49AluEnd, out  AV55UsbNom, out  AV56UsbNro, out  AV57UndCod, out  AV68UsbNro, out  AV69UsbDsc, out  AV66UsbNro, out  AV70UsbNro, out  AV71LtrNro, out  AV72SltNro) ;
               }
               // The code and name adjustments run only for records that are still valid. A
               // flagged record keeps its raw code, and its AV40AluNom is not derived again.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV42TemErr), StringUtil.RTrim( "N")) == 0 )
               {
                  // A blank prefix is skipped; otherwise both parts are trimmed and joined, so the
                  // prefix " AB" and the code "123 " become "AB123". The suffix is appended the
                  // same way after the code.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV50DesPre))) != 0 )
                  {
                     AV10AluCod = StringUtil.Trim( AV50DesPre) + StringUtil.Trim( AV10AluCod);
                  }
                  if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV51DesSuf))) != 0 )
                  {
                     AV10AluCod = StringUtil.Trim( AV10AluCod) + StringUtil.Trim( AV51DesSuf);
                  }
                  // Right-pads the code with zeros when AV52PosFim is positive and the code is
                  // shorter: the code "123" with a target of 6 becomes "123000". At most 14 zeros
                  // are added, so a target above the code length plus 14 gives a shorter code. A
                  // code already at or past the target is left as it is.
                  if ( AV52PosFim > 0 )
                  {
                     if ( StringUtil.Len( AV10AluCod) < AV52PosFim )
                     {
                        AV10AluCod = StringUtil.Substring( StringUtil.Concat( AV10AluCod, "00000000000000", ""), 1, (int)(AV52PosFim));
                     }
                  }
                  // When AV53IndIgn is "S", the code is read as a number, printed back through Str
                  // with 14 digits and no decimals, and then trimmed, which drops leading zeros:
                  // "000123" becomes "123". This runs after the padding, so trailing zeros added
                  // above stay.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV53IndIgn), StringUtil.RTrim( "S")) == 0 )
                  {
                     AV54AluCod = (long)(NumberUtil.Val( AV10AluCod, "."));
                     AV10AluCod = StringUtil.Trim( StringUtil.Str( (decimal)(AV54AluCod), 14, 0));
                  }
                  // garnorex016 derives a second form of the name, limited to 35 characters, from the
                  // parsed name. Only that derived value is stored in the second name column
                  // below.
                  GXt_char1 = AV40AluNom;
                  GXt_int2 = 35;
                  new garnorex016(context ).execute( ref  AV11AluNom, ref  GXt_int2, ref  GXt_char1) ;
                  AV40AluNom = GXt_char1;
               }
               // Only "I" records get these mandatory checks. They run in order, and the first
               // failure sets the message: code, name, AV27AluDat, then AV29TipUsu. They also run
               // for records pimp060 already flagged, and a failure here replaces that message.
               // Prefix, suffix and padding are applied first, so a blank code with a non-blank
               // prefix, or with a padding target such as 6 giving "000000", passes the first
               // check.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV10AluCod))) == 0 )
                  {
                     AV42TemErr = "S";
                     Gx_msg = "O campo código é obrigatório. Código: " + AV10AluCod;
                  }
                  else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV11AluNom))) == 0 )
                  {
                     AV42TemErr = "S";
                     Gx_msg = "O campo nome é obrigatório. Código: " + AV10AluCod;
                  }
                  else if ( DateTime.MinValue == AV27AluDat )
                  {
                     AV42TemErr = "S";
                     Gx_msg = "Campo data de validade não informado ou não é válido. Código: " + AV10AluCod;
                  }
                  else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV29TipUsu))) == 0 )
                  {
                     AV42TemErr = "S";
                     Gx_msg = "O campo tipo de leitor é obrigatório. Código: " + AV10AluCod;
                  }
               }
               // After the checks pass, garnorex368 receives the code, the derived name and
               // AV66UsbNro. An "N" in AV43IndOk fails the record with the AV67MsgDup text
               // followed by the code in parentheses, for example "text(123)".
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV42TemErr), StringUtil.RTrim( "N")) == 0 )
                  {
                     new garnorex368(context ).execute(  AV10AluCod,  AV40AluNom,  AV66UsbNro, out  AV43IndOk, out  AV67MsgDup) ;
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV43IndOk), StringUtil.RTrim( "N")) == 0 )
                     {
                        AV42TemErr = "S";
                        Gx_msg = StringUtil.Trim( AV67MsgDup) + "(" + StringUtil.Trim( AV10AluCod) + ")";
                     }
                  }
                  // For a record that is still valid, cursor 1 runs with the code, the null flag
                  // and the indicator; initialize registers no output buffers for it. A status of
                  // 1 after close puts the "noupdate" resource message in Gx_emsg and 1 in
                  // context.Gx_err. AV42TemErr is not changed, so the record still goes on to the
                  // cursor 4 step.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV42TemErr), StringUtil.RTrim( "N")) == 0 )
                  {
                     A70UsbCod = AV10AluCod;
                     A150UsbInd = AV13AluSex;
                     n150UsbInd = false;
                     pr_default.execute(1, new Object[] {A70UsbCod, n150UsbInd, A150UsbInd});
                     pr_default.close(1);
                     if ( (pr_default.getStatus(1) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(GXResourceManager.GetMessage("noupdate"));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) != 0 )
               {
                  AV41IndExi = "N";
                  /* Using cursor P00G64 */
                  pr_default.execute(2, new Object[] {AV10AluCod});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A70UsbCod = P00G64_A70UsbCod[0];
                     A150UsbInd = P00G64_A150UsbInd[0];
                     n150UsbInd = P00G64_n150UsbInd[0];
                     AV41IndExi = "S";
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(2);
                  // When no row was found, cursor 3 runs with the same three parameters as cursor
                  // 1, and its status 1 is handled the same way in Gx_err and Gx_emsg.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV41IndExi), StringUtil.RTrim( "N")) == 0 )
                  {
                     A70UsbCod = AV10AluCod;
                     A150UsbInd = AV13AluSex;
                     n150UsbInd = false;
                     pr_default.execute(3, new Object[] {A70UsbCod, n150UsbInd, A150UsbInd});
                     pr_default.close(3);
                     if ( (pr_default.getStatus(3) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(GXResourceManager.GetMessage("noupdate"));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
               }
               // Every valid record reaches this step, whatever its letter. Cursor 4 is read by
               // code and only its first row is used. The values edited below are passed to cursor
               // 5 with A70UsbCod as its last parameter.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV42TemErr), StringUtil.RTrim( "N")) == 0 )
               {
                  /* Using cursor P00G66 */
                  pr_default.execute(4, new Object[] {AV10AluCod});
                  // These copies take every fetched column, so any field the rules below leave
                  // alone is passed to cursor 5 with its stored value and null flag.
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A70UsbCod = P00G66_A70UsbCod[0];
                     A150UsbInd = P00G66_A150UsbInd[0];
                     n150UsbInd = P00G66_n150UsbInd[0];
                     A161UsbInd = P00G66_A161UsbInd[0];
                     n161UsbInd = P00G66_n161UsbInd[0];
                     A147UsbNom = P00G66_A147UsbNom[0];
                     n147UsbNom = P00G66_n147UsbNom[0];
                     A148UsbNom = P00G66_A148UsbNom[0];
                     n148UsbNom = P00G66_n148UsbNom[0];
                     A149UsbDat = P00G66_A149UsbDat[0];
                     n149UsbDat = P00G66_n149UsbDat[0];
                     A151UsbDat = P00G66_A151UsbDat[0];
                     n151UsbDat = P00G66_n151UsbDat[0];
                     A152UsbDes = P00G66_A152UsbDes[0];
                     n152UsbDes = P00G66_n152UsbDes[0];
                     A153UsbNom = P00G66_A153UsbNom[0];
                     n153UsbNom = P00G66_n153UsbNom[0];
                     A154UsbNom = P00G66_A154UsbNom[0];
                     n154UsbNom = P00G66_n154UsbNom[0];
                     A155UsbNro = P00G66_A155UsbNro[0];
                     n155UsbNro = P00G66_n155UsbNro[0];
                     A156UsbDes = P00G66_A156UsbDes[0];
                     n156UsbDes = P00G66_n156UsbDes[0];
                     A157UsbNro = P00G66_A157UsbNro[0];
                     n157UsbNro = P00G66_n157UsbNro[0];
                     A158UsbDes = P00G66_A158UsbDes[0];
                     n158UsbDes = P00G66_n158UsbDes[0];
                     A159UsbNro = P00G66_A159UsbNro[0];
                     n159UsbNro = P00G66_n159UsbNro[0];
                     A160UsbNro = P00G66_A160UsbNro[0];
                     n160UsbNro = P00G66_n160UsbNro[0];
                     A162UsbDat = P00G66_A162UsbDat[0];
                     n162UsbDat = P00G66_n162UsbDat[0];
                     A163UsbDes = P00G66_A163UsbDes[0];
                     n163UsbDes = P00G66_n163UsbDes[0];
                     A144TiuCod = P00G66_A144TiuCod[0];
                     n144TiuCod = P00G66_n144TiuCod[0];
                     A164UsbVer = P00G66_A164UsbVer[0];
                     n164UsbVer = P00G66_n164UsbVer[0];
                     A165UsbNro = P00G66_A165UsbNro[0];
                     n165UsbNro = P00G66_n165UsbNro[0];
                     A166UsbTur = P00G66_A166UsbTur[0];
                     n166UsbTur = P00G66_n166UsbTur[0];
                     A169UsbEnd = P00G66_A169UsbEnd[0];
                     n169UsbEnd = P00G66_n169UsbEnd[0];
                     A174UsbNom = P00G66_A174UsbNom[0];
                     n174UsbNom = P00G66_n174UsbNom[0];
                     A175UsbNro = P00G66_A175UsbNro[0];
                     n175UsbNro = P00G66_n175UsbNro[0];
                     A177SetCod = P00G66_A177SetCod[0];
                     n177SetCod = P00G66_n177SetCod[0];
                     A989UsbNro = P00G66_A989UsbNro[0];
                     n989UsbNro = P00G66_n989UsbNro[0];
                     A994UsbDsc = P00G66_A994UsbDsc[0];
                     n994UsbDsc = P00G66_n994UsbDsc[0];
                     A990UsbNro = P00G66_A990UsbNro[0];
                     n990UsbNro = P00G66_n990UsbNro[0];
                     A991UsbNro = P00G66_A991UsbNro[0];
                    n991UsbNro = P00G66_n991UsbNro[0];
                    A937LtrNro = P00G66_A937LtrNro[0];
                    n937LtrNro = P00G66_n937LtrNro[0];
                    A939SltNro = P00G66_A939SltNro[0];
                    n939SltNro = P00G66_n939SltNro[0];
                    A167UsbDat = P00G66_A167UsbDat[0];
                    n167UsbDat = P00G66_n167UsbDat[0];
                    A171UsbDat = P00G66_A171UsbDat[0];
                    n171UsbDat = P00G66_n171UsbDat[0];
                     // A "D" record sets this indicator to "N"; every other letter sets "S".
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "D")) == 0 )
                     {
                        A161UsbInd = "N";
                        n161UsbInd = false;
                     }
                     else
                     {
                        A161UsbInd = "S";
                        n161UsbInd = false;
                     }
                     // This pattern repeats for each field below. "A" and "I" overwrite the field
                     // with the parsed value even when it is blank, MinValue or zero. Other
                     // letters, such as "D", overwrite it only with a non-blank string, a date
                     // other than MinValue or a non-zero number, and otherwise keep the stored
                     // value. For example, a "D" record with a blank name leaves A147UsbNom as
                     // stored. Each assignment clears the field's n flag, so the value is passed
                     // as not null.
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A147UsbNom = AV11AluNom;
                        n147UsbNom = false;
                        A148UsbNom = AV40AluNom;
                        n148UsbNom = false;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV11AluNom))) != 0 )
                     {
                        A147UsbNom = AV11AluNom;
                        n147UsbNom = false;
                        A148UsbNom = AV40AluNom;
                        n148UsbNom = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A149UsbDat = AV12AluDat;
                        n149UsbDat = false;
                     }
                     else if ( ! (DateTime.MinValue==AV12AluDat) )
                     {
                        A149UsbDat = AV12AluDat;
                        n149UsbDat = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A150UsbInd = AV13AluSex;
                        n150UsbInd = false;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV13AluSex))) != 0 )
                     {
                        A150UsbInd = AV13AluSex;
                        n150UsbInd = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A151UsbDat = AV14AluDat;
                        n151UsbDat = false;
                     }
                     else if ( ! (DateTime.MinValue==AV14AluDat) )
                     {
                        A151UsbDat = AV14AluDat;
                        n151UsbDat = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A152UsbDes = AV18AluDes;
                        n152UsbDes = false;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV18AluDes))) != 0 )
                     {
                        A152UsbDes = AV18AluDes;
                        n152UsbDes = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A153UsbNom = AV19AluDes;
                        n153UsbNom = false;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV19AluDes))) != 0 )
                     {
                        A153UsbNom = AV19AluDes;
                        n153UsbNom = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A154UsbNom = AV20AluDes;
                        n154UsbNom = false;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV20AluDes))) != 0 )
                     {
                        A154UsbNom = AV20AluDes;
                        n154UsbNom = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A155UsbNro = AV21AluNro;
                        n155UsbNro = false;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV21AluNro))) != 0 )
                     {
                        A155UsbNro = AV21AluNro;
                        n155UsbNro = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A156UsbDes = AV22AluDes;
                        n156UsbDes = false;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV22AluDes))) != 0 )
                     {
                        A156UsbDes = AV22AluDes;
                        n156UsbDes = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A157UsbNro = AV23AluFon;
                        n157UsbNro = false;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV23AluFon))) != 0 )
                     {
                        A157UsbNro = AV23AluFon;
                        n157UsbNro = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A158UsbDes = AV24AluLoc;
                        n158UsbDes = false;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV24AluLoc))) != 0 )
                     {
                        A158UsbDes = AV24AluLoc;
                        n158UsbDes = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A159UsbNro = AV25AluFon;
                        n159UsbNro = false;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV25AluFon))) != 0 )
                     {
                        A159UsbNro = AV25AluFon;
                        n159UsbNro = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A160UsbNro = AV26AluNro;
                        n160UsbNro = false;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV26AluNro))) != 0 )
                     {
                        A160UsbNro = AV26AluNro;
                        n160UsbNro = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A162UsbDat = AV27AluDat;
                        n162UsbDat = false;
                     }
                     else if ( ! (DateTime.MinValue==AV27AluDat) )
                     {
                        A162UsbDat = AV27AluDat;
                        n162UsbDat = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A163UsbDes = AV28AluObs;
                        n163UsbDes = false;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV28AluObs))) != 0 )
                     {
                        A163UsbDes = AV28AluObs;
                        n163UsbDes = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A144TiuCod = AV29TipUsu;
                        n144TiuCod = false;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV29TipUsu))) != 0 )
                     {
                        A144TiuCod = AV29TipUsu;
                        n144TiuCod = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A164UsbVer = AV30AluVer;
                        n164UsbVer = false;
                     }
                     else if ( 0 != AV30AluVer )
                     {
                        A164UsbVer = AV30AluVer;
                        n164UsbVer = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A165UsbNro = AV31AluDig;
                        n165UsbNro = false;
                     }
                     else if ( 0 != AV31AluDig )
                     {
                        A165UsbNro = AV31AluDig;
                        n165UsbNro = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A166UsbTur = AV32AluTur;
                        n166UsbTur = false;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV32AluTur))) != 0 )
                     {
                        A166UsbTur = AV32AluTur;
                        n166UsbTur = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A169UsbEnd = AV49AluEnd;
                        n169UsbEnd = false;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV49AluEnd))) != 0 )
                     {
                        A169UsbEnd = AV49AluEnd;
                        n169UsbEnd = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A174UsbNom = AV55UsbNom;
                        n174UsbNom = false;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV55UsbNom))) != 0 )
                     {
                        A174UsbNom = AV55UsbNom;
                        n174UsbNom = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A175UsbNro = AV56UsbNro;
                        n175UsbNro = false;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV56UsbNro))) != 0 )
                     {
                        A175UsbNro = AV56UsbNro;
                        n175UsbNro = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A177SetCod = AV57UndCod;
                        n177SetCod = false;
                     }
                     else if ( 0 != AV57UndCod )
                     {
                        A177SetCod = AV57UndCod;
                        n177SetCod = false;
                     }
                     // After the selection above, a zero A177SetCod becomes 1. This covers an "A"
                     // or "I" record whose parsed value is 0, and any other letter where both the
                     // parsed and the stored values are 0.
                     if ( 0 == A177SetCod )
                     {
                        A177SetCod = 1;
                        n177SetCod = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A989UsbNro = AV68UsbNro;
                        n989UsbNro = false;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV68UsbNro))) != 0 )
                     {
                        A989UsbNro = AV68UsbNro;
                        n989UsbNro = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A994UsbDsc = AV69UsbDsc;
                        n994UsbDsc = false;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV69UsbDsc))) != 0 )
                     {
                        A994UsbDsc = AV69UsbDsc;
                        n994UsbDsc = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A990UsbNro = AV66UsbNro;
                        n990UsbNro = false;
                     }
                     else if ( 0 != AV66UsbNro )
                     {
                        A990UsbNro = AV66UsbNro;
                        n990UsbNro = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A991UsbNro = AV70UsbNro;
                        n991UsbNro = false;
                     }
                     else if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( StringUtil.RTrim( AV70UsbNro))) != 0 )
                     {
                        A991UsbNro = AV70UsbNro;
                        n991UsbNro = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A937LtrNro = AV71LtrNro;
                        n937LtrNro = false;
                     }
                     else if ( 0 != AV71LtrNro )
                     {
                        A937LtrNro = AV71LtrNro;
                        n937LtrNro = false;
                     }
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "A")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV39TipFun), StringUtil.RTrim( "I")) == 0 )
                     {
                        A939SltNro = AV72SltNro;
                        n939SltNro = false;
                     }
                     else if ( 0 != AV72SltNro )
                     {
                        A939SltNro = AV72SltNro;
                        n939SltNro = false;
                     }
                     // Two date columns are set for every letter: A167UsbDat gets the date fixed
                     // at the start of the run and A171UsbDat gets DateTime.MinValue, each with
                     // its null flag cleared.
                     A167UsbDat = AV38AluDat;
                     n167UsbDat = false;
                     A171UsbDat = DateTime.MinValue;
                     n171UsbDat = false;
                     // The parameters go in order, with the null flag before each value and the
                     // code last. This order has to match cursor 5's definition in
                     // pimp011__default.
                     pr_default.execute(5, new Object[] {n150UsbInd, A150UsbInd, n161UsbInd, A161UsbInd, n147UsbNom, A147UsbNom, n148UsbNom, A148UsbNom, n149UsbDat, A149UsbDat, n151UsbDat, A151UsbDat, n152UsbDes, A152UsbDes, n153UsbNom, A153UsbNom, n154UsbNom, A154UsbNom, n155UsbNro, A155UsbNro, n156UsbDes, A156UsbDes, n157UsbNro, A157UsbNro, n158UsbDes, A158UsbDes, n159UsbNro, A159UsbNro, n160UsbNro, A160UsbNro, n162UsbDat, A162UsbDat, n163UsbDes, A163UsbDes, n144TiuCod, A144TiuCod, n164UsbVer, A164UsbVer, n165UsbNro, A165UsbNro, n166UsbTur, A166UsbTur, n169UsbEnd, A169UsbEnd, n174UsbNom, A174UsbNom, n175UsbNro, A175UsbNro, n177SetCod, A177SetCod, n989UsbNro, A989UsbNro, n994UsbDsc, A994UsbDsc, n990UsbNro, A990UsbNro, n991UsbNro, A991UsbNro, n937LtrNro, A937LtrNro, n939SltNro, A939SltNro, n167UsbDat, A167UsbDat, n171UsbDat, A171UsbDat, A70UsbCod});
                     pr_default.close(5);
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(4);
                  // The count goes up for each valid record, including one for which cursor 4
                  // returned no row. Gx_msg is rebuilt with the count in a 5-character field but
                  // is not printed on this path.
                  AV36QtdLid = (int)(AV36QtdLid+1);
                  Gx_msg = "Registro: " + StringUtil.Str( (decimal)(AV36QtdLid), 5, 0);
               }
               else
               {
                  // Failed record: HG60 first makes sure 19 units fit, starting a new page when
                  // they do not. The message is then drawn in 9-point Courier New between x 41 and
                  // 530, and the position moves down 19 units, with Gx_OldLine keeping the line
                  // from before the move.
                  HG60( false, 19) ;
                  getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( Gx_msg, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 41, Gx_line+1, 530, Gx_line+16, 256);
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+19);
               }
               // readNext is the only place cursor 0 advances, and both the valid and the failed
               // paths reach it.
               pr_default.readNext(0);
            }
            // After the last row the summary uses the trimmed count, so 42 gives "Foram importados
            // 42 registros". HG60 reserves 38 units for a rule at +13 and the text between +18 and
            // +33.
            pr_default.close(0);
            Gx_msg = "Foram importados " + StringUtil.Trim( StringUtil.Str( (decimal)(AV36QtdLid), 5, 0)) + " registros";
            HG60( false, 38) ;
            getPrinter().GxDrawLine(41, Gx_line+13, 530, Gx_line+13, 1, 0, 0, 0, 0) ;
            getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( Gx_msg, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 41, Gx_line+18, 530, Gx_line+33, 256);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+38);
            // With 0 units requested, HG60 only uses up pending skip lines, or starts a new page
            // if the position already lies past P_lines.
            HG60( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         finally
         {
            // ProcessInterruptedException ends the loop silently, and control then falls through
            // to cleanup. Any other exception passes through this finally and leaves before
            // cleanup, so neither the commit nor the connection close in cleanup runs for it.
            if ( Gx_line > 0 )
            {
            }
         }
         // cleanup is reached only after the whole loop, so its commit comes after every cursor 1,
         // 3 and 5 call of the run.
         cleanup();
      }

      /// <summary>
      /// Makes room for Inc units before drawing, with bFoot marking a footer call. The loop runs
      /// while skip lines remain or Gx_line + Inc would pass P_lines. If the block still fits, each
      /// pass uses up one skip line and moves down one unit. Otherwise it ends the current page and
      /// opens the next one with its heading. Example: with P_lines 60, Gx_line 50 and Inc 19, 69
      /// is past 60, so a new page begins.
      /// </summary>
      protected void HG60( bool bFoot ,
                           int Inc )
      {
         while ( ( ToSkip > 0 ) || ( Gx_line+Inc > P_lines ) )
         {
            if ( Gx_line+Inc < P_lines )
            {
               PrtOffset = 0 ;
               Gx_line = (int)(Gx_line+1) ;
               ToSkip = (int)(ToSkip-1) ;
               continue;
            }
            // On the first page Gx_page is 0, so no page is ended. A footer call sets Gx_line to
            // P_lines and returns without starting a page or calling setPage.
            if ( Gx_page > 0 )
            {
               Gx_line = P_lines ;
               if ( ! bFoot )
               {
                  getPrinter().GxEndPage() ;
               }
               if ( bFoot )
               {
                  return  ;
               }
            }
            // New page: pending skip lines are dropped, the page number goes up, and Gx_line
            // restarts at M_top × lineHeight; a top margin of 2 with a line height of 15 gives 30.
            ToSkip = 0 ;
            Gx_line = 0 ;
            Gx_page = (int)(Gx_page+1) ;
            Gx_line = (int)(Gx_line+M_top*lineHeight) ;
            getPrinter().GxStartPage() ;
            GXt_char1 = "IMH124";
            // rgsr001 gets a constant, the three values from the pgsp005 call and Gx_line by ref.
            // The rule at +25 and the "Mensagens" caption between +8 and +21 are placed relative
            // to Gx_line as it comes back, and 30 units are then reserved below it.
            new rgsr001( context ).execute(  ref GXt_char1, ref  AV58PrgDes, ref  AV59EmpNom, ref  Gx_line, ref  AV44Hora) ;
            getPrinter().GxDrawLine(41, Gx_line+25, 530, Gx_line+25, 1, 0, 0, 0, 0) ;
            getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
            getPrinter().GxDrawText("Mensagens", 41, Gx_line+8, 105, Gx_line+21, 256);
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+30);
            // At most one new page is opened per call; the break leaves the loop even if Inc would
            // still not fit.
            if (true) break;
         }
         // Passes the current page number to the printer on every non-footer path, including calls
         // that started no page.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Commits the context's data stores under the name "Pimp011" and closes connections only for
      /// the standalone instance (IsMain). exitApplication is called last, after the commit and the
      /// optional close.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores("Pimp011");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field to empty, zero or MinValue, and allocates one-element arrays that serve
      /// as fetch buffers, since the loops read element 0 of each. It then builds pr_default over
      /// pimp011__default with one buffer list per cursor index, 0 to 5. Indexes 1, 3 and 5 get
      /// empty lists because no columns are read from them. The position of each array in its list
      /// is what routes a fetched column into it, so the order must follow that cursor's columns.
      /// Finally Gx_err is cleared.
      /// </summary>
      public override void initialize( )
      {
         M_top = 0 ;
         M_bot = 0 ;
         P_lines = 0 ;
         ToSkip = 0 ;
         PrtOffset = 0 ;
         AV58PrgDes = "";
         AV59EmpNom = "";
         AV44Hora = "";
         AV36QtdLid = 0 ;
         scmdbuf = "";
         P00G62_A598RetDes = new string[] {""} ;
         P00G62_n598RetDes = new bool[] {false} ;
         P00G62_A599RetDes = new string[] {""} ;
         P00G62_n599RetDes = new bool[] {false} ;
         P00G62_A600RetDes = new string[] {""} ;
         P00G62_n600RetDes = new bool[] {false} ;
         P00G62_A601RetDes = new string[] {""} ;
         P00G62_n601RetDes = new bool[] {false} ;
         P00G62_A603RegNro = new int[1] ;
         P00G62_A604RetCod = new string[] {""} ;
         A598RetDes = "";
         n598RetDes = false;
         A599RetDes = "";
         n599RetDes = false;
         A600RetDes = "";
         n600RetDes = false;
         A601RetDes = "";
         n601RetDes = false;
         A603RegNro = 0 ;
         A604RetCod = "";
         AV42TemErr = "";
         AV39TipFun = "";
         AV10AluCod = "";
         AV11AluNom = "";
         AV12AluDat = DateTime.MinValue;
         AV13AluSex = "";
         AV14AluDat = DateTime.MinValue;
         AV18AluDes = "";
         AV19AluDes = "";
         AV20AluDes = "";
         AV21AluNro = "";
         AV22AluDes = "";
         AV23AluFon = "";
         AV24AluLoc = "";
         AV25AluFon = "";
         AV26AluNro = "";
         AV73ValDat = "";
         AV27AluDat = DateTime.MinValue;
         AV28AluObs = "";
         AV29TipUsu = "";
         AV30AluVer = 0 ;
         AV31AluDig = 0 ;
         AV32AluTur = "";
         AV49AluEnd = "";
         AV55UsbNom = "";
         AV56UsbNro = "";
         AV57UndCod = 0 ;
         AV62ValLin = "";
         Gx_msg = "";
         AV68UsbNro = "";
         AV69UsbDsc = "";
         AV66UsbNro = 0;
         AV70UsbNro = "";
         AV71LtrNro = 0 ;
         AV72SltNro = 0 ;
         AV54AluCod = 0;
         AV40AluNom = "";
         GXt_int2 = 0 ;
         AV43IndOk = "";
         AV67MsgDup = "";
         GX_INS13 = 0;
         A70UsbCod = "";
         A150UsbInd = "";
         n150UsbInd = false;
         Gx_emsg = "";
         AV41IndExi = "";
         P00G64_A70UsbCod = new string[] {""} ;
         P00G64_A150UsbInd = new string[] {""} ;
         P00G64_n150UsbInd = new bool[] {false} ;
         P00G66_A70UsbCod = new string[] {""} ;
         P00G66_A150UsbInd = new string[] {""} ;
         P00G66_n150UsbInd = new bool[] {false} ;
         P00G66_A161UsbInd = new string[] {""} ;
         P00G66_n161UsbInd = new bool[] {false} ;
         P00G66_A147UsbNom = new string[] {""} ;
         P00G66_n147UsbNom = new bool[] {false} ;
         P00G66_A148UsbNom = new string[] {""} ;
         P00G66_n148UsbNom = new bool[] {false} ;
         P00G66_A149UsbDat = new DateTime[] {DateTime.MinValue} ;
         P00G66_n149UsbDat = new bool[] {false} ;
         P00G66_A151UsbDat = new DateTime[] {DateTime.MinValue} ;
         P00G66_n151UsbDat = new bool[] {false} ;
         P00G66_A152UsbDes = new string[] {""} ;
         P00G66_n152UsbDes = new bool[] {false} ;
         P00G66_A153UsbNom = new string[] {""} ;
         P00G66_n153UsbNom = new bool[] {false} ;
         P00G66_A154UsbNom = new string[] {""} ;
         P00G66_n154UsbNom = new bool[] {false} ;
         P00G66_A155UsbNro = new string[] {""} ;
         P00G66_n155UsbNro = new bool[] {false} ;
         P00G66_A156UsbDes = new string[] {""} ;
         P00G66_n156UsbDes = new bool[] {false} ;
         P00G66_A157UsbNro = new string[] {""} ;
         P00G66_n157UsbNro = new bool[] {false} ;
         P00G66_A158UsbDes = new string[] {""} ;
         P00G66_n158UsbDes = new bool[] {false} ;
         P00G66_A159UsbNro = new string[] {""} ;
         P00G66_n159UsbNro = new bool[] {false} ;
         P00G66_A160UsbNro = new string[] {""} ;
         P00G66_n160UsbNro = new bool[] {false} ;
         P00G66_A162UsbDat = new DateTime[] {DateTime.MinValue} ;
         P00G66_n162UsbDat = new bool[] {false} ;
         P00G66_A163UsbDes = new string[] {""} ;
         P00G66_n163UsbDes = new bool[] {false} ;
         P00G66_A144TiuCod = new string[] {""} ;
         P00G66_n144TiuCod = new bool[] {false} ;
         P00G66_A164UsbVer = new short[1] ;
         P00G66_n164UsbVer = new bool[] {false} ;
         P00G66_A165UsbNro = new short[1] ;
         P00G66_n165UsbNro = new bool[] {false} ;
         P00G66_A166UsbTur = new string[] {""} ;
         P00G66_n166UsbTur = new bool[] {false} ;
         P00G66_A169UsbEnd = new string[] {""} ;
         P00G66_n169UsbEnd = new bool[] {false} ;
         P00G66_A174UsbNom = new string[] {""} ;
         P00G66_n174UsbNom = new bool[] {false} ;
         P00G66_A175UsbNro = new string[] {""} ;
         P00G66_n175UsbNro = new bool[] {false} ;
         P00G66_A177SetCod = new int[1] ;
         P00G66_n177SetCod = new bool[] {false} ;
         P00G66_A989UsbNro = new string[] {""} ;
         P00G66_n989UsbNro = new bool[] {false} ;
         P00G66_A994UsbDsc = new string[] {""} ;
         P00G66_n994UsbDsc = new bool[] {false} ;
         P00G66_A990UsbNro = new long[1] ;
         P00G66_n990UsbNro = new bool[] {false} ;
         P00G66_A991UsbNro = new string[] {""} ;
         P00G66_n991UsbNro = new bool[] {false} ;
         P00G66_A937LtrNro = new int[1] ;
         P00G66_n937LtrNro = new bool[] {false} ;
         P00G66_A939SltNro = new short[1] ;
         P00G66_n939SltNro = new bool[] {false} ;
         P00G66_A167UsbDat = new DateTime[] {DateTime.MinValue} ;
         P00G66_n167UsbDat = new bool[] {false} ;
         P00G66_A171UsbDat = new DateTime[] {DateTime.MinValue} ;
         P00G66_n171UsbDat = new bool[] {false} ;
         A161UsbInd = "";
         n161UsbInd = false;
         A147UsbNom = "";
         n147UsbNom = false;
         A148UsbNom = "";
         n148UsbNom = false;
         A149UsbDat = DateTime.MinValue;
         n149UsbDat = false;
         A151UsbDat = DateTime.MinValue;
         n151UsbDat = false;
         A152UsbDes = "";
         n152UsbDes = false;
         A153UsbNom = "";
         n153UsbNom = false;
         A154UsbNom = "";
         n154UsbNom = false;
         A155UsbNro = "";
         n155UsbNro = false;
         A156UsbDes = "";
         n156UsbDes = false;
         A157UsbNro = "";
         n157UsbNro = false;
         A158UsbDes = "";
         n158UsbDes = false;
         A159UsbNro = "";
         n159UsbNro = false;
         A160UsbNro = "";
         n160UsbNro = false;
         A162UsbDat = DateTime.MinValue;
         n162UsbDat = false;
         A163UsbDes = "";
         n163UsbDes = false;
         A144TiuCod = "";
         n144TiuCod = false;
         A164UsbVer = 0 ;
         n164UsbVer = false;
         A165UsbNro = 0 ;
         n165UsbNro = false;
         A166UsbTur = "";
         n166UsbTur = false;
         A169UsbEnd = "";
         n169UsbEnd = false;
         A174UsbNom = "";
         n174UsbNom = false;
         A175UsbNro = "";
         n175UsbNro = false;
         A177SetCod = 0 ;
         n177SetCod = false;
         A989UsbNro = "";
         n989UsbNro = false;
         A994UsbDsc = "";
         n994UsbDsc = false;
         A990UsbNro = 0;
         n990UsbNro = false;
         A991UsbNro = "";
         n991UsbNro = false;
         A937LtrNro = 0 ;
         n937LtrNro = false;
         A939SltNro = 0 ;
         n939SltNro = false;
         A167UsbDat = DateTime.MinValue;
         n167UsbDat = false;
         A171UsbDat = DateTime.MinValue;
         n171UsbDat = false;
         AV38AluDat = DateTime.MinValue;
         Gx_OldLine = 0;
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new pimp011__default(),
            new Object[][] {
                new Object[] {
               P00G62_A598RetDes, P00G62_n598RetDes, P00G62_A599RetDes, P00G62_n599RetDes, P00G62_A600RetDes, P00G62_n600RetDes, P00G62_A601RetDes, P00G62_n601RetDes, P00G62_A603RegNro, P00G62_A604RetCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00G64_A70UsbCod, P00G64_A150UsbInd, P00G64_n150UsbInd
               }
               , new Object[] {
               }
               , new Object[] {
               P00G66_A70UsbCod, P00G66_A150UsbInd, P00G66_n150UsbInd, P00G66_A161UsbInd, P00G66_n161UsbInd, P00G66_A147UsbNom, P00G66_n147UsbNom, P00G66_A148UsbNom, P00G66_n148UsbNom, P00G66_A149UsbDat,
               P00G66_n149UsbDat, P00G66_A151UsbDat, P00G66_n151UsbDat, P00G66_A152UsbDes, P00G66_n152UsbDes, P00G66_A153UsbNom, P00G66_n153UsbNom, P00G66_A154UsbNom, P00G66_n154UsbNom, P00G66_A155UsbNro,
               P00G66_n155UsbNro, P00G66_A156UsbDes, P00G66_n156UsbDes, P00G66_A157UsbNro, P00G66_n157UsbNro, P00G66_A158UsbDes, P00G66_n158UsbDes, P00G66_A159UsbNro, P00G66_n159UsbNro, P00G66_A160UsbNro,
               P00G66_n160UsbNro, P00G66_A162UsbDat, P00G66_n162UsbDat, P00G66_A163UsbDes, P00G66_n163UsbDes, P00G66_A144TiuCod, P00G66_n144TiuCod, P00G66_A164UsbVer, P00G66_n164UsbVer, P00G66_A165UsbNro,
               P00G66_n165UsbNro, P00G66_A166UsbTur, P00G66_n166UsbTur, P00G66_A169UsbEnd, P00G66_n169UsbEnd, P00G66_A174UsbNom, P00G66_n174UsbNom, P00G66_A175UsbNro, P00G66_n175UsbNro, P00G66_A177SetCod,
               P00G66_n177SetCod, P00G66_A989UsbNro, P00G66_n989UsbNro, P00G66_A994UsbDsc, P00G66_n994UsbDsc, P00G66_A990UsbNro, P00G66_n990UsbNro, P00G66_A991UsbNro, P00G66_n991UsbNro, P00G66_A937LtrNro,
               P00G66_n937LtrNro, P00G66_A939SltNro, P00G66_n939SltNro, P00G66_A167UsbDat, P00G66_n167UsbDat, P00G66_A171UsbDat, P00G66_n171UsbDat
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// Target length for zero padding of the code; a value of 0 or less turns the padding off.
      /// </summary>
      private short AV52PosFim ;
      private short AV30AluVer ;
      private short AV31AluDig ;
      private short AV57UndCod ;
      private short AV72SltNro ;
      private short GXt_int2 ;
      private short A164UsbVer ;
      private short A165UsbNro ;
      private short A939SltNro ;
      /// <summary>
      /// Vertical print position, in the same units as P_lines and lineHeight; HG60 compares it
      /// with P_lines to decide on page breaks, and execute hands it back to the caller.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Usable page length. It starts at 66 minus the bottom margin and is then replaced by the
      /// printer's value.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Pending skip lines. HG60 uses them up one unit at a time while the block still fits, and
      /// drops them when it starts a page.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      /// <summary>
      /// Number of records that passed validation and reached the cursor 4 step.
      /// </summary>
      private int AV36QtdLid ;
      private int A603RegNro ;
      private int AV71LtrNro ;
      private int GX_INS13 ;
      private int A177SetCod ;
      private int A937LtrNro ;
      private int Gx_OldLine ;
      private long AV66UsbNro ;
      private long AV54AluCod ;
      private long A990UsbNro ;
      private string AV50DesPre ;
      private string AV51DesSuf ;
      private string AV53IndIgn ;
      /// <summary>
      /// Selects the parsing mode; only "POSICAOFIXA" and "CHRSEPARADOR" lead to parsing.
      /// </summary>
      private string AV60TipPos ;
      /// <summary>
      /// Separator handed to pimp060; fixed mode does not read it.
      /// </summary>
      private string AV61Caract ;
      private string AV58PrgDes ;
      private string AV59EmpNom ;
      private string AV44Hora ;
      private string scmdbuf ;
      private string A598RetDes ;
      private string A599RetDes ;
      private string A600RetDes ;
      private string A601RetDes ;
      private string A604RetCod ;
      /// <summary>
      /// Per-record status: "N" while the record is valid, "S" once any step fails it.
      /// </summary>
      private string AV42TemErr ;
      /// <summary>
      /// Function letter of the current record: "I" gets validation and cursor 1, "D" sets the
      /// indicator column to "N", and "A" and "I" overwrite every field.
      /// </summary>
      private string AV39TipFun ;
      private string AV10AluCod ;
      private string AV11AluNom ;
      private string AV13AluSex ;
      private string AV18AluDes ;
      private string AV19AluDes ;
      private string AV20AluDes ;
      private string AV21AluNro ;
      private string AV22AluDes ;
      private string AV23AluFon ;
      private string AV24AluLoc ;
      private string AV25AluFon ;
      private string AV26AluNro ;
      private string AV73ValDat ;
      private string AV28AluObs ;
      private string AV29TipUsu ;
      private string AV32AluTur ;
      private string AV49AluEnd ;
      private string AV55UsbNom ;
      private string AV56UsbNro ;
      private string AV62ValLin ;
      /// <summary>
      /// Message for the current record. It is printed only when the record fails, and the closing
      /// count message reuses it.
      /// </summary>
      private string Gx_msg ;
      private string AV68UsbNro ;
      private string AV69UsbDsc ;
      private string AV70UsbNro ;
      private string AV40AluNom ;
      private string AV43IndOk ;
      private string AV67MsgDup ;
      private string A70UsbCod ;
      private string A150UsbInd ;
      private string Gx_emsg ;
      private string AV41IndExi ;
      private string A161UsbInd ;
      private string A147UsbNom ;
      private string A148UsbNom ;
      private string A152UsbDes ;
      private string A153UsbNom ;
      private string A154UsbNom ;
      private string A155UsbNro ;
      private string A156UsbDes ;
      private string A157UsbNro ;
      private string A158UsbDes ;
      private string A159UsbNro ;
      private string A160UsbNro ;
      private string A163UsbDes ;
      private string A144TiuCod ;
      private string A166UsbTur ;
      private string A169UsbEnd ;
      private string A174UsbNom ;
      private string A175UsbNro ;
      private string A989UsbNro ;
      private string A994UsbDsc ;
      private string A991UsbNro ;
      private string GXt_char1 ;
      private DateTime AV12AluDat ;
      private DateTime AV14AluDat ;
      private DateTime AV27AluDat ;
      private DateTime A149UsbDat ;
      private DateTime A151UsbDat ;
      private DateTime A162UsbDat ;
      private DateTime A167UsbDat ;
      private DateTime A171UsbDat ;
      /// <summary>
      /// Today's date captured once per run and written to A167UsbDat for every edited row.
      /// </summary>
      private DateTime AV38AluDat ;
      private bool n598RetDes ;
      private bool n599RetDes ;
      private bool n600RetDes ;
      private bool n601RetDes ;
      /// <summary>
      /// Null indicators paired with the column values. They are passed to cursor 5 right before
      /// each value, and the edit rules clear the one for every field they set.
      /// </summary>
      private bool n150UsbInd ;
      private bool n161UsbInd ;
      private bool n147UsbNom ;
      private bool n148UsbNom ;
      private bool n149UsbDat ;
      private bool n151UsbDat ;
      private bool n152UsbDes ;
      private bool n153UsbNom ;
      private bool n154UsbNom ;
      private bool n155UsbNro ;
      private bool n156UsbDes ;
      private bool n157UsbNro ;
      private bool n158UsbDes ;
      private bool n159UsbNro ;
      private bool n160UsbNro ;
      private bool n162UsbDat ;
      private bool n163UsbDes ;
      private bool n144TiuCod ;
      private bool n164UsbVer ;
      private bool n165UsbNro ;
      private bool n166UsbTur ;
      private bool n169UsbEnd ;
      private bool n174UsbNom ;
      private bool n175UsbNro ;
      private bool n177SetCod ;
      private bool n989UsbNro ;
      private bool n994UsbDsc ;
      private bool n990UsbNro ;
      private bool n991UsbNro ;
      private bool n937LtrNro ;
      private bool n939SltNro ;
      private bool n167UsbDat ;
      private bool n171UsbDat ;
      private IGxDataStore dsDefault ;
      private string aP0_DesPrefixo ;
      private string aP1_DesSufixo ;
      private short aP2_PosFimZero ;
      private string aP3_IndIgnZeros ;
      private string aP4_TipPosicaoArquivo ;
      private string aP5_CaracterSeparador ;
      private int aP6_Gx_line ;
      private int aP7_Gx_page ;
      private string aP8_Gx_out ;
      private IDataReader P00G62 ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor 0 fills on each fetch; the loop copies element 0 into the
      /// A fields of the same names.
      /// </summary>
      private string[] P00G62_A598RetDes ;
      private bool[] P00G62_n598RetDes ;
      private string[] P00G62_A599RetDes ;
      private bool[] P00G62_n599RetDes ;
      private string[] P00G62_A600RetDes ;
      private bool[] P00G62_n600RetDes ;
      private string[] P00G62_A601RetDes ;
      private bool[] P00G62_n601RetDes ;
      private int[] P00G62_A603RegNro ;
      private string[] P00G62_A604RetCod ;
      private IDataReader P00G64 ;
      private string[] P00G64_A70UsbCod ;
      private string[] P00G64_A150UsbInd ;
      private bool[] P00G64_n150UsbInd ;
      private IDataReader P00G66 ;
      private string[] P00G66_A70UsbCod ;
      private string[] P00G66_A150UsbInd ;
      private bool[] P00G66_n150UsbInd ;
      private string[] P00G66_A161UsbInd ;
      private bool[] P00G66_n161UsbInd ;
      private string[] P00G66_A147UsbNom ;
      private bool[] P00G66_n147UsbNom ;
      private string[] P00G66_A148UsbNom ;
      private bool[] P00G66_n148UsbNom ;
      private DateTime[] P00G66_A149UsbDat ;
      private bool[] P00G66_n149UsbDat ;
      private DateTime[] P00G66_A151UsbDat ;
      private bool[] P00G66_n151UsbDat ;
      private string[] P00G66_A152UsbDes ;
      private bool[] P00G66_n152UsbDes ;
      private string[] P00G66_A153UsbNom ;
      private bool[] P00G66_n153UsbNom ;
      private string[] P00G66_A154UsbNom ;
      private bool[] P00G66_n154UsbNom ;
      private string[] P00G66_A155UsbNro ;
      private bool[] P00G66_n155UsbNro ;
      private string[] P00G66_A156UsbDes ;
      private bool[] P00G66_n156UsbDes ;
      private string[] P00G66_A157UsbNro ;
      private bool[] P00G66_n157UsbNro ;
      private string[] P00G66_A158UsbDes ;
      private bool[] P00G66_n158UsbDes ;
      private string[] P00G66_A159UsbNro ;
      private bool[] P00G66_n159UsbNro ;
      private string[] P00G66_A160UsbNro ;
      private bool[] P00G66_n160UsbNro ;
      private DateTime[] P00G66_A162UsbDat ;
      private bool[] P00G66_n162UsbDat ;
      private string[] P00G66_A163UsbDes ;
      private bool[] P00G66_n163UsbDes ;
      private string[] P00G66_A144TiuCod ;
      private bool[] P00G66_n144TiuCod ;
      private short[] P00G66_A164UsbVer ;
      private bool[] P00G66_n164UsbVer ;
      private short[] P00G66_A165UsbNro ;
      private bool[] P00G66_n165UsbNro ;
      private string[] P00G66_A166UsbTur ;
      private bool[] P00G66_n166UsbTur ;
      private string[] P00G66_A169UsbEnd ;
      private bool[] P00G66_n169UsbEnd ;
      private string[] P00G66_A174UsbNom ;
      private bool[] P00G66_n174UsbNom ;
      private string[] P00G66_A175UsbNro ;
      private bool[] P00G66_n175UsbNro ;
      private int[] P00G66_A177SetCod ;
      private bool[] P00G66_n177SetCod ;
      private string[] P00G66_A989UsbNro ;
      private bool[] P00G66_n989UsbNro ;
      private string[] P00G66_A994UsbDsc ;
      private bool[] P00G66_n994UsbDsc ;
      private long[] P00G66_A990UsbNro ;
      private bool[] P00G66_n990UsbNro ;
      private string[] P00G66_A991UsbNro ;
      private bool[] P00G66_n991UsbNro ;
      private int[] P00G66_A937LtrNro ;
      private bool[] P00G66_n937LtrNro ;
      private short[] P00G66_A939SltNro ;
      private bool[] P00G66_n939SltNro ;
      private DateTime[] P00G66_A167UsbDat ;
      private bool[] P00G66_n167UsbDat ;
      private DateTime[] P00G66_A171UsbDat ;
      private bool[] P00G66_n171UsbDat ;
   }

}
