/*
 * Checks one reader record passed in as 31 separate values and writes it to the UsuBasLeitor
 * table, returning a status code string. Each public entry point copies the arguments into
 * instance fields and calls initialize, which builds the data-store provider and sets today's
 * date. It then runs executePrivate, either inline or on a thread-pool worker. executePrivate runs
 * a chain of checks (name and type present, type valid, sex "F" or "M", code present, CPF valid,
 * no duplicate, work place and sector valid), and the first failure sets a two-digit code and
 * stops. On success it makes sure a row with the key exists, inserting a minimal one if needed,
 * then overwrites its columns from the inputs and returns "11" followed by the key. The nested
 * helper class defines the four SQL statements by cursor index and copies fetched columns into the
 * procedure's one-element buffers.
 */
using GeneXus.Data;

using System;


using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds the inputs in AV fields, the row image being written in A fields, and the cursor result
   /// buffers in P00OM fields. One call fills them, initialize resets them, and executePrivate
   /// reads and writes them in a fixed order, so an instance serves one run at a time.
   /// </summary>
   public class pimp057 : GXProcedure {
      /// <summary>
      /// Standalone constructor. It creates its own GxContext, loads the data stores and sets
      /// IsMain, so cleanup also closes the connections at the end of the run. executeSubmit uses
      /// this constructor, so a background run never shares the caller's context.
      /// </summary>
      public pimp057( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Nested-call constructor. It reuses the caller's context and connections. IsMain false
      /// stops cleanup from closing connections the caller still owns, but the commit in cleanup
      /// still acts on that shared context.
      /// </summary>
      public pimp057( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Empty; the commit and the connection close are done by cleanup at the end of
      /// executePrivate.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. It copies the inputs into fields, clears the return code, calls
      /// initialize before executePrivate and passes the code back through the out parameter. Most
      /// parameter suffixes (C35, C45, C14 and so on) match the lengths the values are cut to when
      /// the row is written.
      /// </summary>
      public void execute( String aP0_Tipo_Funcao_C3 ,
                           String aP1_Leitor_Codigo_C14 ,
                           String aP2_Leitor_Tipo_C3 ,
                           String aP3_Leitor_Nome_C35 ,
                           String aP4_Leitor_Rua_C45 ,
                           String aP5_Leitor_Bairro_C25 ,
                           String aP6_Leitor_Cidade_C25 ,
                           String aP7_Leitor_Cep_C10 ,
                           String aP8_Leitor_Fone_C14 ,
                           String aP9_Leitor_Sexo_C1 ,
                           String aP10_Leitor_Email_C50 ,
                           String aP11_Leitor_Senha_C6 ,
                           String aP12_Leitor_Curso_C10 ,
                           String aP13_Leitor_Serie_C10 ,
                           String aP14_Leitor_Turno_C20 ,
                           DateTime aP15_Leitor_Data_Nascimento ,
                           DateTime aP16_Leitor_Data_Validade ,
                           String aP17_Leitor_Fone_Celular_C18 ,
                           String aP18_Leitor_Local_Trabalho_C50 ,
                           String aP19_Leitor_Rua_Trabalho_C45 ,
                           String aP20_Leitor_Cep_Trabalho_C10 ,
                           String aP21_Leitor_Bairro_Trabalho_C20 ,
                           String aP22_Leitor_Cidade_Trabalho_C25 ,
                           String aP23_Leitor_Estado_Trabalho_C2 ,
                           String aP24_Leitor_Fone_Trabalho_C14 ,
                           String aP25_Leitor_Numero_Documento_C12 ,
                           String aP26_Leitor_Orgao_Expedidor_C10 ,
                           long aP27_Leitor_Numero_Cpf_N13 ,
                           String aP28_Leitor_Numero_Pis_C17 ,
                           int aP29_Leitor_Codigo_Local_Trabalho_N5 ,
                           short aP30_Leitor_Codigo_Setor_Trabalho_N4 ,
                           out String aP31_Codigo_Retorno_C16 )
      {
         // AV39Tipo_Funcao_C3 is the operation kind; executePrivate compares it with "UPD" and
         // "INS" to decide whether a caller code is required and whether the key may be generated.
         this.AV39Tipo_Funcao_C3 = aP0_Tipo_Funcao_C3;
         this.AV8Leitor_Codigo_C14 = aP1_Leitor_Codigo_C14;
         this.AV9Leitor_Tipo_C3 = aP2_Leitor_Tipo_C3;
         this.AV10Leitor_Nome_C35 = aP3_Leitor_Nome_C35;
         this.AV11Leitor_Rua_C45 = aP4_Leitor_Rua_C45;
         this.AV12Leitor_Bairro_C25 = aP5_Leitor_Bairro_C25;
         this.AV13Leitor_Cidade_C25 = aP6_Leitor_Cidade_C25;
         this.AV14Leitor_Cep_C10 = aP7_Leitor_Cep_C10;
         this.AV15Leitor_Fone_C14 = aP8_Leitor_Fone_C14;
         this.AV16Leitor_Sexo_C1 = aP9_Leitor_Sexo_C1;
         this.AV17Leitor_Email_C50 = aP10_Leitor_Email_C50;
         this.AV18Leitor_Senha_C6 = aP11_Leitor_Senha_C6;
         this.AV19Leitor_Curso_C10 = aP12_Leitor_Curso_C10;
         this.AV20Leitor_Serie_C10 = aP13_Leitor_Serie_C10;
         this.AV21Leitor_Turno_C20 = aP14_Leitor_Turno_C20;
         this.AV22Leitor_Data_Nascimento = aP15_Leitor_Data_Nascimento;
         this.AV23Leitor_Data_Validade = aP16_Leitor_Data_Validade;
         this.AV24Leitor_Fone_Celular_C18 = aP17_Leitor_Fone_Celular_C18;
         this.AV25Leitor_Local_Trabalho_C50 = aP18_Leitor_Local_Trabalho_C50;
         this.AV26Leitor_Rua_Trabalho_C45 = aP19_Leitor_Rua_Trabalho_C45;
         this.AV27Leitor_Cep_Trabalho_C10 = aP20_Leitor_Cep_Trabalho_C10;
         this.AV28Leitor_Bairro_Trabalho_C20 = aP21_Leitor_Bairro_Trabalho_C20;
         this.AV29Leitor_Cidade_Trabalho_C25 = aP22_Leitor_Cidade_Trabalho_C25;
         this.AV30Leitor_Estado_Trabalho_C2 = aP23_Leitor_Estado_Trabalho_C2;
         this.AV31Leitor_Fone_Trabalho_C14 = aP24_Leitor_Fone_Trabalho_C14;
         this.AV32Leitor_Numero_Documento_C12 = aP25_Leitor_Numero_Documento_C12;
         this.AV38Leitor_Orgao_Expedidor_C10 = aP26_Leitor_Orgao_Expedidor_C10;
         this.AV36Leitor_Numero_Cpf_N13 = aP27_Leitor_Numero_Cpf_N13;
         this.AV37Leitor_Numero_Pis_C17 = aP28_Leitor_Numero_Pis_C17;
         this.AV45Leitor_Codigo_Local_Trabalho_N5 = aP29_Leitor_Codigo_Local_Trabalho_N5;
         this.AV46Leitor_Codigo_Setor_Trabalho_N4 = aP30_Leitor_Codigo_Setor_Trabalho_N4;
         // Starts empty. Every branch of executePrivate that finishes normally overwrites it, so a
         // completed run always yields a code.
         this.AV33Codigo_Retorno_C16 = "" ;
         // initialize must come before executePrivate. It creates pr_default with the result
         // buffers and sets Gx_date, and the cursor steps read both.
         initialize();
         executePrivate();
         aP31_Codigo_Retorno_C16 = this.AV33Codigo_Retorno_C16;
      }

      /// <summary>
      /// Same flow as execute, but the code is also returned as the method result. The assignment
      /// to aP31_Codigo_Retorno_C16 here stores it in the private field of that name, because this
      /// overload has no out parameter.
      /// </summary>
      public String executeUdp( String aP0_Tipo_Funcao_C3 ,
                                String aP1_Leitor_Codigo_C14 ,
                                String aP2_Leitor_Tipo_C3 ,
                                String aP3_Leitor_Nome_C35 ,
                                String aP4_Leitor_Rua_C45 ,
                                String aP5_Leitor_Bairro_C25 ,
                                String aP6_Leitor_Cidade_C25 ,
                                String aP7_Leitor_Cep_C10 ,
                                String aP8_Leitor_Fone_C14 ,
                                String aP9_Leitor_Sexo_C1 ,
                                String aP10_Leitor_Email_C50 ,
                                String aP11_Leitor_Senha_C6 ,
                                String aP12_Leitor_Curso_C10 ,
                                String aP13_Leitor_Serie_C10 ,
                                String aP14_Leitor_Turno_C20 ,
                                DateTime aP15_Leitor_Data_Nascimento ,
                                DateTime aP16_Leitor_Data_Validade ,
                                String aP17_Leitor_Fone_Celular_C18 ,
                                String aP18_Leitor_Local_Trabalho_C50 ,
                                String aP19_Leitor_Rua_Trabalho_C45 ,
                                String aP20_Leitor_Cep_Trabalho_C10 ,
                                String aP21_Leitor_Bairro_Trabalho_C20 ,
                                String aP22_Leitor_Cidade_Trabalho_C25 ,
                                String aP23_Leitor_Estado_Trabalho_C2 ,
                                String aP24_Leitor_Fone_Trabalho_C14 ,
                                String aP25_Leitor_Numero_Documento_C12 ,
                                String aP26_Leitor_Orgao_Expedidor_C10 ,
                                long aP27_Leitor_Numero_Cpf_N13 ,
                                String aP28_Leitor_Numero_Pis_C17 ,
                                int aP29_Leitor_Codigo_Local_Trabalho_N5 ,
                                short aP30_Leitor_Codigo_Setor_Trabalho_N4 )
      {
         this.AV39Tipo_Funcao_C3 = aP0_Tipo_Funcao_C3;
         this.AV8Leitor_Codigo_C14 = aP1_Leitor_Codigo_C14;
         this.AV9Leitor_Tipo_C3 = aP2_Leitor_Tipo_C3;
         this.AV10Leitor_Nome_C35 = aP3_Leitor_Nome_C35;
         this.AV11Leitor_Rua_C45 = aP4_Leitor_Rua_C45;
         this.AV12Leitor_Bairro_C25 = aP5_Leitor_Bairro_C25;
         this.AV13Leitor_Cidade_C25 = aP6_Leitor_Cidade_C25;
         this.AV14Leitor_Cep_C10 = aP7_Leitor_Cep_C10;
         this.AV15Leitor_Fone_C14 = aP8_Leitor_Fone_C14;
         this.AV16Leitor_Sexo_C1 = aP9_Leitor_Sexo_C1;
         this.AV17Leitor_Email_C50 = aP10_Leitor_Email_C50;
         this.AV18Leitor_Senha_C6 = aP11_Leitor_Senha_C6;
         this.AV19Leitor_Curso_C10 = aP12_Leitor_Curso_C10;
         this.AV20Leitor_Serie_C10 = aP13_Leitor_Serie_C10;
         this.AV21Leitor_Turno_C20 = aP14_Leitor_Turno_C20;
         this.AV22Leitor_Data_Nascimento = aP15_Leitor_Data_Nascimento;
         this.AV23Leitor_Data_Validade = aP16_Leitor_Data_Validade;
         this.AV24Leitor_Fone_Celular_C18 = aP17_Leitor_Fone_Celular_C18;
         this.AV25Leitor_Local_Trabalho_C50 = aP18_Leitor_Local_Trabalho_C50;
         this.AV26Leitor_Rua_Trabalho_C45 = aP19_Leitor_Rua_Trabalho_C45;
         this.AV27Leitor_Cep_Trabalho_C10 = aP20_Leitor_Cep_Trabalho_C10;
         this.AV28Leitor_Bairro_Trabalho_C20 = aP21_Leitor_Bairro_Trabalho_C20;
         this.AV29Leitor_Cidade_Trabalho_C25 = aP22_Leitor_Cidade_Trabalho_C25;
         this.AV30Leitor_Estado_Trabalho_C2 = aP23_Leitor_Estado_Trabalho_C2;
         this.AV31Leitor_Fone_Trabalho_C14 = aP24_Leitor_Fone_Trabalho_C14;
         this.AV32Leitor_Numero_Documento_C12 = aP25_Leitor_Numero_Documento_C12;
         this.AV38Leitor_Orgao_Expedidor_C10 = aP26_Leitor_Orgao_Expedidor_C10;
         this.AV36Leitor_Numero_Cpf_N13 = aP27_Leitor_Numero_Cpf_N13;
         this.AV37Leitor_Numero_Pis_C17 = aP28_Leitor_Numero_Pis_C17;
         this.AV45Leitor_Codigo_Local_Trabalho_N5 = aP29_Leitor_Codigo_Local_Trabalho_N5;
         this.AV46Leitor_Codigo_Setor_Trabalho_N4 = aP30_Leitor_Codigo_Setor_Trabalho_N4;
         this.AV33Codigo_Retorno_C16 = "" ;
         initialize();
         executePrivate();
         aP31_Codigo_Retorno_C16 = this.AV33Codigo_Retorno_C16;
         return AV33Codigo_Retorno_C16 ;
      }

      /// <summary>
      /// Background entry point. It builds a separate instance through the standalone constructor,
      /// copies the inputs into it, initializes it and queues its executePrivateCatch on the .NET
      /// thread pool. It returns without waiting for that run, and the out parameter is taken from
      /// this instance's field, not from the queued instance.
      /// </summary>
      public void executeSubmit( String aP0_Tipo_Funcao_C3 ,
                                 String aP1_Leitor_Codigo_C14 ,
                                 String aP2_Leitor_Tipo_C3 ,
                                 String aP3_Leitor_Nome_C35 ,
                                 String aP4_Leitor_Rua_C45 ,
                                 String aP5_Leitor_Bairro_C25 ,
                                 String aP6_Leitor_Cidade_C25 ,
                                 String aP7_Leitor_Cep_C10 ,
                                 String aP8_Leitor_Fone_C14 ,
                                 String aP9_Leitor_Sexo_C1 ,
                                 String aP10_Leitor_Email_C50 ,
                                 String aP11_Leitor_Senha_C6 ,
                                 String aP12_Leitor_Curso_C10 ,
                                 String aP13_Leitor_Serie_C10 ,
                                 String aP14_Leitor_Turno_C20 ,
                                 DateTime aP15_Leitor_Data_Nascimento ,
                                 DateTime aP16_Leitor_Data_Validade ,
                                 String aP17_Leitor_Fone_Celular_C18 ,
                                 String aP18_Leitor_Local_Trabalho_C50 ,
                                 String aP19_Leitor_Rua_Trabalho_C45 ,
                                 String aP20_Leitor_Cep_Trabalho_C10 ,
                                 String aP21_Leitor_Bairro_Trabalho_C20 ,
                                 String aP22_Leitor_Cidade_Trabalho_C25 ,
                                 String aP23_Leitor_Estado_Trabalho_C2 ,
                                 String aP24_Leitor_Fone_Trabalho_C14 ,
                                 String aP25_Leitor_Numero_Documento_C12 ,
                                 String aP26_Leitor_Orgao_Expedidor_C10 ,
                                 long aP27_Leitor_Numero_Cpf_N13 ,
                                 String aP28_Leitor_Numero_Pis_C17 ,
                                 int aP29_Leitor_Codigo_Local_Trabalho_N5 ,
                                 short aP30_Leitor_Codigo_Setor_Trabalho_N4 ,
                                 out String aP31_Codigo_Retorno_C16 )
      {
         pimp057 objpimp057;
         objpimp057 = new pimp057();
         objpimp057.AV39Tipo_Funcao_C3 = aP0_Tipo_Funcao_C3;
         objpimp057.AV8Leitor_Codigo_C14 = aP1_Leitor_Codigo_C14;
         objpimp057.AV9Leitor_Tipo_C3 = aP2_Leitor_Tipo_C3;
         objpimp057.AV10Leitor_Nome_C35 = aP3_Leitor_Nome_C35;
         objpimp057.AV11Leitor_Rua_C45 = aP4_Leitor_Rua_C45;
         objpimp057.AV12Leitor_Bairro_C25 = aP5_Leitor_Bairro_C25;
         objpimp057.AV13Leitor_Cidade_C25 = aP6_Leitor_Cidade_C25;
         objpimp057.AV14Leitor_Cep_C10 = aP7_Leitor_Cep_C10;
         objpimp057.AV15Leitor_Fone_C14 = aP8_Leitor_Fone_C14;
         objpimp057.AV16Leitor_Sexo_C1 = aP9_Leitor_Sexo_C1;
         objpimp057.AV17Leitor_Email_C50 = aP10_Leitor_Email_C50;
         objpimp057.AV18Leitor_Senha_C6 = aP11_Leitor_Senha_C6;
         objpimp057.AV19Leitor_Curso_C10 = aP12_Leitor_Curso_C10;
         objpimp057.AV20Leitor_Serie_C10 = aP13_Leitor_Serie_C10;
         objpimp057.AV21Leitor_Turno_C20 = aP14_Leitor_Turno_C20;
         objpimp057.AV22Leitor_Data_Nascimento = aP15_Leitor_Data_Nascimento;
         objpimp057.AV23Leitor_Data_Validade = aP16_Leitor_Data_Validade;
         objpimp057.AV24Leitor_Fone_Celular_C18 = aP17_Leitor_Fone_Celular_C18;
         objpimp057.AV25Leitor_Local_Trabalho_C50 = aP18_Leitor_Local_Trabalho_C50;
         objpimp057.AV26Leitor_Rua_Trabalho_C45 = aP19_Leitor_Rua_Trabalho_C45;
         objpimp057.AV27Leitor_Cep_Trabalho_C10 = aP20_Leitor_Cep_Trabalho_C10;
         objpimp057.AV28Leitor_Bairro_Trabalho_C20 = aP21_Leitor_Bairro_Trabalho_C20;
         objpimp057.AV29Leitor_Cidade_Trabalho_C25 = aP22_Leitor_Cidade_Trabalho_C25;
         objpimp057.AV30Leitor_Estado_Trabalho_C2 = aP23_Leitor_Estado_Trabalho_C2;
         objpimp057.AV31Leitor_Fone_Trabalho_C14 = aP24_Leitor_Fone_Trabalho_C14;
         objpimp057.AV32Leitor_Numero_Documento_C12 = aP25_Leitor_Numero_Documento_C12;
         objpimp057.AV38Leitor_Orgao_Expedidor_C10 = aP26_Leitor_Orgao_Expedidor_C10;
         objpimp057.AV36Leitor_Numero_Cpf_N13 = aP27_Leitor_Numero_Cpf_N13;
         objpimp057.AV37Leitor_Numero_Pis_C17 = aP28_Leitor_Numero_Pis_C17;
         objpimp057.AV45Leitor_Codigo_Local_Trabalho_N5 = aP29_Leitor_Codigo_Local_Trabalho_N5;
         objpimp057.AV46Leitor_Codigo_Setor_Trabalho_N4 = aP30_Leitor_Codigo_Setor_Trabalho_N4;
         objpimp057.AV33Codigo_Retorno_C16 = "" ;
         objpimp057.initialize();
         // The queued run executes later on a pool thread with its own context and connections. It
         // goes through executePrivateCatch, so an exception there is logged instead of escaping
         // on the pool thread.
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpimp057.executePrivateCatch ));
         aP31_Codigo_Retorno_C16 = this.AV33Codigo_Retorno_C16;
      }

      /// <summary>
      /// Thread-pool callback; stateInfo is ignored. An exception from executePrivate is written
      /// through GXUtil.SaveToEventLog under "Design" instead of propagating. On that path cleanup
      /// is not reached, so this procedure performs no commit for the failed run.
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
      /// Sets AV33Codigo_Retorno_C16 to one of these codes: "12" when the name or type is blank,
      /// "21" when the type is rejected, "20" when sex is not "F"/"M", "13" when a required code is
      /// blank, "15" when the CPF is rejected, "16" when a duplicate is reported, "18" or "19" when
      /// the work place or sector is rejected, and otherwise "11" plus the key. The checks run in
      /// that order, and the first failure stops the run.
      /// </summary>
      private void executePrivate( )
      {
         // Trailing spaces are trimmed before the emptiness test, so a name of "   " becomes ""
         // and the run ends with "12" before any lookup or write.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Leitor_Nome_C35)) ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Leitor_Tipo_C3)) ) )
         {
            // validatipoleitor reports through AV47TemErro, and only the exact value "S" counts as
            // a failure. The same flag field is reused by the work place and sector validators
            // further down.
            new GeneXus.Programs.validatipoleitor(context ).execute(  AV9Leitor_Tipo_C3, out  AV47TemErro, out  AV48MsgErro) ;
            if ( StringUtil.StrCmp(AV47TemErro, "S") == 0 )
            {
               AV33Codigo_Retorno_C16 = "21";
            }
            else
            {
               // Only exactly "F" or "M" pass. Any other value, including blank, ends the run with
               // "20" before any database access by this procedure.
               if ( ( StringUtil.StrCmp(AV16Leitor_Sexo_C1, "F") != 0 ) && ( StringUtil.StrCmp(AV16Leitor_Sexo_C1, "M") != 0 ) )
               {
                  AV33Codigo_Retorno_C16 = "20";
               }
               else
               {
                  // pgsp092 fills AV40ParIndNumeracaoSequencialLeitor. Below it is compared with
                  // "N" and "S" to decide whether the key must come from the caller or is
                  // generated.
                  new GeneXus.Programs.pgsp092(context ).execute( out  AV40ParIndNumeracaoSequencialLeitor) ;
                  // Because && binds tighter than ||, this reads UPD || (INS && flag "N"). An
                  // update always needs a caller code, and an insert needs one only when the flag
                  // is "N". For example, INS with flag "S" skips this check and gets a generated
                  // key further down.
                  if ( ( StringUtil.StrCmp(AV39Tipo_Funcao_C3, "UPD") == 0 ) || ( StringUtil.StrCmp(AV39Tipo_Funcao_C3, "INS") == 0 ) && ( StringUtil.StrCmp(AV40ParIndNumeracaoSequencialLeitor, "N") == 0 ) )
                  {
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8Leitor_Codigo_C14)) )
                     {
                        AV33Codigo_Retorno_C16 = "13";
                        // cleanup runs before each early return so these exits also commit and,
                        // for a standalone instance, close connections.
                        cleanup();
                        return;
                     }
                  }
                  // A CPF of 0 skips validation. The 0 is still passed to the duplicate check and
                  // written to UsbNroCPF.
                  if ( 0 != AV36Leitor_Numero_Cpf_N13 )
                  {
                     // pgsp090 answers in AV41IndCpfCorreto. Only "N" rejects the CPF with "15";
                     // any other answer lets the run continue.
                     new GeneXus.Programs.pgsp090(context ).execute(  AV36Leitor_Numero_Cpf_N13, out  AV41IndCpfCorreto) ;
                     if ( StringUtil.StrCmp(AV41IndCpfCorreto, "N") == 0 )
                     {
                        AV33Codigo_Retorno_C16 = "15";
                        cleanup();
                        return;
                     }
                  }
                  // GXt_char1 and GXt_int2 are scratch variables for this by-ref call. The current
                  // AV42UsbNomSemAcento goes in, 35 is passed as the length argument, and whatever
                  // garnorex016 leaves in GXt_char1 becomes the new AV42UsbNomSemAcento.
                  // AV10Leitor_Nome_C35 is also passed by ref and is later the source of UsbNom.
                  GXt_char1 = AV42UsbNomSemAcento;
                  GXt_int2 = (short)(35) ;
                  new GeneXus.Programs.garnorex016(context ).execute( ref  AV10Leitor_Nome_C35, ref  GXt_int2, ref  GXt_char1) ;
                  AV42UsbNomSemAcento = GXt_char1;
                  // garnorex368 receives the caller's code as given (not the 14-character key
                  // built below), the derived name and the CPF. An AV43IndOk of "N" ends the run
                  // with "16"; any other value continues to the work place checks.
                  new GeneXus.Programs.garnorex368(context ).execute(  AV8Leitor_Codigo_C14,  AV42UsbNomSemAcento,  AV36Leitor_Numero_Cpf_N13, out  AV43IndOk, out  AV44MsgDuplicidade) ;
                  if ( StringUtil.StrCmp(AV43IndOk, "N") == 0 )
                  {
                     AV33Codigo_Retorno_C16 = "16";
                  }
                  else
                  {
                     // The work place lookup runs only for a non-zero code. A code of 0 is still
                     // written to LtrNro as 0, not NULL, because n525LtrNro is set to false before
                     // the update.
                     if ( 0 != AV45Leitor_Codigo_Local_Trabalho_N5 )
                     {
                        // validalocaltrabalho reuses AV47TemErro and takes AV48MsgErro by ref. "S"
                        // ends the run with "18" before any row is inserted or changed.
                        new GeneXus.Programs.validalocaltrabalho(context ).execute(  AV45Leitor_Codigo_Local_Trabalho_N5, out  AV47TemErro, ref  AV48MsgErro, out  AV49LtrNom) ;
                        if ( StringUtil.StrCmp(AV47TemErro, "S") == 0 )
                        {
                           AV33Codigo_Retorno_C16 = "18";
                           cleanup();
                           return;
                        }
                     }
                     // The sector check runs whenever the sector code is non-zero. It passes the
                     // work place code as well, even when that code is 0 and was not checked
                     // above.
                     if ( 0 != AV46Leitor_Codigo_Setor_Trabalho_N4 )
                     {
                        new GeneXus.Programs.validasetortrabalho(context ).execute(  AV45Leitor_Codigo_Local_Trabalho_N5,  AV46Leitor_Codigo_Setor_Trabalho_N4, out  AV47TemErro, ref  AV48MsgErro, out  AV50SltNom) ;
                        // As with the work place, "S" ends the run with "19" before any write, so
                        // a failed sector check leaves the table untouched.
                        if ( StringUtil.StrCmp(AV47TemErro, "S") == 0 )
                        {
                           AV33Codigo_Retorno_C16 = "19";
                           cleanup();
                           return;
                        }
                     }
                     // The key is generated by garnorex370 only for an INS with flag "S". In every
                     // other case it is the first 14 characters of the caller's code; for example,
                     // an UPD with code "ABC" uses the key "ABC".
                     if ( ( StringUtil.StrCmp(AV39Tipo_Funcao_C3, "INS") != 0 ) || ( StringUtil.StrCmp(AV40ParIndNumeracaoSequencialLeitor, "S") != 0 ) )
                     {
                        AV34UsbCod = StringUtil.Substring( AV8Leitor_Codigo_C14, 1, 14);
                     }
                     else
                     {
                        new GeneXus.Programs.garnorex370(context ).execute( out  AV34UsbCod) ;
                     }
                     // AV35IndExiste starts at "N" and changes to "S" only when the existence
                     // query below returns a row.
                     AV35IndExiste = "N";
                     /* Using cursor P00OM2 */
                     pr_default.execute(0, new Object[] {AV34UsbCod});
                     // Cursor 0 (P00OM2) fetches at most one row because of LIMIT 1. The loop
                     // stops at status 101, which the code treats as the end of the rows, and
                     // breaks after the first row anyway, so its only effect is to record that the
                     // key exists.
                     while ( (pr_default.getStatus(0) != 101) )
                     {
                        A787UsbCod = P00OM2_A787UsbCod[0];
                        A943UsbIndSexo = P00OM2_A943UsbIndSexo[0];
                        AV35IndExiste = "S";
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                     }
                     // Each cursor index is closed right after its use. The same pr_default then
                     // runs the insert, the full-row query and the update through indices 1 to 3.
                     pr_default.close(0);
                     // When no row has the key, a minimal row is inserted first, holding the key,
                     // today's date as UsbDatCada and active flag "S". The full-row query below
                     // can then find it, and the update fills in the remaining columns.
                     if ( StringUtil.StrCmp(AV35IndExiste, "N") == 0 )
                     {
                        A787UsbCod = AV34UsbCod;
                        A929UsbDatCada = Gx_date;
                        A942UsbIndAtiv = "S";
                        /* Using cursor P00OM5 */
                        pr_default.execute(1, new Object[] {A787UsbCod, A929UsbDatCada, A942UsbIndAtiv});
                        pr_default.close(1);
                        // The insert's status is read after closing the cursor. Status 1 sets
                        // context.Gx_err to 1 and loads the GXM_noupdate message into Gx_emsg; any
                        // other status clears both. The return code set below does not depend on
                        // either value.
                        if ( (pr_default.getStatus(1) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                     }
                     /* Using cursor P00OM4 */
                     pr_default.execute(2, new Object[] {AV34UsbCod});
                     // Cursor 2 (P00OM4) reads the full row for the key, again at most one row.
                     // Its values are copied into the A fields, then every column except the key
                     // is replaced from the inputs or from fixed values. Only A787UsbCod from the
                     // row reaches the WHERE clause of the update.
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A787UsbCod = P00OM4_A787UsbCod[0];
                        A943UsbIndSexo = P00OM4_A943UsbIndSexo[0];
                        A786UsbNom = P00OM4_A786UsbNom[0];
                        A948UsbNomSemA = P00OM4_A948UsbNomSemA[0];
                        A930UsbDatNasc = P00OM4_A930UsbDatNasc[0];
                        A935UsbDesEnde = P00OM4_A935UsbDesEnde[0];
                        A944UsbNomBair = P00OM4_A944UsbNomBair[0];
                        A945UsbNomCida = P00OM4_A945UsbNomCida[0];
                        A950UsbNroCep = P00OM4_A950UsbNroCep[0];
                        A939UsbDesUF = P00OM4_A939UsbDesUF[0];
                        A953UsbNroFone = P00OM4_A953UsbNroFone[0];
                        A936UsbDesLoca = P00OM4_A936UsbDesLoca[0];
                        A954UsbNroFonT = P00OM4_A954UsbNroFonT[0];
                        A957UsbNroRama = P00OM4_A957UsbNroRama[0];
                        A942UsbIndAtiv = P00OM4_A942UsbIndAtiv[0];
                        A934UsbDatVali = P00OM4_A934UsbDatVali[0];
                        A937UsbDesObse = P00OM4_A937UsbDesObse[0];
                        A883TiuCod = P00OM4_A883TiuCod[0];
                        A962UsbVerCart = P00OM4_A962UsbVerCart[0];
                        A952UsbNroDigV = P00OM4_A952UsbNroDigV[0];
                        A960UsbTurma = P00OM4_A960UsbTurma[0];
                        A933UsbDatUltI = P00OM4_A933UsbDatUltI[0];
                        A946UsbNomFoto = P00OM4_A946UsbNomFoto[0];
                        A941UsbEndElet = P00OM4_A941UsbEndElet[0];
                        A938UsbDesSenh = P00OM4_A938UsbDesSenh[0];
                        A932UsbDatSusp = P00OM4_A932UsbDatSusp[0];
                        A928UsbDatAtua = P00OM4_A928UsbDatAtua[0];
                        A931UsbDatReno = P00OM4_A931UsbDatReno[0];
                        A947UsbNomPais = P00OM4_A947UsbNomPais[0];
                        A949UsbNroCelu = P00OM4_A949UsbNroCelu[0];
                        A927UsbCampo1L = P00OM4_A927UsbCampo1L[0];
                        A779SetCod = P00OM4_A779SetCod[0];
                        n779SetCod = P00OM4_n779SetCod[0];
                        A958UsbPriorid = P00OM4_A958UsbPriorid[0];
                        A959UsbQtdDias = P00OM4_A959UsbQtdDias[0];
                        A955UsbNroIden = P00OM4_A955UsbNroIden[0];
                        A940UsbDscOrga = P00OM4_A940UsbDscOrga[0];
                        A951UsbNroCPF = P00OM4_A951UsbNroCPF[0];
                        A956UsbNroPIS = P00OM4_A956UsbNroPIS[0];
                        A525LtrNro = P00OM4_A525LtrNro[0];
                        n525LtrNro = P00OM4_n525LtrNro[0];
                        A827SltNro = P00OM4_A827SltNro[0];
                        n827SltNro = P00OM4_n827SltNro[0];
                        // The name is cut to 35 characters and passed by ref to garnorex016 with
                        // length 35. Its third argument becomes UsbNomSemA, so this column is
                        // derived again from the stored name rather than taken from
                        // AV42UsbNomSemAcento.
                        A786UsbNom = StringUtil.Substring( AV10Leitor_Nome_C35, 1, 35);
                        GXt_char1 = A948UsbNomSemA;
                        GXt_int2 = (short)(35) ;
                        new GeneXus.Programs.garnorex016(context ).execute( ref  A786UsbNom, ref  GXt_int2, ref  GXt_char1) ;
                        A948UsbNomSemA = GXt_char1;
                        A930UsbDatNasc = AV22Leitor_Data_Nascimento;
                        // Sex is already known to be "F" or "M" at this point, so this stores "F"
                        // for "F" and "M" for everything else.
                        if ( StringUtil.StrCmp(AV16Leitor_Sexo_C1, "F") == 0 )
                        {
                           A943UsbIndSexo = AV16Leitor_Sexo_C1;
                        }
                        else
                        {
                           A943UsbIndSexo = "M";
                        }
                        // Address fields are cut to the lengths of their update parameters; for
                        // example, a 50-character street keeps only its first 45 characters.
                        A935UsbDesEnde = StringUtil.Substring( AV11Leitor_Rua_C45, 1, 45);
                        A944UsbNomBair = StringUtil.Substring( AV12Leitor_Bairro_C25, 1, 25);
                        A945UsbNomCida = StringUtil.Substring( AV13Leitor_Cidade_C25, 1, 25);
                        A950UsbNroCep = StringUtil.Substring( AV14Leitor_Cep_C10, 1, 10);
                        // UsbDesUF comes from the work-address state input, while UsbDesLoca and
                        // UsbNroFonT below come from the work place and work phone inputs.
                        A939UsbDesUF = StringUtil.Substring( AV30Leitor_Estado_Trabalho_C2, 1, 2);
                        A953UsbNroFone = StringUtil.Substring( AV15Leitor_Fone_C14, 1, 14);
                        A936UsbDesLoca = StringUtil.Substring( AV25Leitor_Local_Trabalho_C50, 1, 50);
                        A954UsbNroFonT = StringUtil.Substring( AV31Leitor_Fone_Trabalho_C14, 1, 14);
                        // Each update resets these columns. Extension, observations, photo name,
                        // country and Campo1L become blank; UsbVerCart, UsbNroDigV, priority and
                        // day count become zero; suspension and renewal dates become MinValue; and
                        // the row is marked active with "S".
                        A957UsbNroRama = "";
                        A942UsbIndAtiv = "S";
                        A934UsbDatVali = AV23Leitor_Data_Validade;
                        A937UsbDesObse = "";
                        A883TiuCod = StringUtil.Substring( AV9Leitor_Tipo_C3, 1, 3);
                        A962UsbVerCart = 0;
                        A952UsbNroDigV = 0;
                        A960UsbTurma = StringUtil.Substring( AV21Leitor_Turno_C20, 1, 20);
                        // Gx_date, which initialize sets to today, is stored as both UsbDatUltI
                        // and UsbDatAtua, and on insert also as UsbDatCada.
                        A933UsbDatUltI = Gx_date;
                        A946UsbNomFoto = "";
                        // The e-mail is copied as given, without the truncation applied to most
                        // other text fields.
                        A941UsbEndElet = AV17Leitor_Email_C50;
                        // The password is cut to 6 characters; for example, "abcdefgh" is stored
                        // as "abcdef".
                        A938UsbDesSenh = StringUtil.Substring( AV18Leitor_Senha_C6, 1, 6);
                        A932UsbDatSusp = DateTime.MinValue;
                        A928UsbDatAtua = Gx_date;
                        A931UsbDatReno = DateTime.MinValue;
                        A947UsbNomPais = "";
                        A949UsbNroCelu = StringUtil.Substring( AV24Leitor_Fone_Celular_C18, 1, 18);
                        A927UsbCampo1L = "";
                        // SetCod is always written as 1, with its null flag false.
                        A779SetCod = 1;
                        n779SetCod = false;
                        A958UsbPriorid = 0;
                        A959UsbQtdDias = 0;
                        // Document number, issuing body, CPF and PIS are copied as given, without
                        // truncation here.
                        A955UsbNroIden = AV32Leitor_Numero_Documento_C12;
                        A940UsbDscOrga = AV38Leitor_Orgao_Expedidor_C10;
                        A951UsbNroCPF = AV36Leitor_Numero_Cpf_N13;
                        A956UsbNroPIS = AV37Leitor_Numero_Pis_C17;
                        // With the null flags set to false, the update writes the work place and
                        // sector codes as values, never as NULL, even when they are 0.
                        A525LtrNro = AV45Leitor_Codigo_Local_Trabalho_N5;
                        n525LtrNro = false;
                        A827SltNro = AV46Leitor_Codigo_Setor_Trabalho_N4;
                        n827SltNro = false;
                        /* Using cursor P00OM6 */
                        pr_default.execute(3, new Object[] {A943UsbIndSexo, A786UsbNom, A948UsbNomSemA, A930UsbDatNasc, A935UsbDesEnde, A944UsbNomBair, A945UsbNomCida, A950UsbNroCep, A939UsbDesUF, A953UsbNroFone, A936UsbDesLoca, A954UsbNroFonT, A957UsbNroRama, A942UsbIndAtiv, A934UsbDatVali, A937UsbDesObse, A883TiuCod, A962UsbVerCart, A952UsbNroDigV, A960UsbTurma, A933UsbDatUltI, A946UsbNomFoto, A941UsbEndElet, A938UsbDesSenh, A932UsbDatSusp, A928UsbDatAtua, A931UsbDatReno, A947UsbNomPais, A949UsbNroCelu, A927UsbCampo1L, n779SetCod, A779SetCod, A958UsbPriorid, A959UsbQtdDias, A955UsbNroIden, A940UsbDscOrga, A951UsbNroCPF, A956UsbNroPIS, n525LtrNro, A525LtrNro, n827SltNro, A827SltNro, A787UsbCod});
                        // This closes cursor 3 (P00OM6), the update just executed for the row
                        // whose UsbCod equals A787UsbCod. Its arguments follow prmP00OM6 order,
                        // and each nullable value is preceded by its flag: 43 values for 40
                        // parameter definitions.
                        pr_default.close(3);
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                     }
                     // The code is set to "11" plus the key whether or not the loop found a row.
                     // For example, the key "00012345678901" gives "1100012345678901", 16
                     // characters, matching the C16 suffix of the output.
                     pr_default.close(2);
                     AV33Codigo_Retorno_C16 = "11" + AV34UsbCod;
                  }
               }
            }
         }
         else
         {
            // A blank name or type ends the run with "12", before the type validator or any
            // database access.
            AV33Codigo_Retorno_C16 = "12";
         }
         // Common end of every branch that did not return early; it commits and closes as
         // described in cleanup.
         cleanup();
      }

      /// <summary>
      /// Commits the data stores under the name "PImp057" and calls CloseOpenCursors. It closes
      /// connections only for a standalone instance (IsMain true) and then calls exitApplication.
      /// It runs on every normal exit of executePrivate, including the early returns.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores("PImp057");
         this.CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Empty; each cursor is already closed in executePrivate right after its use.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the work fields to empty strings or MinValue and allocates a one-element array for
      /// each selected column. It registers those arrays with a new DataStoreProvider, with one
      /// buffer set per cursor index, then sets Gx_date to today and clears context.Gx_err. The
      /// empty sets at indices 1 and 3 belong to the insert and the update, which return no
      /// columns.
      /// </summary>
      public override void initialize( )
      {
         AV47TemErro = "";
         AV48MsgErro = "";
         AV40ParIndNumeracaoSequencialLeitor = "";
         AV41IndCpfCorreto = "";
         AV42UsbNomSemAcento = "";
         AV43IndOk = "";
         AV44MsgDuplicidade = "";
         AV49LtrNom = "";
         AV50SltNom = "";
         AV34UsbCod = "";
         AV35IndExiste = "";
         scmdbuf = "";
         // The P00OM2 and P00OM4 arrays are the buffers that getResults writes into. Their order
         // in the Object[][] below must match the buf indices used there, or columns land in the
         // wrong fields.
         P00OM2_A787UsbCod = new String[] {""} ;
         P00OM2_A943UsbIndSexo = new String[] {""} ;
         A787UsbCod = "";
         A943UsbIndSexo = "";
         A929UsbDatCada = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A942UsbIndAtiv = "";
         Gx_emsg = "";
         P00OM4_A787UsbCod = new String[] {""} ;
         P00OM4_A943UsbIndSexo = new String[] {""} ;
         P00OM4_A786UsbNom = new String[] {""} ;
         P00OM4_A948UsbNomSemA = new String[] {""} ;
         P00OM4_A930UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
         P00OM4_A935UsbDesEnde = new String[] {""} ;
         P00OM4_A944UsbNomBair = new String[] {""} ;
         P00OM4_A945UsbNomCida = new String[] {""} ;
         P00OM4_A950UsbNroCep = new String[] {""} ;
         P00OM4_A939UsbDesUF = new String[] {""} ;
         P00OM4_A953UsbNroFone = new String[] {""} ;
         P00OM4_A936UsbDesLoca = new String[] {""} ;
         P00OM4_A954UsbNroFonT = new String[] {""} ;
         P00OM4_A957UsbNroRama = new String[] {""} ;
         P00OM4_A942UsbIndAtiv = new String[] {""} ;
         P00OM4_A934UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         P00OM4_A937UsbDesObse = new String[] {""} ;
         P00OM4_A883TiuCod = new String[] {""} ;
         P00OM4_A962UsbVerCart = new short[1] ;
         P00OM4_A952UsbNroDigV = new short[1] ;
         P00OM4_A960UsbTurma = new String[] {""} ;
         P00OM4_A933UsbDatUltI = new DateTime[] {DateTime.MinValue} ;
         P00OM4_A946UsbNomFoto = new String[] {""} ;
         P00OM4_A941UsbEndElet = new String[] {""} ;
         P00OM4_A938UsbDesSenh = new String[] {""} ;
         P00OM4_A932UsbDatSusp = new DateTime[] {DateTime.MinValue} ;
         P00OM4_A928UsbDatAtua = new DateTime[] {DateTime.MinValue} ;
         P00OM4_A931UsbDatReno = new DateTime[] {DateTime.MinValue} ;
         P00OM4_A947UsbNomPais = new String[] {""} ;
         P00OM4_A949UsbNroCelu = new String[] {""} ;
         P00OM4_A927UsbCampo1L = new String[] {""} ;
         P00OM4_A779SetCod = new int[1] ;
         P00OM4_n779SetCod = new bool[] {false} ;
         P00OM4_A958UsbPriorid = new int[1] ;
         P00OM4_A959UsbQtdDias = new short[1] ;
         P00OM4_A955UsbNroIden = new String[] {""} ;
         P00OM4_A940UsbDscOrga = new String[] {""} ;
         P00OM4_A951UsbNroCPF = new long[1] ;
         P00OM4_A956UsbNroPIS = new String[] {""} ;
         P00OM4_A525LtrNro = new int[1] ;
         P00OM4_n525LtrNro = new bool[] {false} ;
         P00OM4_A827SltNro = new short[1] ;
         P00OM4_n827SltNro = new bool[] {false} ;
         A786UsbNom = "";
         A948UsbNomSemA = "";
         A930UsbDatNasc = DateTime.MinValue;
         A935UsbDesEnde = "";
         A944UsbNomBair = "";
         A945UsbNomCida = "";
         A950UsbNroCep = "";
         A939UsbDesUF = "";
         A953UsbNroFone = "";
         A936UsbDesLoca = "";
         A954UsbNroFonT = "";
         A957UsbNroRama = "";
         A934UsbDatVali = DateTime.MinValue;
         A937UsbDesObse = "";
         A883TiuCod = "";
         A960UsbTurma = "";
         A933UsbDatUltI = DateTime.MinValue;
         A946UsbNomFoto = "";
         A941UsbEndElet = "";
         A938UsbDesSenh = "";
         A932UsbDatSusp = DateTime.MinValue;
         A928UsbDatAtua = DateTime.MinValue;
         A931UsbDatReno = DateTime.MinValue;
         A947UsbNomPais = "";
         A949UsbNroCelu = "";
         A927UsbCampo1L = "";
         A955UsbNroIden = "";
         A940UsbDscOrga = "";
         A956UsbNroPIS = "";
         GXt_char1 = "";
         // Binds the cursor definitions of pimp057__default to these buffers. Entry i of the
         // Object[][] is the buffer set for cursor i as ordered in getCursors.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pimp057__default(),
            new Object[][] {
                new Object[] {
               P00OM2_A787UsbCod, P00OM2_A943UsbIndSexo
               }
               , new Object[] {
               }
               , new Object[] {
               P00OM4_A787UsbCod, P00OM4_A943UsbIndSexo, P00OM4_A786UsbNom, P00OM4_A948UsbNomSemA, P00OM4_A930UsbDatNasc, P00OM4_A935UsbDesEnde, P00OM4_A944UsbNomBair, P00OM4_A945UsbNomCida, P00OM4_A950UsbNroCep, P00OM4_A939UsbDesUF,
               P00OM4_A953UsbNroFone, P00OM4_A936UsbDesLoca, P00OM4_A954UsbNroFonT, P00OM4_A957UsbNroRama, P00OM4_A942UsbIndAtiv, P00OM4_A934UsbDatVali, P00OM4_A937UsbDesObse, P00OM4_A883TiuCod, P00OM4_A962UsbVerCart, P00OM4_A952UsbNroDigV,
               P00OM4_A960UsbTurma, P00OM4_A933UsbDatUltI, P00OM4_A946UsbNomFoto, P00OM4_A941UsbEndElet, P00OM4_A938UsbDesSenh, P00OM4_A932UsbDatSusp, P00OM4_A928UsbDatAtua, P00OM4_A931UsbDatReno, P00OM4_A947UsbNomPais, P00OM4_A949UsbNroCelu,
               P00OM4_A927UsbCampo1L, P00OM4_A779SetCod, P00OM4_n779SetCod, P00OM4_A958UsbPriorid, P00OM4_A959UsbQtdDias, P00OM4_A955UsbNroIden, P00OM4_A940UsbDscOrga, P00OM4_A951UsbNroCPF, P00OM4_A956UsbNroPIS, P00OM4_A525LtrNro,
               P00OM4_n525LtrNro, P00OM4_A827SltNro, P00OM4_n827SltNro
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( );
         // Today's date from DateTimeUtil.Today, used as the registration, last-change and update
         // date of the written row.
         Gx_date = DateTimeUtil.Today( );
         // Clears the context's error indicator before the run; only the insert's status sets it
         // again.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Shared failure flag of the type, work place and sector validators; only "S" means failure.
      /// </summary>
      private String AV47TemErro ;
      private String AV48MsgErro ;
      /// <summary>
      /// Numbering flag from pgsp092. "N" makes a caller code mandatory for INS, and "S" with INS
      /// makes garnorex370 generate the key.
      /// </summary>
      private String AV40ParIndNumeracaoSequencialLeitor ;
      private String AV41IndCpfCorreto ;
      private String AV42UsbNomSemAcento ;
      private String AV43IndOk ;
      private String AV44MsgDuplicidade ;
      private String AV49LtrNom ;
      private String AV50SltNom ;
      /// <summary>
      /// Key used by all four cursors; at most 14 characters, matching their Char(14) key
      /// parameters.
      /// </summary>
      private String AV34UsbCod ;
      /// <summary>
      /// "S" when the existence query found the key and "N" otherwise; "N" triggers the minimal
      /// insert.
      /// </summary>
      private String AV35IndExiste ;
      private String scmdbuf ;
      private short AV46Leitor_Codigo_Setor_Trabalho_N4 ;
      private short A962UsbVerCart ;
      private short A952UsbNroDigV ;
      private short A959UsbQtdDias ;
      private short A827SltNro ;
      /// <summary>
      /// Scratch length argument for the by-ref garnorex016 calls, always set to 35 just before
      /// each call.
      /// </summary>
      private short GXt_int2 ;
      private int AV45Leitor_Codigo_Local_Trabalho_N5 ;
      private int GX_INS13 ;
      private int A779SetCod ;
      private int A958UsbPriorid ;
      private int A525LtrNro ;
      private long AV36Leitor_Numero_Cpf_N13 ;
      private long A951UsbNroCPF ;
      private String AV39Tipo_Funcao_C3 ;
      private String AV8Leitor_Codigo_C14 ;
      private String AV9Leitor_Tipo_C3 ;
      private String AV10Leitor_Nome_C35 ;
      private String AV11Leitor_Rua_C45 ;
      private String AV12Leitor_Bairro_C25 ;
      private String AV13Leitor_Cidade_C25 ;
      private String AV14Leitor_Cep_C10 ;
      private String AV15Leitor_Fone_C14 ;
      private String AV16Leitor_Sexo_C1 ;
      private String AV17Leitor_Email_C50 ;
      private String AV18Leitor_Senha_C6 ;
      private String AV19Leitor_Curso_C10 ;
      private String AV20Leitor_Serie_C10 ;
      private String AV21Leitor_Turno_C20 ;
      private String AV24Leitor_Fone_Celular_C18 ;
      private String AV25Leitor_Local_Trabalho_C50 ;
      private String AV26Leitor_Rua_Trabalho_C45 ;
      private String AV27Leitor_Cep_Trabalho_C10 ;
      private String AV28Leitor_Bairro_Trabalho_C20 ;
      private String AV29Leitor_Cidade_Trabalho_C25 ;
      private String AV30Leitor_Estado_Trabalho_C2 ;
      private String AV31Leitor_Fone_Trabalho_C14 ;
      private String AV32Leitor_Numero_Documento_C12 ;
      private String AV38Leitor_Orgao_Expedidor_C10 ;
      private String AV37Leitor_Numero_Pis_C17 ;
      /// <summary>
      /// Status code the procedure produces: a two-digit failure code, or "11" followed by the key.
      /// </summary>
      private String AV33Codigo_Retorno_C16 ;
      private String A787UsbCod ;
      private String A943UsbIndSexo ;
      private String A942UsbIndAtiv ;
      private String Gx_emsg ;
      private String A786UsbNom ;
      private String A948UsbNomSemA ;
      private String A935UsbDesEnde ;
      private String A944UsbNomBair ;
      private String A945UsbNomCida ;
      private String A950UsbNroCep ;
      private String A939UsbDesUF ;
      private String A953UsbNroFone ;
      private String A936UsbDesLoca ;
      private String A954UsbNroFonT ;
      private String A957UsbNroRama ;
      private String A937UsbDesObse ;
      private String A883TiuCod ;
      private String A960UsbTurma ;
      private String A946UsbNomFoto ;
      private String A941UsbEndElet ;
      private String A938UsbDesSenh ;
      private String A947UsbNomPais ;
      private String A949UsbNroCelu ;
      private String A927UsbCampo1L ;
      private String A955UsbNroIden ;
      private String A940UsbDscOrga ;
      private String A956UsbNroPIS ;
      /// <summary>
      /// Scratch string for the by-ref garnorex016 calls; its value after a call becomes the
      /// derived name.
      /// </summary>
      private String GXt_char1 ;
      private DateTime AV22Leitor_Data_Nascimento ;
      private DateTime AV23Leitor_Data_Validade ;
      private DateTime A929UsbDatCada ;
      /// <summary>
      /// Today's date, set in initialize; written into the date columns of the inserted and updated
      /// row.
      /// </summary>
      private DateTime Gx_date ;
      private DateTime A930UsbDatNasc ;
      private DateTime A934UsbDatVali ;
      private DateTime A933UsbDatUltI ;
      private DateTime A932UsbDatSusp ;
      private DateTime A928UsbDatAtua ;
      private DateTime A931UsbDatReno ;
      /// <summary>
      /// Null flags that pair with SetCod, LtrNro and SltNro. True would send NULL for the matching
      /// column; the update sets all three to false.
      /// </summary>
      private bool n779SetCod ;
      private bool n525LtrNro ;
      private bool n827SltNro ;
      /// <summary>
      /// Handle to the "Default" data store, taken in both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider that runs cursors 0 to 3 against the definitions of pimp057__default and fills
      /// the P00OM buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers: each fetch writes the current row's value at index 0, and
      /// executePrivate copies it into the matching A field.
      /// </summary>
      private String[] P00OM2_A787UsbCod ;
      private String[] P00OM2_A943UsbIndSexo ;
      private String[] P00OM4_A787UsbCod ;
      private String[] P00OM4_A943UsbIndSexo ;
      private String[] P00OM4_A786UsbNom ;
      private String[] P00OM4_A948UsbNomSemA ;
      private DateTime[] P00OM4_A930UsbDatNasc ;
      private String[] P00OM4_A935UsbDesEnde ;
      private String[] P00OM4_A944UsbNomBair ;
      private String[] P00OM4_A945UsbNomCida ;
      private String[] P00OM4_A950UsbNroCep ;
      private String[] P00OM4_A939UsbDesUF ;
      private String[] P00OM4_A953UsbNroFone ;
      private String[] P00OM4_A936UsbDesLoca ;
      private String[] P00OM4_A954UsbNroFonT ;
      private String[] P00OM4_A957UsbNroRama ;
      private String[] P00OM4_A942UsbIndAtiv ;
      private DateTime[] P00OM4_A934UsbDatVali ;
      private String[] P00OM4_A937UsbDesObse ;
      private String[] P00OM4_A883TiuCod ;
      private short[] P00OM4_A962UsbVerCart ;
      private short[] P00OM4_A952UsbNroDigV ;
      private String[] P00OM4_A960UsbTurma ;
      private DateTime[] P00OM4_A933UsbDatUltI ;
      private String[] P00OM4_A946UsbNomFoto ;
      private String[] P00OM4_A941UsbEndElet ;
      private String[] P00OM4_A938UsbDesSenh ;
      private DateTime[] P00OM4_A932UsbDatSusp ;
      private DateTime[] P00OM4_A928UsbDatAtua ;
      private DateTime[] P00OM4_A931UsbDatReno ;
      private String[] P00OM4_A947UsbNomPais ;
      private String[] P00OM4_A949UsbNroCelu ;
      private String[] P00OM4_A927UsbCampo1L ;
      private int[] P00OM4_A779SetCod ;
      private bool[] P00OM4_n779SetCod ;
      private int[] P00OM4_A958UsbPriorid ;
      private short[] P00OM4_A959UsbQtdDias ;
      private String[] P00OM4_A955UsbNroIden ;
      private String[] P00OM4_A940UsbDscOrga ;
      private long[] P00OM4_A951UsbNroCPF ;
      private String[] P00OM4_A956UsbNroPIS ;
      private int[] P00OM4_A525LtrNro ;
      private bool[] P00OM4_n525LtrNro ;
      private short[] P00OM4_A827SltNro ;
      private bool[] P00OM4_n827SltNro ;
      private String aP31_Codigo_Retorno_C16 ;
   }

   /// <summary>
   /// Supplies the four SQL statements of the procedure, addressed by cursor index, and copies
   /// fetched columns into the buffers registered in initialize.
   /// </summary>
   public class pimp057__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order defines the indices used by pr_default.execute: 0 checks that the key
      /// exists, 1 inserts the minimal row, 2 reads the full row and 3 updates it. Building the
      /// definitions first ensures def is filled before it is indexed.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3]) };
      }

      /// <summary>
      /// Static, so the statement definitions are built once and shared by every helper instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Definitions are built only on the first call; later calls reuse def unchanged.
         if ( def == null )
         {
            Object[] prmP00OM2;
            // Each ParDef names a bound parameter with its type and size. Arguments are matched by
            // position, so the Object[] passed to execute must list values in this order.
            prmP00OM2 = new Object[] {
            new ParDef("AV34UsbCod",GXType.Char,14,0)
            };
            Object[] prmP00OM4;
            prmP00OM4 = new Object[] {
            new ParDef("AV34UsbCod",GXType.Char,14,0)
            };
            Object[] prmP00OM5;
            // The insert binds the key, the registration date and the active flag. All other
            // columns are left for the update that follows in executePrivate.
            prmP00OM5 = new Object[] {
            new ParDef("UsbCod",GXType.Char,14,0) ,
            new ParDef("UsbDatCada",GXType.Date,8,0) ,
            new ParDef("UsbIndAtiv",GXType.Char,1,0)
            };
            Object[] prmP00OM6;
            // The three entries marked Nullable (SetCod, LtrNro, SltNro) each take a null flag
            // followed by a value in the argument array. That is why executePrivate passes
            // n779SetCod before A779SetCod and likewise for the other two.
            prmP00OM6 = new Object[] {
            new ParDef("UsbIndSexo",GXType.Char,1,0) ,
            new ParDef("UsbNom",GXType.Char,35,0) ,
            new ParDef("UsbNomSemA",GXType.Char,35,0) ,
            new ParDef("UsbDatNasc",GXType.Date,8,0) ,
            new ParDef("UsbDesEnde",GXType.Char,45,0) ,
            new ParDef("UsbNomBair",GXType.Char,25,0) ,
            new ParDef("UsbNomCida",GXType.Char,25,0) ,
            new ParDef("UsbNroCep",GXType.Char,10,0) ,
            new ParDef("UsbDesUF",GXType.Char,2,0) ,
            new ParDef("UsbNroFone",GXType.Char,14,0) ,
            new ParDef("UsbDesLoca",GXType.Char,50,0) ,
            new ParDef("UsbNroFonT",GXType.Char,14,0) ,
            new ParDef("UsbNroRama",GXType.Char,14,0) ,
            new ParDef("UsbIndAtiv",GXType.Char,1,0) ,
            new ParDef("UsbDatVali",GXType.Date,8,0) ,
            new ParDef("UsbDesObse",GXType.Char,254,0) ,
            new ParDef("TiuCod",GXType.Char,3,0) ,
            new ParDef("UsbVerCart",GXType.Int16,4,0) ,
            new ParDef("UsbNroDigV",GXType.Int16,1,0) ,
            new ParDef("UsbTurma",GXType.Char,20,0) ,
            new ParDef("UsbDatUltI",GXType.Date,8,0) ,
            new ParDef("UsbNomFoto",GXType.Char,40,0) ,
            new ParDef("UsbEndElet",GXType.Char,50,0) ,
            new ParDef("UsbDesSenh",GXType.Char,6,0) ,
            new ParDef("UsbDatSusp",GXType.Date,8,0) ,
            new ParDef("UsbDatAtua",GXType.Date,8,0) ,
            new ParDef("UsbDatReno",GXType.Date,8,0) ,
            new ParDef("UsbNomPais",GXType.Char,254,0) ,
            new ParDef("UsbNroCelu",GXType.Char,18,0) ,
            new ParDef("UsbCampo1L",GXType.Char,254,0) ,
            new ParDef("SetCod",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("UsbPriorid",GXType.Int32,6,0) ,
            new ParDef("UsbQtdDias",GXType.Int16,4,0) ,
            new ParDef("UsbNroIden",GXType.Char,12,0) ,
            new ParDef("UsbDscOrga",GXType.Char,10,0) ,
            new ParDef("UsbNroCPF",GXType.Int64,11,0) ,
            new ParDef("UsbNroPIS",GXType.Char,11,0) ,
            new ParDef("LtrNro",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("SltNro",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("UsbCod",GXType.Char,14,0)
            };
            // Both SELECTs filter on the key, order by it and use LIMIT 1, so each yields at most
            // one row. The UPDATE sets every column except UsbCod, which stays the WHERE key.
            def = new CursorDef[] {
                new CursorDef("P00OM2", "SELECT UsbCod, UsbIndSexo FROM UsuBasLeitor WHERE UsbCod = :AV34UsbCod ORDER BY UsbCod  LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmP00OM2,1,0,true,true )
               ,new CursorDef("P00OM5", "INSERT INTO UsuBasLeitor(UsbCod, UsbDatCada, UsbIndAtiv) VALUES(:UsbCod, :UsbDatCada, :UsbIndAtiv)", GxErrorMask.GX_NOMASK,prmP00OM5)
               ,new CursorDef("P00OM4", "SELECT UsbCod, UsbIndSexo, UsbNom, UsbNomSemA, UsbDatNasc, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, TiuCod, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, UsbCampo1L, SetCod, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, LtrNro, SltNro FROM UsuBasLeitor WHERE UsbCod = :AV34UsbCod ORDER BY UsbCod  LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmP00OM4,1,0,true,true )
               ,new CursorDef("P00OM6", "UPDATE UsuBasLeitor SET UsbIndSexo=:UsbIndSexo, UsbNom=:UsbNom, UsbNomSemA=:UsbNomSemA, UsbDatNasc=:UsbDatNasc, UsbDesEnde=:UsbDesEnde, UsbNomBair=:UsbNomBair, UsbNomCida=:UsbNomCida, UsbNroCep=:UsbNroCep, UsbDesUF=:UsbDesUF, UsbNroFone=:UsbNroFone, UsbDesLoca=:UsbDesLoca, UsbNroFonT=:UsbNroFonT, UsbNroRama=:UsbNroRama, UsbIndAtiv=:UsbIndAtiv, UsbDatVali=:UsbDatVali, UsbDesObse=:UsbDesObse, TiuCod=:TiuCod, UsbVerCart=:UsbVerCart, UsbNroDigV=:UsbNroDigV, UsbTurma=:UsbTurma, UsbDatUltI=:UsbDatUltI, UsbNomFoto=:UsbNomFoto, UsbEndElet=:UsbEndElet, UsbDesSenh=:UsbDesSenh, UsbDatSusp=:UsbDatSusp, UsbDatAtua=:UsbDatAtua, UsbDatReno=:UsbDatReno, UsbNomPais=:UsbNomPais, UsbNroCelu=:UsbNroCelu, UsbCampo1L=:UsbCampo1L, SetCod=:SetCod, UsbPriorid=:UsbPriorid, UsbQtdDias=:UsbQtdDias, UsbNroIden=:UsbNroIden, UsbDscOrga=:UsbDscOrga, UsbNroCPF=:UsbNroCPF, UsbNroPIS=:UsbNroPIS, LtrNro=:LtrNro, SltNro=:SltNro  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK,prmP00OM6)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into slot 0 of each buffer, reading columns by
      /// 1-based position. Only cursors 0 and 2 return rows, so the insert and update indices need
      /// no case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 (P00OM2): the key, read as 14 characters, and the sex flag, read as 1
               // character.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 14);
                  ((String[]) buf[1])[0] = rslt.getString(2, 1);
                  return;
               // Cursor 2 (P00OM4): buffer indices run one ahead of the column number until the
               // first null flag, then the offset shifts. For example, column 32 (SetCod) goes to
               // buf[31], its wasNull result to buf[32], and column 33 (UsbPriorid) to buf[33].
               // Column 40 (SltNro) ends at buf[41] with its flag in buf[42].
               case 2 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 14);
                  ((String[]) buf[1])[0] = rslt.getString(2, 1);
                  ((String[]) buf[2])[0] = rslt.getString(3, 35);
                  ((String[]) buf[3])[0] = rslt.getString(4, 35);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((String[]) buf[5])[0] = rslt.getString(6, 45);
                  ((String[]) buf[6])[0] = rslt.getString(7, 25);
                  ((String[]) buf[7])[0] = rslt.getString(8, 25);
                  ((String[]) buf[8])[0] = rslt.getString(9, 10);
                  ((String[]) buf[9])[0] = rslt.getString(10, 2);
                  ((String[]) buf[10])[0] = rslt.getString(11, 14);
                  ((String[]) buf[11])[0] = rslt.getString(12, 50);
                  ((String[]) buf[12])[0] = rslt.getString(13, 14);
                  ((String[]) buf[13])[0] = rslt.getString(14, 14);
                  ((String[]) buf[14])[0] = rslt.getString(15, 1);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDate(16);
                  ((String[]) buf[16])[0] = rslt.getLongVarchar(17);
                  ((String[]) buf[17])[0] = rslt.getString(18, 3);
                  ((short[]) buf[18])[0] = rslt.getShort(19);
                  ((short[]) buf[19])[0] = rslt.getShort(20);
                  ((String[]) buf[20])[0] = rslt.getString(21, 20);
                  ((DateTime[]) buf[21])[0] = rslt.getGXDate(22);
                  ((String[]) buf[22])[0] = rslt.getString(23, 40);
                  ((String[]) buf[23])[0] = rslt.getString(24, 50);
                  ((String[]) buf[24])[0] = rslt.getString(25, 6);
                  ((DateTime[]) buf[25])[0] = rslt.getGXDate(26);
                  ((DateTime[]) buf[26])[0] = rslt.getGXDate(27);
                  ((DateTime[]) buf[27])[0] = rslt.getGXDate(28);
                  ((String[]) buf[28])[0] = rslt.getLongVarchar(29);
                  ((String[]) buf[29])[0] = rslt.getString(30, 18);
                  ((String[]) buf[30])[0] = rslt.getLongVarchar(31);
                  ((int[]) buf[31])[0] = rslt.getInt(32);
                  ((bool[]) buf[32])[0] = rslt.wasNull();
                  ((int[]) buf[33])[0] = rslt.getInt(33);
                  ((short[]) buf[34])[0] = rslt.getShort(34);
                  ((String[]) buf[35])[0] = rslt.getString(35, 12);
                  ((String[]) buf[36])[0] = rslt.getString(36, 10);
                  ((long[]) buf[37])[0] = rslt.getLong(37);
                  ((String[]) buf[38])[0] = rslt.getString(38, 11);
                  ((int[]) buf[39])[0] = rslt.getInt(39);
                  ((bool[]) buf[40])[0] = rslt.wasNull();
                  ((short[]) buf[41])[0] = rslt.getShort(40);
                  ((bool[]) buf[42])[0] = rslt.wasNull();
                  // The row for cursor 2 is fully copied; each wasNull call reports on the column
                  // read just before it.
                  return;
         }
      }
   }

}
