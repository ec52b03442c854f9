/*
 * Builds per-row state for two grids on a web page. For each row of grid 132 it hashes that row's
 * values and writes the hash as a hidden field. For each row of grid 90 it sets the internal names
 * of the row's controls by appending a row index. The name methods overwrite shared instance
 * fields, so the names only reflect the index current at the time of the call.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
namespace GeneXus.Programs {
	public partial class belroto : GXDataArea, IRequiresSessionState {

protected void sendsecurityrow_1328( )
	{
		// The key comes from decrypting the GX_SESSION_ID cookie with the server key, so the hash
		// depends on the session as well as the row values.
		GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
		forbiddenHiddens = new GXProperties();
		// The salt holds the grid number and row index, so equal values in different rows hash
		// differently. For example, index "0003" gives "hsh_132_0003BelroTo".
		forbiddenHiddens.Add("hshsalt", "hsh"+"_132_"+sGXsfl_132_idx+"BelroTo");
		forbiddenHiddens.Add("Gr2IndRepeticao", StringUtil.RTrim( context.localUtil.Format( AV45Gr2IndRepeticao, "")));
		forbiddenHiddens.Add("Gr2NomSubcampo", StringUtil.RTrim( context.localUtil.Format( AV47Gr2NomSubcampo, "")));
		// The number is formatted with the picture "999" before trimming, so the formatted text is
		// hashed rather than the raw value.
		forbiddenHiddens.Add("Gr2NroEtiqueta", StringUtil.RTrim( context.localUtil.Format( AV49Gr2NroEtiqueta, "999")));
		forbiddenHiddens.Add("Gr2CodSubcampo", StringUtil.RTrim( context.localUtil.Format( AV41Gr2CodSubcampo, "")));
		// This value is added as is, with no formatting or trimming, unlike most of the others.
		forbiddenHiddens.Add("Gr2ValSubcampo", AV59Gr2ValSubcampo);
		forbiddenHiddens.Add("Gr2CodEntidadeAnterior", StringUtil.RTrim( context.localUtil.Format( AV40Gr2CodEntidadeAnterior, "")));
		forbiddenHiddens.Add("Gr2ValSubcampoAnterior", AV60Gr2ValSubcampoAnterior);
		forbiddenHiddens.Add("DisDscAjuda", StringUtil.RTrim( context.localUtil.Format( AV20DisDscAjuda, "")));
		// The field name is the salt without its trailing suffix.
		GxWebStd.gx_hidden_field( context, "hsh"+"_132_"+sGXsfl_132_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
		GXUtil.WriteLogInfo("belroto:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
	}

protected void SubsflControlProps_902( )
	{
		// For example, index "0001" yields "IMAGEMADICIONARCAMPO_0001".
		imgImagemadicionarcampo_Internalname = "IMAGEMADICIONARCAMPO_"+sGXsfl_90_idx;
		edtavGr1nroetiqueta_Internalname = "vGR1NROETIQUETA_"+sGXsfl_90_idx;
		edtavGr1indrepeticao_Internalname = "vGR1INDREPETICAO_"+sGXsfl_90_idx;
		edtavGr1nomcampo_Internalname = "vGR1NOMCAMPO_"+sGXsfl_90_idx;
		edtavGr1valindicador1_Internalname = "vGR1VALINDICADOR1_"+sGXsfl_90_idx;
		edtavGr1valindicador2_Internalname = "vGR1VALINDICADOR2_"+sGXsfl_90_idx;
		edtavGr1valanteriorindicadores_Internalname = "vGR1VALANTERIORINDICADORES_"+sGXsfl_90_idx;
		edtavGr1nroseqcampo_Internalname = "vGR1NROSEQCAMPO_"+sGXsfl_90_idx;
		edtavGr1nrorepcampo_Internalname = "vGR1NROREPCAMPO_"+sGXsfl_90_idx;
		// The nested grid also takes the suffix, so each row of grid 90 gets its own subgrid name.
		subGridsubcampos_Internalname = "GRIDSUBCAMPOS_"+sGXsfl_90_idx;
	}

protected void SubsflControlProps_fel_902( )
	{
		// This uses the same prefixes as SubsflControlProps_902 but takes sGXsfl_90_fel_idx, so
		// names can follow a second index.
		imgImagemadicionarcampo_Internalname = "IMAGEMADICIONARCAMPO_"+sGXsfl_90_fel_idx;
		edtavGr1nroetiqueta_Internalname = "vGR1NROETIQUETA_"+sGXsfl_90_fel_idx;
		edtavGr1indrepeticao_Internalname = "vGR1INDREPETICAO_"+sGXsfl_90_fel_idx;
		edtavGr1nomcampo_Internalname = "vGR1NOMCAMPO_"+sGXsfl_90_fel_idx;
		edtavGr1valindicador1_Internalname = "vGR1VALINDICADOR1_"+sGXsfl_90_fel_idx;
		edtavGr1valindicador2_Internalname = "vGR1VALINDICADOR2_"+sGXsfl_90_fel_idx;
		edtavGr1valanteriorindicadores_Internalname = "vGR1VALANTERIORINDICADORES_"+sGXsfl_90_fel_idx;
		edtavGr1nroseqcampo_Internalname = "vGR1NROSEQCAMPO_"+sGXsfl_90_fel_idx;
		edtavGr1nrorepcampo_Internalname = "vGR1NROREPCAMPO_"+sGXsfl_90_fel_idx;
		subGridsubcampos_Internalname = "GRIDSUBCAMPOS_"+sGXsfl_90_fel_idx;
	}
}
}
