/*
 * Imports library patrons and their loans from a folder of .csv exports into the database. The
 * lines of each file are split by desfrangalhatextoentreaspasirregular using "|" and a double
 * quote. execute or executeSubmit stores the folder and encoding, and initialize allocates the
 * lookup arrays. executePrivate then reads the files in a fixed order: it registers missing patron
 * types in Emt010 through S111, and caches users, places, addresses, person-address links and
 * phones in parallel arrays. It joins each person row against those arrays, inserts it into
 * Emt011, adds a 'PENSA' row to cpt005, and replays the loan file through the loan and return
 * procedures. The helper class at the end supplies SQL, parameter binding and row reading for the
 * five cursors used through pr_default, and cleanup commits at the end of a run.
 */
using GeneXus.Data;
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Deploy;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// One instance runs one import; all state passes between executePrivate, S111 and the lookup
	/// loops through the private fields below, and the run ends in cleanup.
	/// </summary>
	public class importarcalreroprocedimentoleitores : GXProcedure
	{
		/// <summary>
		/// Stand-alone constructor: it builds its own GxContext and loads the data stores before
		/// fetching "Default", so that order is needed; IsMain = true makes cleanup close the
		/// connections of this context.
		/// </summary>
		public importarcalreroprocedimentoleitores( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo") ;
		}

		/// <summary>
		/// Constructor for calls from another object: it reuses the caller's context and its
		/// "Default" store, and IsMain = false keeps cleanup from closing connections belonging to
		/// that context.
		/// </summary>
		public importarcalreroprocedimentoleitores( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. The folder is joined to each file name with no separator added, so it
		/// must end with one: "/imp/" gives "/imp/bs_com_estado.csv". The encoding goes to every
		/// dfropen. initialize must run before executePrivate because the lookup arrays are created
		/// there.
		/// </summary>
		public void execute( String aP0_EndPastaArquivos ,
							    String aP1_ValEncoding )
		{
			this.AV11EndPastaArquivos = aP0_EndPastaArquivos;
			this.AV14ValEncoding = aP1_ValEncoding;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous entry: a fresh instance with its own context (IsMain true) receives the
		/// parameters and the submit configuration of this context, is initialized here, and then
		/// runs on a thread-pool thread, so the caller returns before the import ends.
		/// </summary>
		public void executeSubmit( String aP0_EndPastaArquivos ,
									  String aP1_ValEncoding )
		{
			importarcalreroprocedimentoleitores objimportarcalreroprocedimentoleitores;
			objimportarcalreroprocedimentoleitores = new importarcalreroprocedimentoleitores();
			objimportarcalreroprocedimentoleitores.AV11EndPastaArquivos = aP0_EndPastaArquivos;
			objimportarcalreroprocedimentoleitores.AV14ValEncoding = aP1_ValEncoding;
			objimportarcalreroprocedimentoleitores.context.SetSubmitInitialConfig(context);
			objimportarcalreroprocedimentoleitores.initialize();
			// The new instance, not this one, is passed as state, so executePrivateCatch runs on
			// the object holding the parameters.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objimportarcalreroprocedimentoleitores);
		}

		/// <summary>
		/// Thread-pool callback for executeSubmit; an exception from the import is caught here
		/// instead of reaching the thread pool.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((importarcalreroprocedimentoleitores)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log under "Design"; since executePrivate
				// stopped early, its closing cleanup call was not reached.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// The reading order matters: users, states, cities, districts, addresses, links and phones
		/// must be cached before the person loop joins them, and users, copies and returns must be
		/// cached before the loan loop.
		/// </summary>
		void executePrivate( )
		{
			// Gx_time was read by initialize, so this message records when the run started.
			GX_msglist.addItem("v.1: Entrei na procedure dos leitores as "+Gx_time);
			AV10EndArquivo = StringUtil.Trim( AV11EndPastaArquivos) + StringUtil.Trim( "bs_com_pessoa_fisica.csv");
			AV8Arquivo.Source = AV10EndArquivo;
			// Only this file's existence is tested; when it is missing, AV13TemErro becomes "S", a
			// message is queued and no file is read before cleanup.
			if ( ! AV8Arquivo.Exists() )
			{
				AV13TemErro = "S";
				GX_msglist.addItem("Processamento dos leitores não executado pois o arquivo bs_com_pessoa_fisica.csv não encontrado: "+StringUtil.Trim( AV10EndArquivo));
			}
			else
			{
				AV9DataNula = DateTime.MinValue;
				AV10EndArquivo = StringUtil.Trim( AV11EndPastaArquivos) + StringUtil.Trim( "bs_emp_usu_tipo.csv");
				// Record loop used for every file: dfropen with the caller's encoding, dfrnext
				// returning 0 while a record is available, dfrgtxt copying up to 2000 characters
				// of it into AV15ValLinha, and dfrclose after the last record.
				AV12Ret = context.FileIOInstance.dfropen(AV10EndArquivo, 1024, "", "#", AV14ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV15ValLinha, 2000);
					AV12Ret = GXt_int1;
					// The pieces of the line come back in AV16VetTextos from index 0, with their
					// count in AV17QtdTextos; the code below reads fixed indexes and does not look
					// at the count.
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV15ValLinha,  "|",  "\"", out  AV16VetTextos, out  AV17QtdTextos) ;
					// The type code is field 0 trimmed, cut to three characters and upper-cased ("
					// ab1x" gives "AB1"), matching the Char(3) TiuCod column; the description is
					// cut to 30 to fit TiuDes.
					AV60TiuCod = StringUtil.Upper( StringUtil.Substring( StringUtil.Trim( AV16VetTextos[0]), 1, 3));
					AV61TiuDes = StringUtil.Substring( StringUtil.Trim( AV16VetTextos[1]), 1, 30);
					/* Execute user subroutine: 'VERIFICAR.TIPO.USUARIO' */
					S111 ();
					// S111 uses the AV60TiuCod and AV61TiuDes just set; when returnInSub is set
					// the run stops here and cleanup still commits.
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				AV12Ret = context.FileIOInstance.dfrclose();
				AV10EndArquivo = StringUtil.Trim( AV11EndPastaArquivos) + StringUtil.Trim( "bs_emp_usu_usuario.csv");
				AV12Ret = context.FileIOInstance.dfropen(AV10EndArquivo, 1024, "", "#", AV14ValEncoding);
				// Users fill the Vt6 arrays at positions 0 to AV63iUsuario-1; at most 99999 rows
				// fit, the size given in initialize.
				AV63iUsuario = (int)(0);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV15ValLinha, 2000);
					AV12Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV15ValLinha,  "|",  "\"", out  AV16VetTextos, out  AV17QtdTextos) ;
					AV63iUsuario = (int)(AV63iUsuario+1);
					// Field 0 is the user id that the loan file refers to, field 3 the type id,
					// field 5 the registration date and field 10 the person id matched against
					// field 1 of bs_com_pessoa_fisica.csv.
					AV62Vt6IdUsuario[AV63iUsuario-1] = (int)(NumberUtil.Val( AV16VetTextos[0], "."));
					AV64Vt6CodUsuario[AV63iUsuario-1] = StringUtil.Substring( StringUtil.Trim( AV16VetTextos[1]), 1, 30);
					AV65Vt6IdTipoUsuario[AV63iUsuario-1] = (short)(NumberUtil.Val( AV16VetTextos[3], "."));
					// Dates keep their first 10 characters and lose their hyphens before pgsp220
					// fills the DateTime: a value shaped YYYY-MM-DD hh:mm becomes YYYY-MM-DD and
					// then YYYYMMDD.
					AV47DatChar10 = StringUtil.Substring( AV16VetTextos[5], 1, 10);
					AV47DatChar10 = StringUtil.StringReplace( AV47DatChar10, "-", "");
					new pgsp220(context ).execute(  AV47DatChar10, out  AV69UsbDatCadastramento) ;
					AV67Vt6DatCadastro[AV63iUsuario-1] = AV69UsbDatCadastramento;
					AV66Vt6IdPessoa[AV63iUsuario-1] = (int)(NumberUtil.Val( AV16VetTextos[10], "."));
				}
				AV12Ret = context.FileIOInstance.dfrclose();
				AV10EndArquivo = StringUtil.Trim( AV11EndPastaArquivos) + StringUtil.Trim( "bs_com_estado.csv");
				AV12Ret = context.FileIOInstance.dfropen(AV10EndArquivo, 1024, "", "#", AV14ValEncoding);
				// States: number and the first two characters of field 1, at most 999 rows.
				AV19iEstado = (short)(0);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV15ValLinha, 2000);
					AV12Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV15ValLinha,  "|",  "\"", out  AV16VetTextos, out  AV17QtdTextos) ;
					AV19iEstado = (short)(AV19iEstado+1);
					AV18Vt1NroEstado[AV19iEstado-1] = (short)(NumberUtil.Val( AV16VetTextos[0], "."));
					AV20Vt1SiglaEstado[AV19iEstado-1] = StringUtil.Substring( AV16VetTextos[1], 1, 2);
				}
				AV12Ret = context.FileIOInstance.dfrclose();
				AV10EndArquivo = StringUtil.Trim( AV11EndPastaArquivos) + StringUtil.Trim( "bs_com_cidade.csv");
				AV12Ret = context.FileIOInstance.dfropen(AV10EndArquivo, 1024, "", "#", AV14ValEncoding);
				// Cities: number, name cut to 25 characters and the state number from field 2, at
				// most 9999 rows; the short counter can hold that count.
				AV23iCidade = (short)(0);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV15ValLinha, 2000);
					AV12Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV15ValLinha,  "|",  "\"", out  AV16VetTextos, out  AV17QtdTextos) ;
					AV23iCidade = (short)(AV23iCidade+1);
					AV24Vt2NroCidade[AV23iCidade-1] = (int)(NumberUtil.Val( AV16VetTextos[0], "."));
					AV25Vt2NomCidade[AV23iCidade-1] = StringUtil.Substring( AV16VetTextos[1], 1, 25);
					AV26Vt2NroEstado[AV23iCidade-1] = (short)(NumberUtil.Val( AV16VetTextos[2], "."));
				}
				AV12Ret = context.FileIOInstance.dfrclose();
				AV10EndArquivo = StringUtil.Trim( AV11EndPastaArquivos) + StringUtil.Trim( "bs_com_bairro.csv");
				AV12Ret = context.FileIOInstance.dfropen(AV10EndArquivo, 1024, "", "#", AV14ValEncoding);
				// Districts: number, name cut to 25 characters and city number, at most 9999 rows;
				// both numbers are stored as short.
				AV27iBairro = (short)(0);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV15ValLinha, 2000);
					AV12Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV15ValLinha,  "|",  "\"", out  AV16VetTextos, out  AV17QtdTextos) ;
					AV27iBairro = (short)(AV27iBairro+1);
					AV28Vt3NroBairro[AV27iBairro-1] = (short)(NumberUtil.Val( AV16VetTextos[0], "."));
					AV29Vt3NomBairro[AV27iBairro-1] = StringUtil.Substring( AV16VetTextos[1], 1, 25);
					AV30Vt3NroCidade[AV27iBairro-1] = (short)(NumberUtil.Val( AV16VetTextos[2], "."));
				}
				AV12Ret = context.FileIOInstance.dfrclose();
				AV10EndArquivo = StringUtil.Trim( AV11EndPastaArquivos) + StringUtil.Trim( "bs_com_endereco.csv");
				AV12Ret = context.FileIOInstance.dfropen(AV10EndArquivo, 1024, "", "#", AV14ValEncoding);
				// Addresses: street type, street name, building number, complement and postal code
				// are cut to 20, 45, 20, 20 and 10 characters; field 6 is the district number.
				AV31iEndereco = (int)(0);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV15ValLinha, 2000);
					AV12Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV15ValLinha,  "|",  "\"", out  AV16VetTextos, out  AV17QtdTextos) ;
					AV31iEndereco = (int)(AV31iEndereco+1);
					AV32Vt4NroEndereco[AV31iEndereco-1] = (int)(NumberUtil.Val( AV16VetTextos[0], "."));
					AV33Vt4TipLogradouro[AV31iEndereco-1] = StringUtil.Substring( AV16VetTextos[1], 1, 20);
					AV34Vt4NomLogradouro[AV31iEndereco-1] = StringUtil.Substring( AV16VetTextos[2], 1, 45);
					AV35Vt4NroEstabelecimento[AV31iEndereco-1] = StringUtil.Substring( AV16VetTextos[3], 1, 20);
					AV36Vt4DscComplemento[AV31iEndereco-1] = StringUtil.Substring( AV16VetTextos[4], 1, 20);
					AV37Vt4NroCep[AV31iEndereco-1] = StringUtil.Substring( AV16VetTextos[5], 1, 10);
					AV38Vt4NroBairro[AV31iEndereco-1] = (short)(NumberUtil.Val( AV16VetTextos[6], "."));
				}
				AV12Ret = context.FileIOInstance.dfrclose();
				AV10EndArquivo = StringUtil.Trim( AV11EndPastaArquivos) + StringUtil.Trim( "bs_com_endereco_pf.csv");
				AV12Ret = context.FileIOInstance.dfropen(AV10EndArquivo, 1024, "", "#", AV14ValEncoding);
				// Person-address links keep only field 2, the address number, and field 3, the
				// person number.
				AV39iEnderecoPf = (int)(0);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV15ValLinha, 2000);
					AV12Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV15ValLinha,  "|",  "\"", out  AV16VetTextos, out  AV17QtdTextos) ;
					AV39iEnderecoPf = (int)(AV39iEnderecoPf+1);
					AV40Vt5NroEndereco[AV39iEnderecoPf-1] = (int)(NumberUtil.Val( AV16VetTextos[2], "."));
					AV41Vt5NroPessoa[AV39iEnderecoPf-1] = (int)(NumberUtil.Val( AV16VetTextos[3], "."));
				}
				AV12Ret = context.FileIOInstance.dfrclose();
				AV10EndArquivo = StringUtil.Trim( AV11EndPastaArquivos) + StringUtil.Trim( "bs_com_telefone.csv");
				AV12Ret = context.FileIOInstance.dfropen(AV10EndArquivo, 1024, "", "#", AV14ValEncoding);
				// Phones whose number in field 2 is blank after trimming are skipped, so
				// AV103iTelefone counts only kept rows; field 1 is the type and field 3 the person
				// id.
				AV103iTelefone = (int)(0);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV15ValLinha, 2000);
					AV12Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV15ValLinha,  "|",  "\"", out  AV16VetTextos, out  AV17QtdTextos) ;
					AV108NroFone = StringUtil.Trim( AV16VetTextos[2]);
					if ( StringUtil.StrCmp(AV108NroFone, "") != 0 )
					{
						AV103iTelefone = (int)(AV103iTelefone+1);
						AV106Vt9TipTelefone[AV103iTelefone-1] = StringUtil.Trim( AV16VetTextos[1]);
						AV107Vt9NroTelefone[AV103iTelefone-1] = AV108NroFone;
						AV105Vt9IdPessoa[AV103iTelefone-1] = (int)(NumberUtil.Val( AV16VetTextos[3], "."));
					}
				}
				AV12Ret = context.FileIOInstance.dfrclose();
				// Second pass over the person file, now with every lookup array filled: each row
				// becomes one Emt011 insert and one badge complement.
				AV10EndArquivo = StringUtil.Trim( AV11EndPastaArquivos) + StringUtil.Trim( "bs_com_pessoa_fisica.csv");
				AV12Ret = context.FileIOInstance.dfropen(AV10EndArquivo, 1024, "", "#", AV14ValEncoding);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV15ValLinha, 2000);
					AV12Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV15ValLinha,  "|",  "\"", out  AV16VetTextos, out  AV17QtdTextos) ;
					// Field 0, cut to 14 characters, becomes UsbCod; field 1 is the person number
					// used as the key of every lookup below.
					AV42UsbCod = StringUtil.Substring( AV16VetTextos[0], 1, 14);
					AV43NroPessoa = (int)(NumberUtil.Val( AV16VetTextos[1], "."));
					AV44UsbNom = StringUtil.Substring( AV16VetTextos[2], 1, 80);
					// garnorex016 receives the full name and 35, the width of UsbNomSemA, and its
					// output is stored in AV45UsbNomSemAcento.
					GXt_char2 = AV45UsbNomSemAcento;
					new garnorex016(context ).execute(  AV44UsbNom,  35, out  GXt_char2) ;
					AV45UsbNomSemAcento = GXt_char2;
					// The first 20 characters of field 3 go through pgsp034, and its text result
					// is read as a number into the long CPF value.
					AV101TxtAux20 = StringUtil.Substring( AV16VetTextos[3], 1, 20);
					GXt_char2 = "";
					new pgsp034(context ).execute(  AV101TxtAux20, out  GXt_char2) ;
					AV100UsbNroCPF = (long)(NumberUtil.Val( GXt_char2, "."));
					AV102UsbNroIdentidadeDocumento = StringUtil.Substring( AV16VetTextos[4], 1, 12);
					AV46UsbEndEletronico = StringUtil.Substring( AV16VetTextos[5], 1, 100);
					AV47DatChar10 = StringUtil.Substring( AV16VetTextos[6], 1, 10);
					AV47DatChar10 = StringUtil.StringReplace( AV47DatChar10, "-", "");
					new pgsp220(context ).execute(  AV47DatChar10, out  AV48UsbDatNascimento) ;
					// First-match search: on a hit AV21i is set to the count, so the increment
					// ends the loop. With no link AV49NroEndereco stays 0, and the searches below
					// then look for address 0.
					AV49NroEndereco = 0;
					AV21i = 1;
					while ( AV21i <= AV39iEnderecoPf )
					{
						if ( AV41Vt5NroPessoa[AV21i-1] == AV43NroPessoa )
						{
							AV49NroEndereco = AV40Vt5NroEndereco[AV21i-1];
							AV21i = AV39iEnderecoPf;
						}
						AV21i = (int)(AV21i+1);
					}
					AV50UsbDesEndereco = "";
					AV51UsbDscComplementoEndereco = "";
					AV52UsbNroCep = "";
					AV53NroBairro = (int)(0);
					AV21i = 1;
					while ( AV21i <= AV31iEndereco )
					{
						if ( AV32Vt4NroEndereco[AV21i-1] == AV49NroEndereco )
						{
							// The address line joins type, name and building number: "Rua", "Alfa"
							// and "12" give "Rua Alfa, 12", later cut to 45 characters.
							AV50UsbDesEndereco = StringUtil.Trim( AV33Vt4TipLogradouro[AV21i-1]) + " " + StringUtil.Trim( AV34Vt4NomLogradouro[AV21i-1]) + ", " + StringUtil.Trim( AV35Vt4NroEstabelecimento[AV21i-1]);
							AV51UsbDscComplementoEndereco = StringUtil.Trim( AV36Vt4DscComplemento[AV21i-1]);
							AV52UsbNroCep = StringUtil.Trim( AV37Vt4NroCep[AV21i-1]);
							AV53NroBairro = AV38Vt4NroBairro[AV21i-1];
							AV21i = AV31iEndereco;
						}
						AV21i = (int)(AV21i+1);
					}
					AV54UsbNomBairro = "";
					AV55NroCidade = 0;
					AV21i = 1;
					// District, then city, then state follow the same chain: each search starts
					// from the value found by the previous one, and a miss leaves empty text and
					// zero.
					while ( AV21i <= AV27iBairro )
					{
						if ( AV28Vt3NroBairro[AV21i-1] == AV53NroBairro )
						{
							AV54UsbNomBairro = AV29Vt3NomBairro[AV21i-1];
							AV55NroCidade = AV30Vt3NroCidade[AV21i-1];
							AV21i = AV27iBairro;
						}
						AV21i = (int)(AV21i+1);
					}
					AV56UsbNomCidade = "";
					AV57NroEstado = 0;
					AV21i = 1;
					while ( AV21i <= AV23iCidade )
					{
						if ( AV24Vt2NroCidade[AV21i-1] == AV55NroCidade )
						{
							AV56UsbNomCidade = AV25Vt2NomCidade[AV21i-1];
							AV57NroEstado = AV26Vt2NroEstado[AV21i-1];
							AV21i = AV23iCidade;
						}
						AV21i = (int)(AV21i+1);
					}
					AV58UsbDesUF = "";
					AV21i = 1;
					while ( AV21i <= AV19iEstado )
					{
						if ( AV18Vt1NroEstado[AV21i-1] == AV57NroEstado )
						{
							AV58UsbDesUF = AV20Vt1SiglaEstado[AV21i-1];
							AV21i = AV19iEstado;
						}
						AV21i = (int)(AV21i+1);
					}
					// Defaults for a person with no user row: a fixed registration date and the
					// type code "XYZ". A match replaces them with the user's date and the type id
					// written as text, so 2 becomes "2".
					AV69UsbDatCadastramento = context.localUtil.YMDToD( 2023, 7, 1);
					AV60TiuCod = "XYZ";
					AV21i = 1;
					while ( AV21i <= AV63iUsuario )
					{
						if ( AV66Vt6IdPessoa[AV21i-1] == AV43NroPessoa )
						{
							AV69UsbDatCadastramento = AV67Vt6DatCadastro[AV21i-1];
							AV60TiuCod = StringUtil.Trim( StringUtil.Str( (decimal)(AV65Vt6IdTipoUsuario[AV21i-1]), 10, 0));
							AV21i = AV63iUsuario;
						}
						AV21i = (int)(AV21i+1);
					}
					// Every row of the person is scanned without stopping. "comercial" fills the
					// work phone, "residencial" the home phone and any other type the mobile,
					// compared in lower case. A later row of the same kind overwrites an earlier
					// one.
					AV109UsbNroFone = "";
					AV110UsbNroFonTrab = "";
					AV111UsbNroCelular = "";
					AV21i = 1;
					while ( AV21i <= AV103iTelefone )
					{
						if ( AV105Vt9IdPessoa[AV21i-1] == AV43NroPessoa )
						{
							if ( StringUtil.StrCmp(StringUtil.Lower( AV106Vt9TipTelefone[AV21i-1]), "comercial") == 0 )
							{
								AV110UsbNroFonTrab = AV107Vt9NroTelefone[AV21i-1];
							}
							else if ( StringUtil.StrCmp(StringUtil.Lower( AV106Vt9TipTelefone[AV21i-1]), "residencial") == 0 )
							{
								AV109UsbNroFone = AV107Vt9NroTelefone[AV21i-1];
							}
							else
							{
								AV111UsbNroCelular = AV107Vt9NroTelefone[AV21i-1];
							}
						}
						AV21i = (int)(AV21i+1);
					}
					// Values are cut to the widths declared for P018J2: name 80, unaccented name
					// 35, e-mail 100, phones 14, mobile 18, address 45, complement 20, district
					// and city 25, identity 12.
					A52UsbCod = AV42UsbCod;
					A888UsbNom = StringUtil.Substring( AV44UsbNom, 1, 80);
					A56UsbNomSemA = StringUtil.Substring( AV45UsbNomSemAcento, 1, 35);
					A1003UsbEndElet = StringUtil.Substring( AV46UsbEndEletronico, 1, 100);
					A992UsbDatNasc = AV48UsbDatNascimento;
					A1013UsbNroFone = StringUtil.Substring( AV109UsbNroFone, 1, 14);
					A1014UsbNroFonT = StringUtil.Substring( AV110UsbNroFonTrab, 1, 14);
					A1010UsbNroCelu = StringUtil.Substring( AV111UsbNroCelular, 1, 18);
					A997UsbDesEnde = StringUtil.Substring( AV50UsbDesEndereco, 1, 45);
					A1094UsbDscComp = StringUtil.Substring( AV51UsbDscComplementoEndereco, 1, 20);
					// The n-flags tell setParameters whether to bind NULL; both are false here, so
					// the complement and SetCod 1 are sent as values.
					n1094UsbDscComp = false;
					A1011UsbNroCep = AV52UsbNroCep;
					A1006UsbNomBair = StringUtil.Substring( AV54UsbNomBairro, 1, 25);
					A1007UsbNomCida = StringUtil.Substring( AV56UsbNomCidade, 1, 25);
					A1001UsbDesUF = AV58UsbDesUF;
					A58UsbNroCPF = AV100UsbNroCPF;
					A1015UsbNroIden = StringUtil.Substring( AV102UsbNroIdentidadeDocumento, 1, 12);
					// Fixed values for every imported patron: active "S", sex "X", a fixed
					// validity date and sector 1.
					A1004UsbIndAtiv = "S";
					A1005UsbIndSexo = "X";
					A996UsbDatVali = context.localUtil.YMDToD( 2023, 12, 31);
					A991UsbDatCada = AV69UsbDatCadastramento;
					A51TiuCod = AV60TiuCod;
					A53SetCod = 1;
					n53SetCod = false;
					/* Emt011 */
					pr_default.execute(0, new Object[] {A52UsbCod, A888UsbNom, A56UsbNomSemA, A992UsbDatNasc, A1005UsbIndSexo, A991UsbDatCada, A997UsbDesEnde, A1006UsbNomBair, A1007UsbNomCida, A1011UsbNroCep, A1001UsbDesUF, A1013UsbNroFone, A1014UsbNroFonT, A1004UsbIndAtiv, A996UsbDatVali, A51TiuCod, A1003UsbEndElet, A1010UsbNroCelu, n53SetCod, A53SetCod, A1015UsbNroIden, A58UsbNroCPF, n1094UsbDscComp, A1094UsbDscComp});
					// Cursor 0 is the P018J2 insert; as with every write here, it is closed right
					// away and the table is marked updated in the smart cache.
					pr_default.close(0);
					dsDefault.SmartCacheProvider.SetUpdated("Emt011");
					// A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate
					// message; the loop goes on, and the complement below is still written for
					// that row.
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
					// Each patron gets a "CRACHA" complement whose annotation is the person number
					// as text: 42 gives "42".
					AV98TipComplemento = "CRACHA";
					AV99UsnDesAnotacoes = StringUtil.Trim( StringUtil.Str( (decimal)(AV43NroPessoa), 5, 0));
					new gravacomplementoparaleitor(context ).execute(  AV42UsbCod,  AV98TipComplemento,  AV99UsnDesAnotacoes) ;
				}
				AV12Ret = context.FileIOInstance.dfrclose();
				// Starts at 0, so an empty cpt005 leads to inserting ('PENSA', 0).
				AV88EptNroSequencia = (long)(0);
				/* Using cursor P018J3 */
				pr_default.execute(1);
				// Reads only the first row of P018J3, ordered by EptTipEmpr and then EptNroSequ
				// descending: the highest sequence of the lowest type. Status 101 ends the loop
				// when there is no row.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A584EptTipEmpr = P018J3_A584EptTipEmpr[0];
					A61EptNroSequ = P018J3_A61EptNroSequ[0];
					AV88EptNroSequencia = A61EptNroSequ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				// Cursor 2 (P018J4) inserts a 'PENSA' row carrying that sequence, and cpt005 is
				// marked updated.
				pr_default.execute(2, new Object[] {AV88EptNroSequencia});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("cpt005");
				AV10EndArquivo = StringUtil.Trim( AV11EndPastaArquivos) + StringUtil.Trim( "bs_emp_ace_exemplar.csv");
				AV12Ret = context.FileIOInstance.dfropen(AV10EndArquivo, 1024, "", "#", AV14ValEncoding);
				// Copies: id in field 0 and tombo number in field 1, at most 99999 rows, used to
				// turn a loan's copy id into a tombo number.
				AV71iExemplar = (int)(0);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV15ValLinha, 2000);
					AV12Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV15ValLinha,  "|",  "\"", out  AV16VetTextos, out  AV17QtdTextos) ;
					AV71iExemplar = (int)(AV71iExemplar+1);
					AV72Vt7IdExemplar[AV71iExemplar-1] = (int)(NumberUtil.Val( AV16VetTextos[0], "."));
					AV73Vt7NroTombo[AV71iExemplar-1] = (int)(NumberUtil.Val( AV16VetTextos[1], "."));
				}
				AV12Ret = context.FileIOInstance.dfrclose();
				AV10EndArquivo = StringUtil.Trim( AV11EndPastaArquivos) + StringUtil.Trim( "bs_emp_mov_devolucao.csv");
				AV12Ret = context.FileIOInstance.dfropen(AV10EndArquivo, 1024, "", "#", AV14ValEncoding);
				// Returns: id in field 0 and date in field 1, prepared like the other dates, used
				// to find when a loan was given back.
				AV74iDevolucao = (int)(0);
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV15ValLinha, 2000);
					AV12Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV15ValLinha,  "|",  "\"", out  AV16VetTextos, out  AV17QtdTextos) ;
					AV74iDevolucao = (int)(AV74iDevolucao+1);
					AV77Vt8IdDevolucao[AV74iDevolucao-1] = (int)(NumberUtil.Val( AV16VetTextos[0], "."));
					AV47DatChar10 = StringUtil.Substring( AV16VetTextos[1], 1, 10);
					AV47DatChar10 = StringUtil.StringReplace( AV47DatChar10, "-", "");
					new pgsp220(context ).execute(  AV47DatChar10, out  AV78DatDevolucao) ;
					AV79Vt8DatDevolucao[AV74iDevolucao-1] = AV78DatDevolucao;
				}
				AV12Ret = context.FileIOInstance.dfrclose();
				AV10EndArquivo = StringUtil.Trim( AV11EndPastaArquivos) + StringUtil.Trim( "bs_emp_mov_emprestimo.csv");
				AV12Ret = context.FileIOInstance.dfropen(AV10EndArquivo, 1024, "", "#", AV14ValEncoding);
				// Loan file fields: 1 user id, 2 copy id, 3 withdrawal date, 4 expected return
				// date, 5 return id, 6 reversal id.
				while ( context.FileIOInstance.dfrnext() == 0 )
				{
					GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV15ValLinha, 2000);
					AV12Ret = GXt_int1;
					new desfrangalhatextoentreaspasirregular(context ).execute(  AV15ValLinha,  "|",  "\"", out  AV16VetTextos, out  AV17QtdTextos) ;
					AV80idUsuario = (int)(NumberUtil.Val( AV16VetTextos[1], "."));
					AV42UsbCod = "";
					AV21i = 1;
					// The patron code of the loan is the matched user's person id written as text;
					// with no match AV42UsbCod stays empty.
					while ( AV21i <= AV63iUsuario )
					{
						if ( AV62Vt6IdUsuario[AV21i-1] == AV80idUsuario )
						{
							AV42UsbCod = StringUtil.Trim( StringUtil.Str( (decimal)(AV66Vt6IdPessoa[AV21i-1]), 10, 0));
							AV21i = AV63iUsuario;
						}
						AV21i = (int)(AV21i+1);
					}
					AV81idExemplar = (int)(NumberUtil.Val( AV16VetTextos[2], "."));
					// With no matching copy the tombo number stays 0 when it reaches garnorex372.
					AV82EpiNroTombo = 0;
					AV21i = 1;
					while ( AV21i <= AV71iExemplar )
					{
						if ( AV72Vt7IdExemplar[AV21i-1] == AV81idExemplar )
						{
							AV82EpiNroTombo = AV73Vt7NroTombo[AV21i-1];
							AV21i = AV71iExemplar;
						}
						AV21i = (int)(AV21i+1);
					}
					// garnorex372 turns the copy's tombo number into the document, unit, sequence,
					// volume and tome values that pmip014 needs.
					new garnorex372(context ).execute(  AV82EpiNroTombo, out  AV89DocNro, out  AV90UndCod, out  AV91DoeNroSequencia, out  AV92DvoNroVolume, out  AV93DvoNroTomo, out  AV94TemErroNoTombo, out  Gx_msg) ;
					AV47DatChar10 = StringUtil.Substring( AV16VetTextos[3], 1, 10);
					AV47DatChar10 = StringUtil.StringReplace( AV47DatChar10, "-", "");
					// GXt_date3 is a scratch date: its time part is cleared before and after
					// pgsp220 fills it, so both loan dates carry no time.
					GXt_date3 = DateTimeUtil.ResetTime( AV83EpiDatRetirada);
					new pgsp220(context ).execute(  AV47DatChar10, out  GXt_date3) ;
					AV83EpiDatRetirada = DateTimeUtil.ResetTime( GXt_date3);
					AV47DatChar10 = StringUtil.Substring( AV16VetTextos[4], 1, 10);
					AV47DatChar10 = StringUtil.StringReplace( AV47DatChar10, "-", "");
					GXt_date3 = DateTimeUtil.ResetTime( AV84EpiDatDevPrev);
					new pgsp220(context ).execute(  AV47DatChar10, out  GXt_date3) ;
					AV84EpiDatDevPrev = DateTimeUtil.ResetTime( GXt_date3);
					AV112IdEstorno = (int)(NumberUtil.Val( AV16VetTextos[6], "."));
					// A row with a non-zero reversal id in field 6 records neither a loan nor a
					// return.
					if ( 0 == AV112IdEstorno )
					{
						// pmip016 returns the sequence for this date and patron under "PENSA".
						// That sequence then ties the pmip014 loan to the garnorex027 return.
						new pmip016(context ).execute(  AV83EpiDatRetirada,  AV42UsbCod,  "PENSA", out  AV88EptNroSequencia) ;
						// Every imported loan uses prazo type "C" and loan type "N"; the
						// AV88EptNroSequencia passed to pmip014 is the value pmip016 just
						// returned, not the one inserted into cpt005.
						AV95EpiTipPrazo = "C";
						AV96EpiTipEmprestimo = "N";
						new pmip014(context ).execute(  "PENSA",  AV42UsbCod,  AV82EpiNroTombo,  AV89DocNro,  AV90UndCod,  AV91DoeNroSequencia,  (short)(AV92DvoNroVolume),  AV93DvoNroTomo,  AV83EpiDatRetirada,  AV84EpiDatDevPrev,  AV95EpiTipPrazo,  AV88EptNroSequencia,  AV96EpiTipEmprestimo) ;
						AV85idDevolucao = (int)(NumberUtil.Val( AV16VetTextos[5], "."));
						// A return id of 0 leaves the loan open; only the other branch records a
						// return.
						if ( 0 == AV85idDevolucao )
						{
							AV86EpiDatDevEfetiva = DateTime.MinValue;
						}
						else
						{
							// Finds the return date by id with the same first-match search and
							// clears its time part.
							AV21i = 1;
							while ( AV21i <= AV74iDevolucao )
							{
								if ( AV77Vt8IdDevolucao[AV21i-1] == AV85idDevolucao )
								{
									AV86EpiDatDevEfetiva = DateTimeUtil.ResetTime( AV79Vt8DatDevolucao[AV21i-1]);
									AV21i = AV74iDevolucao;
								}
								AV21i = (int)(AV21i+1);
							}
							// garnorex027 takes every argument by ref, so "PENSA" and the fixed
							// "08:00:00" are passed through the scratch strings GXt_char2 and
							// GXt_char4; AV97IndJaDevolvido receives its output.
							GXt_char2 = "PENSA";
							GXt_char4 = "08:00:00";
							new garnorex027(context ).execute( ref  AV88EptNroSequencia, ref  AV82EpiNroTombo, ref  AV86EpiDatDevEfetiva, ref  GXt_char2, ref  GXt_char4, ref  AV97IndJaDevolvido) ;
						}
					}
				}
				AV12Ret = context.FileIOInstance.dfrclose();
				GX_msglist.addItem("Importação dos leitores efetuada com sucesso !");
			}
			// Reached both after a missing person file and after a full import.
			cleanup();
		}

		/// <summary>
		/// Makes sure AV60TiuCod exists in Emt010. P018J5 looks it up by key, and its first row
		/// sets AV22IndExiste to "S". With no row, a type is inserted with AV61TiuDes and fixed
		/// values: 3 renewals, 3 reservations, multiplier 1, TiuTipAute "I" and TiuIndPaga "S".
		/// </summary>
		protected void S111( )
		{
			/* 'VERIFICAR.TIPO.USUARIO' Routine */
			AV22IndExiste = "N";
			/* Using cursor P018J5 */
			pr_default.execute(3, new Object[] {AV60TiuCod});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A51TiuCod = P018J5_A51TiuCod[0];
				A956TiuDes = P018J5_A956TiuDes[0];
				AV22IndExiste = "S";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(3);
			if ( StringUtil.StrCmp(AV22IndExiste, "N") == 0 )
			{
				A51TiuCod = AV60TiuCod;
				A956TiuDes = AV61TiuDes;
				A958TiuInd1 = "N";
				A959TiuInd2 = "S";
				A962TiuQtdReno = 3;
				A963TiuQtdRese = 3;
				A1064TiuTipAute = "I";
				n1064TiuTipAute = false;
				A965TiuTipPerm = "T";
				A966TiuTipReti = "N";
				A964TiuTipCalc = 0;
				A961TiuQtdMaxD = 0;
				A967TiuValMult = 1;
				A957TiuDesCamp = "";
				A960TiuIndPaga = "S";
				pr_default.execute(4, new Object[] {A51TiuCod, A956TiuDes, A961TiuQtdMaxD, A960TiuIndPaga, A957TiuDesCamp, A962TiuQtdReno, A966TiuTipReti, A963TiuQtdRese, A964TiuTipCalc, A967TiuValMult, A965TiuTipPerm, A958TiuInd1, A959TiuInd2, n1064TiuTipAute, A1064TiuTipAute});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("Emt010");
				// Same status handling as the patron insert: 1 gives Gx_err 1 with GXM_noupdate,
				// anything else clears the error.
				if ( (pr_default.getStatus(4) == 1) )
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
		/// Commits the work done through pr_default under this procedure's name, closes connections
		/// only when this instance created its own context, then exits.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("importarcalreroprocedimentoleitores",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Each cursor is closed right after its execute in executePrivate and S111, so nothing is
		/// left open for this method.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates every buffer before a run: 200 split fields, and lookup arrays of 999
		/// (states), 9999 (cities, districts) or 99999 entries (the rest), with string slots set to
		/// "" one by one.
		/// </summary>
		public override void initialize( )
		{
			Gx_time = "";
			AV10EndArquivo = "";
			AV8Arquivo = new GxFile(context.GetPhysicalPath());
			AV13TemErro = "";
			AV9DataNula = DateTime.MinValue;
			AV15ValLinha = "";
			AV16VetTextos = new String [200] ;
			GX_I = 1;
			while ( GX_I <= 200 )
			{
				AV16VetTextos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV60TiuCod = "";
			AV61TiuDes = "";
			AV62Vt6IdUsuario = new int [99999] ;
			AV64Vt6CodUsuario = new String [99999] ;
			GX_I = 1;
			while ( GX_I <= 99999 )
			{
				AV64Vt6CodUsuario[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV65Vt6IdTipoUsuario = new short [99999] ;
			AV47DatChar10 = "";
			AV69UsbDatCadastramento = DateTime.MinValue;
			AV67Vt6DatCadastro = new DateTime [99999] ;
			GX_I = 1;
			while ( GX_I <= 99999 )
			{
				AV67Vt6DatCadastro[GX_I-1] = DateTime.MinValue;
				GX_I = (int)(GX_I+1);
			}
			AV66Vt6IdPessoa = new int [99999] ;
			AV18Vt1NroEstado = new short [999] ;
			AV20Vt1SiglaEstado = new String [999] ;
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				AV20Vt1SiglaEstado[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV24Vt2NroCidade = new int [9999] ;
			AV25Vt2NomCidade = new String [9999] ;
			GX_I = 1;
			while ( GX_I <= 9999 )
			{
				AV25Vt2NomCidade[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV26Vt2NroEstado = new short [9999] ;
			AV28Vt3NroBairro = new short [9999] ;
			AV29Vt3NomBairro = new String [9999] ;
			GX_I = 1;
			while ( GX_I <= 9999 )
			{
				AV29Vt3NomBairro[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV30Vt3NroCidade = new short [9999] ;
			AV32Vt4NroEndereco = new int [99999] ;
			AV33Vt4TipLogradouro = new String [99999] ;
			GX_I = 1;
			while ( GX_I <= 99999 )
			{
				AV33Vt4TipLogradouro[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV34Vt4NomLogradouro = new String [99999] ;
			GX_I = 1;
			while ( GX_I <= 99999 )
			{
				AV34Vt4NomLogradouro[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV35Vt4NroEstabelecimento = new String [99999] ;
			GX_I = 1;
			while ( GX_I <= 99999 )
			{
				AV35Vt4NroEstabelecimento[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV36Vt4DscComplemento = new String [99999] ;
			GX_I = 1;
			while ( GX_I <= 99999 )
			{
				AV36Vt4DscComplemento[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV37Vt4NroCep = new String [99999] ;
			GX_I = 1;
			while ( GX_I <= 99999 )
			{
				AV37Vt4NroCep[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV38Vt4NroBairro = new short [99999] ;
			AV40Vt5NroEndereco = new int [99999] ;
			AV41Vt5NroPessoa = new int [99999] ;
			AV108NroFone = "";
			AV106Vt9TipTelefone = new String [99999] ;
			GX_I = 1;
			while ( GX_I <= 99999 )
			{
				AV106Vt9TipTelefone[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV107Vt9NroTelefone = new String [99999] ;
			GX_I = 1;
			while ( GX_I <= 99999 )
			{
				AV107Vt9NroTelefone[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV105Vt9IdPessoa = new int [99999] ;
			AV42UsbCod = "";
			AV44UsbNom = "";
			AV45UsbNomSemAcento = "";
			AV101TxtAux20 = "";
			AV102UsbNroIdentidadeDocumento = "";
			AV46UsbEndEletronico = "";
			AV48UsbDatNascimento = DateTime.MinValue;
			AV50UsbDesEndereco = "";
			AV51UsbDscComplementoEndereco = "";
			AV52UsbNroCep = "";
			AV54UsbNomBairro = "";
			AV56UsbNomCidade = "";
			AV58UsbDesUF = "";
			AV109UsbNroFone = "";
			AV110UsbNroFonTrab = "";
			AV111UsbNroCelular = "";
			A52UsbCod = "";
			A888UsbNom = "";
			A56UsbNomSemA = "";
			A1003UsbEndElet = "";
			A992UsbDatNasc = DateTime.MinValue;
			A1013UsbNroFone = "";
			A1014UsbNroFonT = "";
			A1010UsbNroCelu = "";
			A997UsbDesEnde = "";
			A1094UsbDscComp = "";
			A1011UsbNroCep = "";
			A1006UsbNomBair = "";
			A1007UsbNomCida = "";
			A1001UsbDesUF = "";
			A1015UsbNroIden = "";
			A1004UsbIndAtiv = "";
			A1005UsbIndSexo = "";
			A996UsbDatVali = DateTime.MinValue;
			A991UsbDatCada = DateTime.MinValue;
			A51TiuCod = "";
			Gx_emsg = "";
			AV98TipComplemento = "";
			AV99UsnDesAnotacoes = "";
			scmdbuf = "";
			P018J3_A584EptTipEmpr = new String[] {""} ;
			P018J3_A61EptNroSequ = new long[1] ;
			A584EptTipEmpr = "";
			AV72Vt7IdExemplar = new int [99999] ;
			AV73Vt7NroTombo = new int [99999] ;
			AV77Vt8IdDevolucao = new int [99999] ;
			AV78DatDevolucao = DateTime.MinValue;
			AV79Vt8DatDevolucao = new DateTime [99999] ;
			GX_I = 1;
			while ( GX_I <= 99999 )
			{
				AV79Vt8DatDevolucao[GX_I-1] = DateTime.MinValue;
				GX_I = (int)(GX_I+1);
			}
			AV94TemErroNoTombo = "";
			Gx_msg = "";
			AV83EpiDatRetirada = DateTime.MinValue;
			AV84EpiDatDevPrev = DateTime.MinValue;
			GXt_date3 = DateTime.MinValue;
			AV95EpiTipPrazo = "";
			AV96EpiTipEmprestimo = "";
			AV86EpiDatDevEfetiva = DateTime.MinValue;
			GXt_char2 = "";
			GXt_char4 = "";
			AV97IndJaDevolvido = "";
			AV22IndExiste = "";
			P018J5_A51TiuCod = new String[] {""} ;
			P018J5_A956TiuDes = new String[] {""} ;
			A956TiuDes = "";
			A958TiuInd1 = "";
			A959TiuInd2 = "";
			A1064TiuTipAute = "";
			A965TiuTipPerm = "";
			A966TiuTipReti = "";
			A957TiuDesCamp = "";
			A960TiuIndPaga = "";
			// Output buffers by cursor index: only the SELECT cursors 1 and 3 get arrays for
			// getResults to fill, so P018J3_ and P018J5_ must exist before this call; the INSERT
			// cursors 0, 2 and 4 get none.
			pr_default = new DataStoreProvider(context, new importarcalreroprocedimentoleitores__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P018J3_A584EptTipEmpr, P018J3_A61EptNroSequ
					}
					, new Object[] {
					}
					, new Object[] {
					P018J5_A51TiuCod, P018J5_A956TiuDes
					}
					, new Object[] {
					}
				}
			);
			// Start time shown by the first message of executePrivate.
			Gx_time = context.localUtil.Time( );
			Gx_time = context.localUtil.Time( );
			context.Gx_err = 0;
		}

		/// <summary>
		/// Return code of the last file call, overwritten by each one.
		/// </summary>
		private short AV12Ret ;
		private short[] AV65Vt6IdTipoUsuario ;
		private short AV19iEstado ;
		private short[] AV18Vt1NroEstado ;
		private short AV23iCidade ;
		private short[] AV26Vt2NroEstado ;
		private short[] AV28Vt3NroBairro ;
		private short[] AV30Vt3NroCidade ;
		private int AV31iEndereco ;
		private int[] AV32Vt4NroEndereco ;
		private short[] AV38Vt4NroBairro ;
		private int AV39iEnderecoPf ;
		private int[] AV40Vt5NroEndereco ;
		private int[] AV41Vt5NroPessoa ;
		private int AV103iTelefone ;
		private short AV55NroCidade ;
		private short AV57NroEstado ;
		private short GXt_int1 ;
		private short AV90UndCod ;
		private short AV91DoeNroSequencia ;
		private short AV93DvoNroTomo ;
		private short A962TiuQtdReno ;
		private short A963TiuQtdRese ;
		private short A964TiuTipCalc ;
		private int AV17QtdTextos ;
		private int AV63iUsuario ;
		private int[] AV62Vt6IdUsuario ;
		private int[] AV66Vt6IdPessoa ;
		private int[] AV24Vt2NroCidade ;
		private int AV27iBairro ;
		private int[] AV105Vt9IdPessoa ;
		private int AV43NroPessoa ;
		private int AV49NroEndereco ;
		/// <summary>
		/// Shared index of every first-match search; each search resets it to 1 before use.
		/// </summary>
		private int AV21i ;
		private int AV53NroBairro ;
		private int GX_INS19 ;
		private int A53SetCod ;
		private int AV71iExemplar ;
		private int[] AV72Vt7IdExemplar ;
		private int[] AV73Vt7NroTombo ;
		private int AV74iDevolucao ;
		private int[] AV77Vt8IdDevolucao ;
		private int AV80idUsuario ;
		private int AV81idExemplar ;
		private int AV82EpiNroTombo ;
		private int AV89DocNro ;
		private int AV92DvoNroVolume ;
		private int AV112IdEstorno ;
		private int AV85idDevolucao ;
		private int GX_INS17 ;
		private int A961TiuQtdMaxD ;
		private int GX_I ;
		private long AV100UsbNroCPF ;
		private long A58UsbNroCPF ;
		/// <summary>
		/// Sequence used first for the cpt005 insert and then overwritten by pmip016 for each loan.
		/// </summary>
		private long AV88EptNroSequencia ;
		private long A61EptNroSequ ;
		private long A756ParQtdEmpr ;
		private decimal A967TiuValMult ;
		private String AV11EndPastaArquivos ;
		private String AV14ValEncoding ;
		private String Gx_time ;
		private String AV10EndArquivo ;
		private String AV13TemErro ;
		private String AV15ValLinha ;
		/// <summary>
		/// Fields of the current line, reused by every file; only indexes 0 to 10 are read.
		/// </summary>
		private String[] AV16VetTextos ;
		private String AV60TiuCod ;
		private String AV61TiuDes ;
		private String[] AV64Vt6CodUsuario ;
		private String AV47DatChar10 ;
		private String[] AV20Vt1SiglaEstado ;
		private String[] AV25Vt2NomCidade ;
		private String[] AV29Vt3NomBairro ;
		private String[] AV33Vt4TipLogradouro ;
		private String[] AV34Vt4NomLogradouro ;
		private String[] AV35Vt4NroEstabelecimento ;
		private String[] AV36Vt4DscComplemento ;
		private String[] AV37Vt4NroCep ;
		private String AV108NroFone ;
		private String[] AV106Vt9TipTelefone ;
		private String[] AV107Vt9NroTelefone ;
		private String AV42UsbCod ;
		private String AV44UsbNom ;
		private String AV45UsbNomSemAcento ;
		private String AV101TxtAux20 ;
		private String AV102UsbNroIdentidadeDocumento ;
		private String AV46UsbEndEletronico ;
		private String AV50UsbDesEndereco ;
		private String AV51UsbDscComplementoEndereco ;
		private String AV52UsbNroCep ;
		private String AV54UsbNomBairro ;
		private String AV56UsbNomCidade ;
		private String AV58UsbDesUF ;
		private String AV109UsbNroFone ;
		private String AV110UsbNroFonTrab ;
		private String AV111UsbNroCelular ;
		private String A52UsbCod ;
		private String A888UsbNom ;
		private String A56UsbNomSemA ;
		private String A1003UsbEndElet ;
		private String A1013UsbNroFone ;
		private String A1014UsbNroFonT ;
		private String A1010UsbNroCelu ;
		private String A997UsbDesEnde ;
		private String A1094UsbDscComp ;
		private String A1011UsbNroCep ;
		private String A1006UsbNomBair ;
		private String A1007UsbNomCida ;
		private String A1001UsbDesUF ;
		private String A1015UsbNroIden ;
		private String A1004UsbIndAtiv ;
		private String A1005UsbIndSexo ;
		private String A51TiuCod ;
		private String Gx_emsg ;
		private String AV98TipComplemento ;
		private String scmdbuf ;
		private String A584EptTipEmpr ;
		private String AV94TemErroNoTombo ;
		private String Gx_msg ;
		private String AV95EpiTipPrazo ;
		private String AV96EpiTipEmprestimo ;
		private String GXt_char2 ;
		private String GXt_char4 ;
		private String AV97IndJaDevolvido ;
		private String AV22IndExiste ;
		private String A956TiuDes ;
		private String A958TiuInd1 ;
		private String A959TiuInd2 ;
		private String A1064TiuTipAute ;
		private String A965TiuTipPerm ;
		private String A966TiuTipReti ;
		private String A957TiuDesCamp ;
		private String A960TiuIndPaga ;
		private DateTime AV83EpiDatRetirada ;
		private DateTime AV84EpiDatDevPrev ;
		private DateTime AV86EpiDatDevEfetiva ;
		private DateTime AV9DataNula ;
		private DateTime AV69UsbDatCadastramento ;
		private DateTime[] AV67Vt6DatCadastro ;
		private DateTime AV48UsbDatNascimento ;
		private DateTime A992UsbDatNasc ;
		private DateTime A996UsbDatVali ;
		private DateTime A991UsbDatCada ;
		private DateTime AV78DatDevolucao ;
		private DateTime[] AV79Vt8DatDevolucao ;
		private DateTime GXt_date3 ;
		/// <summary>
		/// Tested after S111 to stop the run.
		/// </summary>
		private bool returnInSub ;
		private bool n1094UsbDscComp ;
		private bool n53SetCod ;
		private bool n1064TiuTipAute ;
		private String AV99UsnDesAnotacoes ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider built in initialize over importarcalreroprocedimentoleitores__default;
		/// execute(n) runs the n-th cursor of getCursors.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private String[] P018J3_A584EptTipEmpr ;
		private long[] P018J3_A61EptNroSequ ;
		private String[] P018J5_A51TiuCod ;
		private String[] P018J5_A956TiuDes ;
		private GxFile AV8Arquivo ;
	}

	/// <summary>
	/// Supplies the procedure's SQL: the provider takes the cursors from getCursors, calls
	/// setParameters before each execute that has parameters and getResults for each row fetched.
	/// </summary>
	public class importarcalreroprocedimentoleitores__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Array position is the cursor number used by pr_default.execute: 0, 2 and 4 are the
		/// INSERTs P018J2, P018J4 and P018J6, and 1 and 3 are the SELECTs P018J3 and P018J5.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and shared by every
		/// later instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP018J2 ;
				// Each descriptor gives name, SQL type, length and scale in the order of the ?
				// marks; SetCod and UsbDscComp may be bound as NULL.
				prmP018J2 = new Object[] {
				new Object[] {"@UsbCod",SqlDbType.Char,14,0} ,
				new Object[] {"@UsbNom",SqlDbType.VarChar,80,0} ,
				new Object[] {"@UsbNomSemA",SqlDbType.Char,35,0} ,
				new Object[] {"@UsbDatNasc",SqlDbType.DateTime,8,0} ,
				new Object[] {"@UsbIndSexo",SqlDbType.Char,1,0} ,
				new Object[] {"@UsbDatCada",SqlDbType.DateTime,8,0} ,
				new Object[] {"@UsbDesEnde",SqlDbType.VarChar,45,0} ,
				new Object[] {"@UsbNomBair",SqlDbType.Char,25,0} ,
				new Object[] {"@UsbNomCida",SqlDbType.Char,25,0} ,
				new Object[] {"@UsbNroCep",SqlDbType.Char,8,0} ,
				new Object[] {"@UsbDesUF",SqlDbType.Char,2,0} ,
				new Object[] {"@UsbNroFone",SqlDbType.Char,14,0} ,
				new Object[] {"@UsbNroFonT",SqlDbType.Char,14,0} ,
				new Object[] {"@UsbIndAtiv",SqlDbType.Char,1,0} ,
				new Object[] {"@UsbDatVali",SqlDbType.DateTime,8,0} ,
				new Object[] {"@TiuCod",SqlDbType.Char,3,0} ,
				new Object[] {"@UsbEndElet",SqlDbType.VarChar,100,0} ,
				new Object[] {"@UsbNroCelu",SqlDbType.Char,18,0} ,
				new Object[] {"@SetCod",SqlDbType.Int,6,0} ,
				new Object[] {"@UsbNroIden",SqlDbType.Char,12,0} ,
				new Object[] {"@UsbNroCPF",SqlDbType.Decimal,11,0} ,
				new Object[] {"@UsbDscComp",SqlDbType.Char,20,0}
				} ;
				Object[] prmP018J3 ;
				prmP018J3 = new Object[] {
				} ;
				Object[] prmP018J4 ;
				prmP018J4 = new Object[] {
				new Object[] {"@EptNroSequ",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP018J5 ;
				prmP018J5 = new Object[] {
				new Object[] {"@TiuCod",SqlDbType.Char,3,0}
				} ;
				Object[] prmP018J6 ;
				prmP018J6 = new Object[] {
				new Object[] {"@TiuCod",SqlDbType.Char,3,0} ,
				new Object[] {"@TiuDes",SqlDbType.VarChar,30,0} ,
				new Object[] {"@TiuQtdMaxD",SqlDbType.Int,4,0} ,
				new Object[] {"@TiuIndPaga",SqlDbType.Char,1,0} ,
				new Object[] {"@TiuDesCamp",SqlDbType.VarChar,30,0} ,
				new Object[] {"@TiuQtdReno",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@TiuTipReti",SqlDbType.Char,1,0} ,
				new Object[] {"@TiuQtdRese",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@TiuTipCalc",SqlDbType.SmallInt,1,0} ,
				new Object[] {"@TiuValMult",SqlDbType.Decimal,9,2} ,
				new Object[] {"@TiuTipPerm",SqlDbType.Char,1,0} ,
				new Object[] {"@TiuInd1",SqlDbType.Char,1,0} ,
				new Object[] {"@TiuInd2",SqlDbType.Char,1,0} ,
				new Object[] {"@TiuTipAute",SqlDbType.Char,1,0}
				} ;
				// The cpt005 insert fixes EptTipEmpr as 'PENSA' in its SQL, so only the sequence
				// is bound; P018J5 reads Emt010 by its TiuCod key.
				def= new CursorDef[] {
					 new CursorDef("P018J2", "INSERT INTO Emt011(UsbCod, UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDatCada, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbNroFonT, UsbIndAtiv, UsbDatVali, TiuCod, UsbEndElet, UsbNroCelu, SetCod, UsbNroIden, UsbNroCPF, UsbDscComp)  VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP018J2)
					,new CursorDef("P018J3", "SELECT EptTipEmpr, EptNroSequ FROM cpt005 ORDER BY EptTipEmpr, EptNroSequ DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018J3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P018J4", "INSERT INTO cpt005(EptTipEmpr, EptNroSequ) VALUES('PENSA', ?)", GxErrorMask.GX_NOMASK,prmP018J4)
					,new CursorDef("P018J5", "SELECT TiuCod, TiuDes FROM Emt010 WHERE TiuCod = ( ?) ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018J5,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P018J6", "INSERT INTO Emt010(TiuCod, TiuDes, TiuQtdMaxD, TiuIndPaga, TiuDesCamp, TiuQtdReno, TiuTipReti, TiuQtdRese, TiuTipCalc, TiuValMult, TiuTipPerm, TiuInd1, TiuInd2, TiuTipAute) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP018J6)
				};
			}
		}

		/// <summary>
		/// Copies the current row into slot 0 of the buffers registered for the cursor: cursor 1
		/// yields type and sequence, cursor 3 the three-character code and the description.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 1 :
					((String[]) buf[0])[0] = rslt.getVarchar(1) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					return;
				case 3 :
					((String[]) buf[0])[0] = rslt.getString(1, 3) ;
					((String[]) buf[1])[0] = rslt.getVarchar(2) ;
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				// Cursor 0 gets 24 values for 22 placeholders: parms[18] and parms[22] are null
				// flags deciding whether placeholders 19 and 22 get NULL or parms[19] and
				// parms[23]. With n53SetCod false and SetCod 1, placeholder 19 receives 1.
				case 0 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (DateTime)parms[3]);
					stmt.SetParameter(5, (String)parms[4]);
					stmt.SetParameter(6, (DateTime)parms[5]);
					stmt.SetParameter(7, (String)parms[6]);
					stmt.SetParameter(8, (String)parms[7]);
					stmt.SetParameter(9, (String)parms[8]);
					stmt.SetParameter(10, (String)parms[9]);
					stmt.SetParameter(11, (String)parms[10]);
					stmt.SetParameter(12, (String)parms[11]);
					stmt.SetParameter(13, (String)parms[12]);
					stmt.SetParameter(14, (String)parms[13]);
					stmt.SetParameter(15, (DateTime)parms[14]);
					stmt.SetParameter(16, (String)parms[15]);
					stmt.SetParameter(17, (String)parms[16]);
					stmt.SetParameter(18, (String)parms[17]);
					if ( (bool)parms[18] )
					{
						stmt.setNull( 19 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(19, (int)parms[19]);
					}
					stmt.SetParameter(20, (String)parms[20]);
					stmt.SetParameter(21, (long)parms[21]);
					if ( (bool)parms[22] )
					{
						stmt.setNull( 22 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(22, (String)parms[23]);
					}
					return;
				// Cursor 2 binds the sequence as a long; cursor 3 binds the type code being looked
				// up.
				case 2 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 3 :
					stmt.SetParameter(1, (String)parms[0]);
					return;
				// Cursor 4 follows the column order of P018J6 rather than the assignment order in
				// S111; parms[13] is the null flag for TiuTipAute.
				case 4 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameter(4, (String)parms[3]);
					stmt.SetParameter(5, (String)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					stmt.SetParameter(7, (String)parms[6]);
					stmt.SetParameter(8, (short)parms[7]);
					stmt.SetParameter(9, (short)parms[8]);
					stmt.SetParameter(10, (decimal)parms[9]);
					stmt.SetParameter(11, (String)parms[10]);
					stmt.SetParameter(12, (String)parms[11]);
					stmt.SetParameter(13, (String)parms[12]);
					if ( (bool)parms[13] )
					{
						stmt.setNull( 14 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(14, (String)parms[14]);
					}
					return;
			}
		}

	}

}
