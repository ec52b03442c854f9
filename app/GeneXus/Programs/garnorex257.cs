/*
 * Reads one text field, DvoDesVolu, from table T0050 for the row whose five key columns equal the
 * five numeric arguments, and returns it through the last ref parameter. The key values are copied
 * into fields first. initialize then wires the result buffers to a data store provider built on
 * garnorex257__default. executePrivate runs the query, keeps the first row's text and calls
 * cleanup, which copies the fields out and ends the procedure. The helper class holds the SQL,
 * binds the five keys by position and copies each fetched row's columns into the buffers.
 */
using GeneXus;
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
public class garnorex257 : GXProcedure
{
   /// <summary>
   /// Builds its own context and loads its data stores, and IsMain is set true so cleanup also
   /// closes the connections this instance opened; executeSubmit uses this form for its worker
   /// object.
   /// </summary>
   public garnorex257( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
   }

   /// <summary>
   /// Shares the caller's context, and IsMain is set false so cleanup leaves the connections open
   /// for the caller to close.
   /// </summary>
   public garnorex257( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Runs the lookup on the calling thread. initialize must come before executePrivate because it
   /// creates pr_default and the buffers the query fills. executePrivate only assigns AV13DvoDes,
   /// so the first five arguments come back unchanged and only aP5 can differ.
   /// </summary>
   public void execute( ref int aP0_DocNro ,
                        ref short aP1_UndCod ,
                        ref short aP2_DoeNroSequencia ,
                        ref int aP3_DvoNroVolume ,
                        ref short aP4_DvoNroTomo ,
                        ref string aP5_DvoDesVolume )
   {
      this.AV8DocNro = aP0_DocNro;
      this.AV9UndCod = aP1_UndCod;
      this.AV10DoeNro = aP2_DoeNroSequencia;
      this.AV11DvoNro = aP3_DvoNroVolume;
      this.AV12DvoNro = aP4_DvoNroTomo;
      this.AV13DvoDes = aP5_DvoDesVolume;
      initialize();
      executePrivate();
      aP0_DocNro=this.AV8DocNro;
      aP1_UndCod=this.AV9UndCod;
      aP2_DoeNroSequencia=this.AV10DoeNro;
      aP3_DvoNroVolume=this.AV11DvoNro;
      aP4_DvoNroTomo=this.AV12DvoNro;
      aP5_DvoDesVolume=this.AV13DvoDes;
   }

   public void executeSubmit( ref int aP0_DocNro ,
                              ref short aP1_UndCod ,
                              ref short aP2_DoeNroSequencia ,
                              ref int aP3_DvoNroVolume ,
                              ref short aP4_DvoNroTomo ,
                              ref string aP5_DvoDesVolume )
   {
      garnorex257 objpabp257;
      // A fresh instance with its own context is used, so the queued work does not share fields or
      // connections with this object.
      objpabp257 = new garnorex257();
      objpabp257.AV8DocNro = aP0_DocNro;
      objpabp257.AV9UndCod = aP1_UndCod;
      objpabp257.AV10DoeNro = aP2_DoeNroSequencia;
      objpabp257.AV11DvoNro = aP3_DvoNroVolume;
      objpabp257.AV12DvoNro = aP4_DvoNroTomo;
      objpabp257.AV13DvoDes = aP5_DvoDesVolume;
      objpabp257.initialize();
      // The query runs on a thread-pool worker, so this call returns before the lookup has
      // finished. The values copied back below are taken from the worker's object, and may not
      // yet hold the result.
      System.Threading.ThreadPool.QueueUserWorkItem( objpabp257.executePrivateCatch);
      aP0_DocNro=objpabp257.AV8DocNro;
      aP1_UndCod=objpabp257.AV9UndCod;
      aP2_DoeNroSequencia=objpabp257.AV10DoeNro;
      aP3_DvoNroVolume=objpabp257.AV11DvoNro;
      aP4_DvoNroTomo=objpabp257.AV12DvoNro;
      aP5_DvoDesVolume=objpabp257.AV13DvoDes;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         this.executePrivate();
      }
      catch ( Exception e )
      {
         // The exception is written to the event log and not rethrown, since an exception
         // left unhandled on a pool thread would end the whole process.
         GXUtil.SaveToEventLog("Multiacervo", e);
      }
   }

