/*
 * Builds a 14-digit text from a date-time: year (4 digits), then month, day, hour, minute and
 * second (2 digits each). Each part is formatted to a fixed width, trimmed and then zero-padded on
 * the left, so the result keeps a fixed layout that callers can cut at fixed positions.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Writes a date and time as yyyymmddhhmmss (14 digits), the layout the callers cut into date and time.
   /// </summary>
   public class pgsp170 : GXProcedure
   {
      public pgsp170( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp170( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( DateTime aP0_DatHora,
                           out string aP1_DatHoraTexto )
      {
         // The output starts empty and is fully replaced by executePrivate.
         this.AV8DatHora = aP0_DatHora;
         this.AV9DatHoraTexto = "";
         initialize();
         executePrivate();
         aP1_DatHoraTexto=this.AV9DatHoraTexto;
      }

      void executePrivate( )
      {
         // Str right-aligns each number in its width with spaces. Trim removes those spaces and
         // PadL fills the width with zeros. For example, hour 9 goes " 9" → "9" → "09", and a year
         // of 5 becomes "0005". Because every part has a fixed width, year, month, day, hour,
         // minute and second start at positions 1, 5, 7, 9, 11 and 13.
         AV9DatHoraTexto = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV8DatHora)), 4, 0)), 4, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV8DatHora)), 2, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV8DatHora)), 2, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV8DatHora)), 2, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV8DatHora)), 2, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV8DatHora)), 2, 0)), 2, "0");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {

         context.Gx_err = 0;
      }

      private DateTime AV8DatHora ;
      private string AV9DatHoraTexto ;
   }


}
