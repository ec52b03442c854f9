/*
 * Appends a fixed set of eight field definitions, with thirty-one subfield definitions under them,
 * to parallel arrays, and hands those arrays with their fill counts to pgsp177 by reference. The
 * fields are numbered one after another, starting just past a sequence value the caller supplies.
 * execute copies the ref arguments into instance fields, initialize allocates the arrays and sets
 * their string slots to blanks, and executePrivate fills them and runs cleanup. The final sequence
 * value is then copied back so the caller can continue numbering from it. executeSubmit does the
 * same work on a new instance queued to a thread pool thread. The arrays, counters and sequence
 * values are instance fields shared by these steps, so initialize must run before executePrivate.
 */
using System;
using System.Threading;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Each instance carries one run in its fields; the counters AV30i and AV31j start at zero only
	/// because a new instance's fields default to zero, since initialize does not set them.
	/// </summary>
	public class pgsp151 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context, loads the data stores and marks itself as
		/// main, so cleanup later closes the connections this context opened.
		/// </summary>
		public pgsp151( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
		/// shared connections open for the caller.
		/// </summary>
		public pgsp151( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run. For example, DicTip "X" with DicNroSeq1 10 produces field rows numbered
		/// 11 through 18, and the caller gets 18 back; DicTip comes back unchanged because
		/// executePrivate never writes it.
		/// </summary>
		public void execute( ref string aP0_DicTip ,
							 ref short aP1_DicNroSeq1 )
		{
			this.AV18DicTip = aP0_DicTip;
			this.AV17DicNroSeq1 = aP1_DicNroSeq1;
			// initialize must come before executePrivate, because it allocates every array that
			// executePrivate indexes into; without it the first store would hit a null array.
			initialize();
			executePrivate();
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Function-style wrapper whose start value is the aP1_DicNroSeq1 field, passed by ref;
		/// that field is zero on a new instance, so a first call returns 8, and execute writes the
		/// final value back into that field as well as returning it.
		/// </summary>
		public short executeUdp( ref string aP0_DicTip )
		{
			execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
			return AV17DicNroSeq1 ;
		}

		/// <summary>
		/// Asynchronous run on a new instance, which receives copies of both arguments and a submit
		/// configuration taken from this instance's context before it is initialized.
		/// </summary>
		public void executeSubmit( ref string aP0_DicTip ,
								   ref short aP1_DicNroSeq1 )
		{
			pgsp151 objpgsp151;
			objpgsp151 = new pgsp151();
			objpgsp151.AV18DicTip = aP0_DicTip;
			objpgsp151.AV17DicNroSeq1 = aP1_DicNroSeq1;
			objpgsp151.context.SetSubmitInitialConfig(context);
			objpgsp151.initialize();
			// The new instance goes to the pool thread as the callback state, and this call
			// returns without waiting for the work to finish.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp151);
			// The values written back come from this instance's fields, not from the queued
			// instance, so the caller sees none of the numbering done on the pool thread.
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Pool-thread entry point: casts the state object back to the instance that executeSubmit
		/// prepared and runs its fill.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp151)stateInfo).executePrivate();
			}
			catch  (Exception e)
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Fills the arrays in one repeated pattern. For each field it advances AV30i and the
		/// sequence and writes one field row. Then, for each of that field's subfields, it advances
		/// AV31j, numbers the subfield from 1 within its field, and links it to the field through
		/// AV16DicNroSeq. The counters are 1-based and their slots sit at index counter minus one.
		/// </summary>
		void executePrivate( )
		{
		   // Formats the incoming sequence value as a three-character number with no decimals and
		   // shows it as the status message before any numbering happens.
		   Gx_msg = StringUtil.Str( (decimal)(AV17DicNroSeq1), 3, 0) ;
		   context.StatusMessage( Gx_msg );

			// First field, label 667, with four subfields. The sequence is advanced in short
			// arithmetic, so a start of 32767 would wrap to -32768 under C#'s default unchecked
			// cast.
			AV30i++;
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			// AV20DicTipMat is written at both the field counter's index and the subfield
			// counter's index; both writes store AV18DicTip, so slots reached by both counters
			// hold the same value.
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "667";
			AV12DicNomRod[AV30i-1] = "Notas gerais não-públicas";
			AV11DicNomCam[AV30i-1] = "Notas gerais n.publ.";
			AV10DicIndCam[AV30i-1] = "R";
			// Display order equals the newly assigned sequence number; with a start of 10, this
			// first field gets both number and order 11.
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j++;
			// Subfield numbering restarts at 1 for each field, while AV31j keeps counting across
			// all fields.
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			// Links the subfield to its parent by the parent's sequence number, which stays fixed
			// until the next field block advances it.
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Notas gerais não públicas";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			// The ordinal is set as a literal in each block rather than copied from
			// AV28DisNroSeq1, although in every block here the two values match.
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j++;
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
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j++;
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
			AV31j++;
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
			// Second field, label 670, whose subfields a, b, 6 and 8 are numbered 1 to 4 under the
			// next sequence value.
			AV30i++;
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "670";
			AV12DicNomRod[AV30i-1] = "Fonte de pesquisa";
			AV11DicNomCam[AV30i-1] = "Fonte de pesquisa";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j++;
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Citação da fonte";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j++;
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "b";
			AV26DisNomSub[AV31j-1] = "Informação encontrada";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j++;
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
			AV31j++;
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
			// Third field, label 675, has only two subfields, and like 682 it carries "NR" in
			// AV10DicIndCam where the other fields carry "R".
			AV30i++;
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "675";
			AV12DicNomRod[AV30i-1] = "Fonte com pesquisa negativa";
			AV11DicNomCam[AV30i-1] = "Fonte pesq.negativa";
			AV10DicIndCam[AV30i-1] = "NR";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j++;
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Citação da fonte";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j++;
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
			AV34DisNroOrdem[AV31j-1] = 2;
			// Fourth field, label 678, with four subfields, the first two flagged "S" in
			// AV22DisIndAti.
			AV30i++;
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "678";
			AV12DicNomRod[AV30i-1] = "Dados biográficos ou históricos";
			AV11DicNomCam[AV30i-1] = "Dados biog.ou hist.";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j++;
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Dados biográficos ou históricos";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j++;
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "b";
			AV26DisNomSub[AV31j-1] = "Expansão";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j++;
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
			AV31j++;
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
			// Fifth field, label 680, is the only one with five subfields, so its last ordinal and
			// sequence number are 5.
			AV30i++;
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "680";
			AV12DicNomRod[AV30i-1] = "Notas gerais públicas";
			AV11DicNomCam[AV30i-1] = "Notas gerais públicas";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j++;
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Cabeçalho ou termo de subdivisão";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j++;
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "i";
			AV26DisNomSub[AV31j-1] = "Texto explicativo";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j++;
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
			AV31j++;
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
			AV31j++;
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
			// Sixth field, label 681, with four subfields whose first two are flagged "S".
			AV30i++;
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "681";
			AV12DicNomRod[AV30i-1] = "Notas sobre exemplos de assuntos";
			AV11DicNomCam[AV30i-1] = "Notas s/exemplos";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j++;
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Cabeçalho de assunto ou termo de subdivisão";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j++;
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "i";
			AV26DisNomSub[AV31j-1] = "Texto explicativo";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j++;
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
			AV31j++;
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
			// Seventh field, label 682, marked "NR" like 675, with four subfields.
			AV30i++;
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "682";
			AV12DicNomRod[AV30i-1] = "Informação de cabeçalho eliminado";
			AV11DicNomCam[AV30i-1] = "Inf.cabec.eliminado";
			AV10DicIndCam[AV30i-1] = "NR";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j++;
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Cabeçalho substituto";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j++;
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "i";
			AV26DisNomSub[AV31j-1] = "Texto explicativo";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j++;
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
			AV31j++;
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
			// Eighth and last field, label 688; when its block ends on a fresh instance, AV30i is
			// 8, AV31j is 31, and the sequence has advanced by 8 from its start.
			AV30i++;
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "688";
			AV12DicNomRod[AV30i-1] = "Nota da história da aplicação";
			AV11DicNomCam[AV30i-1] = "Nota história aplc";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j++;
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Nota da história da aplicação";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 1;
			AV31j++;
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "5";
			AV26DisNomSub[AV31j-1] = "Instituição a qual se aplica";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "N";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 2;
			AV31j++;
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
			AV31j++;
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
			// Passes every array together with the fill counts AV30i and AV31j, all by reference;
			// on a fresh instance the counts are 8 and 31, and the slots beyond them still hold
			// the blanks or zeros from initialize.
			new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
			// cleanup runs here, at the end of executePrivate, so submitted instances also run it
			// on the pool thread; an exception raised earlier skips it.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance created its own context, then
		/// calls exitApplication.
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
		/// Empty, because this procedure opens no cursors of its own.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates 500 slots for each field-row array and 2000 for each subfield-row array. Each
		/// loop runs GX_I from 1 to the size and writes index GX_I minus one, setting every string
		/// slot to "" so that unused slots read as empty strings rather than null. The short arrays
		/// keep C#'s default of zero.
		/// </summary>
		public override void initialize( )
		{
			Gx_msg = "";
			// Sized 2000 like the subfield arrays, because both the field counter and the subfield
			// counter index into it.
			AV20DicTipMat = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (short)(GX_I+1) )
			{
				AV20DicTipMat[GX_I-1] = "";
			}
			GX_I = 1 ;
			AV13DicNro = new short [500] ;
			AV9DicIndAti = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (short)(GX_I+1) )
			{
				AV9DicIndAti[GX_I-1] = "";
			}
			GX_I = 1 ;
			AV14DicNroEti = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (short)(GX_I+1) )
			{
				AV14DicNroEti[GX_I-1] = "";
			}
			GX_I = 1 ;
			AV12DicNomRod = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (short)(GX_I+1) )
			{
				AV12DicNomRod[GX_I-1] = "";
			}
			GX_I = 1 ;
			AV11DicNomCam = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (short)(GX_I+1) )
			{
				AV11DicNomCam[GX_I-1] = "";
			}
			GX_I = 1 ;
			AV10DicIndCam = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (short)(GX_I+1) )
			{
				AV10DicIndCam[GX_I-1] = "";
			}
			GX_I = 1 ;
			AV15DicNroOrd = new short [500] ;
			AV16DicNroSeq = new short [2000] ;
			AV27DisNroSeq = new short [2000] ;
			AV22DisIndAti = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (short)(GX_I+1) )
			{
				AV22DisIndAti[GX_I-1] = "";
			}
			GX_I = 1 ;
			AV21DisCodSub = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (short)(GX_I+1) )
			{
				AV21DisCodSub[GX_I-1] = "";
			}
			GX_I = 1 ;
			AV26DisNomSub = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (short)(GX_I+1) )
			{
				AV26DisNomSub[GX_I-1] = "";
			}
			GX_I = 1 ;
			AV25DisIndSub = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (short)(GX_I+1) )
			{
				AV25DisIndSub[GX_I-1] = "";
			}
			GX_I = 1 ;
			AV23DisIndRec = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (short)(GX_I+1) )
			{
				AV23DisIndRec[GX_I-1] = "";
			}
			GX_I = 1 ;
			AV24DisIndRes = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (short)(GX_I+1) )
			{
				AV24DisIndRes[GX_I-1] = "";
			}
			GX_I = 1 ;
			AV29DisTipEnti = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (short)(GX_I+1) )
			{
				AV29DisTipEnti[GX_I-1] = "";
			}
			GX_I = 1 ;
			AV34DisNroOrdem = new short [2000] ;
			// Clears the context's error code before the fill starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Type value copied into every row of AV20DicTipMat; the procedure never changes it.
		/// </summary>
		private string AV18DicTip ;
		private string Gx_msg ;
		/// <summary>
		/// Running sequence: the value passed in, advanced once per field, and returned to the
		/// caller.
		/// </summary>
		private short AV17DicNroSeq1 ;
		/// <summary>
		/// Number of field rows written so far, which is also the 1-based index of the last one.
		/// </summary>
		private short AV30i ;
		private short[] AV13DicNro ;
		private short[] AV15DicNroOrd ;
		/// <summary>
		/// Number of subfield rows written so far, counted across all fields.
		/// </summary>
		private short AV31j ;
		/// <summary>
		/// Subfield number within the current field, set back to 1 at the start of each field
		/// block.
		/// </summary>
		private short AV28DisNroSeq1 ;
		private short[] AV16DicNroSeq ;
		private short[] AV27DisNroSeq ;
		private short[] AV34DisNroOrdem ;
		/// <summary>
		/// Loop index used only by initialize.
		/// </summary>
		private int GX_I ;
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
		/// Inside execute and executeSubmit this field is hidden by the parameter of the same name.
		/// </summary>
		private string aP0_DicTip ;
		/// <summary>
		/// executeUdp passes this field by ref as the starting sequence, so it also receives the
		/// final value.
		/// </summary>
		private short aP1_DicNroSeq1 ;
	}

}
