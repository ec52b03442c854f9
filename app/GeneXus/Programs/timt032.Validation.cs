/*
 * Validating ParInd10 writes an "UPD" audit entry showing the field's old and new values, and the
 * page opts out of single-page navigation.
 */
using GeneXus.Application;
using GeneXus.Cloud;
using GeneXus.Cloud.Secure;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Notifications;
using System.Runtime.CompilerServices;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class timt032 : GXDataArea, IRequiresSessionState
	{
		public void Valid_Parind10()
		{
			// The message puts O1298ParInd10 before A1298ParInd10, so the entry reads as previous
			// value, then new value.
			new gravalog(this.context).execute(AV26HstTipEntidade, AV29HstCodEntidade, 0, AV8UsuCodCorr, "UPD", "Alterou pesquisa abrangente: " + O1298ParInd10 + " para " + A1298ParInd10);
			dynload_actions();
		}

		protected override bool IsSpaSupported()
		{
			return false;
		}
	}
}
