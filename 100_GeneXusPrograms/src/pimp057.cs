/*
 * Validates a request to insert or update a reader record in table Emt011 and, when every check
 * passes, writes the record and its complementary values, then returns "11" followed by the reader
 * code. Each public entry point copies its arguments into instance fields and calls initialize to
 * reset state and build the data store provider. It then runs executePrivate, which ends in
 * cleanup to commit. executePrivate runs an ordered chain of checks gated by one continue flag,
 * and the first failing check stores its return code and stops all later steps. The nested helper
 * class supplies the four SQL cursors, opened by index, and maps their result columns into
 * buffers.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose fields hold the request, the intermediate flags and the row buffers
   /// for one run. Each call to execute runs initialize again, which resets these fields and builds
   /// a new provider before any database work.
   /// </summary>
   public class pimp057 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own. It creates a fresh context, loads the configured
      /// data stores and marks itself main, so cleanup later closes that context's connections. The
      /// theme is set on this new context only.
      /// </summary>
      public pimp057( )
      {
         context = new GxContext( ) ;
         // The data stores must be loaded into the new context before the default store can be
         // taken from it.
         DataStoreUtil.LoadDataStores( context);
         // dsDefault is used only to mark Emt011 as changed in its smart cache after the insert
         // and the update.
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      /// <summary>
      /// Used when another program calls this one. It shares the caller's context, so database work
      /// joins the caller's connections and commit scope. IsMain stays false, so cleanup leaves
      /// those connections open.
      /// </summary>
      public pimp057( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Frees nothing; connections and cursors are handled in cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The arguments are copied into fields, the return code starts
      /// empty, and executePrivate runs on this thread before the out value is read. So the caller
      /// gets whatever code the checks or the final step left, for example "17" for an unknown
      /// function type, or "11" plus the reader code on success.
      /// </summary>
      public void execute( string aP0_Tipo_Funcao_C3 ,
                           string aP1_Leitor_Codigo_C14 ,
                           string aP2_Leitor_Tipo_C3 ,
                           string aP3_Leitor_Nome_C35 ,
                           string aP4_Leitor_Rua_C45 ,
                           string aP5_Leitor_Bairro_C25 ,
                           string aP6_Leitor_Cidade_C25 ,
                           string aP7_Leitor_Cep_C10 ,
                           string aP8_Leitor_Fone_C14 ,
                           string aP9_Leitor_Sexo_C1 ,
                           string aP10_Leitor_Email_C50 ,
                           string aP11_Leitor_Senha_C50 ,
                           string aP12_Leitor_Curso_C10 ,
                           string aP13_Leitor_Serie_C10 ,
                           string aP14_Leitor_Turma_C20 ,
                           DateTime aP15_Leitor_Data_Nascimento ,
                           DateTime aP16_Leitor_Data_Validade ,
                           string aP17_Leitor_Fone_Celular_C18 ,
                           string aP18_Leitor_Local_Trabalho_C50 ,
                           string aP19_Leitor_Rua_Trabalho_C45 ,
                           string aP20_Leitor_Cep_Trabalho_C10 ,
                           string aP21_Leitor_Bairro_Trabalho_C20 ,
                           string aP22_Leitor_Cidade_Trabalho_C25 ,
                           string aP23_Leitor_Estado_C2 ,
                           string aP24_Leitor_Fone_Trabalho_C14 ,
                           string aP25_Leitor_Numero_Documento_C12 ,
                           string aP26_Leitor_Orgao_Expedidor_C10 ,
                           long aP27_Leitor_Numero_Cpf_N13 ,
                           string aP28_Leitor_Numero_Pis_C17 ,
                           int aP29_Leitor_Codigo_Local_Trabalho_N5 ,
                           short aP30_Leitor_Codigo_Setor_Trabalho_N4 ,
                           short aP31_Leitor_Numero_Unidade_Depositaria_N3 ,
                           string aP32_Leitor_Codigo_Matricula_Cracha_C20 ,
                           string aP33_Leitor_GUID_C40 ,
                           string aP34_Leitor_Email_Alternativo_c100 ,
                           string aP35_Leitor_Complemento_Endereco_C20 ,
                           string aP36_Leitor_Nome_Pai_C45 ,
                           string aP37_Leitor_Nome_Mae_C45 ,
                           string aP38_Leitor_Observacoes_C60 ,
                           out string aP39_Codigo_Retorno_C16 )
      {
         // Every argument is stored in a field because executePrivate reads the request only from
         // fields, never from parameters.
         this.AV60Tipo_Funcao_C3 = aP0_Tipo_Funcao_C3;
         this.AV26Leitor_Codigo_C14 = aP1_Leitor_Codigo_C14;
         this.AV50Leitor_Tipo_C3 = aP2_Leitor_Tipo_C3;
         this.AV39Leitor_Nome_C35 = aP3_Leitor_Nome_C35;
         this.AV45Leitor_Rua_C45 = aP4_Leitor_Rua_C45;
         this.AV20Leitor_Bairro_C25 = aP5_Leitor_Bairro_C25;
         this.AV24Leitor_Cidade_C25 = aP6_Leitor_Cidade_C25;
         this.AV22Leitor_Cep_C10 = aP7_Leitor_Cep_C10;
         this.AV35Leitor_Fone_C14 = aP8_Leitor_Fone_C14;
         this.AV49Leitor_Sexo_C1 = aP9_Leitor_Sexo_C1;
         this.AV33Leitor_Email_C50 = aP10_Leitor_Email_C50;
         this.AV47Leitor_Senha_C50 = aP11_Leitor_Senha_C50;
         this.AV30Leitor_Curso_C10 = aP12_Leitor_Curso_C10;
         this.AV48Leitor_Serie_C10 = aP13_Leitor_Serie_C10;
         this.AV51Leitor_Turma_C20 = aP14_Leitor_Turma_C20;
         this.AV31Leitor_Data_Nascimento = aP15_Leitor_Data_Nascimento;
         this.AV32Leitor_Data_Validade = aP16_Leitor_Data_Validade;
         this.AV36Leitor_Fone_Celular_C18 = aP17_Leitor_Fone_Celular_C18;
         this.AV38Leitor_Local_Trabalho_C50 = aP18_Leitor_Local_Trabalho_C50;
         this.AV46Leitor_Rua_Trabalho_C45 = aP19_Leitor_Rua_Trabalho_C45;
         this.AV23Leitor_Cep_Trabalho_C10 = aP20_Leitor_Cep_Trabalho_C10;
         this.AV21Leitor_Bairro_Trabalho_C20 = aP21_Leitor_Bairro_Trabalho_C20;
         this.AV25Leitor_Cidade_Trabalho_C25 = aP22_Leitor_Cidade_Trabalho_C25;
         this.AV34Leitor_Estado_C2 = aP23_Leitor_Estado_C2;
         this.AV37Leitor_Fone_Trabalho_C14 = aP24_Leitor_Fone_Trabalho_C14;
         this.AV41Leitor_Numero_Documento_C12 = aP25_Leitor_Numero_Documento_C12;
         this.AV44Leitor_Orgao_Expedidor_C10 = aP26_Leitor_Orgao_Expedidor_C10;
         this.AV40Leitor_Numero_Cpf_N13 = aP27_Leitor_Numero_Cpf_N13;
         this.AV42Leitor_Numero_Pis_C17 = aP28_Leitor_Numero_Pis_C17;
         this.AV27Leitor_Codigo_Local_Trabalho_N5 = aP29_Leitor_Codigo_Local_Trabalho_N5;
         this.AV29Leitor_Codigo_Setor_Trabalho_N4 = aP30_Leitor_Codigo_Setor_Trabalho_N4;
         this.AV43Leitor_Numero_Unidade_Depositaria_N3 = aP31_Leitor_Numero_Unidade_Depositaria_N3;
         this.AV28Leitor_Codigo_Matricula_Cracha_C20 = aP32_Leitor_Codigo_Matricula_Cracha_C20;
         this.AV70Leitor_GUID_C40 = aP33_Leitor_GUID_C40;
         this.AV72Leitor_Email_Alternativo_c100 = aP34_Leitor_Email_Alternativo_c100;
         this.AV74Leitor_Complemento_Endereco_C20 = aP35_Leitor_Complemento_Endereco_C20;
         this.AV75Leitor_Nome_Pai_C45 = aP36_Leitor_Nome_Pai_C45;
         this.AV76Leitor_Nome_Mae_C45 = aP37_Leitor_Nome_Mae_C45;
         this.AV77Leitor_Observacoes_C60 = aP38_Leitor_Observacoes_C60;
         // Reset so a value left by an earlier call on the same instance cannot carry into this
         // one.
         this.AV8Codigo_Retorno_C16 = "" ;
         // initialize must run before executePrivate, because it builds pr_default and sets
         // Gx_date, and the database steps use both.
         initialize();
         executePrivate();
         aP39_Codigo_Retorno_C16=this.AV8Codigo_Retorno_C16;
      }

      /// <summary>
      /// Runs execute and then returns the return-code field it left. That field holds the same
      /// value that execute placed in its out parameter.
      /// </summary>
      public string executeUdp( string aP0_Tipo_Funcao_C3 ,
                                string aP1_Leitor_Codigo_C14 ,
                                string aP2_Leitor_Tipo_C3 ,
                                string aP3_Leitor_Nome_C35 ,
                                string aP4_Leitor_Rua_C45 ,
                                string aP5_Leitor_Bairro_C25 ,
                                string aP6_Leitor_Cidade_C25 ,
                                string aP7_Leitor_Cep_C10 ,
                                string aP8_Leitor_Fone_C14 ,
                                string aP9_Leitor_Sexo_C1 ,
                                string aP10_Leitor_Email_C50 ,
                                string aP11_Leitor_Senha_C50 ,
                                string aP12_Leitor_Curso_C10 ,
                                string aP13_Leitor_Serie_C10 ,
                                string aP14_Leitor_Turma_C20 ,
                                DateTime aP15_Leitor_Data_Nascimento ,
                                DateTime aP16_Leitor_Data_Validade ,
                                string aP17_Leitor_Fone_Celular_C18 ,
                                string aP18_Leitor_Local_Trabalho_C50 ,
                                string aP19_Leitor_Rua_Trabalho_C45 ,
                                string aP20_Leitor_Cep_Trabalho_C10 ,
                                string aP21_Leitor_Bairro_Trabalho_C20 ,
                                string aP22_Leitor_Cidade_Trabalho_C25 ,
                                string aP23_Leitor_Estado_C2 ,
                                string aP24_Leitor_Fone_Trabalho_C14 ,
                                string aP25_Leitor_Numero_Documento_C12 ,
                                string aP26_Leitor_Orgao_Expedidor_C10 ,
                                long aP27_Leitor_Numero_Cpf_N13 ,
                                string aP28_Leitor_Numero_Pis_C17 ,
                                int aP29_Leitor_Codigo_Local_Trabalho_N5 ,
                                short aP30_Leitor_Codigo_Setor_Trabalho_N4 ,
                                short aP31_Leitor_Numero_Unidade_Depositaria_N3 ,
                                string aP32_Leitor_Codigo_Matricula_Cracha_C20 ,
                                string aP33_Leitor_GUID_C40 ,
                                string aP34_Leitor_Email_Alternativo_c100 ,
                                string aP35_Leitor_Complemento_Endereco_C20 ,
                                string aP36_Leitor_Nome_Pai_C45 ,
                                string aP37_Leitor_Nome_Mae_C45 ,
                                string aP38_Leitor_Observacoes_C60 )
      {
         // The local out parameter only receives the value; the method result is read from the
         // field.
         execute(aP0_Tipo_Funcao_C3, aP1_Leitor_Codigo_C14, aP2_Leitor_Tipo_C3, aP3_Leitor_Nome_C35, aP4_Leitor_Rua_C45, aP5_Leitor_Bairro_C25, aP6_Leitor_Cidade_C25, aP7_Leitor_Cep_C10, aP8_Leitor_Fone_C14, aP9_Leitor_Sexo_C1, aP10_Leitor_Email_C50, aP11_Leitor_Senha_C50, aP12_Leitor_Curso_C10, aP13_Leitor_Serie_C10, aP14_Leitor_Turma_C20, aP15_Leitor_Data_Nascimento, aP16_Leitor_Data_Validade, aP17_Leitor_Fone_Celular_C18, aP18_Leitor_Local_Trabalho_C50, aP19_Leitor_Rua_Trabalho_C45, aP20_Leitor_Cep_Trabalho_C10, aP21_Leitor_Bairro_Trabalho_C20, aP22_Leitor_Cidade_Trabalho_C25, aP23_Leitor_Estado_C2, aP24_Leitor_Fone_Trabalho_C14, aP25_Leitor_Numero_Documento_C12, aP26_Leitor_Orgao_Expedidor_C10, aP27_Leitor_Numero_Cpf_N13, aP28_Leitor_Numero_Pis_C17, aP29_Leitor_Codigo_Local_Trabalho_N5, aP30_Leitor_Codigo_Setor_Trabalho_N4, aP31_Leitor_Numero_Unidade_Depositaria_N3, aP32_Leitor_Codigo_Matricula_Cracha_C20, aP33_Leitor_GUID_C40, aP34_Leitor_Email_Alternativo_c100, aP35_Leitor_Complemento_Endereco_C20, aP36_Leitor_Nome_Pai_C45, aP37_Leitor_Nome_Mae_C45, aP38_Leitor_Observacoes_C60, out aP39_Codigo_Retorno_C16);
         return AV8Codigo_Retorno_C16 ;
      }

      /// <summary>
      /// Asynchronous entry point. It builds a separate pimp057 with its own context, copies the
      /// arguments onto that object and queues its run on the thread pool. It returns without
      /// waiting for the queued run.
      /// </summary>
      public void executeSubmit( string aP0_Tipo_Funcao_C3 ,
                                 string aP1_Leitor_Codigo_C14 ,
                                 string aP2_Leitor_Tipo_C3 ,
                                 string aP3_Leitor_Nome_C35 ,
                                 string aP4_Leitor_Rua_C45 ,
                                 string aP5_Leitor_Bairro_C25 ,
                                 string aP6_Leitor_Cidade_C25 ,
                                 string aP7_Leitor_Cep_C10 ,
                                 string aP8_Leitor_Fone_C14 ,
                                 string aP9_Leitor_Sexo_C1 ,
                                 string aP10_Leitor_Email_C50 ,
                                 string aP11_Leitor_Senha_C50 ,
                                 string aP12_Leitor_Curso_C10 ,
                                 string aP13_Leitor_Serie_C10 ,
                                 string aP14_Leitor_Turma_C20 ,
                                 DateTime aP15_Leitor_Data_Nascimento ,
                                 DateTime aP16_Leitor_Data_Validade ,
                                 string aP17_Leitor_Fone_Celular_C18 ,
                                 string aP18_Leitor_Local_Trabalho_C50 ,
                                 string aP19_Leitor_Rua_Trabalho_C45 ,
                                 string aP20_Leitor_Cep_Trabalho_C10 ,
                                 string aP21_Leitor_Bairro_Trabalho_C20 ,
                                 string aP22_Leitor_Cidade_Trabalho_C25 ,
                                 string aP23_Leitor_Estado_C2 ,
                                 string aP24_Leitor_Fone_Trabalho_C14 ,
                                 string aP25_Leitor_Numero_Documento_C12 ,
                                 string aP26_Leitor_Orgao_Expedidor_C10 ,
                                 long aP27_Leitor_Numero_Cpf_N13 ,
                                 string aP28_Leitor_Numero_Pis_C17 ,
                                 int aP29_Leitor_Codigo_Local_Trabalho_N5 ,
                                 short aP30_Leitor_Codigo_Setor_Trabalho_N4 ,
                                 short aP31_Leitor_Numero_Unidade_Depositaria_N3 ,
                                 string aP32_Leitor_Codigo_Matricula_Cracha_C20 ,
                                 string aP33_Leitor_GUID_C40 ,
                                 string aP34_Leitor_Email_Alternativo_c100 ,
                                 string aP35_Leitor_Complemento_Endereco_C20 ,
                                 string aP36_Leitor_Nome_Pai_C45 ,
                                 string aP37_Leitor_Nome_Mae_C45 ,
                                 string aP38_Leitor_Observacoes_C60 ,
                                 out string aP39_Codigo_Retorno_C16 )
      {
         pimp057 objpimp057;
         // The parameterless constructor gives the worker its own context with IsMain true, so the
         // worker's cleanup closes that context's connections.
         objpimp057 = new pimp057();
         // The arguments go onto the new object, not this one, because the queued run reads only
         // that object's fields.
         objpimp057.AV60Tipo_Funcao_C3 = aP0_Tipo_Funcao_C3;
         objpimp057.AV26Leitor_Codigo_C14 = aP1_Leitor_Codigo_C14;
         objpimp057.AV50Leitor_Tipo_C3 = aP2_Leitor_Tipo_C3;
         objpimp057.AV39Leitor_Nome_C35 = aP3_Leitor_Nome_C35;
         objpimp057.AV45Leitor_Rua_C45 = aP4_Leitor_Rua_C45;
         objpimp057.AV20Leitor_Bairro_C25 = aP5_Leitor_Bairro_C25;
         objpimp057.AV24Leitor_Cidade_C25 = aP6_Leitor_Cidade_C25;
         objpimp057.AV22Leitor_Cep_C10 = aP7_Leitor_Cep_C10;
         objpimp057.AV35Leitor_Fone_C14 = aP8_Leitor_Fone_C14;
         objpimp057.AV49Leitor_Sexo_C1 = aP9_Leitor_Sexo_C1;
         objpimp057.AV33Leitor_Email_C50 = aP10_Leitor_Email_C50;
         objpimp057.AV47Leitor_Senha_C50 = aP11_Leitor_Senha_C50;
         objpimp057.AV30Leitor_Curso_C10 = aP12_Leitor_Curso_C10;
         objpimp057.AV48Leitor_Serie_C10 = aP13_Leitor_Serie_C10;
         objpimp057.AV51Leitor_Turma_C20 = aP14_Leitor_Turma_C20;
         objpimp057.AV31Leitor_Data_Nascimento = aP15_Leitor_Data_Nascimento;
         objpimp057.AV32Leitor_Data_Validade = aP16_Leitor_Data_Validade;
         objpimp057.AV36Leitor_Fone_Celular_C18 = aP17_Leitor_Fone_Celular_C18;
         objpimp057.AV38Leitor_Local_Trabalho_C50 = aP18_Leitor_Local_Trabalho_C50;
         objpimp057.AV46Leitor_Rua_Trabalho_C45 = aP19_Leitor_Rua_Trabalho_C45;
         objpimp057.AV23Leitor_Cep_Trabalho_C10 = aP20_Leitor_Cep_Trabalho_C10;
         objpimp057.AV21Leitor_Bairro_Trabalho_C20 = aP21_Leitor_Bairro_Trabalho_C20;
         objpimp057.AV25Leitor_Cidade_Trabalho_C25 = aP22_Leitor_Cidade_Trabalho_C25;
         objpimp057.AV34Leitor_Estado_C2 = aP23_Leitor_Estado_C2;
         objpimp057.AV37Leitor_Fone_Trabalho_C14 = aP24_Leitor_Fone_Trabalho_C14;
         objpimp057.AV41Leitor_Numero_Documento_C12 = aP25_Leitor_Numero_Documento_C12;
         objpimp057.AV44Leitor_Orgao_Expedidor_C10 = aP26_Leitor_Orgao_Expedidor_C10;
         objpimp057.AV40Leitor_Numero_Cpf_N13 = aP27_Leitor_Numero_Cpf_N13;
         objpimp057.AV42Leitor_Numero_Pis_C17 = aP28_Leitor_Numero_Pis_C17;
         objpimp057.AV27Leitor_Codigo_Local_Trabalho_N5 = aP29_Leitor_Codigo_Local_Trabalho_N5;
         objpimp057.AV29Leitor_Codigo_Setor_Trabalho_N4 = aP30_Leitor_Codigo_Setor_Trabalho_N4;
         objpimp057.AV43Leitor_Numero_Unidade_Depositaria_N3 = aP31_Leitor_Numero_Unidade_Depositaria_N3;
         objpimp057.AV28Leitor_Codigo_Matricula_Cracha_C20 = aP32_Leitor_Codigo_Matricula_Cracha_C20;
         objpimp057.AV70Leitor_GUID_C40 = aP33_Leitor_GUID_C40;
         objpimp057.AV72Leitor_Email_Alternativo_c100 = aP34_Leitor_Email_Alternativo_c100;
         objpimp057.AV74Leitor_Complemento_Endereco_C20 = aP35_Leitor_Complemento_Endereco_C20;
         objpimp057.AV75Leitor_Nome_Pai_C45 = aP36_Leitor_Nome_Pai_C45;
         objpimp057.AV76Leitor_Nome_Mae_C45 = aP37_Leitor_Nome_Mae_C45;
         objpimp057.AV77Leitor_Observacoes_C60 = aP38_Leitor_Observacoes_C60;
         objpimp057.AV8Codigo_Retorno_C16 = "" ;
         // Copies the submit settings of this context onto the new object's context before
         // initialize builds the provider on it.
         objpimp057.context.SetSubmitInitialConfig(context);
         // initialize runs here on the caller's thread, so the worker starts with its fields reset
         // and its provider built.
         objpimp057.initialize();
         // The callback is wrapped by PropagateCulture and receives the new object as its state.
         // executePrivateCatch casts that state back to pimp057 before running it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpimp057);
         aP39_Codigo_Retorno_C16=this.AV8Codigo_Retorno_C16;
      }

      /// <summary>
      /// Thread-pool callback. An exception escaping a thread-pool work item would end the .NET
      /// process, so any exception from executePrivate is caught here and written to the event log
      /// under "Design".
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pimp057)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      /// <summary>
      /// Runs the request through ordered checks, each guarded by AV15IndContinua equal to "S". A
      /// failing check writes a two-digit code into AV8Codigo_Retorno_C16 and sets the flag to "N",
      /// so only the first failure is reported. The order matters: the reader-type indicators, the
      /// two configuration settings and the resolved code are read by later steps. After the
      /// checks, the method inserts or updates the Emt011 row, writes the complementary values and
      /// the log entries, and ends with cleanup.
      /// </summary>
      private void executePrivate( )
      {
         // Every step below tests this flag. The flag is only ever moved from "S" to "N", never
         // back.
         AV15IndContinua = "S";
         // Always true here, because the flag was set on the line above.
         if ( StringUtil.StrCmp(AV15IndContinua, "S") == 0 )
         {
            // Only "INS" and "UPD" are accepted; any other function type returns code "17".
            if ( ( StringUtil.StrCmp(AV60Tipo_Funcao_C3, "INS") != 0 ) && ( StringUtil.StrCmp(AV60Tipo_Funcao_C3, "UPD") != 0 ) )
            {
               AV8Codigo_Retorno_C16 = "17";
               AV15IndContinua = "N";
            }
         }
         if ( StringUtil.StrCmp(AV15IndContinua, "S") == 0 )
         {
            // RTrim runs before the emptiness test, so a name or type made only of spaces counts
            // as missing. Either one missing returns "12".
            if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV39Leitor_Nome_C35))) || (String.IsNullOrEmpty(StringUtil.RTrim( AV50Leitor_Tipo_C3))) )
            {
               AV8Codigo_Retorno_C16 = "12";
               AV15IndContinua = "N";
            }
         }
         if ( StringUtil.StrCmp(AV15IndContinua, "S") == 0 )
         {
            // validatipoleitor reports its verdict in AV58TemErro, and "S" returns "21". The
            // message it puts in AV54MsgErro is not passed back to the caller.
            new validatipoleitor(context ).execute(  AV50Leitor_Tipo_C3, out  AV58TemErro, out  AV54MsgErro) ;
            if ( StringUtil.StrCmp(AV58TemErro, "S") == 0 )
            {
               AV8Codigo_Retorno_C16 = "21";
               AV15IndContinua = "N";
            }
         }
         if ( StringUtil.StrCmp(AV15IndContinua, "S") == 0 )
         {
            // The reader type's free field is fetched and then split by
            // desfrangalhacampolivretipoleitor into several indicators. Only the web-service
            // update permission is tested here, and only the exact value "N" blocks with code
            // "24", so a blank indicator lets the request through.
            new retornacampolivretipoleitor(context ).execute(  AV50Leitor_Tipo_C3, out  AV61TiuDesCampo1Livre) ;
            new desfrangalhacampolivretipoleitor(context ).execute(  AV61TiuDesCampo1Livre, out  AV67NroCategoriaLeitor, out  AV66IndDispensaAutenticacao, out  AV68IndPodeAtualizarLeitorViaWS, out  AV71IndDisponivelParaAutocadastro, out  AV78IndOpcaoEmail) ;
            if ( StringUtil.StrCmp(AV68IndPodeAtualizarLeitorViaWS, "N") == 0 )
            {
               AV8Codigo_Retorno_C16 = "24";
               AV15IndContinua = "N";
            }
         }
         if ( StringUtil.StrCmp(AV15IndContinua, "S") == 0 )
         {
            // Reads two settings used later: whether a password is required, which is tested near
            // the end, and whether readers are identified by GUID. In GUID mode a non-blank reader
            // code from the caller returns "25".
            new retornaconfiguracaows_lprefer(context ).execute( out  AV19IndSenhaObrigatoria, out  AV69IndIdentificaLeitorGUID) ;
            if ( ( StringUtil.StrCmp(AV69IndIdentificaLeitorGUID, "S") == 0 ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV26Leitor_Codigo_C14))) )
            {
               AV8Codigo_Retorno_C16 = "25";
               AV15IndContinua = "N";
            }
         }
         if ( StringUtil.StrCmp(AV15IndContinua, "S") == 0 )
         {
            // GUID mode combined with sequential numbering "N" returns "26". In GUID mode an
            // unknown GUID later receives the next generated code.
            new retornaindicadornumeracaosequencialleitores(context ).execute( out  AV55ParIndNumeracaoSequencialLeitor) ;
            if ( ( StringUtil.StrCmp(AV69IndIdentificaLeitorGUID, "S") == 0 ) && ( StringUtil.StrCmp(AV55ParIndNumeracaoSequencialLeitor, "N") == 0 ) )
            {
               AV8Codigo_Retorno_C16 = "26";
               AV15IndContinua = "N";
            }
         }
         if ( StringUtil.StrCmp(AV15IndContinua, "S") == 0 )
         {
            // && binds tighter than ||, so this reads as (UPD and GUID "N") or (INS and numbering
            // "N"). In either case a blank code returns "13". Both settings are matched against
            // exactly "N", so a setting that comes back blank skips this requirement.
            if ( ( StringUtil.StrCmp(AV60Tipo_Funcao_C3, "UPD") == 0 ) && ( StringUtil.StrCmp(AV69IndIdentificaLeitorGUID, "N") == 0 ) || ( StringUtil.StrCmp(AV60Tipo_Funcao_C3, "INS") == 0 ) && ( StringUtil.StrCmp(AV55ParIndNumeracaoSequencialLeitor, "N") == 0 ) )
            {
               if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV26Leitor_Codigo_C14))) )
               {
                  AV8Codigo_Retorno_C16 = "13";
                  AV15IndContinua = "N";
               }
            }
         }
         if ( StringUtil.StrCmp(AV15IndContinua, "S") == 0 )
         {
            // In GUID mode a blank or all-space GUID returns "27".
            if ( StringUtil.StrCmp(AV69IndIdentificaLeitorGUID, "S") == 0 )
            {
               if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV70Leitor_GUID_C40))) )
               {
                  AV8Codigo_Retorno_C16 = "27";
                  AV15IndContinua = "N";
               }
            }
         }
         // Resolves AV62UsbCod, the code every later step uses. In GUID mode, a GUID already
         // stored for a reader yields that reader's code, and an unknown GUID gets a new code.
         // Outside GUID mode, an INS with sequential numbering "S" gets a new code and ignores any
         // supplied one. Otherwise the supplied code is used.
         if ( StringUtil.StrCmp(AV15IndContinua, "S") == 0 )
         {
            if ( StringUtil.StrCmp(AV69IndIdentificaLeitorGUID, "S") == 0 )
            {
               // Looks up the reader that holds this GUID among the complementary values.
               new retornaleitorpelocomplemento(context ).execute(  12,  AV70Leitor_GUID_C40, out  AV62UsbCod) ;
               // A blank code after the lookup is treated as no match, and a new code is
               // generated.
               if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV62UsbCod))) )
               {
                  new retornaproximocodigoleitor(context ).execute( out  AV62UsbCod) ;
               }
            }
            else
            {
               if ( ( StringUtil.StrCmp(AV60Tipo_Funcao_C3, "INS") == 0 ) && ( StringUtil.StrCmp(AV55ParIndNumeracaoSequencialLeitor, "S") == 0 ) )
               {
                  new retornaproximocodigoleitor(context ).execute( out  AV62UsbCod) ;
               }
               else
               {
                  // The supplied code is cut to 14 characters, the width of the UsbCod cursor
                  // parameters. For example, a 16-character code keeps only its first 14.
                  AV62UsbCod = StringUtil.Substring( AV26Leitor_Codigo_C14, 1, 14);
               }
            }
         }
         if ( StringUtil.StrCmp(AV15IndContinua, "S") == 0 )
         {
            // The CPF value 99999999999 is turned into 0, which both skips the check below and is
            // what gets stored in UsbNroCPF. Any non-zero value, a negative one included, goes to
            // pgsp090, and an answer of exactly "N" returns "15".
            if ( AV40Leitor_Numero_Cpf_N13 == 99999999999L )
            {
               AV9CpfLeitor = 0;
            }
            else
            {
               AV9CpfLeitor = AV40Leitor_Numero_Cpf_N13;
            }
            if ( 0 != AV9CpfLeitor )
            {
               new pgsp090(context ).execute(  AV9CpfLeitor, out  AV16IndCpfCorreto) ;
               if ( StringUtil.StrCmp(AV16IndCpfCorreto, "N") == 0 )
               {
                  AV8Codigo_Retorno_C16 = "15";
                  AV15IndContinua = "N";
               }
            }
         }
         if ( StringUtil.StrCmp(AV15IndContinua, "S") == 0 )
         {
            // The accent-free name is produced by garnorex016 from the request name with limit 35,
            // passed through the GXt_char1 temporary, and kept in AV63UsbNomSemAcento.
            GXt_char1 = AV63UsbNomSemAcento;
            new garnorex016(context ).execute(  AV39Leitor_Nome_C35,  35, out  GXt_char1) ;
            AV63UsbNomSemAcento = GXt_char1;
            // garnorex368 checks the resolved code, that accent-free name and the adjusted CPF (0
            // when none is given). An AV18IndOk of "N" returns "16"; the duplicate message it
            // fills is not returned.
            new garnorex368(context ).execute(  AV62UsbCod,  AV63UsbNomSemAcento,  AV9CpfLeitor, out  AV18IndOk, out  AV53MsgDuplicidade) ;
            if ( StringUtil.StrCmp(AV18IndOk, "N") == 0 )
            {
               AV8Codigo_Retorno_C16 = "16";
               AV15IndContinua = "N";
            }
         }
         if ( StringUtil.StrCmp(AV15IndContinua, "S") == 0 )
         {
            // A work-location code of 0 skips this check. A non-zero code that validalocaltrabalho
            // rejects returns "18". AV58TemErro is an out argument here, so the value left by the
            // type check is replaced.
            if ( 0 != AV27Leitor_Codigo_Local_Trabalho_N5 )
            {
               new validalocaltrabalho(context ).execute(  AV27Leitor_Codigo_Local_Trabalho_N5, out  AV58TemErro, ref  AV54MsgErro, out  AV52LtrNom) ;
               if ( StringUtil.StrCmp(AV58TemErro, "S") == 0 )
               {
                  AV8Codigo_Retorno_C16 = "18";
                  AV15IndContinua = "N";
               }
            }
         }
         if ( StringUtil.StrCmp(AV15IndContinua, "S") == 0 )
         {
            // A sector is validated together with the work location sent with it, even when that
            // location is 0. A rejected pair returns "19".
            if ( 0 != AV29Leitor_Codigo_Setor_Trabalho_N4 )
            {
               new validasetortrabalho(context ).execute(  AV27Leitor_Codigo_Local_Trabalho_N5,  AV29Leitor_Codigo_Setor_Trabalho_N4, out  AV58TemErro, ref  AV54MsgErro, out  AV57SltNom) ;
               if ( StringUtil.StrCmp(AV58TemErro, "S") == 0 )
               {
                  AV8Codigo_Retorno_C16 = "19";
                  AV15IndContinua = "N";
               }
            }
         }
         if ( StringUtil.StrCmp(AV15IndContinua, "S") == 0 )
         {
            // Runs on every request, a deposit-unit number of 0 included. The number is passed by
            // ref, so the validator may change it, and the number as it stands after this call is
            // what goes into SetCod. A flag of "S" returns "22".
            new validaunidadedepositaria(context ).execute( ref  AV43Leitor_Numero_Unidade_Depositaria_N3, ref  AV58TemErro, ref  AV54MsgErro) ;
            if ( StringUtil.StrCmp(AV58TemErro, "S") == 0 )
            {
               AV8Codigo_Retorno_C16 = "22";
               AV15IndContinua = "N";
            }
         }
         if ( StringUtil.StrCmp(AV15IndContinua, "S") == 0 )
         {
            // Uses the password setting read earlier: when a password is required, a blank or
            // all-space password returns "23".
            if ( StringUtil.StrCmp(AV19IndSenhaObrigatoria, "S") == 0 )
            {
               if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV47Leitor_Senha_C50))) )
               {
                  AV8Codigo_Retorno_C16 = "23";
                  AV15IndContinua = "N";
               }
            }
         }
         if ( StringUtil.StrCmp(AV15IndContinua, "S") == 0 )
         {
            // Checks whether the resolved code already exists. Whether a row is inserted depends
            // only on this lookup, not on the function type: an INS for an existing code updates
            // that row, and an UPD for an unknown code inserts one.
            AV17IndExiste = "N";
            /* Using cursor P00U12 */
            pr_default.execute(0, new Object[] {AV62UsbCod});
            // The break means the body runs at most once. If it does not run at all, AV17IndExiste
            // stays "N".
            while ( (pr_default.getStatus(0) != 101) )
            {
               A52UsbCod = P00U12_A52UsbCod[0];
               A1005UsbIndSexo = P00U12_A1005UsbIndSexo[0];
               AV17IndExiste = "S";
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 0 is closed before the insert cursor is used on the same provider.
            pr_default.close(0);
            if ( StringUtil.StrCmp(AV17IndExiste, "N") == 0 )
            {
               /*
                  INSERT RECORD ON TABLE Emt011

               */
               A52UsbCod = AV62UsbCod;
               // A new row gets only its code, today's date as registration date and the active
               // flag "S". Every other column is filled by the update further down, which reads
               // this row back.
               A991UsbDatCada = Gx_date;
               A1004UsbIndAtiv = "S";
               /* Using cursor P00U13 */
               pr_default.execute(1, new Object[] {A52UsbCod, A991UsbDatCada, A1004UsbIndAtiv});
               pr_default.close(1);
               // Tells the default store's smart cache that Emt011 changed.
               dsDefault.SmartCacheProvider.SetUpdated("Emt011");
               // Insert status 1 sets context.Gx_err to 1 and puts the GXM_noupdate message into
               // Gx_emsg. The method continues either way, so the log entry and the update below
               // still run.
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
               // Uses the trimmed code; for example, code "123" gives "Inseriu leitor 123 via
               // WebService".
               AV13DscLogTipoLeitor = "Inseriu leitor " + StringUtil.Trim( AV62UsbCod) + " via WebService";
               // Logged against the reader code with the same fixed arguments as the other log
               // calls in this method.
               new gravalog(context ).execute(  "M",  AV62UsbCod,  0,  "VIAWEB",  "UPD",  AV13DscLogTipoLeitor) ;
            }
            if ( StringUtil.StrCmp(AV17IndExiste, "S") == 0 )
            {
               // For an existing reader, the stored type is compared with the first three
               // characters of the requested type. Here the change is only logged; the update
               // below writes the new type. For example, stored "ALU" and requested "PROF" become
               // "PRO", which differs, so the log reads "Modificou tipo de leitor ALU para PRO -
               // via WebService".
               new retornatipoleitordeleitor(context ).execute(  AV62UsbCod, out  AV59TipLeitor) ;
               if ( StringUtil.StrCmp(AV59TipLeitor, StringUtil.Substring( AV50Leitor_Tipo_C3, 1, 3)) != 0 )
               {
                  AV13DscLogTipoLeitor = "Modificou tipo de leitor " + AV59TipLeitor + " para " + StringUtil.Substring( AV50Leitor_Tipo_C3, 1, 3) + " - via WebService";
                  new gravalog(context ).execute(  "M",  AV62UsbCod,  0,  "VIAWEB",  "UPD",  AV13DscLogTipoLeitor) ;
               }
            }
         }
         // Runs for new and existing readers alike, so a row inserted above is read back here and
         // completed.
         if ( StringUtil.StrCmp(AV15IndContinua, "S") == 0 )
         {
            /* Using cursor P00U14 */
            pr_default.execute(2, new Object[] {AV62UsbCod});
            // Reads the single row for the code into the A fields. Most of them are then
            // overwritten from the request or reset before the UPDATE, and the break makes this a
            // single pass.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A52UsbCod = P00U14_A52UsbCod[0];
               A888UsbNom = P00U14_A888UsbNom[0];
               A56UsbNomSemA = P00U14_A56UsbNomSemA[0];
               A992UsbDatNasc = P00U14_A992UsbDatNasc[0];
               A1005UsbIndSexo = P00U14_A1005UsbIndSexo[0];
               A997UsbDesEnde = P00U14_A997UsbDesEnde[0];
               A1006UsbNomBair = P00U14_A1006UsbNomBair[0];
               A1007UsbNomCida = P00U14_A1007UsbNomCida[0];
               A1011UsbNroCep = P00U14_A1011UsbNroCep[0];
               A1001UsbDesUF = P00U14_A1001UsbDesUF[0];
               A1013UsbNroFone = P00U14_A1013UsbNroFone[0];
               A998UsbDesLoca = P00U14_A998UsbDesLoca[0];
               A1014UsbNroFonT = P00U14_A1014UsbNroFonT[0];
               A1017UsbNroRama = P00U14_A1017UsbNroRama[0];
               A1004UsbIndAtiv = P00U14_A1004UsbIndAtiv[0];
               A996UsbDatVali = P00U14_A996UsbDatVali[0];
               A999UsbDesObse = P00U14_A999UsbDesObse[0];
               A51TiuCod = P00U14_A51TiuCod[0];
               A1021UsbVerCart = P00U14_A1021UsbVerCart[0];
               A1012UsbNroDigV = P00U14_A1012UsbNroDigV[0];
               A1019UsbTurma = P00U14_A1019UsbTurma[0];
               A995UsbDatUltI = P00U14_A995UsbDatUltI[0];
               A1008UsbNomFoto = P00U14_A1008UsbNomFoto[0];
               A1003UsbEndElet = P00U14_A1003UsbEndElet[0];
               A994UsbDatSusp = P00U14_A994UsbDatSusp[0];
               A990UsbDatAtua = P00U14_A990UsbDatAtua[0];
               A993UsbDatReno = P00U14_A993UsbDatReno[0];
               A1009UsbNomPais = P00U14_A1009UsbNomPais[0];
               A1010UsbNroCelu = P00U14_A1010UsbNroCelu[0];
               A989UsbCampo1L = P00U14_A989UsbCampo1L[0];
               A53SetCod = P00U14_A53SetCod[0];
               n53SetCod = P00U14_n53SetCod[0];
               A57UsbPriorid = P00U14_A57UsbPriorid[0];
               A1018UsbQtdDias = P00U14_A1018UsbQtdDias[0];
               A1015UsbNroIden = P00U14_A1015UsbNroIden[0];
               A1002UsbDscOrga = P00U14_A1002UsbDscOrga[0];
               A58UsbNroCPF = P00U14_A58UsbNroCPF[0];
               A1016UsbNroPIS = P00U14_A1016UsbNroPIS[0];
               A54LtrNro = P00U14_A54LtrNro[0];
               n54LtrNro = P00U14_n54LtrNro[0];
               A55SltNro = P00U14_A55SltNro[0];
               n55SltNro = P00U14_n55SltNro[0];
               A1094UsbDscComp = P00U14_A1094UsbDscComp[0];
               n1094UsbDscComp = P00U14_n1094UsbDscComp[0];
               A1095UsbNomPai = P00U14_A1095UsbNomPai[0];
               n1095UsbNomPai = P00U14_n1095UsbNomPai[0];
               A1096UsbNomMae = P00U14_A1096UsbNomMae[0];
               n1096UsbNomMae = P00U14_n1096UsbNomMae[0];
               // The name is stored up to 80 characters, the UsbNom parameter width. The
               // accent-free form is recomputed from it by garnorex016 with limit 35.
               A888UsbNom = StringUtil.Substring( AV39Leitor_Nome_C35, 1, 80);
               GXt_char1 = A56UsbNomSemA;
               new garnorex016(context ).execute(  A888UsbNom,  35, out  GXt_char1) ;
               A56UsbNomSemA = GXt_char1;
               // The birth date is stored exactly as received, DateTime.MinValue included.
               A992UsbDatNasc = AV31Leitor_Data_Nascimento;
               // Sex is upper-cased before matching, so "f" or "F" gives "F" and "m" or "M" gives
               // "M". Anything else, blank included, is stored as "X".
               if ( StringUtil.StrCmp(StringUtil.Upper( AV49Leitor_Sexo_C1), "F") == 0 )
               {
                  AV56Sexo_Leitor = "F";
               }
               else if ( StringUtil.StrCmp(StringUtil.Upper( AV49Leitor_Sexo_C1), "M") == 0 )
               {
                  AV56Sexo_Leitor = "M";
               }
               else
               {
                  AV56Sexo_Leitor = "X";
               }
               A1005UsbIndSexo = AV56Sexo_Leitor;
               // Text inputs are cut from the first character to the width of the matching UPDATE
               // parameter. For example, a 60-character street keeps its first 45 characters.
               A997UsbDesEnde = StringUtil.Substring( AV45Leitor_Rua_C45, 1, 45);
               A1006UsbNomBair = StringUtil.Substring( AV20Leitor_Bairro_C25, 1, 25);
               A1007UsbNomCida = StringUtil.Substring( AV24Leitor_Cidade_C25, 1, 25);
               A1011UsbNroCep = StringUtil.Substring( AV22Leitor_Cep_C10, 1, 10);
               A1001UsbDesUF = StringUtil.Substring( AV34Leitor_Estado_C2, 1, 2);
               A1013UsbNroFone = StringUtil.Substring( AV35Leitor_Fone_C14, 1, 14);
               A998UsbDesLoca = StringUtil.Substring( AV38Leitor_Local_Trabalho_C50, 1, 50);
               A1014UsbNroFonT = StringUtil.Substring( AV37Leitor_Fone_Trabalho_C14, 1, 14);
               // The extension is cleared and the active flag forced to "S" on every call,
               // whatever the row held.
               A1017UsbNroRama = "";
               A1004UsbIndAtiv = "S";
               A996UsbDatVali = AV32Leitor_Data_Validade;
               // A validity date equal to DateTime.MinValue is replaced by month 12, day 31 of
               // Gx_date's year, that is, the last day of the current year.
               if ( DateTime.MinValue == A996UsbDatVali )
               {
                  A996UsbDatVali = context.localUtil.YMDToD( DateTimeUtil.Year( Gx_date), 12, 31);
               }
               A999UsbDesObse = "";
               // The type code is the first three characters of the request, so this update
               // applies the type change logged earlier.
               A51TiuCod = StringUtil.Substring( AV50Leitor_Tipo_C3, 1, 3);
               // Card and check counters are reset to 0 on every update.
               A1021UsbVerCart = 0;
               A1012UsbNroDigV = 0;
               A1019UsbTurma = StringUtil.Substring( AV51Leitor_Turma_C20, 1, 20);
               // The last-change and update dates become today's date, while the suspension and
               // renewal dates are reset to DateTime.MinValue.
               A995UsbDatUltI = Gx_date;
               A1008UsbNomFoto = "";
               A1003UsbEndElet = AV33Leitor_Email_C50;
               A994UsbDatSusp = DateTime.MinValue;
               A990UsbDatAtua = Gx_date;
               A993UsbDatReno = DateTime.MinValue;
               // The photo name and the free field are cleared here, alongside the other fixed
               // resets.
               A1009UsbNomPais = "";
               A1010UsbNroCelu = StringUtil.Substring( AV36Leitor_Fone_Celular_C18, 1, 18);
               A989UsbCampo1L = "";
               // SetCod receives the deposit-unit number as left by validaunidadedepositaria.
               // Clearing n53SetCod makes the UPDATE send a value instead of NULL, and the other n
               // flags below do the same for their columns.
               A53SetCod = AV43Leitor_Numero_Unidade_Depositaria_N3;
               n53SetCod = false;
               // Priority and day count are reset to 0 on every call.
               A57UsbPriorid = 0;
               A1018UsbQtdDias = 0;
               // The document number and issuing body are trimmed on both sides before being cut,
               // so surrounding spaces do not use up the 12- and 10-character widths.
               A1015UsbNroIden = StringUtil.Substring( StringUtil.Trim( AV41Leitor_Numero_Documento_C12), 1, 12);
               A1002UsbDscOrga = StringUtil.Substring( StringUtil.Trim( AV44Leitor_Orgao_Expedidor_C10), 1, 10);
               // The adjusted CPF is stored, so an input of 99999999999 ends up as 0.
               A58UsbNroCPF = AV9CpfLeitor;
               A1016UsbNroPIS = AV42Leitor_Numero_Pis_C17;
               // Work location and sector go in as sent, 0 included, with their null flags
               // cleared, so 0 is stored rather than NULL.
               A54LtrNro = AV27Leitor_Codigo_Local_Trabalho_N5;
               n54LtrNro = false;
               A55SltNro = AV29Leitor_Codigo_Setor_Trabalho_N4;
               n55SltNro = false;
               // This later assignment is the one that reaches the table, so UsbDesObse holds the
               // request's observations.
               A999UsbDesObse = AV77Leitor_Observacoes_C60;
               A1094UsbDscComp = AV74Leitor_Complemento_Endereco_C20;
               n1094UsbDscComp = false;
               A1095UsbNomPai = AV75Leitor_Nome_Pai_C45;
               n1095UsbNomPai = false;
               A1096UsbNomMae = AV76Leitor_Nome_Mae_C45;
               n1096UsbNomMae = false;
               /* Using cursor P00U15 */
               pr_default.execute(3, new Object[] {A888UsbNom, A56UsbNomSemA, A992UsbDatNasc, A1005UsbIndSexo, A997UsbDesEnde, A1006UsbNomBair, A1007UsbNomCida, A1011UsbNroCep, A1001UsbDesUF, A1013UsbNroFone, A998UsbDesLoca, A1014UsbNroFonT, A1017UsbNroRama, A1004UsbIndAtiv, A996UsbDatVali, A999UsbDesObse, A51TiuCod, A1021UsbVerCart, A1012UsbNroDigV, A1019UsbTurma, A995UsbDatUltI, A1008UsbNomFoto, A1003UsbEndElet, A994UsbDatSusp, A990UsbDatAtua, A993UsbDatReno, A1009UsbNomPais, A1010UsbNroCelu, A989UsbCampo1L, n53SetCod, A53SetCod, A57UsbPriorid, A1018UsbQtdDias, A1015UsbNroIden, A1002UsbDscOrga, A58UsbNroCPF, A1016UsbNroPIS, n54LtrNro, A54LtrNro, n55SltNro, A55SltNro, n1094UsbDscComp, A1094UsbDscComp, n1095UsbNomPai, A1095UsbNomPai, n1096UsbNomMae, A1096UsbNomMae, A52UsbCod});
               // Cursor 3 updates the row keyed by A52UsbCod, taken from the row just read. Its
               // argument order follows the parameter list in pimp057__default, with each null
               // flag placed right before its value.
               pr_default.close(3);
               // Marks Emt011 as changed in the smart cache after the update, as after the insert.
               dsDefault.SmartCacheProvider.SetUpdated("Emt011");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The complementary writes below run whether or not cursor 2 returned a row.
            pr_default.close(2);
            // The password complement is written on every call that reaches this point, even when
            // the password is blank.
            new gravacomplementoparaleitor(context ).execute(  AV62UsbCod,  "SENHA",  AV47Leitor_Senha_C50) ;
            // Reads the reader's complementary value 9; its recovery value decides whether the
            // badge code is written next.
            new retornacampocomplementarleitor(context ).execute(  AV62UsbCod,  9, out  AV65UsnValRecuperacao, out  AV64UsnDesAnotacoes) ;
            // The badge code is written when that stored value is non-blank, or when it is blank
            // and a badge code was sent. For example, a blank stored value and a blank badge cause
            // no write.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV65UsnValRecuperacao))) || (String.IsNullOrEmpty(StringUtil.RTrim( AV65UsnValRecuperacao))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV28Leitor_Codigo_Matricula_Cracha_C20))) )
            {
               new gravacomplementoparaleitor(context ).execute(  AV62UsbCod,  "CRACHA",  AV28Leitor_Codigo_Matricula_Cracha_C20) ;
            }
            // The GUID and the alternate e-mail are written only when non-blank, so an empty field
            // in the request causes no write for that entry.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV70Leitor_GUID_C40))) )
            {
               new gravacomplementoparaleitor(context ).execute(  AV62UsbCod,  "GUID",  AV70Leitor_GUID_C40) ;
            }
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV72Leitor_Email_Alternativo_c100))) )
            {
               new gravacomplementoparaleitor(context ).execute(  AV62UsbCod,  "E-MAIL",  AV72Leitor_Email_Alternativo_c100) ;
            }
            // One summary log entry per call that reaches the write, carrying the trimmed name.
            AV13DscLogTipoLeitor = "Atualizou dados cadastrais via web service. Nome: " + StringUtil.Trim( AV39Leitor_Nome_C35);
            new gravalog(context ).execute(  "M",  AV62UsbCod,  0,  "VIAWEB",  "UPD",  AV13DscLogTipoLeitor) ;
         }
         if ( StringUtil.StrCmp(AV15IndContinua, "S") == 0 )
         {
            // Success code: "11" followed by the resolved code; for example, code "000123" gives
            // "11000123". Each failure path returns only its two-digit code.
            AV8Codigo_Retorno_C16 = "11" + AV62UsbCod;
         }
         // cleanup runs on every path, including after a failed check.
         cleanup();
      }

      /// <summary>
      /// Commits the data stores under this procedure's name and runs CloseOpenCursors. It closes
      /// connections only when this object created its own context (IsMain), so a caller's shared
      /// connections stay open. It finishes with exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pimp057",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Has nothing to do, because executePrivate closes each cursor right after using it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Puts every field back to its empty value and builds pr_default, so each run starts clean.
      /// The buffer arrays hold one element because each fetched row is copied into index 0. The
      /// provider's nested arrays follow cursor order 0 to 3: the two SELECT cursors get their
      /// buffers in the order getResults fills them, and the INSERT and UPDATE cursors get empty
      /// sets.
      /// </summary>
      public override void initialize( )
      {
         AV15IndContinua = "";
         AV58TemErro = "";
         AV54MsgErro = "";
         AV61TiuDesCampo1Livre = "";
         AV66IndDispensaAutenticacao = "";
         AV68IndPodeAtualizarLeitorViaWS = "";
         AV71IndDisponivelParaAutocadastro = "";
         AV78IndOpcaoEmail = "";
         AV19IndSenhaObrigatoria = "";
         AV69IndIdentificaLeitorGUID = "";
         AV55ParIndNumeracaoSequencialLeitor = "";
         AV62UsbCod = "";
         AV16IndCpfCorreto = "";
         AV63UsbNomSemAcento = "";
         AV18IndOk = "";
         AV53MsgDuplicidade = "";
         AV52LtrNom = "";
         AV57SltNom = "";
         AV17IndExiste = "";
         scmdbuf = "";
         // Buffers for cursor 0; getResults fills index 0 and then index 1 in this order.
         P00U12_A52UsbCod = new string[] {""} ;
         P00U12_A1005UsbIndSexo = new string[] {""} ;
         A52UsbCod = "";
         A1005UsbIndSexo = "";
         A991UsbDatCada = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A1004UsbIndAtiv = "";
         Gx_emsg = "";
         AV13DscLogTipoLeitor = "";
         AV59TipLeitor = "";
         // Buffers for cursor 2, listed in the same order as the columns in its SELECT. Each
         // nullable column is followed by its bool null flag.
         P00U14_A52UsbCod = new string[] {""} ;
         P00U14_A888UsbNom = new string[] {""} ;
         P00U14_A56UsbNomSemA = new string[] {""} ;
         P00U14_A992UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
         P00U14_A1005UsbIndSexo = new string[] {""} ;
         P00U14_A997UsbDesEnde = new string[] {""} ;
         P00U14_A1006UsbNomBair = new string[] {""} ;
         P00U14_A1007UsbNomCida = new string[] {""} ;
         P00U14_A1011UsbNroCep = new string[] {""} ;
         P00U14_A1001UsbDesUF = new string[] {""} ;
         P00U14_A1013UsbNroFone = new string[] {""} ;
         P00U14_A998UsbDesLoca = new string[] {""} ;
         P00U14_A1014UsbNroFonT = new string[] {""} ;
         P00U14_A1017UsbNroRama = new string[] {""} ;
         P00U14_A1004UsbIndAtiv = new string[] {""} ;
         P00U14_A996UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         P00U14_A999UsbDesObse = new string[] {""} ;
         P00U14_A51TiuCod = new string[] {""} ;
         P00U14_A1021UsbVerCart = new short[1] ;
         P00U14_A1012UsbNroDigV = new short[1] ;
         P00U14_A1019UsbTurma = new string[] {""} ;
         P00U14_A995UsbDatUltI = new DateTime[] {DateTime.MinValue} ;
         P00U14_A1008UsbNomFoto = new string[] {""} ;
         P00U14_A1003UsbEndElet = new string[] {""} ;
         P00U14_A994UsbDatSusp = new DateTime[] {DateTime.MinValue} ;
         P00U14_A990UsbDatAtua = new DateTime[] {DateTime.MinValue} ;
         P00U14_A993UsbDatReno = new DateTime[] {DateTime.MinValue} ;
         P00U14_A1009UsbNomPais = new string[] {""} ;
         P00U14_A1010UsbNroCelu = new string[] {""} ;
         P00U14_A989UsbCampo1L = new string[] {""} ;
         P00U14_A53SetCod = new int[1] ;
         P00U14_n53SetCod = new bool[] {false} ;
         P00U14_A57UsbPriorid = new int[1] ;
         P00U14_A1018UsbQtdDias = new short[1] ;
         P00U14_A1015UsbNroIden = new string[] {""} ;
         P00U14_A1002UsbDscOrga = new string[] {""} ;
         P00U14_A58UsbNroCPF = new long[1] ;
         P00U14_A1016UsbNroPIS = new string[] {""} ;
         P00U14_A54LtrNro = new int[1] ;
         P00U14_n54LtrNro = new bool[] {false} ;
         P00U14_A55SltNro = new short[1] ;
         P00U14_n55SltNro = new bool[] {false} ;
         P00U14_A1094UsbDscComp = new string[] {""} ;
         P00U14_n1094UsbDscComp = new bool[] {false} ;
         P00U14_A1095UsbNomPai = new string[] {""} ;
         P00U14_n1095UsbNomPai = new bool[] {false} ;
         P00U14_A1096UsbNomMae = new string[] {""} ;
         P00U14_n1096UsbNomMae = new bool[] {false} ;
         A888UsbNom = "";
         A56UsbNomSemA = "";
         A992UsbDatNasc = DateTime.MinValue;
         A997UsbDesEnde = "";
         A1006UsbNomBair = "";
         A1007UsbNomCida = "";
         A1011UsbNroCep = "";
         A1001UsbDesUF = "";
         A1013UsbNroFone = "";
         A998UsbDesLoca = "";
         A1014UsbNroFonT = "";
         A1017UsbNroRama = "";
         A996UsbDatVali = DateTime.MinValue;
         A999UsbDesObse = "";
         A51TiuCod = "";
         A1019UsbTurma = "";
         A995UsbDatUltI = DateTime.MinValue;
         A1008UsbNomFoto = "";
         A1003UsbEndElet = "";
         A994UsbDatSusp = DateTime.MinValue;
         A990UsbDatAtua = DateTime.MinValue;
         A993UsbDatReno = DateTime.MinValue;
         A1009UsbNomPais = "";
         A1010UsbNroCelu = "";
         A989UsbCampo1L = "";
         A1015UsbNroIden = "";
         A1002UsbDscOrga = "";
         A1016UsbNroPIS = "";
         A1094UsbDscComp = "";
         A1095UsbNomPai = "";
         A1096UsbNomMae = "";
         GXt_char1 = "";
         AV56Sexo_Leitor = "";
         AV65UsnValRecuperacao = "";
         AV64UsnDesAnotacoes = "";
         // The pimp057__default instance supplies the cursor SQL and the result mapping. Each
         // cursor index is paired with the buffer set at the same position in the array below.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pimp057__default(),
            new Object[][] {
                new Object[] {
               P00U12_A52UsbCod, P00U12_A1005UsbIndSexo
               }
               , new Object[] {
               }
               , new Object[] {
               P00U14_A52UsbCod, P00U14_A888UsbNom, P00U14_A56UsbNomSemA, P00U14_A992UsbDatNasc, P00U14_A1005UsbIndSexo, P00U14_A997UsbDesEnde, P00U14_A1006UsbNomBair, P00U14_A1007UsbNomCida, P00U14_A1011UsbNroCep, P00U14_A1001UsbDesUF,
               P00U14_A1013UsbNroFone, P00U14_A998UsbDesLoca, P00U14_A1014UsbNroFonT, P00U14_A1017UsbNroRama, P00U14_A1004UsbIndAtiv, P00U14_A996UsbDatVali, P00U14_A999UsbDesObse, P00U14_A51TiuCod, P00U14_A1021UsbVerCart, P00U14_A1012UsbNroDigV,
               P00U14_A1019UsbTurma, P00U14_A995UsbDatUltI, P00U14_A1008UsbNomFoto, P00U14_A1003UsbEndElet, P00U14_A994UsbDatSusp, P00U14_A990UsbDatAtua, P00U14_A993UsbDatReno, P00U14_A1009UsbNomPais, P00U14_A1010UsbNroCelu, P00U14_A989UsbCampo1L,
               P00U14_A53SetCod, P00U14_n53SetCod, P00U14_A57UsbPriorid, P00U14_A1018UsbQtdDias, P00U14_A1015UsbNroIden, P00U14_A1002UsbDscOrga, P00U14_A58UsbNroCPF, P00U14_A1016UsbNroPIS, P00U14_A54LtrNro, P00U14_n54LtrNro,
               P00U14_A55SltNro, P00U14_n55SltNro, P00U14_A1094UsbDscComp, P00U14_n1094UsbDscComp, P00U14_A1095UsbNomPai, P00U14_n1095UsbNomPai, P00U14_A1096UsbNomMae, P00U14_n1096UsbNomMae
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         // Today's date from the context is fixed once per run. It is used for the registration,
         // last-change and update dates and for the default validity year.
         Gx_date = DateTimeUtil.Today( context);
         // Clears the error status that the insert step may set to 1.
         context.Gx_err = 0;
      }

      private short AV29Leitor_Codigo_Setor_Trabalho_N4 ;
      private short AV43Leitor_Numero_Unidade_Depositaria_N3 ;
      private short AV67NroCategoriaLeitor ;
      private short A1021UsbVerCart ;
      private short A1012UsbNroDigV ;
      private short A1018UsbQtdDias ;
      private short A55SltNro ;
      private int AV27Leitor_Codigo_Local_Trabalho_N5 ;
      private int GX_INS19 ;
      private int A53SetCod ;
      private int A57UsbPriorid ;
      private int A54LtrNro ;
      /// <summary>
      /// CPF as received; AV9CpfLeitor holds the adjusted value that is checked and stored.
      /// </summary>
      private long AV40Leitor_Numero_Cpf_N13 ;
      /// <summary>
      /// 0 when the request carried 99999999999, otherwise the received CPF. A value of 0 skips the
      /// pgsp090 check.
      /// </summary>
      private long AV9CpfLeitor ;
      private long A58UsbNroCPF ;
      private string AV60Tipo_Funcao_C3 ;
      private string AV26Leitor_Codigo_C14 ;
      private string AV50Leitor_Tipo_C3 ;
      private string AV39Leitor_Nome_C35 ;
      private string AV45Leitor_Rua_C45 ;
      private string AV20Leitor_Bairro_C25 ;
      private string AV24Leitor_Cidade_C25 ;
      private string AV22Leitor_Cep_C10 ;
      private string AV35Leitor_Fone_C14 ;
      private string AV49Leitor_Sexo_C1 ;
      private string AV33Leitor_Email_C50 ;
      private string AV47Leitor_Senha_C50 ;
      private string AV30Leitor_Curso_C10 ;
      private string AV48Leitor_Serie_C10 ;
      private string AV51Leitor_Turma_C20 ;
      private string AV36Leitor_Fone_Celular_C18 ;
      private string AV38Leitor_Local_Trabalho_C50 ;
      private string AV46Leitor_Rua_Trabalho_C45 ;
      private string AV23Leitor_Cep_Trabalho_C10 ;
      private string AV21Leitor_Bairro_Trabalho_C20 ;
      private string AV25Leitor_Cidade_Trabalho_C25 ;
      private string AV34Leitor_Estado_C2 ;
      private string AV37Leitor_Fone_Trabalho_C14 ;
      private string AV41Leitor_Numero_Documento_C12 ;
      private string AV44Leitor_Orgao_Expedidor_C10 ;
      private string AV42Leitor_Numero_Pis_C17 ;
      private string AV28Leitor_Codigo_Matricula_Cracha_C20 ;
      private string AV70Leitor_GUID_C40 ;
      private string AV72Leitor_Email_Alternativo_c100 ;
      private string AV74Leitor_Complemento_Endereco_C20 ;
      private string AV75Leitor_Nome_Pai_C45 ;
      private string AV76Leitor_Nome_Mae_C45 ;
      private string AV77Leitor_Observacoes_C60 ;
      /// <summary>
      /// Return code handed back to the caller: a two-digit failure code, or "11" plus the reader
      /// code.
      /// </summary>
      private string AV8Codigo_Retorno_C16 ;
      /// <summary>
      /// Continue flag: "S" while every step so far has passed, "N" after the first failure.
      /// </summary>
      private string AV15IndContinua ;
      /// <summary>
      /// Error flag shared by several validators. Each check reads it right after its own validator
      /// call.
      /// </summary>
      private string AV58TemErro ;
      /// <summary>
      /// Message slot shared by the validators; it is never returned to the caller.
      /// </summary>
      private string AV54MsgErro ;
      private string AV61TiuDesCampo1Livre ;
      private string AV66IndDispensaAutenticacao ;
      private string AV68IndPodeAtualizarLeitorViaWS ;
      private string AV71IndDisponivelParaAutocadastro ;
      private string AV78IndOpcaoEmail ;
      /// <summary>
      /// Password-required setting read before the code is resolved and tested just before the
      /// table writes.
      /// </summary>
      private string AV19IndSenhaObrigatoria ;
      /// <summary>
      /// GUID-identification setting; it steers the code requirement, the GUID checks and how the
      /// code is resolved.
      /// </summary>
      private string AV69IndIdentificaLeitorGUID ;
      /// <summary>
      /// Sequential-numbering setting; with "S", an INS outside GUID mode gets a generated code.
      /// </summary>
      private string AV55ParIndNumeracaoSequencialLeitor ;
      /// <summary>
      /// Resolved reader code, the key for every cursor, complementary write and log entry.
      /// </summary>
      private string AV62UsbCod ;
      private string AV16IndCpfCorreto ;
      private string AV63UsbNomSemAcento ;
      private string AV18IndOk ;
      private string AV53MsgDuplicidade ;
      private string AV52LtrNom ;
      private string AV57SltNom ;
      /// <summary>
      /// "S" when cursor 0 found the code, "N" otherwise; it chooses between insert and type-change
      /// logging.
      /// </summary>
      private string AV17IndExiste ;
      private string scmdbuf ;
      private string A52UsbCod ;
      private string A1005UsbIndSexo ;
      private string A1004UsbIndAtiv ;
      private string Gx_emsg ;
      private string AV13DscLogTipoLeitor ;
      private string AV59TipLeitor ;
      private string A888UsbNom ;
      private string A56UsbNomSemA ;
      private string A997UsbDesEnde ;
      private string A1006UsbNomBair ;
      private string A1007UsbNomCida ;
      private string A1011UsbNroCep ;
      private string A1001UsbDesUF ;
      private string A1013UsbNroFone ;
      private string A998UsbDesLoca ;
      private string A1014UsbNroFonT ;
      private string A1017UsbNroRama ;
      private string A999UsbDesObse ;
      private string A51TiuCod ;
      private string A1019UsbTurma ;
      private string A1008UsbNomFoto ;
      private string A1003UsbEndElet ;
      private string A1009UsbNomPais ;
      private string A1010UsbNroCelu ;
      private string A989UsbCampo1L ;
      private string A1015UsbNroIden ;
      private string A1002UsbDscOrga ;
      private string A1016UsbNroPIS ;
      private string A1094UsbDscComp ;
      private string A1095UsbNomPai ;
      private string A1096UsbNomMae ;
      /// <summary>
      /// Temporary that receives garnorex016's out value before it is copied into a field.
      /// </summary>
      private string GXt_char1 ;
      private string AV56Sexo_Leitor ;
      private string AV65UsnValRecuperacao ;
      private DateTime AV31Leitor_Data_Nascimento ;
      private DateTime AV32Leitor_Data_Validade ;
      private DateTime A991UsbDatCada ;
      /// <summary>
      /// Today's date, fixed in initialize and reused by every date assignment in the run.
      /// </summary>
      private DateTime Gx_date ;
      private DateTime A992UsbDatNasc ;
      private DateTime A996UsbDatVali ;
      private DateTime A995UsbDatUltI ;
      private DateTime A994UsbDatSusp ;
      private DateTime A990UsbDatAtua ;
      private DateTime A993UsbDatReno ;
      /// <summary>
      /// Null flags paired with nullable columns. A true flag makes the UPDATE send NULL for its
      /// column; getResults fills them from the row, and executePrivate sets them to false.
      /// </summary>
      private bool n53SetCod ;
      private bool n54LtrNro ;
      private bool n55SltNro ;
      private bool n1094UsbDscComp ;
      private bool n1095UsbNomPai ;
      private bool n1096UsbNomMae ;
      private string AV64UsnDesAnotacoes ;
      /// <summary>
      /// Default data store, used only for the smart-cache updates on Emt011.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider that runs the four cursors by index and fills the buffers registered in
      /// initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot buffers filled by cursor 0.
      /// </summary>
      private string[] P00U12_A52UsbCod ;
      private string[] P00U12_A1005UsbIndSexo ;
      /// <summary>
      /// Single-slot buffers filled by cursor 2, one array per column.
      /// </summary>
      private string[] P00U14_A52UsbCod ;
      private string[] P00U14_A888UsbNom ;
      private string[] P00U14_A56UsbNomSemA ;
      private DateTime[] P00U14_A992UsbDatNasc ;
      private string[] P00U14_A1005UsbIndSexo ;
      private string[] P00U14_A997UsbDesEnde ;
      private string[] P00U14_A1006UsbNomBair ;
      private string[] P00U14_A1007UsbNomCida ;
      private string[] P00U14_A1011UsbNroCep ;
      private string[] P00U14_A1001UsbDesUF ;
      private string[] P00U14_A1013UsbNroFone ;
      private string[] P00U14_A998UsbDesLoca ;
      private string[] P00U14_A1014UsbNroFonT ;
      private string[] P00U14_A1017UsbNroRama ;
      private string[] P00U14_A1004UsbIndAtiv ;
      private DateTime[] P00U14_A996UsbDatVali ;
      private string[] P00U14_A999UsbDesObse ;
      private string[] P00U14_A51TiuCod ;
      private short[] P00U14_A1021UsbVerCart ;
      private short[] P00U14_A1012UsbNroDigV ;
      private string[] P00U14_A1019UsbTurma ;
      private DateTime[] P00U14_A995UsbDatUltI ;
      private string[] P00U14_A1008UsbNomFoto ;
      private string[] P00U14_A1003UsbEndElet ;
      private DateTime[] P00U14_A994UsbDatSusp ;
      private DateTime[] P00U14_A990UsbDatAtua ;
      private DateTime[] P00U14_A993UsbDatReno ;
      private string[] P00U14_A1009UsbNomPais ;
      private string[] P00U14_A1010UsbNroCelu ;
      private string[] P00U14_A989UsbCampo1L ;
      private int[] P00U14_A53SetCod ;
      private bool[] P00U14_n53SetCod ;
      private int[] P00U14_A57UsbPriorid ;
      private short[] P00U14_A1018UsbQtdDias ;
      private string[] P00U14_A1015UsbNroIden ;
      private string[] P00U14_A1002UsbDscOrga ;
      private long[] P00U14_A58UsbNroCPF ;
      private string[] P00U14_A1016UsbNroPIS ;
      private int[] P00U14_A54LtrNro ;
      private bool[] P00U14_n54LtrNro ;
      private short[] P00U14_A55SltNro ;
      private bool[] P00U14_n55SltNro ;
      private string[] P00U14_A1094UsbDscComp ;
      private bool[] P00U14_n1094UsbDscComp ;
      private string[] P00U14_A1095UsbNomPai ;
      private bool[] P00U14_n1095UsbNomPai ;
      private string[] P00U14_A1096UsbNomMae ;
      private bool[] P00U14_n1096UsbNomMae ;
      private string aP39_Codigo_Retorno_C16 ;
   }

   /// <summary>
   /// Holds the SQL text and parameter definitions for the four cursors that pimp057 runs, and
   /// copies fetched columns into the buffers registered in pimp057.initialize.
   /// </summary>
   public class pimp057__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The cursor order here must match the indices pimp057 passes to execute, getStatus and
      /// close: 0 and 2 are the SELECT loops, 1 the INSERT and 3 the UPDATE.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so all instances share one set of definitions, built on the first getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Once def is set, later calls reuse the same definitions.
       if ( def == null )
       {
          Object[] prmP00U12;
          // Key parameter for the existence SELECT, 14 characters wide like every UsbCod
          // parameter.
          prmP00U12 = new Object[] {
          new ParDef("AV62UsbCod",GXType.Char,14,0)
          };
          Object[] prmP00U13;
          // INSERT parameters, bound in order: code, registration date and active flag.
          prmP00U13 = new Object[] {
          new ParDef("A52UsbCod",GXType.Char,14,0) ,
          new ParDef("A991UsbDatCada",GXType.Date,8,0) ,
          new ParDef("A1004UsbIndAtiv",GXType.Char,1,0)
          };
          Object[] prmP00U14;
          // The same single key parameter as cursor 0, for the full-row SELECT.
          prmP00U14 = new Object[] {
          new ParDef("AV62UsbCod",GXType.Char,14,0)
          };
          Object[] prmP00U15;
          // Parameters follow the SET list and then the WHERE key. For each of the six nullable
          // parameters, the caller's argument array carries a bool null flag just before the
          // value, which is why pimp057 passes 48 items for these 42 definitions.
          prmP00U15 = new Object[] {
          new ParDef("A888UsbNom",GXType.Char,80,0) ,
          new ParDef("A56UsbNomSemA",GXType.Char,35,0) ,
          new ParDef("A992UsbDatNasc",GXType.Date,8,0) ,
          new ParDef("A1005UsbIndSexo",GXType.Char,7,0) ,
          new ParDef("A997UsbDesEnde",GXType.Char,45,0) ,
          new ParDef("A1006UsbNomBair",GXType.Char,25,0) ,
          new ParDef("A1007UsbNomCida",GXType.Char,25,0) ,
          new ParDef("A1011UsbNroCep",GXType.Char,10,0) ,
          new ParDef("A1001UsbDesUF",GXType.Char,2,0) ,
          new ParDef("A1013UsbNroFone",GXType.Char,14,0) ,
          new ParDef("A998UsbDesLoca",GXType.Char,50,0) ,
          new ParDef("A1014UsbNroFonT",GXType.Char,14,0) ,
          new ParDef("A1017UsbNroRama",GXType.Char,45,0) ,
          new ParDef("A1004UsbIndAtiv",GXType.Char,1,0) ,
          new ParDef("A996UsbDatVali",GXType.Date,8,0) ,
          new ParDef("A999UsbDesObse",GXType.Char,40,0) ,
          new ParDef("A51TiuCod",GXType.Char,3,0) ,
          new ParDef("A1021UsbVerCart",GXType.Int16,2,0) ,
          new ParDef("A1012UsbNroDigV",GXType.Int16,1,0) ,
          new ParDef("A1019UsbTurma",GXType.Char,20,0) ,
          new ParDef("A995UsbDatUltI",GXType.Date,8,0) ,
          new ParDef("A1008UsbNomFoto",GXType.Char,80,0) ,
          new ParDef("A1003UsbEndElet",GXType.Char,50,0) ,
          new ParDef("A994UsbDatSusp",GXType.Date,8,0) ,
          new ParDef("A990UsbDatAtua",GXType.Date,8,0) ,
          new ParDef("A993UsbDatReno",GXType.Date,8,0) ,
          new ParDef("A1009UsbNomPais",GXType.Char,25,0) ,
          new ParDef("A1010UsbNroCelu",GXType.Char,18,0) ,
          new ParDef("A989UsbCampo1L",GXType.Char,60,0) ,
          new ParDef("A53SetCod",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("A57UsbPriorid",GXType.Int32,8,0) ,
          new ParDef("A1018UsbQtdDias",GXType.Int16,4,0) ,
          new ParDef("A1015UsbNroIden",GXType.Char,12,0) ,
          new ParDef("A1002UsbDscOrga",GXType.Char,10,0) ,
          new ParDef("A58UsbNroCPF",GXType.Int64,11,0) ,
          new ParDef("A1016UsbNroPIS",GXType.Char,17,0) ,
          new ParDef("A54LtrNro",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("A55SltNro",GXType.Int16,5,0){Nullable=true} ,
          new ParDef("A1094UsbDscComp",GXType.Char,80,0){Nullable=true} ,
          new ParDef("A1095UsbNomPai",GXType.NChar,45,0){Nullable=true} ,
          new ParDef("A1096UsbNomMae",GXType.NChar,45,0){Nullable=true} ,
          new ParDef("A52UsbCod",GXType.Char,14,0)
          };
          // Both SELECTs match an exact UsbCod and carry SQL Server OPTION hints: OPTIMIZE FOR
          // UNKNOWN builds the plan without using the parameter value, and FAST 1 favours
          // returning the first row quickly. Caching is off for both.
          def= new CursorDef[] {
              new CursorDef("P00U12", "SELECT UsbCod, UsbIndSexo FROM Emt011 WHERE UsbCod = ( :AV62UsbCod) ORDER BY UsbCod  OPTION (OPTIMIZE FOR UNKNOWN,FAST 1) ",true, GxErrorMask.GX_NOMASK, false, this,prmP00U12,0, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00U13", "INSERT INTO Emt011 (UsbCod, UsbDatCada, UsbIndAtiv) VALUES (:A52UsbCod, :A991UsbDatCada, :A1004UsbIndAtiv)", GxErrorMask.GX_NOMASK,prmP00U13)
             ,new CursorDef("P00U14", "SELECT UsbCod, UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, TiuCod, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, UsbCampo1L, SetCod, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, LtrNro, SltNro, UsbDscComp, UsbNomPai, UsbNomMae FROM Emt011 WHERE UsbCod = ( :AV62UsbCod) ORDER BY UsbCod  OPTION (OPTIMIZE FOR UNKNOWN,FAST 1) ",true, GxErrorMask.GX_NOMASK, false, this,prmP00U14,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00U15", "UPDATE Emt011 SET UsbNom=:A888UsbNom, UsbNomSemA=:A56UsbNomSemA, UsbDatNasc=:A992UsbDatNasc, UsbIndSexo=:A1005UsbIndSexo, UsbDesEnde=:A997UsbDesEnde, UsbNomBair=:A1006UsbNomBair, UsbNomCida=:A1007UsbNomCida, UsbNroCep=:A1011UsbNroCep, UsbDesUF=:A1001UsbDesUF, UsbNroFone=:A1013UsbNroFone, UsbDesLoca=:A998UsbDesLoca, UsbNroFonT=:A1014UsbNroFonT, UsbNroRama=:A1017UsbNroRama, UsbIndAtiv=:A1004UsbIndAtiv, UsbDatVali=:A996UsbDatVali, UsbDesObse=:A999UsbDesObse, TiuCod=:A51TiuCod, UsbVerCart=:A1021UsbVerCart, UsbNroDigV=:A1012UsbNroDigV, UsbTurma=:A1019UsbTurma, UsbDatUltI=:A995UsbDatUltI, UsbNomFoto=:A1008UsbNomFoto, UsbEndElet=:A1003UsbEndElet, UsbDatSusp=:A994UsbDatSusp, UsbDatAtua=:A990UsbDatAtua, UsbDatReno=:A993UsbDatReno, UsbNomPais=:A1009UsbNomPais, UsbNroCelu=:A1010UsbNroCelu, UsbCampo1L=:A989UsbCampo1L, SetCod=:A53SetCod, UsbPriorid=:A57UsbPriorid, UsbQtdDias=:A1018UsbQtdDias, UsbNroIden=:A1015UsbNroIden, UsbDscOrga=:A1002UsbDscOrga, UsbNroCPF=:A58UsbNroCPF, UsbNroPIS=:A1016UsbNroPIS, LtrNro=:A54LtrNro, SltNro=:A55SltNro, UsbDscComp=:A1094UsbDscComp, UsbNomPai=:A1095UsbNomPai, UsbNomMae=:A1096UsbNomMae  WHERE UsbCod = :A52UsbCod", GxErrorMask.GX_NOMASK,prmP00U15)
          };
       }
    }

    /// <summary>
    /// Called by the provider for each fetched row. It copies the columns into the buffer arrays by
    /// cursor index and reads strings with their column widths. Only cursors 0 and 2 appear,
    /// because the INSERT and UPDATE return no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0: code (14 characters) into buffer 0 and sex indicator (7 characters) into
             // buffer 1.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 14);
                ((string[]) buf[1])[0] = rslt.getString(2, 7);
                return;
             // Cursor 2: up to column 31, each column goes to the buffer one below its number.
             // After each nullable column, wasNull stores that column's null state in the next
             // buffer, which shifts the later columns one further. For example, column 31 (SetCod)
             // fills buf[30] and its flag buf[31]. Column 38 (LtrNro) fills buf[38] and its flag
             // buf[39], so column 39 (SltNro) fills buf[40].
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 14);
                ((string[]) buf[1])[0] = rslt.getString(2, 80);
                ((string[]) buf[2])[0] = rslt.getString(3, 35);
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 7);
                ((string[]) buf[5])[0] = rslt.getString(6, 45);
                ((string[]) buf[6])[0] = rslt.getString(7, 25);
                ((string[]) buf[7])[0] = rslt.getString(8, 25);
                ((string[]) buf[8])[0] = rslt.getString(9, 10);
                ((string[]) buf[9])[0] = rslt.getString(10, 2);
                ((string[]) buf[10])[0] = rslt.getString(11, 14);
                ((string[]) buf[11])[0] = rslt.getString(12, 50);
                ((string[]) buf[12])[0] = rslt.getString(13, 14);
                ((string[]) buf[13])[0] = rslt.getString(14, 45);
                ((string[]) buf[14])[0] = rslt.getString(15, 1);
                ((DateTime[]) buf[15])[0] = rslt.getGXDate(16);
                ((string[]) buf[16])[0] = rslt.getString(17, 40);
                ((string[]) buf[17])[0] = rslt.getString(18, 3);
                ((short[]) buf[18])[0] = rslt.getShort(19);
                ((short[]) buf[19])[0] = rslt.getShort(20);
                ((string[]) buf[20])[0] = rslt.getString(21, 20);
                ((DateTime[]) buf[21])[0] = rslt.getGXDate(22);
                ((string[]) buf[22])[0] = rslt.getString(23, 80);
                ((string[]) buf[23])[0] = rslt.getString(24, 50);
                ((DateTime[]) buf[24])[0] = rslt.getGXDate(25);
                ((DateTime[]) buf[25])[0] = rslt.getGXDate(26);
                ((DateTime[]) buf[26])[0] = rslt.getGXDate(27);
                ((string[]) buf[27])[0] = rslt.getString(28, 25);
                ((string[]) buf[28])[0] = rslt.getString(29, 18);
                ((string[]) buf[29])[0] = rslt.getString(30, 60);
                ((int[]) buf[30])[0] = rslt.getInt(31);
                ((bool[]) buf[31])[0] = rslt.wasNull();
                ((int[]) buf[32])[0] = rslt.getInt(32);
                ((short[]) buf[33])[0] = rslt.getShort(33);
                ((string[]) buf[34])[0] = rslt.getString(34, 12);
                ((string[]) buf[35])[0] = rslt.getString(35, 10);
                ((long[]) buf[36])[0] = rslt.getLong(36);
                ((string[]) buf[37])[0] = rslt.getString(37, 17);
                ((int[]) buf[38])[0] = rslt.getInt(38);
                ((bool[]) buf[39])[0] = rslt.wasNull();
                ((short[]) buf[40])[0] = rslt.getShort(39);
                ((bool[]) buf[41])[0] = rslt.wasNull();
                ((string[]) buf[42])[0] = rslt.getString(40, 80);
                ((bool[]) buf[43])[0] = rslt.wasNull();
                ((string[]) buf[44])[0] = rslt.getString(41, 45);
                ((bool[]) buf[45])[0] = rslt.wasNull();
                ((string[]) buf[46])[0] = rslt.getString(42, 45);
                ((bool[]) buf[47])[0] = rslt.wasNull();
                return;
       }
    }

 }

}
