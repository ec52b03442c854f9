	/*
	 * Builds the internal names of the controls in one row of grid 112 by joining a fixed
	 * uppercase prefix per column with the row index string in sGXsfl_112_fel_idx. Every name
	 * depends on that index, so the index must be set for the row before this runs, or the
	 * controls keep the previous row's names.
	 */
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using GeneXus.Application;
	using GeneXus.Configuration;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Http;
	using GeneXus.Http.Server;
	using GeneXus.Http.Client;
	using GeneXus.Security;
	using System.Xml.Serialization;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	
namespace GeneXus.Programs {
	public partial class talvinor120 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region Class Members
        /// <summary>
        /// Each name is the prefix plus the index, so an index of "0003" gives "CRCNROSEQ_0003".
        /// </summary>
        protected void SubsflControlProps_fel_1122( )
        {
            // Fields named with "av" get prefixes that start with "v", while the other prefixes
            // are the field's own name in capitals.
            this.chkavOp_Internalname = "vOP_" + this.sGXsfl_112_fel_idx;
            this.edtavImgeditar_Internalname = "vIMGEDITAR_" + this.sGXsfl_112_fel_idx;
            this.edtCrcNroSeq_Internalname = "CRCNROSEQ_" + this.sGXsfl_112_fel_idx;
            this.edtCrcDatEmis_Internalname = "CRCDATEMIS_" + this.sGXsfl_112_fel_idx;
            this.edtCrcCodOper_Internalname = "CRCCODOPER_" + this.sGXsfl_112_fel_idx;
            this.edtCrcValSald_Internalname = "CRCVALSALD_" + this.sGXsfl_112_fel_idx;
            this.edtUsbNom_Internalname = "USBNOM_" + this.sGXsfl_112_fel_idx;
            this.edtCrcDesHist_Internalname = "CRCDESHIST_" + this.sGXsfl_112_fel_idx;
            this.edtCrcValRece_Internalname = "CRCVALRECE_" + this.sGXsfl_112_fel_idx;
            this.edtCrcDatBaix_Internalname = "CRCDATBAIX_" + this.sGXsfl_112_fel_idx;
            this.edtUsbCod_Internalname = "USBCOD_" + this.sGXsfl_112_fel_idx;
            this.edtCrcCodUnid_Internalname = "CRCCODUNID_" + this.sGXsfl_112_fel_idx;
            this.edtavGrdindintegrado_Internalname = "vGRDINDINTEGRADO_" + this.sGXsfl_112_fel_idx;
            // The combo box column uses the same prefix-plus-index scheme as the edit fields.
            this.cmbCrcTipRece_Internalname = "CRCTIPRECE_" + this.sGXsfl_112_fel_idx;
            this.edtavVerbaixas_Internalname = "vVERBAIXAS_" + this.sGXsfl_112_fel_idx;
        }
		#endregion
	}
}
