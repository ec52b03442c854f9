/*
 * Two procedures each run one parameterized SQL UPDATE through their own data-store helper class.
 * garnorex136 writes a caller-supplied value into CfgValCont of GST017 for a fixed CfgCod key and
 * sets CfgIndLibU to 'N'. garnorex249 writes a value into TidValConf of the T0001 rows whose
 * TidCod matches a given code. Each procedure copies its ref arguments into fields and builds a
 * DataStoreProvider over its helper in initialize. It then executes cursor 0 with those fields,
 * marks the table updated in the smart cache, and commits in cleanup. executeSubmit queues the
 * same work on a thread-pool thread using a separate instance.
 */
using System;
using System.Drawing.Printing;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Printer;
using System.Web.UI;
namespace GeneXus.Programs {
   public class garnorex136__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions are built on the first getCursors call and then shared
      /// by every helper instance.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The position in this array is the cursor number that execute(0, ...) and setParameters
         // case 0 refer to.
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00FD2;
            prmP00FD2 = new Object[] {
            new ParDef("CfgValCont",GXType.NChar,150,0)
            };
         string cmdBufferP00FD2;
         // The WHERE key is a literal, so only the value is bound at run time, from the first
         // element of the object array passed to execute.
         cmdBufferP00FD2="UPDATE GST017 SET CfgIndLibU='N', CfgValCont=:CfgValCont  WHERE CfgCod = 'CONFETQLOM'";
         def = new CursorDef[] {
             new CursorDef("P00FD2", cmdBufferP00FD2, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00FD2)
          };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an update and returns no columns.
      /// </summary>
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
                  // Parameter 1 fills the single :CfgValCont placeholder, and parms[0] is
                  // AV8CfgValCont as passed in executePrivate.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
         }
      }

   }

   public class garnorex136 : GXProcedure
   {
      public garnorex136( )
      {
         // This constructor owns a new context, so IsMain is true and cleanup will close its
         // connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         dsDefault = context.GetDataStore("Default");
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex136( IGxContext context )
      {
         // Reuses the caller's context and its connections; IsMain false leaves closing them to
         // the caller.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_CfgValCont )
      {
         // The update never assigns AV8CfgValCont, so the ref argument is returned unchanged.
         this.AV8CfgValCont = aP0_CfgValCont;
         initialize();
         executePrivate();
         aP0_CfgValCont=this.AV8CfgValCont;
      }

      public string executeUdp( )
      {
         execute(ref aP0_CfgValCont);
         return AV8CfgValCont ;
      }

      public void executeSubmit( ref string aP0_CfgValCont )
      {
         garnorex136 executePrivateObject;
         // The worker runs on its own new context, seeded from this one by SetSubmitInitialConfig,
         // and initialize must run before it is queued so pr_default exists.
         executePrivateObject = new garnorex136();
         executePrivateObject.AV8CfgValCont = aP0_CfgValCont;
         executePrivateObject.context.SetSubmitInitialConfig(context);
         executePrivateObject.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), executePrivateObject);
         aP0_CfgValCont=this.AV8CfgValCont;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex136)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions on the worker thread are written to the event log because no caller is
            // waiting to receive them.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00FD2 */
         pr_default.execute(0, new Object[] {AV8CfgValCont});
         // Closed right after execute since an update leaves nothing to fetch.
         pr_default.close(0);
         // Flags GST017 as changed to the smart cache provider so later reads do not rely on data
         // cached before this update.
         dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
         /* End optimized UPDATE. */
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits before connections are closed; with a shared context (IsMain false) this also
         // commits the caller's pending work on those data stores.
         context.CommitDataStores("garnorex136",pr_default);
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
         A425CfgValCont = "";
         // The empty inner array is the buffer for cursor 0, which has no result columns; this
         // provider must exist before executePrivate calls execute.
         pr_default = new DataStoreProvider(context, new garnorex136__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         // Clears the context error code before the update runs.
         context.Gx_err = 0;
      }

      private string AV8CfgValCont ;
      private string A425CfgValCont ;
      private IGxDataStore dsDefault ;
      private string aP0_CfgValCont ;
      private IDataStoreProvider pr_default ;
   }

   public class garnorex249__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00HB2;
            prmP00HB2 = new Object[] {
            new ParDef("TidValConf",GXType.NChar,50,0) ,
            new ParDef("AV8TidCod",GXType.NChar,3,0)
            };
         string cmdBufferP00HB2;
         // Two placeholders, bound by position: the new value first and the code second.
         cmdBufferP00HB2="UPDATE T0001 SET TidValConf=:TidValConf  WHERE TidCod = :AV8TidCod";
         def = new CursorDef[] {
             new CursorDef("P00HB2", cmdBufferP00HB2, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00HB2)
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
                  // Order matches the object array in executePrivate: parms[0] is the value and
                  // parms[1] is the code.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  break;
         }
      }

   }

   public class garnorex249 : GXProcedure
   {
      public garnorex249( )
      {
         context = new GxContext( );
         // Loads the data-store configuration because this instance creates its own context
         // instead of inheriting one.
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         dsDefault = context.GetDataStore("Default");
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex249( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_TidCod ,
                           ref string aP1_TidValConfigEtqLombada )
      {
         // Both arguments are copied in and copied back after the update; neither field is changed
         // by it, so the caller gets the same values back.
         this.AV8TidCod = aP0_TidCod;
         this.AV9TidValConfigEtqLombada = aP1_TidValConfigEtqLombada;
         initialize();
         executePrivate();
         aP0_TidCod=this.AV8TidCod;
         aP1_TidValConfigEtqLombada=this.AV9TidValConfigEtqLombada;
      }

      public string executeUdp( ref string aP0_TidCod )
      {
         execute(ref aP0_TidCod, ref aP1_TidValConfigEtqLombada);
         return AV9TidValConfigEtqLombada ;
      }

      public void executeSubmit( ref string aP0_TidCod ,
                                 ref string aP1_TidValConfigEtqLombada )
      {
         garnorex249 executePrivateObject;
         executePrivateObject = new garnorex249();
         executePrivateObject.AV8TidCod = aP0_TidCod;
         executePrivateObject.AV9TidValConfigEtqLombada = aP1_TidValConfigEtqLombada;
         executePrivateObject.context.SetSubmitInitialConfig(context);
         executePrivateObject.initialize();
         // The caller's thread returns immediately after queuing, without waiting for the update
         // or its commit.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), executePrivateObject);
         aP0_TidCod=this.AV8TidCod;
         aP1_TidValConfigEtqLombada=this.AV9TidValConfigEtqLombada;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex249)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00HB2 */
         pr_default.execute(0, new Object[] {AV9TidValConfigEtqLombada, AV8TidCod});
         pr_default.close(0);
         // Flags T0001 as changed so the smart cache does not serve results read before this
         // update.
         dsDefault.SmartCacheProvider.SetUpdated("T0001") ;
         /* End optimized UPDATE. */
         cleanup();
      }

      public override void cleanup( )
      {
         context.CommitDataStores("garnorex249",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            // Only a procedure that created its own context closes the connections.
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         A952TidValConf = "";
         pr_default = new DataStoreProvider(context, new garnorex249__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8TidCod ;
      private string AV9TidValConfigEtqLombada ;
      private string A952TidValConf ;
      private IGxDataStore dsDefault ;
      private string aP0_TidCod ;
      private string aP1_TidValConfigEtqLombada ;
      private IDataStoreProvider pr_default ;
   }

}
