/*
 * Builds the definitions of six tagged fields (534, 535, 536, 538, 540 and 541) and their 57
 * subfields for one material type given by the caller, and hands them all to pgsp177 in a single
 * call. Field definitions go into parallel arrays indexed by AV30i, and subfield definitions go
 * into parallel arrays indexed by AV31j. Each subfield row points back to its field through that
 * field's sequence number. The caller passes in the last sequence number already used; each field
 * takes the next one, and the final value is handed back. Every entry point runs initialize to
 * allocate the arrays before executePrivate fills them, and executePrivate ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// One instance holds the state of one run in the private fields at the bottom of the class, so
	/// the arrays and counters are overwritten by each run. executeSubmit therefore builds a
	/// separate instance for its background run instead of reusing this one.
	/// </summary>
	public class pgsp127 : GXProcedure {
		/// <summary>
		/// Used when the procedure runs on its own. It creates and owns a fresh context, loads the
		/// data stores into it and sets a default theme. IsMain is set to true so that cleanup
		/// later closes this context's connections.
		/// </summary>
		public pgsp127( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another program calls this one. It shares the caller's context, and IsMain is
		/// set to false so that cleanup leaves the caller's connections open.
		/// </summary>
		public pgsp127( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Does nothing; the only release work happens in cleanup.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. It copies both arguments into fields, allocates the arrays,
		/// fills them and calls pgsp177, then copies the fields back to the ref arguments. DicTip
		/// comes back unchanged. DicNroSeq1 comes back increased by six, one for each field: for
		/// example, 40 goes in and 46 comes out, after the fields took 41 to 46.
		/// </summary>
		public void execute( ref string aP0_DicTip ,
				     ref short aP1_DicNroSeq1 )
		{
			// These copies must come before initialize and executePrivate, which read AV18DicTip
			// and AV17DicNroSeq1. initialize does not touch these two fields, so the values
			// survive it.
			this.AV18DicTip = aP0_DicTip;
			this.AV17DicNroSeq1 = aP1_DicNroSeq1;
			initialize();
			executePrivate();
			// The write-back runs after executePrivate, so the caller sees the sequence number as
			// left by the last field.
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Function-style wrapper that passes the instance field aP1_DicNroSeq1 as the starting
		/// sequence and returns the final one. The language defaults that field to 0 on a new
		/// instance, so the first field there gets 1. execute then writes the result back into that
		/// same field, so a second call on the same instance continues from the previous result:
		/// for example, 0 becomes 6, and the next call returns 12.
		/// </summary>
		public short executeUdp( ref string aP0_DicTip )
		{
			execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
			return AV17DicNroSeq1 ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread instead of the caller's thread. The background
		/// instance is built with the parameterless constructor, so it has its own context and
		/// IsMain is true. Its cleanup therefore closes that context's connections when the run
		/// ends.
		/// </summary>
		public void executeSubmit( ref string aP0_DicTip ,
					   ref short aP1_DicNroSeq1 )
		{
			pgsp127 objpgsp127;
			objpgsp127 = new pgsp127();
			objpgsp127.AV18DicTip = aP0_DicTip;
			objpgsp127.AV17DicNroSeq1 = aP1_DicNroSeq1;
			// Copies the submitting context's initial configuration into the new context before
			// initialize and the queued run use it.
			objpgsp127.context.SetSubmitInitialConfig(context);
			// initialize runs on this thread, before queuing, so the arrays exist before the pool
			// thread starts executePrivate.
			objpgsp127.initialize();
			// PropagateCulture wraps the callback so the pool thread runs with the submitter's
			// culture. The new instance is passed as the callback state, and executePrivateCatch
			// casts it back.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp127);
			// These values come from this instance, not from objpgsp127. The method returns
			// without waiting for the queued run, so the caller's arguments do not carry the
			// background result.
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Thread-pool callback. The exception is written to the event log and not rethrown,
		/// since an exception left unhandled on a pool thread would end the whole process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp127)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Fills the arrays in a fixed order, one field at a time. The field row comes first, then
		/// that field's subfield rows. Finally everything is passed to pgsp177 and cleanup runs.
		/// Both row counters are 1-based and are converted to array indexes by subtracting 1.
		/// </summary>
		void executePrivate( )
		{
			// Reports the incoming sequence number through the context's status message. The
			// number is converted to a string of length 3 with no decimal places.
			Gx_msg = StringUtil.Str( (decimal)(AV17DicNroSeq1), 3, 0);
			context.StatusMessage( Gx_msg);
			// AV30i counts field rows. It starts at 1 here and goes up by one before each later
			// field, ending at 6.
			AV30i = 1;
			// The sequence number is raised before use, so the incoming value is treated as
			// already taken and the first field gets the next number. The cast back to short wraps
			// instead of throwing in an unchecked context, so an input of 32767 would yield
			// -32768.
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			// AV20DicTipMat is written both from field rows (index AV30i) and from subfield rows
			// (index AV31j). Every write stores the same AV18DicTip, so slots reached through
			// either index hold the same value.
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			// The tag, long name, short name and the two one-letter indicators are literals. Only
			// the type, number and order vary with the input.
			AV14DicNroEti[AV30i-1] = "534";
			AV12DicNomRod[AV30i-1] = "Nota de versão original";
			AV11DicNomCam[AV30i-1] = "Versão original";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			// AV31j counts subfield rows across all fields and is never reset, unlike
			// AV28DisNroSeq1. It ends at 57 = 15 + 8 + 10 + 3 + 8 + 13 for the six fields.
			AV31j = 1;
			// AV28DisNroSeq1 numbers subfields within the current field. It restarts at 1 for each
			// field.
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			// Links this subfield row to its field by storing the field's sequence number rather
			// than the field's row index. With an input of 40, all 15 subfields of tag 534 carry
			// 41.
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			// The active flag and the two S/N indicators, plus the "NU" entity type, hold the same
			// literal on every subfield row. Only the code, name, order and the R/NR indicator
			// differ from row to row.
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Entrada principal do original";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			// The literal order matches the value of AV28DisNroSeq1 on every row. Inserting or
			// removing a subfield therefore means renumbering the literals that follow it within
			// that field.
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "b";
			AV26DisNomSub[AV31j-1] = "Informação de edição do original";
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
			AV26DisNomSub[AV31j-1] = "Publicação, distribuição etc. do original";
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
			AV21DisCodSub[AV31j-1] = "e";
			AV26DisNomSub[AV31j-1] = "Descrição física do original";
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
			AV21DisCodSub[AV31j-1] = "f";
			AV26DisNomSub[AV31j-1] = "Informação de série do original";
			// The subfield indicator is the one flag that differs between subfields: "R" on some
			// rows and "NR" on others. Each literal is kept exactly as written.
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
			AV21DisCodSub[AV31j-1] = "k";
			AV26DisNomSub[AV31j-1] = "Título chave do original";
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
			AV21DisCodSub[AV31j-1] = "l";
			AV26DisNomSub[AV31j-1] = "Localização do original";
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
			AV21DisCodSub[AV31j-1] = "m";
			AV26DisNomSub[AV31j-1] = "Detalhes do material especificado";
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
			AV21DisCodSub[AV31j-1] = "n";
			AV26DisNomSub[AV31j-1] = "Nota sobre o original";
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
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "p";
			AV26DisNomSub[AV31j-1] = "Frase introdutória";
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
			AV21DisCodSub[AV31j-1] = "t";
			AV26DisNomSub[AV31j-1] = "Informação do título do original";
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
			AV21DisCodSub[AV31j-1] = "x";
			AV26DisNomSub[AV31j-1] = "ISSN- International Standard Serial Number";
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
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "z";
			AV26DisNomSub[AV31j-1] = "ISBN- International Standard Book Number";
			AV25DisIndSub[AV31j-1] = "R";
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
			// Digit subfield codes are sorted after the letter codes within each field, following
			// the explicit order values.
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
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
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			// Tag 534 ends here with AV31j at 15 and AV28DisNroSeq1 at 15. Its 15 subfields occupy
			// rows 1 to 15.
			AV34DisNroOrdem[AV31j-1] = 15;
			// Starts the second field. The row counter and the sequence number advance together,
			// so with an input of 40, tag 535 takes row 2 and number 42.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "535";
			AV12DicNomRod[AV30i-1] = "Nota de localização dos originais/ duplicatas";
			AV11DicNomCam[AV30i-1] = "Originais/duplic.";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			// AV31j moves from 15 to 16, so tag 535's first subfield goes into row 16. No earlier
			// row is overwritten.
			AV31j = (short)(AV31j+1);
			// The within-field subfield number restarts, so row 16 gets 1 even though it is the
			// sixteenth subfield row overall.
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Depositária";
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
			AV26DisNomSub[AV31j-1] = "Endereço Postal";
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
			AV26DisNomSub[AV31j-1] = "Endereço de telecomunicações";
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
			AV21DisCodSub[AV31j-1] = "g";
			AV26DisNomSub[AV31j-1] = "Código da localização de depósito";
			AV25DisIndSub[AV31j-1] = "NR";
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
			AV21DisCodSub[AV31j-1] = "3";
			AV26DisNomSub[AV31j-1] = "Materiais especificados";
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
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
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
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 8;
			// Third field: tag 536, row 3, sequence input+3. Its ten subfields take rows 24 to 33.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "536";
			AV12DicNomRod[AV30i-1] = "Nota de informação sobre financiamento";
			AV11DicNomCam[AV30i-1] = "Nota inf. financ.";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Texto da nota";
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
			AV26DisNomSub[AV31j-1] = "Número do contrato";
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
			AV26DisNomSub[AV31j-1] = "Número da doação";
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
			AV26DisNomSub[AV31j-1] = "Número do projeto, tarefa, trabalho";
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
			AV26DisNomSub[AV31j-1] = "Número do elemento de programa";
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
			AV26DisNomSub[AV31j-1] = "Número do projeto";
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
			AV26DisNomSub[AV31j-1] = "Número da tarefa";
			AV25DisIndSub[AV31j-1] = "R";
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
			AV26DisNomSub[AV31j-1] = "Número da unidade de trabalho";
			AV25DisIndSub[AV31j-1] = "R";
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
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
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
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 10;
			// Fourth field: tag 538, row 4, sequence input+4. It has only three subfields, in rows
			// 34 to 36.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "538";
			AV12DicNomRod[AV30i-1] = "Nota detalhes do sistema";
			AV11DicNomCam[AV30i-1] = "Detalhes sistema";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Nota detalhes do sistema";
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
			// Fifth field: tag 540, row 5, sequence input+5. Its eight subfields take rows 37 to
			// 44.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "540";
			AV12DicNomRod[AV30i-1] = "Nota de termos governando uso e reprodução";
			AV11DicNomCam[AV30i-1] = "Uso e reprodução";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Termos governando uso e reprodução";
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
			AV26DisNomSub[AV31j-1] = "Jurisdição";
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
			AV26DisNomSub[AV31j-1] = "Autorização";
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
			AV26DisNomSub[AV31j-1] = "Usuários autorizados";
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
			AV21DisCodSub[AV31j-1] = "3";
			AV26DisNomSub[AV31j-1] = "Materiais especificados";
			AV25DisIndSub[AV31j-1] = "NR";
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
			AV21DisCodSub[AV31j-1] = "5";
			AV26DisNomSub[AV31j-1] = "Instituição à qual o campo se aplica";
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
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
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
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 8;
			// Sixth and last field: tag 541, row 6, sequence input+6. AV17DicNroSeq1 keeps this
			// value, and execute returns it.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "541";
			AV12DicNomRod[AV30i-1] = "Nota de fonte imediata de aquisição";
			AV11DicNomCam[AV30i-1] = "Fonte imediata aq";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			// The subfield rows of tag 541 run from 45 to 57, which is the last row written.
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Fonte de aquisição";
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
			AV26DisNomSub[AV31j-1] = "Endereço";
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
			AV26DisNomSub[AV31j-1] = "Método de aquisição";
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
			AV26DisNomSub[AV31j-1] = "Data de aquisição";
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
			AV26DisNomSub[AV31j-1] = "Número de acesso";
			AV25DisIndSub[AV31j-1] = "NR";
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
			AV26DisNomSub[AV31j-1] = "Proprietário";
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
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "h";
			AV26DisNomSub[AV31j-1] = "Preço de compra";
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
			AV21DisCodSub[AV31j-1] = "n";
			AV26DisNomSub[AV31j-1] = "Extensão";
			AV25DisIndSub[AV31j-1] = "R";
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
			AV21DisCodSub[AV31j-1] = "o";
			AV26DisNomSub[AV31j-1] = "Tipo de unidade";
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
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "3";
			AV26DisNomSub[AV31j-1] = "Materiais especificados";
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
			AV21DisCodSub[AV31j-1] = "5";
			AV26DisNomSub[AV31j-1] = "Instituição à qual o campo se aplica";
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
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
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
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 13;
			// All arrays are passed by reference along with AV30i and AV31j. At this point those
			// two equal the number of filled field rows (6) and subfield rows (57). The arrays are
			// sized 500 and 2000, so every slot beyond those counts still holds an empty string or
			// zero from initialize.
			new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
			// cleanup runs here, inside executePrivate, so it runs on every completed run. This
			// includes the pool-thread run started by executeSubmit.
			cleanup();
		}

		/// <summary>
		/// Ends the run. CloseOpenCursors is called first, then the connections are closed only
		/// when this instance owns its context, then exitApplication is called. A procedure created
		/// with a shared context leaves that context's connections open for its owner.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			// IsMain is true only for instances built by the parameterless constructor, which are
			// the ones that created their own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Has no body, because this procedure opens no cursors. It is kept so that cleanup's
		/// sequence stays the same.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates every array with a fixed capacity, fills the string arrays with empty strings
		/// and resets the context's error code. execute and executeSubmit both call it before
		/// executePrivate. Each run therefore starts from fresh arrays even on a reused instance,
		/// because the old arrays are replaced, not cleared.
		/// </summary>
		public override void initialize( )
		{
			Gx_msg = "";
			// AV20DicTipMat is sized 2000, like the subfield arrays, because subfield rows write
			// into it as well as field rows.
			AV20DicTipMat = new string [2000] ;
			GX_I = 1;
			// Every string slot gets an empty string rather than staying null. Slots beyond the
			// filled counts therefore hold a defined value when the arrays reach pgsp177.
			while ( GX_I <= 2000 )
			{
				AV20DicTipMat[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			// Field arrays hold 500 rows, and only 6 are filled per run. The short arrays need no
			// loop because the language sets their elements to zero on allocation.
			AV13DicNro = new short [500] ;
			AV9DicIndAti = new string [500] ;
			GX_I = 1;
			while ( GX_I <= 500 )
			{
				AV9DicIndAti[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV14DicNroEti = new string [500] ;
			GX_I = 1;
			while ( GX_I <= 500 )
			{
				AV14DicNroEti[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV12DicNomRod = new string [500] ;
			GX_I = 1;
			while ( GX_I <= 500 )
			{
				AV12DicNomRod[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV11DicNomCam = new string [500] ;
			GX_I = 1;
			while ( GX_I <= 500 )
			{
				AV11DicNomCam[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV10DicIndCam = new string [500] ;
			GX_I = 1;
			while ( GX_I <= 500 )
			{
				AV10DicIndCam[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV15DicNroOrd = new short [500] ;
			// Subfield arrays hold 2000 rows, and this run fills 57 of them.
			AV16DicNroSeq = new short [2000] ;
			AV27DisNroSeq = new short [2000] ;
			AV22DisIndAti = new string [2000] ;
			GX_I = 1;
			while ( GX_I <= 2000 )
			{
				AV22DisIndAti[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV21DisCodSub = new string [2000] ;
			GX_I = 1;
			while ( GX_I <= 2000 )
			{
				AV21DisCodSub[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV26DisNomSub = new string [2000] ;
			GX_I = 1;
			while ( GX_I <= 2000 )
			{
				AV26DisNomSub[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV25DisIndSub = new string [2000] ;
			GX_I = 1;
			while ( GX_I <= 2000 )
			{
				AV25DisIndSub[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV23DisIndRec = new string [2000] ;
			GX_I = 1;
			while ( GX_I <= 2000 )
			{
				AV23DisIndRec[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV24DisIndRes = new string [2000] ;
			GX_I = 1;
			while ( GX_I <= 2000 )
			{
				AV24DisIndRes[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV29DisTipEnti = new string [2000] ;
			GX_I = 1;
			while ( GX_I <= 2000 )
			{
				AV29DisTipEnti[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV34DisNroOrdem = new short [2000] ;
			// Clears any error code left on the context so that this run starts with none.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Running sequence number. It enters as the last number used, goes up by one per field,
		/// and leaves as the last number assigned.
		/// </summary>
		private short AV17DicNroSeq1 ;
		/// <summary>
		/// 1-based row counter for the field arrays. It also tells pgsp177 how many field rows are
		/// filled.
		/// </summary>
		private short AV30i ;
		private short[] AV13DicNro ;
		private short[] AV15DicNroOrd ;
		/// <summary>
		/// 1-based row counter for the subfield arrays. It runs across all fields without
		/// restarting.
		/// </summary>
		private short AV31j ;
		/// <summary>
		/// 1-based subfield number within the current field. It is reset to 1 at the start of each
		/// field.
		/// </summary>
		private short AV28DisNroSeq1 ;
		private short[] AV16DicNroSeq ;
		private short[] AV27DisNroSeq ;
		private short[] AV34DisNroOrdem ;
		/// <summary>
		/// Loop counter used only by initialize to fill the string arrays.
		/// </summary>
		private int GX_I ;
		/// <summary>
		/// Material type supplied by the caller. It is copied into every field row and every
		/// subfield row of AV20DicTipMat.
		/// </summary>
		private string AV18DicTip ;
		private string Gx_msg ;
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
		/// Serves as the by-reference sequence argument when executeUdp calls execute. It therefore
		/// keeps the last result between calls on the same instance.
		/// </summary>
		private short aP1_DicNroSeq1 ;
	}

}
