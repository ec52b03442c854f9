/*
 * Builds a fixed set of grouped rows in memory and writes them through the Default data store,
 * each group row followed by its item rows. initialize allocates 99 group slots and 99 by 300 item
 * slots and creates the provider. S111 then blanks the item slots. executePrivate fills four
 * groups, then runs statement 0 for each group and statement 1 for each filled item. The arrays
 * and counters are instance fields shared by these methods, so initialize must run before
 * executePrivate; both execute and executeSubmit do this.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	/// <summary>
	/// Runs either standalone, owning its own context and connections, or inside a caller's
	/// context, where the caller keeps the connections open.
	/// </summary>
	public class pmap072 : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Standalone entry: creates and loads its own context and data stores, and sets IsMain so
		/// that cleanup later closes the connections it opened.
		/// </summary>
		public pmap072( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context; IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pmap072( GeneXus.Application.IGxContext context )
		{
			 this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must come first, because executePrivate indexes arrays and uses pr_default,
		/// which are only created there.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the work on a separate instance on a pool thread, so the caller returns at once and
		/// gets no result or exception back.
		/// </summary>
		public void executeSubmit( )
		{
			pmap072 objpmap072;
			objpmap072 = new pmap072();
			objpmap072.context.SetSubmitInitialConfig(context);
			objpmap072.initialize();
			// The new instance is passed as the state object, so executePrivateCatch works on its
			// fields rather than on the caller's. PropagateCulture carries the caller's culture
			// onto the pool thread.
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpmap072);
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmap072)stateInfo).executePrivate();
			}
			catch ( System.Exception exc )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", exc);
			}
		}

		/// <summary>
		/// Fills four groups in the in-memory arrays, then writes them group by group. AV8iGrupo
		/// ends at 4 and bounds the write loop, so only filled group slots are read.
		/// </summary>
		void executePrivate( )
		{
			AV8iGrupo = 0;
			AV10iItem = 0;
			/* Execute user subroutine: S111 */
			S111 ();
			// If the subroutine asked for an early return, cleanup still runs so that the commit
			// and connection handling happen before leaving.
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// The group counter is bumped before use, so the first group lands at index 0 with
			// group number 1. A fifth group would need the same three steps, and more than 99
			// groups would overrun the arrays.
			AV8iGrupo = (short)(AV8iGrupo+1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "EVE";
			AV12FmgNroGrup[AV8iGrupo-1] = (short)(AV8iGrupo);
			AV13FmgTipCont[AV8iGrupo-1] = "1";
			AV14FmgValCons[AV8iGrupo-1] = " ";
			AV15FmgValPref[AV8iGrupo-1] = " ";
			AV16FmgValSufi[AV8iGrupo-1] = " ";
			AV17FmgValPont[AV8iGrupo-1] = ".";
			AV10iItem = (short)(AV10iItem+1);
			// The item counter is incremented first, so slot [0][0] gets sequence 1. The stored
			// sequence is always the 1-based slot position, which keeps it above 0 for filled
			// slots.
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
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "111";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "n";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ".";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ",";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "111";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "d";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ",";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "111";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "c";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ",";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "711";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "711";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "n";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ".";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ",";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "711";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "d";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ",";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "711";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "c";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ",";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			// Second group: the item counter restarts at 0, so its three items fill slots 0 to 2
			// of row 1 with sequences 1 to 3.
			AV8iGrupo = (short)(AV8iGrupo+1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "EVE";
			AV12FmgNroGrup[AV8iGrupo-1] = (short)(AV8iGrupo);
			AV13FmgTipCont[AV8iGrupo-1] = "1";
			AV14FmgValCons[AV8iGrupo-1] = " ";
			AV15FmgValPref[AV8iGrupo-1] = " ";
			AV16FmgValSufi[AV8iGrupo-1] = " ";
			AV17FmgValPont[AV8iGrupo-1] = ".";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "245";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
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
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ":";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "245";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "k";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ":";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			// Third group, filled the same way with three items at row 2.
			AV8iGrupo = (short)(AV8iGrupo+1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "EVE";
			AV12FmgNroGrup[AV8iGrupo-1] = (short)(AV8iGrupo);
			AV13FmgTipCont[AV8iGrupo-1] = "1";
			AV14FmgValCons[AV8iGrupo-1] = " ";
			AV15FmgValPref[AV8iGrupo-1] = " ";
			AV16FmgValSufi[AV8iGrupo-1] = " ";
			AV17FmgValPont[AV8iGrupo-1] = ".";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ":";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "c";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ",";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			// Fourth and last group, with a single item at row 3. After this, AV8iGrupo is 4,
			// which bounds the write loop.
			AV8iGrupo = (short)(AV8iGrupo+1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "EVE";
			AV12FmgNroGrup[AV8iGrupo-1] = (short)(AV8iGrupo);
			AV13FmgTipCont[AV8iGrupo-1] = "1";
			AV14FmgValCons[AV8iGrupo-1] = " ";
			AV15FmgValPref[AV8iGrupo-1] = " ";
			AV16FmgValSufi[AV8iGrupo-1] = " ";
			AV17FmgValPont[AV8iGrupo-1] = ".";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = (short)(AV10iItem);
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "300";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			// AV26i walks the groups from 1 to AV8iGrupo. For each one, the group row is written
			// first, then its items, then a commit.
			AV26i = 1;
			while ( (AV26i <= AV8iGrupo) )
			{
				A252FmgTipMate = AV11FmgTipMate[AV26i-1];
				A253FmgNroGrup = AV12FmgNroGrup[AV26i-1];
				A624FmgTipCont = AV13FmgTipCont[AV26i-1];
				A625FmgValCons = AV14FmgValCons[AV26i-1];
				A627FmgValPref = AV15FmgValPref[AV26i-1];
				A628FmgValSufi = AV16FmgValSufi[AV26i-1];
				A626FmgValPont = AV17FmgValPont[AV26i-1];
				// Statement 0 receives the seven group values in this exact order. It must match
				// the parameter order expected by statement 0 of pmap072__default.
				pr_default.execute(0, new Object[] {A252FmgTipMate, A253FmgNroGrup, A624FmgTipCont, A625FmgValCons, A627FmgValPref, A628FmgValSufi, A626FmgValPont});
				pr_default.close(0);
				// Marks the smart cache entry named MAT008 as updated after each group write.
				dsDefault.SmartCacheProvider.SetUpdated("MAT008");
				// Status 1 sets the error flag and the GXM_noupdate message; any other status
				// clears both. The loop goes on either way, so the next statement overwrites the
				// flag and only the last write's status remains.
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
				// All 300 item slots are scanned for every group, even when only a few are filled.
				// For example, group 1 has eight items, so slots 1 to 8 are written and slots 9 to
				// 300 are skipped.
				AV10iItem = 1;
				while ( (AV10iItem <= 300) )
				{
					// A zero sequence marks an unused slot, because S111 zeroed every slot and
					// filled slots always get a sequence of at least 1.
					if ( AV18FmiNroSequ[AV26i-1][AV10iItem-1] > 0 )
					{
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
						// The order here differs from the field order above: the before and after
						// values sit between the subfield flag and the prefix. It must match the
						// parameter order of statement 1.
						pr_default.execute(1, new Object[] {A252FmgTipMate, A253FmgNroGrup, A254FmiNroSequ, A631FmiNroEtiq, A629FmiCodSubC, A630FmiIndNegr, A633FmiValAnte, A635FmiValPref, A636FmiValSufi, A634FmiValPost, A632FmiTipTrat});
						pr_default.close(1);
						// Marks the smart cache entry named MAT009 as updated after each item
						// write.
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
				// Commits once per group, after its group row and all its item rows. If a later
				// group fails, the groups already processed stay committed.
				context.CommitDataStores("pmap072",pr_default);
				AV26i = (short)(AV26i+1);
			}
			// cleanup commits again and, in standalone runs, closes the connections.
			cleanup();
		}

		/// <summary>
		/// Resets all 99 by 300 item slots: sequences to 0 and text fields to a single space. The
		/// group arrays are not touched; only the first AV8iGrupo of them are ever read.
		/// </summary>
		protected void S111( )
		{
			/* 'FAZ-BRANCOS' Routine */
			GX_I = 1;
			// The loops are 1-based and subtract 1 when indexing, which covers indices 0 to 98 and
			// 0 to 299.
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
					// The single space here replaces the empty string set by initialize, so
					// unfilled text slots hold a space rather than an empty string.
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
		/// Runs at the end of both the normal path and the early-return path in executePrivate.
		/// </summary>
		public override void cleanup( )
		{
			// Commits any pending work from the last statements before the connections may be
			// closed.
			context.CommitDataStores("pmap072",pr_default);
			CloseOpenCursors();
			// Only a standalone instance closes connections; a nested one leaves them to the
			// caller that owns the context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// Called after the commit and the connection handling, so it is the last step here.
			base.exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate: it creates every array and the provider, and sets all
		/// text fields to empty strings so none is null.
		/// </summary>
		public override void initialize( )
		{
			// Group arrays hold 99 slots, which is the most groups executePrivate can fill without
			// going out of range.
			AV11FmgTipMate = new String [99] ;
			GX_I = 1 ;
			while ( GX_I <= 99 )
			{
				AV11FmgTipMate[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV12FmgNroGrup = new short [99] ;
			AV13FmgTipCont = new String [99] ;
			GX_I = 1 ;
			while ( GX_I <= 99 )
			{
				AV13FmgTipCont[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV14FmgValCons = new String [99] ;
			GX_I = 1 ;
			while ( GX_I <= 99 )
			{
				AV14FmgValCons[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV15FmgValPref = new String [99] ;
			GX_I = 1 ;
			while ( GX_I <= 99 )
			{
				AV15FmgValPref[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV16FmgValSufi = new String [99] ;
			GX_I = 1 ;
			while ( GX_I <= 99 )
			{
				AV16FmgValSufi[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV17FmgValPont = new String [99] ;
			GX_I = 1 ;
			while ( GX_I <= 99 )
			{
				AV17FmgValPont[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			// Item arrays are jagged, 99 rows of 300 short entries. New short arrays already start
			// at 0; S111 zeroes them again before each run.
			AV18FmiNroSequ = new short[99][] ;
			GX_I = 0;
			while ( GX_I < 99 )
			{
				AV18FmiNroSequ[GX_I] = new short [300] ;
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1 ;
			// Each string row is allocated first and then filled with empty strings, because a new
			// string array holds nulls.
			AV19FmiNroEtiq = new String[99][] ;
			GX_I = 0;
			while ( GX_I < 99 )
			{
				AV19FmiNroEtiq[GX_I] = new String [300] ;
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1 ;
			GX_I = 1 ;
			while ( GX_I <= 99 )
			{
				GX_J = 1 ;
				while ( GX_J <= 300 )
				{
					AV19FmiNroEtiq[GX_I-1][GX_J-1] = "";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
			AV20FmiCodSubc = new String[99][] ;
			GX_I = 0;
			while ( GX_I < 99 )
			{
				AV20FmiCodSubc[GX_I] = new String [300] ;
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1 ;
			GX_I = 1 ;
			while ( GX_I <= 99 )
			{
				GX_J = 1 ;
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
				AV21FmiIndNegr[GX_I] = new String [300] ;
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1 ;
			GX_I = 1 ;
			while ( GX_I <= 99 )
			{
				GX_J = 1 ;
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
				AV22FmiValPref[GX_I] = new String [300] ;
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1 ;
			GX_I = 1 ;
			while ( GX_I <= 99 )
			{
				GX_J = 1 ;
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
				AV23FmiValSufi[GX_I] = new String [300] ;
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1 ;
			GX_I = 1 ;
			while ( GX_I <= 99 )
			{
				GX_J = 1 ;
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
				AV24FmiValAntP[GX_I] = new String [300] ;
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1 ;
			GX_I = 1 ;
			while ( GX_I <= 99 )
			{
				GX_J = 1 ;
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
				AV25FmiValPosP[GX_I] = new String [300] ;
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1 ;
			GX_I = 1 ;
			while ( GX_I <= 99 )
			{
				GX_J = 1 ;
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
				AV27FmiTipTrat[GX_I] = new String [300] ;
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1 ;
			GX_I = 1 ;
			while ( GX_I <= 99 )
			{
				GX_J = 1 ;
				while ( GX_J <= 300 )
				{
					AV27FmiTipTrat[GX_I-1][GX_J-1] = "";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
			// Scalar copies of the current group or item row. The write loops load these fields
			// before passing them to the provider.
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
			// The provider wraps pmap072__default with two empty inner arrays. executePrivate uses
			// statement indices 0 and 1 on it.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmap072__default(),
				new Object[][] {
						new Object[] {
						}
						,
						new Object[] {
						}
					}
				);
			// Clears the error flag, so a run starts with no error from a previous one on the same
			// context.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Count of groups filled so far. After the fill it is 4, and it is the upper bound for the
		/// write loop.
		/// </summary>
		private short AV8iGrupo ;
		/// <summary>
		/// 1-based item position within the current group; it is reset to 0 before each group is
		/// filled.
		/// </summary>
		private short AV10iItem ;
		private short[] AV12FmgNroGrup ;
		/// <summary>
		/// Item sequence per group and slot. A value of 0 marks an empty slot, and the write loop
		/// skips it.
		/// </summary>
		private short[][] AV18FmiNroSequ ;
		/// <summary>
		/// 1-based group position used by the write loop.
		/// </summary>
		private short AV26i ;
		private short A253FmgNroGrup ;
		private short A254FmiNroSequ ;
		private int GX_INS137 ;
		private int GX_INS138 ;
		private int GX_I ;
		private int GX_J ;
		private String[] AV11FmgTipMate ;
		private String[] AV13FmgTipCont ;
		private String[] AV14FmgValCons ;
		private String[] AV15FmgValPref ;
		private String[] AV16FmgValSufi ;
		private String[] AV17FmgValPont ;
		private String[][] AV19FmiNroEtiq ;
		private String[][] AV20FmiCodSubc ;
		private String[][] AV21FmiIndNegr ;
		private String[][] AV22FmiValPref ;
		private String[][] AV23FmiValSufi ;
		private String[][] AV24FmiValAntP ;
		private String[][] AV25FmiValPosP ;
		private String[][] AV27FmiTipTrat ;
		private String A252FmgTipMate ;
		private String A624FmgTipCont ;
		private String A625FmgValCons ;
		private String A627FmgValPref ;
		private String A628FmgValSufi ;
		private String A626FmgValPont ;
		private String Gx_emsg ;
		private String A631FmiNroEtiq ;
		private String A629FmiCodSubC ;
		private String A630FmiIndNegr ;
		private String A635FmiValPref ;
		private String A636FmiValSufi ;
		private String A633FmiValAnte ;
		private String A634FmiValPost ;
		private String A632FmiTipTrat ;
		/// <summary>
		/// Checked after S111; if true, executePrivate runs cleanup and returns before filling
		/// anything.
		/// </summary>
		private bool returnInSub ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Created in initialize and used for statements 0 and 1 and for commits, so it is null
		/// until initialize has run.
		/// </summary>
		private IDataStoreProvider pr_default ;
	}

}
