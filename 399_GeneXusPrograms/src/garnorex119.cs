/*
 * Builds per-reader overdue or due-date notices and hands them to e-mail, WhatsApp template and
 * app push calls, then records what was sent. execute, or executeSubmit on a pool thread, copies
 * the arguments into fields. initialize then resets working state and reads today's date and time,
 * and executePrivate does the work. executePrivate logs a history entry, reads configuration and
 * library data, then walks the rows of cursor 3 for the given TrnCod, grouping consecutive rows
 * with the same reader code into one message. S111 completes and dispatches the message of the
 * group just finished and queues log lines in a collection; S121 inserts each queued line only
 * after every group is done.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
    /// <summary>
    /// All working values live in fields shared by executePrivate, S111 and S121, so an instance
    /// serves a single run; executeSubmit creates a fresh instance rather than reusing this one.
    /// </summary>
    public class garnorex119 : GXProcedure
    {
        /// <summary>
        /// Standalone entry: creates its own context and data stores and sets IsMain, which lets
        /// cleanup close the connections when the run ends.
        /// </summary>
        public garnorex119()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("MultiAcervo");
        }

        /// <summary>
        /// Nested use: shares the caller's context, and IsMain is false, so cleanup leaves the
        /// caller's connections open.
        /// </summary>
        public garnorex119(IGxContext context)
        {
            this.context = context;
            this.IsMain = false;
            dsDefault = context.GetDataStore("Default");
        }

        public void release()
        {
        }

        /// <summary>
        /// The arguments are copied into fields before initialize, which resets only working fields
        /// and not these, so the inputs reach executePrivate intact. Afterwards each field is
        /// copied back, so the caller sees changes made during the run; for example, DatEmiss comes
        /// back with its time part cleared once any row of cursor 3 has been processed.
        /// </summary>
        public void execute(ref DateTime aP0_DatEmiss ,
                            ref string aP1_IndTipEmis ,
                            ref string aP2_ParTipForm ,
                            ref string aP3_IndAutent ,
                            ref string aP4_UserName ,
                            ref string aP5_PassWord ,
                            ref string aP6_NomSmtp ,
                            ref int aP7_NroPortaSmtp ,
                            ref string aP8_TipProtocolo ,
                            ref string aP9_DscHistorico1Log ,
                            ref string aP10_DscHistorico2Log ,
                            ref string aP11_UsuCod ,
                            ref string aP12_TrnCod )
        {
            this.AV37DatEmiss = aP0_DatEmiss;
            this.AV83IndTipEmis = aP1_IndTipEmis;
            this.AV108ParTipForm = aP2_ParTipForm;
            this.AV73IndAutent = aP3_IndAutent;
            this.AV164UserName = aP4_UserName;
            this.AV109PassWord = aP5_PassWord;
            this.AV97NomSmtp = aP6_NomSmtp;
            this.AV103NroPortaSmtp = aP7_NroPortaSmtp;
            this.AV141TipProtocolo = aP8_TipProtocolo;
            this.AV49DscHistorico1Log = aP9_DscHistorico1Log;
            this.AV50DscHistorico2Log = aP10_DscHistorico2Log;
            this.AV167UsuCod = aP11_UsuCod;
            this.AV149TrnCod = aP12_TrnCod;
            // initialize has to come before executePrivate: it creates the collections, arrays and
            // cursor provider and sets Gx_date and Gx_time, which executePrivate reads in its
            // first lines.
            initialize();
            executePrivate();
            aP0_DatEmiss = this.AV37DatEmiss;
            aP1_IndTipEmis = this.AV83IndTipEmis;
            aP2_ParTipForm = this.AV108ParTipForm;
            aP3_IndAutent = this.AV73IndAutent;
            aP4_UserName = this.AV164UserName;
            aP5_PassWord = this.AV109PassWord;
            aP6_NomSmtp = this.AV97NomSmtp;
            aP7_NroPortaSmtp = this.AV103NroPortaSmtp;
            aP8_TipProtocolo = this.AV141TipProtocolo;
            aP9_DscHistorico1Log = this.AV49DscHistorico1Log;
            aP10_DscHistorico2Log = this.AV50DscHistorico2Log;
            aP11_UsuCod = this.AV167UsuCod;
            aP12_TrnCod = this.AV149TrnCod;
        }

        /// <summary>
        /// Same as execute, but TrnCod is taken by value and handed to execute through the
        /// parameter variable; the result is the TrnCod field as it stands after the run.
        /// </summary>
        public string executeUdp(ref DateTime aP0_DatEmiss,
                                 ref string aP1_IndTipEmis,
                                 ref string aP2_ParTipForm,
                                 ref string aP3_IndAutent,
                                 ref string aP4_UserName,
                                 ref string aP5_PassWord,
                                 ref string aP6_NomSmtp,
                                 ref int aP7_NroPortaSmtp,
                                 ref string aP8_TipProtocolo,
                                 ref string aP9_DscHistorico1Log,
                                 ref string aP10_DscHistorico2Log,
                                 ref string aP11_UsuCod,
                                 string aP12_TrnCod)
        {
            execute(ref aP0_DatEmiss, ref aP1_IndTipEmis, ref aP2_ParTipForm, ref aP3_IndAutent, ref aP4_UserName, ref aP5_PassWord, ref aP6_NomSmtp, ref aP7_NroPortaSmtp, ref aP8_TipProtocolo, ref aP9_DscHistorico1Log, ref aP10_DscHistorico2Log, ref aP11_UsuCod, ref aP12_TrnCod);
            return AV149TrnCod;
        }

        /// <summary>
        /// Starts the run asynchronously on a new instance and returns without waiting for it.
        /// </summary>
        public void executeSubmit(ref DateTime aP0_DatEmiss,
                                  ref string aP1_IndTipEmis,
                                  ref string aP2_ParTipForm,
                                  ref string aP3_IndAutent,
                                  ref string aP4_UserName,
                                  ref string aP5_PassWord,
                                  ref string aP6_NomSmtp,
                                  ref int aP7_NroPortaSmtp,
                                  ref string aP8_TipProtocolo,
                                  ref string aP9_DscHistorico1Log,
                                  ref string aP10_DscHistorico2Log,
                                  ref string aP11_UsuCod,
                                  ref string aP12_TrnCod)
        {
            garnorex119 objpabp119;
            // The parameterless constructor gives the new instance its own context, and
            // SetSubmitInitialConfig then passes settings of this instance's context to it.
            objpabp119 = new garnorex119();
            objpabp119.AV37DatEmiss = aP0_DatEmiss;
            objpabp119.AV83IndTipEmis = aP1_IndTipEmis;
            objpabp119.AV108ParTipForm = aP2_ParTipForm;
            objpabp119.AV73IndAutent = aP3_IndAutent;
            objpabp119.AV164UserName = aP4_UserName;
            objpabp119.AV109PassWord = aP5_PassWord;
            objpabp119.AV97NomSmtp = aP6_NomSmtp;
            objpabp119.AV103NroPortaSmtp = aP7_NroPortaSmtp;
            objpabp119.AV141TipProtocolo = aP8_TipProtocolo;
            objpabp119.AV49DscHistorico1Log = aP9_DscHistorico1Log;
            objpabp119.AV50DscHistorico2Log = aP10_DscHistorico2Log;
            objpabp119.AV167UsuCod = aP11_UsuCod;
            objpabp119.AV149TrnCod = aP12_TrnCod;
            objpabp119.context.SetSubmitInitialConfig(context);
            objpabp119.initialize();
            // The callback is executePrivateCatch wrapped by PropagateCulture, with the new
            // instance as state, so the worker thread runs executePrivate of that instance, not of
            // this one.
            System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpabp119);
            // These ref arguments receive this instance's fields, not those of the queued
            // instance, so they carry back the values set above rather than any result of the
            // background run.
            aP0_DatEmiss=this.AV37DatEmiss;
            aP1_IndTipEmis=this.AV83IndTipEmis;
            aP2_ParTipForm=this.AV108ParTipForm;
            aP3_IndAutent=this.AV73IndAutent;
            aP4_UserName=this.AV164UserName;
            aP5_PassWord=this.AV109PassWord;
            aP6_NomSmtp=this.AV97NomSmtp;
            aP7_NroPortaSmtp=this.AV103NroPortaSmtp;
            aP8_TipProtocolo=this.AV141TipProtocolo;
            aP9_DscHistorico1Log=this.AV49DscHistorico1Log;
            aP10_DscHistorico2Log=this.AV50DscHistorico2Log;
            aP11_UsuCod=this.AV167UsuCod;
            aP12_TrnCod=this.AV149TrnCod;
        }

        /// <summary>
        /// The exception is written to the event log and not rethrown, since an exception left
        /// unhandled on a pool thread would end the whole process.
        /// </summary>
        private void executePrivateCatch(object stateInfo)
        {
            try
            {
                ((garnorex119)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("Design", e);
            }
        }

        private void executePrivate()
        {
            // pgsp075 turns today's date into AV31DataAMD, the first part of every log key S121
            // builds.
            new pgsp075(context ).execute(  Gx_date, out  AV31DataAMD) ;
            // Takes characters 1–2 and 4–5 of the time text; for a time written as 14:35:20 this
            // gives 1435, the third part of every log key.
            AV64HoraMinuto = StringUtil.Substring( Gx_time, 1, 2) + StringUtil.Substring( Gx_time, 4, 2);
            // Table code that S121 uses for every inserted log line.
            AV138TgeCodTabela = "AVISOS-AUT";
            // The emission type becomes the second part of the log key.
            AV142TipRegistro = AV83IndTipEmis;
            // The range runs from 1 January 1990 to 60 days before today and is passed by
            // reference to garnorex331.
            AV33DataInicial = context.localUtil.YMDToD( 1990, 1, 1);
            AV34DatAnterior60dias = DateTimeUtil.DAdd( Gx_date, -60);
            AV32DataFinal = AV34DatAnterior60dias;
            new garnorex331(context ).execute( ref  AV33DataInicial, ref  AV32DataFinal) ;
            // Both start empty, so an IndTipEmis other than M-ATRA or M-VENC leaves the channel
            // blank; S111 treats a blank channel like EMAIL.
            AV199TipMensagem = "";
            AV191CanalEnvio = "";
            if ( StringUtil.StrCmp(AV83IndTipEmis, "M-ATRA") == 0 )
            {
                // Returns the channel and WhatsApp template name for the overdue notice; the
                // channel picks the history text below and how S111 dispatches each message.
                new retornanomeecanaldotamplateparamensagens(context ).execute(  "Aviso-atraso", out  AV191CanalEnvio, out  AV192TemplateName) ;
                AV199TipMensagem = "de atraso";
            }
            else if ( StringUtil.StrCmp(AV83IndTipEmis, "M-VENC") == 0 )
            {
                new retornanomeecanaldotamplateparamensagens(context ).execute(  "Aviso-vencimento", out  AV191CanalEnvio, out  AV192TemplateName) ;
                AV199TipMensagem = "vencimento";
            }
            else
            {
                // Types other than M-ATRA and M-VENC get a generic history text, and since the
                // channel stays blank on this path none of the three checks below replaces it.
                AV174HstDscLog = "Enviou aviso " + AV83IndTipEmis;
            }
            // For M-ATRA or M-VENC with a channel other than EMAIL, WHATS or WMAIL the text stays
            // empty and only the two description parts are added. Example: M-ATRA with EMAIL gives
            // "Enviou aviso de atraso por e-mail." followed by DscHistorico1Log and
            // DscHistorico2Log.
            if ( StringUtil.StrCmp(AV191CanalEnvio, "EMAIL") == 0 )
            {
                AV174HstDscLog = "Enviou aviso " + StringUtil.Trim( AV199TipMensagem) + " por e-mail.";
            }
            if ( StringUtil.StrCmp(AV191CanalEnvio, "WHATS") == 0 )
            {
                AV174HstDscLog = "Enviou aviso " + StringUtil.Trim( AV199TipMensagem) + " por whatsapp.";
            }
            if ( StringUtil.StrCmp(AV191CanalEnvio, "WMAIL") == 0 )
            {
                AV174HstDscLog = "Enviou aviso " + StringUtil.Trim( AV199TipMensagem) + " por e-mail + whatsapp.";
            }
            AV174HstDscLog += AV49DscHistorico1Log;
            AV174HstDscLog += AV50DscHistorico2Log;
            // Fixed history values: entity type V, empty entity code and occurrence CTR, passed
            // with the user code.
            AV67HstTipEntidade = "V";
            AV65HstCodEntidade = "";
            AV68HstTipOcorrencia = "CTR";
            // Workstation name, trimmed and cut to its first 15 characters.
            AV66HstCodEstacao = StringUtil.Substring( StringUtil.Trim( GXUtil.WrkSt( context)), 1, 15);
            // The history entry goes to pgsp054 before any cursor is read, so it does not depend
            // on whether rows are found later.
            new pgsp054(context ).execute( ref  AV67HstTipEntidade, ref  AV65HstCodEntidade, ref  AV167UsuCod, ref  AV68HstTipOcorrencia, ref  AV66HstCodEstacao, ref  AV174HstDscLog) ;
            new retornaconfiguracao_avisos_aut(context ).execute( out  AV25CfgValConteudo) ;
            // The raw configuration text is split into separate settings. This procedure reads
            // three of them: the overdue message number for cursor 2, the fine flag (S shows
            // fines) and the renewal link mode (S or M).
            new desfrangalhaconfiguracaoavisos_aut(context ).execute(  "Desfrangalha", ref  AV25CfgValConteudo, ref  AV187CfgNroMensagemAvisoAtraso, ref  AV190CfgTipAvisoVencimento, ref  AV186CfgNroMensagemAniversariantes, ref  AV189CfgQtdMinimaDiasAtraso, ref  AV188CfgQtdMaximaDiasAtraso, ref  AV184CfgIndEnviarMulta, ref  AV185CfgIndIncluirLinkRenovacao) ;
            // GXt_char1 is a shared temporary for ref and out arguments; here it carries the key
            // WEB-ENDAPP, and it is reused below for many unrelated results.
            GXt_char1 = "WEB-ENDAPP";
            // AV58EndAplicacaoNaWeb is the base address that S111 puts before the renewal page
            // names.
            new pgsp019(context ).execute( ref  GXt_char1, ref  AV58EndAplicacaoNaWeb) ;
            new retornalinguagem(context ).execute( out  AV24CfgLinguagemWeb) ;
            // With .NET configured the renewal pages become quariren068.aspx and hdmh003.aspx;
            // with any other setting they have no extension.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV24CfgLinguagemWeb), ".NET") == 0 )
            {
               AV48DscExtensao = ".aspx";
            }
            else
            {
               AV48DscExtensao = "";
            }
            // pcop031 fills AV57Empresa, which appears in the notification text, the signature and
            // the sender name, and stands in for the library name when no unit matches.
            new pcop031(context ).execute( ref  AV57Empresa, ref  AV56EmpNomFant, ref  AV84IndViolado, ref  AV143TipValid, ref  AV39DatUltUpgr) ;
            /* Using cursor P00EO2 */
            pr_default.execute(0);
            // The loop breaks after its first pass, so only the first row supplies city,
            // responsible name, CRB number and library e-mail; status 101 ends the loop, and with
            // no row these stay empty.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A3ParCod = P00EO2_A3ParCod[0];
               A743ParNomCida = P00EO2_A743ParNomCida[0];
               A744ParNomRepo = P00EO2_A744ParNomRepo[0];
               A745ParNroCRB = P00EO2_A745ParNroCRB[0];
               A723ParDesEndE = P00EO2_A723ParDesEndE[0];
               AV26Cidade = A743ParNomCida;
               AV96NomRespons = A744ParNomRepo;
               AV99NroCrb = A745ParNroCRB;
               AV54EmailBibli = A723ParDesEndE;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            AV40Dia = (short)(DateTimeUtil.Day( Gx_date));
            AV88MesChar = DateTimeUtil.CMonth( Gx_date, "por");
            AV8Ano = (short)(DateTimeUtil.Year( Gx_date));
            // Heading of city, day at width 2, month name in Portuguese and year at width 4,
            // joined with ", " and " de ".
            AV12Cabecalho = StringUtil.Trim( AV26Cidade) + ", " + StringUtil.Str( (decimal)(AV40Dia), 2, 0) + " de " + StringUtil.Trim( AV88MesChar) + " de " + StringUtil.Str( (decimal)(AV8Ano), 4, 0);
            /* Using cursor P00EO3 */
            pr_default.execute(1);
            // Every unit row with a non-blank e-mail becomes an item of AV122. The item holds the
            // unit code in Valnumero, the trimmed responsible name in Valchave, the trimmed e-mail
            // in Valdemaisdados and the unit's full name in Valcampolivre, which is the layout
            // S111 reads back.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1057UndEndEmai = P00EO3_A1057UndEndEmai[0];
               n1057UndEndEmai = P00EO3_n1057UndEndEmai[0];
               A1055UndNomResp = P00EO3_A1055UndNomResp[0];
               n1055UndNomResp = P00EO3_n1055UndNomResp[0];
               A987UndNomComp = P00EO3_A987UndNomComp[0];
               A16UndCod = P00EO3_A16UndCod[0];
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1057UndEndEmai)) )
               {
                  AV121SdtItemResponsavelUnidade = new SdtSdtTemporarioGeral(context);
                  AV121SdtItemResponsavelUnidade.gxTpr_Valnumero = A16UndCod;
                  AV121SdtItemResponsavelUnidade.gxTpr_Valchave = StringUtil.Trim( A1055UndNomResp);
                  AV121SdtItemResponsavelUnidade.gxTpr_Valdemaisdados = StringUtil.Trim( A1057UndEndEmai);
                  AV121SdtItemResponsavelUnidade.gxTpr_Valcampolivre = A987UndNomComp;
                  AV122SdtRolResponsavelUnidade.Add(AV121SdtItemResponsavelUnidade, 0);
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // For overdue notices the letter text comes from cursor 2, filtered by the configured
            // message number; only the first matching row is read.
            if ( StringUtil.StrCmp(AV83IndTipEmis, "M-ATRA") == 0 )
            {
               AV77IndExiste = "N";
               AV45DscCarta = "";
               /* Using cursor P00EO4 */
               pr_default.execute(2, new Object[] {AV187CfgNroMensagemAvisoAtraso});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A1124CarValText = P00EO4_A1124CarValText[0];
                  n1124CarValText = P00EO4_n1124CarValText[0];
                  A73CarNro = P00EO4_A73CarNro[0];
                  // AV21CarValTexto is the template each reader's message starts from;
                  // AV45DscCarta receives the same text.
                  AV21CarValTexto = A1124CarValText;
                  AV77IndExiste = "S";
                  AV45DscCarta = AV21CarValTexto;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(2);
               // When cursor 2 yields no row, AV45DscCarta gets a fixed default text.
               if ( StringUtil.StrCmp(AV77IndExiste, "N") == 0 )
               {
                  AV45DscCarta = "Informe sobre material em atraso.<BR>";
               }
            }
            if ( StringUtil.StrCmp(AV83IndTipEmis, "M-VENC") == 0 )
            {
                // Due-date notices take their template from retornamensagemavisovencimento instead
                // of cursor 2.
                new retornamensagemavisovencimento(context ).execute(  out  AV21CarValTexto) ;
            }
            // The pause is read once; S111 waits for it before each dispatch when it is positive.
            new retornaintervaloemsegundosparaemails(context ).execute(  out  AV53EiaQtdSegundosIntervalo) ;
            // QtdMensagensLog counts the current reader's pending log lines; PriVez S marks that
            // no reader group has started yet.
            AV116QtdMensagensLog = 0;
            AV112PriVez = "S";
            /* Using cursor P00EO5 */
            pr_default.execute(3, new Object[] {AV149TrnCod});
            // Main loop over the rows of cursor 3 for TrnCod, one item per row. Consecutive rows
            // with the same reader code form one message, and a change of code sends the previous
            // group through S111; a reader whose rows are not adjacent gets separate messages.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A173G01TrnCod = P00EO5_A173G01TrnCod[0];
               A654G01DesCont = P00EO5_A654G01DesCont[0];
               A174G01CodChav = P00EO5_A174G01CodChav[0];
               // Characters 1–14 of the key are the reader code and characters 15–23 the tombo
               // number, parsed by Val with "." as the decimal point.
               AV152UsbCod = StringUtil.Substring( A174G01CodChav, 1, 14);
               AV104NroTombo = (int)(NumberUtil.Val( StringUtil.Substring( A174G01CodChav, 15, 9), "."));
               // Content by position: 1–10 becomes AV38DatRetir and 11–20 AV36DatDevPrev, each
               // converted by pgsp069. Then 21–26 is AV44DocNro, 27–29 AV14CaeCod, 30
               // AV62EpiTipPrazo and 31–33 AV29CodUnidadeDepositaria.
               AV35DatChar10 = StringUtil.Substring( A654G01DesCont, 1, 10);
               GXt_date2 = AV38DatRetir;
               new pgsp069(context ).execute(  AV35DatChar10, out  GXt_date2) ;
               AV38DatRetir = GXt_date2;
               AV35DatChar10 = StringUtil.Substring( A654G01DesCont, 11, 10);
               GXt_date2 = AV36DatDevPrev;
               new pgsp069(context ).execute(  AV35DatChar10, out  GXt_date2) ;
               AV36DatDevPrev = GXt_date2;
               AV44DocNro = (int)(NumberUtil.Val( StringUtil.Substring( A654G01DesCont, 21, 6), "."));
               AV14CaeCod = (short)(NumberUtil.Val( StringUtil.Substring( A654G01DesCont, 27, 3), "."));
               AV62EpiTipPrazo = StringUtil.Substring( A654G01DesCont, 30, 1);
               AV29CodUnidadeDepositaria = (short)(NumberUtil.Val( StringUtil.Substring( A654G01DesCont, 31, 3), "."));
               // The category code selects a free-text field, which is then split; of its parts,
               // the multiplier and rounding flag go on to garnorex055.
               new retornacampolivredacategoriaparaemprestimo(context ).execute( ref  AV14CaeCod, ref  AV13CaeCampo1Livre) ;
               new desfrangalhacampolivredecategoriaparaemprestimo(context ).execute(  AV13CaeCampo1Livre, out  AV15CaeFatMult, out  AV18CaeIndPedeConfirmacaoNoEmprestimo, out  AV16CaeIndArredondar, out  AV19CaeIndPodeReservar, out  AV17CaeIndDispensaAutenticacao, out  AV20CaeIndZeraRenovacaoNaBiblioteca, out  AV181CaeIndQuarentena) ;
               // Period type H is written as horas in the delay line; any other value as dias.
               if ( StringUtil.StrCmp(AV62EpiTipPrazo, "H") == 0 )
               {
                  AV183DscTipPrazo = "horas";
               }
               else
               {
                  AV183DscTipPrazo = "dias";
               }
               // Entered on the first row, or when the reader code differs from the previous
               // row's. On the first row nothing is pending, so only PriVez changes. Later, S111
               // completes the previous group before this block overwrites its name, e-mail, unit,
               // body and counters.
               if ( StringUtil.StrCmp(AV112PriVez, "S") == 0 || StringUtil.StrCmp(AV152UsbCod, AV153UsbCodAnt) != 0 )
               {
                  if ( StringUtil.StrCmp(AV112PriVez, "S") == 0 )
                  {
                     AV112PriVez = "N";
                  }
                  else
                  {
                     S111 ();
                     // returnInSub asks for a stop from inside the subroutine: cursor 3 is closed
                     // and cleanup ends the run.
                     if ( returnInSub )
                     {
                        pr_default.close(3);
                        cleanup();
                        if (true) return;
                     }
                  }
                  // The item count restarts only after S111 has used it for the previous reader.
                  AV115QtdItensNotificacao = 0;
                  /* Using cursor P00EO6 */
                  pr_default.execute(4, new Object[] {AV152UsbCod});
                  // Takes the first row for the new reader code: phone, name, unit, reader type
                  // and class. The e-mail comes from retornaemailfinalaserusadoparaleitor, not
                  // from a column.
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A1010UsbNroCelu = P00EO6_A1010UsbNroCelu[0];
                     A888UsbNom = P00EO6_A888UsbNom[0];
                     A53SetCod = P00EO6_A53SetCod[0];
                     n53SetCod = P00EO6_n53SetCod[0];
                     A51TiuCod = P00EO6_A51TiuCod[0];
                     A1019UsbTurma = P00EO6_A1019UsbTurma[0];
                     A52UsbCod = P00EO6_A52UsbCod[0];
                     new retornaemailfinalaserusadoparaleitor(context ).execute(  A52UsbCod, out  GXt_char1) ;
                     A1273UsbValEmai = GXt_char1;
                     AV193UsbNroCelular = A1010UsbNroCelu;
                     AV155UsbCodRel = A52UsbCod;
                     AV161UsbNom = A888UsbNom;
                     AV162UsbNomRel = A888UsbNom;
                     AV160UsbMailRel = A1273UsbValEmai;
                     AV157UsbEmail = A1273UsbValEmai;
                     AV156UsbCodUnidadeDepositaria = (short)(A53SetCod);
                     AV144TiuCod = A51TiuCod;
                     // Kept for S111, which matches it against the units in AV122 to choose the
                     // sender e-mail and signature.
                     AV30CodUnidadeDepositariaLeitorAnterior = (short)(A53SetCod);
                     // The body starts anew from the template, with @NOME-LEITOR@ and @TURMA@
                     // replaced by the reader's name and class.
                     AV134Texto = StringUtil.StringReplace( AV21CarValTexto, "@NOME-LEITOR@", AV161UsbNom);
                     AV134Texto = StringUtil.StringReplace( AV134Texto, "@TURMA@", A1019UsbTurma);
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(4);
                  if ( StringUtil.StrCmp(AV83IndTipEmis, "M-ATRA") == 0 )
                  {
                     AV134Texto = StringUtil.Trim( AV134Texto);
                  }
                  else if ( StringUtil.StrCmp(AV83IndTipEmis, "M-VENC") == 0 )
                  {
                     // For due-date notices @DATA-DEVOLUCAO-PREVISTA@ receives the emission date
                     // formatted by pgsp070, not each item's own due date.
                     new pgsp070(context ).execute(  AV37DatEmiss, out  GXt_char1) ;
                     AV178DatEmissaoEditada = GXt_char1;
                     AV134Texto = StringUtil.StringReplace( AV134Texto, "@DATA-DEVOLUCAO-PREVISTA@", AV178DatEmissaoEditada);
                  }
                  AV147Total = 0;
                  AV196TxtWhatsapp = "";
                  // Storing the code here makes later rows with the same reader code skip this
                  // block and only add items.
                  AV153UsbCodAnt = AV152UsbCod;
               }
               // Counted per reader; S111 uses it to choose the singular or plural notification
               // text.
               AV115QtdItensNotificacao = (short)(AV115QtdItensNotificacao+1);
               new retornacampolivretipoleitor(context ).execute(  AV144TiuCod, out  AV145TiuDesCampo1Livre) ;
               // The reader type's free text is split; of its parts only AV98NroCategoriaLeitor is
               // used, as an input to garnorex055.
               new desfrangalhacampolivretipoleitor(context ).execute(  AV145TiuDesCampo1Livre, out  AV98NroCategoriaLeitor, out  AV76IndDispensaAutenticacao, out  AV173IndPodeAtualizarLeitorViaWS, out  AV182IndDisponivelParaAutocadastro, out  AV201IndOpcaoEmail) ;
               // garnorex055 takes both dates by reference, so they go in through temporaries with
               // the time cleared and are copied back, again without time. It returns the delay
               // count, fine value, daily value and a message.
               GXt_dtime3 = DateTimeUtil.ResetTime( AV36DatDevPrev);
               GXt_dtime4 = DateTimeUtil.ResetTime( AV37DatEmiss);
               new garnorex055(context ).execute( ref  AV44DocNro,  AV29CodUnidadeDepositaria,  AV98NroCategoriaLeitor, ref  AV15CaeFatMult, ref  AV16CaeIndArredondar, ref  GXt_dtime3, ref  GXt_dtime4, ref  AV62EpiTipPrazo, out  AV113QtdAtraso, out  AV169Valor, out  AV168ValDiario, out  AV89MsgAtraso) ;
               AV36DatDevPrev = DateTimeUtil.ResetTime( GXt_dtime3);
               AV37DatEmiss = DateTimeUtil.ResetTime( GXt_dtime4);
               // Fines add up per reader: S111 prints the sum, and the group block above resets it
               // to 0 after S111 has run.
               AV147Total = (decimal)(AV147Total+AV169Valor);
               // The title is fetched twice, once for the WhatsApp text after "> *TÍTULO*: " and
               // once for the HTML body followed by <br>.
               new retornatitulosubtitulodedocumento(context ).execute(  AV44DocNro, out  GXt_char1) ;
               AV196TxtWhatsapp = AV196TxtWhatsapp + "> *TÍTULO*: " + GXt_char1;
               new retornatitulosubtitulodedocumento(context ).execute(  AV44DocNro, out  GXt_char1) ;
               AV134Texto = StringUtil.Trim( AV134Texto) + GXt_char1 + "<br>";
               // Author fetched with mode M; it is added to both texts only when non-blank.
               new garnorex308(context ).execute(  AV44DocNro,  "M", out  GXt_char1) ;
               AV91NomAutor = GXt_char1;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91NomAutor)) )
               {
                  AV196TxtWhatsapp = AV196TxtWhatsapp + ", autor: " + StringUtil.Trim( AV91NomAutor);
                  AV134Texto = StringUtil.Trim( AV134Texto) + StringUtil.Trim( AV91NomAutor) + "<br>";
               }
               // Str at width 9 is trimmed, so tombo 1234 adds ", tombo: 1234" to the WhatsApp
               // text and "Tombo 1234<br>" to the body.
               AV196TxtWhatsapp = AV196TxtWhatsapp + ", tombo: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV104NroTombo), 9, 0));
               AV134Texto = StringUtil.Trim( AV134Texto) + "Tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV104NroTombo), 9, 0)) + "<br>";
               if ( StringUtil.StrCmp(AV83IndTipEmis, "M-ATRA") == 0 )
               {
                  // A delay of 1 is written as a literal 1; other counts use Str at width 8,
                  // trimmed. Example: 3 with period type other than H gives "Devolução prevista: "
                  // plus the formatted due date, then ". Atraso: 3 dias".
                  if ( AV113QtdAtraso == 1 )
                  {
                     new pgsp070(context ).execute(  AV36DatDevPrev, out  GXt_char1) ;
                     AV86Linha85 = "Devolução prevista: " + GXt_char1 + ". Atraso: 1 " + StringUtil.Trim( AV183DscTipPrazo);
                  }
                  else
                  {
                     new pgsp070(context ).execute(  AV36DatDevPrev, out  GXt_char1) ;
                     AV86Linha85 = "Devolução prevista: " + GXt_char1 + ". Atraso: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV113QtdAtraso), 8, 0)) + " " + StringUtil.Trim( AV183DscTipPrazo);
                  }
                  // The fine is appended only when the configuration flag is S, formatted by the
                  // picture ZZZ,ZZ9.99 with two decimals.
                  if ( StringUtil.StrCmp(AV184CfgIndEnviarMulta, "S") == 0 )
                  {
                     AV86Linha85 = StringUtil.Trim( AV86Linha85) + " Multa: R$ " + StringUtil.Trim( context.localUtil.Format( AV169Valor, "ZZZ,ZZ9.99"));
                  }
                  AV196TxtWhatsapp = AV196TxtWhatsapp + ". " + StringUtil.Trim( AV86Linha85) + ".  ";
                  AV134Texto = StringUtil.Trim( AV134Texto) + StringUtil.Trim( AV86Linha85) + "<BR>";
               }
               // Called with the tombo; it overwrites AV44DocNro and returns among others the item
               // number used in the reservation count.
               new garnorex372(context ).execute(  AV104NroTombo, out  AV44DocNro, out  AV151UndCodAux, out  AV101NroExemplarAux, out  AV102NroItem, out  AV105NroTomoAux, out  AV133TemErro, out  Gx_msg) ;
               AV74IndContarTodasReservas = "N";
               // With flag N, reservations are counted for the document, the reader's unit and the
               // item; a positive count adds a warning line, to the HTML body only.
               new retornaquantidadereservasdedocumento(context ).execute(  AV44DocNro,  AV156UsbCodUnidadeDepositaria,  AV102NroItem,  AV74IndContarTodasReservas, out  AV117QtdReservasAtivas) ;
               if ( AV117QtdReservasAtivas > 0 )
               {
                  AV134Texto = StringUtil.Trim( AV134Texto) + "<i>Atenção:</i> Este documento possui " + StringUtil.Trim( StringUtil.Str( (decimal)(AV117QtdReservasAtivas), 4, 0)) + " reserva(s) <BR>";
               }
               AV134Texto = StringUtil.Trim( AV134Texto) + "<br>";
               // Each item queues one log line, "Tombo n. Leitor code: e-mail", at index
               // QtdMensagensLog-1 of both vectors, which S111 moves to AV119 after a successful
               // e-mail.
               AV116QtdMensagensLog = (short)(AV116QtdMensagensLog+1);
               AV139TgeValConteudo = "Tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV104NroTombo), 9, 0)) + ". Leitor " + StringUtil.Trim( AV152UsbCod) + ": " + AV160UsbMailRel;
               AV171VetNroTombo[AV116QtdMensagensLog-1] = AV104NroTombo;
               AV170VetDscMensagens[AV116QtdMensagensLog-1] = AV139TgeValConteudo;
               AV162UsbNomRel = " ";
               AV155UsbCodRel = " ";
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // PriVez is N only if at least one row was read; the last group is then still pending
            // and S111 completes it here. With no rows nothing is dispatched.
            if ( StringUtil.StrCmp(AV112PriVez, "N") == 0 )
            {
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            // Only now are the queued log lines written, each through S121 with its own key; the
            // collection is read from index 1 to Count.
            AV213GXV1 = 1;
            while ( AV213GXV1 <= AV119RolValConteudoTabelaGenerica.Count )
            {
               AV139TgeValConteudo = AV119RolValConteudoTabelaGenerica.GetString(AV213GXV1);
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV213GXV1 = (int)(AV213GXV1+1);
            }
            cleanup();
         }

      /// <summary>
      /// Completes the message of the group with code AV153UsbCodAnt, using the fields filled while
      /// that group's rows were read. Steps in order: optional pause, footer lines, sender lookup,
      /// subject and notification text, then e-mail and WhatsApp calls and the push notification.
      /// Last, the pending log count is cleared.
      /// </summary>
      protected void S111( )
      {
         if ( AV53EiaQtdSegundosIntervalo > 0 )
         {
            AV28CodRetorno = GXUtil.Sleep( (int)(AV53EiaQtdSegundosIntervalo));
         }
         AV134Texto = StringUtil.Trim( AV134Texto) + "<BR>";
         // The fine total is added only for overdue notices with the fine flag S.
         if ( StringUtil.StrCmp(AV83IndTipEmis, "M-ATRA") == 0 )
         {
            if ( StringUtil.StrCmp(AV184CfgIndEnviarMulta, "S") == 0 )
            {
               AV134Texto = StringUtil.Trim( AV134Texto) + "Valor total multa: R$ " + StringUtil.Trim( context.localUtil.Format( AV147Total, "ZZZ,ZZ9.99")) + "<BR>";
            }
         }
         if ( StringUtil.StrCmp(AV83IndTipEmis, "M-VENC") == 0 )
         {
            // Mode S adds the computer link; mode M adds it and the mobile link; any other mode
            // adds neither. The reader code is encrypted by pgsp179 with option C and placed after
            // "?AV," in each link.
            if ( StringUtil.StrCmp(AV185CfgIndIncluirLinkRenovacao, "S") == 0 || StringUtil.StrCmp(AV185CfgIndIncluirLinkRenovacao, "M") == 0 )
            {
               new pgsp179(context ).execute(  AV153UsbCodAnt,  "C", out  GXt_char1) ;
               AV154UsbCodCriptografado = GXt_char1;
            }
            if ( StringUtil.StrCmp(AV185CfgIndIncluirLinkRenovacao, "S") == 0 || StringUtil.StrCmp(AV185CfgIndIncluirLinkRenovacao, "M") == 0 )
            {
               AV196TxtWhatsapp = AV196TxtWhatsapp + ". Endereço para renovação no seu computador: " + StringUtil.Trim( AV58EndAplicacaoNaWeb) + "quariren068" + StringUtil.Trim( AV48DscExtensao) + "?AV," + AV154UsbCodCriptografado;
               AV134Texto = StringUtil.Trim( AV134Texto) + "Endereço para renovação no seu computador: " + StringUtil.Trim( AV58EndAplicacaoNaWeb) + "quariren068" + StringUtil.Trim( AV48DscExtensao) + "?AV," + AV154UsbCodCriptografado + "<BR>";
            }
            if ( StringUtil.StrCmp(AV185CfgIndIncluirLinkRenovacao, "M") == 0 )
            {
               AV196TxtWhatsapp = AV196TxtWhatsapp + ". Endereço para renovação no seu dispositivo móvel: " + StringUtil.Trim( AV58EndAplicacaoNaWeb) + "hdmh003" + StringUtil.Trim( AV48DscExtensao) + "?AV," + AV154UsbCodCriptografado;
               AV134Texto = StringUtil.Trim( AV134Texto) + "Endereço para renovação no seu dispositivo móvel: " + StringUtil.Trim( AV58EndAplicacaoNaWeb) + "hdmh003" + StringUtil.Trim( AV48DscExtensao) + "?AV," + AV154UsbCodCriptografado + "<BR>";
            }
         }
         // The reference date is the emission date, formatted by pgsp070, and goes into both
         // texts.
         new pgsp070(context ).execute(  AV37DatEmiss, out  GXt_char1) ;
         AV134Texto = StringUtil.Trim( AV134Texto) + "Data utilizada como referência: " + GXt_char1 + "<BR>";
         new pgsp070(context ).execute(  AV37DatEmiss, out  GXt_char1) ;
         AV196TxtWhatsapp = AV196TxtWhatsapp + " *Data utilizada como referência: " + GXt_char1;
         // Sender comes from the first unit in AV122 whose code equals the reader's unit. Without
         // a match, including an empty collection, the library e-mail and responsible from cursor
         // 0 and the company name are used.
         AV72IndAchouRespUnidade = "N";
         if ( AV122SdtRolResponsavelUnidade.Count > 0 )
         {
            AV214GXV2 = 1;
            while ( AV214GXV2 <= AV122SdtRolResponsavelUnidade.Count )
            {
               AV121SdtItemResponsavelUnidade = ((SdtSdtTemporarioGeral)AV122SdtRolResponsavelUnidade.Item(AV214GXV2));
               if ( AV121SdtItemResponsavelUnidade.gxTpr_Valnumero == AV30CodUnidadeDepositariaLeitorAnterior )
               {
                  AV55EmailResponsavelUnidade = AV121SdtItemResponsavelUnidade.gxTpr_Valdemaisdados;
                  AV95NomeResponsavelUnidade = AV121SdtItemResponsavelUnidade.gxTpr_Valchave;
                  AV179NomeBibliotecaDaUnidade = StringUtil.Trim( AV121SdtItemResponsavelUnidade.gxTpr_Valcampolivre);
                  AV72IndAchouRespUnidade = "S";
                  if (true) break;
               }
               AV214GXV2 = (int)(AV214GXV2+1);
            }
         }
         if ( StringUtil.StrCmp(AV72IndAchouRespUnidade, "N") == 0 )
         {
            AV55EmailResponsavelUnidade = StringUtil.Trim( AV54EmailBibli);
            AV95NomeResponsavelUnidade = StringUtil.Trim( AV96NomRespons);
            AV179NomeBibliotecaDaUnidade = AV57Empresa;
         }
         // A blank responsible name is replaced by "Biblioteca ".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV95NomeResponsavelUnidade)) )
         {
            AV95NomeResponsavelUnidade = "Biblioteca ";
         }
         // The names are compared in upper case. When the unit's library name differs from the
         // company, both appear, joined by <BR>; otherwise only the company. Example: library X
         // and company Y give "X<BR>Y".
         if ( StringUtil.StrCmp(StringUtil.Upper( AV57Empresa), StringUtil.Upper( AV179NomeBibliotecaDaUnidade)) != 0 )
         {
            AV180NomeBibliotecaUnidadeMaisEmpresa = AV179NomeBibliotecaDaUnidade + "<BR>" + AV57Empresa;
         }
         else
         {
            AV180NomeBibliotecaUnidadeMaisEmpresa = AV57Empresa;
         }
         AV196TxtWhatsapp = AV196TxtWhatsapp + ". *Atenciosamente: " + StringUtil.Trim( AV95NomeResponsavelUnidade) + " " + StringUtil.Trim( AV180NomeBibliotecaUnidadeMaisEmpresa);
         AV134Texto = StringUtil.Trim( AV134Texto) + "<BR>Atenciosamente,<BR><BR>" + AV95NomeResponsavelUnidade + "<BR>" + AV180NomeBibliotecaUnidadeMaisEmpresa;
         AV134Texto = StringUtil.Trim( AV134Texto) + "<BR><BR>(Mensagem enviada de forma automática. Favor não responder.)";
         // The sender display name uses the same comparison, "company. library. responsible" or
         // "company. responsible", and " - CRB " plus the number is appended when the CRB is set.
         if ( StringUtil.StrCmp(StringUtil.Upper( AV57Empresa), StringUtil.Upper( AV179NomeBibliotecaDaUnidade)) != 0 )
         {
            AV71IdAutor = StringUtil.Trim( AV57Empresa) + ". " + StringUtil.Trim( AV179NomeBibliotecaDaUnidade) + ". " + StringUtil.Trim( AV95NomeResponsavelUnidade);
         }
         else
         {
            AV71IdAutor = StringUtil.Trim( AV57Empresa) + ". " + StringUtil.Trim( AV95NomeResponsavelUnidade);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV99NroCrb)) )
         {
            AV71IdAutor = AV71IdAutor + " - CRB " + StringUtil.Trim( AV99NroCrb);
         }
         AV93NomDestino = AV161UsbNom;
         AV59EndCopia = "";
         AV94NomEmissor = StringUtil.Trim( AV71IdAutor);
         AV60EndEmissor = StringUtil.Trim( AV55EmailResponsavelUnidade);
         AV75IndDebug = "N";
         // All 120 attachment slots are set to a single blank before the e-mail call.
         GX_I = 1;
         while ( GX_I <= 120 )
         {
            AV10Attach[GX_I-1] = " ";
            GX_I = (int)(GX_I+1);
         }
         // M-ATRA gets overdue wording; every other type gets due-date wording. Example: 3 overdue
         // items give "Caro leitor, você possui 3 itens em atraso. Att. " followed by the company
         // name.
         if ( StringUtil.StrCmp(AV83IndTipEmis, "M-ATRA") == 0 )
         {
            AV9Assunto = "Aviso de atraso: " + StringUtil.Trim( AV161UsbNom);
            if ( AV115QtdItensNotificacao == 1 )
            {
               AV136TextoNotificacao = "Caro leitor, você possui 1 item em atraso. Att. " + StringUtil.Trim( AV57Empresa);
            }
            else
            {
               AV136TextoNotificacao = "Caro leitor, você possui " + StringUtil.Trim( StringUtil.Str( (decimal)(AV115QtdItensNotificacao), 4, 0)) + " itens em atraso. Att. " + StringUtil.Trim( AV57Empresa);
            }
         }
         else
         {
            AV9Assunto = "Aviso de vencimento: " + StringUtil.Trim( AV161UsbNom);
            if ( AV115QtdItensNotificacao == 1 )
            {
               new pgsp070(context ).execute(  AV37DatEmiss, out  GXt_char1) ;
               AV136TextoNotificacao = "Caro leitor, você possui 1 item com vencimento em " + GXt_char1 + ". Att. " + StringUtil.Trim( AV57Empresa);
            }
            else
            {
               new pgsp070(context ).execute(  AV37DatEmiss, out  GXt_char1) ;
               AV136TextoNotificacao = "Caro leitor, você possui " + StringUtil.Trim( StringUtil.Str( (decimal)(AV115QtdItensNotificacao), 4, 0)) + " itens com vencimento em " + GXt_char1 + ". Att. " + StringUtil.Trim( AV57Empresa);
            }
         }
         // A blank reader e-mail skips both the e-mail and the WhatsApp call; the push
         // notification below does not depend on it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157UsbEmail)) )
         {
            // E-mail goes to pgsp039 for channel EMAIL, WMAIL or blank, with H as the last
            // argument and the SMTP settings received by execute.
            if ( StringUtil.StrCmp(AV191CanalEnvio, "EMAIL") == 0 || StringUtil.StrCmp(AV191CanalEnvio, "WMAIL") == 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV191CanalEnvio)) )
            {
               GXt_char1 = "H";
               new pgsp039(context ).execute( ref  AV157UsbEmail, ref  AV93NomDestino, ref  AV59EndCopia, ref  AV9Assunto, ref  AV134Texto, ref  AV10Attach, ref  AV97NomSmtp, ref  AV103NroPortaSmtp, ref  AV73IndAutent, ref  AV164UserName, ref  AV109PassWord, ref  AV94NomEmissor, ref  AV60EndEmissor, ref  AV75IndDebug, ref  AV141TipProtocolo, ref  AV28CodRetorno, ref  AV47DscErroRetorno, ref  GXt_char1) ;
               // Return code 0 moves every pending item log line into AV119; any other code queues
               // one error line with the message and code, and the item lines are dropped.
               if ( 0 == AV28CodRetorno )
               {
                  AV69i = 1;
                  while ( AV69i <= AV116QtdMensagensLog )
                  {
                     AV139TgeValConteudo = ((string)AV170VetDscMensagens[AV69i-1]);
                     AV119RolValConteudoTabelaGenerica.Add(AV139TgeValConteudo, 0);
                     AV69i = (short)(AV69i+1);
                  }
               }
               else
               {
                  AV139TgeValConteudo = "Leitor " + StringUtil.Trim( AV153UsbCodAnt) + ": Erro e-mail: " + StringUtil.Trim( AV47DscErroRetorno) + ". Cod: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV28CodRetorno), 4, 0));
                  AV119RolValConteudoTabelaGenerica.Add(AV139TgeValConteudo, 0);
               }
            }
            // WhatsApp for WHATS or WMAIL: the phone is formatted, accents are removed from name
            // and text, and the template receives exactly two parameters, name then text. Clear
            // keeps the previous reader's parameters out.
            if ( StringUtil.StrCmp(AV191CanalEnvio, "WHATS") == 0 || StringUtil.StrCmp(AV191CanalEnvio, "WMAIL") == 0 )
            {
                new formatanumerocelularparaenviowhatsapp(context ).execute(  StringUtil.Trim( AV193UsbNroCelular), out  AV194NroCelularEditado) ;
                new retiracaracteresacentuados(context ).execute(  AV161UsbNom, out  AV195UsbNomLimpo) ;
                new retiracaracteresacentuados(context ).execute(  AV196TxtWhatsapp, out  AV197TxtWhatsappLimpo) ;
                AV198RolParametrosTemplate.Clear();
                AV198RolParametrosTemplate.Add(StringUtil.Trim( AV195UsbNomLimpo), 0);
                AV198RolParametrosTemplate.Add(StringUtil.Trim( AV197TxtWhatsappLimpo), 0);
                new montarequisicaoapiwhatsapptemplate(context ).execute(  StringUtil.Trim( AV194NroCelularEditado),  StringUtil.Trim( AV192TemplateName),  AV198RolParametrosTemplate) ;
            }
         }
         // Option 4 yields a token for the reader. When it is non-blank, a push notification is
         // sent and a log line is queued; device type is set to 1 just before, so its check
         // passes.
         new retornacampocomplementarleitor(context ).execute(  AV153UsbCodAnt, 4, out  AV166UsnValRecuperacao, out  AV146TokenLeitor) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146TokenLeitor)) )
         {
            AV140TipoDispositivo = 1;
            if ( 0 != AV140TipoDispositivo )
            {
               new enviarnotificacaoappmultiacervo(context ).execute(  AV146TokenLeitor,  AV140TipoDispositivo,  AV136TextoNotificacao, out  AV118Retorno) ;
               AV139TgeValConteudo = "Tombo " + StringUtil.Str( (decimal)(AV104NroTombo), 9, 0) + ". Leitor " + AV153UsbCodAnt + ": " + "Notificação enviada.";
               AV119RolValConteudoTabelaGenerica.Add(AV139TgeValConteudo, 0);
            }
         }
         // Resetting the count makes the next reader's items start again at index 0 of both
         // vectors.
         AV116QtdMensagensLog = 0;
      }

      /// <summary>
      /// Inserts AV139TgeValConteudo into table AVISOS-AUT with action INSERIR. The key joins
      /// DataAMD, TipRegistro, HoraMinuto and the differentiator with underscores, the
      /// differentiator padded with zeros to 6 characters. The first three are set once per run;
      /// the differentiator is fetched by reference before each insert.
      /// </summary>
      protected void S121( )
      {
         new retornanrodiferenciadorregistroinformativos(context ).execute( ref  AV100NroDiferenciadorRegistroInformativos) ;
         AV137TgeCodChave = AV31DataAMD + "_" + AV142TipRegistro + "_" + AV64HoraMinuto + "_" + StringUtil.PadL( StringUtil.Str( (decimal)(AV100NroDiferenciadorRegistroInformativos), 6, 0), 6, "0");
         GXt_char1 = "INSERIR";
         new pgrp001(context ).execute( ref  GXt_char1, ref  AV138TgeCodTabela, ref  AV137TgeCodChave, ref  AV139TgeValConteudo) ;
      }

      /// <summary>
      /// Connections are closed only for a standalone instance, then exitApplication is called, so
      /// nothing should run after this.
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
      /// Resets every working field and creates the arrays, collections and cursor provider, then
      /// takes the current date and time. It leaves the parameter fields alone, which execute
      /// relies on because it fills them first.
      /// </summary>
      public override void initialize( )
      {
         Gx_date = DateTime.MinValue;
         AV31DataAMD = "";
         AV64HoraMinuto = "";
         Gx_time = "";
         AV138TgeCodTabela = "";
         AV142TipRegistro = "";
         AV33DataInicial = DateTime.MinValue;
         AV34DatAnterior60dias = DateTime.MinValue;
         AV32DataFinal = DateTime.MinValue;
         AV199TipMensagem = "";
         AV191CanalEnvio = "";
         AV192TemplateName = "";
         AV174HstDscLog = "";
         AV67HstTipEntidade = "";
         AV65HstCodEntidade = "";
         AV68HstTipOcorrencia = "";
         AV66HstCodEstacao = "";
         AV25CfgValConteudo = "";
         AV190CfgTipAvisoVencimento = "";
         AV184CfgIndEnviarMulta = "";
         AV185CfgIndIncluirLinkRenovacao = "";
         AV58EndAplicacaoNaWeb = "";
         AV24CfgLinguagemWeb = "";
         AV48DscExtensao = "";
         AV57Empresa = "";
         AV56EmpNomFant = "";
         AV84IndViolado = "";
         AV143TipValid = "";
         AV39DatUltUpgr = DateTime.MinValue;
         scmdbuf = "";
         P00EO2_A3ParCod = new short[1] ;
         P00EO2_A743ParNomCida = new string[] {""} ;
         P00EO2_A744ParNomRepo = new string[] {""} ;
         P00EO2_A745ParNroCRB = new string[] {""} ;
         P00EO2_A723ParDesEndE = new string[] {""} ;
         A743ParNomCida = "";
         A744ParNomRepo = "";
         A745ParNroCRB = "";
         A723ParDesEndE = "";
         AV26Cidade = "";
         AV96NomRespons = "";
         AV99NroCrb = "";
         AV54EmailBibli = "";
         AV88MesChar = "";
         AV12Cabecalho = "";
         P00EO3_A1057UndEndEmai = new string[] {""} ;
         P00EO3_n1057UndEndEmai = new bool[] {false} ;
         P00EO3_A1055UndNomResp = new string[] {""} ;
         P00EO3_n1055UndNomResp = new bool[] {false} ;
         P00EO3_A987UndNomComp = new string[] {""} ;
         P00EO3_A16UndCod = new short[1] ;
         A1057UndEndEmai = "";
         A1055UndNomResp = "";
         A987UndNomComp = "";
         AV121SdtItemResponsavelUnidade = new SdtSdtTemporarioGeral(context);
         AV122SdtRolResponsavelUnidade = new GXBaseCollection<SdtSdtTemporarioGeral>( context, "SdtTemporarioGeral", "Multiacervo");
         AV77IndExiste = "";
         AV45DscCarta = "";
         P00EO4_A1124CarValText = new string[] {""} ;
         P00EO4_n1124CarValText = new bool[] {false} ;
         P00EO4_A73CarNro = new short[1] ;
         A1124CarValText = "";
         AV21CarValTexto = "";
         AV112PriVez = "";
         P00EO5_A173G01TrnCod = new string[] {""} ;
         P00EO5_A654G01DesCont = new string[] {""} ;
         P00EO5_A174G01CodChav = new string[] {""} ;
         A173G01TrnCod = "";
         A654G01DesCont = "";
         A174G01CodChav = "";
         AV152UsbCod = "";
         AV35DatChar10 = "";
         AV38DatRetir = DateTime.MinValue;
         AV36DatDevPrev = DateTime.MinValue;
         GXt_date2 = DateTime.MinValue;
         AV62EpiTipPrazo = "";
         AV13CaeCampo1Livre = "";
         AV18CaeIndPedeConfirmacaoNoEmprestimo = "";
         AV16CaeIndArredondar = "";
         AV19CaeIndPodeReservar = "";
         AV17CaeIndDispensaAutenticacao = "";
         AV20CaeIndZeraRenovacaoNaBiblioteca = "";
         AV181CaeIndQuarentena = "";
         AV183DscTipPrazo = "";
         AV153UsbCodAnt = "";
         P00EO6_A1010UsbNroCelu = new string[] {""} ;
         P00EO6_A888UsbNom = new string[] {""} ;
         P00EO6_A53SetCod = new int[1] ;
         P00EO6_n53SetCod = new bool[] {false} ;
         P00EO6_A51TiuCod = new string[] {""} ;
         P00EO6_A1019UsbTurma = new string[] {""} ;
         P00EO6_A52UsbCod = new string[] {""} ;
         A1010UsbNroCelu = "";
         A888UsbNom = "";
         A51TiuCod = "";
         A1019UsbTurma = "";
         A52UsbCod = "";
         A1273UsbValEmai = "";
         AV193UsbNroCelular = "";
         AV155UsbCodRel = "";
         AV161UsbNom = "";
         AV162UsbNomRel = "";
         AV160UsbMailRel = "";
         AV157UsbEmail = "";
         AV144TiuCod = "";
         AV134Texto = "";
         AV178DatEmissaoEditada = "";
         AV145TiuDesCampo1Livre = "";
         AV76IndDispensaAutenticacao = "";
         AV173IndPodeAtualizarLeitorViaWS = "";
         AV182IndDisponivelParaAutocadastro = "";
         AV201IndOpcaoEmail = "";
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         GXt_dtime4 = (DateTime)(DateTime.MinValue);
         AV89MsgAtraso = "";
         AV196TxtWhatsapp = "";
         AV91NomAutor = "";
         P00EO7_A5DocNro = new int[1] ;
         P00EO7_A500DocDesL1Ti = new string[] {""} ;
         A500DocDesL1Ti = "";
         AV81IndNegrito = "";
         AV27CodProprietarioAux = "";
         AV148TpaCodAux = "";
         AV82IndSaida = "";
         AV78IndImpExeAux = "";
         AV52DscReferencia = "";
         AV135TextoAux = "";
         // The Tab arrays are created with 1000 slots, the string ones filled with empty strings.
         AV123TabAgrup = new short [1000] ;
         AV125TabCodigo = new string [1000] ;
         GX_I = 1;
         while ( GX_I <= 1000 )
         {
            AV125TabCodigo[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV124TabCodEntidade = new string [1000] ;
         GX_I = 1;
         while ( GX_I <= 1000 )
         {
            AV124TabCodEntidade[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV132TabTipEntidade = new string [1000] ;
         GX_I = 1;
         while ( GX_I <= 1000 )
         {
            AV132TabTipEntidade[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV126TabConteud = new string [1000] ;
         GX_I = 1;
         while ( GX_I <= 1000 )
         {
            AV126TabConteud[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV127TabMostrou = new string [1000] ;
         GX_I = 1;
         while ( GX_I <= 1000 )
         {
            AV127TabMostrou[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV130TabRotulo = new string [1000] ;
         GX_I = 1;
         while ( GX_I <= 1000 )
         {
            AV130TabRotulo[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV129TabRepCamp = new short [1000] ;
         AV86Linha85 = "";
         AV133TemErro = "";
         Gx_msg = "";
         AV74IndContarTodasReservas = "";
         AV139TgeValConteudo = "";
         // Per-reader log vectors with 999 slots, so up to 999 items of one reader can be queued
         // before S111 clears the count.
         AV171VetNroTombo = new int [999] ;
         AV170VetDscMensagens = new string [999] ;
         GX_I = 1;
         while ( GX_I <= 999 )
         {
            AV170VetDscMensagens[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV119RolValConteudoTabelaGenerica = new GxSimpleCollection<string>();
         AV154UsbCodCriptografado = "";
         AV72IndAchouRespUnidade = "";
         AV55EmailResponsavelUnidade = "";
         AV95NomeResponsavelUnidade = "";
         AV179NomeBibliotecaDaUnidade = "";
         AV180NomeBibliotecaUnidadeMaisEmpresa = "";
         AV71IdAutor = "";
         AV93NomDestino = "";
         AV59EndCopia = "";
         AV94NomEmissor = "";
         AV60EndEmissor = "";
         AV75IndDebug = "";
         // 120 attachment slots, set again to a blank in S111 before each e-mail call.
         AV10Attach = new string [120] ;
         GX_I = 1;
         while ( GX_I <= 120 )
         {
            AV10Attach[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV9Assunto = "";
         AV136TextoNotificacao = "";
         AV47DscErroRetorno = "";
         AV194NroCelularEditado = "";
         AV195UsbNomLimpo = "";
         AV197TxtWhatsappLimpo = "";
         AV198RolParametrosTemplate = new GxSimpleCollection<string>();
         AV166UsnValRecuperacao = "";
         AV146TokenLeitor = "";
         AV137TgeCodChave = "";
         GXt_char1 = "";
         // Each inner array lists the buffers one cursor fills, in cursor order 0 to 5, matching
         // the numbers passed to execute. After each execute or readNext, executePrivate copies
         // element 0 of these buffers; garnorex119__default supplies the cursor definitions.
         pr_default = new DataStoreProvider(context, new garnorex119__default(),
            new Object[][] {
                new Object[] {
               P00EO2_A3ParCod, P00EO2_A743ParNomCida, P00EO2_A744ParNomRepo, P00EO2_A745ParNroCRB, P00EO2_A723ParDesEndE
               }
               , new Object[] {
               P00EO3_A1057UndEndEmai, P00EO3_n1057UndEndEmai, P00EO3_A1055UndNomResp, P00EO3_n1055UndNomResp, P00EO3_A987UndNomComp, P00EO3_A16UndCod
               }
               , new Object[] {
               P00EO4_A1124CarValText, P00EO4_n1124CarValText, P00EO4_A73CarNro
               }
               , new Object[] {
               P00EO5_A173G01TrnCod, P00EO5_A654G01DesCont, P00EO5_A174G01CodChav
               }
               , new Object[] {
               P00EO6_A1010UsbNroCelu, P00EO6_A888UsbNom, P00EO6_A53SetCod, P00EO6_n53SetCod, P00EO6_A51TiuCod, P00EO6_A1019UsbTurma, P00EO6_A52UsbCod
               }
               , new Object[] {
               P00EO7_A5DocNro, P00EO7_A500DocDesL1Ti
               }
            }
         );
         // Date and time are taken last; executePrivate reads them for the log key and the 60-day
         // range.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private int AV103NroPortaSmtp ;
      private int AV104NroTombo ;
      private int AV44DocNro ;
      private int A53SetCod ;
      private int AV113QtdAtraso ;
      private int A5DocNro ;
      private int AV23CedNroItem ;
      private int AV102NroItem ;
      /// <summary>
      /// Tombo of each pending item, parallel to AV170VetDscMensagens.
      /// </summary>
      private int[] AV171VetNroTombo ;
      private int AV213GXV1 ;
      private int AV214GXV2 ;
      private int GX_I ;
      private int AV100NroDiferenciadorRegistroInformativos ;
      private short AV187CfgNroMensagemAvisoAtraso ;
      private short AV186CfgNroMensagemAniversariantes ;
      private short AV189CfgQtdMinimaDiasAtraso ;
      private short AV188CfgQtdMaximaDiasAtraso ;
      private short A3ParCod ;
      private short AV40Dia ;
      private short AV8Ano ;
      private short A16UndCod ;
      private short A73CarNro ;
      private short AV53EiaQtdSegundosIntervalo ;
      /// <summary>
      /// Pending log lines of the current reader; it bounds the index into both vectors and is
      /// cleared in S111.
      /// </summary>
      private short AV116QtdMensagensLog ;
      private short AV14CaeCod ;
      private short AV29CodUnidadeDepositaria ;
      /// <summary>
      /// Items of the current reader, reset in the group block and read by S111 for the
      /// notification text.
      /// </summary>
      private short AV115QtdItensNotificacao ;
      private short AV156UsbCodUnidadeDepositaria ;
      /// <summary>
      /// Unit of the reader being built; S111 matches it against AV122.
      /// </summary>
      private short AV30CodUnidadeDepositariaLeitorAnterior ;
      private short AV98NroCategoriaLeitor ;
      private short AV114QtdAutPerm ;
      private short AV22CedNroArtigo ;
      private short AV151UndCodAux ;
      private short AV87LocCodAux ;
      private short AV120row ;
      private short[] AV123TabAgrup ;
      private short[] AV129TabRepCamp ;
      private short AV70iCampos ;
      private short AV101NroExemplarAux ;
      private short AV105NroTomoAux ;
      private short AV117QtdReservasAtivas ;
      /// <summary>
      /// Set by the sleep call and again by the e-mail call in S111; only the e-mail call's value
      /// is tested.
      /// </summary>
      private short AV28CodRetorno ;
      private short AV69i ;
      private short AV140TipoDispositivo ;
      private short AV118Retorno ;
      private decimal AV15CaeFatMult ;
      /// <summary>
      /// Sum of fines for the current reader, printed by S111 for overdue notices.
      /// </summary>
      private decimal AV147Total ;
      private decimal AV169Valor ;
      private decimal AV168ValDiario ;
      private string AV83IndTipEmis ;
      private string AV108ParTipForm ;
      private string AV73IndAutent ;
      private string AV164UserName ;
      private string AV109PassWord ;
      private string AV97NomSmtp ;
      private string AV141TipProtocolo ;
      private string AV49DscHistorico1Log ;
      private string AV50DscHistorico2Log ;
      private string AV167UsuCod ;
      private string AV149TrnCod ;
      private string AV31DataAMD ;
      private string AV64HoraMinuto ;
      private string Gx_time ;
      private string AV138TgeCodTabela ;
      private string AV142TipRegistro ;
      private string AV199TipMensagem ;
      private string AV191CanalEnvio ;
      private string AV192TemplateName ;
      private string AV67HstTipEntidade ;
      private string AV65HstCodEntidade ;
      private string AV68HstTipOcorrencia ;
      private string AV66HstCodEstacao ;
      private string AV25CfgValConteudo ;
      private string AV190CfgTipAvisoVencimento ;
      private string AV184CfgIndEnviarMulta ;
      private string AV185CfgIndIncluirLinkRenovacao ;
      private string AV58EndAplicacaoNaWeb ;
      private string AV24CfgLinguagemWeb ;
      private string AV48DscExtensao ;
      private string AV57Empresa ;
      private string AV56EmpNomFant ;
      private string AV84IndViolado ;
      private string AV143TipValid ;
      private string scmdbuf ;
      private string A743ParNomCida ;
      private string A744ParNomRepo ;
      private string A745ParNroCRB ;
      private string A723ParDesEndE ;
      private string AV26Cidade ;
      private string AV96NomRespons ;
      private string AV99NroCrb ;
      private string AV54EmailBibli ;
      private string AV88MesChar ;
      private string AV12Cabecalho ;
      private string A1057UndEndEmai ;
      private string A1055UndNomResp ;
      private string A987UndNomComp ;
      private string AV77IndExiste ;
      /// <summary>
      /// S until the first row of cursor 3 starts a group, then N; after the loop, N means a group
      /// still awaits S111.
      /// </summary>
      private string AV112PriVez ;
      private string A173G01TrnCod ;
      private string A654G01DesCont ;
      private string A174G01CodChav ;
      private string AV152UsbCod ;
      private string AV35DatChar10 ;
      private string AV62EpiTipPrazo ;
      private string AV13CaeCampo1Livre ;
      private string AV18CaeIndPedeConfirmacaoNoEmprestimo ;
      private string AV16CaeIndArredondar ;
      private string AV19CaeIndPodeReservar ;
      private string AV17CaeIndDispensaAutenticacao ;
      private string AV20CaeIndZeraRenovacaoNaBiblioteca ;
      private string AV181CaeIndQuarentena ;
      private string AV183DscTipPrazo ;
      /// <summary>
      /// Reader code of the group being built, compared with each new row's code.
      /// </summary>
      private string AV153UsbCodAnt ;
      private string A1010UsbNroCelu ;
      private string A888UsbNom ;
      private string A51TiuCod ;
      private string A1019UsbTurma ;
      private string A52UsbCod ;
      private string A1273UsbValEmai ;
      private string AV193UsbNroCelular ;
      private string AV155UsbCodRel ;
      private string AV161UsbNom ;
      private string AV162UsbNomRel ;
      private string AV160UsbMailRel ;
      private string AV157UsbEmail ;
      private string AV144TiuCod ;
      private string AV178DatEmissaoEditada ;
      private string AV145TiuDesCampo1Livre ;
      private string AV76IndDispensaAutenticacao ;
      private string AV173IndPodeAtualizarLeitorViaWS ;
      private string AV182IndDisponivelParaAutocadastro ;
      private string AV201IndOpcaoEmail ;
      private string AV89MsgAtraso ;
      /// <summary>
      /// WhatsApp text of the current reader, built in parallel with AV134Texto but without HTML
      /// tags.
      /// </summary>
      private string AV196TxtWhatsapp ;
      private string AV91NomAutor ;
      private string A500DocDesL1Ti ;
      private string AV81IndNegrito ;
      private string AV27CodProprietarioAux ;
      private string AV148TpaCodAux ;
      private string AV82IndSaida ;
      private string AV78IndImpExeAux ;
      private string AV52DscReferencia ;
      private string AV135TextoAux ;
      private string[] AV125TabCodigo ;
      private string[] AV124TabCodEntidade ;
      private string[] AV132TabTipEntidade ;
      private string[] AV126TabConteud ;
      private string[] AV127TabMostrou ;
      private string[] AV130TabRotulo ;
      private string AV86Linha85 ;
      private string AV133TemErro ;
      private string Gx_msg ;
      private string AV74IndContarTodasReservas ;
      private string AV139TgeValConteudo ;
      private string[] AV170VetDscMensagens ;
      private string AV154UsbCodCriptografado ;
      private string AV72IndAchouRespUnidade ;
      private string AV55EmailResponsavelUnidade ;
      private string AV95NomeResponsavelUnidade ;
      private string AV179NomeBibliotecaDaUnidade ;
      private string AV180NomeBibliotecaUnidadeMaisEmpresa ;
      private string AV71IdAutor ;
      private string AV93NomDestino ;
      private string AV59EndCopia ;
      private string AV94NomEmissor ;
      private string AV60EndEmissor ;
      private string AV75IndDebug ;
      private string[] AV10Attach ;
      private string AV9Assunto ;
      private string AV136TextoNotificacao ;
      private string AV47DscErroRetorno ;
      private string AV194NroCelularEditado ;
      private string AV195UsbNomLimpo ;
      private string AV197TxtWhatsappLimpo ;
      private string AV166UsnValRecuperacao ;
      private string AV146TokenLeitor ;
      private string AV137TgeCodChave ;
      private string GXt_char1 ;
      private DateTime GXt_dtime3 ;
      private DateTime GXt_dtime4 ;
      private DateTime AV37DatEmiss ;
      private DateTime AV39DatUltUpgr ;
      private DateTime Gx_date ;
      private DateTime AV33DataInicial ;
      private DateTime AV34DatAnterior60dias ;
      private DateTime AV32DataFinal ;
      private DateTime AV38DatRetir ;
      private DateTime AV36DatDevPrev ;
      private DateTime GXt_date2 ;
      private bool n1057UndEndEmai ;
      private bool n1055UndNomResp ;
      private bool n1124CarValText ;
      /// <summary>
      /// Checked after each S111 and S121 call; when true the run stops through cleanup.
      /// </summary>
      private bool returnInSub ;
      private bool n53SetCod ;
      private string AV45DscCarta ;
      private string A1124CarValText ;
      private string AV21CarValTexto ;
      /// <summary>
      /// HTML body of the current reader's message, started from the template and completed by
      /// S111.
      /// </summary>
      private string AV134Texto ;
      private string AV174HstDscLog ;
      private IGxDataStore dsDefault ;
      private DateTime aP0_DatEmiss ;
      private string aP1_IndTipEmis ;
      private string aP2_ParTipForm ;
      private string aP3_IndAutent ;
      private string aP4_UserName ;
      private string aP5_PassWord ;
      private string aP6_NomSmtp ;
      private int aP7_NroPortaSmtp ;
      private string aP8_TipProtocolo ;
      private string aP9_DscHistorico1Log ;
      private string aP10_DscHistorico2Log ;
      private string aP11_UsuCod ;
      private string aP12_TrnCod ;
      /// <summary>
      /// Cursor provider created in initialize; the index given to execute, readNext, getStatus and
      /// close selects the cursor.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short[] P00EO2_A3ParCod ;
      private string[] P00EO2_A743ParNomCida ;
      private string[] P00EO2_A744ParNomRepo ;
      private string[] P00EO2_A745ParNroCRB ;
      private string[] P00EO2_A723ParDesEndE ;
      private string[] P00EO3_A1057UndEndEmai ;
      private bool[] P00EO3_n1057UndEndEmai ;
      private string[] P00EO3_A1055UndNomResp ;
      private bool[] P00EO3_n1055UndNomResp ;
      private string[] P00EO3_A987UndNomComp ;
      private short[] P00EO3_A16UndCod ;
      private string[] P00EO4_A1124CarValText ;
      private bool[] P00EO4_n1124CarValText ;
      private short[] P00EO4_A73CarNro ;
      private string[] P00EO5_A173G01TrnCod ;
      private string[] P00EO5_A654G01DesCont ;
      private string[] P00EO5_A174G01CodChav ;
      private string[] P00EO6_A1010UsbNroCelu ;
      private string[] P00EO6_A888UsbNom ;
      private int[] P00EO6_A53SetCod ;
      private bool[] P00EO6_n53SetCod ;
      private string[] P00EO6_A51TiuCod ;
      private string[] P00EO6_A1019UsbTurma ;
      private string[] P00EO6_A52UsbCod ;
      private int[] P00EO7_A5DocNro ;
      private string[] P00EO7_A500DocDesL1Ti ;
      /// <summary>
      /// Log lines queued during the run and written by S121 only after all readers are processed.
      /// </summary>
      private GxSimpleCollection<string> AV119RolValConteudoTabelaGenerica ;
      private GxSimpleCollection<string> AV198RolParametrosTemplate ;
      /// <summary>
      /// Units with a non-blank e-mail from cursor 1, searched by S111 for sender and signature.
      /// </summary>
      private GXBaseCollection<SdtSdtTemporarioGeral> AV122SdtRolResponsavelUnidade ;
      private SdtSdtTemporarioGeral AV121SdtItemResponsavelUnidade ;
   }

}
