using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
/// <summary>
/// Setup procedure that gives every screen and report code in its built-in list a row in the
/// program table T0020, then hands over to two follow-up routines.
/// </summary>
public class pbap002c : GXProcedure
{
   /// <summary>
   /// Standalone entry point. It builds its own context and loads its own data stores, and it is
   /// marked as main so cleanup closes the connections.
   /// </summary>
   public pbap002c( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true ;
      context.SetDefaultTheme("MultiAcervo");
   }

   /// <summary>
   /// Runs inside a caller's context, using the caller's Default data store. IsMain is false, so
   /// cleanup commits but leaves the connections open.
   /// </summary>
   public pbap002c( IGxContext context )
   {
      this.context = context;
      IsMain = false ;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   public void execute( )
   {
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Runs a fresh instance on a thread-pool thread. That instance has its own context seeded with
   /// this context's submit configuration, so the caller returns at once and the work does not
   /// share the caller's unit of work.
   /// </summary>
   public void executeSubmit( )
   {
      pbap002c objpbap002c;
      objpbap002c = new pbap002c();
      objpbap002c.context.SetSubmitInitialConfig(context);
      objpbap002c.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpbap002c);
   }

   /// <summary>
   /// The exception is written to the event log and not rethrown, since an exception left
   /// unhandled on a pool thread would end the whole process.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((pbap002c)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Design", e);
      }
   }

   /// <summary>
   /// Fills two parallel arrays: AV8PrgCod holds the codes and AV9PrgDes the matching descriptions,
   /// both addressed through the 1-based AV10I. It then registers each missing code, runs two
   /// follow-up routines and cleans up.
   /// </summary>
   void executePrivate( )
   {
      AV10I = 1;
      // Each entry sets AV10I first and then writes slot AV10I-1, so the number shown is the
      // entry's 1-based position. A later entry with the same number replaces the earlier one in
      // both arrays.
      AV8PrgCod[AV10I-1] = "ABT001";
      AV9PrgDes[AV10I-1] = "Tipos de documentos";
      AV10I = 2;
      AV8PrgCod[AV10I-1] = "ABT002";
      AV9PrgDes[AV10I-1] = "Idiomas";
      AV10I = 3;
      AV8PrgCod[AV10I-1] = "PET001";
      AV9PrgDes[AV10I-1] = "Periódicos";
      AV10I = 4;
      AV8PrgCod[AV10I-1] = "ABT004";
      AV9PrgDes[AV10I-1] = "Parâmetros do sistema";
      AV10I = 5;
      AV8PrgCod[AV10I-1] = "PET002";
      AV9PrgDes[AV10I-1] = "Editoras";
      AV10I = 6;
      AV8PrgCod[AV10I-1] = "ABT006";
      AV9PrgDes[AV10I-1] = "Tipos de aquisições";
      AV10I = 7;
      AV8PrgCod[AV10I-1] = "ABT054";
      AV9PrgDes[AV10I-1] = "Unidades depositárias & Locais";
      AV10I = 8;
      AV8PrgCod[AV10I-1] = "ABP198";
      AV9PrgDes[AV10I-1] = "Documentos";
      AV10I = 9;
      AV8PrgCod[AV10I-1] = "ABT014";
      AV9PrgDes[AV10I-1] = "Palavras-chave";
      AV10I = 10;
      AV8PrgCod[AV10I-1] = "ABT015";
      AV9PrgDes[AV10I-1] = "Remissivas";
      AV10I = 11;
      AV8PrgCod[AV10I-1] = "ABW001";
      AV9PrgDes[AV10I-1] = "Palavras-chave";
      AV10I = 12;
      AV8PrgCod[AV10I-1] = "ABP117";
      AV9PrgDes[AV10I-1] = "Empréstimo";
      AV10I = 13;
      AV8PrgCod[AV10I-1] = "ABP125";
      AV9PrgDes[AV10I-1] = "Devolução";
      AV10I = 14;
      AV8PrgCod[AV10I-1] = "ABP126";
      AV9PrgDes[AV10I-1] = "Renovação";
      AV10I = 15;
      AV8PrgCod[AV10I-1] = "ABW003";
      AV9PrgDes[AV10I-1] = "Classificação";
      AV10I = 16;
      AV8PrgCod[AV10I-1] = "ABW004";
      AV9PrgDes[AV10I-1] = "Título";
      AV10I = 17;
      AV8PrgCod[AV10I-1] = "ABW005";
      AV9PrgDes[AV10I-1] = "Autor";
      AV10I = 18;
      AV8PrgCod[AV10I-1] = "ABW006";
      AV9PrgDes[AV10I-1] = "Listagem das aquisições";
      AV10I = 19;
      AV8PrgCod[AV10I-1] = "ABW007";
      AV9PrgDes[AV10I-1] = "Relação de empréstimos";
      AV10I = 20;
      AV8PrgCod[AV10I-1] = "ABW008";
      AV9PrgDes[AV10I-1] = "Análise resumida do acervo";
      AV10I = 21;
      AV8PrgCod[AV10I-1] = "IMH018";
      AV9PrgDes[AV10I-1] = "Listagem do acervo";
      AV10I = 22;
      AV8PrgCod[AV10I-1] = "GST001";
      AV9PrgDes[AV10I-1] = "Empresa";
      AV10I = 23;
      AV8PrgCod[AV10I-1] = "GST002";
      AV9PrgDes[AV10I-1] = "Usuários do sistema";
      AV10I = 24;
      AV8PrgCod[AV10I-1] = "GST007";
      AV9PrgDes[AV10I-1] = "Programas";
      AV10I = 25;
      AV8PrgCod[AV10I-1] = "GST008";
      AV9PrgDes[AV10I-1] = "Rotinas";
      AV10I = 26;
      AV8PrgCod[AV10I-1] = "GST009";
      AV9PrgDes[AV10I-1] = "Rotinas por módulo";
      AV10I = 27;
      AV8PrgCod[AV10I-1] = "GST010";
      AV9PrgDes[AV10I-1] = "Usuário X Programa";
      AV10I = 28;
      AV8PrgCod[AV10I-1] = "GST011";
      AV9PrgDes[AV10I-1] = "Programa X Usuário";
      AV10I = 29;
      AV8PrgCod[AV10I-1] = "GST014";
      AV9PrgDes[AV10I-1] = "Composição das Rotinas";
      AV10I = 30;
      AV8PrgCod[AV10I-1] = "ABT017";
      AV9PrgDes[AV10I-1] = "Configuração do empréstimo";
      AV10I = 31;
      AV8PrgCod[AV10I-1] = "MIT015";
      AV9PrgDes[AV10I-1] = "Leitores";
      AV10I = 32;
      AV8PrgCod[AV10I-1] = "ABT019";
      AV9PrgDes[AV10I-1] = "Empréstimos para usuários";
      AV10I = 33;
      AV8PrgCod[AV10I-1] = "ABT022";
      AV9PrgDes[AV10I-1] = "Fornecedores";
      AV10I = 34;
      AV8PrgCod[AV10I-1] = "GST016";
      AV9PrgDes[AV10I-1] = "Setup";
      AV10I = 35;
      AV8PrgCod[AV10I-1] = "ABT021";
      AV9PrgDes[AV10I-1] = "Categorias para empréstimo";
      AV10I = 36;
      AV8PrgCod[AV10I-1] = "ABW015";
      AV9PrgDes[AV10I-1] = "Etiqueta para usuário biblioteca";
      AV10I = 37;
      AV8PrgCod[AV10I-1] = "ABW020";
      AV9PrgDes[AV10I-1] = "Etiqueta de identificação";
      AV10I = 38;
      AV8PrgCod[AV10I-1] = "ABW021";
      AV9PrgDes[AV10I-1] = "Etiqueta de lombada";
      AV10I = 39;
      AV8PrgCod[AV10I-1] = "ABT025";
      AV9PrgDes[AV10I-1] = "Feriados";
      AV10I = 40;
      AV8PrgCod[AV10I-1] = "ABW025";
      AV9PrgDes[AV10I-1] = "Número do tombo";
      AV10I = 41;
      AV8PrgCod[AV10I-1] = "GSW008";
      AV9PrgDes[AV10I-1] = "Enviar sugestões - MultiAcervo";
      AV10I = 42;
      AV8PrgCod[AV10I-1] = "ABW012";
      AV9PrgDes[AV10I-1] = "Documentos por editora";
      AV10I = 43;
      AV8PrgCod[AV10I-1] = "ABW033";
      AV9PrgDes[AV10I-1] = "Docto. ordenado por palavra-chave";
      AV10I = 44;
      AV8PrgCod[AV10I-1] = "ABW034";
      AV9PrgDes[AV10I-1] = "Estatística dos empréstimos";
      AV10I = 45;
      AV8PrgCod[AV10I-1] = "IMH124";
      AV9PrgDes[AV10I-1] = "Importação de usuários (Web)";
      AV10I = 46;
      AV8PrgCod[AV10I-1] = "ABW038";
      AV9PrgDes[AV10I-1] = "Listagens diversas";
      AV10I = 47;
      AV8PrgCod[AV10I-1] = "ABT031";
      AV9PrgDes[AV10I-1] = "Cadastro de cartas";
      AV10I = 48;
      AV8PrgCod[AV10I-1] = "ABW042";
      AV9PrgDes[AV10I-1] = "Aviso atraso / vencimento";
      AV10I = 49;
      AV8PrgCod[AV10I-1] = "";
      AV9PrgDes[AV10I-1] = "";
      AV10I = 50;
      AV8PrgCod[AV10I-1] = "AQT001";
      AV9PrgDes[AV10I-1] = "Solicitação de compras";
      AV10I = 51;
      AV8PrgCod[AV10I-1] = "AQT002";
      AV9PrgDes[AV10I-1] = "Pedidos de compras";
      AV10I = 52;
      AV8PrgCod[AV10I-1] = "AQW001";
      AV9PrgDes[AV10I-1] = "Gerar pedidos de compra";
      AV10I = 53;
      AV8PrgCod[AV10I-1] = "AQW002";
      AV9PrgDes[AV10I-1] = "Emitir pedidos de compra";
      AV10I = 54;
      AV8PrgCod[AV10I-1] = "AQW003";
      AV9PrgDes[AV10I-1] = "Listagem de solicitações de compra";
      AV10I = 55;
      AV8PrgCod[AV10I-1] = "AQW011";
      AV9PrgDes[AV10I-1] = "Recebimento de solicitações";
      AV10I = 56;
      AV8PrgCod[AV10I-1] = "GST017";
      AV9PrgDes[AV10I-1] = "Configurações gerais";
      AV10I = 57;
      AV8PrgCod[AV10I-1] = "GSW013";
      AV9PrgDes[AV10I-1] = "Configuração de mensagens";
      AV10I = 58;
      AV8PrgCod[AV10I-1] = "ABW059";
      AV9PrgDes[AV10I-1] = "Relação documentos por localização";
      AV10I = 59;
      AV8PrgCod[AV10I-1] = "ABW060";
      AV9PrgDes[AV10I-1] = "Listagem das reservas";
      AV10I = 60;
      AV8PrgCod[AV10I-1] = "ABT033";
      AV9PrgDes[AV10I-1] = "Tipo de usuário";
      AV10I = 61;
      AV8PrgCod[AV10I-1] = "IMW001";
      AV9PrgDes[AV10I-1] = "Importação de usuários (Gui)";
      AV10I = 62;
      AV8PrgCod[AV10I-1] = "IMT001";
      AV9PrgDes[AV10I-1] = "Exportação de usuários";
      AV10I = 63;
      AV8PrgCod[AV10I-1] = "GSW015";
      AV9PrgDes[AV10I-1] = "Inventário do acervo";
      AV10I = 64;
      AV8PrgCod[AV10I-1] = "ABW071";
      AV9PrgDes[AV10I-1] = "Investimento na aquisiçao";
      AV10I = 65;
      AV8PrgCod[AV10I-1] = "ABR070";
      AV9PrgDes[AV10I-1] = "Visualizador de relatório";
      AV10I = 66;
      AV8PrgCod[AV10I-1] = "ABT035";
      AV9PrgDes[AV10I-1] = "Multas";
      AV10I = 67;
      AV8PrgCod[AV10I-1] = "ABW023";
      AV9PrgDes[AV10I-1] = "Baixa manual das multas";
      AV10I = 68;
      AV8PrgCod[AV10I-1] = "ABW028";
      AV9PrgDes[AV10I-1] = "Listagem das penalidades";
      AV10I = 69;
      AV8PrgCod[AV10I-1] = "ABP128";
      AV9PrgDes[AV10I-1] = "Consultas gerais ao acervo";
      AV10I = 70;
      AV8PrgCod[AV10I-1] = "ABW088";
      AV9PrgDes[AV10I-1] = "Recriar índice roteador";
      AV10I = 71;
      AV8PrgCod[AV10I-1] = "ABW093";
      AV9PrgDes[AV10I-1] = "Avalia validade das reservas";
      AV10I = 72;
      AV8PrgCod[AV10I-1] = "ABT037";
      AV9PrgDes[AV10I-1] = "Palavras a descartar";
      AV10I = 73;
      AV8PrgCod[AV10I-1] = "ABW098";
      AV9PrgDes[AV10I-1] = "Reordenar título dos documentos";
      AV10I = 74;
      AV8PrgCod[AV10I-1] = "ABW106";
      AV9PrgDes[AV10I-1] = "Criar planilha formato MEC";
      AV10I = 75;
      AV8PrgCod[AV10I-1] = "AQW008";
      AV9PrgDes[AV10I-1] = "Listagem de pedidos de compra";
      AV10I = 76;
      AV8PrgCod[AV10I-1] = "ABT045";
      AV9PrgDes[AV10I-1] = "Autores";
      AV10I = 77;
      AV8PrgCod[AV10I-1] = "ABT046";
      AV9PrgDes[AV10I-1] = "Funções de autoria";
      AV10I = 78;
      AV8PrgCod[AV10I-1] = "ABW123";
      AV9PrgDes[AV10I-1] = "Listagem de tombos baixados";
      AV10I = 79;
      AV8PrgCod[AV10I-1] = "MAW009";
      AV9PrgDes[AV10I-1] = "Autoridade";
      AV10I = 80;
      AV8PrgCod[AV10I-1] = "ABT052";
      AV9PrgDes[AV10I-1] = "Locais de publicação";
      AV10I = 81;
      AV8PrgCod[AV10I-1] = "MAW010";
      AV9PrgDes[AV10I-1] = "Estrutura de campos dos documentos";
      AV10I = 82;
      AV8PrgCod[AV10I-1] = "ABW135";
      AV9PrgDes[AV10I-1] = "Dados de relacionamento acadêmico";
      AV10I = 83;
      AV8PrgCod[AV10I-1] = "ABW147";
      AV9PrgDes[AV10I-1] = "Acervo por curso e disciplina";
      AV10I = 84;
      AV8PrgCod[AV10I-1] = "IMH313";
      AV9PrgDes[AV10I-1] = "Acervo por área de conhecimento";
      AV10I = 85;
      AV8PrgCod[AV10I-1] = "ABP233";
      AV9PrgDes[AV10I-1] = "Consulta autoridades";
      AV10I = 86;
      AV8PrgCod[AV10I-1] = "ABW156";
      AV9PrgDes[AV10I-1] = "Proprietários";
      AV10I = 87;
      AV8PrgCod[AV10I-1] = "MAW015";
      AV9PrgDes[AV10I-1] = "Importar registros MARC";
      AV10I = 88;
      AV8PrgCod[AV10I-1] = "ABW165";
      AV9PrgDes[AV10I-1] = "Informe geral via e-mail";
      AV10I = 89;
      AV8PrgCod[AV10I-1] = "ABW166";
      AV9PrgDes[AV10I-1] = "Etiqueta de aquisição";
      AV10I = 90;
      AV8PrgCod[AV10I-1] = "IMH062";
      AV9PrgDes[AV10I-1] = "Pagamento dos periódicos";
      AV10I = 91;
      AV8PrgCod[AV10I-1] = "NPW003";
      AV9PrgDes[AV10I-1] = "Exibe Assinaturas";
      AV10I = 92;
      AV8PrgCod[AV10I-1] = "NPW004";
      AV9PrgDes[AV10I-1] = "Carta de renovação";
      AV10I = 93;
      AV8PrgCod[AV10I-1] = "NPW005";
      AV9PrgDes[AV10I-1] = "Exercícios da assinatura";
      AV10I = 94;
      AV8PrgCod[AV10I-1] = "NPW006";
      AV9PrgDes[AV10I-1] = "Emissão roteiro de circulação";
      AV10I = 95;
      AV8PrgCod[AV10I-1] = "NPW007";
      AV9PrgDes[AV10I-1] = "Assinaturas Vincendas";
      AV10I = 96;
      AV8PrgCod[AV10I-1] = "NPW008";
      AV9PrgDes[AV10I-1] = "Listagem de Assinaturas";
      AV10I = 97;
      AV8PrgCod[AV10I-1] = "NPT001";
      AV9PrgDes[AV10I-1] = "Exercícios da assinatura";
      AV10I = 98;
      AV8PrgCod[AV10I-1] = "NPT002";
      AV9PrgDes[AV10I-1] = "Assinaturas: Centro de custos";
      AV10I = 99;
      AV8PrgCod[AV10I-1] = "ABT059";
      AV9PrgDes[AV10I-1] = "Assinaturas";
      AV10I = 100;
      AV8PrgCod[AV10I-1] = "ABT060";
      AV9PrgDes[AV10I-1] = "Fascículos";
      AV10I = 101;
      AV8PrgCod[AV10I-1] = "AQT003";
      AV9PrgDes[AV10I-1] = "Condições de pagamento";
      AV10I = 102;
      AV8PrgCod[AV10I-1] = "PET009";
      AV9PrgDes[AV10I-1] = "Centros de custo";
      AV10I = 103;
      AV8PrgCod[AV10I-1] = "AQT006";
      AV9PrgDes[AV10I-1] = "Motivos de cancelamento";
      AV10I = 104;
      AV8PrgCod[AV10I-1] = "AQW013";
      AV9PrgDes[AV10I-1] = "Recebimentos x Centro de custo";
      AV10I = 105;
      AV8PrgCod[AV10I-1] = "AQW014";
      AV9PrgDes[AV10I-1] = "Análise das cotações";
      AV10I = 106;
      AV8PrgCod[AV10I-1] = "ABW170";
      AV9PrgDes[AV10I-1] = "Aviso de multas em aberto";
      AV10I = 107;
      AV8PrgCod[AV10I-1] = "ABW175";
      AV9PrgDes[AV10I-1] = "Entidades sem relacionamento";
      AV10I = 108;
      AV8PrgCod[AV10I-1] = "NPW010";
      AV9PrgDes[AV10I-1] = "Periódicos - Contas a pagar";
      AV10I = 109;
      AV8PrgCod[AV10I-1] = "ABW178";
      AV9PrgDes[AV10I-1] = "Análise dos usuários da biblioteca";
      AV10I = 110;
      AV8PrgCod[AV10I-1] = "AQW016";
      AV9PrgDes[AV10I-1] = "Solicita cotação aos fornecedores";
      AV10I = 111;
      AV8PrgCod[AV10I-1] = "ABW010";
      AV9PrgDes[AV10I-1] = "Disseminação seletiva informação";
      AV10I = 112;
      AV8PrgCod[AV10I-1] = "ABW016";
      AV9PrgDes[AV10I-1] = "Estatística das consultas";
      AV10I = 113;
      AV8PrgCod[AV10I-1] = "ABW017";
      AV9PrgDes[AV10I-1] = "Registra consultas na mesa";
      AV10I = 114;
      AV8PrgCod[AV10I-1] = "ABW186";
      AV9PrgDes[AV10I-1] = "Monitorar recursos adicionais";
      AV10I = 115;
      AV8PrgCod[AV10I-1] = "IMH122";
      AV9PrgDes[AV10I-1] = "Relação documentos com exceções";
      AV10I = 116;
      AV8PrgCod[AV10I-1] = "ABW194";
      AV9PrgDes[AV10I-1] = "Estatística processamento técnico";
      AV10I = 117;
      AV8PrgCod[AV10I-1] = "NPW012";
      AV9PrgDes[AV10I-1] = "Listagem itens duplicados";
      AV10I = 118;
      AV8PrgCod[AV10I-1] = "ABW195";
      AV9PrgDes[AV10I-1] = "Agrupar entidades repetidas";
      AV10I = 119;
      AV8PrgCod[AV10I-1] = "IMT013";
      AV9PrgDes[AV10I-1] = "Área de conhecimento";
      AV10I = 120;
      AV8PrgCod[AV10I-1] = "IMH044";
      AV9PrgDes[AV10I-1] = "Investimento por centro de custo";
      AV10I = 121;
      AV8PrgCod[AV10I-1] = "IMH057";
      AV9PrgDes[AV10I-1] = "Listagem dos empréstimos";
      AV10I = 122;
      AV8PrgCod[AV10I-1] = "IMH058";
      AV9PrgDes[AV10I-1] = "Investimento detalhado no acervo";
      AV10I = 123;
      AV8PrgCod[AV10I-1] = "IMH059";
      AV9PrgDes[AV10I-1] = "Resultado investimento detalhado";
      AV10I = 124;
      AV8PrgCod[AV10I-1] = "IMH060";
      AV9PrgDes[AV10I-1] = "Listagem das reservas";
      AV10I = 125;
      AV8PrgCod[AV10I-1] = "IMH079";
      AV9PrgDes[AV10I-1] = "Análise resumida do acervo";
      AV10I = 126;
      AV8PrgCod[AV10I-1] = "GSH003";
      AV9PrgDes[AV10I-1] = "Tratamento validade reservas";
      AV10I = 127;
      AV8PrgCod[AV10I-1] = "IMH084";
      AV9PrgDes[AV10I-1] = "Lista das configurações gerais";
      AV10I = 128;
      AV8PrgCod[AV10I-1] = "IMT029";
      AV9PrgDes[AV10I-1] = "Configurações gerais";
      AV10I = 129;
      AV8PrgCod[AV10I-1] = "IMH097";
      AV9PrgDes[AV10I-1] = "Listagem das assinaturas";
      AV10I = 130;
      AV8PrgCod[AV10I-1] = "IMH099";
      AV9PrgDes[AV10I-1] = "Listagem das solicitações";
      AV10I = 131;
      AV8PrgCod[AV10I-1] = "IMH100";
      AV9PrgDes[AV10I-1] = "Funções avançadas Marc";
      AV10I = 132;
      AV8PrgCod[AV10I-1] = "IMH103";
      AV9PrgDes[AV10I-1] = "Imprimir carta de renovação";
      AV10I = 133;
      AV8PrgCod[AV10I-1] = "IMH105";
      AV9PrgDes[AV10I-1] = "Gerar pedidos de compra";
      AV10I = 134;
      AV8PrgCod[AV10I-1] = "IMH106";
      AV9PrgDes[AV10I-1] = "Etiquetas para usuários";
      AV10I = 135;
      AV8PrgCod[AV10I-1] = "IMH107";
      AV9PrgDes[AV10I-1] = "Abertura e digitação inventário";
      AV10I = 136;
      AV8PrgCod[AV10I-1] = "IMH108";
      AV9PrgDes[AV10I-1] = "Listagem do inventário";
      AV10I = 137;
      AV8PrgCod[AV10I-1] = "IMH111";
      AV9PrgDes[AV10I-1] = "Enviar solicitação de cotação";
      AV10I = 138;
      AV8PrgCod[AV10I-1] = "IMH112";
      AV9PrgDes[AV10I-1] = "Emitir pedido de compra";
      AV10I = 139;
      AV8PrgCod[AV10I-1] = "IMH113";
      AV9PrgDes[AV10I-1] = "Ver registro de informativos";
      AV10I = 140;
      AV8PrgCod[AV10I-1] = "IMH115";
      AV9PrgDes[AV10I-1] = "Análise das cotações";
      AV10I = 141;
      AV8PrgCod[AV10I-1] = "IMT034";
      AV9PrgDes[AV10I-1] = "Solicitações de compra";
      AV10I = 142;
      AV8PrgCod[AV10I-1] = "IMT002";
      AV9PrgDes[AV10I-1] = "Empresa";
      AV10I = 143;
      AV8PrgCod[AV10I-1] = "IMH116";
      AV9PrgDes[AV10I-1] = "Estatística dos empréstimos";
      AV10I = 144;
      AV8PrgCod[AV10I-1] = "IMH117";
      AV9PrgDes[AV10I-1] = "Estatística das consultas";
      AV10I = 145;
      AV8PrgCod[AV10I-1] = "IMH119";
      AV9PrgDes[AV10I-1] = "Estatística das buscas";
      AV10I = 146;
      AV8PrgCod[AV10I-1] = "IMH120";
      AV9PrgDes[AV10I-1] = "Lista de penalidades";
      AV10I = 147;
      AV8PrgCod[AV10I-1] = "IMT027";
      AV9PrgDes[AV10I-1] = "Cadastro das penalidades";
      AV10I = 148;
      AV8PrgCod[AV10I-1] = "IMH125";
      AV9PrgDes[AV10I-1] = "Importar tombos para inventário";
      AV10I = 149;
      AV8PrgCod[AV10I-1] = "IMH130";
      AV9PrgDes[AV10I-1] = "Listagem sugestões de indexação";
      AV10I = 150;
      AV8PrgCod[AV10I-1] = "IMH133";
      AV9PrgDes[AV10I-1] = "Consulta a servidores externos";
      AV10I = 151;
      AV8PrgCod[AV10I-1] = "IMH134";
      AV9PrgDes[AV10I-1] = "Estatística das reservas";
      AV10I = 152;
      AV8PrgCod[AV10I-1] = "IMH135";
      AV9PrgDes[AV10I-1] = "Listagem do livro tombo";
      AV10I = 153;
      AV8PrgCod[AV10I-1] = "IMH136";
      AV9PrgDes[AV10I-1] = "Orçamentos por centro de custo";
      AV10I = 154;
      AV8PrgCod[AV10I-1] = "IMH138";
      AV9PrgDes[AV10I-1] = "Recebimentos por centro de custo";
      AV10I = 155;
      AV8PrgCod[AV10I-1] = "IMH139";
      AV9PrgDes[AV10I-1] = "Análise cadastro de leitores";
      AV10I = 156;
      AV8PrgCod[AV10I-1] = "IMH141";
      AV9PrgDes[AV10I-1] = "Cadastro de locais de trabalho";
      AV10I = 157;
      AV8PrgCod[AV10I-1] = "IMH145";
      AV9PrgDes[AV10I-1] = "Listagem cadastro de leitores";
      AV10I = 158;
      AV8PrgCod[AV10I-1] = "IMH146";
      AV9PrgDes[AV10I-1] = "Lista principal Thesaurus";
      AV10I = 159;
      AV8PrgCod[AV10I-1] = "ZLOCPUB";
      AV9PrgDes[AV10I-1] = "Locais de publicação";
      // Numbering jumps from 159 to 200 here. Slots 160 to 199 stay empty, as do all slots after
      // 253, and the registration loop passes over them.
      AV10I = 200;
      AV8PrgCod[AV10I-1] = "IMH152";
      AV9PrgDes[AV10I-1] = "Ver comentários gerais dos leitores";
      AV10I = 201;
      AV8PrgCod[AV10I-1] = "IMH154";
      AV9PrgDes[AV10I-1] = "Relação de unidades depositárias";
      AV10I = 202;
      AV8PrgCod[AV10I-1] = "IMH085";
      AV9PrgDes[AV10I-1] = "Log";
      AV10I = 203;
      AV8PrgCod[AV10I-1] = "IMH063";
      AV9PrgDes[AV10I-1] = "Fascículos em atraso";
      AV10I = 204;
      AV8PrgCod[AV10I-1] = "IMH166";
      AV9PrgDes[AV10I-1] = "Listagem de documentos duplicados";
      AV10I = 205;
      AV8PrgCod[AV10I-1] = "IMH008";
      AV9PrgDes[AV10I-1] = "Dicionário de campos";
      AV10I = 206;
      AV8PrgCod[AV10I-1] = "IMH171";
      AV9PrgDes[AV10I-1] = "Disseminação seletiva informação";
      AV10I = 207;
      AV8PrgCod[AV10I-1] = "IMH173";
      AV9PrgDes[AV10I-1] = "Listagem de duplicatas";
      AV10I = 208;
      AV8PrgCod[AV10I-1] = "IMH182";
      AV9PrgDes[AV10I-1] = "Relatório de avaliação";
      AV10I = 209;
      AV8PrgCod[AV10I-1] = "IMH183";
      AV9PrgDes[AV10I-1] = "Gerenciamento das doações";
      AV10I = 210;
      AV8PrgCod[AV10I-1] = "IMH186";
      AV9PrgDes[AV10I-1] = "Rotina para backup";
      AV10I = 211;
      AV8PrgCod[AV10I-1] = "IMH188";
      AV9PrgDes[AV10I-1] = "Acervo por curso e disciplina";
      AV10I = 212;
      AV8PrgCod[AV10I-1] = "IMH189";
      AV9PrgDes[AV10I-1] = "Gestão de doações";
      AV10I = 213;
      AV8PrgCod[AV10I-1] = "IMH191";
      AV9PrgDes[AV10I-1] = "Aviso mudança de idade";
      AV10I = 214;
      AV8PrgCod[AV10I-1] = "IMH192";
      AV9PrgDes[AV10I-1] = "Etiquetas para caixas";
      AV10I = 215;
      AV8PrgCod[AV10I-1] = "IMH193";
      AV9PrgDes[AV10I-1] = "Documentos por caixa / autoridade";
      AV10I = 216;
      AV8PrgCod[AV10I-1] = "IMH194";
      AV9PrgDes[AV10I-1] = "Tabela temporalidade de documentos";
      AV10I = 217;
      AV8PrgCod[AV10I-1] = "IMT098";
      AV9PrgDes[AV10I-1] = "Tabela de setores para arquivos";
      AV10I = 218;
      AV8PrgCod[AV10I-1] = "IMH196";
      AV9PrgDes[AV10I-1] = "Eliminar leitores";
      AV10I = 219;
      AV8PrgCod[AV10I-1] = "IMT099";
      AV9PrgDes[AV10I-1] = "Repositórios digitais";
      AV10I = 220;
      AV8PrgCod[AV10I-1] = "IMH197";
      AV9PrgDes[AV10I-1] = "Consultas modernas a base";
      AV10I = 221;
      AV8PrgCod[AV10I-1] = "IMH204";
      AV9PrgDes[AV10I-1] = "Lista de servidores";
      AV10I = 222;
      AV8PrgCod[AV10I-1] = "IMH208";
      AV9PrgDes[AV10I-1] = "Listagem número de patrimônio";
      AV10I = 223;
      AV8PrgCod[AV10I-1] = "IMH209";
      AV9PrgDes[AV10I-1] = "Exportação de leitores";
      AV10I = 224;
      AV8PrgCod[AV10I-1] = "IMH221";
      AV9PrgDes[AV10I-1] = "Listagem básica do acervo";
      AV10I = 225;
      AV8PrgCod[AV10I-1] = "GSH002";
      AV9PrgDes[AV10I-1] = "Utilitários p/alterações na base";
      AV10I = 226;
      AV8PrgCod[AV10I-1] = "IMH228";
      AV9PrgDes[AV10I-1] = "Substituição conteúdo subcampos";
      AV10I = 227;
      AV8PrgCod[AV10I-1] = "IMH235";
      AV9PrgDes[AV10I-1] = "Exibição/Eliminação de subcampos";
      AV10I = 228;
      AV8PrgCod[AV10I-1] = "IMH226";
      AV9PrgDes[AV10I-1] = "Consultas gerenciais";
      AV10I = 229;
      AV8PrgCod[AV10I-1] = "IMH248";
      AV9PrgDes[AV10I-1] = "Listagem das edições";
      AV10I = 230;
      AV8PrgCod[AV10I-1] = "IMH259";
      AV9PrgDes[AV10I-1] = "Transferências de tombos";
      AV10I = 231;
      AV8PrgCod[AV10I-1] = "IMH264";
      AV9PrgDes[AV10I-1] = "Listagem dos artigos";
      AV10I = 232;
      AV8PrgCod[AV10I-1] = "IMH269";
      AV9PrgDes[AV10I-1] = "Listagem do acervo pela situação";
      AV10I = 233;
      AV8PrgCod[AV10I-1] = "IMH273";
      AV9PrgDes[AV10I-1] = "Movimentos entre bibliotecas";
      AV10I = 234;
      AV8PrgCod[AV10I-1] = "IMH274";
      AV9PrgDes[AV10I-1] = "Exemplares emprestados outra unid.";
      AV10I = 235;
      AV8PrgCod[AV10I-1] = "IMT085";
      AV9PrgDes[AV10I-1] = "Classificações para os leitores";
      AV10I = 236;
      AV8PrgCod[AV10I-1] = "IMH297";
      AV9PrgDes[AV10I-1] = "Leitores classificação adicional";
      AV10I = 253;
      AV8PrgCod[AV10I-1] = "IMH271";
      AV9PrgDes[AV10I-1] = "Empréstimo entre bibliotecas";
      AV10I = 237;
      AV8PrgCod[AV10I-1] = "IMH342";
      AV9PrgDes[AV10I-1] = "Listagem do acervo arquivístico";
      AV10I = 238;
      AV8PrgCod[AV10I-1] = "IMH354";
      AV9PrgDes[AV10I-1] = "Importação e-mail alternativo leitores";
      AV10I = 239;
      AV8PrgCod[AV10I-1] = "IMT105";
      AV9PrgDes[AV10I-1] = "Enquetes";
      AV10I = 240;
      AV8PrgCod[AV10I-1] = "IMH372";
      AV9PrgDes[AV10I-1] = "Lista de funções de autoria";
      AV10I = 241;
      AV8PrgCod[AV10I-1] = "IMH395";
      AV9PrgDes[AV10I-1] = "Gestão e configuração das reservas";
      AV10I = 242;
      AV8PrgCod[AV10I-1] = "IMH396";
      AV9PrgDes[AV10I-1] = "Configurações gerais das reservas";
      AV10I = 243;
      AV8PrgCod[AV10I-1] = "IMH399";
      AV9PrgDes[AV10I-1] = "Exportação documentos p/dicionário";
      AV10I = 244;
      AV8PrgCod[AV10I-1] = "IMH402";
      AV9PrgDes[AV10I-1] = "Exemplares por número de controle";
      AV10I = 245;
      AV8PrgCod[AV10I-1] = "IMH422";
      AV9PrgDes[AV10I-1] = "Tabelas complementares catalogação";
      AV10I = 246;
      AV8PrgCod[AV10I-1] = "IMH426";
      AV9PrgDes[AV10I-1] = "Ficha de inventário";
      AV10I = 247;
      AV8PrgCod[AV10I-1] = "IMH437";
      AV9PrgDes[AV10I-1] = "Retirar documentos do acervo";
      AV10I = 248;
      AV8PrgCod[AV10I-1] = "IMH451";
      AV9PrgDes[AV10I-1] = "Repositório institucional";
      AV10I = 249;
      AV8PrgCod[AV10I-1] = "IMH452";
      AV9PrgDes[AV10I-1] = "Tamanho dos vínculos";
      AV10I = 250;
      AV8PrgCod[AV10I-1] = "IMH457";
      AV9PrgDes[AV10I-1] = "Parametrização canais de mensagens";
      AV10I = 251;
      AV8PrgCod[AV10I-1] = "IMH460";
      AV9PrgDes[AV10I-1] = "Importar registros bibliográficos";
      AV10I = 252;
      AV8PrgCod[AV10I-1] = "GSH018";
      AV9PrgDes[AV10I-1] = "Eliminar exemplares";
      // AV10I is reset to 1 because the list assignments leave it at 252.
      AV10I = 1;
      // The loop walks all 500 slots, not only the assigned ones. AV10I is a short, and 500 is far
      // below its limit.
      while ( AV10I <= 500 )
      {
         // Slots never assigned still hold the empty string set in initialize and are skipped, as
         // is the blank entry at slot 49. RTrim also makes a code of only spaces count as empty,
         // so such slots never reach the database.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8PrgCod[AV10I-1])) )
         {
            AV11PrgCodAux = AV8PrgCod[AV10I-1] ;
            AV12IndExiste = "N";
            /* Using cursor P00BH2 */
            pr_default.execute(0, new Object[] {AV11PrgCodAux});
            // Status 101 means the lookup found no row. The loop body runs at most once because
            // one matching row is enough to mark the code as present. The fetched values are not
            // used afterwards.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A165PrgCod = P00BH2_A165PrgCod[0] ;
               A831PrgDesAbre = P00BH2_A831PrgDesAbre[0] ;
               AV12IndExiste = "S";
               break;
            }
            pr_default.close(0);
            // Only codes with no row in T0020 are inserted. Existing rows keep their descriptions
            // and flags, so running this routine again adds nothing for codes already registered.
            if ( StringUtil.StrCmp(AV12IndExiste, "N") == 0 )
            {
               // Substring here is 1-based and keeps at most 34 characters, well inside the
               // 80-character PrgDesLong parameter. "Importação e-mail alternativo leitores" has
               // 38 characters and is stored as "Importação e-mail alternativo leit". "Relação
               // documentos por localização" has exactly 34 and is kept whole.
               AV13PrgDesLonga = StringUtil.Substring( AV9PrgDes[AV10I-1], 1, 34) ;
               A165PrgCod = AV8PrgCod[AV10I-1] ;
               A832PrgDesLong = AV13PrgDesLonga ;
               // New rows get PrgIndSegu "N" and a single blank, not an empty string, in
               // PrgDesAbre and PrgDesVers. The code itself is passed through a 40-character
               // parameter.
               A834PrgIndSegu = "N" ;
               A831PrgDesAbre = " " ;
               A833PrgDesVers = " " ;
               /* Using cursor P00BH3 */
               pr_default.execute(1, new Object[] {A165PrgCod, A832PrgDesLong, A831PrgDesAbre, A834PrgIndSegu, A833PrgDesVers});
               pr_default.close(1);
               // After each insert, T0020 is marked as changed in the smart cache, so cached query
               // results over that table are not reused after the change.
               dsDefault.SmartCacheProvider.SetUpdated("T0020") ;
               // A status of 1 from the insert cursor sets Gx_err and the GXM_noupdate message,
               // but the loop goes on with the next code. Every later insert resets Gx_err, so
               // when the loop ends only the outcome of the last insert attempted is left.
               if ( (pr_default.getStatus(1) == 1) )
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
         }
         AV10I = (short)(AV10I+1);
      }
      // Both follow-up routines get this same context and run before cleanup calls
      // CommitDataStores. So they run inside the same open unit of work as the inserts above, and
      // those inserts are not yet committed.
      new ppep023(context ).execute();
      new pgsp104(context ).execute();
      cleanup();
   }

   public override void cleanup( )
   {
      // The commit runs here, after both follow-up routines, so the inserts of this run and the
      // work of those routines are committed together.
      context.CommitDataStores( "pbap002c",pr_default);
      CloseOpenCursors();
      // Connections are closed only when this instance built its own context. A context supplied
      // by a caller keeps its connections open for the caller.
      if ( IsMain )
      {
         context.CloseConnections();
      }
      exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   public override void initialize( )
   {
      // Both arrays hold 500 entries and start as empty strings, so any slot the list does not
      // assign is skipped. Writing a list entry numbered above 500 would throw
      // IndexOutOfRangeException.
      AV8PrgCod = new string [500] ;
      GX_I = 1 ;
      while ( GX_I <= 500 )
      {
         AV8PrgCod[GX_I-1] = "";
         GX_I = (int)(GX_I+1) ;
      }
      AV9PrgDes = new string [500] ;
      GX_I = 1 ;
      while ( GX_I <= 500 )
      {
         AV9PrgDes[GX_I-1] = "";
         GX_I = (int)(GX_I+1) ;
      }
      AV11PrgCodAux = "" ;
      AV12IndExiste = "" ;
      scmdbuf = "" ;
      P00BH2_A165PrgCod = new string[] {""} ;
      P00BH2_A831PrgDesAbre = new string[] {""} ;
      A165PrgCod = "" ;
      A831PrgDesAbre = "" ;
      AV13PrgDesLonga = "" ;
      A832PrgDesLong = "" ;
      A834PrgIndSegu = "" ;
      A833PrgDesVers = "" ;
      Gx_emsg = "" ;
      // For cursor 0 the buffers are the P00BH2_ arrays, in this order. getResults writes column 1
      // (PrgCod) into buf[0] and column 2 (PrgDesAbre) into buf[1]. The insert cursor needs no
      // output buffers.
      pr_default = new DataStoreProvider(context, new pbap002c__default(),
         new Object[][] {
             new Object[] {
            P00BH2_A165PrgCod, P00BH2_A831PrgDesAbre
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0 ;
   }

   private short AV10I ;
   private int GX_INS81 ;
   private int GX_I ;
   private string scmdbuf ;
   private string A165PrgCod ;
   private string A831PrgDesAbre ;
   private string AV13PrgDesLonga ;
   private string A832PrgDesLong ;
   private string A834PrgIndSegu ;
   private string A833PrgDesVers ;
   private string Gx_emsg ;
   private IGxDataStore dsDefault ;
   private string[] AV8PrgCod ;
   private string[] AV9PrgDes ;
   private IDataStoreProvider pr_default ;
   private string[] P00BH2_A165PrgCod ;
   private string[] P00BH2_A831PrgDesAbre ;
   private string AV11PrgCodAux ;
   private string AV12IndExiste ;
}

// built from app/GeneXus/Programs/pbap002c__default.cs
#if false
public class pbap002c__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new UpdateCursor(def[1])
      };
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Reads up to 40 characters of PrgCod and 80 of PrgDesAbre into slot 0 of the buffers
            // registered for cursor 0.
            case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
                  return;
      }
   }

   public void getResults( int cursor ,
                           IFieldSetter rslt ,
                           Object[] buf )
   {
   }

   protected void cursorDefinitions( )
   {
      // The cursor definitions are built once per helper instance and reused on later getCursors
      // calls.
      if ( def == null )
      {
         Object[] prmP00BH2;
         prmP00BH2 = new Object[] {
         new ParDef("AV11PrgCodAux",GXType.Char,40,0)
         };
         Object[] prmP00BH3;
         prmP00BH3 = new Object[] {
         new ParDef("PrgCod",GXType.NChar,40,0) ,
         new ParDef("PrgDesLong",GXType.NVarChar,80,0) ,
         new ParDef("PrgDesAbre",GXType.VarChar,20,0) ,
         new ParDef("PrgIndSegu",GXType.VarChar,1,0) ,
         new ParDef("PrgDesVers",GXType.VarChar,20,0)
         };
         // Position 0 (the lookup) and position 1 (the insert) must stay in this order.
         // executePrivate calls execute(0) and execute(1), and getCursors wraps them as a
         // ForEachCursor and an UpdateCursor in the same positions. The lookup reads with UPDLOCK,
         // so a row it finds stays update-locked until the commit in cleanup.
         def = new CursorDef[] {
             new CursorDef("P00BH2", "SELECT [PrgCod], [PrgDesAbre] FROM [T0020] WITH (UPDLOCK) WHERE [PrgCod] = @AV11PrgCodAux ORDER BY [PrgCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BH2,1,GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P00BH3", "INSERT INTO [T0020]([PrgCod], [PrgDesLong], [PrgDesAbre], [PrgIndSegu], [PrgDesVers]) VALUES(@PrgCod, @PrgDesLong, @PrgDesAbre, @PrgIndSegu, @PrgDesVers)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00BH3)
         };
      }
   }

}
#endif

}
