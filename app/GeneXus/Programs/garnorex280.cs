/*
 * Selects rows from Abt035 joined with Emt011 whose CrcDatEmis and CrcDatBaix fall in the given
 * ranges and that pass the optional unit, code and type filters. For each row it builds a key
 * chosen by the ordering code and decides whether to accept the row. Each accepted row is inserted
 * into GST018 under the caller's transaction code. The execute and executeUdp entry points run
 * synchronously, while executeSubmit queues a copy on a pool thread. Every path calls initialize
 * before executePrivate, and executePrivate ends in cleanup, which commits. garnorex280__default
 * defines the three cursors, indexed 0 to 2, and moves parameters and columns between them and the
 * one-element buffers.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// AV fields hold the call's arguments and working values, A fields hold the columns of the row
   /// being processed, and P00I82_/P00I83_ arrays are the buffers the cursors fill on each fetch.
   /// </summary>
   public class garnorex280 : GXProcedure
   {
      /// <summary>
      /// Stand-alone instance: it builds its own context and data stores and sets IsMain, so
      /// cleanup also closes the connections it opened.
      /// </summary>
      public garnorex280( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo") ;
      }

      /// <summary>
      /// Shares the caller's context and connections; IsMain stays false so cleanup commits but
      /// leaves the connections open for the caller.
      /// </summary>
      public garnorex280( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the arguments into fields, runs the whole job on the calling thread, then copies
      /// the fields back; executePrivate assigns none of these fields, so the caller gets its own
      /// values back.
      /// </summary>
      public void execute( ref string aP0_UsbCod ,
                           ref string aP1_TiuCod ,
                           ref DateTime aP2_DatEmisIni ,
                           ref DateTime aP3_DatEmisFim ,
                           ref DateTime aP4_DatBaixIni ,
                           ref DateTime aP5_DatBaixFim ,
                           ref short aP6_TipReceita ,
                           ref string aP7_TipOrdem ,
                           ref short aP8_UndCodPenalidade ,
                           ref short aP9_UndCodBaixas ,
                           ref string aP10_TrnCod )
      {
         this.AV12UsbCod = aP0_UsbCod;
         this.AV13TiuCod = aP1_TiuCod;
         this.AV10DatEmisIni = aP2_DatEmisIni;
         this.AV11DatEmisFim = aP3_DatEmisFim;
         this.AV8DatBaixIni = aP4_DatBaixIni;
         this.AV9DatBaixFim = aP5_DatBaixFim;
         this.AV23TipReceita = aP6_TipReceita;
         this.AV14TipOrdem = aP7_TipOrdem;
         this.AV24UndCodPenalidade = aP8_UndCodPenalidade;
         this.AV25UndCodBaixas = aP9_UndCodBaixas;
         this.AV16TrnCod = aP10_TrnCod;
         // initialize must come before executePrivate because it creates pr_default and the fetch
         // buffers the cursors write into.
         initialize();
         executePrivate();
         aP0_UsbCod=this.AV12UsbCod;
         aP1_TiuCod=this.AV13TiuCod;
         aP2_DatEmisIni=this.AV10DatEmisIni;
         aP3_DatEmisFim=this.AV11DatEmisFim;
         aP4_DatBaixIni=this.AV8DatBaixIni;
         aP5_DatBaixFim=this.AV9DatBaixFim;
         aP6_TipReceita=this.AV23TipReceita;
         aP7_TipOrdem=this.AV14TipOrdem;
         aP8_UndCodPenalidade=this.AV24UndCodPenalidade;
         aP9_UndCodBaixas=this.AV25UndCodBaixas;
         aP10_TrnCod=this.AV16TrnCod;
      }

      /// <summary>
      /// aP10_TrnCod is taken by value here, so the caller's variable is not touched; the
      /// transaction code is handed back as the return value instead.
      /// </summary>
      public string executeUdp( ref string aP0_UsbCod ,
                                ref string aP1_TiuCod ,
                                ref DateTime aP2_DatEmisIni ,
                                ref DateTime aP3_DatEmisFim ,
                                ref DateTime aP4_DatBaixIni ,
                                ref DateTime aP5_DatBaixFim ,
                                ref short aP6_TipReceita ,
                                ref string aP7_TipOrdem ,
                                ref short aP8_UndCodPenalidade ,
                                ref short aP9_UndCodBaixas ,
                                string aP10_TrnCod )
      {
         execute(ref aP0_UsbCod, ref aP1_TiuCod, ref aP2_DatEmisIni, ref aP3_DatEmisFim, ref aP4_DatBaixIni, ref aP5_DatBaixFim, ref aP6_TipReceita, ref aP7_TipOrdem, ref aP8_UndCodPenalidade, ref aP9_UndCodBaixas, ref aP10_TrnCod);
         return AV16TrnCod ;
      }

      /// <summary>
      /// Runs the job in the background: a fresh instance gets the arguments and is queued on the
      /// thread pool, and this method returns without waiting for the inserts or the commit.
      /// </summary>
      public void executeSubmit( ref string aP0_UsbCod ,
                                 ref string aP1_TiuCod ,
                                 ref DateTime aP2_DatEmisIni ,
                                 ref DateTime aP3_DatEmisFim ,
                                 ref DateTime aP4_DatBaixIni ,
                                 ref DateTime aP5_DatBaixFim ,
                                 ref short aP6_TipReceita ,
                                 ref string aP7_TipOrdem ,
                                 ref short aP8_UndCodPenalidade ,
                                 ref short aP9_UndCodBaixas ,
                                 ref string aP10_TrnCod )
      {
         garnorex280 objpabp280;
         // The parameterless constructor gives the queued instance its own context and IsMain set,
         // so its cleanup closes its own connections.
         objpabp280 = new garnorex280();
         objpabp280.AV12UsbCod = aP0_UsbCod;
         objpabp280.AV13TiuCod = aP1_TiuCod;
         objpabp280.AV10DatEmisIni = aP2_DatEmisIni;
         objpabp280.AV11DatEmisFim = aP3_DatEmisFim;
         objpabp280.AV8DatBaixIni = aP4_DatBaixIni;
         objpabp280.AV9DatBaixFim = aP5_DatBaixFim;
         objpabp280.AV23TipReceita = aP6_TipReceita;
         objpabp280.AV14TipOrdem = aP7_TipOrdem;
         objpabp280.AV24UndCodPenalidade = aP8_UndCodPenalidade;
         objpabp280.AV25UndCodBaixas = aP9_UndCodBaixas;
         objpabp280.AV16TrnCod = aP10_TrnCod;
         // Carries settings from this instance's context into the new instance's context before it
         // is initialized.
         objpabp280.context.SetSubmitInitialConfig(context);
         objpabp280.initialize();
         // The queued instance is passed as state, so executePrivateCatch runs against its fields
         // rather than this one's.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpabp280);
         aP0_UsbCod=this.AV12UsbCod;
         aP1_TiuCod=this.AV13TiuCod;
         aP2_DatEmisIni=this.AV10DatEmisIni;
         aP3_DatEmisFim=this.AV11DatEmisFim;
         aP4_DatBaixIni=this.AV8DatBaixIni;
         aP5_DatBaixFim=this.AV9DatBaixFim;
         aP6_TipReceita=this.AV23TipReceita;
         aP7_TipOrdem=this.AV14TipOrdem;
         aP8_UndCodPenalidade=this.AV24UndCodPenalidade;
         aP9_UndCodBaixas=this.AV25UndCodBaixas;
         aP10_TrnCod=this.AV16TrnCod;
      }

      /// <summary>
      /// stateInfo is always the instance built in executeSubmit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex280)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      /// <summary>
      /// Main loop: opens cursor 0 with the filters, builds a key for each row, checks acceptance
      /// and inserts accepted rows, then closes the cursor and calls cleanup to commit.
      /// </summary>
      void executePrivate( )
      {
         // Restarts the running row count for each run; it feeds the trailing four-character part
         // of several keys.
         AV22NroSequencia = 0;
         /* Using cursor P00I82 */
         pr_default.execute(0, new Object[] {AV10DatEmisIni, AV8DatBaixIni, AV9DatBaixFim, AV24UndCodPenalidade, AV12UsbCod, AV13TiuCod, AV23TipReceita, AV11DatEmisFim});
         // Status 101 marks that cursor 0 has no more rows; readNext at the bottom of the loop
         // refreshes the buffers or sets that status.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The buffers hold only the current row, so their values are copied into the A fields
            // before anything else reads them.
            A77CrcNroSeq = P00I82_A77CrcNroSeq[0];
            A51TiuCod = P00I82_A51TiuCod[0];
            A441CrcCodUnid = P00I82_A441CrcCodUnid[0];
            A81CrcTipRece = P00I82_A81CrcTipRece[0];
            A78CrcDatBaix = P00I82_A78CrcDatBaix[0];
            A79CrcDatEmis = P00I82_A79CrcDatEmis[0];
            A56UsbNomSemA = P00I82_A56UsbNomSemA[0];
            A52UsbCod = P00I82_A52UsbCod[0];
            A1019UsbTurma = P00I82_A1019UsbTurma[0];
            A80CrcNroTomb = P00I82_A80CrcNroTomb[0];
            A1006UsbNomBair = P00I82_A1006UsbNomBair[0];
            A445CrcValBaix = P00I82_A445CrcValBaix[0];
            A51TiuCod = P00I82_A51TiuCod[0];
            A56UsbNomSemA = P00I82_A56UsbNomSemA[0];
            A1019UsbTurma = P00I82_A1019UsbTurma[0];
            A1006UsbNomBair = P00I82_A1006UsbNomBair[0];
            // The count goes up for every fetched row, before the acceptance check, so a rejected
            // row still uses a number: if the second row is rejected, the third gets 3.
            AV22NroSequencia = (short)(AV22NroSequencia+1);
            // The ordering code picks the key layout; a code other than B, N, A, U, C, T or R
            // leaves AV17G01CodChave as it was, the previous row's key or the empty string set in
            // initialize.
            if ( StringUtil.StrCmp(AV14TipOrdem, "B") == 0 )
            {
               // Code B: the key is the year of CrcDatBaix in four characters, then month and day
               // in two each, then the row count in four.
               AV18DiaChr = StringUtil.Str( (decimal)(DateTimeUtil.Day( A78CrcDatBaix)), 2, 0);
               AV19MesChr = StringUtil.Str( (decimal)(DateTimeUtil.Month( A78CrcDatBaix)), 2, 0);
               AV18DiaChr = StringUtil.PadR( AV18DiaChr, 2, "0");
               AV19MesChr = StringUtil.PadR( AV19MesChr, 2, "0");
               AV17G01CodChave = StringUtil.Str( (decimal)(DateTimeUtil.Year( A78CrcDatBaix)), 4, 0) + AV19MesChr + AV18DiaChr + StringUtil.PadR( StringUtil.Str( (decimal)(AV22NroSequencia), 4, 0), 4, "0");
            }
            else if ( StringUtil.StrCmp(AV14TipOrdem, "N") == 0 )
            {
               // Code N: the key is only CrcNroSeq, formatted to seven characters, with no row
               // count.
               AV17G01CodChave = StringUtil.PadR( StringUtil.Str( (decimal)(A77CrcNroSeq), 7, 0), 7, "0");
            }
            else if ( StringUtil.StrCmp(AV14TipOrdem, "A") == 0 )
            {
               // Code A: the first 28 characters of UsbNomSemA followed by the four-character row
               // count.
               AV17G01CodChave = StringUtil.Substring( A56UsbNomSemA, 1, 28) + StringUtil.PadR( StringUtil.Str( (decimal)(AV22NroSequencia), 4, 0), 4, "0");
            }
            else if ( StringUtil.StrCmp(AV14TipOrdem, "U") == 0 )
            {
               // Code U: UsbTurma in upper case, then the first 11 characters of UsbCod, then the
               // row count.
               AV17G01CodChave = StringUtil.Upper( A1019UsbTurma) + StringUtil.Substring( A52UsbCod, 1, 11) + StringUtil.PadR( StringUtil.Str( (decimal)(AV22NroSequencia), 4, 0), 4, "0");
            }
            else if ( StringUtil.StrCmp(AV14TipOrdem, "C") == 0 )
            {
               // Code C: the full UsbCod followed by CrcNroSeq in seven characters.
               AV17G01CodChave = A52UsbCod + StringUtil.PadR( StringUtil.Str( (decimal)(A77CrcNroSeq), 7, 0), 7, "0");
            }
            else if ( StringUtil.StrCmp(AV14TipOrdem, "T") == 0 )
            {
               // Code T: CrcNroTomb in a nine-character field and the row count in a
               // four-character field; for CrcNroTomb 1234 on the fifth row the key is 13
               // characters, 1234 in the first field and 5 in the second.
               AV17G01CodChave = StringUtil.PadR( StringUtil.Str( (decimal)(A80CrcNroTomb), 9, 0), 9, "0") + StringUtil.PadR( StringUtil.Str( (decimal)(AV22NroSequencia), 4, 0), 4, "0");
            }
            else if ( StringUtil.StrCmp(AV14TipOrdem, "R") == 0 )
            {
               // Code R: UsbNomBair is upper-cased and passed to garnorex086, and the first 21
               // characters it leaves in AV21TxtAux48 start the key, followed by the first 10 of
               // UsbNomSemA and the row count.
               AV20TxtAux250 = StringUtil.Upper( A1006UsbNomBair);
               new garnorex086(context ).execute( ref  AV20TxtAux250, ref  AV21TxtAux48) ;
               AV17G01CodChave = StringUtil.Substring( AV21TxtAux48, 1, 21) + StringUtil.Substring( A56UsbNomSemA, 1, 10) + StringUtil.PadR( StringUtil.Str( (decimal)(AV22NroSequencia), 4, 0), 4, "0");
            }
            // A row with CrcValBaix of zero is accepted without further checks.
            if ( Convert.ToDecimal(0) == A445CrcValBaix )
            {
               AV26IndRegAceito = "S";
            }
            else
            {
               // AV25UndCodBaixas of zero turns the unit check off, so every row with a nonzero
               // value is accepted.
               if ( 0 == AV25UndCodBaixas )
               {
                  AV26IndRegAceito = "S";
               }
               else
               {
                  // The flag is reset per row so a match found for an earlier row cannot carry
                  // over.
                  AV27IndTemRegistros = "N";
                  /* Using cursor P00I83 */
                  pr_default.execute(1, new Object[] {A77CrcNroSeq, AV25UndCodBaixas, A51TiuCod, AV13TiuCod});
                  // Cursor 1 returns at most one T0083 row for this CrcNroSeq with CrbIndCanc 'N'
                  // and CrbCodUnid equal to AV25UndCodBaixas; the row is accepted only when such a
                  // row exists.
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A143CrbCodUnid = P00I83_A143CrbCodUnid[0];
                     n143CrbCodUnid = P00I83_n143CrbCodUnid[0];
                     A434CrbIndCanc = P00I83_A434CrbIndCanc[0];
                     n434CrbIndCanc = P00I83_n434CrbIndCanc[0];
                     A141CrbNroSeq = P00I83_A141CrbNroSeq[0];
                     // Only whether a row exists matters, so the loop stops after the first fetch.
                     AV27IndTemRegistros = "S";
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  // Cursor 1 is closed on every row so it can be reopened with the next row's
                  // CrcNroSeq.
                  pr_default.close(1);
                  if ( StringUtil.StrCmp(AV27IndTemRegistros, "S") == 0 )
                  {
                     AV26IndRegAceito = "S";
                  }
                  else
                  {
                     AV26IndRegAceito = "N";
                  }
               }
            }
            if ( StringUtil.StrCmp(AV26IndRegAceito, "S") == 0 )
            {
               // The inserted row takes the caller's transaction code and the key built above.
               A173G01TrnCod = AV16TrnCod;
               A174G01CodChav = AV17G01CodChave;
               // CrcNroSeq in seven characters followed by two spaces and a zero.
               A654G01DesCont = StringUtil.Str( (decimal)(A77CrcNroSeq), 7, 0) + "  0";
               /* Using cursor P00I84 */
               pr_default.execute(2, new Object[] {A173G01TrnCod, A174G01CodChav, A654G01DesCont});
               pr_default.close(2);
               // Marks GST018 as changed in the data store's cache so cached reads of that table
               // are not reused.
               dsDefault.SmartCacheProvider.SetUpdated("GST018");
               // Status 1 on the insert cursor sets the error flag and the GXM_noupdate message;
               // each accepted row overwrites both, so after the loop they reflect the last insert
               // only.
               if ( (pr_default.getStatus(2) == 1) )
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
            // Fetches the next row of cursor 0 into the buffers, or sets status 101 at the end.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // All inserts of the run are committed together in cleanup; if an exception leaves the
         // loop early, this line is not reached and nothing here commits.
         cleanup();
      }

      /// <summary>
      /// Commits, closes the connections when this instance owns them, and ends the procedure.
      /// </summary>
      public override void cleanup( )
      {
         // Commits every data store used through pr_default, which includes all GST018 inserts of
         // this run.
         context.CommitDataStores("garnorex280",pr_default);
         CloseOpenCursors();
         // Only an instance with its own context closes connections; one built on a caller's
         // context leaves them to the caller.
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
      /// Resets working values and builds pr_default; the outer array's order must match the cursor
      /// indexes 0 to 2 and each inner array's order the buf positions in getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each buffer has one element because cursors fill one row at a time.
         P00I82_A77CrcNroSeq = new int[1] ;
         P00I82_A51TiuCod = new string[] {""} ;
         P00I82_A441CrcCodUnid = new short[1] ;
         P00I82_A81CrcTipRece = new short[1] ;
         P00I82_A78CrcDatBaix = new DateTime[] {DateTime.MinValue} ;
         P00I82_A79CrcDatEmis = new DateTime[] {DateTime.MinValue} ;
         P00I82_A56UsbNomSemA = new string[] {""} ;
         P00I82_A52UsbCod = new string[] {""} ;
         P00I82_A1019UsbTurma = new string[] {""} ;
         P00I82_A80CrcNroTomb = new int[1] ;
         P00I82_A1006UsbNomBair = new string[] {""} ;
         P00I82_A445CrcValBaix = new decimal[1] ;
         A51TiuCod = "";
         A78CrcDatBaix = DateTime.MinValue;
         A79CrcDatEmis = DateTime.MinValue;
         A56UsbNomSemA = "";
         A52UsbCod = "";
         A1019UsbTurma = "";
         A1006UsbNomBair = "";
         AV18DiaChr = "";
         AV19MesChr = "";
         AV17G01CodChave = "";
         AV20TxtAux250 = "";
         AV21TxtAux48 = "";
         AV26IndRegAceito = "";
         AV27IndTemRegistros = "";
         P00I83_A77CrcNroSeq = new int[1] ;
         P00I83_A143CrbCodUnid = new short[1] ;
         P00I83_n143CrbCodUnid = new bool[] {false} ;
         P00I83_A434CrbIndCanc = new string[] {""} ;
         P00I83_n434CrbIndCanc = new bool[] {false} ;
         P00I83_A141CrbNroSeq = new short[1] ;
         A434CrbIndCanc = "";
         A173G01TrnCod = "";
         A174G01CodChav = "";
         A654G01DesCont = "";
         Gx_emsg = "";
         // The third array is empty because cursor 2 is an insert that returns no columns.
         pr_default = new DataStoreProvider(context, new garnorex280__default(),
            new Object[][] {
                new Object[] {
               P00I82_A77CrcNroSeq, P00I82_A51TiuCod, P00I82_A441CrcCodUnid, P00I82_A81CrcTipRece, P00I82_A78CrcDatBaix, P00I82_A79CrcDatEmis, P00I82_A56UsbNomSemA, P00I82_A52UsbCod, P00I82_A1019UsbTurma, P00I82_A80CrcNroTomb,
               P00I82_A1006UsbNomBair, P00I82_A445CrcValBaix
               }
               , new Object[] {
               P00I83_A77CrcNroSeq, P00I83_A143CrbCodUnid, P00I83_n143CrbCodUnid, P00I83_A434CrbIndCanc, P00I83_n434CrbIndCanc, P00I83_A141CrbNroSeq
               }
               , new Object[] {
               }
            }
         );
         // Starts each run with the error flag cleared.
         context.Gx_err = 0;
      }

      /// <summary>
      /// The short and int fields match the numeric column sizes declared in the cursor parameters.
      /// </summary>
      private short AV23TipReceita ;
      private short AV24UndCodPenalidade ;
      private short AV25UndCodBaixas ;
      private short AV22NroSequencia ;
      private short A441CrcCodUnid ;
      private short A81CrcTipRece ;
      private short A143CrbCodUnid ;
      private short A141CrbNroSeq ;
      private int A77CrcNroSeq ;
      private int A80CrcNroTomb ;
      private int GX_INS89 ;
      private decimal A445CrcValBaix ;
      private string AV12UsbCod ;
      private string AV13TiuCod ;
      private string AV14TipOrdem ;
      private string AV16TrnCod ;
      private string scmdbuf ;
      private string A51TiuCod ;
      private string A56UsbNomSemA ;
      private string A52UsbCod ;
      private string A1019UsbTurma ;
      private string A1006UsbNomBair ;
      private string AV18DiaChr ;
      private string AV19MesChr ;
      private string AV17G01CodChave ;
      private string AV20TxtAux250 ;
      private string AV21TxtAux48 ;
      private string AV26IndRegAceito ;
      private string AV27IndTemRegistros ;
      private string A434CrbIndCanc ;
      private string A173G01TrnCod ;
      private string A174G01CodChav ;
      private string A654G01DesCont ;
      private string Gx_emsg ;
      private DateTime AV10DatEmisIni ;
      private DateTime AV11DatEmisFim ;
      private DateTime AV8DatBaixIni ;
      private DateTime AV9DatBaixFim ;
      private DateTime A78CrcDatBaix ;
      private DateTime A79CrcDatEmis ;
      private bool n143CrbCodUnid ;
      private bool n434CrbIndCanc ;
      private IGxDataStore dsDefault ;
      private string aP0_UsbCod ;
      private string aP1_TiuCod ;
      private DateTime aP2_DatEmisIni ;
      private DateTime aP3_DatEmisFim ;
      private DateTime aP4_DatBaixIni ;
      private DateTime aP5_DatBaixFim ;
      private short aP6_TipReceita ;
      private string aP7_TipOrdem ;
      private short aP8_UndCodPenalidade ;
      private short aP9_UndCodBaixas ;
      private string aP10_TrnCod ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor 0; their order matches the column order of its SELECT.
      /// </summary>
      private int[] P00I82_A77CrcNroSeq ;
      private string[] P00I82_A51TiuCod ;
      private short[] P00I82_A441CrcCodUnid ;
      private short[] P00I82_A81CrcTipRece ;
      private DateTime[] P00I82_A78CrcDatBaix ;
      private DateTime[] P00I82_A79CrcDatEmis ;
      private string[] P00I82_A56UsbNomSemA ;
      private string[] P00I82_A52UsbCod ;
      private string[] P00I82_A1019UsbTurma ;
      private int[] P00I82_A80CrcNroTomb ;
      private string[] P00I82_A1006UsbNomBair ;
      private decimal[] P00I82_A445CrcValBaix ;
      private int[] P00I83_A77CrcNroSeq ;
      private short[] P00I83_A143CrbCodUnid ;
      private bool[] P00I83_n143CrbCodUnid ;
      private string[] P00I83_A434CrbIndCanc ;
      private bool[] P00I83_n434CrbIndCanc ;
      private short[] P00I83_A141CrbNroSeq ;
   }

   /// <summary>
   /// Holds the SQL and parameter bindings for garnorex280. The index of each cursor here is the number
   /// passed to pr_default.execute.
   /// </summary>
   public class garnorex280__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions are built once and shared by every instance of this
      /// helper.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Returns the cursors in index order: 0 and 1 are queries read row by row, 2 is the GST018
      /// insert.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
      }

      private void cursorDefinitions( )
      {
         // The definitions are built on the first call only; later calls reuse def.
         if ( def == null )
         {
            Object[] prmP00I82;
            // The order of these definitions matches the Object[] passed to pr_default.execute(0,
            // ...) in executePrivate and the positions in setParameters.
            prmP00I82 = new Object[] {
            new ParDef("AV10DatEmisIni",GXType.DateTime,8,0) ,
            new ParDef("AV8DatBaixIni",GXType.DateTime,8,0) ,
            new ParDef("AV9DatBaixFim",GXType.DateTime,8,0) ,
            new ParDef("AV24UndCodPenalidade",GXType.Int16,3,0) ,
            new ParDef("AV12UsbCod",GXType.Char,14,0) ,
            new ParDef("AV13TiuCod",GXType.Char,3,0) ,
            new ParDef("AV23TipReceita",GXType.Int16,2,0) ,
            new ParDef("AV11DatEmisFim",GXType.DateTime,8,0)
            };
            Object[] prmP00I83;
            // Bound for each accepted-row check with the row's CrcNroSeq and TiuCod plus the
            // caller's unit and TiuCod arguments.
            prmP00I83 = new Object[] {
            new ParDef("CrcNroSeq",GXType.Int32,7,0) ,
            new ParDef("AV25UndCodBaixas",GXType.Int16,3,0) ,
            new ParDef("TiuCod",GXType.Char,3,0) ,
            new ParDef("AV13TiuCod",GXType.Char,3,0)
            };
            Object[] prmP00I84;
            // Declared lengths limit what the insert takes: 16 characters for the transaction
            // code, 35 for the key and 250 for the description.
            prmP00I84 = new Object[] {
            new ParDef("G01TrnCod",GXType.Char,16,0) ,
            new ParDef("G01CodChav",GXType.Char,35,0) ,
            new ParDef("G01DesCont",GXType.Char,250,0)
            };
            // In cursor 0, a unit of 0, a blank UsbCod or TiuCod, and a type of 99 each turn their
            // filter off; rows come ordered by CrcDatEmis, and rownum in cursor 1 keeps at most
            // one row.
            def= new CursorDef[] {
                new CursorDef("P00I82", "SELECT T1.CrcNroSeq, T2.TiuCod, T1.CrcCodUnid, T1.CrcTipRece, T1.CrcDatBaix, T1.CrcDatEmis, T2.UsbNomSemA, T1.UsbCod, T2.UsbTurma, T1.CrcNroTomb, T2.UsbNomBair, T1.CrcValBaix FROM (Abt035 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) WHERE (T1.CrcDatEmis >= :AV10DatEmisIni) AND (T1.CrcDatBaix >= :AV8DatBaixIni) AND (T1.CrcDatBaix <= :AV9DatBaixFim) AND (T1.CrcCodUnid = :AV24UndCodPenalidade or (:AV24UndCodPenalidade = 0)) AND (T1.UsbCod = :AV12UsbCod or (rtrim(:AV12UsbCod) IS NULL)) AND (T2.TiuCod = :AV13TiuCod or (rtrim(:AV13TiuCod) IS NULL)) AND (T1.CrcTipRece = :AV23TipReceita or :AV23TipReceita = 99) AND (T1.CrcDatEmis <= :AV11DatEmisFim) ORDER BY T1.CrcDatEmis ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I82,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00I83", "SELECT * FROM (SELECT CrcNroSeq, CrbCodUnid, CrbIndCanc, CrbNroSeq FROM T0083 WHERE (CrcNroSeq = :CrcNroSeq) AND (CrbIndCanc = 'N') AND (CrbCodUnid = :AV25UndCodBaixas) AND (:TiuCod = :AV13TiuCod or (rtrim(:AV13TiuCod) IS NULL)) ORDER BY CrcNroSeq) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I83,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00I84", "INSERT INTO GST018(G01TrnCod, G01CodChav, G01DesCont) VALUES(:G01TrnCod, :G01CodChav, :G01DesCont)", GxErrorMask.GX_NOMASK, prmP00I84)
            };
         }
      }

      /// <summary>
      /// Copies the current row's columns into the buffers registered in initialize; the cursor
      /// index picks the layout.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column n goes to buf[n-1]; the string lengths 3, 35, 14, 20 and 25 fix the width
               // read for each text column.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 35);
                  ((string[]) buf[7])[0] = rslt.getString(8, 14);
                  ((string[]) buf[8])[0] = rslt.getString(9, 20);
                  ((int[]) buf[9])[0] = rslt.getInt(10);
                  ((string[]) buf[10])[0] = rslt.getString(11, 25);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(12);
                  break;
               // After the unit and cancel columns a null flag is stored, so buf positions run
               // ahead of column numbers from column 2 on.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  break;
         }
      }

      /// <summary>
      /// Binds the values from pr_default.execute by position; the casts need each Object[] entry
      /// to have exactly the type listed here.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Position 1 is AV10DatEmisIni and position 8 AV11DatEmisFim, as the SELECT
                  // places them.
                  stmt.SetParameter(1, (DateTime)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (DateTime)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameterChar(5, (string)parms[4]);
                  stmt.SetParameterChar(6, (string)parms[5]);
                  stmt.SetParameter(7, (short)parms[6]);
                  stmt.SetParameter(8, (DateTime)parms[7]);
                  break;
               case 1 :
                  // Position 3 is the row's TiuCod and position 4 the caller's AV13TiuCod.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  break;
               case 2 :
                  // Transaction code, key and description, in the order of the INSERT column list.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  break;
         }
      }

   }

}
