/*
 * Builds the per-row control names for one new row of a grid nested inside another grid row, then
 * hands the row to SendRow1H41.
 */
using System.Drawing.Printing ;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application ;
using GeneXus.Http;
using GeneXus.Utils ;
using GeneXus.Data;
using GeneXus.Data.Txt;
using GeneXus.Data.NTier;
using GeneXus.Data.Xml;
using GeneXus.Web;
using GeneXus.Resources;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Datetime;
using GeneXus.Db;
using GeneXus.Management;

namespace GeneXus.Programs
{
 public partial class tabt064 : GXHttpHandler, IRequiresSessionState
 {

protected void AddRow1H41( )
{
    // The counter is advanced first, so every name below uses the new row's number.
    nGXsfl_172_idx = (short)(nGXsfl_172_idx+1);
    // The row number is zero-padded to four digits and the outer grid row's suffix is appended;
    // for example, row 7 gives "0007", and with an outer suffix of "0002" the result is
    // "00070002".
    sGXsfl_172_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_172_idx), 4, 0)), 4, "0")+sGXsfl_50_idx;
    edtavnRcdDeleted_41_Internalname = "vNRCDDELETED_41_"+sGXsfl_172_idx ;
    edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_172_idx ;
    edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_172_idx ;
    edtDvoNroTomb_Internalname = "DVONROTOMB_"+sGXsfl_172_idx ;
    edtDvoDesVolu_Internalname = "DVODESVOLU_"+sGXsfl_172_idx ;
    edtDvoDatbaix_Internalname = "DVODATBAIX_"+sGXsfl_172_idx ;
    edtDvoDesMoti_Internalname = "DVODESMOTI_"+sGXsfl_172_idx ;
    edtDvoQtdReno_Internalname = "DVOQTDRENO_"+sGXsfl_172_idx ;
    edtDvoDatEfet_Internalname = "DVODATEFET_"+sGXsfl_172_idx ;
    edtCaeCod_Internalname = "CAECOD_"+sGXsfl_172_idx ;
    imgprompt_79_Internalname = "PROMPT_79_"+sGXsfl_172_idx ;
    edtCaeNom_Internalname = "CAENOM_"+sGXsfl_172_idx ;
    // Called only after every control name above carries the new row suffix.
    SendRow1H41( ) ;
}

 }
}
