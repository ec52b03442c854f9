/*
 * Looks up the PET0031 rows for the number in A671AssNro whose AexIndVige is 'S', and returns
 * their values to the caller through ref parameters, along with two 'S'/'N' flags. execute copies
 * the eight arguments into fields and calls initialize, which binds cursors 0 and 1 to one-slot
 * buffer arrays. executePrivate then walks cursor 0, copying each row from the buffers into
 * fields, and the fields are copied back into the arguments. When AV13CctCod is not blank, each
 * row also probes PET005 through cursor 1, and the result decides AV14SemCen. pimp037__default
 * holds the SQL, the parameter binding and the column-to-buffer mapping for both cursors, keyed by
 * cursor index.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs
{
   public class pimp037 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and data stores, and sets IsMain so that cleanup closes the
      /// connections it opened.
      /// </summary>
      public pimp037( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pimp037( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// AV14SemCen and AV12SemExe are always overwritten. AexNro, the value and both dates change
      /// only if cursor 0 returns a row; otherwise the caller's values come back unchanged.
      /// </summary>
      public void execute( ref int aP0_AssNro ,
                           ref string aP1_CctCod ,
                           ref string aP2_SemCentrodeCusto ,
                           ref string aP3_SemExercicio ,
                           ref string aP4_AexNroExercicio ,
                           ref decimal aP5_AexValTotalAssinatura ,
                           ref DateTime aP6_AexDatInicioRecebimento ,
                           ref DateTime aP7_AexDatFimRecebimento )
      {
         this.A671AssNro = aP0_AssNro;
         this.AV13CctCod = aP1_CctCod;
         this.AV14SemCen = aP2_SemCentrodeCusto;
         this.AV12SemExe = aP3_SemExercicio;
         this.AV10AexNro = aP4_AexNroExercicio;
         this.AV11AexVal = aP5_AexValTotalAssinatura;
         this.AV9AexDatI = aP6_AexDatInicioRecebimento;
         this.AV8AexDatF = aP7_AexDatFimRecebimento;
         // initialize has to run before executePrivate because it creates pr_default and the
         // buffers the cursors fill.
         initialize();
         executePrivate();
         aP0_AssNro=this.A671AssNro;
         aP1_CctCod=this.AV13CctCod;
         aP2_SemCentrodeCusto=this.AV14SemCen;
         aP3_SemExercicio=this.AV12SemExe;
         aP4_AexNroExercicio=this.AV10AexNro;
         aP5_AexValTotalAssinatura=this.AV11AexVal;
         aP6_AexDatInicioRecebimento=this.AV9AexDatI;
         aP7_AexDatFimRecebimento=this.AV8AexDatF;
      }

      public void executeSubmit( ref int aP0_AssNro ,
                                 ref string aP1_CctCod ,
                                 ref string aP2_SemCentrodeCusto ,
                                 ref string aP3_SemExercicio ,
                                 ref string aP4_AexNroExercicio ,
                                 ref decimal aP5_AexValTotalAssinatura ,
                                 ref DateTime aP6_AexDatInicioRecebimento ,
                                 ref DateTime aP7_AexDatFimRecebimento )
      {
         pimp037 objpimp037;
         // The parameterless constructor gives the worker its own context, so the pool thread does
         // not share this instance's connections.
         objpimp037 = new pimp037();
         objpimp037.A671AssNro = aP0_AssNro;
         objpimp037.AV13CctCod = aP1_CctCod;
         objpimp037.AV14SemCen = aP2_SemCentrodeCusto;
         objpimp037.AV12SemExe = aP3_SemExercicio;
         objpimp037.AV10AexNro = aP4_AexNroExercicio;
         objpimp037.AV11AexVal = aP5_AexValTotalAssinatura;
         objpimp037.AV9AexDatI = aP6_AexDatInicioRecebimento;
         objpimp037.AV8AexDatF = aP7_AexDatFimRecebimento;
         objpimp037.initialize();
         // The work runs on a pool thread and this call does not wait for it to finish.
         ThreadPool.QueueUserWorkItem( new WaitCallback(objpimp037.executePrivateCatch));
         aP0_AssNro=this.A671AssNro;
         aP1_CctCod=this.AV13CctCod;
         aP2_SemCentrodeCusto=this.AV14SemCen;
         aP3_SemExercicio=this.AV12SemExe;
         aP4_AexNroExercicio=this.AV10AexNro;
         aP5_AexValTotalAssinatura=this.AV11AexVal;
         aP6_AexDatInicioRecebimento=this.AV9AexDatI;
         aP7_AexDatFimRecebimento=this.AV8AexDatF;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception
      /// left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      private void executePrivate( )
      {
         // RTrim runs before the comparison, so a code made only of spaces also counts as blank
         // and yields "N".
         if ( StringUtil.StrCmp("", StringUtil.RTrim( this.AV13CctCod)) == 0 )
         {
            AV14SemCen = "N";
         }
         else
         {
            AV14SemCen = "S";
         }
         // Starts as "S" and becomes "N" as soon as any in-force row is read, so "S" means cursor
         // 0 found nothing.
         AV12SemExe = "S";
         /* Using cursor P00GU2 */
         pr_default.execute(0, new Object[] {A671AssNro});
         // readNext at the end of the body refills slot 0 of every buffer, so the loop runs until
         // getStatus(0) reports 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The n-prefixed flags copy the wasNull results from getResults; a null column still
            // leaves its default value in the paired field.
            A672AexNro = P00GU2_A672AexNro[0];
            A669AexInd = P00GU2_A669AexInd[0];
            n669AexInd = P00GU2_n669AexInd[0];
            A665AexDat = P00GU2_A665AexDat[0];
            n665AexDat = P00GU2_n665AexDat[0];
            A666AexVal = P00GU2_A666AexVal[0];
            n666AexVal = P00GU2_n666AexVal[0];
            A663AexDat = P00GU2_A663AexDat[0];
            n663AexDat = P00GU2_n663AexDat[0];
            AV12SemExe = "N";
            // Each row overwrites these four values, so with several in-force rows the caller
            // receives the last row read.
            AV10AexNro = A672AexNro;
            AV11AexVal = A666AexVal;
            AV9AexDatI = A663AexDat;
            AV8AexDatF = A665AexDat;
            if ( StringUtil.StrCmp("", StringUtil.RTrim( this.AV13CctCod)) != 0 )
            {
               /* Using cursor P00GU3 */
               pr_default.execute(1, new Object[] {A671AssNro, A672AexNro, AV13CctCod});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A421CctCod = P00GU3_A421CctCod[0];
                  A673AscPct = P00GU3_A673AscPct[0];
                  n673AscPct = P00GU3_n673AscPct[0];
                  // One match is enough, so the loop stops after its first row. For example, with
                  // code "C1" and two in-force rows where only the second has a PET005 match,
                  // AV14SemCen ends as "N". Once "N" it never returns to "S".
                  AV14SemCen = "N";
                  if (true) break;
               }
               // Cursor 1 is closed on every outer pass so it can be reopened with the next row's
               // AexNroExer.
               pr_default.close(1);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone run (IsMain). exitApplication is called in
      /// either case.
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

      /// <summary>
      /// The order of the arrays in each inner Object[] must match the buf indexes in getResults.
      /// For example, buf[6] of cursor 0 is P00GU2_A666AexVal.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00GU2_A671AssNro = new int[1] ;
         P00GU2_A672AexNro = new string[] {""} ;
         P00GU2_A669AexInd = new string[] {""} ;
         P00GU2_n669AexInd = new bool[] {false} ;
         P00GU2_A665AexDat = new DateTime[] {DateTime.MinValue} ;
         P00GU2_n665AexDat = new bool[] {false} ;
         P00GU2_A666AexVal = new decimal[1] ;
         P00GU2_n666AexVal = new bool[] {false} ;
         P00GU2_A663AexDat = new DateTime[] {DateTime.MinValue} ;
         P00GU2_n663AexDat = new bool[] {false} ;
         A672AexNro = "";
         A669AexInd = "";
         n669AexInd = false;
         A665AexDat = DateTime.MinValue;
         n665AexDat = false;
         A666AexVal = 0;
         n666AexVal = false;
         A663AexDat = DateTime.MinValue;
         n663AexDat = false;
         P00GU3_A671AssNro = new int[1] ;
         P00GU3_A672AexNro = new string[] {""} ;
         P00GU3_A421CctCod = new string[] {""} ;
         P00GU3_A673AscPct = new decimal[1] ;
         P00GU3_n673AscPct = new bool[] {false} ;
         A421CctCod = "";
         A673AscPct = 0;
         n673AscPct = false;
         pr_default = new DataStoreProvider(context, new pimp037__default(),
            new Object[][] {
                new Object[] {
               P00GU2_A671AssNro, P00GU2_A672AexNro, P00GU2_A669AexInd, P00GU2_n669AexInd, P00GU2_A665AexDat, P00GU2_n665AexDat, P00GU2_A666AexVal, P00GU2_n666AexVal, P00GU2_A663AexDat, P00GU2_n663AexDat
               }
               , new Object[] {
               P00GU3_A671AssNro, P00GU3_A672AexNro, P00GU3_A421CctCod, P00GU3_A673AscPct, P00GU3_n673AscPct
               }
            }
         );
         // Resets the shared context's error code before any cursor runs.
         context.Gx_err = 0;
      }

      /// <summary>
      /// A-prefixed fields hold the current row's columns, and AV-prefixed fields hold the values
      /// exchanged with the caller through execute.
      /// </summary>
      private int A671AssNro ;
      private decimal AV11AexVal ;
      private decimal A666AexVal ;
      private decimal A673AscPct ;
      private string AV13CctCod ;
      private string AV14SemCen ;
      private string AV12SemExe ;
      private string AV10AexNro ;
      private string scmdbuf ;
      private string A672AexNro ;
      private string A669AexInd ;
      private string A421CctCod ;
      private DateTime AV9AexDatI ;
      private DateTime AV8AexDatF ;
      private DateTime A665AexDat ;
      private DateTime A663AexDat ;
      private bool n669AexInd ;
      private bool n665AexDat ;
      private bool n666AexVal ;
      private bool n663AexDat ;
      private bool n673AscPct ;
      private IGxDataStore dsDefault ;
      private int aP0_AssNro ;
      private string aP1_CctCod ;
      private string aP2_SemCentrodeCusto ;
      private string aP3_SemExercicio ;
      private string aP4_AexNroExercicio ;
      private decimal aP5_AexValTotalAssinatura ;
      private DateTime aP6_AexDatInicioRecebimento ;
      private DateTime aP7_AexDatFimRecebimento ;
      private IDataReader P00GU2 ;
      private IDataStoreProvider pr_default ;
      private int[] P00GU2_A671AssNro ;
      private string[] P00GU2_A672AexNro ;
      private string[] P00GU2_A669AexInd ;
      private bool[] P00GU2_n669AexInd ;
      private DateTime[] P00GU2_A665AexDat ;
      private bool[] P00GU2_n665AexDat ;
      private decimal[] P00GU2_A666AexVal ;
      private bool[] P00GU2_n666AexVal ;
      private DateTime[] P00GU2_A663AexDat ;
      private bool[] P00GU2_n663AexDat ;
      private IDataReader P00GU3 ;
      private int[] P00GU3_A671AssNro ;
      private string[] P00GU3_A672AexNro ;
      private string[] P00GU3_A421CctCod ;
      private decimal[] P00GU3_A673AscPct ;
      private bool[] P00GU3_n673AscPct ;
   }

   /// <summary>
   /// Supplies the SQL, the parameter setting and the result reading for the two cursors. The
   /// cursor index passed by pimp037 selects which one is used.
   /// </summary>
   public class pimp037__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The array order fixes the cursor indexes: def[0] is what execute(0) runs and def[1] is
         // what execute(1) runs.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so it is built by the first instance that needs it and then reused by every later
      /// one.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00GU2;
            prmP00GU2 = new Object[] {
            new Object[] {"AssNro",OracleDbType.Int32,5,0}
            } ;
            Object[] prmP00GU3;
            // The entries are in the same order as the :AssNro, :AexNroExer and :AV13CctCod
            // placeholders and as positions 1 to 3 in setParameters.
            prmP00GU3 = new Object[] {
            new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
            new Object[] {"AexNroExer",OracleDbType.Char,4,0} ,
            new Object[] {"AV13CctCod",OracleDbType.Char,8,0}
            } ;
            // Cursor 0 orders only by AssNro, which the WHERE clause already fixes. Among several
            // in-force rows, the order (and so which row's values execute returns) is left to the
            // database.
            def= new CursorDef[] {
                new CursorDef("P00GU2", "SELECT AssNro, AexNroExer, AexIndVige, AexDatFimR, AexValTota, AexDatInic FROM PET0031 WHERE (AssNro = :AssNro) AND (AexIndVige = 'S') ORDER BY AssNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GU2,10, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00GU3", "SELECT AssNro, AexNroExer, CctCod, AscPctADeb FROM PET005 WHERE AssNro = :AssNro and AexNroExer = :AexNroExer and CctCod = :AV13CctCod ORDER BY AssNro, AexNroExer, CctCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GU3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Columns are read by 1-based position in SELECT order, and each wasNull call checks the
      /// column read just before it. Slot 0 of each buffer is overwritten on every row.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 4);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  break;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 4);
                  ((string[]) buf[2])[0] = rslt.getString(3, 8);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  break;
         }
      }

      /// <summary>
      /// parms is the Object[] passed to pr_default.execute, so its order must match both the call
      /// sites in executePrivate and the placeholder positions.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  break;
         }
      }

   }
}
