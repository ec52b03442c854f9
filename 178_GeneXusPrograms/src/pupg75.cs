/*
 * Runs a chain of one-time data upgrade steps, coded 21.01A to 21.01E, against the Default data
 * store. Each step asks pgsp097 whether its code has already run, works only on the answer "N",
 * and then asks pgsp097 to mark the code as run, so a later run skips the steps it has finished.
 * Steps read rows through numbered cursors whose fetch buffers are bound in initialize, then write
 * back through update cursors or helper procedures, with the class fields as shared scratch state.
 * execute runs everything in the calling thread, executeSubmit queues a fresh instance on the
 * thread pool, and cleanup commits the data stores at the end.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pupg75 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores and marks the instance
		/// as main, so cleanup also closes the connections it opened.
		/// </summary>
		public pupg75( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			this.IsMain = true ;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Used when called from another program: shares the caller's context and leaves IsMain
		/// false, so cleanup commits but leaves the caller's connections open.
		/// </summary>
		public pupg75( IGxContext context )
		{
			this.context = context;
			this.IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously. Only cursor 4 in step 21.01B uses the two loan numbers, as range
		/// bounds. initialize must come before executePrivate because it creates the fetch buffers
		/// and the cursor provider.
		/// </summary>
		public void execute( long aP0_ParmNroEmprestimoInicial ,
							 long aP1_ParmNroEmprestimoFinal )
		{
			this.AV41ParmNroEmprestimoInicial = aP0_ParmNroEmprestimoInicial;
			this.AV42ParmNroEmprestimoFinal = aP1_ParmNroEmprestimoFinal;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Returns at once. A separate instance built with the parameterless constructor gets the
		/// parameters and is initialized here, then runs executePrivate on a thread pool thread.
		/// That instance has its own context and IsMain true, and its failures reach only the event
		/// log.
		/// </summary>
		public void executeSubmit( long aP0_ParmNroEmprestimoInicial ,
								   long aP1_ParmNroEmprestimoFinal )
		{
			pupg75 objpupg75;
			objpupg75 = new pupg75();
			objpupg75.AV41ParmNroEmprestimoInicial = aP0_ParmNroEmprestimoInicial;
			objpupg75.AV42ParmNroEmprestimoFinal = aP1_ParmNroEmprestimoFinal;
			objpupg75.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objpupg75.executePrivateCatch ));
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		/// <summary>
		/// Steps run in fixed order A to E, each gated by its own run code. If a step throws,
		/// neither its mark nor cleanup is reached.
		/// </summary>
		void executePrivate( )
		{
			// Step 21.01A: the guard answers "N" only when this code has not been marked yet.
			AV8RudCod = "21.01A";
			new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
			if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
			{
				AV10IdiCod = "";
				// Entity type passed to pmap001 for every language entry inserted below.
				AV21ScdTipEntidade = "ID";
				/* Using cursor P01CW2 */
				pr_default.execute(0, new Object[] {AV10IdiCod});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A480IdiCod = P01CW2_A480IdiCod[0];
					n480IdiCod = P01CW2_n480IdiCod[0];
					A232DocAnoEdic = P01CW2_A232DocAnoEdic[0];
					A258DocNro = P01CW2_A258DocNro[0];
					AV24SdtItemDocumentos = new SdtSdtTrabalhoComEntidadesSimples(context);
					AV24SdtItemDocumentos.gxTpr_Numero = A258DocNro;
					AV25SdtRolDocumentos.Add(AV24SdtItemDocumentos, 0);
					pr_default.readNext(0);
				}
				pr_default.close(0);
				AV51GXV1 = 1;
				// Collection items are indexed from 1, so the loop runs from 1 to Count inclusive.
				while ( AV51GXV1 <= AV25SdtRolDocumentos.Count )
				{
					AV24SdtItemDocumentos = ((SdtSdtTrabalhoComEntidadesSimples)AV25SdtRolDocumentos.Item(AV51GXV1));
					AV26DocNro = AV24SdtItemDocumentos.gxTpr_Numero;
					/* Using cursor P01CW3 */
					pr_default.execute(1, new Object[] {AV26DocNro});
					// Only the first row of cursor 1 is handled, since the loop ends with a break
					// after its update.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A480IdiCod = P01CW3_A480IdiCod[0];
						n480IdiCod = P01CW3_n480IdiCod[0];
						A258DocNro = P01CW3_A258DocNro[0];
						A232DocAnoEdic = P01CW3_A232DocAnoEdic[0];
						// Field 008 is touched only when the document has a language code.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A480IdiCod)) )
						{
							new retornacodigomarcdeidioma(context ).execute(  A480IdiCod, out  AV29IdiCodMarc) ;
							new retornacampo008dedocumento(context ).execute(  AV26DocNro, out  AV28ValCampo008) ;
							// Substring positions are 1-based, as the rebuild below shows, so this
							// reads positions 36 to 38 of field 008.
							AV30CodIdiomaCampo008 = StringUtil.Substring( AV28ValCampo008, 36, 3);
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30CodIdiomaCampo008)) )
							{
								// Rebuilds the field from positions 1 to 35, then the MARC code
								// padded with spaces and cut to 3 characters, then positions 39
								// and 40. Anything after position 40 is dropped. For example, with
								// a 40-character value and MARC code "en", positions 36 to 38
								// become "en " and the rest is kept.
								AV28ValCampo008 = StringUtil.Substring( AV28ValCampo008, 1, 35) + StringUtil.Substring( StringUtil.Concat( AV29IdiCodMarc, "   ", ""), 1, 3) + StringUtil.Substring( AV28ValCampo008, 39, 2);
								AV31CmdCodSistema = "TAG008";
								new garnorex197(context ).execute(  AV26DocNro,  AV31CmdCodSistema,  AV28ValCampo008) ;
							}
						}
						// Reset for each document: the repetition counter, the found flag ("N" no
						// rows, "S" rows exist, "R" the document language is already among them)
						// and the first language seen.
						AV11CedNroRepCampo = 0;
						AV13IndEncontrado = "N";
						AV27CodPrimeiroIdioma = "";
						/* Using cursor P01CW4 */
						pr_default.execute(2, new Object[] {A258DocNro});
						// Cursor 2 lists the document's subfield rows. The first row's entity
						// code, cut to 3 characters, becomes the first language, and every row
						// sets the flag to "S". A row whose trimmed entity code equals the
						// document language sets "R" and ends the scan before the counter is
						// updated.
						while ( (pr_default.getStatus(2) != 101) )
						{
							A767ScdNroSeqS = P01CW4_A767ScdNroSeqS[0];
							A115CedNroSeqC = P01CW4_A115CedNroSeqC[0];
							A112CedNroArti = P01CW4_A112CedNroArti[0];
							A113CedNroItem = P01CW4_A113CedNroItem[0];
							A764ScdCodEnti = P01CW4_A764ScdCodEnti[0];
							A766ScdNroRepS = P01CW4_A766ScdNroRepS[0];
							A765ScdNroAgru = P01CW4_A765ScdNroAgru[0];
							A114CedNroRepC = P01CW4_A114CedNroRepC[0];
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27CodPrimeiroIdioma)) )
							{
								AV27CodPrimeiroIdioma = StringUtil.Substring( A764ScdCodEnti, 1, 3);
							}
							AV13IndEncontrado = "S";
							if ( StringUtil.StrCmp(StringUtil.Trim( A764ScdCodEnti), A480IdiCod) == 0 )
							{
								AV13IndEncontrado = "R";
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							// Without a match, the counter ends as the repetition number of the
							// last row read, and the insert below adds 1. For example, last
							// repetition 2 gives a new entry 3, and no rows give 0, then 1.
							AV11CedNroRepCampo = A114CedNroRepC;
							pr_default.readNext(2);
						}
						pr_default.close(2);
						// Flag "N" or "S" means the document language has no entry yet, so a new
						// field 21 occurrence is inserted with that language code as its entity.
						if ( StringUtil.StrCmp(AV13IndEncontrado, "R") != 0 )
						{
							AV11CedNroRepCampo = (short)(AV11CedNroRepCampo+1);
							AV16CedNroItem = 0;
							AV17CedNroArtigo = 0;
							AV22CedNroSeqCampo = 21;
							AV23ScdNroSeqSubcampo = 1;
							AV19ScdNroAgrupamento = 1;
							AV23ScdNroSeqSubcampo = 1;
							AV20ScdNroRepSubcampo = 1;
							GXt_char1 = "INS";
							GXt_char2 = "";
							// pmap003 gets the keys without subfield values, and pmap001 gets the
							// same keys plus grouping 1, subfield sequence 1 and subfield
							// repetition 1. Both get item 0, article 0, field sequence 21 and the
							// new repetition number. The "INS" literals go through GXt_char
							// temporaries because every argument is passed by ref.
							new pmap003(context ).execute( ref  GXt_char1, ref  A258DocNro, ref  AV16CedNroItem, ref  AV17CedNroArtigo, ref  AV22CedNroSeqCampo, ref  AV11CedNroRepCampo, ref  GXt_char2) ;
							GXt_char3 = "INS";
							GXt_char4 = "";
							new pmap001(context ).execute( ref  GXt_char3, ref  A258DocNro, ref  AV16CedNroItem, ref  AV17CedNroArtigo, ref  AV22CedNroSeqCampo, ref  AV11CedNroRepCampo, ref  AV19ScdNroAgrupamento, ref  AV23ScdNroSeqSubcampo, ref  AV20ScdNroRepSubcampo, ref  GXt_char4, ref  A480IdiCod, ref  AV21ScdTipEntidade) ;
						}
						// When the document already had language entries, its own language column
						// is replaced by the first entry's code. Example: entries "eng" then "por"
						// with document language "por" set flag "R", and the column becomes "eng".
						if ( StringUtil.StrCmp(AV13IndEncontrado, "S") == 0 || StringUtil.StrCmp(AV13IndEncontrado, "R") == 0 )
						{
							if ( StringUtil.StrCmp(A480IdiCod, AV27CodPrimeiroIdioma) != 0 )
							{
								A480IdiCod = AV27CodPrimeiroIdioma;
								n480IdiCod = false;
							}
						}
						// Cursor 3 writes the language column and its null flag back for this
						// document. n480IdiCod is false after a replacement; otherwise it keeps
						// the value fetched by cursor 1.
						pr_default.execute(3, new Object[] {n480IdiCod, A480IdiCod, A258DocNro});
						pr_default.close(3);
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(1);
					AV51GXV1 = (int)(AV51GXV1+1);
				}
				// Two follow-up procedures run after all documents and before the step is marked.
				new mudaversaomultiacervo(context ).execute( ) ;
				new pbap002c(context ).execute( ) ;
				new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
			}
			AV8RudCod = "21.01B";
			new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
			if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
			{
				// Step 21.01B: cursor 4 gets the start of the loan range, an empty type value and
				// the end of the range, in that order.
				AV43EptTipEmprestimoNulo = "";
				/* Using cursor P01CW6 */
				pr_default.execute(4, new Object[] {AV41ParmNroEmprestimoInicial, AV43EptTipEmprestimoNulo, AV42ParmNroEmprestimoFinal});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A365EptTipEmpr = P01CW6_A365EptTipEmpr[0];
					A364EptNroSequ = P01CW6_A364EptNroSequ[0];
					A1099EpiTipEmpr = P01CW6_A1099EpiTipEmpr[0];
					n1099EpiTipEmpr = P01CW6_n1099EpiTipEmpr[0];
					A1128EpiCodUnid = P01CW6_A1128EpiCodUnid[0];
					n1128EpiCodUnid = P01CW6_n1128EpiCodUnid[0];
					A359EpiNroTomb = P01CW6_A359EpiNroTomb[0];
					A365EptTipEmpr = P01CW6_A365EptTipEmpr[0];
					// Copies the type read into the second type column and sets the unit code to
					// 0, both as non-null values. Cursor 5 then writes them to the row keyed by
					// the two numbers read.
					A1099EpiTipEmpr = A365EptTipEmpr;
					n1099EpiTipEmpr = false;
					A1128EpiCodUnid = 0;
					n1128EpiCodUnid = false;
					pr_default.execute(5, new Object[] {n1099EpiTipEmpr, A1099EpiTipEmpr, n1128EpiCodUnid, A1128EpiCodUnid, A364EptNroSequ, A359EpiNroTomb});
					pr_default.close(5);
					pr_default.readNext(4);
				}
				pr_default.close(4);
				new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
			}
			// Step 21.01C: cursor 6 is walked row by row, and each row is passed to update cursor
			// 7.
			AV8RudCod = "21.01C";
			new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
			if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
			{
				/* Using cursor P01CW8 */
				pr_default.execute(6);
				while ( (pr_default.getStatus(6) != 101) )
				{
					A281DoeNroSequ = P01CW8_A281DoeNroSequ[0];
					A258DocNro = P01CW8_A258DocNro[0];
					A922UndCod = P01CW8_A922UndCod[0];
					A269DoeCodCent = P01CW8_A269DoeCodCent[0];
					// The code read is passed back through cursor 7 together with the row's
					// document, unit and sequence numbers.
					AV32DoeCodCentroCusto = A269DoeCodCent;
					pr_default.execute(7, new Object[] {AV32DoeCodCentroCusto, A258DocNro, A922UndCod, A281DoeNroSequ});
					pr_default.close(7);
					pr_default.readNext(6);
				}
				pr_default.close(6);
				// Raw SQL sent through a GxCommand. NOWAIT makes it fail at once, instead of
				// waiting, if another session holds a conflicting lock. A table lock lasts until
				// its transaction ends, so it covers the statement run by cursor 8.
				cmdBuffer=" LOCK TABLE abt021 IN EXCLUSIVE MODE NOWAIT ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				// Drop releases the command object once the statement has run.
				RGZ.Drop();
				pr_default.execute(8);
				pr_default.close(8);
				new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
			}
			// Step 21.01D: fixes numbers in one table, patches one configuration value and then
			// runs pbap002e.
			AV8RudCod = "21.01D";
			new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
			if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
			{
				/* Using cursor P01CW11 */
				pr_default.execute(9);
				while ( (pr_default.getStatus(9) != 101) )
				{
					A1027IaeCampo1L = P01CW11_A1027IaeCampo1L[0];
					n1027IaeCampo1L = P01CW11_n1027IaeCampo1L[0];
					A1020IaeNroPort = P01CW11_A1020IaeNroPort[0];
					n1020IaeNroPort = P01CW11_n1020IaeNroPort[0];
					A1017IaeTipInte = P01CW11_A1017IaeTipInte[0];
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1027IaeCampo1L)) )
					{
						// Non-blank text is parsed as a number with "." as the decimal separator
						// and truncated to int, so " 12.7 " becomes 12. Blank text leaves the
						// fetched number and its null flag as read, and cursor 10 writes them back
						// anyway.
						A1020IaeNroPort = (int)(NumberUtil.Val( StringUtil.Trim( A1027IaeCampo1L), "."));
						n1020IaeNroPort = false;
					}
					pr_default.execute(10, new Object[] {n1020IaeNroPort, A1020IaeNroPort, A1017IaeTipInte});
					pr_default.close(10);
					pr_default.readNext(9);
				}
				pr_default.close(9);
				/* Using cursor P01CW13 */
				pr_default.execute(11);
				while ( (pr_default.getStatus(11) != 101) )
				{
					A122CfgCod = P01CW13_A122CfgCod[0];
					A124CfgDesSign = P01CW13_A124CfgDesSign[0];
					A127CfgValCont = P01CW13_A127CfgValCont[0];
					AV33CfgValConteudo = A127CfgValCont;
					// Reads position 15 of the value. When it is blank, the value is cut to its
					// first 14 characters plus "S", so anything after position 15 is dropped.
					// Example: "ABCDEFGHIJKLMN " becomes "ABCDEFGHIJKLMNS".
					AV34Caracter = StringUtil.Substring( AV33CfgValConteudo, 15, 1);
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34Caracter)) )
					{
						AV33CfgValConteudo = StringUtil.Substring( AV33CfgValConteudo, 1, 14) + "S";
					}
					A127CfgValCont = AV33CfgValConteudo;
					pr_default.execute(12, new Object[] {A127CfgValCont, A122CfgCod});
					pr_default.close(12);
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(11);
				// pbap002e runs with "COMPLETA" before the step is marked.
				new pbap002e(context ).execute(  "COMPLETA") ;
				new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
			}
			// Step 21.01E: derives one style value and records it for every user read by cursor
			// 14.
			AV8RudCod = "21.01E";
			new pgsp097(context ).execute(  "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
			if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
			{
				/* Using cursor P01CW15 */
				pr_default.execute(13);
				while ( (pr_default.getStatus(13) != 101) )
				{
					A559ParCod = P01CW15_A559ParCod[0];
					A568ParDiaApoE = P01CW15_A568ParDiaApoE[0];
					// Only the first row of cursor 13 decides the style: 2 when its value is 2,
					// else 1. With no row, AV35 keeps its current value, 0 on a new instance, and
					// "0" is written for every user.
					if ( A568ParDiaApoE == 2 )
					{
						AV35TipEstiloCatalogacao = 2;
					}
					else
					{
						AV35TipEstiloCatalogacao = 1;
					}
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(13);
				/* Using cursor P01CW16 */
				pr_default.execute(14);
				// User codes are collected first, so cursor 14 is closed while
				// gravacomplementoparaoperador runs for each user.
				while ( (pr_default.getStatus(14) != 101) )
				{
					A983UsuNom = P01CW16_A983UsuNom[0];
					A968UsuCod = P01CW16_A968UsuCod[0];
					AV37SdtItemOperadores = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
					AV37SdtItemOperadores.gxTpr_Chave = A968UsuCod;
					AV38SdtRolOperadores.Add(AV37SdtItemOperadores, 0);
					pr_default.readNext(14);
				}
				pr_default.close(14);
				AV62GXV2 = 1;
				while ( AV62GXV2 <= AV38SdtRolOperadores.Count )
				{
					AV37SdtItemOperadores = ((SdtSdtTrabalhoEntidadeAlfanumerica)AV38SdtRolOperadores.Item(AV62GXV2));
					AV40UsuCod = AV37SdtItemOperadores.gxTpr_Chave;
					// Str with length 1 and no decimals turns the style into one character, such
					// as "2". "4" is the second argument for every user.
					new gravacomplementoparaoperador(context ).execute(  AV40UsuCod,  "4",  StringUtil.Str( (decimal)(AV35TipEstiloCatalogacao), 1, 0)) ;
					AV62GXV2 = (int)(AV62GXV2+1);
				}
				new pgsp097(context ).execute(  "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
			}
			cleanup();
		}

		/// <summary>
		/// Commits all data stores under the name "PUpg75" and closes connections only when this
		/// instance owns its context, then ends with exitApplication.
		/// </summary>
		protected void cleanup( )
		{
			context.CommitDataStores( "PUpg75");
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives every string field a start value and creates one-element fetch buffers.
		/// DataStoreProvider binds the buffer groups by position to cursor numbers 0 to 14, with
		/// empty groups for the statements that fetch nothing (3, 5, 7, 8, 10 and 12).
		/// </summary>
		public override void initialize( )
		{
			AV8RudCod = "";
			AV9JaRodou = "";
			AV10IdiCod = "";
			AV21ScdTipEntidade = "";
			scmdbuf = "";
			P01CW2_A480IdiCod = new string[] {""} ;
			P01CW2_n480IdiCod = new bool[] {false} ;
			P01CW2_A232DocAnoEdic = new short[1] ;
			P01CW2_A258DocNro = new int[1] ;
			A480IdiCod = "";
			AV24SdtItemDocumentos = new SdtSdtTrabalhoComEntidadesSimples(context);
			AV25SdtRolDocumentos = new GxObjectCollection( context, "SdtTrabalhoComEntidadesSimples", "Multiacervo", "SdtSdtTrabalhoComEntidadesSimples", "GeneXus.Programs");
			P01CW3_A480IdiCod = new string[] {""} ;
			P01CW3_n480IdiCod = new bool[] {false} ;
			P01CW3_A258DocNro = new int[1] ;
			P01CW3_A232DocAnoEdic = new short[1] ;
			AV29IdiCodMarc = "";
			AV28ValCampo008 = "";
			AV30CodIdiomaCampo008 = "";
			AV31CmdCodSistema = "";
			AV13IndEncontrado = "";
			AV27CodPrimeiroIdioma = "";
			P01CW4_A258DocNro = new int[1] ;
			P01CW4_A767ScdNroSeqS = new short[1] ;
			P01CW4_A115CedNroSeqC = new short[1] ;
			P01CW4_A112CedNroArti = new short[1] ;
			P01CW4_A113CedNroItem = new int[1] ;
			P01CW4_A764ScdCodEnti = new string[] {""} ;
			P01CW4_A766ScdNroRepS = new short[1] ;
			P01CW4_A765ScdNroAgru = new short[1] ;
			P01CW4_A114CedNroRepC = new short[1] ;
			A764ScdCodEnti = "";
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char3 = "";
			GXt_char4 = "";
			AV43EptTipEmprestimoNulo = "";
			P01CW6_A365EptTipEmpr = new string[] {""} ;
			P01CW6_A364EptNroSequ = new long[1] ;
			P01CW6_A1099EpiTipEmpr = new string[] {""} ;
			P01CW6_n1099EpiTipEmpr = new bool[] {false} ;
			P01CW6_A1128EpiCodUnid = new short[1] ;
			P01CW6_n1128EpiCodUnid = new bool[] {false} ;
			P01CW6_A359EpiNroTomb = new int[1] ;
			A365EptTipEmpr = "";
			A1099EpiTipEmpr = "";
			P01CW8_A281DoeNroSequ = new short[1] ;
			P01CW8_A258DocNro = new int[1] ;
			P01CW8_A922UndCod = new short[1] ;
			P01CW8_A269DoeCodCent = new string[] {""} ;
			A269DoeCodCent = "";
			AV32DoeCodCentroCusto = "";
			cmdBuffer = "";
			P01CW11_A1027IaeCampo1L = new string[] {""} ;
			P01CW11_n1027IaeCampo1L = new bool[] {false} ;
			P01CW11_A1020IaeNroPort = new int[1] ;
			P01CW11_n1020IaeNroPort = new bool[] {false} ;
			P01CW11_A1017IaeTipInte = new short[1] ;
			A1027IaeCampo1L = "";
			P01CW13_A122CfgCod = new string[] {""} ;
			P01CW13_A124CfgDesSign = new string[] {""} ;
			P01CW13_A127CfgValCont = new string[] {""} ;
			A122CfgCod = "";
			A124CfgDesSign = "";
			A127CfgValCont = "";
			AV33CfgValConteudo = "";
			AV34Caracter = "";
			P01CW15_A559ParCod = new short[1] ;
			P01CW15_A568ParDiaApoE = new short[1] ;
			P01CW16_A983UsuNom = new string[] {""} ;
			P01CW16_A968UsuCod = new string[] {""} ;
			A983UsuNom = "";
			A968UsuCod = "";
			AV37SdtItemOperadores = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
			AV38SdtRolOperadores = new GxObjectCollection( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo", "SdtSdtTrabalhoEntidadeAlfanumerica", "GeneXus.Programs");
			AV40UsuCod = "";
			pr_default = new DataStoreProvider(context, new pupg75__default(),
				new Object[][] {
					new Object[] {
					P01CW2_A480IdiCod, P01CW2_n480IdiCod, P01CW2_A232DocAnoEdic, P01CW2_A258DocNro
					}
					, new Object[] {
					P01CW3_A480IdiCod, P01CW3_n480IdiCod, P01CW3_A258DocNro, P01CW3_A232DocAnoEdic
					}
					, new Object[] {
					P01CW4_A258DocNro, P01CW4_A767ScdNroSeqS, P01CW4_A115CedNroSeqC, P01CW4_A112CedNroArti, P01CW4_A113CedNroItem, P01CW4_A764ScdCodEnti, P01CW4_A766ScdNroRepS, P01CW4_A765ScdNroAgru, P01CW4_A114CedNroRepC
					}
					, new Object[] {
					}
					, new Object[] {
					P01CW6_A365EptTipEmpr, P01CW6_A364EptNroSequ, P01CW6_A1099EpiTipEmpr, P01CW6_n1099EpiTipEmpr, P01CW6_A1128EpiCodUnid, P01CW6_n1128EpiCodUnid, P01CW6_A359EpiNroTomb
					}
					, new Object[] {
					}
					, new Object[] {
					P01CW8_A281DoeNroSequ, P01CW8_A258DocNro, P01CW8_A922UndCod, P01CW8_A269DoeCodCent
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01CW11_A1027IaeCampo1L, P01CW11_n1027IaeCampo1L, P01CW11_A1020IaeNroPort, P01CW11_n1020IaeNroPort, P01CW11_A1017IaeTipInte
					}
					, new Object[] {
					}
					, new Object[] {
					P01CW13_A122CfgCod, P01CW13_A124CfgDesSign, P01CW13_A127CfgValCont
					}
					, new Object[] {
					}
					, new Object[] {
					P01CW15_A559ParCod, P01CW15_A568ParDiaApoE
					}
					, new Object[] {
					P01CW16_A983UsuNom, P01CW16_A968UsuCod
					}
				}
			);
			// Clears the context error code before any step runs.
			context.Gx_err = 0;
		}

		private short A232DocAnoEdic ;
		/// <summary>
		/// Repetition number for a new field 21 occurrence; the increment is cast back to short.
		/// </summary>
		private short AV11CedNroRepCampo ;
		private short A767ScdNroSeqS ;
		private short A115CedNroSeqC ;
		private short A112CedNroArti ;
		private short A766ScdNroRepS ;
		private short A765ScdNroAgru ;
		private short A114CedNroRepC ;
		private short AV17CedNroArtigo ;
		private short AV22CedNroSeqCampo ;
		private short AV23ScdNroSeqSubcampo ;
		private short AV19ScdNroAgrupamento ;
		private short AV20ScdNroRepSubcampo ;
		private short A1128EpiCodUnid ;
		private short A281DoeNroSequ ;
		private short A922UndCod ;
		private short A1017IaeTipInte ;
		private short A559ParCod ;
		private short A568ParDiaApoE ;
		/// <summary>
		/// Style written for every user in step 21.01E. initialize never sets it, so it is 0 until
		/// cursor 13 returns a row.
		/// </summary>
		private short AV35TipEstiloCatalogacao ;
		private int A258DocNro ;
		/// <summary>
		/// 1-based position in AV25SdtRolDocumentos for the per-document loop of step 21.01A.
		/// </summary>
		private int AV51GXV1 ;
		private int AV26DocNro ;
		private int A113CedNroItem ;
		private int AV16CedNroItem ;
		private int A359EpiNroTomb ;
		private int A1020IaeNroPort ;
		private int AV62GXV2 ;
		private long AV41ParmNroEmprestimoInicial ;
		private long AV42ParmNroEmprestimoFinal ;
		private long A364EptNroSequ ;
		/// <summary>
		/// Run code of the current step, used by both the check call and the mark call.
		/// </summary>
		private string AV8RudCod ;
		/// <summary>
		/// Answer from pgsp097; a step runs only when it equals "N".
		/// </summary>
		private string AV9JaRodou ;
		private string AV10IdiCod ;
		private string AV21ScdTipEntidade ;
		private string scmdbuf ;
		private string A480IdiCod ;
		private string AV29IdiCodMarc ;
		private string AV28ValCampo008 ;
		private string AV30CodIdiomaCampo008 ;
		private string AV31CmdCodSistema ;
		private string AV13IndEncontrado ;
		private string AV27CodPrimeiroIdioma ;
		private string A764ScdCodEnti ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string AV43EptTipEmprestimoNulo ;
		private string A365EptTipEmpr ;
		private string A1099EpiTipEmpr ;
		private string A269DoeCodCent ;
		private string AV32DoeCodCentroCusto ;
		private string cmdBuffer ;
		private string A1027IaeCampo1L ;
		private string A122CfgCod ;
		private string A124CfgDesSign ;
		private string A127CfgValCont ;
		private string AV33CfgValConteudo ;
		private string AV34Caracter ;
		private string A983UsuNom ;
		private string A968UsuCod ;
		private string AV40UsuCod ;
		/// <summary>
		/// n480IdiCod, n1099EpiTipEmpr, n1128EpiCodUnid and n1020IaeNroPort are passed just ahead
		/// of their values into update cursors 3, 5 and 10.
		/// </summary>
		private bool n480IdiCod ;
		private bool n1099EpiTipEmpr ;
		private bool n1128EpiCodUnid ;
		private bool n1027IaeCampo1L ;
		private bool n1020IaeNroPort ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers: each read fills element 0 of its cursor's arrays, and the loops copy
		/// element 0 into the matching scalar field.
		/// </summary>
		private string[] P01CW2_A480IdiCod ;
		private bool[] P01CW2_n480IdiCod ;
		private short[] P01CW2_A232DocAnoEdic ;
		private int[] P01CW2_A258DocNro ;
		private string[] P01CW3_A480IdiCod ;
		private bool[] P01CW3_n480IdiCod ;
		private int[] P01CW3_A258DocNro ;
		private short[] P01CW3_A232DocAnoEdic ;
		private int[] P01CW4_A258DocNro ;
		private short[] P01CW4_A767ScdNroSeqS ;
		private short[] P01CW4_A115CedNroSeqC ;
		private short[] P01CW4_A112CedNroArti ;
		private int[] P01CW4_A113CedNroItem ;
		private string[] P01CW4_A764ScdCodEnti ;
		private short[] P01CW4_A766ScdNroRepS ;
		private short[] P01CW4_A765ScdNroAgru ;
		private short[] P01CW4_A114CedNroRepC ;
		private string[] P01CW6_A365EptTipEmpr ;
		private long[] P01CW6_A364EptNroSequ ;
		private string[] P01CW6_A1099EpiTipEmpr ;
		private bool[] P01CW6_n1099EpiTipEmpr ;
		private short[] P01CW6_A1128EpiCodUnid ;
		private bool[] P01CW6_n1128EpiCodUnid ;
		private int[] P01CW6_A359EpiNroTomb ;
		private short[] P01CW8_A281DoeNroSequ ;
		private int[] P01CW8_A258DocNro ;
		private short[] P01CW8_A922UndCod ;
		private string[] P01CW8_A269DoeCodCent ;
		private GeneXus.Data.ADO.GxCommand RGZ ;
		private string[] P01CW11_A1027IaeCampo1L ;
		private bool[] P01CW11_n1027IaeCampo1L ;
		private int[] P01CW11_A1020IaeNroPort ;
		private bool[] P01CW11_n1020IaeNroPort ;
		private short[] P01CW11_A1017IaeTipInte ;
		private string[] P01CW13_A122CfgCod ;
		private string[] P01CW13_A124CfgDesSign ;
		private string[] P01CW13_A127CfgValCont ;
		private short[] P01CW15_A559ParCod ;
		private short[] P01CW15_A568ParDiaApoE ;
		private string[] P01CW16_A983UsuNom ;
		private string[] P01CW16_A968UsuCod ;
		[ObjectCollection(ItemType=typeof( SdtSdtTrabalhoComEntidadesSimples ))]
		private IGxCollection AV25SdtRolDocumentos ;
		[ObjectCollection(ItemType=typeof( SdtSdtTrabalhoEntidadeAlfanumerica ))]
		private IGxCollection AV38SdtRolOperadores ;
		private SdtSdtTrabalhoComEntidadesSimples AV24SdtItemDocumentos ;
		private SdtSdtTrabalhoEntidadeAlfanumerica AV37SdtItemOperadores ;
	}

}
