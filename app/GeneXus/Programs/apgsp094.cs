/*
 * Returns a fixed build-description string to the caller through a by-reference parameter. The
 * execute method copies the argument in, initializes, and runs executePrivate, which overwrites
 * the value and calls cleanup, then copies it back out. executeUdp wraps this as a return value,
 * and executeSubmit runs a new instance on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class apgsp094 : GXProcedure
	{
		public apgsp094( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain stays false and cleanup leaves its connections
		/// open.
		/// </summary>
		public apgsp094( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_DscCompilacao )
		{
			this.AV8DscCompilacao = aP0_DscCompilacao;
			initialize();
			executePrivate();
			aP0_DscCompilacao=this.AV8DscCompilacao;
		}

		public string executeUdp( )
		{
			execute(ref aP0_DscCompilacao);
			return AV8DscCompilacao ;
		}

		public void executeSubmit( ref string aP0_DscCompilacao )
		{
			apgsp094 objapgsp094;
			objapgsp094 = new apgsp094();
			objapgsp094.AV8DscCompilacao = aP0_DscCompilacao;
			objapgsp094.context.SetSubmitInitialConfig(context);
			objapgsp094.initialize();
			// The queued instance writes only its own field, so the value copied back below is
			// this instance's, not the computed one.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapgsp094);
			aP0_DscCompilacao=this.AV8DscCompilacao;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apgsp094)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The incoming value is ignored and always replaced by this literal.
			AV8DscCompilacao = "25.2-23abr2024_11:30";
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built by the parameterless constructor owns its context and closes
			// its connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			this.exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV8DscCompilacao ;
		private string aP0_DscCompilacao ;
	}

}
