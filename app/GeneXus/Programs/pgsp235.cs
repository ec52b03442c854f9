/*
 * Builds a fixed set of five field definitions, tagged 031, 034, 065, 075 and 080, with 66
 * subfield definitions spread among them, in parallel arrays indexed by two running counters, then
 * passes every array and both counts to pgsp177 in a single call. Three entry points lead to the
 * same work: execute runs it on this instance, executeUdp wraps execute and returns the final
 * number, and executeSubmit runs it on a fresh instance on a thread pool thread. All working state
 * lives in instance fields, and initialize must allocate the arrays before executePrivate writes
 * them. executePrivate ends by calling cleanup, which closes connections only when the instance
 * created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure that fills parallel arrays with five field definitions and their subfields,
	/// numbers them, and hands the arrays on to pgsp177. The number of the last field assigned
	/// comes back through the sequence parameter.
	/// </summary>
	public class pgsp235 : GXProcedure
	{
		/// <summary>
		/// This form owns a new context and loads its data stores. IsMain true makes cleanup close
		/// the connections at the end.
		/// </summary>
		public pgsp235( )
		{
			// The parameterless form builds a context of its own. executeSubmit relies on this so
			// that the queued instance gets connections separate from those of the submitting
			// instance.
			context = new GxContext( );
			// Data stores are loaded into the context just created, so this call must follow the
			// assignment above and cannot come before it.
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			// Only this form sets a default theme. The form that takes a context leaves the
			// caller's settings as they are.
			context.SetDefaultTheme("EltaRix");
		}
		/// <summary>
		/// This form runs inside the caller's context. IsMain false leaves the connections open for
		/// the caller.
		/// </summary>
		public pgsp235( IGxContext context )
		{
			// pgsp177 is later constructed with this same context, so in this form it also works
			// inside the caller's context.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously on this instance. aP0_DicTip is stamped on every entry.
		/// aP1_DicNroSeq1 comes in as the last field number already in use and goes out as the last
		/// one assigned, five higher. If the input is within five of short.MaxValue, the (short)
		/// casts wrap to negative numbers instead of throwing, unless overflow checking is turned
		/// on.
		/// </summary>
		public void execute( ref string aP0_DicTip ,
							 ref short aP1_DicNroSeq1 )
		{
			// The parameters are copied into fields because executePrivate reads only fields.
			// initialize, called next, resets Gx_msg, the arrays and the error code but not these
			// two values, so they survive it.
			this.AV18DicTip = aP0_DicTip;
			this.AV17DicNroSeq1 = aP1_DicNroSeq1;
			// initialize allocates fresh arrays. Each call therefore starts from empty storage,
			// and nothing carries over from an earlier run on the same instance.
			initialize();
			// Runs the whole fill, the hand-off to pgsp177 and cleanup. When this instance owns
			// its context, its connections are already closed by the time the two values below are
			// copied back.
			executePrivate();
			// executePrivate never assigns AV18DicTip, so the first parameter comes back exactly
			// as it was passed in.
			aP0_DicTip=this.AV18DicTip;
			// AV17DicNroSeq1 is not among the values handed to pgsp177, so the number returned
			// depends only on the incoming value and the five header increments: 0 in gives 5 out,
			// and 120 in gives 125.
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Returns the last field number assigned in this run.
		/// </summary>
		public short executeUdp( ref string aP0_DicTip )
		{
			// The sequence argument is this instance's own field aP1_DicNroSeq1, not a value from
			// the caller. On a fresh instance that field is 0, so the first call returns 5.
			// Because execute writes back through the ref into the same field, a second call on
			// the same instance starts from 5 and returns 10.
			execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
			// After execute returns, this field equals aP1_DicNroSeq1, which execute has just
			// written through the ref, so either one would give the same result.
			return AV17DicNroSeq1 ;
		}

		/// <summary>
		/// Queues the work on a thread pool thread using a fresh instance. The new instance's
		/// context takes its starting settings from this one, so the caller does not wait for the
		/// result.
		/// </summary>
		public void executeSubmit( ref string aP0_DicTip ,
								   ref short aP1_DicNroSeq1 )
		{
			pgsp235 objpgsp235;
			// Using the parameterless constructor gives the new instance its own context with
			// IsMain true, so its cleanup closes its own connections and leaves this instance's
			// context alone.
			objpgsp235 = new pgsp235();
			// The inputs go straight into the new instance's fields, which is what execute would
			// otherwise do, because the queued run never passes through execute.
			objpgsp235.AV18DicTip = aP0_DicTip;
			objpgsp235.AV17DicNroSeq1 = aP1_DicNroSeq1;
			// This must come before initialize, so the new instance runs with this context's
			// settings.
			objpgsp235.context.SetSubmitInitialConfig(context);
			// The arrays must exist before the pool thread reaches executePrivate, so initialize
			// runs here on the calling thread and not inside the queued work.
			objpgsp235.initialize();
			// The callback is this instance's executePrivateCatch, but the state object is the new
			// instance, and executePrivateCatch calls executePrivate on that state object. All
			// writes of the queued run therefore land in the new instance's fields and not in this
			// one's.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objpgsp235);
			// These write-backs read this instance's own fields, which the queued run does not
			// touch. The caller therefore gets the values as they stood on this instance, not the
			// number computed by the queued run.
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Thread pool entry point. Any exception is written to the event log under "Design" before
		/// being raised again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			// stateInfo must be a pgsp235. The cast happens inside the try, so an object of
			// another type raises InvalidCastException, which the catch below logs like any other
			// failure.
			try
			{
				((pgsp235)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The catch block ends after logging and throws nothing further. The pool thread
				// therefore returns normally, and the submitting caller, which has already moved
				// on, is not told of the failure.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// The body has no branches or loops. Every run writes the same 5 fields and 66 subfields
		/// in the same order, and only the type code and the starting number differ between runs.
		/// </summary>
		private void executePrivate( )
		{
		   // The status shows the incoming sequence number formatted in three characters with no
		   // decimals. It reports the value before any field of this run is numbered.
		   Gx_msg = StringUtil.Str( (decimal)(AV17DicNroSeq1), 3, 0);
		   // The message goes to this instance's context. In the submitted case that is the new
		   // instance's own context, not the submitter's.
		   context.StatusMessage( Gx_msg);
		   // Both counters start at zero on every run. The first increment of each one then lands
		   // on slot 0.
		   AV30i = 0;
		   AV31j = 0;
		   // Field 031, musical incipits: 20 subfields, taking subfield slots 1 to 20 of the
		   // running count AV31j.
		   AV30i = (short)(AV30i+1);
		   // Field numbers run on from the caller's value: with an incoming AV17DicNroSeq1 of 10,
		   // the five fields get 11, 12, 13, 14 and 15, and 15 is what goes back to the caller.
		   // The header must be written before its subfields, because each subfield copies the
		   // current AV17DicNroSeq1 as its link to the field.
		   AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
		   // Array slots are 0-based while the counters count from 1, so the index is the counter
		   // minus one.
		   AV20DicTipMat[AV30i-1] = AV18DicTip;
		   // The field arrays are indexed by AV30i alone. Only slots 0 to 4 are ever filled, one
		   // per header, and this first header fills slot 0.
		   AV13DicNro[AV30i-1] = AV17DicNroSeq1;
		   // Each of the five headers writes "N" here and "R" into AV10DicIndCam. Between headers,
		   // only the tag, the two names and the number differ.
		   AV9DicIndAti[AV30i-1] = "N";
		   // The tag is stored as a three-character string, so leading zeros such as the one in
		   // 031 are kept exactly as written.
		   AV14DicNroEti[AV30i-1] = "031";
		   // Each field carries two names. AV12DicNomRod holds the fuller form and AV11DicNomCam a
		   // shorter one, as with "Dados Matemáticos Cartográficos Codificados" and "Dados
		   // matem.cartog." for 034. For 075 the two strings are identical.
		   AV12DicNomRod[AV30i-1] = "Informações de Incipits Musicais";
		   AV11DicNomCam[AV30i-1] = "Incipits musicais";
		   AV10DicIndCam[AV30i-1] = "R";
		   // The display order of a field is set equal to its field number. Fields are therefore
		   // listed in the order they are registered here.
		   AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
		   // For the first subfield, AV31j goes from 0 to 1, so the entry lands in slot 0. The
		   // header above used AV30i, so the two counters never move each other.
		   AV31j = (short)(AV31j+1);
		   // The subfield sequence restarts at 1 for every field, while AV31j keeps counting
		   // across all fields. The pair (field number, subfield sequence) is therefore unique,
		   // but the sequence alone is not.
		   AV28DisNroSeq1 = 1;
		   // AV20DicTipMat is indexed by AV30i in headers and by AV31j in subfields, so its first
		   // five slots are written from both sides. Both sides write the same AV18DicTip, so the
		   // content does not depend on which write comes last.
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   // A subfield is tied to its field only by this copy of the field number. Any subfield
		   // written before the next field's increment at the following header would attach to the
		   // earlier field.
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   // The pair written into AV16DicNroSeq and AV27DisNroSeq places a subfield. For this
		   // first entry, with an incoming 10, the pair is (11, 1).
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   // Every subfield in all five fields gets "N" here, "S" in AV23DisIndRec, "N" in
		   // AV24DisIndRes and "NU" in AV29DisTipEnti. These four columns take no other value
		   // anywhere in this procedure.
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "a";
		   AV26DisNomSub[AV31j-1] = "Quantidade de obra";
		   // AV25DisIndSub is the only subfield flag that changes from entry to entry, and it
		   // takes just two values, "NR" and "R". In field 031, the codes d, q, s, t, u, y, z and
		   // 8 get "R" and the rest get "NR".
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   // The display order of a subfield equals its sequence within the field. Subfields
		   // therefore appear in the order of their blocks below, not in the order of their codes.
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   // Each later subfield first moves both the slot counter and the per-field sequence on
		   // by one. Their values after the step are the ones written, so the slot index is AV31j
		   // minus one.
		   AV31j = (short)(AV31j+1);
		   // Here both counters become 2. They agree only inside field 031. From 034 on they part:
		   // the first 034 subfield has AV31j at 21 but a sequence of 1.
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "b";
		   AV26DisNomSub[AV31j-1] = "Quantidade de movimento";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "c";
		   AV26DisNomSub[AV31j-1] = "Quantidade de trecho";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "d";
		   AV26DisNomSub[AV31j-1] = "Legenda ou título";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "e";
		   AV26DisNomSub[AV31j-1] = "Função";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "g";
		   AV26DisNomSub[AV31j-1] = "Clef";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "m";
		   AV26DisNomSub[AV31j-1] = "Voz/instrumento";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "n";
		   AV26DisNomSub[AV31j-1] = "Armadura de clave";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "o";
		   AV26DisNomSub[AV31j-1] = "Fórmula de compasso";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "p";
		   AV26DisNomSub[AV31j-1] = "Notação musical";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "q";
		   AV26DisNomSub[AV31j-1] = "Nota geral";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "r";
		   AV26DisNomSub[AV31j-1] = "Chave ou modo";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "s";
		   AV26DisNomSub[AV31j-1] = "Nota de validade codificada";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "t";
		   AV26DisNomSub[AV31j-1] = "Texto incipit";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "u";
		   AV26DisNomSub[AV31j-1] = "Uniform Resource Identifier";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "y";
		   AV26DisNomSub[AV31j-1] = "Link text";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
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
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   // Digit codes follow the letter codes in every block. This entry has sequence 18 and
		   // sits in slot 17, so its display order of 18 puts it after every letter code of the
		   // field.
		   AV21DisCodSub[AV31j-1] = "2";
		   AV26DisNomSub[AV31j-1] = "Código do sistema";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "6";
		   // A subfield with code "6" appears in fields 031, 034, 065 and 080, always named
		   // "Ligação" and always flagged "NR".
		   AV26DisNomSub[AV31j-1] = "Ligação";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "8";
		   // A subfield with code "8" and this name closes fields 031, 034, 065 and 080 and is
		   // always flagged "R". Field 075 has no such entry.
		   AV26DisNomSub[AV31j-1] = "Link de campo e número de sequência";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   // This is the last 031 subfield: AV31j and the sequence are both 20, and the entry goes
		   // into slot 19. The next subfield written, the first of 034, therefore starts at slot
		   // 20.
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   // Field 034, coded cartographic data: 22 subfields, taking slots 21 to 42. The field
		   // number is one above the 031 field's.
		   AV30i = (short)(AV30i+1);
		   AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
		   // AV30i is now 2, so this header fills slot 1. AV31j stays at 20 while the header is
		   // written.
		   AV20DicTipMat[AV30i-1] = AV18DicTip;
		   AV13DicNro[AV30i-1] = AV17DicNroSeq1;
		   AV9DicIndAti[AV30i-1] = "N";
		   AV14DicNroEti[AV30i-1] = "034";
		   AV12DicNomRod[AV30i-1] = "Dados Matemáticos Cartográficos Codificados";
		   AV11DicNomCam[AV30i-1] = "Dados matem.cartog.";
		   AV10DicIndCam[AV30i-1] = "R";
		   AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
		   // AV31j goes from 20 to 21, so the first 034 subfield lands in slot 20.
		   AV31j = (short)(AV31j+1);
		   // Without this reset, the 034 subfields would continue at 21, and their display order
		   // would follow on from the 031 field's instead of starting again.
		   AV28DisNroSeq1 = 1;
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   // The 034 subfields carry the 034 field's number, which is one above the 031 field's.
		   // With an incoming 10, that number is 12.
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "d";
		   AV26DisNomSub[AV31j-1] = "Coordenadas - longitude mais ocidental";
		   // In field 034, only s, t, 0, 1, 7 and 8 get "R". Every other code, this first one
		   // included, gets "NR".
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "e";
		   AV26DisNomSub[AV31j-1] = "Coordenadas - longitude mais oriental";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "f";
		   AV26DisNomSub[AV31j-1] = "Coordenadas - latitude mais ao norte";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "g";
		   AV26DisNomSub[AV31j-1] = "Coordenadas - latitude mais ao sul";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "j";
		   AV26DisNomSub[AV31j-1] = "Declinação - limite norte";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "k";
		   AV26DisNomSub[AV31j-1] = "Declinação - limite sul";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "m";
		   AV26DisNomSub[AV31j-1] = "Ascensão reta - limite leste";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "n";
		   AV26DisNomSub[AV31j-1] = "Ascensão reta - limite oeste";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "p";
		   AV26DisNomSub[AV31j-1] = "Equinócio";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "r";
		   AV26DisNomSub[AV31j-1] = "Distância da Terra";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "s";
		   AV26DisNomSub[AV31j-1] = "latitude do anel G";
		   // Code "s" is the eleventh subfield of 034, so its sequence is 11 and its slot is 20 +
		   // 11 − 1 = 30.
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "t";
		   AV26DisNomSub[AV31j-1] = "Longitude do anel G";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "x";
		   AV26DisNomSub[AV31j-1] = "Data de início";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "y";
		   AV26DisNomSub[AV31j-1] = "Data de término";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "z";
		   AV26DisNomSub[AV31j-1] = "Nome do corpo extraterrestre";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   // Code "0" has sequence 16 in field 034 and sits in slot 35. Entries with this code and
		   // name recur in fields 065, 075 and 080, always flagged "R".
		   AV21DisCodSub[AV31j-1] = "0";
		   AV26DisNomSub[AV31j-1] = "Nr.controle de registro de autoridade ou nr.padrão";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "1";
		   AV26DisNomSub[AV31j-1] = "URI de objeto do mundo real";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "2";
		   AV26DisNomSub[AV31j-1] = "Origem";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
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
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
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
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "7";
		   AV26DisNomSub[AV31j-1] = "Procedência dos dados";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "8";
		   AV26DisNomSub[AV31j-1] = "Link de campo e número de sequência";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   // This is the last 034 subfield, with sequence 22 in slot 41. It leaves AV31j at 42, so
		   // the next field's subfields start at slot 42.
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   // Field 065, other classification number: 11 subfields, taking slots 43 to 53.
		   AV30i = (short)(AV30i+1);
		   // With an incoming 10, the 065 field gets number 13. AV30i is 3, so this header fills
		   // slot 2.
		   AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
		   AV20DicTipMat[AV30i-1] = AV18DicTip;
		   AV13DicNro[AV30i-1] = AV17DicNroSeq1;
		   AV9DicIndAti[AV30i-1] = "N";
		   AV14DicNroEti[AV30i-1] = "065";
		   AV12DicNomRod[AV30i-1] = "Outro Número de Classificação";
		   AV11DicNomCam[AV30i-1] = "Outro nr.classific.";
		   AV10DicIndCam[AV30i-1] = "R";
		   AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
		   // AV31j goes from 42 to 43, so the first 065 subfield lands in slot 42. A 065 entry
		   // with sequence k goes to slot 41 + k.
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = 1;
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "a";
		   AV26DisNomSub[AV31j-1] = "Nr.classif. elemento-número único ou início interv.";
		   // In field 065, codes 0, 1, 5, 7 and 8 get "R", and a, b, c, 2 and 6 get "NR".
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "b";
		   AV26DisNomSub[AV31j-1] = "Nr.classificação número final do elemento do interv.";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "c";
		   AV26DisNomSub[AV31j-1] = "Termo explicativo";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "0";
		   AV26DisNomSub[AV31j-1] = "Nr.controle de registro de autoridade ou nr.padrão";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "0";
		   AV26DisNomSub[AV31j-1] = "Nr.controle de registro de autoridade ou nr.padrão";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "1";
		   AV26DisNomSub[AV31j-1] = "URI de objeto do mundo real";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "2";
		   AV26DisNomSub[AV31j-1] = "Origem do número";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   // Code "5" has sequence 8 in field 065, so it lands in slot 41 + 8 = 49.
		   AV21DisCodSub[AV31j-1] = "5";
		   AV26DisNomSub[AV31j-1] = "Instituição à qual o campo se aplica";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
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
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "7";
		   AV26DisNomSub[AV31j-1] = "Procedência dos dados";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "8";
		   AV26DisNomSub[AV31j-1] = "Link de campo e número de sequência";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   // This is the last 065 subfield, with sequence 11 in slot 52. It leaves AV31j at 53.
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   // Field 075, entity type: 5 subfields, taking slots 54 to 58.
		   AV30i = (short)(AV30i+1);
		   // With an incoming 10, the 075 field gets number 14. AV30i is 4, so this header fills
		   // slot 3.
		   AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
		   AV20DicTipMat[AV30i-1] = AV18DicTip;
		   AV13DicNro[AV30i-1] = AV17DicNroSeq1;
		   AV9DicIndAti[AV30i-1] = "N";
		   AV14DicNroEti[AV30i-1] = "075";
		   AV12DicNomRod[AV30i-1] = "Tipo de entidade";
		   AV11DicNomCam[AV30i-1] = "Tipo de entidade";
		   AV10DicIndCam[AV30i-1] = "R";
		   AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
		   // AV31j goes from 53 to 54, so the five 075 subfields take slots 53 to 57.
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = 1;
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "a";
		   AV26DisNomSub[AV31j-1] = "Tipo de termo da entidade";
		   // In field 075, every subfield except code "2" is flagged "R".
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "b";
		   AV26DisNomSub[AV31j-1] = "Tipo de código de entidade";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "0";
		   AV26DisNomSub[AV31j-1] = "Nr.controle de registro de autoridade ou nr.padrão";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "1";
		   AV26DisNomSub[AV31j-1] = "URI de objeto do mundo real";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "2";
		   AV26DisNomSub[AV31j-1] = "Origem";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   // This is the last 075 subfield, with sequence 5 in slot 57. It leaves AV31j at 58.
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   // Field 080, universal decimal classification: 8 subfields, taking slots 59 to 66. This
		   // is the last field, so its number is the value returned to the caller.
		   AV30i = (short)(AV30i+1);
		   // With an incoming 10, this field gets 15. AV30i is 5, so the header fills slot 4, and
		   // 5 is the field count passed on.
		   AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
		   AV20DicTipMat[AV30i-1] = AV18DicTip;
		   AV13DicNro[AV30i-1] = AV17DicNroSeq1;
		   AV9DicIndAti[AV30i-1] = "N";
		   AV14DicNroEti[AV30i-1] = "080";
		   AV12DicNomRod[AV30i-1] = "Número de Classificação Decimal Universal";
		   AV11DicNomCam[AV30i-1] = "CDU";
		   AV10DicIndCam[AV30i-1] = "R";
		   AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
		   // AV31j goes from 58 to 59, so the eight 080 subfields take slots 58 to 65.
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = 1;
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "a";
		   // The "a" subfield of 080 reuses the field's long name as its subfield name.
		   AV26DisNomSub[AV31j-1] = "Número de Classificação Decimal Universal";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "b";
		   AV26DisNomSub[AV31j-1] = "Número do item";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "x";
		   AV26DisNomSub[AV31j-1] = "Subdivisão auxiliar comum";
		   // In field 080, codes x, 0, 1 and 8 get "R", and a, b, 2 and 6 get "NR".
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "0";
		   AV26DisNomSub[AV31j-1] = "Nr.controle de registro de autoridade ou nr.padrão";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "1";
		   AV26DisNomSub[AV31j-1] = "URI de objeto do mundo real";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "2";
		   AV26DisNomSub[AV31j-1] = "Identificador de edição";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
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
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "8";
		   AV26DisNomSub[AV31j-1] = "Link de campo e número de sequência";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   // This final write has sequence 8 in slot 65. It leaves AV31j at 66 and AV30i at 5 for
		   // the call to pgsp177 that follows.
		   AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
		   // AV30i and AV31j go along as the number of filled entries: 5 fields and 20 + 22 + 11 +
		   // 5 + 8 = 66 subfields. Adding or removing a block changes these totals. The counters
		   // must stay in step with the arrays passed alongside them.
		   new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
		   // Runs as the last step of every execution path. It closes the connections only when
		   // this instance owns its context.
		   cleanup();
		}

		/// <summary>
		/// Called at the end of executePrivate. In a submitted run, it executes on the pool thread
		/// for the new instance.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only the instance that created its own context may close its connections. A shared
			// context belongs to the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// exitApplication is reached whatever IsMain holds, including when the context belongs
			// to the caller.
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Gx_msg is cleared here and set again at the start of executePrivate before it is
			// used.
			Gx_msg = "";
			// These arrays give room for 2000 subfields and the field arrays for 500 fields. One
			// run fills 5 fields and 66 subfields. Larger blocks would go past these sizes only if
			// the allocation here stays the same, and an index past the end throws
			// IndexOutOfRangeException.
			AV20DicTipMat = new string[2000] ;
			// The loop runs GX_I from 1 to 2000 and subtracts one, the same 1-based counting used
			// in executePrivate, so slots 0 through 1999 are all set.
			for ( GX_I = 1; (GX_I <= 2000) ; GX_I = (int)(GX_I+1) )
			{
				// Unwritten string slots hold "" rather than null. Entries beyond the filled
				// counts are then empty strings when the arrays are handed on.
				AV20DicTipMat[GX_I-1] = "";
			}
			AV13DicNro = new short[500] ;
			AV9DicIndAti = new string[500] ;
			// Same 1-based loop at the field size of 500, covering slots 0 through 499.
			for ( GX_I = 1; (GX_I <= 500) ; GX_I = (int)(GX_I+1) )
			{
				AV9DicIndAti[GX_I-1] = "";
			}
			AV14DicNroEti = new string[500] ;
			for ( GX_I = 1; (GX_I <= 500) ; GX_I = (int)(GX_I+1) )
			{
				AV14DicNroEti[GX_I-1] = "";
			}
			AV12DicNomRod = new string[500] ;
			for ( GX_I = 1; (GX_I <= 500) ; GX_I = (int)(GX_I+1) )
			{
				AV12DicNomRod[GX_I-1] = "";
			}
			AV11DicNomCam = new string[500] ;
			for ( GX_I = 1; (GX_I <= 500) ; GX_I = (int)(GX_I+1) )
			{
				AV11DicNomCam[GX_I-1] = "";
			}
			AV10DicIndCam = new string[500] ;
			for ( GX_I = 1; (GX_I <= 500) ; GX_I = (int)(GX_I+1) )
			{
				AV10DicIndCam[GX_I-1] = "";
			}
			AV15DicNroOrd = new short[500] ;
			// Numeric arrays are left at the default value of zero. Slots after the last filled
			// entry therefore read as zero.
			AV16DicNroSeq = new short[2000] ;
			AV27DisNroSeq = new short[2000] ;
			AV22DisIndAti = new string[2000] ;
			for ( GX_I = 1; (GX_I <= 2000) ; GX_I = (int)(GX_I+1) )
			{
				AV22DisIndAti[GX_I-1] = "";
			}
			AV21DisCodSub = new string[2000] ;
			for ( GX_I = 1; (GX_I <= 2000) ; GX_I = (int)(GX_I+1) )
			{
				AV21DisCodSub[GX_I-1] = "";
			}
			AV26DisNomSub = new string[2000] ;
			for ( GX_I = 1; (GX_I <= 2000) ; GX_I = (int)(GX_I+1) )
			{
				AV26DisNomSub[GX_I-1] = "";
			}
			AV25DisIndSub = new string[2000] ;
			for ( GX_I = 1; (GX_I <= 2000) ; GX_I = (int)(GX_I+1) )
			{
				AV25DisIndSub[GX_I-1] = "";
			}
			AV23DisIndRec = new string[2000] ;
			for ( GX_I = 1; (GX_I <= 2000) ; GX_I = (int)(GX_I+1) )
			{
				AV23DisIndRec[GX_I-1] = "";
			}
			AV24DisIndRes = new string[2000] ;
			for ( GX_I = 1; (GX_I <= 2000) ; GX_I = (int)(GX_I+1) )
			{
				AV24DisIndRes[GX_I-1] = "";
			}
			AV29DisTipEnti = new string[2000] ;
			for ( GX_I = 1; (GX_I <= 2000) ; GX_I = (int)(GX_I+1) )
			{
				AV29DisTipEnti[GX_I-1] = "";
			}
			AV34DisNroOrdem = new short[2000] ;
			// The context error code is cleared so that a value left over from an earlier call is
			// not reported by this run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV17DicNroSeq1 holds the last field number used. AV30i and AV31j count the fields and
		/// subfields filled so far. AV28DisNroSeq1 is the subfield sequence inside the current
		/// field.
		/// </summary>
		private short AV17DicNroSeq1 ;
		private short AV30i ;
		private short AV31j ;
		/// <summary>
		/// Field number by field slot. Only slots 0 to 4 are filled, so with an incoming 10 it
		/// holds 11 to 15 followed by zeros.
		/// </summary>
		private short[] AV13DicNro ;
		/// <summary>
		/// Display order by field slot. Every header writes the same value here as into AV13DicNro.
		/// </summary>
		private short[] AV15DicNroOrd ;
		private short AV28DisNroSeq1 ;
		/// <summary>
		/// For each subfield slot, the number of the field it belongs to. The 20 entries of 031
		/// share one value, the next 22 share the following value, and so on through 11, 5 and 8
		/// entries.
		/// </summary>
		private short[] AV16DicNroSeq ;
		/// <summary>
		/// Subfield sequence by slot. Across the 66 filled slots, it runs 1 to 20, 1 to 22, 1 to
		/// 11, 1 to 5 and 1 to 8.
		/// </summary>
		private short[] AV27DisNroSeq ;
		/// <summary>
		/// Holds the same value as AV27DisNroSeq in every slot written.
		/// </summary>
		private short[] AV34DisNroOrdem ;
		/// <summary>
		/// One loop index shared by every loop in initialize. It is read only inside those loops.
		/// </summary>
		private int GX_I ;
		/// <summary>
		/// The type code stamped on every entry. Nothing in executePrivate changes it.
		/// </summary>
		private string AV18DicTip ;
		/// <summary>
		/// Holds only the formatted incoming number, which is passed to StatusMessage at the start
		/// of a run.
		/// </summary>
		private string Gx_msg ;
		/// <summary>
		/// Sized 2000 like the subfield arrays, which leaves room for both its header and its
		/// subfield uses.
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
		/// Holds the latest number produced through executeUdp on this instance. It is 0 before the
		/// first call.
		/// </summary>
		private short aP1_DicNroSeq1 ;
	}

}
