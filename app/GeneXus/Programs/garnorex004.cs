/*
 * Checks a proposed document number against the highest existing number and the count of released
 * documents. garnorex316 supplies the highest number, and an input of zero or above highest+1 is
 * replaced by highest+1. pcop021 supplies the released count. If the number exceeds that count, it
 * becomes 0 and a message is queued. The adjusted number goes back through the ref argument.
 */
using System;
using System.Web;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Threading;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Data;

namespace GeneXus.Programs {
   public class garnorex004 : GXProcedure
   {
      public garnorex004( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      public garnorex004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_DocNroParm )
      {
         this.AV15DocNroParm = aP0_DocNroParm;
         initialize();
         executePrivate();
         aP0_DocNroParm=this.AV15DocNroParm;
      }

      /// <summary>
      /// Returns the adjusted number instead of writing it to a caller's variable; the input is
      /// read from the aP0_DocNroParm field.
      /// </summary>
      public int executeUdp( )
      {
         this.AV15DocNroParm = aP0_DocNroParm;
         initialize();
         executePrivate();
         aP0_DocNroParm=this.AV15DocNroParm;
         return AV15DocNroParm ;
      }

      /// <summary>
      /// Queues the check on a thread-pool thread in a fresh standalone instance. The ref argument
      /// receives this instance's field, not the checked number.
      /// </summary>
      public void executeSubmit( ref int aP0_DocNroParm )
      {
         garnorex004 objpabp004;
         objpabp004 = new garnorex004();
         objpabp004.AV15DocNroParm = aP0_DocNroParm;
         objpabp004.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback( objpabp004.executePrivateCatch ));
         aP0_DocNroParm=this.AV15DocNroParm;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         new GeneXus.Programs.garnorex316(context ).execute( ref  AV19NroMaiorDocumento );
         // Example: with highest 120, AV18DocNroAux is 121. An input of 0 or 150 becomes 121,
         // while 50 stays 50.
         AV18DocNroAux = (int)(AV19NroMaiorDocumento+1) ;
         if ( ( AV15DocNroParm > AV18DocNroAux ) || ( 0 == AV15DocNroParm ) )
         {
            AV15DocNroParm = AV18DocNroAux ;
         }
         new GeneXus.Programs.pcop021(context ).execute( ref  AV16QtdDocLibe, ref  AV17QtdEstLibe );
         // Example: with 121 and 100 released, the number becomes 0 and the message is added.
         // Since a zero input is always replaced above, a returned 0 means the released numbers
         // are used up.
         if ( AV15DocNroParm > AV16QtdDocLibe )
         {
            AV15DocNroParm = 0 ;
            GX_msglist.addItem("Esgotou o número de documentos liberados");
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Only a standalone instance closes its connections.
      /// </summary>
      protected void cleanup( )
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
         AV17QtdEstLibe = "" ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV15DocNroParm ;
      private int AV19NroMaiorDocumento ;
      private int AV18DocNroAux ;
      private int AV16QtdDocLibe ;
      private String AV17QtdEstLibe ;
      private int aP0_DocNroParm ;
   }

}
