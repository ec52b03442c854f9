/*
 * Prints a report of copies being transferred from one unit and location to another. Each row of
 * cursor 0, chosen by the source filters, is printed and passed to garnorex290, which returns
 * holding numbers; S1153 then reads every holding's movements through cursor 1 and hands each one
 * to garnorex291 with the target document, unit and copy. HRD0 breaks pages and draws each page
 * header. After the loop the counts of documents, copies and items are printed, plus a warning
 * when the overflow flag is "S". Both execute and executeSubmit call initialize first, since it
 * builds pr_default and the row buffers that executePrivate reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Utils;
using System.Data;
using System.Data.SqlTypes;

namespace GeneXus.Programs {
    public class rabr101 : GeneXus.Procedure.GXProcedure {
        /// <summary>
        /// The fields from here to AV36DoeNro hold the values copied in from the aP0 to aP12
        /// parameters; execute writes each of them back to its caller after the run.
        /// </summary>
        private short AV15UndCod ;
        private short AV12LocCod ;
        private short AV11DoeNro ;
        private short AV16UndCod ;
        private short AV13LocCod ;
        private short AV36DoeNro ;
        /// <summary>
        /// Fields prefixed with A hold the current row of cursor 0 or cursor 1; the matching n
        /// fields are true when that column was null.
        /// </summary>
        private short A110DoeNro ;
        private short A306LocCod ;
        private short A109UndCod ;
        private short AV37DoeNro ;
        /// <summary>
        /// AV9DocNroI and AV33DocNro go to cursor 0 as filters and are printed on each page header
        /// as "Documento AV9DocNroI a AV33DocNro".
        /// </summary>
        private int AV9DocNroI ;
        private int AV33DocNro ;
        private int AV34DocNro ;
        /// <summary>
        /// Current vertical print position on the page; each detail line adds 19 to it, and HRD0
        /// compares it with P_lines to decide when a new page is needed.
        /// </summary>
        private int Gx_line ;
        private int M_top ;
        private int M_bot ;
        private int P_lines ;
        /// <summary>
        /// Count of pending single-unit skips; while it is above zero, HRD0 advances Gx_line one
        /// unit at a time until the line fits or a new page is forced.
        /// </summary>
        private int ToSkip ;
        private int PrtOffset ;
        private int A68DocNro ;
        private int Gx_OldLine ;
        /// <summary>
        /// Document number of the previous row; it starts at 0, so a first row whose document
        /// number is 0 is not counted in AV18QtdDoc.
        /// </summary>
        private int AV23DocNro ;
        private int AV18QtdDoc ;
        private int AV19QtdExe ;
        private int AV35DocNro ;
        private int GX_I ;
        /// <summary>
        /// Holding numbers for the current copy, filled by garnorex290 and read 1-based by S1153 as
        /// AV20VetNro[AV26i-1].
        /// </summary>
        private int[] AV20VetNro ;
        private int AV21QtdTom ;
        private int AV32QtdTom ;
        private int AV26i ;
        private int AV27NroTom ;
        private int AV28QtdMov ;
        private int A190EpiNro ;
        private int AV30iMovim ;
        private long A189EptNro ;
        /// <summary>
        /// Movement numbers of one holding, collected by S1153 before garnorex291 is called; as a
        /// field, any enlargement persists for the rest of the run.
        /// </summary>
        private long[] AV29VetNro ;
        private long AV31EptNro ;
        private string AV10DoeCod ;
        private string AV39DocCod ;
        private string AV38DocCod ;
        private string AV14TidCod ;
        private string AV22IndEst ;
        private string AV24PrgDes ;
        private string AV25EmpNom ;
        private string AV8Hora ;
        private string scmdbuf ;
        private string A20TidCod ;
        private string A333DoeCod ;
        private string A73DocCodA ;
        private string A78DocDesL ;
        private string AV17DocDes ;
        private string AV40MsgErr ;
        private string GXt_char1 ;
        private bool n20TidCod ;
        private bool n333DoeCod ;
        private bool n73DocCodA ;
        private bool n306LocCod ;
        private bool n109UndCod ;
        private bool n78DocDesL ;
        private bool returnInSub ;
        private GeneXus.Data.IGxDataStore dsDefault ;
        private short aP0_UndCodDe ;
        private short aP1_LocCodDe ;
        private string aP2_DoeCodProprietario ;
        private string aP3_DocCodAssuntoIni ;
        private string aP4_DocCodAssuntoFim ;
        private string aP5_TidCod ;
        private int aP6_DocNroIni ;
        private int aP7_DocNroFim ;
        private short aP8_DoeNroSequencia ;
        private short aP9_UndCodPara ;
        private short aP10_LocCodPara ;
        private int aP11_DocNroPara ;
        private short aP12_DoeNroSequenciaPara ;
        private string aP13_IndEstouroTombos ;
        private int aP14_Gx_line ;
        private int aP15_Gx_page ;
        private string aP16_Gx_out ;
        /// <summary>
        /// Each cursor's columns are read through one-element arrays bound to pr_default in
        /// initialize; after every execute or readNext, element [0] holds the current row.
        /// </summary>
        private IDataReader R00RD2;
        private IDataStoreProvider pr_default;
        private short[] R00RD2_A110DoeNro ;
        private int[] R00RD2_A68DocNro ;
        private string[] R00RD2_A20TidCod ;
        private bool[] R00RD2_n20TidCod ;
        private string[] R00RD2_A333DoeCod ;
        private bool[] R00RD2_n333DoeCod ;
        private string[] R00RD2_A73DocCodA ;
        private bool[] R00RD2_n73DocCodA ;
        private short[] R00RD2_A306LocCod ;
        private bool[] R00RD2_n306LocCod ;
        private short[] R00RD2_A109UndCod ;
        private bool[] R00RD2_n109UndCod ;
        private string[] R00RD2_A78DocDesL ;
        private bool[] R00RD2_n78DocDesL ;
        private IDataReader R00RD3;
        private int[] R00RD3_A190EpiNro ;
        private long[] R00RD3_A189EptNro ;

        /// <summary>
        /// Builds its own context and loads the data stores; IsMain tells cleanup that this
        /// instance owns the context and must close its connections.
        /// </summary>
        public rabr101( )
        {
            context = new GeneXus.Application.GxContext( ) ;
            DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
        }

        /// <summary>
        /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
        /// connections open.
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
        /// Runs on the calling thread and copies every field back into its ref parameter
        /// afterwards, so the caller sees the final Gx_line, Gx_page and overflow flag, and can
        /// continue printing from that position.
        /// </summary>
        public void execute( ref short aP0_UndCodDe ,
                             ref short aP1_LocCodDe ,
                             ref string aP2_DoeCodProprietario ,
                             ref string aP3_DocCodAssuntoIni ,
                             ref string aP4_DocCodAssuntoFim ,
                             ref string aP5_TidCod ,
                             ref int aP6_DocNroIni ,
                             ref int aP7_DocNroFim ,
                             ref short aP8_DoeNroSequencia ,
                             ref short aP9_UndCodPara ,
                             ref short aP10_LocCodPara ,
                             ref int aP11_DocNroPara ,
                             ref short aP12_DoeNroSequenciaPara ,
                             ref string aP13_IndEstouroTombos ,
                             ref int aP14_Gx_line ,
                             ref int aP15_Gx_page ,
                             ref string aP16_Gx_out )
        {
            AV15UndCod = aP0_UndCodDe;
            this.AV12LocCod = aP1_LocCodDe;
            this.AV10DoeCod = aP2_DoeCodProprietario;
            this.AV39DocCod = aP3_DocCodAssuntoIni;
            this.AV38DocCod = aP4_DocCodAssuntoFim;
            this.AV14TidCod = aP5_TidCod;
            this.AV9DocNroI = aP6_DocNroIni;
            this.AV33DocNro = aP7_DocNroFim;
            this.AV11DoeNro = aP8_DoeNroSequencia;
            this.AV16UndCod = aP9_UndCodPara;
            this.AV13LocCod = aP10_LocCodPara;
            this.AV34DocNro = aP11_DocNroPara;
            this.AV36DoeNro = aP12_DoeNroSequenciaPara;
            this.AV22IndEst = aP13_IndEstouroTombos;
            this.Gx_line = aP14_Gx_line;
            this.Gx_page = aP15_Gx_page;
            this.Gx_out = aP16_Gx_out;
            // initialize does not touch the parameter fields set above, but it must run before
            // executePrivate because it creates pr_default and the cursor buffers.
            initialize();
            executePrivate();
            aP0_UndCodDe=this.AV15UndCod;
            aP1_LocCodDe=this.AV12LocCod;
            aP2_DoeCodProprietario=this.AV10DoeCod;
            aP3_DocCodAssuntoIni=this.AV39DocCod;
            aP4_DocCodAssuntoFim=this.AV38DocCod;
            aP5_TidCod=this.AV14TidCod;
            aP6_DocNroIni=this.AV9DocNroI;
            aP7_DocNroFim=this.AV33DocNro;
            aP8_DoeNroSequencia=this.AV11DoeNro;
            aP9_UndCodPara=this.AV16UndCod;
            aP10_LocCodPara=this.AV13LocCod;
            aP11_DocNroPara=this.AV34DocNro;
            aP12_DoeNroSequenciaPara=this.AV36DoeNro;
            aP13_IndEstouroTombos=this.AV22IndEst;
            aP14_Gx_line=this.Gx_line;
            aP15_Gx_page=this.Gx_page;
            aP16_Gx_out=this.Gx_out;
        }

        /// <summary>
        /// Fills a new instance and queues its run on a thread pool thread, then returns at once
        /// without waiting for it to finish.
        /// </summary>
        public void executeSubmit( ref short aP0_UndCodDe ,
                                   ref short aP1_LocCodDe ,
                                   ref string aP2_DoeCodProprietario ,
                                   ref string aP3_DocCodAssuntoIni ,
                                   ref string aP4_DocCodAssuntoFim ,
                                   ref string aP5_TidCod ,
                                   ref int aP6_DocNroIni ,
                                   ref int aP7_DocNroFim ,
                                   ref short aP8_DoeNroSequencia ,
                                   ref short aP9_UndCodPara ,
                                   ref short aP10_LocCodPara ,
                                   ref int aP11_DocNroPara ,
                                   ref short aP12_DoeNroSequenciaPara ,
                                   ref string aP13_IndEstouroTombos ,
                                   ref int aP14_Gx_line ,
                                   ref int aP15_Gx_page ,
                                   ref string aP16_Gx_out )
        {
            rabr101 objrabr101;
            objrabr101 = new rabr101();
            objrabr101.AV15UndCod = aP0_UndCodDe;
            objrabr101.AV12LocCod = aP1_LocCodDe;
            objrabr101.AV10DoeCod = aP2_DoeCodProprietario;
            objrabr101.AV39DocCod = aP3_DocCodAssuntoIni;
            objrabr101.AV38DocCod = aP4_DocCodAssuntoFim;
            objrabr101.AV14TidCod = aP5_TidCod;
            objrabr101.AV9DocNroI = aP6_DocNroIni;
            objrabr101.AV33DocNro = aP7_DocNroFim;
            objrabr101.AV11DoeNro = aP8_DoeNroSequencia;
            objrabr101.AV16UndCod = aP9_UndCodPara;
            objrabr101.AV13LocCod = aP10_LocCodPara;
            objrabr101.AV34DocNro = aP11_DocNroPara;
            objrabr101.AV36DoeNro = aP12_DoeNroSequenciaPara;
            objrabr101.AV22IndEst = aP13_IndEstouroTombos;
            objrabr101.Gx_line = aP14_Gx_line;
            objrabr101.Gx_page = aP15_Gx_page;
            objrabr101.Gx_out = aP16_Gx_out;
            objrabr101.initialize();
            // QueueUserWorkItem returns before the report runs, so nothing written back below
            // comes from the queued instance.
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objrabr101.executePrivateCatch ));
            aP0_UndCodDe=this.AV15UndCod;
            aP1_LocCodDe=this.AV12LocCod;
            aP2_DoeCodProprietario=this.AV10DoeCod;
            aP3_DocCodAssuntoIni=this.AV39DocCod;
            aP4_DocCodAssuntoFim=this.AV38DocCod;
            aP5_TidCod=this.AV14TidCod;
            aP6_DocNroIni=this.AV9DocNroI;
            aP7_DocNroFim=this.AV33DocNro;
            aP8_DoeNroSequencia=this.AV11DoeNro;
            aP9_UndCodPara=this.AV16UndCod;
            aP10_LocCodPara=this.AV13LocCod;
            aP11_DocNroPara=this.AV34DocNro;
            aP12_DoeNroSequenciaPara=this.AV36DoeNro;
            aP13_IndEstouroTombos=this.AV22IndEst;
            aP14_Gx_line=this.Gx_line;
            aP15_Gx_page=this.Gx_page;
            aP16_Gx_out=this.Gx_out;
        }

        /// <summary>
        /// Callback for the thread pool; stateInfo is not used.
        /// </summary>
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
                GeneXus.Utils.GXUtil.SaveToEventLog("Multiacervo", e);
            }
        }

        private void executePrivate( )
        {
			// Fallback page geometry, 66 minus a bottom margin of 6 giving 60 lines; the printer's
			// own values replace all of these a few lines further down.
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
				GXt_char1 = "ABT054";
				// pgsp005 takes the program code and fills the description, company name and time
				// by reference; rgsr001 later prints those three values in every page header.
				new pgsp005(context ).execute( ref  GXt_char1, ref  AV24PrgDes, ref  AV25EmpNom, ref  AV8Hora) ;
				// Cleared before the loop so that the closing warning shows only when garnorex290
				// reports that storage ran out during this run.
				AV22IndEst = "N";
				/* Using cursor R00RD2 */
				pr_default.execute(0, new Object[] {AV15UndCod, AV12LocCod, AV9DocNroI, AV39DocCod, AV38DocCod, AV10DoeCod, AV14TidCod, AV11DoeNro, AV33DocNro});
				// Reads until cursor 0 reports status 101, which this loop treats as the end of
				// its rows.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Copies the current row out of the buffers bound to cursor 0 before any of it
					// is printed or passed on by reference.
					A110DoeNro = R00RD2_A110DoeNro[0];
					A68DocNro = R00RD2_A68DocNro[0];
					A20TidCod = R00RD2_A20TidCod[0];
					n20TidCod = R00RD2_n20TidCod[0];
					A333DoeCod = R00RD2_A333DoeCod[0];
					n333DoeCod = R00RD2_n333DoeCod[0];
					A73DocCodA = R00RD2_A73DocCodA[0];
					n73DocCodA = R00RD2_n73DocCodA[0];
					A306LocCod = R00RD2_A306LocCod[0];
					n306LocCod = R00RD2_n306LocCod[0];
					A109UndCod = R00RD2_A109UndCod[0];
					n109UndCod = R00RD2_n109UndCod[0];
					A78DocDesL = R00RD2_A78DocDesL[0];
					n78DocDesL = R00RD2_n78DocDesL[0];
					A20TidCod = R00RD2_A20TidCod[0];
					n20TidCod = R00RD2_n20TidCod[0];
					A73DocCodA = R00RD2_A73DocCodA[0];
					n73DocCodA = R00RD2_n73DocCodA[0];
					A78DocDesL = R00RD2_A78DocDesL[0];
					n78DocDesL = R00RD2_n78DocDesL[0];
					// Takes the first 70 characters of the description (Substring is 1-based
					// here), which matches the 70-character picture used to print it.
					AV17DocDes = StringUtil.Substring( A78DocDesL, 1, 70);
					// Reserves 19 units for the detail line, starting a new page first if that
					// line would pass P_lines.
					HRD0( false, 19) ;
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					// The picture ZZZZZ9 prints the number in six positions with leading zeros
					// blanked, so 42 becomes "    42".
					getPrinter().GxDrawText(StringUtil.Format( (decimal)(A68DocNro), "ZZZZZ9"), 12, Gx_line+1, 53, Gx_line+16, 2+0+256) ;
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A20TidCod, "@!")), 64, Gx_line+1, 84, Gx_line+16, 0+0+256) ;
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV17DocDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 135, Gx_line+1, 624, Gx_line+16, 0+0+256) ;
					getPrinter().GxDrawText(StringUtil.Format( (decimal)(A110DoeNro), "ZZZ9"), 96, Gx_line+1, 123, Gx_line+16, 2+0+256) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+19);
					// Counts a document each time the number differs from the previous row; for
					// rows with documents 5, 5, 7 the count is 2, but for 5, 7, 5 it is 3.
					if ( A68DocNro != AV23DocNro )
					{
						AV18QtdDoc = (int)(AV18QtdDoc+1);
						AV23DocNro = A68DocNro;
					}
					// Every row of cursor 0 counts as one copy, printed in the totals as
					// "Exemplares".
					AV19QtdExe = (int)(AV19QtdExe+1);
					// A target document number of 0 means each copy keeps its own document: with
					// AV34DocNro 0 and a row for document 1234 the target is 1234, while with
					// AV34DocNro 500 every row goes to 500.
					if ( (0==AV34DocNro) )
					{
						AV35DocNro = A68DocNro;
					}
					else
					{
						AV35DocNro = AV34DocNro;
					}
					// The same rule applies to the copy number: 0 keeps the row's own copy number,
					// and any other value is used for every row.
					if ( (0==AV36DoeNro) )
					{
						AV37DoeNro = A110DoeNro;
					}
					else
					{
						AV37DoeNro = AV36DoeNro;
					}
					GX_I = 1;
					// Every slot of the 4999-entry holding buffer is zeroed before each copy, so
					// garnorex290 never sees numbers left over from the previous row.
					while ( ( GX_I <= 4999 ))
					{
						AV20VetNro[GX_I-1] = 0;
						GX_I = (int)(GX_I+1);
					}
					// Reset so that a count from the previous row is never carried into S1153 if
					// garnorex290 leaves it unchanged.
					AV21QtdTom = 0;
					// garnorex290 fills AV20VetNro with up to 4999 holding numbers and sets AV21QtdTom
					// to how many it stored; AV22IndEst and AV40MsgErr come back through ref as
					// well, so the "S" flag set for any row lasts until the closing warning.
					new garnorex290(context ).execute( ref  A68DocNro, ref  A109UndCod, ref  A110DoeNro, ref  AV16UndCod, ref  AV13LocCod, ref  AV35DocNro, ref  AV37DoeNro, ref  AV20VetNro, ref  AV21QtdTom, ref  AV22IndEst, ref  AV40MsgErr) ;
					// Any non-blank message from garnorex290 is printed as an extra line under the
					// copy it refers to, and processing goes on with the next step.
					if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( AV40MsgErr)) != 0 )
					{
						HRD0( false, 19) ;
						getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
						getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV40MsgErr, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 135, Gx_line+2, 694, Gx_line+17, 0+0+256) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+19);
					}
					// Running total of holdings over all rows, printed in the totals as "Itens".
					AV32QtdTom = (int)(AV32QtdTom+AV21QtdTom);
					/* Execute user subroutine: 'TRATA.MOVIMENTAR.TOMBO' */
					S1153 ();
					// When the subroutine asks to stop, the cursor is closed and cleanup ends the
					// run without printing the totals or the warning.
					if (returnInSub) 
					{
						pr_default.close(0);
						cleanup();
						return;
					}
					// Advances cursor 0 only after S1153 has finished with cursor 1, so the two
					// cursors never share a step.
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// Reserves 33 units so that the separator line and the whole totals row go on the
				// same page.
				HRD0( false, 33) ;
				getPrinter().GxDrawLine(12, Gx_line+7, 624, Gx_line+7, 1, 0, 0, 0, 0) ;
				getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
				// Document count, copy count and holding total are printed next to the labels
				// "Documentos", "Exemplares" and "Itens" drawn below.
				getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV18QtdDoc), "ZZZZZ9"), 354, Gx_line+14, 395, Gx_line+29, 2+0+256) ;
				getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV19QtdExe), "ZZZZZ9"), 486, Gx_line+14, 527, Gx_line+29, 2+0+256) ;
				getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
				getPrinter().GxDrawText("Quantidade de registros processados:", 12, Gx_line+14, 263, Gx_line+29, 0+0+256) ;
				getPrinter().GxDrawText("Documentos", 274, Gx_line+14, 343, Gx_line+29, 0+0+256) ;
				getPrinter().GxDrawText("Exemplares", 406, Gx_line+14, 475, Gx_line+29, 0+0+256) ;
				getPrinter().GxDrawText("Itens", 538, Gx_line+14, 572, Gx_line+29, 0+0+256) ;
				getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
				getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV32QtdTom), "ZZZZZ9"), 583, Gx_line+14, 624, Gx_line+29, 2+0+256) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+33);
				// "S" means garnorex290 ran out of internal storage; the printed text asks the user to
				// run the program again to carry on with the transfer.
				if ( StringUtil.StrCmp(AV22IndEst, "S") == 0 )
				{
					// The three-line warning needs 121 units and is kept on a single page.
					HRD0( false, 121) ;
					getPrinter().GxAttris("MS Sans Serif", 12, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText("ATENÇÃO: Processamento interrompido pois esgotou capacidade de armazenamento", 11, Gx_line+32, 697, Gx_line+52, 0+0+256) ;
					getPrinter().GxDrawText("interno de variáveis. ", 104, Gx_line+57, 269, Gx_line+77, 0+0+256) ;
					getPrinter().GxDrawText("Para prosseguir com a transferência, basta reexecutar este programa.", 104, Gx_line+82, 665, Gx_line+102, 0+0+256) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+121);
				}
				// With an increment of 0 this starts a page only if Gx_line already lies beyond
				// P_lines or skips are pending; it always ends by passing the final page number to
				// the printer.
				HRD0( false, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			// Reached after normal completion and after a ProcessInterruptedException as well, so
			// the connections are released either way.
			this.cleanup();
		}

		/// <summary>
		/// Moves every movement linked to each holding returned by garnorex290 for the current copy,
		/// using the target document and copy numbers of that row.
		/// </summary>
		protected void S1153( )
		{
			/* 'TRATA.MOVIMENTAR.TOMBO' Routine */
			AV26i = 1;
			// AV26i runs from 1 to AV21QtdTom, so a count of 0 leaves every holding untouched.
			while ( ( AV26i <= AV21QtdTom ))
			{
				AV27NroTom = AV20VetNro[AV26i-1];
				AV28QtdMov = 0;
				/* Using cursor R00RD3 */
				pr_default.execute(1, new Object[] {AV27NroTom});
				// Each movement number for the current holding is collected before any garnorex291
				// call, so cursor 1 is closed again before the moves are written.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A190EpiNro = R00RD3_A190EpiNro[0];
					A189EptNro = R00RD3_A189EptNro[0];
					AV28QtdMov = (int)(AV28QtdMov+1);
					// AV29VetNro starts with 9999 entries and is doubled whenever a holding has
					// more movement rows than it can hold.
					if ( AV28QtdMov > AV29VetNro.Length )
					{
						// Doubling happens when the count first exceeds the length: the 10000th
						// movement grows the array from 9999 to 19998 entries before it is stored.
						Array.Resize(ref AV29VetNro, AV29VetNro.Length*2);
					}
					AV29VetNro[AV28QtdMov-1] = A189EptNro;
					pr_default.readNext(1);
				}
				pr_default.close(1);
				AV30iMovim = 1;
				// Every movement collected for this holding is passed to garnorex291 with the target
				// document, target unit and target copy number worked out for the current row.
				while ( ( AV30iMovim <= AV28QtdMov ))
				{
					// Each garnorex291 call receives the same holding AV27NroTom and the row's
					// targets AV35DocNro, AV16UndCod and AV37DoeNro; only the movement number
					// changes.
					AV31EptNro = AV29VetNro[AV30iMovim-1];
					new garnorex291(context ).execute( ref  AV31EptNro, ref  AV27NroTom, ref  AV35DocNro, ref  AV16UndCod, ref  AV37DoeNro) ;
					AV30iMovim = (int)(AV30iMovim+1);
				}
				AV26i = (int)(AV26i+1);
			}
		}

		/// <summary>
		/// Makes room for Inc units of output: it returns at once when Gx_line + Inc fits within
		/// P_lines and no skips are pending, and otherwise either advances one unit per pending
		/// skip or ejects the page and prints a new header. bFoot true stops after marking the page
		/// full and does not start a new one.
		/// </summary>
		protected void HRD0( bool bFoot ,
		                     int Inc )
		{
			// A line that ends exactly on P_lines still fits: Gx_line 41 plus 19 with P_lines 60
			// gives 60, which is not greater, so no break; at Gx_line 42 it gives 61 and a new
			// page follows.
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				// The page is ended only when Gx_page is above 0, so the first call, with page 0,
				// starts page 1 without closing a page.
				if ( Gx_line + Inc >= P_lines )
				{
					/* Eject and restart the page */
					if ( Gx_page > 0 )
					{
						// Setting Gx_line to P_lines marks the page full, so a later call with any
						// positive increment is sure to break.
						Gx_line = (int)(P_lines);
						if ( ! bFoot )
						{
							getPrinter().GxEndPage() ;
						}
						if ( bFoot )
						{
							return  ;
						}
					}
					// A new page clears pending skips, moves the page number on and starts below
					// the top margin, M_top lines of lineHeight each.
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+(M_top*lineHeight));
					getPrinter().GxStartPage() ;
					GXt_char1 = "ABT054";
					// rgsr001 draws the common header and receives Gx_line by reference, so the
					// report's own header lines below are placed relative to wherever it leaves
					// the position.
					new rgsr001(context ).execute( ref  GXt_char1, ref  AV24PrgDes, ref  AV25EmpNom, ref  Gx_line, ref  AV8Hora) ;
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					// Prints the run's parameters on every page: source unit and location, target
					// unit and location, and the document number range.
					getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV15UndCod), "ZZ9"), 96, Gx_line+31, 116, Gx_line+46, 2+0+256) ;
					getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV12LocCod), "ZZ9"), 168, Gx_line+31, 188, Gx_line+46, 2+0+256) ;
					getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV16UndCod), "ZZ9"), 510, Gx_line+31, 530, Gx_line+46, 2+0+256) ;
					getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV13LocCod), "ZZ9"), 582, Gx_line+31, 602, Gx_line+46, 2+0+256) ;
					getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV9DocNroI), "ZZZZZ9"), 275, Gx_line+32, 316, Gx_line+47, 2+0+256) ;
					getPrinter().GxDrawText(StringUtil.Format( (decimal)(AV33DocNro), "ZZZZZ9"), 334, Gx_line+32, 375, Gx_line+47, 2+0+256) ;
					getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText("DE", 11, Gx_line+32, 28, Gx_line+45, 0+0+256) ;
					getPrinter().GxDrawText("Unidade", 39, Gx_line+32, 86, Gx_line+45, 0+0+256) ;
					getPrinter().GxDrawText("Local", 127, Gx_line+32, 158, Gx_line+45, 0+0+256) ;
					getPrinter().GxDrawText("PARA", 412, Gx_line+32, 445, Gx_line+45, 0+0+256) ;
					getPrinter().GxDrawText("Unidade", 455, Gx_line+32, 502, Gx_line+45, 0+0+256) ;
					getPrinter().GxDrawText("Local", 542, Gx_line+32, 573, Gx_line+45, 0+0+256) ;
					getPrinter().GxDrawText("Documento", 202, Gx_line+33, 266, Gx_line+46, 0+0+256) ;
					getPrinter().GxDrawText("a", 322, Gx_line+33, 329, Gx_line+46, 0+0+256) ;
					getPrinter().GxAttris("MS Sans Serif", 12, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText("Transferência de exemplares", 11, Gx_line+5, 242, Gx_line+25, 0+0+256) ;
					Gx_OldLine = Gx_line;
					// Moves past the title and parameter block, 57 units, before the column
					// headings are drawn.
					Gx_line = (int)(Gx_line+57);
					getPrinter().GxDrawLine(59, Gx_line+20, 84, Gx_line+20, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(135, Gx_line+20, 624, Gx_line+20, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(12, Gx_line+20, 53, Gx_line+20, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(96, Gx_line+20, 123, Gx_line+20, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("MS Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText("Docto", 18, Gx_line+3, 52, Gx_line+16, 0+0+256) ;
					getPrinter().GxDrawText("Tipo", 59, Gx_line+3, 84, Gx_line+16, 0+0+256) ;
					getPrinter().GxDrawText("Exe", 102, Gx_line+4, 123, Gx_line+17, 0+0+256) ;
					getPrinter().GxDrawText("Título", 135, Gx_line+3, 169, Gx_line+16, 0+0+256) ;
					Gx_OldLine = Gx_line;
					// Moves past the 26-unit heading band, so the first detail line sits below the
					// underlined column titles.
					Gx_line = (int)(Gx_line+26);
					// A fresh page satisfies the request, so no further skipping is done.
					break;
				}
				else
				{
					// Reached only while skips are pending and the output still fits; each pass
					// moves down one unit and uses up one skip.
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
				}
				ToSkip = (int)(ToSkip-1);
			}
			// The printer is told the current page number on every call, whether or not a new page
			// was started.
			getPrinter().setPage(Gx_page);
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that built its own context closes the connections; a shared context
			// stays open for its caller.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the counters and work fields and allocates the row buffers before pr_default is
		/// built; the parameter fields and Gx_line and Gx_page keep the values the caller set.
		/// </summary>
		public override void initialize( )
		{
			M_top = 0;
			M_bot = 0;
			P_lines = 0;
			ToSkip = 0;
			PrtOffset = 0;
			AV24PrgDes = "";
			AV25EmpNom = "";
			AV8Hora = "";
			scmdbuf = "";
			R00RD2_A110DoeNro = new short[1] ;
			R00RD2_A68DocNro = new int[1] ;
			R00RD2_A20TidCod = new string[] {""} ;
			R00RD2_n20TidCod = new bool[] {false} ;
			R00RD2_A333DoeCod = new string[] {""} ;
			R00RD2_n333DoeCod = new bool[] {false} ;
			R00RD2_A73DocCodA = new string[] {""} ;
			R00RD2_n73DocCodA = new bool[] {false} ;
			R00RD2_A306LocCod = new short[1] ;
			R00RD2_n306LocCod = new bool[] {false} ;
			R00RD2_A109UndCod = new short[1] ;
			R00RD2_n109UndCod = new bool[] {false} ;
			R00RD2_A78DocDesL = new string[] {""} ;
			R00RD2_n78DocDesL = new bool[] {false} ;
			A110DoeNro = 0;
			A68DocNro = 0;
			A20TidCod = "";
			n20TidCod = false;
			A333DoeCod = "";
			n333DoeCod = false;
			A73DocCodA = "";
			n73DocCodA = false;
			A306LocCod = 0;
			n306LocCod = false;
			A109UndCod = 0;
			n109UndCod = false;
			A78DocDesL = "";
			n78DocDesL = false;
			AV17DocDes = "";
			Gx_OldLine = 0;
			AV23DocNro = 0;
			AV18QtdDoc = 0;
			AV19QtdExe = 0;
			AV35DocNro = 0;
			AV37DoeNro = 0;
			GX_I = 0;
			// 4999 entries, the same bound that the zeroing loop in executePrivate walks before
			// each garnorex290 call.
			AV20VetNro = new int[4999] ;
			AV21QtdTom = 0;
			AV40MsgErr = "";
			AV32QtdTom = 0;
			returnInSub = false;
			AV26i = 0;
			AV27NroTom = 0;
			AV28QtdMov = 0;
			R00RD3_A190EpiNro = new int[1] ;
			R00RD3_A189EptNro = new long[1] ;
			A190EpiNro = 0;
			A189EptNro = 0;
			// Initial size for the movements of a single holding; S1153 enlarges it when
			// needed.
			AV29VetNro = new long[9999] ;
			AV30iMovim = 0;
			AV31EptNro = 0;
			GXt_char1 = "";
			// Each inner array lists the buffers for one cursor, cursor 0 first and cursor 1
			// second, matching the indexes used with execute, getStatus, readNext and close.
			pr_default = new DataStoreProvider(context, new rabr101__default(),
				new Object[][] {
					new Object[] {
					R00RD2_A110DoeNro, R00RD2_A68DocNro, R00RD2_A20TidCod, R00RD2_n20TidCod, R00RD2_A333DoeCod, R00RD2_n333DoeCod, R00RD2_A73DocCodA, R00RD2_n73DocCodA, R00RD2_A306LocCod, R00RD2_n306LocCod,
					R00RD2_A109UndCod, R00RD2_n109UndCod, R00RD2_A78DocDesL, R00RD2_n78DocDesL
					}
					, new Object[] {
					R00RD3_A190EpiNro, R00RD3_A189EptNro
					}
				}
			);
			// Clears the context's error code before the run begins.
			context.Gx_err = 0;
		}
	}

}
