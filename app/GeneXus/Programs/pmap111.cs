/*
 * Writes a fixed set of group rows and item rows to the Default data store. It first builds four
 * groups in memory, then writes each group through cursor 0 and each of that group's items through
 * cursor 1. It can run synchronously through execute, which initializes and then runs on the
 * calling thread, or through executeSubmit, which runs a freshly initialized copy on a thread-pool
 * thread. initialize must run first, because it allocates the 99-slot group arrays, the 99-by-300
 * item arrays and the data store provider. S111 then clears the item arrays so that a sequence of
 * zero marks an unused slot. Work is committed once per group and again in cleanup, which closes
 * connections only when the instance created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   /// <summary>
   /// All working state lives in instance fields: the counters, the arrays and the A parameter
   /// holders. One instance therefore cannot safely run two executions at once, and executeSubmit
   /// gets around this by doing its work on a new instance.
   /// </summary>
   public class pmap111 : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Creates and owns a new context and marks the instance as main, so cleanup closes the
      /// connections afterwards. The data stores are loaded into the new context before the Default
      /// store is looked up, because the lookup needs them to be loaded.
      /// </summary>
      public pmap111( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Uses the caller's context and does not load data stores itself, so it relies on that
      /// context already having the Default store. IsMain is false, which leaves the caller's
      /// connections open after cleanup.
      /// </summary>
      public pmap111( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must come before executePrivate, since it allocates every array and the
      /// provider that executePrivate reads and writes.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         // A separate instance, with its own context, counters and arrays, does the queued work,
         // so the pool thread never touches this instance's fields.
         pmap111 objpmap111;
         objpmap111 = new pmap111();
         // The submit settings are copied from the caller's context into the new instance's
         // context before initialize runs on it.
         objpmap111.context.SetSubmitInitialConfig(context);
         objpmap111.initialize();
         // The new instance is passed as the callback's state object. executeSubmit returns as
         // soon as the work item is queued, without waiting for it or reporting its outcome to the
         // caller.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpmap111);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         // executePrivate runs on the instance passed as state, which is the submitted copy, not
         // the instance that owns this method.
         try
         {
            ((pmap111)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Builds four groups in memory, then writes them in order. AV8iGrupo and AV10iItem are
      /// one-based, so each array slot is the counter minus one.
      /// </summary>
      void executePrivate( )
      {
         // Both counters start at zero, and each group or item is added by incrementing first. The
         // first group therefore lands in slot 0 with group number 1.
         AV8iGrupo = 0;
         AV10iItem = 0;
         // S111 must run before any item is filled. It resets every item sequence to 0, and the
         // write loop below treats a sequence of 0 as an empty slot.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Group 1 gets ten items, from label 100 subfield a through label 711 subfield b. Every
         // group here has type ANM and a group number equal to its position.
         AV8iGrupo = (short)(AV8iGrupo+1);
         AV10iItem = 0;
         // Group fields use one-dimensional arrays indexed by group, and item fields add a second
         // dimension for the item. More than 99 groups, or more than 300 items in one group, would
         // run past the array bounds.
         AV11FmgTipMate[AV8iGrupo-1] = "ANM";
         AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
         AV13FmgTipCont[AV8iGrupo-1] = "1";
         AV14FmgValCons[AV8iGrupo-1] = " ";
         AV15FmgValPref[AV8iGrupo-1] = " ";
         AV16FmgValSufi[AV8iGrupo-1] = " ";
         AV17FmgValPont[AV8iGrupo-1] = ".";
         AV10iItem = (short)(AV10iItem+1);
         // The sequence is copied from the counter, so the ten items of this group receive
         // sequences 1 to 10. Every later group restarts at 1.
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "100";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "5";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "100";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "e";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "5";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "110";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "110";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ".";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "111";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "700";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "5";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "710";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "710";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ")";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "711";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "711";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         // Group 2 holds two items, label 245 subfields a and b, with sequences 1 and 2.
         AV8iGrupo = (short)(AV8iGrupo+1);
         AV10iItem = 0;
         AV11FmgTipMate[AV8iGrupo-1] = "ANM";
         AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
         AV13FmgTipCont[AV8iGrupo-1] = "1";
         AV14FmgValCons[AV8iGrupo-1] = " ";
         AV15FmgValPref[AV8iGrupo-1] = " ";
         AV16FmgValSufi[AV8iGrupo-1] = " ";
         AV17FmgValPont[AV8iGrupo-1] = ".";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "245";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "245";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ":";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         // Group 3 has content type 2 and a constant value but no items. AV10iItem stays 0, every
         // item slot of this group keeps the zero that S111 gave it, and the write loop writes
         // only the group row.
         AV8iGrupo = (short)(AV8iGrupo+1);
         AV10iItem = 0;
         AV11FmgTipMate[AV8iGrupo-1] = "ANM";
         AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
         AV13FmgTipCont[AV8iGrupo-1] = "2";
         AV14FmgValCons[AV8iGrupo-1] = "<i>In:</i>";
         AV15FmgValPref[AV8iGrupo-1] = " ";
         AV16FmgValSufi[AV8iGrupo-1] = " ";
         AV17FmgValPont[AV8iGrupo-1] = ".";
         // Group 4, the last, has six items on label 773 with subfields a, t, d, g, k and z. Only
         // subfield t has the indicator S; the others have N.
         AV8iGrupo = (short)(AV8iGrupo+1);
         AV10iItem = 0;
         AV11FmgTipMate[AV8iGrupo-1] = "ANM";
         AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
         AV13FmgTipCont[AV8iGrupo-1] = "1";
         AV14FmgValCons[AV8iGrupo-1] = " ";
         AV15FmgValPref[AV8iGrupo-1] = " ";
         AV16FmgValSufi[AV8iGrupo-1] = " ";
         AV17FmgValPont[AV8iGrupo-1] = ".";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "773";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ".";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "773";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "t";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "S";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ".";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "773";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "d";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ".";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "773";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "g";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ".";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "773";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "k";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ").";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "773";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "z";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         // AV8iGrupo now holds 4, the number of groups built, and it bounds the write loop. Group
         // slots beyond it are never read, which is why S111 does not need to clear the group
         // arrays.
         AV26i = 1;
         while ( AV26i <= AV8iGrupo )
         {
            // The group's values are copied into the A fields that make up cursor 0's parameter
            // list.
            A252FmgTipMate = AV11FmgTipMate[AV26i-1];
            A253FmgNroGrup = AV12FmgNroGrup[AV26i-1];
            A624FmgTipCont = AV13FmgTipCont[AV26i-1];
            A625FmgValCons = AV14FmgValCons[AV26i-1];
            A627FmgValPref = AV15FmgValPref[AV26i-1];
            A628FmgValSufi = AV16FmgValSufi[AV26i-1];
            A626FmgValPont = AV17FmgValPont[AV26i-1];
            // Cursor 0 receives the seven group values in this order. The order has to match that
            // cursor's parameter definition in pmap111__default.
            pr_default.execute(0, new Object[] {A252FmgTipMate, A253FmgNroGrup, A624FmgTipCont, A625FmgValCons, A627FmgValPref, A628FmgValSufi, A626FmgValPont});
            pr_default.close(0);
            // MAT008 is marked as changed in the smart cache after every group statement, whatever
            // status the statement returned.
            dsDefault.SmartCacheProvider.SetUpdated("MAT008");
            // A status of 1 sets the error flag and the GXM_noupdate message, and any other status
            // clears them. Each statement overwrites the previous outcome, so after the loop
            // Gx_err and Gx_emsg describe only the last statement run.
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
            // Scans all 300 item slots of the group instead of stopping at the last filled one,
            // and the sequence test skips empty slots. For example, group 2 writes slots 1 and 2
            // and skips slots 3 to 300.
            AV10iItem = 1;
            while ( AV10iItem <= 300 )
            {
               if ( AV18FmiNroSequ[AV26i-1][AV10iItem-1] > 0 )
               {
                  A252FmgTipMate = AV11FmgTipMate[AV26i-1];
                  A253FmgNroGrup = AV12FmgNroGrup[AV26i-1];
                  // The item row carries its group's type and number plus its own sequence, which
                  // ties it to the group row written just before.
                  A254FmiNroSequ = AV18FmiNroSequ[AV26i-1][AV10iItem-1];
                  A631FmiNroEtiq = AV19FmiNroEtiq[AV26i-1][AV10iItem-1];
                  A629FmiCodSubC = AV20FmiCodSubc[AV26i-1][AV10iItem-1];
                  A630FmiIndNegr = AV21FmiIndNegr[AV26i-1][AV10iItem-1];
                  A635FmiValPref = AV22FmiValPref[AV26i-1][AV10iItem-1];
                  A636FmiValSufi = AV23FmiValSufi[AV26i-1][AV10iItem-1];
                  A633FmiValAnte = AV24FmiValAntP[AV26i-1][AV10iItem-1];
                  A634FmiValPost = AV25FmiValPosP[AV26i-1][AV10iItem-1];
                  A632FmiTipTrat = AV27FmiTipTrat[AV26i-1][AV10iItem-1];
                  // The parameters are passed in a different order from the assignments above: the
                  // before-value comes ahead of the prefix and suffix, and the after-value ahead
                  // of the treatment type. This order, not the assignment order, is what must line
                  // up with cursor 1, and reordering it would move values into other columns.
                  pr_default.execute(1, new Object[] {A252FmgTipMate, A253FmgNroGrup, A254FmiNroSequ, A631FmiNroEtiq, A629FmiCodSubC, A630FmiIndNegr, A633FmiValAnte, A635FmiValPref, A636FmiValSufi, A634FmiValPost, A632FmiTipTrat});
                  pr_default.close(1);
                  // MAT009 is marked as changed after every item statement, even when its status
                  // is 1.
                  dsDefault.SmartCacheProvider.SetUpdated("MAT009");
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
            // Commits once per group, so a group and its items are committed together. Groups
            // committed earlier stay written if a later group fails.
            context.CommitDataStores( "pmap111",pr_default);
            AV26i = (short)(AV26i+1);
         }
         cleanup();
      }

      /// <summary>
      /// Resets all nine item arrays over their full 99-by-300 range: sequences go to 0 and the
      /// eight string arrays to a single space. The write loop depends only on the zeroed sequences
      /// to skip slots. The group arrays are left alone, since only groups up to AV8iGrupo are
      /// read.
      /// </summary>
      protected void S111( )
      {
         // Each pass walks rows 1 to 99 and columns 1 to 300 one-based and subtracts one for the
         // array index. GX_I and GX_J are the same fields that initialize uses.
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            GX_J = 1;
            while ( GX_J <= 300 )
            {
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
      /// Commits any outstanding work, which repeats the last per-group commit from executePrivate.
      /// It then closes connections only for an instance that created its own context, so a shared
      /// context stays open for its owner.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pmap111",pr_default);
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
      /// Allocates every array before use: six string arrays and one number array of 99 group
      /// slots, plus nine jagged item arrays of 99 rows by 300 columns. It also builds the provider
      /// for the two cursors.
      /// </summary>
      public override void initialize( )
      {
         AV11FmgTipMate = new String[99] ;
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            AV11FmgTipMate[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // The number arrays are not filled explicitly, because a new short array already holds
         // zeros.
         AV12FmgNroGrup = new short[99];
         AV13FmgTipCont = new String[99] ;
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            AV13FmgTipCont[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV14FmgValCons = new String[99] ;
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            AV14FmgValCons[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV15FmgValPref = new String[99] ;
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            AV15FmgValPref[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV16FmgValSufi = new String[99] ;
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            AV16FmgValSufi[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV17FmgValPont = new String[99] ;
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            AV17FmgValPont[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // A jagged array needs each row allocated separately. The outer allocation alone leaves
         // every row null, and indexing into a null row would throw.
         AV18FmiNroSequ = new short[99][] ;
         GX_I = 0;
         while ( GX_I < 99 )
         {
            AV18FmiNroSequ[GX_I] = new short[300];
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         AV19FmiNroEtiq = new String[99][] ;
         GX_I = 0;
         while ( GX_I < 99 )
         {
            AV19FmiNroEtiq[GX_I] = new String[300];
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            GX_J = 1;
            while ( GX_J <= 300 )
            {
               // A new string row holds nulls, so every element is set to the empty string here.
               // S111 later overwrites these elements with a single space.
               AV19FmiNroEtiq[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         AV20FmiCodSubc = new String[99][] ;
         GX_I = 0;
         while ( GX_I < 99 )
         {
            AV20FmiCodSubc[GX_I] = new String[300];
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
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
         AV21FmiIndNegr = new String[99][] ;
         GX_I = 0;
         while ( GX_I < 99 )
         {
            AV21FmiIndNegr[GX_I] = new String[300];
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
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
         AV22FmiValPref = new String[99][] ;
         GX_I = 0;
         while ( GX_I < 99 )
         {
            AV22FmiValPref[GX_I] = new String[300];
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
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
         AV23FmiValSufi = new String[99][] ;
         GX_I = 0;
         while ( GX_I < 99 )
         {
            AV23FmiValSufi[GX_I] = new String[300];
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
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
         AV24FmiValAntP = new String[99][] ;
         GX_I = 0;
         while ( GX_I < 99 )
         {
            AV24FmiValAntP[GX_I] = new String[300];
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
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
         AV25FmiValPosP = new String[99][] ;
         GX_I = 0;
         while ( GX_I < 99 )
         {
            AV25FmiValPosP[GX_I] = new String[300];
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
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
         AV27FmiTipTrat = new String[99][] ;
         GX_I = 0;
         while ( GX_I < 99 )
         {
            AV27FmiTipTrat[GX_I] = new String[300];
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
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
         // The A fields hold one row's values between assignment and cursor execution. They start
         // out empty.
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
         // The provider wraps pmap111__default with one empty entry for each cursor, 0 and 1.
         // These match the two cursor indexes that executePrivate executes and closes.
         pr_default = new DataStoreProvider(context, new pmap111__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // The error flag starts cleared, so a run that executes no statement ends with Gx_err at
         // 0.
         context.Gx_err = 0;
      }

      private int GX_INS137 ;
      private int GX_INS138 ;
      /// <summary>
      /// Loop counters shared by initialize and S111, one-based in the fill loops and zero-based in
      /// the row allocation loops.
      /// </summary>
      private int GX_I ;
      private int GX_J ;
      /// <summary>
      /// One-based count of the groups built so far. After the build it equals the number of groups
      /// to write.
      /// </summary>
      private short AV8iGrupo ;
      /// <summary>
      /// One-based position of the current item within its group. It is reset to 0 at each new
      /// group and reused as the slot counter in the write loop.
      /// </summary>
      private short AV10iItem ;
      /// <summary>
      /// Group numbers by slot, each equal to its slot index plus one.
      /// </summary>
      private short[] AV12FmgNroGrup ;
      /// <summary>
      /// Item sequences by group and slot. A zero marks an unused slot, and the write loop skips
      /// it.
      /// </summary>
      private short[][] AV18FmiNroSequ ;
      /// <summary>
      /// One-based index of the group being written, running from 1 to AV8iGrupo.
      /// </summary>
      private short AV26i ;
      private short A253FmgNroGrup ;
      private short A254FmiNroSequ ;
      /// <summary>
      /// Group values by slot, read in the write loop only for slots 0 to AV8iGrupo minus one.
      /// </summary>
      private String[] AV11FmgTipMate ;
      private String[] AV13FmgTipCont ;
      private String[] AV14FmgValCons ;
      private String[] AV15FmgValPref ;
      private String[] AV16FmgValSufi ;
      private String[] AV17FmgValPont ;
      /// <summary>
      /// Item values by group and slot, filled in step with AV18FmiNroSequ.
      /// </summary>
      private String[][] AV19FmiNroEtiq ;
      private String[][] AV20FmiCodSubc ;
      private String[][] AV21FmiIndNegr ;
      private String[][] AV22FmiValPref ;
      private String[][] AV23FmiValSufi ;
      private String[][] AV24FmiValAntP ;
      private String[][] AV25FmiValPosP ;
      private String[][] AV27FmiTipTrat ;
      /// <summary>
      /// Parameter holders for the two cursors. A252FmgTipMate and A253FmgNroGrup feed both cursor
      /// 0 and cursor 1.
      /// </summary>
      private String A252FmgTipMate ;
      private String A624FmgTipCont ;
      private String A625FmgValCons ;
      private String A627FmgValPref ;
      private String A628FmgValSufi ;
      private String A626FmgValPont ;
      /// <summary>
      /// Message for the status of the last statement run, empty after any status other than 1.
      /// </summary>
      private String Gx_emsg ;
      private String A631FmiNroEtiq ;
      private String A629FmiCodSubC ;
      private String A630FmiIndNegr ;
      private String A635FmiValPref ;
      private String A636FmiValSufi ;
      private String A633FmiValAnte ;
      private String A634FmiValPost ;
      private String A632FmiTipTrat ;
      private bool returnInSub ;
      /// <summary>
      /// Default data store, used here for the smart-cache update marks.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider that executes cursors 0 and 1 and is passed to each commit.
      /// </summary>
      private IDataStoreProvider pr_default ;
   }

}
