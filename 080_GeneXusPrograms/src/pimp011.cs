/*
 * Imports reader records from staged text lines into table Emt011 and prints a report of the lines
 * that fail. executePrivate gathers each staged row's sequence number through cursor 0, then reads
 * one row per number through cursor 1 and hands its five joined text columns to pimp060, which
 * returns the fields, a function code and an error flag. The code is reshaped, checked, inserted
 * when needed and updated column by column, and its complement records and a log entry are
 * rewritten. HT20 handles page breaks for every printed message, and cleanup commits.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
	/// <summary>
	/// Each instance holds the whole state of one run in fields, so a run needs initialize before
	/// executePrivate, and one instance should not run twice at once.
	/// </summary>
	public class pimp011 : GXProcedure {
		/// <summary>
		/// Standalone entry point: builds its own context and data stores and sets IsMain, so
		/// cleanup will also close the connections this instance opened.
		/// </summary>
		public pimp011( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}
		/// <summary>
		/// Nested entry point: shares the caller's context and leaves IsMain false, so cleanup
		/// commits but leaves the caller's connections open.
		/// </summary>
		public pimp011( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run: copies every ref argument into a field, resets state with initialize,
		/// runs the import, then copies the fields back. Of these values, executePrivate changes
		/// only Gx_line and Gx_page, so the caller gets back the line and page where printing
		/// stopped.
		/// </summary>
		public void execute( ref string aP0_DesPrefixo ,
                           ref string aP1_DesSufixo ,
                           ref short aP2_PosFimZero ,
                           ref string aP3_IndIgnZeros ,
                           ref string aP4_TipPosicaoArquivo ,
                           ref string aP5_CaracterSeparador ,
                           ref int aP6_Gx_line ,
                           ref int aP7_Gx_page ,
                           ref string aP8_Gx_out )
		{
			this.AV33DesPrefixo = aP0_DesPrefixo;
			this.AV34DesSufixo = aP1_DesSufixo;
			this.AV45PosFimZero = aP2_PosFimZero;
			this.AV39IndIgnZeros = aP3_IndIgnZeros;
			this.AV53TipPosicaoArquivo = aP4_TipPosicaoArquivo;
			this.AV32CaracterSeparador = aP5_CaracterSeparador;
			this.Gx_line = aP6_Gx_line;
			this.Gx_page = aP7_Gx_page;
			this.Gx_out = aP8_Gx_out;
			initialize();
			executePrivate();
			aP0_DesPrefixo=this.AV33DesPrefixo;
			aP1_DesSufixo=this.AV34DesSufixo;
			aP2_PosFimZero=this.AV45PosFimZero;
			aP3_IndIgnZeros=this.AV39IndIgnZeros;
			aP4_TipPosicaoArquivo=this.AV53TipPosicaoArquivo;
			aP5_CaracterSeparador=this.AV32CaracterSeparador;
			aP6_Gx_line=this.Gx_line;
			aP7_Gx_page=this.Gx_page;
			aP8_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Same run as execute, but the output string travels through the aP8_Gx_out field as its
		/// ref slot, and the method returns Gx_out after the run.
		/// </summary>
		public string executeUdp( ref string aP0_DesPrefixo ,
                                 ref string aP1_DesSufixo ,
                                 ref short aP2_PosFimZero ,
                                 ref string aP3_IndIgnZeros ,
                                 ref string aP4_TipPosicaoArquivo ,
                                 ref string aP5_CaracterSeparador ,
                                 ref int aP6_Gx_line ,
                                 ref int aP7_Gx_page )
		{
			execute(ref aP0_DesPrefixo, ref aP1_DesSufixo, ref aP2_PosFimZero, ref aP3_IndIgnZeros, ref aP4_TipPosicaoArquivo, ref aP5_CaracterSeparador, ref aP6_Gx_line, ref aP7_Gx_page, ref aP8_Gx_out);
			return Gx_out ;
		}

		/// <summary>
		/// Queued run: a fresh instance with its own context gets the arguments and the caller's
		/// submit settings and is initialized here. It then runs on a thread-pool thread with the
		/// current culture carried over. The method returns at once.
		/// </summary>
		public void executeSubmit( ref string aP0_DesPrefixo ,
                                 ref string aP1_DesSufixo ,
                                 ref short aP2_PosFimZero ,
                                 ref string aP3_IndIgnZeros ,
                                 ref string aP4_TipPosicaoArquivo ,
                                 ref string aP5_CaracterSeparador ,
                                 ref int aP6_Gx_line ,
                                 ref int aP7_Gx_page ,
                                 ref string aP8_Gx_out )
		{
			pimp011 objpimp011;
			objpimp011 = new pimp011();
			objpimp011.AV33DesPrefixo = aP0_DesPrefixo;
			objpimp011.AV34DesSufixo = aP1_DesSufixo;
			objpimp011.AV45PosFimZero = aP2_PosFimZero;
			objpimp011.AV39IndIgnZeros = aP3_IndIgnZeros;
			objpimp011.AV53TipPosicaoArquivo = aP4_TipPosicaoArquivo;
			objpimp011.AV32CaracterSeparador = aP5_CaracterSeparador;
			objpimp011.Gx_line = aP6_Gx_line;
			objpimp011.Gx_page = aP7_Gx_page;
			objpimp011.Gx_out = aP8_Gx_out;
			// The submit configuration must be copied before initialize, because initialize builds
			// the data store provider from this context.
			objpimp011.context.SetSubmitInitialConfig(context);
			objpimp011.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),(Object)objpimp011);
			// The write-back reads this instance's fields, not those of the queued instance, whose
			// run may still be going on.
			aP0_DesPrefixo=this.AV33DesPrefixo;
			aP1_DesSufixo=this.AV34DesSufixo;
			aP2_PosFimZero=this.AV45PosFimZero;
			aP3_IndIgnZeros=this.AV39IndIgnZeros;
			aP4_TipPosicaoArquivo=this.AV53TipPosicaoArquivo;
			aP5_CaracterSeparador=this.AV32CaracterSeparador;
			aP6_Gx_line=this.Gx_line;
			aP7_Gx_page=this.Gx_page;
			aP8_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Runs a submitted instance. The exception is written to the event log and not rethrown,
		/// since an exception left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pimp011)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Runs the whole import on the current instance; initialize must have run first, since
		/// every buffer and the cursor provider come from it.
		/// </summary>
		void executePrivate( )
		{
			// Defaults before the printer is known: 6 bottom margin lines leave 66 - 6 = 60
			// printable lines. The printer values read inside the try replace them.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(66-M_bot);
			/* Output device settings */
			try
			{
				// The report handler has to be set before the first getPrinter call, which
				// supplies page length, line height and margins.
				setContextReportHandler();
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				// Fills AV78UsuCod, which is later written into each log entry.
				new pmip046(context ).execute( ref  AV78UsuCod) ;
				GXt_char1 = "IMH124";
				// Fills the program description, company name and time shown in the page header.
				// HT20 passes the same code string to rgsr009 when it draws each header.
				new pgsp005(context ).execute( ref  GXt_char1, ref  AV46PrgDesLonga, ref  AV35EmpNomFant, ref  AV36Hora) ;
				// First pass: only the sequence number of every row from cursor 0 is kept, and
				// cursor 0 is closed before any per-line cursor or write is opened.
				AV69SdtRolLinhas.Clear();
				/* Using cursor P00T22 */
				pr_default.execute(0);
				// The provider reports status 101 once no row is left, so the loop reads until the
				// cursor is exhausted. An empty cursor leaves the collection empty, and then only
				// the summary is printed.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A185RetCodEtiq = P00T22_A185RetCodEtiq[0];
					A859RetDes1Con = P00T22_A859RetDes1Con[0];
					A184RegNroSeq = P00T22_A184RegNroSeq[0];
					AV68SdtItemLinhas = new SdtSdtTrabalhoComEntidadesSimples(context);
					AV68SdtItemLinhas.gxTpr_Numero = A184RegNroSeq;
					AV69SdtRolLinhas.Add(AV68SdtItemLinhas, 0);
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// Counts lines that reach the update step. It feeds the summary line.
				AV47QtdLido = 0;
				/* Start For Each Line */
				AV85GXV1 = 1;
				while ( AV85GXV1 <= AV69SdtRolLinhas.Count )
				{
					AV68SdtItemLinhas = ((SdtSdtTrabalhoComEntidadesSimples)AV69SdtRolLinhas.Item(AV85GXV1));
					AV71RegNroSeq = AV68SdtItemLinhas.gxTpr_Numero;
					/* Using cursor P00T23 */
					pr_default.execute(1, new Object[] {AV71RegNroSeq});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A185RetCodEtiq = P00T23_A185RetCodEtiq[0];
						A184RegNroSeq = P00T23_A184RegNroSeq[0];
						A863RetDes5Con = P00T23_A863RetDes5Con[0];
						A862RetDes4Con = P00T23_A862RetDes4Con[0];
						A861RetDes3Con = P00T23_A861RetDes3Con[0];
						A860RetDes2Con = P00T23_A860RetDes2Con[0];
						A859RetDes1Con = P00T23_A859RetDes1Con[0];
						// The error flag is "N" or "S", and every later step checks it. It is
						// reset for each line so an earlier failure does not carry over.
						AV51TemErro = "N";
						// Only two layouts are handled: the fixed-position layout is always
						// rejected with a message. For any other value neither branch runs, the
						// flag stays "N" and the fields keep what they held before.
						if ( StringUtil.StrCmp(AV53TipPosicaoArquivo, "POSICAOFIXA") == 0 )
						{
							AV51TemErro = "S";
							Gx_msg = "Layout com posições fixas está descontinuado";
						}
						else if ( StringUtil.StrCmp(AV53TipPosicaoArquivo, "CHRSEPARADOR") == 0 )
						{
							// The five text columns are joined with no separator of their own, so
							// one logical line may span them. The result is split by pimp060 using
							// the caller's separator.
							AV63ValLinha = A859RetDes1Con + A860RetDes2Con + A861RetDes3Con + A862RetDes4Con + A863RetDes5Con;
							new pimp060(context ).execute( AV63ValLinha, AV32CaracterSeparador, out  AV51TemErro, out  Gx_msg, out  AV52TipFuncao, out  AV8AluCod, out  AV23AluNom, out  AV11AluDatNasc, out  AV29AluSexo, out  AV10AluDatCada, out  AV16AluDesEnde, out  AV14AluDesBair, out  AV15AluDesCida, out  AV25AluNroCEP, out  AV17AluDesUF, out  AV20AluFonRes, out  AV22AluLocTrab, out  AV21AluFonTrab, out  AV26AluNroRama, out  AV13AluDatVali, out  AV27AluObs, out  AV54TipUsuar, out  AV31AluVerCart, out  AV18AluDigVer, out  AV30AluTurma, out  AV19AluEndElet, out  AV57UsbNomPais, out  AV58UsbNroCelular, out  AV55UndCod, out  AV60UsbNroIdentidadeDocumento, out  AV56UsbDscOrgaoExpedidor, out  AV59UsbNroCPF, out  AV61UsbNroPIS, out  AV42LtrNro, out  AV50SltNro, out  AV65SenhaInformadaCripto, out  AV66CodigoMatriculaCarteirinha, out  AV72UsbDscComplementoEndereco, out  AV77UsbNomPai, out  AV76UsbNomMae, out  AV75UsbNomConjuge, out  AV74UsbNomCivil, out  AV73UsbDscEmailAlternativo, out  AV48QtdTextos) ;
						}
						// The code is reshaped in a fixed order: prefix, suffix, zero padding,
						// then zero stripping. With prefix "A", code " 12 " and suffix "X", the
						// code becomes "A12" and then "A12X". A blank prefix or suffix is skipped.
						if ( StringUtil.StrCmp(AV51TemErro, "N") == 0 )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33DesPrefixo)) )
							{
								AV8AluCod = StringUtil.Trim( AV33DesPrefixo) + StringUtil.Trim( AV8AluCod);
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34DesSufixo)) )
							{
								AV8AluCod = StringUtil.Trim( AV8AluCod) + StringUtil.Trim( AV34DesSufixo);
							}
							// A target length of 0 or less turns padding off. Codes already at or
							// above the target length are left alone.
							if ( AV45PosFimZero > 0 )
							{
								if ( StringUtil.Len( AV8AluCod) < AV45PosFimZero )
								{
									// Zeros are appended on the right, then the result is cut to
									// the target length. Code "123" with target 6 becomes
									// "123000". At most 14 zeros can be added.
									AV8AluCod = StringUtil.Substring( StringUtil.Concat( AV8AluCod, "00000000000000", ""), 1, AV45PosFimZero);
								}
							}
							// With "S" the code is read as a number and written back without
							// leading zeros. For "000123", Val gives 123 and Str gives "123" after
							// trimming. This runs after padding, so "123000" stays "123000".
							if ( StringUtil.StrCmp(AV39IndIgnZeros, "S") == 0 )
							{
								AV9AluCodNumerico = (long)(NumberUtil.Val( AV8AluCod, "."));
								AV8AluCod = StringUtil.Trim( StringUtil.Str( AV9AluCodNumerico, 14, 0));
							}
							// garnorex016 receives the name and 35 and returns its result into
							// AV24AluNomSemA through GXt_char1. That value is later stored cut to
							// 35 characters.
							GXt_char1 = AV24AluNomSemA;
							new garnorex016(context ).execute( AV23AluNom, 35, out  GXt_char1) ;
							AV24AluNomSemA = GXt_char1;
						}
						if ( StringUtil.StrCmp(AV51TemErro, "N") == 0 )
						{
							// Required-field checks apply only to function "I". They run in order,
							// and only the first failed check sets the message; each message ends
							// with the code.
							if ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 )
							{
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8AluCod)) )
								{
									AV51TemErro = "S";
									Gx_msg = "O campo código é obrigatório. Código: " + AV8AluCod;
								}
								else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23AluNom)) )
								{
									AV51TemErro = "S";
									Gx_msg = "O campo nome é obrigatório. Código: " + AV8AluCod;
								}
								else if ( DateTime.MinValue == AV13AluDatVali )
								{
									AV51TemErro = "S";
									Gx_msg = "Campo data de validade não informado ou não é válido. Código: " + AV8AluCod;
								}
								else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV54TipUsuar)) )
								{
									AV51TemErro = "S";
									Gx_msg = "O campo tipo de leitor é obrigatório. Código: " + AV8AluCod;
								}
								else
								{
									// The reader type is checked by validatipoleitor, which sets
									// the error flag and message itself. The code is appended only
									// when the flag comes back "S".
									new validatipoleitor(context ).execute( AV54TipUsuar, out  AV51TemErro, out  Gx_msg) ;
									if ( StringUtil.StrCmp(AV51TemErro, "S") == 0 )
									{
										Gx_msg = StringUtil.Trim( Gx_msg) + ". Código: " + AV8AluCod;
									}
								}
							}
						}
						if ( StringUtil.StrCmp(AV51TemErro, "N") == 0 )
						{
							// Function "I" must not collide with an existing reader: garnorex368
							// checks the code, the name computed above and the CPF, and "N" in
							// AV40IndOk turns its message into the line error.
							if ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 )
							{
								if ( StringUtil.StrCmp(AV51TemErro, "N") == 0 )
								{
									new garnorex368(context ).execute( AV8AluCod, AV24AluNomSemA, AV59UsbNroCPF, out  AV40IndOk, out  AV43MsgDuplicidade) ;
									if ( StringUtil.StrCmp(AV40IndOk, "N") == 0 )
									{
										AV51TemErro = "S";
										Gx_msg = StringUtil.Trim( AV43MsgDuplicidade) + "(" + StringUtil.Trim( AV8AluCod) + ")";
									}
								}
								// The insert through cursor 2 writes only the code and the sex.
								// All other columns are filled by the update step below, which
								// finds the new row by code.
								if ( StringUtil.StrCmp(AV51TemErro, "N") == 0 )
								{
									/*
										INSERT RECORD ON TABLE Emt011

									*/
									A52UsbCod = AV8AluCod;
									A1005UsbIndSexo = AV29AluSexo;
									pr_default.execute(2, new Object[] {A52UsbCod, A1005UsbIndSexo});
									pr_default.close(2);
									dsDefault.SmartCacheProvider.SetUpdated("Emt011") ;
									// Status 1 from the insert sets context.Gx_err and the
									// no-update message, but the error flag is left unchanged. The
									// line still goes on to the update step and is counted.
									if ( (pr_default.getStatus(2) == 1) )
									{
										context.Gx_err = 1;
										Gx_emsg = (String)((context.GetMessage( "GXM_noupdate", "")));
									}
									else
									{
										context.Gx_err = 0;
										Gx_emsg = "";
									}
								}
							}
						}
						if ( StringUtil.StrCmp(AV51TemErro, "N") == 0 )
						{
							// For any function other than "I", a missing reader is created first.
							// Cursor 3 stops at the first row with the code, and only when none is
							// found does cursor 4 insert code and sex.
							if ( StringUtil.StrCmp(AV52TipFuncao, "I") != 0 )
							{
								/*
									INSERT RECORD ON TABLE Emt011

								*/
								AV38IndExiste = "N";
								/* Using cursor P00T25 */
								pr_default.execute(3, new Object[] {AV8AluCod});
								while ( (pr_default.getStatus(3) != 101) )
								{
									A52UsbCod = P00T25_A52UsbCod[0];
									A1005UsbIndSexo = P00T25_A1005UsbIndSexo[0];
									AV38IndExiste = "S";
									/* Exit For each command. Update data (if necessary), close cursors & exit. */
									if (true) break;
								}
								pr_default.close(3);
								if ( StringUtil.StrCmp(AV38IndExiste, "N") == 0 )
								{
									A52UsbCod = AV8AluCod;
									A1005UsbIndSexo = AV29AluSexo;
									pr_default.execute(4, new Object[] {A52UsbCod, A1005UsbIndSexo});
									pr_default.close(4);
									dsDefault.SmartCacheProvider.SetUpdated("Emt011") ;
									if ( (pr_default.getStatus(4) == 1) )
									{
										context.Gx_err = 1;
										Gx_emsg = (String)((context.GetMessage( "GXM_noupdate", "")));
									}
									else
									{
										context.Gx_err = 0;
										Gx_emsg = "";
									}
								}
							}
						}
						// Cursor 5 loads the existing row by code and cursor 6 writes it back. The
						// break after the write means at most one row is updated per line. If no
						// row is found, nothing is updated, but the complement and log steps below
						// still run.
						if ( StringUtil.StrCmp(AV51TemErro, "N") == 0 )
						{
							/*
								UPDATE RECORD ON TABLE Emt011

							*/
							/* Using cursor P00T27 */
							pr_default.execute(5, new Object[] {AV8AluCod});
							while ( (pr_default.getStatus(5) != 101) )
							{
								A52UsbCod = P00T27_A52UsbCod[0];
								A1004UsbIndAtiv = P00T27_A1004UsbIndAtiv[0];
								A888UsbNom = P00T27_A888UsbNom[0];
								A56UsbNomSemA = P00T27_A56UsbNomSemA[0];
								A992UsbDatNasc = P00T27_A992UsbDatNasc[0];
								A1005UsbIndSexo = P00T27_A1005UsbIndSexo[0];
								A991UsbDatCada = P00T27_A991UsbDatCada[0];
								A997UsbDesEnde = P00T27_A997UsbDesEnde[0];
								A1006UsbNomBair = P00T27_A1006UsbNomBair[0];
								A1007UsbNomCida = P00T27_A1007UsbNomCida[0];
								A1011UsbNroCep = P00T27_A1011UsbNroCep[0];
								A1001UsbDesUF = P00T27_A1001UsbDesUF[0];
								A1013UsbNroFone = P00T27_A1013UsbNroFone[0];
								A998UsbDesLoca = P00T27_A998UsbDesLoca[0];
								A1014UsbNroFonT = P00T27_A1014UsbNroFonT[0];
								A1017UsbNroRama = P00T27_A1017UsbNroRama[0];
								A996UsbDatVali = P00T27_A996UsbDatVali[0];
								A999UsbDesObse = P00T27_A999UsbDesObse[0];
								A51TiuCod = P00T27_A51TiuCod[0];
								A1021UsbVerCart = P00T27_A1021UsbVerCart[0];
								A1012UsbNroDigV = P00T27_A1012UsbNroDigV[0];
								A1019UsbTurma = P00T27_A1019UsbTurma[0];
								A1003UsbEndElet = P00T27_A1003UsbEndElet[0];
								A1009UsbNomPais = P00T27_A1009UsbNomPais[0];
								A1010UsbNroCelu = P00T27_A1010UsbNroCelu[0];
								A53SetCod = P00T27_A53SetCod[0];
								n53SetCod = P00T27_n53SetCod[0];
								A1015UsbNroIden = P00T27_A1015UsbNroIden[0];
								A1002UsbDscOrga = P00T27_A1002UsbDscOrga[0];
								A58UsbNroCPF = P00T27_A58UsbNroCPF[0];
								A1016UsbNroPIS = P00T27_A1016UsbNroPIS[0];
								A54LtrNro = P00T27_A54LtrNro[0];
								n54LtrNro = P00T27_n54LtrNro[0];
								A55SltNro = P00T27_A55SltNro[0];
								n55SltNro = P00T27_n55SltNro[0];
								A1094UsbDscComp = P00T27_A1094UsbDscComp[0];
								n1094UsbDscComp = P00T27_n1094UsbDscComp[0];
								A1095UsbNomPai = P00T27_A1095UsbNomPai[0];
								n1095UsbNomPai = P00T27_n1095UsbNomPai[0];
								A1096UsbNomMae = P00T27_A1096UsbNomMae[0];
								n1096UsbNomMae = P00T27_n1096UsbNomMae[0];
								A1097UsbNomConj = P00T27_A1097UsbNomConj[0];
								n1097UsbNomConj = P00T27_n1097UsbNomConj[0];
								A995UsbDatUltI = P00T27_A995UsbDatUltI[0];
								A990UsbDatAtua = P00T27_A990UsbDatAtua[0];
								A994UsbDatSusp = P00T27_A994UsbDatSusp[0];
								// Function "D" marks the reader inactive. Every other function,
								// "I" and "A" included, marks it active again.
								if ( StringUtil.StrCmp(AV52TipFuncao, "D") == 0 )
								{
									A1004UsbIndAtiv = "N";
								}
								else
								{
									A1004UsbIndAtiv = "S";
								}
								// Each column below follows one rule: for "A" and "I" the file
								// value replaces the stored one even when blank, zero or an empty
								// date. For other functions only a non-blank, non-zero or
								// non-empty-date value replaces it. With function "D" and an empty
								// name, the stored name is kept.
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									// Text columns are cut to fixed widths before storing: 80 here
									// and 35 for the derived name, and 45, 25, 60 or 20 further
									// down.
									A888UsbNom = StringUtil.Substring( AV23AluNom, 1, 80);
									A56UsbNomSemA = StringUtil.Substring( AV24AluNomSemA, 1, 35);
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23AluNom)) )
								{
									A888UsbNom = StringUtil.Substring( AV23AluNom, 1, 80);
									A56UsbNomSemA = StringUtil.Substring( AV24AluNomSemA, 1, 35);
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A992UsbDatNasc = AV11AluDatNasc;
								}
								else if ( ! ( DateTime.MinValue == AV11AluDatNasc ) )
								{
									A992UsbDatNasc = AV11AluDatNasc;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1005UsbIndSexo = AV29AluSexo;
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29AluSexo)) )
								{
									A1005UsbIndSexo = AV29AluSexo;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A991UsbDatCada = AV10AluDatCada;
								}
								else if ( ! ( DateTime.MinValue == AV10AluDatCada ) )
								{
									A991UsbDatCada = AV10AluDatCada;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A997UsbDesEnde = StringUtil.Substring( AV16AluDesEnde, 1, 45);
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AluDesEnde)) )
								{
									A997UsbDesEnde = StringUtil.Substring( AV16AluDesEnde, 1, 45);
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1006UsbNomBair = StringUtil.Substring( AV14AluDesBair, 1, 25);
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14AluDesBair)) )
								{
									A1006UsbNomBair = StringUtil.Substring( AV14AluDesBair, 1, 25);
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1007UsbNomCida = StringUtil.Substring( AV15AluDesCida, 1, 25);
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15AluDesCida)) )
								{
									A1007UsbNomCida = StringUtil.Substring( AV15AluDesCida, 1, 25);
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1011UsbNroCep = AV25AluNroCEP;
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25AluNroCEP)) )
								{
									A1011UsbNroCep = AV25AluNroCEP;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1001UsbDesUF = AV17AluDesUF;
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17AluDesUF)) )
								{
									A1001UsbDesUF = AV17AluDesUF;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1013UsbNroFone = AV20AluFonRes;
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20AluFonRes)) )
								{
									A1013UsbNroFone = AV20AluFonRes;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A998UsbDesLoca = AV22AluLocTrab;
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22AluLocTrab)) )
								{
									A998UsbDesLoca = AV22AluLocTrab;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1014UsbNroFonT = AV21AluFonTrab;
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21AluFonTrab)) )
								{
									A1014UsbNroFonT = AV21AluFonTrab;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1017UsbNroRama = AV26AluNroRama;
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26AluNroRama)) )
								{
									A1017UsbNroRama = AV26AluNroRama;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A996UsbDatVali = AV13AluDatVali;
								}
								else if ( ! ( DateTime.MinValue == AV13AluDatVali ) )
								{
									A996UsbDatVali = AV13AluDatVali;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A999UsbDesObse = StringUtil.Substring( AV27AluObs, 1, 60);
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27AluObs)) )
								{
									A999UsbDesObse = StringUtil.Substring( AV27AluObs, 1, 60);
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A51TiuCod = AV54TipUsuar;
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV54TipUsuar)) )
								{
									A51TiuCod = AV54TipUsuar;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1021UsbVerCart = AV31AluVerCart;
								}
								else if ( ! ( 0 == AV31AluVerCart ) )
								{
									A1021UsbVerCart = AV31AluVerCart;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1012UsbNroDigV = AV18AluDigVer;
								}
								else if ( ! ( 0 == AV18AluDigVer ) )
								{
									A1012UsbNroDigV = AV18AluDigVer;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1019UsbTurma = StringUtil.Substring( AV30AluTurma, 1, 20);
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30AluTurma)) )
								{
									A1019UsbTurma = StringUtil.Substring( AV30AluTurma, 1, 20);
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1003UsbEndElet = AV19AluEndElet;
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19AluEndElet)) )
								{
									A1003UsbEndElet = AV19AluEndElet;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1009UsbNomPais = StringUtil.Substring( AV57UsbNomPais, 1, 25);
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV57UsbNomPais)) )
								{
									A1009UsbNomPais = StringUtil.Substring( AV57UsbNomPais, 1, 25);
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1010UsbNroCelu = AV58UsbNroCelular;
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58UsbNroCelular)) )
								{
									A1010UsbNroCelu = AV58UsbNroCelular;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									// Setting a value also clears its null indicator. Cursor 6
									// receives each indicator just before the value it governs.
									A53SetCod = AV55UndCod;
									n53SetCod = false;
								}
								else if ( ! ( 0 == AV55UndCod ) )
								{
									A53SetCod = AV55UndCod;
									n53SetCod = false;
								}
								// A unit of 0, whether kept from the row or taken from the file
								// under "A" or "I", is replaced by 1. The stored unit is therefore
								// never 0 after an update.
								if ( 0 == A53SetCod )
								{
									A53SetCod = 1;
									n53SetCod = false;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1015UsbNroIden = AV60UsbNroIdentidadeDocumento;
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60UsbNroIdentidadeDocumento)) )
								{
									A1015UsbNroIden = AV60UsbNroIdentidadeDocumento;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1002UsbDscOrga = AV56UsbDscOrgaoExpedidor;
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV56UsbDscOrgaoExpedidor)) )
								{
									A1002UsbDscOrga = AV56UsbDscOrgaoExpedidor;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A58UsbNroCPF = AV59UsbNroCPF;
								}
								else if ( ! ( 0 == AV59UsbNroCPF ) )
								{
									A58UsbNroCPF = AV59UsbNroCPF;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1016UsbNroPIS = AV61UsbNroPIS;
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV61UsbNroPIS)) )
								{
									A1016UsbNroPIS = AV61UsbNroPIS;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A54LtrNro = AV42LtrNro;
									n54LtrNro = false;
								}
								else if ( ! ( 0 == AV42LtrNro ) )
								{
									A54LtrNro = AV42LtrNro;
									n54LtrNro = false;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A55SltNro = AV50SltNro;
									n55SltNro = false;
								}
								else if ( ! ( 0 == AV50SltNro ) )
								{
									A55SltNro = AV50SltNro;
									n55SltNro = false;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1094UsbDscComp = StringUtil.Substring( AV72UsbDscComplementoEndereco, 1, 20);
									n1094UsbDscComp = false;
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72UsbDscComplementoEndereco)) )
								{
									A1094UsbDscComp = StringUtil.Substring( AV72UsbDscComplementoEndereco, 1, 20);
									n1094UsbDscComp = false;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1095UsbNomPai = StringUtil.Substring( AV77UsbNomPai, 1, 45);
									n1095UsbNomPai = false;
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV77UsbNomPai)) )
								{
									A1095UsbNomPai = StringUtil.Substring( AV77UsbNomPai, 1, 45);
									n1095UsbNomPai = false;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1096UsbNomMae = StringUtil.Substring( AV76UsbNomMae, 1, 45);
									n1096UsbNomMae = false;
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV76UsbNomMae)) )
								{
									A1096UsbNomMae = StringUtil.Substring( AV76UsbNomMae, 1, 45);
									n1096UsbNomMae = false;
								}
								if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
								{
									A1097UsbNomConj = StringUtil.Substring( AV75UsbNomConjuge, 1, 45);
									n1097UsbNomConj = false;
								}
								else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV75UsbNomConjuge)) )
								{
									A1097UsbNomConj = StringUtil.Substring( AV75UsbNomConjuge, 1, 45);
									n1097UsbNomConj = false;
								}
								// AV12AluDatUltI is set only in initialize, so the stored date is
								// overwritten only if that field holds something other than
								// DateTime.MinValue.
								if ( ! ( DateTime.MinValue == AV12AluDatUltI ) )
								{
									A995UsbDatUltI = AV12AluDatUltI;
								}
								// The update date is today's date taken in initialize, and the
								// suspension date is always cleared.
								A990UsbDatAtua = Gx_date;
								A994UsbDatSusp = DateTime.MinValue;
								// The parameter order matters: every updatable column comes first
								// and the code comes last as the row key. The arrays given to
								// cursor 5 in initialize must keep their order too.
								pr_default.execute(6, new Object[] {A1004UsbIndAtiv, A888UsbNom, A56UsbNomSemA, A992UsbDatNasc, A1005UsbIndSexo, A991UsbDatCada, A997UsbDesEnde, A1006UsbNomBair, A1007UsbNomCida, A1011UsbNroCep, A1001UsbDesUF, A1013UsbNroFone, A998UsbDesLoca, A1014UsbNroFonT, A1017UsbNroRama, A996UsbDatVali, A999UsbDesObse, A51TiuCod, A1021UsbVerCart, A1012UsbNroDigV, A1019UsbTurma, A1003UsbEndElet, A1009UsbNomPais, A1010UsbNroCelu, n53SetCod, A53SetCod, A1015UsbNroIden, A1002UsbDscOrga, A58UsbNroCPF, A1016UsbNroPIS, n54LtrNro, A54LtrNro, n55SltNro, A55SltNro, n1094UsbDscComp, A1094UsbDscComp, n1095UsbNomPai, A1095UsbNomPai, n1096UsbNomMae, A1096UsbNomMae, n1097UsbNomConj, A1097UsbNomConj, A995UsbDatUltI, A990UsbDatAtua, A994UsbDatSusp, A52UsbCod});
								pr_default.close(6);
								// After each write to Emt011, the data store's smart cache is told
								// that the table changed.
								dsDefault.SmartCacheProvider.SetUpdated("Emt011") ;
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							pr_default.close(5);
							// For "A" and "I", each complement type (2, 9, 14, 13) is first
							// deleted and then written again only when the file gives a non-blank
							// value. A blank value therefore removes the stored complement.
							if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
							{
								new eliminacomplementoleitor(context ).execute( AV8AluCod,  2) ;
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV65SenhaInformadaCripto)) )
								{
									new gravacomplementoparaleitor(context ).execute( AV8AluCod, "SENHA", AV65SenhaInformadaCripto) ;
								}
							}
							if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
							{
								new eliminacomplementoleitor(context ).execute( AV8AluCod,  9) ;
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV66CodigoMatriculaCarteirinha)) )
								{
									new gravacomplementoparaleitor(context ).execute( AV8AluCod, "CRACHA", AV66CodigoMatriculaCarteirinha) ;
								}
							}
							if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
							{
								new eliminacomplementoleitor(context ).execute( AV8AluCod,  14) ;
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV74UsbNomCivil)) )
								{
									new gravacomplementoparaleitor(context ).execute( AV8AluCod, "NOME", AV74UsbNomCivil) ;
								}
							}
							if ( ( StringUtil.StrCmp(AV52TipFuncao, "A") == 0 ) || ( StringUtil.StrCmp(AV52TipFuncao, "I") == 0 ) )
							{
								new eliminacomplementoleitor(context ).execute( AV8AluCod,  13) ;
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV73UsbDscEmailAlternativo)) )
								{
									new gravacomplementoparaleitor(context ).execute( AV8AluCod, "E-MAIL", AV73UsbDscEmailAlternativo) ;
								}
							}
							// One log entry is written for each line that passes, with the
							// function code in its text and the user from pmip046.
							new gravalog(context ).execute( "M", AV8AluCod, 0, AV78UsuCod, "UPD", "Importou dados cadastrais via arquivo texto. Tipo função: "+AV52TipFuncao) ;
							AV47QtdLido = (int)(AV47QtdLido+1);
							// The running count is formatted to width 5, so counts up to 99999
							// fit.
							Gx_msg = "Registro: " + StringUtil.Str( (decimal)(AV47QtdLido), 5, 0);
						}
						else
						{
							// Failed lines are the only ones printed. HT20 reserves 20 units
							// first, so the text drawn from Gx_line+1 to Gx_line+18 never crosses
							// a page end.
							HT20( false, 20) ;
							getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( Gx_msg, "")), 43, Gx_line+1, 554, Gx_line+18, 256, 0, 0, 0);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+20);
						}
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(1);
					AV85GXV1 = (int)(AV85GXV1+1);
				}
				// The summary uses the same count. It needs 40 units: a rule at +14 and the text
				// at +19 to +36.
				Gx_msg = "Foram importados " + StringUtil.Trim( StringUtil.Str( (decimal)(AV47QtdLido), 5, 0)) + " registros";
				HT20( false, 40) ;
				getPrinter().GxDrawLine(43, Gx_line+14, 553, Gx_line+14, 1, 0, 0, 0, 0);
				getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( Gx_msg, "")), 43, Gx_line+19, 554, Gx_line+36, 256, 0, 0, 0);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+40);
				// An increment of 0 breaks the page only if the line already passed the printable
				// length. Otherwise it just records the page number with the printer.
				HT20( false, 0) ;
			}
			catch ( GeneXus.Printer.ProcessInterruptedException )
			{
			}
			finally
			{
			}
			// cleanup runs after a normal end and after a printing interruption caught above. Any
			// other exception leaves this method before it.
			cleanup();
		}

		/// <summary>
		/// Reserves Inc units of vertical space, starting a new page with a header when they do not
		/// fit. With P_lines 60, Gx_line 45 and Inc 20, 65 exceeds 60, so the page is closed and a
		/// new one is started.
		/// </summary>
		protected void HT20( bool bFoot ,
                           int Inc )
		{
			// Pending ToSkip lines are used up one unit per loop pass until the block fits.
			// Reaching the page end instead ends the loop through the break below.
			while ( ( ToSkip > 0 ) || ( ( Gx_line + Inc ) > P_lines ) )
			{
				if ( ( Gx_line + Inc ) >= P_lines )
				{
					// A page is closed only if one was started. Page 0 means nothing has been
					// printed yet. With bFoot true, the method returns right after closing and
					// does not open a new page.
					if ( Gx_page > 0 )
					{
						Gx_line = (int)(P_lines);
						getPrinter().GxEndPage();
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					// A new page starts below the top margin, expressed as M_top lines of
					// lineHeight units.
					Gx_line = (int)(this.Gx_line+(M_top*lineHeight));
					getPrinter().GxStartPage();
					GXt_char1 = "IMH124";
					// The header routine gets Gx_line and Gx_page by reference and may move the
					// line down. The "Mensagens" title and its rule are drawn relative to the line
					// it returns.
					new rgsr009(context ).execute( ref  GXt_char1, ref  AV46PrgDesLonga, ref  AV35EmpNomFant, ref  Gx_line, ref  Gx_page, ref  AV36Hora) ;
					getPrinter().GxAttris("Microsoft Sans Serif", 8, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("Mensagens", 43, Gx_line+8, 111, Gx_line+22, 256, 0, 0, 0);
					getPrinter().GxDrawLine(43, Gx_line+26, 553, Gx_line+26, 1, 0, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+31);
					break;
				}
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
			}
			// The printer is told the current page number on every call, whether or not a page
			// break happened.
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Commits all pending writes of the run under this program's name. The connections are
		/// closed only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pimp011",pr_default);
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
		/// Resets every field to its empty value so an instance starts each run clean, and builds
		/// the cursor provider. It must run before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV78UsuCod = "";
			AV46PrgDesLonga = "";
			AV35EmpNomFant = "";
			AV36Hora = "";
			// Holds one entry per staged row, and each entry carries only its sequence number.
			AV69SdtRolLinhas = new GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples>( context, "SdtTrabalhoComEntidadesSimples", "Multiacervo");
			scmdbuf = "";
			P00T22_A185RetCodEtiq = new String[] {""} ;
			P00T22_A859RetDes1Con = new String[] {""} ;
			P00T22_A184RegNroSeq = new int[1] ;
			A185RetCodEtiq = "";
			A859RetDes1Con = "";
			AV68SdtItemLinhas = new SdtSdtTrabalhoComEntidadesSimples(context);
			P00T23_A185RetCodEtiq = new String[] {""} ;
			P00T23_A184RegNroSeq = new int[1] ;
			P00T23_A863RetDes5Con = new String[] {""} ;
			P00T23_A862RetDes4Con = new String[] {""} ;
			P00T23_A861RetDes3Con = new String[] {""} ;
			P00T23_A860RetDes2Con = new String[] {""} ;
			P00T23_A859RetDes1Con = new String[] {""} ;
			A863RetDes5Con = "";
			A862RetDes4Con = "";
			A861RetDes3Con = "";
			A860RetDes2Con = "";
			AV51TemErro = "";
			Gx_msg = "";
			AV63ValLinha = "";
			AV52TipFuncao = "";
			AV8AluCod = "";
			AV23AluNom = "";
			AV11AluDatNasc = DateTime.MinValue;
			AV29AluSexo = "";
			AV10AluDatCada = DateTime.MinValue;
			AV16AluDesEnde = "";
			AV14AluDesBair = "";
			AV15AluDesCida = "";
			AV25AluNroCEP = "";
			AV17AluDesUF = "";
			AV20AluFonRes = "";
			AV22AluLocTrab = "";
			AV21AluFonTrab = "";
			AV26AluNroRama = "";
			AV13AluDatVali = DateTime.MinValue;
			AV27AluObs = "";
			AV54TipUsuar = "";
			AV30AluTurma = "";
			AV19AluEndElet = "";
			AV57UsbNomPais = "";
			AV58UsbNroCelular = "";
			AV60UsbNroIdentidadeDocumento = "";
			AV56UsbDscOrgaoExpedidor = "";
			AV61UsbNroPIS = "";
			AV65SenhaInformadaCripto = "";
			AV66CodigoMatriculaCarteirinha = "";
			AV72UsbDscComplementoEndereco = "";
			AV77UsbNomPai = "";
			AV76UsbNomMae = "";
			AV75UsbNomConjuge = "";
			AV74UsbNomCivil = "";
			AV73UsbDscEmailAlternativo = "";
			AV24AluNomSemA = "";
			AV40IndOk = "";
			AV43MsgDuplicidade = "";
			A52UsbCod = "";
			A1005UsbIndSexo = "";
			Gx_emsg = "";
			AV38IndExiste = "";
			P00T25_A52UsbCod = new String[] {""} ;
			P00T25_A1005UsbIndSexo = new String[] {""} ;
			P00T27_A52UsbCod = new String[] {""} ;
			P00T27_A1005UsbIndSexo = new String[] {""} ;
			P00T27_A1004UsbIndAtiv = new String[] {""} ;
			P00T27_A888UsbNom = new String[] {""} ;
			P00T27_A56UsbNomSemA = new String[] {""} ;
			P00T27_A992UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
			P00T27_A991UsbDatCada = new DateTime[] {DateTime.MinValue} ;
			P00T27_A997UsbDesEnde = new String[] {""} ;
			P00T27_A1006UsbNomBair = new String[] {""} ;
			P00T27_A1007UsbNomCida = new String[] {""} ;
			P00T27_A1011UsbNroCep = new String[] {""} ;
			P00T27_A1001UsbDesUF = new String[] {""} ;
			P00T27_A1013UsbNroFone = new String[] {""} ;
			P00T27_A998UsbDesLoca = new String[] {""} ;
			P00T27_A1014UsbNroFonT = new String[] {""} ;
			P00T27_A1017UsbNroRama = new String[] {""} ;
			P00T27_A996UsbDatVali = new DateTime[] {DateTime.MinValue} ;
			P00T27_A999UsbDesObse = new String[] {""} ;
			P00T27_A51TiuCod = new String[] {""} ;
			P00T27_A1021UsbVerCart = new short[1] ;
			P00T27_A1012UsbNroDigV = new short[1] ;
			P00T27_A1019UsbTurma = new String[] {""} ;
			P00T27_A1003UsbEndElet = new String[] {""} ;
			P00T27_A1009UsbNomPais = new String[] {""} ;
			P00T27_A1010UsbNroCelu = new String[] {""} ;
			P00T27_A53SetCod = new int[1] ;
			P00T27_n53SetCod = new bool[] {false} ;
			P00T27_A1015UsbNroIden = new String[] {""} ;
			P00T27_A1002UsbDscOrga = new String[] {""} ;
			P00T27_A58UsbNroCPF = new long[1] ;
			P00T27_A1016UsbNroPIS = new String[] {""} ;
			P00T27_A54LtrNro = new int[1] ;
			P00T27_n54LtrNro = new bool[] {false} ;
			P00T27_A55SltNro = new short[1] ;
			P00T27_n55SltNro = new bool[] {false} ;
			P00T27_A1094UsbDscComp = new String[] {""} ;
			P00T27_n1094UsbDscComp = new bool[] {false} ;
			P00T27_A1095UsbNomPai = new String[] {""} ;
			P00T27_n1095UsbNomPai = new bool[] {false} ;
			P00T27_A1096UsbNomMae = new String[] {""} ;
			P00T27_n1096UsbNomMae = new bool[] {false} ;
			P00T27_A1097UsbNomConj = new String[] {""} ;
			P00T27_n1097UsbNomConj = new bool[] {false} ;
			P00T27_A995UsbDatUltI = new DateTime[] {DateTime.MinValue} ;
			P00T27_A990UsbDatAtua = new DateTime[] {DateTime.MinValue} ;
			P00T27_A994UsbDatSusp = new DateTime[] {DateTime.MinValue} ;
			A1004UsbIndAtiv = "";
			A888UsbNom = "";
			A56UsbNomSemA = "";
			A992UsbDatNasc = DateTime.MinValue;
			A991UsbDatCada = DateTime.MinValue;
			A997UsbDesEnde = "";
			A1006UsbNomBair = "";
			A1007UsbNomCida = "";
			A1011UsbNroCep = "";
			A1001UsbDesUF = "";
			A1013UsbNroFone = "";
			A998UsbDesLoca = "";
			A1014UsbNroFonT = "";
			A1017UsbNroRama = "";
			A996UsbDatVali = DateTime.MinValue;
			A999UsbDesObse = "";
			A51TiuCod = "";
			A1019UsbTurma = "";
			A1003UsbEndElet = "";
			A1009UsbNomPais = "";
			A1010UsbNroCelu = "";
			A1015UsbNroIden = "";
			A1002UsbDscOrga = "";
			A1016UsbNroPIS = "";
			A1094UsbDscComp = "";
			A1095UsbNomPai = "";
			A1096UsbNomMae = "";
			A1097UsbNomConj = "";
			A995UsbDatUltI = DateTime.MinValue;
			A990UsbDatAtua = DateTime.MinValue;
			A994UsbDatSusp = DateTime.MinValue;
			AV12AluDatUltI = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			GXt_char1 = "";
			// The position of each inner array is the cursor number passed to pr_default.execute.
			// Each array in it receives one column of that cursor's current row, at position 0, in
			// this order. Cursors 2, 4 and 6 return no columns.
			pr_default = new DataStoreProvider(context, new pimp011__default(),
				new Object[][] {
					new Object[] {
					P00T22_A185RetCodEtiq, P00T22_A859RetDes1Con, P00T22_A184RegNroSeq
					}
					,
					new Object[] {
					P00T23_A185RetCodEtiq, P00T23_A184RegNroSeq, P00T23_A863RetDes5Con, P00T23_A862RetDes4Con, P00T23_A861RetDes3Con, P00T23_A860RetDes2Con, P00T23_A859RetDes1Con
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00T25_A52UsbCod, P00T25_A1005UsbIndSexo
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00T27_A52UsbCod, P00T27_A1004UsbIndAtiv, P00T27_A888UsbNom, P00T27_A56UsbNomSemA, P00T27_A992UsbDatNasc, P00T27_A1005UsbIndSexo, P00T27_A991UsbDatCada, P00T27_A997UsbDesEnde, P00T27_A1006UsbNomBair, P00T27_A1007UsbNomCida,
					P00T27_A1011UsbNroCep, P00T27_A1001UsbDesUF, P00T27_A1013UsbNroFone, P00T27_A998UsbDesLoca, P00T27_A1014UsbNroFonT, P00T27_A1017UsbNroRama, P00T27_A996UsbDatVali, P00T27_A999UsbDesObse, P00T27_A51TiuCod, P00T27_A1021UsbVerCart,
					P00T27_A1012UsbNroDigV, P00T27_A1019UsbTurma, P00T27_A1003UsbEndElet, P00T27_A1009UsbNomPais, P00T27_A1010UsbNroCelu, P00T27_A53SetCod, P00T27_n53SetCod, P00T27_A1015UsbNroIden, P00T27_A1002UsbDscOrga, P00T27_A58UsbNroCPF,
					P00T27_A1016UsbNroPIS, P00T27_A54LtrNro, P00T27_n54LtrNro, P00T27_A55SltNro, P00T27_n55SltNro, P00T27_A1094UsbDscComp, P00T27_n1094UsbDscComp, P00T27_A1095UsbNomPai, P00T27_n1095UsbNomPai, P00T27_A1096UsbNomMae,
					P00T27_n1096UsbNomMae, P00T27_A1097UsbNomConj, P00T27_n1097UsbNomConj, P00T27_A995UsbDatUltI, P00T27_A990UsbDatAtua, P00T27_A994UsbDatSusp
					}
					, new Object[] {
					}
				}
			);
			// Today's date is fixed once per run, so every row updated in the run gets the same
			// update date.
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Target length for zero padding of the code. A value of 0 or less disables padding.
		/// </summary>
		private short AV45PosFimZero ;
		private short AV31AluVerCart ;
		private short AV18AluDigVer ;
		private short AV55UndCod ;
		private short AV50SltNro ;
		private short A1021UsbVerCart ;
		private short A1012UsbNroDigV ;
		private short A55SltNro ;
		/// <summary>
		/// Current vertical print position on the page. HT20 and each drawing step move it down.
		/// </summary>
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// Printable length of a page, in the same units as Gx_line. HT20 compares against it to
		/// decide on a page break.
		/// </summary>
		private int P_lines ;
		/// <summary>
		/// Lines still to skip before the next block. HT20 uses them up one per pass.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private int A184RegNroSeq ;
		/// <summary>
		/// Number of lines that reached the update step.
		/// </summary>
		private int AV47QtdLido ;
		/// <summary>
		/// 1-based position in AV69SdtRolLinhas for the per-line loop.
		/// </summary>
		private int AV85GXV1 ;
		private int AV71RegNroSeq ;
		private int AV42LtrNro ;
		private int AV48QtdTextos ;
		private int GX_INS19 ;
		private int A53SetCod ;
		private int A54LtrNro ;
		private long AV59UsbNroCPF ;
		private long AV9AluCodNumerico ;
		private long A58UsbNroCPF ;
		private int Gx_OldLine ;
		private String AV33DesPrefixo ;
		private String AV34DesSufixo ;
		private String AV39IndIgnZeros ;
		private String AV53TipPosicaoArquivo ;
		private String AV32CaracterSeparador ;
		private String AV78UsuCod ;
		private String AV46PrgDesLonga ;
		private String AV35EmpNomFant ;
		private String AV36Hora ;
		private String scmdbuf ;
		private String A185RetCodEtiq ;
		private String A859RetDes1Con ;
		private String A863RetDes5Con ;
		private String A862RetDes4Con ;
		private String A861RetDes3Con ;
		private String A860RetDes2Con ;
		/// <summary>
		/// "S" once the current line has failed at any step, "N" while it is still valid.
		/// </summary>
		private String AV51TemErro ;
		/// <summary>
		/// Message for the current line: the error text printed for a failed line, or the running
		/// count for one that passed.
		/// </summary>
		private String Gx_msg ;
		private String AV63ValLinha ;
		/// <summary>
		/// Function code returned by pimp060. "I" adds a new reader, "A" replaces all columns, "D"
		/// deactivates the reader, and other codes update only the columns given.
		/// </summary>
		private String AV52TipFuncao ;
		/// <summary>
		/// Reader code after prefix, suffix and zero handling. It is the key for every cursor and
		/// call made for the line.
		/// </summary>
		private String AV8AluCod ;
		private String AV23AluNom ;
		private String AV29AluSexo ;
		private String AV16AluDesEnde ;
		private String AV14AluDesBair ;
		private String AV15AluDesCida ;
		private String AV25AluNroCEP ;
		private String AV17AluDesUF ;
		private String AV20AluFonRes ;
		private String AV22AluLocTrab ;
		private String AV21AluFonTrab ;
		private String AV26AluNroRama ;
		private String AV27AluObs ;
		private String AV54TipUsuar ;
		private String AV30AluTurma ;
		private String AV19AluEndElet ;
		private String AV57UsbNomPais ;
		private String AV58UsbNroCelular ;
		private String AV60UsbNroIdentidadeDocumento ;
		private String AV56UsbDscOrgaoExpedidor ;
		private String AV61UsbNroPIS ;
		private String AV65SenhaInformadaCripto ;
		private String AV66CodigoMatriculaCarteirinha ;
		private String AV72UsbDscComplementoEndereco ;
		private String AV77UsbNomPai ;
		private String AV76UsbNomMae ;
		private String AV75UsbNomConjuge ;
		private String AV74UsbNomCivil ;
		private String AV73UsbDscEmailAlternativo ;
		private String AV24AluNomSemA ;
		private String AV40IndOk ;
		private String AV43MsgDuplicidade ;
		private String A52UsbCod ;
		private String A1005UsbIndSexo ;
		private String Gx_emsg ;
		private String AV38IndExiste ;
		private String A1004UsbIndAtiv ;
		private String A888UsbNom ;
		private String A56UsbNomSemA ;
		private String A997UsbDesEnde ;
		private String A1006UsbNomBair ;
		private String A1007UsbNomCida ;
		private String A1011UsbNroCep ;
		private String A1001UsbDesUF ;
		private String A1013UsbNroFone ;
		private String A998UsbDesLoca ;
		private String A1014UsbNroFonT ;
		private String A1017UsbNroRama ;
		private String A999UsbDesObse ;
		private String A51TiuCod ;
		private String A1019UsbTurma ;
		private String A1003UsbEndElet ;
		private String A1009UsbNomPais ;
		private String A1010UsbNroCelu ;
		private String A1015UsbNroIden ;
		private String A1002UsbDscOrga ;
		private String A1016UsbNroPIS ;
		private String A1094UsbDscComp ;
		private String A1095UsbNomPai ;
		private String A1096UsbNomMae ;
		private String A1097UsbNomConj ;
		private String GXt_char1 ;
		private DateTime AV11AluDatNasc ;
		private DateTime AV10AluDatCada ;
		private DateTime AV13AluDatVali ;
		private DateTime A992UsbDatNasc ;
		private DateTime A991UsbDatCada ;
		private DateTime A996UsbDatVali ;
		private DateTime A995UsbDatUltI ;
		private DateTime A990UsbDatAtua ;
		private DateTime A994UsbDatSusp ;
		private DateTime AV12AluDatUltI ;
		private DateTime Gx_date ;
		/// <summary>
		/// Null indicators for nullable columns. They are read with the row and cleared whenever a
		/// value is assigned.
		/// </summary>
		private bool n53SetCod ;
		private bool n54LtrNro ;
		private bool n55SltNro ;
		private bool n1094UsbDscComp ;
		private bool n1095UsbNomPai ;
		private bool n1096UsbNomMae ;
		private bool n1097UsbNomConj ;
		/// <summary>
		/// Default data store. Its smart cache is told after each write to Emt011.
		/// </summary>
		private IGxDataStore dsDefault ;
		private String aP0_DesPrefixo ;
		private String aP1_DesSufixo ;
		private short aP2_PosFimZero ;
		private String aP3_IndIgnZeros ;
		private String aP4_TipPosicaoArquivo ;
		private String aP5_CaracterSeparador ;
		private int aP6_Gx_line ;
		private int aP7_Gx_page ;
		/// <summary>
		/// Ref slot through which executeUdp passes the output string to execute.
		/// </summary>
		private String aP8_Gx_out ;
		/// <summary>
		/// Cursor provider built in initialize. Cursors 0, 1, 3 and 5 read rows, and 2, 4 and 6
		/// write them.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers. After each fetch the provider places the current row's column at
		/// position 0.
		/// </summary>
		private String[] P00T22_A185RetCodEtiq ;
		private String[] P00T22_A859RetDes1Con ;
		private int[] P00T22_A184RegNroSeq ;
		private String[] P00T23_A185RetCodEtiq ;
		private int[] P00T23_A184RegNroSeq ;
		private String[] P00T23_A863RetDes5Con ;
		private String[] P00T23_A862RetDes4Con ;
		private String[] P00T23_A861RetDes3Con ;
		private String[] P00T23_A860RetDes2Con ;
		private String[] P00T23_A859RetDes1Con ;
		private String[] P00T25_A52UsbCod ;
		private String[] P00T25_A1005UsbIndSexo ;
		private String[] P00T27_A52UsbCod ;
		private String[] P00T27_A1004UsbIndAtiv ;
		private String[] P00T27_A888UsbNom ;
		private String[] P00T27_A56UsbNomSemA ;
		private DateTime[] P00T27_A992UsbDatNasc ;
		private String[] P00T27_A1005UsbIndSexo ;
		private DateTime[] P00T27_A991UsbDatCada ;
		private String[] P00T27_A997UsbDesEnde ;
		private String[] P00T27_A1006UsbNomBair ;
		private String[] P00T27_A1007UsbNomCida ;
		private String[] P00T27_A1011UsbNroCep ;
		private String[] P00T27_A1001UsbDesUF ;
		private String[] P00T27_A1013UsbNroFone ;
		private String[] P00T27_A998UsbDesLoca ;
		private String[] P00T27_A1014UsbNroFonT ;
		private String[] P00T27_A1017UsbNroRama ;
		private DateTime[] P00T27_A996UsbDatVali ;
		private String[] P00T27_A999UsbDesObse ;
		private String[] P00T27_A51TiuCod ;
		private short[] P00T27_A1021UsbVerCart ;
		private short[] P00T27_A1012UsbNroDigV ;
		private String[] P00T27_A1019UsbTurma ;
		private String[] P00T27_A1003UsbEndElet ;
		private String[] P00T27_A1009UsbNomPais ;
		private String[] P00T27_A1010UsbNroCelu ;
		private int[] P00T27_A53SetCod ;
		private bool[] P00T27_n53SetCod ;
		private String[] P00T27_A1015UsbNroIden ;
		private String[] P00T27_A1002UsbDscOrga ;
		private long[] P00T27_A58UsbNroCPF ;
		private String[] P00T27_A1016UsbNroPIS ;
		private int[] P00T27_A54LtrNro ;
		private bool[] P00T27_n54LtrNro ;
		private short[] P00T27_A55SltNro ;
		private bool[] P00T27_n55SltNro ;
		private String[] P00T27_A1094UsbDscComp ;
		private bool[] P00T27_n1094UsbDscComp ;
		private String[] P00T27_A1095UsbNomPai ;
		private bool[] P00T27_n1095UsbNomPai ;
		private String[] P00T27_A1096UsbNomMae ;
		private bool[] P00T27_n1096UsbNomMae ;
		private String[] P00T27_A1097UsbNomConj ;
		private bool[] P00T27_n1097UsbNomConj ;
		private DateTime[] P00T27_A995UsbDatUltI ;
		private DateTime[] P00T27_A990UsbDatAtua ;
		private DateTime[] P00T27_A994UsbDatSusp ;
		/// <summary>
		/// Sequence numbers of the staged rows, gathered before any line is processed.
		/// </summary>
		private GXBaseCollection<SdtSdtTrabalhoComEntidadesSimples> AV69SdtRolLinhas ;
		private SdtSdtTrabalhoComEntidadesSimples AV68SdtItemLinhas ;
	}

}
