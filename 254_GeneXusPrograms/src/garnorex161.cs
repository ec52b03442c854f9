/*
 * Selects rows by unit, source location, a list of tombo numbers, up to twelve type codes and
 * twelve start/end class-code pairs. For each row found, it runs a second cursor with the
 * destination location code and that row's key fields. The three public entry points copy their
 * arguments into fields and call initialize, then executePrivate, either on this instance or, for
 * executeSubmit, on a new instance queued to the thread pool. executePrivate counts the rows in
 * AV14QtdExemp and keeps each distinct document number once in a collection. It then calls
 * gravaindicadormodificacaoemdocumento with "S" for each of those numbers. When the delete flag is
 * "S", a third cursor runs for the unit and source location, and cleanup commits and closes
 * everything.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
using System.Data.SqlClient;

namespace GeneXus.Programs {
   /// <summary>
   /// Procedure class whose state lives entirely in fields: AV-prefixed fields hold arguments and
   /// working variables, A-prefixed fields hold the columns of the row currently read, and P00FT2_
   /// arrays are the fetch buffers of the first cursor.
   /// </summary>
   public class garnorex161 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads its data stores. IsMain is set to
      /// true so that cleanup also closes the connections this instance opened.
      /// </summary>
      public garnorex161( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for calls made from another program: it shares the caller's context and data
      /// store. IsMain stays false, so cleanup commits but leaves the caller's connections open.
      /// </summary>
      public garnorex161( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The aP5–aP16 start codes pair by position with the aP17–aP28 end
      /// codes, so CdClaIni01 goes with CdClaFim01. aP41_Vt1Tombos must hold at least as many
      /// entries as the count that executePrivate loops over.
      /// </summary>
      public void execute( short aP0_UndCod ,
                           short aP1_LocCodDe ,
                           short aP2_LocCodPara ,
                           string aP3_IndDelLoc ,
                           out int aP4_QtdExemp ,
                           string aP5_CdClaIni01 ,
                           string aP6_CdClaIni02 ,
                           string aP7_CdClaIni03 ,
                           string aP8_CdClaIni04 ,
                           string aP9_CdClaIni05 ,
                           string aP10_CdClaIni06 ,
                           string aP11_CdClaIni07 ,
                           string aP12_CdClaIni08 ,
                           string aP13_CdClaIni09 ,
                           string aP14_CdClaIni10 ,
                           string aP15_CdClaIni11 ,
                           string aP16_CdClaIni12 ,
                           string aP17_CdClaFim01 ,
                           string aP18_CdClaFim02 ,
                           string aP19_CdClaFim03 ,
                           string aP20_CdClaFim04 ,
                           string aP21_CdClaFim05 ,
                           string aP22_CdClaFim06 ,
                           string aP23_CdClaFim07 ,
                           string aP24_CdClaFim08 ,
                           string aP25_CdClaFim09 ,
                           string aP26_CdClaFim10 ,
                           string aP27_CdClaFim11 ,
                           string aP28_CdClaFim12 ,
                           string aP29_TidCod01 ,
                           string aP30_TidCod02 ,
                           string aP31_TidCod03 ,
                           string aP32_TidCod04 ,
                           string aP33_TidCod05 ,
                           string aP34_TidCod06 ,
                           string aP35_TidCod07 ,
                           string aP36_TidCod08 ,
                           string aP37_TidCod09 ,
                           string aP38_TidCod10 ,
                           string aP39_TidCod11 ,
                           string aP40_TidCod12 ,
                           int[] aP41_Vt1Tombos ,
                           ref int aP42_QtdNumeros )
      {
         this.AV52UndCod = aP0_UndCod;
         this.AV10LocCodDe = aP1_LocCodDe;
         this.AV11LocCodPara = aP2_LocCodPara;
         this.AV12IndDelLoc = aP3_IndDelLoc;
         // The out count always starts from zero, whatever this instance held before.
         this.AV14QtdExemp = 0 ;
         this.AV27CdClaIni01 = aP5_CdClaIni01;
         this.AV28CdClaIni02 = aP6_CdClaIni02;
         this.AV29CdClaIni03 = aP7_CdClaIni03;
         this.AV30CdClaIni04 = aP8_CdClaIni04;
         this.AV31CdClaIni05 = aP9_CdClaIni05;
         this.AV32CdClaIni06 = aP10_CdClaIni06;
         this.AV33CdClaIni07 = aP11_CdClaIni07;
         this.AV34CdClaIni08 = aP12_CdClaIni08;
         this.AV35CdClaIni09 = aP13_CdClaIni09;
         this.AV36CdClaIni10 = aP14_CdClaIni10;
         this.AV37CdClaIni11 = aP15_CdClaIni11;
         this.AV38CdClaIni12 = aP16_CdClaIni12;
         this.AV15CdClaFim01 = aP17_CdClaFim01;
         this.AV16CdClaFim02 = aP18_CdClaFim02;
         this.AV17CdClaFim03 = aP19_CdClaFim03;
         this.AV18CdClaFim04 = aP20_CdClaFim04;
         this.AV19CdClaFim05 = aP21_CdClaFim05;
         this.AV20CdClaFim06 = aP22_CdClaFim06;
         this.AV21CdClaFim07 = aP23_CdClaFim07;
         this.AV22CdClaFim08 = aP24_CdClaFim08;
         this.AV23CdClaFim09 = aP25_CdClaFim09;
         this.AV24CdClaFim10 = aP26_CdClaFim10;
         this.AV25CdClaFim11 = aP27_CdClaFim11;
         this.AV26CdClaFim12 = aP28_CdClaFim12;
         this.AV39TidCod01 = aP29_TidCod01;
         this.AV40TidCod02 = aP30_TidCod02;
         this.AV41TidCod03 = aP31_TidCod03;
         this.AV42TidCod04 = aP32_TidCod04;
         this.AV43TidCod05 = aP33_TidCod05;
         this.AV44TidCod06 = aP34_TidCod06;
         this.AV45TidCod07 = aP35_TidCod07;
         this.AV46TidCod08 = aP36_TidCod08;
         this.AV47TidCod09 = aP37_TidCod09;
         this.AV48TidCod10 = aP38_TidCod10;
         this.AV49TidCod11 = aP39_TidCod11;
         this.AV50TidCod12 = aP40_TidCod12;
         // The array is kept by reference, so the caller's array is the one that is indexed during
         // the loop.
         this.AV56Vt1Tombos = aP41_Vt1Tombos;
         // The incoming count is kept because executePrivate may raise it from 0 to 1, and the
         // raised value is what the caller gets back through the ref parameter.
         this.AV59QtdNumeros = aP42_QtdNumeros;
         // initialize must come before executePrivate: it creates pr_default, the collection and
         // the cursor buffers that the main loop uses.
         initialize();
         executePrivate();
         // Both results are copied out only after executePrivate and its cleanup have finished.
         aP4_QtdExemp=this.AV14QtdExemp;
         aP42_QtdNumeros=this.AV59QtdNumeros;
      }

      /// <summary>
      /// Same work as execute, but without a count parameter. The count is read from the private
      /// field aP42_QtdNumeros, the final count is written back to that field, and the same value
      /// is returned.
      /// </summary>
      public int executeUdp( short aP0_UndCod ,
                             short aP1_LocCodDe ,
                             short aP2_LocCodPara ,
                             string aP3_IndDelLoc ,
                             out int aP4_QtdExemp ,
                             string aP5_CdClaIni01 ,
                             string aP6_CdClaIni02 ,
                             string aP7_CdClaIni03 ,
                             string aP8_CdClaIni04 ,
                             string aP9_CdClaIni05 ,
                             string aP10_CdClaIni06 ,
                             string aP11_CdClaIni07 ,
                             string aP12_CdClaIni08 ,
                             string aP13_CdClaIni09 ,
                             string aP14_CdClaIni10 ,
                             string aP15_CdClaIni11 ,
                             string aP16_CdClaIni12 ,
                             string aP17_CdClaFim01 ,
                             string aP18_CdClaFim02 ,
                             string aP19_CdClaFim03 ,
                             string aP20_CdClaFim04 ,
                             string aP21_CdClaFim05 ,
                             string aP22_CdClaFim06 ,
                             string aP23_CdClaFim07 ,
                             string aP24_CdClaFim08 ,
                             string aP25_CdClaFim09 ,
                             string aP26_CdClaFim10 ,
                             string aP27_CdClaFim11 ,
                             string aP28_CdClaFim12 ,
                             string aP29_TidCod01 ,
                             string aP30_TidCod02 ,
                             string aP31_TidCod03 ,
                             string aP32_TidCod04 ,
                             string aP33_TidCod05 ,
                             string aP34_TidCod06 ,
                             string aP35_TidCod07 ,
                             string aP36_TidCod08 ,
                             string aP37_TidCod09 ,
                             string aP38_TidCod10 ,
                             string aP39_TidCod11 ,
                             string aP40_TidCod12 ,
                             int[] aP41_Vt1Tombos )
      {
         // These assignments mirror execute one for one; only the source of the count and the
         // return value differ.
         this.AV52UndCod = aP0_UndCod;
         this.AV10LocCodDe = aP1_LocCodDe;
         this.AV11LocCodPara = aP2_LocCodPara;
         this.AV12IndDelLoc = aP3_IndDelLoc;
         this.AV14QtdExemp = 0 ;
         this.AV27CdClaIni01 = aP5_CdClaIni01;
         this.AV28CdClaIni02 = aP6_CdClaIni02;
         this.AV29CdClaIni03 = aP7_CdClaIni03;
         this.AV30CdClaIni04 = aP8_CdClaIni04;
         this.AV31CdClaIni05 = aP9_CdClaIni05;
         this.AV32CdClaIni06 = aP10_CdClaIni06;
         this.AV33CdClaIni07 = aP11_CdClaIni07;
         this.AV34CdClaIni08 = aP12_CdClaIni08;
         this.AV35CdClaIni09 = aP13_CdClaIni09;
         this.AV36CdClaIni10 = aP14_CdClaIni10;
         this.AV37CdClaIni11 = aP15_CdClaIni11;
         this.AV38CdClaIni12 = aP16_CdClaIni12;
         this.AV15CdClaFim01 = aP17_CdClaFim01;
         this.AV16CdClaFim02 = aP18_CdClaFim02;
         this.AV17CdClaFim03 = aP19_CdClaFim03;
         this.AV18CdClaFim04 = aP20_CdClaFim04;
         this.AV19CdClaFim05 = aP21_CdClaFim05;
         this.AV20CdClaFim06 = aP22_CdClaFim06;
         this.AV21CdClaFim07 = aP23_CdClaFim07;
         this.AV22CdClaFim08 = aP24_CdClaFim08;
         this.AV23CdClaFim09 = aP25_CdClaFim09;
         this.AV24CdClaFim10 = aP26_CdClaFim10;
         this.AV25CdClaFim11 = aP27_CdClaFim11;
         this.AV26CdClaFim12 = aP28_CdClaFim12;
         this.AV39TidCod01 = aP29_TidCod01;
         this.AV40TidCod02 = aP30_TidCod02;
         this.AV41TidCod03 = aP31_TidCod03;
         this.AV42TidCod04 = aP32_TidCod04;
         this.AV43TidCod05 = aP33_TidCod05;
         this.AV44TidCod06 = aP34_TidCod06;
         this.AV45TidCod07 = aP35_TidCod07;
         this.AV46TidCod08 = aP36_TidCod08;
         this.AV47TidCod09 = aP37_TidCod09;
         this.AV48TidCod10 = aP38_TidCod10;
         this.AV49TidCod11 = aP39_TidCod11;
         this.AV50TidCod12 = aP40_TidCod12;
         this.AV56Vt1Tombos = aP41_Vt1Tombos;
         // Here aP42_QtdNumeros names the private field, not a parameter. On a fresh instance it
         // is 0, which executePrivate turns into a single pass.
         this.AV59QtdNumeros = aP42_QtdNumeros;
         initialize();
         executePrivate();
         aP4_QtdExemp=this.AV14QtdExemp;
         aP42_QtdNumeros=this.AV59QtdNumeros;
         // Returns the count of tombo entries processed, not the number of rows read; that number
         // goes out through aP4_QtdExemp.
         return AV59QtdNumeros ;
      }

      /// <summary>
      /// Asynchronous entry point: the work runs on a thread-pool thread using a separate instance,
      /// and this method returns without waiting for it.
      /// </summary>
      public void executeSubmit( short aP0_UndCod ,
                                 short aP1_LocCodDe ,
                                 short aP2_LocCodPara ,
                                 string aP3_IndDelLoc ,
                                 out int aP4_QtdExemp ,
                                 string aP5_CdClaIni01 ,
                                 string aP6_CdClaIni02 ,
                                 string aP7_CdClaIni03 ,
                                 string aP8_CdClaIni04 ,
                                 string aP9_CdClaIni05 ,
                                 string aP10_CdClaIni06 ,
                                 string aP11_CdClaIni07 ,
                                 string aP12_CdClaIni08 ,
                                 string aP13_CdClaIni09 ,
                                 string aP14_CdClaIni10 ,
                                 string aP15_CdClaIni11 ,
                                 string aP16_CdClaIni12 ,
                                 string aP17_CdClaFim01 ,
                                 string aP18_CdClaFim02 ,
                                 string aP19_CdClaFim03 ,
                                 string aP20_CdClaFim04 ,
                                 string aP21_CdClaFim05 ,
                                 string aP22_CdClaFim06 ,
                                 string aP23_CdClaFim07 ,
                                 string aP24_CdClaFim08 ,
                                 string aP25_CdClaFim09 ,
                                 string aP26_CdClaFim10 ,
                                 string aP27_CdClaFim11 ,
                                 string aP28_CdClaFim12 ,
                                 string aP29_TidCod01 ,
                                 string aP30_TidCod02 ,
                                 string aP31_TidCod03 ,
                                 string aP32_TidCod04 ,
                                 string aP33_TidCod05 ,
                                 string aP34_TidCod06 ,
                                 string aP35_TidCod07 ,
                                 string aP36_TidCod08 ,
                                 string aP37_TidCod09 ,
                                 string aP38_TidCod10 ,
                                 string aP39_TidCod11 ,
                                 string aP40_TidCod12 ,
                                 int[] aP41_Vt1Tombos ,
                                 ref int aP42_QtdNumeros )
      {
         // A new instance is used so that the background run has its own fields, buffers and
         // cursors and shares none with this object.
         garnorex161 objpabp161;
         // The parameterless constructor gives the worker its own context, with IsMain true, so it
         // closes its own connections when it ends.
         objpabp161 = new garnorex161();
         objpabp161.AV52UndCod = aP0_UndCod;
         objpabp161.AV10LocCodDe = aP1_LocCodDe;
         objpabp161.AV11LocCodPara = aP2_LocCodPara;
         objpabp161.AV12IndDelLoc = aP3_IndDelLoc;
         objpabp161.AV14QtdExemp = 0 ;
         objpabp161.AV27CdClaIni01 = aP5_CdClaIni01;
         objpabp161.AV28CdClaIni02 = aP6_CdClaIni02;
         objpabp161.AV29CdClaIni03 = aP7_CdClaIni03;
         objpabp161.AV30CdClaIni04 = aP8_CdClaIni04;
         objpabp161.AV31CdClaIni05 = aP9_CdClaIni05;
         objpabp161.AV32CdClaIni06 = aP10_CdClaIni06;
         objpabp161.AV33CdClaIni07 = aP11_CdClaIni07;
         objpabp161.AV34CdClaIni08 = aP12_CdClaIni08;
         objpabp161.AV35CdClaIni09 = aP13_CdClaIni09;
         objpabp161.AV36CdClaIni10 = aP14_CdClaIni10;
         objpabp161.AV37CdClaIni11 = aP15_CdClaIni11;
         objpabp161.AV38CdClaIni12 = aP16_CdClaIni12;
         objpabp161.AV15CdClaFim01 = aP17_CdClaFim01;
         objpabp161.AV16CdClaFim02 = aP18_CdClaFim02;
         objpabp161.AV17CdClaFim03 = aP19_CdClaFim03;
         objpabp161.AV18CdClaFim04 = aP20_CdClaFim04;
         objpabp161.AV19CdClaFim05 = aP21_CdClaFim05;
         objpabp161.AV20CdClaFim06 = aP22_CdClaFim06;
         objpabp161.AV21CdClaFim07 = aP23_CdClaFim07;
         objpabp161.AV22CdClaFim08 = aP24_CdClaFim08;
         objpabp161.AV23CdClaFim09 = aP25_CdClaFim09;
         objpabp161.AV24CdClaFim10 = aP26_CdClaFim10;
         objpabp161.AV25CdClaFim11 = aP27_CdClaFim11;
         objpabp161.AV26CdClaFim12 = aP28_CdClaFim12;
         objpabp161.AV39TidCod01 = aP29_TidCod01;
         objpabp161.AV40TidCod02 = aP30_TidCod02;
         objpabp161.AV41TidCod03 = aP31_TidCod03;
         objpabp161.AV42TidCod04 = aP32_TidCod04;
         objpabp161.AV43TidCod05 = aP33_TidCod05;
         objpabp161.AV44TidCod06 = aP34_TidCod06;
         objpabp161.AV45TidCod07 = aP35_TidCod07;
         objpabp161.AV46TidCod08 = aP36_TidCod08;
         objpabp161.AV47TidCod09 = aP37_TidCod09;
         objpabp161.AV48TidCod10 = aP38_TidCod10;
         objpabp161.AV49TidCod11 = aP39_TidCod11;
         objpabp161.AV50TidCod12 = aP40_TidCod12;
         objpabp161.AV56Vt1Tombos = aP41_Vt1Tombos;
         objpabp161.AV59QtdNumeros = aP42_QtdNumeros;
         // Carries settings from the caller's context into the worker's context before initialize
         // builds the data store provider on it.
         objpabp161.context.SetSubmitInitialConfig(context);
         // initialize runs here on the calling thread, so the worker already has its provider and
         // buffers when the pool picks it up.
         objpabp161.initialize();
         // PropagateCulture wraps the callback so the pool thread runs with the caller's culture.
         // The worker object is passed as the state argument and unpacked in executePrivateCatch.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp161);
         // These values come from this instance, not from the queued worker, so they do not
         // reflect the background run's counts.
         aP4_QtdExemp=this.AV14QtdExemp;
         aP42_QtdNumeros=this.AV59QtdNumeros;
      }

      /// <summary>
      /// Thread-pool entry point. The exception is written to the event log and not rethrown,
      /// since an exception left unhandled on a pool thread would end the whole process.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex161)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Main routine. For each tombo entry, it opens the selection cursor and, for every row, runs
      /// the second cursor and records the document number. It then flags each distinct document
      /// once and optionally runs the third cursor. It ends by calling cleanup, which commits.
      /// </summary>
      void executePrivate( )
      {
         // RTrim makes a code of only spaces count as empty. Example: with all twelve type codes
         // blank, AV51TodosTipos becomes "S"; with only TidCod03 set, it becomes "N". The flag is
         // passed to the query along with the codes themselves.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39TidCod01)) && String.IsNullOrEmpty(StringUtil.RTrim( AV40TidCod02)) && String.IsNullOrEmpty(StringUtil.RTrim( AV41TidCod03)) && String.IsNullOrEmpty(StringUtil.RTrim( AV42TidCod04)) && String.IsNullOrEmpty(StringUtil.RTrim( AV43TidCod05)) && String.IsNullOrEmpty(StringUtil.RTrim( AV44TidCod06)) && String.IsNullOrEmpty(StringUtil.RTrim( AV45TidCod07)) && String.IsNullOrEmpty(StringUtil.RTrim( AV46TidCod08)) && String.IsNullOrEmpty(StringUtil.RTrim( AV47TidCod09)) && String.IsNullOrEmpty(StringUtil.RTrim( AV48TidCod10)) && String.IsNullOrEmpty(StringUtil.RTrim( AV49TidCod11)) && String.IsNullOrEmpty(StringUtil.RTrim( AV50TidCod12)) )
         {
            AV51TodosTipos = "S";
         }
         else
         {
            AV51TodosTipos = "N";
         }
         // Starts each run with no recorded document numbers, so duplicates are judged only within
         // this run.
         AV53SdtRolNumeroDocumento.Clear();
         AV14QtdExemp = 0 ;
         // A count of 0 is treated as 1, so at least one pass is made and the array's first entry
         // is always read.
         if ( AV59QtdNumeros == 0 )
         {
            AV59QtdNumeros = 1;
         }
         // The counter is one-based while the array is zero-based, hence the AV58x-1 index below.
         // Example: with count 3 and Vt1Tombos {120, 0, 77}, the passes use 120, 0 and 77.
         AV58x = 1;
         while ( AV58x <= AV59QtdNumeros )
         {
            // Reset on every pass, so a zero entry yields 0 and does not keep the previous pass's
            // number.
            AV57DvoNroTombo = 0;
            if ( ! (0==AV56Vt1Tombos[AV58x-1]) )
            {
               AV57DvoNroTombo = AV56Vt1Tombos[AV58x-1];
            }
            // dynParam gives the provider the values it uses to build cursor 0's dynamic statement
            // for this pass. It is called again on each pass because the tombo number changes.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV57DvoNroTombo ,
                                                 A27DvoNroTomb ,
                                                 A16UndCod ,
                                                 AV52UndCod ,
                                                 A25LocCod ,
                                                 AV10LocCodDe ,
                                                 A1TidCod ,
                                                 AV39TidCod01 ,
                                                 AV40TidCod02 ,
                                                 AV41TidCod03 ,
                                                 AV42TidCod04 ,
                                                 AV43TidCod05 ,
                                                 AV44TidCod06 ,
                                                 AV45TidCod07 ,
                                                 AV46TidCod08 ,
                                                 AV47TidCod09 ,
                                                 AV48TidCod10 ,
                                                 AV49TidCod11 ,
                                                 AV50TidCod12 ,
                                                 AV51TodosTipos ,
                                                 A13DocCodAssu ,
                                                 AV27CdClaIni01 ,
                                                 AV15CdClaFim01 ,
                                                 AV28CdClaIni02 ,
                                                 AV16CdClaFim02 ,
                                                 AV29CdClaIni03 ,
                                                 AV17CdClaFim03 ,
                                                 AV30CdClaIni04 ,
                                                 AV18CdClaFim04 ,
                                                 AV31CdClaIni05 ,
                                                 AV19CdClaFim05 ,
                                                 AV32CdClaIni06 ,
                                                 AV20CdClaFim06 ,
                                                 AV33CdClaIni07 ,
                                                 AV21CdClaFim07 ,
                                                 AV34CdClaIni08 ,
                                                 AV22CdClaFim08 ,
                                                 AV35CdClaIni09 ,
                                                 AV23CdClaFim09 ,
                                                 AV36CdClaIni10 ,
                                                 AV24CdClaFim10 ,
                                                 AV37CdClaIni11 ,
                                                 AV25CdClaFim11 ,
                                                 AV38CdClaIni12 ,
                                                 AV26CdClaFim12 } ,
                                                 new int[]{
                                                 3, 3, 2, 2, 2, 2, 7, 7, 7, 7,
                                                 7, 7, 7, 7, 7, 7, 7, 7, 7, 7,
                                                 7, 7, 7, 7, 7, 7, 7, 7, 7, 7,
                                                 7, 7, 7, 7, 7, 7, 7, 7, 7, 7,
                                                 7, 7, 7, 7, 7
                                                 }
            });
            /* Using cursor P00FT2 */
            pr_default.execute(0, new Object[] {AV52UndCod, AV10LocCodDe, AV39TidCod01, AV40TidCod02, AV41TidCod03, AV42TidCod04, AV43TidCod05, AV44TidCod06, AV45TidCod07, AV46TidCod08, AV47TidCod09, AV48TidCod10, AV49TidCod11, AV50TidCod12, AV51TodosTipos, AV27CdClaIni01, AV15CdClaFim01, AV28CdClaIni02, AV16CdClaFim02, AV29CdClaIni03, AV17CdClaFim03, AV30CdClaIni04, AV18CdClaFim04, AV31CdClaIni05, AV19CdClaFim05, AV32CdClaIni06, AV20CdClaFim06, AV33CdClaIni07, AV21CdClaFim07, AV34CdClaIni08, AV22CdClaFim08, AV35CdClaIni09, AV23CdClaFim09, AV36CdClaIni10, AV24CdClaFim10, AV37CdClaIni11, AV25CdClaFim11, AV38CdClaIni12, AV26CdClaFim12, AV57DvoNroTombo});
            // Reads rows until the provider reports status 101 for cursor 0; a pass that finds no
            // rows adds nothing to the count or the collection.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The fetch fills only element 0 of each buffer, so every column is copied into its
               // A field before the next readNext overwrites it.
               A1TidCod = P00FT2_A1TidCod[0];
               A13DocCodAssu = P00FT2_A13DocCodAssu[0];
               A27DvoNroTomb = P00FT2_A27DvoNroTomb[0];
               A25LocCod = P00FT2_A25LocCod[0];
               A16UndCod = P00FT2_A16UndCod[0];
               A547DvoNroEdic = P00FT2_A547DvoNroEdic[0];
               A5DocNro = P00FT2_A5DocNro[0];
               A17DoeNroSequ = P00FT2_A17DoeNroSequ[0];
               A22DvoNroVolu = P00FT2_A22DvoNroVolu[0];
               A23DvoNroTomo = P00FT2_A23DvoNroTomo[0];
               A1TidCod = P00FT2_A1TidCod[0];
               A13DocCodAssu = P00FT2_A13DocCodAssu[0];
               // Replaces the row's location with the destination code; A25LocCod is then the
               // first value handed to cursor 1.
               A25LocCod = AV11LocCodPara;
               // Counts every row read across all passes, including rows whose document number
               // repeats. Example: rows with document numbers 10, 10 and 12 give QtdExemp 3.
               AV14QtdExemp = (int)(AV14QtdExemp+1);
               // Reset for each row before the linear search of the collection that follows.
               AV55IndEncontrado = "N";
               AV63GXV1 = 1;
               // The collection is indexed from 1 to Count. The search stops at the first item
               // whose number equals A5DocNro.
               while ( AV63GXV1 <= AV53SdtRolNumeroDocumento.Count )
               {
                  AV54SdtItemNumeroDocumento = ((SdtSdtNumeroDocumento)AV53SdtRolNumeroDocumento.Item(AV63GXV1));
                  if ( A5DocNro == AV54SdtItemNumeroDocumento.gxTpr_Nrodocumento )
                  {
                     AV55IndEncontrado = "S";
                     // Stops the search at the first match, since one match is enough to skip
                     // adding the number.
                     if (true) break;
                  }
                  AV63GXV1 = (int)(AV63GXV1+1);
               }
               // Adds the number only when no match was found, so the collection holds each
               // document once. In the 10, 10, 12 example it ends as {10, 12}.
               if ( StringUtil.StrCmp(AV55IndEncontrado, "N") == 0 )
               {
                  AV54SdtItemNumeroDocumento = new SdtSdtNumeroDocumento(context);
                  AV54SdtItemNumeroDocumento.gxTpr_Nrodocumento = A5DocNro;
                  AV53SdtRolNumeroDocumento.Add(AV54SdtItemNumeroDocumento, 0);
               }
               /* Using cursor P00FT3 */
               pr_default.execute(1, new Object[] {A25LocCod, A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
               // Cursor 1 is closed right after each execution, so it can be run again for the
               // next row.
               pr_default.close(1);
               // Marks T0050 as changed in the smart cache after each row, so cached reads of that
               // table are not served stale.
               dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
               // Advances cursor 0 and updates its status for the loop test.
               pr_default.readNext(0);
            }
            // Cursor 0 is closed at the end of every pass, before dynParam and execute set it up
            // again for the next tombo entry.
            pr_default.close(0);
            AV58x = (int)(AV58x+1);
         }
         // Runs after all passes, so each distinct document is flagged once even if it had rows
         // under several tombo numbers. In the 10, 10, 12 example, the call below runs twice.
         AV64GXV2 = 1;
         while ( AV64GXV2 <= AV53SdtRolNumeroDocumento.Count )
         {
            AV54SdtItemNumeroDocumento = ((SdtSdtNumeroDocumento)AV53SdtRolNumeroDocumento.Item(AV64GXV2));
            AV9DocNro = AV54SdtItemNumeroDocumento.gxTpr_Nrodocumento;
            // Shares this context, so that procedure works within the same context, and its
            // changes are committed here in cleanup.
            new gravaindicadormodificacaoemdocumento(context ).execute(  AV9DocNro,  "S") ;
            AV64GXV2 = (int)(AV64GXV2+1);
         }
         // Cursor 2 runs only when the flag is exactly "S"; any other value, including an empty
         // one, skips it.
         if ( StringUtil.StrCmp(AV12IndDelLoc, "S") == 0 )
         {
            /* Using cursor P00FT4 */
            pr_default.execute(2, new Object[] {AV52UndCod, AV10LocCodDe});
            // Cursor 2 takes only the unit and the source location, not the type or class filters.
            pr_default.close(2);
            // Marks T0052 as changed in the smart cache, just as T0050 is marked after each row of
            // cursor 1.
            dsDefault.SmartCacheProvider.SetUpdated("T0052") ;
         }
         // cleanup commits and then ends the run through exitApplication, so nothing should follow
         // this call.
         cleanup();
      }

      /// <summary>
      /// Runs at the end of every executePrivate run, whichever entry point started it.
      /// </summary>
      public override void cleanup( )
      {
         // This commit covers the "garnorex161" data stores through pr_default, and it runs before the
         // cursors and connections are closed.
         context.CommitDataStores( "garnorex161",pr_default);
         // CloseOpenCursors has an empty body here; cursors 0 and 1 are closed inside the loop and
         // cursor 2 right after it runs.
         CloseOpenCursors();
         // Only an instance built with its own context closes the connections, so a shared
         // caller's context stays usable.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // Called last, after the commit and the closes.
         exitApplication();
      }

      /// <summary>
      /// Empty here: every cursor is already closed where it is used in executePrivate.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Sets every working field to a blank state and builds the data store provider. The entry
      /// points call it before each run, so a reused instance starts clean.
      /// </summary>
      public override void initialize( )
      {
         AV51TodosTipos = "";
         // Typed collection of SdtSdtNumeroDocumento items used to hold distinct document numbers;
         // it is cleared again at the start of executePrivate.
         AV53SdtRolNumeroDocumento = new GXBaseCollection<SdtSdtNumeroDocumento>( context, "SdtNumeroDocumento", "Multiacervo");
         scmdbuf = "";
         A1TidCod = "";
         A13DocCodAssu = "";
         // One-element arrays: the provider writes each fetched column into element 0, which is
         // why the loop reads index [0].
         P00FT2_A1TidCod = new string[] {""} ;
         P00FT2_A13DocCodAssu = new string[] {""} ;
         P00FT2_A27DvoNroTomb = new int[1] ;
         P00FT2_A25LocCod = new short[1] ;
         P00FT2_A16UndCod = new short[1] ;
         P00FT2_A547DvoNroEdic = new int[1] ;
         P00FT2_A5DocNro = new int[1] ;
         P00FT2_A17DoeNroSequ = new short[1] ;
         P00FT2_A22DvoNroVolu = new int[1] ;
         P00FT2_A23DvoNroTomo = new short[1] ;
         AV55IndEncontrado = "";
         AV54SdtItemNumeroDocumento = new SdtSdtNumeroDocumento(context);
         // The provider is bound to garnorex161__default with one buffer set per cursor. Only
         // cursor 0 gets output buffers; cursors 1 and 2 get empty sets, since no values are read
         // back from them.
         this.pr_default = new DataStoreProvider(context, new garnorex161__default(),
            new Object[][] {
                new Object[] {
               P00FT2_A1TidCod, P00FT2_A13DocCodAssu, P00FT2_A27DvoNroTomb, P00FT2_A25LocCod, P00FT2_A16UndCod, P00FT2_A547DvoNroEdic, P00FT2_A5DocNro, P00FT2_A17DoeNroSequ, P00FT2_A22DvoNroVolu, P00FT2_A23DvoNroTomo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Clears the context's error code before the run starts.
         context.Gx_err = 0;
      }

      private short AV52UndCod ;
      private short AV10LocCodDe ;
      private short AV11LocCodPara ;
      private short A16UndCod ;
      private short A25LocCod ;
      private short A17DoeNroSequ ;
      private short A23DvoNroTomo ;
      /// <summary>
      /// Caller-supplied tombo numbers, read one per pass at index AV58x-1. It must have at least
      /// AV59QtdNumeros entries, or at least one when the count is 0.
      /// </summary>
      private int[] AV56Vt1Tombos ;
      /// <summary>
      /// Number of passes; 0 is raised to 1 in executePrivate, and the final value is returned to
      /// the caller.
      /// </summary>
      private int AV59QtdNumeros ;
      /// <summary>
      /// Total rows read by cursor 0 across all passes, returned through aP4_QtdExemp.
      /// </summary>
      private int AV14QtdExemp ;
      private int AV58x ;
      private int AV57DvoNroTombo ;
      private int A27DvoNroTomb ;
      private int A547DvoNroEdic ;
      private int A5DocNro ;
      private int A22DvoNroVolu ;
      private int AV63GXV1 ;
      private int AV64GXV2 ;
      private int AV9DocNro ;
      private string AV12IndDelLoc ;
      private string AV27CdClaIni01 ;
      private string AV28CdClaIni02 ;
      private string AV29CdClaIni03 ;
      private string AV30CdClaIni04 ;
      private string AV31CdClaIni05 ;
      private string AV32CdClaIni06 ;
      private string AV33CdClaIni07 ;
      private string AV34CdClaIni08 ;
      private string AV35CdClaIni09 ;
      private string AV36CdClaIni10 ;
      private string AV37CdClaIni11 ;
      private string AV38CdClaIni12 ;
      private string AV15CdClaFim01 ;
      private string AV16CdClaFim02 ;
      private string AV17CdClaFim03 ;
      private string AV18CdClaFim04 ;
      private string AV19CdClaFim05 ;
      private string AV20CdClaFim06 ;
      private string AV21CdClaFim07 ;
      private string AV22CdClaFim08 ;
      private string AV23CdClaFim09 ;
      private string AV24CdClaFim10 ;
      private string AV25CdClaFim11 ;
      private string AV26CdClaFim12 ;
      private string AV39TidCod01 ;
      private string AV40TidCod02 ;
      private string AV41TidCod03 ;
      private string AV42TidCod04 ;
      private string AV43TidCod05 ;
      private string AV44TidCod06 ;
      private string AV45TidCod07 ;
      private string AV46TidCod08 ;
      private string AV47TidCod09 ;
      private string AV48TidCod10 ;
      private string AV49TidCod11 ;
      private string AV50TidCod12 ;
      /// <summary>
      /// "S" when all twelve type codes are blank after RTrim, otherwise "N"; it is passed both to
      /// dynParam and to cursor 0.
      /// </summary>
      private string AV51TodosTipos ;
      private string scmdbuf ;
      private string A1TidCod ;
      private string A13DocCodAssu ;
      /// <summary>
      /// "S" once the current row's document number is already in the collection, otherwise "N".
      /// </summary>
      private string AV55IndEncontrado ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Holds the count for executeUdp, which reads it as input and writes the final value back.
      /// </summary>
      private int aP42_QtdNumeros ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffer for cursor 0, registered in initialize at the same position as the cursor's
      /// first column.
      /// </summary>
      private string[] P00FT2_A1TidCod ;
      private string[] P00FT2_A13DocCodAssu ;
      private int[] P00FT2_A27DvoNroTomb ;
      private short[] P00FT2_A25LocCod ;
      private short[] P00FT2_A16UndCod ;
      private int[] P00FT2_A547DvoNroEdic ;
      private int[] P00FT2_A5DocNro ;
      private short[] P00FT2_A17DoeNroSequ ;
      private int[] P00FT2_A22DvoNroVolu ;
      private short[] P00FT2_A23DvoNroTomo ;
      private int aP4_QtdExemp ;
      /// <summary>
      /// Distinct document numbers collected while reading; each one is flagged with "S" after all
      /// passes finish.
      /// </summary>
      private GXBaseCollection<SdtSdtNumeroDocumento> AV53SdtRolNumeroDocumento ;
      private SdtSdtNumeroDocumento AV54SdtItemNumeroDocumento ;
   }

}
