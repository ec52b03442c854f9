/*
 * Reads a text file of corrected field values, one record per line, and writes each recognised
 * value back through pmap001. A run starts either on the current thread through execute or on a
 * pool thread through executeSubmit. It opens ocorrencias_acento_mb.txt in the given folder and
 * passes each line to desfrangalhatextoentreaspasirregular, reading back document number, field
 * number, occurrence, subfield code and value. A fixed set of field/subfield pairs is mapped to a
 * sequence and subfield position. For each mapped line, cursor P018W2 from the helper class looks
 * up the matching MAT012 row to reuse its ScdCodEnti, and then the update is issued; progress and
 * results are reported only through GX_msglist.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Http.Server;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Procedure;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	/// <summary>
	/// All run state lives in instance fields that initialize resets, so execute calls initialize
	/// before each run and executeSubmit works on a new instance.
	/// </summary>
	public class importarsabioprocedimentocorrigircamposacentuados : GXProcedure
	{
		/// <summary>
		/// Standalone entry point that builds its own context and loads the data stores, so IsMain
		/// is true and cleanup closes the connections this instance opened.
		/// </summary>
		public importarsabioprocedimentocorrigircamposacentuados( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			 IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context and Default data
		/// store, and IsMain false keeps cleanup from closing the caller's connections.
		/// </summary>
		public importarsabioprocedimentocorrigircamposacentuados( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously on the current thread. The folder path is joined directly to the file
		/// name, so it must end with a separator; for example "/dados/" gives
		/// "/dados/ocorrencias_acento_mb.txt", while "/dados" gives
		/// "/dadosocorrencias_acento_mb.txt".
		/// </summary>
		public void execute( string aP0_EndPastaArquivos ,
							 string aP1_ValEncoding )
		{
			this.AV162EndPastaArquivos = aP0_EndPastaArquivos;
			this.AV370ValEncoding = aP1_ValEncoding;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Returns at once, and the work runs on a pool thread against a new instance with its own
		/// context. SetSubmitInitialConfig configures that context from the caller's, and
		/// initialize runs before queuing so the fields are ready when executePrivate starts.
		/// </summary>
		public void executeSubmit( string aP0_EndPastaArquivos ,
								   string aP1_ValEncoding )
		{
			importarsabioprocedimentocorrigircamposacentuados objimportarsabioprocedimentocorrigircamposacentuados;
			objimportarsabioprocedimentocorrigircamposacentuados = new importarsabioprocedimentocorrigircamposacentuados();
			objimportarsabioprocedimentocorrigircamposacentuados.AV162EndPastaArquivos = aP0_EndPastaArquivos;
			objimportarsabioprocedimentocorrigircamposacentuados.AV370ValEncoding = aP1_ValEncoding;
			objimportarsabioprocedimentocorrigircamposacentuados.context.SetSubmitInitialConfig(context);
			objimportarsabioprocedimentocorrigircamposacentuados.initialize();
			// The callback is wrapped by PropagateCulture before queuing, and the new instance is
			// the state object handed to executePrivateCatch.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objimportarsabioprocedimentocorrigircamposacentuados);
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((importarsabioprocedimentocorrigircamposacentuados)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// Gx_time was filled in initialize, so this message shows the time the run was set up.
			GX_msglist.addItem("entrei na procedure as "+Gx_time);
			AV161EndArquivo = StringUtil.Trim( AV162EndPastaArquivos) + StringUtil.Trim( "ocorrencias_acento_mb.txt");
			AV15Arquivo.Source = AV161EndArquivo;
			// A missing file ends the run before anything is opened: AV312TemErro is set to "S"
			// and cleanup releases the context.
			if ( ! ( AV15Arquivo.Exists() ) )
			{
				AV312TemErro = "S";
				GX_msglist.addItem("Processamento não executado pois o arquivo ocorrencias_acento_mb.txt não encontrado: "+StringUtil.Trim( AV161EndArquivo));
				cleanup();
				if (true) return;
			}
			AV60DataNula = (DateTime)(DateTime.MinValue);
			AV161EndArquivo = StringUtil.Trim( AV162EndPastaArquivos) + StringUtil.Trim( "ocorrencias_acento_mb.txt");
			// Opens the file as a delimited text file with record length 1024 and the caller's
			// encoding; the returned status goes to AV291Ret.
			AV291Ret = context.FileIOInstance.dfropen(AV161EndArquivo,1024,"","#",AV370ValEncoding);
			// dfrnext returns 0 while a record is available, and the loop stops as soon as it
			// returns anything else.
			while ( context.FileIOInstance.dfrnext() == 0 )
			{
				// Reads the whole record as text, up to 2000 characters, into AV371ValLinha.
				GXt_int1 = context.FileIOInstance.dfrgtxt(out AV371ValLinha, (short)(2000));
				AV291Ret = GXt_int1;
				// The parts come back in AV373VetTextos, and positions 0 to 4 are read below
				// without consulting AV286QtdTextos.
				new desfrangalhatextoentreaspasirregular(context ).execute(  AV371ValLinha,  "^",  "@", out  AV373VetTextos, out  AV286QtdTextos) ;
				// Numbers are trimmed and parsed with "." as the decimal separator, then cast to
				// the target integer type; for example " 1234 " becomes 1234.
				AV108DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV373VetTextos[0]), "."));
				AV235NroCampo = (short)(NumberUtil.Val( StringUtil.Trim( AV373VetTextos[1]), "."));
				AV244NroOcorrencia = (short)(NumberUtil.Val( StringUtil.Trim( AV373VetTextos[2]), "."));
				AV51CodSubcampo = StringUtil.Trim( AV373VetTextos[3]);
				AV372ValOcorrencia = StringUtil.Trim( AV373VetTextos[4]);
				// Flags and the item and article keys are reset for each line. A line that matches
				// no pair below therefore leaves AV190IndDeveGravar at "N" and is skipped rather
				// than written with the previous line's values.
				AV189IndCampoIdentificado = "N";
				AV190IndDeveGravar = "N";
				AV41CedNroItem = 0;
				AV40CedNroArtigo = 0;
				AV44CedValIndi = "";
				// Each block maps one field number and subfield code, compared after Upper so "a"
				// and "A" both match, to AV70DicNroSequencia and AV72DisNroSequenciaSubcampo. The
				// pairs are distinct, so at most one block applies per line. Example: field 243,
				// subfield "f", occurrence 2 gives sequence 51, subfield sequence 3 and repeat 2,
				// with grouping and subfield repeat fixed at 1 and type "NU".
				if ( ( AV235NroCampo == 245 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "A") == 0 ) )
				{
					AV189IndCampoIdentificado = "S";
					AV190IndDeveGravar = "S";
					AV70DicNroSequencia = 54;
					AV42CedNroRepC = AV244NroOcorrencia;
					AV72DisNroSequenciaSubcampo = 1;
					AV305ScdNroAgru = 1;
					AV306ScdNroRepS = 1;
					AV58CvdValCont = AV372ValOcorrencia;
					AV304ScdCodEnti = "";
					AV308ScdTipEnti = "NU";
				}
				if ( ( AV235NroCampo == 245 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "B") == 0 ) )
				{
					AV189IndCampoIdentificado = "S";
					AV190IndDeveGravar = "S";
					AV70DicNroSequencia = 54;
					AV42CedNroRepC = AV244NroOcorrencia;
					AV72DisNroSequenciaSubcampo = 2;
					AV305ScdNroAgru = 1;
					AV306ScdNroRepS = 1;
					AV58CvdValCont = AV372ValOcorrencia;
					AV304ScdCodEnti = "";
					AV308ScdTipEnti = "NU";
				}
				if ( ( AV235NroCampo == 243 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "A") == 0 ) )
				{
					AV189IndCampoIdentificado = "S";
					AV190IndDeveGravar = "S";
					AV70DicNroSequencia = 51;
					AV42CedNroRepC = AV244NroOcorrencia;
					AV72DisNroSequenciaSubcampo = 1;
					AV305ScdNroAgru = 1;
					AV306ScdNroRepS = 1;
					AV58CvdValCont = AV372ValOcorrencia;
					AV304ScdCodEnti = "";
					AV308ScdTipEnti = "NU";
				}
				if ( ( AV235NroCampo == 243 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "F") == 0 ) )
				{
					AV189IndCampoIdentificado = "S";
					AV190IndDeveGravar = "S";
					AV70DicNroSequencia = 51;
					AV42CedNroRepC = AV244NroOcorrencia;
					AV72DisNroSequenciaSubcampo = 3;
					AV305ScdNroAgru = 1;
					AV306ScdNroRepS = 1;
					AV58CvdValCont = AV372ValOcorrencia;
					AV304ScdCodEnti = "";
					AV308ScdTipEnti = "NU";
				}
				if ( ( AV235NroCampo == 243 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "G") == 0 ) )
				{
					AV189IndCampoIdentificado = "S";
					AV190IndDeveGravar = "S";
					AV70DicNroSequencia = 51;
					AV42CedNroRepC = AV244NroOcorrencia;
					AV72DisNroSequenciaSubcampo = 4;
					AV305ScdNroAgru = 1;
					AV306ScdNroRepS = 1;
					AV58CvdValCont = AV372ValOcorrencia;
					AV304ScdCodEnti = "";
					AV308ScdTipEnti = "NU";
				}
				if ( ( AV235NroCampo == 243 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "L") == 0 ) )
				{
					AV189IndCampoIdentificado = "S";
					AV190IndDeveGravar = "S";
					AV70DicNroSequencia = 51;
					AV42CedNroRepC = AV244NroOcorrencia;
					AV72DisNroSequenciaSubcampo = 7;
					AV305ScdNroAgru = 1;
					AV306ScdNroRepS = 1;
					AV58CvdValCont = AV372ValOcorrencia;
					AV304ScdCodEnti = "";
					AV308ScdTipEnti = "NU";
				}
				// Field 250 maps to sequence 57, with subfields A and B at positions 1 and 2.
				if ( ( AV235NroCampo == 250 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "A") == 0 ) )
				{
					AV189IndCampoIdentificado = "S";
					AV190IndDeveGravar = "S";
					AV70DicNroSequencia = 57;
					AV42CedNroRepC = AV244NroOcorrencia;
					AV72DisNroSequenciaSubcampo = 1;
					AV305ScdNroAgru = 1;
					AV306ScdNroRepS = 1;
					AV58CvdValCont = AV372ValOcorrencia;
					AV304ScdCodEnti = "";
					AV308ScdTipEnti = "NU";
				}
				if ( ( AV235NroCampo == 250 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "B") == 0 ) )
				{
					AV189IndCampoIdentificado = "S";
					AV190IndDeveGravar = "S";
					AV70DicNroSequencia = 57;
					AV42CedNroRepC = AV244NroOcorrencia;
					AV72DisNroSequenciaSubcampo = 2;
					AV305ScdNroAgru = 1;
					AV306ScdNroRepS = 1;
					AV58CvdValCont = AV372ValOcorrencia;
					AV304ScdCodEnti = "";
					AV308ScdTipEnti = "NU";
				}
				if ( ( AV235NroCampo == 300 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "A") == 0 ) )
				{
					AV189IndCampoIdentificado = "S";
					AV190IndDeveGravar = "S";
					AV70DicNroSequencia = 67;
					AV42CedNroRepC = AV244NroOcorrencia;
					AV72DisNroSequenciaSubcampo = 1;
					AV305ScdNroAgru = 1;
					AV306ScdNroRepS = 1;
					AV58CvdValCont = AV372ValOcorrencia;
					AV304ScdCodEnti = "";
					AV308ScdTipEnti = "NU";
				}
				if ( ( AV235NroCampo == 300 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "B") == 0 ) )
				{
					AV189IndCampoIdentificado = "S";
					AV190IndDeveGravar = "S";
					AV70DicNroSequencia = 67;
					AV42CedNroRepC = AV244NroOcorrencia;
					AV72DisNroSequenciaSubcampo = 2;
					AV305ScdNroAgru = 1;
					AV306ScdNroRepS = 1;
					AV58CvdValCont = AV372ValOcorrencia;
					AV304ScdCodEnti = "";
					AV308ScdTipEnti = "NU";
				}
				// Fields 500, 504, 505, 520, 521 and 533 map to sequences 85, 88, 89, 100, 101 and
				// 106; among them only 520 also accepts subfield B.
				if ( ( AV235NroCampo == 500 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "A") == 0 ) )
				{
					AV189IndCampoIdentificado = "S";
					AV190IndDeveGravar = "S";
					AV70DicNroSequencia = 85;
					AV42CedNroRepC = AV244NroOcorrencia;
					AV72DisNroSequenciaSubcampo = 1;
					AV305ScdNroAgru = 1;
					AV306ScdNroRepS = 1;
					AV58CvdValCont = AV372ValOcorrencia;
					AV304ScdCodEnti = "";
					AV308ScdTipEnti = "NU";
				}
				if ( ( AV235NroCampo == 504 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "A") == 0 ) )
				{
					AV189IndCampoIdentificado = "S";
					AV190IndDeveGravar = "S";
					AV70DicNroSequencia = 88;
					AV42CedNroRepC = AV244NroOcorrencia;
					AV72DisNroSequenciaSubcampo = 1;
					AV305ScdNroAgru = 1;
					AV306ScdNroRepS = 1;
					AV58CvdValCont = AV372ValOcorrencia;
					AV304ScdCodEnti = "";
					AV308ScdTipEnti = "NU";
				}
				if ( ( AV235NroCampo == 505 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "A") == 0 ) )
				{
					AV189IndCampoIdentificado = "S";
					AV190IndDeveGravar = "S";
					AV70DicNroSequencia = 89;
					AV42CedNroRepC = AV244NroOcorrencia;
					AV72DisNroSequenciaSubcampo = 1;
					AV305ScdNroAgru = 1;
					AV306ScdNroRepS = 1;
					AV58CvdValCont = AV372ValOcorrencia;
					AV304ScdCodEnti = "";
					AV308ScdTipEnti = "NU";
				}
				if ( ( AV235NroCampo == 520 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "A") == 0 ) )
				{
					AV189IndCampoIdentificado = "S";
					AV190IndDeveGravar = "S";
					AV70DicNroSequencia = 100;
					AV42CedNroRepC = AV244NroOcorrencia;
					AV72DisNroSequenciaSubcampo = 1;
					AV305ScdNroAgru = 1;
					AV306ScdNroRepS = 1;
					AV58CvdValCont = AV372ValOcorrencia;
					AV304ScdCodEnti = "";
					AV308ScdTipEnti = "NU";
				}
				if ( ( AV235NroCampo == 520 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "B") == 0 ) )
				{
					AV189IndCampoIdentificado = "S";
					AV190IndDeveGravar = "S";
					AV70DicNroSequencia = 100;
					AV42CedNroRepC = AV244NroOcorrencia;
					AV72DisNroSequenciaSubcampo = 2;
					AV305ScdNroAgru = 1;
					AV306ScdNroRepS = 1;
					AV58CvdValCont = AV372ValOcorrencia;
					AV304ScdCodEnti = "";
					AV308ScdTipEnti = "NU";
				}
				if ( ( AV235NroCampo == 521 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "A") == 0 ) )
				{
					AV189IndCampoIdentificado = "S";
					AV190IndDeveGravar = "S";
					AV70DicNroSequencia = 101;
					AV42CedNroRepC = AV244NroOcorrencia;
					AV72DisNroSequenciaSubcampo = 1;
					AV305ScdNroAgru = 1;
					AV306ScdNroRepS = 1;
					AV58CvdValCont = AV372ValOcorrencia;
					AV304ScdCodEnti = "";
					AV308ScdTipEnti = "NU";
				}
				if ( ( AV235NroCampo == 533 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV51CodSubcampo), "A") == 0 ) )
				{
					AV189IndCampoIdentificado = "S";
					AV190IndDeveGravar = "S";
					AV70DicNroSequencia = 106;
					AV42CedNroRepC = AV244NroOcorrencia;
					AV72DisNroSequenciaSubcampo = 1;
					AV305ScdNroAgru = 1;
					AV306ScdNroRepS = 1;
					AV58CvdValCont = AV372ValOcorrencia;
					AV304ScdCodEnti = "";
					AV308ScdTipEnti = "NU";
				}
				// Only lines matched by a mapping block reach the database.
				if ( StringUtil.StrCmp(AV190IndDeveGravar, "S") == 0 )
				{
					/* Using cursor P018W2 */
					pr_default.execute(0, new Object[] {AV108DocNro, AV41CedNroItem, AV40CedNroArtigo, AV70DicNroSequencia, AV42CedNroRepC, AV305ScdNroAgru, AV72DisNroSequenciaSubcampo, AV306ScdNroRepS});
					// Status 101 means no row is available. The loop copies the first matching
					// row's values and then breaks, so later rows are never read.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A247ScdNroRepS = P018W2_A247ScdNroRepS[0];
						A246ScdNroSeqS = P018W2_A246ScdNroSeqS[0];
						A245ScdNroAgru = P018W2_A245ScdNroAgru[0];
						A244CedNroRepC = P018W2_A244CedNroRepC[0];
						A243CedNroSeqC = P018W2_A243CedNroSeqC[0];
						A242CedNroArti = P018W2_A242CedNroArti[0];
						A241CedNroItem = P018W2_A241CedNroItem[0];
						A5DocNro = P018W2_A5DocNro[0];
						A249ScdCodEnti = P018W2_A249ScdCodEnti[0];
						// The existing entity code is carried into the update; if no row matches,
						// AV304ScdCodEnti keeps the "" set in the mapping block.
						AV304ScdCodEnti = A249ScdCodEnti;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					// The cursor is closed before pmap001 runs.
					pr_default.close(0);
					// GXt_char2 is passed by ref, so it is set to "UPD" again before every call.
					GXt_char2 = "UPD";
					// All twelve arguments go by ref: the operation code, the eight key values,
					// the new content, the entity code and the type.
					new pmap001(context ).execute( ref  GXt_char2, ref  AV108DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV70DicNroSequencia, ref  AV42CedNroRepC, ref  AV305ScdNroAgru, ref  AV72DisNroSequenciaSubcampo, ref  AV306ScdNroRepS, ref  AV58CvdValCont, ref  AV304ScdCodEnti, ref  AV308ScdTipEnti) ;
				}
			}
			// The file is closed after the last record, and the messages that follow, including
			// the success message, are added whatever happened to individual lines.
			AV291Ret = context.FileIOInstance.dfrclose();
			GX_msglist.addItem(".");
			GX_msglist.addItem("Atencao: Os indices auxiliares para autor, titulo, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
			GX_msglist.addItem(".");
			GX_msglist.addItem("Importação efetuada com sucesso !");
			cleanup();
		}

		/// <summary>
		/// Called at the end of both paths through executePrivate.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a standalone instance closes connections, since a shared context belongs to the
			// caller.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the string state and allocates the arrays and the data store provider before each
		/// run.
		/// </summary>
		public override void initialize( )
		{
			Gx_time = "";
			AV161EndArquivo = "";
			AV15Arquivo = new GxFile(context.GetPhysicalPath());
			AV312TemErro = "";
			AV60DataNula = DateTime.MinValue;
			AV371ValLinha = "";
			// Room for 100 parts, each set to "" before the first line is split.
			AV373VetTextos = new string [100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV373VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV51CodSubcampo = "";
			AV372ValOcorrencia = "";
			AV189IndCampoIdentificado = "";
			AV190IndDeveGravar = "";
			AV44CedValIndi = "";
			AV58CvdValCont = "";
			AV304ScdCodEnti = "";
			AV308ScdTipEnti = "";
			scmdbuf = "";
			// One-element buffers receive the current cursor row; getResults in the helper fills
			// them by position.
			P018W2_A247ScdNroRepS = new short[1] ;
			P018W2_A246ScdNroSeqS = new short[1] ;
			P018W2_A245ScdNroAgru = new short[1] ;
			P018W2_A244CedNroRepC = new short[1] ;
			P018W2_A243CedNroSeqC = new short[1] ;
			P018W2_A242CedNroArti = new short[1] ;
			P018W2_A241CedNroItem = new int[1] ;
			P018W2_A5DocNro = new int[1] ;
			P018W2_A249ScdCodEnti = new string[] {""} ;
			A249ScdCodEnti = "";
			GXt_char2 = "";
			// The buffer order here must match getResults, where buffer index i receives result
			// column i+1.
			pr_default = new DataStoreProvider(context, new importarsabioprocedimentocorrigircamposacentuados__default(),
				new Object[][]
				{
					new Object[] {
					P018W2_A247ScdNroRepS, P018W2_A246ScdNroSeqS, P018W2_A245ScdNroAgru, P018W2_A244CedNroRepC, P018W2_A243CedNroSeqC, P018W2_A242CedNroArti, P018W2_A241CedNroItem, P018W2_A5DocNro, P018W2_A249ScdCodEnti
					}
				}
			);
			Gx_time = context.localUtil.Time( );
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			// Clears any error code left on the context before the run starts.
			context.Gx_err = 0;
		}

		private short AV291Ret ;
		private short GXt_int1 ;
		private short AV235NroCampo ;
		private short AV244NroOcorrencia ;
		private short AV40CedNroArtigo ;
		private short AV70DicNroSequencia ;
		private short AV42CedNroRepC ;
		private short AV72DisNroSequenciaSubcampo ;
		private short AV305ScdNroAgru ;
		private short AV306ScdNroRepS ;
		private short A247ScdNroRepS ;
		private short A246ScdNroSeqS ;
		private short A245ScdNroAgru ;
		private short A244CedNroRepC ;
		private short A243CedNroSeqC ;
		private short A242CedNroArti ;
		private int AV286QtdTextos ;
		private int AV108DocNro ;
		private int AV41CedNroItem ;
		private int A241CedNroItem ;
		private int A5DocNro ;
		private int GX_I ;
		private string AV162EndPastaArquivos ;
		private string AV370ValEncoding ;
		private string Gx_time ;
		private string AV161EndArquivo ;
		private string AV312TemErro ;
		private string AV371ValLinha ;
		private string[] AV373VetTextos ;
		private string AV51CodSubcampo ;
		private string AV372ValOcorrencia ;
		private string AV189IndCampoIdentificado ;
		/// <summary>
		/// Set to "S" only inside a mapping block, and decides whether the line is looked up and
		/// written.
		/// </summary>
		private string AV190IndDeveGravar ;
		private string AV44CedValIndi ;
		private string AV304ScdCodEnti ;
		private string AV308ScdTipEnti ;
		private string scmdbuf ;
		private string A249ScdCodEnti ;
		private string GXt_char2 ;
		private DateTime AV60DataNula ;
		private string AV58CvdValCont ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs cursor 0, P018W2, as defined in the helper class.
		/// </summary>
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private short[] P018W2_A247ScdNroRepS ;
		private short[] P018W2_A246ScdNroSeqS ;
		private short[] P018W2_A245ScdNroAgru ;
		private short[] P018W2_A244CedNroRepC ;
		private short[] P018W2_A243CedNroSeqC ;
		private short[] P018W2_A242CedNroArti ;
		private int[] P018W2_A241CedNroItem ;
		private int[] P018W2_A5DocNro ;
		private string[] P018W2_A249ScdCodEnti ;
		private GxFile AV15Arquivo ;
	}

	/// <summary>
	/// Supplies the SQL, the parameter list and the result mapping for the single cursor used
	/// above.
	/// </summary>
	public class importarsabioprocedimentocorrigircamposacentuados__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on first use and then shared by every instance of
		/// the helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP018W2;
				 // Each entry gives name, type, digits and decimals, and the eight entries follow
				 // the order of the placeholders in the WHERE clause.
				 prmP018W2 = new Object[] {
				 new Object[] {"AV108DocNro",GXType.Int32,6,0} ,
				 new Object[] {"AV41CedNroItem",GXType.Int32,6,0} ,
				 new Object[] {"AV40CedNroArtigo",GXType.Int16,4,0} ,
				 new Object[] {"AV70DicNroSequencia",GXType.Int16,4,0} ,
				 new Object[] {"AV42CedNroRepC",GXType.Int16,3,0} ,
				 new Object[] {"AV305ScdNroAgru",GXType.Int16,2,0} ,
				 new Object[] {"AV72DisNroSequenciaSubcampo",GXType.Int16,3,0} ,
				 new Object[] {"AV306ScdNroRepS",GXType.Int16,4,0}
				 };
				 // Selects from MAT012 with equality on all eight key columns and orders by the
				 // same columns.
				 def = new CursorDef[] {
					new CursorDef("P018W2", "SELECT ScdNroRepS, ScdNroSeqS, ScdNroAgru, CedNroRepC, CedNroSeqC, CedNroArti, CedNroItem, DocNro, ScdCodEnti FROM MAT012 WHERE DocNro = :AV108DocNro and CedNroItem = :AV41CedNroItem and CedNroArti = :AV40CedNroArtigo and CedNroSeqC = :AV70DicNroSequencia and CedNroRepC = :AV42CedNroRepC and ScdNroAgru = :AV305ScdNroAgru and ScdNroSeqS = :AV72DisNroSequenciaSubcampo and ScdNroRepS = :AV306ScdNroRepS ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018W2,1, GxCacheFrequency.OFF ,false,true )
				};
			 }
		}

		/// <summary>
		/// Copies one row into the buffers registered in initialize. Columns are 1-based, and
		/// ScdCodEnti is read with length 8.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((int[]) buf[6])[0] = rslt.getInt(7);
						((int[]) buf[7])[0] = rslt.getInt(8);
						((string[]) buf[8])[0] = rslt.getString(9, 8);
						return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// Positions 1 to 8 take parms 0 to 7, which executePrivate passes in
						// placeholder order. The unboxing casts require the boxed values to be
						// exactly int for the first two and short for the rest.
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (short)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						stmt.SetParameter(7, (short)parms[6]);
						stmt.SetParameter(8, (short)parms[7]);
						return;
			}
		}

	}

}
