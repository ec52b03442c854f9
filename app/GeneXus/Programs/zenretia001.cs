using System;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>
   /// Master page of the operator screens: the frame with the institution name, the operator, the
   /// version and upgrade/reservation notices and the menu of the main functions. The screens load
   /// it by name; its frame is the one kept in zenretia001bk, so this class is that page under the
   /// name the screens ask for.
   /// </summary>
   public class zenretia001 : zenretia001bk, System.Web.SessionState.IRequiresSessionState
   {
      public zenretia001( ) : base()
      {
      }

      public zenretia001( IGxContext context ) : base(context)
      {
      }

   }

}
