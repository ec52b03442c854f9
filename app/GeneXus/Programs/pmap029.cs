/*
 * Sends two fixed lists of tag numbers and subfield codes to pmap041, one for the type code "PPT"
 * and one for "APP". execute runs initialize first, which allocates and blanks the two parallel
 * 500-slot arrays. executePrivate then fills them pair by pair, calls pmap041, and refills them
 * for the second type. Both lists share the same arrays and counter.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public class pmap029 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context, and IsMain set to true lets cleanup
		/// close the connections.
		/// </summary>
		public pmap029( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Runs inside a caller's context. IsMain is false, so the caller keeps ownership of the
		/// open connections.
		/// </summary>
		public pmap029( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			// initialize must come first, because the arrays stay null until it allocates them.
			initialize();
			executePrivate();
		}

		/// <summary>
		/// This method should be used only to submit this procedure in background.
		/// </summary>
		public void executeSubmit(  )
		{
			pmap029 objpmap029;
			objpmap029 = new pmap029();
			objpmap029.context.SetSubmitInitialConfig(context);
			// The new instance is initialized before queuing, so the pool thread works on its own
			// arrays.
			objpmap029.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpmap029);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmap029)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV12DicTip = "PPT";
			//ConstructArray
			{
				// Each step raises AV8i and then writes slot AV8i-1. The first pair lands in slot
				// 0, and AV8i counts the pairs written.
				AV8i = 0;
				AV8i = (short)(AV8i+1);
				// AV10DicNroEti and AV13DisCodSub are parallel: slot k holds one tag and its
				// subfield, as in "260" with "b".
				AV10DicNroEti[AV8i-1] = "022";
				AV13DisCodSub[AV8i-1] = "a";
				AV8i = (short)(AV8i+1);
				AV10DicNroEti[AV8i-1] = "082";
				AV13DisCodSub[AV8i-1] = "a";
				AV8i = (short)(AV8i+1);
				AV10DicNroEti[AV8i-1] = "222";
				AV13DisCodSub[AV8i-1] = "a";
				AV8i = (short)(AV8i+1);
				AV10DicNroEti[AV8i-1] = "245";
				AV13DisCodSub[AV8i-1] = "a";
				AV8i = (short)(AV8i+1);
				AV10DicNroEti[AV8i-1] = "260";
				AV13DisCodSub[AV8i-1] = "a";
				AV8i = (short)(AV8i+1);
				AV10DicNroEti[AV8i-1] = "260";
				AV13DisCodSub[AV8i-1] = "b";
				AV8i = (short)(AV8i+1);
				AV10DicNroEti[AV8i-1] = "260";
				AV13DisCodSub[AV8i-1] = "c";
				AV8i = (short)(AV8i+1);
				AV10DicNroEti[AV8i-1] = "300";
				AV13DisCodSub[AV8i-1] = "a";
				AV8i = (short)(AV8i+1);
				AV10DicNroEti[AV8i-1] = "650";
				AV13DisCodSub[AV8i-1] = "a";
				AV8i = (short)(AV8i+1);
			}
			// All four values go by ref, so pmap041 can change the arrays and the counter.
			new pmap041(context ).execute( ref  AV12DicTip, ref  AV10DicNroEti, ref  AV13DisCodSub, ref  AV8i) ;
			AV12DicTip = "APP";
			//ConstructArray
			{
				// The counter is reset to 0 because the previous call received it by ref.
				AV8i = 0;
				AV8i = (short)(AV8i+1);
				AV10DicNroEti[AV8i-1] = "082";
				AV13DisCodSub[AV8i-1] = "a";
				AV8i = (short)(AV8i+1);
				AV10DicNroEti[AV8i-1] = "100";
				AV13DisCodSub[AV8i-1] = "a";
				AV8i = (short)(AV8i+1);
				AV10DicNroEti[AV8i-1] = "110";
				AV13DisCodSub[AV8i-1] = "a";
				AV8i = (short)(AV8i+1);
				AV10DicNroEti[AV8i-1] = "245";
				AV13DisCodSub[AV8i-1] = "a";
				AV8i = (short)(AV8i+1);
				AV10DicNroEti[AV8i-1] = "245";
				AV13DisCodSub[AV8i-1] = "b";
				AV8i = (short)(AV8i+1);
				AV10DicNroEti[AV8i-1] = "300";
				AV13DisCodSub[AV8i-1] = "a";
				AV8i = (short)(AV8i+1);
				AV10DicNroEti[AV8i-1] = "500";
				AV13DisCodSub[AV8i-1] = "a";
				AV8i = (short)(AV8i+1);
				AV10DicNroEti[AV8i-1] = "650";
				AV13DisCodSub[AV8i-1] = "a";
				AV8i = (short)(AV8i+1);
				AV10DicNroEti[AV8i-1] = "700";
				AV13DisCodSub[AV8i-1] = "a";
			}
			new pmap041(context ).execute( ref  AV12DicTip, ref  AV10DicNroEti, ref  AV13DisCodSub, ref  AV8i) ;
			context.StatusMessage( " ");
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this procedure owns its context.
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
			// Each array gets 500 slots, all set to empty strings, so unused slots are never null.
			AV10DicNroEti = new string[500] ;
			GX_I = 1;
			while ( GX_I <= 500 )
			{
				AV10DicNroEti[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV13DisCodSub = new string[500] ;
			GX_I = 1;
			while ( GX_I <= 500 )
			{
				AV13DisCodSub[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			// Clears the context's error code before the run.
			context.Gx_err = 0;
		}

		private short AV8i ;
		private int GX_I ;
		private string AV12DicTip ;
		private string[] AV10DicNroEti ;
		private string[] AV13DisCodSub ;
	}

}
