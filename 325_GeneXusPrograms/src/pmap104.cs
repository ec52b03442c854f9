/*
 * Writes a fixed set of grouped field definitions of type "ARQ" to the default data store.
 * executePrivate first clears the per-item arrays through S111, then fills five groups with
 * hard-coded tags, subfield codes and punctuation. It then walks the groups, running provider
 * statement 0 once per group and statement 1 once per item whose sequence number is above zero.
 * Group values sit in arrays of 99 slots and item values in jagged 99 by 300 arrays, all indexed
 * by 1-based counters minus one. initialize must run before executePrivate, since it creates these
 * arrays and the provider, and work is committed after each group and again in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// Takes no parameters; every value it writes comes from constants set in executePrivate.
	/// </summary>
	public class pmap104 : GXProcedure
   {
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores itself, so IsMain is
		/// true and cleanup closes the connections this instance opened.
		/// </summary>
		public pmap104( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// The same "Default" store is used later only to mark the smart-cache entries MAT008
			// and MAT009 as updated.
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Entry when called from another program: it shares the caller's context, and because
		/// IsMain is false, cleanup leaves that context's connections open for the caller.
		/// </summary>
		public pmap104( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run; initialize has to come first because executePrivate indexes arrays and
		/// uses pr_default, and only initialize creates them.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs a fresh instance on a thread-pool thread and returns at once. The new instance
		/// copies the submit configuration from this context, and PropagateCulture carries the
		/// current culture to the worker. Because the new instance is passed as the state object,
		/// executePrivateCatch runs that object rather than this one.
		/// </summary>
		public void executeSubmit( )
		{
			pmap104 objpmap104;
			objpmap104 = new pmap104();
			objpmap104.context.SetSubmitInitialConfig(context);
			objpmap104.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpmap104);
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmap104)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Both counters are 1-based and every array write subtracts one, so group 1 is stored
			// at index 0 and its first item at [0][0].
			AV8iGrupo = 0;
			AV10iItem = 0;
			// S111 has to run before the groups are filled, because the write loop treats any
			// sequence number above zero as an occupied slot.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// Group 1 has three items, tag 245 with subfields a, b and c. Each new group
			// increments AV8iGrupo and resets AV10iItem to 0, so item numbering restarts at 1.
			AV8iGrupo = (short)(AV8iGrupo+1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "ARQ";
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
			AV13FmgTipCont[AV8iGrupo-1] = "1";
			AV14FmgValCons[AV8iGrupo-1] = " ";
			AV15FmgValPref[AV8iGrupo-1] = " ";
			AV16FmgValSufi[AV8iGrupo-1] = " ";
			AV17FmgValPont[AV8iGrupo-1] = ".";
			AV10iItem = (short)(AV10iItem+1);
			// The sequence number is simply the item counter, so it runs 1, 2, 3 within each
			// group, and a nonzero value is what marks the slot as used.
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			// Tags are stored as strings, which keeps leading zeros such as "084" in group 4.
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
			// Worked case: the second item of group 1 writes index [0][1], with tag 245, subfield
			// b and ":" in AV24FmiValAntP.
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ":";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "245";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "c";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " /";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			// Group 2 holds four items: tag 260 subfields a, b and c, then tag 591 subfield c.
			AV8iGrupo = (short)(AV8iGrupo+1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "ARQ";
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
			AV13FmgTipCont[AV8iGrupo-1] = "1";
			AV14FmgValCons[AV8iGrupo-1] = " ";
			AV15FmgValPref[AV8iGrupo-1] = " ";
			AV16FmgValSufi[AV8iGrupo-1] = " ";
			AV17FmgValPont[AV8iGrupo-1] = ".";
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
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ":";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "c";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ",";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "591";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "c";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ",";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			// Group 3 holds five items: tag 591 subfield d, followed by tag 300 subfields a, b, c
			// and e.
			AV8iGrupo = (short)(AV8iGrupo+1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "ARQ";
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
			AV13FmgTipCont[AV8iGrupo-1] = "1";
			AV14FmgValCons[AV8iGrupo-1] = " ";
			AV15FmgValPref[AV8iGrupo-1] = " ";
			AV16FmgValSufi[AV8iGrupo-1] = " ";
			AV17FmgValPont[AV8iGrupo-1] = ".";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "591";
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
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ":";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "300";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "c";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			// Worked case: with AV8iGrupo at 3 and AV10iItem at 4, the index is [2][3], storing
			// tag 300, subfield c and ";".
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "300";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "e";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = "+";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			// Group 4 is the only group whose AV14FmgValCons is not a single space; it holds two
			// items, tag 591 a and tag 084 a.
			AV8iGrupo = (short)(AV8iGrupo+1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "ARQ";
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
			AV13FmgTipCont[AV8iGrupo-1] = "1";
			AV14FmgValCons[AV8iGrupo-1] = " Referência";
			AV15FmgValPref[AV8iGrupo-1] = " ";
			AV16FmgValSufi[AV8iGrupo-1] = " ";
			AV17FmgValPont[AV8iGrupo-1] = ".";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "591";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "084";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			// Group 5 holds tags 593 a and 594 a. After it, AV8iGrupo is 5, which bounds the write
			// loop below.
			AV8iGrupo = (short)(AV8iGrupo+1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "ARQ";
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo;
			AV13FmgTipCont[AV8iGrupo-1] = "1";
			AV14FmgValCons[AV8iGrupo-1] = " ";
			AV15FmgValPref[AV8iGrupo-1] = " ";
			AV16FmgValSufi[AV8iGrupo-1] = " ";
			AV17FmgValPont[AV8iGrupo-1] = ".";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "593";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "594";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ".";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			// Only groups 1 to AV8iGrupo are written; the remaining group slots up to 99 are never
			// read.
			AV26i = 1;
			while ( AV26i <= AV8iGrupo )
			{
				// The group's row is copied into the A fields, which are passed as the positional
				// parameters of statement 0.
				A252FmgTipMate = AV11FmgTipMate[AV26i-1];
				A253FmgNroGrup = AV12FmgNroGrup[AV26i-1];
				A624FmgTipCont = AV13FmgTipCont[AV26i-1];
				A625FmgValCons = AV14FmgValCons[AV26i-1];
				A627FmgValPref = AV15FmgValPref[AV26i-1];
				A628FmgValSufi = AV16FmgValSufi[AV26i-1];
				A626FmgValPont = AV17FmgValPont[AV26i-1];
				// The statement is closed right after it runs, and MAT008 is then marked as
				// updated in the smart cache.
				pr_default.execute(0, new Object[] {A252FmgTipMate, A253FmgNroGrup, A624FmgTipCont, A625FmgValCons, A627FmgValPref, A628FmgValSufi, A626FmgValPont});
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("MAT008");
				// A provider status of 1 sets Gx_err to 1 and loads the GXM_noupdate message; any
				// other status clears both. Every statement overwrites these, so after the loops
				// they reflect only the last statement run.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Scans all 300 item slots of the group, not only the filled ones; slots that S111
				// left at sequence 0 are skipped.
				AV10iItem = 1;
				while ( AV10iItem <= 300 )
				{
					if ( AV18FmiNroSequ[AV26i-1][AV10iItem-1] > 0 )
					{
						// The group type and number are copied again with each item so that
						// statement 1 receives them alongside the item's own values.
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
						// The parameters are positional, and their order differs from the
						// assignments above: the AV24FmiValAntP value comes before the prefix and
						// suffix, and the post value comes after them.
						pr_default.execute(1, new Object[] {A252FmgTipMate, A253FmgNroGrup, A254FmiNroSequ, A631FmiNroEtiq, A629FmiCodSubC, A630FmiIndNegr, A633FmiValAnte, A635FmiValPref, A636FmiValSufi, A634FmiValPost, A632FmiTipTrat});
						pr_default.close(1);
						// MAT009 is marked as updated after each item statement, in the same way
						// as MAT008 for groups.
						dsDefault.SmartCacheProvider.SetUpdated("MAT009");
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
					}
					AV10iItem = (short)(AV10iItem+1);
				}
				// Commits each group together with its items before the next group is written.
				context.CommitDataStores( "pmap104", pr_default);
				AV26i = (short)(AV26i+1);
			}
			cleanup();
		}

		/// <summary>
		/// Resets all 99 by 300 item slots, setting sequence numbers to 0 and every item string to
		/// a single space. The group-level arrays are not touched, so the item strings hold a space
		/// rather than the empty string that initialize put there.
		/// </summary>
		protected void S111( )
		{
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
		/// A final commit covers anything not yet committed. Connections are closed only when this
		/// instance created its own context (IsMain), and exitApplication then ends the procedure.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pmap104", pr_default);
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
		/// Allocates the group arrays with 99 entries and the item arrays as 99 rows of 300,
		/// filling the strings with the empty string. AV12FmgNroGrup and AV18FmiNroSequ keep the
		/// numeric default of 0.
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
			// Each of the 99 rows gets its own 300-slot array, so [g][i] is valid for g below 99
			// and i below 300. A 100th group or a 301st item would throw IndexOutOfRangeException.
			AV18FmiNroSequ = new short[99][] ;
			for (int i1=0; i1<99;i1++){
			AV18FmiNroSequ[i1] = new short[300] ;
			}
			GX_I = 1;
			AV19FmiNroEtiq = new string[99][] ;
			for (int i2=0; i2<99;i2++){
			AV19FmiNroEtiq[i2] = new string[300] ;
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
			AV20FmiCodSubc = new string[99][] ;
			for (int i3=0; i3<99;i3++){
			AV20FmiCodSubc[i3] = new string[300] ;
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
			AV21FmiIndNegr = new string[99][] ;
			for (int i4=0; i4<99;i4++){
			AV21FmiIndNegr[i4] = new string[300] ;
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
			AV22FmiValPref = new string[99][] ;
			for (int i5=0; i5<99;i5++){
			AV22FmiValPref[i5] = new string[300] ;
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
			AV23FmiValSufi = new string[99][] ;
			for (int i6=0; i6<99;i6++){
			AV23FmiValSufi[i6] = new string[300] ;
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
			AV24FmiValAntP = new string[99][] ;
			for (int i7=0; i7<99;i7++){
			AV24FmiValAntP[i7] = new string[300] ;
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
			AV25FmiValPosP = new string[99][] ;
			for (int i8=0; i8<99;i8++){
			AV25FmiValPosP[i8] = new string[300] ;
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
			AV27FmiTipTrat = new string[99][] ;
			for (int i9=0; i9<99;i9++){
			AV27FmiTipTrat[i9] = new string[300] ;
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
			// The provider wraps pmap104__default and has two parameter-buffer entries, one each
			// for statement numbers 0 and 1 used in executePrivate.
			pr_default = new DataStoreProvider(context, new pmap104__default(),
				new Object[][] {
				    new Object[] {
				    }
				    , new Object[] {
				    }
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Counts the groups filled so far; once the groups are built, it is the upper bound of the
		/// write loop.
		/// </summary>
		private short AV8iGrupo ;
		/// <summary>
		/// Item counter within the current group, reused as the slot index while the groups are
		/// written.
		/// </summary>
		private short AV10iItem ;
		private short[] AV12FmgNroGrup ;
		/// <summary>
		/// A slot value of zero means no item; the write loop sends only slots above zero.
		/// </summary>
		private short[][] AV18FmiNroSequ ;
		/// <summary>
		/// 1-based group counter of the write loop.
		/// </summary>
		private short AV26i ;
		private short A253FmgNroGrup ;
		private short A254FmiNroSequ ;
		private int GX_INS137 ;
		private int GX_INS138 ;
		private int GX_I ;
		private int GX_J ;
		private string[] AV11FmgTipMate ;
		private string[] AV13FmgTipCont ;
		private string[] AV14FmgValCons ;
		private string[] AV15FmgValPref ;
		private string[] AV16FmgValSufi ;
		private string[] AV17FmgValPont ;
		private string[][] AV19FmiNroEtiq ;
		private string[][] AV20FmiCodSubc ;
		private string[][] AV21FmiIndNegr ;
		private string[][] AV22FmiValPref ;
		private string[][] AV23FmiValSufi ;
		private string[][] AV24FmiValAntP ;
		private string[][] AV25FmiValPosP ;
		private string[][] AV27FmiTipTrat ;
		/// <summary>
		/// Holds one row at a time as statement parameters and is overwritten on every iteration.
		/// </summary>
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
		private bool returnInSub ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}
}
