/*
 * Makes sure table ABT034 has a row for a given date and number, and inserts one when it does not.
 * initialize builds the data store provider over the two cursors defined in garnorex076__default.
 * executePrivate then runs the SELECT cursor and inserts through the second cursor only when no
 * row came back. It records the insert outcome in context.Gx_err. cleanup commits the data stores
 * under the name "Garnorex076", and it closes connections only when this instance created its own
 * context.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
    /// <summary>
    /// initialize must run before executePrivate, because it creates pr_default and the result
    /// buffers that the cursors write into.
    /// </summary>
    public class garnorex076 : GXProcedure
    {
        private int AV9Tombo;
        private int A241InvNro;
        private int GX_INS23;
        /// <summary>
        /// Existence flag: "N" before the lookup and "S" once the SELECT returns a row. Only "N"
        /// leads to the insert.
        /// </summary>
        private string AV10IndExi;
        private string scmdbuf;
        private string A887InvVal;
        private string Gx_emsg;
        private DateTime AV8Data;
        private DateTime A240InvDat;
        /// <summary>
        /// True when InvValCamp was NULL in the fetched row, as recorded by getResults.
        /// </summary>
        private bool n887InvVal;
        private IGxDataStore dsDefault;
        private DateTime aP0_Data;
        private int aP1_Tombo;
        private IDataReader P001R2;
        private IDataStoreProvider pr_default;
        /// <summary>
        /// These are single-element buffers that the provider fills from the current row of cursor
        /// 0. Element 0 holds the last fetched values.
        /// </summary>
        private int[] P001R2_A241InvNro;
        private DateTime[] P001R2_A240InvDat;
        private string[] P001R2_A887InvVal;
        private bool[] P001R2_n887InvVal;
        /// <summary>
        /// Standalone constructor: it creates and loads its own context, so IsMain is true and
        /// cleanup closes its connections.
        /// </summary>
        public garnorex076()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
        }

        /// <summary>
        /// Nested constructor: it reuses the caller's context and data stores. IsMain is false, so
        /// cleanup leaves the caller's connections open but still commits on that shared context.
        /// </summary>
        public garnorex076(IGxContext context)
        {
            this.context = context;
            IsMain = false;
            dsDefault = context.GetDataStore("Default");
        }

        public void release()
        {
        }

        /// <summary>
        /// Runs synchronously on this instance. executePrivate only reads the two values, so the
        /// ref parameters come back as they went in.
        /// </summary>
        public void execute(ref DateTime aP0_Data, ref int aP1_Tombo)
        {
            this.AV8Data = aP0_Data;
            this.AV9Tombo = aP1_Tombo;
            initialize();
            executePrivate();
            aP0_Data = this.AV8Data;
            aP1_Tombo = this.AV9Tombo;
        }

        /// <summary>
        /// Queues the work on a thread-pool thread using a fresh standalone instance, which commits
        /// and closes its own connections. The values copied back to the ref parameters come from
        /// this instance, not the queued one, and the call returns before the insert has run.
        /// </summary>
        public void executeSubmit(ref DateTime aP0_Data, ref int aP1_Tombo)
        {
            garnorex076 objpabp076;
            objpabp076 = new garnorex076();
            objpabp076.AV8Data = aP0_Data;
            objpabp076.AV9Tombo = aP1_Tombo;
            objpabp076.initialize();
            ThreadPool.QueueUserWorkItem(new WaitCallback(objpabp076.executePrivateCatch));
            aP0_Data = this.AV8Data;
            aP1_Tombo = this.AV9Tombo;
        }

        void executePrivateCatch(object stateInfo)
        {
            try
            {
                executePrivate();
            }
            catch (Exception e)
            {
                // The exception is written to the event log and not rethrown, since an
                // exception left unhandled on a pool thread would end the whole process.
                GXUtil.SaveToEventLog("Multiacervo", e);
            }
        }

        private void executePrivate()
        {
            AV10IndExi = "N";
            /* Using cursor P001R2 */
            pr_default.execute(0, new Object[] {AV8Data, AV9Tombo});
            // Status 101 marks the end of the result set. The unconditional break stops the loop
            // after at most one row, which is enough to know whether any row matches.
            while ( (pr_default.getStatus(0) != 101) )
            {
                A241InvNro = P001R2_A241InvNro[0];
                A240InvDat = P001R2_A240InvDat[0];
                A887InvVal = P001R2_A887InvVal[0];
                n887InvVal = P001R2_n887InvVal[0];
                AV10IndExi = "S";
                if (true) break;
            }
            pr_default.close(0);
            // RTrim lets a space-padded "N" compare equal.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV10IndExi), "N") == 0 )
            {
                // Copies the key into the attributes that the insert cursor binds. InvValCamp is
                // written as a single space by the INSERT text itself.
                A240InvDat = AV8Data;
                A241InvNro = AV9Tombo;
                /*
                    INSERT RECORD ON TABLE ABT034

                */
                /* Using cursor P001R3 */
                pr_default.execute(1, new Object[] {A240InvDat, A241InvNro});
                pr_default.close(1);
                // The status is read after close. A status of 1 sets Gx_err to 1 with the
                // "noupdate" resource message; any other status clears both.
                if ( (pr_default.getStatus(1) == 1) )
                {
                    context.Gx_err = 1;
                    Gx_emsg = GXResourceManager.GetMessage("noupdate");
                }
                else
                {
                    context.Gx_err = 0;
                    Gx_emsg = "";
                }
            }
            // Reached on every path, whether a row existed, was inserted or failed to insert, so
            // the commit in cleanup always runs.
            cleanup();
        }

        protected void cleanup()
        {
            this.aP0_Data = AV8Data;
            this.aP1_Tombo = AV9Tombo;
            context.CommitDataStores("Garnorex076");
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

        /// <summary>
        /// The buffers are handed to the DataStoreProvider in the order getResults fills them: four
        /// for cursor 0 and an empty set for cursor 1, since the insert returns no row.
        /// </summary>
        public override void initialize( )
        {
            AV10IndExi = "";
            scmdbuf = "";
            P001R2_A241InvNro = new int[1] ;
            P001R2_A240InvDat = new DateTime[] {DateTime.MinValue} ;
            P001R2_A887InvVal = new string[] {""} ;
            P001R2_n887InvVal = new bool[] {false} ;
            A241InvNro = 0;
            A240InvDat = DateTime.MinValue;
            A887InvVal = "";
            n887InvVal = false;
            GX_INS23 = 0;
            Gx_emsg = "";
            pr_default = new DataStoreProvider(context, new garnorex076__default(),
                new Object[][] {
                    new Object[] {
                    P001R2_A241InvNro, P001R2_A240InvDat, P001R2_A887InvVal, P001R2_n887InvVal
                    }
                    , new Object[] {
                    }
                }
            );
            context.Gx_err = 0;
        }
    }

    /// <summary>
    /// Index 0 is the SELECT, wrapped as a ForEachCursor, and index 1 is the INSERT, wrapped as an
    /// UpdateCursor. These indexes are the numbers passed to pr_default.execute, getStatus and
    /// close.
    /// </summary>
    public class garnorex076__default : DataStoreHelperBase, IDataStoreHelper
    {
        public ICursor[] getCursors()
        {
            cursorDefinitions();
            return new Cursor[] {
             new ForEachCursor(def[0])
            ,new UpdateCursor(def[1])
            };
        }

        /// <summary>
        /// Static and filled only while null, so all instances share the same definitions after the
        /// first call.
        /// </summary>
        private static CursorDef[] def ;
        private void cursorDefinitions( )
        {
            if (def == null)
            {
               Object[] prmP001R2;
               // The order of these descriptors must match the SetParameter positions used for the
               // same cursor in setParameters.
               prmP001R2 = new Object[] {
               new Object[] {"AV8Data",OracleDbType.Date, 8, 0} ,
               new Object[] {"AV9Tombo",OracleDbType.Int32, 6, 0}
               };
               Object[] prmP001R3;
               prmP001R3 = new Object[] {
               new Object[] {"InvDat",OracleDbType.Date, 8, 0} ,
               new Object[] {"InvNroTomb",OracleDbType.Int32, 6, 0}
               };
               def= new CursorDef[] {
                   new CursorDef("P001R2", "SELECT InvNroTomb, InvDat, InvValCamp FROM ABT034 WHERE InvDat = :AV8Data and InvNroTomb = :AV9Tombo ORDER BY InvDat, InvNroTomb ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001R2,1,0,false,true )
                  ,new CursorDef("P001R3", "INSERT INTO ABT034 (InvDat, InvNroTomb, InvValCamp) VALUES (:InvDat, :InvNroTomb, ' ')", GxErrorMask.GX_NOMASK,prmP001R3)
               };
            }
         }

         public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
         {
            switch ( cursor )
            {
                  // Column 3 (InvValCamp) is read as a string of length 6, and wasNull then
                  // records whether that column was NULL.
                  case 0 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                     ((string[]) buf[2])[0] = rslt.getString(3, 6);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     return;
            }
         }

         public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
         {
            switch ( cursor )
            {
                  // Both cursors bind the date first and the number second, matching the Object[]
                  // built in executePrivate.
                  case 0 :
                     stmt.SetParameter(1, (DateTime)parms[0]);
                     stmt.SetParameter(2, (int)parms[1]);
                     return;
                  case 1 :
                     stmt.SetParameter(1, (DateTime)parms[0]);
                     stmt.SetParameter(2, (int)parms[1]);
                     return;
            }
         }

    }

}
