/*
 * Records an item of a document together with its issue details, then marks the document as
 * changed. execute runs the work on the caller's thread. executeSubmit copies the same arguments
 * into a new instance and runs it on a pool thread. executePrivate first settles on a value for
 * AV17DvoNroTombo. It then works through two row kinds in turn, writing a row from defaults only
 * when a key probe finds none, and then passing the argument values to a further cursor. It ends
 * by calling two other procedures and committing in cleanup. initialize must run before
 * executePrivate, because it builds pr_default and the one-slot buffers that cursors 0 and 3 fill.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class garnorex390 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and data stores, and sets IsMain so that cleanup also closes the
		/// connections it opened.
		/// </summary>
		public garnorex390( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetTheme( "GeneXusX");
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false, so cleanup commits but leaves the
		/// caller's connections open.
		/// </summary>
		public garnorex390( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The arguments are stored before initialize, which does not touch these fields, so they
		/// reach executePrivate unchanged.
		/// </summary>
		public void execute( int aP0_DocNro ,
							 short aP1_UndCod ,
							 short aP2_DoeNroSequencia ,
							 int aP3_DvoNroItem ,
							 string aP4_DitTipFasciculo ,
							 string aP5_DitAnoEdicao ,
							 string aP6_DitNroVolume ,
							 string aP7_DitNroEdicao ,
							 string aP8_DitValExtensaoPeriodo ,
							 DateTime aP9_DitDatPublicacao ,
							 DateTime aP10_DvoDatRecebimento ,
							 short aP11_CaeCod ,
							 short aP12_LocCod ,
							 int aP13_NroTombAux ,
							 short aP14_DvoIndSituacao ,
							 string aP15_TidIndNroTombo )
		{
			this.AV13DocNro = aP0_DocNro;
			this.AV28UndCod = aP1_UndCod;
			this.AV30DoeNroSequencia = aP2_DoeNroSequencia;
			this.AV16DvoNroItem = aP3_DvoNroItem;
			this.AV34DitTipFasciculo = aP4_DitTipFasciculo;
			this.AV31DitAnoEdicao = aP5_DitAnoEdicao;
			this.AV11DitNroVolume = aP6_DitNroVolume;
			this.AV33DitNroEdicao = aP7_DitNroEdicao;
			this.AV12DitValExtensaoPeriodo = aP8_DitValExtensaoPeriodo;
			this.AV32DitDatPublicacao = aP9_DitDatPublicacao;
			this.AV35DvoDatRecebimento = aP10_DvoDatRecebimento;
			this.AV8CaeCod = aP11_CaeCod;
			this.AV22LocCod = aP12_LocCod;
			this.AV24NroTombAux = aP13_NroTombAux;
			this.AV36DvoIndSituacao = aP14_DvoIndSituacao;
			this.AV26TidIndNroTombo = aP15_TidIndNroTombo;
			initialize();
			executePrivate();
		}

		public void executeSubmit( int aP0_DocNro ,
								   short aP1_UndCod ,
								   short aP2_DoeNroSequencia ,
								   int aP3_DvoNroItem ,
								   string aP4_DitTipFasciculo ,
								   string aP5_DitAnoEdicao ,
								   string aP6_DitNroVolume ,
								   string aP7_DitNroEdicao ,
								   string aP8_DitValExtensaoPeriodo ,
								   DateTime aP9_DitDatPublicacao ,
								   DateTime aP10_DvoDatRecebimento ,
								   short aP11_CaeCod ,
								   short aP12_LocCod ,
								   int aP13_NroTombAux ,
								   short aP14_DvoIndSituacao ,
								   string aP15_TidIndNroTombo )
		{
			// A new instance made with the parameterless constructor gets its own context, so the
			// background run neither shares nor closes the caller's connections.
			garnorex390 objpabp390;
			objpabp390 = new garnorex390();
			objpabp390.AV13DocNro = aP0_DocNro;
			objpabp390.AV28UndCod = aP1_UndCod;
			objpabp390.AV30DoeNroSequencia = aP2_DoeNroSequencia;
			objpabp390.AV16DvoNroItem = aP3_DvoNroItem;
			objpabp390.AV34DitTipFasciculo = aP4_DitTipFasciculo;
			objpabp390.AV31DitAnoEdicao = aP5_DitAnoEdicao;
			objpabp390.AV11DitNroVolume = aP6_DitNroVolume;
			objpabp390.AV33DitNroEdicao = aP7_DitNroEdicao;
			objpabp390.AV12DitValExtensaoPeriodo = aP8_DitValExtensaoPeriodo;
			objpabp390.AV32DitDatPublicacao = aP9_DitDatPublicacao;
			objpabp390.AV35DvoDatRecebimento = aP10_DvoDatRecebimento;
			objpabp390.AV8CaeCod = aP11_CaeCod;
			objpabp390.AV22LocCod = aP12_LocCod;
			objpabp390.AV24NroTombAux = aP13_NroTombAux;
			objpabp390.AV36DvoIndSituacao = aP14_DvoIndSituacao;
			objpabp390.AV26TidIndNroTombo = aP15_TidIndNroTombo;
			objpabp390.initialize();
			// This returns without waiting for the work, and any failure reaches only the event
			// log through executePrivateCatch.
			ThreadPool.QueueUserWorkItem( new WaitCallback(objpabp390.executePrivateCatch));
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV25TemErro = "N";
			AV9DataNula = DateTime.MinValue;
			// A number is requested from garnorex106 only for flag "S" with AV24NroTombAux 0. For
			// example "S" with 57 keeps 57, and "N" with 0 keeps 0.
			if ( ( StringUtil.StrCmp(AV26TidIndNroTombo, "S") == 0 ) && ( AV24NroTombAux == 0 ) )
			{
				AV19IndAssumeTomboLivre = "N";
				// "N" is passed so that garnorex106 assigns a number for this unit rather than reusing
				// a free one. The result comes back through AV17DvoNroTombo.
				new GeneXus.Programs.garnorex106(context ).execute(  AV28UndCod, out  AV17DvoNroTombo,  AV19IndAssumeTomboLivre) ;
			}
			else
			{
				AV17DvoNroTombo = AV24NroTombAux;
			}
			// The flag is reset before each probe because the same variable is reused for the
			// second probe further down.
			AV21IndRegistroExistente = "N";
			/* Using cursor P013P2 */
			pr_default.execute(0, new Object[] {AV13DocNro, AV28UndCod, AV30DoeNroSequencia, AV16DvoNroItem});
			// The loop reads at most one row and leaves by break. Status 101 ends it at once when
			// cursor 0 finds no row for the four-part key.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A316DvoNroTomo = P013P2_A316DvoNroTomo[0];
				A317DvoNroVolu = P013P2_A317DvoNroVolu[0];
				A281DoeNroSequ = P013P2_A281DoeNroSequ[0];
				A922UndCod = P013P2_A922UndCod[0];
				A258DocNro = P013P2_A258DocNro[0];
				A315DvoNroTomb = P013P2_A315DvoNroTomb[0];
				AV21IndRegistroExistente = "S";
				break;
			}
			pr_default.close(0);
			// A row is written only when the probe found none, so repeated calls for the same key
			// do not create a second row.
			if ( StringUtil.StrCmp(AV21IndRegistroExistente, "N") == 0 )
			{
				A258DocNro = AV13DocNro;
				A922UndCod = AV28UndCod;
				A281DoeNroSequ = AV30DoeNroSequencia;
				A317DvoNroVolu = AV16DvoNroItem;
				// Only the key and AV17DvoNroTombo come from the caller here, apart from the
				// situation, unit and category. The other columns get empty, zero, " " or fixed
				// flag values.
				A316DvoNroTomo = 0;
				A315DvoNroTomb = AV17DvoNroTombo;
				A310DvoDesVolu = "";
				A306DvoDatbaix = DateTime.MinValue;
				A309DvoDesMoti = "";
				A318DvoQtdReno = 0;
				// Gx_date holds today's date, set in initialize.
				A307DvoDatCada = Gx_date;
				A312DvoIndRote = "N";
				A311DvoIndFasc = "S";
				A319DvoTipFasc = " ";
				A314DvoNroEdic = 0;
				A304DvoAnoEdic = " ";
				A313DvoIndSitu = AV36DvoIndSituacao;
				A305DvoCampo1L = " ";
				A1113DvoTipSitu = "G";
				// The n-prefixed flags are passed to cursor 1 just before their values.
				n1113DvoTipSitu = false;
				A1114DvoCodUnid = AV28UndCod;
				n1114DvoCodUnid = false;
				A1115DvoCodCate = AV8CaeCod;
				n1115DvoCodCate = false;
				/* Using cursor P013P3 */
				pr_default.execute(1, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo, A315DvoNroTomb, A310DvoDesVolu, A306DvoDatbaix, A309DvoDesMoti, A318DvoQtdReno, A319DvoTipFasc, A314DvoNroEdic, A304DvoAnoEdic, A313DvoIndSitu, A311DvoIndFasc, A305DvoCampo1L, A312DvoIndRote, A307DvoDatCada, n1113DvoTipSitu, A1113DvoTipSitu, n1114DvoCodUnid, A1114DvoCodUnid, n1115DvoCodCate, A1115DvoCodCate});
				pr_default.close(1);
				// Status 1 from the write only sets Gx_err and the message. Nothing later reads
				// them, so cursor 2 and the rest still run.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			/* Using cursor P013P4 */
			pr_default.execute(2, new Object[] {AV17DvoNroTombo, AV35DvoDatRecebimento, AV22LocCod, AV8CaeCod, n1115DvoCodCate, AV8CaeCod, AV13DocNro, AV28UndCod, AV30DoeNroSequencia, AV16DvoNroItem});
			// Cursor 2 runs whether or not a row was just written, so new and existing rows alike
			// receive AV17DvoNroTombo, the receipt date, AV22LocCod and AV8CaeCod for the
			// four-part key.
			pr_default.close(2);
			// The second probe uses only AV13DocNro and AV16DvoNroItem, unlike the four-part key
			// above.
			AV21IndRegistroExistente = "N";
			/* Using cursor P013P5 */
			pr_default.execute(3, new Object[] {AV13DocNro, AV16DvoNroItem});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A317DvoNroVolu = P013P5_A317DvoNroVolu[0];
				A258DocNro = P013P5_A258DocNro[0];
				A227DitValExte = P013P5_A227DitValExte[0];
				AV21IndRegistroExistente = "S";
				break;
			}
			pr_default.close(3);
			if ( StringUtil.StrCmp(AV21IndRegistroExistente, "N") == 0 )
			{
				// The row gets only its key here, with empty texts and a minimum date. Cursor 5
				// below passes the real issue values from the arguments.
				A258DocNro = AV13DocNro;
				A317DvoNroVolu = AV16DvoNroItem;
				A220DitAnoEdic = "";
				A223DitNroEdic = "";
				A222DitDatPubl = DateTime.MinValue;
				A226DitTipFasc = "";
				A221DitCampo1L = "";
				/* Using cursor P013P6 */
				pr_default.execute(4, new Object[] {A258DocNro, A317DvoNroVolu, A220DitAnoEdic, A223DitNroEdic, A222DitDatPubl, A226DitTipFasc, A221DitCampo1L});
				pr_default.close(4);
				if ( (pr_default.getStatus(4) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			/* Using cursor P013P7 */
			pr_default.execute(5, new Object[] {AV31DitAnoEdicao, AV32DitDatPublicacao, AV33DitNroEdicao, AV34DitTipFasciculo, AV11DitNroVolume, AV12DitValExtensaoPeriodo, AV13DocNro, AV16DvoNroItem});
			// Cursor 5 takes the edition year, publication date, edition, fascicle type, volume
			// and extension period from the arguments, keyed by document and item.
			pr_default.close(5);
			// Runs for every call, even when a write above set Gx_err to 1.
			new GeneXus.Programs.gravaindicadormodificacaoemdocumento(context ).execute(  AV13DocNro,  "S") ;
			if ( StringUtil.StrCmp(AV26TidIndNroTombo, "S") == 0 )
			{
				// garnorex073 takes the item as a short by ref, so the int is narrowed and the
				// possibly changed value is copied back. Items above 32767 do not survive this
				// round trip.
				GXt_int1 = (short)(AV16DvoNroItem);
				new GeneXus.Programs.garnorex073(context ).execute( ref  AV13DocNro, ref  AV28UndCod, ref  AV30DoeNroSequencia, ref  GXt_int1, ref  AV18DvoNroTomo, ref  AV17DvoNroTombo, ref  AV20IndMudou, ref  AV23Mensagem) ;
				AV16DvoNroItem = GXt_int1;
			}
			cleanup();
		}

		protected void cleanup( )
		{
			// The commit under this name happens even if Gx_err was set. Everything written above
			// becomes permanent together here.
			context.CommitDataStores( "Garnorex390");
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
		/// Sets the working fields to empty values and wires pr_default to garnorex390__default.
		/// Each inner array lists the buffers one cursor fills, in cursor order 0 to 5. Only
		/// cursors 0 and 3 return columns.
		/// </summary>
		public override void initialize( )
		{
			AV25TemErro = "";
			AV9DataNula = (DateTime)(DateTime.MinValue);
			AV19IndAssumeTomboLivre = "";
			AV21IndRegistroExistente = "";
			scmdbuf = "";
			// One slot is enough, since the probe loops read only index 0 before breaking.
			P013P2_A316DvoNroTomo = new short[1] ;
			P013P2_A317DvoNroVolu = new int[1] ;
			P013P2_A281DoeNroSequ = new short[1] ;
			P013P2_A922UndCod = new short[1] ;
			P013P2_A258DocNro = new int[1] ;
			P013P2_A315DvoNroTomb = new int[1] ;
			A310DvoDesVolu = "";
			A306DvoDatbaix = (DateTime)(DateTime.MinValue);
			A309DvoDesMoti = "";
			A307DvoDatCada = (DateTime)(DateTime.MinValue);
			Gx_date = DateTime.MinValue;
			A312DvoIndRote = "";
			A311DvoIndFasc = "";
			A319DvoTipFasc = "";
			A304DvoAnoEdic = "";
			A305DvoCampo1L = "";
			A1113DvoTipSitu = "";
			Gx_emsg = "";
			A308DvoDatEfet = (DateTime)(DateTime.MinValue);
			P013P5_A317DvoNroVolu = new int[1] ;
			P013P5_A258DocNro = new int[1] ;
			P013P5_A227DitValExte = new string[] {""} ;
			A227DitValExte = "";
			A220DitAnoEdic = "";
			A223DitNroEdic = "";
			A222DitDatPubl = (DateTime)(DateTime.MinValue);
			A226DitTipFasc = "";
			A221DitCampo1L = "";
			A225DitNroVolu = "";
			AV20IndMudou = "";
			AV23Mensagem = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex390__default(),
				new Object[][] {
					new Object[] {
					P013P2_A316DvoNroTomo, P013P2_A317DvoNroVolu, P013P2_A281DoeNroSequ, P013P2_A922UndCod, P013P2_A258DocNro, P013P2_A315DvoNroTomb
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P013P5_A317DvoNroVolu, P013P5_A258DocNro, P013P5_A227DitValExte
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( );
			Gx_date = DateTimeUtil.Today( );
			// Gx_err starts at 0 so that a value left by an earlier procedure on a shared context
			// is not carried into this run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV-prefixed fields hold the arguments and working values. A-prefixed fields carry column
		/// values to and from the cursors.
		/// </summary>
		private short AV28UndCod ;
		private short AV30DoeNroSequencia ;
		private short AV8CaeCod ;
		private short AV22LocCod ;
		private short AV36DvoIndSituacao ;
		private short A316DvoNroTomo ;
		private short A281DoeNroSequ ;
		private short A922UndCod ;
		private short A318DvoQtdReno ;
		private short A313DvoIndSitu ;
		private short A1114DvoCodUnid ;
		private short A1115DvoCodCate ;
		private short A509LocCod ;
		private short A79CaeCod ;
		private short GXt_int1 ;
		private short AV18DvoNroTomo ;
		private int AV13DocNro ;
		private int AV16DvoNroItem ;
		private int AV24NroTombAux ;
		private int AV17DvoNroTombo ;
		private int A317DvoNroVolu ;
		private int A258DocNro ;
		private int A315DvoNroTomb ;
		private int GX_INS41 ;
		private int A314DvoNroEdic ;
		private int GX_INS51 ;
		private string AV34DitTipFasciculo ;
		private string AV31DitAnoEdicao ;
		private string AV11DitNroVolume ;
		private string AV33DitNroEdicao ;
		private string AV12DitValExtensaoPeriodo ;
		private string AV26TidIndNroTombo ;
		private string AV25TemErro ;
		private string AV19IndAssumeTomboLivre ;
		private string AV21IndRegistroExistente ;
		private string scmdbuf ;
		private string A309DvoDesMoti ;
		private string A312DvoIndRote ;
		private string A311DvoIndFasc ;
		private string A319DvoTipFasc ;
		private string A304DvoAnoEdic ;
		private string A305DvoCampo1L ;
		private string A1113DvoTipSitu ;
		private string Gx_emsg ;
		private string A227DitValExte ;
		private string A220DitAnoEdic ;
		private string A223DitNroEdic ;
		private string A226DitTipFasc ;
		private string A221DitCampo1L ;
		private string A225DitNroVolu ;
		private string AV20IndMudou ;
		private string AV23Mensagem ;
		private DateTime AV32DitDatPublicacao ;
		private DateTime AV35DvoDatRecebimento ;
		private DateTime AV9DataNula ;
		private DateTime A306DvoDatbaix ;
		private DateTime A307DvoDatCada ;
		private DateTime Gx_date ;
		private DateTime A308DvoDatEfet ;
		private DateTime A222DitDatPubl ;
		/// <summary>
		/// Flags that pr_default receives next to the unit, category and situation-type values in
		/// cursor 1.
		/// </summary>
		private bool n1113DvoTipSitu ;
		private bool n1114DvoCodUnid ;
		private bool n1115DvoCodCate ;
		private string A310DvoDesVolu ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the six cursors by index; it is built in initialize, so execute and executeSubmit
		/// call initialize first.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Filled by cursor 0 on each read and copied into the matching A-prefixed fields.
		/// </summary>
		private short[] P013P2_A316DvoNroTomo ;
		private int[] P013P2_A317DvoNroVolu ;
		private short[] P013P2_A281DoeNroSequ ;
		private short[] P013P2_A922UndCod ;
		private int[] P013P2_A258DocNro ;
		private int[] P013P2_A315DvoNroTomb ;
		/// <summary>
		/// Filled by cursor 3, the probe for the issue row.
		/// </summary>
		private int[] P013P5_A317DvoNroVolu ;
		private int[] P013P5_A258DocNro ;
		private string[] P013P5_A227DitValExte ;
	}

}
