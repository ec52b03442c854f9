/*
 * Collects (SlcNro, ForCod, CdpCod) triples from aqt001 and Aqt004 rows that match a unit, ForCod,
 * CdpCod and date-range filter. The triples come back as three parallel arrays plus a count,
 * sorted by ForCod and then CdpCod. execute copies the parameters into fields, sizes the arrays,
 * runs executePrivate and copies the fields back; executeSubmit instead hands a new instance to a
 * pool thread. executePrivate loops over cursor P00KN2 and, for each of its rows, over cursor
 * P00KN3, adding one entry per inner row before sorting. paqp003__default holds the SQL for both
 * cursors, binds their parameters and copies each fetched row into the one-element buffers that
 * initialize registers.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Expressions;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs {
	public class paqp003 : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and sets IsMain, so cleanup later closes the
		/// connections this instance opened.
		/// </summary>
		public paqp003( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false, so cleanup leaves the shared
		/// connections open.
		/// </summary>
		public paqp003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The ref inputs come back unchanged, since executePrivate never writes them. The three
		/// arrays always have 9999 slots; only the first aP5_QtdRegistros entries are filled and
		/// the rest stay zero.
		/// </summary>
		public void execute( ref short aP0_UndCodSele ,
							 ref int aP1_ForCodSele ,
							 ref short aP2_CdpCodSele ,
							 ref DateTime aP3_SlcDatSolicitacaoInicial ,
							 ref DateTime aP4_SlcDatSolicitacaoFinal ,
							 out int aP5_QtdRegistros ,
							 out int[] aP6_Vt1CodFornecedor ,
							 out short[] aP7_Vt1CodCondicaoPagamento ,
							 out int[] aP8_Vt1NroSC )
		{
			this.AV23UndCodSele = aP0_UndCodSele;
			this.AV24ForCodSele = aP1_ForCodSele;
			this.AV14CdpCodSele = aP2_CdpCodSele;
			this.AV26SlcDatSolicitacaoInicial = aP3_SlcDatSolicitacaoInicial;
			this.AV25SlcDatSolicitacaoFinal = aP4_SlcDatSolicitacaoFinal;
			this.AV30QtdRegistros = 0 ;
			this.AV28Vt1CodFornecedor = new int[9999] ;
			this.AV27Vt1CodCondicaoPagamento = new short[9999] ;
			this.AV29Vt1NroSC = new int[9999] ;
			initialize();
			executePrivate();
			aP0_UndCodSele=this.AV23UndCodSele;
			aP1_ForCodSele=this.AV24ForCodSele;
			aP2_CdpCodSele=this.AV14CdpCodSele;
			aP3_SlcDatSolicitacaoInicial=this.AV26SlcDatSolicitacaoInicial;
			aP4_SlcDatSolicitacaoFinal=this.AV25SlcDatSolicitacaoFinal;
			aP5_QtdRegistros=this.AV30QtdRegistros;
			aP6_Vt1CodFornecedor=this.AV28Vt1CodFornecedor;
			aP7_Vt1CodCondicaoPagamento=this.AV27Vt1CodCondicaoPagamento;
			aP8_Vt1NroSC=this.AV29Vt1NroSC;
		}

		/// <summary>
		/// Same work as execute, but the AV29Vt1NroSC array is handed back as the return value; the
		/// private field aP8_Vt1NroSC only serves as the out target.
		/// </summary>
		public int[] executeUdp( ref short aP0_UndCodSele ,
								 ref int aP1_ForCodSele ,
								 ref short aP2_CdpCodSele ,
								 ref DateTime aP3_SlcDatSolicitacaoInicial ,
								 ref DateTime aP4_SlcDatSolicitacaoFinal ,
								 out int aP5_QtdRegistros ,
								 out int[] aP6_Vt1CodFornecedor ,
								 out short[] aP7_Vt1CodCondicaoPagamento )
		{
			execute(ref aP0_UndCodSele, ref aP1_ForCodSele, ref aP2_CdpCodSele, ref aP3_SlcDatSolicitacaoInicial, ref aP4_SlcDatSolicitacaoFinal, out aP5_QtdRegistros, out aP6_Vt1CodFornecedor, out aP7_Vt1CodCondicaoPagamento, out aP8_Vt1NroSC);
			return AV29Vt1NroSC ;
		}

		/// <summary>
		/// The out parameters are copied from this instance's fields, not from objpaqp003. Its
		/// query runs later on a pool thread, so these outputs do not carry that run's results.
		/// </summary>
		public void executeSubmit( ref short aP0_UndCodSele ,
								   ref int aP1_ForCodSele ,
								   ref short aP2_CdpCodSele ,
								   ref DateTime aP3_SlcDatSolicitacaoInicial ,
								   ref DateTime aP4_SlcDatSolicitacaoFinal ,
								   out int aP5_QtdRegistros ,
								   out int[] aP6_Vt1CodFornecedor ,
								   out short[] aP7_Vt1CodCondicaoPagamento ,
								   out int[] aP8_Vt1NroSC )
		{
			paqp003 objpaqp003;
			objpaqp003 = new paqp003();
			objpaqp003.AV23UndCodSele = aP0_UndCodSele;
			objpaqp003.AV24ForCodSele = aP1_ForCodSele;
			objpaqp003.AV14CdpCodSele = aP2_CdpCodSele;
			objpaqp003.AV26SlcDatSolicitacaoInicial = aP3_SlcDatSolicitacaoInicial;
			objpaqp003.AV25SlcDatSolicitacaoFinal = aP4_SlcDatSolicitacaoFinal;
			objpaqp003.AV30QtdRegistros = 0 ;
			objpaqp003.AV28Vt1CodFornecedor = new int[9999] ;
			objpaqp003.AV27Vt1CodCondicaoPagamento = new short[9999] ;
			objpaqp003.AV29Vt1NroSC = new int[9999] ;
			objpaqp003.context.SetSubmitInitialConfig(context);
			objpaqp003.initialize();
			// Queues executePrivateCatch with objpaqp003 as its state and returns without waiting
			// for it to finish.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpaqp003);
			aP0_UndCodSele=this.AV23UndCodSele;
			aP1_ForCodSele=this.AV24ForCodSele;
			aP2_CdpCodSele=this.AV14CdpCodSele;
			aP3_SlcDatSolicitacaoInicial=this.AV26SlcDatSolicitacaoInicial;
			aP4_SlcDatSolicitacaoFinal=this.AV25SlcDatSolicitacaoFinal;
			aP5_QtdRegistros=this.AV30QtdRegistros;
			aP6_Vt1CodFornecedor=this.AV28Vt1CodFornecedor;
			aP7_Vt1CodCondicaoPagamento=this.AV27Vt1CodCondicaoPagamento;
			aP8_Vt1NroSC=this.AV29Vt1NroSC;
		}

		/// <summary>
		/// Casts the state back to the queued paqp003 so the work runs on that instance's fields
		/// and context.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((paqp003)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			// Resets the count so the append index below starts at slot 0.
			AV30QtdRegistros = 0;
			/* Using cursor P00KN2 */
			pr_default.execute(0, new Object[] {AV26SlcDatSolicitacaoInicial, AV24ForCodSele, AV23UndCodSele, AV25SlcDatSolicitacaoFinal});
			// The loop runs until the cursor status is 101, which the code uses as its end-of-rows
			// value; readNext at the bottom advances the cursor.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// getResults writes each fetched row into the one-element P00KN2_ buffers, so the
				// values are copied out before the next readNext overwrites them.
				A147SlcNro = P00KN2_A147SlcNro[0];
				A910SlcNroPedi = P00KN2_A910SlcNroPedi[0];
				A220SlcDatSoli = P00KN2_A220SlcDatSoli[0];
				A899SlcCodUnid = P00KN2_A899SlcCodUnid[0];
				A18ForCod = P00KN2_A18ForCod[0];
				n18ForCod = P00KN2_n18ForCod[0];
				A906SlcIndTemC = P00KN2_A906SlcIndTemC[0];
				A222SlcIndSitu = P00KN2_A222SlcIndSitu[0];
				// Keeps the outer row's ForCod so each inner row for this SlcNro can store it.
				AV22ForCod = A18ForCod;
				/* Using cursor P00KN3 */
				pr_default.execute(1, new Object[] {A147SlcNro, AV14CdpCodSele});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A149CdpCod = P00KN3_A149CdpCod[0];
					n149CdpCod = P00KN3_n149CdpCod[0];
					A880SctIndSele = P00KN3_A880SctIndSele[0];
					A879SctDatCota = P00KN3_A879SctDatCota[0];
					A148SctNro = P00KN3_A148SctNro[0];
					// Increment first, then write at count-1: the first inner row sets the count
					// to 1 and fills index 0, which keeps the arrays packed from the start.
					AV30QtdRegistros = (int)(AV30QtdRegistros+1);
					AV27Vt1CodCondicaoPagamento[AV30QtdRegistros-1] = A149CdpCod;
					AV28Vt1CodFornecedor[AV30QtdRegistros-1] = AV22ForCod;
					AV29Vt1NroSC[AV30QtdRegistros-1] = A147SlcNro;
					pr_default.readNext(1);
				}
				// Cursor 1 is closed before the outer cursor advances, so the next iteration can
				// execute it again with the new SlcNro.
				pr_default.close(1);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Sorts the parallel arrays with 1-based positions and adjacent swaps. Whenever a pair
			// is out of order, all three arrays swap together and the scan restarts from the
			// beginning. Example with ForCod [5,3]: i=2 finds 3<5 and swaps to [3,5]; i is reset
			// to 1 and then stepped to 2, which finds no swap, and i=3 ends the loop. A count of 0
			// or 1 skips the loop entirely.
			AV12i = 2;
			while ( AV12i <= AV30QtdRegistros )
			{
				AV31iAnt = (int)(AV12i-1);
				// Swaps only on strictly smaller keys, so entries with equal ForCod and CdpCod
				// keep their fetch order (SlcDatSoli, then SlcNro).
				if ( ( AV28Vt1CodFornecedor[AV12i-1] < AV28Vt1CodFornecedor[AV31iAnt-1] ) || ( ( AV28Vt1CodFornecedor[AV12i-1] == AV28Vt1CodFornecedor[AV31iAnt-1] ) && ( AV27Vt1CodCondicaoPagamento[AV12i-1] < AV27Vt1CodCondicaoPagamento[AV31iAnt-1] ) ) )
				{
					// Temporaries hold the current entry while the previous entry is moved down.
					AV32ForCodAnt = AV28Vt1CodFornecedor[AV12i-1];
					AV33CdpCodAnt = AV27Vt1CodCondicaoPagamento[AV12i-1];
					AV34SlcNroAnt = AV29Vt1NroSC[AV12i-1];
					AV28Vt1CodFornecedor[AV12i-1] = AV28Vt1CodFornecedor[AV31iAnt-1];
					AV27Vt1CodCondicaoPagamento[AV12i-1] = AV27Vt1CodCondicaoPagamento[AV31iAnt-1];
					AV29Vt1NroSC[AV12i-1] = AV29Vt1NroSC[AV31iAnt-1];
					AV28Vt1CodFornecedor[AV31iAnt-1] = AV32ForCodAnt;
					AV27Vt1CodCondicaoPagamento[AV31iAnt-1] = AV33CdpCodAnt;
					AV29Vt1NroSC[AV31iAnt-1] = AV34SlcNroAnt;
					// After the increment below this becomes 2, so the next pass starts again at
					// the first pair.
					AV12i = 1;
				}
				AV12i = (int)(AV12i+1);
			}
			// Both the direct and the queued runs release their cursors and connections here, at
			// the end of the work.
			this.cleanup();
		}

		/// <summary>
		/// Connections are closed only for a standalone instance; an instance that shares a
		/// caller's context leaves them to the caller.
		/// </summary>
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

		/// <summary>
		/// Every buffer has exactly one element because each fetch overwrites element 0. The order
		/// of the buffers within each inner array must match the buf indexes used in getResults.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00KN2_A147SlcNro = new int[1] ;
			P00KN2_A910SlcNroPedi = new int[1] ;
			P00KN2_A220SlcDatSoli = new DateTime[] {DateTime.MinValue} ;
			P00KN2_A899SlcCodUnid = new short[1] ;
			P00KN2_A18ForCod = new int[1] ;
			P00KN2_n18ForCod = new bool[] {false} ;
			P00KN2_A906SlcIndTemC = new string[] {""} ;
			P00KN2_A222SlcIndSitu = new string[] {""} ;
			A220SlcDatSoli = DateTime.MinValue;
			A906SlcIndTemC = "";
			A222SlcIndSitu = "";
			P00KN3_A147SlcNro = new int[1] ;
			P00KN3_A149CdpCod = new short[1] ;
			P00KN3_n149CdpCod = new bool[] {false} ;
			P00KN3_A880SctIndSele = new string[] {""} ;
			P00KN3_A879SctDatCota = new DateTime[] {DateTime.MinValue} ;
			P00KN3_A148SctNro = new short[1] ;
			A880SctIndSele = "";
			A879SctDatCota = DateTime.MinValue;
			// The first buffer group serves cursor 0 (P00KN2) and the second serves cursor 1
			// (P00KN3), matching the order of getCursors.
			this.pr_default = new DataStoreProvider(context, new paqp003__default(),
				new Object[][] {
					new Object[] {
					P00KN2_A147SlcNro, P00KN2_A910SlcNroPedi, P00KN2_A220SlcDatSoli, P00KN2_A899SlcCodUnid, P00KN2_A18ForCod, P00KN2_n18ForCod, P00KN2_A906SlcIndTemC, P00KN2_A222SlcIndSitu
					}
					, new Object[] {
					P00KN3_A147SlcNro, P00KN3_A149CdpCod, P00KN3_n149CdpCod, P00KN3_A880SctIndSele, P00KN3_A879SctDatCota, P00KN3_A148SctNro
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV23UndCodSele ;
		private short AV14CdpCodSele ;
		private short A899SlcCodUnid ;
		private short A149CdpCod ;
		private short A148SctNro ;
		private short[] AV27Vt1CodCondicaoPagamento ;
		private short AV33CdpCodAnt ;
		private int AV24ForCodSele ;
		private int[] AV29Vt1NroSC ;
		/// <summary>
		/// Number of filled array entries; it also serves as the append position and the sort
		/// bound.
		/// </summary>
		private int AV30QtdRegistros ;
		private int A147SlcNro ;
		private int A910SlcNroPedi ;
		private int A18ForCod ;
		private int AV22ForCod ;
		private int[] AV28Vt1CodFornecedor ;
		private int AV12i ;
		private int AV31iAnt ;
		private int AV32ForCodAnt ;
		private int AV34SlcNroAnt ;
		private string scmdbuf ;
		private string A906SlcIndTemC ;
		private string A222SlcIndSitu ;
		private string A880SctIndSele ;
		private DateTime AV26SlcDatSolicitacaoInicial ;
		private DateTime AV25SlcDatSolicitacaoFinal ;
		private DateTime A220SlcDatSoli ;
		private DateTime A879SctDatCota ;
		private bool n18ForCod ;
		private bool n149CdpCod ;
		private IGxDataStore dsDefault ;
		private short aP0_UndCodSele ;
		private int aP1_ForCodSele ;
		private short aP2_CdpCodSele ;
		private DateTime aP3_SlcDatSolicitacaoInicial ;
		private DateTime aP4_SlcDatSolicitacaoFinal ;
		private IDataStoreProvider pr_default ;
		private int[] P00KN2_A147SlcNro ;
		private int[] P00KN2_A910SlcNroPedi ;
		private DateTime[] P00KN2_A220SlcDatSoli ;
		private short[] P00KN2_A899SlcCodUnid ;
		private int[] P00KN2_A18ForCod ;
		private bool[] P00KN2_n18ForCod ;
		private string[] P00KN2_A906SlcIndTemC ;
		private string[] P00KN2_A222SlcIndSitu ;
		private int[] P00KN3_A147SlcNro ;
		private short[] P00KN3_A149CdpCod ;
		private bool[] P00KN3_n149CdpCod ;
		private string[] P00KN3_A880SctIndSele ;
		private DateTime[] P00KN3_A879SctDatCota ;
		private short[] P00KN3_A148SctNro ;
		private int aP5_QtdRegistros ;
		private int[] aP6_Vt1CodFornecedor ;
		private short[] aP7_Vt1CodCondicaoPagamento ;
		private int[] aP8_Vt1NroSC ;
	}

	/// <summary>
	/// Supplies the SQL text, parameter binding and row copying for the two cursors of paqp003.
	/// </summary>
	public class paqp003__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so it is built by the first getCursors call and reused by every later instance.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00KN2;
				// The order of these definitions matches the positional SetParameter calls in
				// setParameters case 0.
				prmP00KN2 = new Object[] {
				new ParDef("AV26SlcDatSolicitacaoInicial",GXType.Date,8,0) ,
				new ParDef("AV24ForCodSele",GXType.Int32,6,0) ,
				new ParDef("AV23UndCodSele",GXType.Int16,3,0) ,
				new ParDef("AV25SlcDatSolicitacaoFinal",GXType.Date,8,0)
				} ;
				Object[] prmP00KN3;
				prmP00KN3 = new Object[] {
				new ParDef("SlcNro",GXType.Int32,6,0) ,
				new ParDef("AV14CdpCodSele",GXType.Int16,3,0)
				} ;
				// P00KN2 keeps rows dated between the two bounds with SlcNroPedi 0, SlcIndSitu 'A'
				// and SlcIndTemC 'S', ordered by SlcDatSoli and then SlcNro. P00KN3 keeps rows for
				// one SlcNro with CdpCod above 0 and SctIndSele 'S'.
				def= new CursorDef[] {
					new CursorDef("P00KN2", "SELECT SlcNro, SlcNroPedi, SlcDatSoli, SlcCodUnid, ForCod, SlcIndTemC, SlcIndSitu FROM aqt001 WHERE (SlcDatSoli >= :AV26SlcDatSolicitacaoInicial) AND ((:AV24ForCodSele = 0) or ForCod = :AV24ForCodSele) AND ((:AV23UndCodSele = 0) or SlcCodUnid = :AV23UndCodSele) AND (SlcNroPedi = 0) AND (SlcIndSitu = 'A') AND (SlcIndTemC = 'S') AND (SlcDatSoli <= :AV25SlcDatSolicitacaoFinal) ORDER BY SlcDatSoli, SlcNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KN2,100, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00KN3", "SELECT SlcNro, CdpCod, SctIndSele, SctDatCota, SctNro FROM Aqt004 WHERE (SlcNro = :SlcNro) AND (CdpCod > 0) AND ((:AV14CdpCodSele = 0) or CdpCod = :AV14CdpCodSele) AND (SctIndSele = 'S') ORDER BY SlcNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KN3,100, GxCacheFrequency.OFF,false,false )
					};
			}
		}

		/// <summary>
		/// Column numbers are 1-based and follow the SELECT lists. wasNull(5) and wasNull(2) record
		/// whether ForCod or CdpCod was null in the row just read.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((string[]) buf[6])[0] = rslt.getString(6, 1);
						((string[]) buf[7])[0] = rslt.getString(7, 1);
						return;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getString(3, 1);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
						((short[]) buf[5])[0] = rslt.getShort(5);
						return;
			}
		}

		/// <summary>
		/// Binds parms in the order they were passed to pr_default.execute, at positions 1 to 4 for
		/// cursor 0 and 1 to 2 for cursor 1.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (DateTime)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (DateTime)parms[3]);
						return;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						return;
			}
		}

	}

}
