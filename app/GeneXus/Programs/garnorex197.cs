/*
 * Hands a document number, a system code and a value on to gravacomplementodocumento, under the
 * caller's context when one is given. It opens no cursor of its own. cleanup closes connections
 * only on a standalone run.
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
   /// Stores a complement of a document under a system code (the legislation data under LEGISL
   /// that garnorex357 reads back); see gravacomplementodocumento.
   /// </summary>
   public class garnorex197 : GXProcedure
   {
      public garnorex197( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public garnorex197( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref int aP0_DocNro ,
                           ref string aP1_CmdCodSist ,
                           ref string aP2_CmdValComp )
      {
         this.AVDocNro = aP0_DocNro;
         this.AVCmdCodSist = aP1_CmdCodSist;
         this.AVCmdValComp = aP2_CmdValComp;
         initialize();
         executePrivate();
         aP0_DocNro=this.AVDocNro;
         aP1_CmdCodSist=this.AVCmdCodSist;
         aP2_CmdValComp=this.AVCmdValComp;
      }

      void executePrivate( )
      {
         // The three values are passed without ref, so nothing the called procedure does to them
         // reaches back here. The ref parameters therefore return exactly what the caller passed.
         new gravacomplementodocumento(context ).execute(  AVDocNro,  AVCmdCodSist,  AVCmdValComp) ;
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

      /// <summary>
      /// No data store provider is built here, because all database work happens in the called
      /// procedure.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private int AVDocNro ;
      private string AVCmdCodSist ;
      private string AVCmdValComp ;
   }

}
