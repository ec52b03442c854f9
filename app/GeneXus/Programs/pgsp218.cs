using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	/// <summary>
	/// The web pages' background colour and extra script, from setting CORBACKWEB: three-digit
	/// red, green and blue parts at positions 1, 5 and 9, the script's name from position 13 (up
	/// to 28 characters). A missing or short setting gives 0 for each part and no script.
	/// </summary>
	public class pgsp218 : GXProcedure {
		public pgsp218() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}
		public pgsp218(IGxContext context) {
			this.context = context;
			IsMain = false;
		}
		public void execute(out short aP0_Cor_Red, out short aP1_Cor_Green, out short aP2_Cor_Blue, out string aP3_NomeJavaScript) {
			this.AV8Cor_Red = 0;
			this.AV9Cor_Green = 0;
			this.AV10Cor_Blue = 0;
			this.AV11NomeJavaScript = "";
			initialize();
			executePrivate();
			aP0_Cor_Red = this.AV8Cor_Red;
			aP1_Cor_Green = this.AV9Cor_Green;
			aP2_Cor_Blue = this.AV10Cor_Blue;
			aP3_NomeJavaScript = this.AV11NomeJavaScript;
		}

		void executePrivate() {
			GXt_char1 = "CORBACKWEB";
			new pgsp019(context ).execute( ref  GXt_char1, ref  AV12CfgValConteudo) ;
			AV8Cor_Red = (short)(NumberUtil.Val( StringUtil.Substring( AV12CfgValConteudo, 1, 3), "."));
			AV9Cor_Green = (short)(NumberUtil.Val( StringUtil.Substring( AV12CfgValConteudo, 5, 3), "."));
			AV10Cor_Blue = (short)(NumberUtil.Val( StringUtil.Substring( AV12CfgValConteudo, 9, 3), "."));
			AV11NomeJavaScript = StringUtil.Trim( StringUtil.Substring( AV12CfgValConteudo, 13, 28));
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
			GXt_char1 = "";
			AV12CfgValConteudo = "";
			context.Gx_err = 0;
		}
		private short AV8Cor_Red ;
		private short AV9Cor_Green ;
		private short AV10Cor_Blue ;
		private string AV11NomeJavaScript ;
		private string AV12CfgValConteudo ;
		private string GXt_char1 ;
	}

}
