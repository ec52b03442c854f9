/*
 * Builds seven fixed group definitions for material type "TA1", each with its own ordered items,
 * in in-memory arrays, then writes them to table MAT008 (one row per group) and table MAT009 (one
 * row per item). execute, or executeSubmit on a pool thread, calls initialize first, which
 * allocates arrays of 99 groups by 300 item slots and the data provider. executePrivate then
 * clears the item arrays through S111 and fills the groups using 1-based counters. It then walks
 * the groups, inserting each group row followed by every item slot whose sequence is above zero.
 * Work is committed after each group and again in cleanup, which closes connections only when this
 * instance created its own context.
 */
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// All working state lives in instance fields, so an instance is built for one run;
   /// executeSubmit creates a fresh instance rather than reusing this one.
   /// </summary>
   public class pmap109 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Number of groups filled so far, and while filling, the 1-based index of the current group;
      /// after the last block it is 7, which is the upper bound of the insert loop.
      /// </summary>
      private short AV8iGrupo ;
      /// <summary>
      /// 1-based index of the current item inside the current group, reset to 0 at each new group;
      /// the insert phase reuses it as the slot counter from 1 to 300.
      /// </summary>
      private short AV10iItem ;
      /// <summary>
      /// Per-group columns for MAT008, each sized 99 and indexed by group number minus 1; slots
      /// past the last filled group are never read because the insert loop stops at AV8iGrupo.
      /// </summary>
      private short[] AV12FmgNroGrup ;
      private String[] AV11FmgTipMate ;
      private String[] AV13FmgTipCont ;
      private String[] AV14FmgValCons ;
      private String[] AV15FmgValPref ;
      private String[] AV16FmgValSufi ;
      private String[] AV17FmgValPont ;
      /// <summary>
      /// Per-item columns for MAT009, each 99 groups by 300 slots and indexed [group-1][item-1]; a
      /// sequence above 0 marks a slot as in use, since S111 sets every sequence to 0 first.
      /// </summary>
      private short[][] AV18FmiNroSequ ;
      private String[][] AV19FmiNroEtiq ;
      private String[][] AV20FmiCodSubc ;
      private String[][] AV21FmiIndNegr ;
      private String[][] AV22FmiValPref ;
      private String[][] AV23FmiValSufi ;
      private String[][] AV24FmiValAntP ;
      private String[][] AV25FmiValPosP ;
      private String[][] AV27FmiTipTrat ;
      /// <summary>
      /// Group counter of the insert loop, running from 1 up to AV8iGrupo.
      /// </summary>
      private short AV26i ;
      /// <summary>
      /// Staging fields: copied from the arrays just before each insert and passed as the statement
      /// parameters.
      /// </summary>
      private String A252FmgTipMate ;
      private short A253FmgNroGrup ;
      private String A624FmgTipCont ;
      private String A625FmgValCons ;
      private String A627FmgValPref ;
      private String A628FmgValSufi ;
      private String A626FmgValPont ;
      private short A254FmiNroSequ ;
      /// <summary>
      /// Set after each insert: the GXM_noupdate message when the statement status is 1, otherwise
      /// empty.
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
      private int GX_INS137 ;
      private int GX_INS138 ;
      /// <summary>
      /// Loop counters shared by initialize and S111; they are fields rather than locals, so every
      /// loop resets them before use.
      /// </summary>
      private int GX_I ;
      private int GX_J ;
      /// <summary>
      /// Checked right after S111; when true, executePrivate runs cleanup and returns before any
      /// group is filled.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Default data store, used after each insert to flag the table as changed in its smart
      /// cache.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the two inserts by statement index, 0 for MAT008 and 1 for MAT009; created in
      /// initialize, so it is null until then.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, so IsMain is true and
      /// cleanup will close the connections.
      /// </summary>
      public pmap109( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and IsMain false
      /// keeps cleanup from closing connections the caller still holds.
      /// </summary>
      public pmap109( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously; initialize must come first because it allocates every array and the
      /// provider that executePrivate indexes into, which would otherwise be null.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the run on a thread-pool thread and returns without waiting; the work is done by a
      /// new instance with its own context, configured from this instance's submit settings.
      /// </summary>
      public void executeSubmit( )
      {
         pmap109 objpmap109;
         objpmap109 = new pmap109();
         objpmap109.context.SetSubmitInitialConfig(context);
         // initialize runs here on the calling thread, so the worker thread only executes
         // executePrivate.
         objpmap109.initialize();
         // The callback is wrapped by PropagateCulture and receives the new instance as its state
         // object.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpmap109);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         // Runs the instance passed as state, not this one, so all state used belongs to the
         // submitted copy.
         try
         {
            ((pmap109)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Fills the groups in order, then inserts them. Every block follows one pattern: advance
      /// AV8iGrupo, reset AV10iItem to 0, and write the group columns at AV8iGrupo-1. Then, for
      /// each item, it advances AV10iItem and writes the item columns at
      /// [AV8iGrupo-1][AV10iItem-1]. Adding a group means copying that pattern; more than 99
      /// groups, or more than 300 items in one group, would index past the arrays.
      /// </summary>
      void executePrivate( )
      {
         // Both counters start at 0 and each block increments before writing, so the first group
         // lands at index 0.
         AV8iGrupo = 0;
         AV10iItem = 0;
         // S111 sets every item sequence to 0 and every item string to a single space, so only
         // slots written below carry a positive sequence.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Group 1, with nine items; counters are 1-based and arrays 0-based, hence the -1 on
         // every index.
         AV8iGrupo = (short)(AV8iGrupo+1);
         AV10iItem = 0;
         AV11FmgTipMate[AV8iGrupo-1] = "TA1";
         // The stored group number is the group's 1-based position, so groups are numbered 1 to 7
         // in the order written here.
         AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
         AV13FmgTipCont[AV8iGrupo-1] = "1";
         AV14FmgValCons[AV8iGrupo-1] = " ";
         AV15FmgValPref[AV8iGrupo-1] = " ";
         AV16FmgValSufi[AV8iGrupo-1] = " ";
         AV17FmgValPont[AV8iGrupo-1] = ".";
         AV10iItem = (short)(AV10iItem+1);
         // The sequence equals the item's 1-based position in its group, so group 1 carries 1 to
         // 9; it is also the marker the insert loop tests.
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
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "110";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2";
         // Example: the third item of group 1 is stored at [0][2] with sequence 3, FmiNroEtiq
         // "110", subfield "b" and FmiValAntP ".".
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
         // Group 2, with two items; AV10iItem restarts at 0, so its sequences are again 1 and 2.
         AV8iGrupo = (short)(AV8iGrupo+1);
         AV10iItem = 0;
         AV11FmgTipMate[AV8iGrupo-1] = "TA1";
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
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "S";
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
         // Group 3 carries the constant text "Orientador:" and one item.
         AV8iGrupo = (short)(AV8iGrupo+1);
         AV10iItem = 0;
         AV11FmgTipMate[AV8iGrupo-1] = "TA1";
         AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
         AV13FmgTipCont[AV8iGrupo-1] = "1";
         AV14FmgValCons[AV8iGrupo-1] = "Orientador:";
         AV15FmgValPref[AV8iGrupo-1] = " ";
         AV16FmgValSufi[AV8iGrupo-1] = " ";
         AV17FmgValPont[AV8iGrupo-1] = ".";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "502";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "g";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         // Group 4, with three items.
         AV8iGrupo = (short)(AV8iGrupo+1);
         AV10iItem = 0;
         AV11FmgTipMate[AV8iGrupo-1] = "TA1";
         AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
         AV13FmgTipCont[AV8iGrupo-1] = "1";
         AV14FmgValCons[AV8iGrupo-1] = " ";
         AV15FmgValPref[AV8iGrupo-1] = " ";
         AV16FmgValSufi[AV8iGrupo-1] = " ";
         AV17FmgValPont[AV8iGrupo-1] = ".";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "502";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "d";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "300";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "300";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         // Group 5, with four items.
         AV8iGrupo = (short)(AV8iGrupo+1);
         AV10iItem = 0;
         AV11FmgTipMate[AV8iGrupo-1] = "TA1";
         AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
         AV13FmgTipCont[AV8iGrupo-1] = "1";
         AV14FmgValCons[AV8iGrupo-1] = " ";
         AV15FmgValPref[AV8iGrupo-1] = " ";
         AV16FmgValSufi[AV8iGrupo-1] = " ";
         AV17FmgValPont[AV8iGrupo-1] = ".";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "502";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "502";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "c";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "c";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         // Group 6 carries the constant text "Disponível em:" and one item.
         AV8iGrupo = (short)(AV8iGrupo+1);
         AV10iItem = 0;
         AV11FmgTipMate[AV8iGrupo-1] = "TA1";
         AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
         AV13FmgTipCont[AV8iGrupo-1] = "1";
         AV14FmgValCons[AV8iGrupo-1] = "Disponível em:";
         AV15FmgValPref[AV8iGrupo-1] = " ";
         AV16FmgValSufi[AV8iGrupo-1] = " ";
         AV17FmgValPont[AV8iGrupo-1] = ".";
         AV10iItem = (short)(AV10iItem+1);
         AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
         AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "856";
         AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "u";
         AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
         AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
         AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
         AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
         AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
         // Group 7 differs in FmgTipCont "4" and an empty constant, and gets no items; its slots
         // keep sequence 0 from S111, so only its MAT008 row is inserted.
         AV8iGrupo = (short)(AV8iGrupo+1);
         AV10iItem = 0;
         AV11FmgTipMate[AV8iGrupo-1] = "TA1";
         AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
         AV13FmgTipCont[AV8iGrupo-1] = "4";
         AV14FmgValCons[AV8iGrupo-1] = "";
         AV15FmgValPref[AV8iGrupo-1] = " ";
         AV16FmgValSufi[AV8iGrupo-1] = " ";
         AV17FmgValPont[AV8iGrupo-1] = ".";
         // Insert phase, with AV8iGrupo now at 7. For each group the MAT008 row goes in first,
         // then its items, then a commit, so a group and its items are committed together before
         // the next group starts.
         AV26i = 1;
         while ( AV26i <= AV8iGrupo )
         {
            // Copies group AV26i's columns into the staging fields passed to statement 0.
            A252FmgTipMate = AV11FmgTipMate[AV26i-1];
            A253FmgNroGrup = AV12FmgNroGrup[AV26i-1];
            A624FmgTipCont = AV13FmgTipCont[AV26i-1];
            A625FmgValCons = AV14FmgValCons[AV26i-1];
            A627FmgValPref = AV15FmgValPref[AV26i-1];
            A628FmgValSufi = AV16FmgValSufi[AV26i-1];
            A626FmgValPont = AV17FmgValPont[AV26i-1];
            /*
               INSERT RECORD ON TABLE MAT008

            */
            pr_default.execute(0, new Object[] {A252FmgTipMate, A253FmgNroGrup, A624FmgTipCont, A625FmgValCons, A627FmgValPref, A628FmgValSufi, A626FmgValPont});
            // Statement 0 is closed straight after it executes, and its status is read after the
            // close; every group reuses the same statement index.
            pr_default.close(0);
            // Flags MAT008 as modified in the smart cache, so cached reads of that table are not
            // reused after this insert.
            dsDefault.SmartCacheProvider.SetUpdated("MAT008");
            // Status 1 sets Gx_err to 1 and loads the GXM_noupdate message but does not stop the
            // loop; the next insert overwrites both, so after the run they reflect only the last
            // insert.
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
            // Scans all 300 slots of the group, not just the filled ones. Example: for group 2 it
            // inserts slots 1 and 2 and skips slots 3 to 300.
            AV10iItem = 1;
            while ( AV10iItem <= 300 )
            {
               // Only positive sequences are inserted; an item written with sequence 0 would be
               // skipped without notice.
               if ( AV18FmiNroSequ[AV26i-1][AV10iItem-1] > 0 )
               {
                  // Group type and number come from the group arrays, so each item row carries the
                  // key of the group row inserted just before it.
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
                  /*
                     INSERT RECORD ON TABLE MAT009

                  */
                  pr_default.execute(1, new Object[] {A252FmgTipMate, A253FmgNroGrup, A254FmiNroSequ, A631FmiNroEtiq, A629FmiCodSubC, A630FmiIndNegr, A633FmiValAnte, A635FmiValPref, A636FmiValSufi, A634FmiValPost, A632FmiTipTrat});
                  // The parameter array just executed is positional, and FmiValAnte comes before
                  // FmiValPref and FmiValSufi there, unlike the assignment order above; reordering
                  // it would bind values to different columns.
                  pr_default.close(1);
                  // The same smart-cache flag, here for the item table.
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
            // Commits once per group, so if a later group fails, the earlier groups stay
            // committed.
            context.CommitDataStores( "pmap109", pr_default);
            AV26i = (short)(AV26i+1);
         }
         // cleanup commits again, closes cursors and, for a standalone run, the connections.
         cleanup();
      }

      /// <summary>
      /// Resets the nine item arrays over the full 99 by 300 range: each sequence to 0 and each
      /// string column to a single space. It leaves the group arrays untouched; those keep the
      /// empty strings set by initialize.
      /// </summary>
      protected void S111( )
      {
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            GX_J = 1;
            while ( GX_J <= 300 )
            {
               // Sequence 0 is the empty-slot marker that the insert loop relies on.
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
               // String slots become a single space, overwriting the empty strings that initialize
               // put there.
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
      /// Reached at the end of every path through executePrivate, including the early return after
      /// S111. The commit covers anything not yet committed, and connections are closed only when
      /// this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pmap109", pr_default);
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
      /// Allocates every array at its fixed size before use. Group columns get 99 slots of empty
      /// strings; group numbers stay at the default 0. Item columns get 99 rows of 300 slots, with
      /// strings set to empty and sequences left at 0. It also creates the provider and clears
      /// Gx_err. Called by execute, and by executeSubmit on the new instance, before
      /// executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV11FmgTipMate = new String[99] ;
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            // Empty strings rather than null, so every group column holds a string even in unused
            // slots.
            AV11FmgTipMate[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV12FmgNroGrup = new short[99] ;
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
         // Jagged arrays: each of the 99 rows gets its own 300-slot array, so every row must be
         // allocated here before anything indexes into it.
         AV18FmiNroSequ = new short[99][] ;
         for (GX_I = 0; GX_I < 99; GX_I++)
         {
            AV18FmiNroSequ[GX_I] = new short[300];
         }
         GX_I = 1;
         AV19FmiNroEtiq = new String[99][] ;
         for (GX_I = 0; GX_I < 99; GX_I++)
         {
            AV19FmiNroEtiq[GX_I] = new String[300];
         }
         GX_I = 1;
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
         AV20FmiCodSubc = new String[99][] ;
         for (GX_I = 0; GX_I < 99; GX_I++)
         {
            AV20FmiCodSubc[GX_I] = new String[300];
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
         for (GX_I = 0; GX_I < 99; GX_I++)
         {
            AV21FmiIndNegr[GX_I] = new String[300];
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
         for (GX_I = 0; GX_I < 99; GX_I++)
         {
            AV22FmiValPref[GX_I] = new String[300];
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
         for (GX_I = 0; GX_I < 99; GX_I++)
         {
            AV23FmiValSufi[GX_I] = new String[300];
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
         for (GX_I = 0; GX_I < 99; GX_I++)
         {
            AV24FmiValAntP[GX_I] = new String[300];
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
         for (GX_I = 0; GX_I < 99; GX_I++)
         {
            AV25FmiValPosP[GX_I] = new String[300];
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
         for (GX_I = 0; GX_I < 99; GX_I++)
         {
            AV27FmiTipTrat[GX_I] = new String[300];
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
         // Staging fields start as empty strings; each insert overwrites them from the arrays.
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
         // Built with statements from pmap109__default and two empty inner arrays; executePrivate
         // uses statements 0 and 1 on it.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pmap109__default(),
            new Object[][] {
            new Object[] {
            }
            , new Object[] {
            }
            }
         );
         // Starts with no error; each insert then sets Gx_err from its own statement status.
         context.Gx_err = 0;
      }

   }

}
