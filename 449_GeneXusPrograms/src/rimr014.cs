/*
 * Prints a payment receipt through the GeneXus printer API, and pgsp048 splits a string into the
 * whole numbers it contains. rimr014.execute copies its arguments into fields. Then initialize
 * binds the three cursors of rimr014__default to one-row buffer arrays, and executePrivate checks
 * a licence flag, reads print settings and writes the receipt line by line. Every text line goes
 * through S1176, which formats it and calls HTV0 to start a new page when the next 19 units would
 * pass the page length. Gx_line and Gx_page are shared state that execute hands back to the
 * caller.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Data;
using System.Data;
using GeneXus.Printer;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
/// <summary>
/// rimr014
/// </summary>
public class rimr014 : GXProcedure
{
	/// <summary>
	/// Standalone use: the procedure builds and owns its context, and IsMain = true makes cleanup
	/// close that context's connections when the run ends.
	/// </summary>
	public rimr014( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
	}

	/// <summary>
	/// Nested use: the caller's context is shared, and IsMain = false keeps cleanup from closing
	/// connections the caller still needs.
	/// </summary>
	public rimr014( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore("Default");
	}

	public void release( )
	{
	}

	/// <summary>
	/// Runs synchronously. Every argument is by ref and is written back after executePrivate, so
	/// the caller gets the final Gx_line and Gx_page and can keep printing on the same page count.
	/// </summary>
	public void execute( ref string aP0_UsuCodCorrente ,
			     ref string aP1_UsbCod ,
			     ref decimal aP2_ValReceb ,
			     ref decimal aP3_ValPago ,
			     ref decimal aP4_ValDeducao ,
			     ref string aP5_RolNroPenalidade ,
			     ref int aP6_Gx_line ,
			     ref int aP7_Gx_page ,
			     ref string aP8_Gx_out )
	{
		this.AV49UsuCod = aP0_UsuCodCorrente;
		this.AV45UsbCod = aP1_UsbCod;
		this.AV48ValRec = aP2_ValReceb;
		this.AV47ValPag = aP3_ValPago;
		this.AV54ValDed = aP4_ValDeducao;
		this.AV46RolNro = aP5_RolNroPenalidade;
		this.Gx_line = aP6_Gx_line;
		this.Gx_page = aP7_Gx_page;
		this.Gx_out = aP8_Gx_out;
		initialize();
		executePrivate();
		aP0_UsuCodCorrente = AV49UsuCod;
		aP1_UsbCod = AV45UsbCod;
		aP2_ValReceb = AV48ValRec;
		aP3_ValPago = AV47ValPag;
		aP4_ValDeducao = AV54ValDed;
		aP5_RolNroPenalidade = AV46RolNro;
		aP6_Gx_line = Gx_line;
		aP7_Gx_page = Gx_page;
		aP8_Gx_out = Gx_out;
	}

	/// <summary>
	/// Prepares a fresh instance with its own context and queues its run on the thread pool, so
	/// this call returns before anything is printed.
	/// </summary>
	public void executeSubmit( ref string aP0_UsuCodCorrente ,
				   ref string aP1_UsbCod ,
				   ref decimal aP2_ValReceb ,
				   ref decimal aP3_ValPago ,
				   ref decimal aP4_ValDeducao ,
				   ref string aP5_RolNroPenalidade ,
				   ref int aP6_Gx_line ,
				   ref int aP7_Gx_page ,
				   ref string aP8_Gx_out )
	{
		rimr014 objrimr014;
		objrimr014 = new rimr014();
		objrimr014.AV49UsuCod = aP0_UsuCodCorrente;
		objrimr014.AV45UsbCod = aP1_UsbCod;
		objrimr014.AV48ValRec = aP2_ValReceb;
		objrimr014.AV47ValPag = aP3_ValPago;
		objrimr014.AV54ValDed = aP4_ValDeducao;
		objrimr014.AV46RolNro = aP5_RolNroPenalidade;
		objrimr014.Gx_line = aP6_Gx_line;
		objrimr014.Gx_page = aP7_Gx_page;
		objrimr014.Gx_out = aP8_Gx_out;
		objrimr014.initialize();
		ThreadPool.QueueUserWorkItem( new WaitCallback( objrimr014.executePrivateCatch));
		aP0_UsuCodCorrente = AV49UsuCod;
		aP1_UsbCod = AV45UsbCod;
		aP2_ValReceb = AV48ValRec;
		aP3_ValPago = AV47ValPag;
		aP4_ValDeducao = AV54ValDed;
		aP5_RolNroPenalidade = AV46RolNro;
		aP6_Gx_line = Gx_line;
		aP7_Gx_page = Gx_page;
		aP8_Gx_out = Gx_out;
	}

	void executePrivateCatch( object stateInfo )
	{
		try
		{
			executePrivate();
		}
		catch ( Exception e )
		{
			// The exception is written to the event log and not rethrown, since an
			// exception left unhandled on a pool thread would end the whole process.
			GXUtil.SaveToEventLog( "Multiacervo", e);
		}
	}

	private void executePrivate( )
	{
		// P_lines gets a 66-line default here only so it has a value before the printer is
		// queried; the printer's page length replaces it below.
		M_top = 0;
		M_bot = 0;
		P_lines = (int)(66-(M_bot));
		try
		{
			// The report handler must be set before getPrinter is used for page metrics.
			setContextReportHandler();
			P_lines = getPrinter().getPageLines();
			lineHeight = getPrinter().getLineHeight();
			M_top = getPrinter().getM_top();
			M_bot = getPrinter().getM_bot();
			// pcop031 fills the company name printed later and the flag that is checked just
			// below.
			new pcop031(context ).execute( ref  AV34RazSoc, ref  AV29Empres, ref  AV31IndVio, ref  AV35TipVal, ref  AV36DatUlt) ;
			// When the flag is "S", only the licence message is printed and the run ends. pmip069
			// has not run yet, so the margin is still 0 and the format flags are empty, and S1176
			// takes its plain Courier New branch.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV31IndVio), "S") == 0 ) )
			{
				AV37Mensag = "Problemas na licença. Consulte suporte";
				/* Execute user subroutine: S1176 */
				S1176 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				this.cleanup();
				if (true) return;
			}
			// pmip069 returns, for this user, the print settings S1176 and the loops below read.
			// AV38ValMar is the number of leading spaces, AV43ValMar and AV44ValMar are the blank
			// lines before and after the receipt, and AV55IndTam and AV57IndImp choose font and
			// weight.
			new pmip069(context ).execute( ref  AV49UsuCod, ref  AV40QtdVia, ref  AV38ValMar, ref  AV43ValMar, ref  AV44ValMar, ref  AV55IndTam, ref  AV56IndImp, ref  AV57IndImp, ref  AV58IndEnv) ;
			AV41k = 1;
			// Prints AV43ValMar blank lines above the receipt; zero or a negative value prints
			// none.
			while ( AV41k <= AV43ValMar )
			{
				AV37Mensag = "  ";
				/* Execute user subroutine: S1176 */
				S1176 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV41k = (short)(AV41k+1);
			}
			AV37Mensag = AV34RazSoc;
			/* Execute user subroutine: S1176 */
			S1176 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV37Mensag = "Recibo de Pagamento";
			/* Execute user subroutine: S1176 */
			S1176 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV37Mensag = " ";
			/* Execute user subroutine: S1176 */
			S1176 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			/* Using cursor R00TV2 */
			pr_default.execute(0, new Object[] {AV45UsbCod});
			// Reads only the first row for the given code and then breaks. If no row matches, the
			// status is already 101 and no reader line is printed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A70UsbCod = R00TV2_A70UsbCod[0];
				A147UsbNom = R00TV2_A147UsbNom[0];
				n147UsbNom = R00TV2_n147UsbNom[0];
				AV30IdUsua = "Leitor: " + StringUtil.Trim( A70UsbCod) + " " + StringUtil.Trim( A147UsbNom);
				AV37Mensag = AV30IdUsua;
				/* Execute user subroutine: S1176 */
				S1176 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					this.cleanup();
					if (true) return;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// GXt_char1 is only a holder for pgsp070's out value, which overwrites it. Gx_date is
			// today's date, set in initialize.
			GXt_char1 = AV37Mensag;
			new pgsp070(context ).execute(  Gx_date, out  GXt_char1) ;
			AV37Mensag = "Data pagamento: " + GXt_char1;
			/* Execute user subroutine: S1176 */
			S1176 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			// The picture right-aligns the amount with thousands grouping and two decimals, so the
			// amounts on the following lines line up.
			AV37Mensag = "Valor devido..: " + StringUtil.Format( AV48ValRec, "ZZZZ,ZZ9.99");
			/* Execute user subroutine: S1176 */
			S1176 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV37Mensag = "Valor pago....: " + StringUtil.Format( AV47ValPag, "ZZZZ,ZZ9.99");
			/* Execute user subroutine: S1176 */
			S1176 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			// The deduction line appears only for a positive amount; zero or a negative one leaves
			// it out.
			if ( AV54ValDed > Convert.ToDecimal(0) )
			{
				AV37Mensag = "Valor dedução.: " + StringUtil.Format( AV54ValDed, "ZZZZ,ZZ9.99");
				/* Execute user subroutine: S1176 */
				S1176 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			AV37Mensag = "Referente a: ";
			/* Execute user subroutine: S1176 */
			S1176 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			// pgsp048 fills AV51VetNum, whose 999 entries match its limit, with the numbers found
			// in AV46RolNro and sets AV50QtdNum to how many were found.
			new pgsp048(context ).execute( ref  AV46RolNro, ref  AV51VetNum, ref  AV50QtdNum) ;
			AV10i = 1;
			while ( AV10i <= AV50QtdNum )
			{
				// AV10i counts from 1, so AV10i-1 is the zero-based slot.
				AV52CrcNro = AV51VetNum[AV10i-1];
				/* Using cursor R00TV3 */
				pr_default.execute(1, new Object[] {AV52CrcNro});
				// Uses the first row for each number. A number with no row in ABT035 prints
				// nothing. Number 123 with description "Multa" gives "Nr.123.Multa".
				while ( (pr_default.getStatus(1) != 101) )
				{
					A256CrcNro = R00TV3_A256CrcNro[0];
					A245CrcDat = R00TV3_A245CrcDat[0];
					n245CrcDat = R00TV3_n245CrcDat[0];
					A244CrcDes = R00TV3_A244CrcDes[0];
					n244CrcDes = R00TV3_n244CrcDes[0];
					AV37Mensag = "Nr." + StringUtil.Trim( StringUtil.Str( (decimal)(A256CrcNro), 7, 0)) + "." + StringUtil.Trim( A244CrcDes);
					/* Execute user subroutine: S1176 */
					S1176 ();
					if ( returnInSub )
					{
						pr_default.close(1);
						this.cleanup();
						if (true) return;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				AV10i = (short)(AV10i+1);
			}
			AV41k = 1;
			// Exactly three blank lines separate the referenced items from the text below.
			while ( AV41k <= 3 )
			{
				AV37Mensag = "  ";
				/* Execute user subroutine: S1176 */
				S1176 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV41k = (short)(AV41k+1);
			}
			/* Using cursor R00TV4 */
			pr_default.execute(2);
			// Prints the text stored in the row with EmpCod 1, the only row cursor R00TV4 asks
			// for; if that row is missing the line is skipped.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A545EmpCod = R00TV4_A545EmpCod[0];
				A543EmpObs = R00TV4_A543EmpObs[0];
				n543EmpObs = R00TV4_n543EmpObs[0];
				AV37Mensag = A543EmpObs;
				/* Execute user subroutine: S1176 */
				S1176 ();
				if ( returnInSub )
				{
					pr_default.close(2);
					this.cleanup();
					if (true) return;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
			AV41k = 1;
			// Prints AV44ValMar blank lines under the receipt, like the top margin loop.
			while ( AV41k <= AV44ValMar )
			{
				AV37Mensag = "  ";
				/* Execute user subroutine: S1176 */
				S1176 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				AV41k = (short)(AV41k+1);
			}
			// Height 0 asks HTV0 for no new space. It still runs the page check once more and
			// passes the current page number to the printer.
			HTV0( false, 0) ;
		}
		catch( GeneXus.Printer.ProcessInterruptedException )
		{
		}
		finally
		{
			if ( Gx_line > 0 )
			{
			}
		}
		this.cleanup();
	}

	/// <summary>
	/// Prints AV37Mensag as one receipt line. The line is AV38ValMar spaces plus the text, cut to
	/// the width of the X picture and right-trimmed. AV57IndImp = "S" makes it bold, and AV55IndTam
	/// = "C" picks MS Sans Serif with a narrower box instead of Courier New. Each branch first lets
	/// HTV0 change page if needed and then moves Gx_line down 19, so every line takes the same
	/// height whatever font is used.
	/// </summary>
	protected void S1176( )
	{
		/* 'PRINTLINE' Routine */
		AV39ValLin = StringUtil.Space( (int)(AV38ValMar)) + AV37Mensag;
		if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV57IndImp), "S") == 0 ) )
		{
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV55IndTam), "C") == 0 ) )
			{
				/* Eject when necessary, then print */
				HTV0( false, 19) ;
				getPrinter().GxAttris("MS Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV39ValLin, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 3, Gx_line+2, 602, Gx_line+15, 256);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+19);
			}
			else
			{
				/* Eject when necessary, then print */
				HTV0( false, 19) ;
				getPrinter().GxAttris("Courier New", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV39ValLin, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 3, Gx_line+2, 702, Gx_line+18, 256);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+19);
			}
		}
		else
		{
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV55IndTam), "C") == 0 ) )
			{
				/* Eject when necessary, then print */
				HTV0( false, 19) ;
				getPrinter().GxAttris("MS Sans Serif", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV39ValLin, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 3, Gx_line+2, 502, Gx_line+15, 256);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+19);
			}
			else
			{
				/* Eject when necessary, then print */
				HTV0( false, 19) ;
				getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV39ValLin, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 3, Gx_line+2, 702, Gx_line+17, 256);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+19);
			}
		}
	}

	/// <summary>
	/// Keeps Gx_line and Gx_page in step with the printer's pages. If Gx_line+Inc passes P_lines,
	/// the current page is ended (when one is open and bFoot is false), a new one is started, and
	/// Gx_line restarts at M_top*lineHeight. For example, with P_lines 800 and Gx_line 790, a
	/// 19-unit line starts page Gx_page+1.
	/// </summary>
	protected void HTV0( bool bFoot ,
			     int Inc )
	{
		while( ((ToSkip > 0) || (Gx_line+Inc > P_lines)) )
		{
			if ( Gx_line+Inc >= P_lines )
			{
				/* Close page if necessary. */
				if ( Gx_page > 0 )
				{
					// On a footer call the page is left open and the method returns right away,
					// skipping the page-number update at the end.
					Gx_line = P_lines;
					/* Close page if necessary. */
					if ( ! bFoot )
					{
						getPrinter().GxEndPage();
					}
					if ( bFoot )
					{
						return  ;
					}
				}
				ToSkip = 0;
				Gx_line = 0;
				Gx_page = (int)(Gx_page+1);
				Gx_line = (int)(Gx_line+(M_top*lineHeight));
				getPrinter().GxStartPage() ;
				if (true) break;
			}
			// When the line still fits, each pending ToSkip moves the position down one unit until
			// none are left.
			PrtOffset = 0;
			Gx_line = (int)(Gx_line+1);
			ToSkip = (int)(ToSkip-1);
		}
		getPrinter().setPage(Gx_page);
	}

	/// <summary>
	/// Every exit path of executePrivate ends here, including the early returns. Connections are
	/// closed only when this instance opened its own context.
	/// </summary>
	protected void cleanup( )
	{
		this.aP0_UsuCodCorrente = AV49UsuCod;
		this.aP1_UsbCod = AV45UsbCod;
		this.aP2_ValReceb = AV48ValRec;
		this.aP3_ValPago = AV47ValPag;
		this.aP4_ValDeducao = AV54ValDed;
		this.aP5_RolNroPenalidade = AV46RolNro;
		this.aP6_Gx_line = Gx_line;
		this.aP7_Gx_page = Gx_page;
		this.aP8_Gx_out = Gx_out;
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
	/// Resets all state before each run. The buffer arrays must exist before the DataStoreProvider
	/// is built, because getResults writes each fetched row into slot 0 of these same arrays. The
	/// order of the three groups matches cursor numbers 0, 1 and 2 in rimr014__default.
	/// </summary>
	public override void initialize( )
	{
		M_top = 0;
		M_bot = 0;
		P_lines = 0;
		ToSkip = 0;
		PrtOffset = 0;
		AV34RazSoc = "";
		AV29Empres = "";
		AV31IndVio = "";
		AV35TipVal = "";
		AV36DatUlt = DateTime.MinValue;
		AV37Mensag = "";
		returnInSub = false;
		AV40QtdVia = 0;
		AV38ValMar = 0;
		AV43ValMar = 0;
		AV44ValMar = 0;
		AV55IndTam = "";
		AV56IndImp = "";
		AV57IndImp = "";
		AV58IndEnv = "";
		AV41k = 0;
		scmdbuf = "";
		R00TV2_A70UsbCod = new string[] {""} ;
		R00TV2_A147UsbNom = new string[] {""} ;
		R00TV2_n147UsbNom = new bool[] {false} ;
		A70UsbCod = "";
		A147UsbNom = "";
		n147UsbNom = false;
		AV30IdUsua = "";
		GXt_char1 = "";
		Gx_date = DateTime.MinValue;
		// Sized to 999 because pgsp048 zeroes and fills up to 999 entries of the array it is
		// given.
		AV51VetNum = new int[999];
		AV50QtdNum = 0;
		AV10i = 0;
		AV52CrcNro = 0;
		R00TV3_A256CrcNro = new int[1] ;
		R00TV3_A245CrcDat = new DateTime[] {DateTime.MinValue} ;
		R00TV3_n245CrcDat = new bool[] {false} ;
		R00TV3_A244CrcDes = new string[] {""} ;
		R00TV3_n244CrcDes = new bool[] {false} ;
		A256CrcNro = 0;
		A245CrcDat = DateTime.MinValue;
		n245CrcDat = false;
		A244CrcDes = "";
		n244CrcDes = false;
		R00TV4_A545EmpCod = new short[1] ;
		R00TV4_A543EmpObs = new string[] {""} ;
		R00TV4_n543EmpObs = new bool[] {false} ;
		A545EmpCod = 0;
		A543EmpObs = "";
		n543EmpObs = false;
		AV39ValLin = "";
		Gx_OldLine = 0;
		Gx_date = DateTimeUtil.Today( );
		pr_default = new DataStoreProvider(context, new rimr014__default(),
			new Object[][] {
				 new Object[] {
				R00TV2_A70UsbCod, R00TV2_A147UsbNom, R00TV2_n147UsbNom
				}
				, new Object[] {
				R00TV3_A256CrcNro, R00TV3_A245CrcDat, R00TV3_n245CrcDat, R00TV3_A244CrcDes, R00TV3_n244CrcDes
				}
				, new Object[] {
				R00TV4_A545EmpCod, R00TV4_A543EmpObs, R00TV4_n543EmpObs
				}
			}
		);
		Gx_date = DateTimeUtil.Today( );
		Gx_date = DateTimeUtil.Today( );
		context.Gx_err = 0;
	}

	/// <summary>
	/// Top and bottom margins as reported by the printer; HTV0 uses M_top to place the first line
	/// of each new page.
	/// </summary>
	private int M_top ;
	private int M_bot ;
	/// <summary>
	/// Page length that Gx_line is compared against in HTV0.
	/// </summary>
	private int P_lines ;
	/// <summary>
	/// Pending one-unit skips that HTV0 works off before the next line.
	/// </summary>
	private int ToSkip ;
	private int PrtOffset ;
	private short AV40QtdVia ;
	private short AV38ValMar ;
	private short AV43ValMar ;
	private short AV44ValMar ;
	/// <summary>
	/// Current vertical print position; S1176 adds 19 per line and HTV0 resets it on each new page.
	/// </summary>
	private int Gx_line ;
	private short AV41k ;
	private short AV10i ;
	private int AV52CrcNro ;
	private short A545EmpCod ;
	private int[] AV51VetNum ;
	private int AV50QtdNum ;
	private int A256CrcNro ;
	private int Gx_OldLine ;
	private decimal AV48ValRec ;
	private decimal AV47ValPag ;
	private decimal AV54ValDed ;
	private string AV49UsuCod ;
	private string AV45UsbCod ;
	private string AV46RolNro ;
	private string AV34RazSoc ;
	private string AV29Empres ;
	private string AV31IndVio ;
	private string AV35TipVal ;
	private string AV37Mensag ;
	private string AV55IndTam ;
	private string AV56IndImp ;
	private string AV57IndImp ;
	private string AV58IndEnv ;
	private string scmdbuf ;
	private string A70UsbCod ;
	private string A147UsbNom ;
	private string AV30IdUsua ;
	private string GXt_char1 ;
	private string A244CrcDes ;
	private string A543EmpObs ;
	private string AV39ValLin ;
	private DateTime AV36DatUlt ;
	private DateTime Gx_date ;
	private DateTime A245CrcDat ;
	private bool returnInSub ;
	private bool n147UsbNom ;
	private bool n245CrcDat ;
	private bool n244CrcDes ;
	private bool n543EmpObs ;
	private IGxDataStore dsDefault ;
	private string aP0_UsuCodCorrente ;
	private string aP1_UsbCod ;
	private decimal aP2_ValReceb ;
	private decimal aP3_ValPago ;
	private decimal aP4_ValDeducao ;
	private string aP5_RolNroPenalidade ;
	private int aP6_Gx_line ;
	private int aP7_Gx_page ;
	private string aP8_Gx_out ;
	private IDataReader R00TV2 ;
	private IDataStoreProvider pr_default ;
	private string[] R00TV2_A70UsbCod ;
	private string[] R00TV2_A147UsbNom ;
	private bool[] R00TV2_n147UsbNom ;
	private IDataReader R00TV3 ;
	private int[] R00TV3_A256CrcNro ;
	private DateTime[] R00TV3_A245CrcDat ;
	private bool[] R00TV3_n245CrcDat ;
	private string[] R00TV3_A244CrcDes ;
	private bool[] R00TV3_n244CrcDes ;
	private IDataReader R00TV4 ;
	private short[] R00TV4_A545EmpCod ;
	private string[] R00TV4_A543EmpObs ;
	private bool[] R00TV4_n543EmpObs ;
}

