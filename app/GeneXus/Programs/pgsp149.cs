/*
 * Fills parallel in-memory arrays with seven fixed tag definitions, "640" through "646", each with
 * its list of subfield rows, and hands them all to pgsp177. A caller passes a type value and a
 * starting sequence number through execute, executeUdp or executeSubmit. initialize allocates and
 * blanks the arrays, executePrivate writes the rows and calls pgsp177, and cleanup runs last. Tag
 * rows go into the 500-slot arrays at a position counted by AV30i, and subfield rows into the
 * 2000-slot arrays at a position counted by AV31j. Each subfield row carries its tag's sequence
 * number, which keeps the two sets linked. Through execute, the sequence number comes back
 * advanced by one for each tag written.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	/// <summary>
	/// Derives from GXProcedure, which supplies the context, IsMain, PropagateCulture and
	/// exitApplication members used below, since none of them is declared in this class.
	/// </summary>
	public class pgsp149 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own GxContext, loads the data stores and sets the default
		/// theme. IsMain true makes cleanup close this context's connections when the run ends.
		/// </summary>
		public pgsp149( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain false makes cleanup leave those
		/// connections open for the caller.
		/// </summary>
		public pgsp149( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		/// <summary>
		/// Has nothing to free; the run's teardown happens in cleanup, which executePrivate calls
		/// itself.
		/// </summary>
		public void release( )
		{
		}
		/// <summary>
		/// Synchronous run: both arguments are copied into fields, initialize allocates the arrays,
		/// executePrivate fills them and hands them on, and the fields are copied back. Example: a
		/// starting sequence of 10 numbers the seven tags 11 to 17 and returns 17 in
		/// aP1_DicNroSeq1.
		/// </summary>
		public void execute( ref String aP0_DicTip ,
                           ref short aP1_DicNroSeq1 )
		{
			this.AV18DicTip = aP0_DicTip;
			this.AV17DicNroSeq1 = aP1_DicNroSeq1;
			initialize();
			executePrivate();
			// AV18DicTip is never reassigned in this class and is not passed to pgsp177, so
			// aP0_DicTip returns exactly as passed; only the sequence number changes.
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Function-style call: the starting sequence comes from the aP1_DicNroSeq1 field rather
		/// than from the caller, and execute writes the result back into that same field. On a new
		/// instance the field is 0, so the tags get 1 to 7 and 7 is returned; a later call on the
		/// same instance starts from the stored 7.
		/// </summary>
		public short executeUdp( ref String aP0_DicTip )
		{
			execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
			return AV17DicNroSeq1 ;
		}

		/// <summary>
		/// Background run: a new instance with its own context gets copies of the arguments and is
		/// initialized here. Because it uses the parameterless constructor, its IsMain is true.
		/// executePrivate then runs on a thread-pool thread, and this method returns without
		/// waiting for it.
		/// </summary>
		public void executeSubmit( ref String aP0_DicTip ,
                                 ref short aP1_DicNroSeq1 )
		{
			pgsp149 objpgsp149;
			objpgsp149 = new pgsp149();
			objpgsp149.AV18DicTip = aP0_DicTip;
			objpgsp149.AV17DicNroSeq1 = aP1_DicNroSeq1;
			objpgsp149.context.SetSubmitInitialConfig(context);
			objpgsp149.initialize();
			// The new instance is passed as the state object, and executePrivateCatch casts it
			// back to pgsp149 to run it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp149);
			// These lines copy back this instance's own fields, not those of the queued instance,
			// so the caller's arguments do not reflect the background run's numbering.
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Thread-pool callback for executeSubmit; stateInfo is the separately initialized
		/// instance, so the run does not touch this object's arrays.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp149)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Writes seven tag rows and their subfield rows, then passes all arrays plus both counters
		/// to pgsp177 and ends with cleanup. For each tag: bump AV30i and AV17DicNroSeq1, fill the
		/// tag's slot and reset AV28DisNroSeq1 to 1. Then, for each subfield, bump AV31j (and
		/// AV28DisNroSeq1 after the first) and fill that slot. Every index is counter-1 because the
		/// counters are one-based while the arrays are zero-based.
		/// </summary>
		void executePrivate( )
		{
			// Shows the incoming sequence number before any increment, formatted as three
			// characters with no decimals, so a start of 10 shows 10 and not 11.
			Gx_msg = StringUtil.Str( (decimal)(AV17DicNroSeq1), 3, 0);
			context.StatusMessage( Gx_msg );
			// First tag row. AV30i starts from its field value, which initialize does not reset;
			// on a new instance it is 0, so this row lands at index 0. A start of 10 gives this
			// tag 11. The short casts wrap, so a start of 32767 would give -32768.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			// AV20DicTipMat is written at tag positions (AV30i) and at subfield positions (AV31j).
			// Every write stores AV18DicTip, so the slots both counters reach always hold the same
			// value.
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "640";
			AV12DicNomRod[AV30i-1] = "Datas de publicação da série e/ou designação sequencial";
			AV11DicNomCam[AV30i-1] = "Datas/sequência";
			AV10DicIndCam[AV30i-1] = "R";
			// The tag's order value is its own sequence number, for example 11 for a start of 10.
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			// Subfields of this tag follow. AV31j counts rows across all tags, while
			// AV28DisNroSeq1 restarts at 1 for each tag.
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			// Links the subfield row to its parent tag through the tag's sequence number, not
			// through the tag's array index.
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Datas de publicação e/ou designação sequencial";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			// AV34DisNroOrdem is a literal that equals AV28DisNroSeq1 in every row here. Inserting
			// or removing a subfield row means renumbering the later literals of that tag by hand.
			AV34DisNroOrdem[AV31j-1] = 1;
			// Each later subfield of a tag bumps both counters before its slot is filled, so the
			// subfield number runs 1, 2, 3 within the tag.
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "z";
			AV26DisNomSub[AV31j-1] = "Fonte da informação";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 4;
			// Second tag, "641", follows the same pattern with the next sequence number; for a
			// start of 10 it gets 12.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "641";
			AV12DicNomRod[AV30i-1] = "Peculariedades da numeração da série";
			AV11DicNomCam[AV30i-1] = "Peculiariedades";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j = (short)(AV31j+1);
			// Restarting the per-tag number keeps subfields numbered from 1 within each tag while
			// AV31j keeps counting. After the four rows of "640", this first "641" row sits at
			// index 4.
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Peculiariedades da numeração";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "z";
			AV26DisNomSub[AV31j-1] = "Fonte da informação";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 4;
			// Third tag, "642", has five subfield rows: "a", "d", "5", "6" and "8", with no "z"
			// row.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "642";
			AV12DicNomRod[AV30i-1] = "Exemplos da numeração da série";
			AV11DicNomCam[AV30i-1] = "Exemplos";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Exemplos da numeração";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "d";
			AV26DisNomSub[AV31j-1] = "Volumes/datas as quais se aplica";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "5";
			AV26DisNomSub[AV31j-1] = "Instituição/cópia";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 4;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 5;
			// Fourth tag, "643", starts with subfields "a" and "b", then has the "d", "6" and "8"
			// rows.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "643";
			AV12DicNomRod[AV30i-1] = "Local e publicador";
			AV11DicNomCam[AV30i-1] = "Local/publicador";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Local";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "b";
			AV26DisNomSub[AV31j-1] = "Publicador";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "d";
			AV26DisNomSub[AV31j-1] = "Volumes/datas as quais se aplica";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 4;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 5;
			// Fifth tag, "644", has the most subfields, six, so its last order literal is 6.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "644";
			AV12DicNomRod[AV30i-1] = "Prática de análise da série";
			AV11DicNomCam[AV30i-1] = "Prática de análise";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Prática de análise da série";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "b";
			AV26DisNomSub[AV31j-1] = "Exceções para prática de análise";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "d";
			AV26DisNomSub[AV31j-1] = "Volumes/datas as quais se aplica";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "5";
			AV26DisNomSub[AV31j-1] = "Instituição a qual se aplica";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 4;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 5;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 6;
			// The tags "645" and "646" below carry the same five subfield codes, "a", "d", "5",
			// "6" and "8", with orders 1 to 5.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "645";
			AV12DicNomRod[AV30i-1] = "Prática de referência da série";
			AV11DicNomCam[AV30i-1] = "Prática de referência";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Prática de referência da série";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "d";
			AV26DisNomSub[AV31j-1] = "Volumes/datas as quais se aplica";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "5";
			AV26DisNomSub[AV31j-1] = "Instituição a qual se aplica";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 4;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 5;
			// Last tag, "646". Afterwards, on a new instance, AV30i is 7, AV31j is 34
			// (4+4+5+5+6+5+5), and AV17DicNroSeq1 is the start plus 7.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "646";
			AV12DicNomRod[AV30i-1] = "Prática de classificação da série";
			AV11DicNomCam[AV30i-1] = "Prática de classificação";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Prática de classificação da série";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "d";
			AV26DisNomSub[AV31j-1] = "Volumes/datas as quais se aplica";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "5";
			AV26DisNomSub[AV31j-1] = "Instituição a qual se aplica";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 4;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 5;
			// pgsp177 receives every array and both counters by reference, so the counters tell it
			// how many slots are filled: 7 tag rows and 34 subfield rows here. It may change any
			// of them. AV17DicNroSeq1 and AV18DicTip are not passed, so the value execute returns
			// is the one computed above.
			new pgsp177(context ).execute(ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
			// Reached only if pgsp177 returns normally. An exception skips cleanup and propagates
			// to execute's caller, or to executePrivateCatch on the submit path.
			cleanup();
		}

		/// <summary>
		/// Closes open cursors, closes connections only when this instance created its own context
		/// (IsMain), then calls exitApplication.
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

		/// <summary>
		/// The shown code opens no cursors, so there is nothing to close here.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates new arrays on each call: 2000 slots for AV20DicTipMat and the subfield arrays,
		/// and 500 for the other tag arrays, well above the 7 and 34 rows written. Every string
		/// slot is set to "" so none is left null, and short arrays start at 0 by default. The
		/// counters AV30i and AV31j are not reset here.
		/// </summary>
		public override void initialize( )
		{
			Gx_msg = "";
			AV20DicTipMat = new String[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV20DicTipMat[GX_I-1] = "";
			}
			AV13DicNro = new short[500] ;
			AV9DicIndAti = new String[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV9DicIndAti[GX_I-1] = "";
			}
			AV14DicNroEti = new String[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV14DicNroEti[GX_I-1] = "";
			}
			AV12DicNomRod = new String[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV12DicNomRod[GX_I-1] = "";
			}
			AV11DicNomCam = new String[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV11DicNomCam[GX_I-1] = "";
			}
			AV10DicIndCam = new String[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV10DicIndCam[GX_I-1] = "";
			}
			AV15DicNroOrd = new short[500] ;
			AV16DicNroSeq = new short[2000] ;
			AV27DisNroSeq = new short[2000] ;
			AV22DisIndAti = new String[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV22DisIndAti[GX_I-1] = "";
			}
			AV21DisCodSub = new String[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV21DisCodSub[GX_I-1] = "";
			}
			AV26DisNomSub = new String[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV26DisNomSub[GX_I-1] = "";
			}
			AV25DisIndSub = new String[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV25DisIndSub[GX_I-1] = "";
			}
			AV23DisIndRec = new String[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV23DisIndRec[GX_I-1] = "";
			}
			AV24DisIndRes = new String[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV24DisIndRes[GX_I-1] = "";
			}
			AV29DisTipEnti = new String[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV29DisTipEnti[GX_I-1] = "";
			}
			AV34DisNroOrdem = new short[2000] ;
			// Clears the context's error code before the run starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Running sequence number: the caller's start value, advanced once per tag row; execute
		/// returns this value.
		/// </summary>
		private short AV17DicNroSeq1 ;
		/// <summary>
		/// Number of tag rows written so far, which is also the one-based position of the latest
		/// tag row.
		/// </summary>
		private short AV30i ;
		private short[] AV13DicNro ;
		private short[] AV15DicNroOrd ;
		/// <summary>
		/// Number of subfield rows written so far, counted across all tags.
		/// </summary>
		private short AV31j ;
		/// <summary>
		/// Subfield number within the current tag, reset to 1 at each tag.
		/// </summary>
		private short AV28DisNroSeq1 ;
		private short[] AV16DicNroSeq ;
		private short[] AV27DisNroSeq ;
		private short[] AV34DisNroOrdem ;
		/// <summary>
		/// Loop index used only by the blanking loops in initialize.
		/// </summary>
		private int GX_I ;
		private String AV18DicTip ;
		private String Gx_msg ;
		private String[] AV20DicTipMat ;
		private String[] AV9DicIndAti ;
		private String[] AV14DicNroEti ;
		private String[] AV12DicNomRod ;
		private String[] AV11DicNomCam ;
		private String[] AV10DicIndCam ;
		private String[] AV22DisIndAti ;
		private String[] AV21DisCodSub ;
		private String[] AV26DisNomSub ;
		private String[] AV25DisIndSub ;
		private String[] AV23DisIndRec ;
		private String[] AV24DisIndRes ;
		private String[] AV29DisTipEnti ;
		private String aP0_DicTip ;
		/// <summary>
		/// Used by executeUdp as its start value and overwritten with its result, so it carries
		/// numbering between calls on the same instance.
		/// </summary>
		private short aP1_DicNroSeq1 ;
	}

}
