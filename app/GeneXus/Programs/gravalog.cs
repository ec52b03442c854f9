/*
 * Writes one log entry by building an entity code, getting a station value from pgsp071 and
 * cutting it to 15 characters, then passing all six values to pgsp054. execute runs this on the
 * caller's thread, while executeSubmit copies the arguments onto a fresh instance and runs it on
 * the thread pool. Each run assigns the arguments, calls initialize, runs executePrivate, then
 * calls cleanup.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class gravalog : GeneXus.Procedure.GXProcedure {
		public gravalog( )
		{
			// This instance owns its context, so IsMain is true and cleanup will close the
			// connections.
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo") ;
		}

		/// <summary>
		/// Reuses the caller's context, so cleanup leaves its connections open for the caller.
		/// </summary>
		public gravalog( GeneXus.Application.IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( String aP0_HstTipEntidade ,
		                     String aP1_CharEntidade ,
		                     int aP2_NroEntidade ,
		                     String aP3_UsuCod ,
		                     String aP4_HstTipOcorrencia ,
		                     String aP5_HstDscLog )
		{
			this.AV11HstTipEntidade = aP0_HstTipEntidade;
			this.AV20CharEntidade = aP1_CharEntidade;
			this.AV19NroEntidade = aP2_NroEntidade;
			this.AV12UsuCod = aP3_UsuCod;
			this.AV13HstTipOcorrencia = aP4_HstTipOcorrencia;
			this.AV21HstDscLog = aP5_HstDscLog;
			initialize();
			executePrivate();
		}

		public void executeSubmit( String aP0_HstTipEntidade ,
		                           String aP1_CharEntidade ,
		                           int aP2_NroEntidade ,
		                           String aP3_UsuCod ,
		                           String aP4_HstTipOcorrencia ,
		                           String aP5_HstDscLog )
		{
			gravalog objgravalog;
			objgravalog = new gravalog();
			objgravalog.AV11HstTipEntidade = aP0_HstTipEntidade;
			objgravalog.AV20CharEntidade = aP1_CharEntidade;
			objgravalog.AV19NroEntidade = aP2_NroEntidade;
			objgravalog.AV12UsuCod = aP3_UsuCod;
			objgravalog.AV13HstTipOcorrencia = aP4_HstTipOcorrencia;
			objgravalog.AV21HstDscLog = aP5_HstDscLog;
			// The new instance has its own context, seeded from the caller's, and this method
			// returns before the log is written.
			objgravalog.context.SetSubmitInitialConfig(context);
			objgravalog.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgravalog);
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((gravalog)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			// A nonzero number wins. For example, 42 formats to a 10-wide padded string that is
			// trimmed to "42". Zero falls back to the trimmed string argument.
			if ( 0 != AV19NroEntidade )
			{
				AV9HstCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV19NroEntidade), 10, 0));
			}
			else
			{
				AV9HstCodEntidade = StringUtil.Trim( AV20CharEntidade);
			}
			GXt_char1 = AV18IpStation;
			new pgsp071(context ).execute( out  GXt_char1) ;
			AV18IpStation = GXt_char1;
			// Substring is 1-based here, so this keeps at most the first 15 characters.
			AV10HstCodEstacao = StringUtil.Substring( AV18IpStation, 1, 15);
			// The fields are passed by ref, but nothing reads them after this call.
			new pgsp054(context ).execute( ref  AV11HstTipEntidade, ref  AV9HstCodEntidade, ref  AV12UsuCod, ref  AV13HstTipOcorrencia, ref  AV10HstCodEstacao, ref  AV21HstDscLog) ;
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
			// Clears the working fields and the context error code before the run. The argument
			// fields are left untouched.
			AV9HstCodEntidade = "";
			AV18IpStation = "";
			GXt_char1 = "";
			AV10HstCodEstacao = "";
			context.Gx_err = 0;
		}

		private int AV19NroEntidade ;
		private String AV11HstTipEntidade ;
		private String AV20CharEntidade ;
		private String AV12UsuCod ;
		private String AV13HstTipOcorrencia ;
		private String AV9HstCodEntidade ;
		private String AV18IpStation ;
		private String GXt_char1 ;
		private String AV10HstCodEstacao ;
		private String AV21HstDscLog ;
	}
}
