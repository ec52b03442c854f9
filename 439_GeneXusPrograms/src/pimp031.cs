/*
 * Builds an origin code from a document number and a volume number, each written as six
 * zero-padded digits behind the letter "F". execute copies the ref arguments into fields, calls
 * initialize and then executePrivate, and writes the fields back, so only the code argument
 * changes. executeSubmit queues the same work on the thread pool on a fresh instance and logs
 * failures to the event log.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	public class pimp031 : GXProcedure {
		public pimp031() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
		}

		public pimp031(IGxContext context) {
			this.context = context;
			IsMain = false;
		}

		public void release() {
		}

		public void execute(ref int aP0_DocNro, ref int aP1_DvoNroVolume, ref String aP2_VncCodOrigem) {
			this.AV9DocNro = aP0_DocNro;
			this.AV13DvoNro = aP1_DvoNroVolume;
			this.AV8VncCodO = aP2_VncCodOrigem;
			initialize();
			executePrivate();
			aP0_DocNro=this.AV9DocNro;
			aP1_DvoNroVolume=this.AV13DvoNro;
			aP2_VncCodOrigem=this.AV8VncCodO;
		}

		public void executeSubmit(ref int aP0_DocNro, ref int aP1_DvoNroVolume, ref String aP2_VncCodOrigem) {
			pimp031 objpimp031;
			objpimp031 = new pimp031();
			objpimp031.AV9DocNro = aP0_DocNro;
			objpimp031.AV13DvoNro = aP1_DvoNroVolume;
			objpimp031.AV8VncCodO = aP2_VncCodOrigem;
			objpimp031.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpimp031.executePrivateCatch));
			aP0_DocNro=this.AV9DocNro;
			aP1_DvoNroVolume=this.AV13DvoNro;
			aP2_VncCodOrigem=this.AV8VncCodO;
		}

		private void executePrivateCatch(object stateInfo) {
			try {
				executePrivate();
			} catch (Exception e) {
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate() {
			// Each number is right-aligned in six characters and its leading blanks are replaced
			// by zeros. So document 1234 and volume 5 give "F001234000005", 13 characters.
			AV11DocNro = StringUtil.Str( (decimal)(AV9DocNro), 6, 0);
			AV11DocNro = StringUtil.StringReplace( AV11DocNro, " ", "0");
			AV14DvoNro = StringUtil.Str( (decimal)(AV13DvoNro), 6, 0);
			AV14DvoNro = StringUtil.StringReplace( AV14DvoNro, " ", "0");
			AV8VncCodO = "F" + AV11DocNro + AV14DvoNro;
			cleanup();
		}

		protected void cleanup() {
			CloseOpenCursors();
			if (IsMain) {
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors() {
		}

		/// <summary>
		/// Only the working strings and the error flag are reset here. The argument fields were set
		/// by execute before this call and are kept.
		/// </summary>
		public override void initialize() {
			AV11DocNro = "";
			AV14DvoNro = "";
			context.Gx_err = 0;
		}

		private int AV9DocNro;
		private int AV13DvoNro;
		private String AV8VncCodO;
		private String AV11DocNro;
		private String AV14DvoNro;
		private int aP0_DocNro;
		private int aP1_DvoNroVolume;
		private String aP2_VncCodOrigem;
	}

}
