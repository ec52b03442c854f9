/*
 * Counts how many distinct course codes and how many distinct course–discipline pairs appear among
 * the rows that cursor 0 returns for a given document number and string parameter. Callers use
 * execute for a synchronous run, executeUdp to get the discipline count as the return value, or
 * executeSubmit to queue the work on a pool thread. Each run calls initialize to build the row
 * buffers, the two dedup lists and the data store provider. It then runs executePrivate, which
 * walks the cursor, fills the lists and sets both counts from their sizes.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	public class retornaquantidadecursosedisciplinasdodocumento : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores, so IsMain is true and cleanup will
		/// close the connections.
		/// </summary>
		public retornaquantidadecursosedisciplinasdodocumento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public retornaquantidadecursosedisciplinasdodocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both outputs are zeroed before the run, so they are 0 when the cursor returns no rows.
		/// </summary>
		public void execute( int aP0_ParmNroDocumento ,
							 String aP1_ParmTipBibliografia ,
							 out short aP2_ParmQtdCursos ,
							 out short aP3_ParmQtdDisciplinas )
		{
			this.AV8ParmNroDocumento = aP0_ParmNroDocumento;
			this.AV11ParmTipBibliografia = aP1_ParmTipBibliografia;
			this.AV9ParmQtdCursos = 0 ;
			this.AV10ParmQtdDisciplinas = 0 ;
			initialize();
			executePrivate();
			aP2_ParmQtdCursos=this.AV9ParmQtdCursos;
			aP3_ParmQtdDisciplinas=this.AV10ParmQtdDisciplinas;
		}

		/// <summary>
		/// Returns the discipline-pair count, with the course count in the out parameter; the
		/// fourth argument only receives the discipline count again.
		/// </summary>
		public short executeUdp( int aP0_ParmNroDocumento ,
								 String aP1_ParmTipBibliografia ,
								 out short aP2_ParmQtdCursos )
		{
			execute(aP0_ParmNroDocumento, aP1_ParmTipBibliografia, out aP2_ParmQtdCursos, out aP3_ParmQtdDisciplinas);
			return AV10ParmQtdDisciplinas ;
		}

		public void executeSubmit( int aP0_ParmNroDocumento ,
								   String aP1_ParmTipBibliografia ,
								   out short aP2_ParmQtdCursos ,
								   out short aP3_ParmQtdDisciplinas )
		{
			retornaquantidadecursosedisciplinasdodocumento objretornaquantidadecursosedisciplinasdodocumento;
			// A separate instance with its own new context runs the queued work, so it shares no
			// cursor or list state with this one.
			objretornaquantidadecursosedisciplinasdodocumento = new retornaquantidadecursosedisciplinasdodocumento();
			objretornaquantidadecursosedisciplinasdodocumento.AV8ParmNroDocumento = aP0_ParmNroDocumento;
			objretornaquantidadecursosedisciplinasdodocumento.AV11ParmTipBibliografia = aP1_ParmTipBibliografia;
			objretornaquantidadecursosedisciplinasdodocumento.AV9ParmQtdCursos = 0 ;
			objretornaquantidadecursosedisciplinasdodocumento.AV10ParmQtdDisciplinas = 0 ;
			objretornaquantidadecursosedisciplinasdodocumento.context.SetSubmitInitialConfig(context);
			objretornaquantidadecursosedisciplinasdodocumento.initialize();
			// PropagateCulture carries the caller's culture onto the pool thread before
			// executePrivateCatch runs the copy.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaquantidadecursosedisciplinasdodocumento);
			aP2_ParmQtdCursos=this.AV9ParmQtdCursos;
			aP3_ParmQtdDisciplinas=this.AV10ParmQtdDisciplinas;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaquantidadecursosedisciplinasdodocumento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		private void executePrivate( )
		{
			AV9ParmQtdCursos = 0;
			AV10ParmQtdDisciplinas = 0;
			/* Using cursor P01KQ2 */
			pr_default.execute(0, new Object[] {AV8ParmNroDocumento, AV11ParmTipBibliografia});
			// Status 101 ends the loop, once readNext has moved past the last row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The provider writes the current row into index 0 of each buffer array, so index
				// 0 always holds that row.
				A460DceTipBibl = P01KQ2_A460DceTipBibl[0];
				A5DocNro = P01KQ2_A5DocNro[0];
				A108CurCod = P01KQ2_A108CurCod[0];
				A109DcpNro = P01KQ2_A109DcpNro[0];
				A16UndCod = P01KQ2_A16UndCod[0];
				A17DoeNroSequ = P01KQ2_A17DoeNroSequ[0];
				AV17IndExiste = false;
				AV21GXV1 = 1;
				// Scans the whole list without stopping at a match; a course is added only if no
				// entry has the same code.
				while ( AV21GXV1 <= AV13SdtRolCursos.Count )
				{
					AV12SdtItemCursos = ((SdtSdtTrabalhoComEntidadesSimples)AV13SdtRolCursos.Item(AV21GXV1));
					if ( AV12SdtItemCursos.gxTpr_Numero == A108CurCod )
					{
						AV17IndExiste = true;
					}
					AV21GXV1 = (int)(AV21GXV1+1);
				}
				if ( ! AV17IndExiste )
				{
					AV12SdtItemCursos = new SdtSdtTrabalhoComEntidadesSimples(context);
					AV12SdtItemCursos.gxTpr_Numero = A108CurCod;
					AV13SdtRolCursos.Add(AV12SdtItemCursos, 0);
				}
				AV17IndExiste = false;
				AV22GXV2 = 1;
				// A discipline counts as new only when both the course code and the discipline
				// number match no entry, so the same discipline number under two courses is
				// counted twice.
				while ( AV22GXV2 <= AV16SdtRolDisciplinas.Count )
				{
					AV14SdtItemDisciplinas = ((SdtSdtTrabalhaComEntidadesNumericos)AV16SdtRolDisciplinas.Item(AV22GXV2));
					if ( AV14SdtItemDisciplinas.gxTpr_Nro1 == A108CurCod && AV14SdtItemDisciplinas.gxTpr_Nro2 == A109DcpNro )
					{
						AV17IndExiste = true;
					}
					AV22GXV2 = (int)(AV22GXV2+1);
				}
				if ( ! AV17IndExiste )
				{
					AV14SdtItemDisciplinas = new SdtSdtTrabalhaComEntidadesNumericos(context);
					AV14SdtItemDisciplinas.gxTpr_Nro1 = A108CurCod;
					AV14SdtItemDisciplinas.gxTpr_Nro2 = (int)(A109DcpNro);
					AV16SdtRolDisciplinas.Add(AV14SdtItemDisciplinas, 0);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// For the rows (5,1), (5,2), (5,1), (7,1) the course list holds 5 and 7 and the pair
			// list holds (5,1), (5,2) and (7,1), giving 2 and 3. The sizes are narrowed to short,
			// so values above 32767 cannot be held.
			AV9ParmQtdCursos = (short)(AV13SdtRolCursos.Count);
			AV10ParmQtdDisciplinas = (short)(AV16SdtRolDisciplinas.Count);
			// cleanup runs inside executePrivate, so every path through execute or executeSubmit
			// closes cursors and, for a main instance, connections.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// Each buffer is a one-element array that the provider fills row by row.
			P01KQ2_A460DceTipBibl = new String[] {""} ;
			P01KQ2_A5DocNro = new int[1] ;
			P01KQ2_A108CurCod = new int[1] ;
			P01KQ2_A109DcpNro = new short[1] ;
			P01KQ2_A16UndCod = new short[1] ;
			P01KQ2_A17DoeNroSequ = new short[1] ;
			A460DceTipBibl = "";
			// The lists are created empty here, so a second initialize clears the counts of an
			// earlier run.
			AV13SdtRolCursos = new GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples>( context, "SdtTrabalhoComEntidadesSimples", "Multiacervo");
			AV12SdtItemCursos = new SdtSdtTrabalhoComEntidadesSimples(context);
			AV16SdtRolDisciplinas = new GXBaseCollection<SdtSdtTrabalhaComEntidadesNumericos>( context, "SdtTrabalhaComEntidadesNumericos", "Multiacervo");
			AV14SdtItemDisciplinas = new SdtSdtTrabalhaComEntidadesNumericos(context);
			// The order of the buffers in this array must match the column order of the cursor,
			// since the provider fills them by position.
			pr_default = new DataStoreProvider(context, new retornaquantidadecursosedisciplinasdodocumento__default(),
				new Object[][] {
					new Object[] {
					P01KQ2_A460DceTipBibl, P01KQ2_A5DocNro, P01KQ2_A108CurCod, P01KQ2_A109DcpNro, P01KQ2_A16UndCod, P01KQ2_A17DoeNroSequ
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10ParmQtdDisciplinas ;
		private short AV9ParmQtdCursos ;
		private short A109DcpNro ;
		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private int AV8ParmNroDocumento ;
		private int A5DocNro ;
		private int A108CurCod ;
		private int AV21GXV1 ;
		private int AV22GXV2 ;
		private String AV11ParmTipBibliografia ;
		private String scmdbuf ;
		private String A460DceTipBibl ;
		private bool AV17IndExiste ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P01KQ2_A460DceTipBibl ;
		private int[] P01KQ2_A5DocNro ;
		private int[] P01KQ2_A108CurCod ;
		private short[] P01KQ2_A109DcpNro ;
		private short[] P01KQ2_A16UndCod ;
		private short[] P01KQ2_A17DoeNroSequ ;
		private short aP2_ParmQtdCursos ;
		private short aP3_ParmQtdDisciplinas ;
		private GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples> AV13SdtRolCursos ;
		private GXBaseCollection<SdtSdtTrabalhaComEntidadesNumericos> AV16SdtRolDisciplinas ;
		private SdtSdtTrabalhoComEntidadesSimples AV12SdtItemCursos ;
		private SdtSdtTrabalhaComEntidadesNumericos AV14SdtItemDisciplinas ;
	}

}
