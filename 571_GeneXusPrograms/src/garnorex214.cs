/*
 * Reads or updates the name fields of one T0046 row, keyed by LpuCod, with the mode chosen by the
 * fourth argument. execute copies its ref arguments into fields, runs executePrivate, then copies
 * the fields back out to the caller. For "OBTEM" the two name fields are first set to placeholder
 * text, then overwritten from the first matching row, if one exists. For "GRAVA" both name columns
 * of that row are overwritten and the smart cache is told T0046 changed. The helper class below
 * supplies the SQL text, its parameter binding and the mapping from result columns into the
 * procedure's one-slot arrays.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class garnorex214 : GXProcedure {
		private int AV8LpuCod ;
		private int A6LpuCod ;
		private string AV10LpuNom ;
		private string AV9LpuNomSemA ;
		private string AV11TipFuncao ;
		private string A694LpuNom ;
		private string A94LpuNomSemA ;
		private string scmdbuf ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private int aP0_LpuCod ;
		private string aP1_LpuNom ;
		private string aP2_LpuNomSemA ;
		private string aP3_TipFuncao ;
		GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private int[] P007R2_A6LpuCod ;
		private string[] P007R2_A694LpuNom ;
		private string[] P007R2_A94LpuNomSemA ;

		/// <summary>
		/// Stand-alone use builds its own context and data stores, so IsMain is true and cleanup
		/// will close the connections.
		/// </summary>
		public garnorex214()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain false keeps cleanup from closing connections
		/// the caller still owns.
		/// </summary>
		public garnorex214( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate, because it creates pr_default and the result
		/// buffers the cursors rely on.
		/// </summary>
		public void execute( ref int aP0_LpuCod ,
							 ref string aP1_LpuNom ,
							 ref string aP2_LpuNomSemA ,
							 ref string aP3_TipFuncao )
		{
			this.AV8LpuCod = aP0_LpuCod;
			this.AV10LpuNom = aP1_LpuNom;
			this.AV9LpuNomSemA = aP2_LpuNomSemA;
			this.AV11TipFuncao = aP3_TipFuncao;
			initialize();
			executePrivate();
			aP0_LpuCod=this.AV8LpuCod;
			aP1_LpuNom=this.AV10LpuNom;
			aP2_LpuNomSemA=this.AV9LpuNomSemA;
			aP3_TipFuncao=this.AV11TipFuncao;
		}

		/// <summary>
		/// Returns the mode value as it stands after execute.
		/// </summary>
		public string executeUdp( ref int aP0_LpuCod ,
								  ref string aP1_LpuNom ,
								  ref string aP2_LpuNomSemA )
		{
			execute(ref aP0_LpuCod, ref aP1_LpuNom, ref aP2_LpuNomSemA, ref aP3_TipFuncao);
			return AV11TipFuncao ;
		}

		/// <summary>
		/// The queued copy has its own context and fields, so the values copied back to the caller
		/// come from this instance, not from the background run.
		/// </summary>
		public void executeSubmit( ref int aP0_LpuCod ,
								   ref string aP1_LpuNom ,
								   ref string aP2_LpuNomSemA ,
								   ref string aP3_TipFuncao )
		{
			garnorex214 objpabp214;
			objpabp214 = new garnorex214();
			objpabp214.AV8LpuCod = aP0_LpuCod;
			objpabp214.AV10LpuNom = aP1_LpuNom;
			objpabp214.AV9LpuNomSemA = aP2_LpuNomSemA;
			objpabp214.AV11TipFuncao = aP3_TipFuncao;
			objpabp214.context.SetSubmitInitialConfig(context);
			objpabp214.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpabp214);
			aP0_LpuCod=this.AV8LpuCod;
			aP1_LpuNom=this.AV10LpuNom;
			aP2_LpuNomSemA=this.AV9LpuNomSemA;
			aP3_TipFuncao=this.AV11TipFuncao;
		}

		/// <summary>
		/// The queued copy arrives as stateInfo, so the work runs on that object's fields.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex214)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		private void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV11TipFuncao, "OBTEM") == 0 )
			{
				// Placeholders are set before the query, so a code with no row still yields these
				// values.
				AV10LpuNom = "Sem cadastro";
				AV9LpuNomSemA = "SEM CADASTRO";
				/* Using cursor P007R2 */
				pr_default.execute(0, new Object[] {AV8LpuCod});
				// Status 101 means no more rows; the break makes this read at most the first row,
				// e.g. a code matching one row replaces both names, while no match leaves the
				// placeholders.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A6LpuCod = P007R2_A6LpuCod[0];
					A694LpuNom = P007R2_A694LpuNom[0];
					A94LpuNomSemA = P007R2_A94LpuNomSemA[0];
					AV10LpuNom = A694LpuNom;
					AV9LpuNomSemA = A94LpuNomSemA;
					break;
				}
				pr_default.close(0);
			}
			// Checked separately from "OBTEM"; any other mode string skips both blocks and only
			// runs cleanup.
			if ( StringUtil.StrCmp(AV11TipFuncao, "GRAVA") == 0 )
			{
				/* Using cursor P007R3 */
				pr_default.execute(1, new Object[] {AV9LpuNomSemA, AV10LpuNom, AV8LpuCod});
				pr_default.close(1);
				// Tells the smart cache that T0046 changed, so cached reads of it are not reused.
				dsDefault.SmartCacheProvider.SetUpdated("T0046");
			}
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
			scmdbuf = "";
			// One-slot buffers that getResults fills for cursor 0 and that executePrivate reads at
			// index 0.
			P007R2_A6LpuCod = new int[1] ;
			P007R2_A694LpuNom = new string[] {""} ;
			P007R2_A94LpuNomSemA = new string[] {""} ;
			A694LpuNom = "";
			A94LpuNomSemA = "";
			// The outer array's positions match cursor numbers: 0 has the three result buffers, 1
			// (the update) returns nothing.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new garnorex214__default(),
				new Object[][] {
					new Object[] {
					P007R2_A6LpuCod, P007R2_A694LpuNom, P007R2_A94LpuNomSemA
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class garnorex214__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so the cursor definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def ;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			   new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			  ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP007R2 ;
				prmP007R2 = new Object[] {
				new Object[] {"AV8LpuCod",GXType.Int32,5,0}
				} ;
				Object[] prmP007R3 ;
				prmP007R3 = new Object[] {
				new Object[] {"LpuNomSemA",GXType.Char,30,0} ,
				new Object[] {"LpuNom",GXType.Char,30,0} ,
				new Object[] {"AV8LpuCod",GXType.Int32,5,0}
				} ;
				// Parameter lists are positional: P007R3 binds LpuNomSemA, then LpuNom, then the
				// code, matching the order executePrivate passes them.
				def = new CursorDef[] {
					new CursorDef("P007R2", "SELECT LpuCod, LpuNom, LpuNomSemA FROM T0046 WHERE LpuCod = :AV8LpuCod ORDER BY LpuCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007R2,1, GxCacheFrequency.OFF ,false,true )
				   ,new CursorDef("P007R3", "UPDATE T0046 SET LpuNomSemA=:LpuNomSemA, LpuNom=:LpuNom  WHERE LpuCod = :AV8LpuCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007R3)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read by position in SELECT order, with both names taken as
					// 30-character strings.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 30);
						((string[]) buf[2])[0] = rslt.getString(3, 30);
						return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// parms holds the values passed to pr_default.execute, in the same order.
						stmt.SetParameter(1, (int)parms[0]);
						return;
					case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						return;
			}
		}

	}

}
