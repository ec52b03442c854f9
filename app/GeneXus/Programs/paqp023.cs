/*
 * Finds the connected supplier by reading the "multiacervoidfornecedor" cookie and parsing it,
 * with no database access. The first character acts as a status flag and the following characters
 * as the numeric code. The result overwrites whatever came in through the ref argument. paqp026
 * calls this in its caller's context to key the quotations it writes.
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
   /// Returns the code of the supplier logged in this browser for the quotation pages: the supplier cookie holds "1" followed by the code; any other value gives 0 (nobody connected).
   /// </summary>
   public class paqp023 : GXProcedure
   {
      public paqp023( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public paqp023( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_ForCod )
      {
         this.AV8ForCod = aP0_ForCod;
         initialize();
         executePrivate();
         aP0_ForCod=this.AV8ForCod;
      }

      void executePrivate( )
      {
         AV9TxtCookie = context.GetCookie( "multiacervoidfornecedor");
         // Positions are 1-based here, so this takes the first character; an empty cookie gives an
         // empty flag and therefore 0.
         AV10IndStatus = StringUtil.Substring( AV9TxtCookie, 1, 1);
         if ( StringUtil.StrCmp(AV10IndStatus, "1") == 0 )
         {
            // Characters 2 to 7 allow up to six digits, parsed with "." as the decimal separator
            // and truncated to int; for example "1000123" gives flag "1" and code 123.
            AV8ForCod = (int)(NumberUtil.Val( StringUtil.Substring( AV9TxtCookie, 2, 6), "."));
         }
         else
         {
            AV8ForCod = 0;
         }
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
         AV9TxtCookie = "";
         AV10IndStatus = "";
         context.Gx_err = 0;
      }

      private int AV8ForCod ;
      private string AV9TxtCookie ;
      private string AV10IndStatus ;
   }


}
