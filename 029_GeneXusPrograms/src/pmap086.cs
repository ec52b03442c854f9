/*
 * Exports the documents listed in three parallel input arrays as ISO 2709 (MARC-style) records
 * into one text file. It also returns one item per document, holding the record text and a few
 * labelled subfields. The public entry points store the inputs, call initialize to prepare row
 * buffers, the cursor provider and the current date and time, and then run executePrivate.
 * executePrivate walks up to 2999 array slots, reads each document's fields through six cursors
 * and builds a directory and data area for each record. S11162 is called once per subfield to
 * collect labelled values into a shared working list, which is copied into the document's item
 * when the record is complete. All records are kept in one string, written to the file after the
 * loop, and cleanup then closes the cursors and, for a standalone instance, the connections.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	/// <summary>
	/// All working state lives in instance fields that executePrivate and S11162 share, so an
	/// instance runs one export at a time and its fields must be set up by initialize before each
	/// run.
	/// </summary>
	public class pmap086 : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and loads the data stores. IsMain = true makes
		/// cleanup close the connections when the run ends.
		/// </summary>
		public pmap086( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Runs inside a caller's context. IsMain = false means cleanup leaves the connections open
		/// for the caller.
		/// </summary>
		public pmap086( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The output collection is created before executePrivate so that
		/// it can add one item per exported document, and both outputs are read back only after the
		/// run finishes. Each input array is indexed from 0 to 2998, so each needs at least 2999
		/// elements. A slot whose document number is 0 is skipped.
		/// </summary>
		public void execute( int[] aP0_Vt1NroDocumento ,
							 int[] aP1_Vt1NroItem ,
							 short[] aP2_Vt1NroArtigo ,
							 out string aP3_arquivo ,
							 out IGxCollection aP4_SdtRolDocumentosMarc )
		{
			this.AV95Vt1NroDocumento = aP0_Vt1NroDocumento;
			this.AV96Vt1NroItem = aP1_Vt1NroItem;
			this.AV97Vt1NroArtigo = aP2_Vt1NroArtigo;
			this.AV85arquivo = "" ;
			this.AV109SdtRolDocumentosMarc = new GxObjectCollection( context, "SdtSubCamposMarcDocumentos", "Multiacervo", "SdtSdtSubCamposMarcDocumentos", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP3_arquivo=this.AV85arquivo;
			aP4_SdtRolDocumentosMarc=this.AV109SdtRolDocumentosMarc;
		}

		/// <summary>
		/// Performs the same run as execute, but returns the document collection as its result. The
		/// assignment to aP4_SdtRolDocumentosMarc sets the private field of that name, because this
		/// overload has no such out parameter.
		/// </summary>
		public IGxCollection executeUdp( int[] aP0_Vt1NroDocumento ,
										 int[] aP1_Vt1NroItem ,
										 short[] aP2_Vt1NroArtigo ,
										 out string aP3_arquivo )
		{
			this.AV95Vt1NroDocumento = aP0_Vt1NroDocumento;
			this.AV96Vt1NroItem = aP1_Vt1NroItem;
			this.AV97Vt1NroArtigo = aP2_Vt1NroArtigo;
			this.AV85arquivo = "" ;
			this.AV109SdtRolDocumentosMarc = new GxObjectCollection( context, "SdtSubCamposMarcDocumentos", "Multiacervo", "SdtSdtSubCamposMarcDocumentos", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP3_arquivo=this.AV85arquivo;
			aP4_SdtRolDocumentosMarc=this.AV109SdtRolDocumentosMarc;
			return AV109SdtRolDocumentosMarc ;
		}

		/// <summary>
		/// Queues the export on a thread-pool thread, using a fresh standalone instance that gets
		/// its own context and closes its own connections. The out values are read from this
		/// instance's fields right after queuing, not from the queued object, so they do not carry
		/// the background run's file name or records.
		/// </summary>
		public void executeSubmit( int[] aP0_Vt1NroDocumento ,
								   int[] aP1_Vt1NroItem ,
								   short[] aP2_Vt1NroArtigo ,
								   out string aP3_arquivo ,
								   out IGxCollection aP4_SdtRolDocumentosMarc )
		{
			pmap086 objpmap086;
			objpmap086 = new pmap086();
			objpmap086.AV95Vt1NroDocumento = aP0_Vt1NroDocumento;
			objpmap086.AV96Vt1NroItem = aP1_Vt1NroItem;
			objpmap086.AV97Vt1NroArtigo = aP2_Vt1NroArtigo;
			objpmap086.AV85arquivo = "" ;
			objpmap086.AV109SdtRolDocumentosMarc = new GxObjectCollection( context, "SdtSubCamposMarcDocumentos", "Multiacervo", "SdtSdtSubCamposMarcDocumentos", "GeneXus.Programs") ;
			objpmap086.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpmap086.executePrivateCatch ));
			aP3_arquivo=this.AV85arquivo;
			aP4_SdtRolDocumentosMarc=this.AV109SdtRolDocumentosMarc;
		}

		/// <summary>
		/// Thread-pool callback for executeSubmit. Any exception from the run is written to the
		/// event log under "Design" instead of escaping the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// Characters 29, 30 and 31 are the ISO 2709 record terminator, field terminator and
			// subfield delimiter. chr30 opens every field, chr31 comes before every subfield code,
			// and chr29 closes each record.
			AV73chr29 = StringUtil.Chr( 29) ;
			AV74chr30 = StringUtil.Chr( 30) ;
			AV75chr31 = StringUtil.Chr( 31) ;
			// pgsp190 supplies the output folder and pgsp191 receives it by reference.
			// retornasessao gives the session code that goes into the file name.
			new pgsp190(context ).execute( out  AV92PathIso2709) ;
			new pgsp191(context ).execute( ref  AV92PathIso2709) ;
			new retornasessao(context ).execute( out  AV93CodSessao) ;
			// The stamp joins the day from Str(…,2,0), which pads a one-digit day with a leading
			// space, the month name from CMonth in "por", the four-digit year, and the characters
			// at positions 1-2, 4-5 and 7-8 of Gx_time, all captured by initialize.
			AV103DscDataAtual = StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 2, 0) + DateTimeUtil.CMonth( Gx_date, "por") + StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 4, 0) + StringUtil.Substring( Gx_time, 1, 2) + StringUtil.Substring( Gx_time, 4, 2) + StringUtil.Substring( Gx_time, 7, 2);
			// File name = trimmed folder + trimmed stamp + "-" + trimmed session code + ".txt".
			// Trimming the stamp removes the leading space of a one-digit day.
			AV85arquivo = StringUtil.Trim( AV92PathIso2709) + StringUtil.Trim( AV103DscDataAtual) + "-" + StringUtil.Trim( AV93CodSessao) + ".txt";
			AV76cont = 1;
			AV91marc = "";
			// The file is opened before the loop but written only once, after every record has
			// been collected in AV91marc.
			AV94Ret = (short)(context.FileIOInstance.dfwopen(AV85arquivo, "", "", 0, ""));
			AV27conteudo = "";
			AV39DatNula = DateTime.MinValue;
			AV43iDocto = 1;
			// Walks slots 1 through 2999 of the parallel arrays. Slot n reads element n-1 of each
			// array, so the document, item and article numbers stay paired by position.
			while ( AV43iDocto <= 2999 )
			{
				AV9DocNro = AV95Vt1NroDocumento[AV43iDocto-1];
				AV88NroItem = AV96Vt1NroItem[AV43iDocto-1];
				AV98NroArtigo = AV97Vt1NroArtigo[AV43iDocto-1];
				// A document number of 0 marks an empty slot and produces neither a record nor an
				// item.
				if ( ! ( 0 == AV9DocNro ) )
				{
					AV23Primvez = "S";
					/* Using cursor P00QM2 */
					pr_default.execute(0, new Object[] {AV9DocNro});
					// Only the first row is used: the break at the end of the body leaves after
					// one pass, so a document yields at most one record even if more rows match.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A863TidCod = P00QM2_A863TidCod[0];
						A865TidCodDici = P00QM2_A865TidCodDici[0];
						A258DocNro = P00QM2_A258DocNro[0];
						A234DocCodAssu = P00QM2_A234DocCodAssu[0];
						A236DocDatInse = P00QM2_A236DocDatInse[0];
						A266DocTipRegi = P00QM2_A266DocTipRegi[0];
						A867TidCodNive = P00QM2_A867TidCodNive[0];
						A868TidDes = P00QM2_A868TidDes[0];
						A865TidCodDici = P00QM2_A865TidCodDici[0];
						A867TidCodNive = P00QM2_A867TidCodNive[0];
						A868TidDes = P00QM2_A868TidDes[0];
						// A new item is created per document, so each entry added to the result
						// collection is a separate object.
						AV107SdtItemDocumentosMarc = new SdtSdtSubCamposMarcDocumentos(context);
						AV107SdtItemDocumentosMarc.gxTpr_Docnro = AV9DocNro;
						AV107SdtItemDocumentosMarc.gxTpr_Nroitem = AV88NroItem;
						AV107SdtItemDocumentosMarc.gxTpr_Nroartigo = AV98NroArtigo;
						// Per-record resets. AV111IndAutor lets S11162 label only the first
						// 110/111 name as Creator, and the working subfield list starts empty for
						// this document.
						AV111IndAutor = "N";
						AV108SdtRolSubCampos.Clear();
						AV27conteudo = "";
						AV60diretorio = "";
						AV65variavel = "";
						AV64tag = "001";
						// AV63ProxPos carries over between garnorex165 calls, so it is zeroed for each
						// record. The calls must run in the same order as the pieces appended to
						// AV27conteudo, because each directory entry takes its Length and posicao
						// from that call.
						AV63ProxPos = 0;
						// Field 001 holds the document number, formatted with Str(…,6,0) and
						// trimmed, so 42 becomes "42".
						AV65variavel = AV74chr30 + StringUtil.Trim( StringUtil.Str( (decimal)(A258DocNro), 6, 0));
						new garnorex165(context ).execute( ref  AV65variavel, ref  AV61Length, ref  AV62posicao, ref  AV63ProxPos) ;
						// Each directory entry is the tag followed by the Length and posicao
						// strings that garnorex165 returns for the field just passed to it.
						AV60diretorio = AV64tag + AV61Length + AV62posicao;
						AV27conteudo = StringUtil.Trim( AV65variavel);
						AV64tag = "003";
						AV65variavel = AV74chr30 + "BR-XxEXM";
						new garnorex165(context ).execute( ref  AV65variavel, ref  AV61Length, ref  AV62posicao, ref  AV63ProxPos) ;
						AV60diretorio = AV60diretorio + AV64tag + AV61Length + AV62posicao;
						AV27conteudo = AV27conteudo + StringUtil.Trim( AV65variavel);
						AV64tag = "005";
						// Field 005 uses the document's insert date, or today's date when that
						// date is empty (DateTime.MinValue). pgsp087 turns the date into six
						// characters, which are followed by a fixed suffix.
						if ( DateTime.MinValue == A236DocDatInse )
						{
							AV99DatIntervencao = Gx_date;
						}
						else
						{
							AV99DatIntervencao = A236DocDatInse;
						}
						new pgsp087(context ).execute( AV99DatIntervencao, out  AV100DataChr6AAMMDD) ;
						AV65variavel = AV74chr30 + AV100DataChr6AAMMDD + "120101.1";
						new garnorex165(context ).execute( ref  AV65variavel, ref  AV61Length, ref  AV62posicao, ref  AV63ProxPos) ;
						AV60diretorio = AV60diretorio + AV64tag + AV61Length + AV62posicao;
						AV27conteudo = AV27conteudo + StringUtil.Trim( AV65variavel);
						AV64tag = "008";
						AV81Tag008 = "";
						/* Using cursor P00QM3 */
						pr_default.execute(1, new Object[] {A258DocNro});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A130CmdCodSist = P00QM3_A130CmdCodSist[0];
							A131CmdValComp = P00QM3_A131CmdValComp[0];
							AV81Tag008 = StringUtil.Substring( A131CmdValComp, 1, 40);
							if (true) break;
						}
						pr_default.close(1);
						AV65variavel = AV74chr30 + AV81Tag008;
						new garnorex165(context ).execute( ref  AV65variavel, ref  AV61Length, ref  AV62posicao, ref  AV63ProxPos) ;
						AV60diretorio = AV60diretorio + AV64tag + AV61Length + AV62posicao;
						AV27conteudo = AV27conteudo + StringUtil.Trim( AV65variavel);
						AV44CedNroCAnt = 9999;
						AV47CedNroRAnt = 999;
						// AV112NroAssunto numbers the P00QM4 rows of this record starting at 1.
						// S11162 uses it to tie each 650 continuation subfield to the Subject made
						// from the same row.
						AV112NroAssunto = 0;
						/* Using cursor P00QM4 */
						pr_default.execute(2, new Object[] {A258DocNro, AV88NroItem, AV98NroArtigo});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A114CedNroRepC = P00QM4_A114CedNroRepC[0];
							A112CedNroArti = P00QM4_A112CedNroArti[0];
							A113CedNroItem = P00QM4_A113CedNroItem[0];
							A115CedNroSeqC = P00QM4_A115CedNroSeqC[0];
							A116CedVal1Ind = P00QM4_A116CedVal1Ind[0];
							A117CedVal2Ind = P00QM4_A117CedVal2Ind[0];
							n117CedVal2Ind = P00QM4_n117CedVal2Ind[0];
							AV112NroAssunto = (short)(AV112NroAssunto+1);
							/* Using cursor P00QM5 */
							pr_default.execute(3, new Object[] {A865TidCodDici, A115CedNroSeqC});
							while ( (pr_default.getStatus(3) != 101) )
							{
								A203DicTipMate = P00QM5_A203DicTipMate[0];
								A202DicNroSequ = P00QM5_A202DicNroSequ[0];
								A200DicNroEtiq = P00QM5_A200DicNroEtiq[0];
								AV49DicNroEtiq = A200DicNroEtiq;
								if (true) break;
							}
							pr_default.close(3);
							AV58Indicador1 = A116CedVal1Ind;
							AV59Indicador2 = A117CedVal2Ind;
							AV65variavel = "";
							/* Using cursor P00QM6 */
							pr_default.execute(4, new Object[] {A258DocNro, A113CedNroItem, A112CedNroArti, A115CedNroSeqC, A114CedNroRepC});
							while ( (pr_default.getStatus(4) != 101) )
							{
								A767ScdNroSeqS = P00QM6_A767ScdNroSeqS[0];
								A764ScdCodEnti = P00QM6_A764ScdCodEnti[0];
								A768ScdTipEnti = P00QM6_A768ScdTipEnti[0];
								A765ScdNroAgru = P00QM6_A765ScdNroAgru[0];
								A766ScdNroRepS = P00QM6_A766ScdNroRepS[0];
								/* Using cursor P00QM7 */
								pr_default.execute(5, new Object[] {A865TidCodDici, A115CedNroSeqC, A767ScdNroSeqS});
								while ( (pr_default.getStatus(5) != 101) )
								{
									A203DicTipMate = P00QM7_A203DicTipMate[0];
									A202DicNroSequ = P00QM7_A202DicNroSequ[0];
									A216DisNroSequ = P00QM7_A216DisNroSequ[0];
									A209DisCodSubc = P00QM7_A209DisCodSubc[0];
									AV52DisCodSubc = A209DisCodSubc;
									if (true) break;
								}
								pr_default.close(5);
								AV48CodEntiNum = (int)(NumberUtil.Val( A764ScdCodEnti, "."));
								// pmap025 fills AV101CvdValConteudo with this entity's text.
								// S11162 reads that value as it is, before the wrapping below.
								new pmap025(context ).execute( ref  A768ScdTipEnti, ref  A764ScdCodEnti, ref  AV101CvdValConteudo) ;
								// S11162 must run after AV49DicNroEtiq, AV52DisCodSubc and
								// AV101CvdValConteudo have been set for this subfield, because it
								// reads all three from the fields.
								S11162 ();
								if ( returnInSub )
								{
									pr_default.close(4);
									cleanup();
									return;
								}
								// The text is split at width 999 and rejoined. Every line except
								// the last loses its final two characters, and the lines are
								// joined by single spaces, so three lines give line1' + " " +
								// line2' + " " + line3. With zero lines the initial single space
								// remains and the Trim below empties it.
								AV50TxtAux5000 = " ";
								AV89QtdLinhas = (short)(LVCharUtil.LinesWrap(AV101CvdValConteudo, 999));
								AV8i = 1;
								while ( AV8i <= AV89QtdLinhas )
								{
									AV102LinhaTemporaria999 = LVCharUtil.GetLineWrap(AV101CvdValConteudo, (int)AV8i, (short)(999));
									if ( AV8i < AV89QtdLinhas )
									{
										AV35TamLinha = (short)(StringUtil.Len( AV102LinhaTemporaria999)-2);
										AV102LinhaTemporaria999 = StringUtil.Substring( AV102LinhaTemporaria999, 1, AV35TamLinha);
									}
									if ( AV8i == 1 )
									{
										AV50TxtAux5000 = AV102LinhaTemporaria999;
									}
									else
									{
										AV50TxtAux5000 = AV50TxtAux5000 + " " + AV102LinhaTemporaria999;
									}
									AV8i = (short)(AV8i+1);
								}
								// Subfield = chr31 + code + trimmed text, appended to the field in
								// cursor order.
								AV65variavel = AV65variavel + AV75chr31 + AV52DisCodSubc + StringUtil.Trim( AV50TxtAux5000);
								pr_default.readNext(4);
							}
							pr_default.close(4);
							// Field = chr30 + indicator 1 + indicator 2 + the collected subfields.
							AV65variavel = AV74chr30 + AV58Indicador1 + AV59Indicador2 + StringUtil.Trim( AV65variavel);
							new garnorex165(context ).execute( ref  AV65variavel, ref  AV61Length, ref  AV62posicao, ref  AV63ProxPos) ;
							// The directory entry for this field uses the dictionary tag, not
							// AV64tag.
							AV60diretorio = AV60diretorio + AV49DicNroEtiq + AV61Length + AV62posicao;
							AV27conteudo = AV27conteudo + StringUtil.Trim( AV65variavel);
							pr_default.readNext(2);
						}
						pr_default.close(2);
						// Record length = directory + data area + 25. The 25 covers the leader,
						// which is 24 characters when A266DocTipRegi and A867TidCodNive are one
						// character each, plus the closing chr29. Padding takes five characters
						// from "00000" + digits, starting after the digit count: 1234 becomes
						// "01234", while a value of six or more digits keeps only its last five.
						AV70TamReg = StringUtil.Str( (decimal)(StringUtil.Len( AV60diretorio)+StringUtil.Len( AV27conteudo)+25), 10, 0);
						AV8i = (short)(StringUtil.Len( StringUtil.Trim( AV70TamReg))+1);
						AV70TamReg = StringUtil.Substring( "00000" + StringUtil.Trim( AV70TamReg), AV8i, 5);
						AV80Statusreg = "n";
						AV71TipoReg = A266DocTipRegi;
						AV68nivelbibli = A867TidCodNive;
						AV69nivelcatal = "1";
						// Base address = directory length + 25, that is, the 24-character leader
						// plus the chr30 that opens the first field and so ends the directory. For
						// example, a 48-character directory gives "00073".
						AV66EndBase = StringUtil.Str( (decimal)(StringUtil.Len( AV60diretorio)+25), 10, 0);
						AV8i = (short)(StringUtil.Len( StringUtil.Trim( AV66EndBase))+1);
						AV66EndBase = StringUtil.Substring( "00000" + StringUtil.Trim( AV66EndBase), AV8i, 5);
						// Leader order: length, status "n", record type, bibliographic level, two
						// spaces, "22", base address, encoding level "1", two spaces, "4500".
						AV67lider = AV70TamReg + AV80Statusreg + AV71TipoReg + AV68nivelbibli + StringUtil.Space( 2) + "22" + AV66EndBase + AV69nivelcatal + StringUtil.Space( 2) + "4500";
						// AV91marc accumulates every record of the run, each ending with chr29.
						// The whole string is written in one call after the loop.
						AV91marc = StringUtil.Trim( AV91marc) + StringUtil.Trim( AV67lider) + StringUtil.Trim( AV60diretorio) + StringUtil.Trim( AV27conteudo) + AV73chr29;
						// The copy stored in the item is cut to 9999 characters, and its three
						// separators are then replaced by characters 145, 156 and 157.
						AV113ValMarcISO = StringUtil.Substring( StringUtil.Trim( AV67lider) + StringUtil.Trim( AV60diretorio) + StringUtil.Trim( AV27conteudo) + AV73chr29, 1, 9999);
						AV113ValMarcISO = StringUtil.StringReplace( AV113ValMarcISO, AV73chr29, StringUtil.Chr( 145));
						AV113ValMarcISO = StringUtil.StringReplace( AV113ValMarcISO, AV74chr30, StringUtil.Chr( 156));
						AV113ValMarcISO = StringUtil.StringReplace( AV113ValMarcISO, AV75chr31, StringUtil.Chr( 157));
						AV107SdtItemDocumentosMarc.gxTpr_Valregistromarciso2709 = AV113ValMarcISO;
						// The "Type" entry is added last, after any labels S11162 collected from
						// the subfields.
						AV106SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
						AV106SdtItemSubCampos.gxTpr_Codigo = "Type";
						AV106SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( A868TidDes);
						AV108SdtRolSubCampos.Add(AV106SdtItemSubCampos, 0);
						// Subcampos is refilled from a JSON snapshot of the working list. Because
						// the item holds its own entries, clearing that list for the next document
						// leaves this item unchanged.
						AV107SdtItemDocumentosMarc.gxTpr_Subcampos.Clear();
						AV107SdtItemDocumentosMarc.gxTpr_Subcampos.FromJSonString(AV108SdtRolSubCampos.ToJSonString());
						AV109SdtRolDocumentosMarc.Add(AV107SdtItemDocumentosMarc, 0);
						if (true) break;
					}
					pr_default.close(0);
				}
				AV43iDocto = (int)(AV43iDocto+1);
			}
			// Writes all accumulated records as one text block, then advances and closes the file.
			// The return codes are stored in AV94Ret.
			AV94Ret = (short)(context.FileIOInstance.dfwptxt(AV91marc, 0));
			AV94Ret = (short)(context.FileIOInstance.dfwnext());
			AV94Ret = (short)(context.FileIOInstance.dfwclose());
			cleanup();
		}

		/// <summary>
		/// Maps the current tag (AV49DicNroEtiq) and subfield code (AV52DisCodSubc) to a labelled
		/// entry in AV108SdtRolSubCampos, using AV101CvdValConteudo as the text. The first matching
		/// rule wins, and unmatched pairs add nothing. New entries are added at position 0 of the
		/// list.
		/// </summary>
		protected void S11162( )
		{
			if ( ( StringUtil.StrCmp(AV49DicNroEtiq, "245") == 0 ) && ( StringUtil.StrCmp(AV52DisCodSubc, "a") == 0 ) )
			{
				AV106SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
				AV106SdtItemSubCampos.gxTpr_Codigo = "Title";
				AV106SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV101CvdValConteudo);
				AV108SdtRolSubCampos.Add(AV106SdtItemSubCampos, 0);
			}
			else
			{
				// 245 b only extends an existing Title: "Main" followed by b "Sub" becomes "Main:
				// Sub". If no Title has been added yet, nothing happens.
				if ( ( StringUtil.StrCmp(AV49DicNroEtiq, "245") == 0 ) && ( StringUtil.StrCmp(AV52DisCodSubc, "b") == 0 ) )
				{
					AV124GXV1 = 1;
					while ( AV124GXV1 <= AV108SdtRolSubCampos.Count )
					{
						AV106SdtItemSubCampos = ((SdtSdtSubCamposMarcDocumentos_Item)AV108SdtRolSubCampos.Item(AV124GXV1));
						if ( StringUtil.StrCmp(AV106SdtItemSubCampos.gxTpr_Codigo, "Title") == 0 )
						{
							AV106SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV106SdtItemSubCampos.gxTpr_Conteudo) + ": " + StringUtil.Trim( AV101CvdValConteudo);
							if (true) break;
						}
						AV124GXV1 = (int)(AV124GXV1+1);
					}
				}
				else
				{
					// 100 a always adds a Creator but leaves AV111IndAutor unchanged, so a later
					// 110 or 111 name in the same document is still labelled Creator.
					if ( ( StringUtil.StrCmp(AV49DicNroEtiq, "100") == 0 ) && ( StringUtil.StrCmp(AV52DisCodSubc, "a") == 0 ) )
					{
						AV106SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
						AV106SdtItemSubCampos.gxTpr_Codigo = "Creator";
						AV106SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV101CvdValConteudo);
						AV108SdtRolSubCampos.Add(AV106SdtItemSubCampos, 0);
					}
					else
					{
						// The first 110 or 111 a in a document becomes Creator and sets
						// AV111IndAutor to "S". Later ones become Contributor until the flag is
						// reset for the next document.
						if ( ( StringUtil.StrCmp(AV49DicNroEtiq, "110") == 0 ) && ( StringUtil.StrCmp(AV52DisCodSubc, "a") == 0 ) )
						{
							AV106SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
							if ( StringUtil.StrCmp(AV111IndAutor, "N") == 0 )
							{
								AV106SdtItemSubCampos.gxTpr_Codigo = "Creator";
								AV111IndAutor = "S";
							}
							else
							{
								AV106SdtItemSubCampos.gxTpr_Codigo = "Contributor";
							}
							AV106SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV101CvdValConteudo);
							AV108SdtRolSubCampos.Add(AV106SdtItemSubCampos, 0);
						}
						else
						{
							if ( ( StringUtil.StrCmp(AV49DicNroEtiq, "111") == 0 ) && ( StringUtil.StrCmp(AV52DisCodSubc, "a") == 0 ) )
							{
								AV106SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
								if ( StringUtil.StrCmp(AV111IndAutor, "N") == 0 )
								{
									AV106SdtItemSubCampos.gxTpr_Codigo = "Creator";
									AV111IndAutor = "S";
								}
								else
								{
									AV106SdtItemSubCampos.gxTpr_Codigo = "Contributor";
								}
								AV106SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV101CvdValConteudo);
								AV108SdtRolSubCampos.Add(AV106SdtItemSubCampos, 0);
							}
							else
							{
								// The Subject carries AV112NroAssunto so that later subfields of
								// the same field can find it.
								if ( ( StringUtil.StrCmp(AV49DicNroEtiq, "650") == 0 ) && ( StringUtil.StrCmp(AV52DisCodSubc, "a") == 0 ) )
								{
									AV106SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
									AV106SdtItemSubCampos.gxTpr_Codigo = "Subject";
									AV106SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV101CvdValConteudo);
									AV106SdtItemSubCampos.gxTpr_Identificador = AV112NroAssunto;
									AV108SdtRolSubCampos.Add(AV106SdtItemSubCampos, 0);
								}
								else
								{
									// Other 650 subfields extend the Subject with the same number:
									// in field 3, a "Education" followed by x "History" gives
									// "Education - History". With no matching Subject, nothing is
									// added.
									if ( ( StringUtil.StrCmp(AV49DicNroEtiq, "650") == 0 ) && ( StringUtil.StrCmp(AV52DisCodSubc, "a") != 0 ) )
									{
										AV125GXV2 = 1;
										while ( AV125GXV2 <= AV108SdtRolSubCampos.Count )
										{
											AV106SdtItemSubCampos = ((SdtSdtSubCamposMarcDocumentos_Item)AV108SdtRolSubCampos.Item(AV125GXV2));
											if ( ( StringUtil.StrCmp(AV106SdtItemSubCampos.gxTpr_Codigo, "Subject") == 0 ) && ( AV106SdtItemSubCampos.gxTpr_Identificador == AV112NroAssunto ) )
											{
												AV106SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV106SdtItemSubCampos.gxTpr_Conteudo) + " - " + StringUtil.Trim( AV101CvdValConteudo);
												if (true) break;
											}
											AV125GXV2 = (int)(AV125GXV2+1);
										}
									}
									else
									{
										if ( ( StringUtil.StrCmp(AV49DicNroEtiq, "260") == 0 ) && ( StringUtil.StrCmp(AV52DisCodSubc, "b") == 0 ) )
										{
											AV106SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
											AV106SdtItemSubCampos.gxTpr_Codigo = "Publisher";
											AV106SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV101CvdValConteudo);
											AV108SdtRolSubCampos.Add(AV106SdtItemSubCampos, 0);
										}
										else
										{
											// The range test compares the tag text as strings, so
											// three-digit tags from "700" to "799" fall inside it.
											if ( ( StringUtil.StrCmp(AV49DicNroEtiq, "700") >= 0 ) && ( StringUtil.StrCmp(AV49DicNroEtiq, "799") <= 0 ) && ( StringUtil.StrCmp(AV52DisCodSubc, "a") == 0 ) )
											{
												AV106SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
												AV106SdtItemSubCampos.gxTpr_Codigo = "Contributor";
												AV106SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV101CvdValConteudo);
												AV108SdtRolSubCampos.Add(AV106SdtItemSubCampos, 0);
											}
											else
											{
												// 260 c becomes Date and 260 b (above) becomes
												// Publisher. Each adds a separate entry, and repeats
												// add more entries.
												if ( ( StringUtil.StrCmp(AV49DicNroEtiq, "260") == 0 ) && ( StringUtil.StrCmp(AV52DisCodSubc, "c") == 0 ) )
												{
													AV106SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
													AV106SdtItemSubCampos.gxTpr_Codigo = "Date";
													AV106SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV101CvdValConteudo);
													AV108SdtRolSubCampos.Add(AV106SdtItemSubCampos, 0);
												}
												else
												{
													if ( ( StringUtil.StrCmp(AV49DicNroEtiq, "300") == 0 ) && ( StringUtil.StrCmp(AV52DisCodSubc, "a") == 0 ) )
													{
														AV106SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
														AV106SdtItemSubCampos.gxTpr_Codigo = "Format";
														AV106SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV101CvdValConteudo);
														AV108SdtRolSubCampos.Add(AV106SdtItemSubCampos, 0);
													}
													else
													{
														if ( ( StringUtil.StrCmp(AV49DicNroEtiq, "041") == 0 ) && ( StringUtil.StrCmp(AV52DisCodSubc, "a") == 0 ) )
														{
															AV106SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
															AV106SdtItemSubCampos.gxTpr_Codigo = "Language";
															AV106SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV101CvdValConteudo);
															AV108SdtRolSubCampos.Add(AV106SdtItemSubCampos, 0);
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Ends the run: closes the cursors, closes the connections only for a standalone instance,
		/// then calls exitApplication. executePrivate reaches it both at its normal end and on the
		/// returnInSub exit.
		/// </summary>
		protected void cleanup( )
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
		/// Must run before executePrivate. It resets the working fields, creates the row buffers
		/// and the cursor provider, and captures the date and time used for the file name and field
		/// 005.
		/// </summary>
		public override void initialize( )
		{
			AV73chr29 = "";
			AV74chr30 = "";
			AV75chr31 = "";
			AV92PathIso2709 = "";
			AV93CodSessao = "";
			AV103DscDataAtual = "";
			Gx_date = DateTime.MinValue;
			Gx_time = "";
			AV91marc = "";
			AV27conteudo = "";
			AV39DatNula = DateTime.MinValue;
			AV23Primvez = "";
			scmdbuf = "";
			P00QM2_A863TidCod = new string[] {""} ;
			P00QM2_A865TidCodDici = new string[] {""} ;
			P00QM2_A258DocNro = new int[1] ;
			P00QM2_A234DocCodAssu = new string[] {""} ;
			P00QM2_A236DocDatInse = new DateTime[] {DateTime.MinValue} ;
			P00QM2_A266DocTipRegi = new string[] {""} ;
			P00QM2_A867TidCodNive = new string[] {""} ;
			P00QM2_A868TidDes = new string[] {""} ;
			A863TidCod = "";
			A865TidCodDici = "";
			A234DocCodAssu = "";
			A236DocDatInse = DateTime.MinValue;
			A266DocTipRegi = "";
			A867TidCodNive = "";
			A868TidDes = "";
			AV107SdtItemDocumentosMarc = new SdtSdtSubCamposMarcDocumentos(context);
			AV111IndAutor = "";
			AV108SdtRolSubCampos = new GxObjectCollection( context, "SdtSubCamposMarcDocumentos.Item", "Multiacervo", "SdtSdtSubCamposMarcDocumentos_Item", "GeneXus.Programs");
			AV60diretorio = "";
			AV65variavel = "";
			AV64tag = "";
			AV61Length = "";
			AV62posicao = "";
			AV99DatIntervencao = DateTime.MinValue;
			AV100DataChr6AAMMDD = "";
			P00QM3_A258DocNro = new int[1] ;
			P00QM3_A130CmdCodSist = new string[] {""} ;
			P00QM3_A131CmdValComp = new string[] {""} ;
			A130CmdCodSist = "";
			A131CmdValComp = "";
			AV81Tag008 = "";
			P00QM4_A258DocNro = new int[1] ;
			P00QM4_A114CedNroRepC = new short[1] ;
			P00QM4_A112CedNroArti = new short[1] ;
			P00QM4_A113CedNroItem = new int[1] ;
			P00QM4_A115CedNroSeqC = new short[1] ;
			P00QM4_A116CedVal1Ind = new string[] {""} ;
			P00QM4_A117CedVal2Ind = new string[] {""} ;
			P00QM4_n117CedVal2Ind = new bool[] {false} ;
			A116CedVal1Ind = "";
			A117CedVal2Ind = "";
			P00QM5_A203DicTipMate = new string[] {""} ;
			P00QM5_A202DicNroSequ = new short[1] ;
			P00QM5_A200DicNroEtiq = new string[] {""} ;
			A203DicTipMate = "";
			A200DicNroEtiq = "";
			AV49DicNroEtiq = "";
			AV58Indicador1 = "";
			AV59Indicador2 = "";
			P00QM6_A258DocNro = new int[1] ;
			P00QM6_A113CedNroItem = new int[1] ;
			P00QM6_A112CedNroArti = new short[1] ;
			P00QM6_A115CedNroSeqC = new short[1] ;
			P00QM6_A114CedNroRepC = new short[1] ;
			P00QM6_A767ScdNroSeqS = new short[1] ;
			P00QM6_A764ScdCodEnti = new string[] {""} ;
			P00QM6_A768ScdTipEnti = new string[] {""} ;
			P00QM6_A765ScdNroAgru = new short[1] ;
			P00QM6_A766ScdNroRepS = new short[1] ;
			A764ScdCodEnti = "";
			A768ScdTipEnti = "";
			P00QM7_A203DicTipMate = new string[] {""} ;
			P00QM7_A202DicNroSequ = new short[1] ;
			P00QM7_A216DisNroSequ = new short[1] ;
			P00QM7_A209DisCodSubc = new string[] {""} ;
			A209DisCodSubc = "";
			AV52DisCodSubc = "";
			AV101CvdValConteudo = "";
			AV50TxtAux5000 = "";
			AV102LinhaTemporaria999 = "";
			AV70TamReg = "";
			AV80Statusreg = "";
			AV71TipoReg = "";
			AV68nivelbibli = "";
			AV69nivelcatal = "";
			AV66EndBase = "";
			AV67lider = "";
			AV113ValMarcISO = "";
			AV106SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
			GXt_char1 = "";
			// The inner arrays are the row buffers for cursors 0 to 5 in order, matching the index
			// passed to pr_default.execute. Each fetched row lands in element 0 of those buffers,
			// and the loops copy it into the A fields.
			pr_default = new DataStoreProvider(context, new pmap086__default(),
				new Object[][] {
					new Object[] {
					P00QM2_A863TidCod, P00QM2_A865TidCodDici, P00QM2_A258DocNro, P00QM2_A234DocCodAssu, P00QM2_A236DocDatInse, P00QM2_A266DocTipRegi, P00QM2_A867TidCodNive, P00QM2_A868TidDes
					}
					, new Object[] {
					P00QM3_A258DocNro, P00QM3_A130CmdCodSist, P00QM3_A131CmdValComp
					}
					, new Object[] {
					P00QM4_A258DocNro, P00QM4_A114CedNroRepC, P00QM4_A112CedNroArti, P00QM4_A113CedNroItem, P00QM4_A115CedNroSeqC, P00QM4_A116CedVal1Ind, P00QM4_A117CedVal2Ind, P00QM4_n117CedVal2Ind
					}
					, new Object[] {
					P00QM5_A203DicTipMate, P00QM5_A202DicNroSequ, P00QM5_A200DicNroEtiq
					}
					, new Object[] {
					P00QM6_A258DocNro, P00QM6_A113CedNroItem, P00QM6_A112CedNroArti, P00QM6_A115CedNroSeqC, P00QM6_A114CedNroRepC, P00QM6_A767ScdNroSeqS, P00QM6_A764ScdCodEnti, P00QM6_A768ScdTipEnti, P00QM6_A765ScdNroAgru, P00QM6_A766ScdNroRepS
					}
					, new Object[] {
					P00QM7_A203DicTipMate, P00QM7_A202DicNroSequ, P00QM7_A216DisNroSequ, P00QM7_A209DisCodSubc
					}
				}
			);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( );
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( );
			context.Gx_err = 0;
		}

		private short[] AV97Vt1NroArtigo ;
		private short AV76cont ;
		private short AV94Ret ;
		private short AV98NroArtigo ;
		private short AV44CedNroCAnt ;
		private short AV47CedNroRAnt ;
		private short AV112NroAssunto ;
		private short A114CedNroRepC ;
		private short A112CedNroArti ;
		private short A115CedNroSeqC ;
		private short A202DicNroSequ ;
		private short A767ScdNroSeqS ;
		private short A765ScdNroAgru ;
		private short A766ScdNroRepS ;
		private short A216DisNroSequ ;
		private short AV89QtdLinhas ;
		private short AV8i ;
		private short AV35TamLinha ;
		private int[] AV95Vt1NroDocumento ;
		private int[] AV96Vt1NroItem ;
		private int AV43iDocto ;
		private int AV9DocNro ;
		private int AV88NroItem ;
		private int A258DocNro ;
		private int AV63ProxPos ;
		private int A113CedNroItem ;
		private int AV48CodEntiNum ;
		private int AV124GXV1 ;
		private int AV125GXV2 ;
		private string AV73chr29 ;
		private string AV74chr30 ;
		private string AV75chr31 ;
		private string AV92PathIso2709 ;
		private string AV93CodSessao ;
		private string AV103DscDataAtual ;
		private string Gx_time ;
		private string AV85arquivo ;
		private string AV27conteudo ;
		private string AV23Primvez ;
		private string scmdbuf ;
		private string A863TidCod ;
		private string A865TidCodDici ;
		private string A234DocCodAssu ;
		private string A266DocTipRegi ;
		private string A867TidCodNive ;
		private string A868TidDes ;
		private string AV111IndAutor ;
		private string AV65variavel ;
		private string AV64tag ;
		private string AV61Length ;
		private string AV62posicao ;
		private string AV100DataChr6AAMMDD ;
		private string A130CmdCodSist ;
		private string A131CmdValComp ;
		private string AV81Tag008 ;
		private string A116CedVal1Ind ;
		private string A117CedVal2Ind ;
		private string A203DicTipMate ;
		private string A200DicNroEtiq ;
		private string AV49DicNroEtiq ;
		private string AV58Indicador1 ;
		private string AV59Indicador2 ;
		private string A764ScdCodEnti ;
		private string A768ScdTipEnti ;
		private string A209DisCodSubc ;
		private string AV52DisCodSubc ;
		private string AV50TxtAux5000 ;
		private string AV102LinhaTemporaria999 ;
		private string AV70TamReg ;
		private string AV80Statusreg ;
		private string AV71TipoReg ;
		private string AV68nivelbibli ;
		private string AV69nivelcatal ;
		private string AV66EndBase ;
		private string AV67lider ;
		private string AV113ValMarcISO ;
		private string GXt_char1 ;
		private DateTime Gx_date ;
		private DateTime AV39DatNula ;
		private DateTime A236DocDatInse ;
		private DateTime AV99DatIntervencao ;
		private bool n117CedVal2Ind ;
		private bool returnInSub ;
		private string AV91marc ;
		private string AV101CvdValConteudo ;
		private string AV60diretorio ;
		private IGxDataStore dsDefault ;
		private string aP3_arquivo ;
		private IGxCollection aP4_SdtRolDocumentosMarc ;
		private IDataStoreProvider pr_default ;
		private string[] P00QM2_A863TidCod ;
		private string[] P00QM2_A865TidCodDici ;
		private int[] P00QM2_A258DocNro ;
		private string[] P00QM2_A234DocCodAssu ;
		private DateTime[] P00QM2_A236DocDatInse ;
		private string[] P00QM2_A266DocTipRegi ;
		private string[] P00QM2_A867TidCodNive ;
		private string[] P00QM2_A868TidDes ;
		private int[] P00QM3_A258DocNro ;
		private string[] P00QM3_A130CmdCodSist ;
		private string[] P00QM3_A131CmdValComp ;
		private int[] P00QM4_A258DocNro ;
		private short[] P00QM4_A114CedNroRepC ;
		private short[] P00QM4_A112CedNroArti ;
		private int[] P00QM4_A113CedNroItem ;
		private short[] P00QM4_A115CedNroSeqC ;
		private string[] P00QM4_A116CedVal1Ind ;
		private string[] P00QM4_A117CedVal2Ind ;
		private bool[] P00QM4_n117CedVal2Ind ;
		private string[] P00QM5_A203DicTipMate ;
		private short[] P00QM5_A202DicNroSequ ;
		private string[] P00QM5_A200DicNroEtiq ;
		private int[] P00QM6_A258DocNro ;
		private int[] P00QM6_A113CedNroItem ;
		private short[] P00QM6_A112CedNroArti ;
		private short[] P00QM6_A115CedNroSeqC ;
		private short[] P00QM6_A114CedNroRepC ;
		private short[] P00QM6_A767ScdNroSeqS ;
		private string[] P00QM6_A764ScdCodEnti ;
		private string[] P00QM6_A768ScdTipEnti ;
		private short[] P00QM6_A765ScdNroAgru ;
		private short[] P00QM6_A766ScdNroRepS ;
		private string[] P00QM7_A203DicTipMate ;
		private short[] P00QM7_A202DicNroSequ ;
		private short[] P00QM7_A216DisNroSequ ;
		private string[] P00QM7_A209DisCodSubc ;
		/// <summary>
		/// Result returned to the caller: one item per exported document, each holding its record
		/// text and labelled subfields.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtSdtSubCamposMarcDocumentos ))]
		private IGxCollection AV109SdtRolDocumentosMarc ;
		/// <summary>
		/// Working list for the current document. It is cleared at the start of each record and
		/// copied into that document's item at the end.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtSdtSubCamposMarcDocumentos_Item ))]
		private IGxCollection AV108SdtRolSubCampos ;
		private SdtSdtSubCamposMarcDocumentos AV107SdtItemDocumentosMarc ;
		private SdtSdtSubCamposMarcDocumentos_Item AV106SdtItemSubCampos ;
	}

}
