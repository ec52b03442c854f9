/*
 * Checks whether a reader has already borrowed a document volume since the start of the current
 * year, and if so builds a message naming the loan date and the document. The public entry points
 * copy the inputs into fields and call initialize, which creates the result buffers and the data
 * store provider bound to cursor P01VU2. executePrivate then gets a count and an array of document
 * numbers from pmap080 and runs the cursor for each number until one returns a row. executeSubmit
 * runs the same work on a separate instance on a thread pool thread.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	public class verificaseleitorjaemprestoumesmodocumento : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Builds its own context and loads the data stores; IsMain true makes cleanup close the
		/// connections.
		/// </summary>
		public verificaseleitorjaemprestoumesmodocumento() {
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}
		/// <summary>
		/// Uses the caller's context; IsMain false leaves closing the connections to the context's
		/// owner.
		/// </summary>
		public verificaseleitorjaemprestoumesmodocumento(GeneXus.Application.IGxContext context) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void release() {
		}
		/// <summary>
		/// The outputs start as false and an empty string; initialize must run before
		/// executePrivate because it creates the provider and the buffers the cursor fills.
		/// </summary>
		public void execute(string aP0_ParmCodLeitor, int aP1_ParmNroDocumento, int aP2_ParmNroVolume, out bool aP3_ParmIndJaEmprestou, out string aP4_ParmDscMensagemRetorno) {
			this.AV18ParmCodLeitor = aP0_ParmCodLeitor;
			this.AV19ParmNroDocumento = aP1_ParmNroDocumento;
			this.AV26ParmNroVolume = aP2_ParmNroVolume;
			this.AV20ParmIndJaEmprestou = false;
			this.AV21ParmDscMensagemRetorno = "" ;
			initialize();
			executePrivate();
			aP3_ParmIndJaEmprestou=this.AV20ParmIndJaEmprestou;
			aP4_ParmDscMensagemRetorno=this.AV21ParmDscMensagemRetorno;
		}
		/// <summary>
		/// Runs execute and returns the message as the result, while the message out argument is
		/// written into a field of this instance.
		/// </summary>
		public string executeUdp(string aP0_ParmCodLeitor, int aP1_ParmNroDocumento, int aP2_ParmNroVolume, out bool aP3_ParmIndJaEmprestou) {
			execute(aP0_ParmCodLeitor, aP1_ParmNroDocumento, aP2_ParmNroVolume, out aP3_ParmIndJaEmprestou, out aP4_ParmDscMensagemRetorno);
			return AV21ParmDscMensagemRetorno ;
		}
		/// <summary>
		/// The new instance gets its own context configured from this one. The out values are read
		/// from this instance's fields, not from the queued instance.
		/// </summary>
		public void executeSubmit(string aP0_ParmCodLeitor, int aP1_ParmNroDocumento, int aP2_ParmNroVolume, out bool aP3_ParmIndJaEmprestou, out string aP4_ParmDscMensagemRetorno) {
			verificaseleitorjaemprestoumesmodocumento objverificaseleitorjaemprestoumesmodocumento;
			objverificaseleitorjaemprestoumesmodocumento = new verificaseleitorjaemprestoumesmodocumento();
			objverificaseleitorjaemprestoumesmodocumento.AV18ParmCodLeitor = aP0_ParmCodLeitor;
			objverificaseleitorjaemprestoumesmodocumento.AV19ParmNroDocumento = aP1_ParmNroDocumento;
			objverificaseleitorjaemprestoumesmodocumento.AV26ParmNroVolume = aP2_ParmNroVolume;
			objverificaseleitorjaemprestoumesmodocumento.AV20ParmIndJaEmprestou = false;
			objverificaseleitorjaemprestoumesmodocumento.AV21ParmDscMensagemRetorno = "" ;
			objverificaseleitorjaemprestoumesmodocumento.context.SetSubmitInitialConfig(context);
			objverificaseleitorjaemprestoumesmodocumento.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objverificaseleitorjaemprestoumesmodocumento);
			aP3_ParmIndJaEmprestou=this.AV20ParmIndJaEmprestou;
			aP4_ParmDscMensagemRetorno=this.AV21ParmDscMensagemRetorno;
		}
		private void executePrivateCatch(Object stateInfo) {
			try
			{
				((verificaseleitorjaemprestoumesmodocumento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}
		void executePrivate() {
			AV21ParmDscMensagemRetorno = "";
			AV20ParmIndJaEmprestou = false;
			// Gx_date holds today from initialize, so for a year Y the lower bound is 1 January of
			// Y at 00:00:01.
			AV27DthInicial = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( Gx_date)), 1, 1, 0, 0, 1) ;
			// The array was sized to 999 in initialize; only indices 0 to count minus 1 are read
			// below.
			new pmap080(context ).execute(  AV19ParmNroDocumento, out  AV22QtdDocumentosAgupados, out  AV23Vt2NroDocumento) ;
			AV24i = 1;
			// The counter is 1-based, hence the minus one on the index; a count of zero skips the
			// loop and leaves the outputs false and empty.
			while ( AV24i <= AV22QtdDocumentosAgupados )
			{
				AV10DocNro = AV23Vt2NroDocumento[AV24i-1];
				AV25IndEncontrou = false;
				/* Using cursor P01VU2 */
				pr_default.execute(0, new Object[] {AV18ParmCodLeitor, AV10DocNro, AV26ParmNroVolume, AV27DthInicial});
				if ( (pr_default.getStatus(0) != 101) )
				{
					A22DvoNroVolu = P01VU2_A22DvoNroVolu[0];
					A5DocNro = P01VU2_A5DocNro[0];
					A65EpiDatReti = P01VU2_A65EpiDatReti[0];
					A64EpiCodBibU = P01VU2_A64EpiCodBibU[0];
					A1131EpiTipEmpr = P01VU2_A1131EpiTipEmpr[0];
					n1131EpiTipEmpr = P01VU2_n1131EpiTipEmpr[0];
					A500DocDesL1Ti = P01VU2_A500DocDesL1Ti[0];
					A61EptNroSequ = P01VU2_A61EptNroSequ[0];
					A63EpiNroTomb = P01VU2_A63EpiNroTomb[0];
					A500DocDesL1Ti = P01VU2_A500DocDesL1Ti[0];
					AV25IndEncontrou = true;
					// pgsp166 formats the withdrawal date into the temporary, and the message
					// takes the first 40 characters of the description, counting from position 1.
					GXt_char1 = AV21ParmDscMensagemRetorno;
					new pgsp166(context ).execute(  A65EpiDatReti, out  GXt_char1) ;
					AV21ParmDscMensagemRetorno = "Leitor já emprestou este documento ao menos em "+GXt_char1+": "+StringUtil.Substring( A500DocDesL1Ti, 1, 40);
				}
				// The cursor is closed on every pass, including the one that breaks, so the next
				// execute starts fresh.
				pr_default.close(0);
				// The first document with a loan ends the search; later numbers are not checked.
				if ( AV25IndEncontrou )
				{
					AV20ParmIndJaEmprestou = true;
					break;
				}
				AV24i = (short)(AV24i+1);
			}
			cleanup();
		}
		/// <summary>
		/// Closes connections only when this instance owns the context, then calls exitApplication
		/// in both cases.
		/// </summary>
		public override void cleanup() {
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}
		protected void CloseOpenCursors() {
		}
		public override void initialize() {
			AV27DthInicial = (DateTime)(DateTime.MinValue);
			Gx_date = DateTime.MinValue;
			// Capacity for the numbers pmap080 writes.
			AV23Vt2NroDocumento = new int [999] ;
			scmdbuf = "";
			// One-element buffers: each cursor fetch writes its row into index 0.
			P01VU2_A22DvoNroVolu = new int[1] ;
			P01VU2_A5DocNro = new int[1] ;
			P01VU2_A65EpiDatReti = new DateTime[] {DateTime.MinValue} ;
			P01VU2_A64EpiCodBibU = new string[] {""} ;
			P01VU2_A1131EpiTipEmpr = new string[] {""} ;
			P01VU2_n1131EpiTipEmpr = new bool[] {false} ;
			P01VU2_A500DocDesL1Ti = new string[] {""} ;
			P01VU2_A61EptNroSequ = new long[1] ;
			P01VU2_A63EpiNroTomb = new int[1] ;
			A65EpiDatReti = DateTime.MinValue;
			A64EpiCodBibU = "";
			A1131EpiTipEmpr = "";
			A500DocDesL1Ti = "";
			GXt_char1 = "";
			// The buffers are passed in the same order as the cursor's columns, which the field
			// copies in executePrivate rely on.
			pr_default = new DataStoreProvider(context, new verificaseleitorjaemprestoumesmodocumento__default(),
				new Object[][] {
					new Object[] {
					P01VU2_A22DvoNroVolu, P01VU2_A5DocNro, P01VU2_A65EpiDatReti, P01VU2_A64EpiCodBibU, P01VU2_A1131EpiTipEmpr, P01VU2_n1131EpiTipEmpr, P01VU2_A500DocDesL1Ti, P01VU2_A61EptNroSequ, P01VU2_A63EpiNroTomb
					}
				}
			);
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			// Clears the context error code before the procedure runs.
			context.Gx_err = 0;
		}
		private short AV22QtdDocumentosAgupados ;
		private short AV24i ;
		private int AV19ParmNroDocumento ;
		private int AV26ParmNroVolume ;
		private int[] AV23Vt2NroDocumento ;
		private int AV10DocNro ;
		private int A22DvoNroVolu ;
		private int A5DocNro ;
		private int A63EpiNroTomb ;
		private long A61EptNroSequ ;
		private string AV18ParmCodLeitor ;
		private string AV21ParmDscMensagemRetorno ;
		private string scmdbuf ;
		private string A64EpiCodBibU ;
		private string A1131EpiTipEmpr ;
		private string A500DocDesL1Ti ;
		private string GXt_char1 ;
		private DateTime AV27DthInicial ;
		private DateTime A65EpiDatReti ;
		private DateTime Gx_date ;
		private bool AV20ParmIndJaEmprestou ;
		private bool AV25IndEncontrou ;
		private bool n1131EpiTipEmpr ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P01VU2_A22DvoNroVolu ;
		private int[] P01VU2_A5DocNro ;
		private DateTime[] P01VU2_A65EpiDatReti ;
		private string[] P01VU2_A64EpiCodBibU ;
		private string[] P01VU2_A1131EpiTipEmpr ;
		private bool[] P01VU2_n1131EpiTipEmpr ;
		private string[] P01VU2_A500DocDesL1Ti ;
		private long[] P01VU2_A61EptNroSequ ;
		private int[] P01VU2_A63EpiNroTomb ;
		private bool aP3_ParmIndJaEmprestou ;
		private string aP4_ParmDscMensagemRetorno ;
	}

}
