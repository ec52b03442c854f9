/*
 * Imports a fixed-layout text export into the catalog database. Each line gives a table name in
 * characters 1 to 10, a field code in 11 to 16 and a value after that, and consecutive lines of
 * one table build one record. executePrivate reads the file, holds each record's values in fields,
 * and calls S111 to save the previous record whenever the table changes or a record's key line
 * comes again. S111 creates lookup entities through the trataimportacao procedures and stores each
 * source-to-new number pair in a shared collection, which S121 searches to translate references in
 * later records, so referenced tables must appear before the records that use them. Authority,
 * document and article fields are written line by line as they are read, while copies,
 * subscriptions and linked files are inserted by S131 to S191 when their record ends, and cleanup
 * commits the run.
 */
using System;
using GeneXus.Application;
using System.Threading;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;

namespace GeneXus.Programs
{
	/// <summary>
	/// A procedure whose whole state lives in instance fields, so one instance serves one import
	/// run. The AV fields hold values read from the file or passed as parameters, and the A fields
	/// stage the columns handed to the data store statements.
	/// </summary>
	public class pitp015 : GXProcedure
	{
		/// <summary>
		/// Standalone entry. It builds its own context and loads the data stores, and IsMain true
		/// makes cleanup close the connections at the end of the run.
		/// </summary>
		public pitp015( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry. It runs in the caller's context, and IsMain false makes cleanup leave the
		/// connections open for the caller.
		/// </summary>
		public pitp015( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Holds nothing to free, since cleanup does the closing work at the end of every run.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Copies the twelve parameters into fields, runs the import synchronously and copies the
		/// fields back. Of these fields the run changes only the encoding, which it trims, so the
		/// caller gets back the trimmed encoding and every other value as passed.
		/// </summary>
		public void execute( ref short aP0_UndCodPadr ,
							 ref string aP1_TidCodPadrao ,
							 ref string aP2_Config ,
							 ref string aP3_CfgDocto ,
							 ref string aP4_NomArquivoComPath ,
							 ref string aP5_ValEncoding ,
							 ref string aP6_IndForcarCriacaoExemplar ,
							 ref short aP7_LocCodParm ,
							 ref string aP8_TpaCodParm ,
							 ref short aP9_CaeCodParm ,
							 ref string aP10_TipAcaoTomboParaExemparAutomatico ,
							 ref string aP11_ParmIndMostrarArquivos )
		{
			this.AV269UndCodPadr = aP0_UndCodPadr;
			this.AV251TidCodPadrao = aP1_TidCodPadrao;
			this.AV47Config = aP2_Config;
			this.AV43CfgDocto = aP3_CfgDocto;
			this.AV196NomArquivoComPath = aP4_NomArquivoComPath;
			this.AV271ValEncoding = aP5_ValEncoding;
			this.AV168IndForcarCriacaoExemplar = aP6_IndForcarCriacaoExemplar;
			this.AV188LocCodParm = aP7_LocCodParm;
			this.AV265TpaCodParm = aP8_TpaCodParm;
			this.AV32CaeCodParm = aP9_CaeCodParm;
			this.AV259TipAcaoTomboParaExemparAutomatico = aP10_TipAcaoTomboParaExemparAutomatico;
			this.AV308ParmIndMostrarArquivos = aP11_ParmIndMostrarArquivos;
			// initialize must run before executePrivate. It builds the mapping and course
			// collections, the data store provider and today's date, all of which the import
			// relies on.
			initialize();
			executePrivate();
			aP0_UndCodPadr=this.AV269UndCodPadr;
			aP1_TidCodPadrao=this.AV251TidCodPadrao;
			aP2_Config=this.AV47Config;
			aP3_CfgDocto=this.AV43CfgDocto;
			aP4_NomArquivoComPath=this.AV196NomArquivoComPath;
			aP5_ValEncoding=this.AV271ValEncoding;
			aP6_IndForcarCriacaoExemplar=this.AV168IndForcarCriacaoExemplar;
			aP7_LocCodParm=this.AV188LocCodParm;
			aP8_TpaCodParm=this.AV265TpaCodParm;
			aP9_CaeCodParm=this.AV32CaeCodParm;
			aP10_TipAcaoTomboParaExemparAutomatico=this.AV259TipAcaoTomboParaExemparAutomatico;
			aP11_ParmIndMostrarArquivos=this.AV308ParmIndMostrarArquivos;
		}

		/// <summary>
		/// Function-style form. It takes the first eleven parameters, runs execute and returns the
		/// show-files flag as the result; the run passes that flag through unchanged.
		/// </summary>
		public string executeUdp( ref short aP0_UndCodPadr ,
								  ref string aP1_TidCodPadrao ,
								  ref string aP2_Config ,
								  ref string aP3_CfgDocto ,
								  ref string aP4_NomArquivoComPath ,
								  ref string aP5_ValEncoding ,
								  ref string aP6_IndForcarCriacaoExemplar ,
								  ref short aP7_LocCodParm ,
								  ref string aP8_TpaCodParm ,
								  ref short aP9_CaeCodParm ,
								  ref string aP10_TipAcaoTomboParaExemparAutomatico )
		{
			execute(ref aP0_UndCodPadr, ref aP1_TidCodPadrao, ref aP2_Config, ref aP3_CfgDocto, ref aP4_NomArquivoComPath, ref aP5_ValEncoding, ref aP6_IndForcarCriacaoExemplar, ref aP7_LocCodParm, ref aP8_TpaCodParm, ref aP9_CaeCodParm, ref aP10_TipAcaoTomboParaExemparAutomatico, ref aP11_ParmIndMostrarArquivos);
			return AV308ParmIndMostrarArquivos ;
		}

		/// <summary>
		/// Queues the import on a pool thread with a fresh instance and its own context, then
		/// returns at once without waiting for the import to finish.
		/// </summary>
		public void executeSubmit( ref short aP0_UndCodPadr ,
								   ref string aP1_TidCodPadrao ,
								   ref string aP2_Config ,
								   ref string aP3_CfgDocto ,
								   ref string aP4_NomArquivoComPath ,
								   ref string aP5_ValEncoding ,
								   ref string aP6_IndForcarCriacaoExemplar ,
								   ref short aP7_LocCodParm ,
								   ref string aP8_TpaCodParm ,
								   ref short aP9_CaeCodParm ,
								   ref string aP10_TipAcaoTomboParaExemparAutomatico ,
								   ref string aP11_ParmIndMostrarArquivos )
		{
			pitp015 objpitp015;
			objpitp015 = new pitp015();
			objpitp015.AV269UndCodPadr = aP0_UndCodPadr;
			objpitp015.AV251TidCodPadrao = aP1_TidCodPadrao;
			objpitp015.AV47Config = aP2_Config;
			objpitp015.AV43CfgDocto = aP3_CfgDocto;
			objpitp015.AV196NomArquivoComPath = aP4_NomArquivoComPath;
			objpitp015.AV271ValEncoding = aP5_ValEncoding;
			objpitp015.AV168IndForcarCriacaoExemplar = aP6_IndForcarCriacaoExemplar;
			objpitp015.AV188LocCodParm = aP7_LocCodParm;
			objpitp015.AV265TpaCodParm = aP8_TpaCodParm;
			objpitp015.AV32CaeCodParm = aP9_CaeCodParm;
			objpitp015.AV259TipAcaoTomboParaExemparAutomatico = aP10_TipAcaoTomboParaExemparAutomatico;
			objpitp015.AV308ParmIndMostrarArquivos = aP11_ParmIndMostrarArquivos;
			// Passes this context's setup to the new instance's context before initialize builds
			// that instance's data store provider.
			objpitp015.context.SetSubmitInitialConfig(context);
			objpitp015.initialize();
			// PropagateCulture carries the current culture to the pool thread, so date and number
			// handling there matches the caller's.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpitp015);
			// The values written back come from this instance's fields, not from the queued
			// instance, because the queued run has not finished when this method returns.
			aP0_UndCodPadr=this.AV269UndCodPadr;
			aP1_TidCodPadrao=this.AV251TidCodPadrao;
			aP2_Config=this.AV47Config;
			aP3_CfgDocto=this.AV43CfgDocto;
			aP4_NomArquivoComPath=this.AV196NomArquivoComPath;
			aP5_ValEncoding=this.AV271ValEncoding;
			aP6_IndForcarCriacaoExemplar=this.AV168IndForcarCriacaoExemplar;
			aP7_LocCodParm=this.AV188LocCodParm;
			aP8_TpaCodParm=this.AV265TpaCodParm;
			aP9_CaeCodParm=this.AV32CaeCodParm;
			aP10_TipAcaoTomboParaExemparAutomatico=this.AV259TipAcaoTomboParaExemparAutomatico;
			aP11_ParmIndMostrarArquivos=this.AV308ParmIndMostrarArquivos;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			// stateInfo is the instance built by executeSubmit, so the run uses that instance's
			// fields and context, not this one's.
			try
			{
				((pitp015)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Reads the file line by line and routes each line to the block for its table and field
		/// code. It saves finished records through S111, and a last S111 after the loop saves the
		/// record still open at end of file.
		/// </summary>
		void executePrivate( )
		{
			// The message list starts with the start time of the run.
			Gx_msg = "Início da importação. Horário: " + context.localUtil.Time();
			GX_msglist.addItem(Gx_msg);
			// A blank encoding opens the file with the default encoding. Otherwise the trimmed
			// name is passed on, and that trimmed value is also what execute hands back to the
			// caller.
			if ( StringUtil.Len( StringUtil.RTrim( AV271ValEncoding)) == 0 )
			{
				// Opens the file for reading with records of up to 5000 characters, an empty field
				// delimiter and a double quote as string delimiter. Each line is then read whole
				// with dfrgtxt.
				AV226Ret = context.FileIOInstance.dfropen( AV196NomArquivoComPath, 5000, "", "\"", "");
			}
			else
			{
				AV271ValEncoding = StringUtil.Trim( AV271ValEncoding);
				AV226Ret = context.FileIOInstance.dfropen( AV196NomArquivoComPath, 5000, "", "\"", AV271ValEncoding);
			}
			// Any nonzero code means the file did not open. The code is shown with up to four
			// digits, and cleanup ends the run before anything is written.
			if ( AV226Ret != 0 )
			{
				GX_msglist.addItem("Arquivo nao abriu. Código: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV226Ret), 4, 0)));
				cleanup();
				if (true) return;
			}
			// pcop031 fills the company data fields. Of these, only the company name is read
			// later, in S181.
			new pcop031(context ).execute( ref  AV347RazSocial, ref  AV346NomFanNorm, ref  AV345IndViolado, ref  AV350TipValid, ref  AV349DatUltUpgr) ;
			// The next repository number is kept one below its value, so the first increment in
			// the ARQ-VINCUL case of S111 yields exactly that number. For example, 41 from the
			// call is stored as 40, and the first new repository gets 41.
			GXt_int1 = AV335RddNroSequencia;
			new proximorepositoriodigital(context ).execute( out  GXt_int1) ;
			AV335RddNroSequencia = GXt_int1;
			AV335RddNroSequencia = (int)(AV335RddNroSequencia-1);
			// TemRegistro turns S once any record key line is seen and makes the final S111 run.
			// PrimVez keeps S111 from firing on the first line, when there is no previous table.
			// IndPrimeiroDocumento lets S181 note the first document number.
			AV275TemRegistro = "N";
			AV223PrimVez = "S";
			AV310IndPrimeiroDocumento = "S";
			// dfrnext returns 0 while another line is available, so the loop ends at end of file
			// or on a read error.
			while ( ( context.FileIOInstance.dfrnext() == 0 ) )
			{
				// Splits the fixed layout: characters 1 to 10 name the table, 11 to 16 the field
				// code (both upper-cased), and the rest is the trimmed value. For example, EDITORA
				// padded to ten characters, then NR-EDI, then 12 gives table EDITORA, field NR-EDI
				// and value 12.
				AV226Ret = (short)(context.FileIOInstance.dfrgtxt( out AV185Linha, 5000));
				AV243Tabela = StringUtil.Upper( StringUtil.Substring( AV185Linha, 1, 10));
				AV34Campo = StringUtil.Upper( StringUtil.Substring( AV185Linha, 11, 6));
				AV274Conteudo = StringUtil.Substring( AV185Linha, 17, 5000);
				AV274Conteudo = StringUtil.Trim( AV274Conteudo);
				// In listing mode each line is only shown. The table becomes *, which no block
				// matches and which never differs from the previous *, so S111 never runs,
				// TemRegistro stays N and nothing is imported, yet the closing messages still
				// follow.
				if ( StringUtil.StrCmp(AV308ParmIndMostrarArquivos, "S") == 0 )
				{
					GX_msglist.addItem(StringUtil.Trim( AV185Linha));
					AV243Tabela = "*";
				}
				// A change of table closes the previous record. S111 saves it from the values
				// still held for that table before this line's values replace any of them.
				if ( StringUtil.StrCmp(AV223PrimVez, "N") == 0 )
				{
					if ( StringUtil.StrCmp(AV276TabelaAnterior, AV243Tabela) != 0 )
					{
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) return;
					}
				}
				// Within one table, the record's key line starts the next record, so the previous
				// record is saved first. Each record must therefore begin with its key line,
				// because field lines placed before it overwrite the values of the record still
				// held. For example, NR-ACO 3, CD-ACO X, NM-ACO Y, then NR-ACO 4 saves area 3 with
				// X and Y when the second NR-ACO arrives.
				if ( StringUtil.StrCmp(AV243Tabela, "AREA-CONHE") == 0 )
				{
					if ( StringUtil.StrCmp(AV34Campo, "NR-ACO") == 0 )
					{
						if ( ( StringUtil.StrCmp(AV223PrimVez, "N") == 0 ) && ( StringUtil.StrCmp(AV276TabelaAnterior, AV243Tabela) == 0 ) )
						{
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
						}
						// NumberUtil.Val reads the value with a dot as decimal separator. The
						// number must fit in a short, because casting a larger decimal to short
						// throws.
						AV11AcoNro = (short)(NumberUtil.Val( AV274Conteudo, "."));
						AV275TemRegistro = "S";
					}
					// Code and description are cut to 10 and 50 characters, the values later
					// passed to trataimportacaoareadeconhecimento in S111.
					if ( StringUtil.StrCmp(AV34Campo, "CD-ACO") == 0 )
					{
						AV9AcoCod = StringUtil.Substring( AV274Conteudo, 1, 10);
					}
					if ( StringUtil.StrCmp(AV34Campo, "NM-ACO") == 0 )
					{
						AV10AcoDes = StringUtil.Substring( AV274Conteudo, 1, 50);
					}
				}
				// Subarea records start with the area line NR-ACO and then give NR-SAC and NM-SAC.
				// S111 stores each subarea pair with the source area in Nro3, so that a document's
				// NR-SAC can be translated together with its area.
				if ( StringUtil.StrCmp(AV243Tabela, "SUBAREA-CO") == 0 )
				{
					if ( StringUtil.StrCmp(AV34Campo, "NR-ACO") == 0 )
					{
						if ( ( StringUtil.StrCmp(AV223PrimVez, "N") == 0 ) && ( StringUtil.StrCmp(AV276TabelaAnterior, AV243Tabela) == 0 ) )
						{
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
						}
						AV11AcoNro = (short)(NumberUtil.Val( AV274Conteudo, "."));
						AV275TemRegistro = "S";
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-SAC") == 0 )
					{
						AV230SacNro = (short)(NumberUtil.Val( AV274Conteudo, "."));
					}
					if ( StringUtil.StrCmp(AV34Campo, "NM-SAC") == 0 )
					{
						AV229SacNom = StringUtil.Substring( AV274Conteudo, 1, 50);
					}
				}
				// The 10-character table slot is trimmed before it is compared with CURSOS, as it
				// is for ARTIGOS further on.
				if ( StringUtil.StrCmp(StringUtil.Trim( AV243Tabela), "CURSOS") == 0 )
				{
					if ( StringUtil.StrCmp(AV34Campo, "NR-CUR") == 0 )
					{
						if ( ( StringUtil.StrCmp(AV223PrimVez, "N") == 0 ) && ( StringUtil.StrCmp(AV276TabelaAnterior, AV243Tabela) == 0 ) )
						{
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
						}
						AV321CurCod = (int)(NumberUtil.Val( AV274Conteudo, "."));
						AV275TemRegistro = "S";
					}
					if ( StringUtil.StrCmp(AV34Campo, "NM-CUR") == 0 )
					{
						AV322CurNom = AV274Conteudo;
					}
				}
				// Discipline records start with the course number NR-CUR. S111 translates that
				// course to its new number before it creates the discipline, and keys the mapping
				// by the source course in Nro3.
				if ( StringUtil.StrCmp(AV243Tabela, "DISCIPLINA") == 0 )
				{
					if ( StringUtil.StrCmp(AV34Campo, "NR-CUR") == 0 )
					{
						if ( ( StringUtil.StrCmp(AV223PrimVez, "N") == 0 ) && ( StringUtil.StrCmp(AV276TabelaAnterior, AV243Tabela) == 0 ) )
						{
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
						}
						AV321CurCod = (int)(NumberUtil.Val( AV274Conteudo, "."));
						AV275TemRegistro = "S";
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-DIS") == 0 )
					{
						AV324DcpNro = (short)(NumberUtil.Val( AV274Conteudo, "."));
					}
					if ( StringUtil.StrCmp(AV34Campo, "NM-DIS") == 0 )
					{
						AV325DcpNom = AV274Conteudo;
					}
					if ( StringUtil.StrCmp(AV34Campo, "CD-DIS") == 0 )
					{
						AV326DcpCodAbreviado = AV274Conteudo;
					}
				}
				// Publisher records carry several address fields, but S111 passes only the full
				// name to trataimportacaoeditora and then clears all of them.
				if ( StringUtil.StrCmp(AV243Tabela, "EDITORA") == 0 )
				{
					if ( StringUtil.StrCmp(AV34Campo, "NR-EDI") == 0 )
					{
						if ( ( StringUtil.StrCmp(AV223PrimVez, "N") == 0 ) && ( StringUtil.StrCmp(AV276TabelaAnterior, AV243Tabela) == 0 ) )
						{
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
						}
						AV144EdiNro = (int)(NumberUtil.Val( AV274Conteudo, "."));
						AV275TemRegistro = "S";
					}
					if ( StringUtil.StrCmp(AV34Campo, "NM-ABR") == 0 )
					{
						AV138EdiNomAbre = StringUtil.Substring( AV274Conteudo, 1, 70);
					}
					if ( StringUtil.StrCmp(AV34Campo, "NM-COM") == 0 )
					{
						AV141EdiNomComp = StringUtil.Substring( AV274Conteudo, 1, 100);
					}
					if ( StringUtil.StrCmp(AV34Campo, "DS-END") == 0 )
					{
						AV136EdiDesEnde = StringUtil.Substring( AV274Conteudo, 1, 40);
					}
					if ( StringUtil.StrCmp(AV34Campo, "NM-BAI") == 0 )
					{
						AV139EdiNomBair = StringUtil.Substring( AV274Conteudo, 1, 15);
					}
					if ( StringUtil.StrCmp(AV34Campo, "NM-CID") == 0 )
					{
						AV140EdiNomCida = StringUtil.Substring( AV274Conteudo, 1, 35);
					}
					if ( StringUtil.StrCmp(AV34Campo, "CD-EST") == 0 )
					{
						AV134EdiCodUF = StringUtil.Substring( AV274Conteudo, 1, 2);
					}
					if ( StringUtil.StrCmp(AV34Campo, "E-MAIL") == 0 )
					{
						AV133EdiCodEmai = StringUtil.Substring( AV274Conteudo, 1, 50);
					}
				}
				// Authorship function records are keyed by NR-FUN. S111 passes the name,
				// abbreviation and relation type and maps the source code to the returned one,
				// which document subfields of type F then use.
				if ( StringUtil.StrCmp(AV243Tabela, "FUNCOES-AU") == 0 )
				{
					if ( StringUtil.StrCmp(AV34Campo, "NR-FUN") == 0 )
					{
						if ( ( StringUtil.StrCmp(AV223PrimVez, "N") == 0 ) && ( StringUtil.StrCmp(AV276TabelaAnterior, AV243Tabela) == 0 ) )
						{
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
						}
						AV153FunCod = (short)(NumberUtil.Val( AV274Conteudo, "."));
						AV275TemRegistro = "S";
					}
					if ( StringUtil.StrCmp(AV34Campo, "NM-FUN") == 0 )
					{
						AV155FunNom = StringUtil.Substring( AV274Conteudo, 1, 30);
					}
					if ( StringUtil.StrCmp(AV34Campo, "CD-FUN") == 0 )
					{
						AV154FunDesAbre = StringUtil.Substring( AV274Conteudo, 1, 12);
					}
					if ( StringUtil.StrCmp(AV34Campo, "TR-FUN") == 0 )
					{
						AV156FunTipRela = StringUtil.Substring( AV274Conteudo, 1, 1);
					}
				}
				if ( StringUtil.StrCmp(AV243Tabela, "IDIOMA") == 0 )
				{
					if ( StringUtil.StrCmp(AV34Campo, "CD-IDI") == 0 )
					{
						if ( ( StringUtil.StrCmp(AV223PrimVez, "N") == 0 ) && ( StringUtil.StrCmp(AV276TabelaAnterior, AV243Tabela) == 0 ) )
						{
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
						}
						AV160IdiCod = StringUtil.Substring( AV274Conteudo, 1, 3);
						AV275TemRegistro = "S";
					}
					if ( StringUtil.StrCmp(AV34Campo, "DS-IDI") == 0 )
					{
						AV162IdiDes = StringUtil.Substring( AV274Conteudo, 1, 30);
					}
					if ( StringUtil.StrCmp(AV34Campo, "CD-MAR") == 0 )
					{
						AV161IdiCodMarc = StringUtil.Substring( AV274Conteudo, 1, 3);
					}
				}
				// Place-of-publication records are keyed by NR-LPB. Only the name goes to S111,
				// and document subfields of type L are translated through the resulting mapping.
				if ( StringUtil.StrCmp(AV243Tabela, "LOCAL-PUBL") == 0 )
				{
					if ( StringUtil.StrCmp(AV34Campo, "NR-LPB") == 0 )
					{
						if ( ( StringUtil.StrCmp(AV223PrimVez, "N") == 0 ) && ( StringUtil.StrCmp(AV276TabelaAnterior, AV243Tabela) == 0 ) )
						{
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
						}
						AV191LpuCod = (int)(NumberUtil.Val( AV274Conteudo, "."));
						AV275TemRegistro = "S";
					}
					if ( StringUtil.StrCmp(AV34Campo, "NM-LPB") == 0 )
					{
						AV194LpuNom = StringUtil.Substring( AV274Conteudo, 1, 30);
					}
				}
				// Document type records are keyed by CD-TID and saved without a mapping, so
				// documents refer to a type by the same code. These lines share AV247TidCod with
				// the DOCUMENTOS block.
				if ( StringUtil.StrCmp(AV243Tabela, "TIPO-DOCTO") == 0 )
				{
					if ( StringUtil.StrCmp(AV34Campo, "CD-TID") == 0 )
					{
						if ( ( StringUtil.StrCmp(AV223PrimVez, "N") == 0 ) && ( StringUtil.StrCmp(AV276TabelaAnterior, AV243Tabela) == 0 ) )
						{
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
						}
						AV247TidCod = StringUtil.Substring( AV274Conteudo, 1, 3);
						AV275TemRegistro = "S";
					}
					if ( StringUtil.StrCmp(AV34Campo, "DS-TID") == 0 )
					{
						AV252TidDes = StringUtil.Substring( AV274Conteudo, 1, 50);
					}
					if ( StringUtil.StrCmp(AV34Campo, "TP-TID") == 0 )
					{
						AV254TidIndModoPublicacao = StringUtil.Substring( AV274Conteudo, 1, 1);
					}
					if ( StringUtil.StrCmp(AV34Campo, "IN-TOM") == 0 )
					{
						AV255TidIndNroT = StringUtil.Substring( AV274Conteudo, 1, 1);
					}
				}
				// These two tables are only reported, once for each of their lines, and their
				// values are not read.
				if ( StringUtil.StrCmp(AV243Tabela, "UNIDADE-DP") == 0 )
				{
					GX_msglist.addItem("UNIDADE-DP está pendente");
				}
				if ( StringUtil.StrCmp(AV243Tabela, "BIBLIOTECA") == 0 )
				{
					GX_msglist.addItem("BIBLIOTECA está pendente");
				}
				// Each authority starts with NR-AUT. Its first subfield line identifies it: the
				// import procedure receives the tag, up to 200 characters of the value, the
				// subfield and the indicators, and returns the new number and whether the
				// authority already existed. The source-to-new pair is then mapped, and later
				// subfields are written only for an authority that did not exist.
				if ( StringUtil.StrCmp(AV243Tabela, "AUTORIDADE") == 0 )
				{
					if ( StringUtil.StrCmp(AV34Campo, "NR-AUT") == 0 )
					{
						if ( ( StringUtil.StrCmp(AV223PrimVez, "N") == 0 ) && ( StringUtil.StrCmp(AV276TabelaAnterior, AV243Tabela) == 0 ) )
						{
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
						}
						AV16AtdNro = (int)(NumberUtil.Val( AV274Conteudo, "."));
						AV275TemRegistro = "S";
						// IndNovaAutoridade marks the next subfield line as this authority's
						// first. IndNovoCampo is cleared so that no field occurrence is opened
						// before it.
						AV304IndNovaAutoridade = "S";
						AV305IndNovoCampo = "N";
					}
					// A CP- line announces a field. CP-008 carries fixed-length data kept up to 40
					// characters, while any other tag carries two indicator characters and flags
					// that the next subfield opens a new occurrence. For example, value 10 on
					// CP-100 gives indicator 1 and indicator 0.
					if ( StringUtil.StrCmp(StringUtil.Substring( AV34Campo, 1, 3), "CP-") == 0 )
					{
						AV289NroCampo = StringUtil.Substring( AV34Campo, 4, 3);
						if ( StringUtil.StrCmp(AV289NroCampo, "008") == 0 )
						{
							AV288AtdValCampo008 = StringUtil.Substring( AV274Conteudo, 1, 40);
						}
						else
						{
							AV302ValIndicador1 = StringUtil.Substring( AV274Conteudo, 1, 1);
							AV292ValIndicador2 = StringUtil.Substring( AV274Conteudo, 2, 1);
							AV305IndNovoCampo = "S";
						}
					}
					// A subfield line has C followed by a nonzero first tag digit: characters 2 to
					// 4 give the tag, 5 the subfield in lower case and 6 the entity type. For
					// example, C100aT gives tag 100, subfield a and type T, while tags starting
					// with 0 are not taken here.
					if ( ( StringUtil.StrCmp(StringUtil.Substring( AV34Campo, 1, 1), "C") == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV34Campo, 2, 1), "0") > 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV34Campo, 2, 1), "9") <= 0 ) )
					{
						AV14AtdCodCampo = StringUtil.Substring( AV34Campo, 2, 3);
						AV294CodSubcampo = StringUtil.Lower( StringUtil.Substring( AV34Campo, 5, 1));
						AV306TipEntidade = StringUtil.Upper( StringUtil.Substring( AV34Campo, 6, 1));
						AV291ValIndicadores = AV302ValIndicador1 + AV292ValIndicador2;
						// The first subfield sets the field repetition to 1 and clears
						// IndNovoCampo. The first field's indicators therefore go to the
						// identification call instead of pmap048.
						if ( StringUtil.StrCmp(AV304IndNovaAutoridade, "S") == 0 )
						{
							AV304IndNovaAutoridade = "N";
							AV305IndNovoCampo = "N";
							AV35CatNroRepCampo = 1;
							AV15AtdDesIdentificacao = StringUtil.Substring( AV274Conteudo, 1, 200);
							new trataimportacaoautoridadeintercambiomultiacervo(context ).execute(  AV14AtdCodCampo,  AV15AtdDesIdentificacao,  AV294CodSubcampo,  AV291ValIndicadores, out  AV293AtdNroNovo, out  AV166IndExisteAutoridade) ;
							AV278SdtItemRelacionamentoEntidadesImportadas = new SdtSdtTrabalhaComEntidadesNumericos(context);
							AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Livre = "AUTORIDADE";
							AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro1 = AV16AtdNro;
							AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro2 = AV293AtdNroNovo;
							AV279SdtRolRelacionamentoEntidadesImportadas.Add(AV278SdtItemRelacionamentoEntidadesImportadas, 0);
						}
						else
						{
							// An authority that already existed is left as it was, and its further
							// subfield lines are skipped.
							if ( StringUtil.StrCmp(AV166IndExisteAutoridade, "N") == 0 )
							{
								// pmap092 turns the tag and subfield into their sequence numbers
								// in the authority dictionary.
								new pmap092(context ).execute(  "AUT",  AV14AtdCodCampo,  AV294CodSubcampo, out  AV52DicNroSequencia, out  AV57DisNroSequenciaSubcampo) ;
								// A field announced by CP- gets its next repetition number, and
								// pmap048 in UPD mode stores its indicators on that repetition.
								// Each subfield then goes in with the next subfield repetition
								// through pmap049 in INS mode.
								if ( StringUtil.StrCmp(AV305IndNovoCampo, "S") == 0 )
								{
									AV305IndNovoCampo = "N";
									new retornaproximarepeticaocampoautoridade(context ).execute(  AV293AtdNroNovo,  AV52DicNroSequencia, out  AV35CatNroRepCampo) ;
									GXt_char3 = "UPD";
									new pmap048(context ).execute( ref  GXt_char3, ref  AV293AtdNroNovo, ref  AV52DicNroSequencia, ref  AV35CatNroRepCampo, ref  AV291ValIndicadores) ;
								}
								if ( StringUtil.StrCmp(AV306TipEntidade, "A") == 0 )
								{
								}
								new retornaproximarepeticaosubcampoautoridade(context ).execute(  AV293AtdNroNovo,  AV52DicNroSequencia,  AV35CatNroRepCampo,  AV57DisNroSequenciaSubcampo, out  AV232SatNroRepSubcampo) ;
								GXt_char3 = "INS";
								new pmap049(context ).execute( ref  GXt_char3, ref  AV293AtdNroNovo, ref  AV52DicNroSequencia, ref  AV35CatNroRepCampo, ref  AV57DisNroSequenciaSubcampo, ref  AV232SatNroRepSubcampo, ref  AV274Conteudo) ;
							}
						}
					}
				}
				// A document record starts with NR-DOC, which clears the type, insertion date and
				// divulgation flag of the previous document. S181 writes the document row on the
				// first CP- line other than 008, so CD-TID, DT-INS, IN-DID, NR-ACO, NR-SAC and
				// CP-008 must come before that line, and a document without such a line is never
				// written. S111 has no DOCUMENTOS case.
				if ( StringUtil.StrCmp(AV243Tabela, "DOCUMENTOS") == 0 )
				{
					if ( StringUtil.StrCmp(AV34Campo, "NR-DOC") == 0 )
					{
						if ( ( StringUtil.StrCmp(AV223PrimVez, "N") == 0 ) && ( StringUtil.StrCmp(AV276TabelaAnterior, AV243Tabela) == 0 ) )
						{
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
						}
						AV95DocNroOrig = (int)(NumberUtil.Val( AV274Conteudo, "."));
						AV275TemRegistro = "S";
						// IndNovaAutoridade is reused here to mean that the document row has not
						// been written yet.
						AV304IndNovaAutoridade = "S";
						AV247TidCod = "";
						AV72DocDatInse = DateTime.MinValue;
						AV339DocIndDivulgar = "";
					}
					if ( StringUtil.StrCmp(AV34Campo, "CD-TID") == 0 )
					{
						AV247TidCod = StringUtil.Substring( AV274Conteudo, 1, 3);
					}
					// pgsp069 converts the first 10 characters of the value to a date, and the
					// same conversion is used for every date field in this procedure.
					if ( StringUtil.StrCmp(AV34Campo, "DT-INS") == 0 )
					{
						AV50DatChar10 = StringUtil.Substring( AV274Conteudo, 1, 10);
						GXt_date4 = AV72DocDatInse;
						new pgsp069(context ).execute(  AV50DatChar10, out  GXt_date4) ;
						AV72DocDatInse = GXt_date4;
					}
					if ( StringUtil.StrCmp(AV34Campo, "IN-DID") == 0 )
					{
						AV339DocIndDivulgar = StringUtil.Substring( AV274Conteudo, 1, 1);
					}
					// The area number is translated through the AREA-CONHE mapping, and an area
					// without a mapping keeps its source number. For example, area 3 imported as
					// 17 stores 17, while an unmapped 5 stays 5. The source area is also kept for
					// the subarea lookup.
					if ( StringUtil.StrCmp(AV34Campo, "NR-ACO") == 0 )
					{
						AV12AcoNroAux = (short)(NumberUtil.Val( AV274Conteudo, "."));
						AV280TabelaDoRelacionamento = "AREA-CONHE";
						AV281NumeroEnviado = AV12AcoNroAux;
						AV309NumeroSecundario = 0;
						/* Execute user subroutine: S121 */
						S121 ();
						if (returnInSub) return;
						AV11AcoNro = (short)(AV283NumeroConvertido);
					}
					// A subarea is translated by its source number together with the source area
					// read on the NR-ACO line, which matches the Nro3 that S111 stores for
					// subareas. NR-ACO must therefore come before NR-SAC.
					if ( StringUtil.StrCmp(AV34Campo, "NR-SAC") == 0 )
					{
						AV231SacNroAux = (short)(NumberUtil.Val( AV274Conteudo, "."));
						AV280TabelaDoRelacionamento = "SUBAREA-CO";
						AV281NumeroEnviado = AV231SacNroAux;
						AV309NumeroSecundario = AV12AcoNroAux;
						/* Execute user subroutine: S121 */
						S121 ();
						if (returnInSub) return;
						AV230SacNro = (short)(AV283NumeroConvertido);
					}
					if ( StringUtil.StrCmp(StringUtil.Substring( AV34Campo, 1, 3), "CP-") == 0 )
					{
						AV289NroCampo = StringUtil.Substring( AV34Campo, 4, 3);
						if ( StringUtil.StrCmp(AV289NroCampo, "008") == 0 )
						{
							AV288AtdValCampo008 = StringUtil.Substring( AV274Conteudo, 1, 40);
						}
						else
						{
							// The first field after the header writes the document row through
							// S181 and then fetches the dictionary codes for its document type. If
							// the insert fails, S181 has already run cleanup and the run stops.
							if ( StringUtil.StrCmp(AV304IndNovaAutoridade, "S") == 0 )
							{
								AV304IndNovaAutoridade = "N";
								/* Execute user subroutine: S181 */
								S181 ();
								if (returnInSub) return;
								new retornacodigodicionariomarcdotipodocumento(context ).execute(  AV247TidCod, out  AV312TidCodDicionarioMarc, out  AV311TidCodArtigosDicionarioMarc) ;
							}
							AV302ValIndicador1 = StringUtil.Substring( AV274Conteudo, 1, 1);
							AV292ValIndicador2 = StringUtil.Substring( AV274Conteudo, 2, 1);
							AV305IndNovoCampo = "S";
						}
					}
					// Here only tags whose first two digits lie between 01 and 90 as text are
					// taken, so tags 001 to 009 and 910 upward are not written as subfields. For
					// example, C245aT gives tag 245, subfield a and type T.
					if ( ( StringUtil.StrCmp(StringUtil.Substring( AV34Campo, 1, 1), "C") == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV34Campo, 2, 2), "00") > 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV34Campo, 2, 2), "90") <= 0 ) )
					{
						AV14AtdCodCampo = StringUtil.Substring( AV34Campo, 2, 3);
						AV294CodSubcampo = StringUtil.Lower( StringUtil.Substring( AV34Campo, 5, 1));
						AV306TipEntidade = StringUtil.Upper( StringUtil.Substring( AV34Campo, 6, 1));
						AV291ValIndicadores = AV302ValIndicador1 + AV292ValIndicador2;
						// Fields are written under the general dictionary for the current
						// document, item and article numbers.
						new pmap092(context ).execute(  "GER",  AV14AtdCodCampo,  AV294CodSubcampo, out  AV52DicNroSequencia, out  AV57DisNroSequenciaSubcampo) ;
						if ( StringUtil.StrCmp(AV305IndNovoCampo, "S") == 0 )
						{
							AV305IndNovoCampo = "N";
							new retornaproximarepeticaocampodocumento(context ).execute(  AV93DocNro,  AV39CedNroItem,  AV38CedNroArtigo,  AV52DicNroSequencia, out  AV35CatNroRepCampo) ;
							GXt_char3 = "INS";
							new pmap003(context ).execute( ref  GXt_char3, ref  AV93DocNro, ref  AV39CedNroItem, ref  AV38CedNroArtigo, ref  AV52DicNroSequencia, ref  AV35CatNroRepCampo, ref  AV291ValIndicadores) ;
						}
						// pmap064 returns the recovery flag and the external entity type of this
						// subfield, and that type is passed with the value to pmap001.
						new pmap064(context ).execute(  "GER",  AV52DicNroSequencia,  AV57DisNroSequenciaSubcampo, out  AV55DisIndRecuperar, out  AV59DisTipEntidadeExterna) ;
						AV309NumeroSecundario = 0;
						if ( StringUtil.StrCmp(AV306TipEntidade, "T") == 0 )
						{
							AV236ScdCodEntidade = "";
							AV49CvdValConteudo = AV274Conteudo;
						}
						else if ( StringUtil.StrCmp(AV306TipEntidade, "A") == 0 )
						{
							AV280TabelaDoRelacionamento = "AUTORIDADE";
							AV281NumeroEnviado = (int)(NumberUtil.Val( AV274Conteudo, "."));
							/* Execute user subroutine: S121 */
							S121 ();
							if (returnInSub) return;
							AV236ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV283NumeroConvertido), 9, 0));
							AV49CvdValConteudo = "";
						}
						else if ( StringUtil.StrCmp(AV306TipEntidade, "F") == 0 )
						{
							AV280TabelaDoRelacionamento = "FUNCOES-AU";
							AV281NumeroEnviado = (int)(NumberUtil.Val( AV274Conteudo, "."));
							/* Execute user subroutine: S121 */
							S121 ();
							if (returnInSub) return;
							AV236ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV283NumeroConvertido), 9, 0));
							AV49CvdValConteudo = "";
						}
						else if ( StringUtil.StrCmp(AV306TipEntidade, "I") == 0 )
						{
							AV236ScdCodEntidade = StringUtil.Substring( AV274Conteudo, 1, 3);
							AV49CvdValConteudo = "";
						}
						else if ( StringUtil.StrCmp(AV306TipEntidade, "E") == 0 )
						{
							AV280TabelaDoRelacionamento = "EDITORA";
							AV281NumeroEnviado = (int)(NumberUtil.Val( AV274Conteudo, "."));
							/* Execute user subroutine: S121 */
							S121 ();
							if (returnInSub) return;
							AV236ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV283NumeroConvertido), 9, 0));
							AV49CvdValConteudo = "";
						}
						else if ( StringUtil.StrCmp(AV306TipEntidade, "L") == 0 )
						{
							AV280TabelaDoRelacionamento = "LOCAL-PUBL";
							AV281NumeroEnviado = (int)(NumberUtil.Val( AV274Conteudo, "."));
							/* Execute user subroutine: S121 */
							S121 ();
							if (returnInSub) return;
							AV236ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV283NumeroConvertido), 9, 0));
							AV49CvdValConteudo = "";
						}
						// The subfield group is 1 in every case. The next subfield repetition
						// within that group is fetched before pmap001 inserts the subfield.
						AV237ScdNroAgru = 1;
						new retornaproximarepeticaosubcampodocumento(context ).execute(  AV93DocNro,  AV39CedNroItem,  AV38CedNroArtigo,  AV52DicNroSequencia,  AV35CatNroRepCampo,  AV237ScdNroAgru,  AV57DisNroSequenciaSubcampo, out  AV238ScdNroRepS) ;
						GXt_char3 = "INS";
						new pmap001(context ).execute( ref  GXt_char3, ref  AV93DocNro, ref  AV39CedNroItem, ref  AV38CedNroArtigo, ref  AV52DicNroSequencia, ref  AV35CatNroRepCampo, ref  AV237ScdNroAgru, ref  AV57DisNroSequenciaSubcampo, ref  AV238ScdNroRepS, ref  AV49CvdValConteudo, ref  AV236ScdCodEntidade, ref  AV59DisTipEntidadeExterna) ;
					}
				}
				// A subscription record starts with NR-DOC, and S111 turns it into a copy row
				// through S161. NR-CUR and NR-DIS must come before TP-BIB, because each TP-BIB
				// line appends the current course entry to the list.
				if ( StringUtil.StrCmp(AV243Tabela, "ASSINATURA") == 0 )
				{
					if ( StringUtil.StrCmp(AV34Campo, "NR-DOC") == 0 )
					{
						if ( ( StringUtil.StrCmp(AV223PrimVez, "N") == 0 ) && ( StringUtil.StrCmp(AV276TabelaAnterior, AV243Tabela) == 0 ) )
						{
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
						}
						AV95DocNroOrig = (int)(NumberUtil.Val( AV274Conteudo, "."));
						AV275TemRegistro = "S";
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-UND") == 0 )
					{
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-EXE") == 0 )
					{
						AV111DoeNroSequ = (short)(NumberUtil.Val( AV274Conteudo, "."));
					}
					if ( StringUtil.StrCmp(AV34Campo, "DT-INI") == 0 )
					{
						AV50DatChar10 = StringUtil.Substring( AV274Conteudo, 1, 10);
						GXt_date4 = AV104DoeDatAqui;
						new pgsp069(context ).execute(  AV50DatChar10, out  GXt_date4) ;
						AV104DoeDatAqui = GXt_date4;
					}
					if ( StringUtil.StrCmp(AV34Campo, "DT-FIM") == 0 )
					{
						AV50DatChar10 = StringUtil.Substring( AV274Conteudo, 1, 10);
						GXt_date4 = AV105DoeDatBaix;
						new pgsp069(context ).execute(  AV50DatChar10, out  GXt_date4) ;
						AV105DoeDatBaix = GXt_date4;
					}
					if ( StringUtil.StrCmp(AV34Campo, "DS-SIT") == 0 )
					{
						AV109DoeDesMoti = AV274Conteudo;
					}
					if ( StringUtil.StrCmp(AV34Campo, "CD-ASS") == 0 )
					{
						AV329DoeCodAssinante = AV274Conteudo;
					}
					if ( StringUtil.StrCmp(AV34Campo, "DS-TPA") == 0 )
					{
						AV266TpaDsc = AV274Conteudo;
					}
					// NR-CUR starts a new list entry holding the source course. NR-DIS adds the
					// source discipline, TP-BIB adds the bibliography type and appends the entry,
					// and S131 or S161 translate both numbers later.
					if ( StringUtil.StrCmp(AV34Campo, "NR-CUR") == 0 )
					{
						AV321CurCod = (int)(NumberUtil.Val( AV274Conteudo, "."));
						AV330SdtItemCursosDisciplinas = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
						AV330SdtItemCursosDisciplinas.gxTpr_Numero1 = (long)(AV321CurCod);
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-DIS") == 0 )
					{
						AV324DcpNro = (short)(NumberUtil.Val( AV274Conteudo, "."));
						AV330SdtItemCursosDisciplinas.gxTpr_Numero2 = (long)(AV324DcpNro);
					}
					if ( StringUtil.StrCmp(AV34Campo, "TP-BIB") == 0 )
					{
						AV328DceTipBibliografia = AV274Conteudo;
						AV330SdtItemCursosDisciplinas.gxTpr_Conteudo = AV328DceTipBibliografia;
						AV331SdtRolCursosDisciplinas.Add(AV330SdtItemCursosDisciplinas, 0);
					}
				}
				// A copy record starts with NR-DOC. Its fields are held until S111, which
				// translates the document and inserts the copy, its issue and its item.
				if ( StringUtil.StrCmp(AV243Tabela, "EXEMPLARES") == 0 )
				{
					if ( StringUtil.StrCmp(AV34Campo, "NR-DOC") == 0 )
					{
						if ( ( StringUtil.StrCmp(AV223PrimVez, "N") == 0 ) && ( StringUtil.StrCmp(AV276TabelaAnterior, AV243Tabela) == 0 ) )
						{
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
						}
						AV95DocNroOrig = (int)(NumberUtil.Val( AV274Conteudo, "."));
						AV275TemRegistro = "S";
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-UND") == 0 )
					{
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-EXE") == 0 )
					{
						AV111DoeNroSequ = (short)(NumberUtil.Val( AV274Conteudo, "."));
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-VOL") == 0 )
					{
						AV65DitNroVolume = StringUtil.Substring( AV274Conteudo, 1, 5);
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-TMO") == 0 )
					{
						AV64DitNroTomo = StringUtil.Substring( AV274Conteudo, 1, 3);
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-ANO") == 0 )
					{
						AV60DitAnoEdicao = StringUtil.Substring( AV274Conteudo, 1, 5);
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-EDI") == 0 )
					{
						AV63DitNroEdicao = StringUtil.Substring( AV274Conteudo, 1, 12);
					}
					if ( StringUtil.StrCmp(AV34Campo, "TP-FAS") == 0 )
					{
						AV66DitTipFasciculo = StringUtil.Substring( AV274Conteudo, 1, 1);
					}
					if ( StringUtil.StrCmp(AV34Campo, "DS-EXT") == 0 )
					{
						AV67DitValExtensaoPeriodo = StringUtil.Substring( AV274Conteudo, 1, 20);
					}
					// The accession number depends on Config. ZERATOMBOS stores 0, MANTTOMBOS
					// keeps the number from the file, and PROXTOMBOS takes the next number for the
					// default unit from garnorex106. Any other value leaves the 0 that S111 set after
					// the previous copy.
					if ( StringUtil.StrCmp(AV34Campo, "NR-TBO") == 0 )
					{
						if ( StringUtil.StrCmp(AV47Config, "ZERATOMBOS") == 0 )
						{
							AV129DvoNroTomb = 0;
						}
						else if ( StringUtil.StrCmp(AV47Config, "MANTTOMBOS") == 0 )
						{
							AV129DvoNroTomb = (int)(NumberUtil.Val( AV274Conteudo, "."));
						}
						else if ( StringUtil.StrCmp(AV47Config, "PROXTOMBOS") == 0 )
						{
							// The number is drawn only when an NR-TBO line is read, so a copy
							// record without that line keeps 0.
							new garnorex106(context ).execute(  AV269UndCodPadr, out  AV129DvoNroTomb,  "N") ;
						}
					}
					if ( StringUtil.StrCmp(AV34Campo, "DT-AQU") == 0 )
					{
						AV50DatChar10 = StringUtil.Substring( AV274Conteudo, 1, 10);
						GXt_date4 = AV126DvoDatEfetivoRecebimento;
						new pgsp069(context ).execute(  AV50DatChar10, out  GXt_date4) ;
						AV126DvoDatEfetivoRecebimento = GXt_date4;
					}
					if ( StringUtil.StrCmp(AV34Campo, "DT-CAD") == 0 )
					{
						AV50DatChar10 = StringUtil.Substring( AV274Conteudo, 1, 10);
						GXt_date4 = AV125DvoDatCadastramento;
						new pgsp069(context ).execute(  AV50DatChar10, out  GXt_date4) ;
						AV125DvoDatCadastramento = GXt_date4;
					}
					if ( StringUtil.StrCmp(AV34Campo, "DT-PUB") == 0 )
					{
						AV50DatChar10 = StringUtil.Substring( AV274Conteudo, 1, 10);
						GXt_date4 = AV62DitDatPublicacao;
						new pgsp069(context ).execute(  AV50DatChar10, out  GXt_date4) ;
						AV62DitDatPublicacao = GXt_date4;
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-PAT") == 0 )
					{
						AV313DvoNroPatrimonio = StringUtil.Substring( AV274Conteudo, 1, 12);
					}
					if ( StringUtil.StrCmp(AV34Campo, "CD-PRO") == 0 )
					{
						AV103DoeCodProp = StringUtil.Substring( AV274Conteudo, 1, 3);
					}
					if ( StringUtil.StrCmp(AV34Campo, "NM-FOR") == 0 )
					{
						AV152ForNomComp = StringUtil.Substring( AV274Conteudo, 1, 60);
					}
					if ( StringUtil.StrCmp(AV34Campo, "DS-TPA") == 0 )
					{
						AV266TpaDsc = StringUtil.Substring( AV274Conteudo, 1, 25);
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-LOC") == 0 )
					{
						AV187LocCod = (short)(NumberUtil.Val( AV274Conteudo, "."));
					}
					if ( StringUtil.StrCmp(AV34Campo, "DS-CTE") == 0 )
					{
						AV33CaeNom = StringUtil.Substring( AV274Conteudo, 1, 30);
					}
					if ( StringUtil.StrCmp(AV34Campo, "DS-SIT") == 0 )
					{
						AV315SteDscSituacao = StringUtil.Substring( AV274Conteudo, 1, 25);
					}
					// The acquisition value may use a comma as decimal separator, which is turned
					// into a dot before parsing. For example, 12,50 becomes 12.50.
					if ( StringUtil.StrCmp(AV34Campo, "VL-AQU") == 0 )
					{
						AV114DoeValor = NumberUtil.Val( StringUtil.StringReplace( AV274Conteudo, ",", "."), ".");
					}
					if ( StringUtil.StrCmp(AV34Campo, "DT-BXA") == 0 )
					{
						AV50DatChar10 = StringUtil.Substring( AV274Conteudo, 1, 10);
						GXt_date4 = AV124DvoDatBaix;
						new pgsp069(context ).execute(  AV50DatChar10, out  GXt_date4) ;
						AV124DvoDatBaix = GXt_date4;
					}
					if ( StringUtil.StrCmp(AV34Campo, "DS-BXA") == 0 )
					{
						AV127DvoDesMoti = StringUtil.Substring( AV274Conteudo, 1, 25);
					}
					if ( StringUtil.StrCmp(AV34Campo, "IN-DIE") == 0 )
					{
						AV340DvoIndDivulgar = StringUtil.Substring( AV274Conteudo, 1, 1);
					}
					if ( StringUtil.StrCmp(AV34Campo, "VL-VOL") == 0 )
					{
						// The unit value is parsed with a dot only. Unlike VL-AQU, a comma here is
						// not converted.
						AV342DvoValUnitario = NumberUtil.Val( StringUtil.Trim( AV274Conteudo), ".");
					}
					if ( StringUtil.StrCmp(AV34Campo, "IN-APR") == 0 )
					{
						AV343DvoIndApresentarNotas = StringUtil.Substring( AV274Conteudo, 1, 1);
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-ANP") == 0 )
					{
						AV344DvoAnoPublicacao = (short)(NumberUtil.Val( AV274Conteudo, "."));
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-CUR") == 0 )
					{
						AV321CurCod = (int)(NumberUtil.Val( AV274Conteudo, "."));
						AV330SdtItemCursosDisciplinas = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
						AV330SdtItemCursosDisciplinas.gxTpr_Numero1 = (long)(AV321CurCod);
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-DIS") == 0 )
					{
						AV324DcpNro = (short)(NumberUtil.Val( AV274Conteudo, "."));
						AV330SdtItemCursosDisciplinas.gxTpr_Numero2 = (long)(AV324DcpNro);
					}
					if ( StringUtil.StrCmp(AV34Campo, "TP-BIB") == 0 )
					{
						AV328DceTipBibliografia = AV274Conteudo;
						AV330SdtItemCursosDisciplinas.gxTpr_Conteudo = AV328DceTipBibliografia;
						AV331SdtRolCursosDisciplinas.Add(AV330SdtItemCursosDisciplinas, 0);
					}
				}
				// An article record gives the document number and issue fields, then NR-ART. It
				// has no S111 case, does not set TemRegistro, and writes its subfields line by
				// line like DOCUMENTOS.
				if ( StringUtil.StrCmp(StringUtil.Trim( AV243Tabela), "ARTIGOS") == 0 )
				{
					if ( StringUtil.StrCmp(AV34Campo, "NR-DOC") == 0 )
					{
						// NR-DOC clears the issue fields, so an article inherits no volume, year,
						// edition, fascicle type or period from the previous article.
						AV95DocNroOrig = (int)(NumberUtil.Val( AV274Conteudo, "."));
						AV65DitNroVolume = "";
						AV60DitAnoEdicao = "";
						AV63DitNroEdicao = "";
						AV66DitTipFasciculo = "";
						AV67DitValExtensaoPeriodo = "";
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-VOL") == 0 )
					{
						AV65DitNroVolume = StringUtil.Substring( AV274Conteudo, 1, 5);
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-ANO") == 0 )
					{
						AV60DitAnoEdicao = StringUtil.Substring( AV274Conteudo, 1, 5);
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-EDI") == 0 )
					{
						AV63DitNroEdicao = StringUtil.Substring( AV274Conteudo, 1, 12);
					}
					if ( StringUtil.StrCmp(AV34Campo, "TP-FAS") == 0 )
					{
						AV66DitTipFasciculo = StringUtil.Substring( AV274Conteudo, 1, 1);
					}
					if ( StringUtil.StrCmp(AV34Campo, "DS-EXT") == 0 )
					{
						AV67DitValExtensaoPeriodo = StringUtil.Substring( AV274Conteudo, 1, 20);
					}
					// NR-ART must come after the issue fields. It translates the source document
					// through the DOCUMENTO mapping, looks up the issue matching year, volume,
					// edition and period to get the item number, then runs
					// verificasedevegravacampo008emartigos with today's date. Later subfields are
					// stored under this document, item and article.
					if ( StringUtil.StrCmp(AV34Campo, "NR-ART") == 0 )
					{
						AV38CedNroArtigo = (short)(NumberUtil.Val( AV274Conteudo, "."));
						AV280TabelaDoRelacionamento = "DOCUMENTO";
						AV281NumeroEnviado = AV95DocNroOrig;
						AV309NumeroSecundario = 0;
						/* Execute user subroutine: S121 */
						S121 ();
						if (returnInSub) return;
						AV93DocNro = AV283NumeroConvertido;
						new checafasciculoexistente(context ).execute(  AV93DocNro,  AV60DitAnoEdicao,  AV65DitNroVolume,  AV63DitNroEdicao,  AV67DitValExtensaoPeriodo, out  AV39CedNroItem, out  AV334IndFasciculoExiste) ;
						new verificasedevegravacampo008emartigos(context ).execute(  AV93DocNro,  AV39CedNroItem,  AV38CedNroArtigo,  Gx_date,  " ") ;
					}
					if ( StringUtil.StrCmp(StringUtil.Substring( AV34Campo, 1, 3), "CP-") == 0 )
					{
						AV289NroCampo = StringUtil.Substring( AV34Campo, 4, 3);
						if ( StringUtil.StrCmp(AV289NroCampo, "008") == 0 )
						{
							AV288AtdValCampo008 = StringUtil.Substring( AV274Conteudo, 1, 40);
						}
						else
						{
							AV302ValIndicador1 = StringUtil.Substring( AV274Conteudo, 1, 1);
							AV292ValIndicador2 = StringUtil.Substring( AV274Conteudo, 2, 1);
							AV305IndNovoCampo = "S";
						}
					}
					if ( ( StringUtil.StrCmp(StringUtil.Substring( AV34Campo, 1, 1), "C") == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV34Campo, 2, 2), "00") > 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV34Campo, 2, 2), "90") <= 0 ) )
					{
						AV14AtdCodCampo = StringUtil.Substring( AV34Campo, 2, 3);
						AV294CodSubcampo = StringUtil.Lower( StringUtil.Substring( AV34Campo, 5, 1));
						AV306TipEntidade = StringUtil.Upper( StringUtil.Substring( AV34Campo, 6, 1));
						AV291ValIndicadores = AV302ValIndicador1 + AV292ValIndicador2;
						new pmap092(context ).execute(  "GER",  AV14AtdCodCampo,  AV294CodSubcampo, out  AV52DicNroSequencia, out  AV57DisNroSequenciaSubcampo) ;
						if ( StringUtil.StrCmp(AV305IndNovoCampo, "S") == 0 )
						{
							AV305IndNovoCampo = "N";
							new retornaproximarepeticaocampodocumento(context ).execute(  AV93DocNro,  AV39CedNroItem,  AV38CedNroArtigo,  AV52DicNroSequencia, out  AV35CatNroRepCampo) ;
							GXt_char3 = "INS";
							new pmap003(context ).execute( ref  GXt_char3, ref  AV93DocNro, ref  AV39CedNroItem, ref  AV38CedNroArtigo, ref  AV52DicNroSequencia, ref  AV35CatNroRepCampo, ref  AV291ValIndicadores) ;
						}
						new pmap064(context ).execute(  "GER",  AV52DicNroSequencia,  AV57DisNroSequenciaSubcampo, out  AV55DisIndRecuperar, out  AV59DisTipEntidadeExterna) ;
						AV309NumeroSecundario = 0;
						if ( StringUtil.StrCmp(AV306TipEntidade, "T") == 0 )
						{
							AV236ScdCodEntidade = "";
							AV49CvdValConteudo = AV274Conteudo;
						}
						else if ( StringUtil.StrCmp(AV306TipEntidade, "A") == 0 )
						{
							AV280TabelaDoRelacionamento = "AUTORIDADE";
							AV281NumeroEnviado = (int)(NumberUtil.Val( AV274Conteudo, "."));
							/* Execute user subroutine: S121 */
							S121 ();
							if (returnInSub) return;
							AV236ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV283NumeroConvertido), 9, 0));
							AV49CvdValConteudo = "";
						}
						else if ( StringUtil.StrCmp(AV306TipEntidade, "F") == 0 )
						{
							AV280TabelaDoRelacionamento = "FUNCOES-AU";
							AV281NumeroEnviado = (int)(NumberUtil.Val( AV274Conteudo, "."));
							/* Execute user subroutine: S121 */
							S121 ();
							if (returnInSub) return;
							AV236ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV283NumeroConvertido), 9, 0));
							AV49CvdValConteudo = "";
						}
						else if ( StringUtil.StrCmp(AV306TipEntidade, "I") == 0 )
						{
							AV236ScdCodEntidade = StringUtil.Substring( AV274Conteudo, 1, 3);
							AV49CvdValConteudo = "";
						}
						else if ( StringUtil.StrCmp(AV306TipEntidade, "E") == 0 )
						{
							AV280TabelaDoRelacionamento = "EDITORA";
							AV281NumeroEnviado = (int)(NumberUtil.Val( AV274Conteudo, "."));
							/* Execute user subroutine: S121 */
							S121 ();
							if (returnInSub) return;
							AV236ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV283NumeroConvertido), 9, 0));
							AV49CvdValConteudo = "";
						}
						else if ( StringUtil.StrCmp(AV306TipEntidade, "L") == 0 )
						{
							AV280TabelaDoRelacionamento = "LOCAL-PUBL";
							AV281NumeroEnviado = (int)(NumberUtil.Val( AV274Conteudo, "."));
							/* Execute user subroutine: S121 */
							S121 ();
							if (returnInSub) return;
							AV236ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV283NumeroConvertido), 9, 0));
							AV49CvdValConteudo = "";
						}
						AV237ScdNroAgru = 1;
						new retornaproximarepeticaosubcampodocumento(context ).execute(  AV93DocNro,  AV39CedNroItem,  AV38CedNroArtigo,  AV52DicNroSequencia,  AV35CatNroRepCampo,  AV237ScdNroAgru,  AV57DisNroSequenciaSubcampo, out  AV238ScdNroRepS) ;
						GXt_char3 = "INS";
						new pmap001(context ).execute( ref  GXt_char3, ref  AV93DocNro, ref  AV39CedNroItem, ref  AV38CedNroArtigo, ref  AV52DicNroSequencia, ref  AV35CatNroRepCampo, ref  AV237ScdNroAgru, ref  AV57DisNroSequenciaSubcampo, ref  AV238ScdNroRepS, ref  AV49CvdValConteudo, ref  AV236ScdCodEntidade, ref  AV59DisTipEntidadeExterna) ;
					}
				}
				// A linked-file record starts with NR-DOC. S111 translates the document and the
				// repository number and inserts the link through S171.
				if ( StringUtil.StrCmp(AV243Tabela, "ARQ-VINCUL") == 0 )
				{
					if ( StringUtil.StrCmp(AV34Campo, "NR-DOC") == 0 )
					{
						if ( ( StringUtil.StrCmp(AV223PrimVez, "N") == 0 ) && ( StringUtil.StrCmp(AV276TabelaAnterior, AV243Tabela) == 0 ) )
						{
							/* Execute user subroutine: S111 */
							S111 ();
							if (returnInSub) return;
						}
						AV95DocNroOrig = (int)(NumberUtil.Val( AV274Conteudo, "."));
						AV275TemRegistro = "S";
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-ITE") == 0 )
					{
						AV121DviNroItem = (int)(NumberUtil.Val( AV274Conteudo, "."));
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-VNC") == 0 )
					{
						AV122DviNroVinculo = (short)(NumberUtil.Val( AV274Conteudo, "."));
					}
					if ( StringUtil.StrCmp(AV34Campo, "NM-ARQ") == 0 )
					{
						AV120DviNomArquivo = StringUtil.Substring( AV274Conteudo, 1, 190);
					}
					if ( StringUtil.StrCmp(AV34Campo, "TP-ARQ") == 0 )
					{
						AV123DviTipArquivo = StringUtil.Substring( AV274Conteudo, 1, 2);
					}
					if ( StringUtil.StrCmp(AV34Campo, "DS-VNC") == 0 )
					{
						AV119DviDesVinculo = StringUtil.Substring( AV274Conteudo, 1, 30);
					}
					if ( StringUtil.StrCmp(AV34Campo, "NR-REP") == 0 )
					{
						AV320DviNroRepositorioDigital = (int)(NumberUtil.Val( AV274Conteudo, "."));
					}
				}
				// The table is remembered after all blocks so the next line can detect a change,
				// and PrimVez turns N after the first line.
				AV276TabelaAnterior = AV243Tabela;
				AV223PrimVez = "N";
			}
			// No later line exists to trigger S111 for the last record, so it is saved here when
			// any key line was seen.
			if ( StringUtil.StrCmp(AV275TemRegistro, "S") == 0 )
			{
				/* Execute user subroutine: S111 */
				S111 ();
				if (returnInSub) return;
			}
			AV226Ret = context.FileIOInstance.dfrclose();
			GX_msglist.addItem("¨_¨");
			// These messages are added on every run that reaches the end of the file, and cleanup
			// then commits all inserts made during the run.
			GX_msglist.addItem("Atenção: Falta recriar metadados e criar os índices auxiliares");
			GX_msglist.addItem("_^_");
			GX_msglist.addItem("Importação efetuada com sucesso!");
			cleanup();
		}

		/// <summary>
		/// Saves the record held for the table named in TabelaAnterior and then clears that table's
		/// fields. Lookup tables are created by their trataimportacao procedure and mapped source
		/// to new, while copies, subscriptions and linked files are inserted through S131 to S171.
		/// A table with no case here, such as DOCUMENTOS or ARTIGOS, leaves nothing to save.
		/// </summary>
		protected void S111( )
		{
			/* 'SALVA TABELA ANTERIOR' Routine */
			if ( StringUtil.StrCmp(AV276TabelaAnterior, "AREA-CONHE") == 0 )
			{
				// The area mapping uses Nro3 0, the secondary number that S121 is given for every
				// area lookup.
				new trataimportacaoareadeconhecimento(context ).execute(  AV10AcoDes,  AV9AcoCod, out  AV277AcoNroNovo) ;
				AV278SdtItemRelacionamentoEntidadesImportadas = new SdtSdtTrabalhaComEntidadesNumericos(context);
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Livre = "AREA-CONHE";
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro1 = AV11AcoNro;
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro2 = AV277AcoNroNovo;
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro3 = (decimal)(0);
				AV279SdtRolRelacionamentoEntidadesImportadas.Add(AV278SdtItemRelacionamentoEntidadesImportadas, 0);
				AV9AcoCod = "";
				AV10AcoDes = "";
			}
			if ( StringUtil.StrCmp(AV276TabelaAnterior, "SUBAREA-CO") == 0 )
			{
				// The subarea's area is translated first, so the new subarea is created under the
				// new area. The mapping keeps the source area in Nro3 for lookups from documents.
				AV280TabelaDoRelacionamento = "AREA-CONHE";
				AV281NumeroEnviado = AV11AcoNro;
				AV309NumeroSecundario = 0;
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
				new trataimportacaosubareaconhecimento(context ).execute(  (short)(AV283NumeroConvertido),  AV229SacNom, out  AV284SacNroNovo) ;
				AV278SdtItemRelacionamentoEntidadesImportadas = new SdtSdtTrabalhaComEntidadesNumericos(context);
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Livre = "SUBAREA-CO";
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro1 = AV230SacNro;
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro2 = AV284SacNroNovo;
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro3 = (decimal)(AV11AcoNro);
				AV279SdtRolRelacionamentoEntidadesImportadas.Add(AV278SdtItemRelacionamentoEntidadesImportadas, 0);
				AV229SacNom = "";
			}
			if ( StringUtil.StrCmp(StringUtil.Trim( AV276TabelaAnterior), "CURSOS") == 0 )
			{
				// The course is created from its name alone. Its mapping uses Nro3 0, matching the
				// course lookups in S131 and S161.
				new trataimportacaocurso(context ).execute(  AV322CurNom, out  AV323CurCodNovo) ;
				AV278SdtItemRelacionamentoEntidadesImportadas = new SdtSdtTrabalhaComEntidadesNumericos(context);
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Livre = "CURSOS";
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro1 = AV321CurCod;
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro2 = AV323CurCodNovo;
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro3 = (decimal)(0);
				AV279SdtRolRelacionamentoEntidadesImportadas.Add(AV278SdtItemRelacionamentoEntidadesImportadas, 0);
				AV322CurNom = "";
				AV321CurCod = 0;
			}
			if ( StringUtil.StrCmp(AV276TabelaAnterior, "DISCIPLINA") == 0 )
			{
				AV280TabelaDoRelacionamento = "CURSOS";
				AV281NumeroEnviado = AV321CurCod;
				AV309NumeroSecundario = 0;
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
				// The discipline is created under the translated course. Its mapping keeps the
				// source course in Nro3, which S131 and S161 pass as the secondary number.
				new trataimportacaodisciplina(context ).execute(  AV283NumeroConvertido,  AV325DcpNom, out  AV327DcpNroNovo) ;
				AV278SdtItemRelacionamentoEntidadesImportadas = new SdtSdtTrabalhaComEntidadesNumericos(context);
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Livre = "DISCIPLINA";
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro1 = AV324DcpNro;
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro2 = AV327DcpNroNovo;
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro3 = (decimal)(AV321CurCod);
				AV279SdtRolRelacionamentoEntidadesImportadas.Add(AV278SdtItemRelacionamentoEntidadesImportadas, 0);
				// Statement 0 runs with the abbreviated code and the new course and discipline
				// numbers, and T0070 is then marked as changed in the data store's cache.
				pr_default.execute(0, new Object[] {AV326DcpCodAbreviado, AV283NumeroConvertido, AV327DcpNroNovo});
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("T0070");
				AV324DcpNro = 0;
				AV325DcpNom = "";
				AV321CurCod = 0;
			}
			if ( StringUtil.StrCmp(AV276TabelaAnterior, "EDITORA") == 0 )
			{
				new trataimportacaoeditora(context ).execute(  AV141EdiNomComp, out  AV285EdiNroNovo) ;
				AV278SdtItemRelacionamentoEntidadesImportadas = new SdtSdtTrabalhaComEntidadesNumericos(context);
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Livre = "EDITORA";
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro1 = AV144EdiNro;
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro2 = AV285EdiNroNovo;
				AV279SdtRolRelacionamentoEntidadesImportadas.Add(AV278SdtItemRelacionamentoEntidadesImportadas, 0);
				AV138EdiNomAbre = "";
				AV141EdiNomComp = "";
				AV136EdiDesEnde = "";
				AV139EdiNomBair = "";
				AV140EdiNomCida = "";
				AV134EdiCodUF = "";
				AV133EdiCodEmai = "";
			}
			if ( StringUtil.StrCmp(AV276TabelaAnterior, "FUNCOES-AU") == 0 )
			{
				new trataimportacaofuncaoautoria(context ).execute(  AV155FunNom,  AV154FunDesAbre,  AV156FunTipRela, out  AV286FunCodNovo) ;
				AV278SdtItemRelacionamentoEntidadesImportadas = new SdtSdtTrabalhaComEntidadesNumericos(context);
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Livre = "FUNCOES-AU";
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro1 = AV153FunCod;
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro2 = AV286FunCodNovo;
				AV279SdtRolRelacionamentoEntidadesImportadas.Add(AV278SdtItemRelacionamentoEntidadesImportadas, 0);
				AV155FunNom = "";
				AV154FunDesAbre = "";
				AV156FunTipRela = "";
			}
			if ( StringUtil.StrCmp(AV276TabelaAnterior, "IDIOMA") == 0 )
			{
				// Languages keep their code and are not mapped, so no entry is added here.
				new trataimportacaoidioma(context ).execute(  AV160IdiCod,  AV162IdiDes,  AV161IdiCodMarc) ;
				AV160IdiCod = "";
				AV162IdiDes = "";
				AV161IdiCodMarc = "";
			}
			if ( StringUtil.StrCmp(AV276TabelaAnterior, "LOCAL-PUBL") == 0 )
			{
				new trataimportacaolocalpublicacao(context ).execute(  AV194LpuNom, out  AV287LpuCodNovo) ;
				AV278SdtItemRelacionamentoEntidadesImportadas = new SdtSdtTrabalhaComEntidadesNumericos(context);
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Livre = "LOCAL-PUBL";
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro1 = AV191LpuCod;
				AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro2 = AV287LpuCodNovo;
				AV279SdtRolRelacionamentoEntidadesImportadas.Add(AV278SdtItemRelacionamentoEntidadesImportadas, 0);
				AV191LpuCod = 0;
				AV194LpuNom = "";
			}
			if ( StringUtil.StrCmp(AV276TabelaAnterior, "TIPO-DOCTO") == 0 )
			{
				// Document types keep their code and are not mapped, so no entry is added here.
				new trataimportacaotipodocumentoprotocolomultiacervo(context ).execute(  AV247TidCod,  AV252TidDes,  AV254TidIndModoPublicacao,  AV255TidIndNroT) ;
				AV247TidCod = "";
				AV252TidDes = "";
				AV254TidIndModoPublicacao = "";
				AV255TidIndNroT = "";
			}
			if ( StringUtil.StrCmp(AV276TabelaAnterior, "AUTORIDADE") == 0 )
			{
				// pmap050 and statement 1 run only when the authority got a number other than its
				// source number. Statement 1 receives the 008 data and the new number, and MAT013
				// is then marked as changed in the cache.
				if ( AV16AtdNro != AV293AtdNroNovo )
				{
					new pmap050(context ).execute(  AV293AtdNroNovo,  "MUDAR") ;
					pr_default.execute(1, new Object[] {AV288AtdValCampo008, AV293AtdNroNovo});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("MAT013");
				}
			}
			if ( StringUtil.StrCmp(AV276TabelaAnterior, "EXEMPLARES") == 0 )
			{
				// A copy needs its document first. The source number is translated through the
				// DOCUMENTO mapping recorded by S181, so the document must appear earlier in the
				// file; otherwise the source number is used as is.
				AV280TabelaDoRelacionamento = "DOCUMENTO";
				AV281NumeroEnviado = AV95DocNroOrig;
				AV309NumeroSecundario = 0;
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
				AV93DocNro = AV283NumeroConvertido;
				// Acquisition type and loan category are always resolved from their descriptions,
				// while supplier and copy situation are resolved only when given and are 0
				// otherwise.
				new trataimportacaotipoaquisicao(context ).execute(  AV266TpaDsc, out  AV264TpaCod) ;
				if ( StringUtil.Len( StringUtil.RTrim( AV152ForNomComp)) != 0 )
				{
					new trataimportacaofornecedor(context ).execute(  AV152ForNomComp, out  AV149ForCod) ;
				}
				else
				{
					AV149ForCod = 0;
				}
				new trataimportacaocategoriaemprestimo(context ).execute(  AV33CaeNom, out  AV31CaeCod) ;
				if ( StringUtil.Len( StringUtil.RTrim( AV315SteDscSituacao)) != 0 )
				{
					new trataimportacaosituacaodoexemplar(context ).execute(  AV315SteDscSituacao, out  AV317SteNroSequencia) ;
				}
				else
				{
					AV317SteNroSequencia = 0;
				}
				/* Execute user subroutine: S131 */
				S131 ();
				if (returnInSub) return;
				/* Execute user subroutine: S141 */
				S141 ();
				if (returnInSub) return;
				/* Execute user subroutine: S151 */
				S151 ();
				if (returnInSub) return;
				// The copy fields are cleared so the next copy starts blank. The accession number
				// goes back to 0, which Config values other than the three named ones then keep.
				AV111DoeNroSequ = 0;
				AV65DitNroVolume = "";
				AV64DitNroTomo = "";
				AV60DitAnoEdicao = "";
				AV63DitNroEdicao = "";
				AV66DitTipFasciculo = "";
				AV67DitValExtensaoPeriodo = "";
				AV62DitDatPublicacao = DateTime.MinValue;
				AV129DvoNroTomb = 0;
				AV126DvoDatEfetivoRecebimento = DateTime.MinValue;
				AV125DvoDatCadastramento = DateTime.MinValue;
				AV313DvoNroPatrimonio = "";
				AV103DoeCodProp = "";
				AV152ForNomComp = "";
				AV266TpaDsc = "";
				AV187LocCod = 0;
				AV33CaeNom = "";
				AV315SteDscSituacao = "";
				AV114DoeValor = 0;
				AV124DvoDatBaix = DateTime.MinValue;
				AV127DvoDesMoti = "";
				AV130DvoNroTomo = 0;
				AV340DvoIndDivulgar = "";
				AV342DvoValUnitario = 0;
				AV343DvoIndApresentarNotas = "";
				AV344DvoAnoPublicacao = 0;
				// The course list is cleared so the links of this copy are not repeated on the
				// next one.
				AV331SdtRolCursosDisciplinas.Clear();
			}
			// A subscription writes only the copy row, with its own dates and subscriber code,
			// plus its course links. No issue or item is created for it.
			if ( StringUtil.StrCmp(AV276TabelaAnterior, "ASSINATURA") == 0 )
			{
				AV280TabelaDoRelacionamento = "DOCUMENTO";
				AV281NumeroEnviado = AV95DocNroOrig;
				AV309NumeroSecundario = 0;
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
				AV93DocNro = AV283NumeroConvertido;
				new trataimportacaotipoaquisicao(context ).execute(  AV266TpaDsc, out  AV264TpaCod) ;
				if ( StringUtil.Len( StringUtil.RTrim( AV152ForNomComp)) != 0 )
				{
					new trataimportacaofornecedor(context ).execute(  AV152ForNomComp, out  AV149ForCod) ;
				}
				else
				{
					AV149ForCod = 0;
				}
				new trataimportacaocategoriaemprestimo(context ).execute(  AV33CaeNom, out  AV31CaeCod) ;
				AV317SteNroSequencia = 0;
				/* Execute user subroutine: S161 */
				S161 ();
				if (returnInSub) return;
				AV111DoeNroSequ = 0;
				AV266TpaDsc = "";
				AV124DvoDatBaix = DateTime.MinValue;
				AV127DvoDesMoti = "";
				AV104DoeDatAqui = DateTime.MinValue;
				AV105DoeDatBaix = DateTime.MinValue;
				AV109DoeDesMoti = "";
				AV329DoeCodAssinante = "";
				AV331SdtRolCursosDisciplinas.Clear();
			}
			if ( StringUtil.StrCmp(AV276TabelaAnterior, "ARQ-VINCUL") == 0 )
			{
				AV280TabelaDoRelacionamento = "DOCUMENTO";
				AV281NumeroEnviado = AV95DocNroOrig;
				AV309NumeroSecundario = 0;
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
				AV93DocNro = AV283NumeroConvertido;
				// The repository number goes through the REP-DIGITAL mapping. S121 returns the
				// source number when no entry exists, so a nonzero number is kept, and only 0 gets
				// a new number: the counter rises by one and the pair from 0 to the new number is
				// recorded. For example, counter 40 gives 41 to the first link with 0 and to every
				// later one.
				AV280TabelaDoRelacionamento = "REP-DIGITAL";
				AV281NumeroEnviado = AV320DviNroRepositorioDigital;
				AV309NumeroSecundario = 0;
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
				AV336DviNroRepositorioDigitalNovo = AV283NumeroConvertido;
				if ( AV336DviNroRepositorioDigitalNovo == 0 )
				{
					AV335RddNroSequencia = (int)(AV335RddNroSequencia+1);
					AV336DviNroRepositorioDigitalNovo = AV335RddNroSequencia;
					AV278SdtItemRelacionamentoEntidadesImportadas = new SdtSdtTrabalhaComEntidadesNumericos(context);
					AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Livre = "REP-DIGITAL";
					AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro1 = AV320DviNroRepositorioDigital;
					AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro2 = AV336DviNroRepositorioDigitalNovo;
					AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro3 = (decimal)(0);
					AV279SdtRolRelacionamentoEntidadesImportadas.Add(AV278SdtItemRelacionamentoEntidadesImportadas, 0);
				}
				/* Execute user subroutine: S171 */
				S171 ();
				if (returnInSub) return;
				AV121DviNroItem = 0;
				AV122DviNroVinculo = 0;
				AV120DviNomArquivo = "";
				AV123DviTipArquivo = "";
				AV119DviDesVinculo = "";
				AV320DviNroRepositorioDigital = 0;
			}
		}

		/// <summary>
		/// Translates AV281 for the table named in AV280 by scanning the mapping collection from
		/// position 1 for an entry with that table name, Nro1 equal to the number and Nro3 equal to
		/// AV309, and returns its Nro2 in AV283. Without a match the number comes back unchanged.
		/// Callers set all three inputs before each call, since these are shared fields; for
		/// example, the entry AREA-CONHE 3 17 0 turns 3 into 17 when AV309 is 0.
		/// </summary>
		protected void S121( )
		{
			/* 'RETORNA CODIGO ENVIADO' Routine */
			AV283NumeroConvertido = AV281NumeroEnviado;
			AV358GXV2 = 1;
			while ( AV358GXV2 <= AV279SdtRolRelacionamentoEntidadesImportadas.Count )
			{
				AV278SdtItemRelacionamentoEntidadesImportadas = ((SdtSdtTrabalhaComEntidadesNumericos)AV279SdtRolRelacionamentoEntidadesImportadas.Item(AV358GXV2));
				if ( ( StringUtil.StrCmp(AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Livre, AV280TabelaDoRelacionamento) == 0 ) && ( AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro1 == AV281NumeroEnviado ) && ( AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro3 == Convert.ToDecimal(AV309NumeroSecundario) ) )
				{
					AV283NumeroConvertido = AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro2;
					// The first match wins, so if a source number were mapped twice, the later
					// entry would never be found.
					if ( true ) break;
				}
				AV358GXV2 = (int)(AV358GXV2+1);
			}
		}

		/// <summary>
		/// Inserts the document row for the current DOCUMENTOS record and records its source-to-new
		/// pair. With CfgDocto "MANTÉMDOCNRO", in that exact accented spelling, the source number
		/// is kept; any other value takes a new number from garnorex004. A blank document type falls
		/// back to the default type. Area and subarea are reset afterwards so a following document
		/// without them stores 0.
		/// </summary>
		protected void S181( )
		{
			/* 'DEFINE DOC NRO' Routine */
			if ( StringUtil.StrCmp(AV43CfgDocto, "MANTÉMDOCNRO") == 0 )
			{
				AV93DocNro = AV95DocNroOrig;
			}
			else
			{
				AV93DocNro = 0;
				new garnorex004(context ).execute( ref  AV93DocNro) ;
			}
			// Only the first document written in the run sets PrimDocto.
			if ( StringUtil.StrCmp(AV310IndPrimeiroDocumento, "S") == 0 )
			{
				AV310IndPrimeiroDocumento = "N";
				AV222PrimDocto = AV93DocNro;
			}
			// The A fields stage the row. The author name is one space, subject, author and
			// language codes are blank, and the repository sequence is 0, with n flags false
			// marking those columns as given rather than null.
			A5DocNro = AV93DocNro;
			if ( StringUtil.Len( StringUtil.RTrim( AV247TidCod)) == 0 )
			{
				A1TidCod = AV251TidCodPadrao;
			}
			else
			{
				A1TidCod = AV247TidCod;
			}
			A11DocNomAuto = " ";
			A1249DocIndDivu = AV339DocIndDivulgar;
			A10DocDatInse = AV72DocDatInse;
			A13DocCodAssu = "";
			A14DocCodAuto = "";
			A2IdiCod = "";
			n2IdiCod = false;
			A7AcoNro = AV11AcoNro;
			n7AcoNro = false;
			A8SacNro = AV230SacNro;
			n8SacNro = false;
			// The free field keeps the source number as text of up to 6 digits, so source document
			// 1234 stores 1234.
			A1252DocCampo1L = StringUtil.Trim( StringUtil.Str( (decimal)(AV95DocNroOrig), 6, 0));
			A1319RpiNroSequ = 0;
			n1319RpiNroSequ = false;
			pr_default.execute(2, new Object[] {A5DocNro, A1TidCod, A13DocCodAssu, A14DocCodAuto, n2IdiCod, A2IdiCod, A11DocNomAuto, A10DocDatInse, n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, A1249DocIndDivu, A1252DocCampo1L, n1319RpiNroSequ, A1319RpiNroSequ});
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("T0008");
			// A status of 1 from the insert, such as a kept source number already in use, reports
			// the no-update message with the source number. As when the file does not open,
			// cleanup commits and ends the run, so nothing more is written for this document.
			if ( pr_default.getStatus(2) == 1 )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				GX_msglist.addItem(Gx_emsg+". Documento: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV95DocNroOrig), 6, 0)));
				cleanup();
				returnInSub = true;
				if (true) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// For one fixed company name returned by pcop031, the new document number is also
			// saved as text, as the NR-OLD complement of the source document.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV347RazSocial), "EMPRESA EXEMPLO") == 0 )
			{
				AV45CmdValComplemento = StringUtil.Trim( StringUtil.Str( (decimal)(AV93DocNro), 6, 0));
				new gravacomplementodocumento(context ).execute(  AV95DocNroOrig,  "NR-OLD",  AV45CmdValComplemento) ;
			}
			// The 008 data written here is the value from the last CP-008 line read.
			new gravacampo008emdocumento(context ).execute(  AV93DocNro,  AV288AtdValCampo008) ;
			AV278SdtItemRelacionamentoEntidadesImportadas = new SdtSdtTrabalhaComEntidadesNumericos(context);
			AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Livre = "DOCUMENTO";
			AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro1 = AV95DocNroOrig;
			AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro2 = AV93DocNro;
			AV278SdtItemRelacionamentoEntidadesImportadas.gxTpr_Nro3 = (decimal)(0);
			AV279SdtRolRelacionamentoEntidadesImportadas.Add(AV278SdtItemRelacionamentoEntidadesImportadas, 0);
			// With the force flag S, each written document also gets a default copy through S191
			// at copy sequence 1.
			if ( StringUtil.StrCmp(AV168IndForcarCriacaoExemplar, "S") == 0 )
			{
				/* Execute user subroutine: S191 */
				S191 ();
				if (returnInSub) return;
			}
			AV11AcoNro = 0;
			AV230SacNro = 0;
		}

		/// <summary>
		/// Inserts the copy row for the current document under the default unit and copy sequence,
		/// then links it to each collected course and discipline. A status of 1 sets the error and
		/// message, but the run goes on, unlike in S181. The acquisition date and write-off fields
		/// are blank here; S161 is the variant that fills them.
		/// </summary>
		protected void S131( )
		{
			/* 'PROCESSA EXEMPLAR' Routine */
			A5DocNro = AV93DocNro;
			A16UndCod = AV269UndCodPadr;
			A17DoeNroSequ = AV111DoeNroSequ;
			A20DoeDatAqui = DateTime.MinValue;
			A19TpaCod = AV264TpaCod;
			A523DoeDatBaix = DateTime.MinValue;
			A528DoeDesMoti = "";
			A403DoeValor = AV114DoeValor;
			// Currency, notes, limit and validity dates, cost centre, free field and renewals come
			// from fields set only by initialize and S191, both of which set them blank or zero.
			A527DoeDesMoed = AV108DoeDesMoed;
			A529DoeDesObse = AV110DoeDesObse;
			A18ForCod = AV149ForCod;
			n18ForCod = false;
			A524DoeDatLimi = AV106DoeDatLimi;
			A526DoeDatVali = AV107DoeDatVali;
			A522DoeCodProp = AV103DoeCodProp;
			A521DoeCodCent = AV102DoeCodCent;
			A519DoeCampo1L = AV101DoeCam1Liv;
			A532DoeQtdReno = AV113DoeQtdReno;
			A530DoeIndNovo = "N";
			pr_default.execute(3, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L});
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("T0049");
			if ( pr_default.getStatus(3) == 1 )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			AV359GXV3 = 1;
			// Each entry carries a source course and discipline. The course is translated with
			// secondary 0 and the discipline with the source course as secondary, matching how
			// S111 keys them; for example, course 7 and discipline 2, with CURSOS 7 to 30 and
			// DISCIPLINA 2 under 7 to 5, link course 30 and discipline 5.
			while ( AV359GXV3 <= AV331SdtRolCursosDisciplinas.Count )
			{
				AV330SdtItemCursosDisciplinas = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV331SdtRolCursosDisciplinas.Item(AV359GXV3));
				AV280TabelaDoRelacionamento = "CURSOS";
				AV281NumeroEnviado = (int)(AV330SdtItemCursosDisciplinas.gxTpr_Numero1);
				AV309NumeroSecundario = 0;
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
				AV321CurCod = AV283NumeroConvertido;
				AV280TabelaDoRelacionamento = "DISCIPLINA";
				AV281NumeroEnviado = (int)(AV330SdtItemCursosDisciplinas.gxTpr_Numero2);
				AV309NumeroSecundario = (int)(AV330SdtItemCursosDisciplinas.gxTpr_Numero1);
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
				AV324DcpNro = (short)(AV283NumeroConvertido);
				AV328DceTipBibliografia = AV330SdtItemCursosDisciplinas.gxTpr_Conteudo;
				new inserenovocursodisciplinanoexemplar(context ).execute(  AV93DocNro,  AV269UndCodPadr,  AV111DoeNroSequ,  AV321CurCod,  AV324DcpNro,  AV328DceTipBibliografia) ;
				AV359GXV3 = (int)(AV359GXV3+1);
			}
		}

		/// <summary>
		/// Inserts a subscription's copy row with acquisition and write-off dates, reason and
		/// subscriber code under the default unit. It then links the collected courses and
		/// disciplines the same way S131 does.
		/// </summary>
		protected void S161( )
		{
			/* 'PROCESSA ASSINATURA' Routine */
			A5DocNro = AV93DocNro;
			A16UndCod = AV269UndCodPadr;
			A17DoeNroSequ = AV111DoeNroSequ;
			A20DoeDatAqui = AV104DoeDatAqui;
			A19TpaCod = AV264TpaCod;
			A523DoeDatBaix = AV105DoeDatBaix;
			A528DoeDesMoti = AV109DoeDesMoti;
			A520DoeCodAssi = AV329DoeCodAssinante;
			pr_default.execute(4, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A520DoeCodAssi});
			pr_default.close(4);
			dsDefault.SmartCacheProvider.SetUpdated("T0049");
			if ( pr_default.getStatus(4) == 1 )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			AV360GXV4 = 1;
			while ( AV360GXV4 <= AV331SdtRolCursosDisciplinas.Count )
			{
				AV330SdtItemCursosDisciplinas = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV331SdtRolCursosDisciplinas.Item(AV360GXV4));
				AV280TabelaDoRelacionamento = "CURSOS";
				AV281NumeroEnviado = (int)(AV330SdtItemCursosDisciplinas.gxTpr_Numero1);
				AV309NumeroSecundario = 0;
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
				AV321CurCod = AV283NumeroConvertido;
				AV280TabelaDoRelacionamento = "DISCIPLINA";
				AV281NumeroEnviado = (int)(AV330SdtItemCursosDisciplinas.gxTpr_Numero2);
				AV309NumeroSecundario = (int)(AV330SdtItemCursosDisciplinas.gxTpr_Numero1);
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
				AV324DcpNro = (short)(AV283NumeroConvertido);
				AV328DceTipBibliografia = AV330SdtItemCursosDisciplinas.gxTpr_Conteudo;
				new inserenovocursodisciplinanoexemplar(context ).execute(  AV93DocNro,  AV269UndCodPadr,  AV111DoeNroSequ,  AV321CurCod,  AV324DcpNro,  AV328DceTipBibliografia) ;
				AV360GXV4 = (int)(AV360GXV4+1);
			}
		}

		/// <summary>
		/// Finds the item number of the issue described by the held issue fields, and inserts the
		/// issue row when none exists for that document and item. Publication mode N looks up by
		/// volume, tomo and extension, and any other mode by year, volume, edition and period.
		/// </summary>
		protected void S141( )
		{
			/* 'PROCESSA FASCÍCULO' Routine */
			new retornamodopublicacaodedocumento(context ).execute(  AV93DocNro, out  AV254TidIndModoPublicacao) ;
			if ( StringUtil.StrCmp(AV254TidIndModoPublicacao, "N") == 0 )
			{
				new obtemnumeroitemviavolumetomoextensao(context ).execute(  AV93DocNro,  AV65DitNroVolume,  AV64DitNroTomo,  AV67DitValExtensaoPeriodo, out  AV131DvoNroVolume) ;
			}
			else
			{
				new obtemnumeroitemviavolumeanoedicaoperiodoseriadas(context ).execute(  AV93DocNro,  AV60DitAnoEdicao,  AV65DitNroVolume,  AV63DitNroEdicao,  AV67DitValExtensaoPeriodo, out  AV131DvoNroVolume) ;
			}
			AV167IndExisteItem = "N";
			// Statement 5 reads the rows of this document and item. The loop ends at status 101,
			// the end of the result, or leaves on the first row, so any single row is enough to
			// skip the insert.
			pr_default.execute(5, new Object[] {AV93DocNro, AV131DvoNroVolume});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A22DvoNroVolu = P01GR7_A22DvoNroVolu[0];
				A5DocNro = P01GR7_A5DocNro[0];
				A487DitNroVolu = P01GR7_A487DitNroVolu[0];
				AV167IndExisteItem = "S";
				if ( true ) break;
			}
			pr_default.close(5);
			if ( StringUtil.StrCmp(AV167IndExisteItem, "N") == 0 )
			{
				A5DocNro = AV93DocNro;
				A22DvoNroVolu = AV131DvoNroVolume;
				A487DitNroVolu = AV65DitNroVolume;
				A486DitNroTomo = AV64DitNroTomo;
				A489DitValExte = AV67DitValExtensaoPeriodo;
				A483DitAnoEdic = AV60DitAnoEdicao;
				A485DitNroEdic = AV63DitNroEdicao;
				A105DitDatPubl = AV62DitDatPublicacao;
				A488DitTipFasc = AV66DitTipFasciculo;
				A484DitCampo1L = "";
				// The new issue row takes the held issue fields with an empty free field, and
				// T0060 is marked as changed in the cache.
				pr_default.execute(6, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("T0060");
				if ( pr_default.getStatus(6) == 1 )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// Inserts the copy item for the issue chosen by S141 under the default unit and copy
		/// sequence. It uses the next duplicate number for that issue from
		/// retornaproximaduplicatadefasciculo.
		/// </summary>
		protected void S151( )
		{
			/* 'PROCESSA ITEM DO EXEMPLAR' Routine */
			if ( DateTime.MinValue == AV125DvoDatCadastramento )
			{
				AV125DvoDatCadastramento = AV126DvoDatEfetivoRecebimento;
			}
			new retornaproximaduplicatadefasciculo(context ).execute(  AV93DocNro,  AV269UndCodPadr,  AV111DoeNroSequ,  AV131DvoNroVolume, out  AV130DvoNroTomo) ;
			A5DocNro = AV93DocNro;
			A16UndCod = AV269UndCodPadr;
			A17DoeNroSequ = AV111DoeNroSequ;
			A22DvoNroVolu = AV131DvoNroVolume;
			A23DvoNroTomo = AV130DvoNroTomo;
			A542DvoDatbaix = AV124DvoDatBaix;
			A543DvoDesMoti = AV127DvoDesMoti;
			A544DvoDesVolu = StringUtil.Trim( AV128DvoDesVolu);
			// The accession number is whatever the NR-TBO rule or S191 chose, and 0 when neither
			// set one.
			A27DvoNroTomb = AV129DvoNroTomb;
			A548DvoQtdReno = 0;
			// The fascicle flag is S, the situation G, renewals 0 and route empty. Unit and
			// category are each written twice, to their own columns and to nullable columns marked
			// as given by their n flags.
			A545DvoIndFasc = "S";
			A29DvoIndRote = "";
			A24CaeCod = AV31CaeCod;
			A28DvoDatEfet = AV126DvoDatEfetivoRecebimento;
			A30DvoDatCada = AV125DvoDatCadastramento;
			A32DvoNroPatr = AV313DvoNroPatrimonio;
			n32DvoNroPatr = false;
			A25LocCod = AV187LocCod;
			A26SteNroSequ = AV317SteNroSequencia;
			n26SteNroSequ = false;
			A1236DvoIndDivu = AV340DvoIndDivulgar;
			A1143DvoValUnit = AV342DvoValUnitario;
			n1143DvoValUnit = false;
			A1237DvoIndApre = AV343DvoIndApresentarNotas;
			A1238DvoAnoPubl = AV344DvoAnoPublicacao;
			A34DvoTipSitu = "G";
			n34DvoTipSitu = false;
			A33DvoCodUnid = AV269UndCodPadr;
			n33DvoCodUnid = false;
			A1144DvoCodCate = AV31CaeCod;
			n1144DvoCodCate = false;
			pr_default.execute(7, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A545DvoIndFasc, A30DvoDatCada, n26SteNroSequ, A26SteNroSequ, A29DvoIndRote, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, n1143DvoValUnit, A1143DvoValUnit, A1236DvoIndDivu, A1237DvoIndApre, A1238DvoAnoPubl});
			pr_default.close(7);
			dsDefault.SmartCacheProvider.SetUpdated("T0050");
			if ( pr_default.getStatus(7) == 1 )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Inserts the linked-file row under the translated document and repository numbers. A
		/// status of 1 only sets the error and message, and the run goes on.
		/// </summary>
		protected void S171( )
		{
			/* 'PROCESSA VINCULO' Routine */
			A5DocNro = AV93DocNro;
			A35DviNroItem = AV121DviNroItem;
			A36DviNroVinc = AV122DviNroVinculo;
			A38DviNomArqu = AV120DviNomArquivo;
			A539DviDesVinc = AV119DviDesVinculo;
			A37DviTipArqu = AV123DviTipArquivo;
			A1116DviNroRepo = AV336DviNroRepositorioDigitalNovo;
			n1116DviNroRepo = false;
			A538DviCampo1L = "";
			pr_default.execute(8, new Object[] {A5DocNro, A35DviNroItem, A36DviNroVinc, A38DviNomArqu, A37DviTipArqu, A539DviDesVinc, A538DviCampo1L, n1116DviNroRepo, A1116DviNroRepo});
			pr_default.close(8);
			dsDefault.SmartCacheProvider.SetUpdated("T0062");
			if ( pr_default.getStatus(8) == 1 )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Builds a default copy for a newly written document. It uses copy sequence 1, the
		/// acquisition type, location and loan category passed in, today as receipt and
		/// registration dates, and blank values for the other copy fields. It runs S131, S141 and
		/// S151 in that order, as for an EXEMPLARES record.
		/// </summary>
		protected void S191( )
		{
			/* 'CRIA EXEMPLAR AUXILIAR' Routine */
			AV111DoeNroSequ = 1;
			AV104DoeDatAqui = DateTime.MinValue;
			AV264TpaCod = AV265TpaCodParm;
			AV187LocCod = AV188LocCodParm;
			AV114DoeValor = 0;
			AV108DoeDesMoed = "";
			AV110DoeDesObse = "";
			AV149ForCod = 0;
			AV106DoeDatLimi = DateTime.MinValue;
			AV107DoeDatVali = DateTime.MinValue;
			AV103DoeCodProp = "";
			AV102DoeCodCent = "";
			AV101DoeCam1Liv = "";
			AV113DoeQtdReno = 0;
			/* Execute user subroutine: S131 */
			S131 ();
			if (returnInSub) return;
			AV131DvoNroVolume = 1;
			AV65DitNroVolume = "";
			AV64DitNroTomo = "";
			AV67DitValExtensaoPeriodo = "";
			AV60DitAnoEdicao = "";
			AV63DitNroEdicao = "";
			AV62DitDatPublicacao = DateTime.MinValue;
			AV66DitTipFasciculo = "";
			AV61DitCampo1Livre = "";
			/* Execute user subroutine: S141 */
			S141 ();
			if (returnInSub) return;
			// S141 replaces the volume number through its lookup, so it is set to 1 again here and
			// the item row uses volume 1.
			AV131DvoNroVolume = 1;
			AV130DvoNroTomo = 0;
			// "ZERAR" stores accession 0; any other value takes the next number from garnorex106.
			if ( StringUtil.StrCmp(AV259TipAcaoTomboParaExemparAutomatico, "ZERAR") == 0 )
			{
				AV129DvoNroTomb = 0;
			}
			else
			{
				new garnorex106(context ).execute(  AV269UndCodPadr, out  AV129DvoNroTomb,  "N") ;
			}
			AV31CaeCod = AV32CaeCodParm;
			AV128DvoDesVolu = "";
			AV124DvoDatBaix = DateTime.MinValue;
			AV127DvoDesMoti = "";
			AV132DvoQtdReno = 0;
			// Gx_date holds today's date, which initialize sets.
			AV126DvoDatEfetivoRecebimento = Gx_date;
			AV125DvoDatCadastramento = Gx_date;
			/* Execute user subroutine: S151 */
			S151 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Commits every insert of the run, closes the connections only for a standalone run, and
		/// then calls exitApplication. It is reached at the normal end, when the file does not
		/// open, and after a failed document insert, so each of these commits what was written so
		/// far.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pitp015",pr_default);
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
		/// Resets the fields before a run and builds the mapping and course collections and the
		/// data store provider. execute and executeSubmit call it before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			Gx_msg = "";
			AV347RazSocial = "";
			AV346NomFanNorm = "";
			AV345IndViolado = "";
			AV350TipValid = "";
			AV349DatUltUpgr = DateTime.MinValue;
			AV275TemRegistro = "";
			AV223PrimVez = "";
			AV310IndPrimeiroDocumento = "";
			AV185Linha = "";
			AV243Tabela = "";
			AV34Campo = "";
			AV274Conteudo = "";
			AV276TabelaAnterior = "";
			AV9AcoCod = "";
			AV10AcoDes = "";
			AV229SacNom = "";
			AV322CurNom = "";
			AV325DcpNom = "";
			AV326DcpCodAbreviado = "";
			AV138EdiNomAbre = "";
			AV141EdiNomComp = "";
			AV136EdiDesEnde = "";
			AV139EdiNomBair = "";
			AV140EdiNomCida = "";
			AV134EdiCodUF = "";
			AV133EdiCodEmai = "";
			AV155FunNom = "";
			AV154FunDesAbre = "";
			AV156FunTipRela = "";
			AV160IdiCod = "";
			AV162IdiDes = "";
			AV161IdiCodMarc = "";
			AV194LpuNom = "";
			AV247TidCod = "";
			AV252TidDes = "";
			AV254TidIndModoPublicacao = "";
			AV255TidIndNroT = "";
			AV304IndNovaAutoridade = "";
			AV305IndNovoCampo = "";
			AV289NroCampo = "";
			AV288AtdValCampo008 = "";
			AV302ValIndicador1 = "";
			AV292ValIndicador2 = "";
			AV14AtdCodCampo = "";
			AV294CodSubcampo = "";
			AV306TipEntidade = "";
			AV291ValIndicadores = "";
			AV15AtdDesIdentificacao = "";
			AV166IndExisteAutoridade = "";
			// The mapping collection lives for the whole run, so mappings made from early tables
			// serve every later record.
			AV278SdtItemRelacionamentoEntidadesImportadas = new SdtSdtTrabalhaComEntidadesNumericos(context);
			AV279SdtRolRelacionamentoEntidadesImportadas = new GXBaseCollection<SdtSdtTrabalhaComEntidadesNumericos>( context, "SdtTrabalhaComEntidadesNumericos", "Multiacervo");
			AV50DatChar10 = "";
			AV72DocDatInse = DateTime.MinValue;
			AV339DocIndDivulgar = "";
			AV280TabelaDoRelacionamento = "";
			AV312TidCodDicionarioMarc = "";
			AV311TidCodArtigosDicionarioMarc = "";
			AV55DisIndRecuperar = "";
			AV59DisTipEntidadeExterna = "";
			AV236ScdCodEntidade = "";
			AV49CvdValConteudo = "";
			AV104DoeDatAqui = DateTime.MinValue;
			AV105DoeDatBaix = DateTime.MinValue;
			AV109DoeDesMoti = "";
			AV329DoeCodAssinante = "";
			AV266TpaDsc = "";
			AV330SdtItemCursosDisciplinas = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
			AV328DceTipBibliografia = "";
			AV331SdtRolCursosDisciplinas = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo");
			AV65DitNroVolume = "";
			AV64DitNroTomo = "";
			AV60DitAnoEdicao = "";
			AV63DitNroEdicao = "";
			AV66DitTipFasciculo = "";
			AV67DitValExtensaoPeriodo = "";
			AV126DvoDatEfetivoRecebimento = DateTime.MinValue;
			AV125DvoDatCadastramento = DateTime.MinValue;
			AV62DitDatPublicacao = DateTime.MinValue;
			AV313DvoNroPatrimonio = "";
			AV103DoeCodProp = "";
			AV152ForNomComp = "";
			AV33CaeNom = "";
			AV315SteDscSituacao = "";
			AV124DvoDatBaix = DateTime.MinValue;
			GXt_date4 = DateTime.MinValue;
			AV127DvoDesMoti = "";
			AV340DvoIndDivulgar = "";
			AV343DvoIndApresentarNotas = "";
			AV334IndFasciculoExiste = "";
			Gx_date = DateTime.MinValue;
			GXt_char3 = "";
			AV120DviNomArquivo = "";
			AV123DviTipArquivo = "";
			AV119DviDesVinculo = "";
			AV163IndAtualizaAutor = "";
			AV164IndAtualizaClassificacao = "";
			AV197NomAutSemA = "";
			A462DcpCodAbre = "";
			A381AtdValCamp = "";
			AV264TpaCod = "";
			A1TidCod = "";
			A11DocNomAuto = "";
			A1249DocIndDivu = "";
			A10DocDatInse = DateTime.MinValue;
			A13DocCodAssu = "";
			A14DocCodAuto = "";
			A2IdiCod = "";
			A1252DocCampo1L = "";
			Gx_emsg = "";
			AV45CmdValComplemento = "";
			A20DoeDatAqui = DateTime.MinValue;
			A19TpaCod = "";
			A523DoeDatBaix = DateTime.MinValue;
			A528DoeDesMoti = "";
			A527DoeDesMoed = "";
			AV108DoeDesMoed = "";
			A529DoeDesObse = "";
			AV110DoeDesObse = "";
			A524DoeDatLimi = DateTime.MinValue;
			AV106DoeDatLimi = DateTime.MinValue;
			A526DoeDatVali = DateTime.MinValue;
			AV107DoeDatVali = DateTime.MinValue;
			A522DoeCodProp = "";
			A521DoeCodCent = "";
			AV102DoeCodCent = "";
			A519DoeCampo1L = "";
			AV101DoeCam1Liv = "";
			A530DoeIndNovo = "";
			A520DoeCodAssi = "";
			AV167IndExisteItem = "";
			scmdbuf = "";
			P01GR7_A22DvoNroVolu = new int[1] ;
			P01GR7_A5DocNro = new int[1] ;
			P01GR7_A487DitNroVolu = new string[] {""} ;
			A487DitNroVolu = "";
			A486DitNroTomo = "";
			A489DitValExte = "";
			A483DitAnoEdic = "";
			A485DitNroEdic = "";
			A105DitDatPubl = DateTime.MinValue;
			A488DitTipFasc = "";
			A484DitCampo1L = "";
			A542DvoDatbaix = DateTime.MinValue;
			A543DvoDesMoti = "";
			A544DvoDesVolu = "";
			AV128DvoDesVolu = "";
			A545DvoIndFasc = "";
			A29DvoIndRote = "";
			A28DvoDatEfet = DateTime.MinValue;
			A30DvoDatCada = DateTime.MinValue;
			A32DvoNroPatr = "";
			A1236DvoIndDivu = "";
			A1237DvoIndApre = "";
			A34DvoTipSitu = "";
			A538DviCampo1L = "";
			A38DviNomArqu = "";
			A539DviDesVinc = "";
			A37DviTipArqu = "";
			AV61DitCampo1Livre = "";
			// The provider holds nine statements, 0 to 8: S111 uses 0 and 1, S181 uses 2, S131
			// uses 3, S161 uses 4, S141 uses 5 and 6, S151 uses 7 and S171 uses 8. Only statement
			// 5 returns data, into the P01GR7 buffers listed in its slot.
			pr_default = new DataStoreProvider(context, new pitp015__default(),
				new Object[][] {
					new Object[] {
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
					P01GR7_A22DvoNroVolu, P01GR7_A5DocNro, P01GR7_A487DitNroVolu
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Today's date feeds the default copy's dates and the 008 check for articles.
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short GXt_int2 ;
		/// <summary>
		/// Default unit from the caller. Every copy, item and course link is written under it, and
		/// PROXTOMBOS and S191 draw accession numbers for it.
		/// </summary>
		private short AV269UndCodPadr ;
		private short AV188LocCodParm ;
		private short AV32CaeCodParm ;
		/// <summary>
		/// Status of the file calls. Only the status of opening the file is checked.
		/// </summary>
		private short AV226Ret ;
		private short AV11AcoNro ;
		private short AV230SacNro ;
		private short AV324DcpNro ;
		private short AV153FunCod ;
		private short AV35CatNroRepCampo ;
		private short AV52DicNroSequencia ;
		private short AV57DisNroSequenciaSubcampo ;
		private short AV232SatNroRepSubcampo ;
		private short AV12AcoNroAux ;
		private short AV231SacNroAux ;
		private short AV38CedNroArtigo ;
		private short AV237ScdNroAgru ;
		private short AV238ScdNroRepS ;
		private short AV111DoeNroSequ ;
		private short AV187LocCod ;
		private short AV344DvoAnoPublicacao ;
		private short AV122DviNroVinculo ;
		private short AV277AcoNroNovo ;
		private short AV284SacNroNovo ;
		private short AV327DcpNroNovo ;
		private short AV286FunCodNovo ;
		private short AV31CaeCod ;
		private short AV317SteNroSequencia ;
		private short AV130DvoNroTomo ;
		private short A7AcoNro ;
		private short A8SacNro ;
		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short A532DoeQtdReno ;
		private short AV113DoeQtdReno ;
		private short A23DvoNroTomo ;
		private short A548DvoQtdReno ;
		private short A24CaeCod ;
		private short A25LocCod ;
		private short A26SteNroSequ ;
		private short A1238DvoAnoPubl ;
		private short A33DvoCodUnid ;
		private short A1144DvoCodCate ;
		private short A36DviNroVinc ;
		private short AV132DvoQtdReno ;
		/// <summary>
		/// Repository counter, one below the next new number. The ARQ-VINCUL case of S111 raises it
		/// before each use.
		/// </summary>
		private int AV335RddNroSequencia ;
		/// <summary>
		/// Temporaries that receive out parameters; the value is copied to the real field after the
		/// call.
		/// </summary>
		private int GXt_int1 ;
		private int AV321CurCod ;
		private int AV144EdiNro ;
		private int AV191LpuCod ;
		private int AV16AtdNro ;
		private int AV293AtdNroNovo ;
		/// <summary>
		/// Source document number of the current record, taken from NR-DOC. It is translated into
		/// AV93DocNro through the DOCUMENTO mapping.
		/// </summary>
		private int AV95DocNroOrig ;
		/// <summary>
		/// Input of S121: the source number to translate.
		/// </summary>
		private int AV281NumeroEnviado ;
		/// <summary>
		/// Input of S121: the secondary key matched against Nro3. It is 0 except for subarea and
		/// discipline lookups, where it holds the source area or source course.
		/// </summary>
		private int AV309NumeroSecundario ;
		/// <summary>
		/// Output of S121: the new number, or the source number when no mapping matches.
		/// </summary>
		private int AV283NumeroConvertido ;
		/// <summary>
		/// Database document number of the current record, set by S181, by the translations in S111
		/// or by NR-ART.
		/// </summary>
		private int AV93DocNro ;
		private int AV39CedNroItem ;
		private int AV129DvoNroTomb ;
		private int AV121DviNroItem ;
		private int AV320DviNroRepositorioDigital ;
		private int AV355GXV1 ;
		private int AV200NroMaiorDocumento ;
		private int AV222PrimDocto ;
		private int AV157i ;
		private int AV323CurCodNovo ;
		private int AV285EdiNroNovo ;
		private int AV287LpuCodNovo ;
		private int AV149ForCod ;
		private int AV336DviNroRepositorioDigitalNovo ;
		private int AV358GXV2 ;
		private int GX_INS5 ;
		private int A5DocNro ;
		private int A1319RpiNroSequ ;
		private int GX_INS6 ;
		private int A18ForCod ;
		private int AV359GXV3 ;
		private int AV360GXV4 ;
		private int AV131DvoNroVolume ;
		private int A22DvoNroVolu ;
		private int GX_INS45 ;
		private int GX_INS7 ;
		private int A27DvoNroTomb ;
		private int GX_INS8 ;
		private int A35DviNroItem ;
		private int A1116DviNroRepo ;
		private decimal AV114DoeValor ;
		private decimal AV342DvoValUnitario ;
		private decimal A403DoeValor ;
		private decimal A1143DvoValUnit ;
		private string AV251TidCodPadrao ;
		/// <summary>
		/// Accession rule for copies read from the file: ZERATOMBOS, MANTTOMBOS or PROXTOMBOS.
		/// </summary>
		private string AV47Config ;
		private string AV43CfgDocto ;
		private string AV196NomArquivoComPath ;
		private string AV271ValEncoding ;
		/// <summary>
		/// The value S makes S181 add a default copy through S191 to each document it writes.
		/// </summary>
		private string AV168IndForcarCriacaoExemplar ;
		private string AV265TpaCodParm ;
		/// <summary>
		/// ZERAR gives default copies accession number 0, and any other value gives them the next
		/// number.
		/// </summary>
		private string AV259TipAcaoTomboParaExemparAutomatico ;
		/// <summary>
		/// The value S shows each line instead of importing it.
		/// </summary>
		private string AV308ParmIndMostrarArquivos ;
		private string Gx_msg ;
		private string AV347RazSocial ;
		private string AV346NomFanNorm ;
		private string AV345IndViolado ;
		private string AV350TipValid ;
		/// <summary>
		/// Becomes S once a record key line is read, so the last record is saved after the loop.
		/// </summary>
		private string AV275TemRegistro ;
		private string AV223PrimVez ;
		private string AV310IndPrimeiroDocumento ;
		private string AV185Linha ;
		private string AV243Tabela ;
		private string AV34Campo ;
		private string AV274Conteudo ;
		/// <summary>
		/// Table of the line before the current one. A change in it triggers S111, which also uses
		/// it to choose the record to save.
		/// </summary>
		private string AV276TabelaAnterior ;
		private string AV9AcoCod ;
		private string AV10AcoDes ;
		private string AV229SacNom ;
		private string AV322CurNom ;
		private string AV325DcpNom ;
		private string AV326DcpCodAbreviado ;
		private string AV138EdiNomAbre ;
		private string AV141EdiNomComp ;
		private string AV136EdiDesEnde ;
		private string AV139EdiNomBair ;
		private string AV140EdiNomCida ;
		private string AV134EdiCodUF ;
		private string AV133EdiCodEmai ;
		private string AV155FunNom ;
		private string AV154FunDesAbre ;
		private string AV156FunTipRela ;
		private string AV160IdiCod ;
		private string AV162IdiDes ;
		private string AV161IdiCodMarc ;
		private string AV194LpuNom ;
		private string AV247TidCod ;
		private string AV252TidDes ;
		private string AV254TidIndModoPublicacao ;
		private string AV255TidIndNroT ;
		/// <summary>
		/// Set to S by NR-AUT and NR-DOC. For an authority, the next subfield is its
		/// identification; for a document, its row is not yet written.
		/// </summary>
		private string AV304IndNovaAutoridade ;
		/// <summary>
		/// S after a CP- line until the next subfield opens a new field occurrence.
		/// </summary>
		private string AV305IndNovoCampo ;
		private string AV289NroCampo ;
		private string AV288AtdValCampo008 ;
		private string AV302ValIndicador1 ;
		private string AV292ValIndicador2 ;
		private string AV14AtdCodCampo ;
		private string AV294CodSubcampo ;
		private string AV306TipEntidade ;
		private string AV291ValIndicadores ;
		private string AV15AtdDesIdentificacao ;
		/// <summary>
		/// Whether the current authority already existed. The value N lets its other subfields be
		/// written.
		/// </summary>
		private string AV166IndExisteAutoridade ;
		private string AV50DatChar10 ;
		private string AV339DocIndDivulgar ;
		private string AV280TabelaDoRelacionamento ;
		private string AV312TidCodDicionarioMarc ;
		private string AV311TidCodArtigosDicionarioMarc ;
		private string AV55DisIndRecuperar ;
		private string AV59DisTipEntidadeExterna ;
		private string AV236ScdCodEntidade ;
		private string AV109DoeDesMoti ;
		private string AV329DoeCodAssinante ;
		private string AV266TpaDsc ;
		private string AV328DceTipBibliografia ;
		private string AV65DitNroVolume ;
		private string AV64DitNroTomo ;
		private string AV60DitAnoEdicao ;
		private string AV63DitNroEdicao ;
		private string AV66DitTipFasciculo ;
		private string AV67DitValExtensaoPeriodo ;
		private string AV313DvoNroPatrimonio ;
		private string AV103DoeCodProp ;
		private string AV152ForNomComp ;
		private string AV33CaeNom ;
		private string AV315SteDscSituacao ;
		private string AV127DvoDesMoti ;
		private string AV340DvoIndDivulgar ;
		private string AV343DvoIndApresentarNotas ;
		private string AV334IndFasciculoExiste ;
		private string GXt_char3 ;
		private string AV120DviNomArquivo ;
		private string AV123DviTipArquivo ;
		private string AV119DviDesVinculo ;
		private string AV163IndAtualizaAutor ;
		private string AV164IndAtualizaClassificacao ;
		private string AV197NomAutSemA ;
		private string A462DcpCodAbre ;
		private string A381AtdValCamp ;
		private string AV264TpaCod ;
		private string A1TidCod ;
		private string A11DocNomAuto ;
		private string A1249DocIndDivu ;
		private string A13DocCodAssu ;
		private string A14DocCodAuto ;
		private string A2IdiCod ;
		private string A1252DocCampo1L ;
		private string Gx_emsg ;
		private string AV45CmdValComplemento ;
		private string A19TpaCod ;
		private string A528DoeDesMoti ;
		private string A527DoeDesMoed ;
		private string AV108DoeDesMoed ;
		private string A529DoeDesObse ;
		private string AV110DoeDesObse ;
		private string A522DoeCodProp ;
		private string A521DoeCodCent ;
		private string AV102DoeCodCent ;
		private string A519DoeCampo1L ;
		private string AV101DoeCam1Liv ;
		private string A530DoeIndNovo ;
		private string A520DoeCodAssi ;
		private string AV167IndExisteItem ;
		private string scmdbuf ;
		private string A487DitNroVolu ;
		private string A486DitNroTomo ;
		private string A489DitValExte ;
		private string A483DitAnoEdic ;
		private string A485DitNroEdic ;
		private string A488DitTipFasc ;
		private string A484DitCampo1L ;
		private string A543DvoDesMoti ;
		private string A545DvoIndFasc ;
		private string A29DvoIndRote ;
		private string A32DvoNroPatr ;
		private string A1236DvoIndDivu ;
		private string A1237DvoIndApre ;
		private string A34DvoTipSitu ;
		private string A538DviCampo1L ;
		private string A38DviNomArqu ;
		private string A539DviDesVinc ;
		private string A37DviTipArqu ;
		private string AV61DitCampo1Livre ;
		private DateTime AV349DatUltUpgr ;
		private DateTime AV72DocDatInse ;
		private DateTime AV104DoeDatAqui ;
		private DateTime AV105DoeDatBaix ;
		private DateTime AV126DvoDatEfetivoRecebimento ;
		private DateTime AV125DvoDatCadastramento ;
		private DateTime AV62DitDatPublicacao ;
		private DateTime AV124DvoDatBaix ;
		/// <summary>
		/// Receives dates from pgsp069. The target field is copied into it before the call and set
		/// from it afterwards.
		/// </summary>
		private DateTime GXt_date4 ;
		private DateTime Gx_date ;
		private DateTime A10DocDatInse ;
		private DateTime A20DoeDatAqui ;
		private DateTime A523DoeDatBaix ;
		private DateTime A524DoeDatLimi ;
		private DateTime AV106DoeDatLimi ;
		private DateTime A526DoeDatVali ;
		private DateTime AV107DoeDatVali ;
		private DateTime A105DitDatPubl ;
		private DateTime A542DvoDatbaix ;
		private DateTime A28DvoDatEfet ;
		private DateTime A30DvoDatCada ;
		/// <summary>
		/// Set by S181 when the document insert fails. Every caller checks it and returns at once,
		/// so nothing runs after that cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n2IdiCod ;
		private bool n7AcoNro ;
		private bool n8SacNro ;
		private bool n1319RpiNroSequ ;
		private bool n18ForCod ;
		private bool n32DvoNroPatr ;
		private bool n26SteNroSequ ;
		private bool n1143DvoValUnit ;
		private bool n34DvoTipSitu ;
		private bool n33DvoCodUnid ;
		private bool n1144DvoCodCate ;
		private bool n1116DviNroRepo ;
		private string AV49CvdValConteudo ;
		private string A544DvoDesVolu ;
		private string AV128DvoDesVolu ;
		/// <summary>
		/// Default data store. Its smart cache is told which tables the inserts changed.
		/// </summary>
		private IGxDataStore dsDefault ;
		private short aP0_UndCodPadr ;
		private string aP1_TidCodPadrao ;
		private string aP2_Config ;
		private string aP3_CfgDocto ;
		private string aP4_NomArquivoComPath ;
		private string aP5_ValEncoding ;
		private string aP6_IndForcarCriacaoExemplar ;
		private short aP7_LocCodParm ;
		private string aP8_TpaCodParm ;
		private short aP9_CaeCodParm ;
		private string aP10_TipAcaoTomboParaExemparAutomatico ;
		private string aP11_ParmIndMostrarArquivos ;
		/// <summary>
		/// Runs the nine statements of this procedure. It is created in initialize and committed by
		/// cleanup.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers that statement 5 fills with the item volume, document and item volume text of
		/// the row it finds.
		/// </summary>
		private int[] P01GR7_A22DvoNroVolu ;
		private int[] P01GR7_A5DocNro ;
		private string[] P01GR7_A487DitNroVolu ;
		/// <summary>
		/// Course and discipline entries of the current copy or subscription, cleared after each
		/// save.
		/// </summary>
		private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV331SdtRolCursosDisciplinas ;
		/// <summary>
		/// Source-to-new number pairs for the imported tables: table name in Livre, source number
		/// in Nro1, secondary key in Nro3 and new number in Nro2. S121 searches it.
		/// </summary>
		private GXBaseCollection<SdtSdtTrabalhaComEntidadesNumericos> AV279SdtRolRelacionamentoEntidadesImportadas ;
		private SdtSdtTrabalhoComEntidadesContendo3Chaves AV330SdtItemCursosDisciplinas ;
		/// <summary>
		/// Working item for the mapping collection. Each save builds a new one before Add, and S121
		/// reuses the variable while it scans.
		/// </summary>
		private SdtSdtTrabalhaComEntidadesNumericos AV278SdtItemRelacionamentoEntidadesImportadas ;
	}
}
