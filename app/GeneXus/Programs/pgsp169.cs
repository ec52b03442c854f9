using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Turns a date-time into the text YYYYMMDDhhmmss (zero-padded), which sorts in time order:
   /// the loan lists append it to their ordering keys, and the fine integration names its
   /// temporary file with it. An empty date gives zeros for the date part.
   /// </summary>
   public class pgsp169 : GXProcedure
   {
      public pgsp169( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public pgsp169( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( DateTime aP0_DataHora ,
                           out string aP1_DataHoraChr )
      {
         this.AV8DataHora = aP0_DataHora;
         this.AV9DataHoraChr = "" ;
         initialize();
         executePrivate();
         aP1_DataHoraChr=this.AV9DataHoraChr;
      }

      void executePrivate( )
      {
         AV9DataHoraChr = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(DateTimeUtil.Year( AV8DataHora)), 4, 0), 4, "0");
         AV9DataHoraChr += StringUtil.PadL( StringUtil.LTrimStr( (decimal)(DateTimeUtil.Month( AV8DataHora)), 2, 0), 2, "0");
         AV9DataHoraChr += StringUtil.PadL( StringUtil.LTrimStr( (decimal)(DateTimeUtil.Day( AV8DataHora)), 2, 0), 2, "0");
         AV9DataHoraChr += StringUtil.PadL( StringUtil.LTrimStr( (decimal)(DateTimeUtil.Hour( AV8DataHora)), 2, 0), 2, "0");
         AV9DataHoraChr += StringUtil.PadL( StringUtil.LTrimStr( (decimal)(DateTimeUtil.Minute( AV8DataHora)), 2, 0), 2, "0");
         AV9DataHoraChr += StringUtil.PadL( StringUtil.LTrimStr( (decimal)(DateTimeUtil.Second( AV8DataHora)), 2, 0), 2, "0");
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
      }

      private DateTime AV8DataHora ;
      private string AV9DataHoraChr ;
   }

}
