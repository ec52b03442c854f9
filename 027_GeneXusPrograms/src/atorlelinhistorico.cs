/*
 * Imports a multi-line text of loan history records, one record per line with fields split on "^",
 * and writes each record through other procedures. For each non-blank line it reads fields by
 * position, turns three date texts into date-times with pgsp223, and resolves a tombo number. It
 * then registers the loan through garnorex011, pmip016, pmip014 and optionally garnorex027,
 * creates a charge with garnorex094 when there is an amount to receive, and settles payments with
 * garnorex333. A payment goes either to a single charge or is spread across the user's open
 * charges read by cursor P01E23. atorlelinhistorico__default defines the two SQL cursors and maps
 * their parameters and columns into the buffer arrays the procedure reads.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// Per-record values live in fields that are overwritten on each line, so a value not set on a
   /// line keeps what an earlier line left in it.
   /// </summary>
   public class atorlelinhistorico : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and data stores and sets IsMain, so cleanup
      /// closes the connections it opened.
      /// </summary>
      public atorlelinhistorico( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context, and IsMain is
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public atorlelinhistorico( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the whole import on the calling thread; initialize must run before executePrivate,
      /// because it allocates the field array and the cursor buffers.
      /// </summary>
      public void execute( string aP0_ParmValImportacao )
      {
         this.AV281ParmValImportacao = aP0_ParmValImportacao;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns at once: a fresh standalone instance takes the payload and the submit settings of
      /// this context, and runs on a thread pool thread. Errors are only written to the event log
      /// by executePrivateCatch.
      /// </summary>
      public void executeSubmit( string aP0_ParmValImportacao )
      {
         atorlelinhistorico objatorlelinhistorico;
         objatorlelinhistorico = new atorlelinhistorico();
         objatorlelinhistorico.AV281ParmValImportacao = aP0_ParmValImportacao;
         objatorlelinhistorico.context.SetSubmitInitialConfig(context);
         objatorlelinhistorico.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objatorlelinhistorico);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((atorlelinhistorico)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Walks the payload line by line and, for each non-blank line, does the loan and charge
      /// work, then calls cleanup, which ends the run.
      /// </summary>
      void executePrivate( )
      {
         // Gx_time was read in initialize, so the message shows the time the procedure was
         // prepared.
         GX_msglist.addItem("entrei na procedure as "+Gx_time);
         // The line count and each GetLineWrap call use the same width of 9999, so lines are
         // numbered from 1 up to AV312QtdLinhas.
         AV312QtdLinhas = LVCharUtil.LinesWrap( AV281ParmValImportacao, 9999);
         AV183i = 1;
         while ( AV183i <= AV312QtdLinhas )
         {
            AV372ValLinha = LVCharUtil.GetLineWrap( AV281ParmValImportacao, AV183i, 9999);
            // Lines that are empty or hold only trailing blanks are skipped, but they still count
            // toward the index.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV372ValLinha))) )
            {
               // pgsp060 fills AV378VetTextos from the "^" separated line; positions 0 to 10 are
               // read below, and unused slots keep the empty strings set in initialize.
               new pgsp060(context ).execute(  AV372ValLinha,  "^", out  AV378VetTextos, out  AV318QtdTextos, out  AV341TemErro, out  Gx_msg) ;
               AV263NroHistorico = (long)(NumberUtil.Val( AV378VetTextos[0], "."));
               // The user code is cut to 14 characters, the same length as the NChar(14) parameter
               // of cursor P01E23.
               AV347UsbCod = StringUtil.Substring( StringUtil.Trim( AV378VetTextos[1]), 1, 14);
               AV273NroTomboChar = StringUtil.Trim( AV378VetTextos[2]);
               // Dashes, colons and spaces are removed before conversion, so text laid out as
               // YYYY-MM-DD HH:MM:SS reaches pgsp223 as YYYYMMDDHHMMSS.
               AV50DatChar20 = StringUtil.StringReplace( StringUtil.Trim( AV378VetTextos[3]), "-", "");
               AV50DatChar20 = StringUtil.StringReplace( StringUtil.Trim( AV50DatChar20), ":", "");
               AV50DatChar20 = StringUtil.StringReplace( StringUtil.Trim( AV50DatChar20), " ", "");
               // The converted value comes back through the temporary GXt_dtime1 and is then
               // copied into the date field; the two date fields that follow use the same pattern.
               GXt_dtime1 = AV171EpiDatRetirada;
               new pgsp223(context ).execute(  StringUtil.Trim( AV50DatChar20), out  GXt_dtime1) ;
               AV171EpiDatRetirada = GXt_dtime1;
               AV50DatChar20 = StringUtil.StringReplace( StringUtil.Trim( AV378VetTextos[4]), "-", "");
               AV50DatChar20 = StringUtil.StringReplace( StringUtil.Trim( AV50DatChar20), ":", "");
               AV50DatChar20 = StringUtil.StringReplace( StringUtil.Trim( AV50DatChar20), " ", "");
               GXt_dtime1 = AV170EpiDatDevPrev;
               new pgsp223(context ).execute(  StringUtil.Trim( AV50DatChar20), out  GXt_dtime1) ;
               AV170EpiDatDevPrev = GXt_dtime1;
               AV50DatChar20 = StringUtil.StringReplace( StringUtil.Trim( AV378VetTextos[5]), "-", "");
               AV50DatChar20 = StringUtil.StringReplace( StringUtil.Trim( AV50DatChar20), ":", "");
               AV50DatChar20 = StringUtil.StringReplace( StringUtil.Trim( AV50DatChar20), " ", "");
               GXt_dtime1 = AV169EpiDatDevEfetiva;
               new pgsp223(context ).execute(  StringUtil.Trim( AV50DatChar20), out  GXt_dtime1) ;
               AV169EpiDatDevEfetiva = GXt_dtime1;
               // Amounts are parsed with "." as the decimal separator, so "12.50" gives 12.50.
               AV36CrcValBaixa = NumberUtil.Val( AV378VetTextos[6], ".");
               AV34CrcCodOperador = StringUtil.Substring( StringUtil.Trim( AV378VetTextos[7]), 1, 6);
               AV37CrcValReceber = NumberUtil.Val( AV378VetTextos[8], ".");
               AV381TipoPagamento = StringUtil.Trim( AV378VetTextos[9]);
               AV172EptCodUsuarioRespon = StringUtil.Substring( StringUtil.Trim( AV378VetTextos[10]), 1, 6);
               // For payment type N or P, the settled amount is replaced by the amount to receive.
               // For example, field 8 "30" with type "P" sets AV36CrcValBaixa to 30, whatever
               // field 6 held.
               if ( ( StringUtil.StrCmp(AV381TipoPagamento, "N") == 0 ) || ( StringUtil.StrCmp(AV381TipoPagamento, "P") == 0 ) )
               {
                  AV36CrcValBaixa = AV37CrcValReceber;
               }
               // Unit and location are fixed at 1 for every line.
               AV344UndCod = 1;
               AV239LocCod = 1;
               // Reset for every line so a charge sequence from the previous line is never reused;
               // garnorex094 receives it by ref and may replace it.
               AV35CrcNroSeq = 0;
               // Loan registration runs only when the line carries a tombo text; charge creation
               // and settlement below still run without one.
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273NroTomboChar))) )
               {
                  // When the check returns "N", the text is parsed directly as a number; otherwise
                  // the number is looked up through retornatombovianumeropatrimonio.
                  if ( StringUtil.StrCmp(new verificatextoalfanumerico(context).executeUdp(  AV273NroTomboChar), "N") == 0 )
                  {
                     AV147DvoNroTomb = (int)(NumberUtil.Val( AV273NroTomboChar, "."));
                  }
                  else
                  {
                     GXt_int2 = AV147DvoNroTomb;
                     new retornatombovianumeropatrimonio(context ).execute(  AV273NroTomboChar, out  GXt_int2) ;
                     AV147DvoNroTomb = GXt_int2;
                  }
                  // Returns the document, sequence, volume and tomo for the tombo in unit 1, which
                  // pmip014 needs next; AV341TemErro and Gx_msg are overwritten here.
                  new garnorex011(context ).execute(  AV147DvoNroTomb,  AV344UndCod, out  AV100DocNro, out  AV122DoeNroSequ, out  AV149DvoNroVolu, out  AV148DvoNroTomo, out  AV341TemErro, out  Gx_msg) ;
                  // pmip016 must run before pmip014 and garnorex027, because it yields
                  // AV173EptNroSequencia, which both of them take.
                  new pmip016(context ).execute(  AV171EpiDatRetirada,  AV347UsbCod,  AV172EptCodUsuarioRespon, out  AV173EptNroSequencia) ;
                  // The volume is passed narrowed to short; "D" and "N" are fixed flags.
                  new pmip014(context ).execute(  AV172EptCodUsuarioRespon,  AV347UsbCod,  AV147DvoNroTomb,  AV100DocNro,  AV344UndCod,  AV122DoeNroSequ,  (short)(AV149DvoNroVolu),  AV148DvoNroTomo,  AV171EpiDatRetirada,  AV170EpiDatDevPrev,  "D",  AV173EptNroSequencia,  "N") ;
                  // The return step through garnorex027 runs only when an operator code was given
                  // in field 7.
                  if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV34CrcCodOperador))) )
                  {
                     new garnorex027(context ).execute( ref  AV173EptNroSequencia, ref  AV147DvoNroTomb, ref  AV169EpiDatDevEfetiva, ref  AV172EptCodUsuarioRespon, ref  AV34CrcCodOperador, ref  AV203IndJaDevolvido) ;
                  }
               }
               // A charge is created only for a positive amount to receive. Its issue date is the
               // withdrawal date with the time dropped, and AV35CrcNroSeq goes in by ref to
               // receive the charge sequence.
               if ( AV37CrcValReceber > Convert.ToDecimal( 0 ) )
               {
                  AV51DatEmissao = context.localUtil.YMDToD( DateTimeUtil.Year( AV171EpiDatRetirada), DateTimeUtil.Month( AV171EpiDatRetirada), DateTimeUtil.Day( AV171EpiDatRetirada));
                  GXt_char3 = "Penalidades";
                  GXt_int4 = 1;
                  GXt_date5 = DateTimeUtil.ResetTime( AV170EpiDatDevPrev);
                  GXt_decimal6 = 0;
                  new garnorex094(context ).execute( ref  AV344UndCod, ref  AV51DatEmissao, ref  AV347UsbCod, ref  AV37CrcValReceber, ref  GXt_char3, ref  GXt_int4, ref  AV35CrcNroSeq, ref  GXt_date5, ref  GXt_decimal6, ref  AV147DvoNroTomb, ref  AV239LocCod,  AV34CrcCodOperador) ;
                  // garnorex094 may change the due date by ref; the result is copied back with its
                  // time cleared.
                  AV170EpiDatDevPrev = DateTimeUtil.ResetTime( GXt_date5);
               }
               // Settlement runs for any nonzero settled amount, including negative ones.
               if ( Convert.ToDecimal(0) != AV36CrcValBaixa )
               {
                  // The single-charge branch is taken when there is a tombo or the payment type is
                  // N or P; only a line without a tombo and with another type spreads the payment
                  // over open charges.
                  if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV273NroTomboChar)) && ( StringUtil.StrCmp(AV381TipoPagamento, "N") != 0 ) && ( StringUtil.StrCmp(AV381TipoPagamento, "P") != 0 ) ) )
                  {
                     /* Using cursor P01E22 */
                     pr_default.execute(0, new Object[] {AV35CrcNroSeq});
                     // At most one row is handled because of the break; if no row matches
                     // AV35CrcNroSeq (still 0 unless garnorex094 set it), garnorex333 is not
                     // called. Status 101 ends the loop.
                     while ( (pr_default.getStatus(0) != 101) )
                     {
                        A77CrcNroSeq = P01E22_A77CrcNroSeq[0];
                        A78CrcDatBaix = P01E22_A78CrcDatBaix[0];
                        A447CrcValRece = P01E22_A447CrcValRece[0];
                        GXt_decimal6 = 0;
                        GXt_int4 = 0;
                        GXt_char3 = "";
                        GXt_char7 = "N";
                        // The charge's stored amount to receive, not the line's value, is passed
                        // as the receivable.
                        new garnorex333(context ).execute( ref  AV35CrcNroSeq, ref  AV169EpiDatDevEfetiva, ref  AV36CrcValBaixa, ref  A447CrcValRece, ref  GXt_decimal6, ref  GXt_int4, ref  GXt_char3, ref  AV34CrcCodOperador, ref  AV344UndCod, ref  GXt_char7) ;
                        break;
                     }
                     pr_default.close(0);
                  }
                  else
                  {
                     // Cleared so that charges collected for an earlier line are not settled
                     // again.
                     AV383SdtRolPenalidades.Clear();
                     /* Using cursor P01E23 */
                     pr_default.execute(1, new Object[] {AV347UsbCod, AV47DataNula});
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A78CrcDatBaix = P01E23_A78CrcDatBaix[0];
                        A52UsbCod = P01E23_A52UsbCod[0];
                        A77CrcNroSeq = P01E23_A77CrcNroSeq[0];
                        A445CrcValBaix = P01E23_A445CrcValBaix[0];
                        A447CrcValRece = P01E23_A447CrcValRece[0];
                        // Open balance is the amount to receive minus the amount already paid,
                        // floored at zero. For example, 30 and 10 give 20, while 30 and 35 give 0.
                        if ( A447CrcValRece >= A445CrcValBaix )
                        {
                           A448CrcValSald = A447CrcValRece - A445CrcValBaix;
                        }
                        else
                        {
                           A448CrcValSald = 0;
                        }
                        AV382SdtItemPenalidades = new SdtSdtTrabalhaComEntidadesNumericos(context);
                        // Nro1 carries the charge sequence and Nro3 carries the open balance; the
                        // distribution loop reads them back.
                        AV382SdtItemPenalidades.gxTpr_Nro1 = A77CrcNroSeq;
                        AV382SdtItemPenalidades.gxTpr_Nro3 = A448CrcValSald;
                        AV383SdtRolPenalidades.Add(AV382SdtItemPenalidades, 0);
                        pr_default.readNext(1);
                     }
                     pr_default.close(1);
                     AV380x = 1;
                     // AV374ValSaldo is the part of the payment not yet applied.
                     AV374ValSaldo = AV36CrcValBaixa;
                     AV390GXV1 = 1;
                     // The collection is indexed from 1.
                     while ( AV390GXV1 <= AV383SdtRolPenalidades.Count )
                     {
                        AV382SdtItemPenalidades = (SdtSdtTrabalhaComEntidadesNumericos)AV383SdtRolPenalidades.Item(AV390GXV1);
                        AV35CrcNroSeq = AV382SdtItemPenalidades.gxTpr_Nro1;
                        AV37CrcValReceber = AV382SdtItemPenalidades.gxTpr_Nro3;
                        // Worked case: payment 50, balances 20 then 40. The first charge gets 20
                        // and 30 remains; the second gets 30 and the remainder drops to 0. A
                        // charge with balance 0 still gets a call with amount 0.
                        if ( AV374ValSaldo - AV37CrcValReceber >= Convert.ToDecimal( 0 ) )
                        {
                           AV374ValSaldo = AV374ValSaldo - AV37CrcValReceber;
                           AV36CrcValBaixa = AV37CrcValReceber;
                        }
                        else
                        {
                           AV36CrcValBaixa = AV374ValSaldo;
                           AV374ValSaldo = 0;
                        }
                        GXt_decimal6 = 0;
                        GXt_int4 = 0;
                        GXt_char7 = "";
                        GXt_char3 = "N";
                        // The temporaries hold "" and "N" in the same argument positions as in the
                        // single-charge call, only in swapped variables.
                        new garnorex333(context ).execute( ref  AV35CrcNroSeq, ref  AV169EpiDatDevEfetiva, ref  AV36CrcValBaixa, ref  AV37CrcValReceber, ref  GXt_decimal6, ref  GXt_int4, ref  GXt_char7, ref  AV34CrcCodOperador, ref  AV344UndCod, ref  GXt_char3) ;
                        // Stops once the payment is used up, so later charges are left untouched.
                        if ( AV374ValSaldo == Convert.ToDecimal( 0 ) )
                        {
                           if (true) break;
                        }
                        AV390GXV1 = (int)(AV390GXV1+1);
                     }
                  }
               }
            }
            AV183i = (int)(AV183i+1);
         }
         // These messages are added once, after the last line is processed.
         GX_msglist.addItem(".");
         GX_msglist.addItem("Importação efetuada com sucesso !");
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance (IsMain); exitApplication is always
      /// called.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Nothing to do here, because each cursor is closed right after its loop in executePrivate.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field and allocates the buffers. It must run before executePrivate, because
      /// pr_default and the cursor arrays exist only after it.
      /// </summary>
      public override void initialize( )
      {
         Gx_time = "";
         AV372ValLinha = "";
         // 100 slots, all set to "", cover the eleven positions read per line.
         AV378VetTextos = new string[100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV378VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV341TemErro = "";
         Gx_msg = "";
         AV347UsbCod = "";
         AV273NroTomboChar = "";
         AV50DatChar20 = "";
         AV171EpiDatRetirada = DateTime.MinValue;
         AV170EpiDatDevPrev = DateTime.MinValue;
         AV169EpiDatDevEfetiva = DateTime.MinValue;
         GXt_dtime1 = DateTime.MinValue;
         AV34CrcCodOperador = "";
         AV381TipoPagamento = "";
         AV172EptCodUsuarioRespon = "";
         AV203IndJaDevolvido = "";
         AV51DatEmissao = DateTime.MinValue;
         GXt_date5 = DateTime.MinValue;
         scmdbuf = "";
         P01E22_A77CrcNroSeq = new int[1] ;
         P01E22_A78CrcDatBaix = new DateTime[] {DateTime.MinValue} ;
         P01E22_A447CrcValRece = new decimal[1] ;
         A78CrcDatBaix = DateTime.MinValue;
         AV383SdtRolPenalidades = new GXBaseCollection<SdtSdtTrabalhaComEntidadesNumericos>( context, "SdtTrabalhaComEntidadesNumericos", "Multiacervo");
         AV47DataNula = DateTime.MinValue;
         P01E23_A78CrcDatBaix = new DateTime[] {DateTime.MinValue} ;
         P01E23_A52UsbCod = new string[] {""} ;
         P01E23_A77CrcNroSeq = new int[1] ;
         P01E23_A445CrcValBaix = new decimal[1] ;
         P01E23_A447CrcValRece = new decimal[1] ;
         A52UsbCod = "";
         AV382SdtItemPenalidades = new SdtSdtTrabalhaComEntidadesNumericos(context);
         GXt_char7 = "";
         GXt_char3 = "";
         // The buffer groups must keep this order and column order: group 0 feeds cursor P01E22
         // and group 1 feeds P01E23, matching the buf indexes in getResults.
         pr_default = new DataStoreProvider(context, new atorlelinhistorico__default(),
            new Object[][] {
                new Object[] {
               P01E22_A77CrcNroSeq, P01E22_A78CrcDatBaix, P01E22_A447CrcValRece
               }
               , new Object[] {
               P01E23_A78CrcDatBaix, P01E23_A52UsbCod, P01E23_A77CrcNroSeq, P01E23_A445CrcValBaix, P01E23_A447CrcValRece
               }
            }
         );
         /* GeneXus formulas */
         Gx_time = context.localUtil.Time( );
         // The time read here is what the start message shows.
         Gx_time = context.localUtil.Time( );
         context.Gx_err = 0;
      }

      private short AV344UndCod ;
      private short AV239LocCod ;
      private short AV122DoeNroSequ ;
      private short AV148DvoNroTomo ;
      private short AV380x ;
      /// <summary>
      /// GXt_ fields are temporaries for by-ref and out arguments; each call sets them first.
      /// </summary>
      private short GXt_int4 ;
      private int AV312QtdLinhas ;
      private int AV183i ;
      private int AV318QtdTextos ;
      /// <summary>
      /// Charge sequence shared by garnorex094, cursor P01E22 and garnorex333; it is reset to 0 for
      /// every line.
      /// </summary>
      private int AV35CrcNroSeq ;
      private int AV147DvoNroTomb ;
      private int GXt_int2 ;
      private int AV100DocNro ;
      private int AV149DvoNroVolu ;
      private int A77CrcNroSeq ;
      private int AV390GXV1 ;
      private int GX_I ;
      private long AV263NroHistorico ;
      private long AV173EptNroSequencia ;
      private decimal AV36CrcValBaixa ;
      private decimal AV37CrcValReceber ;
      private decimal A447CrcValRece ;
      private decimal A445CrcValBaix ;
      private decimal A448CrcValSald ;
      private decimal AV374ValSaldo ;
      private decimal GXt_decimal6 ;
      private string Gx_time ;
      private string AV372ValLinha ;
      private string[] AV378VetTextos ;
      private string AV341TemErro ;
      private string Gx_msg ;
      private string AV347UsbCod ;
      private string AV273NroTomboChar ;
      private string AV50DatChar20 ;
      private string AV34CrcCodOperador ;
      private string AV381TipoPagamento ;
      private string AV172EptCodUsuarioRespon ;
      private string AV203IndJaDevolvido ;
      private string scmdbuf ;
      private string A52UsbCod ;
      private string GXt_char7 ;
      private string GXt_char3 ;
      private DateTime AV171EpiDatRetirada ;
      private DateTime AV170EpiDatDevPrev ;
      private DateTime AV169EpiDatDevEfetiva ;
      private DateTime GXt_dtime1 ;
      private DateTime AV51DatEmissao ;
      private DateTime GXt_date5 ;
      private DateTime A78CrcDatBaix ;
      /// <summary>
      /// Never changed after initialize, so P01E23 always filters on DateTime.MinValue.
      /// </summary>
      private DateTime AV47DataNula ;
      private string AV281ParmValImportacao ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01E22_A77CrcNroSeq ;
      private DateTime[] P01E22_A78CrcDatBaix ;
      private decimal[] P01E22_A447CrcValRece ;
      private DateTime[] P01E23_A78CrcDatBaix ;
      private string[] P01E23_A52UsbCod ;
      private int[] P01E23_A77CrcNroSeq ;
      private decimal[] P01E23_A445CrcValBaix ;
      private decimal[] P01E23_A447CrcValRece ;
      private GXBaseCollection<SdtSdtTrabalhaComEntidadesNumericos> AV383SdtRolPenalidades ;
      private SdtSdtTrabalhaComEntidadesNumericos AV382SdtItemPenalidades ;
   }

   /// <summary>
   /// Describes the two cursors used by atorlelinhistorico and moves values between the statements
   /// and the procedure's buffer arrays.
   /// </summary>
   public class atorlelinhistorico__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor order must match the indexes 0 and 1 used in pr_default.execute, readNext and
      /// close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so it is built on the first call and then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01E22;
          prmP01E22 = new Object[] {
          new Object[] {"AV35CrcNroSeq",GXType.Int32,7,0}
          };
          Object[] prmP01E23;
          prmP01E23 = new Object[] {
          new Object[] {"AV347UsbCod",GXType.NChar,14,0} ,
          new Object[] {"AV47DataNula",GXType.Date,8,0}
          };
          // P01E22 fetches one row by CrcNroSeq. P01E23 reads a user's charges 100 rows per fetch,
          // with its parameters bound as NChar(14) and Date.
          def= new CursorDef[] {
              new CursorDef("P01E22", "SELECT CrcNroSeq, CrcDatBaix, CrcValRece FROM Abt035 WHERE CrcNroSeq = :AV35CrcNroSeq ORDER BY CrcNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01E22,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01E23", "SELECT CrcDatBaix, UsbCod, CrcNroSeq, CrcValBaix, CrcValRece FROM Abt035 WHERE UsbCod = :AV347UsbCod and CrcDatBaix = :AV47DataNula ORDER BY UsbCod, CrcDatBaix, CrcNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01E23,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row, using 1-based column numbers, into slot 0 of each buffer array, in
    /// the order registered in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                return;
             case 1 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 14);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                return;
       }
    }

    /// <summary>
    /// Binds parameters in the order of the Object array passed to pr_default.execute: the sequence
    /// for cursor 0, and the user code then the date for cursor 1.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 1 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameter(2, (DateTime)parms[1]);
                return;
       }
    }

 }

}
