/*
 * Builds a paged printed report that lists, for each document type, the documents inserted since a
 * given date that match one exception kind chosen by the TipExc argument: no copies, no area, no
 * loan record, more than one copy, or exactly one copy. The document types come either from every
 * row of cursor 0 or from the comma-separated list in RolTip. For each type, the matching document
 * numbers are first gathered into the AV48Vt2Nro buffer. If any were found, a type header is drawn
 * and S11159 prints one line per document and adds their count to a running total. H8F0 starts a
 * new page and redraws the page header and subtitle whenever a block would not fit, and the report
 * ends with a separator line and the grand total.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// GeneXus procedure whose whole working state lives in fields. The entry methods copy their
	/// ref arguments into fields, run the report, and then write fields back into the arguments.
	/// </summary>
	public class garnorex323 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and loads the data stores. IsMain set to
		/// true makes cleanup close the connections this instance opened.
		/// </summary>
		public garnorex323( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Nested constructor: shares the caller's context, so IsMain set to false leaves the
		/// connections open for the caller to close.
		/// </summary>
		public garnorex323( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. initialize must run before executePrivate because it builds
		/// pr_default and the cursor buffers. On return, Gx_line and Gx_page hold the final printer
		/// position, and AV58UndCod holds 0 if an EXEMP run read any document.
		/// </summary>
		public void execute( ref short aP0_UndCod ,
							 ref string aP1_RolTipDocumento ,
							 ref DateTime aP2_DocDatInsercao ,
							 ref string aP3_TipExcecao ,
							 ref int aP4_Gx_line ,
							 ref int aP5_Gx_page ,
							 ref string aP6_Gx_out )
		{
			this.AV58UndCod = aP0_UndCod;
			this.AV37RolTip = aP1_RolTipDocumento;
			this.AV8DocDatI = aP2_DocDatInsercao;
			this.AV38TipExc = aP3_TipExcecao;
			this.Gx_line = aP4_Gx_line;
			this.Gx_page = aP5_Gx_page;
			this.Gx_out = aP6_Gx_out;
			initialize();
			executePrivate();
			aP0_UndCod=this.AV58UndCod;
			aP1_RolTipDocumento=this.AV37RolTip;
			aP2_DocDatInsercao=this.AV8DocDatI;
			aP3_TipExcecao=this.AV38TipExc;
			aP4_Gx_line=this.Gx_line;
			aP5_Gx_page=this.Gx_page;
			aP6_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Asynchronous entry: builds a fresh standalone instance, loads it with the argument
		/// values, initializes it and queues its run on the thread pool. It returns at once without
		/// waiting for the queued run to finish.
		/// </summary>
		public void executeSubmit( ref short aP0_UndCod ,
								   ref string aP1_RolTipDocumento ,
								   ref DateTime aP2_DocDatInsercao ,
								   ref string aP3_TipExcecao ,
								   ref int aP4_Gx_line ,
								   ref int aP5_Gx_page ,
								   ref string aP6_Gx_out )
		{
			garnorex323 objpabp323;
			objpabp323 = new garnorex323();
			objpabp323.AV58UndCod = aP0_UndCod;
			objpabp323.AV37RolTip = aP1_RolTipDocumento;
			objpabp323.AV8DocDatI = aP2_DocDatInsercao;
			objpabp323.AV38TipExc = aP3_TipExcecao;
			objpabp323.Gx_line = aP4_Gx_line;
			objpabp323.Gx_page = aP5_Gx_page;
			objpabp323.Gx_out = aP6_Gx_out;
			objpabp323.initialize();
			// executePrivateCatch matches the WaitCallback signature, so the pool thread runs the
			// report through the exception-logging wrapper.
			ThreadPool.QueueUserWorkItem( new WaitCallback(objpabp323.executePrivateCatch ));
			aP0_UndCod=this.AV58UndCod;
			aP1_RolTipDocumento=this.AV37RolTip;
			aP2_DocDatInsercao=this.AV8DocDatI;
			aP3_TipExcecao=this.AV38TipExc;
			aP4_Gx_line=this.Gx_line;
			aP5_Gx_page=this.Gx_page;
			aP6_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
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
		/// Main report body: works out the subtitle, collects the document types, fills and prints
		/// one block per type, then prints the totals. It ends by calling cleanup even when
		/// printing is interrupted.
		/// </summary>
		void executePrivate( )
		{
			// Fallback margins used until the printer answers: 66 lines minus a bottom margin of 6
			// gives 60 usable lines. The printer's own values then replace all four settings.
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
				// pgsp005 fills the program description, company name and time. H8F0 passes them
				// on to rgsr001 each time it draws a page header.
				GXt_char1 = "ABW191";
				new pgsp005(context ).execute( ref  GXt_char1, ref  AV11PrgDes, ref  AV12EmpNom, ref  AV13Hora) ;
				// The exception kind picks the subtitle, which H8F0 prints on every page. Trailing
				// spaces are trimmed before the ordinal compare, so "EXEMP   " also matches.
				// pgsp070 formats the insertion date into GXt_char1. If TipExc matches none of the
				// five codes, the subtitle stays empty and no documents are collected later.
				if ( String.CompareOrdinal(AV38TipExc.TrimEnd(' '), "EXEMP".TrimEnd(' '))==0 )
				{
					new pgsp070(context ).execute(  AV8DocDatI, out  GXt_char1) ;
					AV39DscSub = "Documentos sem exemplares. Inserção desde " + GXt_char1;
				}
				else
				{
					if ( String.CompareOrdinal(AV38TipExc.TrimEnd(' '), "AREA#".TrimEnd(' '))==0 )
					{
						new pgsp070(context ).execute(  AV8DocDatI, out  GXt_char1) ;
						AV39DscSub = "Documentos sem área de conhecimento. Inserção desde " + GXt_char1;
					}
					else
					{
						if ( String.CompareOrdinal(AV38TipExc.TrimEnd(' '), "EMPRE".TrimEnd(' '))==0 )
						{
							new pgsp070(context ).execute(  AV8DocDatI, out  GXt_char1) ;
							AV39DscSub = "Documentos sem registro de empréstimo. Inserção desde " + GXt_char1;
						}
						else
						{
							if ( String.CompareOrdinal(AV38TipExc.TrimEnd(' '), "MAEXE".TrimEnd(' '))==0 )
							{
								new pgsp070(context ).execute(  AV8DocDatI, out  GXt_char1) ;
								AV39DscSub = "Documentos com mais de 1 exemplar. Inserção desde " + GXt_char1;
							}
							else
							{
								if ( String.CompareOrdinal(AV38TipExc.TrimEnd(' '), "UMEXE".TrimEnd(' '))==0 )
								{
									new pgsp070(context ).execute(  AV8DocDatI, out  GXt_char1) ;
									AV39DscSub = "Documentos com apenas 1 exemplar. Inserção desde " + GXt_char1;
								}
							}
						}
					}
				}
				// AV45QtdTip is a 1-based count, and each type code is stored at slot count-1 of
				// AV44Vt1Tip.
				AV45QtdTip = 0;
				// An empty or all-blank RolTip selects every type returned by cursor 0. Any other
				// value is treated as an explicit list of codes.
				if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( AV37RolTip).TrimEnd(' '))==0 )
				{
					/* Using cursor P008F2 */
					pr_default.execute(0);
					while ( (pr_default.getStatus(0) != 101) )
					{
						A2TidDes = P008F2_A2TidDes[0];
						n2TidDes = P008F2_n2TidDes[0];
						A20TidCod = P008F2_A20TidCod[0];
						n20TidCod = P008F2_n20TidCod[0];
						AV45QtdTip = (short)(AV45QtdTip+1);
						AV44Vt1Tip[AV45QtdTip-1] = A20TidCod;
						pr_default.readNext(0);
					}
					pr_default.close(0);
				}
				else
				{
					// pgsp060 splits RolTip on commas into AV41VetTex and puts the number of
					// pieces in AV40QtdTex. The error outputs AV42IndErr and Gx_msg are not read
					// afterwards.
					new pgsp060(context ).execute(  AV37RolTip, ",", out  AV41VetTex, out  AV40QtdTex, out  AV42IndErr, out  Gx_msg) ;
					AV46i = 1;
					while ( AV46i <= AV40QtdTex )
					{
						AV45QtdTip = (short)(AV45QtdTip+1);
						// Each piece is trimmed, so "A, B" yields the codes "A" and "B".
						AV44Vt1Tip[AV45QtdTip-1] = StringUtil.Trim( AV41VetTex[AV46i-1]);
						AV46i = (int)(AV46i+1);
					}
				}
				AV14IndDet = "REG-PARCIAL#";
				AV32IndImp = "N";
				AV33IndImp = "N";
				AV15IndImp = "S";
				AV29DoeDat = DateTime.MinValue;
				AV16DoeDat = DateTimeUtil.DAdd( Gx_date, 1000);
				AV17IndImp = "N";
				AV23DesSub = "";
				AV24UndCod = 0;
				AV19LocCod = 0;
				AV25DoeCod = "";
				AV20TpaCod = "";
				AV31IndSai = "V";
				AV26QtdNro = 0;
				// pgsp019 returns a configuration string. Its first three characters are parsed as
				// a number, so "012..." gives AV22QtdAut = 12.
				GXt_char1 = "OPCCATALOG";
				new pgsp019(context ).execute( ref  GXt_char1, ref  AV21CfgVal) ;
				AV22QtdAut = (short)(NumberUtil.Val( StringUtil.Substring( AV21CfgVal, 1, 3), "."));
				// This empty date is passed to cursor 12 in S12184 as one of its parameters.
				AV50DatNul = DateTime.MinValue;
				AV55iTipo = 1;
				// Processes one type per pass. The pass resets the document count and then fills
				// the buffer according to the exception kind.
				while ( AV55iTipo <= AV45QtdTip )
				{
					AV49QtdDoc = 0;
					// Zeroes all 25000 slots. S11159 reads only the first AV49QtdDoc entries, so
					// it is the reset count that bounds what gets printed.
					GX_I = 1;
					while ( GX_I <= 25000 )
					{
						AV48Vt2Nro[GX_I-1] = 0;
						GX_I = (int)(GX_I+1);
					}
					AV47TidCod = AV44Vt1Tip[AV55iTipo-1];
					/* Using cursor P008F3 */
					pr_default.execute(1, new Object[] {AV47TidCod});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A20TidCod = P008F3_A20TidCod[0];
						n20TidCod = P008F3_n20TidCod[0];
						A2TidDes = P008F3_A2TidDes[0];
						n2TidDes = P008F3_n2TidDes[0];
						// EXEMP: for each document of this type inserted since the date, S12184
						// examines its copies. The document is kept if it has no copies at all
						// (TemExe "N") or if some copy had no matching row in cursor 12 (IndExe
						// "S").
						if ( String.CompareOrdinal(AV38TipExc.TrimEnd(' '), "EXEMP".TrimEnd(' '))==0 )
						{
							/* Using cursor P008F4 */
							pr_default.execute(2, new Object[] {n20TidCod, A20TidCod, AV8DocDatI});
							while ( (pr_default.getStatus(2) != 101) )
							{
								A87DocDatI = P008F4_A87DocDatI[0];
								n87DocDatI = P008F4_n87DocDatI[0];
								A68DocNro = P008F4_A68DocNro[0];
								n68DocNro = P008F4_n68DocNro[0];
								// The unit code is forced to 0 before S12184 passes it to cursor
								// 11. Because the field is also the ref output, a caller sees 0
								// after such a run.
								AV58UndCod = 0;
								AV54DocNro = A68DocNro;
								/* Execute user subroutine: S12184 */
								S12184 ();
								// If S12184 asks for an early return, the open cursor is closed
								// and the run ends without printing the totals.
								if ( returnInSub )
								{
									pr_default.close(2);
									cleanup();
									return;
								}
								if ( ( String.CompareOrdinal(AV53TemExe.TrimEnd(' '), "N".TrimEnd(' '))==0 ) || ( String.CompareOrdinal(AV52IndExe.TrimEnd(' '), "S".TrimEnd(' '))==0 ) )
								{
									AV49QtdDoc = (int)(AV49QtdDoc+1);
									AV48Vt2Nro[AV49QtdDoc-1] = A68DocNro;
								}
								pr_default.readNext(2);
							}
							pr_default.close(2);
						}
						else
						{
							// AREA#: every row returned by cursor 3 is kept as it is; the whole
							// filter lies in that cursor's query.
							if ( String.CompareOrdinal(AV38TipExc.TrimEnd(' '), "AREA#".TrimEnd(' '))==0 )
							{
								/* Using cursor P008F5 */
								pr_default.execute(3, new Object[] {n20TidCod, A20TidCod, AV8DocDatI});
								while ( (pr_default.getStatus(3) != 101) )
								{
									A104SacNro = P008F5_A104SacNro[0];
									n104SacNro = P008F5_n104SacNro[0];
									A103AcoNro = P008F5_A103AcoNro[0];
									n103AcoNro = P008F5_n103AcoNro[0];
									A87DocDatI = P008F5_A87DocDatI[0];
									n87DocDatI = P008F5_n87DocDatI[0];
									A68DocNro = P008F5_A68DocNro[0];
									n68DocNro = P008F5_n68DocNro[0];
									AV49QtdDoc = (int)(AV49QtdDoc+1);
									AV48Vt2Nro[AV49QtdDoc-1] = A68DocNro;
									pr_default.readNext(3);
								}
								pr_default.close(3);
							}
							else
							{
								// EMPRE: with a positive unit code, a document that passes the
								// S12184 test (no copies, or a copy without a cursor 12 row) is
								// marked IndSem "S" and skipped. Every other document, including
								// all documents when the unit code is 0 or below, goes to the
								// cursor 5 check. It is kept only if cursor 5 returns no row.
								if ( String.CompareOrdinal(AV38TipExc.TrimEnd(' '), "EMPRE".TrimEnd(' '))==0 )
								{
									/* Using cursor P008F6 */
									pr_default.execute(4, new Object[] {n20TidCod, A20TidCod, AV8DocDatI});
									while ( (pr_default.getStatus(4) != 101) )
									{
										A68DocNro = P008F6_A68DocNro[0];
										n68DocNro = P008F6_n68DocNro[0];
										A87DocDatI = P008F6_A87DocDatI[0];
										n87DocDatI = P008F6_n87DocDatI[0];
										AV59IndSem = "N";
										if ( AV58UndCod > 0 )
										{
											AV54DocNro = A68DocNro;
											/* Execute user subroutine: S12184 */
											S12184 ();
											if ( returnInSub )
											{
												pr_default.close(4);
												cleanup();
												return;
											}
											if ( ( String.CompareOrdinal(AV53TemExe.TrimEnd(' '), "N".TrimEnd(' '))==0 ) || ( String.CompareOrdinal(AV52IndExe.TrimEnd(' '), "S".TrimEnd(' '))==0 ) )
											{
												AV59IndSem = "S";
											}
										}
										if ( String.CompareOrdinal(AV59IndSem.TrimEnd(' '), "N".TrimEnd(' '))==0 )
										{
											AV56IndTem = "N";
											/* Using cursor P008F7 */
											pr_default.execute(5, new Object[] {n68DocNro, A68DocNro, AV58UndCod});
											while ( (pr_default.getStatus(5) != 101) )
											{
												A109UndCod = P008F7_A109UndCod[0];
												n109UndCod = P008F7_n109UndCod[0];
												A190EpiNro = P008F7_A190EpiNro[0];
												A182DvoNro = P008F7_A182DvoNro[0];
												n182DvoNro = P008F7_n182DvoNro[0];
												A111DvoNro = P008F7_A111DvoNro[0];
												n111DvoNro = P008F7_n111DvoNro[0];
												A110DoeNro = P008F7_A110DoeNro[0];
												n110DoeNro = P008F7_n110DoeNro[0];
												A189EptNro = P008F7_A189EptNro[0];
												AV56IndTem = "S";
												// Only whether a row exists matters, so the loop
												// stops at the first row.
												break;
											}
											pr_default.close(5);
											if ( String.CompareOrdinal(AV56IndTem.TrimEnd(' '), "N".TrimEnd(' '))==0 )
											{
												AV49QtdDoc = (int)(AV49QtdDoc+1);
												AV48Vt2Nro[AV49QtdDoc-1] = A68DocNro;
											}
										}
										pr_default.readNext(4);
									}
									pr_default.close(4);
								}
								else
								{
									// MAEXE: cursor 7 returns a single count for the document. The
									// count is reset to 0 and then has the returned value added,
									// so it equals that value. A count of 3 keeps the document; a
									// count of 1 does not.
									if ( String.CompareOrdinal(AV38TipExc.TrimEnd(' '), "MAEXE".TrimEnd(' '))==0 )
									{
										/* Using cursor P008F8 */
										pr_default.execute(6, new Object[] {n20TidCod, A20TidCod, AV8DocDatI});
										while ( (pr_default.getStatus(6) != 101) )
										{
											A68DocNro = P008F8_A68DocNro[0];
											n68DocNro = P008F8_n68DocNro[0];
											A87DocDatI = P008F8_A87DocDatI[0];
											n87DocDatI = P008F8_n87DocDatI[0];
											A74DocCodA = P008F8_A74DocCodA[0];
											n74DocCodA = P008F8_n74DocCodA[0];
											AV9QtdExem = 0;
											/* Using cursor P008F9 */
											pr_default.execute(7, new Object[] {n68DocNro, A68DocNro});
											cV9QtdExem = P008F9_AV9QtdExem[0];
											pr_default.close(7);
											AV9QtdExem = (short)(AV9QtdExem+cV9QtdExem);
											if ( AV9QtdExem > 1 )
											{
												AV49QtdDoc = (int)(AV49QtdDoc+1);
												AV48Vt2Nro[AV49QtdDoc-1] = A68DocNro;
											}
											pr_default.readNext(6);
										}
										pr_default.close(6);
									}
									else
									{
										// UMEXE: the same counting is done through cursor 9, but a
										// document is kept only when the count is exactly 1.
										if ( String.CompareOrdinal(AV38TipExc.TrimEnd(' '), "UMEXE".TrimEnd(' '))==0 )
										{
											/* Using cursor P008F10 */
											pr_default.execute(8, new Object[] {n20TidCod, A20TidCod, AV8DocDatI});
											while ( (pr_default.getStatus(8) != 101) )
											{
												A68DocNro = P008F10_A68DocNro[0];
												n68DocNro = P008F10_n68DocNro[0];
												A87DocDatI = P008F10_A87DocDatI[0];
												n87DocDatI = P008F10_n87DocDatI[0];
												A74DocCodA = P008F10_A74DocCodA[0];
												n74DocCodA = P008F10_n74DocCodA[0];
												AV9QtdExem = 0;
												/* Using cursor P008F11 */
												pr_default.execute(9, new Object[] {n68DocNro, A68DocNro});
												cV9QtdExem = P008F11_AV9QtdExem[0];
												pr_default.close(9);
												AV9QtdExem = (short)(AV9QtdExem+cV9QtdExem);
												if ( AV9QtdExem == 1 )
												{
													AV49QtdDoc = (int)(AV49QtdDoc+1);
													AV48Vt2Nro[AV49QtdDoc-1] = A68DocNro;
												}
												pr_default.readNext(8);
											}
											pr_default.close(8);
										}
									}
								}
							}
						}
						// Stops after the first type row, so each type code is processed once.
						break;
					}
					pr_default.close(1);
					// Draws a 48-unit type header: two underlines, the column titles, then the
					// type code and description. H8F0 is called first so the header and the space
					// it needs start on a page with room for them.
					if ( AV49QtdDoc > 0 )
					{
						H8F0( false, 48) ;
						getPrinter().GxDrawLine(10, Gx_line+45, 51, Gx_line+45, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(59, Gx_line+45, 513, Gx_line+45, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Courier New", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText("Doc.", 20, Gx_line+30, 51, Gx_line+46, 0+256) ;
						getPrinter().GxDrawText("Título", 59, Gx_line+30, 106, Gx_line+46, 0+256) ;
						getPrinter().GxAttris("Courier New", 12, false, false, false, false, 0, 0, 0, 192, 0, 255, 255, 255);
						getPrinter().GxDrawText("Tipo de documento:", 10, Gx_line+5, 189, Gx_line+23, 0+256) ;
						getPrinter().GxAttris("Courier New", 12, false, false, false, false, 0, 0, 0, 192, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A20TidCod, "@!")), 201, Gx_line+5, 230, Gx_line+23, 0+256) ;
						getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( A2TidDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 242, Gx_line+5, 741, Gx_line+23, 0+256) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+48);
						/* Execute user subroutine: S11159 */
						S11159 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						Gx_OldLine = Gx_line;
						// Setting Gx_line past P_lines makes the next H8F0 call end this page, so
						// each type block starts on a fresh page.
						Gx_line = (int)(P_lines+1);
					}
					AV55iTipo = (int)(AV55iTipo+1);
				}
				// Trailer: a separator line and the grand total, each drawn as a 30-unit block
				// through H8F0 so it moves to a new page when needed.
				Gx_msg = "----------------------------------------";
				H8F0( false, 30) ;
				getPrinter().GxAttris("Courier New", 10, false, false, false, false, 0, 0, 0, 192, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( Gx_msg, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 10, Gx_line+11, 569, Gx_line+27, 0+256) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+30);
				// The total is formatted to 6 digits with no decimals and then trimmed, so 42
				// prints as "42".
				Gx_msg = "Quantidade total de documentos impressos: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV57QtdTot), 6, 0));
				H8F0( false, 30) ;
				getPrinter().GxAttris("Courier New", 10, false, false, false, false, 0, 0, 0, 192, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( Gx_msg, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 10, Gx_line+11, 569, Gx_line+27, 0+256) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+30);
				// A zero-height call that still ends with setPage, recording the final page number
				// with the printer.
				H8F0( false, 0) ;
			}
			catch ( GeneXus.Printer.ProcessInterruptedException )
			{
			}
			// Reached both after a normal run and after a ProcessInterruptedException, which is
			// swallowed by the empty catch.
			cleanup();
		}

		/// <summary>
		/// Prints the documents collected for the current type, one 20-unit line each, in the order
		/// they were gathered. It then adds the collected count to the grand total and forces a
		/// page break before the next type.
		/// </summary>
		protected void S11159( )
		{
			AV46i = 1;
			while ( AV46i <= AV49QtdDoc )
			{
				AV54DocNro = AV48Vt2Nro[AV46i-1];
				/* Using cursor P008F12 */
				pr_default.execute(10, new Object[] {AV54DocNro});
				while ( (pr_default.getStatus(10) != 101) )
				{
					A68DocNro = P008F12_A68DocNro[0];
					n68DocNro = P008F12_n68DocNro[0];
					A78DocDesL = P008F12_A78DocDesL[0];
					n78DocDesL = P008F12_n78DocDesL[0];
					// The long description is cut to 65 characters, matching the 65-character
					// format used when it is drawn.
					AV10DocDes = StringUtil.Substring( A78DocDesL, 1, 65);
					H8F0( false, 20) ;
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					// "ZZZZZ9" turns leading zeros into blanks, so 123 prints as "   123", drawn
					// right-aligned in the number column.
					getPrinter().GxDrawText(StringUtil.Format( (decimal)(A68DocNro), "ZZZZZ9"), 10, Gx_line+3, 51, Gx_line+18, 2+256) ;
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV10DocDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 59, Gx_line+3, 513, Gx_line+18, 0+256) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+20);
					break;
				}
				pr_default.close(10);
				AV46i = (int)(AV46i+1);
			}
			AV57QtdTot = (int)(AV57QtdTot+AV49QtdDoc);
			Gx_OldLine = Gx_line;
			Gx_line = (int)(P_lines+1);
		}

		/// <summary>
		/// Checks the copies of document AV54DocNro for unit AV58UndCod. TemExe becomes "S" as soon
		/// as cursor 11 returns any copy. IndExe becomes "S" if at least one copy has no row in
		/// cursor 12. For example, with two copies where only the first has a cursor 12 row, both
		/// flags end up "S".
		/// </summary>
		protected void S12184( )
		{
			AV53TemExe = "N";
			AV52IndExe = "N";
			/* Using cursor P008F13 */
			pr_default.execute(11, new Object[] {AV54DocNro, AV58UndCod});
			while ( (pr_default.getStatus(11) != 101) )
			{
				A110DoeNro = P008F13_A110DoeNro[0];
				n110DoeNro = P008F13_n110DoeNro[0];
				A109UndCod = P008F13_A109UndCod[0];
				n109UndCod = P008F13_n109UndCod[0];
				A68DocNro = P008F13_A68DocNro[0];
				n68DocNro = P008F13_n68DocNro[0];
				A333DoeCod = P008F13_A333DoeCod[0];
				n333DoeCod = P008F13_n333DoeCod[0];
				AV53TemExe = "S";
				AV51TemIte = "N";
				/* Using cursor P008F14 */
				pr_default.execute(12, new Object[] {n68DocNro, A68DocNro, n109UndCod, A109UndCod, n110DoeNro, A110DoeNro, AV50DatNul});
				while ( (pr_default.getStatus(12) != 101) )
				{
					A344DvoDat = P008F14_A344DvoDat[0];
					n344DvoDat = P008F14_n344DvoDat[0];
					A341DvoNro = P008F14_A341DvoNro[0];
					n341DvoNro = P008F14_n341DvoNro[0];
					A111DvoNro = P008F14_A111DvoNro[0];
					n111DvoNro = P008F14_n111DvoNro[0];
					A182DvoNro = P008F14_A182DvoNro[0];
					n182DvoNro = P008F14_n182DvoNro[0];
					AV51TemIte = "S";
					break;
				}
				pr_default.close(12);
				if ( String.CompareOrdinal(AV51TemIte.TrimEnd(' '), "N".TrimEnd(' '))==0 )
				{
					AV52IndExe = "S";
				}
				pr_default.readNext(11);
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Makes room for a block of Inc units, or consumes ToSkip single-line skips. For example,
		/// with P_lines 60, Gx_line 50 and Inc 20, the sum 70 exceeds 60, so the current page is
		/// ended and a new one is started with its header.
		/// </summary>
		protected void H8F0( bool bFoot ,
							 int Inc )
		{
			while ( ( ToSkip > 0 ) || ( ( Gx_line + Inc > P_lines ) ) )
			{
				if ( Gx_line + Inc >= P_lines )
				{
					// Gx_page 0 means no page has been started yet, so the first call opens page 1
					// without ending a page first.
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						if ( ! bFoot )
						{
							getPrinter().GxEndPage();
						}
						// A footer call returns here without starting a new page; every call shown
						// passes false.
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					// The new page starts below the top margin, measured as M_top times
					// lineHeight. rgsr001 then draws the standard header and advances Gx_line past
					// it.
					Gx_line = (int)(Gx_line+(M_top*lineHeight));
					getPrinter().GxStartPage() ;
					GXt_char1 = "ABW191";
					new rgsr001(context ).execute( ref  GXt_char1, ref  AV11PrgDes, ref  AV12EmpNom, ref  Gx_line, ref  AV13Hora) ;
					getPrinter().GxAttris("Courier New", 12, false, false, false, false, 0, 0, 0, 192, 0, 255, 255, 255);
					// The subtitle chosen in executePrivate is repeated under the header on every
					// page and takes 33 units.
					getPrinter().GxDrawText(StringUtil.RTrim( StringUtil.Format( AV39DscSub, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 10, Gx_line+6, 709, Gx_line+24, 0+256) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+33);
					// Leaves after a single new page. ToSkip was already zeroed above, so any
					// pending skips are dropped.
					break;
				}
				else
				{
					// This branch runs only while ToSkip is positive and the block still fits;
					// each pass moves down one line.
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
				}
				ToSkip = (int)(ToSkip-1);
			}
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// exitApplication runs for both kinds of instance, but connections are closed only for a
		/// standalone instance.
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
		/// Gives every field its default value and binds the cursor result buffers. The buffer
		/// order in each inner array must match the column order that garnorex323__default returns for
		/// that cursor.
		/// </summary>
		public override void initialize( )
		{
			M_top = 0;
			M_bot = 0;
			P_lines = 0;
			ToSkip = 0;
			PrtOffset = 0;
			AV11PrgDes = "";
			AV12EmpNom = "";
			AV13Hora = "";
			AV39DscSub = "";
			AV45QtdTip = 0;
			scmdbuf = "";
			P008F2_A2TidDes = new string[] {""} ;
			P008F2_n2TidDes = new bool[] {false} ;
			P008F2_A20TidCod = new string[] {""} ;
			P008F2_n20TidCod = new bool[] {false} ;
			A2TidDes = "";
			n2TidDes = false;
			A20TidCod = "";
			n20TidCod = false;
			// Holds up to 999 type codes, filled from index 0 upward.
			AV44Vt1Tip = new string [999] ;
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				AV44Vt1Tip[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			// Receives the pieces produced by pgsp060, with up to 100 slots.
			AV41VetTex = new string [100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV41VetTex[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV40QtdTex = 0;
			AV42IndErr = "";
			Gx_msg = "";
			AV46i = 0;
			AV14IndDet = "";
			AV32IndImp = "";
			AV33IndImp = "";
			AV15IndImp = "";
			AV29DoeDat = DateTime.MinValue;
			AV16DoeDat = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			AV17IndImp = "";
			AV23DesSub = "";
			AV24UndCod = 0;
			AV19LocCod = 0;
			AV25DoeCod = "";
			AV20TpaCod = "";
			AV31IndSai = "";
			AV26QtdNro = 0;
			AV21CfgVal = "";
			AV22QtdAut = 0;
			AV50DatNul = DateTime.MinValue;
			AV55iTipo = 0;
			AV49QtdDoc = 0;
			GX_I = 0;
			// Buffer of document numbers collected for the current type. It is zeroed again at the
			// start of each type.
			AV48Vt2Nro = new int [25000] ;
			AV47TidCod = "";
			P008F3_A20TidCod = new string[] {""} ;
			P008F3_n20TidCod = new bool[] {false} ;
			P008F3_A2TidDes = new string[] {""} ;
			P008F3_n2TidDes = new bool[] {false} ;
			P008F4_A20TidCod = new string[] {""} ;
			P008F4_n20TidCod = new bool[] {false} ;
			P008F4_A87DocDatI = new DateTime[] {DateTime.MinValue} ;
			P008F4_n87DocDatI = new bool[] {false} ;
			P008F4_A68DocNro = new int[1] ;
			P008F4_n68DocNro = new bool[] {false} ;
			A87DocDatI = DateTime.MinValue;
			n87DocDatI = false;
			A68DocNro = 0;
			n68DocNro = false;
			AV54DocNro = 0;
			returnInSub = false;
			AV53TemExe = "";
			AV52IndExe = "";
			P008F5_A20TidCod = new string[] {""} ;
			P008F5_n20TidCod = new bool[] {false} ;
			P008F5_A104SacNro = new short[1] ;
			P008F5_n104SacNro = new bool[] {false} ;
			P008F5_A103AcoNro = new short[1] ;
			P008F5_n103AcoNro = new bool[] {false} ;
			P008F5_A87DocDatI = new DateTime[] {DateTime.MinValue} ;
			P008F5_n87DocDatI = new bool[] {false} ;
			P008F5_A68DocNro = new int[1] ;
			P008F5_n68DocNro = new bool[] {false} ;
			A104SacNro = 0;
			n104SacNro = false;
			A103AcoNro = 0;
			n103AcoNro = false;
			P008F6_A20TidCod = new string[] {""} ;
			P008F6_n20TidCod = new bool[] {false} ;
			P008F6_A68DocNro = new int[1] ;
			P008F6_n68DocNro = new bool[] {false} ;
			P008F6_A87DocDatI = new DateTime[] {DateTime.MinValue} ;
			P008F6_n87DocDatI = new bool[] {false} ;
			AV59IndSem = "";
			AV56IndTem = "";
			P008F7_A68DocNro = new int[1] ;
			P008F7_n68DocNro = new bool[] {false} ;
			P008F7_A109UndCod = new short[1] ;
			P008F7_n109UndCod = new bool[] {false} ;
			P008F7_A190EpiNro = new int[1] ;
			P008F7_A182DvoNro = new short[1] ;
			P008F7_n182DvoNro = new bool[] {false} ;
			P008F7_A111DvoNro = new int[1] ;
			P008F7_n111DvoNro = new bool[] {false} ;
			P008F7_A110DoeNro = new short[1] ;
			P008F7_n110DoeNro = new bool[] {false} ;
			P008F7_A189EptNro = new long[1] ;
			A109UndCod = 0;
			n109UndCod = false;
			A190EpiNro = 0;
			A182DvoNro = 0;
			n182DvoNro = false;
			A111DvoNro = 0;
			n111DvoNro = false;
			A110DoeNro = 0;
			n110DoeNro = false;
			A189EptNro = 0;
			P008F8_A20TidCod = new string[] {""} ;
			P008F8_n20TidCod = new bool[] {false} ;
			P008F8_A68DocNro = new int[1] ;
			P008F8_n68DocNro = new bool[] {false} ;
			P008F8_A87DocDatI = new DateTime[] {DateTime.MinValue} ;
			P008F8_n87DocDatI = new bool[] {false} ;
			P008F8_A74DocCodA = new string[] {""} ;
			P008F8_n74DocCodA = new bool[] {false} ;
			A74DocCodA = "";
			n74DocCodA = false;
			AV9QtdExem = 0;
			P008F9_AV9QtdExem = new short[1] ;
			cV9QtdExem = 0;
			P008F10_A20TidCod = new string[] {""} ;
			P008F10_n20TidCod = new bool[] {false} ;
			P008F10_A68DocNro = new int[1] ;
			P008F10_n68DocNro = new bool[] {false} ;
			P008F10_A87DocDatI = new DateTime[] {DateTime.MinValue} ;
			P008F10_n87DocDatI = new bool[] {false} ;
			P008F10_A74DocCodA = new string[] {""} ;
			P008F10_n74DocCodA = new bool[] {false} ;
			P008F11_AV9QtdExem = new short[1] ;
			Gx_OldLine = 0;
			AV57QtdTot = 0;
			P008F12_A68DocNro = new int[1] ;
			P008F12_n68DocNro = new bool[] {false} ;
			P008F12_A78DocDesL = new string[] {""} ;
			P008F12_n78DocDesL = new bool[] {false} ;
			A78DocDesL = "";
			n78DocDesL = false;
			AV10DocDes = "";
			P008F13_A110DoeNro = new short[1] ;
			P008F13_n110DoeNro = new bool[] {false} ;
			P008F13_A109UndCod = new short[1] ;
			P008F13_n109UndCod = new bool[] {false} ;
			P008F13_A68DocNro = new int[1] ;
			P008F13_n68DocNro = new bool[] {false} ;
			P008F13_A333DoeCod = new string[] {""} ;
			P008F13_n333DoeCod = new bool[] {false} ;
			A333DoeCod = "";
			n333DoeCod = false;
			AV51TemIte = "";
			P008F14_A68DocNro = new int[1] ;
			P008F14_n68DocNro = new bool[] {false} ;
			P008F14_A109UndCod = new short[1] ;
			P008F14_n109UndCod = new bool[] {false} ;
			P008F14_A110DoeNro = new short[1] ;
			P008F14_n110DoeNro = new bool[] {false} ;
			P008F14_A344DvoDat = new DateTime[] {DateTime.MinValue} ;
			P008F14_n344DvoDat = new bool[] {false} ;
			P008F14_A341DvoNro = new int[1] ;
			P008F14_n341DvoNro = new bool[] {false} ;
			P008F14_A111DvoNro = new int[1] ;
			P008F14_n111DvoNro = new bool[] {false} ;
			P008F14_A182DvoNro = new short[1] ;
			P008F14_n182DvoNro = new bool[] {false} ;
			A344DvoDat = DateTime.MinValue;
			n344DvoDat = false;
			A341DvoNro = 0;
			n341DvoNro = false;
			GXt_char1 = "";
			Gx_date = DateTimeUtil.Today( );
			// The outer array index is the cursor number passed to pr_default.execute: index 0
			// feeds the P008F2 buffers, index 12 feeds the P008F14 buffers. After each readNext,
			// the current row sits at index 0 of each buffer.
			pr_default = new DataStoreProvider(context, new garnorex323__default(),
				new Object[][] {
					new Object[] {
					P008F2_A2TidDes, P008F2_n2TidDes, P008F2_A20TidCod
					}
					,
					new Object[] {
					P008F3_A20TidCod, P008F3_A2TidDes, P008F3_n2TidDes
					}
					,
					new Object[] {
					P008F4_A20TidCod, P008F4_n20TidCod, P008F4_A87DocDatI, P008F4_n87DocDatI, P008F4_A68DocNro
					}
					,
					new Object[] {
					P008F5_A20TidCod, P008F5_n20TidCod, P008F5_A104SacNro, P008F5_n104SacNro, P008F5_A103AcoNro, P008F5_n103AcoNro, P008F5_A87DocDatI, P008F5_n87DocDatI, P008F5_A68DocNro
					}
					,
					new Object[] {
					P008F6_A20TidCod, P008F6_n20TidCod, P008F6_A68DocNro, P008F6_A87DocDatI, P008F6_n87DocDatI
					}
					,
					new Object[] {
					P008F7_A68DocNro, P008F7_n68DocNro, P008F7_A109UndCod, P008F7_n109UndCod, P008F7_A190EpiNro, P008F7_A182DvoNro, P008F7_n182DvoNro, P008F7_A111DvoNro, P008F7_n111DvoNro, P008F7_A110DoeNro, P008F7_n110DoeNro, P008F7_A189EptNro
					}
					,
					new Object[] {
					P008F8_A20TidCod, P008F8_n20TidCod, P008F8_A68DocNro, P008F8_A87DocDatI, P008F8_n87DocDatI, P008F8_A74DocCodA, P008F8_n74DocCodA
					}
					,
					new Object[] {
					P008F9_AV9QtdExem
					}
					,
					new Object[] {
					P008F10_A20TidCod, P008F10_n20TidCod, P008F10_A68DocNro, P008F10_A87DocDatI, P008F10_n87DocDatI, P008F10_A74DocCodA, P008F10_n74DocCodA
					}
					,
					new Object[] {
					P008F11_AV9QtdExem
					}
					,
					new Object[] {
					P008F12_A68DocNro, P008F12_A78DocDesL, P008F12_n78DocDesL
					}
					,
					new Object[] {
					P008F13_A110DoeNro, P008F13_A109UndCod, P008F13_A68DocNro, P008F13_A333DoeCod, P008F13_n333DoeCod
					}
					,
					new Object[] {
					P008F14_A68DocNro, P008F14_A109UndCod, P008F14_A110DoeNro, P008F14_A344DvoDat, P008F14_n344DvoDat, P008F14_A341DvoNro, P008F14_n341DvoNro, P008F14_A111DvoNro, P008F14_A182DvoNro
					}
				}
			);
			// Today's date is used in executePrivate, where 1000 days are added to it.
			Gx_date = DateTimeUtil.Today( );
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( );
			// Clears any error code left in the context before the report runs.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Unit code received from the caller. It is used as a cursor parameter by the EXEMP and
		/// EMPRE paths and returned through the ref argument.
		/// </summary>
		private short AV58UndCod ;
		private short AV45QtdTip ;
		private short AV24UndCod ;
		private short AV19LocCod ;
		private short AV22QtdAut ;
		private short A104SacNro ;
		private short A103AcoNro ;
		private short A109UndCod ;
		private short A182DvoNro ;
		private short A110DoeNro ;
		private short AV9QtdExem ;
		private short cV9QtdExem ;
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int AV40QtdTex ;
		private int AV46i ;
		private int AV26QtdNro ;
		private int AV55iTipo ;
		/// <summary>
		/// Number of document numbers collected for the current type. It is also the upper bound of
		/// the loop in S11159.
		/// </summary>
		private int AV49QtdDoc ;
		private int GX_I ;
		private int[] AV48Vt2Nro ;
		private int A68DocNro ;
		private int AV54DocNro ;
		private int A190EpiNro ;
		private int A111DvoNro ;
		private int Gx_OldLine ;
		/// <summary>
		/// Grand total of collected documents across all types, printed in the trailer.
		/// </summary>
		private int AV57QtdTot ;
		private int A341DvoNro ;
		private long A189EptNro ;
		private String AV37RolTip ;
		private String AV38TipExc ;
		private String AV11PrgDes ;
		private String AV12EmpNom ;
		private String AV13Hora ;
		private String AV39DscSub ;
		private String scmdbuf ;
		private String A2TidDes ;
		private String A20TidCod ;
		private String[] AV44Vt1Tip ;
		private String[] AV41VetTex ;
		private String AV42IndErr ;
		private String Gx_msg ;
		private String AV14IndDet ;
		private String AV32IndImp ;
		private String AV33IndImp ;
		private String AV15IndImp ;
		private String AV17IndImp ;
		private String AV23DesSub ;
		private String AV25DoeCod ;
		private String AV20TpaCod ;
		private String AV31IndSai ;
		private String AV21CfgVal ;
		private String AV47TidCod ;
		private String AV53TemExe ;
		private String AV52IndExe ;
		private String AV59IndSem ;
		private String AV56IndTem ;
		private String A74DocCodA ;
		private String A78DocDesL ;
		private String AV10DocDes ;
		private String A333DoeCod ;
		private String AV51TemIte ;
		private String GXt_char1 ;
		private DateTime AV8DocDatI ;
		private DateTime AV29DoeDat ;
		private DateTime AV16DoeDat ;
		private DateTime Gx_date ;
		private DateTime AV50DatNul ;
		private DateTime A87DocDatI ;
		private DateTime A344DvoDat ;
		private bool n2TidDes ;
		private bool n20TidCod ;
		private bool n87DocDatI ;
		private bool n68DocNro ;
		/// <summary>
		/// Checked after each call to S12184; when true, the run stops early through cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n104SacNro ;
		private bool n103AcoNro ;
		private bool n109UndCod ;
		private bool n182DvoNro ;
		private bool n111DvoNro ;
		private bool n110DoeNro ;
		private bool n74DocCodA ;
		private bool n78DocDesL ;
		private bool n333DoeCod ;
		private bool n344DvoDat ;
		private bool n341DvoNro ;
		private IGxDataStore dsDefault ;
		private short aP0_UndCod ;
		private String aP1_RolTipDocumento ;
		private DateTime aP2_DocDatInsercao ;
		private String aP3_TipExcecao ;
		private int aP4_Gx_line ;
		private int aP5_Gx_page ;
		private String aP6_Gx_out ;
		private IDataReader P008F2 ;
		private IDataStoreProvider pr_default ;
		private string[] P008F2_A2TidDes ;
		private bool[] P008F2_n2TidDes ;
		private string[] P008F2_A20TidCod ;
		private bool[] P008F2_n20TidCod ;
		private IDataReader P008F3 ;
		private string[] P008F3_A20TidCod ;
		private bool[] P008F3_n20TidCod ;
		private string[] P008F3_A2TidDes ;
		private bool[] P008F3_n2TidDes ;
		private IDataReader P008F4 ;
		private string[] P008F4_A20TidCod ;
		private bool[] P008F4_n20TidCod ;
		private DateTime[] P008F4_A87DocDatI ;
		private bool[] P008F4_n87DocDatI ;
		private int[] P008F4_A68DocNro ;
		private bool[] P008F4_n68DocNro ;
		private IDataReader P008F5 ;
		private string[] P008F5_A20TidCod ;
		private bool[] P008F5_n20TidCod ;
		private short[] P008F5_A104SacNro ;
		private bool[] P008F5_n104SacNro ;
		private short[] P008F5_A103AcoNro ;
		private bool[] P008F5_n103AcoNro ;
		private DateTime[] P008F5_A87DocDatI ;
		private bool[] P008F5_n87DocDatI ;
		private int[] P008F5_A68DocNro ;
		private bool[] P008F5_n68DocNro ;
		private IDataReader P008F6 ;
		private string[] P008F6_A20TidCod ;
		private bool[] P008F6_n20TidCod ;
		private int[] P008F6_A68DocNro ;
		private bool[] P008F6_n68DocNro ;
		private DateTime[] P008F6_A87DocDatI ;
		private bool[] P008F6_n87DocDatI ;
		private IDataReader P008F7 ;
		private int[] P008F7_A68DocNro ;
		private bool[] P008F7_n68DocNro ;
		private short[] P008F7_A109UndCod ;
		private bool[] P008F7_n109UndCod ;
		private int[] P008F7_A190EpiNro ;
		private short[] P008F7_A182DvoNro ;
		private bool[] P008F7_n182DvoNro ;
		private int[] P008F7_A111DvoNro ;
		private bool[] P008F7_n111DvoNro ;
		private short[] P008F7_A110DoeNro ;
		private bool[] P008F7_n110DoeNro ;
		private long[] P008F7_A189EptNro ;
		private IDataReader P008F8 ;
		private string[] P008F8_A20TidCod ;
		private bool[] P008F8_n20TidCod ;
		private int[] P008F8_A68DocNro ;
		private bool[] P008F8_n68DocNro ;
		private DateTime[] P008F8_A87DocDatI ;
		private bool[] P008F8_n87DocDatI ;
		private string[] P008F8_A74DocCodA ;
		private bool[] P008F8_n74DocCodA ;
		private IDataReader P008F9 ;
		private short[] P008F9_AV9QtdExem ;
		private IDataReader P008F10 ;
		private string[] P008F10_A20TidCod ;
		private bool[] P008F10_n20TidCod ;
		private int[] P008F10_A68DocNro ;
		private bool[] P008F10_n68DocNro ;
		private DateTime[] P008F10_A87DocDatI ;
		private bool[] P008F10_n87DocDatI ;
		private string[] P008F10_A74DocCodA ;
		private bool[] P008F10_n74DocCodA ;
		private IDataReader P008F11 ;
		private short[] P008F11_AV9QtdExem ;
		private IDataReader P008F12 ;
		private int[] P008F12_A68DocNro ;
		private bool[] P008F12_n68DocNro ;
		private string[] P008F12_A78DocDesL ;
		private bool[] P008F12_n78DocDesL ;
		private IDataReader P008F13 ;
		private short[] P008F13_A110DoeNro ;
		private bool[] P008F13_n110DoeNro ;
		private short[] P008F13_A109UndCod ;
		private bool[] P008F13_n109UndCod ;
		private int[] P008F13_A68DocNro ;
		private bool[] P008F13_n68DocNro ;
		private string[] P008F13_A333DoeCod ;
		private bool[] P008F13_n333DoeCod ;
		private IDataReader P008F14 ;
		private int[] P008F14_A68DocNro ;
		private bool[] P008F14_n68DocNro ;
		private short[] P008F14_A109UndCod ;
		private bool[] P008F14_n109UndCod ;
		private short[] P008F14_A110DoeNro ;
		private bool[] P008F14_n110DoeNro ;
		private DateTime[] P008F14_A344DvoDat ;
		private bool[] P008F14_n344DvoDat ;
		private int[] P008F14_A341DvoNro ;
		private bool[] P008F14_n341DvoNro ;
		private int[] P008F14_A111DvoNro ;
		private bool[] P008F14_n111DvoNro ;
		private short[] P008F14_A182DvoNro ;
		private bool[] P008F14_n182DvoNro ;
	}

}
