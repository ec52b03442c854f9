/*
 * Builds the HTML body of an email confirming a loan, along with a collection of plain-text lines
 * that carry the same details, for one loan sequence number. executePrivate reads the loan header
 * through cursor 0 and then each item through cursor 1, in tombo order. For every line it wants,
 * it sets AV28Mensagem and calls S111, which appends the trimmed text to AV58SdtRolMensagem, and
 * it also appends an HTML version to AV46DscTextoEmail. Per-user settings from pmip069 decide
 * whether the call number and category lines appear. Texts fetched by pgsp019 under two keys and
 * AV25RazSocial from pcop031 close the body. initialize must run before executePrivate, because it
 * creates the fetch buffers and the data store provider; the helper class at the end defines both
 * SQL statements and copies each fetched row into those buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class montatextoemailcomprovanteemprestimo : GXProcedure {
		/// <summary>
		/// Owns a new context and loads the data stores itself, so IsMain is true and cleanup later
		/// closes the connections.
		/// </summary>
		public montatextoemailcomprovanteemprestimo( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Runs inside the caller's context; with IsMain false, cleanup leaves that context's
		/// connections open.
		/// </summary>
		public montatextoemailcomprovanteemprestimo( IGxContext context ) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the inputs into fields and gives the output collection and text fresh values
		/// before initialize and the run, then hands both results back through the out parameters.
		/// </summary>
		public void execute( long aP0_EptNroSequencia ,
                          string aP1_UsuCodCorrente ,
                          out GXBaseCollection<SdtSdtTabelaGenerica> aP2_SdtRolMensagem ,
                          out string aP3_DscTextoEmail )
		{
			this.AV33EptNroSequencia = aP0_EptNroSequencia;
			this.AV36UsuCodCorrente = aP1_UsuCodCorrente;
			this.AV58SdtRolMensagem = new GXBaseCollection<SdtSdtTabelaGenerica>( context, "SdtTabelaGenerica", "Multiacervo") ;
			this.AV46DscTextoEmail = "" ;
			initialize();
			executePrivate();
			aP2_SdtRolMensagem=this.AV58SdtRolMensagem;
			aP3_DscTextoEmail=this.AV46DscTextoEmail;
		}

		/// <summary>
		/// Same run as execute, but returns the email text directly; the collection still comes
		/// back through the out parameter.
		/// </summary>
		public string executeUdp( long aP0_EptNroSequencia ,
                               string aP1_UsuCodCorrente ,
                               out GXBaseCollection<SdtSdtTabelaGenerica> aP2_SdtRolMensagem )
		{
			execute(aP0_EptNroSequencia, aP1_UsuCodCorrente, out aP2_SdtRolMensagem, out aP3_DscTextoEmail);
			return AV46DscTextoEmail ;
		}

		/// <summary>
		/// Prepares a separate instance with its own context, set up from this caller's context
		/// through SetSubmitInitialConfig, and queues that instance for the run.
		/// </summary>
		public void executeSubmit( long aP0_EptNroSequencia ,
                                string aP1_UsuCodCorrente ,
                                out GXBaseCollection<SdtSdtTabelaGenerica> aP2_SdtRolMensagem ,
                                out string aP3_DscTextoEmail )
		{
			montatextoemailcomprovanteemprestimo objmontatextoemailcomprovanteemprestimo;
			objmontatextoemailcomprovanteemprestimo = new montatextoemailcomprovanteemprestimo();
			objmontatextoemailcomprovanteemprestimo.AV33EptNroSequencia = aP0_EptNroSequencia;
			objmontatextoemailcomprovanteemprestimo.AV36UsuCodCorrente = aP1_UsuCodCorrente;
			objmontatextoemailcomprovanteemprestimo.AV58SdtRolMensagem = new GXBaseCollection<SdtSdtTabelaGenerica>( context, "SdtTabelaGenerica", "Multiacervo") ;
			objmontatextoemailcomprovanteemprestimo.AV46DscTextoEmail = "" ;
			objmontatextoemailcomprovanteemprestimo.context.SetSubmitInitialConfig(context);
			objmontatextoemailcomprovanteemprestimo.initialize();
			// Runs the copy on a thread-pool thread with the caller's culture. A failure of the
			// queued run is written to the event log and not rethrown.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objmontatextoemailcomprovanteemprestimo);
			aP2_SdtRolMensagem=this.AV58SdtRolMensagem;
			aP3_DscTextoEmail=this.AV46DscTextoEmail;
		}

		 /// <summary>
		 /// stateInfo is the instance queued by executeSubmit, so the run uses that instance's
		 /// fields and context, not this one's.
		 /// </summary>
		 private void executePrivateCatch( object stateInfo )
		 {
			try
			{
				((montatextoemailcomprovanteemprestimo)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		private void executePrivate( )
		{
			// Of the values filled by reference here, only AV25RazSocial is read afterwards; it is
			// appended at the very end of the email text.
			new pcop031(context ).execute( ref  AV25RazSocial, ref  AV20Empresa, ref  AV22IndViolado, ref  AV26TipValid, ref  AV27DatUltUpgr) ;
			// Of this call's outputs, only AV42IndImprimeChamada and AV53IndImprimeCategoria are
			// read below, and each switches on its optional line only when it equals "S".
			new pmip069(context ).execute(  AV36UsuCodCorrente, out  AV31QtdVias, out  AV29ValMargemEsquerda, out  AV34ValMargemSuperior, out  AV35ValMargemInferior, out  AV37IndTamanhoFonte, out  AV42IndImprimeChamada, out  AV44IndImprimeNegrito, out  AV45IndEnviarEmail, out  AV53IndImprimeCategoria, out  AV59IndImprimeMulta, out  AV60IndCompEntreBibliotecas, out  AV61IndSaltaPagina, out  AV62QtdViasDevolucao) ;
			// The message key goes into a variable because pgsp019 takes it by reference.
			GXt_char1 = "MSG-CEMPR1" ;
			new pgsp019(context ).execute( ref  GXt_char1, ref  AV23MsgCEmpr1) ;
			GXt_char2 = "MSG-CEMPR2" ;
			new pgsp019(context ).execute( ref  GXt_char2, ref  AV24MsgCEmpr2) ;
			// Starts as "Local" and switches to "Delivery" inside the item loop; it decides
			// whether the delivery note is added after all the items.
			AV63TipoEntrega = "Local" ;
			AV46DscTextoEmail = "" ;
			// Emptied so that rows from an earlier run on the same instance do not stay in the
			// output.
			AV58SdtRolMensagem.Clear();
			/* Using cursor P013T2 */
			pr_default.execute(0, new Object[] {AV33EptNroSequencia});
			// Status 101 means no row. When no loan header matches the sequence number, the loop
			// is skipped and both outputs stay empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A61EptNroSequ = P013T2_A61EptNroSequ[0];
				A888UsbNom = P013T2_A888UsbNom[0];
				A52UsbCod = P013T2_A52UsbCod[0];
				A62EptDatReti = P013T2_A62EptDatReti[0];
				A888UsbNom = P013T2_A888UsbNom[0];
				// The code and name are trimmed and joined by one space: a code "A1  " and a name
				// " B" give "A1 B".
				AV21IdUsuario = StringUtil.Trim( A52UsbCod) + " " + StringUtil.Trim( A888UsbNom);
				GXt_char2 = AV47IdRetirada;
				// pgsp166 turns the withdrawal date into text through the scratch variable
				// GXt_char2, which is then prefixed with "Retirada em ".
				new pgsp166(context ).execute(  A62EptDatReti, out  GXt_char2) ;
				AV47IdRetirada = "Retirada em " + GXt_char2;
				AV28Mensagem = AV47IdRetirada;
				/* Execute user subroutine: S111 */
				S111 ();
				// Before leaving early, the open cursor is closed and cleanup runs, the same steps
				// as the normal exit at the end.
				if ( returnInSub )
				{
					pr_default.close(0);
					cleanup();
					return;
				}
				// This assignment replaces the text rather than appending to it, so the email
				// always starts with the reader line and the withdrawal line.
				AV46DscTextoEmail = "Leitor: " + AV21IdUsuario + "<br /><br />" + StringUtil.Trim( AV47IdRetirada) + "<br /><br />";
				// S111 trims this to "", so the collection gets an empty row that separates the
				// header lines from the items.
				AV28Mensagem = "  ";
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					cleanup();
					return;
				}
				/* Using cursor P013T3 */
				pr_default.execute(1, new Object[] {A61EptNroSequ});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A16UndCod = P013T3_A16UndCod[0];
					A17DoeNroSequ = P013T3_A17DoeNroSequ[0];
					A22DvoNroVolu = P013T3_A22DvoNroVolu[0];
					A23DvoNroTomo = P013T3_A23DvoNroTomo[0];
					A24CaeCod = P013T3_A24CaeCod[0];
					A500DocDesL1Ti = P013T3_A500DocDesL1Ti[0];
					A5DocNro = P013T3_A5DocNro[0];
					A190CaeNom = P013T3_A190CaeNom[0];
					A548DvoQtdReno = P013T3_A548DvoQtdReno[0];
					A1131EpiTipEmpr = P013T3_A1131EpiTipEmpr[0];
					n1131EpiTipEmpr = P013T3_n1131EpiTipEmpr[0];
					A581EpiTipPraz = P013T3_A581EpiTipPraz[0];
					A579EpiDatDevP = P013T3_A579EpiDatDevP[0];
					A63EpiNroTomb = P013T3_A63EpiNroTomb[0];
					A500DocDesL1Ti = P013T3_A500DocDesL1Ti[0];
					A24CaeCod = P013T3_A24CaeCod[0];
					A548DvoQtdReno = P013T3_A548DvoQtdReno[0];
					A190CaeNom = P013T3_A190CaeNom[0];
					// Str pads the tombo to 9 characters and Trim strips the padding: tombo 42
					// with a title "Dom Casmurro" gives "t.42: Dom Casmurro". Only the first 55
					// characters of the title are kept here, while the email line below uses the
					// full trimmed title.
					AV28Mensagem = "t." + StringUtil.Trim( StringUtil.Str( (decimal)(A63EpiNroTomb), 9, 0)) + ": " + StringUtil.Substring( A500DocDesL1Ti, 1, 55);
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(1);
						cleanup();
						return;
					}
					// Each append trims the accumulated text first; the text always ends in an
					// HTML break tag, so no line break is lost.
					AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + "Tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(A63EpiNroTomb), 9, 0)) + ": " + StringUtil.Trim( A500DocDesL1Ti) + ". <br />";
					if ( StringUtil.StrCmp(AV42IndImprimeChamada, "S") == 0 )
					{
						// The call number is looked up by the item's document number.
						new retornachamadadedocumento(context ).execute(  A5DocNro, out  AV52DscChamada) ;
						AV28Mensagem = "Chamada: " + StringUtil.Trim( AV52DscChamada);
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(1);
							cleanup();
							return;
						}
						AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + StringUtil.Trim( AV28Mensagem) + "<br />";
					}
					if ( StringUtil.StrCmp(AV53IndImprimeCategoria, "S") == 0 )
					{
						AV28Mensagem = "Categoria: " + StringUtil.Trim( StringUtil.Trim( A190CaeNom));
						/* Execute user subroutine: S111 */
						S111 ();
						if ( returnInSub )
						{
							pr_default.close(1);
							cleanup();
							return;
						}
						AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + StringUtil.Trim( AV28Mensagem) + "<br />";
					}
					// The renewal count is formatted to a width of two before it is trimmed.
					AV28Mensagem = "Qtd.renovações: " + StringUtil.Trim( StringUtil.Str( (decimal)(A548DvoQtdReno), 2, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(1);
						cleanup();
						return;
					}
					AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + StringUtil.Trim( AV28Mensagem) + "<br/>";
					// Items with due type "H" or loan type "E" show the stored due date through
					// pgsp182, followed by " h". All other items pass the due date through pgsp168
					// and show the resulting date through pgsp070.
					if ( ( StringUtil.StrCmp(A581EpiTipPraz, "H") == 0 ) || ( StringUtil.StrCmp(A1131EpiTipEmpr, "E") == 0 ) )
					{
						GXt_char2 = AV28Mensagem;
						new pgsp182(context ).execute(  A579EpiDatDevP, out  GXt_char2) ;
						AV28Mensagem = "Devolver até " + GXt_char2 + " h";
					}
					else
					{
						new pgsp168(context ).execute(  A579EpiDatDevP, out  AV43DatDevPrevistaAuxiliar) ;
						GXt_char2 = AV28Mensagem;
						new pgsp070(context ).execute(  AV43DatDevPrevistaAuxiliar, out  GXt_char2) ;
						AV28Mensagem = "Devolver até " + GXt_char2;
					}
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(1);
						cleanup();
						return;
					}
					AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + StringUtil.Trim( AV28Mensagem) + "<br /><br />";
					// One item of type "D" is enough to mark the whole loan as delivery; later
					// items never set the value back.
					if ( StringUtil.StrCmp(A1131EpiTipEmpr, "D") == 0 )
					{
						AV63TipoEntrega = "Delivery";
					}
					pr_default.readNext(1);
				}
				// The item cursor is closed before the lines that follow the items are built.
				pr_default.close(1);
				// The delivery note is added once per loan, not once per item, with an empty row
				// before it in the collection.
				if ( StringUtil.StrCmp(AV63TipoEntrega, "Delivery") == 0 )
				{
					AV28Mensagem = "  ";
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return;
					}
					AV28Mensagem = "Entrega modo delivery";
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return;
					}
					AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + StringUtil.Trim( AV28Mensagem) + "<br /><br />";
				}
				// A configured message is added only when it is not blank after right-trimming.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23MsgCEmpr1)) )
				{
					AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + AV23MsgCEmpr1 + "<br />";
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24MsgCEmpr2)) )
				{
					AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + AV24MsgCEmpr2 + "<br />";
				}
				// The operator is the user code given by the caller, not the reader stored on the
				// loan.
				AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + "Operador: " + StringUtil.Trim( AV36UsuCodCorrente) + "<br /><br />";
				// Two more breaks come after the operator line only when at least one configured
				// message was printed.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23MsgCEmpr1)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV24MsgCEmpr2)) )
				{
					AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + "<br /><br />";
				}
				// AV25RazSocial is appended without trimming, as the last part of the email text.
				AV46DscTextoEmail = StringUtil.Trim( AV46DscTextoEmail) + AV25RazSocial;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Creates a new item on every call, so no two rows in the collection share an object; each
		/// row carries the trimmed AV28Mensagem.
		/// </summary>
		protected void S111( )
		{
			/* 'ADICIONARMENSAGEMROLAGEM' Routine */
			AV57SdtItemMensagem = new SdtSdtTabelaGenerica(context);
			AV57SdtItemMensagem.gxTpr_Valconteudo = StringUtil.Trim( AV28Mensagem);
			AV58SdtRolMensagem.Add(AV57SdtItemMensagem, 0);
		}

		/// <summary>
		/// Runs on both the normal exit and the early exits; the connections are closed only when
		/// this instance created its own context.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Sets every field to an empty or minimum value and creates the one-element arrays that
		/// receive each fetched row.
		/// </summary>
		public override void initialize( )
		{
			AV25RazSocial = "";
			AV20Empresa = "";
			AV22IndViolado = "";
			AV26TipValid = "";
			AV27DatUltUpgr = (DateTime)(DateTime.MinValue);
			AV37IndTamanhoFonte = "";
			AV42IndImprimeChamada = "";
			AV44IndImprimeNegrito = "";
			AV45IndEnviarEmail = "";
			AV53IndImprimeCategoria = "";
			AV59IndImprimeMulta = "";
			AV60IndCompEntreBibliotecas = "";
			AV61IndSaltaPagina = "";
			GXt_char1 = "";
			AV23MsgCEmpr1 = "";
			AV24MsgCEmpr2 = "";
			AV63TipoEntrega = "";
			scmdbuf = "";
			P013T2_A61EptNroSequ = new long[1] ;
			P013T2_A888UsbNom = new string[] {""} ;
			P013T2_A52UsbCod = new string[] {""} ;
			P013T2_A62EptDatReti = new DateTime[] {DateTime.MinValue} ;
			A888UsbNom = "";
			A52UsbCod = "";
			A62EptDatReti = (DateTime)(DateTime.MinValue);
			AV21IdUsuario = "";
			AV47IdRetirada = "";
			AV28Mensagem = "";
			P013T3_A16UndCod = new short[1] ;
			P013T3_A17DoeNroSequ = new short[1] ;
			P013T3_A22DvoNroVolu = new int[1] ;
			P013T3_A23DvoNroTomo = new short[1] ;
			P013T3_A24CaeCod = new short[1] ;
			P013T3_A61EptNroSequ = new long[1] ;
			P013T3_A500DocDesL1Ti = new string[] {""} ;
			P013T3_A5DocNro = new int[1] ;
			P013T3_A190CaeNom = new string[] {""} ;
			P013T3_A548DvoQtdReno = new short[1] ;
			P013T3_A1131EpiTipEmpr = new string[] {""} ;
			P013T3_n1131EpiTipEmpr = new bool[] {false} ;
			P013T3_A581EpiTipPraz = new string[] {""} ;
			P013T3_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
			P013T3_A63EpiNroTomb = new int[1] ;
			A500DocDesL1Ti = "";
			A190CaeNom = "";
			A1131EpiTipEmpr = "";
			A581EpiTipPraz = "";
			A579EpiDatDevP = (DateTime)(DateTime.MinValue);
			AV52DscChamada = "";
			AV43DatDevPrevistaAuxiliar = (DateTime)(DateTime.MinValue);
			GXt_char2 = "";
			AV57SdtItemMensagem = new SdtSdtTabelaGenerica(context);
			// The arrays in each inner list must appear in the same order as the buf indices used
			// by getResults for that cursor; a different order would put values into the wrong
			// fields.
			pr_default = new DataStoreProvider(context, new montatextoemailcomprovanteemprestimo__default(),
				new Object[][] {
					new Object[] {
					P013T2_A61EptNroSequ, P013T2_A888UsbNom, P013T2_A52UsbCod, P013T2_A62EptDatReti
					}
					, new Object[] {
					P013T3_A16UndCod, P013T3_A17DoeNroSequ, P013T3_A22DvoNroVolu, P013T3_A23DvoNroTomo, P013T3_A24CaeCod, P013T3_A61EptNroSequ, P013T3_A500DocDesL1Ti, P013T3_A5DocNro, P013T3_A190CaeNom, P013T3_A548DvoQtdReno,
					P013T3_A1131EpiTipEmpr, P013T3_n1131EpiTipEmpr, P013T3_A581EpiTipPraz, P013T3_A579EpiDatDevP, P013T3_A63EpiNroTomb
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV31QtdVias ;
		private short AV29ValMargemEsquerda ;
		private short AV34ValMargemSuperior ;
		private short AV35ValMargemInferior ;
		private short AV62QtdViasDevolucao ;
		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short A23DvoNroTomo ;
		private short A24CaeCod ;
		private short A548DvoQtdReno ;
		private int A22DvoNroVolu ;
		private int A5DocNro ;
		private int A63EpiNroTomb ;
		private long AV33EptNroSequencia ;
		private long A61EptNroSequ ;
		private String AV36UsuCodCorrente ;
		private String AV25RazSocial ;
		private String AV20Empresa ;
		private String AV22IndViolado ;
		private String AV26TipValid ;
		private String AV37IndTamanhoFonte ;
		private String AV42IndImprimeChamada ;
		private String AV44IndImprimeNegrito ;
		private String AV45IndEnviarEmail ;
		private String AV53IndImprimeCategoria ;
		private String AV59IndImprimeMulta ;
		private String AV60IndCompEntreBibliotecas ;
		private String AV61IndSaltaPagina ;
		private String GXt_char1 ;
		private String AV23MsgCEmpr1 ;
		private String AV24MsgCEmpr2 ;
		private String AV63TipoEntrega ;
		private String scmdbuf ;
		private String A888UsbNom ;
		private String A52UsbCod ;
		private String AV21IdUsuario ;
		private String AV47IdRetirada ;
		private String AV28Mensagem ;
		private String A500DocDesL1Ti ;
		private String A190CaeNom ;
		private String A1131EpiTipEmpr ;
		private String A581EpiTipPraz ;
		private String AV52DscChamada ;
		private String GXt_char2 ;
		private DateTime A62EptDatReti ;
		private DateTime A579EpiDatDevP ;
		private DateTime AV27DatUltUpgr ;
		private DateTime AV43DatDevPrevistaAuxiliar ;
		private bool returnInSub ;
		private bool n1131EpiTipEmpr ;
		private String AV46DscTextoEmail ;
		private IDataStoreProvider pr_default ;
		private long[] P013T2_A61EptNroSequ ;
		private String[] P013T2_A888UsbNom ;
		private String[] P013T2_A52UsbCod ;
		private DateTime[] P013T2_A62EptDatReti ;
		private short[] P013T3_A16UndCod ;
		private short[] P013T3_A17DoeNroSequ ;
		private int[] P013T3_A22DvoNroVolu ;
		private short[] P013T3_A23DvoNroTomo ;
		private short[] P013T3_A24CaeCod ;
		private long[] P013T3_A61EptNroSequ ;
		private String[] P013T3_A500DocDesL1Ti ;
		private int[] P013T3_A5DocNro ;
		private String[] P013T3_A190CaeNom ;
		private short[] P013T3_A548DvoQtdReno ;
		private String[] P013T3_A1131EpiTipEmpr ;
		private bool[] P013T3_n1131EpiTipEmpr ;
		private String[] P013T3_A581EpiTipPraz ;
		private DateTime[] P013T3_A579EpiDatDevP ;
		private int[] P013T3_A63EpiNroTomb ;
		private GXBaseCollection<SdtSdtTabelaGenerica> aP2_SdtRolMensagem ;
		private String aP3_DscTextoEmail ;
		private GXBaseCollection<SdtSdtTabelaGenerica> AV58SdtRolMensagem ;
		private SdtSdtTabelaGenerica AV57SdtItemMensagem ;
		private IGxDataStore dsDefault ;
	}

	/// <summary>
	/// Holds the SQL for both cursors, binds their single parameter, and copies the result columns
	/// into the procedure's buffers.
	/// </summary>
	public class montatextoemailcomprovanteemprestimo__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Makes sure the shared definitions exist, then wraps each one in a forward-reading
		/// cursor, in the index order that the procedure uses (0 for the header, 1 for the items).
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first call and then shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP013T2;
				prmP013T2 = new Object[] {
				new Object[] {"AV33EptNroSequencia",GXType.Number,10,0}
				};
				Object[] prmP013T3;
				prmP013T3 = new Object[] {
				new Object[] {"EptNroSequ",GXType.Number,10,0}
				};
				// Both statements use inner joins. A header without a matching row in Emt011 is
				// not found at all. An item without matching rows in T0008, T0050 (matched on all
				// five key columns) or abt021 is left out of the email.
				def= new CursorDef[] {
					new CursorDef("P013T2", "SELECT T1.EptNroSequ, T2.UsbNom, T1.UsbCod, T1.EptDatReti FROM (Emt012 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) WHERE T1.EptNroSequ = :AV33EptNroSequencia ORDER BY T1.EptNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP013T2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P013T3", "SELECT T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo, T3.CaeCod, T1.EptNroSequ, T2.DocDesL1Ti, T1.DocNro, T4.CaeNom, T3.DvoQtdReno, T1.EpiTipEmpr, T1.EpiTipPraz, T1.EpiDatDevP, T1.EpiNroTomb FROM (((Abt019 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) INNER JOIN T0050 T3 ON T3.DocNro = T1.DocNro AND T3.UndCod = T1.UndCod AND T3.DoeNroSequ = T1.DoeNroSequ AND T3.DvoNroVolu = T1.DvoNroVolu AND T3.DvoNroTomo = T1.DvoNroTomo) INNER JOIN abt021 T4 ON T4.CaeCod = T3.CaeCod) WHERE T1.EptNroSequ = :EptNroSequ ORDER BY T1.EptNroSequ, T1.EpiNroTomb ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP013T3,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Column numbers start at 1 and the buffers start at 0. For cursor 1, buf[11] holds the
		/// null flag of column 11, so from buf[12] on the buffer index equals the column number.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((String[]) buf[1])[0] = rslt.getString(2, 80);
						((String[]) buf[2])[0] = rslt.getString(3, 14);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((long[]) buf[5])[0] = rslt.getLong(6);
						((String[]) buf[6])[0] = rslt.getString(7, 250);
						((int[]) buf[7])[0] = rslt.getInt(8);
						((String[]) buf[8])[0] = rslt.getString(9, 30);
						((short[]) buf[9])[0] = rslt.getShort(10);
						((String[]) buf[10])[0] = rslt.getString(11, 1);
						((bool[]) buf[11])[0] = rslt.wasNull(11);
						((String[]) buf[12])[0] = rslt.getString(12, 1);
						((DateTime[]) buf[13])[0] = rslt.getGXDateTime(13);
						((int[]) buf[14])[0] = rslt.getInt(14);
						return;
			}
		}

		/// <summary>
		/// Both cursors bind one value, the sequence number, as a long at position 1.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
			}
		}
	}

}
