/*
 * Builds a fixed definition of five MARC note fields, 581, 583, 584, 585 and 586, with 39
 * subfields in all, for one material type, and passes it to pgsp177. execute and executeUdp copy
 * the inputs into instance fields, call initialize to allocate and blank every array, then run
 * executePrivate. executeSubmit does the same on a new instance that it queues to the thread pool.
 * executePrivate numbers the fields one after another from the caller's counter, writes one row
 * per field and one row per subfield, and links each subfield row to its field through that
 * number. It ends by passing all arrays and their used counts to pgsp177 and calling cleanup, so
 * initialize has to run before every executePrivate because the arrays live in instance fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Adds the MARC note fields 581, 583, 584, 585 and 586 and their subfields for one material
	/// type. Fields go into the 500-slot Dic* arrays, indexed by AV30i. Subfields go into the
	/// 2000-slot Dis* arrays, indexed by AV31j. Both counters are 1-based, so every write uses
	/// index-1.
	/// </summary>
	public class pgsp129b : GXProcedure {
		/// <summary>
		/// A new instance built this way is also what executeSubmit uses for its background run, so
		/// that run always owns its context.
		/// </summary>
		public pgsp129b( )
		{
			// Standalone use gets its own context and data stores, and IsMain makes cleanup close
			// the connections at the end.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			// The theme is set only on a context this instance creates. The shared-context
			// constructor leaves the caller's theme alone.
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Called from another program, this shares that program's context, and IsMain stays false
		/// so cleanup leaves the caller's connections open.
		/// </summary>
		public pgsp129b( IGxContext context )
		{
			// Sharing the context means the status message and the reset of Gx_err in initialize
			// act on the caller's context.
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Has no body. The arrays need no release here, since initialize allocates new ones on
		/// each run.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// aP1_DicNroSeq1 is read as the last field number already in use and written back as the
		/// last number this run assigned, which is always the input plus 5.
		/// </summary>
		public void execute( ref string aP0_DicTip ,
                             ref short aP1_DicNroSeq1 )
		{
			// Both inputs are copied into fields first, because executePrivate reads only the
			// fields and never the parameters.
			this.AV18DicTip = aP0_DicTip;
			this.AV17DicNroSeq1 = aP1_DicNroSeq1;
			// initialize does not touch AV18DicTip or AV17DicNroSeq1, so the inputs copied above
			// survive it. It must still run before executePrivate, which writes into the arrays
			// that initialize allocates.
			initialize();
			executePrivate();
			// aP0_DicTip comes back unchanged, because executePrivate only reads AV18DicTip and
			// never assigns it.
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Returns the field counter left by execute.
		/// </summary>
		public short executeUdp( ref string aP0_DicTip )
		{
			// The counter passed in is the instance field aP1_DicNroSeq1, not a caller value. On a
			// new instance it is zero, so the fields get numbers 1 to 5 and 5 is returned. The ref
			// call then stores 5 in that field, so a second call on the same instance starts from
			// 5 and returns 10.
			execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
			return AV17DicNroSeq1 ;
		}

		/// <summary>
		/// The background run works on its own instance. The values written back below come from
		/// this instance, so they never carry the counter the background run produces.
		/// </summary>
		public void executeSubmit( ref string aP0_DicTip ,
                                   ref short aP1_DicNroSeq1 )
		{
			// A separate instance is needed because the background thread works on its own arrays
			// and counters while this instance returns right away.
			pgsp129b objpgsp129b;
			objpgsp129b = new pgsp129b();
			objpgsp129b.AV18DicTip = aP0_DicTip;
			objpgsp129b.AV17DicNroSeq1 = aP1_DicNroSeq1;
			// The new instance made its own context in the parameterless constructor, so IsMain is
			// true there and its cleanup closes that context's connections, not the caller's.
			objpgsp129b.context.SetSubmitInitialConfig(context);
			// initialize has to run here, before queueing, because executePrivateCatch goes
			// straight to executePrivate and nothing on that path allocates the arrays.
			objpgsp129b.initialize();
			// The instance is passed as the work item's state, and executePrivateCatch casts it
			// back. This method returns without waiting, so the caller gets no signal when pgsp177
			// has run.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(objpgsp129b.executePrivateCatch)), objpgsp129b);
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Thread-pool entry point. The exception is written to the event log and not
		/// rethrown, since an exception left unhandled on a pool thread would end the
		/// whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			// cleanup is the last statement of executePrivate, not a finally block, so if an
			// exception escapes, cleanup does not run for this background instance.
			try
			{
				((pgsp129b)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}

		}

		/// <summary>
		/// The whole layout is fixed in code, so the only inputs are the material type and the
		/// starting counter.
		/// </summary>
		private void executePrivate( )
		{
			// Shows the incoming counter, formatted 3 wide with no decimals, as the status message
			// before any field is added.
			Gx_msg = StringUtil.Str( (decimal)(AV17DicNroSeq1), 3, 0);
			// The message is sent before any array is written, so it shows the caller's value, not
			// the first number assigned.
			context.StatusMessage( Gx_msg);
			// AV30i is the 1-based field position, so field 581 is written to array slot 0.
			AV30i = 1;
			// The counter is bumped before use. If the caller passes 40, the fields get 581=41,
			// 583=42, 584=43, 585=44 and 586=45, and 45 goes back to the caller.
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			// AV20DicTipMat is written at field indexes here and at subfield indexes below. Both
			// writes store AV18DicTip, so the overlapping slots hold the same value.
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			// DicNro holds the field's running number, while DicNroEti below holds the MARC tag as
			// text. The number depends on the caller's counter, and the tag does not.
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			// DicIndAti is "N" for 581, 583, 584 and 585.
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "581";
			AV12DicNomRod[AV30i-1] = "Nota de publicações sobre materiais descritos";
			AV11DicNomCam[AV30i-1] = "Publicações";
			// DicIndCam is "R" for all five fields.
			AV10DicIndCam[AV30i-1] = "R";
			// The order number of each field is the same as its field number.
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			// AV31j runs across all subfields of all five fields and is never reset.
			// AV28DisNroSeq1 restarts at 1 for each field.
			AV31j = 1;
			// DisNroSeq1 is the subfield's position within its field, so each field's subfields
			// number 1, 2, 3 and so on.
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			// Ties the subfield to its owning field through the field number assigned above. It
			// has to be set after the field's counter bump.
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			// The pair of DicNroSeq and DisNroSeq places a subfield. For example, with an input of
			// 40, this row is field 41, subfield 1.
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			// DisIndAti "S", DisIndRec "S", DisIndRes "N" and DisTipEnti "NU" are the same on all
			// 39 subfield rows. Only the code, name, DisIndSub and order differ.
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Nota de publicações sobre materiais descritos";
			// DisIndSub is "NR" or "R" per subfield. For example, subfield a is "NR" in 581, 585
			// and 586 but "R" in 583 and 584.
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			// DisNroOrdem is a literal that matches DisNroSeq for every subfield. Inserting a
			// subfield means renumbering both for the rest of that field.
			AV34DisNroOrdem[AV31j-1] = 1;
			// Every later subfield of a field follows the same step: both counters go up by one,
			// then all ten subfield columns are written at the new index.
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "z";
			AV26DisNomSub[AV31j-1] = "ISSN- International Standard Book Number";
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
			// Subfield codes 3, 6 and 8 appear in all five fields with the same names, and 5 in
			// 583, 584 and 585. Their rows differ only in DicNroSeq, DisNroSeq and order.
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
			// Field 581 ended with 5 subfields at AV31j 1 to 5. The field index advances here, but
			// AV31j carries on.
			AV30i = (short)(AV30i+1);
			// With an input of 40, field 583 gets 42. Each later field adds one more, which makes
			// 584=43, 585=44 and 586=45.
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "583";
			AV12DicNomRod[AV30i-1] = "Nota de ação";
			AV11DicNomCam[AV30i-1] = "Nota de ação";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			// The first subfield of 583 lands at AV31j 6, and its 19 subfields fill indexes 6 to
			// 24.
			AV31j = (short)(AV31j+1);
			// The reset to 1 is what makes 583's subfields number 1 to 19 instead of going on from
			// 581's 5.
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Ação";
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
			AV26DisNomSub[AV31j-1] = "Identificação da ação";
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
			AV26DisNomSub[AV31j-1] = "Tempo da ação";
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
			AV26DisNomSub[AV31j-1] = "Intervalo da ação";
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
			AV26DisNomSub[AV31j-1] = "Contingência da ação";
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
			AV26DisNomSub[AV31j-1] = "Autorização";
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
			AV21DisCodSub[AV31j-1] = "h";
			AV26DisNomSub[AV31j-1] = "Jurisdição";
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
			AV21DisCodSub[AV31j-1] = "i";
			AV26DisNomSub[AV31j-1] = "Método da ação";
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
			AV21DisCodSub[AV31j-1] = "j";
			AV26DisNomSub[AV31j-1] = "Lugar da ação";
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
			AV21DisCodSub[AV31j-1] = "k";
			AV26DisNomSub[AV31j-1] = "Agente da ação";
			AV25DisIndSub[AV31j-1] = "R";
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
			AV21DisCodSub[AV31j-1] = "l";
			AV26DisNomSub[AV31j-1] = "Status";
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
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "n";
			AV26DisNomSub[AV31j-1] = "Extensão";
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
			AV21DisCodSub[AV31j-1] = "o";
			AV26DisNomSub[AV31j-1] = "Tipo de unidade";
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
			AV21DisCodSub[AV31j-1] = "x";
			AV26DisNomSub[AV31j-1] = "Nota interna";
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
			AV22DisIndAti[AV31j-1] = "S";
			// Code z is used in 581 as well, with a different name, so the code alone does not
			// pick out one row within a run. Together with DicNroSeq it does, since no code
			// repeats inside one field.
			AV21DisCodSub[AV31j-1] = "z";
			AV26DisNomSub[AV31j-1] = "Nota pública";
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
			AV21DisCodSub[AV31j-1] = "3";
			AV26DisNomSub[AV31j-1] = "Materiais especificados";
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
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "5";
			AV26DisNomSub[AV31j-1] = "Instituição à qual o campo se aplica";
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
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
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
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 19;
			// Field 584 starts at subfield index 25, and its 6 subfields fill 25 to 30.
			AV30i = (short)(AV30i+1);
			// Like the other fields, 584 takes its number after the bump, so DicNro and DicNroOrd
			// both get input+3.
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "584";
			AV12DicNomRod[AV30i-1] = "Nota de acumulação e freqüência de uso";
			AV11DicNomCam[AV30i-1] = "Acumul./Freq.uso";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j = (short)(AV31j+1);
			// Reset for 584 so its six subfields number 1 to 6, matching the DisNroOrdem literals
			// 1 to 6 below.
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Acumulação";
			AV25DisIndSub[AV31j-1] = "R";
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
			AV26DisNomSub[AV31j-1] = "Freqüência de uso";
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
			AV21DisCodSub[AV31j-1] = "5";
			AV26DisNomSub[AV31j-1] = "Instituição à qual o campo se aplica";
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
			AV21DisCodSub[AV31j-1] = "6";
			AV26DisNomSub[AV31j-1] = "Ligação";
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
			AV21DisCodSub[AV31j-1] = "8";
			AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 6;
			// Field 585 starts at subfield index 31, and its 5 subfields fill 31 to 35.
			AV30i = (short)(AV30i+1);
			// Field 585 gets input+4 for both DicNro and DicNroOrd.
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "585";
			AV12DicNomRod[AV30i-1] = "Nota de exposição";
			AV11DicNomCam[AV30i-1] = "Nota de exposição";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Nota de exposição";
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
			AV21DisCodSub[AV31j-1] = "3";
			AV26DisNomSub[AV31j-1] = "Materiais especificados";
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
			AV21DisCodSub[AV31j-1] = "5";
			AV26DisNomSub[AV31j-1] = "Instituição à qual o campo se aplica";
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
			// Field 586 starts at subfield index 36, and its 4 subfields fill 36 to 39.
			AV30i = (short)(AV30i+1);
			AV28DisNroSeq1 = 1;
			// This is the last bump, so AV17DicNroSeq1 now holds input+5. That value is what
			// execute writes back and executeUdp returns.
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			// DicIndAti is "S" for 586, while the other four fields get "N".
			AV9DicIndAti[AV30i-1] = "S";
			AV14DicNroEti[AV30i-1] = "586";
			AV12DicNomRod[AV30i-1] = "Nota de premiação";
			AV11DicNomCam[AV30i-1] = "Nota premiação";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j = (short)(AV31j+1);
			// Field 586's subfields number 1 to 4, and DisNroOrdem runs 1 to 4 with them.
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Nota de premiação";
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
			AV21DisCodSub[AV31j-1] = "3";
			AV26DisNomSub[AV31j-1] = "Materiais especificados";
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
			// The full arrays are passed with their used counts, AV30i=5 fields and AV31j=39
			// subfields. Slots past those counts keep the empty strings and zeros from initialize.
			// Adding a subfield anywhere above shifts every later AV31j index, so this count
			// changes with it.
			new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
			// cleanup runs here only after pgsp177 returns normally. If pgsp177 throws, the
			// exception leaves executePrivate before this line.
			cleanup();
		}

		/// <summary>
		/// Runs at the end of every execution, including the background one. Connections close only
		/// when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			// Called first, although this procedure opens no cursors of its own.
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// exitApplication runs whether or not the connections were closed above.
			exitApplication();
		}

		/// <summary>
		/// Has no body, because no cursor is opened anywhere in this procedure.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets all arrays on every run, so nothing from an earlier call on the same instance
		/// reaches pgsp177.
		/// </summary>
		public override void initialize( )
		{
			// Cleared so that a second run on the same instance starts with an empty status text
			// before executePrivate sets it.
			Gx_msg = "";
			// Sized 2000 like the subfield arrays, because it is indexed by both AV30i and AV31j.
			AV20DicTipMat = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV20DicTipMat[GX_I-1] = "";
			}
			// Numeric arrays are left at the zero the runtime gives them. Only the string arrays
			// are filled with empty strings.
			AV13DicNro = new short[500] ;
			AV9DicIndAti = new string[500] ;
			// Each string array is filled with "" rather than left null, so the unused slots past
			// the counts hold empty strings.
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV9DicIndAti[GX_I-1] = "";
			}
			AV14DicNroEti = new string[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV14DicNroEti[GX_I-1] = "";
			}
			AV12DicNomRod = new string[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV12DicNomRod[GX_I-1] = "";
			}
			AV11DicNomCam = new string[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV11DicNomCam[GX_I-1] = "";
			}
			AV10DicIndCam = new string[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV10DicIndCam[GX_I-1] = "";
			}
			AV15DicNroOrd = new short[500] ;
			// DicNroSeq and DisNroSeq are sized 2000 because they are indexed by AV31j. Their
			// unused slots stay zero, which no used row holds as long as the caller's counter is
			// zero or more.
			AV16DicNroSeq = new short[2000] ;
			AV27DisNroSeq = new short[2000] ;
			AV22DisIndAti = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV22DisIndAti[GX_I-1] = "";
			}
			AV21DisCodSub = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV21DisCodSub[GX_I-1] = "";
			}
			AV26DisNomSub = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV26DisNomSub[GX_I-1] = "";
			}
			AV25DisIndSub = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV25DisIndSub[GX_I-1] = "";
			}
			AV23DisIndRec = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV23DisIndRec[GX_I-1] = "";
			}
			AV24DisIndRes = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV24DisIndRes[GX_I-1] = "";
			}
			AV29DisTipEnti = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV29DisTipEnti[GX_I-1] = "";
			}
			AV34DisNroOrdem = new short[2000] ;
			// With a shared context, this reset of Gx_err acts on the caller's context, not only
			// on this procedure.
			context.Gx_err = 0;
		}

		/// <summary>
		/// The running field number. It enters as the caller's last used number and leaves as that
		/// number plus 5. An input above 32762 would push a short past its maximum.
		/// </summary>
		private short AV17DicNroSeq1 ;
		/// <summary>
		/// The count of field rows written so far. It ends at 5 and is passed to pgsp177 as the
		/// used length of the 500-slot field arrays.
		/// </summary>
		private short AV30i ;
		private short[] AV13DicNro ;
		private short[] AV15DicNroOrd ;
		/// <summary>
		/// The count of subfield rows written so far, across all five fields. It ends at 39 and is
		/// passed as the used length of the 2000-slot subfield arrays.
		/// </summary>
		private short AV31j ;
		/// <summary>
		/// The position of the current subfield inside its field. It is reset to 1 at the start of
		/// each field.
		/// </summary>
		private short AV28DisNroSeq1 ;
		private short[] AV16DicNroSeq ;
		private short[] AV27DisNroSeq ;
		private short[] AV34DisNroOrdem ;
		/// <summary>
		/// A loop index used only by initialize to fill the string arrays.
		/// </summary>
		private int GX_I ;
		/// <summary>
		/// The material type. It is stored in AV20DicTipMat for every field and subfield row
		/// written.
		/// </summary>
		private string AV18DicTip ;
		/// <summary>
		/// The status text. It holds the caller's counter as formatted by StringUtil.Str.
		/// </summary>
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
		/// <summary>
		/// This field and the next are instance fields, not the parameters. executeUdp passes
		/// aP1_DicNroSeq1 by ref, so it keeps the last counter between calls.
		/// </summary>
		private string aP0_DicTip ;
		private short aP1_DicNroSeq1 ;
	}

}
