/*
 * Writes an audit log entry to GST019, with up to nine description lines in GST020, and numbers
 * entries from a counter stored as text in the HstCodEsta column of the GST019 row whose
 * HstNroSequ is 1. executePrivate locks and advances that counter, or creates the counter row when
 * it is missing so the first entry gets 2. It then inserts the entry with the caller's values and
 * the current date and time, followed by one line per non-blank description. If the entry's key
 * already exists, no lines are written and the counter is reset to the highest sequence in the
 * table, so the next call draws a free number. Every entry point copies parameters into fields,
 * calls initialize to bind cursor buffers and runs executePrivate, whose cleanup commits;
 * pgsp054__default supplies the seven statements, indexed 0 to 6 in the order executePrivate uses
 * them.
 */
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using System;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
	public class pgsp054 : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and data stores and sets IsMain, so cleanup also
		/// closes the connections afterwards.
		/// </summary>
		public pgsp054( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false, so cleanup commits but leaves the
		/// connections open for the caller.
		/// </summary>
		public pgsp054( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call: parameters go into fields, the procedure runs, and the fields are
		/// copied back; executePrivate only reads them, so callers get their own values back.
		/// </summary>
		public void execute( ref string aP0_HstTipEntidade ,
						  ref int aP1_HstCodEntidade ,
						  ref string aP2_UsuCod ,
						  ref string aP3_HstTipOcorrencia ,
						  ref string aP4_HstCodEstacao ,
						  ref string[] aP5_VetDesAtualizacao )
		{
			this.AV12HstTipEntidade = aP0_HstTipEntidade;
			this.AV10HstCodEntidade = aP1_HstCodEntidade;
			this.AV11UsuCod = aP2_UsuCod;
			this.AV13HstTipOcorrencia = aP3_HstTipOcorrencia;
			this.AV14HstCodEstacao = aP4_HstCodEstacao;
			this.AV15VetDesAtualizacao = aP5_VetDesAtualizacao;
			initialize();
			executePrivate();
			aP0_HstTipEntidade=this.AV12HstTipEntidade;
			aP1_HstCodEntidade=this.AV10HstCodEntidade;
			aP2_UsuCod=this.AV11UsuCod;
			aP3_HstTipOcorrencia=this.AV13HstTipOcorrencia;
			aP4_HstCodEstacao=this.AV14HstCodEstacao;
			aP5_VetDesAtualizacao=this.AV15VetDesAtualizacao;
		}

		/// <summary>
		/// Variant that takes no description array and returns one; it builds nine blank
		/// descriptions, so the run writes the entry and the counter but no GST020 lines.
		/// </summary>
		public string[] executeUdp( ref string aP0_HstTipEntidade ,
									   ref int aP1_HstCodEntidade ,
									   ref string aP2_UsuCod ,
									   ref string aP3_HstTipOcorrencia ,
									   ref string aP4_HstCodEstacao )
		{
			this.AV12HstTipEntidade = aP0_HstTipEntidade;
			this.AV10HstCodEntidade = aP1_HstCodEntidade;
			this.AV11UsuCod = aP2_UsuCod;
			this.AV13HstTipOcorrencia = aP3_HstTipOcorrencia;
			this.AV14HstCodEstacao = aP4_HstCodEstacao;
			// Nine elements because the detail loop reads indexes 0 to 8 without a bounds check.
			this.AV15VetDesAtualizacao = new string[] {"", "", "", "", "", "", "", "", ""};
			initialize();
			executePrivate();
			aP0_HstTipEntidade=this.AV12HstTipEntidade;
			aP1_HstCodEntidade=this.AV10HstCodEntidade;
			aP2_UsuCod=this.AV11UsuCod;
			aP3_HstTipOcorrencia=this.AV13HstTipOcorrencia;
			aP4_HstCodEstacao=this.AV14HstCodEstacao;
			aP5_VetDesAtualizacao=this.AV15VetDesAtualizacao;
			return AV15VetDesAtualizacao ;
		}

		/// <summary>
		/// Runs the procedure on a thread pool thread in a separate instance with its own context,
		/// and returns without waiting for it.
		/// </summary>
		public void executeSubmit( ref string aP0_HstTipEntidade ,
								 ref int aP1_HstCodEntidade ,
								 ref string aP2_UsuCod ,
								 ref string aP3_HstTipOcorrencia ,
								 ref string aP4_HstCodEstacao ,
								 ref string[] aP5_VetDesAtualizacao )
		{
			pgsp054 objpgsp054;
			objpgsp054 = new pgsp054();
			objpgsp054.AV12HstTipEntidade = aP0_HstTipEntidade;
			objpgsp054.AV10HstCodEntidade = aP1_HstCodEntidade;
			objpgsp054.AV11UsuCod = aP2_UsuCod;
			objpgsp054.AV13HstTipOcorrencia = aP3_HstTipOcorrencia;
			objpgsp054.AV14HstCodEstacao = aP4_HstCodEstacao;
			objpgsp054.AV15VetDesAtualizacao = aP5_VetDesAtualizacao;
			objpgsp054.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpgsp054.executePrivateCatch ));
			// These copy-backs run right after queuing, before the work has necessarily run, so
			// the caller only gets back what it passed in.
			aP0_HstTipEntidade=objpgsp054.AV12HstTipEntidade;
			aP1_HstCodEntidade=objpgsp054.AV10HstCodEntidade;
			aP2_UsuCod=objpgsp054.AV11UsuCod;
			aP3_HstTipOcorrencia=objpgsp054.AV13HstTipOcorrencia;
			aP4_HstCodEstacao=objpgsp054.AV14HstCodEstacao;
			aP5_VetDesAtualizacao=objpgsp054.AV15VetDesAtualizacao;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Stays "N" unless the counter row is found, which chooses whether the counter row is
			// created below.
			AV8IndExiste = "N";
			/* Using cursor P001S2 */
			pr_default.execute(0);
			// P001S2 selects only the row with HstNroSequ 1 and locks it FOR UPDATE NOWAIT; the
			// lock lasts until the commit in cleanup, so concurrent runs cannot draw the same
			// number, and NOWAIT makes a busy row fail at once instead of waiting.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A476HstNroSequ = P001S2_A476HstNroSequ[0];
				A473HstDatOcor = P001S2_A473HstDatOcor[0];
				A471HstCodEsta = P001S2_A471HstCodEsta[0];
				// Example: if the counter column holds 41, this entry gets sequence 42, and 42
				// formatted by Str to width 10 is written back to the counter row by P001S3.
				AV9HstNroSequencia = (long)(NumberUtil.Val( A471HstCodEsta, ".")+1);
				A471HstCodEsta = StringUtil.Str( (decimal)(AV9HstNroSequencia), 10, 0);
				AV8IndExiste = "S";
				/* Using cursor P001S3 */
				pr_default.execute(1, new Object[] {A471HstCodEsta, A476HstNroSequ});
				pr_default.close(1);
				// Only the first row matters; the query can return at most the single counter row.
				break;
			}
			pr_default.close(0);
			// No counter row exists, so one is created with sequence 1 and fixed values in the
			// other columns, and this entry takes sequence 2, which is also stored as the counter.
			if ( StringUtil.StrCmp(AV8IndExiste, "N") == 0 )
			{
				/*
					INSERT RECORD ON TABLE GST019

				*/
				A476HstNroSequ = 1;
				A470HstCodEnti = 0;
				A472HstCodUsua = "HTI";
				A473HstDatOcor = context.localUtil.YMDToD( 1961, 2, 21);
				A474HstHorOcor = "";
				A475HstIndExpo = "";
				A477HstTipEnti = "S";
				A478HstTipOcor = "CTR";
				AV9HstNroSequencia = 2;
				A471HstCodEsta = StringUtil.Str( (decimal)(AV9HstNroSequencia), 10, 0);
				/* Using cursor P001S4 */
				pr_default.execute(2, new Object[] {A476HstNroSequ, A477HstTipEnti, A470HstCodEnti, A472HstCodUsua, A473HstDatOcor, A474HstHorOcor, A471HstCodEsta, A475HstIndExpo, A478HstTipOcor});
				pr_default.close(2);
				// If this insert collides, only the error state is set; AV9HstNroSequencia keeps 2
				// and the entry insert below still runs.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			/*
				INSERT RECORD ON TABLE GST019

			*/
			AV18IndDuplicou = "N";
			// The entry row takes the drawn sequence, the caller's values, the date and time
			// captured in initialize, and "N" in HstIndExpo.
			A476HstNroSequ = AV9HstNroSequencia;
			A470HstCodEnti = AV10HstCodEntidade;
			A472HstCodUsua = AV11UsuCod;
			A473HstDatOcor = Gx_date;
			A474HstHorOcor = Gx_time;
			A475HstIndExpo = "N";
			A477HstTipEnti = AV12HstTipEntidade;
			A478HstTipOcor = AV13HstTipOcorrencia;
			A471HstCodEsta = AV14HstCodEstacao;
			/* Using cursor P001S5 */
			pr_default.execute(3, new Object[] {A476HstNroSequ, A477HstTipEnti, A470HstCodEnti, A472HstCodUsua, A473HstDatOcor, A474HstHorOcor, A471HstCodEsta, A475HstIndExpo, A478HstTipOcor});
			pr_default.close(3);
			// A status of 1 means the insert hit an existing key. The message is queued, the
			// entry's lines are not written, and the flag triggers the counter resync below.
			if ( (pr_default.getStatus(3) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate");
				GX_msglist.addItem("GSP054. Nr. sequência do log já existe. Este log será ignorado. Aguarde processamento de correção.");
				AV18IndDuplicou = "S";
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// This counter is incremented per written line but is not what gets stored; the stored
			// line number comes from the array position.
			AV17HdeNroLinha = 0;
			AV16i = 1;
			// Stops at once when the entry insert collided, so no lines are attached to a sequence
			// owned by another entry.
			while ( ( AV16i <= 9 ) && ( StringUtil.StrCmp(AV18IndDuplicou, "N") == 0 ) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15VetDesAtualizacao[AV16i-1])) )
				{
					AV17HdeNroLinha = (short)(AV17HdeNroLinha+1);
					/*
						INSERT RECORD ON TABLE GST020

					*/
					A476HstNroSequ = AV9HstNroSequencia;
					A469HdeNroLinh = AV16i;
					// Keeps only the first 45 characters, matching the Char(45) width bound for
					// HdeDesAtua.
					A468HdeDesAtua = StringUtil.Substring( AV15VetDesAtualizacao[AV16i-1], 1, 45);
					/* Using cursor P001S6 */
					pr_default.execute(4, new Object[] {A476HstNroSequ, A469HdeNroLinh, A468HdeDesAtua});
					pr_default.close(4);
					if ( (pr_default.getStatus(4) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				AV16i = (short)(AV16i+1);
			}
			// Counter resync after a collision: the scan below walks every row in ascending
			// sequence order, so the last value read is the highest sequence.
			if ( StringUtil.StrCmp(AV18IndDuplicou, "S") == 0 )
			{
				/* Using cursor P001S7 */
				pr_default.execute(5);
				while ( (pr_default.getStatus(5) != 101) )
				{
					A471HstCodEsta = P001S7_A471HstCodEsta[0];
					A476HstNroSequ = P001S7_A476HstNroSequ[0];
					// Example: the counter said 40 but rows reach 57; the insert of 41 collided,
					// this scan ends with 57, the counter is set to 57, and the next call uses 58.
					AV9HstNroSequencia = (long)(A476HstNroSequ);
					pr_default.readNext(5);
				}
				pr_default.close(5);
				/* Using cursor P001S8 */
				pr_default.execute(6, new Object[] {AV9HstNroSequencia});
				pr_default.close(6);
			}
			cleanup();
		}

		/// <summary>
		/// Commits all work in the data stores, which also releases the counter row lock taken by
		/// P001S2.
		/// </summary>
		protected void cleanup( )
		{
			context.CommitDataStores("PGsp054");
			CloseOpenCursors();
			if (IsMain) context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate: it creates the result buffers and binds them to cursor
		/// indexes in the provider.
		/// </summary>
		public override void initialize( )
		{
			AV8IndExiste = "";
			scmdbuf = "";
			P001S2_A476HstNroSequ = new long[1] ;
			P001S2_A473HstDatOcor = new DateTime[] {DateTime.MinValue} ;
			P001S2_A471HstCodEsta = new string[] {""} ;
			A473HstDatOcor = DateTime.MinValue;
			A471HstCodEsta = "";
			A472HstCodUsua = "";
			A474HstHorOcor = "";
			A475HstIndExpo = "";
			A477HstTipEnti = "";
			A478HstTipOcor = "";
			Gx_emsg = "";
			AV18IndDuplicou = "";
			Gx_date = DateTime.MinValue;
			Gx_time = "";
			A468HdeDesAtua = "";
			P001S7_A471HstCodEsta = new string[] {""} ;
			P001S7_A476HstNroSequ = new long[1] ;
			// Each inner array lists the result buffers of the cursor at that index; only 0
			// (P001S2) and 5 (P001S7) return rows, so the rest are empty.
			pr_default = new DataStoreProvider(context, new pgsp054__default(),
				new Object[][] {
					new Object[] {
					P001S2_A476HstNroSequ, P001S2_A473HstDatOcor, P001S2_A471HstCodEsta
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P001S7_A471HstCodEsta, P001S7_A476HstNroSequ
					}
					, new Object[] {
					}
				}
			);
			// Date and time are captured here, once per run, and used for the entry's date and
			// time columns.
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( );
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( );
			context.Gx_err = 0;
		}

		private short AV17HdeNroLinha ;
		private short AV16i ;
		private short A469HdeNroLinh ;
		private int AV10HstCodEntidade ;
		private int GX_INS96 ;
		private int A470HstCodEnti ;
		private int GX_INS97 ;
		private long A476HstNroSequ ;
		/// <summary>
		/// Sequence number drawn for this entry, later reset to the table's highest sequence when
		/// the insert collides.
		/// </summary>
		private long AV9HstNroSequencia ;
		private string AV12HstTipEntidade ;
		private string AV11UsuCod ;
		private string AV13HstTipOcorrencia ;
		private string AV14HstCodEstacao ;
		/// <summary>
		/// Descriptions of up to nine lines; indexes 0 to 8 are read, so the array needs at least
		/// nine elements.
		/// </summary>
		private string[] AV15VetDesAtualizacao ;
		/// <summary>
		/// "S" when the counter row was found, "N" when it has to be created.
		/// </summary>
		private string AV8IndExiste ;
		private string scmdbuf ;
		private string A471HstCodEsta ;
		private string A472HstCodUsua ;
		private string A474HstHorOcor ;
		private string A475HstIndExpo ;
		private string A477HstTipEnti ;
		private string A478HstTipOcor ;
		private string Gx_emsg ;
		/// <summary>
		/// "S" when the entry insert hit an existing key; it blocks the detail loop and triggers
		/// the counter resync.
		/// </summary>
		private string AV18IndDuplicou ;
		private string Gx_time ;
		private string A468HdeDesAtua ;
		private DateTime A473HstDatOcor ;
		private DateTime Gx_date ;
		private IGxDataStore dsDefault ;
		private string aP0_HstTipEntidade ;
		private int aP1_HstCodEntidade ;
		private string aP2_UsuCod ;
		private string aP3_HstTipOcorrencia ;
		private string aP4_HstCodEstacao ;
		private string[] aP5_VetDesAtualizacao ;
		private IDataStoreProvider pr_default ;
		private long[] P001S2_A476HstNroSequ ;
		private DateTime[] P001S2_A473HstDatOcor ;
		private string[] P001S2_A471HstCodEsta ;
		private string[] P001S7_A471HstCodEsta ;
		private long[] P001S7_A476HstNroSequ ;
	}

	/// <summary>
	/// Holds the SQL for the seven cursors of pgsp054, binds their parameters and reads their
	/// result columns into the buffers registered in initialize.
	/// </summary>
	public class pgsp054__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array order fixes the cursor indexes used by pr_default.execute: selects at 0 and 5,
		/// updates and inserts at the other indexes.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			,new ForEachCursor(def[5])
			,new UpdateCursor(def[6])
			};
		}

		/// <summary>
		/// Static and built on first use, so every instance shares one set of definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP001S2 ;
				prmP001S2 = new Object[] {
				} ;
				Object[] prmP001S3 ;
				prmP001S3 = new Object[] {
				new Object[] {"HstCodEsta",OracleDbType.Char,15,0} ,
				new Object[] {"HstNroSequ",OracleDbType.Decimal,10,0}
				} ;
				Object[] prmP001S4 ;
				prmP001S4 = new Object[] {
				new Object[] {"HstNroSequ",OracleDbType.Decimal,10,0} ,
				new Object[] {"HstTipEnti",OracleDbType.Char,1,0} ,
				new Object[] {"HstCodEnti",OracleDbType.Int32,7,0} ,
				new Object[] {"HstCodUsua",OracleDbType.Char,6,0} ,
				new Object[] {"HstDatOcor",OracleDbType.Date,8,0} ,
				new Object[] {"HstHorOcor",OracleDbType.Char,8,0} ,
				new Object[] {"HstCodEsta",OracleDbType.Char,15,0} ,
				new Object[] {"HstIndExpo",OracleDbType.Char,1,0} ,
				new Object[] {"HstTipOcor",OracleDbType.Char,3,0}
				} ;
				Object[] prmP001S5 ;
				prmP001S5 = new Object[] {
				new Object[] {"HstNroSequ",OracleDbType.Decimal,10,0} ,
				new Object[] {"HstTipEnti",OracleDbType.Char,1,0} ,
				new Object[] {"HstCodEnti",OracleDbType.Int32,7,0} ,
				new Object[] {"HstCodUsua",OracleDbType.Char,6,0} ,
				new Object[] {"HstDatOcor",OracleDbType.Date,8,0} ,
				new Object[] {"HstHorOcor",OracleDbType.Char,8,0} ,
				new Object[] {"HstCodEsta",OracleDbType.Char,15,0} ,
				new Object[] {"HstIndExpo",OracleDbType.Char,1,0} ,
				new Object[] {"HstTipOcor",OracleDbType.Char,3,0}
				} ;
				Object[] prmP001S6 ;
				prmP001S6 = new Object[] {
				new Object[] {"HstNroSequ",OracleDbType.Decimal,10,0} ,
				new Object[] {"HdeNroLinh",OracleDbType.Int16,2,0} ,
				new Object[] {"HdeDesAtua",OracleDbType.Char,45,0}
				} ;
				Object[] prmP001S7 ;
				prmP001S7 = new Object[] {
				} ;
				Object[] prmP001S8 ;
				prmP001S8 = new Object[] {
				new Object[] {"AV9HstNroSequencia",OracleDbType.Decimal,10,0}
				} ;
				 // The counter row is always addressed by the literal HstNroSequ = 1; P001S3 and
				 // P001S8 both write its HstCodEsta column, and P001S7 reads the whole table in
				 // ascending sequence order.
				 def = new CursorDef[] {
					new CursorDef("P001S2", "SELECT HstNroSequ, HstDatOcor, HstCodEsta FROM GST019 WHERE HstNroSequ = 1 ORDER BY HstNroSequ  FOR UPDATE OF HstCodEsta NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001S2,1, 0, true, true ),
					new CursorDef("P001S3", "UPDATE GST019 SET HstCodEsta=:HstCodEsta  WHERE HstNroSequ = :HstNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001S3),
					new CursorDef("P001S4", "INSERT INTO GST019 (HstNroSequ, HstTipEnti, HstCodEnti, HstCodUsua, HstDatOcor, HstHorOcor, HstCodEsta, HstIndExpo, HstTipOcor) VALUES (:HstNroSequ, :HstTipEnti, :HstCodEnti, :HstCodUsua, :HstDatOcor, :HstHorOcor, :HstCodEsta, :HstIndExpo, :HstTipOcor)", GxErrorMask.GX_NOMASK,prmP001S4),
					new CursorDef("P001S5", "INSERT INTO GST019 (HstNroSequ, HstTipEnti, HstCodEnti, HstCodUsua, HstDatOcor, HstHorOcor, HstCodEsta, HstIndExpo, HstTipOcor) VALUES (:HstNroSequ, :HstTipEnti, :HstCodEnti, :HstCodUsua, :HstDatOcor, :HstHorOcor, :HstCodEsta, :HstIndExpo, :HstTipOcor)", GxErrorMask.GX_NOMASK,prmP001S5),
					new CursorDef("P001S6", "INSERT INTO GST020 (HstNroSequ, HdeNroLinh, HdeDesAtua) VALUES (:HstNroSequ, :HdeNroLinh, :HdeDesAtua)", GxErrorMask.GX_NOMASK,prmP001S6),
					new CursorDef("P001S7", "SELECT HstCodEsta, HstNroSequ FROM GST019 ORDER BY HstNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001S7,10, 0, false, false ),
					new CursorDef("P001S8", "UPDATE GST019 SET HstCodEsta=SUBSTR(TO_CHAR(:AV9HstNroSequencia,'9999999999'), 2)  WHERE HstNroSequ = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001S8)
				 };
			}
		}

		/// <summary>
		/// Copies the current row's columns into element 0 of the buffers in the order registered
		/// in initialize; HstCodEsta is read as 15 characters.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((string[]) buf[2])[0] = rslt.getString(3, 15);
						return;
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 15);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
			}
		}

		/// <summary>
		/// Binds the values passed to pr_default.execute by position, in the order of each
		/// statement's placeholders; indexes 0 and 5 take no parameters.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 2 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						stmt.SetParameterChar(4, (string)parms[3]);
						stmt.SetParameter(5, (DateTime)parms[4]);
						stmt.SetParameterChar(6, (string)parms[5]);
						stmt.SetParameterChar(7, (string)parms[6]);
						stmt.SetParameterChar(8, (string)parms[7]);
						stmt.SetParameterChar(9, (string)parms[8]);
						return;
					// Same binding as index 2, since both run the same INSERT into GST019.
					case 3 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						stmt.SetParameterChar(4, (string)parms[3]);
						stmt.SetParameter(5, (DateTime)parms[4]);
						stmt.SetParameterChar(6, (string)parms[5]);
						stmt.SetParameterChar(7, (string)parms[6]);
						stmt.SetParameterChar(8, (string)parms[7]);
						stmt.SetParameterChar(9, (string)parms[8]);
						return;
					case 4 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						return;
					case 6 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
			}
		}

	}

}
