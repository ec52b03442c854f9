/*
 * Deletes one row of T0100, chosen by the two-part key, together with the T0101 rows that share
 * that key. A SELECT with an update lock looks for the row; if it finds one, the T0101 rows are
 * deleted first and then the T0100 row, and each table is marked updated in the cache. The loop
 * stops after the first row, and if no row matches nothing is deleted. cleanup commits the
 * deletes; the work runs at once through execute or on a pool thread through executeSubmit, and
 * both paths call initialize first to build the buffers and the provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
public class pimp072 : GXProcedure
{
   /// <summary>
   /// Builds its own context and marks the instance as main, so cleanup closes its connections.
   /// </summary>
   public pimp072( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
   }

   /// <summary>
   /// Uses the caller's context; cleanup commits but leaves the caller's connections open.
   /// </summary>
   public pimp072( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Arguments go into the fields that the select cursor is bound to in executePrivate.
   /// </summary>
   public void execute( int aP0_RdoNroSequencia ,
                        short aP1_RdiNroSequencia )
   {
      this.AV9RdoNroSequencia = aP0_RdoNroSequencia;
      this.AV8RdiNroSequencia = aP1_RdiNroSequencia;
      initialize();
      executePrivate();
   }

   /// <summary>
   /// Runs on a separate instance on a pool thread, so the caller does not wait for the deletes.
   /// </summary>
   public void executeSubmit( int aP0_RdoNroSequencia ,
                              short aP1_RdiNroSequencia )
   {
      pimp072 objpimp072;
      objpimp072 = new pimp072();
      objpimp072.AV9RdoNroSequencia = aP0_RdoNroSequencia;
      objpimp072.AV8RdiNroSequencia = aP1_RdiNroSequencia;
      objpimp072.context.SetSubmitInitialConfig(context);
      objpimp072.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpimp072);
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pimp072)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // The exception is written to the event log and not rethrown, since an exception left
         // unhandled on a pool thread would end the whole process.
         GXUtil.SaveToEventLog( "Design", e);
      }
   }

   void executePrivate( )
   {
      /* Using cursor P01802 */
      pr_default.execute(0, new Object[] {AV9RdoNroSequencia, AV8RdiNroSequencia});
      // Status 101 marks the end of the cursor's rows, so when no row matches the loop body never
      // runs.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // getResults fills index 0 of these one-element buffers for the current row.
         A296RdiNroSequ = P01802_A296RdiNroSequ[0];
         A294RdoNroSequ = P01802_A294RdoNroSequ[0];
         A1088RdiNroTomb = P01802_A1088RdiNroTomb[0];
         n1088RdiNroTomb = P01802_n1088RdiNroTomb[0];
         /* Using cursor P01803 */
         pr_default.execute(1, new Object[] {A294RdoNroSequ, A296RdiNroSequ});
         // Each delete cursor is closed right after running and its table is marked updated; the
         // T0101 rows are removed before the T0100 row.
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("T0101");
         /* Using cursor P01804 */
         pr_default.execute(2, new Object[] {A294RdoNroSequ, A296RdiNroSequ});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("T0100");
         /* Exiting from a For First loop. */
         if (true) break;
      }
      // The select cursor is closed after the loop, whether it ended by break or found no row.
      pr_default.close(0);
      cleanup();
   }

   public override void cleanup( )
   {
      context.CommitDataStores("pimp072", pr_default);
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
      // The buffers are allocated before the provider is created, because the provider's first
      // buffer array holds these same arrays for getResults to write into.
      P01802_A296RdiNroSequ = new short[1] ;
      P01802_A294RdoNroSequ = new int[1] ;
      P01802_A1088RdiNroTomb = new int[1] ;
      P01802_n1088RdiNroTomb = new bool[] {false} ;
      pr_default = new DataStoreProvider(context, new GeneXus.Programs.pimp072__default(),
         new Object[][] {
             new Object[] {
            P01802_A296RdiNroSequ, P01802_A294RdoNroSequ, P01802_A1088RdiNroTomb, P01802_n1088RdiNroTomb
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0;
   }

   private short AV8RdiNroSequencia ;
   private short A296RdiNroSequ ;
   private int AV9RdoNroSequencia ;
   private int A294RdoNroSequ ;
   private int A1088RdiNroTomb ;
   private String scmdbuf ;
   private bool n1088RdiNroTomb ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private short[] P01802_A296RdiNroSequ ;
   private int[] P01802_A294RdoNroSequ ;
   private int[] P01802_A1088RdiNroTomb ;
   private bool[] P01802_n1088RdiNroTomb ;
}

public class pimp072__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new UpdateCursor(def[1])
      ,new UpdateCursor(def[2])
      };
   }

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP01802;
         prmP01802 = new Object[] {
         new ParDef("@AV9RdoNroSequencia",GXType.Int32,9,0) ,
         new ParDef("@AV8RdiNroSequencia",GXType.Int16,4,0)
         };
         Object[] prmP01803;
         prmP01803 = new Object[] {
         new ParDef("@RdoNroSequ",GXType.Int32,9,0) ,
         new ParDef("@RdiNroSequ",GXType.Int16,4,0)
         };
         Object[] prmP01804;
         prmP01804 = new Object[] {
         new ParDef("@RdoNroSequ",GXType.Int32,9,0) ,
         new ParDef("@RdiNroSequ",GXType.Int16,4,0)
         };
         // UPDLOCK keeps the selected row locked until the commit in cleanup; the OPTIMIZE FOR
         // hint gives the planner fixed sample values instead of the actual parameters.
         def = new CursorDef[] {
             new CursorDef("P01802", "SELECT [RdiNroSequ], [RdoNroSequ], [RdiNroTomb] FROM [T0100] WITH (UPDLOCK) WHERE [RdoNroSequ] = @AV9RdoNroSequencia and [RdiNroSequ] = @AV8RdiNroSequencia ORDER BY [RdoNroSequ], [RdiNroSequ]  OPTION (OPTIMIZE FOR (@AV8RdiNroSequencia = 1,@AV9RdoNroSequencia = 10000))",true, GxErrorMask.GX_NOMASK, false, this,prmP01802,1, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P01803", "DELETE FROM [T0101]  WHERE [RdoNroSequ] = @RdoNroSequ and [RdiNroSequ] = @RdiNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01803)
            ,new CursorDef("P01804", "DELETE FROM [T0100]  WHERE [RdoNroSequ] = @RdoNroSequ AND [RdiNroSequ] = @RdiNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01804)
         };
      }
   }

   /// <summary>
   /// Only cursor 0 returns rows; the two delete cursors have no results and reach no case.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               return;
      }
   }
}

}
