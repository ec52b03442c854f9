/*
 * Counts history-log rows that record a desk consultation within a date range, sorts them into 24
 * one-hour buckets, and stores the result as JSON in the web session. execute, or executeSubmit on
 * a pool thread, copies the two dates and then calls initialize, which creates the session handle,
 * the empty collection and the cursor provider. executePrivate then builds the buckets, reads
 * every row of cursor P01FP2 and calls S111 with each row's time. The helper class holds that
 * cursor's SQL, binds the two dates and copies each fetched row into the P01FP2_ arrays that the
 * procedure reads.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Collections.Generic;
namespace GeneXus.Programs {
public class agravasessaosdtconsultasnamesaporhorario : GXProcedure
{
   public override void cleanup( )
   {
      CloseOpenCursors();
      // Only an instance made by the parameterless constructor owns its context, so only that
      // instance closes the connections.
      if ( IsMain )
      {
         context.CloseConnections();
      }
      exitApplication();
   }

   public agravasessaosdtconsultasnamesaporhorario( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public agravasessaosdtconsultasnamesaporhorario( )
   {
      context = new GeneXus.Application.GxContext() ;
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
   }

   public void release( )
   {
   }

   public void execute( DateTime aP0_ParmDatPeriodoInicial ,
                        DateTime aP1_ParmDatPeriodoFinal )
   {
      this.AV14ParmDatPeriodoInicial = aP0_ParmDatPeriodoInicial;
      this.AV13ParmDatPeriodoFinal = aP1_ParmDatPeriodoFinal;
      // initialize has to run after the parameters are copied and before executePrivate, because
      // it creates the session, the collection and the cursor provider that executePrivate uses.
      initialize();
      executePrivate();
   }

   public void executeSubmit( DateTime aP0_ParmDatPeriodoInicial ,
                              DateTime aP1_ParmDatPeriodoFinal )
   {
      agravasessaosdtconsultasnamesaporhorario objagravasessaosdtconsultasnamesaporhorario;
      // The work runs on a new instance with its own context, so the caller returns at once and
      // the result shows up in the session later.
      objagravasessaosdtconsultasnamesaporhorario = new agravasessaosdtconsultasnamesaporhorario();
      objagravasessaosdtconsultasnamesaporhorario.AV14ParmDatPeriodoInicial = aP0_ParmDatPeriodoInicial;
      objagravasessaosdtconsultasnamesaporhorario.AV13ParmDatPeriodoFinal = aP1_ParmDatPeriodoFinal;
      objagravasessaosdtconsultasnamesaporhorario.context.SetSubmitInitialConfig(context);
      objagravasessaosdtconsultasnamesaporhorario.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objagravasessaosdtconsultasnamesaporhorario);
   }

   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((agravasessaosdtconsultasnamesaporhorario)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // The exception is written to the event log and not rethrown, since an exception left
         // unhandled on a pool thread would end the whole process.
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   void executePrivate( )
   {
      // The key is removed first, so anyone reading the session while the run is in progress, or
      // after it failed partway, finds no earlier result.
      AV21WebSession.Remove("BI_Multiacervo");
      AV17SdtRolAcervoTipoDocumento.Clear();
      AV10DataNula = DateTime.MinValue;
      AV15QtdLeitores = 0;
      AV27x = 0;
      // This builds buckets 0 to 23 in order. For x = 7, Str gives "   7", Trim gives "7" and PadL
      // gives "07", so Idides is "07:00:00", Sacnom is "07:59:59" and Acodes is "07:00:00 a
      // 07:59:59".
      while ( AV27x <= 23 )
      {
         AV24DscHoraInicial = StringUtil.Trim( StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV27x), 4, 0)), 2, "0")) + ":00:00";
         AV25DscHoraFinal = StringUtil.Trim( StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV27x), 4, 0)), 2, "0")) + ":59:59";
         AV16SdtItemAcervoTipoDocumento = new SdtSdtAcervoTipoDocumento(context);
         AV16SdtItemAcervoTipoDocumento.gxTpr_Acodes = AV24DscHoraInicial + " a " + AV25DscHoraFinal;
         AV16SdtItemAcervoTipoDocumento.gxTpr_Qtditens = 0;
         AV16SdtItemAcervoTipoDocumento.gxTpr_Idides = AV24DscHoraInicial;
         AV16SdtItemAcervoTipoDocumento.gxTpr_Sacnom = AV25DscHoraFinal;
         AV17SdtRolAcervoTipoDocumento.Add(AV16SdtItemAcervoTipoDocumento, 0);
         AV27x = (short)(AV27x+1);
      }
      /* Using cursor P01FP2 */
      pr_default.execute(0, new Object[] {AV14ParmDatPeriodoInicial, AV13ParmDatPeriodoFinal});
      while ( (pr_default.getStatus(0) != 101) )
      {
         // Each fetch overwrites element 0 of the P01FP2_ arrays, so the values are copied out
         // before readNext.
         A1232HstDscLog = P01FP2_A1232HstDscLog[0];
         A178HstDatOcor = P01FP2_A178HstDatOcor[0];
         A179HstHorOcor = P01FP2_A179HstHorOcor[0];
         A175HstNroSequ = P01FP2_A175HstNroSequ[0];
         AV26HstHorOcorrencia = A179HstHorOcor;
         /* Execute user subroutine: 'ATRIBUIRALINHA' */
         S111 ();
         if ( returnInSub )
         {
            pr_default.close(0);
            cleanup();
            if (true) return;
         }
         pr_default.readNext(0);
      }
      pr_default.close(0);
      // The whole collection is serialised after the last row, so hours with no matching rows
      // still appear with Qtditens 0.
      AV21WebSession.Set("BI_Multiacervo", AV17SdtRolAcervoTipoDocumento.ToJSonString(false));
      cleanup();
   }

   /// <summary>
   /// This finds the bucket for AV26HstHorOcorrencia by plain string comparison, which works only
   /// because both the times and the bounds are zero-padded "HH:MM:SS". For example, "14:35:10" is
   /// at least "14:00:00" and at most "14:59:59", so bucket 14 gains one. A time that falls outside
   /// every range, such as a blank one, is not counted.
   /// </summary>
   protected void S111( )
   {
      /* 'ATRIBUIRALINHA' Routine */
      AV31GXV1 = 1;
      // Collection items are numbered from 1.
      while ( AV31GXV1 <= AV17SdtRolAcervoTipoDocumento.Count )
      {
         AV16SdtItemAcervoTipoDocumento = ((SdtSdtAcervoTipoDocumento)AV17SdtRolAcervoTipoDocumento.Item(AV31GXV1));
         if ( ( StringUtil.StrCmp(AV26HstHorOcorrencia, StringUtil.Trim( AV16SdtItemAcervoTipoDocumento.gxTpr_Idides)) >= 0 ) && ( StringUtil.StrCmp(AV26HstHorOcorrencia, StringUtil.Trim( AV16SdtItemAcervoTipoDocumento.gxTpr_Sacnom)) <= 0 ) )
         {
            AV16SdtItemAcervoTipoDocumento.gxTpr_Qtditens = (short)(AV16SdtItemAcervoTipoDocumento.gxTpr_Qtditens+1);
            // The buckets don't overlap, so the search stops at the first match.
            if (true) break;
         }
         AV31GXV1 = (int)(AV31GXV1+1);
      }
   }

   protected void CloseOpenCursors( )
   {
   }

   public override void initialize( )
   {
      AV21WebSession = context.GetSession();
      AV17SdtRolAcervoTipoDocumento = new GXBaseCollection<SdtSdtAcervoTipoDocumento>( context, "SdtAcervoTipoDocumento", "Multiacervo");
      AV10DataNula = DateTime.MinValue;
      AV24DscHoraInicial = "";
      AV25DscHoraFinal = "";
      AV16SdtItemAcervoTipoDocumento = new SdtSdtAcervoTipoDocumento(context);
      scmdbuf = "";
      P01FP2_A1232HstDscLog = new string[] {""} ;
      P01FP2_A178HstDatOcor = new DateTime[] {DateTime.MinValue} ;
      P01FP2_A179HstHorOcor = new string[] {""} ;
      P01FP2_A175HstNroSequ = new long[1] ;
      A1232HstDscLog = "";
      A178HstDatOcor = DateTime.MinValue;
      A179HstHorOcor = "";
      AV26HstHorOcorrencia = "";
      // The four result arrays are given in the same order in which getResults fills buf[0] to
      // buf[3].
      pr_default = new DataStoreProvider(context, new agravasessaosdtconsultasnamesaporhorario__default(),
         new Object[][] {
             new Object[] {
            P01FP2_A1232HstDscLog, P01FP2_A178HstDatOcor, P01FP2_A179HstHorOcor, P01FP2_A175HstNroSequ
            }
         }
      );
      context.Gx_err = 0;
   }

   private short AV15QtdLeitores ;
   private short AV27x ;
   private int AV31GXV1 ;
   private long A175HstNroSequ ;
   private string AV24DscHoraInicial ;
   private string AV25DscHoraFinal ;
   private string scmdbuf ;
   private string A179HstHorOcor ;
   private string AV26HstHorOcorrencia ;
   private DateTime AV14ParmDatPeriodoInicial ;
   private DateTime AV13ParmDatPeriodoFinal ;
   private DateTime AV10DataNula ;
   private DateTime A178HstDatOcor ;
   private bool returnInSub ;
   private string A1232HstDscLog ;
   private IGxDataStore dsDefault ;
   private IGxSession AV21WebSession ;
   private GXBaseCollection<SdtSdtAcervoTipoDocumento> AV17SdtRolAcervoTipoDocumento ;
   private IDataStoreProvider pr_default ;
   private string[] P01FP2_A1232HstDscLog ;
   private DateTime[] P01FP2_A178HstDatOcor ;
   private string[] P01FP2_A179HstHorOcor ;
   private long[] P01FP2_A175HstNroSequ ;
   private SdtSdtAcervoTipoDocumento AV16SdtItemAcervoTipoDocumento ;
}

