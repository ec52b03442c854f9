/*
 * Collects the document numbers that cursor P01RU2 returns for a given collection number and hands
 * them back as an integer list. The cursor runs on the "Default" data store through a
 * DataStoreProvider built in initialize, using the
 * retornadocumentosdacolecaodorepositorioinstitucional__default helper. initialize registers
 * one-element arrays as row buffers. For each row, executePrivate copies the current row out of
 * those arrays and appends the DocNro value to the result. If no row is returned, the result is an
 * empty list. Duplicate numbers are kept as they arrive, and the order follows the cursor.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using System.Threading;
namespace GeneXus.Programs {
   public class retornadocumentosdacolecaodorepositorioinstitucional : GXProcedure
   {
      public retornadocumentosdacolecaodorepositorioinstitucional( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // dsDefault takes the "Default" data store that the cursor provider works against.
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornadocumentosdacolecaodorepositorioinstitucional( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // Borrows the caller's context; IsMain false keeps cleanup from closing the caller's
         // connections.
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_ParmNroColecaoRepositorioInstitucional ,
                           out GxSimpleCollection<int> aP1_ParmRolDocumentos )
      {
         this.AV8ParmNroColecaoRepositorioInstitucional = aP0_ParmNroColecaoRepositorioInstitucional;
         // A fresh list is created for each call, so results never carry over from an earlier
         // execute.
         this.AV10ParmRolDocumentos = new GxSimpleCollection<int>() ;
         initialize();
         executePrivate();
         aP1_ParmRolDocumentos=this.AV10ParmRolDocumentos;
      }

      public GxSimpleCollection<int> executeUdp( int aP0_ParmNroColecaoRepositorioInstitucional )
      {
         // The out argument lands in a field that is not used again; the returned value is
         // AV10ParmRolDocumentos.
         execute(aP0_ParmNroColecaoRepositorioInstitucional, out aP1_ParmRolDocumentos);
         return AV10ParmRolDocumentos ;
      }

      public void executeSubmit( int aP0_ParmNroColecaoRepositorioInstitucional ,
                                 out GxSimpleCollection<int> aP1_ParmRolDocumentos )
      {
         retornadocumentosdacolecaodorepositorioinstitucional objretornadocumentosdacolecaodorepositorioinstitucional;
         objretornadocumentosdacolecaodorepositorioinstitucional = new retornadocumentosdacolecaodorepositorioinstitucional();
         objretornadocumentosdacolecaodorepositorioinstitucional.AV8ParmNroColecaoRepositorioInstitucional = aP0_ParmNroColecaoRepositorioInstitucional;
         objretornadocumentosdacolecaodorepositorioinstitucional.AV10ParmRolDocumentos = new GxSimpleCollection<int>() ;
         objretornadocumentosdacolecaodorepositorioinstitucional.context.SetSubmitInitialConfig(context);
         objretornadocumentosdacolecaodorepositorioinstitucional.initialize();
         // The query runs on a separate instance on a pool thread. The out list assigned on the
         // next line belongs to this instance, not to the queued one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornadocumentosdacolecaodorepositorioinstitucional);
         aP1_ParmRolDocumentos=this.AV10ParmRolDocumentos;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornadocumentosdacolecaodorepositorioinstitucional)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Clearing guards the case where the list was not replaced since a previous run.
         AV10ParmRolDocumentos.Clear();
         /* Using cursor P01RU2 */
         pr_default.execute(0, new Object[] {AV8ParmNroColecaoRepositorioInstitucional});
         // A status of 101 from the provider ends the row loop. If the first fetch already reports
         // 101, the loop body never runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider places the current row in element 0 of each buffer array registered in
            // initialize, so element 0 always holds the row just fetched.
            A1319RpiNroSequ = P01RU2_A1319RpiNroSequ[0];
            n1319RpiNroSequ = P01RU2_n1319RpiNroSequ[0];
            A506DocInd1 = P01RU2_A506DocInd1[0];
            A5DocNro = P01RU2_A5DocNro[0];
            // Index 0 appends to the end of the list. For example, rows with DocNro 7, 3, 7 give
            // the list [7, 3, 7].
            AV10ParmRolDocumentos.Add(A5DocNro, 0);
            // Without readNext the status would never change and the loop would not end.
            pr_default.readNext(0);
         }
         // The cursor is closed before cleanup, which may close the connections themselves when
         // IsMain is true.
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
         // The buffer arrays hold one element each because rows are read one at a time.
         P01RU2_A1319RpiNroSequ = new int[1] ;
         P01RU2_n1319RpiNroSequ = new bool[] {false} ;
         P01RU2_A506DocInd1 = new string[] {""} ;
         P01RU2_A5DocNro = new int[1] ;
         A506DocInd1 = "";
         // The order of arrays inside this inner Object[] is the order of the registered buffers
         // for cursor 0.
         pr_default = new DataStoreProvider(context, new retornadocumentosdacolecaodorepositorioinstitucional__default(),
            new Object[][] {
                new Object[] {
               P01RU2_A1319RpiNroSequ, P01RU2_n1319RpiNroSequ, P01RU2_A506DocInd1, P01RU2_A5DocNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8ParmNroColecaoRepositorioInstitucional ;
      private int A1319RpiNroSequ ;
      private int A5DocNro ;
      private String scmdbuf ;
      private String A506DocInd1 ;
      private bool n1319RpiNroSequ ;
      private IGxDataStore dsDefault ;
      private GxSimpleCollection<int> AV10ParmRolDocumentos ;
      private IDataStoreProvider pr_default ;
      private int[] P01RU2_A1319RpiNroSequ ;
      private bool[] P01RU2_n1319RpiNroSequ ;
      private String[] P01RU2_A506DocInd1 ;
      private int[] P01RU2_A5DocNro ;
      private GxSimpleCollection<int> aP1_ParmRolDocumentos ;
   }

}
