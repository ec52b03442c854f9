/*
 * Exports a semicolon-separated text file listing the tombo rows that match the given filters, and
 * records the start and end time of the run through gravasituacaoprocedimentos. The execute and
 * executeSubmit entry points copy the parameters into fields, call initialize to build the
 * data-store provider and its row buffers, then run executePrivate, either inline or on a pool
 * thread. executePrivate writes a header, walks cursor 0 row by row, looks up extra text for each
 * row through helper procedures, and decides from the selection type and the previous tombo
 * whether to write the row. S111 formats and writes one line from the Auxiliar fields. Values of
 * the previous row are kept in the Anterior fields, so a repeated tombo can also emit the row that
 * came before it.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Core;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// All run state lives in instance fields, so one instance serves one run; executeSubmit builds
   /// a fresh instance for the queued run instead of reusing this one.
   /// </summary>
   public class gravaarquivotextocomrelacaodetombos : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores, and sets IsMain
      /// so cleanup closes the connections this context opened.
      /// </summary>
      public gravaarquivotextocomrelacaodetombos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public gravaarquivotextocomrelacaodetombos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the export synchronously on this instance and returns only after the file is closed
      /// and the finish status is recorded.
      /// </summary>
      public void execute( short aP0_UndCodPadr ,
                           string aP1_TidCod ,
                           int aP2_NrTomboIni ,
                           int aP3_NrTomboFim ,
                           DateTime aP4_DatIniPeriodo ,
                           DateTime aP5_DatFimPeriodo ,
                           string aP6_IndSituacaoTombos ,
                           string aP7_TipSelecao ,
                           int aP8_ForCod ,
                           string aP9_TpaCod ,
                           short aP10_ParmCodCategoriaEmprestimo ,
                           short aP11_CodLocal ,
                           string aP12_ParmCodClassificacaoInicial ,
                           string aP13_ParmCodClassificacaoFinal ,
                           short aP14_ParmTipSuporte ,
                           string aP15_UsuCod )
      {
         // Parameters are kept in fields because executePrivate and S111 read them from there, not
         // from arguments.
         this.AV36UndCodPadr = aP0_UndCodPadr;
         this.AV31TidCod = aP1_TidCod;
         this.AV24NrTomboIni = aP2_NrTomboIni;
         this.AV23NrTomboFim = aP3_NrTomboFim;
         this.AV11DatIniPeriodo = aP4_DatIniPeriodo;
         this.AV10DatFimPeriodo = aP5_DatFimPeriodo;
         this.AV21IndSituacaoTombos = aP6_IndSituacaoTombos;
         this.AV33TipSelecao = aP7_TipSelecao;
         this.AV18ForCod = aP8_ForCod;
         this.AV34TpaCod = aP9_TpaCod;
         this.AV25ParmCodCategoriaEmprestimo = aP10_ParmCodCategoriaEmprestimo;
         this.AV8CodLocal = aP11_CodLocal;
         this.AV27ParmCodClassificacaoInicial = aP12_ParmCodClassificacaoInicial;
         this.AV26ParmCodClassificacaoFinal = aP13_ParmCodClassificacaoFinal;
         this.AV48ParmTipSuporte = aP14_ParmTipSuporte;
         this.AV56UsuCod = aP15_UsuCod;
         // initialize must run before executePrivate because it creates pr_default, which the
         // cursor loop uses.
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the export in the background and returns before the file is written. Errors from the
      /// queued run reach only the event log, through executePrivateCatch.
      /// </summary>
      public void executeSubmit( short aP0_UndCodPadr ,
                                 string aP1_TidCod ,
                                 int aP2_NrTomboIni ,
                                 int aP3_NrTomboFim ,
                                 DateTime aP4_DatIniPeriodo ,
                                 DateTime aP5_DatFimPeriodo ,
                                 string aP6_IndSituacaoTombos ,
                                 string aP7_TipSelecao ,
                                 int aP8_ForCod ,
                                 string aP9_TpaCod ,
                                 short aP10_ParmCodCategoriaEmprestimo ,
                                 short aP11_CodLocal ,
                                 string aP12_ParmCodClassificacaoInicial ,
                                 string aP13_ParmCodClassificacaoFinal ,
                                 short aP14_ParmTipSuporte ,
                                 string aP15_UsuCod )
      {
         // The parameterless constructor gives the new instance its own context and marks it as
         // main, so its cleanup closes only its own connections.
         gravaarquivotextocomrelacaodetombos objgravaarquivotextocomrelacaodetombos;
         objgravaarquivotextocomrelacaodetombos = new gravaarquivotextocomrelacaodetombos();
         objgravaarquivotextocomrelacaodetombos.AV36UndCodPadr = aP0_UndCodPadr;
         objgravaarquivotextocomrelacaodetombos.AV31TidCod = aP1_TidCod;
         objgravaarquivotextocomrelacaodetombos.AV24NrTomboIni = aP2_NrTomboIni;
         objgravaarquivotextocomrelacaodetombos.AV23NrTomboFim = aP3_NrTomboFim;
         objgravaarquivotextocomrelacaodetombos.AV11DatIniPeriodo = aP4_DatIniPeriodo;
         objgravaarquivotextocomrelacaodetombos.AV10DatFimPeriodo = aP5_DatFimPeriodo;
         objgravaarquivotextocomrelacaodetombos.AV21IndSituacaoTombos = aP6_IndSituacaoTombos;
         objgravaarquivotextocomrelacaodetombos.AV33TipSelecao = aP7_TipSelecao;
         objgravaarquivotextocomrelacaodetombos.AV18ForCod = aP8_ForCod;
         objgravaarquivotextocomrelacaodetombos.AV34TpaCod = aP9_TpaCod;
         objgravaarquivotextocomrelacaodetombos.AV25ParmCodCategoriaEmprestimo = aP10_ParmCodCategoriaEmprestimo;
         objgravaarquivotextocomrelacaodetombos.AV8CodLocal = aP11_CodLocal;
         objgravaarquivotextocomrelacaodetombos.AV27ParmCodClassificacaoInicial = aP12_ParmCodClassificacaoInicial;
         objgravaarquivotextocomrelacaodetombos.AV26ParmCodClassificacaoFinal = aP13_ParmCodClassificacaoFinal;
         objgravaarquivotextocomrelacaodetombos.AV48ParmTipSuporte = aP14_ParmTipSuporte;
         objgravaarquivotextocomrelacaodetombos.AV56UsuCod = aP15_UsuCod;
         // Copies the submit settings from the caller's context into the new instance's context
         // before initialize builds the provider on that context.
         objgravaarquivotextocomrelacaodetombos.context.SetSubmitInitialConfig(context);
         objgravaarquivotextocomrelacaodetombos.initialize();
         // PropagateCulture carries the current culture over to the pool thread; the new instance
         // is passed as the state object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgravaarquivotextocomrelacaodetombos);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         // stateInfo is the separate instance built by executeSubmit, so its fields, not this
         // object's, drive the run.
         try
         {
            ((gravaarquivotextocomrelacaodetombos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The start and finish status calls both pass this name and the same user code.
         AV57NomeProcedimento = "Exportação tombos: " + AV56UsuCod;
         AV59Agora = DateTimeUtil.Now( context);
         // GXt_char1 is a scratch variable for out parameters; pgsp166 turns the current time into
         // the text that follows 'Início as '.
         GXt_char1 = AV58ValConteudoProcedimento;
         new pgsp166(context ).execute(  AV59Agora, out  GXt_char1) ;
         AV58ValConteudoProcedimento = "Início as " + GXt_char1;
         new gravasituacaoprocedimentos(context ).execute(  AV56UsuCod,  AV57NomeProcedimento,  "Renovar", ref  AV58ValConteudoProcedimento) ;
         AV60QtdRegistrosProcessados = 0;
         // formanomearquivorelacaotombos builds the output path from the user code. The file is
         // opened with the platform newline as the record delimiter.
         new formanomearquivorelacaotombos(context ).execute(  AV56UsuCod, out  AV62LocalArquivo) ;
         AV63Ret = context.FileIOInstance.dfwopen( AV62LocalArquivo, StringUtil.NewLine( ), "", 0, "");
         // Header row: 23 semicolon-separated column titles, in the same order S111 writes the
         // values. Changing one side means changing the other, or the columns shift.
         AV61Linha = "Tombo;Documento;Tipo;Unidade;ex.;Item;Tomo;Especificação;Chamada;Título;Autor;Edição;Ano;Editora;Categoria;Local;Cadastro;Aquisição;Tipo;Patrimônio;Código empréstimo;Baixa;Motivo";
         AV63Ret = context.FileIOInstance.dfwptxt( AV61Linha, 0);
         // dfwnext closes the current record, so the header becomes the first line of the file.
         AV63Ret = context.FileIOInstance.dfwnext();
         // DataNula is DateTime.MinValue. It goes to cursor 0 as one of the filter arguments.
         AV9DataNula = DateTime.MinValue;
         AV28QtdAchada = 0;
         // The previous tombo starts at 0, so the first row with a positive tombo counts as the
         // start of a new group.
         AV22NroTombAnt = 0;
         // Opens cursor 0 with the filter values. The repeat check below compares each tombo only
         // with the row just before it, so equal tombos are grouped only when they arrive next to
         // each other.
         pr_default.execute(0, new Object[] {AV24NrTomboIni, AV36UndCodPadr, AV8CodLocal, AV31TidCod, AV27ParmCodClassificacaoInicial, AV26ParmCodClassificacaoFinal, AV48ParmTipSuporte, AV18ForCod, AV34TpaCod, AV25ParmCodCategoriaEmprestimo, AV21IndSituacaoTombos, AV11DatIniPeriodo, AV10DatFimPeriodo, AV9DataNula, AV23NrTomboFim});
         // Loops until cursor 0 reports status 101; readNext at the end of the body moves to the
         // next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each fetch fills index 0 of the P01UP2 buffers. The row is copied into the A fields
            // before anything below reads it.
            A544DvoDesVolu = P01UP2_A544DvoDesVolu[0];
            A25LocCod = P01UP2_A25LocCod[0];
            A13DocCodAssu = P01UP2_A13DocCodAssu[0];
            A1340SupNroSequ = P01UP2_A1340SupNroSequ[0];
            n1340SupNroSequ = P01UP2_n1340SupNroSequ[0];
            A18ForCod = P01UP2_A18ForCod[0];
            n18ForCod = P01UP2_n18ForCod[0];
            A19TpaCod = P01UP2_A19TpaCod[0];
            A24CaeCod = P01UP2_A24CaeCod[0];
            A1236DvoIndDivu = P01UP2_A1236DvoIndDivu[0];
            A1TidCod = P01UP2_A1TidCod[0];
            A17DoeNroSequ = P01UP2_A17DoeNroSequ[0];
            A22DvoNroVolu = P01UP2_A22DvoNroVolu[0];
            A23DvoNroTomo = P01UP2_A23DvoNroTomo[0];
            A487DitNroVolu = P01UP2_A487DitNroVolu[0];
            A486DitNroTomo = P01UP2_A486DitNroTomo[0];
            A489DitValExte = P01UP2_A489DitValExte[0];
            A483DitAnoEdic = P01UP2_A483DitAnoEdic[0];
            A485DitNroEdic = P01UP2_A485DitNroEdic[0];
            A945TidIndModo = P01UP2_A945TidIndModo[0];
            A493DocAnoEdic = P01UP2_A493DocAnoEdic[0];
            A190CaeNom = P01UP2_A190CaeNom[0];
            A193LocNom = P01UP2_A193LocNom[0];
            A30DvoDatCada = P01UP2_A30DvoDatCada[0];
            A28DvoDatEfet = P01UP2_A28DvoDatEfet[0];
            A1063TpaDsc = P01UP2_A1063TpaDsc[0];
            n1063TpaDsc = P01UP2_n1063TpaDsc[0];
            A542DvoDatbaix = P01UP2_A542DvoDatbaix[0];
            A543DvoDesMoti = P01UP2_A543DvoDesMoti[0];
            A32DvoNroPatr = P01UP2_A32DvoNroPatr[0];
            n32DvoNroPatr = P01UP2_n32DvoNroPatr[0];
            A16UndCod = P01UP2_A16UndCod[0];
            A27DvoNroTomb = P01UP2_A27DvoNroTomb[0];
            A5DocNro = P01UP2_A5DocNro[0];
            A190CaeNom = P01UP2_A190CaeNom[0];
            A193LocNom = P01UP2_A193LocNom[0];
            A13DocCodAssu = P01UP2_A13DocCodAssu[0];
            A1TidCod = P01UP2_A1TidCod[0];
            A493DocAnoEdic = P01UP2_A493DocAnoEdic[0];
            A945TidIndModo = P01UP2_A945TidIndModo[0];
            A18ForCod = P01UP2_A18ForCod[0];
            n18ForCod = P01UP2_n18ForCod[0];
            A19TpaCod = P01UP2_A19TpaCod[0];
            A1063TpaDsc = P01UP2_A1063TpaDsc[0];
            n1063TpaDsc = P01UP2_n1063TpaDsc[0];
            A487DitNroVolu = P01UP2_A487DitNroVolu[0];
            A486DitNroTomo = P01UP2_A486DitNroTomo[0];
            A489DitValExte = P01UP2_A489DitValExte[0];
            A483DitAnoEdic = P01UP2_A483DitAnoEdic[0];
            A485DitNroEdic = P01UP2_A485DitNroEdic[0];
            // Edition, author, call number and title are looked up per document through helper
            // procedures, using the document number just read; the author lookup also passes "M".
            GXt_char1 = A1270DocDscEdic;
            new retornaedicaodedocumento(context ).execute(  A5DocNro, out  GXt_char1) ;
            A1270DocDscEdic = GXt_char1;
            GXt_char1 = A1269DocDscAuto;
            new garnorex308(context ).execute(  A5DocNro,  "M", out  GXt_char1) ;
            A1269DocDscAuto = GXt_char1;
            GXt_char1 = A1272DocDscCham;
            new retornachamadadedocumento(context ).execute(  A5DocNro, out  GXt_char1) ;
            A1272DocDscCham = GXt_char1;
            GXt_char1 = A1268DocDscTitu;
            new retornatitulosubtitulodedocumentovarchar(context ).execute(  A5DocNro, out  GXt_char1) ;
            A1268DocDscTitu = GXt_char1;
            AV19IndImprime = "N";
            if ( A27DvoNroTomb == 0 )
            {
               AV20IndRepete = " ";
               AV19IndImprime = "S";
            }
            else
            {
               if ( A27DvoNroTomb > AV22NroTombAnt )
               {
                  AV20IndRepete = " ";
                  // Resetting the flag lets each new group emit its first row once more if that
                  // row later turns out to be repeated.
                  AV45IndIncluiuPrimeiroRepetido = false;
                  if ( StringUtil.StrCmp(AV33TipSelecao, "TODOS") == 0 )
                  {
                     AV19IndImprime = "S";
                  }
               }
               else
               {
                  // Here the tombo is equal to or below the previous one, so the row is marked '*'
                  // and always written.
                  AV20IndRepete = "*";
                  AV19IndImprime = "S";
                  if ( StringUtil.StrCmp(AV33TipSelecao, "DUPLICADOS") == 0 )
                  {
                     // Under 'DUPLICADOS' the first row of a group was skipped as new. On the
                     // first repeat, a line built from the values kept for that previous row is
                     // written before the current one. The flag stops this for the third and later
                     // copies.
                     if ( ! AV45IndIncluiuPrimeiroRepetido )
                     {
                        AV12DocNroAuxiliar = AV38DocNroAnterior;
                        AV65TidCodAuxiliar = AV66TidCodAnterior;
                        AV35UndCodAuxiliar = AV44UndCodAnterior;
                        AV13DoeNroSequenciaAuxiliar = AV39DoeNroSequenciaAnterior;
                        AV17DvoNroVolumeAuxiliar = AV43DvoNroVolumeAnterior;
                        AV16DvoNroTomoAuxiliar = AV42DvoNroTomoAnterior;
                        AV15DvoNroTomboAuxiliar = AV22NroTombAnt;
                        AV14DscTituloAuxiliar = AV40DscTituloAnterior;
                        AV67DscChamadaAnterior = AV46DscChamadaAuxiliar;
                        AV71NomAutorAuxiliar = AV72NomAutorAnterior;
                        AV74DscEspecificacaoItemAuxiliar = AV77DscEspecificacaoItemAnterior;
                        AV78DocNroEdicaoAuxiliar = AV79DocNroEdicaoAnterior;
                        AV80DocAnoEdicaoAuxiliar = AV81DocAnoEdicaoAnterior;
                        AV83NomEditoraAuxiliar = AV84NomEditoraAnterior;
                        AV85CaeNomAuxiliar = AV86CaeNomAnterior;
                        AV87LocNomAuxiliar = AV88LocNomAnterior;
                        AV89DatCadastroAuxiliar = AV90DatCadastroAnterior;
                        AV91DatAquisicaoAuxiliar = AV92DatAquisicaoAnterior;
                        AV93TpaDscAuxiliar = AV94TpaDscAnterior;
                        AV95DatBaixaAuxiliar = AV96DatBaixaAnterior;
                        AV97DscMotivoBaixaAuxiliar = AV98DscMotivoBaixaAnterior;
                        AV99DvoNroPatrimonioAuxiliar = AV103DvoNroPatrimonioAnterior;
                        AV100CodEmprestimoAuxiliar = AV102CodEmprestimoAnterior;
                        /* Execute user subroutine: 'GRAVAARQUIVOTEXTO' */
                        S111 ();
                        // If the subroutine asks for an early return, the cursor is closed and
                        // cleanup runs before leaving.
                        if ( returnInSub )
                        {
                           pr_default.close(0);
                           this.cleanup();
                           if (true) return;
                        }
                        AV45IndIncluiuPrimeiroRepetido = true;
                     }
                  }
               }
            }
            // The current row is loaded into the Auxiliar fields whether or not it is written,
            // because they are copied to the Anterior fields below and a later repeat may need
            // them.
            AV12DocNroAuxiliar = A5DocNro;
            AV65TidCodAuxiliar = A1TidCod;
            AV35UndCodAuxiliar = A16UndCod;
            AV13DoeNroSequenciaAuxiliar = A17DoeNroSequ;
            AV17DvoNroVolumeAuxiliar = A22DvoNroVolu;
            AV16DvoNroTomoAuxiliar = A23DvoNroTomo;
            AV15DvoNroTomboAuxiliar = A27DvoNroTomb;
            // Semicolons inside free text become commas, so a title, call number, author or reason
            // cannot add a column to the delimited line.
            AV68DocDscTituloAuxiliar = StringUtil.StringReplace( A1268DocDscTitu, ";", ",");
            AV46DscChamadaAuxiliar = StringUtil.StringReplace( A1272DocDscCham, ";", ",");
            AV71NomAutorAuxiliar = StringUtil.StringReplace( A1269DocDscAuto, ";", ",");
            // Both flags are reset to 'N' before garnorex275, which receives them and the item
            // fields by ref. Afterwards AV74DscEspecificacaoItemAuxiliar holds the text that S111
            // writes in the Especificação column.
            AV75IndImprimeNroItem = "N";
            AV76IndImprimePeriodo = "N";
            new garnorex275(context ).execute( ref  A22DvoNroVolu, ref  A17DoeNroSequ, ref  A487DitNroVolu, ref  A486DitNroTomo, ref  A489DitValExte, ref  A483DitAnoEdic, ref  A485DitNroEdic, ref  A945TidIndModo, ref  AV74DscEspecificacaoItemAuxiliar, ref  AV75IndImprimeNroItem, ref  AV76IndImprimePeriodo) ;
            AV78DocNroEdicaoAuxiliar = A1270DocDscEdic;
            AV80DocAnoEdicaoAuxiliar = A493DocAnoEdic;
            GXt_char1 = AV83NomEditoraAuxiliar;
            new retornanomeeditoradedocumento(context ).execute(  A5DocNro, out  GXt_char1) ;
            AV83NomEditoraAuxiliar = GXt_char1;
            AV85CaeNomAuxiliar = A190CaeNom;
            AV87LocNomAuxiliar = A193LocNom;
            AV89DatCadastroAuxiliar = A30DvoDatCada;
            AV91DatAquisicaoAuxiliar = A28DvoDatEfet;
            AV93TpaDscAuxiliar = A1063TpaDsc;
            AV95DatBaixaAuxiliar = A542DvoDatbaix;
            AV97DscMotivoBaixaAuxiliar = StringUtil.StringReplace( A543DvoDesMoti, ";", ",");
            AV99DvoNroPatrimonioAuxiliar = A32DvoNroPatr;
            GXt_char1 = AV101CpeCodEntidade;
            // The loan code is found in two steps: formacodigoitemparatabelagenerica builds an
            // entity code from document, unit, sequence, volume and tome, and
            // retornacodigoemprestimodoitem returns the loan code for that entity code.
            new formacodigoitemparatabelagenerica(context ).execute(  A5DocNro,  A16UndCod,  A17DoeNroSequ,  A22DvoNroVolu,  A23DvoNroTomo, out  GXt_char1) ;
            AV101CpeCodEntidade = GXt_char1;
            GXt_char1 = AV100CodEmprestimoAuxiliar;
            new retornacodigoemprestimodoitem(context ).execute(  AV101CpeCodEntidade, out  GXt_char1) ;
            AV100CodEmprestimoAuxiliar = GXt_char1;
            // The current row is written after any extra line from the repeat branch, so a
            // previous row that is written again comes first in the file.
            if ( StringUtil.StrCmp(AV19IndImprime, "S") == 0 )
            {
               /* Execute user subroutine: 'GRAVAARQUIVOTEXTO' */
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
            }
            // The previous-row values are saved only after the print decision, because that
            // decision and the repeat branch must see the prior row, not the current one. A tombo
            // of 0 sets the previous tombo back to 0, so the next positive tombo starts a new
            // group.
            AV22NroTombAnt = A27DvoNroTomb;
            AV38DocNroAnterior = AV12DocNroAuxiliar;
            AV66TidCodAnterior = AV65TidCodAuxiliar;
            AV44UndCodAnterior = AV35UndCodAuxiliar;
            AV39DoeNroSequenciaAnterior = AV13DoeNroSequenciaAuxiliar;
            AV43DvoNroVolumeAnterior = AV17DvoNroVolumeAuxiliar;
            AV42DvoNroTomoAnterior = AV16DvoNroTomoAuxiliar;
            AV69DocDscTituloAnterior = AV68DocDscTituloAuxiliar;
            AV67DscChamadaAnterior = AV46DscChamadaAuxiliar;
            AV72NomAutorAnterior = AV71NomAutorAuxiliar;
            AV77DscEspecificacaoItemAnterior = AV74DscEspecificacaoItemAuxiliar;
            AV79DocNroEdicaoAnterior = AV78DocNroEdicaoAuxiliar;
            AV81DocAnoEdicaoAnterior = AV80DocAnoEdicaoAuxiliar;
            AV84NomEditoraAnterior = AV83NomEditoraAuxiliar;
            AV86CaeNomAnterior = AV85CaeNomAuxiliar;
            AV88LocNomAnterior = AV87LocNomAuxiliar;
            AV90DatCadastroAnterior = AV89DatCadastroAuxiliar;
            AV92DatAquisicaoAnterior = AV91DatAquisicaoAuxiliar;
            AV94TpaDscAnterior = AV93TpaDscAuxiliar;
            AV96DatBaixaAnterior = AV95DatBaixaAuxiliar;
            AV98DscMotivoBaixaAnterior = AV97DscMotivoBaixaAuxiliar;
            AV103DvoNroPatrimonioAnterior = AV99DvoNroPatrimonioAuxiliar;
            AV102CodEmprestimoAnterior = AV100CodEmprestimoAuxiliar;
            pr_default.readNext(0);
         }
         // After the loop, the cursor and the file are closed before the finish time is recorded.
         // Then cleanup ends the run.
         pr_default.close(0);
         AV63Ret = context.FileIOInstance.dfwclose();
         AV59Agora = DateTimeUtil.Now( context);
         GXt_char1 = AV58ValConteudoProcedimento;
         new pgsp166(context ).execute(  AV59Agora, out  GXt_char1) ;
         AV58ValConteudoProcedimento = "Finalizado as " + GXt_char1;
         new gravasituacaoprocedimentos(context ).execute(  AV56UsuCod,  AV57NomeProcedimento,  "Renovar", ref  AV58ValConteudoProcedimento) ;
         this.cleanup();
      }

      /// <summary>
      /// Builds one line from the Auxiliar fields only, so callers must load those fields first.
      /// The three dates are formatted by pgsp070 into separate scratch strings because all three
      /// are used in the same expression.
      /// </summary>
      protected void S111( )
      {
         /* 'GRAVAARQUIVOTEXTO' Routine */
         GXt_char1 = AV61Linha;
         new pgsp070(context ).execute(  AV89DatCadastroAuxiliar, out  GXt_char1) ;
         GXt_char2 = AV61Linha;
         new pgsp070(context ).execute(  AV91DatAquisicaoAuxiliar, out  GXt_char2) ;
         GXt_char3 = AV61Linha;
         new pgsp070(context ).execute(  AV95DatBaixaAuxiliar, out  GXt_char3) ;
         // Numbers go through Str with a fixed width and zero decimals, then Trim drops the
         // padding. For example, tombo 1234 with width 9 gives '     1234', then '1234'. Text
         // fields are trimmed as well.
         AV61Linha = StringUtil.Trim( StringUtil.Str( (decimal)(AV15DvoNroTomboAuxiliar), 9, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12DocNroAuxiliar), 6, 0)) + ";" + StringUtil.Trim( AV65TidCodAuxiliar) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(AV35UndCodAuxiliar), 3, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13DoeNroSequenciaAuxiliar), 4, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(AV17DvoNroVolumeAuxiliar), 6, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16DvoNroTomoAuxiliar), 2, 0)) + ";" + StringUtil.Trim( AV74DscEspecificacaoItemAuxiliar) + ";" + StringUtil.Trim( AV46DscChamadaAuxiliar) + ";" + StringUtil.Trim( AV68DocDscTituloAuxiliar) + ";" + StringUtil.Trim( AV71NomAutorAuxiliar) + ";" + StringUtil.Trim( AV78DocNroEdicaoAuxiliar) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(AV80DocAnoEdicaoAuxiliar), 4, 0)) + ";" + StringUtil.Trim( AV83NomEditoraAuxiliar) + ";" + StringUtil.Trim( AV85CaeNomAuxiliar) + ";" + StringUtil.Trim( AV87LocNomAuxiliar) + ";" + GXt_char1 + ";" + GXt_char2 + ";" + StringUtil.Trim( AV93TpaDscAuxiliar) + ";" + StringUtil.Trim( AV99DvoNroPatrimonioAuxiliar) + ";" + StringUtil.Trim( AV100CodEmprestimoAuxiliar) + ";" + GXt_char3 + ";" + StringUtil.Trim( AV97DscMotivoBaixaAuxiliar);
         // dfwptxt adds the whole line as one text value; dfwnext then closes the record.
         AV63Ret = context.FileIOInstance.dfwptxt( AV61Linha, 0);
         AV63Ret = context.FileIOInstance.dfwnext();
      }

      /// <summary>
      /// CloseOpenCursors has an empty body here. Connections are closed only when this instance
      /// created its own context; exitApplication then ends the procedure.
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
      /// Resets the working fields and builds pr_default, so it must run before executePrivate.
      /// Each P01UP2 buffer has one element because the loop reads one row at a time at index 0.
      /// </summary>
      public override void initialize( )
      {
         AV57NomeProcedimento = "";
         AV59Agora = (DateTime)(DateTime.MinValue);
         AV58ValConteudoProcedimento = "";
         AV62LocalArquivo = "";
         AV61Linha = "";
         AV9DataNula = DateTime.MinValue;
         scmdbuf = "";
         P01UP2_A544DvoDesVolu = new string[] {""} ;
         P01UP2_A25LocCod = new short[1] ;
         P01UP2_A13DocCodAssu = new string[] {""} ;
         P01UP2_A1340SupNroSequ = new short[1] ;
         P01UP2_n1340SupNroSequ = new bool[] {false} ;
         P01UP2_A18ForCod = new int[1] ;
         P01UP2_n18ForCod = new bool[] {false} ;
         P01UP2_A19TpaCod = new string[] {""} ;
         P01UP2_A24CaeCod = new short[1] ;
         P01UP2_A1236DvoIndDivu = new string[] {""} ;
         P01UP2_A1TidCod = new string[] {""} ;
         P01UP2_A17DoeNroSequ = new short[1] ;
         P01UP2_A22DvoNroVolu = new int[1] ;
         P01UP2_A23DvoNroTomo = new short[1] ;
         P01UP2_A487DitNroVolu = new string[] {""} ;
         P01UP2_A486DitNroTomo = new string[] {""} ;
         P01UP2_A489DitValExte = new string[] {""} ;
         P01UP2_A483DitAnoEdic = new string[] {""} ;
         P01UP2_A485DitNroEdic = new string[] {""} ;
         P01UP2_A945TidIndModo = new string[] {""} ;
         P01UP2_A493DocAnoEdic = new short[1] ;
         P01UP2_A190CaeNom = new string[] {""} ;
         P01UP2_A193LocNom = new string[] {""} ;
         P01UP2_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         P01UP2_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P01UP2_A1063TpaDsc = new string[] {""} ;
         P01UP2_n1063TpaDsc = new bool[] {false} ;
         P01UP2_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P01UP2_A543DvoDesMoti = new string[] {""} ;
         P01UP2_A32DvoNroPatr = new string[] {""} ;
         P01UP2_n32DvoNroPatr = new bool[] {false} ;
         P01UP2_A16UndCod = new short[1] ;
         P01UP2_A27DvoNroTomb = new int[1] ;
         P01UP2_A5DocNro = new int[1] ;
         A544DvoDesVolu = "";
         A13DocCodAssu = "";
         A19TpaCod = "";
         A1236DvoIndDivu = "";
         A1TidCod = "";
         A487DitNroVolu = "";
         A486DitNroTomo = "";
         A489DitValExte = "";
         A483DitAnoEdic = "";
         A485DitNroEdic = "";
         A945TidIndModo = "";
         A190CaeNom = "";
         A193LocNom = "";
         A30DvoDatCada = (DateTime)(DateTime.MinValue);
         A28DvoDatEfet = (DateTime)(DateTime.MinValue);
         A1063TpaDsc = "";
         A542DvoDatbaix = (DateTime)(DateTime.MinValue);
         A543DvoDesMoti = "";
         A32DvoNroPatr = "";
         A1270DocDscEdic = "";
         A1269DocDscAuto = "";
         A1272DocDscCham = "";
         A1268DocDscTitu = "";
         AV19IndImprime = "";
         AV20IndRepete = "";
         AV65TidCodAuxiliar = "";
         AV66TidCodAnterior = "";
         AV14DscTituloAuxiliar = "";
         AV40DscTituloAnterior = "";
         AV67DscChamadaAnterior = "";
         AV46DscChamadaAuxiliar = "";
         AV71NomAutorAuxiliar = "";
         AV72NomAutorAnterior = "";
         AV74DscEspecificacaoItemAuxiliar = "";
         AV77DscEspecificacaoItemAnterior = "";
         AV78DocNroEdicaoAuxiliar = "";
         AV79DocNroEdicaoAnterior = "";
         AV83NomEditoraAuxiliar = "";
         AV84NomEditoraAnterior = "";
         AV85CaeNomAuxiliar = "";
         AV86CaeNomAnterior = "";
         AV87LocNomAuxiliar = "";
         AV88LocNomAnterior = "";
         AV89DatCadastroAuxiliar = DateTime.MinValue;
         AV90DatCadastroAnterior = DateTime.MinValue;
         AV91DatAquisicaoAuxiliar = DateTime.MinValue;
         AV92DatAquisicaoAnterior = DateTime.MinValue;
         AV93TpaDscAuxiliar = "";
         AV94TpaDscAnterior = "";
         AV95DatBaixaAuxiliar = DateTime.MinValue;
         AV96DatBaixaAnterior = DateTime.MinValue;
         AV97DscMotivoBaixaAuxiliar = "";
         AV98DscMotivoBaixaAnterior = "";
         AV99DvoNroPatrimonioAuxiliar = "";
         AV103DvoNroPatrimonioAnterior = "";
         AV100CodEmprestimoAuxiliar = "";
         AV102CodEmprestimoAnterior = "";
         AV68DocDscTituloAuxiliar = "";
         AV75IndImprimeNroItem = "";
         AV76IndImprimePeriodo = "";
         AV101CpeCodEntidade = "";
         AV69DocDscTituloAnterior = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         // The provider receives the buffer arrays for cursor 0 and fills them on each fetch. This
         // is why the loop reads index 0 after every readNext.
         pr_default = new DataStoreProvider(context, new gravaarquivotextocomrelacaodetombos__default(),
            new Object[][] {
                new Object[] {
               P01UP2_A544DvoDesVolu, P01UP2_A25LocCod, P01UP2_A13DocCodAssu, P01UP2_A1340SupNroSequ, P01UP2_n1340SupNroSequ, P01UP2_A18ForCod, P01UP2_n18ForCod, P01UP2_A19TpaCod, P01UP2_A24CaeCod, P01UP2_A1236DvoIndDivu,
               P01UP2_A1TidCod, P01UP2_A17DoeNroSequ, P01UP2_A22DvoNroVolu, P01UP2_A23DvoNroTomo, P01UP2_A487DitNroVolu, P01UP2_A486DitNroTomo, P01UP2_A489DitValExte, P01UP2_A483DitAnoEdic, P01UP2_A485DitNroEdic, P01UP2_A945TidIndModo,
               P01UP2_A493DocAnoEdic, P01UP2_A190CaeNom, P01UP2_A193LocNom, P01UP2_A30DvoDatCada, P01UP2_A28DvoDatEfet, P01UP2_A1063TpaDsc, P01UP2_n1063TpaDsc, P01UP2_A542DvoDatbaix, P01UP2_A543DvoDesMoti, P01UP2_A32DvoNroPatr,
               P01UP2_n32DvoNroPatr, P01UP2_A16UndCod, P01UP2_A27DvoNroTomb, P01UP2_A5DocNro
               }
            }
         );
         // Clears the error code on the context before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Filter value passed to cursor 0 as its second argument.
      /// </summary>
      private short AV36UndCodPadr ;
      private short AV25ParmCodCategoriaEmprestimo ;
      private short AV8CodLocal ;
      private short AV48ParmTipSuporte ;
      /// <summary>
      /// Return code of the FileIOInstance open, write, next and close calls.
      /// </summary>
      private short AV63Ret ;
      private short A25LocCod ;
      private short A1340SupNroSequ ;
      private short A24CaeCod ;
      private short A17DoeNroSequ ;
      private short A23DvoNroTomo ;
      private short A493DocAnoEdic ;
      private short A16UndCod ;
      private short AV35UndCodAuxiliar ;
      private short AV44UndCodAnterior ;
      private short AV13DoeNroSequenciaAuxiliar ;
      private short AV39DoeNroSequenciaAnterior ;
      private short AV16DvoNroTomoAuxiliar ;
      private short AV42DvoNroTomoAnterior ;
      private short AV80DocAnoEdicaoAuxiliar ;
      private short AV81DocAnoEdicaoAnterior ;
      private int AV24NrTomboIni ;
      private int AV23NrTomboFim ;
      private int AV18ForCod ;
      private int AV60QtdRegistrosProcessados ;
      /// <summary>
      /// Tombo of the previous row, 0 before the first row. Every new-versus-repeat decision
      /// compares against it.
      /// </summary>
      private int AV22NroTombAnt ;
      private int A18ForCod ;
      private int A22DvoNroVolu ;
      private int A27DvoNroTomb ;
      private int A5DocNro ;
      private int AV12DocNroAuxiliar ;
      private int AV38DocNroAnterior ;
      private int AV17DvoNroVolumeAuxiliar ;
      private int AV43DvoNroVolumeAnterior ;
      private int AV15DvoNroTomboAuxiliar ;
      /// <summary>
      /// Set to 0 at the start of each run.
      /// </summary>
      private long AV28QtdAchada ;
      private string AV31TidCod ;
      private string AV21IndSituacaoTombos ;
      private string AV33TipSelecao ;
      private string AV34TpaCod ;
      private string AV27ParmCodClassificacaoInicial ;
      private string AV26ParmCodClassificacaoFinal ;
      /// <summary>
      /// User code, used to name the output file and the status entry. It is not passed to the
      /// cursor.
      /// </summary>
      private string AV56UsuCod ;
      private string AV57NomeProcedimento ;
      private string AV58ValConteudoProcedimento ;
      private string AV62LocalArquivo ;
      /// <summary>
      /// Holds the header first and then each formatted line before it is written.
      /// </summary>
      private string AV61Linha ;
      private string scmdbuf ;
      private string A13DocCodAssu ;
      private string A19TpaCod ;
      private string A1236DvoIndDivu ;
      private string A1TidCod ;
      private string A487DitNroVolu ;
      private string A486DitNroTomo ;
      private string A489DitValExte ;
      private string A483DitAnoEdic ;
      private string A485DitNroEdic ;
      private string A945TidIndModo ;
      private string A190CaeNom ;
      private string A193LocNom ;
      private string A1063TpaDsc ;
      private string A543DvoDesMoti ;
      private string A32DvoNroPatr ;
      private string A1270DocDscEdic ;
      private string A1269DocDscAuto ;
      private string A1272DocDscCham ;
      /// <summary>
      /// 'S' when the current row is to be written, otherwise 'N'. It is reset to 'N' at the start
      /// of each row.
      /// </summary>
      private string AV19IndImprime ;
      private string AV20IndRepete ;
      private string AV65TidCodAuxiliar ;
      private string AV66TidCodAnterior ;
      private string AV14DscTituloAuxiliar ;
      private string AV40DscTituloAnterior ;
      private string AV67DscChamadaAnterior ;
      private string AV46DscChamadaAuxiliar ;
      private string AV71NomAutorAuxiliar ;
      private string AV72NomAutorAnterior ;
      private string AV74DscEspecificacaoItemAuxiliar ;
      private string AV77DscEspecificacaoItemAnterior ;
      private string AV78DocNroEdicaoAuxiliar ;
      private string AV79DocNroEdicaoAnterior ;
      private string AV83NomEditoraAuxiliar ;
      private string AV84NomEditoraAnterior ;
      private string AV85CaeNomAuxiliar ;
      private string AV86CaeNomAnterior ;
      private string AV87LocNomAuxiliar ;
      private string AV88LocNomAnterior ;
      private string AV93TpaDscAuxiliar ;
      private string AV94TpaDscAnterior ;
      private string AV97DscMotivoBaixaAuxiliar ;
      private string AV98DscMotivoBaixaAnterior ;
      private string AV99DvoNroPatrimonioAuxiliar ;
      private string AV103DvoNroPatrimonioAnterior ;
      private string AV100CodEmprestimoAuxiliar ;
      private string AV102CodEmprestimoAnterior ;
      private string AV75IndImprimeNroItem ;
      private string AV76IndImprimePeriodo ;
      private string AV101CpeCodEntidade ;
      /// <summary>
      /// Scratch strings that receive out parameters. S111 needs all three at once for the three
      /// formatted dates.
      /// </summary>
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private DateTime AV59Agora ;
      private DateTime AV11DatIniPeriodo ;
      private DateTime AV10DatFimPeriodo ;
      /// <summary>
      /// Always DateTime.MinValue; passed to the cursor with the other filters.
      /// </summary>
      private DateTime AV9DataNula ;
      private DateTime A30DvoDatCada ;
      private DateTime A28DvoDatEfet ;
      private DateTime A542DvoDatbaix ;
      /// <summary>
      /// Auxiliar fields are what S111 formats. The matching Anterior fields keep the same values
      /// for the previous row until the next row overwrites them.
      /// </summary>
      private DateTime AV89DatCadastroAuxiliar ;
      private DateTime AV90DatCadastroAnterior ;
      private DateTime AV91DatAquisicaoAuxiliar ;
      private DateTime AV92DatAquisicaoAnterior ;
      private DateTime AV95DatBaixaAuxiliar ;
      private DateTime AV96DatBaixaAnterior ;
      private bool n1340SupNroSequ ;
      private bool n18ForCod ;
      private bool n1063TpaDsc ;
      private bool n32DvoNroPatr ;
      /// <summary>
      /// True once the first row of the current tombo group has been written in 'DUPLICADOS' mode;
      /// cleared whenever a larger tombo starts a new group.
      /// </summary>
      private bool AV45IndIncluiuPrimeiroRepetido ;
      /// <summary>
      /// Checked after every S111 call; when true, the run closes the cursor, calls cleanup and
      /// returns.
      /// </summary>
      private bool returnInSub ;
      private string A544DvoDesVolu ;
      private string A1268DocDscTitu ;
      private string AV68DocDscTituloAuxiliar ;
      private string AV69DocDscTituloAnterior ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for cursor 0, created in initialize. It is closed when the loop ends or on an
      /// early return.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers, filled by the provider on each read and copied into the A
      /// fields at the top of the loop.
      /// </summary>
      private string[] P01UP2_A544DvoDesVolu ;
      private short[] P01UP2_A25LocCod ;
      private string[] P01UP2_A13DocCodAssu ;
      private short[] P01UP2_A1340SupNroSequ ;
      private bool[] P01UP2_n1340SupNroSequ ;
      private int[] P01UP2_A18ForCod ;
      private bool[] P01UP2_n18ForCod ;
      private string[] P01UP2_A19TpaCod ;
      private short[] P01UP2_A24CaeCod ;
      private string[] P01UP2_A1236DvoIndDivu ;
      private string[] P01UP2_A1TidCod ;
      private short[] P01UP2_A17DoeNroSequ ;
      private int[] P01UP2_A22DvoNroVolu ;
      private short[] P01UP2_A23DvoNroTomo ;
      private string[] P01UP2_A487DitNroVolu ;
      private string[] P01UP2_A486DitNroTomo ;
      private string[] P01UP2_A489DitValExte ;
      private string[] P01UP2_A483DitAnoEdic ;
      private string[] P01UP2_A485DitNroEdic ;
      private string[] P01UP2_A945TidIndModo ;
      private short[] P01UP2_A493DocAnoEdic ;
      private string[] P01UP2_A190CaeNom ;
      private string[] P01UP2_A193LocNom ;
      private DateTime[] P01UP2_A30DvoDatCada ;
      private DateTime[] P01UP2_A28DvoDatEfet ;
      private string[] P01UP2_A1063TpaDsc ;
      private bool[] P01UP2_n1063TpaDsc ;
      private DateTime[] P01UP2_A542DvoDatbaix ;
      private string[] P01UP2_A543DvoDesMoti ;
      private string[] P01UP2_A32DvoNroPatr ;
      private bool[] P01UP2_n32DvoNroPatr ;
      private short[] P01UP2_A16UndCod ;
      private int[] P01UP2_A27DvoNroTomb ;
      private int[] P01UP2_A5DocNro ;
   }

}
