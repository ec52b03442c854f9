/*
 * Checks whether an item number can be entered in an inventory for a given date and unit, and
 * returns a flag ("N" or "S") with a message. executePrivate runs up to three checks in order: the
 * garnorex011 procedure, a lookup in ABT034 for the same date and number, and a lookup in ABT019
 * for a row with EpiIndDevo = 'N' for the number and unit. Each check runs only while the flag is
 * still "N", so the first check that fails decides the message. This procedure reads from the
 * database but writes nothing and makes no commit.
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
    public class pimp042 : GXProcedure
    {
        private short AV17UndCod;
        private short AV20DoeNro;
        private short AV22DvoNro;
        private short A109UndCod;
        /// <summary>
        /// Item number, used both as the InvNroTomb key in ABT034 and as the EpiNroTomb key in
        /// ABT019.
        /// </summary>
        private int AV16InvNro;
        private int AV19DocNro;
        private int AV21DvoNro;
        private int A241InvNro;
        private int A190EpiNro;
        private long A189EptNro;
        /// <summary>
        /// Becomes "S" once any check fails. An "N" at the end means the item passed all three
        /// checks.
        /// </summary>
        private string AV18TemErr;
        /// <summary>
        /// Set to empty by execute, then replaced either through garnorex011's out parameter or by
        /// the message of the lookup that found a row.
        /// </summary>
        private string Gx_msg;
        private string scmdbuf;
        private string A188EpiInd;
        private DateTime AV15InvDat;
        private DateTime A240InvDat;
        private bool n188EpiInd;
        private bool n109UndCod;
        private IGxDataStore dsDefault;
        private IDataReader P00WV2;
        private IDataStoreProvider pr_default;
        /// <summary>
        /// These are single-element buffers for cursor 0. The provider overwrites element 0 with
        /// each fetched row.
        /// </summary>
        private int[] P00WV2_A241InvNro;
        private DateTime[] P00WV2_A240InvDat;
        private IDataReader P00WV3;
        /// <summary>
        /// Buffers for cursor 1 in the same order that getResults writes them. Each n-prefixed flag
        /// records whether the column before it was NULL.
        /// </summary>
        private string[] P00WV3_A188EpiInd;
        private bool[] P00WV3_n188EpiInd;
        private short[] P00WV3_A109UndCod;
        private bool[] P00WV3_n109UndCod;
        private int[] P00WV3_A190EpiNro;
        private long[] P00WV3_A189EptNro;
        private string aP3_TemErro;
        private string aP4_Gx_msg;
        /// <summary>
        /// Standalone constructor with its own context, so IsMain is true and cleanup closes its
        /// connections.
        /// </summary>
        public pimp042()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
        }

        /// <summary>
        /// Shares the caller's context. IsMain is false, so cleanup does not close the caller's
        /// connections.
        /// </summary>
        public pimp042(IGxContext context)
        {
            this.context = context;
            IsMain = false;
            dsDefault = context.GetDataStore("Default");
        }

        public void release()
        {
        }

        /// <summary>
        /// The three inputs are only read. Both outputs are cleared before initialize and then set
        /// by executePrivate and copied out after it returns.
        /// </summary>
        public void execute(DateTime aP0_InvDat ,
                           int aP1_InvNroTombo ,
                           short aP2_UndCod ,
                           out string aP3_TemErro ,
                           out string aP4_Gx_msg )
        {
            this.AV15InvDat = aP0_InvDat;
            this.AV16InvNro = aP1_InvNroTombo;
            this.AV17UndCod = aP2_UndCod;
            this.AV18TemErr = "" ;
            this.Gx_msg = "" ;
            initialize();
            executePrivate();
            aP3_TemErro=this.AV18TemErr;
            aP4_Gx_msg=this.Gx_msg;
        }

        /// <summary>
        /// Runs the checks on a thread-pool thread with a new standalone instance. The out values
        /// come from this instance's fields, not from the queued run, so they do not carry its
        /// result.
        /// </summary>
        public void executeSubmit( DateTime aP0_InvDat ,
                                  int aP1_InvNroTombo ,
                                  short aP2_UndCod ,
                                  out string aP3_TemErro ,
                                  out string aP4_Gx_msg )
        {
            pimp042 objpimp042;
            objpimp042 = new pimp042();
            objpimp042.AV15InvDat = aP0_InvDat;
            objpimp042.AV16InvNro = aP1_InvNroTombo;
            objpimp042.AV17UndCod = aP2_UndCod;
            objpimp042.AV18TemErr = "" ;
            objpimp042.Gx_msg = "" ;
            objpimp042.initialize();
            ThreadPool.QueueUserWorkItem(new WaitCallback(objpimp042.executePrivateCatch));
            aP3_TemErro=this.AV18TemErr;
            aP4_Gx_msg=this.Gx_msg;
        }

        void executePrivateCatch(object stateInfo)
        {
            try
            {
                executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("Multiacervo", e);
            }
        }

        private void executePrivate()
        {
            // The flag starts at "N" so that garnorex011 always runs first. Each later check runs only
            // while the flag is still "N".
            AV18TemErr = "N";
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV18TemErr), "N") == 0 )
            {
               // garnorex011 can set TemErr and Gx_msg through its ref parameters. If it does, both
               // later checks are skipped and its message is the one returned. The document and
               // return numbers it fills are not read again here.
               new garnorex011(context ).execute(  AV16InvNro,  AV17UndCod, out  AV19DocNro, out  AV20DoeNro, out  AV21DvoNro, out  AV22DvoNro, out  AV18TemErr, out  Gx_msg) ;
            }
            // Second check: a row in ABT034 with this date and number means the item was already
            // entered in this inventory.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV18TemErr), "N") == 0 )
            {
               /* Using cursor P00WV2 */
               pr_default.execute(0, new Object[] {AV15InvDat, AV16InvNro});
               // The break ends the loop after the first row, since finding any row is enough to
               // fail the check.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A241InvNro = P00WV2_A241InvNro[0];
                  A240InvDat = P00WV2_A240InvDat[0];
                  AV18TemErr = "S";
                  Gx_msg = "Tombo já digitado neste inventário" ;
                  if (true) break;
               }
               pr_default.close(0);
            }
            // Third check: it runs only if the first two passed.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV18TemErr), "N") == 0 )
            {
               /* Using cursor P00WV3 */
               pr_default.execute(1, new Object[] {AV16InvNro, AV17UndCod});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A188EpiInd = P00WV3_A188EpiInd[0];
                  n188EpiInd = P00WV3_n188EpiInd[0];
                  A109UndCod = P00WV3_A109UndCod[0];
                  n109UndCod = P00WV3_n109UndCod[0];
                  A190EpiNro = P00WV3_A190EpiNro[0];
                  A189EptNro = P00WV3_A189EptNro[0];
                  // Any row here, meaning the item has an ABT019 row with EpiIndDevo 'N' for this
                  // unit, fails the check. The fetched columns are copied but not otherwise used.
                  AV18TemErr = "S";
                  Gx_msg = "Tombo está emprestado" ;
                  if (true) break;
               }
               pr_default.close(1);
            }
            cleanup();
        }

        protected void cleanup()
        {
            // Copies the results into the out-parameter fields. Unlike some procedures, this
            // cleanup makes no commit, because nothing was written.
            this.aP3_TemErro=this.AV18TemErr;
            this.aP4_Gx_msg=this.Gx_msg;
            CloseOpenCursors();
            if ( IsMain )
            {
                context.CloseConnections();
            }
            exitApplication();
        }

        protected void CloseOpenCursors()
        {
        }

        public override void initialize( )
        {
            AV19DocNro = 0;
            AV20DoeNro = 0;
            AV21DvoNro = 0;
            AV22DvoNro = 0;
            scmdbuf = "";
            P00WV2_A241InvNro = new int[1] ;
            P00WV2_A240InvDat = new DateTime[] {DateTime.MinValue} ;
            A241InvNro = 0;
            A240InvDat = DateTime.MinValue;
            P00WV3_A188EpiInd = new string[] {""} ;
            P00WV3_n188EpiInd = new bool[] {false} ;
            P00WV3_A109UndCod = new short[1] ;
            P00WV3_n109UndCod = new bool[] {false} ;
            P00WV3_A190EpiNro = new int[1] ;
            P00WV3_A189EptNro = new long[1] ;
            A188EpiInd = "";
            n188EpiInd = false;
            A109UndCod = 0;
            n109UndCod = false;
            A190EpiNro = 0;
            A189EptNro = 0;
            // Cursor 0 gets two buffers and cursor 1 gets six. The positions must match the buf
            // indexes used in getResults.
            pr_default = new DataStoreProvider(context, new pimp042__default(),
                new Object[][] {
                    new Object[] {
                    P00WV2_A241InvNro, P00WV2_A240InvDat
                    }
                    , new Object[] {
                    P00WV3_A188EpiInd, P00WV3_n188EpiInd, P00WV3_A109UndCod, P00WV3_n109UndCod, P00WV3_A190EpiNro, P00WV3_A189EptNro
                    }
                }
            );
            context.Gx_err = 0;
        }
    }

    /// <summary>
    /// Both cursors are ForEachCursor selects. Their indexes 0 and 1 are the numbers passed to
    /// pr_default.execute, getStatus and close.
    /// </summary>
    public class pimp042__default : DataStoreHelperBase, IDataStoreHelper
    {
        public ICursor[] getCursors()
        {
            cursorDefinitions();
            return new Cursor[] {
             new ForEachCursor(def[0])
            ,new ForEachCursor(def[1])
            };
        }

        /// <summary>
        /// Static: it is built on the first getCursors call and then shared by every instance.
        /// </summary>
        private static CursorDef[] def ;
        private void cursorDefinitions( )
        {
            if (def == null)
            {
               Object[] prmP00WV2;
               prmP00WV2 = new Object[] {
               new Object[] {"AV15InvDat",OracleDbType.Date, 8, 0} ,
               new Object[] {"AV16InvNro",OracleDbType.Int32, 6, 0}
               };
               Object[] prmP00WV3;
               prmP00WV3 = new Object[] {
               new Object[] {"AV16InvNro",OracleDbType.Int32, 6, 0} ,
               new Object[] {"AV17UndCod",OracleDbType.Int16, 3, 0}
               };
               // In P00WV3 the inner ORDER BY is wrapped in an outer query with rownum <= 1, so
               // Oracle returns at most one row. The 'N' for EpiIndDevo is fixed in the SQL text
               // and is not a parameter.
               def= new CursorDef[] {
                   new CursorDef("P00WV2", "SELECT InvNroTomb, InvDat FROM ABT034 WHERE InvDat = :AV15InvDat and InvNroTomb = :AV16InvNro ORDER BY InvDat, InvNroTomb ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WV2,1,0,false,true )
                  ,new CursorDef("P00WV3", "SELECT * FROM (SELECT EpiIndDevo, UndCod, EpiNroTomb, EptNroSequ FROM ABT019 WHERE EpiNroTomb = :AV16InvNro and UndCod = :AV17UndCod and EpiIndDevo = 'N' ORDER BY EpiNroTomb, UndCod, EpiIndDevo) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WV3,10,0,false,true )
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
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                     return;
                  // EpiIndDevo is read as a one-character string and UndCod as a short. wasNull on
                  // columns 1 and 2 fills the matching null flags.
                  case 1 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((short[]) buf[2])[0] = rslt.getShort(2);
                     ((bool[]) buf[3])[0] = rslt.wasNull(2);
                     ((int[]) buf[4])[0] = rslt.getInt(3);
                     ((long[]) buf[5])[0] = rslt.getLong(4);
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
                     stmt.SetParameter(1, (DateTime)parms[0]);
                     stmt.SetParameter(2, (int)parms[1]);
                     return;
                  // Parameter types must match prmP00WV3: an Int32 number, then an Int16 unit.
                  case 1 :
                     stmt.SetParameter(1, (int)parms[0]);
                     stmt.SetParameter(2, (short)parms[1]);
                     return;
            }
         }

    }

}