/// <summary>
/// Defines the three single-parameter or parameterless queries used by rimr014. It maps each
/// fetched row into the buffers that rimr014.initialize registered, by cursor index 0, 1 or 2.
/// </summary>
public class rimr014__default : DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// Static, so the definitions are built once and then shared by every instance.
	/// </summary>
	private static CursorDef[] def ;
	/// <summary>
	/// The cursor order here sets the index that pr_default.execute and getResults use.
	/// </summary>
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
		};
	}

	private void cursorDefinitions( )
	{
		// Builds the definitions only on the first call; later calls reuse def.
		if ( def == null )
		{
			 Object[] prmR00TV2 ;
			 // The reader code is sent as a 14-character Oracle CHAR, the same width getResults
			 // reads back.
			 prmR00TV2 = new Object[] {
			new Object[] {"AV45UsbCod",OracleDbType.Char,14,0}
			} ;
			Object[] prmR00TV3 ;
			 prmR00TV3 = new Object[] {
			new Object[] {"AV52CrcNro",OracleDbType.Int32,7,0}
			} ;
			Object[] prmR00TV4 ;
			 prmR00TV4 = new Object[] {
			} ;
			def= new CursorDef[] {
					new CursorDef("R00TV2", "SELECT UsbCod, UsbNom FROM EMT011 WHERE UsbCod = :AV45UsbCod ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmR00TV2,1, 0 ,true,true )
					,new CursorDef("R00TV3", "SELECT CrcNroSeq, CrcDatBaix, CrcDesHist FROM ABT035 WHERE CrcNroSeq = :AV52CrcNro ORDER BY CrcNroSeq ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmR00TV3,1, 0 ,true,true )
					,new CursorDef("R00TV4", "SELECT EmpCod, EmpObs FROM T0016 WHERE EmpCod = 1 ORDER BY EmpCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmR00TV4,1, 0 ,true,true )
			};
		}
	}

	/// <summary>
	/// Copies column values of the current row into slot 0 of the buffer arrays. Each nullable text
	/// or date column also sets its matching flag from wasNull.
	/// </summary>
	public void getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
	{
		switch ( cursor )
		{
			case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 14);
				((string[]) buf[1])[0] = rslt.getString(2, 35);
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				return;
			case 1 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				((string[]) buf[3])[0] = rslt.getString(3, 30);
				((bool[]) buf[4])[0] = rslt.wasNull(3);
				return;
			case 2 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((string[]) buf[1])[0] = rslt.getString(2, 55);
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				return;
		}
	}

	public void setParameters( int cursor ,
				   IFieldSetter stmt ,
				   Object[] parms )
	{
		// Cursor 2 has no case because its query takes no parameter.
		switch ( cursor )
		{
			case 0 :
				stmt.SetParameterChar(1, (string)parms[0]);
				return;
			case 1 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
		}
	}

}

/// <summary>
/// Splits a text into the runs of digits it contains and returns them as integers in a 999-entry
/// array with a count.
/// </summary>
public class pgsp048 : GXProcedure
{
	public pgsp048( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
	}

	public pgsp048( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void release( )
	{
	}

	/// <summary>
	/// The array must have at least 999 entries, since executePrivate clears that many before
	/// parsing.
	/// </summary>
	public void execute( ref string aP0_RolNumeros ,
			     ref int[] aP1_VetNumero ,
			     ref int aP2_QtdNumeros )
	{
		this.AV14RolNum = aP0_RolNumeros;
		this.AV15VetNum = aP1_VetNumero;
		this.AV16QtdNum = aP2_QtdNumeros;
		initialize();
		executePrivate();
		aP0_RolNumeros = AV14RolNum;
		aP1_VetNumero = AV15VetNum;
		aP2_QtdNumeros = AV16QtdNum;
	}

	public void executeSubmit( ref string aP0_RolNumeros ,
				   ref int[] aP1_VetNumero ,
				   ref int aP2_QtdNumeros )
	{
		pgsp048 objpgsp048;
		objpgsp048 = new pgsp048();
		objpgsp048.AV14RolNum = aP0_RolNumeros;
		objpgsp048.AV15VetNum = aP1_VetNumero;
		objpgsp048.AV16QtdNum = aP2_QtdNumeros;
		objpgsp048.initialize();
		// Runs the parse on a pool thread; this call returns at once.
		ThreadPool.QueueUserWorkItem( new WaitCallback( objpgsp048.executePrivateCatch));
		aP0_RolNumeros = AV14RolNum;
		aP1_VetNumero = AV15VetNum;
		aP2_QtdNumeros = AV16QtdNum;
	}

	void executePrivateCatch( object stateInfo )
	{
		try
		{
			executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog( "Multiacervo", e);
		}
	}

	private void executePrivate( )
	{
		AV11i = 1;
		// Clears all 999 slots so entries past the new count are always zero.
		while ( AV11i <= 999 )
		{
			AV15VetNum[AV11i-1] = 0;
			AV11i = (int)(AV11i+1);
		}
		AV16QtdNum = 0;
		AV12ValCha = "";
		AV10TamCam = StringUtil.Len( AV14RolNum);
		AV11i = 1;
		while ( AV11i <= AV10TamCam )
		{
			// Each character from 0 to 9 extends the current number, and any other character ends
			// it. For example, "12;345" gives VetNum = {12, 345} and QtdNum = 2, and "7,,8" stores
			// no entry for the empty run between the two commas.
			AV13CharLi = StringUtil.Substring( AV14RolNum, AV11i, 1);
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV13CharLi), "0") >= 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV13CharLi), "9") <= 0 ) )
			{
				AV12ValCha = StringUtil.Trim( AV12ValCha) + AV13CharLi;
			}
			else
			{
				// A separator ends a run and stores it only when digits are pending, so leading or
				// repeated separators add nothing. After 999 numbers no further run is stored.
				if ( AV16QtdNum < 999 && StringUtil.StrCmp("", StringUtil.RTrim( AV12ValCha)) != 0 )
				{
					AV16QtdNum = (int)(AV16QtdNum+1);
					// NumberUtil.Val turns the digit run into a number, and the cast keeps it as
					// an int.
					AV15VetNum[AV16QtdNum-1] = (int)(NumberUtil.Val( AV12ValCha, "."));
					AV12ValCha = "";
				}
			}
			AV11i = (int)(AV11i+1);
		}
		// Stores the last run when the text ends in a digit, because no separator follows it to
		// trigger the store inside the loop.
		if ( StringUtil.StrCmp("", StringUtil.RTrim( AV12ValCha)) != 0 )
		{
			if ( AV16QtdNum < 999 )
			{
				AV16QtdNum = (int)(AV16QtdNum+1);
				AV15VetNum[AV16QtdNum-1] = (int)(NumberUtil.Val( AV12ValCha, "."));
			}
		}
		cleanup();
	}

	/// <summary>
	/// Closes connections only when this instance created its own context.
	/// </summary>
	protected void cleanup( )
	{
		this.aP0_RolNumeros = AV14RolNum;
		this.aP1_VetNumero = AV15VetNum;
		this.aP2_QtdNumeros = AV16QtdNum;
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
		AV11i = 0;
		AV12ValCha = "";
		AV10TamCam = 0;
		AV13CharLi = "";
		context.Gx_err = 0;
	}

	private int AV16QtdNum ;
	private int AV11i ;
	private int AV10TamCam ;
	private int[] aP1_VetNumero ;
	private int[] AV15VetNum ;
	private int aP2_QtdNumeros ;
	private string AV14RolNum ;
	private string AV12ValCha ;
	private string AV13CharLi ;
	private string aP0_RolNumeros ;
}

}
