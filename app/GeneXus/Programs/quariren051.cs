/*
 * Prepares a web component for a request. START6P2 resets its render flags, adds page metadata and
 * reads the posted event name, then calls STRUP6P0 while nDoneStart is zero. WS6P2 runs START6P2
 * before EVT6P2.
 */
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxClasses.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class quariren051 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      protected void START6P2(  )
      {
         this.wbLoad = false;
         this.wbEnd = 0;
         this.wbStart = 0;
         // Page-level setup runs only when sPrefix is empty; a prefixed instance skips the
         // metadata and the event name.
         if ( StringUtil.Len( this.sPrefix) == 0 )
         {
            // Only non-SPA requests get the meta items.
            if ( ! context.isSpaRequest( ) )
            {
               this.Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
               this.Form.Meta.addItem("description", "Registro - Diário", 0) ;
            }
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( this.sPrefix) == 0 )
            {
               this.sXEvt = cgiGet( "_EventName");
               if ( ! this.GetJustCreated( )  && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
               {
               }
            }
         }
         this.wbErr = false;
         // A prefixed instance also reaches startup when nDraw is 1.
         if ( ( StringUtil.Len( this.sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               this.STRUP6P0( ) ;
            }
         }
      }

      protected void WS6P2( )
      {
         // START6P2 must run first so that sXEvt and the reset flags are set before EVT6P2 runs.
         this.START6P2( ) ;
         this.EVT6P2( ) ;
      }
   }
}
