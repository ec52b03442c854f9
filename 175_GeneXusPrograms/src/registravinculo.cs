/*
 * Updates or inserts rows of table T0076 for one origin code. registravinculo first locks and
 * walks each row whose VncCodOrig equals the given origin, overwriting its content, reserved flag,
 * registration date and name, plus a file type and file name derived from the content. When no row
 * matched, it gets a new number from pimp027 and inserts a single row instead.
 * registravinculo__default supplies the SQL, parameter layouts and result reading for the cursors
 * that pr_default runs by index. Data moves from the execute arguments into AV fields, then into
 * the A fields written by the cursors, and cleanup commits the work.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class registravinculo : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Key of the row being written: it comes from the fetched row in the update loop, or from
		/// pimp027 for an insert, and is the WHERE value of cursor 1 and the first insert value of
		/// cursor 3.
		/// </summary>
		private int A194VncNro;
		private int AV8VncNro;
		private int GX_INS103;
		private string AV9VncCodOrigem;
		private string AV14VncIndReservado;
		private string AV18VncNomVinculo;
		/// <summary>
		/// Holds "N" until at least one matching row is processed, then "S"; after the loop it
		/// alone decides whether an insert happens.
		/// </summary>
		private string AV10IndExiste;
		private string scmdbuf;
		private string A195VncCodOrig;
		private string A1043VncNomArqu;
		private string A1041VncCodExte;
		private string A1042VncIndRese;
		private string A1226VncNomVinc;
		private string Gx_emsg;
		private DateTime AV15VncDatCadastramento;
		private DateTime A1121VncDatCada;
		/// <summary>
		/// Null indicator for the registration date: when true, setParameters binds SQL NULL
		/// instead of the date, so it is set to false before every write to store the caller's
		/// date.
		/// </summary>
		private bool n1121VncDatCada;
		private string AV11VncValConteudo;
		private string A1044VncValCont;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default;
		/// <summary>
		/// One-element fetch buffers that getResults overwrites for each row; initialize registers
		/// them with pr_default in the same order as buf indexes 0 to 8 of cursor 0.
		/// </summary>
		private string[] P00M32_A195VncCodOrig;
		private string[] P00M32_A1043VncNomArqu;
		private string[] P00M32_A1041VncCodExte;
		private string[] P00M32_A1042VncIndRese;
		private DateTime[] P00M32_A1121VncDatCada;
		private bool[] P00M32_n1121VncDatCada;
		private string[] P00M32_A1226VncNomVinc;
		private int[] P00M32_A194VncNro;
		private string[] P00M32_A1044VncValCont;
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain = true
		/// makes cleanup close the connections.
		/// </summary>
		public registravinculo() {
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use on a caller's context: IsMain = false, so cleanup commits but leaves the
		/// caller's connections open.
		/// </summary>
		public registravinculo(GeneXus.Application.IGxContext context) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run after the arguments are stored and before executePrivate, because it
		/// creates pr_default and the buffers that the cursors fill.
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
		/// Runs the procedure on a fresh instance on a thread-pool thread, so this call returns
		/// before the database work ends and its failures reach only the event log.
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
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objregravinculo);
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((registravinculo)stateInfo).executePrivate();
			}

			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// Reset before the loop so a previous run's "S" cannot suppress the insert.
			AV10IndExiste = "N";
			/* Using cursor P00M32 */
			pr_default.execute(0, new Object[] {AV9VncCodOrigem});
			// Fetches until the cursor reports status 101, which ends the row set; with no
			// matching rows the body never runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A195VncCodOrig = P00M32_A195VncCodOrig[0];
				A1043VncNomArqu = P00M32_A1043VncNomArqu[0];
				A1041VncCodExte = P00M32_A1041VncCodExte[0];
				A1042VncIndRese = P00M32_A1042VncIndRese[0];
				A1121VncDatCada = P00M32_A1121VncDatCada[0];
				n1121VncDatCada = P00M32_n1121VncDatCada[0];
				A1226VncNomVinc = P00M32_A1226VncNomVinc[0];
				A194VncNro = P00M32_A194VncNro[0];
				// The fetched content and the other fetched columns are replaced by the caller's
				// values right away; only the fetched VncNro is kept, as the UPDATE key.
				A1044VncValCont = P00M32_A1044VncValCont[0];
				A1044VncValCont = AV11VncValConteudo;
				A1042VncIndRese = AV14VncIndReservado;
				A1121VncDatCada = AV15VncDatCadastramento;
				n1121VncDatCada = false;
				A1226VncNomVinc = AV18VncNomVinculo;
				AV10IndExiste = "S";
				// Type and name are derived from the new content, so the stored metadata always
				// matches the content written in the same UPDATE.
				A1041VncCodExte = GeneXus.Utils.FileUtil.GetFileType( A1044VncValCont);
				A1043VncNomArqu = GeneXus.Utils.FileUtil.GetFileName( A1044VncValCont);
				/* Using cursor P00M33 */
				pr_default.execute(1, new Object[] {A1044VncValCont, A1042VncIndRese, n1121VncDatCada, A1121VncDatCada, A1226VncNomVinc, A1041VncCodExte, A1043VncNomArqu, A194VncNro});
				// The update cursor is closed after each row so it can be executed again for the
				// next one.
				pr_default.close(1);
				// Marks T0076 as changed in the smart cache so cached reads of the table are not
				// served stale data.
				dsDefault.SmartCacheProvider.SetUpdated("T0076");
				pr_default.readNext(0);
				/* End For */
			}
			pr_default.close(0);
			// Insert path, reached only when the select found no row for the origin code.
			if ( StringUtil.StrCmp(AV10IndExiste, "N") == 0 )
			{
				// pimp027 supplies the new VncNro through its out parameter; the insert uses it as
				// the row key.
				new pimp027(context ).execute( out  AV8VncNro) ;
				A194VncNro = AV8VncNro;
				A195VncCodOrig = AV9VncCodOrigem;
				A1044VncValCont = AV11VncValConteudo;
				A1042VncIndRese = AV14VncIndReservado;
				A1121VncDatCada = AV15VncDatCadastramento;
				n1121VncDatCada = false;
				A1226VncNomVinc = AV18VncNomVinculo;
				A1043VncNomArqu = GeneXus.Utils.FileUtil.GetFileName( A1044VncValCont);
				A1041VncCodExte = GeneXus.Utils.FileUtil.GetFileType( A1044VncValCont);
				/* Using cursor P00M35 */
				pr_default.execute(3, new Object[] {A194VncNro, A195VncCodOrig, A1044VncValCont, A1226VncNomVinc, A1043VncNomArqu, A1041VncCodExte, A1042VncIndRese, n1121VncDatCada, A1121VncDatCada});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("T0076");
				// A status of 1 from the insert is reported through context.Gx_err = 1 and the
				// GXM_noupdate message; any other status clears both.
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Both the update path and the insert path end here, so all writes of one call are
			// committed together.
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores( "registravinculo",pr_default);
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

		/// <summary>
		/// The buffers must exist before pr_default is built, because their references are handed
		/// over here and filled later by getResults.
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
			// The first inner array is cursor 0's result buffer list; the three empty ones belong
			// to the other cursors, which return no rows.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(this.context, new registravinculo__default(),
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
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

	/// <summary>
	/// Holds the cursor definitions and the per-cursor code that binds parameters and reads results
	/// for registravinculo.
	/// </summary>
	public class registravinculo__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static and built lazily on first use, so all instances share one set of definitions.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Array order fixes the indexes used by pr_default: 0 is the select loop, 1 and 2 are
			// updates, 3 is the insert.
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			, new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
			, new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])
			, new GeneXus.Data.NTier.ADO.UpdateCursor(def[3])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00M32 ;
				prmP00M32 = new Object[] {
				new Object[] {"AV9VncCodOrigem",GXType.Char,15,0}
				} ;
				Object[] prmP00M33 ;
				prmP00M33 = new Object[] {
				new Object[] {"VncValCont",GXType.Blob,1024,0} ,
				new Object[] {"VncIndRese",GXType.Char,1,0} ,
				new Object[] {"VncDatCada",GXType.DateTime,8,0} ,
				new Object[] {"VncNomVinc",GXType.Char,30,0} ,
				new Object[] {"VncCodExte",GXType.Char,10,0} ,
				new Object[] {"VncNomArqu",GXType.Char,100,0} ,
				new Object[] {"VncNro",GXType.Int32,8,0}
				} ;
				Object[] prmP00M34 ;
				prmP00M34 = new Object[] {
				new Object[] {"VncValCont",GXType.Blob,1024,0} ,
				new Object[] {"VncIndRese",GXType.Char,1,0} ,
				new Object[] {"VncDatCada",GXType.DateTime,8,0} ,
				new Object[] {"VncNomVinc",GXType.Char,30,0} ,
				new Object[] {"VncCodExte",GXType.Char,10,0} ,
				new Object[] {"VncNomArqu",GXType.Char,100,0} ,
				new Object[] {"VncNro",GXType.Int32,8,0}
				} ;
				Object[] prmP00M35 ;
				prmP00M35 = new Object[] {
				new Object[] {"VncNro",GXType.Int32,8,0} ,
				new Object[] {"VncCodOrig",GXType.Char,15,0} ,
				new Object[] {"VncValCont",GXType.Blob,1024,0} ,
				new Object[] {"VncNomVinc",GXType.Char,30,0} ,
				new Object[] {"VncNomArqu",GXType.Char,100,0} ,
				new Object[] {"VncCodExte",GXType.Char,10,0} ,
				new Object[] {"VncIndRese",GXType.Char,1,0} ,
				new Object[] {"VncDatCada",GXType.DateTime,8,0}
				} ;
				 // The select locks the matched rows FOR UPDATE NOWAIT, so the updates in the loop
				 // work on rows no other session can change meanwhile, and a row already locked
				 // elsewhere makes the select fail instead of waiting. The insert fills VncInd1
				 // and VncInd2 with a single space.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P00M32", "SELECT VncCodOrig, VncNomArqu, VncCodExte, VncIndRese, VncDatCada, VncNomVinc, VncNro, VncValCont FROM T0076 WHERE VncCodOrig = :AV9VncCodOrigem ORDER BY VncCodOrig, VncNro  FOR UPDATE OF VncValCont, VncIndRese, VncDatCada, VncNomVinc, VncCodExte, VncNomArqu NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M32,1, GeneXus.Data.GxCacheFrequency.OFF ,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("P00M33", "UPDATE T0076 SET VncValCont=:VncValCont, VncIndRese=:VncIndRese, VncDatCada=:VncDatCada, VncNomVinc=:VncNomVinc, VncCodExte=:VncCodExte, VncNomArqu=:VncNomArqu  WHERE VncNro = :VncNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00M33)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00M34", "UPDATE T0076 SET VncValCont=:VncValCont, VncIndRese=:VncIndRese, VncDatCada=:VncDatCada, VncNomVinc=:VncNomVinc, VncCodExte=:VncCodExte, VncNomArqu=:VncNomArqu  WHERE VncNro = :VncNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00M34)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00M35", "INSERT INTO T0076(VncNro, VncCodOrig, VncValCont, VncNomVinc, VncNomArqu, VncCodExte, VncIndRese, VncDatCada, VncInd1, VncInd2) VALUES(:VncNro, :VncCodOrig, :VncValCont, :VncNomVinc, :VncNomArqu, :VncCodExte, :VncIndRese, :VncDatCada, ' ', ' ')", GxErrorMask.GX_NOMASK,prmP00M35)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read in SELECT order; the date's null state comes from wasNull, and
				// the blob in column 8 is fetched with getBLOBFile, using the type and name read
				// again from columns 3 and 2.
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
					break;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The origin code is bound as a 15-character value, matching prmP00M32.
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
				// Parameter order follows the UPDATE text: content, flag, date, name, type, file
				// name, then the VncNro key.
				case 1 :
					stmt.SetParameterBlob(1, (string)parms[0], true);
					stmt.SetParameterChar(2, (string)parms[1]);
					// parms[2] is the date's null flag and parms[3] the date, so one SQL parameter
					// takes two array slots and parms indexes run one ahead of the SQL position
					// after this point.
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
					break;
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
					break;
				// Order follows the INSERT column list; the date is the eighth SQL parameter,
				// taken from parms[8] unless its null flag in parms[7] is true.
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
					break;
			}
		}

	}

}
