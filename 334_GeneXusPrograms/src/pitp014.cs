/*
 * Exports library catalog data to a delimited text file, writing one record per field for a range
 * of document numbers and, optionally, a single deposit unit. execute runs the export on the
 * calling thread. executeSubmit runs it on a thread-pool thread using a fresh instance. Both store
 * the parameters in fields, call initialize to bind the cursor buffers, and then run
 * executePrivate. executePrivate opens the file, optionally writes authorities and lookup tables,
 * and then always writes documents, ASSINATURA and EXEMPLARES rows, articles and linked files
 * before closing the file and calling cleanup. Every record passes through S111, which joins the
 * shared fields AV61NomTabela, AV29CodCampoArquivoTexto and AV116ValConteudoSaida, so each writer
 * sets those fields before calling it.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using System;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object whose parameters, cursor buffers and per-row column copies are all instance
	/// fields. One instance therefore carries the state of exactly one run, and executeSubmit
	/// builds a separate instance instead of reusing this one.
	/// </summary>
	public class pitp014 : GXProcedure {
		/// <summary>
		/// Standalone constructor: creates its own context, loads the data stores, takes the
		/// "Default" store and sets IsMain to true. Because IsMain is true, cleanup later closes
		/// the connections this instance opened.
		/// </summary>
		public pitp014( ) {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Constructor for calls from another program. It shares the caller's context and leaves
		/// IsMain false, so cleanup does not close the connections the caller still uses.
		/// </summary>
		public pitp014( IGxContext context ) {
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Has an empty body; nothing is released here.
		/// </summary>
		public void release( ) {
		}

		/// <summary>
		/// Synchronous entry point. It stores the seven parameters in fields and runs the export on
		/// the current thread. The two indicator strings take effect only when they equal "S". A
		/// unit number of 0 selects every unit from 0 to 999; any other value selects that unit
		/// alone.
		/// </summary>
		public void execute( string aP0_ParmNomArquivoSaidaComPath ,
							 string aP1_ParmIndExportarAutoridades ,
							 string aP2_ParmIndExportarTabelas ,
							 short aP3_ParmNroUnidadeDepositaria ,
							 int aP4_ParmNroDocumentoInicial ,
							 int aP5_ParmNroDocumentoFinal ,
							 bool aP6_ParmIndFiltrarAutoridades )
		{
			// Parameters are copied into fields before initialize runs, because executePrivate and
			// S121 read them only through these fields.
			this.AV66ParmNomArquivoSaidaComPath = aP0_ParmNomArquivoSaidaComPath;
			this.AV63ParmIndExportarAutoridades = aP1_ParmIndExportarAutoridades;
			this.AV64ParmIndExportarTabelas = aP2_ParmIndExportarTabelas;
			this.AV122ParmNroUnidadeDepositaria = aP3_ParmNroUnidadeDepositaria;
			this.AV68ParmNroDocumentoInicial = aP4_ParmNroDocumentoInicial;
			this.AV67ParmNroDocumentoFinal = aP5_ParmNroDocumentoFinal;
			this.AV130ParmIndFiltrarAutoridades = aP6_ParmIndFiltrarAutoridades;
			// initialize must come before executePrivate, since it creates pr_default and the
			// one-element arrays that every cursor fills.
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous entry point that returns as soon as the work is queued. The run uses a new
		/// instance built with the parameterless constructor, so it has its own context and its own
		/// fields, and this instance stays untouched by the background run.
		/// </summary>
		public void executeSubmit( string aP0_ParmNomArquivoSaidaComPath ,
								   string aP1_ParmIndExportarAutoridades ,
								   string aP2_ParmIndExportarTabelas ,
								   short aP3_ParmNroUnidadeDepositaria ,
								   int aP4_ParmNroDocumentoInicial ,
								   int aP5_ParmNroDocumentoFinal ,
								   bool aP6_ParmIndFiltrarAutoridades )
		{
			// The new instance receives the same parameters in the same fields that execute would
			// set, so executePrivate behaves the same on either path.
			pitp014 objpitp014;
			objpitp014 = new pitp014();
			objpitp014.AV66ParmNomArquivoSaidaComPath = aP0_ParmNomArquivoSaidaComPath;
			objpitp014.AV63ParmIndExportarAutoridades = aP1_ParmIndExportarAutoridades;
			objpitp014.AV64ParmIndExportarTabelas = aP2_ParmIndExportarTabelas;
			objpitp014.AV122ParmNroUnidadeDepositaria = aP3_ParmNroUnidadeDepositaria;
			objpitp014.AV68ParmNroDocumentoInicial = aP4_ParmNroDocumentoInicial;
			objpitp014.AV67ParmNroDocumentoFinal = aP5_ParmNroDocumentoFinal;
			objpitp014.AV130ParmIndFiltrarAutoridades = aP6_ParmIndFiltrarAutoridades;
			// Copies the submit settings from the calling context onto the new instance's context.
			// This happens before initialize creates pr_default on that context.
			objpitp014.context.SetSubmitInitialConfig(context);
			objpitp014.initialize();
			// PropagateCulture wraps the callback so the pool thread runs with the caller's
			// culture. The new instance is passed as the state object, which executePrivateCatch
			// casts back to pitp014.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpitp014);
		}

		/// <summary>
		/// Callback run on the pool thread. It runs executePrivate on the instance received as
		/// state, not on this.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pitp014)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Runs the whole export in a fixed order of sections, each beginning by setting
		/// AV61NomTabela to its label. Authorities are written when the first indicator is "S" and
		/// eleven lookup tables when the second is "S". Documents, ASSINATURA, EXEMPLARES, articles
		/// and linked files always follow. After every subroutine call, returnInSub is checked, and
		/// when it is true the method returns immediately.
		/// </summary>
		private void executePrivate( )
		{
			// Adds a start message stamped with the current time to the message list. A matching
			// end message is added after the file is closed.
			Gx_msg = "Início do processamento. Horário: " + context.localUtil.Time( );
			GX_msglist.addItem(Gx_msg);
			// AV88TemErro starts as "N". At the end of the run, only the value "S" causes
			// AV59MsgErro to be added to the message list.
			AV88TemErro = "N";
			// The double quote and the apostrophe are kept in fields for the StringReplace calls
			// below, which turn each double quote in a subfield value into an apostrophe.
			AV131Aspas = "\"";
			AV132Apostrofo = "'";
			// Opens the delimited output file at the given path. Every later S111 call writes into
			// this file until dfwclose near the end. The status code returned by the call is
			// stored in AV75RetSaida.
			AV75RetSaida = context.FileIOInstance.dfwopen( AV66ParmNomArquivoSaidaComPath, "", "", 0, "");
			// The authority section runs only when the first indicator is exactly "S".
			if ( StringUtil.StrCmp(AV63ParmIndExportarAutoridades, "S") == 0 )
			{
				// Section label. Every label set in this method is ten characters long, so in each
				// record the field code starts at the eleventh character.
				AV61NomTabela = "AUTORIDADE";
				/* Using cursor P01F82 */
				pr_default.execute(0);
				// Cursor 0 takes no parameters. The loop runs until the cursor reports status 101.
				// Each pass ends with readNext, which refills element 0 of the P01F82 buffers that
				// are copied into the fields below.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A255AtdNro = P01F82_A255AtdNro[0];
					A381AtdValCamp = P01F82_A381AtdValCamp[0];
					// S121 reads AV11AtdNro rather than A255AtdNro, so this copy must be made
					// before the subroutine runs.
					AV11AtdNro = A255AtdNro;
					// The authority is exported by default. Only S121 can clear this flag, and
					// S121 runs only when filtering was requested.
					AV129IndAutoridadePossuiUso = true;
					// With filtering on, S121 searches for a use of the authority with a copy in
					// the requested unit and sets AV129IndAutoridadePossuiUso from the result.
					if ( AV130ParmIndFiltrarAutoridades )
					{
						/* Execute user subroutine: S121 */
						S121 ();
						if (returnInSub) return;
					}
					// An authority without a use writes no records at all: neither its number nor
					// its fields nor its subfields.
					if ( AV129IndAutoridadePossuiUso )
					{
						AV29CodCampoArquivoTexto = "NR-AUT";
						// Str pads the number to six characters and Trim removes the padding.
						// Authority 42 becomes "    42" and then "42", so the record reads
						// "AUTORIDADENR-AUT42".
						AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A255AtdNro), 6, 0));
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) return;
						AV29CodCampoArquivoTexto = "CP-008";
						// For authorities, the CP-008 value comes straight from the authority row
						// and is trimmed.
						AV116ValConteudoSaida = StringUtil.Trim( A381AtdValCamp);
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) return;
						/* Using cursor P01F83 */
						pr_default.execute(1, new Object[] {A255AtdNro});
						// Cursor 1 receives the authority number, so its rows are the fields of
						// the current outer row. It is reopened for every authority and closed
						// before cursor 0 advances.
						while ( (pr_default.getStatus(1) != 101) )
						{
							A260CatNroRepC = P01F83_A260CatNroRepC[0];
							A259CatNroSeqC = P01F83_A259CatNroSeqC[0];
							A399CatVal2Ind = P01F83_A399CatVal2Ind[0];
							A398CatVal1Ind = P01F83_A398CatVal1Ind[0];
							// Looks up the dictionary tag and field name for this field sequence
							// in dictionary "AUT". Only the tag is used, to build the "CP-" code.
							// The name is fetched but not written.
							new retornaetiquetamaisnomedeumcampododicionario(context ).execute( "AUT", A259CatNroSeqC, out AV36DicNroEtiqueta, out AV117DicNomCampo) ;
							AV29CodCampoArquivoTexto = "CP-" + AV36DicNroEtiqueta;
							// The value is the two indicator strings joined with no separator, so
							// "1" and " " give "1 ". S111 later trims only the ends of the whole
							// line.
							AV116ValConteudoSaida = A398CatVal1Ind + A399CatVal2Ind;
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
							/* Using cursor P01F84 */
							pr_default.execute(2, new Object[] {A255AtdNro, A259CatNroSeqC, A260CatNroRepC});
							// Cursor 2 receives the authority number, field sequence and field
							// repetition, so it returns only the subfields of the current field
							// occurrence.
							while ( (pr_default.getStatus(2) != 101) )
							{
								A874SatValSubc = P01F84_A874SatValSubc[0];
								A262SatNroRepS = P01F84_A262SatNroRepS[0];
								A261SatNroSeqS = P01F84_A261SatNroSeqS[0];
								new retornacodigomaisnomedeumsubcampododicionario(context ).execute( "AUT", A259CatNroSeqC, A261SatNroSeqS, out AV39DisCodSubcampo, out AV118DisNomSubcampo) ;
								// The subfield code is "C", then the field tag, then the subfield
								// code, then "T". For example, tag "TTT" and subfield "s" give
								// "CTTTsT".
								AV29CodCampoArquivoTexto = "C" + AV36DicNroEtiqueta + AV39DisCodSubcampo + "T";
								// Only subfield values go through the quote replacement; the
								// indicator values written above do not.
								AV116ValConteudoSaida = StringUtil.StringReplace( A874SatValSubc, AV131Aspas, AV132Apostrofo);
								/* Execute user subroutine: S111 */
								S111 ();
								if (returnInSub) return;
								// Advances the innermost cursor. The outer cursors keep their
								// current rows while the inner ones are executed again with keys
								// taken from those rows.
								pr_default.readNext(2);
							}
							// Each inner cursor is closed before its parent advances, so the next
							// parent row can execute it again with new keys.
							pr_default.close(2);
							pr_default.readNext(1);
						}
						pr_default.close(1);
					}
					pr_default.readNext(0);
				}
				// Closing cursor 0 ends the authority section. AV61NomTabela keeps "AUTORIDADE"
				// only until the next section sets its own label.
				pr_default.close(0);
			}
			// Lookup tables are exported only when the second indicator is exactly "S". Each table
			// has its own label and cursor and is written in a fixed order, from AREA-CONHE to
			// BIBLIOTECA.
			if ( StringUtil.StrCmp(AV64ParmIndExportarTabelas, "S") == 0 )
			{
				AV61NomTabela = "AREA-CONHE";
				/* Using cursor P01F85 */
				pr_default.execute(3);
				// Cursor 3 has no parameters, so every row it returns is written, each as an
				// NR-ACO, CD-ACO and NM-ACO record.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A337AcoCod = P01F85_A337AcoCod[0];
					A192AcoDes = P01F85_A192AcoDes[0];
					A7AcoNro = P01F85_A7AcoNro[0];
					n7AcoNro = P01F85_n7AcoNro[0];
					AV29CodCampoArquivoTexto = "NR-ACO";
					// Area numbers are formatted three characters wide before trimming, so area 7
					// becomes "  7" and then "7".
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A7AcoNro), 3, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "CD-ACO";
					AV116ValConteudoSaida = A337AcoCod;
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "NM-ACO";
					AV116ValConteudoSaida = A192AcoDes;
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					pr_default.readNext(3);
				}
				pr_default.close(3);
				// The sub-area section reuses A7AcoNro, which the area loop above also filled.
				// Each row reloads it from its own buffer before it is written.
				AV61NomTabela = "SUBAREA-CO";
				/* Using cursor P01F86 */
				pr_default.execute(4);
				while ( (pr_default.getStatus(4) != 101) )
				{
					A127SacNom = P01F86_A127SacNom[0];
					A8SacNro = P01F86_A8SacNro[0];
					n8SacNro = P01F86_n8SacNro[0];
					A7AcoNro = P01F86_A7AcoNro[0];
					n7AcoNro = P01F86_n7AcoNro[0];
					// Each SUBAREA-CO row repeats its area number before its own number, which
					// links the sub-area to its area in the output.
					AV29CodCampoArquivoTexto = "NR-ACO";
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A7AcoNro), 3, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "NR-SAC";
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A8SacNro), 3, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "NM-SAC";
					AV116ValConteudoSaida = A127SacNom;
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					pr_default.readNext(4);
				}
				pr_default.close(4);
				// The label is padded with spaces to ten characters, so the field code stays at
				// the same column as in the other sections.
				AV61NomTabela = "CURSOS    ";
				/* Using cursor P01F87 */
				pr_default.execute(5);
				while ( (pr_default.getStatus(5) != 101) )
				{
					A125CurNom = P01F87_A125CurNom[0];
					A108CurCod = P01F87_A108CurCod[0];
					AV29CodCampoArquivoTexto = "NR-CUR";
					// Course numbers are formatted five wide and then trimmed.
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A108CurCod), 5, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "NM-CUR";
					AV116ValConteudoSaida = A125CurNom;
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					pr_default.readNext(5);
				}
				pr_default.close(5);
				AV61NomTabela = "DISCIPLINA";
				/* Using cursor P01F88 */
				pr_default.execute(6);
				while ( (pr_default.getStatus(6) != 101) )
				{
					A126DcpNom = P01F88_A126DcpNom[0];
					A462DcpCodAbre = P01F88_A462DcpCodAbre[0];
					A109DcpNro = P01F88_A109DcpNro[0];
					A108CurCod = P01F88_A108CurCod[0];
					// DISCIPLINA rows also start with the course number, which links each
					// discipline to its course.
					AV29CodCampoArquivoTexto = "NR-CUR";
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A108CurCod), 5, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "NR-DIS";
					// Discipline numbers are formatted four wide before trimming.
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A109DcpNro), 4, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "NM-DIS";
					AV116ValConteudoSaida = A126DcpNom;
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "CD-DIS";
					AV116ValConteudoSaida = A462DcpCodAbre;
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					pr_default.readNext(6);
				}
				pr_default.close(6);
				// Publisher section. Its number, short name and full name are always written. The
				// remaining five fields are written only when they are not blank.
				AV61NomTabela = "EDITORA   ";
				/* Using cursor P01F89 */
				pr_default.execute(7);
				while ( (pr_default.getStatus(7) != 101) )
				{
					A558EdiNomAbre = P01F89_A558EdiNomAbre[0];
					A561EdiNomComp = P01F89_A561EdiNomComp[0];
					A555EdiDesEnde = P01F89_A555EdiDesEnde[0];
					A559EdiNomBair = P01F89_A559EdiNomBair[0];
					A560EdiNomCida = P01F89_A560EdiNomCida[0];
					A553EdiCodUF = P01F89_A553EdiCodUF[0];
					A552EdiCodEMai = P01F89_A552EdiCodEMai[0];
					A43EdiNro = P01F89_A43EdiNro[0];
					AV29CodCampoArquivoTexto = "NR-EDI";
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A43EdiNro), 5, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "NM-ABR";
					AV116ValConteudoSaida = A558EdiNomAbre;
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "NM-COM";
					AV116ValConteudoSaida = A561EdiNomComp;
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					// RTrim followed by IsNullOrEmpty treats a value made only of spaces as empty.
					// A publisher without an address therefore simply has no DS-END record.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A555EdiDesEnde)) )
					{
						AV29CodCampoArquivoTexto = "DS-END";
						AV116ValConteudoSaida = A555EdiDesEnde;
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) return;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A559EdiNomBair)) )
					{
						AV29CodCampoArquivoTexto = "NM-BAI";
						AV116ValConteudoSaida = A559EdiNomBair;
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) return;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A560EdiNomCida)) )
					{
						AV29CodCampoArquivoTexto = "NM-CID";
						AV116ValConteudoSaida = A560EdiNomCida;
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) return;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A553EdiCodUF)) )
					{
						AV29CodCampoArquivoTexto = "CD-EST";
						AV116ValConteudoSaida = A553EdiCodUF;
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) return;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A552EdiCodEMai)) )
					{
						AV29CodCampoArquivoTexto = "E-MAIL";
						AV116ValConteudoSaida = A552EdiCodEMai;
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) return;
					}
					pr_default.readNext(7);
				}
				pr_default.close(7);
				// Function section: one row of cursor 8 gives four records, with the number
				// formatted four wide.
				AV61NomTabela = "FUNCOES-AU";
				/* Using cursor P01F810 */
				pr_default.execute(8);
				while ( (pr_default.getStatus(8) != 101) )
				{
					A92FunNom = P01F810_A92FunNom[0];
					A652FunDesAbre = P01F810_A652FunDesAbre[0];
					A653FunTipRela = P01F810_A653FunTipRela[0];
					A42FunCod = P01F810_A42FunCod[0];
					AV29CodCampoArquivoTexto = "NR-FUN";
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A42FunCod), 4, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "NM-FUN";
					AV116ValConteudoSaida = A92FunNom;
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "CD-FUN";
					AV116ValConteudoSaida = A652FunDesAbre;
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "TR-FUN";
					AV116ValConteudoSaida = A653FunTipRela;
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					pr_default.readNext(8);
				}
				pr_default.close(8);
				// Language section. The language code is written as read, without trimming, and
				// S111 trims only the ends of the whole line.
				AV61NomTabela = "IDIOMA    ";
				/* Using cursor P01F811 */
				pr_default.execute(9);
				while ( (pr_default.getStatus(9) != 101) )
				{
					A668IdiDes = P01F811_A668IdiDes[0];
					A667IdiCodMarc = P01F811_A667IdiCodMarc[0];
					A2IdiCod = P01F811_A2IdiCod[0];
					AV29CodCampoArquivoTexto = "CD-IDI";
					AV116ValConteudoSaida = A2IdiCod;
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "DS-IDI";
					AV116ValConteudoSaida = A668IdiDes;
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "CD-MAR";
					AV116ValConteudoSaida = A667IdiCodMarc;
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					pr_default.readNext(9);
				}
				pr_default.close(9);
				// Publication-place section: number formatted five wide, then the name.
				AV61NomTabela = "LOCAL-PUBL";
				/* Using cursor P01F812 */
				pr_default.execute(10);
				while ( (pr_default.getStatus(10) != 101) )
				{
					A694LpuNom = P01F812_A694LpuNom[0];
					A6LpuCod = P01F812_A6LpuCod[0];
					AV29CodCampoArquivoTexto = "NR-LPB";
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A6LpuCod), 5, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "NM-LPB";
					AV116ValConteudoSaida = A694LpuNom;
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					pr_default.readNext(10);
				}
				pr_default.close(10);
				// Document-type section. Every value is trimmed before it is written. TP-TID
				// carries the mode indicator, which later decides which EXEMPLARES fields appear.
				AV61NomTabela = "TIPO-DOCTO";
				/* Using cursor P01F813 */
				pr_default.execute(11);
				while ( (pr_default.getStatus(11) != 101) )
				{
					A942TidDes = P01F813_A942TidDes[0];
					A945TidIndModo = P01F813_A945TidIndModo[0];
					A946TidIndNroT = P01F813_A946TidIndNroT[0];
					A1TidCod = P01F813_A1TidCod[0];
					AV29CodCampoArquivoTexto = "CD-TID";
					AV116ValConteudoSaida = StringUtil.Trim( A1TidCod);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "DS-TID";
					AV116ValConteudoSaida = StringUtil.Trim( A942TidDes);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "TP-TID";
					AV116ValConteudoSaida = StringUtil.Trim( A945TidIndModo);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "IN-TOM";
					AV116ValConteudoSaida = StringUtil.Trim( A946TidIndNroT);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					pr_default.readNext(11);
				}
				pr_default.close(11);
				// Unit section: unit number formatted three wide, then the trimmed full name.
				AV61NomTabela = "UNIDADE-DP";
				/* Using cursor P01F814 */
				pr_default.execute(12);
				while ( (pr_default.getStatus(12) != 101) )
				{
					A987UndNomComp = P01F814_A987UndNomComp[0];
					A16UndCod = P01F814_A16UndCod[0];
					AV29CodCampoArquivoTexto = "NR-UND";
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A16UndCod), 3, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "NM-UND";
					AV116ValConteudoSaida = StringUtil.Trim( A987UndNomComp);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					pr_default.readNext(12);
				}
				pr_default.close(12);
				// Location section. Each row carries its unit number first, which ties the
				// location to its unit.
				AV61NomTabela = "BIBLIOTECA";
				/* Using cursor P01F815 */
				pr_default.execute(13);
				while ( (pr_default.getStatus(13) != 101) )
				{
					A193LocNom = P01F815_A193LocNom[0];
					A25LocCod = P01F815_A25LocCod[0];
					A16UndCod = P01F815_A16UndCod[0];
					// A16UndCod is shared with the unit section above and is overwritten by every
					// row read here.
					AV29CodCampoArquivoTexto = "NR-UND";
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A16UndCod), 3, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "NR-LOC";
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A25LocCod), 3, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "NM-LOC";
					AV116ValConteudoSaida = StringUtil.Trim( A193LocNom);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					pr_default.readNext(13);
				}
				pr_default.close(13);
			}
			// Derives the unit range used by the remaining sections. A parameter of 0 gives 0 to
			// 999; any other value gives that value twice, so 5 gives 5 to 5.
			if ( 0 == AV122ParmNroUnidadeDepositaria )
			{
				AV125NroUnidadeInicial = 0;
				AV126NroUnidadeFinal = 999;
			}
			else
			{
				AV125NroUnidadeInicial = AV122ParmNroUnidadeDepositaria;
				AV126NroUnidadeFinal = AV122ParmNroUnidadeDepositaria;
			}
			// The document section always runs, whatever the indicators say.
			AV61NomTabela = "DOCUMENTOS";
			/* Using cursor P01F816 */
			pr_default.execute(14, new Object[] {AV68ParmNroDocumentoInicial, AV67ParmNroDocumentoFinal});
			// Cursor 14 receives the first and last document numbers. Every row is then filtered
			// by its copies in the unit range.
			while ( (pr_default.getStatus(14) != 101) )
			{
				A939TidCodDici = P01F816_A939TidCodDici[0];
				A5DocNro = P01F816_A5DocNro[0];
				A1TidCod = P01F816_A1TidCod[0];
				A10DocDatInse = P01F816_A10DocDatInse[0];
				A1249DocIndDivu = P01F816_A1249DocIndDivu[0];
				A7AcoNro = P01F816_A7AcoNro[0];
				n7AcoNro = P01F816_n7AcoNro[0];
				A8SacNro = P01F816_A8SacNro[0];
				n8SacNro = P01F816_n8SacNro[0];
				A939TidCodDici = P01F816_A939TidCodDici[0];
				// Asks retornaindicadorsedocumentopossuiexemplarincluindobaixados whether the
				// document has copies in the unit range. A false answer skips the document
				// together with all of its field records.
				new retornaindicadorsedocumentopossuiexemplarincluindobaixados(context ).execute( A5DocNro, AV125NroUnidadeInicial, AV126NroUnidadeFinal, out AV124IndPossuiExemplares) ;
				// The if/else copies the answer unchanged into AV123IndDocumentoAceito, which then
				// gates every record of this document.
				if ( AV124IndPossuiExemplares )
				{
					AV123IndDocumentoAceito = true;
				}
				else
				{
					AV123IndDocumentoAceito = false;
				}
				if ( AV123IndDocumentoAceito )
				{
					AV29CodCampoArquivoTexto = "NR-DOC";
					// Document numbers are formatted six wide before trimming, so 1234 is written
					// as "1234".
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "CD-TID";
					AV116ValConteudoSaida = StringUtil.Trim( A1TidCod);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "DT-INS";
					// GXt_char1 is preset to the current value, but pgsp070 assigns it through an
					// out argument, which C# requires the callee to set, so only the converted
					// date is written.
					GXt_char1 = AV116ValConteudoSaida;
					new pgsp070(context ).execute( A10DocDatInse, out  GXt_char1) ;
					AV116ValConteudoSaida = StringUtil.Trim( GXt_char1);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "IN-DID";
					// The indicator is written without trimming.
					AV116ValConteudoSaida = A1249DocIndDivu;
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "NR-ACO";
					// Area and sub-area numbers are formatted three wide and trimmed, as in the
					// lookup table section.
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A7AcoNro), 3, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "NR-SAC";
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A8SacNro), 3, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "CP-008";
					GXt_char1 = AV116ValConteudoSaida;
					// For documents, CP-008 is produced by retornacampo008dedocumento from the
					// document number. In the authority section it came from the row itself.
					new retornacampo008dedocumento(context ).execute( A5DocNro, out  GXt_char1) ;
					AV116ValConteudoSaida = StringUtil.Trim( GXt_char1);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					/* Using cursor P01F817 */
					pr_default.execute(15, new Object[] {A5DocNro});
					// Cursor 15 lists the fields of the current document. It is reopened for each
					// accepted document and closed before cursor 14 advances.
					while ( (pr_default.getStatus(15) != 101) )
					{
						A244CedNroRepC = P01F817_A244CedNroRepC[0];
						A243CedNroSeqC = P01F817_A243CedNroSeqC[0];
						A242CedNroArti = P01F817_A242CedNroArti[0];
						A241CedNroItem = P01F817_A241CedNroItem[0];
						A418CedVal2Ind = P01F817_A418CedVal2Ind[0];
						n418CedVal2Ind = P01F817_n418CedVal2Ind[0];
						A417CedVal1Ind = P01F817_A417CedVal1Ind[0];
						// Field tags are looked up in the document type's dictionary
						// A939TidCodDici instead of "AUT", so the same field sequence can map to
						// different tags for different document types.
						new retornaetiquetamaisnomedeumcampododicionario(context ).execute( A939TidCodDici, A243CedNroSeqC, out AV36DicNroEtiqueta, out AV117DicNomCampo) ;
						AV29CodCampoArquivoTexto = "CP-" + AV36DicNroEtiqueta;
						AV116ValConteudoSaida = A417CedVal1Ind + A418CedVal2Ind;
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) return;
						/* Using cursor P01F818 */
						pr_default.execute(16, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
						// Cursor 16 receives document, item, article, field sequence and field
						// repetition, so it returns the subfields of exactly one field occurrence.
						while ( (pr_default.getStatus(16) != 101) )
						{
							A249ScdCodEnti = P01F818_A249ScdCodEnti[0];
							A248ScdTipEnti = P01F818_A248ScdTipEnti[0];
							A247ScdNroRepS = P01F818_A247ScdNroRepS[0];
							A246ScdNroSeqS = P01F818_A246ScdNroSeqS[0];
							A245ScdNroAgru = P01F818_A245ScdNroAgru[0];
							new retornacodigomaisnomedeumsubcampododicionario(context ).execute( A939TidCodDici, A243CedNroSeqC, A246ScdNroSeqS, out AV39DisCodSubcampo, out AV118DisNomSubcampo) ;
							// An entity type other than "NU" is written directly: the first
							// character of the type becomes the code suffix and the entity code is
							// the value. Type "AT" gives suffix "A".
							if ( StringUtil.StrCmp(A248ScdTipEnti, "NU") != 0 )
							{
								AV119TipEntidade = StringUtil.Substring( A248ScdTipEnti, 1, 1);
								AV116ValConteudoSaida = A249ScdCodEnti;
							}
							else
							{
								// For type "NU", the suffix is "T" and the text comes from cursor
								// 17, looked up by entity code. If several rows come back, the
								// value from the last row is the one written.
								AV119TipEntidade = "T";
								/* Using cursor P01F819 */
								pr_default.execute(17, new Object[] {A249ScdCodEnti});
								while ( (pr_default.getStatus(17) != 101) )
								{
									A453CvdValCont = P01F819_A453CvdValCont[0];
									A251CvdNro = P01F819_A251CvdNro[0];
									AV116ValConteudoSaida = StringUtil.Trim( A453CvdValCont);
									// The replacement runs after trimming, so a leading or
									// trailing double quote becomes an apostrophe that remains in
									// the value.
									AV116ValConteudoSaida = StringUtil.StringReplace( AV116ValConteudoSaida, AV131Aspas, AV132Apostrofo);
									pr_default.readNext(17);
								}
								pr_default.close(17);
							}
							// The code is built after the branch because the suffix comes from it.
							// Tag "TTT", subfield "s" and type "AT" give "CTTTsA".
							AV29CodCampoArquivoTexto = "C" + AV36DicNroEtiqueta + AV39DisCodSubcampo + AV119TipEntidade;
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
							pr_default.readNext(16);
						}
						pr_default.close(16);
						pr_default.readNext(15);
					}
					pr_default.close(15);
				}
				pr_default.readNext(14);
			}
			pr_default.close(14);
			// ASSINATURA rows come from cursor 18. It takes four parameters in this order: first
			// document, first unit, last unit, last document. The unit filter here is a cursor
			// parameter rather than the per-row copies check.
			AV61NomTabela = "ASSINATURA";
			/* Using cursor P01F820 */
			pr_default.execute(18, new Object[] {AV68ParmNroDocumentoInicial, AV125NroUnidadeInicial, AV126NroUnidadeFinal, AV67ParmNroDocumentoFinal});
			while ( (pr_default.getStatus(18) != 101) )
			{
				A1TidCod = P01F820_A1TidCod[0];
				A19TpaCod = P01F820_A19TpaCod[0];
				A17DoeNroSequ = P01F820_A17DoeNroSequ[0];
				A16UndCod = P01F820_A16UndCod[0];
				A5DocNro = P01F820_A5DocNro[0];
				A945TidIndModo = P01F820_A945TidIndModo[0];
				A20DoeDatAqui = P01F820_A20DoeDatAqui[0];
				A523DoeDatBaix = P01F820_A523DoeDatBaix[0];
				A528DoeDesMoti = P01F820_A528DoeDesMoti[0];
				A520DoeCodAssi = P01F820_A520DoeCodAssi[0];
				A1063TpaDsc = P01F820_A1063TpaDsc[0];
				n1063TpaDsc = P01F820_n1063TpaDsc[0];
				A1063TpaDsc = P01F820_A1063TpaDsc[0];
				n1063TpaDsc = P01F820_n1063TpaDsc[0];
				A1TidCod = P01F820_A1TidCod[0];
				A945TidIndModo = P01F820_A945TidIndModo[0];
				AV29CodCampoArquivoTexto = "NR-DOC";
				// Every row begins with document, unit and sequence number. The same three values
				// are the keys of cursor 19 below.
				AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) return;
				AV29CodCampoArquivoTexto = "NR-UND";
				AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A16UndCod), 3, 0));
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) return;
				AV29CodCampoArquivoTexto = "NR-EXE";
				AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0));
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) return;
				AV29CodCampoArquivoTexto = "DT-INI";
				GXt_char1 = AV116ValConteudoSaida;
				// The acquisition and withdrawal dates are both converted by pgsp070 and written
				// for every row; no date check is made in this section.
				new pgsp070(context ).execute( A20DoeDatAqui, out  GXt_char1) ;
				AV116ValConteudoSaida = StringUtil.Trim( GXt_char1);
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) return;
				AV29CodCampoArquivoTexto = "DT-FIM";
				GXt_char1 = AV116ValConteudoSaida;
				new pgsp070(context ).execute( A523DoeDatBaix, out  GXt_char1) ;
				AV116ValConteudoSaida = StringUtil.Trim( GXt_char1);
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) return;
				AV29CodCampoArquivoTexto = "DS-SIT";
				AV116ValConteudoSaida = StringUtil.Trim( A528DoeDesMoti);
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) return;
				AV29CodCampoArquivoTexto = "CD-ASS";
				AV116ValConteudoSaida = StringUtil.Trim( A520DoeCodAssi);
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) return;
				// The description is trimmed before it is written. n1063TpaDsc is read with it but
				// does not decide whether the record is written.
				AV29CodCampoArquivoTexto = "DS-TPA";
				AV116ValConteudoSaida = StringUtil.Trim( A1063TpaDsc);
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) return;
				/* Using cursor P01F821 */
				pr_default.execute(19, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
				// Cursor 19 lists the course links of this copy. Each link row produces NR-CUR,
				// NR-DIS and TP-BIB records right after the copy's own records.
				while ( (pr_default.getStatus(19) != 101) )
				{
					A460DceTipBibl = P01F821_A460DceTipBibl[0];
					A109DcpNro = P01F821_A109DcpNro[0];
					A108CurCod = P01F821_A108CurCod[0];
					AV29CodCampoArquivoTexto = "NR-CUR";
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A108CurCod), 5, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "NR-DIS";
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A109DcpNro), 4, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "TP-BIB";
					AV116ValConteudoSaida = StringUtil.Trim( A460DceTipBibl);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					pr_default.readNext(19);
				}
				pr_default.close(19);
				pr_default.readNext(18);
			}
			pr_default.close(18);
			// EXEMPLARES uses cursor 20 with the same four parameters, in the same order, as
			// ASSINATURA.
			AV61NomTabela = "EXEMPLARES";
			/* Using cursor P01F822 */
			pr_default.execute(20, new Object[] {AV68ParmNroDocumentoInicial, AV125NroUnidadeInicial, AV126NroUnidadeFinal, AV67ParmNroDocumentoFinal});
			while ( (pr_default.getStatus(20) != 101) )
			{
				A1TidCod = P01F822_A1TidCod[0];
				A19TpaCod = P01F822_A19TpaCod[0];
				A24CaeCod = P01F822_A24CaeCod[0];
				A26SteNroSequ = P01F822_A26SteNroSequ[0];
				n26SteNroSequ = P01F822_n26SteNroSequ[0];
				A17DoeNroSequ = P01F822_A17DoeNroSequ[0];
				A16UndCod = P01F822_A16UndCod[0];
				A5DocNro = P01F822_A5DocNro[0];
				A487DitNroVolu = P01F822_A487DitNroVolu[0];
				A945TidIndModo = P01F822_A945TidIndModo[0];
				A486DitNroTomo = P01F822_A486DitNroTomo[0];
				A489DitValExte = P01F822_A489DitValExte[0];
				A483DitAnoEdic = P01F822_A483DitAnoEdic[0];
				A485DitNroEdic = P01F822_A485DitNroEdic[0];
				A488DitTipFasc = P01F822_A488DitTipFasc[0];
				A27DvoNroTomb = P01F822_A27DvoNroTomb[0];
				A28DvoDatEfet = P01F822_A28DvoDatEfet[0];
				A30DvoDatCada = P01F822_A30DvoDatCada[0];
				A105DitDatPubl = P01F822_A105DitDatPubl[0];
				A32DvoNroPatr = P01F822_A32DvoNroPatr[0];
				n32DvoNroPatr = P01F822_n32DvoNroPatr[0];
				A522DoeCodProp = P01F822_A522DoeCodProp[0];
				A18ForCod = P01F822_A18ForCod[0];
				n18ForCod = P01F822_n18ForCod[0];
				A68ForNomComp = P01F822_A68ForNomComp[0];
				A1063TpaDsc = P01F822_A1063TpaDsc[0];
				n1063TpaDsc = P01F822_n1063TpaDsc[0];
				A25LocCod = P01F822_A25LocCod[0];
				A190CaeNom = P01F822_A190CaeNom[0];
				A1133SteDscSitu = P01F822_A1133SteDscSitu[0];
				n1133SteDscSitu = P01F822_n1133SteDscSitu[0];
				A1143DvoValUnit = P01F822_A1143DvoValUnit[0];
				n1143DvoValUnit = P01F822_n1143DvoValUnit[0];
				A542DvoDatbaix = P01F822_A542DvoDatbaix[0];
				A543DvoDesMoti = P01F822_A543DvoDesMoti[0];
				A1236DvoIndDivu = P01F822_A1236DvoIndDivu[0];
				A1237DvoIndApre = P01F822_A1237DvoIndApre[0];
				A1238DvoAnoPubl = P01F822_A1238DvoAnoPubl[0];
				A23DvoNroTomo = P01F822_A23DvoNroTomo[0];
				A22DvoNroVolu = P01F822_A22DvoNroVolu[0];
				A190CaeNom = P01F822_A190CaeNom[0];
				A1133SteDscSitu = P01F822_A1133SteDscSitu[0];
				n1133SteDscSitu = P01F822_n1133SteDscSitu[0];
				A1TidCod = P01F822_A1TidCod[0];
				A945TidIndModo = P01F822_A945TidIndModo[0];
				A19TpaCod = P01F822_A19TpaCod[0];
				A522DoeCodProp = P01F822_A522DoeCodProp[0];
				A18ForCod = P01F822_A18ForCod[0];
				n18ForCod = P01F822_n18ForCod[0];
				A1063TpaDsc = P01F822_A1063TpaDsc[0];
				n1063TpaDsc = P01F822_n1063TpaDsc[0];
				A68ForNomComp = P01F822_A68ForNomComp[0];
				A487DitNroVolu = P01F822_A487DitNroVolu[0];
				A486DitNroTomo = P01F822_A486DitNroTomo[0];
				A489DitValExte = P01F822_A489DitValExte[0];
				A483DitAnoEdic = P01F822_A483DitAnoEdic[0];
				A485DitNroEdic = P01F822_A485DitNroEdic[0];
				A488DitTipFasc = P01F822_A488DitTipFasc[0];
				A105DitDatPubl = P01F822_A105DitDatPubl[0];
				AV29CodCampoArquivoTexto = "NR-DOC";
				// Each row begins with document, unit and sequence number, formatted six, three
				// and four wide.
				AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) return;
				AV29CodCampoArquivoTexto = "NR-UND";
				AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A16UndCod), 3, 0));
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) return;
				AV29CodCampoArquivoTexto = "NR-EXE";
				AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0));
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) return;
				// The volume is written only when it is not blank.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A487DitNroVolu)) )
				{
					AV29CodCampoArquivoTexto = "NR-VOL";
					AV116ValConteudoSaida = StringUtil.Trim( A487DitNroVolu);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
				}
				// A945TidIndModo selects mode-specific records. "N" adds the tome, DS-TPA and the
				// course links. "S" adds year, issue number and TP-FAS. Any other value adds none
				// of these.
				if ( StringUtil.StrCmp(A945TidIndModo, "N") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A486DitNroTomo)) )
					{
						AV29CodCampoArquivoTexto = "NR-TMO";
						AV116ValConteudoSaida = StringUtil.Trim( A486DitNroTomo);
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) return;
					}
				}
				// The extent record does not depend on the mode and is written whenever the value
				// is not blank.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A489DitValExte)) )
				{
					AV29CodCampoArquivoTexto = "DS-EXT";
					AV116ValConteudoSaida = StringUtil.Trim( A489DitValExte);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
				}
				if ( StringUtil.StrCmp(A945TidIndModo, "S") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A483DitAnoEdic)) )
					{
						AV29CodCampoArquivoTexto = "NR-ANO";
						AV116ValConteudoSaida = StringUtil.Trim( A483DitAnoEdic);
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) return;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A485DitNroEdic)) )
					{
						AV29CodCampoArquivoTexto = "NR-EDI";
						AV116ValConteudoSaida = StringUtil.Trim( A485DitNroEdic);
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) return;
					}
					// In mode "S", TP-FAS is written even when it is blank, unlike the year and
					// issue number just above it.
					AV29CodCampoArquivoTexto = "TP-FAS";
					AV116ValConteudoSaida = StringUtil.Trim( A488DitTipFasc);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
				}
				AV29CodCampoArquivoTexto = "NR-TBO";
				// The number is formatted nine wide before trimming, so values of up to nine
				// digits keep all their digits.
				AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A27DvoNroTomb), 9, 0));
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) return;
				// The acquisition and registration dates are always converted and written. The
				// publication and withdrawal dates below are checked first.
				AV29CodCampoArquivoTexto = "DT-AQU";
				GXt_char1 = AV116ValConteudoSaida;
				new pgsp070(context ).execute( A28DvoDatEfet, out  GXt_char1) ;
				AV116ValConteudoSaida = StringUtil.Trim( GXt_char1);
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) return;
				AV29CodCampoArquivoTexto = "DT-CAD";
				GXt_char1 = AV116ValConteudoSaida;
				new pgsp070(context ).execute( A30DvoDatCada, out  GXt_char1) ;
				AV116ValConteudoSaida = StringUtil.Trim( GXt_char1);
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) return;
				// DateTime.MinValue marks an empty date here, so copies without a publication date
				// get no DT-PUB record.
				if ( ! ( DateTime.MinValue == A105DitDatPubl ) )
				{
					AV29CodCampoArquivoTexto = "DT-PUB";
					GXt_char1 = AV116ValConteudoSaida;
					new pgsp070(context ).execute( A105DitDatPubl, out  GXt_char1) ;
					AV116ValConteudoSaida = StringUtil.Trim( GXt_char1);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
				}
				// The asset number and the owner code are each written only when not blank.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A32DvoNroPatr)) )
				{
					AV29CodCampoArquivoTexto = "NR-PAT";
					AV116ValConteudoSaida = StringUtil.Trim( A32DvoNroPatr);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A522DoeCodProp)) )
				{
					AV29CodCampoArquivoTexto = "CD-PRO";
					AV116ValConteudoSaida = StringUtil.Trim( A522DoeCodProp);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
				}
				// NM-FOR depends on the number A18ForCod, not on the name: a row with number 0
				// writes no supplier name, even if the name is filled in.
				if ( 0 != A18ForCod )
				{
					AV29CodCampoArquivoTexto = "NM-FOR";
					AV116ValConteudoSaida = StringUtil.Trim( A68ForNomComp);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
				}
				if ( StringUtil.StrCmp(A945TidIndModo, "N") == 0 )
				{
					AV29CodCampoArquivoTexto = "DS-TPA";
					AV116ValConteudoSaida = StringUtil.Trim( A1063TpaDsc);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
				}
				// The location number is always written, formatted three wide.
				AV29CodCampoArquivoTexto = "NR-LOC";
				AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A25LocCod), 3, 0));
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) return;
				AV29CodCampoArquivoTexto = "DS-CTE";
				AV116ValConteudoSaida = StringUtil.Trim( A190CaeNom);
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) return;
				// The situation description is written only when not blank.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1133SteDscSitu)) )
				{
					AV29CodCampoArquivoTexto = "DS-SIT";
					AV116ValConteudoSaida = StringUtil.Trim( A1133SteDscSitu);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
				}
				// The value is formatted 11 wide with 2 decimals, so 12.5 gives "      12.50" and
				// then "12.50". A value of exactly zero writes no record.
				if ( Convert.ToDecimal(0) != A1143DvoValUnit )
				{
					AV29CodCampoArquivoTexto = "VL-VOL";
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( A1143DvoValUnit, 11, 2));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
				}
				// A withdrawal date equal to DateTime.MinValue writes no DT-BXA record.
				if ( ! ( DateTime.MinValue == A542DvoDatbaix ) )
				{
					AV29CodCampoArquivoTexto = "DT-BXA";
					GXt_char1 = AV116ValConteudoSaida;
					new pgsp070(context ).execute( A542DvoDatbaix, out  GXt_char1) ;
					AV116ValConteudoSaida = StringUtil.Trim( GXt_char1);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A543DvoDesMoti)) )
				{
					AV29CodCampoArquivoTexto = "DS-BXA";
					AV116ValConteudoSaida = StringUtil.Trim( A543DvoDesMoti);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
				}
				// The two indicators IN-DIE and IN-APR are written for every row, without
				// trimming.
				AV29CodCampoArquivoTexto = "IN-DIE";
				AV116ValConteudoSaida = A1236DvoIndDivu;
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) return;
				if ( Convert.ToDecimal(0) != A1143DvoValUnit )
				{
					AV29CodCampoArquivoTexto = "VL-VOL";
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( A1143DvoValUnit, 11, 2));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
				}
				AV29CodCampoArquivoTexto = "IN-APR";
				AV116ValConteudoSaida = A1237DvoIndApre;
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) return;
				// A publication year of 0 writes nothing. Any other year is formatted four wide.
				if ( 0 != A1238DvoAnoPubl )
				{
					AV29CodCampoArquivoTexto = "NR-ANP";
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A1238DvoAnoPubl), 4, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
				}
				// In this section, course links are fetched with cursor 21 only when the mode is
				// "N". ASSINATURA, by contrast, fetches them with cursor 19 for every row.
				if ( StringUtil.StrCmp(A945TidIndModo, "N") == 0 )
				{
					/* Using cursor P01F823 */
					pr_default.execute(21, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
					// Cursor 21 receives the same document, unit and sequence keys as cursor 19.
					while ( (pr_default.getStatus(21) != 101) )
					{
						A460DceTipBibl = P01F823_A460DceTipBibl[0];
						A109DcpNro = P01F823_A109DcpNro[0];
						A108CurCod = P01F823_A108CurCod[0];
						AV29CodCampoArquivoTexto = "NR-CUR";
						AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A108CurCod), 5, 0));
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) return;
						AV29CodCampoArquivoTexto = "NR-DIS";
						AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A109DcpNro), 4, 0));
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) return;
						AV29CodCampoArquivoTexto = "TP-BIB";
						AV116ValConteudoSaida = StringUtil.Trim( A460DceTipBibl);
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) return;
						pr_default.readNext(21);
					}
					pr_default.close(21);
				}
				pr_default.readNext(20);
			}
			pr_default.close(20);
			// Articles come from cursor 22, which receives only the document range. The unit
			// filter is applied per row through the same copies check used in DOCUMENTOS.
			AV61NomTabela = "ARTIGOS   ";
			/* Using cursor P01F824 */
			pr_default.execute(22, new Object[] {AV68ParmNroDocumentoInicial, AV67ParmNroDocumentoFinal});
			// Each row of cursor 22 is a document and volume pair, so one document can open
			// several article groups, one per volume.
			while ( (pr_default.getStatus(22) != 101) )
			{
				A1TidCod = P01F824_A1TidCod[0];
				A22DvoNroVolu = P01F824_A22DvoNroVolu[0];
				A487DitNroVolu = P01F824_A487DitNroVolu[0];
				A483DitAnoEdic = P01F824_A483DitAnoEdic[0];
				A485DitNroEdic = P01F824_A485DitNroEdic[0];
				A488DitTipFasc = P01F824_A488DitTipFasc[0];
				A489DitValExte = P01F824_A489DitValExte[0];
				A939TidCodDici = P01F824_A939TidCodDici[0];
				A5DocNro = P01F824_A5DocNro[0];
				A945TidIndModo = P01F824_A945TidIndModo[0];
				A1TidCod = P01F824_A1TidCod[0];
				A939TidCodDici = P01F824_A939TidCodDici[0];
				A945TidIndModo = P01F824_A945TidIndModo[0];
				// A document with no copies in the unit range writes none of its article records.
				new retornaindicadorsedocumentopossuiexemplarincluindobaixados(context ).execute( A5DocNro, AV125NroUnidadeInicial, AV126NroUnidadeFinal, out AV124IndPossuiExemplares) ;
				if ( AV124IndPossuiExemplares )
				{
					AV123IndDocumentoAceito = true;
				}
				else
				{
					AV123IndDocumentoAceito = false;
				}
				if ( AV123IndDocumentoAceito )
				{
					// AV120NroArtigo holds the last article number written. It is reset to 0 for
					// every row of cursor 22, and a value of 0 makes the next field row write the
					// header records first.
					AV120NroArtigo = 0;
					/* Using cursor P01F825 */
					pr_default.execute(23, new Object[] {A5DocNro, A22DvoNroVolu});
					// Cursor 23 receives the document number and A22DvoNroVolu, so it returns the
					// fields of one volume only.
					while ( (pr_default.getStatus(23) != 101) )
					{
						A241CedNroItem = P01F825_A241CedNroItem[0];
						A244CedNroRepC = P01F825_A244CedNroRepC[0];
						A243CedNroSeqC = P01F825_A243CedNroSeqC[0];
						A242CedNroArti = P01F825_A242CedNroArti[0];
						A418CedVal2Ind = P01F825_A418CedVal2Ind[0];
						n418CedVal2Ind = P01F825_n418CedVal2Ind[0];
						A417CedVal1Ind = P01F825_A417CedVal1Ind[0];
						// The header records (document, volume, year, issue, TP-FAS and extent)
						// are written before the first field of the group, while AV120NroArtigo is
						// still 0.
						if ( AV120NroArtigo == 0 )
						{
							AV29CodCampoArquivoTexto = "NR-DOC";
							AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A487DitNroVolu)) )
							{
								AV29CodCampoArquivoTexto = "NR-VOL";
								AV116ValConteudoSaida = StringUtil.Trim( A487DitNroVolu);
								/* Execute user subroutine: S111 */
								S111 ();
								if (returnInSub) return;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A483DitAnoEdic)) )
							{
								AV29CodCampoArquivoTexto = "NR-ANO";
								AV116ValConteudoSaida = StringUtil.Trim( A483DitAnoEdic);
								/* Execute user subroutine: S111 */
								S111 ();
								if (returnInSub) return;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A485DitNroEdic)) )
							{
								AV29CodCampoArquivoTexto = "NR-EDI";
								AV116ValConteudoSaida = StringUtil.Trim( A485DitNroEdic);
								/* Execute user subroutine: S111 */
								S111 ();
								if (returnInSub) return;
							}
							AV29CodCampoArquivoTexto = "TP-FAS";
							AV116ValConteudoSaida = StringUtil.Trim( A488DitTipFasc);
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A489DitValExte)) )
							{
								AV29CodCampoArquivoTexto = "DS-EXT";
								AV116ValConteudoSaida = StringUtil.Trim( A489DitValExte);
								/* Execute user subroutine: S111 */
								S111 ();
								if (returnInSub) return;
							}
						}
						// An NR-ART record is written whenever the article number changes.
						// Articles 1, 1, 2 give NR-ART 1 before the first field and NR-ART 2
						// before the third.
						if ( A242CedNroArti != AV120NroArtigo )
						{
							AV120NroArtigo = A242CedNroArti;
							AV29CodCampoArquivoTexto = "NR-ART";
							AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A242CedNroArti), 4, 0));
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
						}
						// From here on, the field and subfield handling follows DOCUMENTOS, with
						// cursors 24 and 25 taking the place of 16 and 17.
						new retornaetiquetamaisnomedeumcampododicionario(context ).execute( A939TidCodDici, A243CedNroSeqC, out AV36DicNroEtiqueta, out AV117DicNomCampo) ;
						AV29CodCampoArquivoTexto = "CP-" + AV36DicNroEtiqueta;
						AV116ValConteudoSaida = A417CedVal1Ind + A418CedVal2Ind;
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) return;
						/* Using cursor P01F826 */
						pr_default.execute(24, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
						// Cursor 24 receives the full key of the field occurrence: document, item,
						// article, field sequence and repetition.
						while ( (pr_default.getStatus(24) != 101) )
						{
							A249ScdCodEnti = P01F826_A249ScdCodEnti[0];
							A248ScdTipEnti = P01F826_A248ScdTipEnti[0];
							A247ScdNroRepS = P01F826_A247ScdNroRepS[0];
							A246ScdNroSeqS = P01F826_A246ScdNroSeqS[0];
							A245ScdNroAgru = P01F826_A245ScdNroAgru[0];
							new retornacodigomaisnomedeumsubcampododicionario(context ).execute( A939TidCodDici, A243CedNroSeqC, A246ScdNroSeqS, out AV39DisCodSubcampo, out AV118DisNomSubcampo) ;
							if ( StringUtil.StrCmp(A248ScdTipEnti, "NU") != 0 )
							{
								AV119TipEntidade = StringUtil.Substring( A248ScdTipEnti, 1, 1);
								AV116ValConteudoSaida = A249ScdCodEnti;
							}
							else
							{
								// For type "NU", the suffix is "T" and the value comes from cursor
								// 25. The trimmed value of its last row is kept.
								AV119TipEntidade = "T";
								/* Using cursor P01F827 */
								pr_default.execute(25, new Object[] {A249ScdCodEnti});
								while ( (pr_default.getStatus(25) != 101) )
								{
									A453CvdValCont = P01F827_A453CvdValCont[0];
									A251CvdNro = P01F827_A251CvdNro[0];
									AV116ValConteudoSaida = StringUtil.Trim( A453CvdValCont);
									pr_default.readNext(25);
								}
								pr_default.close(25);
							}
							AV29CodCampoArquivoTexto = "C" + AV36DicNroEtiqueta + AV39DisCodSubcampo + AV119TipEntidade;
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
							pr_default.readNext(24);
						}
						pr_default.close(24);
						pr_default.readNext(23);
					}
					pr_default.close(23);
				}
				pr_default.readNext(22);
			}
			pr_default.close(22);
			// Linked files come from cursor 26 over the document range. Each row is filtered by
			// the same copies check in the unit range.
			AV61NomTabela = "ARQ-VINCUL";
			/* Using cursor P01F828 */
			pr_default.execute(26, new Object[] {AV68ParmNroDocumentoInicial, AV67ParmNroDocumentoFinal});
			while ( (pr_default.getStatus(26) != 101) )
			{
				A5DocNro = P01F828_A5DocNro[0];
				A38DviNomArqu = P01F828_A38DviNomArqu[0];
				A37DviTipArqu = P01F828_A37DviTipArqu[0];
				A539DviDesVinc = P01F828_A539DviDesVinc[0];
				A1116DviNroRepo = P01F828_A1116DviNroRepo[0];
				n1116DviNroRepo = P01F828_n1116DviNroRepo[0];
				A36DviNroVinc = P01F828_A36DviNroVinc[0];
				A35DviNroItem = P01F828_A35DviNroItem[0];
				// The check runs once per linked-file row, so a document with several linked files
				// is checked several times.
				new retornaindicadorsedocumentopossuiexemplarincluindobaixados(context ).execute( A5DocNro, AV125NroUnidadeInicial, AV126NroUnidadeFinal, out AV124IndPossuiExemplares) ;
				if ( AV124IndPossuiExemplares )
				{
					AV123IndDocumentoAceito = true;
				}
				else
				{
					AV123IndDocumentoAceito = false;
				}
				if ( AV123IndDocumentoAceito )
				{
					AV29CodCampoArquivoTexto = "NR-DOC";
					// Each accepted row writes seven records: document, item and link numbers,
					// file name, file type, description and repository number.
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "NR-ITE";
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A35DviNroItem), 6, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "NR-VNC";
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A36DviNroVinc), 3, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "NM-ARQ";
					AV116ValConteudoSaida = StringUtil.Trim( A38DviNomArqu);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "TP-ARQ";
					AV116ValConteudoSaida = StringUtil.Trim( A37DviTipArqu);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "DS-VNC";
					AV116ValConteudoSaida = StringUtil.Trim( A539DviDesVinc);
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
					AV29CodCampoArquivoTexto = "NR-REP";
					// The repository number is formatted five wide and written even when it is 0.
					AV116ValConteudoSaida = StringUtil.Trim( StringUtil.Str( (decimal)(A1116DviNroRepo), 5, 0));
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub) return;
				}
				pr_default.readNext(26);
			}
			pr_default.close(26);
			// AV59MsgErro is added to the message list only when AV88TemErro is "S".
			if ( StringUtil.StrCmp(AV88TemErro, "S") == 0 )
			{
				GX_msglist.addItem(AV59MsgErro);
			}
			// Closes the output file. The end message and cleanup follow.
			AV75RetSaida = context.FileIOInstance.dfwclose();
			Gx_msg = "Processamento executado com sucesso. Horário: " + context.localUtil.Time( );
			GX_msglist.addItem(Gx_msg);
			// cleanup closes connections when this instance owns its context and then calls
			// exitApplication.
			this.cleanup();
		}

		/// <summary>
		/// Writes one output record. It joins the section label, the field code and the value with
		/// no separators, trims both ends, writes the result as one text field and ends the record
		/// with dfwnext. Label "IDIOMA    ", code "CD-IDI" and value "por" give "IDIOMA
		/// CD-IDIpor". A blank value still writes the label and code.
		/// </summary>
		protected void S111( )
		{
			/* 'REGISTRA-LINHA-SAIDA' Routine */
			AV57ValLinhaSaida = AV61NomTabela + AV29CodCampoArquivoTexto + AV116ValConteudoSaida;
			// Trim touches only the ends of the line, so the spaces that pad a label like "CURSOS
			// " stay between the label and the code.
			AV75RetSaida = context.FileIOInstance.dfwptxt( StringUtil.Trim( AV57ValLinhaSaida), 0);
			// dfwnext closes the current record, so each S111 call produces exactly one line with
			// a single field.
			AV75RetSaida = context.FileIOInstance.dfwnext();
		}

		/// <summary>
		/// Decides whether authority AV11AtdNro is in use. It searches subfields with entity type
		/// "AT" and entity code equal to the authority number as text. For each match, it uses
		/// cursor 28 to look for a copy of that document. The flag becomes true at the first copy
		/// found; with no match, it stays false and the authority is skipped.
		/// </summary>
		protected void S121( )
		{
			/* 'VERIFICA-USO-AUTORIDADE' Routine */
			AV128ScdTipEntidade = "AT";
			// Authority 42 is searched as "42", because Str pads it to six characters and Trim
			// removes the padding.
			AV80ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV11AtdNro), 6, 0));
			// The flag is cleared before searching, so only a found copy can make it true again.
			AV129IndAutoridadePossuiUso = false;
			/* Using cursor P01F829 */
			pr_default.execute(27, new Object[] {AV128ScdTipEntidade, AV80ScdCodEntidade});
			// Cursor 27 receives the entity type and the entity code. Each row identifies one
			// subfield occurrence in a document.
			while ( (pr_default.getStatus(27) != 101) )
			{
				A5DocNro = P01F829_A5DocNro[0];
				A249ScdCodEnti = P01F829_A249ScdCodEnti[0];
				A248ScdTipEnti = P01F829_A248ScdTipEnti[0];
				A241CedNroItem = P01F829_A241CedNroItem[0];
				A242CedNroArti = P01F829_A242CedNroArti[0];
				A243CedNroSeqC = P01F829_A243CedNroSeqC[0];
				A244CedNroRepC = P01F829_A244CedNroRepC[0];
				A245ScdNroAgru = P01F829_A245ScdNroAgru[0];
				A246ScdNroSeqS = P01F829_A246ScdNroSeqS[0];
				A247ScdNroRepS = P01F829_A247ScdNroRepS[0];
				/* Using cursor P01F830 */
				pr_default.execute(28, new Object[] {A5DocNro, AV122ParmNroUnidadeDepositaria});
				// Cursor 28 receives the document number and the unit parameter itself, not the
				// AV125 to AV126 range used by the other sections.
				while ( (pr_default.getStatus(28) != 101) )
				{
					A16UndCod = P01F830_A16UndCod[0];
					A27DvoNroTomb = P01F830_A27DvoNroTomb[0];
					A17DoeNroSequ = P01F830_A17DoeNroSequ[0];
					A22DvoNroVolu = P01F830_A22DvoNroVolu[0];
					A23DvoNroTomo = P01F830_A23DvoNroTomo[0];
					AV129IndAutoridadePossuiUso = true;
					// Stops after the first copy. break leaves only this loop, so close(28) below
					// still runs.
					if (true) break;
					pr_default.readNext(28);
				}
				pr_default.close(28);
				if ( AV129IndAutoridadePossuiUso )
				{
					// Leaves the outer loop as soon as a use has been found, so the remaining
					// matches are not examined. close(27) still runs after the loop.
					if (true) break;
				}
				pr_default.readNext(27);
			}
			pr_default.close(27);
		}

		/// <summary>
		/// Ends the run. It calls CloseOpenCursors, closes connections only when IsMain is true, so
		/// a call that shares a caller's context leaves the caller's connections open, and then
		/// calls exitApplication.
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

		/// <summary>
		/// Has an empty body. Each cursor is closed right after its loop in executePrivate and
		/// S121.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the string and date fields and allocates the fetch buffers. It then creates
		/// pr_default and clears the context error code. It must run before executePrivate, because
		/// every cursor loop reads from the arrays created here.
		/// </summary>
		public override void initialize( )
		{
			Gx_msg = "";
			AV88TemErro = "";
			AV131Aspas = "";
			AV132Apostrofo = "";
			AV61NomTabela = "";
			scmdbuf = "";
			// Buffers are single-element arrays because the provider writes each fetched row into
			// element 0. The loops copy that element into the matching field right after each
			// fetch.
			P01F82_A255AtdNro = new int[1] ;
			P01F82_A381AtdValCamp = new String[] {""} ;
			A381AtdValCamp = "";
			AV29CodCampoArquivoTexto = "";
			AV116ValConteudoSaida = "";
			P01F83_A255AtdNro = new int[1] ;
			P01F83_A260CatNroRepC = new short[1] ;
			P01F83_A259CatNroSeqC = new short[1] ;
			P01F83_A399CatVal2Ind = new String[] {""} ;
			P01F83_A398CatVal1Ind = new String[] {""} ;
			A399CatVal2Ind = "";
			A398CatVal1Ind = "";
			AV36DicNroEtiqueta = "";
			AV117DicNomCampo = "";
			P01F84_A874SatValSubc = new String[] {""} ;
			P01F84_A255AtdNro = new int[1] ;
			P01F84_A259CatNroSeqC = new short[1] ;
			P01F84_A260CatNroRepC = new short[1] ;
			P01F84_A262SatNroRepS = new short[1] ;
			P01F84_A261SatNroSeqS = new short[1] ;
			A874SatValSubc = "";
			AV39DisCodSubcampo = "";
			AV118DisNomSubcampo = "";
			P01F85_A337AcoCod = new String[] {""} ;
			P01F85_A192AcoDes = new String[] {""} ;
			P01F85_A7AcoNro = new short[1] ;
			P01F85_n7AcoNro = new bool[] {false} ;
			A337AcoCod = "";
			A192AcoDes = "";
			P01F86_A127SacNom = new String[] {""} ;
			P01F86_A8SacNro = new short[1] ;
			P01F86_n8SacNro = new bool[] {false} ;
			P01F86_A7AcoNro = new short[1] ;
			P01F86_n7AcoNro = new bool[] {false} ;
			A127SacNom = "";
			P01F87_A125CurNom = new String[] {""} ;
			P01F87_A108CurCod = new int[1] ;
			A125CurNom = "";
			P01F88_A126DcpNom = new String[] {""} ;
			P01F88_A462DcpCodAbre = new String[] {""} ;
			P01F88_A109DcpNro = new short[1] ;
			P01F88_A108CurCod = new int[1] ;
			A126DcpNom = "";
			A462DcpCodAbre = "";
			P01F89_A558EdiNomAbre = new String[] {""} ;
			P01F89_A561EdiNomComp = new String[] {""} ;
			P01F89_A555EdiDesEnde = new String[] {""} ;
			P01F89_A559EdiNomBair = new String[] {""} ;
			P01F89_A560EdiNomCida = new String[] {""} ;
			P01F89_A553EdiCodUF = new String[] {""} ;
			P01F89_A552EdiCodEMai = new String[] {""} ;
			P01F89_A43EdiNro = new int[1] ;
			A558EdiNomAbre = "";
			A561EdiNomComp = "";
			A555EdiDesEnde = "";
			A559EdiNomBair = "";
			A560EdiNomCida = "";
			A553EdiCodUF = "";
			A552EdiCodEMai = "";
			P01F810_A92FunNom = new String[] {""} ;
			P01F810_A652FunDesAbre = new String[] {""} ;
			P01F810_A653FunTipRela = new String[] {""} ;
			P01F810_A42FunCod = new short[1] ;
			A92FunNom = "";
			A652FunDesAbre = "";
			A653FunTipRela = "";
			P01F811_A668IdiDes = new String[] {""} ;
			P01F811_A667IdiCodMarc = new String[] {""} ;
			P01F811_A2IdiCod = new String[] {""} ;
			A668IdiDes = "";
			A667IdiCodMarc = "";
			A2IdiCod = "";
			P01F812_A694LpuNom = new String[] {""} ;
			P01F812_A6LpuCod = new int[1] ;
			A694LpuNom = "";
			P01F813_A942TidDes = new String[] {""} ;
			P01F813_A945TidIndModo = new String[] {""} ;
			P01F813_A946TidIndNroT = new String[] {""} ;
			P01F813_A1TidCod = new String[] {""} ;
			A942TidDes = "";
			A945TidIndModo = "";
			A946TidIndNroT = "";
			A1TidCod = "";
			P01F814_A987UndNomComp = new String[] {""} ;
			P01F814_A16UndCod = new short[1] ;
			A987UndNomComp = "";
			P01F815_A193LocNom = new String[] {""} ;
			P01F815_A25LocCod = new short[1] ;
			P01F815_A16UndCod = new short[1] ;
			A193LocNom = "";
			P01F816_A939TidCodDici = new String[] {""} ;
			P01F816_A5DocNro = new int[1] ;
			P01F816_A1TidCod = new String[] {""} ;
			P01F816_A10DocDatInse = new DateTime[] {DateTime.MinValue} ;
			P01F816_A1249DocIndDivu = new String[] {""} ;
			P01F816_A7AcoNro = new short[1] ;
			P01F816_n7AcoNro = new bool[] {false} ;
			P01F816_A8SacNro = new short[1] ;
			P01F816_n8SacNro = new bool[] {false} ;
			A939TidCodDici = "";
			A10DocDatInse = DateTime.MinValue;
			A1249DocIndDivu = "";
			P01F817_A5DocNro = new int[1] ;
			P01F817_A244CedNroRepC = new short[1] ;
			P01F817_A243CedNroSeqC = new short[1] ;
			P01F817_A242CedNroArti = new short[1] ;
			P01F817_A241CedNroItem = new int[1] ;
			P01F817_A418CedVal2Ind = new String[] {""} ;
			P01F817_n418CedVal2Ind = new bool[] {false} ;
			P01F817_A417CedVal1Ind = new String[] {""} ;
			A418CedVal2Ind = "";
			A417CedVal1Ind = "";
			P01F818_A5DocNro = new int[1] ;
			P01F818_A241CedNroItem = new int[1] ;
			P01F818_A242CedNroArti = new short[1] ;
			P01F818_A243CedNroSeqC = new short[1] ;
			P01F818_A244CedNroRepC = new short[1] ;
			P01F818_A249ScdCodEnti = new String[] {""} ;
			P01F818_A248ScdTipEnti = new String[] {""} ;
			P01F818_A247ScdNroRepS = new short[1] ;
			P01F818_A246ScdNroSeqS = new short[1] ;
			P01F818_A245ScdNroAgru = new short[1] ;
			A249ScdCodEnti = "";
			A248ScdTipEnti = "";
			AV119TipEntidade = "";
			P01F819_A453CvdValCont = new String[] {""} ;
			P01F819_A251CvdNro = new int[1] ;
			A453CvdValCont = "";
			P01F820_A1TidCod = new String[] {""} ;
			P01F820_A19TpaCod = new String[] {""} ;
			P01F820_A17DoeNroSequ = new short[1] ;
			P01F820_A16UndCod = new short[1] ;
			P01F820_A5DocNro = new int[1] ;
			P01F820_A945TidIndModo = new String[] {""} ;
			P01F820_A20DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
			P01F820_A523DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
			P01F820_A528DoeDesMoti = new String[] {""} ;
			P01F820_A520DoeCodAssi = new String[] {""} ;
			P01F820_A1063TpaDsc = new String[] {""} ;
			P01F820_n1063TpaDsc = new bool[] {false} ;
			A19TpaCod = "";
			A20DoeDatAqui = DateTime.MinValue;
			A523DoeDatBaix = DateTime.MinValue;
			A528DoeDesMoti = "";
			A520DoeCodAssi = "";
			A1063TpaDsc = "";
			P01F821_A5DocNro = new int[1] ;
			P01F821_A16UndCod = new short[1] ;
			P01F821_A17DoeNroSequ = new short[1] ;
			P01F821_A460DceTipBibl = new String[] {""} ;
			P01F821_A109DcpNro = new short[1] ;
			P01F821_A108CurCod = new int[1] ;
			A460DceTipBibl = "";
			P01F822_A1TidCod = new String[] {""} ;
			P01F822_A19TpaCod = new String[] {""} ;
			P01F822_A24CaeCod = new short[1] ;
			P01F822_A26SteNroSequ = new short[1] ;
			P01F822_n26SteNroSequ = new bool[] {false} ;
			P01F822_A17DoeNroSequ = new short[1] ;
			P01F822_A16UndCod = new short[1] ;
			P01F822_A5DocNro = new int[1] ;
			P01F822_A487DitNroVolu = new String[] {""} ;
			P01F822_A945TidIndModo = new String[] {""} ;
			P01F822_A486DitNroTomo = new String[] {""} ;
			P01F822_A489DitValExte = new String[] {""} ;
			P01F822_A483DitAnoEdic = new String[] {""} ;
			P01F822_A485DitNroEdic = new String[] {""} ;
			P01F822_A488DitTipFasc = new String[] {""} ;
			P01F822_A27DvoNroTomb = new int[1] ;
			P01F822_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
			P01F822_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
			P01F822_A105DitDatPubl = new DateTime[] {DateTime.MinValue} ;
			P01F822_A32DvoNroPatr = new String[] {""} ;
			P01F822_n32DvoNroPatr = new bool[] {false} ;
			P01F822_A522DoeCodProp = new String[] {""} ;
			P01F822_A18ForCod = new int[1] ;
			P01F822_n18ForCod = new bool[] {false} ;
			P01F822_A68ForNomComp = new String[] {""} ;
			P01F822_A1063TpaDsc = new String[] {""} ;
			P01F822_n1063TpaDsc = new bool[] {false} ;
			P01F822_A25LocCod = new short[1] ;
			P01F822_A190CaeNom = new String[] {""} ;
			P01F822_A1133SteDscSitu = new String[] {""} ;
			P01F822_n1133SteDscSitu = new bool[] {false} ;
			P01F822_A1143DvoValUnit = new decimal[1] ;
			P01F822_n1143DvoValUnit = new bool[] {false} ;
			P01F822_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
			P01F822_A543DvoDesMoti = new String[] {""} ;
			P01F822_A1236DvoIndDivu = new String[] {""} ;
			P01F822_A1237DvoIndApre = new String[] {""} ;
			P01F822_A1238DvoAnoPubl = new short[1] ;
			P01F822_A23DvoNroTomo = new short[1] ;
			P01F822_A22DvoNroVolu = new int[1] ;
			A487DitNroVolu = "";
			A486DitNroTomo = "";
			A489DitValExte = "";
			A483DitAnoEdic = "";
			A485DitNroEdic = "";
			A488DitTipFasc = "";
			A28DvoDatEfet = DateTime.MinValue;
			A30DvoDatCada = DateTime.MinValue;
			A105DitDatPubl = DateTime.MinValue;
			A32DvoNroPatr = "";
			A522DoeCodProp = "";
			A68ForNomComp = "";
			A190CaeNom = "";
			A1133SteDscSitu = "";
			A542DvoDatbaix = DateTime.MinValue;
			A543DvoDesMoti = "";
			A1236DvoIndDivu = "";
			A1237DvoIndApre = "";
			GXt_char1 = "";
			P01F823_A5DocNro = new int[1] ;
			P01F823_A16UndCod = new short[1] ;
			P01F823_A17DoeNroSequ = new short[1] ;
			P01F823_A460DceTipBibl = new String[] {""} ;
			P01F823_A109DcpNro = new short[1] ;
			P01F823_A108CurCod = new int[1] ;
			P01F824_A1TidCod = new String[] {""} ;
			P01F824_A22DvoNroVolu = new int[1] ;
			P01F824_A487DitNroVolu = new String[] {""} ;
			P01F824_A483DitAnoEdic = new String[] {""} ;
			P01F824_A485DitNroEdic = new String[] {""} ;
			P01F824_A488DitTipFasc = new String[] {""} ;
			P01F824_A489DitValExte = new String[] {""} ;
			P01F824_A939TidCodDici = new String[] {""} ;
			P01F824_A5DocNro = new int[1] ;
			P01F824_A945TidIndModo = new String[] {""} ;
			P01F825_A5DocNro = new int[1] ;
			P01F825_A241CedNroItem = new int[1] ;
			P01F825_A244CedNroRepC = new short[1] ;
			P01F825_A243CedNroSeqC = new short[1] ;
			P01F825_A242CedNroArti = new short[1] ;
			P01F825_A418CedVal2Ind = new String[] {""} ;
			P01F825_n418CedVal2Ind = new bool[] {false} ;
			P01F825_A417CedVal1Ind = new String[] {""} ;
			P01F826_A5DocNro = new int[1] ;
			P01F826_A241CedNroItem = new int[1] ;
			P01F826_A242CedNroArti = new short[1] ;
			P01F826_A243CedNroSeqC = new short[1] ;
			P01F826_A244CedNroRepC = new short[1] ;
			P01F826_A249ScdCodEnti = new String[] {""} ;
			P01F826_A248ScdTipEnti = new String[] {""} ;
			P01F826_A247ScdNroRepS = new short[1] ;
			P01F826_A246ScdNroSeqS = new short[1] ;
			P01F826_A245ScdNroAgru = new short[1] ;
			P01F827_A453CvdValCont = new String[] {""} ;
			P01F827_A251CvdNro = new int[1] ;
			P01F828_A5DocNro = new int[1] ;
			P01F828_A38DviNomArqu = new String[] {""} ;
			P01F828_A37DviTipArqu = new String[] {""} ;
			P01F828_A539DviDesVinc = new String[] {""} ;
			P01F828_A1116DviNroRepo = new int[1] ;
			P01F828_n1116DviNroRepo = new bool[] {false} ;
			P01F828_A36DviNroVinc = new short[1] ;
			P01F828_A35DviNroItem = new int[1] ;
			A38DviNomArqu = "";
			A37DviTipArqu = "";
			A539DviDesVinc = "";
			AV59MsgErro = "";
			AV57ValLinhaSaida = "";
			AV128ScdTipEntidade = "";
			AV80ScdCodEntidade = "";
			P01F829_A5DocNro = new int[1] ;
			P01F829_A249ScdCodEnti = new String[] {""} ;
			P01F829_A248ScdTipEnti = new String[] {""} ;
			P01F829_A241CedNroItem = new int[1] ;
			P01F829_A242CedNroArti = new short[1] ;
			P01F829_A243CedNroSeqC = new short[1] ;
			P01F829_A244CedNroRepC = new short[1] ;
			P01F829_A245ScdNroAgru = new short[1] ;
			P01F829_A246ScdNroSeqS = new short[1] ;
			P01F829_A247ScdNroRepS = new short[1] ;
			P01F830_A5DocNro = new int[1] ;
			P01F830_A16UndCod = new short[1] ;
			P01F830_A27DvoNroTomb = new int[1] ;
			P01F830_A17DoeNroSequ = new short[1] ;
			P01F830_A22DvoNroVolu = new int[1] ;
			P01F830_A23DvoNroTomo = new short[1] ;
			// Binds cursor indexes to buffers. Entry n of the nested array is filled by
			// pr_default.execute(n), so the P01F82 group serves cursor 0 and the P01F830 group
			// serves cursor 28. Adding or reordering a cursor requires keeping this list, the
			// arrays within each entry and the execute indexes in step.
			pr_default = new DataStoreProvider(context, new pitp014__default(),
				new Object[][] {
					new Object[] {
					P01F82_A255AtdNro, P01F82_A381AtdValCamp
					}
					, new Object[] {
					P01F83_A255AtdNro, P01F83_A260CatNroRepC, P01F83_A259CatNroSeqC, P01F83_A399CatVal2Ind, P01F83_A398CatVal1Ind
					}
					, new Object[] {
					P01F84_A874SatValSubc, P01F84_A255AtdNro, P01F84_A259CatNroSeqC, P01F84_A260CatNroRepC, P01F84_A262SatNroRepS, P01F84_A261SatNroSeqS
					}
					, new Object[] {
					P01F85_A337AcoCod, P01F85_A192AcoDes, P01F85_A7AcoNro
					}
					, new Object[] {
					P01F86_A127SacNom, P01F86_A8SacNro, P01F86_A7AcoNro
					}
					, new Object[] {
					P01F87_A125CurNom, P01F87_A108CurCod
					}
					, new Object[] {
					P01F88_A126DcpNom, P01F88_A462DcpCodAbre, P01F88_A109DcpNro, P01F88_A108CurCod
					}
					, new Object[] {
					P01F89_A558EdiNomAbre, P01F89_A561EdiNomComp, P01F89_A555EdiDesEnde, P01F89_A559EdiNomBair, P01F89_A560EdiNomCida, P01F89_A553EdiCodUF, P01F89_A552EdiCodEMai, P01F89_A43EdiNro
					}
					, new Object[] {
					P01F810_A92FunNom, P01F810_A652FunDesAbre, P01F810_A653FunTipRela, P01F810_A42FunCod
					}
					, new Object[] {
					P01F811_A668IdiDes, P01F811_A667IdiCodMarc, P01F811_A2IdiCod
					}
					, new Object[] {
					P01F812_A694LpuNom, P01F812_A6LpuCod
					}
					, new Object[] {
					P01F813_A942TidDes, P01F813_A945TidIndModo, P01F813_A946TidIndNroT, P01F813_A1TidCod
					}
					, new Object[] {
					P01F814_A987UndNomComp, P01F814_A16UndCod
					}
					, new Object[] {
					P01F815_A193LocNom, P01F815_A25LocCod, P01F815_A16UndCod
					}
					, new Object[] {
					P01F816_A939TidCodDici, P01F816_A5DocNro, P01F816_A1TidCod, P01F816_A10DocDatInse, P01F816_A1249DocIndDivu, P01F816_A7AcoNro, P01F816_n7AcoNro, P01F816_A8SacNro, P01F816_n8SacNro
					}
					, new Object[] {
					P01F817_A5DocNro, P01F817_A244CedNroRepC, P01F817_A243CedNroSeqC, P01F817_A242CedNroArti, P01F817_A241CedNroItem, P01F817_A418CedVal2Ind, P01F817_n418CedVal2Ind, P01F817_A417CedVal1Ind
					}
					, new Object[] {
					P01F818_A5DocNro, P01F818_A241CedNroItem, P01F818_A242CedNroArti, P01F818_A243CedNroSeqC, P01F818_A244CedNroRepC, P01F818_A249ScdCodEnti, P01F818_A248ScdTipEnti, P01F818_A247ScdNroRepS, P01F818_A246ScdNroSeqS, P01F818_A245ScdNroAgru
					}
					, new Object[] {
					P01F819_A453CvdValCont, P01F819_A251CvdNro
					}
					, new Object[] {
					P01F820_A1TidCod, P01F820_A19TpaCod, P01F820_A17DoeNroSequ, P01F820_A16UndCod, P01F820_A5DocNro, P01F820_A945TidIndModo, P01F820_A20DoeDatAqui, P01F820_A523DoeDatBaix, P01F820_A528DoeDesMoti, P01F820_A520DoeCodAssi, 
					P01F820_A1063TpaDsc, P01F820_n1063TpaDsc
					}
					, new Object[] {
					P01F821_A5DocNro, P01F821_A16UndCod, P01F821_A17DoeNroSequ, P01F821_A460DceTipBibl, P01F821_A109DcpNro, P01F821_A108CurCod
					}
					, new Object[] {
					P01F822_A1TidCod, P01F822_A19TpaCod, P01F822_A24CaeCod, P01F822_A26SteNroSequ, P01F822_n26SteNroSequ, P01F822_A17DoeNroSequ, P01F822_A16UndCod, P01F822_A5DocNro, P01F822_A487DitNroVolu, P01F822_A945TidIndModo, 
					P01F822_A486DitNroTomo, P01F822_A489DitValExte, P01F822_A483DitAnoEdic, P01F822_A485DitNroEdic, P01F822_A488DitTipFasc, P01F822_A27DvoNroTomb, P01F822_A28DvoDatEfet, P01F822_A30DvoDatCada, P01F822_A105DitDatPubl, P01F822_A32DvoNroPatr, 
					P01F822_n32DvoNroPatr, P01F822_A522DoeCodProp, P01F822_A18ForCod, P01F822_n18ForCod, P01F822_A68ForNomComp, P01F822_A1063TpaDsc, P01F822_n1063TpaDsc, P01F822_A25LocCod, P01F822_A190CaeNom, P01F822_A1133SteDscSitu, 
					P01F822_n1133SteDscSitu, P01F822_A1143DvoValUnit, P01F822_n1143DvoValUnit, P01F822_A542DvoDatbaix, P01F822_A543DvoDesMoti, P01F822_A1236DvoIndDivu, P01F822_A1237DvoIndApre, P01F822_A1238DvoAnoPubl, P01F822_A23DvoNroTomo, P01F822_A22DvoNroVolu
					}
					, new Object[] {
					P01F823_A5DocNro, P01F823_A16UndCod, P01F823_A17DoeNroSequ, P01F823_A460DceTipBibl, P01F823_A109DcpNro, P01F823_A108CurCod
					}
					, new Object[] {
					P01F824_A1TidCod, P01F824_A22DvoNroVolu, P01F824_A487DitNroVolu, P01F824_A483DitAnoEdic, P01F824_A485DitNroEdic, P01F824_A488DitTipFasc, P01F824_A489DitValExte, P01F824_A939TidCodDici, P01F824_A5DocNro, P01F824_A945TidIndModo
					}
					, new Object[] {
					P01F825_A5DocNro, P01F825_A241CedNroItem, P01F825_A244CedNroRepC, P01F825_A243CedNroSeqC, P01F825_A242CedNroArti, P01F825_A418CedVal2Ind, P01F825_n418CedVal2Ind, P01F825_A417CedVal1Ind
					}
					, new Object[] {
					P01F826_A5DocNro, P01F826_A241CedNroItem, P01F826_A242CedNroArti, P01F826_A243CedNroSeqC, P01F826_A244CedNroRepC, P01F826_A249ScdCodEnti, P01F826_A248ScdTipEnti, P01F826_A247ScdNroRepS, P01F826_A246ScdNroSeqS, P01F826_A245ScdNroAgru
					}
					, new Object[] {
					P01F827_A453CvdValCont, P01F827_A251CvdNro
					}
					, new Object[] {
					P01F828_A5DocNro, P01F828_A38DviNomArqu, P01F828_A37DviTipArqu, P01F828_A539DviDesVinc, P01F828_A1116DviNroRepo, P01F828_n1116DviNroRepo, P01F828_A36DviNroVinc, P01F828_A35DviNroItem
					}
					, new Object[] {
					P01F829_A5DocNro, P01F829_A249ScdCodEnti, P01F829_A248ScdTipEnti, P01F829_A241CedNroItem, P01F829_A242CedNroArti, P01F829_A243CedNroSeqC, P01F829_A244CedNroRepC, P01F829_A245ScdNroAgru, P01F829_A246ScdNroSeqS, P01F829_A247ScdNroRepS
					}
					, new Object[] {
					P01F830_A5DocNro, P01F830_A16UndCod, P01F830_A27DvoNroTomb, P01F830_A17DoeNroSequ, P01F830_A22DvoNroVolu, P01F830_A23DvoNroTomo
					}
				}
			);
			// Clears the context error code before the run starts.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Unit parameter. A value of 0 means every unit from 0 to 999; any other value means that
		/// unit alone. S121 passes it unchanged to cursor 28.
		/// </summary>
		private short AV122ParmNroUnidadeDepositaria ;
		/// <summary>
		/// Status code from the file calls. Each call overwrites it.
		/// </summary>
		private short AV75RetSaida ;
		private short A260CatNroRepC ;
		private short A259CatNroSeqC ;
		private short A262SatNroRepS ;
		private short A261SatNroSeqS ;
		private short A7AcoNro ;
		private short A8SacNro ;
		private short A109DcpNro ;
		private short A42FunCod ;
		private short A16UndCod ;
		private short A25LocCod ;
		/// <summary>
		/// Unit range derived in executePrivate. It is passed to the copies check and to cursors 18
		/// and 20.
		/// </summary>
		private short AV125NroUnidadeInicial ;
		private short AV126NroUnidadeFinal ;
		private short A244CedNroRepC ;
		private short A243CedNroSeqC ;
		private short A242CedNroArti ;
		private short A247ScdNroRepS ;
		private short A246ScdNroSeqS ;
		private short A245ScdNroAgru ;
		private short A17DoeNroSequ ;
		private short A24CaeCod ;
		private short A26SteNroSequ ;
		private short A1238DvoAnoPubl ;
		private short A23DvoNroTomo ;
		/// <summary>
		/// Last article number written in the ARTIGOS section. It is reset to 0 for each row of
		/// cursor 22.
		/// </summary>
		private short AV120NroArtigo ;
		private short A36DviNroVinc ;
		/// <summary>
		/// Document range passed to cursors 14, 18, 20, 22 and 26.
		/// </summary>
		private int AV68ParmNroDocumentoInicial ;
		private int AV67ParmNroDocumentoFinal ;
		private int A255AtdNro ;
		/// <summary>
		/// Authority number copied from the current row of cursor 0 for S121.
		/// </summary>
		private int AV11AtdNro ;
		private int A108CurCod ;
		private int A43EdiNro ;
		private int A6LpuCod ;
		private int A5DocNro ;
		private int A241CedNroItem ;
		private int A251CvdNro ;
		private int A27DvoNroTomb ;
		private int A18ForCod ;
		private int A22DvoNroVolu ;
		private int A1116DviNroRepo ;
		private int A35DviNroItem ;
		private decimal A1143DvoValUnit ;
		/// <summary>
		/// Path of the output file opened by dfwopen.
		/// </summary>
		private String AV66ParmNomArquivoSaidaComPath ;
		/// <summary>
		/// Export indicators. Only the exact value "S" enables their sections.
		/// </summary>
		private String AV63ParmIndExportarAutoridades ;
		private String AV64ParmIndExportarTabelas ;
		private String Gx_msg ;
		private String AV88TemErro ;
		private String AV131Aspas ;
		private String AV132Apostrofo ;
		/// <summary>
		/// Ten-character section label that begins every record written by S111.
		/// </summary>
		private String AV61NomTabela ;
		private String scmdbuf ;
		private String A381AtdValCamp ;
		/// <summary>
		/// Field code and value for the next S111 call. Every writer sets both before calling.
		/// </summary>
		private String AV29CodCampoArquivoTexto ;
		private String AV116ValConteudoSaida ;
		private String A399CatVal2Ind ;
		private String A398CatVal1Ind ;
		/// <summary>
		/// Dictionary tag and field name returned for the current field. Only the tag is used in
		/// output codes.
		/// </summary>
		private String AV36DicNroEtiqueta ;
		private String AV117DicNomCampo ;
		/// <summary>
		/// Subfield code and name returned for the current subfield. Only the code is used in
		/// output codes.
		/// </summary>
		private String AV39DisCodSubcampo ;
		private String AV118DisNomSubcampo ;
		private String A337AcoCod ;
		private String A192AcoDes ;
		private String A127SacNom ;
		private String A125CurNom ;
		private String A126DcpNom ;
		private String A462DcpCodAbre ;
		private String A558EdiNomAbre ;
		private String A561EdiNomComp ;
		private String A555EdiDesEnde ;
		private String A559EdiNomBair ;
		private String A560EdiNomCida ;
		private String A553EdiCodUF ;
		private String A552EdiCodEMai ;
		private String A92FunNom ;
		private String A652FunDesAbre ;
		private String A653FunTipRela ;
		private String A668IdiDes ;
		private String A667IdiCodMarc ;
		private String A2IdiCod ;
		private String A694LpuNom ;
		private String A942TidDes ;
		private String A945TidIndModo ;
		private String A946TidIndNroT ;
		private String A1TidCod ;
		private String A987UndNomComp ;
		private String A193LocNom ;
		private String A939TidCodDici ;
		private String A1249DocIndDivu ;
		private String A418CedVal2Ind ;
		private String A417CedVal1Ind ;
		private String A249ScdCodEnti ;
		private String A248ScdTipEnti ;
		/// <summary>
		/// One-character suffix of subfield codes: the first character of the entity type, or "T"
		/// for type "NU".
		/// </summary>
		private String AV119TipEntidade ;
		private String A19TpaCod ;
		private String A528DoeDesMoti ;
		private String A520DoeCodAssi ;
		private String A1063TpaDsc ;
		private String A460DceTipBibl ;
		private String A487DitNroVolu ;
		private String A486DitNroTomo ;
		private String A489DitValExte ;
		private String A483DitAnoEdic ;
		private String A485DitNroEdic ;
		private String A488DitTipFasc ;
		private String A32DvoNroPatr ;
		private String A522DoeCodProp ;
		private String A68ForNomComp ;
		private String A190CaeNom ;
		private String A1133SteDscSitu ;
		private String A543DvoDesMoti ;
		private String A1236DvoIndDivu ;
		private String A1237DvoIndApre ;
		/// <summary>
		/// Temporary for the out arguments of pgsp070 and retornacampo008dedocumento before their
		/// results are trimmed.
		/// </summary>
		private String GXt_char1 ;
		private String A38DviNomArqu ;
		private String A37DviTipArqu ;
		private String A539DviDesVinc ;
		private String AV59MsgErro ;
		/// <summary>
		/// The last joined record, kept from S111 until the next call overwrites it.
		/// </summary>
		private String AV57ValLinhaSaida ;
		/// <summary>
		/// Entity type and code that S121 passes to cursor 27.
		/// </summary>
		private String AV128ScdTipEntidade ;
		private String AV80ScdCodEntidade ;
		private DateTime A10DocDatInse ;
		private DateTime A20DoeDatAqui ;
		private DateTime A523DoeDatBaix ;
		private DateTime A28DvoDatEfet ;
		private DateTime A30DvoDatCada ;
		private DateTime A105DitDatPubl ;
		private DateTime A542DvoDatbaix ;
		/// <summary>
		/// When true, authorities pass through S121 and are written only if it finds a copy.
		/// </summary>
		private bool AV130ParmIndFiltrarAutoridades ;
		/// <summary>
		/// Result of S121 for the current authority.
		/// </summary>
		private bool AV129IndAutoridadePossuiUso ;
		/// <summary>
		/// Checked after every subroutine call. When true, executePrivate returns at once.
		/// </summary>
		private bool returnInSub ;
		private bool n7AcoNro ;
		private bool n8SacNro ;
		private bool AV124IndPossuiExemplares ;
		/// <summary>
		/// Gate for writing a document's records. It is set per row from AV124IndPossuiExemplares.
		/// </summary>
		private bool AV123IndDocumentoAceito ;
		private bool n418CedVal2Ind ;
		private bool n1063TpaDsc ;
		private bool n26SteNroSequ ;
		private bool n32DvoNroPatr ;
		private bool n18ForCod ;
		private bool n1133SteDscSitu ;
		private bool n1143DvoValUnit ;
		private bool n1116DviNroRepo ;
		private String A874SatValSubc ;
		private String A453CvdValCont ;
		/// <summary>
		/// Data store named "Default", taken from the context in both constructors.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs every cursor by index. It is created in initialize with the buffer groups listed
		/// there.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers, one group per cursor, named after the cursor they serve. initialize maps
		/// them to cursor indexes.
		/// </summary>
		private int[] P01F82_A255AtdNro ;
		private String[] P01F82_A381AtdValCamp ;
		private int[] P01F83_A255AtdNro ;
		private short[] P01F83_A260CatNroRepC ;
		private short[] P01F83_A259CatNroSeqC ;
		private String[] P01F83_A399CatVal2Ind ;
		private String[] P01F83_A398CatVal1Ind ;
		private String[] P01F84_A874SatValSubc ;
		private int[] P01F84_A255AtdNro ;
		private short[] P01F84_A259CatNroSeqC ;
		private short[] P01F84_A260CatNroRepC ;
		private short[] P01F84_A262SatNroRepS ;
		private short[] P01F84_A261SatNroSeqS ;
		private String[] P01F85_A337AcoCod ;
		private String[] P01F85_A192AcoDes ;
		private short[] P01F85_A7AcoNro ;
		private bool[] P01F85_n7AcoNro ;
		private String[] P01F86_A127SacNom ;
		private short[] P01F86_A8SacNro ;
		private bool[] P01F86_n8SacNro ;
		private short[] P01F86_A7AcoNro ;
		private bool[] P01F86_n7AcoNro ;
		private String[] P01F87_A125CurNom ;
		private int[] P01F87_A108CurCod ;
		private String[] P01F88_A126DcpNom ;
		private String[] P01F88_A462DcpCodAbre ;
		private short[] P01F88_A109DcpNro ;
		private int[] P01F88_A108CurCod ;
		private String[] P01F89_A558EdiNomAbre ;
		private String[] P01F89_A561EdiNomComp ;
		private String[] P01F89_A555EdiDesEnde ;
		private String[] P01F89_A559EdiNomBair ;
		private String[] P01F89_A560EdiNomCida ;
		private String[] P01F89_A553EdiCodUF ;
		private String[] P01F89_A552EdiCodEMai ;
		private int[] P01F89_A43EdiNro ;
		private String[] P01F810_A92FunNom ;
		private String[] P01F810_A652FunDesAbre ;
		private String[] P01F810_A653FunTipRela ;
		private short[] P01F810_A42FunCod ;
		private String[] P01F811_A668IdiDes ;
		private String[] P01F811_A667IdiCodMarc ;
		private String[] P01F811_A2IdiCod ;
		private String[] P01F812_A694LpuNom ;
		private int[] P01F812_A6LpuCod ;
		private String[] P01F813_A942TidDes ;
		private String[] P01F813_A945TidIndModo ;
		private String[] P01F813_A946TidIndNroT ;
		private String[] P01F813_A1TidCod ;
		private String[] P01F814_A987UndNomComp ;
		private short[] P01F814_A16UndCod ;
		private String[] P01F815_A193LocNom ;
		private short[] P01F815_A25LocCod ;
		private short[] P01F815_A16UndCod ;
		private String[] P01F816_A939TidCodDici ;
		private int[] P01F816_A5DocNro ;
		private String[] P01F816_A1TidCod ;
		private DateTime[] P01F816_A10DocDatInse ;
		private String[] P01F816_A1249DocIndDivu ;
		private short[] P01F816_A7AcoNro ;
		private bool[] P01F816_n7AcoNro ;
		private short[] P01F816_A8SacNro ;
		private bool[] P01F816_n8SacNro ;
		private int[] P01F817_A5DocNro ;
		private short[] P01F817_A244CedNroRepC ;
		private short[] P01F817_A243CedNroSeqC ;
		private short[] P01F817_A242CedNroArti ;
		private int[] P01F817_A241CedNroItem ;
		private String[] P01F817_A418CedVal2Ind ;
		private bool[] P01F817_n418CedVal2Ind ;
		private String[] P01F817_A417CedVal1Ind ;
		private int[] P01F818_A5DocNro ;
		private int[] P01F818_A241CedNroItem ;
		private short[] P01F818_A242CedNroArti ;
		private short[] P01F818_A243CedNroSeqC ;
		private short[] P01F818_A244CedNroRepC ;
		private String[] P01F818_A249ScdCodEnti ;
		private String[] P01F818_A248ScdTipEnti ;
		private short[] P01F818_A247ScdNroRepS ;
		private short[] P01F818_A246ScdNroSeqS ;
		private short[] P01F818_A245ScdNroAgru ;
		private String[] P01F819_A453CvdValCont ;
		private int[] P01F819_A251CvdNro ;
		private String[] P01F820_A1TidCod ;
		private String[] P01F820_A19TpaCod ;
		private short[] P01F820_A17DoeNroSequ ;
		private short[] P01F820_A16UndCod ;
		private int[] P01F820_A5DocNro ;
		private String[] P01F820_A945TidIndModo ;
		private DateTime[] P01F820_A20DoeDatAqui ;
		private DateTime[] P01F820_A523DoeDatBaix ;
		private String[] P01F820_A528DoeDesMoti ;
		private String[] P01F820_A520DoeCodAssi ;
		private String[] P01F820_A1063TpaDsc ;
		private bool[] P01F820_n1063TpaDsc ;
		private int[] P01F821_A5DocNro ;
		private short[] P01F821_A16UndCod ;
		private short[] P01F821_A17DoeNroSequ ;
		private String[] P01F821_A460DceTipBibl ;
		private short[] P01F821_A109DcpNro ;
		private int[] P01F821_A108CurCod ;
		private String[] P01F822_A1TidCod ;
		private String[] P01F822_A19TpaCod ;
		private short[] P01F822_A24CaeCod ;
		private short[] P01F822_A26SteNroSequ ;
		private bool[] P01F822_n26SteNroSequ ;
		private short[] P01F822_A17DoeNroSequ ;
		private short[] P01F822_A16UndCod ;
		private int[] P01F822_A5DocNro ;
		private String[] P01F822_A487DitNroVolu ;
		private String[] P01F822_A945TidIndModo ;
		private String[] P01F822_A486DitNroTomo ;
		private String[] P01F822_A489DitValExte ;
		private String[] P01F822_A483DitAnoEdic ;
		private String[] P01F822_A485DitNroEdic ;
		private String[] P01F822_A488DitTipFasc ;
		private int[] P01F822_A27DvoNroTomb ;
		private DateTime[] P01F822_A28DvoDatEfet ;
		private DateTime[] P01F822_A30DvoDatCada ;
		private DateTime[] P01F822_A105DitDatPubl ;
		private String[] P01F822_A32DvoNroPatr ;
		private bool[] P01F822_n32DvoNroPatr ;
		private String[] P01F822_A522DoeCodProp ;
		private int[] P01F822_A18ForCod ;
		private bool[] P01F822_n18ForCod ;
		private String[] P01F822_A68ForNomComp ;
		private String[] P01F822_A1063TpaDsc ;
		private bool[] P01F822_n1063TpaDsc ;
		private short[] P01F822_A25LocCod ;
		private String[] P01F822_A190CaeNom ;
		private String[] P01F822_A1133SteDscSitu ;
		private bool[] P01F822_n1133SteDscSitu ;
		private decimal[] P01F822_A1143DvoValUnit ;
		private bool[] P01F822_n1143DvoValUnit ;
		private DateTime[] P01F822_A542DvoDatbaix ;
		private String[] P01F822_A543DvoDesMoti ;
		private String[] P01F822_A1236DvoIndDivu ;
		private String[] P01F822_A1237DvoIndApre ;
		private short[] P01F822_A1238DvoAnoPubl ;
		private short[] P01F822_A23DvoNroTomo ;
		private int[] P01F822_A22DvoNroVolu ;
		private int[] P01F823_A5DocNro ;
		private short[] P01F823_A16UndCod ;
		private short[] P01F823_A17DoeNroSequ ;
		private String[] P01F823_A460DceTipBibl ;
		private short[] P01F823_A109DcpNro ;
		private int[] P01F823_A108CurCod ;
		private String[] P01F824_A1TidCod ;
		private int[] P01F824_A22DvoNroVolu ;
		private String[] P01F824_A487DitNroVolu ;
		private String[] P01F824_A483DitAnoEdic ;
		private String[] P01F824_A485DitNroEdic ;
		private String[] P01F824_A488DitTipFasc ;
		private String[] P01F824_A489DitValExte ;
		private String[] P01F824_A939TidCodDici ;
		private int[] P01F824_A5DocNro ;
		private String[] P01F824_A945TidIndModo ;
		private int[] P01F825_A5DocNro ;
		private int[] P01F825_A241CedNroItem ;
		private short[] P01F825_A244CedNroRepC ;
		private short[] P01F825_A243CedNroSeqC ;
		private short[] P01F825_A242CedNroArti ;
		private String[] P01F825_A418CedVal2Ind ;
		private bool[] P01F825_n418CedVal2Ind ;
		private String[] P01F825_A417CedVal1Ind ;
		private int[] P01F826_A5DocNro ;
		private int[] P01F826_A241CedNroItem ;
		private short[] P01F826_A242CedNroArti ;
		private short[] P01F826_A243CedNroSeqC ;
		private short[] P01F826_A244CedNroRepC ;
		private String[] P01F826_A249ScdCodEnti ;
		private String[] P01F826_A248ScdTipEnti ;
		private short[] P01F826_A247ScdNroRepS ;
		private short[] P01F826_A246ScdNroSeqS ;
		private short[] P01F826_A245ScdNroAgru ;
		private String[] P01F827_A453CvdValCont ;
		private int[] P01F827_A251CvdNro ;
		private int[] P01F828_A5DocNro ;
		private String[] P01F828_A38DviNomArqu ;
		private String[] P01F828_A37DviTipArqu ;
		private String[] P01F828_A539DviDesVinc ;
		private int[] P01F828_A1116DviNroRepo ;
		private bool[] P01F828_n1116DviNroRepo ;
		private short[] P01F828_A36DviNroVinc ;
		private int[] P01F828_A35DviNroItem ;
		private int[] P01F829_A5DocNro ;
		private String[] P01F829_A249ScdCodEnti ;
		private String[] P01F829_A248ScdTipEnti ;
		private int[] P01F829_A241CedNroItem ;
		private short[] P01F829_A242CedNroArti ;
		private short[] P01F829_A243CedNroSeqC ;
		private short[] P01F829_A244CedNroRepC ;
		private short[] P01F829_A245ScdNroAgru ;
		private short[] P01F829_A246ScdNroSeqS ;
		private short[] P01F829_A247ScdNroRepS ;
		private int[] P01F830_A5DocNro ;
		private short[] P01F830_A16UndCod ;
		private int[] P01F830_A27DvoNroTomb ;
		private short[] P01F830_A17DoeNroSequ ;
		private int[] P01F830_A22DvoNroVolu ;
		private short[] P01F830_A23DvoNroTomo ;
	}

}
