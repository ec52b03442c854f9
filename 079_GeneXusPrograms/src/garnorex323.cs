/*
 * Prints a report of documents, grouped by document type, for one of five modes chosen by the
 * TipExcecao code, covering documents inserted from DocDatInsercao onward. execute copies the ref
 * arguments into fields, initialize binds the cursor buffers, and executePrivate builds the page
 * subtitle and gathers the type codes, either all types from cursor 0 or a comma list. For each
 * type it then fills AV47Vt2NroDocumento with matching document numbers and prints them through
 * S11160. S12185 is shared by the EXEMP and EMPRE modes to test a document's copies, and HDT0
 * handles every page break and header, so each drawn block is preceded by a call to it. Gx_line
 * and Gx_page are ref parameters, so the caller gets back the page position that was reached.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Printer;
using System.Threading;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Report procedure; all working state lives in instance fields, so one instance serves one run
   /// at a time.
   /// </summary>
   public class garnorex323 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and data stores and marks itself main, so
      /// cleanup later closes the connections it opened.
      /// </summary>
      public garnorex323( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and connections; IsMain false keeps cleanup from
      /// closing connections the caller still owns.
      /// </summary>
      public garnorex323( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. Every argument is passed by ref and copied back after executePrivate, so
      /// the caller sees the updated Gx_line and Gx_page and can continue printing on the same page
      /// sequence. UndCod can also come back changed, because the EXEMP mode resets it to 0 for
      /// each document it reads.
      /// </summary>
      public void execute( ref short aP0_UndCod ,
                           ref String aP1_RolTipDocumento ,
                           ref DateTime aP2_DocDatInsercao ,
                           ref String aP3_TipExcecao ,
                           ref int aP4_Gx_line ,
                           ref int aP5_Gx_page ,
                           ref String aP6_Gx_out )
      {
         this.AV57UndCod = aP0_UndCod;
         this.AV36RolTipDocumento = aP1_RolTipDocumento;
         this.AV8DocDatInsercao = aP2_DocDatInsercao;
         this.AV37TipExcecao = aP3_TipExcecao;
         this.Gx_line = aP4_Gx_line;
         this.Gx_page = aP5_Gx_page;
         this.Gx_out = aP6_Gx_out;
         // initialize must run before executePrivate, because it allocates the arrays and builds
         // pr_default, which binds every cursor buffer the run reads.
         initialize();
         executePrivate();
         aP0_UndCod=this.AV57UndCod;
         aP1_RolTipDocumento=this.AV36RolTipDocumento;
         aP2_DocDatInsercao=this.AV8DocDatInsercao;
         aP3_TipExcecao=this.AV37TipExcecao;
         aP4_Gx_line=this.Gx_line;
         aP5_Gx_page=this.Gx_page;
         aP6_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// Same flow as execute, but Gx_out is returned as the function result instead of being taken
      /// as a ref argument.
      /// </summary>
      public String executeUdp( ref short aP0_UndCod ,
                                ref String aP1_RolTipDocumento ,
                                ref DateTime aP2_DocDatInsercao ,
                                ref String aP3_TipExcecao ,
                                ref int aP4_Gx_line ,
                                ref int aP5_Gx_page )
      {
         this.AV57UndCod = aP0_UndCod;
         this.AV36RolTipDocumento = aP1_RolTipDocumento;
         this.AV8DocDatInsercao = aP2_DocDatInsercao;
         this.AV37TipExcecao = aP3_TipExcecao;
         this.Gx_line = aP4_Gx_line;
         this.Gx_page = aP5_Gx_page;
         this.Gx_out = aP6_Gx_out;
         initialize();
         executePrivate();
         aP0_UndCod=this.AV57UndCod;
         aP1_RolTipDocumento=this.AV36RolTipDocumento;
         aP2_DocDatInsercao=this.AV8DocDatInsercao;
         aP3_TipExcecao=this.AV37TipExcecao;
         aP4_Gx_line=this.Gx_line;
         aP5_Gx_page=this.Gx_page;
         aP6_Gx_out=this.Gx_out;
         return Gx_out ;
      }

      /// <summary>
      /// Runs the report on a thread-pool thread using a fresh instance built with the
      /// parameterless constructor, so it has its own context and connections. The call returns as
      /// soon as the work item is queued, without waiting for the report.
      /// </summary>
      public void executeSubmit( ref short aP0_UndCod ,
                                 ref String aP1_RolTipDocumento ,
                                 ref DateTime aP2_DocDatInsercao ,
                                 ref String aP3_TipExcecao ,
                                 ref int aP4_Gx_line ,
                                 ref int aP5_Gx_page ,
                                 ref String aP6_Gx_out )
      {
         garnorex323 objpabp323;
         objpabp323 = new garnorex323();
         objpabp323.AV57UndCod = aP0_UndCod;
         objpabp323.AV36RolTipDocumento = aP1_RolTipDocumento;
         objpabp323.AV8DocDatInsercao = aP2_DocDatInsercao;
         objpabp323.AV37TipExcecao = aP3_TipExcecao;
         objpabp323.Gx_line = aP4_Gx_line;
         objpabp323.Gx_page = aP5_Gx_page;
         objpabp323.Gx_out = aP6_Gx_out;
         // initialize is called here on the caller's thread, so the worker thread only runs
         // executePrivateCatch on a fully prepared instance.
         objpabp323.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpabp323.executePrivateCatch ));
         aP0_UndCod=this.AV57UndCod;
         aP1_RolTipDocumento=this.AV36RolTipDocumento;
         aP2_DocDatInsercao=this.AV8DocDatInsercao;
         aP3_TipExcecao=this.AV37TipExcecao;
         aP4_Gx_line=this.Gx_line;
         aP5_Gx_page=this.Gx_page;
         aP6_Gx_out=this.Gx_out;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception
      /// left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Main body. It sets defaults, reads the printer geometry, builds the subtitle, collects
      /// type codes, then loops over the types, collecting and printing documents for each, and
      /// ends with the totals lines.
      /// </summary>
      private void executePrivate( )
      {
         // Defaults apply until the printer values replace them: with a bottom margin of 6 the
         // page holds 66 - 6 = 60 lines.
         M_top = 0;
         M_bot = 6;
         P_lines = (int)(66-M_bot);
         try
         {
            setContextReportHandler();
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            // The same literal is passed here and to rgsr001 in HDT0. The three fields returned
            // here are handed back to rgsr001 on every new page header.
            GXt_char1 = "ABW191" ;
            new pgsp005(context ).execute( ref  GXt_char1, ref  AV11PrgDesLonga, ref  AV12EmpNomFant, ref  AV13Hora) ;
            // Only the five codes EXEMP, AREA#, EMPRE, MAEXE and UMEXE are recognised. Any other
            // code leaves the subtitle empty, collects no documents for any type, and prints only
            // the separator and a total of 0.
            if ( StringUtil.StrCmp(AV37TipExcecao, "EXEMP") == 0 )
            {
               GXt_char1 = AV38DscSubCacebalho;
               // pgsp070 returns text for the insertion date through GXt_char1, and that text is
               // appended to the mode's fixed subtitle. The subtitle is printed at the top of
               // every page by HDT0.
               new pgsp070(context ).execute(  AV8DocDatInsercao, out  GXt_char1) ;
               AV38DscSubCacebalho = "Documentos sem exemplares. Inserção desde " + GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37TipExcecao, "AREA#") == 0 )
            {
               GXt_char1 = AV38DscSubCacebalho;
               new pgsp070(context ).execute(  AV8DocDatInsercao, out  GXt_char1) ;
               AV38DscSubCacebalho = "Documentos sem área de conhecimento. Inserção desde " + GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37TipExcecao, "EMPRE") == 0 )
            {
               GXt_char1 = AV38DscSubCacebalho;
               new pgsp070(context ).execute(  AV8DocDatInsercao, out  GXt_char1) ;
               AV38DscSubCacebalho = "Documentos sem registro de empréstimo. Inserção desde " + GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37TipExcecao, "MAEXE") == 0 )
            {
               GXt_char1 = AV38DscSubCacebalho;
               new pgsp070(context ).execute(  AV8DocDatInsercao, out  GXt_char1) ;
               AV38DscSubCacebalho = "Documentos com mais de 1 exemplar. Inserção desde " + GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV37TipExcecao, "UMEXE") == 0 )
            {
               GXt_char1 = AV38DscSubCacebalho;
               new pgsp070(context ).execute(  AV8DocDatInsercao, out  GXt_char1) ;
               AV38DscSubCacebalho = "Documentos com apenas 1 exemplar. Inserção desde " + GXt_char1;
            }
            // The type list is filled 1-based into a 999-slot array, so more than 999 codes would
            // run past its end.
            AV44QtdTipDocumento = 0;
            // A blank or whitespace-only list selects every row of cursor 0; otherwise the
            // caller's comma-separated codes are used.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV36RolTipDocumento)) )
            {
               /* Using cursor P00DT2 */
               pr_default.execute(0);
               // Each cursor loop in this procedure runs until the cursor status reads 101.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A868TidDes = P00DT2_A868TidDes[0];
                  A863TidCod = P00DT2_A863TidCod[0];
                  AV44QtdTipDocumento = (short)(AV44QtdTipDocumento+1);
                  AV43Vt1TipDocumento[AV44QtdTipDocumento-1] = A863TidCod;
                  pr_default.readNext(0);
               }
               pr_default.close(0);
            }
            else
            {
               // pgsp060 is called with a comma delimiter and returns the pieces and their count.
               // Each piece is trimmed before it is stored. For example, "A, B" yields the two
               // codes "A" and "B". The pieces array has 100 slots.
               new pgsp060(context ).execute(  AV36RolTipDocumento, ",", out  AV40VetTextos, out  AV39QtdTextos, out  AV41IndErro, out  Gx_msg) ;
               AV45i = 1;
               while ( AV45i <= AV39QtdTextos )
               {
                  AV44QtdTipDocumento = (short)(AV44QtdTipDocumento+1);
                  AV43Vt1TipDocumento[AV44QtdTipDocumento-1] = StringUtil.Trim( AV40VetTextos[AV45i-1]);
                  AV45i = (int)(AV45i+1);
               }
            }
            AV14IndDetalhe = "REG-PARCIAL#";
            AV31IndImpNota = "N";
            AV32IndImpPal = "N";
            AV15IndImpExe = "S";
            AV28DoeDatIni = DateTime.MinValue;
            AV16DoeDatFim = DateTimeUtil.DAdd(Gx_date,1000);
            AV17IndImpRcab = "N";
            AV22DesSubCabe = "";
            AV23UndCodSele = 0;
            AV18LocCod = 0;
            AV24DoeCodPrt = "";
            AV19TpaCod = "";
            AV30IndSaida = "V";
            AV25QtdNroTom = 0;
            // Reads the configuration value keyed by the literal passed in. Its first three
            // characters are parsed as a number with "." as the decimal separator, so a value
            // beginning "012" gives 12.
            GXt_char1 = "OPCCATALOG" ;
            new pgsp019(context ).execute( ref  GXt_char1, ref  AV20CfgValCont) ;
            AV21QtdAutPerm = (short)(NumberUtil.Val( StringUtil.Substring( AV20CfgValCont, 1, 3), "."));
            // An all-minimum date, passed to cursor 12 in S12185 as its fourth parameter.
            AV49DatNula = DateTime.MinValue;
            AV54iTipo = 1;
            // One pass per collected type code. The per-type count and document array are reset at
            // the start of each pass, so every printed group holds only that type's documents.
            while ( AV54iTipo <= AV44QtdTipDocumento )
            {
               AV48QtdDocumentos = 0;
               GX_I = 1;
               // Clears all 25000 slots of the document array for every type. A single type with
               // more than 25000 matches would overflow it.
               while ( GX_I <= 25000 )
               {
                  AV47Vt2NroDocumento[GX_I-1] = 0;
                  GX_I = (int)(GX_I+1);
               }
               AV46TidCod = AV43Vt1TipDocumento[AV54iTipo-1];
               /* Using cursor P00DT3 */
               pr_default.execute(1, new Object[] {AV46TidCod});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A863TidCod = P00DT3_A863TidCod[0];
                  A868TidDes = P00DT3_A868TidDes[0];
                  // Each mode runs its own cursor over documents of this type inserted from the
                  // given date, and it appends the qualifying document numbers to
                  // AV47Vt2NroDocumento.
                  if ( StringUtil.StrCmp(AV37TipExcecao, "EXEMP") == 0 )
                  {
                     /* Using cursor P00DT4 */
                     pr_default.execute(2, new Object[] {A863TidCod, AV8DocDatInsercao});
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A236DocDatInse = P00DT4_A236DocDatInse[0];
                        A258DocNro = P00DT4_A258DocNro[0];
                        // Zeroing UndCod before the check makes S12185 query copies with unit 0.
                        // The zero also stays in the ref parameter that is returned to the caller.
                        AV57UndCod = 0;
                        AV53DocNro = A258DocNro;
                        /* Execute user subroutine: 'VERIFICA EXEMPLARES' */
                        S12185 ();
                        // After each subroutine call the open cursor is closed, and the run ends
                        // through cleanup if returnInSub is set.
                        if ( returnInSub )
                        {
                           pr_default.close(2);
                           cleanup();
                           if (true) return;
                        }
                        // A document qualifies if it has no copy at all, or if at least one copy
                        // has no matching item row. Both flags are set by S12185.
                        if ( ( StringUtil.StrCmp(AV52TemExemplar, "N") == 0 ) || ( StringUtil.StrCmp(AV51IndExemplarSemitem, "S") == 0 ) )
                        {
                           AV48QtdDocumentos = (int)(AV48QtdDocumentos+1);
                           AV47Vt2NroDocumento[AV48QtdDocumentos-1] = A258DocNro;
                        }
                        pr_default.readNext(2);
                     }
                     pr_default.close(2);
                  }
                  else if ( StringUtil.StrCmp(AV37TipExcecao, "AREA#") == 0 )
                  {
                     /* Using cursor P00DT5 */
                     pr_default.execute(3, new Object[] {A863TidCod, AV8DocDatInsercao});
                     // Every row cursor 3 returns is collected without any further test. The
                     // nullable-flag columns are read but not used for filtering here.
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A753SacNro = P00DT5_A753SacNro[0];
                        n753SacNro = P00DT5_n753SacNro[0];
                        A4AcoNro = P00DT5_A4AcoNro[0];
                        n4AcoNro = P00DT5_n4AcoNro[0];
                        A236DocDatInse = P00DT5_A236DocDatInse[0];
                        A258DocNro = P00DT5_A258DocNro[0];
                        AV48QtdDocumentos = (int)(AV48QtdDocumentos+1);
                        AV47Vt2NroDocumento[AV48QtdDocumentos-1] = A258DocNro;
                        pr_default.readNext(3);
                     }
                     pr_default.close(3);
                  }
                  else if ( StringUtil.StrCmp(AV37TipExcecao, "EMPRE") == 0 )
                  {
                     /* Using cursor P00DT6 */
                     pr_default.execute(4, new Object[] {A863TidCod, AV8DocDatInsercao});
                     while ( (pr_default.getStatus(4) != 101) )
                     {
                        A258DocNro = P00DT6_A258DocNro[0];
                        A236DocDatInse = P00DT6_A236DocDatInse[0];
                        // The document starts out eligible for the loan check; the unit test below
                        // may exclude it.
                        AV58IndSemItemNaUnidade = "N";
                        // The unit test only applies when the caller passed a unit above 0. With 0
                        // every document goes straight to the loan check.
                        if ( AV57UndCod > 0 )
                        {
                           AV53DocNro = A258DocNro;
                           /* Execute user subroutine: 'VERIFICA EXEMPLARES' */
                           S12185 ();
                           if ( returnInSub )
                           {
                              pr_default.close(4);
                              cleanup();
                              if (true) return;
                           }
                           if ( ( StringUtil.StrCmp(AV52TemExemplar, "N") == 0 ) || ( StringUtil.StrCmp(AV51IndExemplarSemitem, "S") == 0 ) )
                           {
                              // A document with no copy, or with a copy lacking an item, in the
                              // chosen unit is left out of this mode.
                              AV58IndSemItemNaUnidade = "S";
                           }
                        }
                        if ( StringUtil.StrCmp(AV58IndSemItemNaUnidade, "N") == 0 )
                        {
                           // Cursor 5 is read as an existence test: the first row marks a loan and
                           // breaks the loop. Documents for which no row exists are collected.
                           AV55IndTemEmprestimo = "N";
                           /* Using cursor P00DT7 */
                           pr_default.execute(5, new Object[] {A258DocNro, AV57UndCod});
                           while ( (pr_default.getStatus(5) != 101) )
                           {
                              A922UndCod = P00DT7_A922UndCod[0];
                              A359EpiNroTomb = P00DT7_A359EpiNroTomb[0];
                              A316DvoNroTomo = P00DT7_A316DvoNroTomo[0];
                              A317DvoNroVolu = P00DT7_A317DvoNroVolu[0];
                              A281DoeNroSequ = P00DT7_A281DoeNroSequ[0];
                              A364EptNroSequ = P00DT7_A364EptNroSequ[0];
                              AV55IndTemEmprestimo = "S";
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           pr_default.close(5);
                           if ( StringUtil.StrCmp(AV55IndTemEmprestimo, "N") == 0 )
                           {
                              AV48QtdDocumentos = (int)(AV48QtdDocumentos+1);
                              AV47Vt2NroDocumento[AV48QtdDocumentos-1] = A258DocNro;
                           }
                        }
                        pr_default.readNext(4);
                     }
                     pr_default.close(4);
                  }
                  else if ( StringUtil.StrCmp(AV37TipExcecao, "MAEXE") == 0 )
                  {
                     /* Using cursor P00DT8 */
                     pr_default.execute(6, new Object[] {A863TidCod, AV8DocDatInsercao});
                     while ( (pr_default.getStatus(6) != 101) )
                     {
                        A258DocNro = P00DT8_A258DocNro[0];
                        A236DocDatInse = P00DT8_A236DocDatInse[0];
                        A235DocCodAuto = P00DT8_A235DocCodAuto[0];
                        // Cursor 7 returns a single count value that is added to 0, without a
                        // status check. For example, a count of 3 passes the "> 1" test and the
                        // document is collected.
                        AV9QtdExemplares = 0;
                        /* Using cursor P00DT9 */
                        pr_default.execute(7, new Object[] {A258DocNro});
                        cV9QtdExemplares = P00DT9_AV9QtdExemplares[0];
                        pr_default.close(7);
                        AV9QtdExemplares = (short)(AV9QtdExemplares+cV9QtdExemplares);
                        if ( AV9QtdExemplares > 1 )
                        {
                           AV48QtdDocumentos = (int)(AV48QtdDocumentos+1);
                           AV47Vt2NroDocumento[AV48QtdDocumentos-1] = A258DocNro;
                        }
                        pr_default.readNext(6);
                     }
                     pr_default.close(6);
                  }
                  else if ( StringUtil.StrCmp(AV37TipExcecao, "UMEXE") == 0 )
                  {
                     /* Using cursor P00DT10 */
                     pr_default.execute(8, new Object[] {A863TidCod, AV8DocDatInsercao});
                     while ( (pr_default.getStatus(8) != 101) )
                     {
                        A258DocNro = P00DT10_A258DocNro[0];
                        A236DocDatInse = P00DT10_A236DocDatInse[0];
                        A235DocCodAuto = P00DT10_A235DocCodAuto[0];
                        // Same shape as the MAEXE branch, but only documents whose count is
                        // exactly 1 are collected. Counts of 0 and of 2 or more are skipped.
                        AV9QtdExemplares = 0;
                        /* Using cursor P00DT11 */
                        pr_default.execute(9, new Object[] {A258DocNro});
                        cV9QtdExemplares = P00DT11_AV9QtdExemplares[0];
                        pr_default.close(9);
                        AV9QtdExemplares = (short)(AV9QtdExemplares+cV9QtdExemplares);
                        if ( AV9QtdExemplares == 1 )
                        {
                           AV48QtdDocumentos = (int)(AV48QtdDocumentos+1);
                           AV47Vt2NroDocumento[AV48QtdDocumentos-1] = A258DocNro;
                        }
                        pr_default.readNext(8);
                     }
                     pr_default.close(8);
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               // Types with no collected documents print nothing: no heading and no page break.
               if ( AV48QtdDocumentos > 0 )
               {
                  // Reserves 51 units for the group heading, which may start a new page first. The
                  // type line is drawn at offset +5, the column labels at +31, and the underlines
                  // at +47, all inside that band.
                  HDT0( false, 51) ;
                  getPrinter().GxDrawLine(10, Gx_line+47, 54, Gx_line+47, 1, 0, 0, 0, 0) ;
                  getPrinter().GxDrawLine(61, Gx_line+47, 535, Gx_line+47, 1, 0, 0, 0, 0) ;
                  getPrinter().GxAttris("Courier New", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("Doc.", 21, Gx_line+31, 55, Gx_line+50, 0+256) ;
                  getPrinter().GxDrawText("Título", 61, Gx_line+31, 112, Gx_line+50, 0+256) ;
                  getPrinter().GxAttris("Courier New", 12, false, false, false, false, 0, 0, 0, 192, 0, 255, 255, 255) ;
                  getPrinter().GxDrawText("Tipo de documento:", 10, Gx_line+5, 199, Gx_line+25, 0+256) ;
                  getPrinter().GxAttris("Courier New", 12, false, false, false, false, 0, 0, 0, 192, 0, 255, 255, 255) ;
                  // A863TidCod and A868TidDes still hold the values from cursor 1's row, because
                  // the mode cursors do not overwrite them.
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A863TidCod, "@!")), 209, Gx_line+5, 241, Gx_line+26, 0+256) ;
                  getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A868TidDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 252, Gx_line+5, 774, Gx_line+26, 0+256) ;
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+51);
                  /* Execute user subroutine: 'IMP.EXEMPLARES' */
                  S11160 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // Setting the line past P_lines forces the next HDT0 call to start a new page,
                  // so each type group begins on a fresh page.
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(P_lines+1);
               }
               AV54iTipo = (int)(AV54iTipo+1);
            }
            // Totals section: a dashed separator, then the running total of every document printed
            // across all types. Each line takes a 32-unit band.
            Gx_msg = "----------------------------------------";
            HDT0( false, 32) ;
            getPrinter().GxAttris("Courier New", 10, false, false, false, false, 0, 0, 0, 192, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( Gx_msg, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 10, Gx_line+11, 594, Gx_line+30, 0+256) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+32);
            // Str formats the total to width 6 with no decimals, and Trim removes the padding. A
            // total of 42 prints as "...impressos: 42".
            Gx_msg = "Quantidade total de documentos impressos: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV56QtdTotDocumentos), 6, 0));
            HDT0( false, 32) ;
            getPrinter().GxAttris("Courier New", 10, false, false, false, false, 0, 0, 0, 192, 0, 255, 255, 255) ;
            getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( Gx_msg, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 10, Gx_line+11, 594, Gx_line+30, 0+256) ;
            Gx_OldLine = Gx_line;
            Gx_line = (int)(Gx_line+32);
            // A zero-height band only runs the page-break check and records the current page
            // number on the printer.
            HDT0( false, 0) ;
         }
         catch ( ProcessInterruptedException e )
         {
         }
         finally
         {
         }
         cleanup();
      }

      /// <summary>
      /// Prints one line per collected document, in collection order. For each number, cursor 10's
      /// first row supplies the title, which is cut to its first 65 characters and drawn in a
      /// 22-unit band after HDT0 has made room.
      /// </summary>
      protected void S11160( )
      {
         /* 'IMP.EXEMPLARES' Routine */
         AV45i = 1;
         while ( AV45i <= AV48QtdDocumentos )
         {
            AV53DocNro = AV47Vt2NroDocumento[AV45i-1];
            /* Using cursor P00DT12 */
            pr_default.execute(10, new Object[] {AV53DocNro});
            // The loop breaks after the first row. A number for which cursor 10 returns no row is
            // skipped without printing and without a page-break check.
            while ( (pr_default.getStatus(10) != 101) )
            {
               A258DocNro = P00DT12_A258DocNro[0];
               A242DocDesL1Ti = P00DT12_A242DocDesL1Ti[0];
               AV10DocDesTitulo = StringUtil.Substring( A242DocDesL1Ti, 1, 65);
               HDT0( false, 22) ;
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A258DocNro), "ZZZZZ9"), 10, Gx_line+3, 55, Gx_line+21, 0+256+2) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV10DocDesTitulo, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 61, Gx_line+3, 536, Gx_line+21, 0+256) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+22);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(10);
            AV45i = (int)(AV45i+1);
         }
         // Adds this type's count to the grand total. The count includes numbers that printed no
         // line.
         AV56QtdTotDocumentos = (int)(AV56QtdTotDocumentos+AV48QtdDocumentos);
         Gx_OldLine = Gx_line;
         Gx_line = (int)(P_lines+1);
      }

      /// <summary>
      /// Sets two flags for document AV53DocNro and unit AV57UndCod. TemExemplar becomes "S" if
      /// cursor 11 returns any row, and IndExemplarSemitem becomes "S" if any of those rows has no
      /// matching row in cursor 12. Both flags are reset on entry, so results from the previous
      /// document never carry over.
      /// </summary>
      protected void S12185( )
      {
         /* 'VERIFICA EXEMPLARES' Routine */
         AV52TemExemplar = "N";
         AV51IndExemplarSemitem = "N";
         /* Using cursor P00DT13 */
         pr_default.execute(11, new Object[] {AV53DocNro, AV57UndCod});
         while ( (pr_default.getStatus(11) != 101) )
         {
            A281DoeNroSequ = P00DT13_A281DoeNroSequ[0];
            A922UndCod = P00DT13_A922UndCod[0];
            A258DocNro = P00DT13_A258DocNro[0];
            A270DoeCodProp = P00DT13_A270DoeCodProp[0];
            AV52TemExemplar = "S";
            AV50TemItem = "N";
            /* Using cursor P00DT14 */
            pr_default.execute(12, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, AV49DatNula});
            while ( (pr_default.getStatus(12) != 101) )
            {
               A306DvoDatbaix = P00DT14_A306DvoDatbaix[0];
               A315DvoNroTomb = P00DT14_A315DvoNroTomb[0];
               A317DvoNroVolu = P00DT14_A317DvoNroVolu[0];
               A316DvoNroTomo = P00DT14_A316DvoNroTomo[0];
               AV50TemItem = "S";
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(12);
            // One copy without an item is enough. The flag is never reset within the loop, so
            // later copies cannot clear it.
            if ( StringUtil.StrCmp(AV50TemItem, "N") == 0 )
            {
               AV51IndExemplarSemitem = "S";
            }
            pr_default.readNext(11);
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Page-break guard, called before each block is drawn, with Inc as the block's height. When
      /// the block would not fit below P_lines, it ends the current page (if one exists), starts
      /// the next page, draws the standard header and the subtitle, and leaves Gx_line just under
      /// them.
      /// </summary>
      protected void HDT0( bool bFoot ,
                           int Inc )
      {
         /* Skip the required number of lines */
         while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
         {
            if ( Gx_line + Inc >= P_lines )
            {
               // Page 0 means no page has been started yet, so the first call opens a page without
               // ending one.
               if ( Gx_page > 0 )
               {
                  /* Print footers */
                  Gx_line = P_lines;
                  getPrinter().GxEndPage() ;
                  // With bFoot true the routine returns right after ending the page, without
                  // starting a new one. Every call shown passes false.
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               /* Skip Margin Top Lines */
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               /* Print headers */
               getPrinter().GxStartPage() ;
               GXt_char1 = "ABW191" ;
               // rgsr001 draws the header from the values that pgsp005 returned and advances
               // Gx_line by ref. The subtitle is then drawn below it, in a 35-unit band.
               new rgsr001(context ).execute( ref  GXt_char1, ref  AV11PrgDesLonga, ref  AV12EmpNomFant, ref  Gx_line, ref  AV13Hora) ;
               getPrinter().GxAttris("Courier New", 12, false, false, false, false, 0, 0, 0, 192, 0, 255, 255, 255) ;
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV38DscSubCacebalho, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 10, Gx_line+6, 740, Gx_line+27, 0+256) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+35);
               // After a fresh page the loop stops, even if the block would still not fit, so a
               // block taller than the page is drawn anyway.
               if (true) break;
            }
            else
            {
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
            }
            ToSkip = (int)(ToSkip-1);
         }
         // Tells the printer the current page number after every call, including calls that caused
         // no break.
         getPrinter().setPage(Gx_page);
      }

      /// <summary>
      /// Ends the run: open cursors are closed first, connections are closed only by an instance
      /// that created its own context, and then the application exit is signalled.
      /// </summary>
      protected void cleanup( )
      {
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
      /// Allocates every array and buffer and sets the fields to empty values before a run. It
      /// builds pr_default with one buffer group per cursor. The order of the groups is the cursor
      /// index used in the pr_default.execute calls, from 0 to 12, so the groups must stay in that
      /// order.
      /// </summary>
      public override void initialize( )
      {
         AV11PrgDesLonga = "";
         AV12EmpNomFant = "";
         AV13Hora = "";
         AV38DscSubCacebalho = "";
         scmdbuf = "";
         P00DT2_A868TidDes = new string[] {""} ;
         P00DT2_A863TidCod = new string[] {""} ;
         A868TidDes = "";
         A863TidCod = "";
         // Fixed capacities: 999 type codes, 100 list pieces, and 25000 document numbers per type.
         AV43Vt1TipDocumento = new string [999] ;
         GX_I = 1;
         while ( GX_I <= 999 )
         {
            AV43Vt1TipDocumento[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV40VetTextos = new string [100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV40VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV41IndErro = "";
         Gx_msg = "";
         AV14IndDetalhe = "";
         AV31IndImpNota = "";
         AV32IndImpPal = "";
         AV15IndImpExe = "";
         AV28DoeDatIni = DateTime.MinValue;
         AV16DoeDatFim = (DateTime)(DateTime.MinValue);
         Gx_date = DateTime.MinValue;
         AV17IndImpRcab = "";
         AV22DesSubCabe = "";
         AV24DoeCodPrt = "";
         AV19TpaCod = "";
         AV30IndSaida = "";
         AV20CfgValCont = "";
         AV49DatNula = DateTime.MinValue;
         AV47Vt2NroDocumento = new int[25000] ;
         AV46TidCod = "";
         P00DT3_A863TidCod = new string[] {""} ;
         P00DT3_A868TidDes = new string[] {""} ;
         P00DT4_A863TidCod = new string[] {""} ;
         P00DT4_A236DocDatInse = new DateTime[] {DateTime.MinValue} ;
         P00DT4_A258DocNro = new int[1] ;
         A236DocDatInse = DateTime.MinValue;
         AV52TemExemplar = "";
         AV51IndExemplarSemitem = "";
         P00DT5_A863TidCod = new string[] {""} ;
         P00DT5_A753SacNro = new short[1] ;
         P00DT5_n753SacNro = new bool[] {false} ;
         P00DT5_A4AcoNro = new short[1] ;
         P00DT5_n4AcoNro = new bool[] {false} ;
         P00DT5_A236DocDatInse = new DateTime[] {DateTime.MinValue} ;
         P00DT5_A258DocNro = new int[1] ;
         P00DT6_A863TidCod = new string[] {""} ;
         P00DT6_A258DocNro = new int[1] ;
         P00DT6_A236DocDatInse = new DateTime[] {DateTime.MinValue} ;
         AV58IndSemItemNaUnidade = "";
         AV55IndTemEmprestimo = "";
         P00DT7_A258DocNro = new int[1] ;
         P00DT7_A922UndCod = new short[1] ;
         P00DT7_A359EpiNroTomb = new int[1] ;
         P00DT7_A316DvoNroTomo = new short[1] ;
         P00DT7_A317DvoNroVolu = new int[1] ;
         P00DT7_A281DoeNroSequ = new short[1] ;
         P00DT7_A364EptNroSequ = new long[1] ;
         P00DT8_A863TidCod = new string[] {""} ;
         P00DT8_A258DocNro = new int[1] ;
         P00DT8_A236DocDatInse = new DateTime[] {DateTime.MinValue} ;
         P00DT8_A235DocCodAuto = new string[] {""} ;
         A235DocCodAuto = "";
         P00DT9_AV9QtdExemplares = new short[1] ;
         P00DT10_A863TidCod = new string[] {""} ;
         P00DT10_A258DocNro = new int[1] ;
         P00DT10_A236DocDatInse = new DateTime[] {DateTime.MinValue} ;
         P00DT10_A235DocCodAuto = new string[] {""} ;
         P00DT11_AV9QtdExemplares = new short[1] ;
         P00DT12_A258DocNro = new int[1] ;
         P00DT12_A242DocDesL1Ti = new string[] {""} ;
         A242DocDesL1Ti = "";
         AV10DocDesTitulo = "";
         P00DT13_A281DoeNroSequ = new short[1] ;
         P00DT13_A922UndCod = new short[1] ;
         P00DT13_A258DocNro = new int[1] ;
         P00DT13_A270DoeCodProp = new string[] {""} ;
         A270DoeCodProp = "";
         AV50TemItem = "";
         P00DT14_A258DocNro = new int[1] ;
         P00DT14_A922UndCod = new short[1] ;
         P00DT14_A281DoeNroSequ = new short[1] ;
         P00DT14_A306DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P00DT14_A315DvoNroTomb = new int[1] ;
         P00DT14_A317DvoNroVolu = new int[1] ;
         P00DT14_A316DvoNroTomo = new short[1] ;
         A306DvoDatbaix = DateTime.MinValue;
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new garnorex323__default(),
            new Object[][] {
                new Object[] {
               P00DT2_A868TidDes, P00DT2_A863TidCod
               }
               , new Object[] {
               P00DT3_A863TidCod, P00DT3_A868TidDes
               }
               , new Object[] {
               P00DT4_A863TidCod, P00DT4_A236DocDatInse, P00DT4_A258DocNro
               }
               , new Object[] {
               P00DT5_A863TidCod, P00DT5_A753SacNro, P00DT5_n753SacNro, P00DT5_A4AcoNro, P00DT5_n4AcoNro, P00DT5_A236DocDatInse, P00DT5_A258DocNro
               }
               , new Object[] {
               P00DT6_A863TidCod, P00DT6_A258DocNro, P00DT6_A236DocDatInse
               }
               , new Object[] {
               P00DT7_A258DocNro, P00DT7_A922UndCod, P00DT7_A359EpiNroTomb, P00DT7_A316DvoNroTomo, P00DT7_A317DvoNroVolu, P00DT7_A281DoeNroSequ, P00DT7_A364EptNroSequ
               }
               , new Object[] {
               P00DT8_A863TidCod, P00DT8_A258DocNro, P00DT8_A236DocDatInse, P00DT8_A235DocCodAuto
               }
               , new Object[] {
               P00DT9_AV9QtdExemplares
               }
               , new Object[] {
               P00DT10_A863TidCod, P00DT10_A258DocNro, P00DT10_A236DocDatInse, P00DT10_A235DocCodAuto
               }
               , new Object[] {
               P00DT11_AV9QtdExemplares
               }
               , new Object[] {
               P00DT12_A258DocNro, P00DT12_A242DocDesL1Ti
               }
               , new Object[] {
               P00DT13_A281DoeNroSequ, P00DT13_A922UndCod, P00DT13_A258DocNro, P00DT13_A270DoeCodProp
               }
               , new Object[] {
               P00DT14_A258DocNro, P00DT14_A922UndCod, P00DT14_A281DoeNroSequ, P00DT14_A306DvoDatbaix, P00DT14_A315DvoNroTomb, P00DT14_A317DvoNroVolu, P00DT14_A316DvoNroTomo
               }
            }
         );
         // Today's date is set after the reset above; executePrivate uses it to place the end date
         // 1000 days ahead.
         Gx_date = DateTimeUtil.Today( );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( );
         // Clears the context's error code so that a run does not start with an error left from
         // earlier work.
         context.Gx_err = 0;
      }

      private short AV57UndCod ;
      private short AV44QtdTipDocumento ;
      private short AV23UndCodSele ;
      private short AV18LocCod ;
      private short AV21QtdAutPerm ;
      private short A753SacNro ;
      private short A4AcoNro ;
      private short A922UndCod ;
      private short A316DvoNroTomo ;
      private short A281DoeNroSequ ;
      private short AV9QtdExemplares ;
      private short cV9QtdExemplares ;
      /// <summary>
      /// Current vertical drawing position on the page. It is the value compared against P_lines on
      /// every HDT0 call and returned to the caller.
      /// </summary>
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      /// <summary>
      /// Usable page height from the printer. Setting Gx_line to P_lines + 1 forces a page break on
      /// the next HDT0 call.
      /// </summary>
      private int P_lines ;
      /// <summary>
      /// Extra lines HDT0 still has to skip; its loop runs while this is positive.
      /// </summary>
      private int ToSkip ;
      private int PrtOffset ;
      private int AV39QtdTextos ;
      private int AV45i ;
      private int AV25QtdNroTom ;
      private int AV54iTipo ;
      /// <summary>
      /// Number of document numbers collected for the current type. It also marks where the next
      /// one is stored (1-based).
      /// </summary>
      private int AV48QtdDocumentos ;
      private int GX_I ;
      /// <summary>
      /// Document numbers for the current type, in cursor order, printed by S11160.
      /// </summary>
      private int[] AV47Vt2NroDocumento ;
      private int A258DocNro ;
      private int AV53DocNro ;
      private int A359EpiNroTomb ;
      private int A317DvoNroVolu ;
      private int Gx_OldLine ;
      /// <summary>
      /// Running count of collected documents across all types, shown on the final totals line.
      /// </summary>
      private int AV56QtdTotDocumentos ;
      private int A315DvoNroTomb ;
      private long A364EptNroSequ ;
      private String AV36RolTipDocumento ;
      private String AV37TipExcecao ;
      private String AV11PrgDesLonga ;
      private String AV12EmpNomFant ;
      private String AV13Hora ;
      private String AV38DscSubCacebalho ;
      private String scmdbuf ;
      private String A868TidDes ;
      private String A863TidCod ;
      /// <summary>
      /// Type codes to report on, filled either from cursor 0 or from the caller's comma list.
      /// </summary>
      private String[] AV43Vt1TipDocumento ;
      private String[] AV40VetTextos ;
      private String AV41IndErro ;
      private String Gx_msg ;
      private String AV14IndDetalhe ;
      private String AV31IndImpNota ;
      private String AV32IndImpPal ;
      private String AV15IndImpExe ;
      private String AV17IndImpRcab ;
      private String AV22DesSubCabe ;
      private String AV24DoeCodPrt ;
      private String AV19TpaCod ;
      private String AV30IndSaida ;
      private String AV20CfgValCont ;
      private String AV46TidCod ;
      private String AV52TemExemplar ;
      private String AV51IndExemplarSemitem ;
      private String AV58IndSemItemNaUnidade ;
      private String AV55IndTemEmprestimo ;
      private String A235DocCodAuto ;
      private String A242DocDesL1Ti ;
      private String AV10DocDesTitulo ;
      private String A270DoeCodProp ;
      private String AV50TemItem ;
      /// <summary>
      /// Shared scratch string passed by ref to the helper procedures; its value is set again
      /// before each use.
      /// </summary>
      private String GXt_char1 ;
      private DateTime AV8DocDatInsercao ;
      private DateTime AV28DoeDatIni ;
      private DateTime AV16DoeDatFim ;
      private DateTime Gx_date ;
      private DateTime AV49DatNula ;
      private DateTime A236DocDatInse ;
      private DateTime A306DvoDatbaix ;
      /// <summary>
      /// Checked after each subroutine call; when set, the run closes the open cursor and ends
      /// through cleanup.
      /// </summary>
      private bool returnInSub ;
      private bool n753SacNro ;
      private bool n4AcoNro ;
      private IGxDataStore dsDefault ;
      private short aP0_UndCod ;
      private String aP1_RolTipDocumento ;
      private DateTime aP2_DocDatInsercao ;
      private String aP3_TipExcecao ;
      private int aP4_Gx_line ;
      private int aP5_Gx_page ;
      private String aP6_Gx_out ;
      /// <summary>
      /// Cursor provider for every query in this procedure. Each read copies one row into the
      /// matching P00DT buffers, which are then read at index 0.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each P00DT array is a one-slot buffer that the provider fills with the current row of the
      /// cursor it belongs to.
      /// </summary>
      private String[] P00DT2_A868TidDes ;
      private String[] P00DT2_A863TidCod ;
      private String[] P00DT3_A863TidCod ;
      private String[] P00DT3_A868TidDes ;
      private String[] P00DT4_A863TidCod ;
      private DateTime[] P00DT4_A236DocDatInse ;
      private int[] P00DT4_A258DocNro ;
      private String[] P00DT5_A863TidCod ;
      private short[] P00DT5_A753SacNro ;
      private bool[] P00DT5_n753SacNro ;
      private short[] P00DT5_A4AcoNro ;
      private bool[] P00DT5_n4AcoNro ;
      private DateTime[] P00DT5_A236DocDatInse ;
      private int[] P00DT5_A258DocNro ;
      private String[] P00DT6_A863TidCod ;
      private int[] P00DT6_A258DocNro ;
      private DateTime[] P00DT6_A236DocDatInse ;
      private int[] P00DT7_A258DocNro ;
      private short[] P00DT7_A922UndCod ;
      private int[] P00DT7_A359EpiNroTomb ;
      private short[] P00DT7_A316DvoNroTomo ;
      private int[] P00DT7_A317DvoNroVolu ;
      private short[] P00DT7_A281DoeNroSequ ;
      private long[] P00DT7_A364EptNroSequ ;
      private String[] P00DT8_A863TidCod ;
      private int[] P00DT8_A258DocNro ;
      private DateTime[] P00DT8_A236DocDatInse ;
      private String[] P00DT8_A235DocCodAuto ;
      private short[] P00DT9_AV9QtdExemplares ;
      private String[] P00DT10_A863TidCod ;
      private int[] P00DT10_A258DocNro ;
      private DateTime[] P00DT10_A236DocDatInse ;
      private String[] P00DT10_A235DocCodAuto ;
      private short[] P00DT11_AV9QtdExemplares ;
      private int[] P00DT12_A258DocNro ;
      private String[] P00DT12_A242DocDesL1Ti ;
      private short[] P00DT13_A281DoeNroSequ ;
      private short[] P00DT13_A922UndCod ;
      private int[] P00DT13_A258DocNro ;
      private String[] P00DT13_A270DoeCodProp ;
      private int[] P00DT14_A258DocNro ;
      private short[] P00DT14_A922UndCod ;
      private short[] P00DT14_A281DoeNroSequ ;
      private DateTime[] P00DT14_A306DvoDatbaix ;
      private int[] P00DT14_A315DvoNroTomb ;
      private int[] P00DT14_A317DvoNroVolu ;
      private short[] P00DT14_A316DvoNroTomo ;
   }

}
