/*
 * Builds one formatted catalogue text for a document, and optionally for one item and article, in
 * AV96TextoCheio. It reads the document's header row, then loads each stored subfield row into
 * parallel 1000-slot tables that share the row counter AV42iCampos. It then walks the format
 * groups and items from cursors 5 and 6, appending the matching table contents with their
 * prefixes, suffixes and punctuation. The subroutines S141, S151, S131, S121, S171, S181, S111 and
 * S201 share no parameters: they talk only through instance fields, so the order in which
 * executePrivate calls them carries meaning. execute hands the filled tables and the text back
 * through out parameters.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Utils;
using System;
using System.Threading;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.XML;
namespace GeneXus.Programs
{
	/// <summary>
	/// Every subroutine below reads and writes the shared fields declared at the end of the class.
	/// pr_default runs cursors by number, and the buffers each cursor fills are listed in that same
	/// order in initialize.
	/// </summary>
	public class pmap012 : GXProcedure
	{
		/// <summary>
		/// Standalone use. The procedure creates its own context and data stores and sets IsMain,
		/// so cleanup closes the connections this instance opened.
		/// </summary>
		public pmap012( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use. The procedure shares the caller's context, and IsMain false keeps cleanup
		/// from closing the caller's connections.
		/// </summary>
		public pmap012( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the inputs into fields and gives the returned tables fresh 1000-slot arrays. It
		/// then runs the body on the calling thread and copies the fields back out. AV70QtdAutPerm
		/// goes in by ref and is only read by the body, so it comes back with the value passed in.
		/// </summary>
		public void execute( int aP0_DocNro ,
                             int aP1_CedNroItem ,
                             short aP2_CedNroArtigo ,
                             short aP3_UndCodSele ,
                             short aP4_LocCod ,
                             string aP5_DoeCodProp ,
                             string aP6_TpaCod ,
                             out string aP7_TextoCheio ,
                             string aP8_IndSaida ,
                             long aP9_row ,
                             out string aP10_TextoAux ,
                             string aP11_IndImpExe ,
                             string aP12_IndNegrito ,
                             out short[] aP13_TabAgrup ,
                             out string[] aP14_TabCodigo ,
                             out string[] aP15_TabCodEntidade ,
                             out string[] aP16_TabTipEntidade ,
                             out string[] aP17_TabConteud ,
                             out string[] aP18_TabMostrou ,
                             out string[] aP19_TabRotulo ,
                             out short[] aP20_TabRepCamp ,
                             out short aP21_iCampos ,
                             ref short aP22_QtdAutPerm )
		{
			this.A5DocNro = aP0_DocNro;
			this.AV11CedNroItem = aP1_CedNroItem;
			this.AV10CedNroArtigo = aP2_CedNroArtigo;
			this.AV102UndCodSele = aP3_UndCodSele;
			this.AV57LocCod = aP4_LocCod;
			this.AV31DoeCodProp = aP5_DoeCodProp;
			this.AV100TpaCod = aP6_TpaCod;
			this.AV96TextoCheio = "" ;
			this.AV53IndSaida = aP8_IndSaida;
			this.AV77row = aP9_row;
			this.AV95TextoAux = "" ;
			this.AV49IndImpExe = aP11_IndImpExe;
			this.AV52IndNegrito = aP12_IndNegrito;
			// The short tables AV82TabAgrup and AV88TabRepCamp start at 0 when the arrays are
			// created, so only the string tables get explicit fill loops.
			this.AV82TabAgrup = new short[1000] ;
			this.AV84TabCodigo = new string[1000] ;
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV84TabCodigo[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			this.AV83TabCodEntidade = new string[1000] ;
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV83TabCodEntidade[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			this.AV91TabTipEntidade = new string[1000] ;
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV91TabTipEntidade[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			this.AV85TabConteud = new string[1000] ;
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV85TabConteud[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			this.AV86TabMostrou = new string[1000] ;
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV86TabMostrou[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			this.AV89TabRotulo = new string[1000] ;
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV89TabRotulo[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			this.AV88TabRepCamp = new short[1000] ;
			// This counter is shared by every table. Rows occupy positions 1 to AV42iCampos, and
			// each position is stored at array index minus one.
			this.AV42iCampos = 0 ;
			this.AV70QtdAutPerm = aP22_QtdAutPerm;
			// initialize must run before executePrivate. It creates AV105TabIndExibir,
			// AV90TabTipAuto and the cursor provider pr_default, and the body writes to all of
			// them.
			initialize();
			executePrivate();
			aP7_TextoCheio=this.AV96TextoCheio;
			aP10_TextoAux=this.AV95TextoAux;
			aP13_TabAgrup=this.AV82TabAgrup;
			aP14_TabCodigo=this.AV84TabCodigo;
			aP15_TabCodEntidade=this.AV83TabCodEntidade;
			aP16_TabTipEntidade=this.AV91TabTipEntidade;
			aP17_TabConteud=this.AV85TabConteud;
			aP18_TabMostrou=this.AV86TabMostrou;
			aP19_TabRotulo=this.AV89TabRotulo;
			aP20_TabRepCamp=this.AV88TabRepCamp;
			aP21_iCampos=this.AV42iCampos;
			aP22_QtdAutPerm=this.AV70QtdAutPerm;
		}

		/// <summary>
		/// Wraps execute and returns AV70QtdAutPerm as the function result instead of through a ref
		/// parameter.
		/// </summary>
		public short executeUdp( int aP0_DocNro ,
                                 int aP1_CedNroItem ,
                                 short aP2_CedNroArtigo ,
                                 short aP3_UndCodSele ,
                                 short aP4_LocCod ,
                                 string aP5_DoeCodProp ,
                                 string aP6_TpaCod ,
                                 out string aP7_TextoCheio ,
                                 string aP8_IndSaida ,
                                 long aP9_row ,
                                 out string aP10_TextoAux ,
                                 string aP11_IndImpExe ,
                                 string aP12_IndNegrito ,
                                 out short[] aP13_TabAgrup ,
                                 out string[] aP14_TabCodigo ,
                                 out string[] aP15_TabCodEntidade ,
                                 out string[] aP16_TabTipEntidade ,
                                 out string[] aP17_TabConteud ,
                                 out string[] aP18_TabMostrou ,
                                 out string[] aP19_TabRotulo ,
                                 out short[] aP20_TabRepCamp ,
                                 out short aP21_iCampos )
		{
			execute(aP0_DocNro, aP1_CedNroItem, aP2_CedNroArtigo, aP3_UndCodSele, aP4_LocCod, aP5_DoeCodProp, aP6_TpaCod, out aP7_TextoCheio, aP8_IndSaida, aP9_row, out aP10_TextoAux, aP11_IndImpExe, aP12_IndNegrito, out aP13_TabAgrup, out aP14_TabCodigo, out aP15_TabCodEntidade, out aP16_TabTipEntidade, out aP17_TabConteud, out aP18_TabMostrou, out aP19_TabRotulo, out aP20_TabRepCamp, out aP21_iCampos, ref aP22_QtdAutPerm);
			return AV70QtdAutPerm ;
		}

		/// <summary>
		/// Fills a second instance with the inputs and queues that instance's body on the thread
		/// pool, so this call returns without waiting for the text to be built.
		/// </summary>
		public void executeSubmit( int aP0_DocNro ,
                                   int aP1_CedNroItem ,
                                   short aP2_CedNroArtigo ,
                                   short aP3_UndCodSele ,
                                   short aP4_LocCod ,
                                   string aP5_DoeCodProp ,
                                   string aP6_TpaCod ,
                                   out string aP7_TextoCheio ,
                                   string aP8_IndSaida ,
                                   long aP9_row ,
                                   out string aP10_TextoAux ,
                                   string aP11_IndImpExe ,
                                   string aP12_IndNegrito ,
                                   out short[] aP13_TabAgrup ,
                                   out string[] aP14_TabCodigo ,
                                   out string[] aP15_TabCodEntidade ,
                                   out string[] aP16_TabTipEntidade ,
                                   out string[] aP17_TabConteud ,
                                   out string[] aP18_TabMostrou ,
                                   out string[] aP19_TabRotulo ,
                                   out short[] aP20_TabRepCamp ,
                                   out short aP21_iCampos ,
                                   ref short aP22_QtdAutPerm )
		{
			pmap012 objpmap012;
			objpmap012 = new pmap012();
			objpmap012.A5DocNro = aP0_DocNro;
			objpmap012.AV11CedNroItem = aP1_CedNroItem;
			objpmap012.AV10CedNroArtigo = aP2_CedNroArtigo;
			objpmap012.AV102UndCodSele = aP3_UndCodSele;
			objpmap012.AV57LocCod = aP4_LocCod;
			objpmap012.AV31DoeCodProp = aP5_DoeCodProp;
			objpmap012.AV100TpaCod = aP6_TpaCod;
			objpmap012.AV96TextoCheio = "" ;
			objpmap012.AV53IndSaida = aP8_IndSaida;
			objpmap012.AV77row = aP9_row;
			objpmap012.AV95TextoAux = "" ;
			objpmap012.AV49IndImpExe = aP11_IndImpExe;
			objpmap012.AV52IndNegrito = aP12_IndNegrito;
			objpmap012.AV82TabAgrup = new short[1000] ;
			objpmap012.AV84TabCodigo = new string[1000] ;
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				objpmap012.AV84TabCodigo[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			objpmap012.AV83TabCodEntidade = new string[1000] ;
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				objpmap012.AV83TabCodEntidade[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			objpmap012.AV91TabTipEntidade = new string[1000] ;
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				objpmap012.AV91TabTipEntidade[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			objpmap012.AV85TabConteud = new string[1000] ;
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				objpmap012.AV85TabConteud[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			objpmap012.AV86TabMostrou = new string[1000] ;
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				objpmap012.AV86TabMostrou[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			objpmap012.AV89TabRotulo = new string[1000] ;
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				objpmap012.AV89TabRotulo[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			objpmap012.AV88TabRepCamp = new short[1000] ;
			objpmap012.AV42iCampos = 0 ;
			objpmap012.AV70QtdAutPerm = aP22_QtdAutPerm;
			// Hands the new instance the submit settings of this context before its own initialize
			// runs.
			objpmap012.context.SetSubmitInitialConfig(context);
			objpmap012.initialize();
			// executePrivateCatch receives objpmap012 as its state object and runs that instance's
			// executePrivate on a pool thread.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap012);
			aP7_TextoCheio=this.AV96TextoCheio;
			aP10_TextoAux=this.AV95TextoAux;
			aP13_TabAgrup=this.AV82TabAgrup;
			aP14_TabCodigo=this.AV84TabCodigo;
			aP15_TabCodEntidade=this.AV83TabCodEntidade;
			aP16_TabTipEntidade=this.AV91TabTipEntidade;
			aP17_TabConteud=this.AV85TabConteud;
			aP18_TabMostrou=this.AV86TabMostrou;
			aP19_TabRotulo=this.AV89TabRotulo;
			aP20_TabRepCamp=this.AV88TabRepCamp;
			aP21_iCampos=this.AV42iCampos;
			aP22_QtdAutPerm=this.AV70QtdAutPerm;
		}

		/// <summary>
		/// Entry point on the thread pool. The exception is written to the event log and
		/// not rethrown, since an exception left unhandled on a pool thread would end the
		/// whole process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmap012)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Runs in stages that must stay in this order: header read, row loading, fallback rows for
		/// an item, author classification, duplicate marking, text assembly, edition note and
		/// optional copy count. Each early return closes the cursor open at that level and calls
		/// cleanup.
		/// </summary>
		void executePrivate( )
		{
			// Every table slot is reset to a single space, or 0 for TabRepCamp. Slots past
			// AV42iCampos therefore come back to the caller holding a space rather than an empty
			// string.
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV84TabCodigo[GX_I-1] = " ";
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV85TabConteud[GX_I-1] = " ";
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV83TabCodEntidade[GX_I-1] = " ";
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV91TabTipEntidade[GX_I-1] = " ";
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV86TabMostrou[GX_I-1] = " ";
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV88TabRepCamp[GX_I-1] = 0;
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV89TabRotulo[GX_I-1] = " ";
				GX_I = (int)(GX_I+1);
			}
			// Display flags also start as a space. Rows written by S151, S121 or S131 get 'S', and
			// the duplicate pass can turn a row to 'N'. Assembly prints only rows marked 'S'.
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV105TabIndExibir[GX_I-1] = " ";
				GX_I = (int)(GX_I+1);
			}
			AV13ChrNegrito = "";
			// Output modes 'V' and 'R' use '¥' as the marker that S111 and S201 append around bold
			// text. Any other mode leaves the marker empty, so those appends add nothing.
			if ( StringUtil.StrCmp(AV53IndSaida, "V") == 0 || StringUtil.StrCmp(AV53IndSaida, "R") == 0 )
			{
				AV13ChrNegrito = "¥";
			}
			else
			{
				AV13ChrNegrito = "";
			}
			// This value is passed to cursor 9 as one of its arguments when copies are counted.
			AV19DatNula = DateTime.MinValue;
			AV42iCampos = 0;
			/* Using cursor P00902 */
			pr_default.execute(0, new Object[] {A5DocNro});
			// The header read takes only the first row for A5DocNro, because the loop breaks at
			// its end. With no row, AV30DocNro stays 0 and the material and format codes stay
			// empty, as set in initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1TidCod = P00902_A1TidCod[0];
				A500DocDesL1Ti = P00902_A500DocDesL1Ti[0];
				A939TidCodDici = P00902_A939TidCodDici[0];
				A944TidIndForm = P00902_A944TidIndForm[0];
				A938TidCodArti = P00902_A938TidCodArti[0];
				A945TidIndModo = P00902_A945TidIndModo[0];
				A1100TidTipAcer = P00902_A1100TidTipAcer[0];
				n1100TidTipAcer = P00902_n1100TidTipAcer[0];
				A10DocDatInse = P00902_A10DocDatInse[0];
				A939TidCodDici = P00902_A939TidCodDici[0];
				A944TidIndForm = P00902_A944TidIndForm[0];
				A938TidCodArti = P00902_A938TidCodArti[0];
				A945TidIndModo = P00902_A945TidIndModo[0];
				A1100TidTipAcer = P00902_A1100TidTipAcer[0];
				n1100TidTipAcer = P00902_n1100TidTipAcer[0];
				AV30DocNro = A5DocNro;
				// With no item (CedNroItem 0), the material code and format come from TidCodDici
				// and TidIndForm. With an item, the material code comes from TidCodArti, and the
				// format is 'APP' when TidIndModo is 'S', otherwise 'ANM'. AV97TidIndForm selects
				// the groups read by cursor 5, and AV99TipMatMarc selects dictionary rows in
				// cursors 2 and 12.
				if ( AV11CedNroItem == 0 )
				{
					AV99TipMatMarc = A939TidCodDici;
					AV97TidIndForm = A944TidIndForm;
				}
				else
				{
					AV99TipMatMarc = A938TidCodArti;
					if ( StringUtil.StrCmp(A945TidIndModo, "S") == 0 )
					{
						AV97TidIndForm = "APP";
					}
					else
					{
						AV97TidIndForm = "ANM";
					}
				}
				AV98TidIndModoPublicacao = A945TidIndModo;
				AV112TidTipAcervo = A1100TidTipAcer;
				// Periodicity is fetched only when TidIndModo is 'S'. Otherwise both values are
				// blank, and a format group of content type '3' adds nothing.
				if ( StringUtil.StrCmp(A945TidIndModo, "S") == 0 )
				{
					new retornaperiodicidadedeumperiodico(context ).execute(  A5DocNro, out  AV103CodPeriodicidade) ;
					new retornadescricaodeumaperiodicidade(context ).execute(  AV103CodPeriodicidade, out  AV104DscPeriodicidade) ;
				}
				else
				{
					AV103CodPeriodicidade = "";
					AV104DscPeriodicidade = "";
				}
				// Kept for content type '4', which passes this date to
				// preparadescricaoparaacessoem.
				AV127DocDatInsercao = A10DocDatInse;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// S151 sets AV120IndPossuiEntradaPrincipal when it stores a main-entry code.
			// AV130IndObteveIndicadorDoTitulo limits the 245 indicator read to one call per run.
			AV120IndPossuiEntradaPrincipal = false;
			AV130IndObteveIndicadorDoTitulo = false;
			// Start value for the previous sequence. The first row's CedNroSeqC differs from it,
			// which forces the cursor 2 lookup, unless that sequence is itself 9999.
			AV131CedNroSequenciaAnterior = 9999;
			/* Using cursor P00903 */
			pr_default.execute(1, new Object[] {A5DocNro, AV11CedNroItem, AV10CedNroArtigo});
			// Row loading makes one pass per stored row for the document, item and article. Each
			// row can append one table row through S151, and an 'AT' entity can append more.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A243CedNroSeqC = P00903_A243CedNroSeqC[0];
				A249ScdCodEnti = P00903_A249ScdCodEnti[0];
				A248ScdTipEnti = P00903_A248ScdTipEnti[0];
				A247ScdNroRepS = P00903_A247ScdNroRepS[0];
				A246ScdNroSeqS = P00903_A246ScdNroSeqS[0];
				A245ScdNroAgru = P00903_A245ScdNroAgru[0];
				A244CedNroRepC = P00903_A244CedNroRepC[0];
				A242CedNroArti = P00903_A242CedNroArti[0];
				A241CedNroItem = P00903_A241CedNroItem[0];
				// Reset to 'N' for each row. If S141 finds no dictionary subfield, the value stays
				// 'N' and the row is still stored.
				AV23DisIndRest = "N";
				// The tag and label lookup is skipped while consecutive rows share CedNroSeqC. If
				// cursor 2 finds nothing, AV64NroEtiqAux and AV62NomRotulo keep the values from
				// the previous sequence.
				if ( A243CedNroSeqC != AV131CedNroSequenciaAnterior )
				{
					/* Using cursor P00904 */
					pr_default.execute(2, new Object[] {AV99TipMatMarc, A243CedNroSeqC});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A199DicNroSequ = P00904_A199DicNroSequ[0];
						A198DicTipMate = P00904_A198DicTipMate[0];
						A201DicNroEtiq = P00904_A201DicNroEtiq[0];
						A470DicNomRotu = P00904_A470DicNomRotu[0];
						AV64NroEtiqAux = A201DicNroEtiq;
						AV62NomRotulo = A470DicNomRotu;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(2);
					AV131CedNroSequenciaAnterior = A243CedNroSeqC;
				}
				// These staged fields are the inputs S141 and S151 read, so they must be set
				// before either one is called.
				AV22DicTipMaterial = AV99TipMatMarc;
				AV21DicNroSequencia = A243CedNroSeqC;
				AV12CedNroRepCampo = A244CedNroRepC;
				AV24DisNroSequenciaSubcampo = A246ScdNroSeqS;
				AV80ScdNroAgrupamento = A245ScdNroAgru;
				AV79ScdCodEntidade = A249ScdCodEnti;
				AV81ScdTipEntidade = A248ScdTipEnti;
				/* Execute user subroutine: S141 */
				S141 ();
				if ( returnInSub )
				{
					pr_default.close(1);
					this.cleanup();
					if (true) return;
				}
				// Only rows whose DisIndRest is 'N' are stored and given content. Any other value
				// leaves the row out of the tables entirely.
				if ( StringUtil.StrCmp(AV23DisIndRest, "N") == 0 )
				{
					/* Execute user subroutine: S151 */
					S151 ();
					if ( returnInSub )
					{
						pr_default.close(1);
						this.cleanup();
						if (true) return;
					}
					// Val turns the entity code text into the number that cursors 3 and 4 take.
					// For example, '00042' becomes 42.
					AV15CodEntiNum = (int)(NumberUtil.Val( A249ScdCodEnti, "."));
					// Content is chosen in a fixed order: 'FU' through cursor 3, then 'AT' through
					// cursor 4, then pmap025 for any other type. The flag stops the later branches
					// once one of them has run.
					AV113IndObteveConteudo = false;
					if ( ! AV113IndObteveConteudo )
					{
						if ( StringUtil.StrCmp(A248ScdTipEnti, "FU") == 0 )
						{
							AV113IndObteveConteudo = true;
							/* Using cursor P00905 */
							pr_default.execute(3, new Object[] {AV15CodEntiNum});
							while ( (pr_default.getStatus(3) != 101) )
							{
								A42FunCod = P00905_A42FunCod[0];
								A92FunNom = P00905_A92FunNom[0];
								A652FunDesAbre = P00905_A652FunDesAbre[0];
								// Writes into the row S151 has just appended, taking FunDesAbre
								// from the first matching row. If cursor 3 returns nothing, the
								// row keeps its space.
								AV85TabConteud[AV42iCampos-1] = A652FunDesAbre;
								AV90TabTipAuto[AV42iCampos-1] = "P";
								/* Exiting from a For First loop. */
								if (true) break;
							}
							pr_default.close(3);
						}
					}
					if ( ! AV113IndObteveConteudo )
					{
						if ( StringUtil.StrCmp(A248ScdTipEnti, "AT") == 0 )
						{
							AV113IndObteveConteudo = true;
							// For 'AT', every subfield of the entity is read in turn. The first
							// one fills the row S151 just added. Each later one is looked up in
							// dictionary 'AUT' and, if allowed, appended as a new row first.
							AV73QtdSubcampos = 0;
							/* Using cursor P00906 */
							pr_default.execute(4, new Object[] {AV15CodEntiNum});
							while ( (pr_default.getStatus(4) != 101) )
							{
								A874SatValSubc = P00906_A874SatValSubc[0];
								A259CatNroSeqC = P00906_A259CatNroSeqC[0];
								A255AtdNro = P00906_A255AtdNro[0];
								A261SatNroSeqS = P00906_A261SatNroSeqS[0];
								A260CatNroRepC = P00906_A260CatNroRepC[0];
								A262SatNroRepS = P00906_A262SatNroRepS[0];
								AV78SatValSubcampo = A874SatValSubc;
								AV73QtdSubcampos = (short)(AV73QtdSubcampos+1);
								// A later subfield's row code joins the outer row's tag with the
								// 'AUT' subfield code. For example, tag '700' with subfield 'd'
								// gives '700d'. That row also keeps the outer row's grouping
								// number, repetition and label.
								if ( AV73QtdSubcampos > 1 )
								{
									AV22DicTipMaterial = "AUT";
									AV21DicNroSequencia = A259CatNroSeqC;
									AV24DisNroSequenciaSubcampo = A261SatNroSeqS;
									/* Execute user subroutine: S141 */
									S141 ();
									if ( returnInSub )
									{
										pr_default.close(4);
										this.cleanup();
										if (true) return;
									}
									if ( StringUtil.StrCmp(AV23DisIndRest, "N") == 0 )
									{
										/* Execute user subroutine: S151 */
										S151 ();
										if ( returnInSub )
										{
											pr_default.close(4);
											this.cleanup();
											if (true) return;
										}
										// When the 'AUT' subfield's external entity type is 'AT',
										// the value is first passed by reference through pmap097
										// and stored as it comes back.
										if ( StringUtil.StrCmp(AV26DisTipEntidadeExterna, "AT") == 0 )
										{
											new pmap097(context ).execute( ref  AV78SatValSubcampo) ;
										}
										AV85TabConteud[AV42iCampos-1] = LVCharUtil.GetLineWrap( AV78SatValSubcampo, 1, 500);
									}
								}
								else
								{
									// The first subfield reuses the row already added for the
									// outer entry, so it creates no extra row.
									AV85TabConteud[AV42iCampos-1] = LVCharUtil.GetLineWrap( AV78SatValSubcampo, 1, 500);
								}
								pr_default.readNext(4);
							}
							pr_default.close(4);
						}
					}
					if ( ! AV113IndObteveConteudo )
					{
						// Any other entity type gets its text from pmap025. Taking characters 1 to
						// 500 and then trimming keeps at most 500 characters.
						new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  AV114CvdValConteudo) ;
						AV85TabConteud[AV42iCampos-1] = StringUtil.Trim( StringUtil.Substring( AV114CvdValConteudo, 1, 500));
					}
				}
				// The indicators of the first 245 row seen are read once. Indicator 2 is later
				// converted to a number and passed along with the title text. This check runs even
				// for rows that were not stored.
				if ( StringUtil.StrCmp(AV64NroEtiqAux, "245") == 0 )
				{
					if ( ! AV130IndObteveIndicadorDoTitulo )
					{
						new retornaindicadoresdocampo(context ).execute(  A5DocNro,  A241CedNroItem,  A242CedNroArti,  A243CedNroSeqC,  A244CedNroRepC, out  AV132ValIndicador1Campo245, out  AV133ValIndicador2Campo245) ;
						AV130IndObteveIndicadorDoTitulo = true;
					}
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// The title row is rewritten only when three things hold: no main-entry code was
			// stored, a 245a row exists (AV55iTitulo above 0), and TidTipAcer is 'B'. For example,
			// indicator 2 with value '4' becomes the number 4 through Val.
			if ( ! AV120IndPossuiEntradaPrincipal && (AV55iTitulo>0) && ( StringUtil.StrCmp(AV112TidTipAcervo, "B") == 0 ) )
			{
				AV20DesTituAux = AV85TabConteud[AV55iTitulo-1];
				AV135QtdPosicoesParaDesconsiderar = (short)(NumberUtil.Val( AV133ValIndicador2Campo245, "."));
				new converteprimeirapalavradotituloparamaiusculo(context ).execute(  AV20DesTituAux,  AV135QtdPosicoesParaDesconsiderar, out  AV20DesTituAux) ;
				AV85TabConteud[AV55iTitulo-1] = AV20DesTituAux;
			}
			// With an item, S131 and then S121 add fallback 260a, 260c, 773t and 773g rows. Both
			// scan the loaded codes first to avoid adding duplicates, so they must come after row
			// loading and before S171.
			if ( AV11CedNroItem > 0 )
			{
				/* Execute user subroutine: S131 */
				S131 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			if ( AV11CedNroItem > 0 )
			{
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			/* Execute user subroutine: S171 */
			S171 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			// The author pass counts principal authors and copies the type of each relator row
			// onto the latest author row. It also collects relator rows with their numeric entity
			// code so repeated entities can be hidden.
			AV111DscIndicacaoResponsabilidadeParaEtal = "";
			AV110NroSequenciaAutor = 0;
			AV68QtdAutDoct = 0;
			AV41iAutor = 1;
			AV40i = 1;
			AV107SdtRolCampos700e.Clear();
			while ( AV40i <= AV42iCampos )
			{
				// An 'a' row of a main or added entry whose type is 'P' becomes the current author
				// row (AV41iAutor). It is counted in both AV68QtdAutDoct and
				// AV110NroSequenciaAutor.
				if ( ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "100a") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "110a") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "111a") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "700a") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "710a") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "711a") == 0 ) )
				{
					if ( StringUtil.StrCmp(AV90TabTipAuto[AV40i-1], "P") == 0 )
					{
						AV41iAutor = AV40i;
						AV68QtdAutDoct = (short)(AV68QtdAutDoct+1);
						AV110NroSequenciaAutor = (short)(AV110NroSequenciaAutor+1);
					}
				}
				if ( ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "7004") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "7104") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "7114") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "1004") == 0 ) )
				{
					// A 7004, 7104, 7114 or 1004 row copies its type onto the last author row seen
					// before it. Before any author row is seen, AV41iAutor is still 1, so row 1
					// receives the type. A type of 'S' lowers AV68QtdAutDoct by one.
					AV90TabTipAuto[AV41iAutor-1] = AV90TabTipAuto[AV40i-1];
					if ( StringUtil.StrCmp(AV90TabTipAuto[AV40i-1], "S") == 0 )
					{
						AV68QtdAutDoct = (short)(AV68QtdAutDoct-1);
					}
					else
					{
						// Every other relator row is recorded as the pair (row index, entity code
						// as a number). While AV110NroSequenciaAutor is 1, each such row replaces
						// the parenthesised text later printed after ' et al'; for example,
						// content 'org.' gives '(org.)'.
						AV106SdtItemCampos700e = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
						AV106SdtItemCampos700e.gxTpr_Numero1 = AV40i;
						AV106SdtItemCampos700e.gxTpr_Numero2 = (long)(NumberUtil.Val( AV83TabCodEntidade[AV40i-1], "."));
						AV107SdtRolCampos700e.Add(AV106SdtItemCampos700e, 0);
						if ( AV110NroSequenciaAutor == 1 )
						{
							AV111DscIndicacaoResponsabilidadeParaEtal = "(" + StringUtil.Trim( AV85TabConteud[AV40i-1]) + ")";
						}
					}
				}
				AV40i = (short)(AV40i+1);
			}
			// Sorting by entity code puts every row of one entity next to the others. The loop
			// below keeps the first item of each run and marks the rest 'N' in AV105TabIndExibir.
			// For example, entity 55 at rows 3 and 8 keeps one of them and hides the other.
			AV107SdtRolCampos700e.Sort("Numero2,[Numero1]");
			AV145GXV1 = 1;
			while ( AV145GXV1 <= AV107SdtRolCampos700e.Count )
			{
				AV106SdtItemCampos700e = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV107SdtRolCampos700e.Item(AV145GXV1));
				// A value of 0 means no previous code, so items whose entity code is 0 are never
				// marked as repeats.
				if ( AV108CodAnterior == 0 )
				{
					AV108CodAnterior = AV106SdtItemCampos700e.gxTpr_Numero2;
				}
				else
				{
					if ( AV108CodAnterior != AV106SdtItemCampos700e.gxTpr_Numero2 )
					{
						AV108CodAnterior = AV106SdtItemCampos700e.gxTpr_Numero2;
					}
					else
					{
						AV105TabIndExibir[(int)(AV106SdtItemCampos700e.gxTpr_Numero1)-1] = "N";
					}
				}
				AV145GXV1 = (int)(AV145GXV1+1);
			}
			// Assembly state. AV74RefTemCont records whether any group produced text, which S111
			// relies on. AV69QtdAutExib counts authors printed, and AV56JaExibEtal lets ' et al'
			// be written once.
			AV95TextoAux = "";
			AV96TextoCheio = "";
			AV74RefTemCont = "N";
			AV69QtdAutExib = 0;
			AV56JaExibEtal = "N";
			/* Using cursor P00907 */
			pr_default.execute(5, new Object[] {AV97TidIndForm});
			// Makes one pass per format group for AV97TidIndForm. The content type decides the
			// text: '4' is the access text from the insertion date, '3' the periodicity, '2' the
			// group constant, and '1' matching table rows through cursor 6. A group that produced
			// text then gets its suffix and closing punctuation.
			while ( (pr_default.getStatus(5) != 101) )
			{
				A253FmgNroGrup = P00907_A253FmgNroGrup[0];
				A252FmgTipMate = P00907_A252FmgTipMate[0];
				A627FmgValPref = P00907_A627FmgValPref[0];
				A625FmgValCons = P00907_A625FmgValCons[0];
				A624FmgTipCont = P00907_A624FmgTipCont[0];
				A628FmgValSufi = P00907_A628FmgValSufi[0];
				A626FmgValPont = P00907_A626FmgValPont[0];
				// The length is measured before the group adds anything. Substring from 1 over the
				// full length keeps the text whole, so each append only adds a space and the new
				// part.
				AV92Tamanho = (short)(StringUtil.Len( AV96TextoCheio));
				// The prefix and constant are copied into fields so they can be cleared after the
				// group's first printed row, which stops them from repeating.
				AV37FmgValPrefixo = StringUtil.RTrim( A627FmgValPref);
				AV36FmgValConstante = A625FmgValCons;
				AV38GruTemCont = "N";
				if ( StringUtil.StrCmp(A624FmgTipCont, "4") == 0 )
				{
					GXt_char1 = AV126DscAcessoEm;
					new preparadescricaoparaacessoem(context ).execute(  AV127DocDatInsercao, out  GXt_char1) ;
					AV126DscAcessoEm = GXt_char1;
					if ( AV92Tamanho == 0 )
					{
						AV96TextoCheio = AV126DscAcessoEm;
					}
					else
					{
						AV96TextoCheio = StringUtil.Substring( AV96TextoCheio, 1, AV92Tamanho) + " " + AV126DscAcessoEm;
					}
					AV38GruTemCont = "S";
				}
				if ( StringUtil.StrCmp(A624FmgTipCont, "3") == 0 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104DscPeriodicidade)) )
					{
						AV38GruTemCont = "S";
						if ( AV92Tamanho == 0 )
						{
							AV96TextoCheio = AV104DscPeriodicidade;
						}
						else
						{
							AV96TextoCheio = StringUtil.Substring( AV96TextoCheio, 1, AV92Tamanho) + " " + AV104DscPeriodicidade;
						}
					}
				}
				if ( StringUtil.StrCmp(A624FmgTipCont, "2") == 0 )
				{
					// An empty constant adds nothing, but the group still counts as having
					// content, so its suffix and punctuation are still applied.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A625FmgValCons)) )
					{
						if ( AV92Tamanho == 0 )
						{
							AV96TextoCheio = A625FmgValCons;
						}
						else
						{
							AV96TextoCheio = StringUtil.Substring( AV96TextoCheio, 1, AV92Tamanho) + " " + A625FmgValCons;
						}
					}
					AV38GruTemCont = "S";
				}
				if ( StringUtil.StrCmp(A624FmgTipCont, "1") == 0 )
				{
					// Type '1' walks the group's items once per pass. Each pass prints rows whose
					// grouping number is at least the current level and whose repetition equals
					// AV75RepCampAnt. A row beyond either one schedules the next pass.
					AV66PrimItem = "S";
					AV75RepCampAnt = 1;
					AV76RepCampAtu = 1;
					AV67ProxAgrup = 1;
					AV93TemAgrup = "S";
					while ( StringUtil.StrCmp(AV93TemAgrup, "S") == 0 )
					{
						AV93TemAgrup = "N";
						AV63NroAgrSubc = AV67ProxAgrup;
						// From the second grouping level on, ' ;' is appended before the pass adds
						// its text.
						if ( AV63NroAgrSubc > 1 )
						{
							AV92Tamanho = (short)(StringUtil.Len( AV96TextoCheio));
							AV96TextoCheio = StringUtil.Substring( AV96TextoCheio, 1, AV92Tamanho) + " ;";
						}
						// The repetition compared against only grows, taking the value recorded by
						// the row that asked for this pass.
						if ( AV76RepCampAtu > AV75RepCampAnt )
						{
							AV75RepCampAnt = AV76RepCampAtu;
						}
						// Reset for each pass. It becomes 'S' at the first author 'a' item and
						// stays 'S' for the rest of the pass, so every row printed after that
						// point counts toward AV69QtdAutExib.
						AV47IndAutor = "N";
						/* Using cursor P00908 */
						pr_default.execute(6, new Object[] {A252FmgTipMate, A253FmgNroGrup});
						while ( (pr_default.getStatus(6) != 101) )
						{
							A629FmiCodSubC = P00908_A629FmiCodSubC[0];
							A631FmiNroEtiq = P00908_A631FmiNroEtiq[0];
							A630FmiIndNegr = P00908_A630FmiIndNegr[0];
							A636FmiValSufi = P00908_A636FmiValSufi[0];
							A635FmiValPref = P00908_A635FmiValPref[0];
							A633FmiValAnte = P00908_A633FmiValAnte[0];
							A632FmiTipTrat = P00908_A632FmiTipTrat[0];
							A254FmiNroSequ = P00908_A254FmiNroSequ[0];
							if ( ( ( StringUtil.StrCmp(A631FmiNroEtiq, "100") == 0 ) || ( StringUtil.StrCmp(A631FmiNroEtiq, "110") == 0 ) || ( StringUtil.StrCmp(A631FmiNroEtiq, "111") == 0 ) || ( StringUtil.StrCmp(A631FmiNroEtiq, "700") == 0 ) || ( StringUtil.StrCmp(A631FmiNroEtiq, "710") == 0 ) || ( StringUtil.StrCmp(A631FmiNroEtiq, "711") == 0 ) ) && ( StringUtil.StrCmp(A629FmiCodSubC, "a") == 0 ) )
							{
								AV47IndAutor = "S";
							}
							// Items match table rows by tag plus subfield code; for example, '700'
							// and 'a' give '700a'.
							AV16CodigoAux = A631FmiNroEtiq + A629FmiCodSubC;
							// A bold item calls S111 before and after its rows, so the marker
							// brackets the text appended in between.
							if ( StringUtil.StrCmp(A630FmiIndNegr, "S") == 0 )
							{
								/* Execute user subroutine: S111 */
								S111 ();
								if ( returnInSub )
								{
									pr_default.close(6);
									this.cleanup();
									if (true) return;
								}
								AV128IndPrecisaDesativarNegrito = true;
							}
							else
							{
								AV128IndPrecisaDesativarNegrito = false;
							}
							AV40i = 1;
							while ( AV40i <= AV42iCampos )
							{
								// A row qualifies when its code matches, its grouping number is at
								// least the current level, and its type is not 'S'. Rows of type
								// 'S' are never printed here.
								if ( ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], AV16CodigoAux) == 0 ) && ( AV82TabAgrup[AV40i-1] >= AV63NroAgrSubc ) && ( StringUtil.StrCmp(AV90TabTipAuto[AV40i-1], "S") != 0 ) )
								{
									// The first qualifying row of the whole group fixes the
									// repetition that later rows in this pass are compared with.
									if ( StringUtil.StrCmp(AV66PrimItem, "S") == 0 )
									{
										AV66PrimItem = "N";
										AV75RepCampAnt = AV88TabRepCamp[AV40i-1];
									}
									// A row in a higher grouping number or a later repetition ends
									// this item's row scan and schedules another pass, while the
									// group's remaining items still run in this pass. For example,
									// at level 1 with repetition 1, a row with grouping 1 and
									// repetition 2 makes the next pass print repetition 2.
									if ( ( AV82TabAgrup[AV40i-1] > AV63NroAgrSubc ) || ( AV88TabRepCamp[AV40i-1] > AV75RepCampAnt ) )
									{
										AV76RepCampAtu = AV88TabRepCamp[AV40i-1];
										AV67ProxAgrup = AV82TabAgrup[AV40i-1];
										AV40i = AV42iCampos;
										AV93TemAgrup = "S";
									}
									else
									{
										// Rows marked 'N' by the duplicate pass, and slots never
										// stored (which hold a space), are skipped.
										if ( StringUtil.StrCmp(AV105TabIndExibir[AV40i-1], "S") == 0 )
										{
											if ( AV88TabRepCamp[AV40i-1] == AV75RepCampAnt )
											{
												// FmiValAnte is used only once the group already has
												// content, so it goes between pieces. The group's
												// first piece starts with a plain space instead.
												if ( StringUtil.StrCmp(AV38GruTemCont, "S") == 0 )
												{
													// When more principal authors are counted than
													// AV70QtdAutPerm allows and one author is already
													// printed, the next qualifying row prints ' et al'
													// instead. For example, with 3 allowed and 4
													// counted, only the first author appears. The scan
													// then ends, and repetition 999 stops the group's
													// remaining rows from matching.
													if ( ( AV68QtdAutDoct > AV70QtdAutPerm ) && ( AV69QtdAutExib >= 1 ) && ( StringUtil.StrCmp(AV56JaExibEtal, "N") == 0 ) )
													{
														AV18ConteudAux = " et al " + StringUtil.Trim( AV111DscIndicacaoResponsabilidadeParaEtal);
														AV56JaExibEtal = "S";
														AV40i = (short)(AV42iCampos+1);
														AV75RepCampAnt = 999;
													}
													else
													{
														AV18ConteudAux = StringUtil.Trim( A633FmiValAnte) + " " + StringUtil.RTrim( A635FmiValPref) + StringUtil.Trim( AV85TabConteud[AV40i-1]) + StringUtil.RTrim( A636FmiValSufi);
														AV86TabMostrou[AV40i-1] = "S";
													}
												}
												else
												{
													AV18ConteudAux = " " + StringUtil.RTrim( A635FmiValPref) + StringUtil.Trim( AV85TabConteud[AV40i-1]) + StringUtil.RTrim( A636FmiValSufi);
													AV86TabMostrou[AV40i-1] = "S";
												}
												AV18ConteudAux = StringUtil.RTrim( AV18ConteudAux);
												if ( StringUtil.StrCmp(StringUtil.Substring( AV18ConteudAux, 1, 7), " et al") != 0 )
												{
													GXt_char1 = AV18ConteudAux;
													// Each printed piece goes through pgsp078 with the
													// item's FmiTipTrat, and the value that comes back
													// replaces it.
													new pgsp078(context ).execute(  AV18ConteudAux,  A632FmiTipTrat, out  GXt_char1) ;
													AV18ConteudAux = GXt_char1;
												}
												// For '773t', S201 places the marker before the
												// first colon, and the closing S111 call is
												// cancelled.
												if ( StringUtil.StrCmp(AV16CodigoAux, "773t") == 0 )
												{
													/* Execute user subroutine: S201 */
													S201 ();
													if ( returnInSub )
													{
														pr_default.close(6);
														this.cleanup();
														if (true) return;
													}
													AV128IndPrecisaDesativarNegrito = false;
												}
												// The group prefix goes only on the first printed
												// row, and the constant is then wrapped around both.
												// For example, prefix 'In: ', constant 'ed.' and
												// text 'X' give ' ed. In:X'.
												if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37FmgValPrefixo)) )
												{
													AV18ConteudAux = StringUtil.RTrim( AV37FmgValPrefixo) + StringUtil.Trim( AV18ConteudAux);
													AV37FmgValPrefixo = "";
												}
												if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36FmgValConstante)) )
												{
													AV18ConteudAux = " " + StringUtil.Trim( AV36FmgValConstante) + " " + StringUtil.Trim( AV18ConteudAux);
													AV36FmgValConstante = "";
												}
												AV92Tamanho = (short)(StringUtil.Len( AV96TextoCheio));
												if ( AV92Tamanho == 0 )
												{
													AV96TextoCheio = AV18ConteudAux;
												}
												else
												{
													AV96TextoCheio = StringUtil.Substring( AV96TextoCheio, 1, AV92Tamanho) + AV18ConteudAux;
												}
												AV38GruTemCont = "S";
												if ( StringUtil.StrCmp(AV47IndAutor, "S") == 0 )
												{
													AV69QtdAutExib = (short)(AV69QtdAutExib+1);
												}
											}
										}
									}
								}
								AV40i = (short)(AV40i+1);
							}
							// The closing S111 call for a bold item. It still appends the marker
							// when no row was printed, as long as an earlier group produced text.
							if ( AV128IndPrecisaDesativarNegrito )
							{
								/* Execute user subroutine: S111 */
								S111 ();
								if ( returnInSub )
								{
									pr_default.close(6);
									this.cleanup();
									if (true) return;
								}
							}
							pr_default.readNext(6);
						}
						pr_default.close(6);
					}
				}
				// The suffix is added first, then the closing punctuation unless the text already
				// ends with it. For example, 'Paris' with '.' becomes 'Paris.', and 'Paris.' stays
				// as it is. Adding punctuation also trims the text.
				if ( StringUtil.StrCmp(AV38GruTemCont, "S") == 0 )
				{
					AV74RefTemCont = "S";
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A628FmgValSufi)) )
					{
						AV92Tamanho = (short)(StringUtil.Len( AV96TextoCheio));
						if ( AV92Tamanho == 0 )
						{
							AV96TextoCheio = StringUtil.RTrim( A628FmgValSufi);
						}
						else
						{
							AV96TextoCheio = StringUtil.Substring( AV96TextoCheio, 1, AV92Tamanho) + StringUtil.RTrim( A628FmgValSufi);
						}
					}
					AV92Tamanho = (short)(StringUtil.Len( AV96TextoCheio));
					if ( StringUtil.StrCmp(StringUtil.Substring( AV96TextoCheio, AV92Tamanho, 1), StringUtil.Trim( A626FmgValPont)) != 0 )
					{
						AV96TextoCheio = StringUtil.Trim( AV96TextoCheio) + StringUtil.Trim( A626FmgValPont);
					}
				}
				pr_default.readNext(5);
			}
			pr_default.close(5);
			// The edition note comes from the item's first row. 'E' and 'S' add fixed sentences,
			// and any other value adds nothing.
			AV33DscTipEdicaoFasciculo = "";
			if ( AV11CedNroItem > 0 )
			{
				AV101TxtAux250 = "";
				/* Using cursor P00909 */
				pr_default.execute(7, new Object[] {AV30DocNro, AV11CedNroItem});
				while ( (pr_default.getStatus(7) != 101) )
				{
					A22DvoNroVolu = P00909_A22DvoNroVolu[0];
					A488DitTipFasc = P00909_A488DitTipFasc[0];
					if ( StringUtil.StrCmp(A488DitTipFasc, "E") == 0 )
					{
						AV33DscTipEdicaoFasciculo = " Edição especial.";
					}
					else if ( StringUtil.StrCmp(A488DitTipFasc, "S") == 0 )
					{
						AV33DscTipEdicaoFasciculo = " Edição suplementar.";
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(7);
			}
			AV96TextoCheio = StringUtil.Trim( AV96TextoCheio) + AV33DscTipEdicaoFasciculo;
			// When IndImpExe is 'N', cursor 9's count is added up over every cursor 8 row that
			// matches the document, unit, property code and TpaCod. The total is then appended
			// after ' EX: '. For example, counts 2 and 3 give ' EX: 5'.
			if ( StringUtil.StrCmp(AV49IndImpExe, "N") == 0 )
			{
				/* Using cursor P009010 */
				pr_default.execute(8, new Object[] {A5DocNro, AV102UndCodSele, AV31DoeCodProp, AV100TpaCod});
				while ( (pr_default.getStatus(8) != 101) )
				{
					A17DoeNroSequ = P009010_A17DoeNroSequ[0];
					A16UndCod = P009010_A16UndCod[0];
					A522DoeCodProp = P009010_A522DoeCodProp[0];
					A19TpaCod = P009010_A19TpaCod[0];
					A20DoeDatAqui = P009010_A20DoeDatAqui[0];
					/* Using cursor P009011 */
					pr_default.execute(9, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, AV57LocCod, AV19DatNula});
					cV72QtdNroTom = P009011_AV72QtdNroTom[0];
					pr_default.close(9);
					AV72QtdNroTom = (int)(AV72QtdNroTom+cV72QtdNroTom);
					pr_default.readNext(8);
				}
				pr_default.close(8);
				AV96TextoCheio = StringUtil.Trim( AV96TextoCheio) + " EX: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV72QtdNroTom), 6, 0));
			}
			this.cleanup();
		}

		/// <summary>
		/// Appends the marker only when bold output is requested (IndNegrito 'S') and some group
		/// has already produced text. The text is trimmed first, so the marker sits directly after
		/// the last visible character.
		/// </summary>
		protected void S111( )
		{
			if ( StringUtil.StrCmp(AV52IndNegrito, "S") == 0 )
			{
				if ( StringUtil.StrCmp(AV74RefTemCont, "S") == 0 )
				{
					AV96TextoCheio = StringUtil.Trim( AV96TextoCheio) + AV13ChrNegrito;
				}
			}
		}

		/// <summary>
		/// Adds a title row (773t, taken from 245 $a) and a relation row (773g, the item
		/// identification from garnorex275) only when the catalogue has no such rows.
		/// </summary>
		protected void S121( )
		{
			AV46IndAchou = "N";
			AV40i = 1;
			while ( AV40i <= AV42iCampos )
			{
				if ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "773t") == 0 )
				{
					AV46IndAchou = "S";
					AV40i = AV42iCampos;
				}
				AV40i = (short)(AV40i+1);
			}
			if ( StringUtil.StrCmp(AV46IndAchou, "N") == 0 )
			{
				GXt_char2 = "245";
				GXt_char3 = "a";
				// pmap023 returns the text, entity type and entity code for tag '245' and subfield
				// 'a'. The tag and subfield go through GXt_char2 and GXt_char3 because the call
				// takes them by reference.
				new pmap023(context ).execute( ref  AV30DocNro, ref  GXt_char2, ref  GXt_char3, out  AV101TxtAux250, out  AV25DisTipEntidade, out  AV14CodEntidade) ;
				AV42iCampos = (short)(AV42iCampos+1);
				if ( AV42iCampos < 1000 )
				{
					AV82TabAgrup[AV42iCampos-1] = 1;
					AV84TabCodigo[AV42iCampos-1] = "773t";
					AV89TabRotulo[AV42iCampos-1] = "Título";
					AV88TabRepCamp[AV42iCampos-1] = 1;
					AV83TabCodEntidade[AV42iCampos-1] = AV14CodEntidade;
					AV91TabTipEntidade[AV42iCampos-1] = AV25DisTipEntidade;
					AV85TabConteud[AV42iCampos-1] = AV101TxtAux250;
					AV86TabMostrou[AV42iCampos-1] = "N";
					AV105TabIndExibir[AV42iCampos-1] = "S";
				}
			}
			AV46IndAchou = "N";
			AV40i = 1;
			while ( AV40i <= AV42iCampos )
			{
				if ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "773g") == 0 )
				{
					AV46IndAchou = "S";
					AV40i = AV42iCampos;
				}
				AV40i = (short)(AV40i+1);
			}
			if ( StringUtil.StrCmp(AV46IndAchou, "N") == 0 )
			{
				AV101TxtAux250 = "";
				/* Using cursor P009012 */
				pr_default.execute(10, new Object[] {AV30DocNro, AV11CedNroItem});
				while ( (pr_default.getStatus(10) != 101) )
				{
					A22DvoNroVolu = P009012_A22DvoNroVolu[0];
					A105DitDatPubl = P009012_A105DitDatPubl[0];
					A487DitNroVolu = P009012_A487DitNroVolu[0];
					A486DitNroTomo = P009012_A486DitNroTomo[0];
					A489DitValExte = P009012_A489DitValExte[0];
					A483DitAnoEdic = P009012_A483DitAnoEdic[0];
					A485DitNroEdic = P009012_A485DitNroEdic[0];
					AV50IndImprimeNroItem = "N";
					AV51IndImprimePeriodo = "N";
					AV32DoeNroSequenciaAux = 0;
					// garnorex275 builds AV45IdItem from the volume fields of the item's first
					// row. AV32DoeNroSequenciaAux is set to 0 before the call.
					new garnorex275(context ).execute( ref  A22DvoNroVolu, ref  AV32DoeNroSequenciaAux, ref  A487DitNroVolu, ref  A486DitNroTomo, ref  A489DitValExte, ref  A483DitAnoEdic, ref  A485DitNroEdic, ref  AV98TidIndModoPublicacao, ref  AV45IdItem, ref  AV50IndImprimeNroItem, ref  AV51IndImprimePeriodo) ;
					AV101TxtAux250 = AV45IdItem;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(10);
				AV42iCampos = (short)(AV42iCampos+1);
				if ( AV42iCampos < 1000 )
				{
					AV82TabAgrup[AV42iCampos-1] = 1;
					AV84TabCodigo[AV42iCampos-1] = "773g";
					AV89TabRotulo[AV42iCampos-1] = "Relação";
					AV88TabRepCamp[AV42iCampos-1] = 1;
					AV83TabCodEntidade[AV42iCampos-1] = "";
					AV91TabTipEntidade[AV42iCampos-1] = "";
					AV85TabConteud[AV42iCampos-1] = AV101TxtAux250;
					AV86TabMostrou[AV42iCampos-1] = "N";
					AV105TabIndExibir[AV42iCampos-1] = "S";
				}
			}
		}

		/// <summary>
		/// With an item, adds a '260a' row from pmap023 when none was loaded, and a '260c' row from
		/// the item's first row when none was loaded. Both rows use grouping 1, repetition 1 and
		/// the label 'Imprenta'.
		/// </summary>
		protected void S131( )
		{
			AV46IndAchou = "N";
			AV40i = 1;
			while ( AV40i <= AV42iCampos )
			{
				if ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "260a") == 0 )
				{
					AV46IndAchou = "S";
					AV40i = AV42iCampos;
				}
				AV40i = (short)(AV40i+1);
			}
			if ( StringUtil.StrCmp(AV46IndAchou, "N") == 0 )
			{
				GXt_char2 = "260";
				GXt_char3 = "a";
				new pmap023(context ).execute( ref  AV30DocNro, ref  GXt_char2, ref  GXt_char3, out  AV101TxtAux250, out  AV25DisTipEntidade, out  AV14CodEntidade) ;
				AV42iCampos = (short)(AV42iCampos+1);
				if ( AV42iCampos < 1000 )
				{
					AV82TabAgrup[AV42iCampos-1] = 1;
					AV84TabCodigo[AV42iCampos-1] = "260a";
					AV89TabRotulo[AV42iCampos-1] = "Imprenta";
					AV88TabRepCamp[AV42iCampos-1] = 1;
					AV83TabCodEntidade[AV42iCampos-1] = AV14CodEntidade;
					AV91TabTipEntidade[AV42iCampos-1] = AV25DisTipEntidade;
					AV85TabConteud[AV42iCampos-1] = AV101TxtAux250;
					AV86TabMostrou[AV42iCampos-1] = "N";
					AV105TabIndExibir[AV42iCampos-1] = "S";
				}
			}
			AV46IndAchou = "N";
			AV40i = 1;
			while ( AV40i <= AV42iCampos )
			{
				if ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "260c") == 0 )
				{
					AV46IndAchou = "S";
					AV40i = AV42iCampos;
				}
				AV40i = (short)(AV40i+1);
			}
			if ( StringUtil.StrCmp(AV46IndAchou, "N") == 0 )
			{
				AV101TxtAux250 = "";
				/* Using cursor P009013 */
				pr_default.execute(11, new Object[] {AV30DocNro, AV11CedNroItem});
				while ( (pr_default.getStatus(11) != 101) )
				{
					A22DvoNroVolu = P009013_A22DvoNroVolu[0];
					A105DitDatPubl = P009013_A105DitDatPubl[0];
					A489DitValExte = P009013_A489DitValExte[0];
					// When the setting returned here is 'S', a space and the four-digit year of
					// DitDatPubl follow the extent text. Otherwise only the trimmed extent is
					// used.
					new retornaconfiguracaoano_artigo(context ).execute( out  AV109IndUsarAnoPublicacao) ;
					if ( StringUtil.StrCmp(AV109IndUsarAnoPublicacao, "S") == 0 )
					{
						AV101TxtAux250 = StringUtil.Trim( A489DitValExte) + " " + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( A105DitDatPubl)), 4, 0));
					}
					else
					{
						AV101TxtAux250 = StringUtil.Trim( A489DitValExte);
					}
					AV101TxtAux250 = StringUtil.Trim( AV101TxtAux250);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(11);
				AV42iCampos = (short)(AV42iCampos+1);
				if ( AV42iCampos < 1000 )
				{
					AV82TabAgrup[AV42iCampos-1] = 1;
					AV84TabCodigo[AV42iCampos-1] = "260c";
					AV89TabRotulo[AV42iCampos-1] = "Imprenta";
					AV88TabRepCamp[AV42iCampos-1] = 1;
					// The 260c row reuses the entity code and type from the 260a lookup, or their
					// earlier values if that lookup did not run.
					AV83TabCodEntidade[AV42iCampos-1] = AV14CodEntidade;
					AV91TabTipEntidade[AV42iCampos-1] = AV25DisTipEntidade;
					AV85TabConteud[AV42iCampos-1] = AV101TxtAux250;
					AV86TabMostrou[AV42iCampos-1] = "N";
					AV105TabIndExibir[AV42iCampos-1] = "S";
				}
			}
		}

		/// <summary>
		/// Reads the first dictionary subfield for the staged material, sequence and subfield
		/// sequence. If none exists, the three outputs keep their previous values, and
		/// AV23DisIndRest keeps the 'N' the caller set.
		/// </summary>
		protected void S141( )
		{
			/* Using cursor P009014 */
			pr_default.execute(12, new Object[] {AV22DicTipMaterial, AV21DicNroSequencia, AV24DisNroSequenciaSubcampo});
			while ( (pr_default.getStatus(12) != 101) )
			{
				A202DisNroSequ = P009014_A202DisNroSequ[0];
				A199DicNroSequ = P009014_A199DicNroSequ[0];
				A198DicTipMate = P009014_A198DicTipMate[0];
				A203DisCodSubc = P009014_A203DisCodSubc[0];
				A477DisIndRest = P009014_A477DisIndRest[0];
				A204DisTipEnti = P009014_A204DisTipEnti[0];
				AV17CodSubcAux = A203DisCodSubc;
				AV23DisIndRest = A477DisIndRest;
				AV26DisTipEntidadeExterna = A204DisTipEnti;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(12);
		}

		/// <summary>
		/// Appends one row from the staged fields. Once 1000 rows are stored it adds nothing. Each
		/// new row starts as type 'P', shown 'N' and display 'S'.
		/// </summary>
		protected void S151( )
		{
			if ( AV42iCampos < 1000 )
			{
				AV42iCampos = (short)(AV42iCampos+1);
				AV82TabAgrup[AV42iCampos-1] = AV80ScdNroAgrupamento;
				// The row code joins the dictionary tag and the subfield code; for example, '245'
				// and 'a' give '245a'.
				AV84TabCodigo[AV42iCampos-1] = AV64NroEtiqAux + AV17CodSubcAux;
				AV89TabRotulo[AV42iCampos-1] = AV62NomRotulo;
				AV88TabRepCamp[AV42iCampos-1] = AV12CedNroRepCampo;
				AV83TabCodEntidade[AV42iCampos-1] = AV79ScdCodEntidade;
				AV91TabTipEntidade[AV42iCampos-1] = AV81ScdTipEntidade;
				AV90TabTipAuto[AV42iCampos-1] = "P";
				AV86TabMostrou[AV42iCampos-1] = "N";
				AV105TabIndExibir[AV42iCampos-1] = "S";
				AV16CodigoAux = AV84TabCodigo[AV42iCampos-1];
				// Storing one of these codes sets the main-entry flag, which both S171 and the
				// title rewrite test read.
				if ( ( StringUtil.StrCmp(AV16CodigoAux, "100a") == 0 ) || ( StringUtil.StrCmp(AV16CodigoAux, "110a") == 0 ) || ( StringUtil.StrCmp(AV16CodigoAux, "111a") == 0 ) || ( StringUtil.StrCmp(AV16CodigoAux, "7004") == 0 ) || ( StringUtil.StrCmp(AV16CodigoAux, "7104") == 0 ) )
				{
					AV120IndPossuiEntradaPrincipal = true;
				}
				// AV55iTitulo ends up holding the position of the last 245a row stored.
				if ( StringUtil.StrCmp(AV64NroEtiqAux, "245") == 0 )
				{
					if ( StringUtil.StrCmp(AV17CodSubcAux, "a") == 0 )
					{
						AV55iTitulo = AV42iCampos;
					}
				}
			}
		}

		/// <summary>
		/// Marks every added-entry 'a', '4' and 'e' row as type 'S'.
		/// </summary>
		protected void S161( )
		{
			AV40i = 1;
			while ( AV40i <= AV42iCampos )
			{
				if ( ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "700a") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "710a") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "711a") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "7004") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "7104") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "7114") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "700e") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "710e") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "711e") == 0 ) )
				{
					AV90TabTipAuto[AV40i-1] = "S";
				}
				AV40i = (short)(AV40i+1);
			}
		}

		/// <summary>
		/// For each 700a, 710a and 711a row, sets the type from the other rows in its repetition.
		/// It is 'S' if there is an 'e' row, else 'P' if there is a '4' row, else 'P' only when a
		/// main entry exists. For example, 700a and 7004 rows both in repetition 2 give 'P'.
		/// </summary>
		protected void S171( )
		{
			AV40i = 1;
			while ( AV40i <= AV42iCampos )
			{
				if ( ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "700a") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "710a") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV40i-1], "711a") == 0 ) )
				{
					AV117NroRepeticaoCampo = AV88TabRepCamp[AV40i-1];
					/* Execute user subroutine: S181 */
					S181 ();
					// S181 uses AV119k as its own index, so AV40i stays valid for this loop.
					if (returnInSub) return;
					if ( AV136IndTemSubcampoE )
					{
						AV90TabTipAuto[AV40i-1] = "S";
					}
					else
					{
						if ( AV137IndTemSubcampo4 )
						{
							AV90TabTipAuto[AV40i-1] = "P";
						}
						else
						{
							if ( AV120IndPossuiEntradaPrincipal )
							{
								AV90TabTipAuto[AV40i-1] = "P";
							}
							else
							{
								AV90TabTipAuto[AV40i-1] = "S";
							}
						}
					}
				}
				AV40i = (short)(AV40i+1);
			}
		}

		/// <summary>
		/// Compares repetition numbers only, so a 700, 710 or 711 'e' or '4' row in the same
		/// repetition counts, whichever of those tags it has.
		/// </summary>
		protected void S181( )
		{
			AV118IndTemTermoRelacionador = false;
			AV136IndTemSubcampoE = false;
			AV137IndTemSubcampo4 = false;
			AV119k = 1;
			while ( AV119k <= AV42iCampos )
			{
				if ( AV117NroRepeticaoCampo == AV88TabRepCamp[AV119k-1] )
				{
					if ( ( StringUtil.StrCmp(AV84TabCodigo[AV119k-1], "7004") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV119k-1], "7104") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV119k-1], "7114") == 0 ) )
					{
						AV137IndTemSubcampo4 = true;
					}
					if ( ( StringUtil.StrCmp(AV84TabCodigo[AV119k-1], "700e") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV119k-1], "710e") == 0 ) || ( StringUtil.StrCmp(AV84TabCodigo[AV119k-1], "711e") == 0 ) )
					{
						AV136IndTemSubcampoE = true;
					}
				}
				AV119k = (short)(AV119k+1);
			}
		}

		/// <summary>
		/// Adds one message per row to GX_msglist, giving the row's index, code, author type and
		/// repetition.
		/// </summary>
		protected void S191( )
		{
			AV40i = 1;
			while ( AV40i <= AV42iCampos )
			{
				Gx_msg = "&i=" + StringUtil.Str( (decimal)(AV40i), 4, 0) + ", Codigo=" + AV84TabCodigo[AV40i-1] + ", TipoAutor=" + AV90TabTipAuto[AV40i-1] + ", Repeticao=" + StringUtil.Trim( StringUtil.Str( (decimal)(AV88TabRepCamp[AV40i-1]), 10, 0));
				GX_msglist.addItem(Gx_msg);
				AV40i = (short)(AV40i+1);
			}
		}

		protected void S201( )
		{
			// Splits on colons and keeps at most the first two pieces, which GetString numbers
			// from 1. For example, 'Revista X: sup' gives 'Revista X¥ :  sup' in mode 'V'. Text
			// with no colon just gets the marker appended.
			AV129RolTextos = GxRegex.Split(AV18ConteudAux,":");
			if ( AV129RolTextos.Count > 1 )
			{
				AV18ConteudAux = AV129RolTextos.GetString(1) + AV13ChrNegrito + " : " + AV129RolTextos.GetString(2);
			}
			else
			{
				AV18ConteudAux = AV129RolTextos.GetString(1) + AV13ChrNegrito;
			}
		}

		/// <summary>
		/// Closes connections only when this is the standalone instance, then calls
		/// exitApplication.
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
		/// Creates the tables that execute does not pass back, plus the one-slot buffers each
		/// cursor fills per row. The order of the buffer groups below follows the cursor numbers 0
		/// to 12 used with pr_default.
		/// </summary>
		public override void initialize( )
		{
			AV105TabIndExibir = new string[1000] ;
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV105TabIndExibir[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV13ChrNegrito = "";
			AV19DatNula = DateTime.MinValue;
			scmdbuf = "";
			P00902_A1TidCod = new string[] {""} ;
			P00902_A5DocNro = new int[1] ;
			P00902_A500DocDesL1Ti = new string[] {""} ;
			P00902_A939TidCodDici = new string[] {""} ;
			P00902_A944TidIndForm = new string[] {""} ;
			P00902_A938TidCodArti = new string[] {""} ;
			P00902_A945TidIndModo = new string[] {""} ;
			P00902_A1100TidTipAcer = new string[] {""} ;
			P00902_n1100TidTipAcer = new bool[] {false} ;
			P00902_A10DocDatInse = new DateTime[] {DateTime.MinValue} ;
			A1TidCod = "";
			A500DocDesL1Ti = "";
			A939TidCodDici = "";
			A944TidIndForm = "";
			A938TidCodArti = "";
			A945TidIndModo = "";
			A1100TidTipAcer = "";
			A10DocDatInse = DateTime.MinValue;
			AV99TipMatMarc = "";
			AV97TidIndForm = "";
			AV98TidIndModoPublicacao = "";
			AV112TidTipAcervo = "";
			AV103CodPeriodicidade = "";
			AV104DscPeriodicidade = "";
			AV127DocDatInsercao = DateTime.MinValue;
			P00903_A5DocNro = new int[1] ;
			P00903_A243CedNroSeqC = new short[1] ;
			P00903_A249ScdCodEnti = new string[] {""} ;
			P00903_A248ScdTipEnti = new string[] {""} ;
			P00903_A247ScdNroRepS = new short[1] ;
			P00903_A246ScdNroSeqS = new short[1] ;
			P00903_A245ScdNroAgru = new short[1] ;
			P00903_A244CedNroRepC = new short[1] ;
			P00903_A242CedNroArti = new short[1] ;
			P00903_A241CedNroItem = new int[1] ;
			A249ScdCodEnti = "";
			A248ScdTipEnti = "";
			AV23DisIndRest = "";
			P00904_A199DicNroSequ = new short[1] ;
			P00904_A198DicTipMate = new string[] {""} ;
			P00904_A201DicNroEtiq = new string[] {""} ;
			P00904_A470DicNomRotu = new string[] {""} ;
			A198DicTipMate = "";
			A201DicNroEtiq = "";
			A470DicNomRotu = "";
			AV64NroEtiqAux = "";
			AV62NomRotulo = "";
			AV22DicTipMaterial = "";
			AV79ScdCodEntidade = "";
			AV81ScdTipEntidade = "";
			P00905_A42FunCod = new short[1] ;
			P00905_A92FunNom = new string[] {""} ;
			P00905_A652FunDesAbre = new string[] {""} ;
			A92FunNom = "";
			A652FunDesAbre = "";
			// Holds 'P' or 'S' for each row, read by the author pass and by assembly, and is not
			// returned to the caller.
			AV90TabTipAuto = new string[1000] ;
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV90TabTipAuto[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			P00906_A874SatValSubc = new string[] {""} ;
			P00906_A259CatNroSeqC = new short[1] ;
			P00906_A255AtdNro = new int[1] ;
			P00906_A261SatNroSeqS = new short[1] ;
			P00906_A260CatNroRepC = new short[1] ;
			P00906_A262SatNroRepS = new short[1] ;
			A874SatValSubc = "";
			AV78SatValSubcampo = "";
			AV26DisTipEntidadeExterna = "";
			AV114CvdValConteudo = "";
			AV132ValIndicador1Campo245 = "";
			AV133ValIndicador2Campo245 = "";
			AV20DesTituAux = "";
			AV111DscIndicacaoResponsabilidadeParaEtal = "";
			AV107SdtRolCampos700e = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo");
			AV106SdtItemCampos700e = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
			AV74RefTemCont = "";
			AV56JaExibEtal = "";
			P00907_A253FmgNroGrup = new short[1] ;
			P00907_A252FmgTipMate = new string[] {""} ;
			P00907_A627FmgValPref = new string[] {""} ;
			P00907_A625FmgValCons = new string[] {""} ;
			P00907_A624FmgTipCont = new string[] {""} ;
			P00907_A628FmgValSufi = new string[] {""} ;
			P00907_A626FmgValPont = new string[] {""} ;
			A252FmgTipMate = "";
			A627FmgValPref = "";
			A625FmgValCons = "";
			A624FmgTipCont = "";
			A628FmgValSufi = "";
			A626FmgValPont = "";
			AV37FmgValPrefixo = "";
			AV36FmgValConstante = "";
			AV38GruTemCont = "";
			AV126DscAcessoEm = "";
			AV66PrimItem = "";
			AV93TemAgrup = "";
			AV47IndAutor = "";
			P00908_A252FmgTipMate = new string[] {""} ;
			P00908_A253FmgNroGrup = new short[1] ;
			P00908_A629FmiCodSubC = new string[] {""} ;
			P00908_A631FmiNroEtiq = new string[] {""} ;
			P00908_A630FmiIndNegr = new string[] {""} ;
			P00908_A636FmiValSufi = new string[] {""} ;
			P00908_A635FmiValPref = new string[] {""} ;
			P00908_A633FmiValAnte = new string[] {""} ;
			P00908_A632FmiTipTrat = new string[] {""} ;
			P00908_A254FmiNroSequ = new short[1] ;
			A629FmiCodSubC = "";
			A631FmiNroEtiq = "";
			A630FmiIndNegr = "";
			A636FmiValSufi = "";
			A635FmiValPref = "";
			A633FmiValAnte = "";
			A632FmiTipTrat = "";
			AV16CodigoAux = "";
			AV18ConteudAux = "";
			GXt_char1 = "";
			AV33DscTipEdicaoFasciculo = "";
			AV101TxtAux250 = "";
			P00909_A22DvoNroVolu = new int[1] ;
			P00909_A5DocNro = new int[1] ;
			P00909_A488DitTipFasc = new string[] {""} ;
			A488DitTipFasc = "";
			P009010_A5DocNro = new int[1] ;
			P009010_A17DoeNroSequ = new short[1] ;
			P009010_A16UndCod = new short[1] ;
			P009010_A522DoeCodProp = new string[] {""} ;
			P009010_A19TpaCod = new string[] {""} ;
			P009010_A20DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
			A522DoeCodProp = "";
			A19TpaCod = "";
			A20DoeDatAqui = DateTime.MinValue;
			P009011_AV72QtdNroTom = new int[1] ;
			AV46IndAchou = "";
			AV25DisTipEntidade = "";
			AV14CodEntidade = "";
			P009012_A22DvoNroVolu = new int[1] ;
			P009012_A5DocNro = new int[1] ;
			P009012_A105DitDatPubl = new DateTime[] {DateTime.MinValue} ;
			P009012_A487DitNroVolu = new string[] {""} ;
			P009012_A486DitNroTomo = new string[] {""} ;
			P009012_A489DitValExte = new string[] {""} ;
			P009012_A483DitAnoEdic = new string[] {""} ;
			P009012_A485DitNroEdic = new string[] {""} ;
			A105DitDatPubl = DateTime.MinValue;
			A487DitNroVolu = "";
			A486DitNroTomo = "";
			A489DitValExte = "";
			A483DitAnoEdic = "";
			A485DitNroEdic = "";
			AV50IndImprimeNroItem = "";
			AV51IndImprimePeriodo = "";
			AV45IdItem = "";
			P009013_A22DvoNroVolu = new int[1] ;
			P009013_A5DocNro = new int[1] ;
			P009013_A105DitDatPubl = new DateTime[] {DateTime.MinValue} ;
			P009013_A489DitValExte = new string[] {""} ;
			AV109IndUsarAnoPublicacao = "";
			P009014_A202DisNroSequ = new short[1] ;
			P009014_A199DicNroSequ = new short[1] ;
			P009014_A198DicTipMate = new string[] {""} ;
			P009014_A203DisCodSubc = new string[] {""} ;
			P009014_A477DisIndRest = new string[] {""} ;
			P009014_A204DisTipEnti = new string[] {""} ;
			A203DisCodSubc = "";
			A477DisIndRest = "";
			A204DisTipEnti = "";
			AV17CodSubcAux = "";
			AV123FunTipRelacionamento = "";
			Gx_msg = "";
			AV129RolTextos = new GxSimpleCollection<string>();
			pr_default = new DataStoreProvider(context, new pmap012__default(),
				new Object[][] {
					new Object[] {
					P00902_A1TidCod, P00902_A5DocNro, P00902_A500DocDesL1Ti, P00902_A939TidCodDici, P00902_A944TidIndForm, P00902_A938TidCodArti, P00902_A945TidIndModo, P00902_A1100TidTipAcer, P00902_n1100TidTipAcer, P00902_A10DocDatInse
					}
					, new Object[] {
					P00903_A5DocNro, P00903_A243CedNroSeqC, P00903_A249ScdCodEnti, P00903_A248ScdTipEnti, P00903_A247ScdNroRepS, P00903_A246ScdNroSeqS, P00903_A245ScdNroAgru, P00903_A244CedNroRepC, P00903_A242CedNroArti, P00903_A241CedNroItem
					}
					, new Object[] {
					P00904_A199DicNroSequ, P00904_A198DicTipMate, P00904_A201DicNroEtiq, P00904_A470DicNomRotu
					}
					, new Object[] {
					P00905_A42FunCod, P00905_A92FunNom, P00905_A652FunDesAbre
					}
					, new Object[] {
					P00906_A874SatValSubc, P00906_A259CatNroSeqC, P00906_A255AtdNro, P00906_A261SatNroSeqS, P00906_A260CatNroRepC, P00906_A262SatNroRepS
					}
					, new Object[] {
					P00907_A253FmgNroGrup, P00907_A252FmgTipMate, P00907_A627FmgValPref, P00907_A625FmgValCons, P00907_A624FmgTipCont, P00907_A628FmgValSufi, P00907_A626FmgValPont
					}
					, new Object[] {
					P00908_A252FmgTipMate, P00908_A253FmgNroGrup, P00908_A629FmiCodSubC, P00908_A631FmiNroEtiq, P00908_A630FmiIndNegr, P00908_A636FmiValSufi, P00908_A635FmiValPref, P00908_A633FmiValAnte, P00908_A632FmiTipTrat, P00908_A254FmiNroSequ
					}
					, new Object[] {
					P00909_A22DvoNroVolu, P00909_A5DocNro, P00909_A488DitTipFasc
					}
					, new Object[] {
					P009010_A5DocNro, P009010_A17DoeNroSequ, P009010_A16UndCod, P009010_A522DoeCodProp, P009010_A19TpaCod, P009010_A20DoeDatAqui
					}
					, new Object[] {
					P009011_AV72QtdNroTom
					}
					, new Object[] {
					P009012_A22DvoNroVolu, P009012_A5DocNro, P009012_A105DitDatPubl, P009012_A487DitNroVolu, P009012_A486DitNroTomo, P009012_A489DitValExte, P009012_A483DitAnoEdic, P009012_A485DitNroEdic
					}
					, new Object[] {
					P009013_A22DvoNroVolu, P009013_A5DocNro, P009013_A105DitDatPubl, P009013_A489DitValExte
					}
					, new Object[] {
					P009014_A202DisNroSequ, P009014_A199DicNroSequ, P009014_A198DicTipMate, P009014_A203DisCodSubc, P009014_A477DisIndRest, P009014_A204DisTipEnti
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10CedNroArtigo ;
		private short AV102UndCodSele ;
		private short AV57LocCod ;
		/// <summary>
		/// Number of principal authors allowed before assembly writes ' et al'. It is compared with
		/// AV68QtdAutDoct.
		/// </summary>
		private short AV70QtdAutPerm ;
		private short[] AV88TabRepCamp ;
		private short AV42iCampos ;
		private short AV131CedNroSequenciaAnterior ;
		private short A243CedNroSeqC ;
		private short A247ScdNroRepS ;
		private short A246ScdNroSeqS ;
		private short A245ScdNroAgru ;
		private short A244CedNroRepC ;
		private short A242CedNroArti ;
		private short A199DicNroSequ ;
		private short AV21DicNroSequencia ;
		private short AV12CedNroRepCampo ;
		private short AV24DisNroSequenciaSubcampo ;
		private short AV80ScdNroAgrupamento ;
		private short A42FunCod ;
		private short AV73QtdSubcampos ;
		private short A259CatNroSeqC ;
		private short A261SatNroSeqS ;
		private short A260CatNroRepC ;
		private short A262SatNroRepS ;
		private short AV55iTitulo ;
		private short AV135QtdPosicoesParaDesconsiderar ;
		private short AV110NroSequenciaAutor ;
		private short AV68QtdAutDoct ;
		private short AV41iAutor ;
		private short AV40i ;
		/// <summary>
		/// Entity code of the previous item in the duplicate pass, where 0 means no previous code.
		/// </summary>
		private long AV108CodAnterior ;
		private short AV69QtdAutExib ;
		private short A253FmgNroGrup ;
		private short AV92Tamanho ;
		private short AV75RepCampAnt ;
		private short AV76RepCampAtu ;
		private short AV67ProxAgrup ;
		private short AV63NroAgrSubc ;
		private short A254FmiNroSequ ;
		private short[] AV82TabAgrup ;
		private short A17DoeNroSequ ;
		private short A16UndCod ;
		private short AV32DoeNroSequenciaAux ;
		private short A202DisNroSequ ;
		private short AV122FunCod ;
		private short AV117NroRepeticaoCampo ;
		private short AV119k ;
		private int A5DocNro ;
		private int AV11CedNroItem ;
		private int GX_I ;
		private int AV30DocNro ;
		private int A241CedNroItem ;
		private int AV15CodEntiNum ;
		private int A255AtdNro ;
		private int AV145GXV1 ;
		private int A22DvoNroVolu ;
		private int cV72QtdNroTom ;
		private int AV72QtdNroTom ;
		private long AV77row ;
		private string AV31DoeCodProp ;
		private string AV100TpaCod ;
		private string AV53IndSaida ;
		private string AV49IndImpExe ;
		private string AV52IndNegrito ;
		private string[] AV84TabCodigo ;
		private string[] AV83TabCodEntidade ;
		private string[] AV91TabTipEntidade ;
		private string[] AV85TabConteud ;
		private string[] AV86TabMostrou ;
		private string[] AV89TabRotulo ;
		/// <summary>
		/// Per-row display flag: 'S' means print, 'N' means a hidden repeat of an entity.
		/// </summary>
		private string[] AV105TabIndExibir ;
		private string AV13ChrNegrito ;
		private string scmdbuf ;
		private string A1TidCod ;
		private string A500DocDesL1Ti ;
		private string A939TidCodDici ;
		private string A944TidIndForm ;
		private string A938TidCodArti ;
		private string A945TidIndModo ;
		private string A1100TidTipAcer ;
		private string AV99TipMatMarc ;
		private string AV97TidIndForm ;
		private string AV98TidIndModoPublicacao ;
		private string AV112TidTipAcervo ;
		private string AV103CodPeriodicidade ;
		private string AV104DscPeriodicidade ;
		private string A249ScdCodEnti ;
		private string A248ScdTipEnti ;
		private string AV23DisIndRest ;
		private string A198DicTipMate ;
		private string A201DicNroEtiq ;
		private string A470DicNomRotu ;
		private string AV64NroEtiqAux ;
		private string AV62NomRotulo ;
		private string AV22DicTipMaterial ;
		private string AV79ScdCodEntidade ;
		private string AV81ScdTipEntidade ;
		private string A92FunNom ;
		private string A652FunDesAbre ;
		private string[] AV90TabTipAuto ;
		private string AV26DisTipEntidadeExterna ;
		private string AV132ValIndicador1Campo245 ;
		private string AV133ValIndicador2Campo245 ;
		private string AV20DesTituAux ;
		private string AV111DscIndicacaoResponsabilidadeParaEtal ;
		private string AV95TextoAux ;
		/// <summary>
		/// The text being built. Each append measures its length first and then adds to the end.
		/// </summary>
		private string AV96TextoCheio ;
		private string AV74RefTemCont ;
		private string AV56JaExibEtal ;
		private string A252FmgTipMate ;
		private string A627FmgValPref ;
		private string A625FmgValCons ;
		private string A624FmgTipCont ;
		private string A628FmgValSufi ;
		private string A626FmgValPont ;
		private string AV37FmgValPrefixo ;
		private string AV36FmgValConstante ;
		private string AV38GruTemCont ;
		private string AV126DscAcessoEm ;
		private string AV66PrimItem ;
		private string AV93TemAgrup ;
		private string AV47IndAutor ;
		private string A629FmiCodSubC ;
		private string A631FmiNroEtiq ;
		private string A630FmiIndNegr ;
		private string A636FmiValSufi ;
		private string A635FmiValPref ;
		private string A633FmiValAnte ;
		private string GXt_char2 ;
		private string GXt_char3 ;
		private string A632FmiTipTrat ;
		private string AV16CodigoAux ;
		private string AV18ConteudAux ;
		private string GXt_char1 ;
		private string AV33DscTipEdicaoFasciculo ;
		private string AV101TxtAux250 ;
		private string A488DitTipFasc ;
		private string A522DoeCodProp ;
		private string A19TpaCod ;
		private string AV46IndAchou ;
		private string AV25DisTipEntidade ;
		private string AV14CodEntidade ;
		private string A487DitNroVolu ;
		private string A486DitNroTomo ;
		private string A489DitValExte ;
		private string A483DitAnoEdic ;
		private string A485DitNroEdic ;
		private string AV50IndImprimeNroItem ;
		private string AV51IndImprimePeriodo ;
		private string AV45IdItem ;
		private string AV109IndUsarAnoPublicacao ;
		private string A203DisCodSubc ;
		private string A477DisIndRest ;
		private string A204DisTipEnti ;
		private string AV17CodSubcAux ;
		private string AV123FunTipRelacionamento ;
		private string Gx_msg ;
		private DateTime AV19DatNula ;
		private DateTime A10DocDatInse ;
		private DateTime AV127DocDatInsercao ;
		private DateTime A20DoeDatAqui ;
		private DateTime A105DitDatPubl ;
		private bool n1100TidTipAcer ;
		private bool AV120IndPossuiEntradaPrincipal ;
		private bool AV130IndObteveIndicadorDoTitulo ;
		private bool returnInSub ;
		private bool AV113IndObteveConteudo ;
		private bool AV128IndPrecisaDesativarNegrito ;
		private bool AV136IndTemSubcampoE ;
		private bool AV137IndTemSubcampo4 ;
		private bool AV118IndTemTermoRelacionador ;
		private string A874SatValSubc ;
		private string AV78SatValSubcampo ;
		private string AV114CvdValConteudo ;
		private IGxDataStore dsDefault ;
		private short aP22_QtdAutPerm ;
		/// <summary>
		/// Runs cursors 0 to 12 by number and fills the buffers registered for each one in
		/// initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P00902_A1TidCod ;
		private int[] P00902_A5DocNro ;
		private string[] P00902_A500DocDesL1Ti ;
		private string[] P00902_A939TidCodDici ;
		private string[] P00902_A944TidIndForm ;
		private string[] P00902_A938TidCodArti ;
		private string[] P00902_A945TidIndModo ;
		private string[] P00902_A1100TidTipAcer ;
		private bool[] P00902_n1100TidTipAcer ;
		private DateTime[] P00902_A10DocDatInse ;
		private int[] P00903_A5DocNro ;
		private short[] P00903_A243CedNroSeqC ;
		private string[] P00903_A249ScdCodEnti ;
		private string[] P00903_A248ScdTipEnti ;
		private short[] P00903_A247ScdNroRepS ;
		private short[] P00903_A246ScdNroSeqS ;
		private short[] P00903_A245ScdNroAgru ;
		private short[] P00903_A244CedNroRepC ;
		private short[] P00903_A242CedNroArti ;
		private int[] P00903_A241CedNroItem ;
		private short[] P00904_A199DicNroSequ ;
		private string[] P00904_A198DicTipMate ;
		private string[] P00904_A201DicNroEtiq ;
		private string[] P00904_A470DicNomRotu ;
		private short[] P00905_A42FunCod ;
		private string[] P00905_A92FunNom ;
		private string[] P00905_A652FunDesAbre ;
		private string[] P00906_A874SatValSubc ;
		private short[] P00906_A259CatNroSeqC ;
		private int[] P00906_A255AtdNro ;
		private short[] P00906_A261SatNroSeqS ;
		private short[] P00906_A260CatNroRepC ;
		private short[] P00906_A262SatNroRepS ;
		private short[] P00907_A253FmgNroGrup ;
		private string[] P00907_A252FmgTipMate ;
		private string[] P00907_A627FmgValPref ;
		private string[] P00907_A625FmgValCons ;
		private string[] P00907_A624FmgTipCont ;
		private string[] P00907_A628FmgValSufi ;
		private string[] P00907_A626FmgValPont ;
		private string[] P00908_A252FmgTipMate ;
		private short[] P00908_A253FmgNroGrup ;
		private string[] P00908_A629FmiCodSubC ;
		private string[] P00908_A631FmiNroEtiq ;
		private string[] P00908_A630FmiIndNegr ;
		private string[] P00908_A636FmiValSufi ;
		private string[] P00908_A635FmiValPref ;
		private string[] P00908_A633FmiValAnte ;
		private string[] P00908_A632FmiTipTrat ;
		private short[] P00908_A254FmiNroSequ ;
		private int[] P00909_A22DvoNroVolu ;
		private int[] P00909_A5DocNro ;
		private string[] P00909_A488DitTipFasc ;
		private int[] P009010_A5DocNro ;
		private short[] P009010_A17DoeNroSequ ;
		private short[] P009010_A16UndCod ;
		private string[] P009010_A522DoeCodProp ;
		private string[] P009010_A19TpaCod ;
		private DateTime[] P009010_A20DoeDatAqui ;
		private int[] P009011_AV72QtdNroTom ;
		private int[] P009012_A22DvoNroVolu ;
		private int[] P009012_A5DocNro ;
		private DateTime[] P009012_A105DitDatPubl ;
		private string[] P009012_A487DitNroVolu ;
		private string[] P009012_A486DitNroTomo ;
		private string[] P009012_A489DitValExte ;
		private string[] P009012_A483DitAnoEdic ;
		private string[] P009012_A485DitNroEdic ;
		private int[] P009013_A22DvoNroVolu ;
		private int[] P009013_A5DocNro ;
		private DateTime[] P009013_A105DitDatPubl ;
		private string[] P009013_A489DitValExte ;
		private short[] P009014_A202DisNroSequ ;
		private short[] P009014_A199DicNroSequ ;
		private string[] P009014_A198DicTipMate ;
		private string[] P009014_A203DisCodSubc ;
		private string[] P009014_A477DisIndRest ;
		private string[] P009014_A204DisTipEnti ;
		private string aP7_TextoCheio ;
		private string aP10_TextoAux ;
		private short[] aP13_TabAgrup ;
		private string[] aP14_TabCodigo ;
		private string[] aP15_TabCodEntidade ;
		private string[] aP16_TabTipEntidade ;
		private string[] aP17_TabConteud ;
		private string[] aP18_TabMostrou ;
		private string[] aP19_TabRotulo ;
		private short[] aP20_TabRepCamp ;
		private short aP21_iCampos ;
		private GxSimpleCollection<string> AV129RolTextos ;
		/// <summary>
		/// Pairs of (row index, numeric entity code) gathered in the author pass and sorted to find
		/// repeated entities.
		/// </summary>
		private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV107SdtRolCampos700e ;
		private SdtSdtTrabalhoComEntidadesContendo3Chaves AV106SdtItemCampos700e ;
	}

}
