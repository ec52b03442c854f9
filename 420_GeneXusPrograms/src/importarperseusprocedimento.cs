/*
 * Imports a library collection from semicolon-separated text files in one folder into the
 * database. Before any file is read, it seeds reference rows: collection-type settings, five
 * languages, loan categories and acquisition types. When the titles flag is "S", it reads
 * Acervo.txt for documents, CamposAcervo.txt for fields and SubcamposAcervo.txt for subfields. It
 * then runs a cursor pass over the stored fields, and when the copies flag is "S" it reads
 * Exemplares.txt for copies. All working values live in instance fields that executePrivate and
 * the S-numbered subroutines share, so the subroutines depend on what the caller has just put
 * there. initialize must run before executePrivate, because it builds the query provider whose
 * cursor numbers index the row buffers bound there.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	/// <summary>
	/// Runs as a GeneXus procedure. Each run needs a fresh initialize, because the cursor buffers
	/// and many working fields are created or reset there, not in the constructors.
	/// </summary>
	public class importarperseusprocedimento : GXProcedure
	{
		/// <summary>
		/// Standalone entry. It builds its own context and loads the data stores, and it sets
		/// IsMain so that cleanup also closes the connections this instance opened.
		/// </summary>
		public importarperseusprocedimento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo"  );
		}

		/// <summary>
		/// Embedded entry. It reuses the caller's context and leaves IsMain false, so cleanup
		/// commits but leaves the caller's connections open.
		/// </summary>
		public importarperseusprocedimento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run. It copies the five arguments into fields before initialize and
		/// executePrivate, because executePrivate reads only fields. The unit code is stored but is
		/// not read anywhere in the import path.
		/// </summary>
		public void execute( string aP0_EndPastaArquivos ,
							 string aP1_ValEncoding ,
							 string aP2_ParmIndTabTitulos ,
							 string aP3_ParmIndTabExemplar ,
							 short aP4_ParmCodUnidade )
		{
			this.AV71EndPastaArquivos = aP0_EndPastaArquivos;
			this.AV142ValEncoding = aP1_ValEncoding;
			this.AV99ParmIndTabTitulos = aP2_ParmIndTabTitulos;
			this.AV98ParmIndTabExemplar = aP3_ParmIndTabExemplar;
			this.AV93ParmCodUnidade = aP4_ParmCodUnidade;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous run. It builds a separate instance with its own context, copies the
		/// submitter's configuration into it, then initializes it and queues executePrivate on the
		/// thread pool. The call returns before any file is read, so the caller gets no result or
		/// error back from the import.
		/// </summary>
		public void executeSubmit( string aP0_EndPastaArquivos ,
								   string aP1_ValEncoding ,
								   string aP2_ParmIndTabTitulos ,
								   string aP3_ParmIndTabExemplar ,
								   short aP4_ParmCodUnidade )
		{
			// The new instance comes from the parameterless constructor, so it has IsMain set and
			// closes its own connections in cleanup.
			importarperseusprocedimento objimportarperseusprocedimento;
			objimportarperseusprocedimento = new importarperseusprocedimento();
			objimportarperseusprocedimento.AV71EndPastaArquivos = aP0_EndPastaArquivos;
			objimportarperseusprocedimento.AV142ValEncoding = aP1_ValEncoding;
			objimportarperseusprocedimento.AV99ParmIndTabTitulos = aP2_ParmIndTabTitulos;
			objimportarperseusprocedimento.AV98ParmIndTabExemplar = aP3_ParmIndTabExemplar;
			objimportarperseusprocedimento.AV93ParmCodUnidade = aP4_ParmCodUnidade;
			objimportarperseusprocedimento.context.SetSubmitInitialConfig(context);
			objimportarperseusprocedimento.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objimportarperseusprocedimento);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((importarperseusprocedimento)stateInfo).executePrivate();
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
			// Gx_time was filled by initialize, so this start message shows when the instance was
			// initialized, together with the two flag values.
			GX_msglist.addItem("Início as "+Gx_time+". Titulos: "+AV99ParmIndTabTitulos+". Exemplares: "+AV98ParmIndTabExemplar);
			// The folder path is trimmed and the file name appended directly, so the caller's
			// folder value must already end with a path separator.
			AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "Acervo.txt");
			AV12Arquivo.Source = AV70EndArquivo;
			// Acervo.txt is checked even when only copies are imported. Without it, nothing is
			// written: the error marker is set, a message is queued and cleanup runs.
			if ( ! AV12Arquivo.Exists() )
			{
				AV128TemErro = "S";
				GX_msglist.addItem("Processamento não executado pois o Acervo.txt não encontrado: "+StringUtil.Trim( AV70EndArquivo));
				cleanup();
				if (true) return;
			}
			// Each setup subroutine is followed by the same returnInSub check. If a subroutine set
			// the flag, the run commits through cleanup and stops before the next step.
			AV33DataNula = DateTime.MinValue;
			/* Execute user subroutine: 'CRIAINDICEPORINSERT' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'DEFINEDADOSPADRAOBASE' */
			S131 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'DEFINECATEGORIASPARAEMPRESTIMO' */
			S171 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'DEFINETIPOSDEAQUISICAOPADRAO' */
			S231 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// AV83IndApagaAutoridades is set to an empty string in initialize and is not assigned
			// anywhere else in this code. LIMPAAUTORIDADES therefore runs only if that field holds
			// "S" by the time this check is reached.
			if ( StringUtil.StrCmp(AV83IndApagaAutoridades, "S") == 0 )
			{
				/* Execute user subroutine: 'LIMPAAUTORIDADES' */
				S241 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			// First titles pass: each line of Acervo.txt becomes one document row through
			// TRATAIMPORTACAOAUTORIA. This pass must come before the field and subfield passes,
			// whose rows are keyed by the same document number.
			if ( StringUtil.StrCmp(AV99ParmIndTabTitulos, "S") == 0 )
			{
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "Acervo.txt");
				// The reader is opened with the caller's encoding. dfrnext returns 0 while there
				// is another line, and dfrgtxt reads up to 2000 characters into AV143ValLinha.
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					AV104Ret = context.FileIOInstance.dfrgtxt( out  AV143ValLinha, 2000);
					// Every occurrence of the literal text NULL is removed before splitting,
					// including occurrences inside longer text. A field that held only NULL
					// therefore arrives empty.
					AV143ValLinha = StringUtil.StringReplace( AV143ValLinha, "NULL", "");
					// The line is passed with ";" as separator and a double quote as quote
					// character. The pieces come back in AV144VetTextos, indexed from 0, and their
					// count comes back in AV103QtdTextos.
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					AV49DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[0]), "."));
					// A line whose first piece parses to zero or less is skipped. For example, a
					// header line whose first piece is text gets no document row.
					if ( AV49DocNro > 0 )
					{
						// Maps the type piece to a collection-type code: "1" becomes LIV, "2" PER,
						// "4" MAP and "7" GVL. Any other value, including an empty one, becomes
						// DEF.
						AV146Tipo = StringUtil.Trim( AV144VetTextos[7]);
						if ( StringUtil.StrCmp(AV146Tipo, "1") == 0 )
						{
							AV129TidCod = "LIV";
						}
						else if ( StringUtil.StrCmp(AV146Tipo, "2") == 0 )
						{
							AV129TidCod = "PER";
						}
						else if ( StringUtil.StrCmp(AV146Tipo, "4") == 0 )
						{
							AV129TidCod = "MAP";
						}
						else if ( StringUtil.StrCmp(AV146Tipo, "7") == 0 )
						{
							AV129TidCod = "GVL";
						}
						else
						{
							AV129TidCod = "DEF";
						}
						// Takes the first ten characters of piece 5 and strips the hyphens, so a
						// value shaped YYYY-MM-DD plus a time turns into YYYYMMDD. That text goes
						// to pgsp220, whose out value becomes the document's insertion date.
						AV34DatChar10 = StringUtil.Substring( AV144VetTextos[5], 1, 10);
						AV34DatChar10 = StringUtil.StringReplace( AV34DatChar10, "-", "");
						new pgsp220(context ).execute(  AV34DatChar10, out  AV47DocDatInse) ;
						/* Execute user subroutine: 'TRATAIMPORTACAOAUTORIA' */
						S181 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
			}
			// The reader is closed here even when the titles flag skipped the loop above.
			AV104Ret = context.FileIOInstance.dfrclose();
			// The item and article numbers stay zero for every field and subfield row this import
			// writes. Only the document number, the dictionary sequence and the repetition numbers
			// change the key.
			AV21CedNroItem = 0;
			AV20CedNroArtigo = 0;
			if ( StringUtil.StrCmp(AV99ParmIndTabTitulos, "S") == 0 )
			{
				// Second titles pass: each line of CamposAcervo.txt gives a document number, a
				// tag, a field repetition and two indicator pieces.
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "CamposAcervo.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					AV104Ret = context.FileIOInstance.dfrgtxt( out  AV143ValLinha, 2000);
					AV143ValLinha = StringUtil.StringReplace( AV143ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					AV49DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[0]), "."));
					AV147DicNroEtiqueta = StringUtil.Trim( AV144VetTextos[1]);
					AV22CedNroRepC = (short)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[2]), "."));
					// The two indicator pieces are trimmed and joined. For example, "1" and " 0"
					// give "10", and two empty pieces give "".
					AV23CedValIndi = StringUtil.Trim( AV144VetTextos[3]) + StringUtil.Trim( AV144VetTextos[4]);
					AV149IndAceitarRegistro = true;
					if ( AV149IndAceitarRegistro )
					{
						// The tag is compared as text. For example, "950" and "999" are greater
						// than "900" and are dropped, while "900", "245" and "100" are kept, as
						// long as they are not "590" or "697".
						if ( ( StringUtil.StrCmp(AV147DicNroEtiqueta, "590") == 0 ) || ( StringUtil.StrCmp(AV147DicNroEtiqueta, "697") == 0 ) || ( StringUtil.StrCmp(AV147DicNroEtiqueta, "900") > 0 ) )
						{
							AV149IndAceitarRegistro = false;
						}
					}
					if ( AV149IndAceitarRegistro )
					{
						// "*" is passed as the subfield code, so pmap092 is asked for the tag's
						// dictionary sequence only. The subfield sequence output is not used in
						// this pass.
						AV150DisCodSubcampo = "*";
						new pmap092(context ).execute(  "MNT",  AV147DicNroEtiqueta,  AV150DisCodSubcampo, out  AV39DicNroSequencia, out  AV40DisNroSequenciaSubcampo) ;
						// GXt_char2 is passed by ref, so it is reset to "UPD" before each call
						// rather than relying on the value from the previous call.
						GXt_char2 = "UPD";
						new pmap003(context ).execute( ref  GXt_char2, ref  AV49DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo, ref  AV39DicNroSequencia, ref  AV22CedNroRepC, ref  AV23CedValIndi) ;
					}
				}
			}
			AV104Ret = context.FileIOInstance.dfrclose();
			// Resets the item and article numbers again and sets the group number to 1 for every
			// subfield row inserted in the pass below.
			AV21CedNroItem = 0;
			AV20CedNroArtigo = 0;
			AV109ScdNroAgru = 1;
			if ( StringUtil.StrCmp(AV99ParmIndTabTitulos, "S") == 0 )
			{
				// Third titles pass: each line of SubcamposAcervo.txt carries the document number,
				// tag, field repetition, subfield code, subfield repetition and content, in pieces
				// 0 to 5.
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "SubcamposAcervo.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					AV104Ret = context.FileIOInstance.dfrgtxt( out  AV143ValLinha, 2000);
					AV143ValLinha = StringUtil.StringReplace( AV143ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					AV49DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[0]), "."));
					AV147DicNroEtiqueta = StringUtil.Trim( AV144VetTextos[1]);
					AV22CedNroRepC = (short)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[2]), "."));
					AV150DisCodSubcampo = StringUtil.Trim( AV144VetTextos[3]);
					// AV23CedValIndi is built here from pieces 3 and 4, but it is overwritten
					// before each of its later uses in this loop.
					AV23CedValIndi = StringUtil.Trim( AV144VetTextos[3]) + StringUtil.Trim( AV144VetTextos[4]);
					AV110ScdNroRepS = (short)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[4]), "."));
					AV32CvdValConteudo = StringUtil.Trim( AV144VetTextos[5]);
					AV149IndAceitarRegistro = true;
					if ( AV149IndAceitarRegistro )
					{
						// This pass drops only the exact tags 590, 697, 901 and 930. Unlike the
						// fields pass, other tags above "900", such as "914", still get through to
						// the checks below.
						if ( ( StringUtil.StrCmp(AV147DicNroEtiqueta, "590") == 0 ) || ( StringUtil.StrCmp(AV147DicNroEtiqueta, "697") == 0 ) || ( StringUtil.StrCmp(AV147DicNroEtiqueta, "901") == 0 ) || ( StringUtil.StrCmp(AV147DicNroEtiqueta, "930") == 0 ) )
						{
							AV149IndAceitarRegistro = false;
						}
					}
					if ( AV149IndAceitarRegistro )
					{
						// Subfields with empty or blank content are dropped before any lookup or
						// entity lookup-or-insert is attempted.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValConteudo)) )
						{
							AV149IndAceitarRegistro = false;
						}
					}
					if ( AV149IndAceitarRegistro )
					{
						// A 914 subfield a is not stored as a subfield. Its text becomes a
						// knowledge area linked to the document by
						// TRATAIMPORTACAOAREACONHECIMENTO, and the row is then rejected.
						if ( ( StringUtil.StrCmp(AV147DicNroEtiqueta, "914") == 0 ) && ( StringUtil.StrCmp(AV150DisCodSubcampo, "a") == 0 ) )
						{
							AV10AcoDes = StringUtil.Trim( AV32CvdValConteudo);
							/* Execute user subroutine: 'TRATAIMPORTACAOAREACONHECIMENTO' */
							S221 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							AV149IndAceitarRegistro = false;
						}
					}
					if ( AV149IndAceitarRegistro )
					{
						// The retagging happens before the dictionary lookup, so a 546 subfield a
						// is looked up and stored under tag 041 with subfield a.
						if ( ( StringUtil.StrCmp(AV147DicNroEtiqueta, "546") == 0 ) && ( StringUtil.StrCmp(AV150DisCodSubcampo, "a") == 0 ) )
						{
							AV147DicNroEtiqueta = "041";
						}
						else if ( ( StringUtil.StrCmp(AV147DicNroEtiqueta, "650") == 0 ) && ( StringUtil.StrCmp(AV150DisCodSubcampo, "x") == 0 ) )
						{
							/* Execute user subroutine: 'SEPARAORDACLASSIFICACAO' */
							S161 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							AV150DisCodSubcampo = "a";
						}
					}
					if ( AV149IndAceitarRegistro )
					{
						// Runs after any retagging, so the clean-up routine receives the final
						// tag, and the content is changed in place through ref.
						new eliminaformatacaoconteudosimportados(context ).execute(  AV147DicNroEtiqueta, ref  AV32CvdValConteudo) ;
					}
					if ( AV149IndAceitarRegistro )
					{
						// pmap092 gives the dictionary and subfield sequences for the tag and
						// subfield code. pmap064 then gives the external entity type for that
						// pair. AV152IndRecupera is filled but is not read afterwards.
						new pmap092(context ).execute(  "MNT",  AV147DicNroEtiqueta,  AV150DisCodSubcampo, out  AV39DicNroSequencia, out  AV40DisNroSequenciaSubcampo) ;
						new pmap064(context ).execute(  "MNT",  AV39DicNroSequencia,  AV40DisNroSequenciaSubcampo, out  AV152IndRecupera, out  AV151DisTipEntidadeExterna) ;
						// A row is rejected when either sequence is zero or no entity type comes
						// back. The message names the tag and subfield code joined, for example
						// "650a".
						if ( (0==AV39DicNroSequencia) || (0==AV40DisNroSequenciaSubcampo) || String.IsNullOrEmpty(StringUtil.RTrim( AV151DisTipEntidadeExterna)) )
						{
							GX_msglist.addItem("Sem campo marc no dicionario: "+StringUtil.Trim( AV147DicNroEtiqueta)+AV150DisCodSubcampo);
							AV149IndAceitarRegistro = false;
						}
						if ( AV149IndAceitarRegistro )
						{
							if ( ( ( StringUtil.StrCmp(AV147DicNroEtiqueta, "650") == 0 ) && ( StringUtil.StrCmp(AV150DisCodSubcampo, "a") == 0 ) ) || ( ( StringUtil.StrCmp(AV147DicNroEtiqueta, "500") == 0 ) && ( StringUtil.StrCmp(AV150DisCodSubcampo, "a") == 0 ) ) )
							{
								// For 650a and 500a, a subfield repetition above 1 is moved into a
								// new field occurrence. For example, the third 650a of a field
								// arrives with repetition 3: it gets repetition 1 under the next
								// field repetition from retornaproximarepeticaocampodocumento. A
								// field row with empty indicators is written for it first.
								if ( AV110ScdNroRepS > 1 )
								{
									AV110ScdNroRepS = 1;
									new retornaproximarepeticaocampodocumento(context ).execute(  AV49DocNro,  AV21CedNroItem,  AV20CedNroArtigo,  AV39DicNroSequencia, out  AV22CedNroRepC) ;
									AV23CedValIndi = "";
									GXt_char2 = "UPD";
									new pmap003(context ).execute( ref  GXt_char2, ref  AV49DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo, ref  AV39DicNroSequencia, ref  AV22CedNroRepC, ref  AV23CedValIndi) ;
								}
							}
						}
						if ( AV149IndAceitarRegistro )
						{
							// For types AT, ED, ID, FU and LP, the text is resolved to a record
							// number or code and stored in AV108ScdCodEntidade, and the content is
							// cleared. NU clears the code and keeps the content. For any other
							// type, neither value is changed here before the insert.
							if ( StringUtil.StrCmp(AV151DisTipEntidadeExterna, "AT") == 0 )
							{
								new relacionaetiquetamarcbibliograficocomautoridades(context ).execute(  AV147DicNroEtiqueta,  AV150DisCodSubcampo, out  AV153CodCampoAutoridade) ;
								AV154AtdDscIdentificacao = StringUtil.Trim( AV32CvdValConteudo);
								AV23CedValIndi = "";
								// The indicator argument is always an empty string here. The
								// authority number that comes back is formatted with Str at width
								// 6 and trimmed, so 42 becomes "42".
								new trataimportacaoautoridade(context ).execute(  AV153CodCampoAutoridade,  AV154AtdDscIdentificacao,  AV23CedValIndi, out  AV15AtdNro) ;
								AV108ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AtdNro), 6, 0));
								AV32CvdValConteudo = "";
							}
							else if ( StringUtil.StrCmp(AV151DisTipEntidadeExterna, "ED") == 0 )
							{
								// The publisher name is cut to its first 100 characters before
								// lookup. The number that comes back is formatted at width 5 and
								// trimmed.
								AV67EdiNomCompleto = StringUtil.Substring( StringUtil.Trim( AV32CvdValConteudo), 1, 100);
								new trataimportacaoeditora(context ).execute(  AV67EdiNomCompleto, out  AV68EdiNro) ;
								AV108ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV68EdiNro), 5, 0));
								AV32CvdValConteudo = "";
							}
							else if ( StringUtil.StrCmp(AV151DisTipEntidadeExterna, "ID") == 0 )
							{
								/* Execute user subroutine: 'TRATAIMPORTACAOIDIOMA' */
								S141 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								// The language code comes from TRATAIMPORTACAOIDIOMA, which
								// matches the content itself. Any text it does not recognise is
								// stored as POR.
								AV108ScdCodEntidade = StringUtil.Trim( AV79IdiCod);
								AV32CvdValConteudo = "";
							}
							else if ( StringUtil.StrCmp(AV151DisTipEntidadeExterna, "FU") == 0 )
							{
								// The role name is cut to 30 characters and its brackets are
								// removed. The abbreviation is the first 12 characters of the
								// result, and the relationship type is fixed to "P".
								AV76FunNom = StringUtil.Substring( StringUtil.Trim( AV32CvdValConteudo), 1, 30);
								/* Execute user subroutine: 'LIMPACARACTERESFUNCAO' */
								S151 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								AV155FunDesAbreviatura = StringUtil.Substring( AV76FunNom, 1, 12);
								AV77FunTipRelacionamento = "P";
								new trataimportacaofuncaoautoria(context ).execute(  AV76FunNom,  AV155FunDesAbreviatura,  AV77FunTipRelacionamento, out  AV74FunCod) ;
								AV108ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV74FunCod), 4, 0));
								AV32CvdValConteudo = "";
							}
							else if ( StringUtil.StrCmp(AV151DisTipEntidadeExterna, "LP") == 0 )
							{
								// The place name is passed without trimming or truncation. Its
								// code is formatted at width 5 and trimmed.
								AV91LpuNom = AV32CvdValConteudo;
								new trataimportacaolocalpublicacao(context ).execute(  AV91LpuNom, out  AV90LpuCod) ;
								AV108ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV90LpuCod), 5, 0));
								AV32CvdValConteudo = "";
							}
							else if ( StringUtil.StrCmp(AV151DisTipEntidadeExterna, "NU") == 0 )
							{
								AV108ScdCodEntidade = "";
							}
							// Inserts the subfield row with the full key: document, item, article,
							// dictionary sequence, field repetition, group, subfield sequence and
							// subfield repetition. The entity code and type travel with it.
							GXt_char2 = "INS";
							new pmap001(context ).execute( ref  GXt_char2, ref  AV49DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo, ref  AV39DicNroSequencia, ref  AV22CedNroRepC, ref  AV109ScdNroAgru, ref  AV40DisNroSequenciaSubcampo, ref  AV110ScdNroRepS, ref  AV32CvdValConteudo, ref  AV108ScdCodEntidade, ref  AV151DisTipEntidadeExterna) ;
						}
					}
				}
			}
			AV104Ret = context.FileIOInstance.dfrclose();
			// Pass over stored fields. For each row from cursor 1, cursor 2 is read only to see
			// whether at least one matching subfield row exists.
			if ( StringUtil.StrCmp(AV99ParmIndTabTitulos, "S") == 0 )
			{
				/* Using cursor P01P43 */
				pr_default.execute(1);
				while ( (pr_default.getStatus(1) != 101) )
				{
					A244CedNroRepC = P01P43_A244CedNroRepC[0];
					A243CedNroSeqC = P01P43_A243CedNroSeqC[0];
					A242CedNroArti = P01P43_A242CedNroArti[0];
					A241CedNroItem = P01P43_A241CedNroItem[0];
					A5DocNro = P01P43_A5DocNro[0];
					A417CedVal1Ind = P01P43_A417CedVal1Ind[0];
					AV82IndAchou = "N";
					/* Using cursor P01P44 */
					pr_default.execute(2, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A248ScdTipEnti = P01P44_A248ScdTipEnti[0];
						A245ScdNroAgru = P01P44_A245ScdNroAgru[0];
						A246ScdNroSeqS = P01P44_A246ScdNroSeqS[0];
						A247ScdNroRepS = P01P44_A247ScdNroRepS[0];
						AV82IndAchou = "S";
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						break;
					}
					pr_default.close(2);
					if ( StringUtil.StrCmp(AV82IndAchou, "N") == 0 )
					{
						/* Using cursor P01P45 */
						pr_default.execute(3, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
						pr_default.close(3);
						dsDefault.SmartCacheProvider.SetUpdated("MAT011") ;
					}
					// readNext moves cursor 1 on. Its fields are copied again from index 0 of the
					// P01P43 buffers at the top of the loop.
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			// These copy defaults are set once, before the loop, and reused for every line of
			// Exemplares.txt. Only the values read inside the loop change from line to line.
			AV61DvoNroTomb = 0;
			// The unit, auxiliary unit and location are all fixed to 1, so every copy is filed
			// under unit 1 and location 1.
			AV139UndCod = 1;
			AV140UndCodAux = 1;
			AV89LocCod = 1;
			AV58DvoDesVolume = "";
			AV45DitNroVolume = "";
			AV41DitAnoEdicao = "";
			AV64DvoValUnitario = NumberUtil.Val( AV138TxtAux15, ".");
			AV59DvoNroDocumentoFiscal = "";
			if ( StringUtil.StrCmp(AV98ParmIndTabExemplar, "S") == 0 )
			{
				AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "Exemplares.txt");
				AV104Ret = context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding);
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					AV104Ret = context.FileIOInstance.dfrgtxt( out  AV143ValLinha, 2000);
					AV143ValLinha = StringUtil.StringReplace( AV143ValLinha, "NULL", "");
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha,  ";",  "\"", out  AV144VetTextos, out  AV103QtdTextos) ;
					AV149IndAceitarRegistro = true;
					// The copy number comes from piece 20, the document from piece 1 and the
					// sequence from piece 2. A missing or zero sequence becomes 1, while a zero
					// document rejects the line.
					AV61DvoNroTomb = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[20]), "."));
					AV49DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[1]), "."));
					AV51DoeNroSequ = (short)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[2]), "."));
					if ( 0 == AV51DoeNroSequ )
					{
						AV51DoeNroSequ = 1;
					}
					if ( 0 == AV49DocNro )
					{
						AV149IndAceitarRegistro = false;
					}
					// "v." and "n." are removed before parsing the volume. For example, "v.3"
					// gives 3, and an empty piece gives 0, which then becomes volume 1.
					AV156TxtAux30 = StringUtil.Trim( AV144VetTextos[4]);
					AV156TxtAux30 = StringUtil.StringReplace( AV156TxtAux30, "v.", "");
					AV156TxtAux30 = StringUtil.StringReplace( AV156TxtAux30, "n.", "");
					AV63DvoNroVolu = (int)(NumberUtil.Val( AV156TxtAux30, "."));
					if ( 0 == AV63DvoNroVolu )
					{
						AV63DvoNroVolu = 1;
					}
					// Status pieces "1" and "7" reject the copy. A status of "9" gives category 3.
					// Otherwise, piece 9 equal to "E" gives category 2 and anything else gives
					// category 1.
					if ( ( StringUtil.StrCmp(StringUtil.Trim( AV144VetTextos[7]), "1") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( AV144VetTextos[7]), "7") == 0 ) )
					{
						AV149IndAceitarRegistro = false;
					}
					if ( StringUtil.StrCmp(StringUtil.Trim( AV144VetTextos[7]), "9") == 0 )
					{
						AV18CaeCod = 3;
					}
					else
					{
						if ( StringUtil.StrCmp(StringUtil.Trim( AV144VetTextos[9]), "E") == 0 )
						{
							AV18CaeCod = 2;
						}
						else
						{
							AV18CaeCod = 1;
						}
					}
					// An empty acquisition-type piece falls back to "1", one of the codes
					// DEFINETIPOSDEAQUISICAOPADRAO has just created.
					AV136TpaCod = StringUtil.Trim( AV144VetTextos[10]);
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV136TpaCod)) )
					{
						AV136TpaCod = "1";
					}
					// The receipt date comes from piece 11, converted the same way as the document
					// date. If pgsp220 returns the minimum date, a fixed fallback date built with
					// YMDToD is used instead.
					AV34DatChar10 = StringUtil.Substring( AV144VetTextos[11], 1, 10);
					AV34DatChar10 = StringUtil.StringReplace( AV34DatChar10, "-", "");
					new pgsp220(context ).execute(  AV34DatChar10, out  AV56DvoDatEfetivoRecebimento) ;
					if ( DateTime.MinValue == AV56DvoDatEfetivoRecebimento )
					{
						AV56DvoDatEfetivoRecebimento = context.localUtil.YMDToD( 2021, 8, 1);
					}
					AV34DatChar10 = StringUtil.Substring( AV144VetTextos[17], 1, 10);
					AV34DatChar10 = StringUtil.StringReplace( AV34DatChar10, "-", "");
					new pgsp220(context ).execute(  AV34DatChar10, out  AV55DvoDatCadastramento) ;
					// The value comes from piece 12, and the property number is the first 12
					// characters of trimmed piece 0.
					AV52DoeValor = NumberUtil.Val( StringUtil.Trim( AV144VetTextos[12]), ".");
					AV60DvoNroPatrimonio = StringUtil.Substring( StringUtil.Trim( AV144VetTextos[0]), 1, 12);
					// The three writes run in this order because the copy row written last is
					// keyed by both the item key and the volume. Each routine first looks for an
					// existing row and writes nothing if it finds one, so re-importing a line does
					// not duplicate it.
					if ( AV149IndAceitarRegistro )
					{
						/* Execute user subroutine: 'TRATAIMPORTACAOSETOR' */
						S191 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						/* Execute user subroutine: 'TRATAIMPORTACAOCONTROLEEMPR' */
						S201 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
						/* Execute user subroutine: 'TRATAIMPORTACAOCONTROLEEMPRTOMBOS' */
						S211 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
				// The copies reader is closed only inside this branch, unlike the titles passes,
				// which close it whether or not their loop ran.
				AV104Ret = context.FileIOInstance.dfrclose();
			}
			// The closing messages are queued only when every step above completed without
			// returnInSub stopping the run.
			GX_msglist.addItem(".");
			GX_msglist.addItem("Atencao: Os indices auxiliares para autor, título, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
			GX_msglist.addItem(".");
			GX_msglist.addItem("Importação efetuada com sucesso!");
			cleanup();
		}

		/// <summary>
		/// Creates seven collection-type configurations, from LIV to MMI, one after another. The
		/// label-configuration value is fetched once and shared by all of them. Each type goes
		/// through IMPORTACONFIGURACOESDOTIPODOACERVO, which skips a type that already exists.
		/// </summary>
		protected void S111( )
		{
			/* 'CRIAINDICEPORINSERT' Routine */
			new retornaconfiguracaoconfetqlom(context ).execute( out  AV134TidValConfigEtqLombada) ;
			// AV129TidCod and AV131TidDes must both be set before each call, because S121 reads
			// them from fields rather than from arguments.
			AV129TidCod = "LIV";
			AV131TidDes = "Livro";
			/* Execute user subroutine: 'IMPORTACONFIGURACOESDOTIPODOACERVO' */
			S121 ();
			if ( returnInSub )
			{
				// The flag is re-set on the way out, so the returnInSub check in executePrivate
				// also stops the import.
				returnInSub = true;
				if (true) return;
			}
			AV129TidCod = "GVL";
			AV131TidDes = "Guarda-Volume";
			/* Execute user subroutine: 'IMPORTACONFIGURACOESDOTIPODOACERVO' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV129TidCod = "MAP";
			AV131TidDes = "Mapas";
			/* Execute user subroutine: 'IMPORTACONFIGURACOESDOTIPODOACERVO' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV129TidCod = "PER";
			AV131TidDes = "Periódico";
			/* Execute user subroutine: 'IMPORTACONFIGURACOESDOTIPODOACERVO' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV129TidCod = "MUS";
			AV131TidDes = "Música";
			/* Execute user subroutine: 'IMPORTACONFIGURACOESDOTIPODOACERVO' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV129TidCod = "MVI";
			AV131TidDes = "Material Visual";
			/* Execute user subroutine: 'IMPORTACONFIGURACOESDOTIPODOACERVO' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV129TidCod = "MMI";
			AV131TidDes = "Material Misto";
			/* Execute user subroutine: 'IMPORTACONFIGURACOESDOTIPODOACERVO' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Looks up the type code through cursor 4 and inserts a configuration row with fixed
		/// defaults only when no row is found. The name AV84IndExisteAutoridade is used here only
		/// to mean that this type row exists.
		/// </summary>
		protected void S121( )
		{
			/* 'IMPORTACONFIGURACOESDOTIPODOACERVO' Routine */
			AV84IndExisteAutoridade = "N";
			/* Using cursor P01P46 */
			pr_default.execute(4, new Object[] {AV129TidCod});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1TidCod = P01P46_A1TidCod[0];
				A942TidDes = P01P46_A942TidDes[0];
				AV84IndExisteAutoridade = "S";
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_default.close(4);
			if ( StringUtil.StrCmp(AV84IndExisteAutoridade, "N") == 0 )
			{
				// Only PER gets publication mode "S". Every other type gets "N".
				if ( StringUtil.StrCmp(AV129TidCod, "PER") == 0 )
				{
					AV132TidIndModoPublicacao = "S";
				}
				else
				{
					AV132TidIndModoPublicacao = "N";
				}
				A1TidCod = AV129TidCod;
				A942TidDes = AV131TidDes;
				A944TidIndForm = "MNT";
				A946TidIndNroT = "S";
				A953TidValDiaA = 0;
				A936TidCampo1L = "";
				A939TidCodDici = "MNT";
				A948TidQtdDias = 0;
				A952TidValConf = AV134TidValConfigEtqLombada;
				A941TidCodNive = "m";
				A940TidCodMate = "";
				A945TidIndModo = AV132TidIndModoPublicacao;
				A1100TidTipAcer = "B";
				n1100TidTipAcer = false;
				A947TidIndRecu = "S";
				A1101TidInd1 = "S";
				n1101TidInd1 = false;
				// A936TidCampo1L is assigned twice in this block, and only this second value,
				// "000", reaches the insert.
				A936TidCampo1L = "000";
				A949TidQtdRese = 3;
				A943TidIndAnot = "N";
				A1102TidInd2 = "S";
				n1102TidInd2 = false;
				A1107TidNroDocu = 0;
				n1107TidNroDocu = false;
				A1196TidIndExig = "S";
				/* Using cursor P01P47 */
				pr_default.execute(5, new Object[] {A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A947TidIndRecu, A943TidIndAnot, A949TidQtdRese, n1100TidTipAcer, A1100TidTipAcer, n1101TidInd1, A1101TidInd1, n1102TidInd2, A1102TidInd2, n1107TidNroDocu, A1107TidNroDocu, A1196TidIndExig});
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("T0001") ;
				// Status 1 after the insert sets Gx_err to 1 with the GXM_noupdate message. Any
				// other status clears both, and the import goes on either way.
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
		}

		/// <summary>
		/// Registers five languages, each as a code, a description and a three-letter MARC code.
		/// TRATAIMPORTACAOIDIOMA later only picks among these five codes, so this routine must run
		/// before the subfield pass.
		/// </summary>
		protected void S131( )
		{
			/* 'DEFINEDADOSPADRAOBASE' Routine */
			AV81IdiDes = "Português";
			AV79IdiCod = "POR";
			AV80IdiCodMarc = "por";
			new trataimportacaoidioma(context ).execute(  AV79IdiCod,  AV81IdiDes,  AV80IdiCodMarc) ;
			AV81IdiDes = "Espanhol";
			AV79IdiCod = "ESP";
			AV80IdiCodMarc = "spa";
			new trataimportacaoidioma(context ).execute(  AV79IdiCod,  AV81IdiDes,  AV80IdiCodMarc) ;
			AV81IdiDes = "Francês";
			AV79IdiCod = "FRA";
			AV80IdiCodMarc = "fre";
			new trataimportacaoidioma(context ).execute(  AV79IdiCod,  AV81IdiDes,  AV80IdiCodMarc) ;
			AV81IdiDes = "Inglês";
			AV79IdiCod = "ING";
			AV80IdiCodMarc = "eng";
			new trataimportacaoidioma(context ).execute(  AV79IdiCod,  AV81IdiDes,  AV80IdiCodMarc) ;
			AV81IdiDes = "Alemão";
			AV79IdiCod = "ALE";
			AV80IdiCodMarc = "ger";
			new trataimportacaoidioma(context ).execute(  AV79IdiCod,  AV81IdiDes,  AV80IdiCodMarc) ;
		}

		/// <summary>
		/// Compares the lowercased content with four Portuguese language names, accents included.
		/// For example, "Inglês" gives ING, while "Ingles" without the accent falls through to POR.
		/// </summary>
		protected void S141( )
		{
			/* 'TRATAIMPORTACAOIDIOMA' Routine */
			if ( StringUtil.StrCmp(StringUtil.Lower( AV32CvdValConteudo), "francês") == 0 )
			{
				AV79IdiCod = "FRA";
			}
			else if ( StringUtil.StrCmp(StringUtil.Lower( AV32CvdValConteudo), "espanhol") == 0 )
			{
				AV79IdiCod = "ESP";
			}
			else if ( StringUtil.StrCmp(StringUtil.Lower( AV32CvdValConteudo), "inglês") == 0 )
			{
				AV79IdiCod = "ING";
			}
			else if ( StringUtil.StrCmp(StringUtil.Lower( AV32CvdValConteudo), "alemão") == 0 )
			{
				AV79IdiCod = "ALE";
			}
			else
			{
				AV79IdiCod = "POR";
			}
		}

		/// <summary>
		/// Removes all round, square and curly brackets from the role name. For example, "(Org.)"
		/// becomes "Org.". The abbreviation is taken after this, so it never holds a bracket.
		/// </summary>
		protected void S151( )
		{
			/* 'LIMPACARACTERESFUNCAO' Routine */
			AV76FunNom = StringUtil.StringReplace( AV76FunNom, "(", "");
			AV76FunNom = StringUtil.StringReplace( AV76FunNom, ")", "");
			AV76FunNom = StringUtil.StringReplace( AV76FunNom, "[", "");
			AV76FunNom = StringUtil.StringReplace( AV76FunNom, "]", "");
			AV76FunNom = StringUtil.StringReplace( AV76FunNom, "{", "");
			AV76FunNom = StringUtil.StringReplace( AV76FunNom, "}", "");
		}

		/// <summary>
		/// Strips a leading class number ending in a dot, in three cases: one digit from 1 to 9,
		/// two digits from 10 to 99, or three digits from 100 to 199. For example, "12.Física"
		/// keeps "Física". Then, if characters two and three are " -" and the first is 1 to 7, the
		/// first three characters go, so "5 - Teoria" becomes "Teoria".
		/// </summary>
		protected void S161( )
		{
			/* 'SEPARAORDACLASSIFICACAO' Routine */
			if ( StringUtil.StrCmp(StringUtil.Substring( AV32CvdValConteudo, 2, 1), ".") == 0 )
			{
				if ( ( StringUtil.StrCmp(StringUtil.Substring( AV32CvdValConteudo, 1, 1), "1") >= 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV32CvdValConteudo, 1, 1), "9") <= 0 ) )
				{
					// Positions are 1-based, so taking from 3 drops the digit and the dot. A space
					// after the dot is removed by the final Trim.
					AV32CvdValConteudo = StringUtil.Substring( AV32CvdValConteudo, 3, 500);
				}
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.Substring( AV32CvdValConteudo, 3, 1), ".") == 0 )
				{
					if ( ( StringUtil.StrCmp(StringUtil.Substring( AV32CvdValConteudo, 1, 2), "10") >= 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV32CvdValConteudo, 1, 2), "99") <= 0 ) )
					{
						AV32CvdValConteudo = StringUtil.Substring( AV32CvdValConteudo, 4, 500);
					}
				}
				else
				{
					if ( StringUtil.StrCmp(StringUtil.Substring( AV32CvdValConteudo, 4, 1), ".") == 0 )
					{
						if ( ( StringUtil.StrCmp(StringUtil.Substring( AV32CvdValConteudo, 1, 3), "100") >= 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV32CvdValConteudo, 1, 3), "199") <= 0 ) )
						{
							AV32CvdValConteudo = StringUtil.Substring( AV32CvdValConteudo, 5, 500);
						}
					}
				}
			}
			// This check runs on the text left by the dot step above, so a value with both forms
			// can lose both prefixes.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV32CvdValConteudo, 2, 2), " -") == 0 )
			{
				if ( ( StringUtil.StrCmp(StringUtil.Substring( AV32CvdValConteudo, 1, 1), "1") >= 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV32CvdValConteudo, 1, 1), "7") <= 0 ) )
				{
					AV32CvdValConteudo = StringUtil.Substring( AV32CvdValConteudo, 4, 500);
				}
			}
			AV32CvdValConteudo = StringUtil.Trim( AV32CvdValConteudo);
		}

		/// <summary>
		/// Inserts the three loan categories only when cursor 6 returns no category at all. Any
		/// existing category, even an unrelated one, skips all three inserts.
		/// </summary>
		protected void S171( )
		{
			/* 'DEFINECATEGORIASPARAEMPRESTIMO' Routine */
			AV149IndAceitarRegistro = true;
			/* Using cursor P01P48 */
			pr_default.execute(6);
			while ( (pr_default.getStatus(6) != 101) )
			{
				A190CaeNom = P01P48_A190CaeNom[0];
				A24CaeCod = P01P48_A24CaeCod[0];
				// AV149IndAceitarRegistro is borrowed here only as a found flag. The record loops
				// set it again before they use it.
				AV149IndAceitarRegistro = false;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_default.close(6);
			if ( AV149IndAceitarRegistro )
			{
				AV19CaeNom = "Empréstimo geral";
				new inserecategoriaparaemprestimo(context ).execute(  AV19CaeNom, out  AV17CaeAux) ;
				AV19CaeNom = "Consulta local";
				new inserecategoriaparaemprestimo(context ).execute(  AV19CaeNom, out  AV17CaeAux) ;
				AV19CaeNom = "Obra de referência";
				new inserecategoriaparaemprestimo(context ).execute(  AV19CaeNom, out  AV17CaeAux) ;
			}
		}

		/// <summary>
		/// Inserts a document row from fields that executePrivate has just set: the document
		/// number, the insertion date and the type code. The author name is empty, and the two
		/// "S"/"N" indicators are fixed.
		/// </summary>
		protected void S181( )
		{
			/* 'TRATAIMPORTACAOAUTORIA' Routine */
			A5DocNro = AV49DocNro;
			A11DocNomAuto = "";
			A10DocDatInse = AV47DocDatInse;
			A15DocIndRote = "N";
			A1TidCod = AV129TidCod;
			A9PerNro = AV100PerNro;
			n9PerNro = false;
			// A value of "1" in AV48DocIndExcluido stores classification type "S". Any other
			// value, including an empty one, stores "N".
			if ( StringUtil.StrCmp(AV48DocIndExcluido, "1") == 0 )
			{
				A517DocTipClas = "S";
			}
			else
			{
				A517DocTipClas = "N";
			}
			A1249DocIndDivu = "S";
			A1319RpiNroSequ = 0;
			n1319RpiNroSequ = false;
			/* Using cursor P01P49 */
			pr_default.execute(7, new Object[] {A5DocNro, A1TidCod, A11DocNomAuto, n9PerNro, A9PerNro, A10DocDatInse, A517DocTipClas, A15DocIndRote, A1249DocIndDivu, n1319RpiNroSequ, A1319RpiNroSequ});
			pr_default.close(7);
			dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
			// A status of 1, for example when the document number is already present, only sets
			// Gx_err and the message. The titles loop goes on to the next line.
			if ( (pr_default.getStatus(7) == 1) )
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
		/// Creates the item row for document, unit and sequence unless one already exists. It
		/// returns early on a match without setting returnInSub, so the copy import still goes on
		/// to the volume and the copy rows.
		/// </summary>
		protected void S191( )
		{
			/* 'TRATAIMPORTACAOSETOR' Routine */
			AV85IndExisteItem = "N";
			/* Using cursor P01P410 */
			pr_default.execute(8, new Object[] {AV49DocNro, AV140UndCodAux, AV51DoeNroSequ});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A17DoeNroSequ = P01P410_A17DoeNroSequ[0];
				A16UndCod = P01P410_A16UndCod[0];
				A5DocNro = P01P410_A5DocNro[0];
				A530DoeIndNovo = P01P410_A530DoeIndNovo[0];
				AV85IndExisteItem = "S";
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_default.close(8);
			if ( StringUtil.StrCmp(AV85IndExisteItem, "S") == 0 )
			{
				return  ;
			}
			// Only the document, unit, sequence, acquisition type, value and supplier come from
			// import state. Every other column gets an empty or minimum-date default.
			A5DocNro = AV49DocNro;
			A16UndCod = AV140UndCodAux;
			A17DoeNroSequ = AV51DoeNroSequ;
			A20DoeDatAqui = DateTime.MinValue;
			A19TpaCod = AV136TpaCod;
			A523DoeDatBaix = DateTime.MinValue;
			A528DoeDesMoti = "";
			A403DoeValor = AV52DoeValor;
			A527DoeDesMoed = "";
			A529DoeDesObse = "";
			A18ForCod = AV72ForCod;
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
			/* Using cursor P01P411 */
			pr_default.execute(9, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
			pr_default.close(9);
			dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
			if ( (pr_default.getStatus(9) == 1) )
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
		/// Creates the volume row for the document and volume number only when none exists. The
		/// edition, date and extent values come from fields the copy loop does not assign, so they
		/// are whatever those fields currently hold.
		/// </summary>
		protected void S201( )
		{
			/* 'TRATAIMPORTACAOCONTROLEEMPR' Routine */
			AV85IndExisteItem = "N";
			/* Using cursor P01P412 */
			pr_default.execute(10, new Object[] {AV49DocNro, AV63DvoNroVolu});
			while ( (pr_default.getStatus(10) != 101) )
			{
				A22DvoNroVolu = P01P412_A22DvoNroVolu[0];
				A5DocNro = P01P412_A5DocNro[0];
				A487DitNroVolu = P01P412_A487DitNroVolu[0];
				AV85IndExisteItem = "S";
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_default.close(10);
			if ( StringUtil.StrCmp(AV85IndExisteItem, "N") == 0 )
			{
				A5DocNro = AV49DocNro;
				A22DvoNroVolu = AV63DvoNroVolu;
				A487DitNroVolu = AV45DitNroVolume;
				A483DitAnoEdic = AV41DitAnoEdicao;
				A485DitNroEdic = AV43DitNroEdicao;
				A105DitDatPubl = AV42DitDatPublicacao;
				A486DitNroTomo = "";
				A488DitTipFasc = "N";
				A489DitValExte = AV46DitValExtensaoPeriodo;
				A484DitCampo1L = "";
				/* Using cursor P01P413 */
				pr_default.execute(11, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
				pr_default.close(11);
				dsDefault.SmartCacheProvider.SetUpdated("T0060") ;
				if ( (pr_default.getStatus(11) == 1) )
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
		}

		/// <summary>
		/// Creates the copy row only when no row matches the document, unit, sequence, volume and
		/// tome. It writes the copy number, category, dates, value and property number from the
		/// current Exemplares line.
		/// </summary>
		protected void S211( )
		{
			/* 'TRATAIMPORTACAOCONTROLEEMPRTOMBOS' Routine */
			AV85IndExisteItem = "N";
			/* Using cursor P01P414 */
			pr_default.execute(12, new Object[] {AV49DocNro, AV140UndCodAux, AV51DoeNroSequ, AV63DvoNroVolu, AV62DvoNroTomo});
			while ( (pr_default.getStatus(12) != 101) )
			{
				A23DvoNroTomo = P01P414_A23DvoNroTomo[0];
				A22DvoNroVolu = P01P414_A22DvoNroVolu[0];
				A17DoeNroSequ = P01P414_A17DoeNroSequ[0];
				A16UndCod = P01P414_A16UndCod[0];
				A5DocNro = P01P414_A5DocNro[0];
				A27DvoNroTomb = P01P414_A27DvoNroTomb[0];
				AV85IndExisteItem = "S";
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_default.close(12);
			if ( StringUtil.StrCmp(AV85IndExisteItem, "S") == 0 )
			{
				return  ;
			}
			A5DocNro = AV49DocNro;
			A16UndCod = AV140UndCodAux;
			A17DoeNroSequ = AV51DoeNroSequ;
			A22DvoNroVolu = AV63DvoNroVolu;
			A23DvoNroTomo = AV62DvoNroTomo;
			// The write-off date, volume description and tome come from fields that are not
			// assigned anywhere in the copy loop.
			A542DvoDatbaix = AV54DvoDatBaix;
			A543DvoDesMoti = "";
			A544DvoDesVolu = AV58DvoDesVolume;
			A27DvoNroTomb = AV61DvoNroTomb;
			A548DvoQtdReno = 0;
			A24CaeCod = AV18CaeCod;
			A1236DvoIndDivu = "S";
			A1237DvoIndApre = "S";
			A1143DvoValUnit = AV64DvoValUnitario;
			n1143DvoValUnit = false;
			A1233DvoNroDocu = AV59DvoNroDocumentoFiscal;
			A28DvoDatEfet = AV56DvoDatEfetivoRecebimento;
			A30DvoDatCada = AV55DvoDatCadastramento;
			// The situation is fixed to 2 and the situation type to "G", and the category code is
			// written both to A24CaeCod and to the nullable A1144DvoCodCate.
			A546DvoIndSitu = 2;
			A32DvoNroPatr = AV60DvoNroPatrimonio;
			n32DvoNroPatr = false;
			A25LocCod = AV89LocCod;
			A34DvoTipSitu = "G";
			n34DvoTipSitu = false;
			A33DvoCodUnid = AV140UndCodAux;
			n33DvoCodUnid = false;
			A1144DvoCodCate = AV18CaeCod;
			n1144DvoCodCate = false;
			/* Using cursor P01P415 */
			pr_default.execute(13, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, n1143DvoValUnit, A1143DvoValUnit, A1233DvoNroDocu, A1236DvoIndDivu, A1237DvoIndApre});
			pr_default.close(13);
			dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
			if ( (pr_default.getStatus(13) == 1) )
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
		/// Finds or creates a knowledge area from AV10AcoDes, then links it to the current document
		/// through cursor 14. A new area also gets a subarea named "Geral", while an existing area
		/// is linked with subarea 1.
		/// </summary>
		protected void S221( )
		{
			/* 'TRATAIMPORTACAOAREACONHECIMENTO' Routine */
			new checaseareaconhecimentoexiste(context ).execute(  AV10AcoDes, out  AV11AcoNro, out  AV82IndAchou) ;
			if ( StringUtil.StrCmp(AV82IndAchou, "N") == 0 )
			{
				AV8AcoCampo1Livre = "";
				AV9AcoCod = "";
				new insereareaconhecimento(context ).execute(  AV10AcoDes,  AV9AcoCod,  AV8AcoCampo1Livre, out  AV11AcoNro) ;
				AV105SacCampo1Livre = "";
				AV106SacNom = "Geral";
				new inseresubareaconhecimento(context ).execute(  AV11AcoNro,  AV106SacNom,  AV105SacCampo1Livre, out  AV107SacNro) ;
			}
			else
			{
				AV107SacNro = 1;
			}
			/* Using cursor P01P416 */
			pr_default.execute(14, new Object[] {n8SacNro, AV107SacNro, n7AcoNro, AV11AcoNro, AV49DocNro});
			pr_default.close(14);
			dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
		}

		/// <summary>
		/// Inserts six acquisition types, codes "1" to "4", "7" and "9", through
		/// inseretipoaquisicao. Code "1" is the fallback the copy import uses for an empty
		/// acquisition-type piece.
		/// </summary>
		protected void S231( )
		{
			/* 'DEFINETIPOSDEAQUISICAOPADRAO' Routine */
			AV136TpaCod = "1";
			AV137TpaDes = "Compra";
			new inseretipoaquisicao(context ).execute(  AV136TpaCod,  AV137TpaDes) ;
			AV136TpaCod = "2";
			AV137TpaDes = "Doação";
			new inseretipoaquisicao(context ).execute(  AV136TpaCod,  AV137TpaDes) ;
			AV136TpaCod = "3";
			AV137TpaDes = "Permuta";
			new inseretipoaquisicao(context ).execute(  AV136TpaCod,  AV137TpaDes) ;
			AV136TpaCod = "4";
			AV137TpaDes = "Reposição";
			new inseretipoaquisicao(context ).execute(  AV136TpaCod,  AV137TpaDes) ;
			AV136TpaCod = "7";
			AV137TpaDes = "Assinatura";
			new inseretipoaquisicao(context ).execute(  AV136TpaCod,  AV137TpaDes) ;
			AV136TpaCod = "9";
			AV137TpaDes = "Não identificado";
			new inseretipoaquisicao(context ).execute(  AV136TpaCod,  AV137TpaDes) ;
		}

		/// <summary>
		/// Takes an exclusive NOWAIT lock on each of MAT013 to MAT016 in turn, then runs that
		/// table's cursor and marks the table updated. The lock for one table is taken before its
		/// cursor, so each cursor runs with its table locked.
		/// </summary>
		protected void S241( )
		{
			/* 'LIMPAAUTORIDADES' Routine */
			GX_msglist.addItem("Limpei autoridades");
			cmdBuffer = " LOCK TABLE MAT013 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, GxErrorMask.GX_NOMASK, true, false, null);
			// The error mask is widened before ExecuteStmt, so some errors from the lock statement
			// are masked for this command rather than stopping the routine.
			RGZ.ErrorMask = (GxErrorMask)((int)GxErrorMask.GX_NOMASK|2|32);
			RGZ.ExecuteStmt();
			RGZ.Drop();
			/* Using cursor P01P417 */
			pr_default.execute(15);
			pr_default.close(15);
			dsDefault.SmartCacheProvider.SetUpdated("MAT013") ;
			cmdBuffer = " LOCK TABLE MAT014 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, GxErrorMask.GX_NOMASK, true, false, null);
			RGZ.ErrorMask = (GxErrorMask)((int)GxErrorMask.GX_NOMASK|2|32);
			RGZ.ExecuteStmt();
			RGZ.Drop();
			/* Using cursor P01P418 */
			pr_default.execute(16);
			pr_default.close(16);
			dsDefault.SmartCacheProvider.SetUpdated("MAT014") ;
			cmdBuffer = " LOCK TABLE MAT015 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, GxErrorMask.GX_NOMASK, true, false, null);
			RGZ.ErrorMask = (GxErrorMask)((int)GxErrorMask.GX_NOMASK|2|32);
			RGZ.ExecuteStmt();
			RGZ.Drop();
			/* Using cursor P01P419 */
			pr_default.execute(17);
			pr_default.close(17);
			dsDefault.SmartCacheProvider.SetUpdated("MAT015") ;
			cmdBuffer = " LOCK TABLE MAT016 IN EXCLUSIVE MODE NOWAIT ";
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, GxErrorMask.GX_NOMASK, true, false, null);
			RGZ.ErrorMask = (GxErrorMask)((int)GxErrorMask.GX_NOMASK|2|32);
			RGZ.ExecuteStmt();
			RGZ.Drop();
			/* Using cursor P01P420 */
			pr_default.execute(18);
			pr_default.close(18);
			dsDefault.SmartCacheProvider.SetUpdated("MAT016") ;
		}

		/// <summary>
		/// Inserts knowledge area 100 with the fixed description "Área conhecimento base inicial"
		/// and empty code fields. Status 1 sets Gx_err and the GXM_noupdate message.
		/// </summary>
		protected void S251( )
		{
			/* 'DEFINEAREACONHECIMENTODEFAULT' Routine */
			A7AcoNro = 100;
			n7AcoNro = false;
			A337AcoCod = "";
			A192AcoDes = "Área conhecimento base inicial";
			A336AcoCampo1L = "";
			/* Using cursor P01P421 */
			pr_default.execute(19, new Object[] {n7AcoNro, A7AcoNro, A337AcoCod, A192AcoDes, A336AcoCampo1L});
			pr_default.close(19);
			dsDefault.SmartCacheProvider.SetUpdated("T0071") ;
			if ( (pr_default.getStatus(19) == 1) )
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
		/// Finds or creates a course from AV31CurNom. A new course also gets a discipline named by
		/// AV37DcpNom, while an existing course uses discipline 1. A bibliography link of type "B"
		/// is then inserted for every item row cursor 20 returns for the document.
		/// </summary>
		protected void S261( )
		{
			/* 'TRATAIMPORTACAOCURSO' Routine */
			new checasecursoexiste(context ).execute(  AV31CurNom, out  AV30CurCod, out  AV82IndAchou) ;
			if ( StringUtil.StrCmp(AV82IndAchou, "N") == 0 )
			{
				AV29CurCampo1Livre = "";
				new inserecurso(context ).execute(  AV31CurNom,  AV29CurCampo1Livre, out  AV30CurCod) ;
				AV36DcpCampo1Livre = "";
				new inseredisciplina(context ).execute(  AV30CurCod,  AV37DcpNom,  AV36DcpCampo1Livre, out  AV38DcpNro) ;
			}
			else
			{
				AV38DcpNro = 1;
			}
			AV35DceTipBibliografia = "B";
			/* Using cursor P01P422 */
			pr_default.execute(20, new Object[] {AV49DocNro});
			// Each item row supplies its own unit and sequence to the link insert. A status of 1
			// on one insert sets Gx_err, but the loop still moves on through readNext.
			while ( (pr_default.getStatus(20) != 101) )
			{
				A17DoeNroSequ = P01P422_A17DoeNroSequ[0];
				A16UndCod = P01P422_A16UndCod[0];
				A5DocNro = P01P422_A5DocNro[0];
				A527DoeDesMoed = P01P422_A527DoeDesMoed[0];
				A108CurCod = AV30CurCod;
				A109DcpNro = AV38DcpNro;
				A460DceTipBibl = AV35DceTipBibliografia;
				/* Using cursor P01P423 */
				pr_default.execute(21, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro, A460DceTipBibl});
				pr_default.close(21);
				dsDefault.SmartCacheProvider.SetUpdated("T0074") ;
				if ( (pr_default.getStatus(21) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				pr_default.readNext(20);
			}
			pr_default.close(20);
		}

		/// <summary>
		/// Commits all work under this procedure's name before closing cursors. Connections are
		/// closed only for an instance built by the parameterless constructor, and exitApplication
		/// then ends the run. Every early return in executePrivate comes through here, so rows
		/// written before a stop stay committed.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("importarperseusprocedimento", pr_default);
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
		/// Resets the working fields and builds the query provider. It must run before
		/// executePrivate, because the cursor buffers below are only created here.
		/// </summary>
		public override void initialize( )
		{
			Gx_time = "";
			AV70EndArquivo = "";
			// The file object is rooted at the context's physical path. Its Source is later set to
			// the full path of Acervo.txt for the existence check.
			AV12Arquivo = new GxFile( context.GetPhysicalPath( ));
			AV128TemErro = "";
			AV33DataNula = DateTime.MinValue;
			AV83IndApagaAutoridades = "";
			AV143ValLinha = "";
			// The splitter output array starts with 100 empty entries. The copy loop reads up to
			// index 20, so each Exemplares line needs at least 21 pieces.
			AV144VetTextos = new string [100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV144VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV146Tipo = "";
			AV129TidCod = "";
			AV34DatChar10 = "";
			AV47DocDatInse = DateTime.MinValue;
			A1TidCod = "";
			AV147DicNroEtiqueta = "";
			AV23CedValIndi = "";
			AV150DisCodSubcampo = "";
			AV32CvdValConteudo = "";
			AV10AcoDes = "";
			AV152IndRecupera = "";
			AV151DisTipEntidadeExterna = "";
			AV153CodCampoAutoridade = "";
			AV154AtdDscIdentificacao = "";
			AV108ScdCodEntidade = "";
			AV67EdiNomCompleto = "";
			AV79IdiCod = "";
			AV76FunNom = "";
			AV155FunDesAbreviatura = "";
			AV77FunTipRelacionamento = "";
			AV91LpuNom = "";
			GXt_char2 = "";
			scmdbuf = "";
			P01P43_A244CedNroRepC = new short[1] ;
			P01P43_A243CedNroSeqC = new short[1] ;
			P01P43_A242CedNroArti = new short[1] ;
			P01P43_A241CedNroItem = new int[1] ;
			P01P43_A5DocNro = new int[1] ;
			P01P43_A417CedVal1Ind = new string[] {""} ;
			A417CedVal1Ind = "";
			AV82IndAchou = "";
			P01P44_A5DocNro = new int[1] ;
			P01P44_A241CedNroItem = new int[1] ;
			P01P44_A242CedNroArti = new short[1] ;
			P01P44_A243CedNroSeqC = new short[1] ;
			P01P44_A244CedNroRepC = new short[1] ;
			P01P44_A248ScdTipEnti = new string[] {""} ;
			P01P44_A245ScdNroAgru = new short[1] ;
			P01P44_A246ScdNroSeqS = new short[1] ;
			P01P44_A247ScdNroRepS = new short[1] ;
			A248ScdTipEnti = "";
			AV58DvoDesVolume = "";
			AV45DitNroVolume = "";
			AV41DitAnoEdicao = "";
			AV138TxtAux15 = "";
			AV59DvoNroDocumentoFiscal = "";
			AV156TxtAux30 = "";
			AV136TpaCod = "";
			AV56DvoDatEfetivoRecebimento = DateTime.MinValue;
			AV55DvoDatCadastramento = DateTime.MinValue;
			AV60DvoNroPatrimonio = "";
			AV134TidValConfigEtqLombada = "";
			AV131TidDes = "";
			AV84IndExisteAutoridade = "";
			P01P46_A1TidCod = new string[] {""} ;
			P01P46_A942TidDes = new string[] {""} ;
			A942TidDes = "";
			AV132TidIndModoPublicacao = "";
			A944TidIndForm = "";
			A946TidIndNroT = "";
			A936TidCampo1L = "";
			A939TidCodDici = "";
			A952TidValConf = "";
			A941TidCodNive = "";
			A940TidCodMate = "";
			A945TidIndModo = "";
			A1100TidTipAcer = "";
			A947TidIndRecu = "";
			A1101TidInd1 = "";
			A943TidIndAnot = "";
			A1102TidInd2 = "";
			A1196TidIndExig = "";
			Gx_emsg = "";
			AV81IdiDes = "";
			AV80IdiCodMarc = "";
			P01P48_A190CaeNom = new string[] {""} ;
			P01P48_A24CaeCod = new short[1] ;
			A190CaeNom = "";
			AV19CaeNom = "";
			A11DocNomAuto = "";
			A10DocDatInse = DateTime.MinValue;
			A15DocIndRote = "";
			AV48DocIndExcluido = "";
			A517DocTipClas = "";
			A1249DocIndDivu = "";
			AV85IndExisteItem = "";
			P01P410_A17DoeNroSequ = new short[1] ;
			P01P410_A16UndCod = new short[1] ;
			P01P410_A5DocNro = new int[1] ;
			P01P410_A530DoeIndNovo = new string[] {""} ;
			A530DoeIndNovo = "";
			A20DoeDatAqui = DateTime.MinValue;
			A19TpaCod = "";
			A523DoeDatBaix = DateTime.MinValue;
			A528DoeDesMoti = "";
			A527DoeDesMoed = "";
			A529DoeDesObse = "";
			A524DoeDatLimi = DateTime.MinValue;
			AV50DoeDatLimi = DateTime.MinValue;
			A526DoeDatVali = DateTime.MinValue;
			A522DoeCodProp = "";
			A521DoeCodCent = "";
			A519DoeCampo1L = "";
			A520DoeCodAssi = "";
			P01P412_A22DvoNroVolu = new int[1] ;
			P01P412_A5DocNro = new int[1] ;
			P01P412_A487DitNroVolu = new string[] {""} ;
			A487DitNroVolu = "";
			A483DitAnoEdic = "";
			A485DitNroEdic = "";
			AV43DitNroEdicao = "";
			A105DitDatPubl = DateTime.MinValue;
			AV42DitDatPublicacao = DateTime.MinValue;
			A486DitNroTomo = "";
			AV44DitNroTomo = "";
			A488DitTipFasc = "";
			A489DitValExte = "";
			AV46DitValExtensaoPeriodo = "";
			A484DitCampo1L = "";
			P01P414_A23DvoNroTomo = new short[1] ;
			P01P414_A22DvoNroVolu = new int[1] ;
			P01P414_A17DoeNroSequ = new short[1] ;
			P01P414_A16UndCod = new short[1] ;
			P01P414_A5DocNro = new int[1] ;
			P01P414_A27DvoNroTomb = new int[1] ;
			A542DvoDatbaix = DateTime.MinValue;
			AV54DvoDatBaix = DateTime.MinValue;
			A543DvoDesMoti = "";
			A544DvoDesVolu = "";
			A1236DvoIndDivu = "";
			A1237DvoIndApre = "";
			A1233DvoNroDocu = "";
			A28DvoDatEfet = DateTime.MinValue;
			A30DvoDatCada = DateTime.MinValue;
			A32DvoNroPatr = "";
			A34DvoTipSitu = "";
			AV8AcoCampo1Livre = "";
			AV9AcoCod = "";
			AV105SacCampo1Livre = "";
			AV106SacNom = "";
			AV137TpaDes = "";
			cmdBuffer = "";
			A337AcoCod = "";
			A192AcoDes = "";
			A336AcoCampo1L = "";
			AV31CurNom = "";
			AV29CurCampo1Livre = "";
			AV36DcpCampo1Livre = "";
			AV37DcpNom = "";
			AV35DceTipBibliografia = "";
			P01P422_A17DoeNroSequ = new short[1] ;
			P01P422_A16UndCod = new short[1] ;
			P01P422_A5DocNro = new int[1] ;
			P01P422_A527DoeDesMoed = new string[] {""} ;
			A460DceTipBibl = "";
			// The position of each inner array is the cursor number passed to execute. For
			// example, position 1 binds the P01P43 buffers read after execute(1), and position 20
			// binds P01P422. The empty positions belong to statements that return no columns.
			pr_default = new DataStoreProvider(context, new importarperseusprocedimento__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P01P43_A244CedNroRepC, P01P43_A243CedNroSeqC, P01P43_A242CedNroArti, P01P43_A241CedNroItem, P01P43_A5DocNro, P01P43_A417CedVal1Ind
					}
					, new Object[] {
					P01P44_A5DocNro, P01P44_A241CedNroItem, P01P44_A242CedNroArti, P01P44_A243CedNroSeqC, P01P44_A244CedNroRepC, P01P44_A248ScdTipEnti, P01P44_A245ScdNroAgru, P01P44_A246ScdNroSeqS, P01P44_A247ScdNroRepS
					}
					, new Object[] {
					}
					, new Object[] {
					P01P46_A1TidCod, P01P46_A942TidDes
					}
					, new Object[] {
					}
					, new Object[] {
					P01P48_A190CaeNom, P01P48_A24CaeCod
					}
					, new Object[] {
					}
					, new Object[] {
					P01P410_A17DoeNroSequ, P01P410_A16UndCod, P01P410_A5DocNro, P01P410_A530DoeIndNovo
					}
					, new Object[] {
					}
					, new Object[] {
					P01P412_A22DvoNroVolu, P01P412_A5DocNro, P01P412_A487DitNroVolu
					}
					, new Object[] {
					}
					, new Object[] {
					P01P414_A23DvoNroTomo, P01P414_A22DvoNroVolu, P01P414_A17DoeNroSequ, P01P414_A16UndCod, P01P414_A5DocNro, P01P414_A27DvoNroTomb
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01P422_A17DoeNroSequ, P01P422_A16UndCod, P01P422_A5DocNro, P01P422_A527DoeDesMoed
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			// Gx_time is taken once here. Every message in the same run, including the start
			// message, therefore shows this one time.
			Gx_time = context.localUtil.Time( );
			context.Gx_err = 0;
		}

		/// <summary>
		/// Stored from the last execute argument, but this value is not read anywhere in the import
		/// path.
		/// </summary>
		private short AV93ParmCodUnidade ;
		private short AV104Ret ;
		private short AV20CedNroArtigo ;
		private short AV22CedNroRepC ;
		private short AV39DicNroSequencia ;
		private short AV40DisNroSequenciaSubcampo ;
		/// <summary>
		/// The group number is set to 1 before the subfield pass and passed unchanged to every
		/// subfield insert.
		/// </summary>
		private short AV109ScdNroAgru ;
		private short AV110ScdNroRepS ;
		private short AV74FunCod ;
		private short A244CedNroRepC ;
		private short A243CedNroSeqC ;
		private short A242CedNroArti ;
		private short A245ScdNroAgru ;
		private short A246ScdNroSeqS ;
		private short A247ScdNroRepS ;
		private short AV139UndCod ;
		/// <summary>
		/// Unit 1 is the unit used in every item and copy key, and in the unit column of the copy
		/// row.
		/// </summary>
		private short AV140UndCodAux ;
		private short AV89LocCod ;
		private short GXt_int1 ;
		private short AV51DoeNroSequ ;
		private short AV18CaeCod ;
		private short A948TidQtdDias ;
		private short A949TidQtdRese ;
		private short A24CaeCod ;
		private short AV17CaeAux ;
		private short A17DoeNroSequ ;
		private short A16UndCod ;
		private short A532DoeQtdReno ;
		private short AV62DvoNroTomo ;
		private short A23DvoNroTomo ;
		private short A548DvoQtdReno ;
		private short A546DvoIndSitu ;
		private short A25LocCod ;
		private short A33DvoCodUnid ;
		private short A1144DvoCodCate ;
		private short AV11AcoNro ;
		private short AV107SacNro ;
		private short A8SacNro ;
		private short A7AcoNro ;
		private short AV38DcpNro ;
		private short A109DcpNro ;
		private int AV103QtdTextos ;
		private int AV49DocNro ;
		private int AV21CedNroItem ;
		private int AV15AtdNro ;
		private int AV68EdiNro ;
		private int AV90LpuCod ;
		private int A241CedNroItem ;
		private int A5DocNro ;
		private int AV61DvoNroTomb ;
		private int AV63DvoNroVolu ;
		private int GX_INS1 ;
		private int A1107TidNroDocu ;
		private int GX_INS5 ;
		private int A9PerNro ;
		private int AV100PerNro ;
		private int A1319RpiNroSequ ;
		private int GX_INS6 ;
		private int A18ForCod ;
		private int AV72ForCod ;
		private int A21DoeNroAssi ;
		private int A22DvoNroVolu ;
		private int GX_INS45 ;
		private int A27DvoNroTomb ;
		private int GX_INS7 ;
		private int GX_INS101 ;
		private int AV30CurCod ;
		private int GX_INS48 ;
		private int A108CurCod ;
		private int GX_I ;
		private decimal AV64DvoValUnitario ;
		private decimal AV52DoeValor ;
		private decimal A953TidValDiaA ;
		private decimal A403DoeValor ;
		private decimal A1143DvoValUnit ;
		private string AV71EndPastaArquivos ;
		private string AV142ValEncoding ;
		private string AV99ParmIndTabTitulos ;
		private string AV98ParmIndTabExemplar ;
		private string Gx_time ;
		private string AV70EndArquivo ;
		private string AV128TemErro ;
		private string AV83IndApagaAutoridades ;
		private string AV143ValLinha ;
		/// <summary>
		/// Holds the pieces of the current line. It is replaced on each splitter call and read by
		/// fixed position in each pass.
		/// </summary>
		private string[] AV144VetTextos ;
		private string AV146Tipo ;
		private string AV129TidCod ;
		private string AV34DatChar10 ;
		private string A1TidCod ;
		private string AV147DicNroEtiqueta ;
		private string AV23CedValIndi ;
		private string AV150DisCodSubcampo ;
		private string AV10AcoDes ;
		private string AV152IndRecupera ;
		private string AV151DisTipEntidadeExterna ;
		private string AV153CodCampoAutoridade ;
		private string AV154AtdDscIdentificacao ;
		private string AV108ScdCodEntidade ;
		private string AV67EdiNomCompleto ;
		private string AV79IdiCod ;
		private string AV76FunNom ;
		private string AV155FunDesAbreviatura ;
		private string AV77FunTipRelacionamento ;
		private string AV91LpuNom ;
		/// <summary>
		/// A by-ref buffer for the operation code, reset to "UPD" or "INS" before each pmap call.
		/// </summary>
		private string GXt_char2 ;
		private string scmdbuf ;
		private string A417CedVal1Ind ;
		private string AV82IndAchou ;
		private string A248ScdTipEnti ;
		private string AV45DitNroVolume ;
		private string AV41DitAnoEdicao ;
		private string AV138TxtAux15 ;
		private string AV59DvoNroDocumentoFiscal ;
		private string AV156TxtAux30 ;
		private string AV136TpaCod ;
		private string AV60DvoNroPatrimonio ;
		private string AV134TidValConfigEtqLombada ;
		private string AV131TidDes ;
		private string AV84IndExisteAutoridade ;
		private string A942TidDes ;
		private string AV132TidIndModoPublicacao ;
		private string A944TidIndForm ;
		private string A946TidIndNroT ;
		private string A936TidCampo1L ;
		private string A939TidCodDici ;
		private string A952TidValConf ;
		private string A941TidCodNive ;
		private string A940TidCodMate ;
		private string A945TidIndModo ;
		private string A1100TidTipAcer ;
		private string A947TidIndRecu ;
		private string A1101TidInd1 ;
		private string A943TidIndAnot ;
		private string A1102TidInd2 ;
		private string A1196TidIndExig ;
		private string Gx_emsg ;
		private string AV81IdiDes ;
		private string AV80IdiCodMarc ;
		private string A190CaeNom ;
		private string AV19CaeNom ;
		private string A11DocNomAuto ;
		private string A15DocIndRote ;
		private string AV48DocIndExcluido ;
		private string A517DocTipClas ;
		private string A1249DocIndDivu ;
		private string AV85IndExisteItem ;
		private string A530DoeIndNovo ;
		private string A19TpaCod ;
		private string A528DoeDesMoti ;
		private string A527DoeDesMoed ;
		private string A529DoeDesObse ;
		private string A522DoeCodProp ;
		private string A521DoeCodCent ;
		private string A519DoeCampo1L ;
		private string A520DoeCodAssi ;
		private string A487DitNroVolu ;
		private string A483DitAnoEdic ;
		private string A485DitNroEdic ;
		private string AV43DitNroEdicao ;
		private string A486DitNroTomo ;
		private string AV44DitNroTomo ;
		private string A488DitTipFasc ;
		private string A489DitValExte ;
		private string AV46DitValExtensaoPeriodo ;
		private string A484DitCampo1L ;
		private string A543DvoDesMoti ;
		private string A1236DvoIndDivu ;
		private string A1237DvoIndApre ;
		private string A1233DvoNroDocu ;
		private string A32DvoNroPatr ;
		private string A34DvoTipSitu ;
		private string AV8AcoCampo1Livre ;
		private string AV9AcoCod ;
		private string AV105SacCampo1Livre ;
		private string AV106SacNom ;
		private string AV137TpaDes ;
		private string cmdBuffer ;
		private string A337AcoCod ;
		private string A192AcoDes ;
		private string A336AcoCampo1L ;
		private string AV31CurNom ;
		private string AV29CurCampo1Livre ;
		private string AV36DcpCampo1Livre ;
		private string AV37DcpNom ;
		private string AV35DceTipBibliografia ;
		private string A460DceTipBibl ;
		private DateTime AV33DataNula ;
		private DateTime AV47DocDatInse ;
		private DateTime AV56DvoDatEfetivoRecebimento ;
		private DateTime AV55DvoDatCadastramento ;
		private DateTime A10DocDatInse ;
		private DateTime A20DoeDatAqui ;
		private DateTime A523DoeDatBaix ;
		private DateTime A524DoeDatLimi ;
		private DateTime AV50DoeDatLimi ;
		private DateTime A526DoeDatVali ;
		private DateTime A105DitDatPubl ;
		private DateTime AV42DitDatPublicacao ;
		private DateTime A542DvoDatbaix ;
		private DateTime AV54DvoDatBaix ;
		private DateTime A28DvoDatEfet ;
		private DateTime A30DvoDatCada ;
		/// <summary>
		/// Checked after each subroutine call in executePrivate. A true value makes the run commit
		/// through cleanup and stop.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// The per-line accept flag. Each record loop sets it to true and then lets any failing
		/// check turn it to false, and later steps run only while it stays true.
		/// </summary>
		private bool AV149IndAceitarRegistro ;
		private bool n1100TidTipAcer ;
		private bool n1101TidInd1 ;
		private bool n1102TidInd2 ;
		private bool n1107TidNroDocu ;
		private bool n9PerNro ;
		private bool n1319RpiNroSequ ;
		private bool n18ForCod ;
		private bool n1143DvoValUnit ;
		private bool n32DvoNroPatr ;
		private bool n34DvoTipSitu ;
		private bool n33DvoCodUnid ;
		private bool n1144DvoCodCate ;
		private bool n8SacNro ;
		private bool n7AcoNro ;
		/// <summary>
		/// The current subfield content. SEPARAORDACLASSIFICACAO, TRATAIMPORTACAOIDIOMA and the
		/// clean-up call all read or change it in place, and it is cleared once an entity code
		/// replaces it.
		/// </summary>
		private string AV32CvdValConteudo ;
		private string AV58DvoDesVolume ;
		private string A544DvoDesVolu ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the numbered cursors bound in initialize. Each execute is paired with a close, so
		/// the same cursor can be reused on the next line or record.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Holds the single fetched row of cursor 1. Each loop turn copies index 0 into the
		/// A-prefixed fields.
		/// </summary>
		private short[] P01P43_A244CedNroRepC ;
		private short[] P01P43_A243CedNroSeqC ;
		private short[] P01P43_A242CedNroArti ;
		private int[] P01P43_A241CedNroItem ;
		private int[] P01P43_A5DocNro ;
		private string[] P01P43_A417CedVal1Ind ;
		private int[] P01P44_A5DocNro ;
		private int[] P01P44_A241CedNroItem ;
		private short[] P01P44_A242CedNroArti ;
		private short[] P01P44_A243CedNroSeqC ;
		private short[] P01P44_A244CedNroRepC ;
		private string[] P01P44_A248ScdTipEnti ;
		private short[] P01P44_A245ScdNroAgru ;
		private short[] P01P44_A246ScdNroSeqS ;
		private short[] P01P44_A247ScdNroRepS ;
		private string[] P01P46_A1TidCod ;
		private string[] P01P46_A942TidDes ;
		private string[] P01P48_A190CaeNom ;
		private short[] P01P48_A24CaeCod ;
		private short[] P01P410_A17DoeNroSequ ;
		private short[] P01P410_A16UndCod ;
		private int[] P01P410_A5DocNro ;
		private string[] P01P410_A530DoeIndNovo ;
		private int[] P01P412_A22DvoNroVolu ;
		private int[] P01P412_A5DocNro ;
		private string[] P01P412_A487DitNroVolu ;
		private short[] P01P414_A23DvoNroTomo ;
		private int[] P01P414_A22DvoNroVolu ;
		private short[] P01P414_A17DoeNroSequ ;
		private short[] P01P414_A16UndCod ;
		private int[] P01P414_A5DocNro ;
		private int[] P01P414_A27DvoNroTomb ;
		/// <summary>
		/// Reused for each LOCK TABLE command and dropped right after it runs.
		/// </summary>
		private GxCommand RGZ ;
		private short[] P01P422_A17DoeNroSequ ;
		private short[] P01P422_A16UndCod ;
		private int[] P01P422_A5DocNro ;
		private string[] P01P422_A527DoeDesMoed ;
		/// <summary>
		/// Used only to check that Acervo.txt exists. Reading goes through the context's
		/// FileIOInstance instead.
		/// </summary>
		private GxFile AV12Arquivo ;
	}

}
