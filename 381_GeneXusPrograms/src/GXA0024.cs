/*
 * Returns the TidCod of the T0008 row whose DocNro equals a given document number, or an empty
 * string when no row matches. execute stores the number and calls initialize to build the data
 * provider and its one-element result buffers. It then calls executePrivate, which opens cursor 0,
 * copies TidCod from the first fetched row and ends with cleanup. executeUdp wraps execute as a
 * function, and executeSubmit runs the lookup on a fresh instance in the thread pool.
 * retornatipodedocumento__default supplies the SQL text, binds DocNro into it and copies each
 * fetched row into those buffers.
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
   public class retornatipodedocumento : GXProcedure
   {
      /// <summary>
      /// Standalone entry that builds its own context and data stores; IsMain true makes cleanup
      /// close the connections afterwards.
      /// </summary>
      public retornatipodedocumento( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry that shares the caller's context; IsMain false leaves those connections open
      /// in cleanup.
      /// </summary>
      public retornatipodedocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_DocNro ,
                           out String aP1_TidCod )
      {
         this.A5DocNro = aP0_DocNro;
         this.AV8TidCod = "" ;
         // initialize must run before executePrivate, because it creates pr_default and the
         // buffers the cursor fills.
         initialize();
         executePrivate();
         aP1_TidCod=this.AV8TidCod;
      }

      public String executeUdp( int aP0_DocNro )
      {
         // The out argument is the private aP1_TidCod field, and the returned value is read from
         // AV8TidCod.
         execute(aP0_DocNro, out aP1_TidCod);
         return AV8TidCod ;
      }

      public void executeSubmit( int aP0_DocNro ,
                                 out String aP1_TidCod )
      {
         retornatipodedocumento objretornatipodedocumento;
         objretornatipodedocumento = new retornatipodedocumento();
         objretornatipodedocumento.A5DocNro = aP0_DocNro;
         objretornatipodedocumento.AV8TidCod = "" ;
         objretornatipodedocumento.context.SetSubmitInitialConfig(context);
         objretornatipodedocumento.initialize();
         // PropagateCulture wraps the callback so the worker runs with this thread's culture, and
         // the call returns without waiting for the query.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornatipodedocumento);
         aP1_TidCod=this.AV8TidCod;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornatipodedocumento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the worker thread is written to the event log and not rethrown, so the
            // submitter never sees it.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV8TidCod = "";
         /* Using cursor P01A32 */
         pr_default.execute(0, new Object[] {A5DocNro});
         // The break after the first row means at most one match is read; if there is none,
         // AV8TidCod keeps the empty value set above.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A506DocInd1 = P01A32_A506DocInd1[0] ;
            A1TidCod = P01A32_A1TidCod[0] ;
            AV8TidCod = A1TidCod;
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
         P01A32_A5DocNro = new int[1] ;
         P01A32_A506DocInd1 = new string[] {""} ;
         P01A32_A1TidCod = new string[] {""} ;
         A506DocInd1 = "";
         A1TidCod = "";
         // Entry i of this array holds the buffers for cursor i, in the order getResults writes
         // them: DocNro, DocInd1, TidCod.
         pr_default = new DataStoreProvider(context, new retornatipodedocumento__default(),
            new Object[][] {
                new Object[] {
               P01A32_A5DocNro, P01A32_A506DocInd1, P01A32_A1TidCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private int A5DocNro ;
      private String AV8TidCod ;
      private String scmdbuf ;
      private String A506DocInd1 ;
      private String A1TidCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01A32_A5DocNro ;
      private String[] P01A32_A506DocInd1 ;
      private String[] P01A32_A1TidCod ;
      private String aP1_TidCod ;
   }

   public class retornatipodedocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first getCursors call and then shared by every
    /// instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01A32;
          prmP01A32 = new Object[] {
          new Object[] {"DocNro",GXType.Int32,6,0}
          };
          def = new CursorDef[] {
              new CursorDef("P01A32", "SELECT DocNro, DocInd1, TidCod FROM T0008 WHERE DocNro = :DocNro ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01A32,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns are read by their position in the SELECT list, with lengths 1 and 3 passed
             // for DocInd1 and TidCod.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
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
                // Binds the single :DocNro placeholder from parms[0], which is the A5DocNro value
                // passed to execute.
                stmt.SetParameter(1, (int)parms[0]);
                break;
       }
    }

 }

}
