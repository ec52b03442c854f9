/*
 * Prints a return receipt for a library reader and can also email it. executePrivate first calls
 * pcop031 and stops with a message when its flag is "S". It then loads print settings for the
 * operator through pmip069 and, when fines are to be printed, builds a list of fine entries. For
 * each copy it prints a header, the reader, every loan item with its dates and fine, the operator
 * and the margins. S111 draws one line at a time and calls H13W0 to break pages. rimr017__default
 * supplies the three SQL cursors, and pr_default reads their rows into one-element buffer arrays.
 */
using GeneXus.Procedure;
using GeneXus.XML;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	public class rimr017 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data store and sets IsMain, so cleanup also
		/// closes the connections.
		/// </summary>
		public rimr017( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context; IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public rimr017( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the ref arguments into fields, runs the report on the calling thread, then copies
		/// the fields back, so callers see the updated line, page and output values.
		/// </summary>
		public void execute( ref string aP0_UsbCod ,
							 ref string aP1_UsuCodCorrente ,
							 ref string aP2_RolEmprestimos ,
							 ref string aP3_RolTombos ,
							 ref string aP4_RolMultas ,
							 ref int aP5_Gx_line ,
							 ref int aP6_Gx_page ,
							 ref string aP7_Gx_out )
		{
			this.AV51UsbCod = aP0_UsbCod;
			this.AV54UsuCodCorrente = aP1_UsuCodCorrente;
			this.AV45RolEmprestimos = aP2_RolEmprestimos;
			this.AV47RolTombos = aP3_RolTombos;
			this.AV46RolMultas = aP4_RolMultas;
			this.Gx_line = aP5_Gx_line;
			this.Gx_page = aP6_Gx_page;
			this.Gx_out = aP7_Gx_out;
			initialize();
			executePrivate();
			aP0_UsbCod=this.AV51UsbCod;
			aP1_UsuCodCorrente=this.AV54UsuCodCorrente;
			aP2_RolEmprestimos=this.AV45RolEmprestimos;
			aP3_RolTombos=this.AV47RolTombos;
			aP4_RolMultas=this.AV46RolMultas;
			aP5_Gx_line=this.Gx_line;
			aP6_Gx_page=this.Gx_page;
			aP7_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Passes the aP7_Gx_out field as the eighth argument and returns Gx_out as it stands after
		/// the run.
		/// </summary>
		public string executeUdp( ref string aP0_UsbCod ,
								  ref string aP1_UsuCodCorrente ,
								  ref string aP2_RolEmprestimos ,
								  ref string aP3_RolTombos ,
								  ref string aP4_RolMultas ,
								  ref int aP5_Gx_line ,
								  ref int aP6_Gx_page )
		{
			execute(ref aP0_UsbCod, ref aP1_UsuCodCorrente, ref aP2_RolEmprestimos, ref aP3_RolTombos, ref aP4_RolMultas, ref aP5_Gx_line, ref aP6_Gx_page, ref aP7_Gx_out);
			return Gx_out ;
		}

		/// <summary>
		/// Runs the report on a thread-pool thread using a fresh instance that gets copies of the
		/// arguments. The values written back afterwards come from this instance's fields, not from
		/// the queued run.
		/// </summary>
		public void executeSubmit( ref string aP0_UsbCod ,
								   ref string aP1_UsuCodCorrente ,
								   ref string aP2_RolEmprestimos ,
								   ref string aP3_RolTombos ,
								   ref string aP4_RolMultas ,
								   ref int aP5_Gx_line ,
								   ref int aP6_Gx_page ,
								   ref string aP7_Gx_out )
		{
			rimr017 objrimr017;
			objrimr017 = new rimr017();
			objrimr017.AV51UsbCod = aP0_UsbCod;
			objrimr017.AV54UsuCodCorrente = aP1_UsuCodCorrente;
			objrimr017.AV45RolEmprestimos = aP2_RolEmprestimos;
			objrimr017.AV47RolTombos = aP3_RolTombos;
			objrimr017.AV46RolMultas = aP4_RolMultas;
			objrimr017.Gx_line = aP5_Gx_line;
			objrimr017.Gx_page = aP6_Gx_page;
			objrimr017.Gx_out = aP7_Gx_out;
			objrimr017.context.SetSubmitInitialConfig(context);
			objrimr017.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrimr017);
			aP0_UsbCod=this.AV51UsbCod;
			aP1_UsuCodCorrente=this.AV54UsuCodCorrente;
			aP2_RolEmprestimos=this.AV45RolEmprestimos;
			aP3_RolTombos=this.AV47RolTombos;
			aP4_RolMultas=this.AV46RolMultas;
			aP5_Gx_line=this.Gx_line;
			aP6_Gx_page=this.Gx_page;
			aP7_Gx_out=this.Gx_out;
		}

		protected void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rimr017)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// The page length starts at 66 lines minus the bottom margin, and the printer's own values
		/// then replace it. Every early exit calls cleanup before returning.
		/// ProcessInterruptedException from the printer is swallowed, so an interrupted print still
		/// reaches the final cleanup.
		/// </summary>
		void executePrivate( )
		{
			M_top = 0;
			M_bot = 0;
			P_lines = (int)(66-M_bot);
			try
			{
				setContextReportHandler();
				P_lines = getPrinter().getPageLines();
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				new pcop031(context ).execute( ref  AV44RazSocial, ref  AV21Empresa, ref  AV34IndViolado, ref  AV50TipValid, ref  AV11DatUltUpgr) ;
				// When pcop031 sets the flag to "S", only that single message line is printed and
				// the run ends.
				if ( StringUtil.StrCmp(AV34IndViolado, "S") == 0 )
				{
					AV36Mensagem = "Problemas na licença. Consulte suporte";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					cleanup();
					if (true) return;
				}
				// Every print setting used below comes from this call: the margins, the font size
				// and bold flags, the email flag, the fine flag, the page-skip flag and the number
				// of receipt copies.
				new pmip069(context ).execute(  AV54UsuCodCorrente, out  AV43QtdVias, out  AV56ValMargemEsquerda, out  AV58ValMargemSuperior, out  AV57ValMargemInferior, out  AV33IndTamanhoFonte, out  AV30IndImprimeChamada, out  AV32IndImprimeNegrito, out  AV28IndEnviarEmail, out  AV29IndImprimeCategoria, out  AV31IndImprimeMulta, out  AV66IndCompEntreBibliotecas, out  AV67IndSaltaPagina, out  AV68QtdViasDevolucao) ;
				// Fine entries are collected only when fines are to be printed and the fine list
				// is not blank.
				if ( StringUtil.StrCmp(AV31IndImprimeMulta, "S") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46RolMultas)) )
					{
						GXt_int1 = AV41QtdMultas;
						// pgsp048 fills the count and the vector from the fine list; the vector is
						// read zero-based, so entry x is at index x-1.
						new pgsp048(context ).execute( ref  AV46RolMultas, ref  AV62VetNroMulta, ref  GXt_int1) ;
						AV41QtdMultas = Convert.ToInt16(GXt_int1);
						AV64x = 1;
						while ( AV64x <= AV41QtdMultas )
						{
							AV10CrcNroSeq = AV62VetNroMulta[AV64x-1];
							/* Using cursor P013W2 */
							pr_default.execute(0, new Object[] {AV10CrcNroSeq});
							// Only the first row per sequence number is used: the break after Add
							// leaves the loop, and the cursor is closed before the next number.
							while ( (pr_default.getStatus(0) != 101) )
							{
								A77CrcNroSeq = P013W2_A77CrcNroSeq[0];
								A80CrcNroTomb = P013W2_A80CrcNroTomb[0];
								A442CrcDatDevP = P013W2_A442CrcDatDevP[0];
								A447CrcValRece = P013W2_A447CrcValRece[0];
								AV48SdtItemMultaDoTombo = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
								AV48SdtItemMultaDoTombo.gxTpr_Numero1 = (long)(A80CrcNroTomb);
								GXt_int1 = 0;
								// Times are reset on both dates before pgsp167 compares today with
								// the expected return date; its integer result is stored as
								// Numero2 and later printed as the days late.
								GXt_dtime2 = DateTimeUtil.ResetTime( Gx_date);
								GXt_dtime3 = DateTimeUtil.ResetTime( A442CrcDatDevP);
								new pgsp167(context ).execute( GXt_dtime2,  GXt_dtime3, out  GXt_int1) ;
								AV48SdtItemMultaDoTombo.gxTpr_Numero2 = (long)(GXt_int1);
								// The amount is formatted with the picture, and the leading
								// padding is trimmed where it is printed.
								AV48SdtItemMultaDoTombo.gxTpr_Conteudo = context.localUtil.Format( A447CrcValRece, "ZZZZ,ZZ9.99");
								AV49SdtRolMultaDoTombo.Add(AV48SdtItemMultaDoTombo, 0);
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							pr_default.close(0);
							AV64x = (short)(AV64x+1);
						}
					}
				}
				AV35k = 1;
				// The top margin is made of blank lines, one S111 call each, so a margin of 3
				// prints three 20-unit lines.
				while ( AV35k <= AV58ValMargemSuperior )
				{
					AV36Mensagem = "  ";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV35k = (short)(AV35k+1);
				}
				// A copy count of 0 still prints one receipt; a count of 3 repeats the whole
				// receipt three times.
				if ( AV68QtdViasDevolucao == 0 )
				{
					AV69QtdViasRepetirComprovante = 1;
				}
				else
				{
					AV69QtdViasRepetirComprovante = AV68QtdViasDevolucao;
				}
				AV70iViasComprovante = 1;
				while ( AV70iViasComprovante <= AV69QtdViasRepetirComprovante )
				{
					// The email body restarts for each copy, but it is only sent on the first
					// copy.
					AV15DscTextoEmail = " ";
					AV36Mensagem = AV44RazSocial;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV36Mensagem = "Comprovante de Devolução";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV36Mensagem = " " ;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* Using cursor P013W3 */
					pr_default.execute(1, new Object[] {AV51UsbCod});
					// The reader header uses only the first matching user row; with no row, no
					// reader line is printed and the email body stays a single space.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A888UsbNom = P013W3_A888UsbNom[0];
						A52UsbCod = P013W3_A52UsbCod[0];
						GXt_char4 = A1273UsbValEmai;
						// The email address is not read by the cursor; it comes from this call for
						// the reader's code and is printed later when email is enabled.
						new retornaemailfinalaserusadoparaleitor(context ).execute(  A52UsbCod, out  GXt_char4) ;
						A1273UsbValEmai = GXt_char4;
						AV52UsbEndEletronico = A1273UsbValEmai;
						AV27IdUsuario = "Leitor: " + StringUtil.Trim( A52UsbCod) + " " + StringUtil.Trim( A888UsbNom);
						AV36Mensagem = AV27IdUsuario;
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(1);
							cleanup();
							if (true) return;
						}
						AV15DscTextoEmail = AV27IdUsuario + "<br /><br />";
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(1);
					AV36Mensagem = ".";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					// Both lists are read as parallel arrays, and the count left by the second
					// call drives the loop. Entry i of each list therefore forms one loan/item
					// pair, and both lists need the same number of entries.
					new pgsp048(context ).execute( ref  AV47RolTombos, ref  AV63VetNroTombo, ref  AV42QtdNumeros) ;
					new pgsp048(context ).execute( ref  AV45RolEmprestimos, ref  AV61VetNroEmprestimo, ref  AV42QtdNumeros) ;
					AV24i = 1;
					while ( AV24i <= AV42QtdNumeros )
					{
						AV23EptNroSequencia = AV61VetNroEmprestimo[AV24i-1];
						AV22EpiNroTombo = AV63VetNroTombo[AV24i-1];
						/* Using cursor P013W4 */
						pr_default.execute(2, new Object[] {AV23EptNroSequencia, AV22EpiNroTombo});
						// Rows are ordered by expected return date, newest first, and only the
						// first row is printed. So when a pair matches several rows, the latest
						// one is shown.
						while ( (pr_default.getStatus(2) != 101) )
						{
							A5DocNro = P013W4_A5DocNro[0];
							A63EpiNroTomb = P013W4_A63EpiNroTomb[0];
							A61EptNroSequ = P013W4_A61EptNroSequ[0];
							A66EpiIndDevo = P013W4_A66EpiIndDevo[0];
							A500DocDesL1Ti = P013W4_A500DocDesL1Ti[0];
							A579EpiDatDevP = P013W4_A579EpiDatDevP[0];
							A67EpiDatDevE = P013W4_A67EpiDatDevE[0];
							A500DocDesL1Ti = P013W4_A500DocDesL1Ti[0];
							// Substring is 1-based here, so this keeps the first 40 characters of
							// the trimmed title.
							AV16DscTitulo = StringUtil.Substring( StringUtil.Trim( A500DocDesL1Ti), 1, 40);
							// Example: item 1234 with title "Dom Casmurro" gives "t.1234 Dom
							// Casmurro"; Str pads to 9 digits and Trim removes the padding.
							AV26IdTombo = "t." + StringUtil.Trim( StringUtil.Str( (decimal)(A63EpiNroTomb), 9, 0)) + " " + AV16DscTitulo;
							AV36Mensagem = AV26IdTombo;
							S111 ();
							if ( returnInSub )
							{
								pr_default.close(2);
								cleanup();
								if (true) return;
							}
							GXt_char4 = AV65IdPrevisao;
							new pgsp166(context ).execute( A579EpiDatDevP, out  GXt_char4) ;
							AV65IdPrevisao = "Dev.prevista " + GXt_char4;
							AV36Mensagem = AV65IdPrevisao;
							S111 ();
							if ( returnInSub )
							{
								pr_default.close(2);
								cleanup();
								if (true) return;
							}
							GXt_char4 = AV25IdDevolucao;
							new pgsp166(context ).execute( A67EpiDatDevE, out  GXt_char4) ;
							AV25IdDevolucao = "Data devolução " + GXt_char4;
							AV36Mensagem = AV25IdDevolucao;
							S111 ();
							if ( returnInSub )
							{
								pr_default.close(2);
								cleanup();
								if (true) return;
							}
							// Each line is trimmed before it is appended, and the HTML breaks are
							// added to the email body only.
							AV15DscTextoEmail = StringUtil.Trim( AV15DscTextoEmail) + StringUtil.Trim( AV26IdTombo) + "<br />";
							AV15DscTextoEmail = StringUtil.Trim( AV15DscTextoEmail) + StringUtil.Trim( AV65IdPrevisao) + "<br />";
							AV15DscTextoEmail = StringUtil.Trim( AV15DscTextoEmail) + StringUtil.Trim( AV25IdDevolucao) + "<br /><br />";
							if ( StringUtil.StrCmp(AV31IndImprimeMulta, "S") == 0 )
							{
								AV81GXV1 = 1;
								// The collection is indexed from 1. Only the first fine entry
								// whose item number matches this item is printed and added to the
								// email.
								while ( AV81GXV1 <= AV49SdtRolMultaDoTombo.Count )
								{
									AV48SdtItemMultaDoTombo = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV49SdtRolMultaDoTombo.Item(AV81GXV1));
									if ( AV48SdtItemMultaDoTombo.gxTpr_Numero1 == AV22EpiNroTombo )
									{
										AV36Mensagem = StringUtil.Trim( StringUtil.Str( (decimal)(AV48SdtItemMultaDoTombo.gxTpr_Numero2), 10, 0)) + " dias em atraso - R$" + StringUtil.Trim( AV48SdtItemMultaDoTombo.gxTpr_Conteudo);
										AV15DscTextoEmail = StringUtil.Trim( AV15DscTextoEmail) + AV36Mensagem + "<br /><br />";
										S111 ();
										if ( returnInSub )
										{
											pr_default.close(2);
											cleanup();
											if (true) return;
										}
										if (true) break;
									}
									AV81GXV1 = (int)(AV81GXV1+1);
								}
							}
							AV36Mensagem = "." ;
							S111 ();
							if ( returnInSub )
							{
								pr_default.close(2);
								cleanup();
								if (true) return;
							}
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						pr_default.close(2);
						AV24i = (short)(AV24i+1);
					}
					AV36Mensagem = "";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV36Mensagem = "Operador: " + AV54UsuCodCorrente;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					// The body ends with the operator line and the company name from pcop031.
					AV15DscTextoEmail = StringUtil.Trim( AV15DscTextoEmail) + StringUtil.Trim( AV36Mensagem) + "<br /><br />" + AV44RazSocial;
					if ( StringUtil.StrCmp(AV28IndEnviarEmail, "S") == 0 )
					{
						// The email goes out only on the first copy. The address line is still
						// printed on every copy while email is enabled.
						if ( AV70iViasComprovante == 1 )
						{
							AV13DscAssunto = "Comprovante de devolucao";
							new garnorex380(context ).execute(  AV51UsbCod,  AV13DscAssunto,  AV15DscTextoEmail, out  AV37MsgRetorno, out  AV71IndEnviouComSucesso) ;
						}
						AV36Mensagem = StringUtil.Trim( AV52UsbEndEletronico) ;
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					AV35k = 1;
					while ( AV35k <= AV57ValMargemInferior )
					{
						AV36Mensagem = "  ";
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						AV35k = (short)(AV35k+1);
					}
					// Setting the line past P_lines makes the next H13W0 call end the page, so
					// each copy starts on a new page. The last copy is skipped so no blank page
					// follows it.
					if ( StringUtil.StrCmp(AV67IndSaltaPagina, "S") == 0 )
					{
						if ( AV70iViasComprovante < AV69QtdViasRepetirComprovante )
						{
							Gx_OldLine = Gx_line;
							Gx_line = (int)(P_lines+1);
						}
					}
					AV70iViasComprovante = (short)(AV70iViasComprovante+1);
				}
				/* Execute user subroutine: H13W0 */
				H13W0( false, 0) ;
			}
			catch ( GeneXus.Printer.ProcessInterruptedException )
			{
			}
			finally
			{
			}
			cleanup();
		}

		/// <summary>
		/// The left margin is made of spaces, so a margin of 4 prints four spaces before the
		/// message. The bold flag and the font-size flag choose one of four font and width
		/// settings. H13W0 is called with 20 first so a page break happens before drawing, and
		/// every branch then moves Gx_line down by 20.
		/// </summary>
		protected void S111( )
		{
			/* 'PRINTLINE' Routine */
			AV55ValLinha = StringUtil.Space( (int)(AV56ValMargemEsquerda)) + AV36Mensagem;
			if ( StringUtil.StrCmp(AV32IndImprimeNegrito, "S") == 0 )
			{
				if ( StringUtil.StrCmp(AV33IndTamanhoFonte, "C") == 0 )
				{
					H13W0 (false, 20) ;
					getPrinter().GxAttris("Microsoft Sans Serif", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55ValLinha, "")), 3, Gx_line+2, 629, Gx_line+19, 256, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+20);
				}
				else
				{
					H13W0 (false, 20) ;
					getPrinter().GxAttris("Courier New", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55ValLinha, "")), 3, Gx_line+2, 733, Gx_line+20, 256, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+20);
				}
			}
			else
			{
				if ( StringUtil.StrCmp(AV33IndTamanhoFonte, "C") == 0 )
				{
					H13W0 (false, 20) ;
					getPrinter().GxAttris("Microsoft Sans Serif", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55ValLinha, "")), 3, Gx_line+2, 525, Gx_line+19, 256, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+20);
				}
				else
				{
					H13W0 (false, 20) ;
					getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV55ValLinha, "")), 3, Gx_line+2, 733, Gx_line+19, 256, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+20);
				}
			}
		}

		/// <summary>
		/// Runs while lines remain to skip or the next Inc units would pass the page length. At or
		/// past the end, the current page is ended if one exists; then the page number goes up and
		/// a new page starts below the top margin. When bFoot is true, it returns right after
		/// ending the page without starting a new one. Otherwise each pass moves down one line and
		/// lowers ToSkip.
		/// </summary>
		protected void H13W0( bool bFoot ,
							  int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				if ( ( Gx_line + Inc >= P_lines ) )
				{
					// Gx_page 0 means no page has been started yet, so the first call starts page
					// 1 without ending any page.
					if ( ( Gx_page > 0 ) )
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage();
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					getPrinter().GxStartPage();
					if (true) break;
				}
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
			}
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Connections are closed only by the instance that opened its own context.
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
		/// The vectors start with 999 slots and the cursor buffers with one slot each. These buffer
		/// arrays must exist before pr_default is built, because the provider is given these same
		/// arrays to fill.
		/// </summary>
		public override void initialize( )
		{
			AV44RazSocial = "";
			AV21Empresa = "";
			AV34IndViolado = "";
			AV50TipValid = "";
			AV11DatUltUpgr = DateTime.MinValue;
			AV36Mensagem = "";
			AV33IndTamanhoFonte = "";
			AV30IndImprimeChamada = "";
			AV32IndImprimeNegrito = "";
			AV28IndEnviarEmail = "";
			AV29IndImprimeCategoria = "";
			AV31IndImprimeMulta = "";
			AV66IndCompEntreBibliotecas = "";
			AV67IndSaltaPagina = "";
			AV62VetNroMulta = new int [999] ;
			scmdbuf = "";
			P013W2_A77CrcNroSeq = new int[1] ;
			P013W2_A80CrcNroTomb = new int[1] ;
			P013W2_A442CrcDatDevP = new DateTime[] {DateTime.MinValue} ;
			P013W2_A447CrcValRece = new decimal[1] ;
			A442CrcDatDevP = DateTime.MinValue;
			AV48SdtItemMultaDoTombo = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
			Gx_date = DateTime.MinValue;
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			AV49SdtRolMultaDoTombo = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo");
			AV15DscTextoEmail = "";
			P013W3_A888UsbNom = new string[] {""} ;
			P013W3_A52UsbCod = new string[] {""} ;
			A888UsbNom = "";
			A52UsbCod = "";
			A1273UsbValEmai = "";
			AV52UsbEndEletronico = "";
			AV27IdUsuario = "";
			AV63VetNroTombo = new int [999] ;
			AV61VetNroEmprestimo = new int [999] ;
			P013W4_A5DocNro = new int[1] ;
			P013W4_A63EpiNroTomb = new int[1] ;
			P013W4_A61EptNroSequ = new long[1] ;
			P013W4_A66EpiIndDevo = new string[] {""} ;
			P013W4_A500DocDesL1Ti = new string[] {""} ;
			P013W4_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
			P013W4_A67EpiDatDevE = new DateTime[] {DateTime.MinValue} ;
			A66EpiIndDevo = "";
			A500DocDesL1Ti = "";
			A579EpiDatDevP = DateTime.MinValue;
			A67EpiDatDevE = DateTime.MinValue;
			AV16DscTitulo = "";
			AV26IdTombo = "";
			AV65IdPrevisao = "";
			AV25IdDevolucao = "";
			GXt_char4 = "";
			AV13DscAssunto = "";
			AV37MsgRetorno = "";
			AV55ValLinha = "";
			// The buffer groups follow the cursor order 0, 1, 2, and inside each group the arrays
			// follow the column order getResults writes. Changing either order would put the
			// values into the wrong fields.
			pr_default = new DataStoreProvider(context, new rimr017__default(),
				new Object[][] {
					new Object[] {
					P013W2_A77CrcNroSeq, P013W2_A80CrcNroTomb, P013W2_A442CrcDatDevP, P013W2_A447CrcValRece
					}
					, new Object[] {
					P013W3_A888UsbNom, P013W3_A52UsbCod
					}
					, new Object[] {
					P013W4_A5DocNro, P013W4_A63EpiNroTomb, P013W4_A61EptNroSequ, P013W4_A66EpiIndDevo, P013W4_A500DocDesL1Ti, P013W4_A579EpiDatDevP, P013W4_A67EpiDatDevE
					}
				}
			);
			// Today's date is used when the date difference for fines is computed.
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV43QtdVias ;
		private short AV56ValMargemEsquerda ;
		private short AV58ValMargemSuperior ;
		private short AV57ValMargemInferior ;
		private short AV68QtdViasDevolucao ;
		private short AV41QtdMultas ;
		private short AV64x ;
		private short AV35k ;
		private short AV69QtdViasRepetirComprovante ;
		private short AV70iViasComprovante ;
		private short AV24i ;
		/// <summary>
		/// Current vertical position on the page, in printer units; S111 moves it by 20 per line
		/// and H13W0 resets it on each new page.
		/// </summary>
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// Page length used by H13W0; getPageLines replaces the default of 66 before any printing.
		/// </summary>
		private int P_lines ;
		/// <summary>
		/// Lines H13W0 still has to skip before the next draw; it is set to 0 whenever a new page
		/// starts.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private int[] AV62VetNroMulta ;
		private int AV10CrcNroSeq ;
		private int A77CrcNroSeq ;
		private int A80CrcNroTomb ;
		private int GXt_int1 ;
		private int[] AV63VetNroTombo ;
		private int AV42QtdNumeros ;
		private int[] AV61VetNroEmprestimo ;
		private int AV22EpiNroTombo ;
		private int A5DocNro ;
		private int A63EpiNroTomb ;
		private int AV81GXV1 ;
		private int Gx_OldLine ;
		private long AV23EptNroSequencia ;
		private long A61EptNroSequ ;
		private decimal A447CrcValRece ;
		private string AV51UsbCod ;
		private string AV54UsuCodCorrente ;
		private string AV45RolEmprestimos ;
		private string AV47RolTombos ;
		private string AV46RolMultas ;
		private string AV44RazSocial ;
		private string AV21Empresa ;
		private string AV34IndViolado ;
		private string AV50TipValid ;
		private string AV36Mensagem ;
		private string AV33IndTamanhoFonte ;
		private string AV30IndImprimeChamada ;
		private string AV32IndImprimeNegrito ;
		private string AV28IndEnviarEmail ;
		private string AV29IndImprimeCategoria ;
		private string AV31IndImprimeMulta ;
		private string AV66IndCompEntreBibliotecas ;
		private string AV67IndSaltaPagina ;
		private string scmdbuf ;
		private string A888UsbNom ;
		private string A52UsbCod ;
		private string A1273UsbValEmai ;
		private string AV52UsbEndEletronico ;
		private string AV27IdUsuario ;
		private string A66EpiIndDevo ;
		private string A500DocDesL1Ti ;
		private string AV16DscTitulo ;
		private string AV26IdTombo ;
		private string AV65IdPrevisao ;
		private string AV25IdDevolucao ;
		private string GXt_char4 ;
		private string AV13DscAssunto ;
		private string AV37MsgRetorno ;
		private string AV55ValLinha ;
		private DateTime GXt_dtime2 ;
		private DateTime GXt_dtime3 ;
		private DateTime A579EpiDatDevP ;
		private DateTime A67EpiDatDevE ;
		private DateTime AV11DatUltUpgr ;
		private DateTime A442CrcDatDevP ;
		private DateTime Gx_date ;
		private bool returnInSub ;
		private bool AV71IndEnviouComSucesso ;
		private string AV15DscTextoEmail ;
		private IGxDataStore dsDefault ;
		private string aP0_UsbCod ;
		private string aP1_UsuCodCorrente ;
		private string aP2_RolEmprestimos ;
		private string aP3_RolTombos ;
		private string aP4_RolMultas ;
		private int aP5_Gx_line ;
		private int aP6_Gx_page ;
		private string aP7_Gx_out ;
		private IDataStoreProvider pr_default ;
		private int[] P013W2_A77CrcNroSeq ;
		private int[] P013W2_A80CrcNroTomb ;
		private DateTime[] P013W2_A442CrcDatDevP ;
		private decimal[] P013W2_A447CrcValRece ;
		private string[] P013W3_A888UsbNom ;
		private string[] P013W3_A52UsbCod ;
		private int[] P013W4_A5DocNro ;
		private int[] P013W4_A63EpiNroTomb ;
		private long[] P013W4_A61EptNroSequ ;
		private string[] P013W4_A66EpiIndDevo ;
		private string[] P013W4_A500DocDesL1Ti ;
		private DateTime[] P013W4_A579EpiDatDevP ;
		private DateTime[] P013W4_A67EpiDatDevE ;
		/// <summary>
		/// Fine entries built from cursor P013W2: Numero1 holds the item number, Numero2 the value
		/// from pgsp167 and Conteudo the formatted amount. Items are matched by item number during
		/// printing.
		/// </summary>
		private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV49SdtRolMultaDoTombo ;
		private SdtSdtTrabalhoComEntidadesContendo3Chaves AV48SdtItemMultaDoTombo ;
	}

	public class rimr017__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor positions 0, 1 and 2 are the indexes passed to pr_default.execute, getResults and
		/// setParameters.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2]) };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The static definitions are built on first use and then shared by every instance.
			if ( def == null )
			{
				def = new CursorDef[] {
					 new CursorDef("P013W2", "SELECT CrcNroSeq, CrcNroTomb, CrcDatDevP, CrcValRece FROM ManCircularizacaoEntidades WHERE CrcNroSeq = ? ",true, GxErrorMask.GX_NOMASK, false, this,new UpdateCursor[] {
					 })
					,new CursorDef("P013W3", "SELECT UsbNom, UsbCod FROM ManUsuariosBibliotecas WHERE UsbCod = ? ",true, GxErrorMask.GX_NOMASK, false, this,new UpdateCursor[] {
					 })
					,new CursorDef("P013W4", "SELECT DocNro, EpiNroTomb, EptNroSequ, EpiIndDevo, DocDesL1Ti, EpiDatDevP, EpiDatDevE FROM (ManAuxiliaCirculacaoEntidad, ManEpisodiosTombos incr, ManDocumentosTombo) WHERE EptNroSequ = ? and EpiNroTomb = ? ORDER BY EpiDatDevP DESC ",true, GxErrorMask.GX_NOMASK, false, this,1,0,true,false )
				};
			}
		}

		/// <summary>
		/// Each case writes column values into slot 0 of the buffers that pr_default was given.
		/// Strings from cursor 1 are read with lengths 40 and 10, and the title column is read as a
		/// long varchar.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
						((decimal[]) buf[3])[0] = rslt.getDecimal(4);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						return;
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((string[]) buf[4])[0] = rslt.getLongVarchar(5);
						((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
						((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
						return;
			}
		}

		/// <summary>
		/// The casts must match the boxed values passed to execute: an int for cursor 0, a string
		/// for cursor 1, and a long then an int for cursor 2. Any other type throws
		/// InvalidCastException.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					case 2 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						return;
			}
		}

	}

}
