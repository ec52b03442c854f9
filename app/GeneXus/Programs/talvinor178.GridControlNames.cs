/*
 * Assigns per-row internal names to the controls of grid 125 by appending a row index string to a
 * fixed prefix for each control. Two methods do this with the same prefixes, one reading
 * sGXsfl_125_idx and the other sGXsfl_125_fel_idx. Both write the same shared *_Internalname
 * fields, so the names hold whichever method ran last. The index field must therefore be set
 * before the call, and the names read afterwards, before the next row overwrites them.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
namespace GeneXus.Programs
{
	public partial class talvinor178:GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds each name as its prefix plus sGXsfl_125_idx. With an index of "0003",
		/// edtavImgeditar_Internalname becomes "vIMGEDITAR_0003". An empty index leaves every name
		/// as its bare prefix ending in an underscore, so rows would no longer get distinct names.
		/// </summary>
		protected void SubsflControlProps_1252( )
		{
			edtavImgeditar_Internalname = "vIMGEDITAR_"+sGXsfl_125_idx;
			edtavImgexcluir_Internalname = "vIMGEXCLUIR_"+sGXsfl_125_idx;
			edtavImgreplicar_Internalname = "vIMGREPLICAR_"+sGXsfl_125_idx;
			edtavGrdcodunidadedepositaria_Internalname = "vGRDCODUNIDADEDEPOSITARIA_"+sGXsfl_125_idx;
			edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_125_idx;
			edtavGrdnrovolume_Internalname = "vGRDNROVOLUME_"+sGXsfl_125_idx;
			edtavGrdnrotomo_Internalname = "vGRDNROTOMO_"+sGXsfl_125_idx;
			edtavGrddscextensao_Internalname = "vGRDDSCEXTENSAO_"+sGXsfl_125_idx;
			edtavGrdnomtiposuporte_Internalname = "vGRDNOMTIPOSUPORTE_"+sGXsfl_125_idx;
			edtavGrdnomlocalizacao_Internalname = "vGRDNOMLOCALIZACAO_"+sGXsfl_125_idx;
			edtavGrdnroitem_Internalname = "vGRDNROITEM_"+sGXsfl_125_idx;
			edtavGrdnrotombo_Internalname = "vGRDNROTOMBO_"+sGXsfl_125_idx;
			edtavGrddatcadastramento_Internalname = "vGRDDATCADASTRAMENTO_"+sGXsfl_125_idx;
			edtavGrddataquisicao_Internalname = "vGRDDATAQUISICAO_"+sGXsfl_125_idx;
			edtavGrdtipaquisicao_Internalname = "vGRDTIPAQUISICAO_"+sGXsfl_125_idx;
			edtavGrddsccategoriaemprestimo_Internalname = "vGRDDSCCATEGORIAEMPRESTIMO_"+sGXsfl_125_idx;
			edtavGrdvalunitario_Internalname = "vGRDVALUNITARIO_"+sGXsfl_125_idx;
			edtavGrddscsituacao_Internalname = "vGRDDSCSITUACAO_"+sGXsfl_125_idx;
			edtavGrddatbaixa_Internalname = "vGRDDATBAIXA_"+sGXsfl_125_idx;
			edtavGrddscmotivobaixa_Internalname = "vGRDDSCMOTIVOBAIXA_"+sGXsfl_125_idx;
			edtavGrddscsituacaotombo_Internalname = "vGRDDSCSITUACAOTOMBO_"+sGXsfl_125_idx;
			edtavGrdimglinkexemplar_Internalname = "vGRDIMGLINKEXEMPLAR_"+sGXsfl_125_idx;
			edtavGrdimglinkacademico_Internalname = "vGRDIMGLINKACADEMICO_"+sGXsfl_125_idx;
			edtavGrdimglinkcentrocusto_Internalname = "vGRDIMGLINKCENTROCUSTO_"+sGXsfl_125_idx;
			// Each assignment stands alone and reads only the index, so the order of the
			// assignments has no effect on the result.
			edtavGrdindpodeacessar_Internalname = "vGRDINDPODEACESSAR_"+sGXsfl_125_idx;
		}
		/// <summary>
		/// Mirrors the method above but takes the suffix from sGXsfl_125_fel_idx. Its prefix list
		/// matches the one above, so adding or renaming a grid control needs the same change in
		/// both methods to keep the names consistent.
		/// </summary>
		protected void SubsflControlProps_fel_1252( )
		{
			edtavImgeditar_Internalname = "vIMGEDITAR_"+sGXsfl_125_fel_idx;
			edtavImgexcluir_Internalname = "vIMGEXCLUIR_"+sGXsfl_125_fel_idx;
			edtavImgreplicar_Internalname = "vIMGREPLICAR_"+sGXsfl_125_fel_idx;
			edtavGrdcodunidadedepositaria_Internalname = "vGRDCODUNIDADEDEPOSITARIA_"+sGXsfl_125_fel_idx;
			edtavGrdnroexemplar_Internalname = "vGRDNROEXEMPLAR_"+sGXsfl_125_fel_idx;
			edtavGrdnrovolume_Internalname = "vGRDNROVOLUME_"+sGXsfl_125_fel_idx;
			edtavGrdnrotomo_Internalname = "vGRDNROTOMO_"+sGXsfl_125_fel_idx;
			edtavGrddscextensao_Internalname = "vGRDDSCEXTENSAO_"+sGXsfl_125_fel_idx;
			edtavGrdnomtiposuporte_Internalname = "vGRDNOMTIPOSUPORTE_"+sGXsfl_125_fel_idx;
			edtavGrdnomlocalizacao_Internalname = "vGRDNOMLOCALIZACAO_"+sGXsfl_125_fel_idx;
			edtavGrdnroitem_Internalname = "vGRDNROITEM_"+sGXsfl_125_fel_idx;
			edtavGrdnrotombo_Internalname = "vGRDNROTOMBO_"+sGXsfl_125_fel_idx;
			edtavGrddatcadastramento_Internalname = "vGRDDATCADASTRAMENTO_"+sGXsfl_125_fel_idx;
			edtavGrddataquisicao_Internalname = "vGRDDATAQUISICAO_"+sGXsfl_125_fel_idx;
			edtavGrdtipaquisicao_Internalname = "vGRDTIPAQUISICAO_"+sGXsfl_125_fel_idx;
			edtavGrddsccategoriaemprestimo_Internalname = "vGRDDSCCATEGORIAEMPRESTIMO_"+sGXsfl_125_fel_idx;
			edtavGrdvalunitario_Internalname = "vGRDVALUNITARIO_"+sGXsfl_125_fel_idx;
			edtavGrddscsituacao_Internalname = "vGRDDSCSITUACAO_"+sGXsfl_125_fel_idx;
			edtavGrddatbaixa_Internalname = "vGRDDATBAIXA_"+sGXsfl_125_fel_idx;
			edtavGrddscmotivobaixa_Internalname = "vGRDDSCMOTIVOBAIXA_"+sGXsfl_125_fel_idx;
			edtavGrddscsituacaotombo_Internalname = "vGRDDSCSITUACAOTOMBO_"+sGXsfl_125_fel_idx;
			edtavGrdimglinkexemplar_Internalname = "vGRDIMGLINKEXEMPLAR_"+sGXsfl_125_fel_idx;
			edtavGrdimglinkacademico_Internalname = "vGRDIMGLINKACADEMICO_"+sGXsfl_125_fel_idx;
			edtavGrdimglinkcentrocusto_Internalname = "vGRDIMGLINKCENTROCUSTO_"+sGXsfl_125_fel_idx;
			// Like its counterpart above, this overwrites the value set by any earlier call for
			// another row.
			edtavGrdindpodeacessar_Internalname = "vGRDINDPODEACESSAR_"+sGXsfl_125_fel_idx;
		}
	}
}