   private void executePrivate( )
   {
      /* Using cursor P00682 */
      pr_default.execute(0, new Object[] {AV8DocNro, AV9UndCod, AV10DoeNro, AV11DvoNro, AV12DvoNro});
      // The loop runs while the cursor has a current row (status other than 101), and the break
      // after the first pass means at most one row is read; with equality on all five key columns,
      // any match is the row for that exact key.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // The buffers are one-element arrays that getResults overwrites for the current row, so
         // index 0 always holds that row's values.
         A343DvoDes = P00682_A343DvoDes[0];
         n343DvoDes = P00682_n343DvoDes[0];
         A182DvoNro = P00682_A182DvoNro[0];
         A111DvoNro = P00682_A111DvoNro[0];
         A110DoeNro = P00682_A110DoeNro[0];
         A109UndCod = P00682_A109UndCod[0];
         A68DocNro = P00682_A68DocNro[0];
         A341DvoNro = P00682_A341DvoNro[0];
         n341DvoNro = P00682_n341DvoNro[0];
         // Only the description is returned. When no row matches, the loop body never runs and
         // AV13DvoDes keeps what the caller passed, so passing "x" for an unknown key returns "x".
         AV13DvoDes = A343DvoDes;
         /* Exit For each command */
         if (true) break;
      }
      // Cursor 0 is closed before cleanup, which can close the connection when IsMain is true.
      pr_default.close(0);
      cleanup();
   }

   protected void cleanup( )
   {
      // These copies go to the private aP fields; execute returns the AV fields to the caller, not
      // these.
      this.aP0_DocNro = AV8DocNro;
      this.aP1_UndCod = AV9UndCod;
      this.aP2_DoeNroSequencia = AV10DoeNro;
      this.aP3_DvoNroVolume = AV11DvoNro;
      this.aP4_DvoNroTomo = AV12DvoNro;
      this.aP5_DvoDesVolume = AV13DvoDes;
      CloseOpenCursors();
      // Only an instance built by the parameterless constructor owns its context, so only that one
      // closes the connections.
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
   /// Resets every row field and makes each buffer a one-element array, then sets Gx_err to 0, so
   /// one instance can be run again after this is called.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      P00682_A343DvoDes = new string[] {""} ;
      P00682_n343DvoDes = new bool[] {false} ;
      P00682_A182DvoNro = new short[1] ;
      P00682_A111DvoNro = new int[1] ;
      P00682_A110DoeNro = new short[1] ;
      P00682_A109UndCod = new short[1] ;
      P00682_A68DocNro = new int[1] ;
      P00682_A341DvoNro = new int[1] ;
      P00682_n341DvoNro = new bool[] {false} ;
      A343DvoDes = "";
      n343DvoDes = false;
      A182DvoNro = 0;
      A111DvoNro = 0;
      A110DoeNro = 0;
      A109UndCod = 0;
      A68DocNro = 0;
      A341DvoNro = 0;
      n341DvoNro = false;
      // Each inner array belongs to the cursor at the same index (only cursor 0 here), and its
      // order must match getResults: buf[0] text, buf[1] its null flag, buf[2] through buf[7] the
      // numeric columns, buf[8] the null flag of column 7.
      pr_default = new DataStoreProvider(context, new garnorex257__default(),
         new Object[][] {
             new Object[] {
            P00682_A343DvoDes, P00682_n343DvoDes, P00682_A182DvoNro, P00682_A111DvoNro, P00682_A110DoeNro, P00682_A109UndCod, P00682_A68DocNro, P00682_A341DvoNro, P00682_n341DvoNro
            }
         }
      );
      context.Gx_err = 0;
   }

   private short AV9UndCod ;
   private short AV10DoeNro ;
   private short AV12DvoNro ;
   private short A182DvoNro ;
   private short A110DoeNro ;
   private short A109UndCod ;
   private int AV8DocNro ;
   private int AV11DvoNro ;
   private int A111DvoNro ;
   private int A68DocNro ;
   private int A341DvoNro ;
   private string scmdbuf ;
   private bool n343DvoDes ;
   private bool n341DvoNro ;
   private string AV13DvoDes ;
   private string A343DvoDes ;
   private IGxDataStore dsDefault ;
   private int aP0_DocNro ;
   private short aP1_UndCod ;
   private short aP2_DoeNroSequencia ;
   private int aP3_DvoNroVolume ;
   private short aP4_DvoNroTomo ;
   private string aP5_DvoDesVolume ;
   private IDataReader P00682;
   private IDataStoreProvider pr_default ;
   private string[] P00682_A343DvoDes;
   private bool[] P00682_n343DvoDes;
   private short[] P00682_A182DvoNro;
   private int[] P00682_A111DvoNro;
   private short[] P00682_A110DoeNro;
   private short[] P00682_A109UndCod;
   private int[] P00682_A68DocNro;
   private int[] P00682_A341DvoNro;
   private bool[] P00682_n341DvoNro;
}

