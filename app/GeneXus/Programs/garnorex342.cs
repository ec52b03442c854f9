/*
 * Decides whether a reader may reserve a selected volume of a document and, when the caller passes
 * IndEfetiva "S", inserts the reservation row into Abt020, reporting the outcome in Gx_msg. Each
 * entry point copies its parameters into fields and calls initialize, which binds the cursor
 * buffers and sets today's date, before executePrivate runs. executePrivate reads the library
 * parameters, the reader's unit and the grouped document numbers. It then makes two passes over
 * the grouped documents: one counts active reservations and the other counts copies that may be
 * lent and are on the shelf or on loan. A chain of checks that stops at the first failure either
 * leaves an error message or inserts the reservation. garnorex342__default holds the SQL for every
 * cursor index and copies each fetched row into the one-element arrays that executePrivate reads
 * after each fetch.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure whose only output is the text in Gx_msg. All working state lives in instance
   /// fields: AV fields are working values, A fields hold the current row's columns, and the P00JG
   /// arrays are the per-cursor fetch buffers. An instance therefore runs one call at a time.
   /// </summary>
   public class garnorex342 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, and sets IsMain so that cleanup also
      /// closes the connections. executeSubmit uses this constructor to give the worker thread an
      /// instance that is independent of the caller's.
      /// </summary>
      public garnorex342( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context and transaction. IsMain is false, so cleanup commits but
      /// leaves the caller's connections open.
      /// </summary>
      public garnorex342( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. aP1_Usuario is compared with UsbCod in reservations and with
      /// EpiCodBibU in loans, aP2_TiuCod selects the reader-type rules and limit, and
      /// aP3_NroVolSele filters volumes and reservations by ResNroVolu or DvoNroVolu. Any
      /// aP4_IndEfetiva other than "S" runs the counting passes but no checks or insert, and the
      /// returned message is then the initial progress text.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           string aP1_Usuario ,
                           string aP2_TiuCod ,
                           int aP3_NroVolSele ,
                           string aP4_IndEfetiva ,
                           out string aP5_Gx_msg )
      {
         this.AV21DocNro = aP0_DocNro;
         this.AV76Usuario = aP1_Usuario;
         this.AV71TiuCod = aP2_TiuCod;
         this.AV46NroVolSele = aP3_NroVolSele;
         this.AV33IndEfetiva = aP4_IndEfetiva;
         this.Gx_msg = "" ;
         // initialize must run before executePrivate because it creates pr_default together with
         // the buffers the cursors fill and sets Gx_date. Without it, the first cursor call would
         // fail on a null provider.
         initialize();
         executePrivate();
         aP5_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Same as execute, but returns the message instead of using an out parameter. The out target
      /// is the aP5_Gx_msg field, which is only scratch space here.
      /// </summary>
      public string executeUdp( int aP0_DocNro ,
                                string aP1_Usuario ,
                                string aP2_TiuCod ,
                                int aP3_NroVolSele ,
                                string aP4_IndEfetiva )
      {
         execute(aP0_DocNro, aP1_Usuario, aP2_TiuCod, aP3_NroVolSele, aP4_IndEfetiva, out aP5_Gx_msg);
         return Gx_msg ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread. A new instance with its own context gets
      /// copies of the parameters and of the submit configuration and is initialized before being
      /// queued. The out value is read from this instance's Gx_msg at queue time, not from the
      /// worker's result.
      /// </summary>
      public void executeSubmit( int aP0_DocNro ,
                                 string aP1_Usuario ,
                                 string aP2_TiuCod ,
                                 int aP3_NroVolSele ,
                                 string aP4_IndEfetiva ,
                                 out string aP5_Gx_msg )
      {
         garnorex342 objpabp342;
         objpabp342 = new garnorex342();
         objpabp342.AV21DocNro = aP0_DocNro;
         objpabp342.AV76Usuario = aP1_Usuario;
         objpabp342.AV71TiuCod = aP2_TiuCod;
         objpabp342.AV46NroVolSele = aP3_NroVolSele;
         objpabp342.AV33IndEfetiva = aP4_IndEfetiva;
         objpabp342.Gx_msg = "" ;
         objpabp342.context.SetSubmitInitialConfig(context);
         objpabp342.initialize();
         // executePrivateCatch receives objpabp342 as its state object, so the queued work runs on
         // the new instance rather than on this one.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpabp342);
         aP5_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((garnorex342)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Main flow. It loads settings, counts reservations and copies across all grouped documents,
      /// reads both reservation limits and the reader's active count, and then, if asked, validates
      /// and inserts. The order matters: the checks near the end read counters and flags that only
      /// the earlier passes fill.
      /// </summary>
      void executePrivate( )
      {
         // Resets the flags that decide the outcome. Gx_msg holds the initial progress text until
         // a check or the insert replaces it.
         AV36IndOk = "N";
         AV59QtdRegistros = 0;
         // This minimum date is passed to P00JG6 and matched against DvoDatbaix, so only volume
         // rows whose DvoDatbaix equals it take part.
         AV15DatNula = DateTime.MinValue;
         Gx_msg = "Processamento das reservas. Etapa inicial";
         /* Using cursor P00JG2 */
         pr_default.execute(0);
         // P00JG2 is ordered by ParCod DESC, and the loop breaks after the first row, so the
         // settings come from the parameter row with the highest ParCod. With an empty table, the
         // reservation-day count and the Saturday, Sunday and holiday flags keep their previous
         // values.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A3ParCod = P00JG2_A3ParCod[0];
            A753ParQtdDiaR = P00JG2_A753ParQtdDiaR[0];
            A737ParIndDomi = P00JG2_A737ParIndDomi[0];
            A741ParIndSaba = P00JG2_A741ParIndSaba[0];
            A738ParIndFeri = P00JG2_A738ParIndFeri[0];
            AV47ParQtdDiaR = A753ParQtdDiaR;
            AV32IndDomin = A737ParIndDomi;
            AV40IndSabad = A741ParIndSaba;
            AV34IndFer = A738ParIndFeri;
            if (true) break;
         }
         pr_default.close(0);
         // pmip059 turns the reader code into AV75UndCodLeitor. That unit code filters P00JG3,
         // sets the SetCod range when units are not grouped, and is passed on to garnorex084.
         new pmip059(context ).execute(  AV76Usuario, out  AV75UndCodLeitor) ;
         /* Using cursor P00JG3 */
         pr_default.execute(1, new Object[] {AV75UndCodLeitor});
         // Reads UndIndRese for the reader's unit into AV38IndResDisp. A value of "N" later
         // refuses a reservation while enough permitted copies are on the shelf.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A16UndCod = P00JG3_A16UndCod[0];
            A1058UndIndRese = P00JG3_A1058UndIndRese[0];
            n1058UndIndRese = P00JG3_n1058UndIndRese[0];
            AV38IndResDisp = A1058UndIndRese;
            if (true) break;
         }
         pr_default.close(1);
         // pgsp175 returns the library-wide switches. AV39IndReservaLib gates every effective
         // reservation, and AV30IndAgrupaUnidades chooses the SetCod range below.
         new pgsp175(context ).execute( out  AV39IndReservaLib, out  AV35IndInformaResponsavel, out  AV30IndAgrupaUnidades, out  AV95IndExibirValidade) ;
         // pmap080 fills AV86Vt2NroDocumento with AV53QtdDocumentosAgupados document numbers
         // grouped with AV21DocNro, starting at index 0. The array holds 999 entries. A count of
         // zero skips both passes, so all counters stay at zero.
         new pmap080(context ).execute(  AV21DocNro, out  AV53QtdDocumentosAgupados, out  AV86Vt2NroDocumento) ;
         // With grouped units, the SetCod filters in P00JG4 and P00JG5 span 0 to 999. Otherwise
         // both bounds equal the reader's unit; for example, unit 12 gives the range 12..12.
         if ( StringUtil.StrCmp(AV30IndAgrupaUnidades, "S") == 0 )
         {
            AV74UndCodIni = 0;
            AV73UndCodFim = 999;
         }
         else
         {
            AV74UndCodIni = AV75UndCodLeitor;
            AV73UndCodFim = AV75UndCodLeitor;
         }
         AV29IndAchou = "N";
         AV60QtdReserva = 0;
         AV28iDocumento = 1;
         // First pass: counts active reservations (ResIndCanc 'A') for the selected volume across
         // all grouped documents within the unit range. For example, 2 reservations on one
         // document and 1 on another give AV60QtdReserva = 3. IndAchou becomes "S" if any of them
         // belongs to this reader.
         while ( AV28iDocumento <= AV53QtdDocumentosAgupados )
         {
            // AV28iDocumento runs from 1 to the count, while the array is zero-based, hence the
            // -1.
            AV22DocNroAgrupado = AV86Vt2NroDocumento[AV28iDocumento-1];
            /* Using cursor P00JG4 */
            pr_default.execute(2, new Object[] {AV22DocNroAgrupado, AV46NroVolSele, AV74UndCodIni, AV73UndCodFim});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A53SetCod = P00JG4_A53SetCod[0];
               n53SetCod = P00JG4_n53SetCod[0];
               A858ResIndCanc = P00JG4_A858ResIndCanc[0];
               A214ResNroVolu = P00JG4_A214ResNroVolu[0];
               A5DocNro = P00JG4_A5DocNro[0];
               A216ResDatVali = P00JG4_A216ResDatVali[0];
               A52UsbCod = P00JG4_A52UsbCod[0];
               A213ResNroSeq = P00JG4_A213ResNroSeq[0];
               A53SetCod = P00JG4_A53SetCod[0];
               n53SetCod = P00JG4_n53SetCod[0];
               // The total is kept in a short and is compared later with AV55QtdExeNaBiblioteca.
               AV60QtdReserva = (short)(AV60QtdReserva+1);
               if ( StringUtil.StrCmp(A52UsbCod, AV76Usuario) == 0 )
               {
                  AV29IndAchou = "S";
               }
               pr_default.readNext(2);
            }
            // Cursor 2 must be closed before the next grouped document executes it again with new
            // parameters.
            pr_default.close(2);
            AV28iDocumento = (int)(AV28iDocumento+1);
         }
         // Resets the state of the second pass. TemDisponi and JaTemEmpre are "N" until some
         // volume of any grouped document proves otherwise.
         AV67TemDisponi = "N";
         AV41JaTemEmpre = "N";
         AV43MenorDevol = DateTime.MinValue;
         AV56QtdExePermitidos = 0;
         AV55QtdExeNaBiblioteca = 0;
         AV54QtdExeEmprestados = 0;
         AV28iDocumento = 1;
         // Second pass: P00JG5 lists the copies (Abt004 rows) of each grouped document within the
         // unit range. For each copy, P00JG6 lists its volumes with the selected volume number,
         // joined through Abt011 to the category in Abt010. Each volume row then gets a permission
         // check and a loan check.
         while ( AV28iDocumento <= AV53QtdDocumentosAgupados )
         {
            AV22DocNroAgrupado = AV86Vt2NroDocumento[AV28iDocumento-1];
            /* Using cursor P00JG5 */
            pr_default.execute(3, new Object[] {AV22DocNroAgrupado, AV74UndCodIni, AV73UndCodFim});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A17DoeNroSequ = P00JG5_A17DoeNroSequ[0];
               A16UndCod = P00JG5_A16UndCod[0];
               A5DocNro = P00JG5_A5DocNro[0];
               A529DoeDesObse = P00JG5_A529DoeDesObse[0];
               AV23DoeNro = A17DoeNroSequ;
               // Reset for every copy, so that only the first volume row of a copy, the highest
               // DvoNroTomo under P00JG6's DESC order, adds to AV56QtdExePermitidos. A copy whose
               // tomes 3, 2 and 1 match therefore counts once.
               AV50PrimeiroVolume = "S";
               /* Using cursor P00JG6 */
               pr_default.execute(4, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, AV46NroVolSele, AV15DatNula});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A23DvoNroTomo = P00JG6_A23DvoNroTomo[0];
                  A22DvoNroVolu = P00JG6_A22DvoNroVolu[0];
                  A27DvoNroTomb = P00JG6_A27DvoNroTomb[0];
                  A24CaeCod = P00JG6_A24CaeCod[0];
                  A542DvoDatbaix = P00JG6_A542DvoDatbaix[0];
                  A190CaeNom = P00JG6_A190CaeNom[0];
                  A390CaeCampo1L = P00JG6_A390CaeCampo1L[0];
                  A190CaeNom = P00JG6_A190CaeNom[0];
                  A390CaeCampo1L = P00JG6_A390CaeCampo1L[0];
                  AV10Categoria = A190CaeNom;
                  // Splits the category's CaeCampo1L text into separate settings.
                  // AV9CaeIndPodeReservar and AV94CaeIndQuarentena drive the permission and
                  // availability steps that follow.
                  new desfrangalhacampolivredecategoriaparaemprestimo(context ).execute(  A390CaeCampo1L, out  AV89ValFatMult, out  AV88CaeIndPedeConfirmacaoNoEmprestimo, out  AV87CaeIndArredondar, out  AV9CaeIndPodeReservar, out  AV90CaeIndDispensaAutenticacao, out  AV92CaeIndZeraRenovacaoNaBiblioteca, out  AV94CaeIndQuarentena) ;
                  // A volume may be reserved ("S") only if its category allows reservations and
                  // either the category is under quarantine or Abt011 has a rule for this unit,
                  // reader type and category.
                  AV37IndPodEmp = "N";
                  if ( StringUtil.StrCmp(AV9CaeIndPodeReservar, "S") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV94CaeIndQuarentena, "S") == 0 )
                     {
                        AV37IndPodEmp = "S";
                     }
                     else
                     {
                        /* Using cursor P00JG7 */
                        pr_default.execute(5, new Object[] {A16UndCod, AV71TiuCod, A24CaeCod});
                        // Only whether a matching rule row exists matters here. The first row sets
                        // the flag and ends the loop.
                        while ( (pr_default.getStatus(5) != 101) )
                        {
                           A412CecQtdMaxI = P00JG7_A412CecQtdMaxI[0];
                           A415CecTipPraz = P00JG7_A415CecTipPraz[0];
                           A51TiuCod = P00JG7_A51TiuCod[0];
                           AV37IndPodEmp = "S";
                           if (true) break;
                        }
                        pr_default.close(5);
                     }
                  }
                  // Counts the copy as permitted or not by its first volume row alone; later rows
                  // of the same copy skip this block.
                  if ( StringUtil.StrCmp(AV50PrimeiroVolume, "S") == 0 )
                  {
                     AV50PrimeiroVolume = "N";
                     if ( StringUtil.StrCmp(AV37IndPodEmp, "S") == 0 )
                     {
                        AV56QtdExePermitidos = (short)(AV56QtdExePermitidos+1);
                        AV48PodeEmpre = "Sim";
                     }
                     else
                     {
                        AV48PodeEmpre = "Não";
                     }
                  }
                  // Per volume: no due date yet, the base date is today, and the volume is assumed
                  // available until an open loan says otherwise.
                  AV24EpiDatDevPrev = DateTime.MinValue;
                  AV12DatDevBase = Gx_date;
                  AV31IndDisp = "S";
                  /* Using cursor P00JG8 */
                  pr_default.execute(6, new Object[] {A16UndCod, A27DvoNroTomb, A5DocNro, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
                  // Every row with an open loan (EpiIndDevo "N") marks the volume unavailable. If
                  // that row's EpiCodBibU matches the reader, the reader already holds a volume of
                  // this document. AV24EpiDatDevPrev keeps the due date from the last such row.
                  while ( (pr_default.getStatus(6) != 101) )
                  {
                     // P00JG8 uses a LEFT JOIN to Abt013 on unit and tombo number, so a volume
                     // with no loan rows still yields one row. Several loan rows for one volume
                     // are all visited.
                     A63EpiNroTomb = P00JG8_A63EpiNroTomb[0];
                     A66EpiIndDevo = P00JG8_A66EpiIndDevo[0];
                     A64EpiCodBibU = P00JG8_A64EpiCodBibU[0];
                     A579EpiDatDevP = P00JG8_A579EpiDatDevP[0];
                     A61EptNroSequ = P00JG8_A61EptNroSequ[0];
                     if ( StringUtil.StrCmp(A66EpiIndDevo, "N") == 0 )
                     {
                        if ( StringUtil.StrCmp(AV76Usuario, A64EpiCodBibU) == 0 )
                        {
                           AV41JaTemEmpre = "S";
                        }
                        AV24EpiDatDevPrev = A579EpiDatDevP;
                        AV31IndDisp = "N";
                     }
                     pr_default.readNext(6);
                  }
                  pr_default.close(6);
                  // A volume in a quarantine category counts as unavailable even when no loan is
                  // open. The quarantine flag also made it permitted above, so it adds to the lent
                  // count instead of the shelf count.
                  if ( StringUtil.StrCmp(AV31IndDisp, "S") == 0 )
                  {
                     if ( StringUtil.StrCmp(AV94CaeIndQuarentena, "S") == 0 )
                     {
                        AV31IndDisp = "N";
                     }
                  }
                  // TemDisponi becomes "S" as soon as any permitted volume is on the shelf. Check
                  // 7 reads this flag.
                  if ( StringUtil.StrCmp(AV31IndDisp, "S") == 0 )
                  {
                     AV20Disponiv = "Sim";
                     if ( StringUtil.StrCmp(AV37IndPodEmp, "S") == 0 )
                     {
                        AV67TemDisponi = "S";
                     }
                  }
                  else
                  {
                     AV20Disponiv = "Não";
                     // pgsp168 derives a date from the last open loan's due date into
                     // AV12DatDevBase. GXt_date1 carries the value because an out argument must be
                     // a variable.
                     GXt_date1 = AV12DatDevBase;
                     new pgsp168(context ).execute(  AV24EpiDatDevPrev, out  GXt_date1) ;
                     AV12DatDevBase = GXt_date1;
                  }
                  // AV55QtdExeNaBiblioteca counts permitted volumes on the shelf per volume row,
                  // not per copy. For example, two copies with one such row each give 2. This
                  // count is compared with the number of reservations.
                  if ( StringUtil.StrCmp(AV37IndPodEmp, "S") == 0 && StringUtil.StrCmp(AV31IndDisp, "S") == 0 )
                  {
                     AV55QtdExeNaBiblioteca = (short)(AV55QtdExeNaBiblioteca+1);
                  }
                  // Lent permitted volumes are counted, and the count stops at 999.
                  if ( StringUtil.StrCmp(AV37IndPodEmp, "S") == 0 && StringUtil.StrCmp(AV31IndDisp, "N") == 0 )
                  {
                     if ( AV54QtdExeEmprestados < 999 )
                     {
                        AV54QtdExeEmprestados = (short)(AV54QtdExeEmprestados+1);
                     }
                  }
                  // The volume cursor is advanced here, and after it ends it is closed before the
                  // copy cursor reads its next row. Cursors 4 to 6 are nested inside cursor 3, so
                  // the closing order keeps each cursor index free for its next execute.
                  pr_default.readNext(4);
               }
               pr_default.close(4);
               pr_default.readNext(3);
            }
            pr_default.close(3);
            AV28iDocumento = (int)(AV28iDocumento+1);
         }
         /* Using cursor P00JG9 */
         pr_default.execute(7, new Object[] {AV71TiuCod});
         // Reads the reader type's reservation limit from the first matching Abt009 row. Checks 3
         // and 4 compare AV61QtdReservasAtivas against this limit and the document-type limit.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A51TiuCod = P00JG9_A51TiuCod[0];
            A963TiuQtdRese = P00JG9_A963TiuQtdRese[0];
            AV72TiuQtdReservasPermitidas = A963TiuQtdRese;
            if (true) break;
         }
         pr_default.close(7);
         /* Using cursor P00JG10 */
         pr_default.execute(8, new Object[] {AV21DocNro});
         // The document-type limit is looked up for AV21DocNro through Abt005 joined to Abt008,
         // not for the other grouped documents.
         while ( (pr_default.getStatus(8) != 101) )
         {
            A1TidCod = P00JG10_A1TidCod[0];
            A5DocNro = P00JG10_A5DocNro[0];
            A506DocInd1 = P00JG10_A506DocInd1[0];
            A949TidQtdRese = P00JG10_A949TidQtdRese[0];
            A949TidQtdRese = P00JG10_A949TidQtdRese[0];
            AV70TidQtdReservasPermitidas = A949TidQtdRese;
            if (true) break;
         }
         pr_default.close(8);
         // garnorex058 returns how many reservations the reader already has, and checks 3 and 4
         // compare that number against both limits.
         new garnorex058(context ).execute(  AV76Usuario, out  AV61QtdReservasAtivas) ;
         // Validation and insert happen only on request. Otherwise the counts above are computed
         // and discarded, and Gx_msg keeps the progress text.
         if ( StringUtil.StrCmp(AV33IndEfetiva, "S") == 0 )
         {
            // AV68TemErro chains the checks: each block runs only while it is still "N". The first
            // failing check's message is the one returned, and any failure skips the insert.
            AV36IndOk = "S";
            AV68TemErro = "N";
            if ( StringUtil.StrCmp(AV68TemErro, "N") == 0 )
            {
               // Check 1: reservations must be enabled library-wide (AV39IndReservaLib "S").
               if ( StringUtil.StrCmp(AV39IndReservaLib, "S") != 0 )
               {
                  AV68TemErro = "S";
                  Gx_msg = "As reservas estão desabilitadas pela biblioteca";
               }
            }
            if ( StringUtil.StrCmp(AV68TemErro, "N") == 0 )
            {
               // Check 2: the reader must not already hold an active reservation for the selected
               // volume of any grouped document.
               if ( StringUtil.StrCmp(AV29IndAchou, "S") == 0 )
               {
                  AV68TemErro = "S";
                  Gx_msg = "Você já possui reserva para este documento";
               }
            }
            if ( StringUtil.StrCmp(AV68TemErro, "N") == 0 )
            {
               // Check 3: the active count must be strictly below the reader-type limit. With a
               // limit of 3, a reader with 3 active reservations fails. The limit is formatted
               // with Str(..., 3, 0) and trimmed into the message.
               if ( ! ( AV61QtdReservasAtivas < AV72TiuQtdReservasPermitidas ) )
               {
                  AV68TemErro = "S";
                  Gx_msg = "A quantidade máxima de reservas permitidas por tipo de leitor (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV72TiuQtdReservasPermitidas), 3, 0)) + ") já foi alcançada";
               }
            }
            if ( StringUtil.StrCmp(AV68TemErro, "N") == 0 )
            {
               // Check 4: the same active count is tested against the document-type limit in the
               // same way.
               if ( ! ( AV61QtdReservasAtivas < AV70TidQtdReservasPermitidas ) )
               {
                  AV68TemErro = "S";
                  Gx_msg = "A quantidade máxima de reservas permitidas por tipo de documento (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV70TidQtdReservasPermitidas), 3, 0)) + ") já foi alcançada";
               }
            }
            if ( StringUtil.StrCmp(AV68TemErro, "N") == 0 )
            {
               // Check 5: refuses when an open loan of a volume of these documents belongs to this
               // reader.
               if ( StringUtil.StrCmp(AV41JaTemEmpre, "S") == 0 )
               {
                  AV68TemErro = "S";
                  Gx_msg = "Já está emprestado com você um volume do mesmo documento";
               }
            }
            if ( StringUtil.StrCmp(AV68TemErro, "N") == 0 )
            {
               // Check 6: at least one copy must have been counted as permitted in the second
               // pass.
               if ( 0 == AV56QtdExePermitidos )
               {
                  AV68TemErro = "S";
                  Gx_msg = "Não há exemplares liberados para reservas";
               }
            }
            if ( StringUtil.StrCmp(AV68TemErro, "N") == 0 )
            {
               // Check 7 applies only when the reader's unit has UndIndRese "N". It refuses while
               // a permitted volume is on the shelf and reservations do not yet cover the shelf
               // count. For example, 2 on the shelf and 1 reservation are refused, while 2
               // reservations would pass.
               if ( StringUtil.StrCmp(AV38IndResDisp, "N") == 0 )
               {
                  if ( StringUtil.StrCmp(AV67TemDisponi, "S") == 0 )
                  {
                     if ( AV60QtdReserva < AV55QtdExeNaBiblioteca )
                     {
                        AV68TemErro = "S";
                        Gx_msg = "Reserva não efetuada pois existem obras disponíveis para retirada.";
                     }
                  }
               }
            }
            if ( StringUtil.StrCmp(AV68TemErro, "N") == 0 )
            {
               // More permitted volumes on the shelf than reservations means one is held for this
               // reader. The reservation then gets an expiry date and is marked as notified ("S").
               // Otherwise it has no expiry (the minimum date) and is marked "N".
               if ( AV55QtdExeNaBiblioteca > AV60QtdReserva )
               {
                  // Fetches the configurable message for a reservation with a copy available. Its
                  // "@DATA VALIDADE@" placeholder is filled with the formatted expiry below.
                  new retornaconfiguracaomsgreservacomdisponibilidade(context ).execute( out  AV96MsgReservaComDisponibilidade) ;
                  // The expiry starts at today plus ParQtdDiaR days. With 3 days it is today + 3,
                  // and garnorex084 may then move it, since the date is passed by ref along with the
                  // Saturday, Sunday and holiday flags.
                  AV16DatReserv = DateTimeUtil.DAdd( Gx_date, (int)(AV47ParQtdDiaR));
                  AV91CodLeitorAux = "";
                  AV44NroDiaSemana = 9;
                  new garnorex084(context ).execute(  AV75UndCodLeitor,  AV91CodLeitorAux,  Gx_date, ref  AV16DatReserv,  AV40IndSabad,  AV32IndDomin,  AV34IndFer,  AV44NroDiaSemana) ;
                  // pgsp070 renders AV16DatReserv as text. GXt_char2 carries the out value into
                  // AV97DatReservaChr10.
                  GXt_char2 = AV97DatReservaChr10;
                  new pgsp070(context ).execute(  AV16DatReserv, out  GXt_char2) ;
                  AV97DatReservaChr10 = GXt_char2;
                  Gx_msg = StringUtil.StringReplace( AV96MsgReservaComDisponibilidade, "@DATA VALIDADE@", AV97DatReservaChr10);
                  AV62ResIndAvisado = "S";
               }
               else
               {
                  new retornaconfiguracaomsgreservasemdisponibilidade(context ).execute( out  AV98MsgReservaSemDisponibilidade) ;
                  AV16DatReserv = DateTime.MinValue;
                  // Fetches the configurable message for a reservation with no copy available and
                  // returns it trimmed, without any date.
                  Gx_msg = StringUtil.Trim( AV98MsgReservaSemDisponibilidade);
                  AV62ResIndAvisado = "N";
               }
               // The reservation is always recorded against the first grouped document, whichever
               // grouped document held the available copies. garnorex178 takes both arguments by ref,
               // so it can change the document number as well as return the next sequence.
               AV22DocNroAgrupado = AV86Vt2NroDocumento[0];
               new garnorex178(context ).execute( ref  AV22DocNroAgrupado, ref  AV63ResUltSeq) ;
               /*
                  INSERT RECORD ON TABLE Abt020

               */
               A5DocNro = AV22DocNroAgrupado;
               // Fills the new Abt020 row. The volume is the selected one, the tome is 0 and the
               // request date is today. The expiry and the notified flag are the values chosen
               // above.
               A213ResNroSeq = AV63ResUltSeq;
               A214ResNroVolu = AV46NroVolSele;
               A215ResNroTomo = 0;
               A856ResDatSoli = Gx_date;
               A216ResDatVali = AV16DatReserv;
               A52UsbCod = AV76Usuario;
               A857ResIndAvis = AV62ResIndAvisado;
               // "A" is the status that P00JG4 counts as active, so this reservation counts in
               // later first passes and in the duplicate check.
               A858ResIndCanc = "A";
               A1062ResIndOrig = "L";
               // False marks ResIndOrig as not null, so "L" is stored.
               n1062ResIndOrig = false;
               A854ResCampo1L = " ";
               A855ResCodUnid = 0;
               /* Using cursor P00JG11 */
               pr_default.execute(9, new Object[] {A5DocNro, A213ResNroSeq, A856ResDatSoli, A216ResDatVali, A214ResNroVolu, A215ResNroTomo, A52UsbCod, A857ResIndAvis, A858ResIndCanc, A854ResCampo1L, A855ResCodUnid, n1062ResIndOrig, A1062ResIndOrig});
               pr_default.close(9);
               // Marks Abt020 as changed so that cached query results for that table are not
               // reused.
               dsDefault.SmartCacheProvider.SetUpdated("Abt020");
               // A status of 1 after the insert sets context.Gx_err to 1 and Gx_emsg to the
               // GXM_noupdate text. Gx_msg keeps the message built above.
               if ( (pr_default.getStatus(9) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         // Reached on every path that ends normally, so the insert is committed here.
         cleanup();
      }

      /// <summary>
      /// Commits the data stores under this procedure's name, then closes connections only if this
      /// instance created its own context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "garnorex342", pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Has no body; executePrivate closes each cursor right after use.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the one-element buffers each cursor writes its current row into and registers
      /// them with pr_default by cursor index. The order of each inner array must match the buf
      /// positions that getResults writes, so adding a column means changing both. It also sets
      /// Gx_date to today.
      /// </summary>
      public override void initialize( )
      {
         AV36IndOk = "";
         AV15DatNula = DateTime.MinValue;
         scmdbuf = "";
         P00JG2_A3ParCod = new short[1] ;
         P00JG2_A753ParQtdDiaR = new short[1] ;
         P00JG2_A737ParIndDomi = new string[] {""} ;
         P00JG2_A741ParIndSaba = new string[] {""} ;
         P00JG2_A738ParIndFeri = new string[] {""} ;
         A737ParIndDomi = "";
         A741ParIndSaba = "";
         A738ParIndFeri = "";
         AV32IndDomin = "";
         AV40IndSabad = "";
         AV34IndFer = "";
         P00JG3_A16UndCod = new short[1] ;
         P00JG3_A1058UndIndRese = new string[] {""} ;
         P00JG3_n1058UndIndRese = new bool[] {false} ;
         A1058UndIndRese = "";
         AV38IndResDisp = "";
         AV39IndReservaLib = "";
         AV35IndInformaResponsavel = "";
         AV30IndAgrupaUnidades = "";
         AV95IndExibirValidade = "";
         // Capacity for up to 999 grouped document numbers filled by pmap080.
         AV86Vt2NroDocumento = new int [999] ;
         AV29IndAchou = "";
         P00JG4_A53SetCod = new int[1] ;
         P00JG4_n53SetCod = new bool[] {false} ;
         P00JG4_A858ResIndCanc = new string[] {""} ;
         P00JG4_A214ResNroVolu = new int[1] ;
         P00JG4_A5DocNro = new int[1] ;
         P00JG4_A216ResDatVali = new DateTime[] {DateTime.MinValue} ;
         P00JG4_A52UsbCod = new string[] {""} ;
         P00JG4_A213ResNroSeq = new int[1] ;
         A858ResIndCanc = "";
         A216ResDatVali = DateTime.MinValue;
         A52UsbCod = "";
         AV67TemDisponi = "";
         AV41JaTemEmpre = "";
         AV43MenorDevol = DateTime.MinValue;
         P00JG5_A17DoeNroSequ = new short[1] ;
         P00JG5_A16UndCod = new short[1] ;
         P00JG5_A5DocNro = new int[1] ;
         P00JG5_A529DoeDesObse = new string[] {""} ;
         A529DoeDesObse = "";
         AV50PrimeiroVolume = "";
         P00JG6_A5DocNro = new int[1] ;
         P00JG6_A16UndCod = new short[1] ;
         P00JG6_A17DoeNroSequ = new short[1] ;
         P00JG6_A23DvoNroTomo = new short[1] ;
         P00JG6_A22DvoNroVolu = new int[1] ;
         P00JG6_A27DvoNroTomb = new int[1] ;
         P00JG6_A24CaeCod = new short[1] ;
         P00JG6_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P00JG6_A190CaeNom = new string[] {""} ;
         P00JG6_A390CaeCampo1L = new string[] {""} ;
         A542DvoDatbaix = DateTime.MinValue;
         A190CaeNom = "";
         A390CaeCampo1L = "";
         AV10Categoria = "";
         AV88CaeIndPedeConfirmacaoNoEmprestimo = "";
         AV87CaeIndArredondar = "";
         AV9CaeIndPodeReservar = "";
         AV90CaeIndDispensaAutenticacao = "";
         AV92CaeIndZeraRenovacaoNaBiblioteca = "";
         AV94CaeIndQuarentena = "";
         AV37IndPodEmp = "";
         P00JG7_A16UndCod = new short[1] ;
         P00JG7_A24CaeCod = new short[1] ;
         P00JG7_A412CecQtdMaxI = new short[1] ;
         P00JG7_A415CecTipPraz = new string[] {""} ;
         P00JG7_A51TiuCod = new string[] {""} ;
         A415CecTipPraz = "";
         A51TiuCod = "";
         AV48PodeEmpre = "";
         AV24EpiDatDevPrev = DateTime.MinValue;
         AV12DatDevBase = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV31IndDisp = "";
         P00JG8_A5DocNro = new int[1] ;
         P00JG8_A16UndCod = new short[1] ;
         P00JG8_A17DoeNroSequ = new short[1] ;
         P00JG8_A22DvoNroVolu = new int[1] ;
         P00JG8_A23DvoNroTomo = new short[1] ;
         P00JG8_A63EpiNroTomb = new int[1] ;
         P00JG8_A66EpiIndDevo = new string[] {""} ;
         P00JG8_A64EpiCodBibU = new string[] {""} ;
         P00JG8_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
         P00JG8_A61EptNroSequ = new long[1] ;
         A66EpiIndDevo = "";
         A64EpiCodBibU = "";
         A579EpiDatDevP = DateTime.MinValue;
         AV20Disponiv = "";
         GXt_date1 = DateTime.MinValue;
         P00JG9_A51TiuCod = new string[] {""} ;
         P00JG9_A963TiuQtdRese = new short[1] ;
         P00JG10_A1TidCod = new string[] {""} ;
         P00JG10_A5DocNro = new int[1] ;
         P00JG10_A506DocInd1 = new string[] {""} ;
         P00JG10_A949TidQtdRese = new short[1] ;
         A1TidCod = "";
         A506DocInd1 = "";
         AV68TemErro = "";
         AV96MsgReservaComDisponibilidade = "";
         AV16DatReserv = DateTime.MinValue;
         AV91CodLeitorAux = "";
         AV97DatReservaChr10 = "";
         GXt_char2 = "";
         AV62ResIndAvisado = "";
         AV98MsgReservaSemDisponibilidade = "";
         A856ResDatSoli = DateTime.MinValue;
         A857ResIndAvis = "";
         A1062ResIndOrig = "";
         A854ResCampo1L = "";
         Gx_emsg = "";
         // The buffer list is positional: entry n belongs to cursor n. Entry 9, the insert, is
         // empty because the insert returns no columns.
         pr_default = new DataStoreProvider(context, new garnorex342__default(),
            new Object[][] {
                new Object[] {
               P00JG2_A3ParCod, P00JG2_A753ParQtdDiaR, P00JG2_A737ParIndDomi, P00JG2_A741ParIndSaba, P00JG2_A738ParIndFeri
               }
               , new Object[] {
               P00JG3_A16UndCod, P00JG3_A1058UndIndRese, P00JG3_n1058UndIndRese
               }
               , new Object[] {
               P00JG4_A53SetCod, P00JG4_n53SetCod, P00JG4_A858ResIndCanc, P00JG4_A214ResNroVolu, P00JG4_A5DocNro, P00JG4_A216ResDatVali, P00JG4_A52UsbCod, P00JG4_A213ResNroSeq
               }
               , new Object[] {
               P00JG5_A17DoeNroSequ, P00JG5_A16UndCod, P00JG5_A5DocNro, P00JG5_A529DoeDesObse
               }
               , new Object[] {
               P00JG6_A5DocNro, P00JG6_A16UndCod, P00JG6_A17DoeNroSequ, P00JG6_A23DvoNroTomo, P00JG6_A22DvoNroVolu, P00JG6_A27DvoNroTomb, P00JG6_A24CaeCod, P00JG6_A542DvoDatbaix, P00JG6_A190CaeNom, P00JG6_A390CaeCampo1L
               }
               , new Object[] {
               P00JG7_A16UndCod, P00JG7_A24CaeCod, P00JG7_A412CecQtdMaxI, P00JG7_A415CecTipPraz, P00JG7_A51TiuCod
               }
               , new Object[] {
               P00JG8_A5DocNro, P00JG8_A16UndCod, P00JG8_A17DoeNroSequ, P00JG8_A22DvoNroVolu, P00JG8_A23DvoNroTomo, P00JG8_A63EpiNroTomb, P00JG8_A66EpiIndDevo, P00JG8_A64EpiCodBibU, P00JG8_A579EpiDatDevP, P00JG8_A61EptNroSequ
               }
               , new Object[] {
               P00JG9_A51TiuCod, P00JG9_A963TiuQtdRese
               }
               , new Object[] {
               P00JG10_A1TidCod, P00JG10_A5DocNro, P00JG10_A506DocInd1, P00JG10_A949TidQtdRese
               }
               , new Object[] {
               }
            }
         );
         // Today's date from the context. It is the base for the expiry date and the request date
         // of the new reservation.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV59QtdRegistros ;
      private short A3ParCod ;
      private short A753ParQtdDiaR ;
      private short AV47ParQtdDiaR ;
      private short AV75UndCodLeitor ;
      private short A16UndCod ;
      private short AV53QtdDocumentosAgupados ;
      private short AV74UndCodIni ;
      private short AV73UndCodFim ;
      /// <summary>
      /// Number of active reservations for the selected volume, summed over all grouped documents
      /// in the first pass.
      /// </summary>
      private short AV60QtdReserva ;
      /// <summary>
      /// Number of copies whose first matching volume may be reserved by this reader type. A zero
      /// value fails check 6.
      /// </summary>
      private short AV56QtdExePermitidos ;
      /// <summary>
      /// Number of permitted volume rows currently on the shelf. It is compared with AV60QtdReserva
      /// in check 7 and in the expiry decision.
      /// </summary>
      private short AV55QtdExeNaBiblioteca ;
      private short AV54QtdExeEmprestados ;
      private short A17DoeNroSequ ;
      private short AV23DoeNro ;
      private short A23DvoNroTomo ;
      private short A24CaeCod ;
      private short A412CecQtdMaxI ;
      private short A963TiuQtdRese ;
      private short AV72TiuQtdReservasPermitidas ;
      private short A949TidQtdRese ;
      private short AV70TidQtdReservasPermitidas ;
      private short AV61QtdReservasAtivas ;
      private short AV44NroDiaSemana ;
      private short A215ResNroTomo ;
      private short A855ResCodUnid ;
      private int AV21DocNro ;
      private int AV46NroVolSele ;
      private int AV28iDocumento ;
      private int AV22DocNroAgrupado ;
      private int A53SetCod ;
      private int A214ResNroVolu ;
      private int A5DocNro ;
      private int A213ResNroSeq ;
      private int A22DvoNroVolu ;
      private int A27DvoNroTomb ;
      private int A63EpiNroTomb ;
      private int AV63ResUltSeq ;
      private int GX_INS114 ;
      private long A61EptNroSequ ;
      private decimal AV89ValFatMult ;
      private string AV76Usuario ;
      private string AV71TiuCod ;
      private string AV33IndEfetiva ;
      /// <summary>
      /// The result returned to the caller: the progress text, the first failed check's message, or
      /// the configured success message.
      /// </summary>
      private string Gx_msg ;
      private string AV36IndOk ;
      private string scmdbuf ;
      private string A737ParIndDomi ;
      private string A741ParIndSaba ;
      private string A738ParIndFeri ;
      private string AV32IndDomin ;
      private string AV40IndSabad ;
      private string AV34IndFer ;
      private string A1058UndIndRese ;
      private string AV38IndResDisp ;
      private string AV39IndReservaLib ;
      private string AV35IndInformaResponsavel ;
      private string AV30IndAgrupaUnidades ;
      private string AV95IndExibirValidade ;
      private string AV29IndAchou ;
      private string A858ResIndCanc ;
      private string A52UsbCod ;
      private string AV67TemDisponi ;
      private string AV41JaTemEmpre ;
      private string A529DoeDesObse ;
      private string AV50PrimeiroVolume ;
      private string A190CaeNom ;
      private string A390CaeCampo1L ;
      private string AV10Categoria ;
      private string AV88CaeIndPedeConfirmacaoNoEmprestimo ;
      private string AV87CaeIndArredondar ;
      private string AV9CaeIndPodeReservar ;
      private string AV90CaeIndDispensaAutenticacao ;
      private string AV92CaeIndZeraRenovacaoNaBiblioteca ;
      private string AV94CaeIndQuarentena ;
      private string AV37IndPodEmp ;
      private string A415CecTipPraz ;
      private string A51TiuCod ;
      private string AV48PodeEmpre ;
      private string AV31IndDisp ;
      private string A66EpiIndDevo ;
      private string A64EpiCodBibU ;
      private string AV20Disponiv ;
      private string A1TidCod ;
      private string A506DocInd1 ;
      private string AV68TemErro ;
      private string AV96MsgReservaComDisponibilidade ;
      private string AV91CodLeitorAux ;
      private string AV97DatReservaChr10 ;
      private string GXt_char2 ;
      private string AV62ResIndAvisado ;
      private string AV98MsgReservaSemDisponibilidade ;
      private string A857ResIndAvis ;
      private string A1062ResIndOrig ;
      private string A854ResCampo1L ;
      private string Gx_emsg ;
      private DateTime AV24EpiDatDevPrev ;
      private DateTime A579EpiDatDevP ;
      private DateTime AV15DatNula ;
      private DateTime A216ResDatVali ;
      private DateTime AV43MenorDevol ;
      private DateTime A542DvoDatbaix ;
      private DateTime AV12DatDevBase ;
      private DateTime Gx_date ;
      private DateTime GXt_date1 ;
      private DateTime AV16DatReserv ;
      private DateTime A856ResDatSoli ;
      private bool n1058UndIndRese ;
      private bool n53SetCod ;
      private bool n1062ResIndOrig ;
      private string aP5_Gx_msg ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the cursors defined in garnorex342__default, addressed by index 0 to 9, and fills the
      /// registered buffers on each fetch.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each P00JGn array has one element and is overwritten on every fetch, so values must be
      /// copied into fields before readNext.
      /// </summary>
      private short[] P00JG2_A3ParCod ;
      private short[] P00JG2_A753ParQtdDiaR ;
      private string[] P00JG2_A737ParIndDomi ;
      private string[] P00JG2_A741ParIndSaba ;
      private string[] P00JG2_A738ParIndFeri ;
      private short[] P00JG3_A16UndCod ;
      private string[] P00JG3_A1058UndIndRese ;
      private bool[] P00JG3_n1058UndIndRese ;
      private int[] P00JG4_A53SetCod ;
      private bool[] P00JG4_n53SetCod ;
      private string[] P00JG4_A858ResIndCanc ;
      private int[] P00JG4_A214ResNroVolu ;
      private int[] P00JG4_A5DocNro ;
      private DateTime[] P00JG4_A216ResDatVali ;
      private string[] P00JG4_A52UsbCod ;
      private int[] P00JG4_A213ResNroSeq ;
      private short[] P00JG5_A17DoeNroSequ ;
      private short[] P00JG5_A16UndCod ;
      private int[] P00JG5_A5DocNro ;
      private string[] P00JG5_A529DoeDesObse ;
      private int[] P00JG6_A5DocNro ;
      private short[] P00JG6_A16UndCod ;
      private short[] P00JG6_A17DoeNroSequ ;
      private short[] P00JG6_A23DvoNroTomo ;
      private int[] P00JG6_A22DvoNroVolu ;
      private int[] P00JG6_A27DvoNroTomb ;
      private short[] P00JG6_A24CaeCod ;
      private DateTime[] P00JG6_A542DvoDatbaix ;
      private string[] P00JG6_A190CaeNom ;
      private string[] P00JG6_A390CaeCampo1L ;
      private short[] P00JG7_A16UndCod ;
      private short[] P00JG7_A24CaeCod ;
      private short[] P00JG7_A412CecQtdMaxI ;
      private string[] P00JG7_A415CecTipPraz ;
      private string[] P00JG7_A51TiuCod ;
      private int[] P00JG8_A5DocNro ;
      private short[] P00JG8_A16UndCod ;
      private short[] P00JG8_A17DoeNroSequ ;
      private int[] P00JG8_A22DvoNroVolu ;
      private short[] P00JG8_A23DvoNroTomo ;
      private int[] P00JG8_A63EpiNroTomb ;
      private string[] P00JG8_A66EpiIndDevo ;
      private string[] P00JG8_A64EpiCodBibU ;
      private DateTime[] P00JG8_A579EpiDatDevP ;
      private long[] P00JG8_A61EptNroSequ ;
      private string[] P00JG9_A51TiuCod ;
      private short[] P00JG9_A963TiuQtdRese ;
      private string[] P00JG10_A1TidCod ;
      private int[] P00JG10_A5DocNro ;
      private string[] P00JG10_A506DocInd1 ;
      private short[] P00JG10_A949TidQtdRese ;
      /// <summary>
      /// Grouped document numbers, zero-based. Entry 0 is the document the reservation is inserted
      /// under.
      /// </summary>
      private int[] AV86Vt2NroDocumento ;
   }

   /// <summary>
   /// Holds the SQL and the column mapping for the cursors used by garnorex342, addressed by the index
   /// passed to pr_default.
   /// </summary>
   public class garnorex342__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Indexes 0 to 8 are read cursors and index 9 is the insert. The positions must match the
      /// numbers passed to pr_default.execute and the buffer list in initialize.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
        ,new ForEachCursor(def[1])
        ,new ForEachCursor(def[2])
        ,new ForEachCursor(def[3])
        ,new ForEachCursor(def[4])
        ,new ForEachCursor(def[5])
        ,new ForEachCursor(def[6])
        ,new ForEachCursor(def[7])
        ,new ForEachCursor(def[8])
        ,new UpdateCursor(def[9])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Each parameter array lists its placeholders in the order of the values passed to
          // pr_default.execute. P00JG2 takes none.
          Object[] prmP00JG2;
          prmP00JG2 = new Object[] {
          };
          Object[] prmP00JG3;
          prmP00JG3 = new Object[] {
          new ParDefinition("AV75UndCodLeitor",GXType.Int16,3,0)
          };
          Object[] prmP00JG4;
          prmP00JG4 = new Object[] {
          new ParDefinition("AV22DocNroAgrupado",GXType.Int32,9,0) ,
          new ParDefinition("AV46NroVolSele",GXType.Int32,9,0) ,
          new ParDefinition("AV74UndCodIni",GXType.Int16,3,0) ,
          new ParDefinition("AV73UndCodFim",GXType.Int16,3,0)
          };
          Object[] prmP00JG5;
          prmP00JG5 = new Object[] {
          new ParDefinition("AV22DocNroAgrupado",GXType.Int32,9,0) ,
          new ParDefinition("AV74UndCodIni",GXType.Int16,3,0) ,
          new ParDefinition("AV73UndCodFim",GXType.Int16,3,0)
          };
          // The values bound as UndCod and DoeNroSequ come from the current P00JG5 row and filter
          // T1.SetCod and T1.DoeNroSequ.
          Object[] prmP00JG6;
          prmP00JG6 = new Object[] {
          new ParDefinition("DocNro",GXType.Int32,9,0) ,
          new ParDefinition("UndCod",GXType.Int16,4,0) ,
          new ParDefinition("DoeNroSequ",GXType.Int16,4,0) ,
          new ParDefinition("AV46NroVolSele",GXType.Int32,9,0) ,
          new ParDefinition("AV15DatNula",GXType.Date,8,0)
          };
          Object[] prmP00JG7;
          prmP00JG7 = new Object[] {
          new ParDefinition("UndCod",GXType.Int16,3,0) ,
          new ParDefinition("AV71TiuCod",GXType.NChar,2,0) ,
          new ParDefinition("CaeCod",GXType.Int16,4,0)
          };
          Object[] prmP00JG8;
          prmP00JG8 = new Object[] {
          new ParDefinition("UndCod",GXType.Int16,4,0) ,
          new ParDefinition("DvoNroTomb",GXType.Int32,9,0) ,
          new ParDefinition("DocNro",GXType.Int32,9,0) ,
          new ParDefinition("DoeNroSequ",GXType.Int16,4,0) ,
          new ParDefinition("DvoNroVolu",GXType.Int32,9,0) ,
          new ParDefinition("DvoNroTomo",GXType.Int16,4,0)
          };
          Object[] prmP00JG9;
          prmP00JG9 = new Object[] {
          new ParDefinition("AV71TiuCod",GXType.NChar,2,0)
          };
          Object[] prmP00JG10;
          prmP00JG10 = new Object[] {
          new ParDefinition("AV21DocNro",GXType.Int32,9,0)
          };
          Object[] prmP00JG11;
          prmP00JG11 = new Object[] {
          new ParDefinition("DocNro",GXType.Int32,9,0) ,
          new ParDefinition("ResNroSeq",GXType.Int32,9,0) ,
          new ParDefinition("ResDatSoli",GXType.Date,8,0) ,
          new ParDefinition("ResDatVali",GXType.Date,8,0) ,
          new ParDefinition("ResNroVolu",GXType.Int32,9,0) ,
          new ParDefinition("ResNroTomo",GXType.Int16,4,0) ,
          new ParDefinition("UsbCod",GXType.NChar,6,0) ,
          new ParDefinition("ResIndAvis",GXType.NChar,1,0) ,
          new ParDefinition("ResIndCanc",GXType.NChar,1,0) ,
          new ParDefinition("ResCampo1L",GXType.NVarChar,50,0) ,
          new ParDefinition("ResCodUnid",GXType.Int16,3,0) ,
          new ParDefinition("ResIndOrig",GXType.NChar,1,0)
          };
          // P00JG4 counts only rows with ResIndCanc 'A', P00JG6 keeps only volumes whose
          // DvoDatbaix equals the passed date, and P00JG8's LEFT JOIN keeps volumes without loans.
          // P00JG11 binds its twelve values in the same order as the prmP00JG11 list.
          def = new CursorDef[] {
              new CursorDef("P00JG2", "SELECT ParCod, ParQtdDiaR, ParIndDomi, ParIndSaba, ParIndFeri FROM Abt003 ORDER BY ParCod DESC",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JG2,0,new Object[]{})
             ,new CursorDef("P00JG3", "SELECT UndCod, UndIndRese FROM Abt002 WHERE UndCod = :AV75UndCodLeitor ORDER BY UndCod DESC",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JG3,1,new Object[]{})
             ,new CursorDef("P00JG4", "SELECT SetCod, ResIndCanc, ResNroVolu, DocNro, ResDatVali, UsbCod, ResNroSeq FROM Abt020 WHERE (DocNro = :AV22DocNroAgrupado) AND (ResNroVolu = :AV46NroVolSele) AND (SetCod >= :AV74UndCodIni and SetCod <= :AV73UndCodFim) AND (ResIndCanc = 'A') ORDER BY DocNro, ResNroVolu DESC, ResIndCanc DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JG4,100,new Object[]{})
             ,new CursorDef("P00JG5", "SELECT DoeNroSequ, SetCod, DocNro, DoeDesObse FROM Abt004 WHERE (DocNro = :AV22DocNroAgrupado) AND (SetCod >= :AV74UndCodIni and SetCod <= :AV73UndCodFim) ORDER BY DocNro, SetCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JG5,100,new Object[]{})
             ,new CursorDef("P00JG6", "SELECT T1.DocNro, T1.SetCod, T1.DoeNroSequ, T1.DvoNroTomo, T1.DvoNroVolu, T1.DvoNroTomb, T1.CaeCod, T1.DvoDatbaix, T3.CaeNom, T3.CaeCampo1L FROM (Abt006 T1 INNER JOIN Abt011 T2 ON T2.SetCod = T1.SetCod) INNER JOIN Abt010 T3 ON T3.CaeCod = T2.CaeCod WHERE (T1.DocNro = :DocNro) AND (T1.SetCod = :UndCod) AND (T1.DoeNroSequ = :DoeNroSequ) AND (T1.DvoNroVolu = :AV46NroVolSele) AND (T1.DvoDatbaix = :AV15DatNula) AND (T2.CaeCod = T1.CaeCod) ORDER BY T1.DocNro, T1.SetCod, T1.DoeNroSequ, T1.DvoNroTomo DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JG6,100,new Object[]{})
             ,new CursorDef("P00JG7", "SELECT T1.SetCod, T1.CaeCod, T1.CecQtdMaxI, T1.CecTipPraz, T1.TiuCod FROM Abt011 T1 INNER JOIN Abt009 T2 ON T2.TiuCod = T1.TiuCod WHERE (T1.SetCod = :UndCod) AND (T1.TiuCod = :AV71TiuCod) AND (T1.CaeCod = :CaeCod) ORDER BY T1.SetCod DESC, T1.CaeCod DESC, T1.TiuCod DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JG7,100,new Object[]{})
             ,new CursorDef("P00JG8", "SELECT T1.DocNro, T1.SetCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo, T2.EpiNroTomb, T2.EpiIndDevo, T2.EpiCodBibU, T2.EpiDatDevP, T2.EptNroSequ FROM (Abt006 T1 LEFT JOIN Abt013 T2 ON T2.SetCod = T1.SetCod AND T2.EpiNroTomb = T1.DvoNroTomb) WHERE (T1.SetCod = :UndCod) AND (T1.DvoNroTomb = :DvoNroTomb) AND (T1.DocNro = :DocNro) AND (T1.DoeNroSequ = :DoeNroSequ) AND (T1.DvoNroVolu = :DvoNroVolu) AND (T1.DvoNroTomo = :DvoNroTomo) ORDER BY T1.SetCod DESC, T1.DvoNroTomb DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JG8,1,new Object[]{})
             ,new CursorDef("P00JG9", "SELECT TiuCod, TiuQtdRese FROM Abt009 WHERE TiuCod = :AV71TiuCod ORDER BY TiuCod DESC",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JG9,1,new Object[]{})
             ,new CursorDef("P00JG10", "SELECT T1.TidCod, T1.DocNro, T2.DocInd1, T2.TidQtdRese FROM (Abt005 T1 INNER JOIN Abt008 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV21DocNro ORDER BY T1.DocNro DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JG10,1,new Object[]{})
             ,new CursorDef("P00JG11", "INSERT INTO Abt020(DocNro, ResNroSeq, ResDatSoli, ResDatVali, ResNroVolu, ResNroTomo, UsbCod, ResIndAvis, ResIndCanc, ResCampo1L, ResCodUnid, ResIndOrig) VALUES(:DocNro, :ResNroSeq, :ResDatSoli, :ResDatVali, :ResNroVolu, :ResNroTomo, :UsbCod, :ResIndAvis, :ResIndCanc, :ResCampo1L, :ResCodUnid, :ResIndOrig)", GxErrorMask.GX_NOMASK,prmP00JG11)
          };
       }
    }

    /// <summary>
    /// Copies the columns of the current row into the buffers of the given cursor. Column numbers
    /// start at 1, the second argument of getString is the column length, and wasNull fills the
    /// null flags.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((string[]) buf[4])[0] = rslt.getString(5, 1);
                return;
             // buf[2] records whether UndIndRese came back as null.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
             // SetCod's null flag is kept in buf[1], and UsbCod is read with length 6 to match the
             // reader code it is compared with.
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 1);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((int[]) buf[4])[0] = rslt.getInt(4);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                ((string[]) buf[6])[0] = rslt.getString(6, 6);
                ((int[]) buf[7])[0] = rslt.getInt(7);
                return;
             // DoeDesObse is read as long text.
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getLongVarchar(4);
                return;
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
                ((string[]) buf[8])[0] = rslt.getString(9, 50);
                ((string[]) buf[9])[0] = rslt.getString(10, 50);
                return;
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((string[]) buf[4])[0] = rslt.getString(5, 2);
                return;
             // These loan columns come from the LEFT JOIN, so for a volume that has never been
             // lent they describe a missing Abt013 row.
             case 6 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((string[]) buf[6])[0] = rslt.getString(7, 1);
                ((string[]) buf[7])[0] = rslt.getString(8, 6);
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
                ((long[]) buf[9])[0] = rslt.getLong(10);
                return;
             case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             case 8 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 50);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
       }
    }

 }

}
