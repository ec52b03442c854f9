/*
 * Builds a 14-character origin code from three numbers: a document number, a unit code and a
 * sequence. Each number is written as fixed-width, zero-padded text, and the three are joined
 * behind the letter "E". execute copies the ref arguments into fields, resets working state
 * through initialize, runs executePrivate and then copies the fields back, so only the last
 * argument comes back changed. executeSubmit runs the same work on a fresh instance on the thread
 * pool and logs any exception instead of throwing it.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	public class pimp030 : GXProcedure {
		public pimp030() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
		}

		public pimp030(IGxContext context) {
			this.context = context;
			IsMain = false;
		}

		public void release() {
		}

		public void execute(ref int aP0_DocNro, ref short aP1_UndCod, ref short aP2_DoeNroSequencia, ref String aP3_VncCodOrigem) {
			this.AV12DocNro = aP0_DocNro;
			this.AV13UndCod = aP1_UndCod;
			this.AV14DoeNro = aP2_DoeNroSequencia;
			this.AV11VncCod = aP3_VncCodOrigem;
			initialize();
			executePrivate();
			aP0_DocNro=this.AV12DocNro;
			aP1_UndCod=this.AV13UndCod;
			aP2_DoeNroSequencia=this.AV14DoeNro;
			aP3_VncCodOrigem=this.AV11VncCod;
		}

		public void executeSubmit(ref int aP0_DocNro, ref short aP1_UndCod, ref short aP2_DoeNroSequencia, ref String aP3_VncCodOrigem) {
			pimp030 objpimp030;
			objpimp030 = new pimp030();
			objpimp030.AV12DocNro = aP0_DocNro;
			objpimp030.AV13UndCod = aP1_UndCod;
			objpimp030.AV14DoeNro = aP2_DoeNroSequencia;
			objpimp030.AV11VncCod = aP3_VncCodOrigem;
			objpimp030.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpimp030.executePrivateCatch));
			aP0_DocNro=this.AV12DocNro;
			aP1_UndCod=this.AV13UndCod;
			aP2_DoeNroSequencia=this.AV14DoeNro;
			aP3_VncCodOrigem=this.AV11VncCod;
		}

		private void executePrivateCatch(object stateInfo) {
			try {
				executePrivate();
			} catch (Exception e) {
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate() {
			// Str right-aligns the number in 6 characters with no decimals, and the replace turns
			// the leading blanks into zeros. For example, 42 gives "    42" and then "000042". The
			// next two fields use widths 3 and 4 the same way.
			AV8DocNroC = StringUtil.Str( (decimal)(AV12DocNro), 6, 0);
			AV8DocNroC = StringUtil.StringReplace( AV8DocNroC, " ", "0");
			AV9UndCodC = StringUtil.Str( (decimal)(AV13UndCod), 3, 0);
			AV9UndCodC = StringUtil.StringReplace( AV9UndCodC, " ", "0");
			AV10DoeNro = StringUtil.Str( (decimal)(AV14DoeNro), 4, 0);
			AV10DoeNro = StringUtil.StringReplace( AV10DoeNro, " ", "0");
			// With document 42, unit 7 and sequence 3, this yields "E0000420070003".
			AV11VncCod = "E" + AV8DocNroC + AV9UndCodC + AV10DoeNro;
			cleanup();
		}

		protected void cleanup() {
			CloseOpenCursors();
			// Connections are closed only when the parameterless constructor created the context;
			// a context passed in by a caller is left open.
			if (IsMain) {
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors() {
		}

		public override void initialize() {
			AV8DocNroC = "";
			AV9UndCodC = "";
			AV10DoeNro = "";
			context.Gx_err = 0;
		}

		private short AV13UndCod;
		private short AV14DoeNro;
		private int AV12DocNro;
		private String AV11VncCod;
		private String AV8DocNroC;
		private String AV9UndCodC;
		private String AV10DoeNro;
		private int aP0_DocNro;
		private short aP1_UndCod;
		private short aP2_DoeNroSequencia;
		private String aP3_VncCodOrigem;
	}

}
