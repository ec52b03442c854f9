/*
 * Hands out the next log sequence number from a counter kept as text in HstCodEsta of the GST019
 * row whose HstNroSequ is 1. executePrivate locks that row through cursor P00702, parses the
 * counter, adds one, writes it back through P00703 and returns the new value. When the row is
 * missing, it inserts it through P00704 with fixed values and counter 2, and returns 2. cleanup
 * commits the data stores before closing, so the update or insert is persisted by that commit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class retornaproximoregistrolog : GXProcedure
   {
      public retornaproximoregistrolog( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaproximoregistrolog( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( out long aP0_HstNroSequencia )
      {
         // The output starts at 0, and executePrivate also resets it before reading the counter
         // row.
         this.AV8HstNroSequencia = 0 ;
         initialize();
         executePrivate();
         aP0_HstNroSequencia=this.AV8HstNroSequencia;
      }

      public long executeUdp( )
      {
         execute(out aP0_HstNroSequencia);
         return AV8HstNroSequencia ;
      }

      public void executeSubmit( out long aP0_HstNroSequencia )
      {
         retornaproximoregistrolog objretornaproximoregistrolog;
         objretornaproximoregistrolog = new retornaproximoregistrolog();
         objretornaproximoregistrolog.AV8HstNroSequencia = 0 ;
         objretornaproximoregistrolog.context.SetSubmitInitialConfig(context);
         objretornaproximoregistrolog.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objretornaproximoregistrolog);
         aP0_HstNroSequencia=this.AV8HstNroSequencia;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaproximoregistrolog)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // AV9IndExiste stays "N" unless the counter row is read, and that choice decides between
         // the update and the insert.
         AV9IndExiste = "N";
         AV8HstNroSequencia = 0;
         /* Using cursor P00702 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A175HstNroSequ = P00702_A175HstNroSequ[0];
            A178HstDatOcor = P00702_A178HstDatOcor[0];
            A664HstCodEsta = P00702_A664HstCodEsta[0];
            // Worked example: a stored "        41" parses to 41, so 42 is returned. A non-numeric
            // text gives whatever NumberUtil.Val yields, plus one.
            AV8HstNroSequencia = (long)(NumberUtil.Val( A664HstCodEsta, ".")+1);
            // The new value is formatted right-aligned in 10 characters with no decimals, e.g. "
            // 42", which fits the 15-character column.
            A664HstCodEsta = StringUtil.Str( (decimal)(AV8HstNroSequencia), 10, 0);
            AV9IndExiste = "S";
            /* Using cursor P00703 */
            pr_default.execute(1, new Object[] {A664HstCodEsta, A175HstNroSequ});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("GST019");
            // The WHERE clause selects only HstNroSequ 1, so a single pass is enough.
            break;
         }
         pr_default.close(0);
         if ( StringUtil.StrCmp(AV9IndExiste, "N") == 0 )
         {
            // These values build the counter row itself: HstNroSequ 1 marks it, and HstCodEsta
            // carries the counter.
            A175HstNroSequ = 1;
            A177HstCodEnti = "";
            A181HstCodUsua = "ADMIN";
            A178HstDatOcor = context.localUtil.YMDToD( 1961, 2, 21);
            A179HstHorOcor = "";
            A180HstIndExpo = "";
            A176HstTipEnti = "S";
            A665HstTipOcor = "CTR";
            // The first call returns 2 and stores 2, so the next call reads 2 and returns 3.
            AV8HstNroSequencia = 2;
            A664HstCodEsta = StringUtil.Str( (decimal)(AV8HstNroSequencia), 10, 0);
            A1232HstDscLog = "";
            /* Using cursor P00704 */
            pr_default.execute(2, new Object[] {A175HstNroSequ, A176HstTipEnti, A177HstCodEnti, A181HstCodUsua, A178HstDatOcor, A179HstHorOcor, A664HstCodEsta, A180HstIndExpo, A665HstTipOcor, A1232HstDscLog});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("GST019");
            // A status of 1 after the insert is treated as failure. Gx_err and Gx_emsg are set,
            // but the returned number is still 2.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit must come before connections are closed, otherwise the counter change and
         // the row lock would not be committed by this procedure.
         context.CommitDataStores("retornaproximoregistrolog",pr_default);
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
         AV9IndExiste = "";
         scmdbuf = "";
         // Each buffer holds one element because the cursor returns one row at a time into index
         // 0.
         P00702_A175HstNroSequ = new long[1] ;
         P00702_A178HstDatOcor = new DateTime[] {DateTime.MinValue} ;
         P00702_A664HstCodEsta = new string[] {""} ;
         A178HstDatOcor = DateTime.MinValue;
         A664HstCodEsta = "";
         A177HstCodEnti = "";
         A181HstCodUsua = "";
         A179HstHorOcor = "";
         A180HstIndExpo = "";
         A176HstTipEnti = "";
         A665HstTipOcor = "";
         A1232HstDscLog = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new retornaproximoregistrolog__default(),
            new Object[][] {
                new Object[] {
               P00702_A175HstNroSequ, P00702_A178HstDatOcor, P00702_A664HstCodEsta
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int GX_INS90 ;
      private long AV8HstNroSequencia ;
      private long A175HstNroSequ ;
      private string AV9IndExiste ;
      private string scmdbuf ;
      private string A664HstCodEsta ;
      private string A177HstCodEnti ;
      private string A181HstCodUsua ;
      private string A179HstHorOcor ;
      private string A180HstIndExpo ;
      private string A176HstTipEnti ;
      private string A665HstTipOcor ;
      private string Gx_emsg ;
      private DateTime A178HstDatOcor ;
      private string A1232HstDscLog ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00702_A175HstNroSequ ;
      private DateTime[] P00702_A178HstDatOcor ;
      private string[] P00702_A664HstCodEsta ;
      private long aP0_HstNroSequencia ;
   }

}
