/*
 * Decides whether a document can be given to the caller while other users hold reservations on it,
 * and returns an "S"/"N" flag plus a refusal message. It first counts open reservation rows across
 * every document that pmap080 groups with the requested one, and notes the caller's place among
 * them. It then counts the lendable copies still on hand and subtracts those that have an open
 * loan. The caller is allowed through if there are more free copies than reservations, or if the
 * caller's place is within the free copies. The execute methods copy ref arguments into fields,
 * call initialize to build the row buffers and the DataStoreProvider, and run executePrivate.
 * executePrivate drives four cursors, whose SQL and row mapping live in garnorex021__default.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Xsl;
using GeneXus;
using GeneXus.Application;
using GeneXus.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class garnorex021 : GXProcedure
	{
		/// <summary>
		/// Top-level constructor: creates its own context and loads data stores, and sets IsMain so
		/// cleanup closes the connections it opened.
		/// </summary>
		public garnorex021( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context with IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public garnorex021( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_DocNro ,
							 ref short aP1_UndCod ,
							 ref int aP2_DevNroSeq ,
							 ref short aP3_DevNroTomo ,
							 ref string aP4_UsbCod ,
							 ref string aP5_TiuCod ,
							 ref string aP6_TipFuncao ,
							 ref string aP7_IndDocDisp ,
							 ref string aP8_Mensagem )
		{
			// Every ref argument is copied into a field because executePrivate works only on
			// fields; the values are copied back after it returns.
			this.AV14DocNro = aP0_DocNro;
			this.AV24UndCod = aP1_UndCod;
			this.AV15DevNroSeq = aP2_DevNroSeq;
			this.AV20DevNroTomo = aP3_DevNroTomo;
			this.AV8UsbCod = aP4_UsbCod;
			this.AV21TiuCod = aP5_TiuCod;
			this.AV25TipFuncao = aP6_TipFuncao;
			this.AV10IndDocDisp = aP7_IndDocDisp;
			this.AV19Mensagem = aP8_Mensagem;
			// initialize must run before executePrivate, since it allocates the buffers and
			// pr_default that the cursors fill.
			initialize();
			executePrivate();
			aP0_DocNro=this.AV14DocNro;
			aP1_UndCod=this.AV24UndCod;
			aP2_DevNroSeq=this.AV15DevNroSeq;
			aP3_DevNroTomo=this.AV20DevNroTomo;
			aP4_UsbCod=this.AV8UsbCod;
			aP5_TiuCod=this.AV21TiuCod;
			aP6_TipFuncao=this.AV25TipFuncao;
			aP7_IndDocDisp=this.AV10IndDocDisp;
			aP8_Mensagem=this.AV19Mensagem;
		}

		/// <summary>
		/// Same call as execute, but the message comes back as the return value; the ninth argument
		/// is this object's own aP8_Mensagem field.
		/// </summary>
		public string executeUdp( ref int aP0_DocNro ,
								  ref short aP1_UndCod ,
								  ref int aP2_DevNroSeq ,
								  ref short aP3_DevNroTomo ,
								  ref string aP4_UsbCod ,
								  ref string aP5_TiuCod ,
								  ref string aP6_TipFuncao ,
								  ref string aP7_IndDocDisp )
		{
			execute(ref aP0_DocNro, ref aP1_UndCod, ref aP2_DevNroSeq, ref aP3_DevNroTomo, ref aP4_UsbCod, ref aP5_TiuCod, ref aP6_TipFuncao, ref aP7_IndDocDisp, ref aP8_Mensagem);
			return AV19Mensagem ;
		}

		/// <summary>
		/// Runs the check on a pool thread, using a separate instance that has its own context.
		/// </summary>
		public void executeSubmit( ref int aP0_DocNro ,
								   ref short aP1_UndCod ,
								   ref int aP2_DevNroSeq ,
								   ref short aP3_DevNroTomo ,
								   ref string aP4_UsbCod ,
								   ref string aP5_TiuCod ,
								   ref string aP6_TipFuncao ,
								   ref string aP7_IndDocDisp ,
								   ref string aP8_Mensagem )
		{
			garnorex021 objpabp021;
			objpabp021 = new garnorex021();
			objpabp021.AV14DocNro = aP0_DocNro;
			objpabp021.AV24UndCod = aP1_UndCod;
			objpabp021.AV15DevNroSeq = aP2_DevNroSeq;
			objpabp021.AV20DevNroTomo = aP3_DevNroTomo;
			objpabp021.AV8UsbCod = aP4_UsbCod;
			objpabp021.AV21TiuCod = aP5_TiuCod;
			objpabp021.AV25TipFuncao = aP6_TipFuncao;
			objpabp021.AV10IndDocDisp = aP7_IndDocDisp;
			objpabp021.AV19Mensagem = aP8_Mensagem;
			// The new instance takes its submit settings from this context before its buffers are
			// built.
			objpabp021.context.SetSubmitInitialConfig(context);
			objpabp021.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpabp021);
			// These values are read from this instance, not from the queued one, so they are not
			// results of the background run.
			aP0_DocNro=this.AV14DocNro;
			aP1_UndCod=this.AV24UndCod;
			aP2_DevNroSeq=this.AV15DevNroSeq;
			aP3_DevNroTomo=this.AV20DevNroTomo;
			aP4_UsbCod=this.AV8UsbCod;
			aP5_TiuCod=this.AV21TiuCod;
			aP6_TipFuncao=this.AV25TipFuncao;
			aP7_IndDocDisp=this.AV10IndDocDisp;
			aP8_Mensagem=this.AV19Mensagem;
		}

		/// <summary>
		/// Entry point for the pool thread: stateInfo is the instance queued by executeSubmit.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex021)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// Both outputs are reset, so the answer defaults to "not available" with no message
			// until a rule below sets "S".
			AV19Mensagem = "";
			// Bound as the null date that DvoDatbaix must equal in P009W3.
			AV23DatNula = DateTime.MinValue;
			AV10IndDocDisp = "N";
			// Only the unit-grouping flag is used here; the other three outputs of pgsp175 are
			// fetched but never read.
			new pgsp175(context ).execute( out  AV28IndReservaLib, out  AV27IndInformaResponsavel, out  AV26IndAgrupaUnidades, out  AV35IndExibirValidade) ;
			// When units are grouped, the unit range 0..999 covers every unit; otherwise both
			// bounds are the caller's unit, so BETWEEN-style filters match that unit alone.
			if ( StringUtil.StrCmp(AV26IndAgrupaUnidades, "S") == 0 )
			{
				AV29UndCodIni = 0;
				AV30UndCodFim = 999;
			}
			else
			{
				AV29UndCodIni = AV24UndCod;
				AV30UndCodFim = AV24UndCod;
			}
			// Returns how many documents are grouped with AV14DocNro and their numbers; the loops
			// below read the array one-based through index-1.
			new pmap080(context ).execute( AV14DocNro, out  AV31QtdDocumentosAgupados, out  AV32Vt2NroDocumento) ;
			// The reservation count goes on across all grouped documents, so positions are global
			// in cursor order (document, then sequence, volume, reservation sequence).
			AV11QtdRes = 0;
			AV33iDocumento = 1;
			while ( AV33iDocumento <= AV31QtdDocumentosAgupados )
			{
				AV34DocNroAgrupado = AV32Vt2NroDocumento[AV33iDocumento-1];
				/* Using cursor P009W2 */
				pr_default.execute(0, new Object[] {AV34DocNroAgrupado, AV29UndCodIni, AV30UndCodFim, AV15DevNroSeq});
				// Status 101 ends the loop when no further row is available.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A53SetCod = P009W2_A53SetCod[0];
					n53SetCod = P009W2_n53SetCod[0];
					A858ResIndCanc = P009W2_A858ResIndCanc[0];
					A214ResNroVolu = P009W2_A214ResNroVolu[0];
					A5DocNro = P009W2_A5DocNro[0];
					A857ResIndAvis = P009W2_A857ResIndAvis[0];
					A52UsbCod = P009W2_A52UsbCod[0];
					A213ResNroSeq = P009W2_A213ResNroSeq[0];
					A53SetCod = P009W2_A53SetCod[0];
					n53SetCod = P009W2_n53SetCod[0];
					AV11QtdRes = (int)(AV11QtdRes+1);
					// Records the caller's 1-based place in the queue; if the caller holds several
					// rows, the last one found wins, and 0 means none was found.
					if ( StringUtil.StrCmp(A52UsbCod, AV8UsbCod) == 0 )
					{
						AV12PosReserva = AV11QtdRes;
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
				AV33iDocumento = (int)(AV33iDocumento+1);
			}
			// With no active reservation the document is free: "S" is returned at once with an
			// empty message and the copy count is skipped.
			if ( AV11QtdRes == 0 )
			{
				AV10IndDocDisp = "S";
				cleanup();
				if (true) return;
			}
			// Counts copies that may be lent (total) and, of those, the ones currently on loan.
			AV17QtTomboTot = 0;
			AV13QtTomboEmp = 0;
			AV33iDocumento = 1;
			while ( AV33iDocumento <= AV31QtdDocumentosAgupados )
			{
				AV34DocNroAgrupado = AV32Vt2NroDocumento[AV33iDocumento-1];
				/* Using cursor P009W3 */
				pr_default.execute(1, new Object[] {AV34DocNroAgrupado, AV29UndCodIni, AV15DevNroSeq, AV23DatNula, AV30UndCodFim});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A23DvoNroTomo = P009W3_A23DvoNroTomo[0];
					A22DvoNroVolu = P009W3_A22DvoNroVolu[0];
					A17DoeNroSequ = P009W3_A17DoeNroSequ[0];
					A5DocNro = P009W3_A5DocNro[0];
					A16UndCod = P009W3_A16UndCod[0];
					A24CaeCod = P009W3_A24CaeCod[0];
					A542DvoDatbaix = P009W3_A542DvoDatbaix[0];
					A27DvoNroTomb = P009W3_A27DvoNroTomb[0];
					A394CaeIndVesp = P009W3_A394CaeIndVesp[0];
					A394CaeIndVesp = P009W3_A394CaeIndVesp[0];
					// A copy counts as lendable only if its characteristic flag is "N" and P009W4
					// finds a rule for this user type with a positive maximum and a period type
					// other than "H"; if no rule row exists, the copy is not counted.
					AV22IndPodeEmp = "N";
					if ( StringUtil.StrCmp(A394CaeIndVesp, "N") == 0 )
					{
						/* Using cursor P009W4 */
						pr_default.execute(2, new Object[] {A16UndCod, AV21TiuCod, A24CaeCod});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A51TiuCod = P009W4_A51TiuCod[0];
							A413CecQtdPraz = P009W4_A413CecQtdPraz[0];
							A415CecTipPraz = P009W4_A415CecTipPraz[0];
							A412CecQtdMaxI = P009W4_A412CecQtdMaxI[0];
							// Only the first matching rule row is checked, because the loop breaks
							// after it.
							if ( ( A412CecQtdMaxI > 0 ) && ( StringUtil.StrCmp(A415CecTipPraz, "H") != 0 ) )
							{
								AV22IndPodeEmp = "S";
							}
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						pr_default.close(2);
					}
					if ( StringUtil.StrCmp(AV22IndPodeEmp, "S") == 0 )
					{
						AV17QtTomboTot = (short)(AV17QtTomboTot+1);
						AV16IndTomboOk = "S";
						/* Using cursor P009W5 */
						pr_default.execute(3, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
						while ( (pr_default.getStatus(3) != 101) )
						{
							A66EpiIndDevo = P009W5_A66EpiIndDevo[0];
							A579EpiDatDevP = P009W5_A579EpiDatDevP[0];
							A61EptNroSequ = P009W5_A61EptNroSequ[0];
							A63EpiNroTomb = P009W5_A63EpiNroTomb[0];
							AV16IndTomboOk = "N";
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						pr_default.close(3);
						if ( StringUtil.StrCmp(AV16IndTomboOk, "N") == 0 )
						{
							AV13QtTomboEmp = (short)(AV13QtTomboEmp+1);
						}
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				AV33iDocumento = (int)(AV33iDocumento+1);
			}
			// Example: 4 lendable copies with 1 on loan gives 3 available.
			AV18QtTombDisp = (short)(AV17QtTomboTot-AV13QtTomboEmp);
			// For a renewal the count rises by one, so the caller's current loan does not count
			// against them.
			if ( StringUtil.StrCmp(AV25TipFuncao, "RENOVAR#") == 0 )
			{
				AV18QtTombDisp = (short)(AV18QtTombDisp+1);
			}
			// Example: 3 available and 2 reservations gives "S" for anyone; with 3 reservations
			// and the caller at place 2 the else branch gives "S", while at place 4 or with no
			// reservation (0) the result stays "N".
			if ( AV18QtTombDisp > AV11QtdRes )
			{
				AV10IndDocDisp = "S";
			}
			else
			{
				if ( ( AV12PosReserva <= AV18QtTombDisp ) && ( AV12PosReserva != 0 ) )
				{
					AV10IndDocDisp = "S";
				}
			}
			// The message is set only on refusal; the early "S" return and the other "S" paths
			// leave it empty.
			if ( StringUtil.StrCmp(AV10IndDocDisp, "N") == 0 )
			{
				AV19Mensagem = "Documento reservado por outro leitor !";
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this object created its own context, then ends through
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
		/// Each buffer is a one-element array that the data layer overwrites for each row fetched;
		/// executePrivate copies from index 0.
		/// </summary>
		public override void initialize( )
		{
			AV23DatNula = DateTime.MinValue;
			AV28IndReservaLib = "";
			AV27IndInformaResponsavel = "";
			AV26IndAgrupaUnidades = "";
			AV35IndExibirValidade = "";
			// Room for 999 grouped document numbers; pmap080 fills it through an out parameter.
			AV32Vt2NroDocumento = new int [999] ;
			scmdbuf = "";
			P009W2_A53SetCod = new int[1] ;
			P009W2_n53SetCod = new bool[] {false} ;
			P009W2_A858ResIndCanc = new string[] {""} ;
			P009W2_A214ResNroVolu = new int[1] ;
			P009W2_A5DocNro = new int[1] ;
			P009W2_A857ResIndAvis = new string[] {""} ;
			P009W2_A52UsbCod = new string[] {""} ;
			P009W2_A213ResNroSeq = new int[1] ;
			A858ResIndCanc = "";
			A857ResIndAvis = "";
			A52UsbCod = "";
			P009W3_A23DvoNroTomo = new short[1] ;
			P009W3_A22DvoNroVolu = new int[1] ;
			P009W3_A17DoeNroSequ = new short[1] ;
			P009W3_A5DocNro = new int[1] ;
			P009W3_A16UndCod = new short[1] ;
			P009W3_A24CaeCod = new short[1] ;
			P009W3_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
			P009W3_A27DvoNroTomb = new int[1] ;
			P009W3_A394CaeIndVesp = new string[] {""} ;
			A542DvoDatbaix = DateTime.MinValue;
			A394CaeIndVesp = "";
			AV22IndPodeEmp = "";
			P009W4_A16UndCod = new short[1] ;
			P009W4_A24CaeCod = new short[1] ;
			P009W4_A51TiuCod = new string[] {""} ;
			P009W4_A413CecQtdPraz = new short[1] ;
			P009W4_A415CecTipPraz = new string[] {""} ;
			P009W4_A412CecQtdMaxI = new short[1] ;
			A51TiuCod = "";
			A415CecTipPraz = "";
			AV16IndTomboOk = "";
			P009W5_A5DocNro = new int[1] ;
			P009W5_A16UndCod = new short[1] ;
			P009W5_A17DoeNroSequ = new short[1] ;
			P009W5_A22DvoNroVolu = new int[1] ;
			P009W5_A23DvoNroTomo = new short[1] ;
			P009W5_A66EpiIndDevo = new string[] {""} ;
			P009W5_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
			P009W5_A61EptNroSequ = new long[1] ;
			P009W5_A63EpiNroTomb = new int[1] ;
			A66EpiIndDevo = "";
			A579EpiDatDevP = DateTime.MinValue;
			// The order of the buffer groups must match cursor indexes 0 to 3 and the buf
			// positions used in getResults; a mismatch would put columns into the wrong arrays or
			// fail the casts.
			pr_default = new DataStoreProvider(context, new garnorex021__default(),
				new Object[][] {
					new Object[] {
					P009W2_A53SetCod, P009W2_n53SetCod, P009W2_A858ResIndCanc, P009W2_A214ResNroVolu, P009W2_A5DocNro, P009W2_A857ResIndAvis, P009W2_A52UsbCod, P009W2_A213ResNroSeq
					}
					, new Object[] {
					P009W3_A23DvoNroTomo, P009W3_A22DvoNroVolu, P009W3_A17DoeNroSequ, P009W3_A5DocNro, P009W3_A16UndCod, P009W3_A24CaeCod, P009W3_A542DvoDatbaix, P009W3_A27DvoNroTomb, P009W3_A394CaeIndVesp
					}
					, new Object[] {
					P009W4_A16UndCod, P009W4_A24CaeCod, P009W4_A51TiuCod, P009W4_A413CecQtdPraz, P009W4_A415CecTipPraz, P009W4_A412CecQtdMaxI
					}
					, new Object[] {
					P009W5_A5DocNro, P009W5_A16UndCod, P009W5_A17DoeNroSequ, P009W5_A22DvoNroVolu, P009W5_A23DvoNroTomo, P009W5_A66EpiIndDevo, P009W5_A579EpiDatDevP, P009W5_A61EptNroSequ, P009W5_A63EpiNroTomb
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV24UndCod ;
		private short AV20DevNroTomo ;
		private short AV29UndCodIni ;
		private short AV30UndCodFim ;
		private short AV31QtdDocumentosAgupados ;
		private short AV17QtTomboTot ;
		private short AV13QtTomboEmp ;
		private short A23DvoNroTomo ;
		private short A17DoeNroSequ ;
		private short A16UndCod ;
		private short A24CaeCod ;
		private short A413CecQtdPraz ;
		private short A412CecQtdMaxI ;
		private short AV18QtTombDisp ;
		private int AV14DocNro ;
		private int AV15DevNroSeq ;
		private int[] AV32Vt2NroDocumento ;
		private int AV11QtdRes ;
		private int AV33iDocumento ;
		private int AV34DocNroAgrupado ;
		private int A53SetCod ;
		private int A214ResNroVolu ;
		private int A5DocNro ;
		private int A213ResNroSeq ;
		private int AV12PosReserva ;
		private int A22DvoNroVolu ;
		private int A27DvoNroTomb ;
		private int A63EpiNroTomb ;
		private long A61EptNroSequ ;
		private string AV8UsbCod ;
		private string AV21TiuCod ;
		private string AV25TipFuncao ;
		private string AV10IndDocDisp ;
		private string AV19Mensagem ;
		private string AV28IndReservaLib ;
		private string AV27IndInformaResponsavel ;
		private string AV26IndAgrupaUnidades ;
		private string AV35IndExibirValidade ;
		private string scmdbuf ;
		private string A858ResIndCanc ;
		private string A857ResIndAvis ;
		private string A52UsbCod ;
		private string A394CaeIndVesp ;
		private string AV22IndPodeEmp ;
		private string A51TiuCod ;
		private string A415CecTipPraz ;
		private string AV16IndTomboOk ;
		private string A66EpiIndDevo ;
		private DateTime A579EpiDatDevP ;
		private DateTime AV23DatNula ;
		private DateTime A542DvoDatbaix ;
		private bool n53SetCod ;
		private IGxDataStore dsDefault ;
		private int aP0_DocNro ;
		private short aP1_UndCod ;
		private int aP2_DevNroSeq ;
		private short aP3_DevNroTomo ;
		private string aP4_UsbCod ;
		private string aP5_TiuCod ;
		private string aP6_TipFuncao ;
		private string aP7_IndDocDisp ;
		private string aP8_Mensagem ;
		private IDataStoreProvider pr_default ;
		private int[] P009W2_A53SetCod ;
		private bool[] P009W2_n53SetCod ;
		private string[] P009W2_A858ResIndCanc ;
		private int[] P009W2_A214ResNroVolu ;
		private int[] P009W2_A5DocNro ;
		private string[] P009W2_A857ResIndAvis ;
		private string[] P009W2_A52UsbCod ;
		private int[] P009W2_A213ResNroSeq ;
		private short[] P009W3_A23DvoNroTomo ;
		private int[] P009W3_A22DvoNroVolu ;
		private short[] P009W3_A17DoeNroSequ ;
		private int[] P009W3_A5DocNro ;
		private short[] P009W3_A16UndCod ;
		private short[] P009W3_A24CaeCod ;
		private DateTime[] P009W3_A542DvoDatbaix ;
		private int[] P009W3_A27DvoNroTomb ;
		private string[] P009W3_A394CaeIndVesp ;
		private short[] P009W4_A16UndCod ;
		private short[] P009W4_A24CaeCod ;
		private string[] P009W4_A51TiuCod ;
		private short[] P009W4_A413CecQtdPraz ;
		private string[] P009W4_A415CecTipPraz ;
		private short[] P009W4_A412CecQtdMaxI ;
		private int[] P009W5_A5DocNro ;
		private short[] P009W5_A16UndCod ;
		private short[] P009W5_A17DoeNroSequ ;
		private int[] P009W5_A22DvoNroVolu ;
		private short[] P009W5_A23DvoNroTomo ;
		private string[] P009W5_A66EpiIndDevo ;
		private DateTime[] P009W5_A579EpiDatDevP ;
		private long[] P009W5_A61EptNroSequ ;
		private int[] P009W5_A63EpiNroTomb ;
	}

	/// <summary>
	/// Holds the four cursors and maps their rows into the buffers that garnorex021 registers.
	/// </summary>
	public class garnorex021__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array order fixes the cursor numbers used by pr_default.execute: 0 reservations, 1
		/// copies, 2 lending rules, 3 open loans.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
			};
		}

		/// <summary>
		/// Shared by all instances and built once on first use, on the first call to getCursors.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Parameters bind in the order the placeholders appear, which is why P009W3's
				 // high unit bound comes last in executePrivate's argument array.
				 def = new CursorDef[] {
					 new CursorDef("P009W2", "SELECT T1.SetCod, T2.ResIndCanc, T2.ResNroVolu, T1.DocNro, T2.ResIndAvis, T2.UsbCod, T2.ResNroSeq FROM (AGSRESERVA T2 INNER JOIN AGSDEVEXEM T1 ON T1.DocNro = T2.DocNro) WHERE (T1.DocNro = :DocNro) AND (T1.UndCod >= :UndCod and T1.UndCod <= :UndCod1) AND (T1.DevNroSeq = :DevNroSeq) AND (T2.ResIndCanc = 'N') AND (T2.ResIndAvis = 'N') ORDER BY T1.DocNro, T1.DevNroSeq, T2.ResNroVolu, T2.ResNroSeq ",false, GxErrorMask.GX_NOMASK, false, this,1,0,false )
					,new CursorDef("P009W3", "SELECT T1.DvoNroTomo, T1.DvoNroVolu, T2.DoeNroSequ, T1.DocNro, T1.UndCod, T1.CaeCod, T1.DvoDatbaix, T1.DvoNroTomb, T2.CaeIndVesp FROM ((AGSDEVOLUCAO T1 INNER JOIN PDLTOMBO T3 ON T3.UndCod = T1.UndCod AND T3.DocNro = T1.DocNro AND T3.CaeCod = T1.CaeCod AND T3.DvoNroVolu = T1.DvoNroVolu AND T3.DvoNroTomo = T1.DvoNroTomo) INNER JOIN PDLCARACTERIST T2 ON T2.UndCod = T1.UndCod AND T2.CaeCod = T1.CaeCod) WHERE (T1.DocNro = :DocNro) AND (T1.UndCod >= :UndCod) AND (T1.DevNroSeq = :DevNroSeq) AND (T1.DvoDatbaix = :AV23DatNula) AND (T1.UndCod <= :UndCod1) ORDER BY T1.DocNro, T1.DvoNroVolu DESC, T1.DvoNroTomo DESC ",false, GxErrorMask.GX_NOMASK, false, this,10,0,false )
					,new CursorDef("P009W4", "SELECT UndCod, CaeCod, TiuCod, CecQtdPraz, CecTipPraz, CecQtdMaxI FROM PDLCARCAT WHERE (UndCod = :UndCod) AND (TiuCod = :TiuCod) AND (CaeCod = :CaeCod) ORDER BY UndCod, CaeCod, TiuCod ",true, GxErrorMask.GX_NOMASK, false, this,1,0,false )
					,new CursorDef("P009W5", "SELECT T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo, T1.EpiIndDevo, T1.EpiDatDevP, T1.EptNroSequ, T1.EpiNroTomb FROM PDLEMPREST T1 WHERE (T1.DocNro = :DocNro) AND (T1.UndCod = :UndCod) AND (T1.DoeNroSequ = :DoeNroSequ) AND (T1.DvoNroVolu = :DvoNroVolu) AND (T1.DvoNroTomo = :DvoNroTomo) AND T1.EpiIndDevo = 'N' ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo, T1.EptNroSequ DESC, T1.EpiNroTomb ",false, GxErrorMask.GX_NOMASK, false, this,10,0,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into its registered buffers, reading columns
		/// by 1-based index.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is read twice, as its value and as its null flag, so from there on each
				// buffer index is one above the column number it holds.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((int[]) buf[3])[0] = rslt.getInt(3);
					((int[]) buf[4])[0] = rslt.getInt(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((string[]) buf[6])[0] = rslt.getString(6, 15);
					((int[]) buf[7])[0] = rslt.getInt(7);
					return;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
					((int[]) buf[7])[0] = rslt.getInt(8);
					((string[]) buf[8])[0] = rslt.getVarchar(9);
					return;
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 10);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getString(5, 1);
					((short[]) buf[5])[0] = rslt.getShort(6);
					return;
				case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
					((long[]) buf[7])[0] = rslt.getLong(8);
					((int[]) buf[8])[0] = rslt.getInt(9);
					return;
			}
		}

	}

}
