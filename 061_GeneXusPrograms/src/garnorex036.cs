/*
 * Runs a clean-up over transaction codes and reservations, then a pass per lending unit. It first
 * deletes T0084 rows whose operation code sorts before a cutoff built from the date 90 days back.
 * It then deletes Abt020 rows in the document range that are not 'A' and were requested two or
 * more years ago. Next it reads every unit code from T0048 and, for each unit, collects the
 * distinct documents that have 'A' reservations linked through Emt011. It calls garnorex038 once
 * for each of those documents. Cursor indices 0 to 3 in garnorex036__default match the pr_default
 * calls and the buffers built in initialize.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
using System.Threading;
using System.Web;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;

namespace GeneXus.Programs
{
	/// <summary>
	/// Batch routine: purges old transaction codes, deletes stale non-active reservations in a
	/// document range, then hands each document with active reservations to garnorex038, one lending
	/// unit at a time.
	/// </summary>
	public class garnorex036 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and owns its context, and IsMain = true makes cleanup
		/// close the connections at the end.
		/// </summary>
		public garnorex036( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Constructor for calls from another procedure: it reuses the caller's context, and so the
		/// caller's connections, which cleanup leaves open.
		/// </summary>
		public garnorex036( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously. initialize must run before executePrivate, because it creates the
		/// cursor buffers and sets Gx_date to today. The eight ref values are copied back
		/// afterwards, so the caller sees what garnorex038 wrote into the shared arrays and
		/// counter. aP8 is input only.
		/// </summary>
		public void execute( ref int aP0_DocNroIni ,
		                     ref int aP1_DocNroFim ,
		                     ref DateTime aP2_DataAtual ,
		                     ref string aP3_TrsCodOperacao ,
		                     ref int [] aP4_TabNroDocto ,
		                     ref int [] aP5_TabNroReserva ,
		                     ref string [] aP6_TabTipAcao ,
		                     ref short aP7_QtdReservas ,
		                     string aP8_IndAvisarOperador )
		{
			this.AV8DocNroIni = aP0_DocNroIni;
			this.AV9DocNroFim = aP1_DocNroFim;
			this.AV28DataAtual = aP2_DataAtual;
			this.AV46TrsCodOperacao = aP3_TrsCodOperacao;
			this.AV34TabNroDocto = aP4_TabNroDocto;
			this.AV35TabNroReserva = aP5_TabNroReserva;
			this.AV37TabTipAcao = aP6_TabTipAcao;
			this.AV36QtdReservas = aP7_QtdReservas;
			this.AV53IndAvisarOperador = aP8_IndAvisarOperador;
			initialize();
			executePrivate();
			aP0_DocNroIni=this.AV8DocNroIni;
			aP1_DocNroFim=this.AV9DocNroFim;
			aP2_DataAtual=this.AV28DataAtual;
			aP3_TrsCodOperacao=this.AV46TrsCodOperacao;
			aP4_TabNroDocto=this.AV34TabNroDocto;
			aP5_TabNroReserva=this.AV35TabNroReserva;
			aP6_TabTipAcao=this.AV37TabTipAcao;
			aP7_QtdReservas=this.AV36QtdReservas;
		}

		/// <summary>
		/// Queues the work on a thread-pool thread with a fresh instance and returns without
		/// waiting. The ref values copied back are this instance's own fields, not the queued
		/// object's results.
		/// </summary>
		public void executeSubmit( ref int aP0_DocNroIni ,
		                           ref int aP1_DocNroFim ,
		                           ref DateTime aP2_DataAtual ,
		                           ref string aP3_TrsCodOperacao ,
		                           ref int [] aP4_TabNroDocto ,
		                           ref int [] aP5_TabNroReserva ,
		                           ref string [] aP6_TabTipAcao ,
		                           ref short aP7_QtdReservas ,
		                           string aP8_IndAvisarOperador )
		{
			garnorex036 objpabp036;
			objpabp036 = new garnorex036();
			objpabp036.AV8DocNroIni = aP0_DocNroIni;
			objpabp036.AV9DocNroFim = aP1_DocNroFim;
			objpabp036.AV28DataAtual = aP2_DataAtual;
			objpabp036.AV46TrsCodOperacao = aP3_TrsCodOperacao;
			objpabp036.AV34TabNroDocto = aP4_TabNroDocto;
			objpabp036.AV35TabNroReserva = aP5_TabNroReserva;
			objpabp036.AV37TabTipAcao = aP6_TabTipAcao;
			objpabp036.AV36QtdReservas = aP7_QtdReservas;
			objpabp036.AV53IndAvisarOperador = aP8_IndAvisarOperador;
			// The new instance's context takes its submit settings from the caller's context
			// before initialize builds its data store provider.
			objpabp036.context.SetSubmitInitialConfig(context);
			objpabp036.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpabp036);
			aP0_DocNroIni=this.AV8DocNroIni;
			aP1_DocNroFim=this.AV9DocNroFim;
			aP2_DataAtual=this.AV28DataAtual;
			aP3_TrsCodOperacao=this.AV46TrsCodOperacao;
			aP4_TabNroDocto=this.AV34TabNroDocto;
			aP5_TabNroReserva=this.AV35TabNroReserva;
			aP6_TabTipAcao=this.AV37TabTipAcao;
			aP7_QtdReservas=this.AV36QtdReservas;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex036)stateInfo).executePrivate();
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
			/* GeneXus formulas. */
			AV33Dat90Dias = DateTimeUtil.DAdd( Gx_date, (-(int)(90)));
			/* Using cursor P009V2 */
			GXt_char1 = AV45TrsCodOperacaoFinal;
			// Gx_date was set to today in initialize, so AV33Dat90Dias is 90 days before today.
			// pgsp075 maps that date to a string returned in GXt_char1.
			new pgsp075(context ).execute(  AV33Dat90Dias, out  GXt_char1) ;
			// The six '9' characters set the cutoff for the lexical comparison in cursor 0. For a
			// returned value R, codes R000000 through R999998 and anything sorting before R are
			// deleted, while R999999 is kept.
			AV45TrsCodOperacaoFinal = GXt_char1+"999999";
			// Cursor 0 is the T0084 delete, and its single parameter is bound as a 14-character
			// NChar.
			pr_default.execute(0, new Object[] {AV45TrsCodOperacaoFinal});
			pr_default.close(0);
			// Flags T0084 as modified in the smart cache, so cached reads of that table are not
			// reused after the delete.
			dsDefault.SmartCacheProvider.SetUpdated("T0084");
			// A reservation is deleted when its request date is on or before this date, its
			// ResIndCanc is anything but 'A', and its DocNro lies in the inclusive range
			// AV8DocNroIni to AV9DocNroFim.
			AV54DataDoisAnosAtras = DateTimeUtil.AddYr( Gx_date, -2);
			/* Using cursor P009V3 */
			pr_default.execute(1, new Object[] {AV8DocNroIni, AV54DataDoisAnosAtras, AV9DocNroFim});
			pr_default.close(1);
			// Same cache flag, for Abt020 after its delete.
			dsDefault.SmartCacheProvider.SetUpdated("Abt020");
			// The list is cleared and then filled in T0048 order, which is ascending UndCod.
			AV58RolUnidadesDepositarias.Clear();
			/* Using cursor P009V4 */
			pr_default.execute(2);
			// Status 101 means no more rows. An empty T0048 therefore leaves the list empty, and
			// the unit loop below does nothing.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A988UndNomSigl = P009V4_A988UndNomSigl[0];
				A16UndCod = P009V4_A16UndCod[0];
				// Units are collected first and the cursor is closed before the per-unit work, so
				// garnorex038 never runs while this cursor is open.
				AV58RolUnidadesDepositarias.Add(A16UndCod, 0);
				pr_default.readNext(2);
			}
			pr_default.close(2);
			// The collection is read by position from 1 to Count.
			AV65GXV1 = 1;
			while ( AV65GXV1 <= AV58RolUnidadesDepositarias.Count )
			{
				AV42UndCod = (short)(AV58RolUnidadesDepositarias.GetNumeric(AV65GXV1));
				// The lower and upper unit bounds hold the same code, so cursor 3's SetCod range
				// matches exactly this unit.
				AV50UndCodReservaIni = AV42UndCod;
				AV51UndCodReservaFim = AV42UndCod;
				AV12DataNula = DateTime.MinValue;
				AV10DocNroAnt = 999999;
				AV22NroVoluAnt = 999;
				// Each unit starts with an empty document list, so a document with reservations
				// under several units goes to garnorex038 once per unit.
				AV56RolDocumentos.Clear();
				/* Using cursor P009V5 */
				pr_default.execute(3, new Object[] {AV8DocNroIni, AV50UndCodReservaIni, AV51UndCodReservaFim, AV9DocNroFim});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A52UsbCod = P009V5_A52UsbCod[0];
					A858ResIndCanc = P009V5_A858ResIndCanc[0];
					A53SetCod = P009V5_A53SetCod[0];
					n53SetCod = P009V5_n53SetCod[0];
					A216ResDatVali = P009V5_A216ResDatVali[0];
					A213ResNroSeq = P009V5_A213ResNroSeq[0];
					A5DocNro = P009V5_A5DocNro[0];
					A53SetCod = P009V5_A53SetCod[0];
					n53SetCod = P009V5_n53SetCod[0];
					// Because rows are sorted by DocNro, comparing with the previous row's number
					// keeps one entry per document: rows for documents 5, 5, 7 give the list 5, 7.
					if ( ( A5DocNro != AV10DocNroAnt ) )
					{
						AV56RolDocumentos.Add(A5DocNro, 0);
					}
					AV10DocNroAnt = A5DocNro;
					pr_default.readNext(3);
				}
				pr_default.close(3);
				AV67GXV2 = 1;
				// Each document is processed only after the cursor has closed. The shared tables,
				// counter and action arrays go by ref, so garnorex038 adds to the same results across
				// every unit and document.
				while ( AV67GXV2 <= AV56RolDocumentos.Count )
				{
					AV57DocNro = (int)(AV56RolDocumentos.GetNumeric(AV67GXV2));
					// AV57DocNro is passed by ref, but the loop advances with AV67GXV2, so a
					// change made by garnorex038 does not alter which document comes next.
					new garnorex038(context ).execute( ref  AV57DocNro, ref  AV50UndCodReservaIni, ref  AV51UndCodReservaFim, ref  AV28DataAtual, ref  AV46TrsCodOperacao, ref  AV34TabNroDocto, ref  AV35TabNroReserva, ref  AV37TabTipAcao, ref  AV36QtdReservas,  AV53IndAvisarOperador) ;
					AV67GXV2 = (int)(AV67GXV2+1);
				}
				AV65GXV1 = (int)(AV65GXV1+1);
			}
			// Commits all deletes and garnorex038's work together at the end, so a failure part-way
			// leaves everything uncommitted.
			cleanup();
		}

		/// <summary>
		/// Connections are closed only for the context the standalone constructor created. A
		/// caller's context stays open for the caller.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("garnorex036",pr_default);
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
		/// Resets the working fields and builds pr_default with one buffer list per cursor, in
		/// cursor order. Cursors 0 and 1 are deletes, so their lists are empty. Gx_date is read
		/// from the context here, which is why the date cutoffs need initialize to run first.
		/// </summary>
		public override void initialize( )
		{
			AV33Dat90Dias = (DateTime)(DateTime.MinValue);
			Gx_date = DateTime.MinValue;
			AV45TrsCodOperacaoFinal = "";
			GXt_char1 = "";
			AV54DataDoisAnosAtras = (DateTime)(DateTime.MinValue);
			AV58RolUnidadesDepositarias = new GxSimpleCollection<short>();
			scmdbuf = "";
			P009V4_A988UndNomSigl = new string[] {""} ;
			P009V4_A16UndCod = new short[1] ;
			A988UndNomSigl = "";
			AV12DataNula = (DateTime)(DateTime.MinValue);
			AV56RolDocumentos = new GxSimpleCollection<int>();
			P009V5_A52UsbCod = new string[] {""} ;
			P009V5_A858ResIndCanc = new string[] {""} ;
			P009V5_A53SetCod = new int[1] ;
			P009V5_n53SetCod = new bool[] {false} ;
			P009V5_A216ResDatVali = new DateTime[] {DateTime.MinValue} ;
			P009V5_A213ResNroSeq = new int[1] ;
			P009V5_A5DocNro = new int[1] ;
			A52UsbCod = "";
			A858ResIndCanc = "";
			A216ResDatVali = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new garnorex036__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					P009V4_A988UndNomSigl, P009V4_A16UndCod
					}
					, new Object[] {
					P009V5_A52UsbCod, P009V5_A858ResIndCanc, P009V5_A53SetCod, P009V5_n53SetCod, P009V5_A216ResDatVali, P009V5_A213ResNroSeq, P009V5_A5DocNro
					}
				}
			);
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			Gx_err = 0;
		}

		private short AV36QtdReservas ;
		private short A16UndCod ;
		private short AV42UndCod ;
		private short AV50UndCodReservaIni ;
		private short AV51UndCodReservaFim ;
		private int AV8DocNroIni ;
		private int AV9DocNroFim ;
		/// <summary>
		/// Caller-owned arrays that this class only forwards by ref to garnorex038.
		/// </summary>
		private int[] AV34TabNroDocto ;
		private int[] AV35TabNroReserva ;
		private int AV65GXV1 ;
		private int AV10DocNroAnt ;
		private int AV22NroVoluAnt ;
		private int A53SetCod ;
		private int A213ResNroSeq ;
		private int A5DocNro ;
		private int AV67GXV2 ;
		private int AV57DocNro ;
		private string AV46TrsCodOperacao ;
		private string[] AV37TabTipAcao ;
		private string AV53IndAvisarOperador ;
		private string AV45TrsCodOperacaoFinal ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private string A988UndNomSigl ;
		private string A52UsbCod ;
		private string A858ResIndCanc ;
		private DateTime AV12DataNula ;
		private DateTime AV28DataAtual ;
		private DateTime AV33Dat90Dias ;
		private DateTime Gx_date ;
		private DateTime AV54DataDoisAnosAtras ;
		private DateTime A216ResDatVali ;
		private bool n53SetCod ;
		/// <summary>
		/// Unit codes read from T0048, filled and consumed within one executePrivate run.
		/// </summary>
		private GxSimpleCollection<short> AV58RolUnidadesDepositarias ;
		private GxSimpleCollection<int> AV56RolDocumentos ;
		private IGxDataStore dsDefault ;
		private int aP0_DocNroIni ;
		private int aP1_DocNroFim ;
		private DateTime aP2_DataAtual ;
		private string aP3_TrsCodOperacao ;
		private int[] aP4_TabNroDocto ;
		private int[] aP5_TabNroReserva ;
		private string[] aP6_TabTipAcao ;
		private short aP7_QtdReservas ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that getResults fills for each fetched row. The loops copy element 0
		/// into the A-prefixed fields.
		/// </summary>
		private string[] P009V4_A988UndNomSigl ;
		private short[] P009V4_A16UndCod ;
		private string[] P009V5_A52UsbCod ;
		private string[] P009V5_A858ResIndCanc ;
		private int[] P009V5_A53SetCod ;
		private bool[] P009V5_n53SetCod ;
		private DateTime[] P009V5_A216ResDatVali ;
		private int[] P009V5_A213ResNroSeq ;
		private int[] P009V5_A5DocNro ;
	}

	/// <summary>
	/// Holds the four cursor definitions, their parameter binding and their row reading. Its
	/// indices must match the numbers used in pr_default.execute, getStatus and close.
	/// </summary>
	public class garnorex036__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and then shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 Object[] prmP009V2;
			 prmP009V2 = new Object[] {
			new ParDef("AV45TrsCodOperacaoFinal",GXType.NChar,14,0)
			};
			 Object[] prmP009V3;
			 prmP009V3 = new Object[] {
			new ParDef("AV8DocNroIni",GXType.Int32,6,0) ,
			new ParDef("AV54DataDoisAnosAtras",GXType.Date,8,0) ,
			new ParDef("AV9DocNroFim",GXType.Int32,6,0)
			};
			 Object[] prmP009V4;
			 prmP009V4 = new Object[] {
			};
			 Object[] prmP009V5;
			 prmP009V5 = new Object[] {
			new ParDef("AV8DocNroIni",GXType.Int32,6,0) ,
			new ParDef("AV50UndCodReservaIni",GXType.Int16,3,0) ,
			new ParDef("AV51UndCodReservaFim",GXType.Int16,3,0) ,
			new ParDef("AV9DocNroFim",GXType.Int32,6,0)
			};
			 def= new CursorDef[] {
					new CursorDef("P009V2", "DELETE FROM T0084  WHERE TrsCodOper < :AV45TrsCodOperacaoFinal", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009V2)
					,new CursorDef("P009V3", "DELETE FROM Abt020  WHERE (DocNro >= :AV8DocNroIni) AND (ResIndCanc <> 'A') AND (ResDatSoli <= :AV54DataDoisAnosAtras) AND (DocNro <= :AV9DocNroFim)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009V3)
					,new CursorDef("P009V4", "SELECT UndNomSigl, UndCod FROM T0048 ORDER BY UndCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009V4,100,GxCacheFrequency.OFF,false,false )
					,new CursorDef("P009V5", "SELECT T1.UsbCod, T1.ResIndCanc, T2.SetCod, T1.ResDatVali, T1.ResNroSeq, T1.DocNro FROM (Abt020 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) WHERE (T1.DocNro >= :AV8DocNroIni) AND (T2.SetCod >= :AV50UndCodReservaIni) AND (T2.SetCod <= :AV51UndCodReservaFim) AND (T1.ResIndCanc = 'A') AND (T1.DocNro <= :AV9DocNroFim) ORDER BY T1.DocNro, T1.ResNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009V5,100,GxCacheFrequency.OFF,false,false )
			 };
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Only cursors 2 and 3 return rows. Columns are read by position in SELECT order,
			// UndNomSigl with width 20 and UsbCod with width 14.
			switch ( cursor )
			{
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((short[]) buf[1])[0] = rslt.getShort(2);
						break;
					// wasNull on column 3 stores whether SetCod was null in n53SetCod, since the
					// int value alone cannot show that.
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
						((int[]) buf[5])[0] = rslt.getInt(5);
						((int[]) buf[6])[0] = rslt.getInt(6);
						break;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// Parameters bind by position in ParDef order. Cursor 2 takes none, so it has no case
			// here, and cursor 0's code binds as a char parameter.
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameterChar(1, (string)parms[0]);
						break;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (DateTime)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						break;
					case 3 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						break;
			}
		}

	}

}
