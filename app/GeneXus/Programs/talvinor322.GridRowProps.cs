/*
 * Per-row helpers for this page's grids. The first signs protected row values: it hashes a row's
 * values with a key and writes the hash to a hidden field named after the row. The other two name
 * the controls of one grid-55 row by appending the row index. On POST, they also read back that
 * row's subgrid collapsed state.
 */
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class talvinor322 : GXDataArea , System . Web . SessionState . IRequiresSessionState
   {
      protected void sendsecurityrow_783( )
      {
         // The hash key comes from the GX_SESSION_ID cookie, decrypted with the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GeneXus.Utils.GXProperties();
         // The salt includes the row index, so each row's hash differs.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_78_"+sGXsfl_78_idx+"TalviNor322");
         // The value is formatted and right-trimmed before hashing, so the hash covers that exact
         // string.
         forbiddenHiddens.Add("Grd2IndAtivoAntigo", StringUtil.RTrim( context.localUtil.Format( AV18Grd2IndAtivoAntigo, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh"+"_78_"+sGXsfl_78_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("talvinor322:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }
      protected void SubsflControlProps_552( )
      {
         edtavGrd1nrocampo_Internalname = "vGRD1NROCAMPO_"+sGXsfl_55_idx ;
         edtavGrd1nroetiqueta_Internalname = "vGRD1NROETIQUETA_"+sGXsfl_55_idx ;
         edtavGrd1dsccampo_Internalname = "vGRD1DSCCAMPO_"+sGXsfl_55_idx ;
         radavGrd1indativo_Internalname = "vGRD1INDATIVO_"+sGXsfl_55_idx ;
         cmbavGrd1indativoantigo_Internalname = "vGRD1INDATIVOANTIGO_"+sGXsfl_55_idx ;
         subGridsubcampos_Internalname = "GRIDSUBCAMPOS_"+sGXsfl_55_idx ;
         // Collapsed state is read only on POST; otherwise the field keeps its prior value.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            GXCCtl = "GRIDSUBCAMPOS_Collapsed_" + sGXsfl_55_idx ;
            // Parsed with "," and "." as separators, then cast to short; for example "1" gives 1.
            subGridsubcampos_Collapsed = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", ".")) ;
         }
      }

      /// <summary>
      /// Same as SubsflControlProps_552, but suffixes with sGXsfl_55_fel_idx.
      /// </summary>
      protected void SubsflControlProps_fel_552( )
      {
         edtavGrd1nrocampo_Internalname = "vGRD1NROCAMPO_"+sGXsfl_55_fel_idx ;
         edtavGrd1nroetiqueta_Internalname = "vGRD1NROETIQUETA_"+sGXsfl_55_fel_idx ;
         edtavGrd1dsccampo_Internalname = "vGRD1DSCCAMPO_"+sGXsfl_55_fel_idx ;
         radavGrd1indativo_Internalname = "vGRD1INDATIVO_"+sGXsfl_55_fel_idx ;
         cmbavGrd1indativoantigo_Internalname = "vGRD1INDATIVOANTIGO_"+sGXsfl_55_fel_idx ;
         subGridsubcampos_Internalname = "GRIDSUBCAMPOS_"+sGXsfl_55_fel_idx ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            GXCCtl = "GRIDSUBCAMPOS_Collapsed_" + sGXsfl_55_fel_idx ;
            subGridsubcampos_Collapsed = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", ".")) ;
         }
      }

   }
}
