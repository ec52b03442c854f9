/*
 * Builds in memory the dictionary entries of one material type, nine tag rows and ninety subfield
 * rows, and passes them in one call to pgsp177 together with the number of rows filled of each
 * kind. Callers reach the work through execute or executeUdp, which run it on the calling thread,
 * or through executeSubmit, which queues it on a separate instance on the thread pool. Each run
 * goes initialize, then executePrivate, then cleanup, and initialize must come first because
 * executePrivate writes into the arrays it allocates. The two running row counters and the tag
 * sequence are instance fields carried from one block of rows to the next, so every block depends
 * on the state the blocks before it left behind. The caller's sequence number comes in through a
 * ref parameter and goes back out advanced by one for each tag.
 */
using System;
using System.Threading;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Resources;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	/// <summary>
	/// Seeds one material type's dictionary with nine tag rows and ninety subfield rows, built in a
	/// fixed order in parallel arrays and passed to pgsp177 in a single call. Tag-level arrays
	/// (AV13DicNro, AV9DicIndAti, AV14DicNroEti, AV12DicNomRod, AV11DicNomCam, AV10DicIndCam,
	/// AV15DicNroOrd) are indexed by AV30i. Subfield-level arrays (AV16DicNroSeq, AV27DisNroSeq,
	/// AV22DisIndAti, AV21DisCodSub, AV26DisNomSub, AV25DisIndSub, AV23DisIndRec, AV24DisIndRes,
	/// AV29DisTipEnti, AV34DisNroOrdem) are indexed by AV31j. Both counters are 1-based, which is
	/// why every index is written with "-1".
	/// </summary>
	public class pgsp124 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point. It builds its own context and loads the data stores, and sets
		/// IsMain so that cleanup closes the connections this instance opened.
		/// </summary>
		public pgsp124( )
		{
			// Builds a context owned by this instance. Because IsMain is set to true below,
			// cleanup will close the connections opened through it. pgsp177 later runs against
			// this same context, since executePrivate passes it on.
			context = new GxContext( );
			// Called before the context is used for anything else, so the data stores are loaded
			// when executePrivate hands the context to pgsp177.
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			// Only the standalone constructor sets a default theme. A nested instance keeps
			// whatever its caller's context already carries.
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry point. It reuses the caller's context, and IsMain stays false so cleanup
		/// leaves the shared connections open for the caller.
		/// </summary>
		public pgsp124( IGxContext context )
		{
			// No new context is made here, so both this procedure and pgsp177 run against the
			// caller's context and its open connections.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Takes the material type and the last sequence number the caller has used. On return
		/// aP1_DicNroSeq1 holds the number given to the last tag, which is the input plus 9. For
		/// example, 40 in gives tags 41 to 49 and returns 49. aP0_DicTip is copied back unchanged.
		/// </summary>
		public void execute( ref string aP0_DicTip ,
		                     ref short aP1_DicNroSeq1 )
		{
			// Inputs go into fields before initialize. initialize never touches AV18DicTip or
			// AV17DicNroSeq1, so they survive it, while the arrays are only allocated there. If
			// executePrivate throws, the copy-back lines are skipped and the caller's variables
			// keep their old values.
			this.AV18DicTip = aP0_DicTip;
			this.AV17DicNroSeq1 = aP1_DicNroSeq1;
			// Each call allocates new arrays, so rows from an earlier call on the same instance
			// are dropped, not appended to. AV30i and AV31j also restart, because executePrivate
			// sets both to 1 before writing its first row.
			initialize();
			// executePrivate ends by calling cleanup, so by the time control returns here a
			// standalone instance has already closed its connections. The two copy-back lines that
			// follow only read fields and need no connection.
			executePrivate();
			// executePrivate never writes AV18DicTip, so the caller gets back the same reference
			// it passed in.
			aP0_DicTip=this.AV18DicTip;
			// With an input of 0 the tags are numbered 1 to 9 and 9 is written back. With an input
			// of 100 they are numbered 101 to 109 and 109 comes back.
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// The starting sequence here is the field aP1_DicNroSeq1, not a caller value. On a fresh
		/// instance it is 0, so the tags get 1 to 9 and 9 is returned. Because the field is passed
		/// by ref it keeps the result, so a second call on the same instance continues from 9 and
		/// numbers the tags 10 to 18.
		/// </summary>
		public short executeUdp( ref string aP0_DicTip )
		{
			execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
			// After execute returns, AV17DicNroSeq1 and aP1_DicNroSeq1 hold the same number, so
			// either one could be returned here.
			return AV17DicNroSeq1 ;
		}

		/// <summary>
		/// Runs the work on a separate instance queued on the thread pool, so this method returns
		/// before any row is built. The values written back to the ref parameters come from this
		/// instance's own fields, not from the queued one, so they never carry the advanced
		/// sequence.
		/// </summary>
		public void executeSubmit( ref string aP0_DicTip ,
		                           ref short aP1_DicNroSeq1 )
		{
			pgsp124 objpgsp124;
			// The parameterless constructor gives the queued instance its own context with IsMain
			// set to true. Its cleanup on the pool thread therefore closes that context's
			// connections and leaves this instance's context alone.
			objpgsp124 = new pgsp124();
			// The new instance gets its inputs directly in its fields, and initialize is called
			// here because the pool thread goes straight to executePrivate.
			objpgsp124.AV18DicTip = aP0_DicTip;
			objpgsp124.AV17DicNroSeq1 = aP1_DicNroSeq1;
			// Passes this instance's context to the new one through SetSubmitInitialConfig before
			// any work runs on the new instance.
			objpgsp124.context.SetSubmitInitialConfig(context);
			objpgsp124.initialize();
			// The queued instance travels as the state object. executePrivateCatch casts it back
			// and runs executePrivate on it, not on this. The delegate is wrapped by
			// PropagateCulture before it is queued.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp124);
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			// The try covers the whole run on the pool thread, including the pgsp177 call and
			// cleanup, so an exception from any of them ends here.
			try
			{
				((pgsp124)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// After logging, the method returns normally. Nothing is passed back to the caller
				// of executeSubmit, which has already returned by then.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Builds the rows tag by tag. Each tag block first advances AV30i and AV17DicNroSeq1 and
		/// only then writes its subfields. The subfields copy AV17DicNroSeq1 into AV16DicNroSeq,
		/// and that copy is the only link to their tag. A subfield written before its tag's
		/// increment would therefore be attached to the previous tag.
		/// </summary>
		void executePrivate( )
		{
			// The first tag takes slot 1. Each later tag steps AV30i by one, so it ends at 9.
			AV30i = 1;
			// The sequence is a short and the casts are unchecked. An input of 32759 or more makes
			// the later tags wrap past 32767 into negative numbers.
			AV17DicNroSeq1 = (short)((AV17DicNroSeq1)+1);
			// AV20DicTipMat is written with both the tag index and the subfield index. Every write
			// stores AV18DicTip, so where the two index ranges overlap the slot holds the same
			// value either way.
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			// In every block AV13DicNro and AV15DicNroOrd are set from the same sequence value, so
			// they stay equal. Reordering or inserting a tag means renumbering both for every
			// later tag.
			AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
			// The tag row's first flag is set per tag: "N" for 270, 321, 342 and 343, and "S" for
			// the other five. It does not have to match the first flag of that tag's own subfield
			// rows.
			AV9DicIndAti[AV30i-1] = "N";
			// Tag 270 gets sequence input+1, with 21 subfield rows at AV31j 1 to 21.
			AV14DicNroEti[AV30i-1] = "270";
			AV12DicNomRod[AV30i-1] = "Endereço";
			// AV12DicNomRod and AV11DicNomCam hold a longer and a shorter name for the tag. For
			// 270, 307 and 340 the two are equal, while for 300 they are "Descrição Física" and
			// "Descr. física". When renaming a tag, both columns need the change.
			AV11DicNomCam[AV30i-1] = "Endereço";
			// The third tag column is "R" for most tags and "NR" only for 306, 307 and 310.
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
			// Only the first tag sets AV31j to 1. Later tags continue from the previous tag's last
			// slot by incrementing AV31j, while AV28DisNroSeq1 restarts at 1 for every tag.
			AV31j = 1;
			// Worked example with an input of 40: this first row gets AV16DicNroSeq 41 and
			// AV27DisNroSeq 1. The first row of tag 300, at AV31j 22, later gets 42 and 1.
			AV28DisNroSeq1 = 1;
			// This slot already holds AV18DicTip from the tag write above, because AV30i and AV31j
			// are both 1 at this point.
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			// Every subfield row of tag 270 carries "S" in its first flag, while the tag row
			// itself carries "N".
			AV22DisIndAti[AV31j-1] = "S";
			// Codes are unique within a tag but repeat across tags. For example, "a" opens each of
			// the nine tags, so the code alone does not tell which tag a row belongs to;
			// AV16DicNroSeq does.
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Endereço";
			// This column takes one of two values, "R" or "NR". In tag 270 it is "R" for a, j to
			// r, z, 4 and 8, and "NR" for b to i and 6.
			AV25DisIndSub[AV31j-1] = "R";
			// AV23DisIndRec, AV24DisIndRes and AV29DisTipEnti take the same three values, "S", "N"
			// and "NU", in every subfield row of every tag. Only the other columns vary from row
			// to row.
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			// AV34DisNroOrdem is a literal that equals AV28DisNroSeq1 in every row. Inserting or
			// removing a subfield means renumbering the literals for the rest of that tag so the
			// two stay equal.
			AV34DisNroOrdem[AV31j-1] = 1;
			// AV31j moves to the next free subfield slot. It is never reset after this first tag,
			// so slot numbers run from 1 to 90 across all nine tags.
			AV31j = (short)(AV31j+1);
			// AV28DisNroSeq1 and the literal in AV34DisNroOrdem move together. After this step
			// both are 2, for subfield b.
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			// This is still input+1, because no tag increment has happened since 270 began. All 21
			// rows of 270 share this value.
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "b";
			AV26DisNomSub[AV31j-1] = "Cidade";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "c";
			AV26DisNomSub[AV31j-1] = "Estado ou província";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "d";
			AV26DisNomSub[AV31j-1] = "País";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 4;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "e";
			AV26DisNomSub[AV31j-1] = "Código postal (CEP)";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 5;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "f";
			// Names are stored exactly as written, accents included. No length limit is applied to
			// them in this procedure.
			AV26DisNomSub[AV31j-1] = "Tít. que precede nome da pessoa Aos cuidados de";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 6;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "g";
			AV26DisNomSub[AV31j-1] = "Nome da pessoa aos cuidados de";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 7;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "h";
			AV26DisNomSub[AV31j-1] = "Tít. que segue o nome da pessoa Aos cuidados de";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 8;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "i";
			AV26DisNomSub[AV31j-1] = "Tipo de endereço";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 9;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "j";
			AV26DisNomSub[AV31j-1] = "Número de telefone especializado";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			// Order 10 for j. No letter has been skipped yet, so up to this row the order equals
			// the letter's place counting from a.
			AV34DisNroOrdem[AV31j-1] = 10;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "k";
			AV26DisNomSub[AV31j-1] = "Número de telefone";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 11;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "l";
			AV26DisNomSub[AV31j-1] = "Número de FAX";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 12;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "m";
			AV26DisNomSub[AV31j-1] = "Endereço eletrônico";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 13;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "n";
			AV26DisNomSub[AV31j-1] = "Número TDD ou TTY";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 14;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			// This tag has no o subfield, so p follows n and takes order 15. AV34DisNroOrdem
			// counts rows, not letters.
			AV21DisCodSub[AV31j-1] = "p";
			AV26DisNomSub[AV31j-1] = "Pessoas de contato";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 15;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "q";
			AV26DisNomSub[AV31j-1] = "Título da pessoa de contato";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 16;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "r";
			AV26DisNomSub[AV31j-1] = "Horário";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 17;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			// Codes z, 4, 6 and 8 come after the letters. The order is carried by AV34DisNroOrdem,
			// not by the code value.
			AV21DisCodSub[AV31j-1] = "z";
			AV26DisNomSub[AV31j-1] = "Nota pública";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 18;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "4";
			AV26DisNomSub[AV31j-1] = "Código relacionador";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 19;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			// Under this tag subfields 6 and 8 take "S" in the first flag. The same codes take "N"
			// under 300, 307, 310, 321 and 340 and "S" under 342 and 343, so flags are set per
			// tag, not per code.
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
			// Wherever 6 appears in this procedure its fourth column is "NR", and wherever 8
			// appears it is "R".
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 20;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			// This is the last row of tag 270, at AV31j 21. The next block starts from that slot.
			AV34DisNroOrdem[AV31j-1] = 21;
			// Tag 300 gets sequence input+2, with 9 subfields at AV31j 22 to 30.
			AV30i = (short)(AV30i+1);
			// AV17DicNroSeq1 goes up before the tag row is written, so tag 300 gets input+2. With
			// an input of 40 that is 42.
			AV17DicNroSeq1 = (short)((AV17DicNroSeq1)+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
			AV9DicIndAti[AV30i-1] = "S";
			AV14DicNroEti[AV30i-1] = "300";
			AV12DicNomRod[AV30i-1] = "Descrição Física";
			AV11DicNomCam[AV30i-1] = "Descr. física";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
			// AV31j still points at the previous tag's last row (21 here), so it is incremented
			// rather than reset before the first subfield. Resetting it would overwrite tag 270's
			// rows.
			AV31j = (short)(AV31j+1);
			// The per-tag position restarts here: the first subfield of tag 300 gets AV27DisNroSeq
			// 1 again, while AV31j is 22.
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			// AV17DicNroSeq1 is now input+2, so each row of tag 300 points to tag 300 and not to
			// 270.
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Extensão";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "b";
			AV26DisNomSub[AV31j-1] = "Outros detalhes físicos";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "c";
			AV26DisNomSub[AV31j-1] = "Dimensões";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			// This tag has no d subfield, so e takes order 4 directly after c.
			AV21DisCodSub[AV31j-1] = "e";
			AV26DisNomSub[AV31j-1] = "Material complementar";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 4;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			// From subfield f to the end of tag 300 the first flag is "N", while a, b, c and e
			// carry "S".
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "f";
			AV26DisNomSub[AV31j-1] = "Tipo de unidade";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 5;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "g";
			AV26DisNomSub[AV31j-1] = "Tamanho da unidade";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 6;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "N";
			// Code 3 appears only in tags 300 and 340. Both times it carries "NR" in the fourth
			// column and "N" in the first flag.
			AV21DisCodSub[AV31j-1] = "3";
			AV26DisNomSub[AV31j-1] = "Materiais especificados";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 7;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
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
			AV34DisNroOrdem[AV31j-1] = 8;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			// This is the last row of tag 300, at AV31j 30.
			AV34DisNroOrdem[AV31j-1] = 9;
			// Tag 306 gets sequence input+3, with a single subfield at AV31j 31.
			AV30i = (short)(AV30i+1);
			// Tag 306 takes input+3. With an input of 40 that is 43.
			AV17DicNroSeq1 = (short)((AV17DicNroSeq1)+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
			AV9DicIndAti[AV30i-1] = "S";
			AV14DicNroEti[AV30i-1] = "306";
			AV12DicNomRod[AV30i-1] = "Tempo de duração";
			AV11DicNomCam[AV30i-1] = "Tempo duração";
			// The tag row carries "NR" in its third column, while its only subfield carries "R" in
			// its fourth. The two columns are set independently of each other.
			AV10DicIndCam[AV30i-1] = "NR";
			AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
			// Tag 306 has a single subfield, so AV31j moves from 30 to 31 and stays there until
			// the next tag block increments it.
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			// With input+3 in this row, the one subfield of 306 points to that tag.
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Tempo de duração";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			// Tag 307 gets sequence input+4, with 4 subfields at AV31j 32 to 35.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)((AV17DicNroSeq1)+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
			AV9DicIndAti[AV30i-1] = "S";
			AV14DicNroEti[AV30i-1] = "307";
			AV12DicNomRod[AV30i-1] = "Horário etc.";
			AV11DicNomCam[AV30i-1] = "Horário etc.";
			AV10DicIndCam[AV30i-1] = "NR";
			AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
			AV29DisTipEnti[AV31j-1] = "NU";
			AV31j = (short)(AV31j+1);
			// AV31j goes from 31 to 32, and AV28DisNroSeq1 restarts at 1 for the first subfield of
			// 307.
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			// In 307 the first flag is "S" for a and b and "N" for 6 and 8. Tag 310 follows the
			// same pattern.
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Horário";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "b";
			AV26DisNomSub[AV31j-1] = "Informação Adicional";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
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
			AV34DisNroOrdem[AV31j-1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 4;
			// Tag 310 gets sequence input+5, with 4 subfields at AV31j 36 to 39.
			AV30i = (short)(AV30i+1);
			// Tag 310 takes input+5. With an input of 40 that is 45.
			AV17DicNroSeq1 = (short)((AV17DicNroSeq1)+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
			AV9DicIndAti[AV30i-1] = "S";
			AV14DicNroEti[AV30i-1] = "310";
			AV12DicNomRod[AV30i-1] = "Periodicidade Corrente";
			AV11DicNomCam[AV30i-1] = "Period.Corrente";
			AV10DicIndCam[AV30i-1] = "NR";
			AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Periodicidade";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "b";
			AV26DisNomSub[AV31j-1] = "Data da periodicidade";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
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
			AV34DisNroOrdem[AV31j-1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 4;
			// Tag 321 gets sequence input+6, with 3 subfields at AV31j 40 to 42. The tag row's
			// first flag is "N" even though its a and b subfields carry "S".
			AV30i = (short)(AV30i+1);
			// Tag 321 takes input+6. With an input of 40 that is 46.
			AV17DicNroSeq1 = (short)((AV17DicNroSeq1)+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "321";
			AV12DicNomRod[AV30i-1] = "Periodicidade Anterior";
			AV11DicNomCam[AV30i-1] = "Period.Anterior";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Periodicidade Anterior";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "b";
			AV26DisNomSub[AV31j-1] = "Datas da periodicidade anterior";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			// Tag 321 ends with 6 and has no 8 row, so its last slot is AV31j 42 and tag 340
			// starts at 43.
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 3;
			// Tag 340 gets sequence input+7, with 11 subfields at AV31j 43 to 53. Only a and b
			// carry "S" in the first flag.
			AV30i = (short)(AV30i+1);
			// Tag 340 takes input+7. With an input of 40 that is 47.
			AV17DicNroSeq1 = (short)((AV17DicNroSeq1)+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
			AV9DicIndAti[AV30i-1] = "S";
			AV14DicNroEti[AV30i-1] = "340";
			AV12DicNomRod[AV30i-1] = "Meio Físico";
			AV11DicNomCam[AV30i-1] = "Meio Físico";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			// Rows 43 to 53 all carry input+7, which links all of them to tag 340.
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Material base e configuração";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "b";
			AV26DisNomSub[AV31j-1] = "Dimensões";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "c";
			AV26DisNomSub[AV31j-1] = "Materiais aplicados à superfície";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "d";
			AV26DisNomSub[AV31j-1] = "Informação da técnica de gravação";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 4;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "e";
			AV26DisNomSub[AV31j-1] = "Suporte";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 5;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "f";
			AV26DisNomSub[AV31j-1] = "Production rate/ ratio";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 6;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "N";
			// This tag has no g subfield, so h follows f and takes order 7.
			AV21DisCodSub[AV31j-1] = "h";
			AV26DisNomSub[AV31j-1] = "Localização dentro do veículo";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 7;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "i";
			AV26DisNomSub[AV31j-1] = "Especificações técnicas do veículo";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 8;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "3";
			AV26DisNomSub[AV31j-1] = "Materiais especificados";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 9;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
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
			AV34DisNroOrdem[AV31j-1] = 10;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 11;
			// Tag 342 gets sequence input+8, with 26 subfields at AV31j 54 to 79. The tag row's
			// first flag is "N" while every one of its subfield rows carries "S".
			AV30i = (short)(AV30i+1);
			// Tag 342 takes input+8. With an input of 40 that is 48.
			AV17DicNroSeq1 = (short)((AV17DicNroSeq1)+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "342";
			AV12DicNomRod[AV30i-1] = "Dados de referência geoespacial";
			AV11DicNomCam[AV30i-1] = "Ref. geoespacial";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			// Rows 54 to 79 all carry input+8, which links all of them to tag 342.
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Nome";
			// Each subfield of 342 carries "NR" in the fourth column except e, f and 8, which
			// carry "R".
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "b";
			AV26DisNomSub[AV31j-1] = "Unidades de coordenada ou distância";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "c";
			AV26DisNomSub[AV31j-1] = "Resolução na latitude";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "d";
			AV26DisNomSub[AV31j-1] = "Resolução na longitude";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 4;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "e";
			AV26DisNomSub[AV31j-1] = "Paralelo padrão ou latitude linear oblíqua";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 5;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "f";
			AV26DisNomSub[AV31j-1] = "Longitude linear oblíqua";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 6;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "g";
			AV26DisNomSub[AV31j-1] = "Longitude do meridiano central/ centro de projeção";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 7;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "h";
			AV26DisNomSub[AV31j-1] = "Latitude da origem da projeção/ centro de projeção";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 8;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "i";
			AV26DisNomSub[AV31j-1] = "Indicação do leste (False easting)";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 9;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "j";
			AV26DisNomSub[AV31j-1] = "Indicação do norte (False northing)";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 10;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "k";
			AV26DisNomSub[AV31j-1] = "Fator de escala";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 11;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "l";
			AV26DisNomSub[AV31j-1] = "Altura do ponto de perspectiva acima da superfície";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 12;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "m";
			AV26DisNomSub[AV31j-1] = "Ângulo azimutal";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 13;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "n";
			AV26DisNomSub[AV31j-1] = "Medida longit do ponto/longit vertical reta polo";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 14;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "o";
			AV26DisNomSub[AV31j-1] = "Landsat órbita ponto";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 15;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "p";
			AV26DisNomSub[AV31j-1] = "Identificador de zona";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 16;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "q";
			AV26DisNomSub[AV31j-1] = "Nome do elipsóide";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 17;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "r";
			AV26DisNomSub[AV31j-1] = "Semi- eixo maior";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 18;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "s";
			AV26DisNomSub[AV31j-1] = "Denominador da fração de achatamento";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 19;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "t";
			AV26DisNomSub[AV31j-1] = "Resolução Vertical";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 20;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "u";
			AV26DisNomSub[AV31j-1] = "Método de codificação vertical";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 21;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "v";
			AV26DisNomSub[AV31j-1] = "Planar/ local/ outra descrição de grade, projeção";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 22;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "w";
			AV26DisNomSub[AV31j-1] = "Planar/ local/ outras informações de ref. espacial";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 23;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			// Code 2 appears only in this tag. It is placed after the letters and before 6 and 8.
			AV21DisCodSub[AV31j-1] = "2";
			AV26DisNomSub[AV31j-1] = "Método de referência utilizado";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 24;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 25;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			// This is the last row of 342, at AV31j 79, so the tag spans 26 rows starting at 54.
			AV34DisNroOrdem[AV31j-1] = 26;
			// Tag 343 is the last tag, with sequence input+9 and 11 subfields at AV31j 80 to 90.
			// Its tag row's first flag is "N", like 342.
			AV30i = (short)(AV30i+1);
			// AV17DicNroSeq1 reaches input+9 here and is not changed again, so this is the value
			// execute copies back to the caller.
			AV17DicNroSeq1 = (short)((AV17DicNroSeq1)+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = (short)(AV17DicNroSeq1);
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "343";
			AV12DicNomRod[AV30i-1] = "Planar coordinate data";
			AV11DicNomCam[AV30i-1] = "Planar coord.data";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = (short)(AV17DicNroSeq1);
			AV29DisTipEnti[AV31j-1] = "NU";
			AV31j = (short)(AV31j+1);
			// The first subfield of 343 sits at AV31j 80.
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			// Rows 80 to 90 carry input+9, the same value that is returned to the caller.
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Mét. de codificação da coord. Planar";
			// Tag 343 uses "NR" in the fourth column for every row except 8.
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "b";
			AV26DisNomSub[AV31j-1] = "Unidade de distância plana";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "c";
			AV26DisNomSub[AV31j-1] = "Resolução de Abcissa";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "d";
			AV26DisNomSub[AV31j-1] = "Resolução ordenada";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 4;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "e";
			AV26DisNomSub[AV31j-1] = "Resolução na distância";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 5;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "f";
			AV26DisNomSub[AV31j-1] = "Unidade de medida de resolução";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 6;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "g";
			AV26DisNomSub[AV31j-1] = "Unidade de medida";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 7;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "h";
			AV26DisNomSub[AV31j-1] = "Unidade de medida da direção de referência";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 8;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "i";
			AV26DisNomSub[AV31j-1] = "Unidade de medida do meridiano de referência";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 9;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 10;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)((AV28DisNroSeq1)+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j-1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			// This is the last subfield write. It lands in slot 90, and AV28DisNroSeq1 is 11 at
			// this point, equal to the literal here.
			AV34DisNroOrdem[AV31j-1] = 11;
			// When this call is reached, AV30i is 9 and AV31j is 90. They are passed as the filled
			// counts alongside arrays of 500 and 2000 slots, whose remaining slots hold only the
			// "" and 0 left by initialize. The arguments are positional and do not follow
			// declaration order: AV11DicNomCam comes before AV12DicNomRod, and AV26DisNomSub
			// before AV21DisCodSub.
			new GeneXus.Programs.pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
			// Reached only when pgsp177 returns without throwing. An exception there skips
			// cleanup.
			cleanup();
		}

		/// <summary>
		/// Called at the end of executePrivate, on whichever thread ran it. execute and executeUdp
		/// do not call it themselves.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that built its own context closes connections. A nested instance
			// would otherwise close the caller's shared ones.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// Reached whether or not IsMain is set, so a nested instance also runs it.
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates fixed capacity: 500 tag slots and 2000 subfield slots, against the 9 and 90
		/// used here. String slots are filled with "" so unused entries are empty strings rather
		/// than null. The short arrays are left at 0.
		/// </summary>
		public override void initialize( )
		{
			// Sized 2000 like the subfield arrays, because it is also indexed by subfield
			// position.
			AV20DicTipMat = new string [2000] ;
			// The loop counts from 1 to 2000 and writes to GX_I-1. This is the same 1-based
			// convention that executePrivate uses with AV30i and AV31j.
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV20DicTipMat[GX_I-1] = "";
			}
			GX_I = 1;
			// The short arrays get no fill loop, so their slots start at 0. Only tag slots 1 to 9
			// are overwritten later.
			AV13DicNro = new short [500] ;
			AV9DicIndAti = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
			{
				AV9DicIndAti[GX_I-1] = "";
			}
			GX_I = 1;
			// Capacity sets the limit for new rows. A tag written at AV30i 501, or a subfield
			// written at AV31j 2001, would throw IndexOutOfRangeException before pgsp177 is
			// called.
			AV14DicNroEti = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
			{
				AV14DicNroEti[GX_I-1] = "";
			}
			GX_I = 1;
			AV12DicNomRod = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
			{
				AV12DicNomRod[GX_I-1] = "";
			}
			GX_I = 1;
			AV11DicNomCam = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
			{
				AV11DicNomCam[GX_I-1] = "";
			}
			GX_I = 1;
			AV10DicIndCam = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
			{
				AV10DicIndCam[GX_I-1] = "";
			}
			GX_I = 1;
			AV15DicNroOrd = new short [500] ;
			// In these subfield short arrays, executePrivate writes slots 1 to 90, and slots 91 to
			// 2000 stay 0.
			AV16DicNroSeq = new short [2000] ;
			AV27DisNroSeq = new short [2000] ;
			AV22DisIndAti = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV22DisIndAti[GX_I-1] = "";
			}
			GX_I = 1;
			AV21DisCodSub = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV21DisCodSub[GX_I-1] = "";
			}
			GX_I = 1;
			AV26DisNomSub = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV26DisNomSub[GX_I-1] = "";
			}
			GX_I = 1;
			AV25DisIndSub = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV25DisIndSub[GX_I-1] = "";
			}
			GX_I = 1;
			AV23DisIndRec = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV23DisIndRec[GX_I-1] = "";
			}
			GX_I = 1;
			AV24DisIndRes = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV24DisIndRes[GX_I-1] = "";
			}
			GX_I = 1;
			AV29DisTipEnti = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV29DisTipEnti[GX_I-1] = "";
			}
			GX_I = 1;
			// Every array executePrivate writes to is allocated in this method. A new column added
			// to the rows needs its own allocation here, or its first write throws
			// NullReferenceException.
			AV34DisNroOrdem = new short [2000] ;
			// Clears the context error code so this run starts from 0.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Holds the caller's sequence at entry and the last tag's number at exit.
		/// </summary>
		private short AV17DicNroSeq1 ;
		/// <summary>
		/// Tag row counter; it is 9 when the rows are handed on.
		/// </summary>
		private short AV30i ;
		/// <summary>
		/// Holds the tag number for each tag row, set from AV17DicNroSeq1. With an input of 40,
		/// slots 1 to 9 hold 41 to 49.
		/// </summary>
		private short[] AV13DicNro ;
		/// <summary>
		/// Holds the tag order for each tag row. It is always equal to AV13DicNro in the same slot.
		/// </summary>
		private short[] AV15DicNroOrd ;
		/// <summary>
		/// Subfield row counter across all tags; it is 90 when the rows are handed on.
		/// </summary>
		private short AV31j ;
		/// <summary>
		/// Position of a subfield within its own tag, restarting at 1 for every tag.
		/// </summary>
		private short AV28DisNroSeq1 ;
		/// <summary>
		/// Holds, for each subfield row, the sequence number of the tag it belongs to. Rows 1 to 21
		/// hold input+1 and rows 80 to 90 hold input+9.
		/// </summary>
		private short[] AV16DicNroSeq ;
		/// <summary>
		/// Holds, for each subfield row, its 1-based position inside its tag, copied from
		/// AV28DisNroSeq1.
		/// </summary>
		private short[] AV27DisNroSeq ;
		/// <summary>
		/// Holds, for each subfield row, an order number written as a literal. It matches
		/// AV27DisNroSeq in every row.
		/// </summary>
		private short[] AV34DisNroOrdem ;
		/// <summary>
		/// Loop counter used only by initialize.
		/// </summary>
		private int GX_I ;
		/// <summary>
		/// The material type received from the caller. It is copied into every AV20DicTipMat slot
		/// that executePrivate writes.
		/// </summary>
		private string AV18DicTip ;
		/// <summary>
		/// Shared by both row kinds. Slots 1 to 90 end up holding AV18DicTip, and the rest stay
		/// empty strings.
		/// </summary>
		private string[] AV20DicTipMat ;
		/// <summary>
		/// This and the next four arrays are tag-level string columns with 500 slots each, of which
		/// slots 1 to 9 are used.
		/// </summary>
		private string[] AV9DicIndAti ;
		/// <summary>
		/// Holds the tag label as text, such as "270". It is a string column, separate from the
		/// numeric AV13DicNro.
		/// </summary>
		private string[] AV14DicNroEti ;
		private string[] AV12DicNomRod ;
		private string[] AV11DicNomCam ;
		private string[] AV10DicIndCam ;
		/// <summary>
		/// This and the next six arrays are subfield-level string columns with 2000 slots each, of
		/// which slots 1 to 90 are used.
		/// </summary>
		private string[] AV22DisIndAti ;
		private string[] AV21DisCodSub ;
		private string[] AV26DisNomSub ;
		private string[] AV25DisIndSub ;
		private string[] AV23DisIndRec ;
		private string[] AV24DisIndRes ;
		private string[] AV29DisTipEnti ;
		private string aP0_DicTip ;
		/// <summary>
		/// Used by executeUdp as both the starting sequence and the place the result is kept
		/// between calls.
		/// </summary>
		private short aP1_DicNroSeq1 ;
	}

}
