/*
 * Reads the OPCCATALOG setting through pgsp019 and answers "S" or "N" from the single character at
 * position 4 of its value. Positions count from 1, as with StringUtil.Substring elsewhere in this
 * code. Both constructors only set up the context; there are no cursors, and CloseOpenCursors has
 * nothing to close.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
   /// <summary>
   /// Returns "S" when free accession numbers are taken automatically (position 4 of the
   /// cataloguing options setting OPCCATALOG), otherwise "N".
   /// </summary>
   public class retornaindicadorobtencaoautomaticatombolivre : GXProcedure
   {
      public retornaindicadorobtencaoautomaticatombolivre( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public retornaindicadorobtencaoautomaticatombolivre( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_IndAutomatico )
      {
         this.AVIndAutomatico = "";
         initialize();
         executePrivate();
         aP0_IndAutomatico=this.AVIndAutomatico;
      }

      void executePrivate( )
      {
         AV1CfgCod = "OPCCATALOG";
         // Both arguments are passed by reference: the code goes in and pgsp019 puts the value
         // into AV2CfgVal.
         new pgsp019(context ).execute( ref  AV1CfgCod, ref  AV2CfgVal) ;
         // Only an exact "S" at the fourth position gives "S". For example, "NNNS" gives "S", and
         // "NNNN" or "SSS " gives "N".
         if ( StringUtil.StrCmp(StringUtil.Substring( AV2CfgVal, 4, 1), "S") == 0 )
         {
            AVIndAutomatico = "S";
         }
         else
         {
            AVIndAutomatico = "N";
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
         // Starts empty so a setting pgsp019 leaves unfilled produces "N".
         AV2CfgVal = "";
         context.Gx_err = 0;
      }

      private string AVIndAutomatico ;
      private string AV1CfgCod ;
      private string AV2CfgVal ;
   }

}
