/*
 * Builds one fixed batch of 14 field rows and 84 subfield rows in parallel arrays, then passes
 * them all in one call to pgsp177. Field numbering continues from a counter the caller supplies,
 * and the advanced counter is handed back so a later batch can pick up from it. Callers enter
 * through execute, executeUdp or executeSubmit. Each path copies the type string and counter into
 * fields, runs initialize to allocate the arrays, then runs executePrivate, which fills the rows,
 * makes the pgsp177 call and ends with cleanup. executeSubmit does this on a separate instance, on
 * a thread-pool thread.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	/// <summary>
	/// A one-shot batch. executePrivate ends by calling cleanup, so each instance serves a single
	/// run.
	/// </summary>
	public class pgsp121b : GXProcedure
	{
		/// <summary>
		/// Standalone entry. It creates and owns its context, which is why IsMain is true and
		/// cleanup closes the connections.
		/// </summary>
		public pgsp121b( )
		{
			// This constructor builds a new context instead of borrowing one, so this object owns
			// it. cleanup relies on the IsMain flag set two lines below to know that.
			context = new GxContext( );
			// The data stores are loaded onto the context just created, before IsMain is set and
			// before any status message or pgsp177 call uses it.
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			// Only this constructor applies the theme. The other constructor leaves theme and data
			// stores as the caller's context already has them.
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when called from other code. It shares the caller's context, so IsMain is false and
		/// cleanup leaves that context's connections open.
		/// </summary>
		public pgsp121b( IGxContext context )
		{
			// The caller's context is kept by reference, so the status message and the pgsp177
			// call made later both run on that same context.
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The body is empty, so calling this releases nothing. The arrays stay referenced until
		/// the object is dropped or the next initialize replaces them.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// aP0_DicTip comes back exactly as it went in, because executePrivate only reads
		/// AV20DicTip and never assigns it. Only the counter comes back changed.
		/// </summary>
		public void execute( ref String aP0_DicTip ,
							 ref short aP1_DicNroSeq1 )
		{
			// The inputs are copied in before initialize, which leaves AV20DicTip and
			// AV11DicNroSeq1 untouched. On return, the counter has risen by exactly 14, one per
			// field, so the caller can continue numbering from it.
			this.AV20DicTip = aP0_DicTip;
			this.AV11DicNroSeq1 = aP1_DicNroSeq1;
			// initialize must run before executePrivate. Without it the array fields would still
			// be null, and the first row write in executePrivate would throw
			// NullReferenceException.
			initialize();
			executePrivate();
			// These are read back after executePrivate has finished, cleanup included. They are
			// still the final values, since nothing in cleanup assigns AV20DicTip or
			// AV11DicNroSeq1.
			aP0_DicTip=this.AV20DicTip;
			aP1_DicNroSeq1=this.AV11DicNroSeq1;
		}

		/// <summary>
		/// The starting counter is this object's aP1_DicNroSeq1 field, not a caller value. Nothing
		/// else in the class assigns that field, so a new object starts from 0, and a repeated call
		/// on the same object starts from the previous result. The return value is the counter
		/// after this batch.
		/// </summary>
		public short executeUdp( ref String aP0_DicTip )
		{
			// Passing the field by ref makes execute write the new counter into aP1_DicNroSeq1 as
			// well as AV11DicNroSeq1, so both hold the same value when execute returns.
			execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
			// This equals aP1_DicNroSeq1 at this point. On a fresh object, the first call returns
			// 14 and a second call returns 28, because the second call starts from the 14 left in
			// the field.
			return AV11DicNroSeq1 ;
		}

		/// <summary>
		/// Runs the batch on a thread-pool thread using a new instance with its own context, so the
		/// queued run shares no arrays or counters with this object.
		/// </summary>
		public void executeSubmit( ref String aP0_DicTip ,
									 ref short aP1_DicNroSeq1 )
		{
			pgsp121b objpgsp121b;
			// The parameterless constructor gives the worker its own context with IsMain true. The
			// worker's cleanup therefore closes that context's connections, not those of this
			// object's context.
			objpgsp121b = new pgsp121b();
			// These two field writes do the job of the copies execute makes. The initialize call
			// below leaves both fields as they are set here.
			objpgsp121b.AV20DicTip = aP0_DicTip;
			objpgsp121b.AV11DicNroSeq1 = aP1_DicNroSeq1;
			// The worker's new context takes its starting configuration from this object's
			// context. This happens before initialize runs on the worker.
			objpgsp121b.context.SetSubmitInitialConfig(context);
			// The worker's arrays are allocated here, on the calling thread. The pool thread then
			// only fills them and makes the pgsp177 call.
			objpgsp121b.initialize();
			// The worker instance is passed as the state object, and executePrivateCatch casts it
			// back, so the state must be a pgsp121b.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpgsp121b);
			// The values written back are this object's fields, not the result of the queued run,
			// which may not have started yet.
			aP0_DicTip=this.AV20DicTip;
			aP1_DicNroSeq1=this.AV11DicNroSeq1;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			// stateInfo is the worker instance queued in executeSubmit, not this object. The batch
			// therefore runs on the worker's own fields and the worker's own context.
			try
			{
				((pgsp121b)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged under the fixed category "Design". Nothing reaches the
				// caller of executeSubmit, which has already returned by the time the worker runs.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Builds one row per field tag (033 to 037 and 040 to 048, 14 in all) and one row per
		/// subfield (84 in all) in parallel arrays, then hands them to pgsp177. Positions are
		/// 1-based through AV8i and AV18j, and the -1 turns each into an array index.
		/// </summary>
		private void executePrivate( )
		{
			// The message shows the counter before this batch is numbered, that is, the last
			// number the caller had already used.
			Gx_msg = StringUtil.Str( (decimal)(AV11DicNroSeq1), 3, 0);
			// The message goes to whichever context this object holds. That is the caller's
			// context when the second constructor built the object.
			context.StatusMessage( Gx_msg );
			// The first field takes position 1 directly. Each later field increments AV8i, which
			// ends at 14.
			AV8i = 1;
			// The counter is a short and the cast is unchecked, so 32767 + 1 wraps to -32768. For
			// all 14 field numbers to keep ascending, the incoming value must be at most 32753
			// (32753 + 14 = 32767).
			AV11DicNroSeq1 = (short)(AV11DicNroSeq1+1);
			// AV9DicTipMat is written through both AV8i (field rows) and AV18j (subfield rows).
			// Both write AV20DicTip, so overlapping slots always agree. Because the subfield index
			// reaches it too, this array has 2000 slots like the subfield arrays rather than 500.
			AV9DicTipMat[AV8i-1] = AV20DicTip;
			// The field number and its order (AV17DicNroOrd) both take the running counter. With
			// an incoming value of 32, field 033 gets 33, 034 gets 34 and so on up to 048, which
			// gets 46.
			AV32DicNro[AV8i-1] = AV11DicNroSeq1;
			// Every field block writes the same eight columns in the same order: type, number,
			// DicIndAti, tag, two names, DicIndCam and order. A new block must set all eight, or
			// its slots keep the "" or 0 left by initialize.
			AV12DicIndAti[AV8i-1] = "N";
			// Tags are three-character strings with leading zeros, not numbers, so "033" is passed
			// on in that zero-padded form.
			AV13DicNroEti[AV8i-1] = "033";
			AV14DicNomRod[AV8i-1] = "Data/ hora e lugar de um evento";
			AV15DicNomCam[AV8i-1] = "Data/hora/lugar";
			// DicIndCam is either "R" or "NR" in every field row. Field 033 takes "R", as do 034,
			// 035, 037, 041 and 048. The other eight fields take "NR".
			AV16DicIndCam[AV8i-1] = "R";
			AV17DicNroOrd[AV8i-1] = AV11DicNroSeq1;
			// Only the first field sets AV18j to 1. Every later field starts its subfields by
			// incrementing it, so AV18j runs 1 to 84 with no gaps across all fields, while
			// AV27DisNroSeq1 restarts at 1 for each field.
			AV18j = 1;
			// Subfield numbering starts at 1 within each field. Lines that reset it to 1 appear at
			// the start of every later field.
			AV27DisNroSeq1 = 1;
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			// AV10DicNroSeq ties each subfield to its parent field's number. The field's increment
			// of AV11DicNroSeq1 must therefore come before its subfields are written, as every
			// block here does.
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			// With AV27DisNroSeq1 at 1, this row is subfield 1 of field 033. Its parent number,
			// from the line above, is the incoming counter + 1, so with 32 in, it is 33.
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			// DisIndAti is "S" in every subfield row outside field 041.
			AV21DisIndAti[AV18j-1] = "S";
			// Subfield codes are single letters or digits stored as strings. Field 033 uses a, b,
			// c, 3, 6 and 8, in that order.
			AV22DisCodSub[AV18j-1] = "a";
			AV23DisNomSub[AV18j-1] = "Data/ hora formatada";
			// DisIndSub, like DicIndCam, only ever takes "R" or "NR" in this batch.
			AV24DisIndSub[AV18j-1] = "R";
			// DisIndRec is "S" and DisIndRes is "N" in all 84 subfield rows, so neither column
			// varies from row to row here.
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			// DisTipEnti is "NU" in every subfield row except the seven "ID" rows of field 041.
			AV33DisTipEnti[AV18j-1] = "NU";
			// AV34DisNroOrdem is a literal that equals AV27DisNroSeq1 in every row. Inserting or
			// removing a subfield means renumbering the literals of all later subfields in the
			// same field, or the two columns drift apart.
			AV34DisNroOrdem[AV18j-1] = 1;
			// Within a field, each subfield after the first begins with this pair of increments.
			// AV18j therefore always names the row being written, never a blank row ahead of it.
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "b";
			AV23DisNomSub[AV18j-1] = "Código de classificação geográfica de área";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 2;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "c";
			AV23DisNomSub[AV18j-1] = "Código de classificação geográfica de sub-área";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 3;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			// This fourth row of 033 is in slot 4 and has order 4. In field 033 alone, the slot,
			// DisNroSeq and order all coincide, because the shared index also started at 1 here.
			AV22DisCodSub[AV18j-1] = "3";
			AV23DisNomSub[AV18j-1] = "Materiais específicos";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 4;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			// Codes "6" and "8" close out most fields. 042 has neither, 047 and 048 have only "8",
			// and every other field ends with "6" followed by "8".
			AV22DisCodSub[AV18j-1] = "6";
			AV23DisNomSub[AV18j-1] = "Ligação";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 5;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "8";
			AV23DisNomSub[AV18j-1] = "Ligação de campo e seqüência";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			// Field 033 ends in slot 6 with AV27DisNroSeq1 at 6. Neither value is reset here; the
			// next field block does that.
			AV34DisNroOrdem[AV18j-1] = 6;
			// Field 034 takes the incoming counter + 2.
			AV8i = (short)(AV8i+1);
			AV11DicNroSeq1 = (short)(AV11DicNroSeq1+1);
			AV9DicTipMat[AV8i-1] = AV20DicTip;
			// With 32 in, this is 34. The same value goes to AV17DicNroOrd below and to
			// AV10DicNroSeq in each of this field's 17 subfield rows.
			AV32DicNro[AV8i-1] = AV11DicNroSeq1;
			AV12DicIndAti[AV8i-1] = "N";
			AV13DicNroEti[AV8i-1] = "034";
			AV14DicNomRod[AV8i-1] = "Dado cartográfico matemático codificado";
			AV15DicNomCam[AV8i-1] = "Dado cart.mat.cod";
			AV16DicIndCam[AV8i-1] = "R";
			AV17DicNroOrd[AV8i-1] = AV11DicNroSeq1;
			// This continues the shared subfield index from 6, the last subfield of field 033, to
			// 7. Setting AV18j to 1 here, as the first field does, would overwrite the rows
			// already built. Field 034 fills subfield slots 7 to 23, which is 17 rows.
			AV18j = (short)(AV18j+1);
			// Restarting at 1 makes the numbering local to the field. Slot 7 is subfield 1 of 034,
			// so the slot and DisNroSeq differ by 6 throughout this field; slot 23, for example,
			// is subfield 17.
			AV27DisNroSeq1 = 1;
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "a";
			AV23DisNomSub[AV18j-1] = "Categoria da escala";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 1;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "b";
			AV23DisNomSub[AV18j-1] = "Constante da escala horizontal linear";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 2;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "c";
			AV23DisNomSub[AV18j-1] = "Constante da escala horizontal linear";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 3;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "d";
			AV23DisNomSub[AV18j-1] = "Coordenadas- longitude oeste";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 4;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "e";
			AV23DisNomSub[AV18j-1] = "Coordenadas- longitude leste";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 5;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "f";
			AV23DisNomSub[AV18j-1] = "Coordenadas- latitude norte";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 6;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "g";
			AV23DisNomSub[AV18j-1] = "Coordenadas- latitude sul";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 7;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "h";
			AV23DisNomSub[AV18j-1] = "Escala angular";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 8;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			// This field skips i and l. Field 034 uses a to h, j, k, m, n, p, s and t, then 6 and
			// 8, which makes 17 rows.
			AV22DisCodSub[AV18j-1] = "j";
			AV23DisNomSub[AV18j-1] = "Declinação- limite norte";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 9;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "k";
			AV23DisNomSub[AV18j-1] = "Declinação- limite sul";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 10;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "m";
			AV23DisNomSub[AV18j-1] = "Right ascencion- limite leste ";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 11;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "n";
			AV23DisNomSub[AV18j-1] = "Right ascencion- limite oeste";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 12;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "p";
			AV23DisNomSub[AV18j-1] = "Equinócio";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 13;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "s";
			AV23DisNomSub[AV18j-1] = "G- ring latitude";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 14;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "t";
			AV23DisNomSub[AV18j-1] = "G- ring longitude";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 15;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "6";
			AV23DisNomSub[AV18j-1] = "Ligação";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 16;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "8";
			AV23DisNomSub[AV18j-1] = "Ligação de campo e seqüência";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			// Order 17 is the last subfield of field 034. It sits in slot 23, because two fields
			// have filled 6 + 17 rows so far.
			AV34DisNroOrdem[AV18j-1] = 17;
			// Field 035 takes the counter + 3 and subfield slots 24 to 27.
			AV8i = (short)(AV8i+1);
			AV11DicNroSeq1 = (short)(AV11DicNroSeq1+1);
			AV9DicTipMat[AV8i-1] = AV20DicTip;
			// With 32 in, field 035 is numbered 35. Its four subfields, a, z, 6 and 8, all carry
			// 35 as their parent number.
			AV32DicNro[AV8i-1] = AV11DicNroSeq1;
			AV12DicIndAti[AV8i-1] = "N";
			AV13DicNroEti[AV8i-1] = "035";
			AV14DicNomRod[AV8i-1] = "Número de controle do sistema";
			AV15DicNomCam[AV8i-1] = "Nr.contr.sistema";
			AV16DicIndCam[AV8i-1] = "R";
			AV17DicNroOrd[AV8i-1] = AV11DicNroSeq1;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = 1;
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "a";
			AV23DisNomSub[AV18j-1] = "Número de controle do sistema";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 1;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			// Subfield codes need not be consecutive letters. Here z follows a directly, with
			// orders 1 and 2.
			AV22DisCodSub[AV18j-1] = "z";
			AV23DisNomSub[AV18j-1] = "Número controle do sistema cancelado/ inválido";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 2;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "6";
			AV23DisNomSub[AV18j-1] = "Ligação";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 3;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "8";
			AV23DisNomSub[AV18j-1] = "Ligação de campo e seqüência";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			// Slot 27 ends field 035, so AV18j is 27 on entry to field 036 and becomes 28 at that
			// field's first subfield.
			AV34DisNroOrdem[AV18j-1] = 4;
			// Field 036 takes the counter + 4 and subfield slots 28 to 31.
			AV8i = (short)(AV8i+1);
			AV11DicNroSeq1 = (short)(AV11DicNroSeq1+1);
			AV9DicTipMat[AV8i-1] = AV20DicTip;
			AV32DicNro[AV8i-1] = AV11DicNroSeq1;
			AV12DicIndAti[AV8i-1] = "N";
			AV13DicNroEti[AV8i-1] = "036";
			AV14DicNomRod[AV8i-1] = "Número de estudo original para arquivos de computador";
			AV15DicNomCam[AV8i-1] = "Nr estudo orig";
			// 036 is the first field row whose DicIndCam is "NR". Its four subfields still mix the
			// two values: a, b and 6 are "NR", and 8 is "R".
			AV16DicIndCam[AV8i-1] = "NR";
			AV17DicNroOrd[AV8i-1] = AV11DicNroSeq1;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = 1;
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "a";
			AV23DisNomSub[AV18j-1] = "Número de estudo original";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 1;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "b";
			AV23DisNomSub[AV18j-1] = "Fonte (instituição que atribuiu o número)";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 2;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "6";
			AV23DisNomSub[AV18j-1] = "Ligação";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 3;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "8";
			AV23DisNomSub[AV18j-1] = "Ligação de campo e seqüência";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 4;
			// Field 037 takes the counter + 5 and subfield slots 32 to 39. It is one of only two
			// fields here, with 041, whose DicIndAti is "S".
			AV8i = (short)(AV8i+1);
			AV11DicNroSeq1 = (short)(AV11DicNroSeq1+1);
			AV9DicTipMat[AV8i-1] = AV20DicTip;
			AV32DicNro[AV8i-1] = AV11DicNroSeq1;
			AV12DicIndAti[AV8i-1] = "S";
			AV13DicNroEti[AV8i-1] = "037";
			AV14DicNomRod[AV8i-1] = "Fonte de aquisição";
			AV15DicNomCam[AV8i-1] = "Fonte aquisição";
			AV16DicIndCam[AV8i-1] = "R";
			AV17DicNroOrd[AV8i-1] = AV11DicNroSeq1;
			// The first subfield of 037 lands in slot 32, after 6 + 17 + 4 + 4 = 31 earlier rows.
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = 1;
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "a";
			AV23DisNomSub[AV18j-1] = "Código de estoque do fornecedor";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 1;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "b";
			AV23DisNomSub[AV18j-1] = "Fonte do código de estoque/ aquisição";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 2;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "c";
			AV23DisNomSub[AV18j-1] = "Termos de avaliação";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 3;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "f";
			AV23DisNomSub[AV18j-1] = "Forma da edição";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 4;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "g";
			AV23DisNomSub[AV18j-1] = "Característica adicional do formato";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 5;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "n";
			AV23DisNomSub[AV18j-1] = "Nota";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 6;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "6";
			AV23DisNomSub[AV18j-1] = "Ligação";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 7;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "8";
			AV23DisNomSub[AV18j-1] = "Ligação de campo e seqüência";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			// Order 8 closes field 037 in slot 39, so field 040 starts its subfields at slot 40.
			AV34DisNroOrdem[AV18j-1] = 8;
			// Field 040 takes the counter + 6 and subfield slots 40 to 46. No rows are built for
			// tags 038 or 039.
			AV8i = (short)(AV8i+1);
			AV11DicNroSeq1 = (short)(AV11DicNroSeq1+1);
			AV9DicTipMat[AV8i-1] = AV20DicTip;
			// With 32 in, 040 is numbered 38. Numbering follows the order of the rows, not the
			// tag, so the missing 038 and 039 leave no gap in the counter.
			AV32DicNro[AV8i-1] = AV11DicNroSeq1;
			AV12DicIndAti[AV8i-1] = "N";
			AV13DicNroEti[AV8i-1] = "040";
			AV14DicNomRod[AV8i-1] = "Fonte da catalogação";
			AV15DicNomCam[AV8i-1] = "Fonte catalog";
			AV16DicIndCam[AV8i-1] = "NR";
			AV17DicNroOrd[AV8i-1] = AV11DicNroSeq1;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = 1;
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "a";
			AV23DisNomSub[AV18j-1] = "Instituição da catalogação original";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 1;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "b";
			AV23DisNomSub[AV18j-1] = "Idioma da catalogação";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 2;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "c";
			AV23DisNomSub[AV18j-1] = "Instituição que transcreveu o registro";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 3;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "d";
			AV23DisNomSub[AV18j-1] = "Instituição que modificou o registro";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 4;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "e";
			AV23DisNomSub[AV18j-1] = "Convenções da descrição";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 5;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "6";
			AV23DisNomSub[AV18j-1] = "Ligação";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 6;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "8";
			AV23DisNomSub[AV18j-1] = "Ligação de campo e seqüência";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 7;
			// Field 041 takes the counter + 7 and subfield slots 47 to 55.
			AV8i = (short)(AV8i+1);
			AV11DicNroSeq1 = (short)(AV11DicNroSeq1+1);
			AV9DicTipMat[AV8i-1] = AV20DicTip;
			AV32DicNro[AV8i-1] = AV11DicNroSeq1;
			AV12DicIndAti[AV8i-1] = "S";
			AV13DicNroEti[AV8i-1] = "041";
			AV14DicNomRod[AV8i-1] = "Código de idioma";
			AV15DicNomCam[AV8i-1] = "Código idioma";
			AV16DicIndCam[AV8i-1] = "R";
			AV17DicNroOrd[AV8i-1] = AV11DicNroSeq1;
			// Field 041's first subfield sits in slot 47. With 32 in, it takes parent number 39.
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = 1;
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "a";
			AV23DisNomSub[AV18j-1] = "Cód. idioma do texto/ trilha sonora ou título dif.";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			// Within this batch, only field 041 uses DisTipEnti "ID", on subfields a, b, d, e, f,
			// g and h. Its 6 and 8 subfields keep "NU".
			AV33DisTipEnti[AV18j-1] = "ID";
			AV34DisNroOrdem[AV18j-1] = 1;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "b";
			AV23DisNomSub[AV18j-1] = "Cód. idioma sumário ou resumo/ outro tít. ou subt.";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "ID";
			AV34DisNroOrdem[AV18j-1] = 2;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			// DisIndAti differs row by row in this field: d, e, f, g, 6 and 8 are "N", while a, b
			// and h are "S".
			AV21DisIndAti[AV18j-1] = "N";
			AV22DisCodSub[AV18j-1] = "d";
			AV23DisNomSub[AV18j-1] = "Código do idioma do texto falado ou cantado ";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			// This is order 3 of 041, in slot 49. The "ID" rows of this field run from slot 47 to
			// slot 53.
			AV33DisTipEnti[AV18j-1] = "ID";
			AV34DisNroOrdem[AV18j-1] = 3;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "N";
			AV22DisCodSub[AV18j-1] = "e";
			AV23DisNomSub[AV18j-1] = "Código do idioma do libreto";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "ID";
			AV34DisNroOrdem[AV18j-1] = 4;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "N";
			AV22DisCodSub[AV18j-1] = "f";
			AV23DisNomSub[AV18j-1] = "Código do idioma da tabela de conteúdo";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "ID";
			AV34DisNroOrdem[AV18j-1] = 5;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "N";
			AV22DisCodSub[AV18j-1] = "g";
			AV23DisNomSub[AV18j-1] = "Cód. idioma material complementar que não libreto";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "ID";
			AV34DisNroOrdem[AV18j-1] = 6;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			// h returns to "S" after the four "N" rows d to g. It is order 7 and sits in slot 53.
			AV22DisCodSub[AV18j-1] = "h";
			AV23DisNomSub[AV18j-1] = "Cód idioma do original e/ou traduções interm texto";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "ID";
			AV34DisNroOrdem[AV18j-1] = 7;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "N";
			// The 6 and 8 rows of 041 have DisIndAti "N", unlike the 6 and 8 rows of every other
			// field in this batch.
			AV22DisCodSub[AV18j-1] = "6";
			AV23DisNomSub[AV18j-1] = "Ligação";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 8;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "N";
			AV22DisCodSub[AV18j-1] = "8";
			AV23DisNomSub[AV18j-1] = "Ligação de campo e seqüência";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 9;
			// Field 042 takes the counter + 8 and only subfield slot 56.
			AV8i = (short)(AV8i+1);
			AV11DicNroSeq1 = (short)(AV11DicNroSeq1+1);
			AV9DicTipMat[AV8i-1] = AV20DicTip;
			// With 32 in, field 042 is numbered 40.
			AV32DicNro[AV8i-1] = AV11DicNroSeq1;
			AV12DicIndAti[AV8i-1] = "N";
			AV13DicNroEti[AV8i-1] = "042";
			AV14DicNomRod[AV8i-1] = "Código de autenticação";
			AV15DicNomCam[AV8i-1] = "Cód. autenticação";
			AV16DicIndCam[AV8i-1] = "NR";
			AV17DicNroOrd[AV8i-1] = AV11DicNroSeq1;
			// Field 042 has a single subfield, so AV18j moves only from 55 to 56. AV27DisNroSeq1
			// is still 1 when field 043 resets it.
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = 1;
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "a";
			AV23DisNomSub[AV18j-1] = "Código de autenticação";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 1;
			// Field 043 takes the counter + 9 and subfield slots 57 to 61.
			AV8i = (short)(AV8i+1);
			AV11DicNroSeq1 = (short)(AV11DicNroSeq1+1);
			AV9DicTipMat[AV8i-1] = AV20DicTip;
			// With 32 in, field 043 is numbered 41. Its five subfields fill slots 57 to 61.
			AV32DicNro[AV8i-1] = AV11DicNroSeq1;
			AV12DicIndAti[AV8i-1] = "N";
			AV13DicNroEti[AV8i-1] = "043";
			AV14DicNomRod[AV8i-1] = "Código de área geográfica";
			AV15DicNomCam[AV8i-1] = "Cód. área geogr.";
			AV16DicIndCam[AV8i-1] = "NR";
			AV17DicNroOrd[AV8i-1] = AV11DicNroSeq1;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = 1;
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "a";
			AV23DisNomSub[AV18j-1] = "Código de área geográfica";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 1;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "b";
			AV23DisNomSub[AV18j-1] = "Código de área geográfica local";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 2;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			// Code "2" is another digit code. It is placed before 6 and 8 in both field 043 and
			// field 044.
			AV22DisCodSub[AV18j-1] = "2";
			AV23DisNomSub[AV18j-1] = "Fonte do código";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 3;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "6";
			AV23DisNomSub[AV18j-1] = "Ligação";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 4;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "8";
			AV23DisNomSub[AV18j-1] = "Ligação de campo e seqüência";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 5;
			// Field 044 takes the counter + 10 and subfield slots 62 to 67.
			AV8i = (short)(AV8i+1);
			AV11DicNroSeq1 = (short)(AV11DicNroSeq1+1);
			AV9DicTipMat[AV8i-1] = AV20DicTip;
			// With 32 in, field 044 is numbered 42, and its six subfields carry 42 as parent.
			AV32DicNro[AV8i-1] = AV11DicNroSeq1;
			AV12DicIndAti[AV8i-1] = "N";
			AV13DicNroEti[AV8i-1] = "044";
			AV14DicNomRod[AV8i-1] = "Código do país da empresa de publicação/produção";
			AV15DicNomCam[AV8i-1] = "Cód país empresa";
			AV16DicIndCam[AV8i-1] = "NR";
			AV17DicNroOrd[AV8i-1] = AV11DicNroSeq1;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = 1;
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "a";
			AV23DisNomSub[AV18j-1] = "Código do país da empresa publicadora/produtora";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 1;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "b";
			AV23DisNomSub[AV18j-1] = "Código do local da sub- entidade";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 2;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "c";
			AV23DisNomSub[AV18j-1] = "Código ISO de sub- entidade";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 3;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			// Field 044's digit code "2" has order 4 and sits in slot 65, after a, b and c in
			// slots 62 to 64.
			AV22DisCodSub[AV18j-1] = "2";
			AV23DisNomSub[AV18j-1] = "Fonte do código do local da sub- entidade";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 4;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "6";
			AV23DisNomSub[AV18j-1] = "Ligação";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 5;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "8";
			AV23DisNomSub[AV18j-1] = "Ligação de campo e seqüência";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 6;
			// Field 045 takes the counter + 11 and subfield slots 68 to 72.
			AV8i = (short)(AV8i+1);
			AV11DicNroSeq1 = (short)(AV11DicNroSeq1+1);
			AV9DicTipMat[AV8i-1] = AV20DicTip;
			// With 32 in, field 045 is numbered 43.
			AV32DicNro[AV8i-1] = AV11DicNroSeq1;
			AV12DicIndAti[AV8i-1] = "N";
			AV13DicNroEti[AV8i-1] = "045";
			AV14DicNomRod[AV8i-1] = "Código de período cronológico";
			AV15DicNomCam[AV8i-1] = "Período";
			AV16DicIndCam[AV8i-1] = "NR";
			AV17DicNroOrd[AV8i-1] = AV11DicNroSeq1;
			// AV18j enters field 045 at 67 and becomes 68 here. The five subfields fill slots 68
			// to 72.
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = 1;
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "a";
			AV23DisNomSub[AV18j-1] = "Código do período de tempo";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 1;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "b";
			AV23DisNomSub[AV18j-1] = "Formatada abrangendo per. de 9999 D.C. em diante";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 2;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "c";
			AV23DisNomSub[AV18j-1] = "Formatada pré-9999 A.C.";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 3;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "6";
			AV23DisNomSub[AV18j-1] = "Ligação";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 4;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "8";
			AV23DisNomSub[AV18j-1] = "Ligação de campo e seqüência";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 5;
			// Field 046 takes the counter + 12 and subfield slots 73 to 79.
			AV8i = (short)(AV8i+1);
			AV11DicNroSeq1 = (short)(AV11DicNroSeq1+1);
			AV9DicTipMat[AV8i-1] = AV20DicTip;
			// With 32 in, field 046 is numbered 44.
			AV32DicNro[AV8i-1] = AV11DicNroSeq1;
			AV12DicIndAti[AV8i-1] = "N";
			AV13DicNroEti[AV8i-1] = "046";
			AV14DicNomRod[AV8i-1] = "Código do tipo de data, data 1, data 2 (datas A.C.)";
			AV15DicNomCam[AV8i-1] = "Cod tipo data(AC)";
			AV16DicIndCam[AV8i-1] = "NR";
			AV17DicNroOrd[AV8i-1] = AV11DicNroSeq1;
			// The seven subfields of 046 are a to e, then 6 and 8. Their DisIndSub is "NR" in
			// every row except the closing 8, which is "R".
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = 1;
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "a";
			AV23DisNomSub[AV18j-1] = "Código do tipo de data";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 1;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "b";
			AV23DisNomSub[AV18j-1] = "Data 1 (A.C.)";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 2;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "c";
			AV23DisNomSub[AV18j-1] = "Date 1 (D.C.)";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 3;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "d";
			AV23DisNomSub[AV18j-1] = "Date 2 (A.C.)";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 4;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "e";
			AV23DisNomSub[AV18j-1] = "Date 2 (D.C.)";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 5;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "6";
			AV23DisNomSub[AV18j-1] = "Ligação";
			AV24DisIndSub[AV18j-1] = "NR";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 6;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "8";
			AV23DisNomSub[AV18j-1] = "Ligação de campo e seqüência";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 7;
			// Field 047 takes the counter + 13 and subfield slots 80 and 81.
			AV8i = (short)(AV8i+1);
			AV11DicNroSeq1 = (short)(AV11DicNroSeq1+1);
			AV9DicTipMat[AV8i-1] = AV20DicTip;
			// With 32 in, field 047 is numbered 45.
			AV32DicNro[AV8i-1] = AV11DicNroSeq1;
			AV12DicIndAti[AV8i-1] = "N";
			AV13DicNroEti[AV8i-1] = "047";
			AV14DicNomRod[AV8i-1] = "Código da forma de composição musical";
			AV15DicNomCam[AV8i-1] = "Cód forma compos.";
			AV16DicIndCam[AV8i-1] = "NR";
			AV17DicNroOrd[AV8i-1] = AV11DicNroSeq1;
			// Field 047 has only a and 8, in slots 80 and 81. Unlike most fields, it has no 6 row.
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = 1;
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "a";
			AV23DisNomSub[AV18j-1] = "Código da forma da composição musical";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 1;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "8";
			AV23DisNomSub[AV18j-1] = "Ligação de campo e seqüência";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 2;
			// Field 048 takes the counter + 14, the value returned to the caller, and subfield
			// slots 82 to 84.
			AV8i = (short)(AV8i+1);
			AV11DicNroSeq1 = (short)(AV11DicNroSeq1+1);
			AV9DicTipMat[AV8i-1] = AV20DicTip;
			AV32DicNro[AV8i-1] = AV11DicNroSeq1;
			AV12DicIndAti[AV8i-1] = "N";
			AV13DicNroEti[AV8i-1] = "048";
			AV14DicNomRod[AV8i-1] = "Código do número de instrumentos e vozes";
			AV15DicNomCam[AV8i-1] = "Cód. nr.inst/voz";
			// 048 is the only field row after 041 with DicIndCam "R". Fields 042 to 047 all take
			// "NR".
			AV16DicIndCam[AV8i-1] = "R";
			AV17DicNroOrd[AV8i-1] = AV11DicNroSeq1;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = 1;
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "a";
			// This is slot 82. Its parent number equals the value execute hands back to the
			// caller.
			AV23DisNomSub[AV18j-1] = "Músico ou grupo";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 1;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "b";
			AV23DisNomSub[AV18j-1] = "Solista";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			AV34DisNroOrdem[AV18j-1] = 2;
			AV18j = (short)(AV18j+1);
			AV27DisNroSeq1 = (short)(AV27DisNroSeq1+1);
			AV9DicTipMat[AV18j-1] = AV20DicTip;
			AV10DicNroSeq[AV18j-1] = AV11DicNroSeq1;
			AV19DisNroSeq[AV18j-1] = AV27DisNroSeq1;
			AV21DisIndAti[AV18j-1] = "S";
			AV22DisCodSub[AV18j-1] = "8";
			AV23DisNomSub[AV18j-1] = "Ligação de campo e seqüência";
			AV24DisIndSub[AV18j-1] = "R";
			AV25DisIndRec[AV18j-1] = "S";
			AV26DisIndRes[AV18j-1] = "N";
			AV33DisTipEnti[AV18j-1] = "NU";
			// Slot 84 is the last row written. AV18j stays at 84 and AV27DisNroSeq1 stays at 3
			// going into the pgsp177 call.
			AV34DisNroOrdem[AV18j-1] = 3;
			// AV8i and AV18j are the last indexes written, which equal the number of filled rows:
			// 14 fields and 84 subfields. Slots past those counts keep the "" or 0 left by
			// initialize.
			new pgsp177(context ).execute( ref  AV9DicTipMat, ref  AV32DicNro, ref  AV12DicIndAti, ref  AV15DicNomCam, ref  AV14DicNomRod, ref  AV13DicNroEti, ref  AV16DicIndCam, ref  AV17DicNroOrd, ref  AV8i, ref  AV10DicNroSeq, ref  AV19DisNroSeq, ref  AV21DisIndAti, ref  AV23DisNomSub, ref  AV22DisCodSub, ref  AV24DisIndSub, ref  AV25DisIndRec, ref  AV26DisIndRes, ref  AV33DisTipEnti, ref  AV34DisNroOrdem, ref  AV18j) ;
			// cleanup is inside executePrivate, so both execute and the queued worker reach it
			// after pgsp177 returns. execute copies its outputs back only after this point.
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this object created the context itself (IsMain). A
		/// shared context stays open for its owner.
		/// </summary>
		public override void cleanup( )
		{
			// The method called here is empty in this class, so this step has no effect. It comes
			// before the connection step so that any cursors would close first.
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// This runs on every cleanup, whichever constructor built the object. Only the
			// connection step above depends on IsMain.
			exitApplication();
		}

		/// <summary>
		/// Both regions are empty, since this class declares no cursors or table names of its own.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			#region Cursors close
			#endregion

			#region Declare Tablename variable
			#endregion
		}

		/// <summary>
		/// Runs before every execution, so each run starts with freshly allocated arrays. The
		/// string slots are set to "" so that unused slots passed on are empty strings rather than
		/// null, and the short arrays start at 0 by the language's default.
		/// </summary>
		public override void initialize( )
		{
			// executePrivate rebuilds Gx_msg as its first step. Clearing it here only keeps a
			// freshly initialized object from holding null.
			Gx_msg = "";
			// This is sized 2000 because subfield positions index it as well as field positions.
			AV9DicTipMat = new string [2000] ;
			// GX_I counts from 1 to match the 1-based positions used in executePrivate. The -1
			// maps it to the array index, just as AV8i-1 and AV18j-1 do.
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV9DicTipMat[GX_I-1] = "";
			}
			// There are 500 field slots for 14 used; any row past 500 would throw
			// IndexOutOfRangeException.
			AV32DicNro = new short [500] ;
			AV12DicIndAti = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV12DicIndAti[GX_I-1] = "";
			}
			AV13DicNroEti = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV13DicNroEti[GX_I-1] = "";
			}
			AV14DicNomRod = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV14DicNomRod[GX_I-1] = "";
			}
			AV15DicNomCam = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV15DicNomCam[GX_I-1] = "";
			}
			AV16DicIndCam = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV16DicIndCam[GX_I-1] = "";
			}
			// AV17DicNroOrd, like AV32DicNro, is a short array and needs no fill loop, because new
			// short arrays already hold 0 in every slot.
			AV17DicNroOrd = new short [500] ;
			// There are 2000 subfield slots for 84 used; the same bound applies to every subfield
			// array.
			AV10DicNroSeq = new short [2000] ;
			// AV10DicNroSeq and AV19DisNroSeq also start at 0, so an unused subfield slot passed
			// on has parent 0 and number 0.
			AV19DisNroSeq = new short [2000] ;
			AV21DisIndAti = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV21DisIndAti[GX_I-1] = "";
			}
			AV22DisCodSub = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV22DisCodSub[GX_I-1] = "";
			}
			AV23DisNomSub = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV23DisNomSub[GX_I-1] = "";
			}
			AV24DisIndSub = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV24DisIndSub[GX_I-1] = "";
			}
			AV25DisIndRec = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV25DisIndRec[GX_I-1] = "";
			}
			AV26DisIndRes = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV26DisIndRes[GX_I-1] = "";
			}
			AV33DisTipEnti = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV33DisTipEnti[GX_I-1] = "";
			}
			// Like the other short arrays, the order column starts at 0 in every slot, so every
			// slot past 84 has order 0.
			AV34DisNroOrdem = new short [2000] ;
			// This runs after every array exists, so each run starts with the context's error code
			// at 0. That includes a context shared with the caller.
			context.Gx_err = 0;
		}

		/// <summary>
		/// The running counter. It is set from the caller, raised once at the start of each field
		/// block, and read back as the result.
		/// </summary>
		private short AV11DicNroSeq1 ;
		/// <summary>
		/// Index of the field row being written, counted from 1. Nothing resets it between fields;
		/// only the first field sets it directly.
		/// </summary>
		private short AV8i ;
		/// <summary>
		/// Per-field number. In every row executePrivate gives it the same value as AV17DicNroOrd,
		/// the counter at that field.
		/// </summary>
		private short[] AV32DicNro ;
		private short[] AV17DicNroOrd ;
		/// <summary>
		/// Index of the subfield row being written, counted from 1 and shared across all fields,
		/// unlike AV27DisNroSeq1.
		/// </summary>
		private short AV18j ;
		/// <summary>
		/// Subfield number within the current field. It goes back to 1 at each field's first
		/// subfield, so its largest value in a run is 17, reached in field 034.
		/// </summary>
		private short AV27DisNroSeq1 ;
		/// <summary>
		/// Per-subfield parent number. Each row holds the counter value of the field whose block
		/// wrote it.
		/// </summary>
		private short[] AV10DicNroSeq ;
		private short[] AV19DisNroSeq ;
		/// <summary>
		/// Per-subfield order, written as a literal in each row instead of being copied from
		/// AV27DisNroSeq1.
		/// </summary>
		private short[] AV34DisNroOrdem ;
		/// <summary>
		/// Loop counter used only by initialize's fill loops. It is left at 2001 when initialize
		/// returns.
		/// </summary>
		private int GX_I ;
		/// <summary>
		/// The type string from the caller, copied into AV9DicTipMat at every field and subfield
		/// position. executePrivate never assigns it.
		/// </summary>
		private String AV20DicTip ;
		private String Gx_msg ;
		private String[] AV9DicTipMat ;
		private String[] AV12DicIndAti ;
		private String[] AV13DicNroEti ;
		private String[] AV14DicNomRod ;
		private String[] AV15DicNomCam ;
		private String[] AV16DicIndCam ;
		private String[] AV21DisIndAti ;
		private String[] AV22DisCodSub ;
		private String[] AV23DisNomSub ;
		private String[] AV24DisIndSub ;
		private String[] AV25DisIndRec ;
		private String[] AV26DisIndRes ;
		private String[] AV33DisTipEnti ;
		private String aP0_DicTip ;
		/// <summary>
		/// Starts at 0 and changes only when executeUdp passes it by ref into execute, which writes
		/// the new counter back into it.
		/// </summary>
		private short aP1_DicNroSeq1 ;
	}

}
