/*
 * Parses a field selector string in memory; no database cursor is used. execute clears both
 * outputs and calls initialize and executePrivate. executePrivate trims the input and cuts it by
 * position with the 1-based StringUtil.Substring. cleanup closes connections only for a standalone
 * run.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Splits a field selector such as "245a" (or "245$a") into the MARC tag (first three characters)
   /// and the subfield code (the first character after them, a "$" before it skipped). A selector
   /// shorter than that gives empty parts.
   /// </summary>
   public class pmip097 : GXProcedure
   {
      public pmip097( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pmip097( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Examples: "245a" gives "245" and "a". " 245 $b " trims to "245 $b" and gives "245" and
      /// "b". "245ab" gives "a". "24a" is too short and gives two empty strings.
      /// </summary>
      public void execute( string aP0_CodCampoSubcampo ,
                           out string aP1_CodCampo ,
                           out string aP2_CodSubcampo )
      {
         this.AV8CodCampoSubcampo = aP0_CodCampoSubcampo;
         this.AV9CodCampo = "" ;
         this.AV10CodSubcampo = "" ;
         initialize();
         executePrivate();
         aP1_CodCampo=this.AV9CodCampo;
         aP2_CodSubcampo=this.AV10CodSubcampo;
      }

      void executePrivate( )
      {
         AV9CodCampo = "";
         AV10CodSubcampo = "";
         AV11Texto = StringUtil.Trim( AV8CodCampoSubcampo);
         // Fewer than four characters after trimming leaves both outputs empty, because a tag and
         // a code need at least four.
         if ( StringUtil.Len( AV11Texto) >= 4 )
         {
            AV9CodCampo = StringUtil.Substring( AV11Texto, 1, 3);
            // The rest after the tag is trimmed, so spaces between the tag and "$" or the code are
            // allowed.
            AV11Texto = StringUtil.Trim( StringUtil.Substring( AV11Texto, 4, StringUtil.Len( AV11Texto)-3));
            // Only one leading "$" is skipped.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV11Texto, 1, 1), "$") == 0 )
            {
               AV11Texto = StringUtil.Substring( AV11Texto, 2, StringUtil.Len( AV11Texto)-1);
            }
            // Only the first remaining character becomes the subfield code; anything after it is
            // ignored.
            AV10CodSubcampo = StringUtil.Substring( AV11Texto, 1, 1);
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
         AV11Texto = "";
         context.Gx_err = 0;
      }

      private string AV8CodCampoSubcampo ;
      private string AV9CodCampo ;
      private string AV10CodSubcampo ;
      private string aP1_CodCampo ;
      private string aP2_CodSubcampo ;
      private string AV11Texto ;
      private IGxDataStore dsDefault ;
   }


}
