/*
 * Builds two header rows and their subentry rows in memory for a given type string, then passes
 * all of them to pgsp177 in one call. The header rows live in parallel 500-slot arrays indexed by
 * a 1-based counter i. The subentry rows live in parallel 2000-slot arrays indexed by a counter j
 * that keeps growing across both headers, so the second header's rows follow the first header's
 * rows. Each header takes the next number after the incoming sequence value, and that number is
 * also stamped on each of its subentries, which links them. execute runs initialize before the
 * body because the body writes into the arrays that initialize allocates, and it returns the last
 * number used through its ref parameter.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Security;
using System.Threading;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure with no database statements of its own: every row is built from literals in
	/// executePrivate, and only pgsp177 receives the result.
	/// </summary>
	public class pgsp135b : GXProcedure {
		/// <summary>
		/// Used when the procedure runs as the main program. It creates and owns a fresh context
		/// and loads the data stores into it, and IsMain = true tells cleanup to close that
		/// context's connections at the end.
		/// </summary>
		public pgsp135b( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another program calls this one. The caller's context is reused, and IsMain =
		/// false keeps cleanup from closing connections that the caller still needs.
		/// </summary>
		public pgsp135b( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the ref arguments into fields, runs initialize and then the body, and copies the
		/// fields back. Example: if aP1_DicNroSeq1 enters as 5, the headers get numbers 6 and 7,
		/// and 7 comes back. aP0_DicTip comes back unchanged because the body never reassigns
		/// AV18DicTip. Calling executePrivate without initialize first would fail, since the arrays
		/// would still be null.
		/// </summary>
		public void execute( ref String aP0_DicTip ,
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
		/// Starts from the instance field aP1_DicNroSeq1 rather than from a number the caller
		/// supplies. It returns the final sequence number, which is the same value execute writes
		/// back into that field.
		/// </summary>
		public short executeUdp( ref String aP0_DicTip )
		{
			execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
			return AV17DicNroSeq1 ;
		}

		/// <summary>
		/// Runs the body on a thread-pool thread using a separate instance with its own new
		/// context, and returns without waiting. The values written back into the ref arguments
		/// come from this instance's fields, which the queued work never touches. The caller
		/// therefore gets its own inputs back, not the numbers that the background run produces.
		/// </summary>
		public void executeSubmit( ref String aP0_DicTip ,
							   ref short aP1_DicNroSeq1 )
		{
			pgsp135b objpgsp135b;
			objpgsp135b = new pgsp135b();
			objpgsp135b.AV18DicTip = aP0_DicTip;
			objpgsp135b.AV17DicNroSeq1 = aP1_DicNroSeq1;
			objpgsp135b.context.SetSubmitInitialConfig(context);
			objpgsp135b.initialize();
			// The new instance is passed as the state object, so executePrivateCatch casts it back
			// and runs that instance's body, not this one's.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp135b);
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Thread-pool entry point. The only caller shown, executeSubmit, always passes a pgsp135b
		/// instance as stateInfo.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp135b)stateInfo).executePrivate();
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
			/* Using cursors, execute statements or business rules not associated to any transaction **/
			Gx_msg = StringUtil.Str( (decimal)(AV17DicNroSeq1), 3, 0);
			context.StatusMessage( Gx_msg);
			// i counts header rows starting at 1, so each header row is stored at slot i - 1.
			AV30i = 1;
			// The first header's number is one past the incoming value. The cast back to short
			// means 32767 + 1 wraps to -32768 in an unchecked context.
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			// AV20DicTipMat is written at header slots here and at subentry slots below. Both
			// writes store AV18DicTip, so a slot reached by both paths holds the same value either
			// way.
			AV20DicTipMat[AV30i - 1] = AV18DicTip;
			// The header's number is stored both as its identifier here and as its order value in
			// AV15DicNroOrd.
			AV13DicNro[AV30i - 1] = (short)(AV17DicNroSeq1);
			AV9DicIndAti[AV30i - 1] = "N";
			AV14DicNroEti[AV30i - 1] = "777";
			AV12DicNomRod[AV30i - 1] = "Entrada de publicado com";
			AV11DicNomCam[AV30i - 1] = "Ent.publicado com";
			AV10DicIndCam[AV30i - 1] = "R";
			AV15DicNroOrd[AV30i - 1] = (short)(AV17DicNroSeq1);
			// j counts subentry rows across all headers and is set to 1 only here. AV28DisNroSeq1
			// numbers the subentries within the current header.
			AV31j = 1;
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			// AV16DicNroSeq repeats the owning header's number on each subentry, and AV27DisNroSeq
			// gives the subentry's position within that header. Together they tie each subentry
			// row to its header row.
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			// AV22DisIndAti, AV23DisIndRec, AV24DisIndRes and AV29DisTipEnti get the same literals
			// on every subentry. AV21DisCodSub, AV26DisNomSub, AV25DisIndSub ("R" or "NR") and
			// AV34DisNroOrdem vary from row to row.
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "a";
			AV26DisNomSub[AV31j - 1] = "Título da entrada principal";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			// The order value is a literal that matches the row's position in this group, 1
			// through 19. Rows therefore keep the order in which they are written, which is why
			// code "i" comes before "h".
			AV34DisNroOrdem[AV31j - 1] = 1;
			// Both counters advance after each row, so the next block writes to a new slot. Within
			// the first header they stay equal, with j = AV28DisNroSeq1.
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "b";
			AV26DisNomSub[AV31j - 1] = "Edição";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "c";
			AV26DisNomSub[AV31j - 1] = "Informação qualificadora";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "d";
			AV26DisNomSub[AV31j - 1] = "Lugar, editor, e data de publicação";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 4;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "g";
			AV26DisNomSub[AV31j - 1] = "Informação de relação";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 5;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "i";
			AV26DisNomSub[AV31j - 1] = "Exibir texto";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 6;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "h";
			AV26DisNomSub[AV31j - 1] = "Descrição física";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 7;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "k";
			AV26DisNomSub[AV31j - 1] = "Dado de série para ítem relacionado";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 8;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "m";
			AV26DisNomSub[AV31j - 1] = "Detalhes específicos do material";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 9;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "n";
			AV26DisNomSub[AV31j - 1] = "Nota";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 10;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "o";
			AV26DisNomSub[AV31j - 1] = "Outro identificador de item";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 11;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "s";
			AV26DisNomSub[AV31j - 1] = "Título uniforme";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 12;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "t";
			AV26DisNomSub[AV31j - 1] = "Título";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 13;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "w";
			AV26DisNomSub[AV31j - 1] = "Número de controle do registro";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 14;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "x";
			AV26DisNomSub[AV31j - 1] = "ISSN- International Standard Serial Number";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 15;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "y";
			AV26DisNomSub[AV31j - 1] = "Designação CODEN";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 16;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			// Codes are not only letters: "6", "7" and "8" are stored as one-character strings
			// like the others.
			AV21DisCodSub[AV31j - 1] = "6";
			AV26DisNomSub[AV31j - 1] = "Ligação";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 17;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "7";
			AV26DisNomSub[AV31j - 1] = "Subcampo de controle";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 18;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "8";
			AV26DisNomSub[AV31j - 1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			// Last row of the first group, where j = 19 and AV28DisNroSeq1 = 19, so slots 0 to 18
			// are filled.
			AV34DisNroOrdem[AV31j - 1] = 19;
			// i becomes 2 for the second header, which goes to slot 1 of the header arrays.
			AV30i = (short)(AV30i+1);
			// The second header takes the next number. With an incoming 5, it becomes 7, and 7 is
			// what execute returns.
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i - 1] = AV18DicTip;
			AV13DicNro[AV30i - 1] = (short)(AV17DicNroSeq1);
			AV9DicIndAti[AV30i - 1] = "N";
			// The tag string in AV14DicNroEti is the main difference between the two header rows,
			// along with the texts in AV12DicNomRod and AV11DicNomCam.
			AV14DicNroEti[AV30i - 1] = "780";
			AV12DicNomRod[AV30i - 1] = "Entrada Anterior";
			AV11DicNomCam[AV30i - 1] = "Entrada Anterior";
			AV10DicIndCam[AV30i - 1] = "R";
			AV15DicNroOrd[AV30i - 1] = (short)(AV17DicNroSeq1);
			// j is advanced here and not reset, so the second group starts at j = 20 (slot 19),
			// right after the first group's 19 rows.
			AV31j = (short)(AV31j+1);
			// The per-header number restarts at 1. From here on, AV27DisNroSeq runs 1 to 22 while
			// j runs 20 to 41, so the two counters no longer match.
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "a";
			AV26DisNomSub[AV31j - 1] = "Título da entrada principal";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "b";
			AV26DisNomSub[AV31j - 1] = "Edição";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "c";
			AV26DisNomSub[AV31j - 1] = "Informação qualificadora";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "d";
			AV26DisNomSub[AV31j - 1] = "Lugar, editor, e data de publicação";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 4;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "g";
			AV26DisNomSub[AV31j - 1] = "Informação de relação";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 5;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "i";
			AV26DisNomSub[AV31j - 1] = "Exibir texto";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 6;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "h";
			AV26DisNomSub[AV31j - 1] = "Descrição física";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 7;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "k";
			AV26DisNomSub[AV31j - 1] = "Dado de série para ítem relacionado";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 8;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "m";
			AV26DisNomSub[AV31j - 1] = "Detalhes específicos do material";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 9;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "n";
			AV26DisNomSub[AV31j - 1] = "Nota";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 10;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "o";
			AV26DisNomSub[AV31j - 1] = "Outro identificador de item";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 11;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			// Code "r" appears only in this second group, and so do "u" and "z". This is why the
			// group has 22 rows instead of 19.
			AV21DisCodSub[AV31j - 1] = "r";
			AV26DisNomSub[AV31j - 1] = "Número de relatório";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 12;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "s";
			AV26DisNomSub[AV31j - 1] = "Título uniforme";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 13;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "t";
			AV26DisNomSub[AV31j - 1] = "Título";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 14;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "u";
			AV26DisNomSub[AV31j - 1] = "Standard Technical Report Number";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 15;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "w";
			AV26DisNomSub[AV31j - 1] = "Número de controle do registro";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 16;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "x";
			AV26DisNomSub[AV31j - 1] = "ISSN- International Standard Serial Number";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 17;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			// "z" takes order 18 and "y" takes order 19, again following the order in which the
			// rows are written rather than alphabetical order.
			AV21DisCodSub[AV31j - 1] = "z";
			AV26DisNomSub[AV31j - 1] = "ISBN- International Standard Book Number";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 18;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "y";
			AV26DisNomSub[AV31j - 1] = "Designação CODEN";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 19;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "6";
			AV26DisNomSub[AV31j - 1] = "Ligação";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 20;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "7";
			AV26DisNomSub[AV31j - 1] = "Subcampo de controle";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 21;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = (short)(AV17DicNroSeq1);
			AV27DisNroSeq[AV31j - 1] = (short)(AV28DisNroSeq1);
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "8";
			AV26DisNomSub[AV31j - 1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			// Last row of the second group, where j = 41 and AV28DisNroSeq1 = 22. In total, 2
			// header rows and 41 subentry rows are filled.
			AV34DisNroOrdem[AV31j - 1] = 22;
			// Passes every parallel array along with the fill counts i = 2 and j = 41, all by ref
			// and with the same context. The counts tell the callee how many slots hold data in
			// the 500- and 2000-slot arrays. AV17DicNroSeq1 is not passed, so the number returned
			// to the caller is always the one set in this body.
			new GeneXus.Programs.pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
			// cleanup runs inside the body, so the direct path through execute and the thread-pool
			// path both end with it.
			cleanup();
		}

		/// <summary>
		/// Closes this procedure's cursors, and closes connections only when IsMain is true. A
		/// procedure called with a shared context leaves that context open for its caller.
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
		/// The body opens no cursors of its own, so there is nothing to close here.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates fresh arrays on every call, so an instance that is reused does not carry rows
		/// from a previous run. String slots are filled with "" so that unused slots are empty
		/// strings rather than null, while short slots start at 0. The header arrays have 500 slots
		/// and the subentry arrays have 2000, of which the body uses 2 and 41.
		/// </summary>
		public override void initialize( )
		{
			Gx_msg = "";
			// Sized 2000 like the subentry arrays because it is indexed by j as well as by i.
			AV20DicTipMat = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV20DicTipMat[GX_I-1] = "";
			}
			GX_I = 1;
			AV13DicNro = new short[500] ;
			AV9DicIndAti = new string[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
			{
				AV9DicIndAti[GX_I-1] = "";
			}
			GX_I = 1;
			AV14DicNroEti = new string[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
			{
				AV14DicNroEti[GX_I-1] = "";
			}
			GX_I = 1;
			AV12DicNomRod = new string[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
			{
				AV12DicNomRod[GX_I-1] = "";
			}
			GX_I = 1;
			AV11DicNomCam = new string[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
			{
				AV11DicNomCam[GX_I-1] = "";
			}
			GX_I = 1;
			AV10DicIndCam = new string[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
			{
				AV10DicIndCam[GX_I-1] = "";
			}
			GX_I = 1;
			AV15DicNroOrd = new short[500] ;
			AV16DicNroSeq = new short[2000] ;
			AV27DisNroSeq = new short[2000] ;
			AV22DisIndAti = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV22DisIndAti[GX_I-1] = "";
			}
			GX_I = 1;
			AV21DisCodSub = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV21DisCodSub[GX_I-1] = "";
			}
			GX_I = 1;
			AV26DisNomSub = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV26DisNomSub[GX_I-1] = "";
			}
			GX_I = 1;
			AV25DisIndSub = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV25DisIndSub[GX_I-1] = "";
			}
			GX_I = 1;
			AV23DisIndRec = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV23DisIndRec[GX_I-1] = "";
			}
			GX_I = 1;
			AV24DisIndRes = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV24DisIndRes[GX_I-1] = "";
			}
			GX_I = 1;
			AV29DisTipEnti = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV29DisTipEnti[GX_I-1] = "";
			}
			GX_I = 1;
			AV34DisNroOrdem = new short[2000] ;
			// Clears any error code left on the context before the body runs.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Running header number, both input and output. It is incremented once per header before
		/// being stored.
		/// </summary>
		private short AV17DicNroSeq1 ;
		/// <summary>
		/// Number of header rows filled so far, 1-based, and passed on to pgsp177 as the header
		/// count.
		/// </summary>
		private short AV30i ;
		private short[] AV13DicNro ;
		private short[] AV15DicNroOrd ;
		/// <summary>
		/// Number of subentry rows filled across all headers, 1-based, and passed on as the
		/// subentry count.
		/// </summary>
		private short AV31j ;
		/// <summary>
		/// Position of a subentry within its current header, reset to 1 for each header.
		/// </summary>
		private short AV28DisNroSeq1 ;
		private short[] AV16DicNroSeq ;
		private short[] AV27DisNroSeq ;
		private short[] AV34DisNroOrdem ;
		private int GX_I ;
		private string AV18DicTip ;
		private string Gx_msg ;
		/// <summary>
		/// Shared by the header and subentry indexing, which is why it has 2000 slots.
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
		/// <summary>
		/// Used only by executeUdp as the argument passed through to execute, never as input from a
		/// caller.
		/// </summary>
		private string aP0_DicTip ;
		/// <summary>
		/// Starting sequence number for executeUdp. It is 0 unless an earlier call through
		/// executeUdp has written a value back into it.
		/// </summary>
		private short aP1_DicNroSeq1 ;
	}

}
