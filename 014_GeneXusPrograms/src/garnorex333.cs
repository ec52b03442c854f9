/*
 * Records a write-off against a receivable. It reads the receivable from ABT035, finds the highest
 * write-off sequence already in T0083 for it, and inserts a new T0083 row with the next sequence,
 * the caller's values and a cancel flag of "N". The insert outcome sets context.Gx_err and
 * Gx_emsg, and the work is committed before garnorex334 runs for the same receivable. When the
 * integration flag is "S" and pgrp004 reports the application name "MENTOR", pgrp005 is also
 * called with "BAIXA". The companion garnorex333__default holds the SQL for the three cursors and
 * moves values between the statements and the one-element buffers that initialize allocates.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using com.genexus.reports;
using GeneXus.Encryption;
using GeneXus.Mail;
using System.Threading;
using GeneXus.Utils;
using System.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Resources;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure that records one write-off row in T0083 for a receivable, then runs garnorex334 and
   /// optionally forwards the write-off.
   /// </summary>
   [Serializable]
   public class garnorex333 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores, and IsMain set to
      /// true makes cleanup close the connections at the end.
      /// </summary>
      public garnorex333( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Nested entry: it shares the caller's context, so the commits here act on the caller's open
      /// work, and IsMain set to false leaves the connections open for the caller.
      /// </summary>
      public garnorex333( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: it copies the ten arguments into fields, initializes, runs the procedure
      /// and copies the fields back. Only the receivable number is passed by ref onward, to
      /// garnorex334, so the other arguments come back as they went in.
      /// </summary>
      public void execute( ref int aP0_CrcNroSeq ,
                           ref DateTime aP1_CrbDatBaixa ,
                           ref decimal aP2_CrbValBaixa ,
                           ref decimal aP3_CrbValDeducao ,
                           ref decimal aP4_CrbValAcrescimo ,
                           ref short aP5_MbaCod ,
                           ref String aP6_CrbDscBaixa ,
                           ref String aP7_CrbCodUsuario ,
                           ref short aP8_CrbCodUnidDepositaria ,
                           ref String aP9_IndDeveIntegrar )
      {
         this.AV9CrcNroS = aP0_CrcNroSeq;
         this.AV10CrbDat = aP1_CrbDatBaixa;
         this.AV11CrbVal = aP2_CrbValBaixa;
         this.AV12CrbVal = aP3_CrbValDeducao;
         this.AV13CrbVal = aP4_CrbValAcrescimo;
         this.AV14MbaCod = aP5_MbaCod;
         this.AV15CrbDsc = aP6_CrbDscBaixa;
         this.AV16CrbCod = aP7_CrbCodUsuario;
         this.AV17CrbCod = aP8_CrbCodUnidDepositaria;
         this.AV29IndDev = aP9_IndDeveIntegrar;
         // initialize must come before executePrivate, because it creates pr_default and the
         // result buffers the cursors fill.
         initialize();
         executePrivate();
         aP0_CrcNroSeq=this.AV9CrcNroS;
         aP1_CrbDatBaixa=this.AV10CrbDat;
         aP2_CrbValBaixa=this.AV11CrbVal;
         aP3_CrbValDeducao=this.AV12CrbVal;
         aP4_CrbValAcrescimo=this.AV13CrbVal;
         aP5_MbaCod=this.AV14MbaCod;
         aP6_CrbDscBaixa=this.AV15CrbDsc;
         aP7_CrbCodUsuario=this.AV16CrbCod;
         aP8_CrbCodUnidDepositaria=this.AV17CrbCod;
         aP9_IndDeveIntegrar=this.AV29IndDev;
      }

      /// <summary>
      /// Asynchronous run: a fresh instance with its own context receives the arguments and is
      /// initialized on the calling thread. It is then queued to the thread pool, and this method
      /// returns without waiting for the write-off to finish.
      /// </summary>
      public void executeSubmit( ref int aP0_CrcNroSeq ,
                                 ref DateTime aP1_CrbDatBaixa ,
                                 ref decimal aP2_CrbValBaixa ,
                                 ref decimal aP3_CrbValDeducao ,
                                 ref decimal aP4_CrbValAcrescimo ,
                                 ref short aP5_MbaCod ,
                                 ref String aP6_CrbDscBaixa ,
                                 ref String aP7_CrbCodUsuario ,
                                 ref short aP8_CrbCodUnidDepositaria ,
                                 ref String aP9_IndDeveIntegrar )
      {
         garnorex333 objpabp333;
         objpabp333 = new garnorex333();
         objpabp333.AV9CrcNroS = aP0_CrcNroSeq;
         objpabp333.AV10CrbDat = aP1_CrbDatBaixa;
         objpabp333.AV11CrbVal = aP2_CrbValBaixa;
         objpabp333.AV12CrbVal = aP3_CrbValDeducao;
         objpabp333.AV13CrbVal = aP4_CrbValAcrescimo;
         objpabp333.AV14MbaCod = aP5_MbaCod;
         objpabp333.AV15CrbDsc = aP6_CrbDscBaixa;
         objpabp333.AV16CrbCod = aP7_CrbCodUsuario;
         objpabp333.AV17CrbCod = aP8_CrbCodUnidDepositaria;
         objpabp333.AV29IndDev = aP9_IndDeveIntegrar;
         objpabp333.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(objpabp333.executePrivateCatch));
         aP0_CrcNroSeq=this.AV9CrcNroS;
         aP1_CrbDatBaixa=this.AV10CrbDat;
         aP2_CrbValBaixa=this.AV11CrbVal;
         aP3_CrbValDeducao=this.AV12CrbVal;
         aP4_CrbValAcrescimo=this.AV13CrbVal;
         aP5_MbaCod=this.AV14MbaCod;
         aP6_CrbDscBaixa=this.AV15CrbDsc;
         aP7_CrbCodUsuario=this.AV16CrbCod;
         aP8_CrbCodUnidDepositaria=this.AV17CrbCod;
         aP9_IndDeveIntegrar=this.AV29IndDev;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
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
         /* Using cursor P00VN2 */
         pr_default.execute(0, new Object[] {AV9CrcNroS});
         // The break makes this a first-row read, so the body runs at most once. If ABT035 has no
         // row for the number, the body is skipped, AV26UsbCod stays "" and AV8CrbNroS keeps the 0
         // from initialize, so the insert uses sequence 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A256CrcNro = P00VN2_A256CrcNro[0];
            A252CrcTip = P00VN2_A252CrcTip[0];
            n252CrcTip = P00VN2_n252CrcTip[0];
            A70UsbCod = P00VN2_A70UsbCod[0];
            n70UsbCod = P00VN2_n70UsbCod[0];
            // The user code is kept so it can be forwarded to pgrp005 later.
            AV26UsbCod = A70UsbCod;
            AV8CrbNroS = 0;
            /* Using cursor P00VN3 */
            pr_default.execute(1, new Object[] {A256CrcNro});
            // The T0083 rows come in ascending CrbNroSeq order, whatever their CrbIndCanc value,
            // and each row overwrites AV8CrbNroS, so the loop ends holding the largest sequence.
            // For example, existing sequences 1, 2 and 5 leave 5 and the new row gets 6; with no
            // rows the value stays 0 and the new row gets 1.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A904CrbInd = P00VN3_A904CrbInd[0];
               n904CrbInd = P00VN3_n904CrbInd[0];
               A908CrbNro = P00VN3_A908CrbNro[0];
               AV8CrbNroS = A908CrbNro;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // The sum is computed as int and cast back to short, the type of the Int16 CrbNroSeq
            // parameter.
            AV8CrbNroS = (short)(AV8CrbNroS+1);
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         // The row is built from the arguments. Every null flag is set false, so each nullable
         // column receives the given value and never NULL, and CrbIndCanc is always "N" for a new
         // write-off.
         A256CrcNro = AV9CrcNroS;
         A908CrbNro = AV8CrbNroS;
         A900CrbDat = AV10CrbDat;
         A901CrbVal = AV11CrbVal;
         n901CrbVal = false;
         A902CrbVal = AV12CrbVal;
         n902CrbVal = false;
         A903CrbVal = AV13CrbVal;
         n903CrbVal = false;
         A904CrbInd = "N";
         n904CrbInd = false;
         A363MbaCod = AV14MbaCod;
         A905CrbDsc = AV15CrbDsc;
         n905CrbDsc = false;
         A906CrbCod = AV16CrbCod;
         n906CrbCod = false;
         A907CrbCod = AV17CrbCod;
         n907CrbCod = false;
         /* Using cursor P00VN4 */
         pr_default.execute(2, new Object[] {A256CrcNro, A908CrbNro, A900CrbDat, n901CrbVal, A901CrbVal, n902CrbVal, A902CrbVal, n903CrbVal, A903CrbVal, n904CrbInd, A904CrbInd, A363MbaCod, n905CrbDsc, A905CrbDsc, n906CrbCod, A906CrbCod, n907CrbCod, A907CrbCod});
         pr_default.close(2);
         // Status 1 from the insert cursor is reported as error 1 with the "noupdate" resource
         // message, and any other status clears both. Either way, execution carries on to the
         // commit and the follow-up calls.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Committed whether or not the insert failed, before the follow-up runs, so garnorex334 sees
         // the stored row.
         context.CommitDataStores( "GarnoRex333");
         // garnorex334 shares this context and takes the receivable number by ref, so a value it
         // writes back reaches the caller through execute's aP0.
         new garnorex334(context ).execute( ref  AV9CrcNroS) ;
         // Both sides are right-trimmed, so "S" followed by spaces also matches. Any other value
         // skips the forwarding.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV29IndDev), StringUtil.RTrim( "S")) == 0 )
         {
            // pgrp004 fills eight output values. Only the application name is tested here, and the
            // rest are not used further in this procedure.
            new pgrp004(context ).execute( out  AV22NomApl, out  AV23NomHos, out  AV24NroPor, out  AV18BaseUR, out  AV20IndPro, out  AV21IndReq, out  AV19CodUsu, out  AV25ValSen) ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV22NomApl), StringUtil.RTrim( "MENTOR")) == 0 )
            {
               // The due date and receivable value are sent as DateTime.MinValue and 0. The
               // amounts forwarded are AV11CrbVal and AV12CrbVal (aP2 and aP3), and AV13CrbVal
               // (aP4) is not passed.
               AV27DatVen = DateTime.MinValue;
               AV28CrcVal = 0;
               new pgrp005(context ).execute(  "BAIXA",  AV9CrcNroS,  AV26UsbCod,  AV10CrbDat,  AV27DatVen,  AV28CrcVal,  AV11CrbVal,  AV12CrbVal) ;
            }
         }
         cleanup();
      }

      protected void cleanup( )
      {
         // Second commit also covers any work done by garnorex334 and pgrp005.
         context.CommitDataStores( "GarnoRex333");
         CloseOpenCursors();
         // Only a standalone run closes the connections; a nested run leaves them to the caller
         // that owns the context.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field and allocates the single-slot buffers. Within each inner array, the
      /// buffer order must match the buf indices that garnorex333__default.getResults uses for that
      /// cursor. The third array is empty because the insert cursor returns no rows.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00VN2_A256CrcNro = new int[1] ;
         P00VN2_A252CrcTip = new short[1] ;
         P00VN2_n252CrcTip = new bool[] {false} ;
         P00VN2_A70UsbCod = new String[] {""} ;
         P00VN2_n70UsbCod = new bool[] {false} ;
         A256CrcNro = 0;
         A252CrcTip = 0;
         n252CrcTip = false;
         A70UsbCod = "";
         n70UsbCod = false;
         AV26UsbCod = "";
         AV8CrbNroS = 0;
         P00VN3_A256CrcNro = new int[1] ;
         P00VN3_A904CrbInd = new String[] {""} ;
         P00VN3_n904CrbInd = new bool[] {false} ;
         P00VN3_A908CrbNro = new short[1] ;
         A904CrbInd = "";
         n904CrbInd = false;
         A908CrbNro = 0;
         GX_INS144 = 0;
         A900CrbDat = DateTime.MinValue;
         A901CrbVal = 0;
         n901CrbVal = false;
         A902CrbVal = 0;
         n902CrbVal = false;
         A903CrbVal = 0;
         n903CrbVal = false;
         A363MbaCod = 0;
         A905CrbDsc = "";
         n905CrbDsc = false;
         A906CrbCod = "";
         n906CrbCod = false;
         A907CrbCod = 0;
         n907CrbCod = false;
         Gx_emsg = "";
         AV22NomApl = "";
         AV23NomHos = "";
         AV24NroPor = 0;
         AV18BaseUR = "";
         AV20IndPro = "";
         AV21IndReq = "";
         AV19CodUsu = "";
         AV25ValSen = "";
         AV27DatVen = DateTime.MinValue;
         AV28CrcVal = 0;
         pr_default = new DataStoreProvider(context, new garnorex333__default(),
            new Object[][] {
                new Object[] {
               P00VN2_A256CrcNro, P00VN2_A252CrcTip, P00VN2_n252CrcTip, P00VN2_A70UsbCod, P00VN2_n70UsbCod
               }
               , new Object[] {
               P00VN3_A256CrcNro, P00VN3_A904CrbInd, P00VN3_n904CrbInd, P00VN3_A908CrbNro
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV-prefixed fields hold arguments and working values, and A-prefixed fields hold column
      /// values. Each n-prefixed flag marks its column as NULL, filled from wasNull on reads and
      /// tested on the insert. AV11, AV12 and AV13CrbVal carry aP2, aP3 and aP4; AV16CrbCod is the
      /// aP7 user code and AV17CrbCod is the aP8 unit.
      /// </summary>
      private short AV14MbaCod ;
      private short AV17CrbCod ;
      private short A252CrcTip ;
      /// <summary>
      /// Next write-off sequence for the receivable: the largest existing CrbNroSeq plus one.
      /// </summary>
      private short AV8CrbNroS ;
      private short A908CrbNro ;
      private short A363MbaCod ;
      private short A907CrbCod ;
      private short AV24NroPor ;
      private int AV9CrcNroS ;
      private int A256CrcNro ;
      private int GX_INS144 ;
      private decimal AV11CrbVal ;
      private decimal AV12CrbVal ;
      private decimal AV13CrbVal ;
      private decimal A901CrbVal ;
      private decimal A902CrbVal ;
      private decimal A903CrbVal ;
      private decimal AV28CrcVal ;
      private String AV16CrbCod ;
      private String AV29IndDev ;
      private String scmdbuf ;
      private String A70UsbCod ;
      private String AV26UsbCod ;
      private String A904CrbInd ;
      private String A906CrbCod ;
      private String Gx_emsg ;
      private String AV22NomApl ;
      private String AV23NomHos ;
      private String AV18BaseUR ;
      private String AV20IndPro ;
      private String AV21IndReq ;
      private String AV19CodUsu ;
      private String AV25ValSen ;
      private DateTime AV10CrbDat ;
      private DateTime A900CrbDat ;
      private DateTime AV27DatVen ;
      private bool n252CrcTip ;
      private bool n70UsbCod ;
      private bool n904CrbInd ;
      private bool n901CrbVal ;
      private bool n902CrbVal ;
      private bool n903CrbVal ;
      private bool n905CrbDsc ;
      private bool n906CrbCod ;
      private bool n907CrbCod ;
      private String AV15CrbDsc ;
      private String A905CrbDsc ;
      private IGxDataStore dsDefault ;
      private int aP0_CrcNroSeq ;
      private DateTime aP1_CrbDatBaixa ;
      private decimal aP2_CrbValBaixa ;
      private decimal aP3_CrbValDeducao ;
      private decimal aP4_CrbValAcrescimo ;
      private short aP5_MbaCod ;
      private String aP6_CrbDscBaixa ;
      private String aP7_CrbCodUsuario ;
      private short aP8_CrbCodUnidDepositaria ;
      private String aP9_IndDeveIntegrar ;
      private IDataReader P00VN2 ;
      private IDataStoreProvider pr_default ;
      private int[] P00VN2_A256CrcNro ;
      private short[] P00VN2_A252CrcTip ;
      private bool[] P00VN2_n252CrcTip ;
      private String[] P00VN2_A70UsbCod ;
      private bool[] P00VN2_n70UsbCod ;
      private IDataReader P00VN3 ;
      private int[] P00VN3_A256CrcNro ;
      private String[] P00VN3_A904CrbInd ;
      private bool[] P00VN3_n904CrbInd ;
      private short[] P00VN3_A908CrbNro ;
   }

   /// <summary>
   /// SQL text, parameter binding and result mapping for the cursors. Indices 0, 1 and 2 are the
   /// cursor numbers that executePrivate passes to pr_default.
   /// </summary>
   public class garnorex333__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Two ForEachCursor readers serve the selects and one UpdateCursor runs the insert, in the
      /// same order as def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[3];
         cursors[0] = new ForEachCursor(def[0]) ;
         cursors[1] = new ForEachCursor(def[1]) ;
         cursors[2] = new UpdateCursor(def[2]) ;
         return cursors ;
      }

      /// <summary>
      /// Static, so the definitions are built on the first call and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Later calls find def already set and reuse it.
         if ( def == null )
         {
            Object[] prmP00VN2 ;
            prmP00VN2 = new Object[] {
            new Object[] {"AV9CrcNroS",OracleDbType.Int32,7,0}
            } ;
            Object[] prmP00VN3 ;
            prmP00VN3 = new Object[] {
            new Object[] {"CrcNroSeq",OracleDbType.Int32,7,0}
            } ;
            Object[] prmP00VN4 ;
            prmP00VN4 = new Object[] {
            new Object[] {"CrcNroSeq",OracleDbType.Int32,7,0} ,
            new Object[] {"CrbNroSeq",OracleDbType.Int16,3,0} ,
            new Object[] {"CrbDatBaix",OracleDbType.Date,10,5} ,
            new Object[] {"CrbValBaix",OracleDbType.Decimal,11,2} ,
            new Object[] {"CrbValDedu",OracleDbType.Decimal,11,2} ,
            new Object[] {"CrbValAcre",OracleDbType.Decimal,11,2} ,
            new Object[] {"CrbIndCanc",OracleDbType.Char,1,0} ,
            new Object[] {"MbaCod",OracleDbType.Int16,3,0} ,
            new Object[] {"CrbDscBaix",OracleDbType.Clob,10240,0} ,
            new Object[] {"CrbCodUsua",OracleDbType.Char,6,0} ,
            new Object[] {"CrbCodUnid",OracleDbType.Int16,3,0}
            } ;
            // P00VN2 reads the receivable by number. P00VN3 lists its write-offs sorted by
            // sequence, which the largest-sequence loop relies on. P00VN4 inserts eleven columns
            // whose placeholders follow the order of prmP00VN4.
            def= new CursorDef[] {
                new CursorDef("P00VN2", "SELECT CrcNroSeq, CrcTipRece, UsbCod FROM ABT035 WHERE CrcNroSeq = :AV9CrcNroS ORDER BY CrcNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VN2,1,0,true,true) ,
                new CursorDef("P00VN3", "SELECT CrcNroSeq, CrbIndCanc, CrbNroSeq FROM T0083 WHERE CrcNroSeq = :CrcNroSeq ORDER BY CrcNroSeq, CrbNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VN3,10,0,false,false) ,
                new CursorDef("P00VN4", "INSERT INTO T0083 (CrcNroSeq, CrbNroSeq, CrbDatBaix, CrbValBaix, CrbValDedu, CrbValAcre, CrbIndCanc, MbaCod, CrbDscBaix, CrbCodUsua, CrbCodUnid) VALUES (:CrcNroSeq, :CrbNroSeq, :CrbDatBaix, :CrbValBaix, :CrbValDedu, :CrbValAcre, :CrbIndCanc, :MbaCod, :CrbDscBaix, :CrbCodUsua, :CrbCodUnid)", GxErrorMask.GX_NOMASK, prmP00VN4)
             } ;
         }
      }

      /// <summary>
      /// Copies the current row into the one-element buffers registered in initialize. Columns are
      /// numbered from 1, and for each nullable column the wasNull result goes into the bool slot
      /// after its value.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((String[]) buf[3])[0] = rslt.getString(3, 14);
                     ((bool[]) buf[4])[0] = rslt.wasNull(3);
                     break;
               case 1 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((String[]) buf[1])[0] = rslt.getString(2, 1);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((short[]) buf[3])[0] = rslt.getShort(3);
                     break;
         }
      }

      /// <summary>
      /// Binds the values from pr_default.execute to the statement placeholders, numbered from 1 in
      /// SQL order.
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
                     break;
               // For cursor 2, each nullable column arrives as a null flag followed by its value.
               // If parms[3] is true, parameter 4 is bound to NULL and parms[4] is ignored.
               // Parameters 1, 2, 3 and 8 have no flag and always get a value.
               case 2 :
                     stmt.SetParameter(1, (int)parms[0]);
                     stmt.SetParameter(2, (short)parms[1]);
                     stmt.SetParameter(3, (DateTime)parms[2]);
                     if ( (bool)parms[3] )
                     {
                        stmt.setNull( 4 , SqlDbType.Decimal );
                     }
                     else
                     {
                        stmt.SetParameter(4, (decimal)parms[4]);
                     }
                     if ( (bool)parms[5] )
                     {
                        stmt.setNull( 5 , SqlDbType.Decimal );
                     }
                     else
                     {
                        stmt.SetParameter(5, (decimal)parms[6]);
                     }
                     if ( (bool)parms[7] )
                     {
                        stmt.setNull( 6 , SqlDbType.Decimal );
                     }
                     else
                     {
                        stmt.SetParameter(6, (decimal)parms[8]);
                     }
                     if ( (bool)parms[9] )
                     {
                        stmt.setNull( 7 , SqlDbType.Char );
                     }
                     else
                     {
                        stmt.SetParameterChar(7, (String)parms[10]);
                     }
                     stmt.SetParameter(8, (short)parms[11]);
                     if ( (bool)parms[12] )
                     {
                        stmt.setNull( 9 , SqlDbType.Text );
                     }
                     else
                     {
                        // The description is bound as long text to match its Clob parameter.
                        stmt.SetParameterLVChar(9, (String)parms[13]);
                     }
                     if ( (bool)parms[14] )
                     {
                        stmt.setNull( 10 , SqlDbType.Char );
                     }
                     else
                     {
                        stmt.SetParameterChar(10, (String)parms[15]);
                     }
                     if ( (bool)parms[16] )
                     {
                        stmt.setNull( 11 , SqlDbType.SmallInt );
                     }
                     else
                     {
                        stmt.SetParameter(11, (short)parms[17]);
                     }
                     break;
         }
      }

   }

}
