/*
 * Copies one sequence of a document, found by DocNro, UndCod and the original sequence number, to
 * a new sequence number, together with the rows tied to it. executePrivate walks four read cursors
 * in turn: the sequence row itself (first row only), two sets of child rows copied almost as they
 * are, and the item rows. Each item row gets a number from garnorex106, reset status, dates and
 * values, and a control-number update. The read and write cursors share the same A fields, so each
 * block swaps the copy's values in before a write and puts the read values back after it. The
 * volume numbers of the copied items drive a closing loop that calls garnorex301 once per item,
 * and cleanup then commits. execute runs all this on the caller's context, while executeSubmit
 * runs it on a pool thread in a new instance.
 */
using System;
using System.Threading;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	/// <summary>
	/// Every step of executePrivate shares this instance's state: A fields hold the current cursor
	/// row, W fields keep read values while a copy is written, and AV fields hold the parameters
	/// and work values.
	/// </summary>
	public class garnorex124 : GXProcedure
	{
		/// <summary>
		/// Used when the procedure owns its context, as in executeSubmit: it builds a new context
		/// and loads the data stores, and IsMain true makes cleanup close the connections at the
		/// end.
		/// </summary>
		public garnorex124( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when called from other code: it shares the caller's context, so the writes join the
		/// caller's data stores, and IsMain false leaves the connections open in cleanup.
		/// </summary>
		public garnorex124( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Release all resources used by the procedure. (Dynamically called by framework)
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously on the caller's context. aP2 is the sequence to copy from and aP3 the
		/// sequence to create. aP4 becomes DvoDatEfet of every copy, and aP5 is the flag handed on
		/// to garnorex106.
		/// </summary>
		public void execute( int aP0_DocNro ,
							 short aP1_UndCod ,
							 short aP2_DoeNroOrig ,
							 short aP3_DoeNroIni ,
							 DateTime aP4_DoeDatAqui ,
							 string aP5_ParmIndAssumeTomboLivre ,
							 string aP6_UsuCodCorr )
		{
			// The parameters go into fields before initialize, which does not reset these fields,
			// and executePrivate reads them from there.
			this.AV26DocNro = aP0_DocNro;
			this.AV27UndCod = aP1_UndCod;
			this.AV13DoeNroOrig = aP2_DoeNroOrig;
			this.AV10DoeNroIni = aP3_DoeNroIni;
			this.AV9DoeDatAqui = aP4_DoeDatAqui;
			this.AV35ParmIndAssumeTomboLivre = aP5_ParmIndAssumeTomboLivre;
			this.AV23UsuCodCorr = aP6_UsuCodCorr;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Returns at once: the work runs on a thread-pool thread in a new instance with its own
		/// context, whose settings come from the caller's context through SetSubmitInitialConfig.
		/// The caller gets no result and no exception back from that run.
		/// </summary>
		public void executeSubmit( int aP0_DocNro ,
								   short aP1_UndCod ,
								   short aP2_DoeNroOrig ,
								   short aP3_DoeNroIni ,
								   DateTime aP4_DoeDatAqui ,
								   string aP5_ParmIndAssumeTomboLivre ,
								   string aP6_UsuCodCorr )
		{
			garnorex124 objpabp124;
			objpabp124 = new garnorex124();
			objpabp124.AV26DocNro = aP0_DocNro;
			objpabp124.AV27UndCod = aP1_UndCod;
			objpabp124.AV13DoeNroOrig = aP2_DoeNroOrig;
			objpabp124.AV10DoeNroIni = aP3_DoeNroIni;
			objpabp124.AV9DoeDatAqui = aP4_DoeDatAqui;
			objpabp124.AV35ParmIndAssumeTomboLivre = aP5_ParmIndAssumeTomboLivre;
			objpabp124.AV23UsuCodCorr = aP6_UsuCodCorr;
			objpabp124.context.SetSubmitInitialConfig(context);
			objpabp124.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp124);
		}

		/// <summary>
		/// Runs on the pool thread, where stateInfo is the instance that executeSubmit built and
		/// initialized.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex124)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Does the whole copy in four cursor passes: the sequence row, two kinds of child rows,
		/// then the items. After that it calls garnorex301 for each copied item and commits through
		/// cleanup.
		/// </summary>
		void executePrivate( )
		{
			// DateTime.MinValue is written as DoeDatLimi, DoeDatVali and DvoDatbaix of the copies
			// in place of the original dates.
			AV14DataNula = DateTime.MinValue;
			/* Using cursor P002A2 */
			pr_default.execute(0, new Object[] {AV26DocNro, AV27UndCod, AV13DoeNroOrig});
			// Status 101 marks the end of the cursor's rows. This loop leaves with break after its
			// first row, so at most one sequence row is copied. If the cursor returns no row, none
			// is copied and the later passes still run.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A526DoeDatVali = P002A2_A526DoeDatVali[0];
				A524DoeDatLimi = P002A2_A524DoeDatLimi[0];
				A17DoeNroSequ = P002A2_A17DoeNroSequ[0];
				A1192DoeInd3 = P002A2_A1192DoeInd3[0];
				A1191DoeInd2 = P002A2_A1191DoeInd2[0];
				A1190DoeInd1 = P002A2_A1190DoeInd1[0];
				A21DoeNroAssi = P002A2_A21DoeNroAssi[0];
				A520DoeCodAssi = P002A2_A520DoeCodAssi[0];
				A519DoeCampo1L = P002A2_A519DoeCampo1L[0];
				A530DoeIndNovo = P002A2_A530DoeIndNovo[0];
				A532DoeQtdReno = P002A2_A532DoeQtdReno[0];
				A521DoeCodCent = P002A2_A521DoeCodCent[0];
				A522DoeCodProp = P002A2_A522DoeCodProp[0];
				A18ForCod = P002A2_A18ForCod[0];
				n18ForCod = P002A2_n18ForCod[0];
				A529DoeDesObse = P002A2_A529DoeDesObse[0];
				A527DoeDesMoed = P002A2_A527DoeDesMoed[0];
				A403DoeValor = P002A2_A403DoeValor[0];
				A528DoeDesMoti = P002A2_A528DoeDesMoti[0];
				A523DoeDatBaix = P002A2_A523DoeDatBaix[0];
				A19TpaCod = P002A2_A19TpaCod[0];
				A20DoeDatAqui = P002A2_A20DoeDatAqui[0];
				A16UndCod = P002A2_A16UndCod[0];
				A5DocNro = P002A2_A5DocNro[0];
				// The read sequence and dates are saved in W fields because the write at cursor 1
				// takes its values from the A fields. The copy gets AV10DoeNroIni as its sequence
				// and empty dates, and every other column keeps the value that was read.
				W17DoeNroSequ = A17DoeNroSequ;
				W17DoeNroSequ = A17DoeNroSequ;
				W524DoeDatLimi = A524DoeDatLimi;
				W526DoeDatVali = A526DoeDatVali;
				A17DoeNroSequ = AV10DoeNroIni;
				A524DoeDatLimi = AV14DataNula;
				A526DoeDatVali = AV14DataNula;
				/* Using cursor P002A3 */
				pr_default.execute(1, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi, A1190DoeInd1, A1191DoeInd2, A1192DoeInd3});
				// Cursor 1 returns no rows, so it is closed right after it runs, and its status is
				// checked after the close.
				pr_default.close(1);
				// Marks T0049 as updated in the smart cache of the Default data store after the
				// write to it.
				dsDefault.SmartCacheProvider.SetUpdated("T0049");
				// Status 1 from the write sets Gx_err to 1 with the GXM_noupdate message, and the
				// run goes on. Every later write sets Gx_err again, so only the status of the last
				// write is left when the procedure ends.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Puts the read values back, so once the write is done the A fields again match
				// the row as read.
				A17DoeNroSequ = W17DoeNroSequ;
				A524DoeDatLimi = W524DoeDatLimi;
				A526DoeDatVali = W526DoeDatVali;
				A17DoeNroSequ = W17DoeNroSequ;
				/* End Update */
				break;
			}
			// The read cursor is closed only after the loop, including when break ends it.
			pr_default.close(0);
			/* Using cursor P002A4 */
			pr_default.execute(2, new Object[] {AV26DocNro, AV27UndCod, AV13DoeNroOrig});
			// Copies every row that cursor 2 returns for the original sequence. Each copy gets
			// AV10DoeNroIni as its sequence and an empty CceCampo1L, while CctCod and CcePctADeb
			// carry over.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A400CceCampo1L = P002A4_A400CceCampo1L[0];
				A17DoeNroSequ = P002A4_A17DoeNroSequ[0];
				A401CcePctADeb = P002A4_A401CcePctADeb[0];
				A110CctCod = P002A4_A110CctCod[0];
				A16UndCod = P002A4_A16UndCod[0];
				A5DocNro = P002A4_A5DocNro[0];
				// Only the sequence and CceCampo1L change for the copy, so only these two are
				// saved and restored.
				W17DoeNroSequ = A17DoeNroSequ;
				W17DoeNroSequ = A17DoeNroSequ;
				W400CceCampo1L = A400CceCampo1L;
				A17DoeNroSequ = AV10DoeNroIni;
				A400CceCampo1L = "";
				/* Using cursor P002A5 */
				pr_default.execute(3, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A110CctCod, A401CcePctADeb, A400CceCampo1L});
				pr_default.close(3);
				// Marks T0079 as updated in the smart cache after the write at cursor 3.
				dsDefault.SmartCacheProvider.SetUpdated("T0079");
				// Same status handling as the first pass: status 1 gives GXM_noupdate, and the
				// loop goes on to the next row.
				if ( (pr_default.getStatus(3) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				A17DoeNroSequ = W17DoeNroSequ;
				A400CceCampo1L = W400CceCampo1L;
				A17DoeNroSequ = W17DoeNroSequ;
				/* End Update */
				pr_default.readNext(2);
			}
			pr_default.close(2);
			/* Using cursor P002A6 */
			pr_default.execute(4, new Object[] {AV26DocNro, AV27UndCod, AV13DoeNroOrig});
			// Copies every row that cursor 4 returns, changing only the sequence. CurCod, DcpNro
			// and DceTipBibl carry over to the copy.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A460DceTipBibl = P002A6_A460DceTipBibl[0];
				A17DoeNroSequ = P002A6_A17DoeNroSequ[0];
				A109DcpNro = P002A6_A109DcpNro[0];
				A108CurCod = P002A6_A108CurCod[0];
				A16UndCod = P002A6_A16UndCod[0];
				A5DocNro = P002A6_A5DocNro[0];
				W17DoeNroSequ = A17DoeNroSequ;
				// DceTipBibl goes through AV31DceTipBibliografia and back into the A field, so it
				// reaches the copy unchanged.
				AV31DceTipBibliografia = A460DceTipBibl;
				W17DoeNroSequ = A17DoeNroSequ;
				W460DceTipBibl = A460DceTipBibl;
				A17DoeNroSequ = AV10DoeNroIni;
				A460DceTipBibl = AV31DceTipBibliografia;
				/* Using cursor P002A7 */
				pr_default.execute(5, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro, A460DceTipBibl});
				pr_default.close(5);
				// Marks T0074 as updated in the smart cache after the write at cursor 5.
				dsDefault.SmartCacheProvider.SetUpdated("T0074");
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
				A17DoeNroSequ = W17DoeNroSequ;
				A460DceTipBibl = W460DceTipBibl;
				A17DoeNroSequ = W17DoeNroSequ;
				/* End Update */
				pr_default.readNext(4);
			}
			pr_default.close(4);
			// The list is cleared before the item loop, so it holds only volume numbers of items
			// copied in this run.
			AV32RolNroVolume.Clear();
			/* Using cursor P002A8 */
			pr_default.execute(6, new Object[] {AV26DocNro, AV27UndCod, AV13DoeNroOrig});
			// Copies every item row of the original sequence, each through its own insert at
			// cursor 7 followed by the control-number calls.
			while ( (pr_default.getStatus(6) != 101) )
			{
				A1233DvoNroDocu = P002A8_A1233DvoNroDocu[0];
				A1143DvoValUnit = P002A8_A1143DvoValUnit[0];
				n1143DvoValUnit = P002A8_n1143DvoValUnit[0];
				A34DvoTipSitu = P002A8_A34DvoTipSitu[0];
				n34DvoTipSitu = P002A8_n34DvoTipSitu[0];
				A32DvoNroPatr = P002A8_A32DvoNroPatr[0];
				n32DvoNroPatr = P002A8_n32DvoNroPatr[0];
				A30DvoDatCada = P002A8_A30DvoDatCada[0];
				A545DvoIndFasc = P002A8_A545DvoIndFasc[0];
				A28DvoDatEfet = P002A8_A28DvoDatEfet[0];
				A548DvoQtdReno = P002A8_A548DvoQtdReno[0];
				A543DvoDesMoti = P002A8_A543DvoDesMoti[0];
				A542DvoDatbaix = P002A8_A542DvoDatbaix[0];
				A544DvoDesVolu = P002A8_A544DvoDesVolu[0];
				A27DvoNroTomb = P002A8_A27DvoNroTomb[0];
				A17DoeNroSequ = P002A8_A17DoeNroSequ[0];
				A1340SupNroSequ = P002A8_A1340SupNroSequ[0];
				n1340SupNroSequ = P002A8_n1340SupNroSequ[0];
				A1316DvoDatSitu = P002A8_A1316DvoDatSitu[0];
				A1238DvoAnoPubl = P002A8_A1238DvoAnoPubl[0];
				A1237DvoIndApre = P002A8_A1237DvoIndApre[0];
				A1236DvoIndDivu = P002A8_A1236DvoIndDivu[0];
				A1235DvoInd4 = P002A8_A1235DvoInd4[0];
				A1234DvoInd3 = P002A8_A1234DvoInd3[0];
				A1128DvoInd1 = P002A8_A1128DvoInd1[0];
				n1128DvoInd1 = P002A8_n1128DvoInd1[0];
				A31DvoQtdAnos = P002A8_A31DvoQtdAnos[0];
				n31DvoQtdAnos = P002A8_n31DvoQtdAnos[0];
				A33DvoCodUnid = P002A8_A33DvoCodUnid[0];
				n33DvoCodUnid = P002A8_n33DvoCodUnid[0];
				A1144DvoCodCate = P002A8_A1144DvoCodCate[0];
				n1144DvoCodCate = P002A8_n1144DvoCodCate[0];
				A29DvoIndRote = P002A8_A29DvoIndRote[0];
				A26SteNroSequ = P002A8_A26SteNroSequ[0];
				n26SteNroSequ = P002A8_n26SteNroSequ[0];
				A1137DvoInd2 = P002A8_A1137DvoInd2[0];
				n1137DvoInd2 = P002A8_n1137DvoInd2[0];
				A541DvoCampo1L = P002A8_A541DvoCampo1L[0];
				A546DvoIndSitu = P002A8_A546DvoIndSitu[0];
				A540DvoAnoEdic = P002A8_A540DvoAnoEdic[0];
				A547DvoNroEdic = P002A8_A547DvoNroEdic[0];
				A549DvoTipFasc = P002A8_A549DvoTipFasc[0];
				A25LocCod = P002A8_A25LocCod[0];
				A24CaeCod = P002A8_A24CaeCod[0];
				A23DvoNroTomo = P002A8_A23DvoNroTomo[0];
				A22DvoNroVolu = P002A8_A22DvoNroVolu[0];
				A16UndCod = P002A8_A16UndCod[0];
				A5DocNro = P002A8_A5DocNro[0];
				// The flag is worked out again for each row, although it depends only on the
				// parameter.
				W17DoeNroSequ = A17DoeNroSequ;
				// Only an exact "S" is passed through. Every other value is sent to garnorex106 as
				// "N".
				if ( StringUtil.StrCmp(AV35ParmIndAssumeTomboLivre, "S") == 0 )
				{
					AV36IndAssumeTomboLivre = "S";
				}
				else
				{
					AV36IndAssumeTomboLivre = "N";
				}
				// This is called once per copy, before its insert. Each copy therefore gets its
				// own number from garnorex106 in AV30DvoNroTombo, and the original row's A27DvoNroTomb
				// is not written to the copy.
				new garnorex106(context ).execute(  AV27UndCod,  out AV30DvoNroTombo,  AV36IndAssumeTomboLivre) ;
				W17DoeNroSequ = A17DoeNroSequ;
				// Each read value that the copy replaces is saved first, so it can be restored
				// after the write.
				W27DvoNroTomb = A27DvoNroTomb;
				W542DvoDatbaix = A542DvoDatbaix;
				W543DvoDesMoti = A543DvoDesMoti;
				W544DvoDesVolu = A544DvoDesVolu;
				W548DvoQtdReno = A548DvoQtdReno;
				W32DvoNroPatr = A32DvoNroPatr;
				n32DvoNroPatr = false;
				W1233DvoNroDocu = A1233DvoNroDocu;
				W1143DvoValUnit = A1143DvoValUnit;
				n1143DvoValUnit = false;
				W30DvoDatCada = A30DvoDatCada;
				W28DvoDatEfet = A28DvoDatEfet;
				W545DvoIndFasc = A545DvoIndFasc;
				W34DvoTipSitu = A34DvoTipSitu;
				n34DvoTipSitu = false;
				// Values of the copy: sequence AV10DoeNroIni, number AV30DvoNroTombo, DvoDatbaix
				// MinValue, and empty DvoDesMoti, DvoDesVolu, DvoNroPatr and DvoNroDocu. It gets
				// zero DvoQtdReno and DvoValUnit, today's Gx_date as DvoDatCada, aP4 as
				// DvoDatEfet, IndFasc "S" and TipSitu "G". Volume, tomo, location and the other
				// columns carry over with the n flags read from the row.
				A17DoeNroSequ = AV10DoeNroIni;
				A27DvoNroTomb = AV30DvoNroTombo;
				A542DvoDatbaix = AV14DataNula;
				A543DvoDesMoti = "";
				A544DvoDesVolu = "";
				A548DvoQtdReno = 0;
				A32DvoNroPatr = "";
				// The n flags of DvoNroPatr, DvoValUnit and DvoTipSitu are cleared, so these
				// columns are sent with the values set here and not as null.
				n32DvoNroPatr = false;
				A1233DvoNroDocu = "";
				A1143DvoValUnit = 0;
				n1143DvoValUnit = false;
				A30DvoDatCada = Gx_date;
				A28DvoDatEfet = AV9DoeDatAqui;
				A545DvoIndFasc = "S";
				A34DvoTipSitu = "G";
				n34DvoTipSitu = false;
				/* Using cursor P002A9 */
				pr_default.execute(7, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A549DvoTipFasc, A547DvoNroEdic, A540DvoAnoEdic, A546DvoIndSitu, A545DvoIndFasc, A541DvoCampo1L, A30DvoDatCada, n1137DvoInd2, A1137DvoInd2, n26SteNroSequ, A26SteNroSequ, A29DvoIndRote, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, n31DvoQtdAnos, A31DvoQtdAnos, n1128DvoInd1, A1128DvoInd1, n1143DvoValUnit, A1143DvoValUnit, A1233DvoNroDocu, A1234DvoInd3, A1235DvoInd4, A1236DvoIndDivu, A1237DvoIndApre, A1238DvoAnoPubl, A1316DvoDatSitu, n1340SupNroSequ, A1340SupNroSequ});
				pr_default.close(7);
				// Marks T0050 as updated in the smart cache after the write at cursor 7.
				dsDefault.SmartCacheProvider.SetUpdated("T0050");
				// A failed item insert is only recorded in Gx_err and Gx_emsg. The control-number
				// calls below still run for that item, and its volume is still added to the list.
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
				// Restores the read values. Volume and tomo were never changed, so the calls below
				// see the row's own A22DvoNroVolu and A23DvoNroTomo.
				A17DoeNroSequ = W17DoeNroSequ;
				A27DvoNroTomb = W27DvoNroTomb;
				A542DvoDatbaix = W542DvoDatbaix;
				A543DvoDesMoti = W543DvoDesMoti;
				A544DvoDesVolu = W544DvoDesVolu;
				A548DvoQtdReno = W548DvoQtdReno;
				A32DvoNroPatr = W32DvoNroPatr;
				n32DvoNroPatr = false;
				A1233DvoNroDocu = W1233DvoNroDocu;
				A1143DvoValUnit = W1143DvoValUnit;
				n1143DvoValUnit = false;
				A30DvoDatCada = W30DvoDatCada;
				A28DvoDatEfet = W28DvoDatEfet;
				A545DvoIndFasc = W545DvoIndFasc;
				A34DvoTipSitu = W34DvoTipSitu;
				n34DvoTipSitu = false;
				// GXt_char1 carries the out value. The code is built from AV10DoeNroIni with the
				// row's volume and tomo, so it is built for the copy's key, not the original's,
				// and is then passed with UndCod to gravaproximonumerocontrolenoexemplar.
				GXt_char1 = AV34CpeCodEntidade;
				new formacodigoitemparatabelagenerica(context ).execute(  AV26DocNro,  AV27UndCod,  AV10DoeNroIni,  A22DvoNroVolu,  A23DvoNroTomo, out  GXt_char1) ;
				AV34CpeCodEntidade = GXt_char1;
				new gravaproximonumerocontrolenoexemplar(context ).execute(  AV27UndCod,  AV34CpeCodEntidade) ;
				// Each copied item adds its volume number, with no check for repeats. Two items
				// with the same volume but different tomo add it twice, and garnorex301 is then
				// called twice with that number.
				AV32RolNroVolume.Add(A22DvoNroVolu, 0);
				A17DoeNroSequ = W17DoeNroSequ;
				/* End Update */
				pr_default.readNext(6);
			}
			pr_default.close(6);
			// History values shared by every garnorex301 call: entity type "D", DocNro as text,
			// function "REP" and the workstation name. For DocNro 4521, Str gives "4521"
			// right-aligned in 10 places, and Trim leaves "4521". Substring from position 1 for 15
			// keeps at most the first 15 characters of the trimmed workstation name.
			AV21HstTipEntidade = "D";
			AV19HstCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DocNro), 10, 0));
			AV28TipFuncao = "REP";
			AV20HstCodEstacao = StringUtil.Substring( StringUtil.Trim( GXUtil.WrkSt( context)), 1, 15);
			// The collection is read 1-based, from 1 to Count. An empty list, as when the item
			// cursor returned no rows, skips garnorex301 altogether.
			AV44GXV1 = 1;
			while ( AV44GXV1 <= AV32RolNroVolume.Count )
			{
				// AV33NroItem takes the volume number stored at this position.
				AV33NroItem = AV32RolNroVolume.GetNumeric(AV44GXV1);
				// The arguments go by ref, so any change garnorex301 makes to them carries into the
				// next iteration.
				new garnorex301(context ).execute( ref  AV21HstTipEntidade, ref  AV19HstCodEntidade, ref  AV23UsuCodCorr, ref  AV28TipFuncao, ref  AV20HstCodEstacao, ref  AV27UndCod, ref  AV10DoeNroIni, ref  AV33NroItem) ;
				AV44GXV1 = (int)(AV44GXV1+1);
			}
			// cleanup, and with it the commit, is reached only here, so an exception thrown
			// earlier in executePrivate skips this procedure's commit.
			cleanup();
		}

		/// <summary>
		/// Commits the Default data store through pr_default. The connections are closed only when
		/// the procedure owns its context (IsMain); with a shared context they stay open for the
		/// caller.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("garnorex124",pr_default);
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
		/// Resets work fields and builds pr_default. Each one-element array receives one column of
		/// the current row when the read cursor with that index fetches, and executePrivate copies
		/// element 0 into the A fields. Buffer lists are given by cursor index from 0 to 7: reads
		/// 0, 2, 4 and 6 have buffers, and writes 1, 3, 5 and 7 have empty lists.
		/// </summary>
		public override void initialize( )
		{
			AV14DataNula = DateTime.MinValue;
			scmdbuf = "";
			P002A2_A526DoeDatVali = new DateTime[] {DateTime.MinValue} ;
			P002A2_A524DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
			P002A2_A17DoeNroSequ = new short[1] ;
			P002A2_A1192DoeInd3 = new string[] {""} ;
			P002A2_A1191DoeInd2 = new string[] {""} ;
			P002A2_A1190DoeInd1 = new string[] {""} ;
			P002A2_A21DoeNroAssi = new int[1] ;
			P002A2_A520DoeCodAssi = new string[] {""} ;
			P002A2_A519DoeCampo1L = new string[] {""} ;
			P002A2_A530DoeIndNovo = new string[] {""} ;
			P002A2_A532DoeQtdReno = new short[1] ;
			P002A2_A521DoeCodCent = new string[] {""} ;
			P002A2_A522DoeCodProp = new string[] {""} ;
			P002A2_A18ForCod = new int[1] ;
			P002A2_n18ForCod = new bool[] {false} ;
			P002A2_A529DoeDesObse = new string[] {""} ;
			P002A2_A527DoeDesMoed = new string[] {""} ;
			P002A2_A403DoeValor = new decimal[1] ;
			P002A2_A528DoeDesMoti = new string[] {""} ;
			P002A2_A523DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
			P002A2_A19TpaCod = new string[] {""} ;
			P002A2_A20DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
			P002A2_A16UndCod = new short[1] ;
			P002A2_A5DocNro = new int[1] ;
			A526DoeDatVali = DateTime.MinValue;
			A524DoeDatLimi = DateTime.MinValue;
			A1192DoeInd3 = "";
			A1191DoeInd2 = "";
			A1190DoeInd1 = "";
			A520DoeCodAssi = "";
			A519DoeCampo1L = "";
			A530DoeIndNovo = "";
			A521DoeCodCent = "";
			A522DoeCodProp = "";
			A529DoeDesObse = "";
			A527DoeDesMoed = "";
			A528DoeDesMoti = "";
			A523DoeDatBaix = DateTime.MinValue;
			A19TpaCod = "";
			A20DoeDatAqui = DateTime.MinValue;
			W524DoeDatLimi = DateTime.MinValue;
			W526DoeDatVali = DateTime.MinValue;
			Gx_emsg = "";
			P002A4_A400CceCampo1L = new string[] {""} ;
			P002A4_A17DoeNroSequ = new short[1] ;
			P002A4_A401CcePctADeb = new decimal[1] ;
			P002A4_A110CctCod = new string[] {""} ;
			P002A4_A16UndCod = new short[1] ;
			P002A4_A5DocNro = new int[1] ;
			A400CceCampo1L = "";
			A110CctCod = "";
			W400CceCampo1L = "";
			P002A6_A460DceTipBibl = new string[] {""} ;
			P002A6_A17DoeNroSequ = new short[1] ;
			P002A6_A109DcpNro = new short[1] ;
			P002A6_A108CurCod = new int[1] ;
			P002A6_A16UndCod = new short[1] ;
			P002A6_A5DocNro = new int[1] ;
			A460DceTipBibl = "";
			AV31DceTipBibliografia = "";
			W460DceTipBibl = "";
			// A new empty list is made on each initialize, so separate runs do not share volume
			// numbers.
			AV32RolNroVolume = new GxSimpleCollection<int>();
			P002A8_A1233DvoNroDocu = new string[] {""} ;
			P002A8_A1143DvoValUnit = new decimal[1] ;
			P002A8_n1143DvoValUnit = new bool[] {false} ;
			P002A8_A34DvoTipSitu = new string[] {""} ;
			P002A8_n34DvoTipSitu = new bool[] {false} ;
			P002A8_A32DvoNroPatr = new string[] {""} ;
			P002A8_n32DvoNroPatr = new bool[] {false} ;
			P002A8_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
			P002A8_A545DvoIndFasc = new string[] {""} ;
			P002A8_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
			P002A8_A548DvoQtdReno = new short[1] ;
			P002A8_A543DvoDesMoti = new string[] {""} ;
			P002A8_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
			P002A8_A544DvoDesVolu = new string[] {""} ;
			P002A8_A27DvoNroTomb = new int[1] ;
			P002A8_A17DoeNroSequ = new short[1] ;
			P002A8_A1340SupNroSequ = new short[1] ;
			P002A8_n1340SupNroSequ = new bool[] {false} ;
			P002A8_A1316DvoDatSitu = new DateTime[] {DateTime.MinValue} ;
			P002A8_A1238DvoAnoPubl = new short[1] ;
			P002A8_A1237DvoIndApre = new string[] {""} ;
			P002A8_A1236DvoIndDivu = new string[] {""} ;
			P002A8_A1235DvoInd4 = new string[] {""} ;
			P002A8_A1234DvoInd3 = new string[] {""} ;
			P002A8_A1128DvoInd1 = new string[] {""} ;
			P002A8_n1128DvoInd1 = new bool[] {false} ;
			P002A8_A31DvoQtdAnos = new short[1] ;
			P002A8_n31DvoQtdAnos = new bool[] {false} ;
			P002A8_A33DvoCodUnid = new short[1] ;
			P002A8_n33DvoCodUnid = new bool[] {false} ;
			P002A8_A1144DvoCodCate = new short[1] ;
			P002A8_n1144DvoCodCate = new bool[] {false} ;
			P002A8_A29DvoIndRote = new string[] {""} ;
			P002A8_A26SteNroSequ = new short[1] ;
			P002A8_n26SteNroSequ = new bool[] {false} ;
			P002A8_A1137DvoInd2 = new string[] {""} ;
			P002A8_n1137DvoInd2 = new bool[] {false} ;
			P002A8_A541DvoCampo1L = new string[] {""} ;
			P002A8_A546DvoIndSitu = new short[1] ;
			P002A8_A540DvoAnoEdic = new string[] {""} ;
			P002A8_A547DvoNroEdic = new int[1] ;
			P002A8_A549DvoTipFasc = new string[] {""} ;
			P002A8_A25LocCod = new short[1] ;
			P002A8_A24CaeCod = new short[1] ;
			P002A8_A23DvoNroTomo = new short[1] ;
			P002A8_A22DvoNroVolu = new int[1] ;
			P002A8_A16UndCod = new short[1] ;
			P002A8_A5DocNro = new int[1] ;
			A1233DvoNroDocu = "";
			A34DvoTipSitu = "";
			A32DvoNroPatr = "";
			A30DvoDatCada = DateTime.MinValue;
			A545DvoIndFasc = "";
			A28DvoDatEfet = DateTime.MinValue;
			A543DvoDesMoti = "";
			A542DvoDatbaix = DateTime.MinValue;
			A544DvoDesVolu = "";
			A1316DvoDatSitu = DateTime.MinValue;
			A1237DvoIndApre = "";
			A1236DvoIndDivu = "";
			A1235DvoInd4 = "";
			A1234DvoInd3 = "";
			A1128DvoInd1 = "";
			A29DvoIndRote = "";
			A1137DvoInd2 = "";
			A541DvoCampo1L = "";
			A540DvoAnoEdic = "";
			A549DvoTipFasc = "";
			AV36IndAssumeTomboLivre = "";
			W542DvoDatbaix = DateTime.MinValue;
			W543DvoDesMoti = "";
			W544DvoDesVolu = "";
			W32DvoNroPatr = "";
			W1233DvoNroDocu = "";
			W30DvoDatCada = DateTime.MinValue;
			W28DvoDatEfet = DateTime.MinValue;
			W545DvoIndFasc = "";
			W34DvoTipSitu = "";
			Gx_date = DateTime.MinValue;
			AV34CpeCodEntidade = "";
			GXt_char1 = "";
			AV21HstTipEntidade = "";
			AV19HstCodEntidade = "";
			AV28TipFuncao = "";
			AV20HstCodEstacao = "";
			// The order of each buffer list must match the column order of the cursor with that
			// index; any mismatch puts values in the wrong A fields.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex124__default(),
				new Object[][] {
					new Object[] {
					P002A2_A526DoeDatVali, P002A2_A524DoeDatLimi, P002A2_A17DoeNroSequ, P002A2_A1192DoeInd3, P002A2_A1191DoeInd2, P002A2_A1190DoeInd1, P002A2_A21DoeNroAssi, P002A2_A520DoeCodAssi, P002A2_A519DoeCampo1L, P002A2_A530DoeIndNovo,
					P002A2_A532DoeQtdReno, P002A2_A521DoeCodCent, P002A2_A522DoeCodProp, P002A2_A18ForCod, P002A2_n18ForCod, P002A2_A529DoeDesObse, P002A2_A527DoeDesMoed, P002A2_A403DoeValor, P002A2_A528DoeDesMoti, P002A2_A523DoeDatBaix,
					P002A2_A19TpaCod, P002A2_A20DoeDatAqui, P002A2_A16UndCod, P002A2_A5DocNro
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P002A4_A400CceCampo1L, P002A4_A17DoeNroSequ, P002A4_A401CcePctADeb, P002A4_A110CctCod, P002A4_A16UndCod, P002A4_A5DocNro
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P002A6_A460DceTipBibl, P002A6_A17DoeNroSequ, P002A6_A109DcpNro, P002A6_A108CurCod, P002A6_A16UndCod, P002A6_A5DocNro
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P002A8_A1233DvoNroDocu, P002A8_A1143DvoValUnit, P002A8_n1143DvoValUnit, P002A8_A34DvoTipSitu, P002A8_n34DvoTipSitu, P002A8_A32DvoNroPatr, P002A8_n32DvoNroPatr, P002A8_A30DvoDatCada, P002A8_A545DvoIndFasc, P002A8_A28DvoDatEfet,
					P002A8_A548DvoQtdReno, P002A8_A543DvoDesMoti, P002A8_A542DvoDatbaix, P002A8_A544DvoDesVolu, P002A8_A27DvoNroTomb, P002A8_A17DoeNroSequ, P002A8_A1340SupNroSequ, P002A8_n1340SupNroSequ, P002A8_A1316DvoDatSitu, P002A8_A1238DvoAnoPubl,
					P002A8_A1237DvoIndApre, P002A8_A1236DvoIndDivu, P002A8_A1235DvoInd4, P002A8_A1234DvoInd3, P002A8_A1128DvoInd1, P002A8_n1128DvoInd1, P002A8_A31DvoQtdAnos, P002A8_n31DvoQtdAnos, P002A8_A33DvoCodUnid, P002A8_n33DvoCodUnid,
					P002A8_A1144DvoCodCate, P002A8_n1144DvoCodCate, P002A8_A29DvoIndRote, P002A8_A26SteNroSequ, P002A8_n26SteNroSequ, P002A8_A1137DvoInd2, P002A8_n1137DvoInd2, P002A8_A541DvoCampo1L, P002A8_A546DvoIndSitu, P002A8_A540DvoAnoEdic,
					P002A8_A547DvoNroEdic, P002A8_A549DvoTipFasc, P002A8_A25LocCod, P002A8_A24CaeCod, P002A8_A23DvoNroTomo, P002A8_A22DvoNroVolu, P002A8_A16UndCod, P002A8_A5DocNro
					}
					,
					new Object[] {
					}
				}
			);
			// Gx_date is taken once here, so every item copied in one run gets the same
			// DvoDatCada, even if the run crosses midnight.
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			// Gx_err starts at 0, and each write in executePrivate then sets it again.
			context.Gx_err = 0;
		}

		private short AV27UndCod ;
		/// <summary>
		/// Source sequence from aP2. Together with DocNro and UndCod, it selects the rows in all
		/// four read cursors.
		/// </summary>
		private short AV13DoeNroOrig ;
		/// <summary>
		/// Target sequence from aP3. It is written as DoeNroSequ of every copy and passed to
		/// formacodigoitemparatabelagenerica and garnorex301.
		/// </summary>
		private short AV10DoeNroIni ;
		private short A17DoeNroSequ ;
		private short A532DoeQtdReno ;
		private short A16UndCod ;
		/// <summary>
		/// Holds the read sequence number while A17DoeNroSequ carries the new one for a write.
		/// </summary>
		private short W17DoeNroSequ ;
		private short A109DcpNro ;
		private short A548DvoQtdReno ;
		private short A1340SupNroSequ ;
		private short A1238DvoAnoPubl ;
		private short A31DvoQtdAnos ;
		private short A33DvoCodUnid ;
		private short A1144DvoCodCate ;
		private short A26SteNroSequ ;
		private short A546DvoIndSitu ;
		private short A25LocCod ;
		private short A24CaeCod ;
		private short A23DvoNroTomo ;
		private short W548DvoQtdReno ;
		private int AV26DocNro ;
		private int A21DoeNroAssi ;
		private int A18ForCod ;
		private int A5DocNro ;
		private int GX_INS6 ;
		private int GX_INS49 ;
		private int A108CurCod ;
		private int GX_INS48 ;
		private int A27DvoNroTomb ;
		private int A547DvoNroEdic ;
		private int A22DvoNroVolu ;
		/// <summary>
		/// Number returned by garnorex106 for the current item copy. It is written as that copy's
		/// DvoNroTomb.
		/// </summary>
		private int AV30DvoNroTombo ;
		private int GX_INS7 ;
		private int W27DvoNroTomb ;
		/// <summary>
		/// 1-based position in AV32RolNroVolume for the garnorex301 loop.
		/// </summary>
		private int AV44GXV1 ;
		private int AV33NroItem ;
		private decimal A403DoeValor ;
		private decimal A401CcePctADeb ;
		private decimal A1143DvoValUnit ;
		private decimal W1143DvoValUnit ;
		/// <summary>
		/// Raw flag from aP5. Only an exact "S" reaches garnorex106 as "S".
		/// </summary>
		private string AV35ParmIndAssumeTomboLivre ;
		private string AV23UsuCodCorr ;
		private string scmdbuf ;
		private string A1192DoeInd3 ;
		private string A1191DoeInd2 ;
		private string A1190DoeInd1 ;
		private string A520DoeCodAssi ;
		private string A519DoeCampo1L ;
		private string A530DoeIndNovo ;
		private string A521DoeCodCent ;
		private string A522DoeCodProp ;
		private string A529DoeDesObse ;
		private string A527DoeDesMoed ;
		private string A528DoeDesMoti ;
		private string A19TpaCod ;
		private string Gx_emsg ;
		private string A400CceCampo1L ;
		private string A110CctCod ;
		private string W400CceCampo1L ;
		private string A460DceTipBibl ;
		private string AV31DceTipBibliografia ;
		private string W460DceTipBibl ;
		private string A1233DvoNroDocu ;
		private string A34DvoTipSitu ;
		private string A32DvoNroPatr ;
		private string A545DvoIndFasc ;
		private string A543DvoDesMoti ;
		private string A1237DvoIndApre ;
		private string A1236DvoIndDivu ;
		private string A1235DvoInd4 ;
		private string A1234DvoInd3 ;
		private string A1128DvoInd1 ;
		private string A29DvoIndRote ;
		private string A1137DvoInd2 ;
		private string A541DvoCampo1L ;
		private string A540DvoAnoEdic ;
		private string A549DvoTipFasc ;
		private string AV36IndAssumeTomboLivre ;
		private string W543DvoDesMoti ;
		private string W32DvoNroPatr ;
		private string W1233DvoNroDocu ;
		private string W545DvoIndFasc ;
		private string W34DvoTipSitu ;
		private string AV34CpeCodEntidade ;
		/// <summary>
		/// Temporary for the out argument of formacodigoitemparatabelagenerica before the result
		/// goes into AV34CpeCodEntidade.
		/// </summary>
		private string GXt_char1 ;
		private string AV21HstTipEntidade ;
		private string AV19HstCodEntidade ;
		private string AV28TipFuncao ;
		private string AV20HstCodEstacao ;
		private DateTime AV9DoeDatAqui ;
		/// <summary>
		/// MinValue, written into the date columns that the copies clear.
		/// </summary>
		private DateTime AV14DataNula ;
		private DateTime A526DoeDatVali ;
		private DateTime A524DoeDatLimi ;
		private DateTime A523DoeDatBaix ;
		private DateTime A20DoeDatAqui ;
		private DateTime W524DoeDatLimi ;
		private DateTime W526DoeDatVali ;
		private DateTime A30DvoDatCada ;
		private DateTime A28DvoDatEfet ;
		private DateTime A542DvoDatbaix ;
		private DateTime A1316DvoDatSitu ;
		private DateTime W542DvoDatbaix ;
		private DateTime W30DvoDatCada ;
		private DateTime W28DvoDatEfet ;
		/// <summary>
		/// Today's date from the context, set in initialize and used as DvoDatCada of each item
		/// copy.
		/// </summary>
		private DateTime Gx_date ;
		private bool n18ForCod ;
		private bool n1143DvoValUnit ;
		private bool n34DvoTipSitu ;
		private bool n32DvoNroPatr ;
		private bool n1340SupNroSequ ;
		private bool n1128DvoInd1 ;
		private bool n31DvoQtdAnos ;
		private bool n33DvoCodUnid ;
		private bool n1144DvoCodCate ;
		private bool n26SteNroSequ ;
		private bool n1137DvoInd2 ;
		private string A544DvoDesVolu ;
		private string W544DvoDesVolu ;
		/// <summary>
		/// Volume numbers of the copied items, in the order they were added, repeats included.
		/// </summary>
		private GxSimpleCollection<int> AV32RolNroVolume ;
		/// <summary>
		/// Default data store of the context, used here for the smart cache marks after each write.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs all eight cursors by index and holds their status codes; it is built in initialize,
		/// so initialize must run before executePrivate.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that cursor 0 fills with the columns of the sequence row it fetches.
		/// </summary>
		private DateTime[] P002A2_A526DoeDatVali ;
		private DateTime[] P002A2_A524DoeDatLimi ;
		private short[] P002A2_A17DoeNroSequ ;
		private string[] P002A2_A1192DoeInd3 ;
		private string[] P002A2_A1191DoeInd2 ;
		private string[] P002A2_A1190DoeInd1 ;
		private int[] P002A2_A21DoeNroAssi ;
		private string[] P002A2_A520DoeCodAssi ;
		private string[] P002A2_A519DoeCampo1L ;
		private string[] P002A2_A530DoeIndNovo ;
		private short[] P002A2_A532DoeQtdReno ;
		private string[] P002A2_A521DoeCodCent ;
		private string[] P002A2_A522DoeCodProp ;
		private int[] P002A2_A18ForCod ;
		private bool[] P002A2_n18ForCod ;
		private string[] P002A2_A529DoeDesObse ;
		private string[] P002A2_A527DoeDesMoed ;
		private decimal[] P002A2_A403DoeValor ;
		private string[] P002A2_A528DoeDesMoti ;
		private DateTime[] P002A2_A523DoeDatBaix ;
		private string[] P002A2_A19TpaCod ;
		private DateTime[] P002A2_A20DoeDatAqui ;
		private short[] P002A2_A16UndCod ;
		private int[] P002A2_A5DocNro ;
		private string[] P002A4_A400CceCampo1L ;
		private short[] P002A4_A17DoeNroSequ ;
		private decimal[] P002A4_A401CcePctADeb ;
		private string[] P002A4_A110CctCod ;
		private short[] P002A4_A16UndCod ;
		private int[] P002A4_A5DocNro ;
		private string[] P002A6_A460DceTipBibl ;
		private short[] P002A6_A17DoeNroSequ ;
		private short[] P002A6_A109DcpNro ;
		private int[] P002A6_A108CurCod ;
		private short[] P002A6_A16UndCod ;
		private int[] P002A6_A5DocNro ;
		private string[] P002A8_A1233DvoNroDocu ;
		private decimal[] P002A8_A1143DvoValUnit ;
		private bool[] P002A8_n1143DvoValUnit ;
		private string[] P002A8_A34DvoTipSitu ;
		private bool[] P002A8_n34DvoTipSitu ;
		private string[] P002A8_A32DvoNroPatr ;
		private bool[] P002A8_n32DvoNroPatr ;
		private DateTime[] P002A8_A30DvoDatCada ;
		private string[] P002A8_A545DvoIndFasc ;
		private DateTime[] P002A8_A28DvoDatEfet ;
		private short[] P002A8_A548DvoQtdReno ;
		private string[] P002A8_A543DvoDesMoti ;
		private DateTime[] P002A8_A542DvoDatbaix ;
		private string[] P002A8_A544DvoDesVolu ;
		private int[] P002A8_A27DvoNroTomb ;
		private short[] P002A8_A17DoeNroSequ ;
		private short[] P002A8_A1340SupNroSequ ;
		private bool[] P002A8_n1340SupNroSequ ;
		private DateTime[] P002A8_A1316DvoDatSitu ;
		private short[] P002A8_A1238DvoAnoPubl ;
		private string[] P002A8_A1237DvoIndApre ;
		private string[] P002A8_A1236DvoIndDivu ;
		private string[] P002A8_A1235DvoInd4 ;
		private string[] P002A8_A1234DvoInd3 ;
		private string[] P002A8_A1128DvoInd1 ;
		private bool[] P002A8_n1128DvoInd1 ;
		private short[] P002A8_A31DvoQtdAnos ;
		private bool[] P002A8_n31DvoQtdAnos ;
		private short[] P002A8_A33DvoCodUnid ;
		private bool[] P002A8_n33DvoCodUnid ;
		private short[] P002A8_A1144DvoCodCate ;
		private bool[] P002A8_n1144DvoCodCate ;
		private string[] P002A8_A29DvoIndRote ;
		private short[] P002A8_A26SteNroSequ ;
		private bool[] P002A8_n26SteNroSequ ;
		private string[] P002A8_A1137DvoInd2 ;
		private bool[] P002A8_n1137DvoInd2 ;
		private string[] P002A8_A541DvoCampo1L ;
		private short[] P002A8_A546DvoIndSitu ;
		private string[] P002A8_A540DvoAnoEdic ;
		private int[] P002A8_A547DvoNroEdic ;
		private string[] P002A8_A549DvoTipFasc ;
		private short[] P002A8_A25LocCod ;
		private short[] P002A8_A24CaeCod ;
		private short[] P002A8_A23DvoNroTomo ;
		private int[] P002A8_A22DvoNroVolu ;
		private short[] P002A8_A16UndCod ;
		private int[] P002A8_A5DocNro ;
	}

}
