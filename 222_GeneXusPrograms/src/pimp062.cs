/*
 * Builds one announcement text from a list of documents and sends it to one batch of readers by
 * e-mail, WhatsApp or both. executePrivate first sets a fixed set of filter values, copies in the
 * caller's date range and calls pmip061, which fills a document-number array and a count. It then
 * reads the first parameter row for the signature and the library e-mail. It walks the documents,
 * adding a heading each time the type code changes, and builds an HTML-style e-mail body and a
 * plain WhatsApp text side by side. Finally it loads a batch of readers and sends to each one,
 * pausing between sends. All state lives in instance fields, so initialize must run before
 * executePrivate, and each run ends in cleanup.
 */
using System;
using System.Threading;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    /// <summary>
    /// One instance carries out one run: execute and the worker queued by executeSubmit both rely
    /// on initialize resetting every field first, because the fields hold the state passed between
    /// the steps of executePrivate.
    /// </summary>
    public class pimp062 : GXProcedure
    {
        /// <summary>
        /// Used when the procedure runs on its own. It creates a new context, loads the data stores
        /// and sets IsMain, so cleanup later closes the connections it opened.
        /// </summary>
        public pimp062( )
        {
            context = new GeneXus.Application.GxContext();
            DataStoreUtil.LoadDataStores(context);
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("MultiAcervo");
        }

        /// <summary>
        /// Used when another program calls in. It shares the caller's context and leaves IsMain
        /// false, so cleanup does not close the caller's connections.
        /// </summary>
        public pimp062( IGxContext context )
        {
            this.context = context;
            IsMain = false;
            dsDefault = context.GetDataStore("Default");
        }

        public void release( )
        {
        }

        /// <summary>
        /// Runs on the caller's thread. The value passed in aP8 matters: when aP7 is anything but
        /// "PADRAO" it becomes the opening of the message. On return, aP8 holds the whole e-mail
        /// body built by executePrivate.
        /// </summary>
        public void execute( string aP0_TiuCod ,
                             int aP1_SetCod ,
                             DateTime aP2_DatIniAnivesario ,
                             DateTime aP3_DatFimAniversario ,
                             string aP4_DesAssuScr ,
                             int aP5_ParmQtdLeitoresPorLote ,
                             short aP6_ParmNroLote ,
                             string aP7_ParmTipInicioTexto ,
                             ref string aP8_DscTextoEmail ,
                             string aP9_ParmTxtWhatsapp )
        {
            this.AV103TiuCod = aP0_TiuCod;
            this.AV121SetCod = aP1_SetCod;
            this.AV21DatIniAnivesario = aP2_DatIniAnivesario;
            this.AV20DatFimAniversario = aP3_DatFimAniversario;
            this.AV23DesAssuScr = aP4_DesAssuScr;
            this.AV114ParmQtdLeitoresPorLote = aP5_ParmQtdLeitoresPorLote;
            this.AV113ParmNroLote = aP6_ParmNroLote;
            this.AV120ParmTipInicioTexto = aP7_ParmTipInicioTexto;
            this.AV28DscTextoEmail = aP8_DscTextoEmail;
            this.AV133ParmTxtWhatsapp = aP9_ParmTxtWhatsapp;
            initialize();
            executePrivate();
            aP8_DscTextoEmail=this.AV28DscTextoEmail;
         }

         /// <summary>
         /// Queues the work instead of running it. A new instance with its own context takes copies
         /// of the arguments, gets the caller's submit settings and is initialized here, before it
         /// is queued. The method then returns without waiting for the send loop to finish.
         /// </summary>
         public void executeSubmit( string aP0_TiuCod ,
                                    int aP1_SetCod ,
                                    DateTime aP2_DatIniAnivesario ,
                                    DateTime aP3_DatFimAniversario ,
                                    string aP4_DesAssuScr ,
                                    int aP5_ParmQtdLeitoresPorLote ,
                                    short aP6_ParmNroLote ,
                                    string aP7_ParmTipInicioTexto ,
                                    ref string aP8_DscTextoEmail ,
                                    string aP9_ParmTxtWhatsapp )
         {
            pimp062 objpimp062;
            objpimp062 = new pimp062();
            objpimp062.AV103TiuCod = aP0_TiuCod;
            objpimp062.AV121SetCod = aP1_SetCod;
            objpimp062.AV21DatIniAnivesario = aP2_DatIniAnivesario;
            objpimp062.AV20DatFimAniversario = aP3_DatFimAniversario;
            objpimp062.AV23DesAssuScr = aP4_DesAssuScr;
            objpimp062.AV114ParmQtdLeitoresPorLote = aP5_ParmQtdLeitoresPorLote;
            objpimp062.AV113ParmNroLote = aP6_ParmNroLote;
            objpimp062.AV120ParmTipInicioTexto = aP7_ParmTipInicioTexto;
            objpimp062.AV28DscTextoEmail = aP8_DscTextoEmail;
            objpimp062.AV133ParmTxtWhatsapp = aP9_ParmTxtWhatsapp;
            objpimp062.context.SetSubmitInitialConfig(context);
            objpimp062.initialize();
            // The worker object is passed as the state argument, and executePrivateCatch casts it
            // back to run it.
            ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpimp062);
            aP8_DscTextoEmail=this.AV28DscTextoEmail;
         }

         /// <summary>
         /// Entry point on the pool thread. If executePrivate throws, it stops before reaching
         /// cleanup, and the exception is only logged.
         /// </summary>
         private void executePrivateCatch( object stateInfo )
         {
            try
            {
               ((pimp062)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
               // The exception is written to the event log and not rethrown, since an
               // exception left unhandled on a pool thread would end the whole process.
               GXUtil.SaveToEventLog("Design", e);
            }
         }

         /// <summary>
         /// The order of steps matters. The filters must be set before pmip061 runs, the document
         /// list must exist before the text is built, and the text must be finished before the send
         /// loop copies it for each reader.
         /// </summary>
         private void executePrivate( )
         {
            // These filter flags and empty lists are passed by ref to pmip061 below, so they are
            // reset to the same values on every run. Only the date range comes from the caller.
            AV66IndTodosProprietario = "S";
            AV58IndTodosAquis = "S";
            AV95RolProprietario = "";
            AV63IndTodosFornecedor = "S";
            AV93RolFornecedor = "";
            AV59IndTodosAreaConhecimento = "S";
            AV87RolAreaConhecimento = "";
            AV67IndTodosSubAreaConhecimento = "S";
            AV96RolSubAreaConhecimento = "";
            AV62IndTodosCurso = "S";
            AV92RolCurso = "";
            AV45IndIgnoraCurso = "N";
            AV61IndTodosConteudos = "S";
            AV91RolConteudoSubcampo = "";
            AV57IndTodasCategorias = "S";
            AV89RolCategoriaEmprestimo = "";
            AV48IndOrdemLeitura = "DATA-CADAS";
            AV47IndOrdemExibicao = "TIPDOCTIT";
            AV19DatAquisicaoIni = AV21DatIniAnivesario;
            AV18DatAquisicaoFim = AV20DatFimAniversario;
            AV68IndTodosTipoAquis = "S";
            AV97RolTipAquisicao = "";
            AV69IndTodosTipoDoc = "S";
            AV98RolTipDocumento = "";
            AV60IndTodosClassificacao = "S";
            AV90RolClassificacao = "";
            AV64IndTodosIdiomas = "S";
            AV94RolIdioma = "";
            AV70IndTodosUnidades = "S";
            AV105UndCodSele = 0;
            AV65IndTodosLocalizacao = "S";
            AV72LocCodSele = 0;
            // This document-number range, 0 to 999999, goes to pmip061 along with the other
            // filters.
            AV123NroDocumentoInicial = 0;
            AV122NroDocumentoFinal = 999999;
            // Reads the delivery channel and template name for the key "Informe-geral". The send
            // loop compares the channel with "EMAIL", "WHATS" and "WMAIL".
            new retornanomeecanaldotamplateparamensagens(context ).execute( "Informe-geral", out  AV125CanalEnvio, out  AV124TemplateName) ;
            // Fills AV111VetNroDocumento and returns the count in AV85QtdDoctos. The loop below
            // reads only the first AV85QtdDoctos entries, in the order given, and that order
            // decides where the type headings fall.
            new pmip061(context ).execute(ref  AV58IndTodosAquis, ref  AV19DatAquisicaoIni, ref  AV18DatAquisicaoFim, ref  AV68IndTodosTipoAquis, ref  AV97RolTipAquisicao, ref  AV69IndTodosTipoDoc, ref  AV98RolTipDocumento, ref  AV60IndTodosClassificacao, ref  AV90RolClassificacao, ref  AV64IndTodosIdiomas, ref  AV94RolIdioma, ref  AV70IndTodosUnidades, ref  AV105UndCodSele, ref  AV65IndTodosLocalizacao, ref  AV72LocCodSele, ref  AV63IndTodosFornecedor, ref  AV93RolFornecedor, ref  AV66IndTodosProprietario, ref  AV95RolProprietario, ref  AV59IndTodosAreaConhecimento, ref  AV87RolAreaConhecimento, ref  AV67IndTodosSubAreaConhecimento, ref  AV96RolSubAreaConhecimento, ref  AV62IndTodosCurso, ref  AV92RolCurso, ref  AV45IndIgnoraCurso, ref  AV61IndTodosConteudos, ref  AV91RolConteudoSubcampo, ref  AV57IndTodasCategorias, ref  AV89RolCategoriaEmprestimo, ref  AV48IndOrdemLeitura, ref  AV47IndOrdemExibicao, ref  AV123NroDocumentoInicial, ref  AV122NroDocumentoFinal, ref  AV111VetNroDocumento, out  AV85QtdDoctos, out  AV86QtdTotalItens) ;
            // With "PADRAO", both texts open with a fixed greeting. Otherwise the text the caller
            // passed in aP8 stays as the e-mail opening, and a trimmed copy plus ". " starts the
            // WhatsApp text: an input of "Olá" gives "Olá. ".
            if ( ( StringUtil.StrCmp(AV120ParmTipInicioTexto, "PADRAO") == 0 ) )
            {
               AV28DscTextoEmail = "Prezado leitor,<BR><BR>Informamos sobre novas aquisições em nossa biblioteca. <BR><BR>";
               AV129TxtWhatsapp = "Prezado leitor, informamos sobre novas aquisições em nossa biblioteca. ";
            }
            else
            {
               AV129TxtWhatsapp = StringUtil.Trim( AV28DscTextoEmail) + ". ";
            }
            /* Using cursor P00U62 */
            pr_default.execute(0);
            while ( (pr_default.getStatus(0) != 101) )
            {
               A3ParCod = P00U62_A3ParCod[0];
               A743ParNomCida = P00U62_A743ParNomCida[0];
               A744ParNomRepo = P00U62_A744ParNomRepo[0];
               A745ParNroCRB = P00U62_A745ParNroCRB[0];
               A723ParDesEndE = P00U62_A723ParDesEndE[0];
               AV13Cidade = A743ParNomCida;
               AV77NomRespons = A744ParNomRepo;
               AV79NroCrb = A745ParNroCRB;
               AV31EmailBibli = A723ParDesEndE;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // Keeps the signature from being blank when the parameter row has no responsible name
            // or is missing.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV77NomRespons)) )
            {
               AV77NomRespons = "Biblioteca ";
            }
            // Only AV34EmpRazSoci from this call is used in this procedure: it ends the signature
            // of both texts.
            new pcop131(context ).execute(ref  AV34EmpRazSoci, ref  AV32EmpNomFant, ref  AV33EmpNroCgc, ref  AV22DatLimite, ref  AV71IndViolado) ;
            AV100Tiddes = "";
            // The array is zero-based while the counter starts at 1, so entry AV38i-1 is read. For
            // example, document 3 is in slot 2.
            AV38i = 1;
            while ( AV38i <= AV85QtdDoctos )
            {
               AV24DocNro = AV111VetNroDocumento[AV38i-1];
               /* Using cursor P00U63 */
               pr_default.execute(1, new Object[] {AV24DocNro});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A5DocNro = P00U63_A5DocNro[0];
                  A13DocCodAssu = P00U63_A13DocCodAssu[0];
                  A1TidCod = P00U63_A1TidCod[0];
                  A942TidDes = P00U63_A942TidDes[0];
                  A500DocDesL1Ti = P00U63_A500DocDesL1Ti[0];
                  A942TidDes = P00U63_A942TidDes[0];
                  AV11ChaveQuebra = A1TidCod;
                  // Emits a heading for the first document and whenever the type code differs from
                  // the previous heading's. Headings follow runs of equal codes, so codes A, A, B,
                  // A give three headings, with A appearing twice.
                  if ( ( AV38i == 1 ) || ( StringUtil.StrCmp(AV11ChaveQuebra, AV12ChaveQuebraAnt) != 0 ) )
                  {
                     if ( AV38i == 1 )
                     {
                        AV29DscTipoDocumento = "TIPO DE DOCUMENTO: " + A942TidDes;
                     }
                     else
                     {
                        // After the first document, the heading carries its own leading <BR>,
                        // which adds a third line break to the two added just below.
                        AV29DscTipoDocumento = "<BR>TIPO DE DOCUMENTO: " + A942TidDes;
                     }
                     // Separates a new type group from the previous group's last entry in the
                     // e-mail body. The WhatsApp text gets no such break.
                     if ( AV38i > 1 )
                     {
                        AV28DscTextoEmail = StringUtil.Trim( AV28DscTextoEmail) + "<BR><BR>";
                     }
                     AV129TxtWhatsapp = AV129TxtWhatsapp + "TIPO DE DOCUMENTO: " + StringUtil.Trim( A942TidDes) + ". ";
                     AV28DscTextoEmail = StringUtil.Trim( AV28DscTextoEmail) + AV29DscTipoDocumento;
                     AV12ChaveQuebraAnt = AV11ChaveQuebra;
                  }
                  AV102Titulo = A500DocDesL1Ti;
                  // Gets the author name for the document using the flag "M". The next call
                  // returns the subjects as a single string in AV88RolAssuntos, and only that
                  // string is used.
                  new garnorex308(context ).execute(  A5DocNro,  "M", out  AV75NomeAutor) ;
                  new garnorex347(context ).execute(  A5DocNro, out  AV88RolAssuntos, out  AV84QtdAssuntos, out  AV112Vt1DscAssunto) ;
                  // Adds the ". Assuntos: " label only when there are subjects, so a document
                  // without subjects ends right after the author name.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV88RolAssuntos)) )
                  {
                     AV27DscRolAssuntos = ". Assuntos: " + AV88RolAssuntos;
                  }
                  else
                  {
                     AV27DscRolAssuntos = "";
                  }
                  // Each entry in the WhatsApp text follows the previous one directly, with no
                  // separator. In the e-mail body, "<BR><BR>" comes before each entry.
                  AV129TxtWhatsapp = AV129TxtWhatsapp + StringUtil.Trim( AV102Titulo) + ". " + StringUtil.Trim( AV75NomeAutor) + AV27DscRolAssuntos;
                  AV28DscTextoEmail = StringUtil.Trim( AV28DscTextoEmail) + "<BR><BR>" + StringUtil.Trim( AV102Titulo) + ". " + StringUtil.Trim( AV75NomeAutor) + AV27DscRolAssuntos;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               AV38i = (short)(AV38i+1);
            }
            // With no documents, only the no-results sentence appears before the signature.
            // Otherwise the count is formatted at width 7 with no decimals and then trimmed: 12
            // gives "Quantidade total de documentos exibidos: 12".
            if ( AV85QtdDoctos == 0 )
            {
               AV26DscQuebra = "Não houve aquisição para os critérios de seleção informados.";
            }
            else
            {
               AV26DscQuebra = "¨ ¨ ¨ ";
               AV26DscQuebra = "Quantidade total de documentos exibidos: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV85QtdDoctos), 7, 0));
            }
            // Both texts end with the summary line, a closing and the signature. In the e-mail the
            // responsible name is not trimmed, so the default "Biblioteca " keeps its trailing
            // space before the <BR>.
            AV129TxtWhatsapp = AV129TxtWhatsapp + " " + StringUtil.Trim( AV26DscQuebra) + ". Atenciosamente, " + StringUtil.Trim( AV77NomRespons) + " " + StringUtil.Trim( AV34EmpRazSoci);
            AV28DscTextoEmail = StringUtil.Trim( AV28DscTextoEmail) + "<BR><BR>" + StringUtil.Trim( AV26DscQuebra) + "<BR><BR>Atenciosamente, <BR><BR>" + AV77NomRespons + "<BR>" + AV34EmpRazSoci;
            // Reads the pause between sends in seconds, then the SMTP settings passed unchanged to
            // every e-mail send below.
            new retornaintervaloemsegundosparaemails(context ).execute( out  AV30EiaQtdSegundosIntervalo) ;
            new pgsp040(context ).execute( out  AV40IndAutent, out  AV108UserName, out  AV83PassWord, out  AV78NomSmtp, out  AV80NroPortaSmtp, out  AV101TipProtocolo) ;
            AV115IndIgnoraEmail = "N";
            // The setor code is cast to short so it can be passed as the unit filter for the
            // reader batch.
            AV119UndCodFiltro = (short)(AV121SetCod);
            // Returns only one batch of readers, chosen by reader type, unit, batch size and batch
            // number. A full mailing needs repeated calls with increasing batch numbers.
            new retornasdtcomloteselecionadodeleitores(context ).execute(  AV103TiuCod,  AV115IndIgnoraEmail,  AV119UndCodFiltro,  AV114ParmQtdLeitoresPorLote,  AV113ParmNroLote, out  AV117SdtRolLeitores) ;
            AV138GXV1 = 1;
            // The collection is indexed from 1 up to and including Count.
            while ( AV138GXV1 <= AV117SdtRolLeitores.Count )
            {
               AV116SdtItemLeitores = ((SdtSdtLeitores)AV117SdtRolLeitores.Item(AV138GXV1));
               AV118UsbCod = AV116SdtItemLeitores.gxTpr_Codleitor;
               /* Using cursor P00U64 */
               pr_default.execute(2, new Object[] {AV118UsbCod});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A1010UsbNroCelu = P00U64_A1010UsbNroCelu[0];
                  A888UsbNom = P00U64_A888UsbNom[0];
                  A52UsbCod = P00U64_A52UsbCod[0];
                  // GXt_char1 is scratch space for the out argument. The e-mail address actually
                  // used is the one returned by the call, not the value assigned first.
                  GXt_char1 = A1273UsbValEmai;
                  new retornaemailfinalaserusadoparaleitor(context ).execute(  A52UsbCod, out  GXt_char1) ;
                  A1273UsbValEmai = GXt_char1;
                  AV126UsbNroCelular = A1010UsbNroCelu;
                  AV107UsbNom = A888UsbNom;
                  // Pauses before every found reader, whatever the channel, so the time taken
                  // grows with batch size: 50 readers at 3 seconds add about 150 seconds.
                  if ( AV30EiaQtdSegundosIntervalo > 0 )
                  {
                     AV14CodRetorno = GXUtil.Sleep( (int)(AV30EiaQtdSegundosIntervalo));
                  }
                  // These values are copied again for every reader because pgsp039 takes them by
                  // ref. Resetting AV104TxtEmail from the finished body keeps any change made to
                  // it during one send from reaching the next reader.
                  AV74NomDestino = A888UsbNom;
                  AV36EndDestino = A1273UsbValEmai;
                  AV8Assunto = AV23DesAssuScr;
                  AV76NomEmissor = AV77NomRespons;
                  AV37EndEmissor = AV31EmailBibli;
                  AV35EndCopia = "";
                  AV41IndDebug = "N";
                  AV104TxtEmail = AV28DscTextoEmail;
                  // "WMAIL" satisfies both this test and the WhatsApp test below, so those readers
                  // get both messages.
                  if ( ( StringUtil.StrCmp(AV125CanalEnvio, "EMAIL") == 0 ) || ( StringUtil.StrCmp(AV125CanalEnvio, "WMAIL") == 0 ) )
                  {
                     GXt_char1 = "H";
                     new pgsp039(context ).execute( ref  AV36EndDestino, ref  AV74NomDestino, ref  AV35EndCopia, ref  AV8Assunto, ref  AV104TxtEmail, ref  AV9attach, ref  AV78NomSmtp, ref  AV80NroPortaSmtp, ref  AV40IndAutent, ref  AV108UserName, ref  AV83PassWord, ref  AV76NomEmissor, ref  AV37EndEmissor, ref  AV41IndDebug, ref  AV101TipProtocolo, ref  AV14CodRetorno, ref  AV25DscErroRetorno, ref  GXt_char1) ;
                  }
                  if ( ( StringUtil.StrCmp(AV125CanalEnvio, "WHATS") == 0 ) || ( StringUtil.StrCmp(AV125CanalEnvio, "WMAIL") == 0 ) )
                  {
                     // When the caller's WhatsApp text is empty, a message is added to the message
                     // list once for each reader and nothing is sent on that channel.
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV133ParmTxtWhatsapp)) )
                     {
                        GX_msglist.addItem("Texto para whatsapp não pode ser vazio");
                     }
                     else
                     {
                        // The template gets the caller's parameter text, not the AV129TxtWhatsapp
                        // text built above. Accents are removed from both the name and the text
                        // before they are sent.
                        new formatanumerocelularparaenviowhatsapp(context ).execute(  StringUtil.Trim( AV126UsbNroCelular), out  AV127NroCelularEditado) ;
                        new retiracaracteresacentuados(context ).execute(  AV107UsbNom, out  AV128UsbNomLimpo) ;
                        new retiracaracteresacentuados(context ).execute(  AV133ParmTxtWhatsapp, out  AV130TxtWhatsappLimpo) ;
                        // Cleared for each reader so the parameters do not pile up. Order matters:
                        // the reader's name is parameter one and the text is parameter two.
                        AV131RolParametrosTemplate.Clear();
                        AV131RolParametrosTemplate.Add(StringUtil.Trim( AV128UsbNomLimpo), 0);
                        AV131RolParametrosTemplate.Add(StringUtil.Trim( AV130TxtWhatsappLimpo), 0);
                        new montarequisicaoapiwhatsapptemplate(context ).execute(  StringUtil.Trim( AV127NroCelularEditado),  StringUtil.Trim( AV124TemplateName),  AV131RolParametrosTemplate) ;
                     }
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(2);
               AV138GXV1 = (int)(AV138GXV1+1);
            }
            // Reached only when the loop finishes normally. It closes connections when running as
            // main and ends the run.
            cleanup();
         }

         /// <summary>
         /// Connections are closed only for an instance that created its own context, so callers
         /// sharing a context keep theirs open. exitApplication is always called last.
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
         /// Puts every field back to empty and sizes the arrays: 49999 document numbers, 99 subject
         /// slots and 120 attachment slots. It also builds pr_default, so it must run before
         /// executePrivate opens any cursor.
         /// </summary>
         public override void initialize( )
         {
            AV66IndTodosProprietario = "";
            AV58IndTodosAquis = "";
            AV95RolProprietario = "";
            AV63IndTodosFornecedor = "";
            AV93RolFornecedor = "";
            AV59IndTodosAreaConhecimento = "";
            AV87RolAreaConhecimento = "";
            AV67IndTodosSubAreaConhecimento = "";
            AV96RolSubAreaConhecimento = "";
            AV62IndTodosCurso = "";
            AV92RolCurso = "";
            AV45IndIgnoraCurso = "";
            AV61IndTodosConteudos = "";
            AV91RolConteudoSubcampo = "";
            AV57IndTodasCategorias = "";
            AV89RolCategoriaEmprestimo = "";
            AV48IndOrdemLeitura = "";
            AV47IndOrdemExibicao = "";
            AV19DatAquisicaoIni = DateTime.MinValue;
            AV18DatAquisicaoFim = DateTime.MinValue;
            AV68IndTodosTipoAquis = "";
            AV97RolTipAquisicao = "";
            AV69IndTodosTipoDoc = "";
            AV98RolTipDocumento = "";
            AV60IndTodosClassificacao = "";
            AV90RolClassificacao = "";
            AV64IndTodosIdiomas = "";
            AV94RolIdioma = "";
            AV70IndTodosUnidades = "";
            AV65IndTodosLocalizacao = "";
            AV125CanalEnvio = "";
            AV124TemplateName = "";
            // pmip061 writes into this array, so its length is the most document numbers one run
            // can hold.
            AV111VetNroDocumento = new int [49999]  ;
            AV129TxtWhatsapp = "";
            scmdbuf = "";
            P00U62_A3ParCod = new short[1] ;
            P00U62_A743ParNomCida = new string[] {""} ;
            P00U62_A744ParNomRepo = new string[] {""} ;
            P00U62_A745ParNroCRB = new string[] {""} ;
            P00U62_A723ParDesEndE = new string[] {""} ;
            A743ParNomCida = "";
            A744ParNomRepo = "";
            A745ParNroCRB = "";
            A723ParDesEndE = "";
            AV13Cidade = "";
            AV77NomRespons = "";
            AV79NroCrb = "";
            AV31EmailBibli = "";
            AV34EmpRazSoci = "";
            AV32EmpNomFant = "";
            AV33EmpNroCgc = "";
            AV22DatLimite = DateTime.MinValue;
            AV71IndViolado = "";
            AV100Tiddes = "";
            P00U63_A5DocNro = new int[1] ;
            P00U63_A13DocCodAssu = new string[] {""} ;
            P00U63_A1TidCod = new string[] {""} ;
            P00U63_A942TidDes = new string[] {""} ;
            P00U63_A500DocDesL1Ti = new string[] {""} ;
            A13DocCodAssu = "";
            A1TidCod = "";
            A942TidDes = "";
            A500DocDesL1Ti = "";
            AV11ChaveQuebra = "";
            AV12ChaveQuebraAnt = "";
            AV29DscTipoDocumento = "";
            AV102Titulo = "";
            AV75NomeAutor = "";
            AV88RolAssuntos = "";
            AV112Vt1DscAssunto = new string[99] ;
            // The arrays are filled with "" so no element is null when passed on.
            for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
            {
               AV112Vt1DscAssunto[GX_I-1] = "";
            }
            AV27DscRolAssuntos = "";
            AV26DscQuebra = "";
            AV40IndAutent = "";
            AV108UserName = "";
            AV83PassWord = "";
            AV78NomSmtp = "";
            AV101TipProtocolo = "";
            AV115IndIgnoraEmail = "";
            AV117SdtRolLeitores = new GXBaseCollection<SdtSdtLeitores>( context, "SdtLeitores", "Multiacervo");
            AV116SdtItemLeitores = new SdtSdtLeitores(context);
            AV118UsbCod = "";
            P00U64_A1010UsbNroCelu = new string[] {""} ;
            P00U64_A888UsbNom = new string[] {""} ;
            P00U64_A52UsbCod = new string[] {""} ;
            A1010UsbNroCelu = "";
            A888UsbNom = "";
            A52UsbCod = "";
            A1273UsbValEmai = "";
            AV126UsbNroCelular = "";
            AV107UsbNom = "";
            AV74NomDestino = "";
            AV36EndDestino = "";
            AV8Assunto = "";
            AV76NomEmissor = "";
            AV37EndEmissor = "";
            AV35EndCopia = "";
            AV41IndDebug = "";
            AV104TxtEmail = "";
            AV9attach = new string[120] ;
            for ( GX_I = 1 ; GX_I <= 120 ; GX_I++ )
            {
               AV9attach[GX_I-1] = "";
            }
            AV25DscErroRetorno = "";
            GXt_char1 = "";
            AV127NroCelularEditado = "";
            AV128UsbNomLimpo = "";
            AV130TxtWhatsappLimpo = "";
            AV131RolParametrosTemplate = new GxSimpleCollection<string>();
            // Each inner array binds the row buffers for one cursor, in index order 0, 1, 2,
            // matching pr_default.execute(0), (1) and (2). Each P00U6x array has one slot because
            // every cursor is read for its first row only.
            pr_default = new DataStoreProvider(context, new pimp062__default(),
               new Object[][] {
                   new Object[] {
                  P00U62_A3ParCod, P00U62_A743ParNomCida, P00U62_A744ParNomRepo, P00U62_A745ParNroCRB, P00U62_A723ParDesEndE
                  }
                  , new Object[] {
                  P00U63_A5DocNro, P00U63_A13DocCodAssu, P00U63_A1TidCod, P00U63_A942TidDes, P00U63_A500DocDesL1Ti
                  }
                  , new Object[] {
                  P00U64_A1010UsbNroCelu, P00U64_A888UsbNom, P00U64_A52UsbCod
                  }
               }
            );
            // Clears the context error code so a new run does not start with an error left from
            // earlier work.
            context.Gx_err = 0;
         }

         private short AV113ParmNroLote ;
         private short AV105UndCodSele ;
         private short AV72LocCodSele ;
         private short A3ParCod ;
         /// <summary>
         /// The loop counter over documents is a short, and it is compared with the int count
         /// AV85QtdDoctos.
         /// </summary>
         private short AV38i ;
         private short AV84QtdAssuntos ;
         private short AV30EiaQtdSegundosIntervalo ;
         private short AV119UndCodFiltro ;
         private short AV14CodRetorno ;
         private int AV121SetCod ;
         private int AV114ParmQtdLeitoresPorLote ;
         private int AV123NroDocumentoInicial ;
         private int AV122NroDocumentoFinal ;
         /// <summary>
         /// Filled by pmip061. Only slots 0 to AV85QtdDoctos-1 are read.
         /// </summary>
         private int[] AV111VetNroDocumento ;
         private int AV85QtdDoctos ;
         private int AV86QtdTotalItens ;
         private int AV24DocNro ;
         private int A5DocNro ;
         private int AV80NroPortaSmtp ;
         /// <summary>
         /// One-based position in the reader collection for the send loop.
         /// </summary>
         private int AV138GXV1 ;
         private int GX_I ;
         private string AV103TiuCod ;
         private string AV23DesAssuScr ;
         private string AV120ParmTipInicioTexto ;
         private string AV133ParmTxtWhatsapp ;
         private string AV66IndTodosProprietario ;
         private string AV58IndTodosAquis ;
         private string AV95RolProprietario ;
         private string AV63IndTodosFornecedor ;
         private string AV93RolFornecedor ;
         private string AV59IndTodosAreaConhecimento ;
         private string AV87RolAreaConhecimento ;
         private string AV67IndTodosSubAreaConhecimento ;
         private string AV96RolSubAreaConhecimento ;
         private string AV62IndTodosCurso ;
         private string AV92RolCurso ;
         private string AV45IndIgnoraCurso ;
         private string AV61IndTodosConteudos ;
         private string AV91RolConteudoSubcampo ;
         private string AV57IndTodasCategorias ;
         private string AV89RolCategoriaEmprestimo ;
         private string AV48IndOrdemLeitura ;
         private string AV47IndOrdemExibicao ;
         private string AV68IndTodosTipoAquis ;
         private string AV97RolTipAquisicao ;
         private string AV69IndTodosTipoDoc ;
         private string AV98RolTipDocumento ;
         private string AV60IndTodosClassificacao ;
         private string AV90RolClassificacao ;
         private string AV64IndTodosIdiomas ;
         private string AV94RolIdioma ;
         private string AV70IndTodosUnidades ;
         private string AV65IndTodosLocalizacao ;
         private string AV125CanalEnvio ;
         private string AV124TemplateName ;
         /// <summary>
         /// The WhatsApp text built alongside the e-mail body. It is finished before the send loop
         /// starts.
         /// </summary>
         private string AV129TxtWhatsapp ;
         private string scmdbuf ;
         private string A743ParNomCida ;
         private string A744ParNomRepo ;
         private string A745ParNroCRB ;
         private string A723ParDesEndE ;
         private string AV13Cidade ;
         private string AV77NomRespons ;
         private string AV79NroCrb ;
         private string AV31EmailBibli ;
         private string AV34EmpRazSoci ;
         private string AV32EmpNomFant ;
         private string AV33EmpNroCgc ;
         private string AV71IndViolado ;
         private string AV100Tiddes ;
         private string A13DocCodAssu ;
         private string A1TidCod ;
         private string A942TidDes ;
         private string A500DocDesL1Ti ;
         private string AV11ChaveQuebra ;
         private string AV12ChaveQuebraAnt ;
         private string AV29DscTipoDocumento ;
         private string AV102Titulo ;
         private string AV75NomeAutor ;
         private string AV88RolAssuntos ;
         private string[] AV112Vt1DscAssunto ;
         private string AV27DscRolAssuntos ;
         private string AV26DscQuebra ;
         private string AV40IndAutent ;
         private string AV108UserName ;
         private string AV83PassWord ;
         private string AV78NomSmtp ;
         private string AV101TipProtocolo ;
         private string AV115IndIgnoraEmail ;
         private string AV118UsbCod ;
         private string A1010UsbNroCelu ;
         private string A888UsbNom ;
         private string A52UsbCod ;
         private string A1273UsbValEmai ;
         private string AV126UsbNroCelular ;
         private string AV107UsbNom ;
         private string AV74NomDestino ;
         private string AV36EndDestino ;
         private string AV8Assunto ;
         private string AV76NomEmissor ;
         private string AV37EndEmissor ;
         private string AV35EndCopia ;
         private string AV41IndDebug ;
         private string[] AV9attach ;
         private string AV25DscErroRetorno ;
         /// <summary>
         /// Shared scratch value: it carries the reader e-mail out-argument and then the "H"
         /// argument passed to pgsp039.
         /// </summary>
         private string GXt_char1 ;
         private string AV127NroCelularEditado ;
         private string AV128UsbNomLimpo ;
         private string AV130TxtWhatsappLimpo ;
         private DateTime AV21DatIniAnivesario ;
         private DateTime AV20DatFimAniversario ;
         private DateTime AV19DatAquisicaoIni ;
         private DateTime AV18DatAquisicaoFim ;
         private DateTime AV22DatLimite ;
         /// <summary>
         /// Receives the caller's aP8 text, collects the whole e-mail body and is copied back to
         /// aP8 by execute.
         /// </summary>
         private string AV28DscTextoEmail ;
         private string AV104TxtEmail ;
         private IGxDataStore dsDefault ;
         private string aP8_DscTextoEmail ;
         /// <summary>
         /// Created in initialize over the three cursors. Each cursor is opened and closed inside
         /// its own loop.
         /// </summary>
         private IDataStoreProvider pr_default ;
         private short[] P00U62_A3ParCod ;
         private string[] P00U62_A743ParNomCida ;
         private string[] P00U62_A744ParNomRepo ;
         private string[] P00U62_A745ParNroCRB ;
         private string[] P00U62_A723ParDesEndE ;
         private int[] P00U63_A5DocNro ;
         private string[] P00U63_A13DocCodAssu ;
         private string[] P00U63_A1TidCod ;
         private string[] P00U63_A942TidDes ;
         private string[] P00U63_A500DocDesL1Ti ;
         private string[] P00U64_A1010UsbNroCelu ;
         private string[] P00U64_A888UsbNom ;
         private string[] P00U64_A52UsbCod ;
         private GxSimpleCollection<string> AV131RolParametrosTemplate ;
         private GXBaseCollection<SdtSdtLeitores> AV117SdtRolLeitores ;
         private SdtSdtLeitores AV116SdtItemLeitores ;
   }

}
