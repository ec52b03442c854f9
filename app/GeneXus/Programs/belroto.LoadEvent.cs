/*
 * Fills grid 90 from the field collection and runs the Enter event. E341E2 walks the collection,
 * copies each item's values into row variables, sets column and image visibility, and sends one
 * grid row per item whose sequence number is below 9000. GXEnter forwards the Enter action to
 * E131E2.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using Path=System.IO.Path;
using G = GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class belroto : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      private void E341E2( )
      {
         /* NoArel_Loadgrid1_Execute */
         AV173GXV9 = 1;
         // The collection is 1-based, so the index runs from 1 to Count inclusive. An empty
         // collection sends no rows.
         while ( AV173GXV9 <= AV104SdtRolCampos.Count )
         {
            AV100SdtItemCampos = ((SdtSdtCamposParaCatalogacaoDocumentos)AV104SdtRolCampos.Item(AV173GXV9));
            AV33Gr1NroEtiqueta = AV100SdtItemCampos.gxTpr_Nroetiqueta;
            AV36Gr1ValIndicador1 = AV100SdtItemCampos.gxTpr_Valindicador1;
            AV37Gr1ValIndicador2 = AV100SdtItemCampos.gxTpr_Valindicador2;
            AV153Gr1ValAnteriorIndicadores = AV36Gr1ValIndicador1 + AV37Gr1ValIndicador2;
            AV32Gr1NomCampo = AV100SdtItemCampos.gxTpr_Nomcampo;
            AV31Gr1IndRepeticao = AV100SdtItemCampos.gxTpr_Indrepeticao;
            AV35Gr1NroSeqCampo = AV100SdtItemCampos.gxTpr_Nrosequencia;
            AV34Gr1NroRepCampo = AV100SdtItemCampos.gxTpr_Nrorepeticao;
            // Only the exact value "NR" hides the add-field image. Any other value, including an
            // empty one, shows it.
            if ( StringUtil.StrCmp(AV100SdtItemCampos.gxTpr_Indrepeticao, "NR") == 0 )
            {
               imgImagemadicionarcampo_Visible = 0;
            }
            else
            {
               imgImagemadicionarcampo_Visible = 1;
            }
            edtavGr1indrepeticao_Visible = 0;
            // Items with sequence 9000 or above still update the row variables but send no row.
            // For example, 8999 is sent and 9000 is skipped.
            if ( AV100SdtItemCampos.gxTpr_Nrosequencia < 9000 )
            {
               if ( AV150IndModoSimplificado )
               {
                  edtavGr1valindicador1_Visible = 0;
                  edtavGr1valindicador2_Visible = 0;
                  edtavGr1nomcampo_Visible = 0;
                  edtavGr1nroetiqueta_Visible = 0;
               }
               else
               {
                  edtavGr1valindicador1_Visible = 1;
                  edtavGr1valindicador2_Visible = 1;
                  edtavGr1nomcampo_Visible = 1;
                  edtavGr1nroetiqueta_Visible = 1;
               }
               /* Load Method */
               if ( wbStart != -1 )
               {
                  // A wbStart of -1 is left unchanged; any other value is set to the grid number
                  // 90.
                  wbStart = 90;
               }
               // The row and its security row are sent from the same variable values set above.
               sendrow_902( ) ;
               sendsecurityrow_902( ) ;
            }
            AV173GXV9 = (int)(AV173GXV9+1);
         }
      }

    public void GXEnter( )
    {
       /* Execute user event: E131E2 */
       E131E2 ();
       // Stops when E131E2 has set returnInSub.
       if (returnInSub) return;
    }

 }
}
