/*
 * Builds one key/content entry from the current key and field-size values and appends it to the
 * entry collection, echoing the entry to the Ajax response after each change.
 */
using System;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public partial class sysara : GXDataArea, IRequiresSessionState
	{
		protected void S142( )
		{
			/* 'CRIARROLENTRADACAMPO008' Routine */
			AV80SdtItemEntradaCampo008 = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
			// The key is trimmed, then right-padded with spaces to 10 characters, so "AB" becomes
			// "AB" plus eight spaces.
			AV80SdtItemEntradaCampo008.gxTpr_Chave = StringUtil.PadR( StringUtil.Trim( AV81ValChave), 10, " ");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV80SdtItemEntradaCampo008", AV80SdtItemEntradaCampo008);
			// The size is formatted with four digits and no decimals, then trimmed, so 25 becomes
			// "25".
			AV80SdtItemEntradaCampo008.gxTpr_Conteudo = StringUtil.Trim( StringUtil.Str( (decimal)(AV82ValTamanhoCampo), 4, 0));
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV80SdtItemEntradaCampo008", AV80SdtItemEntradaCampo008);
			AV67SdtRolEntradasCampo008.Add(AV80SdtItemEntradaCampo008, 0);
		}

	}

}
