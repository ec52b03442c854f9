/*
 * Builds the internal names of 24 controls by joining a fixed prefix to a current index string, so
 * each index value gets its own set of names. The two methods write the same fields from different
 * index fields, so the names hold whichever method ran last. Code that reads these names should
 * run after the matching call, once the index is set.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Hosting;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class belrovio : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads sGXsfl_26_idx once per assignment and stores its current value in the fields. The
		/// index must be set before this call, or every name keeps the suffix of the previous
		/// index.
		/// </summary>
		protected void SubsflControlProps_262( )
		{
			// If sGXsfl_26_idx holds "0003", this field becomes "vNROLINHAEXIBIDA_0003". The other
			// names follow the same pattern, each with its own prefix.
			edtavNrolinhaexibida_Internalname = "vNROLINHAEXIBIDA_"+sGXsfl_26_idx;
			edtavImagemvinculos_Internalname = "vIMAGEMVINCULOS_"+sGXsfl_26_idx;
			imgImagemvinculosclips_Internalname = "IMAGEMVINCULOSCLIPS_"+sGXsfl_26_idx;
			imgImagemparalinks_Internalname = "IMAGEMPARALINKS_"+sGXsfl_26_idx;
			edtavTitulosubtitulo_Internalname = "vTITULOSUBTITULO_"+sGXsfl_26_idx;
			edtavTipomaterial_Internalname = "vTIPOMATERIAL_"+sGXsfl_26_idx;
			edtavStatusassinatura_Internalname = "vSTATUSASSINATURA_"+sGXsfl_26_idx;
			edtavLinha_Internalname = "vLINHA_"+sGXsfl_26_idx;
			lblTxtchamada_Internalname = "TXTCHAMADA_"+sGXsfl_26_idx;
			lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_26_idx;
			lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_26_idx;
			lblTextblock3_Internalname = "TEXTBLOCK3_"+sGXsfl_26_idx;
			lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_26_idx;
			lblTextblock5_Internalname = "TEXTBLOCK5_"+sGXsfl_26_idx;
			lblTxtexemplares_Internalname = "TXTEXEMPLARES_"+sGXsfl_26_idx;
			edtavDscquadroexemplares_Internalname = "vDSCQUADROEXEMPLARES_"+sGXsfl_26_idx;
			edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_26_idx;
			edtavDvonrovolume_Internalname = "vDVONROVOLUME_"+sGXsfl_26_idx;
			// The two combo-box fields take the same prefix-plus-index form as the edit, image and
			// label fields. They get no different handling here.
			cmbavTidtipacervo_Internalname = "vTIDTIPACERVO_"+sGXsfl_26_idx;
			cmbavTidindmodopublicacao_Internalname = "vTIDINDMODOPUBLICACAO_"+sGXsfl_26_idx;
			edtavVnccodorigem_Internalname = "vVNCCODORIGEM_"+sGXsfl_26_idx;
			edtavNroartigo_Internalname = "vNROARTIGO_"+sGXsfl_26_idx;
			edtavVnccodorigemartigo_Internalname = "vVNCCODORIGEMARTIGO_"+sGXsfl_26_idx;
			edtavTipodocumento_Internalname = "vTIPODOCUMENTO_"+sGXsfl_26_idx;
		}

		/// <summary>
		/// Builds the same 24 names as SubsflControlProps_262, but suffixes them with
		/// sGXsfl_26_fel_idx. Calling it overwrites the names that the other method set.
		/// </summary>
		protected void SubsflControlProps_fel_262( )
		{
			// The prefixes match the ones in SubsflControlProps_262, so both index fields map into
			// one naming scheme.
			edtavNrolinhaexibida_Internalname = "vNROLINHAEXIBIDA_"+sGXsfl_26_fel_idx;
			edtavImagemvinculos_Internalname = "vIMAGEMVINCULOS_"+sGXsfl_26_fel_idx;
			imgImagemvinculosclips_Internalname = "IMAGEMVINCULOSCLIPS_"+sGXsfl_26_fel_idx;
			imgImagemparalinks_Internalname = "IMAGEMPARALINKS_"+sGXsfl_26_fel_idx;
			edtavTitulosubtitulo_Internalname = "vTITULOSUBTITULO_"+sGXsfl_26_fel_idx;
			edtavTipomaterial_Internalname = "vTIPOMATERIAL_"+sGXsfl_26_fel_idx;
			edtavStatusassinatura_Internalname = "vSTATUSASSINATURA_"+sGXsfl_26_fel_idx;
			edtavLinha_Internalname = "vLINHA_"+sGXsfl_26_fel_idx;
			lblTxtchamada_Internalname = "TXTCHAMADA_"+sGXsfl_26_fel_idx;
			lblTextblock1_Internalname = "TEXTBLOCK1_"+sGXsfl_26_fel_idx;
			lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_26_fel_idx;
			lblTextblock3_Internalname = "TEXTBLOCK3_"+sGXsfl_26_fel_idx;
			lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_26_fel_idx;
			lblTextblock5_Internalname = "TEXTBLOCK5_"+sGXsfl_26_fel_idx;
			lblTxtexemplares_Internalname = "TXTEXEMPLARES_"+sGXsfl_26_fel_idx;
			edtavDscquadroexemplares_Internalname = "vDSCQUADROEXEMPLARES_"+sGXsfl_26_fel_idx;
			edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_26_fel_idx;
			edtavDvonrovolume_Internalname = "vDVONROVOLUME_"+sGXsfl_26_fel_idx;
			cmbavTidtipacervo_Internalname = "vTIDTIPACERVO_"+sGXsfl_26_fel_idx;
			cmbavTidindmodopublicacao_Internalname = "vTIDINDMODOPUBLICACAO_"+sGXsfl_26_fel_idx;
			edtavVnccodorigem_Internalname = "vVNCCODORIGEM_"+sGXsfl_26_fel_idx;
			edtavNroartigo_Internalname = "vNROARTIGO_"+sGXsfl_26_fel_idx;
			edtavVnccodorigemartigo_Internalname = "vVNCCODORIGEMARTIGO_"+sGXsfl_26_fel_idx;
			// A change to any prefix or field here needs the same change in
			// SubsflControlProps_262, or the two methods will build different names.
			edtavTipodocumento_Internalname = "vTIPODOCUMENTO_"+sGXsfl_26_fel_idx;
		}
	}
}
