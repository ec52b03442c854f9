/*
 * Walks the dictionary rows that cursor 0 selects for two label-number parameters. For each row it
 * runs statements 1 and 2, keyed by that row's material type and sequence, and marks the MAT002
 * and MAT001 cache entries as updated. It then rebuilds the dictionary by running
 * criadicionariosdosistema on the same context and posts a success message. Finally it commits in
 * cleanup. The buffers built in initialize carry each fetched row from the cursor into the A
 * fields.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class recriarcampossubcampos : GXProcedure
   {
      public recriarcampossubcampos( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public recriarcampossubcampos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_ParmNroEtiquetaInicial ,
                           string aP1_ParmNroEtiquetaFinal )
      {
         this.AV8ParmNroEtiquetaInicial = aP0_ParmNroEtiquetaInicial;
         this.AV9ParmNroEtiquetaFinal = aP1_ParmNroEtiquetaFinal;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_ParmNroEtiquetaInicial ,
                                 string aP1_ParmNroEtiquetaFinal )
      {
         recriarcampossubcampos executePrivateObject = new recriarcampossubcampos();
         executePrivateObject.AV8ParmNroEtiquetaInicial = aP0_ParmNroEtiquetaInicial;
         executePrivateObject.AV9ParmNroEtiquetaFinal = aP1_ParmNroEtiquetaFinal;
         executePrivateObject.context.SetSubmitInitialConfig(context);
         executePrivateObject.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback (executePrivateCatch)), executePrivateObject);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((recriarcampossubcampos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P01GF2 */
         pr_default.execute(0, new Object[] {AV8ParmNroEtiquetaInicial, AV9ParmNroEtiquetaFinal});
         // Status 101 marks the end of the result set, and readNext at the bottom of the loop
         // advances to the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider writes each fetched row into element 0 of the P01GF2 buffers, and the
            // values are copied out before statements 1 and 2 run.
            A199DicNroSequ = P01GF2_A199DicNroSequ[0];
            A198DicTipMate = P01GF2_A198DicTipMate[0];
            A201DicNroEtiq = P01GF2_A201DicNroEtiq[0];
            // Each statement is closed right after it runs so the next row can run it again.
            // SetUpdated tells the data store's smart cache that the named table changed, so
            // cached reads of it are refreshed.
            pr_default.execute(1, new Object[] {A198DicTipMate, A199DicNroSequ});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("MAT002");
            pr_default.execute(2, new Object[] {A198DicTipMate, A199DicNroSequ});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("MAT001");
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Runs after cursor 0 is closed and shares this context, so it leaves the connections
         // open; the commit in cleanup comes after it returns.
         new criadicionariosdosistema(context ).execute() ;
         GX_msglist.addItem("Processamento executado com sucesso");
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit follows both the per-row statements and the dictionary rebuild, and it
         // happens before any connection is closed.
         context.CommitDataStores( "recriarcampossubcampos", pr_default);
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
         P01GF2_A199DicNroSequ = new short[1] ;
         P01GF2_A198DicTipMate = new string[] {""} ;
         P01GF2_A201DicNroEtiq = new string[] {""} ;
         A198DicTipMate = "";
         A201DicNroEtiq = "";
         // Registers the cursor handler with one output buffer list per statement. Statement 0
         // fills the three P01GF2 arrays, while statements 1 and 2 return no columns.
         pr_default = new DataStoreProvider(context, new recriarcampossubcampos__default(),
            new Object[][] {
                new Object[] {
               P01GF2_A199DicNroSequ, P01GF2_A198DicTipMate, P01GF2_A201DicNroEtiq
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A199DicNroSequ ;
      private string AV8ParmNroEtiquetaInicial ;
      private string AV9ParmNroEtiquetaFinal ;
      private string scmdbuf ;
      private string A198DicTipMate ;
      private string A201DicNroEtiq ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01GF2_A199DicNroSequ ;
      private string[] P01GF2_A198DicTipMate ;
      private string[] P01GF2_A201DicNroEtiq ;
   }

}
