/*
 * Reads rows from one data store cursor, builds a sort key for each, and inserts a record for each
 * accepted row under a caller-supplied transaction code. The filters are the DatEmis and DatBaix
 * date ranges, user code, TiuCod, revenue type and penalty unit. Callers enter through execute,
 * executeUdp or executeSubmit. Each of these copies the arguments into AV fields, calls initialize
 * to build the cursor buffers and provider, and then runs executePrivate, either inline or on a
 * pool thread. executePrivate loops over cursor 0, picks the key layout from the order code, and
 * decides acceptance, possibly with an existence query on cursor 1. It writes through cursor 2 and
 * finishes in cleanup, which commits.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
  public class garnorex280 : GXProcedure
  {
     /// <summary>
     /// Standalone entry point: it creates and owns its own context and data stores, so IsMain is
     /// true and cleanup later closes the connections.
     /// </summary>
     public garnorex280( )
     {
        context = new GxContext( );
        DataStoreUtil.LoadDataStores( context);
        dsDefault = context.GetDataStore("Default");
        IsMain = true ;
        context.SetTheme("GeneXusX");
     }

     /// <summary>
     /// Nested entry point: it reuses the caller's context and connections, so IsMain is false and
     /// cleanup leaves those connections open for the caller.
     /// </summary>
     public garnorex280( IGxContext context )
     {
        this.context = context;
        IsMain = false ;
        dsDefault = context.GetDataStore("Default");
     }

     public void release( )
     {
     }

     /// <summary>
     /// Synchronous run. The arguments go into fields first because executePrivate reads only
     /// fields; after the run the same fields are copied back to the ref parameters.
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
        // initialize must come before executePrivate, because it creates pr_default and the
        // one-slot buffers that the cursors fill.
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
     /// Same flow as execute, but aP10_TrnCod is passed by value and the transaction code is also
     /// returned as the result.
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
        return AV16TrnCod ;
     }

     /// <summary>
     /// Asynchronous run: a fresh instance with its own context gets the arguments and is queued on
     /// the thread pool, and this call returns without waiting for it.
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
        objpabp280.initialize();
        // executePrivateCatch matches the WaitCallback signature, and the unused state argument is
        // null here.
        System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpabp280.executePrivateCatch ));
        // These values come from this instance's fields, not from the queued instance, so they do
        // not carry results of the background run.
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
     /// The exception is written to the event log and not rethrown, since an exception
     /// left unhandled on a pool thread would end the whole process.
     /// </summary>
     private void executePrivateCatch( object stateInfo )
     {
        try
        {
           this.executePrivate();
        }
        catch ( Exception e )
        {
           GXUtil.SaveToEventLog("Design", e);
        }
     }

     private void executePrivate( )
     {
        // Per-run row counter. It is reset here and bumped for every row that cursor 0 returns,
        // including rows that are later not accepted.
        AV22NroSequencia = 0;
        /* Using cursor P00CW2 */
        pr_default.execute(0, new Object[] {AV10DatEmisIni, AV8DatBaixIni, AV9DatBaixFim, AV24UndCodPenalidade, AV12UsbCod, AV13TiuCod, AV23TipReceita, AV11DatEmisFim});
        // Cursor 0 was opened with the filters in the order the cursor expects (DatEmis start,
        // DatBaix range, penalty unit, user, TiuCod, revenue type, DatEmis end). A status of 101
        // ends the loop, and readNext at the bottom moves to the following row.
        while ( (pr_default.getStatus(0) != 101) )
        {
           // The provider writes each fetched row into slot 0 of the P00CW2 arrays, so the current
           // row's columns are copied out here before the next fetch overwrites them.
           A157CrcNroSeq = P00CW2_A157CrcNroSeq[0];
           A883TiuCod = P00CW2_A883TiuCod[0];
           A151CrcCodUnid = P00CW2_A151CrcCodUnid[0];
           A159CrcTipRece = P00CW2_A159CrcTipRece[0];
           A152CrcDatBaix = P00CW2_A152CrcDatBaix[0];
           A154CrcDatEmis = P00CW2_A154CrcDatEmis[0];
           A948UsbNomSemA = P00CW2_A948UsbNomSemA[0];
           A787UsbCod = P00CW2_A787UsbCod[0];
           A960UsbTurma = P00CW2_A960UsbTurma[0];
           A158CrcNroTomb = P00CW2_A158CrcNroTomb[0];
           A944UsbNomBair = P00CW2_A944UsbNomBair[0];
           A160CrcValBaix = P00CW2_A160CrcValBaix[0];
           A883TiuCod = P00CW2_A883TiuCod[0];
           A948UsbNomSemA = P00CW2_A948UsbNomSemA[0];
           A960UsbTurma = P00CW2_A960UsbTurma[0];
           A944UsbNomBair = P00CW2_A944UsbNomBair[0];
           // The counter is a short, so a run past 32767 rows would wrap it. In layouts that
           // append it, the key uses 4 characters of it.
           AV22NroSequencia = (short)(AV22NroSequencia+1);
            // The key layout is chosen by the order code; an unmatched code leaves the key as it
            // was for the previous row, or empty on the first row.
            if ( StringUtil.StrCmp(AV14TipOrdem, "B") == 0 )
            {
               // Day and month are each formatted to width 2, and PadR fills only if the text is
               // shorter.
               AV18DiaChr = StringUtil.Str( (decimal)(DateTimeUtil.Day( A152CrcDatBaix)), 2, 0);
               AV19MesChr = StringUtil.Str( (decimal)(DateTimeUtil.Month( A152CrcDatBaix)), 2, 0);
               AV18DiaChr = StringUtil.PadR( AV18DiaChr, 2, "0");
               AV19MesChr = StringUtil.PadR( AV19MesChr, 2, "0");
               // Layout B is year (4) + month (2) + day (2) + counter (4). For example, a DatBaix
               // of 2019-11-23 on the 7th row gives "20191123" followed by the 4-char counter.
               AV17G01CodChave = StringUtil.Str( (decimal)(DateTimeUtil.Year( A152CrcDatBaix)), 4, 0) + AV19MesChr + AV18DiaChr + StringUtil.PadR( StringUtil.Str( (decimal)(AV22NroSequencia), 4, 0), 4, "0");
            }
            else
            {
               if ( StringUtil.StrCmp(AV14TipOrdem, "N") == 0 )
               {
                  // Layout N is only the 7-char CrcNroSeq, with no counter, so two rows with the
                  // same sequence number produce the same key.
                  AV17G01CodChave = StringUtil.PadR( StringUtil.Str( (decimal)(A157CrcNroSeq), 7, 0), 7, "0");
               }
               else
               {
                  if ( StringUtil.StrCmp(AV14TipOrdem, "A") == 0 )
                  {
                     // Layout A is up to 28 chars of the name field plus the 4-char counter.
                     AV17G01CodChave = StringUtil.Substring( A948UsbNomSemA, 1, 28) + StringUtil.PadR( StringUtil.Str( (decimal)(AV22NroSequencia), 4, 0), 4, "0");
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV14TipOrdem, "U") == 0 )
                     {
                        // Layout U is the upper-cased class field, the first 11 chars of the user
                        // code, and the counter.
                        AV17G01CodChave = StringUtil.Upper( A960UsbTurma) + StringUtil.Substring( A787UsbCod, 1, 11) + StringUtil.PadR( StringUtil.Str( (decimal)(AV22NroSequencia), 4, 0), 4, "0");
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV14TipOrdem, "C") == 0 )
                        {
                           // Layout C is the full user code followed by the 7-char CrcNroSeq, so
                           // its length varies with the user code.
                           AV17G01CodChave = A787UsbCod + StringUtil.PadR( StringUtil.Str( (decimal)(A157CrcNroSeq), 7, 0), 7, "0");
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV14TipOrdem, "T") == 0 )
                           {
                              // Layout T is the 9-char CrcNroTomb plus the 4-char counter.
                              AV17G01CodChave = StringUtil.PadR( StringUtil.Str( (decimal)(A158CrcNroTomb), 9, 0), 9, "0") + StringUtil.PadR( StringUtil.Str( (decimal)(AV22NroSequencia), 4, 0), 4, "0");
                           }
                           else
                           {
                              // "R" orders by neighbourhood. The upper-cased name goes through
                              // garnorex086, and the first 21 chars of its output are followed by 10
                              // chars of the name field and the 4-char counter.
                              if ( StringUtil.StrCmp(AV14TipOrdem, "R") == 0 )
                              {
                                 AV20TxtAux250 = StringUtil.Upper( A944UsbNomBair);
                                 new garnorex086(context ).execute( ref  AV20TxtAux250, ref  AV21TxtAux48) ;
                                 AV17G01CodChave = StringUtil.Substring( AV21TxtAux48, 1, 21) + StringUtil.Substring( A948UsbNomSemA, 1, 10) + StringUtil.PadR( StringUtil.Str( (decimal)(AV22NroSequencia), 4, 0), 4, "0");
                              }
                           }
                        }
                     }
                  }
               }
            }
            // A zero CrcValBaix accepts the row outright, and no lookup is done.
            if ( Convert.ToDecimal(0) == A160CrcValBaix )
            {
               AV26IndRegAceito = "S";
            }
            else
            {
               // A zero baixas unit means no unit filter is applied, so the row is accepted.
               if ( 0 == AV25UndCodBaixas )
               {
                  AV26IndRegAceito = "S";
               }
               else
               {
                  // Otherwise the row is accepted only if cursor 1 returns at least one match. The
                  // flag starts at "N" for each row so that a result from an earlier row cannot
                  // carry over.
                  AV27IndTemRegistros = "N";
                  /* Using cursor P00CW3 */
                  pr_default.execute(1, new Object[] {A157CrcNroSeq, AV25UndCodBaixas, A883TiuCod, AV13TiuCod});
                  // Cursor 1 is keyed by this row's CrcNroSeq, the baixas unit, the row's TiuCod
                  // and the requested TiuCod. Only existence matters, so the loop stops after the
                  // first row.
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A139CrbCodUnid = P00CW3_A139CrbCodUnid[0];
                     n139CrbCodUnid = P00CW3_n139CrbCodUnid[0];
                     A143CrbIndCanc = P00CW3_A143CrbIndCanc[0];
                     n143CrbIndCanc = P00CW3_n143CrbIndCanc[0];
                     A144CrbNroSeq = P00CW3_A144CrbNroSeq[0];
                     AV27IndTemRegistros = "S";
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     break;
                  }
                  // Cursor 1 is closed whether or not a row was found, so it can be reopened for
                  // the next outer row.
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
            // Accepted rows are written with the caller's transaction code, the derived key and a
            // description made of the 7-char CrcNroSeq followed by "  0".
            if ( StringUtil.StrCmp(AV26IndRegAceito, "S") == 0 )
            {
               A456G01TrnCod = AV16TrnCod;
               A454G01CodChav = AV17G01CodChave;
               A455G01DesCont = StringUtil.Str( (decimal)(A157CrcNroSeq), 7, 0) + "  0";
               /* Using cursor P00CW4 */
               pr_default.execute(2, new Object[] {A456G01TrnCod, A454G01CodChav, A455G01DesCont});
               // The write is a single statement, so the cursor is closed at once. A status of 1
               // is then treated as a failed write: it sets Gx_err and the no-update message, and
               // the loop still goes on.
               pr_default.close(2);
               if ( pr_default.getStatus(2) == 1 )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // The cursor advances only after the optional lookup and insert, because cursor 1 and
            // cursor 2 run while cursor 0 stays open.
            pr_default.readNext(0);
         }
         // After the last row, cursor 0 is closed before cleanup commits all inserts from this run
         // together.
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
      {
         // The commit covers every insert made in the loop. Gx_err at that point reflects only the
         // last insert attempted.
         context.CommitDataStores("GarnoRex280");
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context, so nested calls
         // keep using the caller's connections.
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
      /// Resets all working fields and rebuilds the data store provider. Each public entry point
      /// calls it, so the same instance can be run again.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each buffer has one slot because the provider hands over one row at a time into index
         // 0.
         P00CW2_A157CrcNroSeq = new int[1] ;
         P00CW2_A883TiuCod = new string[] {""} ;
         P00CW2_A151CrcCodUnid = new short[1] ;
         P00CW2_A159CrcTipRece = new short[1] ;
         P00CW2_A152CrcDatBaix = new DateTime[] {DateTime.MinValue} ;
         P00CW2_A154CrcDatEmis = new DateTime[] {DateTime.MinValue} ;
         P00CW2_A948UsbNomSemA = new string[] {""} ;
         P00CW2_A787UsbCod = new string[] {""} ;
         P00CW2_A960UsbTurma = new string[] {""} ;
         P00CW2_A158CrcNroTomb = new int[1] ;
         P00CW2_A944UsbNomBair = new string[] {""} ;
         P00CW2_A160CrcValBaix = new decimal[1] ;
         A883TiuCod = "";
         A152CrcDatBaix = DateTime.MinValue;
         A154CrcDatEmis = DateTime.MinValue;
         A948UsbNomSemA = "";
         A787UsbCod = "";
         A960UsbTurma = "";
         A944UsbNomBair = "";
         AV18DiaChr = "";
         AV19MesChr = "";
         AV17G01CodChave = "";
         AV20TxtAux250 = "";
         AV21TxtAux48 = "";
         AV26IndRegAceito = "";
         AV27IndTemRegistros = "";
         P00CW3_A157CrcNroSeq = new int[1] ;
         P00CW3_A139CrbCodUnid = new short[1] ;
         P00CW3_n139CrbCodUnid = new bool[] {false} ;
         P00CW3_A143CrbIndCanc = new string[] {""} ;
         P00CW3_n143CrbIndCanc = new bool[] {false} ;
         P00CW3_A144CrbNroSeq = new short[1] ;
         A143CrbIndCanc = "";
         A456G01TrnCod = "";
         A454G01CodChav = "";
         A455G01DesCont = "";
         Gx_emsg = "";
         // The outer array lines up with the cursor numbers 0, 1 and 2. The set for cursor 2 is
         // empty because the insert returns no columns.
         pr_default = new DataStoreProvider(context, new garnorex280__default(),
            new Object[][] {
                new Object[] {
               P00CW2_A157CrcNroSeq, P00CW2_A883TiuCod, P00CW2_A151CrcCodUnid, P00CW2_A159CrcTipRece, P00CW2_A152CrcDatBaix, P00CW2_A154CrcDatEmis, P00CW2_A948UsbNomSemA, P00CW2_A787UsbCod, P00CW2_A960UsbTurma, P00CW2_A158CrcNroTomb,
               P00CW2_A944UsbNomBair, P00CW2_A160CrcValBaix
               }
               , new Object[] {
               P00CW3_A157CrcNroSeq, P00CW3_A139CrbCodUnid, P00CW3_n139CrbCodUnid, P00CW3_A143CrbIndCanc, P00CW3_n143CrbIndCanc, P00CW3_A144CrbNroSeq
               }
               , new Object[] {
               }
            }
         );
         // Gx_err starts at 0 and is set again by each insert in executePrivate.
         context.Gx_err = 0;
      }

      private short AV23TipReceita ;
      private short AV24UndCodPenalidade ;
      private short AV25UndCodBaixas ;
      private short AV22NroSequencia ;
      private short A151CrcCodUnid ;
      private short A159CrcTipRece ;
      private short A139CrbCodUnid ;
      private short A144CrbNroSeq ;
      private int A157CrcNroSeq ;
      private int A158CrcNroTomb ;
      private int GX_INS95 ;
      private decimal A160CrcValBaix ;
      private string AV12UsbCod ;
      private string AV13TiuCod ;
      private string AV14TipOrdem ;
      private string AV16TrnCod ;
      private string scmdbuf ;
      private string A883TiuCod ;
      private string A948UsbNomSemA ;
      private string A787UsbCod ;
      private string A960UsbTurma ;
      private string A944UsbNomBair ;
      private string AV18DiaChr ;
      private string AV19MesChr ;
      private string AV17G01CodChave ;
      private string AV20TxtAux250 ;
      private string AV21TxtAux48 ;
      /// <summary>
      /// Holds "S" or "N" for the current row; only "S" leads to an insert.
      /// </summary>
      private string AV26IndRegAceito ;
      private string AV27IndTemRegistros ;
      private string A143CrbIndCanc ;
      private string A456G01TrnCod ;
      private string A454G01CodChav ;
      private string A455G01DesCont ;
      private string Gx_emsg ;
      private DateTime AV10DatEmisIni ;
      private DateTime AV11DatEmisFim ;
      private DateTime AV8DatBaixIni ;
      private DateTime AV9DatBaixFim ;
      private DateTime A152CrcDatBaix ;
      private DateTime A154CrcDatEmis ;
      private bool n139CrbCodUnid ;
      private bool n143CrbIndCanc ;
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
      /// <summary>
      /// Runs all three cursors by number and is shared by the main loop, the existence lookup and
      /// the insert.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] P00CW2_A157CrcNroSeq ;
      private string[] P00CW2_A883TiuCod ;
      private short[] P00CW2_A151CrcCodUnid ;
      private short[] P00CW2_A159CrcTipRece ;
      private DateTime[] P00CW2_A152CrcDatBaix ;
      private DateTime[] P00CW2_A154CrcDatEmis ;
      private string[] P00CW2_A948UsbNomSemA ;
      private string[] P00CW2_A787UsbCod ;
      private string[] P00CW2_A960UsbTurma ;
      private int[] P00CW2_A158CrcNroTomb ;
      private string[] P00CW2_A944UsbNomBair ;
      private decimal[] P00CW2_A160CrcValBaix ;
      private int[] P00CW3_A157CrcNroSeq ;
      private short[] P00CW3_A139CrbCodUnid ;
      private bool[] P00CW3_n139CrbCodUnid ;
      private string[] P00CW3_A143CrbIndCanc ;
      private bool[] P00CW3_n143CrbIndCanc ;
      private short[] P00CW3_A144CrbNroSeq ;
   }

}
