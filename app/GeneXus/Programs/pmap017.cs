/*
 * Writes a fixed set of seven groups, 32 items in all, to the data store through two cursors: one
 * for group rows and one for item rows. initialize allocates parallel arrays, one per field, sized
 * for 99 groups of 300 item slots each, and creates the cursor provider. executePrivate then
 * clears the item arrays, fills them in code, and walks them to issue the writes. The arrays and
 * the group and item counters are instance state shared by these steps, so initialize must run
 * before executePrivate on the same instance. execute does this on the caller's thread, while
 * executeSubmit hands a fresh instance to the thread pool.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	public class pmap017 : GXProcedure {
		/// <summary>
		/// Group counter while building. After the last group it holds the number of groups built,
		/// 7, and that number bounds the write loop.
		/// </summary>
		private short AV8iGrupo ;
		/// <summary>
		/// Item counter while building, set back to 0 for each new group. The write loop later
		/// reuses it as the slot index, running from 1 to 300.
		/// </summary>
		private short AV10iItem ;
		/// <summary>
		/// Group number for each group row, indexed by group position minus one. The values are
		/// assigned in code here, not read from the store.
		/// </summary>
		private short[] AV12FmgNroGrup ;
		/// <summary>
		/// Item sequence numbers, addressed as [group][slot]. A value of 0 marks an empty slot that
		/// the write loop skips, so every item that should be written needs a positive sequence
		/// here.
		/// </summary>
		private short[][] AV18FmiNroSequ ;
		/// <summary>
		/// Write loop index over groups, starting at 1. AV26i-1 is the array row read on each pass.
		/// </summary>
		private short AV26i ;
		/// <summary>
		/// The A fields hold the column values of the row being written. Both cursors receive them
		/// only through the object arrays built at each execute call, so they are filled just
		/// before each call.
		/// </summary>
		private short A417FmgNroGrup ;
		private short A427FmiNroSequ ;
		private int GX_INS133 ;
		private int GX_INS134 ;
		/// <summary>
		/// Loop counters shared by initialize and S11630. Each loop sets them again before use, so
		/// leftover values do not carry over between loops.
		/// </summary>
		private int GX_I ;
		private int GX_J ;
		/// <summary>
		/// Group-level fields, one entry per group index from 0 to 98. executePrivate sets them
		/// only for the groups it builds.
		/// </summary>
		private string[] AV11FmgTipMate ;
		private string[] AV13FmgTipCont ;
		private string[] AV14FmgValCons ;
		private string[] AV15FmgValPref ;
		private string[] AV16FmgValSufi ;
		private string[] AV17FmgValPont ;
		/// <summary>
		/// Item-level fields as jagged arrays, addressed as [group index][slot index], with each
		/// row 300 long. They are parallel, so one slot taken across all of them describes one
		/// item.
		/// </summary>
		private string[][] AV19FmiNroEtiq ;
		private string[][] AV20FmiCodSubc ;
		private string[][] AV21FmiIndNegr ;
		private string[][] AV22FmiValPref ;
		private string[][] AV23FmiValSufi ;
		private string[][] AV24FmiValAntP ;
		private string[][] AV25FmiValPosP ;
		private string[][] AV27FmiTipTrat ;
		/// <summary>
		/// Set on each pass of the write loop to the group index, formatted as three right-aligned
		/// characters.
		/// </summary>
		private string Gx_msg ;
		private string A419FmgTipMate ;
		private string A418FmgTipCont ;
		private string A420FmgValCons ;
		private string A422FmgValPref ;
		private string A423FmgValSufi ;
		private string A421FmgValPont ;
		/// <summary>
		/// Message from the last write: empty after a success, or the "GXM_noupdate" text after a
		/// status of 1.
		/// </summary>
		private string Gx_emsg ;
		private string A426FmiNroEtiq ;
		private string A424FmiCodSubC ;
		private string A425FmiIndNegr ;
		private string A431FmiValPref ;
		private string A432FmiValSufi ;
		private string A429FmiValAnte ;
		private string A430FmiValPost ;
		private string A428FmiTipTrat ;
		/// <summary>
		/// Early exit flag, checked by executePrivate after the clearing step.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// The context's "Default" data store, looked up in both constructors.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider created in initialize, where cursor 0 writes group rows and cursor 1
		/// writes item rows. It stays null until initialize runs.
		/// </summary>
		private IDataStoreProvider pr_default ;

		/// <summary>
		/// The standalone entry point creates its own context and marks itself as main, so cleanup
		/// closes the connections.
		/// </summary>
		public pmap017()
		{
			context = new GxContext();
			// Loads the data store definitions into the new context before "Default" is looked up
			// by name on the next line.
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// When a caller supplies the context, the caller owns its connections, and cleanup leaves
		/// them open.
		/// </summary>
		public pmap017( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			// Same lookup as in the other constructor, but against the caller's context, so this
			// instance's commits go through that context.
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Has an empty body. Connections are handled in cleanup, not here.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Runs on the caller's thread and returns after all writes and the final cleanup.
		/// initialize must come first, because executePrivate indexes the arrays and calls
		/// pr_default, and both are created only there.
		/// </summary>
		public void execute( )
		{
			// Each call allocates fresh arrays and a fresh cursor provider, so a second execute on
			// the same instance starts from empty state.
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the procedure on a thread-pool thread with a new instance that creates its own
		/// context. This instance's context and state are not shared with it.
		/// </summary>
		public void executeSubmit( )
		{
			pmap017 objpmap017;
			// The parameterless constructor sets IsMain to true, so the new instance's cleanup
			// closes the connections of its own context.
			objpmap017 = new pmap017();
			// Called here, before queueing, so the arrays and the cursor provider already exist
			// when the pool thread starts executePrivate.
			objpmap017.initialize();
			// Returns as soon as the work item is queued. The caller gets no result, status or
			// completion signal, and failures appear only in the event log.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpmap017.executePrivateCatch));
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				// Same body as the synchronous path but without initialize, which executeSubmit
				// has already called on this instance.
				executePrivate();
			}
			catch ( Exception e )
			{
				// Groups committed before the exception stay stored, because the write loop
				// commits after each group.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Builds every group and item in memory first, then writes them group by group. Groups are
		/// numbered 1 to 7 in the order they are built, and each group's items are numbered from 1
		/// again.
		/// </summary>
		private void executePrivate( )
		{
			// Both counters start at 0, so the first group increment below gives group 1, and the
			// first item increment in each group gives slot 1.
			AV8iGrupo = 0;
			AV10iItem = 0;
			// Must run before any item is filled in. It zeroes every item sequence number, and the
			// write loop later treats a zero sequence as an empty slot. It also sets every unused
			// text cell to a single space.
			S11630 ();
			// On this path cleanup still runs, so the commit and, for a standalone instance, the
			// closing of connections happen even though no row was written.
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			// Each new group advances the group counter and resets the item counter to 0. The
			// index pair [AV8iGrupo-1][AV10iItem-1] then addresses a fresh row that starts at slot
			// 0. The arrays hold 99 groups of 300 items each, so building a 100th group or a 301st
			// item throws IndexOutOfRangeException.
			AV8iGrupo = (short)(AV8iGrupo+1);
			AV10iItem = 0;
			// Group-level values are set once, before the group's items. The write loop sends them
			// in the cursor 0 call and repeats the first two with every item of the group.
			AV11FmgTipMate[AV8iGrupo-1] = "MNT" ;
			// The stored group number is always the group's 1-based position. Inserting a group in
			// the middle renumbers every group after it.
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo ;
			// Every group built here uses content type "1" and punctuation ".". Only the constant
			// text, the prefix and the suffix differ between groups.
			AV13FmgTipCont[AV8iGrupo-1] = "1" ;
			AV14FmgValCons[AV8iGrupo-1] = " " ;
			AV15FmgValPref[AV8iGrupo-1] = " " ;
			AV16FmgValSufi[AV8iGrupo-1] = " " ;
			AV17FmgValPont[AV8iGrupo-1] = "." ;
			AV10iItem = (short)(AV10iItem+1);
			// The sequence number equals the item's 1-based slot, so it is always greater than 0.
			// That is what makes the write loop store this item. For example, the third item of a
			// group gets sequence 3 in slot index 2.
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			// Group 1 holds 11 items, in slots 0 to 10, pairing tags 100, 110, 111, 700, 710 and
			// 711 with subfield codes. Each block of nine assignments fills the same slot in all
			// nine item arrays.
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "100" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "3" ;
			// Each increment moves to the next slot before any field is set. Without it, the
			// following block would overwrite the previous item in the same slot.
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "100" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "e" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			// The wrapping "(" and ")" are set on the item here, while the group keeps blank
			// prefix and suffix values.
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(" ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ")" ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			// Group 1 mixes treatment values "1", "2" and "3", while every item in groups 2 to 7
			// uses "1".
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "110" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "110" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = "." ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "111" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "700" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "3" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "700" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "e" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(" ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ")" ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "710" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			// This prefix is an empty string rather than the single space its neighbours use, and
			// it reaches cursor 1 unchanged.
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "" ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "710" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(" ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ")" ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "711" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "711" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			// Second group. Its first item is the only one in this procedure with the bold flag
			// set to "S".
			AV8iGrupo = (short)(AV8iGrupo+1);
			// The item counter goes back to 0 here, so this group's first item gets sequence 1
			// again, even though group 1 ended at sequence 11.
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "MNT" ;
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo ;
			AV13FmgTipCont[AV8iGrupo-1] = "1" ;
			AV14FmgValCons[AV8iGrupo-1] = " " ;
			AV15FmgValPref[AV8iGrupo-1] = " " ;
			AV16FmgValSufi[AV8iGrupo-1] = " " ;
			AV17FmgValPont[AV8iGrupo-1] = "." ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "245" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "S" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "245" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			// The same empty-string prefix as above appears again here and in the next item.
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "" ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ":" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "245" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "c" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "" ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			// Two characters, a space followed by "/", and both are stored.
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " /" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			// Third group: two items, both under tag "250", with subfields a and b.
			AV8iGrupo = (short)(AV8iGrupo+1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "MNT" ;
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo ;
			AV13FmgTipCont[AV8iGrupo-1] = "1" ;
			AV14FmgValCons[AV8iGrupo-1] = " " ;
			AV15FmgValPref[AV8iGrupo-1] = " " ;
			AV16FmgValSufi[AV8iGrupo-1] = " " ;
			AV17FmgValPont[AV8iGrupo-1] = "." ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "250" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "250" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			// Fourth group: three items under "260", with subfields a, b and c.
			AV8iGrupo = (short)(AV8iGrupo+1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "MNT" ;
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo ;
			AV13FmgTipCont[AV8iGrupo-1] = "1" ;
			AV14FmgValCons[AV8iGrupo-1] = " " ;
			AV15FmgValPref[AV8iGrupo-1] = " " ;
			AV16FmgValSufi[AV8iGrupo-1] = " " ;
			AV17FmgValPont[AV8iGrupo-1] = "." ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ":" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "c" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = "," ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			// Fifth group: four items under "300", with subfields a, b, c and e.
			AV8iGrupo = (short)(AV8iGrupo+1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "MNT" ;
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo ;
			AV13FmgTipCont[AV8iGrupo-1] = "1" ;
			AV14FmgValCons[AV8iGrupo-1] = " " ;
			AV15FmgValPref[AV8iGrupo-1] = " " ;
			AV16FmgValSufi[AV8iGrupo-1] = " " ;
			AV17FmgValPont[AV8iGrupo-1] = "." ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "300" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "300" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ":" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "300" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "c" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "300" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "e" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = "+" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			// Sixth group: eight items in slots 0 to 7, tags "440" then "490", each with subfields
			// a, n, p and v.
			AV8iGrupo = (short)(AV8iGrupo+1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "MNT" ;
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo ;
			AV13FmgTipCont[AV8iGrupo-1] = "1" ;
			AV14FmgValCons[AV8iGrupo-1] = " " ;
			// This group alone wraps its content: the group prefix is a space followed by "(", and
			// the suffix is ")".
			AV15FmgValPref[AV8iGrupo-1] = " (" ;
			AV16FmgValSufi[AV8iGrupo-1] = ")" ;
			AV17FmgValPont[AV8iGrupo-1] = "." ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "440" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "440" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "n" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = "." ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "440" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "p" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = "." ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "440" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "v" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			// The item counter keeps running across the change of tag, so the "490" items take
			// sequences 5 to 8, not 1 to 4.
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "490" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "490" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "n" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = "." ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "490" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "p" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = "." ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "490" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "v" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			// Seventh and last group, with a single item. After this increment AV8iGrupo is 7,
			// which is the write loop's upper bound.
			AV8iGrupo = (short)(AV8iGrupo+1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "MNT" ;
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo ;
			AV13FmgTipCont[AV8iGrupo-1] = "1" ;
			// This group alone carries a constant text, " ISBN", with its leading space kept.
			AV14FmgValCons[AV8iGrupo-1] = " ISBN" ;
			AV15FmgValPref[AV8iGrupo-1] = " " ;
			AV16FmgValSufi[AV8iGrupo-1] = " " ;
			AV17FmgValPont[AV8iGrupo-1] = "." ;
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			// The tag is a string literal, so its leading zero is kept when stored.
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "020" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			// Writes groups 1 through AV8iGrupo, the number of groups actually built, not all 99
			// rows.
			AV26i = 1;
			while ( AV26i <= AV8iGrupo )
			{
				// Formats the group index as a 3-character right-aligned number. For example, 1
				// becomes "  1".
				Gx_msg = StringUtil.Str( (decimal)(AV26i), 3, 0);
				// Loads the group's values into the A fields for cursor 0. A419 and A417 are
				// loaded again from the same row for each item below.
				A419FmgTipMate = AV11FmgTipMate[AV26i-1];
				// Because each stored group number equals its position, this reads back AV26i
				// itself. For example, when AV26i is 3 the value is 3.
				A417FmgNroGrup = AV12FmgNroGrup[AV26i-1];
				A418FmgTipCont = AV13FmgTipCont[AV26i-1];
				A420FmgValCons = AV14FmgValCons[AV26i-1];
				A422FmgValPref = AV15FmgValPref[AV26i-1];
				A423FmgValSufi = AV16FmgValSufi[AV26i-1];
				A421FmgValPont = AV17FmgValPont[AV26i-1];
				// The values must follow the parameter order of cursor 0.
				pr_default.execute(0, new Object[] {A419FmgTipMate, A417FmgNroGrup, A418FmgTipCont, A420FmgValCons, A422FmgValPref, A423FmgValSufi, A421FmgValPont});
				// Each cursor is closed right after it executes, before its status is read on the
				// next line.
				pr_default.close(0);
				// A status of 1 only records the error in context.Gx_err and Gx_emsg. The loop
				// does not stop, and the group's items are still attempted.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate");
				}
				else
				{
					// A success clears any error left by the previous write, so Gx_err reflects
					// only this group row until the first item is written.
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Starts each group's scan at slot 1. Without this reset, the scan would begin at
				// 301, where the previous group's scan ended, and skip every item.
				AV10iItem = 1;
				// Scans all 300 slots of the group. Only slots with a positive sequence are
				// written, so the empty slots cleared by S11630 are skipped.
				while ( AV10iItem <= 300 )
				{
					// For group 7 only slot 0 holds a sequence, 1, so one item row is written and
					// 299 slots are passed over. Across all seven groups the loop checks 2,100
					// slots and writes 32 items.
					if ( AV18FmiNroSequ[AV26i-1][AV10iItem-1] > 0 )
					{
						// Each item repeats its group's material type and group number, which link
						// the item row to its group.
						A419FmgTipMate = AV11FmgTipMate[AV26i-1];
						A417FmgNroGrup = AV12FmgNroGrup[AV26i-1];
						// Read from the array rather than taken from AV10iItem. The two match only
						// because building assigned sequence equal to slot number.
						A427FmiNroSequ = AV18FmiNroSequ[AV26i-1][AV10iItem-1];
						A426FmiNroEtiq = AV19FmiNroEtiq[AV26i-1][AV10iItem-1];
						A424FmiCodSubC = AV20FmiCodSubc[AV26i-1][AV10iItem-1];
						A425FmiIndNegr = AV21FmiIndNegr[AV26i-1][AV10iItem-1];
						A431FmiValPref = AV22FmiValPref[AV26i-1][AV10iItem-1];
						A432FmiValSufi = AV23FmiValSufi[AV26i-1][AV10iItem-1];
						// The "before" value is loaded into A429 here, and the cursor call below
						// places it ahead of the prefix and suffix.
						A429FmiValAnte = AV24FmiValAntP[AV26i-1][AV10iItem-1];
						A430FmiValPost = AV25FmiValPosP[AV26i-1][AV10iItem-1];
						A428FmiTipTrat = AV27FmiTipTrat[AV26i-1][AV10iItem-1];
						// The parameter order must match cursor 1. The "before" punctuation value
						// goes ahead of the prefix and suffix here, which is not the order in
						// which the fields are assigned above.
						pr_default.execute(1, new Object[] {A419FmgTipMate, A417FmgNroGrup, A427FmiNroSequ, A426FmiNroEtiq, A424FmiCodSubC, A425FmiIndNegr, A429FmiValAnte, A431FmiValPref, A432FmiValSufi, A430FmiValPost, A428FmiTipTrat});
						// Closing right after each execute is why CloseOpenCursors has nothing
						// left to close.
						pr_default.close(1);
						// As with groups, a failed item insert is recorded in context.Gx_err and
						// then overwritten by the next item's result. Only the outcome of the last
						// write stays visible.
						if ( (pr_default.getStatus(1) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					// Advances for every slot, filled or empty, so each scan ends with AV10iItem
					// at 301.
					AV10iItem = (short)(AV10iItem+1);
				}
				// Commits once per group, so a failure part-way through leaves the earlier groups
				// stored.
				context.CommitDataStores( "PMap017");
				// After the seventh group AV26i becomes 8 and the loop ends, giving 7 group writes
				// and 39 cursor calls in all.
				AV26i = (short)(AV26i+1);
			}
			// Reached after all groups. cleanup commits once more and, for a standalone run,
			// closes the connections.
			cleanup();
		}

		/// <summary>
		/// Resets the item arrays across all 99 x 300 cells. The sequence array is set to 0 and
		/// every text array to a single space, replacing the empty strings set by initialize.
		/// </summary>
		protected void S11630( )
		{
			// Nine passes, one per item array, each visiting 99 × 300 = 29,700 cells. The
			// group-level arrays are not touched and keep the values initialize gave them.
			GX_I = 1;
			while ( GX_I <= 99 )
			{
				GX_J = 1;
				while ( GX_J <= 300 )
				{
					// This zero is what the write loop's test for a positive sequence relies on to
					// skip slots that building never filled.
					AV18FmiNroSequ[GX_I-1][GX_J-1] = 0;
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
			// From here on, every text array passes through the same nested loop, replacing cell
			// contents with a single space.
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
					// The last pass covers the treatment array. After it, a slot that building
					// leaves alone holds sequence 0 and spaces in all eight text fields.
					AV27FmiTipTrat[GX_I-1][GX_J-1] = " ";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
		}

		/// <summary>
		/// Commits again, then closes connections only when this instance created its own context.
		/// </summary>
		protected void cleanup( )
		{
			// On the normal path the last group's commit has already run, so this one covers
			// anything still pending. On the early-return path it is the only commit.
			context.CommitDataStores( "PMap017");
			CloseOpenCursors();
			// IsMain comes from the constructor: true for the parameterless one, false when a
			// context was passed in.
			if ( IsMain )
			{
				// Runs only for a standalone instance, so a caller that shares its context keeps
				// its connections open.
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Has an empty body, because every cursor is closed right after its execute call in
		/// executePrivate.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates the fixed capacity: 99 groups, and for each group 300 item slots per field.
		/// Every text cell starts as an empty string, and every short starts at 0 by default.
		/// </summary>
		public override void initialize( )
		{
			// The group arrays hold 99 entries, matching the first dimension of the item arrays,
			// so the same group index is valid in both.
			AV11FmgTipMate = new string[99] ;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				AV11FmgTipMate[GX_I-1] = "";
			}
			// The group number array needs no fill loop, since a new short array starts with every
			// value at zero.
			AV12FmgNroGrup = new short[99] ;
			AV13FmgTipCont = new string[99] ;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				AV13FmgTipCont[GX_I-1] = "";
			}
			AV14FmgValCons = new string[99] ;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				AV14FmgValCons[GX_I-1] = "";
			}
			AV15FmgValPref = new string[99] ;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				AV15FmgValPref[GX_I-1] = "";
			}
			AV16FmgValSufi = new string[99] ;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				AV16FmgValSufi[GX_I-1] = "";
			}
			AV17FmgValPont = new string[99] ;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				AV17FmgValPont[GX_I-1] = "";
			}
			// Jagged arrays need each row allocated separately before any [group][item] access.
			AV18FmiNroSequ = new short[99][] ;
			// Each row holds 300 shorts, all zero by default, so every slot is already marked
			// empty even before S11630 runs.
			for ( GX_I = 0 ; GX_I <= 99 - 1 ; GX_I++ )
			{
				AV18FmiNroSequ[GX_I] = new short[300] ;
			}
			GX_I = 1;
			AV19FmiNroEtiq = new string[99][] ;
			for ( GX_I = 0 ; GX_I <= 99 - 1 ; GX_I++ )
			{
				AV19FmiNroEtiq[GX_I] = new string[300] ;
			}
			GX_I = 1;
			// Each text array is first filled with empty strings here, then with single spaces by
			// S11630, before any item is set.
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J++ )
				{
					AV19FmiNroEtiq[GX_I-1][GX_J-1] = "";
				}
			}
			AV20FmiCodSubc = new string[99][] ;
			for ( GX_I = 0 ; GX_I <= 99 - 1 ; GX_I++ )
			{
				AV20FmiCodSubc[GX_I] = new string[300] ;
			}
			GX_I = 1;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J++ )
				{
					AV20FmiCodSubc[GX_I-1][GX_J-1] = "";
				}
			}
			AV21FmiIndNegr = new string[99][] ;
			for ( GX_I = 0 ; GX_I <= 99 - 1 ; GX_I++ )
			{
				AV21FmiIndNegr[GX_I] = new string[300] ;
			}
			GX_I = 1;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J++ )
				{
					AV21FmiIndNegr[GX_I-1][GX_J-1] = "";
				}
			}
			AV22FmiValPref = new string[99][] ;
			for ( GX_I = 0 ; GX_I <= 99 - 1 ; GX_I++ )
			{
				AV22FmiValPref[GX_I] = new string[300] ;
			}
			GX_I = 1;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J++ )
				{
					AV22FmiValPref[GX_I-1][GX_J-1] = "";
				}
			}
			AV23FmiValSufi = new string[99][] ;
			for ( GX_I = 0 ; GX_I <= 99 - 1 ; GX_I++ )
			{
				AV23FmiValSufi[GX_I] = new string[300] ;
			}
			GX_I = 1;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J++ )
				{
					AV23FmiValSufi[GX_I-1][GX_J-1] = "";
				}
			}
			AV24FmiValAntP = new string[99][] ;
			for ( GX_I = 0 ; GX_I <= 99 - 1 ; GX_I++ )
			{
				AV24FmiValAntP[GX_I] = new string[300] ;
			}
			GX_I = 1;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J++ )
				{
					AV24FmiValAntP[GX_I-1][GX_J-1] = "";
				}
			}
			AV25FmiValPosP = new string[99][] ;
			for ( GX_I = 0 ; GX_I <= 99 - 1 ; GX_I++ )
			{
				AV25FmiValPosP[GX_I] = new string[300] ;
			}
			GX_I = 1;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J++ )
				{
					AV25FmiValPosP[GX_I-1][GX_J-1] = "";
				}
			}
			AV27FmiTipTrat = new string[99][] ;
			for ( GX_I = 0 ; GX_I <= 99 - 1 ; GX_I++ )
			{
				AV27FmiTipTrat[GX_I] = new string[300] ;
			}
			GX_I = 1;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J++ )
				{
					AV27FmiTipTrat[GX_I-1][GX_J-1] = "";
				}
			}
			// The per-row fields start as empty strings and are replaced before every cursor call.
			Gx_msg = "";
			A419FmgTipMate = "";
			A418FmgTipCont = "";
			A420FmgValCons = "";
			A422FmgValPref = "";
			A423FmgValSufi = "";
			A421FmgValPont = "";
			Gx_emsg = "";
			A426FmiNroEtiq = "";
			A424FmiCodSubC = "";
			A425FmiIndNegr = "";
			A431FmiValPref = "";
			A432FmiValSufi = "";
			A429FmiValAnte = "";
			A430FmiValPost = "";
			A428FmiTipTrat = "";
			// Registers two cursors. Index 0 writes group rows and index 1 writes item rows,
			// matching the execute calls above.
			pr_default = new DataStoreProvider(context, new pmap017__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Clears the error state, so a run that writes nothing leaves Gx_err at 0.
			context.Gx_err = 0;
		}

	}

}
