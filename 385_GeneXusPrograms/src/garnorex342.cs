/*
 * Decides whether a reader may reserve one volume of a document and, when the caller passes
 * IndEfetiva "S", records the reservation as a new Reserva row. The public entry points copy the
 * inputs into fields, call initialize to bind one-slot buffers to the cursors of
 * garnorex342__default, and run executePrivate, which leaves its answer in Gx_msg. executePrivate
 * first gathers settings from the parameter table, the reader's unit, several helper procedures
 * and the list of grouped document numbers. It then counts active reservations, reservable copies,
 * free copies and loans across those documents, reads the reader-type and document-type limits,
 * and applies the checks in a fixed order before cleanup commits.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Web.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// Every input, counter, flag and cursor buffer is a field, so executePrivate and the helpers
   /// share state only through the instance; initialize resets the working fields and rebuilds
   /// pr_default before each run, while the five inputs are set by the entry points.
   /// </summary>
   public class garnorex342 : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections when the run ends.
      /// </summary>
      public garnorex342( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Use from another procedure: the caller's context is shared, so the work joins the caller's
      /// data stores, and IsMain false leaves the connections open for the caller. No theme is set
      /// on this path.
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
      /// Synchronous entry point. The inputs can be stored before initialize because initialize
      /// does not touch them, and initialize must precede executePrivate since it creates the
      /// cursor buffers and pr_default that executePrivate reads. The out message is whatever text
      /// executePrivate last put in Gx_msg.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           String aP1_Usuario ,
                           String aP2_TiuCod ,
                           int aP3_NroVolSele ,
                           String aP4_IndEfetiva ,
                           out String aP5_Gx_msg )
      {
         this.AV19DocNro = aP0_DocNro;
         this.AV53Usuario = aP1_Usuario;
         this.AV52TiuCod = aP2_TiuCod;
         this.AV36NroVolSele = aP3_NroVolSele;
         this.AV54IndEfetiva = aP4_IndEfetiva;
         // The message starts empty and executePrivate overwrites it in its first step.
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP5_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Same steps as execute, but the final message is returned instead of passed through an out
      /// parameter.
      /// </summary>
      public String executeUdp( int aP0_DocNro ,
                                String aP1_Usuario ,
                                String aP2_TiuCod ,
                                int aP3_NroVolSele ,
                                String aP4_IndEfetiva )
      {
         this.AV19DocNro = aP0_DocNro;
         this.AV53Usuario = aP1_Usuario;
         this.AV52TiuCod = aP2_TiuCod;
         this.AV36NroVolSele = aP3_NroVolSele;
         this.AV54IndEfetiva = aP4_IndEfetiva;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP5_Gx_msg=this.Gx_msg;
         return Gx_msg ;
      }

      /// <summary>
      /// Queued run: a fresh instance built with the parameterless constructor gets its own
      /// context, so it loads, commits and closes its own data stores on a pool thread, and this
      /// call returns without waiting for that work.
      /// </summary>
      public void executeSubmit( int aP0_DocNro ,
                                 String aP1_Usuario ,
                                 String aP2_TiuCod ,
                                 int aP3_NroVolSele ,
                                 String aP4_IndEfetiva ,
                                 out String aP5_Gx_msg )
      {
         garnorex342 objpabp342;
         objpabp342 = new garnorex342();
         objpabp342.AV19DocNro = aP0_DocNro;
         objpabp342.AV53Usuario = aP1_Usuario;
         objpabp342.AV52TiuCod = aP2_TiuCod;
         objpabp342.AV36NroVolSele = aP3_NroVolSele;
         objpabp342.AV54IndEfetiva = aP4_IndEfetiva;
         objpabp342.Gx_msg = "" ;
         objpabp342.initialize();
         // executePrivateCatch has the single object parameter that WaitCallback requires, which
         // is why the queued work goes through it instead of executePrivate.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpabp342.executePrivateCatch ));
         aP5_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Only the queued path goes through this wrapper; execute and executeUdp call executePrivate
      /// directly, so their exceptions reach the caller.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      /// <summary>
      /// The phases depend on their order: settings come first because the unit range and flags
      /// feed every later query, then the reservation and copy counts, then the limits, and only
      /// then the checks and the insert, which read all of those counters.
      /// </summary>
      private void executePrivate( )
      {
         AV27IndOk = "N" ;
         AV55QtdRegistros = 0 ;
         // DatNula is the empty date; P00EC6 compares DvoDatbaix with it, so only volume rows
         // whose DvoDatbaix holds that empty date are counted.
         AV14DatNula = DateTime.MinValue;
         // This text is the final message whenever IndEfetiva is not "S", since Gx_msg is written
         // again only inside the commit branch.
         Gx_msg = "Processamento das reservas. Etapa inicial" ;
         /* Using cursor P00EC2 */
         pr_default.execute(0);
         // P00EC2 sorts Parametros by ParCod descending and the loop stops after the first row, so
         // the row with the highest ParCod supplies the day count and the Saturday, Sunday and
         // holiday flags. With no rows, this step leaves them unassigned.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A559ParCod = P00EC2_A559ParCod[0] ;
            A597ParQtdDiaR = P00EC2_A597ParQtdDiaR[0] ;
            A581ParIndDomi = P00EC2_A581ParIndDomi[0] ;
            A585ParIndSaba = P00EC2_A585ParIndSaba[0] ;
            A582ParIndFeri = P00EC2_A582ParIndFeri[0] ;
            AV37ParQtdDiaR = A597ParQtdDiaR;
            AV25IndDomin = A581ParIndDomi;
            AV30IndSabad = A585ParIndSaba;
            AV26IndFer = A582ParIndFeri;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // AV85UndCodLeitor is passed by ref along with the user code, and the value it holds
         // afterwards serves as the reader's unit in P00EC3, in the single-unit range and in the
         // call to garnorex084.
         new pmip059(context ).execute( ref  AV53Usuario, ref  AV85UndCodLeitor) ;
         /* Using cursor P00EC3 */
         pr_default.execute(1, new Object[] {AV85UndCodLeitor});
         // Takes UndIndRese of the reader's unit from the first matching row. When no row matches,
         // AV29IndResDisp stays empty, so the later rule that applies only to "N" does not fire.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A922UndCod = P00EC3_A922UndCod[0] ;
            A1005UndIndRese = P00EC3_A1005UndIndRese[0] ;
            n1005UndIndRese = P00EC3_n1005UndIndRese[0] ;
            AV29IndResDisp = A1005UndIndRese;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
         // Of the three flags returned, AV67IndReservaLib gates the first check of the commit
         // branch and AV74IndAgrupaUnidades picks the unit range just below.
         new pgsp175(context ).execute( out  AV67IndReservaLib, out  AV75IndInformaResponsavel, out  AV74IndAgrupaUnidades) ;
         // pmap080 returns, for AV19DocNro, a count and an array of document numbers; both loops
         // below read slots 0 to count-1, and the insert uses slot 0. With a count of 0 neither
         // loop runs and every counter stays 0.
         new pmap080(context ).execute(  AV19DocNro, out  AV78QtdDocumentosAgupados, out  AV79Vt2NroDocumento) ;
         // Example: with grouping "S", the range is 0 to 999 and P00EC4 and P00EC5 accept rows
         // from any unit code in that range; otherwise, with reader unit 7, the range is 7 to 7.
         // Rows whose Setor join finds nothing pass in both cases, because both queries also
         // accept T2.UndCod IS NULL.
         if ( StringUtil.StrCmp(AV74IndAgrupaUnidades, "S") == 0 )
         {
            AV76UndCodIni = 0 ;
            AV77UndCodFim = 999 ;
         }
         else
         {
            AV76UndCodIni = AV85UndCodLeitor ;
            AV77UndCodFim = AV85UndCodLeitor ;
         }
         // IndAchou and QtdReserva accumulate across all grouped documents, not per document.
         AV23IndAchou = "N" ;
         AV45QtdReserva = 0 ;
         AV80iDocumento = 1 ;
         // Counts active reservations (ResIndCanc 'A') on the selected volume number for each
         // grouped document within the unit range. Example: two grouped documents with 1 and 2
         // such rows give QtdReserva 3, and if any of those rows has UsbCod equal to the user,
         // IndAchou becomes "S".
         while ( AV80iDocumento <= AV78QtdDocumentosAgupados )
         {
            // The counter runs from 1 while the array is zero-based, hence the -1.
            AV81DocNroAgrupado = AV79Vt2NroDocumento[AV80iDocumento-1] ;
            /* Using cursor P00EC4 */
            pr_default.execute(2, new Object[] {AV81DocNroAgrupado, AV36NroVolSele, AV76UndCodIni, AV77UndCodFim});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A779SetCod = P00EC4_A779SetCod[0] ;
               n779SetCod = P00EC4_n779SetCod[0] ;
               A726ResIndCanc = P00EC4_A726ResIndCanc[0] ;
               A729ResNroVolu = P00EC4_A729ResNroVolu[0] ;
               A258DocNro = P00EC4_A258DocNro[0] ;
               A724ResDatVali = P00EC4_A724ResDatVali[0] ;
               A787UsbCod = P00EC4_A787UsbCod[0] ;
               A727ResNroSeq = P00EC4_A727ResNroSeq[0] ;
               A779SetCod = P00EC4_A779SetCod[0] ;
               n779SetCod = P00EC4_n779SetCod[0] ;
               AV45QtdReserva = (short)(AV45QtdReserva+1);
               if ( StringUtil.StrCmp(A787UsbCod, AV53Usuario) == 0 )
               {
                  AV23IndAchou = "S" ;
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
            AV80iDocumento = (int)(AV80iDocumento+1);
         }
         // These counters and flags also span all grouped documents; the checks in the commit
         // branch read them.
         AV49TemDisponi = "N" ;
         AV31JaTemEmpre = "N" ;
         AV33MenorDevol = DateTime.MinValue;
         AV43QtdExePermitidos = 0 ;
         AV42QtdExeNaBiblioteca = 0 ;
         AV63QtdExeEmprestados = 0 ;
         AV80iDocumento = 1 ;
         // Walks every copy (P00EC5) of each grouped document in the unit range, ordered by
         // DoeDesObse, and for each copy every row of the selected volume (P00EC6) with the empty
         // DvoDatbaix. Cursor 4 is reopened for each copy and closed before cursor 3 advances, so
         // the nested queries can reuse the same cursor slot.
         while ( AV80iDocumento <= AV78QtdDocumentosAgupados )
         {
            AV81DocNroAgrupado = AV79Vt2NroDocumento[AV80iDocumento-1] ;
            /* Using cursor P00EC5 */
            pr_default.execute(3, new Object[] {AV81DocNroAgrupado, AV76UndCodIni, AV77UndCodFim});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A281DoeNroSequ = P00EC5_A281DoeNroSequ[0] ;
               A922UndCod = P00EC5_A922UndCod[0] ;
               A258DocNro = P00EC5_A258DocNro[0] ;
               A278DoeDesObse = P00EC5_A278DoeDesObse[0] ;
               AV20DoeNro = A281DoeNroSequ;
               // Reset per copy so that only the first volume row of each copy decides whether the
               // copy counts as permitted. Example: a copy with two reservable tome rows adds 1 to
               // QtdExePermitidos but, if both are free, 2 to QtdExeNaBiblioteca.
               AV69PrimeiroVolume = "S" ;
               /* Using cursor P00EC6 */
               pr_default.execute(4, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, AV36NroVolSele, AV14DatNula});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A316DvoNroTomo = P00EC6_A316DvoNroTomo[0] ;
                  A317DvoNroVolu = P00EC6_A317DvoNroVolu[0] ;
                  A315DvoNroTomb = P00EC6_A315DvoNroTomb[0] ;
                  A79CaeCod = P00EC6_A79CaeCod[0] ;
                  A306DvoDatbaix = P00EC6_A306DvoDatbaix[0] ;
                  A84CaeNom = P00EC6_A84CaeNom[0] ;
                  A78CaeCampo1L = P00EC6_A78CaeCampo1L[0] ;
                  A84CaeNom = P00EC6_A84CaeNom[0] ;
                  A78CaeCampo1L = P00EC6_A78CaeCampo1L[0] ;
                  AV9Categoria = A84CaeNom;
                  // The category's CaeCampo1L goes in and six values come out; of these, only
                  // AV87CaeIndPodeReservar is read in this method.
                  new desfrangalhacampolivredecategoriaparaemprestimo(context ).execute(  A78CaeCampo1L, out  AV91ValFatMult, out  AV90CaeIndPedeConfirmacaoNoEmprestimo, out  AV89CaeIndArredondar, out  AV87CaeIndPodeReservar, out  AV92CaeIndDispensaAutenticacao, out  AV94CaeIndZeraRenovacaoNaBiblioteca) ;
                  // A volume row becomes reservable ("S") only when its category allows reserving
                  // and P00EC7 finds a CategoriaEmprestimo row for the copy's unit, the reader
                  // type and the category; otherwise it stays "N".
                  AV28IndPodEmp = "N" ;
                  if ( StringUtil.StrCmp(AV87CaeIndPodeReservar, "S") == 0 )
                  {
                     /* Using cursor P00EC7 */
                     pr_default.execute(5, new Object[] {A922UndCod, AV52TiuCod, A79CaeCod});
                     while ( (pr_default.getStatus(5) != 101) )
                     {
                        A107CecQtdMaxI = P00EC7_A107CecQtdMaxI[0] ;
                        A110CecTipPraz = P00EC7_A110CecTipPraz[0] ;
                        // The first matching row is enough; the loop stops right after setting the
                        // flag.
                        A883TiuCod = P00EC7_A883TiuCod[0] ;
                        AV28IndPodEmp = "S" ;
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                     }
                     pr_default.close(5);
                  }
                  // The first volume row of a copy fixes PodeEmpre and the permitted count for
                  // that copy; later rows of the same copy skip this block.
                  if ( StringUtil.StrCmp(AV69PrimeiroVolume, "S") == 0 )
                  {
                     AV69PrimeiroVolume = "N" ;
                     if ( StringUtil.StrCmp(AV28IndPodEmp, "S") == 0 )
                     {
                        AV43QtdExePermitidos = (short)(AV43QtdExePermitidos+1);
                        AV38PodeEmpre = "Sim" ;
                     }
                     else
                     {
                        AV38PodeEmpre = "Não" ;
                     }
                  }
                  // Per-row defaults: no due date, today as the base date, and available until
                  // P00EC8 finds an open loan.
                  AV73EpiDatDevPrev = DateTime.MinValue;
                  AV11DatDevBase = Gx_date;
                  AV24IndDisp = "S" ;
                  /* Using cursor P00EC8 */
                  pr_default.execute(6, new Object[] {A922UndCod, A315DvoNroTomb, A258DocNro, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
                  // Any open loan row (EpiIndDevo "N") for this tome with a due date from
                  // 1999-12-31 on marks it as out. The last such row read, with the lowest
                  // EpiNroTomb, supplies the due date passed to pgsp168.
                  while ( (pr_default.getStatus(6) != 101) )
                  {
                     A359EpiNroTomb = P00EC8_A359EpiNroTomb[0] ;
                     A358EpiIndDevo = P00EC8_A358EpiIndDevo[0] ;
                     A355EpiDatDevP = P00EC8_A355EpiDatDevP[0] ;
                     A353EpiCodBibU = P00EC8_A353EpiCodBibU[0] ;
                     A364EptNroSequ = P00EC8_A364EptNroSequ[0] ;
                     if ( StringUtil.StrCmp(A358EpiIndDevo, "N") == 0 )
                     {
                        // Once JaTemEmpre is "S" it stays so for the rest of the run, so an open
                        // loan held by the user on any volume row of any grouped document blocks
                        // the reservation later.
                        if ( StringUtil.StrCmp(AV53Usuario, A353EpiCodBibU) == 0 )
                        {
                           AV31JaTemEmpre = "S" ;
                        }
                        AV73EpiDatDevPrev = A355EpiDatDevP;
                        AV24IndDisp = "N" ;
                     }
                     pr_default.readNext(6);
                  }
                  pr_default.close(6);
                  // TemDisponi records that at least one row was both free and reservable; free
                  // rows in categories that cannot be reserved do not set it.
                  if ( StringUtil.StrCmp(AV24IndDisp, "S") == 0 )
                  {
                     AV18Disponiv = "Sim" ;
                     if ( StringUtil.StrCmp(AV28IndPodEmp, "S") == 0 )
                     {
                        AV49TemDisponi = "S" ;
                     }
                  }
                  else
                  {
                     AV18Disponiv = "Não" ;
                     // GXt_date1 is preset to the current base date and then filled by pgsp168
                     // from the due date of the open loan; the result goes back into DatDevBase.
                     GXt_date1 = AV11DatDevBase;
                     new pgsp168(context ).execute(  AV73EpiDatDevPrev, out  GXt_date1) ;
                     AV11DatDevBase = GXt_date1;
                  }
                  // Counts each free, reservable volume row; the next block counts each loaned,
                  // reservable row and stops at 999.
                  if ( (StringUtil.StrCmp(AV28IndPodEmp, "S")==0) && (StringUtil.StrCmp(AV24IndDisp, "S")==0) )
                  {
                     AV42QtdExeNaBiblioteca = (short)(AV42QtdExeNaBiblioteca+1);
                  }
                  if ( (StringUtil.StrCmp(AV28IndPodEmp, "S")==0) && (StringUtil.StrCmp(AV24IndDisp, "N")==0) )
                  {
                     if ( AV63QtdExeEmprestados != 999 )
                     {
                        AV63QtdExeEmprestados = (short)(AV63QtdExeEmprestados+1);
                     }
                  }
                  // Moves to the next volume row of this copy; after the last one, cursor 4 closes
                  // and cursor 3 moves to the next copy.
                  pr_default.readNext(4);
               }
               pr_default.close(4);
               pr_default.readNext(3);
            }
            pr_default.close(3);
            AV80iDocumento = (int)(AV80iDocumento+1);
         }
         /* Using cursor P00EC9 */
         pr_default.execute(7, new Object[] {AV52TiuCod});
         // P00EC9 supplies the reader type's reservation limit from the first matching row; when
         // none matches, this step does not assign AV70TiuQtdReservasPermitidas.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A883TiuCod = P00EC9_A883TiuCod[0] ;
            A891TiuQtdRese = P00EC9_A891TiuQtdRese[0] ;
            AV70TiuQtdReservasPermitidas = A891TiuQtdRese;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(7);
         /* Using cursor P00EC10 */
         pr_default.execute(8, new Object[] {AV19DocNro});
         // P00EC10 looks up the document-type limit for AV19DocNro, the document passed in, not
         // the grouped ones. Its subquery takes the largest TidQtdRese per TidCod, and the LEFT
         // JOIN keeps the document even when TipoDocReserva has no row for its type.
         while ( (pr_default.getStatus(8) != 101) )
         {
            A863TidCod = P00EC10_A863TidCod[0] ;
            A258DocNro = P00EC10_A258DocNro[0] ;
            A250DocInd1 = P00EC10_A250DocInd1[0] ;
            A875TidQtdRese = P00EC10_A875TidQtdRese[0] ;
            A875TidQtdRese = P00EC10_A875TidQtdRese[0] ;
            AV72TidQtdReservasPermitidas = A875TidQtdRese;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(8);
         // garnorex058 returns the user's active reservation count, which both limits are compared
         // with below.
         new garnorex058(context ).execute( AV53Usuario, out  AV71QtdReservasAtivas) ;
         // Only IndEfetiva "S" runs the checks and can insert. Each check runs only while TemErro
         // is "N", so the first failing check sets Gx_msg and the rest are skipped; reordering
         // them changes which message the reader sees.
         if ( StringUtil.StrCmp(AV54IndEfetiva, "S") == 0 )
         {
            AV27IndOk = "S" ;
            AV50TemErro = "N" ;
            if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
            {
               // Check order: reservations enabled, no reservation by the user on this volume,
               // reader-type limit, document-type limit, no open loan held by the user, at least
               // one permitted copy, then the unit's free-copy rule.
               if ( StringUtil.StrCmp(AV67IndReservaLib, "S") != 0 )
               {
                  AV50TemErro = "S" ;
                  Gx_msg = "As reservas estão desabilitadas pela biblioteca" ;
               }
            }
            if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
            {
               if ( StringUtil.StrCmp(AV23IndAchou, "S") == 0 )
               {
                  AV50TemErro = "S" ;
                  Gx_msg = "Você já possui reserva para este documento" ;
               }
            }
            if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
            {
               // Example: a limit of 3 with 3 active reservations gives 3 >= 3, so the request
               // fails and the message shows "3"; Str formats the limit in three positions and
               // Trim removes the padding.
               if ( AV71QtdReservasAtivas >= AV70TiuQtdReservasPermitidas )
               {
                  AV50TemErro = "S" ;
                  Gx_msg = "A quantidade máxima de reservas permitidas por tipo de leitor (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV70TiuQtdReservasPermitidas), 3, 0)) + ") já foi alcançada" ;
               }
            }
            if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
            {
               // The same user-wide count is compared here against the document-type limit.
               if ( AV71QtdReservasAtivas >= AV72TidQtdReservasPermitidas )
               {
                  AV50TemErro = "S" ;
                  Gx_msg = "A quantidade máxima de reservas permitidas por tipo de documento (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV72TidQtdReservasPermitidas), 3, 0)) + ") já foi alcançada" ;
               }
            }
            if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
            {
               if ( StringUtil.StrCmp(AV31JaTemEmpre, "S") == 0 )
               {
                  AV50TemErro = "S" ;
                  Gx_msg = "Já está emprestado com você um volume do mesmo documento" ;
               }
            }
            if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
            {
               // QtdExePermitidos counts copies whose first volume row was reservable, so 0 means
               // no copy qualifies.
               if ( 0 == AV43QtdExePermitidos )
               {
                  AV50TemErro = "S" ;
                  Gx_msg = "Não há exemplares liberados para reservas" ;
               }
            }
            if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
            {
               // Applies only when the reader's unit has UndIndRese "N" and some free, reservable
               // row exists. Example: 3 free reservable rows and 1 active reservation give 1 < 3,
               // so the request is refused; with 3 active reservations it passes.
               if ( StringUtil.StrCmp(AV29IndResDisp, "N") == 0 )
               {
                  if ( StringUtil.StrCmp(AV49TemDisponi, "S") == 0 )
                  {
                     if ( AV45QtdReserva < AV42QtdExeNaBiblioteca )
                     {
                        AV50TemErro = "S" ;
                        Gx_msg = "Reserva não efetuada pois existem obras disponíveis para retirada." ;
                     }
                  }
               }
            }
            if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
            {
               // When free reservable rows outnumber active reservations, the new row gets a
               // validity date and ResIndAvisado "S"; otherwise it gets the empty date and "N".
               // Example: 2 free rows with 1 reservation take the first path, while 2 and 2 take
               // the second.
               if ( AV42QtdExeNaBiblioteca > AV45QtdReserva )
               {
                  // Example: with ParQtdDiaR = 3 and today the 10th, the base date is the 13th,
                  // before garnorex084 applies the Saturday, Sunday and holiday flags to it.
                  AV15DatReserv = DateTimeUtil.DAdd( Gx_date, (int)(AV37ParQtdDiaR));
                  AV93CodLeitorAux = "" ;
                  AV86NroDiaSemana = 9 ;
                  // The base date goes in by ref together with the Saturday, Sunday and holiday
                  // flags, and the value AV15DatReserv holds afterwards is the one shown in the
                  // message and stored as ResDatVali.
                  new garnorex084(context ).execute( ref  AV85UndCodLeitor, ref  AV93CodLeitorAux, ref  Gx_date, ref  AV15DatReserv,  AV30IndSabad,  AV25IndDomin,  AV26IndFer,  AV86NroDiaSemana) ;
                  // Shows the day, the month name in Portuguese (CMonth with "por") and the
                  // four-digit year of the final validity date.
                  Gx_msg = "Reserva válida até " + StringUtil.Str( (decimal)(DateTimeUtil.Day( AV15DatReserv)), 2, 0) + "/" + StringUtil.Trim( DateTimeUtil.CMonth( AV15DatReserv, "por")) + "/" + StringUtil.Str( (decimal)(DateTimeUtil.Year( AV15DatReserv)), 4, 0) + ". Como existe material disponível, não lhe será enviado e-mail comunicando sua chegada." ;
                  AV83ResIndAvisado = "S" ;
               }
               else
               {
                  AV15DatReserv = DateTime.MinValue;
                  Gx_msg = "Reserva criada com sucesso. Atenção: Monitore-a diariamente, pois sua validade será determinada automaticamente na devolução do exemplar." ;
                  AV83ResIndAvisado = "N" ;
               }
               // The row is stored under the first grouped document number, slot 0, even though
               // the counts above covered every grouped document.
               AV81DocNroAgrupado = AV79Vt2NroDocumento[0] ;
               // garnorex178 supplies the next sequence number for that document; it is read just
               // before the insert, so the pair DocNro and ResNroSeq comes from this call and
               // nothing else.
               new garnorex178(context ).execute( ref  AV81DocNroAgrupado, ref  AV66ResUltSeq) ;
               // The new row has tome 0, unit 0, today as request date, status "A" and origin "L".
               // Status "A" is what P00EC4 counts, so later runs will count this row as an active
               // reservation on the volume.
               A258DocNro = AV81DocNroAgrupado;
               A727ResNroSeq = AV66ResUltSeq;
               A729ResNroVolu = AV36NroVolSele;
               A728ResNroTomo = 0 ;
               A723ResDatSoli = Gx_date;
               A724ResDatVali = AV15DatReserv;
               A787UsbCod = AV53Usuario;
               A725ResIndAvis = AV83ResIndAvisado;
               A726ResIndCanc = "A" ;
               A1012ResIndOrig = "L" ;
               n1012ResIndOrig = false ;
               A721ResCampo1L = " " ;
               A722ResCodUnid = 0 ;
               /* Using cursor P00EC11 */
               pr_default.execute(9, new Object[] {A258DocNro, A727ResNroSeq, A723ResDatSoli, A724ResDatVali, A729ResNroVolu, A728ResNroTomo, A787UsbCod, A725ResIndAvis, A726ResIndCanc, A721ResCampo1L, A722ResCodUnid, n1012ResIndOrig, A1012ResIndOrig});
               // Status 1 after the insert sets Gx_err to 1 and puts the GXM_noupdate message in
               // Gx_emsg; Gx_msg keeps its success text either way.
               pr_default.close(9);
               if ( (pr_default.getStatus(9) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage("GXM_noupdate");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         // Reached on both branches, so the insert, when made, is committed here.
         cleanup();
      }

      /// <summary>
      /// Commits the context's data stores under the name GarnoRex342, then closes the connections
      /// only for a standalone run (IsMain) before exitApplication.
      /// </summary>
      protected void cleanup( )
      {
         this.context.CommitDataStores( "GarnoRex342");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Nothing is left to close, since executePrivate closes each cursor right after using it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Clears the working fields and gives each P00ECn buffer one slot, then builds pr_default
      /// with those buffers listed per cursor in the order getResults fills them. A mismatch would
      /// put column values into the wrong field or fail the casts in getResults. The insert, cursor
      /// 9, has an empty list because it returns no rows.
      /// </summary>
      public override void initialize( )
      {
         AV27IndOk = "" ;
         AV14DatNula = DateTime.MinValue;
         scmdbuf = "" ;
         P00EC2_A559ParCod = new short[1] ;
         P00EC2_A597ParQtdDiaR = new short[1] ;
         P00EC2_A581ParIndDomi = new String[] {""} ;
         P00EC2_A585ParIndSaba = new String[] {""} ;
         P00EC2_A582ParIndFeri = new String[] {""} ;
         A581ParIndDomi = "" ;
         A585ParIndSaba = "" ;
         A582ParIndFeri = "" ;
         AV25IndDomin = "" ;
         AV30IndSabad = "" ;
         AV26IndFer = "" ;
         P00EC3_A922UndCod = new short[1] ;
         P00EC3_A1005UndIndRese = new String[] {""} ;
         P00EC3_n1005UndIndRese = new bool[] {false} ;
         A1005UndIndRese = "" ;
         AV29IndResDisp = "" ;
         AV67IndReservaLib = "" ;
         AV75IndInformaResponsavel = "" ;
         AV74IndAgrupaUnidades = "" ;
         // Room for 999 grouped document numbers from pmap080.
         AV79Vt2NroDocumento = new int [999] ;
         AV23IndAchou = "" ;
         P00EC4_A779SetCod = new int[1] ;
         P00EC4_n779SetCod = new bool[] {false} ;
         P00EC4_A726ResIndCanc = new String[] {""} ;
         P00EC4_A729ResNroVolu = new int[1] ;
         P00EC4_A258DocNro = new int[1] ;
         P00EC4_A724ResDatVali = new DateTime[] {DateTime.MinValue} ;
         P00EC4_A787UsbCod = new String[] {""} ;
         P00EC4_A727ResNroSeq = new int[1] ;
         A726ResIndCanc = "" ;
         A724ResDatVali = DateTime.MinValue;
         A787UsbCod = "" ;
         AV49TemDisponi = "" ;
         AV31JaTemEmpre = "" ;
         AV33MenorDevol = DateTime.MinValue;
         P00EC5_A281DoeNroSequ = new short[1] ;
         P00EC5_A922UndCod = new short[1] ;
         P00EC5_A258DocNro = new int[1] ;
         P00EC5_A278DoeDesObse = new String[] {""} ;
         A278DoeDesObse = "" ;
         AV69PrimeiroVolume = "" ;
         P00EC6_A258DocNro = new int[1] ;
         P00EC6_A922UndCod = new short[1] ;
         P00EC6_A281DoeNroSequ = new short[1] ;
         P00EC6_A316DvoNroTomo = new short[1] ;
         P00EC6_A317DvoNroVolu = new int[1] ;
         P00EC6_A315DvoNroTomb = new int[1] ;
         P00EC6_A79CaeCod = new short[1] ;
         P00EC6_A306DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P00EC6_A84CaeNom = new String[] {""} ;
         P00EC6_A78CaeCampo1L = new String[] {""} ;
         A306DvoDatbaix = DateTime.MinValue;
         A84CaeNom = "" ;
         A78CaeCampo1L = "" ;
         AV9Categoria = "" ;
         AV90CaeIndPedeConfirmacaoNoEmprestimo = "" ;
         AV89CaeIndArredondar = "" ;
         AV87CaeIndPodeReservar = "" ;
         AV92CaeIndDispensaAutenticacao = "" ;
         AV94CaeIndZeraRenovacaoNaBiblioteca = "" ;
         AV28IndPodEmp = "" ;
         P00EC7_A922UndCod = new short[1] ;
         P00EC7_A79CaeCod = new short[1] ;
         P00EC7_A107CecQtdMaxI = new short[1] ;
         P00EC7_A110CecTipPraz = new String[] {""} ;
         P00EC7_A883TiuCod = new String[] {""} ;
         A110CecTipPraz = "" ;
         A883TiuCod = "" ;
         AV38PodeEmpre = "" ;
         AV73EpiDatDevPrev = DateTime.MinValue;
         AV11DatDevBase = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV24IndDisp = "" ;
         P00EC8_A258DocNro = new int[1] ;
         P00EC8_A922UndCod = new short[1] ;
         P00EC8_A281DoeNroSequ = new short[1] ;
         P00EC8_A317DvoNroVolu = new int[1] ;
         P00EC8_A316DvoNroTomo = new short[1] ;
         P00EC8_A359EpiNroTomb = new int[1] ;
         P00EC8_A358EpiIndDevo = new String[] {""} ;
         P00EC8_A355EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
         P00EC8_A353EpiCodBibU = new String[] {""} ;
         P00EC8_A364EptNroSequ = new long[1] ;
         A358EpiIndDevo = "" ;
         A355EpiDatDevP = DateTime.MinValue;
         A353EpiCodBibU = "" ;
         AV18Disponiv = "" ;
         GXt_date1 = DateTime.MinValue;
         P00EC9_A883TiuCod = new String[] {""} ;
         P00EC9_A891TiuQtdRese = new short[1] ;
         P00EC10_A863TidCod = new String[] {""} ;
         P00EC10_A258DocNro = new int[1] ;
         P00EC10_A250DocInd1 = new String[] {""} ;
         P00EC10_A875TidQtdRese = new short[1] ;
         A863TidCod = "" ;
         A250DocInd1 = "" ;
         AV50TemErro = "" ;
         AV15DatReserv = DateTime.MinValue;
         AV93CodLeitorAux = "" ;
         AV83ResIndAvisado = "" ;
         A723ResDatSoli = DateTime.MinValue;
         A725ResIndAvis = "" ;
         A1012ResIndOrig = "" ;
         A721ResCampo1L = "" ;
         Gx_emsg = "" ;
         pr_default = new DataStoreProvider(context, new garnorex342__default(),
            new Object[][] {
                new Object[] {
               P00EC2_A559ParCod, P00EC2_A597ParQtdDiaR, P00EC2_A581ParIndDomi, P00EC2_A585ParIndSaba, P00EC2_A582ParIndFeri
               }
               , new Object[] {
               P00EC3_A922UndCod, P00EC3_A1005UndIndRese, P00EC3_n1005UndIndRese
               }
               , new Object[] {
               P00EC4_A779SetCod, P00EC4_n779SetCod, P00EC4_A726ResIndCanc, P00EC4_A729ResNroVolu, P00EC4_A258DocNro, P00EC4_A724ResDatVali, P00EC4_A787UsbCod, P00EC4_A727ResNroSeq
               }
               , new Object[] {
               P00EC5_A281DoeNroSequ, P00EC5_A922UndCod, P00EC5_A258DocNro, P00EC5_A278DoeDesObse
               }
               , new Object[] {
               P00EC6_A258DocNro, P00EC6_A922UndCod, P00EC6_A281DoeNroSequ, P00EC6_A316DvoNroTomo, P00EC6_A317DvoNroVolu, P00EC6_A315DvoNroTomb, P00EC6_A79CaeCod, P00EC6_A306DvoDatbaix, P00EC6_A84CaeNom, P00EC6_A78CaeCampo1L
               }
               , new Object[] {
               P00EC7_A922UndCod, P00EC7_A79CaeCod, P00EC7_A107CecQtdMaxI, P00EC7_A110CecTipPraz, P00EC7_A883TiuCod
               }
               , new Object[] {
               P00EC8_A258DocNro, P00EC8_A922UndCod, P00EC8_A281DoeNroSequ, P00EC8_A317DvoNroVolu, P00EC8_A316DvoNroTomo, P00EC8_A359EpiNroTomb, P00EC8_A358EpiIndDevo, P00EC8_A355EpiDatDevP, P00EC8_A353EpiCodBibU, P00EC8_A364EptNroSequ
               }
               , new Object[] {
               P00EC9_A883TiuCod, P00EC9_A891TiuQtdRese
               }
               , new Object[] {
               P00EC10_A863TidCod, P00EC10_A258DocNro, P00EC10_A250DocInd1, P00EC10_A875TidQtdRese
               }
               , new Object[] {
               }
            }
         );
         // Today's date becomes the request date of a new reservation and the starting point of
         // its validity date.
         Gx_date = DateTimeUtil.Today( );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( );
         context.Gx_err = 0;
      }

      private short AV55QtdRegistros ;
      private short A559ParCod ;
      private short A597ParQtdDiaR ;
      private short AV37ParQtdDiaR ;
      /// <summary>
      /// Reader's unit code after pmip059; used by P00EC3, by the single-unit range and by
      /// garnorex084.
      /// </summary>
      private short AV85UndCodLeitor ;
      private short A922UndCod ;
      private short AV78QtdDocumentosAgupados ;
      private short AV76UndCodIni ;
      private short AV77UndCodFim ;
      /// <summary>
      /// Active reservations on the selected volume across the grouped documents, compared with the
      /// free-row count.
      /// </summary>
      private short AV45QtdReserva ;
      /// <summary>
      /// Copies whose first volume row is reservable.
      /// </summary>
      private short AV43QtdExePermitidos ;
      /// <summary>
      /// Free, reservable volume rows across every copy.
      /// </summary>
      private short AV42QtdExeNaBiblioteca ;
      private short AV63QtdExeEmprestados ;
      private short A281DoeNroSequ ;
      private short AV20DoeNro ;
      private short A316DvoNroTomo ;
      private short A79CaeCod ;
      private short A107CecQtdMaxI ;
      private short A891TiuQtdRese ;
      private short AV70TiuQtdReservasPermitidas ;
      private short A875TidQtdRese ;
      private short AV72TidQtdReservasPermitidas ;
      private short AV71QtdReservasAtivas ;
      private short AV86NroDiaSemana ;
      private short A728ResNroTomo ;
      private short A722ResCodUnid ;
      private int AV19DocNro ;
      private int AV36NroVolSele ;
      /// <summary>
      /// Grouped document numbers; slots 0 to AV78QtdDocumentosAgupados-1 are in use.
      /// </summary>
      private int[] AV79Vt2NroDocumento ;
      private int AV80iDocumento ;
      private int AV81DocNroAgrupado ;
      private int A779SetCod ;
      private int A729ResNroVolu ;
      private int A258DocNro ;
      private int A727ResNroSeq ;
      private int A317DvoNroVolu ;
      private int A315DvoNroTomb ;
      private int A359EpiNroTomb ;
      private int AV66ResUltSeq ;
      private int GX_INS16 ;
      private long A364EptNroSequ ;
      private decimal AV91ValFatMult ;
      private String AV53Usuario ;
      private String AV52TiuCod ;
      private String AV54IndEfetiva ;
      /// <summary>
      /// Result text handed back by execute and executeUdp.
      /// </summary>
      private String Gx_msg ;
      private String AV27IndOk ;
      private String scmdbuf ;
      private String A581ParIndDomi ;
      private String A585ParIndSaba ;
      private String A582ParIndFeri ;
      private String AV25IndDomin ;
      private String AV30IndSabad ;
      private String AV26IndFer ;
      private String A1005UndIndRese ;
      private String AV29IndResDisp ;
      private String AV67IndReservaLib ;
      private String AV75IndInformaResponsavel ;
      private String AV74IndAgrupaUnidades ;
      private String AV23IndAchou ;
      private String A726ResIndCanc ;
      private String A787UsbCod ;
      private String AV49TemDisponi ;
      private String AV31JaTemEmpre ;
      private String A278DoeDesObse ;
      private String AV69PrimeiroVolume ;
      private String A84CaeNom ;
      private String A78CaeCampo1L ;
      private String AV9Categoria ;
      private String AV90CaeIndPedeConfirmacaoNoEmprestimo ;
      private String AV89CaeIndArredondar ;
      private String AV87CaeIndPodeReservar ;
      private String AV92CaeIndDispensaAutenticacao ;
      private String AV94CaeIndZeraRenovacaoNaBiblioteca ;
      private String AV28IndPodEmp ;
      private String A110CecTipPraz ;
      private String A883TiuCod ;
      private String AV38PodeEmpre ;
      private String AV24IndDisp ;
      private String A358EpiIndDevo ;
      private String A353EpiCodBibU ;
      private String AV18Disponiv ;
      private String A863TidCod ;
      private String A250DocInd1 ;
      private String AV50TemErro ;
      private String AV93CodLeitorAux ;
      private String AV83ResIndAvisado ;
      private String A725ResIndAvis ;
      private String A1012ResIndOrig ;
      private String A721ResCampo1L ;
      private String Gx_emsg ;
      private DateTime AV73EpiDatDevPrev ;
      private DateTime A355EpiDatDevP ;
      private DateTime AV14DatNula ;
      private DateTime A724ResDatVali ;
      private DateTime AV33MenorDevol ;
      private DateTime A306DvoDatbaix ;
      private DateTime AV11DatDevBase ;
      private DateTime Gx_date ;
      private DateTime GXt_date1 ;
      private DateTime AV15DatReserv ;
      private DateTime A723ResDatSoli ;
      private bool n1005UndIndRese ;
      private bool n779SetCod ;
      private bool n1012ResIndOrig ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the cursors of garnorex342__default by index, 0 to 9.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-slot row buffers: getResults writes the current row of each cursor into slot 0, and
      /// executePrivate copies it into the matching A fields.
      /// </summary>
      private short[] P00EC2_A559ParCod ;
      private short[] P00EC2_A597ParQtdDiaR ;
      private String[] P00EC2_A581ParIndDomi ;
      private String[] P00EC2_A585ParIndSaba ;
      private String[] P00EC2_A582ParIndFeri ;
      private short[] P00EC3_A922UndCod ;
      private String[] P00EC3_A1005UndIndRese ;
      private bool[] P00EC3_n1005UndIndRese ;
      private int[] P00EC4_A779SetCod ;
      private bool[] P00EC4_n779SetCod ;
      private String[] P00EC4_A726ResIndCanc ;
      private int[] P00EC4_A729ResNroVolu ;
      private int[] P00EC4_A258DocNro ;
      private DateTime[] P00EC4_A724ResDatVali ;
      private String[] P00EC4_A787UsbCod ;
      private int[] P00EC4_A727ResNroSeq ;
      private short[] P00EC5_A281DoeNroSequ ;
      private short[] P00EC5_A922UndCod ;
      private int[] P00EC5_A258DocNro ;
      private String[] P00EC5_A278DoeDesObse ;
      private int[] P00EC6_A258DocNro ;
      private short[] P00EC6_A922UndCod ;
      private short[] P00EC6_A281DoeNroSequ ;
      private short[] P00EC6_A316DvoNroTomo ;
      private int[] P00EC6_A317DvoNroVolu ;
      private int[] P00EC6_A315DvoNroTomb ;
      private short[] P00EC6_A79CaeCod ;
      private DateTime[] P00EC6_A306DvoDatbaix ;
      private String[] P00EC6_A84CaeNom ;
      private String[] P00EC6_A78CaeCampo1L ;
      private short[] P00EC7_A922UndCod ;
      private short[] P00EC7_A79CaeCod ;
      private short[] P00EC7_A107CecQtdMaxI ;
      private String[] P00EC7_A110CecTipPraz ;
      private String[] P00EC7_A883TiuCod ;
      private int[] P00EC8_A258DocNro ;
      private short[] P00EC8_A922UndCod ;
      private short[] P00EC8_A281DoeNroSequ ;
      private int[] P00EC8_A317DvoNroVolu ;
      private short[] P00EC8_A316DvoNroTomo ;
      private int[] P00EC8_A359EpiNroTomb ;
      private String[] P00EC8_A358EpiIndDevo ;
      private DateTime[] P00EC8_A355EpiDatDevP ;
      private String[] P00EC8_A353EpiCodBibU ;
      private long[] P00EC8_A364EptNroSequ ;
      private String[] P00EC9_A883TiuCod ;
      private short[] P00EC9_A891TiuQtdRese ;
      private String[] P00EC10_A863TidCod ;
      private int[] P00EC10_A258DocNro ;
      private String[] P00EC10_A250DocInd1 ;
      private short[] P00EC10_A875TidQtdRese ;
      private String aP5_Gx_msg ;
   }

   /// <summary>
   /// Holds the SQL of the ten cursors and copies result columns into the buffers; the position of
   /// each definition is the index executePrivate passes to pr_default.
   /// </summary>
   public class garnorex342__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 9 is an UpdateCursor because P00EC11 is an INSERT; indexes 0 to 8 are read cursors.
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
    /// Static, so all instances share one set of definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Built on the first call; later calls reuse the same array.
       if ( def == null )
       {
          Object[] prmP00EC2;
          prmP00EC2 = new Object[] {
          };
          Object[] prmP00EC3;
          prmP00EC3 = new Object[] {
          new ParDef(":AV85UndCodLeitor",GXType.Int16,4,0)
          };
          // Each parameter list must match, in order and type, the Object[] that executePrivate
          // passes for that cursor.
          Object[] prmP00EC4;
          prmP00EC4 = new Object[] {
          new ParDef(":AV81DocNro",GXType.Int32,9,0) ,
          new ParDef(":AV36NroVo",GXType.Int32,6,0) ,
          new ParDef(":AV76UndCo",GXType.Int16,4,0) ,
          new ParDef(":AV77UndCO",GXType.Int16,4,0)
          };
          Object[] prmP00EC5;
          prmP00EC5 = new Object[] {
          new ParDef(":AV81DocNr",GXType.Int32,9,0) ,
          new ParDef(":AV76UndCo",GXType.Int16,4,0) ,
          new ParDef(":AV77UndCO",GXType.Int16,4,0)
          };
          Object[] prmP00EC6;
          prmP00EC6 = new Object[] {
          new ParDef(":DocNro",GXType.Int32,9,0) ,
          new ParDef(":UndCod",GXType.Int16,4,0) ,
          new ParDef(":DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef(":AV36NroVol",GXType.Int32,6,0) ,
          new ParDef(":AV14DatNut",GXType.Date,8,0)
          };
          Object[] prmP00EC7;
          prmP00EC7 = new Object[] {
          new ParDef(":UndCod",GXType.Int16,4,0) ,
          new ParDef(":AV52TiuCod",GXType.NVarChar,6,0) ,
          new ParDef(":CaeCod",GXType.Int16,4,0)
          };
          Object[] prmP00EC8;
          prmP00EC8 = new Object[] {
          new ParDef(":UndCod",GXType.Int16,4,0) ,
          new ParDef(":DvoNroTomb",GXType.Int32,9,0) ,
          new ParDef(":DocNro",GXType.Int32,9,0) ,
          new ParDef(":DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef(":DvoNroVolu",GXType.Int32,9,0) ,
          new ParDef(":DvoNroTomo",GXType.Int16,4,0)
          };
          Object[] prmP00EC9;
          prmP00EC9 = new Object[] {
          new ParDef(":AV52TiuCod",GXType.NVarChar,6,0)
          };
          Object[] prmP00EC10;
          prmP00EC10 = new Object[] {
          new ParDef(":AV19DocNro",GXType.Int32,9,0)
          };
          // Thirteen definitions for the thirteen values passed with the insert; ResIndOrig is
          // listed twice because the INSERT's CASE uses that placeholder twice.
          Object[] prmP00EC11;
          prmP00EC11 = new Object[] {
          new ParDef(":DocNro",GXType.Int32,9,0) ,
          new ParDef(":ResNroSeq",GXType.Int32,9,0) ,
          new ParDef(":ResDatSoli",GXType.Date,8,0) ,
          new ParDef(":ResDatVali",GXType.Date,8,0) ,
          new ParDef(":ResNroVolu",GXType.Int32,6,0) ,
          new ParDef(":ResNroTomo",GXType.Int16,4,0) ,
          new ParDef(":UsbCod",GXType.NVarChar,18,0) ,
          new ParDef(":ResIndAvis",GXType.NVarChar,1,0) ,
          new ParDef(":ResIndCanc",GXType.NVarChar,1,0) ,
          new ParDef(":ResCampo1L",GXType.LongVarChar,2097152,0) ,
          new ParDef(":ResCodUnid",GXType.Int16,4,0) ,
          new ParDef(":ResIndOrig",GXType.NVarChar,1,0) ,
          new ParDef(":ResIndOrig",GXType.NVarChar,1,0)
          };
          // P00EC4 and P00EC5 LEFT JOIN Setor so that rows without a matching sector still pass
          // the unit range. The INSERT stores 'L' whenever ResIndOrig arrives empty.
          def= new CursorDef[] {
              new CursorDef("P00EC2", "SELECT ParCod, ParQtdDiaR, ParIndDomi, ParIndSaba, ParIndFeri FROM Parametros ORDER BY ParCod DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP00EC2,1,0,false,true )
             ,new CursorDef("P00EC3", "SELECT UndCod, UndIndRese FROM Unidade WHERE UndCod = :AV85UndCodLeitor ",true, GxErrorMask.GX_NOMASK, false, this,prmP00EC3,1,0,false,true )
             ,new CursorDef("P00EC4", "SELECT T1.SetCod, T1.ResIndCanc, T1.ResNroVolu, T1.DocNro, T1.ResDatVali, T1.UsbCod, T1.ResNroSeq FROM (Reserva T1 LEFT JOIN Setor T2 ON T2.UndCod = T1.ResCodUnid AND T2.SetCod = T1.ResCodSetor) WHERE (T1.DocNro = :AV81DocNro) AND (T1.ResIndCanc = 'A') AND (T1.ResNroVolu = :AV36NroVo) AND (T2.UndCod IS NULL or ( T2.UndCod BETWEEN :AV76UndCo AND :AV77UndCO)) ORDER BY T1.DocNro, T1.ResCodUnid, T1.ResIndCanc, T1.ResNroVolu ",true, GxErrorMask.GX_NOMASK, false, this,prmP00EC4,100,0,true,false )
             ,new CursorDef("P00EC5", "SELECT T1.DoeNroSequ, T1.UndCod, T1.DocNro, T1.DoeDesObse FROM (DocumentoExemplar T1 LEFT JOIN Setor T2 ON T2.UndCod = T1.UndCod AND T2.SetCod = T1.SetCod) WHERE (T1.DocNro = :AV81DocNr) AND (T2.UndCod IS NULL or ( T2.UndCod BETWEEN :AV76UndCo AND :AV77UndCO)) ORDER BY T1.DoeDesObse ",true, GxErrorMask.GX_NOMASK, false, this,prmP00EC5,100,0,true,false )
             ,new CursorDef("P00EC6", "SELECT T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroTomo, T1.DvoNroVolu, T1.DvoNroTomb, T2.CaeCod, T1.DvoDatbaix, T3.CaeNom, T3.CaeCampo1L FROM ((DocumentoExemplarVolume T1 INNER JOIN CategoriaEstante T2 ON T2.UndCod = T1.UndCod AND T2.CetCod = T1.CetCod) INNER JOIN Categoria T3 ON T3.CaeCod = T2.CaeCod) WHERE (T1.DocNro = :DocNro) AND (T1.UndCod = :UndCod) AND (T1.DoeNroSequ = :DoeNroSequ) AND (T1.DvoNroVolu = :AV36NroVol) AND (T1.DvoDatbaix = :AV14DatNut) ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroTomo, T1.DvoNroVolu ",true, GxErrorMask.GX_NOMASK, false, this,prmP00EC6,100,0,false,false )
             ,new CursorDef("P00EC7", "SELECT T1.UndCod, T1.CaeCod, T1.CecQtdMaxI, T1.CecTipPraz, T2.TiuCod FROM ((CategoriaEmprestimo T1 INNER JOIN TipoLeitor T2 ON T2.TiuCod = T1.TiuCod) LEFT JOIN Parametros T3 ON T3.ParCod = 1) WHERE (T1.UndCod = :UndCod) AND (T1.TiuCod = :AV52TiuCod) AND (T1.CaeCod = :CaeCod) ORDER BY T1.UndCod, T1.CaeCod, T1.TiuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00EC7,100,0,false,false )
             ,new CursorDef("P00EC8", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EpiNroTomb, EpiIndDevo, EpiDatDevP, EpiCodBibU, EptNroSequ FROM DocumentoEpisodio WHERE (UndCod = :UndCod and EpiNroTomb = :DvoNroTomb) AND (DocNro = :DocNro) AND (DoeNroSequ = :DoeNroSequ) AND (DvoNroVolu = :DvoNroVolu) AND (DvoNroTomo = :DvoNroTomo) AND (EpiDatDevP >= DATE '1999-12-31') ORDER BY UndCod, EpiNroTomb DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP00EC8,100,0,false,false )
             ,new CursorDef("P00EC9", "SELECT TiuCod, TiuQtdRese FROM TipoLeitor WHERE TiuCod = :AV52TiuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00EC9,1,0,false,true )
             ,new CursorDef("P00EC10", "SELECT T2.TidCod, T1.DocNro, T2.TidInd1, T3.TidQtdRese FROM (Documento T1 INNER JOIN TipoDoc T2 ON T2.TidCod = T1.TidCod) LEFT JOIN (SELECT TidCod, MAX(TidQtdRese) AS TidQtdRese FROM TipoDocReserva GROUP BY TidCod ) T3 ON T3.TidCod = T2.TidCod WHERE T1.DocNro = :AV19DocNro ORDER BY T2.TidCod, T1.DocNro ",true, GxErrorMask.GX_NOMASK, false, this,prmP00EC10,100,0,true,false )
             ,new CursorDef("P00EC11", "INSERT INTO Reserva(DocNro, ResNroSeq, ResDatSoli, ResDatVali, ResNroVolu, ResNroTomo, UsbCod, ResIndAvis, ResIndCanc, ResCampo1L, ResCodUnid, ResIndOrig) VALUES(:DocNro, :ResNroSeq, :ResDatSoli, :ResDatVali, :ResNroVolu, :ResNroTomo, :UsbCod, :ResIndAvis, :ResIndCanc, :ResCampo1L, :ResCodUnid, CASE  WHEN :ResIndOrig = '' THEN 'L' ELSE :ResIndOrig END)", GxErrorMask.GX_NOMASK,prmP00EC11)
          };
       }
    }

    /// <summary>
    /// Copies the columns of the current row of the given cursor into slot 0 of its buffers, with
    /// column numbers starting at 1. There is no case for cursor 9 because an INSERT returns no
    /// rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((String[]) buf[2])[0] = rslt.getString(3, 5) ;
                ((String[]) buf[3])[0] = rslt.getString(4, 5) ;
                ((String[]) buf[4])[0] = rslt.getString(5, 5) ;
                return;
             // wasNull(2) fills the null flag for UndIndRese right after the column is read.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((String[]) buf[1])[0] = rslt.getString(2, 1) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
             // SetCod comes from the Reserva row with its own null flag.
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((String[]) buf[2])[0] = rslt.getString(2, 1) ;
                ((int[]) buf[3])[0] = rslt.getInt(3) ;
                ((int[]) buf[4])[0] = rslt.getInt(4) ;
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(5) ;
                ((String[]) buf[6])[0] = rslt.getString(6, 18) ;
                ((int[]) buf[7])[0] = rslt.getInt(7) ;
                return;
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                return;
             // Column 10 is read as long text because CaeCampo1L is passed whole to the category
             // procedure.
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                ((int[]) buf[4])[0] = rslt.getInt(5) ;
                ((int[]) buf[5])[0] = rslt.getInt(6) ;
                ((short[]) buf[6])[0] = rslt.getShort(7) ;
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(8) ;
                ((String[]) buf[8])[0] = rslt.getString(9, 30) ;
                ((String[]) buf[9])[0] = rslt.getLongVarchar(10) ;
                return;
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((String[]) buf[3])[0] = rslt.getString(4, 10) ;
                ((String[]) buf[4])[0] = rslt.getString(5, 6) ;
                return;
             case 6 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((int[]) buf[3])[0] = rslt.getInt(4) ;
                ((short[]) buf[4])[0] = rslt.getShort(5) ;
                ((int[]) buf[5])[0] = rslt.getInt(6) ;
                ((String[]) buf[6])[0] = rslt.getString(7, 1) ;
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(8) ;
                ((String[]) buf[8])[0] = rslt.getString(9, 18) ;
                ((long[]) buf[9])[0] = rslt.getLong(10) ;
                return;
             case 7 :
                ((String[]) buf[0])[0] = rslt.getString(1, 6) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                return;
             case 8 :
                ((String[]) buf[0])[0] = rslt.getString(1, 6) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((String[]) buf[2])[0] = rslt.getString(3, 1) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                return;
       }
    }

 }

}
