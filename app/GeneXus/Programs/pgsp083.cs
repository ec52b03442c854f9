/*
 * Looks up a reader code for the current workstation. The workstation identifier, trimmed and cut
 * to 16 characters, selects rows through cursor P00CL2, and only the first row is examined.
 * Characters 15 to 20 of that row's TrnCampo1L go to pgsp084. If the date pgsp084 returns equals
 * today, characters 1 to 14 become the result; otherwise the result stays empty.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class pgsp083 : GXProcedure {
      public pgsp083( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp083( IGxContext context )
      {
         this.context = context;
         dsDefault = context.GetDataStore("Default");
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Returns an empty string when no row matches or the returned date is not today.
      /// </summary>
      public void execute( out string aP0_CodLeitor )
      {
         this.AV9CodLeitor = "" ;
         initialize();
         executePrivate();
         aP0_CodLeitor=this.AV9CodLeitor;
      }

      public string executeUdp( )
      {
         execute(out aP0_CodLeitor);
         return AV9CodLeitor ;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool thread against a new instance. The out value is taken
      /// from this instance's field, which stays empty here, not from the queued run.
      /// </summary>
      public void executeSubmit( out string aP0_CodLeitor )
      {
         pgsp083 objpgsp083;
         objpgsp083 = new pgsp083();
         objpgsp083.AV9CodLeitor = "" ;
         objpgsp083.context.SetSubmitInitialConfig(context);
         objpgsp083.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgsp083);
         aP0_CodLeitor=this.AV9CodLeitor;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp083)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV8TrnCod = StringUtil.Substring( StringUtil.Trim( GXUtil.WrkSt( context)), 1, 16);
         AV9CodLeitor = "";
         /* Using cursor P00CL2 */
         pr_default.execute(0, new Object[] {AV8TrnCod});
         // At most one row is read: status 101 ends the loop when nothing matches, and the break
         // after the first row ends it otherwise.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A172TrnCod = P00CL2_A172TrnCod[0];
            A977TrnCampo1L = P00CL2_A977TrnCampo1L[0];
            AV11DatChrDDMMAA = StringUtil.Substring( A977TrnCampo1L, 15, 6);
            GXt_date1 = AV10DatConexao;
            new pgsp084(context ).execute( AV11DatChrDDMMAA, out  GXt_date1) ;
            AV10DatConexao = GXt_date1;
            // Gx_date is set to today in initialize, so any other returned date leaves the code
            // empty.
            if ( AV10DatConexao == Gx_date )
            {
               AV9CodLeitor = StringUtil.Substring( A977TrnCampo1L, 1, 14);
            }
            /* Exit For each command. */
            break;
         }
         // The cursor is closed before cleanup whether or not a row was found.
         pr_default.close(0);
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
         AV8TrnCod = "";
         scmdbuf = "";
         P00CL2_A172TrnCod = new string[] {""} ;
         P00CL2_A977TrnCampo1L = new string[] {""} ;
         A172TrnCod = "";
         A977TrnCampo1L = "";
         AV11DatChrDDMMAA = "";
         AV10DatConexao = DateTime.MinValue;
         GXt_date1 = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         // The arrays given here are the buffers the cursor fills for each fetched row, in column
         // order, which is why the loop reads element 0 of each.
         pr_default = new DataStoreProvider(context, new pgsp083__default(),
            new Object[][] {
                new Object[] {
               P00CL2_A172TrnCod, P00CL2_A977TrnCampo1L
               }
            }
         );
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private string AV9CodLeitor ;
      private string AV8TrnCod ;
      private string scmdbuf ;
      private string A172TrnCod ;
      private string A977TrnCampo1L ;
      private string AV11DatChrDDMMAA ;
      private DateTime AV10DatConexao ;
      private DateTime GXt_date1 ;
      private DateTime Gx_date ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00CL2_A172TrnCod ;
      private string[] P00CL2_A977TrnCampo1L ;
      private string aP0_CodLeitor ;
   }

}
