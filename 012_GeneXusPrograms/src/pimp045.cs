/*
 * Creates the row keyed by A70UsbCod if it does not exist, then rewrites that row's columns from
 * 27 input values and returns a short status code. execute runs the work synchronously: it copies
 * the inputs into AV fields, calls initialize to build the data-store provider and its fetch
 * buffers, then runs executePrivate, which ends in cleanup with a commit. executePrivate first
 * checks that the name and type inputs are filled and that the code is filled, and then looks up
 * the first 14 characters of the code with cursor 0. When cursor 0 finds no row, cursor 1 writes a
 * minimal row for that key. Cursor 2 then reads the row and cursor 3 writes it back with the new
 * values. executeSubmit does the same work on a new instance queued to the thread pool, and logs
 * any exception instead of throwing it.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object for one run. The AV fields hold the inputs, the A fields and n fields hold
   /// one row's column values and their null indicators, and pr_default runs cursors 0 to 3 against
   /// the Default data store. initialize must run before executePrivate, because it creates
   /// pr_default and the buffers the cursors fill.
   /// </summary>
   public class pimp045 : GXProcedure {
      /// <summary>
      /// Standalone entry point: builds its own context and loads the data stores. IsMain = true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public pimp045( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Used when another program calls this one: the caller's context and its data stores are
      /// shared. IsMain = false leaves the connections open for the caller, but cleanup still
      /// commits the shared context's data stores.
      /// </summary>
      public pimp045( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call. For the inputs the code stores, the C suffix on the parameter name gives
      /// the width that Substring later cuts the value to; for example, aP2 with C35 is cut to 35
      /// characters. aP27_Codigo_Retorno receives AV35Codigo after the run.
      /// </summary>
      public void execute( string aP0_Leitor_Codigo_C14 ,
                           string aP1_Leitor_Tipo_C3 ,
                           string aP2_Leitor_Nome_C35 ,
                           string aP3_Leitor_Rua_C45 ,
                           string aP4_Leitor_Bairro_C25 ,
                           string aP5_Leitor_Cidade_C25 ,
                           string aP6_Leitor_Cep_C10 ,
                           string aP7_Leitor_Fone_C14 ,
                           string aP8_Leitor_Sexo_C1 ,
                           string aP9_Leitor_Email_C50 ,
                           string aP10_Leitor_Senha_C6 ,
                           string aP11_Leitor_Curso_C10 ,
                           string aP12_Leitor_Serie_C10 ,
                           string aP13_Leitor_Turno_C20 ,
                           DateTime aP14_Leitor_Data_Nascimento ,
                           DateTime aP15_Leitor_Data_Validade ,
                           string aP16_Leitor_Fone_Celular_C18 ,
                           string aP17_Leitor_Local_Trabalho_C50 ,
                           string aP18_Leitor_Rua_Trabalho_C45 ,
                           string aP19_Leitor_Cep_Trabalho_C10 ,
                           string aP20_Leitor_Bairro_Trabalho_C20 ,
                           string aP21_Leitor_Cidade_Trabalho_C25 ,
                           string aP22_Leitor_Estado_Trabalho_C2 ,
                           string aP23_Leitor_Fone_Trabalho_C14 ,
                           string aP24_Leitor_Numero_Documento_C20 ,
                           string aP25_Leitor_Orgao_Expedicao_C20 ,
                           string aP26_Leitor_Numero_Cpf_C15 ,
                           out short aP27_Codigo_Retorno )
      {
         // Each input is copied into an instance field because executePrivate takes no parameters
         // and reads only instance state.
         this.AV8Leitor_ = aP0_Leitor_Codigo_C14;
         this.AV9Leitor_ = aP1_Leitor_Tipo_C3;
         this.AV10Leitor = aP2_Leitor_Nome_C35;
         this.AV11Leitor = aP3_Leitor_Rua_C45;
         this.AV12Leitor = aP4_Leitor_Bairro_C25;
         this.AV13Leitor = aP5_Leitor_Cidade_C25;
         this.AV14Leitor = aP6_Leitor_Cep_C10;
         this.AV15Leitor = aP7_Leitor_Fone_C14;
         this.AV16Leitor = aP8_Leitor_Sexo_C1;
         this.AV17Leitor = aP9_Leitor_Email_C50;
         this.AV18Leitor = aP10_Leitor_Senha_C6;
         this.AV19Leitor = aP11_Leitor_Curso_C10;
         this.AV20Leitor = aP12_Leitor_Serie_C10;
         this.AV21Leitor = aP13_Leitor_Turno_C20;
         this.AV22Leitor = aP14_Leitor_Data_Nascimento;
         this.AV23Leitor = aP15_Leitor_Data_Validade;
         this.AV24Leitor = aP16_Leitor_Fone_Celular_C18;
         this.AV25Leitor = aP17_Leitor_Local_Trabalho_C50;
         this.AV26Leitor = aP18_Leitor_Rua_Trabalho_C45;
         this.AV27Leitor = aP19_Leitor_Cep_Trabalho_C10;
         this.AV28Leitor = aP20_Leitor_Bairro_Trabalho_C20;
         this.AV29Leitor = aP21_Leitor_Cidade_Trabalho_C25;
         this.AV30Leitor = aP22_Leitor_Estado_Trabalho_C2;
         this.AV31Leitor = aP23_Leitor_Fone_Trabalho_C14;
         this.AV32Leitor = aP24_Leitor_Numero_Documento_C20;
         this.AV33Leitor = aP25_Leitor_Orgao_Expedicao_C20;
         this.AV34Leitor = aP26_Leitor_Numero_Cpf_C15;
         // executePrivate sets this to 1 as its first step, so a completed execute never returns
         // 0.
         this.AV35Codigo = 0 ;
         // initialize must come before executePrivate: it creates pr_default and the fetch arrays,
         // and sets Gx_date to today.
         initialize();
         executePrivate();
         aP27_Codigo_Retorno=this.AV35Codigo;
      }

      /// <summary>
      /// Asynchronous variant. A fresh instance, built with the parameterless constructor so it has
      /// its own context and IsMain = true, receives the inputs and runs on a thread-pool thread.
      /// Its commit and connection close therefore happen on that thread, not in the caller's
      /// context.
      /// </summary>
      public void executeSubmit( string aP0_Leitor_Codigo_C14 ,
                                 string aP1_Leitor_Tipo_C3 ,
                                 string aP2_Leitor_Nome_C35 ,
                                 string aP3_Leitor_Rua_C45 ,
                                 string aP4_Leitor_Bairro_C25 ,
                                 string aP5_Leitor_Cidade_C25 ,
                                 string aP6_Leitor_Cep_C10 ,
                                 string aP7_Leitor_Fone_C14 ,
                                 string aP8_Leitor_Sexo_C1 ,
                                 string aP9_Leitor_Email_C50 ,
                                 string aP10_Leitor_Senha_C6 ,
                                 string aP11_Leitor_Curso_C10 ,
                                 string aP12_Leitor_Serie_C10 ,
                                 string aP13_Leitor_Turno_C20 ,
                                 DateTime aP14_Leitor_Data_Nascimento ,
                                 DateTime aP15_Leitor_Data_Validade ,
                                 string aP16_Leitor_Fone_Celular_C18 ,
                                 string aP17_Leitor_Local_Trabalho_C50 ,
                                 string aP18_Leitor_Rua_Trabalho_C45 ,
                                 string aP19_Leitor_Cep_Trabalho_C10 ,
                                 string aP20_Leitor_Bairro_Trabalho_C20 ,
                                 string aP21_Leitor_Cidade_Trabalho_C25 ,
                                 string aP22_Leitor_Estado_Trabalho_C2 ,
                                 string aP23_Leitor_Fone_Trabalho_C14 ,
                                 string aP24_Leitor_Numero_Documento_C20 ,
                                 string aP25_Leitor_Orgao_Expedicao_C20 ,
                                 string aP26_Leitor_Numero_Cpf_C15 ,
                                 out short aP27_Codigo_Retorno )
      {
         pimp045 objpimp045;
         // The parameterless constructor gives the background run a context of its own, separate
         // from this instance's context.
         objpimp045 = new pimp045();
         objpimp045.AV8Leitor_ = aP0_Leitor_Codigo_C14;
         objpimp045.AV9Leitor_ = aP1_Leitor_Tipo_C3;
         objpimp045.AV10Leitor = aP2_Leitor_Nome_C35;
         objpimp045.AV11Leitor = aP3_Leitor_Rua_C45;
         objpimp045.AV12Leitor = aP4_Leitor_Bairro_C25;
         objpimp045.AV13Leitor = aP5_Leitor_Cidade_C25;
         objpimp045.AV14Leitor = aP6_Leitor_Cep_C10;
         objpimp045.AV15Leitor = aP7_Leitor_Fone_C14;
         objpimp045.AV16Leitor = aP8_Leitor_Sexo_C1;
         objpimp045.AV17Leitor = aP9_Leitor_Email_C50;
         objpimp045.AV18Leitor = aP10_Leitor_Senha_C6;
         objpimp045.AV19Leitor = aP11_Leitor_Curso_C10;
         objpimp045.AV20Leitor = aP12_Leitor_Serie_C10;
         objpimp045.AV21Leitor = aP13_Leitor_Turno_C20;
         objpimp045.AV22Leitor = aP14_Leitor_Data_Nascimento;
         objpimp045.AV23Leitor = aP15_Leitor_Data_Validade;
         objpimp045.AV24Leitor = aP16_Leitor_Fone_Celular_C18;
         objpimp045.AV25Leitor = aP17_Leitor_Local_Trabalho_C50;
         objpimp045.AV26Leitor = aP18_Leitor_Rua_Trabalho_C45;
         objpimp045.AV27Leitor = aP19_Leitor_Cep_Trabalho_C10;
         objpimp045.AV28Leitor = aP20_Leitor_Bairro_Trabalho_C20;
         objpimp045.AV29Leitor = aP21_Leitor_Cidade_Trabalho_C25;
         objpimp045.AV30Leitor = aP22_Leitor_Estado_Trabalho_C2;
         objpimp045.AV31Leitor = aP23_Leitor_Fone_Trabalho_C14;
         objpimp045.AV32Leitor = aP24_Leitor_Numero_Documento_C20;
         objpimp045.AV33Leitor = aP25_Leitor_Orgao_Expedicao_C20;
         objpimp045.AV34Leitor = aP26_Leitor_Numero_Cpf_C15;
         objpimp045.AV35Codigo = 0 ;
         // initialize runs on the calling thread before the work is queued, so the provider and
         // buffers exist before the worker starts.
         objpimp045.initialize();
         // executePrivateCatch is queued instead of executePrivate, so an exception on the worker
         // thread is logged and does not go unhandled on a pool thread.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpimp045.executePrivateCatch ));
         // The out value is read from this instance's AV35Codigo, not from objpimp045, so it
         // carries no result from the background run.
         aP27_Codigo_Retorno=this.AV35Codigo;
      }

      /// <summary>
      /// Thread-pool callback. Any exception from executePrivate, including one raised inside
      /// cleanup, is written to the event log under the application's source name and swallowed, so
      /// the submitter gets no failure signal.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      /// <summary>
      /// Order of work: check name and type, check the code, make sure a row exists for the key,
      /// read and rewrite that row, then call cleanup. When a check fails, no database work is
      /// done, but cleanup still runs.
      /// </summary>
      void executePrivate( )
      {
         // Set first, so every path that reaches the database reports 1. The two else branches
         // below replace it with 2 or 3.
         AV35Codigo = 1;
         // RTrim before the comparison makes an all-space name or type count as blank; for
         // example, three spaces trim to nothing and give code 2. Name and type are checked before
         // the code, so a call with a blank name and a blank code returns 2, not 3.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV10Leitor), "") != 0 && StringUtil.StrCmp(StringUtil.RTrim( AV9Leitor_), "") != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV8Leitor_), "") != 0 )
            {
               // The key is the first 14 characters of the code, using the 1-based Substring. For
               // example, the 20-character code 12345678901234ABCDEF becomes 12345678901234, so
               // two codes that differ only after position 14 address the same row.
               AV36UsbCod = StringUtil.Substring( AV8Leitor_, 1, 14);
               // Existence flag: it stays N unless cursor 0 returns a row for the key.
               AV37IndExi = "N";
               /* Using cursor P00XE2 */
               pr_default.execute(0, new Object[] {AV36UsbCod});
               // Status 101 means there are no more rows. The loop is a for-first that reads at
               // most one row and then breaks, so only whether a match exists matters, not the
               // values copied from it.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A70UsbCod = P00XE2_A70UsbCod[0];
                  A150UsbInd = P00XE2_A150UsbInd[0];
                  n150UsbInd = P00XE2_n150UsbInd[0];
                  AV37IndExi = "S";
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(0);
               // Only when no row matched is a minimal row written for AV36UsbCod, with today's
               // date in A151UsbDat and A161UsbInd = S, so that cursor 2 below has a row to read.
               if ( StringUtil.StrCmp(AV37IndExi, "N") == 0 )
               {
                  A70UsbCod = AV36UsbCod;
                  A151UsbDat = Gx_date;
                  // Setting the null indicators to false makes the provider write the date and the
                  // flag instead of NULL.
                  n151UsbDat = false;
                  A161UsbInd = "S";
                  n161UsbInd = false;
                  /* Using cursor P00XE3 */
                  pr_default.execute(1, new Object[] {A70UsbCod, n151UsbDat, A151UsbDat, n161UsbInd, A161UsbInd});
                  pr_default.close(1);
                  // Status 1 after this write is treated as a failed write: Gx_err becomes 1 and
                  // Gx_emsg gets the localized noupdate message. AV35Codigo stays 1 either way,
                  // and execution goes on to cursor 2.
                  if ( (pr_default.getStatus(1) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(GeneXus.Resources.GXResourceManager.GetMessage("noupdate"));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               /* Using cursor P00XE4 */
               pr_default.execute(2, new Object[] {AV36UsbCod});
               // Cursor 2 reads the full row for the same key, again as a for-first loop. At most
               // one row is rewritten, and if nothing comes back, no update is issued.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  // The fetched values are copied in, but every column except the key is
                  // reassigned below before the update. Of the fetched values, only A148UsbNom is
                  // used, to seed GXt_char1.
                  A70UsbCod = P00XE4_A70UsbCod[0];
                  A150UsbInd = P00XE4_A150UsbInd[0];
                  n150UsbInd = P00XE4_n150UsbInd[0];
                  A147UsbNom = P00XE4_A147UsbNom[0];
                  n147UsbNom = P00XE4_n147UsbNom[0];
                  A148UsbNom = P00XE4_A148UsbNom[0];
                  n148UsbNom = P00XE4_n148UsbNom[0];
                  A149UsbDat = P00XE4_A149UsbDat[0];
                  n149UsbDat = P00XE4_n149UsbDat[0];
                  A152UsbDes = P00XE4_A152UsbDes[0];
                  n152UsbDes = P00XE4_n152UsbDes[0];
                  A153UsbNom = P00XE4_A153UsbNom[0];
                  n153UsbNom = P00XE4_n153UsbNom[0];
                  A154UsbNom = P00XE4_A154UsbNom[0];
                  n154UsbNom = P00XE4_n154UsbNom[0];
                  A155UsbNro = P00XE4_A155UsbNro[0];
                  n155UsbNro = P00XE4_n155UsbNro[0];
                  A156UsbDes = P00XE4_A156UsbDes[0];
                  n156UsbDes = P00XE4_n156UsbDes[0];
                  A157UsbNro = P00XE4_A157UsbNro[0];
                  n157UsbNro = P00XE4_n157UsbNro[0];
                  A158UsbDes = P00XE4_A158UsbDes[0];
                  n158UsbDes = P00XE4_n158UsbDes[0];
                  A159UsbNro = P00XE4_A159UsbNro[0];
                  n159UsbNro = P00XE4_n159UsbNro[0];
                  A160UsbNro = P00XE4_A160UsbNro[0];
                  n160UsbNro = P00XE4_n160UsbNro[0];
                  A161UsbInd = P00XE4_A161UsbInd[0];
                  n161UsbInd = P00XE4_n161UsbInd[0];
                  A162UsbDat = P00XE4_A162UsbDat[0];
                  n162UsbDat = P00XE4_n162UsbDat[0];
                  A163UsbDes = P00XE4_A163UsbDes[0];
                  n163UsbDes = P00XE4_n163UsbDes[0];
                  A144TiuCod = P00XE4_A144TiuCod[0];
                  n144TiuCod = P00XE4_n144TiuCod[0];
                  A164UsbVer = P00XE4_A164UsbVer[0];
                  n164UsbVer = P00XE4_n164UsbVer[0];
                  A165UsbNro = P00XE4_A165UsbNro[0];
                  n165UsbNro = P00XE4_n165UsbNro[0];
                  A166UsbTur = P00XE4_A166UsbTur[0];
                  n166UsbTur = P00XE4_n166UsbTur[0];
                  A167UsbDat = P00XE4_A167UsbDat[0];
                  n167UsbDat = P00XE4_n167UsbDat[0];
                  A168UsbNom = P00XE4_A168UsbNom[0];
                  n168UsbNom = P00XE4_n168UsbNom[0];
                  A169UsbEnd = P00XE4_A169UsbEnd[0];
                  n169UsbEnd = P00XE4_n169UsbEnd[0];
                  A170UsbDes = P00XE4_A170UsbDes[0];
                  n170UsbDes = P00XE4_n170UsbDes[0];
                  A171UsbDat = P00XE4_A171UsbDat[0];
                  n171UsbDat = P00XE4_n171UsbDat[0];
                  A172UsbDat = P00XE4_A172UsbDat[0];
                  n172UsbDat = P00XE4_n172UsbDat[0];
                  A173UsbDat = P00XE4_A173UsbDat[0];
                  n173UsbDat = P00XE4_n173UsbDat[0];
                  A174UsbNom = P00XE4_A174UsbNom[0];
                  n174UsbNom = P00XE4_n174UsbNom[0];
                  A175UsbNro = P00XE4_A175UsbNro[0];
                  n175UsbNro = P00XE4_n175UsbNro[0];
                  A176UsbCam = P00XE4_A176UsbCam[0];
                  n176UsbCam = P00XE4_n176UsbCam[0];
                  A177SetCod = P00XE4_A177SetCod[0];
                  n177SetCod = P00XE4_n177SetCod[0];
                  A516UsbPri = P00XE4_A516UsbPri[0];
                  n516UsbPri = P00XE4_n516UsbPri[0];
                  A517UsbQtd = P00XE4_A517UsbQtd[0];
                  n517UsbQtd = P00XE4_n517UsbQtd[0];
                  // The name is cut to 35 characters; a 40-character name keeps its first 35.
                  A147UsbNom = StringUtil.Substring( AV10Leitor, 1, 35);
                  n147UsbNom = false;
                  // GXt_char1 is seeded with the stored A148UsbNom and GXt_int2 with 35.
                  // garnorex016 then runs on the shared context with the new name and that length,
                  // and its out value becomes A148UsbNom.
                  GXt_char1 = A148UsbNom;
                  GXt_int2 = 35;
                  new garnorex016(context ).execute(  A147UsbNom,  GXt_int2, out  GXt_char1) ;
                  A148UsbNom = GXt_char1;
                  n148UsbNom = false;
                  // The AV22Leitor date goes into A149UsbDat unchanged; DateTime inputs are not
                  // cut the way the strings are.
                  A149UsbDat = AV22Leitor;
                  n149UsbDat = false;
                  // Only the exact value F is kept. Any other input, for example X, is stored as
                  // M.
                  if ( StringUtil.StrCmp(AV16Leitor, "F") == 0 )
                  {
                     A150UsbInd = AV16Leitor;
                     n150UsbInd = false;
                  }
                  else
                  {
                     A150UsbInd = "M";
                     n150UsbInd = false;
                  }
                  // Each string below is cut to its column width with the same 1-based Substring.
                  // For example, a 60-character street keeps its first 45 characters, and a
                  // shorter input is kept whole.
                  A152UsbDes = StringUtil.Substring( AV11Leitor, 1, 45);
                  n152UsbDes = false;
                  A153UsbNom = StringUtil.Substring( AV12Leitor, 1, 25);
                  n153UsbNom = false;
                  A154UsbNom = StringUtil.Substring( AV13Leitor, 1, 25);
                  n154UsbNom = false;
                  A155UsbNro = StringUtil.Substring( AV14Leitor, 1, 10);
                  n155UsbNro = false;
                  // A156UsbDes comes from the aP22 input, cut to 2 characters, and A157UsbNro from
                  // aP7, cut to 14.
                  A156UsbDes = StringUtil.Substring( AV30Leitor, 1, 2);
                  n156UsbDes = false;
                  A157UsbNro = StringUtil.Substring( AV15Leitor, 1, 14);
                  n157UsbNro = false;
                  A158UsbDes = StringUtil.Substring( AV25Leitor, 1, 50);
                  n158UsbDes = false;
                  A159UsbNro = StringUtil.Substring( AV31Leitor, 1, 14);
                  n159UsbNro = false;
                  // From here on, columns that no input drives are reset on every call to fixed
                  // values: blanks, zeros, DateTime.MinValue or today's Gx_date. A161UsbInd is set
                  // to S, the same value the insert uses.
                  A160UsbNro = "";
                  n160UsbNro = false;
                  A161UsbInd = "S";
                  n161UsbInd = false;
                  // AV23Leitor is stored unchanged in A162UsbDat.
                  A162UsbDat = AV23Leitor;
                  n162UsbDat = false;
                  A163UsbDes = "";
                  n163UsbDes = false;
                  // The type input, already checked as non-blank, is cut to 3 characters and
                  // stored in A144TiuCod.
                  A144TiuCod = StringUtil.Substring( AV9Leitor_, 1, 3);
                  n144TiuCod = false;
                  A164UsbVer = 0;
                  n164UsbVer = false;
                  A165UsbNro = 0;
                  n165UsbNro = false;
                  A166UsbTur = StringUtil.Substring( AV21Leitor, 1, 20);
                  n166UsbTur = false;
                  // Gx_date comes from initialize, so A167UsbDat and A172UsbDat get the date that
                  // initialize read, not the time of the update.
                  A167UsbDat = Gx_date;
                  n167UsbDat = false;
                  A168UsbNom = "";
                  n168UsbNom = false;
                  // The aP9 and aP10 inputs are cut to 50 and 6 characters.
                  A169UsbEnd = StringUtil.Substring( AV17Leitor, 1, 50);
                  n169UsbEnd = false;
                  A170UsbDes = StringUtil.Substring( AV18Leitor, 1, 6);
                  n170UsbDes = false;
                  A171UsbDat = DateTime.MinValue;
                  n171UsbDat = false;
                  A172UsbDat = Gx_date;
                  n172UsbDat = false;
                  A173UsbDat = DateTime.MinValue;
                  n173UsbDat = false;
                  A174UsbNom = "";
                  n174UsbNom = false;
                  // The aP16 input is cut to 18 characters.
                  A175UsbNro = StringUtil.Substring( AV24Leitor, 1, 18);
                  n175UsbNro = false;
                  A176UsbCam = "";
                  n176UsbCam = false;
                  // A177SetCod is always written as 1, replacing whatever value the row held.
                  A177SetCod = 1;
                  n177SetCod = false;
                  A516UsbPri = 0;
                  n516UsbPri = false;
                  A517UsbQtd = 0;
                  n517UsbQtd = false;
                  /* Using cursor P00XE5 */
                  pr_default.execute(3, new Object[] {n150UsbInd, A150UsbInd, n147UsbNom, A147UsbNom, n148UsbNom, A148UsbNom, n149UsbDat, A149UsbDat, n152UsbDes, A152UsbDes, n153UsbNom, A153UsbNom, n154UsbNom, A154UsbNom, n155UsbNro, A155UsbNro, n156UsbDes, A156UsbDes, n157UsbNro, A157UsbNro, n158UsbDes, A158UsbDes, n159UsbNro, A159UsbNro, n160UsbNro, A160UsbNro, n161UsbInd, A161UsbInd, n162UsbDat, A162UsbDat, n163UsbDes, A163UsbDes, n144TiuCod, A144TiuCod, n164UsbVer, A164UsbVer, n165UsbNro, A165UsbNro, n166UsbTur, A166UsbTur, n167UsbDat, A167UsbDat, n168UsbNom, A168UsbNom, n169UsbEnd, A169UsbEnd, n170UsbDes, A170UsbDes, n171UsbDat, A171UsbDat, n172UsbDat, A172UsbDat, n173UsbDat, A173UsbDat, n174UsbNom, A174UsbNom, n175UsbNro, A175UsbNro, n176UsbCam, A176UsbCam, n177SetCod, A177SetCod, n516UsbPri, A516UsbPri, n517UsbQtd, A517UsbQtd, A70UsbCod});
                  // The update above passes each column as a null-indicator/value pair and passes
                  // A70UsbCod last, the key of the row just read. Cursor 3 is closed before the
                  // loop is left.
                  pr_default.close(3);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Cursor 2 is closed whether or not a row was found.
               pr_default.close(2);
            }
            else
            {
               // Code 3: name and type were given but the code is blank, so no cursor runs.
               AV35Codigo = 3;
            }
         }
         else
         {
            // Code 2: name or type is blank, and the code is not examined.
            AV35Codigo = 2;
         }
         // cleanup runs on every path that returns normally, including the validation failures, so
         // the commit and exitApplication follow each such run.
         cleanup();
      }

      /// <summary>
      /// Commits every data store in the context under the name PImp045, including the insert and
      /// the update above. Connections are closed only for a standalone instance. If an exception
      /// escapes executePrivate before this point, none of this runs.
      /// </summary>
      protected void cleanup( )
      {
         context.CommitDataStores("PImp045");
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
      /// Resets every working field to empty, zero, false or DateTime.MinValue, sets Gx_date to
      /// today and builds pr_default. Because of this reset, values from an earlier run do not
      /// reach the cursors.
      /// </summary>
      public override void initialize( )
      {
         AV36UsbCod = "";
         AV37IndExi = "";
         scmdbuf = "";
         P00XE2_A70UsbCod = new String[] {""} ;
         P00XE2_A150UsbInd = new String[] {""} ;
         P00XE2_n150UsbInd = new bool[] {false} ;
         A70UsbCod = "";
         A150UsbInd = "";
         n150UsbInd = false;
         GX_INS13 = 0;
         A151UsbDat = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         n151UsbDat = false;
         A161UsbInd = "";
         n161UsbInd = false;
         Gx_emsg = "";
         P00XE4_A70UsbCod = new String[] {""} ;
         P00XE4_A150UsbInd = new String[] {""} ;
         P00XE4_n150UsbInd = new bool[] {false} ;
         P00XE4_A147UsbNom = new String[] {""} ;
         P00XE4_n147UsbNom = new bool[] {false} ;
         P00XE4_A148UsbNom = new String[] {""} ;
         P00XE4_n148UsbNom = new bool[] {false} ;
         P00XE4_A149UsbDat = new DateTime[] {DateTime.MinValue} ;
         P00XE4_n149UsbDat = new bool[] {false} ;
         P00XE4_A152UsbDes = new String[] {""} ;
         P00XE4_n152UsbDes = new bool[] {false} ;
         P00XE4_A153UsbNom = new String[] {""} ;
         P00XE4_n153UsbNom = new bool[] {false} ;
         P00XE4_A154UsbNom = new String[] {""} ;
         P00XE4_n154UsbNom = new bool[] {false} ;
         P00XE4_A155UsbNro = new String[] {""} ;
         P00XE4_n155UsbNro = new bool[] {false} ;
         P00XE4_A156UsbDes = new String[] {""} ;
         P00XE4_n156UsbDes = new bool[] {false} ;
         P00XE4_A157UsbNro = new String[] {""} ;
         P00XE4_n157UsbNro = new bool[] {false} ;
         P00XE4_A158UsbDes = new String[] {""} ;
         P00XE4_n158UsbDes = new bool[] {false} ;
         P00XE4_A159UsbNro = new String[] {""} ;
         P00XE4_n159UsbNro = new bool[] {false} ;
         P00XE4_A160UsbNro = new String[] {""} ;
         P00XE4_n160UsbNro = new bool[] {false} ;
         P00XE4_A161UsbInd = new String[] {""} ;
         P00XE4_n161UsbInd = new bool[] {false} ;
         P00XE4_A162UsbDat = new DateTime[] {DateTime.MinValue} ;
         P00XE4_n162UsbDat = new bool[] {false} ;
         P00XE4_A163UsbDes = new String[] {""} ;
         P00XE4_n163UsbDes = new bool[] {false} ;
         P00XE4_A144TiuCod = new String[] {""} ;
         P00XE4_n144TiuCod = new bool[] {false} ;
         P00XE4_A164UsbVer = new short[1] ;
         P00XE4_n164UsbVer = new bool[] {false} ;
         P00XE4_A165UsbNro = new short[1] ;
         P00XE4_n165UsbNro = new bool[] {false} ;
         P00XE4_A166UsbTur = new String[] {""} ;
         P00XE4_n166UsbTur = new bool[] {false} ;
         P00XE4_A167UsbDat = new DateTime[] {DateTime.MinValue} ;
         P00XE4_n167UsbDat = new bool[] {false} ;
         P00XE4_A168UsbNom = new String[] {""} ;
         P00XE4_n168UsbNom = new bool[] {false} ;
         P00XE4_A169UsbEnd = new String[] {""} ;
         P00XE4_n169UsbEnd = new bool[] {false} ;
         P00XE4_A170UsbDes = new String[] {""} ;
         P00XE4_n170UsbDes = new bool[] {false} ;
         P00XE4_A171UsbDat = new DateTime[] {DateTime.MinValue} ;
         P00XE4_n171UsbDat = new bool[] {false} ;
         P00XE4_A172UsbDat = new DateTime[] {DateTime.MinValue} ;
         P00XE4_n172UsbDat = new bool[] {false} ;
         P00XE4_A173UsbDat = new DateTime[] {DateTime.MinValue} ;
         P00XE4_n173UsbDat = new bool[] {false} ;
         P00XE4_A174UsbNom = new String[] {""} ;
         P00XE4_n174UsbNom = new bool[] {false} ;
         P00XE4_A175UsbNro = new String[] {""} ;
         P00XE4_n175UsbNro = new bool[] {false} ;
         P00XE4_A176UsbCam = new String[] {""} ;
         P00XE4_n176UsbCam = new bool[] {false} ;
         P00XE4_A177SetCod = new int[1] ;
         P00XE4_n177SetCod = new bool[] {false} ;
         P00XE4_A516UsbPri = new int[1] ;
         P00XE4_n516UsbPri = new bool[] {false} ;
         P00XE4_A517UsbQtd = new short[1] ;
         P00XE4_n517UsbQtd = new bool[] {false} ;
         A147UsbNom = "";
         n147UsbNom = false;
         A148UsbNom = "";
         n148UsbNom = false;
         A149UsbDat = DateTime.MinValue;
         n149UsbDat = false;
         A152UsbDes = "";
         n152UsbDes = false;
         A153UsbNom = "";
         n153UsbNom = false;
         A154UsbNom = "";
         n154UsbNom = false;
         A155UsbNro = "";
         n155UsbNro = false;
         A156UsbDes = "";
         n156UsbDes = false;
         A157UsbNro = "";
         n157UsbNro = false;
         A158UsbDes = "";
         n158UsbDes = false;
         A159UsbNro = "";
         n159UsbNro = false;
         A160UsbNro = "";
         n160UsbNro = false;
         A162UsbDat = DateTime.MinValue;
         n162UsbDat = false;
         A163UsbDes = "";
         n163UsbDes = false;
         A144TiuCod = "";
         n144TiuCod = false;
         A164UsbVer = 0;
         n164UsbVer = false;
         A165UsbNro = 0;
         n165UsbNro = false;
         A166UsbTur = "";
         n166UsbTur = false;
         A167UsbDat = DateTime.MinValue;
         n167UsbDat = false;
         A168UsbNom = "";
         n168UsbNom = false;
         A169UsbEnd = "";
         n169UsbEnd = false;
         A170UsbDes = "";
         n170UsbDes = false;
         A171UsbDat = DateTime.MinValue;
         n171UsbDat = false;
         A172UsbDat = DateTime.MinValue;
         n172UsbDat = false;
         A173UsbDat = DateTime.MinValue;
         n173UsbDat = false;
         A174UsbNom = "";
         n174UsbNom = false;
         A175UsbNro = "";
         n175UsbNro = false;
         A176UsbCam = "";
         n176UsbCam = false;
         A177SetCod = 0;
         n177SetCod = false;
         A516UsbPri = 0;
         n516UsbPri = false;
         A517UsbQtd = 0;
         n517UsbQtd = false;
         GXt_char1 = "";
         GXt_int2 = 0;
         // Gx_date holds today's date and supplies A151UsbDat, A167UsbDat and A172UsbDat.
         Gx_date = DateTimeUtil.Today( );
         // The nested object arrays are per-cursor buffer lists in cursor order. Cursor 0 fills
         // the P00XE2 arrays, cursor 2 fills the P00XE4 arrays, and cursors 1 and 3 get empty
         // lists. Each buffer has one element, and executePrivate reads element 0 after each
         // fetch.
         pr_default = new DataStoreProvider(context, new pimp045__default(),
            new Object[][] {
                new Object[] {
               P00XE2_A70UsbCod, P00XE2_A150UsbInd, P00XE2_n150UsbInd
               }
               , new Object[] {
               }
               , new Object[] {
               P00XE4_A70UsbCod, P00XE4_A150UsbInd, P00XE4_n150UsbInd, P00XE4_A147UsbNom, P00XE4_n147UsbNom, P00XE4_A148UsbNom, P00XE4_n148UsbNom, P00XE4_A149UsbDat, P00XE4_n149UsbDat, P00XE4_A152UsbDes,
               P00XE4_n152UsbDes, P00XE4_A153UsbNom, P00XE4_n153UsbNom, P00XE4_A154UsbNom, P00XE4_n154UsbNom, P00XE4_A155UsbNro, P00XE4_n155UsbNro, P00XE4_A156UsbDes, P00XE4_n156UsbDes, P00XE4_A157UsbNro,
               P00XE4_n157UsbNro, P00XE4_A158UsbDes, P00XE4_n158UsbDes, P00XE4_A159UsbNro, P00XE4_n159UsbNro, P00XE4_A160UsbNro, P00XE4_n160UsbNro, P00XE4_A161UsbInd, P00XE4_n161UsbInd, P00XE4_A162UsbDat,
               P00XE4_n162UsbDat, P00XE4_A163UsbDes, P00XE4_n163UsbDes, P00XE4_A144TiuCod, P00XE4_n144TiuCod, P00XE4_A164UsbVer, P00XE4_n164UsbVer, P00XE4_A165UsbNro, P00XE4_n165UsbNro, P00XE4_A166UsbTur,
               P00XE4_n166UsbTur, P00XE4_A167UsbDat, P00XE4_n167UsbDat, P00XE4_A168UsbNom, P00XE4_n168UsbNom, P00XE4_A169UsbEnd, P00XE4_n169UsbEnd, P00XE4_A170UsbDes, P00XE4_n170UsbDes, P00XE4_A171UsbDat,
               P00XE4_n171UsbDat, P00XE4_A172UsbDat, P00XE4_n172UsbDat, P00XE4_A173UsbDat, P00XE4_n173UsbDat, P00XE4_A174UsbNom, P00XE4_n174UsbNom, P00XE4_A175UsbNro, P00XE4_n175UsbNro, P00XE4_A176UsbCam,
               P00XE4_n176UsbCam, P00XE4_A177SetCod, P00XE4_n177SetCod, P00XE4_A516UsbPri, P00XE4_n516UsbPri, P00XE4_A517UsbQtd, P00XE4_n517UsbQtd
               }
               , new Object[] {
               }
            }
         );
         Gx_date = DateTimeUtil.Today( );
         Gx_date = DateTimeUtil.Today( );
         // Clears Gx_err on the context before the run; within executePrivate, only the insert
         // branch sets it again.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Status returned through aP27: 1 once the key path runs, 2 when name or type is blank, 3
      /// when the code is blank.
      /// </summary>
      private short AV35Codigo ;
      private short A164UsbVer ;
      private short A165UsbNro ;
      private short A517UsbQtd ;
      /// <summary>
      /// GXt_int2 and GXt_char1 carry the length and the in/out name value for the garnorex016
      /// call.
      /// </summary>
      private short GXt_int2 ;
      private int GX_INS13 ;
      private int A177SetCod ;
      private int A516UsbPri ;
      /// <summary>
      /// AV8Leitor_ through AV34Leitor hold inputs aP0 through aP26 in order; each AV number is the
      /// parameter number plus 8.
      /// </summary>
      private String AV8Leitor_ ;
      private String AV9Leitor_ ;
      private String AV10Leitor ;
      private String AV11Leitor ;
      private String AV12Leitor ;
      private String AV13Leitor ;
      private String AV14Leitor ;
      private String AV15Leitor ;
      private String AV16Leitor ;
      private String AV17Leitor ;
      private String AV18Leitor ;
      private String AV19Leitor ;
      private String AV20Leitor ;
      private String AV21Leitor ;
      private String AV24Leitor ;
      private String AV25Leitor ;
      private String AV26Leitor ;
      private String AV27Leitor ;
      private String AV28Leitor ;
      private String AV29Leitor ;
      private String AV30Leitor ;
      private String AV31Leitor ;
      private String AV32Leitor ;
      private String AV33Leitor ;
      private String AV34Leitor ;
      /// <summary>
      /// The 14-character key used by cursors 0 and 2 and copied into A70UsbCod for the insert.
      /// </summary>
      private String AV36UsbCod ;
      /// <summary>
      /// N or S flag that records whether cursor 0 found the key.
      /// </summary>
      private String AV37IndExi ;
      private String scmdbuf ;
      /// <summary>
      /// A70UsbCod is the row key; the other A fields hold one row's column values for the insert
      /// and the rewrite.
      /// </summary>
      private String A70UsbCod ;
      private String A150UsbInd ;
      private String A161UsbInd ;
      private String Gx_emsg ;
      private String A147UsbNom ;
      private String A148UsbNom ;
      private String A152UsbDes ;
      private String A153UsbNom ;
      private String A154UsbNom ;
      private String A155UsbNro ;
      private String A156UsbDes ;
      private String A157UsbNro ;
      private String A158UsbDes ;
      private String A159UsbNro ;
      private String A160UsbNro ;
      private String A163UsbDes ;
      private String A144TiuCod ;
      private String A166UsbTur ;
      private String A168UsbNom ;
      private String A169UsbEnd ;
      private String A170UsbDes ;
      private String A174UsbNom ;
      private String A175UsbNro ;
      private String A176UsbCam ;
      private String GXt_char1 ;
      private DateTime AV22Leitor ;
      private DateTime AV23Leitor ;
      private DateTime A151UsbDat ;
      /// <summary>
      /// Today's date, set in initialize.
      /// </summary>
      private DateTime Gx_date ;
      private DateTime A149UsbDat ;
      private DateTime A162UsbDat ;
      private DateTime A167UsbDat ;
      private DateTime A171UsbDat ;
      private DateTime A172UsbDat ;
      private DateTime A173UsbDat ;
      /// <summary>
      /// Each n flag is the null indicator for the A field with the same number. All of them are
      /// false when cursor 3 runs, so every column is written as non-null.
      /// </summary>
      private bool n150UsbInd ;
      private bool n151UsbDat ;
      private bool n161UsbInd ;
      private bool n147UsbNom ;
      private bool n148UsbNom ;
      private bool n149UsbDat ;
      private bool n152UsbDes ;
      private bool n153UsbNom ;
      private bool n154UsbNom ;
      private bool n155UsbNro ;
      private bool n156UsbDes ;
      private bool n157UsbNro ;
      private bool n158UsbDes ;
      private bool n159UsbNro ;
      private bool n160UsbNro ;
      private bool n162UsbDat ;
      private bool n163UsbDes ;
      private bool n144TiuCod ;
      private bool n164UsbVer ;
      private bool n165UsbNro ;
      private bool n166UsbTur ;
      private bool n167UsbDat ;
      private bool n168UsbNom ;
      private bool n169UsbEnd ;
      private bool n170UsbDes ;
      private bool n171UsbDat ;
      private bool n172UsbDat ;
      private bool n173UsbDat ;
      private bool n174UsbNom ;
      private bool n175UsbNro ;
      private bool n176UsbCam ;
      private bool n177SetCod ;
      private bool n516UsbPri ;
      private bool n517UsbQtd ;
      private IGxDataStore dsDefault ;
      private IDataReader P00XE2 ;
      /// <summary>
      /// Runs cursors 0 to 3 against the Default data store; it exists only after initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers for cursor 0. The provider writes into them on each fetch, and
      /// executePrivate copies element 0 into the matching A fields.
      /// </summary>
      private String[] P00XE2_A70UsbCod ;
      private String[] P00XE2_A150UsbInd ;
      private bool[] P00XE2_n150UsbInd ;
      private IDataReader P00XE4 ;
      /// <summary>
      /// One-element fetch buffers for cursor 2, one per column plus one per null indicator, filled
      /// in the order they are listed in initialize.
      /// </summary>
      private String[] P00XE4_A70UsbCod ;
      private String[] P00XE4_A150UsbInd ;
      private bool[] P00XE4_n150UsbInd ;
      private String[] P00XE4_A147UsbNom ;
      private bool[] P00XE4_n147UsbNom ;
      private String[] P00XE4_A148UsbNom ;
      private bool[] P00XE4_n148UsbNom ;
      private DateTime[] P00XE4_A149UsbDat ;
      private bool[] P00XE4_n149UsbDat ;
      private String[] P00XE4_A152UsbDes ;
      private bool[] P00XE4_n152UsbDes ;
      private String[] P00XE4_A153UsbNom ;
      private bool[] P00XE4_n153UsbNom ;
      private String[] P00XE4_A154UsbNom ;
      private bool[] P00XE4_n154UsbNom ;
      private String[] P00XE4_A155UsbNro ;
      private bool[] P00XE4_n155UsbNro ;
      private String[] P00XE4_A156UsbDes ;
      private bool[] P00XE4_n156UsbDes ;
      private String[] P00XE4_A157UsbNro ;
      private bool[] P00XE4_n157UsbNro ;
      private String[] P00XE4_A158UsbDes ;
      private bool[] P00XE4_n158UsbDes ;
      private String[] P00XE4_A159UsbNro ;
      private bool[] P00XE4_n159UsbNro ;
      private String[] P00XE4_A160UsbNro ;
      private bool[] P00XE4_n160UsbNro ;
      private String[] P00XE4_A161UsbInd ;
      private bool[] P00XE4_n161UsbInd ;
      private DateTime[] P00XE4_A162UsbDat ;
      private bool[] P00XE4_n162UsbDat ;
      private String[] P00XE4_A163UsbDes ;
      private bool[] P00XE4_n163UsbDes ;
      private String[] P00XE4_A144TiuCod ;
      private bool[] P00XE4_n144TiuCod ;
      private short[] P00XE4_A164UsbVer ;
      private bool[] P00XE4_n164UsbVer ;
      private short[] P00XE4_A165UsbNro ;
      private bool[] P00XE4_n165UsbNro ;
      private String[] P00XE4_A166UsbTur ;
      private bool[] P00XE4_n166UsbTur ;
      private DateTime[] P00XE4_A167UsbDat ;
      private bool[] P00XE4_n167UsbDat ;
      private String[] P00XE4_A168UsbNom ;
      private bool[] P00XE4_n168UsbNom ;
      private String[] P00XE4_A169UsbEnd ;
      private bool[] P00XE4_n169UsbEnd ;
      private String[] P00XE4_A170UsbDes ;
      private bool[] P00XE4_n170UsbDes ;
      private DateTime[] P00XE4_A171UsbDat ;
      private bool[] P00XE4_n171UsbDat ;
      private DateTime[] P00XE4_A172UsbDat ;
      private bool[] P00XE4_n172UsbDat ;
      private DateTime[] P00XE4_A173UsbDat ;
      private bool[] P00XE4_n173UsbDat ;
      private String[] P00XE4_A174UsbNom ;
      private bool[] P00XE4_n174UsbNom ;
      private String[] P00XE4_A175UsbNro ;
      private bool[] P00XE4_n175UsbNro ;
      private String[] P00XE4_A176UsbCam ;
      private bool[] P00XE4_n176UsbCam ;
      private int[] P00XE4_A177SetCod ;
      private bool[] P00XE4_n177SetCod ;
      private int[] P00XE4_A516UsbPri ;
      private bool[] P00XE4_n516UsbPri ;
      private short[] P00XE4_A517UsbQtd ;
      private bool[] P00XE4_n517UsbQtd ;
      private short aP27_Codigo_Retorno ;
   }

}
