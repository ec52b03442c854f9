using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	/// <summary>
	/// A reader's mobile number as the WhatsApp API takes it: digits only, without trunk zeros,
	/// with the country code 55 in front of a national number (area code and number, 10 or 11
	/// digits). "(011) 98765-4321" gives "5511987654321"; a number that already has its country
	/// code keeps it; an empty number stays empty.
	/// </summary>
	public class formatanumerocelularparaenviowhatsapp : GXProcedure {
		public formatanumerocelularparaenviowhatsapp() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}
		public formatanumerocelularparaenviowhatsapp(IGxContext context) {
			this.context = context;
			IsMain = false;
		}
		public void execute(string aP0_NroCelular, out string aP1_NroCelularEditado) {
			this.AV8NroCelular = aP0_NroCelular;
			this.AV9NroCelularEditado = "";
			initialize();
			executePrivate();
			aP1_NroCelularEditado = this.AV9NroCelularEditado;
		}

		void executePrivate() {
			AV9NroCelularEditado = "";
			AV10i = 1;
			while ( AV10i <= StringUtil.Len( AV8NroCelular) )
			{
				AV11Caracter = StringUtil.Substring( AV8NroCelular, AV10i, 1);
				if ( StringUtil.StrCmp(AV11Caracter, "0") >= 0 && StringUtil.StrCmp(AV11Caracter, "9") <= 0 )
				{
					/* Leading zeros are the trunk or international prefix, not part of the number. */
					if ( ! ( StringUtil.Len( AV9NroCelularEditado) == 0 && StringUtil.StrCmp(AV11Caracter, "0") == 0 ) )
					{
						AV9NroCelularEditado = AV9NroCelularEditado + AV11Caracter;
					}
				}
				AV10i = (short)(AV10i+1);
			}
			if ( ( StringUtil.Len( AV9NroCelularEditado) == 10 ) || ( StringUtil.Len( AV9NroCelularEditado) == 11 ) )
			{
				AV9NroCelularEditado = "55" + AV9NroCelularEditado;
			}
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
			AV11Caracter = "";
			context.Gx_err = 0;
		}
		private short AV10i ;
		private string AV8NroCelular ;
		private string AV9NroCelularEditado ;
		private string AV11Caracter ;
	}

}
