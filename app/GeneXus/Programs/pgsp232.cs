/*
 * Checks 25 holdings tags, one at a time, for the material type in AV18DicTip and queues a set of
 * dictionary rows for each tag that pmap092 reports with number 0. numerasequenciadicionario
 * supplies a base number, which is stepped back by one and then feeds a running counter, so
 * missing tags receive consecutive numbers in the order they are checked. Field rows and subfield
 * rows collect in parallel arrays that initialize allocates, indexed by the counts AV30i and
 * AV31j, and pgsp177 receives all of the arrays and both counts in one final call. execute and
 * executeUdp run this on the caller's thread after initialize, while executeSubmit prepares a
 * separate instance and queues it on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// For one material type, this procedure checks the holdings tags 841–845, 850, 852–856,
	/// 863–868, 876–878 and 883–887, in that order. For each tag found missing it queues a field
	/// row and its subfield rows. Field and subfield rows live in parallel arrays indexed by two
	/// running counters, and everything goes to pgsp177 in one call at the end.
	/// </summary>
	public class pgsp232 : GXProcedure
	{
		/// <summary>
		/// Standalone entry. It creates and owns its context, loads the data stores and marks
		/// itself main, which is what makes cleanup close the connections afterwards.
		/// </summary>
		public pgsp232( )
		{
			// The context created here belongs to this instance alone. executeSubmit builds its
			// background instance through this constructor, so that instance never shares the
			// submitting caller's context object, and its cleanup closes connections of its own
			// context.
			context = new GxContext( );
			// The data stores are loaded into the fresh context before any call can reach them.
			// The nested constructor has no such step and uses the passed context exactly as the
			// caller set it up.
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			// The theme is set only on this path. An instance built on a caller's context keeps
			// that context's theme.
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry. It reuses the caller's context and is not main, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pgsp232( IGxContext context )
		{
			// The caller's context is stored as is. The numbering call, every lookup and pgsp177
			// are each constructed with this same object, so during a nested run all of them work
			// through the caller's context.
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Holds nothing to free; connection handling happens in cleanup.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. On return, aP1_DicNroSeq1 carries the dictionary number of tag 887,
		/// either found by its lookup or just assigned, because each lookup overwrites the same
		/// variable and 887 is checked last. The value passed in is overwritten before it is ever
		/// read.
		/// </summary>
		public void execute( ref string aP0_DicTip ,
							 ref short aP1_DicNroSeq1 )
		{
			// The material type is copied into a field because executePrivate takes no parameters
			// and reads only fields. No argument reaches it directly.
			this.AV18DicTip = aP0_DicTip;
			this.AV17DicNroSeq1 = aP1_DicNroSeq1;
			// initialize reallocates every row array, and executePrivate resets the counters. Each
			// execute call therefore starts from empty arrays instead of appending to rows from an
			// earlier call on the same instance.
			initialize();
			// executePrivate calls cleanup as its last step. When it returns normally, the
			// write-back below therefore runs after cleanup. If it throws, the exception leaves
			// execute before either parameter is written back.
			executePrivate();
			// Copied back after the run so that a change made to the material type by the
			// numbering call reaches the caller.
			aP0_DicTip=this.AV18DicTip;
			// With every tag missing and a base of 120, this writes 144, the number given to 887
			// as the twenty-fifth added field. When 887 is present, it writes whatever the lookup
			// reported for it.
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Function-style wrapper. It passes the instance field aP1_DicNroSeq1 as the second
		/// argument and returns the number left by the last lookup, the same value execute writes
		/// back.
		/// </summary>
		public short executeUdp( ref string aP0_DicTip )
		{
			// Because the field is passed by reference, execute also stores the final number in
			// aP1_DicNroSeq1. A later executeUdp on the same instance passes that stored number
			// back in, where it is overwritten as before, so repeated calls do not affect each
			// other through it.
			execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
			// AV17DicNroSeq1 and the field that execute just wrote hold the same value here, so
			// returning either gives the same result.
			return AV17DicNroSeq1 ;
		}

		/// <summary>
		/// Background entry. A fresh instance receives copies of the inputs and runs on the thread
		/// pool, so this call returns before any lookup has happened.
		/// </summary>
		public void executeSubmit( ref string aP0_DicTip ,
								   ref short aP1_DicNroSeq1 )
		{
			pgsp232 objpgsp232;
			// The parameterless constructor gives the background instance its own context with
			// IsMain set. Its cleanup therefore closes connections of that context and not of the
			// submitting instance's context.
			objpgsp232 = new pgsp232();
			objpgsp232.AV18DicTip = aP0_DicTip;
			objpgsp232.AV17DicNroSeq1 = aP1_DicNroSeq1;
			// This runs after construction and before initialize, so the new context takes the
			// caller's submit settings before the instance's arrays are built and the work is
			// queued.
			objpgsp232.context.SetSubmitInitialConfig(context);
			// initialize runs here, on the submitting thread, because the queued callback goes
			// straight to executePrivate. Without this call the row arrays would still be null,
			// and the first row write would throw inside the callback.
			objpgsp232.initialize();
			// The instance travels as the state object, and executePrivateCatch casts it back. The
			// delegate is bound to this instance's method, but that method turns at once to the
			// queued instance, so the background run never touches this instance's fields.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp232);
			// Runs before the queued work has started. The values copied back are this instance's
			// own fields, not the queued instance's, so nothing from the background run reaches
			// the caller.
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Thread-pool callback; stateInfo is always the pgsp232 instance queued in executeSubmit.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			// Only the background path wraps executePrivate this way. execute lets exceptions from
			// the numbering call, the lookups or pgsp177 propagate to its own caller.
			try
			{
				((pgsp232)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// The event log entry is the only trace of a failed background run. executeSubmit
				// has already returned to its caller and has no way to receive the exception.
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		/// <summary>
		/// Steps: fetch the numbering base; for each holdings tag in a fixed order, look it up and,
		/// if missing, queue one field row and its subfield rows; hand all rows to pgsp177; clean
		/// up. The order of the checks fixes the order in which new numbers are assigned.
		/// </summary>
		void executePrivate( )
		{
			// Both counters hold the number of rows queued so far, not an index. A row goes to
			// position counter - 1 after the counter is incremented.
			AV30i = 0;
			// Without this reset, a second run on the same instance would start writing at the old
			// counts. Slots below them would keep the empty values initialize just set, yet
			// pgsp177 would receive counts that include those slots.
			AV31j = 0;
			// AV18DicTip is passed by reference. Whatever value this call leaves in it is used by
			// every lookup, stored in every row below and handed back to the caller.
			new numerasequenciadicionario(context ).execute( ref  AV18DicTip, out  AV35DicNroSequencia) ;
			// The base is stepped back by one because each added field increments before use, so
			// the first missing tag gets exactly the number returned above. Example: a returned
			// 120 becomes 119 here; if only 842 and 856 are missing, 842 gets 120 and 856 gets
			// 121.
			AV35DicNroSequencia = (short)(AV35DicNroSequencia-1) ;
			// The lookup overwrites both AV17DicNroSeq1 and AV28DisNroSeq1, and a dictionary
			// number of 0 is taken here to mean the tag has no entry for this material type. Every
			// tag below repeats this pattern, so after the last lookup AV17DicNroSeq1 reflects tag
			// 887 only.
			new pmap092(context ).execute(  AV18DicTip,  "841",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			// A tag that is present is skipped as a whole. None of its subfields are checked or
			// added, even if some of those listed here are absent.
			if ( AV17DicNroSeq1 == 0 )
			{
				// Incremented before assignment, so each number handed out is one past the
				// previous one in this run. The cast to short wraps to a negative value if the
				// number is already 32767.
				AV35DicNroSequencia = (short)(AV35DicNroSequencia+1) ;
				// From here on AV17DicNroSeq1 is this field's number. Every subfield row of the
				// field copies it into AV16DicNroSeq, which is what ties those rows to this field
				// row.
				AV17DicNroSeq1 = AV35DicNroSequencia ;
				// When 841 is missing it is always the first row queued, since it is checked
				// first. AV30i goes from 0 to 1, and the field row fills slot 0 of every field
				// array.
				AV30i = (short)(AV30i+1) ;
				// AV20DicTipMat is written at field positions (through AV30i) and at subfield
				// positions (through AV31j) in the same array. The slots overlap, but every write
				// stores AV18DicTip, so the overlap never changes a value.
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = AV17DicNroSeq1;
				// Every row this procedure queues, field or subfield, gets "N" in its IndAti
				// column.
				AV9DicIndAti[AV30i-1] = "N";
				// The tag is written here as a literal, separate from the literal passed to the
				// lookup above. When changing a tag in a single-tag block, change both, or the
				// lookup will test one tag while the row names another.
				AV14DicNroEti[AV30i-1] = "841";
				// AV12DicNomRod takes the long name and AV11DicNomCam the short label. For 841 the
				// two differ, while 843, 844 and 852 store the same text in both columns.
				AV12DicNomRod[AV30i-1] = "Dados codificados de coleção (Holdings)";
				AV11DicNomCam[AV30i-1] = "Dados codificados";
				// "NR" and "R" are the two values used for the repeatability flag of fields and
				// subfields. Tag 841 is queued as non-repeatable.
				AV10DicIndCam[AV30i-1] = "NR";
				// The order column always equals the assigned number, so new fields sort in the
				// order their tags were checked.
				AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
				// For 841, AV31j goes from 0 to 1 here. Its three subfield rows fill slots 0, 1
				// and 2, and the next added field starts at slot 3.
				AV31j = (short)(AV31j+1) ;
				// The subfield number restarts at 1 for each added field and replaces whatever the
				// lookup wrote. The row counter AV31j, by contrast, keeps running across fields,
				// so rows of different fields never share a slot.
				AV28DisNroSeq1 = 1;
				// Same array as in the field row above, indexed this time by the subfield counter;
				// see the note there.
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				// With a base of 120, the three 841 subfield rows carry the pairs (120, 1), (120,
				// 2) and (120, 3) in AV16DicNroSeq and AV27DisNroSeq. The second number is what
				// tells sibling rows apart.
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				// Subfield codes are queued in the order listed. For 841 that is a, b, e, numbered
				// 1 to 3.
				AV21DisCodSub[AV31j-1] = "a";
				// Subfield a opens the list of every tag in this procedure. The first subfield row
				// of each added field therefore always carries code a and number 1.
				AV26DisNomSub[AV31j-1] = "Tipo de registro";
				// All three 841 subfields, a, b and e, are queued NR, the same flag the field
				// itself carries.
				AV25DisIndSub[AV31j-1] = "NR";
				// Every subfield row in this procedure gets "S", "N" and "NU" in these three
				// columns. Only the code, name and repeatability flag vary between subfields.
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				// The order column repeats the subfield number, so subfields appear in the order
				// they are queued here.
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				// Each further subfield increments the row counter and the subfield number
				// together. Without either line, a row would overwrite the previous one or repeat
				// its number.
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "b";
				AV26DisNomSub[AV31j-1] = "Elementos de dados de tamanho fixo";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				// Codes c and d are not queued for 841, yet the numbers stay consecutive
				// regardless of the gaps in the letters: e is number 3, not 5.
				AV21DisCodSub[AV31j-1] = "e";
				AV26DisNomSub[AV31j-1] = "Nível de catalogação";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				// This is the last 841 row. AV31j now holds 3, so when 842 is also missing, its
				// first subfield row goes to slot 3 as count 4.
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			}
			// Tag 842: three subfields, a, 6 and 8, numbered 1 to 3.
			new pmap092(context ).execute(  AV18DicTip,  "842",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			// When 841 was present and skipped, 842 is the first added field and takes field slot
			// 0 and exactly the base number. Otherwise it takes slot 1.
			if ( AV17DicNroSeq1 == 0 )
			{
				// One running counter serves every tag, so 842's number depends on how many
				// earlier tags were missing, not on its fixed place in the list. For a base of 120
				// it is 120 if 841 was present and 121 if 841 was added.
				AV35DicNroSequencia = (short)(AV35DicNroSequencia+1) ;
				// One more than any number assigned earlier in this run. If 841 was also added,
				// 842 gets base + 1.
				AV17DicNroSeq1 = AV35DicNroSequencia ;
				AV30i = (short)(AV30i+1) ;
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = AV17DicNroSeq1;
				AV9DicIndAti[AV30i-1] = "N";
				// Single-tag blocks store their tag as a literal here. The three-tag loops store
				// AV38Etiqueta instead, the same variable they hand to the lookup.
				AV14DicNroEti[AV30i-1] = "842";
				AV12DicNomRod[AV30i-1] = "Descrição de suporte físico";
				AV11DicNomCam[AV30i-1] = "Desc. sup. físico";
				AV10DicIndCam[AV30i-1] = "NR";
				AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
				// With 841 also added, this row is count 4, slot 3. With 841 present, it is count
				// 1, slot 0. Nothing else about the row changes.
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				// Subfield numbering restarted at 1 two lines up, so this a row is number 1 of 842
				// even when 841 used numbers 1 to 3 just before.
				AV21DisCodSub[AV31j-1] = "a";
				AV26DisNomSub[AV31j-1] = "Designação textual de forma física";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "6";
				AV26DisNomSub[AV31j-1] = "Ligação";
				// Code 6 is queued NR in every tag here that lists it: 842 to 845, 852, 853 to
				// 856, 863 to 868 and 876 to 878.
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "8";
				AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
				// In this field subfield 8 is repeatable while 6 is not. Flags are set per
				// subfield and differ between tags, so take them from the tag being edited, not
				// from a neighbouring one.
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			}
			// Tag 843: 13 subfields, a to f, m, n, then 3, 5, 6, 7 and 8, numbered 1 to 13. If 841
			// and 842 were both added just before, these rows take subfield counts 7 to 19.
			new pmap092(context ).execute(  AV18DicTip,  "843",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV17DicNroSeq1 == 0 )
			{
				// With a base of 120 and both 841 and 842 added, this makes 122. With both of them
				// present, 843 would take 120.
				AV35DicNroSequencia = (short)(AV35DicNroSequencia+1) ;
				AV17DicNroSeq1 = AV35DicNroSequencia ;
				AV30i = (short)(AV30i+1) ;
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = AV17DicNroSeq1;
				AV9DicIndAti[AV30i-1] = "N";
				// The tag lands in field slot AV30i - 1: slot 2 when 841 and 842 were both added,
				// slot 0 when both were present.
				AV14DicNroEti[AV30i-1] = "843";
				AV12DicNomRod[AV30i-1] = "Nota de reprodução";
				// For 843 the short label and the long name are the same text, but both columns
				// are still filled separately.
				AV11DicNomCam[AV30i-1] = "Nota de reprodução";
				// Unlike 841, 842 and 844, this field is queued as repeatable.
				AV10DicIndCam[AV30i-1] = "R";
				AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
				// 843's first subfield row goes to count 1 if 841 and 842 were both present, to
				// count 4 if only one of them was added, and to count 7 if both were.
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "a";
				AV26DisNomSub[AV31j-1] = "Tipo de reprodução";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "b";
				AV26DisNomSub[AV31j-1] = "Lugar de reprodução";
				// In 843, R goes to b, c, f, m, n and 8. The other seven of the thirteen, a, d, e,
				// 3, 5, 6 and 7, are NR.
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "c";
				AV26DisNomSub[AV31j-1] = "Instituição responsável pela reprodução";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "d";
				AV26DisNomSub[AV31j-1] = "Data da reprodução";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "e";
				AV26DisNomSub[AV31j-1] = "Descrição física da reprodução";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "f";
				AV26DisNomSub[AV31j-1] = "Informação de series de reprodução";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				// Codes g to l are not queued for 843, so m follows f as number 7 and n is number
				// 8.
				AV21DisCodSub[AV31j-1] = "m";
				AV26DisNomSub[AV31j-1] = "Datas de public. / Ind. seq. edições reproduzidas";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "n";
				AV26DisNomSub[AV31j-1] = "Nota sobre reprodução";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				// The numeric codes follow the letters and take numbers 9 to 13 in the order 3, 5,
				// 6, 7, 8.
				AV21DisCodSub[AV31j-1] = "3";
				AV26DisNomSub[AV31j-1] = "Materiais especificados";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "5";
				AV26DisNomSub[AV31j-1] = "Código da instituição";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "6";
				AV26DisNomSub[AV31j-1] = "Ligação";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				// Code 7 appears only in the 843 list in this procedure, as number 12.
				AV21DisCodSub[AV31j-1] = "7";
				AV26DisNomSub[AV31j-1] = "Campos fixos de reprodução";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "8";
				AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				// This is the last 843 row, number 13. If every tag so far was added, it is row
				// count 19, slot 18.
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			}
			// Tag 844: three subfields, a, 6 and 8, numbered 1 to 3.
			new pmap092(context ).execute(  AV18DicTip,  "844",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			// 844 queues the same three codes as 842, a, 6 and 8, with the same flags NR, NR and
			// R. Only the field names and the name of a differ.
			if ( AV17DicNroSeq1 == 0 )
			{
				// With a base of 120 and every earlier tag added, 844 gets 123 and field slot 3.
				AV35DicNroSequencia = (short)(AV35DicNroSequencia+1) ;
				AV17DicNroSeq1 = AV35DicNroSequencia ;
				AV30i = (short)(AV30i+1) ;
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = AV17DicNroSeq1;
				AV9DicIndAti[AV30i-1] = "N";
				// This is 844's tag string. The field row below stores identical text in both name
				// columns.
				AV14DicNroEti[AV30i-1] = "844";
				AV12DicNomRod[AV30i-1] = "Nome da unidade";
				AV11DicNomCam[AV30i-1] = "Nome da unidade";
				// 844 is the last field queued NR. Every field checked after it, from 845 to 887,
				// is queued R.
				AV10DicIndCam[AV30i-1] = "NR";
				AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
				// If every earlier tag was added, 844's three rows take counts 20 to 22.
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "a";
				AV26DisNomSub[AV31j-1] = "Nome da unidade";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "6";
				AV26DisNomSub[AV31j-1] = "Ligação";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "8";
				AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			}
			// Tag 845: nine subfields, a, b, c, d, u, 3, 5, 6 and 8, numbered 1 to 9. Only u and 8
			// are repeatable.
			new pmap092(context ).execute(  AV18DicTip,  "845",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			// With a base of 120 and 841 to 844 all added, 845 gets 124 and field slot 4.
			if ( AV17DicNroSeq1 == 0 )
			{
				AV35DicNroSequencia = (short)(AV35DicNroSequencia+1) ;
				AV17DicNroSeq1 = AV35DicNroSequencia ;
				AV30i = (short)(AV30i+1) ;
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = AV17DicNroSeq1;
				AV9DicIndAti[AV30i-1] = "N";
				AV14DicNroEti[AV30i-1] = "845";
				AV12DicNomRod[AV30i-1] = "Nota de termos reguladores de uso e reprodução";
				// The short label keeps only the first words of the long name above.
				AV11DicNomCam[AV30i-1] = "Nota de termos";
				AV10DicIndCam[AV30i-1] = "R";
				AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
				// With every earlier tag added, 845's nine rows take counts 23 to 31.
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "a";
				AV26DisNomSub[AV31j-1] = "Termos reguladores de uso e reprodução";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "b";
				AV26DisNomSub[AV31j-1] = "Jurisdição";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "c";
				AV26DisNomSub[AV31j-1] = "Autorização";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "d";
				AV26DisNomSub[AV31j-1] = "Usuários autorizados";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				// u is number 5 here, between d at 4 and 3 at 6, because it is queued right after
				// the letters a to d.
				AV21DisCodSub[AV31j-1] = "u";
				AV26DisNomSub[AV31j-1] = "Uniform Resource Identifier (URI)";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "3";
				AV26DisNomSub[AV31j-1] = "Materiais especificados";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				// Subfield 5 is queued in 843, 845 and 885, each time with the same name and NR.
				AV21DisCodSub[AV31j-1] = "5";
				AV26DisNomSub[AV31j-1] = "Código da instituição";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "6";
				AV26DisNomSub[AV31j-1] = "Ligação";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "8";
				AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			}
			// Tag 850: two subfields, a and 8. Both are repeatable, as is the field itself.
			new pmap092(context ).execute(  AV18DicTip,  "850",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			// 850 and 887 each queue two subfields, the fewest of any tag here. With every earlier
			// tag added, 850 gets base + 5 and field slot 5.
			if ( AV17DicNroSeq1 == 0 )
			{
				AV35DicNroSequencia = (short)(AV35DicNroSequencia+1) ;
				AV17DicNroSeq1 = AV35DicNroSequencia ;
				AV30i = (short)(AV30i+1) ;
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = AV17DicNroSeq1;
				AV9DicIndAti[AV30i-1] = "N";
				// This field row goes to slot 5 when every earlier tag was added, and to slot 0
				// when 850 is the only missing tag up to this point.
				AV14DicNroEti[AV30i-1] = "850";
				AV12DicNomRod[AV30i-1] = "Instituição depositária";
				AV11DicNomCam[AV30i-1] = "Instit. depositária";
				AV10DicIndCam[AV30i-1] = "R";
				AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
				// With every earlier tag added, 850's two rows take counts 32 and 33.
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "a";
				AV26DisNomSub[AV31j-1] = "Instituição depositária";
				// Subfield a is queued R only here and in 856. Every other tag opens with an NR a.
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "8";
				AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			}
			// Tag 852 has the longest single list here, 25 subfields numbered 1 to 25. If every
			// tag from 841 on was missing, its last subfield lands at row count 58 (3 + 3 + 13 + 3
			// + 9 + 2 + 25).
			new pmap092(context ).execute(  AV18DicTip,  "852",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			// With a base of 120 and every earlier tag added, 852 gets 126 and field slot 6.
			if ( AV17DicNroSeq1 == 0 )
			{
				AV35DicNroSequencia = (short)(AV35DicNroSequencia+1) ;
				AV17DicNroSeq1 = AV35DicNroSequencia ;
				AV30i = (short)(AV30i+1) ;
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = AV17DicNroSeq1;
				AV9DicIndAti[AV30i-1] = "N";
				AV14DicNroEti[AV30i-1] = "852";
				AV12DicNomRod[AV30i-1] = "Localização";
				AV11DicNomCam[AV30i-1] = "Localização";
				AV10DicIndCam[AV30i-1] = "R";
				AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
				// With every earlier tag added, 852's rows start at count 34 and run to the 58
				// noted above.
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "a";
				AV26DisNomSub[AV31j-1] = "Localização";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "b";
				AV26DisNomSub[AV31j-1] = "Sub-localização ou coleção";
				// In 852, NR goes to a, h, j, l, n, p, q, t, 2, 6 and 8. R goes to the other
				// fourteen codes, b to g among them.
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "c";
				AV26DisNomSub[AV31j-1] = "Localização na estante";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "d";
				AV26DisNomSub[AV31j-1] = "Localização da classificação anterior";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "e";
				AV26DisNomSub[AV31j-1] = "Endereço";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "f";
				AV26DisNomSub[AV31j-1] = "Qualificador de localização codificada";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "g";
				AV26DisNomSub[AV31j-1] = "Qualificador de localização não codificada";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "h";
				AV26DisNomSub[AV31j-1] = "Parte da classificação";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "i";
				AV26DisNomSub[AV31j-1] = "Parte do item";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "j";
				AV26DisNomSub[AV31j-1] = "Número de controle na estante";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "k";
				AV26DisNomSub[AV31j-1] = "Prefixo do número de chamada";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "l";
				AV26DisNomSub[AV31j-1] = "Forma do título na estante";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "m";
				AV26DisNomSub[AV31j-1] = "Sufixo do número de chamada";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				// Code o is not queued for 852, so p follows n: n is 14 and p is 15.
				AV21DisCodSub[AV31j-1] = "n";
				AV26DisNomSub[AV31j-1] = "Código do País";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "p";
				AV26DisNomSub[AV31j-1] = "Designação da parte";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "q";
				AV26DisNomSub[AV31j-1] = "Condição física da parte";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				// r is not queued either, so s follows q as 17 and t is 18.
				AV21DisCodSub[AV31j-1] = "s";
				AV26DisNomSub[AV31j-1] = "Código do artigo do copyright";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "t";
				AV26DisNomSub[AV31j-1] = "Número de exemplar";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				// u is number 19. v, w and y are not queued for 852, so x and z follow as 20 and
				// 21.
				AV21DisCodSub[AV31j-1] = "u";
				AV26DisNomSub[AV31j-1] = "Uniform Resource Identifier (URI)";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "x";
				AV26DisNomSub[AV31j-1] = "Nota interna";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "z";
				AV26DisNomSub[AV31j-1] = "Nota pública";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				// The four numeric codes close the list as numbers 22 to 25: 2, 3, 6, 8.
				AV21DisCodSub[AV31j-1] = "2";
				AV26DisNomSub[AV31j-1] = "Fonte da class. / esquema arquivamento na estante";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "3";
				// Here subfield 3 has a singular name and is repeatable. In 843 and 845 it has a
				// plural name and is non-repeatable. Names and flags are kept per tag.
				AV26DisNomSub[AV31j-1] = "Material especificado";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "6";
				AV26DisNomSub[AV31j-1] = "Ligação";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "8";
				AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
				// In 852 subfield 8 is non-repeatable, unlike in 842, 843, 844, 845 and 850.
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			}
			// Tags 853, 854 and 855 share one list of 27 subfields. The loop only swaps the tag
			// and the two names, so any change to the list applies to all three. Each tag is
			// looked up separately, so one can be added while another, already present, is
			// skipped.
			AV37x = 1;
			// With every earlier tag added, the first pass starts at row count 59. Each added pass
			// uses 27 rows, so 853 ends at 85, 854 at 112 and 855 at 139.
			while ( AV37x <= 3 )
			{
				// x = 1, 2, 3 selects 853, 854, 855; the long and short field names follow the
				// tag.
				if ( AV37x == 1 )
				{
					// Pass 1 writes all three loop variables, and passes 2 and 3 overwrite them,
					// so each pass sees only its own tag and names.
					AV38Etiqueta = "853";
					AV39DscEtiqueta = "Legenda e Padrão - Unidade Bibliográfica";
					// AV40NomEtiqueta is the short label later stored in AV11DicNomCam, and
					// AV39DscEtiqueta is the long name stored in AV12DicNomRod.
					AV40NomEtiqueta = "Leg. Und. biblio.";
				}
				else
				{
					if ( AV37x == 2 )
					{
						AV38Etiqueta = "854";
						AV39DscEtiqueta = "Legenda e Padrão - Material adicional";
						AV40NomEtiqueta = "Leg. Mat. adicional";
					}
					else
					{
						// Any x other than 1 or 2 reaches this branch. The loop bound keeps x at 3
						// at most, so here it only ever selects 855.
						AV38Etiqueta = "855";
						AV39DscEtiqueta = "Legenda e Padrão - Índice";
						AV40NomEtiqueta = "Legenda Índice";
					}
				}
				// Looked up per pass, so the result depends only on the tag selected for this
				// pass.
				new pmap092(context ).execute(  AV18DicTip,  AV38Etiqueta,  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
				// A present tag leaves every counter as it was. The next added pass therefore
				// writes its rows right after the last row actually queued, with no empty slots
				// between them.
				if ( AV17DicNroSeq1 == 0 )
				{
					// Numbers follow added passes only. If 853 and 855 are missing and 854 is
					// present, 853 gets n and 855 gets n + 1, with no number set aside for 854.
					AV35DicNroSequencia = (short)(AV35DicNroSequencia+1) ;
					AV17DicNroSeq1 = AV35DicNroSequencia ;
					// With every earlier tag added, 853 takes field slot 7, 854 slot 8 and 855
					// slot 9.
					AV30i = (short)(AV30i+1) ;
					AV20DicTipMat[AV30i-1] = AV18DicTip;
					AV13DicNro[AV30i-1] = AV17DicNroSeq1;
					AV9DicIndAti[AV30i-1] = "N";
					// The tag written here and the tag passed to the lookup are the same variable,
					// so within a pass they always agree.
					AV14DicNroEti[AV30i-1] = AV38Etiqueta;
					// Both names come from the loop variables and are trimmed before being stored.
					// The tag is stored as set.
					AV12DicNomRod[AV30i-1] = StringUtil.Trim( AV39DscEtiqueta);
					AV11DicNomCam[AV30i-1] = StringUtil.Trim( AV40NomEtiqueta);
					AV10DicIndCam[AV30i-1] = "R";
					AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
					// Each added pass restarts subfield numbers at 1 while AV31j keeps running.
					// When everything before it was added, 854's a row is number 1 at count 86.
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = 1;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "a";
					// Codes a to f name six enumeration levels, g and h the alternative scheme, i
					// to l four chronology levels, and m the alternative chronology. These first
					// thirteen are all NR.
					AV26DisNomSub[AV31j-1] = "Primeiro nível de enumeração";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "b";
					AV26DisNomSub[AV31j-1] = "Segundo nível de enumeração";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "c";
					AV26DisNomSub[AV31j-1] = "Terceiro nível de enumeração";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "d";
					AV26DisNomSub[AV31j-1] = "Quarto nível de enumeração";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "e";
					AV26DisNomSub[AV31j-1] = "Quinto nível de enumeração";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "f";
					AV26DisNomSub[AV31j-1] = "Sexto nível de enumeração";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "g";
					// g and h take numbers 7 and 8, between the six enumeration levels before them
					// and the four chronology levels that follow.
					AV26DisNomSub[AV31j-1] = "Esquema de numeração alternativo, 1 nível enume.";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "h";
					AV26DisNomSub[AV31j-1] = "Esquema de numeração alternativo, 2 nível enume.";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "i";
					AV26DisNomSub[AV31j-1] = "Primeiro nível de cronologia";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "j";
					AV26DisNomSub[AV31j-1] = "Segundo nível de cronologia";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "k";
					AV26DisNomSub[AV31j-1] = "Terceiro nível de cronologia";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "l";
					AV26DisNomSub[AV31j-1] = "Quarto nível de cronologia";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "m";
					// m is number 13, the last of the thirteen codes that open this list.
					AV26DisNomSub[AV31j-1] = "Esquema de numeração alternativo, cronologia";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "n";
					AV26DisNomSub[AV31j-1] = "Nota padrao";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "o";
					AV26DisNomSub[AV31j-1] = "Tipo de unidade";
					// Of the 27 subfields, only o, u, v, z and 2 are queued R. The other 22 are
					// NR.
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "p";
					AV26DisNomSub[AV31j-1] = "Número de partes por emissão";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					// q, r and s are not queued here, so t follows p: p is 16 and t is 17.
					AV21DisCodSub[AV31j-1] = "t";
					AV26DisNomSub[AV31j-1] = "Cópia";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "u";
					AV26DisNomSub[AV31j-1] = "Unidade bibiográfica para o próximo nível";
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "v";
					AV26DisNomSub[AV31j-1] = "Continuidade de numeração";
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "w";
					AV26DisNomSub[AV31j-1] = "Frequência";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "x";
					AV26DisNomSub[AV31j-1] = "Mudança de calendário";
					// x is NR here, with a calendar-change name. 852, 856, 863 to 865, 866 to 868,
					// 876 to 878 and 885 queue x as an R internal note.
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "y";
					AV26DisNomSub[AV31j-1] = "Padrão de regularidade";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "z";
					// z is R in every tag that queues it, but only this list names it as a
					// numbering scheme rather than a public note.
					AV26DisNomSub[AV31j-1] = "Esquema de numeração";
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "2";
					AV26DisNomSub[AV31j-1] = "Fonte da abreviatura";
					// 2 is R in this list, while 852, 856, 866 to 868, 885, 886 and 887 queue it
					// NR.
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "3";
					AV26DisNomSub[AV31j-1] = "Materiais especificados";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "6";
					AV26DisNomSub[AV31j-1] = "Ligação";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "8";
					AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
					// Across 853–855, subfield 8 is non-repeatable.
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				}
				// The counter advances whether or not the tag was added. Inside the if, the loop
				// would never end once a tag is found present.
				AV37x = (short)(AV37x+1) ;
			}
			// Tag 856: 28 subfields numbered 1 to 28, the letters a to z except e and g, then 2,
			// 3, 6 and 8.
			new pmap092(context ).execute(  AV18DicTip,  "856",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			// With a base of 120 and every earlier tag added, 856 is the eleventh added field:
			// number 130, field slot 10, rows 140 to 167.
			if ( AV17DicNroSeq1 == 0 )
			{
				AV35DicNroSequencia = (short)(AV35DicNroSequencia+1) ;
				AV17DicNroSeq1 = AV35DicNroSequencia ;
				AV30i = (short)(AV30i+1) ;
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = AV17DicNroSeq1;
				AV9DicIndAti[AV30i-1] = "N";
				AV14DicNroEti[AV30i-1] = "856";
				AV12DicNomRod[AV30i-1] = "Localização e acesso eletrônico";
				AV11DicNomCam[AV30i-1] = "Acesso eletrônico";
				AV10DicIndCam[AV30i-1] = "R";
				AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "a";
				AV26DisNomSub[AV31j-1] = "Nome do servidor";
				// a opens this list as R. The first five rows, a, b, c, d and f, are all R.
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "b";
				AV26DisNomSub[AV31j-1] = "Número de acesso";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "c";
				AV26DisNomSub[AV31j-1] = "Informação sobre compactação";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "d";
				AV26DisNomSub[AV31j-1] = "Caminho";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				// f is number 5 because e is not queued. g is skipped as well, so h is 6.
				AV21DisCodSub[AV31j-1] = "f";
				AV26DisNomSub[AV31j-1] = "Nome do arquivo eletrônico";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "h";
				// h is the first NR subfield of 856. Across the list, NR goes to h, j, k, l, n to
				// r, 2, 3 and 6, twelve in all, and R goes to the other sixteen.
				AV26DisNomSub[AV31j-1] = "Processador de pesquisa";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "i";
				AV26DisNomSub[AV31j-1] = "Instrução";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "j";
				AV26DisNomSub[AV31j-1] = "Bits por segundo";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "k";
				AV26DisNomSub[AV31j-1] = "Password (senha)";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "l";
				AV26DisNomSub[AV31j-1] = "Logon/Login";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "m";
				AV26DisNomSub[AV31j-1] = "Contato para obter ajuda";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "n";
				AV26DisNomSub[AV31j-1] = "Nome da localização do servidor";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "o";
				AV26DisNomSub[AV31j-1] = "Sistema operacional";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "p";
				AV26DisNomSub[AV31j-1] = "Porta";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "q";
				AV26DisNomSub[AV31j-1] = "Tipo de formato eletrônico";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "r";
				AV26DisNomSub[AV31j-1] = "Configuração";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "s";
				AV26DisNomSub[AV31j-1] = "Tamanho do arquivo";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "t";
				AV26DisNomSub[AV31j-1] = "Emulação de terminal";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "u";
				AV26DisNomSub[AV31j-1] = "Uniform Resource Identifier (URI)";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "v";
				AV26DisNomSub[AV31j-1] = "Horário de acesso";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "w";
				// w is number 21. x, y and z follow as 22 to 24, before the numeric codes 25 to
				// 28.
				AV26DisNomSub[AV31j-1] = "Número de controle do registro";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "x";
				AV26DisNomSub[AV31j-1] = "Nota interna";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				// y is queued only in the 853 list, where it is NR, and here, where it is R.
				AV21DisCodSub[AV31j-1] = "y";
				AV26DisNomSub[AV31j-1] = "Texto do link";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "z";
				AV26DisNomSub[AV31j-1] = "Nota pública";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "2";
				AV26DisNomSub[AV31j-1] = "Método de acesso";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "3";
				// 3 is NR here, though 852 queues the same singular name as R.
				AV26DisNomSub[AV31j-1] = "Material especificado";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "6";
				AV26DisNomSub[AV31j-1] = "Ligação";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "8";
				AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				// This is the last 856 row, number 28. Here 8 is R, as in 842 to 845 and 850.
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			}
			// Tags 863, 864 and 865 share one list of 25 subfields. They work like the 853–855
			// loop: the list applies to all three, each tag is looked up separately, and the
			// counter advances on every pass.
			AV37x = 1;
			// With every earlier tag added, these passes take rows 168 to 192, 193 to 217 and 218
			// to 242, 25 rows each.
			while ( AV37x <= 3 )
			{
				// x = 1, 2, 3 selects 863, 864, 865.
				if ( AV37x == 1 )
				{
					AV38Etiqueta = "863";
					AV39DscEtiqueta = "Enumeração e cronologia - Unidade Bibliográfica";
					AV40NomEtiqueta = "Enum. Und. biblio.";
				}
				else
				{
					if ( AV37x == 2 )
					{
						AV38Etiqueta = "864";
						AV39DscEtiqueta = "Enumeração e cronologia - Material adicional";
						AV40NomEtiqueta = "Enum. Mat. adicional";
					}
					else
					{
						AV38Etiqueta = "865";
						AV39DscEtiqueta = "Enumeração e cronologia - Índice";
						AV40NomEtiqueta = "Enumeração Índice";
					}
				}
				// The lookup sees AV38Etiqueta as set just above, so each pass checks a different
				// tag even though the call is written once.
				new pmap092(context ).execute(  AV18DicTip,  AV38Etiqueta,  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
				if ( AV17DicNroSeq1 == 0 )
				{
					AV35DicNroSequencia = (short)(AV35DicNroSequencia+1) ;
					// With every earlier tag added, 863, 864 and 865 get base + 11, base + 12 and
					// base + 13.
					AV17DicNroSeq1 = AV35DicNroSequencia ;
					AV30i = (short)(AV30i+1) ;
					AV20DicTipMat[AV30i-1] = AV18DicTip;
					AV13DicNro[AV30i-1] = AV17DicNroSeq1;
					AV9DicIndAti[AV30i-1] = "N";
					AV14DicNroEti[AV30i-1] = AV38Etiqueta;
					// The names are trimmed as in the 853 loop. The single-tag blocks assign their
					// name literals directly, with no Trim call.
					AV12DicNomRod[AV30i-1] = StringUtil.Trim( AV39DscEtiqueta);
					AV11DicNomCam[AV30i-1] = StringUtil.Trim( AV40NomEtiqueta);
					AV10DicIndCam[AV30i-1] = "R";
					AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
					AV31j = (short)(AV31j+1) ;
					// Numbers restart for each pass. When everything before it was added, 864's a
					// row is number 1 at count 193.
					AV28DisNroSeq1 = 1;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "a";
					// Codes a to m repeat the names and NR flags of the 853 list, as numbers 1 to
					// 13.
					AV26DisNomSub[AV31j-1] = "Primeiro nível de enumeração";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "b";
					AV26DisNomSub[AV31j-1] = "Segundo nível de enumeração";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "c";
					AV26DisNomSub[AV31j-1] = "Terceiro nível de enumeração";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "d";
					AV26DisNomSub[AV31j-1] = "Quarto nível de enumeração";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "e";
					AV26DisNomSub[AV31j-1] = "Quinto nível de enumeração";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "f";
					AV26DisNomSub[AV31j-1] = "Sexto nível de enumeração";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "g";
					AV26DisNomSub[AV31j-1] = "Esquema de numeração alternativo, 1 nível enume.";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "h";
					AV26DisNomSub[AV31j-1] = "Esquema de numeração alternativo, 2 nível enume.";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "i";
					AV26DisNomSub[AV31j-1] = "Primeiro nível de cronologia";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "j";
					AV26DisNomSub[AV31j-1] = "Segundo nível de cronologia";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "k";
					AV26DisNomSub[AV31j-1] = "Terceiro nível de cronologia";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "l";
					AV26DisNomSub[AV31j-1] = "Quarto nível de cronologia";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "m";
					AV26DisNomSub[AV31j-1] = "Esquema de numeração alternativo, cronologia";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "n";
					AV26DisNomSub[AV31j-1] = "Ano Gregoriano convertido";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "o";
					AV26DisNomSub[AV31j-1] = "Título da unidade";
					// R in this list goes to o, s, v, x and z. The other twenty codes are NR.
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "p";
					AV26DisNomSub[AV31j-1] = "Designação da parte";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "q";
					AV26DisNomSub[AV31j-1] = "Condição física da parte";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "s";
					AV26DisNomSub[AV31j-1] = "Código de taxa de copyright";
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					// r is not queued, so t follows s: s is 18 and t is 19. u is skipped too, so v
					// is 20.
					AV21DisCodSub[AV31j-1] = "t";
					AV26DisNomSub[AV31j-1] = "Número do exemplar";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "v";
					AV26DisNomSub[AV31j-1] = "Data emissão";
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "w";
					AV26DisNomSub[AV31j-1] = "Indicador de interrupção";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "x";
					AV26DisNomSub[AV31j-1] = "Nota interna";
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "z";
					AV26DisNomSub[AV31j-1] = "Nota pública";
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					// There is no 2 or 3 in this list, so 6 and 8 follow z directly as numbers 24
					// and 25.
					AV21DisCodSub[AV31j-1] = "6";
					AV26DisNomSub[AV31j-1] = "Ligação";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "8";
					AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				}
				// Advances on every pass, added or not, so the loop ends after three lookups.
				AV37x = (short)(AV37x+1) ;
			}
			// Tags 866, 867 and 868 share six subfields, a, x, z, 2, 6 and 8, numbered 1 to 6.
			AV37x = 1;
			// With every earlier tag added, these passes take rows 243 to 248, 249 to 254 and 255
			// to 260, six rows each.
			while ( AV37x <= 3 )
			{
				// x = 1, 2, 3 selects 866, 867, 868.
				if ( AV37x == 1 )
				{
					AV38Etiqueta = "866";
					AV39DscEtiqueta = "Holdings textual - Unidade Bibliográfica";
					AV40NomEtiqueta = "Holdings Und bibli.";
				}
				else
				{
					if ( AV37x == 2 )
					{
						AV38Etiqueta = "867";
						AV39DscEtiqueta = "Holdings textual - Material adicional";
						AV40NomEtiqueta = "Holdings Mat. extra";
					}
					else
					{
						AV38Etiqueta = "868";
						AV39DscEtiqueta = "Holdings textual - Índice";
						AV40NomEtiqueta = "Holdings Índice";
					}
				}
				new pmap092(context ).execute(  AV18DicTip,  AV38Etiqueta,  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
				if ( AV17DicNroSeq1 == 0 )
				{
					AV35DicNroSequencia = (short)(AV35DicNroSequencia+1) ;
					// With every earlier tag added, 866, 867 and 868 get base + 14 to base + 16
					// and field slots 14 to 16.
					AV17DicNroSeq1 = AV35DicNroSequencia ;
					AV30i = (short)(AV30i+1) ;
					AV20DicTipMat[AV30i-1] = AV18DicTip;
					AV13DicNro[AV30i-1] = AV17DicNroSeq1;
					AV9DicIndAti[AV30i-1] = "N";
					// The tag comes from the loop variable, as in the other two loops.
					AV14DicNroEti[AV30i-1] = AV38Etiqueta;
					AV12DicNomRod[AV30i-1] = StringUtil.Trim( AV39DscEtiqueta);
					AV11DicNomCam[AV30i-1] = StringUtil.Trim( AV40NomEtiqueta);
					AV10DicIndCam[AV30i-1] = "R";
					AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
					AV31j = (short)(AV31j+1) ;
					// Rows restart at number 1 for each pass. When all earlier tags were added,
					// 867's a row is count 249.
					AV28DisNroSeq1 = 1;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					// The six codes carry NR for a, R for x and z, NR for 2 and 6, and R for 8.
					AV21DisCodSub[AV31j-1] = "a";
					AV26DisNomSub[AV31j-1] = "Sequência textual";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "x";
					AV26DisNomSub[AV31j-1] = "Nota interna";
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "z";
					AV26DisNomSub[AV31j-1] = "Nota pública";
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "2";
					// 2 is number 4, directly after z. This list has no 3 and no 5.
					AV26DisNomSub[AV31j-1] = "Fonte de notação";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "6";
					AV26DisNomSub[AV31j-1] = "Ligação";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "8";
					AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
					// In this group subfield 8 is repeatable, unlike in 853–855 and 863–865.
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				}
				// Advances on every pass, added or not.
				AV37x = (short)(AV37x+1) ;
			}
			// Tags 876, 877 and 878 share 16 subfields numbered 1 to 16. If all three are added,
			// they take 48 subfield rows.
			AV37x = 1;
			// With every earlier tag added, these passes take rows 261 to 276, 277 to 292 and 293
			// to 308, sixteen rows each.
			while ( AV37x <= 3 )
			{
				// x = 1, 2, 3 selects 876, 877, 878.
				if ( AV37x == 1 )
				{
					AV38Etiqueta = "876";
					AV39DscEtiqueta = "Informação de item - Unidade Bibliográfica";
					AV40NomEtiqueta = "Inf. Und. biblio.";
				}
				else
				{
					if ( AV37x == 2 )
					{
						AV38Etiqueta = "877";
						AV39DscEtiqueta = "Informação de item - Material adicional";
						AV40NomEtiqueta = "Inf. Mat. adicional";
					}
					else
					{
						AV38Etiqueta = "878";
						AV39DscEtiqueta = "Informação de item - Índice";
						AV40NomEtiqueta = "Informação Índice";
					}
				}
				new pmap092(context ).execute(  AV18DicTip,  AV38Etiqueta,  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
				if ( AV17DicNroSeq1 == 0 )
				{
					AV35DicNroSequencia = (short)(AV35DicNroSequencia+1) ;
					// With every earlier tag added, 876, 877 and 878 get base + 17 to base + 19
					// and field slots 17 to 19.
					AV17DicNroSeq1 = AV35DicNroSequencia ;
					AV30i = (short)(AV30i+1) ;
					AV20DicTipMat[AV30i-1] = AV18DicTip;
					AV13DicNro[AV30i-1] = AV17DicNroSeq1;
					AV9DicIndAti[AV30i-1] = "N";
					AV14DicNroEti[AV30i-1] = AV38Etiqueta;
					AV12DicNomRod[AV30i-1] = StringUtil.Trim( AV39DscEtiqueta);
					AV11DicNomCam[AV30i-1] = StringUtil.Trim( AV40NomEtiqueta);
					AV10DicIndCam[AV30i-1] = "R";
					AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
					AV31j = (short)(AV31j+1) ;
					// When everything before it was added, 878's a row is count 293, and its last
					// row, count 308, is the last row of the loops.
					AV28DisNroSeq1 = 1;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "a";
					// Among the letters, only a and t are NR. b to r, x and z are R, and the
					// numeric codes 3, 6 and 8 are NR.
					AV26DisNomSub[AV31j-1] = "Número do item interno";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "b";
					AV26DisNomSub[AV31j-1] = "Número inválido ou cancelado do item interno";
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "c";
					AV26DisNomSub[AV31j-1] = "Preço";
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "d";
					AV26DisNomSub[AV31j-1] = "Data de aquisição";
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "e";
					AV26DisNomSub[AV31j-1] = "Fonte de aquisição";
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					// Codes jump from e to h, then to j, l, p and r: h is 6, j is 7, l is 8, p is
					// 9 and r is 10.
					AV21DisCodSub[AV31j-1] = "h";
					AV26DisNomSub[AV31j-1] = "Restrição de uso";
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "j";
					AV26DisNomSub[AV31j-1] = "Status do item";
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "l";
					AV26DisNomSub[AV31j-1] = "Localização temporária";
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "p";
					AV26DisNomSub[AV31j-1] = "Designação da parte";
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "r";
					AV26DisNomSub[AV31j-1] = "Designação da parte inválida ou cancelada";
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "t";
					AV26DisNomSub[AV31j-1] = "Número do exemplar";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "x";
					AV26DisNomSub[AV31j-1] = "Nota interna";
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "z";
					AV26DisNomSub[AV31j-1] = "Nota pública";
					AV25DisIndSub[AV31j-1] = "R";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "3";
					// 3 gets yet another name in this list and is NR, number 14.
					AV26DisNomSub[AV31j-1] = "Especificação dos materiais";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "6";
					AV26DisNomSub[AV31j-1] = "Ligação";
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
					AV31j = (short)(AV31j+1) ;
					AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
					AV20DicTipMat[AV31j-1] = AV18DicTip;
					AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
					AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
					AV22DisIndAti[AV31j-1] = "N";
					AV21DisCodSub[AV31j-1] = "8";
					AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
					// 8 is NR here, as in the 853 and 863 lists, and is the last row of each pass,
					// number 16.
					AV25DisIndSub[AV31j-1] = "NR";
					AV23DisIndRec[AV31j-1] = "S";
					AV24DisIndRes[AV31j-1] = "N";
					AV29DisTipEnti[AV31j-1] = "NU";
					AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				}
				// Advances on every pass, added or not.
				AV37x = (short)(AV37x+1) ;
			}
			// Tag 883: nine subfields queued as a, c, d, q, x, u, w, 0, 8. The order is not
			// alphabetical, and their numbers follow this order.
			new pmap092(context ).execute(  AV18DicTip,  "883",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			// With every earlier tag added, 883 gets base + 20, field slot 20 and rows 309 to 317.
			if ( AV17DicNroSeq1 == 0 )
			{
				AV35DicNroSequencia = (short)(AV35DicNroSequencia+1) ;
				AV17DicNroSeq1 = AV35DicNroSequencia ;
				AV30i = (short)(AV30i+1) ;
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = AV17DicNroSeq1;
				AV9DicIndAti[AV30i-1] = "N";
				AV14DicNroEti[AV30i-1] = "883";
				AV12DicNomRod[AV30i-1] = "Proveniência dos metadados gerados pelo computador";
				AV11DicNomCam[AV30i-1] = "Fonte dos metadados";
				AV10DicIndCam[AV30i-1] = "R";
				AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "a";
				AV26DisNomSub[AV31j-1] = "Processo de Geração";
				// Only 0 and 8 are R in 883. The other seven codes are NR.
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "c";
				AV26DisNomSub[AV31j-1] = "Valor da confiança";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "d";
				AV26DisNomSub[AV31j-1] = "Data da geração";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "q";
				AV26DisNomSub[AV31j-1] = "Agência que gera os dados";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				// x is queued before u and w, so x is 5, u is 6 and w is 7, then 0 is 8 and 8 is
				// 9.
				AV21DisCodSub[AV31j-1] = "x";
				AV26DisNomSub[AV31j-1] = "Data final de validade";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "u";
				AV26DisNomSub[AV31j-1] = "Uniform Resource Identifiers (URI)";
				// Here u is non-repeatable, while 845, 852, 856 and 884 queue it as repeatable.
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "w";
				AV26DisNomSub[AV31j-1] = "Número de controle do registro bibliográfico";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				// 0 is queued only in 883 and 885, R in both and with the same name.
				AV21DisCodSub[AV31j-1] = "0";
				AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "8";
				AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			}
			// Tag 884: five subfields, a, g, k, q and u, numbered 1 to 5.
			new pmap092(context ).execute(  AV18DicTip,  "884",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			// With every earlier tag added, 884 gets base + 21, field slot 21 and rows 318 to 322.
			if ( AV17DicNroSeq1 == 0 )
			{
				AV35DicNroSequencia = (short)(AV35DicNroSequencia+1) ;
				AV17DicNroSeq1 = AV35DicNroSequencia ;
				AV30i = (short)(AV30i+1) ;
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = AV17DicNroSeq1;
				AV9DicIndAti[AV30i-1] = "N";
				AV14DicNroEti[AV30i-1] = "884";
				AV12DicNomRod[AV30i-1] = "Informação sobre conversão";
				AV11DicNomCam[AV30i-1] = "Informação conversão";
				AV10DicIndCam[AV30i-1] = "R";
				AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "a";
				AV26DisNomSub[AV31j-1] = "Processo de conversão";
				// a, g, k and q are NR. u, the last of the five, is the only R subfield of 884.
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "g";
				AV26DisNomSub[AV31j-1] = "Data da conversão";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "k";
				AV26DisNomSub[AV31j-1] = "Identificador dos metadados de origem";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "q";
				AV26DisNomSub[AV31j-1] = "Código da instituição para conversão";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "u";
				AV26DisNomSub[AV31j-1] = "Uniform Resource Identifier (URI)";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			}
			// Tag 885: ten subfields numbered 1 to 10.
			new pmap092(context ).execute(  AV18DicTip,  "885",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			// With every earlier tag added, 885 gets base + 22, field slot 22 and rows 323 to 332.
			if ( AV17DicNroSeq1 == 0 )
			{
				AV35DicNroSequencia = (short)(AV35DicNroSequencia+1) ;
				AV17DicNroSeq1 = AV35DicNroSequencia ;
				AV30i = (short)(AV30i+1) ;
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = AV17DicNroSeq1;
				AV9DicIndAti[AV30i-1] = "N";
				AV14DicNroEti[AV30i-1] = "885";
				// The long name of 885 is the same text as the name of its subfield a below.
				AV12DicNomRod[AV30i-1] = "Informação sobre correspondência";
				AV11DicNomCam[AV30i-1] = "Info correspondência";
				AV10DicIndCam[AV30i-1] = "R";
				AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "a";
				AV26DisNomSub[AV31j-1] = "Informação sobre correspondência";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "b";
				AV26DisNomSub[AV31j-1] = "Status da correspondência e da verificação";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "c";
				AV26DisNomSub[AV31j-1] = "Valor da confiança";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "d";
				AV26DisNomSub[AV31j-1] = "Data de geração";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "w";
				AV26DisNomSub[AV31j-1] = "Número de controle de registro";
				// w, x, z and 0 are R in 885. a, b, c, d, 2 and 5 are NR.
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "x";
				AV26DisNomSub[AV31j-1] = "Nota interna";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "z";
				AV26DisNomSub[AV31j-1] = "Nota pública";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "0";
				AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "2";
				AV26DisNomSub[AV31j-1] = "Fonte";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "5";
				AV26DisNomSub[AV31j-1] = "Código da instituição";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			}
			// Tag 886: three subfields, a, b and 2.
			new pmap092(context ).execute(  AV18DicTip,  "886",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			// With every earlier tag added, 886 gets base + 23, field slot 23 and rows 333 to 335.
			if ( AV17DicNroSeq1 == 0 )
			{
				AV35DicNroSequencia = (short)(AV35DicNroSequencia+1) ;
				AV17DicNroSeq1 = AV35DicNroSequencia ;
				AV30i = (short)(AV30i+1) ;
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = AV17DicNroSeq1;
				AV9DicIndAti[AV30i-1] = "N";
				AV14DicNroEti[AV30i-1] = "886";
				AV12DicNomRod[AV30i-1] = "Campo de Informações do MARC estrangeiro";
				AV11DicNomCam[AV30i-1] = "MARC estrangeiro";
				AV10DicIndCam[AV30i-1] = "R";
				AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "a";
				AV26DisNomSub[AV31j-1] = "Etiqueta do campo MARC estrangeiro";
				// All three 886 subfields, a, b and 2, are NR.
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "b";
				AV26DisNomSub[AV31j-1] = "Conteúdo do campo MARC estrangeiro";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "2";
				AV26DisNomSub[AV31j-1] = "Fonte do dado";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			}
			// Tag 887 is checked last, so its lookup result or newly assigned number is what
			// execute returns in aP1_DicNroSeq1. It has two subfields, a and 2.
			new pmap092(context ).execute(  AV18DicTip,  "887",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			// With every tag added, 887 gets base + 24, field slot 24 and counts 336 and 337,
			// which are slots 335 and 336, the highest a run reaches.
			if ( AV17DicNroSeq1 == 0 )
			{
				AV35DicNroSequencia = (short)(AV35DicNroSequencia+1) ;
				AV17DicNroSeq1 = AV35DicNroSequencia ;
				AV30i = (short)(AV30i+1) ;
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = AV17DicNroSeq1;
				AV9DicIndAti[AV30i-1] = "N";
				AV14DicNroEti[AV30i-1] = "887";
				AV12DicNomRod[AV30i-1] = "Informações de campos NÃO-MARC";
				AV11DicNomCam[AV30i-1] = "Info. Campo NÃO-MARC";
				AV10DicIndCam[AV30i-1] = "R";
				AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "a";
				AV26DisNomSub[AV31j-1] = "Conteúdo do campo não-MARC";
				// Both 887 subfields are NR, and 2 repeats the name that 886 gives it.
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "2";
				AV26DisNomSub[AV31j-1] = "Fonte do dado";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			}
			// Every queued row is handed on in this single call, after all lookups. AV30i and
			// AV31j travel as the row counts, and slots past those counts still hold the empty
			// strings and zeros from initialize. When nothing is missing, both counts are 0 and
			// the call is still made.
			new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
			// Reached only if every call above returns normally. An exception from the numbering
			// call, any lookup or pgsp177 skips cleanup and the connection close it performs.
			cleanup();
		}

		/// <summary>
		/// Closes connections only for an instance that created its own context (IsMain). An
		/// instance sharing a caller's context leaves them open.
		/// </summary>
		public override void cleanup( )
		{
			// CloseOpenCursors has an empty body, so this step has no effect before the IsMain
			// check.
			CloseOpenCursors();
			if ( IsMain )
			{
				// This is the only place in this procedure where connections are closed.
				context.CloseConnections();
			}
			// This runs for main and nested instances alike, after the IsMain branch.
			exitApplication();
		}

		/// <summary>
		/// The body is empty. cleanup calls it first.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Called before every run. It rebuilds all row arrays, clears the loop's tag variables and
		/// resets context.Gx_err to 0.
		/// </summary>
		public override void initialize( )
		{
			// AV20DicTipMat gets the subfield size of 2000 rather than the field size of 500
			// because both counters index it. One run queues at most 25 field rows and 337
			// subfield rows, well inside both limits.
			AV20DicTipMat = new string[2000] ;
			// String arrays are filled with "" so unused slots read as empty strings, not null.
			// The short arrays need no loop because they start at 0.
			for(GX_I=1; GX_I<=2000;GX_I++){
				// Slots of AV20DicTipMat beyond the higher of the two counts still hold this empty
				// string when pgsp177 receives the array.
				AV20DicTipMat[GX_I-1] = "";
			}
			// Field-only arrays hold 500 rows; a run queues at most 25.
			AV13DicNro = new short[500] ;
			// After a full run, only slots 0 to 24 of the field arrays hold queued values. Slots
			// 25 to 499 still read as the empty strings or zeros set here.
			AV9DicIndAti = new string[500] ;
			for(GX_I=1; GX_I<=500;GX_I++){
				AV9DicIndAti[GX_I-1] = "";
			}
			AV14DicNroEti = new string[500] ;
			for(GX_I=1; GX_I<=500;GX_I++){
				AV14DicNroEti[GX_I-1] = "";
			}
			AV12DicNomRod = new string[500] ;
			for(GX_I=1; GX_I<=500;GX_I++){
				AV12DicNomRod[GX_I-1] = "";
			}
			AV11DicNomCam = new string[500] ;
			for(GX_I=1; GX_I<=500;GX_I++){
				AV11DicNomCam[GX_I-1] = "";
			}
			AV10DicIndCam = new string[500] ;
			for(GX_I=1; GX_I<=500;GX_I++){
				AV10DicIndCam[GX_I-1] = "";
			}
			// No fill loop is needed. Unused slots hold 0, the same default that AV13DicNro holds
			// past the field count.
			AV15DicNroOrd = new short[500] ;
			// Subfield arrays hold 2000 rows; a run queues at most 337.
			AV16DicNroSeq = new short[2000] ;
			// AV16DicNroSeq and AV27DisNroSeq pair up for each subfield row. Past the subfield
			// count, both read 0.
			AV27DisNroSeq = new short[2000] ;
			AV22DisIndAti = new string[2000] ;
			for(GX_I=1; GX_I<=2000;GX_I++){
				AV22DisIndAti[GX_I-1] = "";
			}
			AV21DisCodSub = new string[2000] ;
			for(GX_I=1; GX_I<=2000;GX_I++){
				AV21DisCodSub[GX_I-1] = "";
			}
			AV26DisNomSub = new string[2000] ;
			for(GX_I=1; GX_I<=2000;GX_I++){
				AV26DisNomSub[GX_I-1] = "";
			}
			AV25DisIndSub = new string[2000] ;
			for(GX_I=1; GX_I<=2000;GX_I++){
				AV25DisIndSub[GX_I-1] = "";
			}
			AV23DisIndRec = new string[2000] ;
			for(GX_I=1; GX_I<=2000;GX_I++){
				AV23DisIndRec[GX_I-1] = "";
			}
			AV24DisIndRes = new string[2000] ;
			for(GX_I=1; GX_I<=2000;GX_I++){
				AV24DisIndRes[GX_I-1] = "";
			}
			AV29DisTipEnti = new string[2000] ;
			for(GX_I=1; GX_I<=2000;GX_I++){
				AV29DisTipEnti[GX_I-1] = "";
			}
			// This is the last of the subfield arrays, and it too starts with 0 in every slot.
			AV34DisNroOrdem = new short[2000] ;
			// Clearing the loop variables keeps a tag name from a previous run on this instance
			// from carrying over. Each pass assigns all three before first use in any case.
			AV38Etiqueta = "";
			AV39DscEtiqueta = "";
			AV40NomEtiqueta = "";
			// Gx_err lives on the context, which a nested instance shares with its caller, so this
			// reset clears the caller's value as well.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Reused for every tag: first the lookup's result, then, if the tag was missing, the
		/// number assigned to it. It is also the value execute returns.
		/// </summary>
		private short AV17DicNroSeq1 ;
		/// <summary>
		/// Count of field rows queued, passed by reference to pgsp177 as the field row count.
		/// </summary>
		private short AV30i ;
		/// <summary>
		/// Count of subfield rows queued across all fields, passed to pgsp177 as the subfield row
		/// count.
		/// </summary>
		private short AV31j ;
		/// <summary>
		/// Last dictionary number handed out in this run. It starts one below the base returned by
		/// numerasequenciadicionario.
		/// </summary>
		private short AV35DicNroSequencia ;
		/// <summary>
		/// Subfield number within the field being added; restarts at 1 for each field. The value
		/// the lookup writes is always replaced before use.
		/// </summary>
		private short AV28DisNroSeq1 ;
		/// <summary>
		/// Holds the field number of each field row, copied from AV17DicNroSeq1.
		/// </summary>
		private short[] AV13DicNro ;
		/// <summary>
		/// Holds the order value of each field row, always equal to the matching AV13DicNro entry.
		/// </summary>
		private short[] AV15DicNroOrd ;
		/// <summary>
		/// For each subfield row, holds the number of the field it belongs to.
		/// </summary>
		private short[] AV16DicNroSeq ;
		/// <summary>
		/// Holds the subfield number within its field for each subfield row, counting from 1.
		/// </summary>
		private short[] AV27DisNroSeq ;
		/// <summary>
		/// Holds the order value of each subfield row, always equal to the matching AV27DisNroSeq
		/// entry.
		/// </summary>
		private short[] AV34DisNroOrdem ;
		/// <summary>
		/// Selects the tag within a three-tag group; runs from 1 to 3.
		/// </summary>
		private short AV37x ;
		/// <summary>
		/// Loop index used only by initialize's fill loops, which count it from 1 while writing
		/// slot GX_I - 1.
		/// </summary>
		private int GX_I ;
		/// <summary>
		/// Material type for the whole run. It is set from the caller, may be changed by the
		/// numbering call, and is written back by execute.
		/// </summary>
		private string AV18DicTip ;
		/// <summary>
		/// Material type for each row, written through both counters, which is why it is sized
		/// 2000.
		/// </summary>
		private string[] AV20DicTipMat ;
		/// <summary>
		/// The field-row IndAti column. Every queued field row gets N.
		/// </summary>
		private string[] AV9DicIndAti ;
		/// <summary>
		/// Tag of each field row, stored as a three-character string.
		/// </summary>
		private string[] AV14DicNroEti ;
		/// <summary>
		/// Long field name for each field row.
		/// </summary>
		private string[] AV12DicNomRod ;
		/// <summary>
		/// Short field label for each field row.
		/// </summary>
		private string[] AV11DicNomCam ;
		/// <summary>
		/// Field repeatability flag, NR or R.
		/// </summary>
		private string[] AV10DicIndCam ;
		/// <summary>
		/// The subfield IndAti column. Every queued subfield row gets N.
		/// </summary>
		private string[] AV22DisIndAti ;
		/// <summary>
		/// Subfield code for each row, either a letter or a digit.
		/// </summary>
		private string[] AV21DisCodSub ;
		/// <summary>
		/// Subfield name for each row.
		/// </summary>
		private string[] AV26DisNomSub ;
		/// <summary>
		/// Subfield repeatability flag, NR or R.
		/// </summary>
		private string[] AV25DisIndSub ;
		private string[] AV23DisIndRec ;
		private string[] AV24DisIndRes ;
		private string[] AV29DisTipEnti ;
		/// <summary>
		/// The tag chosen for the current pass of a three-tag loop, and the value the lookup
		/// receives.
		/// </summary>
		private string AV38Etiqueta ;
		/// <summary>
		/// The long name for the current loop pass, trimmed when stored.
		/// </summary>
		private string AV39DscEtiqueta ;
		/// <summary>
		/// The short label for the current loop pass, trimmed when stored.
		/// </summary>
		private string AV40NomEtiqueta ;
		private string aP0_DicTip ;
		/// <summary>
		/// Defaults to 0. Only executeUdp passes it, and execute overwrites the value before
		/// reading it.
		/// </summary>
		private short aP1_DicNroSeq1 ;
	}

}
