/*
 * Walks every row of table pet002 in EdiNro order under a row lock. Each row's full and
 * abbreviated names go through pgsp065 with the subject flag set to false, are trimmed, and are
 * written back through an update cursor, while a counter tracks rows written. The
 * formatareditoras__default helper defines both cursors, fills single-element buffers from the
 * select and binds the update parameters. execute runs synchronously and returns the count;
 * executeSubmit queues a fresh instance on the thread pool. cleanup commits and, for a standalone
 * instance, closes connections.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.Common;
using System.Web;

namespace GeneXus.Programs
{
	public class formatareditoras : GXProcedure
	{
		/// <summary>
		/// Thread-pool entry point for executeSubmit; an exception from the queued run is written
		/// to the event log under "Design" instead of propagating, since no caller waits on it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				( (formatareditoras)stateInfo ).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog("Design", ex);
			}
		}

		/// <summary>
		/// Runs inside a caller's context and shares its connections, so IsMain false keeps cleanup
		/// from closing them.
		/// </summary>
		public formatareditoras( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Builds its own context and data stores, so IsMain true lets cleanup close the
		/// connections it opened.
		/// </summary>
		public formatareditoras()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The counter is reset before initialize so repeated calls on one instance start from
		/// zero.
		/// </summary>
		public void execute( out int aP0_QtdRegsAlterados )
		{
			this.AV17QtdRegsAlterados = 0 ;
			initialize();
			executePrivate();
			aP0_QtdRegsAlterados=this.AV17QtdRegsAlterados;
		}

		public int executeUdp( )
		{
			execute(out aP0_QtdRegsAlterados);
			return AV17QtdRegsAlterados ;
		}

		/// <summary>
		/// The queued object gets its own context seeded from this one; the out value is this
		/// instance's counter, not the queued object's.
		/// </summary>
		public void executeSubmit( out int aP0_QtdRegsAlterados )
		{
			formatareditoras objformatareditoras;
			objformatareditoras = new formatareditoras();
			objformatareditoras.AV17QtdRegsAlterados = 0 ;
			objformatareditoras.context.SetSubmitInitialConfig(context);
			objformatareditoras.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(object)objformatareditoras);
			aP0_QtdRegsAlterados=this.AV17QtdRegsAlterados;
		}

		protected void executePrivate( )
		{
			// The same false flag is passed to pgsp065 for both columns of every row.
			AV18IndTratarAssunto = false ;
			/* Using cursor P01OJ2 */
			pr_default.execute(0);
			// Status 101 means the select has no more rows; on an empty table the loop never runs
			// and the count stays 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A561EdiNomComp = P01OJ2_A561EdiNomComp[0] ;
				A558EdiNomAbre = P01OJ2_A558EdiNomAbre[0] ;
				A43EdiNro = P01OJ2_A43EdiNro[0] ;
				// Each column is copied into the 200-character working variable, formatted, then
				// trimmed back into the row field.
				AV12ValConteudo200Char = A561EdiNomComp ;
				new pgsp065(context ).execute(  AV18IndTratarAssunto,  AV12ValConteudo200Char, out  AV13TextoFormatado) ;
				A561EdiNomComp = StringUtil.Trim( AV13TextoFormatado) ;
				AV12ValConteudo200Char = A558EdiNomAbre ;
				new pgsp065(context ).execute(  AV18IndTratarAssunto,  AV12ValConteudo200Char, out  AV13TextoFormatado) ;
				A558EdiNomAbre = StringUtil.Trim( AV13TextoFormatado) ;
				// Incremented for every fetched row, whether or not formatting changed its text.
				AV17QtdRegsAlterados = (int)(AV17QtdRegsAlterados+1) ;
				/* Using cursor P01OJ3 */
				pr_default.execute(1, new Object[] {A561EdiNomComp, A558EdiNomAbre, A43EdiNro});
				pr_default.close(1);
				// Marks pet002 as changed so the smart cache does not serve stale reads of it.
				dsDefault.SmartCacheProvider.SetUpdated("pet002") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			this.cleanup();
		}

		public override void cleanup( )
		{
			// All row updates are committed by this single call after the loop.
			context.CommitDataStores( "formatareditoras",pr_default);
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

		/// <summary>
		/// Allocates the one-element buffers that cursor 0 overwrites on each fetch; the second
		/// buffer set is empty because the update cursor returns no columns.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			P01OJ2_A561EdiNomComp = new string[] {""} ;
			P01OJ2_A558EdiNomAbre = new string[] {""} ;
			P01OJ2_A43EdiNro = new int[1] ;
			A561EdiNomComp = "" ;
			A558EdiNomAbre = "" ;
			AV12ValConteudo200Char = "" ;
			AV13TextoFormatado = "" ;
			pr_default = new DataStoreProvider(context, new formatareditoras__default(),
				new Object[][] {
					new Object[] {
					P01OJ2_A561EdiNomComp, P01OJ2_A558EdiNomAbre, P01OJ2_A43EdiNro
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private int AV17QtdRegsAlterados ;
		private int A43EdiNro ;
		private String scmdbuf ;
		private String A561EdiNomComp ;
		private String A558EdiNomAbre ;
		private String AV12ValConteudo200Char ;
		private String AV13TextoFormatado ;
		private bool AV18IndTratarAssunto ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P01OJ2_A561EdiNomComp ;
		private String[] P01OJ2_A558EdiNomAbre ;
		private int[] P01OJ2_A43EdiNro ;
		private int aP0_QtdRegsAlterados ;
	}

	public class formatareditoras__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Built once on first use and shared by every instance, since it is static.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01OJ2 ;
				prmP01OJ2 = new Object[] {
				} ;
				Object[] prmP01OJ3 ;
				prmP01OJ3 = new Object[] {
				new Object[] {"EdiNomComp",GXType.Char,100,0} ,
				new Object[] {"EdiNomAbre",GXType.Char,70,0} ,
				new Object[] {"EdiNro",GXType.Int32,5,0}
				} ;
				 // NOWAIT makes the select fail at once if another session holds a lock on a row,
				 // rather than waiting.
				 def = new CursorDef[] {
					  new CursorDef("P01OJ2", "SELECT EdiNomComp, EdiNomAbre, EdiNro FROM pet002 ORDER BY EdiNro  FOR UPDATE OF EdiNomComp, EdiNomAbre NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01OJ2,1,GxCacheFrequency.OFF ,true,false )
					, new CursorDef("P01OJ3", "UPDATE pet002 SET EdiNomComp=:EdiNomComp, EdiNomAbre=:EdiNomAbre  WHERE EdiNro = :EdiNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01OJ3)
				};
			}
		}

		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
			switch ( cursor )
			{
					// Column widths 100 and 70 match the sizes of the update parameters for the
					// same columns.
					case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 100);
					((String[]) buf[1])[0] = rslt.getString(2, 70);
					((int[]) buf[2])[0] = rslt.getInt(3);
					return;
			}
		}

		public void setParameters( int cursor ,
		IFieldSetter stmt ,
		Object[] parms )
		{
			switch ( cursor )
			{
					// Positions follow the object array order from executePrivate: full name,
					// abbreviated name, then EdiNro.
					case 1 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					return;
			}
		}
	}

}
