/*
 * Looks up a stored URL by its sequence number in T0105 and passes it through pgsp212 before
 * returning it. execute stores the key and clears the output, initialize wires the one-element
 * buffer arrays into the data store provider, and executePrivate runs the cursor, copies the first
 * row's URL and closes the cursor before calling pgsp212. The __default helper defines that
 * cursor, binds the sequence as its only parameter and fills the buffers by column position.
 * executeUdp returns the text directly, while executeSubmit hands the same work to a separate
 * instance on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System.Threading;
using GeneXus.XML;
namespace GeneXus.Programs
{
   /// <summary>
   /// Returns the RddDscURL stored in T0105 for the given RddNroSequ, after passing it through
   /// pgsp212.
   /// </summary>
   public class retornaurlrepositoriodigital : GXProcedure
   {
      /// <summary>
      /// The arrays are handed to the provider in cursor column order, because getResults writes
      /// into buf[0], buf[1] and buf[2] by position, so this order must match the SELECT list.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P01G32_A301RddNroSequ = new int[1] ;
         P01G32_A1112RddDscURL = new string[] {""} ;
         P01G32_n1112RddDscURL = new bool[] {false} ;
         A1112RddDscURL = "";
         pr_default = new DataStoreProvider(context, new retornaurlrepositoriodigital__default(),
            new Object[][] {
                new Object[] {
               P01G32_A301RddNroSequ, P01G32_A1112RddDscURL, P01G32_n1112RddDscURL
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// A standalone instance creates and owns its context, so IsMain true makes cleanup close its
      /// connections.
      /// </summary>
      public retornaurlrepositoriodigital( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// A caller's context is shared, and IsMain false leaves its connections open for the caller.
      /// </summary>
      public retornaurlrepositoriodigital( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_RddNroSequ ,
                           out string aP1_RddDscURL )
      {
         // The input goes directly into the cursor key field, with no range check here.
         this.A301RddNroSequ = aP0_RddNroSequ;
         this.AV9RddDscURL = "" ;
         // initialize does not touch A301RddNroSequ, so the key set just above survives into
         // executePrivate.
         initialize();
         executePrivate();
         aP1_RddDscURL=this.AV9RddDscURL;
      }

      /// <summary>
      /// Calls execute and returns its URL as the result instead of through an out parameter.
      /// </summary>
      public string executeUdp( int aP0_RddNroSequ )
      {
         execute(aP0_RddNroSequ, out aP1_RddDscURL);
         return AV9RddDscURL ;
      }

      public void executeSubmit( int aP0_RddNroSequ ,
                                 out string aP1_RddDscURL )
      {
         retornaurlrepositoriodigital objretornaurlrepositoriodigital;
         objretornaurlrepositoriodigital = new retornaurlrepositoriodigital();
         objretornaurlrepositoriodigital.A301RddNroSequ = aP0_RddNroSequ;
         objretornaurlrepositoriodigital.AV9RddDscURL = "" ;
         objretornaurlrepositoriodigital.context.SetSubmitInitialConfig(context);
         objretornaurlrepositoriodigital.initialize();
         // Queues a fresh instance on the thread pool with the caller's culture and returns
         // without waiting for it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaurlrepositoriodigital);
         // The out value is this instance's AV9RddDscURL, not the result of the queued run, which
         // has not necessarily finished.
         aP1_RddDscURL=this.AV9RddDscURL;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaurlrepositoriodigital)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the pool thread is logged here and not rethrown, so the caller of
            // executeSubmit never sees it.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The result is empty by default, so an unknown sequence sends "" into pgsp212.
         AV9RddDscURL = "";
         /* Using cursor P01G32 */
         pr_default.execute(0, new Object[] {A301RddNroSequ});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1112RddDscURL = P01G32_A1112RddDscURL[0];
            n1112RddDscURL = P01G32_n1112RddDscURL[0];
            // The first matching row supplies the URL, and the loop ends after it.
            AV9RddDscURL = A1112RddDscURL;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // pgsp212 runs even when no row was found. It receives the value by reference and may
         // replace it.
         new pgsp212(context ).execute( ref  AV9RddDscURL) ;
         // The instance queued by executeSubmit was built with the parameterless constructor, so
         // this cleanup closes that instance's own connections.
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance owns its context.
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

      private int A301RddNroSequ ;
      private string AV9RddDscURL ;
      private string scmdbuf ;
      private string A1112RddDscURL ;
      private bool n1112RddDscURL ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01G32_A301RddNroSequ ;
      private string[] P01G32_A1112RddDscURL ;
      private bool[] P01G32_n1112RddDscURL ;
      private string aP1_RddDscURL ;
   }

   public class retornaurlrepositoriodigital__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The cursor definitions are built on the first getCursors call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01G32;
            // The sequence is declared as one Int32 parameter of length 5 with no decimals.
            prmP01G32 = new Object[] {
            new ParDef("RddNroSequ",GXType.Int32,5,0)
            };
            // The filter uses equality on RddNroSequ, so every returned row has the same key and
            // the ORDER BY does not decide which row comes first; executePrivate takes whichever
            // row the database returns first.
            def= new CursorDef[] {
                new CursorDef("P01G32", "SELECT RddNroSequ, RddDscURL FROM T0105 WHERE RddNroSequ = :RddNroSequ ORDER BY RddNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01G32,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
                  // The URL column is read at length 230, and its null flag comes from wasNull on
                  // the same column, position 2.
                  case 0 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 230);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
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
                     // The single value passed to pr_default.execute binds to the :RddNroSequ
                     // placeholder at position 1.
                     stmt.SetParameter(1, (int)parms[0]);
                     return;
         }
      }
   }

}
