/*
 * Reads a delimited text file line by line and turns each line into one new catalogue document
 * with field values. Each line is split by a caller-given separator. For every line that yields at
 * least one text, it inserts a document row and stores a fixed-layout "TAG008" complement. It then
 * maps each column position to a field/subfield pair chosen by the document type code (MAQ, MCP,
 * MEN or MET) and writes each non-blank value through the pmap routines. For MCP and MET, blank
 * cells can inherit the previous line's values, and columns 1 and 2 are joined. The subroutines
 * share state only through instance fields such as the column index, the current document number
 * and the mapped field/subfield, so initialize must run before executePrivate, and cleanup ends
 * every path.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Procedures;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	/// <summary>
	/// Every subroutine reads and writes the same instance fields, so one instance carries exactly
	/// one import run; executeSubmit builds a separate instance so a background run does not share
	/// these fields with the caller's.
	/// </summary>
	public class importacaodadosmuseologicosufpr : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores; IsMain true makes
		/// cleanup close the connections this instance opened.
		/// </summary>
		public importacaodadosmuseologicosufpr( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and connections; IsMain false keeps cleanup
		/// from closing them, so the caller can go on using them afterwards.
		/// </summary>
		public importacaodadosmuseologicosufpr( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run on the caller's thread. The four inputs are the full file path, the
		/// encoding name handed to dfropen, the separator handed to the splitter, and the document
		/// type code that both selects the column mapping and is stored as the document's type.
		/// </summary>
		public void execute( string aP0_ParmEndCompletoArquivo ,
							 string aP1_ParmTipEncoding ,
							 string aP2_ParmValCaracterSeparador ,
							 string aP3_ParmTipDocumento )
		{
			this.AV505ParmEndCompletoArquivo = aP0_ParmEndCompletoArquivo;
			this.AV467ParmTipEncoding = aP1_ParmTipEncoding;
			this.AV468ParmValCaracterSeparador = aP2_ParmValCaracterSeparador;
			this.AV506ParmTipDocumento = aP3_ParmTipDocumento;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Fire-and-forget run: the parameters go to a fresh instance with its own context, which
		/// copies the submit configuration from this context and is initialized before queueing.
		/// The method returns before the import finishes, and any exception only reaches the event
		/// log through executePrivateCatch.
		/// </summary>
		public void executeSubmit( string aP0_ParmEndCompletoArquivo ,
								   string aP1_ParmTipEncoding ,
								   string aP2_ParmValCaracterSeparador ,
								   string aP3_ParmTipDocumento )
		{
			importacaodadosmuseologicosufpr objimportacaodadosmuseologicosufpr;
			objimportacaodadosmuseologicosufpr = new importacaodadosmuseologicosufpr();
			objimportacaodadosmuseologicosufpr.AV505ParmEndCompletoArquivo = aP0_ParmEndCompletoArquivo;
			objimportacaodadosmuseologicosufpr.AV467ParmTipEncoding = aP1_ParmTipEncoding;
			objimportacaodadosmuseologicosufpr.AV468ParmValCaracterSeparador = aP2_ParmValCaracterSeparador;
			objimportacaodadosmuseologicosufpr.AV506ParmTipDocumento = aP3_ParmTipDocumento;
			objimportacaodadosmuseologicosufpr.context.SetSubmitInitialConfig(context);
			objimportacaodadosmuseologicosufpr.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objimportacaodadosmuseologicosufpr);
		}

		/// <summary>
		/// Runs on the pool thread against the queued instance passed in stateInfo, not against the
		/// instance that queued it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((importacaodadosmuseologicosufpr)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Gx_time was captured in initialize, so this message shows when initialize ran rather
			// than the current time.
			GX_msglist.addItem("entrei na procedure as "+Gx_time);
			AV190EndArquivo = AV505ParmEndCompletoArquivo;
			AV16Arquivo.Source = AV190EndArquivo;
			// A missing file sets the error flag and message fields and ends through cleanup
			// before a document number is requested or any row is written.
			if ( ! ( AV16Arquivo.Exists() ) )
			{
				AV374TemErro = "S";
				Gx_msg = "Processamento não executado pois o arquivo não foi encontrado: "+StringUtil.Trim( AV190EndArquivo);
				cleanup();
				return;
			}
			AV76DataNula = DateTime.MinValue;
			// garnorex316 supplies the starting number. S111 increments before inserting, so the first
			// document gets that value plus one and each non-empty line takes the next. Example:
			// 5000 gives 5001, 5002, and so on.
			GXt_int1 = AV128DocNro;
			new garnorex316(context ).execute( ref  GXt_int1) ;
			AV128DocNro = (int)(GXt_int1);
			// Item and article numbers start at 0 and are handed to the pmap routines by
			// reference, so only those routines can change them during the run.
			AV47CedNroItem = 0;
			AV46CedNroArtigo = 0;
			AV513NroLinha = 0;
			// No field delimiter is given to the reader here; the line is split afterwards by
			// desfrangalhatextolongoretornavetortextoslongos using the caller's separator. The
			// encoding parameter controls how the bytes are decoded.
			AV335Ret = context.FileIOInstance.dfropen(AV190EndArquivo, 1024, "", "\"", AV467ParmTipEncoding);
			// dfrnext returns 0 while another record is available, so the loop ends at end of file
			// or on a read error.
			while ( context.FileIOInstance.dfrnext() == 0 )
			{
				/* read txt lines */
				GXt_int2 = context.FileIOInstance.dfrgtxt( out  AV438ValLinha, 2000);
				AV335Ret = (short)(GXt_int2);
				// The splitter fills AV441VetTextos from index 0, returns the count in
				// AV330QtdTextos and overwrites the error flag and message fields on every line.
				new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV438ValLinha,  AV468ParmValCaracterSeparador, out  AV441VetTextos, out  AV330QtdTextos, out  AV374TemErro, out  Gx_msg) ;
				// Counts every line read, including ones that yield no texts, so "AV513NroLinha >
				// 1" below means "not the first line of the file", not "not the first document".
				AV513NroLinha = (int)(AV513NroLinha+1);
				// Every document in the run receives the same fixed insertion date, independent of
				// when the import runs.
				AV104DocDatInse = context.localUtil.YMDToD( 2020, 11, 5);
				AV307PerNro = 0;
				AV378TidCod = AV506ParmTipDocumento;
				// A line with zero texts creates no document, uses no number and skips the column
				// loop.
				if ( AV330QtdTextos > 0 )
				{
					// S111 advances AV128DocNro and inserts the document row; every later write
					// for this line uses that number.
					S111( ) ;
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// pgsp087 turns the insertion date into the text that opens the TAG008 value.
					new pgsp087(context ).execute(  AV104DocDatInse, out  AV78DatEntradaAmd) ;
					AV61CodLugarPublicacao = "   ";
					AV401TipDataStatus = "c";
					AV229IndRegularidade = "r";
					AV74Data1 = "    ";
					AV75Data2 = "    ";
					AV60CodIdiomaMarc = "   ";
					// The layout is fixed: date text, status "c", two 4-space blocks, 3 spaces,
					// AV62CodPeriodicidade (left empty by initialize), regularity "r", 15 spaces,
					// 3 spaces, then "#d". With a 6-character date text the value is
					// 6+1+4+4+3+0+1+15+3+2 = 39 characters.
					AV436ValCampo008 = AV78DatEntradaAmd + AV401TipDataStatus + AV74Data1 + AV75Data2 + AV61CodLugarPublicacao + AV62CodPeriodicidade + AV229IndRegularidade + StringUtil.Space( 15) + AV60CodIdiomaMarc + "#d";
					AV55CmdCodSistema = "TAG008";
					new gravacomplementodocumento(context ).execute(  AV128DocNro,  AV55CmdCodSistema,  AV436ValCampo008) ;
				}
				// AV507i is 1-based while the vectors are 0-based, hence every access uses
				// AV507i-1.
				AV507i = 1;
				while ( AV507i <= AV330QtdTextos )
				{
					// Only the routine matching the type code runs; each sets AV509NroCampo and
					// AV510CodSubcampo from AV507i, with "000" marking a column that is not
					// stored.
					if ( StringUtil.StrCmp(AV506ParmTipDocumento, "MAQ") == 0 )
					{
						S161( ) ;
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					if ( StringUtil.StrCmp(AV506ParmTipDocumento, "MCP") == 0 )
					{
						S171( ) ;
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					if ( StringUtil.StrCmp(AV506ParmTipDocumento, "MEN") == 0 )
					{
						S191( ) ;
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					if ( StringUtil.StrCmp(AV506ParmTipDocumento, "MET") == 0 )
					{
						S181( ) ;
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					// On every line after the first, a blank MCP or MET cell may take the value
					// from the same column of the previous line; S201 decides which columns allow
					// this.
					if ( StringUtil.StrCmp(AV506ParmTipDocumento, "MCP") == 0 || StringUtil.StrCmp(AV506ParmTipDocumento, "MET") == 0 )
					{
						if ( AV513NroLinha > 1 )
						{
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV441VetTextos[AV507i-1])) )
							{
								S201( ) ;
								if ( returnInSub )
								{
									cleanup();
									return;
								}
								if ( AV512IndUsaConteudoAnterior )
								{
									AV441VetTextos[AV507i-1] = AV511VetTextosAnterior[AV507i-1];
								}
							}
						}
					}
					if ( StringUtil.StrCmp(AV506ParmTipDocumento, "MCP") == 0 || StringUtil.StrCmp(AV506ParmTipDocumento, "MET") == 0 )
					{
						// Column 1 was handled, and possibly carried over, in the previous
						// iteration, so the join sees its final value. Example: "ABC" and "Vaso"
						// give "ABC Vaso"; with column 2 blank the result "ABC " is trimmed to
						// "ABC" before storing.
						if ( AV507i == 2 )
						{
							AV441VetTextos[2-1] = StringUtil.Trim( AV441VetTextos[0])+" "+StringUtil.Trim( AV441VetTextos[1]);
						}
					}
					// Columns mapped to "000" are skipped entirely, and no lookup or write happens
					// for them.
					if ( StringUtil.StrCmp(AV509NroCampo, "000") != 0 )
					{
						// pmap092 turns the type, field and subfield codes into the two sequence
						// numbers that S151 passes on.
						new pmap092(context ).execute(  AV506ParmTipDocumento,  AV509NroCampo,  AV510CodSubcampo, out  AV88DicNroSequencia, out  AV90DisNroSequenciaSubcampo) ;
						AV72CvdValConteudo = StringUtil.Trim( AV441VetTextos[AV507i-1]);
						// Any "@" in a cell is stored as ";", so "a@b" is written as "a;b".
						AV72CvdValConteudo = StringUtil.StringReplace( AV72CvdValConteudo, "@", ";");
						// Blank cells after trimming write nothing; the counters below are set
						// only for values that are stored.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72CvdValConteudo)) )
						{
							// Every stored value uses repetition 1, group 1 and subfield
							// repetition 1, with entity code "" and entity type "NU".
							AV48CedNroRepC = 1;
							AV349ScdNroAgru = 1;
							AV350ScdNroRepS = 1;
							AV348ScdCodEnti = "";
							AV352ScdTipEnti = "NU";
							S151( ) ;
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
					}
					AV507i = (short)(AV507i+1);
				}
				// The saved row is taken after the join, so the saved column 2 already holds the
				// joined text. Only the first AV330QtdTextos entries are replaced; higher entries
				// keep values from an earlier, longer line.
				if ( StringUtil.StrCmp(AV506ParmTipDocumento, "MCP") == 0 || StringUtil.StrCmp(AV506ParmTipDocumento, "MET") == 0 )
				{
					AV507i = 1;
					while ( AV507i <= AV330QtdTextos )
					{
						AV511VetTextosAnterior[AV507i-1] = AV441VetTextos[AV507i-1];
						AV507i = (short)(AV507i+1);
					}
				}
			}
			// The file is closed only after the last line; the success messages are added even if
			// the splitter reported an error on some line, since that flag is not consulted here.
			AV335Ret = context.FileIOInstance.dfrclose();
			GX_msglist.addItem(".");
			GX_msglist.addItem("Atencao: Os indices auxiliares para autor, titulo, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
			GX_msglist.addItem(".");
			GX_msglist.addItem("Importação efetuada com sucesso !");
			cleanup();
		}

		/// <summary>
		/// Takes the next document number and inserts one T0008 row through cursor 0 with the
		/// caller's type code, the fixed insertion date and default values for the other columns.
		/// </summary>
		protected void S111( )
		{
			AV128DocNro = (int)(AV128DocNro+1);
			A5DocNro = AV128DocNro;
			A11DocNomAuto = "";
			A10DocDatInse = AV104DocDatInse;
			A15DocIndRote = "N";
			A1249DocIndDivu = "S";
			A1TidCod = AV506ParmTipDocumento;
			A2IdiCod = "";
			n2IdiCod = false;
			A9PerNro = 0;
			n9PerNro = false;
			A1319RpiNroSequ = 0;
			n1319RpiNroSequ = false;
			// The n-flags are set false just before the insert, so the language, period and
			// sequence columns receive the given values.
			pr_default.execute(0, new Object[] {A5DocNro, A1TidCod, n2IdiCod, A2IdiCod, A11DocNomAuto, n9PerNro, A9PerNro, A10DocDatInse, A15DocIndRote, A1249DocIndDivu, n1319RpiNroSequ, A1319RpiNroSequ});
			pr_default.close(0);
			// Marks T0008 as updated in the data store's smart cache after the insert.
			dsDefault.SmartCacheProvider.SetUpdated("T0008");
			// Status 1 from the insert is treated as a failed write: Gx_err becomes 1 with the
			// GXM_noupdate message; any other status clears both.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		protected void S121( )
		{
			if ( AV150DoeNroSequ == 0 )
			{
				/* Using cursor P01M63 */
				pr_default.execute(1, new Object[] {AV128DocNro, AV410UndCod});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A16UndCod = P01M63_A16UndCod[0];
					A5DocNro = P01M63_A5DocNro[0];
					A20DoeDatAqui = P01M63_A20DoeDatAqui[0];
					A17DoeNroSequ = P01M63_A17DoeNroSequ[0];
					AV150DoeNroSequ = A17DoeNroSequ;
					break;
				}
				pr_default.close(1);
				AV150DoeNroSequ = (short)(AV150DoeNroSequ+1);
			}
			A5DocNro = AV128DocNro;
			A16UndCod = AV410UndCod;
			A17DoeNroSequ = AV150DoeNroSequ;
			A20DoeDatAqui = DateTime.MinValue;
			A19TpaCod = AV405TpaCod;
			A523DoeDatBaix = DateTime.MinValue;
			A528DoeDesMoti = "";
			A403DoeValor = AV153DoeValor;
			A527DoeDesMoed = "";
			A529DoeDesObse = "";
			A18ForCod = 0;
			n18ForCod = false;
			A524DoeDatLimi = DateTime.MinValue;
			A526DoeDatVali = DateTime.MinValue;
			A522DoeCodProp = "";
			A521DoeCodCent = "";
			A519DoeCampo1L = "";
			A532DoeQtdReno = 0;
			A530DoeIndNovo = "N";
			A520DoeCodAssi = "";
			A21DoeNroAssi = 0;
			pr_default.execute(2, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("T0049");
			if ( (pr_default.getStatus(2) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		protected void S131( )
		{
			AV223IndExisteItem = "N";
			/* Using cursor P01M65 */
			pr_default.execute(3, new Object[] {AV128DocNro, AV175DvoNroVolu});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A22DvoNroVolu = P01M65_A22DvoNroVolu[0];
				A5DocNro = P01M65_A5DocNro[0];
				A487DitNroVolu = P01M65_A487DitNroVolu[0];
				AV223IndExisteItem = "S";
				break;
			}
			pr_default.close(3);
			if ( AV175DvoNroVolu == 0 )
			{
				new garnorex245(context ).execute( ref  AV128DocNro, ref  AV175DvoNroVolu) ;
			}
			if ( StringUtil.StrCmp(AV223IndExisteItem, "N") == 0 )
			{
				A5DocNro = AV128DocNro;
				A22DvoNroVolu = AV175DvoNroVolu;
				A487DitNroVolu = StringUtil.Substring( AV97DitNroVolume, 1, 5);
				A483DitAnoEdic = StringUtil.Substring( AV92DitAnoEdicao, 1, 5);
				A485DitNroEdic = StringUtil.Substring( AV95DitNroEdicao, 1, 12);
				A105DitDatPubl = AV94DitDatPublicacao;
				A486DitNroTomo = "";
				A488DitTipFasc = "N";
				A489DitValExte = StringUtil.Substring( AV99DitValExtensaoPeriodo, 1, 20);
				A484DitCampo1L = "";
				pr_default.execute(4, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("T0060");
				if ( (pr_default.getStatus(4) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					GX_msglist.addItem("duplicou T0060 para doc: "+StringUtil.Str( (decimal)(AV128DocNro), 6, 0)+" volume "+StringUtil.Str( (decimal)(AV175DvoNroVolu), 6, 0)+"");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		protected void S141( )
		{
			A5DocNro = AV128DocNro;
			A16UndCod = AV410UndCod;
			A17DoeNroSequ = AV150DoeNroSequ;
			A22DvoNroVolu = AV175DvoNroVolu;
			A23DvoNroTomo = AV174DvoNroTomo;
			A542DvoDatbaix = AV167DvoDatBaix;
			A543DvoDesMoti = AV170DvoDesMoti;
			A544DvoDesVolu = AV171DvoDesVolume;
			A27DvoNroTomb = AV173DvoNroTomb;
			A548DvoQtdReno = 0;
			A24CaeCod = AV36CaeCod;
			A1236DvoIndDivu = "S";
			A1237DvoIndApre = "S";
			A28DvoDatEfet = AV169DvoDatEfetivoRecebimento;
			A30DvoDatCada = AV168DvoDatCadastramento;
			A546DvoIndSitu = 0;
			A32DvoNroPatr = AV172DvoNroPatrimonio;
			n32DvoNroPatr = false;
			A25LocCod = AV258LocCod;
			A545DvoIndFasc = "N";
			A1144DvoCodCate = AV36CaeCod;
			n1144DvoCodCate = false;
			A33DvoCodUnid = AV410UndCod;
			n33DvoCodUnid = false;
			A34DvoTipSitu = "G";
			n34DvoTipSitu = false;
			pr_default.execute(5, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A545DvoIndFasc, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, A1236DvoIndDivu, A1237DvoIndApre});
			pr_default.close(5);
			dsDefault.SmartCacheProvider.SetUpdated("T0050");
			if ( (pr_default.getStatus(5) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Writes one value for the current document: pmap003 runs with operation "UPD", then
		/// pmap001 with "INS". Both take the shared counters by reference, so anything they write
		/// back into those fields carries into later values and lines. GXt_char4 and GXt_char5 are
		/// reassigned on each call because they are passed by reference too.
		/// </summary>
		protected void S151( )
		{
			GXt_char4 = "UPD";
			new pmap003(context ).execute( ref  GXt_char4, ref  AV128DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV88DicNroSequencia, ref  AV48CedNroRepC, ref  AV50CedValIndi) ;
			GXt_char5 = "INS";
			new pmap001(context ).execute( ref  GXt_char5, ref  AV128DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV88DicNroSequencia, ref  AV48CedNroRepC, ref  AV349ScdNroAgru, ref  AV90DisNroSequenciaSubcampo, ref  AV350ScdNroRepS, ref  AV72CvdValConteudo, ref  AV348ScdCodEnti, ref  AV352ScdTipEnti) ;
		}

		/// <summary>
		/// MAQ mapping: column 1 is 245a; 2 to 4 are 090 a to c; 5 to 8 are 300 a to d; 9 to 11 are
		/// 400 a to c; 12 to 24 are 500 a to m; any later column is "000". Example: column 10 gives
		/// 400b.
		/// </summary>
		protected void S161( )
		{
			if ( AV507i == 1 )
			{
				AV509NroCampo = "245";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 2 )
			{
				AV509NroCampo = "090";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 3 )
			{
				AV509NroCampo = "090";
				AV510CodSubcampo = "b";
			}
			else if ( AV507i == 4 )
			{
				AV509NroCampo = "090";
				AV510CodSubcampo = "c";
			}
			else if ( AV507i == 5 )
			{
				AV509NroCampo = "300";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 6 )
			{
				AV509NroCampo = "300";
				AV510CodSubcampo = "b";
			}
			else if ( AV507i == 7 )
			{
				AV509NroCampo = "300";
				AV510CodSubcampo = "c";
			}
			else if ( AV507i == 8 )
			{
				AV509NroCampo = "300";
				AV510CodSubcampo = "d";
			}
			else if ( AV507i == 9 )
			{
				AV509NroCampo = "400";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 10 )
			{
				AV509NroCampo = "400";
				AV510CodSubcampo = "b";
			}
			else if ( AV507i == 11 )
			{
				AV509NroCampo = "400";
				AV510CodSubcampo = "c";
			}
			else if ( AV507i == 12 )
			{
				AV509NroCampo = "500";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 13 )
			{
				AV509NroCampo = "500";
				AV510CodSubcampo = "b";
			}
			else if ( AV507i == 14 )
			{
				AV509NroCampo = "500";
				AV510CodSubcampo = "c";
			}
			else if ( AV507i == 15 )
			{
				AV509NroCampo = "500";
				AV510CodSubcampo = "d";
			}
			else if ( AV507i == 16 )
			{
				AV509NroCampo = "500";
				AV510CodSubcampo = "e";
			}
			else if ( AV507i == 17 )
			{
				AV509NroCampo = "500";
				AV510CodSubcampo = "f";
			}
			else if ( AV507i == 18 )
			{
				AV509NroCampo = "500";
				AV510CodSubcampo = "g";
			}
			else if ( AV507i == 19 )
			{
				AV509NroCampo = "500";
				AV510CodSubcampo = "h";
			}
			else if ( AV507i == 20 )
			{
				AV509NroCampo = "500";
				AV510CodSubcampo = "i";
			}
			else if ( AV507i == 21 )
			{
				AV509NroCampo = "500";
				AV510CodSubcampo = "j";
			}
			else if ( AV507i == 22 )
			{
				AV509NroCampo = "500";
				AV510CodSubcampo = "k";
			}
			else if ( AV507i == 23 )
			{
				AV509NroCampo = "500";
				AV510CodSubcampo = "l";
			}
			else if ( AV507i == 24 )
			{
				AV509NroCampo = "500";
				AV510CodSubcampo = "m";
			}
			else
			{
				AV509NroCampo = "000";
				AV510CodSubcampo = "*";
			}
		}

		/// <summary>
		/// MCP mapping: column 1 is "000" and is stored only through its join into column 2.
		/// Columns 2 to 9 are 245 a to h; 10 to 17 are 300 a to h; 18 to 25 are 400 a to h; 26 and
		/// 27 are 500 a and b; 28 to 30 are 510 a to c; any later column is skipped.
		/// </summary>
		protected void S171( )
		{
			if ( AV507i == 1 )
			{
				AV509NroCampo = "000";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 2 )
			{
				AV509NroCampo = "245";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 3 )
			{
				AV509NroCampo = "245";
				AV510CodSubcampo = "b";
			}
			else if ( AV507i == 4 )
			{
				AV509NroCampo = "245";
				AV510CodSubcampo = "c";
			}
			else if ( AV507i == 5 )
			{
				AV509NroCampo = "245";
				AV510CodSubcampo = "d";
			}
			else if ( AV507i == 6 )
			{
				AV509NroCampo = "245";
				AV510CodSubcampo = "e";
			}
			else if ( AV507i == 7 )
			{
				AV509NroCampo = "245";
				AV510CodSubcampo = "f";
			}
			else if ( AV507i == 8 )
			{
				AV509NroCampo = "245";
				AV510CodSubcampo = "g";
			}
			else if ( AV507i == 9 )
			{
				AV509NroCampo = "245";
				AV510CodSubcampo = "h";
			}
			else if ( AV507i == 10 )
			{
				AV509NroCampo = "300";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 11 )
			{
				AV509NroCampo = "300";
				AV510CodSubcampo = "b";
			}
			else if ( AV507i == 12 )
			{
				AV509NroCampo = "300";
				AV510CodSubcampo = "c";
			}
			else if ( AV507i == 13 )
			{
				AV509NroCampo = "300";
				AV510CodSubcampo = "d";
			}
			else if ( AV507i == 14 )
			{
				AV509NroCampo = "300";
				AV510CodSubcampo = "e";
			}
			else if ( AV507i == 15 )
			{
				AV509NroCampo = "300";
				AV510CodSubcampo = "f";
			}
			else if ( AV507i == 16 )
			{
				AV509NroCampo = "300";
				AV510CodSubcampo = "g";
			}
			else if ( AV507i == 17 )
			{
				AV509NroCampo = "300";
				AV510CodSubcampo = "h";
			}
			else if ( AV507i == 18 )
			{
				AV509NroCampo = "400";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 19 )
			{
				AV509NroCampo = "400";
				AV510CodSubcampo = "b";
			}
			else if ( AV507i == 20 )
			{
				AV509NroCampo = "400";
				AV510CodSubcampo = "c";
			}
			else if ( AV507i == 21 )
			{
				AV509NroCampo = "400";
				AV510CodSubcampo = "d";
			}
			else if ( AV507i == 22 )
			{
				AV509NroCampo = "400";
				AV510CodSubcampo = "e";
			}
			else if ( AV507i == 23 )
			{
				AV509NroCampo = "400";
				AV510CodSubcampo = "f";
			}
			else if ( AV507i == 24 )
			{
				AV509NroCampo = "400";
				AV510CodSubcampo = "g";
			}
			else if ( AV507i == 25 )
			{
				AV509NroCampo = "400";
				AV510CodSubcampo = "h";
			}
			else if ( AV507i == 26 )
			{
				AV509NroCampo = "500";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 27 )
			{
				AV509NroCampo = "500";
				AV510CodSubcampo = "b";
			}
			else if ( AV507i == 28 )
			{
				AV509NroCampo = "510";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 29 )
			{
				AV509NroCampo = "510";
				AV510CodSubcampo = "b";
			}
			else if ( AV507i == 30 )
			{
				AV509NroCampo = "510";
				AV510CodSubcampo = "c";
			}
			else
			{
				AV509NroCampo = "000";
				AV510CodSubcampo = "*";
			}
		}

		/// <summary>
		/// MET mapping: columns 1 and 3 are not stored; 2 is 245a and 4 is 245b; 5 and 6 are 090 a
		/// and b; 7 to 9 are 260 a to c; 10 to 14 are 300 a to e; 15, 16 and 17 are 400a, 410a and
		/// 420a; later columns are skipped.
		/// </summary>
		protected void S181( )
		{
			if ( AV507i == 1 )
			{
				AV509NroCampo = "000";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 2 )
			{
				AV509NroCampo = "245";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 3 )
			{
				AV509NroCampo = "000";
				AV510CodSubcampo = "*";
			}
			else if ( AV507i == 4 )
			{
				AV509NroCampo = "245";
				AV510CodSubcampo = "b";
			}
			else if ( AV507i == 5 )
			{
				AV509NroCampo = "090";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 6 )
			{
				AV509NroCampo = "090";
				AV510CodSubcampo = "b";
			}
			else if ( AV507i == 7 )
			{
				AV509NroCampo = "260";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 8 )
			{
				AV509NroCampo = "260";
				AV510CodSubcampo = "b";
			}
			else if ( AV507i == 9 )
			{
				AV509NroCampo = "260";
				AV510CodSubcampo = "c";
			}
			else if ( AV507i == 10 )
			{
				AV509NroCampo = "300";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 11 )
			{
				AV509NroCampo = "300";
				AV510CodSubcampo = "b";
			}
			else if ( AV507i == 12 )
			{
				AV509NroCampo = "300";
				AV510CodSubcampo = "c";
			}
			else if ( AV507i == 13 )
			{
				AV509NroCampo = "300";
				AV510CodSubcampo = "d";
			}
			else if ( AV507i == 14 )
			{
				AV509NroCampo = "300";
				AV510CodSubcampo = "e";
			}
			else if ( AV507i == 15 )
			{
				AV509NroCampo = "400";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 16 )
			{
				AV509NroCampo = "410";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 17 )
			{
				AV509NroCampo = "420";
				AV510CodSubcampo = "a";
			}
			else
			{
				AV509NroCampo = "000";
				AV510CodSubcampo = "*";
			}
		}

		/// <summary>
		/// MEN mapping: columns 1 to 3 are 245 a to c, 4 is 090a, 5 is 260a and 6 is 300a; later
		/// columns are skipped. MEN gets no carry-over and no join.
		/// </summary>
		protected void S191( )
		{
			if ( AV507i == 1 )
			{
				AV509NroCampo = "245";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 2 )
			{
				AV509NroCampo = "245";
				AV510CodSubcampo = "b";
			}
			else if ( AV507i == 3 )
			{
				AV509NroCampo = "245";
				AV510CodSubcampo = "c";
			}
			else if ( AV507i == 4 )
			{
				AV509NroCampo = "090";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 5 )
			{
				AV509NroCampo = "260";
				AV510CodSubcampo = "a";
			}
			else if ( AV507i == 6 )
			{
				AV509NroCampo = "300";
				AV510CodSubcampo = "a";
			}
			else
			{
				AV509NroCampo = "000";
				AV510CodSubcampo = "*";
			}
		}

		/// <summary>
		/// Sets AV512IndUsaConteudoAnterior for the current column. For MCP, &amp;&amp; binds
		/// tighter than ||, so the test means column 1 or columns 4 to 20: column 3 gives false, 4
		/// gives true and 21 gives false. For MET, only column 1 is carried over.
		/// </summary>
		protected void S201( )
		{
			if ( StringUtil.StrCmp(AV506ParmTipDocumento, "MCP") == 0 )
			{
				if ( ( AV507i == 1 ) || ( AV507i >= 4 ) && ( AV507i <= 20 ) )
				{
					AV512IndUsaConteudoAnterior = true;
				}
				else
				{
					AV512IndUsaConteudoAnterior = false;
				}
			}
			if ( StringUtil.StrCmp(AV506ParmTipDocumento, "MET") == 0 )
			{
				if ( AV507i == 1 )
				{
					AV512IndUsaConteudoAnterior = true;
				}
				else
				{
					AV512IndUsaConteudoAnterior = false;
				}
			}
		}

		/// <summary>
		/// Reached on every exit path, including the early returns. It commits the data stores
		/// under this program's name, closes connections only for a standalone instance and then
		/// calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "importacaodadosmuseologicosufpr",pr_default);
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
		/// Resets every working field and must run before executePrivate. It roots the file object
		/// at the physical path, fills both 250-entry text vectors with "", and builds the cursor
		/// provider. Gx_err ends at 0.
		/// </summary>
		public override void initialize( )
		{
			Gx_time = "";
			AV190EndArquivo = "";
			AV16Arquivo = new GxFile(context.GetPhysicalPath());
			AV374TemErro = "";
			Gx_msg = "";
			AV76DataNula = DateTime.MinValue;
			AV438ValLinha = "";
			// The split vector and the saved previous row each hold 250 entries, indexed 0 to 249.
			AV441VetTextos = new string [250] ;
			GX_I = 1;
			while ( GX_I <= 250 )
			{
				AV441VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV104DocDatInse = DateTime.MinValue;
			AV378TidCod = "";
			AV78DatEntradaAmd = "";
			AV61CodLugarPublicacao = "";
			AV401TipDataStatus = "";
			AV229IndRegularidade = "";
			AV74Data1 = "";
			AV75Data2 = "";
			AV60CodIdiomaMarc = "";
			AV436ValCampo008 = "";
			AV62CodPeriodicidade = "";
			AV55CmdCodSistema = "";
			AV511VetTextosAnterior = new string [250] ;
			GX_I = 1;
			while ( GX_I <= 250 )
			{
				AV511VetTextosAnterior[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV509NroCampo = "";
			AV510CodSubcampo = "";
			AV72CvdValConteudo = "";
			AV348ScdCodEnti = "";
			AV352ScdTipEnti = "";
			AV172DvoNroPatrimonio = "";
			AV77DatChar10 = "";
			AV169DvoDatEfetivoRecebimento = DateTime.MinValue;
			GXt_date3 = DateTime.MinValue;
			AV168DvoDatCadastramento = DateTime.MinValue;
			AV405TpaCod = "";
			AV171DvoDesVolume = "";
			A11DocNomAuto = "";
			A10DocDatInse = DateTime.MinValue;
			A15DocIndRote = "";
			A1249DocIndDivu = "";
			A1TidCod = "";
			A2IdiCod = "";
			Gx_emsg = "";
			scmdbuf = "";
			P01M63_A16UndCod = new short[1] ;
			P01M63_A5DocNro = new int[1] ;
			P01M63_A20DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
			P01M63_A17DoeNroSequ = new short[1] ;
			A20DoeDatAqui = DateTime.MinValue;
			A19TpaCod = "";
			A523DoeDatBaix = DateTime.MinValue;
			A528DoeDesMoti = "";
			A527DoeDesMoed = "";
			A529DoeDesObse = "";
			A524DoeDatLimi = DateTime.MinValue;
			AV143DoeDatLimi = DateTime.MinValue;
			A526DoeDatVali = DateTime.MinValue;
			A522DoeCodProp = "";
			A521DoeCodCent = "";
			A519DoeCampo1L = "";
			A530DoeIndNovo = "";
			A520DoeCodAssi = "";
			AV223IndExisteItem = "";
			P01M65_A22DvoNroVolu = new int[1] ;
			P01M65_A5DocNro = new int[1] ;
			P01M65_A487DitNroVolu = new string[] {""} ;
			A487DitNroVolu = "";
			AV97DitNroVolume = "";
			A483DitAnoEdic = "";
			AV92DitAnoEdicao = "";
			A485DitNroEdic = "";
			AV95DitNroEdicao = "";
			A105DitDatPubl = DateTime.MinValue;
			AV94DitDatPublicacao = DateTime.MinValue;
			A486DitNroTomo = "";
			AV96DitNroTomo = "";
			A488DitTipFasc = "";
			A489DitValExte = "";
			AV99DitValExtensaoPeriodo = "";
			A484DitCampo1L = "";
			A542DvoDatbaix = DateTime.MinValue;
			AV167DvoDatBaix = DateTime.MinValue;
			A543DvoDesMoti = "";
			AV170DvoDesMoti = "";
			A544DvoDesVolu = "";
			A1236DvoIndDivu = "";
			A1237DvoIndApre = "";
			A28DvoDatEfet = DateTime.MinValue;
			A30DvoDatCada = DateTime.MinValue;
			A32DvoNroPatr = "";
			A545DvoIndFasc = "";
			A34DvoTipSitu = "";
			GXt_char4 = "";
			AV50CedValIndi = "";
			GXt_char5 = "";
			// Each position in the array is a cursor number used by pr_default.execute. Entries 1
			// and 3 bind the P01M63 and P01M65 buffers that their select cursors fill; the others
			// take no output.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.importacaodadosmuseologicosufpr__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P01M63_A16UndCod, P01M63_A5DocNro, P01M63_A20DoeDatAqui, P01M63_A17DoeNroSequ
					}
					, new Object[] {
					}
					, new Object[] {
					P01M65_A22DvoNroVolu, P01M65_A5DocNro, P01M65_A487DitNroVolu
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			Gx_time = context.localUtil.Time( );
			context.Gx_err = 0;
		}

		private short AV46CedNroArtigo ;
		private short AV335Ret ;
		private short GXt_int2 ;
		/// <summary>
		/// 1-based column index shared by executePrivate and the mapping subroutines S161 to S201,
		/// which read it to choose the field.
		/// </summary>
		private short AV507i ;
		private short AV88DicNroSequencia ;
		private short AV90DisNroSequenciaSubcampo ;
		private short AV48CedNroRepC ;
		private short AV349ScdNroAgru ;
		private short AV350ScdNroRepS ;
		private short AV36CaeCod ;
		private short AV410UndCod ;
		private short AV470ParmNroUnidade ;
		private short AV258LocCod ;
		private short AV150DoeNroSequ ;
		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short A532DoeQtdReno ;
		private short A23DvoNroTomo ;
		private short AV174DvoNroTomo ;
		private short A548DvoQtdReno ;
		private short A24CaeCod ;
		private short A546DvoIndSitu ;
		private short A25LocCod ;
		private short A1144DvoCodCate ;
		private short A33DvoCodUnid ;
		/// <summary>
		/// Current document number: seeded by garnorex316 and advanced by S111, then reused by
		/// every write for that line.
		/// </summary>
		private int AV128DocNro ;
		private int GXt_int1 ;
		private int AV47CedNroItem ;
		/// <summary>
		/// Count of physical lines read so far, including empty ones.
		/// </summary>
		private int AV513NroLinha ;
		private int AV330QtdTextos ;
		private int AV307PerNro ;
		private int AV175DvoNroVolu ;
		private int GX_INS5 ;
		private int A5DocNro ;
		private int A9PerNro ;
		private int A1319RpiNroSequ ;
		private int GX_INS6 ;
		private int A18ForCod ;
		private int A21DoeNroAssi ;
		private int A22DvoNroVolu ;
		private int GX_INS45 ;
		private int GX_INS7 ;
		private int A27DvoNroTomb ;
		private int AV173DvoNroTomb ;
		private int GX_I ;
		private decimal A403DoeValor ;
		private decimal AV153DoeValor ;
		private string AV505ParmEndCompletoArquivo ;
		private string AV467ParmTipEncoding ;
		private string AV468ParmValCaracterSeparador ;
		private string AV506ParmTipDocumento ;
		private string Gx_time ;
		private string AV190EndArquivo ;
		private string AV374TemErro ;
		private string Gx_msg ;
		private string AV438ValLinha ;
		/// <summary>
		/// Texts of the current line as split by the caller's separator; only the first
		/// AV330QtdTextos entries belong to this line.
		/// </summary>
		private string[] AV441VetTextos ;
		private string AV378TidCod ;
		private string AV78DatEntradaAmd ;
		private string AV61CodLugarPublicacao ;
		private string AV401TipDataStatus ;
		private string AV229IndRegularidade ;
		private string AV74Data1 ;
		private string AV75Data2 ;
		private string AV60CodIdiomaMarc ;
		private string AV436ValCampo008 ;
		private string AV62CodPeriodicidade ;
		private string AV55CmdCodSistema ;
		/// <summary>
		/// Copy of the previous line's texts after the join, used for MCP and MET carry-over.
		/// </summary>
		private string[] AV511VetTextosAnterior ;
		/// <summary>
		/// Field code set by the mapping routines; "000" means the column is not stored.
		/// </summary>
		private string AV509NroCampo ;
		private string AV510CodSubcampo ;
		private string AV348ScdCodEnti ;
		private string AV352ScdTipEnti ;
		private string AV172DvoNroPatrimonio ;
		private string AV77DatChar10 ;
		private string AV405TpaCod ;
		private string A11DocNomAuto ;
		private string A15DocIndRote ;
		private string A1249DocIndDivu ;
		private string A1TidCod ;
		private string A2IdiCod ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private string A19TpaCod ;
		private string A528DoeDesMoti ;
		private string A527DoeDesMoed ;
		private string A529DoeDesObse ;
		private string A522DoeCodProp ;
		private string A521DoeCodCent ;
		private string A519DoeCampo1L ;
		private string A530DoeIndNovo ;
		private string A520DoeCodAssi ;
		private string AV223IndExisteItem ;
		private string A487DitNroVolu ;
		private string AV97DitNroVolume ;
		private string A483DitAnoEdic ;
		private string AV92DitAnoEdicao ;
		private string A485DitNroEdic ;
		private string AV95DitNroEdicao ;
		private string A486DitNroTomo ;
		private string AV96DitNroTomo ;
		private string A488DitTipFasc ;
		private string A489DitValExte ;
		private string AV99DitValExtensaoPeriodo ;
		private string A484DitCampo1L ;
		private string A543DvoDesMoti ;
		private string AV170DvoDesMoti ;
		private string A1236DvoIndDivu ;
		private string A1237DvoIndApre ;
		private string A32DvoNroPatr ;
		private string A545DvoIndFasc ;
		private string A34DvoTipSitu ;
		private string GXt_char4 ;
		private string AV50CedValIndi ;
		private string GXt_char5 ;
		private DateTime AV76DataNula ;
		private DateTime AV104DocDatInse ;
		private DateTime AV169DvoDatEfetivoRecebimento ;
		private DateTime GXt_date3 ;
		private DateTime AV168DvoDatCadastramento ;
		private DateTime A10DocDatInse ;
		private DateTime A20DoeDatAqui ;
		private DateTime A523DoeDatBaix ;
		private DateTime A524DoeDatLimi ;
		private DateTime AV143DoeDatLimi ;
		private DateTime A526DoeDatVali ;
		private DateTime A105DitDatPubl ;
		private DateTime AV94DitDatPublicacao ;
		private DateTime A542DvoDatbaix ;
		private DateTime AV167DvoDatBaix ;
		private DateTime A28DvoDatEfet ;
		private DateTime A30DvoDatCada ;
		/// <summary>
		/// Checked after each subroutine call; when true, executePrivate goes straight to cleanup
		/// and returns.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Result of S201 for the current column; it is read only for blank MCP or MET cells after
		/// the first line.
		/// </summary>
		private bool AV512IndUsaConteudoAnterior ;
		private bool n2IdiCod ;
		private bool n9PerNro ;
		private bool n1319RpiNroSequ ;
		private bool n18ForCod ;
		private bool n32DvoNroPatr ;
		private bool n1144DvoCodCate ;
		private bool n33DvoCodUnid ;
		private bool n34DvoTipSitu ;
		private string AV72CvdValConteudo ;
		private string AV171DvoDesVolume ;
		private string A544DvoDesVolu ;
		private GxFile AV16Arquivo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P01M63_A16UndCod ;
		private int[] P01M63_A5DocNro ;
		private DateTime[] P01M63_A20DoeDatAqui ;
		private short[] P01M63_A17DoeNroSequ ;
		private int[] P01M65_A22DvoNroVolu ;
		private int[] P01M65_A5DocNro ;
		private string[] P01M65_A487DitNroVolu ;
	}

}
