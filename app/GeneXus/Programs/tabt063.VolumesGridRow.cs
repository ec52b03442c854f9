/*
 * Advances grid 172's row counter, gives each control in the new row a name unique to that row,
 * then calls SendRow0841. Each name joins a fixed prefix with a suffix built from this row's index
 * and the outer grid 50's suffix.
 */
using GeneXus.XMLSerialization;
using GeneXus.Procedure;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Services;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class tabt063 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
      #region Skip code analysis for auto-genenerated code
		protected void AddRow0841( )
		{
			nGXsfl_172_idx = (short)(nGXsfl_172_idx+1);
			// The index is padded to four digits and the outer suffix is appended, so index 7 with
			// outer suffix "0002" gives "00070002" and names like "DVONROVOLU_00070002".
			sGXsfl_172_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_172_idx), 4, 0)), 4, "0") + sGXsfl_50_idx;
			edtavnRcdDeleted_41_Internalname = "vNRCDDELETED_41_"+sGXsfl_172_idx;
			edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_172_idx;
			imgprompt_317_Internalname = "PROMPT_317_"+sGXsfl_172_idx;
			edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_172_idx;
			edtDvoNroTomb_Internalname = "DVONROTOMB_"+sGXsfl_172_idx;
			edtDvoDesVolu_Internalname = "DVODESVOLU_"+sGXsfl_172_idx;
			edtDvoDatbaix_Internalname = "DVODATBAIX_"+sGXsfl_172_idx;
			edtDvoDesMoti_Internalname = "DVODESMOTI_"+sGXsfl_172_idx;
			edtDvoQtdReno_Internalname = "DVOQTDRENO_"+sGXsfl_172_idx;
			edtDvoDatEfet_Internalname = "DVODATEFET_"+sGXsfl_172_idx;
			edtCaeCod_Internalname = "CAECOD_"+sGXsfl_172_idx;
			imgprompt_79_Internalname = "PROMPT_79_"+sGXsfl_172_idx;
			edtCaeNom_Internalname = "CAENOM_"+sGXsfl_172_idx;
			edtDitNroVolu_Internalname = "DITNROVOLU_"+sGXsfl_172_idx;
			edtDitNroTomo_Internalname = "DITNROTOMO_"+sGXsfl_172_idx;
			edtDitValExte_Internalname = "DITVALEXTE_"+sGXsfl_172_idx;
			edtDitDatPubl_Internalname = "DITDATPUBL_"+sGXsfl_172_idx;
			// This call comes only after every name above carries the new row's suffix.
			SendRow0841( ) ;
		}
      #endregion
	}
}
