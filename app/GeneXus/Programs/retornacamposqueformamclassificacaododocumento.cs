using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	/// <summary>
	/// The classification code of a document as its catalogue fields form it: the subject part of
	/// its call number (090 a, else the type's main subject tag, 080 a, 082 a or 084 a), as
	/// retornachamadadivididaejuntodedocumento splits it.
	/// </summary>
	public class retornacamposqueformamclassificacaododocumento : GXProcedure {
		public retornacamposqueformamclassificacaododocumento() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}
		public retornacamposqueformamclassificacaododocumento(IGxContext context) {
			this.context = context;
			IsMain = false;
		}
		public void execute(int aP0_ParmNroDocumento, out string aP1_DocCodAssunto) {
			this.AV8ParmNroDocumento = aP0_ParmNroDocumento;
			this.AV9DocCodAssunto = "";
			initialize();
			executePrivate();
			aP1_DocCodAssunto = this.AV9DocCodAssunto;
		}

		void executePrivate() {
			new retornachamadadivididaejuntodedocumento(context ).execute(  AV8ParmNroDocumento, out  AV10DscChamada, out  AV9DocCodAssunto, out  AV11CodAutor, out  AV12DscComplemento, out  AV13DscOutrasIndicacoes) ;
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
			AV10DscChamada = "";
			AV11CodAutor = "";
			AV12DscComplemento = "";
			AV13DscOutrasIndicacoes = "";
			context.Gx_err = 0;
		}
		private int AV8ParmNroDocumento ;
		private string AV9DocCodAssunto ;
		private string AV10DscChamada ;
		private string AV11CodAutor ;
		private string AV12DscComplemento ;
		private string AV13DscOutrasIndicacoes ;
	}

}
