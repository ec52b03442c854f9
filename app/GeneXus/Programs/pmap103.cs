/*
 * Seeds two groups of formatting rows into the Default data store: one header record per group
 * plus a list of numbered item records. initialize allocates 99 group slots and a 99 by 300 grid
 * for each item field. S111 then resets that grid so every slot's sequence is 0, and
 * executePrivate fills groups 1 and 2 in code before walking them to insert rows. Cursor 0
 * receives one header row per group, and cursor 1 receives one row per item whose sequence is
 * above 0, with a commit after each group. The work runs inline through execute or on a pool
 * thread through executeSubmit, and both exits of executePrivate go through cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pmap103 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain = true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public pmap103( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from another program: the caller's context is reused, so the commits here
      /// go through it and cleanup leaves its connections open.
      /// </summary>
      public pmap103( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Nothing is held that needs freeing here; commits and connection closing happen in cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. initialize must come first because it allocates every array that
      /// executePrivate and S111 index into.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         // The work runs on a fresh instance built by the parameterless constructor with its own
         // context, so the background thread does not touch this instance's fields.
         pmap103 executeWorker = new pmap103() ;
         // Copies the submit settings from the calling context onto the worker's new context
         // before anything runs on it.
         executeWorker.context.SetSubmitInitialConfig(context);
         executeWorker.initialize();
         // PropagateCulture wraps the callback so the pool thread uses the caller's culture. The
         // worker is passed as state and unpacked in executePrivateCatch, and this call returns
         // before the work finishes.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), executeWorker);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap103)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Resets both counters, clears the item grid, builds the rows for groups 1 and 2 in memory,
      /// then writes them group by group.
      /// </summary>
      void executePrivate( )
      {
         AV8iGrupo = 0;
         AV10iItem = 0;
         // S111 must run before filling: it sets every item sequence to 0, which the write loop
         // later uses to tell filled slots from empty ones.
         S111 ();
         // If returnInSub is set after S111, the run ends through cleanup without writing any
         // rows.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Counters are 1-based and arrays 0-based, hence the -1 on every index. This increment
         // makes group 1 live at index 0, and AV10iItem restarts at 0 for its items.
         AV8iGrupo = (short)(AV8iGrupo+1);
         AV10iItem = 0;
         // Header values for group 1. Its group number is the counter itself, so AV12FmgNroGrup[0]
         // becomes 1.
         AV11FmgTipMate[AV8iGrupo-1] = "LEG";
         AV12FmgNroGrup[AV8iGrupo-1] = (short)(AV8iGrupo);
         AV13FmgTipCont[AV8iGrupo-1] = "1";
         AV14FmgValCons[AV8iGrupo-1] = " ";
         AV15FmgValPref[AV8iGrupo-1] = " ";
         AV16FmgValSufi[AV8iGrupo-1] = " ";
         AV17FmgValPont[AV8iGrupo-1] = ".";
         // Each item block increments AV10iItem first and stores it as the sequence. Sequences
         // therefore run 1, 2, 3 in the order the blocks appear, 1 through 11 for group 1, and the
         // write loop inserts them in that slot order.
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "100";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "3";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "100";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "e";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ")";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "110";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "110";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ".";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "111";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "700";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "3";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "700";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "4";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ")";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "710";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "710";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ")";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "711";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "711";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         // Group 2 starts here: the counter becomes 2, its header goes to index 1, and AV10iItem
         // resets, so its items take sequences 1 through 9 in row 1 of the grid.
         AV8iGrupo = (short)(AV8iGrupo+1);
         AV10iItem = 0;
         AV11FmgTipMate[AV8iGrupo-1] = "LEG";
         AV12FmgNroGrup[AV8iGrupo-1] = (short)(AV8iGrupo);
         AV13FmgTipCont[AV8iGrupo-1] = "1";
         AV14FmgValCons[AV8iGrupo-1] = " ";
         AV15FmgValPref[AV8iGrupo-1] = " ";
         AV16FmgValSufi[AV8iGrupo-1] = " ";
         AV17FmgValPont[AV8iGrupo-1] = ".";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "240";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = ".";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "240";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "g";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = ".";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "245";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         // This is the only item in either group whose AV21FmiIndNegr is S; every other item is
         // set to N.
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "S";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "245";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ":";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "245";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "c";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " /";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ", ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         // Slot order, not tag order, decides the sequence: this 245 item follows 260a, so it gets
         // sequence 7, while 245a to 245c hold 3 to 5.
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "245";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "n";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ", ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "300";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ", ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "c";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ", ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         // Writes every group built above. AV8iGrupo now holds 2, so the loop runs for array
         // indexes 0 and 1.
         AV26i = 1;
         while ( AV26i <= AV8iGrupo )
         {
            A252FmgTipMate = AV11FmgTipMate[AV26i-1];
            A253FmgNroGrup = AV12FmgNroGrup[AV26i-1];
            A624FmgTipCont = AV13FmgTipCont[AV26i-1];
            A625FmgValCons = AV14FmgValCons[AV26i-1];
            A627FmgValPref = AV15FmgValPref[AV26i-1];
            A628FmgValSufi = AV16FmgValSufi[AV26i-1];
            A626FmgValPont = AV17FmgValPont[AV26i-1];
            // Inserts the group header through cursor 0. The parameters are passed positionally,
            // so their order decides which value each placeholder receives.
            pr_default.execute(0, new Object[] {A252FmgTipMate, A253FmgNroGrup, A624FmgTipCont, A625FmgValCons, A627FmgValPref, A628FmgValSufi, A626FmgValPont});
            pr_default.close(0);
            // Flags MAT008 as updated in the data store's smart cache after each header write.
            dsDefault.SmartCacheProvider.SetUpdated("MAT008");
            // Status 1 from the cursor sets Gx_err and the no-update message, and any other status
            // clears them. Neither outcome stops the loop, and each later write overwrites these
            // values, so after the run they reflect only the last write.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // AV10iItem is reused here as a slot index and scans all 300 slots of the group's row,
            // not only the filled ones.
            AV10iItem = 1;
            while ( AV10iItem <= 300 )
            {
               // Only slots with a sequence above 0 are written, because S111 zeroed the rest. For
               // group 1, slots 1 to 11 are inserted and slots 12 to 300 are skipped.
               if ( AV18FmiNroSequ[AV26i-1][AV10iItem-1] > 0 )
               {
                  // The group's type and number are repeated on each item row, tying it to the
                  // header written above.
                  A252FmgTipMate = AV11FmgTipMate[AV26i-1];
                  A253FmgNroGrup = AV12FmgNroGrup[AV26i-1];
                  A254FmiNroSequ = AV18FmiNroSequ[AV26i-1][AV10iItem-1];
                  A631FmiNroEtiq = AV19FmiNroEtiq[AV26i-1][AV10iItem-1];
                  A629FmiCodSubC = AV20FmiCodSubc[AV26i-1][AV10iItem-1];
                  A630FmiIndNegr = AV21FmiIndNegr[AV26i-1][AV10iItem-1];
                  A635FmiValPref = AV22FmiValPref[AV26i-1][AV10iItem-1];
                  A636FmiValSufi = AV23FmiValSufi[AV26i-1][AV10iItem-1];
                  A633FmiValAnte = AV24FmiValAntP[AV26i-1][AV10iItem-1];
                  A634FmiValPost = AV25FmiValPosP[AV26i-1][AV10iItem-1];
                  A632FmiTipTrat = AV27FmiTipTrat[AV26i-1][AV10iItem-1];
                  // The parameter array puts A633FmiValAnte ahead of the prefix and suffix, which
                  // differs from the order of the assignments above. Values bind by position, so
                  // this list order is what counts.
                  pr_default.execute(1, new Object[] {A252FmgTipMate, A253FmgNroGrup, A254FmiNroSequ, A631FmiNroEtiq, A629FmiCodSubC, A630FmiIndNegr, A633FmiValAnte, A635FmiValPref, A636FmiValSufi, A634FmiValPost, A632FmiTipTrat});
                  pr_default.close(1);
                  // Flags MAT009 as updated in the smart cache after each item write.
                  dsDefault.SmartCacheProvider.SetUpdated("MAT009");
                  // Same status handling as the header insert: status 1 flags Gx_err, anything
                  // else clears it, and the loop continues either way.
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
               AV10iItem = (short)(AV10iItem+1);
            }
            // Commits after each group, so a group's header and items are committed together. An
            // exception in a later group leaves the earlier groups already committed.
            context.CommitDataStores("pmap103",pr_default);
            AV26i = (short)(AV26i+1);
         }
         // Commits again, closes connections for a standalone instance, and exits.
         cleanup();
      }

      /// <summary>
      /// Fills all 99 by 300 item slots, setting the sequence to 0 and each string field to a
      /// single space. This replaces the empty strings set by initialize, and the group arrays are
      /// not touched.
      /// </summary>
      protected void S111( )
      {
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            GX_J = 1;
            while ( GX_J <= 300 )
            {
               // A 0 sequence is the marker the write loop skips, so this pass decides which slots
               // count as empty.
               AV18FmiNroSequ[GX_I-1][GX_J-1] = 0;
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            GX_J = 1;
            while ( GX_J <= 300 )
            {
               AV19FmiNroEtiq[GX_I-1][GX_J-1] = " ";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            GX_J = 1;
            while ( GX_J <= 300 )
            {
               AV20FmiCodSubc[GX_I-1][GX_J-1] = " ";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            GX_J = 1;
            while ( GX_J <= 300 )
            {
               AV21FmiIndNegr[GX_I-1][GX_J-1] = " ";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            GX_J = 1;
            while ( GX_J <= 300 )
            {
               AV22FmiValPref[GX_I-1][GX_J-1] = " ";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            GX_J = 1;
            while ( GX_J <= 300 )
            {
               AV23FmiValSufi[GX_I-1][GX_J-1] = " ";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            GX_J = 1;
            while ( GX_J <= 300 )
            {
               AV24FmiValAntP[GX_I-1][GX_J-1] = " ";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            GX_J = 1;
            while ( GX_J <= 300 )
            {
               AV25FmiValPosP[GX_I-1][GX_J-1] = " ";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            GX_J = 1;
            while ( GX_J <= 300 )
            {
               AV27FmiTipTrat[GX_I-1][GX_J-1] = " ";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
      }

      /// <summary>
      /// Commits pending work on the Default store, closes cursors, closes connections only when
      /// this instance opened them (IsMain), then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pmap103",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Empty because each cursor call in executePrivate is followed directly by its own close.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates every array at a fixed size of 99 groups and 300 items per group. String
      /// elements are set to empty so that none is null when S111 or executePrivate reads or
      /// overwrites them.
      /// </summary>
      public override void initialize( )
      {
         AV11FmgTipMate = new string [99] ;
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            AV11FmgTipMate[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // No fill loop is needed here, since a new short array starts with every element at 0.
         AV12FmgNroGrup = new short [99] ;
         AV13FmgTipCont = new string [99] ;
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            AV13FmgTipCont[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV14FmgValCons = new string [99] ;
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            AV14FmgValCons[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV15FmgValPref = new string [99] ;
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            AV15FmgValPref[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV16FmgValSufi = new string [99] ;
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            AV16FmgValSufi[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV17FmgValPont = new string [99] ;
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            AV17FmgValPont[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // Jagged arrays: each of the 99 rows is allocated separately with 300 slots, so any index
         // of [group-1][item-1] within those bounds is valid.
         AV18FmiNroSequ = new short[99][] ;
         for ( GX_I = 0 ; GX_I < 99; GX_I++)
         {
            AV18FmiNroSequ[GX_I] = new short [300] ;
         }
         GX_I = 1;
         AV19FmiNroEtiq = new string[99][] ;
         for ( GX_I = 0 ; GX_I < 99; GX_I++)
         {
            AV19FmiNroEtiq[GX_I] = new string [300] ;
         }
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            GX_J = 1;
            while ( GX_J <= 300 )
            {
               AV19FmiNroEtiq[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         AV20FmiCodSubc = new string[99][] ;
         for ( GX_I = 0 ; GX_I < 99; GX_I++)
         {
            AV20FmiCodSubc[GX_I] = new string [300] ;
         }
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            GX_J = 1;
            while ( GX_J <= 300 )
            {
               AV20FmiCodSubc[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         AV21FmiIndNegr = new string[99][] ;
         for ( GX_I = 0 ; GX_I < 99; GX_I++)
         {
            AV21FmiIndNegr[GX_I] = new string [300] ;
         }
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            GX_J = 1;
            while ( GX_J <= 300 )
            {
               AV21FmiIndNegr[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         AV22FmiValPref = new string[99][] ;
         for ( GX_I = 0 ; GX_I < 99; GX_I++)
         {
            AV22FmiValPref[GX_I] = new string [300] ;
         }
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            GX_J = 1;
            while ( GX_J <= 300 )
            {
               AV22FmiValPref[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         AV23FmiValSufi = new string[99][] ;
         for ( GX_I = 0 ; GX_I < 99; GX_I++)
         {
            AV23FmiValSufi[GX_I] = new string [300] ;
         }
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            GX_J = 1;
            while ( GX_J <= 300 )
            {
               AV23FmiValSufi[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         AV24FmiValAntP = new string[99][] ;
         for ( GX_I = 0 ; GX_I < 99; GX_I++)
         {
            AV24FmiValAntP[GX_I] = new string [300] ;
         }
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            GX_J = 1;
            while ( GX_J <= 300 )
            {
               AV24FmiValAntP[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         AV25FmiValPosP = new string[99][] ;
         for ( GX_I = 0 ; GX_I < 99; GX_I++)
         {
            AV25FmiValPosP[GX_I] = new string [300] ;
         }
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            GX_J = 1;
            while ( GX_J <= 300 )
            {
               AV25FmiValPosP[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         AV27FmiTipTrat = new string[99][] ;
         for ( GX_I = 0 ; GX_I < 99; GX_I++)
         {
            AV27FmiTipTrat[GX_I] = new string [300] ;
         }
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            GX_J = 1;
            while ( GX_J <= 300 )
            {
               AV27FmiTipTrat[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         A252FmgTipMate = "";
         A624FmgTipCont = "";
         A625FmgValCons = "";
         A627FmgValPref = "";
         A628FmgValSufi = "";
         A626FmgValPont = "";
         Gx_emsg = "";
         A631FmiNroEtiq = "";
         A629FmiCodSubC = "";
         A630FmiIndNegr = "";
         A635FmiValPref = "";
         A636FmiValSufi = "";
         A633FmiValAnte = "";
         A634FmiValPost = "";
         A632FmiTipTrat = "";
         // Creates the provider for the Default store from the cursor definitions in
         // pmap103__default. It takes two empty entries, as many as the cursor numbers 0 and 1
         // that executePrivate uses.
         pr_default = new DataStoreProvider(context, new pmap103__default(),
            new Object[][] {
               new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // The run starts with no error flagged.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Number of groups filled so far. After filling it is 2, and it bounds the write loop.
      /// </summary>
      private short AV8iGrupo ;
      /// <summary>
      /// Current item number within a group while filling, reused as the slot index while writing.
      /// </summary>
      private short AV10iItem ;
      private short[] AV12FmgNroGrup ;
      /// <summary>
      /// Item sequence per group and slot. A value of 0 marks an empty slot that the write loop
      /// skips.
      /// </summary>
      private short[][] AV18FmiNroSequ ;
      /// <summary>
      /// 1-based group index for the write loop.
      /// </summary>
      private short AV26i ;
      /// <summary>
      /// A-prefixed fields hold one row's column values just before each cursor call, copied from
      /// the arrays.
      /// </summary>
      private short A253FmgNroGrup ;
      private short A254FmiNroSequ ;
      private int GX_INS137 ;
      private int GX_INS138 ;
      /// <summary>
      /// Loop counters for the fill loops in initialize and S111.
      /// </summary>
      private int GX_I ;
      private int GX_J ;
      /// <summary>
      /// Group header arrays with one slot per group, 99 in all, indexed by group number minus 1.
      /// </summary>
      private string[] AV11FmgTipMate ;
      private string[] AV13FmgTipCont ;
      private string[] AV14FmgValCons ;
      private string[] AV15FmgValPref ;
      private string[] AV16FmgValSufi ;
      private string[] AV17FmgValPont ;
      /// <summary>
      /// Item field grids indexed by group and then slot, each 99 by 300 like AV18FmiNroSequ and
      /// filled in step with it.
      /// </summary>
      private string[][] AV19FmiNroEtiq ;
      private string[][] AV20FmiCodSubc ;
      private string[][] AV21FmiIndNegr ;
      private string[][] AV22FmiValPref ;
      private string[][] AV23FmiValSufi ;
      private string[][] AV24FmiValAntP ;
      private string[][] AV25FmiValPosP ;
      private string[][] AV27FmiTipTrat ;
      private string A252FmgTipMate ;
      private string A624FmgTipCont ;
      private string A625FmgValCons ;
      private string A627FmgValPref ;
      private string A628FmgValSufi ;
      private string A626FmgValPont ;
      private string Gx_emsg ;
      private string A631FmiNroEtiq ;
      private string A629FmiCodSubC ;
      private string A630FmiIndNegr ;
      private string A635FmiValPref ;
      private string A636FmiValSufi ;
      private string A633FmiValAnte ;
      private string A634FmiValPost ;
      private string A632FmiTipTrat ;
      /// <summary>
      /// Checked right after S111 to decide whether the run ends early.
      /// </summary>
      private bool returnInSub ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

}
