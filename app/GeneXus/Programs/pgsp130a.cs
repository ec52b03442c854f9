/*
 * Builds two field definitions, tags "600" and "610", and their subfield rows for one material
 * type, all in memory, and passes them to pgsp177 in one call. Each entry point copies the
 * material type and a starting field number into instance fields. It then calls initialize to
 * allocate the parallel arrays, and runs executePrivate on the same instance or on a fresh
 * instance queued to the thread pool. executePrivate writes 2 rows into the 500-slot field arrays
 * and 55 rows into the 2000-slot subfield arrays, then calls cleanup itself. All counters and
 * arrays are instance fields that each call reuses, so initialize has to run before
 * executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	/// <summary>
	/// Seeds two dictionary fields, tags "600" and "610", with all their subfields for the material
	/// type in AV18DicTip. It fills parallel arrays and hands them to pgsp177 in a single call.
	/// Field rows and subfield rows are kept in separate array groups, joined by the field number.
	/// </summary>
	public class pgsp130a : GXProcedure
	{
		/// <summary>
		/// Standalone entry point. It builds its own context and loads the data stores, and sets
		/// IsMain so that cleanup closes the connections it opened.
		/// </summary>
		public pgsp130a( )
		{
			// The parameterless constructor creates a context of its own. executeSubmit uses this
			// constructor, so each background run gets a separate context.
			context = new GxContext( );
			// Loads the data stores into the new context before anything uses it. The nested
			// constructor skips this step and relies on whatever the caller's context holds.
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			// The theme is set only on this standalone path. A nested instance keeps whatever
			// theme the caller's context already has.
			context.SetDefaultTheme("MultiAcervo") ;
		}

		/// <summary>
		/// Nested entry point that shares the caller's context. IsMain stays false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public pgsp130a( IGxContext context )
		{
			// The caller's context object itself is stored, not a copy of it. The status message
			// goes to the caller's context, and initialize later sets Gx_err to 0 on it, which
			// also clears any error code the caller had.
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Has an empty body. Connection handling happens in cleanup instead.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Both arguments are copied in, the work runs, and both are copied back. On return
		/// aP1_DicNroSeq1 holds the last field number assigned, which is the input plus 2.
		/// </summary>
		public void execute( ref string aP0_DicTip ,
							 ref short aP1_DicNroSeq1 )
		{
			// Inputs are copied before initialize runs. This order works because initialize resets
			// the arrays and Gx_msg but leaves AV18DicTip and AV17DicNroSeq1 untouched.
			this.AV18DicTip = aP0_DicTip;
			this.AV17DicNroSeq1 = aP1_DicNroSeq1;
			// Without this call the arrays are still null, and the first array write in
			// executePrivate throws NullReferenceException. It also gives each call fresh arrays,
			// so rows from an earlier call on the same instance never reach pgsp177 again.
			initialize();
			// executePrivate ends by calling cleanup. By the time the outputs below are copied
			// back, a standalone instance has already closed its connections, and the copies read
			// only instance fields.
			executePrivate();
			// aP0_DicTip comes back as it went in, because AV18DicTip is only read during the run
			// and is not one of the arguments passed to pgsp177.
			aP0_DicTip=this.AV18DicTip;
			// Worked example: passed in as 5, the number comes back as 7.
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// The starting number is read from the aP1_DicNroSeq1 field, not from a caller argument.
		/// execute then overwrites that field with the result, so each call on the same instance
		/// starts where the previous one ended.
		/// </summary>
		public short executeUdp( ref string aP0_DicTip )
		{
			// On a fresh instance the field starts at 0. The first call therefore numbers 600 as 1
			// and 610 as 2 and returns 2. A second call on the same instance starts from 2 and
			// returns 4.
			execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
			// Reads AV17DicNroSeq1 rather than the field. Both hold the same value once execute
			// has copied the result back.
			return AV17DicNroSeq1 ;
		}

		/// <summary>
		/// Runs on a separate instance queued to the thread pool. The caller's values are copied
		/// into that instance before it is queued.
		/// </summary>
		public void executeSubmit( ref string aP0_DicTip ,
								   ref short aP1_DicNroSeq1 )
		{
			pgsp130a objpgsp130a;
			// The parameterless constructor gives the queued instance its own context with IsMain
			// set. Its cleanup therefore closes the connections of that context and leaves this
			// instance's context alone.
			objpgsp130a = new pgsp130a();
			objpgsp130a.AV18DicTip = aP0_DicTip;
			objpgsp130a.AV17DicNroSeq1 = aP1_DicNroSeq1;
			// The new instance's context is passed this instance's context through
			// SetSubmitInitialConfig. This happens after the constructor has already loaded its
			// data stores.
			objpgsp130a.context.SetSubmitInitialConfig(context);
			// initialize must run here, before queueing, because the pool thread calls
			// executePrivate directly and never goes through initialize itself.
			objpgsp130a.initialize();
			// The delegate is bound to this instance's executePrivateCatch, but the state argument
			// is objpgsp130a. The method casts that state and runs its executePrivate, so all the
			// work happens on the new instance. The call returns as soon as the item is queued,
			// without waiting for the run.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp130a);
			// These outputs come from this instance, not from the queued one, so they never carry
			// the numbers assigned by the background run.
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Thread-pool wrapper. The exception is written to the event log and not rethrown, since
		/// an exception left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			// The cast relies on the state being a pgsp130a. executeSubmit is the only place in
			// the class that queues this method, and it always passes a pgsp130a.
			try
			{
				((pgsp130a)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The event log entry is the only record of a failed background run. Nothing is
				// sent back to the code that called executeSubmit.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Builds the field table and the subfield table, then hands both to pgsp177. Example: with
		/// an incoming number of 5, field 600 gets 6 and field 610 gets 7. Its 28 subfields take
		/// slots 1 to 28 and the 27 subfields of 610 take slots 29 to 55, and 7 is returned.
		/// </summary>
		void executePrivate( )
		{
			// Shows the incoming number, before any increment, formatted as 3 characters with no
			// decimals.
			Gx_msg = StringUtil.Str( (decimal)(AV17DicNroSeq1), 3, 0);
			// Sent before any row is written, so the message reflects the starting number whatever
			// happens later in the run.
			context.StatusMessage( Gx_msg);
			// AV30i counts field rows and AV31j counts subfield rows. Both are 1-based, and row n
			// lives in slot n-1.
			AV30i = 1;
			// The number is increased before use, so the first new field never reuses the incoming
			// value. The short addition is unchecked, so 32767 + 1 wraps to -32768.
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			// AV20DicTipMat is written from both counters, by field rows here and by subfield rows
			// below. Every write stores AV18DicTip, so slots shared by both counters hold the same
			// value whichever writes last.
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			// AV13DicNro and AV15DicNroOrd both take the incremented number. With an incoming 5,
			// row 1 stores 6 in each.
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			// The string columns of a field row are fixed literals. Only the material type and the
			// two number columns depend on the inputs.
			AV9DicIndAti[AV30i-1] = "S";
			AV14DicNroEti[AV30i-1] = "600";
			AV12DicNomRod[AV30i-1] = "Assunto- Nome pessoal";
			AV11DicNomCam[AV30i-1] = "Assunto-Nome";
			AV10DicIndCam[AV30i-1] = "R";
			// The display order of the field is its own field number.
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			// The subfield counter runs independently of the field counter. The two groups meet
			// only in AV20DicTipMat, the one array both of them write.
			AV31j = 1;
			// Subfield sequence numbers restart at 1 for each field.
			AV28DisNroSeq1 = 1;
			// Rewrites slot 0 of AV20DicTipMat, which the field row has just set to the same
			// value.
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			// Each subfield row points back to its field through the current field number. The
			// increment for the next field must come only after that field's last subfield is
			// written.
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			// AV27DisNroSeq holds the position within the field, while AV31j holds the position in
			// the whole array. For 600 the two stay equal; for 610 AV31j is always 28 higher.
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			// Subfield codes are single characters: letters first, then digits.
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Nome pessoal";
			AV25DisIndSub[AV31j-1] = "NR";
			// AV23DisIndRec is "S" and AV24DisIndRes is "N" in every subfield row of both fields.
			// Only the other columns differ from block to block.
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "AT";
			// The display order literal equals the subfield sequence number in every block. When a
			// block is inserted or removed, the literals in all the blocks after it must be
			// renumbered by hand to keep the two aligned.
			AV34DisNroOrdem[AV31j-1] = 1;
			// Each block ends by advancing both the row slot and the per-field sequence. The next
			// block writes into the new slot.
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			// Second subfield of 600. With an incoming 5, this row in slot 1 stores field number 6
			// and sequence 2. Every block from here on repeats the same eleven array writes,
			// followed by the two increments.
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "b";
			AV26DisNomSub[AV31j-1] = "Numeração (seguida ao nome)";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			// If a block skipped this pair of increments, the next block would overwrite the
			// current slot and repeat its sequence number.
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "c";
			AV26DisNomSub[AV31j-1] = "Título e outras palavras rel. ao nome";
			AV25DisIndSub[AV31j-1] = "R ";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "d";
			AV26DisNomSub[AV31j-1] = "Datas relacionadas ao nome";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 4;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			// Under 600, AV22DisIndAti is "S" only for codes a, e, x, y and z, and "N" for every
			// other code.
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "e";
			AV26DisNomSub[AV31j-1] = "Termo relacionador";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			// AV29DisTipEnti takes three values in this procedure: "AT", "NU" and "FU". "FU"
			// appears only on subfield e, in both fields.
			AV29DisTipEnti[AV31j-1] = "FU";
			AV34DisNroOrdem[AV31j-1] = 5;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "f";
			AV26DisNomSub[AV31j-1] = "Data da obra";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 6;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "g";
			AV26DisNomSub[AV31j-1] = "Miscelânea";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 7;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "h";
			AV26DisNomSub[AV31j-1] = "Meio físico";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 8;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			// The codes jump from h to k, but the sequence and display order stay contiguous, so
			// sequence 9 belongs to code k. The sequence is a running count and is not derived
			// from the letter.
			AV21DisCodSub[AV31j-1] = "k";
			AV26DisNomSub[AV31j-1] = "Subcabeçalhos";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 9;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "l";
			AV26DisNomSub[AV31j-1] = "Idioma da obra";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 10;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "m";
			AV26DisNomSub[AV31j-1] = "Forma de execução para música";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 11;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "n";
			AV26DisNomSub[AV31j-1] = "Número da parte/ seção de uma obra";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 12;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "o";
			AV26DisNomSub[AV31j-1] = "Informação de arranjo para música";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 13;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "p";
			AV26DisNomSub[AV31j-1] = "Nome de parte/ seção da obra";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 14;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			// Code q exists only under 600. 610 has no q block, which is why 610 ends with 27 rows
			// instead of 28.
			AV21DisCodSub[AV31j-1] = "q";
			AV26DisNomSub[AV31j-1] = "Acréscimo a nomes que contém iniciais";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 15;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "r";
			// Because 610 has no q, every later code sits one position lower there. For example, r
			// is 16 here and 15 under 610.
			AV26DisNomSub[AV31j-1] = "Chave para música";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 16;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "s";
			AV26DisNomSub[AV31j-1] = "Versão";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 17;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "t";
			AV26DisNomSub[AV31j-1] = "Título da obra";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 18;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "u";
			AV26DisNomSub[AV31j-1] = "Afiliação";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 19;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "v";
			AV26DisNomSub[AV31j-1] = "Subdivisão de forma";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			// v, x, y and z all carry "AT" and the indicator "R", in both fields.
			AV29DisTipEnti[AV31j-1] = "AT";
			AV34DisNroOrdem[AV31j-1] = 20;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "x";
			AV26DisNomSub[AV31j-1] = "Subdivisão geral";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "AT";
			AV34DisNroOrdem[AV31j-1] = 21;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "y";
			AV26DisNomSub[AV31j-1] = "Subdivisão cronológica";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "AT";
			AV34DisNroOrdem[AV31j-1] = 22;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "z";
			AV26DisNomSub[AV31j-1] = "Subdivisão geográfica";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "AT";
			AV34DisNroOrdem[AV31j-1] = 23;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			// The digit codes start here, at sequence 24 in 600 and at 23 in 610. They continue
			// the same per-field numbering as the letters.
			AV21DisCodSub[AV31j-1] = "2";
			AV26DisNomSub[AV31j-1] = "Fonte do cabeçalho ou termo";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 24;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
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
			AV34DisNroOrdem[AV31j-1] = 25;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "4";
			AV26DisNomSub[AV31j-1] = "Código relacionador";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 26;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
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
			AV34DisNroOrdem[AV31j-1] = 27;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			// Last row of 600, in slot 27. AV31j is left at 28 with no trailing increment. The
			// increment that moves it to 29 comes just before the first row of 610.
			AV34DisNroOrdem[AV31j-1] = 28;
			// Second field. The counter moves to row 2, and the number is increased again so that
			// 610 gets the incoming value plus 2.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			// Rewrites slot 1 of AV20DicTipMat, which subfield row 2 already set to the same
			// value.
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			// From here on, every row written carries the number incremented twice. With an
			// incoming 5 that is 7, both for this field row and for each 610 subfield below.
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "S";
			AV14DicNroEti[AV30i-1] = "610";
			AV12DicNomRod[AV30i-1] = "Assunto- Nome corporativo";
			AV11DicNomCam[AV30i-1] = "Nome corporativo";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			// AV31j continues from the last subfield of 600 instead of restarting. The subfields
			// of 610 therefore follow in the same arrays, starting at row 29.
			AV31j = (short)(AV31j+1);
			// AV31j is not reset, but the per-field sequence is. 610 numbers its subfields 1 to 27
			// again, keyed by its own field number.
			AV28DisNroSeq1 = 1;
			// First row of 610, written to slot 28. With an incoming 5 it stores field number 7,
			// sequence 1 and display order 1.
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Nome corporativo ou nome da jurisdição";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "AT";
			// The display order literals restart at 1 along with the sequence number.
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			// Under 610, codes a through e all have AV22DisIndAti "S". Under 600, only a and e in
			// that range do.
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "b";
			AV26DisNomSub[AV31j-1] = "Unidade subordinada";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "AT";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "c";
			AV26DisNomSub[AV31j-1] = "Local do evento";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "AT";
			AV34DisNroOrdem[AV31j-1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "d";
			AV26DisNomSub[AV31j-1] = "Data do evento ou assinatura do acordo";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "AT";
			AV34DisNroOrdem[AV31j-1] = 4;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "e";
			AV26DisNomSub[AV31j-1] = "Termo relacionador";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "FU";
			AV34DisNroOrdem[AV31j-1] = 5;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "f";
			AV26DisNomSub[AV31j-1] = "Data da obra";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 6;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "g";
			AV26DisNomSub[AV31j-1] = "Miscelânea";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 7;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "h";
			AV26DisNomSub[AV31j-1] = "Meio físico";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 8;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "k";
			AV26DisNomSub[AV31j-1] = "Subcabeçalho de forma";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 9;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "l";
			AV26DisNomSub[AV31j-1] = "Idioma da obra";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 10;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "m";
			AV26DisNomSub[AV31j-1] = "Forma de execução para música";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 11;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "n";
			AV26DisNomSub[AV31j-1] = "Número de parte/ seção/ evento";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 12;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "o";
			AV26DisNomSub[AV31j-1] = "Informação de arranjo para música";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 13;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "p";
			AV26DisNomSub[AV31j-1] = "Nome de parte/ seção da obra";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 14;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			// r under 610 gets sequence 15 and display order 15, one lower than under 600, because
			// no q precedes it.
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "r";
			AV26DisNomSub[AV31j-1] = "Chave para música";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 15;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "s";
			AV26DisNomSub[AV31j-1] = "Versão";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 16;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "t";
			AV26DisNomSub[AV31j-1] = "Título da obra";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 17;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "u";
			AV26DisNomSub[AV31j-1] = "Afiliação";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 18;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "v";
			AV26DisNomSub[AV31j-1] = "Subdivisão de forma";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "AT";
			AV34DisNroOrdem[AV31j-1] = 19;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "x";
			AV26DisNomSub[AV31j-1] = "Subdivisão geral";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "AT";
			AV34DisNroOrdem[AV31j-1] = 20;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "y";
			AV26DisNomSub[AV31j-1] = "Subdivisão cronológica";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "AT";
			AV34DisNroOrdem[AV31j-1] = 21;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "z";
			AV26DisNomSub[AV31j-1] = "Subdivisão geográfica";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "AT";
			AV34DisNroOrdem[AV31j-1] = 22;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "2";
			AV26DisNomSub[AV31j-1] = "Fonte do cabeçalho ou termo";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 23;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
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
			AV34DisNroOrdem[AV31j-1] = 24;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "4";
			AV26DisNomSub[AV31j-1] = "Código relacionador";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 25;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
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
			AV34DisNroOrdem[AV31j-1] = 26;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			// Last row of 610, in slot 54. No increment follows, so AV31j stays at 55: the count
			// of filled subfield rows, not the index of the next free slot.
			AV34DisNroOrdem[AV31j-1] = 27;
			// AV30i (2) and AV31j (55) are passed as the counts of filled field rows and subfield
			// rows. Everything is passed by ref, so the arrays and both counts may differ after
			// the call.
			new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
			// Runs at the end of every path. execute and executeUdp reach it on the caller's
			// thread; executeSubmit reaches it on the pool thread, for the queued instance.
			cleanup();
		}

		/// <summary>
		/// Called at the end of executePrivate. Connections are closed only by a standalone
		/// instance, so a nested call never closes its caller's connections.
		/// </summary>
		public override void cleanup( )
		{
			// The body of CloseOpenCursors is empty, and this class declares no cursors.
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// Runs whether or not IsMain is set, after any connection closing.
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Runs before executePrivate on each path. Capacity is 500 field rows and 2000 subfield
		/// rows, and this procedure uses 2 and 55 of them.
		/// </summary>
		public override void initialize( )
		{
			// Resetting the message here means a reused instance never carries the previous call's
			// status text into the next run.
			Gx_msg = "";
			// Sized like the subfield arrays, not the field arrays, because subfield rows index it
			// by AV31j.
			AV20DicTipMat = new string [2000] ;
			// GX_I runs from 1 to 2000 and fills slot GX_I-1, the same 1-based convention the row
			// counters use.
			for ( GX_I = 1; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV20DicTipMat[GX_I-1] = "";
			}
			// The short arrays get no fill loop because new short arrays already start at 0. Only
			// the string arrays need their null slots set to "".
			AV13DicNro = new short [500] ;
			// The field-row string arrays hold 500 entries, like the short field arrays. AV30i
			// must stay at or below 500, or the write throws IndexOutOfRangeException.
			AV9DicIndAti = new string [500] ;
			for ( GX_I = 1; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
			{
				AV9DicIndAti[GX_I-1] = "";
			}
			AV14DicNroEti = new string [500] ;
			for ( GX_I = 1; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
			{
				AV14DicNroEti[GX_I-1] = "";
			}
			AV12DicNomRod = new string [500] ;
			for ( GX_I = 1; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
			{
				AV12DicNomRod[GX_I-1] = "";
			}
			AV11DicNomCam = new string [500] ;
			for ( GX_I = 1; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
			{
				AV11DicNomCam[GX_I-1] = "";
			}
			AV10DicIndCam = new string [500] ;
			for ( GX_I = 1; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
			{
				AV10DicIndCam[GX_I-1] = "";
			}
			AV15DicNroOrd = new short [500] ;
			// AV16DicNroSeq is the subfield's link to its field and is indexed by AV31j, hence
			// 2000 entries. AV31j must stay at or below 2000 whenever blocks are added.
			AV16DicNroSeq = new short [2000] ;
			AV27DisNroSeq = new short [2000] ;
			AV22DisIndAti = new string [2000] ;
			for ( GX_I = 1; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV22DisIndAti[GX_I-1] = "";
			}
			AV21DisCodSub = new string [2000] ;
			for ( GX_I = 1; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV21DisCodSub[GX_I-1] = "";
			}
			AV26DisNomSub = new string [2000] ;
			for ( GX_I = 1; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV26DisNomSub[GX_I-1] = "";
			}
			AV25DisIndSub = new string [2000] ;
			for ( GX_I = 1; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV25DisIndSub[GX_I-1] = "";
			}
			AV23DisIndRec = new string [2000] ;
			for ( GX_I = 1; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV23DisIndRec[GX_I-1] = "";
			}
			AV24DisIndRes = new string [2000] ;
			for ( GX_I = 1; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV24DisIndRes[GX_I-1] = "";
			}
			AV29DisTipEnti = new string [2000] ;
			for ( GX_I = 1; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV29DisTipEnti[GX_I-1] = "";
			}
			// Like the other short arrays, it starts at 0, so display orders in the unwritten
			// slots from 55 onward read as 0.
			AV34DisNroOrdem = new short [2000] ;
			// Clears the context error code so that no error from an earlier run is seen as this
			// run's result.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Running field number: holds the incoming value, is raised once per field, and is copied
		/// back as the result.
		/// </summary>
		private short AV17DicNroSeq1 ;
		/// <summary>
		/// 1-based count of field rows written; it ends at 2 and is passed to pgsp177 as that
		/// count.
		/// </summary>
		private short AV30i ;
		private short[] AV13DicNro ;
		private short[] AV15DicNroOrd ;
		/// <summary>
		/// 1-based count of subfield rows written across both fields; it ends at 55.
		/// </summary>
		private short AV31j ;
		/// <summary>
		/// Per-field subfield sequence, reset to 1 at the start of each field; it ends at 28 for
		/// 600 and at 27 for 610.
		/// </summary>
		private short AV28DisNroSeq1 ;
		/// <summary>
		/// Subfield number columns indexed by AV31j-1. Slots past 54 keep the default 0.
		/// </summary>
		private short[] AV16DicNroSeq ;
		private short[] AV27DisNroSeq ;
		private short[] AV34DisNroOrdem ;
		/// <summary>
		/// Loop index used only by the fill loops in initialize.
		/// </summary>
		private int GX_I ;
		/// <summary>
		/// Material type copied into every AV20DicTipMat slot the procedure writes.
		/// </summary>
		private string AV18DicTip ;
		/// <summary>
		/// Status text built from the starting number and shown once, at the start of the run.
		/// </summary>
		private string Gx_msg ;
		/// <summary>
		/// The only array written by both the field counter and the subfield counter.
		/// </summary>
		private string[] AV20DicTipMat ;
		private string[] AV9DicIndAti ;
		private string[] AV14DicNroEti ;
		private string[] AV12DicNomRod ;
		private string[] AV11DicNomCam ;
		private string[] AV10DicIndCam ;
		private string[] AV22DisIndAti ;
		private string[] AV21DisCodSub ;
		private string[] AV26DisNomSub ;
		private string[] AV25DisIndSub ;
		private string[] AV23DisIndRec ;
		private string[] AV24DisIndRes ;
		private string[] AV29DisTipEnti ;
		private string aP0_DicTip ;
		/// <summary>
		/// Backing storage for the by-ref argument that executeUdp passes to execute, so the
		/// running number carries over from one call to the next.
		/// </summary>
		private short aP1_DicNroSeq1 ;
	}

}
