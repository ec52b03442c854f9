/*
 * Records one copy of a document across three tables through the Default data store, creating each
 * missing row and then writing the passed values to it. A run first settles the copy's accession
 * number. It then works through T0050, T0060 and T0049 in that order: each step reads the first
 * row with the step's key, writes a new row with fixed defaults when none is found, and always
 * runs a second write against the same key. Callers use execute to run on their own thread or
 * executeSubmit to queue a separate instance; either way the parameter fields are set and
 * initialize runs before executePrivate. The writes are committed in cleanup, which also closes
 * the connections when the instance built its own context.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	public class garnorex123 : GXProcedure {
		/// <summary>
		/// Top-level constructor: it builds its own context and loads the data stores, and IsMain
		/// true makes cleanup close the connections at the end.
		/// </summary>
		public garnorex123( )
		{
			context = new GxContext( );

			DataStoreUtil.LoadDataStores (context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context and its Default
		/// data store, and IsMain false leaves the connections open for the caller.
		/// </summary>
		public garnorex123( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs on the caller's thread. The parameters are copied into fields first because
		/// executePrivate reads only fields. initialize must then run, since it creates pr_default
		/// and sets Gx_date before executePrivate uses them.
		/// </summary>
		public void execute( int aP0_DocNro ,
				short aP1_UndCod ,
				short aP2_DoeNroIni ,
				int aP3_DvoNroItem ,
				string aP4_DitNroVolume ,
				string aP5_DitNroTomo ,
				DateTime aP6_DoeDatAqui ,
				string aP7_TpaCod ,
				short aP8_LocCod ,
				short aP9_CaeCod ,
				int aP10_NroTombAux ,
				string aP11_DitValExtensaoPeriodo ,
				string aP12_TidIndNroTombo ,
				string aP13_DoeCodProprietario ,
				short aP14_SteNroSequencia ,
				DateTime aP15_ParmDatSituacao ,
				string aP16_IndAssumeTomboLivre ,
				int aP17_ForCod ,
				string aP18_DvoNroDocumentoFiscal ,
				string aP19_DoeDesMoeda ,
				decimal aP20_DoeValor ,
				string aP21_DvoIndApresentarNotas )
		{
			this.AV13DocNro = aP0_DocNro;
			this.AV30UndCod = aP1_UndCod;
			this.AV16DoeNroIni = aP2_DoeNroIni;
			this.AV17DvoNroItem = aP3_DvoNroItem;
			this.AV11DitNroVolume = aP4_DitNroVolume;
			this.AV10DitNroTomo = aP5_DitNroTomo;
			this.AV15DoeDatAqui = aP6_DoeDatAqui;
			this.AV29TpaCod = aP7_TpaCod;
			this.AV23LocCod = aP8_LocCod;
			this.AV8CaeCod = aP9_CaeCod;
			this.AV25NroTombAux = aP10_NroTombAux;
			this.AV12DitValExtensaoPeriodo = aP11_DitValExtensaoPeriodo;
			this.AV28TidIndNroTombo = aP12_TidIndNroTombo;
			this.AV14DoeCodProprietario = aP13_DoeCodProprietario;
			this.AV26SteNroSequencia = aP14_SteNroSequencia;
			this.AV37ParmDatSituacao = aP15_ParmDatSituacao;
			this.AV20IndAssumeTomboLivre = aP16_IndAssumeTomboLivre;
			this.AV31ForCod = aP17_ForCod;
			this.AV34DvoNroDocumentoFiscal = aP18_DvoNroDocumentoFiscal;
			this.AV32DoeDesMoeda = aP19_DoeDesMoeda;
			this.AV33DoeValor = aP20_DoeValor;
			this.AV35DvoIndApresentarNotas = aP21_DvoIndApresentarNotas;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Returns at once. A fresh instance with its own context and IsMain true takes the
		/// parameters and the caller's submit configuration, is initialized here, and runs on a
		/// thread pool thread. Its errors go to the event log and do not reach the caller.
		/// </summary>
		public void executeSubmit( int aP0_DocNro ,
				short aP1_UndCod ,
				short aP2_DoeNroIni ,
				int aP3_DvoNroItem ,
				string aP4_DitNroVolume ,
				string aP5_DitNroTomo ,
				DateTime aP6_DoeDatAqui ,
				string aP7_TpaCod ,
				short aP8_LocCod ,
				short aP9_CaeCod ,
				int aP10_NroTombAux ,
				string aP11_DitValExtensaoPeriodo ,
				string aP12_TidIndNroTombo ,
				string aP13_DoeCodProprietario ,
				short aP14_SteNroSequencia ,
				DateTime aP15_ParmDatSituacao ,
				string aP16_IndAssumeTomboLivre ,
				int aP17_ForCod ,
				string aP18_DvoNroDocumentoFiscal ,
				string aP19_DoeDesMoeda ,
				decimal aP20_DoeValor ,
				string aP21_DvoIndApresentarNotas )
		{
			garnorex123 objpabp123;
			objpabp123 = new garnorex123();
			objpabp123.AV13DocNro = aP0_DocNro;
			objpabp123.AV30UndCod = aP1_UndCod;
			objpabp123.AV16DoeNroIni = aP2_DoeNroIni;
			objpabp123.AV17DvoNroItem = aP3_DvoNroItem;
			objpabp123.AV11DitNroVolume = aP4_DitNroVolume;
			objpabp123.AV10DitNroTomo = aP5_DitNroTomo;
			objpabp123.AV15DoeDatAqui = aP6_DoeDatAqui;
			objpabp123.AV29TpaCod = aP7_TpaCod;
			objpabp123.AV23LocCod = aP8_LocCod;
			objpabp123.AV8CaeCod = aP9_CaeCod;
			objpabp123.AV25NroTombAux = aP10_NroTombAux;
			objpabp123.AV12DitValExtensaoPeriodo = aP11_DitValExtensaoPeriodo;
			objpabp123.AV28TidIndNroTombo = aP12_TidIndNroTombo;
			objpabp123.AV14DoeCodProprietario = aP13_DoeCodProprietario;
			objpabp123.AV26SteNroSequencia = aP14_SteNroSequencia;
			objpabp123.AV37ParmDatSituacao = aP15_ParmDatSituacao;
			objpabp123.AV20IndAssumeTomboLivre = aP16_IndAssumeTomboLivre;
			objpabp123.AV31ForCod = aP17_ForCod;
			objpabp123.AV34DvoNroDocumentoFiscal = aP18_DvoNroDocumentoFiscal;
			objpabp123.AV32DoeDesMoeda = aP19_DoeDesMoeda;
			objpabp123.AV33DoeValor = aP20_DoeValor;
			objpabp123.AV35DvoIndApresentarNotas = aP21_DvoIndApresentarNotas;
			objpabp123.context.SetSubmitInitialConfig(context);
			objpabp123.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpabp123);
		}

		/// <summary>
		/// stateInfo is the queued instance rather than this one, so the cast decides whose
		/// executePrivate runs.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex123)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Each of the three lookups reuses AV22IndRegistroExistente, which is reset to N before
		/// the lookup and set to S by the first row found. The loops stop after one row, and a
		/// cursor status of 101 means no row. A failed write only sets Gx_err and Gx_emsg, and the
		/// run goes on to the next step.
		/// </summary>
		void executePrivate( )
		{
			AV27TemErro = "N";
			/* GeneXus formulas. */
			AV9DataNula = DateTime.MinValue;
			// A number is drawn from garnorex106 only when the type asks for one ("S") and the caller
			// passed 0. Otherwise the passed number is used as is, so with no "S" and 0 passed,
			// the copy is stored with accession number 0.
			if ( StringUtil.StrCmp(AV28TidIndNroTombo, "S") == 0 && 0 == AV25NroTombAux )
			{
				new garnorex106(context ).execute(  AV30UndCod, out  AV18DvoNroTombo,  AV20IndAssumeTomboLivre) ;
			}
			else
			{
				AV18DvoNroTombo = AV25NroTombAux;
			}
			AV22IndRegistroExistente = "N";
			/* Using cursor P00F12 */
			pr_default.execute(0, new Object[] {AV13DocNro, AV30UndCod, AV16DoeNroIni, AV17DvoNroItem});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A23DvoNroTomo = P00F12_A23DvoNroTomo[0];
				A22DvoNroVolu = P00F12_A22DvoNroVolu[0];
				A17DoeNroSequ = P00F12_A17DoeNroSequ[0];
				A16UndCod = P00F12_A16UndCod[0];
				A5DocNro = P00F12_A5DocNro[0];
				A27DvoNroTomb = P00F12_A27DvoNroTomb[0];
				AV22IndRegistroExistente = "S";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			if ( StringUtil.StrCmp(AV22IndRegistroExistente, "N") == 0 )
			{
				// In a new row the item number fills A22DvoNroVolu, the tomo part of the key is
				// fixed at 0, the date is today's from initialize, and the value passed as
				// DoeValor becomes the unit value. The other columns get fixed defaults, and each
				// n flag set to false marks its column as not null.
				A5DocNro = AV13DocNro;
				A16UndCod = AV30UndCod;
				A17DoeNroSequ = AV16DoeNroIni;
				A22DvoNroVolu = AV17DvoNroItem;
				A23DvoNroTomo = 0;
				A27DvoNroTomb = AV18DvoNroTombo;
				A544DvoDesVolu = "";
				A542DvoDatbaix = DateTime.MinValue;
				A543DvoDesMoti = "";
				A1143DvoValUnit = AV33DoeValor;
				n1143DvoValUnit = false;
				A548DvoQtdReno = 0;
				A30DvoDatCada = Gx_date;
				A31DvoQtdAnos = 0;
				n31DvoQtdAnos = false;
				A29DvoIndRote = "N";
				A545DvoIndFasc = "S";
				A26SteNroSequ = AV26SteNroSequencia;
				n26SteNroSequ = false;
				A549DvoTipFasc = " ";
				A547DvoNroEdic = 0;
				A540DvoAnoEdic = " ";
				A546DvoIndSitu = 0;
				A541DvoCampo1L = " ";
				A1237DvoIndApre = AV35DvoIndApresentarNotas;
				A1236DvoIndDivu = "S";
				A1233DvoNroDocu = AV34DvoNroDocumentoFiscal;
				A34DvoTipSitu = "G";
				n34DvoTipSitu = false;
				A33DvoCodUnid = AV30UndCod;
				n33DvoCodUnid = false;
				A1144DvoCodCate = AV8CaeCod;
				n1144DvoCodCate = false;
				/* Using cursor P00F13 */
				pr_default.execute(1, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A549DvoTipFasc, A547DvoNroEdic, A540DvoAnoEdic, A546DvoIndSitu, A545DvoIndFasc, A541DvoCampo1L, A30DvoDatCada, n26SteNroSequ, A26SteNroSequ, A29DvoIndRote, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, n31DvoQtdAnos, A31DvoQtdAnos, n1143DvoValUnit, A1143DvoValUnit, A1233DvoNroDocu, A1236DvoIndDivu, A1237DvoIndApre});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("T0050");
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// The code built from document, unit, sequence, item and AV19DvoNroTomo is passed,
				// together with the unit, to gravaproximonumerocontrolenoexemplar. GXt_char1 only
				// carries the out value. This runs only right after a new copy row is written, so
				// an existing copy never reaches these calls.
				GXt_char1 = AV38CpeCodEntidade;
				new formacodigoitemparatabelagenerica(context ).execute(  AV13DocNro,  AV30UndCod,  AV16DoeNroIni,  AV17DvoNroItem,  AV19DvoNroTomo, out  GXt_char1) ;
				AV38CpeCodEntidade = GXt_char1;
				new gravaproximonumerocontrolenoexemplar(context ).execute(  AV30UndCod,  AV38CpeCodEntidade) ;
			}
			/* Using cursor P00F14 */
			pr_default.execute(2, new Object[] {AV34DvoNroDocumentoFiscal, n26SteNroSequ, AV26SteNroSequencia, AV23LocCod, n1144DvoCodCate, AV8CaeCod, AV8CaeCod, AV15DoeDatAqui, AV18DvoNroTombo, AV13DocNro, AV30UndCod, AV16DoeNroIni, AV17DvoNroItem});
			// Cursor 2 runs for new and existing copies alike. It writes the fiscal document,
			// sequence, location, category, acquisition date and accession number against the four
			// key values. The n flags it receives are false on every path, so sequence and
			// category are written as values.
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("T0050");
			// Skipped when the sequence is 0, so a copy given no sequence gets no situation date
			// from this run.
			if ( ! (0==AV26SteNroSequencia) )
			{
				new gravadatasituacaodoexemplar(context ).execute(  AV13DocNro,  AV30UndCod,  AV16DoeNroIni,  AV17DvoNroItem,  0,  AV37ParmDatSituacao) ;
			}
			// The second lookup, cursor 3, is keyed by document and item only, without unit or
			// sequence. One T0060 row therefore serves that pair whatever the unit.
			AV22IndRegistroExistente = "N";
			/* Using cursor P00F15 */
			pr_default.execute(3, new Object[] {AV13DocNro, AV17DvoNroItem});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A22DvoNroVolu = P00F15_A22DvoNroVolu[0];
				A5DocNro = P00F15_A5DocNro[0];
				A489DitValExte = P00F15_A489DitValExte[0];
				AV22IndRegistroExistente = "S";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(3);
			if ( StringUtil.StrCmp(AV22IndRegistroExistente, "N") == 0 )
			{
				// A new T0060 row gets only its key and blank edition, publication and field
				// values. The period, tomo and volume strings are written by cursor 5 just after.
				A5DocNro = AV13DocNro;
				A22DvoNroVolu = AV17DvoNroItem;
				A483DitAnoEdic = "";
				A485DitNroEdic = "";
				A105DitDatPubl = DateTime.MinValue;
				A488DitTipFasc = "";
				A484DitCampo1L = "";
				/* Using cursor P00F16 */
				pr_default.execute(4, new Object[] {A5DocNro, A22DvoNroVolu, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("T0060");
				if ( (pr_default.getStatus(4) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			/* Using cursor P00F17 */
			pr_default.execute(5, new Object[] {AV12DitValExtensaoPeriodo, AV10DitNroTomo, AV11DitNroVolume, AV13DocNro, AV17DvoNroItem});
			// Cursor 5 runs whether or not the row existed and writes the period extension, tomo
			// and volume strings for the document and item.
			pr_default.close(5);
			dsDefault.SmartCacheProvider.SetUpdated("T0060");
			// The third lookup, cursor 6, is keyed by document, unit and DoeNroIni, without the
			// item.
			AV22IndRegistroExistente = "N";
			/* Using cursor P00F18 */
			pr_default.execute(6, new Object[] {AV13DocNro, AV30UndCod, AV16DoeNroIni});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A17DoeNroSequ = P00F18_A17DoeNroSequ[0];
				A16UndCod = P00F18_A16UndCod[0];
				A5DocNro = P00F18_A5DocNro[0];
				A527DoeDesMoed = P00F18_A527DoeDesMoed[0];
				AV22IndRegistroExistente = "S";
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(6);
			if ( StringUtil.StrCmp(AV22IndRegistroExistente, "N") == 0 )
			{
				// In a new T0049 row the dates come from AV9DataNula, the acquisition date stays
				// at DateTime.MinValue, and the stored value is 0. ForCod and the currency are
				// first cleared and then set from the parameters. The owner code set here is
				// written again by cursor 8.
				A5DocNro = AV13DocNro;
				A16UndCod = AV30UndCod;
				A17DoeNroSequ = AV16DoeNroIni;
				A519DoeCampo1L = "";
				A523DoeDatBaix = AV9DataNula;
				A524DoeDatLimi = AV9DataNula;
				A526DoeDatVali = AV9DataNula;
				A527DoeDesMoed = "";
				A529DoeDesObse = "";
				A18ForCod = 0;
				n18ForCod = false;
				A522DoeCodProp = AV14DoeCodProprietario;
				A521DoeCodCent = "";
				A20DoeDatAqui = DateTime.MinValue;
				A528DoeDesMoti = " ";
				A532DoeQtdReno = 0;
				A530DoeIndNovo = " ";
				A520DoeCodAssi = " ";
				A21DoeNroAssi = 0;
				A18ForCod = AV31ForCod;
				n18ForCod = false;
				A527DoeDesMoed = AV32DoeDesMoeda;
				A403DoeValor = 0;
				/* Using cursor P00F19 */
				pr_default.execute(7, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
				pr_default.close(7);
				dsDefault.SmartCacheProvider.SetUpdated("T0049");
				if ( (pr_default.getStatus(7) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			/* Using cursor P00F110 */
			pr_default.execute(8, new Object[] {AV14DoeCodProprietario, AV29TpaCod, AV13DocNro, AV30UndCod, AV16DoeNroIni});
			// Cursor 8, run for new and existing rows alike, writes the owner code and TpaCod
			// against document, unit and DoeNroIni. The cache for T0049 is then marked as changed.
			pr_default.close(8);
			dsDefault.SmartCacheProvider.SetUpdated("T0049");
			// Renumbering runs only for a positive accession number, so a copy left at 0 keeps its
			// number. garnorex073 takes the item by ref as a short, so the item goes through GXt_int2
			// and is read back, possibly changed. It round-trips only within short range; for
			// example 40000 comes back as -25536.
			if ( AV18DvoNroTombo > 0 )
			{
				GXt_int2 = (short)(AV17DvoNroItem);
				new garnorex073(context ).execute( ref  AV13DocNro, ref  AV30UndCod, ref  AV16DoeNroIni, ref  GXt_int2, ref  AV19DvoNroTomo, ref  AV18DvoNroTombo, ref  AV21IndMudou, ref  AV24Mensagem) ;
				AV17DvoNroItem = (int)(GXt_int2);
			}
			// The writes above are committed here, after the garnorex073 step.
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit comes before the cursors are closed and, for a top-level run, before the
			// connections close. exitApplication follows last.
			context.CommitDataStores( "garnorex123",pr_default);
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
		/// Resets the working fields to empty values and builds the data store provider. It must
		/// run before executePrivate, which needs pr_default and Gx_date.
		/// </summary>
		public override void initialize( )
		{
			AV27TemErro = "";
			AV9DataNula = DateTime.MinValue;
			AV22IndRegistroExistente = "";
			scmdbuf = "";
			P00F12_A23DvoNroTomo = new short[1] ;
			P00F12_A22DvoNroVolu = new int[1] ;
			P00F12_A17DoeNroSequ = new short[1] ;
			P00F12_A16UndCod = new short[1] ;
			P00F12_A5DocNro = new int[1] ;
			P00F12_A27DvoNroTomb = new int[1] ;
			A544DvoDesVolu = "";
			A542DvoDatbaix = DateTime.MinValue;
			A543DvoDesMoti = "";
			A30DvoDatCada = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A29DvoIndRote = "";
			A545DvoIndFasc = "";
			A549DvoTipFasc = "";
			A540DvoAnoEdic = "";
			A541DvoCampo1L = "";
			A1237DvoIndApre = "";
			A1236DvoIndDivu = "";
			A1233DvoNroDocu = "";
			A34DvoTipSitu = "";
			Gx_emsg = "";
			AV38CpeCodEntidade = "";
			GXt_char1 = "";
			A28DvoDatEfet = DateTime.MinValue;
			P00F15_A22DvoNroVolu = new int[1] ;
			P00F15_A5DocNro = new int[1] ;
			P00F15_A489DitValExte = new string[] {""} ;
			A489DitValExte = "";
			A483DitAnoEdic = "";
			A485DitNroEdic = "";
			A105DitDatPubl = DateTime.MinValue;
			A488DitTipFasc = "";
			A484DitCampo1L = "";
			A486DitNroTomo = "";
			A487DitNroVolu = "";
			P00F18_A17DoeNroSequ = new short[1] ;
			P00F18_A16UndCod = new short[1] ;
			P00F18_A5DocNro = new int[1] ;
			P00F18_A527DoeDesMoed = new string[] {""} ;
			A527DoeDesMoed = "";
			A519DoeCampo1L = "";
			A523DoeDatBaix = DateTime.MinValue;
			A524DoeDatLimi = DateTime.MinValue;
			A526DoeDatVali = DateTime.MinValue;
			A529DoeDesObse = "";
			A522DoeCodProp = "";
			A521DoeCodCent = "";
			A20DoeDatAqui = DateTime.MinValue;
			A528DoeDesMoti = "";
			A530DoeIndNovo = "";
			A520DoeCodAssi = "";
			A19TpaCod = "";
			AV21IndMudou = "";
			AV24Mensagem = "";
			// The outer array is indexed by cursor number, 0 to 8. Cursors 0, 3 and 6 get the
			// one-element buffers that their first row is read into, and the writing cursors get
			// empty arrays.
			pr_default = new DataStoreProvider(context, new garnorex123__default(),
				new Object[][] {
					new Object[] {
					P00F12_A23DvoNroTomo, P00F12_A22DvoNroVolu, P00F12_A17DoeNroSequ, P00F12_A16UndCod, P00F12_A5DocNro, P00F12_A27DvoNroTomb
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00F15_A22DvoNroVolu, P00F15_A5DocNro, P00F15_A489DitValExte
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00F18_A17DoeNroSequ, P00F18_A16UndCod, P00F18_A5DocNro, P00F18_A527DoeDesMoed
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Gx_date takes today's date from the context and is the date given to a new T0050
			// row.
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV fields hold the call's parameters and working values. A fields hold the column values
		/// passed to or read from the cursors, and the n flags tell a cursor whether the matching
		/// column is null.
		/// </summary>
		private short AV30UndCod ;
		private short AV16DoeNroIni ;
		private short AV23LocCod ;
		private short AV8CaeCod ;
		private short AV26SteNroSequencia ;
		private short A23DvoNroTomo ;
		private short A17DoeNroSequ ;
		private short A16UndCod ;
		private short A548DvoQtdReno ;
		private short A31DvoQtdAnos ;
		private short A26SteNroSequ ;
		private short A546DvoIndSitu ;
		private short A33DvoCodUnid ;
		private short A1144DvoCodCate ;
		private short AV19DvoNroTomo ;
		private short A25LocCod ;
		private short A24CaeCod ;
		private short A532DoeQtdReno ;
		private short GXt_int2 ;
		private int AV13DocNro ;
		private int AV17DvoNroItem ;
		private int AV25NroTombAux ;
		private int AV31ForCod ;
		private int AV18DvoNroTombo ;
		private int A22DvoNroVolu ;
		private int A5DocNro ;
		private int A27DvoNroTomb ;
		private int GX_INS7 ;
		private int A547DvoNroEdic ;
		private int GX_INS45 ;
		private int GX_INS6 ;
		private int A18ForCod ;
		private int A21DoeNroAssi ;
		private decimal AV33DoeValor ;
		private decimal A1143DvoValUnit ;
		private decimal A403DoeValor ;
		private string AV11DitNroVolume ;
		private string AV10DitNroTomo ;
		private string AV29TpaCod ;
		private string AV12DitValExtensaoPeriodo ;
		private string AV28TidIndNroTombo ;
		private string AV14DoeCodProprietario ;
		private string AV20IndAssumeTomboLivre ;
		private string AV34DvoNroDocumentoFiscal ;
		private string AV32DoeDesMoeda ;
		private string AV35DvoIndApresentarNotas ;
		private string AV27TemErro ;
		private string AV22IndRegistroExistente ;
		private string scmdbuf ;
		private string A543DvoDesMoti ;
		private string A29DvoIndRote ;
		private string A545DvoIndFasc ;
		private string A549DvoTipFasc ;
		private string A540DvoAnoEdic ;
		private string A541DvoCampo1L ;
		private string A1237DvoIndApre ;
		private string A1236DvoIndDivu ;
		private string A1233DvoNroDocu ;
		private string A34DvoTipSitu ;
		private string Gx_emsg ;
		private string AV38CpeCodEntidade ;
		private string GXt_char1 ;
		private string A489DitValExte ;
		private string A483DitAnoEdic ;
		private string A485DitNroEdic ;
		private string A488DitTipFasc ;
		private string A484DitCampo1L ;
		private string A486DitNroTomo ;
		private string A487DitNroVolu ;
		private string A527DoeDesMoed ;
		private string A519DoeCampo1L ;
		private string A529DoeDesObse ;
		private string A522DoeCodProp ;
		private string A521DoeCodCent ;
		private string A528DoeDesMoti ;
		private string A530DoeIndNovo ;
		private string A520DoeCodAssi ;
		private string A19TpaCod ;
		private string AV21IndMudou ;
		private string AV24Mensagem ;
		private DateTime AV15DoeDatAqui ;
		private DateTime AV37ParmDatSituacao ;
		private DateTime AV9DataNula ;
		private DateTime A542DvoDatbaix ;
		private DateTime A30DvoDatCada ;
		private DateTime Gx_date ;
		private DateTime A28DvoDatEfet ;
		private DateTime A105DitDatPubl ;
		private DateTime A523DoeDatBaix ;
		private DateTime A524DoeDatLimi ;
		private DateTime A526DoeDatVali ;
		private DateTime A20DoeDatAqui ;
		private bool n1143DvoValUnit ;
		private bool n31DvoQtdAnos ;
		private bool n26SteNroSequ ;
		private bool n34DvoTipSitu ;
		private bool n33DvoCodUnid ;
		private bool n1144DvoCodCate ;
		private bool n18ForCod ;
		private string A544DvoDesVolu ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the provider fills with the current row of cursors 0, 3 and 6.
		/// Element 0 is copied into the A fields.
		/// </summary>
		private short[] P00F12_A23DvoNroTomo ;
		private int[] P00F12_A22DvoNroVolu ;
		private short[] P00F12_A17DoeNroSequ ;
		private short[] P00F12_A16UndCod ;
		private int[] P00F12_A5DocNro ;
		private int[] P00F12_A27DvoNroTomb ;
		private int[] P00F15_A22DvoNroVolu ;
		private int[] P00F15_A5DocNro ;
		private string[] P00F15_A489DitValExte ;
		private short[] P00F18_A17DoeNroSequ ;
		private short[] P00F18_A16UndCod ;
		private int[] P00F18_A5DocNro ;
		private string[] P00F18_A527DoeDesMoed ;
	}

}
