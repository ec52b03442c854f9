/*
 * Computes a hash string for a text through SdtMD5.getstringmd5 and returns it as an out value or
 * as a return value. execute stores the input and calls initialize, which builds the SdtMD5
 * helper. It then calls executePrivate, which trims the text, hashes it and runs cleanup.
 * executeUdp wraps execute, and executeSubmit runs the same steps on a new instance queued to the
 * thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class retornacriptografiamd5 : GXProcedure
	{
		public retornacriptografiamd5( )
		{
			// When used standalone, it builds its own context and marks itself main, so cleanup
			// closes that context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornacriptografiamd5(IGxContext context)
		{
			// When called from another procedure, it shares the caller's context, and cleanup
			// leaves those connections open.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Texto ,
				out string aP1_TextoCriptografado )
		{
			this.AV8Texto = aP0_Texto;
			this.AV9TextoCriptografado = "" ;
			initialize();
			executePrivate();
			aP1_TextoCriptografado=this.AV9TextoCriptografado;
		}

		public string executeUdp( string aP0_Texto )
		{
			execute(aP0_Texto, out aP1_TextoCriptografado);
			return AV9TextoCriptografado ;
		}

		public void executeSubmit( string aP0_Texto ,
				out string aP1_TextoCriptografado )
		{
			retornacriptografiamd5 objretornacriptografiamd5;
			objretornacriptografiamd5 = new retornacriptografiamd5();
			objretornacriptografiamd5.AV8Texto = aP0_Texto;
			objretornacriptografiamd5.AV9TextoCriptografado = "" ;
			objretornacriptografiamd5.context.SetSubmitInitialConfig(context);
			objretornacriptografiamd5.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )) ,objretornacriptografiamd5);
			// This is assigned without waiting for the queued work, so the value comes from this
			// instance's own field and not from the worker's result.
			aP1_TextoCriptografado=this.AV9TextoCriptografado;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornacriptografiamd5)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV11TextoAuxiliar = AV8Texto;
			// Surrounding spaces are removed before hashing, so " abc " and "abc" give the same
			// result.
			AV9TextoCriptografado = AV10DataTypeMD5.getstringmd5( StringUtil.Trim( AV11TextoAuxiliar));
			cleanup();
		}

		public override void cleanup()
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV11TextoAuxiliar = "";
			AV10DataTypeMD5 = new SdtMD5(context);
			context.Gx_err = 0;
		}

		private string AV8Texto ;
		private string AV9TextoCriptografado ;
		private string AV11TextoAuxiliar ;
		private SdtMD5 AV10DataTypeMD5 ;
		private string aP1_TextoCriptografado ;
	}

}
