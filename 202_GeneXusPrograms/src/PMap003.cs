/*
 * Inserts, updates or deletes one row of table MAT011, chosen by the function code "INS", "UPD" or
 * "DEL" and keyed by a document number and four Ced numbers. execute copies its ref parameters
 * into fields, and initialize builds a data-store provider over the cursor definitions in
 * pmap003__default. executePrivate then runs those cursors by index (0 select, 1 insert, 2 update,
 * 3 delete), and cleanup commits the work and closes the connections. For "INS" and "UPD" the row
 * is first looked up and inserted if absent; "UPD" then also rewrites its two indicator columns.
 * executeSubmit queues the same work on a pool thread.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;

using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs
{
    public class pmap003 : GXProcedure
    {
        /// <summary>
        /// The AV fields hold the parameters: AV18 the article number, AV11 the sequence, AV12 the
        /// repetition, and AV10, AV19, AV17 and AV13 (below) the document, item, function code and
        /// two-character indicator value.
        /// </summary>
        private short AV18CedNro ;
        private short AV11CedNro ;
        private short AV12CedNro ;
        /// <summary>
        /// The A fields hold MAT011 column values: A700 CedNroRepC, A699 CedNroSeqC, A113
        /// CedNroArti, A112 CedNroItem, A68 DocNro, and A693/A694 CedVal1Ind/CedVal2Ind.
        /// </summary>
        private short A700CedNro ;
        private short A699CedNro ;
        private short A113CedNro ;
        private int AV10DocNro ;
        private int AV19CedNro ;
        private int A112CedNro ;
        private int A68DocNro ;
        private int GX_INS114 ;
        private String AV17TipFun ;
        private String AV13CedVal ;
        private String AV20IndExi ;
        private String scmdbuf ;
        private String A693CedVal ;
        private String A694CedVal ;
        private String Gx_emsg ;
        /// <summary>
        /// Null flags for the two indicator columns; when true, setParameters binds a database null
        /// instead of the value. The insert path sets both to false, so both characters are always
        /// written.
        /// </summary>
        private bool n693CedVal ;
        private bool n694CedVal ;
        private IGxDataStore dsDefault ;
        /// <summary>
        /// Copies of the parameter values, filled by cleanup from the AV fields.
        /// </summary>
        private String aP0_TipFuncao ;
        private int aP1_DocNro ;
        private int aP2_CedNroItem ;
        private short aP3_CedNroArtigo ;
        private short aP4_CedNroSeqC ;
        private short aP5_CedNroRepC ;
        private String aP6_CedValIndi ;
        private IDataReader P00HE2;
        private IDataStoreProvider pr_default ;
        /// <summary>
        /// One-element buffers that the provider fills on each fetch of cursor 0 through
        /// getResults, in SELECT column order; initialize creates them and hands them to the
        /// provider.
        /// </summary>
        private short[] P00HE2_A700CedNro ;
        private short[] P00HE2_A699CedNro ;
        private short[] P00HE2_A113CedNro ;
        private int[] P00HE2_A112CedNro ;
        private int[] P00HE2_A68DocNro ;
        private String[] P00HE2_A693CedVal ;
        private bool[] P00HE2_n693CedVal ;

        /// <summary>
        /// Creates its own context and loads the data stores. IsMain is true, so cleanup closes the
        /// connections when the work ends.
        /// </summary>
        public pmap003( )
        {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
        }

        /// <summary>
        /// Shares the caller's context. IsMain is false, so cleanup commits but leaves the caller's
        /// connections open.
        /// </summary>
        public pmap003( IGxContext context )
        {
            this.context = context;
            IsMain = false;
            dsDefault = context.GetDataStore("Default");
        }

        public void release( )
        {
        }

        /// <summary>
        /// Runs the procedure on the calling thread. initialize must come before executePrivate
        /// because it creates pr_default. The AV fields are never reassigned, so the ref parameters
        /// come back unchanged.
        /// </summary>
        public void execute( ref String aP0_TipFuncao ,
                             ref int aP1_DocNro ,
                             ref int aP2_CedNroItem ,
                             ref short aP3_CedNroArtigo ,
                             ref short aP4_CedNroSeqC ,
                             ref short aP5_CedNroRepC ,
                             ref String aP6_CedValIndi )
        {
            this.AV17TipFun = aP0_TipFuncao;
            this.AV10DocNro = aP1_DocNro;
            this.AV19CedNro = aP2_CedNroItem;
            this.AV18CedNro = aP3_CedNroArtigo;
            this.AV11CedNro = aP4_CedNroSeqC;
            this.AV12CedNro = aP5_CedNroRepC;
            this.AV13CedVal = aP6_CedValIndi;
            initialize();
            executePrivate();
            aP0_TipFuncao=this.AV17TipFun;
            aP1_DocNro=this.AV10DocNro;
            aP2_CedNroItem=this.AV19CedNro;
            aP3_CedNroArtigo=this.AV18CedNro;
            aP4_CedNroSeqC=this.AV11CedNro;
            aP5_CedNroRepC=this.AV12CedNro;
            aP6_CedValIndi=this.AV13CedVal;
        }

        /// <summary>
        /// The queued instance is built with the parameterless constructor, so IsMain is true and
        /// its own cleanup closes the connections it opened.
        /// </summary>
        public void executeSubmit( ref String aP0_TipFuncao ,
                                   ref int aP1_DocNro ,
                                   ref int aP2_CedNroItem ,
                                   ref short aP3_CedNroArtigo ,
                                   ref short aP4_CedNroSeqC ,
                                   ref short aP5_CedNroRepC ,
                                   ref String aP6_CedValIndi )
        {
            pmap003 objpmap003;
            objpmap003 = new pmap003();
            objpmap003.AV17TipFun = aP0_TipFuncao;
            objpmap003.AV10DocNro = aP1_DocNro;
            objpmap003.AV19CedNro = aP2_CedNroItem;
            objpmap003.AV18CedNro = aP3_CedNroArtigo;
            objpmap003.AV11CedNro = aP4_CedNroSeqC;
            objpmap003.AV12CedNro = aP5_CedNroRepC;
            objpmap003.AV13CedVal = aP6_CedValIndi;
            objpmap003.initialize();
            // The work runs on a pool thread using a separate instance with its own context, so
            // this method returns before the database change is done. The ref parameters are
            // written back from the queued instance's fields, which the procedure never changes.
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpmap003.executePrivateCatch), null);
            aP0_TipFuncao=objpmap003.AV17TipFun;
            aP1_DocNro=objpmap003.AV10DocNro;
            aP2_CedNroItem=objpmap003.AV19CedNro;
            aP3_CedNroArtigo=objpmap003.AV18CedNro;
            aP4_CedNroSeqC=objpmap003.AV11CedNro;
            aP5_CedNroRepC=objpmap003.AV12CedNro;
            aP6_CedValIndi=objpmap003.AV13CedVal;
        }

        /// <summary>
        /// Matches the WaitCallback signature. stateInfo is ignored, since executeSubmit queues it
        /// with null.
        /// </summary>
        private void executePrivateCatch( object stateInfo )
        {
            try
            {
                this.executePrivate();
            }
            catch ( Exception e )
            {
                // The exception is written to the event log and not rethrown, since an
                // exception left unhandled on a pool thread would end the whole process.
                GXUtil.SaveToEventLog("Multiacervo", e);
            }
        }

        /// <summary>
        /// Function codes are compared after trimming trailing spaces, so "UPD " matches "UPD". An
        /// unrecognised code runs no cursor, but cleanup still commits and closes.
        /// </summary>
        void executePrivate( )
        {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV17TipFun), StringUtil.RTrim( "INS")) == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV17TipFun), StringUtil.RTrim( "UPD")) == 0 )
            {
               // "N" means no row with this key exists yet; it becomes "S" once cursor 0 returns a
               // row.
               AV20IndExi = "N";
               /* Using cursor P00HE2 */
               pr_default.execute(0, new Object[] {AV10DocNro, AV19CedNro, AV18CedNro, AV11CedNro, AV12CedNro});
               // Status 101 marks the end of the results. The unconditional break keeps the body
               // to at most one pass, so the loop serves only as an existence test on the full
               // key.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A700CedNro = P00HE2_A700CedNro[0];
                  A699CedNro = P00HE2_A699CedNro[0];
                  A113CedNro = P00HE2_A113CedNro[0];
                  A112CedNro = P00HE2_A112CedNro[0];
                  A68DocNro = P00HE2_A68DocNro[0];
                  A693CedVal = P00HE2_A693CedVal[0];
                  n693CedVal = P00HE2_n693CedVal[0];
                  AV20IndExi = "S";
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // The select cursor is closed before the insert cursor is run on the same provider.
               pr_default.close(0);
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV20IndExi), StringUtil.RTrim( "N")) == 0 )
               {
                  A68DocNro = AV10DocNro;
                  A112CedNro = AV19CedNro;
                  A113CedNro = AV18CedNro;
                  A699CedNro = AV11CedNro;
                  A700CedNro = AV12CedNro;
                  // The indicator is split by position. For example, "AB" stores "A" in CedVal1Ind
                  // and "B" in CedVal2Ind, matching the SUBSTR positions the update cursor uses.
                  A693CedVal = StringUtil.Substring( AV13CedVal, 1, 1);
                  n693CedVal = false;
                  A694CedVal = StringUtil.Substring( AV13CedVal, 2, 1);
                  n694CedVal = false;
                  /* Using cursor P00HE3 */
                  pr_default.execute(1, new Object[] {A68DocNro, A112CedNro, A113CedNro, A699CedNro, A700CedNro, n693CedVal, A693CedVal, n694CedVal, A694CedVal});
                  pr_default.close(1);
                  // A status of 1 from the insert sets context.Gx_err to 1 and loads the
                  // "noupdate" message into Gx_emsg. Any other status clears both.
                  if ( (pr_default.getStatus(1) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
            // "UPD" also passes through the lookup block above. A missing row is therefore
            // inserted first and then updated with the same indicator characters, while an
            // existing row is only updated.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV17TipFun), StringUtil.RTrim( "UPD")) == 0 )
            {
               /* Using cursor P00HE4 */
               pr_default.execute(2, new Object[] {AV13CedVal, AV10DocNro, AV19CedNro, AV18CedNro, AV11CedNro, AV12CedNro});
               // If no row matches the key, the update changes nothing and raises no error here.
               pr_default.close(2);
            }
            // Deletes by the full five-part key; a missing row leaves the table unchanged.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV17TipFun), StringUtil.RTrim( "DEL")) == 0 )
            {
               /* Using cursor P00HE5 */
               pr_default.execute(3, new Object[] {AV10DocNro, AV19CedNro, AV18CedNro, AV11CedNro, AV12CedNro});
               pr_default.close(3);
            }
            // Every call, whatever the function code, ends here, so each run commits its own work.
            cleanup();
        }

        /// <summary>
        /// Commits first and only then closes the connections. Closing first would drop the
        /// uncommitted insert, update or delete when this instance owns the connection.
        /// </summary>
        protected void cleanup( )
        {
            this.aP0_TipFuncao = AV17TipFun;
            this.aP1_DocNro = AV10DocNro;
            this.aP2_CedNroItem = AV19CedNro;
            this.aP3_CedNroArtigo = AV18CedNro;
            this.aP4_CedNroSeqC = AV11CedNro;
            this.aP5_CedNroRepC = AV12CedNro;
            this.aP6_CedValIndi = AV13CedVal;
            context.CommitDataStores("PMap003");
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
        /// Resets the working fields and creates pr_default. Cursor 0 gets seven result buffers in
        /// SELECT column order; the three write cursors return no rows and get empty arrays.
        /// </summary>
        public override void initialize( )
        {
            AV20IndExi = "";
            scmdbuf = "";
            P00HE2_A700CedNro = new short[1] ;
            P00HE2_A699CedNro = new short[1] ;
            P00HE2_A113CedNro = new short[1] ;
            P00HE2_A112CedNro = new int[1] ;
            P00HE2_A68DocNro = new int[1] ;
            P00HE2_A693CedVal = new String[] {""} ;
            P00HE2_n693CedVal = new bool[] {false} ;
            A700CedNro = 0;
            A699CedNro = 0;
            A113CedNro = 0;
            A112CedNro = 0;
            A68DocNro = 0;
            A693CedVal = "";
            n693CedVal = false;
            GX_INS114 = 0;
            A694CedVal = "";
            n694CedVal = false;
            Gx_emsg = "";
            pr_default = new DataStoreProvider(context, new pmap003__default(),
               new Object[][] {
                   new Object[] {
                  P00HE2_A700CedNro, P00HE2_A699CedNro, P00HE2_A113CedNro, P00HE2_A112CedNro, P00HE2_A68DocNro, P00HE2_A693CedVal, P00HE2_n693CedVal
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
               }
            );
            /* GeneXus formulas. */
            context.Gx_err = 0;
        }
    }

    /// <summary>
    /// Supplies the SQL, parameter binding and result reading for the four cursors. The cursor
    /// indices 0 to 3 must match the indices passed to pr_default.execute in pmap003.
    /// </summary>
    public class pmap003__default : DataStoreHelperBase, IDataStoreHelper
    {
        /// <summary>
        /// Index 0 is a reading cursor; 1 to 3 are update cursors that return no rows.
        /// </summary>
        public ICursor[] getCursors( )
        {
            cursorDefinitions();
            return new Cursor[] {
                new ForEachCursor(def[0])
               ,new UpdateCursor(def[1])
               ,new UpdateCursor(def[2])
               ,new UpdateCursor(def[3])
           };
        }

        /// <summary>
        /// Static, so the definitions are built once and shared by every instance of this helper.
        /// </summary>
        private static CursorDef[] def;

        /// <summary>
        /// Only cursor 0 returns rows. Columns 1 to 6 go to buffers 0 to 5, with CedVal1Ind read as
        /// one character. Buffer 6 records whether that column was null.
        /// </summary>
        public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
        {
           switch ( cursor )
           {
                     case 0 :
                        ((short[]) buf[0])[0] = rslt.getShort(1);
                        ((short[]) buf[1])[0] = rslt.getShort(2);
                        ((short[]) buf[2])[0] = rslt.getShort(3);
                        ((int[]) buf[3])[0] = rslt.getInt(4);
                        ((int[]) buf[4])[0] = rslt.getInt(5);
                        ((String[]) buf[5])[0] = rslt.getString(6, 1);
                        ((bool[]) buf[6])[0] = rslt.wasNull(6);
                        return;
           }
        }

        /// <summary>
        /// parms follows the object array passed to pr_default.execute for the same cursor, and the
        /// positions here must follow the placeholders in that cursor's SQL.
        /// </summary>
        public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
        {
           switch ( cursor )
           {
                     case 0 :
                        stmt.SetParameter(1, (int)parms[0]);
                        stmt.SetParameter(2, (int)parms[1]);
                        stmt.SetParameter(3, (short)parms[2]);
                        stmt.SetParameter(4, (short)parms[3]);
                        stmt.SetParameter(5, (short)parms[4]);
                        return;
                     // For the insert, nine objects feed seven placeholders, because each
                     // indicator comes as a null flag followed by its value: parms[5]/[6] feed
                     // parameter 6 and parms[7]/[8] feed parameter 7.
                     case 1 :
                        stmt.SetParameter(1, (int)parms[0]);
                        stmt.SetParameter(2, (int)parms[1]);
                        stmt.SetParameter(3, (short)parms[2]);
                        stmt.SetParameter(4, (short)parms[3]);
                        stmt.SetParameter(5, (short)parms[4]);
                        if ( (bool)parms[5] )
                        {
                           stmt.setNull( 6 , System.Data.SqlDbType.Char );
                        }
                        else
                        {
                           stmt.SetParameterChar(6, (String)parms[6]);
                        }
                        if ( (bool)parms[7] )
                        {
                           stmt.setNull( 7 , System.Data.SqlDbType.Char );
                        }
                        else
                        {
                           stmt.SetParameterChar(7, (String)parms[8]);
                        }
                        return;
                     // The indicator comes first because its placeholder appears in the SET
                     // clause, ahead of the five key placeholders in the WHERE clause.
                     case 2 :
                        stmt.SetParameterChar(1, (String)parms[0]);
                        stmt.SetParameter(2, (int)parms[1]);
                        stmt.SetParameter(3, (int)parms[2]);
                        stmt.SetParameter(4, (short)parms[3]);
                        stmt.SetParameter(5, (short)parms[4]);
                        stmt.SetParameter(6, (short)parms[5]);
                        return;
                     case 3 :
                        stmt.SetParameter(1, (int)parms[0]);
                        stmt.SetParameter(2, (int)parms[1]);
                        stmt.SetParameter(3, (short)parms[2]);
                        stmt.SetParameter(4, (short)parms[3]);
                        stmt.SetParameter(5, (short)parms[4]);
                        return;
           }
        }

        /// <summary>
        /// Each parameter entry gives a name, an Oracle type and sizes. The entries must follow the
        /// placeholder order of their SQL statement and the SetParameter positions above.
        /// </summary>
        private void cursorDefinitions( )
        {
           // Builds the definitions only on the first call; later calls reuse the static array.
           if ( def == null )
           {
              Object[] prmP00HE2;
              prmP00HE2 = new Object[] {
              new Object[] {"AV10DocNro",OracleDbType.Int32,6,0} ,
              new Object[] {"AV19CedNro",OracleDbType.Int32,6,0} ,
              new Object[] {"AV18CedNro",OracleDbType.Int16,4,0} ,
              new Object[] {"AV11CedNro",OracleDbType.Int16,4,0} ,
              new Object[] {"AV12CedNro",OracleDbType.Int16,3,0}
              } ;
              Object[] prmP00HE3;
              prmP00HE3 = new Object[] {
              new Object[] {"DocNro",OracleDbType.Int32,6,0} ,
              new Object[] {"CedNroItem",OracleDbType.Int32,6,0} ,
              new Object[] {"CedNroArti",OracleDbType.Int16,4,0} ,
              new Object[] {"CedNroSeqC",OracleDbType.Int16,4,0} ,
              new Object[] {"CedNroRepC",OracleDbType.Int16,3,0} ,
              new Object[] {"CedVal1Ind",OracleDbType.Char,1,0} ,
              new Object[] {"CedVal2Ind",OracleDbType.Char,1,0}
              } ;
              Object[] prmP00HE4;
              prmP00HE4 = new Object[] {
              new Object[] {"AV13CedVal",OracleDbType.Char,2,0} ,
              new Object[] {"AV10DocNro",OracleDbType.Int32,6,0} ,
              new Object[] {"AV19CedNro",OracleDbType.Int32,6,0} ,
              new Object[] {"AV18CedNro",OracleDbType.Int16,4,0} ,
              new Object[] {"AV11CedNro",OracleDbType.Int16,4,0} ,
              new Object[] {"AV12CedNro",OracleDbType.Int16,3,0}
              } ;
              Object[] prmP00HE5;
              prmP00HE5 = new Object[] {
              new Object[] {"AV10DocNro",OracleDbType.Int32,6,0} ,
              new Object[] {"AV19CedNro",OracleDbType.Int32,6,0} ,
              new Object[] {"AV18CedNro",OracleDbType.Int16,4,0} ,
              new Object[] {"AV11CedNro",OracleDbType.Int16,4,0} ,
              new Object[] {"AV12CedNro",OracleDbType.Int16,3,0}
              } ;
              // The select matches all five key columns, so it returns at most the one row the
              // caller tests for. The insert also writes a single space into CedCampo1L, a value
              // that comes from no parameter.
              def = new CursorDef[] {
                  new CursorDef("P00HE2", "SELECT CedNroRepC, CedNroSeqC, CedNroArti, CedNroItem, DocNro, CedVal1Ind FROM MAT011 WHERE DocNro = :AV10DocNro and CedNroItem = :AV19CedNro and CedNroArti = :AV18CedNro and CedNroSeqC = :AV11CedNro and CedNroRepC = :AV12CedNro ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HE2,1,0,false,true )
                 ,new CursorDef("P00HE3", "INSERT INTO MAT011 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind, CedVal2Ind, CedCampo1L) VALUES (:DocNro, :CedNroItem, :CedNroArti, :CedNroSeqC, :CedNroRepC, :CedVal1Ind, :CedVal2Ind, ' ')", GxErrorMask.GX_NOMASK , prmP00HE3)
                 ,new CursorDef("P00HE4", "UPDATE MAT011 SET CedVal1Ind=SUBSTR(:AV13CedVal, 1, 1), CedVal2Ind=SUBSTR(:AV13CedVal, 2, 1)  WHERE DocNro = :AV10DocNro and CedNroItem = :AV19CedNro and CedNroArti = :AV18CedNro and CedNroSeqC = :AV11CedNro and CedNroRepC = :AV12CedNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00HE4)
                 ,new CursorDef("P00HE5", "DELETE FROM MAT011  WHERE DocNro = :AV10DocNro and CedNroItem = :AV19CedNro and CedNroArti = :AV18CedNro and CedNroSeqC = :AV11CedNro and CedNroRepC = :AV12CedNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00HE5)
              };
           }
        }
     }

}