public class agravasessaosdtconsultasnamesaporhorario__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   /// <summary>
   /// def is static, so it is built on the first call to getCursors and then shared by every
   /// instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP01FP2;
         prmP01FP2 = new Object[] {
         new Object[] {"AV14ParmDatPeriodoInicial",GXType.Date,8,0} ,
         new Object[] {"AV13ParmDatPeriodoFinal",GXType.Date,8,0}
         };
         // The LIKE keeps only rows whose HstDscLog contains the fixed phrase anywhere. Rows are
         // sorted by date alone, so times within a day come in no set order, but the counting does
         // not depend on that order.
         def= new CursorDef[] {
             new CursorDef("P01FP2", "SELECT HstDscLog, HstDatOcor, HstHorOcor, HstNroSequ FROM GST019 WHERE (HstDatOcor >= :AV14ParmDatPeriodoInicial) AND (HstDscLog like '%Registrou consulta na mesa.%') AND (HstDatOcor <= :AV13ParmDatPeriodoFinal) ORDER BY HstDatOcor ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FP2, 100,GxCacheFrequency.OFF,true,false )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 8);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               return;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               // The parameter positions follow the order of the placeholders in the SQL: the
               // start date first, then the end date.
               stmt.SetParameter(1, (DateTime)parms[0]);
               stmt.SetParameter(2, (DateTime)parms[1]);
               return;
      }
   }

}
}
