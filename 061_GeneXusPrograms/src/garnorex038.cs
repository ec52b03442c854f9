/*
 * Cancels the overdue active reservations of one document whose unit code falls in a given range,
 * then sends a notice for each cancelled reservation that was flagged for one. executePrivate
 * walks cursor 0 of the data-store helper. For every row it sets the cancel indicator to "E",
 * calls garnorex327, appends the document, sequence and action "E" to the caller's tables, and
 * writes the row back through cursor 1. Rows flagged "S" for notice are also queued in four
 * parallel arrays. After a commit, pmip081 is called once per queued entry, and cleanup commits
 * again and releases resources.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	public class garnorex038 : GXProcedure
	{
		private string scmdbuf ;
		private short AV48UndCodReservaIni ;
		private short AV47UndCodReservaFim ;
		/// <summary>
		/// Count of entries already used in the caller's three tables; new rows are appended after
		/// it, so the caller's arrays must have room for every added row.
		/// </summary>
		private short AV36QtdReservas ;
		private short A215ResNroTomo ;
		private short [] AV55Vt2NroTomo ;
		private short [] AV56Vt2NroUnidadeDepositaria ;
		private short AV40i ;
		private short AV59NroTomoAviso ;
		private short AV60UndCodAviso ;
		private int AV42DocNro ;
		private int [] AV34TabNroDocto ;
		private int [] AV35TabNroReserva ;
		/// <summary>
		/// Number of filled entries in the four Vt2 arrays, which share one index per queued
		/// notice.
		/// </summary>
		private int AV52QtdReservasParaAvisar ;
		private int A53SetCod ;
		private int A5DocNro ;
		private int A213ResNroSeq ;
		private int A214ResNroVolu ;
		private int [] AV53Vt2NroDocumento ;
		private int [] AV54Vt2NroVolume ;
		private int AV57DocNroAviso ;
		private int AV58NroVolumeAviso ;
		private int AV49DocNroPrincipalAgrupado ;
		private int AV50ResNroSeq ;
		private string AV46TrsCodOperacao ;
		private string [] AV37TabTipAcao ;
		private string AV51IndAvisarOperador ;
		private string A52UsbCod ;
		private string A858ResIndCanc ;
		private string A857ResIndAvis ;
		private string GXt_char1 ;
		private DateTime AV28DataAtual ;
		private DateTime AV12DataNula ;
		private DateTime A216ResDatVali ;
		/// <summary>
		/// Null flag for SetCod, filled from the cursor's wasNull check.
		/// </summary>
		private bool n53SetCod ;
		private IGxDataStore dsDefault ;
		private int aP0_DocNro ;
		private short aP1_UndCodReservaIni ;
		private short aP2_UndCodReservaFim ;
		private DateTime aP3_DataAtual ;
		private string aP4_TrsCodOperacao ;
		private int[] aP5_TabNroDocto ;
		private int[] aP6_TabNroReserva ;
		private string[] aP7_TabTipAcao ;
		private short aP8_QtdReservas ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the data-store provider overwrites with each fetched row of
		/// cursor 0.
		/// </summary>
		private string[] P00A42_A52UsbCod ;
		private string[] P00A42_A858ResIndCanc ;
		private DateTime[] P00A42_A216ResDatVali ;
		private int[] P00A42_A53SetCod ;
		private bool[] P00A42_n53SetCod ;
		private int[] P00A42_A5DocNro ;
		private string[] P00A42_A857ResIndAvis ;
		private int[] P00A42_A213ResNroSeq ;
		private short[] P00A42_A215ResNroTomo ;
		private int[] P00A42_A214ResNroVolu ;
		/// <summary>
		/// Standalone entry: creates its own context and data stores and marks the instance as
		/// main, so cleanup closes the connections.
		/// </summary>
		public garnorex038( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when called from another program: shares that caller's context and connections,
		/// which cleanup then leaves open.
		/// </summary>
		public garnorex038( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the arguments into fields, runs synchronously and copies the fields back, so the
		/// caller sees the appended tables and the updated count; the operator flag is input only.
		/// </summary>
		public void execute( ref int aP0_DocNro ,
							 ref short aP1_UndCodReservaIni ,
							 ref short aP2_UndCodReservaFim ,
							 ref DateTime aP3_DataAtual ,
							 ref string aP4_TrsCodOperacao ,
							 ref int[] aP5_TabNroDocto ,
							 ref int[] aP6_TabNroReserva ,
							 ref string[] aP7_TabTipAcao ,
							 ref short aP8_QtdReservas ,
							 string aP9_IndAvisarOperador )
		{
			this.AV42DocNro = aP0_DocNro;
			this.AV48UndCodReservaIni = aP1_UndCodReservaIni;
			this.AV47UndCodReservaFim = aP2_UndCodReservaFim;
			this.AV28DataAtual = aP3_DataAtual;
			this.AV46TrsCodOperacao = aP4_TrsCodOperacao;
			this.AV34TabNroDocto = aP5_TabNroDocto;
			this.AV35TabNroReserva = aP6_TabNroReserva;
			this.AV37TabTipAcao = aP7_TabTipAcao;
			this.AV36QtdReservas = aP8_QtdReservas;
			this.AV51IndAvisarOperador = aP9_IndAvisarOperador;
			initialize();
			executePrivate();
			aP0_DocNro=this.AV42DocNro;
			aP1_UndCodReservaIni=this.AV48UndCodReservaIni;
			aP2_UndCodReservaFim=this.AV47UndCodReservaFim;
			aP3_DataAtual=this.AV28DataAtual;
			aP4_TrsCodOperacao=this.AV46TrsCodOperacao;
			aP5_TabNroDocto=this.AV34TabNroDocto;
			aP6_TabNroReserva=this.AV35TabNroReserva;
			aP7_TabTipAcao=this.AV37TabTipAcao;
			aP8_QtdReservas=this.AV36QtdReservas;
		}

		/// <summary>
		/// Runs the procedure on a new instance queued to a thread pool thread and returns without
		/// waiting for it.
		/// </summary>
		public void executeSubmit( ref int aP0_DocNro ,
								   ref short aP1_UndCodReservaIni ,
								   ref short aP2_UndCodReservaFim ,
								   ref DateTime aP3_DataAtual ,
								   ref string aP4_TrsCodOperacao ,
								   ref int[] aP5_TabNroDocto ,
								   ref int[] aP6_TabNroReserva ,
								   ref string[] aP7_TabTipAcao ,
								   ref short aP8_QtdReservas ,
								   string aP9_IndAvisarOperador )
		{
			garnorex038 objpabp038;
			objpabp038 = new garnorex038();
			objpabp038.AV42DocNro = aP0_DocNro;
			objpabp038.AV48UndCodReservaIni = aP1_UndCodReservaIni;
			objpabp038.AV47UndCodReservaFim = aP2_UndCodReservaFim;
			objpabp038.AV28DataAtual = aP3_DataAtual;
			objpabp038.AV46TrsCodOperacao = aP4_TrsCodOperacao;
			objpabp038.AV34TabNroDocto = aP5_TabNroDocto;
			objpabp038.AV35TabNroReserva = aP6_TabNroReserva;
			objpabp038.AV37TabTipAcao = aP7_TabTipAcao;
			objpabp038.AV36QtdReservas = aP8_QtdReservas;
			objpabp038.AV51IndAvisarOperador = aP9_IndAvisarOperador;
			objpabp038.context.SetSubmitInitialConfig(context);
			objpabp038.initialize();
			// Exceptions on the worker thread are written to the event log by executePrivateCatch
			// rather than thrown to the caller.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp038);
			aP0_DocNro=this.AV42DocNro;
			aP1_UndCodReservaIni=this.AV48UndCodReservaIni;
			aP2_UndCodReservaFim=this.AV47UndCodReservaFim;
			aP3_DataAtual=this.AV28DataAtual;
			aP4_TrsCodOperacao=this.AV46TrsCodOperacao;
			aP5_TabNroDocto=this.AV34TabNroDocto;
			aP6_TabNroReserva=this.AV35TabNroReserva;
			aP7_TabTipAcao=this.AV37TabTipAcao;
			aP8_QtdReservas=this.AV36QtdReservas;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex038)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The minimum date is the value the query treats as no date, so reservations without a
			// validity date are left out.
			AV12DataNula = DateTime.MinValue;
			AV52QtdReservasParaAvisar = 0;
			/* Using cursor P00A42 */
			pr_default.execute(0, new Object[] {AV42DocNro, AV48UndCodReservaIni, AV47UndCodReservaFim, AV28DataAtual, AV12DataNula});
			// Reads rows until the cursor status is 101, which ends the loop when no row is left.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A52UsbCod = P00A42_A52UsbCod[0];
				A858ResIndCanc = P00A42_A858ResIndCanc[0];
				A216ResDatVali = P00A42_A216ResDatVali[0];
				A53SetCod = P00A42_A53SetCod[0];
				n53SetCod = P00A42_n53SetCod[0];
				A5DocNro = P00A42_A5DocNro[0];
				A857ResIndAvis = P00A42_A857ResIndAvis[0];
				A213ResNroSeq = P00A42_A213ResNroSeq[0];
				A215ResNroTomo = P00A42_A215ResNroTomo[0];
				A214ResNroVolu = P00A42_A214ResNroVolu[0];
				A53SetCod = P00A42_A53SetCod[0];
				n53SetCod = P00A42_n53SetCod[0];
				// The query returns only rows with indicator 'A'; this "E" is the value cursor 1
				// writes back.
				A858ResIndCanc = "E";
				// Only rows flagged "S" are queued for a notice; the count is raised first and the
				// entry is stored at count minus one, so the first flagged row lands at index 0.
				if ( StringUtil.StrCmp(A857ResIndAvis, "S") == 0 )
				{
					AV52QtdReservasParaAvisar = (int)(AV52QtdReservasParaAvisar+1);
					AV53Vt2NroDocumento[AV52QtdReservasParaAvisar-1] = A5DocNro;
					AV54Vt2NroVolume[AV52QtdReservasParaAvisar-1] = A214ResNroVolu;
					AV55Vt2NroTomo[AV52QtdReservasParaAvisar-1] = A215ResNroTomo;
					AV56Vt2NroUnidadeDepositaria[AV52QtdReservasParaAvisar-1] = (short)(A53SetCod);
				}
				// Reset on each row because garnorex327 takes it by reference.
				GXt_char1 = "E";
				new garnorex327(context ).execute( ref  AV46TrsCodOperacao, ref  A5DocNro, ref  A213ResNroSeq, ref  GXt_char1) ;
				// Appends after the caller's existing entries: with QtdReservas 2 on entry and
				// three rows fetched, the rows go to indices 2, 3 and 4 and QtdReservas ends at 5.
				AV36QtdReservas = (short)(AV36QtdReservas+1);
				AV34TabNroDocto[AV36QtdReservas-1] = A5DocNro;
				AV35TabNroReserva[AV36QtdReservas-1] = A213ResNroSeq;
				AV37TabTipAcao[AV36QtdReservas-1] = "E";
				/* Using cursor P00A43 */
				pr_default.execute(1, new Object[] {A858ResIndCanc, A5DocNro, A213ResNroSeq});
				pr_default.close(1);
				// Marks Abt020 as changed so that cached query results on that table are not
				// reused.
				dsDefault.SmartCacheProvider.SetUpdated("Abt020") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The cancellations are committed before any notice is sent, so a failure in pmip081
			// does not undo them.
			context.CommitDataStores("garnorex038",pr_default);
			AV40i = 1;
			// Sends one notice per queued row in fetch order; the two out values are overwritten
			// on each pass and not used afterwards.
			while ( AV40i <= AV52QtdReservasParaAvisar )
			{
				AV57DocNroAviso = AV53Vt2NroDocumento[AV40i-1];
				AV58NroVolumeAviso = AV54Vt2NroVolume[AV40i-1];
				AV59NroTomoAviso = AV55Vt2NroTomo[AV40i-1];
				AV60UndCodAviso = AV56Vt2NroUnidadeDepositaria[AV40i-1];
				new pmip081(context ).execute(  AV57DocNroAviso,  AV58NroVolumeAviso,  AV59NroTomoAviso,  AV60UndCodAviso, out  AV49DocNroPrincipalAgrupado, out  AV50ResNroSeq,  AV51IndAvisarOperador) ;
				AV40i = (short)(AV40i+1);
			}
			cleanup();
		}

		/// <summary>
		/// Commits once more, closes connections only for a standalone run, then ends the program.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("garnorex038",pr_default);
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

		public override void initialize( )
		{
			AV12DataNula = DateTime.MinValue;
			scmdbuf = "";
			P00A42_A52UsbCod = new string[] {""} ;
			P00A42_A858ResIndCanc = new string[] {""} ;
			P00A42_A216ResDatVali = new DateTime[] {DateTime.MinValue} ;
			P00A42_A53SetCod = new int[1] ;
			P00A42_n53SetCod = new bool[] {false} ;
			P00A42_A5DocNro = new int[1] ;
			P00A42_A857ResIndAvis = new string[] {""} ;
			P00A42_A213ResNroSeq = new int[1] ;
			P00A42_A215ResNroTomo = new short[1] ;
			P00A42_A214ResNroVolu = new int[1] ;
			A52UsbCod = "";
			A858ResIndCanc = "";
			A216ResDatVali = DateTime.MinValue;
			A857ResIndAvis = "";
			// The notice buffers hold up to 9999 queued rows.
			AV53Vt2NroDocumento = new int[9999];
			AV54Vt2NroVolume = new int[9999];
			AV55Vt2NroTomo = new short[9999];
			AV56Vt2NroUnidadeDepositaria = new short[9999];
			GXt_char1 = "";
			// The buffer order in the first array must match the indices that
			// garnorex038__default.getResults fills for cursor 0; the update cursor returns
			// nothing, so its array is empty.
			pr_default = new DataStoreProvider(context, new garnorex038__default(),
				new Object[][]
				{
					new Object[] {
					P00A42_A52UsbCod, P00A42_A858ResIndCanc, P00A42_A216ResDatVali, P00A42_A53SetCod, P00A42_n53SetCod, P00A42_A5DocNro, P00A42_A857ResIndAvis, P00A42_A213ResNroSeq, P00A42_A215ResNroTomo, P00A42_A214ResNroVolu
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

	}

}
