/*
 * Sends a library patron a return receipt by email and then writes one notice record per returned
 * item. The public entry points copy the arguments into fields, call initialize to reset state and
 * bind cursor buffers, and then run executePrivate. executePrivate first runs a check and stops if
 * it reports "S". Otherwise it reads print settings and optional fine data, builds an HTML body
 * from the patron row and each loan and item pair, and sends it. It then logs the outcome. The
 * nested helper class holds the SQL for the three cursors and maps their parameters and columns.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The fields prefixed AV, A and P01DF are shared state: executePrivate sets them in steps, and
	/// the cursor provider fills the P01DF arrays, so one instance serves only one run at a time.
	/// </summary>
	public class enviaemailcomprovantedevolucao : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and sets IsMain, so cleanup later
		/// closes the connections this instance opened.
		/// </summary>
		public enviaemailcomprovantedevolucao( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Constructor for calls from another procedure: it reuses the caller's context and leaves
		/// IsMain false, so cleanup leaves the caller's connections open.
		/// </summary>
		public enviaemailcomprovantedevolucao( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: the success flag starts false and is copied to the out
		/// parameter only after executePrivate returns, so a stop on the "S" check reports false.
		/// </summary>
		public void execute( string aP0_UsbCod ,
						  string aP1_UsuCodCorrente ,
						  string aP2_RolEmprestimos ,
						  string aP3_RolTombos ,
						  string aP4_RolMultas ,
						  string aP5_ParmIndEnvioOnlineOuRemoto ,
						  out bool aP6_IndEnviouComSucesso )
		{
			this.AV34UsbCod = aP0_UsbCod;
			this.AV37UsuCodCorrente = aP1_UsuCodCorrente;
			this.AV41RolEmprestimos = aP2_RolEmprestimos;
			this.AV42RolTombos = aP3_RolTombos;
			this.AV57RolMultas = aP4_RolMultas;
			this.AV68ParmIndEnvioOnlineOuRemoto = aP5_ParmIndEnvioOnlineOuRemoto;
			this.AV67IndEnviouComSucesso = false ;
			initialize();
			executePrivate();
			aP6_IndEnviouComSucesso=this.AV67IndEnviouComSucesso;
		}

		/// <summary>
		/// Same as execute but returns the success flag, using the aP6 field as a throwaway out
		/// target.
		/// </summary>
		public bool executeUdp( string aP0_UsbCod ,
								string aP1_UsuCodCorrente ,
								string aP2_RolEmprestimos ,
								string aP3_RolTombos ,
								string aP4_RolMultas ,
								string aP5_ParmIndEnvioOnlineOuRemoto )
		{
			execute(aP0_UsbCod, aP1_UsuCodCorrente, aP2_RolEmprestimos, aP3_RolTombos, aP4_RolMultas, aP5_ParmIndEnvioOnlineOuRemoto, out aP6_IndEnviouComSucesso);
			return AV67IndEnviouComSucesso ;
		}

		/// <summary>
		/// Queues the work on a thread pool thread using a new standalone instance that carries a
		/// copy of the arguments and the submit settings from this context; the caller does not
		/// wait for the send.
		/// </summary>
		public void executeSubmit( string aP0_UsbCod ,
								   string aP1_UsuCodCorrente ,
								   string aP2_RolEmprestimos ,
								   string aP3_RolTombos ,
								   string aP4_RolMultas ,
								   string aP5_ParmIndEnvioOnlineOuRemoto ,
								   out bool aP6_IndEnviouComSucesso )
		{
			enviaemailcomprovantedevolucao objenviaemailcomprovantedevolucao;
			objenviaemailcomprovantedevolucao = new enviaemailcomprovantedevolucao();
			objenviaemailcomprovantedevolucao.AV34UsbCod = aP0_UsbCod;
			objenviaemailcomprovantedevolucao.AV37UsuCodCorrente = aP1_UsuCodCorrente;
			objenviaemailcomprovantedevolucao.AV41RolEmprestimos = aP2_RolEmprestimos;
			objenviaemailcomprovantedevolucao.AV42RolTombos = aP3_RolTombos;
			objenviaemailcomprovantedevolucao.AV57RolMultas = aP4_RolMultas;
			objenviaemailcomprovantedevolucao.AV68ParmIndEnvioOnlineOuRemoto = aP5_ParmIndEnvioOnlineOuRemoto;
			objenviaemailcomprovantedevolucao.AV67IndEnviouComSucesso = false ;
			objenviaemailcomprovantedevolucao.context.SetSubmitInitialConfig(context);
			objenviaemailcomprovantedevolucao.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objenviaemailcomprovantedevolucao);
			aP6_IndEnviouComSucesso=this.AV67IndEnviouComSucesso;
		}

		/// <summary>
		/// Thread pool callback: stateInfo is the instance queued by executeSubmit, and
		/// executePrivate runs on that instance, not on this one.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((enviaemailcomprovantedevolucao)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The first call fills the company name, AV23RazSocial, which closes the email body;
			// AV22IndViolado decides whether anything is sent at all.
			new pcop031(context ).execute( ref  AV23RazSocial, ref  AV20Empresa, ref  AV22IndViolado, ref  AV24TipValid, ref  AV25DatUltUpgr) ;
			// On "S" the procedure cleans up and returns before any query, email or log record,
			// leaving AV67IndEnviouComSucesso false.
			if ( StringUtil.StrCmp(AV22IndViolado, "S") == 0 )
			{
				cleanup();
				return;
			}
			// Loads the settings for the current operator; of its many outputs only
			// AV56IndImprimeMulta is used below, to decide whether fine lines appear.
			new pmip069(context ).execute(  AV37UsuCodCorrente, out  AV29QtdVias, out  AV27ValMargemEsquerda, out  AV32ValMargemSuperior, out  AV33ValMargemInferior, out  AV45IndTamanhoFonte, out  AV46IndImprimeChamada, out  AV47IndImprimeNegrito, out  AV48IndEnviarEmail, out  AV55IndImprimeCategoria, out  AV56IndImprimeMulta, out  AV64IndCompEntreBibliotecas, out  AV65IndSaltaPagina, out  AV66QtdViasDevolucao) ;
			if ( StringUtil.StrCmp(AV56IndImprimeMulta, "S") == 0 )
			{
				// Fines are collected only when the setting is "S" and the fines list has text
				// other than blanks; otherwise AV62SdtRolMultaDoTombo stays empty.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV57RolMultas)) )
				{
					GXt_int1 = AV59QtdMultas;
					// After this call the loop reads AV59QtdMultas entries from AV58VetNroMulta;
					// the array holds 999 slots, and the count is narrowed to short through
					// GXt_int1.
					new pgsp048(context ).execute( ref  AV57RolMultas, ref  AV58VetNroMulta, ref  GXt_int1) ;
					AV59QtdMultas = Convert.ToInt16(GXt_int1);
					AV63x = 1;
					while ( AV63x <= AV59QtdMultas )
					{
						// The loop counter is 1-based, so entry x is at array index x-1.
						AV60CrcNroSeq = AV58VetNroMulta[AV63x-1];
						/* Using cursor P01DF2 */
						pr_default.execute(0, new Object[] {AV60CrcNroSeq});
						// Status 101 ends the loop, and the break below means at most the first
						// matching row is used, so this works as "if the fine row exists".
						while ( (pr_default.getStatus(0) != 101) )
						{
							A77CrcNroSeq = P01DF2_A77CrcNroSeq[0];
							A80CrcNroTomb = P01DF2_A80CrcNroTomb[0];
							A442CrcDatDevP = P01DF2_A442CrcDatDevP[0];
							A447CrcValRece = P01DF2_A447CrcValRece[0];
							// A new item is made for each row so that the collection does not hold
							// the same object several times; Numero1 is the item number used for
							// matching later.
							AV61SdtItemMultaDoTombo = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
							AV61SdtItemMultaDoTombo.gxTpr_Numero1 = A80CrcNroTomb;
							GXt_int1 = 0;
							// Both dates have their time part reset before the call, so the
							// integer stored in Numero2, which the email shows as days overdue,
							// depends only on calendar dates.
							GXt_dtime2 = DateTimeUtil.ResetTime( Gx_date ) ;
							GXt_dtime3 = DateTimeUtil.ResetTime( A442CrcDatDevP ) ;
							new pgsp167(context ).execute(  GXt_dtime2,  GXt_dtime3, out  GXt_int1) ;
							AV61SdtItemMultaDoTombo.gxTpr_Numero2 = GXt_int1;
							// The amount is stored as already formatted text with two decimals,
							// and it is inserted into the email as it is.
							AV61SdtItemMultaDoTombo.gxTpr_Conteudo = context.localUtil.Format( A447CrcValRece, "ZZZZ,ZZ9.99");
							AV62SdtRolMultaDoTombo.Add(AV61SdtItemMultaDoTombo, 0);
							break;
						}
						pr_default.close(0);
						AV63x = (short)(AV63x+1);
					}
				}
			}
			/* Using cursor P01DF3 */
			pr_default.execute(1, new Object[] {AV34UsbCod});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A888UsbNom = P01DF3_A888UsbNom[0];
				A52UsbCod = P01DF3_A52UsbCod[0];
				GXt_char4 = A1273UsbValEmai;
				// The address comes from this call, keyed by patron code, and not from a column of
				// the cursor.
				new retornaemailfinalaserusadoparaleitor(context ).execute(  A52UsbCod, out  GXt_char4) ;
				A1273UsbValEmai = GXt_char4;
				AV51UsbEndEletronico = A1273UsbValEmai;
				AV21IdUsuario = "Leitor: " + StringUtil.Trim( A52UsbCod) + " " + StringUtil.Trim( A888UsbNom);
				AV50DscTextoEmail = AV21IdUsuario + "<br /><br />";
				break;
			}
			pr_default.close(1);
			// The item and loan lists are split into two arrays that are paired by position: entry
			// i of each array is one returned item.
			new pgsp048(context ).execute( ref  AV42RolTombos, ref  AV43VetNroTombo, ref  AV38QtdNumeros) ;
			// This second call overwrites AV38QtdNumeros, so the loan list count sets how many
			// pairs are read in both loops below.
			new pgsp048(context ).execute( ref  AV41RolEmprestimos, ref  AV39VetNroEmprestimo, ref  AV38QtdNumeros) ;
			AV8i = 1;
			while ( AV8i <= AV38QtdNumeros )
			{
				AV31EptNroSequencia = AV39VetNroEmprestimo[AV8i-1];
				AV44EpiNroTombo = AV43VetNroTombo[AV8i-1];
				/* Using cursor P01DF4 */
				pr_default.execute(2, new Object[] {AV31EptNroSequencia, AV44EpiNroTombo});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A5DocNro = P01DF4_A5DocNro[0];
					A63EpiNroTomb = P01DF4_A63EpiNroTomb[0];
					A61EptNroSequ = P01DF4_A61EptNroSequ[0];
					A66EpiIndDevo = P01DF4_A66EpiIndDevo[0];
					A65EpiDatReti = P01DF4_A65EpiDatReti[0];
					A67EpiDatDevE = P01DF4_A67EpiDatDevE[0];
					A500DocDesL1Ti = P01DF4_A500DocDesL1Ti[0];
					A500DocDesL1Ti = P01DF4_A500DocDesL1Ti[0];
					GXt_char4 = AV52IdTombo;
					// The same call formats both the withdrawal date and the return date into text
					// for the email.
					new pgsp166(context ).execute(  A65EpiDatReti, out  GXt_char4) ;
					AV52IdTombo = "Tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(A63EpiNroTomb), 9, 0)) + ". Retirada em " + GXt_char4;
					GXt_char4 = AV53IdDevolucao;
					new pgsp166(context ).execute(  A67EpiDatDevE, out  GXt_char4) ;
					AV53IdDevolucao = "Devolução em " + GXt_char4;
					// Each pass adds a title line, an item line with its withdrawal date and a
					// return date line, separated with HTML line breaks.
					AV50DscTextoEmail = StringUtil.Trim( AV50DscTextoEmail) + "Titulo: " + StringUtil.Trim( A500DocDesL1Ti) + ". <br />";
					AV50DscTextoEmail = StringUtil.Trim( AV50DscTextoEmail) + StringUtil.Trim( AV52IdTombo) + "<br />";
					AV50DscTextoEmail = StringUtil.Trim( AV50DscTextoEmail) + StringUtil.Trim( AV53IdDevolucao) + "<br /><br />";
					if ( StringUtil.StrCmp(AV56IndImprimeMulta, "S") == 0 )
					{
						// Linear search of the collected fines for the first one with this item
						// number; at most one fine line is added per item.
						AV84GXV1 = 1;
						while ( AV84GXV1 <= AV62SdtRolMultaDoTombo.Count )
						{
							AV61SdtItemMultaDoTombo = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV62SdtRolMultaDoTombo.Item(AV84GXV1));
							if ( AV61SdtItemMultaDoTombo.gxTpr_Numero1 == AV44EpiNroTombo )
							{
								// The overdue days are printed as an integer of up to ten digits,
								// followed by the preformatted amount, for example "3 dias em
								// atraso - R$12.50".
								AV50DscTextoEmail = StringUtil.Trim( AV50DscTextoEmail) + StringUtil.Trim( StringUtil.Str( (decimal)(AV61SdtItemMultaDoTombo.gxTpr_Numero2), 10, 0)) + " dias em atraso - R$" + StringUtil.Trim( AV61SdtItemMultaDoTombo.gxTpr_Conteudo) + "<br /><br />";
								break;
							}
							AV84GXV1 = (int)(AV84GXV1+1);
						}
					}
					break;
				}
				pr_default.close(2);
				AV8i = (short)(AV8i+1);
			}
			AV26Mensagem = "Operador: " + AV37UsuCodCorrente;
			// The body always ends with the operator line and the company name from the first
			// call, even when no patron or item rows were found.
			AV50DscTextoEmail = StringUtil.Trim( AV50DscTextoEmail) + StringUtil.Trim( AV26Mensagem) + "<br /><br />" + AV23RazSocial;
			AV49DscAssunto = "Comprovante de devolucao para a biblioteca";
			// Sends to the patron code with the fixed subject and text; the call sets the return
			// message and the success flag the caller receives.
			new garnorex380(context ).execute(  AV34UsbCod,  AV49DscAssunto,  AV50DscTextoEmail, out  AV54MsgRetorno, out  AV67IndEnviouComSucesso) ;
			AV69ParmIndEnviouComSucesso = AV67IndEnviouComSucesso;
			// The return message is shown to the user only in "ONLINE" mode; in any other mode it
			// is used only in the log records.
			if ( StringUtil.StrCmp(AV68ParmIndEnvioOnlineOuRemoto, "ONLINE") == 0 )
			{
				GX_msglist.addItem(AV54MsgRetorno);
			}
			new pgsp075(context ).execute(  Gx_date, out  AV70DataAMD) ;
			// Builds HHMM from the time string with 1-based positions 1–2 and 4–5, so a time like
			// 14:05:33 gives "1405".
			AV71HoraMinuto = StringUtil.Substring( Gx_time, 1, 2) + StringUtil.Substring( Gx_time, 4, 2);
			AV73TgeCodTabela = "AVISOS-AUT";
			AV74TipRegistro = "C-DEVO";
			AV8i = 1;
			// Log loop: it uses the same count as the email loop and writes one record for each
			// item, whether the send worked or failed.
			while ( AV8i <= AV38QtdNumeros )
			{
				AV44EpiNroTombo = AV43VetNroTombo[AV8i-1];
				// A new differentiator is fetched for each record, so records written in the same
				// minute still get different keys.
				new retornanrodiferenciadorregistroinformativos(context ).execute( ref  AV72NroDiferenciadorRegistroInformativos) ;
				// The key has the form date_C-DEVO_HHMM_nnnnnn, with the differentiator formatted
				// to six characters.
				AV76TgeCodChave = AV70DataAMD + "_" + AV74TipRegistro + "_" + AV71HoraMinuto + "_" + StringUtil.PadL( StringUtil.Str( (decimal)(AV72NroDiferenciadorRegistroInformativos), 6, 0), 6, "0");
				AV75TgeValConteudo = "Tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV44EpiNroTombo), 9, 0)) + ". Leitor " + StringUtil.Trim( AV34UsbCod) + ": ";
				// On success the record holds the patron address; on failure it holds the send
				// message that explains the failure.
				if ( AV67IndEnviouComSucesso )
				{
					AV75TgeValConteudo = StringUtil.Trim( AV75TgeValConteudo) + " " + AV51UsbEndEletronico;
				}
				else
				{
					AV75TgeValConteudo = StringUtil.Trim( AV75TgeValConteudo) + " " + StringUtil.Trim( AV54MsgRetorno);
				}
				GXt_char4 = "INSERIR";
				// Writes the record to the "AVISOS-AUT" table with the "INSERIR" action; the
				// arguments are passed by ref, which is why the action text goes through
				// GXt_char4.
				new pgrp001(context ).execute( ref  GXt_char4, ref  AV73TgeCodTabela, ref  AV76TgeCodChave, ref  AV75TgeValConteudo) ;
				AV8i = (short)(AV8i+1);
			}
			cleanup();
		}

		/// <summary>
		/// Every normal run ends here. Connections are closed only when IsMain is set, so an
		/// embedded call leaves the caller's connections open.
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
		/// Must run before executePrivate: it clears all state and builds pr_default, whose buffer
		/// groups are listed in cursor order 0, 1 and 2 to match the cursor definitions.
		/// </summary>
		public override void initialize( )
		{
			AV23RazSocial = "";
			AV20Empresa = "";
			AV22IndViolado = "";
			AV24TipValid = "";
			AV25DatUltUpgr = DateTime.MinValue;
			AV45IndTamanhoFonte = "";
			AV46IndImprimeChamada = "";
			AV47IndImprimeNegrito = "";
			AV48IndEnviarEmail = "";
			AV55IndImprimeCategoria = "";
			AV56IndImprimeMulta = "";
			AV64IndCompEntreBibliotecas = "";
			AV65IndSaltaPagina = "";
			// Fixed capacity of 999 numbers per list, shared in size by the item and loan arrays
			// below.
			AV58VetNroMulta = new int[999] ;
			scmdbuf = "";
			// One-element buffers: getResults writes each fetched column into index 0, and
			// executePrivate copies it from there into the A fields.
			P01DF2_A77CrcNroSeq = new int[1] ;
			P01DF2_A80CrcNroTomb = new int[1] ;
			P01DF2_A442CrcDatDevP = new DateTime[] {DateTime.MinValue} ;
			P01DF2_A447CrcValRece = new decimal[1] ;
			A442CrcDatDevP = DateTime.MinValue;
			AV61SdtItemMultaDoTombo = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
			Gx_date = DateTime.MinValue;
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			// Fine lines keyed by item number; this collection is filled in the fine pass and read
			// again for each item in the email loop.
			AV62SdtRolMultaDoTombo = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo");
			P01DF3_A888UsbNom = new string[] {""} ;
			P01DF3_A52UsbCod = new string[] {""} ;
			A888UsbNom = "";
			A52UsbCod = "";
			A1273UsbValEmai = "";
			AV51UsbEndEletronico = "";
			AV21IdUsuario = "";
			AV50DscTextoEmail = "";
			AV43VetNroTombo = new int[999] ;
			AV39VetNroEmprestimo = new int[999] ;
			P01DF4_A5DocNro = new int[1] ;
			P01DF4_A63EpiNroTomb = new int[1] ;
			P01DF4_A61EptNroSequ = new long[1] ;
			P01DF4_A66EpiIndDevo = new string[] {""} ;
			P01DF4_A65EpiDatReti = new DateTime[] {DateTime.MinValue} ;
			P01DF4_A67EpiDatDevE = new DateTime[] {DateTime.MinValue} ;
			P01DF4_A500DocDesL1Ti = new string[] {""} ;
			A66EpiIndDevo = "";
			A65EpiDatReti = DateTime.MinValue;
			A67EpiDatDevE = DateTime.MinValue;
			A500DocDesL1Ti = "";
			AV52IdTombo = "";
			AV53IdDevolucao = "";
			AV26Mensagem = "";
			AV49DscAssunto = "";
			AV54MsgRetorno = "";
			AV70DataAMD = "";
			AV71HoraMinuto = "";
			Gx_time = "";
			AV73TgeCodTabela = "";
			AV74TipRegistro = "";
			AV76TgeCodChave = "";
			AV75TgeValConteudo = "";
			GXt_char4 = "";
			pr_default = new DataStoreProvider(context, new enviaemailcomprovantedevolucao__default(),
				new Object[][] {
					new Object[] {
						P01DF2_A77CrcNroSeq, P01DF2_A80CrcNroTomb, P01DF2_A442CrcDatDevP, P01DF2_A447CrcValRece
					}
					, new Object[] {
						P01DF3_A888UsbNom, P01DF3_A52UsbCod
					}
					, new Object[] {
						P01DF4_A5DocNro, P01DF4_A63EpiNroTomb, P01DF4_A61EptNroSequ, P01DF4_A66EpiIndDevo, P01DF4_A65EpiDatReti, P01DF4_A67EpiDatDevE, P01DF4_A500DocDesL1Ti
					}
				}
			);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			// Gx_date is today's date from the context; it is the reference for the overdue days
			// and the date part of the log keys.
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			// Clears any error code left in the shared context before the run.
			context.Gx_err = 0;
		}

		private short AV29QtdVias ;
		private short AV27ValMargemEsquerda ;
		private short AV32ValMargemSuperior ;
		private short AV33ValMargemInferior ;
		private short AV66QtdViasDevolucao ;
		private short AV59QtdMultas ;
		private short AV63x ;
		private short AV8i ;
		private int[] AV58VetNroMulta ;
		private int AV60CrcNroSeq ;
		private int A77CrcNroSeq ;
		private int A80CrcNroTomb ;
		private int GXt_int1 ;
		private int[] AV43VetNroTombo ;
		private int AV38QtdNumeros ;
		private int[] AV39VetNroEmprestimo ;
		private int AV44EpiNroTombo ;
		private int A5DocNro ;
		private int A63EpiNroTomb ;
		private int AV84GXV1 ;
		private int AV72NroDiferenciadorRegistroInformativos ;
		private long AV31EptNroSequencia ;
		private long A61EptNroSequ ;
		private decimal A447CrcValRece ;
		private string AV34UsbCod ;
		private string AV37UsuCodCorrente ;
		private string AV41RolEmprestimos ;
		private string AV42RolTombos ;
		private string AV57RolMultas ;
		private string AV68ParmIndEnvioOnlineOuRemoto ;
		private string AV23RazSocial ;
		private string AV20Empresa ;
		private string AV22IndViolado ;
		private string AV24TipValid ;
		private string AV45IndTamanhoFonte ;
		private string AV46IndImprimeChamada ;
		private string AV47IndImprimeNegrito ;
		private string AV48IndEnviarEmail ;
		private string AV55IndImprimeCategoria ;
		private string AV56IndImprimeMulta ;
		private string AV64IndCompEntreBibliotecas ;
		private string AV65IndSaltaPagina ;
		private string scmdbuf ;
		private string A888UsbNom ;
		private string A52UsbCod ;
		private string A1273UsbValEmai ;
		private string AV51UsbEndEletronico ;
		private string AV21IdUsuario ;
		private string A66EpiIndDevo ;
		private string A500DocDesL1Ti ;
		private string AV52IdTombo ;
		private string AV53IdDevolucao ;
		private string AV26Mensagem ;
		private string AV49DscAssunto ;
		private string AV54MsgRetorno ;
		private string AV70DataAMD ;
		private string AV71HoraMinuto ;
		private string Gx_time ;
		private string AV73TgeCodTabela ;
		private string AV74TipRegistro ;
		private string AV76TgeCodChave ;
		private string AV75TgeValConteudo ;
		private string GXt_char4 ;
		private DateTime GXt_dtime2 ;
		private DateTime GXt_dtime3 ;
		private DateTime A65EpiDatReti ;
		private DateTime A67EpiDatDevE ;
		private DateTime AV25DatUltUpgr ;
		private DateTime A442CrcDatDevP ;
		private DateTime Gx_date ;
		private bool AV67IndEnviouComSucesso ;
		private bool AV69ParmIndEnviouComSucesso ;
		private string AV50DscTextoEmail ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private int[] P01DF2_A77CrcNroSeq ;
		private int[] P01DF2_A80CrcNroTomb ;
		private DateTime[] P01DF2_A442CrcDatDevP ;
		private decimal[] P01DF2_A447CrcValRece ;
		private string[] P01DF3_A888UsbNom ;
		private string[] P01DF3_A52UsbCod ;
		private int[] P01DF4_A5DocNro ;
		private int[] P01DF4_A63EpiNroTomb ;
		private long[] P01DF4_A61EptNroSequ ;
		private string[] P01DF4_A66EpiIndDevo ;
		private DateTime[] P01DF4_A65EpiDatReti ;
		private DateTime[] P01DF4_A67EpiDatDevE ;
		private string[] P01DF4_A500DocDesL1Ti ;
		private bool aP6_IndEnviouComSucesso ;
		private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV62SdtRolMultaDoTombo ;
		private SdtSdtTrabalhoComEntidadesContendo3Chaves AV61SdtItemMultaDoTombo ;
	}

	/// <summary>
	/// Supplies the provider with the three cursors, the SQL behind them and the mapping of
	/// parameters and columns, by cursor index.
	/// </summary>
	public class enviaemailcomprovantedevolucao__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Cursor order must match the buffer groups built in initialize and the indexes 0, 1
			// and 2 used in executePrivate.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				};
		}

		/// <summary>
		/// Static, so the definitions are built once and then shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built lazily on the first getCursors call; later calls reuse the array.
			if ( def == null )
			{
				 Object[] prmP01DF2 ;
				 prmP01DF2 = new Object[] {
					 new Object[] {"@AV60CrcNroSeq",SqlDbType.Int,8,0}
				 } ;
				 Object[] prmP01DF3 ;
				 prmP01DF3 = new Object[] {
					 new Object[] {"@AV34UsbCod",SqlDbType.Char,15,0}
				 } ;
				 Object[] prmP01DF4 ;
				 prmP01DF4 = new Object[] {
					 new Object[] {"@AV31EptNroSequencia",SqlDbType.BigInt,10,0} ,
					 new Object[] {"@AV44EpiNroTombo",SqlDbType.Int,9,0}
				 } ;
				 // P01DF2 reads a fine row with an update lock hint. P01DF3 and P01DF4 read with
				 // NOLOCK. P01DF4 joins loan items to items on document and item number, so an
				 // item row with no match in the second table is not returned.
				 def = new CursorDef[] {
					 new CursorDef("P01DF2", "SELECT [CrcNroSeq], [CrcNroTomb], [CrcDatDevP], [CrcValRece] FROM [_CrcUsuEti] WITH (UPDLOCK) WHERE [CrcNroSeq] = @AV60CrcNroSeq ORDER BY [CrcNroSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP01DF2,1, 0,true,false )
					,new CursorDef("P01DF3", "SELECT [UsbNom], [UsbCod] FROM [_UsuBib] WITH (NOLOCK) WHERE [UsbCod] = @AV34UsbCod ORDER BY [UsbCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP01DF3,1, 0,true,false )
					,new CursorDef("P01DF4", "SELECT TM1.[DocNro], TM1.[EpiNroTomb], TM1.[EptNroSequ], TM1.[EpiIndDevo], TM1.[EpiDatReti], TM1.[EpiDatDevE], TM1.[DocDesL1Ti] FROM ([_ExeProEtiEmp] TM1 WITH (NOLOCK) INNER JOIN [_ExemplarTombo] T2 WITH (NOLOCK) ON T2.[DocNro] = TM1.[DocNro] AND T2.[EpiNroTomb] = TM1.[EpiNroTomb]) WHERE TM1.[EptNroSequ] = @AV31EptNroSequencia and TM1.[EpiNroTomb] = @AV44EpiNroTombo ORDER BY TM1.[EptNroSequ], TM1.[EpiNroTomb] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DF4,1, 0,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Column positions are 1-based and follow the order of each SELECT; each value goes
			// into index 0 of its buffer array.
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((decimal[]) buf[3])[0] = rslt.getDecimal(4);
					return;
				// Strings are read at fixed widths of 20 for the name and 15 for the code, which
				// matches the Char 15 parameter of P01DF3.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((string[]) buf[1])[0] = rslt.getString(2, 15);
					return;
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
					((string[]) buf[6])[0] = rslt.getString(7, 60);
					// Column 4 is read as one character and the title as up to 60.
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			// The parameters are bound in the order of the @ names in each SQL, with casts
			// matching the types declared for them.
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
				// The loan sequence is a long, as BigInt, and the item number is an int, matching
				// prmP01DF4.
				case 2 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					return;
			}
		}

	}

}
