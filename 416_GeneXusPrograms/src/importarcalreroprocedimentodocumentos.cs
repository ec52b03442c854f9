/*
 * Imports a set of pipe-separated text exports from one folder into the document database. After
 * checking that the record list file exists, it seeds a default unit, location and the acquisition
 * types, then reads three files in turn: document types, the record list (which creates document
 * headers) and the field/subfield file. Each row of that last file becomes a content subfield, an
 * authority subfield or part of a copy (exemplar, volume, item). Rows are grouped by record
 * number, and copy data gathered over several rows is written when a new record, field 6 or a new
 * field 949 $a begins, and again at end of file. The subroutines share all state through instance
 * fields, so the order in which rows arrive decides which values a later write sees, and every
 * exit runs cleanup, which commits.
 */
using System;
using System.Web.UI;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using System.Threading;
namespace GeneXus.Programs
{
	[Serializable]
	public class importarcalreroprocedimentodocumentos : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores, and sets
		/// IsMain so that cleanup also closes the connections this instance opened.
		/// </summary>
		public importarcalreroprocedimentodocumentos( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Constructor used when another program calls this one: it shares the caller's context and
		/// connections, and IsMain is false so cleanup commits but leaves the connections open for
		/// the caller.
		/// </summary>
		public importarcalreroprocedimentodocumentos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. initialize must run before executePrivate because it allocates the
		/// line buffers and the data-store provider that every subroutine uses. The folder path is
		/// joined to bare file names by plain concatenation, so it must already end with a path
		/// separator.
		/// </summary>
		public void execute( string aP0_EndPastaArquivos ,
							 string aP1_ValEncoding )
		{
			this.AV172EndPastaArquivos = aP0_EndPastaArquivos;
			this.AV380ValEncoding = aP1_ValEncoding;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the import on a thread-pool thread with a new instance and returns at once.
		/// A failure of the queued run is written to the event log and not rethrown.
		/// </summary>
		public void executeSubmit( string aP0_EndPastaArquivos ,
								   string aP1_ValEncoding )
		{
			importarcalreroprocedimentodocumentos objimportarcalreroprocedimentodocumentos;
			objimportarcalreroprocedimentodocumentos = new importarcalreroprocedimentodocumentos();
			objimportarcalreroprocedimentodocumentos.AV172EndPastaArquivos = aP0_EndPastaArquivos;
			objimportarcalreroprocedimentodocumentos.AV380ValEncoding = aP1_ValEncoding;
			// The new instance has its own context from the parameterless constructor; this copies
			// the submit configuration of the calling context into it before initialize runs.
			objimportarcalreroprocedimentodocumentos.context.SetSubmitInitialConfig(context);
			objimportarcalreroprocedimentodocumentos.initialize();
			// The new instance is passed as the state object, so executePrivateCatch runs the
			// import on that instance and not on the one that queued it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objimportarcalreroprocedimentodocumentos);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			// stateInfo is always the instance queued by executeSubmit; any exception from the
			// whole import, including the cast, ends here and is not rethrown.
			try
			{
				((importarcalreroprocedimentodocumentos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
		   // Gx_time was filled by initialize, so the message shows the time the run was set up.
		   GX_msglist.addItem("Entrei na procedure, horário "+Gx_time);
		   // Example: folder "D:\imp\" gives "D:\imp\bs_mrc_mfn.csv". Only this file is tested for
		   // existence before any work starts.
		   AV171EndArquivo = StringUtil.Trim( AV172EndPastaArquivos) + StringUtil.Trim( "bs_mrc_mfn.csv");
		   AV15Arquivo.Source = AV171EndArquivo;
		   if ( ! AV15Arquivo.Exists() )
		   {
			  // The error flag is set and the message queued, then cleanup still runs, so the
			  // early return commits nothing new but does close connections when standalone.
			  AV322TemErro = "S";
			  GX_msglist.addItem("Processamento não executado pois o arquivo bs_mrc_mfn.csv não encontrado: "+StringUtil.Trim( AV171EndArquivo));
			  this.cleanup();
			  return;
		   }
		   AV63DataNula = DateTime.MinValue;
		   /* Execute user subroutine: 'GRAVAR_UNIDADE' */
		   S211 ();
		   // Every subroutine call is followed by this check; when the flag is set the run ends
		   // through cleanup, which commits whatever was already written.
		   if ( returnInSub )
		   {
			  this.cleanup();
			  return;
		   }
		   /* Execute user subroutine: 'GRAVA_TIPO_AQUISICAO' */
		   S171 ();
		   if ( returnInSub )
		   {
			  this.cleanup();
			  return;
		   }
		   AV171EndArquivo = StringUtil.Trim( AV172EndPastaArquivos) + StringUtil.Trim( "bs_emp_ace_tipo_obra.csv");
		   // The same open, read, split pattern is used for all three files. The open, next, read
		   // and close calls take no handle, so each file must be closed before the next one is
		   // opened.
		   AV301Ret = context.FileIOInstance.dfropen( AV171EndArquivo, 1024, "", "#", AV380ValEncoding);
		   // dfrnext returns 0 while another line is available; any other value ends the loop.
		   while ( context.FileIOInstance.dfrnext( ) == 0 )
		   {
			  // Reads up to 2000 characters of the current line as one string; the status goes
			  // through GXt_int1 into AV301Ret and is not tested.
			  GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV383ValLinha, 2000);
			  AV301Ret = GXt_int1;
			  // Splits the line on '|' while keeping text inside double quotes together; the
			  // result array is 0-based, and the count in AV296QtdTextos is not checked before
			  // columns are indexed.
			  new desfrangalhatextoentreaspasirregular(context ).execute(  AV383ValLinha,  "|",  "\"", out  AV384VetTextos, out  AV296QtdTextos) ;
			  // Column 1 is the type code, trimmed and upper-cased, so " liv " becomes "LIV";
			  // column 0 is not read in this file.
			  AV325TidCod = StringUtil.Upper( StringUtil.Trim( AV384VetTextos[1]));
			  AV335TidDes = StringUtil.Trim( AV384VetTextos[2]);
			  // Descriptions longer than 50 characters are cut to their first 50.
			  AV335TidDes = StringUtil.Substring( AV335TidDes, 1, 50);
			  AV411TidIndNroTombo = "S";
			  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV325TidCod)) )
			  {
				 AV337TidIndModoPublicacao = "N";
				 new trataimportacaotipodocumentoprotocolomultiacervo(context ).execute(  AV325TidCod,  AV335TidDes,  AV337TidIndModoPublicacao,  AV411TidIndNroTombo) ;
			  }
		   }
		   AV301Ret = context.FileIOInstance.dfrclose( );
		   AV171EndArquivo = StringUtil.Trim( AV172EndPastaArquivos) + StringUtil.Trim( "bs_mrc_mfn.csv");
		   AV301Ret = context.FileIOInstance.dfropen( AV171EndArquivo, 1024, "", "#", AV380ValEncoding);
		   while ( context.FileIOInstance.dfrnext( ) == 0 )
		   {
			  GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV383ValLinha, 2000);
			  AV301Ret = GXt_int1;
			  new desfrangalhatextoentreaspasirregular(context ).execute(  AV383ValLinha,  "|",  "\"", out  AV384VetTextos, out  AV296QtdTextos) ;
			  // In the record list, column 0 is the base code and column 1 the document number.
			  AV50CodBase = (short)(NumberUtil.Val( StringUtil.Trim( AV384VetTextos[0]), "."));
			  AV111DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV384VetTextos[1]), "."));
			  AV200IndDeveGravar = true;
			  if ( AV200IndDeveGravar )
			  {
				 // Only base 1 rows create document headers; a row with base 2, for example, is
				 // read and ignored.
				 if ( ! ( AV50CodBase == 1 ) )
				 {
					AV200IndDeveGravar = false;
				 }
			  }
			  if ( AV200IndDeveGravar )
			  {
				 // Takes the first 10 characters of column 3 and removes dashes, so "YYYY-MM-DD
				 // hh:mm" becomes "YYYYMMDD" before pgsp220 turns it into AV89DocDatInsercao,
				 // which S111 reads.
				 AV64DatChar10 = StringUtil.Substring( AV384VetTextos[3], 1, 10);
				 AV64DatChar10 = StringUtil.StringReplace( AV64DatChar10, "-", "");
				 new pgsp220(context ).execute(  AV64DatChar10, out  AV89DocDatInsercao) ;
				 // Type, period and language are cleared so S111 inserts a header with an empty
				 // type and period 0; the real type is set later by field 6 through S181.
				 AV325TidCod = "";
				 AV275PerNro = 0;
				 AV190IdiCod = "";
				 /* Execute user subroutine: 'MOVE_DADOS' */
				 S111 ();
				 if ( returnInSub )
				 {
					this.cleanup();
					return;
				 }
			  }
		   }
		   AV301Ret = context.FileIOInstance.dfrclose( );
		   // Starting state for copy data in the field file: no copy pending, location 1, category
		   // 1, no currency, value 0 and an empty volume text, which S131 passes on for every
		   // copy.
		   AV206IndTemExemplarParaGravar = "N";
		   AV232LocCod = 1;
		   AV415DoeDesMoeda = "";
		   AV414DvoValUnitario = 0;
		   AV82DitNroVolume = "";
		   AV33CaeCod = 1;
		   AV171EndArquivo = StringUtil.Trim( AV172EndPastaArquivos) + StringUtil.Trim( "bs_mrc_mst.csv");
		   AV301Ret = context.FileIOInstance.dfropen( AV171EndArquivo, 1024, "", "#", AV380ValEncoding);
		   while ( context.FileIOInstance.dfrnext( ) == 0 )
		   {
			  GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV383ValLinha, 2000);
			  AV301Ret = GXt_int1;
			  new desfrangalhatextoentreaspasirregular(context ).execute(  AV383ValLinha,  "|",  "\"", out  AV384VetTextos, out  AV296QtdTextos) ;
			  // Field file columns: 0 base, 1 record number, 2 field number, 3 occurrence, 4
			  // subfield code, 5 subfield repetition, 6 content.
			  AV246NroCampo = (short)(NumberUtil.Val( StringUtil.Trim( AV384VetTextos[2]), "."));
			  AV254NroMfn = (int)(NumberUtil.Val( StringUtil.Trim( AV384VetTextos[1]), "."));
			  // A pending copy belongs to the previous record, so it is written before the
			  // document number is overwritten below. Example: the first row of record 11 flushes
			  // record 10's copy while AV111DocNro still holds 10; a row of field 6 flushes too.
			  if ( ( AV246NroCampo == 6 ) || ( AV254NroMfn != AV255NroMfnAnterior ) )
			  {
				 if ( StringUtil.StrCmp(AV206IndTemExemplarParaGravar, "S") == 0 )
				 {
					/* Execute user subroutine: 'GRAVA_EXEMPLARES' */
					S121 ();
					if ( returnInSub )
					{
					   this.cleanup();
					   return;
					}
					/* Execute user subroutine: 'GRAVA_VOLUME' */
					S131 ();
					if ( returnInSub )
					{
					   this.cleanup();
					   return;
					}
					/* Execute user subroutine: 'GRAVA_ITEM' */
					S141 ();
					if ( returnInSub )
					{
					   this.cleanup();
					   return;
					}
					AV206IndTemExemplarParaGravar = "N";
				 }
			  }
			  // AV255NroMfnAnterior starts at 0, so the first row always counts as a change of
			  // record, which is harmless because no copy is pending yet.
			  AV255NroMfnAnterior = AV254NroMfn;
			  AV50CodBase = (short)(NumberUtil.Val( StringUtil.Trim( AV384VetTextos[0]), "."));
			  AV111DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV384VetTextos[1]), "."));
			  AV256NroOcorrencia = (short)(NumberUtil.Val( StringUtil.Trim( AV384VetTextos[3]), "."));
			  AV53CodSubcampo = StringUtil.Trim( AV384VetTextos[4]);
			  AV316ScdNroRepS = (short)(NumberUtil.Val( StringUtil.Trim( AV384VetTextos[5]), "."));
			  // Every subfield is written in group 1.
			  AV315ScdNroAgru = 1;
			  AV379ValConteudo = StringUtil.Trim( AV384VetTextos[6]);
			  // Fields 300 and 250 keep their text as is; for all others one trailing '.', ':',
			  // ',' or '/' is removed, so "Editora," becomes "Editora" and "Rio:." becomes "Rio:".
			  // Field 255 is renamed to 250 only later, so its text is still trimmed here.
			  if ( ( AV246NroCampo == 300 ) || ( AV246NroCampo == 250 ) )
			  {
			  }
			  else
			  {
				 AV321Tamanho = StringUtil.Len( AV379ValConteudo);
				 AV36Caracter = StringUtil.Substring( AV379ValConteudo, AV321Tamanho, 1);
				 if ( ( StringUtil.StrCmp(AV36Caracter, ".") == 0 ) || ( StringUtil.StrCmp(AV36Caracter, ":") == 0 ) || ( StringUtil.StrCmp(AV36Caracter, ",") == 0 ) || ( StringUtil.StrCmp(AV36Caracter, "/") == 0 ) )
				 {
					AV321Tamanho = (int)(AV321Tamanho-1);
					AV379ValConteudo = StringUtil.Substring( AV379ValConteudo, 1, AV321Tamanho);
				 }
			  }
			  // Per-row defaults: the row counts as unknown and is not written unless a branch
			  // below says otherwise; item and article are always 0 and indicators empty for
			  // document subfields.
			  AV199IndCampoIdentificado = "N";
			  AV200IndDeveGravar = false;
			  AV41CedNroItem = 0;
			  AV40CedNroArtigo = 0;
			  AV44CedValIndi = "";
			  // Rows of any base other than 1 are marked known only so that they are not reported
			  // as unidentified; nothing is written for them.
			  if ( ! ( AV50CodBase == 1 ) )
			  {
				 AV199IndCampoIdentificado = "S";
				 AV200IndDeveGravar = false;
			  }
			  if ( AV50CodBase == 1 )
			  {
				 // Field 6 holds the document type: its upper-cased content replaces the type on
				 // the document header through S181 and no subfield is written.
				 if ( AV246NroCampo == 6 )
				 {
					AV199IndCampoIdentificado = "S";
					AV200IndDeveGravar = false;
					AV325TidCod = StringUtil.Upper( AV379ValConteudo);
					/* Execute user subroutine: 'GRAVAR_TIPO_DOCUMENTO' */
					S181 ();
					if ( returnInSub )
					{
					   this.cleanup();
					   return;
					}
				 }
				 // Field 20 uses field sequence 7 with subfields a, c and z at positions 1, 2 and
				 // 3; any other subfield code is reported and not written. The text is stored as a
				 // plain value, entity type "NU" with no entity code.
				 if ( AV246NroCampo == 20 )
				 {
					AV199IndCampoIdentificado = "S";
					AV200IndDeveGravar = true;
					AV73DicNroSequencia = 7;
					AV42CedNroRepC = AV256NroOcorrencia;
					if ( StringUtil.StrCmp(AV53CodSubcampo, "a") == 0 )
					{
					   AV75DisNroSequenciaSubcampo = 1;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "c") == 0 )
					{
					   AV75DisNroSequenciaSubcampo = 2;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "z") == 0 )
					{
					   AV75DisNroSequenciaSubcampo = 3;
					}
					else
					{
					   AV199IndCampoIdentificado = "N";
					   AV200IndDeveGravar = false;
					}
					AV60CvdValCont = AV379ValConteudo;
					AV314ScdCodEnti = "";
					AV318ScdTipEnti = "NU";
				 }
				 // Field 22 is only handled for subfield a, written at sequence 8, position 1, as
				 // plain text.
				 if ( ( AV246NroCampo == 22 ) && ( StringUtil.StrCmp(AV53CodSubcampo, "a") == 0 ) )
				 {
					AV199IndCampoIdentificado = "S";
					AV200IndDeveGravar = true;
					AV73DicNroSequencia = 8;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV75DisNroSequenciaSubcampo = 1;
					AV60CvdValCont = AV379ValConteudo;
					AV314ScdCodEnti = "";
					AV318ScdTipEnti = "NU";
				 }
				 // Field 41 is a language. "Portugues" is first shortened to "por"; any text
				 // longer than 3 characters becomes the multilingual code "MUL"; a 3-letter code
				 // is upper-cased for the code and lower-cased for the second form, so "eng" gives
				 // "ENG", "eng" and "Inglês".
				 if ( AV246NroCampo == 41 )
				 {
					AV353TxtAux30 = StringUtil.Substring( AV379ValConteudo, 1, 30);
					if ( StringUtil.StrCmp(AV353TxtAux30, "Portugues") == 0 )
					{
					   AV353TxtAux30 = "por";
					}
					if ( StringUtil.Len( AV353TxtAux30) > 3 )
					{
					   AV190IdiCod = "MUL";
					   AV191IdiCodMarc = "mul";
					   AV192IdiDes = "Multilíngue";
					}
					else
					{
					   AV190IdiCod = StringUtil.Trim( StringUtil.Upper( AV353TxtAux30));
					   AV191IdiCodMarc = StringUtil.Trim( StringUtil.Lower( AV353TxtAux30));
					   if ( StringUtil.StrCmp(AV190IdiCod, "ENG") == 0 )
					   {
						  AV192IdiDes = "Inglês";
					   }
					   else if ( StringUtil.StrCmp(AV190IdiCod, "FRE") == 0 )
					   {
						  AV192IdiDes = "Francês";
					   }
					   else if ( StringUtil.StrCmp(AV190IdiCod, "GER") == 0 )
					   {
						  AV192IdiDes = "Alemão";
					   }
					   else if ( StringUtil.StrCmp(AV190IdiCod, "ITA") == 0 )
					   {
						  AV192IdiDes = "Italiano";
					   }
					   else if ( StringUtil.StrCmp(AV190IdiCod, "POR") == 0 )
					   {
						  AV192IdiDes = "Português";
					   }
					   else if ( StringUtil.StrCmp(AV190IdiCod, "SPA") == 0 )
					   {
						  AV192IdiDes = "Espanhol";
					   }
					   else if ( StringUtil.StrCmp(AV190IdiCod, "LAT") == 0 )
					   {
						  AV192IdiDes = "Latin";
					   }
					   else if ( StringUtil.StrCmp(AV190IdiCod, "RUS") == 0 )
					   {
						  AV192IdiDes = "Russo";
					   }
					   else
					   {
						  // Codes outside the list use their lower-case form as description, so
						  // "dut" is registered with description "dut".
						  AV192IdiDes = AV191IdiCodMarc;
					   }
					}
					// The language is registered for every field 41 row, including subfield codes
					// that are then reported as unidentified below.
					new trataimportacaoidioma(context ).execute(  AV190IdiCod,  AV192IdiDes,  AV191IdiCodMarc) ;
					AV73DicNroSequencia = 21;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV60CvdValCont = "";
					// The subfield stores a reference to the language code with entity type "ID"
					// and an empty text value, at sequence 21.
					AV314ScdCodEnti = AV190IdiCod;
					AV318ScdTipEnti = "ID";
					if ( StringUtil.StrCmp(AV53CodSubcampo, "a") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 1;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "b") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 2;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "h") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 7;
					}
					else
					{
					   AV199IndCampoIdentificado = "N";
					}
				 }
				 // Field 84 uses sequence 42 with subfields a and b at positions 1 and 2 as plain
				 // text; other codes are reported.
				 if ( AV246NroCampo == 84 )
				 {
					AV73DicNroSequencia = 42;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV60CvdValCont = AV379ValConteudo;
					AV314ScdCodEnti = "";
					AV318ScdTipEnti = "NU";
					if ( StringUtil.StrCmp(AV53CodSubcampo, "a") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 1;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "b") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 2;
					}
					else
					{
					   AV199IndCampoIdentificado = "N";
					}
				 }
				 // Field 90 uses sequence 180; subfields a to d map to positions 1 to 4, and e
				 // shares position 4 with d.
				 if ( AV246NroCampo == 90 )
				 {
					AV73DicNroSequencia = 180;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV60CvdValCont = AV379ValConteudo;
					AV314ScdCodEnti = "";
					AV318ScdTipEnti = "NU";
					if ( StringUtil.StrCmp(AV53CodSubcampo, "a") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 1;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "b") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 2;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "c") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 3;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "d") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 4;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "e") == 0 )
					{
					   // For 90 $e the slot at position 4 is checked first. If a $d row already
					   // filled it, that row is updated with this text by cursor 0, keyed by
					   // AV59CvdNro from S251, and nothing new is inserted; otherwise the text is
					   // inserted at position 4 like any other subfield.
					   AV199IndCampoIdentificado = "S";
					   AV75DisNroSequenciaSubcampo = 4;
					   /* Execute user subroutine: 'VERIFICA_SUBCAMPO' */
					   S251 ();
					   if ( returnInSub )
					   {
						  this.cleanup();
						  return;
					   }
					   if ( AV418IndExisteSubcampo )
					   {
						  /* Optimized UPDATE. */
						  pr_default.execute(0, new Object[] {AV60CvdValCont, AV59CvdNro});
						  pr_default.close(0);
						  dsDefault.SmartCacheProvider.SetUpdated("MAT005");
						  /* End optimized UPDATE. */
						  AV200IndDeveGravar = false;
					   }
					   else
					   {
						  AV200IndDeveGravar = true;
					   }
					}
					else
					{
					   AV199IndCampoIdentificado = "N";
					}
				 }
				 if ( AV246NroCampo == 84 )
				 {
					AV73DicNroSequencia = 42;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV60CvdValCont = AV379ValConteudo;
					AV314ScdCodEnti = "";
					AV318ScdTipEnti = "NU";
					if ( StringUtil.StrCmp(AV53CodSubcampo, "a") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 1;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "b") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 2;
					}
					else
					{
					   AV199IndCampoIdentificado = "N";
					}
				 }
				 // Field 100 $a registers or finds an authority under field code "100" and keeps
				 // its number in AV18AtdNro; the document stores only a reference, the number
				 // formatted to 6 places and trimmed, so 42 becomes "42", at sequence 45, position
				 // 1.
				 if ( ( AV246NroCampo == 100 ) && ( StringUtil.StrCmp(AV53CodSubcampo, "a") == 0 ) )
				 {
					AV16AtdCodCampo = "100";
					AV17AtdDesIdentificacao = StringUtil.Trim( AV379ValConteudo);
					new trataimportacaoautoridade(context ).execute(  AV16AtdCodCampo,  AV17AtdDesIdentificacao,  "  ", out  AV18AtdNro) ;
					AV199IndCampoIdentificado = "S";
					AV200IndDeveGravar = true;
					AV73DicNroSequencia = 45;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV75DisNroSequenciaSubcampo = 1;
					AV60CvdValCont = "";
					AV314ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV18AtdNro), 6, 0));
					AV318ScdTipEnti = "AT";
				 }
				 // Field 100 $b, $c, $d and $q are not written to the document. S151 adds them to
				 // the authority in AV18AtdNro, which is still the one found by the earlier $a row
				 // of this record, so $a must come before these rows.
				 if ( ( AV246NroCampo == 100 ) && ( StringUtil.StrCmp(AV53CodSubcampo, "b") == 0 ) )
				 {
					AV199IndCampoIdentificado = "S";
					AV200IndDeveGravar = false;
					AV73DicNroSequencia = 24;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV75DisNroSequenciaSubcampo = 2;
					AV316ScdNroRepS = 1;
					AV312SatValSubcampo = AV379ValConteudo;
					/* Execute user subroutine: 'GRAVA_SUBCAMPO_DE_AUTORIDADE' */
					S151 ();
					if ( returnInSub )
					{
					   this.cleanup();
					   return;
					}
				 }
				 if ( ( AV246NroCampo == 100 ) && ( StringUtil.StrCmp(AV53CodSubcampo, "c") == 0 ) )
				 {
					AV199IndCampoIdentificado = "S";
					AV200IndDeveGravar = false;
					AV73DicNroSequencia = 24;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV75DisNroSequenciaSubcampo = 3;
					AV316ScdNroRepS = 1;
					AV312SatValSubcampo = AV379ValConteudo;
					/* Execute user subroutine: 'GRAVA_SUBCAMPO_DE_AUTORIDADE' */
					S151 ();
					if ( returnInSub )
					{
					   this.cleanup();
					   return;
					}
				 }
				 if ( ( AV246NroCampo == 100 ) && ( StringUtil.StrCmp(AV53CodSubcampo, "d") == 0 ) )
				 {
					AV199IndCampoIdentificado = "S";
					AV200IndDeveGravar = false;
					AV73DicNroSequencia = 24;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV75DisNroSequenciaSubcampo = 4;
					AV316ScdNroRepS = 1;
					AV312SatValSubcampo = AV379ValConteudo;
					/* Execute user subroutine: 'GRAVA_SUBCAMPO_DE_AUTORIDADE' */
					S151 ();
					if ( returnInSub )
					{
					   this.cleanup();
					   return;
					}
				 }
				 // Field 100 $e is a role: its first 30 characters become the name and the first
				 // 12 of those the short form, so "compilador e organizador" gives "compilador e";
				 // the role code is stored with entity type "FU" at sequence 45, position 5.
				 if ( ( AV246NroCampo == 100 ) && ( StringUtil.StrCmp(AV53CodSubcampo, "e") == 0 ) )
				 {
					AV183FunNom = StringUtil.Substring( StringUtil.Trim( AV379ValConteudo), 1, 30);
					AV182FunDesAbre = StringUtil.Substring( AV183FunNom, 1, 12);
					new trataimportacaofuncaoautoria(context ).execute(  AV183FunNom,  AV182FunDesAbre,  "P", out  AV181FunCod) ;
					AV199IndCampoIdentificado = "S";
					AV200IndDeveGravar = true;
					AV73DicNroSequencia = 45;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV75DisNroSequenciaSubcampo = 5;
					AV60CvdValCont = "";
					AV314ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV181FunCod), 4, 0));
					AV318ScdTipEnti = "FU";
				 }
				 if ( ( AV246NroCampo == 100 ) && ( StringUtil.StrCmp(AV53CodSubcampo, "q") == 0 ) )
				 {
					AV199IndCampoIdentificado = "S";
					AV200IndDeveGravar = false;
					AV73DicNroSequencia = 24;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV75DisNroSequenciaSubcampo = 15;
					AV316ScdNroRepS = 1;
					AV312SatValSubcampo = AV379ValConteudo;
					/* Execute user subroutine: 'GRAVA_SUBCAMPO_DE_AUTORIDADE' */
					S151 ();
					if ( returnInSub )
					{
					   this.cleanup();
					   return;
					}
				 }
				 // Field 110 $a and $b each register their own authority under code "110" ($a
				 // trimmed, $b as is) and store references at sequence 46, positions 1 and 2.
				 if ( ( AV246NroCampo == 110 ) && ( StringUtil.StrCmp(AV53CodSubcampo, "a") == 0 ) )
				 {
					AV16AtdCodCampo = "110";
					AV17AtdDesIdentificacao = StringUtil.Trim( AV379ValConteudo);
					new trataimportacaoautoridade(context ).execute(  AV16AtdCodCampo,  AV17AtdDesIdentificacao,  "  ", out  AV18AtdNro) ;
					AV199IndCampoIdentificado = "S";
					AV200IndDeveGravar = true;
					AV73DicNroSequencia = 46;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV75DisNroSequenciaSubcampo = 1;
					AV60CvdValCont = "";
					AV314ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV18AtdNro), 6, 0));
					AV318ScdTipEnti = "AT";
				 }
				 if ( ( AV246NroCampo == 110 ) && ( StringUtil.StrCmp(AV53CodSubcampo, "b") == 0 ) )
				 {
					AV16AtdCodCampo = "110";
					AV17AtdDesIdentificacao = AV379ValConteudo;
					new trataimportacaoautoridade(context ).execute(  AV16AtdCodCampo,  AV17AtdDesIdentificacao,  "  ", out  AV18AtdNro) ;
					AV199IndCampoIdentificado = "S";
					AV200IndDeveGravar = true;
					AV73DicNroSequencia = 46;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV75DisNroSequenciaSubcampo = 2;
					AV60CvdValCont = "";
					AV314ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV18AtdNro), 6, 0));
					AV318ScdTipEnti = "AT";
				 }
				 // Field 111 $a registers an authority first so the block below can store its
				 // number; the other handled subfields of 111 are plain text.
				 if ( ( AV246NroCampo == 111 ) && ( StringUtil.StrCmp(AV53CodSubcampo, "a") == 0 ) )
				 {
					AV16AtdCodCampo = "111";
					AV17AtdDesIdentificacao = AV379ValConteudo;
					new trataimportacaoautoridade(context ).execute(  AV16AtdCodCampo,  AV17AtdDesIdentificacao,  "  ", out  AV18AtdNro) ;
				 }
				 if ( AV246NroCampo == 111 )
				 {
					// Field 111 uses sequence 47: a at 1 as an authority reference, then c, d, g
					// and n at 3, 4, 6 and 9 as plain text.
					AV73DicNroSequencia = 47;
					AV42CedNroRepC = AV256NroOcorrencia;
					if ( StringUtil.StrCmp(AV53CodSubcampo, "a") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 1;
					   AV60CvdValCont = "";
					   AV314ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV18AtdNro), 6, 0));
					   AV318ScdTipEnti = "AT";
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "c") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 3;
					   AV60CvdValCont = AV379ValConteudo;
					   AV314ScdCodEnti = "";
					   AV318ScdTipEnti = "NU";
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "d") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 4;
					   AV60CvdValCont = AV379ValConteudo;
					   AV314ScdCodEnti = "";
					   AV318ScdTipEnti = "NU";
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "g") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 6;
					   AV60CvdValCont = AV379ValConteudo;
					   AV314ScdCodEnti = "";
					   AV318ScdTipEnti = "NU";
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "n") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 9;
					   AV60CvdValCont = AV379ValConteudo;
					   AV314ScdCodEnti = "";
					   AV318ScdTipEnti = "NU";
					}
					else
					{
					   AV199IndCampoIdentificado = "N";
					}
				 }
				 // Field 130 uses sequence 48: a 1, d 2, f 3, h 5, l 7, p 11, all as plain text.
				 if ( AV246NroCampo == 130 )
				 {
					AV73DicNroSequencia = 48;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV60CvdValCont = AV379ValConteudo;
					AV314ScdCodEnti = "";
					AV318ScdTipEnti = "NU";
					if ( StringUtil.StrCmp(AV53CodSubcampo, "a") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 1;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "d") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 2;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "f") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 3;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "h") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 5;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "l") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 7;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "p") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 11;
					}
					else
					{
					   AV199IndCampoIdentificado = "N";
					}
				 }
				 // Field 210 uses sequence 49 with a and b at 1 and 2 as plain text.
				 if ( AV246NroCampo == 210 )
				 {
					AV73DicNroSequencia = 49;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV60CvdValCont = AV379ValConteudo;
					AV314ScdCodEnti = "";
					AV318ScdTipEnti = "NU";
					if ( StringUtil.StrCmp(AV53CodSubcampo, "a") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 1;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "b") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 2;
					}
					else
					{
					   AV199IndCampoIdentificado = "N";
					}
				 }
				 // Field 240 uses sequence 51: a 1, d 2, f 3, g 4, k 6, l 7, p 11, all as plain
				 // text.
				 if ( AV246NroCampo == 240 )
				 {
					AV73DicNroSequencia = 51;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV60CvdValCont = AV379ValConteudo;
					AV314ScdCodEnti = "";
					AV318ScdTipEnti = "NU";
					if ( StringUtil.StrCmp(AV53CodSubcampo, "a") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 1;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "d") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 2;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "f") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 3;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "g") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 4;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "l") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 7;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "k") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 6;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "p") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 11;
					}
					else
					{
					   AV199IndCampoIdentificado = "N";
					}
				 }
				 if ( AV246NroCampo == 255 )
				 {
					// Field 255 is looked up as 250 from here on, including in the check that
					// follows.
					AV246NroCampo = 250;
				 }
				 // For these fields the positions come from pmap092 with "MNT", the tag as text
				 // and the subfield code; Str(245,4,0) gives " 245", trimmed to "245". The row is
				 // written only when both returned numbers are positive, otherwise it stays
				 // unidentified.
				 if ( ( AV246NroCampo == 245 ) || ( AV246NroCampo == 246 ) || ( AV246NroCampo == 250 ) || ( AV246NroCampo == 255 ) || ( AV246NroCampo == 300 ) || ( AV246NroCampo == 310 ) )
				 {
					AV72DicNroEtiqueta = StringUtil.Trim( StringUtil.Str( (decimal)(AV246NroCampo), 4, 0));
					new pmap092(context ).execute(  "MNT",  AV72DicNroEtiqueta,  AV53CodSubcampo, out  AV73DicNroSequencia, out  AV75DisNroSequenciaSubcampo) ;
					if ( ( AV73DicNroSequencia > 0 ) && ( AV75DisNroSequenciaSubcampo > 0 ) )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV42CedNroRepC = AV256NroOcorrencia;
					   AV60CvdValCont = AV379ValConteudo;
					   AV314ScdCodEnti = "";
					   AV318ScdTipEnti = "NU";
					}
				 }
				 // Field 260 uses sequence 62. $a registers a place of publication (first 30
				 // characters) and stores its code with type "LP"; $b registers a publisher (first
				 // 100 characters) with type "ED"; c, e, f and g are plain text at 3, 5, 6 and 7.
				 if ( ( AV246NroCampo == 260 ) && ( StringUtil.StrCmp(AV53CodSubcampo, "a") == 0 ) )
				 {
					AV238LpuNom = StringUtil.Substring( StringUtil.Trim( AV379ValConteudo), 1, 30);
					new trataimportacaolocalpublicacao(context ).execute(  AV238LpuNom, out  AV235LpuCod) ;
					AV199IndCampoIdentificado = "S";
					AV200IndDeveGravar = true;
					AV73DicNroSequencia = 62;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV75DisNroSequenciaSubcampo = 1;
					AV60CvdValCont = "";
					AV314ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV235LpuCod), 5, 0));
					AV318ScdTipEnti = "LP";
				 }
				 if ( ( AV246NroCampo == 260 ) && ( StringUtil.StrCmp(AV53CodSubcampo, "b") == 0 ) )
				 {
					AV165EdiNomCompleto = StringUtil.Substring( AV379ValConteudo, 1, 100);
					new trataimportacaoeditora(context ).execute(  AV165EdiNomCompleto, out  AV168EdiNro) ;
					AV199IndCampoIdentificado = "S";
					AV200IndDeveGravar = true;
					AV73DicNroSequencia = 62;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV75DisNroSequenciaSubcampo = 2;
					AV60CvdValCont = "";
					AV314ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV168EdiNro), 5, 0));
					AV318ScdTipEnti = "ED";
				 }
				 if ( ( AV246NroCampo == 260 ) && ( StringUtil.StrCmp(AV53CodSubcampo, "c") == 0 ) )
				 {
					AV199IndCampoIdentificado = "S";
					AV200IndDeveGravar = true;
					AV73DicNroSequencia = 62;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV75DisNroSequenciaSubcampo = 3;
					AV60CvdValCont = AV379ValConteudo;
					AV314ScdCodEnti = "";
					AV318ScdTipEnti = "NU";
				 }
				 if ( ( AV246NroCampo == 260 ) && ( StringUtil.StrCmp(AV53CodSubcampo, "e") == 0 ) )
				 {
					AV199IndCampoIdentificado = "S";
					AV200IndDeveGravar = true;
					AV73DicNroSequencia = 62;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV75DisNroSequenciaSubcampo = 5;
					AV60CvdValCont = AV379ValConteudo;
					AV314ScdCodEnti = "";
					AV318ScdTipEnti = "NU";
				 }
				 if ( ( AV246NroCampo == 260 ) && ( StringUtil.StrCmp(AV53CodSubcampo, "f") == 0 ) )
				 {
					AV199IndCampoIdentificado = "S";
					AV200IndDeveGravar = true;
					AV73DicNroSequencia = 62;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV75DisNroSequenciaSubcampo = 6;
					AV60CvdValCont = AV379ValConteudo;
					AV314ScdCodEnti = "";
					AV318ScdTipEnti = "NU";
				 }
				 if ( ( AV246NroCampo == 260 ) && ( StringUtil.StrCmp(AV53CodSubcampo, "g") == 0 ) )
				 {
					AV199IndCampoIdentificado = "S";
					AV200IndDeveGravar = true;
					AV73DicNroSequencia = 62;
					AV42CedNroRepC = AV256NroOcorrencia;
					AV75DisNroSequenciaSubcampo = 7;
					AV60CvdValCont = AV379ValConteudo;
					AV314ScdCodEnti = "";
					AV318ScdTipEnti = "NU";
				 }
				 // Field 440 uses sequence 83. $a registers an authority under field code "130"
				 // and stores its number; n, p, v and x are plain text at positions 2 to 5.
				 if ( AV246NroCampo == 440 )
				 {
					AV73DicNroSequencia = 83;
					AV42CedNroRepC = AV256NroOcorrencia;
					if ( StringUtil.StrCmp(AV53CodSubcampo, "a") == 0 )
					{
					   AV16AtdCodCampo = "130";
					   AV17AtdDesIdentificacao = AV379ValConteudo;
					   new trataimportacaoautoridade(context ).execute(  AV16AtdCodCampo,  AV17AtdDesIdentificacao,  "  ", out  AV18AtdNro) ;
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 1;
					   AV60CvdValCont = "";
					   AV314ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV18AtdNro), 6, 0));
					   AV318ScdTipEnti = "AT";
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "n") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 2;
					   AV60CvdValCont = AV379ValConteudo;
					   AV314ScdCodEnti = "";
					   AV318ScdTipEnti = "NU";
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "p") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 3;
					   AV60CvdValCont = AV379ValConteudo;
					   AV314ScdCodEnti = "";
					   AV318ScdTipEnti = "NU";
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "v") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 4;
					   AV60CvdValCont = AV379ValConteudo;
					   AV314ScdCodEnti = "";
					   AV318ScdTipEnti = "NU";
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "x") == 0 )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV75DisNroSequenciaSubcampo = 5;
					   AV60CvdValCont = AV379ValConteudo;
					   AV314ScdCodEnti = "";
					   AV318ScdTipEnti = "NU";
					}
					else
					{
					   AV199IndCampoIdentificado = "N";
					}
				 }
				 // Field 590 $a gets its field repetition from
				 // retornaproximarepeticaocampodocumento for this document, item 0, article 0 and
				 // sequence 85, rather than from the occurrence column.
				 if ( ( AV246NroCampo == 590 ) && ( StringUtil.StrCmp(AV53CodSubcampo, "a") == 0 ) )
				 {
					AV199IndCampoIdentificado = "S";
					AV200IndDeveGravar = true;
					AV73DicNroSequencia = 85;
					new retornaproximarepeticaocampodocumento(context ).execute(  AV111DocNro,  AV41CedNroItem,  AV40CedNroArtigo,  AV73DicNroSequencia, out  AV42CedNroRepC) ;
					AV75DisNroSequenciaSubcampo = 1;
					AV60CvdValCont = AV379ValConteudo;
					AV314ScdCodEnti = "";
					AV318ScdTipEnti = "NU";
				 }
				 // Fields 500 to 589 are looked up through pmap092 exactly as the 245 group; 590
				 // is outside this range and only its $a is handled above.
				 if ( ( AV246NroCampo >= 500 ) && ( AV246NroCampo <= 589 ) )
				 {
					AV72DicNroEtiqueta = StringUtil.Trim( StringUtil.Str( (decimal)(AV246NroCampo), 4, 0));
					new pmap092(context ).execute(  "MNT",  AV72DicNroEtiqueta,  AV53CodSubcampo, out  AV73DicNroSequencia, out  AV75DisNroSequenciaSubcampo) ;
					if ( ( AV73DicNroSequencia > 0 ) && ( AV75DisNroSequenciaSubcampo > 0 ) )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV42CedNroRepC = AV256NroOcorrencia;
					   AV60CvdValCont = AV379ValConteudo;
					   AV314ScdCodEnti = "";
					   AV318ScdTipEnti = "NU";
					}
				 }
				 // Field 901 registers an area of knowledge (first 50 characters) with the fixed
				 // subarea name "Geral" and S161 sets that area on the document header; no
				 // subfield is written.
				 if ( AV246NroCampo == 901 )
				 {
					AV11AcoDes = StringUtil.Substring( AV379ValConteudo, 1, 50);
					AV308SacNom = "Geral";
					new trataimportacaoareadeconhecimentocomsubarea(context ).execute(  AV11AcoDes,  AV308SacNom, out  AV12AcoNro, out  AV309SacNro) ;
					/* Execute user subroutine: 'GRAVA_AREADECONHECIMENTO' */
					S161 ();
					if ( returnInSub )
					{
					   this.cleanup();
					   return;
					}
					AV199IndCampoIdentificado = "S";
					AV200IndDeveGravar = false;
				 }
				 // Field 902 is treated as 653 $a. This must stay ahead of the 600 to 860 block so
				 // the renamed row falls into it.
				 if ( AV246NroCampo == 902 )
				 {
					AV246NroCampo = 653;
					AV53CodSubcampo = "a";
				 }
				 // Fields 600 to 860 are looked up through pmap092, and pmap064 then gives the
				 // entity type of the position. For "AT" the authority is registered under a field
				 // code chosen by tag: 650 $x, $y and $z use 180, 182 and 181, 700 uses 100, and
				 // every other tag uses 150.
				 if ( ( AV246NroCampo >= 600 ) && ( AV246NroCampo <= 860 ) )
				 {
					AV72DicNroEtiqueta = StringUtil.Trim( StringUtil.Str( (decimal)(AV246NroCampo), 4, 0));
					new pmap092(context ).execute(  "MNT",  AV72DicNroEtiqueta,  AV53CodSubcampo, out  AV73DicNroSequencia, out  AV75DisNroSequenciaSubcampo) ;
					if ( ( AV73DicNroSequencia > 0 ) && ( AV75DisNroSequenciaSubcampo > 0 ) )
					{
					   AV199IndCampoIdentificado = "S";
					   AV200IndDeveGravar = true;
					   AV42CedNroRepC = AV256NroOcorrencia;
					   new pmap064(context ).execute(  "MNT",  AV73DicNroSequencia,  AV75DisNroSequenciaSubcampo, out  AV412DisIndRecuperar, out  AV76DisTipEntidade) ;
					   if ( StringUtil.StrCmp(AV76DisTipEntidade, "AT") == 0 )
					   {
						  if ( StringUtil.StrCmp(AV72DicNroEtiqueta, "600") == 0 )
						  {
							 AV16AtdCodCampo = "150";
						  }
						  else if ( StringUtil.StrCmp(AV72DicNroEtiqueta, "610") == 0 )
						  {
							 AV16AtdCodCampo = "150";
						  }
						  else if ( StringUtil.StrCmp(AV72DicNroEtiqueta, "611") == 0 )
						  {
							 AV16AtdCodCampo = "150";
						  }
						  else if ( StringUtil.StrCmp(AV72DicNroEtiqueta, "630") == 0 )
						  {
							 AV16AtdCodCampo = "150";
						  }
						  else if ( StringUtil.StrCmp(AV72DicNroEtiqueta, "650") == 0 )
						  {
							 if ( StringUtil.StrCmp(AV53CodSubcampo, "x") == 0 )
							 {
								AV16AtdCodCampo = "180";
							 }
							 else
							 {
								if ( StringUtil.StrCmp(AV53CodSubcampo, "y") == 0 )
								{
								   AV16AtdCodCampo = "182";
								}
								else
								{
								   if ( StringUtil.StrCmp(AV53CodSubcampo, "z") == 0 )
								   {
									  AV16AtdCodCampo = "181";
								   }
								   else
								   {
									  AV16AtdCodCampo = "150";
								   }
								}
							 }
						  }
						  else if ( StringUtil.StrCmp(AV72DicNroEtiqueta, "651") == 0 )
						  {
							 AV16AtdCodCampo = "150";
						  }
						  else if ( StringUtil.StrCmp(AV72DicNroEtiqueta, "653") == 0 )
						  {
							 AV16AtdCodCampo = "150";
						  }
						  else if ( StringUtil.StrCmp(AV72DicNroEtiqueta, "610") == 0 )
						  {
							 AV16AtdCodCampo = "150";
						  }
						  else if ( StringUtil.StrCmp(AV72DicNroEtiqueta, "700") == 0 )
						  {
							 AV16AtdCodCampo = "100";
						  }
						  else
						  {
							 AV16AtdCodCampo = "150";
						  }
						  AV17AtdDesIdentificacao = AV379ValConteudo;
						  new trataimportacaoautoridade(context ).execute(  AV16AtdCodCampo,  AV17AtdDesIdentificacao,  "  ", out  AV18AtdNro) ;
					   }
					   // For "FU" the role is registered from the first 30 characters of the
					   // content, with a 12-character short form, as for 100 $e.
					   if ( StringUtil.StrCmp(AV76DisTipEntidade, "FU") == 0 )
					   {
						  AV183FunNom = StringUtil.Substring( StringUtil.Trim( AV379ValConteudo), 1, 30);
						  AV182FunDesAbre = StringUtil.Substring( AV183FunNom, 1, 12);
						  new trataimportacaofuncaoautoria(context ).execute(  AV183FunNom,  AV182FunDesAbre,  "P", out  AV181FunCod) ;
					   }
					   // Field 700 $d and $q are added to the authority found for this record
					   // instead of being written to the document: $d at position 4, $q at
					   // position 15, sequence 24, repetition 1.
					   if ( ( StringUtil.StrCmp(AV72DicNroEtiqueta, "700") == 0 ) && ( ( StringUtil.StrCmp(AV53CodSubcampo, "d") == 0 ) || ( StringUtil.StrCmp(AV53CodSubcampo, "q") == 0 ) ) )
					   {
						  AV199IndCampoIdentificado = "S";
						  AV200IndDeveGravar = false;
						  AV73DicNroSequencia = 24;
						  AV42CedNroRepC = AV256NroOcorrencia;
						  if ( StringUtil.StrCmp(AV53CodSubcampo, "d") == 0 )
						  {
							 AV75DisNroSequenciaSubcampo = 4;
						  }
						  else
						  {
							 if ( StringUtil.StrCmp(AV53CodSubcampo, "q") == 0 )
							 {
								AV75DisNroSequenciaSubcampo = 15;
							 }
							 else
							 {
								AV75DisNroSequenciaSubcampo = 7;
							 }
						  }
						  AV316ScdNroRepS = 1;
						  AV312SatValSubcampo = AV379ValConteudo;
						  /* Execute user subroutine: 'GRAVA_SUBCAMPO_DE_AUTORIDADE' */
						  S151 ();
						  if ( returnInSub )
						  {
							 this.cleanup();
							 return;
						  }
					   }
					   else
					   {
						  // Otherwise the subfield is written with the entity chosen by type: an
						  // authority number for "AT", a role code for "FU", or the plain text
						  // with type "NU" for anything else.
						  AV199IndCampoIdentificado = "S";
						  AV200IndDeveGravar = true;
						  AV42CedNroRepC = AV256NroOcorrencia;
						  if ( StringUtil.StrCmp(AV76DisTipEntidade, "AT") == 0 )
						  {
							 AV60CvdValCont = "";
							 AV314ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV18AtdNro), 6, 0));
							 AV318ScdTipEnti = "AT";
						  }
						  else
						  {
							 if ( StringUtil.StrCmp(AV76DisTipEntidade, "FU") == 0 )
							 {
								AV60CvdValCont = "";
								AV314ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV181FunCod), 4, 0));
								AV318ScdTipEnti = "FU";
							 }
							 else
							 {
								AV60CvdValCont = AV379ValConteudo;
								AV314ScdCodEnti = "";
								AV318ScdTipEnti = "NU";
							 }
						  }
					   }
					}
				 }
				 // Field 949 carries copy data; it is never written as a subfield. Its values are
				 // gathered in fields until the copy is written by S121, S131 and S141.
				 if ( AV246NroCampo == 949 )
				 {
					AV199IndCampoIdentificado = "S";
					AV200IndDeveGravar = false;
					// $a starts a new copy: a pending one is written first, then the new one is
					// marked pending. Example: $a 100, $b CAIC, $a 101 writes tombo 100 at
					// location 2 when the second $a arrives, and tombo 101 keeps location 2
					// because S141 does not reset it.
					if ( StringUtil.StrCmp(AV53CodSubcampo, "a") == 0 )
					{
					   if ( StringUtil.StrCmp(AV206IndTemExemplarParaGravar, "S") == 0 )
					   {
						  /* Execute user subroutine: 'GRAVA_EXEMPLARES' */
						  S121 ();
						  if ( returnInSub )
						  {
							 this.cleanup();
							 return;
						  }
						  /* Execute user subroutine: 'GRAVA_VOLUME' */
						  S131 ();
						  if ( returnInSub )
						  {
							 this.cleanup();
							 return;
						  }
						  /* Execute user subroutine: 'GRAVA_ITEM' */
						  S141 ();
						  if ( returnInSub )
						  {
							 this.cleanup();
							 return;
						  }
					   }
					   AV206IndTemExemplarParaGravar = "S";
					}
					if ( StringUtil.StrCmp(AV53CodSubcampo, "a") == 0 )
					{
					   AV155DvoNroTomb = (int)(NumberUtil.Val( AV379ValConteudo, "."));
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "b") == 0 )
					{
					   AV233LocDes = StringUtil.Trim( AV379ValConteudo);
					   /* Execute user subroutine: 'GRAVA_LOCALIZACAO' */
					   S231 ();
					   if ( returnInSub )
					   {
						  this.cleanup();
						  return;
					   }
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "e") == 0 )
					{
					   // $e keeps only the upper-cased first character, so "compra" becomes "C",
					   // one of the four codes seeded by S171.
					   AV349TpaCod = StringUtil.Upper( StringUtil.Substring( AV379ValConteudo, 1, 1));
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "f") == 0 )
					{
					   // $f is the extension text, cut to 20 characters; S191 may later prefix it,
					   // and a $f after $v replaces that prefix.
					   AV84DitValExtensaoPeriodo = StringUtil.Substring( AV379ValConteudo, 1, 20);
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "p") == 0 )
					{
					   /* Execute user subroutine: 'DESFRANGALHA_VALOR_AQUISICAO' */
					   S241 ();
					   if ( returnInSub )
					   {
						  this.cleanup();
						  return;
					   }
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "t") == 0 )
					{
					   // $t is a numeric category code whose name is the same number as text, so 5
					   // gives name "5"; S221 creates the category when it is missing.
					   AV33CaeCod = (short)(NumberUtil.Val( AV379ValConteudo, "."));
					   AV34CaeNom = StringUtil.Trim( StringUtil.Str( (decimal)(AV33CaeCod), 3, 0));
					   /* Execute user subroutine: 'GRAVA_CATEGORIA' */
					   S221 ();
					   if ( returnInSub )
					   {
						  this.cleanup();
						  return;
					   }
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "v") == 0 )
					{
					   /* Execute user subroutine: 'RECUPERA_NRO_EXEMPLAR' */
					   S191 ();
					   if ( returnInSub )
					   {
						  this.cleanup();
						  return;
					   }
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "x") == 0 )
					{
					   // $x is the withdrawal reason, cut to 25 characters.
					   AV153DvoDesMoti = StringUtil.Substring( AV379ValConteudo, 1, 25);
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "y") == 0 )
					{
					   /* Execute user subroutine: 'CONVERTE_DATA' */
					   S201 ();
					   if ( returnInSub )
					   {
						  this.cleanup();
						  return;
					   }
					   // $y and $z both go through S201, which leaves its result in AV62DataAux;
					   // $y becomes the receipt date and $z the withdrawal date.
					   AV152DvoDatEfetivoRecebimento = AV62DataAux;
					}
					else if ( StringUtil.StrCmp(AV53CodSubcampo, "z") == 0 )
					{
					   /* Execute user subroutine: 'CONVERTE_DATA' */
					   S201 ();
					   if ( returnInSub )
					   {
						  this.cleanup();
						  return;
					   }
					   AV150DvoDatBaix = AV62DataAux;
					}
				 }
			  }
			  // Common write path for document subfields. S251 looks for a row with exactly the
			  // same key; if there is none, pmap003 "UPD" sets the field with empty indicators and
			  // pmap001 "INS" adds the subfield; if there is one, nothing is written and a
			  // collision message is queued.
			  if ( AV200IndDeveGravar )
			  {
				 /* Execute user subroutine: 'VERIFICA_SUBCAMPO' */
				 S251 ();
				 if ( returnInSub )
				 {
					this.cleanup();
					return;
				 }
				 if ( ! AV418IndExisteSubcampo )
				 {
					GXt_char2 = "UPD";
					new pmap003(context ).execute( ref  GXt_char2, ref  AV111DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV73DicNroSequencia, ref  AV42CedNroRepC, ref  AV44CedValIndi) ;
					GXt_char3 = "INS";
					new pmap001(context ).execute( ref  GXt_char3, ref  AV111DocNro, ref  AV41CedNroItem, ref  AV40CedNroArtigo, ref  AV73DicNroSequencia, ref  AV42CedNroRepC, ref  AV315ScdNroAgru, ref  AV75DisNroSequenciaSubcampo, ref  AV316ScdNroRepS, ref  AV60CvdValCont, ref  AV314ScdCodEnti, ref  AV318ScdTipEnti) ;
				 }
				 else
				 {
					// Example message: "Colisão de subcampo:     10,   20, a. SeqC: 7, SeqS: 1",
					// with the document and field numbers padded to 6 and 4 places.
					GX_msglist.addItem("Colisão de subcampo: "+StringUtil.Str( (decimal)(AV111DocNro), 6, 0)+", "+StringUtil.Str( (decimal)(AV246NroCampo), 4, 0)+", "+AV53CodSubcampo+". SeqC: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV73DicNroSequencia), 4, 0))+", SeqS: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV75DisNroSequenciaSubcampo), 3, 0)));
				 }
			  }
			  // Every row still marked "N" is reported with document, field and subfield; rows
			  // from other bases and known rows that are not written were marked "S" and stay
			  // silent.
			  if ( StringUtil.StrCmp(AV199IndCampoIdentificado, "N") == 0 )
			  {
				 GX_msglist.addItem("Campo nao identificado: "+StringUtil.Str( (decimal)(AV111DocNro), 6, 0)+", "+StringUtil.Str( (decimal)(AV246NroCampo), 4, 0)+", "+AV53CodSubcampo);
			  }
		   }
		   // The last record's pending copy has no following row to trigger its write, so it is
		   // written here after the file is closed.
		   AV301Ret = context.FileIOInstance.dfrclose( );
		   if ( StringUtil.StrCmp(AV206IndTemExemplarParaGravar, "S") == 0 )
		   {
			  /* Execute user subroutine: 'GRAVA_EXEMPLARES' */
			  S121 ();
			  if ( returnInSub )
			  {
				 this.cleanup();
				 return;
			  }
			  /* Execute user subroutine: 'GRAVA_VOLUME' */
			  S131 ();
			  if ( returnInSub )
			  {
				 this.cleanup();
				 return;
			  }
			  /* Execute user subroutine: 'GRAVA_ITEM' */
			  S141 ();
			  if ( returnInSub )
			  {
				 this.cleanup();
				 return;
			  }
		   }
		   this.cleanup();
		}

		/// <summary>
		/// Ensures the document header in T0008 exists: cursor 1 looks the number up and, only when
		/// no row comes back, a new header is inserted with the insertion date and the type and
		/// period the caller set. An existing header is never changed here, so running the import
		/// again keeps the first values.
		/// </summary>
		protected void S111( )
		{
		   /* 'MOVE_DADOS' Routine */
		   AV195IndAchou = "N";
		   /* Using cursor P018H3 */
		   pr_default.execute(1, new Object[] {AV111DocNro});
		   // Status 101 means no more rows; the loop stops at the first row, so one match is
		   // enough.
		   while ( (pr_default.getStatus(1) != 101) )
		   {
			   A5DocNro = P018H3_A5DocNro[0];
			   A506DocInd1 = P018H3_A506DocInd1[0];
			   AV195IndAchou = "S";
			   if (true) break;
			   pr_default.readNext(1);
		   }
		   pr_default.close(1);
		   if ( StringUtil.StrCmp(AV195IndAchou, "N") == 0 )
		   {
			   A5DocNro = AV111DocNro;
			   A11DocNomAuto = "";
			   A10DocDatInse = AV89DocDatInsercao;
			   A15DocIndRote = "N";
			   A1249DocIndDivu = "S";
			   A1TidCod = AV325TidCod;
			   A9PerNro = AV275PerNro;
			   n9PerNro = false;
			   /*
				  INSERT RECORD ON TABLE T0008

			   */
			   A1319RpiNroSequ = 0;
			   n1319RpiNroSequ = false;
			   /* Using cursor P018H4 */
			   pr_default.execute(2, new Object[] {A5DocNro, A1TidCod, A11DocNomAuto, n9PerNro, A9PerNro, A10DocDatInse, A15DocIndRote, A1249DocIndDivu, n1319RpiNroSequ, A1319RpiNroSequ});
			   pr_default.close(2);
			   dsDefault.SmartCacheProvider.SetUpdated("T0008");
			   // A status of 1 from the insert is reported as the standard not-updated message in
			   // Gx_emsg and context.Gx_err set to 1; the run goes on either way.
			   if ( (pr_default.getStatus(2) == 1) )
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
		/// Writes the exemplar row in T0049 for this document, unit 1 and the current exemplar
		/// number; a number still 0 (no $v seen) is turned into 1 first. If the row already exists
		/// nothing changes; otherwise it is inserted with the acquisition type and currency
		/// gathered from field 949 and blank, zero or minimum-date values for the rest.
		/// </summary>
		protected void S121( )
		{
		   /* 'GRAVA_EXEMPLARES' Routine */
		   if ( AV128DoeNroSequ == 0 )
		   {
			  AV128DoeNroSequ = 1;
		   }
		   AV202IndExisteItem = "N";
		   /* Using cursor P018H5 */
		   pr_default.execute(3, new Object[] {AV111DocNro, AV128DoeNroSequ});
		   while ( (pr_default.getStatus(3) != 101) )
		   {
			   A17DoeNroSequ = P018H5_A17DoeNroSequ[0];
			   A16UndCod = P018H5_A16UndCod[0];
			   A5DocNro = P018H5_A5DocNro[0];
			   A527DoeDesMoed = P018H5_A527DoeDesMoed[0];
			   AV202IndExisteItem = "S";
			   if (true) break;
			   pr_default.readNext(3);
		   }
		   pr_default.close(3);
		   if ( StringUtil.StrCmp(AV202IndExisteItem, "S") == 0 )
		   {
		   }
		   else
		   {
			   A5DocNro = AV111DocNro;
			   A16UndCod = 1;
			   A17DoeNroSequ = AV128DoeNroSequ;
			   A20DoeDatAqui = DateTime.MinValue;
			   A19TpaCod = AV349TpaCod;
			   A523DoeDatBaix = DateTime.MinValue;
			   A528DoeDesMoti = "";
			   A403DoeValor = 0;
			   A527DoeDesMoed = AV415DoeDesMoeda;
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
			   /*
				  INSERT RECORD ON TABLE T0049

			   */
			   /* Using cursor P018H6 */
			   pr_default.execute(4, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
			   pr_default.close(4);
			   dsDefault.SmartCacheProvider.SetUpdated("T0049");
			   if ( (pr_default.getStatus(4) == 1) )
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
		/// Finds the volume number through obtemnumeroitemviavolumetomoextensao from the document,
		/// volume text, an empty tomo and the extension, then inserts the volume row in T0060 only
		/// when document and volume number are not there yet. The extension is stored cut to 20
		/// characters.
		/// </summary>
		protected void S131( )
		{
		   /* 'GRAVA_VOLUME' Routine */
		   AV81DitNroTomo = "";
		   new obtemnumeroitemviavolumetomoextensao(context ).execute(  AV111DocNro,  AV82DitNroVolume,  AV81DitNroTomo,  AV84DitValExtensaoPeriodo, out  AV157DvoNroVolu) ;
		   AV202IndExisteItem = "N";
		   /* Using cursor P018H7 */
		   pr_default.execute(5, new Object[] {AV111DocNro, AV157DvoNroVolu});
		   while ( (pr_default.getStatus(5) != 101) )
		   {
			   A22DvoNroVolu = P018H7_A22DvoNroVolu[0];
			   A5DocNro = P018H7_A5DocNro[0];
			   A489DitValExte = P018H7_A489DitValExte[0];
			   AV202IndExisteItem = "S";
			   if (true) break;
			   pr_default.readNext(5);
		   }
		   pr_default.close(5);
		   if ( StringUtil.StrCmp(AV202IndExisteItem, "N") == 0 )
		   {
			   A5DocNro = AV111DocNro;
			   A22DvoNroVolu = AV157DvoNroVolu;
			   A487DitNroVolu = AV82DitNroVolume;
			   A483DitAnoEdic = "";
			   A485DitNroEdic = "";
			   A105DitDatPubl = DateTime.MinValue;
			   A486DitNroTomo = "";
			   A488DitTipFasc = "";
			   A489DitValExte = StringUtil.Substring( AV84DitValExtensaoPeriodo, 1, 20);
			   A484DitCampo1L = "";
			   /*
				  INSERT RECORD ON TABLE T0060

			   */
			   /* Using cursor P018H8 */
			   pr_default.execute(6, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
			   pr_default.close(6);
			   dsDefault.SmartCacheProvider.SetUpdated("T0060");
			   if ( (pr_default.getStatus(6) == 1) )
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
		/// Writes the item row in T0050 keyed by document, exemplar number and volume. An existing
		/// key queues a message with the tombo and skips the insert; in both cases the per-copy
		/// fields are reset at the end so the next copy starts clean.
		/// </summary>
		protected void S141( )
		{
		   /* 'GRAVA_ITEM' Routine */
		   AV202IndExisteItem = "N";
		   /* Using cursor P018H9 */
		   pr_default.execute(7, new Object[] {AV111DocNro, AV128DoeNroSequ, AV157DvoNroVolu});
		   while ( (pr_default.getStatus(7) != 101) )
		   {
			   A23DvoNroTomo = P018H9_A23DvoNroTomo[0];
			   A22DvoNroVolu = P018H9_A22DvoNroVolu[0];
			   A17DoeNroSequ = P018H9_A17DoeNroSequ[0];
			   A16UndCod = P018H9_A16UndCod[0];
			   A5DocNro = P018H9_A5DocNro[0];
			   A27DvoNroTomb = P018H9_A27DvoNroTomb[0];
			   AV202IndExisteItem = "S";
			   if (true) break;
			   pr_default.readNext(7);
		   }
		   pr_default.close(7);
		   if ( StringUtil.StrCmp(AV202IndExisteItem, "S") == 0 )
		   {
			   Gx_msg = "Item já existente: doc."+StringUtil.Str( (decimal)(AV111DocNro), 6, 0)+"-un.1-ex."+StringUtil.Str( (decimal)(AV128DoeNroSequ), 4, 0)+"-Item."+StringUtil.Str( (decimal)(AV157DvoNroVolu), 6, 0)+". Tombo: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV155DvoNroTomb), 9, 0));
			   GX_msglist.addItem(Gx_msg);
		   }
		   else
		   {
			   // A copy without $y gets a fixed default receipt date, and the registration date
			   // always equals the receipt date.
			   if ( DateTime.MinValue == AV152DvoDatEfetivoRecebimento )
			   {
				  AV152DvoDatEfetivoRecebimento = context.localUtil.YMDToD( 2023, 7, 1);
			   }
			   AV151DvoDatCadastramento = AV152DvoDatEfetivoRecebimento;
			   A5DocNro = AV111DocNro;
			   A16UndCod = 1;
			   A17DoeNroSequ = AV128DoeNroSequ;
			   A22DvoNroVolu = AV157DvoNroVolu;
			   A23DvoNroTomo = 0;
			   A542DvoDatbaix = AV150DvoDatBaix;
			   A543DvoDesMoti = AV153DvoDesMoti;
			   A544DvoDesVolu = AV154DvoDesVolume;
			   A27DvoNroTomb = AV155DvoNroTomb;
			   A548DvoQtdReno = 0;
			   A25LocCod = AV232LocCod;
			   A24CaeCod = AV33CaeCod;
			   A28DvoDatEfet = AV152DvoDatEfetivoRecebimento;
			   A30DvoDatCada = AV151DvoDatCadastramento;
			   A1143DvoValUnit = AV414DvoValUnitario;
			   n1143DvoValUnit = false;
			   A1233DvoNroDocu = "";
			   A26SteNroSequ = 0;
			   n26SteNroSequ = false;
			   A1236DvoIndDivu = "S";
			   A1237DvoIndApre = "S";
			   A546DvoIndSitu = 2;
			   A32DvoNroPatr = "";
			   n32DvoNroPatr = false;
			   A25LocCod = AV232LocCod;
			   A34DvoTipSitu = "G";
			   n34DvoTipSitu = false;
			   A33DvoCodUnid = 1;
			   n33DvoCodUnid = false;
			   A1144DvoCodCate = AV33CaeCod;
			   n1144DvoCodCate = false;
			   /*
				  INSERT RECORD ON TABLE T0050

			   */
			   /* Using cursor P018H10 */
			   pr_default.execute(8, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A30DvoDatCada, n26SteNroSequ, A26SteNroSequ, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, n1143DvoValUnit, A1143DvoValUnit, A1233DvoNroDocu, A1236DvoIndDivu, A1237DvoIndApre});
			   pr_default.close(8);
			   dsDefault.SmartCacheProvider.SetUpdated("T0050");
			   if ( (pr_default.getStatus(8) == 1) )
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
		   // After each copy the acquisition type goes back to "I" and the category to 0, so only
		   // the first copy of the run starts from category 1; the location is not reset and
		   // carries over to later copies.
		   AV128DoeNroSequ = 0;
		   AV349TpaCod = "I";
		   AV79DitDatPublicacao = DateTime.MinValue;
		   AV84DitValExtensaoPeriodo = "";
		   AV155DvoNroTomb = 0;
		   AV152DvoDatEfetivoRecebimento = DateTime.MinValue;
		   AV153DvoDesMoti = "";
		   AV150DvoDatBaix = DateTime.MinValue;
		   AV154DvoDesVolume = "";
		   AV33CaeCod = 0;
		   AV413DscExemplar = "";
		   AV415DoeDesMoeda = "";
		   AV414DvoValUnitario = 0;
		   AV154DvoDesVolume = "";
		}

		/// <summary>
		/// Adds a subfield to the authority in AV18AtdNro: pmap048 "UPD" sets the authority field
		/// with empty indicators, then pmap049 "INS" adds the subfield text. The mode strings pass
		/// through GXt_char3 and GXt_char2 because the parameters are ref, and each is set again
		/// before every call.
		/// </summary>
		protected void S151( )
		{
		   /* 'GRAVA_SUBCAMPO_DE_AUTORIDADE' Routine */
		   AV38CatValIndicadores = "";
		   GXt_char3 = "UPD";
		   new pmap048(context ).execute( ref  GXt_char3, ref  AV18AtdNro, ref  AV73DicNroSequencia, ref  AV42CedNroRepC, ref  AV38CatValIndicadores) ;
		   GXt_char2 = "INS";
		   new pmap049(context ).execute( ref  GXt_char2, ref  AV18AtdNro, ref  AV73DicNroSequencia, ref  AV42CedNroRepC, ref  AV75DisNroSequenciaSubcampo, ref  AV316ScdNroRepS, ref  AV312SatValSubcampo) ;
		}

		/// <summary>
		/// Sets the area of knowledge found by the caller on the header of the current document and
		/// marks T0008 as changed in the cache.
		/// </summary>
		protected void S161( )
		{
		   /* 'GRAVA_AREADECONHECIMENTO' Routine */
		   /* Optimized UPDATE. */
		   /* Using cursor P018H11 */
		   pr_default.execute(9, new Object[] {n7AcoNro, AV12AcoNro, AV111DocNro});
		   pr_default.close(9);
		   dsDefault.SmartCacheProvider.SetUpdated("T0008");
		   /* End optimized UPDATE. */
		}

		/// <summary>
		/// Seeds the four acquisition types C, D, P and I, inserting through inseretipoaquisicao
		/// only those that cursor 10 does not find. The loop leaves AV349TpaCod at "I", which the
		/// first copy then uses unless $e gives another.
		/// </summary>
		protected void S171( )
		{
		   /* 'GRAVA_TIPO_AQUISICAO' Routine */
		   AV186i = 1;
		   while ( AV186i <= 4 )
		   {
			  if ( AV186i == 1 )
			  {
				 AV349TpaCod = "C";
				 AV351TpaDes = "Compra";
			  }
			  else if ( AV186i == 2 )
			  {
				 AV349TpaCod = "D";
				 AV351TpaDes = "Doação";
			  }
			  else if ( AV186i == 3 )
			  {
				 AV349TpaCod = "P";
				 AV351TpaDes = "Permuta";
			  }
			  else if ( AV186i == 4 )
			  {
				 AV349TpaCod = "I";
				 AV351TpaDes = "Ignorado";
			  }
			  AV201IndExisteAutoridade = "N";
			  /* Using cursor P018H12 */
			  pr_default.execute(10, new Object[] {AV349TpaCod});
			  while ( (pr_default.getStatus(10) != 101) )
			  {
				  A19TpaCod = P018H12_A19TpaCod[0];
				  A1063TpaDsc = P018H12_A1063TpaDsc[0];
				  n1063TpaDsc = P018H12_n1063TpaDsc[0];
				  AV201IndExisteAutoridade = "S";
				  if (true) break;
				  pr_default.readNext(10);
			  }
			  pr_default.close(10);
			  if ( StringUtil.StrCmp(AV201IndExisteAutoridade, "N") == 0 )
			  {
				 new inseretipoaquisicao(context ).execute(  AV349TpaCod,  AV351TpaDes) ;
			  }
			  AV186i = (int)(AV186i+1);
		   }
		}

		/// <summary>
		/// Replaces the type code of the current document header in T0008 with AV325TidCod, which
		/// field 6 has just set.
		/// </summary>
		protected void S181( )
		{
		   /* 'GRAVAR_TIPO_DOCUMENTO' Routine */
		   /* Optimized UPDATE. */
		   /* Using cursor P018H13 */
		   pr_default.execute(11, new Object[] {AV325TidCod, AV111DocNro});
		   pr_default.close(11);
		   dsDefault.SmartCacheProvider.SetUpdated("T0008");
		   /* End optimized UPDATE. */
		}

		/// <summary>
		/// pgsp034 turns the first 30 characters of $v into text read as the exemplar number. When
		/// that number is 0, exemplar 1 is used and the raw text (up to 20 characters) is put in
		/// front of the extension, so "Reserva" with extension "v.2" gives "Reserva v.2".
		/// </summary>
		protected void S191( )
		{
		   /* 'RECUPERA_NRO_EXEMPLAR' Routine */
		   AV353TxtAux30 = StringUtil.Substring( AV379ValConteudo, 1, 30);
		   new pgsp034(context ).execute(  AV353TxtAux30, out  AV352TxtAux15) ;
		   AV128DoeNroSequ = (short)(NumberUtil.Val( AV352TxtAux15, "."));
		   if ( 0 == AV128DoeNroSequ )
		   {
			  AV128DoeNroSequ = 1;
			  AV413DscExemplar = StringUtil.Substring( StringUtil.Trim( AV379ValConteudo), 1, 20);
			  AV84DitValExtensaoPeriodo = StringUtil.Trim( AV413DscExemplar) + " " + StringUtil.Trim( AV84DitValExtensaoPeriodo);
			  AV84DitValExtensaoPeriodo = StringUtil.Trim( AV84DitValExtensaoPeriodo);
		   }
		   else
		   {
			  AV413DscExemplar = "";
		   }
		}

		/// <summary>
		/// Reads a date from the first 15 characters with '/' removed, as year in characters 1 to
		/// 4, month in 5 to 6 and day in 7 to 8, so "YYYY/MM/DD" becomes "YYYYMMDD". A missing
		/// month or day counts as 1, so a bare year gives the first day of that year.
		/// </summary>
		protected void S201( )
		{
		   /* 'CONVERTE_DATA' Routine */
		   AV352TxtAux15 = StringUtil.Substring( AV379ValConteudo, 1, 15);
		   AV352TxtAux15 = StringUtil.StringReplace( AV352TxtAux15, "/", "");
		   AV14Ano = (short)(NumberUtil.Val( StringUtil.Substring( AV352TxtAux15, 1, 4), "."));
		   AV240Mes = (short)(NumberUtil.Val( StringUtil.Substring( AV352TxtAux15, 5, 2), "."));
		   AV71Dia = (short)(NumberUtil.Val( StringUtil.Substring( AV352TxtAux15, 7, 2), "."));
		   if ( 0 == AV240Mes )
		   {
			  AV240Mes = 1;
		   }
		   if ( 0 == AV71Dia )
		   {
			  AV71Dia = 1;
		   }
		   AV62DataAux = context.localUtil.YMDToD( (int)(AV14Ano), (int)(AV240Mes), (int)(AV71Dia));
		}

		/// <summary>
		/// Runs only when the unit table is empty: cursor 12 takes no key and any row found skips
		/// the seeding. On an empty table it inserts unit 1 and location 1 under that unit, each
		/// reporting a failed insert through Gx_err and Gx_emsg.
		/// </summary>
		protected void S211( )
		{
		   /* 'GRAVAR_UNIDADE' Routine */
		   AV202IndExisteItem = "N";
		   /* Using cursor P018H14 */
		   pr_default.execute(12);
		   while ( (pr_default.getStatus(12) != 101) )
		   {
			   A16UndCod = P018H14_A16UndCod[0];
			   A988UndNomSigl = P018H14_A988UndNomSigl[0];
			   AV202IndExisteItem = "S";
			   if (true) break;
			   pr_default.readNext(12);
		   }
		   pr_default.close(12);
		   if ( StringUtil.StrCmp(AV202IndExisteItem, "N") == 0 )
		   {
			   A16UndCod = 1;
			   A1059UndIndPede = "N";
			   n1059UndIndPede = false;
			   A1058UndIndRese = "N";
			   n1058UndIndRese = false;
			   A986UndIndTomb = "N";
			   A987UndNomComp = "OBRINO";
			   A1119UndTipNome = "G";
			   n1119UndTipNome = false;
			   /*
				  INSERT RECORD ON TABLE T0048

			   */
			   /* Using cursor P018H15 */
			   pr_default.execute(13, new Object[] {A16UndCod, A987UndNomComp, A986UndIndTomb, n1058UndIndRese, A1058UndIndRese, n1059UndIndPede, A1059UndIndPede, n1119UndTipNome, A1119UndTipNome});
			   pr_default.close(13);
			   dsDefault.SmartCacheProvider.SetUpdated("T0048");
			   if ( (pr_default.getStatus(13) == 1) )
			   {
				  context.Gx_err = 1;
				  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			   }
			   else
			   {
				  context.Gx_err = 0;
				  Gx_emsg = "";
			   }
			   A16UndCod = 1;
			   A25LocCod = 1;
			   A193LocNom = "BC";
			   /*
				  INSERT RECORD ON TABLE T0052

			   */
			   /* Using cursor P018H16 */
			   pr_default.execute(14, new Object[] {A16UndCod, A25LocCod, A193LocNom});
			   pr_default.close(14);
			   dsDefault.SmartCacheProvider.SetUpdated("T0052");
			   if ( (pr_default.getStatus(14) == 1) )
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
		/// Inserts the category read from $t into ABT021 only when cursor 15 does not find its
		/// code, with a name equal to the code and fixed default flags.
		/// </summary>
		protected void S221( )
		{
		   /* 'GRAVA_CATEGORIA' Routine */
		   AV195IndAchou = "N";
		   /* Using cursor P018H17 */
		   pr_default.execute(15, new Object[] {AV33CaeCod});
		   while ( (pr_default.getStatus(15) != 101) )
		   {
			   A24CaeCod = P018H17_A24CaeCod[0];
			   A190CaeNom = P018H17_A190CaeNom[0];
			   AV195IndAchou = "S";
			   if (true) break;
			   pr_default.readNext(15);
		   }
		   pr_default.close(15);
		   if ( StringUtil.StrCmp(AV195IndAchou, "N") == 0 )
		   {
			   A24CaeCod = AV33CaeCod;
			   A190CaeNom = AV34CaeNom;
			   A391CaeDatdevo = DateTime.MinValue;
			   A1066CaeIndAcum = "S";
			   n1066CaeIndAcum = false;
			   A393CaeIndDevo = "N";
			   A394CaeIndVesp = "N";
			   A1148CaeQtdReno = 0;
			   n1148CaeQtdReno = false;
			   A1065CaeValFato = 1;
			   n1065CaeValFato = false;
			   A390CaeCampo1L = "1,0NNSNNN";
			   /*
				  INSERT RECORD ON TABLE ABT021

			   */
			   /* Using cursor P018H18 */
			   pr_default.execute(16, new Object[] {A24CaeCod, A190CaeNom, A394CaeIndVesp, A390CaeCampo1L, A393CaeIndDevo, A391CaeDatdevo, n1065CaeValFato, A1065CaeValFato, n1066CaeIndAcum, A1066CaeIndAcum, n1148CaeQtdReno, A1148CaeQtdReno});
			   pr_default.close(16);
			   dsDefault.SmartCacheProvider.SetUpdated("abt021");
			   if ( (pr_default.getStatus(16) == 1) )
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
		/// Maps the $b location text to a code: "CAIC" to 2, "EBMPRW" to 3 and any other text,
		/// including an empty one, to 1.
		/// </summary>
		protected void S231( )
		{
		   /* 'GRAVA_LOCALIZACAO' Routine */
		   if ( StringUtil.StrCmp(AV233LocDes, "CAIC") == 0 )
		   {
			  AV232LocCod = 2;
		   }
		   else if ( StringUtil.StrCmp(AV233LocDes, "EBMPRW") == 0 )
		   {
			  AV232LocCod = 3;
		   }
		   else
		   {
			  AV232LocCod = 1;
		   }
		}

		/// <summary>
		/// Parses $p into a currency and a unit value, both cleared first. Text matching the Like
		/// pattern with wildcards around "ex." keeps value 0. pgsp060 splits the rest on spaces: no
		/// part keeps value 0, one part is the value with ',' read as '.', so "12,50" gives 12.50,
		/// and two or more give currency and value, so "R$ 12,50" gives "R$" and 12.50.
		/// </summary>
		protected void S241( )
		{
		   /* 'DESFRANGALHA_VALOR_AQUISICAO' Routine */
		   AV353TxtAux30 = StringUtil.Trim( AV379ValConteudo);
		   AV414DvoValUnitario = 0;
		   AV415DoeDesMoeda = "";
		   if ( StringUtil.Like( AV353TxtAux30 , StringUtil.PadR( "%ex." , 30 , "%"), ' ' ) )
		   {
			  if (true) return;
		   }
		   GXt_int4 = AV417QtdTextosMoeda;
		   // pgsp060 also fills AV322TemErro and Gx_msg; neither is tested here, so a failed split
		   // only shows up as a part count of 0.
		   new pgsp060(context ).execute(  AV353TxtAux30,  " ", out  AV416Vt12Textos, out  GXt_int4, out  AV322TemErro, out  Gx_msg) ;
		   AV417QtdTextosMoeda = (short)(GXt_int4);
		   if ( 0 == AV417QtdTextosMoeda )
		   {
			  if (true) return;
		   }
		   if ( AV417QtdTextosMoeda == 1 )
		   {
			  AV352TxtAux15 = AV416Vt12Textos[0];
			  AV352TxtAux15 = StringUtil.StringReplace( AV352TxtAux15, ",", ".");
			  AV414DvoValUnitario = NumberUtil.Val( AV352TxtAux15, ".");
		   }
		   else
		   {
			  AV415DoeDesMoeda = StringUtil.Trim( AV416Vt12Textos[0]);
			  AV352TxtAux15 = AV416Vt12Textos[1];
			  AV352TxtAux15 = StringUtil.StringReplace( AV352TxtAux15, ",", ".");
			  AV414DvoValUnitario = NumberUtil.Val( AV352TxtAux15, ".");
		   }
		}

		/// <summary>
		/// Looks for a content subfield row with the full key of the current row: document, item,
		/// article, field sequence, repetition, group, subfield position and subfield repetition.
		/// The flag and AV59CvdNro are cleared first so a result from an earlier row is never
		/// reused, and AV59CvdNro is then read as a number from the entity code of the first match.
		/// </summary>
		protected void S251( )
		{
		   /* 'VERIFICA_SUBCAMPO' Routine */
		   AV59CvdNro = 0;
		   AV418IndExisteSubcampo = false;
		   /* Using cursor P018H19 */
		   pr_default.execute(17, new Object[] {AV111DocNro, AV41CedNroItem, AV40CedNroArtigo, AV73DicNroSequencia, AV42CedNroRepC, AV315ScdNroAgru, AV75DisNroSequenciaSubcampo, AV316ScdNroRepS});
		   while ( (pr_default.getStatus(17) != 101) )
		   {
			   A247ScdNroRepS = P018H19_A247ScdNroRepS[0];
			   A246ScdNroSeqS = P018H19_A246ScdNroSeqS[0];
			   A245ScdNroAgru = P018H19_A245ScdNroAgru[0];
			   A244CedNroRepC = P018H19_A244CedNroRepC[0];
			   A243CedNroSeqC = P018H19_A243CedNroSeqC[0];
			   A242CedNroArti = P018H19_A242CedNroArti[0];
			   A241CedNroItem = P018H19_A241CedNroItem[0];
			   A5DocNro = P018H19_A5DocNro[0];
			   A248ScdTipEnti = P018H19_A248ScdTipEnti[0];
			   A249ScdCodEnti = P018H19_A249ScdCodEnti[0];
			   AV418IndExisteSubcampo = true;
			   AV59CvdNro = (int)(NumberUtil.Val( A249ScdCodEnti, "."));
			   if (true) break;
			   pr_default.readNext(17);
		   }
		   pr_default.close(17);
		}

		/// <summary>
		/// Runs on every exit path, early ones included: commits the data stores under this
		/// procedure's name, closes connections only when the instance was created standalone, then
		/// calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("importarcalreroprocedimentodocumentos",pr_default);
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
		/// Must run before executePrivate: it clears every field, fills the 200-slot line array and
		/// the 100-slot split array with empty strings, creates the data-store provider and reads
		/// the current time into Gx_time.
		/// </summary>
		public override void initialize( )
		{
			Gx_time = "";
			AV171EndArquivo = "";
			AV15Arquivo = new GxFile(context.GetPhysicalPath());
			AV322TemErro = "";
			AV63DataNula = DateTime.MinValue;
			AV383ValLinha = "";
			AV384VetTextos = new string [200] ;
			GX_I = 1;
			while ( GX_I <= 200 )
			{
				AV384VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV325TidCod = "";
			AV335TidDes = "";
			AV411TidIndNroTombo = "";
			AV337TidIndModoPublicacao = "";
			AV64DatChar10 = "";
			AV89DocDatInsercao = DateTime.MinValue;
			AV190IdiCod = "";
			AV206IndTemExemplarParaGravar = "";
			AV415DoeDesMoeda = "";
			AV82DitNroVolume = "";
			AV53CodSubcampo = "";
			AV379ValConteudo = "";
			AV36Caracter = "";
			AV199IndCampoIdentificado = "";
			AV44CedValIndi = "";
			AV60CvdValCont = "";
			AV314ScdCodEnti = "";
			AV318ScdTipEnti = "";
			AV353TxtAux30 = "";
			AV191IdiCodMarc = "";
			AV192IdiDes = "";
			AV16AtdCodCampo = "";
			AV17AtdDesIdentificacao = "";
			AV312SatValSubcampo = "";
			AV183FunNom = "";
			AV182FunDesAbre = "";
			AV72DicNroEtiqueta = "";
			AV238LpuNom = "";
			AV165EdiNomCompleto = "";
			AV11AcoDes = "";
			AV308SacNom = "";
			AV412DisIndRecuperar = "";
			AV76DisTipEntidade = "";
			AV233LocDes = "";
			AV349TpaCod = "";
			AV84DitValExtensaoPeriodo = "";
			AV34CaeNom = "";
			AV153DvoDesMoti = "";
			AV152DvoDatEfetivoRecebimento = DateTime.MinValue;
			AV62DataAux = DateTime.MinValue;
			AV150DvoDatBaix = DateTime.MinValue;
			AV195IndAchou = "";
			scmdbuf = "";
			P018H3_A5DocNro = new int[1] ;
			P018H3_A506DocInd1 = new string[] {""} ;
			A506DocInd1 = "";
			A11DocNomAuto = "";
			A10DocDatInse = DateTime.MinValue;
			A15DocIndRote = "";
			A1249DocIndDivu = "";
			A1TidCod = "";
			Gx_emsg = "";
			AV202IndExisteItem = "";
			P018H5_A17DoeNroSequ = new short[1] ;
			P018H5_A16UndCod = new short[1] ;
			P018H5_A5DocNro = new int[1] ;
			P018H5_A527DoeDesMoed = new string[] {""} ;
			A527DoeDesMoed = "";
			A20DoeDatAqui = DateTime.MinValue;
			A19TpaCod = "";
			A523DoeDatBaix = DateTime.MinValue;
			A528DoeDesMoti = "";
			A529DoeDesObse = "";
			A524DoeDatLimi = DateTime.MinValue;
			AV123DoeDatLimi = DateTime.MinValue;
			A526DoeDatVali = DateTime.MinValue;
			A522DoeCodProp = "";
			A521DoeCodCent = "";
			A519DoeCampo1L = "";
			A530DoeIndNovo = "";
			A520DoeCodAssi = "";
			AV81DitNroTomo = "";
			P018H7_A22DvoNroVolu = new int[1] ;
			P018H7_A5DocNro = new int[1] ;
			P018H7_A489DitValExte = new string[] {""} ;
			A489DitValExte = "";
			A487DitNroVolu = "";
			A483DitAnoEdic = "";
			AV77DitAnoEdicao = "";
			A485DitNroEdic = "";
			AV80DitNroEdicao = "";
			A105DitDatPubl = DateTime.MinValue;
			AV79DitDatPublicacao = DateTime.MinValue;
			A486DitNroTomo = "";
			A488DitTipFasc = "";
			A484DitCampo1L = "";
			P018H9_A23DvoNroTomo = new short[1] ;
			P018H9_A22DvoNroVolu = new int[1] ;
			P018H9_A17DoeNroSequ = new short[1] ;
			P018H9_A16UndCod = new short[1] ;
			P018H9_A5DocNro = new int[1] ;
			P018H9_A27DvoNroTomb = new int[1] ;
			Gx_msg = "";
			AV151DvoDatCadastramento = DateTime.MinValue;
			A542DvoDatbaix = DateTime.MinValue;
			A543DvoDesMoti = "";
			A544DvoDesVolu = "";
			AV154DvoDesVolume = "";
			A28DvoDatEfet = DateTime.MinValue;
			A30DvoDatCada = DateTime.MinValue;
			A1233DvoNroDocu = "";
			A1236DvoIndDivu = "";
			A1237DvoIndApre = "";
			A32DvoNroPatr = "";
			A34DvoTipSitu = "";
			AV413DscExemplar = "";
			AV38CatValIndicadores = "";
			GXt_char3 = "";
			GXt_char2 = "";
			AV351TpaDes = "";
			AV201IndExisteAutoridade = "";
			P018H12_A19TpaCod = new string[] {""} ;
			P018H12_A1063TpaDsc = new string[] {""} ;
			P018H12_n1063TpaDsc = new bool[] {false} ;
			A1063TpaDsc = "";
			AV352TxtAux15 = "";
			P018H14_A16UndCod = new short[1] ;
			P018H14_A988UndNomSigl = new string[] {""} ;
			A988UndNomSigl = "";
			A1059UndIndPede = "";
			A1058UndIndRese = "";
			A986UndIndTomb = "";
			A987UndNomComp = "";
			A1119UndTipNome = "";
			A193LocNom = "";
			P018H17_A24CaeCod = new short[1] ;
			P018H17_A190CaeNom = new string[] {""} ;
			A190CaeNom = "";
			A391CaeDatdevo = DateTime.MinValue;
			A1066CaeIndAcum = "";
			A393CaeIndDevo = "";
			A394CaeIndVesp = "";
			A390CaeCampo1L = "";
			AV416Vt12Textos = new string [100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV416Vt12Textos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			P018H19_A247ScdNroRepS = new short[1] ;
			P018H19_A246ScdNroSeqS = new short[1] ;
			P018H19_A245ScdNroAgru = new short[1] ;
			P018H19_A244CedNroRepC = new short[1] ;
			P018H19_A243CedNroSeqC = new short[1] ;
			P018H19_A242CedNroArti = new short[1] ;
			P018H19_A241CedNroItem = new int[1] ;
			P018H19_A5DocNro = new int[1] ;
			P018H19_A248ScdTipEnti = new string[] {""} ;
			P018H19_A249ScdCodEnti = new string[] {""} ;
			A248ScdTipEnti = "";
			A249ScdCodEnti = "";
			// Position i of the outer array holds the result buffers of cursor i used in
			// pr_default.execute(i, ...); update and insert cursors get empty entries. For example
			// position 1 receives the P018H3 buffers that S111 reads after cursor 1 runs.
			pr_default = new DataStoreProvider(context, new importarcalreroprocedimentodocumentos__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P018H3_A5DocNro, P018H3_A506DocInd1
					}
					, new Object[] {
					}
					, new Object[] {
					P018H5_A17DoeNroSequ, P018H5_A16UndCod, P018H5_A5DocNro, P018H5_A527DoeDesMoed
					}
					, new Object[] {
					}
					, new Object[] {
					P018H7_A22DvoNroVolu, P018H7_A5DocNro, P018H7_A489DitValExte
					}
					, new Object[] {
					}
					, new Object[] {
					P018H9_A23DvoNroTomo, P018H9_A22DvoNroVolu, P018H9_A17DoeNroSequ, P018H9_A16UndCod, P018H9_A5DocNro, P018H9_A27DvoNroTomb
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P018H12_A19TpaCod, P018H12_A1063TpaDsc, P018H12_n1063TpaDsc
					}
					, new Object[] {
					}
					, new Object[] {
					P018H14_A16UndCod, P018H14_A988UndNomSigl
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P018H17_A24CaeCod, P018H17_A190CaeNom
					}
					, new Object[] {
					}
					, new Object[] {
					P018H19_A247ScdNroRepS, P018H19_A246ScdNroSeqS, P018H19_A245ScdNroAgru, P018H19_A244CedNroRepC, P018H19_A243CedNroSeqC, P018H19_A242CedNroArti, P018H19_A241CedNroItem, P018H19_A5DocNro, P018H19_A248ScdTipEnti, P018H19_A249ScdCodEnti
					}
				}
			);
			Gx_time = context.localUtil.Time( );
			Gx_time = context.localUtil.Time( );
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int GX_INS5 ;
		private int A9PerNro ;
		private int A1319RpiNroSequ ;
		private int GX_INS6 ;
		private int A18ForCod ;
		private int A21DoeNroAssi ;
		private int AV157DvoNroVolu ;
		private int A22DvoNroVolu ;
		private int GX_INS45 ;
		private int A27DvoNroTomb ;
		private int GX_INS7 ;
		private int AV186i ;
		private int GX_INS130 ;
		private int GX_INS102 ;
		private int GX_INS99 ;
		private int GXt_int4 ;
		private int A241CedNroItem ;
		private int AV296QtdTextos ;
		private int AV111DocNro ;
		private int AV275PerNro ;
		private int AV254NroMfn ;
		/// <summary>
		/// Record number of the previous field-file row; a change of this value triggers the write
		/// of a pending copy.
		/// </summary>
		private int AV255NroMfnAnterior ;
		private int AV321Tamanho ;
		private int AV41CedNroItem ;
		private int AV59CvdNro ;
		/// <summary>
		/// Authority number from the last registration; it carries over between rows, so the $b,
		/// $c, $d and $q rows of 100 and 700 attach to the authority of the earlier $a row.
		/// </summary>
		private int AV18AtdNro ;
		private int AV235LpuCod ;
		private int AV168EdiNro ;
		private int AV155DvoNroTomb ;
		private int A5DocNro ;
		private int GX_I ;
		private short AV301Ret ;
		private short AV50CodBase ;
		private short AV232LocCod ;
		private short AV33CaeCod ;
		private short GXt_int1 ;
		private short AV246NroCampo ;
		private short AV256NroOcorrencia ;
		private short AV316ScdNroRepS ;
		private short AV315ScdNroAgru ;
		private short AV40CedNroArtigo ;
		private short AV73DicNroSequencia ;
		private short AV42CedNroRepC ;
		private short AV75DisNroSequenciaSubcampo ;
		private short AV181FunCod ;
		private short AV12AcoNro ;
		private short AV309SacNro ;
		/// <summary>
		/// Exemplar number of the copy being gathered; 0 means not yet set and becomes 1 when the
		/// copy is written.
		/// </summary>
		private short AV128DoeNroSequ ;
		private short A17DoeNroSequ ;
		private short A16UndCod ;
		private short A532DoeQtdReno ;
		private short A23DvoNroTomo ;
		private short A548DvoQtdReno ;
		private short A25LocCod ;
		private short A24CaeCod ;
		private short A26SteNroSequ ;
		private short A546DvoIndSitu ;
		private short A33DvoCodUnid ;
		private short A1144DvoCodCate ;
		private short A7AcoNro ;
		private short AV14Ano ;
		private short AV240Mes ;
		private short AV71Dia ;
		private short A1148CaeQtdReno ;
		private short AV417QtdTextosMoeda ;
		private short A247ScdNroRepS ;
		private short A246ScdNroSeqS ;
		private short A245ScdNroAgru ;
		private short A244CedNroRepC ;
		private short A243CedNroSeqC ;
		private short A242CedNroArti ;
		private decimal AV414DvoValUnitario ;
		private decimal A403DoeValor ;
		private decimal A1143DvoValUnit ;
		private decimal A1065CaeValFato ;
		private string AV172EndPastaArquivos ;
		private string AV380ValEncoding ;
		private string Gx_time ;
		private string AV171EndArquivo ;
		private string AV322TemErro ;
		private string AV383ValLinha ;
		/// <summary>
		/// Columns of the current line as split on '|', 0-based, shared by all three file loops.
		/// </summary>
		private string[] AV384VetTextos ;
		private string AV325TidCod ;
		private string AV335TidDes ;
		private string AV411TidIndNroTombo ;
		private string AV337TidIndModoPublicacao ;
		private string AV64DatChar10 ;
		private string AV190IdiCod ;
		/// <summary>
		/// "S" while copy data from field 949 is pending and must still be written by S121, S131
		/// and S141; "N" once written.
		/// </summary>
		private string AV206IndTemExemplarParaGravar ;
		private string AV415DoeDesMoeda ;
		private string AV82DitNroVolume ;
		private string AV53CodSubcampo ;
		private string AV379ValConteudo ;
		private string AV36Caracter ;
		private string AV199IndCampoIdentificado ;
		private string AV44CedValIndi ;
		private string AV314ScdCodEnti ;
		private string AV318ScdTipEnti ;
		private string AV353TxtAux30 ;
		private string AV191IdiCodMarc ;
		private string AV192IdiDes ;
		private string AV16AtdCodCampo ;
		private string AV17AtdDesIdentificacao ;
		private string AV183FunNom ;
		private string AV182FunDesAbre ;
		private string AV72DicNroEtiqueta ;
		private string AV238LpuNom ;
		private string AV165EdiNomCompleto ;
		private string AV11AcoDes ;
		private string AV308SacNom ;
		private string AV412DisIndRecuperar ;
		private string AV76DisTipEntidade ;
		private string AV233LocDes ;
		private string AV349TpaCod ;
		private string AV84DitValExtensaoPeriodo ;
		private string AV34CaeNom ;
		private string AV153DvoDesMoti ;
		private string AV195IndAchou ;
		private string scmdbuf ;
		private string A506DocInd1 ;
		private string A11DocNomAuto ;
		private string A15DocIndRote ;
		private string A1249DocIndDivu ;
		private string A1TidCod ;
		private string Gx_emsg ;
		private string AV202IndExisteItem ;
		private string A527DoeDesMoed ;
		private string A19TpaCod ;
		private string A528DoeDesMoti ;
		private string A529DoeDesObse ;
		private string A522DoeCodProp ;
		private string A521DoeCodCent ;
		private string A519DoeCampo1L ;
		private string A530DoeIndNovo ;
		private string A520DoeCodAssi ;
		private string AV81DitNroTomo ;
		private string A489DitValExte ;
		private string A487DitNroVolu ;
		private string A483DitAnoEdic ;
		private string AV77DitAnoEdicao ;
		private string A485DitNroEdic ;
		private string AV80DitNroEdicao ;
		private string A486DitNroTomo ;
		private string A488DitTipFasc ;
		private string A484DitCampo1L ;
		private string Gx_msg ;
		private string A543DvoDesMoti ;
		private string A1233DvoNroDocu ;
		private string A1236DvoIndDivu ;
		private string A1237DvoIndApre ;
		private string A32DvoNroPatr ;
		private string A34DvoTipSitu ;
		private string AV413DscExemplar ;
		private string AV38CatValIndicadores ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string AV351TpaDes ;
		private string AV201IndExisteAutoridade ;
		private string A1063TpaDsc ;
		private string AV352TxtAux15 ;
		private string A988UndNomSigl ;
		private string A1059UndIndPede ;
		private string A1058UndIndRese ;
		private string A986UndIndTomb ;
		private string A987UndNomComp ;
		private string A1119UndTipNome ;
		private string A193LocNom ;
		private string A190CaeNom ;
		private string A1066CaeIndAcum ;
		private string A393CaeIndDevo ;
		private string A394CaeIndVesp ;
		private string A390CaeCampo1L ;
		private string[] AV416Vt12Textos ;
		private string A248ScdTipEnti ;
		private string A249ScdCodEnti ;
		private DateTime AV63DataNula ;
		private DateTime AV89DocDatInsercao ;
		private DateTime AV152DvoDatEfetivoRecebimento ;
		private DateTime AV62DataAux ;
		private DateTime AV150DvoDatBaix ;
		private DateTime A10DocDatInse ;
		private DateTime A20DoeDatAqui ;
		private DateTime A523DoeDatBaix ;
		private DateTime A524DoeDatLimi ;
		private DateTime AV123DoeDatLimi ;
		private DateTime A526DoeDatVali ;
		private DateTime A105DitDatPubl ;
		private DateTime AV79DitDatPublicacao ;
		private DateTime AV151DvoDatCadastramento ;
		private DateTime A542DvoDatbaix ;
		private DateTime A28DvoDatEfet ;
		private DateTime A30DvoDatCada ;
		private DateTime A391CaeDatdevo ;
		/// <summary>
		/// Checked after every subroutine call; when set, executePrivate stops through cleanup.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// True when the current row must be written as a document subfield by the common write
		/// path at the end of the row loop.
		/// </summary>
		private bool AV200IndDeveGravar ;
		/// <summary>
		/// Result of S251: true when a subfield row with the same full key already exists, which
		/// turns an insert into a collision message.
		/// </summary>
		private bool AV418IndExisteSubcampo ;
		private bool n9PerNro ;
		private bool n1319RpiNroSequ ;
		private bool n18ForCod ;
		private bool n1143DvoValUnit ;
		private bool n26SteNroSequ ;
		private bool n32DvoNroPatr ;
		private bool n34DvoTipSitu ;
		private bool n33DvoCodUnid ;
		private bool n1144DvoCodCate ;
		private bool n7AcoNro ;
		private bool n1063TpaDsc ;
		private bool n1059UndIndPede ;
		private bool n1058UndIndRese ;
		private bool n1119UndTipNome ;
		private bool n1066CaeIndAcum ;
		private bool n1148CaeQtdReno ;
		private bool n1065CaeValFato ;
		private string AV60CvdValCont ;
		private string AV312SatValSubcampo ;
		private string A544DvoDesVolu ;
		private string AV154DvoDesVolume ;
		private GxFile AV15Arquivo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P018H3_A5DocNro ;
		private string[] P018H3_A506DocInd1 ;
		private short[] P018H5_A17DoeNroSequ ;
		private short[] P018H5_A16UndCod ;
		private int[] P018H5_A5DocNro ;
		private string[] P018H5_A527DoeDesMoed ;
		private int[] P018H7_A22DvoNroVolu ;
		private int[] P018H7_A5DocNro ;
		private string[] P018H7_A489DitValExte ;
		private short[] P018H9_A23DvoNroTomo ;
		private int[] P018H9_A22DvoNroVolu ;
		private short[] P018H9_A17DoeNroSequ ;
		private short[] P018H9_A16UndCod ;
		private int[] P018H9_A5DocNro ;
		private int[] P018H9_A27DvoNroTomb ;
		private string[] P018H12_A19TpaCod ;
		private string[] P018H12_A1063TpaDsc ;
		private bool[] P018H12_n1063TpaDsc ;
		private short[] P018H14_A16UndCod ;
		private string[] P018H14_A988UndNomSigl ;
		private short[] P018H17_A24CaeCod ;
		private string[] P018H17_A190CaeNom ;
		private short[] P018H19_A247ScdNroRepS ;
		private short[] P018H19_A246ScdNroSeqS ;
		private short[] P018H19_A245ScdNroAgru ;
		private short[] P018H19_A244CedNroRepC ;
		private short[] P018H19_A243CedNroSeqC ;
		private short[] P018H19_A242CedNroArti ;
		private int[] P018H19_A241CedNroItem ;
		private int[] P018H19_A5DocNro ;
		private string[] P018H19_A248ScdTipEnti ;
		private string[] P018H19_A249ScdCodEnti ;
	}

}
