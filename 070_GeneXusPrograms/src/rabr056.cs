/*
 * Prints a report with one line per row of cursor P00WR2, which is opened with the request-date
 * range and the selection parameters, and then prints a band with the row count. A caller enters
 * through execute, executeUdp or executeSubmit. Each of these copies the parameters into fields,
 * calls initialize to build the row buffers and the data store provider, and then runs
 * executePrivate. Before each band is drawn, HWR0 starts a new page with column headings if the
 * band would not fit. Gx_line and Gx_page are shared by all of these methods and are handed back
 * to the caller, so further printing can continue from where this run stopped.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Printer;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	using System;
	public class rabr056 : GXProcedure {
		private short AV18UndCod ;
		private int AV16DocNroSele ;
		private int AV29LtrNroSele ;
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// Last usable vertical position on a page. HWR0 compares Gx_line plus the band height
		/// against it to decide when to break the page.
		/// </summary>
		private int P_lines ;
		/// <summary>
		/// Lines still to skip before the next band. Nothing in this class sets it above zero; HWR0
		/// only counts it down or clears it.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		/// <summary>
		/// Document number of the previous printed row. Rows that repeat it print a blank number
		/// and title, so each document shows once per run of equal numbers.
		/// </summary>
		private int AV10DocNro ;
		private int A525LtrNro ;
		private int A779SetCod ;
		private int A727ResNroSeq ;
		private int A258DocNro ;
		/// <summary>
		/// Running count of fetched rows, printed in the closing band. It is not reset in
		/// initialize, so it starts from the field's default of zero on a new instance.
		/// </summary>
		private int AV17QtdSelec ;
		private string AV25IndValidadeADefinir ;
		private string AV12TidCod ;
		private string AV15UsbCod ;
		private string AV14TiuCod ;
		private string AV22PrgDesLonga ;
		private string AV23EmpNomFant ;
		private string AV11Hora ;
		private string AV28Mensagem ;
		private string scmdbuf ;
		private string A787UsbCod ;
		private string A726ResIndCanc ;
		private string A235DocCodAuto ;
		private string A234DocCodAssu ;
		private string A242DocDesL1Ti ;
		private string A786UsbNom ;
		private string A883TiuCod ;
		private string A863TidCod ;
		private string AV24NroChamada ;
		private string AV13DesTitAbre ;
		private string AV20DocNroChr ;
		private string GXt_char1 ;
		private DateTime AV8SolDatIni ;
		private DateTime AV9SolDatFim ;
		private DateTime A724ResDatVali ;
		private DateTime A723ResDatSoli ;
		private DateTime AV26DatSolicitacao ;
		private DateTime AV19DatValidade ;
		/// <summary>
		/// Null indicators filled alongside A525LtrNro and A779SetCod for each fetched row.
		/// </summary>
		private bool n525LtrNro ;
		private bool n779SetCod ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the data store provider fills for cursor P00WR2. The fetch loop
		/// reads element 0 of each after every fetch, so each buffer holds the current row.
		/// </summary>
		private string[] P00WR2_A787UsbCod ;
		private int[] P00WR2_A525LtrNro ;
		private bool[] P00WR2_n525LtrNro ;
		private int[] P00WR2_A779SetCod ;
		private bool[] P00WR2_n779SetCod ;
		private string[] P00WR2_A726ResIndCanc ;
		private DateTime[] P00WR2_A724ResDatVali ;
		private DateTime[] P00WR2_A723ResDatSoli ;
		private string[] P00WR2_A235DocCodAuto ;
		private string[] P00WR2_A234DocCodAssu ;
		private string[] P00WR2_A242DocDesL1Ti ;
		private string[] P00WR2_A786UsbNom ;
		private string[] P00WR2_A883TiuCod ;
		private string[] P00WR2_A863TidCod ;
		private int[] P00WR2_A727ResNroSeq ;
		private int[] P00WR2_A258DocNro ;
		private string aP0_IndValidadeADefinir ;
		private DateTime aP1_SolDatIni ;
		private DateTime aP2_SolDatFim ;
		private short aP3_UndCod ;
		private string aP4_TidCod ;
		private string aP5_UsbCod ;
		private string aP6_TiuCod ;
		private int aP7_DocNroSele ;
		private int aP8_LtrNroSele ;
		private int aP9_Gx_line ;
		private int aP10_Gx_page ;
		private string aP11_Gx_out ;
		private GeneXus.Data.IGxDataStore dsDefault;

		public rabr056( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetTheme("GeneXusX");
		}

		public rabr056( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_IndValidadeADefinir ,
							 ref DateTime aP1_SolDatIni ,
							 ref DateTime aP2_SolDatFim ,
							 ref short aP3_UndCod ,
							 ref string aP4_TidCod ,
							 ref string aP5_UsbCod ,
							 ref string aP6_TiuCod ,
							 ref int aP7_DocNroSele ,
							 ref int aP8_LtrNroSele ,
							 ref int aP9_Gx_line ,
							 ref int aP10_Gx_page ,
							 ref string aP11_Gx_out )
		{
			// Parameters are copied into fields before initialize and executePrivate, because
			// those methods read only the fields.
			this.AV25IndValidadeADefinir = aP0_IndValidadeADefinir;
			this.AV8SolDatIni = aP1_SolDatIni;
			this.AV9SolDatFim = aP2_SolDatFim;
			this.AV18UndCod = aP3_UndCod;
			this.AV12TidCod = aP4_TidCod;
			this.AV15UsbCod = aP5_UsbCod;
			this.AV14TiuCod = aP6_TiuCod;
			this.AV16DocNroSele = aP7_DocNroSele;
			this.AV29LtrNroSele = aP8_LtrNroSele;
			this.Gx_line = aP9_Gx_line;
			this.Gx_page = aP10_Gx_page;
			this.Gx_out = aP11_Gx_out;
			initialize();
			executePrivate();
			// The ref parameters receive the field values after the run, including the advanced
			// Gx_line and Gx_page.
			aP0_IndValidadeADefinir=this.AV25IndValidadeADefinir;
			aP1_SolDatIni=this.AV8SolDatIni;
			aP2_SolDatFim=this.AV9SolDatFim;
			aP3_UndCod=this.AV18UndCod;
			aP4_TidCod=this.AV12TidCod;
			aP5_UsbCod=this.AV15UsbCod;
			aP6_TiuCod=this.AV14TiuCod;
			aP7_DocNroSele=this.AV16DocNroSele;
			aP8_LtrNroSele=this.AV29LtrNroSele;
			aP9_Gx_line=this.Gx_line;
			aP10_Gx_page=this.Gx_page;
			aP11_Gx_out=this.Gx_out;
		}

		public string executeUdp( ref string aP0_IndValidadeADefinir ,
								  ref DateTime aP1_SolDatIni ,
								  ref DateTime aP2_SolDatFim ,
								  ref short aP3_UndCod ,
								  ref string aP4_TidCod ,
								  ref string aP5_UsbCod ,
								  ref string aP6_TiuCod ,
								  ref int aP7_DocNroSele ,
								  ref int aP8_LtrNroSele ,
								  ref int aP9_Gx_line ,
								  ref int aP10_Gx_page )
		{
			this.AV25IndValidadeADefinir = aP0_IndValidadeADefinir;
			this.AV8SolDatIni = aP1_SolDatIni;
			this.AV9SolDatFim = aP2_SolDatFim;
			this.AV18UndCod = aP3_UndCod;
			this.AV12TidCod = aP4_TidCod;
			this.AV15UsbCod = aP5_UsbCod;
			this.AV14TiuCod = aP6_TiuCod;
			this.AV16DocNroSele = aP7_DocNroSele;
			this.AV29LtrNroSele = aP8_LtrNroSele;
			this.Gx_line = aP9_Gx_line;
			this.Gx_page = aP10_Gx_page;
			this.Gx_out = aP11_Gx_out;
			initialize();
			executePrivate();
			aP0_IndValidadeADefinir=this.AV25IndValidadeADefinir;
			aP1_SolDatIni=this.AV8SolDatIni;
			aP2_SolDatFim=this.AV9SolDatFim;
			aP3_UndCod=this.AV18UndCod;
			aP4_TidCod=this.AV12TidCod;
			aP5_UsbCod=this.AV15UsbCod;
			aP6_TiuCod=this.AV14TiuCod;
			aP7_DocNroSele=this.AV16DocNroSele;
			aP8_LtrNroSele=this.AV29LtrNroSele;
			aP9_Gx_line=this.Gx_line;
			aP10_Gx_page=this.Gx_page;
			aP11_Gx_out=this.Gx_out;
			// Same flow as execute, but Gx_out is also returned as the method result.
			return Gx_out ;
		}

		public void executeSubmit( ref string aP0_IndValidadeADefinir ,
								   ref DateTime aP1_SolDatIni ,
								   ref DateTime aP2_SolDatFim ,
								   ref short aP3_UndCod ,
								   ref string aP4_TidCod ,
								   ref string aP5_UsbCod ,
								   ref string aP6_TiuCod ,
								   ref int aP7_DocNroSele ,
								   ref int aP8_LtrNroSele ,
								   ref int aP9_Gx_line ,
								   ref int aP10_Gx_page ,
								   ref string aP11_Gx_out )
		{
			rabr056 objrabr056;
			// A separate instance carries the parameters, so the queued run does not share fields
			// with this object.
			objrabr056 = new rabr056();
			objrabr056.AV25IndValidadeADefinir = aP0_IndValidadeADefinir;
			objrabr056.AV8SolDatIni = aP1_SolDatIni;
			objrabr056.AV9SolDatFim = aP2_SolDatFim;
			objrabr056.AV18UndCod = aP3_UndCod;
			objrabr056.AV12TidCod = aP4_TidCod;
			objrabr056.AV15UsbCod = aP5_UsbCod;
			objrabr056.AV14TiuCod = aP6_TiuCod;
			objrabr056.AV16DocNroSele = aP7_DocNroSele;
			objrabr056.AV29LtrNroSele = aP8_LtrNroSele;
			objrabr056.Gx_line = aP9_Gx_line;
			objrabr056.Gx_page = aP10_Gx_page;
			objrabr056.Gx_out = aP11_Gx_out;
			objrabr056.initialize();
			// The run is queued on a thread pool thread, and this method returns without waiting
			// for it to finish.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objrabr056.executePrivateCatch ));
			aP0_IndValidadeADefinir=this.AV25IndValidadeADefinir;
			aP1_SolDatIni=this.AV8SolDatIni;
			aP2_SolDatFim=this.AV9SolDatFim;
			aP3_UndCod=this.AV18UndCod;
			aP4_TidCod=this.AV12TidCod;
			aP5_UsbCod=this.AV15UsbCod;
			aP6_TiuCod=this.AV14TiuCod;
			aP7_DocNroSele=this.AV16DocNroSele;
			aP8_LtrNroSele=this.AV29LtrNroSele;
			aP9_Gx_line=this.Gx_line;
			aP10_Gx_page=this.Gx_page;
			aP11_Gx_out=this.Gx_out;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// These defaults give a 60-line page (66 minus 6). The values from the printer replace
			// them once the report handler is set.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(66-M_bot);
			try
			{
				setContextReportHandler();
				P_lines = getPrinter().getPageLines();
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				GXt_char1 = "ABW060" ;
				// Fills AV22PrgDesLonga, AV23EmpNomFant and AV11Hora. HWR0 passes them on to
				// rgsr009 for every page heading.
				new pgsp005(context ).execute( ref  GXt_char1, ref  AV22PrgDesLonga, ref  AV23EmpNomFant, ref  AV11Hora) ;
				// Starting at 0 makes the first row print its document number and title, unless
				// that row's number is itself 0.
				AV10DocNro = 0;
				/* Using cursor P00WR2 */
				pr_default.execute(0, new Object[] {AV8SolDatIni, AV9SolDatFim, AV25IndValidadeADefinir, AV18UndCod, AV12TidCod, AV14TiuCod, AV15UsbCod, AV16DocNroSele, AV29LtrNroSele});
				// The loop continues until the cursor reports status 101. readNext at the bottom
				// of the loop advances the buffers to the next row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A787UsbCod = P00WR2_A787UsbCod[0];
					A525LtrNro = P00WR2_A525LtrNro[0];
					n525LtrNro = P00WR2_n525LtrNro[0];
					A779SetCod = P00WR2_A779SetCod[0];
					n779SetCod = P00WR2_n779SetCod[0];
					A726ResIndCanc = P00WR2_A726ResIndCanc[0];
					A724ResDatVali = P00WR2_A724ResDatVali[0];
					A723ResDatSoli = P00WR2_A723ResDatSoli[0];
					A235DocCodAuto = P00WR2_A235DocCodAuto[0];
					A234DocCodAssu = P00WR2_A234DocCodAssu[0];
					A242DocDesL1Ti = P00WR2_A242DocDesL1Ti[0];
					A786UsbNom = P00WR2_A786UsbNom[0];
					A883TiuCod = P00WR2_A883TiuCod[0];
					A863TidCod = P00WR2_A863TidCod[0];
					A727ResNroSeq = P00WR2_A727ResNroSeq[0];
					A258DocNro = P00WR2_A258DocNro[0];
					A525LtrNro = P00WR2_A525LtrNro[0];
					n525LtrNro = P00WR2_n525LtrNro[0];
					A779SetCod = P00WR2_A779SetCod[0];
					n779SetCod = P00WR2_n779SetCod[0];
					A786UsbNom = P00WR2_A786UsbNom[0];
					A883TiuCod = P00WR2_A883TiuCod[0];
					A235DocCodAuto = P00WR2_A235DocCodAuto[0];
					A234DocCodAssu = P00WR2_A234DocCodAssu[0];
					A242DocDesL1Ti = P00WR2_A242DocDesL1Ti[0];
					A863TidCod = P00WR2_A863TidCod[0];
					AV17QtdSelec = (int)(AV17QtdSelec+1);
					AV26DatSolicitacao = A723ResDatSoli;
					AV19DatValidade = A724ResDatVali;
					// The two code parts are trimmed and joined with one space, then cut to 28
					// characters to match the 28-character picture used when drawing. For example,
					// "AB " and " 12" become "AB 12".
					AV24NroChamada = StringUtil.Trim( A234DocCodAssu) + " " + StringUtil.Trim( A235DocCodAuto) ;
					AV24NroChamada = StringUtil.Substring( AV24NroChamada, 1, 28);
					// Only a change of document number brings the number and title back. For rows
					// numbered 5, 5, 7, the second row prints a blank number and title. This
					// grouping only works for runs of equal numbers that arrive next to each
					// other.
					if ( A258DocNro != AV10DocNro )
					{
						AV10DocNro = A258DocNro;
						// The title is cut to 47 characters to fit the 47-character picture and
						// the column that runs from 55 to 399.
						AV13DesTitAbre = StringUtil.Substring( A242DocDesL1Ti, 1, 47);
						// The number becomes a 6-character numeric string, which matches the
						// "XXXXXX" picture in the first column.
						AV20DocNroChr = StringUtil.Str( (decimal)(A258DocNro), 6, 0);
					}
					else
					{
						AV13DesTitAbre = "";
						AV20DocNroChr = "";
					}
					// Reserves 22 units for the row, so a page break and headings happen before
					// drawing if the row would cross P_lines.
					HWR0( false, 22) ;
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, (int)(0x00FF), (int)(0x00FF), (int)(0x00FF));
					// Every x range in this band matches a heading column in HWR0. For example,
					// validity is drawn at 702–760 and its heading underline is at 702–760.
					getPrinter().GxDrawText(context.localUtil.Format( AV19DatValidade, "99/99/99"), 702, Gx_line+2, 760, Gx_line+19, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV20DocNroChr, "XXXXXX")), 4, Gx_line+3, 50, Gx_line+18, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A863TidCod, "@!")), 404, Gx_line+2, 427, Gx_line+20, 0+256);
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, (int)(0x00FF), (int)(0x00FF), (int)(0x00FF));
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A883TiuCod, "@!")), 1029, Gx_line+2, 1052, Gx_line+20, 0+256);
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, (int)(0x00FF), (int)(0x00FF), (int)(0x00FF));
					getPrinter().GxDrawText(context.localUtil.Format( (decimal)(A779SetCod), "ZZZZZ9"), 1061, Gx_line+2, 1106, Gx_line+20, 2+256);
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, (int)(0x00FF), (int)(0x00FF), (int)(0x00FF));
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV13DesTitAbre, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 55, Gx_line+2, 399, Gx_line+20, 0+256);
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, (int)(0x00FF), (int)(0x00FF), (int)(0x00FF));
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A786UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 767, Gx_line+2, 1023, Gx_line+20, 0+256);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV24NroChamada, "XXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 438, Gx_line+2, 643, Gx_line+20, 0+256);
					getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, (int)(0x00FF), (int)(0x00FF), (int)(0x00FF));
					getPrinter().GxDrawText(context.localUtil.Format( AV26DatSolicitacao, "99/99/99"), 649, Gx_line+3, 698, Gx_line+19, 0+256);
					Gx_OldLine = Gx_line;
					// Advances by the same 22 units that were reserved, so the next HWR0 check
					// sees the true position.
					Gx_line = (int)(Gx_line+22);
					pr_default.readNext(0);
				}
				// The cursor is closed before the count band, which uses only AV17QtdSelec.
				pr_default.close(0);
				// Reserves 43 units for the count band. Its text sits at offsets 23 to 39 inside
				// that space.
				HWR0( false, 43) ;
				getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, (int)(0x00FF), (int)(0x00FF), (int)(0x00FF));
				getPrinter().GxDrawText(context.localUtil.Format( (decimal)(AV17QtdSelec), "ZZZZ9"), 170, Gx_line+23, 202, Gx_line+39, 2+256);
				getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, (int)(0x00FF), (int)(0x00FF), (int)(0x00FF));
				getPrinter().GxDrawText("Quantidade selecionada", 7, Gx_line+23, 151, Gx_line+38, 0+256);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+43);
				// With an increment of 0, this call breaks the page only if Gx_line is already
				// past P_lines or lines are pending in ToSkip. It always ends by passing Gx_page
				// to the printer.
				HWR0( false, 0) ;
			}
			catch ( ProcessInterruptedException  )
			{
			}
			finally
			{
			}
			cleanup();
		}

		protected void HWR0( bool bFoot ,
							 int Inc )
		{
			// The loop runs while lines are pending or the band would pass P_lines. For example,
			// with P_lines 60, Gx_line 50 and Inc 22, 72 is greater than 60, so a new page starts.
			while ( (ToSkip>0) || ((Gx_line+Inc)>P_lines) )
			{
				if ( (Gx_line+Inc)>=P_lines )
				{
					// A page is ended only when one has been started (Gx_page above 0), so the
					// first break opens page 1 without closing anything.
					if ( Gx_page>0 )
					{
						Gx_line = (int)(P_lines);
						getPrinter().GxEndPage() ;
						// A footer band asks to stop after closing the page, without starting the
						// next page and its headings.
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					/* Skip Margin Top */
					Gx_page = (int)(Gx_page+1);
					// The top margin is counted in lines and converted to units with lineHeight.
					Gx_line = (int)(Gx_line+(M_top*lineHeight));
					getPrinter().GxStartPage() ;
					GXt_char1 = "ABW060" ;
					// Prints the common page heading and may move Gx_line and Gx_page, since both
					// are passed by reference. The column headings below are placed relative to
					// the returned Gx_line.
					new rgsr009(context ).execute( ref  GXt_char1, ref  AV22PrgDesLonga, ref  AV23EmpNomFant, ref  Gx_line, ref  Gx_page, ref  AV11Hora) ;
					// Underlines at offset 41 mark each column's width. Their x ranges match where
					// the row fields are drawn in executePrivate.
					getPrinter().GxDrawLine(55, Gx_line+41, 398, Gx_line+41, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(4, Gx_line+41, 50, Gx_line+41, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(702, Gx_line+41, 760, Gx_line+41, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(404, Gx_line+41, 431, Gx_line+41, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(767, Gx_line+41, 1022, Gx_line+41, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(1029, Gx_line+41, 1056, Gx_line+41, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(1061, Gx_line+41, 1105, Gx_line+41, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(438, Gx_line+41, 642, Gx_line+41, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(649, Gx_line+41, 697, Gx_line+41, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, (int)(0x00FF), (int)(0x00FF), (int)(0x00FF));
					getPrinter().GxDrawText(context.localUtil.Format( AV8SolDatIni, "99/99/9999"), 86, Gx_line+2, 160, Gx_line+20, 0+256);
					getPrinter().GxDrawText("a", 169, Gx_line+2, 177, Gx_line+19, 0+256);
					getPrinter().GxDrawText(context.localUtil.Format( AV9SolDatFim, "99/99/9999"), 185, Gx_line+2, 259, Gx_line+20, 0+256);
					getPrinter().GxAttris("Microsoft Sans Serif", 8, false, false, false, false, 0, 0, 0, 0, 0, (int)(0x00FF), (int)(0x00FF), (int)(0x00FF));
					getPrinter().GxDrawText(context.localUtil.Format( (decimal)(AV29LtrNroSele), "ZZZZ9"), 447, Gx_line+3, 479, Gx_line+19, 2+256);
					getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, (int)(0x00FF), (int)(0x00FF), (int)(0x00FF));
					getPrinter().GxDrawText("Docto", 14, Gx_line+23, 50, Gx_line+38, 0+256);
					getPrinter().GxDrawText("Título", 55, Gx_line+23, 91, Gx_line+38, 0+256);
					getPrinter().GxDrawText("Valid.", 714, Gx_line+23, 748, Gx_line+38, 0+256);
					getPrinter().GxDrawText("Validade", 16, Gx_line+2, 68, Gx_line+17, 0+256);
					getPrinter().GxDrawText("Tipo", 404, Gx_line+23, 431, Gx_line+38, 0+256);
					getPrinter().GxDrawText("Leitor", 767, Gx_line+23, 801, Gx_line+38, 0+256);
					getPrinter().GxDrawText("Tipo", 1029, Gx_line+23, 1056, Gx_line+38, 0+256);
					getPrinter().GxDrawText("Unid", 1077, Gx_line+23, 1105, Gx_line+38, 0+256);
					getPrinter().GxDrawText("Chamada", 438, Gx_line+23, 493, Gx_line+38, 0+256);
					getPrinter().GxDrawText("Solic.", 655, Gx_line+22, 689, Gx_line+37, 0+256);
					getPrinter().GxDrawText("Local de trabalho", 332, Gx_line+3, 436, Gx_line+18, 0+256);
					Gx_OldLine = Gx_line;
					// Skips past the 45-unit heading block. The break then leaves the loop, so the
					// band is drawn on the new page.
					Gx_line = (int)(Gx_line+45);
					break;
				}
				/* Skip Lines */
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
			}
			// The printer is told the current page number on every call, whether or not a break
			// happened.
			getPrinter().setPage(Gx_page);
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				// Connections are closed only by an instance that created its own context.
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV22PrgDesLonga = "";
			AV23EmpNomFant = "";
			AV11Hora = "";
			AV28Mensagem = "";
			scmdbuf = "";
			P00WR2_A787UsbCod = new string[] {""} ;
			P00WR2_A525LtrNro = new int[1] ;
			P00WR2_n525LtrNro = new bool[] {false} ;
			P00WR2_A779SetCod = new int[1] ;
			P00WR2_n779SetCod = new bool[] {false} ;
			P00WR2_A726ResIndCanc = new string[] {""} ;
			P00WR2_A724ResDatVali = new DateTime[] {DateTime.MinValue} ;
			P00WR2_A723ResDatSoli = new DateTime[] {DateTime.MinValue} ;
			P00WR2_A235DocCodAuto = new string[] {""} ;
			P00WR2_A234DocCodAssu = new string[] {""} ;
			P00WR2_A242DocDesL1Ti = new string[] {""} ;
			P00WR2_A786UsbNom = new string[] {""} ;
			P00WR2_A883TiuCod = new string[] {""} ;
			P00WR2_A863TidCod = new string[] {""} ;
			P00WR2_A727ResNroSeq = new int[1] ;
			P00WR2_A258DocNro = new int[1] ;
			A787UsbCod = "";
			A726ResIndCanc = "";
			A724ResDatVali = (DateTime)(DateTime.MinValue);
			A723ResDatSoli = (DateTime)(DateTime.MinValue);
			A235DocCodAuto = "";
			A234DocCodAssu = "";
			A242DocDesL1Ti = "";
			A786UsbNom = "";
			A883TiuCod = "";
			A863TidCod = "";
			AV26DatSolicitacao = DateTime.MinValue;
			AV19DatValidade = DateTime.MinValue;
			AV24NroChamada = "";
			AV13DesTitAbre = "";
			AV20DocNroChr = "";
			GXt_char1 = "";
			// Cursor 0 of the provider is given the P00WR2 buffers in this order. The fetch loop
			// copies them into the A-prefixed fields by the same names.
			pr_default = new DataStoreProvider(context, new rabr056__default(),
				new Object[][] {
					new Object[] {
						P00WR2_A787UsbCod, P00WR2_A525LtrNro, P00WR2_n525LtrNro, P00WR2_A779SetCod, P00WR2_n779SetCod, P00WR2_A726ResIndCanc, P00WR2_A724ResDatVali, P00WR2_A723ResDatSoli, P00WR2_A235DocCodAuto, P00WR2_A234DocCodAssu,
						P00WR2_A242DocDesL1Ti, P00WR2_A786UsbNom, P00WR2_A883TiuCod, P00WR2_A863TidCod, P00WR2_A727ResNroSeq, P00WR2_A258DocNro
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
