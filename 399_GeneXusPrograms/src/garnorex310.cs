/*
 * Sends a general notice or a birthday greeting to one batch of readers by e-mail, WhatsApp or
 * both, and records each accepted reader in a notice table. garnorex310 receives the unit filter,
 * the date window, the message texts and the batch parameters. It runs them at once through
 * execute, or on a pool thread through executeSubmit. executePrivate reads the sender settings and
 * loads the batch, then fetches each reader's row through cursor P00IO2, which
 * garnorex310__default defines. Each accepted reader goes out over the channel configured for
 * "Informe-geral", and S111 stores a keyed record of the result using counters and key parts kept
 * in instance fields.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	/// <summary>
	/// Each run must call initialize before executePrivate, because initialize creates the
	/// collections, the attachment array and the cursor provider that executePrivate reads.
	/// </summary>
	public class garnorex310 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is true, so cleanup will also
		/// close this instance's connections.
		/// </summary>
		public garnorex310( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public garnorex310( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously on the calling thread. initialize runs after the fields are set and
		/// does not overwrite any of the parameter fields.
		/// </summary>
		public void execute( short aP0_UndCodFiltro ,
							 string aP1_TiuCod ,
							 string aP2_IndSelTodos ,
							 DateTime aP3_DatIniAnivesario ,
							 DateTime aP4_DatFimAniversario ,
							 string aP5_DesAssuScr ,
							 string aP6_TxtEmail ,
							 string aP7_NomArquivo ,
							 int aP8_ParmQtdLeitoresPorLote ,
							 short aP9_ParmNroLote ,
							 string aP10_ParmTxtWhatsapp )
		{
			this.AV86UndCodFiltro = aP0_UndCodFiltro;
			this.AV83TiuCod = aP1_TiuCod;
			this.AV48IndSelTodos = aP2_IndSelTodos;
			this.AV19DatIniAnivesario = aP3_DatIniAnivesario;
			this.AV18DatFimAniversario = aP4_DatFimAniversario;
			this.AV22DesAssuScr = aP5_DesAssuScr;
			this.AV85TxtEmail = aP6_TxtEmail;
			this.AV53NomArquivo = aP7_NomArquivo;
			this.AV64ParmQtdLeitoresPorLote = aP8_ParmQtdLeitoresPorLote;
			this.AV63ParmNroLote = aP9_ParmNroLote;
			this.AV106ParmTxtWhatsapp = aP10_ParmTxtWhatsapp;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Returns at once. The work runs on a new instance with its own context, so the caller's
		/// instance and connections are untouched.
		/// </summary>
		public void executeSubmit( short aP0_UndCodFiltro ,
								   string aP1_TiuCod ,
								   string aP2_IndSelTodos ,
								   DateTime aP3_DatIniAnivesario ,
								   DateTime aP4_DatFimAniversario ,
								   string aP5_DesAssuScr ,
								   string aP6_TxtEmail ,
								   string aP7_NomArquivo ,
								   int aP8_ParmQtdLeitoresPorLote ,
								   short aP9_ParmNroLote ,
								   string aP10_ParmTxtWhatsapp )
		{
			garnorex310 objpabp310;
			objpabp310 = new garnorex310();
			objpabp310.AV86UndCodFiltro = aP0_UndCodFiltro;
			objpabp310.AV83TiuCod = aP1_TiuCod;
			objpabp310.AV48IndSelTodos = aP2_IndSelTodos;
			objpabp310.AV19DatIniAnivesario = aP3_DatIniAnivesario;
			objpabp310.AV18DatFimAniversario = aP4_DatFimAniversario;
			objpabp310.AV22DesAssuScr = aP5_DesAssuScr;
			objpabp310.AV85TxtEmail = aP6_TxtEmail;
			objpabp310.AV53NomArquivo = aP7_NomArquivo;
			objpabp310.AV64ParmQtdLeitoresPorLote = aP8_ParmQtdLeitoresPorLote;
			objpabp310.AV63ParmNroLote = aP9_ParmNroLote;
			objpabp310.AV106ParmTxtWhatsapp = aP10_ParmTxtWhatsapp;
			// Copies the submit configuration from the caller's context into the new instance's
			// separate context before it runs.
			objpabp310.context.SetSubmitInitialConfig(context);
			objpabp310.initialize();
			// PropagateCulture wraps the callback so the pool thread runs it under the caller's
			// culture settings.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp310);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex310)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}
		/// <summary>
		/// Only one row is read per reader code. Readers that are accepted get a message and a log
		/// record, and rejected ones get neither.
		/// </summary>
		void executePrivate( )
		{
			// Gets the send channel (EMAIL, WHATS or WMAIL are checked below) and the WhatsApp
			// template name configured for "Informe-geral".
			new retornanomeecanaldotamplateparamensagens(context ).execute(  "Informe-geral", out  AV98CanalEnvio, out  AV99TemplateName) ;
			AV103TxtWhatsapp = StringUtil.Trim( AV85TxtEmail) ;
			// pmip063 takes the code that pmip046 produced and returns the depositary unit number,
			// which becomes the last three characters of every log key.
			new pmip046(context ).execute( ref  AV92UsuCodCorr) ;
			new pmip063(context ).execute( ref  AV92UsuCodCorr, out  AV93UsuCodUnidDepositaria) ;
			// Starts a range from 1990-01-01 to 60 days before the run date and hands both ends to
			// garnorex331 by reference.
			AV16DataInicial = context.localUtil.YMDToD( 1990, 1, 1) ;
			AV17DatAnterior60dias = DateTimeUtil.DAdd( Gx_date, -(60)) ;
			AV15DataFinal = AV17DatAnterior60dias ;
			new garnorex331(context ).execute(  ref  AV16DataInicial,  ref  AV15DataFinal) ;
			new pgsp075(context ).execute(  Gx_date, out  AV14DataAMD) ;
			// Keeps hours and minutes without the colon, so a time of 14:35:20 becomes 1435. This
			// only works if Gx_time uses the HH:MM:SS layout.
			AV39HoraMinuto = StringUtil.Substring( Gx_time, 1, 2) + StringUtil.Substring( Gx_time, 4, 2) ;
			AV77TgeCodTabela = "AVISOS-AUT" ;
			// Only "S" selects every reader in the batch. Any other value, including empty, means
			// birthday mode, and the choice also sets the type tag in the log key.
			if ( StringUtil.StrCmp(AV48IndSelTodos, "S") == 0 )
			{
				AV81TipRegistro = "IGERAL" ;
			}
			else
			{
				AV81TipRegistro = "ANIVER" ;
			}
			new retornaidentificacaoparaemails(context ).execute( out  AV41IdAutor, out  AV23DesCabec, out  AV32EmailBibli) ;
			new retornaintervaloemsegundosparaemails(context ).execute( out  AV31EiaQtdSegundosIntervalo) ;
			// Returns the SMTP host, port, protocol, credentials and authentication flag, which
			// are passed unchanged to every pgsp039 call.
			new pgsp040(context ).execute( out  AV42IndAutent, out  AV91UserName, out  AV65PassWord, out  AV57NomSmtp, out  AV59NroPortaSmtp, out  AV80TipProtocolo) ;
			AV44IndIgnoraEmail = "N" ;
			// Returns only the batch chosen by batch size and batch number for the given type and
			// unit filter. With IndIgnoraEmail set to "N", that flag is passed on unchanged.
			new retornasdtcomloteselecionadodeleitores(context ).execute(  AV83TiuCod,  AV44IndIgnoraEmail,  AV86UndCodFiltro,  AV64ParmQtdLeitoresPorLote,  AV63ParmNroLote, out  AV96SdtRolLeitores) ;
			AV67QtdEmailEnviado = 0 ;
			AV68QtdEmailErrados = 0 ;
			// The collection is 1-based, so the index runs from 1 to Count inclusive. An empty
			// batch sends nothing and writes no records.
			AV111GXV1 = 1;
			while ( AV111GXV1 <= AV96SdtRolLeitores.Count )
			{
				AV95SdtItemLeitores = ((SdtSdtLeitores)AV96SdtRolLeitores.Item(AV111GXV1));
				AV87UsbCod = AV95SdtItemLeitores.gxTpr_Codleitor;
				// The pause comes before each reader, including the first one, which spaces the
				// messages out when the interval is positive.
				if ( AV31EiaQtdSegundosIntervalo > 0 )
				{
					AV13CodRetorno = GXUtil.Sleep( (int)(AV31EiaQtdSegundosIntervalo));
				}
				/* Using cursor P00IO2 */
				pr_default.execute(0, new Object[] {AV87UsbCod});
				// Status 101 means no row was found. The unconditional break at the end of the
				// loop body means at most one row is processed.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A992UsbDatNasc = P00IO2_A992UsbDatNasc[0];
					A1010UsbNroCelu = P00IO2_A1010UsbNroCelu[0];
					A888UsbNom = P00IO2_A888UsbNom[0];
					A52UsbCod = P00IO2_A52UsbCod[0];
					GXt_char1 = A1273UsbValEmai;
					// The address that is used comes from retornaemailfinalaserusadoparaleitor,
					// not from the cursor row.
					new retornaemailfinalaserusadoparaleitor(context ).execute(  A52UsbCod, out  GXt_char1) ;
					A1273UsbValEmai = GXt_char1;
					AV46IndRegAceito = "N" ;
					if ( StringUtil.StrCmp(AV48IndSelTodos, "S") == 0 )
					{
						AV46IndRegAceito = "S" ;
					}
					else
					{
						// The birthday is moved into the year of the start date, or into the
						// following year when it would fall before the start date, before the window
						// check. For example, with a window of 2024-03-01 to 2024-03-31, a birth
						// date of 1990-03-15 becomes 2024-03-15 and is accepted.
						AV88UsbDatAniversario = context.localUtil.YMDToD( DateTimeUtil.Year( AV19DatIniAnivesario), DateTimeUtil.Month( A992UsbDatNasc), DateTimeUtil.Day( A992UsbDatNasc)) ;
						if ( AV88UsbDatAniversario < AV19DatIniAnivesario )
						{
							AV88UsbDatAniversario = context.localUtil.YMDToD( DateTimeUtil.Year( AV19DatIniAnivesario)+1, DateTimeUtil.Month( A992UsbDatNasc), DateTimeUtil.Day( A992UsbDatNasc)) ;
						}
						if ( ( AV88UsbDatAniversario >= AV19DatIniAnivesario ) && ( AV88UsbDatAniversario <= AV18DatFimAniversario ) )
						{
							AV46IndRegAceito = "S" ;
						}
					}
					// Rejected readers fall through with nothing sent. Only accepted readers are
					// recorded after the cursor closes.
					if ( StringUtil.StrCmp(AV46IndRegAceito, "S") == 0 )
					{
						AV100UsbNroCelular = A1010UsbNroCelu;
						AV54NomDestino = A888UsbNom;
						AV36EndDestino = A1273UsbValEmai;
						AV9Assunto = AV22DesAssuScr;
						AV55NomEmissor = StringUtil.Trim( AV41IdAutor);
						AV37EndEmissor = StringUtil.Trim( AV32EmailBibli);
						AV35EndCopia = "";
						AV43IndDebug = "N" ;
						// WMAIL matches both this branch and the WhatsApp branch, so readers on
						// that channel receive both messages.
						if ( ( StringUtil.StrCmp(AV98CanalEnvio, "EMAIL") == 0 ) || ( StringUtil.StrCmp(AV98CanalEnvio, "WMAIL") == 0 ) )
						{
							GXt_char1 = "H";
							// All arguments are passed by reference, AV85TxtEmail included, so any
							// change pgsp039 makes to the body carries over to the next reader.
							new pgsp039(context ).execute( ref  AV36EndDestino, ref  AV54NomDestino, ref  AV35EndCopia, ref  AV9Assunto, ref  AV85TxtEmail, ref  AV10attach, ref  AV57NomSmtp, ref  AV59NroPortaSmtp, ref  AV42IndAutent, ref  AV91UserName, ref  AV65PassWord, ref  AV55NomEmissor, ref  AV37EndEmissor, ref  AV43IndDebug, ref  AV80TipProtocolo, ref  AV13CodRetorno, ref  AV28DscErroRetorno, ref  GXt_char1) ;
							// A return code of 0 counts as sent. Any other code builds a message
							// with the error description and the code, formatted to four
							// positions.
							if ( AV13CodRetorno == 0 )
							{
								AV52MsgErro = "E-mail enviado p/ " + StringUtil.Trim( A52UsbCod) + " (" + StringUtil.Trim( A888UsbNom) + ") " + A1273UsbValEmai;
								AV67QtdEmailEnviado = (int)(AV67QtdEmailEnviado+1);
							}
							else
							{
								AV52MsgErro = "Usuário " + StringUtil.Trim( A52UsbCod) + " (" + StringUtil.Trim( A1273UsbValEmai) + "). Erro = " + StringUtil.Trim( AV28DscErroRetorno) + ". Cod. " + StringUtil.Trim( StringUtil.Str( (decimal)(AV13CodRetorno), 4, 0));
								AV68QtdEmailErrados = (short)(AV68QtdEmailErrados+1);
							}
						}
						// The WhatsApp path never writes AV52MsgErro. On channel WHATS, the logged
						// content is whatever that field already held.
						if ( ( StringUtil.StrCmp(AV98CanalEnvio, "WHATS") == 0 ) || ( StringUtil.StrCmp(AV98CanalEnvio, "WMAIL") == 0 ) )
						{
							// RTrim followed by IsNullOrEmpty treats text made only of spaces as
							// empty.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV106ParmTxtWhatsapp)) )
							{
								new formatanumerocelularparaenviowhatsapp(context ).execute(  StringUtil.Trim( AV100UsbNroCelular), out  AV101NroCelularEditado) ;
								new retiracaracteresacentuados(context ).execute(  AV54NomDestino, out  AV102UsbNomLimpo) ;
								new retiracaracteresacentuados(context ).execute(  AV106ParmTxtWhatsapp, out  AV104TxtWhatsappLimpo) ;
								// The list is cleared for every reader and filled by position: the
								// cleaned name first, then the cleaned message text.
								AV105RolParametrosTemplate.Clear();
								AV105RolParametrosTemplate.Add(StringUtil.Trim( AV102UsbNomLimpo), 0);
								AV105RolParametrosTemplate.Add(StringUtil.Trim( AV104TxtWhatsappLimpo), 0);
								new montarequisicaoapiwhatsapptemplate(context ).execute(  StringUtil.Trim( AV101NroCelularEditado),  StringUtil.Trim( AV99TemplateName),  AV105RolParametrosTemplate) ;
							}
							else
							{
								// The notice is added to the message list and processing moves on
								// to the next reader; nothing is sent over WhatsApp.
								GX_msglist.addItem("Texto para whatsapp não pode ser vazio");
							}
						}
					}
					/* Exiting from a For First loop. */
					break;
				}
				// The cursor is closed on every pass, so it can be reopened with the next reader
				// code.
				pr_default.close(0);
				if ( StringUtil.StrCmp(AV46IndRegAceito, "S") == 0 )
				{
					// The message built for this reader is what gets stored as the record's
					// content.
					AV78TgeValConteudo = AV52MsgErro;
					/* Execute user subroutine: 'REGISTRA EMAIL' */
					S111 ();
					// When returnInSub is set, the loop stops right away and cleanup runs without
					// visiting the remaining readers.
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				AV111GXV1 = (int)(AV111GXV1+1);
			}
			cleanup();
		}

		/// <summary>
		/// Adds one record per accepted reader to table AVISOS-AUT. The key is date, type tag,
		/// hour-minute, sequence and unit, which makes keys within one run unique through the
		/// sequence counter.
		/// </summary>
		protected void S111( )
		{
			/* 'REGISTRA EMAIL' Routine */
			AV61NroSeqRegistro = (int)(AV61NroSeqRegistro+1);
			// Formats the counter six wide and swaps the leading spaces for zeros, so 7 becomes
			// 000007.
			AV60NroSeqRegChr = StringUtil.Str( (decimal)(AV61NroSeqRegistro), 6, 0);
			AV60NroSeqRegChr = StringUtil.StringReplace( AV60NroSeqRegChr, " ", "0");
			// The unit code is formatted three wide without zero padding, so unit 5 adds two
			// spaces and then 5 after the sequence.
			AV76TgeCodChave = AV14DataAMD + "_" + AV81TipRegistro + "_" + AV39HoraMinuto + "_" + AV60NroSeqRegChr + StringUtil.Str( (decimal)(AV93UsuCodUnidDepositaria), 3, 0);
			GXt_char1 = "INSERIR";
			// The "INSERIR" action goes through a temporary because the call takes every argument
			// by reference.
			new pgrp001(context ).execute( ref  GXt_char1, ref  AV77TgeCodTabela, ref  AV76TgeCodChave, ref  AV78TgeValConteudo) ;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Closes connections only for an instance that built its own context. A shared context
			// stays open for its owner.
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
		/// Resets every work field so that each run starts from empty values, then binds the cursor
		/// buffers and captures the run date and time.
		/// </summary>
		public override void initialize( )
		{
			AV98CanalEnvio = "";
			AV99TemplateName = "";
			AV103TxtWhatsapp = "";
			AV92UsuCodCorr = "";
			AV16DataInicial = DateTime.MinValue;
			AV17DatAnterior60dias = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			AV15DataFinal = DateTime.MinValue;
			AV14DataAMD = "";
			AV39HoraMinuto = "";
			Gx_time = "";
			AV77TgeCodTabela = "";
			AV81TipRegistro = "";
			AV41IdAutor = "";
			AV23DesCabec = "";
			AV32EmailBibli = "";
			AV42IndAutent = "";
			AV91UserName = "";
			AV65PassWord = "";
			AV57NomSmtp = "";
			AV80TipProtocolo = "";
			AV44IndIgnoraEmail = "";
			AV96SdtRolLeitores = new GXBaseCollection<SdtSdtLeitores>( context, "SdtLeitores", "Multiacervo");
			AV95SdtItemLeitores = new SdtSdtLeitores(context);
			AV87UsbCod = "";
			scmdbuf = "";
			P00IO2_A992UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
			P00IO2_A1010UsbNroCelu = new string[] {""} ;
			P00IO2_A888UsbNom = new string[] {""} ;
			P00IO2_A52UsbCod = new string[] {""} ;
			A992UsbDatNasc = DateTime.MinValue;
			A1010UsbNroCelu = "";
			A888UsbNom = "";
			A52UsbCod = "";
			A1273UsbValEmai = "";
			AV46IndRegAceito = "";
			AV88UsbDatAniversario = DateTime.MinValue;
			AV100UsbNroCelular = "";
			AV54NomDestino = "";
			AV36EndDestino = "";
			AV9Assunto = "";
			AV55NomEmissor = "";
			AV37EndEmissor = "";
			AV35EndCopia = "";
			AV43IndDebug = "";
			// Provides 120 empty attachment slots for pgsp039, so no attachment is sent.
			AV10attach = new string [120] ;
			for ( GX_I = 1 ; GX_I <= 120 ; GX_I++ )
			{
				AV10attach[GX_I-1] = "";
			}
			AV28DscErroRetorno = "";
			AV52MsgErro = "";
			AV101NroCelularEditado = "";
			AV102UsbNomLimpo = "";
			AV104TxtWhatsappLimpo = "";
			AV105RolParametrosTemplate = new GxSimpleCollection<string>();
			AV78TgeValConteudo = "";
			AV60NroSeqRegChr = "";
			AV76TgeCodChave = "";
			GXt_char1 = "";
			// Binds cursor 0's four result arrays to the provider, and getResults writes each
			// fetched row into element 0 of those arrays.
			pr_default = new DataStoreProvider(context, new garnorex310__default(),
			new Object[][] {
			new Object[] {
			P00IO2_A992UsbDatNasc, P00IO2_A1010UsbNroCelu, P00IO2_A888UsbNom, P00IO2_A52UsbCod
			}
			}
			);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			// Date and time are read once here, so every key and date calculation in the run uses
			// this moment, not the moment each message is sent.
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV86UndCodFiltro ;
		private short AV63ParmNroLote ;
		private short AV93UsuCodUnidDepositaria ;
		private short AV31EiaQtdSegundosIntervalo ;
		private short AV68QtdEmailErrados ;
		private short AV13CodRetorno ;
		private int AV64ParmQtdLeitoresPorLote ;
		private int AV59NroPortaSmtp ;
		private int AV67QtdEmailEnviado ;
		private int AV111GXV1 ;
		private int AV61NroSeqRegistro ;
		private int GX_I ;
		private string AV83TiuCod ;
		private string AV48IndSelTodos ;
		private string AV22DesAssuScr ;
		private string AV53NomArquivo ;
		private string AV106ParmTxtWhatsapp ;
		private string AV98CanalEnvio ;
		private string AV99TemplateName ;
		private string AV103TxtWhatsapp ;
		private string AV92UsuCodCorr ;
		private string AV14DataAMD ;
		private string AV39HoraMinuto ;
		private string Gx_time ;
		private string AV77TgeCodTabela ;
		private string AV81TipRegistro ;
		private string AV41IdAutor ;
		private string AV23DesCabec ;
		private string AV32EmailBibli ;
		private string AV42IndAutent ;
		private string AV91UserName ;
		private string AV65PassWord ;
		private string AV57NomSmtp ;
		private string AV80TipProtocolo ;
		private string AV44IndIgnoraEmail ;
		private string AV87UsbCod ;
		private string scmdbuf ;
		private string A1010UsbNroCelu ;
		private string A888UsbNom ;
		private string A52UsbCod ;
		private string A1273UsbValEmai ;
		private string AV46IndRegAceito ;
		private string AV100UsbNroCelular ;
		private string AV54NomDestino ;
		private string AV36EndDestino ;
		private string AV9Assunto ;
		private string AV55NomEmissor ;
		private string AV37EndEmissor ;
		private string AV35EndCopia ;
		private string AV43IndDebug ;
		private string[] AV10attach ;
		private string AV28DscErroRetorno ;
		private string AV52MsgErro ;
		private string AV101NroCelularEditado ;
		private string AV102UsbNomLimpo ;
		private string AV104TxtWhatsappLimpo ;
		private string AV78TgeValConteudo ;
		private string AV60NroSeqRegChr ;
		private string AV76TgeCodChave ;
		private string GXt_char1 ;
		private DateTime AV19DatIniAnivesario ;
		private DateTime AV18DatFimAniversario ;
		private DateTime AV16DataInicial ;
		private DateTime AV17DatAnterior60dias ;
		private DateTime Gx_date ;
		private DateTime AV15DataFinal ;
		private DateTime A992UsbDatNasc ;
		private DateTime AV88UsbDatAniversario ;
		private bool returnInSub ;
		private string AV85TxtEmail ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private DateTime[] P00IO2_A992UsbDatNasc ;
		private string[] P00IO2_A1010UsbNroCelu ;
		private string[] P00IO2_A888UsbNom ;
		private string[] P00IO2_A52UsbCod ;
		private GxSimpleCollection<string> AV105RolParametrosTemplate ;
		private GXBaseCollection<SdtSdtLeitores> AV96SdtRolLeitores ;
		private SdtSdtLeitores AV95SdtItemLeitores ;
	}

	/// <summary>
	/// Holds the SQL text, parameter layout and column reads for the single cursor that garnorex310
	/// uses.
	/// </summary>
	public class garnorex310__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The definitions are static and built only once, when def is still null, so all instances
		/// reuse the same array.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00IO2;
				 prmP00IO2 = new Object[] {
				new ParDef("AV87UsbCod",GXType.NVarChar,14,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00IO2", "SELECT UsbDatNasc, UsbNroCelu, UsbNom, UsbCod FROM Emt011 WHERE UsbCod = :AV87UsbCod ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IO2,1, GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		/// <summary>
		/// Reads columns by 1-based position in SELECT order. The string lengths 18, 80 and 14
		/// match the phone, name and code columns.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((string[]) buf[1])[0] = rslt.getString(2, 18);
					((string[]) buf[2])[0] = rslt.getString(3, 80);
					((string[]) buf[3])[0] = rslt.getString(4, 14);
					return;
			}
		}

		/// <summary>
		/// Binds the reader code as the one parameter of cursor 0, which matches the single ParDef
		/// declared for P00IO2.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}

	}

}
