/*
 * Builds the dictionary rows that are still missing for one dictionary type and hands them to
 * pgsp177 in a single batch. executePrivate walks a fixed, ordered list of tag and subfield-code
 * pairs and asks pmap092 for each one's field and subfield numbers. A zero result makes it add a
 * row to parallel subfield arrays counted by AV31j, or, for whole fields, to parallel field arrays
 * counted by AV30i plus all that field's subfield rows. New subfield numbers come from
 * numerasequenciasubcampo and new field numbers from one numerasequenciadicionario call; both are
 * carried forward locally so several additions in one run get consecutive numbers. initialize must
 * run before executePrivate because it allocates every array written there; execute does this in
 * place, while executeSubmit does it on a fresh instance and queues that instance on the thread
 * pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Each instance holds the state of one run: the dictionary type, the two row counters, the
	/// running field and subfield numbers and the parallel arrays. All of it is rebuilt by
	/// initialize, which execute calls on every run, so nothing from an earlier run on the same
	/// instance reaches pgsp177.
	/// </summary>
	public class pgsp231 : GXProcedure {
		/// <summary>
		/// Used when the procedure runs on its own and by executeSubmit for the queued copy. It
		/// builds a new GxContext, loads the data stores into it and sets IsMain, which later makes
		/// cleanup close that context's connections.
		/// </summary>
		public pgsp231( )
		{
			context = new GxContext( );
			// The data stores are loaded before the context is handed to pmap092,
			// numerasequenciasubcampo, numerasequenciadicionario and pgsp177.
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			// The theme is set only on a context this class creates itself; a context passed in by
			// a caller keeps its own settings.
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another program calls this procedure: the caller's context is shared, and
		/// IsMain false keeps cleanup from closing connections that belong to that caller's
		/// context.
		/// </summary>
		public pgsp231( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Has no body; the arrays and counters are not released here but replaced by the next
		/// initialize.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Runs the procedure synchronously. The ref arguments are copied into fields, initialize
		/// allocates fresh arrays, executePrivate does the work, and the fields are copied back
		/// afterwards. The second argument therefore comes back holding the field number left by
		/// the last pmap092 lookup in executePrivate, the one for tag 090 and subfield e, not the
		/// value that was passed in.
		/// </summary>
		public void execute( ref string aP0_DicTip ,
							 ref short aP1_DicNroSeq1 )
		{
			this.AV18DicTip = aP0_DicTip;
			this.AV17DicNroSeq1 = aP1_DicNroSeq1;
			// initialize has to come before executePrivate: until it runs every array is null, and
			// the first row write at index AV31j-1 or AV30i-1 would throw.
			initialize();
			executePrivate();
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Function-style wrapper around execute. It passes the class field aP1_DicNroSeq1 as the
		/// second ref argument, so the result lands both in that field and in AV17DicNroSeq1, and
		/// it returns the latter, which is the field number left by the final 090 lookup.
		/// </summary>
		public short executeUdp( ref string aP0_DicTip )
		{
			execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
			return AV17DicNroSeq1 ;
		}

		/// <summary>
		/// Queues the run instead of waiting for it. The parameterless constructor gives the new
		/// instance its own GxContext with IsMain set, SetSubmitInitialConfig configures that
		/// context from this instance's context, and the inputs are copied in and the arrays
		/// allocated before the instance is queued.
		/// </summary>
		public void executeSubmit( ref string aP0_DicTip ,
								   ref short aP1_DicNroSeq1 )
		{
			pgsp231 objpgsp231;
			objpgsp231 = new pgsp231();
			objpgsp231.AV18DicTip = aP0_DicTip;
			objpgsp231.AV17DicNroSeq1 = aP1_DicNroSeq1;
			objpgsp231.context.SetSubmitInitialConfig(context);
			objpgsp231.initialize();
			// PropagateCulture wraps the callback before it goes to the pool. The new instance is
			// passed as the state object that executePrivateCatch casts back, so the queued run
			// touches only that instance's fields.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpgsp231);
			// The values handed back are this instance's own AV18DicTip and AV17DicNroSeq1. The
			// queued run works on the other instance and may not have started when this method
			// returns.
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Entry point for the queued run. The exception is written to the event log and not
		/// rethrown, since an exception left unhandled on a pool thread would end the whole
		/// process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			// stateInfo is the separate instance built in executeSubmit. Its executePrivate ends
			// in cleanup, and because that instance was built with IsMain true, cleanup closes the
			// connections of its own context.
			try
			{
				((pgsp231)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Walks the fixed list of tags in order. Each step calls pmap092 with the type, a tag and
		/// a subfield code; the field number comes back in AV17DicNroSeq1 and the subfield number
		/// in AV28DisNroSeq1, and a zero in the tested one is what triggers adding rows. Rows are
		/// only stored in the arrays while the walk runs, and all of them reach pgsp177 in one call
		/// at the end, followed by cleanup.
		/// </summary>
		void executePrivate( )
		{
			// AV31j counts subfield rows and AV30i counts field rows. Every add raises its counter
			// first and then writes at counter-1, so each counter ends equal to the number of rows
			// filled. Example: the first subfield row added goes to index 0 and leaves AV31j at 1.
			AV31j = 0;
			AV30i = 0;
			// Single-subfield pattern, used for tags that have exactly one subfield to check. When
			// 020/q is reported as zero, numerasequenciasubcampo gives the next subfield number
			// for field AV17DicNroSeq1 straight into AV28DisNroSeq1. Nothing from this block
			// carries over to the next tag.
			new pmap092(context ).execute(  AV18DicTip,  "020",  "q", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			// Only the subfield number is tested here; the field number returned by the same
			// lookup is written unchanged into AV16DicNroSeq for the new row.
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
				// A subfield row fills the same index in eleven parallel arrays. pgsp177 receives
				// them together with AV31j, so any array left unset here keeps the empty string or
				// zero that initialize put there.
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				// Every row added by this procedure gets DisIndAti N, DisIndRec S and DisIndRes N.
				// Only the code, the name, DisIndSub and DisTipEnti vary from row to row.
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "q";
				AV26DisNomSub[AV31j-1] = "Informação qualificadora";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				// DisNroOrdem is set equal to the subfield number, so every new subfield is
				// ordered by the number it was given.
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Start of the 022 group (l, m, 2). Only this first lookup sets
			// AV36DisNroSequenciaSubcampo, whether or not l is added; the two after it only add 1
			// to it.
			new pmap092(context ).execute(  AV18DicTip,  "022",  "l", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			// Worked example for the 022 group: if numerasequenciasubcampo returns 7 and l is
			// absent, l gets 7; an absent m then gets 8 and an absent 2 gets 9.
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				// The group counter is copied into AV28DisNroSeq1 because all the row writes below
				// read that variable, not AV36DisNroSequenciaSubcampo.
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "l";
				AV26DisNomSub[AV31j-1] = "ISSN-L";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			else
			{
				// When l already exists the numbering call is still made, and 1 is taken off its
				// result so the next +1 lands on the returned value. Example: a return of 7 leaves
				// the counter at 6, so an absent m gets 7.
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
			}
			// Follower in the 022 group: no new numbering call is made. The counter rises only
			// when m is actually added, so a present m leaves no gap; with l added as 7 and m
			// present, an absent 2 still gets 8.
			new pmap092(context ).execute(  AV18DicTip,  "022",  "m", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "m";
				AV26DisNomSub[AV31j-1] = "ISSN-L cancelado";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Last member of the 022 group. AV36DisNroSequenciaSubcampo is not read again until
			// the next group opener, 033/p, sets it afresh.
			new pmap092(context ).execute(  AV18DicTip,  "022",  "2", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "2";
				AV26DisNomSub[AV31j-1] = "Fonte";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Same single-subfield pattern as 020/q, with the same code, name and flags, but for
			// tag 024. Its number comes from its own numerasequenciasubcampo call for whatever
			// field number this lookup returns.
			new pmap092(context ).execute(  AV18DicTip,  "024",  "q", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "q";
				AV26DisNomSub[AV31j-1] = "Informação qualificadora";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Called once per run, before the first whole-field block. AV35DicNroSequencia
			// receives the number the first new field will take, and DicTip is passed by ref.
			// Later field blocks add 1 to this counter instead of calling again, so fields added
			// in one run get consecutive numbers.
			new numerasequenciadicionario(context ).execute( ref  AV18DicTip, out  AV35DicNroSequencia) ;
			// Whole-field pattern: the lookup is made with an empty subfield code and only the
			// field number is tested. When it is zero, the tag gets a field row and all of its
			// subfield rows in one go.
			new pmap092(context ).execute(  AV18DicTip,  "026",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV17DicNroSeq1 == 0 )
			{
				// 026 is the first whole-field block, so it takes AV35DicNroSequencia unchanged
				// and sets AV30i to 1 directly. AV30i is still 0 at this point, so this gives the
				// same index the increment in later blocks would.
				AV17DicNroSeq1 = (short)(AV35DicNroSequencia);
				AV30i = 1;
				// A field row fills eight parallel arrays at index AV30i-1. AV20DicTipMat is also
				// written at subfield indexes AV31j-1; every write to it stores AV18DicTip, so
				// writes through either counter never leave it holding different values.
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
				AV9DicIndAti[AV30i-1] = "N";
				AV14DicNroEti[AV30i-1] = "026";
				AV12DicNomRod[AV30i-1] = "Identificador da impressão digital";
				AV11DicNomCam[AV30i-1] = "Impressão digital";
				AV10DicIndCam[AV30i-1] = "R";
				// The field's order number is set equal to its field number, in the same way
				// subfield rows copy their number into DisNroOrdem.
				AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
				AV31j = (short)(AV31j+1);
				// Subfields of a field created here are numbered locally from 1 instead of through
				// numerasequenciasubcampo. Each following row adds 1, so 026 gets a=1, b=2, c=3,
				// d=4, e=5, 2=6, 5=7, 6=8 and 8=9, nine rows in all.
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				// Every subfield row of this field carries AV17DicNroSeq1, the number just given
				// to the new field, which ties it to the field row written above.
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "a";
				AV26DisNomSub[AV31j-1] = "Primeiro e segundo grupo de caracteres";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "b";
				AV26DisNomSub[AV31j-1] = "Terceiro e quarto grupo de caracteres";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "c";
				AV26DisNomSub[AV31j-1] = "Data";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "d";
				AV26DisNomSub[AV31j-1] = "Número, volume ou parte";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "e";
				AV26DisNomSub[AV31j-1] = "Impressão digital não analisada gramaticalmente";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "2";
				AV26DisNomSub[AV31j-1] = "Fonte";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "5";
				AV26DisNomSub[AV31j-1] = "Código da instituição";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "6";
				AV26DisNomSub[AV31j-1] = "Ligação";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "8";
				AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Same single-subfield pattern for 027/q, again numbered through
			// numerasequenciasubcampo for the field number this lookup returns.
			new pmap092(context ).execute(  AV18DicTip,  "027",  "q", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "q";
				AV26DisNomSub[AV31j-1] = "Informação qualificadora";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Same single-subfield pattern for 028/q.
			new pmap092(context ).execute(  AV18DicTip,  "028",  "q", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "q";
				AV26DisNomSub[AV31j-1] = "Informação qualificadora";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Opener of the 033 group (p, 0, 2); as in the 022 group, only this lookup sets
			// AV36DisNroSequenciaSubcampo. Example: a return of 3 with p absent gives p=3, 0=4 and
			// 2=5; with p present the counter drops to 2 and an absent 0 gets 3.
			new pmap092(context ).execute(  AV18DicTip,  "033",  "p", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "p";
				AV26DisNomSub[AV31j-1] = "Local do evento";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			else
			{
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
			}
			// Follower in the 033 group: 0 takes the group counter plus one, and the counter is
			// left unchanged when 0 already exists.
			new pmap092(context ).execute(  AV18DicTip,  "033",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "0";
				AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Last of the 033 group. If p was added as 3 and 0 exists, 2 gets 4, because the
			// counter was not raised for the existing 0.
			new pmap092(context ).execute(  AV18DicTip,  "033",  "2", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "2";
				AV26DisNomSub[AV31j-1] = "Fonte do termo";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Single-subfield pattern for 037/3, the first of several tags that get a subfield 3
			// with the same name.
			new pmap092(context ).execute(  AV18DicTip,  "037",  "3", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "3";
				AV26DisNomSub[AV31j-1] = "Material especificado";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Whole-field block for 038. The running field counter is raised before use, so if 026
			// was added as N, 038 becomes N+1.
			new pmap092(context ).execute(  AV18DicTip,  "038",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV17DicNroSeq1 == 0 )
			{
				AV35DicNroSequencia = (short)(AV35DicNroSequencia+1);
				AV17DicNroSeq1 = (short)(AV35DicNroSequencia);
				// AV30i is raised here rather than set, so the row follows 026's row when 026 was
				// added and takes index 0 when it was not.
				AV30i = (short)(AV30i+1);
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
				AV9DicIndAti[AV30i-1] = "N";
				AV14DicNroEti[AV30i-1] = "038";
				AV12DicNomRod[AV30i-1] = "Licenciador do registro";
				AV11DicNomCam[AV30i-1] = "Licenciador registro";
				AV10DicIndCam[AV30i-1] = "NR";
				AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
				AV31j = (short)(AV31j+1);
				// The three subfields of a new 038 are numbered locally: a=1, 6=2, 8=3.
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "a";
				AV26DisNomSub[AV31j-1] = "Licenciador do registro";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "6";
				AV26DisNomSub[AV31j-1] = "Ligação";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "8";
				AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Opener of the five-member 041 group (j, k, m, n, 2). Example: with a return of 4 and
			// j present, the counter goes to 3, and if k, m, n and 2 are all absent they get 4, 5,
			// 6 and 7.
			new pmap092(context ).execute(  AV18DicTip,  "041",  "j", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "j";
				AV26DisNomSub[AV31j-1] = "Código do idioma do subtítulo ou legenda";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			else
			{
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
			}
			// Follower in the 041 group: k takes the counter plus one only when it is added.
			new pmap092(context ).execute(  AV18DicTip,  "041",  "k", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "k";
				AV26DisNomSub[AV31j-1] = "Código do idioma da tradução intermediária";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Follower in the 041 group: m follows the same rule, so a present k does not shift
			// m's number.
			new pmap092(context ).execute(  AV18DicTip,  "041",  "m", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "m";
				AV26DisNomSub[AV31j-1] = "Cód. idioma original do mat. adicional não libreto";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Follower in the 041 group: n is numbered from the same running counter.
			new pmap092(context ).execute(  AV18DicTip,  "041",  "n", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "n";
				AV26DisNomSub[AV31j-1] = "Código do idioma original do libreto";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Last of the 041 group; after it the counter is not read until the 082 opener sets it
			// again.
			new pmap092(context ).execute(  AV18DicTip,  "041",  "2", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "2";
				AV26DisNomSub[AV31j-1] = "Fonte do código";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Single-subfield pattern for 080/0.
			new pmap092(context ).execute(  AV18DicTip,  "080",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "0";
				AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Opener of the two-member 082 group (m, q). Example: a return of 5 with m absent
			// gives m=5 and an absent q 6; with m present q gets 5.
			new pmap092(context ).execute(  AV18DicTip,  "082",  "m", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "m";
				AV26DisNomSub[AV31j-1] = "Designação padrão ou opcional";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			else
			{
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
			}
			// Follower in the 082 group: q takes the counter plus one when it is added.
			new pmap092(context ).execute(  AV18DicTip,  "082",  "q", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "q";
				AV26DisNomSub[AV31j-1] = "Agência que atribuiu o número de classificação";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Whole-field block for 083; like 038, it takes the running field counter plus one.
			new pmap092(context ).execute(  AV18DicTip,  "083",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV17DicNroSeq1 == 0 )
			{
				AV35DicNroSequencia = (short)(AV35DicNroSequencia+1);
				AV17DicNroSeq1 = (short)(AV35DicNroSequencia);
				AV30i = (short)(AV30i+1);
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
				AV9DicIndAti[AV30i-1] = "N";
				AV14DicNroEti[AV30i-1] = "083";
				AV12DicNomRod[AV30i-1] = "Número adicional da classificação decimal de Dewey";
				AV11DicNomCam[AV30i-1] = "Classificação Dewey";
				AV10DicIndCam[AV30i-1] = "R";
				AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
				AV31j = (short)(AV31j+1);
				// The nine subfields of a new 083 are numbered locally from 1: a=1, c=2, m=3, q=4,
				// y=5, z=6, 2=7, 6=8, 8=9.
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "a";
				AV26DisNomSub[AV31j-1] = "Número da Classificação";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "c";
				AV26DisNomSub[AV31j-1] = "Número da classificação -Número final do intervalo";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "m";
				AV26DisNomSub[AV31j-1] = "Designação padrão ou opcional";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "q";
				AV26DisNomSub[AV31j-1] = "Agência que atribuiu o número de classificação";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "y";
				AV26DisNomSub[AV31j-1] = "N. seq. subagrupamento interno ou tabela adicional";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "z";
				AV26DisNomSub[AV31j-1] = "Identificação da tabela";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "2";
				AV26DisNomSub[AV31j-1] = "Número da edição";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "6";
				AV26DisNomSub[AV31j-1] = "Ligação";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "8";
				AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Opener of the 084 group (q, 0), numbered the same way as the 082 group.
			new pmap092(context ).execute(  AV18DicTip,  "084",  "q", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "q";
				AV26DisNomSub[AV31j-1] = "Agência que atribuiu o número de classificação";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			else
			{
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
			}
			// Follower in the 084 group: 0 takes the counter plus one only when it is added.
			new pmap092(context ).execute(  AV18DicTip,  "084",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "0";
				AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Opener of the 100 group (j, 0). Example: a return of 9 with j present leaves the
			// counter at 8, so an absent 0 gets 9.
			new pmap092(context ).execute(  AV18DicTip,  "100",  "j", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "j";
				AV26DisNomSub[AV31j-1] = "Atributo qualificador";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			else
			{
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
			}
			// Follower in the 100 group.
			new pmap092(context ).execute(  AV18DicTip,  "100",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "0";
				AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Opener of the 110 group (j, 0); numbered in the same way as 100, from its own
			// numerasequenciasubcampo call.
			new pmap092(context ).execute(  AV18DicTip,  "110",  "j", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "j";
				AV26DisNomSub[AV31j-1] = "Termo relacionador";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			else
			{
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
			}
			// Follower in the 110 group.
			new pmap092(context ).execute(  AV18DicTip,  "110",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "0";
				AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Opener of the 111 group (j, 0); numbered like 100 and 110.
			new pmap092(context ).execute(  AV18DicTip,  "111",  "j", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "j";
				AV26DisNomSub[AV31j-1] = "Termo de relação";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			else
			{
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
			}
			// Follower in the 111 group.
			new pmap092(context ).execute(  AV18DicTip,  "111",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "0";
				AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Single-subfield pattern for 240/0.
			new pmap092(context ).execute(  AV18DicTip,  "240",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "0";
				AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Single-subfield pattern for 250/3.
			new pmap092(context ).execute(  AV18DicTip,  "250",  "3", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "3";
				AV26DisNomSub[AV31j-1] = "Material especificado";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Single-subfield pattern for 260/3.
			new pmap092(context ).execute(  AV18DicTip,  "260",  "3", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "3";
				AV26DisNomSub[AV31j-1] = "Material especificado";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Single-subfield pattern for 505/u.
			new pmap092(context ).execute(  AV18DicTip,  "505",  "u", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "u";
				AV26DisNomSub[AV31j-1] = "URI";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Unlike the other whole-field lookups, this one passes subfield code u, but only the
			// returned field number is tested. A zero adds field 588 with the running field
			// counter plus one.
			new pmap092(context ).execute(  AV18DicTip,  "588",  "u", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV17DicNroSeq1 == 0 )
			{
				AV35DicNroSequencia = (short)(AV35DicNroSequencia+1);
				AV17DicNroSeq1 = (short)(AV35DicNroSequencia);
				AV30i = (short)(AV30i+1);
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
				AV9DicIndAti[AV30i-1] = "N";
				AV14DicNroEti[AV30i-1] = "588";
				AV12DicNomRod[AV30i-1] = "Fonte da nota de descrição";
				AV11DicNomCam[AV30i-1] = "Fonte da nota";
				AV10DicIndCam[AV30i-1] = "R";
				AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
				AV31j = (short)(AV31j+1);
				// The four subfields of a new 588 are numbered locally: a=1, 5=2, 6=3, 8=4.
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "a";
				AV26DisNomSub[AV31j-1] = "Fonte da Nota de Descrição";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "5";
				AV26DisNomSub[AV31j-1] = "Código da instituição";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "6";
				AV26DisNomSub[AV31j-1] = "Ligação";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "8";
				AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Opener of the 600 group (j, 0), numbered like the 100 group.
			new pmap092(context ).execute(  AV18DicTip,  "600",  "j", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "j";
				AV26DisNomSub[AV31j-1] = "Atributo";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			else
			{
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
			}
			// Follower in the 600 group.
			new pmap092(context ).execute(  AV18DicTip,  "600",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "0";
				AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Single-subfield pattern for 630/0.
			new pmap092(context ).execute(  AV18DicTip,  "630",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "0";
				AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Whole-field block for 647, taking the running field counter plus one and giving its
			// thirteen subfields the numbers 1 to 13.
			new pmap092(context ).execute(  AV18DicTip,  "647",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV17DicNroSeq1 == 0 )
			{
				AV35DicNroSequencia = (short)(AV35DicNroSequencia+1);
				AV17DicNroSeq1 = (short)(AV35DicNroSequencia);
				AV30i = (short)(AV30i+1);
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
				AV9DicIndAti[AV30i-1] = "N";
				AV14DicNroEti[AV30i-1] = "647";
				AV12DicNomRod[AV30i-1] = "Assunto - Nome do acontecimento";
				AV11DicNomCam[AV30i-1] = "Nome acontecimento";
				AV10DicIndCam[AV30i-1] = "R";
				AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "a";
				AV26DisNomSub[AV31j-1] = "Nome do acontecimento";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				// In 647 the subfields a, c, v, x, y and z get DisTipEnti AT, while d, g, 0, 2, 3,
				// 6 and 8 get NU.
				AV29DisTipEnti[AV31j-1] = "AT";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "c";
				AV26DisNomSub[AV31j-1] = "Localização do nome do acontecimento";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "AT";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "d";
				AV26DisNomSub[AV31j-1] = "Data do nome do acontecimento";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "g";
				AV26DisNomSub[AV31j-1] = "Informações adicionais";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "v";
				AV26DisNomSub[AV31j-1] = "Subdivisão de forma";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "AT";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "x";
				AV26DisNomSub[AV31j-1] = "Subdivisão geral";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "AT";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "y";
				AV26DisNomSub[AV31j-1] = "Subdivisão cronológica";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "AT";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "z";
				AV26DisNomSub[AV31j-1] = "Subdivisão geográfica";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "AT";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "0";
				AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "2";
				AV26DisNomSub[AV31j-1] = "Fonte do cabeçalho ou termo";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "3";
				AV26DisNomSub[AV31j-1] = "Material especificado";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "6";
				AV26DisNomSub[AV31j-1] = "Ligação";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "8";
				AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Whole-field block for 648, taking the running field counter plus one and giving its
			// ten subfields the numbers 1 to 10.
			new pmap092(context ).execute(  AV18DicTip,  "648",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV17DicNroSeq1 == 0 )
			{
				AV35DicNroSequencia = (short)(AV35DicNroSequencia+1);
				AV17DicNroSeq1 = (short)(AV35DicNroSequencia);
				AV30i = (short)(AV30i+1);
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
				AV9DicIndAti[AV30i-1] = "N";
				AV14DicNroEti[AV30i-1] = "648";
				AV12DicNomRod[AV30i-1] = "Assunto - Termo cronológico";
				AV11DicNomCam[AV30i-1] = "Termo cronológico";
				AV10DicIndCam[AV30i-1] = "R";
				AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "a";
				AV26DisNomSub[AV31j-1] = "Termo cronológico";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				// In 648 the subfields a, v, x, y and z get DisTipEnti AT, while 0, 2, 3, 6 and 8
				// get NU.
				AV29DisTipEnti[AV31j-1] = "AT";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "v";
				AV26DisNomSub[AV31j-1] = "Subdivisão de forma";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "AT";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "x";
				AV26DisNomSub[AV31j-1] = "Subdivisão geral";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "AT";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "y";
				AV26DisNomSub[AV31j-1] = "Subdivisão cronológica";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "AT";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "z";
				AV26DisNomSub[AV31j-1] = "Subdivisão geográfica";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "AT";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "0";
				AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "2";
				AV26DisNomSub[AV31j-1] = "Fonte do cabeçalho ou termo";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "3";
				AV26DisNomSub[AV31j-1] = "Material especificado";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "6";
				AV26DisNomSub[AV31j-1] = "Ligação";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "8";
				AV26DisNomSub[AV31j-1] = "Campo de ligação e número de sequência";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Opener of the 650 group (g, 0, 4). Example: a return of 6 with g absent gives g=6,
			// 0=7 and 4=8 when all are added.
			new pmap092(context ).execute(  AV18DicTip,  "650",  "g", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "g";
				AV26DisNomSub[AV31j-1] = "Informações adicionais";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			else
			{
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
			}
			// Follower in the 650 group.
			new pmap092(context ).execute(  AV18DicTip,  "650",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "0";
				AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Last of the 650 group.
			new pmap092(context ).execute(  AV18DicTip,  "650",  "4", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "4";
				AV26DisNomSub[AV31j-1] = "Relação";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Opener of the four-member 651 group (e, g, 0, 4). Example: a return of 2 with e
			// present leaves the counter at 1, so absent g, 0 and 4 get 2, 3 and 4.
			new pmap092(context ).execute(  AV18DicTip,  "651",  "e", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "e";
				AV26DisNomSub[AV31j-1] = "Termo de relação";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			else
			{
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
			}
			// Follower in the 651 group.
			new pmap092(context ).execute(  AV18DicTip,  "651",  "g", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "g";
				AV26DisNomSub[AV31j-1] = "Informações adicionais";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Follower in the 651 group.
			new pmap092(context ).execute(  AV18DicTip,  "651",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "0";
				AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Last of the 651 group.
			new pmap092(context ).execute(  AV18DicTip,  "651",  "4", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "4";
				AV26DisNomSub[AV31j-1] = "Relação";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Whole-field block for 697 with a single subfield a, numbered 1, and the running
			// field counter plus one as its field number.
			new pmap092(context ).execute(  AV18DicTip,  "697",  "", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV17DicNroSeq1 == 0 )
			{
				AV35DicNroSequencia = (short)(AV35DicNroSequencia+1);
				AV17DicNroSeq1 = (short)(AV35DicNroSequencia);
				AV30i = (short)(AV30i+1);
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
				AV9DicIndAti[AV30i-1] = "N";
				AV14DicNroEti[AV30i-1] = "697";
				AV12DicNomRod[AV30i-1] = "Termo não pesquisado e não controlado";
				AV11DicNomCam[AV30i-1] = "Termo não pesquisado";
				AV10DicIndCam[AV30i-1] = "R";
				AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "a";
				AV26DisNomSub[AV31j-1] = "Termo não pesquisado e não controlado";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Opener of the 700 group (i, j, 0), numbered like the other groups.
			new pmap092(context ).execute(  AV18DicTip,  "700",  "i", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "i";
				AV26DisNomSub[AV31j-1] = "Informações sobre relações";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			else
			{
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo-1);
			}
			// Follower in the 700 group.
			new pmap092(context ).execute(  AV18DicTip,  "700",  "j", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "j";
				AV26DisNomSub[AV31j-1] = "Atributo";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Last of the 700 group.
			new pmap092(context ).execute(  AV18DicTip,  "700",  "0", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				AV36DisNroSequenciaSubcampo = (short)(AV36DisNroSequenciaSubcampo+1);
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "0";
				AV26DisNomSub[AV31j-1] = "Número controle registro autoridade ou padronizado";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Whole-field block for 003. The lookup uses a single space as the subfield code, and
			// the one subfield row below stores that same space as its code.
			new pmap092(context ).execute(  AV18DicTip,  "003",  " ", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV17DicNroSeq1 == 0 )
			{
				AV30i = (short)(AV30i+1);
				// If AV30i has just become 1, no field row was added earlier in this run, so
				// AV35DicNroSequencia still holds the value from numerasequenciadicionario and is
				// used unchanged; otherwise it is raised by one like in the other blocks. Example:
				// a return of 40 with no other field added gives 003 the number 40; with 026 and
				// 038 added as 40 and 41, 003 gets 42.
				if ( AV30i <= 1 )
				{
				}
				else
				{
					AV35DicNroSequencia = (short)(AV35DicNroSequencia+1);
				}
				AV17DicNroSeq1 = (short)(AV35DicNroSequencia);
				AV20DicTipMat[AV30i-1] = AV18DicTip;
				AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
				AV9DicIndAti[AV30i-1] = "N";
				AV14DicNroEti[AV30i-1] = "003";
				AV12DicNomRod[AV30i-1] = "Identificador do número de controle";
				AV11DicNomCam[AV30i-1] = "Identificador";
				AV10DicIndCam[AV30i-1] = "NR";
				AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = 1;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = " ";
				AV26DisNomSub[AV31j-1] = "Identificador do número de controle";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Last lookup of the run: 090/e is numbered through numerasequenciasubcampo and is the
			// only row with DisTipEnti DC. The field number it leaves in AV17DicNroSeq1 is what
			// execute hands back to the caller.
			new pmap092(context ).execute(  AV18DicTip,  "090",  "e", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV36DisNroSequenciaSubcampo) ;
				AV28DisNroSeq1 = (short)(AV36DisNroSequenciaSubcampo);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
				AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "e";
				AV26DisNomSub[AV31j-1] = "Relacionamento Pai";
				AV25DisIndSub[AV31j-1] = "NR";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "DC";
				AV34DisNroOrdem[AV31j-1] = (short)(AV28DisNroSeq1);
			}
			// Passes every array by ref together with AV30i and AV31j, which say how many leading
			// entries of the field and subfield arrays were filled. Entries past those counts keep
			// initialize's values, and the call is made even when both counts are 0.
			new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
			// cleanup ends every run that reaches this point, the queued one included; an
			// exception thrown by any of the called procedures skips it.
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when IsMain is set, that is when this instance built its own
		/// context in the parameterless constructor; a shared context is left open. exitApplication
		/// is called in either case.
		/// </summary>
		public override void cleanup( )
		{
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
		/// Allocates every array afresh on each call, so rows from an earlier run on the same
		/// instance are dropped. Subfield arrays hold 2000 entries and field arrays 500; the list
		/// in executePrivate adds at most 95 subfield rows and 8 field rows. String arrays are
		/// filled with empty strings, while short arrays keep the default 0.
		/// </summary>
		public override void initialize( )
		{
			AV20DicTipMat = new string [2000] ;
			// GX_I runs from 1 to 2000 and writes at GX_I-1, the same one-based counting that the
			// row writes in executePrivate use.
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV20DicTipMat[GX_I-1] = "";
			}
			AV16DicNroSeq = new short [2000] ;
			AV27DisNroSeq = new short [2000] ;
			AV22DisIndAti = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV22DisIndAti[GX_I-1] = "";
			}
			AV21DisCodSub = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV21DisCodSub[GX_I-1] = "";
			}
			AV26DisNomSub = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV26DisNomSub[GX_I-1] = "";
			}
			AV25DisIndSub = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV25DisIndSub[GX_I-1] = "";
			}
			AV23DisIndRec = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV23DisIndRec[GX_I-1] = "";
			}
			AV24DisIndRes = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV24DisIndRes[GX_I-1] = "";
			}
			AV29DisTipEnti = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV29DisTipEnti[GX_I-1] = "";
			}
			AV34DisNroOrdem = new short [2000] ;
			// Field arrays are sized 500 and indexed by AV30i-1; only AV20DicTipMat, sized 2000,
			// is shared with the subfield rows.
			AV13DicNro = new short [500] ;
			AV9DicIndAti = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV9DicIndAti[GX_I-1] = "";
			}
			AV14DicNroEti = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV14DicNroEti[GX_I-1] = "";
			}
			AV12DicNomRod = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV12DicNomRod[GX_I-1] = "";
			}
			AV11DicNomCam = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV11DicNomCam[GX_I-1] = "";
			}
			AV10DicIndCam = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV10DicIndCam[GX_I-1] = "";
			}
			AV15DicNroOrd = new short [500] ;
			/*GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Field number from the latest pmap092 lookup, or the number assigned to a field created
		/// in this run; execute also hands it back to the caller.
		/// </summary>
		private short AV17DicNroSeq1 ;
		/// <summary>
		/// Count of subfield rows filled so far; the last one sits at index AV31j-1.
		/// </summary>
		private short AV31j ;
		/// <summary>
		/// Count of field rows filled so far; the last one sits at index AV30i-1.
		/// </summary>
		private short AV30i ;
		/// <summary>
		/// Subfield number from the latest lookup, then overwritten by the number assigned when a
		/// row is added.
		/// </summary>
		private short AV28DisNroSeq1 ;
		/// <summary>
		/// Per subfield row, the field number the subfield belongs to.
		/// </summary>
		private short[] AV16DicNroSeq ;
		/// <summary>
		/// Per subfield row, the subfield's number within its field.
		/// </summary>
		private short[] AV27DisNroSeq ;
		/// <summary>
		/// Per subfield row, the order number; in this procedure it always equals the matching
		/// AV27DisNroSeq entry.
		/// </summary>
		private short[] AV34DisNroOrdem ;
		/// <summary>
		/// Running subfield number shared by the lookups of one tag group; set by each group opener
		/// and raised by one for each follower that is added.
		/// </summary>
		private short AV36DisNroSequenciaSubcampo ;
		/// <summary>
		/// Running field number: set once by numerasequenciadicionario and raised by one before
		/// each new field after 026, except for 003 when it is the first field added.
		/// </summary>
		private short AV35DicNroSequencia ;
		/// <summary>
		/// Per field row, the field number; AV15DicNroOrd gets the same value.
		/// </summary>
		private short[] AV13DicNro ;
		private short[] AV15DicNroOrd ;
		/// <summary>
		/// Loop index used only by initialize.
		/// </summary>
		private int GX_I ;
		/// <summary>
		/// Dictionary type used by every lookup and stored in every row; passed by ref to
		/// numerasequenciadicionario and handed back by execute.
		/// </summary>
		private string AV18DicTip ;
		/// <summary>
		/// Type column written through both counters: field rows at AV30i-1 and subfield rows at
		/// AV31j-1, always with AV18DicTip.
		/// </summary>
		private string[] AV20DicTipMat ;
		private string[] AV22DisIndAti ;
		private string[] AV21DisCodSub ;
		private string[] AV26DisNomSub ;
		private string[] AV25DisIndSub ;
		private string[] AV23DisIndRec ;
		private string[] AV24DisIndRes ;
		private string[] AV29DisTipEnti ;
		private string[] AV9DicIndAti ;
		private string[] AV14DicNroEti ;
		private string[] AV12DicNomRod ;
		private string[] AV11DicNomCam ;
		private string[] AV10DicIndCam ;
		private string aP0_DicTip ;
		/// <summary>
		/// Target of the second ref argument in executeUdp; it starts at 0 and afterwards holds the
		/// number execute handed back.
		/// </summary>
		private short aP1_DicNroSeq1 ;
	}

}
