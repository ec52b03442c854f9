/*
 * Reports "S" or "N", taking no input. It opens cursor P01RV2 on the "Default" data store and
 * looks only at the first row returned. If that row's PtpCampo06 equals "LANTEVIA", the answer is
 * "S". If there are no rows, or the first row differs, the answer is "N". The cursor is built in
 * initialize with one-element buffer arrays that executePrivate reads from.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using System.Threading;
namespace GeneXus.Programs {
   public class retornaliberacaorepositorioinstitucional : GXProcedure
   {
      public retornaliberacaorepositorioinstitucional( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaliberacaorepositorioinstitucional( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // Shares the caller's context; IsMain false means cleanup leaves the connections open.
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( out string aP0_TemSetup )
      {
         this.AV8TemSetup = "" ;
         initialize();
         executePrivate();
         aP0_TemSetup=this.AV8TemSetup;
      }

      public string executeUdp( )
      {
         // The out argument fills an otherwise unused field; the value returned is AV8TemSetup.
         execute(out aP0_TemSetup);
         return AV8TemSetup ;
      }

      public void executeSubmit( out string aP0_TemSetup )
      {
         retornaliberacaorepositorioinstitucional objretornaliberacaorepositorioinstitucional;
         objretornaliberacaorepositorioinstitucional = new retornaliberacaorepositorioinstitucional();
         objretornaliberacaorepositorioinstitucional.AV8TemSetup = "" ;
         objretornaliberacaorepositorioinstitucional.context.SetSubmitInitialConfig(context);
         objretornaliberacaorepositorioinstitucional.initialize();
         // The check runs on a separate instance on a pool thread. The out value comes from this
         // instance and stays at its empty initial value.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaliberacaorepositorioinstitucional);
         aP0_TemSetup=this.AV8TemSetup;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaliberacaorepositorioinstitucional)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions on the worker thread go to the event log instead of reaching the
            // submitter.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // "N" is the default, and it stands whenever no row arrives or the first row does not
         // match.
         AV8TemSetup = "N" ;
         /* Using cursor P01RV2 */
         pr_default.execute(0);
         // Status 101 on the first fetch means there are no rows, so the loop body is skipped.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156PtpCod = P01RV2_A156PtpCod[0];
            A839PtpCampo01 = P01RV2_A839PtpCampo01[0];
            A844PtpCampo06 = P01RV2_A844PtpCampo06[0];
            // StrCmp returns 0 when the two strings compare equal, and only then is the answer
            // switched to "S".
            if ( StringUtil.StrCmp(A844PtpCampo06, "LANTEVIA") == 0 )
            {
               AV8TemSetup = "S";
            }
            // The unconditional break ends the loop after the first row, so later rows are never
            // read.
            if (true) break;
         }
         // Closing the cursor here releases it before cleanup runs.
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
         scmdbuf = "";
         // One-element arrays serve as the row buffers for cursor 0, and element 0 holds the
         // fetched row.
         P01RV2_A156PtpCod = new short[1] ;
         P01RV2_A839PtpCampo01 = new string[] {""} ;
         P01RV2_A844PtpCampo06 = new string[] {""} ;
         A839PtpCampo01 = "";
         A844PtpCampo06 = "";
         pr_default = new DataStoreProvider(context, new retornaliberacaorepositorioinstitucional__default(),
            new Object[][] {
                new Object[] {
               P01RV2_A156PtpCod, P01RV2_A839PtpCampo01, P01RV2_A844PtpCampo06
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A156PtpCod ;
      private string AV8TemSetup ;
      private string scmdbuf ;
      private string aP0_TemSetup ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01RV2_A156PtpCod ;
      private string[] P01RV2_A839PtpCampo01 ;
      private string[] P01RV2_A844PtpCampo06 ;
      private string A839PtpCampo01 ;
      private string A844PtpCampo06 ;
   }

}
