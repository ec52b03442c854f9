/*
 * Joins seven legislation values into one semicolon-separated string, with no database access.
 * execute copies the parameters into fields, and executePrivate concatenates the trimmed texts,
 * the dates formatted by S1Data and the trimmed number, then calls cleanup. Six separators are
 * always written. An empty date leaves its slot blank, while a number of 0 still shows as "0" in
 * the last slot.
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
   /// Builds the legislation complement text of a document in the layout garnorex357 splits: type;
   /// signing date; edition date; publication date; update date (dd/mm/yyyy, blank when empty);
   /// situation; number of the revoking document.
   /// </summary>
   public class garnorex375 : GXProcedure
   {
      public garnorex375( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public garnorex375( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_TipCod ,
                           DateTime aP1_LglDatAssinatura ,
                           DateTime aP2_LglDatEdicao ,
                           DateTime aP3_LglDatPublicacao ,
                           DateTime aP4_LglDatAtualizacao ,
                           string aP5_LglIndSituacao ,
                           int aP6_LglNroDocumentoRevogadaPor ,
                           out string aP7_CmdValComp )
      {
         this.AVTipCod = aP0_TipCod;
         this.AVLglDatAssinatura = aP1_LglDatAssinatura;
         this.AVLglDatEdicao = aP2_LglDatEdicao;
         this.AVLglDatPublicacao = aP3_LglDatPublicacao;
         this.AVLglDatAtualizacao = aP4_LglDatAtualizacao;
         this.AVLglIndSituacao = aP5_LglIndSituacao;
         this.AVLglNroDocumentoRevogadaPor = aP6_LglNroDocumentoRevogadaPor;
         this.AVCmdValComp = "";
         // initialize only resets Gx_err here, because this procedure opens no cursor.
         initialize();
         executePrivate();
         aP7_CmdValComp=this.AVCmdValComp;
      }

      void executePrivate( )
      {
         // Example: type " L ", all four dates empty, situation "A" and number 0 give "L;;;;;A;0".
         AVCmdValComp = StringUtil.Trim( AVTipCod) + ";" + S1Data( AVLglDatAssinatura) + ";" + S1Data( AVLglDatEdicao) + ";" + S1Data( AVLglDatPublicacao) + ";" + S1Data( AVLglDatAtualizacao) + ";" + StringUtil.Trim( AVLglIndSituacao) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(AVLglNroDocumentoRevogadaPor), 10, 0));
         cleanup();
      }

      /// <summary>
      /// Treats DateTime.MinValue as the empty date and returns "" for it, so that slot stays
      /// blank.
      /// </summary>
      protected String S1Data( DateTime dData )
      {
         if ( dData == DateTime.MinValue )
         {
            return "" ;
         }
         // Each part is formatted with Str, trimmed and left-padded with zeros. Day 5 becomes
         // "05", month 11 stays "11" and year 987 becomes "0987", which yields dd/mm/yyyy.
         return StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( dData)), 2, 0)), 2, "0") + "/" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( dData)), 2, 0)), 2, "0") + "/" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( dData)), 4, 0)), 4, "0") ;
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

      private string AVTipCod ;
      private DateTime AVLglDatAssinatura ;
      private DateTime AVLglDatEdicao ;
      private DateTime AVLglDatPublicacao ;
      private DateTime AVLglDatAtualizacao ;
      private string AVLglIndSituacao ;
      private int AVLglNroDocumentoRevogadaPor ;
      private string AVCmdValComp ;
   }

}
