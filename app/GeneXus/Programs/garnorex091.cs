/*
 * Prints a report of inactive user records whose validity date is on or before the given date,
 * optionally for a single user code, and deletes those with no open loan and no open penalty.
 * executePrivate walks the user cursor, probes the loan and penalty tables for each row, prints
 * one line per user with its outcome, and for eliminated users deletes their rows and queues a
 * "U"-prefixed key. After the user cursor is closed, each queued key goes to garnorex329, and a
 * block of totals is printed. H8R0 breaks pages and draws headers, sharing Gx_line, Gx_page and
 * the header fields with the main loop. The helper class at the end supplies the six SQL
 * statements that pr_default runs by index, and cleanup commits the work.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs {
	public class garnorex091 : GXProcedure {
		/// <summary>
		/// Current vertical print position on the page; every drawing call offsets from it and H8R0
		/// compares it with P_lines to decide on a page break.
		/// </summary>
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		/// <summary>
		/// Pending blank lines for H8R0 to consume; the code here only ever resets it to zero.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		int A359EpiNroTomb ;
		int A157CrcNroSeq ;
		private int Gx_OldLine ;
		int AV13QtdNaoElim ;
		int AV12QtdElim ;
		int AV36GXV1 ;
		int AV18QtdLida ;
		long A364EptNroSequ ;
		decimal A160CrcValBaix ;
		decimal A162CrcValRece ;
		decimal A163CrcValSald ;
		DateTime AV8DatValid ;
		string AV10UsbCod ;
		string AV20PrgDesLonga ;
		string AV21EmpNomFant ;
		string AV16Hora ;
		string scmdbuf ;
		string A787UsbCod ;
		string A942UsbIndAtiv ;
		string A883TiuCod ;
		string A786UsbNom ;
		string AV17Mensagem ;
		string AV11IndTemEmpr ;
		string A353EpiCodBibU ;
		string A358EpiIndDevo ;
		string AV14IndTemMult ;
		string AV23VncCodOrigem ;
		string GXt_char1 ;
		DateTime AV24DatValidadeCabec ;
		DateTime AV15DataNula ;
		DateTime A934UsbDatVali ;
		DateTime A152CrcDatBaix ;
		DateTime AV19UsbDatVali ;
		IGxDataStore dsDefault ;
		DateTime aP0_DatValid ;
		string aP1_UsbCod ;
		string aP2_Gx_out ;
		int aP3_Gx_line ;
		int aP4_Gx_page ;
		private IDataStoreProvider pr_default ;
		private string[] P008R2_A787UsbCod ;
		private DateTime[] P008R2_A934UsbDatVali ;
		private string[] P008R2_A942UsbIndAtiv ;
		private string[] P008R2_A883TiuCod ;
		private string[] P008R2_A786UsbNom ;
		private string[] P008R3_A353EpiCodBibU ;
		private string[] P008R3_A358EpiIndDevo ;
		private long[] P008R3_A364EptNroSequ ;
		private int[] P008R3_A359EpiNroTomb ;
		private string[] P008R4_A787UsbCod ;
		private DateTime[] P008R4_A152CrcDatBaix ;
		private decimal[] P008R4_A160CrcValBaix ;
		private decimal[] P008R4_A162CrcValRece ;
		private int[] P008R4_A157CrcNroSeq ;
		/// <summary>
		/// One-based collection of "U"-prefixed user keys gathered during the main loop and
		/// consumed after the user cursor is closed.
		/// </summary>
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV25RolVinculos ;

		/// <summary>
		/// Standalone entry: builds its own context, so IsMain is true and cleanup closes the
		/// connections as well.
		/// </summary>
		public garnorex091( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Entry used when another program calls this one with its context; IsMain is false, so
		/// cleanup leaves the shared connections open.
		/// </summary>
		public garnorex091( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call: copies the ref arguments into fields, runs the report, then writes the
		/// possibly advanced line and page numbers back to the caller.
		/// </summary>
		public void execute( ref DateTime aP0_DatValid ,
							 ref string aP1_UsbCod ,
							 ref string aP2_Gx_out ,
							 ref int aP3_Gx_line ,
							 ref int aP4_Gx_page )
		{
			this.AV8DatValid = aP0_DatValid;
			this.AV10UsbCod = aP1_UsbCod;
			this.Gx_out = aP2_Gx_out;
			this.Gx_line = aP3_Gx_line;
			this.Gx_page = aP4_Gx_page;
			initialize();
			executePrivate();
			aP0_DatValid=this.AV8DatValid;
			aP1_UsbCod=this.AV10UsbCod;
			aP2_Gx_out=this.Gx_out;
			aP3_Gx_line=this.Gx_line;
			aP4_Gx_page=this.Gx_page;
		}

		/// <summary>
		/// Same flow as execute, but it returns the page count instead of taking it as a ref
		/// argument.
		/// </summary>
		public int executeUdp( ref DateTime aP0_DatValid ,
							   ref string aP1_UsbCod ,
							   ref string aP2_Gx_out ,
							   ref int aP3_Gx_line )
		{
			this.AV8DatValid = aP0_DatValid;
			this.AV10UsbCod = aP1_UsbCod;
			this.Gx_out = aP2_Gx_out;
			this.Gx_line = aP3_Gx_line;
			this.Gx_page = aP4_Gx_page;
			initialize();
			executePrivate();
			aP0_DatValid=this.AV8DatValid;
			aP1_UsbCod=this.AV10UsbCod;
			aP2_Gx_out=this.Gx_out;
			aP3_Gx_line=this.Gx_line;
			aP4_Gx_page=this.Gx_page;
			return Gx_page ;
		}

		/// <summary>
		/// Runs the report on a thread-pool thread in a fresh instance with its own context; the
		/// caller's ref arguments are written back immediately, without waiting for the work item.
		/// </summary>
		public void executeSubmit( ref DateTime aP0_DatValid ,
								   ref string aP1_UsbCod ,
								   ref string aP2_Gx_out ,
								   ref int aP3_Gx_line ,
								   ref int aP4_Gx_page )
		{
			garnorex091 objpabp091;
			objpabp091 = new garnorex091();
			objpabp091.AV8DatValid = aP0_DatValid;
			objpabp091.AV10UsbCod = aP1_UsbCod;
			objpabp091.Gx_out = aP2_Gx_out;
			objpabp091.Gx_line = aP3_Gx_line;
			objpabp091.Gx_page = aP4_Gx_page;
			objpabp091.initialize();
			// Exceptions on the pool thread are caught in executePrivateCatch, so they reach the
			// event log instead of the caller.
			System.Threading.ThreadPool.QueueUserWorkItem(objpabp091.executePrivateCatch);
			aP0_DatValid=this.AV8DatValid;
			aP1_UsbCod=this.AV10UsbCod;
			aP2_Gx_out=this.Gx_out;
			aP3_Gx_line=this.Gx_line;
			aP4_Gx_page=this.Gx_page;
		}

		private void executePrivateCatch( object stateInfo )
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

		private void executePrivate( )
		{
			M_top = 0;
			M_bot = 6;
			// Default of 60 printable lines (66 minus a bottom margin of 6), replaced by the
			// printer's own values right after the report handler is set.
			P_lines = (int)(66-M_bot);
			try
			{
				setContextReportHandler();
				P_lines = getPrinter().getPageLines();
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				GXt_char1 = "BAW001";
				// The description, company name and hour variables are passed by reference; H8R0
				// later hands the same variables to rgsr001 for every page header.
				new pgsp005(context ).execute( ref GXt_char1, ref  AV20PrgDesLonga, ref  AV21EmpNomFant, ref  AV16Hora) ;
				// AV24DatValidadeCabec keeps the requested date for the header that H8R0 reprints
				// on each page.
				AV25RolVinculos.Clear();
				AV24DatValidadeCabec = AV8DatValid;
				// Open penalties are the rows whose CrcDatBaix equals this minimum date value,
				// which P008R4 matches by equality.
				AV15DataNula = DateTime.MinValue;
				/* Using cursor P008R2 */
				pr_default.execute(0, new Object[] {AV10UsbCod, AV8DatValid});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A787UsbCod = P008R2_A787UsbCod[0];
					A934UsbDatVali = P008R2_A934UsbDatVali[0];
					A942UsbIndAtiv = P008R2_A942UsbIndAtiv[0];
					A883TiuCod = P008R2_A883TiuCod[0];
					A786UsbNom = P008R2_A786UsbNom[0];
					AV17Mensagem = "Eliminado";
					// Each user starts as eliminable; the two probes below may overwrite the flag
					// and the message.
					AV11IndTemEmpr = "N";
					/* Using cursor P008R3 */
					pr_default.execute(1, new Object[] {A787UsbCod});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A353EpiCodBibU = P008R3_A353EpiCodBibU[0];
						A358EpiIndDevo = P008R3_A358EpiIndDevo[0];
						A364EptNroSequ = P008R3_A364EptNroSequ[0];
						A359EpiNroTomb = P008R3_A359EpiNroTomb[0];
						AV11IndTemEmpr = "S";
						AV17Mensagem = "Não eliminado (Empréstimo em aberto)";
						break;
					}
					pr_default.close(1);
					// Penalties are checked only when no open loan was found, so a user with both
					// shows the loan message.
					if ( ( StringUtil.StrCmp(AV11IndTemEmpr, "N") == 0 ) )
					{
						AV14IndTemMult = "N";
						/* Using cursor P008R4 */
						pr_default.execute(2, new Object[] {A787UsbCod, AV15DataNula});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A152CrcDatBaix = P008R4_A152CrcDatBaix[0];
							A160CrcValBaix = P008R4_A160CrcValBaix[0];
							A162CrcValRece = P008R4_A162CrcValRece[0];
							A157CrcNroSeq = P008R4_A157CrcNroSeq[0];
							// For example, CrcValRece 50 and CrcValBaix 20 give 30; if CrcValRece
							// is 10, the balance is 0, and such a row is never returned.
							if ( ( A162CrcValRece >= A160CrcValBaix ) )
							{
								A163CrcValSald = (decimal)(A162CrcValRece-A160CrcValBaix);
							}
							else
							{
								A163CrcValSald = 0;
							}
							AV14IndTemMult = "S";
							AV17Mensagem = "Não eliminado (Penalidade em aberto)";
							pr_default.readNext(2);
						}
						pr_default.close(2);
					}
					AV19UsbDatVali = A934UsbDatVali;
					// The row is printed before the delete branch, so each user read appears in
					// the report whether or not it is removed.
					H8R0(false, 20) ;
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A787UsbCod, "@!")), 16, Gx_line+1, 119, Gx_line+19, 0+256);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A786UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 126, Gx_line+1, 382, Gx_line+19, 0+256);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV17Mensagem, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 483, Gx_line+1, 776, Gx_line+19, 0+256);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A883TiuCod, "@!")), 389, Gx_line+1, 412, Gx_line+19, 0+256);
					getPrinter().GxDrawText(context.localUtil.Format( AV19UsbDatVali, "99/99/99"), 418, Gx_line+1, 477, Gx_line+19, 0+256);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+20);
					// Each user falls into exactly one counter, so the two counters add up to the
					// number of users read.
					if ( ( StringUtil.StrCmp(AV11IndTemEmpr, "S") == 0 ) || ( StringUtil.StrCmp(AV14IndTemMult, "S") == 0 ) )
					{
						AV13QtdNaoElim = (int)(AV13QtdNaoElim+1);
					}
					else
					{
						// Deletes cursors 3, 4 and 5 in order; the Emt011 user row goes last,
						// after rows with the same code in EMT014 and Emt013.
						AV12QtdElim = (int)(AV12QtdElim+1);
						/* Using cursor P008R5 */
						pr_default.execute(3, new Object[] {A787UsbCod});
						pr_default.close(3);
						/* Using cursor P008R6 */
						pr_default.execute(4, new Object[] {A787UsbCod});
						pr_default.close(4);
						// Link origins are keyed as "U" plus the user code. They are only
						// collected here and handled by garnorex329 once the user cursor is closed.
						AV23VncCodOrigem = "U" + A787UsbCod;
						AV25RolVinculos.Add(AV23VncCodOrigem, 0);
						/* Using cursor P008R7 */
						pr_default.execute(5, new Object[] {A787UsbCod});
						pr_default.close(5);
					}
					pr_default.readNext(0);
				}
				// From here on, no user row is being read, so garnorex329 runs with the main cursor
				// already closed.
				pr_default.close(0);
				// GetString is indexed from 1, so the loop runs from 1 to Count inclusive; an
				// empty collection skips it.
				AV36GXV1 = 1;
				while ( ( AV36GXV1 <= AV25RolVinculos.Count ) )
				{
					AV23VncCodOrigem = AV25RolVinculos.GetString(AV36GXV1);
					new garnorex329(context ).execute( ref  AV23VncCodOrigem) ;
					AV36GXV1 = (int)(AV36GXV1+1);
				}
				// For example, 7 eliminated plus 3 kept prints 10 as the quantity read.
				AV18QtdLida = (int)(AV12QtdElim+AV13QtdNaoElim);
				// Reserves 60 units for the totals block, starting a new page first if it would
				// pass P_lines.
				H8R0(false, 60) ;
				getPrinter().GxDrawLine(16, Gx_line+8, 744, Gx_line+8, 1, 0, 0, 0, 0) ;
				getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(context.localUtil.Format( (decimal)(AV12QtdElim), "ZZZZ9"), 342, Gx_line+21, 379, Gx_line+39, 2+256);
				getPrinter().GxDrawText(context.localUtil.Format( (decimal)(AV13QtdNaoElim), "ZZZZ9"), 586, Gx_line+21, 623, Gx_line+39, 2+256);
				getPrinter().GxDrawText(context.localUtil.Format( (decimal)(AV18QtdLida), "ZZZZ9"), 123, Gx_line+21, 160, Gx_line+39, 2+256);
				getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText("Quantidade eliminada: ", 199, Gx_line+22, 335, Gx_line+37, 0+256);
				getPrinter().GxDrawText("Quantidade não eliminada: ", 418, Gx_line+22, 580, Gx_line+37, 0+256);
				getPrinter().GxDrawText("Quantidade lida: ", 16, Gx_line+22, 118, Gx_line+37, 0+256);
				getPrinter().GxDrawText("Obs: São lidos somente os usuários inativos", 16, Gx_line+43, 276, Gx_line+58, 0+256);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+60);
				// With an increment of 0, this breaks the page only if the totals already ran past
				// P_lines.
				H8R0(false, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			// Reached both on normal completion and after a ProcessInterruptedException, so
			// deletes done before an interruption are still committed; any other exception leaves
			// this method before cleanup.
			cleanup();
		}

		/// <summary>
		/// Ensures Inc units fit before drawing. If they do not, it closes the current page (when
		/// one was started), opens a new one and draws the header and column titles. It also leaves
		/// Gx_line below them.
		/// </summary>
		protected void H8R0( bool bFoot ,
							 int Inc )
		{
			// Example with P_lines 60: Gx_line 30 and Inc 20 give 50, so no break happens; Gx_line
			// 50 and Inc 20 give 70, so a new page starts.
			while ( ( ToSkip > 0 ) || ( Gx_line+Inc > P_lines ) )
			{
				// This skip-one-line path applies only while ToSkip is positive and the increment
				// still fits.
				if ( Gx_line+Inc < P_lines )
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
					ToSkip = (int)(ToSkip-1);
					continue;
				}
				// With Gx_page still 0, no page has been started, so there is nothing to end.
				if ( Gx_page > 0 )
				{
					Gx_line = (int)(P_lines);
					getPrinter().GxEndPage() ;
					// Footer callers stop after ending the page, without opening a new one; every
					// call here passes false.
					if ( bFoot )
					{
						return  ;
					}
				}
				ToSkip = 0 ;
				Gx_line = 0 ;
				Gx_page = (int)(Gx_page+1);
				// The top margin is in lines, so it is scaled by lineHeight to get the starting
				// position.
				Gx_line = (int)(Gx_line+M_top*lineHeight);
				getPrinter().GxStartPage() ;
				GXt_char1 = "BAW001";
				// Gx_line is passed by reference, so the position after the common header comes
				// back from rgsr001 and the date line is drawn below it.
				new rgsr001(context ).execute( ref GXt_char1, ref  AV20PrgDesLonga, ref  AV21EmpNomFant, ref  Gx_line, ref  AV16Hora) ;
				getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(context.localUtil.Format( AV24DatValidadeCabec, "99/99/9999"), 148, Gx_line+6, 222, Gx_line+24, 0+256);
				getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText("Validade informada:", 16, Gx_line+7, 134, Gx_line+22, 0+256);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+28);
				getPrinter().GxDrawLine(16, Gx_line+24, 118, Gx_line+24, 1, 0, 0, 0, 0) ;
				getPrinter().GxDrawLine(126, Gx_line+24, 381, Gx_line+24, 1, 0, 0, 0, 0) ;
				getPrinter().GxDrawLine(483, Gx_line+24, 775, Gx_line+24, 1, 0, 0, 0, 0) ;
				getPrinter().GxDrawLine(389, Gx_line+24, 411, Gx_line+24, 1, 0, 0, 0, 0) ;
				getPrinter().GxDrawLine(418, Gx_line+24, 476, Gx_line+24, 1, 0, 0, 0, 0) ;
				getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText("Código", 16, Gx_line+6, 58, Gx_line+21, 0+256);
				getPrinter().GxDrawText("Nome", 126, Gx_line+6, 160, Gx_line+21, 0+256);
				getPrinter().GxDrawText("Mensagem", 483, Gx_line+6, 547, Gx_line+21, 0+256);
				getPrinter().GxDrawText("Tipo", 383, Gx_line+6, 410, Gx_line+21, 0+256);
				getPrinter().GxDrawText("Validade", 421, Gx_line+6, 473, Gx_line+21, 0+256);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+30);
				break;
			}
			// The printer's page number stays in step with Gx_page, including when no break
			// happened.
			getPrinter().setPage(Gx_page);
		}

		protected void cleanup( )
		{
			// All deletes since the procedure began are committed here together, in one call at
			// the end.
			context.CommitDataStores("GarnoRex091");
			CloseOpenCursors();
			// A called instance leaves the connections to the caller that owns the context.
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
		/// Resets every variable and allocates the one-element buffer arrays before pr_default is
		/// built, because the provider is handed those same array objects.
		/// </summary>
		public override void initialize( )
		{
			AV20PrgDesLonga = "";
			AV21EmpNomFant = "";
			AV16Hora = "";
			AV25RolVinculos = new GxSimpleCollection();
			AV24DatValidadeCabec = DateTime.MinValue;
			AV15DataNula = DateTime.MinValue;
			scmdbuf = "";
			P008R2_A787UsbCod = new string[] {""} ;
			P008R2_A934UsbDatVali = new DateTime[] {DateTime.MinValue} ;
			P008R2_A942UsbIndAtiv = new string[] {""} ;
			P008R2_A883TiuCod = new string[] {""} ;
			P008R2_A786UsbNom = new string[] {""} ;
			A787UsbCod = "";
			A934UsbDatVali = DateTime.MinValue;
			A942UsbIndAtiv = "";
			A883TiuCod = "";
			A786UsbNom = "";
			AV17Mensagem = "";
			AV11IndTemEmpr = "";
			P008R3_A353EpiCodBibU = new string[] {""} ;
			P008R3_A358EpiIndDevo = new string[] {""} ;
			P008R3_A364EptNroSequ = new long[1] ;
			P008R3_A359EpiNroTomb = new int[1] ;
			A353EpiCodBibU = "";
			A358EpiIndDevo = "";
			AV14IndTemMult = "";
			P008R4_A787UsbCod = new string[] {""} ;
			P008R4_A152CrcDatBaix = new DateTime[] {DateTime.MinValue} ;
			P008R4_A160CrcValBaix = new decimal[1] ;
			P008R4_A162CrcValRece = new decimal[1] ;
			P008R4_A157CrcNroSeq = new int[1] ;
			A152CrcDatBaix = DateTime.MinValue;
			AV19UsbDatVali = DateTime.MinValue;
			AV23VncCodOrigem = "";
			GXt_char1 = "";
			// The buffer groups follow the cursor order of getCursors: three query cursors receive
			// rows, and the three delete cursors get empty groups.
			pr_default = new DataStoreProvider(context, new garnorex091__default(),
				new Object[][] {
					new Object[] {
					P008R2_A787UsbCod, P008R2_A934UsbDatVali, P008R2_A942UsbIndAtiv, P008R2_A883TiuCod, P008R2_A786UsbNom
					}
					, new Object[] {
					P008R3_A353EpiCodBibU, P008R3_A358EpiIndDevo, P008R3_A364EptNroSequ, P008R3_A359EpiNroTomb
					}
					, new Object[] {
					P008R4_A787UsbCod, P008R4_A152CrcDatBaix, P008R4_A160CrcValBaix, P008R4_A162CrcValRece, P008R4_A157CrcNroSeq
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
	/// Supplies pr_default with the SQL, parameter types and row mapping for the six cursors,
	/// identified by their position from 0 to 5.
	/// </summary>
	public class garnorex091__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and reused by later
		/// instances.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
		};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP008R2;
				 prmP008R2 = new Object[] {
				new Object[] {"AV10UsbCod",OracleDbType.Char,14,0} ,
				new Object[] {"AV8DatValid",OracleDbType.Date,8,0}
				};
				 Object[] prmP008R3;
				 prmP008R3 = new Object[] {
				new Object[] {"UsbCod",OracleDbType.Char,14,0}
				};
				 Object[] prmP008R4;
				 prmP008R4 = new Object[] {
				new Object[] {"UsbCod",OracleDbType.Char,14,0} ,
				new Object[] {"AV15DataNula",OracleDbType.Date,8,0}
				};
				 Object[] prmP008R5;
				 prmP008R5 = new Object[] {
				new Object[] {"UsbCod",OracleDbType.Char,14,0}
				};
				 Object[] prmP008R6;
				 prmP008R6 = new Object[] {
				new Object[] {"UsbCod",OracleDbType.Char,14,0}
				};
				 Object[] prmP008R7;
				 prmP008R7 = new Object[] {
				new Object[] {"UsbCod",OracleDbType.Char,14,0}
				};
				// In P008R2, the user-code filter applies only when the trimmed parameter is not
				// NULL; otherwise every inactive user up to the date is read.
				def= new CursorDef[] {
					new CursorDef("P008R2", "SELECT UsbCod, UsbDatVali, UsbIndAtiv, TiuCod, UsbNom FROM Emt011 WHERE (UsbCod = :AV10UsbCod or (rtrim(:AV10UsbCod) IS NULL)) AND (UsbDatVali <= :AV8DatValid) AND (UsbIndAtiv = 'N') ORDER BY UsbCod  FOR UPDATE OF UsbDatVali NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008R2,1, 0 ,true,false )
					,new CursorDef("P008R3", "SELECT * FROM (SELECT EpiCodBibU, EpiIndDevo, EptNroSequ, EpiNroTomb FROM Abt019 WHERE EpiCodBibU = :UsbCod and EpiIndDevo = 'N' ORDER BY EpiCodBibU, EpiIndDevo) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008R3,1, 0 ,true,true )
					,new CursorDef("P008R4", "SELECT UsbCod, CrcDatBaix, CrcValBaix, CrcValRece, CrcNroSeq FROM Abt035 WHERE (UsbCod = :UsbCod and CrcDatBaix = :AV15DataNula) AND (( CASE  WHEN CrcValRece >= CrcValBaix THEN CrcValRece - CrcValBaix ELSE 0 END) > 0) ORDER BY UsbCod, CrcDatBaix ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008R4,10, 0 ,true,false )
					,new CursorDef("P008R5", "DELETE FROM EMT014  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008R5)
					,new CursorDef("P008R6", "DELETE FROM Emt013  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008R6)
					,new CursorDef("P008R7", "DELETE FROM Emt011  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008R7)
				};
			}
		}

		/// <summary>
		/// Copies the current row of query cursors 0 to 2 into element 0 of the buffer arrays
		/// registered in initialize, in the column order of each SELECT.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((string[]) buf[3])[0] = rslt.getString(4, 3);
						((string[]) buf[4])[0] = rslt.getString(5, 35);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((decimal[]) buf[2])[0] = rslt.getDecimal(3);
						((decimal[]) buf[3])[0] = rslt.getDecimal(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						return;
			}
		}

		/// <summary>
		/// Binds the parameters by position in the order the caller passed them; cursor 0 binds the
		/// user code once, although its SQL names :AV10UsbCod twice.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameter(2, (DateTime)parms[1]);
						return;
					case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 2 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameter(2, (DateTime)parms[1]);
						return;
					case 3 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 4 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 5 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
			}
		}

	}

}
