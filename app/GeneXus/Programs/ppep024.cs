/*
 * Deletes one exercise of an AssNro and then passes the latest remaining exercise on to pnpp002.
 * The procedure locks the pet0031 row that matches the AssNro and exercise number. For that pair
 * it deletes rows from pet005, then pet004, then pet0031, and marks each table as updated in the
 * smart cache. It then reads the pet0031 row with the highest AexNroExer still present for the
 * AssNro and calls pnpp002 with that AssNro and exercise number. The numbered `pr_default.execute`
 * calls use the cursor array that `ppep024__default` builds, where index 0 to 4 follows the
 * definition order. Cleanup commits the data stores.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus;
using System;
using System.Threading;
namespace GeneXus.Programs
{
   public class ppep024 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates a context, loads the data stores and binds the "Default" store,
      /// which is used for smart-cache notices.
      /// </summary>
      public ppep024( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Uses the caller's context directly, not a clone, and binds the same "Default" store.
      /// </summary>
      public ppep024( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Both parameters are passed by ref but come back unchanged, because `executePrivate` never
      /// assigns `A207AssNro` or `AV8AssNroExer`.
      /// </summary>
      public void execute( ref int aP0_AssNro ,
                           ref string aP1_AssNroExer )
      {
         this.A207AssNro = aP0_AssNro;
         this.AV8AssNroExer = aP1_AssNroExer;
         initialize();
         executePrivate();
         aP0_AssNro=this.A207AssNro;
         aP1_AssNroExer=this.AV8AssNroExer;
      }

      public string executeUdp( ref int aP0_AssNro )
      {
         execute(ref aP0_AssNro, ref aP1_AssNroExer);
         return AV8AssNroExer ;
      }

      /// <summary>
      /// Runs the deletion on a new instance that is queued to the thread pool. The instance's
      /// context takes its submit settings from this one.
      /// </summary>
      public void executeSubmit( ref int aP0_AssNro ,
                                 ref string aP1_AssNroExer )
      {
         ppep024 objppep024;
         objppep024 = new ppep024();
         objppep024.A207AssNro = aP0_AssNro;
         objppep024.AV8AssNroExer = aP1_AssNroExer;
         objppep024.context.SetSubmitInitialConfig(context);
         objppep024.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objppep024);
         aP0_AssNro=this.A207AssNro;
         aP1_AssNroExer=this.AV8AssNroExer;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ppep024)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// The deletes run in dependent-table order: pet005 and pet004 first, then the pet0031 row
      /// itself. The lookup that follows therefore sees the exercise already removed.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P00322 */
         pr_default.execute(0, new Object[] {A207AssNro, AV8AssNroExer});
         // Status 101 is the cursor's end-of-rows status. Together with the break at the end of
         // the body, this loop handles at most one locked row, and does nothing if the pair does
         // not exist.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A208AexNroExer = P00322_A208AexNroExer[0];
            A210AexDatInic = P00322_A210AexDatInic[0];
            A340AexIndVige = P00322_A340AexIndVige[0];
            AV10IndVigente = A340AexIndVige;
            /* Using cursor P00323 */
            pr_default.execute(1, new Object[] {A207AssNro, A208AexNroExer});
            pr_default.close(1);
            // Marks the table as changed, so smart-cache results read earlier for it are not
            // reused.
            dsDefault.SmartCacheProvider.SetUpdated("pet005");
            /* Using cursor P00324 */
            pr_default.execute(2, new Object[] {A207AssNro, A208AexNroExer});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("pet004");
            /* Using cursor P00325 */
            pr_default.execute(3, new Object[] {A207AssNro, A208AexNroExer});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("pet0031");
            if (true) break;
         }
         // Closes the locking select after its single pass.
         pr_default.close(0);
         /* Using cursor P00326 */
         pr_default.execute(4, new Object[] {A207AssNro});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A340AexIndVige = P00326_A340AexIndVige[0];
            A208AexNroExer = P00326_A208AexNroExer[0];
            // Set only when a row is found. With no exercise left, `AV11AssNro` keeps the int
            // default 0 and `AV9NroExercicioVigente` stays the empty string from `initialize`.
            AV11AssNro = A207AssNro;
            AV9NroExercicioVigente = A208AexNroExer;
            if (true) break;
         }
         pr_default.close(4);
         // pnpp002 is called even when no exercise remains, and then receives those default
         // values.
         new pnpp002(context ).execute(  ref  AV11AssNro,  ref  AV9NroExercicioVigente) ;
         this.cleanup();
      }

      public override void cleanup( )
      {
         // Commits the work under the name "ppep024" before the cursors and connections are
         // closed, so the deletes are committed here at the end of the run.
         context.CommitDataStores( "ppep024",pr_default);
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
      /// Allocates the one-element buffers that `getResults` fills. In the provider's buffer list,
      /// position n belongs to cursor n. The three delete cursors get empty lists because they
      /// return no rows.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00322_A207AssNro = new int[1] ;
         P00322_A208AexNroExer = new string[] {""} ;
         P00322_A210AexDatInic = new DateTime[] {DateTime.MinValue} ;
         P00322_A340AexIndVige = new string[] {""} ;
         A208AexNroExer = "";
         A210AexDatInic = DateTime.MinValue;
         A340AexIndVige = "";
         AV10IndVigente = "";
         P00326_A207AssNro = new int[1] ;
         P00326_A340AexIndVige = new string[] {""} ;
         P00326_A208AexNroExer = new string[] {""} ;
         AV9NroExercicioVigente = "";
         pr_default = new DataStoreProvider(context, new ppep024__default(),
            new Object[][] {
                new Object[] {
               P00322_A207AssNro, P00322_A208AexNroExer, P00322_A210AexDatInic, P00322_A340AexIndVige
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00326_A207AssNro, P00326_A340AexIndVige, P00326_A208AexNroExer
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int A207AssNro ;
      private int AV11AssNro ;
      private string AV8AssNroExer ;
      private string scmdbuf ;
      private string A208AexNroExer ;
      private string A340AexIndVige ;
      private string AV10IndVigente ;
      private string AV9NroExercicioVigente ;
      private DateTime A210AexDatInic ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private int aP0_AssNro ;
      private string aP1_AssNroExer ;
      private IDataStoreProvider pr_default ;
      private int[] P00322_A207AssNro ;
      private string[] P00322_A208AexNroExer ;
      private DateTime[] P00322_A210AexDatInic ;
      private string[] P00322_A340AexIndVige ;
      private int[] P00326_A207AssNro ;
      private string[] P00326_A340AexIndVige ;
      private string[] P00326_A208AexNroExer ;
   }

   /// <summary>
   /// Supplies the SQL, the cursor kinds, the parameter binding and the result reading for
   /// `ppep024`. Array positions must stay aligned with the indexes that `executePrivate` uses.
   /// </summary>
   public class ppep024__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Kinds follow the SQL: the selects at 0 and 4 are iterated, and the deletes at 1 to 3
         // are executed once each.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first `getCursors` call and shared by every
    /// instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00322;
          prmP00322 = new Object[] {
          new Object[] {"AssNro",GXType.Int32,5,0} ,
          new Object[] {"AV8AssNroExer",GXType.Char,4,0}
          };
          Object[] prmP00323;
          prmP00323 = new Object[] {
          new Object[] {"AssNro",GXType.Int32,5,0} ,
          new Object[] {"AexNroExer",GXType.Char,4,0}
          };
          Object[] prmP00324;
          prmP00324 = new Object[] {
          new Object[] {"AssNro",GXType.Int32,5,0} ,
          new Object[] {"AexNroExer",GXType.Char,4,0}
          };
          Object[] prmP00325;
          prmP00325 = new Object[] {
          new Object[] {"AssNro",GXType.Int32,5,0} ,
          new Object[] {"AexNroExer",GXType.Char,4,0}
          };
          Object[] prmP00326;
          prmP00326 = new Object[] {
          new Object[] {"AssNro",GXType.Int32,5,0}
          };
          // P00322 uses FOR UPDATE OF ... NOWAIT to lock the row, and fails at once instead of
          // waiting if the row is already locked. P00326 orders inside a subquery before applying
          // rownum <= 1, so the single row kept is the top exercise after sorting.
          def= new CursorDef[] {
              new CursorDef("P00322", "SELECT AssNro, AexNroExer, AexDatInic, AexIndVige FROM pet0031 WHERE AssNro = :AssNro and AexNroExer = :AV8AssNroExer ORDER BY AssNro, AexNroExer  FOR UPDATE OF AexDatInic NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00322,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00323", "DELETE FROM pet005  WHERE AssNro = :AssNro and AexNroExer = :AexNroExer", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00323)
             ,new CursorDef("P00324", "DELETE FROM pet004  WHERE AssNro = :AssNro and AexNroExer = :AexNroExer", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00324)
             ,new CursorDef("P00325", "DELETE FROM pet0031  WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00325)
             ,new CursorDef("P00326", "SELECT * FROM (SELECT AssNro, AexIndVige, AexNroExer FROM pet0031 WHERE AssNro = :AssNro ORDER BY AssNro, AexNroExer DESC) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00326,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the columns into element 0 of each buffer, in the order the buffers were registered
    /// in `initialize`. The string lengths 4 and 1 match the column sizes. For cursor 4 the order
    /// is AssNro, AexIndVige, AexNroExer, not the order used by cursor 0.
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
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                return;
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((string[]) buf[2])[0] = rslt.getString(3, 4);
                return;
       }
    }

    /// <summary>
    /// Binds parameters by 1-based position, in the order of the placeholders in each SQL. Cursors
    /// 0 to 3 take an int and a 4-character value, and cursor 4 takes only AssNro.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
             case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
