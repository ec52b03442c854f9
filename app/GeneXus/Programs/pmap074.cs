/*
 * Checks whether a MAT013 row with the given AtdNro exists and reports "S" or "N" through the out
 * argument. execute stores the number in AV23AtdNro, runs initialize to set up the provider and
 * buffers, and then runs executePrivate. executePrivate runs one equality query, whose parameter
 * setParameters binds from the array passed to pr_default.execute. The loop body runs only when a
 * row comes back and stops after the first one. cleanup mirrors the result into a field and closes
 * connections only for an instance that created its own context.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
using System.Data;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   public class pmap074 : GXProcedure
   {
      /// <summary>
      /// Standalone use: it creates and owns a context, so cleanup closes the connections at the
      /// end.
      /// </summary>
      public pmap074( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
      }

      /// <summary>
      /// Nested use: the caller keeps ownership of the context and its connections.
      /// </summary>
      public pmap074( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_AtdNro ,
                           out string aP1_IndAchou )
      {
         // The number is only read, so it is a plain input with no copy-back.
         this.AV23AtdNro = aP0_AtdNro;
         // Cleared before the run; executePrivate overwrites it with "N" and then "S" if a row is
         // found.
         this.AV22IndAch = "" ;
         initialize();
         executePrivate();
         // The out argument receives "S" or "N" from this run.
         aP1_IndAchou=this.AV22IndAch;
      }

      /// <summary>
      /// Runs the check on a separate instance queued on the thread pool; that instance creates its
      /// own context and so closes its own connections.
      /// </summary>
      public void executeSubmit( int aP0_AtdNro ,
                                 out string aP1_IndAchou )
      {
         pmap074 objpmap074;
         objpmap074 = new pmap074();
         objpmap074.AV23AtdNro = aP0_AtdNro;
         objpmap074.AV22IndAch = "" ;
         objpmap074.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objpmap074.executePrivateCatch ));
         // The background copy sets only its own field, so this returns this instance's value, ""
         // unless set before.
         aP1_IndAchou=this.AV22IndAch;
      }

      /// <summary>
      /// Catches any exception on the pool thread and writes it to the event log under
      /// "Multiacervo"; nothing reaches the caller.
      /// </summary>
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
         // Defaults to "N" so a missing record reports not found without touching the output
         // elsewhere.
         AV22IndAch = "N";
         /* Using cursor P00X02 */
         pr_default.execute(0, new Object[] {AV23AtdNro});
         // With no matching row, the body is skipped and the "N" set above stands.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A734AtdNro = P00X02_A734AtdNro[0];
            A730AtdCod = P00X02_A730AtdCod[0];
            n730AtdCod = P00X02_n730AtdCod[0];
            // Any matching row means the record exists; the fetched values themselves are not
            // used.
            AV22IndAch = "S";
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closed before cleanup so that an owning instance can close its connections.
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
      {
         this.aP1_IndAchou=AV22IndAch;
         CloseOpenCursors();
         // Only the context-owning instance closes connections.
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
         P00X02_A734AtdNro = new int[1] ;
         P00X02_A730AtdCod = new string[] {""} ;
         P00X02_n730AtdCod = new bool[] {false} ;
         A734AtdNro = 0;
         A730AtdCod = "";
         n730AtdCod = false;
         // Buffer order matches getResults: buf[0] is AtdNro, buf[1] is AtdCodCamp and buf[2] is
         // its null flag.
         pr_default = new DataStoreProvider(context, new pmap074__default(),
            new Object[][] {
                new Object[] {
               P00X02_A734AtdNro, P00X02_A730AtdCod, P00X02_n730AtdCod
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Number being searched for; it is bound as the only query parameter.
      /// </summary>
      private int AV23AtdNro ;
      private int A734AtdNro ;
      /// <summary>
      /// Result flag: "S" when a row exists, "N" otherwise.
      /// </summary>
      private string AV22IndAch ;
      private string scmdbuf ;
      private string A730AtdCod ;
      private bool n730AtdCod ;
      private IGxDataStore dsDefault ;
      private IDataReader P00X02 ;
      private IDataStoreProvider pr_default ;
      private int[] P00X02_A734AtdNro ;
      private string[] P00X02_A730AtdCod ;
      private bool[] P00X02_n730AtdCod ;
      private string aP1_IndAchou ;
   }

   public class pmap074__default : DataStoreHelperBase, IDataStoreHelper
   {
      public  ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built once and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private  void cursorDefinitions( )
      {
         if ( def == null ) {
          Object[] prmP00X02;
          prmP00X02 = new Object[] {
          new Object[] {"AV23AtdNro",OracleDbType.Int32,6,0}
          };
          // Equality on AtdNro, so at most the first row is checked; AtdCodCamp is read only to
          // fill the buffers.
          def= new CursorDef[] {
              new CursorDef("P00X02", "SELECT AtdNro, AtdCodCamp FROM MAT013 WHERE AtdNro = :AV23AtdNro ORDER BY AtdNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X02,1,0,false,true )
          };
         }
      }

      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         int currentCursor = cursor;
         // AtdCodCamp is read as a string of length 3 together with its null flag, and AtdNro as
         // an int.
         if ( currentCursor == 0 )
         {
            ((int[]) buf[0])[0] = rslt.getInt(1);
            ((string[]) buf[1])[0] = rslt.getString(2, 3);
            ((bool[]) buf[2])[0] = rslt.wasNull(2);
            return;
         }
      }

      public  void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
      {
         int currentCursor = cursor;
         if ( currentCursor == 0 )
         {
            // Binds the number being searched for; for example, execute(120, out r) queries WHERE
            // AtdNro = 120 and sets r to "S" only if such a row exists.
            stmt.SetParameter(1, (int)parms[0]);
            return;
         }
      }

   }

}