public class garnorex257__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Static, so the definition is built on the first getCursors call and then shared by every
   /// instance.
   /// </summary>
   private static CursorDef[] def;

   /// <summary>
   /// Index 0 of the returned array is the cursor that pr_default.execute(0, ...) runs.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
     };
  }

  private void cursorDefinitions( )
  {
     if ( def == null )
     {
       Object[] prmP00682 ;
       // Each entry gives a parameter name, its Oracle type, a length and a decimal count. The
       // order must match the placeholders in the SQL and the positions in setParameters.
       prmP00682 = new Object[] {
       new Object[] {"AV8DocNro",OracleDbType.Int32,6,0} ,
       new Object[] {"AV9UndCod",OracleDbType.Int16,3,0} ,
       new Object[] {"AV10DoeNro",OracleDbType.Int16,4,0} ,
       new Object[] {"AV11DvoNro",OracleDbType.Int32,6,0} ,
       new Object[] {"AV12DvoNro",OracleDbType.Int16,2,0}
       } ;
       // The order of the SELECT list sets the 1-based column numbers that getResults reads.
       // Column 2 (DvoNroTomo) goes to a short buffer and column 3 (DvoNroVolu) to an int buffer.
       def= new CursorDef[] {
           new CursorDef("P00682", "SELECT DvoDesVolu, DvoNroTomo, DvoNroVolu, DoeNroSequ, UndCod, DocNro, DvoNroTomb FROM T0050 WHERE DocNro = :AV8DocNro and UndCod = :AV9UndCod and DoeNroSequ = :AV10DoeNro and DvoNroVolu = :AV11DvoNro and DvoNroTomo = :AV12DvoNro ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00682,1, GxCacheFrequency.OFF ,false,true )
       };
     }
 }

 /// <summary>
 /// Copies the current row into the buffers registered in initialize. Each wasNull call follows the
 /// read of the same column, so buf[1] and buf[8] record whether columns 1 and 7 were null.
 /// </summary>
 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
    switch ( cursor )
    {
          case 0 :
             ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
             ((bool[]) buf[1])[0] = rslt.wasNull(1);
             ((short[]) buf[2])[0] = rslt.getShort(2);
             ((int[]) buf[3])[0] = rslt.getInt(3);
             ((short[]) buf[4])[0] = rslt.getShort(4);
             ((short[]) buf[5])[0] = rslt.getShort(5);
             ((int[]) buf[6])[0] = rslt.getInt(6);
             ((int[]) buf[7])[0] = rslt.getInt(7);
             ((bool[]) buf[8])[0] = rslt.wasNull(7);
             return;
    }
 }

 /// <summary>
 /// Binds the values by position. The casts unbox, so each element must be boxed as exactly that
 /// type: parms[0] and parms[3] as int, the rest as short. executePrivate passes the int and short
 /// fields in that order, but a short boxed where an int is expected would throw
 /// InvalidCastException.
 /// </summary>
 public void setParameters( int cursor ,
                            IFieldSetter stmt ,
                            Object[] parms )
 {
    switch ( cursor )
    {
          case 0 :
             stmt.SetParameter(1, (int)parms[0]);
             stmt.SetParameter(2, (short)parms[1]);
             stmt.SetParameter(3, (short)parms[2]);
             stmt.SetParameter(4, (int)parms[3]);
             stmt.SetParameter(5, (short)parms[4]);
             return;
    }
 }

}
}
