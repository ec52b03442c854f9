/*
 * Looks up the volume number for a document number and returns it, or 0 when no row is found.
 * executePrivate opens cursor 0 with the document number, reads only the first row from buffer
 * arrays that initialize hands to the provider, and closes the cursor. The entry points differ
 * only in how they return the result.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
    public class garnorex387 : GXProcedure
    {
      public garnorex387( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      public garnorex387( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
	   dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP0_DocNro is only read, and the result comes back through aP1_DvoNroVolume.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           out int aP1_DvoNroVolume )
      {
         this.A258DocNro = aP0_DocNro;
         this.AV8DvoNroVolume = 0 ;
         initialize();
         executePrivate();
         aP0_DocNro=this.A258DocNro;
         aP1_DvoNroVolume=this.AV8DvoNroVolume;
      }

      /// <summary>
      /// Same lookup, with the volume number as the return value.
      /// </summary>
      public int executeUdp( ref int aP0_DocNro )
      {
         this.A258DocNro = aP0_DocNro;
         this.AV8DvoNroVolume = 0 ;
         initialize();
         executePrivate();
         aP0_DocNro=this.A258DocNro;
         aP1_DvoNroVolume=this.AV8DvoNroVolume;
         return AV8DvoNroVolume ;
      }

      /// <summary>
      /// Queues the lookup on a new instance and returns before it runs, so the out value is not
      /// produced by that lookup.
      /// </summary>
      public void executeSubmit( ref int aP0_DocNro ,
                                 out int aP1_DvoNroVolume )
      {
         garnorex387 objpabp387;
         objpabp387 = new garnorex387();
         objpabp387.A258DocNro = aP0_DocNro;
         objpabp387.AV8DvoNroVolume = 0 ;
         objpabp387.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpabp387.executePrivateCatch ));
         aP0_DocNro=this.A258DocNro;
         aP1_DvoNroVolume=this.AV8DvoNroVolume;
      }

      private void executePrivateCatch( object stateInfo )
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
         // Set to 0 so that a document with no row returns 0.
         AV8DvoNroVolume = 0 ;
         pr_default.execute(0, new Object[] {A258DocNro});
         // The provider reports status 101 when there is no row. Because of the break, the body
         // runs at most once and only the first row is used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider puts the fetched row's values into element 0 of each buffer array.
            A224DitNroTomo = P011V2_A224DitNroTomo[0];
            A317DvoNroVolu = P011V2_A317DvoNroVolu[0];
            AV8DvoNroVolume = A317DvoNroVolu;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         // These arrays are registered with the provider as cursor 0's result buffers, in the
         // order passed below.
         P011V2_A258DocNro = new int[1] ;
         P011V2_A224DitNroTomo = new string[] {""} ;
         P011V2_A317DvoNroVolu = new int[1] ;
         A224DitNroTomo = "";
         pr_default = new DataStoreProvider(context, new garnorex387__default(),
            new Object[][] {
                new Object[] {
               P011V2_A258DocNro, P011V2_A224DitNroTomo, P011V2_A317DvoNroVolu
               }
            }
         );
         context.Gx_err = 0;
      }

      private int A258DocNro ;
      private int AV8DvoNroVolume ;
      private int A317DvoNroVolu ;
      private string scmdbuf ;
      private string A224DitNroTomo ;
      private IGxDataStore dsDefault ;
      private int aP0_DocNro ;
      private IDataStoreProvider pr_default ;
      private int[] P011V2_A258DocNro ;
      private string[] P011V2_A224DitNroTomo ;
      private int[] P011V2_A317DvoNroVolu ;
      private int aP1_DvoNroVolume ;
   }

}
