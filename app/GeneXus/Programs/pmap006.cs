/*
 * Looks up one periodical by number in PET001, left-joined to PET016 on the product code, and
 * returns its long description and product description through ref parameters. execute copies the
 * arguments into fields and calls initialize, which builds the data-store provider over
 * single-element buffers. It then calls executePrivate, which opens cursor 0, reads at most one
 * row, closes the cursor and runs cleanup. pmap006__default supplies the SQL, binds the number as
 * the only parameter, and copies each fetched column into the buffer at the index initialize
 * registered. executeSubmit runs the same lookup on a pool thread instead.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.UI;
using System.Web.Services;
using System.Net.Security;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Printer;
using GeneXus.Data.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure that returns a periodical's long description and the description of its product for
   /// a periodical number.
   /// </summary>
   public class pmap006 : GXProcedure {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections opened here.
      /// </summary>
      public pmap006( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public pmap006( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_PerNro ,
                           ref string aP1_PerDesLong ,
                           ref string aP2_PrdDes )
      {
         // Both text arguments are read in, but executePrivate overwrites them before the query,
         // so only the number acts as input; all three are copied back after the run.
         this.AV9PerNro = aP0_PerNro;
         this.AV8PerDesL = aP1_PerDesLong;
         this.AV10PrdDes = aP2_PrdDes;
         initialize();
         executePrivate();
         aP0_PerNro=this.AV9PerNro;
         aP1_PerDesLong=this.AV8PerDesL;
         aP2_PrdDes=this.AV10PrdDes;
      }

      public void executeSubmit( ref int aP0_PerNro ,
                                 ref string aP1_PerDesLong ,
                                 ref string aP2_PrdDes )
      {
         pmap006 objpmap006;
         objpmap006 = new pmap006();
         objpmap006.AV9PerNro = aP0_PerNro;
         objpmap006.AV8PerDesL = aP1_PerDesLong;
         objpmap006.AV10PrdDes = aP2_PrdDes;
         objpmap006.initialize();
         // Runs on a thread-pool worker with a fresh instance; the ref parameters are copied back
         // from this instance, so the caller never receives the looked-up text.
         ThreadPool.QueueUserWorkItem(new WaitCallback( objpmap006.executePrivateCatch ));
         aP0_PerNro=this.AV9PerNro;
         aP1_PerDesLong=this.AV8PerDesL;
         aP2_PrdDes=this.AV10PrdDes;
      }

      /// <summary>
      /// An exception from a queued run is written to the event log under "Multiacervo" and not
      /// rethrown, so the caller is never told of the failure.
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
         // A single space, not an empty string, is what the caller receives when no periodical
         // matches.
         AV8PerDesL = " ";
         AV10PrdDes = " ";
         /* Using cursor P00HH2 */
         pr_default.execute(0, new Object[] {AV9PerNro});
         // Status 101 marks the end of the result set. When nothing matches, the body is skipped.
         // When there are matches, the break means only the first row returned is read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A342PrdCod = P00HH2_A342PrdCod[0];
            n342PrdCod = P00HH2_n342PrdCod[0];
            A81PerNro = P00HH2_A81PerNro[0];
            A105PerDes = P00HH2_A105PerDes[0];
            n105PerDes = P00HH2_n105PerDes[0];
            // Repeated assignment of the same field, so the second pair has no further effect.
            A340PrdDes = P00HH2_A340PrdDes[0];
            n340PrdDes = P00HH2_n340PrdDes[0];
            A340PrdDes = P00HH2_A340PrdDes[0];
            n340PrdDes = P00HH2_n340PrdDes[0];
            AV8PerDesL = A105PerDes;
            // Because of the left join, a periodical with no matching product still returns its
            // description, and PrdDes then comes back with its null flag set.
            AV10PrdDes = A340PrdDes;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // CloseOpenCursors is empty, so this call is the only one that releases cursor 0.
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
      {
         // These assign the private aP fields, not the caller's ref arguments; execute copies the
         // results back itself.
         this.aP0_PerNro=this.AV9PerNro;
         this.aP1_PerDesLong=this.AV8PerDesL;
         this.aP2_PrdDes=this.AV10PrdDes;
         // This procedure does no commit, since it only reads.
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
      /// Must run before executePrivate, because it creates pr_default; each run starts with
      /// buffers and attributes reset to empty, false or 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00HH2_A342PrdCod = new string[] {""} ;
         P00HH2_n342PrdCod = new bool[] {false} ;
         P00HH2_A81PerNro = new int[1] ;
         P00HH2_A105PerDes = new string[] {""} ;
         P00HH2_n105PerDes = new bool[] {false} ;
         P00HH2_A340PrdDes = new string[] {""} ;
         P00HH2_n340PrdDes = new bool[] {false} ;
         A342PrdCod = "";
         n342PrdCod = false;
         A81PerNro = 0;
         A105PerDes = "";
         n105PerDes = false;
         A340PrdDes = "";
         n340PrdDes = false;
         // The order of this array is the index order getResults writes to: 0 product code, 1 its
         // null flag, 2 periodical number, 3 long description, 4 its null flag, 5 product
         // description, 6 its null flag.
         pr_default = new DataStoreProvider(context, new pmap006__default(),
            new Object[][] {
                new Object[] {
               P00HH2_A342PrdCod, P00HH2_n342PrdCod, P00HH2_A81PerNro, P00HH2_A105PerDes, P00HH2_n105PerDes, P00HH2_A340PrdDes, P00HH2_n340PrdDes
               }
            }
         );
         // Resets the context error code so an earlier failure is not seen as this call's.
         context.Gx_err = 0;
      }

      private int AV9PerNro ;
      private int A81PerNro ;
      private string AV8PerDesL ;
      private string AV10PrdDes ;
      private string scmdbuf ;
      private string A342PrdCod ;
      private string A105PerDes ;
      private string A340PrdDes ;
      private bool n342PrdCod ;
      private bool n105PerDes ;
      private bool n340PrdDes ;
      private IGxDataStore dsDefault ;
      private int aP0_PerNro ;
      private string aP1_PerDesLong ;
      private string aP2_PrdDes ;
      private IDataReader P00HH2;
      private IDataStoreProvider pr_default;
      private string[] P00HH2_A342PrdCod ;
      private bool[] P00HH2_n342PrdCod ;
      private int[] P00HH2_A81PerNro ;
      private string[] P00HH2_A105PerDes ;
      private bool[] P00HH2_n105PerDes ;
      private string[] P00HH2_A340PrdDes ;
      private bool[] P00HH2_n340PrdDes ;
   }

   public class pmap006__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Built once and kept in a static field, so every instance shares the same cursor
       // definition.
       if ( def == null )
       {
          Object[] prmP00HH2;
          // The single parameter is an Oracle Int32 bound to :AV9PerNro in the query text.
          prmP00HH2 = new Object[] {
          new Object[] {"AV9PerNro",OracleDbType.Int32,5,0}
          };
          def = new CursorDef[] {
              new CursorDef("P00HH2", "SELECT T1.PrdCod, T1.PerNro, T1.PerDesLong, T2.PrdDes FROM (PET001 T1 LEFT JOIN PET016 T2 ON T2.PrdCod = T1.PrdCod) WHERE T1.PerNro = :AV9PerNro ORDER BY T1.PerNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HH2,1,0,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only cursor 0 exists, so any other index leaves the buffers untouched. The lengths 3, 50
       // and 15 cap the read width of the code and the two descriptions.
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 50);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getString(4, 15);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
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
                // parms[0] is the periodical number that executePrivate passes to
                // pr_default.execute.
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
