/*
 * Prints sheets of two-column labels, each with a company header, a 3 of 9 barcode, the code, a
 * name and an optional registration date, for rows read from a database cursor. execute,
 * executeUdp and executeSubmit copy the parameters into fields, initialize binds the result
 * buffers to the data store, and executePrivate does the work. executePrivate skips the requested
 * blank label rows, reads one company row, then fills two column slots per label row and hands
 * each full row to S11108 for printing. S11108 draws its rules through S121 and S131, and every
 * vertical advance first goes through HX60, which starts a new page when the next band would pass
 * P_lines. Gx_line and Gx_page are shared by all of these and handed back to the caller.
 */
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using GeneXus.Printer;
namespace GeneXus.Programs {
	/// <summary>
	/// Gx_line counts down the page in the same units as P_lines; each label slot array uses index
	/// 0 for the left column and index 1 for the right.
	/// </summary>
	public class rabr077 : GXProcedure {
		/// <summary>
		/// Standalone use: builds its own context and data stores, and IsMain makes cleanup close
		/// the connections at the end.
		/// </summary>
		public rabr077( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false leaves the shared connections open at
		/// cleanup.
		/// </summary>
		public rabr077( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the report on the calling thread; every parameter is ref, so the caller gets back
		/// the final values, such as PosIni raised from 0 to 1 and the Gx_line and Gx_page reached.
		/// </summary>
		public void execute( ref string aP0_TipUsrIni ,
							 ref string aP1_TipUsrFim ,
							 ref string aP2_UsrIni ,
							 ref string aP3_UsrFim ,
							 ref DateTime aP4_DatCadIni ,
							 ref DateTime aP5_DatCadFim ,
							 ref long aP6_PosIni ,
							 ref long aP7_PosFim ,
							 ref short aP8_LinEtqSalt ,
							 ref short aP9_LinTexSalt ,
							 ref short aP10_ColEtqSalt ,
							 ref string aP11_IndDatCada ,
							 ref short aP12_QtdLinCart ,
							 ref string aP13_IndImpBibl ,
							 ref string aP14_Gx_out ,
							 ref int aP15_Gx_line ,
							 ref int aP16_Gx_page )
		{
			this.AV12TipUsrIni = aP0_TipUsrIni;
			this.AV13TipUsrFim = aP1_TipUsrFim;
			this.AV24UsrIni = aP2_UsrIni;
			this.AV14UsrFim = aP3_UsrFim;
			this.AV15DatCadIni = aP4_DatCadIni;
			this.AV16DatCadFim = aP5_DatCadFim;
			this.AV17PosIni = aP6_PosIni;
			this.AV18PosFim = aP7_PosFim;
			this.AV20LinEtqSalt = aP8_LinEtqSalt;
			this.AV21LinTexSalt = aP9_LinTexSalt;
			this.AV27ColEtqSalt = aP10_ColEtqSalt;
			this.AV33IndDatCada = aP11_IndDatCada;
			this.AV35QtdLinCart = aP12_QtdLinCart;
			this.AV36IndImpBibl = aP13_IndImpBibl;
			this.Gx_out = aP14_Gx_out;
			this.Gx_line = aP15_Gx_line;
			this.Gx_page = aP16_Gx_page;
			initialize();
			executePrivate();
			aP0_TipUsrIni=this.AV12TipUsrIni;
			aP1_TipUsrFim=this.AV13TipUsrFim;
			aP2_UsrIni=this.AV24UsrIni;
			aP3_UsrFim=this.AV14UsrFim;
			aP4_DatCadIni=this.AV15DatCadIni;
			aP5_DatCadFim=this.AV16DatCadFim;
			aP6_PosIni=this.AV17PosIni;
			aP7_PosFim=this.AV18PosFim;
			aP8_LinEtqSalt=this.AV20LinEtqSalt;
			aP9_LinTexSalt=this.AV21LinTexSalt;
			aP10_ColEtqSalt=this.AV27ColEtqSalt;
			aP11_IndDatCada=this.AV33IndDatCada;
			aP12_QtdLinCart=this.AV35QtdLinCart;
			aP13_IndImpBibl=this.AV36IndImpBibl;
			aP14_Gx_out=this.Gx_out;
			aP15_Gx_line=this.Gx_line;
			aP16_Gx_page=this.Gx_page;
		}

		/// <summary>
		/// Same run as execute, but it returns the final page count.
		/// </summary>
		public int executeUdp( ref string aP0_TipUsrIni ,
							   ref string aP1_TipUsrFim ,
							   ref string aP2_UsrIni ,
							   ref string aP3_UsrFim ,
							   ref DateTime aP4_DatCadIni ,
							   ref DateTime aP5_DatCadFim ,
							   ref long aP6_PosIni ,
							   ref long aP7_PosFim ,
							   ref short aP8_LinEtqSalt ,
							   ref short aP9_LinTexSalt ,
							   ref short aP10_ColEtqSalt ,
							   ref string aP11_IndDatCada ,
							   ref short aP12_QtdLinCart ,
							   ref string aP13_IndImpBibl ,
							   ref string aP14_Gx_out ,
							   ref int aP15_Gx_line )
		{
			this.AV12TipUsrIni = aP0_TipUsrIni;
			this.AV13TipUsrFim = aP1_TipUsrFim;
			this.AV24UsrIni = aP2_UsrIni;
			this.AV14UsrFim = aP3_UsrFim;
			this.AV15DatCadIni = aP4_DatCadIni;
			this.AV16DatCadFim = aP5_DatCadFim;
			this.AV17PosIni = aP6_PosIni;
			this.AV18PosFim = aP7_PosFim;
			this.AV20LinEtqSalt = aP8_LinEtqSalt;
			this.AV21LinTexSalt = aP9_LinTexSalt;
			this.AV27ColEtqSalt = aP10_ColEtqSalt;
			this.AV33IndDatCada = aP11_IndDatCada;
			this.AV35QtdLinCart = aP12_QtdLinCart;
			this.AV36IndImpBibl = aP13_IndImpBibl;
			this.Gx_out = aP14_Gx_out;
			this.Gx_line = aP15_Gx_line;
			// There is no page parameter here, so aP16_Gx_page is the class field: the starting
			// page comes from it and the final page is written back to it.
			this.Gx_page = aP16_Gx_page;
			initialize();
			executePrivate();
			aP0_TipUsrIni=this.AV12TipUsrIni;
			aP1_TipUsrFim=this.AV13TipUsrFim;
			aP2_UsrIni=this.AV24UsrIni;
			aP3_UsrFim=this.AV14UsrFim;
			aP4_DatCadIni=this.AV15DatCadIni;
			aP5_DatCadFim=this.AV16DatCadFim;
			aP6_PosIni=this.AV17PosIni;
			aP7_PosFim=this.AV18PosFim;
			aP8_LinEtqSalt=this.AV20LinEtqSalt;
			aP9_LinTexSalt=this.AV21LinTexSalt;
			aP10_ColEtqSalt=this.AV27ColEtqSalt;
			aP11_IndDatCada=this.AV33IndDatCada;
			aP12_QtdLinCart=this.AV35QtdLinCart;
			aP13_IndImpBibl=this.AV36IndImpBibl;
			aP14_Gx_out=this.Gx_out;
			aP15_Gx_line=this.Gx_line;
			aP16_Gx_page=this.Gx_page;
			return Gx_page ;
		}

		/// <summary>
		/// Queues the report on a new instance that owns its own context, and returns without
		/// waiting.
		/// </summary>
		public void executeSubmit( ref string aP0_TipUsrIni ,
								   ref string aP1_TipUsrFim ,
								   ref string aP2_UsrIni ,
								   ref string aP3_UsrFim ,
								   ref DateTime aP4_DatCadIni ,
								   ref DateTime aP5_DatCadFim ,
								   ref long aP6_PosIni ,
								   ref long aP7_PosFim ,
								   ref short aP8_LinEtqSalt ,
								   ref short aP9_LinTexSalt ,
								   ref short aP10_ColEtqSalt ,
								   ref string aP11_IndDatCada ,
								   ref short aP12_QtdLinCart ,
								   ref string aP13_IndImpBibl ,
								   ref string aP14_Gx_out ,
								   ref int aP15_Gx_line ,
								   ref int aP16_Gx_page )
		{
			rabr077 objrabr077;
			objrabr077 = new rabr077();
			objrabr077.AV12TipUsrIni = aP0_TipUsrIni;
			objrabr077.AV13TipUsrFim = aP1_TipUsrFim;
			objrabr077.AV24UsrIni = aP2_UsrIni;
			objrabr077.AV14UsrFim = aP3_UsrFim;
			objrabr077.AV15DatCadIni = aP4_DatCadIni;
			objrabr077.AV16DatCadFim = aP5_DatCadFim;
			objrabr077.AV17PosIni = aP6_PosIni;
			objrabr077.AV18PosFim = aP7_PosFim;
			objrabr077.AV20LinEtqSalt = aP8_LinEtqSalt;
			objrabr077.AV21LinTexSalt = aP9_LinTexSalt;
			objrabr077.AV27ColEtqSalt = aP10_ColEtqSalt;
			objrabr077.AV33IndDatCada = aP11_IndDatCada;
			objrabr077.AV35QtdLinCart = aP12_QtdLinCart;
			objrabr077.AV36IndImpBibl = aP13_IndImpBibl;
			objrabr077.Gx_out = aP14_Gx_out;
			objrabr077.Gx_line = aP15_Gx_line;
			objrabr077.Gx_page = aP16_Gx_page;
			objrabr077.initialize();
			// The queued work runs on a pool thread through executePrivateCatch, so its exceptions
			// reach the event log, not this caller.
			System.Threading.ThreadPool.QueueUserWorkItem(objrabr077.executePrivateCatch);
			// These copy this instance's fields, not the queued instance's results, which are not
			// ready when this returns.
			aP0_TipUsrIni=this.AV12TipUsrIni;
			aP1_TipUsrFim=this.AV13TipUsrFim;
			aP2_UsrIni=this.AV24UsrIni;
			aP3_UsrFim=this.AV14UsrFim;
			aP4_DatCadIni=this.AV15DatCadIni;
			aP5_DatCadFim=this.AV16DatCadFim;
			aP6_PosIni=this.AV17PosIni;
			aP7_PosFim=this.AV18PosFim;
			aP8_LinEtqSalt=this.AV20LinEtqSalt;
			aP9_LinTexSalt=this.AV21LinTexSalt;
			aP10_ColEtqSalt=this.AV27ColEtqSalt;
			aP11_IndDatCada=this.AV33IndDatCada;
			aP12_QtdLinCart=this.AV35QtdLinCart;
			aP13_IndImpBibl=this.AV36IndImpBibl;
			aP14_Gx_out=this.Gx_out;
			aP15_Gx_line=this.Gx_line;
			aP16_Gx_page=this.Gx_page;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
			finally
			{
			}
		}

		private void executePrivate( )
		{
			// The 75-line page and zero margins are only defaults until the printer's own values
			// are read after the report handler is set.
			this.M_top = 0;
			this.M_bot = 0;
			this.P_lines = (int)(75-this.M_bot);
			try
			{
				setContextReportHandler();
				P_lines = getPrinter().getPageLines();
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				AV34QtdEtqPagi = 0;
				AV23NroImpress = 1;
				// Skips LinEtqSalt label rows at the start; each skipped row advances 212 units
				// plus 3 per card line and counts toward the five rows allowed per page.
				while ( AV23NroImpress <= AV20LinEtqSalt )
				{
					HX60( false, 212) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+212);
					AV22Linhas = 1;
					while ( AV22Linhas <= AV35QtdLinCart )
					{
						HX60( false, 3) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+3);
						AV22Linhas = (short)(AV22Linhas+1);
					}
					AV34QtdEtqPagi = (short)(AV34QtdEtqPagi+1);
					AV23NroImpress = (short)(AV23NroImpress+1);
				}
				/* Using cursor P00X62 */
				pr_default.execute(0);
				// Only the first company row is used; if there is none, the name and city stay
				// empty and are later padded with spaces.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A339EmpCod = P00X62_A339EmpCod[0];
					A352EmpRazSoci = P00X62_A352EmpRazSoci[0];
					A343EmpEstCod = P00X62_A343EmpEstCod[0];
					A347EmpNomCid = P00X62_A347EmpNomCid[0];
					AV28EmpRazSoci = A352EmpRazSoci;
					// Joins city and state code with " - " between them.
					AV29EmpCidUf = StringUtil.Concat( A347EmpNomCid, A343EmpEstCod, " - ");
					break;
				}
				pr_default.close(0);
				// Shorter names get more leading spaces, cut to 35 characters; e.g. a 4-character
				// name gets 10 spaces and becomes 14 long, while names of 28 or more are left as
				// they are.
				if ( StringUtil.Len( AV28EmpRazSoci) < 15 )
				{
					AV28EmpRazSoci = StringUtil.Substring( StringUtil.Concat( "          ", AV28EmpRazSoci, ""), 1, 35);
				}
				else if ( StringUtil.Len( AV28EmpRazSoci) < 20 )
				{
					AV28EmpRazSoci = StringUtil.Substring( StringUtil.Concat( "        ", AV28EmpRazSoci, ""), 1, 35);
				}
				else if ( StringUtil.Len( AV28EmpRazSoci) < 28 )
				{
					AV28EmpRazSoci = StringUtil.Substring( StringUtil.Concat( "     ", AV28EmpRazSoci, ""), 1, 35);
				}
				// Same padding for city and state, cut to 30: under 13 characters gets 10 spaces,
				// under 18 gets 8, under 25 gets 5.
				if ( StringUtil.Len( AV29EmpCidUf) < 13 )
				{
					AV29EmpCidUf = StringUtil.Substring( StringUtil.Concat( "          ", AV29EmpCidUf, ""), 1, 30);
				}
				else if ( StringUtil.Len( AV29EmpCidUf) < 18 )
				{
					AV29EmpCidUf = StringUtil.Substring( StringUtil.Concat( "        ", AV29EmpCidUf, ""), 1, 30);
				}
				else if ( StringUtil.Len( AV29EmpCidUf) < 25 )
				{
					AV29EmpCidUf = StringUtil.Substring( StringUtil.Concat( "     ", AV29EmpCidUf, ""), 1, 30);
				}
				// "N" blanks the company header on every label; any other value keeps it.
				if ( StringUtil.StrCmp(AV36IndImpBibl, "N") == 0 )
				{
					AV28EmpRazSoci = "";
					AV29EmpCidUf = "";
				}
				// A non-zero ColEtqSalt starts filling at the right slot, so the left column of
				// the first row stays empty.
				if ( AV27ColEtqSalt == 0 )
				{
					AV11Ind = 1;
				}
				else
				{
					AV11Ind = 2;
				}
				AV25RegLidos = 0;
				// Position 0 is treated as 1, so placing starts from the first row read.
				if ( AV17PosIni == 0 )
				{
					AV17PosIni = 1;
				}
				/* Using cursor P00X63 */
				pr_default.execute(1, new Object[] {AV24UsrIni, AV12TipUsrIni, AV13TipUsrFim, AV15DatCadIni, AV16DatCadFim, Gx_date, AV14UsrFim});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A942UsbIndAtiv = P00X63_A942UsbIndAtiv[0];
					A883TiuCod = P00X63_A883TiuCod[0];
					A934UsbDatVali = P00X63_A934UsbDatVali[0];
					A786UsbNom = P00X63_A786UsbNom[0];
					A787UsbCod = P00X63_A787UsbCod[0];
					A929UsbDatCada = P00X63_A929UsbDatCada[0];
					// Every row read is counted, including rows before PosIni that are read but
					// not placed; e.g. PosIni 3 and PosFim 5 read rows 1 to 5 and print rows 3, 4
					// and 5.
					AV25RegLidos = (long)(AV25RegLidos+1);
					if ( AV25RegLidos >= AV17PosIni )
					{
						AV30EtqRazSoci[AV11Ind-1] = AV28EmpRazSoci;
						AV31EtqNomCid[AV11Ind-1] = AV29EmpCidUf;
						// Codes under 8 characters get five leading spaces and codes of 8 to 11
						// get two; e.g. "1234" becomes "     1234".
						if ( StringUtil.Len( A787UsbCod) < 8 )
						{
							AV9UsbCod[AV11Ind-1] = "     "+A787UsbCod;
						}
						else if ( StringUtil.Len( A787UsbCod) < 12 )
						{
							AV9UsbCod[AV11Ind-1] = "  "+A787UsbCod;
						}
						else
						{
							AV9UsbCod[AV11Ind-1] = A787UsbCod;
						}
						// Wraps the code in asterisks, the start and stop character of 3 of 9
						// barcodes, keeping at most 12 characters after the opening one; e.g.
						// "1234" gives "*1234*".
						AV10UsbCodChar[AV11Ind-1] = "*"+StringUtil.Substring( StringUtil.Concat( A787UsbCod, "*", ""), 1, 12);
						AV8UsbNome[AV11Ind-1] = StringUtil.Substring( A786UsbNom, 1, 35);
						// The date line is filled only when IndDatCada is "S" and a date is set;
						// otherwise the slot keeps the empty string from the last clear.
						if ( ( StringUtil.StrCmp(AV33IndDatCada, "S") == 0 ) && ( DateTime.MinValue != A929UsbDatCada ) )
						{
							// Made of the first six characters of the formatted date followed by
							// the four-digit year.
							AV32UsbDatCada[AV11Ind-1] = "Data cadastramento: "+StringUtil.Substring( context.localUtil.DToC( A929UsbDatCada, 2, "/"), 1, 6)+StringUtil.Str( (decimal)(DateTimeUtil.Year( A929UsbDatCada)), 4, 0);
						}
						AV11Ind = (short)(AV11Ind+1);
						// Both slots are full, so the row is printed and cleared; S11108 sets Ind
						// back to 1.
						if ( AV11Ind > 2 )
						{
							S11108 ();
							// When a subroutine sets returnInSub the run ends here: the cursor is
							// closed and cleanup exits.
							if ( returnInSub )
							{
								pr_default.close(1);
								cleanup();
								if (true) return;
							}
						}
					}
					// Stops once PosFim rows have been read; with PosFim 0 or 1 only the first row
					// is read.
					if ( ! (AV25RegLidos<AV18PosFim) )
					{
						break;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// A left slot filled with no right one is printed as a row of one label, and the
				// empty right slot gets no rules.
				if ( AV11Ind > 1 )
				{
					S11108 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				// A zero-height check still handles a pending overflow, such as the P_lines+1 set
				// after a fifth row, and gives the printer the final page number.
				HX60( false, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			finally
			{
			}
			cleanup();
		}

		/// <summary>
		/// Prints one row of up to two labels from the slot arrays in bands of 25, 43, 20 and 101
		/// units, starting with a thin rule from S121. It then counts the row and either forces a
		/// page break after the fifth row or adds the rule and card spacing before the next row. It
		/// ends by clearing all six slot arrays and setting Ind back to 1, which executePrivate
		/// relies on before filling the next row.
		/// </summary>
		protected void S11108( )
		{
			/* 'PRINTEQUETA' Routine */
			S121 ();
			if (returnInSub) return;
			HX60( false, 43) ;
			// Slot 0 is drawn in the left column, from about x 58 to 385, and slot 1 in the right,
			// from about 441 to 760.
			getPrinter().GxAttris("Times New Roman", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV31EtqNomCid[0], "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 125, Gx_line+24, 281, Gx_line+40, 0);
			getPrinter().GxAttris("Times New Roman", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV31EtqNomCid[1], "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 507, Gx_line+24, 633, Gx_line+41, 256);
			getPrinter().GxAttris("Times New Roman", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV30EtqRazSoci[0], "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 64, Gx_line+1, 359, Gx_line+19, 0);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV30EtqRazSoci[1], "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 447, Gx_line+1, 742, Gx_line+19, 0);
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+43);
			S131 ();
			if (returnInSub) return;
			HX60( false, 101) ;
			// The barcode font turns the asterisk-wrapped code text into bars.
			getPrinter().GxAttris("3 of 9 Barcode", 32, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV10UsbCodChar[1], "@!")), 446, Gx_line+3, 760, Gx_line+38, 257);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV10UsbCodChar[0], "@!")), 71, Gx_line+3, 385, Gx_line+38, 257);
			getPrinter().GxAttris("Arial", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9UsbCod[1], "XXXXXXXXXXXXXX")), 545, Gx_line+40, 634, Gx_line+59, 256);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9UsbCod[0], "XXXXXXXXXXXXXX")), 163, Gx_line+40, 252, Gx_line+59, 256);
			getPrinter().GxAttris("Arial", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8UsbNome[0], "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 58, Gx_line+60, 351, Gx_line+78, 0);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8UsbNome[1], "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 441, Gx_line+60, 734, Gx_line+78, 0);
			getPrinter().GxAttris("Times New Roman", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV32UsbDatCada[0], "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 58, Gx_line+81, 184, Gx_line+98, 256);
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV32UsbDatCada[1], "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 441, Gx_line+81, 567, Gx_line+98, 256);
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+101);
			AV34QtdEtqPagi = (short)(AV34QtdEtqPagi+1);
			// After five rows on a page, Gx_line is pushed past P_lines so the next HX60 call
			// opens a new page; this count also includes rows skipped at the start.
			if ( AV34QtdEtqPagi >= 5 )
			{
				Gx_OldLine = Gx_line;
				Gx_line = (int)(P_lines+1);
				AV34QtdEtqPagi = 0;
			}
			else
			{
				S121 ();
				if (returnInSub) return;
				AV22Linhas = 1;
				while ( AV22Linhas <= AV35QtdLinCart )
				{
					HX60( false, 3) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+3);
					AV22Linhas = (short)(AV22Linhas+1);
				}
			}
			// Clearing every slot keeps a half-filled last row from showing the previous row's
			// right label or date.
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV30EtqRazSoci[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV31EtqNomCid[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV9UsbCod[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV10UsbCodChar[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV8UsbNome[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV32UsbDatCada[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV11Ind = 1;
		}

		/// <summary>
		/// Draws a thin rule under only the columns whose code slot holds text: an empty left slot,
		/// as when ColEtqSalt starts at the right column, leaves only the right rule, and an empty
		/// right slot, as in a last row of one, leaves only the left.
		/// </summary>
		protected void S121( )
		{
			/* 'PRINT_SUBLINHADO' Routine */
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9UsbCod[0])) )
			{
				HX60( false, 25) ;
				getPrinter().GxDrawLine(441, Gx_line+6, 739, Gx_line+6, 1, 0, 0, 160, 0);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+25);
			}
			else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9UsbCod[1])) )
			{
				HX60( false, 25) ;
				getPrinter().GxDrawLine(58, Gx_line+6, 356, Gx_line+6, 1, 0, 0, 160, 0);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+25);
			}
			else
			{
				HX60( false, 25) ;
				getPrinter().GxDrawLine(58, Gx_line+6, 356, Gx_line+6, 1, 0, 0, 160, 0);
				getPrinter().GxDrawLine(441, Gx_line+6, 739, Gx_line+6, 1, 0, 0, 160, 0);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+25);
			}
		}

		/// <summary>
		/// Same column choice as S121 but with a pen width of 3 instead of 1 and a 20-unit band; it
		/// sits between the company header and the barcode.
		/// </summary>
		protected void S131( )
		{
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9UsbCod[0])) )
			{
				HX60( false, 20) ;
				getPrinter().GxDrawLine(441, Gx_line+6, 739, Gx_line+6, 3, 0, 0, 160, 0);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+20);
			}
			else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9UsbCod[1])) )
			{
				HX60( false, 20) ;
				getPrinter().GxDrawLine(58, Gx_line+6, 356, Gx_line+6, 3, 0, 0, 160, 0);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+20);
			}
			else
			{
				HX60( false, 20) ;
				getPrinter().GxDrawLine(58, Gx_line+6, 356, Gx_line+6, 3, 0, 0, 160, 0);
				getPrinter().GxDrawLine(441, Gx_line+6, 739, Gx_line+6, 3, 0, 0, 160, 0);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+20);
			}
		}

		/// <summary>
		/// Makes room for a band of Inc units: if Gx_line plus Inc passes P_lines, it ends the
		/// current page when one exists, opens the next, sets Gx_line to the top margin and adds 3
		/// units per LinTexSalt line. E.g. M_top 2, lineHeight 15 and LinTexSalt 4 give Gx_line 42.
		/// With bFoot true it returns right after ending the page, without opening another.
		/// </summary>
		protected void HX60( bool bFoot ,
							 int Inc )
		{
			while ( (Gx_line+Inc>P_lines) || (ToSkip>0) )
			{
				if ( Gx_line+Inc >= P_lines )
				{
					// Gx_page 0 means no page has been started yet, so there is nothing to end.
					if ( Gx_page > 0 )
					{
						Gx_line = (int)(P_lines);
						getPrinter().GxEndPage();
						if ( bFoot )
						{
							return;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					getPrinter().GxStartPage();
					AV22Linhas = 1;
					while ( AV22Linhas <= AV21LinTexSalt )
					{
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+3);
						AV22Linhas = (short)(AV22Linhas+1);
					}
					break;
				}
				else
				{
					// ToSkip lines are used up one unit at a time while the band still fits.
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
				}
				ToSkip = (int)(ToSkip-1);
			}
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Closes connections only for a standalone instance and then calls exitApplication; it
		/// runs at the end of executePrivate, or earlier when a subroutine sets returnInSub.
		/// </summary>
		protected void cleanup( )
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
		/// Must run before executePrivate: it allocates the one-element buffers the cursors fill,
		/// the six two-slot label arrays with empty strings, and the data store provider. The
		/// buffer groups are passed in cursor order, 0 for the company row and 1 for the label
		/// rows, and Gx_date is set to today for cursor 1.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00X62_A339EmpCod = new short[1] ;
			P00X62_A352EmpRazSoci = new string[] {""} ;
			P00X62_A343EmpEstCod = new string[] {""} ;
			P00X62_A347EmpNomCid = new string[] {""} ;
			A352EmpRazSoci = "";
			A343EmpEstCod = "";
			A347EmpNomCid = "";
			AV28EmpRazSoci = "";
			AV29EmpCidUf = "";
			Gx_date = DateTime.MinValue;
			P00X63_A942UsbIndAtiv = new string[] {""} ;
			P00X63_A883TiuCod = new string[] {""} ;
			P00X63_A934UsbDatVali = new DateTime[] {DateTime.MinValue} ;
			P00X63_A786UsbNom = new string[] {""} ;
			P00X63_A787UsbCod = new string[] {""} ;
			P00X63_A929UsbDatCada = new DateTime[] {DateTime.MinValue} ;
			A942UsbIndAtiv = "";
			A883TiuCod = "";
			A934UsbDatVali = (DateTime)(DateTime.MinValue);
			A786UsbNom = "";
			A787UsbCod = "";
			A929UsbDatCada = (DateTime)(DateTime.MinValue);
			AV30EtqRazSoci = new string[2] ;
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV30EtqRazSoci[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV31EtqNomCid = new string[2] ;
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV31EtqNomCid[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV9UsbCod = new string[2] ;
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV9UsbCod[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV10UsbCodChar = new string[2] ;
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV10UsbCodChar[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV8UsbNome = new string[2] ;
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV8UsbNome[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV32UsbDatCada = new string[2] ;
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV32UsbDatCada[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			pr_default = new DataStoreProvider(context, new rabr077__default(),
				new Object[][] {
					new Object[] {
					P00X62_A339EmpCod, P00X62_A352EmpRazSoci, P00X62_A343EmpEstCod, P00X62_A347EmpNomCid
					}
					, new Object[] {
					P00X63_A942UsbIndAtiv, P00X63_A883TiuCod, P00X63_A934UsbDatVali, P00X63_A786UsbNom, P00X63_A787UsbCod, P00X63_A929UsbDatCada
					}
				}
			);
			Gx_date = DateTimeUtil.Today( );
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( );
			context.Gx_err = 0;
		}

		private short AV20LinEtqSalt ;
		private short AV21LinTexSalt ;
		private short AV27ColEtqSalt ;
		private short AV35QtdLinCart ;
		/// <summary>
		/// Label rows on the current page, skipped ones included; reset to 0 when it reaches 5.
		/// </summary>
		private short AV34QtdEtqPagi ;
		private short AV23NroImpress ;
		private short AV22Linhas ;
		private short A339EmpCod ;
		/// <summary>
		/// Next slot to fill, 1 for the left column and 2 for the right; above 2 means the row is
		/// full.
		/// </summary>
		private short AV11Ind ;
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		/// <summary>
		/// Extra single units HX60 must still advance; it is reset to 0 whenever a new page opens.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private int GX_I ;
		private long AV17PosIni ;
		private long AV18PosFim ;
		private long AV25RegLidos ;
		private string AV12TipUsrIni ;
		private string AV13TipUsrFim ;
		private string AV24UsrIni ;
		private string AV14UsrFim ;
		private string AV33IndDatCada ;
		private string AV36IndImpBibl ;
		private string scmdbuf ;
		private string A352EmpRazSoci ;
		private string A343EmpEstCod ;
		private string A347EmpNomCid ;
		private string AV28EmpRazSoci ;
		private string AV29EmpCidUf ;
		private string A942UsbIndAtiv ;
		private string A883TiuCod ;
		private string A786UsbNom ;
		private string A787UsbCod ;
		/// <summary>
		/// Two-slot arrays for the current label row, filled in executePrivate, then printed and
		/// cleared by S11108.
		/// </summary>
		private string[] AV30EtqRazSoci ;
		private string[] AV31EtqNomCid ;
		private string[] AV9UsbCod ;
		private string[] AV10UsbCodChar ;
		private string[] AV8UsbNome ;
		private string[] AV32UsbDatCada ;
		private DateTime AV15DatCadIni ;
		private DateTime AV16DatCadFim ;
		private DateTime Gx_date ;
		private DateTime A934UsbDatVali ;
		private DateTime A929UsbDatCada ;
		/// <summary>
		/// Checked after each subroutine call; when true, the run closes the cursor and leaves
		/// through cleanup.
		/// </summary>
		private bool returnInSub ;
		private IGxDataStore dsDefault ;
		private string aP0_TipUsrIni ;
		private string aP1_TipUsrFim ;
		private string aP2_UsrIni ;
		private string aP3_UsrFim ;
		private DateTime aP4_DatCadIni ;
		private DateTime aP5_DatCadFim ;
		private long aP6_PosIni ;
		private long aP7_PosFim ;
		private short aP8_LinEtqSalt ;
		private short aP9_LinTexSalt ;
		private short aP10_ColEtqSalt ;
		private string aP11_IndDatCada ;
		private short aP12_QtdLinCart ;
		private string aP13_IndImpBibl ;
		private string aP14_Gx_out ;
		private int aP15_Gx_line ;
		private int aP16_Gx_page ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the data store provider fills with each fetched row; index 0 is
		/// read after each execute or readNext.
		/// </summary>
		private short[] P00X62_A339EmpCod ;
		private string[] P00X62_A352EmpRazSoci ;
		private string[] P00X62_A343EmpEstCod ;
		private string[] P00X62_A347EmpNomCid ;
		private string[] P00X63_A942UsbIndAtiv ;
		private string[] P00X63_A883TiuCod ;
		private DateTime[] P00X63_A934UsbDatVali ;
		private string[] P00X63_A786UsbNom ;
		private string[] P00X63_A787UsbCod ;
		private DateTime[] P00X63_A929UsbDatCada ;
	}

}
