/*
 * Updates one Abt019 row, found by sequence number and item number, and then the Emt012 row with
 * the same sequence number. The withdrawal date, expected return date and user code are
 * overwritten only where the caller gave a non-empty value, while the Abt019 actual return date is
 * always cleared and EpiIndDevo is always set to "N". The execute, executeUdp and executeSubmit
 * entry points all copy the arguments into fields, call initialize to build the cursor provider,
 * and then run executePrivate. executePrivate ends by calling cleanup, which commits both updates
 * together. The nested helper class holds the four SQL statements and maps their parameters and
 * result columns by cursor index.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Db;
namespace GeneXus.Programs {
   public class garnorex102 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and owns its context, so IsMain is true and cleanup
      /// later closes that context's connections.
      /// </summary>
      public garnorex102( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program already has a context; IsMain is false so cleanup commits but
      /// leaves the caller's connections open.
      /// </summary>
      public garnorex102( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Commits the data stores under this procedure's name before closing cursors, so both row
      /// updates from executePrivate are kept together; connections close only when this instance
      /// owns the context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("garnorex102",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. executePrivate only reads the AV fields, so the ref arguments
      /// come back with the same values they were given.
      /// </summary>
      public void execute( ref long aP0_EptNroSeq ,
                           ref int aP1_NroTombo ,
                           ref DateTime aP2_DatDevPrev ,
                           ref string aP3_UsbCod ,
                           ref DateTime aP4_DatRetirad )
      {
         this.AV8EptNroSeq = aP0_EptNroSeq;
         this.AV9NroTombo = aP1_NroTombo;
         this.AV10DatDevPrev = aP2_DatDevPrev;
         this.AV12UsbCod = aP3_UsbCod;
         this.AV11DatRetirad = aP4_DatRetirad;
         initialize();
         executePrivate();
         aP0_EptNroSeq=this.AV8EptNroSeq;
         aP1_NroTombo=this.AV9NroTombo;
         aP2_DatDevPrev=this.AV10DatDevPrev;
         aP3_UsbCod=this.AV12UsbCod;
         aP4_DatRetirad=this.AV11DatRetirad;
      }

      /// <summary>
      /// The withdrawal date passed on is the private field aP4_DatRetirad, which is
      /// DateTime.MinValue on a new instance, so in that case stored withdrawal dates are kept; the
      /// value of AV11DatRetirad after the run is returned.
      /// </summary>
      public DateTime executeUdp( ref long aP0_EptNroSeq ,
                                  ref int aP1_NroTombo ,
                                  ref DateTime aP2_DatDevPrev ,
                                  ref string aP3_UsbCod )
      {
         execute(ref aP0_EptNroSeq, ref aP1_NroTombo, ref aP2_DatDevPrev, ref aP3_UsbCod, ref aP4_DatRetirad);
         return AV11DatRetirad ;
      }

      /// <summary>
      /// Runs the update on a thread-pool thread using a new instance built by the parameterless
      /// constructor, so that instance opens and closes its own connections; this method returns
      /// without waiting for the work to finish.
      /// </summary>
      public void executeSubmit( ref long aP0_EptNroSeq ,
                                 ref int aP1_NroTombo ,
                                 ref DateTime aP2_DatDevPrev ,
                                 ref string aP3_UsbCod ,
                                 ref DateTime aP4_DatRetirad )
      {
         garnorex102 objpabp102;
         objpabp102 = new garnorex102();
         objpabp102.AV8EptNroSeq = aP0_EptNroSeq;
         objpabp102.AV9NroTombo = aP1_NroTombo;
         objpabp102.AV10DatDevPrev = aP2_DatDevPrev;
         objpabp102.AV12UsbCod = aP3_UsbCod;
         objpabp102.AV11DatRetirad = aP4_DatRetirad;
         objpabp102.context.SetSubmitInitialConfig(context);
         objpabp102.initialize();
         // The queued instance is passed as the callback state and cast back in
         // executePrivateCatch.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp102);
         aP0_EptNroSeq=this.AV8EptNroSeq;
         aP1_NroTombo=this.AV9NroTombo;
         aP2_DatDevPrev=this.AV10DatDevPrev;
         aP3_UsbCod=this.AV12UsbCod;
         aP4_DatRetirad=this.AV11DatRetirad;
      }

      /// <summary>
      /// Entry point for the pool thread started by executeSubmit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex102)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Both selects lock their row before it is written, and the Abt019 update runs before the
      /// Emt012 one; cleanup at the end commits the pair.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P00EG2 */
         pr_default.execute(0, new Object[] {AV8EptNroSeq, AV9NroTombo});
         // The loop stops when the cursor status is 101, but the break after the first update
         // means at most one row is changed; if no row matches, the Abt019 update is skipped and
         // the method goes on to Emt012.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A63EpiNroTomb = P00EG2_A63EpiNroTomb[0];
            A61EptNroSequ = P00EG2_A61EptNroSequ[0];
            A65EpiDatReti = P00EG2_A65EpiDatReti[0];
            A579EpiDatDevP = P00EG2_A579EpiDatDevP[0];
            A64EpiCodBibU = P00EG2_A64EpiCodBibU[0];
            A67EpiDatDevE = P00EG2_A67EpiDatDevE[0];
            A66EpiIndDevo = P00EG2_A66EpiIndDevo[0];
            // DateTime.MinValue means "not supplied": passing it writes the fetched EpiDatReti
            // back unchanged, while any other date replaces it.
            if ( AV11DatRetirad != DateTime.MinValue )
            {
               A65EpiDatReti = AV11DatRetirad;
            }
            if ( AV10DatDevPrev != DateTime.MinValue )
            {
               A579EpiDatDevP = AV10DatDevPrev;
            }
            // RTrim makes an all-blank code such as "   " count as empty, so the stored EpiCodBibU
            // is kept.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12UsbCod)) )
            {
               A64EpiCodBibU = AV12UsbCod;
            }
            // These two columns are reset on every call, whatever the arguments.
            A67EpiDatDevE = DateTime.MinValue;
            A66EpiIndDevo = "N";
            /* Using cursor P00EG3 */
            pr_default.execute(1, new Object[] {A65EpiDatReti, A579EpiDatDevP, A64EpiCodBibU, A67EpiDatDevE, A66EpiIndDevo, A61EptNroSequ, A63EpiNroTomb});
            pr_default.close(1);
            // Marks Abt019 as updated for the smart cache so cached reads of that table are not
            // reused.
            dsDefault.SmartCacheProvider.SetUpdated("Abt019") ;
            /* Exiting from a For First loop. */
            break;
         }
         // Closing the select cursor is needed before cursor 2 runs, and it also runs when no row
         // was found.
         pr_default.close(0);
         /* Using cursor P00EG4 */
         pr_default.execute(2, new Object[] {AV8EptNroSeq});
         // Same first-row-only pattern as above, keyed only by sequence number.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A61EptNroSequ = P00EG4_A61EptNroSequ[0];
            A52UsbCod = P00EG4_A52UsbCod[0];
            A62EptDatReti = P00EG4_A62EptDatReti[0];
            // Uses the same empty-means-keep rules as the Abt019 update, applied to UsbCod and
            // EptDatReti.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12UsbCod)) )
            {
               A52UsbCod = AV12UsbCod;
            }
            if ( AV11DatRetirad != DateTime.MinValue )
            {
               A62EptDatReti = AV11DatRetirad;
            }
            /* Using cursor P00EG5 */
            pr_default.execute(3, new Object[] {A52UsbCod, A62EptDatReti, A61EptNroSequ});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("Emt012") ;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(2);
         // Commits both updates and, for a standalone instance, closes its connections.
         cleanup();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the row fields and builds the one-element arrays that getResults fills for each
      /// fetched row.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00EG2_A63EpiNroTomb = new int[1] ;
         P00EG2_A61EptNroSequ = new long[1] ;
         P00EG2_A65EpiDatReti = new DateTime[] {DateTime.MinValue} ;
         P00EG2_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
         P00EG2_A64EpiCodBibU = new string[] {""} ;
         P00EG2_A67EpiDatDevE = new DateTime[] {DateTime.MinValue} ;
         P00EG2_A66EpiIndDevo = new string[] {""} ;
         A65EpiDatReti = DateTime.MinValue;
         A579EpiDatDevP = DateTime.MinValue;
         A64EpiCodBibU = "";
         A67EpiDatDevE = DateTime.MinValue;
         A66EpiIndDevo = "";
         P00EG4_A61EptNroSequ = new long[1] ;
         P00EG4_A52UsbCod = new string[] {""} ;
         P00EG4_A62EptDatReti = new DateTime[] {DateTime.MinValue} ;
         A52UsbCod = "";
         A62EptDatReti = DateTime.MinValue;
         // The outer array is indexed by cursor number: groups 0 and 2 are the fetch buffers for
         // the two selects, in the same order getResults writes them, and the empty groups belong
         // to the two updates, which return no columns.
         pr_default = new DataStoreProvider(context, new garnorex102__default(),
            new Object[][] {
                new Object[] {
               P00EG2_A63EpiNroTomb, P00EG2_A61EptNroSequ, P00EG2_A65EpiDatReti, P00EG2_A579EpiDatDevP, P00EG2_A64EpiCodBibU, P00EG2_A67EpiDatDevE, P00EG2_A66EpiIndDevo
               }
               , new Object[] {
               }
               , new Object[] {
               P00EG4_A61EptNroSequ, P00EG4_A52UsbCod, P00EG4_A62EptDatReti
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV fields hold the caller's arguments, A fields hold the current row's column values, and
      /// P00EG arrays are the fetch buffers filled by the cursors.
      /// </summary>
      private int AV9NroTombo ;
      private int A63EpiNroTomb ;
      private long AV8EptNroSeq ;
      private long A61EptNroSequ ;
      private string AV12UsbCod ;
      private string scmdbuf ;
      private string A64EpiCodBibU ;
      private string A66EpiIndDevo ;
      private string A52UsbCod ;
      private DateTime AV10DatDevPrev ;
      private DateTime AV11DatRetirad ;
      private DateTime A65EpiDatReti ;
      private DateTime A579EpiDatDevP ;
      private DateTime A67EpiDatDevE ;
      private DateTime A62EptDatReti ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private long aP0_EptNroSeq ;
      private int aP1_NroTombo ;
      private DateTime aP2_DatDevPrev ;
      private string aP3_UsbCod ;
      private DateTime aP4_DatRetirad ;
      private IDataStoreProvider pr_default ;
      private int[] P00EG2_A63EpiNroTomb ;
      private long[] P00EG2_A61EptNroSequ ;
      private DateTime[] P00EG2_A65EpiDatReti ;
      private DateTime[] P00EG2_A579EpiDatDevP ;
      private string[] P00EG2_A64EpiCodBibU ;
      private DateTime[] P00EG2_A67EpiDatDevE ;
      private string[] P00EG2_A66EpiIndDevo ;
      private long[] P00EG4_A61EptNroSequ ;
      private string[] P00EG4_A52UsbCod ;
      private DateTime[] P00EG4_A62EptDatReti ;
   }

   /// <summary>
   /// Supplies the SQL text, parameter bindings and result mapping for the four cursors that
   /// garnorex102 runs through pr_default.
   /// </summary>
   public class garnorex102__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position of each cursor is the number passed to pr_default.execute and close: 0
      /// and 2 are selects, 1 and 3 are updates.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
     }

     /// <summary>
     /// Static, so the definitions are built on the first getCursors call and shared by every
     /// instance.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmP00EG2;
          // Parameter names, types and lengths must stay in the order setParameters binds them;
          // the 14-character NVarChar matches the getString length used in getResults.
          prmP00EG2 = new Object[] {
          new ParDef("AV8EptNroSeq",GXType.Number,10,0) ,
          new ParDef("AV9NroTombo",GXType.Int32,9,0)
          };
          Object[] prmP00EG3;
          prmP00EG3 = new Object[] {
          new ParDef("EpiDatReti",GXType.DateTime,10,5) ,
          new ParDef("EpiDatDevP",GXType.DateTime,10,5) ,
          new ParDef("EpiCodBibU",GXType.NVarChar,14,0) ,
          new ParDef("EpiDatDevE",GXType.DateTime,10,5) ,
          new ParDef("EpiIndDevo",GXType.NVarChar,1,0) ,
          new ParDef("EptNroSequ",GXType.Number,10,0) ,
          new ParDef("EpiNroTomb",GXType.Int32,9,0)
          };
          Object[] prmP00EG4;
          prmP00EG4 = new Object[] {
          new ParDef("AV8EptNroSeq",GXType.Number,10,0)
          };
          Object[] prmP00EG5;
          prmP00EG5 = new Object[] {
          new ParDef("UsbCod",GXType.NVarChar,14,0) ,
          new ParDef("EptDatReti",GXType.DateTime,10,5) ,
          new ParDef("EptNroSequ",GXType.Number,10,0)
          };
          // FOR UPDATE ... NOWAIT locks the selected row for this transaction, and the select
          // fails at once, instead of waiting, if another transaction already holds that lock.
          def= new CursorDef[] {
              new CursorDef("P00EG2", "SELECT EpiNroTomb, EptNroSequ, EpiDatReti, EpiDatDevP, EpiCodBibU, EpiDatDevE, EpiIndDevo FROM Abt019 WHERE EptNroSequ = :AV8EptNroSeq and EpiNroTomb = :AV9NroTombo ORDER BY EptNroSequ, EpiNroTomb  FOR UPDATE OF EpiDatReti, EpiDatDevP, EpiCodBibU, EpiDatDevE, EpiIndDevo NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EG2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00EG3", "UPDATE Abt019 SET EpiDatReti=:EpiDatReti, EpiDatDevP=:EpiDatDevP, EpiCodBibU=:EpiCodBibU, EpiDatDevE=:EpiDatDevE, EpiIndDevo=:EpiIndDevo  WHERE EptNroSequ = :EptNroSequ AND EpiNroTomb = :EpiNroTomb", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00EG3)
             ,new CursorDef("P00EG4", "SELECT EptNroSequ, UsbCod, EptDatReti FROM Emt012 WHERE EptNroSequ = :AV8EptNroSeq ORDER BY EptNroSequ  FOR UPDATE OF UsbCod, EptDatReti NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EG4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00EG5", "UPDATE Emt012 SET UsbCod=:UsbCod, EptDatReti=:EptDatReti  WHERE EptNroSequ = :EptNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00EG5)
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers from initialize using 1-based column positions that
    /// follow the SELECT lists; only the select cursors 0 and 2 produce rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 14);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                ((string[]) buf[6])[0] = rslt.getString(7, 1);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 14);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                return;
       }
    }

    /// <summary>
    /// Binds parms in the order executePrivate builds its argument arrays; for cursor 1, for
    /// example, positions 6 and 7 are the key columns used in the WHERE clause, and for cursor 3
    /// position 3 is the key.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
             case 1 :
                stmt.SetParameterDatetime(1, (DateTime)parms[0]);
                stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                stmt.SetParameterDatetime(4, (DateTime)parms[3]);
                stmt.SetParameterChar(5, (string)parms[4]);
                stmt.SetParameter(6, (long)parms[5]);
                stmt.SetParameter(7, (int)parms[6]);
                return;
             case 2 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
             case 3 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                return;
       }
    }

 }

}
