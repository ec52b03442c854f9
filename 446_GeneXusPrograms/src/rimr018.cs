/*
 * Prints a document line by line through the GeneXus report printer. It prints a heading with the
 * company name from pcop031, then a reader line looked up in EMT011 by AV45UsbCod, then a
 * description line and a value line for each record number that pgsp048 derives from AV63RolMul,
 * read from ABT035, and finally a total. Every printed line goes through S1179, which adds leading
 * spaces, picks font and weight from flags returned by pmip069, and calls HU00 to reserve room and
 * break pages. The block repeats AV40QtdVia times, framed by AV43ValMar blank lines before it and
 * AV44ValMar blank lines after it. Cursor SQL and row mapping live in rimr018__default, bound in
 * initialize to the single-slot R00U02_ and R00U03_ arrays.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
using System;
using System.Data;

namespace GeneXus.Programs
{
	/// <summary>
	/// Page position (Gx_line, Gx_page, P_lines, M_top, ToSkip) is shared state: executePrivate
	/// sets it up, S1179 advances Gx_line by 19 per printed line, and HU00 resets it on each new
	/// page.
	/// </summary>
	public class rimr018 : GXProcedure
    {
        private short AV40QtdVia;
        private short AV38ValMar;
        private short AV43ValMar;
        private short AV44ValMar;
        private short AV41k;
        private short AV10i;
        private int Gx_line;
        private int M_top;
        private int M_bot;
        private int P_lines;
        private int ToSkip;
        private int PrtOffset;
        /// <summary>
        /// initialize allocates 999 slots; it is passed by ref to pgsp048, which fills it, and is
        /// read 1-based through AV10i - 1.
        /// </summary>
        private int[] AV56VetNro;
        /// <summary>
        /// Count of entries in AV56VetNro that the item loop visits, as returned by pgsp048.
        /// </summary>
        private int AV50QtdNum;
        private int AV58CrcNro;
        private int A256CrcNro;
        private int Gx_OldLine;
        private decimal AV62ValTot;
        private decimal A246CrcVal;
        private decimal A243CrcVal;
        /// <summary>
        /// Derived as A243CrcVal minus A246CrcVal, floored at zero.
        /// </summary>
        private decimal A888CrcVal;
        private decimal AV65ValSal;
        private string AV45UsbCod;
        private string AV49UsuCod;
        private string AV63RolMul;
        private string AV64IndEst;
        private string AV34RazSoc;
        private string AV29Empres;
        private string AV31IndVio;
        private string AV35TipVal;
        private string AV37Mensag;
        private string AV66IndTam;
        private string AV67IndImp;
        private string AV68IndImp;
        private string AV69IndEnv;
        private string scmdbuf;
        private string A70UsbCod;
        private string A147UsbNom;
        private string AV30IdUsua;
        private string A244CrcDes;
        private string GXt_char1;
        private string AV61DscVal;
        private string AV39ValLin;
        private DateTime AV36DatUlt;
        private DateTime A242CrcDat;
        /// <summary>
        /// Checked after every S1179 call; when true, executePrivate closes any cursor it has open
        /// and leaves through cleanup.
        /// </summary>
        private bool returnInSub;
        private bool n147UsbNom;
        private bool n246CrcVal;
        private bool n242CrcDat;
        private bool n244CrcDes;
        private bool n243CrcVal;
		private IGxDataStore dsDefault;
		private string aP0_UsbCod;
		private string aP1_UsuCodCorrente;
		private string aP2_RolMultas;
		private string aP3_IndEstaNaDevolucao;
        private int aP4_Gx_line;
        private int aP5_Gx_page;
        private string aP6_Gx_out;
        private IDataReader R00U02;
		private IDataStoreProvider pr_default;
        /// <summary>
        /// Single-slot buffers: getResults writes the current row into index 0, and the n-prefixed
        /// arrays hold the matching wasNull flags.
        /// </summary>
        private string[] R00U02_A70UsbCod;
        private string[] R00U02_A147UsbNom;
        private bool[] R00U02_n147UsbNom;
        private IDataReader R00U03;
        private int[] R00U03_A256CrcNro;
        private decimal[] R00U03_A246CrcVal;
        private bool[] R00U03_n246CrcVal;
        private DateTime[] R00U03_A242CrcDat;
        private bool[] R00U03_n242CrcDat;
        private string[] R00U03_A244CrcDes;
        private bool[] R00U03_n244CrcDes;
        private decimal[] R00U03_A243CrcVal;
        private bool[] R00U03_n243CrcVal;

        /// <summary>
        /// Standalone constructor: builds its own context and data stores, and sets IsMain so
        /// cleanup closes the connections it opened.
        /// </summary>
        public rimr018()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Uses the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public rimr018(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			
			dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{
		}

		/// <summary>
		/// Synchronous run: copies the arguments into fields, initializes, prints, and copies the
		/// fields back, so the caller receives the line and page where printing stopped.
		/// </summary>
		public void execute(ref string aP0_UsbCod, ref string aP1_UsuCodCorrente, ref string aP2_RolMultas, ref string aP3_IndEstaNaDevolucao, ref int aP4_Gx_line, ref int aP5_Gx_page, ref string aP6_Gx_out)
		{
			this.AV45UsbCod = aP0_UsbCod ;
			this.AV49UsuCod = aP1_UsuCodCorrente ;
			this.AV63RolMul = aP2_RolMultas ;
			this.AV64IndEst = aP3_IndEstaNaDevolucao ;
			this.Gx_line = aP4_Gx_line ;
			this.Gx_page = aP5_Gx_page ;
			this.Gx_out = aP6_Gx_out ;
			initialize();
			executePrivate();
			aP0_UsbCod=this.AV45UsbCod;
			aP1_UsuCodCorrente=this.AV49UsuCod;
			aP2_RolMultas=this.AV63RolMul;
			aP3_IndEstaNaDevolucao=this.AV64IndEst;
			aP4_Gx_line=this.Gx_line;
			aP5_Gx_page=this.Gx_page;
			aP6_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Runs a fresh instance, with its own context, on the thread pool. The ref arguments
		/// receive this instance's fields, which the queued run does not touch, so they carry no
		/// results from it.
		/// </summary>
		public void executeSubmit(ref string aP0_UsbCod, ref string aP1_UsuCodCorrente, ref string aP2_RolMultas, ref string aP3_IndEstaNaDevolucao, ref int aP4_Gx_line, ref int aP5_Gx_page, ref string aP6_Gx_out)
		{
			rimr018 objrimr018;
			objrimr018 = new rimr018();
			objrimr018.AV45UsbCod = aP0_UsbCod;
			objrimr018.AV49UsuCod = aP1_UsuCodCorrente;
			objrimr018.AV63RolMul = aP2_RolMultas;
			objrimr018.AV64IndEst = aP3_IndEstaNaDevolucao;
			objrimr018.Gx_line = aP4_Gx_line;
			objrimr018.Gx_page = aP5_Gx_page;
			objrimr018.Gx_out = aP6_Gx_out;
			objrimr018.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objrimr018.executePrivateCatch));
			aP0_UsbCod=this.AV45UsbCod;
			aP1_UsuCodCorrente=this.AV49UsuCod;
			aP2_RolMultas=this.AV63RolMul;
			aP3_IndEstaNaDevolucao=this.AV64IndEst;
			aP4_Gx_line=this.Gx_line;
			aP5_Gx_page=this.Gx_page;
			aP6_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Entry point for the thread pool. The exception is written to the event log and not
		/// rethrown, since an exception left unhandled on a pool thread would end the whole
		/// process.
		/// </summary>
		private void executePrivateCatch( object stateInfo)
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate()
		{
            /* Output device settings */
            M_top = 0;
            M_bot = 0;
            // Fallback page length used until the printer's real values are read below.
            P_lines = (int)(66 - M_bot);
            // Only GeneXus.Printer.ProcessInterruptedException is caught; it falls through to
            // cleanup, while any other exception leaves the method without reaching the final
            // cleanup.
            try
            {
                setContextReportHandler();
                // Printer metrics replace the defaults; HU00 uses P_lines as the page limit and
                // M_top * lineHeight as the top offset of each new page.
                P_lines = getPrinter().getPageLines();
                lineHeight = getPrinter().getLineHeight();
                M_top = getPrinter().getM_top();
                M_bot = getPrinter().getM_bot();

                // When the flag returned in AV31IndVio is "S" (trailing spaces ignored), one
                // message line is printed and the run ends before any data is read; both branches
                // end the same way.
                new pcop031(context).execute(ref AV34RazSoc, ref AV29Empres, ref AV31IndVio, ref AV35TipVal, ref AV36DatUlt);
                if (String.CompareOrdinal(AV31IndVio.TrimEnd(' '), "S".TrimEnd(' ')) == 0)
                {
                    AV37Mensag = "Problemas na licença. Consulte suporte";
                    S1179();
                    if (returnInSub)
                    {
                        cleanup();
                        return;
                    }

                    cleanup();
                    return;
                }

                // Settings keyed by the current user code: the copy count, the leading-space count
                // used by S1179 (AV38ValMar), the blank lines before and after (AV43ValMar,
                // AV44ValMar), and the layout flags AV66IndTam and AV68IndImp.
                new pmip069(context).execute(ref AV49UsuCod, ref AV40QtdVia, ref AV38ValMar, ref AV43ValMar, ref AV44ValMar, ref AV66IndTam, ref AV67IndImp, ref AV68IndImp, ref AV69IndEnv);
                AV41k = 1;
                // Prints AV43ValMar two-space lines once, before the first copy; a zero or
                // negative count prints none.
                while (AV41k <= AV43ValMar)
                {
                    AV37Mensag = "  ";
                    S1179();
                    if (returnInSub)
                    {
                        cleanup();
                        return;
                    }

                    AV41k = (short)(AV41k + 1);
                }
                // A count of zero becomes one, so the block prints at least once; a negative count
                // still skips the loop.
                if (0 == AV40QtdVia)
                {
                    AV40QtdVia = 1;
                }
                AV41k = 1;
                while (AV41k <= AV40QtdVia)
                {
                    // The total is reset per copy, so each copy shows only its own sum.
                    AV62ValTot = 0;
                    AV37Mensag = AV34RazSoc;
                    S1179();
                    if (returnInSub)
                    {
                        cleanup();
                        return;
                    }

                    AV37Mensag = "Documento para Cobrança por Atraso";
                    S1179();
                    if (returnInSub)
                    {
                        cleanup();
                        return;
                    }

                    AV37Mensag = " ";
                    S1179();
                    if (returnInSub)
                    {
                        cleanup();
                        return;
                    }

                    /* Using cursor R00U02 */
                    pr_default.execute(0, new Object[] { AV45UsbCod });
                    // The query filters on AV45UsbCod and the break keeps only the first row; when
                    // no row matches, no reader line is printed.
                    while ((pr_default.getStatus(0) != 101))
                    {
                        A70UsbCod = R00U02_A70UsbCod[0];
                        A147UsbNom = R00U02_A147UsbNom[0];
                        n147UsbNom = R00U02_n147UsbNom[0];
                        // Both parts are trimmed: code "A1  " and name "B" give "Leitor: A1 B".
                        AV30IdUsua = "Leitor: " + StringUtil.Trim(A70UsbCod) + " " + StringUtil.Trim(A147UsbNom);
                        AV37Mensag = AV30IdUsua;
                        S1179();
                        if (returnInSub)
                        {
                            pr_default.close(0);
                            cleanup();
                            return;
                        }

                        break;
                    }
                    // Reached after the break as well, so the cursor is closed before the next
                    // copy executes it again.
                    pr_default.close(0);
                    AV37Mensag = " ";
                    S1179();
                    if (returnInSub)
                    {
                        cleanup();
                        return;
                    }

                    // pgsp048 turns AV63RolMul into the record-number array and its count, which
                    // drive the item loop below.
                    new pgsp048(context).execute(ref AV63RolMul, ref AV56VetNro, ref AV50QtdNum);
                    AV10i = 1;
                    while (AV10i <= AV50QtdNum)
                    {
                        AV58CrcNro = AV56VetNro[AV10i - 1];
                        /* Using cursor R00U03 */
                        pr_default.execute(1, new Object[] { AV58CrcNro });
                        // Each number reads at most one ABT035 row because of the break; a number
                        // with no row prints nothing and adds nothing to the total.
                        while ((pr_default.getStatus(1) != 101))
                        {
                            A256CrcNro = R00U03_A256CrcNro[0];
                            A246CrcVal = R00U03_A246CrcVal[0];
                            n246CrcVal = R00U03_n246CrcVal[0];
                            A242CrcDat = R00U03_A242CrcDat[0];
                            n242CrcDat = R00U03_n242CrcDat[0];
                            A244CrcDes = R00U03_A244CrcDes[0];
                            n244CrcDes = R00U03_n244CrcDes[0];
                            A243CrcVal = R00U03_A243CrcVal[0];
                            n243CrcVal = R00U03_n243CrcVal[0];
                            // A243CrcVal comes from column CrcValRece and A246CrcVal from
                            // CrcValBaix: 150.00 and 40.00 give 110.00, while 40.00 and 150.00
                            // give 0.
                            if (A243CrcVal >= A246CrcVal)
                            {
                                A888CrcVal = A243CrcVal - A246CrcVal;
                            }
                            else
                            {
                                A888CrcVal = 0;
                            }
                            GXt_char1 = AV37Mensag;
                            // pgsp070 turns the CrcDatEmis date into the text printed after the
                            // trimmed description.
                            new pgsp070(context).execute(A242CrcDat, out GXt_char1);
                            AV37Mensag = StringUtil.Trim(A244CrcDes) + " em " + GXt_char1;
                            S1179();
                            if (returnInSub)
                            {
                                pr_default.close(1);
                                cleanup();
                                return;
                            }

                            // When AV64IndEst is "S", the full CrcValRece value is shown and
                            // summed; any other value uses the floored difference A888CrcVal.
                            if (String.CompareOrdinal(AV64IndEst.TrimEnd(' '), "S".TrimEnd(' ')) == 0)
                            {
                                AV65ValSal = A243CrcVal;
                            }
                            else
                            {
                                AV65ValSal = A888CrcVal;
                            }
                            // The zero-suppressing picture pads the number, and Trim removes that
                            // padding before it is joined to the label.
                            AV61DscVal = StringUtil.Format(AV65ValSal, "ZZZZ,ZZ9.99");
                            AV37Mensag = "Valor item: " + StringUtil.Trim(AV61DscVal);
                            S1179();
                            if (returnInSub)
                            {
                                pr_default.close(1);
                                cleanup();
                                return;
                            }

                            // The total adds exactly the value shown on the item line, so the
                            // printed items add up to the printed total.
                            AV62ValTot = (decimal)(AV62ValTot + AV65ValSal);

                            break;
                        }
                        pr_default.close(1);
                        AV10i = (short)(AV10i + 1);
                    }
                    AV37Mensag = "-----------------------------------";
                    S1179();
                    if (returnInSub)
                    {
                        cleanup();
                        return;
                    }

                    // Uses a wider picture than the item line, because a sum can exceed the range
                    // of a single item.
                    AV61DscVal = StringUtil.Format(AV62ValTot, "ZZ,ZZZ,ZZ9.99");
                    AV37Mensag = "Valor total: " + StringUtil.Trim(AV61DscVal);
                    S1179();
                    if (returnInSub)
                    {
                        cleanup();
                        return;
                    }

                    // Separator lines go only between copies: with AV40QtdVia = 2, two blank lines
                    // follow the first copy and none follow the second. The second S1179 call
                    // reprints the same " " message.
                    if (AV41k < AV40QtdVia)
                    {
                        AV37Mensag = " ";
                        S1179();
                        if (returnInSub)
                        {
                            cleanup();
                            return;
                        }

                        S1179();
                        if (returnInSub)
                        {
                            cleanup();
                            return;
                        }

                    }
                    AV41k = (short)(AV41k + 1);
                }
                AV41k = 1;
                // Trailing blank lines, printed once after all copies.
                while (AV41k <= AV44ValMar)
                {
                    AV37Mensag = "  ";
                    S1179();
                    if (returnInSub)
                    {
                        cleanup();
                        return;
                    }

                    AV41k = (short)(AV41k + 1);
                }
                // With Inc 0, HU00 breaks the page only if Gx_line already passed P_lines or skips
                // are pending; it then records the current page on the printer.
                HU00(false, 0);
            }
            catch (GeneXus.Printer.ProcessInterruptedException)
            {
            }
            /* Exit processing */
            cleanup();
		}

		/// <summary>
		/// Builds one output line and draws it in one of four layouts. AV68IndImp equal to "S"
		/// selects bold; AV66IndTam equal to "C" selects MS Sans Serif, and anything else selects
		/// Courier New. Every branch reserves 19 units through HU00 before drawing and then
		/// advances Gx_line by 19.
		/// </summary>
		protected void S1179( )
		{
			// A count of 4 and the message M give four spaces followed by M.
			AV39ValLin = StringUtil.Space((int)(AV38ValMar)) + AV37Mensag;
			// TrimEnd on both sides makes "S " match "S"; any other value, including empty, takes
			// the non-bold branches.
			if (String.CompareOrdinal(AV68IndImp.TrimEnd(' '), "S".TrimEnd(' ')) == 0)
			{
				if (String.CompareOrdinal(AV66IndTam.TrimEnd(' '), "C".TrimEnd(' ')) == 0)
				{
					// Reserving room first means a line that would overflow the page starts a new
					// page instead of being drawn past the bottom.
					HU00( false, 19) ;
					getPrinter().GxAttris("MS Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV39ValLin, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 3, Gx_line+2, 602, Gx_line+15, 256);
					// Keeps the top of the line just drawn before Gx_line moves past it.
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+19;
				}
				else
				{
					HU00( false, 19) ;
					getPrinter().GxAttris("Courier New", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV39ValLin, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 3, Gx_line+2, 702, Gx_line+18, 256);
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+19;
				}
			}
			else
			{
				if (String.CompareOrdinal(AV66IndTam.TrimEnd(' '), "C".TrimEnd(' ')) == 0)
				{
					HU00( false, 19) ;
					getPrinter().GxAttris("MS Sans Serif", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV39ValLin, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 3, Gx_line+2, 502, Gx_line+15, 256);
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+19;
				}
				else
				{
					HU00( false, 19) ;
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV39ValLin, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 3, Gx_line+2, 702, Gx_line+17, 256);
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+19;
				}
			}
		}

		/// <summary>
		/// Loops while skips are pending or the next Inc units would pass P_lines. On overflow it
		/// ends the current page (when Gx_page &gt; 0 and bFoot is false), increments Gx_page,
		/// restarts Gx_line at M_top * lineHeight, and starts a page. Otherwise it consumes one
		/// skip by moving down one unit. Example: P_lines 800, Gx_line 790, Inc 19 gives 809 &gt;
		/// 800, so the next line lands on a new page.
		/// </summary>
		protected void HU00( bool bFoot ,
		int Inc )
		{
			for ( ; ToSkip > 0 || ( Gx_line + Inc > P_lines ) ; ToSkip-- )
			{
				if ( Gx_line + Inc >= P_lines )
				{
					if ( Gx_page > 0 )
					{
						/* Skip Lines */
						Gx_line = P_lines;
						// With bFoot true the method returns at once, leaving Gx_line at P_lines
						// and no new page started.
						if (!bFoot)
						{
							getPrinter().GxEndPage() ;
						}
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page + 1);
					Gx_line = (int)(Gx_line + M_top*lineHeight);
					getPrinter().GxStartPage() ;
					break;
				}
				else
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line + 1);
				}
			}
			getPrinter().setPage(Gx_page) ;
		}

		/// <summary>
		/// Every exit path of executePrivate ends here; connections are closed only for a
		/// standalone instance, and exitApplication runs in both cases.
		/// </summary>
		protected void cleanup()
		{
            CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Empty, because executePrivate closes each cursor where it uses it.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate, since it resets all per-run state and creates
		/// pr_default, which the cursors depend on.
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
			AV66IndTam = "";
			AV67IndImp = "";
			AV68IndImp = "";
			AV69IndEnv = "";
			AV41k = 0;
			AV62ValTot = 0;
			scmdbuf = "";
			R00U02_A70UsbCod = new string[] {""} ;
			R00U02_A147UsbNom = new string[] {""} ;
			R00U02_n147UsbNom = new bool[] {false} ;
			A70UsbCod = "";
			A147UsbNom = "";
			n147UsbNom = false;
			AV30IdUsua = "";
			AV56VetNro = new int[999]  ;
			AV50QtdNum = 0;
			AV10i = 0;
			AV58CrcNro = 0;
			R00U03_A256CrcNro = new int[1] ;
			R00U03_A246CrcVal = new decimal[1] ;
			R00U03_n246CrcVal = new bool[] {false} ;
			R00U03_A242CrcDat = new DateTime[] {DateTime.MinValue} ;
			R00U03_n242CrcDat = new bool[] {false} ;
			R00U03_A244CrcDes = new string[] {""} ;
			R00U03_n244CrcDes = new bool[] {false} ;
			R00U03_A243CrcVal = new decimal[1] ;
			R00U03_n243CrcVal = new bool[] {false} ;
			A256CrcNro = 0;
			A246CrcVal = 0;
			n246CrcVal = false;
			A242CrcDat = DateTime.MinValue;
			n242CrcDat = false;
			A244CrcDes = "";
			n244CrcDes = false;
			A243CrcVal = 0;
			n243CrcVal = false;
			A888CrcVal = 0;
			GXt_char1 = "";
			AV65ValSal = 0;
			AV61DscVal = "";
			AV39ValLin = "";
			Gx_OldLine = 0;
			// Each inner array lists the buffers in the index order that getResults writes into
			// buf; reordering them would make its casts fail or put values in the wrong fields.
			pr_default = new DataStoreProvider(context, new rimr018__default(),
				new Object[][] {
					new Object[] {
					R00U02_A70UsbCod, R00U02_A147UsbNom, R00U02_n147UsbNom
					}
					, new Object[] {
					R00U03_A256CrcNro, R00U03_A246CrcVal, R00U03_n246CrcVal, R00U03_A242CrcDat, R00U03_n242CrcDat, R00U03_A244CrcDes, R00U03_n244CrcDes, R00U03_A243CrcVal, R00U03_n243CrcVal
					}
				}
			);
			context.Gx_err = 0;
		}
	}

	/// <summary>
	/// Cursor indexes 0 and 1 must match the indexes used in pr_default.execute and the cases in
	/// getResults and setParameters.
	/// </summary>
	public class rimr018__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0]),new ForEachCursor(def[1])
				};
		}

		/// <summary>
		/// Static, so it is built on the first getCursors call and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Each query binds one parameter (a 14-character Char for UsbCod, an Int32 for
				 // CrcNroSeq) and orders by the key it filters on.
				 def = new CursorDef[] {
					new CursorDef("R00U02", "SELECT UsbCod, UsbNom FROM EMT011 WHERE UsbCod = :AV45UsbCod ORDER BY UsbCod ",false,GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,new Object[] {new Object[] {"AV45UsbCod",OracleDbType.Char,14,0} }
					,1 ,0 ,true,true )
					,new CursorDef("R00U03", "SELECT CrcNroSeq, CrcValBaix, CrcDatEmis, CrcDesHist, CrcValRece FROM ABT035 WHERE CrcNroSeq = :AV58CrcNro ORDER BY CrcNroSeq ",false,GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,new Object[] {new Object[] {"AV58CrcNro",OracleDbType.Int32,7,0} }
					,1 ,0 ,true,true )
				 };
			}
		}

		/// <summary>
		/// Copies the current row into slot 0 of each bound array. Columns are 1-based in SELECT
		/// order, and each null flag is read right after its own column. Names are read at length
		/// 35 and descriptions at length 30.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 14) ;
						((string[]) buf[1])[0] = rslt.getString(2, 35) ;
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						return;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1) ;
						((decimal[]) buf[1])[0] = rslt.getDecimal(2) ;
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(3) ;
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getString(4, 30) ;
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((decimal[]) buf[7])[0] = rslt.getDecimal(5) ;
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						return;
			}
		}

		/// <summary>
		/// Binds the single value passed to pr_default.execute as parameter 1: a string for cursor
		/// 0 and an int for cursor 1, so any other type fails the cast.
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
						stmt.SetParameter(1, (int)parms[0]);
						return;
			}
		}

	}

}
