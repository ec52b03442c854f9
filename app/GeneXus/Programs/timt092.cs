/*
 * Renders the page's controls and then normalizes the values bound to them. Draw skips all work
 * during a redirect, and its last step trims two text attributes and checks each combo-bound value
 * against that combo's items, sending every result to the client through AssignAttri.
 */
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Web.Security;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Storage;
using System.Web.UI.WebControls;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.XML.XSLTTransform;
using GeneXus.Encryption;
using GxClasses.Web;
namespace GeneXus.Programs
{
   public partial class timt092 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each adjusted value is sent back with AssignAttri so the client sees the normalized form.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         A1071IaeIndProt = StringUtil.RTrim( A1071IaeIndProt );
         n1071IaeIndProt = false;
         AssignAttri("", false, "A1071IaeIndProt", A1071IaeIndProt);
         A1072IaeIndRequ = StringUtil.RTrim( A1072IaeIndRequ);
         n1072IaeIndRequ = false;
         AssignAttri("", false, "A1072IaeIndRequ", A1072IaeIndRequ);
         // An empty combo leaves its value and null flag unchanged, since there is nothing to
         // validate against.
         if ( cmbIaeTipMeto.ItemCount > 0 )
         {
            A1075IaeTipMeto = cmbIaeTipMeto.getValidValue(A1075IaeTipMeto);
            n1075IaeTipMeto = false;
            AssignAttri("", false, "A1075IaeTipMeto", A1075IaeTipMeto);
         }
         if ( cmbIaeInd1Liv.ItemCount > 0 )
         {
            A1078IaeInd1Liv = cmbIaeInd1Liv.getValidValue(A1078IaeInd1Liv);
            n1078IaeInd1Liv = false;
            AssignAttri("", false, "A1078IaeInd1Liv", A1078IaeInd1Liv);
         }
         if ( cmbIaeInd3Liv.ItemCount > 0 )
         {
            A1168IaeInd3Liv = cmbIaeInd3Liv.getValidValue(A1168IaeInd3Liv);
            n1168IaeInd3Liv = false;
            AssignAttri("", false, "A1168IaeInd3Liv", A1168IaeInd3Liv);
         }
         // Unlike the attributes above, this variable has no paired null flag to clear.
         if ( cmbavScrindpermitebaixabiblioteca.ItemCount >0 )
         {
            AV12ScrIndPermiteBaixaBiblioteca = cmbavScrindpermitebaixabiblioteca.getValidValue(AV12ScrIndPermiteBaixaBiblioteca);
            AssignAttri("", false, "AV12ScrIndPermiteBaixaBiblioteca", AV12ScrIndPermiteBaixaBiblioteca);
         }
      }

      protected void Draw( )
      {
         // Output is disabled for AJAX requests, but the drawing steps below still run.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // When gx_redirect reports true, no control is drawn or adjusted.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            // This runs last, so each combo's value is checked against the items it holds after
            // DrawControls.
            fix_multi_value_controls( ) ;
         }
      }
   }
}
