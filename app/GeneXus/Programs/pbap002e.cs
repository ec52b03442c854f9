/*
 * Seeds a system-configuration table (TELBEZA_CFGSISTEMA) and its numbered explanatory-text table
 * (TELBEZA_CFGSISDESC) from a built-in list of settings. executePrivate first fills four parallel
 * arrays with each setting's code, default value, one-character flag and description. For settings
 * that carry explanatory text, it calls S11810 straight away, which replaces that code's text rows
 * whatever the mode. Afterwards, one pass over the arrays either inserts codes that are missing
 * ("COMPLETA") or rewrites only the description of codes that exist ("CORRIGIR"). The nested
 * pbap002e__default class holds the SQL; its result buffers are the P019Y* arrays that the
 * procedure reads.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
/// <summary>
/// Procedure run with a mode string. Build it through one of the constructors, then call execute
/// (same thread) or executeSubmit (thread pool). All state lives in instance fields that initialize
/// sets up.
/// </summary>
public class pbap002e : GXProcedure
{
   /// <summary>
   /// Standalone entry point: it creates its own context and loads the data stores. IsMain = true
   /// makes cleanup close the connections this instance opened.
   /// </summary>
   public pbap002e( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetTheme("GeneXusX");
   }

   /// <summary>
   /// Used when another program calls this one inside its own context. IsMain = false keeps cleanup
   /// from closing connections that belong to the caller, though cleanup still commits the shared
   /// context.
   /// </summary>
   public pbap002e( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Runs synchronously on the caller's instance. The mode in aP0_TipFuncao decides what the final
   /// pass does: "COMPLETA" inserts missing codes, "CORRIGIR" refreshes descriptions, and any other
   /// value changes neither, though the explanatory-text rows are still rewritten.
   /// </summary>
   public void execute( string aP0_TipFuncao )
   {
      this.AV24TipFuncao = aP0_TipFuncao;
      // initialize must come first: it allocates the arrays and pr_default that executePrivate
      // indexes and executes without further checks.
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Fire-and-forget variant: the caller returns at once and gets no result or error back.
   /// </summary>
   public void executeSubmit( string aP0_TipFuncao )
   {
      pbap002e objpbap002e;
      // A fresh instance from the parameterless constructor gets its own context, so the queued
      // work shares no state with the caller. Because IsMain is true, that instance closes its own
      // connections in cleanup.
      objpbap002e = new pbap002e();
      objpbap002e.AV24TipFuncao = aP0_TipFuncao;
      objpbap002e.initialize();
      // The queued delegate is executePrivateCatch, so exceptions raised on the pool thread end up
      // in the event log.
      ThreadPool.QueueUserWorkItem( new WaitCallback( objpbap002e.executePrivateCatch));
   }

   /// <summary>
   /// The exception is written to the event log and not rethrown, since an exception left
   /// unhandled on a pool thread would end the whole process.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Design", e);
      }
   }

   /// <summary>
   /// Builds the table in memory and writes it in two stages. While the list is filled, every
   /// setting with explanatory text triggers S11810 at once, so those rows are deleted and
   /// re-inserted in every mode. Then a single loop over entries 1..AV20j talks to
   /// TELBEZA_CFGSISTEMA according to the mode.
   /// </summary>
   void executePrivate( )
   {
      // AV20j is a one-based entry counter and every slot is written at AV20j-1. For example, the
      // first entry goes to index 0, and after the last entry AV20j equals the number of settings.
      AV20j = 1;
      // Each entry fills the same index in four parallel arrays: code, default value (CfgValCont),
      // flag (CfgIndLibU) and description (CfgDesSign). These four are later copied together into
      // one row.
      AV9CfgCod[AV20j-1] = "IMP-CONSUL";
      AV11CfgDesCont[AV20j-1] = "N";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Imprime resultado da consulta";
      // The counter is advanced before each new entry and not after the last one, so AV20j always
      // points at the last filled slot. That is why the final loop runs while AV16i <= AV20j.
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "IGNDIGETIQ";
      AV11CfgDesCont[AV20j-1] = "N";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Ignora último dígito do código do usuário da biblioteca";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "PADRAO-BD";
      AV11CfgDesCont[AV20j-1] = "2";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Padrão do banco de dados. 1:XBase,2:C/S";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "DIALOG-DEV";
      AV11CfgDesCont[AV20j-1] = "NNNNS";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Padrões nas devoluções. Veja significado em Detalhes";
      // AV10CfgCodAux, AV8CfcDesCont and AV21QtdDetalhe are the inputs S11810 reads. They must all
      // be set before the call, which writes explanatory-text rows for this code only.
      AV10CfgCodAux = "DIALOG-DEV";
      // Index 0 becomes sequence number 1 in TELBEZA_CFGSISDESC, index 1 becomes 2, and so on, in
      // the order the lines should appear.
      AV8CfcDesCont[0] = "DEFINIÇÃO DO DIÁLOGO EXECUTADO DURANTE A DEVOLUÇÃO:";
      AV8CfcDesCont[1] = "Pos.1: Baixa multa (S/N)";
      AV8CfcDesCont[2] = "Pos.2: Imprime documento de cobrança (S/N)";
      AV8CfcDesCont[3] = "Pos.3: Desativa o usuário caso tenha multa (S/N)";
      AV8CfcDesCont[4] = "Pos.4: Imprime comprovante de devolução (S/N)";
      AV8CfcDesCont[5] = "Pos.5: Imprime tíquete avisando sobre reserva (S/N)";
      AV8CfcDesCont[6] = "-----";
      AV8CfcDesCont[7] = "Legenda: N:Não ,S:Sim";
      // Only the first AV21QtdDetalhe lines are written. Slots beyond that keep text from an
      // earlier setting and are never stored; DIALOG-BXA, for example, sets 4 lines, so slots 4..7
      // still hold DIALOG-DEV text.
      AV21QtdDetalhe = 8;
      /* Execute user subroutine: S11810 */
      S11810 ();
      // If the subroutine sets returnInSub, the procedure commits, releases resources and leaves
      // before adding the remaining entries. The final insert/update pass then never runs.
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "DIALOG-BXA";
      AV11CfgDesCont[AV20j-1] = "S";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Padrões nas baixas de penalidades. Veja detalhes.";
      // Reusing AV10CfgCodAux for the next code makes S11810 delete and rewrite the rows for
      // DIALOG-BXA and leave DIALOG-DEV's new rows alone.
      AV10CfgCodAux = "DIALOG-BXA";
      AV8CfcDesCont[0] = "DEFINIÇÃO DO DIÁLOGO EXECUTADO DURANTE A BAIXA DE PENALIDADES:";
      AV8CfcDesCont[1] = "Pos.1: Imprime recibo (S/N)";
      AV8CfcDesCont[2] = "-----";
      AV8CfcDesCont[3] = "Legenda: N:Não ,S:Sim";
      // Four lines here: a heading, one position rule, a separator and a legend, stored as
      // sequence numbers 1 to 4.
      AV21QtdDetalhe = 4;
      /* Execute user subroutine: S11810 */
      S11810 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "LIMITMULTA";
      AV11CfgDesCont[AV20j-1] = "0";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Valor limite de multa para permitir novo empréstimo";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "CABCONSADM";
      AV11CfgDesCont[AV20j-1] = "N";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Imprime cabeçalho nas consultas administrativas";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "MULTASABAD";
      AV11CfgDesCont[AV20j-1] = "S";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Cobra multa nos sábados";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "MULTADOFER";
      AV11CfgDesCont[AV20j-1] = "S";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Cobra multa nos domingos e feriados";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "OPCCATALOG";
      AV11CfgDesCont[AV20j-1] = "003NS";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Opções da catalogação. Veja significado em Detalhes";
      AV10CfgCodAux = "OPCCATALOG";
      AV8CfcDesCont[0] = "OPÇÕES DA CATALOGAÇÃO:";
      AV8CfcDesCont[1] = "Pos.1 a 3: Quantidade de autoria principal (999)";
      AV8CfcDesCont[2] = "Pos.4 a 4: Informa falta de ponto na classificação (S/N)";
      AV8CfcDesCont[3] = "Pos.5 a 5: Converte código do autor para formato X999x (S/N)";
      AV8CfcDesCont[4] = "-----";
      AV8CfcDesCont[5] = "Legenda: N:Não ,S:Sim";
      AV21QtdDetalhe = 6;
      /* Execute user subroutine: S11810 */
      S11810 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "ZOOMUSUCSU";
      AV11CfgDesCont[AV20j-1] = "N";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Libera ZOOM de usuários na consulta do usuário final (Reserva)";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "CONSU-NMCD";
      AV11CfgDesCont[AV20j-1] = "CÓDIGO";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Exibir nome ou código do usuário nas consultas gerais (NOME/CÓDIGO)";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "DATAVERRES";
      AV11CfgDesCont[AV20j-1] = "01/02/2005";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Data da última verificação da validade das reservas";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "ID-VERSAO ";
      AV11CfgDesCont[AV20j-1] = "MultiAcervo Versão 22.1";
      // One of the few entries whose flag is "N"; most entries use "S". The flag is stored as
      // given and this procedure never reads it back.
      AV13CfgIndLibe[AV20j-1] = "N";
      AV12CfgDesSign[AV20j-1] = "Identificação da versão do sistema";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "MSG-CEMPR1";
      // A single space as default value. In the blank-code check at the end, only the code is
      // trimmed, never the value, so these entries are inserted like any other.
      AV11CfgDesCont[AV20j-1] = " ";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Mensagem a imprimir no comprovante de empréstimo - linha 1";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "MSG-CEMPR2";
      AV11CfgDesCont[AV20j-1] = " ";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Mensagem a imprimir no comprovante de empréstimo - linha 2";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "CONFETQLOM";
      AV11CfgDesCont[AV20j-1] = "CLNNCANNEDAENEVLTDNNNNNNNSSN011N--------";
      // This value gets no explanatory text because S11810 is not called for it, and its flag is
      // "N".
      AV13CfgIndLibe[AV20j-1] = "N";
      AV12CfgDesSign[AV20j-1] = "Configurações das etiquetas de lombada";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "LC-CARTA-R";
      AV11CfgDesCont[AV20j-1] = " ";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Linha comando carta renovação assinatura";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "LC-CARTA-F";
      AV11CfgDesCont[AV20j-1] = " ";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Linha comando carta fascículo não recebido";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "CTR-CENTRO";
      AV11CfgDesCont[AV20j-1] = "N";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Controla centros de custo: S/N";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "IMP-DEP-CI";
      AV11CfgDesCont[AV20j-1] = "S";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Imprime departamento leitor circulação: S/N";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "MSG-DEF-CI";
      AV11CfgDesCont[AV20j-1] = "S";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Imprime mensagem default circulação: S/N";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "DIAS-INI-C";
      AV11CfgDesCont[AV20j-1] = "0";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Dias para início de circulação";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "ESTILO-CAB";
      AV11CfgDesCont[AV20j-1] = "NORMAL";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Estilo de cabeçalhos para relatórios: NORMAL/MODERNO";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "QTD-DIAS-L";
      AV11CfgDesCont[AV20j-1] = "1";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Dias para leitura padrão";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "MSG-PERIOD";
      AV11CfgDesCont[AV20j-1] = "";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Mensagem circulação periódicos";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "VINCLOCUSU";
      AV11CfgDesCont[AV20j-1] = "N";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Checar, nos empréstimos, vínculo de local com usuário do sistema";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "CORBACKWEB";
      AV11CfgDesCont[AV20j-1] = "255 255 255";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Cor da tela de fundo (background) das páginas web: NNN NNN NNN (RGB)";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "URLPAGPRIN";
      AV11CfgDesCont[AV20j-1] = "http://www.library.example";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Endereço (URL) da página principal da instituição";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "URLCOTACAO";
      AV11CfgDesCont[AV20j-1] = "http://appserver.example:8080/acer_ppt/servlet/quariren058";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Endereço (URL) para fornecedor informar cotações";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "EMAILRESDV";
      AV11CfgDesCont[AV20j-1] = "N";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Na devolução, envia e-mail para primeiro usuário com reserva (S/N)";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "WEB-PREFER";
      AV11CfgDesCont[AV20j-1] = "MSSSCSSNN3NSSSSS";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Preferências gerais para módulo Web. Veja significado em Detalhes.";
      AV10CfgCodAux = "WEB-PREFER";
      AV8CfcDesCont[0] = "PREFERÊNCIAS GERAIS PARA MÓDULO WEB:";
      AV8CfcDesCont[1] = "Pos.1: Opção Web: Fale com a biblioteca. S(Sistema operacional) / M(MultiAcervo) / N(Nenhum)";
      AV8CfcDesCont[2] = "Pos.2: Pede senha ao usuário da biblioteca nos acessos web: S(sim) / N(não)";
      AV8CfcDesCont[3] = "Pos.3: Função renovação liberada: N (não)/S (sim, ignorando validade)/V (sim, respeitando validade)";
      AV8CfcDesCont[4] = "Pos.4: Função DSI liberada: S(sim) / N(não)";
      AV8CfcDesCont[5] = "Pos.5: Campo usado para o login do leitor. C(Cadastro) / F(CPF)";
      AV8CfcDesCont[6] = "Pos.6: Executa teste de conexão válida (Exige uso de cookies): S(sim) / N(não)";
      AV8CfcDesCont[7] = "Pos.7: Permite que o usuário mude seu e-mail através da web: S(sim) / N(não)";
      AV8CfcDesCont[8] = "Pos.8: Função sugestão de aquisições liberada: S(sim) / N(não)";
      AV8CfcDesCont[9] = "Pos.9: Função acervo bibliográfico liberada: S(sim) / N(não)";
      AV8CfcDesCont[10] = "Pos.10: Qtd. máxima de meses permitidos na listagem das aquisições ( De 0 a 9 )";
      AV8CfcDesCont[11] = "Pos.11: Função folksonomia liberada: S(sim) / N(não)";
      AV8CfcDesCont[12] = "Pos.12: Exibir atalho para consulta Legislação";
      AV8CfcDesCont[13] = "Pos.13: Exibir atalho para Thesaurus";
      AV8CfcDesCont[14] = "Pos.14: Exibir atalho para APP MultiAcervo";
      AV8CfcDesCont[15] = "Pos.15: Exibe campos Marc para permitir intercâmbio";
      AV8CfcDesCont[16] = "Pos.16: Exibe comentários no detalhamento do documento";
      // Seventeen lines, the largest detail set here; it fits the 30 slots allocated for
      // AV8CfcDesCont in initialize.
      AV21QtdDetalhe = 17;
      /* Execute user subroutine: S11810 */
      S11810 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "ALINHAUSBD";
      AV11CfgDesCont[AV20j-1] = "N";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Alinha a direita o código do usuário da biblioteca (S/N)";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "LIBNOVOARQ";
      AV11CfgDesCont[AV20j-1] = "N";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Libera novo arquivo vinculado: N(não)/SS(sim,com senha)/SN(sim,sem s.)";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "USUARIOCIR";
      AV11CfgDesCont[AV20j-1] = "TU";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Roteiro de circulação usa TU (tab. usuários) / LA (leitores avulsos)";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "CDUSBVISAO";
      AV11CfgDesCont[AV20j-1] = "N";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Cadastro usuários da Biblioteca é uma visão e é inalterável. S/N";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "FORMA-CONS";
      AV11CfgDesCont[AV20j-1] = "M";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Forma detalhamento resultado da consulta. M:MultiAcervo/R:Referência";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "PREF-CPEMP";
      AV11CfgDesCont[AV20j-1] = "0300";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Preferências para comprovante de empréstimo: Veja detalhes";
      AV10CfgCodAux = "PREF-CPEMP";
      AV8CfcDesCont[0] = "Preferências para comprovante de empréstimo:";
      AV8CfcDesCont[1] = "Posição 1 a 2: Qtd. linhas a imprimir antes do nome (Válido somente na Bematech)";
      AV8CfcDesCont[2] = "Posição 3 a 4: Qtd. linhas a imprimir ao final do comprovante (todos os layouts)";
      // According to the lines written for this code, positions 1–2 and 3–4 of the default "0300"
      // are two-digit counts: 03 lines before the name and 00 lines at the end.
      AV21QtdDetalhe = 3;
      /* Execute user subroutine: S11810 */
      S11810 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "IDENTANEXO";
      AV11CfgDesCont[AV20j-1] = "N";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Exige identificação do usuário para dar download em documentos anexos (web)";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "CRTHELPWEB";
      AV11CfgDesCont[AV20j-1] = "0";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Nr. mensagem com informações para mural eletrônico (Módulo Leitor)";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "CRTHELPUSB";
      AV11CfgDesCont[AV20j-1] = "0";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Nr. mensagem com instruções sobre código e senha do leitor Web";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "CRTHELPDSI";
      AV11CfgDesCont[AV20j-1] = "0";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Nr. mensagem com instruções sobre DSI na Web";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "IMP-IDBCAR";
      AV11CfgDesCont[AV20j-1] = "S";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Imprime identificação da biblioteca na carteira do usuário ( S/N )";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "IDIESACAFE";
      AV11CfgDesCont[AV20j-1] = " ";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Código identificador da IES , fornecido pela ACAFE";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "IDCMPACAFE";
      AV11CfgDesCont[AV20j-1] = " ";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Código identificador do Campus , fornecido pela ACAFE";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "IMP-LOGRES";
      AV11CfgDesCont[AV20j-1] = "S";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Imprime mudanças efetuadas nas reservas";
      AV10CfgCodAux = "IMP-LOGRES";
      AV8CfcDesCont[0] = "S: Sim, inclusive com gravação das ocorrências";
      AV8CfcDesCont[1] = "R: Sim, mas sem gravação das ocorrências";
      AV8CfcDesCont[2] = "N: Não imprime mas grava as ocorrências";
      // The lines here list the allowed values without a heading line, so sequence 1 is the "S"
      // option.
      AV21QtdDetalhe = 3;
      /* Execute user subroutine: S11810 */
      S11810 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "TOMBO-LOTE";
      AV11CfgDesCont[AV20j-1] = "L";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Indica se a inserção de tombos em lote pode ser executada. Veja detalhes.";
      AV10CfgCodAux = "TOMBO-LOTE";
      AV8CfcDesCont[0] = "L (Livre): Sistema liberado para inserir tombos em lote";
      AV8CfcDesCont[1] = "O (Ocupado): Alguma inserção de tombos em lote está sendo executada. Deve-se aguardar.";
      AV21QtdDetalhe = 2;
      /* Execute user subroutine: S11810 */
      S11810 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "WEB-ENDAPP";
      AV11CfgDesCont[AV20j-1] = "http://nome_do_host:8080/multiacervo/";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Endereço da aplicação na WEB.";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "SENHA-CDUS";
      AV11CfgDesCont[AV20j-1] = "C";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Forma de gravação da senha do usuário final: C (criptografada) / N (normal)";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "RESERVALIB";
      AV11CfgDesCont[AV20j-1] = "SNN";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Preferências gerais para as reservas. Veja significado nos detalhes.";
      AV10CfgCodAux = "RESERVALIB";
      AV8CfcDesCont[0] = "Posição 1: Permitir reservas pelo leitor (S/N)";
      AV8CfcDesCont[1] = "Posição 2: Informar responsável          (S/N)";
      AV8CfcDesCont[2] = "Posição 3: Agrupar unidades depositárias (S/N)";
      AV21QtdDetalhe = 3;
      /* Execute user subroutine: S11810 */
      S11810 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "PATH-TEMPS";
      AV11CfgDesCont[AV20j-1] = "c:\\aplicativos\\multiacervo\\Temp\\";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Caminho (path) comum para arquivos temporários. Ex: c:\\aplicativos\\multiacervo\\Temp\\";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "PATH-I2709";
      AV11CfgDesCont[AV20j-1] = "/biblioteca/exportacao/";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Caminho (path) para criação arquivos ISO-2709 (resultado consulta)";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "PATH-CADLE";
      AV11CfgDesCont[AV20j-1] = "/biblioteca/importacao/";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Caminho (path) para leitura de arquivo texto com cadastro de leitores";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "CODE-CADLE";
      AV11CfgDesCont[AV20j-1] = "Windows-1252";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Codificação (Encoding) de arquivo texto com cadastro de leitores, usado na importação";
      AV10CfgCodAux = "CODE-CADLE";
      AV8CfcDesCont[0] = "Indica o código da tabela de caracteres. Algumas opções: Windows-1252, UTF-8";
      AV21QtdDetalhe = 1;
      /* Execute user subroutine: S11810 */
      S11810 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "END-BIOMET";
      AV11CfgDesCont[AV20j-1] = "http://localhost:9000/api/public/v1/captura/";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "URL (path) da biblioteca do leitor biométrico (JAVA)";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "PATH-FOTOS";
      AV11CfgDesCont[AV20j-1] = " ";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Caminho (path) comum para fotos dos usuários da biblioteca";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "REGULARID.";
      // Per its detail lines, the first two characters "10" are the line count for the letterhead.
      // The next three N characters are the three print switches, and the title follows from
      // position 6 on.
      AV11CfgDesCont[AV20j-1] = "10NNNDECLARAÇÃO DE REGULARIDADE";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Preferências para declaração de regularidade.";
      AV10CfgCodAux = "REGULARID.";
      AV8CfcDesCont[0] = "PREFERÊNCIAS PARA DECLARAÇÃO DE REGULARIDADE:";
      AV8CfcDesCont[1] = "Pos.1 a 2: LL=Logotipo leitor / LE=Logotipo empresa / 99=Qtd.linhas para timbre ( Exemplo:10)";
      AV8CfcDesCont[2] = "Pos.3: Imprimir campo turma [ S / N ]";
      AV8CfcDesCont[3] = "Pos.4: Imprimir operador [ S / N ]";
      AV8CfcDesCont[4] = "Pos.5: Imprimir responsável [ S / N ]";
      AV8CfcDesCont[5] = "Pos.6 em diante: Título do documento";
      AV21QtdDetalhe = 6;
      /* Execute user subroutine: S11810 */
      S11810 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "AUTORIDADE";
      AV11CfgDesCont[AV20j-1] = "S";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Formato MARC 21 Autorithy está sendo usado (S/N)";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "LINGUAGEMW";
      AV11CfgDesCont[AV20j-1] = "JAVA";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Linguagem utilizada no ambiente Web: JAVA ou .NET";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "AVISOS-AUT";
      AV11CfgDesCont[AV20j-1] = "000N000";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Automatizar envio de avisos por e-mail. Veja layout em Detalhes.";
      AV10CfgCodAux = "AVISOS-AUT";
      AV8CfcDesCont[0] = "AUTOMATIZAR ENVIO DE AVISOS POR E-MAIL, PARA TODAS UNIDADES DEPOSITÁRIAS:";
      AV8CfcDesCont[1] = "Pos.1 a 3: Número da mensagem para aviso de atraso. Deixe 000 para não enviar.";
      AV8CfcDesCont[2] = "Pos.4 a 4: Aviso de vencimento. N:Não envia / S ou A: Envia p/hoje / T ou A: Envia p/prox.dia";
      AV8CfcDesCont[3] = "Pos.5 a 7: Número da mensagem para aniversariantes do dia. Deixe 000 para não enviar.";
      AV8CfcDesCont[4] = "---";
      AV8CfcDesCont[5] = "Deve-se agendar dentro do sistema operacional a execução da tarefa de envios.";
      AV8CfcDesCont[6] = "Consulte a documentação para obter o nome do programa.";
      AV21QtdDetalhe = 7;
      /* Execute user subroutine: S11810 */
      S11810 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "LOGOLEITOR";
      AV11CfgDesCont[AV20j-1] = "logo.gif";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Nome do arquivo com logomarca da biblioteca, para exibição no módulo Leitor (jpg, bmp, gif)";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "LOGO-CABEC";
      AV11CfgDesCont[AV20j-1] = "";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Caminho e nome do arquivo com logomarca da instituição. Uso nos relatórios (jpg, bmp, gif)";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "PDFORIENTA";
      AV11CfgDesCont[AV20j-1] = "";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Arquivo PDF com orientações na página inicial do leitor. Deixe brancos para não exibir.";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "MSGATENCAO";
      AV11CfgDesCont[AV20j-1] = "";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Texto a ser apresentação em destaque na tela de consulta do leitor.";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "WS-LPREFER";
      AV11CfgDesCont[AV20j-1] = "N";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Definir preferências para integrar cadastro de leitores via web service.";
      AV10CfgCodAux = "WS-LPREFER";
      AV8CfcDesCont[0] = "PREFERÊNCIAS PARA INTEGRAÇÃO DE LEITORES VIA WS.";
      AV8CfcDesCont[1] = "Pos.1: Senha é obrigatória (S/N)";
      AV8CfcDesCont[2] = "-----";
      AV8CfcDesCont[3] = "Legenda: N:Não ,S:Sim";
      AV21QtdDetalhe = 4;
      /* Execute user subroutine: S11810 */
      S11810 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "PREFLEITOR";
      AV11CfgDesCont[AV20j-1] = "A";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Preferências para leitor. Veja significado em Detalhes";
      AV10CfgCodAux = "PREFLEITOR";
      AV8CfcDesCont[0] = "PREFERÊNCIAS PARA MANUSEIO DO CADASTRO DE LEITORES:";
      AV8CfcDesCont[1] = "Pos.1: Validade novo leitor (A:Fim do ano / B:12 meses)";
      AV21QtdDetalhe = 2;
      /* Execute user subroutine: S11810 */
      S11810 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "TEXTOFOLKS";
      AV11CfgDesCont[AV20j-1] = "Clique aqui caso deseje sugerir novas expressões para recuperação deste documento.";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Descrição da mensagem para link de entrada da folksonomia";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "WEB-ENDFOT";
      AV11CfgDesCont[AV20j-1] = "";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Endereço (URL) comum para fotos dos leitores. Ex: http://server/multiacervo/fotos/";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "END-ATEMPS";
      AV11CfgDesCont[AV20j-1] = "http://server/multiacervo/Temp/";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Endereço (URL) comum para arquivos temporários. Ex: http://server/multiacervo/Temp/";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "CRT-LEITOR";
      AV11CfgDesCont[AV20j-1] = "";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Nr. mensagem com informações apresentadas na tela inicial do módulo Leitor.";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "CRT-RGLMTO";
      AV11CfgDesCont[AV20j-1] = "";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Nr. mensagem com o regulamento da biblioteca (módulo Leitor).";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "PREF-ETQTB";
      AV11CfgDesCont[AV20j-1] = "N0000A";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Preferências globais para etiqueta de identificação (tombo). Ver detalhes.";
      AV10CfgCodAux = "PREF-ETQTB";
      AV8CfcDesCont[0] = "PREFERÊNCIAS GLOBAIS PARA ETIQUETA DE IDENTIFICAÇÃO.";
      AV8CfcDesCont[1] = "Pos.1: Tratar dígito verificador, com hífen, na leitura (S/N)";
      AV8CfcDesCont[2] = "Pos.2 a 3: Coluna inicial de caracteres a ignorar. Exemplo: 08. Se igual a 00, não ignora nada.";
      AV8CfcDesCont[3] = "Pos.4 a 5: Usar procedimento específico. Ignora se igual a 00. Consulte suporte para demais valores";
      AV8CfcDesCont[4] = "Pos.6: Modelo complemento na impressão. A:Tombo e chamada / B:Exemplar, tombo e documento";
      AV8CfcDesCont[5] = "-----";
      AV8CfcDesCont[6] = "Legenda: N:Não ,S:Sim";
      AV21QtdDetalhe = 7;
      /* Execute user subroutine: S11810 */
      S11810 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "EXP-VISAOL";
      AV11CfgDesCont[AV20j-1] = "Todas";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Un.depositárias/Locais para visão documentos. Formato: [Todas | 999-999,999-Todas,999-999]";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "DATA-AVISO";
      AV11CfgDesCont[AV20j-1] = "01/07/2014";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Data do envio de informativos aos leitores (Programa hoje). Formato DD/MM/AAAA";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "CRT-INFORM";
      AV11CfgDesCont[AV20j-1] = "";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Nr. mensagem para informações gerais no módulo Leitor (Ícone Informações)";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "CRT-BIBLDG";
      AV11CfgDesCont[AV20j-1] = "";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Nr. mensagem para biblioteca digital no módulo Leitor";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "PREF-SENHA";
      // Per the two position lines for this code, "0130" reads as a minimum of 01 and a maximum of
      // 30 characters.
      AV11CfgDesCont[AV20j-1] = "0130";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Preferências globais para quantidade de caracteres na senha. Ver detalhes.";
      AV10CfgCodAux = "PREF-SENHA";
      AV8CfcDesCont[0] = "PREFERÊNCIAS GLOBAIS PARA QUANTIDADE DE CARACTERES NA SENHA.";
      AV8CfcDesCont[1] = "Pos.1 a 2: Quantidade mínima de caracteres";
      AV8CfcDesCont[2] = "Pos.3 a 4: Quantidade máxima de caracteres";
      AV21QtdDetalhe = 3;
      /* Execute user subroutine: S11810 */
      S11810 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "PREF-RENOV";
      AV11CfgDesCont[AV20j-1] = "N";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Preferências para renovação.";
      AV10CfgCodAux = "PREF-RENOV";
      AV8CfcDesCont[0] = "Pos.1 a 1: Exige autenticação do leitor na renovação. S(sim) / N(não).";
      AV21QtdDetalhe = 1;
      /* Execute user subroutine: S11810 */
      S11810 ();
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "CLASLEITOR";
      AV11CfgDesCont[AV20j-1] = "Local de trabalho/Setor";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Classificação para leitores. Exemplos: Local de trabalho/Setor; Cor/Etnia; Área/Especialidade";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "DCMPLEITOR";
      AV11CfgDesCont[AV20j-1] = "PIS";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Nome de campo para documentação complementar do leitor. Exemplo: PIS, Certidão nascimento";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "SEQCHAMADA";
      AV11CfgDesCont[AV20j-1] = "0";
      AV13CfgIndLibe[AV20j-1] = "N";
      AV12CfgDesSign[AV20j-1] = "Número da maior sequência decimal registrada na base de dados, para uso nos subcampos";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "SEMELHANTE";
      AV11CfgDesCont[AV20j-1] = "93";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Pct.mínimo de semelhança para recuperar na pesquisa. Valores entre 85 e 100. Default 93.";
      AV20j = (short)(AV20j+1);
      AV9CfgCod[AV20j-1] = "ALERTAHOJE";
      AV11CfgDesCont[AV20j-1] = "";
      AV13CfgIndLibe[AV20j-1] = "S";
      AV12CfgDesSign[AV20j-1] = "Aviso de que a função HOJE não é executado a pelo menos 2 dias úteis.";
      // Checked once, after the whole list is built, against the 300 slots allocated in
      // initialize. It only adds a warning to GX_msglist; the write pass still runs.
      if ( AV20j > 300 )
      {
         GX_msglist.addItem("Atenção: Esgotou tabela de configurações ( BAP002A )");
      }
      // Single write pass over every filled slot. Both mode tests below are plain ifs on the same
      // value, so at most one of them matches per entry.
      AV16i = 1;
      while ( AV16i <= AV20j )
      {
         // StringUtil.Substring is one-based, so (1, 10) keeps the first ten characters, the width
         // of the CfgCod parameter. "ID-VERSAO " keeps its trailing space here, because the trim
         // below only feeds the blank test.
         AV10CfgCodAux = StringUtil.Substring( AV9CfgCod[AV16i-1], 1, 10);
         // A code that is empty or made only of spaces is reported and skipped: no row is looked
         // up, inserted or updated for that slot.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10CfgCodAux)) )
         {
            // Str(AV16i, 4, 0) right-aligns the slot number in four characters, so slot 7 is
            // reported as "   7".
            GX_msglist.addItem("Tentativa de inserir configuração em branco. &i = "+StringUtil.Str( (decimal)(AV16i), 4, 0));
         }
         else
         {
            // "COMPLETA" adds only what is missing. Existing rows keep their stored value, flag
            // and description, so changes made in the database survive a rerun.
            if ( StringUtil.StrCmp(AV24TipFuncao, "COMPLETA") == 0 )
            {
               // Starts at "N" for every entry so the result of an earlier code cannot carry over.
               AV18IndExiste = "N";
               /* Using cursor P019Y2 */
               pr_default.execute(0, new Object[] {AV10CfgCodAux});
               // The loop ends when the cursor reports status 101. One fetched row is enough to
               // prove the code exists, so the body only records "S" before leaving.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A122CfgCod = P019Y2_A122CfgCod[0];
                  A126CfgTipCamp = P019Y2_A126CfgTipCamp[0];
                  AV18IndExiste = "S";
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               // Closing cursor 0 before the insert means each code's lookup and insert are
               // separate statements on the same data store.
               pr_default.close(0);
               if ( StringUtil.StrCmp(AV18IndExiste, "N") == 0 )
               {
                  A122CfgCod = AV10CfgCodAux;
                  A127CfgValCont = AV11CfgDesCont[AV16i-1];
                  A125CfgIndLibU = AV13CfgIndLibe[AV16i-1];
                  A124CfgDesSign = AV12CfgDesSign[AV16i-1];
                  // New rows always get "C" in CfgTipCamp. The value read into A126CfgTipCamp from
                  // the lookup is not used in this branch.
                  A126CfgTipCamp = "C";
                  /*
                     INSERT RECORD ON TABLE TELBEZA_CFGSISTEMA
                  */
                  /* Using cursor P019Y3 */
                  pr_default.execute(1, new Object[] {A122CfgCod, A124CfgDesSign, A127CfgValCont, A125CfgIndLibU, A126CfgTipCamp});
                  pr_default.close(1);
                  // The insert's status is read after the close. A status of 1 sets Gx_err to 1
                  // and loads the GXM_noupdate message. Any other status clears both, so only the
                  // last insert's outcome stays visible once the loop ends.
                  if ( (pr_default.getStatus(1) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
            // "CORRIGIR" touches only codes already in the table: a missing code fetches no row
            // and is not inserted. Only CfgDesSign changes; value, flag and type stay as stored.
            if ( StringUtil.StrCmp(AV24TipFuncao, "CORRIGIR") == 0 )
            {
               /* Using cursor P019Y4 */
               pr_default.execute(2, new Object[] {AV10CfgCodAux});
               // Same pattern as the lookup above: the first row fetched for the code is updated,
               // and the loop is left right after.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A122CfgCod = P019Y4_A122CfgCod[0];
                  A126CfgTipCamp = P019Y4_A126CfgTipCamp[0];
                  A124CfgDesSign = P019Y4_A124CfgDesSign[0];
                  // The description just fetched is overwritten at once with the built-in text for
                  // this slot, and that text is what P019Y5 writes.
                  A124CfgDesSign = AV12CfgDesSign[AV16i-1];
                  /* Using cursor P019Y5 */
                  pr_default.execute(3, new Object[] {A124CfgDesSign, A122CfgCod});
                  // P019Y5 takes the description first and the code second, the order of its
                  // ParDef list in pbap002e__default.
                  pr_default.close(3);
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               // Cursor 2 is closed after the loop whether or not a row was found, so the next
               // entry can execute it again.
               pr_default.close(2);
            }
         }
         AV16i = (short)(AV16i+1);
      }
      // Reached after every slot has been processed. It commits the inserts and updates made in
      // this pass together with the explanatory-text rows written earlier.
      cleanup();
   }

   /// <summary>
   /// Replaces all explanatory text for the code in AV10CfgCodAux. It deletes every
   /// TELBEZA_CFGSISDESC row for that code, then inserts AV8CfcDesCont[0..AV21QtdDetalhe-1] with
   /// sequence numbers starting at 1. Running it twice for one code leaves the same rows rather
   /// than duplicates.
   /// </summary>
   protected void S11810( )
   {
      /* Using cursor P019Y8 */
      pr_default.execute(4, new Object[] {AV10CfgCodAux});
      // The delete runs before any insert, so the new sequence numbers 1..n cannot meet rows left
      // from an earlier run. Lines that an earlier run stored beyond n are removed too.
      pr_default.close(4);
      // For DIALOG-DEV, AV21QtdDetalhe is 8, so the loop inserts sequences 1 to 8 from slots 0 to
      // 7. A count of 0 would leave the code with no rows at all after the delete.
      AV17iDet = 1;
      while ( AV17iDet <= AV21QtdDetalhe )
      {
         A122CfgCod = AV10CfgCodAux;
         // The one-based loop counter doubles as the stored sequence number, while the array is
         // read at AV17iDet-1.
         A121CfcNroSeq = AV17iDet;
         A120CfcDesCont = AV8CfcDesCont[AV17iDet-1];
         /*
            INSERT RECORD ON TABLE TELBEZA_CFGSISDESC
         */
         /* Using cursor P019Y9 */
         pr_default.execute(5, new Object[] {A122CfgCod, A121CfcNroSeq, A120CfcDesCont});
         pr_default.close(5);
         // Same status rule as the configuration insert: status 1 sets Gx_err to 1 and the
         // GXM_noupdate message, and any other status clears them. Only the last line's outcome is
         // kept.
         if ( (pr_default.getStatus(5) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         AV17iDet = (short)(AV17iDet+1);
      }
   }

   /// <summary>
   /// Common exit for both the normal end and the returnInSub path. It commits before releasing
   /// connections, so the work is made permanent whatever the path.
   /// </summary>
   protected void cleanup( )
   {
      // The string passed here is an identifier for this commit; it is not a table or code.
      context.CommitDataStores( "PBap002e");
      CloseOpenCursors();
      // Only a procedure that built its own context closes the connections. When a caller's
      // context was passed in, its connections stay open for the caller.
      if ( IsMain )
      {
         context.CloseConnections() ;
      }
      exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Allocates every buffer before use: four configuration arrays of 300 slots, 30
   /// explanatory-text slots, and the one-element result arrays the cursors fill.
   /// </summary>
   public override void initialize( )
   {
      // Every slot starts as an empty string so unused slots hold "" rather than null.
      AV9CfgCod = new string[300] ;
      for ( GX_I = 1 ; GX_I <= 300 ; GX_I++ )
      {
         AV9CfgCod[GX_I-1] = "";
      }
      AV11CfgDesCont = new string[300] ;
      for ( GX_I = 1 ; GX_I <= 300 ; GX_I++ )
      {
         AV11CfgDesCont[GX_I-1] = "";
      }
      AV13CfgIndLibe = new string[300] ;
      for ( GX_I = 1 ; GX_I <= 300 ; GX_I++ )
      {
         AV13CfgIndLibe[GX_I-1] = "";
      }
      AV12CfgDesSign = new string[300] ;
      for ( GX_I = 1 ; GX_I <= 300 ; GX_I++ )
      {
         AV12CfgDesSign[GX_I-1] = "";
      }
      AV10CfgCodAux = "";
      // Thirty slots cap the number of explanatory lines per code, with AV21QtdDetalhe as the
      // count actually used.
      AV8CfcDesCont = new string[30] ;
      for ( GX_I = 1 ; GX_I <= 30 ; GX_I++ )
      {
         AV8CfcDesCont[GX_I-1] = "";
      }
      GXt_char1 = "";
      AV18IndExiste = "";
      scmdbuf = "";
      // One-element arrays because each fetch delivers a single row. getResults writes element 0
      // and executePrivate reads it as P019Y2_A122CfgCod[0].
      P019Y2_A122CfgCod = new string[] {""} ;
      P019Y2_A126CfgTipCamp = new string[] {""} ;
      A122CfgCod = "";
      A126CfgTipCamp = "";
      A127CfgValCont = "";
      A125CfgIndLibU = "";
      A124CfgDesSign = "";
      Gx_emsg = "";
      P019Y4_A122CfgCod = new string[] {""} ;
      P019Y4_A126CfgTipCamp = new string[] {""} ;
      P019Y4_A124CfgDesSign = new string[] {""} ;
      A120CfcDesCont = "";
      // The outer array's position must match the cursor index passed to pr_default.execute.
      // Position 0 holds P019Y2's buffers and position 2 holds P019Y4's. Insert, update and delete
      // cursors return no rows, so their entries are empty.
      pr_default = new DataStoreProvider(context, new pbap002e__default(),
         new Object[][] {
             new Object[] {
            P019Y2_A122CfgCod, P019Y2_A126CfgTipCamp
            }
            , new Object[] {
            }
            , new Object[] {
            P019Y4_A122CfgCod, P019Y4_A126CfgTipCamp, P019Y4_A124CfgDesSign
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

   /// <summary>
   /// Index of the last filled configuration slot (one-based); also the upper bound of the write
   /// pass.
   /// </summary>
   private short AV20j ;
   /// <summary>
   /// Number of explanatory lines S11810 writes for the current code.
   /// </summary>
   private short AV21QtdDetalhe ;
   /// <summary>
   /// One-based slot index for the final write pass.
   /// </summary>
   private short AV16i ;
   /// <summary>
   /// One-based line index inside S11810, stored as the sequence number.
   /// </summary>
   private short AV17iDet ;
   private short A121CfcNroSeq ;
   private int GX_INS82 ;
   private int GX_INS83 ;
   private int GX_I ;
   /// <summary>
   /// Mode chosen by the caller: "COMPLETA", "CORRIGIR" or anything else.
   /// </summary>
   private string AV24TipFuncao ;
   /// <summary>
   /// Configuration codes, one per slot, parallel to the next three arrays by index.
   /// </summary>
   private string[] AV9CfgCod ;
   private string[] AV11CfgDesCont ;
   private string[] AV13CfgIndLibe ;
   private string[] AV12CfgDesSign ;
   /// <summary>
   /// Current code: the one S11810 writes text for during setup, and the trimmed lookup key during
   /// the write pass.
   /// </summary>
   private string AV10CfgCodAux ;
   /// <summary>
   /// Explanatory lines for the current code, reused by each setting that has text.
   /// </summary>
   private string[] AV8CfcDesCont ;
   private string GXt_char1 ;
   /// <summary>
   /// "S" once the lookup finds the code, otherwise "N".
   /// </summary>
   private string AV18IndExiste ;
   private string scmdbuf ;
   private string A122CfgCod ;
   private string A126CfgTipCamp ;
   private string A127CfgValCont ;
   private string A125CfgIndLibU ;
   private string A124CfgDesSign ;
   private string Gx_emsg ;
   private string A120CfcDesCont ;
   /// <summary>
   /// Checked after every S11810 call; when true, executePrivate stops early.
   /// </summary>
   private bool returnInSub ;
   private IGxDataStore dsDefault ;
   /// <summary>
   /// Runs the cursors defined in pbap002e__default by index: 0 lookup, 1 insert, 2 lookup with
   /// description, 3 description update, 4 text delete, 5 text insert.
   /// </summary>
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// Result buffers filled by getResults for cursor 0; cursor 2 uses the P019Y4 arrays below.
   /// </summary>
   private string[] P019Y2_A122CfgCod ;
   private string[] P019Y2_A126CfgTipCamp ;
   private string[] P019Y4_A122CfgCod ;
   private string[] P019Y4_A126CfgTipCamp ;
   private string[] P019Y4_A124CfgDesSign ;
}

/// <summary>
/// SQL definitions and result mapping for the procedure. The cursor indices used here must stay
/// aligned with the procedure's execute calls and with the buffer list passed to DataStoreProvider.
/// </summary>
public class pbap002e__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Builds cursor objects in index order: SELECTs become ForEachCursor, and INSERT, UPDATE and
   /// DELETE become UpdateCursor. Reordering def would change which statement each execute(n) runs.
   /// </summary>
   public ICursor[] getCursors( )
   {
      // Makes sure def exists before it is indexed below.
      cursorDefinitions();
      return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
      };
   }

   /// <summary>
   /// Static, so the definitions are built once and shared by every instance of this helper.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      // Lazy creation: later calls reuse the existing array.
      if ( def == null )
      {
         Object[] prmP019Y2;
         prmP019Y2 = new Object[] {
         new ParDef("AV10CfgCodAux",GXType.Char,10,0)
         };
         Object[] prmP019Y3;
         prmP019Y3 = new Object[] {
         new ParDef("CfgCod",GXType.Char,10,0) ,
         new ParDef("CfgDesSign",GXType.Char,40,0) ,
         new ParDef("CfgValCont",GXType.Char,40,0) ,
         new ParDef("CfgIndLibU",GXType.Char,1,0) ,
         new ParDef("CfgTipCamp",GXType.Char,1,0)
         };
         Object[] prmP019Y4;
         prmP019Y4 = new Object[] {
         new ParDef("AV10CfgCodAux",GXType.Char,10,0)
         };
         Object[] prmP019Y5;
         prmP019Y5 = new Object[] {
         new ParDef("CfgDesSign",GXType.Char,40,0) ,
         new ParDef("CfgCod",GXType.Char,10,0)
         };
         Object[] prmP019Y8;
         prmP019Y8 = new Object[] {
         new ParDef("AV10CfgCodAux",GXType.Char,10,0)
         };
         Object[] prmP019Y9;
         prmP019Y9 = new Object[] {
         new ParDef("CfgCod",GXType.Char,10,0) ,
         new ParDef("CfcNroSeq",GXType.Int16,2,0) ,
         new ParDef("CfcDesCont",GXType.NChar,50,0)
         };
         // The parameter arrays bind by position, in the same order as the Object[] passed to
         // execute. For example, P019Y3 takes code, description, value, flag and type, matching
         // execute(1, ...) in the procedure. Both SELECTs filter on an exact CfgCod.
         def= new CursorDef[] {
             new CursorDef("P019Y2", "SELECT CfgCod, CfgTipCamp FROM TELBEZA_CFGSISTEMA WHERE CfgCod = :AV10CfgCodAux ORDER BY CfgCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP019Y2,1, 0,true,true )
            ,new CursorDef("P019Y3", "INSERT INTO TELBEZA_CFGSISTEMA(CfgCod, CfgDesSign, CfgValCont, CfgIndLibU, CfgTipCamp) VALUES(:CfgCod, :CfgDesSign, :CfgValCont, :CfgIndLibU, :CfgTipCamp)", GxErrorMask.GX_NOMASK,prmP019Y3)
            ,new CursorDef("P019Y4", "SELECT CfgCod, CfgTipCamp, CfgDesSign FROM TELBEZA_CFGSISTEMA WHERE CfgCod = :AV10CfgCodAux ORDER BY CfgCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP019Y4,1, 0,true,false )
            ,new CursorDef("P019Y5", "UPDATE TELBEZA_CFGSISTEMA SET CfgDesSign=:CfgDesSign  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK,prmP019Y5)
            ,new CursorDef("P019Y8", "DELETE FROM TELBEZA_CFGSISDESC  WHERE CfgCod = :AV10CfgCodAux", GxErrorMask.GX_NOMASK,prmP019Y8)
            ,new CursorDef("P019Y9", "INSERT INTO TELBEZA_CFGSISDESC(CfgCod, CfcNroSeq, CfcDesCont) VALUES(:CfgCod, :CfcNroSeq, :CfcDesCont)", GxErrorMask.GX_NOMASK,prmP019Y9)
         };
      }
   }

   /// <summary>
   /// Copies the current row into the buffers registered for the cursor. buf[k] is the k-th array
   /// given for that cursor in initialize, and rslt.getString takes a one-based column and a
   /// length.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Only the two SELECT cursors produce rows. Any other index returns without touching buf.
      switch ( cursor )
      {
            // Cursor 0 reads CfgCod (10) and CfgTipCamp (1) into P019Y2_A122CfgCod[0] and
            // P019Y2_A126CfgTipCamp[0].
            case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  return;
            // Cursor 2 reads CfgDesSign (40) as a third column, into P019Y4_A124CfgDesSign[0].
            case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  return;
      }
   }

}

}
