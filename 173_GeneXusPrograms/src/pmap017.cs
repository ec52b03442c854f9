/*
 * Writes a fixed set of seven groups and their item rows to the default data store; every value is
 * a literal set in code, and nothing is read from input. initialize allocates the group arrays (99
 * entries) and the item arrays (99 by 300), along with the cursor provider. S111 then zeroes every
 * item sequence and blanks every item string. executePrivate fills the groups one after another
 * and then walks them, writing each group row through cursor 0 and each item row with a nonzero
 * sequence through cursor 1, with a commit after each group. The arrays, counters and A-prefixed
 * row fields are instance state shared by these methods, so initialize must run before
 * executePrivate, as both execute and executeSubmit ensure.
 */
using System;

namespace GeneXus.Programs {
	/// <summary>
	/// Runs as a GeneXus procedure: the context comes from the constructor, and cleanup ends every
	/// run.
	/// </summary>
	public class pmap017 : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Number of groups filled so far, and also the 1-based index of the group being filled, so
		/// each group array is written at AV8iGrupo-1. It ends at 7 and bounds the write loop.
		/// </summary>
		private short AV8iGrupo;
		/// <summary>
		/// Item counter within the current group. It is reset to 0 for each group and raised before
		/// each item, so the first item lands at slot 0 with sequence 1. The write loop reuses it
		/// to scan slots 1 to 300.
		/// </summary>
		private short AV10iItem;
		/// <summary>
		/// Group number for each group slot, set equal to that group's 1-based index.
		/// </summary>
		private short[] AV12FmgNroGrup;
		/// <summary>
		/// Item sequence numbers as [group][slot], 99 by 300. A value of 0 marks an empty slot that
		/// the write loop skips, which is why S111 zeroes them all first.
		/// </summary>
		private short[][] AV18FmiNroSequ;
		/// <summary>
		/// 1-based index of the group being written, running from 1 to AV8iGrupo.
		/// </summary>
		private short AV26i;
		/// <summary>
		/// The A-prefixed fields hold the one row currently being written. They are loaded from the
		/// arrays just before each pr_default.execute call and passed in its parameter array.
		/// </summary>
		private short A253FmgNroGrup;
		private short A254FmiNroSequ;
		private int GX_INS137;
		private int GX_INS138;
		/// <summary>
		/// Loop counters shared by initialize and S111. Because they are fields, they keep whatever
		/// value the last loop left in them.
		/// </summary>
		private int GX_I;
		private int GX_J;
		/// <summary>
		/// Group-level values, one entry per group slot (99 in all), indexed by group number minus
		/// one.
		/// </summary>
		private string[] AV11FmgTipMate;
		private string[] AV13FmgTipCont;
		private string[] AV14FmgValCons;
		private string[] AV15FmgValPref;
		private string[] AV16FmgValSufi;
		private string[] AV17FmgValPont;
		/// <summary>
		/// Item-level values as [group][slot], each 99 by 300 and parallel to AV18FmiNroSequ, so
		/// one index pair names one item across all of them.
		/// </summary>
		private string[][] AV19FmiNroEtiq;
		private string[][] AV20FmiCodSubc;
		private string[][] AV21FmiIndNegr;
		private string[][] AV22FmiValPref;
		private string[][] AV23FmiValSufi;
		private string[][] AV24FmiValAntP;
		private string[][] AV25FmiValPosP;
		private string[][] AV27FmiTipTrat;
		private string A252FmgTipMate;
		private string A624FmgTipCont;
		private string A625FmgValCons;
		private string A627FmgValPref;
		private string A628FmgValSufi;
		private string A626FmgValPont;
		/// <summary>
		/// Message for the most recent write: the GXM_noupdate text after a status of 1, otherwise
		/// empty.
		/// </summary>
		private string Gx_emsg;
		private string A631FmiNroEtiq;
		private string A629FmiCodSubC;
		private string A630FmiIndNegr;
		private string A635FmiValPref;
		private string A636FmiValSufi;
		private string A633FmiValAnte;
		private string A634FmiValPost;
		private string A632FmiTipTrat;
		/// <summary>
		/// Checked right after S111; when it is set, the run cleans up and returns before any group
		/// is filled.
		/// </summary>
		private bool returnInSub;
		/// <summary>
		/// Default data store, used to mark the written tables as updated in its smart cache.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsDefault;
		/// <summary>
		/// Cursor provider created in initialize. Cursor 0 writes group rows and cursor 1 writes
		/// item rows.
		/// </summary>
		private GeneXus.Data.NTier.IDataStoreProvider pr_default;

		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is therefore true, and cleanup
		/// will close the connections this instance opened.
		/// </summary>
		public pmap017()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pmap017(GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. initialize must come first because it allocates every array and
		/// the cursor provider that executePrivate uses.
		/// </summary>
		public void execute()
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the procedure on a thread-pool thread using a fresh instance, so the caller's
		/// arrays, counters and row fields are not touched by the background run.
		/// </summary>
		public void executeSubmit()
		{
			pmap017 objpmap017;
			objpmap017 = new pmap017();
			// The new instance has its own context, seeded from this one's submit settings before
			// it is initialized.
			objpmap017.context.SetSubmitInitialConfig(context);
			objpmap017.initialize();
			// The callback is wrapped by PropagateCulture. The new instance is passed as the state
			// object, and it is that instance, not this one, that executePrivateCatch runs.
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpmap017);
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pmap017)stateInfo).executePrivate();
			}
			catch (System.Exception excep)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", excep);
			}
		}

		/// <summary>
		/// Fills seven groups in order and then writes them. Each group block raises AV8iGrupo,
		/// resets AV10iItem and sets the group values before its items. Each item block raises
		/// AV10iItem before assigning, so every index is its counter minus one.
		/// </summary>
		private void executePrivate()
		{
			AV8iGrupo = 0;
			AV10iItem = 0;
			// S111 guarantees that every slot not filled below reads as sequence 0, which is the
			// only thing the write loop uses to tell filled slots from empty ones.
			S111( ) ;
			if (returnInSub) {
				cleanup();
				if (true) return;
			}
			// Group 1 starts here: AV8iGrupo becomes 1, so its values go to index 0. It holds 11
			// items, with FmiNroEtiq values running from "100" to "711".
			AV8iGrupo = (short)(AV8iGrupo + 1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "MNT";
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
			AV13FmgTipCont[AV8iGrupo-1] = "1";
			AV14FmgValCons[AV8iGrupo-1] = " ";
			AV15FmgValPref[AV8iGrupo-1] = " ";
			AV16FmgValSufi[AV8iGrupo-1] = " ";
			AV17FmgValPont[AV8iGrupo-1] = ".";
			AV10iItem = (short)(AV10iItem + 1);
			// The sequence equals the 1-based item counter. Here AV10iItem is 1, so slot [0][0]
			// gets 1, and being nonzero it will be written.
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "100";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "5";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "100";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "e";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ")";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "110";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "110";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ".";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "111";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "700";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "5";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "700";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "4";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ")";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "710";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "710";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ")";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "711";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2";
			// Eleventh and last item of group 1: AV10iItem becomes 11, so it is stored at [0][10]
			// with sequence 11.
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "711";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			// Group 2 starts: AV8iGrupo becomes 2 and AV10iItem returns to 0, so its two items go
			// to [1][0] and [1][1] with sequences 1 and 2.
			AV8iGrupo = (short)(AV8iGrupo + 1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "MNT";
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
			AV13FmgTipCont[AV8iGrupo-1] = "1";
			AV14FmgValCons[AV8iGrupo-1] = " ";
			AV15FmgValPref[AV8iGrupo-1] = " ";
			AV16FmgValSufi[AV8iGrupo-1] = " ";
			AV17FmgValPont[AV8iGrupo-1] = ".";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "245";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			// This is the only item in the procedure whose FmiIndNegr is "S"; every other item
			// gets "N".
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "S";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "245";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ":";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			// Group 3 holds two items, both under "250".
			AV8iGrupo = (short)(AV8iGrupo + 1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "MNT";
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
			AV13FmgTipCont[AV8iGrupo-1] = "1";
			AV14FmgValCons[AV8iGrupo-1] = " ";
			AV15FmgValPref[AV8iGrupo-1] = " ";
			AV16FmgValSufi[AV8iGrupo-1] = " ";
			AV17FmgValPont[AV8iGrupo-1] = ".";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "250";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "250";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			// Group 4 holds three items under "260", with ":" and "," as before-values on the
			// second and third.
			AV8iGrupo = (short)(AV8iGrupo + 1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "MNT";
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
			AV13FmgTipCont[AV8iGrupo-1] = "1";
			AV14FmgValCons[AV8iGrupo-1] = " ";
			AV15FmgValPref[AV8iGrupo-1] = " ";
			AV16FmgValSufi[AV8iGrupo-1] = " ";
			AV17FmgValPont[AV8iGrupo-1] = ".";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ":";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "c";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ",";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			// Group 5 holds four items under "300".
			AV8iGrupo = (short)(AV8iGrupo + 1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "MNT";
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
			AV13FmgTipCont[AV8iGrupo-1] = "1";
			AV14FmgValCons[AV8iGrupo-1] = " ";
			AV15FmgValPref[AV8iGrupo-1] = " ";
			AV16FmgValSufi[AV8iGrupo-1] = " ";
			AV17FmgValPont[AV8iGrupo-1] = ".";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "300";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "300";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ":";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "300";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "c";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "300";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "e";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = "+";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			// Group 6 is the only group with a nonblank group prefix and suffix, " (" and ")". It
			// holds eight items: the codes a, n, p and v under "440", then the same four under
			// "490".
			AV8iGrupo = (short)(AV8iGrupo + 1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "MNT";
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
			AV13FmgTipCont[AV8iGrupo-1] = "1";
			AV14FmgValCons[AV8iGrupo-1] = " ";
			AV15FmgValPref[AV8iGrupo-1] = " (";
			AV16FmgValSufi[AV8iGrupo-1] = ")";
			AV17FmgValPont[AV8iGrupo-1] = ".";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "440";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "440";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "n";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ".";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "440";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "p";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ".";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "440";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "v";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "490";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "490";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "n";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ".";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "490";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "p";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ".";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "490";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "v";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			// Group 7, the last, sets the group constant to " ISBN" and has two items. After it,
			// AV8iGrupo is 7, which bounds the write loop.
			AV8iGrupo = (short)(AV8iGrupo + 1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "MNT";
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
			AV13FmgTipCont[AV8iGrupo-1] = "1";
			AV14FmgValCons[AV8iGrupo-1] = " ISBN";
			AV15FmgValPref[AV8iGrupo-1] = " ";
			AV16FmgValSufi[AV8iGrupo-1] = " ";
			AV17FmgValPont[AV8iGrupo-1] = ".";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "020";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem + 1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "020";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "q";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ")";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			// Write phase: for each of the 7 filled groups, one group row, then its item rows,
			// then a commit. With 11, 2, 2, 3, 4, 8 and 2 items, this issues 7 group writes and 32
			// item writes.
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
				// The parameter order must match what cursor 0 expects; reordering the array would
				// bind values to the wrong columns.
				pr_default.execute(0, new Object[] {A252FmgTipMate, A253FmgNroGrup, A624FmgTipCont, A625FmgValCons, A627FmgValPref, A628FmgValSufi, A626FmgValPont});
				pr_default.close(0);
				// Marks MAT008 as updated in the smart cache after every group write, whatever the
				// status.
				dsDefault.SmartCacheProvider.SetUpdated("MAT008");
				// A status of 1 sets Gx_err to 1 with the GXM_noupdate message, but the loop goes
				// on. The next write overwrites Gx_err, so after the loop it reflects only the
				// last write.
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
				// All 300 slots are checked, not just up to the group's item count, so each group
				// costs 300 checks (2,100 in all). Slots past the last filled one hold sequence 0
				// and are skipped.
				AV10iItem = 1;
				while ( AV10iItem <= 300 )
				{
					// Only slots with a positive sequence are written; S111 set every other slot
					// to 0.
					if ( AV18FmiNroSequ[AV26i-1][AV10iItem-1] > 0 )
					{
						// The group type and group number are repeated on each item row, which
						// ties the row to its group row.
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
						// Cursor 1 takes the before-value ahead of the prefix and suffix, which
						// differs from the order the A fields were loaded in. Keep this array in
						// the cursor's order.
						pr_default.execute(1, new Object[] {A252FmgTipMate, A253FmgNroGrup, A254FmiNroSequ, A631FmiNroEtiq, A629FmiCodSubC, A630FmiIndNegr, A633FmiValAnte, A635FmiValPref, A636FmiValSufi, A634FmiValPost, A632FmiTipTrat});
						pr_default.close(1);
						// Marks MAT009 as updated after each item write, again regardless of
						// status.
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
				// Committing after each group means a later error does not undo the groups already
				// committed.
				context.CommitDataStores( "pmap017", pr_default);
				AV26i = (short)(AV26i+1);
			}
			// cleanup commits once more and ends the run.
			cleanup();
		}

		/// <summary>
		/// Resets every item slot of all 99 groups: sequences go to 0 and each item string to a
		/// single space, 29,700 assignments per array across nine arrays. The group-level arrays
		/// are left as initialize set them.
		/// </summary>
		protected void S111( )
		{
			GX_I = 1;
			while ( GX_I <= 99 )
			{
				GX_J = 1;
				while ( GX_J <= 300 )
				{
					// Zero sequences are what make the write loop skip a slot, so this pass must
					// cover all 300 slots of every group.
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
					// The string passes replace the empty strings from initialize with a single
					// space. Any field an item block does not set is written with that space.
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
		/// Ends every run, whether normal or early: commits pending work, closes the connections
		/// only when this instance built its own context, then exits through exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pmap017", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Has nothing to close here, since each cursor is closed right after its execute call.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates the group arrays at 99 entries and the item arrays at 99 by 300, filling the
		/// strings with empty strings. Short arrays start at 0 by default, so AV12FmgNroGrup and
		/// AV18FmiNroSequ need no loop. This must run before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV11FmgTipMate = new string[99] ;
			GX_I = 1;
			while ( GX_I <= 99 )
			{
				AV11FmgTipMate[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV12FmgNroGrup = new short[99] ;
			AV13FmgTipCont = new string[99] ;
			GX_I = 1;
			while ( GX_I <= 99 )
			{
				AV13FmgTipCont[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV14FmgValCons = new string[99] ;
			GX_I = 1;
			while ( GX_I <= 99 )
			{
				AV14FmgValCons[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV15FmgValPref = new string[99] ;
			GX_I = 1;
			while ( GX_I <= 99 )
			{
				AV15FmgValPref[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV16FmgValSufi = new string[99] ;
			GX_I = 1;
			while ( GX_I <= 99 )
			{
				AV16FmgValSufi[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV17FmgValPont = new string[99] ;
			GX_I = 1;
			while ( GX_I <= 99 )
			{
				AV17FmgValPont[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			// Jagged arrays: each of the 99 rows is allocated on its own with 300 slots, so every
			// [group][slot] index used later is in range as long as the group index stays below 99
			// and the slot below 300.
			AV18FmiNroSequ = new short[99][];
			for ( GX_I = 0; GX_I < 99; GX_I++ )
			{
				 AV18FmiNroSequ[GX_I] = new short[300] ;
			}
			GX_I = 1;
			AV19FmiNroEtiq = new string[99][];
			for ( GX_I = 0; GX_I < 99; GX_I++ )
			{
				 AV19FmiNroEtiq[GX_I] = new string[300] ;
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
			AV20FmiCodSubc = new string[99][];
			for ( GX_I = 0; GX_I < 99; GX_I++ )
			{
				 AV20FmiCodSubc[GX_I] = new string[300] ;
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
			AV21FmiIndNegr = new string[99][];
			for ( GX_I = 0; GX_I < 99; GX_I++ )
			{
				 AV21FmiIndNegr[GX_I] = new string[300] ;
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
			AV22FmiValPref = new string[99][];
			for ( GX_I = 0; GX_I < 99; GX_I++ )
			{
				 AV22FmiValPref[GX_I] = new string[300] ;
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
			AV23FmiValSufi = new string[99][];
			for ( GX_I = 0; GX_I < 99; GX_I++ )
			{
				 AV23FmiValSufi[GX_I] = new string[300] ;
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
			AV24FmiValAntP = new string[99][];
			for ( GX_I = 0; GX_I < 99; GX_I++ )
			{
				 AV24FmiValAntP[GX_I] = new string[300] ;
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
			AV25FmiValPosP = new string[99][];
			for ( GX_I = 0; GX_I < 99; GX_I++ )
			{
				 AV25FmiValPosP[GX_I] = new string[300] ;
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
			AV27FmiTipTrat = new string[99][];
			for ( GX_I = 0; GX_I < 99; GX_I++ )
			{
				 AV27FmiTipTrat[GX_I] = new string[300] ;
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
			// The provider is built from pmap017__default with two buffer entries, one for each
			// cursor index, 0 and 1, used in executePrivate.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pmap017__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Starts each run with no error recorded.
			context.Gx_err = 0;
		}
	}
}
