/*
 * Writes and reads rows through GeneXus data-store cursors. registravinculo records a link under
 * an origin code in table T0076. It locks that origin's rows and overwrites the first one (lowest
 * VncNro) with the new content, reserved flag, date, link name, and the file name and type taken
 * from the content. If there is no such row, it takes a new number from pimp027 and inserts one,
 * and cleanup commits the work. retornaregistrosdetabelagenerica returns, as key/content items,
 * the T0141 rows for one table code whose key lies in an inclusive range; in both, initialize must
 * run before executePrivate, and a __default helper declares the SQL and binds values by cursor
 * index.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Inputs arrive in AV fields, row values pass through the A fields, and the P00M32 arrays are
	/// one-slot buffers that the cursor fills for each fetched row.
	/// </summary>
	public class registravinculo : GXProcedure
	{
		/// <summary>
		/// A standalone run gets its own context and data stores; because IsMain is true, cleanup
		/// also closes the connections.
		/// </summary>
		public registravinculo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context and connections, so cleanup commits but leaves the
		/// connections open for the caller.
		/// </summary>
		public registravinculo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously on the calling thread: the five values are stored first, because
		/// initialize resets only the working fields and buffers, and executePrivate reads them.
		/// </summary>
		public void execute( string aP0_VncCodOrigem ,
							 string aP1_VncValConteudo ,
							 string aP2_VncIndReservado ,
							 DateTime aP3_VncDatCadastramento ,
							 string aP4_VncNomVinculo )
		{
			this.AV9VncCodOrigem = aP0_VncCodOrigem;
			this.AV11VncValConteudo = aP1_VncValConteudo;
			this.AV14VncIndReservado = aP2_VncIndReservado;
			this.AV15VncDatCadastramento = aP3_VncDatCadastramento;
			this.AV18VncNomVinculo = aP4_VncNomVinculo;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues the work on a new instance with its own context and returns at once, before any
		/// row is written; no result or error reaches the caller.
		/// </summary>
		public void executeSubmit( string aP0_VncCodOrigem ,
								   string aP1_VncValConteudo ,
								   string aP2_VncIndReservado ,
								   DateTime aP3_VncDatCadastramento ,
								   string aP4_VncNomVinculo )
		{
			registravinculo objregravinculo;
			objregravinculo = new registravinculo();
			objregravinculo.AV9VncCodOrigem = aP0_VncCodOrigem;
			objregravinculo.AV11VncValConteudo = aP1_VncValConteudo;
			objregravinculo.AV14VncIndReservado = aP2_VncIndReservado;
			objregravinculo.AV15VncDatCadastramento = aP3_VncDatCadastramento;
			objregravinculo.AV18VncNomVinculo = aP4_VncNomVinculo;
			objregravinculo.context.SetSubmitInitialConfig(context);
			objregravinculo.initialize();
			// PropagateCulture makes the pool thread use the caller's culture; the worker instance
			// is passed as the state object.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objregravinculo);
		}

		/// <summary>
		/// Exceptions from the background run are logged to the event log under "Design" and then
		/// dropped.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((registravinculo)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		/// <summary>
		/// Upsert keyed by origin code: an update when a row exists, otherwise an insert.
		/// AV10IndExiste records which branch ran.
		/// </summary>
		void executePrivate( )
		{
			// Starts as "N" so that, when the select returns no row, the insert branch below runs.
			AV10IndExiste = "N";
			/* Optimized UPDATE. */
			/* Using cursor P00M32 */
			pr_default.execute(0, new Object[] {AV9VncCodOrigem});
			// Status 101 means no more rows. The loop ends with break after the first row, so only
			// the lowest VncNro for this origin is updated, even if several rows match.
			while ((pr_default.getStatus(0) != 101))
			{
				A195VncCodOrig = P00M32_A195VncCodOrig[0];
				A1043VncNomArqu = P00M32_A1043VncNomArqu[0];
				A1041VncCodExte = P00M32_A1041VncCodExte[0];
				A1042VncIndRese = P00M32_A1042VncIndRese[0];
				A1121VncDatCada = P00M32_A1121VncDatCada[0];
				n1121VncDatCada = P00M32_n1121VncDatCada[0];
				A1226VncNomVinc = P00M32_A1226VncNomVinc[0];
				A194VncNro = P00M32_A194VncNro[0];
				A1044VncValCont = P00M32_A1044VncValCont[0];
				// The fetched values are replaced by the inputs; only VncNro from the row is kept,
				// as the key of the UPDATE. The date is always written as a value, never as null.
				A1044VncValCont = AV11VncValConteudo;
				A1042VncIndRese = AV14VncIndReservado;
				A1121VncDatCada = AV15VncDatCadastramento;
				n1121VncDatCada = false;
				A1226VncNomVinc = AV18VncNomVinculo;
				AV10IndExiste = "S";
				// Extension and file name are derived from the content value here rather than
				// taken from the caller, so they always match the content that is stored.
				A1041VncCodExte = FileUtil.GetFileType( A1044VncValCont);
				A1043VncNomArqu = FileUtil.GetFileName( A1044VncValCont);
				/* Using cursor P00M33 */
				pr_default.execute(1, new Object[] {A1044VncValCont, A1042VncIndRese, n1121VncDatCada, A1121VncDatCada, A1226VncNomVinc, A1041VncCodExte, A1043VncNomArqu, A194VncNro});
				pr_default.close(1);
				// Marks T0076 as changed for the smart cache, so later cached reads of that table
				// are not served stale.
				dsDefault.SmartCacheProvider.SetUpdated("T0076");
				/* End optimized UPDATE. */
				break;
			}
			// Closing cursor 0 also ends the fetch when no row was found; the row locks taken by
			// FOR UPDATE stay until the commit in cleanup.
			pr_default.close(0);
			if ( StringUtil.StrCmp(AV10IndExiste, "N") == 0 )
			{
				// Insert branch: pimp027 supplies the new VncNro and runs on the same context, so
				// it shares this transaction.
				new pimp027(context ).execute( out  AV8VncNro) ;
				A194VncNro = AV8VncNro;
				A195VncCodOrig = AV9VncCodOrigem;
				A1044VncValCont = AV11VncValConteudo;
				A1042VncIndRese = AV14VncIndReservado;
				A1121VncDatCada = AV15VncDatCadastramento;
				n1121VncDatCada = false;
				A1226VncNomVinc = AV18VncNomVinculo;
				A1043VncNomArqu = FileUtil.GetFileName( A1044VncValCont);
				A1041VncCodExte = FileUtil.GetFileType( A1044VncValCont);
				/* Using cursor P00M35 */
				pr_default.execute(3, new Object[] {A194VncNro, A195VncCodOrig, A1044VncValCont, A1226VncNomVinc, A1043VncNomArqu, A1041VncCodExte, A1042VncIndRese, n1121VncDatCada, A1121VncDatCada});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("T0076");
				// After the insert, status 1 sets Gx_err to 1 with the GXM_noupdate message; any
				// other status clears the error. The update branch leaves Gx_err as initialize set
				// it.
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			cleanup();
		}

		/// <summary>
		/// Commit comes before the connections are closed, so both the update and the insert are
		/// made permanent and the FOR UPDATE locks are released.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "registravinculo", pr_default);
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
		/// Resets every working field and buffer, then builds pr_default. Its row arrays are the
		/// buffers, passed in the order that getResults writes buf[0]..buf[8].
		/// </summary>
		public override void initialize( )
		{
			AV10IndExiste = "";
			scmdbuf = "";
			P00M32_A195VncCodOrig = new string[] {""} ;
			P00M32_A1043VncNomArqu = new string[] {""} ;
			P00M32_A1041VncCodExte = new string[] {""} ;
			P00M32_A1042VncIndRese = new string[] {""} ;
			P00M32_A1121VncDatCada = new DateTime[] {DateTime.MinValue} ;
			P00M32_n1121VncDatCada = new bool[] {false} ;
			P00M32_A1226VncNomVinc = new string[] {""} ;
			P00M32_A194VncNro = new int[1] ;
			P00M32_A1044VncValCont = new string[] {""} ;
			A195VncCodOrig = "";
			A1043VncNomArqu = "";
			A1041VncCodExte = "";
			A1042VncIndRese = "";
			A1121VncDatCada = DateTime.MinValue;
			A1226VncNomVinc = "";
			A1044VncValCont = "";
			Gx_emsg = "";
			// One buffer set for each cursor index 0..3; only the select has output columns, so
			// the UPDATE and INSERT entries are empty.
			pr_default = new DataStoreProvider(context, new registravinculo__default(),
				new Object[][] {
					new Object[] {
					P00M32_A195VncCodOrig, P00M32_A1043VncNomArqu, P00M32_A1041VncCodExte, P00M32_A1042VncIndRese, P00M32_A1121VncDatCada, P00M32_n1121VncDatCada, P00M32_A1226VncNomVinc, P00M32_A194VncNro, P00M32_A1044VncValCont
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int A194VncNro ;
		private int AV8VncNro ;
		private int GX_INS103 ;
		private string AV9VncCodOrigem ;
		private string AV14VncIndReservado ;
		private string AV18VncNomVinculo ;
		private string AV10IndExiste ;
		private string scmdbuf ;
		private string A195VncCodOrig ;
		private string A1043VncNomArqu ;
		private string A1041VncCodExte ;
		private string A1042VncIndRese ;
		private string A1226VncNomVinc ;
		private string Gx_emsg ;
		private DateTime AV15VncDatCadastramento ;
		private DateTime A1121VncDatCada ;
		private bool n1121VncDatCada ;
		private string AV11VncValConteudo ;
		private string A1044VncValCont ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00M32_A195VncCodOrig ;
		private string[] P00M32_A1043VncNomArqu ;
		private string[] P00M32_A1041VncCodExte ;
		private string[] P00M32_A1042VncIndRese ;
		private DateTime[] P00M32_A1121VncDatCada ;
		private bool[] P00M32_n1121VncDatCada ;
		private string[] P00M32_A1226VncNomVinc ;
		private int[] P00M32_A194VncNro ;
		private string[] P00M32_A1044VncValCont ;
	}

	/// <summary>
	/// Declares the SQL for registravinculo and moves values between statements and the procedure's
	/// arrays. Cursor indices here are the ones execute uses: 0 select, 1 update, 3 insert.
	/// </summary>
	public class registravinculo__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The array order fixes the indices: def[0] is read row by row, and the rest run as
			// single statements.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// def is static and built only on first use, so every instance in the process shares the
		/// same definitions.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // FOR UPDATE ... NOWAIT locks the selected rows; if another transaction already
				 // holds them, the database fails at once instead of waiting. ORDER BY VncNro
				 // makes the first row the lowest number.
				 def = new CursorDef[] {
					new CursorDef("P00M32", "SELECT VncCodOrig, VncNomArqu, VncCodExte, VncIndRese, VncDatCada, VncNomVinc, VncNro, VncValCont FROM T0076 WHERE VncCodOrig = :AV9VncCodOrigem ORDER BY VncCodOrig, VncNro  FOR UPDATE OF VncValCont, VncIndRese, VncDatCada, VncNomVinc, VncCodExte, VncNomArqu NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV9VncCodOrigem",GXType.NChar,15,0)
             }, 1, GxCacheFrequency.OFF, true, false )
					, new CursorDef("P00M33", "UPDATE T0076 SET VncValCont=:VncValCont, VncIndRese=:VncIndRese, VncDatCada=:VncDatCada, VncNomVinc=:VncNomVinc, VncCodExte=:VncCodExte, VncNomArqu=:VncNomArqu  WHERE VncNro = :VncNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] { new ParDef("VncValCont",GXType.LongVarChar,1024,0) ,
									 new ParDef("VncIndRese",GXType.NChar,1,0) ,
									 new ParDef("VncDatCada",GXType.Date,8,0) ,
									 new ParDef("VncNomVinc",GXType.NChar,30,0) ,
									 new ParDef("VncCodExte",GXType.NChar,10,0) ,
									 new ParDef("VncNomArqu",GXType.NChar,100,0) ,
									 new ParDef("VncNro",GXType.Int32,8,0) } )
					, new CursorDef("P00M34", "UPDATE T0076 SET VncValCont=:VncValCont, VncIndRese=:VncIndRese, VncDatCada=:VncDatCada, VncNomVinc=:VncNomVinc, VncCodExte=:VncCodExte, VncNomArqu=:VncNomArqu  WHERE VncNro = :VncNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] { new ParDef("VncValCont",GXType.LongVarChar,1024,0) ,
									 new ParDef("VncIndRese",GXType.NChar,1,0) ,
									 new ParDef("VncDatCada",GXType.Date,8,0) ,
									 new ParDef("VncNomVinc",GXType.NChar,30,0) ,
									 new ParDef("VncCodExte",GXType.NChar,10,0) ,
									 new ParDef("VncNomArqu",GXType.NChar,100,0) ,
									 new ParDef("VncNro",GXType.Int32,8,0) } )
					, new CursorDef("P00M35", "INSERT INTO T0076(VncNro, VncCodOrig, VncValCont, VncNomVinc, VncNomArqu, VncCodExte, VncIndRese, VncDatCada, VncInd1, VncInd2) VALUES(:VncNro, :VncCodOrig, :VncValCont, :VncNomVinc, :VncNomArqu, :VncCodExte, :VncIndRese, :VncDatCada, ' ', ' ')", GxErrorMask.GX_NOMASK, new Object[] { new ParDef("VncNro",GXType.Int32,8,0) ,
									 new ParDef("VncCodOrig",GXType.NChar,15,0) ,
									 new ParDef("VncValCont",GXType.LongVarChar,1024,0) ,
									 new ParDef("VncNomVinc",GXType.NChar,30,0) ,
									 new ParDef("VncNomArqu",GXType.NChar,100,0) ,
									 new ParDef("VncCodExte",GXType.NChar,10,0) ,
									 new ParDef("VncIndRese",GXType.NChar,1,0) ,
									 new ParDef("VncDatCada",GXType.Date,8,0) } )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers. Indices in rslt are SQL column positions, and
		/// indices in buf are the order of the arrays given in initialize.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 15);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						((string[]) buf[2])[0] = rslt.getString(3, 10);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((string[]) buf[6])[0] = rslt.getString(6, 30);
						((int[]) buf[7])[0] = rslt.getInt(7);
						((string[]) buf[8])[0] = rslt.getBLOBFile(8, rslt.getString(3, 10), rslt.getString(2, 100));
						// The content column is read as a blob file, using the extension (column
						// 3) and file name (column 2) of the same row.
						return;
			}
		}

		/// <summary>
		/// Parameter positions follow the placeholders in each SQL text; parms arrive in the order
		/// that executePrivate builds its Object arrays.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 1 :
						stmt.SetParameterBlob(1, (string)parms[0], true);
						stmt.SetParameterChar(2, (string)parms[1]);
						// A true null marker binds SQL NULL for the date instead of the DateTime
						// value. Here it is always false, so the date in parms[3] is bound.
						if ( (bool)parms[2] )
						{
							stmt.setNull( 3 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameter(3, (DateTime)parms[3]);
						}
						stmt.SetParameterChar(4, (string)parms[4]);
						stmt.SetParameterChar(5, (string)parms[5]);
						stmt.SetParameterChar(6, (string)parms[6]);
						stmt.SetParameter(7, (int)parms[7]);
						return;
					case 2 :
						stmt.SetParameterBlob(1, (string)parms[0], true);
						stmt.SetParameterChar(2, (string)parms[1]);
						if ( (bool)parms[2] )
						{
							stmt.setNull( 3 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameter(3, (DateTime)parms[3]);
						}
						stmt.SetParameterChar(4, (string)parms[4]);
						stmt.SetParameterChar(5, (string)parms[5]);
						stmt.SetParameterChar(6, (string)parms[6]);
						stmt.SetParameter(7, (int)parms[7]);
						return;
					// The order matches the INSERT column list; VncInd1 and VncInd2 are fixed to a
					// single space in the SQL and take no parameter.
					case 3 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterBlob(3, (string)parms[2], true);
						stmt.SetParameterChar(4, (string)parms[3]);
						stmt.SetParameterChar(5, (string)parms[4]);
						stmt.SetParameterChar(6, (string)parms[5]);
						stmt.SetParameterChar(7, (string)parms[6]);
						if ( (bool)parms[7] )
						{
							stmt.setNull( 8 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameter(8, (DateTime)parms[8]);
						}
						return;
			}
		}

	}

	/// <summary>
	/// Read-only range query over T0141, with no commit in cleanup; results are built as new
	/// SdtSdtTabelaGenerica items holding key and content.
	/// </summary>
	public class retornaregistrosdetabelagenerica : GXProcedure
	{
		public retornaregistrosdetabelagenerica( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaregistrosdetabelagenerica( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The collection is created before initialize and executePrivate, so the caller always
		/// gets a collection; it is empty when no row matches.
		/// </summary>
		public void execute( string aP0_ParmCodTabela ,
							 string aP1_ParmValChaveInicial ,
							 string aP2_ParmValChaveFinal ,
							 out GXBaseCollection<SdtSdtTabelaGenerica> aP3_SdtRolTabelaGenerica )
		{
			this.AV8ParmCodTabela = aP0_ParmCodTabela;
			this.AV10ParmValChaveInicial = aP1_ParmValChaveInicial;
			this.AV9ParmValChaveFinal = aP2_ParmValChaveFinal;
			this.AV12SdtRolTabelaGenerica = new GXBaseCollection<SdtSdtTabelaGenerica> ( context, "SdtTabelaGenerica", "Multiacervo") ;
			initialize();
			executePrivate();
			aP3_SdtRolTabelaGenerica=this.AV12SdtRolTabelaGenerica;
		}

		/// <summary>
		/// Same work as execute, with the collection as the return value instead of an out
		/// parameter.
		/// </summary>
		public GXBaseCollection<SdtSdtTabelaGenerica> executeUdp( string aP0_ParmCodTabela ,
																  string aP1_ParmValChaveInicial ,
																  string aP2_ParmValChaveFinal )
		{
			execute(aP0_ParmCodTabela, aP1_ParmValChaveInicial, aP2_ParmValChaveFinal, out aP3_SdtRolTabelaGenerica);
			return AV12SdtRolTabelaGenerica ;
		}

		/// <summary>
		/// Queues the query on a separate instance and returns without waiting for it to finish.
		/// </summary>
		public void executeSubmit( string aP0_ParmCodTabela ,
								   string aP1_ParmValChaveInicial ,
								   string aP2_ParmValChaveFinal ,
								   out GXBaseCollection<SdtSdtTabelaGenerica> aP3_SdtRolTabelaGenerica )
		{
			retornaregistrosdetabelagenerica objretornaregistrosdetabelagenerica;
			objretornaregistrosdetabelagenerica = new retornaregistrosdetabelagenerica();
			objretornaregistrosdetabelagenerica.AV8ParmCodTabela = aP0_ParmCodTabela;
			objretornaregistrosdetabelagenerica.AV10ParmValChaveInicial = aP1_ParmValChaveInicial;
			objretornaregistrosdetabelagenerica.AV9ParmValChaveFinal = aP2_ParmValChaveFinal;
			objretornaregistrosdetabelagenerica.AV12SdtRolTabelaGenerica = new GXBaseCollection<SdtSdtTabelaGenerica> ( context, "SdtTabelaGenerica", "Multiacervo") ;
			objretornaregistrosdetabelagenerica.context.SetSubmitInitialConfig(context);
			objretornaregistrosdetabelagenerica.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objretornaregistrosdetabelagenerica);
			aP3_SdtRolTabelaGenerica=this.AV12SdtRolTabelaGenerica;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaregistrosdetabelagenerica)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		/// <summary>
		/// Keys are compared as strings and both bounds are inclusive. For example, table "ABC"
		/// with bounds "0001" and "0010" returns keys "0002" and "0009", but not "0011".
		/// </summary>
		void executePrivate( )
		{
			// Cleared first, so the result never keeps items from an earlier run on this instance.
			AV12SdtRolTabelaGenerica.Clear();
			/* Using cursor P009Z2 */
			pr_default.execute(0, new Object[] {AV8ParmCodTabela, AV10ParmValChaveInicial, AV9ParmValChaveFinal});
			// Each fetched row becomes a fresh item; a new object is needed each time, because Add
			// stores the item itself.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A162TgeCodChav = P009Z2_A162TgeCodChav[0];
				A161TgeCodTabe = P009Z2_A161TgeCodTabe[0];
				A935TgeValCont = P009Z2_A935TgeValCont[0];
				AV11SdtItemTabelaGenerica = new SdtSdtTabelaGenerica(context);
				AV11SdtItemTabelaGenerica.gxTpr_Valchave = A162TgeCodChav;
				AV11SdtItemTabelaGenerica.gxTpr_Valconteudo = A935TgeValCont;
				// Items are added in the cursor's order, by table code and then key, so the
				// collection comes back sorted by key.
				AV12SdtRolTabelaGenerica.Add(AV11SdtItemTabelaGenerica, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Unlike registravinculo, there is no commit here, because nothing was written.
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
		/// The three buffers are registered in the order getResults fills buf[0], buf[1] and
		/// buf[2].
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P009Z2_A162TgeCodChav = new string[] {""} ;
			P009Z2_A161TgeCodTabe = new string[] {""} ;
			P009Z2_A935TgeValCont = new string[] {""} ;
			A162TgeCodChav = "";
			A161TgeCodTabe = "";
			A935TgeValCont = "";
			AV11SdtItemTabelaGenerica = new SdtSdtTabelaGenerica(context);
			pr_default = new DataStoreProvider(context, new retornaregistrosdetabelagenerica__default(),
				new Object[][] {
					new Object[] {
					P009Z2_A162TgeCodChav, P009Z2_A161TgeCodTabe, P009Z2_A935TgeValCont
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8ParmCodTabela ;
		private string AV10ParmValChaveInicial ;
		private string AV9ParmValChaveFinal ;
		private string scmdbuf ;
		private string A162TgeCodChav ;
		private string A161TgeCodTabe ;
		private string A935TgeValCont ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P009Z2_A162TgeCodChav ;
		private string[] P009Z2_A161TgeCodTabe ;
		private string[] P009Z2_A935TgeValCont ;
		private GXBaseCollection<SdtSdtTabelaGenerica> aP3_SdtRolTabelaGenerica ;
		private GXBaseCollection<SdtSdtTabelaGenerica> AV12SdtRolTabelaGenerica ;
		private SdtSdtTabelaGenerica AV11SdtItemTabelaGenerica ;
	}

	/// <summary>
	/// Holds the single range select and its parameter binding for
	/// retornaregistrosdetabelagenerica.
	/// </summary>
	public class retornaregistrosdetabelagenerica__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Table code is a 3-character parameter and both keys are 4-character parameters,
				 // matching the column sizes read back in getResults.
				 def = new CursorDef[] {
					new CursorDef("P009Z2", "SELECT TgeCodChav, TgeCodTabe, TgeValCont FROM T0141 WHERE TgeCodTabe = ( :AV8ParmCodTabela) AND TgeCodChav >= ( :AV10ParmValChaveInicial) AND TgeCodChav <= ( :AV9ParmValChaveFinal) ORDER BY TgeCodTabe, TgeCodChav  ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV8ParmCodTabela",GXType.NChar,3,0) ,
             new ParDef("AV10ParmValChaveInicial",GXType.NChar,4,0) ,
             new ParDef("AV9ParmValChaveFinal",GXType.NChar,4,0)
             }
					)
				};
			}
		}

		/// <summary>
		/// Widths: key 4, table code 3, content 50, read in the same order as the SELECT list.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 4);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 50);
						return;
			}
		}

		/// <summary>
		/// Binds the table code, initial key and final key to the three placeholders in that order.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
			}
		}

	}

}
