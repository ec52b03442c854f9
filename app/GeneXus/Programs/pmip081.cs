/*
 * Marks one reservation of a returned item as notified and sets how long it will be held.
 * executePrivate reads the first parameter row (hold days and weekend/holiday flags), expands
 * DocNro into its document group, and takes the first reservation row cursor P00DL3 returns for
 * each grouped document until one is found. That row gets validity date today plus the hold days,
 * shifted by garnorex084, and notice flag "S". The reader may also get an e-mail and a push
 * message. Cursor 3 writes the row and cleanup commits it. initialize must run before
 * executePrivate, because it builds pr_default and sets Gx_date.
 */
using System;
using System.Threading;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// pmip081
	/// </summary>
	public class pmip081 : GXProcedure
	{
		public pmip081( )
		{
			// Top-level run: it owns a new GxContext, so cleanup also closes its connections.
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmip081( IGxContext context )
		{
			// The caller's context is reused, so the commit in cleanup goes through the caller's
			// data stores.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		/// <summary>
		/// DocNro may head a group of documents; the out values report which grouped document and
		/// which reservation were used, and both stay 0 when none is found.
		/// </summary>
		public void execute( int aP0_DocNro ,
							 int aP1_DvoNroVolume ,
							 short aP2_DvoNroTomo ,
							 short aP3_UndCod ,
							out int aP4_DocNroPrincipalAgrupador ,
							out int aP5_ResNroSeq ,
							string aP6_IndAvisarOperador )
		{
			// Both out values are zeroed before the run, so they stay 0 when no grouped document
			// has a matching reservation.
			this.AV9DocNro = aP0_DocNro;
			this.AV13DvoNroVolume = aP1_DvoNroVolume;
			this.AV12DvoNroTomo = aP2_DvoNroTomo;
			this.AV29UndCod = aP3_UndCod;
			this.AV11DocNroPrincipalAgrupador = 0 ;
			this.AV27ResNroSeq = 0 ;
			this.AV17IndAvisarOperador = aP6_IndAvisarOperador;
			initialize();
			executePrivate();
			aP4_DocNroPrincipalAgrupador=this.AV11DocNroPrincipalAgrupador;
			aP5_ResNroSeq=this.AV27ResNroSeq;
		}

		public void executeSubmit( int aP0_DocNro ,
								   int aP1_DvoNroVolume ,
								   short aP2_DvoNroTomo ,
								   short aP3_UndCod ,
								   out int aP4_DocNroPrincipalAgrupador ,
								   out int aP5_ResNroSeq ,
								   string aP6_IndAvisarOperador )
		{
			pmip081 objpmip081;
			// The worker is built with the parameterless constructor, so it has its own context
			// and IsMain set.
			objpmip081 = new pmip081();
			objpmip081.AV9DocNro = aP0_DocNro;
			objpmip081.AV13DvoNroVolume = aP1_DvoNroVolume;
			objpmip081.AV12DvoNroTomo = aP2_DvoNroTomo;
			objpmip081.AV29UndCod = aP3_UndCod;
			objpmip081.AV11DocNroPrincipalAgrupador = 0 ;
			objpmip081.AV27ResNroSeq = 0 ;
			objpmip081.AV17IndAvisarOperador = aP6_IndAvisarOperador;
			objpmip081.context.SetSubmitInitialConfig(context);
			objpmip081.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmip081);
			// These out values are read from this instance, not from the queued worker, so they
			// never carry the background run's result.
			aP4_DocNroPrincipalAgrupador=this.AV11DocNroPrincipalAgrupador;
			aP5_ResNroSeq=this.AV27ResNroSeq;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmip081)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and swallowed, since an unhandled exception on a pool
				// thread would end the process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00DL2 */
			pr_default.execute(0);
			// Reads only the first parameter row: the reservation hold days and the Sunday,
			// Saturday and holiday flags.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A3ParCod = P00DL2_A3ParCod[0];
				A753ParQtdDiaR = P00DL2_A753ParQtdDiaR[0];
				A737ParIndDomi = P00DL2_A737ParIndDomi[0];
				A741ParIndSaba = P00DL2_A741ParIndSaba[0];
				A738ParIndFeri = P00DL2_A738ParIndFeri[0];
				// If the parameter table has no row, the flags keep the empty values from
				// initialize and the hold days keep the field's current value, which is 0 on a new
				// instance.
				AV24ParQtdDiaR = A753ParQtdDiaR;
				AV19IndDomin = A737ParIndDomi;
				AV23IndSabad = A741ParIndSaba;
				AV20IndFer = A738ParIndFeri;
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(0);
			new retornaconfiguracaoemailresdv(context ).execute( out  AV16IndAvisarLeitorReserva) ;
			// Of the four values returned here, only AV15IndAgrupaUnidades is read afterwards.
			new pgsp175(context ).execute( out  AV22IndReservaLib, out  AV21IndInformarReserva, out  AV15IndAgrupaUnidades, out  AV42IndExibirValidade) ;
			// With unit grouping set to "S", reservations from units 0 to 999 qualify; otherwise
			// only the returning unit's own reservations count.
			if ( StringUtil.StrCmp(AV15IndAgrupaUnidades, "S") == 0 )
			{
				AV31UndCodReservaIni = 0;
				AV30UndCodReservaFim = 999;
			}
			else
			{
				// For example, unit 5 gives the range 5 to 5.
				AV31UndCodReservaIni = AV29UndCod;
				AV30UndCodReservaFim = AV29UndCod;
			}
			AV27ResNroSeq = 0;
			// Expands the document into its group; the array holds 999 slots, so a count above
			// that would overrun it.
			new pmap080(context ).execute( AV9DocNro, out  AV25QtdDocumentosAgupados, out  AV32Vt2NroDocumento) ;
			// One-based counter; the array index below subtracts 1.
			AV14iDocumento = 1;
			while ( AV14iDocumento <= AV25QtdDocumentosAgupados )
			{
				// The cursor's arguments are the grouped document, the unit range, and the
				// requested volume and tomo.
				AV10DocNroAgrupado = AV32Vt2NroDocumento[AV14iDocumento-1];
				/* Using cursor P00DL3 */
				pr_default.execute(1, new Object[] {AV10DocNroAgrupado, AV31UndCodReservaIni, AV30UndCodReservaFim, AV13DvoNroVolume, AV12DvoNroTomo});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A53SetCod = P00DL3_A53SetCod[0];
					n53SetCod = P00DL3_n53SetCod[0];
					A857ResIndAvis = P00DL3_A857ResIndAvis[0];
					A858ResIndCanc = P00DL3_A858ResIndCanc[0];
					A215ResNroTomo = P00DL3_A215ResNroTomo[0];
					A214ResNroVolu = P00DL3_A214ResNroVolu[0];
					A5DocNro = P00DL3_A5DocNro[0];
					A216ResDatVali = P00DL3_A216ResDatVali[0];
					A213ResNroSeq = P00DL3_A213ResNroSeq[0];
					A52UsbCod = P00DL3_A52UsbCod[0];
					A53SetCod = P00DL3_A53SetCod[0];
					n53SetCod = P00DL3_n53SetCod[0];
					// GXt_char1 is a scratch variable for the out parameter; the result lands in
					// A1273UsbValEmai.
					GXt_char1 = A1273UsbValEmai;
					new retornaemailfinalaserusadoparaleitor(context ).execute( A52UsbCod, out  GXt_char1) ;
					A1273UsbValEmai = GXt_char1;
					// The sequence of the row found is reported to the caller through
					// aP5_ResNroSeq.
					AV27ResNroSeq = A213ResNroSeq;
					// Base deadline is today plus the hold days, e.g. 3 days from the 10th gives
					// the 13th, before garnorex084 moves it past weekend or holiday days according to
					// the flags.
					AV26ResDatValidade = DateTimeUtil.DAdd( Gx_date, (int)(AV24ParQtdDiaR));
					AV41CodLeitorAux = "";
					// 9 and an empty reader code are passed as fixed arguments to garnorex084.
					AV33NroDiaSemana = 9;
					// AV26ResDatValidade is passed by ref and adjusted in place, using the
					// returning unit and today's date.
					new garnorex084(context ).execute( AV29UndCod, AV41CodLeitorAux, Gx_date, ref AV26ResDatValidade, AV23IndSabad, AV19IndDomin, AV20IndFer, AV33NroDiaSemana) ;
					// The adjusted date and the "S" flag stay in these fields and are written by
					// cursor 3 below, keyed by document and reservation sequence.
					A216ResDatVali = AV26ResDatValidade;
					A857ResIndAvis = "S";
					// E-mail goes out only when a non-blank address exists; the push notification
					// is independent and needs only a token in field 4.
					if ( StringUtil.StrCmp(AV16IndAvisarLeitorReserva, "S") == 0 )
					{
						if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1273UsbValEmai))) )
						{
							// The e-mail call and the title lookup below receive AV9DocNro, the
							// number passed in, not the grouped document number.
							new pabr084(context ).execute( ref  A52UsbCod, ref  AV9DocNro, ref  A214ResNroVolu, ref  A215ResNroTomo, ref  AV26ResDatValidade, AV17IndAvisarOperador) ;
						}
						GXt_char1 = AV34TokenLeitor;
						// Field 4 supplies the device token. AV40UsnValRecuperacao is filled but
						// not read afterwards.
						new retornacampocomplementarleitor(context ).execute( A52UsbCod, 4, out  AV40UsnValRecuperacao, out  GXt_char1) ;
						AV34TokenLeitor = GXt_char1;
						if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV34TokenLeitor))) )
						{
							new retornatitulosubtitulodedocumento(context ).execute( AV9DocNro, out  AV36DscTituloSubTitulo) ;
							/* Using cursor P00DL4 */
							pr_default.execute(2);
							while ( (pr_default.getStatus(2) != 101) )
							{
								A163EmpCod = P00DL4_A163EmpCod[0];
								A574EmpNomFant = P00DL4_A574EmpNomFant[0];
								// Only the first company row's trade name is used. If there is
								// none, the name stays as initialize left it, "".
								AV37EmpNomFant = A574EmpNomFant;
								/* Exiting from a For First loop. */
								break;
							}
							pr_default.close(2);
							// Title is trimmed and cut to 69 characters so that the message stays
							// short.
							AV35TextoNotificacao = "Caro leitor, foi devolvido o título " + StringUtil.Substring( StringUtil.Trim( AV36DscTituloSubTitulo), 1, 69) + ". Att. " + StringUtil.Trim( AV37EmpNomFant);
							// Device type 1 is fixed here, and AV39Retorno is not checked.
							AV38TipoDispositivo = 1;
							new enviarnotificacaoappmultiacervo(context ).execute( AV34TokenLeitor, AV38TipoDispositivo, AV35TextoNotificacao, out  AV39Retorno) ;
						}
					}
					// Reports which grouped document held the reservation found.
					AV11DocNroPrincipalAgrupador = AV10DocNroAgrupado;
					// Forces the outer loop to end after this iteration, so at most one
					// reservation in the whole group is flagged.
					AV14iDocumento = AV25QtdDocumentosAgupados;
					/* Using cursor P00DL5 */
					pr_default.execute(3, new Object[] {A857ResIndAvis, A216ResDatVali, A5DocNro, A213ResNroSeq});
					pr_default.close(3);
					// Invalidates the cached data so later readers see the updated reservation.
					dsDefault.SmartCacheProvider.SetUpdated("Abt020") ;
					/* Exiting from a For First loop. */
					break;
				}
				pr_default.close(1);
				// Example: with 3 grouped documents and a hit at i=1, i is set to 3 and then
				// becomes 4, so the while test fails.
				AV14iDocumento = (int)(AV14iDocumento+1);
			}
			cleanup();
		}

		/// <summary>
		/// Runs at the end of executePrivate on both paths, for the synchronous run and the queued
		/// one.
		/// </summary>
		public override void cleanup( )
		{
			// Commits the reservation update before the connections are closed.
			context.CommitDataStores("pmip081",pr_default);
			// CloseOpenCursors has an empty body; each cursor is already closed after its loop.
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
			scmdbuf = "";
			P00DL2_A3ParCod = new short[1] ;
			P00DL2_A753ParQtdDiaR = new short[1] ;
			P00DL2_A737ParIndDomi = new string[] {""} ;
			P00DL2_A741ParIndSaba = new string[] {""} ;
			P00DL2_A738ParIndFeri = new string[] {""} ;
			A737ParIndDomi = "";
			A741ParIndSaba = "";
			A738ParIndFeri = "";
			AV19IndDomin = "";
			AV23IndSabad = "";
			AV20IndFer = "";
			AV16IndAvisarLeitorReserva = "";
			AV22IndReservaLib = "";
			AV21IndInformarReserva = "";
			AV15IndAgrupaUnidades = "";
			AV42IndExibirValidade = "";
			// Buffer filled by pmap080; only the first AV25QtdDocumentosAgupados entries are read.
			AV32Vt2NroDocumento = new int [999] ;
			P00DL3_A53SetCod = new int[1] ;
			P00DL3_n53SetCod = new bool[] {false} ;
			P00DL3_A857ResIndAvis = new string[] {""} ;
			P00DL3_A858ResIndCanc = new string[] {""} ;
			P00DL3_A215ResNroTomo = new short[1] ;
			P00DL3_A214ResNroVolu = new int[1] ;
			P00DL3_A5DocNro = new int[1] ;
			P00DL3_A216ResDatVali = new DateTime[] {DateTime.MinValue} ;
			P00DL3_A213ResNroSeq = new int[1] ;
			P00DL3_A52UsbCod = new string[] {""} ;
			A857ResIndAvis = "";
			A858ResIndCanc = "";
			A216ResDatVali = DateTime.MinValue;
			A52UsbCod = "";
			A1273UsbValEmai = "";
			AV26ResDatValidade = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			AV41CodLeitorAux = "";
			AV34TokenLeitor = "";
			GXt_char1 = "";
			AV40UsnValRecuperacao = "";
			AV36DscTituloSubTitulo = "";
			P00DL4_A163EmpCod = new short[1] ;
			P00DL4_A574EmpNomFant = new string[] {""} ;
			A574EmpNomFant = "";
			AV37EmpNomFant = "";
			AV35TextoNotificacao = "";
			// The buffer groups must follow cursor order 0 to 4. Cursor 3 is the update and
			// returns nothing, and index 4 is never executed in this class.
			pr_default = new DataStoreProvider(context, new pmip081__default(),
				new Object[][] {
					new Object[] {
					P00DL2_A3ParCod, P00DL2_A753ParQtdDiaR, P00DL2_A737ParIndDomi, P00DL2_A741ParIndSaba, P00DL2_A738ParIndFeri
					}
					, new Object[] {
					P00DL3_A53SetCod, P00DL3_n53SetCod, P00DL3_A857ResIndAvis, P00DL3_A858ResIndCanc, P00DL3_A215ResNroTomo, P00DL3_A214ResNroVolu, P00DL3_A5DocNro, P00DL3_A216ResDatVali, P00DL3_A213ResNroSeq, P00DL3_A52UsbCod
					}
					, new Object[] {
					P00DL4_A163EmpCod, P00DL4_A574EmpNomFant
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV12DvoNroTomo ;
		private short AV29UndCod ;
		private short A3ParCod ;
		private short A753ParQtdDiaR ;
		private short AV24ParQtdDiaR ;
		private short AV31UndCodReservaIni ;
		private short AV30UndCodReservaFim ;
		private short AV25QtdDocumentosAgupados ;
		private short A215ResNroTomo ;
		private short AV33NroDiaSemana ;
		private short A163EmpCod ;
		private short AV38TipoDispositivo ;
		private short AV39Retorno ;
		private int AV9DocNro ;
		private int AV13DvoNroVolume ;
		private int AV27ResNroSeq ;
		/// <summary>
		/// Grouped document numbers from pmap080; the loop reads it with zero-based indexes.
		/// </summary>
		private int[] AV32Vt2NroDocumento ;
		/// <summary>
		/// Loop counter over grouped documents; it is also forced to the count to stop the loop
		/// after a hit.
		/// </summary>
		private int AV14iDocumento ;
		private int AV10DocNroAgrupado ;
		private int A53SetCod ;
		private int A214ResNroVolu ;
		private int A5DocNro ;
		private int A213ResNroSeq ;
		/// <summary>
		/// Grouped document where the reservation was found, or 0 when none was found.
		/// </summary>
		private int AV11DocNroPrincipalAgrupador ;
		private string AV17IndAvisarOperador ;
		private string scmdbuf ;
		private string A737ParIndDomi ;
		private string A741ParIndSaba ;
		private string A738ParIndFeri ;
		private string AV19IndDomin ;
		private string AV23IndSabad ;
		private string AV20IndFer ;
		private string AV16IndAvisarLeitorReserva ;
		private string AV22IndReservaLib ;
		private string AV21IndInformarReserva ;
		private string AV15IndAgrupaUnidades ;
		private string AV42IndExibirValidade ;
		private string A857ResIndAvis ;
		private string A858ResIndCanc ;
		private string A52UsbCod ;
		private string A1273UsbValEmai ;
		private string AV41CodLeitorAux ;
		private string AV34TokenLeitor ;
		private string GXt_char1 ;
		private string AV40UsnValRecuperacao ;
		private string AV36DscTituloSubTitulo ;
		private string A574EmpNomFant ;
		private string AV37EmpNomFant ;
		private string AV35TextoNotificacao ;
		private DateTime A216ResDatVali ;
		private DateTime AV26ResDatValidade ;
		private DateTime Gx_date ;
		private bool n53SetCod ;
		private int aP4_DocNroPrincipalAgrupador ;
		private int aP5_ResNroSeq ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each P00DL2_… array holds one column of the current row of cursor 0, filled by
		/// pr_default.execute(0).
		/// </summary>
		private short[] P00DL2_A3ParCod ;
		private short[] P00DL2_A753ParQtdDiaR ;
		private string[] P00DL2_A737ParIndDomi ;
		private string[] P00DL2_A741ParIndSaba ;
		private string[] P00DL2_A738ParIndFeri ;
		/// <summary>
		/// Column buffers for cursor 1. The n53SetCod flag travels with A53SetCod.
		/// </summary>
		private int[] P00DL3_A53SetCod ;
		private bool[] P00DL3_n53SetCod ;
		private string[] P00DL3_A857ResIndAvis ;
		private string[] P00DL3_A858ResIndCanc ;
		private short[] P00DL3_A215ResNroTomo ;
		private int[] P00DL3_A214ResNroVolu ;
		private int[] P00DL3_A5DocNro ;
		private DateTime[] P00DL3_A216ResDatVali ;
		private int[] P00DL3_A213ResNroSeq ;
		private string[] P00DL3_A52UsbCod ;
		private short[] P00DL4_A163EmpCod ;
		private string[] P00DL4_A574EmpNomFant ;
	}

}
