/*
 * Passes eight values to the procedure lorvevex032, which is loaded by name at run time, and
 * copies the values it leaves in the shared argument array back into this object's fields. execute
 * runs the call on the current thread and hands the results back through its ref parameters.
 * executeUdp does the same but returns only the analysis date. executeSubmit runs the work on a
 * new instance on a thread-pool thread. Every path calls initialize before executePrivate, and
 * executePrivate ends by calling cleanup.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Metadata;
using GeneXus.Application;
namespace GeneXus.Programs{
	public class rimr032 : GXProcedure {
		/// <summary>
		/// Builds its own context and data stores, and sets IsMain so that cleanup closes this
		/// context's connections.
		/// </summary>
		public rimr032( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context, so IsMain stays false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public rimr032( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_TipSelecaoRegistros ,
							 ref DateTime aP1_SlcDatIni ,
							 ref DateTime aP2_SlcDatFim ,
							 ref int aP3_SlcNroIni ,
							 ref int aP4_SlcNroFim ,
							 ref int aP5_ForCodSele ,
							 ref string aP6_IndInformaWeb ,
							 ref DateTime aP7_DatAnalise )
		{
			this.AV2TipSelecaoRegistros = aP0_TipSelecaoRegistros;
			this.AV3SlcDatIni = aP1_SlcDatIni;
			this.AV4SlcDatFim = aP2_SlcDatFim;
			this.AV5SlcNroIni = aP3_SlcNroIni;
			this.AV6SlcNroFim = aP4_SlcNroFim;
			this.AV7ForCodSele = aP5_ForCodSele;
			this.AV8IndInformaWeb = aP6_IndInformaWeb;
			this.AV9DatAnalise = aP7_DatAnalise;
			initialize();
			executePrivate();
			// The ref parameters receive the values as lorvevex032 left them, or the values sent
			// in if the array was not read back.
			aP0_TipSelecaoRegistros=this.AV2TipSelecaoRegistros;
			aP1_SlcDatIni=this.AV3SlcDatIni;
			aP2_SlcDatFim=this.AV4SlcDatFim;
			aP3_SlcNroIni=this.AV5SlcNroIni;
			aP4_SlcNroFim=this.AV6SlcNroFim;
			aP5_ForCodSele=this.AV7ForCodSele;
			aP6_IndInformaWeb=this.AV8IndInformaWeb;
			aP7_DatAnalise=this.AV9DatAnalise;
		}

		public DateTime executeUdp( ref string aP0_TipSelecaoRegistros ,
								   ref DateTime aP1_SlcDatIni ,
								   ref DateTime aP2_SlcDatFim ,
								   ref int aP3_SlcNroIni ,
								   ref int aP4_SlcNroFim ,
								   ref int aP5_ForCodSele ,
								   ref string aP6_IndInformaWeb )
		{
			// The last argument is the private field aP7_DatAnalise, not a parameter, and execute
			// writes the result back into it. The first call sends a default DateTime, and each
			// later call sends the previous result.
			execute(ref aP0_TipSelecaoRegistros, ref aP1_SlcDatIni, ref aP2_SlcDatFim, ref aP3_SlcNroIni, ref aP4_SlcNroFim, ref aP5_ForCodSele, ref aP6_IndInformaWeb, ref aP7_DatAnalise);
			return AV9DatAnalise ;
		}

		public void executeSubmit( ref string aP0_TipSelecaoRegistros ,
								  ref DateTime aP1_SlcDatIni ,
								  ref DateTime aP2_SlcDatFim ,
								  ref int aP3_SlcNroIni ,
								  ref int aP4_SlcNroFim ,
								  ref int aP5_ForCodSele ,
								  ref string aP6_IndInformaWeb ,
								  ref DateTime aP7_DatAnalise )
		{
			rimr032 objrimr032;
			objrimr032 = new rimr032();
			objrimr032.AV2TipSelecaoRegistros = aP0_TipSelecaoRegistros;
			objrimr032.AV3SlcDatIni = aP1_SlcDatIni;
			objrimr032.AV4SlcDatFim = aP2_SlcDatFim;
			objrimr032.AV5SlcNroIni = aP3_SlcNroIni;
			objrimr032.AV6SlcNroFim = aP4_SlcNroFim;
			objrimr032.AV7ForCodSele = aP5_ForCodSele;
			objrimr032.AV8IndInformaWeb = aP6_IndInformaWeb;
			objrimr032.AV9DatAnalise = aP7_DatAnalise;
			// The worker was built with the parameterless constructor, so it owns its context and
			// closes its own connections in cleanup.
			objrimr032.context.SetSubmitInitialConfig(context);
			objrimr032.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrimr032);
			// These values come from this instance's fields, not the worker's. The call returns as
			// soon as the work is queued, so the caller gets back what it sent rather than the
			// background results.
			aP0_TipSelecaoRegistros=this.AV2TipSelecaoRegistros;
			aP1_SlcDatIni=this.AV3SlcDatIni;
			aP2_SlcDatFim=this.AV4SlcDatFim;
			aP3_SlcNroIni=this.AV5SlcNroIni;
			aP4_SlcNroFim=this.AV6SlcNroFim;
			aP5_ForCodSele=this.AV7ForCodSele;
			aP6_IndInformaWeb=this.AV8IndInformaWeb;
			aP7_DatAnalise=this.AV9DatAnalise;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rimr032)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Element order must match lorvevex032's execute parameters; the callee's ref results
			// come back through this array.
			this.args = new Object[] {(string)(AV2TipSelecaoRegistros),(DateTime)(AV3SlcDatIni),(DateTime)(AV4SlcDatFim),(int)(AV5SlcNroIni),(int)(AV6SlcNroFim),(int)(AV7ForCodSele),(string)(AV8IndInformaWeb),(DateTime)(AV9DatAnalise)} ;
			// The target is loaded by name at run time, so renaming lorvevex032 or changing its
			// execute parameters breaks only at run time, not at compile time.
			ClassLoader.Execute("lorvevex032","GeneXus.Programs","lorvevex032", new Object[] {context}, "execute", this.args);
			// Results are read back only when the array still holds eight elements. The casts
			// assume lorvevex032 kept each element's type, and a changed type throws
			// InvalidCastException.
			if (  ( this.args != null ) && ( this.args.Length == 8 ) )
			{
				AV2TipSelecaoRegistros = (string)this.args[0];
				AV3SlcDatIni = (DateTime)this.args[1];
				AV4SlcDatFim = (DateTime)this.args[2];
				AV5SlcNroIni = (int)this.args[3];
				AV6SlcNroFim = (int)this.args[4];
				AV7ForCodSele = (int)this.args[5];
				AV8IndInformaWeb = (string)this.args[6];
				AV9DatAnalise = (DateTime)this.args[7];
			}
			// Reached only when the call returns normally. If lorvevex032 throws, cleanup is
			// skipped and the exception propagates.
			cleanup();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		public override void initialize( )
		{
			// Clears the context's error code before each run.
			context.Gx_err = 0;
		}

		private int AV5SlcNroIni ;
		private int AV6SlcNroFim ;
		private int AV7ForCodSele ;
		private string AV2TipSelecaoRegistros ;
		private string AV8IndInformaWeb ;
		private DateTime AV3SlcDatIni ;
		private DateTime AV4SlcDatFim ;
		private DateTime AV9DatAnalise ;
		private IGxDataStore dsDefault ;
		private string aP0_TipSelecaoRegistros ;
		private DateTime aP1_SlcDatIni ;
		private DateTime aP2_SlcDatFim ;
		private int aP3_SlcNroIni ;
		private int aP4_SlcNroFim ;
		private int aP5_ForCodSele ;
		private string aP6_IndInformaWeb ;
		/// <summary>
		/// Used only by executeUdp as the ref slot for the analysis date.
		/// </summary>
		private DateTime aP7_DatAnalise ;
		private Object[] args ;
	}

}
