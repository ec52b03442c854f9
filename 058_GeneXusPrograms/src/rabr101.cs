/*
 * Selects document copies by source unit, location, document range, subject range, owner, type and
 * sequence, passes each selected item to garnorex290 with the target unit, location, document and
 * sequence, and prints a report of the run. execute copies the parameters into fields, initialize
 * sets up the two cursors, and executePrivate does the work. executePrivate first reads all of
 * cursor 0 into AV42RolItens and closes it. It then walks that list: for each item it reads one
 * row of cursor 1 to print a detail line, calls garnorex290, prints any error message, and stops
 * early when the returned flag is "S". H1220 handles page breaks and draws the headers on each new
 * page, and Gx_line and Gx_page carry the print position in and out through ref parameters.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class rabr101 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and marks the instance IsMain, so cleanup closes that context's
		/// connections at the end.
		/// </summary>
		public rabr101( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context. IsMain false leaves the connections open for the caller
		/// when cleanup runs.
		/// </summary>
		public rabr101( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Parameters 0 to 12 go into fields because initialize does not reset them and
		/// executePrivate reads only the fields. Gx_line and Gx_page carry the print position both
		/// ways, so a caller can continue on the same page. Gx_out is copied in and back, and
		/// executePrivate never assigns it.
		/// </summary>
		public void execute( short aP0_UndCodDe ,
							 short aP1_LocCodDe ,
							 string aP2_DoeCodProprietario ,
							 string aP3_DocCodAssuntoIni ,
							 string aP4_DocCodAssuntoFim ,
							 string aP5_TidCod ,
							 int aP6_DocNroIni ,
							 int aP7_DocNroFim ,
							 short aP8_DoeNroSequencia ,
							 short aP9_UndCodPara ,
							 short aP10_LocCodPara ,
							 int aP11_DocNroPara ,
							 short aP12_DoeNroSequenciaPara ,
							 ref int aP13_Gx_line ,
							 ref int aP14_Gx_page ,
							 ref string aP15_Gx_out )
		{
			this.AV37UndCodDe = aP0_UndCodDe;
			this.AV26LocCodDe = aP1_LocCodDe;
			this.AV16DoeCodProprietario = aP2_DoeCodProprietario;
			this.AV9DocCodAssuntoIni = aP3_DocCodAssuntoIni;
			this.AV8DocCodAssuntoFim = aP4_DocCodAssuntoFim;
			this.AV36TidCod = aP5_TidCod;
			this.AV14DocNroIni = aP6_DocNroIni;
			this.AV13DocNroFim = aP7_DocNroFim;
			this.AV17DoeNroSequencia = aP8_DoeNroSequencia;
			this.AV38UndCodPara = aP9_UndCodPara;
			this.AV27LocCodPara = aP10_LocCodPara;
			this.AV15DocNroPara = aP11_DocNroPara;
			this.AV19DoeNroSequenciaPara = aP12_DoeNroSequenciaPara;
			this.Gx_line = aP13_Gx_line;
			this.Gx_page = aP14_Gx_page;
			this.Gx_out = aP15_Gx_out;
			initialize();
			executePrivate();
			aP13_Gx_line=this.Gx_line;
			aP14_Gx_page=this.Gx_page;
			aP15_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Returns the output name instead of taking it by ref. The ref slot passed to execute is
		/// the aP15_Gx_out field, so execute starts from whatever that field holds.
		/// </summary>
		public string executeUdp( short aP0_UndCodDe ,
								  short aP1_LocCodDe ,
								  string aP2_DoeCodProprietario ,
								  string aP3_DocCodAssuntoIni ,
								  string aP4_DocCodAssuntoFim ,
								  string aP5_TidCod ,
								  int aP6_DocNroIni ,
								  int aP7_DocNroFim ,
								  short aP8_DoeNroSequencia ,
								  short aP9_UndCodPara ,
								  short aP10_LocCodPara ,
								  int aP11_DocNroPara ,
								  short aP12_DoeNroSequenciaPara ,
								  ref int aP13_Gx_line ,
								  ref int aP14_Gx_page )
		{
			execute(aP0_UndCodDe, aP1_LocCodDe, aP2_DoeCodProprietario, aP3_DocCodAssuntoIni, aP4_DocCodAssuntoFim, aP5_TidCod, aP6_DocNroIni, aP7_DocNroFim, aP8_DoeNroSequencia, aP9_UndCodPara, aP10_LocCodPara, aP11_DocNroPara, aP12_DoeNroSequenciaPara, ref aP13_Gx_line, ref aP14_Gx_page, ref aP15_Gx_out);
			return Gx_out ;
		}

		/// <summary>
		/// Runs a separate instance on a thread pool thread and returns without waiting for it.
		/// That instance gets its own context from the parameterless constructor, configured from
		/// this one by SetSubmitInitialConfig, and it is initialized before being queued.
		/// </summary>
		public void executeSubmit( short aP0_UndCodDe ,
								   short aP1_LocCodDe ,
								   string aP2_DoeCodProprietario ,
								   string aP3_DocCodAssuntoIni ,
								   string aP4_DocCodAssuntoFim ,
								   string aP5_TidCod ,
								   int aP6_DocNroIni ,
								   int aP7_DocNroFim ,
								   short aP8_DoeNroSequencia ,
								   short aP9_UndCodPara ,
								   short aP10_LocCodPara ,
								   int aP11_DocNroPara ,
								   short aP12_DoeNroSequenciaPara ,
								   ref int aP13_Gx_line ,
								   ref int aP14_Gx_page ,
								   ref string aP15_Gx_out )
		{
			rabr101 objrabr101;
			objrabr101 = new rabr101();
			objrabr101.AV37UndCodDe = aP0_UndCodDe;
			objrabr101.AV26LocCodDe = aP1_LocCodDe;
			objrabr101.AV16DoeCodProprietario = aP2_DoeCodProprietario;
			objrabr101.AV9DocCodAssuntoIni = aP3_DocCodAssuntoIni;
			objrabr101.AV8DocCodAssuntoFim = aP4_DocCodAssuntoFim;
			objrabr101.AV36TidCod = aP5_TidCod;
			objrabr101.AV14DocNroIni = aP6_DocNroIni;
			objrabr101.AV13DocNroFim = aP7_DocNroFim;
			objrabr101.AV17DoeNroSequencia = aP8_DoeNroSequencia;
			objrabr101.AV38UndCodPara = aP9_UndCodPara;
			objrabr101.AV27LocCodPara = aP10_LocCodPara;
			objrabr101.AV15DocNroPara = aP11_DocNroPara;
			objrabr101.AV19DoeNroSequenciaPara = aP12_DoeNroSequenciaPara;
			objrabr101.Gx_line = aP13_Gx_line;
			objrabr101.Gx_page = aP14_Gx_page;
			objrabr101.Gx_out = aP15_Gx_out;
			objrabr101.context.SetSubmitInitialConfig(context);
			objrabr101.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrabr101);
			// The values written back come from this instance's fields, not from the queued
			// instance, which may still be running.
			aP13_Gx_line=this.Gx_line;
			aP14_Gx_page=this.Gx_page;
			aP15_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Thread pool entry point. stateInfo is the instance that executeSubmit queued.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rabr101)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Reads the full selection, then processes and prints each item, and ends with a totals
		/// block. cleanup runs after a normal end or after a ProcessInterruptedException.
		/// </summary>
		void executePrivate( )
		{
			// Fallback margins and page length (66 - 6 = 60) hold only until the printer reports
			// its own values.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(66-M_bot);
			try
			{
				setContextReportHandler();
				// From here P_lines is the printer's page length, and H1220 measures every block
				// against it.
				P_lines = getPrinter().getPageLines();
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				GXt_char1 = "ABT054";
				// pgsp005 fills the three values that rgsr009 later prints in every page header.
				// The literal goes through GXt_char1 because the first argument is passed by ref.
				new pgsp005(context ).execute( ref  GXt_char1, ref  AV30PrgDesLonga, ref  AV20EmpNomFant, ref  AV22Hora) ;
				AV25IndEstouroTombos = "N";
				// The whole selection is read into AV42RolItens and cursor 0 is closed before the
				// first garnorex290 call, so no transfer runs while cursor 0 is still open over the
				// rows it selects. Clearing here keeps items from an earlier run of this instance
				// out of the list.
				AV42RolItens.Clear();
				/* Using cursor P01222 */
				pr_default.execute(0, new Object[] {AV37UndCodDe, AV26LocCodDe, AV14DocNroIni, AV9DocCodAssuntoIni, AV8DocCodAssuntoFim, AV16DoeCodProprietario, AV36TidCod, AV17DoeNroSequencia, AV13DocNroFim});
				// Status 101 marks the end of the cursor's rows. readNext at the bottom of the
				// loop moves to the next row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A17DoeNroSequ = P01222_A17DoeNroSequ[0];
					A5DocNro = P01222_A5DocNro[0];
					A1TidCod = P01222_A1TidCod[0];
					A522DoeCodProp = P01222_A522DoeCodProp[0];
					A13DocCodAssu = P01222_A13DocCodAssu[0];
					A25LocCod = P01222_A25LocCod[0];
					A16UndCod = P01222_A16UndCod[0];
					A27DvoNroTomb = P01222_A27DvoNroTomb[0];
					A22DvoNroVolu = P01222_A22DvoNroVolu[0];
					A23DvoNroTomo = P01222_A23DvoNroTomo[0];
					A1TidCod = P01222_A1TidCod[0];
					A13DocCodAssu = P01222_A13DocCodAssu[0];
					A522DoeCodProp = P01222_A522DoeCodProp[0];
					AV41Item = new SdtSdtItemDeDocumento(context);
					AV41Item.gxTpr_Nrodocumento = A5DocNro;
					// The unit stored is the AV37UndCodDe parameter, which is also cursor 0's
					// first argument, not the row's A16UndCod.
					AV41Item.gxTpr_Nrounidadedepositaria = AV37UndCodDe;
					AV41Item.gxTpr_Nroexemplar = A17DoeNroSequ;
					// The volume number travels as Nroitem and is read back as AV45DvoNroVolumeDe
					// for cursor 1 and garnorex290.
					AV41Item.gxTpr_Nroitem = A22DvoNroVolu;
					// The duplicate and tombo fields stay 0. The second loop reads back only the
					// document, exemplar and item fields.
					AV41Item.gxTpr_Nroduplicata = 0;
					AV41Item.gxTpr_Nrotombo = 0;
					AV42RolItens.Add(AV41Item, 0);
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// AV52GXV1 is a 1-based position that runs from 1 to Count inclusive, so an empty
				// selection goes straight to the totals block.
				AV52GXV1 = 1;
				while ( AV52GXV1 <= AV42RolItens.Count )
				{
					AV41Item = ((SdtSdtItemDeDocumento)AV42RolItens.Item(AV52GXV1));
					AV43DocNroDe = AV41Item.gxTpr_Nrodocumento;
					AV44DoeNroSequenciaDe = AV41Item.gxTpr_Nroexemplar;
					AV45DvoNroVolumeDe = AV41Item.gxTpr_Nroitem;
					/* Using cursor P01223 */
					pr_default.execute(1, new Object[] {AV45DvoNroVolumeDe, AV43DocNroDe, AV37UndCodDe, AV44DoeNroSequenciaDe});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A22DvoNroVolu = P01223_A22DvoNroVolu[0];
						A17DoeNroSequ = P01223_A17DoeNroSequ[0];
						A16UndCod = P01223_A16UndCod[0];
						A5DocNro = P01223_A5DocNro[0];
						A522DoeCodProp = P01223_A522DoeCodProp[0];
						A500DocDesL1Ti = P01223_A500DocDesL1Ti[0];
						A1TidCod = P01223_A1TidCod[0];
						A500DocDesL1Ti = P01223_A500DocDesL1Ti[0];
						A1TidCod = P01223_A1TidCod[0];
						A22DvoNroVolu = P01223_A22DvoNroVolu[0];
						// Titles longer than 70 characters are cut to their first 70 for the
						// detail line.
						AV10DocDesTitulo = StringUtil.Substring( A500DocDesL1Ti, 1, 70);
						// Reserves 21 units before drawing so a row never straddles a page break.
						// Gx_line advances by the same 21 once the row is drawn.
						H1220( false, 21) ;
						getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(A5DocNro), "ZZZZZ9")), 13, Gx_line+1, 58, Gx_line+18, 258, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( A1TidCod, "@!")), 73, Gx_line+1, 96, Gx_line+18, 256, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV10DocDesTitulo, "")), 208, Gx_line+1, 719, Gx_line+18, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(A17DoeNroSequ), "ZZZ9")), 106, Gx_line+1, 136, Gx_line+18, 258, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(A22DvoNroVolu), "ZZZZZ9")), 148, Gx_line+0, 193, Gx_line+17, 258, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
						// A zero target document means each item keeps its own document number;
						// any other value sends every item to AV15DocNroPara. For example, with
						// AV15DocNroPara 0 an item from document 1234 gets destination 1234, and
						// with 500 it gets 500.
						if ( 0 == AV15DocNroPara )
						{
							AV12DocNroDestino = A5DocNro;
						}
						else
						{
							AV12DocNroDestino = AV15DocNroPara;
						}
						// Same rule for the sequence: zero keeps AV44DoeNroSequenciaDe, and any
						// other value replaces it for all items.
						if ( 0 == AV19DoeNroSequenciaPara )
						{
							AV18DoeNroSequenciaDestino = AV44DoeNroSequenciaDe;
						}
						else
						{
							AV18DoeNroSequenciaDestino = AV19DoeNroSequenciaPara;
						}
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					// If cursor 1 yielded no row, no detail line was printed for this item. The
					// two destination values then still hold what the previous item set, and
					// garnorex290 is still called with them.
					pr_default.close(1);
					// garnorex290 gets the source key, the target unit and location, and the
					// destination document and sequence. It returns the flag and the message
					// through out parameters, so both are replaced on every call.
					new garnorex290(context ).execute(  AV43DocNroDe,  AV37UndCodDe,  AV44DoeNroSequenciaDe,  AV45DvoNroVolumeDe,  AV38UndCodPara,  AV27LocCodPara,  AV12DocNroDestino,  AV18DoeNroSequenciaDestino, out  AV25IndEstouroTombos, out  AV28MsgErro) ;
					// The message is printed only when it has content other than trailing spaces.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28MsgErro)) )
					{
						H1220( false, 21) ;
						getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV28MsgErro, "")), 208, Gx_line+2, 792, Gx_line+19, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+21);
					}
					// The count covers every item handed to garnorex290, including one that returned
					// an error message or set the capacity flag. It is not a count of successful
					// moves.
					AV35QtdTombosTot = (int)(AV35QtdTombosTot+1);
					// "S" stops the loop after printing the warning, so the remaining items are
					// left for a rerun, as the warning text says. The flag was set to "N" before
					// the loop, so only garnorex290 can raise it.
					if ( StringUtil.StrCmp(AV25IndEstouroTombos, "S") == 0 )
					{
						// 126 units are reserved so the three-line warning stays on one page.
						H1220( false, 126) ;
						getPrinter().GxAttris("Microsoft Sans Serif", 12, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText("ATENÇÃO: Processamento interrompido pois esgotou capacidade de armazenamento", 11, Gx_line+33, 727, Gx_line+54, 256, 0, 0, 0) ;
						getPrinter().GxDrawText("interno de variáveis. ", 108, Gx_line+59, 281, Gx_line+80, 256, 0, 0, 0) ;
						getPrinter().GxDrawText("Para prosseguir com a transferência, basta reexecutar este programa.", 108, Gx_line+85, 693, Gx_line+106, 256, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+126);
						if (true) break;
					}
					AV52GXV1 = (int)(AV52GXV1+1);
				}
				// The 42-unit reservation keeps the rule line and the count together on one page.
				H1220( false, 42) ;
				getPrinter().GxDrawLine(13, Gx_line+7, 652, Gx_line+7, 1, 0, 0, 0, 0) ;
				getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText("Quantidade de registros processados:", 17, Gx_line+17, 281, Gx_line+33, 256, 0, 0, 0) ;
				getPrinter().GxDrawText("Itens", 300, Gx_line+17, 337, Gx_line+33, 256, 0, 0, 0) ;
				getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV35QtdTombosTot), "ZZZZZ9")), 350, Gx_line+17, 395, Gx_line+34, 258, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+42);
				// With an increment of zero, H1220 starts a new page only if Gx_line is already
				// past P_lines. It still passes the current page number to the printer.
				H1220( false, 0) ;
			}
			catch ( GeneXus.Printer.ProcessInterruptedException )
			{
			}
			finally
			{
			}
			// Only ProcessInterruptedException is absorbed. Any other exception leaves the method
			// before this cleanup call.
			cleanup();
		}

		/// <summary>
		/// Page-break routine, called before each block with the block's height Inc. A new page
		/// starts when Gx_line + Inc exceeds P_lines. For example, with P_lines 800 and Gx_line
		/// 790, a 21-unit row gives 811 and forces a break, while Gx_line 770 gives 791 and stays.
		/// The first header is drawn only through this path, so where the first page starts depends
		/// on the Gx_line the caller passes in.
		/// </summary>
		protected void H1220( bool bFoot ,
							  int Inc )
		{
			for ( ; (ToSkip > 0) || ( Gx_line + Inc > P_lines) ; ToSkip-- )
			{
				// The loop test uses > but this test uses >=. A block that exactly fills the page
				// (Gx_line + Inc == P_lines) therefore breaks only while ToSkip is pending.
				if ( Gx_line + Inc >= P_lines)
				{
					// Page 0 means no page is open yet, so there is none to end.
					if ( Gx_page > 0)
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage();
						// With bFoot set, the routine stops after ending the page and opens no new
						// one. Every call in executePrivate passes false.
						if ( bFoot)
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					// After the reset, the top margin in lines times lineHeight gives the first
					// printable position.
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					getPrinter().GxStartPage();
					GXt_char1 = "ABT054";
					// rgsr009 draws the shared header and moves Gx_line and Gx_page by ref, so the
					// title block below starts where the header ends.
					new rgsr009(context ).execute( ref  GXt_char1, ref  AV30PrgDesLonga, ref  AV20EmpNomFant, ref  Gx_line, ref  Gx_page, ref  AV22Hora) ;
					getPrinter().GxAttris("Microsoft Sans Serif", 12, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("Transferência de exemplares", 11, Gx_line+5, 253, Gx_line+26, 256, 0, 0, 0) ;
					getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("DE", 11, Gx_line+33, 30, Gx_line+47, 256, 0, 0, 0) ;
					getPrinter().GxDrawText("Unidade", 41, Gx_line+33, 91, Gx_line+47, 256, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV37UndCodDe), "ZZ9")), 100, Gx_line+32, 123, Gx_line+49, 258, 0, 0, 0) ;
					getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("Local", 132, Gx_line+33, 165, Gx_line+47, 256, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV26LocCodDe), "ZZ9")), 175, Gx_line+32, 198, Gx_line+49, 258, 0, 0, 0) ;
					getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("PARA", 429, Gx_line+33, 464, Gx_line+47, 256, 0, 0, 0) ;
					getPrinter().GxDrawText("Unidade", 474, Gx_line+33, 524, Gx_line+47, 256, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV38UndCodPara), "ZZ9")), 531, Gx_line+32, 554, Gx_line+49, 258, 0, 0, 0) ;
					getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("Local", 565, Gx_line+33, 598, Gx_line+47, 256, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV27LocCodPara), "ZZ9")), 606, Gx_line+32, 629, Gx_line+49, 258, 0, 0, 0) ;
					getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("Documento", 210, Gx_line+34, 278, Gx_line+48, 256, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV14DocNroIni), "ZZZZZ9")), 286, Gx_line+33, 331, Gx_line+50, 258, 0, 0, 0) ;
					getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("a", 335, Gx_line+34, 343, Gx_line+48, 256, 0, 0, 0) ;
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV13DocNroFim), "ZZZZZ9")), 348, Gx_line+33, 393, Gx_line+50, 258, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					// The DE/PARA block takes 59 units and the column headings 27 more, so each
					// new page loses 86 units below the shared header.
					Gx_line = (int)(Gx_line+59);
					getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("Docto", 22, Gx_line+3, 58, Gx_line+17, 258, 0, 0, 0) ;
					getPrinter().GxDrawText("Tipo", 68, Gx_line+3, 95, Gx_line+17, 256, 0, 0, 0) ;
					getPrinter().GxDrawText("Exe", 113, Gx_line+4, 136, Gx_line+18, 256, 0, 0, 0) ;
					getPrinter().GxDrawText("Título", 208, Gx_line+3, 244, Gx_line+17, 256, 0, 0, 0) ;
					getPrinter().GxDrawLine(68, Gx_line+21, 95, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(208, Gx_line+21, 718, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(13, Gx_line+21, 57, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(106, Gx_line+21, 135, Gx_line+21, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawText("Item", 168, Gx_line+3, 194, Gx_line+17, 258, 0, 0, 0) ;
					getPrinter().GxDrawLine(148, Gx_line+21, 193, Gx_line+21, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+27);
					// Leaves after one page and skips the ToSkip decrement, which is pointless
					// here since ToSkip was just set to 0.
					break;
				}
				// When no break is needed, each pass uses up one skipped line: Gx_line moves down
				// 1 and ToSkip drops by 1 until it reaches 0.
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
			}
			// Runs on every return except the bFoot one.
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context from the parameterless
		/// constructor. A shared context stays open for the caller.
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
		/// Sets empty values and the one-element arrays that receive each fetched row. The array
		/// groups go to DataStoreProvider in cursor order, 0 then 1.
		/// </summary>
		public override void initialize( )
		{
			AV30PrgDesLonga = "";
			AV20EmpNomFant = "";
			AV22Hora = "";
			AV25IndEstouroTombos = "";
			AV42RolItens = new GXBaseCollection<SdtSdtItemDeDocumento>( context, "SdtItemDeDocumento", "Multiacervo");
			scmdbuf = "";
			P01222_A17DoeNroSequ = new short[1] ;
			P01222_A5DocNro = new int[1] ;
			P01222_A1TidCod = new string[] {""} ;
			P01222_A522DoeCodProp = new string[] {""} ;
			P01222_A13DocCodAssu = new string[] {""} ;
			P01222_A25LocCod = new short[1] ;
			P01222_A16UndCod = new short[1] ;
			P01222_A27DvoNroTomb = new int[1] ;
			P01222_A22DvoNroVolu = new int[1] ;
			P01222_A23DvoNroTomo = new short[1] ;
			A1TidCod = "";
			A522DoeCodProp = "";
			A13DocCodAssu = "";
			AV41Item = new SdtSdtItemDeDocumento(context);
			P01223_A22DvoNroVolu = new int[1] ;
			P01223_A17DoeNroSequ = new short[1] ;
			P01223_A16UndCod = new short[1] ;
			P01223_A5DocNro = new int[1] ;
			P01223_A522DoeCodProp = new string[] {""} ;
			P01223_A500DocDesL1Ti = new string[] {""} ;
			P01223_A1TidCod = new string[] {""} ;
			A500DocDesL1Ti = "";
			AV10DocDesTitulo = "";
			AV28MsgErro = "";
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new rabr101__default(),
				new Object[][] {
					new Object[] {
					P01222_A17DoeNroSequ, P01222_A5DocNro, P01222_A1TidCod, P01222_A522DoeCodProp, P01222_A13DocCodAssu, P01222_A25LocCod, P01222_A16UndCod, P01222_A27DvoNroTomb, P01222_A22DvoNroVolu, P01222_A23DvoNroTomo
					}
					, new Object[] {
					P01223_A22DvoNroVolu, P01223_A17DoeNroSequ, P01223_A16UndCod, P01223_A5DocNro, P01223_A522DoeCodProp, P01223_A500DocDesL1Ti, P01223_A1TidCod
					}
				}
			);
			// Resets the context's error code before the run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Source unit: passed to both cursors and to garnorex290, stored in every item and printed
		/// in the header.
		/// </summary>
		private short AV37UndCodDe ;
		private short AV26LocCodDe ;
		private short AV17DoeNroSequencia ;
		/// <summary>
		/// Target unit and location are only passed to garnorex290 and printed in the page header.
		/// </summary>
		private short AV38UndCodPara ;
		private short AV27LocCodPara ;
		private short AV19DoeNroSequenciaPara ;
		private short A17DoeNroSequ ;
		private short A25LocCod ;
		private short A16UndCod ;
		private short A23DvoNroTomo ;
		private short AV44DoeNroSequenciaDe ;
		private short AV18DoeNroSequenciaDestino ;
		private int AV14DocNroIni ;
		private int AV13DocNroFim ;
		private int AV15DocNroPara ;
		/// <summary>
		/// Vertical print position, which H1220 compares with P_lines.
		/// </summary>
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// Page length limit used by H1220: 60 at first, then the printer's value.
		/// </summary>
		private int P_lines ;
		/// <summary>
		/// Only H1220 changes it, setting it to 0 or decrementing it while it is positive.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private int A5DocNro ;
		private int A27DvoNroTomb ;
		private int A22DvoNroVolu ;
		private int AV52GXV1 ;
		private int AV43DocNroDe ;
		private int AV45DvoNroVolumeDe ;
		private int Gx_OldLine ;
		private int AV12DocNroDestino ;
		/// <summary>
		/// Item count shown in the totals block. initialize does not reset it.
		/// </summary>
		private int AV35QtdTombosTot ;
		private string AV16DoeCodProprietario ;
		private string AV9DocCodAssuntoIni ;
		private string AV8DocCodAssuntoFim ;
		private string AV36TidCod ;
		private string AV30PrgDesLonga ;
		private string AV20EmpNomFant ;
		private string AV22Hora ;
		/// <summary>
		/// Set to "N" before the item loop and replaced by garnorex290 on each call. "S" ends the
		/// loop.
		/// </summary>
		private string AV25IndEstouroTombos ;
		private string scmdbuf ;
		private string A1TidCod ;
		private string A522DoeCodProp ;
		private string A13DocCodAssu ;
		private string A500DocDesL1Ti ;
		private string AV10DocDesTitulo ;
		private string AV28MsgErro ;
		private string GXt_char1 ;
		private IGxDataStore dsDefault ;
		private int aP13_Gx_line ;
		private int aP14_Gx_page ;
		private string aP15_Gx_out ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that pr_default fills with the current row: P01222 for cursor 0 and
		/// P01223 for cursor 1.
		/// </summary>
		private short[] P01222_A17DoeNroSequ ;
		private int[] P01222_A5DocNro ;
		private string[] P01222_A1TidCod ;
		private string[] P01222_A522DoeCodProp ;
		private string[] P01222_A13DocCodAssu ;
		private short[] P01222_A25LocCod ;
		private short[] P01222_A16UndCod ;
		private int[] P01222_A27DvoNroTomb ;
		private int[] P01222_A22DvoNroVolu ;
		private short[] P01222_A23DvoNroTomo ;
		private int[] P01223_A22DvoNroVolu ;
		private short[] P01223_A17DoeNroSequ ;
		private short[] P01223_A16UndCod ;
		private int[] P01223_A5DocNro ;
		private string[] P01223_A522DoeCodProp ;
		private string[] P01223_A500DocDesL1Ti ;
		private string[] P01223_A1TidCod ;
		/// <summary>
		/// Items collected from cursor 0. Each holds the document, exemplar and volume for the
		/// second loop.
		/// </summary>
		private GXBaseCollection<SdtSdtItemDeDocumento> AV42RolItens ;
		private SdtSdtItemDeDocumento AV41Item ;
	}

}
