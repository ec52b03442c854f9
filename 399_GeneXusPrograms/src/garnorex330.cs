/*
 * Runs a daily automatic notice run. It stops early if the stored last send date is today or
 * later, or if the birthday letter number equals the overdue letter number; either case writes a
 * log entry through pgrp001. Otherwise it unpacks a packed configuration string and runs several
 * batches in order: an overdue batch, a batch for today's due items and one for the next working
 * day (chosen by the due-notice type), and a birthday mailing. Each mail batch calls pgsp023, then
 * garnorex104, then garnorex119, and they all share fields such as the transaction code and the
 * mail-server settings read once. A completed run stores today as the last send date, and the
 * helper class supplies the two single-row queries used along the way.
 */
using System;
using System.Threading;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class garnorex330 : GXProcedure
	{
		/// <summary>
		/// Builds its own context, so IsMain is true and cleanup closes the connections it opened.
		/// </summary>
		public garnorex330( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Uses the caller's context, so IsMain is false and cleanup leaves the connections open
		/// for the caller.
		/// </summary>
		public garnorex330( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the work on a pool thread through a fresh instance with its own context. initialize
		/// runs on the calling thread first, so the fresh instance's date and cursors are ready
		/// before it is queued. The fields of the calling instance are not used.
		/// </summary>
		public void executeSubmit( )
		{
			garnorex330 objpabp330;
			objpabp330 = new garnorex330();
			objpabp330.context.SetSubmitInitialConfig(context);
			objpabp330.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp330);
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex330)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV49TgeCodTabela = "AVISOS-AUT" ;
			AV23DscHistorico2Log = "" ;
			AV60UsuCod = "" ;
			// AV11DataAMD is built from today's date and becomes the prefix of every log key
			// written below.
			new pgsp075(context ).execute(  Gx_date, out  AV11DataAMD) ;
			// "RETORNAR" reads the stored last send date. The "ATUALIZA" call at the end of the
			// run writes today back, and every early return skips that call.
			new controlarconfiguracaodata_aviso(context ).execute(  "RETORNAR", ref  AV17DatEnvioAnterior) ;
			// With today the 10th, a stored date of the 10th or later takes this exit and a stored
			// date of the 9th goes on.
			if ( ( AV17DatEnvioAnterior >= Gx_date ) )
			{
				AV47TgeCodChave = AV11DataAMD+"_D-ERRO_000001" ;
				// GXt_char1 is only a scratch slot for the out argument; pgsp070 overwrites the
				// value copied into it.
				GXt_char1 = AV50TgeValConteudo;
				new pgsp070(context ).execute( Gx_date, out  GXt_char1) ;
				AV50TgeValConteudo = "Tentativa de reenviar avisos no mesmo dia ("+GXt_char1+")" ;
				GXt_char2 = "INSERIR" ;
				new pgrp001(context ).execute( ref  GXt_char2, ref  AV49TgeCodTabela, ref  AV47TgeCodChave, ref  AV50TgeValConteudo) ;
				GX_msglist.addItem(AV50TgeValConteudo);
				cleanup();
				// cleanup ends with exitApplication; the return makes sure no later step runs.
				if (true) return;
			}
			new retornaconfiguracao_avisos_aut(context ).execute( out  AV8CfgValConteudo) ;
			// One packed string is split into seven settings by ref. Later steps read only the
			// settings returned here.
			new desfrangalhaconfiguracaoavisos_aut(context ).execute( "Desfrangalha",  ref  AV8CfgValConteudo,  ref  AV69CfgNroMensagemAvisoAtraso,  ref  AV72CfgTipAvisoVencimento,  ref  AV68CfgNroMensagemAniversariantes,  ref  AV71CfgQtdMinimaDiasAtraso,  ref  AV70CfgQtdMaximaDiasAtraso,  ref  AV67CfgIndEnviarMulta,  ref  AV74CfgIndIncluirLinkRenovacao) ;
			if ( AV68CfgNroMensagemAniversariantes > 0 )
			{
				// Both numbers set to 5 ends the run before any batch is sent. When the birthday
				// number is 0 this check is skipped even if the overdue number is also 0. Unlike
				// the resend case, no message is added to the list.
				if ( AV68CfgNroMensagemAniversariantes == AV69CfgNroMensagemAvisoAtraso )
				{
					AV47TgeCodChave = AV11DataAMD+"_D-ERRO_000001" ;
					AV50TgeValConteudo = "Número da carta de aniversário é igual ao da carta de atraso." ;
					GXt_char2 = "INSERIR" ;
					new pgrp001(context ).execute( ref  GXt_char2, ref  AV49TgeCodTabela, ref  AV47TgeCodChave, ref  AV50TgeValConteudo) ;
					cleanup();
					if (true) return;
				}
			}
			// The SMTP settings are read once here and passed unchanged to every garnorex119 call
			// below.
			new pgsp040(context ).execute( out  AV25IndAutent, out  AV59UserName, out  AV43PassWord, out  AV36NomSmtp, out  AV40NroPortaSmtp, out  AV53TipProtocolo) ;
			new pgsp018(context ).execute( ref  AV42ParTipForm) ;
			Gx_out = "FIL" ;
			new retornasessao(context ).execute( out  AV10CodSessao) ;
			// The first 16 characters of the session code become the transaction code shared by
			// every batch. StringUtil.Substring counts from 1.
			AV55TrnCod = StringUtil.Substring( AV10CodSessao, 1, 16);
			// The overdue batch runs only when an overdue letter number is configured. It uses
			// emission type "M-ATRA", today's date, an empty code, and unit and location 0.
			if ( AV69CfgNroMensagemAvisoAtraso > 0 )
			{
				AV16DatEmiss = Gx_date;
				new pgsp023(context ).execute(  AV55TrnCod) ;
				AV58UsbCod = "";
				AV45QtdDiasAtrasoIni = AV71CfgQtdMinimaDiasAtraso;
				AV44QtdDiasAtrasoFim = AV70CfgQtdMaximaDiasAtraso;
				AV31IndTipEmis = "M-ATRA";
				AV57UndCod = 0;
				AV32LocCod = 0;
				new garnorex104(context ).execute(  AV58UsbCod,  AV16DatEmiss,  AV31IndTipEmis,  AV57UndCod,  AV32LocCod,  AV55TrnCod,  AV65RolTipLeitores) ;
				// The overdue log text carries no date, while the two due-date batches add one.
				AV22DscHistorico1Log = "Automático" ;
				AV29IndLinkRenovacao = "N" ;
				new garnorex119(context ).execute( ref  AV16DatEmiss, ref  AV31IndTipEmis, ref  AV42ParTipForm, ref  AV25IndAutent, ref  AV59UserName, ref  AV43PassWord, ref  AV36NomSmtp, ref  AV40NroPortaSmtp, ref  AV53TipProtocolo, ref  AV22DscHistorico1Log, ref  AV23DscHistorico2Log, ref  AV60UsuCod, ref  AV55TrnCod) ;
			}
			// "N" stays in effect when Parametros has no row, because the loop below never runs
			// then.
			AV46SabadoUtil = "N" ;
			AV24FeriadUtil = "N" ;
			AV21DomingUtil = "N" ;
			/* Using cursor P00J62 */
			pr_default.execute(0);
			// Status 101 means no row is left. The loop reads at most one row and breaks, and the
			// query's ORDER BY ParCod LIMIT 1 makes that the row with the lowest ParCod.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A3ParCod = P00J62_A3ParCod[0];
				A741ParIndSaba = P00J62_A741ParIndSaba[0];
				A738ParIndFeri = P00J62_A738ParIndFeri[0];
				A737ParIndDomi = P00J62_A737ParIndDomi[0];
				AV46SabadoUtil = A741ParIndSaba;
				AV24FeriadUtil = A738ParIndFeri;
				AV21DomingUtil = A737ParIndDomi;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// "S" sends the today batch, "T" the next-day batch and "A" both, today's first. Any
			// other value, including empty, sends neither.
			if ( ( StringUtil.StrCmp(AV72CfgTipAvisoVencimento, "S") == 0 ) || ( StringUtil.StrCmp(AV72CfgTipAvisoVencimento, "A") == 0 ) )
			{
				AV16DatEmiss = Gx_date;
				new pgsp023(context ).execute(  AV55TrnCod) ;
				AV58UsbCod = "";
				AV45QtdDiasAtrasoIni = 0;
				AV44QtdDiasAtrasoFim = 0;
				AV31IndTipEmis = "M-VENC";
				AV57UndCod = 0;
				AV32LocCod = 0;
				new garnorex104(context ).execute(  AV58UsbCod,  AV16DatEmiss,  AV31IndTipEmis,  AV57UndCod,  AV32LocCod,  AV55TrnCod,  AV65RolTipLeitores) ;
				GXt_char2 = AV22DscHistorico1Log;
				new pgsp070(context ).execute(  AV16DatEmiss, out  GXt_char2) ;
				AV22DscHistorico1Log = "Automático, data "+GXt_char2;
				AV29IndLinkRenovacao = AV74CfgIndIncluirLinkRenovacao;
				new garnorex119(context ).execute( ref  AV16DatEmiss, ref  AV31IndTipEmis, ref  AV42ParTipForm, ref  AV25IndAutent, ref  AV59UserName, ref  AV43PassWord, ref  AV36NomSmtp, ref  AV40NroPortaSmtp, ref  AV53TipProtocolo, ref  AV22DscHistorico1Log, ref  AV23DscHistorico2Log, ref  AV60UsuCod, ref  AV55TrnCod) ;
			}
			if ( ( StringUtil.StrCmp(AV72CfgTipAvisoVencimento, "T") == 0 ) || ( StringUtil.StrCmp(AV72CfgTipAvisoVencimento, "A") == 0 ) )
			{
				// The date starts at tomorrow and goes by ref to garnorex084 with the Saturday, Sunday
				// and holiday flags. The batch and its log text use whatever date garnorex084 leaves,
				// while AV15DatAux keeps tomorrow. A run on the 10th starts from the 11th.
				AV16DatEmiss = DateTimeUtil.DAdd( Gx_date,1);
				AV15DatAux = AV16DatEmiss;
				AV57UndCod = 0;
				AV66CodLeitorAux = "";
				AV62NroDiaSemana = 9;
				new garnorex084(context ).execute(  AV57UndCod,  AV66CodLeitorAux,  AV15DatAux,  ref  AV16DatEmiss,  AV46SabadoUtil,  AV21DomingUtil,  AV24FeriadUtil,  AV62NroDiaSemana) ;
				// pgsp023 runs again here after garnorex084, so the transaction code is handled
				// before each batch in the same order as the other batches.
				new pgsp023(context ).execute(  AV55TrnCod) ;
				AV58UsbCod = "";
				AV45QtdDiasAtrasoIni = 0;
				AV44QtdDiasAtrasoFim = 0;
				AV31IndTipEmis = "M-VENC";
				AV57UndCod = 0;
				AV32LocCod = 0;
				new garnorex104(context ).execute(  AV58UsbCod,  AV16DatEmiss,  AV31IndTipEmis,  AV57UndCod,  AV32LocCod,  AV55TrnCod,  AV65RolTipLeitores) ;
				GXt_char2 = AV22DscHistorico1Log;
				new pgsp070(context ).execute(  AV16DatEmiss, out  GXt_char2) ;
				AV22DscHistorico1Log = "Automático, data "+GXt_char2;
				AV29IndLinkRenovacao = AV74CfgIndIncluirLinkRenovacao;
				new garnorex119(context ).execute( ref  AV16DatEmiss, ref  AV31IndTipEmis, ref  AV42ParTipForm, ref  AV25IndAutent, ref  AV59UserName, ref  AV43PassWord, ref  AV36NomSmtp, ref  AV40NroPortaSmtp, ref  AV53TipProtocolo, ref  AV22DscHistorico1Log, ref  AV23DscHistorico2Log, ref  AV60UsuCod, ref  AV55TrnCod) ;
			}
			// The birthday mailing uses today as both the start and the end of the date range, and
			// it reads its text from the letter with the configured number.
			if ( AV68CfgNroMensagemAniversariantes > 0 )
			{
				AV54TiuCod = "";
				AV30IndSelTodos = "N";
				AV19DatIniAniversario = Gx_date;
				AV18DatFimAniversario = Gx_date;
				AV20DesAssuScr = "Felicitações pelo aniversário";
				AV33NomArq1Anexo = "";
				AV34NomArq2Anexo = "";
				AV57UndCod = 0;
				AV27IndExiste = "N" ;
				/* Using cursor P00J63 */
				pr_default.execute(1, new Object[] {AV68CfgNroMensagemAniversariantes});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1124CarValText = P00J63_A1124CarValText[0];
					n1124CarValText = P00J63_n1124CarValText[0];
					A73CarNro = P00J63_A73CarNro[0];
					AV27IndExiste = "S" ;
					AV56TxtEmail = A1124CarValText;
					// The WhatsApp text is the letter text with ". " appended, so a letter reading
					// "Hi" becomes "Hi. ".
					AV75TxtWhatsapp = A1124CarValText + ". ";
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(1);
				// The built-in greeting is used only when no letter with that number exists. A
				// letter that exists but has empty text still sets IndExiste to "S".
				if ( StringUtil.StrCmp(AV27IndExiste, "N") == 0 )
				{
					AV56TxtEmail = "Parabéns pelo seu aniversário" + StringUtil.NewLine( );
					AV75TxtWhatsapp = "Parabéns pelo seu aniversário  ";
				}
				// All readers are sent as batch number 1 with a limit of 999999 readers, and the
				// attachment file name stays empty.
				AV63QtdLeitoresPorLote = 999999;
				AV64NroLote = 1;
				new garnorex310(context ).execute(  AV57UndCod,  AV54TiuCod,  AV30IndSelTodos,  AV19DatIniAniversario,  AV18DatFimAniversario,  AV20DesAssuScr,  AV56TxtEmail,  AV35NomArquivo,  AV63QtdLeitoresPorLote,  AV64NroLote,  AV75TxtWhatsapp) ;
			}
			// Stores today as the last send date. The check at the start compares against this
			// date, so the next run on the same day exits there.
			new controlarconfiguracaodata_aviso(context ).execute( "ATUALIZA",  ref  Gx_date) ;
			cleanup();
		}

		/// <summary>
		/// Connections are closed only for an instance that created its own context.
		/// exitApplication then runs in both cases.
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
		/// Must run before executePrivate. It resets every field, binds the result buffers to the
		/// cursors and sets Gx_date to today; execute and executeSubmit both call it first.
		/// </summary>
		public override void initialize( )
		{
			AV49TgeCodTabela = "";
			AV23DscHistorico2Log = "";
			AV60UsuCod = "";
			Gx_date = DateTime.MinValue;
			AV11DataAMD = "";
			AV17DatEnvioAnterior = DateTime.MinValue;
			AV47TgeCodChave = "";
			AV50TgeValConteudo = "";
			GXt_char1 = "";
			AV8CfgValConteudo = "";
			AV72CfgTipAvisoVencimento = "";
			AV67CfgIndEnviarMulta = "";
			AV74CfgIndIncluirLinkRenovacao = "";
			AV25IndAutent = "";
			AV59UserName = "";
			AV43PassWord = "";
			AV36NomSmtp = "";
			AV53TipProtocolo = "";
			AV42ParTipForm = "";
			Gx_out = "";
			AV10CodSessao = "";
			AV55TrnCod = "";
			AV16DatEmiss = DateTime.MinValue;
			AV58UsbCod = "";
			AV31IndTipEmis = "";
			AV65RolTipLeitores = "";
			AV22DscHistorico1Log = "";
			AV29IndLinkRenovacao = "";
			AV46SabadoUtil = "";
			AV24FeriadUtil = "";
			AV21DomingUtil = "";
			scmdbuf = "";
			P00J62_A3ParCod = new short[1] ;
			P00J62_A741ParIndSaba = new string[] {""} ;
			P00J62_A738ParIndFeri = new string[] {""} ;
			P00J62_A737ParIndDomi = new string[] {""} ;
			A741ParIndSaba = "";
			A738ParIndFeri = "";
			A737ParIndDomi = "";
			AV15DatAux = DateTime.MinValue;
			AV66CodLeitorAux = "";
			GXt_char2 = "";
			AV54TiuCod = "";
			AV30IndSelTodos = "";
			AV19DatIniAniversario = DateTime.MinValue;
			AV18DatFimAniversario = DateTime.MinValue;
			AV20DesAssuScr = "";
			AV33NomArq1Anexo = "";
			AV34NomArq2Anexo = "";
			AV27IndExiste = "";
			P00J63_A1124CarValText = new string[] {""} ;
			P00J63_n1124CarValText = new bool[] {false} ;
			P00J63_A73CarNro = new short[1] ;
			A1124CarValText = "";
			AV56TxtEmail = "";
			AV75TxtWhatsapp = "";
			AV35NomArquivo = "";
			// The arrays passed for each cursor are the same objects that getResults fills through
			// buf. Their order must match the buf indexes there, so the values show up in the
			// P00J62 and P00J63 fields after each fetch.
			pr_default = new DataStoreProvider(context, new garnorex330__default(),
				new Object[][] {
					new Object[] {
					P00J62_A3ParCod, P00J62_A741ParIndSaba, P00J62_A738ParIndFeri, P00J62_A737ParIndDomi
					}
					, new Object[] {
					P00J63_A1124CarValText, P00J63_n1124CarValText, P00J63_A73CarNro
					}
				}
			);
			Gx_out = "FIL";
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV69CfgNroMensagemAvisoAtraso ;
		private short AV68CfgNroMensagemAniversariantes ;
		private short AV71CfgQtdMinimaDiasAtraso ;
		private short AV70CfgQtdMaximaDiasAtraso ;
		private short AV45QtdDiasAtrasoIni ;
		private short AV44QtdDiasAtrasoFim ;
		private short AV57UndCod ;
		private short AV32LocCod ;
		private short A3ParCod ;
		private short AV62NroDiaSemana ;
		private short A73CarNro ;
		private short AV64NroLote ;
		private int AV40NroPortaSmtp ;
		private int AV63QtdLeitoresPorLote ;
		private string AV49TgeCodTabela ;
		private string AV23DscHistorico2Log ;
		private string AV60UsuCod ;
		private string AV11DataAMD ;
		private string AV47TgeCodChave ;
		private string AV50TgeValConteudo ;
		private string GXt_char1 ;
		private string AV8CfgValConteudo ;
		private string AV72CfgTipAvisoVencimento ;
		private string AV67CfgIndEnviarMulta ;
		private string AV74CfgIndIncluirLinkRenovacao ;
		private string AV25IndAutent ;
		private string AV59UserName ;
		private string AV43PassWord ;
		private string AV36NomSmtp ;
		private string AV53TipProtocolo ;
		private string AV42ParTipForm ;
		private string Gx_out ;
		private string AV10CodSessao ;
		private string AV55TrnCod ;
		private string AV58UsbCod ;
		private string AV31IndTipEmis ;
		private string AV65RolTipLeitores ;
		private string AV22DscHistorico1Log ;
		private string AV29IndLinkRenovacao ;
		private string AV46SabadoUtil ;
		private string AV24FeriadUtil ;
		private string AV21DomingUtil ;
		private string scmdbuf ;
		private string A741ParIndSaba ;
		private string A738ParIndFeri ;
		private string A737ParIndDomi ;
		private string AV66CodLeitorAux ;
		private string GXt_char2 ;
		private string AV54TiuCod ;
		private string AV30IndSelTodos ;
		private string AV20DesAssuScr ;
		private string AV33NomArq1Anexo ;
		private string AV34NomArq2Anexo ;
		private string AV27IndExiste ;
		private string AV75TxtWhatsapp ;
		private string AV35NomArquivo ;
		private DateTime Gx_date ;
		private DateTime AV17DatEnvioAnterior ;
		private DateTime AV16DatEmiss ;
		private DateTime AV15DatAux ;
		private DateTime AV19DatIniAniversario ;
		private DateTime AV18DatFimAniversario ;
		private bool n1124CarValText ;
		private string A1124CarValText ;
		private string AV56TxtEmail ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00J62_A3ParCod ;
		private string[] P00J62_A741ParIndSaba ;
		private string[] P00J62_A738ParIndFeri ;
		private string[] P00J62_A737ParIndDomi ;
		private string[] P00J63_A1124CarValText ;
		private bool[] P00J63_n1124CarValText ;
		private short[] P00J63_A73CarNro ;
	}

	/// <summary>
	/// Defines the two read-only cursors and copies each fetched row into the buffers bound in
	/// initialize.
	/// </summary>
	public class garnorex330__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Called for the current row of the given cursor. It writes column values into index 0 of
		/// each buffer array, so only one row is held at a time.
		/// </summary>
		public override void getResults( int cursor ,
		                                 IFieldGetter rslt ,
		                                 Object[] buf )
		{
			switch ( cursor )
			{
					// The three flag columns are read as strings of length 1.
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					return;
					// Column 1 also records whether CarValText was NULL, through wasNull, in the
					// boolean buffer.
					case 1 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					return;
			}
		}

		protected void cursorDefinitions( )
		{
			Object[] cmdBufferP00J62;
			cmdBufferP00J62=new Object[] {
			};
			Object[] cmdBufferP00J63;
			cmdBufferP00J63=new Object[] {
			new ParDef("@AV68CfgNroMensagemAniversariantes",GXType.Int16,4,0)
			};
			// The array positions must match the cursor numbers used in executePrivate: index 0 is
			// P00J62 and index 1 is P00J63. P00J63 binds the letter number as a 16-bit integer
			// parameter.
			def= new CursorDef[] {
					new CursorDef("P00J62", "SELECT ParCod, ParIndSaba, ParIndFeri, ParIndDomi FROM Parametros ORDER BY ParCod ASC LIMIT 1 ",true, GxErrorMask.GX_NOMASK, false, this,cmdBufferP00J62,0,"",false,false )
					,new CursorDef("P00J63", "SELECT CarValText, CarNro FROM Carta WHERE CarNro = @AV68CfgNroMensagemAniversariantes ORDER BY CarNro ASC LIMIT 1 ",true, GxErrorMask.GX_NOMASK, false, this,cmdBufferP00J63,1,"",false,false )
			};
		}
	}

}
