/*
 * Builds a month-by-month list of loan events for one unit over a date range and stores it as JSON
 * in the web session under the key "BI_Multiacervo". A caller runs execute, or executeSubmit for a
 * pool thread; either sets the unit and the two dates, calls initialize, then executePrivate.
 * executePrivate widens the dates to whole days and runs cursor P01KO2, which the helper class
 * defines. For each row it adds one item for a withdrawal in range and one for a return in range,
 * so a single row can give two items. The helper class holds the SQL and copies each row's columns
 * into the one-element arrays the main class reads.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs
{
   public class gravasessaosdtevolucaomensalemprestimosporoperador : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it makes its own context, and IsMain = true makes
      /// cleanup close the connections.
      /// </summary>
      public gravasessaosdtevolucaomensalemprestimosporoperador( )
      {
         context = new GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from other code: the caller's context is shared, and IsMain = false keeps
      /// cleanup from closing the caller's connections.
      /// </summary>
      public gravasessaosdtevolucaomensalemprestimosporoperador( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously. initialize must come before executePrivate because it creates the
      /// session, the collection and the data provider that executePrivate uses.
      /// </summary>
      public void execute( short aP0_ParmCodUnidade ,
                           DateTime aP1_ParmDatPeriodoInicial ,
                           DateTime aP2_ParmDatPeriodoFinal )
      {
         this.AV18ParmCodUnidade = aP0_ParmCodUnidade;
         this.AV20ParmDatPeriodoInicial = aP1_ParmDatPeriodoInicial;
         this.AV19ParmDatPeriodoFinal = aP2_ParmDatPeriodoFinal;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns before any work is done. A new instance copies the parameters and the submit
      /// settings from this context and then runs on a thread-pool thread, so the caller never sees
      /// its errors.
      /// </summary>
      public void executeSubmit( short aP0_ParmCodUnidade ,
                                 DateTime aP1_ParmDatPeriodoInicial ,
                                 DateTime aP2_ParmDatPeriodoFinal )
      {
         gravasessaosdtevolucaomensalemprestimosporoperador objgravasessaosdtevolucaomensalemprestimosporoperador;
         objgravasessaosdtevolucaomensalemprestimosporoperador = new gravasessaosdtevolucaomensalemprestimosporoperador();
         objgravasessaosdtevolucaomensalemprestimosporoperador.AV18ParmCodUnidade = aP0_ParmCodUnidade;
         objgravasessaosdtevolucaomensalemprestimosporoperador.AV20ParmDatPeriodoInicial = aP1_ParmDatPeriodoInicial;
         objgravasessaosdtevolucaomensalemprestimosporoperador.AV19ParmDatPeriodoFinal = aP2_ParmDatPeriodoFinal;
         objgravasessaosdtevolucaomensalemprestimosporoperador.context.SetSubmitInitialConfig(context);
         objgravasessaosdtevolucaomensalemprestimosporoperador.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgravasessaosdtevolucaomensalemprestimosporoperador);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gravasessaosdtevolucaomensalemprestimosporoperador)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         // The key is removed first, so if the query throws before the final Set, the session is
         // left with no list rather than a list from an earlier call.
         AV33WebSession.Remove("BI_Multiacervo");
         AV27SdtRolConsultas.Clear();
         // The range starts at 00:00:00 of the first day, so a date at exactly midnight on that
         // day falls inside it in the checks below.
         AV39DthPeriodoInicial = context.localUtil.YMDHMSToT( (int)(DateTimeUtil.Year( AV20ParmDatPeriodoInicial)), (int)(DateTimeUtil.Month( AV20ParmDatPeriodoInicial)), (int)(DateTimeUtil.Day( AV20ParmDatPeriodoInicial)), 0, 0, 0);
         // The final date is moved to 23:59:59 of its day, so events at any time on that last day
         // still pass the upper-bound checks.
         AV37DthPeriodoFinal = context.localUtil.YMDHMSToT( (int)(DateTimeUtil.Year( AV19ParmDatPeriodoFinal)), (int)(DateTimeUtil.Month( AV19ParmDatPeriodoFinal)), (int)(DateTimeUtil.Day( AV19ParmDatPeriodoFinal)), 23, 59, 59);
         // DateTime.MinValue marks a missing return date. It is sent to the query and checked
         // again in the loop so that unreturned rows give no return item.
         AV43DataNula = DateTime.MinValue;
         /* Using cursor P01KO2 */
         pr_default.execute(0, new Object[] {AV18ParmCodUnidade, AV39DthPeriodoInicial, AV37DthPeriodoFinal, AV43DataNula});
         // The loop keeps reading until the provider reports status 101, which comes after the
         // last row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A61EptNroSequ = P01KO2_A61EptNroSequ[0];
            A16UndCod = P01KO2_A16UndCod[0];
            A64EpiCodBibU = P01KO2_A64EpiCodBibU[0];
            A65EpiDatReti = P01KO2_A65EpiDatReti[0];
            A582EptCodUsua = P01KO2_A582EptCodUsua[0];
            A67EpiDatDevE = P01KO2_A67EpiDatDevE[0];
            A580EpiDesDado = P01KO2_A580EpiDesDado[0];
            A63EpiNroTomb = P01KO2_A63EpiNroTomb[0];
            A582EptCodUsua = P01KO2_A582EptCodUsua[0];
            // Withdrawal branch: the withdrawal date must lie inside the widened range.
            if ( (A65EpiDatReti >= AV39DthPeriodoInicial ) && (A65EpiDatReti <= AV37DthPeriodoFinal ) )
            {
               // Builds a year/month label. The month is padded to two digits, so month 7 gives
               // "/07" and the labels sort correctly as text.
               AV40DscDataRetirada = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( A65EpiDatReti)), 10, 0)) + "/" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A65EpiDatReti)), 10, 0)), 2, "0");
               // A new object is made for each event. Reusing one instance would add the same
               // reference again and again, and every entry would show the last values set.
               AV26SdtItemConsultas = new SdtSdtAcervoTipoDocumento(context);
               // Withdrawals are grouped by EptCodUsua and counted in Qtdexemplares. The other
               // counts stay at zero, so a consumer that sums per key keeps withdrawals and
               // returns apart.
               AV26SdtItemConsultas.gxTpr_Tiddes = A582EptCodUsua;
               AV26SdtItemConsultas.gxTpr_Idides = AV40DscDataRetirada;
               AV26SdtItemConsultas.gxTpr_Acodes = "";
               AV26SdtItemConsultas.gxTpr_Sacnom = "";
               AV26SdtItemConsultas.gxTpr_Qtddocumentos = 0;
               AV26SdtItemConsultas.gxTpr_Qtdexemplares = 1;
               AV26SdtItemConsultas.gxTpr_Qtditens = 0;
               AV27SdtRolConsultas.Add(AV26SdtItemConsultas, 0);
            }
            // Return branch: it skips rows with no return date (MinValue) and rows whose return
            // date is outside the range.
            if ( (A67EpiDatDevE != AV43DataNula ) && (A67EpiDatDevE >= AV39DthPeriodoInicial ) && (A67EpiDatDevE <= AV37DthPeriodoFinal ) )
            {
               AV41DscDataDevolucao = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( A67EpiDatDevE)), 10, 0)) + "/" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A67EpiDatDevE)), 10, 0)), 2, "0");
               AV26SdtItemConsultas = new SdtSdtAcervoTipoDocumento(context);
               // Return items are keyed by six characters of EpiDesDado taken from position 1, not
               // by EptCodUsua as withdrawals are.
               AV26SdtItemConsultas.gxTpr_Tiddes = StringUtil.Substring( A580EpiDesDado, 1, 6);
               AV26SdtItemConsultas.gxTpr_Idides = AV41DscDataDevolucao;
               AV26SdtItemConsultas.gxTpr_Acodes = "";
               AV26SdtItemConsultas.gxTpr_Sacnom = "";
               AV26SdtItemConsultas.gxTpr_Qtddocumentos = 0;
               AV26SdtItemConsultas.gxTpr_Qtdexemplares = 0;
               // Returns are counted in Qtditens, and Qtdexemplares stays at zero.
               AV26SdtItemConsultas.gxTpr_Qtditens = 1;
               AV27SdtRolConsultas.Add(AV26SdtItemConsultas, 0);
            }
            pr_default.readNext(0);
         }
         // The cursor is closed before the session is written.
         pr_default.close(0);
         // The whole collection is serialized in one step and replaces the session value. If no
         // rows match, an empty collection is stored.
         AV33WebSession.Set("BI_Multiacervo", AV27SdtRolConsultas.ToJSonString(false));
         // cleanup runs here for both the direct and the submitted path, so the submitted instance
         // also ends itself.
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only when this procedure owns the context.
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
         AV33WebSession = context.GetSession();
         // The collection uses the SdtAcervoTipoDocumento type in the Multiacervo namespace, and
         // this is what ToJSonString serializes.
         AV27SdtRolConsultas = new GXBaseCollection<SdtSdtAcervoTipoDocumento>( context, "SdtAcervoTipoDocumento", "Multiacervo");
         AV39DthPeriodoInicial = (DateTime)(DateTime.MinValue);
         AV37DthPeriodoFinal = (DateTime)(DateTime.MinValue);
         AV43DataNula = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         // Each result buffer is a one-element array that the provider overwrites on every read.
         // The loop must copy each value out before calling readNext.
         P01KO2_A61EptNroSequ = new long[1] ;
         P01KO2_A16UndCod = new short[1] ;
         P01KO2_A64EpiCodBibU = new string[] {""} ;
         P01KO2_A65EpiDatReti = new DateTime[] {DateTime.MinValue} ;
         P01KO2_A582EptCodUsua = new string[] {""} ;
         P01KO2_A67EpiDatDevE = new DateTime[] {DateTime.MinValue} ;
         P01KO2_A580EpiDesDado = new string[] {""} ;
         P01KO2_A63EpiNroTomb = new int[1] ;
         A64EpiCodBibU = "";
         A65EpiDatReti = DateTime.MinValue;
         A582EptCodUsua = "";
         A67EpiDatDevE = DateTime.MinValue;
         A580EpiDesDado = "";
         AV40DscDataRetirada = "";
         AV26SdtItemConsultas = new SdtSdtAcervoTipoDocumento(context);
         AV41DscDataDevolucao = "";
         // The order of the arrays here must match the buf indexes 0–7 that getResults fills for
         // cursor 0.
         pr_default = new DataStoreProvider(context, new gravasessaosdtevolucaomensalemprestimosporoperador__default(),
            new Object[][] {
                new Object[] {
               P01KO2_A61EptNroSequ, P01KO2_A16UndCod, P01KO2_A64EpiCodBibU, P01KO2_A65EpiDatReti, P01KO2_A582EptCodUsua, P01KO2_A67EpiDatDevE, P01KO2_A580EpiDesDado, P01KO2_A63EpiNroTomb
               }
            }
         );
         // Clears the context error code before any query runs.
         context.Gx_err = 0;
      }

      private short AV18ParmCodUnidade ;
      private short A16UndCod ;
      private int A63EpiNroTomb ;
      private long A61EptNroSequ ;
      private string scmdbuf ;
      private string A64EpiCodBibU ;
      private string A582EptCodUsua ;
      private string A580EpiDesDado ;
      private string AV40DscDataRetirada ;
      private string AV41DscDataDevolucao ;
      private DateTime AV39DthPeriodoInicial ;
      private DateTime AV37DthPeriodoFinal ;
      private DateTime AV43DataNula ;
      private DateTime A65EpiDatReti ;
      private DateTime A67EpiDatDevE ;
      private DateTime AV20ParmDatPeriodoInicial ;
      private DateTime AV19ParmDatPeriodoFinal ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01KO2_A61EptNroSequ ;
      private short[] P01KO2_A16UndCod ;
      private string[] P01KO2_A64EpiCodBibU ;
      private DateTime[] P01KO2_A65EpiDatReti ;
      private string[] P01KO2_A582EptCodUsua ;
      private DateTime[] P01KO2_A67EpiDatDevE ;
      private string[] P01KO2_A580EpiDesDado ;
      private int[] P01KO2_A63EpiNroTomb ;
      private IGxSession AV33WebSession ;
      private GXBaseCollection<SdtSdtAcervoTipoDocumento> AV27SdtRolConsultas ;
      private SdtSdtAcervoTipoDocumento AV26SdtItemConsultas ;
   }

   /// <summary>
   /// Supplies the cursor definition and the column-to-buffer mapping that DataStoreProvider uses
   /// for this procedure.
   /// </summary>
   public class gravasessaosdtevolucaomensalemprestimosporoperador__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions are built on the first call and reused after that.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so every instance of the helper shares one set of cursor definitions once they are
      /// built.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01KO2;
            // The parameter names match the @ placeholders in the SQL and are bound in the order
            // of the execute call's object array.
            prmP01KO2 = new Object[] {
            new ParDef("AV18ParmCodUnidade",GXType.Int16,4,0) ,
            new ParDef("AV39DthPeriodoInicial",GXType.Date,8,0) ,
            new ParDef("AV37DthPeriodoFinal",GXType.Date,8,0) ,
            new ParDef("AV43DataNula",GXType.Date,8,0)
            };
            // WITH (NOLOCK) makes SQL Server read without waiting for row locks, so uncommitted
            // rows can be returned. UndCod is fixed by the filter, so rows come out in descending
            // EpiNroTomb order.
            def= new CursorDef[] {
                new CursorDef("P01KO2", "SELECT [EptNroSequ], [UndCod], [EpiCodBibU], [EpiDatReti], [EptCodUsua], [EpiDatDevE], [EpiDesDado], [EpiNroTomb] FROM [EXEMPLARTOMBO] WITH (NOLOCK) WHERE ([UndCod] = @AV18ParmCodUnidade) AND (([EpiDatReti] >= @AV39DthPeriodoInicial and [EpiDatReti] <= @AV37DthPeriodoFinal) OR ((not ([EpiDatDevE] = @AV43DataNula)) AND [EpiDatDevE] >= @AV39DthPeriodoInicial and [EpiDatDevE] <= @AV37DthPeriodoFinal)) ORDER BY [UndCod] DESC, [EpiNroTomb] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP01KO2,0, GxCacheFrequency.OFF, false )
             };
         }
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1–8 go into buffers 0–8 minus one. Columns 3 and 5 are read as strings of
               // length 15, and column 7 is read as a varchar.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 15);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 15);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((int[]) buf[7])[0] = rslt.getInt(8);
                  return;
       }
    }

 }

}
