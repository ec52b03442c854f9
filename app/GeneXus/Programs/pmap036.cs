/*
 * Loads sixteen pairs of a three-digit code and a one-letter code, along with the type code "MNT",
 * into two parallel 500-slot arrays. It hands the arrays and the pair count to pmap041, then
 * cleans up. It runs either synchronously through execute, which needs initialize to create the
 * arrays before executePrivate fills them, or on a thread-pool thread through executeSubmit, which
 * builds and initializes a separate instance first.
 */
using System;
using System.Threading;
using System.Web;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;

namespace GeneXus.Programs {
	public class pmap036 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and owns its context and loads the data stores, so cleanup
		/// later closes its connections.
		/// </summary>
		public pmap036( )
		{
			context = (IGxContext)new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain stays false, so cleanup leaves that context's
		/// connections open.
		/// </summary>
		public pmap036( IGxContext context )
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

		public void executeSubmit( )
		{
			pmap036 objpmap036;
			// A separate instance keeps the queued work from sharing arrays with this one; it
			// copies this context's submit settings and is initialized on the calling thread
			// before being queued.
			objpmap036 = new pmap036();
			objpmap036.context.SetSubmitInitialConfig(context);
			objpmap036.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objpmap036);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmap036)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			AV12DicTip = "MNT";
			AV11i = 0;
			// AV11i is raised before each write and the slot is AV11i-1, so the first pair lands
			// at index 0. After the sixteenth pair AV11i is 16, the count passed on. Codes "245"
			// and "260" repeat with different letters, so only the pairs differ, not the codes.
			AV11i = (short)(AV11i+1);
			AV9DicNroEti[AV11i-1] = "020";
			AV10DisCodSub[AV11i-1] = "a";
			AV11i = (short)(AV11i+1);
			AV9DicNroEti[AV11i-1] = "041";
			AV10DisCodSub[AV11i-1] = "a";
			AV11i = (short)(AV11i+1);
			AV9DicNroEti[AV11i-1] = "080";
			AV10DisCodSub[AV11i-1] = "a";
			AV11i = (short)(AV11i+1);
			AV9DicNroEti[AV11i-1] = "082";
			AV10DisCodSub[AV11i-1] = "a";
			AV11i = (short)(AV11i+1);
			AV9DicNroEti[AV11i-1] = "090";
			AV10DisCodSub[AV11i-1] = "b";
			AV11i = (short)(AV11i+1);
			AV9DicNroEti[AV11i-1] = "100";
			AV10DisCodSub[AV11i-1] = "a";
			AV11i = (short)(AV11i+1);
			AV9DicNroEti[AV11i-1] = "245";
			AV10DisCodSub[AV11i-1] = "a";
			AV11i = (short)(AV11i+1);
			AV9DicNroEti[AV11i-1] = "245";
			AV10DisCodSub[AV11i-1] = "b";
			AV11i = (short)(AV11i+1);
			AV9DicNroEti[AV11i-1] = "250";
			AV10DisCodSub[AV11i-1] = "a";
			AV11i = (short)(AV11i+1);
			AV9DicNroEti[AV11i-1] = "260";
			AV10DisCodSub[AV11i-1] = "a";
			AV11i = (short)(AV11i+1);
			AV9DicNroEti[AV11i-1] = "260";
			AV10DisCodSub[AV11i-1] = "b";
			AV11i = (short)(AV11i+1);
			AV9DicNroEti[AV11i-1] = "260";
			AV10DisCodSub[AV11i-1] = "c";
			AV11i = (short)(AV11i+1);
			AV9DicNroEti[AV11i-1] = "300";
			AV10DisCodSub[AV11i-1] = "a";
			AV11i = (short)(AV11i+1);
			AV9DicNroEti[AV11i-1] = "500";
			AV10DisCodSub[AV11i-1] = "a";
			AV11i = (short)(AV11i+1);
			AV9DicNroEti[AV11i-1] = "650";
			AV10DisCodSub[AV11i-1] = "a";
			AV11i = (short)(AV11i+1);
			AV9DicNroEti[AV11i-1] = "700";
			AV10DisCodSub[AV11i-1] = "a";
			// All four arguments go by ref, so pmap041 can replace the arrays or the count seen
			// here afterwards.
			new pmap041(context ).execute( ref  AV12DicTip, ref  AV9DicNroEti, ref  AV10DisCodSub, ref  AV11i) ;
			cleanup();
		}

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

		public override void initialize( )
		{
			AV12DicTip = "";
			// 500 slots, well above the sixteen used; the 1-based loop sets each slot to "", so
			// unused entries are empty strings rather than null.
			AV9DicNroEti = new string[500];
			GX_I = 1;
			while ( GX_I <= 500 )
			{
				AV9DicNroEti[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV10DisCodSub = new string[500];
			GX_I = 1;
			while ( GX_I <= 500 )
			{
				AV10DisCodSub[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			context.Gx_err = 0;
		}

		private short AV11i ;
		private int GX_I ;
		private string AV12DicTip ;
		private string[] AV9DicNroEti ;
		private string[] AV10DisCodSub ;
	}

}
