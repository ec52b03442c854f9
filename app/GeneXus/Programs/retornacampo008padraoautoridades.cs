using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The field 008 a new authority starts with (pmap057 stores it in MAT013.AtdValCamp, 40 positions):
   /// the entry date as yymmdd, then the 34 coded positions left uncoded ("|"), as the document default
   /// (retornacampo008padraoparadocumento) leaves the positions it cannot derive.
   /// </summary>
   public class retornacampo008padraoautoridades : GXProcedure
   {
      public retornacampo008padraoautoridades( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_ValCampo008 )
      {
         Gx_date = DateTimeUtil.Today( context);
         AV8ValCampo008 = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)%100), 2, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 2, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 2, 0)), 2, "0") + StringUtil.PadR( "", 34, "|");
         aP0_ValCampo008 = AV8ValCampo008;
      }

      private DateTime Gx_date ;
      private string AV8ValCampo008 ;
   }
}
