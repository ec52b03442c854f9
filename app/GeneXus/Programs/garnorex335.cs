/*
 * Reads or writes two short settings on one parameter row. execute copies the mode and both values
 * into fields, runs executePrivate, then hands the values back through the ref parameters.
 * executePrivate fetches the first row from cursor 0. With "OBTER#" it loads that row's two
 * columns into the fields, and with "SALVAR" it overwrites the columns from the fields. It then
 * writes the row back through cursor 1 and flags "cpt005" as updated in the smart cache. cleanup
 * commits the data stores and closes connections only when this instance owns its context.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Objects;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class garnorex335 : GXProcedure
	{
		short AV9ParQtdLinAjusteSuperior ;
		short AV10ParQtdLinhaAjustePorEtiqueta ;
		short A3ParCod ;
		short A758ParQtdLinA ;
		short A724ParDiaApoE ;
		string AV8TipFuncao ;
		string scmdbuf ;
		IGxDataStore dsDefault ;
		short aP1_ParQtdLinAjusteSuperior ;
		short aP2_ParQtdLinhaAjustePorEtiqueta ;
		IDataStoreProvider pr_default ;
		short[] P00JE2_A3ParCod ;
		short[] P00JE2_A758ParQtdLinA ;
		short[] P00JE2_A724ParDiaApoE ;
		public garnorex335( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		public garnorex335( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_TipFuncao ,
				 ref short aP1_ParQtdLinAjusteSuperior ,
				 ref short aP2_ParQtdLinhaAjustePorEtiqueta )
		{
			this.AV8TipFuncao = aP0_TipFuncao;
			this.AV9ParQtdLinAjusteSuperior = aP1_ParQtdLinAjusteSuperior;
			this.AV10ParQtdLinhaAjustePorEtiqueta = aP2_ParQtdLinhaAjustePorEtiqueta;
			initialize();
			executePrivate();
			aP1_ParQtdLinAjusteSuperior=this.AV9ParQtdLinAjusteSuperior;
			aP2_ParQtdLinhaAjustePorEtiqueta=this.AV10ParQtdLinhaAjustePorEtiqueta;
		}

		/// <summary>
		/// Returns the second value instead of passing it back by ref. Its input comes from the
		/// aP2_ParQtdLinhaAjustePorEtiqueta field, which is 0 unless something set it earlier.
		/// </summary>
		public short executeUdp( string aP0_TipFuncao ,
				 ref short aP1_ParQtdLinAjusteSuperior )
		{
			execute(aP0_TipFuncao, ref aP1_ParQtdLinAjusteSuperior, ref aP2_ParQtdLinhaAjustePorEtiqueta);
			return AV10ParQtdLinhaAjustePorEtiqueta ;
		}

		/// <summary>
		/// Runs the work on a new instance queued on the thread pool, so this call returns before
		/// the query or update has run.
		/// </summary>
		public void executeSubmit( string aP0_TipFuncao ,
				 ref short aP1_ParQtdLinAjusteSuperior ,
				 ref short aP2_ParQtdLinhaAjustePorEtiqueta )
		{
			garnorex335 objpabp335;
			objpabp335 = new garnorex335();
			objpabp335.AV8TipFuncao = aP0_TipFuncao;
			objpabp335.AV9ParQtdLinAjusteSuperior = aP1_ParQtdLinAjusteSuperior;
			objpabp335.AV10ParQtdLinhaAjustePorEtiqueta = aP2_ParQtdLinhaAjustePorEtiqueta;
			objpabp335.context.SetSubmitInitialConfig(context);
			objpabp335.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp335);
			aP1_ParQtdLinAjusteSuperior=this.AV9ParQtdLinAjusteSuperior;
			aP2_ParQtdLinhaAjustePorEtiqueta=this.AV10ParQtdLinhaAjustePorEtiqueta;
		}

		/// <summary>
		/// Exceptions from the background run are written to the event log and do not reach the
		/// caller.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex335)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00JE2 */
			pr_default.execute(0);
			// A status of 101 means cursor 0 has no more rows. With no rows, nothing is updated
			// and the values pass back unchanged.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A3ParCod = P00JE2_A3ParCod[0];
				A758ParQtdLinA = P00JE2_A758ParQtdLinA[0];
				A724ParDiaApoE = P00JE2_A724ParDiaApoE[0];
				// Any other mode leaves both pairs untouched, so the row is written back with the
				// values it already had.
				if ( StringUtil.StrCmp(AV8TipFuncao, "OBTER#") == 0 )
				{
					AV9ParQtdLinAjusteSuperior = A758ParQtdLinA;
					AV10ParQtdLinhaAjustePorEtiqueta = A724ParDiaApoE;
				}
				else if ( StringUtil.StrCmp(AV8TipFuncao, "SALVAR") == 0 )
				{
					A758ParQtdLinA = AV9ParQtdLinAjusteSuperior;
					A724ParDiaApoE = AV10ParQtdLinhaAjustePorEtiqueta;
				}
				/* Using cursor P00JE3 */
				pr_default.execute(1, new Object[] {A758ParQtdLinA, A724ParDiaApoE, A3ParCod});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("cpt005") ;
				// The loop always exits after the first row, so at most one row is ever read and
				// written.
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores( "garnorex335",pr_default);
			CloseOpenCursors();
			// Only an instance built with the parameterless constructor closes connections. One
			// that shares a caller's context leaves them open for that caller.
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
			scmdbuf = "";
			// These one-element arrays are the buffers cursor 0 fills on each fetch. They are
			// registered with the provider in the same order as its three columns.
			P00JE2_A3ParCod = new short[1] ;
			P00JE2_A758ParQtdLinA = new short[1] ;
			P00JE2_A724ParDiaApoE = new short[1] ;
			pr_default = new DataStoreProvider(context, new garnorex335__default(),
				new Object[][] {
					new Object[] {
					P00JE2_A3ParCod, P00JE2_A758ParQtdLinA, P00JE2_A724ParDiaApoE
					}
					, new Object[] {
					}
					}
				);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}
	}

}
