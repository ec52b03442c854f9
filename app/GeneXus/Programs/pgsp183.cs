/*
 * Appends one fixed field definition, tag "091" with a single subfield "a", to a set of parallel
 * arrays and hands them all to pgsp177. The caller's sequence number is incremented by one and
 * used as both the new field's number and its order. The incremented value goes back through the
 * ref argument. initialize must run before executePrivate because it allocates the arrays that
 * executePrivate writes into. execute keeps that order, and executeSubmit calls initialize on a
 * fresh instance before queuing it.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pgsp183 : GXProcedure
	{
		/// <summary>
		/// Holds the last used field sequence number on input and the number given to the new field
		/// on output.
		/// </summary>
		private short AV17DicNroSeq1 ;
		public pgsp183( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context and marks the instance as not main, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pgsp183( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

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

		public short executeUdp( ref string aP0_DicTip )
		{
			execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
			return AV17DicNroSeq1 ;
		}

		/// <summary>
		/// The work runs on a separate instance with its own context, queued on the thread pool.
		/// The ref arguments are then reassigned from this instance's fields, so they do not carry
		/// the queued run's result.
		/// </summary>
		public void executeSubmit( ref string aP0_DicTip ,
								  ref short aP1_DicNroSeq1 )
		{
			pgsp183 objpgsp183;
			objpgsp183 = new pgsp183();
			objpgsp183.AV18DicTip = aP0_DicTip;
			objpgsp183.AV17DicNroSeq1 = aP1_DicNroSeq1;
			objpgsp183.context.SetSubmitInitialConfig(context);
			objpgsp183.initialize();
			ThreadPool.QueueUserWorkItem((WaitCallback)PropagateCulture(new WaitCallback(executePrivateCatch)), objpgsp183);
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Exceptions raised on the background thread are written to the event log and do not
		/// propagate.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp183)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// i and j are 1-based counts of field and subfield entries, and each slot index is the
			// count minus one. For example, if the caller passes 7, the field gets number and
			// order 8 and 8 is returned. The short cast wraps, so 32767 becomes -32768.
			AV30i = 1;
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "S";
			AV14DicNroEti[AV30i-1] = "091";
			AV12DicNomRod[AV30i-1] = "Relações entre documentos";
			AV11DicNomCam[AV30i-1] = "Relacionamentos";
			AV10DicIndCam[AV30i-1] = "NR";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			AV31j = 1;
			AV28DisNroSeq1 = 1;
			// The type array is shared by field and subfield entries, so slot 0 is written twice
			// with the same value.
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			// The subfield points back to its parent field through the incremented sequence
			// number, and its own subfield number starts at 1.
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Documento para agrupar reservas";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "AR";
			AV34DisNroOrdem[AV31j-1] = 1;
			// All arrays are passed by ref, together with the counts of entries just filled: i = 1
			// and j = 1.
			new pgsp177(context ).execute(  ref  AV20DicTipMat,  ref  AV13DicNro,  ref  AV9DicIndAti,  ref  AV11DicNomCam,  ref  AV12DicNomRod,  ref  AV14DicNroEti,  ref  AV10DicIndCam,  ref  AV15DicNroOrd,  ref  AV30i,  ref  AV16DicNroSeq,  ref  AV27DisNroSeq,  ref  AV22DisIndAti,  ref  AV26DisNomSub,  ref  AV21DisCodSub,  ref  AV25DisIndSub,  ref  AV23DisIndRec,  ref  AV24DisIndRes,  ref  AV29DisTipEnti,  ref  AV34DisNroOrdem,  ref  AV31j) ;
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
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
		/// The field arrays get 500 slots, and the type and subfield arrays get 2000. String arrays
		/// are filled with empty strings, while short arrays keep their zero defaults.
		/// </summary>
		public override void initialize( )
		{
			AV20DicTipMat = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV20DicTipMat[GX_I-1] = "";
			}
			AV13DicNro = new short[500] ;
			AV9DicIndAti = new string[500] ;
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
			context.Gx_err = 0;
		}

		private short AV30i ;
		private short[] AV13DicNro ;
		private short[] AV15DicNroOrd ;
		private short AV31j ;
		private short AV28DisNroSeq1 ;
		private short[] AV16DicNroSeq ;
		private short[] AV27DisNroSeq ;
		private short[] AV34DisNroOrdem ;
		private int GX_I ;
		private string AV18DicTip ;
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
		private short aP1_DicNroSeq1 ;
	}

}
