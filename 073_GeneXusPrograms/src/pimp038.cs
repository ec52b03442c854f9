/*
 * Reads every row of cursor 0 for the given code, computes a partial value from each row's total
 * and percentage, and for each row and each document number to check, takes the first row of the
 * dynamically filtered cursor 1 whose periodicity matches the requested one. Each match appends
 * one entry to the caller's parallel arrays, and the entries are counted. A non-blank expression
 * makes garnorex325 supply the document numbers; otherwise a single pass runs with document number
 * zero. execute copies the parameters into fields, runs initialize, then executePrivate, and
 * copies the fields back. The current cursor 0 row reaches S111 through instance fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web.Security;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.BusinessLogic;
using GeneXus.Data;
namespace GeneXus.Programs {
   /// <summary>
   /// Each run works entirely through instance fields, so one instance must not run two calls at
   /// the same time; executeSubmit creates a new instance for its background run.
   /// </summary>
   public class pimp038 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it builds a new context, loads the data stores
      /// and sets IsMain, so cleanup later closes the connections this context opened.
      /// </summary>
      public pimp038( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context, and IsMain false
      /// keeps cleanup from closing the caller's connections.
      /// </summary>
      public pimp038( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The arrays are taken by reference and written in place, so the caller sees the appended
      /// entries through both the same array objects and the ref parameters. Entry i of every array
      /// describes the same match.
      /// </summary>
      public void execute( ref string aP0_CctCod ,
                           ref DateTime aP1_AssDatIni ,
                           ref DateTime aP2_AssDatFim ,
                           ref string aP3_ParmCodPeriodicidade ,
                           ref string aP4_TpaCod ,
                           ref int aP5_ForCod ,
                           ref string aP6_IndSelEncerradas ,
                           ref short aP7_QtdAssinaturas ,
                           ref int[] aP8_VetNroAssinatura ,
                           ref int[] aP9_VetNroDocumento ,
                           ref DateTime[] aP10_VetDatAssinatua ,
                           ref string[] aP11_VetDscTitulo ,
                           ref string[] aP12_VetNomResponsavel ,
                           ref string[] aP13_VetTipAquisicao ,
                           ref string[] aP14_VetDscFrequencia ,
                           ref string[] aP15_VetNroExercicio ,
                           ref decimal[] aP16_VetValAssinatura ,
                           ref DateTime[] aP17_VetDatiniRecebimento ,
                           ref DateTime[] aP18_VetDatFimRecebimento ,
                           ref string aP19_ParmValExpressao )
      {
         // Inputs are copied into fields because executePrivate and S111 read them from there, not
         // from parameters.
         this.A110CctCod = aP0_CctCod;
         this.AV14AssDatIni = aP1_AssDatIni;
         this.AV13AssDatFim = aP2_AssDatFim;
         this.AV21ParmCodPeriodicidade = aP3_ParmCodPeriodicidade;
         this.AV25TpaCod = aP4_TpaCod;
         this.AV19ForCod = aP5_ForCod;
         this.AV20IndSelEncerradas = aP6_IndSelEncerradas;
         this.AV24QtdAssinaturas = aP7_QtdAssinaturas;
         this.AV32VetNroAssinatura = aP8_VetNroAssinatura;
         this.AV33VetNroDocumento = aP9_VetNroDocumento;
         this.AV26VetDatAssinatua = aP10_VetDatAssinatua;
         this.AV30VetDscTitulo = aP11_VetDscTitulo;
         this.AV31VetNomResponsavel = aP12_VetNomResponsavel;
         this.AV35VetTipAquisicao = aP13_VetTipAquisicao;
         this.AV29VetDscFrequencia = aP14_VetDscFrequencia;
         this.AV34VetNroExercicio = aP15_VetNroExercicio;
         this.AV36VetValAssinatura = aP16_VetValAssinatura;
         this.AV28VetDatiniRecebimento = aP17_VetDatiniRecebimento;
         this.AV27VetDatFimRecebimento = aP18_VetDatFimRecebimento;
         this.AV37ParmValExpressao = aP19_ParmValExpressao;
         // initialize must run before executePrivate, since it creates pr_default and the row
         // buffers the cursors fill.
         initialize();
         executePrivate();
         // Copying back returns the count in aP7_QtdAssinaturas; the other scalar inputs come back
         // as they went in, because the shown code does not change them.
         aP0_CctCod=this.A110CctCod;
         aP1_AssDatIni=this.AV14AssDatIni;
         aP2_AssDatFim=this.AV13AssDatFim;
         aP3_ParmCodPeriodicidade=this.AV21ParmCodPeriodicidade;
         aP4_TpaCod=this.AV25TpaCod;
         aP5_ForCod=this.AV19ForCod;
         aP6_IndSelEncerradas=this.AV20IndSelEncerradas;
         aP7_QtdAssinaturas=this.AV24QtdAssinaturas;
         aP8_VetNroAssinatura=this.AV32VetNroAssinatura;
         aP9_VetNroDocumento=this.AV33VetNroDocumento;
         aP10_VetDatAssinatua=this.AV26VetDatAssinatua;
         aP11_VetDscTitulo=this.AV30VetDscTitulo;
         aP12_VetNomResponsavel=this.AV31VetNomResponsavel;
         aP13_VetTipAquisicao=this.AV35VetTipAquisicao;
         aP14_VetDscFrequencia=this.AV29VetDscFrequencia;
         aP15_VetNroExercicio=this.AV34VetNroExercicio;
         aP16_VetValAssinatura=this.AV36VetValAssinatura;
         aP17_VetDatiniRecebimento=this.AV28VetDatiniRecebimento;
         aP18_VetDatFimRecebimento=this.AV27VetDatFimRecebimento;
         aP19_ParmValExpressao=this.AV37ParmValExpressao;
      }

      /// <summary>
      /// Passes this class's own aP19_ParmValExpressao field as the expression, since this overload
      /// has no such parameter. It then returns the expression field as it stands after the run.
      /// </summary>
      public string executeUdp( ref string aP0_CctCod ,
                                ref DateTime aP1_AssDatIni ,
                                ref DateTime aP2_AssDatFim ,
                                ref string aP3_ParmCodPeriodicidade ,
                                ref string aP4_TpaCod ,
                                ref int aP5_ForCod ,
                                ref string aP6_IndSelEncerradas ,
                                ref short aP7_QtdAssinaturas ,
                                ref int[] aP8_VetNroAssinatura ,
                                ref int[] aP9_VetNroDocumento ,
                                ref DateTime[] aP10_VetDatAssinatua ,
                                ref string[] aP11_VetDscTitulo ,
                                ref string[] aP12_VetNomResponsavel ,
                                ref string[] aP13_VetTipAquisicao ,
                                ref string[] aP14_VetDscFrequencia ,
                                ref string[] aP15_VetNroExercicio ,
                                ref decimal[] aP16_VetValAssinatura ,
                                ref DateTime[] aP17_VetDatiniRecebimento ,
                                ref DateTime[] aP18_VetDatFimRecebimento )
      {
         // Runs synchronously through execute, so the ref arguments hold the results when this
         // call returns.
         execute(ref aP0_CctCod, ref aP1_AssDatIni, ref aP2_AssDatFim, ref aP3_ParmCodPeriodicidade, ref aP4_TpaCod, ref aP5_ForCod, ref aP6_IndSelEncerradas, ref aP7_QtdAssinaturas, ref aP8_VetNroAssinatura, ref aP9_VetNroDocumento, ref aP10_VetDatAssinatua, ref aP11_VetDscTitulo, ref aP12_VetNomResponsavel, ref aP13_VetTipAquisicao, ref aP14_VetDscFrequencia, ref aP15_VetNroExercicio, ref aP16_VetValAssinatura, ref aP17_VetDatiniRecebimento, ref aP18_VetDatFimRecebimento, ref aP19_ParmValExpressao);
         return AV37ParmValExpressao ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread and returns at once, without waiting for the
      /// work to finish.
      /// </summary>
      public void executeSubmit( ref string aP0_CctCod ,
                                 ref DateTime aP1_AssDatIni ,
                                 ref DateTime aP2_AssDatFim ,
                                 ref string aP3_ParmCodPeriodicidade ,
                                 ref string aP4_TpaCod ,
                                 ref int aP5_ForCod ,
                                 ref string aP6_IndSelEncerradas ,
                                 ref short aP7_QtdAssinaturas ,
                                 ref int[] aP8_VetNroAssinatura ,
                                 ref int[] aP9_VetNroDocumento ,
                                 ref DateTime[] aP10_VetDatAssinatua ,
                                 ref string[] aP11_VetDscTitulo ,
                                 ref string[] aP12_VetNomResponsavel ,
                                 ref string[] aP13_VetTipAquisicao ,
                                 ref string[] aP14_VetDscFrequencia ,
                                 ref string[] aP15_VetNroExercicio ,
                                 ref decimal[] aP16_VetValAssinatura ,
                                 ref DateTime[] aP17_VetDatiniRecebimento ,
                                 ref DateTime[] aP18_VetDatFimRecebimento ,
                                 ref string aP19_ParmValExpressao )
      {
         pimp038 objpimp038;
         // A new instance holds the background run's state, so this instance's fields are not
         // shared with the pool thread.
         objpimp038 = new pimp038();
         objpimp038.A110CctCod = aP0_CctCod;
         objpimp038.AV14AssDatIni = aP1_AssDatIni;
         objpimp038.AV13AssDatFim = aP2_AssDatFim;
         objpimp038.AV21ParmCodPeriodicidade = aP3_ParmCodPeriodicidade;
         objpimp038.AV25TpaCod = aP4_TpaCod;
         objpimp038.AV19ForCod = aP5_ForCod;
         objpimp038.AV20IndSelEncerradas = aP6_IndSelEncerradas;
         objpimp038.AV24QtdAssinaturas = aP7_QtdAssinaturas;
         objpimp038.AV32VetNroAssinatura = aP8_VetNroAssinatura;
         objpimp038.AV33VetNroDocumento = aP9_VetNroDocumento;
         objpimp038.AV26VetDatAssinatua = aP10_VetDatAssinatua;
         objpimp038.AV30VetDscTitulo = aP11_VetDscTitulo;
         objpimp038.AV31VetNomResponsavel = aP12_VetNomResponsavel;
         objpimp038.AV35VetTipAquisicao = aP13_VetTipAquisicao;
         objpimp038.AV29VetDscFrequencia = aP14_VetDscFrequencia;
         objpimp038.AV34VetNroExercicio = aP15_VetNroExercicio;
         objpimp038.AV36VetValAssinatura = aP16_VetValAssinatura;
         objpimp038.AV28VetDatiniRecebimento = aP17_VetDatiniRecebimento;
         objpimp038.AV27VetDatFimRecebimento = aP18_VetDatFimRecebimento;
         objpimp038.AV37ParmValExpressao = aP19_ParmValExpressao;
         // The new instance builds its own context in the parameterless constructor; this call
         // copies the submit settings from the caller's context into it.
         objpimp038.context.SetSubmitInitialConfig(context);
         objpimp038.initialize();
         // PropagateCulture wraps the callback so the pool thread runs with the caller's culture
         // settings. The instance is passed as state and cast back in executePrivateCatch.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpimp038);
         // These values come from this instance's fields, not from objpimp038, so they do not
         // carry anything the background run produces.
         aP0_CctCod=this.A110CctCod;
         aP1_AssDatIni=this.AV14AssDatIni;
         aP2_AssDatFim=this.AV13AssDatFim;
         aP3_ParmCodPeriodicidade=this.AV21ParmCodPeriodicidade;
         aP4_TpaCod=this.AV25TpaCod;
         aP5_ForCod=this.AV19ForCod;
         aP6_IndSelEncerradas=this.AV20IndSelEncerradas;
         aP7_QtdAssinaturas=this.AV24QtdAssinaturas;
         aP8_VetNroAssinatura=this.AV32VetNroAssinatura;
         aP9_VetNroDocumento=this.AV33VetNroDocumento;
         aP10_VetDatAssinatua=this.AV26VetDatAssinatua;
         aP11_VetDscTitulo=this.AV30VetDscTitulo;
         aP12_VetNomResponsavel=this.AV31VetNomResponsavel;
         aP13_VetTipAquisicao=this.AV35VetTipAquisicao;
         aP14_VetDscFrequencia=this.AV29VetDscFrequencia;
         aP15_VetNroExercicio=this.AV34VetNroExercicio;
         aP16_VetValAssinatura=this.AV36VetValAssinatura;
         aP17_VetDatiniRecebimento=this.AV28VetDatiniRecebimento;
         aP18_VetDatFimRecebimento=this.AV27VetDatFimRecebimento;
         aP19_ParmValExpressao=this.AV37ParmValExpressao;
      }

      /// <summary>
      /// Entry point on the pool thread. stateInfo is the instance queued by executeSubmit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pimp038)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Main body: it fixes the list of document numbers, then walks cursor 0 row by row and runs
      /// S111 for each row. cleanup runs on both exits.
      /// </summary>
      void executePrivate( )
      {
         // A blank or whitespace-only expression skips garnorex325.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37ParmValExpressao)) )
         {
            // One pass with AV38VetDocNro left as initialize created it, all zeros, so S111 runs
            // cursor 1 once with document number 0.
            AV41QtdDocs = 1;
         }
         else
         {
            // Resets the filter mode and collection before the call so that values from an earlier
            // run on this instance are not reused.
            AV47TipoFiltroRI = "Ignora";
            AV46RolColecoes.Clear();
            // Fills AV38VetDocNro and AV41QtdDocs from the expression. The fascicle and article
            // arrays, the error flag and the message are received here, but this method does not
            // read them.
            new garnorex325(context ).execute(  "000",  "S",  "*",  "S",  "G",  AV37ParmValExpressao,  "",  0,  0,  "A",  AV47TipoFiltroRI,  AV46RolColecoes, out  AV38VetDocNro, out  AV39VetNroFasciculo, out  AV40VetNroArtigo, out  AV41QtdDocs, ref  AV42TemErro, ref  Gx_msg,  "O") ;
         }
         // The count doubles as the next write position in the output arrays, so it starts at zero
         // whatever the caller passed in.
         AV24QtdAssinaturas = 0;
         /* Using cursor P00TI2 */
         pr_default.execute(0, new Object[] {A110CctCod});
         // Status 101 from the provider ends the loop once cursor 0 has no more rows; an empty
         // result set means S111 never runs and the count stays zero.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each readNext overwrites the one-element P00TI2 buffers, so the current row is
            // copied into fields before S111 runs.
            A207AssNro = P00TI2_A207AssNro[0];
            A340AexIndVige = P00TI2_A340AexIndVige[0];
            A208AexNroExer = P00TI2_A208AexNroExer[0];
            A210AexDatInic = P00TI2_A210AexDatInic[0];
            A209AexDatFimR = P00TI2_A209AexDatFimR[0];
            A344AexValTota = P00TI2_A344AexValTota[0];
            A347AscPctADeb = P00TI2_A347AscPctADeb[0];
            A340AexIndVige = P00TI2_A340AexIndVige[0];
            A210AexDatInic = P00TI2_A210AexDatInic[0];
            A209AexDatFimR = P00TI2_A209AexDatFimR[0];
            A344AexValTota = P00TI2_A344AexValTota[0];
            // Example: a total of 1234.50 at 40 percent gives 1234.50*40/100 = 493.80, rounded to
            // two decimals. This figure, not the total, goes into the value array.
            A348AscValADeb = (decimal)(NumberUtil.Round( A344AexValTota*A347AscPctADeb/ (decimal)(100), 2));
            // S111 reads this row only through these AV fields, so they must be set before the
            // call.
            AV15AssNro = A207AssNro;
            AV11AexNroExercicio = A208AexNroExer;
            AV12AexValParcialAssinatura = A348AscValADeb;
            AV10AexDatInicioRecebimento = A210AexDatInic;
            AV9AexDatFimRecebimento = A209AexDatFimR;
            // Called once per cursor 0 row; a row can add up to AV41QtdDocs entries, one per
            // document number.
            S111();
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               return;
            }
            // Advances cursor 0 only after S111 has closed cursor 1, so the two cursors are never
            // both open between passes.
            pr_default.readNext(0);
         }
         // Normal end: cursor 0 is closed before cleanup, which may close the connection when
         // IsMain is set.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// For the current cursor 0 row, it looks up matching records once per document number. From
      /// each lookup it appends at most one entry, taken from the first record whose periodicity
      /// passes.
      /// </summary>
      protected void S111( )
      {
         /* 'GERADOC' Routine */
         AV43x = 1;
         // AV43x is one-based, so AV38VetDocNro is read at AV43x-1. With AV41QtdDocs = 3, document
         // numbers are read from indexes 0, 1 and 2.
         while ( AV43x <= AV41QtdDocs )
         {
            // A zero in AV38VetDocNro leaves the document number at zero. Either way,
            // AV44NroDocumento ends up equal to the array element.
            AV44NroDocumento = 0;
            if ( ! (0==AV38VetDocNro[AV43x-1]) )
            {
               AV44NroDocumento = AV38VetDocNro[AV43x-1];
            }
            // dynParam gets 14 values and 14 type codes in matching positions, which decide how
            // the statement for cursor 1 is built. The execute call that follows must pass its
            // values in the order and repetition that statement expects; reordering either list
            // changes the filtering.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV44NroDocumento ,
                                                 A5DocNro ,
                                                 AV21ParmCodPeriodicidade ,
                                                 A20DoeDatAqui ,
                                                 AV14AssDatIni ,
                                                 AV13AssDatFim ,
                                                 A19TpaCod ,
                                                 AV25TpaCod ,
                                                 A18ForCod ,
                                                 AV19ForCod ,
                                                 AV20IndSelEncerradas ,
                                                 A523DoeDatBaix ,
                                                 AV15AssNro ,
                                                 A21DoeNroAssi } ,
                                                 new int[]{
                                                 3, 3, 7, 8, 8, 8, 7, 7, 3, 3, 7, 8, 3, 3
                                                 }
            });
            /* Using cursor P00TI3 */
            pr_default.execute(1, new Object[] {AV15AssNro, AV14AssDatIni, AV13AssDatFim, AV25TpaCod, AV25TpaCod, AV19ForCod, AV19ForCod, AV20IndSelEncerradas, AV20IndSelEncerradas, AV20IndSelEncerradas, AV44NroDocumento});
            // Rows that fail the periodicity test are skipped; if none pass, this document number
            // adds no entry.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A523DoeDatBaix = P00TI3_A523DoeDatBaix[0];
               A18ForCod = P00TI3_A18ForCod[0];
               n18ForCod = P00TI3_n18ForCod[0];
               A19TpaCod = P00TI3_A19TpaCod[0];
               A20DoeDatAqui = P00TI3_A20DoeDatAqui[0];
               A21DoeNroAssi = P00TI3_A21DoeNroAssi[0];
               A5DocNro = P00TI3_A5DocNro[0];
               A500DocDesL1Ti = P00TI3_A500DocDesL1Ti[0];
               A645ForNomAbre = P00TI3_A645ForNomAbre[0];
               A16UndCod = P00TI3_A16UndCod[0];
               A17DoeNroSequ = P00TI3_A17DoeNroSequ[0];
               A645ForNomAbre = P00TI3_A645ForNomAbre[0];
               A500DocDesL1Ti = P00TI3_A500DocDesL1Ti[0];
               // With a blank periodicity filter the first row always matches. Otherwise the row's
               // document periodicity must equal the filter exactly under StrCmp.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21ParmCodPeriodicidade)) || ( StringUtil.StrCmp(new retornaperiodicidadedeumperiodico(context).executeUdp(  A5DocNro), AV21ParmCodPeriodicidade) == 0 ) )
               {
                  // GXt_char1 is a temporary that carries the out value from each call back into
                  // the named field.
                  GXt_char1 = AV17CodPeriodicidade;
                  new retornaperiodicidadedeumperiodico(context ).execute(  A5DocNro, out  GXt_char1) ;
                  AV17CodPeriodicidade = GXt_char1;
                  GXt_char1 = AV18DscPeriodicidade;
                  new retornadescricaodeumaperiodicidade(context ).execute(  AV17CodPeriodicidade, out  GXt_char1) ;
                  AV18DscPeriodicidade = GXt_char1;
                  // The count is raised first, so AV24QtdAssinaturas-1 is the new entry's slot:
                  // the first match writes index 0. Indexes are not checked here, so every output
                  // array must hold at least as many elements as there are matches.
                  AV24QtdAssinaturas = (short)(AV24QtdAssinaturas+1);
                  AV32VetNroAssinatura[AV24QtdAssinaturas-1] = A21DoeNroAssi;
                  AV33VetNroDocumento[AV24QtdAssinaturas-1] = A5DocNro;
                  AV26VetDatAssinatua[AV24QtdAssinaturas-1] = A20DoeDatAqui;
                  // The title keeps at most its first 20 characters and the frequency description
                  // at most 15, counting from position 1.
                  AV30VetDscTitulo[AV24QtdAssinaturas-1] = StringUtil.Substring( A500DocDesL1Ti, 1, 20);
                  AV31VetNomResponsavel[AV24QtdAssinaturas-1] = A645ForNomAbre;
                  AV35VetTipAquisicao[AV24QtdAssinaturas-1] = A19TpaCod;
                  // The exercise number, partial value and receipt dates come from the cursor 0
                  // row, so every entry added in this S111 call repeats them.
                  AV29VetDscFrequencia[AV24QtdAssinaturas-1] = StringUtil.Substring( AV18DscPeriodicidade, 1, 15);
                  AV34VetNroExercicio[AV24QtdAssinaturas-1] = AV11AexNroExercicio;
                  AV36VetValAssinatura[AV24QtdAssinaturas-1] = AV12AexValParcialAssinatura;
                  AV28VetDatiniRecebimento[AV24QtdAssinaturas-1] = AV10AexDatInicioRecebimento;
                  AV27VetDatFimRecebimento[AV24QtdAssinaturas-1] = AV9AexDatFimRecebimento;
                  // The break stops after the first matching row, so each document number adds at
                  // most one entry per cursor 0 row.
                  break;
               }
               pr_default.readNext(1);
            }
            // Closing cursor 1 here, in every pass, lets the next document number reopen it with
            // new parameters.
            pr_default.close(1);
            AV43x = (short)(AV43x+1);
         }
      }

      /// <summary>
      /// Runs at the end of executePrivate, so callers must not expect the procedure's connections
      /// to stay open afterwards.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a self-created context has its connections closed; a shared one is left to its
         // owner.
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
      /// Allocates every buffer and the data provider. execute calls it before each run, so fields
      /// from an earlier run are replaced.
      /// </summary>
      public override void initialize( )
      {
         AV47TipoFiltroRI = "";
         AV46RolColecoes = new GxSimpleCollection<int>();
         // 9999 slots serve the blank-expression case, where only index 0 is read; garnorex325
         // replaces these arrays through its out parameters.
         AV38VetDocNro = new int [9999] ;
         AV39VetNroFasciculo = new int [9999] ;
         AV40VetNroArtigo = new short [9999] ;
         AV42TemErro = "";
         Gx_msg = "";
         scmdbuf = "";
         // One-element arrays act as row buffers: the provider writes each fetched column into
         // element 0, and the loops copy it from there.
         P00TI2_A110CctCod = new string[] {""} ;
         P00TI2_A207AssNro = new int[1] ;
         P00TI2_A340AexIndVige = new string[] {""} ;
         P00TI2_A208AexNroExer = new string[] {""} ;
         P00TI2_A210AexDatInic = new DateTime[] {DateTime.MinValue} ;
         P00TI2_A209AexDatFimR = new DateTime[] {DateTime.MinValue} ;
         P00TI2_A344AexValTota = new decimal[1] ;
         P00TI2_A347AscPctADeb = new decimal[1] ;
         A340AexIndVige = "";
         A208AexNroExer = "";
         A210AexDatInic = DateTime.MinValue;
         A209AexDatFimR = DateTime.MinValue;
         AV11AexNroExercicio = "";
         AV10AexDatInicioRecebimento = DateTime.MinValue;
         AV9AexDatFimRecebimento = DateTime.MinValue;
         A20DoeDatAqui = DateTime.MinValue;
         A19TpaCod = "";
         A523DoeDatBaix = DateTime.MinValue;
         P00TI3_A523DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
         P00TI3_A18ForCod = new int[1] ;
         P00TI3_n18ForCod = new bool[] {false} ;
         P00TI3_A19TpaCod = new string[] {""} ;
         P00TI3_A20DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
         P00TI3_A21DoeNroAssi = new int[1] ;
         P00TI3_A5DocNro = new int[1] ;
         P00TI3_A500DocDesL1Ti = new string[] {""} ;
         P00TI3_A645ForNomAbre = new string[] {""} ;
         P00TI3_A16UndCod = new short[1] ;
         P00TI3_A17DoeNroSequ = new short[1] ;
         A500DocDesL1Ti = "";
         A645ForNomAbre = "";
         AV17CodPeriodicidade = "";
         AV18DscPeriodicidade = "";
         GXt_char1 = "";
         // The first inner array binds the buffers of cursor 0 (P00TI2) and the second those of
         // cursor 1 (P00TI3), matching the numbers passed to pr_default.execute.
         pr_default = new DataStoreProvider(context, new pimp038__default(),
            new Object[][] {
                new Object[] {
               P00TI2_A110CctCod, P00TI2_A207AssNro, P00TI2_A340AexIndVige, P00TI2_A208AexNroExer, P00TI2_A210AexDatInic, P00TI2_A209AexDatFimR, P00TI2_A344AexValTota, P00TI2_A347AscPctADeb
               }
               , new Object[] {
               P00TI3_A523DoeDatBaix, P00TI3_A18ForCod, P00TI3_n18ForCod, P00TI3_A19TpaCod, P00TI3_A20DoeDatAqui, P00TI3_A21DoeNroAssi, P00TI3_A5DocNro, P00TI3_A500DocDesL1Ti, P00TI3_A645ForNomAbre, P00TI3_A16UndCod,
               P00TI3_A17DoeNroSequ
               }
            }
         );
         // Clears the context's error code so this run starts without one.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Number of entries written so far; it is returned through aP7_QtdAssinaturas.
      /// </summary>
      private short AV24QtdAssinaturas ;
      private short[] AV40VetNroArtigo ;
      private short AV43x ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private int AV19ForCod ;
      private int[] AV32VetNroAssinatura ;
      private int[] AV33VetNroDocumento ;
      private int AV41QtdDocs ;
      private int[] AV38VetDocNro ;
      private int[] AV39VetNroFasciculo ;
      private int A207AssNro ;
      private int AV15AssNro ;
      private int AV44NroDocumento ;
      private int A5DocNro ;
      private int A18ForCod ;
      private int A21DoeNroAssi ;
      private decimal[] AV36VetValAssinatura ;
      private decimal A344AexValTota ;
      private decimal A347AscPctADeb ;
      private decimal A348AscValADeb ;
      private decimal AV12AexValParcialAssinatura ;
      private string A110CctCod ;
      private string AV21ParmCodPeriodicidade ;
      private string AV25TpaCod ;
      private string AV20IndSelEncerradas ;
      private string[] AV30VetDscTitulo ;
      private string[] AV31VetNomResponsavel ;
      private string[] AV35VetTipAquisicao ;
      private string[] AV29VetDscFrequencia ;
      private string[] AV34VetNroExercicio ;
      private string AV37ParmValExpressao ;
      private string AV47TipoFiltroRI ;
      private string AV42TemErro ;
      private string Gx_msg ;
      private string scmdbuf ;
      private string A340AexIndVige ;
      private string A208AexNroExer ;
      private string AV11AexNroExercicio ;
      private string A19TpaCod ;
      private string A500DocDesL1Ti ;
      private string A645ForNomAbre ;
      private string AV17CodPeriodicidade ;
      private string AV18DscPeriodicidade ;
      private string GXt_char1 ;
      private DateTime AV14AssDatIni ;
      private DateTime AV13AssDatFim ;
      private DateTime[] AV26VetDatAssinatua ;
      private DateTime[] AV28VetDatiniRecebimento ;
      private DateTime[] AV27VetDatFimRecebimento ;
      private DateTime A210AexDatInic ;
      private DateTime A209AexDatFimR ;
      private DateTime AV10AexDatInicioRecebimento ;
      private DateTime AV9AexDatFimRecebimento ;
      private DateTime A20DoeDatAqui ;
      private DateTime A523DoeDatBaix ;
      /// <summary>
      /// Tested after each S111 call to end the cursor 0 loop early, closing the cursor and running
      /// cleanup.
      /// </summary>
      private bool returnInSub ;
      private bool n18ForCod ;
      private GxSimpleCollection<int> AV46RolColecoes ;
      private IGxDataStore dsDefault ;
      private string aP0_CctCod ;
      private DateTime aP1_AssDatIni ;
      private DateTime aP2_AssDatFim ;
      private string aP3_ParmCodPeriodicidade ;
      private string aP4_TpaCod ;
      private int aP5_ForCod ;
      private string aP6_IndSelEncerradas ;
      private short aP7_QtdAssinaturas ;
      private int[] aP8_VetNroAssinatura ;
      private int[] aP9_VetNroDocumento ;
      private DateTime[] aP10_VetDatAssinatua ;
      private string[] aP11_VetDscTitulo ;
      private string[] aP12_VetNomResponsavel ;
      private string[] aP13_VetTipAquisicao ;
      private string[] aP14_VetDscFrequencia ;
      private string[] aP15_VetNroExercicio ;
      private decimal[] aP16_VetValAssinatura ;
      private DateTime[] aP17_VetDatiniRecebimento ;
      private DateTime[] aP18_VetDatFimRecebimento ;
      private string aP19_ParmValExpressao ;
      /// <summary>
      /// Runs both cursors; it is created in initialize, so no cursor can be used before that call.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The P00TI2 fields are the column buffers of cursor 0, and the P00TI3 fields below are
      /// those of cursor 1.
      /// </summary>
      private string[] P00TI2_A110CctCod ;
      private int[] P00TI2_A207AssNro ;
      private string[] P00TI2_A340AexIndVige ;
      private string[] P00TI2_A208AexNroExer ;
      private DateTime[] P00TI2_A210AexDatInic ;
      private DateTime[] P00TI2_A209AexDatFimR ;
      private decimal[] P00TI2_A344AexValTota ;
      private decimal[] P00TI2_A347AscPctADeb ;
      private DateTime[] P00TI3_A523DoeDatBaix ;
      private int[] P00TI3_A18ForCod ;
      private bool[] P00TI3_n18ForCod ;
      private string[] P00TI3_A19TpaCod ;
      private DateTime[] P00TI3_A20DoeDatAqui ;
      private int[] P00TI3_A21DoeNroAssi ;
      private int[] P00TI3_A5DocNro ;
      private string[] P00TI3_A500DocDesL1Ti ;
      private string[] P00TI3_A645ForNomAbre ;
      private short[] P00TI3_A16UndCod ;
      private short[] P00TI3_A17DoeNroSequ ;
   }

}
