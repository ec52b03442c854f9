/*
 * Runs a polling loop that, at most once per day and only after a configured hour, sends automated
 * notices for every unit read from imt008, then pauses before the next pass. executePrivate reads
 * the options and the last processing state, decides whether today's send is due and writes the
 * updated state through gravaprocessamentosinformativosautomatizados. It then calls S111 to issue
 * the notices, and S121 inserts trace rows when the debug flag is "S". initialize must run before
 * executePrivate because it builds pr_default, whose buffer arrays the nested helper's getResults
 * fills for cursor indexes 0 to 2. The loop returns normally only once the automation option is no
 * longer "S", or when a subroutine sets returnInSub.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data.Common;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Keeps all procedure state in fields, so S111 and S121 read the options, dates and session
   /// values that executePrivate sets on the same instance.
   /// </summary>
   public class executaenvioautomatizadoinformativos : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores; IsMain = true makes
      /// cleanup close that context's connections.
      /// </summary>
      public executaenvioautomatizadoinformativos( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Entry when called from another procedure: it shares the caller's context, so IsMain =
      /// false leaves the connections open for the caller when cleanup runs.
      /// </summary>
      public executaenvioautomatizadoinformativos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. initialize must come before executePrivate because it creates pr_default
      /// and sets Gx_date.
      /// </summary>
      public void execute( string aP0_IndDebug )
      {
         this.AV37IndDebug = aP0_IndDebug;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run on a new instance with its own context, seeded from this context's submit
      /// settings. The call returns at once while the pool thread runs the loop.
      /// </summary>
      public void executeSubmit( string aP0_IndDebug )
      {
         executaenvioautomatizadoinformativos objexecutaenvioautomatizadoinformativos = new executaenvioautomatizadoinformativos();
         objexecutaenvioautomatizadoinformativos.AV37IndDebug = aP0_IndDebug;
         objexecutaenvioautomatizadoinformativos.context.SetSubmitInitialConfig(context);
         objexecutaenvioautomatizadoinformativos.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objexecutaenvioautomatizadoinformativos);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((executaenvioautomatizadoinformativos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         // In debug mode each milestone writes a trace row through S121, and AV61T01UsbNom carries
         // the text into that subroutine.
         if ( StringUtil.StrCmp(AV37IndDebug, "S") == 0 )
         {
            AV61T01UsbNom = "Entrei na procedure";
            /* Execute user subroutine: 'TROPICA' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // AV72UsuCod is filled here by ref and is later passed to every garnorex119 call.
         new pmip046(context ).execute( ref  AV72UsuCod) ;
         AV55PodeEncerrar = "N";
         // Each pass reads the options and the stored state again, so a change to the stored
         // options applies on the next pass. Turning the automation option off makes the current
         // pass the last one.
         while ( StringUtil.StrCmp(AV55PodeEncerrar, "N") == 0 )
         {
            // Today's date is refreshed on each pass, so a loop that runs past midnight sees the
            // new day.
            Gx_date = DateTimeUtil.Today( context);
            new retornaopcoesinformativosautomatizados(context ).execute( out  AV23EiaIndAutomatizarAvisos, out  AV21EiaHorEnvio, out  AV33EiaQtdSegundosIntervalo, out  AV30EiaIndVencimentosHoje, out  AV29EiaIndVencimentosAmanha, out  AV26EiaIndLinkRenovacao, out  AV24EiaIndAvisarAtrasos, out  AV32EiaNroCartaAtraso, out  AV25EiaIndInformarMulta, out  AV27EiaIndParabenizarAniversario, out  AV31EiaNroCartaAniversario) ;
            AV38IndDeveEnviar = "S";
            // Any value other than "S", including an empty string, stops both the sending and the
            // loop.
            if ( StringUtil.StrCmp(AV23EiaIndAutomatizarAvisos, "S") != 0 )
            {
               AV55PodeEncerrar = "S";
               AV38IndDeveEnviar = "N";
            }
            new retornaprocessamentosinformativosautomatizados(context ).execute( out  AV28EiaIndProcessoEmExecucao, out  AV20EiaDatProcessamentoAnterior, out  AV22EiaHorProcessamentoAnterior, out  AV19EiaDatEnvioAnterior) ;
            // Takes the first two characters of the local time text as the hour, so "14:05:00"
            // gives 14.
            AV35HoraCorrente = (short)(NumberUtil.Val( StringUtil.Substring( context.localUtil.Time(), 1, 2), "."));
            // Worked case with a send hour of 8 and both the last processing date and the last
            // send date set to yesterday: at 10 none of the three checks fire and the notices go
            // out, and at 7 the hour check blocks them. An hour after a send, today equals the
            // last send date, which blocks a second send that day. A stored processing date later
            // than today also blocks sending.
            if ( Gx_date < AV20EiaDatProcessamentoAnterior )
            {
               AV38IndDeveEnviar = "N";
            }
            if ( ( Gx_date >= AV20EiaDatProcessamentoAnterior ) && ( AV35HoraCorrente < AV21EiaHorEnvio ) )
            {
               AV38IndDeveEnviar = "N";
            }
            if ( Gx_date == AV19EiaDatEnvioAnterior )
            {
               AV38IndDeveEnviar = "N";
            }
            if ( StringUtil.StrCmp(AV38IndDeveEnviar, "S") == 0 )
            {
               // The send date is stored before the notices are issued, and this is what makes
               // later passes on the same day skip.
               AV19EiaDatEnvioAnterior = Gx_date;
            }
            // The state is written as running on every pass, whether or not notices go out, with
            // this pass's date and hour.
            AV28EiaIndProcessoEmExecucao = "S";
            AV20EiaDatProcessamentoAnterior = Gx_date;
            AV22EiaHorProcessamentoAnterior = AV35HoraCorrente;
            new gravaprocessamentosinformativosautomatizados(context ).execute( AV28EiaIndProcessoEmExecucao, AV20EiaDatProcessamentoAnterior, AV22EiaHorProcessamentoAnterior, AV19EiaDatEnvioAnterior) ;
            if ( StringUtil.StrCmp(AV37IndDebug, "S") == 0 )
            {
               AV61T01UsbNom = "Gravei processamento";
               /* Execute user subroutine: 'TROPICA' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV61T01UsbNom = "IndDeveEnviar=" + AV38IndDeveEnviar + ". PodeEncerrar=" + AV55PodeEncerrar;
               /* Execute user subroutine: 'TROPICA' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            // S111 runs only on a pass that is due, after the state carrying the new send date has
            // been written.
            if ( StringUtil.StrCmp(AV38IndDeveEnviar, "S") == 0 )
            {
               /* Execute user subroutine: 'DOMINIO' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            // While the automation option stays on, the loop pauses 30 in debug mode or 3600
            // otherwise before checking again. Together with the send-date check, this gives at
            // most one send per day.
            if ( StringUtil.StrCmp(AV55PodeEncerrar, "N") == 0 )
            {
               if ( StringUtil.StrCmp(AV37IndDebug, "S") == 0 )
               {
                  AV58RetCode = GXUtil.Sleep( 30);
               }
               else
               {
                  AV58RetCode = GXUtil.Sleep( 3600);
               }
            }
            else
            {
               // On the last pass the state is written again with the running flag "N", which
               // overwrites the "S" written earlier in the same pass.
               AV28EiaIndProcessoEmExecucao = "N";
               AV20EiaDatProcessamentoAnterior = Gx_date;
               AV22EiaHorProcessamentoAnterior = AV35HoraCorrente;
               new gravaprocessamentosinformativosautomatizados(context ).execute( AV28EiaIndProcessoEmExecucao, AV20EiaDatProcessamentoAnterior, AV22EiaHorProcessamentoAnterior, AV19EiaDatEnvioAnterior) ;
            }
         }
         if ( StringUtil.StrCmp(AV37IndDebug, "S") == 0 )
         {
            AV61T01UsbNom = "Fim da execucao";
            /* Execute user subroutine: 'TROPICA' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // cleanup also calls exitApplication, so nothing should follow it.
         cleanup();
      }

      /// <summary>
      /// Issues the notices. It gathers the unit codes, reads the Saturday, Sunday and holiday
      /// flags, and loads the values from pgsp040 once. For each unit it then runs the overdue,
      /// due-today, due-tomorrow and birthday steps in that order, each gated by its own option.
      /// </summary>
      protected void S111( )
      {
         /* 'DOMINIO' Routine */
         AV18DscHistorico2Log = "";
         // Cleared first because the same instance runs S111 on each sending day, and the list
         // would otherwise grow with repeated codes.
         AV59RolUnidadeDepositariaParticipante.Clear();
         /* Using cursor P016A2 */
         pr_default.execute(0);
         // Status 101 marks the end of the cursor's rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1050UndInd1 = P016A2_A1050UndInd1[0];
            n1050UndInd1 = P016A2_n1050UndInd1[0];
            A16UndCod = P016A2_A16UndCod[0];
            // Units are gathered in descending UndInd1 order and are processed in that order
            // below.
            AV59RolUnidadeDepositariaParticipante.Add(A16UndCod, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The defaults of "N" are kept when imt021 has no row.
         AV60SabadoUtil = "N";
         AV34FeriadUtil = "N";
         AV16DomingUtil = "N";
         /* Using cursor P016A3 */
         pr_default.execute(1);
         // Only the row with the lowest ParCod is read, because the query's TOP 1 and the break
         // after the first row both limit the result to one row.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A3ParCod = P016A3_A3ParCod[0];
            A741ParIndSaba = P016A3_A741ParIndSaba[0];
            A738ParIndFeri = P016A3_A738ParIndFeri[0];
            A737ParIndDomi = P016A3_A737ParIndDomi[0];
            AV60SabadoUtil = A741ParIndSaba;
            AV34FeriadUtil = A738ParIndFeri;
            AV16DomingUtil = A737ParIndDomi;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
         // The values returned here are passed unchanged, by ref, to every garnorex119 call below.
         // They are fetched once per S111 run, not once per unit.
         new pgsp040(context ).execute(  out  AV36IndAutent,  out  AV71UserName,  out  AV54PassWord,  out  AV48NomSmtp,  out  AV51NroPortaSmtp,  out  AV66TipProtocolo) ;
         // These two constants are passed to every batch below.
         AV53ParTipForm = "M";
         AV9CodSessao = "pensa-b@avisos";
         // AV84GXV1 is a 1-based index that matches GetNumeric. An empty unit list skips the whole
         // loop.
         AV84GXV1 = 1;
         while ( AV84GXV1 <= AV59RolUnidadeDepositariaParticipante.Count )
         {
            AV69UndCod = AV59RolUnidadeDepositariaParticipante.GetNumeric(AV84GXV1);
            // The overdue step runs only when a positive overdue letter number is configured. It
            // uses today's date and copies the multa and renewal-link options.
            if ( AV32EiaNroCartaAtraso > 0 )
            {
               AV12DatEmiss = Gx_date;
               // Each batch starts with pgsp023 on the fixed session code and then runs garnorex104
               // and garnorex119 on that same session. The three calls stay in this order.
               new pgsp023(context ).execute(  AV9CodSessao) ;
               AV70UsbCod = "";
               AV57QtdDiasAtrasoIni = 1;
               AV56QtdDiasAtrasoFim = 9999;
               // Between the overdue and due-date calls to garnorex104, only this emission type
               // and the date differ: "M-ATRA" here and "M-VENC" in both due-date steps.
               AV43IndTipEmis = "M-ATRA";
               AV44LocCod = 0;
               new garnorex104(context ).execute(  AV70UsbCod, AV12DatEmiss, AV43IndTipEmis, AV69UndCod, AV44LocCod, AV9CodSessao, AV76RolTipLeitores) ;
               AV17DscHistorico1Log = "Automático";
               AV40IndImpMult = AV25EiaIndInformarMulta;
               AV41IndLinkRenovacao = AV26EiaIndLinkRenovacao;
               new garnorex119(context ).execute(  ref AV12DatEmiss,  ref AV43IndTipEmis,  ref AV53ParTipForm,  ref AV36IndAutent,  ref AV71UserName,  ref AV54PassWord,  ref AV48NomSmtp,  ref AV51NroPortaSmtp,  ref AV66TipProtocolo,  ref AV17DscHistorico1Log,  ref AV18DscHistorico2Log,  ref AV72UsuCod,  ref AV9CodSessao) ;
            }
            // Due today uses the same three-call sequence with today's date. The history text
            // appends the date text from pgsp070, and the multa value is set to "N".
            if ( StringUtil.StrCmp(AV30EiaIndVencimentosHoje, "S") == 0 )
            {
               AV12DatEmiss = Gx_date;
               new pgsp023(context ).execute(  AV9CodSessao) ;
               AV70UsbCod = "";
               AV57QtdDiasAtrasoIni = 0;
               AV56QtdDiasAtrasoFim = 0;
               AV43IndTipEmis = "M-VENC";
               AV44LocCod = 0;
               new garnorex104(context ).execute(  AV70UsbCod, AV12DatEmiss, AV43IndTipEmis, AV69UndCod, AV44LocCod, AV9CodSessao, AV76RolTipLeitores) ;
               GXt_char1 = AV17DscHistorico1Log;
               // GXt_char1 is a temporary that receives pgsp070's out value.
               new pgsp070(context ).execute(  AV12DatEmiss, out  GXt_char1) ;
               AV17DscHistorico1Log = "Automático ,Data " + GXt_char1;
               AV40IndImpMult = "N";
               AV50NroCartaAux = 0;
               AV41IndLinkRenovacao = AV26EiaIndLinkRenovacao;
               new garnorex119(context ).execute(  ref AV12DatEmiss,  ref AV43IndTipEmis,  ref AV53ParTipForm,  ref AV36IndAutent,  ref AV71UserName,  ref AV54PassWord,  ref AV48NomSmtp,  ref AV51NroPortaSmtp,  ref AV66TipProtocolo,  ref AV17DscHistorico1Log,  ref AV18DscHistorico2Log,  ref AV72UsuCod,  ref AV9CodSessao) ;
            }
            if ( StringUtil.StrCmp(AV29EiaIndVencimentosAmanha, "S") == 0 )
            {
               // Tomorrow is today plus one day, so a Friday gives Saturday before the call to
               // garnorex084.
               AV12DatEmiss = DateTimeUtil.DAdd( Gx_date, 1);
               AV10DatAux = AV12DatEmiss;
               // The 9 and the empty reader code are fixed arguments to garnorex084.
               AV73NroDiaSemana = 9;
               AV77CodLeitorAux = "";
               // garnorex084 receives tomorrow by ref and may move it according to the Saturday,
               // Sunday and holiday flags. AV10DatAux keeps the unadjusted tomorrow.
               new garnorex084(context ).execute(  AV69UndCod,  AV77CodLeitorAux,  AV10DatAux, ref  AV12DatEmiss,  AV60SabadoUtil,  AV16DomingUtil,  AV34FeriadUtil,  AV73NroDiaSemana) ;
               new pgsp023(context ).execute(  AV9CodSessao) ;
               AV70UsbCod = "";
               AV57QtdDiasAtrasoIni = 0;
               AV56QtdDiasAtrasoFim = 0;
               AV43IndTipEmis = "M-VENC";
               AV44LocCod = 0;
               new garnorex104(context ).execute(  AV70UsbCod, AV12DatEmiss, AV43IndTipEmis, AV69UndCod, AV44LocCod, AV9CodSessao, AV76RolTipLeitores) ;
               GXt_char1 = AV17DscHistorico1Log;
               new pgsp070(context ).execute(  AV12DatEmiss, out  GXt_char1) ;
               AV17DscHistorico1Log = "Automático ,Data " + GXt_char1;
               AV40IndImpMult = "N";
               // Unlike the other steps, this step sets the renewal-link value to "S" regardless
               // of the option.
               AV41IndLinkRenovacao = "S";
               AV50NroCartaAux = 0;
               new garnorex119(context ).execute(  ref AV12DatEmiss,  ref AV43IndTipEmis,  ref AV53ParTipForm,  ref AV36IndAutent,  ref AV71UserName,  ref AV54PassWord,  ref AV48NomSmtp,  ref AV51NroPortaSmtp,  ref AV66TipProtocolo,  ref AV17DscHistorico1Log,  ref AV18DscHistorico2Log,  ref AV72UsuCod,  ref AV9CodSessao) ;
            }
            // The birthday step is gated by the configured letter number, which is copied into a
            // field so it can be bound as the parameter of P016A4.
            AV49NroCartaAniversario = AV31EiaNroCartaAniversario;
            if ( AV49NroCartaAniversario > 0 )
            {
               AV67TiuCod = "";
               AV42IndSelTodos = "N";
               AV14DatIniAniversario = Gx_date;
               AV13DatFimAniversario = Gx_date;
               AV15DesAssuScr = "Felicitações pelo aniversário";
               AV68TxtEmail = "";
               AV78TxtWhatsapp = "";
               AV39IndExiste = "N";
               /* Using cursor P016A4 */
               pr_default.execute(2, new Object[] {AV49NroCartaAniversario});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A1124CarValText = P016A4_A1124CarValText[0];
                  n1124CarValText = P016A4_n1124CarValText[0];
                  A73CarNro = P016A4_A73CarNro[0];
                  AV39IndExiste = "S";
                  // The e-mail text ends with a newline and the WhatsApp text with a comma and a
                  // space. With the single row, each text holds that row's text once.
                  AV68TxtEmail = StringUtil.Trim( AV68TxtEmail) + A1124CarValText + StringUtil.NewLine( );
                  AV78TxtWhatsapp = AV78TxtWhatsapp + A1124CarValText + ", ";
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(2);
               // When no matching text exists, a fixed greeting is used instead.
               if ( StringUtil.StrCmp(AV39IndExiste, "N") == 0 )
               {
                  AV68TxtEmail = "Parabéns pelo seu aniversário" + StringUtil.NewLine( );
                  AV78TxtWhatsapp = "Parabéns pelo seu aniversário  ";
               }
               // A batch size of 999999 and batch number 1 are passed together with a birthday
               // range of today to today.
               AV74QtdLeitoresPorLote = 999999;
               AV75NroLote = 1;
               new garnorex310(context ).execute(  AV69UndCod,  AV67TiuCod,  AV42IndSelTodos,  AV14DatIniAniversario,  AV13DatFimAniversario,  AV15DesAssuScr,  AV68TxtEmail,  AV47NomArquivo,  AV74QtdLeitoresPorLote,  AV75NroLote,  AV78TxtWhatsapp) ;
            }
            // Advances to the next unit after all four steps have run for the current one.
            AV84GXV1 = (int)(AV84GXV1+1);
         }
      }

      /// <summary>
      /// Writes one trace row into imt003, keyed by the next sequence number and holding
      /// AV61T01UsbNom as its text. It then marks imt003 as updated in the smart cache, so cached
      /// reads of that table are refreshed.
      /// </summary>
      protected void S121( )
      {
         /* 'TROPICA' Routine */
         AV52NroSequenciaAux ++;
         // The counter starts at the field default of 0 and initialize does not reset it, so the
         // first trace row gets 1 and numbers keep rising for the life of the instance, formatted
         // to six characters.
         AV8T01UsbCod = StringUtil.PadL( StringUtil.Str( (decimal)(AV52NroSequenciaAux), 6, 0), 6, "0");
         A188T01UsbCod = AV8T01UsbCod;
         A189T01UsbNom = AV61T01UsbNom;
         A930T01UsbNomF = "";
         /* Using cursor P016A5 */
         pr_default.execute(3, new Object[] {A188T01UsbCod, A189T01UsbNom, A930T01UsbNomF});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("imt003");
         // A status of 1 from the insert is reported as GXM_noupdate through Gx_err and Gx_emsg,
         // and any other status clears both.
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Connections are closed only for a standalone run, because a shared context belongs to the
      /// caller.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every string, date and buffer a non-null starting value and builds pr_default. The
      /// buffer groups must keep the same order as the cursor definitions, because getResults fills
      /// buf by position for cursors 0, 1 and 2, and cursor 3 gets an empty group.
      /// </summary>
      public override void initialize( )
      {
         AV61T01UsbNom = "";
         AV72UsuCod = "";
         AV55PodeEncerrar = "";
         AV23EiaIndAutomatizarAvisos = "";
         AV30EiaIndVencimentosHoje = "";
         AV29EiaIndVencimentosAmanha = "";
         AV26EiaIndLinkRenovacao = "";
         AV24EiaIndAvisarAtrasos = "";
         AV25EiaIndInformarMulta = "";
         AV27EiaIndParabenizarAniversario = "";
         AV38IndDeveEnviar = "";
         AV28EiaIndProcessoEmExecucao = "";
         AV20EiaDatProcessamentoAnterior = DateTime.MinValue;
         AV19EiaDatEnvioAnterior = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV18DscHistorico2Log = "";
         scmdbuf = "";
         P016A2_A1050UndInd1 = new string[] {""} ;
         P016A2_n1050UndInd1 = new bool[] {false} ;
         P016A2_A16UndCod = new short[1] ;
         A1050UndInd1 = "";
         AV59RolUnidadeDepositariaParticipante = new GxSimpleCollection<short>();
         AV60SabadoUtil = "";
         AV34FeriadUtil = "";
         AV16DomingUtil = "";
         P016A3_A3ParCod = new short[1] ;
         P016A3_A741ParIndSaba = new string[] {""} ;
         P016A3_A738ParIndFeri = new string[] {""} ;
         P016A3_A737ParIndDomi = new string[] {""} ;
         A741ParIndSaba = "";
         A738ParIndFeri = "";
         A737ParIndDomi = "";
         AV36IndAutent = "";
         AV71UserName = "";
         AV54PassWord = "";
         AV48NomSmtp = "";
         AV66TipProtocolo = "";
         AV53ParTipForm = "";
         AV9CodSessao = "";
         AV12DatEmiss = DateTime.MinValue;
         AV70UsbCod = "";
         AV43IndTipEmis = "";
         AV76RolTipLeitores = "";
         AV17DscHistorico1Log = "";
         AV40IndImpMult = "";
         AV41IndLinkRenovacao = "";
         AV10DatAux = DateTime.MinValue;
         AV77CodLeitorAux = "";
         GXt_char1 = "";
         AV67TiuCod = "";
         AV42IndSelTodos = "";
         AV14DatIniAniversario = DateTime.MinValue;
         AV13DatFimAniversario = DateTime.MinValue;
         AV15DesAssuScr = "";
         AV68TxtEmail = "";
         AV78TxtWhatsapp = "";
         AV39IndExiste = "";
         P016A4_A1124CarValText = new string[] {""} ;
         P016A4_n1124CarValText = new bool[] {false} ;
         P016A4_A73CarNro = new short[1] ;
         A1124CarValText = "";
         AV47NomArquivo = "";
         AV8T01UsbCod = "";
         A188T01UsbCod = "";
         A189T01UsbNom = "";
         A930T01UsbNomF = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new executaenvioautomatizadoinformativos__default(),
            new Object[][] {
                new Object[] {
               P016A2_A1050UndInd1, P016A2_n1050UndInd1, P016A2_A16UndCod
               }
               , new Object[] {
               P016A3_A3ParCod, P016A3_A741ParIndSaba, P016A3_A738ParIndFeri, P016A3_A737ParIndDomi
               }
               , new Object[] {
               P016A4_A1124CarValText, P016A4_n1124CarValText, P016A4_A73CarNro
               }
               , new Object[] {
               }
            }
         );
         // Sets Gx_date so it already has a value before executePrivate starts; the loop then
         // refreshes it on every pass.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV21EiaHorEnvio ;
      private short AV33EiaQtdSegundosIntervalo ;
      private short AV32EiaNroCartaAtraso ;
      private short AV31EiaNroCartaAniversario ;
      private short AV22EiaHorProcessamentoAnterior ;
      private short AV35HoraCorrente ;
      private short AV58RetCode ;
      private short A16UndCod ;
      private short A3ParCod ;
      private short AV69UndCod ;
      private short AV57QtdDiasAtrasoIni ;
      private short AV56QtdDiasAtrasoFim ;
      private short AV44LocCod ;
      private short AV50NroCartaAux ;
      private short AV73NroDiaSemana ;
      private short AV49NroCartaAniversario ;
      private short A73CarNro ;
      private short AV75NroLote ;
      private int AV51NroPortaSmtp ;
      private int AV84GXV1 ;
      private int AV74QtdLeitoresPorLote ;
      /// <summary>
      /// Sequence counter for the trace rows written by S121.
      /// </summary>
      private int AV52NroSequenciaAux ;
      private int GX_INS97 ;
      private string AV37IndDebug ;
      private string AV61T01UsbNom ;
      private string AV72UsuCod ;
      private string AV55PodeEncerrar ;
      private string AV23EiaIndAutomatizarAvisos ;
      private string AV30EiaIndVencimentosHoje ;
      private string AV29EiaIndVencimentosAmanha ;
      private string AV26EiaIndLinkRenovacao ;
      private string AV24EiaIndAvisarAtrasos ;
      private string AV25EiaIndInformarMulta ;
      private string AV27EiaIndParabenizarAniversario ;
      private string AV38IndDeveEnviar ;
      private string AV28EiaIndProcessoEmExecucao ;
      private string AV18DscHistorico2Log ;
      private string scmdbuf ;
      private string A1050UndInd1 ;
      private string AV60SabadoUtil ;
      private string AV34FeriadUtil ;
      private string AV16DomingUtil ;
      private string A741ParIndSaba ;
      private string A738ParIndFeri ;
      private string A737ParIndDomi ;
      private string AV36IndAutent ;
      private string AV71UserName ;
      private string AV54PassWord ;
      private string AV48NomSmtp ;
      private string AV66TipProtocolo ;
      private string AV53ParTipForm ;
      private string AV9CodSessao ;
      private string AV70UsbCod ;
      private string AV43IndTipEmis ;
      private string AV76RolTipLeitores ;
      private string AV17DscHistorico1Log ;
      private string AV40IndImpMult ;
      private string AV41IndLinkRenovacao ;
      private string AV77CodLeitorAux ;
      private string GXt_char1 ;
      private string AV67TiuCod ;
      private string AV42IndSelTodos ;
      private string AV15DesAssuScr ;
      private string AV78TxtWhatsapp ;
      private string AV39IndExiste ;
      private string AV47NomArquivo ;
      private string AV8T01UsbCod ;
      private string A188T01UsbCod ;
      private string A189T01UsbNom ;
      private string A930T01UsbNomF ;
      private string Gx_emsg ;
      private DateTime AV20EiaDatProcessamentoAnterior ;
      private DateTime AV19EiaDatEnvioAnterior ;
      private DateTime Gx_date ;
      private DateTime AV12DatEmiss ;
      private DateTime AV10DatAux ;
      private DateTime AV14DatIniAniversario ;
      private DateTime AV13DatFimAniversario ;
      private bool returnInSub ;
      private bool n1050UndInd1 ;
      private bool n1124CarValText ;
      private string AV68TxtEmail ;
      private string A1124CarValText ;
      /// <summary>
      /// Unit codes gathered by S111 and rebuilt on each of its calls.
      /// </summary>
      private GxSimpleCollection<short> AV59RolUnidadeDepositariaParticipante ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the cursors by index: 0 for the units, 1 for the weekend and holiday flags, 2 for the
      /// birthday text and 3 for the trace insert.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers: getResults overwrites slot 0 for each fetched row, and S111 copies
      /// the values into the matching A fields.
      /// </summary>
      private string[] P016A2_A1050UndInd1 ;
      private bool[] P016A2_n1050UndInd1 ;
      private short[] P016A2_A16UndCod ;
      private short[] P016A3_A3ParCod ;
      private string[] P016A3_A741ParIndSaba ;
      private string[] P016A3_A738ParIndFeri ;
      private string[] P016A3_A737ParIndDomi ;
      private string[] P016A4_A1124CarValText ;
      private bool[] P016A4_n1124CarValText ;
      private short[] P016A4_A73CarNro ;
   }

   /// <summary>
   /// Holds the SQL behind pr_default's cursor indexes and copies the fetched columns into the
   /// buffers set up in initialize.
   /// </summary>
   public class executaenvioautomatizadoinformativos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of this array fixes the index that pr_default.execute uses: three read cursors,
      /// followed by the insert as an update cursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
     }

     /// <summary>
     /// Static, so the definitions are built on the first call and shared by every instance
     /// afterwards.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmP016A2;
          prmP016A2 = new Object[] {
          };
          Object[] prmP016A3;
          prmP016A3 = new Object[] {
          };
          Object[] prmP016A4;
          // The one parameter of P016A4 is bound from the values array passed at execute index 2.
          prmP016A4 = new Object[] {
          new ParDef("@AV49NroCar",GXType.Int16,4,0)
          };
          Object[] prmP016A5;
          // The parameter order must match the object array that S121 passes for index 3.
          prmP016A5 = new Object[] {
          new ParDef("@T01UsbCod",GXType.NChar,6,0) ,
          new ParDef("@T01UsbNom",GXType.NChar,100,0) ,
          new ParDef("@T01UsbNomF",GXType.NChar,100,0)
          };
          def= new CursorDef[] {
              new CursorDef("P016A2", "SELECT [UndInd1], [UndCod] FROM [imt008] ORDER BY [UndInd1] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP016A2,100, GxCacheFrequency.FORRECORD )
             ,new CursorDef("P016A3", "SELECT TOP 1 [ParCod], [ParIndSaba], [ParIndFeri], [ParIndDomi] FROM [imt021] ORDER BY [ParCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP016A3,1, GxCacheFrequency.FORRECORD )
             ,new CursorDef("P016A4", "SELECT TOP 1 T1.[CarValText], T1.[CarNro] FROM ([imt015] T1 INNER JOIN [imt009] T2 ON T2.[CarNro] = T1.[CarNro]) WHERE (T1.[CarValText] > ' ') AND (T2.[CarCodMae] = @AV49NroCar ) ORDER BY NEWID() ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP016A4,1, GxCacheFrequency.FORRECORD )
             ,new CursorDef("P016A5", "INSERT INTO [imt003]([T01UsbCod], [T01UsbNom], [T01UsbNomF]) VALUES(@T01UsbCod, @T01UsbNom, @T01UsbNomF)", GxErrorMask.GX_NOMASK,prmP016A5)
          };
       }
    }

    /// <summary>
    /// Copies one fetched row into slot 0 of each buffer array, in the order given for that cursor
    /// in initialize. Flag columns are read with length 1 and the letter text with length 100, and
    /// wasNull sets the matching null flag. Cursor 3 is an insert and returns no rows, so it has no
    /// case.
    /// </summary>
    public void getResults( int cursor ,
      IFieldGetter rslt ,
      Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((short[]) buf[2])[0] = rslt.getShort(2) ;
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 1) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 1) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 1) ;
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 100) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((short[]) buf[2])[0] = rslt.getShort(2) ;
                return;
       }
    }

 }

}
