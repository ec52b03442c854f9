/*
 * Reads the financial integration settings (integration type 1) through
 * retornaconfiguracoesservidor and returns one of its flags, trimmed and in upper case. Every
 * other output of that call goes to scratch fields that nothing else reads.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	/// <summary>
	/// Whether fines go to the financial system as they are recorded ("S"): the "send fines online"
	/// flag (second free indicator) of the financial integration (integration type 1).
	/// </summary>
	public class retornaindicadorintegracaoonlinemultas : GXProcedure {
		public retornaindicadorintegracaoonlinemultas() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}
		public retornaindicadorintegracaoonlinemultas(IGxContext context) {
			this.context = context;
			IsMain = false;
		}
		public void execute(out string aP0_IndIntegraMultasOnline) {
			this.AV8IndIntegraMultasOnline = "";
			initialize();
			executePrivate();
			aP0_IndIntegraMultasOnline = this.AV8IndIntegraMultasOnline;
		}

		void executePrivate() {
			// 1 selects the financial integration among the server configurations.
			AV9IaeTipIntegracao = 1;
			// Of the 19 out arguments, only the fourteenth, which goes into
			// AV8IndIntegraMultasOnline, is kept. AV10Texto and AV11Numero just absorb the outputs
			// this code ignores.
			new retornaconfiguracoesservidor(context ).execute(  AV9IaeTipIntegracao, out  AV10Texto, out  AV10Texto, out  AV11Numero, out  AV10Texto, out  AV10Texto, out  AV10Texto, out  AV10Texto, out  AV10Texto, out  AV10Texto, out  AV10Texto, out  AV10Texto, out  AV10Texto, out  AV8IndIntegraMultasOnline, out  AV10Texto, out  AV10Texto, out  AV10Texto, out  AV10Texto, out  AV10Texto) ;
			// Normalized so callers can compare with "S": a stored " s " becomes "S".
			AV8IndIntegraMultasOnline = StringUtil.Upper( StringUtil.Trim( AV8IndIntegraMultasOnline));
			cleanup();
		}

		public override void cleanup() {
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize() {
			AV10Texto = "";
			context.Gx_err = 0;
		}
		private short AV9IaeTipIntegracao ;
		private int AV11Numero ;
		private string AV8IndIntegraMultasOnline ;
		private string AV10Texto ;
	}

}
