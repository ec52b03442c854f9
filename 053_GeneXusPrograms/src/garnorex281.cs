/*
 * Reads rows through a cursor that takes the emission-date, write-off-date, unit, user, type and
 * receipt filters as parameters. It keeps each row whose write-off clock time falls inside an
 * inclusive hour:minute window. For each kept row it builds a key whose layout is chosen by
 * TipOrdem and inserts the transaction code, that key and a description through a second cursor.
 * It commits once when the loop ends. Callers run it synchronously through execute or executeUdp,
 * or on a pool thread through executeSubmit. In every path initialize runs before executePrivate,
 * because initialize creates the data provider and the buffers the loop reads.
 */
using System ; 
using System.Threading ; 
using GeneXus.Application ; 
using GeneXus.Data ; 
using GeneXus.Data.NTier ; 
using GeneXus.Procedure ; 
using GeneXus.Utils ; 
namespace GeneXus.Programs
{
   /// <summary>
   /// Procedure object; each instance holds one run's inputs in its AV fields and one cursor row at
   /// a time in its A fields.
   /// </summary>
   public class garnorex281 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. IsMain is set to true,
      /// so cleanup also closes the connections this instance opened.
      /// </summary>
      public garnorex281( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo") ;
      }

      /// <summary>
      /// Nested entry: shares the caller's context and connections. With IsMain false, cleanup
      /// commits but leaves the connections open for the caller.
      /// </summary>
      public garnorex281( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: copies the parameters into fields, runs the procedure, then copies the
      /// fields back. executePrivate writes none of these fields, so every parameter returns with
      /// the value it came in with.
      /// </summary>
      public void execute( ref string aP0_UsbCod ,
                           ref string aP1_TiuCod ,
                           ref DateTime aP2_DatEmisIni ,
                           ref DateTime aP3_DatEmisFim ,
                           ref DateTime aP4_DatBaixIni ,
                           ref DateTime aP5_DatBaixFim ,
                           ref short aP6_HorInicialFiltro ,
                           ref short aP7_HorFinalFiltro ,
                           ref short aP8_TipReceita ,
                           ref string aP9_TipOrdem ,
                           ref short aP10_UndcodPenalidade ,
                           ref short aP11_UndCodBaixa ,
                           ref string aP12_TrnCod ,
                           ref short aP13_MinInicial ,
                           ref short aP14_MinFinal )
      {
         this.AV25UsbCod = aP0_UsbCod;
         this.AV19TiuCod = aP1_TiuCod;
         this.AV11DatEmisIni = aP2_DatEmisIni;
         this.AV10DatEmisFim = aP3_DatEmisFim;
         this.AV9DatBaixIni = aP4_DatBaixIni;
         this.AV8DatBaixFim = aP5_DatBaixFim;
         this.AV27HorInicialFiltro = aP6_HorInicialFiltro;
         this.AV26HorFinalFiltro = aP7_HorFinalFiltro;
         this.AV17TipReceita = aP8_TipReceita;
         this.AV16TipOrdem = aP9_TipOrdem;
         this.AV24UndcodPenalidade = aP10_UndcodPenalidade;
         this.AV23UndCodBaixa = aP11_UndCodBaixa;
         this.AV20TrnCod = aP12_TrnCod;
         this.AV29MinInicial = aP13_MinInicial;
         this.AV28MinFinal = aP14_MinFinal;
         // initialize must come before executePrivate, since it creates pr_default and the result
         // buffers the loop reads.
         initialize();
         executePrivate();
         aP0_UsbCod=this.AV25UsbCod;
         aP1_TiuCod=this.AV19TiuCod;
         aP2_DatEmisIni=this.AV11DatEmisIni;
         aP3_DatEmisFim=this.AV10DatEmisFim;
         aP4_DatBaixIni=this.AV9DatBaixIni;
         aP5_DatBaixFim=this.AV8DatBaixFim;
         aP6_HorInicialFiltro=this.AV27HorInicialFiltro;
         aP7_HorFinalFiltro=this.AV26HorFinalFiltro;
         aP8_TipReceita=this.AV17TipReceita;
         aP9_TipOrdem=this.AV16TipOrdem;
         aP10_UndcodPenalidade=this.AV24UndcodPenalidade;
         aP11_UndCodBaixa=this.AV23UndCodBaixa;
         aP12_TrnCod=this.AV20TrnCod;
         aP13_MinInicial=this.AV29MinInicial;
         aP14_MinFinal=this.AV28MinFinal;
      }

      /// <summary>
      /// Variant without the last parameter that returns the final minute bound. It runs execute
      /// and returns AV28MinFinal after the run.
      /// </summary>
      public short executeUdp( ref string aP0_UsbCod ,
                               ref string aP1_TiuCod ,
                               ref DateTime aP2_DatEmisIni ,
                               ref DateTime aP3_DatEmisFim ,
                               ref DateTime aP4_DatBaixIni ,
                               ref DateTime aP5_DatBaixFim ,
                               ref short aP6_HorInicialFiltro ,
                               ref short aP7_HorFinalFiltro ,
                               ref short aP8_TipReceita ,
                               ref string aP9_TipOrdem ,
                               ref short aP10_UndcodPenalidade ,
                               ref short aP11_UndCodBaixa ,
                               ref string aP12_TrnCod ,
                               ref short aP13_MinInicial )
      {
         // The last argument here is this class's aP14_MinFinal field, passed by reference in
         // place of a caller value.
         execute(ref aP0_UsbCod, ref aP1_TiuCod, ref aP2_DatEmisIni, ref aP3_DatEmisFim, ref aP4_DatBaixIni, ref aP5_DatBaixFim, ref aP6_HorInicialFiltro, ref aP7_HorFinalFiltro, ref aP8_TipReceita, ref aP9_TipOrdem, ref aP10_UndcodPenalidade, ref aP11_UndCodBaixa, ref aP12_TrnCod, ref aP13_MinInicial, ref aP14_MinFinal);
         return AV28MinFinal ;
      }

      /// <summary>
      /// Asynchronous run on a separate instance, so concurrent submits do not share cursor buffers
      /// or AV fields.
      /// </summary>
      public void executeSubmit( ref string aP0_UsbCod ,
                                 ref string aP1_TiuCod ,
                                 ref DateTime aP2_DatEmisIni ,
                                 ref DateTime aP3_DatEmisFim ,
                                 ref DateTime aP4_DatBaixIni ,
                                 ref DateTime aP5_DatBaixFim ,
                                 ref short aP6_HorInicialFiltro ,
                                 ref short aP7_HorFinalFiltro ,
                                 ref short aP8_TipReceita ,
                                 ref string aP9_TipOrdem ,
                                 ref short aP10_UndcodPenalidade ,
                                 ref short aP11_UndCodBaixa ,
                                 ref string aP12_TrnCod ,
                                 ref short aP13_MinInicial ,
                                 ref short aP14_MinFinal )
      {
         garnorex281 objpabp281;
         objpabp281 = new garnorex281();
         objpabp281.AV25UsbCod = aP0_UsbCod;
         objpabp281.AV19TiuCod = aP1_TiuCod;
         objpabp281.AV11DatEmisIni = aP2_DatEmisIni;
         objpabp281.AV10DatEmisFim = aP3_DatEmisFim;
         objpabp281.AV9DatBaixIni = aP4_DatBaixIni;
         objpabp281.AV8DatBaixFim = aP5_DatBaixFim;
         objpabp281.AV27HorInicialFiltro = aP6_HorInicialFiltro;
         objpabp281.AV26HorFinalFiltro = aP7_HorFinalFiltro;
         objpabp281.AV17TipReceita = aP8_TipReceita;
         objpabp281.AV16TipOrdem = aP9_TipOrdem;
         objpabp281.AV24UndcodPenalidade = aP10_UndcodPenalidade;
         objpabp281.AV23UndCodBaixa = aP11_UndCodBaixa;
         objpabp281.AV20TrnCod = aP12_TrnCod;
         objpabp281.AV29MinInicial = aP13_MinInicial;
         objpabp281.AV28MinFinal = aP14_MinFinal;
         // The new instance was built with its own context; this configures that context from the
         // caller's before any data access.
         objpabp281.context.SetSubmitInitialConfig(context);
         // Initialized here, because the queued callback calls only executePrivate.
         objpabp281.initialize();
         // A new instance carries the inputs and runs on a thread-pool thread, so this call
         // returns before the work is done. A failure of the queued run is written to the event
         // log and not rethrown.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp281);
         aP0_UsbCod=this.AV25UsbCod;
         aP1_TiuCod=this.AV19TiuCod;
         aP2_DatEmisIni=this.AV11DatEmisIni;
         aP3_DatEmisFim=this.AV10DatEmisFim;
         aP4_DatBaixIni=this.AV9DatBaixIni;
         aP5_DatBaixFim=this.AV8DatBaixFim;
         aP6_HorInicialFiltro=this.AV27HorInicialFiltro;
         aP7_HorFinalFiltro=this.AV26HorFinalFiltro;
         aP8_TipReceita=this.AV17TipReceita;
         aP9_TipOrdem=this.AV16TipOrdem;
         aP10_UndcodPenalidade=this.AV24UndcodPenalidade;
         aP11_UndCodBaixa=this.AV23UndCodBaixa;
         aP12_TrnCod=this.AV20TrnCod;
         aP13_MinInicial=this.AV29MinInicial;
         aP14_MinFinal=this.AV28MinFinal;
      }

      /// <summary>
      /// Thread-pool callback; stateInfo is the instance prepared by executeSubmit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex281)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Main loop: read, filter by time, build key, insert. It ends in cleanup, so every insert is
      /// committed together at the end, even when some inserts reported an error.
      /// </summary>
      void executePrivate( )
      {
         // The sequence restarts at zero on every run and counts only rows that pass the time
         // filter. It is a short, so the cast wraps after 32767.
         AV15NroSequencia = 0 ;
         /* Using cursor P00I92 */
         pr_default.execute(0, new Object[] {AV9DatBaixIni, AV11DatEmisIni, AV10DatEmisFim, AV24UndcodPenalidade, AV23UndCodBaixa, AV25UsbCod, AV19TiuCod, AV17TipReceita, AV8DatBaixFim});
         // Status 101 from the provider marks the end of the result set. readNext at the bottom of
         // the loop refreshes both the buffers and this status.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider writes each fetched row into element 0 of the P00I92 arrays; these
            // lines copy that row into the scalar fields used below.
            A141CrbNroSeq = P00I92_A141CrbNroSeq[0] ;
            A77CrcNroSeq = P00I92_A77CrcNroSeq[0] ;
            A441CrcCodUnid = P00I92_A441CrcCodUnid[0] ;
            A51TiuCod = P00I92_A51TiuCod[0] ;
            A81CrcTipRece = P00I92_A81CrcTipRece[0] ;
            A434CrbIndCanc = P00I92_A434CrbIndCanc[0] ;
            n434CrbIndCanc = P00I92_n434CrbIndCanc[0] ;
            A79CrcDatEmis = P00I92_A79CrcDatEmis[0] ;
            A142CrbDatBaix = P00I92_A142CrbDatBaix[0] ;
            A143CrbCodUnid = P00I92_A143CrbCodUnid[0] ;
            n143CrbCodUnid = P00I92_n143CrbCodUnid[0] ;
            A56UsbNomSemA = P00I92_A56UsbNomSemA[0] ;
            A52UsbCod = P00I92_A52UsbCod[0] ;
            A1019UsbTurma = P00I92_A1019UsbTurma[0] ;
            A80CrcNroTomb = P00I92_A80CrcNroTomb[0] ;
            A1006UsbNomBair = P00I92_A1006UsbNomBair[0] ;
            A441CrcCodUnid = P00I92_A441CrcCodUnid[0] ;
            A81CrcTipRece = P00I92_A81CrcTipRece[0] ;
            A79CrcDatEmis = P00I92_A79CrcDatEmis[0] ;
            A52UsbCod = P00I92_A52UsbCod[0] ;
            A80CrcNroTomb = P00I92_A80CrcNroTomb[0] ;
            A51TiuCod = P00I92_A51TiuCod[0] ;
            A56UsbNomSemA = P00I92_A56UsbNomSemA[0] ;
            A1019UsbTurma = P00I92_A1019UsbTurma[0] ;
            A1006UsbNomBair = P00I92_A1006UsbNomBair[0] ;
            // Compares only the clock time of the write-off date, never its day, against an
            // inclusive start and end. Example with start 8:30 and end 17:15: 8:29 fails because
            // the hour equals 8 and 29 < 30. 8:30 passes, 12:00 passes on hour alone, 17:15
            // passes, and 17:16 fails.
            if ( ( DateTimeUtil.Hour( A142CrbDatBaix) >= AV27HorInicialFiltro ) && ( ( DateTimeUtil.Hour( A142CrbDatBaix) > AV27HorInicialFiltro ) || ( DateTimeUtil.Minute( A142CrbDatBaix) >= AV29MinInicial ) ) && ( ( DateTimeUtil.Hour( A142CrbDatBaix) <= AV26HorFinalFiltro ) && ( ( DateTimeUtil.Hour( A142CrbDatBaix) < AV26HorFinalFiltro ) || ( DateTimeUtil.Minute( A142CrbDatBaix) <= AV28MinFinal ) ) ) )
            {
               // Incremented before the key is built, so the first kept row uses sequence 1.
               AV15NroSequencia = (short)(AV15NroSequencia+1) ;
               // Each branch builds the key from fixed-width pieces. For any other TipOrdem no
               // branch runs and the key keeps its earlier value: empty on the first kept row,
               // otherwise the previous row's key.
               if ( StringUtil.StrCmp(AV16TipOrdem, "B") == 0 )
               {
                  AV12DiaChr = StringUtil.Str( (decimal)(DateTimeUtil.Day( A142CrbDatBaix)), 2, 0) ;
                  AV14MesChr = StringUtil.Str( (decimal)(DateTimeUtil.Month( A142CrbDatBaix)), 2, 0) ;
                  AV12DiaChr = StringUtil.PadR( AV12DiaChr, 2, "0") ;
                  AV14MesChr = StringUtil.PadR( AV14MesChr, 2, "0") ;
                  // Year, 4 characters, then month, 2, day, 2, and the sequence, 4: a 12-character
                  // key.
                  AV13G01CodChave = StringUtil.Str( (decimal)(DateTimeUtil.Year( A142CrbDatBaix)), 4, 0) + AV14MesChr + AV12DiaChr + StringUtil.PadR( StringUtil.Str( (decimal)(AV15NroSequencia), 4, 0), 4, "0") ;
               }
               else if ( StringUtil.StrCmp(AV16TipOrdem, "N") == 0 )
               {
                  // Receipt sequence in 7 characters followed by the write-off sequence in 3: a
                  // 10-character key.
                  AV13G01CodChave = StringUtil.PadL( StringUtil.Str( (decimal)(A77CrcNroSeq), 7, 0), 7, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(A141CrbNroSeq), 3, 0), 3, "0") ;
               }
               else if ( StringUtil.StrCmp(AV16TipOrdem, "D") == 0 )
               {
                  // Write-off unit in 3 characters, then the 7- and 3-character sequences: 13
                  // characters. The unit value is formatted whatever its null flag n143CrbCodUnid
                  // says.
                  AV13G01CodChave = StringUtil.PadL( StringUtil.Str( (decimal)(A143CrbCodUnid), 3, 0), 3, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(A77CrcNroSeq), 7, 0), 7, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(A141CrbNroSeq), 3, 0), 3, "0") ;
               }
               else if ( StringUtil.StrCmp(AV16TipOrdem, "A") == 0 )
               {
                  // Up to 28 characters of the name, then the 4-character run sequence, which
                  // keeps keys distinct when names repeat.
                  AV13G01CodChave = StringUtil.Substring( A56UsbNomSemA, 1, 28) + StringUtil.PadL( StringUtil.Str( (decimal)(AV15NroSequencia), 4, 0), 4, "0") ;
               }
               else if ( StringUtil.StrCmp(AV16TipOrdem, "U") == 0 )
               {
                  // Uppercased class, up to 11 characters of the user code, then the 4-character
                  // run sequence.
                  AV13G01CodChave = StringUtil.Upper( A1019UsbTurma) + StringUtil.Substring( A52UsbCod, 1, 11) + StringUtil.PadL( StringUtil.Str( (decimal)(AV15NroSequencia), 4, 0), 4, "0") ;
               }
               else if ( StringUtil.StrCmp(AV16TipOrdem, "C") == 0 )
               {
                  // The full user code, not cut, then the 7- and 3-character sequences, so the key
                  // length follows the length of UsbCod.
                  AV13G01CodChave = A52UsbCod + StringUtil.PadL( StringUtil.Str( (decimal)(A77CrcNroSeq), 7, 0), 7, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(A141CrbNroSeq), 3, 0), 3, "0") ;
               }
               else if ( StringUtil.StrCmp(AV16TipOrdem, "T") == 0 )
               {
                  // Number in 9 characters followed by the 4-character run sequence: 13
                  // characters.
                  AV13G01CodChave = StringUtil.PadL( StringUtil.Str( (decimal)(A80CrcNroTomb), 9, 0), 9, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(AV15NroSequencia), 4, 0), 4, "0") ;
               }
               else if ( StringUtil.StrCmp(AV16TipOrdem, "R") == 0 )
               {
                  // The district name is uppercased before garnorex086 runs. Only the first 21
                  // characters of its result are used, then 10 of the name and the sequence.
                  AV21TxtAux250 = StringUtil.Upper( A1006UsbNomBair) ;
                  new garnorex086(context ).execute( ref  AV21TxtAux250, ref  AV22TxtAux48) ;
                  // Up to 21 characters of garnorex086's output, up to 10 of the name and the
                  // 4-character sequence: at most 35 characters.
                  AV13G01CodChave = StringUtil.Substring( AV22TxtAux48, 1, 21) + StringUtil.Substring( A56UsbNomSemA, 1, 10) + StringUtil.PadL( StringUtil.Str( (decimal)(AV15NroSequencia), 4, 0), 4, "0") ;
               }
               // The same transaction code from the caller is written on every inserted row; only
               // the key and description vary per row.
               A173G01TrnCod = AV20TrnCod ;
               A174G01CodChav = AV13G01CodChave ;
               // The two sequences again, formatted with Str alone and with no PadL step, unlike
               // the N, D and C keys.
               A654G01DesCont = StringUtil.Str( (decimal)(A77CrcNroSeq), 7, 0) + StringUtil.Str( (decimal)(A141CrbNroSeq), 3, 0) ;
               /* Using cursor P00I93 */
               pr_default.execute(1, new Object[] {A173G01TrnCod, A174G01CodChav, A654G01DesCont});
               pr_default.close(1);
               // Marks the table GST018 as changed in the smart cache, so cached reads of it are
               // not reused after this insert.
               dsDefault.SmartCacheProvider.SetUpdated("GST018") ;
               // Status 1 from the insert sets Gx_err and the no-update message. The loop still
               // continues, and the next kept row overwrites both, so only the last insert's
               // outcome remains when the run ends.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1 ;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0 ;
                  Gx_emsg = "" ;
               }
            }
            // Advances cursor 0 for rows that passed or failed the filter alike.
            pr_default.readNext(0);
         }
         // Cursor 0 is closed before cleanup commits.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Ends a run: commit, close cursors, then close connections only for a standalone instance.
      /// </summary>
      public override void cleanup( )
      {
         // A single commit covers all inserts made during the loop.
         context.CommitDataStores( "garnorex281",pr_default);
         CloseOpenCursors();
         // A nested instance shares the caller's context, so closing connections here would cut
         // off the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // exitApplication runs in every case, including when IsMain is false.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the row fields and work strings and builds pr_default. execute and executeSubmit
      /// call it before executePrivate on the instance that runs.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P00I92_A141CrbNroSeq = new short[1] ;
         P00I92_A77CrcNroSeq = new int[1] ;
         P00I92_A441CrcCodUnid = new short[1] ;
         P00I92_A51TiuCod = new string[] {""} ;
         P00I92_A81CrcTipRece = new short[1] ;
         P00I92_A434CrbIndCanc = new string[] {""} ;
         P00I92_n434CrbIndCanc = new bool[] {false} ;
         P00I92_A79CrcDatEmis = new DateTime[] {DateTime.MinValue} ;
         P00I92_A142CrbDatBaix = new DateTime[] {DateTime.MinValue} ;
         P00I92_A143CrbCodUnid = new short[1] ;
         P00I92_n143CrbCodUnid = new bool[] {false} ;
         P00I92_A56UsbNomSemA = new string[] {""} ;
         P00I92_A52UsbCod = new string[] {""} ;
         P00I92_A1019UsbTurma = new string[] {""} ;
         P00I92_A80CrcNroTomb = new int[1] ;
         P00I92_A1006UsbNomBair = new string[] {""} ;
         A51TiuCod = "";
         A434CrbIndCanc = "";
         A79CrcDatEmis = DateTime.MinValue;
         A142CrbDatBaix = (DateTime)(DateTime.MinValue);
         A56UsbNomSemA = "";
         A52UsbCod = "";
         A1019UsbTurma = "";
         A1006UsbNomBair = "";
         AV12DiaChr = "";
         AV14MesChr = "";
         AV13G01CodChave = "";
         AV21TxtAux250 = "";
         AV22TxtAux48 = "";
         A173G01TrnCod = "";
         A174G01CodChav = "";
         A654G01DesCont = "";
         Gx_emsg = "";
         // The outer array is indexed by cursor number: entry 0 lists cursor 0's output buffers in
         // column order, and entry 1 is empty for the insert cursor. The buffer order must match
         // the order the cursor writes its columns.
         pr_default = new DataStoreProvider(context, new garnorex281__default(),
            new Object[][] {
                new Object[] {
               P00I92_A141CrbNroSeq, P00I92_A77CrcNroSeq, P00I92_A441CrcCodUnid, P00I92_A51TiuCod, P00I92_A81CrcTipRece, P00I92_A434CrbIndCanc, P00I92_n434CrbIndCanc, P00I92_A79CrcDatEmis, P00I92_A142CrbDatBaix, P00I92_A143CrbCodUnid,
               P00I92_n143CrbCodUnid, P00I92_A56UsbNomSemA, P00I92_A52UsbCod, P00I92_A1019UsbTurma, P00I92_A80CrcNroTomb, P00I92_A1006UsbNomBair
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0 ;
      }

      private short AV27HorInicialFiltro ;
      private short AV26HorFinalFiltro ;
      private short AV17TipReceita ;
      private short AV24UndcodPenalidade ;
      private short AV23UndCodBaixa ;
      private short AV29MinInicial ;
      private short AV28MinFinal ;
      /// <summary>
      /// Run sequence: counts kept rows and supplies the last 4 characters of the B, A, U, T and R
      /// keys.
      /// </summary>
      private short AV15NroSequencia ;
      private short A141CrbNroSeq ;
      private short A441CrcCodUnid ;
      private short A81CrcTipRece ;
      private short A143CrbCodUnid ;
      private int A77CrcNroSeq ;
      private int A80CrcNroTomb ;
      private int GX_INS89 ;
      private string AV25UsbCod ;
      private string AV19TiuCod ;
      private string AV16TipOrdem ;
      private string AV20TrnCod ;
      private string scmdbuf ;
      private string A51TiuCod ;
      private string A434CrbIndCanc ;
      private string A56UsbNomSemA ;
      private string A52UsbCod ;
      private string A1019UsbTurma ;
      private string A1006UsbNomBair ;
      private string AV12DiaChr ;
      private string AV14MesChr ;
      private string AV13G01CodChave ;
      private string AV21TxtAux250 ;
      private string AV22TxtAux48 ;
      private string A173G01TrnCod ;
      private string A174G01CodChav ;
      private string A654G01DesCont ;
      private string Gx_emsg ;
      private DateTime AV9DatBaixIni ;
      private DateTime AV8DatBaixFim ;
      private DateTime A142CrbDatBaix ;
      private DateTime AV11DatEmisIni ;
      private DateTime AV10DatEmisFim ;
      private DateTime A79CrcDatEmis ;
      private bool n434CrbIndCanc ;
      private bool n143CrbCodUnid ;
      private IGxDataStore dsDefault ;
      private string aP0_UsbCod ;
      private string aP1_TiuCod ;
      private DateTime aP2_DatEmisIni ;
      private DateTime aP3_DatEmisFim ;
      private DateTime aP4_DatBaixIni ;
      private DateTime aP5_DatBaixFim ;
      private short aP6_HorInicialFiltro ;
      private short aP7_HorFinalFiltro ;
      private short aP8_TipReceita ;
      private string aP9_TipOrdem ;
      private short aP10_UndcodPenalidade ;
      private short aP11_UndCodBaixa ;
      private string aP12_TrnCod ;
      private short aP13_MinInicial ;
      private short aP14_MinFinal ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element receive buffers for cursor 0, refilled by the provider on each execute and
      /// readNext; the loop reads only element 0.
      /// </summary>
      private short[] P00I92_A141CrbNroSeq ;
      private int[] P00I92_A77CrcNroSeq ;
      private short[] P00I92_A441CrcCodUnid ;
      private string[] P00I92_A51TiuCod ;
      private short[] P00I92_A81CrcTipRece ;
      private string[] P00I92_A434CrbIndCanc ;
      private bool[] P00I92_n434CrbIndCanc ;
      private DateTime[] P00I92_A79CrcDatEmis ;
      private DateTime[] P00I92_A142CrbDatBaix ;
      private short[] P00I92_A143CrbCodUnid ;
      private bool[] P00I92_n143CrbCodUnid ;
      private string[] P00I92_A56UsbNomSemA ;
      private string[] P00I92_A52UsbCod ;
      private string[] P00I92_A1019UsbTurma ;
      private int[] P00I92_A80CrcNroTomb ;
      private string[] P00I92_A1006UsbNomBair ;
   }

}
