/*
 * Seeds a fixed set of group and item rows into the database for material type "PAT": three
 * groups, each with ordered items that name a tag number and a subfield code, plus the prefix,
 * suffix and surrounding text for that item. executePrivate first resets the item tables through
 * S111. It then fills 99-by-300 in-memory arrays group by group, and finally walks them, writing
 * each group row through cursor 0 and each used item slot through cursor 1, committing once per
 * group. initialize must run before executePrivate because it allocates those arrays and the
 * cursor provider; execute and executeSubmit both call it first. cleanup commits again and closes
 * connections only when this instance opened its own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Management;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure with no parameters; all its state lives in the private fields below and is rebuilt
	/// by initialize on each run.
	/// </summary>
	public class pmap102 : GXProcedure {
		/// <summary>
		/// Standalone entry point: builds its own context, loads the data stores and marks itself
		/// main, so cleanup will later close the connections it opened.
		/// </summary>
		public pmap102( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested call from another program: shares the caller's context, and IsMain false keeps
		/// cleanup from closing connections the caller still owns.
		/// </summary>
		public pmap102( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run; initialize has to come before executePrivate, because the arrays and
		/// pr_default it uses are created there.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queued run: a fresh instance gets its own context seeded from this one through
		/// SetSubmitInitialConfig and is initialized on the calling thread. It then runs
		/// executePrivate on a pool thread, so this method returns before any row is written.
		/// </summary>
		public void executeSubmit( )
		{
			pmap102 objpmap102;
			objpmap102 = new pmap102();
			objpmap102.context.SetSubmitInitialConfig(context);
			objpmap102.initialize();
			// PropagateCulture wraps the callback so the worker runs with this thread's culture;
			// the new instance travels as the state object that executePrivateCatch casts back.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap102);
		}

		/// <summary>
		/// Worker-thread body. The exception is written to the event log and not rethrown,
		/// since an exception left unhandled on a pool thread would end the whole process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmap102)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		/// <summary>
		/// Three phases: reset the item tables, fill the group and item arrays, then write them
		/// out. Groups are written in AV8iGrupo order with items in slot order, so group 1 and its
		/// items are committed before group 2 is touched.
		/// </summary>
		void executePrivate( )
		{
			AV8iGrupo = 0;
			AV10iItem = 0;
			// S111 blanks every item slot and zeroes every sequence number; the write loop below
			// treats sequence 0 as an empty slot.
			S111 ();
			// An early exit from the reset still goes through cleanup, so the commit and
			// connection handling happen on that path too.
			if (returnInSub)
			{
				this.cleanup();
				return;
			}
			// Each group starts by bumping AV8iGrupo and restarting AV10iItem at 0. Both counters
			// are 1-based while the arrays are 0-based, hence the -1 on every index: the first
			// group lands in slot [0] with group number 1.
			AV8iGrupo = (short)(AV8iGrupo+1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "PAT";
			AV12FmgNroGrup[AV8iGrupo-1] = (short)(AV8iGrupo);
			AV13FmgTipCont[AV8iGrupo-1] = "1";
			AV14FmgValCons[AV8iGrupo-1] = " ";
			AV15FmgValPref[AV8iGrupo-1] = " ";
			AV16FmgValSufi[AV8iGrupo-1] = " ";
			AV17FmgValPont[AV8iGrupo-1] = ".";
			AV10iItem = (short)(AV10iItem+1);
			// The sequence number equals the item's position, so this first item of group 1 is
			// stored at [0][0] with sequence 1; a nonzero sequence is what later marks a slot as
			// used.
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "100";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "3";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "100";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "e";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ")";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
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
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "3";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "700";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "4";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ")";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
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
			// Second group: slot [1], group number 2, with three items carrying sequences 1 to 3.
			// Group 1 ended with eleven items, sequences 1 to 11.
			AV8iGrupo = (short)(AV8iGrupo+1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "PAT";
			AV12FmgNroGrup[AV8iGrupo-1] = (short)(AV8iGrupo);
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
			// Third and last group: slot [2], group number 3, with two items. AV8iGrupo ends at 3,
			// which bounds the write loop below.
			AV8iGrupo = (short)(AV8iGrupo+1);
			AV10iItem = 0;
			AV11FmgTipMate[AV8iGrupo-1] = "PAT";
			AV12FmgNroGrup[AV8iGrupo-1] = (short)(AV8iGrupo);
			AV13FmgTipCont[AV8iGrupo-1] = "1";
			AV14FmgValCons[AV8iGrupo-1] = " ";
			AV15FmgValPref[AV8iGrupo-1] = " ";
			AV16FmgValSufi[AV8iGrupo-1] = " ";
			AV17FmgValPont[AV8iGrupo-1] = ".";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "013";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = ",";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			AV10iItem = (short)(AV10iItem+1);
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "013";
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "d";
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N";
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " ";
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " ";
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " ";
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1";
			// Write phase: AV26i walks groups 1 to AV8iGrupo, so only filled groups are written
			// even though the arrays hold 99.
			AV26i = 1;
			while ( AV26i <= AV8iGrupo )
			{
				// Copies the group's values into the A-fields, which are passed to cursor 0
				// positionally in the order listed in the execute call.
				A252FmgTipMate = AV11FmgTipMate[AV26i-1];
				A253FmgNroGrup = (short)(AV12FmgNroGrup[AV26i-1]);
				A624FmgTipCont = AV13FmgTipCont[AV26i-1];
				A625FmgValCons = AV14FmgValCons[AV26i-1];
				A627FmgValPref = AV15FmgValPref[AV26i-1];
				A628FmgValSufi = AV16FmgValSufi[AV26i-1];
				A626FmgValPont = AV17FmgValPont[AV26i-1];
				/* Using cursor P00012 */
				pr_default.execute(0, new Object[] {A252FmgTipMate, A253FmgNroGrup, A624FmgTipCont, A625FmgValCons, A627FmgValPref, A628FmgValSufi, A626FmgValPont});
				// The cursor is closed right after execute and its status is read afterwards;
				// cache entry MAT008 is marked updated whatever the outcome.
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("MAT008") ;
				// Status 1 sets Gx_err and the no-update message, and any other status clears
				// both. Processing continues either way, so after the loops they reflect only the
				// last write.
				if ( pr_default.getStatus(0) == 1 )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Scans all 300 item slots of the group; for group 1 only slots 1 to 11 have a
				// sequence above 0, so 289 slots are skipped.
				AV10iItem = 1;
				while ( AV10iItem <= 300 )
				{
					if ( ( AV18FmiNroSequ[AV26i-1][AV10iItem-1] > 0 ) )
					{
						// Group type and number are copied again so each item row carries its
						// group's key alongside its own sequence.
						A252FmgTipMate = AV11FmgTipMate[AV26i-1];
						A253FmgNroGrup = (short)(AV12FmgNroGrup[AV26i-1]);
						A254FmiNroSequ = (short)(AV18FmiNroSequ[AV26i-1][AV10iItem-1]);
						A631FmiNroEtiq = AV19FmiNroEtiq[AV26i-1][AV10iItem-1];
						A629FmiCodSubC = AV20FmiCodSubc[AV26i-1][AV10iItem-1];
						A630FmiIndNegr = AV21FmiIndNegr[AV26i-1][AV10iItem-1];
						A635FmiValPref = AV22FmiValPref[AV26i-1][AV10iItem-1];
						A636FmiValSufi = AV23FmiValSufi[AV26i-1][AV10iItem-1];
						A633FmiValAnte = AV24FmiValAntP[AV26i-1][AV10iItem-1];
						A634FmiValPost = AV25FmiValPosP[AV26i-1][AV10iItem-1];
						A632FmiTipTrat = AV27FmiTipTrat[AV26i-1][AV10iItem-1];
						/* Using cursor P00013 */
						pr_default.execute(1, new Object[] {A252FmgTipMate, A253FmgNroGrup, A254FmiNroSequ, A631FmiNroEtiq, A629FmiCodSubC, A630FmiIndNegr, A633FmiValAnte, A635FmiValPref, A636FmiValSufi, A634FmiValPost, A632FmiTipTrat});
						// The argument order for cursor 1 puts the before-text (A633) ahead of
						// prefix and suffix, with the after-text last. Arguments are positional,
						// so this order, not the order of the assignments above, is what has to
						// match the cursor.
						pr_default.close(1);
						// Marks cache entry MAT009 updated after each item write, whether or not
						// it succeeded.
						dsDefault.SmartCacheProvider.SetUpdated("MAT009") ;
						if ( pr_default.getStatus(1) == 1 )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					AV10iItem = (short)(AV10iItem+1);
				}
				// Commits per group, so a failure while writing a later group leaves earlier
				// groups already committed.
				context.CommitDataStores( "pmap102", pr_default);
				AV26i = (short)(AV26i+1);
			}
			cleanup();
		}

		/// <summary>
		/// Reset subroutine with nine nested 99-by-300 loops. They set every sequence to 0 and
		/// every string slot to a single space, replacing the empty strings initialize put there,
		/// across all 99 groups and not only those filled later.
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
		/// Final step of every run: commits once more, then closes connections only for a main
		/// instance and calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pmap102", pr_default);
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
		/// Allocates the 99-entry group arrays and 99 jagged rows of 300 for each item array, fills
		/// every string slot with "", and clears the staging fields. It then builds pr_default over
		/// pmap102__default with two cursor slots, matching cursor indexes 0 and 1 used in
		/// executePrivate.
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
			// The sequence table needs no fill loop: new short[300] starts at zero, which already
			// reads as an empty slot.
			AV18FmiNroSequ = new short [99][] ;
			for(GX_I=0; GX_I<99; GX_I++)
			{
				AV18FmiNroSequ[GX_I] = new short[300] ;
			}
			GX_I = 1;
			AV19FmiNroEtiq = new string [99][] ;
			for(GX_I=0; GX_I<99; GX_I++)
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
			AV20FmiCodSubc = new string [99][] ;
			for(GX_I=0; GX_I<99; GX_I++)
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
			AV21FmiIndNegr = new string [99][] ;
			for(GX_I=0; GX_I<99; GX_I++)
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
			AV22FmiValPref = new string [99][] ;
			for(GX_I=0; GX_I<99; GX_I++)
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
			AV23FmiValSufi = new string [99][] ;
			for(GX_I=0; GX_I<99; GX_I++)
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
			AV24FmiValAntP = new string [99][] ;
			for(GX_I=0; GX_I<99; GX_I++)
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
			AV25FmiValPosP = new string [99][] ;
			for(GX_I=0; GX_I<99; GX_I++)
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
			AV27FmiTipTrat = new string [99][] ;
			for(GX_I=0; GX_I<99; GX_I++)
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
			pr_default = new DataStoreProvider(context, new pmap102__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Gx_err starts at 0, so it reports success until a write returns status 1.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Number of groups filled so far, 1-based; also the upper bound of the write loop. It must
		/// stay within 99, the length of every group array.
		/// </summary>
		private short AV8iGrupo ;
		/// <summary>
		/// Item position within the current group, 1-based, and at most 300, the length of each
		/// item row.
		/// </summary>
		private short AV10iItem ;
		private short[] AV12FmgNroGrup ;
		private short[][] AV18FmiNroSequ ;
		/// <summary>
		/// Group counter for the write phase, running from 1 to AV8iGrupo.
		/// </summary>
		private short AV26i ;
		/// <summary>
		/// Staging fields: each A-field holds one column value for the next cursor call and is
		/// overwritten before every execute.
		/// </summary>
		private short A253FmgNroGrup ;
		private short A254FmiNroSequ ;
		private int GX_INS137 ;
		private int GX_INS138 ;
		/// <summary>
		/// GX_I and GX_J are loop counters shared by initialize and S111; no value in them is
		/// relied on between loops.
		/// </summary>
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
		private string A252FmgTipMate ;
		private string A624FmgTipCont ;
		private string A625FmgValCons ;
		private string A627FmgValPref ;
		private string A628FmgValSufi ;
		private string A626FmgValPont ;
		/// <summary>
		/// Message from the most recent write; empty after a success.
		/// </summary>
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
		/// Checked right after S111; when true, executePrivate stops before filling or writing
		/// anything.
		/// </summary>
		private bool returnInSub ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider holding both cursors; it is created in initialize, so executePrivate cannot run
		/// before that call.
		/// </summary>
		private IDataStoreProvider pr_default ;
	}

}
