/*
 * Runs the procedure loaded by name through ClassLoader, passing it a folder path and an encoding
 * value. execute runs it at once on this instance's context, while executeSubmit copies the two
 * values into a new instance and queues it on the thread pool, logging any exception. Every run
 * ends in cleanup, which closes connections only when the instance built its own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs{
	public class importarexemplaresprocedimento : GXProcedure
	{
		public importarexemplaresprocedimento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			if (context.GetDataStore("Default")!= null)
				dsDefault = context.GetDataStore("Default");
			// IsMain marks this instance as owner of the context it created, so cleanup closes its
			// connections.
			IsMain = true;
		}

		public importarexemplaresprocedimento( IGxContext context )
		{
			this.context = context;
			// The context belongs to the caller, so cleanup leaves its connections open.
			IsMain = false;
			if (context.GetDataStore("Default")!= null)
				dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_EndPastaArquivos ,
		                     string aP1_ValEncoding )
		{
			this.AV2EndPastaArquivos = aP0_EndPastaArquivos;
			this.AV3ValEncoding = aP1_ValEncoding;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_EndPastaArquivos ,
		                           string aP1_ValEncoding )
		{
			importarexemplaresprocedimento objimportarexemplaresprocedimento;
			objimportarexemplaresprocedimento = new importarexemplaresprocedimento();
			objimportarexemplaresprocedimento.AV2EndPastaArquivos = aP0_EndPastaArquivos;
			objimportarexemplaresprocedimento.AV3ValEncoding = aP1_ValEncoding;
			// The new instance has its own context, so the caller's settings are applied to it
			// before it runs on another thread.
			objimportarexemplaresprocedimento.context.SetSubmitInitialConfig(context);
			objimportarexemplaresprocedimento.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch)),objimportarexemplaresprocedimento);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((importarexemplaresprocedimento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures on the pool thread are only logged, so the caller of executeSubmit
				// never sees an exception.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			args = new Object[] {(string)AV2EndPastaArquivos,(string)AV3ValEncoding} ;
			// The target is found by name at run time, and args must match its execute parameters
			// in order: folder path first, encoding second.
			ClassLoader.Execute("aimportarexemplaresprocedimento","GeneXus.Programs","aimportarexemplaresprocedimento", new Object[] {context}, "execute", args);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV2EndPastaArquivos ;
		private string AV3ValEncoding ;
		private IGxDataStore dsDefault ;
		private Object[] args ;
	}
}
