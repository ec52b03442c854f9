/*
 * Fills two parallel string arrays with 21 fixed pairs of three-digit codes and one-letter codes,
 * then hands them, the type code "TA1" and the entry count to pmap041. initialize must run first,
 * since it allocates the 500-slot arrays that executePrivate writes into. execute runs the work on
 * the calling thread. executeSubmit runs it on a thread-pool thread instead, using a fresh
 * instance.
 */
namespace GeneXus.Programs{using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
	public class pmap108:GXProcedure
	{
		/// <summary>
		/// A standalone instance builds its own context and loads the data stores. IsMain is set to
		/// true so that cleanup also closes that context's connections.
		/// </summary>
		public pmap108( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pmap108( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// A new instance copies this context's submit configuration and runs apart from the
		/// caller. Any exception is written to the event log rather than thrown back.
		/// </summary>
		public void executeSubmit( )
		{
			pmap108 pObj;
			pObj = new pmap108() ;
			pObj.context.SetSubmitInitialConfig(context);
			pObj.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),pObj);
		}

		private static void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmap108)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate()
		{
			AV12DicTip = "TA1";
			// AV8i is incremented before each write, and the pair lands at index AV8i-1. So the
			// arrays stay zero-based while AV8i holds the count, ending at 21.
			AV8i = 0;
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "041";
			AV13DisCodSub[AV8i-1] = "a";
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "080";
			AV13DisCodSub[AV8i-1] = "a";
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "082";
			AV13DisCodSub[AV8i-1] = "a";
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "090";
			AV13DisCodSub[AV8i-1] = "a";
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "090";
			AV13DisCodSub[AV8i-1] = "b";
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "100";
			AV13DisCodSub[AV8i-1] = "a";
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "245";
			AV13DisCodSub[AV8i-1] = "a";
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "245";
			AV13DisCodSub[AV8i-1] = "b";
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "260";
			AV13DisCodSub[AV8i-1] = "a";
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "260";
			AV13DisCodSub[AV8i-1] = "c";
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "300";
			AV13DisCodSub[AV8i-1] = "a";
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "500";
			AV13DisCodSub[AV8i-1] = "a";
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "502";
			AV13DisCodSub[AV8i-1] = "a";
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "502";
			AV13DisCodSub[AV8i-1] = "b";
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "502";
			AV13DisCodSub[AV8i-1] = "c";
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "502";
			AV13DisCodSub[AV8i-1] = "d";
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "502";
			AV13DisCodSub[AV8i-1] = "g";
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "520";
			AV13DisCodSub[AV8i-1] = "a";
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "650";
			AV13DisCodSub[AV8i-1] = "a";
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "700";
			AV13DisCodSub[AV8i-1] = "a";
			AV8i = (short)(AV8i+1);
			AV10DicNroEti[AV8i-1] = "856";
			AV13DisCodSub[AV8i-1] = "u";
			// All four arguments are passed by ref, so pmap041 may replace the values held here.
			new pmap041(context ).execute( ref  AV12DicTip, ref  AV10DicNroEti, ref  AV13DisCodSub, ref  AV8i) ;
			context.StatusMessage( " " );
			cleanup();
		}

		override public void cleanup( )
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

		public override void initialize( )
		{
			AV12DicTip = "";
			// Each array gets 500 slots, all set to empty strings, so slots past the 21 used
			// entries are empty rather than null.
			AV10DicNroEti = new string[500];
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV10DicNroEti[GX_I-1] = "";
			}
			AV13DisCodSub = new string[500];
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV13DisCodSub[GX_I-1] = "";
			}
			context.Gx_err = 0;
		}

		private short AV8i ;
		private int GX_I ;
		private string AV12DicTip ;
		private string[] AV10DicNroEti ;
		private string[] AV13DisCodSub ;
	}

}
