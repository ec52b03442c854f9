/*
 * Builds seven hard-coded groups of formatting rules in memory and writes each group and its item
 * rows through the "Default" data store. The group is committed after each of its writes. execute,
 * or a thread-pool run started by executeSubmit, first calls initialize to allocate 99 group slots
 * and 99×300 item slots. executePrivate then clears the item slots with S111, fills the groups in
 * a fixed order and walks them, sending every item with a positive sequence number. A statement
 * status of 1 only records an error code and message; the loop carries on. cleanup commits once
 * more and closes the connections only when the instance built its own context.
 */
using System ;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Group-level values live in one-dimensional arrays indexed by group number minus one.
	/// Item-level values live in jagged arrays indexed [group-1][item-1]. The A-prefixed fields are
	/// the single-row parameter values handed to the data-store statements.
	/// </summary>
	public class pmap017 : GXProcedure {
		/// <summary>
		/// Runs inside a caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pmap017( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stand-alone entry point: creates and loads its own context and data stores, so IsMain is
		/// true and cleanup also closes the connections.
		/// </summary>
		public pmap017( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context );
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Has no body, so calling it releases nothing.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run; initialize must come first because executePrivate indexes arrays that
		/// only initialize allocates.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the work on a separate, freshly built instance so the caller returns at once. The
		/// caller's own arrays and cursors are never touched by the background run.
		/// </summary>
		public void executeSubmit( )
		{
			pmap017 objpmap017 ;
			objpmap017 = new pmap017();
			// Copies the submitting context's configuration into the new instance's own context
			// before any data access happens.
			objpmap017.context.SetSubmitInitialConfig(context);
			// Allocation has to happen before queuing, because executePrivate on the pool thread
			// expects the arrays to exist.
			objpmap017.initialize();
			// PropagateCulture wraps the callback so the pool thread uses the caller's culture.
			// The new instance is passed as the state object that executePrivateCatch casts back.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpmap017 );
		}

		/// <summary>
		/// Thread-pool callback that runs executePrivate on the instance passed as state.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmap017)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog( "Design", e );
			}
		}

		/// <summary>
		/// Fills the in-memory tables group by group, then persists them. It ends by calling
		/// cleanup on both the early-return path and the normal path.
		/// </summary>
		void executePrivate( )
		{
			// AV8iGrupo counts groups filled so far and AV10iItem counts items within the current
			// group; both are 1-based when used as indexes.
			AV8iGrupo = 0 ;
			AV10iItem = 0 ;
			// Resets every item slot so that only items assigned below carry a positive sequence
			// number; the write loop relies on that to skip empty slots.
			S111 ();
			// When returnInSub is set after S111, the run stops here. It still passes through
			// cleanup, which commits and exits.
			if ( returnInSub )
			{
				cleanup();
				return ;
			}
			// Each group starts the same way: bump the group counter, reset the item counter to 0
			// and fill the group's seven fields at index AV8iGrupo-1. Group 1 is at index 0.
			AV8iGrupo = (short)(AV8iGrupo+1) ;
			AV10iItem = 0 ;
			// The group number field is the counter itself, so groups are numbered 1 to 7 in the
			// order they are filled here.
			AV11FmgTipMate[AV8iGrupo-1] = "MNT" ;
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo ;
			AV13FmgTipCont[AV8iGrupo-1] = "1" ;
			AV14FmgValCons[AV8iGrupo-1] = " " ;
			AV15FmgValPref[AV8iGrupo-1] = " " ;
			AV16FmgValSufi[AV8iGrupo-1] = " " ;
			AV17FmgValPont[AV8iGrupo-1] = "." ;
			// Each item bumps the counter first and then writes at AV10iItem-1. The first item of
			// a group therefore gets sequence 1 at slot 0.
			AV10iItem = (short)(AV10iItem+1) ;
			// The sequence number equals the slot position plus one. In group 1 the eleven items
			// get sequences 1 through 11, across the tags "100" to "711".
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "100" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "5" ;
			// Same tag "100" as the item before but a different subcode. Each tag/subcode pair is
			// a separate item with its own sequence.
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "100" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "e" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(" ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ")" ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "110" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "110" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = "." ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "111" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "700" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "5" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "700" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "4" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(" ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ")" ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "710" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "" ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "710" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(" ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ")" ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "711" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "2" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "711" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			// Group 2 starts: the counter goes to 2 and the item counter restarts, so its items
			// "245" a and b get sequences 1 and 2 in row index 1.
			AV8iGrupo = (short)(AV8iGrupo+1) ;
			AV10iItem = 0 ;
			AV11FmgTipMate[AV8iGrupo-1] = "MNT" ;
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo ;
			AV13FmgTipCont[AV8iGrupo-1] = "1" ;
			AV14FmgValCons[AV8iGrupo-1] = " " ;
			AV15FmgValPref[AV8iGrupo-1] = " " ;
			AV16FmgValSufi[AV8iGrupo-1] = " " ;
			AV17FmgValPont[AV8iGrupo-1] = "." ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "245" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "S" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "245" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "" ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ":" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			// Group 3 holds two items, both with tag "250".
			AV8iGrupo = (short)(AV8iGrupo+1) ;
			AV10iItem = 0 ;
			AV11FmgTipMate[AV8iGrupo-1] = "MNT" ;
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo ;
			AV13FmgTipCont[AV8iGrupo-1] = "1" ;
			AV14FmgValCons[AV8iGrupo-1] = " " ;
			AV15FmgValPref[AV8iGrupo-1] = " " ;
			AV16FmgValSufi[AV8iGrupo-1] = " " ;
			AV17FmgValPont[AV8iGrupo-1] = "." ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "250" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "250" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			// Group 4 holds three items with tag "260", subcodes a, b and c.
			AV8iGrupo = (short)(AV8iGrupo+1) ;
			AV10iItem = 0 ;
			AV11FmgTipMate[AV8iGrupo-1] = "MNT" ;
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo ;
			AV13FmgTipCont[AV8iGrupo-1] = "1" ;
			AV14FmgValCons[AV8iGrupo-1] = " " ;
			AV15FmgValPref[AV8iGrupo-1] = " " ;
			AV16FmgValSufi[AV8iGrupo-1] = " " ;
			AV17FmgValPont[AV8iGrupo-1] = "." ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ":" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "260" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "c" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = "," ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			// Group 5 holds four items with tag "300". The last one, subcode e, has "+" as its
			// before-value.
			AV8iGrupo = (short)(AV8iGrupo+1) ;
			AV10iItem = 0 ;
			AV11FmgTipMate[AV8iGrupo-1] = "MNT" ;
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo ;
			AV13FmgTipCont[AV8iGrupo-1] = "1" ;
			AV14FmgValCons[AV8iGrupo-1] = " " ;
			AV15FmgValPref[AV8iGrupo-1] = " " ;
			AV16FmgValSufi[AV8iGrupo-1] = " " ;
			AV17FmgValPont[AV8iGrupo-1] = "." ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "300" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "300" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "b" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ":" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "300" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "c" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "300" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "e" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = "+" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			// Group 6 holds eight items: tags "440" and "490", each with subcodes a, n, p and v.
			// The fifth item ("490" a) therefore gets sequence 5, not 1, because the count runs on
			// across tags.
			AV8iGrupo = (short)(AV8iGrupo+1) ;
			AV10iItem = 0 ;
			AV11FmgTipMate[AV8iGrupo-1] = "MNT" ;
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo ;
			AV13FmgTipCont[AV8iGrupo-1] = "1" ;
			AV14FmgValCons[AV8iGrupo-1] = " " ;
			// This is the only group with a non-blank group prefix and suffix. Group-level values
			// are written once per group, not per item.
			AV15FmgValPref[AV8iGrupo-1] = " (" ;
			AV16FmgValSufi[AV8iGrupo-1] = ")" ;
			AV17FmgValPont[AV8iGrupo-1] = "." ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "440" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "440" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "n" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = "." ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "440" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "p" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = "." ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "440" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "v" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "490" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "490" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "n" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = "." ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "490" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "p" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = "." ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "490" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "v" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = ";" ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			// Group 7 is the last, so AV8iGrupo is 7 when the write loop starts and bounds it.
			AV8iGrupo = (short)(AV8iGrupo+1) ;
			AV10iItem = 0 ;
			AV11FmgTipMate[AV8iGrupo-1] = "MNT" ;
			AV12FmgNroGrup[AV8iGrupo-1] = AV8iGrupo ;
			AV13FmgTipCont[AV8iGrupo-1] = "1" ;
			// This is the only group with a non-blank group constant; its two items use tag "020".
			AV14FmgValCons[AV8iGrupo-1] = " ISBN" ;
			AV15FmgValPref[AV8iGrupo-1] = " " ;
			AV16FmgValSufi[AV8iGrupo-1] = " " ;
			AV17FmgValPont[AV8iGrupo-1] = "." ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "020" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "a" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			AV10iItem = (short)(AV10iItem+1) ;
			AV18FmiNroSequ[AV8iGrupo-1][AV10iItem-1] = AV10iItem ;
			AV19FmiNroEtiq[AV8iGrupo-1][AV10iItem-1] = "020" ;
			AV20FmiCodSubc[AV8iGrupo-1][AV10iItem-1] = "q" ;
			AV21FmiIndNegr[AV8iGrupo-1][AV10iItem-1] = "N" ;
			AV22FmiValPref[AV8iGrupo-1][AV10iItem-1] = "(" ;
			AV23FmiValSufi[AV8iGrupo-1][AV10iItem-1] = ")" ;
			AV24FmiValAntP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV25FmiValPosP[AV8iGrupo-1][AV10iItem-1] = " " ;
			AV27FmiTipTrat[AV8iGrupo-1][AV10iItem-1] = "1" ;
			// The write loop runs over groups 1..AV8iGrupo only. The inner loop runs over all 300
			// item slots of each group.
			AV26i = 1 ;
			while ( AV26i <= AV8iGrupo )
			{
				// The group's values are copied into the A-prefixed parameter fields first, so
				// statement 0 receives exactly this group's row.
				A252FmgTipMate = AV11FmgTipMate[AV26i-1] ;
				A253FmgNroGrup = AV12FmgNroGrup[AV26i-1] ;
				A624FmgTipCont = AV13FmgTipCont[AV26i-1] ;
				A625FmgValCons = AV14FmgValCons[AV26i-1] ;
				A627FmgValPref = AV15FmgValPref[AV26i-1] ;
				A628FmgValSufi = AV16FmgValSufi[AV26i-1] ;
				A626FmgValPont = AV17FmgValPont[AV26i-1] ;
				// Statement 0 takes the seven group values in this order. The order must match the
				// statement defined in pmap017__default.
				pr_default.execute(0, new Object[] {A252FmgTipMate, A253FmgNroGrup, A624FmgTipCont, A625FmgValCons, A627FmgValPref, A628FmgValSufi, A626FmgValPont});
				pr_default.close(0);
				// Marks the "MAT008" entry as changed in the smart cache. This runs after every
				// group write whatever its status.
				dsDefault.SmartCacheProvider.SetUpdated("MAT008") ;
				// A status of 1 sets Gx_err to 1 and loads the GXM_noupdate message. Nothing else
				// reacts here: the item writes and the commit still follow.
				if ( ( pr_default.getStatus(0) == 1 ) )
				{
					context.Gx_err = 1 ;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
				}
				else
				{
					context.Gx_err = 0 ;
					Gx_emsg = "" ;
				}
				// The item scan restarts at slot 1 for each group. AV10iItem is reused here after
				// being the fill counter above.
				AV10iItem = 1 ;
				// All 300 slots are checked, not just the ones filled. For group 2 only slots 1
				// and 2 pass the test and 298 are skipped.
				while ( AV10iItem <= 300 )
				{
					// Slots cleared by S111 hold 0 and are skipped. A slot filled above holds its
					// sequence number, which is at least 1.
					if ( AV18FmiNroSequ[AV26i-1][AV10iItem-1] > 0 )
					{
						A252FmgTipMate = AV11FmgTipMate[AV26i-1] ;
						A253FmgNroGrup = AV12FmgNroGrup[AV26i-1] ;
						// The item row is keyed by the group's material type and group number
						// together with its own sequence. This is why the group fields are loaded
						// again here.
						A254FmiNroSequ = AV18FmiNroSequ[AV26i-1][AV10iItem-1] ;
						A631FmiNroEtiq = AV19FmiNroEtiq[AV26i-1][AV10iItem-1] ;
						A629FmiCodSubC = AV20FmiCodSubc[AV26i-1][AV10iItem-1] ;
						A630FmiIndNegr = AV21FmiIndNegr[AV26i-1][AV10iItem-1] ;
						A635FmiValPref = AV22FmiValPref[AV26i-1][AV10iItem-1] ;
						A636FmiValSufi = AV23FmiValSufi[AV26i-1][AV10iItem-1] ;
						A633FmiValAnte = AV24FmiValAntP[AV26i-1][AV10iItem-1] ;
						A634FmiValPost = AV25FmiValPosP[AV26i-1][AV10iItem-1] ;
						A632FmiTipTrat = AV27FmiTipTrat[AV26i-1][AV10iItem-1] ;
						// Statement 1's argument order differs from the assignment order above:
						// the before-value comes ahead of the prefix and suffix. Keep it in step
						// with pmap017__default.
						pr_default.execute(1, new Object[] {A252FmgTipMate, A253FmgNroGrup, A254FmiNroSequ, A631FmiNroEtiq, A629FmiCodSubC, A630FmiIndNegr, A633FmiValAnte, A635FmiValPref, A636FmiValSufi, A634FmiValPost, A632FmiTipTrat});
						pr_default.close(1);
						// Marks the "MAT009" entry as changed in the smart cache after each item
						// write.
						dsDefault.SmartCacheProvider.SetUpdated("MAT009") ;
						// As for groups, a status of 1 only sets Gx_err and the message. The next
						// successful write resets both to 0 and "", so only the last item's
						// outcome survives.
						if ( ( pr_default.getStatus(1) == 1 ) )
						{
							context.Gx_err = 1 ;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "") ;
						}
						else
						{
							context.Gx_err = 0 ;
							Gx_emsg = "" ;
						}
					}
					AV10iItem = (short)(AV10iItem+1) ;
				}
				// Commits after each group. Groups already processed stay committed even if a
				// later group's writes report a status of 1.
				context.CommitDataStores("pmap017", pr_default);
				AV26i = (short)(AV26i+1) ;
			}
			// On the normal path, cleanup commits again and ends the run, so no code after the
			// loop would execute.
			cleanup();
		}

		/// <summary>
		/// Clears every item slot: sequence numbers become 0 and all item strings become " ". The
		/// group-level arrays are left as initialize set them.
		/// </summary>
		protected void S111( )
		{
			// Fills all 99×300 slots, so it costs 29,700 assignments per array whatever the number
			// of groups used.
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J = (int)(GX_J+1) )
				{
					// A zero sequence is what the write loop in executePrivate treats as an empty
					// slot.
					AV18FmiNroSequ[GX_I-1][GX_J-1] = 0 ;
				}
			}
			// The string arrays are reset to a single space here, unlike initialize, which fills
			// them with "".
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J = (int)(GX_J+1) )
				{
					AV19FmiNroEtiq[GX_I-1][GX_J-1] = " " ;
				}
			}
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J = (int)(GX_J+1) )
				{
					AV20FmiCodSubc[GX_I-1][GX_J-1] = " " ;
				}
			}
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J = (int)(GX_J+1) )
				{
					AV21FmiIndNegr[GX_I-1][GX_J-1] = " " ;
				}
			}
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J = (int)(GX_J+1) )
				{
					AV22FmiValPref[GX_I-1][GX_J-1] = " " ;
				}
			}
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J = (int)(GX_J+1) )
				{
					AV23FmiValSufi[GX_I-1][GX_J-1] = " " ;
				}
			}
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J = (int)(GX_J+1) )
				{
					AV24FmiValAntP[GX_I-1][GX_J-1] = " " ;
				}
			}
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J = (int)(GX_J+1) )
				{
					AV25FmiValPosP[GX_I-1][GX_J-1] = " " ;
				}
			}
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J = (int)(GX_J+1) )
				{
					AV27FmiTipTrat[GX_I-1][GX_J-1] = " " ;
				}
			}
		}

		/// <summary>
		/// Final step of every run: commit, close cursors, close connections only for a
		/// self-created context, then exit.
		/// </summary>
		public override void cleanup( )
		{
			// This commit covers anything written after the last per-group commit. It also runs on
			// the early-return path from executePrivate.
			context.CommitDataStores("pmap017", pr_default);
			CloseOpenCursors();
			// Connections are closed only when the default constructor created the context; a
			// caller's context keeps its connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// Ends the program through the base class, after all data work and commits are done.
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates every array at fixed sizes: 99 groups and 300 items per group. More groups or
		/// items than that would index past the end, since executePrivate does no bounds checks.
		/// </summary>
		public override void initialize( )
		{
			// Group arrays are one-dimensional; each string slot starts as "".
			AV11FmgTipMate = new string [99] ;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				AV11FmgTipMate[GX_I-1] = "" ;
			}
			// The group number array holds shorts, so the language starts its slots at 0 and no
			// fill loop is needed.
			AV12FmgNroGrup = new short [99] ;
			AV13FmgTipCont = new string [99] ;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				AV13FmgTipCont[GX_I-1] = "" ;
			}
			AV14FmgValCons = new string [99] ;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				AV14FmgValCons[GX_I-1] = "" ;
			}
			AV15FmgValPref = new string [99] ;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				AV15FmgValPref[GX_I-1] = "" ;
			}
			AV16FmgValSufi = new string [99] ;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				AV16FmgValSufi[GX_I-1] = "" ;
			}
			AV17FmgValPont = new string [99] ;
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				AV17FmgValPont[GX_I-1] = "" ;
			}
			// Item arrays are jagged: 99 rows, each a separate array of 300. Every row must be
			// allocated here before S111 or executePrivate writes into it.
			AV18FmiNroSequ = new short [99][] ;
			for ( GX_I = 0 ; GX_I < 99 ; GX_I = (int)(GX_I+1) )
			{
				AV18FmiNroSequ[GX_I] = new short [300] ;
			}
			AV19FmiNroEtiq = new string [99][] ;
			for ( GX_I = 0 ; GX_I < 99 ; GX_I = (int)(GX_I+1) )
			{
				AV19FmiNroEtiq[GX_I] = new string [300] ;
			}
			// Unlike the short array, new string arrays start as null, so each slot is set to ""
			// explicitly.
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J = (int)(GX_J+1) )
				{
					AV19FmiNroEtiq[GX_I-1][GX_J-1] = "" ;
				}
			}
			AV20FmiCodSubc = new string [99][] ;
			for ( GX_I = 0 ; GX_I < 99 ; GX_I = (int)(GX_I+1) )
			{
				AV20FmiCodSubc[GX_I] = new string [300] ;
			}
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J = (int)(GX_J+1) )
				{
					AV20FmiCodSubc[GX_I-1][GX_J-1] = "" ;
				}
			}
			AV21FmiIndNegr = new string [99][] ;
			for ( GX_I = 0 ; GX_I < 99 ; GX_I = (int)(GX_I+1) )
			{
				AV21FmiIndNegr[GX_I] = new string [300] ;
			}
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J = (int)(GX_J+1) )
				{
					AV21FmiIndNegr[GX_I-1][GX_J-1] = "" ;
				}
			}
			AV22FmiValPref = new string [99][] ;
			for ( GX_I = 0 ; GX_I < 99 ; GX_I = (int)(GX_I+1) )
			{
				AV22FmiValPref[GX_I] = new string [300] ;
			}
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J = (int)(GX_J+1) )
				{
					AV22FmiValPref[GX_I-1][GX_J-1] = "" ;
				}
			}
			AV23FmiValSufi = new string [99][] ;
			for ( GX_I = 0 ; GX_I < 99 ; GX_I = (int)(GX_I+1) )
			{
				AV23FmiValSufi[GX_I] = new string [300] ;
			}
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J = (int)(GX_J+1) )
				{
					AV23FmiValSufi[GX_I-1][GX_J-1] = "" ;
				}
			}
			AV24FmiValAntP = new string [99][] ;
			for ( GX_I = 0 ; GX_I < 99 ; GX_I = (int)(GX_I+1) )
			{
				AV24FmiValAntP[GX_I] = new string [300] ;
			}
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J = (int)(GX_J+1) )
				{
					AV24FmiValAntP[GX_I-1][GX_J-1] = "" ;
				}
			}
			AV25FmiValPosP = new string [99][] ;
			for ( GX_I = 0 ; GX_I < 99 ; GX_I = (int)(GX_I+1) )
			{
				AV25FmiValPosP[GX_I] = new string [300] ;
			}
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J = (int)(GX_J+1) )
				{
					AV25FmiValPosP[GX_I-1][GX_J-1] = "" ;
				}
			}
			AV27FmiTipTrat = new string [99][] ;
			for ( GX_I = 0 ; GX_I < 99 ; GX_I = (int)(GX_I+1) )
			{
				AV27FmiTipTrat[GX_I] = new string [300] ;
			}
			for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
			{
				for ( GX_J = 1 ; GX_J <= 300 ; GX_J = (int)(GX_J+1) )
				{
					AV27FmiTipTrat[GX_I-1][GX_J-1] = "" ;
				}
			}
			// The single-row parameter fields start empty; executePrivate overwrites them before
			// each statement call.
			A252FmgTipMate = "" ;
			A624FmgTipCont = "" ;
			A625FmgValCons = "" ;
			A627FmgValPref = "" ;
			A628FmgValSufi = "" ;
			A626FmgValPont = "" ;
			Gx_emsg = "" ;
			A631FmiNroEtiq = "" ;
			A629FmiCodSubC = "" ;
			A630FmiIndNegr = "" ;
			A635FmiValPref = "" ;
			A636FmiValSufi = "" ;
			A633FmiValAnte = "" ;
			A634FmiValPost = "" ;
			A632FmiTipTrat = "" ;
			// The provider receives pmap017__default plus two empty buffers, one for each of
			// statements 0 and 1 used in executePrivate.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmap017__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0 ;
		}

		/// <summary>
		/// AV8iGrupo is the number of groups filled; after filling it is 7 and bounds the write
		/// loop.
		/// </summary>
		private short AV8iGrupo ;
		/// <summary>
		/// AV10iItem serves two purposes: the fill counter within a group, then the 1-to-300 scan
		/// index in the write loop.
		/// </summary>
		private short AV10iItem ;
		private short[] AV12FmgNroGrup ;
		/// <summary>
		/// Item sequence numbers indexed [group-1][item-1]; 0 marks an unused slot.
		/// </summary>
		private short[][] AV18FmiNroSequ ;
		/// <summary>
		/// AV26i is the 1-based group index of the write loop.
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
		/// Checked after S111 to end the run early.
		/// </summary>
		private bool returnInSub ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs statement 0 (group rows) and statement 1 (item rows); initialize creates it and
		/// cleanup commits through it.
		/// </summary>
		private IDataStoreProvider pr_default ;
	}

}
