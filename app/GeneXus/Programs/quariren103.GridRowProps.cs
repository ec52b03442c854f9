/*
 * Gives each control in a grid row a name of its own by adding a row index to a fixed prefix,
 * using either the normal index or the separate fel index, and sets GXKey from the session cookie.
 */
namespace GeneXus.Programs {
   using GeneXus.Application;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.Web.Security;
   public partial class quariren103 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void sendsecurityrow_495( )
      {
         // GXKey comes from the GX_SESSION_ID cookie, decoded with the server key.
         GXKey = base.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      protected void SubsflControlProps_292( )
      {
         // With sGXsfl_29_idx set to "0001", this name becomes "vGRD1TIPAPRESENTACAO_0001", so
         // each row gets distinct control names.
         cmbavGrd1tipapresentacao_Internalname = "vGRD1TIPAPRESENTACAO_"+sGXsfl_29_idx;
         edtavGrd1nropergunta_Internalname = "vGRD1NROPERGUNTA_"+sGXsfl_29_idx;
         edtavGrd1dscpergunta_Internalname = "vGRD1DSCPERGUNTA_"+sGXsfl_29_idx;
         subGridrespostas_Internalname = "GRIDRESPOSTAS_"+sGXsfl_29_idx;
      }

      protected void SubsflControlProps_fel_292( )
      {
         // Builds the same names as SubsflControlProps_292, but from sGXsfl_29_fel_idx.
         cmbavGrd1tipapresentacao_Internalname = "vGRD1TIPAPRESENTACAO_"+sGXsfl_29_fel_idx;
         edtavGrd1nropergunta_Internalname = "vGRD1NROPERGUNTA_"+sGXsfl_29_fel_idx;
         edtavGrd1dscpergunta_Internalname = "vGRD1DSCPERGUNTA_"+sGXsfl_29_fel_idx;
         subGridrespostas_Internalname = "GRIDRESPOSTAS_"+sGXsfl_29_fel_idx;
      }
   }
}
