/*
 * Recomputes the settled amount and settlement date of one ABT035 row from its non-cancelled T0083
 * rows, writes them back and commits. executePrivate opens cursor 0 to read and lock the row,
 * walks cursor 1 to total each settlement's two amounts and keep the last date, then runs cursor 2
 * to update the row. garnorex334__default holds the SQL text and parameter layouts, and maps
 * result columns into the one-element buffers that initialize registers with the
 * DataStoreProvider. execute runs the work on the calling thread, and executeSubmit queues the
 * same work on the thread pool.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GxClasses.Web;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   public class garnorex334 : GXProcedure
   {
      /// <summary>
      /// Own context and data stores; IsMain true makes cleanup close the connections after the
      /// commit.
      /// </summary>
      public garnorex334( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
       dsDefault = context.GetDataStore("Default");IsMain = true;
      }

      /// <summary>
      /// Uses the caller's context, so the commit in cleanup applies to the caller's data stores
      /// and its connections stay open.
      /// </summary>
      public garnorex334( IGxContext context )
      {
         this.context = context;
         IsMain = false;
       dsDefault = context.GetDataStore("Default");}

      public void release( )
      {
      }

      public void execute( ref int aP0_CrcNroSeq )
      {
         this.AV9CrcNroS = aP0_CrcNroSeq;
         initialize();
         executePrivate();
         // No step changes AV9CrcNroS, so the ref argument comes back with the value that was
         // passed in.
         aP0_CrcNroSeq=this.AV9CrcNroS;
      }

      public void executeSubmit( ref int aP0_CrcNroSeq )
      {
         garnorex334 objpabp334;
         objpabp334 = new garnorex334();
         objpabp334.AV9CrcNroS = aP0_CrcNroSeq;
         objpabp334.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(objpabp334.executePrivateCatch);
         aP0_CrcNroSeq=objpabp334.AV9CrcNroS;
      }

      /// <summary>
      /// Runs the work on a pool thread. The exception is written to the event log and not
      /// rethrown, since an exception left unhandled on a pool thread would end the whole
      /// process.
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
         /* Using cursor P00VO2 */
         pr_default.execute(0, new Object[] {AV9CrcNroS});
         // Status 101 means no row. Cursor 0 selects by key with FOR UPDATE NOWAIT, and the break
         // at the loop's end stops after the first row, so at most one receivable is handled.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each fetch overwrites element 0 of the buffers registered in initialize; these lines
            // copy that row into the working fields.
            A256CrcNro = P00VO2_A256CrcNro[0] ;
            A243CrcVal = P00VO2_A243CrcVal[0] ;
            n243CrcVal = P00VO2_n243CrcVal[0] ;
            A246CrcVal = P00VO2_A246CrcVal[0] ;
            n246CrcVal = P00VO2_n246CrcVal[0] ;
            A245CrcDat = P00VO2_A245CrcDat[0] ;
            n245CrcDat = P00VO2_n245CrcDat[0] ;
            // Reset before the inner loop so the total covers only this receivable's settlements.
            AV11CrbVal = 0 ;
            /* Using cursor P00VO3 */
            pr_default.execute(1, new Object[] {A256CrcNro});
            // Cursor 1 returns only rows with CrbIndCanc = 'N', ordered by CrbNroSeq, so
            // AV10CrbDat ends as the date of the highest-numbered such row.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A904CrbInd = P00VO3_A904CrbInd[0] ;
               n904CrbInd = P00VO3_n904CrbInd[0] ;
               A902CrbVal = P00VO3_A902CrbVal[0] ;
               n902CrbVal = P00VO3_n902CrbVal[0] ;
               A901CrbVal = P00VO3_A901CrbVal[0] ;
               n901CrbVal = P00VO3_n901CrbVal[0] ;
               A900CrbDat = P00VO3_A900CrbDat[0] ;
               A908CrbNro = P00VO3_A908CrbNro[0] ;
               // Both amounts count toward the total. Example: rows (CrbValDedu 10.00, CrbValBaix
               // 40.00) and (0.00, 50.00) give 100.00.
               AV11CrbVal = (decimal)(AV11CrbVal+A901CrbVal+A902CrbVal) ;
               AV10CrbDat = A900CrbDat ;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // The stored settled value is replaced by the new total, not added to it, so running
            // this again on unchanged data gives the same result.
            A246CrcVal = AV11CrbVal ;
            n246CrcVal = false ;
            // With receivable value 100.00, a total of 100.00 stores the last settlement date with
            // its time cleared, and 99.99 stores DateTime.MinValue. With no settlement rows the
            // total is 0, and AV10CrbDat keeps the MinValue set in initialize.
            if ( A246CrcVal >= A243CrcVal )
            {
               A245CrcDat = DateTimeUtil.ResetTime( AV10CrbDat ) ;
               n245CrcDat = false ;
            }
            else
            {
               // n245CrcDat stays false, so the update sends DateTime.MinValue as a value, not as
               // SQL NULL.
               A245CrcDat = DateTime.MinValue ;
               n245CrcDat = false ;
            }
            /* Using cursor P00VO4 */
            pr_default.execute(2, new Object[] {n246CrcVal, A246CrcVal, n245CrcDat, A245CrcDat, A256CrcNro});
            // Cursor 2 is the UPDATE. Its arguments alternate null flag and value, then the key,
            // matching setParameters case 2.
            pr_default.close(2);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The row lock taken by FOR UPDATE lasts until the commit in cleanup, not until this
         // close.
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
      {
         // The update becomes permanent here and the lock is released; an exception earlier in
         // executePrivate skips this commit.
         context.CommitDataStores( "GarnoRex334");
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
         // One-element arrays serve as output buffers: getResults writes each column into element
         // 0, and executePrivate reads it after every fetch.
         P00VO2_A256CrcNro = new int[1] ;
         P00VO2_A243CrcVal = new decimal[1] ;
         P00VO2_n243CrcVal = new bool[] {false} ;
         P00VO2_A246CrcVal = new decimal[1] ;
         P00VO2_n246CrcVal = new bool[] {false} ;
         P00VO2_A245CrcDat = new DateTime[] {DateTime.MinValue} ;
         P00VO2_n245CrcDat = new bool[] {false} ;
         A256CrcNro = 0;
         A243CrcVal = 0;
         n243CrcVal = false;
         A246CrcVal = 0;
         n246CrcVal = false;
         A245CrcDat = DateTime.MinValue;
         n245CrcDat = false;
         AV11CrbVal = 0;
         P00VO3_A256CrcNro = new int[1] ;
         P00VO3_A904CrbInd = new string[] {""} ;
         P00VO3_n904CrbInd = new bool[] {false} ;
         P00VO3_A902CrbVal = new decimal[1] ;
         P00VO3_n902CrbVal = new bool[] {false} ;
         P00VO3_A901CrbVal = new decimal[1] ;
         P00VO3_n901CrbVal = new bool[] {false} ;
         P00VO3_A900CrbDat = new DateTime[] {DateTime.MinValue} ;
         P00VO3_A908CrbNro = new short[1] ;
         A904CrbInd = "";
         n904CrbInd = false;
         A902CrbVal = 0;
         n902CrbVal = false;
         A901CrbVal = 0;
         n901CrbVal = false;
         A900CrbDat = DateTime.MinValue;
         A908CrbNro = 0;
         AV10CrbDat = DateTime.MinValue;
         // The buffer groups are indexed by cursor number; cursor 2 is an update and returns no
         // columns, so its group is empty.
         pr_default = new DataStoreProvider(context, new garnorex334__default(),
            new Object[][] {
                new Object[] {
               P00VO2_A256CrcNro, P00VO2_A243CrcVal, P00VO2_n243CrcVal, P00VO2_A246CrcVal, P00VO2_n246CrcVal, P00VO2_A245CrcDat, P00VO2_n245CrcDat
               }
               , new Object[] {
               P00VO3_A256CrcNro, P00VO3_A904CrbInd, P00VO3_n904CrbInd, P00VO3_A902CrbVal, P00VO3_n902CrbVal, P00VO3_A901CrbVal, P00VO3_n901CrbVal, P00VO3_A900CrbDat, P00VO3_A908CrbNro
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A908CrbNro ;
      private int AV9CrcNroS ;
      private int A256CrcNro ;
      private decimal A243CrcVal ;
      private decimal A246CrcVal ;
      private decimal AV11CrbVal ;
      private decimal A902CrbVal ;
      private decimal A901CrbVal ;
      private string scmdbuf ;
      private string A904CrbInd ;
      private DateTime A900CrbDat ;
      private DateTime AV10CrbDat ;
      private DateTime A245CrcDat ;
      private bool n243CrcVal ;
      private bool n246CrcVal ;
      private bool n245CrcDat ;
      private bool n904CrbInd ;
      private bool n902CrbVal ;
      private bool n901CrbVal ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private int aP0_CrcNroSeq ;
      private IDataReader P00VO2 ;
      private IDataStoreProvider pr_default ;
      private int[] P00VO2_A256CrcNro ;
      private decimal[] P00VO2_A243CrcVal ;
      private bool[] P00VO2_n243CrcVal ;
      private decimal[] P00VO2_A246CrcVal ;
      private bool[] P00VO2_n246CrcVal ;
      private DateTime[] P00VO2_A245CrcDat ;
      private bool[] P00VO2_n245CrcDat ;
      private IDataReader P00VO3 ;
      private int[] P00VO3_A256CrcNro ;
      private string[] P00VO3_A904CrbInd ;
      private bool[] P00VO3_n904CrbInd ;
      private decimal[] P00VO3_A902CrbVal ;
      private bool[] P00VO3_n902CrbVal ;
      private decimal[] P00VO3_A901CrbVal ;
      private bool[] P00VO3_n901CrbVal ;
      private DateTime[] P00VO3_A900CrbDat ;
      private short[] P00VO3_A908CrbNro ;
   }

   /// <summary>
   /// Supplies the three cursor definitions and moves values between the provider's buffers and the
   /// SQL parameters and result columns.
   /// </summary>
   public class garnorex334__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order is the cursor index used by pr_default: 0 and 1 read rows, 2 updates.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     /// <summary>
     /// Filled once, on the first getCursors call, and shared by every instance after that.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
         Object[] prmP00VO2;
         prmP00VO2 = new Object[] {
         new Object[] {"AV9CrcNroS",OracleDbType.Int32,7,0}
         } ;
         Object[] prmP00VO3;
         prmP00VO3 = new Object[] {
         new Object[] {"CrcNroSeq",OracleDbType.Int32,7,0}
         } ;
         Object[] prmP00VO4;
         prmP00VO4 = new Object[] {
         new Object[] {"CrcValBaix",OracleDbType.Decimal,10,2} ,
         new Object[] {"CrcDatBaix",OracleDbType.Date,8,0} ,
         new Object[] {"CrcNroSeq",OracleDbType.Int32,7,0}
         } ;
         // Each parameter entry gives name, Oracle type, size and scale; for example CrcValBaix is
         // a decimal of 10 digits with 2 after the point.
         def= new CursorDef[] {
             new CursorDef("P00VO2", "SELECT CrcNroSeq, CrcValRece, CrcValBaix, CrcDatBaix FROM ABT035 WHERE (CrcNroSeq = :AV9CrcNroS) AND (CrcNroSeq = :AV9CrcNroS)  FOR UPDATE OF CrcValBaix, CrcDatBaix NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VO2,1, 0 ,true,true )
            ,new CursorDef("P00VO3", "SELECT CrcNroSeq, CrbIndCanc, CrbValDedu, CrbValBaix, CrbDatBaix, CrbNroSeq FROM T0083 WHERE (CrcNroSeq = :CrcNroSeq) AND (CrbIndCanc = 'N') ORDER BY CrcNroSeq, CrbNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VO3,10, 0 ,false,false )
            ,new CursorDef("P00VO4", "UPDATE ABT035 SET CrcValBaix=:CrcValBaix, CrcDatBaix=:CrcDatBaix  WHERE CrcNroSeq = :CrcNroSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VO4)
         };
       }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
       switch ( cursor )
       {
             // Reads the four SELECT columns in order, with a null flag after each nullable one,
             // into buffers 0 to 6.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((decimal[]) buf[3])[0] = rslt.getDecimal(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                return;
             // The settlement date is read with getGXDateTime, so it can carry a time;
             // executePrivate clears that time with ResetTime before storing it.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((decimal[]) buf[3])[0] = rslt.getDecimal(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((decimal[]) buf[5])[0] = rslt.getDecimal(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(5);
                ((short[]) buf[8])[0] = rslt.getShort(6);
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
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             // Each value whose flag is true is sent as SQL NULL, otherwise the value itself; the
             // key CrcNroSeq is always parameter 3.
             case 2 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(1, (decimal)parms[1]);
                }
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 2 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameter(2, (DateTime)parms[3]);
                }
                stmt.SetParameter(3, (int)parms[4]);
                return;
       }
     }

  }

}
