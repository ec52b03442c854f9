using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>
   /// The member of timt060 (the volumes of a periodical's copy) that its pieces use and none declares: the
   /// master page that frames it (zenretia003, made in webExecute).
   /// </summary>
   public partial class timt060 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      private GXMasterPage MasterPageObj ;
   }
}
