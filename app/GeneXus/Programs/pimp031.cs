/*
 * Builds an origin code from a document number and a volume number: "F" followed by each number
 * zero-padded to six characters. execute stores the two inputs in fields, calls initialize and
 * then executePrivate, which formats the code and ends with cleanup, and finally copies the result
 * to the out argument. executeSubmit instead queues a new instance on a pool thread with its own
 * context.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pimp031 : GXProcedure
	{
		public pimp031( )
		{
			// Creating a fresh context makes this instance the owner, so cleanup closes its
			// connections.
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("EltaRix");
		}

		/// <summary>
		/// Sharing the caller's context sets IsMain to false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pimp031( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro ,
		                     int aP1_DvoNroVolume ,
		                     out string aP2_VncCodOrigem )
		{
			this.AV9DocNro = aP0_DocNro;
			this.AV13DvoNroVolume = aP1_DvoNroVolume;
			this.AV8VncCodOrigem = "" ;
			initialize();
			executePrivate();
			aP2_VncCodOrigem=this.AV8VncCodOrigem;
		}

		public string executeUdp( int aP0_DocNro ,
		                          int aP1_DvoNroVolume )
		{
			// The out target here is a field, so the code is returned from AV8VncCodOrigem
			// instead.
			execute(aP0_DocNro, aP1_DvoNroVolume, out aP2_VncCodOrigem);
			return AV8VncCodOrigem ;
		}

		public void executeSubmit( int aP0_DocNro ,
		                           int aP1_DvoNroVolume ,
		                           out string aP2_VncCodOrigem )
		{
			pimp031 objpimp031;
			objpimp031 = new pimp031();
			objpimp031.AV9DocNro = aP0_DocNro;
			objpimp031.AV13DvoNroVolume = aP1_DvoNroVolume;
			objpimp031.AV8VncCodOrigem = "" ;
			objpimp031.context.SetSubmitInitialConfig(context);
			objpimp031.initialize();
			// The queued copy computes its own code. The out value comes from this instance, which
			// was never executed.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpimp031);
			aP2_VncCodOrigem=this.AV8VncCodOrigem;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pimp031)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The error is logged and not rethrown, so a failure in the queued copy never
				// reaches the submitting caller.
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		private void executePrivate( )
		{
			// Str right-justifies the number in 6 characters, and the replace turns the leading
			// spaces into zeros. For example, 123 becomes "   123" and then "000123".
			AV11DocNroChar = StringUtil.Str( (decimal)(AV9DocNro), 6, 0);
			AV11DocNroChar = StringUtil.StringReplace( AV11DocNroChar, " ", "0");
			AV14DvoNroVolumeChar = StringUtil.Str( (decimal)(AV13DvoNroVolume), 6, 0);
			AV14DvoNroVolumeChar = StringUtil.StringReplace( AV14DvoNroVolumeChar, " ", "0");
			// The result is "F" plus two 6-character zero-padded fields. For example, DocNro 123
			// and volume 7 give "F000123000007", 13 characters in all.
			AV8VncCodOrigem = "F" + AV11DocNroChar + AV14DvoNroVolumeChar;
			// Both the direct and the queued path reach cleanup through this call.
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
			// Only working strings and the error code are reset, so inputs that execute stored
			// before this call survive.
			AV11DocNroChar = "";
			AV14DvoNroVolumeChar = "";
			context.Gx_err = 0;
		}

		private string AV8VncCodOrigem ;
		private string AV11DocNroChar ;
		private string AV14DvoNroVolumeChar ;
		private int AV9DocNro ;
		private int AV13DvoNroVolume ;
		private string aP2_VncCodOrigem ;
	}

}
