/*
 * Appends one main row and three subordinate rows, all tied to a caller-supplied type code, to a
 * set of parallel arrays, then passes those arrays and their filled-row counts to pgsp177. The
 * main row's number is the incoming sequence value plus one, and that new value is returned
 * through the same ref argument. Callers either call execute and wait, or use executeSubmit, which
 * fills a fresh instance and runs it on a thread-pool thread.
 */
using System;
using GeneXus.Data;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pgsp228 : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Standalone use: builds its own context and loads data stores, and IsMain makes cleanup
		/// close the connections.
		/// </summary>
		public pgsp228( ) {
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Use from another program: shares the caller's context, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pgsp228( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The ref values are copied into fields before initialize and executePrivate run, and
		/// copied back after, so the caller sees the incremented sequence.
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
		/// The sequence input is the aP1_DicNroSeq1 field, which starts at 0, so a first call
		/// returns 1; the call writes the new value back into that field.
		/// </summary>
		public short executeUdp( ref String aP0_DicTip )
		{
			execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
			return AV17DicNroSeq1 ;
		}

		/// <summary>
		/// The work runs asynchronously on a new instance with its own copies of the arguments, so
		/// the values copied back here are this instance's fields and do not wait for that work.
		/// </summary>
		public void executeSubmit( ref String aP0_DicTip ,
                                 ref short aP1_DicNroSeq1 )
		{
			pgsp228 objpgsp228;
			objpgsp228 = new pgsp228();
			objpgsp228.AV18DicTip = aP0_DicTip;
			objpgsp228.AV17DicNroSeq1 = aP1_DicNroSeq1;
			objpgsp228.context.SetSubmitInitialConfig(context);
			objpgsp228.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp228);
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgsp228)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Example: an incoming sequence of 41 makes main row number 42; the three subordinate rows
		/// get sequences 1, 2 and 3 and orders 1, 2 and 3, all pointing at 42.
		/// </summary>
		void executePrivate( )
		{
			// Row counters are 1-based, so each write uses index counter minus one.
			AV30i = 1;
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i-1] = AV18DicTip;
			AV13DicNro[AV30i-1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i-1] = "S";
			AV14DicNroEti[AV30i-1] = "092";
			AV12DicNomRod[AV30i-1] = "Relacionamento repositório digital OAI-PMH";
			AV11DicNomCam[AV30i-1] = "OAI-PMH";
			AV10DicIndCam[AV30i-1] = "NR";
			AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
			// The subordinate-row counter restarts at 1 and is raised before each following row,
			// ending at 3.
			AV31j = 1;
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j-1] = AV18DicTip;
			AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j-1] = "S";
			AV21DisCodSub[AV31j-1] = "a";
			AV26DisNomSub[AV31j-1] = "Identificador da coleção";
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
			AV26DisNomSub[AV31j-1] = "Identificador do item";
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
			AV26DisNomSub[AV31j-1] = "Manipulador do item (Handle)";
			AV25DisIndSub[AV31j-1] = "NR";
			AV23DisIndRec[AV31j-1] = "S";
			AV24DisIndRes[AV31j-1] = "N";
			AV29DisTipEnti[AV31j-1] = "NU";
			AV34DisNroOrdem[AV31j-1] = 3;
			// The arrays are passed together with AV30i (1) and AV31j (3), the number of filled
			// main and subordinate rows.
			new GeneXus.Programs.pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
			cleanup();
		}

		/// <summary>
		/// CloseOpenCursors is empty here, so only the IsMain connection close and exitApplication
		/// have an effect.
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
		/// Every string slot is set to an empty string so that unfilled rows are not null when the
		/// arrays are passed on; the short arrays keep their default of 0.
		/// </summary>
		public override void initialize( )
		{
			// Capacity is 2000 for the type-code and subordinate arrays and 500 for the other
			// main-row arrays; the type-code array is written with both the main and the
			// subordinate counters.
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
			// Clears any error state left in a shared context before the run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Holds the incoming sequence, then the incremented main row number that is returned.
		/// </summary>
		private short AV17DicNroSeq1 ;
		private short AV30i ;
		private short[] AV13DicNro ;
		private short[] AV15DicNroOrd ;
		private short AV31j ;
		private short AV28DisNroSeq1 ;
		private short[] AV16DicNroSeq ;
		private short[] AV27DisNroSeq ;
		private short[] AV34DisNroOrdem ;
		/// <summary>
		/// Loop index used only by initialize.
		/// </summary>
		private int GX_I ;
		private String AV18DicTip ;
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
		/// Has the same name as execute's first parameter, but that parameter hides it inside
		/// execute and executeSubmit.
		/// </summary>
		private String aP0_DicTip ;
		private short aP1_DicNroSeq1 ;
	}

}
