/*
 * Draws the tmit015 form: unless gx_redirect reports true, it sets buttons, enabled state and
 * caption, then draws the controls.
 */
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class tmit015 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void Draw( )
      {
         // On Ajax requests output is disabled, but the later steps still run.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         disable_std_buttons();
         enableDisable();
         set_caption();
         DrawControls( ) ;
         fix_multi_value_controls();
      }
   }
}
