/*
 * Fills parallel in-memory arrays with a fixed set of six field rows and 42 subfield rows, then
 * hands all of them to pgsp177. The caller supplies a type string and a starting sequence number.
 * execute copies both into fields, initialize allocates and blanks the arrays, and executePrivate
 * fills them. Each field row is numbered from the next sequence value, and each of its subfield
 * rows is numbered from 1. The final sequence value goes back through the caller's ref parameter.
 * executeSubmit runs the same work on a thread-pool thread with a separate instance, and cleanup
 * closes connections only when the instance created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Keeps all working state in instance fields. Every call to execute resets them through
	/// initialize, so no rows carry over from an earlier run on the same instance.
	/// </summary>
	public class pgsp128:GXProcedure {
		/// <summary>
		/// Standalone entry: creates a context of its own, loads the data stores into it and marks
		/// the instance as main, which later lets cleanup close the connections that context
		/// opened.
		/// </summary>
		public pgsp128( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			// The fixed theme name is set only on this standalone path; the nested constructor
			// leaves the caller's context and its theme as they are.
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup here does
		/// not close connections that belong to the caller.
		/// </summary>
		public pgsp128( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Has no body; nothing is released here, and connections are handled in cleanup instead.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Copies both ref arguments into fields and runs initialize before executePrivate, so the
		/// arrays exist and hold empty strings; then it copies the fields back. AV18DicTip is not
		/// changed by the run. The sequence comes back advanced by six, one step per field row
		/// written, so an input of 10 returns 16.
		/// </summary>
		public void execute( ref string aP0_DicTip ,
							 ref short aP1_DicNroSeq1 )
		{
			this.AV18DicTip = aP0_DicTip;
			this.AV17DicNroSeq1 = aP1_DicNroSeq1;
			initialize();
			executePrivate();
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Passes the instance field aP1_DicNroSeq1 by reference as the starting sequence, so that
		/// field also receives the advanced value, and returns the same value read from
		/// AV17DicNroSeq1.
		/// </summary>
		public short executeUdp( ref string aP0_DicTip )
		{
			execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
			return AV17DicNroSeq1;
		}

		/// <summary>
		/// Runs the work on a fresh instance built with the parameterless constructor, so the
		/// background run owns its context and its cleanup closes that context's connections.
		/// </summary>
		public void executeSubmit( ref string aP0_DicTip ,
								   ref short aP1_DicNroSeq1 )
		{
			pgsp128 objpgsp128;
			objpgsp128 = new pgsp128();
			objpgsp128.AV18DicTip = aP0_DicTip;
			objpgsp128.AV17DicNroSeq1 = aP1_DicNroSeq1;
			// The new instance's context takes its submit setup from this instance's context
			// before initialize allocates the new instance's arrays.
			objpgsp128.context.SetSubmitInitialConfig(context);
			objpgsp128.initialize();
			// PropagateCulture wraps the callback so the pool thread runs with the submitting
			// thread's culture. executePrivateCatch is bound to this instance but works only on
			// the object passed as state.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpgsp128));
			// These assignments read this instance's fields, not those of the queued object, so
			// the ref arguments do not carry the background result, which may not exist yet when
			// this line runs.
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Pool-thread entry point: casts the state object back to pgsp128 and runs its
		/// executePrivate, which ends by calling cleanup on that object.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgsp128)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			// Shows the starting sequence, before any increment, as the status message, formatted
			// by StringUtil.Str with length 3 and no decimals.
			Gx_msg = StringUtil.Str( (decimal)(AV17DicNroSeq1), 3, 0);
			context.StatusMessage( Gx_msg );
			// AV30i indexes field rows and AV31j indexes subfield rows; both count from 1 and
			// subtract 1 for the zero-based arrays. Each field row takes the next sequence value,
			// so a start of 10 gives this first row 11.
			AV30i = 1;
			// The cast to short runs unchecked by default, so a start of 32767 would wrap to
			// -32768 here rather than throw.
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			// AV20DicTipMat is written through both AV30i and AV31j, always with AV18DicTip, so
			// slots 1 to 42 all hold that same value whichever counter reaches them.
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			// Every field row is written into the same eight arrays, and AV15DicNroOrd mirrors the
			// row's sequence number.
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "544";
			AV12DicNomRod[AV30i-1] = "Nota de localização de materiais de arquivo";
			AV11DicNomCam[AV30i-1] = "Local. mat. arq.";
			// AV10DicIndCam is R on all six field rows.
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			// Subfield rows for this first field start at slot 1. AV28DisNroSeq1 numbers subfields
			// within one field and restarts at 1 for each field, while AV31j keeps counting across
			// all fields.
			AV31j = 1;
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			// AV16DicNroSeq ties each subfield row to its parent field row by repeating the
			// parent's sequence number.
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Depositária";
			// AV25DisIndSub takes R or NR per subfield. The other three per-subfield flags,
			// AV23DisIndRec, AV24DisIndRes and AV29DisTipEnti, are S, N and NU on every subfield
			// row written here.
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			// AV34DisNroOrdem is a literal order that matches AV28DisNroSeq1 on every subfield row
			// written here.
			AV34DisNroOrdem[AV31j-1] = 1;
			// Each further subfield first moves AV31j and AV28DisNroSeq1 forward by one. Skipping
			// the first would overwrite the previous row; skipping the second would repeat its
			// number.
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "b";
			AV26DisNomSub[AV31j-1] = "Endereço";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "c";
			AV26DisNomSub[AV31j-1] = "País";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "d";
			AV26DisNomSub[AV31j-1] = "Título dos materiais associados";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 4;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "e";
			AV26DisNomSub[AV31j-1] = "Procedência dos materiais associados";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 5;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "n";
			AV26DisNomSub[AV31j-1] = "Nota";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 6;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			// Subfield codes are not all letters; within each field, the digit codes come after
			// the lettered ones.
			AV21DisCodSub[AV31j-1] = "3";
			AV26DisNomSub[AV31j-1] = "Materiais especificados";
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
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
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
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 9;
			// Second field row. AV30i moves to 2 and the sequence to start plus 2. AV31j still
			// points at the last subfield of the previous field, which is why it is incremented
			// before the new field's first subfield.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "545";
			AV12DicNomRod[AV30i-1] = "Nota biográfica ou histórica";
			AV11DicNomCam[AV30i-1] = "Biográfica/hist.";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			// AV31j goes from 9 to 10 here while AV28DisNroSeq1 restarts at 1, so this field's
			// four subfields fill slots 10 to 13.
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Nota biográfica ou histórica";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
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
			AV26DisNomSub[AV31j-1] = "Expansão da nota biográfica ou história";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 4;
			// Third field row at slot 3; its five subfields fill slots 14 to 18.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "546";
			AV12DicNomRod[AV30i-1] = "Nota de idioma";
			AV11DicNomCam[AV30i-1] = "Nota de idioma";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Nota de idioma";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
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
			AV26DisNomSub[AV31j-1] = "Informação de código ou alfabeto";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "3";
			AV26DisNomSub[AV31j-1] = "Materiais especificados";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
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
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 5;
			// Fourth field row at slot 4; its three subfields fill slots 19 to 21.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "547";
			AV12DicNomRod[AV30i-1] = "Nota complexa de título anterior";
			AV11DicNomCam[AV30i-1] = "Título anterior";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Nota complexa de título anterior";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 3;
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			// This fifth field row is the only one with AV9DicIndAti set to S; the other five
			// field rows get N. Its three subfields fill slots 22 to 24.
			AV9DicIndAti[AV30i-1] = "S";
			AV14DicNroEti[AV30i-1] = "550";
			AV12DicNomRod[AV30i-1] = "Nota de informação sobre a edição";
			AV11DicNomCam[AV30i-1] = "Inform. s/edição";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Nota de informação sobre a edição";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			// Subfields 6 and 8 of this field are the only subfield rows with AV22DisIndAti N;
			// every other subfield row gets S.
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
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
			AV34DisNroOrdem[AV31j-1] = 3;
			// Sixth and last field row. Its 18 subfields fill slots 25 to 42 and are numbered 1 to
			// 18.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "552";
			AV12DicNomRod[AV30i-1] = "Nota de informação de atributo e unidade";
			AV11DicNomCam[AV30i-1] = "Inf. atrib. unid.";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Etiqueta do tipo de unidade";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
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
			AV26DisNomSub[AV31j-1] = "Fonte e definição do tipo de unidade";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "c";
			AV26DisNomSub[AV31j-1] = "Etiqueta de atributo";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "d";
			AV26DisNomSub[AV31j-1] = "Fonte e definição do atributo";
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
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "e";
			AV26DisNomSub[AV31j-1] = "Valor do domínio enumerado";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 5;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "f";
			AV26DisNomSub[AV31j-1] = "Fonte e definição do valor do domínio enumerado";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 6;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "g";
			AV26DisNomSub[AV31j-1] = "Abrangência máxima e mínima do domínio";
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
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "h";
			AV26DisNomSub[AV31j-1] = "Fonte e nome do conjunto de códigos";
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
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "i";
			AV26DisNomSub[AV31j-1] = "Domínio não representável";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 9;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "j";
			AV26DisNomSub[AV31j-1] = "Característica das unidades de medida e resolução";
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
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "k";
			AV26DisNomSub[AV31j-1] = "Data inicial e final dos valores de atributo";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 11;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "l";
			AV26DisNomSub[AV31j-1] = "Precisão dos valores de atributo";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 12;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "m";
			AV26DisNomSub[AV31j-1] = "Explicação da precisão dos valores de atributo";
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
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "n";
			AV26DisNomSub[AV31j-1] = "Freqüência de medida dos atributos";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 14;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "o";
			AV26DisNomSub[AV31j-1] = "Visão geral da unidade e atributo";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 15;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "p";
			AV26DisNomSub[AV31j-1] = "Citação de detalhe da unidade e atributo";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 16;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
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
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 18;
			// Hands every array to pgsp177 by reference, together with the final counters: AV30i
			// at 6 and AV31j at 42, which equal the number of field and subfield rows filled.
			// Slots past those counters still hold the empty strings or zeros set by initialize.
			new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
			// cleanup is reached only if pgsp177 returns normally. An exception skips it and
			// travels up to execute's caller, or to executePrivateCatch on the background path.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, then closes the context's connections only when this instance created
		/// its own context, and finally calls exitApplication.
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
		/// Has an empty body; this procedure opens no cursors of its own.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Allocates fresh arrays on every run: 500 slots for the arrays indexed only by AV30i and
		/// 2000 for those indexed by AV31j, including AV20DicTipMat, which both counters write.
		/// String slots are set to empty strings so none are null, and short arrays start at 0. A
		/// run that wrote more rows than these sizes would throw IndexOutOfRangeException.
		/// </summary>
		public override void initialize( )
		{
			Gx_msg = "";
			AV20DicTipMat = new string [2000] ;
			for ( GX_I = 1; GX_I <= 2000; GX_I = (int)(GX_I+1) )
			{
				AV20DicTipMat[GX_I-1] = "";
			}
			AV13DicNro = new short [500] ;
			AV9DicIndAti = new string [500] ;
			for ( GX_I = 1; GX_I <= 500; GX_I = (int)(GX_I+1) )
			{
				AV9DicIndAti[GX_I-1] = "";
			}
			AV14DicNroEti = new string [500] ;
			for ( GX_I = 1; GX_I <= 500; GX_I = (int)(GX_I+1) )
			{
				AV14DicNroEti[GX_I-1] = "";
			}
			AV12DicNomRod = new string [500] ;
			for ( GX_I = 1; GX_I <= 500; GX_I = (int)(GX_I+1) )
			{
				AV12DicNomRod[GX_I-1] = "";
			}
			AV11DicNomCam = new string [500] ;
			for ( GX_I = 1; GX_I <= 500; GX_I = (int)(GX_I+1) )
			{
				AV11DicNomCam[GX_I-1] = "";
			}
			AV10DicIndCam = new string [500] ;
			for ( GX_I = 1; GX_I <= 500; GX_I = (int)(GX_I+1) )
			{
				AV10DicIndCam[GX_I-1] = "";
			}
			AV15DicNroOrd = new short [500] ;
			AV16DicNroSeq = new short [2000] ;
			AV27DisNroSeq = new short [2000] ;
			AV22DisIndAti = new string [2000] ;
			for ( GX_I = 1; GX_I <= 2000; GX_I = (int)(GX_I+1) )
			{
				AV22DisIndAti[GX_I-1] = "";
			}
			AV21DisCodSub = new string [2000] ;
			for ( GX_I = 1; GX_I <= 2000; GX_I = (int)(GX_I+1) )
			{
				AV21DisCodSub[GX_I-1] = "";
			}
			AV26DisNomSub = new string [2000] ;
			for ( GX_I = 1; GX_I <= 2000; GX_I = (int)(GX_I+1) )
			{
				AV26DisNomSub[GX_I-1] = "";
			}
			AV25DisIndSub = new string [2000] ;
			for ( GX_I = 1; GX_I <= 2000; GX_I = (int)(GX_I+1) )
			{
				AV25DisIndSub[GX_I-1] = "";
			}
			AV23DisIndRec = new string [2000] ;
			for ( GX_I = 1; GX_I <= 2000; GX_I = (int)(GX_I+1) )
			{
				AV23DisIndRec[GX_I-1] = "";
			}
			AV24DisIndRes = new string [2000] ;
			for ( GX_I = 1; GX_I <= 2000; GX_I = (int)(GX_I+1) )
			{
				AV24DisIndRes[GX_I-1] = "";
			}
			AV29DisTipEnti = new string [2000] ;
			for ( GX_I = 1; GX_I <= 2000; GX_I = (int)(GX_I+1) )
			{
				AV29DisTipEnti[GX_I-1] = "";
			}
			AV34DisNroOrdem = new short [2000] ;
			// Clears the context's error code so a value left by an earlier call does not remain.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Running sequence number: holds the caller's start value, then the number of the last
		/// field row written, and is what execute and executeUdp hand back.
		/// </summary>
		private short AV17DicNroSeq1 ;
		/// <summary>
		/// Field-row counter; after executePrivate it equals the number of filled field slots.
		/// </summary>
		private short AV30i ;
		private short[] AV13DicNro ;
		private short[] AV15DicNroOrd ;
		/// <summary>
		/// Subfield-row counter; after executePrivate it equals the number of filled subfield
		/// slots.
		/// </summary>
		private short AV31j ;
		private short AV28DisNroSeq1 ;
		private short[] AV16DicNroSeq ;
		private short[] AV27DisNroSeq ;
		private short[] AV34DisNroOrdem ;
		/// <summary>
		/// Loop variable shared by the blanking loops in initialize.
		/// </summary>
		private int GX_I ;
		/// <summary>
		/// Type value copied from the caller and stamped into AV20DicTipMat for every row.
		/// </summary>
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
		/// <summary>
		/// These two fields are separate from the execute and executeSubmit parameters of the same
		/// names, which shadow them there. Only executeUdp uses the field aP1_DicNroSeq1.
		/// </summary>
		private String aP0_DicTip ;
		private short aP1_DicNroSeq1 ;
	}

}
