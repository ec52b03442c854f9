/*
 * Reads or updates the two name columns of one row of table T0046, chosen by an integer code and
 * an operation string. execute copies the caller's ref arguments into fields. initialize builds a
 * data store provider with a select cursor and an update cursor from the helper class, and
 * executePrivate runs the cursor the operation picks. The fields are then copied back, so a read
 * returns the names through the same arguments. The helper class holds the SQL, binds parameters
 * and copies result columns into one-element buffers that the procedure reads after each fetch.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Reads or saves the two name columns of a place, keyed by its code. The operation string
   /// chooses the action.
   /// </summary>
   public class garnorex214 : GXProcedure
   {
      /// <summary>
      /// Creates and owns its own context and loads its data stores. IsMain set true makes cleanup
      /// close the connections at the end.
      /// </summary>
      public garnorex214( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Runs inside the caller's context, so cleanup leaves its connections open and the commit
      /// goes to the caller's data stores.
      /// </summary>
      public garnorex214( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// All four arguments are in-out: they are stored before initialize, and the fields, possibly
      /// replaced by a read, are written back afterward. initialize must run before executePrivate
      /// because it creates pr_default.
      /// </summary>
      public void execute( ref int aP0_LpuCod ,
                           ref string aP1_LpuNom ,
                           ref string aP2_LpuNomSemA ,
                           ref string aP3_TipFuncao )
      {
         this.AV8LpuCod = aP0_LpuCod;
         this.AV10LpuNom = aP1_LpuNom;
         this.AV9LpuNomS = aP2_LpuNomSemA;
         this.AV11TipFun = aP3_TipFuncao;
         initialize();
         executePrivate();
         aP0_LpuCod=this.AV8LpuCod;
         aP1_LpuNom=this.AV10LpuNom;
         aP2_LpuNomSemA=this.AV9LpuNomS;
         aP3_TipFuncao=this.AV11TipFun;
      }

      /// <summary>
      /// Runs the operation on a thread-pool thread in a new instance built by the parameterless
      /// constructor. That instance has its own context, connections and commit, and this method
      /// returns without waiting.
      /// </summary>
      public void executeSubmit( ref int aP0_LpuCod ,
                                 ref string aP1_LpuNom ,
                                 ref string aP2_LpuNomSemA ,
                                 ref string aP3_TipFuncao )
      {
         garnorex214 objpabp214;
         objpabp214 = new garnorex214();
         objpabp214.AV8LpuCod = aP0_LpuCod;
         objpabp214.AV10LpuNom = aP1_LpuNom;
         objpabp214.AV9LpuNomS = aP2_LpuNomSemA;
         objpabp214.AV11TipFun = aP3_TipFuncao;
         objpabp214.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpabp214.executePrivateCatch));
         // The outputs are read from this instance, not from the queued one, so a submitted call
         // returns the values it was given.
         aP0_LpuCod=this.AV8LpuCod;
         aP1_LpuNom=this.AV10LpuNom;
         aP2_LpuNomSemA=this.AV9LpuNomS;
         aP3_TipFuncao=this.AV11TipFun;
      }

      /// <summary>
      /// Entry point for the thread-pool work item. The state argument is ignored, and any
      /// exception is written to the event log instead of escaping the worker thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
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

      /// <summary>
      /// The operation is compared after trailing blanks are removed, so a padded value such as
      /// "GRAVA   " still selects the update.
      /// </summary>
      private void executePrivate( )
      {
         /* GeneXus formulas */
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV11TipFun), "OBTEM") == 0 )
         {
            // These defaults are returned when no row matches the code. The second default is the
            // uppercase form of the first.
            AV10LpuNom = "Sem cadastro";
            AV9LpuNomS = "SEM CADASTRO";
            /* Using cursor P00512 */
            pr_default.execute(0, new Object[] {AV8LpuCod});
            // At most one row is read because of the break below. The key is also an equality
            // match.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The select cursor writes each fetched row into element 0 of the buffer arrays, so
               // these lines read that row. The null flags are stored, but the names are copied
               // without checking them.
               A119LpuCod = P00512_A119LpuCod[0];
               A123LpuNom = P00512_A123LpuNom[0];
               n123LpuNom = P00512_n123LpuNom[0];
               A290LpuNom = P00512_A290LpuNom[0];
               n290LpuNom = P00512_n290LpuNom[0];
               AV10LpuNom = A123LpuNom;
               AV9LpuNomS = A290LpuNom;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 0 is closed here whether or not a row matched, because CloseOpenCursors in
            // cleanup is empty.
            pr_default.close(0);
         }
         // Any operation other than "OBTEM" or "GRAVA" does nothing and returns the inputs
         // unchanged.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV11TipFun), "GRAVA") == 0 )
         {
            /* Using cursor P00513 */
            pr_default.execute(1, new Object[] {n123LpuNom, AV10LpuNom, n290LpuNom, AV9LpuNomS, AV8LpuCod});
            // The update binds n123LpuNom and n290LpuNom, which initialize resets to false and
            // this branch leaves alone, so both columns get the given strings and never null. For
            // example, code 12 with names "Abc" and "ABC" sets those two columns on the row whose
            // code is 12.
            pr_default.close(1);
         }
         // cleanup runs on every path, including an unknown operation, so a commit happens even
         // when no statement ran.
         cleanup();
      }

      protected void cleanup( )
      {
         this.aP0_LpuCod = this.AV8LpuCod;
         this.aP1_LpuNom = this.AV10LpuNom;
         this.aP2_LpuNomSemA = this.AV9LpuNomS;
         this.aP3_TipFuncao = this.AV11TipFun;
         // Commit runs after either operation, so an update is final when execute returns.
         base.context.CommitDataStores("GarnoRex214");
         CloseOpenCursors();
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
      /// Every working field and buffer is reset on each call, so values from an earlier execute on
      /// the same instance are not reused. Each buffer has one element because a fetch holds one
      /// row.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00512_A119LpuCod = new int[1] ;
         P00512_A123LpuNom = new string[] {""} ;
         P00512_n123LpuNom = new bool[] {false} ;
         P00512_A290LpuNom = new string[] {""} ;
         P00512_n290LpuNom = new bool[] {false} ;
         A119LpuCod = 0;
         A123LpuNom = "";
         n123LpuNom = false;
         A290LpuNom = "";
         n290LpuNom = false;
         // Result buffers are listed in cursor order. The update cursor has none.
         pr_default = new DataStoreProvider(context, new garnorex214__default(),
            new Object[][] {
                new Object[] {
               P00512_A119LpuCod, P00512_A123LpuNom, P00512_n123LpuNom, P00512_A290LpuNom, P00512_n290LpuNom
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV fields hold the caller's arguments and results, and the A and n fields hold the last
      /// fetched columns and their null flags.
      /// </summary>
      private int AV8LpuCod ;
      private int A119LpuCod ;
      private string AV10LpuNom ;
      private string AV9LpuNomS ;
      private string AV11TipFun ;
      private string scmdbuf ;
      private string A123LpuNom ;
      private string A290LpuNom ;
      private bool n123LpuNom ;
      private bool n290LpuNom ;
      private IGxDataStore dsDefault ;
      private int aP0_LpuCod ;
      private string aP1_LpuNom ;
      private string aP2_LpuNomSemA ;
      private string aP3_TipFuncao ;
      private IDataReader P00512 ;
      private IDataStoreProvider pr_default ;
      private int[] P00512_A119LpuCod ;
      private string[] P00512_A123LpuNom ;
      private bool[] P00512_n123LpuNom ;
      private string[] P00512_A290LpuNom ;
      private bool[] P00512_n290LpuNom ;
   }

   /// <summary>
   /// Cursor 0 is the select and cursor 1 is the update. This order matches the indexes passed to
   /// pr_default.execute and the buffer list in initialize.
   /// </summary>
   public class garnorex214__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Definitions are built once and shared through a static field by all instances.
       if ( ( def == null ) )
       {
          Object[] prmP00512 ;
          prmP00512 = new Object[] {
          new Object[] {"@AV8LpuCod",SqlDbType.Int,5,0}
          } ;
          Object[] prmP00513 ;
          prmP00513 = new Object[] {
          new Object[] {"@LpuNom",SqlDbType.Char,30,0} ,
          new Object[] {"@LpuNomSemA",SqlDbType.Char,30,0} ,
          new Object[] {"@AV8LpuCod",SqlDbType.Int,5,0}
          } ;
          // Both statements match LpuCod by equality. The select uses NOLOCK, so it can read
          // uncommitted changes.
          def =  new CursorDef[] {
              new CursorDef("P00512", "SELECT [LpuCod], [LpuNom], [LpuNomSemA] FROM [T0046] WITH (NOLOCK) WHERE [LpuCod] = @AV8LpuCod ORDER BY [LpuCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00512,1,0,false,true )
             ,new CursorDef("P00513", "UPDATE [T0046] SET [LpuNom]=@LpuNom, [LpuNomSemA]=@LpuNomSemA  WHERE [LpuCod] = @AV8LpuCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00513)
          };
       }
    }

    /// <summary>
    /// Only cursor 0 returns rows. Column 1 is the code, and columns 2 and 3 are the names, read at
    /// 30 characters each with their null flags, in the same order as the buffers given in
    /// initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
             ((int[]) buf[0])[0] = rslt.getInt(1);
             ((string[]) buf[1])[0] = rslt.getString(2, 30);
             ((bool[]) buf[2])[0] = rslt.wasNull(2);
             ((string[]) buf[3])[0] = rslt.getString(3, 30);
             ((bool[]) buf[4])[0] = rslt.wasNull(3);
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
             // The select binds only the code.
             stmt.SetParameter(1, (int)parms[0]);
             return;
             case 1 :
             // Parameter slots come in pairs of null flag and value, so index 4 holds the code.
             if ( (bool)parms[0] )
             {
                stmt.setNull( 1 , SqlDbType.Char );
             }
             else
             {
                stmt.SetParameter(1, (string)parms[1]);
             }
             if ( (bool)parms[2] )
             {
                stmt.setNull( 2 , SqlDbType.Char );
             }
             else
             {
                stmt.SetParameter(2, (string)parms[3]);
             }
             stmt.SetParameter(3, (int)parms[4]);
             return;
       }
    }

 }

}
