/*
 * Looks up the IdiDes text of the T0002 row whose IdiCod equals the given code. It hands that text
 * back through the second ref argument, which becomes the literal "S/cadastro" when no row
 * matches. execute copies both arguments into fields, initialize creates the data provider bound
 * to two single-element buffers, and executePrivate runs cursor 0, takes the first row and calls
 * cleanup. executeUdp returns the description directly, and executeSubmit runs the same work on a
 * new instance in the thread pool. garnorex217__default supplies the parameterized SELECT and
 * moves values between the buffers and the statement.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
   public class garnorex217 : GXProcedure
   {
      public garnorex217( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex217( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_IdiCod ,
                           ref string aP1_IdiDes )
      {
         // The incoming description is stored, but executePrivate overwrites it before any query,
         // so its value on entry has no effect on the result.
         this.AV12IdiCod = aP0_IdiCod;
         this.AV13IdiDes = aP1_IdiDes;
         initialize();
         executePrivate();
         aP0_IdiCod=this.AV12IdiCod;
         aP1_IdiDes=this.AV13IdiDes;
      }

      public string executeUdp( ref string aP0_IdiCod )
      {
         // Passes the private aP1_IdiDes field as the second ref argument and returns the
         // description that field ends with.
         execute(ref aP0_IdiCod, ref aP1_IdiDes);
         return AV13IdiDes ;
      }

      public void executeSubmit( ref string aP0_IdiCod ,
                                 ref string aP1_IdiDes )
      {
         garnorex217 objpabp217;
         objpabp217 = new garnorex217();
         objpabp217.AV12IdiCod = aP0_IdiCod;
         objpabp217.AV13IdiDes = aP1_IdiDes;
         objpabp217.context.SetSubmitInitialConfig(context);
         objpabp217.initialize();
         // The work is queued on the thread pool under the current culture, and this method
         // returns at once without waiting for the lookup.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp217);
         aP0_IdiCod=this.AV12IdiCod;
         aP1_IdiDes=this.AV13IdiDes;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex217)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // An exception in the background run is logged to the event log and not rethrown.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // This is the result when no row matches; the loop below replaces it with the first row's
         // IdiDes.
         AV13IdiDes = "S/cadastro";
         /* Using cursor P00EW2 */
         pr_default.execute(0, new Object[] {AV12IdiCod});
         // The loop breaks after one row, so only the first match is used even if the table held
         // several.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2IdiCod = P00EW2_A2IdiCod[0] ;
            A668IdiDes = P00EW2_A668IdiDes[0] ;
            AV13IdiDes = A668IdiDes;
            break;
         }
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
         P00EW2_A2IdiCod = new String[] {""} ;
         P00EW2_A668IdiDes = new String[] {""} ;
         A2IdiCod = "";
         A668IdiDes = "";
         // Cursor 0 writes IdiCod and IdiDes, in that order, into element [0] of these two arrays.
         pr_default = new DataStoreProvider(context, new garnorex217__default(),
            new Object[][] {
                new Object[] {
               P00EW2_A2IdiCod, P00EW2_A668IdiDes
               }
            }
         );
         context.Gx_err = 0;
      }

      private String AV12IdiCod ;
      private String AV13IdiDes ;
      private String scmdbuf ;
      private String A2IdiCod ;
      private String A668IdiDes ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00EW2_A2IdiCod ;
      private String[] P00EW2_A668IdiDes ;
      private String aP0_IdiCod ;
      private String aP1_IdiDes ;
   }

   public class garnorex217__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so it is built on the first getCursors call and reused by every later instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00EW2;
          prmP00EW2 = new Object[] {
          new Object[] {"AV12IdiCod",GXType.NChar,3,0}
          };
          // The parameter is declared NChar of length 3, matching the IdiCod column that is read
          // back with length 3 below.
          def = new CursorDef[] {
              new CursorDef("P00EW2", "SELECT IdiCod, IdiDes FROM T0002 WHERE IdiCod = :AV12IdiCod ORDER BY IdiCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EW2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Reads IdiCod (length 3) and IdiDes (length 30) by their position in the SELECT
             // list.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((String[]) buf[1])[0] = rslt.getString(2, 30);
                break;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                // Binds the code as a character value to :AV12IdiCod.
                stmt.SetParameterChar(1, (string)parms[0]);
                break;
       }
    }

 }

}
