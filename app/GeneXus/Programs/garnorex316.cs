/*
 * Reads the largest DocNro in table T0008 and hands it back through the ref argument of execute.
 * execute copies the argument into AV10MaiorD, calls initialize to build the data provider and its
 * one-row buffers, and then runs executePrivate. executePrivate opens the cursor defined in
 * garnorex316__default, copies the first row out of the buffers and closes the cursor. getResults
 * fills the arrays that initialize registered with the provider, which is how the fetched columns
 * reach executePrivate. cleanup closes connections only for an instance that built its own
 * context, so callers such as garnorex343 can share theirs.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
using System.Data;
namespace GeneXus.Programs {
   public class garnorex316 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it makes a fresh context, loads the data stores
      /// into it and marks itself main, so cleanup will close the connections.
      /// </summary>
      public garnorex316( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
      }

      /// <summary>
      /// Used by other procedures that pass their own context; with IsMain false, the shared
      /// connections stay open after the run.
      /// </summary>
      public garnorex316( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_MaiorDocumento )
      {
         this.AV10MaiorD = aP0_MaiorDocumento;
         // initialize must run before executePrivate, because it creates pr_default and the buffer
         // arrays that the cursor writes into.
         initialize();
         executePrivate();
         // The value passed in is never read by the query; it is overwritten on every run.
         aP0_MaiorDocumento=this.AV10MaiorD;
      }

      public void executeSubmit( ref int aP0_MaiorDocumento )
      {
         garnorex316 objpabp316;
         objpabp316 = new garnorex316();
         objpabp316.AV10MaiorD = aP0_MaiorDocumento;
         objpabp316.initialize();
         // The background copy fills its own field, so the caller's ref value comes back as this
         // instance's field, not the maximum.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objpabp316.executePrivateCatch ));
         aP0_MaiorDocumento=this.AV10MaiorD;
      }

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
         // Starts at 0 so an empty T0008 returns 0 instead of the caller's input value.
         AV10MaiorD = 0;
         /* Using cursor P00862 */
         pr_default.execute(0);
         // The body runs at most once; if the cursor returns no row, the body is skipped and
         // AV10MaiorD stays 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A74DocCodA = P00862_A74DocCodA[0];
            n74DocCodA = P00862_n74DocCodA[0];
            A68DocNro = P00862_A68DocNro[0];
            // The cursor sorts DocNro descending and keeps one row, so the first row read is the
            // maximum.
            AV10MaiorD = A68DocNro;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before cleanup so that the connection can be released when this
         // instance owns the context.
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
      {
         this.aP0_MaiorDocumento=AV10MaiorD;
         CloseOpenCursors();
         // Connections are closed only when this procedure owns its context.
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
         P00862_A74DocCodA = new string[] {""} ;
         P00862_n74DocCodA = new bool[] {false} ;
         P00862_A68DocNro = new int[1] ;
         A74DocCodA = "";
         n74DocCodA = false;
         A68DocNro = 0;
         // Each inner array lists the buffers for one cursor, in the order getResults fills them:
         // buf[0] is the code, buf[1] its null flag and buf[2] DocNro.
         pr_default = new DataStoreProvider(context, new garnorex316__default(),
            new Object[][] {
                new Object[] {
               P00862_A74DocCodA, P00862_n74DocCodA, P00862_A68DocNro
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Working copy of the result; execute, executePrivate and cleanup all read or write it.
      /// </summary>
      private int AV10MaiorD ;
      private int A68DocNro ;
      private string scmdbuf ;
      private string A74DocCodA ;
      private bool n74DocCodA ;
      private IGxDataStore dsDefault ;
      private int aP0_MaiorDocumento ;
      private IDataReader P00862 ;
      private IDataStoreProvider pr_default ;
      private string[] P00862_A74DocCodA ;
      private bool[] P00862_n74DocCodA ;
      private int[] P00862_A68DocNro ;
   }

   public class garnorex316__default : DataStoreHelperBase, IDataStoreHelper
   {
      public  ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 in pr_default.execute(0) selects this entry, which is built from def[0].
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private  void cursorDefinitions( )
      {
         // def is static, so the cursor definition is built on the first call and shared by every
         // instance afterwards.
         if ( def == null ) {
          Object[] prmP00862;
          prmP00862 = new Object[] {
          };
          // The subquery orders before rownum filters; applying rownum directly would limit an
          // arbitrary row instead.
          def= new CursorDef[] {
              new CursorDef("P00862", "SELECT * FROM (SELECT DocCodAuto, DocNro FROM T0008 ORDER BY DocNro DESC) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00862,10,0,false,true )
          };
         }
      }

      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         int currentCursor = cursor;
         // Columns are read by position in the SELECT list: 1 is DocCodAuto, read as a string of
         // length 7 together with its null flag, and 2 is DocNro.
         if ( currentCursor == 0 )
         {
            ((string[]) buf[0])[0] = rslt.getString(1, 7);
            ((bool[]) buf[1])[0] = rslt.wasNull(1);
            ((int[]) buf[2])[0] = rslt.getInt(2);
            return;
         }
      }

      public  void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
      {
         int currentCursor = cursor;
         // The query takes no parameters, so nothing is bound.
         if ( currentCursor == 0 )
         {
            return;
         }
      }

   }

}
