/*
 * Looks up one user row by its code in table T0007 and returns that row's SetCod as a short unit
 * code. execute stores the input code, builds the data-store provider around the cursor defined in
 * pmip059__default, runs the query and copies the first fetched row out of the shared buffer
 * arrays. executeUdp wraps execute for callers that want a return value, and executeSubmit queues
 * a separate instance on a pool thread. The helper class holds the SQL, binds the code parameter
 * and fills the buffers that executePrivate then reads.
 */
using System;
using System.Linq;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pmip059 : GXProcedure
   {
      public pmip059( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo") ;
      }

      /// <summary>
      /// With a caller's context the data store comes from that shared context, and IsMain stays
      /// false so cleanup leaves its connections open.
      /// </summary>
      public pmip059( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_UsbCod ,
                           out short aP1_UndCod )
      {
         this.A52UsbCod = aP0_UsbCod;
         this.AV10UndCod = 0 ;
         initialize();
         executePrivate();
         aP1_UndCod=this.AV10UndCod;
      }

      public short executeUdp( string aP0_UsbCod )
      {
         // The out target is the private field aP1_UndCod. The value handed back is AV10UndCod,
         // which execute has just copied into it.
         execute(aP0_UsbCod, out aP1_UndCod);
         return AV10UndCod ;
      }

      public void executeSubmit( string aP0_UsbCod ,
                                 out short aP1_UndCod )
      {
         pmip059 objpmip059;
         objpmip059 = new pmip059();
         objpmip059.A52UsbCod = aP0_UsbCod;
         objpmip059.AV10UndCod = 0 ;
         objpmip059.context.SetSubmitInitialConfig(context);
         objpmip059.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpmip059);
         // This returns the caller's own field, not the queued run's result, so it is always the
         // value held before the call.
         aP1_UndCod=this.AV10UndCod;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pmip059)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // Zero is the result when no user matches. The same zero comes back when the matched row
         // has a null SetCod, because the null flag is read but never checked.
         AV10UndCod = 0;
         /* Using cursor P00CJ2 */
         pr_default.execute(0, new Object[] {A52UsbCod});
         // The loop runs while the cursor status is not 101. With no matching row it never runs,
         // and AV10UndCod keeps the zero set above.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The active indicator is read but not used to filter, so inactive users still return
            // a unit.
            A1004UsbIndAtiv = P00CJ2_A1004UsbIndAtiv[0];
            A53SetCod = P00CJ2_A53SetCod[0];
            n53SetCod = P00CJ2_n53SetCod[0];
            // SetCod is an int narrowed to short; values above 32767 wrap.
            AV10UndCod = (short)(A53SetCod);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before cleanup, whether or not a row was read.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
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

      public override void initialize( )
      {
         scmdbuf = "";
         // Each buffer holds one element because getResults writes only index 0 for each fetched
         // row.
         P00CJ2_A52UsbCod = new string[] {""} ;
         P00CJ2_A1004UsbIndAtiv = new string[] {""} ;
         P00CJ2_A53SetCod = new int[1] ;
         P00CJ2_n53SetCod = new bool[] {false} ;
         A1004UsbIndAtiv = "";
         // The buffer order given here must match buf[0] to buf[3] in getResults. A different
         // order would cast the wrong array and put values in the wrong variables.
         pr_default = new DataStoreProvider(context, new pmip059__default(),
            new Object[][] {
                new Object[] {
               P00CJ2_A52UsbCod, P00CJ2_A1004UsbIndAtiv, P00CJ2_A53SetCod, P00CJ2_n53SetCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      private int A53SetCod ;
      private string A52UsbCod ;
      private string A1004UsbIndAtiv ;
      private bool n53SetCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00CJ2_A52UsbCod ;
      private string[] P00CJ2_A1004UsbIndAtiv ;
      private int[] P00CJ2_A53SetCod ;
      private bool[] P00CJ2_n53SetCod ;
      private short aP1_UndCod ;
      private short AV10UndCod ;
   }

   public class pmip059__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The definitions are static, so they are built on the first getCursors call and shared by
      /// every instance after that.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
             Object[] prmP00CJ2;
             // The code is bound as a fixed-length NChar of 10, the same width that getResults
             // reads back for UsbCod.
             prmP00CJ2 = new Object[] {
             new ParDef("A52UsbCod",GXType.NChar,10,0)
             };
             // Cursor index 0 passed to pr_default refers to this entry. The ORDER BY, together
             // with the break in executePrivate, means the first row in UsbCod order is the one
             // used.
             def = new CursorDef[] {
                 new CursorDef("P00CJ2", "SELECT UsbCod, UsbIndAtiv, SetCod FROM T0007 WHERE UsbCod = :A52UsbCod ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CJ2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by their 1-based position in the SELECT: UsbCod as 10
               // characters, UsbIndAtiv as 1, then SetCod with its null flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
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
               case 0 :
                  // The user code fills the single positional parameter :A52UsbCod.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
