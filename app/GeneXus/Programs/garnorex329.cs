/*
 * Deletes every row of table T0076 whose VncCodOrig column equals the given origin code, and
 * commits the change. The procedure runs the delete through a data store provider built in
 * initialize. Its helper class garnorex329__default defines the single parameterized DELETE cursor
 * and binds the code to it. After the delete, the table is marked as updated in the smart cache,
 * and cleanup commits and closes the connections.
 */
using System;
using System.Drawing.Printing;
using System.Runtime;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class garnorex329 : GXProcedure
   {
      public garnorex329( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // The default data store is kept so executePrivate can reach its smart cache provider
         // after the delete.
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex329( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The code is passed by reference but is returned unchanged.
      /// </summary>
      public void execute( ref string aP0_VncCodOrigem )
      {
         this.AV8VncCodOrigem = aP0_VncCodOrigem;
         initialize();
         executePrivate();
         aP0_VncCodOrigem=this.AV8VncCodOrigem;
      }

      public string executeUdp( )
      {
         // Runs with the class field aP0_VncCodOrigem as the code and then returns that code,
         // which the procedure does not change.
         execute(ref aP0_VncCodOrigem);
         return AV8VncCodOrigem ;
      }

      public void executeSubmit( ref string aP0_VncCodOrigem )
      {
         garnorex329 objpabp329;
         objpabp329 = new garnorex329();
         objpabp329.AV8VncCodOrigem = aP0_VncCodOrigem;
         objpabp329.context.SetSubmitInitialConfig(context);
         objpabp329.initialize();
         // The delete runs later on a pool thread, so the caller gets back this instance's code
         // and learns nothing about the delete's outcome.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp329);
         aP0_VncCodOrigem=this.AV8VncCodOrigem;
      }

      /// <summary>
      /// Any exception from the background delete is logged to the event log under "Design" and
      /// swallowed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex329)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Deletes every link row whose origin code matches. When no rows match, nothing is deleted
      /// and no error is raised.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P006T2 */
         pr_default.execute(0, new Object[] {AV8VncCodOrigem});
         // An update cursor returns no rows, so it is closed straight after it runs.
         pr_default.close(0);
         // Marks T0076 as changed so that cached reads of it are refreshed.
         dsDefault.SmartCacheProvider.SetUpdated("T0076") ;
         cleanup();
      }

      public override void cleanup( )
      {
         // The delete becomes permanent only through this commit, which runs on every exit path.
         context.CommitDataStores( "garnorex329",pr_default);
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
         // Cursor 0 gets an empty buffer list because the DELETE reads no columns.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex329__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0 ;
      }

      private string AV8VncCodOrigem ;
      private IGxDataStore dsDefault ;
      private string aP0_VncCodOrigem ;
      private IDataStoreProvider pr_default ;
   }

   public class garnorex329__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// The field is static, so the cursor definitions are built once, on first use, and shared by
      /// every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP006T2 ;
            // The origin code is bound as text of at most 15 characters.
            prmP006T2 = new Object[] {
            new Object[] {"AV8VncCodOrigem",GXType.NVarChar,15,0}
            } ;
          def =  new CursorDef[] {
              new CursorDef("P006T2", "DELETE FROM T0076  WHERE VncCodOrig = :AV8VncCodOrigem", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK,prmP006T2)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds the origin code to the statement's only placeholder, :AV8VncCodOrigem.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
         }
      }

   }

}
