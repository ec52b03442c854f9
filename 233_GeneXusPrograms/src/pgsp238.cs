/*
 * Builds an in-memory batch of field rows and subfield rows for one dictionary type and passes all
 * of it, by ref, to pgsp177. executePrivate first calls pmap092 for tags 670 and 678 with code u.
 * When pmap092's second output is zero, it queues rows for subfield u, and for 670 also w. It then
 * takes a fresh field number from numerasequenciadicionario and queues three consecutive fields,
 * 672, 673 and 677, each followed by its subfields numbered from 1. Field rows fill the 500-slot
 * Dic arrays through counter AV30i, and subfield rows fill the 2000-slot Dis arrays through AV31j.
 * initialize must run before executePrivate because it allocates every array, and execute,
 * executeSubmit and executeUdp all see to that.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Each run keeps its whole state in instance fields, and execute calls initialize again before
	/// every run, so one instance can be reused for consecutive calls.
	/// </summary>
	public class pgsp238 : GXProcedure {
		/// <summary>
		/// Standalone entry point: it creates its own context, loads the data stores and sets
		/// IsMain, so cleanup will close this context's connections.
		/// </summary>
		public pgsp238( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves that context's
		/// connections open.
		/// </summary>
		public pgsp238( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the inputs into fields, reallocates the arrays, runs the work synchronously and
		/// then writes back through the ref parameter the last field number assigned, which is the
		/// one given to tag 677.
		/// </summary>
		public void execute( String aP0_DicTip ,
                           ref short aP1_DicNroSeq1 )
		{
			this.AV18DicTip = aP0_DicTip;
			this.AV17DicNroSeq1 = aP1_DicNroSeq1;
			initialize();
			executePrivate();
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Passes the private field aP1_DicNroSeq1 as the ref argument. It starts at 0, and because
		/// execute writes the result into it, it then holds the previous call's result, which only
		/// affects the status message.
		/// </summary>
		public short executeUdp( String aP0_DicTip )
		{
			execute(aP0_DicTip, ref  aP1_DicNroSeq1);
			return AV17DicNroSeq1 ;
		}

		/// <summary>
		/// Runs the same work on a thread pool thread, in a new instance built with the
		/// parameterless constructor, so that instance has its own context and IsMain set.
		/// </summary>
		public void executeSubmit( String aP0_DicTip ,
                                   ref short aP1_DicNroSeq1 )
		{
			pgsp238 objpgsp238;
			objpgsp238 = new pgsp238();
			objpgsp238.AV18DicTip = aP0_DicTip;
			objpgsp238.AV17DicNroSeq1 = aP1_DicNroSeq1;
			// SetSubmitInitialConfig receives this instance's context before the new instance is
			// initialized, so the new instance's arrays are allocated before it is queued.
			objpgsp238.context.SetSubmitInitialConfig(context);
			objpgsp238.initialize();
			// The new instance is the state object that executePrivateCatch casts back and runs;
			// PropagateCulture wraps the callback before it is queued.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp238);
			// This reads this instance's AV17DicNroSeq1, which the queued run never touches, and
			// the method returns without waiting for the background work.
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Runs on a pool thread. The exception is written to the event log and not rethrown, since
		/// an exception left unhandled on a pool thread would end the whole process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp238)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		/// <summary>
		/// Queues every row in a fixed order, hands the arrays to pgsp177 and then calls cleanup
		/// itself, so callers of execute never call cleanup.
		/// </summary>
		void executePrivate( )
		{
			// The status message shows the incoming number through StringUtil.Str with length 3
			// and no decimals; after this line the incoming value is never read again.
			Gx_msg = StringUtil.Str( (decimal)(AV17DicNroSeq1), 3, 0);
			context.StatusMessage( Gx_msg);
			// Both counters are incremented before each write, so the slot is always the 1-based
			// counter minus one. AV30i counts field rows and AV31j counts subfield rows.
			AV30i = 0;
			AV31j = 0;
			// pmap092 overwrites AV17DicNroSeq1, so any row queued in the block below is linked to
			// the field number returned for tag 670. A zero in AV28DisNroSeq1 is what triggers
			// that block.
			new pmap092(context ).execute(  AV18DicTip,  "670",  "u", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				// numerasequenciasubcampo yields a subfield number for that field, and the next
				// line adds one. For example, a return of 4 gives u the number 5, and the second
				// row, w, gets 6.
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				// AV20DicTipMat is shared: subfield rows write it at AV31j and field rows at
				// AV30i, so early slots can be written by both. Each write stores the current
				// AV18DicTip.
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "u";
				AV26DisNomSub[AV31j-1] = "Identificador Uniforme de Recursos";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				// The order number is always a copy of the subfield number, here and in every
				// later row.
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
				AV31j = (short)(AV31j+1);
				AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "w";
				AV26DisNomSub[AV31j-1] = "Número de controle de registro bibliográfico";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			}
			// Same check for tag 678. AV17DicNroSeq1 is overwritten again, so a row queued here
			// links to the field number returned for 678.
			new pmap092(context ).execute(  AV18DicTip,  "678",  "u", out  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
			if ( AV28DisNroSeq1 == 0 )
			{
				AV31j = (short)(AV31j+1);
				// Here the returned subfield number is stored as returned, and this branch adds a
				// single row.
				new numerasequenciasubcampo(context ).execute(  AV18DicTip,  AV17DicNroSeq1, out  AV28DisNroSeq1) ;
				AV20DicTipMat[AV31j-1] = AV18DicTip;
				AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
				AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
				AV22DisIndAti[AV31j-1] = "N";
				AV21DisCodSub[AV31j-1] = "u";
				AV26DisNomSub[AV31j-1] = "Identificador Uniforme de Recursos";
				AV25DisIndSub[AV31j-1] = "R";
				AV23DisIndRec[AV31j-1] = "S";
				AV24DisIndRes[AV31j-1] = "N";
				AV29DisTipEnti[AV31j-1] = "NU";
				AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			}
			// AV18DicTip is passed by ref, and every later row copies whatever value it holds
			// after this call. The fresh field number replaces the numbers returned by pmap092.
			new numerasequenciadicionario(context ).execute( ref  AV18DicTip, out  AV35DicNroSequencia) ;
			AV17DicNroSeq1 = AV35DicNroSequencia;
			AV30i = (short)(AV30i+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			// The field number and the order number get the same value for each of the three new
			// fields.
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "672";
			AV12DicNomRod[AV30i-1] = "Título";
			AV11DicNomCam[AV30i-1] = "Título";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			// Subfield numbering restarts for each new field. Resetting to 0 and incrementing
			// before each row gives a=1, b=2, f=3 and so on, up to 8=11 for the eleven subfields
			// of 672.
			AV28DisNroSeq1 = 0;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Título";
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
			AV26DisNomSub[AV31j-1] = "Restante do título";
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
			AV26DisNomSub[AV31j-1] = "Data";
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
			AV21DisCodSub[AV31j-1] = "i";
			AV26DisNomSub[AV31j-1] = "Informações de relacionamento";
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
			AV21DisCodSub[AV31j-1] = "w";
			AV26DisNomSub[AV31j-1] = "Número controle de registro bibliográfico";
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
			AV26DisNomSub[AV31j-1] = "Número controle de registro ou número padrão";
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
			AV26DisNomSub[AV31j-1] = "URI do objeto do mundo real";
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
			AV21DisCodSub[AV31j-1] = "4";
			AV26DisNomSub[AV31j-1] = "Relacionamento";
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
			AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			// Field 673 takes the next consecutive number. For example, if
			// numerasequenciadicionario returned 40, then 672 gets 40, 673 gets 41 and 677 gets
			// 42, and 42 is also the value execute hands back.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "673";
			AV12DicNomRod[AV30i-1] = "Título Não Vinculado à Entidade";
			AV11DicNomCam[AV30i-1] = "Título não vinculado";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			// The reset gives 673's eight subfields, a through 7, the numbers 1 to 8.
			AV28DisNroSeq1 = 0;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Título";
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
			AV26DisNomSub[AV31j-1] = "Restante do título";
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
			AV26DisNomSub[AV31j-1] = "Data";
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
			AV21DisCodSub[AV31j-1] = "w";
			AV26DisNomSub[AV31j-1] = "Número controle de registro bibliográfico";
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
			AV26DisNomSub[AV31j-1] = "Número controle de registro ou número padrão";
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
			AV26DisNomSub[AV31j-1] = "URI do objeto do mundo real";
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
			// Field 677 takes the third consecutive number and is the last field row, so AV30i
			// ends at 3.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "N";
			AV14DicNroEti[AV30i-1] = "677";
			AV12DicNomRod[AV30i-1] = "Definição";
			AV11DicNomCam[AV30i-1] = "Definição";
			AV10DicIndCam[AV30i-1] = "R";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			// The five subfields of 677, a, u, v, 5 and 7, are numbered 1 to 5.
			AV28DisNroSeq1 = 0;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "N";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Definição";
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
			AV26DisNomSub[AV31j-1] = "Identificador Uniforme de Recursos";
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
			AV21DisCodSub[AV31j-1] = "v";
			AV26DisNomSub[AV31j-1] = "Fonte de definição";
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
			AV21DisCodSub[AV31j-1] = "7";
			AV26DisNomSub[AV31j-1] = "Procedência dos dados";
			AV25DisIndSub[AV31j-1] = "R";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = AV28DisNroSeq1;
			// Every array and both counters go by ref, so pgsp177 can read and change all of them.
			// The arrays are far larger than the rows used, so AV30i (3) and AV31j (24, plus up to
			// three rows from the 670 and 678 checks) mark how many leading slots are filled.
			new pgsp177(context ).execute(  ref AV20DicTipMat,  ref AV13DicNro,  ref AV9DicIndAti,  ref AV11DicNomCam,  ref AV12DicNomRod,  ref AV14DicNroEti,  ref AV10DicIndCam,  ref AV15DicNroOrd,  ref AV30i,  ref AV16DicNroSeq,  ref AV27DisNroSeq,  ref AV22DisIndAti,  ref AV26DisNomSub,  ref AV21DisCodSub,  ref AV25DisIndSub,  ref AV23DisIndRec,  ref AV24DisIndRes,  ref AV29DisTipEnti,  ref AV34DisNroOrdem,  ref AV31j) ;
			// On the submitted path, this runs on the pool thread against the new instance, which
			// owns its context.
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context, and
		/// exitApplication is called in either case.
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
		/// The shown code opens no cursors, so there is nothing to close.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Reallocates every array on each run, so rows from an earlier call on the same instance
		/// are discarded. The short arrays start at zero by C# default, and only the string arrays
		/// need filling.
		/// </summary>
		public override void initialize( )
		{
			Gx_msg = "";
			AV20DicTipMat = new String[2000] ;
			// GeneXus-style 1-based loop: slot GX_I-1 gets an empty string, so no string slot is
			// left null.
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV20DicTipMat[GX_I-1] = "";
			}
			// The per-subfield arrays have 2000 slots each and are indexed by AV31j-1.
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
			// The per-field arrays have 500 slots each and are indexed by AV30i-1.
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
			// Clears the context's error code before the run starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Carries the ref argument in, then the pmap092 outputs, and finally the last new field
		/// number back out.
		/// </summary>
		private short AV17DicNroSeq1 ;
		private short AV30i ;
		private short AV31j ;
		/// <summary>
		/// Current subfield number within the field being queued.
		/// </summary>
		private short AV28DisNroSeq1 ;
		/// <summary>
		/// Indexed by AV31j-1: the parent field number of each subfield row, then its subfield
		/// number, then its order number.
		/// </summary>
		private short[] AV16DicNroSeq ;
		private short[] AV27DisNroSeq ;
		private short[] AV34DisNroOrdem ;
		/// <summary>
		/// The fresh field number from numerasequenciadicionario, used as the number for 672.
		/// </summary>
		private short AV35DicNroSequencia ;
		/// <summary>
		/// Indexed by AV30i-1: the field number and the order number of each field row.
		/// </summary>
		private short[] AV13DicNro ;
		private short[] AV15DicNroOrd ;
		private int GX_I ;
		private String AV18DicTip ;
		private String Gx_msg ;
		/// <summary>
		/// Type column shared by field rows and subfield rows; see the note where it is first
		/// written.
		/// </summary>
		private String[] AV20DicTipMat ;
		private String[] AV22DisIndAti ;
		private String[] AV21DisCodSub ;
		private String[] AV26DisNomSub ;
		private String[] AV25DisIndSub ;
		private String[] AV23DisIndRec ;
		private String[] AV24DisIndRes ;
		private String[] AV29DisTipEnti ;
		private String[] AV9DicIndAti ;
		private String[] AV14DicNroEti ;
		private String[] AV12DicNomRod ;
		private String[] AV11DicNomCam ;
		private String[] AV10DicIndCam ;
		/// <summary>
		/// Backing variable for executeUdp's ref argument; it keeps the result of the previous
		/// call.
		/// </summary>
		private short aP1_DicNroSeq1 ;
	}

}
