/*
 * Builds a per-type summary of documents, grouped by document-type description and
 * acquisition-type description, stores it as JSON in the web session and, when the call type is
 * "Submit", also writes each row through pgsp081. Four nested cursors walk the selected document
 * types, the documents of each type, each document's copy records and each copy's item rows, with
 * the caller's filters applied in SQL. Counters kept in fields are folded into the summary
 * collection by S111, which then zeroes most of them; S121 gathers distinct volume numbers of
 * periodicals for a later article count. A start message and a finish message are recorded through
 * gravasituacaoprocedimentos. The work runs either in the caller's thread through execute or on a
 * pool thread through executeSubmit.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Middleware;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecurity;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Drawing;
using System;
using GeneXus.Policies;
using System.Threading;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps every parameter and intermediate counter in fields, so executePrivate, S111 and S121
   /// communicate only through shared state; the order in which counters are set and then zeroed
   /// decides what each summary row receives.
   /// </summary>
   public class gravasessaosdtanaliseresumidaacervo : GXProcedure
   {
      /// <summary>
      /// Used for a standalone run: creates its own context, loads the data stores and sets the
      /// theme; IsMain true makes cleanup close this context's connections.
      /// </summary>
      public gravasessaosdtanaliseresumidaacervo( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from another program: shares the caller's context, and IsMain false keeps
      /// cleanup from closing connections the caller still owns.
      /// </summary>
      public gravasessaosdtanaliseresumidaacervo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the thirteen arguments into fields before initialize, because initialize does not
      /// touch the parameter fields and executePrivate reads only fields.
      /// </summary>
      public void execute( string aP0_ParmRolTipoDocumento ,
                           short aP1_ParmNroAreaConhecimento ,
                           string aP2_ParmTipAcervo ,
                           string aP3_ParmTipAquisicao ,
                           DateTime aP4_ParmDatPeriodoInicial ,
                           DateTime aP5_ParmDatPeriodoFinal ,
                           string aP6_ParmCodProprietario ,
                           short aP7_ParmCodUnidade ,
                           short aP8_ParmCodLocalizacao ,
                           string aP9_ParmIndTratamentoBaixados ,
                           string aP10_ParmCodUsuario ,
                           string aP11_ParmCodSessao ,
                           string aP12_ParmTipChamada )
      {
         this.AV52ParmRolTipoDocumento = aP0_ParmRolTipoDocumento;
         this.AV30ParmNroAreaConhecimento = aP1_ParmNroAreaConhecimento;
         this.AV56ParmTipAcervo = aP2_ParmTipAcervo;
         this.AV31ParmTipAquisicao = aP3_ParmTipAquisicao;
         this.AV17ParmDatPeriodoInicial = aP4_ParmDatPeriodoInicial;
         this.AV18ParmDatPeriodoFinal = aP5_ParmDatPeriodoFinal;
         this.AV32ParmCodProprietario = aP6_ParmCodProprietario;
         this.AV9ParmCodUnidade = aP7_ParmCodUnidade;
         this.AV33ParmCodLocalizacao = aP8_ParmCodLocalizacao;
         this.AV34ParmIndTratamentoBaixados = aP9_ParmIndTratamentoBaixados;
         this.AV73ParmCodUsuario = aP10_ParmCodUsuario;
         this.AV80ParmCodSessao = aP11_ParmCodSessao;
         this.AV74ParmTipChamada = aP12_ParmTipChamada;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns at once: a fresh instance with its own context receives the arguments and the
      /// caller's submit configuration, and executePrivate then runs on a thread-pool thread
      /// through executePrivateCatch.
      /// </summary>
      public void executeSubmit( string aP0_ParmRolTipoDocumento ,
                                 short aP1_ParmNroAreaConhecimento ,
                                 string aP2_ParmTipAcervo ,
                                 string aP3_ParmTipAquisicao ,
                                 DateTime aP4_ParmDatPeriodoInicial ,
                                 DateTime aP5_ParmDatPeriodoFinal ,
                                 string aP6_ParmCodProprietario ,
                                 short aP7_ParmCodUnidade ,
                                 short aP8_ParmCodLocalizacao ,
                                 string aP9_ParmIndTratamentoBaixados ,
                                 string aP10_ParmCodUsuario ,
                                 string aP11_ParmCodSessao ,
                                 string aP12_ParmTipChamada )
      {
         gravasessaosdtanaliseresumidaacervo objgravasessaosdtanaliseresumidaacervo;
         objgravasessaosdtanaliseresumidaacervo = new gravasessaosdtanaliseresumidaacervo();
         objgravasessaosdtanaliseresumidaacervo.AV52ParmRolTipoDocumento = aP0_ParmRolTipoDocumento;
         objgravasessaosdtanaliseresumidaacervo.AV30ParmNroAreaConhecimento = aP1_ParmNroAreaConhecimento;
         objgravasessaosdtanaliseresumidaacervo.AV56ParmTipAcervo = aP2_ParmTipAcervo;
         objgravasessaosdtanaliseresumidaacervo.AV31ParmTipAquisicao = aP3_ParmTipAquisicao;
         objgravasessaosdtanaliseresumidaacervo.AV17ParmDatPeriodoInicial = aP4_ParmDatPeriodoInicial;
         objgravasessaosdtanaliseresumidaacervo.AV18ParmDatPeriodoFinal = aP5_ParmDatPeriodoFinal;
         objgravasessaosdtanaliseresumidaacervo.AV32ParmCodProprietario = aP6_ParmCodProprietario;
         objgravasessaosdtanaliseresumidaacervo.AV9ParmCodUnidade = aP7_ParmCodUnidade;
         objgravasessaosdtanaliseresumidaacervo.AV33ParmCodLocalizacao = aP8_ParmCodLocalizacao;
         objgravasessaosdtanaliseresumidaacervo.AV34ParmIndTratamentoBaixados = aP9_ParmIndTratamentoBaixados;
         objgravasessaosdtanaliseresumidaacervo.AV73ParmCodUsuario = aP10_ParmCodUsuario;
         objgravasessaosdtanaliseresumidaacervo.AV80ParmCodSessao = aP11_ParmCodSessao;
         objgravasessaosdtanaliseresumidaacervo.AV74ParmTipChamada = aP12_ParmTipChamada;
         objgravasessaosdtanaliseresumidaacervo.context.SetSubmitInitialConfig(context);
         objgravasessaosdtanaliseresumidaacervo.initialize();
         // PropagateCulture wraps the callback so that the pool thread carries the culture of the
         // caller, which affects the text built from dates and numbers.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgravasessaosdtanaliseresumidaacervo);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gravasessaosdtanaliseresumidaacervo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Runs the whole analysis: start log, type selection, the four nested cursor loops with
      /// their counters, session storage, optional row export, finish log and cleanup.
      /// </summary>
      private void executePrivate( )
      {
         // Clearing the key first means the session holds no earlier result while this run is in
         // progress; the new JSON is stored only after all loops finish.
         AV16WebSession.Remove("MultiAcervo_Analise_resumida_acervo");
         // The user code in the procedure name makes the start and finish messages of one user
         // land under the same name.
         AV70NomeProcedimento = "Analise resumida: "+AV73ParmCodUsuario;
         AV69Agora = DateTimeUtil.Now( context);
         GXt_char1 = AV71ValConteudoProcedimento;
         // pgsp166 returns the current time as text, which is appended to the start message.
         new pgsp166(context ).execute(  AV69Agora, out  GXt_char1) ;
         AV71ValConteudoProcedimento = "Início as "+GXt_char1;
         new gravasituacaoprocedimentos(context ).execute(  AV73ParmCodUsuario,  AV70NomeProcedimento,  "Renovar", ref  AV71ValConteudoProcedimento) ;
         // The minimum date is passed to the copy-items cursor, where a start date equal to it sets
         // no lower date bound.
         AV8DataNula = DateTime.MinValue;
         // Validates the requested list of document types and returns the codes it accepted in
         // AV51RolTiposDocumentoCodigos; the error text and occurrence count it also returns are
         // not read here.
         new validaroltiposdedocumentos(context ).execute(  AV52ParmRolTipoDocumento, out  AV53TemErro, out  Gx_msg, out  AV54QtdOcorrencias, out  AV51RolTiposDocumentoCodigos) ;
         // An empty code list switches the type cursor to every type, through the
         // "@AV55IndTodosTiposDocumentos = 1" branch of its WHERE clause.
         if ( 0 == AV51RolTiposDocumentoCodigos.Count )
         {
            AV55IndTodosTiposDocumentos = true;
         }
         else
         {
            AV55IndTodosTiposDocumentos = false;
         }
         // The summary collection starts empty on each run, so rows never carry totals from an
         // earlier execution on the same instance.
         AV35SdtRolAnaliseResumidaAcervo.Clear();
         // Registers the values the dynamic type cursor needs before it runs, including the
         // accepted code list that its SQL matches with a comma-delimited LIKE.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A1TidCod ,
                                              AV51RolTiposDocumentoCodigos ,
                                              AV55IndTodosTiposDocumentos } ,
                                              new int[]{
                                              7, 10
                                              }
         });
         /* Using cursor P01QH2 */
         pr_default.execute(0, new Object[] {AV55IndTodosTiposDocumentos});
         // Status 101 marks the end of a cursor; each loop body copies the row from the
         // one-element buffers into fields before doing anything else.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1TidCod = P01QH2_A1TidCod[0];
            A942TidDes = P01QH2_A942TidDes[0];
            A945TidIndModo = P01QH2_A945TidIndModo[0];
            AV78TidCod = A1TidCod;
            AV26TidDes = A942TidDes;
            AV58TidIndModoPublicacao = A945TidIndModo;
            /* Using cursor P01QH3 */
            pr_default.execute(1, new Object[] {A1TidCod, AV30ParmNroAreaConhecimento});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A5DocNro = P01QH3_A5DocNro[0];
               A7AcoNro = P01QH3_A7AcoNro[0];
               n7AcoNro = P01QH3_n7AcoNro[0];
               A506DocInd1 = P01QH3_A506DocInd1[0];
               // The origin code is "D" followed by the trimmed document number, so document 1234
               // gives "D1234".
               AV45VncCodOrigem = "D" + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
               AV46DatCadastramentoInicial = DateTime.MinValue;
               // The registration range runs from the minimum date to today plus 100 years, so the
               // link count covers every registration date.
               AV47DatCadastramentoFinal = DateTimeUtil.AddYr( Gx_date, 100);
               // GXt_int2 bridges the short out parameter of retornaquantidadetotalvinculos to the
               // int counter AV48QtdVinculos.
               GXt_int2 = (short)(AV48QtdVinculos);
               new retornaquantidadetotalvinculos(context ).execute(  AV45VncCodOrigem,  AV46DatCadastramentoInicial,  AV47DatCadastramentoFinal, out  GXt_int2, out  AV49DscQtdVinculos) ;
               AV48QtdVinculos = (int)(GXt_int2);
               // The volume list belongs to one document, so it is emptied before that document's
               // copies are read.
               AV60SdtRolNumeroFasciculos.Clear();
               AV24IndAchouExemplar = false;
               // The document counts once: S111 zeroes AV10QtdDocumentos after its first call, so
               // only the first summary row touched by this document gains 1.
               AV10QtdDocumentos = 1;
               /* Using cursor P01QH4 */
               pr_default.execute(2, new Object[] {A5DocNro, AV9ParmCodUnidade, AV31ParmTipAquisicao, AV32ParmCodProprietario});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A17DoeNroSequ = P01QH4_A17DoeNroSequ[0];
                  A16UndCod = P01QH4_A16UndCod[0];
                  A403DoeValor = P01QH4_A403DoeValor[0];
                  A522DoeCodProp = P01QH4_A522DoeCodProp[0];
                  A19TpaCod = P01QH4_A19TpaCod[0];
                  A1063TpaDsc = P01QH4_A1063TpaDsc[0];
                  n1063TpaDsc = P01QH4_n1063TpaDsc[0];
                  A1063TpaDsc = P01QH4_A1063TpaDsc[0];
                  n1063TpaDsc = P01QH4_n1063TpaDsc[0];
                  AV79TpaCod = A19TpaCod;
                  AV42TpaDsc = A1063TpaDsc;
                  AV44DoeValor = A403DoeValor;
                  AV24IndAchouExemplar = true;
                  // The copy counts once, on its first item row; S111 zeroes AV11QtdExemplares
                  // after that call.
                  AV11QtdExemplares = 1;
                  AV25IndAchouItem = false;
                  /* Using cursor P01QH5 */
                  pr_default.execute(3, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, AV34ParmIndTratamentoBaixados, AV8DataNula, AV17ParmDatPeriodoInicial, AV18ParmDatPeriodoFinal, AV33ParmCodLocalizacao});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A25LocCod = P01QH5_A25LocCod[0];
                     A28DvoDatEfet = P01QH5_A28DvoDatEfet[0];
                     A542DvoDatbaix = P01QH5_A542DvoDatbaix[0];
                     A1143DvoValUnit = P01QH5_A1143DvoValUnit[0];
                     n1143DvoValUnit = P01QH5_n1143DvoValUnit[0];
                     A22DvoNroVolu = P01QH5_A22DvoNroVolu[0];
                     A23DvoNroTomo = P01QH5_A23DvoNroTomo[0];
                     // A copy with a nonzero value puts that value on its first item only, because
                     // S111 zeroes AV44DoeValor after the first call; for example a copy value of
                     // 50 with three items adds 50, while a copy value of 0 with item values 10,
                     // 20 and 30 adds 60.
                     if ( Convert.ToDecimal(0) != A403DoeValor )
                     {
                        AV43ValExemplarOuItem = AV44DoeValor;
                     }
                     else
                     {
                        AV43ValExemplarOuItem = A1143DvoValUnit;
                     }
                     AV25IndAchouItem = true;
                     AV67QtdArtigosDoExemplar = 0;
                     // Every item row adds one item, unlike documents and copies, which count only
                     // on their first row.
                     AV12QtdItens = 1;
                     // For mode "S" each item's volume number is recorded as a distinct issue, so
                     // that the articles are counted once per issue after all copies have been
                     // read.
                     if ( StringUtil.StrCmp(AV58TidIndModoPublicacao, "S") == 0 )
                     {
                        AV63DvoNroVolume = A22DvoNroVolu;
                        S121 ();
                        if ( returnInSub )
                        {
                           pr_default.close(3);
                           cleanup();
                           return;
                        }
                     }
                     // Folds this item into the summary row whose descriptions match the current
                     // type and the copy's acquisition type.
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(3);
                        cleanup();
                        return;
                     }
                     pr_default.readNext(3);
                  }
                  // Each inner cursor is closed before the outer cursor advances, because the next
                  // outer row executes it again with new parameters.
                  pr_default.close(3);
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               // Articles found while reading items were already zeroed; the count here is rebuilt
               // from the distinct issues gathered for this document.
               AV67QtdArtigosDoExemplar = 0;
               if ( AV24IndAchouExemplar )
               {
                  AV89GXV1 = 1;
                  // Sums the article counts of every distinct issue of this document; for issues 3
                  // and 5 with 2 and 4 articles the total is 6.
                  while ( AV89GXV1 <= AV60SdtRolNumeroFasciculos.Count )
                  {
                     AV61SdtItemNumeroFasciculo = (SdtSdtTrabalhoComEntidadesSimples)((SdtSdtTrabalhoComEntidadesSimples)AV60SdtRolNumeroFasciculos.Item(AV89GXV1));
                     AV62NroFasciculo = AV61SdtItemNumeroFasciculo.gxTpr_Numero;
                     new relacionaanaliticasdofasciculooudocumento(context ).execute(  A5DocNro,  AV62NroFasciculo, out  AV66VetNroArtigo, out  AV65QtdArtigos) ;
                     AV67QtdArtigosDoExemplar = (int)(AV67QtdArtigosDoExemplar+AV65QtdArtigos);
                     AV89GXV1 = (int)(AV89GXV1+1);
                  }
                  // The article row adds no value, copies or items and is filed under the
                  // acquisition description of the last copy read for this document.
                  if ( AV67QtdArtigosDoExemplar > 0 )
                  {
                     AV43ValExemplarOuItem = 0;
                     AV11QtdExemplares = 0;
                     AV12QtdItens = 0;
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        cleanup();
                        return;
                     }
                  }
               }
               // A document without copy records in the filtered unit appears only when the
               // collection option is "Incluir", under the fixed description "Sem exemplares".
               if ( ! ( AV24IndAchouExemplar ) )
               {
                  if ( StringUtil.StrCmp(AV56ParmTipAcervo, "Incluir") == 0 )
                  {
                     AV42TpaDsc = "Sem exemplares";
                     AV43ValExemplarOuItem = 0;
                     AV11QtdExemplares = 0;
                     AV12QtdItens = 0;
                     AV67QtdArtigosDoExemplar = 0;
                     // This call still carries the document count 1 and the link count set for the
                     // document, because no item row has consumed them.
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        cleanup();
                        return;
                     }
                  }
               }
               // For mode "N" the articles of the document itself are read as issue 1 and reported
               // under the fixed description "Analítica de monografia".
               if ( StringUtil.StrCmp(AV58TidIndModoPublicacao, "N") == 0 )
               {
                  AV62NroFasciculo = 1;
                  new relacionaanaliticasdofasciculooudocumento(context ).execute(  A5DocNro,  AV62NroFasciculo, out  AV66VetNroArtigo, out  AV65QtdArtigos) ;
                  AV67QtdArtigosDoExemplar = AV65QtdArtigos;
                  if ( AV67QtdArtigosDoExemplar > 0 )
                  {
                     AV42TpaDsc = "Analítica de monografia";
                     AV43ValExemplarOuItem = 0;
                     AV11QtdExemplares = 0;
                     AV12QtdItens = 0;
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        cleanup();
                        return;
                     }
                  }
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The whole summary is stored as one JSON string under the same key that was removed at
         // the start.
         AV16WebSession.Set("MultiAcervo_Analise_resumida_acervo", AV35SdtRolAnaliseResumidaAcervo.ToJSonString(false));
         // Only the "Submit" call type exports the rows; any other value leaves the session JSON
         // as the only output.
         if ( StringUtil.StrCmp(AV74ParmTipChamada, "Submit") == 0 )
         {
            AV75TrnCod = AV80ParmCodSessao;
            // pgsp023 is called with the session code before any row is written under that code.
            new pgsp023(context ).execute(  AV75TrnCod) ;
            AV90GXV2 = 1;
            while ( AV90GXV2 <= AV35SdtRolAnaliseResumidaAcervo.Count )
            {
               AV36SdtItemAnaliseResumidaAcervo = (SdtSdtAnaliseResumidaAcervo)((SdtSdtAnaliseResumidaAcervo)AV35SdtRolAnaliseResumidaAcervo.Item(AV90GXV2));
               // The key joins the type code and the acquisition code with ";", giving for example
               // "L;C".
               AV76G01CodChave = StringUtil.Trim( AV36SdtItemAnaliseResumidaAcervo.gxTpr_Tipdocumento) + ";" + StringUtil.Trim( AV36SdtItemAnaliseResumidaAcervo.gxTpr_Tipaquisicao);
               // The content is six ";"-separated values in the order documents, copies, items,
               // links, articles and value, the last with two decimals, for example
               // "12;15;20;3;0;450.00".
               AV77G01DesConteudo = StringUtil.Trim( StringUtil.Str( (decimal)(AV36SdtItemAnaliseResumidaAcervo.gxTpr_Qtddocumentos), 7, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(AV36SdtItemAnaliseResumidaAcervo.gxTpr_Qtdexemplares), 8, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(AV36SdtItemAnaliseResumidaAcervo.gxTpr_Qtditens), 8, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(AV36SdtItemAnaliseResumidaAcervo.gxTpr_Qtdvinculos), 7, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(AV36SdtItemAnaliseResumidaAcervo.gxTpr_Qtdartigos), 8, 0)) + ";" + StringUtil.Trim( StringUtil.Str( AV36SdtItemAnaliseResumidaAcervo.gxTpr_Valitens, 12, 2));
               new pgsp081(context ).execute(  AV75TrnCod,  AV76G01CodChave,  AV77G01DesConteudo) ;
               AV90GXV2 = (int)(AV90GXV2+1);
            }
         }
         // The finish message is built like the start message and recorded under the same
         // procedure name.
         AV69Agora = DateTimeUtil.Now( context);
         GXt_char1 = AV71ValConteudoProcedimento;
         new pgsp166(context ).execute(  AV69Agora, out  GXt_char1) ;
         AV71ValConteudoProcedimento = "Finalizado as "+GXt_char1;
         new gravasituacaoprocedimentos(context ).execute(  AV73ParmCodUsuario,  AV70NomeProcedimento,  "Renovar", ref  AV71ValConteudoProcedimento) ;
         // cleanup also ends the program, so nothing may follow it in this method.
         cleanup();
      }

      /// <summary>
      /// Adds the current counters to the row whose type description and acquisition description
      /// match AV26TidDes and AV42TpaDsc, or appends a new row with them; afterwards every counter
      /// except the item count is zeroed, which is what lets documents, copies, links and copy
      /// values count once.
      /// </summary>
      protected void S111( )
      {
         /* 'PREENCHE_A_SDT_DE_RESUMO_DA_ANALISE_DO_ACERVO' Routine */
         AV68IndAchouEntradaSdt = false;
         AV91GXV3 = 1;
         while ( AV91GXV3 <= AV35SdtRolAnaliseResumidaAcervo.Count )
         {
            AV36SdtItemAnaliseResumidaAcervo = (SdtSdtAnaliseResumidaAcervo)((SdtSdtAnaliseResumidaAcervo)AV35SdtRolAnaliseResumidaAcervo.Item(AV91GXV3));
            // Rows are matched by description text, not by code, so two codes with the same
            // description share one row.
            if ( ( StringUtil.StrCmp(AV36SdtItemAnaliseResumidaAcervo.gxTpr_Dsctipodocumento, AV26TidDes) == 0 ) && ( StringUtil.StrCmp(AV36SdtItemAnaliseResumidaAcervo.gxTpr_Dsctipoaquisicao, AV42TpaDsc) == 0 ) )
            {
               AV68IndAchouEntradaSdt = true;
               AV36SdtItemAnaliseResumidaAcervo.gxTpr_Qtddocumentos = (int)(AV36SdtItemAnaliseResumidaAcervo.gxTpr_Qtddocumentos+AV10QtdDocumentos);
               AV36SdtItemAnaliseResumidaAcervo.gxTpr_Qtdexemplares = (int)(AV36SdtItemAnaliseResumidaAcervo.gxTpr_Qtdexemplares+AV11QtdExemplares);
               AV36SdtItemAnaliseResumidaAcervo.gxTpr_Qtditens = (int)(AV36SdtItemAnaliseResumidaAcervo.gxTpr_Qtditens+AV12QtdItens);
               AV36SdtItemAnaliseResumidaAcervo.gxTpr_Qtdvinculos = (int)(AV36SdtItemAnaliseResumidaAcervo.gxTpr_Qtdvinculos+AV48QtdVinculos);
               AV36SdtItemAnaliseResumidaAcervo.gxTpr_Qtdartigos = (int)(AV36SdtItemAnaliseResumidaAcervo.gxTpr_Qtdartigos+AV67QtdArtigosDoExemplar);
               AV36SdtItemAnaliseResumidaAcervo.gxTpr_Valitens = (decimal)(AV36SdtItemAnaliseResumidaAcervo.gxTpr_Valitens+AV43ValExemplarOuItem);
               // The search stops at the first matching row.
               if (true) break;
            }
            AV91GXV3 = (int)(AV91GXV3+1);
         }
         if ( ! AV68IndAchouEntradaSdt )
         {
            // A new row also records the codes of the current type and acquisition, which the
            // export uses as its key.
            AV36SdtItemAnaliseResumidaAcervo = new SdtSdtAnaliseResumidaAcervo(context);
            AV36SdtItemAnaliseResumidaAcervo.gxTpr_Dsctipodocumento = AV26TidDes;
            AV36SdtItemAnaliseResumidaAcervo.gxTpr_Dsctipoaquisicao = AV42TpaDsc;
            AV36SdtItemAnaliseResumidaAcervo.gxTpr_Qtddocumentos = AV10QtdDocumentos;
            AV36SdtItemAnaliseResumidaAcervo.gxTpr_Qtdexemplares = AV11QtdExemplares;
            AV36SdtItemAnaliseResumidaAcervo.gxTpr_Qtditens = AV12QtdItens;
            AV36SdtItemAnaliseResumidaAcervo.gxTpr_Qtdvinculos = AV48QtdVinculos;
            AV36SdtItemAnaliseResumidaAcervo.gxTpr_Qtdartigos = AV67QtdArtigosDoExemplar;
            AV36SdtItemAnaliseResumidaAcervo.gxTpr_Valitens = AV43ValExemplarOuItem;
            AV36SdtItemAnaliseResumidaAcervo.gxTpr_Tipdocumento = AV78TidCod;
            AV36SdtItemAnaliseResumidaAcervo.gxTpr_Tipaquisicao = AV79TpaCod;
            // The added row is appended at the end of the collection.
            AV35SdtRolAnaliseResumidaAcervo.Add(AV36SdtItemAnaliseResumidaAcervo, 0);
         }
         // AV12QtdItens is not zeroed here; every item row sets it to 1 again, and the
         // fixed-description rows set it to 0 before calling this routine.
         AV44DoeValor = 0;
         AV43ValExemplarOuItem = 0;
         AV10QtdDocumentos = 0;
         AV11QtdExemplares = 0;
         AV67QtdArtigosDoExemplar = 0;
         AV48QtdVinculos = 0;
      }

      /// <summary>
      /// Adds the current item's volume number to the document's issue list unless it is already
      /// there, so each issue is counted for articles only once.
      /// </summary>
      protected void S121( )
      {
         /* 'PREENCHE_FASCICULO' Routine */
         AV64IndJaExisteFasciculo = false;
         AV92GXV4 = 1;
         while ( AV92GXV4 <= AV60SdtRolNumeroFasciculos.Count )
         {
            AV61SdtItemNumeroFasciculo = (SdtSdtTrabalhoComEntidadesSimples)((SdtSdtTrabalhoComEntidadesSimples)AV60SdtRolNumeroFasciculos.Item(AV92GXV4));
            if ( AV61SdtItemNumeroFasciculo.gxTpr_Numero == AV63DvoNroVolume )
            {
               AV64IndJaExisteFasciculo = true;
               if (true) break;
            }
            AV92GXV4 = (int)(AV92GXV4+1);
         }
         if ( ! AV64IndJaExisteFasciculo )
         {
            AV61SdtItemNumeroFasciculo = new SdtSdtTrabalhoComEntidadesSimples(context);
            AV61SdtItemNumeroFasciculo.gxTpr_Numero = AV63DvoNroVolume;
            AV60SdtRolNumeroFasciculos.Add(AV61SdtItemNumeroFasciculo, 0);
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance created its own context, and
      /// then ends the program.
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
      /// Creates the session handle, collections and one-element result buffers, and builds the
      /// data store provider; it runs before executePrivate in both execute and executeSubmit.
      /// </summary>
      public override void initialize( )
      {
         AV16WebSession = context.GetSession();
         AV70NomeProcedimento = "";
         AV69Agora = (DateTime)(DateTime.MinValue);
         AV71ValConteudoProcedimento = "";
         AV8DataNula = DateTime.MinValue;
         AV53TemErro = "";
         Gx_msg = "";
         AV51RolTiposDocumentoCodigos = new GxSimpleCollection<string>();
         AV35SdtRolAnaliseResumidaAcervo = new GXBaseCollection<SdtSdtAnaliseResumidaAcervo>( context, "SdtAnaliseResumidaAcervo", "Multiacervo");
         scmdbuf = "";
         A1TidCod = "";
         P01QH2_A1TidCod = new string[] {""} ;
         P01QH2_A942TidDes = new string[] {""} ;
         P01QH2_A945TidIndModo = new string[] {""} ;
         A942TidDes = "";
         A945TidIndModo = "";
         AV78TidCod = "";
         AV26TidDes = "";
         AV58TidIndModoPublicacao = "";
         P01QH3_A1TidCod = new string[] {""} ;
         P01QH3_A5DocNro = new int[1] ;
         P01QH3_A7AcoNro = new short[1] ;
         P01QH3_n7AcoNro = new bool[] {false} ;
         P01QH3_A506DocInd1 = new string[] {""} ;
         A506DocInd1 = "";
         AV45VncCodOrigem = "";
         AV46DatCadastramentoInicial = DateTime.MinValue;
         AV47DatCadastramentoFinal = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV49DscQtdVinculos = "";
         AV60SdtRolNumeroFasciculos = new GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples>( context, "SdtTrabalhoComEntidadesSimples", "Multiacervo");
         P01QH4_A5DocNro = new int[1] ;
         P01QH4_A17DoeNroSequ = new short[1] ;
         P01QH4_A16UndCod = new short[1] ;
         P01QH4_A403DoeValor = new decimal[1] ;
         P01QH4_A522DoeCodProp = new string[] {""} ;
         P01QH4_A19TpaCod = new string[] {""} ;
         P01QH4_A1063TpaDsc = new string[] {""} ;
         P01QH4_n1063TpaDsc = new bool[] {false} ;
         A522DoeCodProp = "";
         A19TpaCod = "";
         A1063TpaDsc = "";
         AV79TpaCod = "";
         AV42TpaDsc = "";
         P01QH5_A5DocNro = new int[1] ;
         P01QH5_A16UndCod = new short[1] ;
         P01QH5_A17DoeNroSequ = new short[1] ;
         P01QH5_A25LocCod = new short[1] ;
         P01QH5_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P01QH5_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P01QH5_A1143DvoValUnit = new decimal[1] ;
         P01QH5_n1143DvoValUnit = new bool[] {false} ;
         P01QH5_A22DvoNroVolu = new int[1] ;
         P01QH5_A23DvoNroTomo = new short[1] ;
         A28DvoDatEfet = DateTime.MinValue;
         A542DvoDatbaix = DateTime.MinValue;
         AV61SdtItemNumeroFasciculo = new SdtSdtTrabalhoComEntidadesSimples(context);
         // The article number array is sized for 999 entries and is filled by
         // relacionaanaliticasdofasciculooudocumento; its contents are not read here.
         AV66VetNroArtigo = new short [999] ;
         AV75TrnCod = "";
         AV36SdtItemAnaliseResumidaAcervo = new SdtSdtAnaliseResumidaAcervo(context);
         AV76G01CodChave = "";
         AV77G01DesConteudo = "";
         GXt_char1 = "";
         // Each inner array lists the buffers of one cursor, in the same order as the buf indices
         // written by getResults; the cursor index is also the number given to pr_default.execute.
         pr_default = new DataStoreProvider(context, new gravasessaosdtanaliseresumidaacervo__default(),
            new Object[][] {
                new Object[] {
               P01QH2_A1TidCod, P01QH2_A942TidDes, P01QH2_A945TidIndModo
               }
               , new Object[] {
               P01QH3_A1TidCod, P01QH3_A5DocNro, P01QH3_A7AcoNro, P01QH3_n7AcoNro, P01QH3_A506DocInd1
               }
               , new Object[] {
               P01QH4_A5DocNro, P01QH4_A17DoeNroSequ, P01QH4_A16UndCod, P01QH4_A403DoeValor, P01QH4_A522DoeCodProp, P01QH4_A19TpaCod, P01QH4_A1063TpaDsc, P01QH4_n1063TpaDsc
               }
               , new Object[] {
               P01QH5_A5DocNro, P01QH5_A16UndCod, P01QH5_A17DoeNroSequ, P01QH5_A25LocCod, P01QH5_A28DvoDatEfet, P01QH5_A542DvoDatbaix, P01QH5_A1143DvoValUnit, P01QH5_n1143DvoValUnit, P01QH5_A22DvoNroVolu, P01QH5_A23DvoNroTomo
               }
            }
         );
         // Gx_date holds today's date, which the link-count range uses as its base for the
         // 100-year upper bound.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Fields prefixed A hold the columns of the row last read, copied from the matching
      /// one-element P01QH buffers; fields prefixed n hold the null flags of nullable columns.
      /// </summary>
      private decimal A403DoeValor ;
      private decimal AV44DoeValor ;
      private decimal A1143DvoValUnit ;
      private decimal AV43ValExemplarOuItem ;
      private string AV52ParmRolTipoDocumento ;
      private string AV56ParmTipAcervo ;
      private string AV31ParmTipAquisicao ;
      private string AV32ParmCodProprietario ;
      private string AV34ParmIndTratamentoBaixados ;
      private string AV73ParmCodUsuario ;
      private string AV80ParmCodSessao ;
      private string AV74ParmTipChamada ;
      private string AV70NomeProcedimento ;
      private string AV71ValConteudoProcedimento ;
      private string AV53TemErro ;
      private string Gx_msg ;
      private string scmdbuf ;
      private string A1TidCod ;
      private string A942TidDes ;
      private string A945TidIndModo ;
      private string AV78TidCod ;
      private string AV26TidDes ;
      private string AV58TidIndModoPublicacao ;
      private string A506DocInd1 ;
      private string AV45VncCodOrigem ;
      private string AV49DscQtdVinculos ;
      private string A522DoeCodProp ;
      private string A19TpaCod ;
      private string A1063TpaDsc ;
      private string AV79TpaCod ;
      private string AV42TpaDsc ;
      private string AV75TrnCod ;
      private string AV76G01CodChave ;
      private string AV77G01DesConteudo ;
      private string GXt_char1 ;
      private DateTime AV69Agora ;
      private DateTime AV17ParmDatPeriodoInicial ;
      private DateTime AV18ParmDatPeriodoFinal ;
      private DateTime AV8DataNula ;
      private DateTime AV46DatCadastramentoInicial ;
      private DateTime AV47DatCadastramentoFinal ;
      private DateTime Gx_date ;
      private DateTime A28DvoDatEfet ;
      private DateTime A542DvoDatbaix ;
      private bool AV55IndTodosTiposDocumentos ;
      private bool n7AcoNro ;
      private bool AV24IndAchouExemplar ;
      private bool n1063TpaDsc ;
      private bool AV25IndAchouItem ;
      private bool n1143DvoValUnit ;
      /// <summary>
      /// Every early exit in executePrivate tests this flag after S111 or S121; it is read there
      /// but never assigned.
      /// </summary>
      private bool returnInSub ;
      private bool AV68IndAchouEntradaSdt ;
      private bool AV64IndJaExisteFasciculo ;
      private short AV30ParmNroAreaConhecimento ;
      private short AV9ParmCodUnidade ;
      private short AV33ParmCodLocalizacao ;
      private short AV54QtdOcorrencias ;
      private short A7AcoNro ;
      private short GXt_int2 ;
      private short A17DoeNroSequ ;
      private short A16UndCod ;
      private short A25LocCod ;
      private short A23DvoNroTomo ;
      private short[] AV66VetNroArtigo ;
      private int A5DocNro ;
      private int AV48QtdVinculos ;
      private int AV10QtdDocumentos ;
      private int AV11QtdExemplares ;
      private int A22DvoNroVolu ;
      private int AV67QtdArtigosDoExemplar ;
      private int AV12QtdItens ;
      private int AV63DvoNroVolume ;
      private int AV89GXV1 ;
      private int AV62NroFasciculo ;
      private int AV65QtdArtigos ;
      private int AV90GXV2 ;
      private int AV91GXV3 ;
      private int AV92GXV4 ;
      private IGxDataStore dsDefault ;
      private string[] P01QH2_A1TidCod ;
      private string[] P01QH2_A942TidDes ;
      private string[] P01QH2_A945TidIndModo ;
      private string[] P01QH3_A1TidCod ;
      private int[] P01QH3_A5DocNro ;
      private short[] P01QH3_A7AcoNro ;
      private bool[] P01QH3_n7AcoNro ;
      private string[] P01QH3_A506DocInd1 ;
      private int[] P01QH4_A5DocNro ;
      private short[] P01QH4_A17DoeNroSequ ;
      private short[] P01QH4_A16UndCod ;
      private decimal[] P01QH4_A403DoeValor ;
      private string[] P01QH4_A522DoeCodProp ;
      private string[] P01QH4_A19TpaCod ;
      private string[] P01QH4_A1063TpaDsc ;
      private bool[] P01QH4_n1063TpaDsc ;
      private int[] P01QH5_A5DocNro ;
      private short[] P01QH5_A16UndCod ;
      private short[] P01QH5_A17DoeNroSequ ;
      private short[] P01QH5_A25LocCod ;
      private DateTime[] P01QH5_A28DvoDatEfet ;
      private DateTime[] P01QH5_A542DvoDatbaix ;
      private decimal[] P01QH5_A1143DvoValUnit ;
      private bool[] P01QH5_n1143DvoValUnit ;
      private int[] P01QH5_A22DvoNroVolu ;
      private short[] P01QH5_A23DvoNroTomo ;
      private IGxSession AV16WebSession ;
      private GxSimpleCollection<string> AV51RolTiposDocumentoCodigos ;
      private GXBaseCollection<SdtSdtAnaliseResumidaAcervo> AV35SdtRolAnaliseResumidaAcervo ;
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples> AV60SdtRolNumeroFasciculos ;
      private SdtSdtAnaliseResumidaAcervo AV36SdtItemAnaliseResumidaAcervo ;
      private SdtSdtTrabalhoComEntidadesSimples AV61SdtItemNumeroFasciculo ;
   }

   /// <summary>
   /// Supplies the four cursor definitions and maps each result row into the buffers registered by
   /// initialize.
   /// </summary>
   public class gravasessaosdtanaliseresumidaacervo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one forward-only cursor per definition, in index order 0 to 3.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Built once on first use and shared by all instances, since the definitions never change.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
       {
         Object[] prmP01QH2;
         prmP01QH2 = new Object[] {
         new ParDef("A1TidCod",GXType.NChar,1,0) ,
         new ParDef("AV51RolTiposDocumentoCodigos",GXType.Undefined,0,0) ,
         new ParDef("AV55IndTodosTiposDocumentos",GXType.Boolean,4,0)
         };
         Object[] prmP01QH3;
         prmP01QH3 = new Object[] {
         new ParDef("A1TidCod",GXType.NChar,1,0) ,
         new ParDef("AV30ParmNroAreaConhecimento",GXType.Int16,2,0)
         };
         Object[] prmP01QH4;
         prmP01QH4 = new Object[] {
         new ParDef("A5DocNro",GXType.Number,6,0) ,
         new ParDef("AV9ParmCodUnidade",GXType.Int16,4,0) ,
         new ParDef("AV31ParmTipAquisicao",GXType.NChar,1,0) ,
         new ParDef("AV32ParmCodProprietario",GXType.NChar,11,0)
         };
         Object[] prmP01QH5;
         prmP01QH5 = new Object[] {
         new ParDef("A5DocNro",GXType.Number,6,0) ,
         new ParDef("A16UndCod",GXType.Int16,4,0) ,
         new ParDef("A17DoeNroSequ",GXType.Int16,4,0) ,
         new ParDef("AV34ParmIndTratamentoBaixados",GXType.NChar,1,0) ,
         new ParDef("AV8DataNula",GXType.Date,8,0) ,
         new ParDef("AV17ParmDatPeriodoInicial",GXType.Date,8,0) ,
         new ParDef("AV18ParmDatPeriodoFinal",GXType.Date,8,0) ,
         new ParDef("AV33ParmCodLocalizacao",GXType.Int16,4,0)
         };
         // SQL Server's minimum datetime stands for an empty date: a start or end date equal to it
         // removes that bound, and withdrawal option "N" keeps only items whose withdrawal date is
         // that value.
         def= new CursorDef[] {
             new CursorDef("P01QH2", "SELECT [TidCod], [TidDes], [TidIndModo] FROM [TipDocumento] WITH (NOLOCK) WHERE [TidCod] >= @A1TidCod and (@AV51RolTiposDocumentoCodigos LIKE '%,' + [TidCod] + ',%' or @AV55IndTodosTiposDocumentos = 1) ORDER BY [TidCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01QH2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01QH3", "SELECT [TidCod], [DocNro], [AcoNro], [DocInd1] FROM [Documento] WITH (NOLOCK) WHERE ([DocInd1] = 'P') AND ([TidCod] = @TidCod) AND (@AV30ParmNroAreaConhecimento = 0 or [AcoNro] = @AV30ParmNroAreaConhecimento)  ORDER BY [DocNro] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01QH3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01QH4", "SELECT [DocNro], [DoeNroSequ], [UndCod], [DoeValor], [DoeCodProp], [TpaCod], [TpaDsc] FROM (SELECT TM1.[DocNro], TM1.[DoeNroSequ], TM1.[UndCod], TM1.[DoeValor], TM1.[DoeCodProp], TM1.[TpaCod], T2.[TpaDsc] FROM ([Doador] TM1 WITH (NOLOCK) INNER JOIN [TipoAquisicao] T2 WITH (NOLOCK) ON T2.[TpaCod] = TM1.[TpaCod]) ) [Tab12] WHERE [DocNro] = @DocNro and [UndCod] = @AV9ParmCodUnidade and (@AV31ParmTipAquisicao = '' or NullIf(@AV31ParmTipAquisicao, '') IS NULL or [TpaCod] = @AV31ParmTipAquisicao) and (@AV32ParmCodProprietario = '' or NullIf(@AV32ParmCodProprietario, '') IS NULL or [DoeCodProp] = @AV32ParmCodProprietario) ORDER BY [DocNro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01QH4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01QH5", "SELECT TM1.[DocNro], TM1.[UndCod], TM1.[DoeNroSequ], TM1.[LocCod], TM1.[DvoDatEfet], TM1.[DvoDatbaix], TM1.[DvoValUnit], TM1.[DvoNroVolu], TM1.[DvoNroTomo] FROM [Doaexemp] TM1 WITH (NOLOCK) WHERE TM1.[DocNro] = @DocNro and TM1.[UndCod] = @UndCod and TM1.[DoeNroSequ] = @DoeNroSequ and (@AV34ParmIndTratamentoBaixados <> 'N' or (TM1.[DvoDatBaix] = convert( DATETIME, '17530101', 112 ))) and (@AV17ParmDatPeriodoInicial = @AV8DataNula or @AV17ParmDatPeriodoInicial = convert( DATETIME, '17530101', 112 ) or (TM1.[DvoDatEfet] >= @AV17ParmDatPeriodoInicial)) and (TM1.[DvoDatEfet] <= @AV18ParmDatPeriodoFinal or @AV18ParmDatPeriodoFinal = convert( DATETIME, '17530101', 112 ) or (TM1.[DvoDatEfet] <= @AV18ParmDatPeriodoFinal)) and (@AV33ParmCodLocalizacao = 0 or TM1.[LocCod] = @AV33ParmCodLocalizacao) ORDER BY TM1.[DocNro], TM1.[UndCod], TM1.[DoeNroSequ], TM1.[DvoNroVolu] DESC, TM1.[DvoNroTomo] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01QH5,100, GxCacheFrequency.OFF ,true,false )
         };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into its buffers; column positions start at 1
    /// while buffer indices start at 0.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Type cursor: code, a description read as 50 characters and the mode used for the
             // "S" and "N" checks.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getString(2, 50);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                return;
             // Document cursor: the area number carries a null flag.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 1);
                return;
             // Copy cursor: the owner is read as 11 characters and the acquisition description as
             // 50, with its null flag.
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 11);
                ((string[]) buf[5])[0] = rslt.getString(6, 1);
                ((string[]) buf[6])[0] = rslt.getString(7, 50);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                return;
             // Item cursor: dates are read as dates, and the unit value carries a null flag.
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                ((int[]) buf[8])[0] = rslt.getInt(8);
                ((short[]) buf[9])[0] = rslt.getShort(9);
                return;
       }
    }

 }

}
