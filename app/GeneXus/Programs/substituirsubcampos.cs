/*
 * Forwards nine parameters to a procedure class that is loaded by name at run time, either on the
 * calling thread or on a pool thread. Both entry points store the parameters in the private fields
 * and call initialize. They then reach executePrivate, which packs the fields into an argument
 * array, makes the call, and runs cleanup. Whether cleanup closes the database connections depends
 * on which constructor built the instance.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	public class substituirsubcampos : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores, so IsMain is true and cleanup later
		/// closes the connections this instance opened.
		/// </summary>
		public substituirsubcampos( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public substituirsubcampos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the forwarded call on the current thread and returns only when it has finished.
		/// </summary>
		public void execute( string aP0_ParmTipDocumento ,
							 short aP1_ParmNroCampo ,
							 short aP2_ParmNroSubcampo ,
							 string aP3_ParmNroEtiqueta ,
							 string aP4_ParmCodSubcampo ,
							 string aP5_ParmValConteudoDe ,
							 string aP6_ParmValConteudoPara ,
							 string aP7_ParmTipProcessamento ,
							 string aP8_ParmTipComparacao )
		{
			this.AV2ParmTipDocumento = aP0_ParmTipDocumento;
			this.AV3ParmNroCampo = aP1_ParmNroCampo;
			this.AV4ParmNroSubcampo = aP2_ParmNroSubcampo;
			this.AV5ParmNroEtiqueta = aP3_ParmNroEtiqueta;
			this.AV6ParmCodSubcampo = aP4_ParmCodSubcampo;
			this.AV7ParmValConteudoDe = aP5_ParmValConteudoDe;
			this.AV8ParmValConteudoPara = aP6_ParmValConteudoPara;
			this.AV9ParmTipProcessamento = aP7_ParmTipProcessamento;
			this.AV10ParmTipComparacao = aP8_ParmTipComparacao;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies the parameters into a fresh instance that has its own context, because it is
		/// built with the parameterless constructor. That instance is then queued on the thread
		/// pool, so this method returns before the work runs and the caller gets no result or
		/// exception back.
		/// </summary>
		public void executeSubmit( string aP0_ParmTipDocumento ,
								   short aP1_ParmNroCampo ,
								   short aP2_ParmNroSubcampo ,
								   string aP3_ParmNroEtiqueta ,
								   string aP4_ParmCodSubcampo ,
								   string aP5_ParmValConteudoDe ,
								   string aP6_ParmValConteudoPara ,
								   string aP7_ParmTipProcessamento ,
								   string aP8_ParmTipComparacao )
		{
			substituirsubcampos objsubstituirsubcampos;
			objsubstituirsubcampos = new substituirsubcampos();
			objsubstituirsubcampos.AV2ParmTipDocumento = aP0_ParmTipDocumento;
			objsubstituirsubcampos.AV3ParmNroCampo = aP1_ParmNroCampo;
			objsubstituirsubcampos.AV4ParmNroSubcampo = aP2_ParmNroSubcampo;
			objsubstituirsubcampos.AV5ParmNroEtiqueta = aP3_ParmNroEtiqueta;
			objsubstituirsubcampos.AV6ParmCodSubcampo = aP4_ParmCodSubcampo;
			objsubstituirsubcampos.AV7ParmValConteudoDe = aP5_ParmValConteudoDe;
			objsubstituirsubcampos.AV8ParmValConteudoPara = aP6_ParmValConteudoPara;
			objsubstituirsubcampos.AV9ParmTipProcessamento = aP7_ParmTipProcessamento;
			objsubstituirsubcampos.AV10ParmTipComparacao = aP8_ParmTipComparacao;
			objsubstituirsubcampos.context.SetSubmitInitialConfig(context);
			objsubstituirsubcampos.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objsubstituirsubcampos);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((substituirsubcampos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			// The array order must match the nine parameters of the target's execute method, and
			// the casts keep the two numbers boxed as short.
			args = new Object[]{(string)AV2ParmTipDocumento,(short)AV3ParmNroCampo,(short)AV4ParmNroSubcampo,(string)AV5ParmNroEtiqueta,(string)AV6ParmCodSubcampo,(string)AV7ParmValConteudoDe,(string)AV8ParmValConteudoPara,(string)AV9ParmTipProcessamento,(string)AV10ParmTipComparacao} ;
			// The class is looked up by name, constructed with the shared context and its execute
			// method invoked with args, so a wrong name or signature shows up only when this runs.
			ClassLoader.Execute("asubstituirsubcampos","GeneXus.Programs","asubstituirsubcampos", new Object[] {context}, "execute", args);
			cleanup();
		}

		public  override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes that context's connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected  void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Resets the context error code before each run.
			context.Gx_err = 0;
		}

		private GeneXus.Data.IGxDataStore dsDefault;
		private Object[] args ;
		private short AV3ParmNroCampo ;
		private short AV4ParmNroSubcampo ;
		private string AV2ParmTipDocumento ;
		private string AV5ParmNroEtiqueta ;
		private string AV6ParmCodSubcampo ;
		private string AV7ParmValConteudoDe ;
		private string AV8ParmValConteudoPara ;
		private string AV9ParmTipProcessamento ;
		private string AV10ParmTipComparacao ;
	}

}
