/*
 * Gives every column control in one row of grid 108 a distinct internal name by appending the
 * current row index to that column's fixed prefix.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.HttpHandlerFactory;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Web.UI;
using GeneXus.Metadata;
namespace GeneXus.Programs
{
	public partial class valsarix73 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Reads sGXsfl_108_fel_idx at call time, so it must be set to the target row's index first;
      /// otherwise all fifteen names keep pointing at the previous row. For example, index "0003"
      /// turns the movement date control into "vGRDDTHMOVIMENTO_0003".
      /// </summary>
      protected void SubsflControlProps_fel_1082( )
      {
         edtavGrdimgcomprovante_Internalname = "vGRDIMGCOMPROVANTE_"+sGXsfl_108_fel_idx;
         edtavGrddthmovimento_Internalname = "vGRDDTHMOVIMENTO_"+sGXsfl_108_fel_idx;
         edtavGrdnrosequencia_Internalname = "vGRDNROSEQUENCIA_"+sGXsfl_108_fel_idx;
         // The combo box follows the same prefix-plus-index pattern as the edit fields, so rows
         // address it the same way.
         cmbavGrdtipmovimento_Internalname = "vGRDTIPMOVIMENTO_"+sGXsfl_108_fel_idx;
         edtavGrdcodoperador_Internalname = "vGRDCODOPERADOR_"+sGXsfl_108_fel_idx;
         edtavGrdcodorigemunidadedepositaria_Internalname = "vGRDCODORIGEMUNIDADEDEPOSITARIA_"+sGXsfl_108_fel_idx;
         edtavGrdcoddestinounidadedepositaria_Internalname = "vGRDCODDESTINOUNIDADEDEPOSITARIA_"+sGXsfl_108_fel_idx;
         edtavGrdcodunidade_Internalname = "vGRDCODUNIDADE_"+sGXsfl_108_fel_idx;
         edtavGrdnrotombo_Internalname = "vGRDNROTOMBO_"+sGXsfl_108_fel_idx;
         edtavGrddsctitulo_Internalname = "vGRDDSCTITULO_"+sGXsfl_108_fel_idx;
         edtavGrdnomautor_Internalname = "vGRDNOMAUTOR_"+sGXsfl_108_fel_idx;
         edtavGrddscchamada_Internalname = "vGRDDSCCHAMADA_"+sGXsfl_108_fel_idx;
         edtavGrdnroedicao_Internalname = "vGRDNROEDICAO_"+sGXsfl_108_fel_idx;
         edtavGrdanoedicao_Internalname = "vGRDANOEDICAO_"+sGXsfl_108_fel_idx;
         // The plain concatenation adds no separator beyond the prefix's trailing underscore, so
         // the index string is used exactly as given.
         edtavGrdnrodocumento_Internalname = "vGRDNRODOCUMENTO_"+sGXsfl_108_fel_idx;
      }

   }
}
