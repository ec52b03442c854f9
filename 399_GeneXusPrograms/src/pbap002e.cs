/*
 * Seeds the system's configuration table with a fixed list of entries. Each entry has a
 * 10-character code, a default value, a flag and a description. Some codes also get their
 * explanatory detail lines rewritten. executePrivate first fills four parallel 300-slot arrays in
 * order, calling S111 right after each entry that has details so that code's detail rows are
 * written at once. It then walks the arrays: with the function "COMPLETA" it inserts only codes
 * missing from the table, and with "CORRIGIR" it only refreshes descriptions of codes already
 * there, so stored values are not overwritten.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
/// <summary>
/// The parameterless constructor builds and owns a fresh context, so IsMain is true and cleanup
/// will close its connections. The constructor taking a context shares the caller's context, sets
/// IsMain false and leaves the connections open for the caller.
/// </summary>
public class pbap002e : GXProcedure{public pbap002e( ){context = new  GeneXus.Application.GxContext();DataStoreUtil.LoadDataStores( context);dsDefault = context.GetDataStore("Default");IsMain = true;context.SetDefaultTheme( "EltaRix" );}public pbap002e( IGxContext context ){this.context = context;IsMain = false;dsDefault = context.GetDataStore("Default");}public void release( ){ }public void execute( String aP0_TipFuncao )
{
// The function code picks the mode of the final loop in executePrivate: "COMPLETA" inserts missing
// codes and "CORRIGIR" refreshes descriptions. Any other value still writes the detail lines
// through S111 but inserts or updates no configuration rows.
this.AV20TipFuncao = aP0_TipFuncao;
// initialize must come before executePrivate, because it allocates the arrays and the cursor
// output buffers that executePrivate indexes; without it the first array write fails.
initialize();
executePrivate();
}public void executeSubmit( String aP0_TipFuncao )
{
// The asynchronous run uses a separate instance, so its arrays, counters and cursor state are not
// shared with this object.
pbap002e objpbap002e;
// The parameterless constructor gives the copy its own context, so IsMain is true and its cleanup
// closes that context's connections when the queued run ends.
objpbap002e = new pbap002e();
objpbap002e.AV20TipFuncao = aP0_TipFuncao;
// Copies the caller's submit settings into the new context before initialize creates the data
// store provider on it.
objpbap002e.context.SetSubmitInitialConfig(context);
objpbap002e.initialize();
// The work item runs on the thread pool with the caller's culture propagated. This method returns
// at once and the caller gets no result; an exception from the run reaches only the event log
// through executePrivateCatch.
System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpbap002e);
}void executePrivateCatch( Object stateInfo )
{
// The whole queued run, from the first array fill to cleanup, is inside this try.
try{
((pbap002e)stateInfo).executePrivate();
}
catch(Exception e){
// The exception is written to the event log and not rethrown, since an exception left
// unhandled on a pool thread would end the whole process.
GXUtil.SaveToEventLog("Design", e);
}
}void executePrivate( )
{
/* Execute user event: Start */
/* Config para leitura ou atualização */
AV17j = 1;
// The first entry goes to slot 0 while the counter is 1; every later entry increments AV17j first.
// After the last entry, AV17j equals the number of slots filled. Slot k of each of the four arrays
// holds the code, default value, flag and description of the same entry.
AV9CfgCod[AV17j-1] = "IMP-CONSUL";
AV11CfgDesCont[AV17j-1] = "N";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Imprime resultado da consulta";
// The increment is cast back to short because adding to a short yields an int in C#.
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "PADRAO-BD";
AV11CfgDesCont[AV17j-1] = "2";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Padrão do banco de dados. 1:XBase,2:C/S";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "DIALOG-DEV";
AV11CfgDesCont[AV17j-1] = "NNNNS";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Padrões nas devoluções. Veja significado em Detalhes";
// Before each S111 call, three fields are set: the code whose details are written goes into
// AV10CfgCodAux, its lines into AV8CfcDesCont from slot 0 upwards, and their count into
// AV18QtdDetalhe. S111 reads all three.
AV10CfgCodAux = "DIALOG-DEV";
AV8CfcDesCont[0] = "DEFINIÇÃO DO DIÁLOGO EXECUTADO DURANTE A DEVOLUÇÃO:";
AV8CfcDesCont[1] = "Pos.1: Baixa multa (S/N)";
AV8CfcDesCont[2] = "Pos.2: Imprime documento de cobrança (S/N)";
AV8CfcDesCont[3] = "Pos.3: Desativa o leitor caso tenha multa (S/N)";
AV8CfcDesCont[4] = "Pos.4: Imprime comprovante de devolução (S/N)";
AV8CfcDesCont[5] = "Pos.5: Imprime tíquete avisando sobre reserva (S/N)";
AV8CfcDesCont[6] = "-----";
AV8CfcDesCont[7] = "Legenda: N:Não ,S:Sim";
// Here the count is 8, so S111 writes lines with sequence numbers 1 to 8 for DIALOG-DEV, taken
// from slots 0 to 7.
AV18QtdDetalhe = 8;
// Detail lines are written during the fill whatever the function mode is, so they are rewritten on
// every run. This happens before the configuration row for the same code may be inserted in the
// final loop.
S111( ) ;
// If returnInSub is set after the routine, cleanup commits what was done so far and the procedure
// stops. No later entries are added and the final loop does not run.
if ( returnInSub )
{
// cleanup also exits the application, so the return only matters if control comes back here.
cleanup();
if (true) return;
}
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "DIALOG-BXA";
AV11CfgDesCont[AV17j-1] = "S";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Padrões nas baixas de penalidades. Veja detalhes.";
AV10CfgCodAux = "DIALOG-BXA";
AV8CfcDesCont[0] = "DEFINIÇÃO DO DIÁLOGO EXECUTADO DURANTE A BAIXA DE PENALIDADES:";
AV8CfcDesCont[1] = "Pos.1: Imprime recibo (S/N)";
AV8CfcDesCont[2] = "-----";
AV8CfcDesCont[3] = "Legenda: N:Não ,S:Sim";
AV18QtdDetalhe = 4;
S111( ) ;
if ( returnInSub )
{
cleanup();
if (true) return;
}
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "LIMITMULTA";
AV11CfgDesCont[AV17j-1] = "0";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Valor limite de multa para permitir novo empréstimo";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "CABCONSADM";
AV11CfgDesCont[AV17j-1] = "N";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Imprime cabeçalho nas consultas administrativas";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "MULTASABAD";
AV11CfgDesCont[AV17j-1] = "S";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Cobra multa nos sábados";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "MULTADOFER";
AV11CfgDesCont[AV17j-1] = "S";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Cobra multa nos domingos e feriados";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "OPCCATALOG";
AV11CfgDesCont[AV17j-1] = "003N";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Opções da catalogação. Veja significado em Detalhes";
AV10CfgCodAux = "OPCCATALOG";
AV8CfcDesCont[0] = "OPÇÕES DA CATALOGAÇÃO:";
AV8CfcDesCont[1] = "Pos.1 a 3: Quantidade de autoria principal (999)";
AV8CfcDesCont[2] = "Pos.4 a 4: Fixar obtenção automática de tombo livre";
AV8CfcDesCont[3] = "-----";
AV8CfcDesCont[4] = "Legenda: N:Não ,S:Sim";
AV18QtdDetalhe = 5;
S111( ) ;
if ( returnInSub )
{
cleanup();
if (true) return;
}
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "ZOOMUSUCSU";
AV11CfgDesCont[AV17j-1] = "N";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Libera ZOOM de leitores na consulta do leitor (Reserva)";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "CONSU-NMCD";
AV11CfgDesCont[AV17j-1] = "CÓDIGO";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Exibir nome ou código do usuário nas consultas gerais (NOME/CÓDIGO)";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "DATAVERRES";
AV11CfgDesCont[AV17j-1] = "01/02/2005";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Data da última verificação da validade das reservas";
AV17j = (short)(AV17j+1);
// This code keeps a trailing space to fill ten characters. The space survives the 10-character
// Substring in the final loop and is part of the key looked up and inserted. The flag is "N" here,
// unlike most entries.
AV9CfgCod[AV17j-1] = "ID-VERSAO ";
AV11CfgDesCont[AV17j-1] = "EltaRix Versão 25.2";
AV13CfgIndLibe[AV17j-1] = "N";
AV12CfgDesSign[AV17j-1] = "Identificação da versão do sistema";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "MSG-CEMPR1";
// A single space is stored as the default value exactly as written. Only the code, not the value,
// is checked for blanks in the final loop.
AV11CfgDesCont[AV17j-1] = " ";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Mensagem a imprimir no comprovante de empréstimo - linha 1";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "MSG-CEMPR2";
AV11CfgDesCont[AV17j-1] = " ";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Mensagem a imprimir no comprovante de empréstimo - linha 2";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "CONFETQLOM";
AV11CfgDesCont[AV17j-1] = "CLNNCANNEDAENEVLTDNNNNNNNSSN011N--------NCAA";
AV13CfgIndLibe[AV17j-1] = "N";
AV12CfgDesSign[AV17j-1] = "Configurações das etiquetas de lombada";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "LC-CARTA-R";
AV11CfgDesCont[AV17j-1] = " ";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Linha comando carta renovação assinatura";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "LC-CARTA-F";
AV11CfgDesCont[AV17j-1] = " ";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Linha comando carta fascículo não recebido";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "CTR-CENTRO";
AV11CfgDesCont[AV17j-1] = "N";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Controla centros de custo: S/N";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "IMP-DEP-CI";
AV11CfgDesCont[AV17j-1] = "S";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Imprime departamento leitor circulação: S/N";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "MSG-DEF-CI";
AV11CfgDesCont[AV17j-1] = "S";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Imprime mensagem default circulação: S/N";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "DIAS-INI-C";
AV11CfgDesCont[AV17j-1] = "0";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Dias para início de circulação";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "ESTILO-CAB";
AV11CfgDesCont[AV17j-1] = "NORMAL";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Estilo de cabeçalhos para relatórios: NORMAL/MODERNO";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "QTD-DIAS-L";
AV11CfgDesCont[AV17j-1] = "1";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Dias para leitura padrão";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "MSG-PERIOD";
// An empty default value is allowed; only the code must be non-blank for the entry to be written.
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Mensagem circulação periódicos";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "VINCLOCUSU";
AV11CfgDesCont[AV17j-1] = "N";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Checar, nos empréstimos, vínculo de local com usuário do sistema";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "CORBACKWEB";
AV11CfgDesCont[AV17j-1] = "255 255 255";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Cor da tela de fundo (background) das páginas web: NNN NNN NNN (RGB)";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "URLPAGPRIN";
AV11CfgDesCont[AV17j-1] = "http://www.institution.example";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Endereço (URL) da página principal da instituição";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "URLCOTACAO";
AV11CfgDesCont[AV17j-1] = "http://quotes-server.example:8080/acer_ppt/servlet/quariren058";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Endereço (URL) para fornecedor informar cotações";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "EMAILRESDV";
AV11CfgDesCont[AV17j-1] = "N";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Na devolução, envia e-mail para primeiro leitor com reserva (S/N)";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "WEB-PREFER";
AV11CfgDesCont[AV17j-1] = "MSSSCSSNN3NSSSSSNPN";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Preferências gerais para módulo Web.";
AV10CfgCodAux = "WEB-PREFER";
// WEB-PREFER carries the longest detail list in this procedure, 22 lines, which fits in the 30
// slots allocated for AV8CfcDesCont.
AV8CfcDesCont[0] = "PREFERÊNCIAS GERAIS PARA MÓDULO WEB:";
AV8CfcDesCont[1] = "Pos.1: Opção Web: Fale com a biblioteca. S(Sistema operacional) / M(EltaRix) / N(Nenhum)";
AV8CfcDesCont[2] = "Pos.2: Pede senha ao leitor nos acessos web: S(sim) / N(não)";
AV8CfcDesCont[3] = "Pos.3: Função renovação liberada: N (não)/S (sim, ignorando validade)/V (sim, respeitando validade)";
AV8CfcDesCont[4] = "Pos.4: Função DSI liberada: S(sim) / N(não)";
AV8CfcDesCont[5] = "Pos.5: Campo usado para o login do leitor. C(Cadastro) / F(CPF)";
AV8CfcDesCont[6] = "Pos.6: Executa teste de conexão válida (Exige uso de cookies): S(sim) / N(não)";
AV8CfcDesCont[7] = "Pos.7: Permite que o leitor mude seu e-mail através da web: S(sim) / N(não)";
AV8CfcDesCont[8] = "Pos.8: Função sugestão de aquisições liberada: S(sim) / N(não)";
AV8CfcDesCont[9] = "Pos.9: Função acervo bibliográfico liberada: S(sim) / N(não)";
AV8CfcDesCont[10] = "Pos.10: Qtd. máxima de meses permitidos na listagem das aquisições ( De 0 a 9 )";
AV8CfcDesCont[11] = "Pos.11: Função folksonomia liberada: S(sim) / N(não)";
AV8CfcDesCont[12] = "Pos.12: Exibir atalho para consulta Legislação";
AV8CfcDesCont[13] = "Pos.13: Exibir atalho para Thesaurus";
AV8CfcDesCont[14] = "Pos.14: Exibir atalho para APP EltaRix";
AV8CfcDesCont[15] = "Pos.15: Exibe campos Marc para permitir intercâmbio";
AV8CfcDesCont[16] = "Pos.16: Exibe comentários no detalhamento do documento";
AV8CfcDesCont[17] = "Pos.17: Exibe registro de contatos sobre sistema";
AV8CfcDesCont[18] = "Pos.18: Idioma padrão: P (Português) / I (Inglês)";
AV8CfcDesCont[19] = "Pos.19: Exibir atalho para Consulta por categoria de assunto";
AV8CfcDesCont[20] = "Pos.20: Exibir atalho para Consulta por arquivo";
AV8CfcDesCont[21] = "Pos.21: Exibir carteira do leitor nos serviços";
AV18QtdDetalhe = 22;
S111( ) ;
if ( returnInSub )
{
cleanup();
if (true) return;
}
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "ALINHAUSBD";
AV11CfgDesCont[AV17j-1] = "N";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Alinha a direita o código do leitor (S/N)";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "LIBNOVOARQ";
AV11CfgDesCont[AV17j-1] = "N";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Libera novo arquivo vinculado: N(não)/SS(sim,com senha)/SN(sim,sem s.)";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "USUARIOCIR";
AV11CfgDesCont[AV17j-1] = "TU";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Roteiro de circulação usa TU (tab. usuários) / LA (leitores avulsos)";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "CDUSBVISAO";
AV11CfgDesCont[AV17j-1] = "N";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Cadastro de leitores é uma visão e é inalterável. S/N";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "FORMA-CONS";
AV11CfgDesCont[AV17j-1] = "M";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Forma detalhamento resultado da consulta. M:EltaRix/R:Referência";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "PREF-CPEMP";
AV11CfgDesCont[AV17j-1] = "0300";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Preferências para comprovante de empréstimo: Veja detalhes";
AV10CfgCodAux = "PREF-CPEMP";
// The detail array is not cleared between codes. After WEB-PREFER filled slots 0 to 21, only slots
// 0 to 2 are overwritten here. The leftover lines are not written for this code because S111 reads
// only the first AV18QtdDetalhe = 3 slots.
AV8CfcDesCont[0] = "Preferências para comprovante de empréstimo:";
AV8CfcDesCont[1] = "Posição 1 a 2: Qtd. linhas a imprimir antes do nome (Válido somente na Bematech)";
AV8CfcDesCont[2] = "Posição 3 a 4: Qtd. linhas a imprimir ao final do comprovante (todos os layouts)";
AV18QtdDetalhe = 3;
S111( ) ;
if ( returnInSub )
{
cleanup();
if (true) return;
}
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "IDENTANEXO";
AV11CfgDesCont[AV17j-1] = "N";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Exige identificação do leitor para dar download em documentos anexos (web)";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "CRTHELPWEB";
AV11CfgDesCont[AV17j-1] = "0";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Nr. mensagem com informações para mural eletrônico (Módulo Leitor)";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "CRTHELPUSB";
AV11CfgDesCont[AV17j-1] = "0";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Nr. mensagem com instruções sobre código e senha do leitor Web";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "CRTHELPDSI";
AV11CfgDesCont[AV17j-1] = "0";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Nr. mensagem com instruções sobre DSI na Web";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "IMP-IDBCAR";
AV11CfgDesCont[AV17j-1] = "S";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Imprime identificação da biblioteca na carteira do leitor ( S/N )";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "IDIESACAFE";
AV11CfgDesCont[AV17j-1] = " ";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Código identificador da IES , fornecido pela ACAFE";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "IDCMPACAFE";
AV11CfgDesCont[AV17j-1] = " ";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Código identificador do Campus , fornecido pela ACAFE";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "TOMBO-LOTE";
AV11CfgDesCont[AV17j-1] = "L";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Indica se a inserção de tombos em lote pode ser executada. Veja detalhes.";
AV10CfgCodAux = "TOMBO-LOTE";
AV8CfcDesCont[0] = "L (Livre): Sistema liberado para inserir tombos em lote";
AV8CfcDesCont[1] = "O (Ocupado): Alguma inserção de tombos em lote está sendo executada. Deve-se aguardar.";
// Two lines, so S111 writes sequence numbers 1 and 2 for TOMBO-LOTE.
AV18QtdDetalhe = 2;
S111( ) ;
if ( returnInSub )
{
cleanup();
if (true) return;
}
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "WEB-ENDAPP";
AV11CfgDesCont[AV17j-1] = "http://nome_do_host:8080/eltarix/";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Endereço da aplicação na WEB.";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "SENHA-CDUS";
AV11CfgDesCont[AV17j-1] = "C";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Forma de gravação da senha do leitor: C (criptografada) / N (normal)";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "RESERVALIB";
AV11CfgDesCont[AV17j-1] = "SNNS";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Preferências gerais para as reservas. Veja significado nos detalhes.";
AV10CfgCodAux = "RESERVALIB";
AV8CfcDesCont[0] = "Posição 1: Permitir reservas pelo leitor (S/N)";
AV8CfcDesCont[1] = "Posição 2: Informar responsável          (S/N)";
AV8CfcDesCont[2] = "Posição 3: Agrupar unidades depositárias (S/N)";
AV8CfcDesCont[3] = "Posição 4: Exibir validade na mensagem de retorno ao leitor (S/N)";
AV18QtdDetalhe = 4;
S111( ) ;
if ( returnInSub )
{
cleanup();
if (true) return;
}
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "PATH-TEMPS";
AV11CfgDesCont[AV17j-1] = "c:\\aplicativos\\eltarix\\Temp\\";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Caminho (path) comum para arquivos temporários. Ex: c:\\aplicativos\\eltarix\\Temp\\";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "PATH-AJUDA";
AV11CfgDesCont[AV17j-1] = "C:\\Program Files\\Apache Software Foundation\\Tomcat 8.5\\webapps\\eltarix\\static\\Help\\Portuguese";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Caminho (path) para as telas de ajuda (help) do sistema";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "PATH-I2709";
AV11CfgDesCont[AV17j-1] = "/biblioteca/exportacao/";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Caminho (path) para criação arquivos ISO-2709 (resultado consulta)";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "PATH-CADLE";
AV11CfgDesCont[AV17j-1] = "/biblioteca/importacao/";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Caminho (path) para leitura de arquivo texto com cadastro de leitores";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "CODE-CADLE";
AV11CfgDesCont[AV17j-1] = "Windows-1252";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Codificação (Encoding) de arquivo texto usado na importação de leitores, MARC21 ou outros";
AV10CfgCodAux = "CODE-CADLE";
AV8CfcDesCont[0] = "Indica o código da tabela de caracteres. Algumas opções: ANSI, Windows-1252, UTF-8";
AV18QtdDetalhe = 1;
S111( ) ;
if ( returnInSub )
{
cleanup();
if (true) return;
}
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "END-BIOMET";
AV11CfgDesCont[AV17j-1] = "http://localhost:9000/api/public/v1/captura/";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "URL (path) da biblioteca do leitor biométrico (JAVA)";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "PATH-FOTOS";
AV11CfgDesCont[AV17j-1] = " ";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Caminho (path) comum para fotos dos leitores";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "REGULARID.";
AV11CfgDesCont[AV17j-1] = "10NNNDECLARAÇÃO DE REGULARIDADE";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Preferências para declaração de regularidade.";
AV10CfgCodAux = "REGULARID.";
AV8CfcDesCont[0] = "PREFERÊNCIAS PARA DECLARAÇÃO DE REGULARIDADE:";
AV8CfcDesCont[1] = "Pos.1 a 2: LL=Logo leitor / LE=Logo empresa / LN=Logo cfg.LOGO-NADAC / 99=Qtd.linhas timbre (Ex:10)";
AV8CfcDesCont[2] = "Pos.3: Imprimir campo turma [ S / N ]";
AV8CfcDesCont[3] = "Pos.4: Imprimir operador [ S / N ]";
AV8CfcDesCont[4] = "Pos.5: Imprimir responsável [ S / N ]";
AV8CfcDesCont[5] = "Pos.6 em diante: Título do documento";
AV18QtdDetalhe = 6;
S111( ) ;
if ( returnInSub )
{
cleanup();
if (true) return;
}
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "AUTORIDADE";
AV11CfgDesCont[AV17j-1] = "S";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Formato MARC 21 Autorithy está sendo usado (S/N)";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "LINGUAGEMW";
AV11CfgDesCont[AV17j-1] = "JAVA";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Linguagem utilizada no ambiente Web: JAVA ou .NET";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "AVISOS-AUT";
AV11CfgDesCont[AV17j-1] = "000N0000019999N";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Configurar envio automático de avisos por e-mail.";
AV10CfgCodAux = "AVISOS-AUT";
AV8CfcDesCont[0] = "AUTOMATIZAR ENVIO DE AVISOS POR E-MAIL, PARA TODAS UNIDADES DEPOSITÁRIAS:";
AV8CfcDesCont[1] = "Pos.1 a 3: Número da mensagem para aviso de atraso. Deixe 000 para não enviar.";
AV8CfcDesCont[2] = "Pos.4 a 4: Aviso de vencimento. N:Não envia / S ou A: Envia p/hoje / T ou A: Envia p/prox.dia";
AV8CfcDesCont[3] = "Pos.5 a 7: Número da mensagem para aniversariantes do dia. Deixe 000 para não enviar.";
AV8CfcDesCont[4] = "---";
AV8CfcDesCont[5] = "Deve-se agendar dentro do sistema operacional a execução da tarefa de envios.";
AV8CfcDesCont[6] = "Consulte a documentação para obter o nome do programa.";
AV18QtdDetalhe = 7;
S111( ) ;
if ( returnInSub )
{
cleanup();
if (true) return;
}
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "LOGOLEITOR";
AV11CfgDesCont[AV17j-1] = "logo.gif";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Nome do arquivo com logomarca da biblioteca, para exibição no módulo Leitor (jpg, bmp, gif)";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "LOGO-CABEC";
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Caminho e nome do arquivo com logomarca da instituição. Uso nos relatórios (jpg, bmp, gif)";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "PDFORIENTA";
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Arquivo PDF com orientações na página inicial do leitor. Deixe brancos para não exibir.";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "MSGATENCAO";
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Texto a ser apresentação em destaque na tela de consulta do leitor.";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "WS-LPREFER";
AV11CfgDesCont[AV17j-1] = "N";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Definir preferências para integrar cadastro de leitores via web service.";
AV10CfgCodAux = "WS-LPREFER";
AV8CfcDesCont[0] = "PREFERÊNCIAS PARA INTEGRAÇÃO DE LEITORES VIA WS.";
AV8CfcDesCont[1] = "Pos.1: Senha é obrigatória (S/N)";
AV8CfcDesCont[2] = "Pos.2: Identificação leitor via GUID (S/N)";
AV8CfcDesCont[3] = "-----";
AV8CfcDesCont[4] = "Legenda: N:Não ,S:Sim";
AV18QtdDetalhe = 5;
S111( ) ;
if ( returnInSub )
{
cleanup();
if (true) return;
}
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "PREFLEITOR";
AV11CfgDesCont[AV17j-1] = "A";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Preferências para leitor. Veja significado em Detalhes";
AV10CfgCodAux = "PREFLEITOR";
AV8CfcDesCont[0] = "PREFERÊNCIAS PARA MANUSEIO DO CADASTRO DE LEITORES:";
AV8CfcDesCont[1] = "Pos.1: Validade novo leitor (A:Fim do ano / B:12 meses)";
AV8CfcDesCont[2] = "Pos.2: Autocadastro (S:Sim, 3 pg. / D:Sim, 2 pg. / U:Sim, 1 pg. / M:Sim, mínimo / N:Não / T:Teste)";
AV8CfcDesCont[3] = "Pos.3: Permitir email repetido (S:Sim / N:Não)";
AV8CfcDesCont[4] = "Pos.4: Obrigatório informar email (S:Sim / N:Não)";
AV8CfcDesCont[5] = "Pos.5: Obrigatório informar endereço e celular (S:Sim / N:Não)";
AV8CfcDesCont[6] = "Pos.6: Informar CPF/CNPJ (S:Obrigatório / B:Bloqueado / N:Opcional)";
AV8CfcDesCont[7] = "Pos.7: Obrigatório revisão dados essenciais (S:Sim / N:Não)";
AV8CfcDesCont[8] = "Pos.8: Confirmar revisão dados essenciais por email (S:Sim / N:Não)";
AV8CfcDesCont[9] = "Pos.9: Usar telas autocadastro no operador (S:Sim / N:Não)";
AV8CfcDesCont[10] = "Pos.10: Livre para uso futuro";
AV8CfcDesCont[11] = "Pos.11: Livre para uso futuro";
AV8CfcDesCont[12] = "Pos.12 em diante: Valor taxa inscrição no autocadastro (2 decimais)";
AV18QtdDetalhe = 13;
S111( ) ;
if ( returnInSub )
{
cleanup();
if (true) return;
}
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "TEXTOFOLKS";
AV11CfgDesCont[AV17j-1] = "Clique aqui caso deseje sugerir novas expressões para recuperação deste documento.";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Descrição da mensagem para link de entrada da folksonomia";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "WEB-ENDFOT";
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Endereço (URL) comum para fotos dos leitores. Ex: http://server/eltarix/fotos/";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "END-ATEMPS";
AV11CfgDesCont[AV17j-1] = "http://server/eltarix/Temp/";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Endereço (URL) comum para arquivos temporários. Ex: http://server/eltarix/Temp/";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "CRT-LEITOR";
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Nr. mensagem com informações apresentadas na tela inicial do módulo Leitor.";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "CRT-RGLMTO";
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Nr. mensagem com o regulamento da biblioteca (módulo Leitor).";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "PREF-ETQTB";
AV11CfgDesCont[AV17j-1] = "N0000";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Preferências globais para etiqueta de identificação (tombo). Ver detalhes.";
AV10CfgCodAux = "PREF-ETQTB";
AV8CfcDesCont[0] = "PREFERÊNCIAS GLOBAIS PARA ETIQUETA DE IDENTIFICAÇÃO.";
AV8CfcDesCont[1] = "Pos.1: Tratar dígito verificador, com hífen, na leitura (S/N)";
AV8CfcDesCont[2] = "Pos.2 a 3: Coluna inicial de caracteres a ignorar. Exemplo: 08. Se igual a 00, não ignora nada.";
AV8CfcDesCont[3] = "Pos.4 a 5: Usar procedimento específico. Ignora se igual a 00. Consulte suporte para demais valores";
AV8CfcDesCont[4] = "-----";
AV8CfcDesCont[5] = "Legenda: N:Não ,S:Sim";
AV18QtdDetalhe = 6;
S111( ) ;
if ( returnInSub )
{
cleanup();
if (true) return;
}
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "EXP-VISAOL";
AV11CfgDesCont[AV17j-1] = "Todas";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Un.depositárias/Locais para visão documentos. Formato: [Todas | 999-999,999-Todas,999-999]";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "DATA-AVISO";
AV11CfgDesCont[AV17j-1] = "01/07/2014";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Data do envio de informativos aos leitores (Programa hoje). Formato DD/MM/AAAA";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "CRT-INFORM";
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Nr. mensagem para informações gerais no módulo Leitor (Ícone Informações)";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "CRT-BIBLDG";
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Nr. mensagem para biblioteca digital no módulo Leitor";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "PREF-SENHA";
AV11CfgDesCont[AV17j-1] = "0130";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Preferências globais para quantidade de caracteres na senha. Ver detalhes.";
AV10CfgCodAux = "PREF-SENHA";
AV8CfcDesCont[0] = "PREFERÊNCIAS GLOBAIS PARA QUANTIDADE DE CARACTERES NA SENHA.";
AV8CfcDesCont[1] = "Pos.1 a 2: Quantidade mínima de caracteres";
AV8CfcDesCont[2] = "Pos.3 a 4: Quantidade máxima de caracteres";
AV18QtdDetalhe = 3;
S111( ) ;
if ( returnInSub )
{
cleanup();
if (true) return;
}
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "PREF-RENOV";
AV11CfgDesCont[AV17j-1] = "N";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Preferências para renovação.";
AV10CfgCodAux = "PREF-RENOV";
AV8CfcDesCont[0] = "Pos.1 a 1: Exige autenticação do leitor na renovação. S(sim) / N(não).";
AV18QtdDetalhe = 1;
S111( ) ;
if ( returnInSub )
{
cleanup();
if (true) return;
}
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "CLASLEITOR";
AV11CfgDesCont[AV17j-1] = "Local de trabalho/Setor";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Classificação para leitores. Exemplos: Local de trabalho/Setor; Cor/Etnia; Área/Especialidade";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "DCMPLEITOR";
AV11CfgDesCont[AV17j-1] = "PIS";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Nome de campo para documentação complementar do leitor. Exemplo: PIS, Certidão nascimento";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "SEQCHAMADA";
AV11CfgDesCont[AV17j-1] = "0";
AV13CfgIndLibe[AV17j-1] = "N";
AV12CfgDesSign[AV17j-1] = "Número da maior sequência decimal registrada na base de dados, para uso nos subcampos";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "SEMELHANTE";
AV11CfgDesCont[AV17j-1] = "93";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Pct.mínimo de semelhança para recuperar na pesquisa. Valores entre 85 e 100. Default 93.";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "ALERTAHOJE";
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Texto da mensagem avisando que a função HOJE não é executada a pelo menos 2 dias úteis.";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "SEQ-A-TOMB";
AV11CfgDesCont[AV17j-1] = "0";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Sequência alternativa para os tombos, sendo este o valor inicial. Caso duplique, assume o maior";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "COD-FC-LOC";
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Código da fonte catalogadora na Biblioteca do Congresso Americano";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "TAM-ETQ-IN";
AV11CfgDesCont[AV17j-1] = "A";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Tamanho da etiqueta individual:A=25,4mm x 66,7mm(30 por folha)/B=25,4mm x 63,5mm(33 por folha)";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "URL-FACEBK";
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Link para o perfil ou página do Facebook da instituição";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "URL-YOUTUB";
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Link para o canal do Youtube da instituição";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "URL-INSTAG";
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Link para o perfil do Instagram da instituição";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "URL-TWITTE";
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Link para o perfil do Twitter da instituição";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "ANO-ARTIGO";
AV11CfgDesCont[AV17j-1] = "S";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Utiliza automaticamente o ano da data de publicação na referência bibliográfica de artigo";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "TOPO-ARQUI";
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Documentos de arquivos que estão no topo da hierarquia. Separar por vírgula. Ex.: 40,150,748";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "URL-BLOG";
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Link para o Blog da instituição";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "DEBUG-BIOM";
AV11CfgDesCont[AV17j-1] = "N";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Indica se deve ativar debug na leitura da biometria (S/N)";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "FREG-LOGIN";
AV11CfgDesCont[AV17j-1] = "S";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Forma de registro do login (conexão). Default=S";
AV10CfgCodAux = "FREG-LOGIN";
AV8CfcDesCont[0] = "S: Usar sessão (Session)";
AV8CfcDesCont[1] = "C: Usar cookies com validade por sessão";
AV8CfcDesCont[2] = "P: Usar cookies com validade permanente";
AV18QtdDetalhe = 3;
S111( ) ;
if ( returnInSub )
{
cleanup();
if (true) return;
}
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "TIPO-IMPOR";
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Tipo de importação de registros ISO-2709. Define particularidades de campos de controle";
AV10CfgCodAux = "TIPO-IMPOR";
AV8CfcDesCont[0] = "VELSATRO: Tipo e número de documento no campo 001";
AV18QtdDetalhe = 1;
S111( ) ;
if ( returnInSub )
{
cleanup();
if (true) return;
}
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "LOGO-NADAC";
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Nome do arquivo com logomarca para uso na \"Declaração de regularidade (Nada consta)\"";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "MSGAUTOCAD";
AV11CfgDesCont[AV17j-1] = "Valor da taxa de inscrição: R$ @VALOR@ (A ser pago presencialmente na biblioteca)";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Mensagem ref. valor da taxa de inscrição via autocadastro. Variável: @VALOR@";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "COD-BIREME";
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Código da agência catalogadora junto a BIREME (LILACS)";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "PARMOAIPMH";
AV11CfgDesCont[AV17j-1] = "S00100";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Parâmetros para exportação de documentos sob protocolo OAI-PMH";
AV10CfgCodAux = "PARMOAIPMH";
AV8CfcDesCont[0] = "Pos. 1 a 1: Enviar encoding utf-8 no xml [S/N]";
AV8CfcDesCont[1] = "Pos. 2 a 6: Qtd. documentos a retornar";
AV18QtdDetalhe = 2;
S111( ) ;
if ( returnInSub )
{
cleanup();
if (true) return;
}
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "ORD-TITULO";
AV11CfgDesCont[AV17j-1] = "I";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Opção para ordenar os títulos: P:Palavras a descartar / I:Indicador do campo";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "CRT-MSGLIV";
AV11CfgDesCont[AV17j-1] = "";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Nr. mensagem livre para uso no módulo Leitor (Ícone conforme rótulo)";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "RLC-AUTORI";
AV11CfgDesCont[AV17j-1] = "N";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Validar relacionamento de campo da autoridade com campo bibliográfico conforme Marc";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "REGEXFONEC";
// The C# string escapes collapse when compiled. The stored pattern therefore has single
// backslashes: "\\s" in the source becomes \s in the value written to the table.
AV11CfgDesCont[AV17j-1] = "^[\\s(]*[\\d]{2}[\\s-._)]*[\\d][\\s-._]*[\\d]{3}[\\s-._]*[\\d]{4}$";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Regular expression para validar entrada de número de telefone convencional";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "REGEXCELUL";
AV11CfgDesCont[AV17j-1] = "^[\\s(]*[\\d]{2}[\\s-._)]*[\\d][\\s-._]*[\\d]{4}[\\s-._]*[\\d]{4}$";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Regular expression para validar entrada de número de telefone celular";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "PATH-DOWNL";
AV11CfgDesCont[AV17j-1] = " ";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Caminho (path) comum para efetuar download de arquivos variados";
AV17j = (short)(AV17j+1);
AV9CfgCod[AV17j-1] = "TPPAINELRI";
AV11CfgDesCont[AV17j-1] = "1";
AV13CfgIndLibe[AV17j-1] = "S";
AV12CfgDesSign[AV17j-1] = "Tipo de painel para repositório institucional (Textual/Visual)";
// The fill count is compared with the 300 slots allocated in initialize. If it is exceeded, a
// warning is only added to the message list and processing continues.
if ( AV17j > 300 )
{
GX_msglist.addItem("Atenção: Esgotou tabela de configurações ( BAP002A )");
}
// Second phase: AV14i walks slots 1 to AV17j and handles each filled entry once, in fill order.
AV14i = 1;
while ( AV14i <= AV17j )
{
// Substring here is 1-based and returns at most ten characters from the start. A shorter code such
// as "URL-BLOG" passes unchanged, and a longer one would be cut to its first ten characters.
AV10CfgCodAux = StringUtil.Substring( AV9CfgCod[AV14i-1], 1, 10);
// A code that is blank after right-trimming is only reported, with its slot number formatted to
// width 4 (slot 7 gives "   7"), and skipped. No row is read or written for it.
if ( StringUtil.StrCmp(StringUtil.RTrim( AV10CfgCodAux), "") == 0 )
{
GX_msglist.addItem("Tentativa de inserir configuração em branco. &i = "+StringUtil.Str( (decimal)(AV14i), 4, 0));
}
else
{
// In COMPLETA mode only absent codes are inserted; existing rows keep their current value, flag
// and description.
if ( StringUtil.StrCmp(AV20TipFuncao, "COMPLETA") == 0 )
{
// Reset for every entry, so a hit for one code cannot carry over to the next.
AV16IndExiste = "N";
/* Using cursor P00LZ2 */
pr_default.execute(0, new Object[] {AV10CfgCodAux});
// Cursor 0 is a lookup by code. The loop stops at status 101, the end-of-data status used
// throughout this procedure, and breaks after the first row, so it acts only as an existence test.
while ( (pr_default.getStatus(0) != 101) )
{
A158CfgCod = P00LZ2_A158CfgCod[0];
A424CfgTipCamp = P00LZ2_A424CfgTipCamp[0];
AV16IndExiste = "S";
/* Exit For each command. Update data (if necessary), close cursors & exit. */
if (true) break;
}
// Cursor 0 is closed before cursor 1 runs, and it is opened again for the next code.
pr_default.close(0);
if ( StringUtil.StrCmp(AV16IndExiste, "N") == 0 )
{
// The new row takes this slot's default value, flag and description from the arrays. Its type is
// always "C".
A158CfgCod = AV10CfgCodAux;
A425CfgValCont = AV11CfgDesCont[AV14i-1];
A423CfgIndLibU = AV13CfgIndLibe[AV14i-1];
A422CfgDesSign = AV12CfgDesSign[AV14i-1];
A424CfgTipCamp = "C";
/* Using cursor P00LZ3 */
pr_default.execute(1, new Object[] {A158CfgCod, A422CfgDesSign, A425CfgValCont, A423CfgIndLibU, A424CfgTipCamp});
pr_default.close(1);
// Marks GST017 as changed in the smart cache after each insert, whether or not it succeeded, so
// cached reads of that table are refreshed.
dsDefault.SmartCacheProvider.SetUpdated("GST017");
// A status of 1 from the insert sets Gx_err to 1 and stores the GXM_noupdate message; any other
// status resets both. After the loop, they reflect only the last insert attempted.
if ( (pr_default.getStatus(1) == 1) )
{
context.Gx_err = 1;
Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
}
else
{
context.Gx_err = 0;
Gx_emsg = "";
}
}
}
// This is checked separately rather than as an else, but one function string cannot equal both
// literals, so at most one branch runs per entry.
if ( StringUtil.StrCmp(AV20TipFuncao, "CORRIGIR") == 0 )
{
/* Using cursor P00LZ4 */
pr_default.execute(2, new Object[] {AV10CfgCodAux});
// Cursor 2 reads the row for this code and the loop breaks after the first row. A code not in the
// table is skipped, because CORRIGIR never inserts.
while ( (pr_default.getStatus(2) != 101) )
{
A158CfgCod = P00LZ4_A158CfgCod[0];
A424CfgTipCamp = P00LZ4_A424CfgTipCamp[0];
A422CfgDesSign = P00LZ4_A422CfgDesSign[0];
// The description just read is replaced by this slot's description from the arrays. Value, flag
// and type are left untouched, and cursor 3 then updates the row located by code.
A422CfgDesSign = AV12CfgDesSign[AV14i-1];
/* Using cursor P00LZ5 */
pr_default.execute(3, new Object[] {A422CfgDesSign, A158CfgCod});
pr_default.close(3);
// Smart cache invalidation for GST017 follows each description update, as it does for inserts.
dsDefault.SmartCacheProvider.SetUpdated("GST017");
/* Exit For each command. Update data (if necessary), close cursors & exit. */
if (true) break;
}
// Cursor 2 is closed whether or not a row was found, so it can be reopened for the next code.
pr_default.close(2);
}
}
// The slot index advances for blank and non-blank codes alike, so each slot is visited exactly
// once.
AV14i = (short)(AV14i+1);
}
// Reached after every slot is processed; cleanup commits the detail rows, inserts and updates made
// in this run.
cleanup();
}
/// <summary>
/// Writes the detail lines for the code in AV10CfgCodAux. It first runs cursor 4, keyed by that
/// code, against Grt002, then inserts AV18QtdDetalhe rows numbered from 1 using AV8CfcDesCont.
/// Callers must set all three fields beforehand. For example, FREG-LOGIN sets three lines, giving
/// rows (FREG-LOGIN, 1) to (FREG-LOGIN, 3).
/// </summary>
protected void S111( )
{
/* 'LIMPA_DET_ESTE_CFG' Routine */
/* Using cursor P00LZ6 */
pr_default.execute(4, new Object[] {AV10CfgCodAux});
pr_default.close(4);
// Grt002 is marked changed in the smart cache once after cursor 4 and again after each detail
// insert.
dsDefault.SmartCacheProvider.SetUpdated("Grt002");
AV15iDet = 1;
// With a count of 0 the loop body never runs, and only cursor 4 acts on the code.
while ( AV15iDet <= AV18QtdDetalhe )
{
A158CfgCod = AV10CfgCodAux;
// The sequence number equals the 1-based loop index, while the text comes from the 0-based slot
// AV15iDet-1.
A160CfcNroSeq = AV15iDet;
A421CfcDesCont = AV8CfcDesCont[AV15iDet-1];
/* Using cursor P00LZ7 */
pr_default.execute(5, new Object[] {A158CfgCod, A160CfcNroSeq, A421CfcDesCont});
pr_default.close(5);
dsDefault.SmartCacheProvider.SetUpdated("Grt002");
// Same status handling as the configuration insert: status 1 sets Gx_err and the GXM_noupdate
// message, otherwise both are reset, so only the latest line's outcome remains.
if ( (pr_default.getStatus(5) == 1) )
{
context.Gx_err = 1;
Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
}
else
{
context.Gx_err = 0;
Gx_emsg = "";
}
AV15iDet = (short)(AV15iDet+1);
}
}
/// <summary>
/// Ends every run, normal or early: it commits, closes the connections only for an owned context,
/// and exits.
/// </summary>
public override void cleanup( )
{
// Commits everything written since the start in one call, including S111's detail rows and the
// final loop's inserts and updates.
context.CommitDataStores("pbap002e",pr_default);
CloseOpenCursors();
// Connections are closed only when this instance created its own context; a context passed in by a
// caller stays open for that caller.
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
/// Allocates fixed-size arrays filled with empty strings, so any slot read later holds a string
/// rather than null. It also creates the data store provider with its cursor buffers.
/// </summary>
public override void initialize( )
{
// 300 slots per entry array; the fill in executePrivate writes slot AV17j-1, so the count of
// entries must stay within this size.
AV9CfgCod = new String[300];
for ( GX_I = 1 ; GX_I <= 300 ; GX_I++ )
{
AV9CfgCod[GX_I-1] = "";
}
AV11CfgDesCont = new String[300];
for ( GX_I = 1 ; GX_I <= 300 ; GX_I++ )
{
AV11CfgDesCont[GX_I-1] = "";
}
AV13CfgIndLibe = new String[300];
for ( GX_I = 1 ; GX_I <= 300 ; GX_I++ )
{
AV13CfgIndLibe[GX_I-1] = "";
}
AV12CfgDesSign = new String[300];
for ( GX_I = 1 ; GX_I <= 300 ; GX_I++ )
{
AV12CfgDesSign[GX_I-1] = "";
}
AV10CfgCodAux = "";
// 30 slots for detail lines; the largest count set in executePrivate is 22.
AV8CfcDesCont = new String[30];
for ( GX_I = 1 ; GX_I <= 30 ; GX_I++ )
{
AV8CfcDesCont[GX_I-1] = "";
}
AV16IndExiste = "";
scmdbuf = "";
// The P00LZ2 and P00LZ4 arrays are one-element buffers that the provider fills with the current
// row. executePrivate reads element 0 after each execute.
P00LZ2_A158CfgCod = new String[] {""} ;
P00LZ2_A424CfgTipCamp = new String[] {""} ;
A158CfgCod = "";
A424CfgTipCamp = "";
A425CfgValCont = "";
A423CfgIndLibU = "";
A422CfgDesSign = "";
Gx_emsg = "";
P00LZ4_A158CfgCod = new String[] {""} ;
P00LZ4_A424CfgTipCamp = new String[] {""} ;
P00LZ4_A422CfgDesSign = new String[] {""} ;
A421CfcDesCont = "";
// The object array lists one buffer set per cursor, in order 0 to 5. Only cursor 0 (code, type)
// and cursor 2 (code, type, description) return columns; the others return none. The order must
// match the cursor numbers passed to pr_default.
pr_default = new DataStoreProvider(context, new pbap002e__default(),
   new Object[][] {
       new Object[] {
       P00LZ2_A158CfgCod, P00LZ2_A424CfgTipCamp
       }
       , new Object[] {
       }
       , new Object[] {
       P00LZ4_A158CfgCod, P00LZ4_A424CfgTipCamp, P00LZ4_A422CfgDesSign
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
/// Number of configuration slots filled, which is also the 1-based index of the last one.
/// </summary>
private short AV17j ;
/// <summary>
/// Number of detail lines S111 writes for the current code; it must not exceed the 30 slots of
/// AV8CfcDesCont.
/// </summary>
private short AV18QtdDetalhe ;
/// <summary>
/// 1-based slot index for the write-back loop in executePrivate.
/// </summary>
private short AV14i ;
/// <summary>
/// 1-based detail line index in S111, also written as the sequence number.
/// </summary>
private short AV15iDet ;
private short A160CfcNroSeq ;
private int GX_INS76 ;
private int GX_INS77 ;
private int GX_I ;
/// <summary>
/// Function mode passed to execute or executeSubmit; compared against "COMPLETA" and "CORRIGIR".
/// </summary>
private String AV20TipFuncao ;
/// <summary>
/// Parallel to AV11CfgDesCont, AV13CfgIndLibe and AV12CfgDesSign; all are indexed by slot minus
/// one.
/// </summary>
private String[] AV9CfgCod ;
private String[] AV11CfgDesCont ;
private String[] AV13CfgIndLibe ;
private String[] AV12CfgDesSign ;
/// <summary>
/// Code currently handled: set before each S111 call during the fill and reassigned per slot in the
/// final loop.
/// </summary>
private String AV10CfgCodAux ;
/// <summary>
/// Detail lines for the code in AV10CfgCodAux; only the first AV18QtdDetalhe slots are read.
/// </summary>
private String[] AV8CfcDesCont ;
/// <summary>
/// "S" when cursor 0 found the code, "N" otherwise.
/// </summary>
private String AV16IndExiste ;
private String scmdbuf ;
private String A158CfgCod ;
private String A424CfgTipCamp ;
private String A425CfgValCont ;
private String A423CfgIndLibU ;
private String A422CfgDesSign ;
private String Gx_emsg ;
private String A421CfcDesCont ;
/// <summary>
/// When true after an S111 call, executePrivate commits and stops.
/// </summary>
private bool returnInSub ;
private IGxDataStore dsDefault ;
/// <summary>
/// Runs cursors 0 to 5 against the default data store; it is created in initialize, so it is null
/// before that.
/// </summary>
private IDataStoreProvider pr_default ;
private String[] P00LZ2_A158CfgCod ;
private String[] P00LZ2_A424CfgTipCamp ;
private String[] P00LZ4_A158CfgCod ;
private String[] P00LZ4_A424CfgTipCamp ;
private String[] P00LZ4_A422CfgDesSign ;
}
}
