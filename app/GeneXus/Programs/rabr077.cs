/*
 * Prints labels two across for the records read by a second query, limited by the caller's ranges.
 * Each label shows company text, a 3 of 9 barcode of the record code, the code as text, a name
 * and, optionally, a registration date. execute, or executeSubmit on a pool thread, copies the ref
 * arguments into fields and calls initialize to build the cursor buffers. executePrivate then
 * passes over already-used label rows, reads the first company row and walks the record cursor,
 * filling a left and a right slot. When both slots are full, or at the end with only the left one,
 * S11106 draws the row, using S121 and S131 for separator lines and calling HQS0 before every band
 * to handle page breaks. Gx_line, Gx_page and AV42QtdEtq carry position and row count across all
 * these methods, and five label rows fill a page.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// All run state lives in fields, so one instance serves one run; executeSubmit builds a fresh
	/// instance for its queued run.
	/// </summary>
	public class rabr077 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores; IsMain makes cleanup close the
		/// connections at the end.
		/// </summary>
		public rabr077( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves that context's
		/// connections open.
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
		/// Runs the report synchronously. Arguments pass in through fields and are copied back
		/// afterwards, so the caller gets the final Gx_line and Gx_page, and gets AV18PosIni raised
		/// to 1 if it came in as 0.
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
			this.AV13TipUsr = aP0_TipUsrIni;
			this.AV14TipUsr = aP1_TipUsrFim;
			this.AV29UsrIni = aP2_UsrIni;
			this.AV15UsrFim = aP3_UsrFim;
			this.AV16DatCad = aP4_DatCadIni;
			this.AV17DatCad = aP5_DatCadFim;
			this.AV18PosIni = aP6_PosIni;
			this.AV19PosFim = aP7_PosFim;
			this.AV21LinEtq = aP8_LinEtqSalt;
			this.AV22LinTex = aP9_LinTexSalt;
			this.AV33ColEtq = aP10_ColEtqSalt;
			this.AV41IndDat = aP11_IndDatCada;
			this.AV43QtdLin = aP12_QtdLinCart;
			this.AV44IndImp = aP13_IndImpBibl;
			this.Gx_out = aP14_Gx_out;
			this.Gx_line = aP15_Gx_line;
			this.Gx_page = aP16_Gx_page;
			initialize();
			executePrivate();
			aP0_TipUsrIni=this.AV13TipUsr;
			aP1_TipUsrFim=this.AV14TipUsr;
			aP2_UsrIni=this.AV29UsrIni;
			aP3_UsrFim=this.AV15UsrFim;
			aP4_DatCadIni=this.AV16DatCad;
			aP5_DatCadFim=this.AV17DatCad;
			aP6_PosIni=this.AV18PosIni;
			aP7_PosFim=this.AV19PosFim;
			aP8_LinEtqSalt=this.AV21LinEtq;
			aP9_LinTexSalt=this.AV22LinTex;
			aP10_ColEtqSalt=this.AV33ColEtq;
			aP11_IndDatCada=this.AV41IndDat;
			aP12_QtdLinCart=this.AV43QtdLin;
			aP13_IndImpBibl=this.AV44IndImp;
			aP14_Gx_out=this.Gx_out;
			aP15_Gx_line=this.Gx_line;
			aP16_Gx_page=this.Gx_page;
		}

		/// <summary>
		/// Queues the run on the thread pool with a new instance and returns at once. The values
		/// written back to the ref arguments are read from this instance, not from the queued one,
		/// so they do not carry that run's Gx_line, Gx_page or start position.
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
			objrabr077.AV13TipUsr = aP0_TipUsrIni;
			objrabr077.AV14TipUsr = aP1_TipUsrFim;
			objrabr077.AV29UsrIni = aP2_UsrIni;
			objrabr077.AV15UsrFim = aP3_UsrFim;
			objrabr077.AV16DatCad = aP4_DatCadIni;
			objrabr077.AV17DatCad = aP5_DatCadFim;
			objrabr077.AV18PosIni = aP6_PosIni;
			objrabr077.AV19PosFim = aP7_PosFim;
			objrabr077.AV21LinEtq = aP8_LinEtqSalt;
			objrabr077.AV22LinTex = aP9_LinTexSalt;
			objrabr077.AV33ColEtq = aP10_ColEtqSalt;
			objrabr077.AV41IndDat = aP11_IndDatCada;
			objrabr077.AV43QtdLin = aP12_QtdLinCart;
			objrabr077.AV44IndImp = aP13_IndImpBibl;
			objrabr077.Gx_out = aP14_Gx_out;
			objrabr077.Gx_line = aP15_Gx_line;
			objrabr077.Gx_page = aP16_Gx_page;
			// initialize runs before queuing so the worker starts with its cursor buffers and slot
			// arrays already built.
			objrabr077.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objrabr077.executePrivateCatch));
			aP0_TipUsrIni=this.AV13TipUsr;
			aP1_TipUsrFim=this.AV14TipUsr;
			aP2_UsrIni=this.AV29UsrIni;
			aP3_UsrFim=this.AV15UsrFim;
			aP4_DatCadIni=this.AV16DatCad;
			aP5_DatCadFim=this.AV17DatCad;
			aP6_PosIni=this.AV18PosIni;
			aP7_PosFim=this.AV19PosFim;
			aP8_LinEtqSalt=this.AV21LinEtq;
			aP9_LinTexSalt=this.AV22LinTex;
			aP10_ColEtqSalt=this.AV33ColEtq;
			aP11_IndDatCada=this.AV41IndDat;
			aP12_QtdLinCart=this.AV43QtdLin;
			aP13_IndImpBibl=this.AV44IndImp;
			aP14_Gx_out=this.Gx_out;
			aP15_Gx_line=this.Gx_line;
			aP16_Gx_page=this.Gx_page;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		/// <summary>
		/// Order matters here: HQS0 relies on P_lines, lineHeight and M_top, so the printer metrics
		/// are read first. The used rows are passed over before any label is drawn, and the company
		/// text is fixed once before the record loop because every label repeats it.
		/// </summary>
		void executePrivate( )
		{
			/* Output device settings */
			M_top = 0;
			M_bot = 0;
			// Fallback page length, used until the printer's own value replaces it a few steps
			// later.
			P_lines = (int)(75-M_bot);
			try
			{
				setContextReportHandler();
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				// Passes over AV21LinEtq label rows. Each one advances 203 lines plus 2 lines per
				// AV43QtdLin and is counted in AV42QtdEtq, so a page still holds five rows in
				// total. Example: AV21LinEtq 2 with AV43QtdLin 3 moves down 2 × (203 + 6) = 418
				// lines.
				AV42QtdEtq = 0;
				AV28NroImp = 1;
				while ( AV28NroImp <= AV21LinEtq )
				{
					HQS0( false, 203) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+(203));
					AV27Linhas = 1;
					while ( AV27Linhas <= AV43QtdLin )
					{
						HQS0( false, 2) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+(2));
						AV27Linhas = (short)(AV27Linhas+1);
					}
					AV42QtdEtq = (short)(AV42QtdEtq+1);
					AV28NroImp = (short)(AV28NroImp+1);
				}
				/* Using cursor R00QS2 */
				pr_default.execute(0);
				// Only the first company row is used. With no row, AV34EmpRaz and AV37EmpCid stay
				// empty.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A545EmpCod = R00QS2_A545EmpCod[0];
					A531EmpRaz = R00QS2_A531EmpRaz[0];
					n531EmpRaz = R00QS2_n531EmpRaz[0];
					A538EmpEst = R00QS2_A538EmpEst[0];
					n538EmpEst = R00QS2_n538EmpEst[0];
					A536EmpNom = R00QS2_A536EmpNom[0];
					n536EmpNom = R00QS2_n536EmpNom[0];
					AV34EmpRaz = A531EmpRaz;
					// A third Concat argument goes between the two values, giving name, then " -
					// ", then state.
					AV37EmpCid = StringUtil.Concat( A536EmpNom, A538EmpEst, " - ");
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// Rough centering: shorter text gets more leading spaces, then the result is cut
				// to 35 characters. A 12-character name gets 10 spaces (22 characters), an
				// 18-character one gets 8, a 25-character one gets 5, and 28 or more is left as
				// is. An empty name becomes ten spaces.
				if ( StringUtil.Len( AV34EmpRaz) < 15 )
				{
					AV34EmpRaz = StringUtil.Substring( StringUtil.Concat( "          ", AV34EmpRaz, ""), 1, 35);
				}
				else
				{
					if ( StringUtil.Len( AV34EmpRaz) < 20 )
					{
						AV34EmpRaz = StringUtil.Substring( StringUtil.Concat( "        ", AV34EmpRaz, ""), 1, 35);
					}
					else
					{
						if ( StringUtil.Len( AV34EmpRaz) < 28 )
						{
							AV34EmpRaz = StringUtil.Substring( StringUtil.Concat( "     ", AV34EmpRaz, ""), 1, 35);
						}
					}
				}
				// Same centering for the city line, with limits 13, 18 and 25, cut to 30
				// characters.
				if ( StringUtil.Len( AV37EmpCid) < 13 )
				{
					AV37EmpCid = StringUtil.Substring( StringUtil.Concat( "          ", AV37EmpCid, ""), 1, 30);
				}
				else
				{
					if ( StringUtil.Len( AV37EmpCid) < 18 )
					{
						AV37EmpCid = StringUtil.Substring( StringUtil.Concat( "        ", AV37EmpCid, ""), 1, 30);
					}
					else
					{
						if ( StringUtil.Len( AV37EmpCid) < 25 )
						{
							AV37EmpCid = StringUtil.Substring( StringUtil.Concat( "     ", AV37EmpCid, ""), 1, 30);
						}
					}
				}
				// The compare is case-sensitive and ignores trailing spaces. "N" or "N " blanks
				// both company lines on every label; "n" does not.
				if ( String.CompareOrdinal(AV44IndImp.TrimEnd(' '), "N".TrimEnd(' ')) == 0 )
				{
					AV34EmpRaz = "";
					AV37EmpCid = "";
				}
				// AV12Ind is the 1-based slot for the next record: 1 is the left column and 2 the
				// right. A nonzero AV33ColEtq starts in the right column, which leaves the first
				// left label unused.
				if ( AV33ColEtq == 0 )
				{
					AV12Ind = 1;
				}
				else
				{
					AV12Ind = 2;
				}
				AV30RegLid = 0;
				// AV30RegLid numbers records from 1, so a start of 0 is raised to 1, and that
				// value is written back to the caller.
				if ( AV18PosIni == 0 )
				{
					AV18PosIni = 1;
				}
				/* Using cursor R00QS3 */
				pr_default.execute(1, new Object[] {AV29UsrIni, AV13TipUsr, AV14TipUsr, AV16DatCad, AV17DatCad, Gx_date, AV15UsrFim});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A161UsbInd = R00QS3_A161UsbInd[0];
					n161UsbInd = R00QS3_n161UsbInd[0];
					A144TiuCod = R00QS3_A144TiuCod[0];
					n144TiuCod = R00QS3_n144TiuCod[0];
					A162UsbDat = R00QS3_A162UsbDat[0];
					n162UsbDat = R00QS3_n162UsbDat[0];
					A147UsbNom = R00QS3_A147UsbNom[0];
					n147UsbNom = R00QS3_n147UsbNom[0];
					A70UsbCod = R00QS3_A70UsbCod[0];
					A151UsbDat = R00QS3_A151UsbDat[0];
					n151UsbDat = R00QS3_n151UsbDat[0];
					AV30RegLid = (long)(AV30RegLid+1);
					// Records before AV18PosIni are fetched and counted but not printed. Example:
					// AV18PosIni 3 and AV19PosFim 7 print records 3 to 7, which is five labels.
					if ( AV30RegLid >= AV18PosIni )
					{
						AV38EtqRaz[AV12Ind-1] = AV34EmpRaz;
						AV39EtqNom[AV12Ind-1] = AV37EmpCid;
						// Leading spaces move short codes toward the middle of the label. Under 8
						// characters gets 5 spaces, 8 to 11 gets 2, and longer codes are
						// unchanged, so "1234" becomes "     1234".
						if ( StringUtil.Len( A70UsbCod) < 8 )
						{
							AV9UsbCod[AV12Ind-1] = "     " + A70UsbCod;
						}
						else
						{
							if ( StringUtil.Len( A70UsbCod) < 12 )
							{
								AV9UsbCod[AV12Ind-1] = "  " + A70UsbCod;
							}
							else
							{
								AV9UsbCod[AV12Ind-1] = A70UsbCod;
							}
						}
						// Wraps the code in asterisks, which a 3 of 9 barcode font reads as start
						// and stop marks. Everything after the leading asterisk is cut to 12
						// characters, so "12345" gives "*12345*".
						AV10UsbCod[AV12Ind-1] = "*" + StringUtil.Substring( StringUtil.Concat( A70UsbCod, "*", ""), 1, 12);
						AV8UsbNome[AV12Ind-1] = A147UsbNom;
						// The date line is set only when AV41IndDat is "S" and the record has a
						// date. Otherwise the slot keeps the empty text it was given when the
						// previous row was cleared.
						if ( ( String.CompareOrdinal(AV41IndDat.TrimEnd(' '), "S".TrimEnd(' ')) == 0 ) && ! ( DateTime.MinValue == A151UsbDat ) )
						{
							// Builds "Data cadastramento: " followed by the first six characters
							// of the date text and a four-digit year.
							AV40UsbDat[AV12Ind-1] = "Data cadastramento: " + StringUtil.Substring( DateTimeUtil.DToC( A151UsbDat, 2, "/"), 1, 6) + StringUtil.Str( (decimal)(DateTimeUtil.Year( A151UsbDat)), 4, 0);
						}
						AV12Ind = (short)(AV12Ind+1);
						// Both slots are full, so the row is printed; S11106 also clears the slots
						// and resets AV12Ind to 1.
						if ( AV12Ind > 2 )
						{
							S11106 ();
							if ( returnInSub )
							{
								pr_default.close(1);
								this.cleanup();
								if (true) return;
							}
						}
					}
					// The end check comes after the record is handled, so record AV19PosFim is
					// still printed. An AV19PosFim of 0 stops after the first record.
					if ( AV30RegLid >= AV19PosFim )
					{
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// A waiting left label is printed alone; the empty right slot draws blank and S121
				// and S131 draw only the left lines. With AV33ColEtq nonzero and no record
				// printed, AV12Ind is still 2, so a row with both slots empty is drawn.
				if ( AV12Ind > 1 )
				{
					S11106 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				// With an increment of zero, this acts only when a break is pending, for example
				// after a fifth row set Gx_line past P_lines. It then ends that page and starts
				// the next; in every case it passes Gx_page to the printer.
				HQS0( false, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			// Also reached after a ProcessInterruptedException, which is swallowed without output.
			this.cleanup();
		}

		/// <summary>
		/// Prints one row of two labels from top to bottom: a thin separator (S121), a 40-line band
		/// with city at 8 pt and company at 10 pt, a thick separator (S131), and a 96-line band
		/// with barcode, code text, name and date. Each band calls HQS0 first so it never straddles
		/// a page end. Afterwards the method counts the row, clears every slot array and resets
		/// AV12Ind to 1.
		/// </summary>
		protected void S11106( )
		{
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			HQS0( false, 40) ;
			getPrinter().GxAttris("Times New Roman", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
			// Drawing coordinates are offsets from Gx_line, which advances only after the whole
			// band has been drawn.
			getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV39EtqNom[0], "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 120, Gx_line+23, 269, Gx_line+37, 0) ;
			getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV39EtqNom[1], "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 487, Gx_line+23, 606, Gx_line+37, 256) ;
			getPrinter().GxAttris("Times New Roman", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
			getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV38EtqRaz[0], "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 61, Gx_line+1, 343, Gx_line+17, 0) ;
			getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV38EtqRaz[1], "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 429, Gx_line+1, 711, Gx_line+17, 0) ;
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+(40));
			S131 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			HQS0( false, 96) ;
			// Switching to the barcode font makes the asterisk-wrapped text in AV10UsbCod print as
			// bars.
			getPrinter().GxAttris("3 of 9 Barcode", 32, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
			getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV10UsbCod[1], "@!")), 428, Gx_line+3, 727, Gx_line+35, 257) ;
			getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV10UsbCod[0], "@!")), 68, Gx_line+3, 367, Gx_line+35, 257) ;
			getPrinter().GxAttris("Arial", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
			getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV9UsbCod[1], "XXXXXXXXXXXXXX")), 523, Gx_line+38, 606, Gx_line+54, 256) ;
			getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV8UsbNome[1], "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 423, Gx_line+58, 703, Gx_line+74, 0) ;
			getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV8UsbNome[0], "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 56, Gx_line+58, 336, Gx_line+74, 0) ;
			getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV9UsbCod[0], "XXXXXXXXXXXXXX")), 156, Gx_line+38, 239, Gx_line+54, 256) ;
			getPrinter().GxAttris("Times New Roman", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
			getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV40UsbDat[0], "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 56, Gx_line+78, 175, Gx_line+92, 256) ;
			getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV40UsbDat[1], "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 423, Gx_line+78, 542, Gx_line+92, 256) ;
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+(96));
			// After the fifth row on a page, Gx_line is set past P_lines so the next HQS0 call
			// opens a new page. Otherwise a closing separator and 2 lines per AV43QtdLin follow.
			AV42QtdEtq = (short)(AV42QtdEtq+1);
			if ( AV42QtdEtq >= 5 )
			{
				Gx_OldLine = Gx_line;
				Gx_line = (int)(P_lines+1);
				AV42QtdEtq = 0;
			}
			else
			{
				S121 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV27Linhas = 1;
				while ( AV27Linhas <= AV43QtdLin )
				{
					HQS0( false, 2) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+(2));
					AV27Linhas = (short)(AV27Linhas+1);
				}
			}
			// Clearing both slots stops a later lone left label from printing old right-column
			// text.
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV38EtqRaz[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV39EtqNom[GX_I-1] = "";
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
				AV10UsbCod[GX_I-1] = "";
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
				AV40UsbDat[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV12Ind = 1;
		}

		/// <summary>
		/// Draws a thin line in a 23-line band over the filled columns only. It draws just the
		/// right line when the left code is empty (a row started in the right column), just the
		/// left line when the right code is empty (a final lone label), and both otherwise.
		/// Emptiness is judged from AV9UsbCod with trailing spaces ignored.
		/// </summary>
		protected void S121( )
		{
			if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( AV9UsbCod[0]).TrimEnd(' ')) == 0 )
			{
				HQS0( false, 23) ;
				getPrinter().GxDrawLine(423, Gx_line+6, 708, Gx_line+6, 1, 0, 0, 160, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+(23));
				if (true) return;
			}
			else
			{
				if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( AV9UsbCod[1]).TrimEnd(' ')) == 0 )
				{
					HQS0( false, 23) ;
					getPrinter().GxDrawLine(56, Gx_line+6, 341, Gx_line+6, 1, 0, 0, 160, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+(23));
					if (true) return;
				}
				else
				{
					HQS0( false, 23) ;
					getPrinter().GxDrawLine(56, Gx_line+6, 341, Gx_line+6, 1, 0, 0, 160, 0) ;
					getPrinter().GxDrawLine(423, Gx_line+6, 708, Gx_line+6, 1, 0, 0, 160, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+(23));
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Uses the same column choice as S121, but draws lines of width 3 in an 18-line band,
		/// between the company text and the barcode.
		/// </summary>
		protected void S131( )
		{
			if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( AV9UsbCod[0]).TrimEnd(' ')) == 0 )
			{
				HQS0( false, 18) ;
				getPrinter().GxDrawLine(423, Gx_line+6, 708, Gx_line+6, 3, 0, 0, 160, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+(18));
				if (true) return;
			}
			else
			{
				if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( AV9UsbCod[1]).TrimEnd(' ')) == 0 )
				{
					HQS0( false, 18) ;
					getPrinter().GxDrawLine(56, Gx_line+6, 341, Gx_line+6, 3, 0, 0, 160, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+(18));
					if (true) return;
				}
				else
				{
					HQS0( false, 18) ;
					getPrinter().GxDrawLine(56, Gx_line+6, 341, Gx_line+6, 3, 0, 0, 160, 0) ;
					getPrinter().GxDrawLine(423, Gx_line+6, 708, Gx_line+6, 3, 0, 0, 160, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+(18));
					if (true) return;
				}
			}
		}

		protected void HQS0( bool bFoot ,
                            int Inc )
		{
			// While the block still fits, pending ToSkip lines are consumed one at a time;
			// initialize sets ToSkip to 0.
			while ( (ToSkip > 0) || ( Gx_line + Inc > P_lines ) )
			{
				if ( Gx_line + Inc >= P_lines )
				{
					// No page is ended while Gx_page is 0. The incoming Gx_line alone decides
					// whether the first block opens a page at all.
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						if ( ! bFoot )
						{
							getPrinter().GxEndPage() ;
						}
						if ( bFoot )
						{
							return;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = Gx_line + (int)(M_top*lineHeight);
					getPrinter().GxStartPage() ;
					AV27Linhas = 1;
					while ( AV27Linhas <= AV22LinTex )
					{
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+(2));
						AV27Linhas = (short)(AV27Linhas+1);
					}
					if (true) break;
				}
				else
				{
					PrtOffset = 0;
					Gx_line = Gx_line + 1;
					ToSkip = (int)(ToSkip-1);
				}
			}
			// Runs on every call, whether or not a break happened, so the printer's page number
			// stays in step with Gx_page.
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Closes connections only when the instance owns its context, then ends through
		/// exitApplication.
		/// </summary>
		protected void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the one-element buffers that the data store provider fills on each fetch. The
		/// first group serves cursor 0 (company) and the second serves cursor 1, and each group's
		/// order must match its cursor's columns. executePrivate reads element [0] of each buffer
		/// after every fetch, so all of them must exist before pr_default is built.
		/// </summary>
		public override void initialize( )
		{
			M_top = 0;
			M_bot = 0;
			P_lines = 0;
			ToSkip = 0;
			PrtOffset = 0;
			AV42QtdEtq = 0;
			AV28NroImp = 0;
			Gx_OldLine = 0;
			AV27Linhas = 0;
			scmdbuf = "";
			R00QS2_A545EmpCod = new short[1] ;
			R00QS2_A531EmpRaz = new string[] {""} ;
			R00QS2_n531EmpRaz = new bool[] {false} ;
			R00QS2_A538EmpEst = new string[] {""} ;
			R00QS2_n538EmpEst = new bool[] {false} ;
			R00QS2_A536EmpNom = new string[] {""} ;
			R00QS2_n536EmpNom = new bool[] {false} ;
			A545EmpCod = 0 ;
			A531EmpRaz = "" ;
			n531EmpRaz = false ;
			A538EmpEst = "" ;
			n538EmpEst = false ;
			A536EmpNom = "" ;
			n536EmpNom = false ;
			AV34EmpRaz = "" ;
			AV37EmpCid = "" ;
			AV12Ind = 0;
			AV30RegLid = 0;
			Gx_date = DateTime.MinValue;
			R00QS3_A161UsbInd = new string[] {""} ;
			R00QS3_n161UsbInd = new bool[] {false} ;
			R00QS3_A144TiuCod = new string[] {""} ;
			R00QS3_n144TiuCod = new bool[] {false} ;
			R00QS3_A162UsbDat = new DateTime[] {DateTime.MinValue} ;
			R00QS3_n162UsbDat = new bool[] {false} ;
			R00QS3_A147UsbNom = new string[] {""} ;
			R00QS3_n147UsbNom = new bool[] {false} ;
			R00QS3_A70UsbCod = new string[] {""} ;
			R00QS3_A151UsbDat = new DateTime[] {DateTime.MinValue} ;
			R00QS3_n151UsbDat = new bool[] {false} ;
			A161UsbInd = "";
			n161UsbInd = false;
			A144TiuCod = "";
			n144TiuCod = false;
			A162UsbDat = DateTime.MinValue;
			n162UsbDat = false;
			A147UsbNom = "";
			n147UsbNom = false;
			A70UsbCod = "";
			A151UsbDat = DateTime.MinValue;
			n151UsbDat = false;
			// Each label field has two slots: index 0 is the left column and index 1 the right.
			AV38EtqRaz = new string[2] ;
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV38EtqRaz[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV39EtqNom = new string[2] ;
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV39EtqNom[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV9UsbCod = new string[2] ;
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV9UsbCod[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV10UsbCod = new string[2] ;
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV10UsbCod[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV8UsbNome = new string[2] ;
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV8UsbNome[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV40UsbDat = new string[2] ;
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV40UsbDat[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			returnInSub = false;
			GX_I = 0;
			Gx_date = DateTimeUtil.Today( );
			pr_default = new DataStoreProvider(context, new rabr077__default(),
				 new Object[][]{
					 new Object[] {
					R00QS2_A545EmpCod, R00QS2_A531EmpRaz, R00QS2_n531EmpRaz, R00QS2_A538EmpEst, R00QS2_n538EmpEst, R00QS2_A536EmpNom, R00QS2_n536EmpNom
					}
					, new Object[] {
					R00QS3_A161UsbInd, R00QS3_n161UsbInd, R00QS3_A144TiuCod, R00QS3_n144TiuCod, R00QS3_A162UsbDat, R00QS3_n162UsbDat, R00QS3_A147UsbNom, R00QS3_n147UsbNom, R00QS3_A70UsbCod, R00QS3_A151UsbDat,
					R00QS3_n151UsbDat
					}
				}
			);
			Gx_date = DateTimeUtil.Today( );
			Gx_date = DateTimeUtil.Today( );
			context.Gx_err = 0;
		}

		private short AV21LinEtq ;
		private short AV22LinTex ;
		private short AV33ColEtq ;
		private short AV43QtdLin ;
		/// <summary>
		/// Label rows on the current page, including rows passed over at the start; reset to 0 at
		/// five.
		/// </summary>
		private short AV42QtdEtq ;
		private short AV28NroImp ;
		private short AV27Linhas ;
		private short A545EmpCod ;
		private short AV12Ind ;
		/// <summary>
		/// Current vertical position on the page, shared by HQS0 and every drawing method and
		/// returned to the caller.
		/// </summary>
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// Usable page length taken from the printer; a Gx_line beyond it forces a new page in
		/// HQS0.
		/// </summary>
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private int GX_I ;
		private long AV18PosIni ;
		private long AV19PosFim ;
		/// <summary>
		/// Number of records fetched from cursor 1, whether printed or not; compared with
		/// AV18PosIni and AV19PosFim.
		/// </summary>
		private long AV30RegLid ;
		private string AV13TipUsr ;
		private string AV14TipUsr ;
		private string AV29UsrIni ;
		private string AV15UsrFim ;
		private string AV41IndDat ;
		private string AV44IndImp ;
		private string scmdbuf ;
		private string A531EmpRaz ;
		private string A538EmpEst ;
		private string A536EmpNom ;
		private string AV34EmpRaz ;
		private string AV37EmpCid ;
		private string A161UsbInd ;
		private string A144TiuCod ;
		private string A147UsbNom ;
		private string A70UsbCod ;
		private string[] AV38EtqRaz ;
		private string[] AV39EtqNom ;
		private string[] AV9UsbCod ;
		private string[] AV10UsbCod ;
		private string[] AV8UsbNome ;
		private string[] AV40UsbDat ;
		private DateTime Gx_date ;
		private DateTime AV16DatCad ;
		private DateTime AV17DatCad ;
		private DateTime A162UsbDat ;
		private DateTime A151UsbDat ;
		private bool n531EmpRaz ;
		private bool n538EmpEst ;
		private bool n536EmpNom ;
		private bool n161UsbInd ;
		private bool n144TiuCod ;
		private bool n162UsbDat ;
		private bool n147UsbNom ;
		private bool n151UsbDat ;
		private bool returnInSub ;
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
		private IDataReader R00QS2;
		private IDataStoreProvider pr_default ;
		private short[] R00QS2_A545EmpCod ;
		private string[] R00QS2_A531EmpRaz ;
		private bool[] R00QS2_n531EmpRaz ;
		private string[] R00QS2_A538EmpEst ;
		private bool[] R00QS2_n538EmpEst ;
		private string[] R00QS2_A536EmpNom ;
		private bool[] R00QS2_n536EmpNom ;
		private IDataReader R00QS3;
		private string[] R00QS3_A161UsbInd ;
		private bool[] R00QS3_n161UsbInd ;
		private string[] R00QS3_A144TiuCod ;
		private bool[] R00QS3_n144TiuCod ;
		private DateTime[] R00QS3_A162UsbDat ;
		private bool[] R00QS3_n162UsbDat ;
		private string[] R00QS3_A147UsbNom ;
		private bool[] R00QS3_n147UsbNom ;
		private string[] R00QS3_A70UsbCod ;
		private DateTime[] R00QS3_A151UsbDat ;
		private bool[] R00QS3_n151UsbDat ;
		private IGxDataStore dsDefault ;
	}
}
