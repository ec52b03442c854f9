/*
 * Sets the UspIndAces column of table GST002 to a one-character flag for the row matching a UsuCod
 * and DirCod pair, then writes a log entry for the change. Callers run it directly with execute,
 * or in the background with executeSubmit, which copies the arguments into a fresh instance and
 * queues it on the thread pool. Both paths call initialize before executePrivate, because
 * initialize builds the data store provider that runs the update cursor. After the update, the
 * GST002 smart cache is marked stale and gravalog records the change. cleanup then commits, and
 * closes connections only when the instance owns its context.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Threading;
namespace GeneXus.Programs {
   public class gravadireitodooperador : GXProcedure
   {
      public gravadireitodooperador( )
      {
         // This constructor creates its own context, so IsMain is true and cleanup will close the
         // connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default") as GeneXus.Data.IGxDataStore;
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// This constructor reuses the caller's context, and IsMain false leaves its connections open
      /// for that caller.
      /// </summary>
      public gravadireitodooperador( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = (IGxDataStore) context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_UsuCod ,
                           string aP1_DirCod ,
                           string aP2_ParmIndAcessa )
      {
         this.A124UsuCod = aP0_UsuCod;
         this.A182DirCod = aP1_DirCod;
         this.AV8ParmIndAcessa = aP2_ParmIndAcessa;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_UsuCod ,
                                 string aP1_DirCod ,
                                 string aP2_ParmIndAcessa )
      {
         // A separate instance with its own context keeps the queued work from sharing fields or
         // connections with this one.
         gravadireitodooperador executePrivateObject = new gravadireitodooperador();
         executePrivateObject.A124UsuCod = aP0_UsuCod;
         executePrivateObject.A182DirCod = aP1_DirCod;
         executePrivateObject.AV8ParmIndAcessa = aP2_ParmIndAcessa;
         executePrivateObject.context.SetSubmitInitialConfig(context);
         executePrivateObject.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new WaitCallback(executePrivateCatch)), executePrivateObject);
      }

      /// <summary>
      /// Exceptions on the pool thread are caught and sent to the event log, since no caller waits
      /// on this work.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gravadireitodooperador)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
             GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Cursor 0 takes its arguments in the order flag, UsuCod, DirCod, matching the parameter
      /// definitions in the helper.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P01EQ2 */
         pr_default.execute(0, new Object[] {AV8ParmIndAcessa, A124UsuCod, A182DirCod});
         pr_default.close(0);
         // Marking GST002 as updated keeps cached reads from returning the old flag.
         dsDefault.SmartCacheProvider.SetUpdated("GST002") ;
         new pmip046(context ).execute( ref  AV10UsuCodCorr) ;
         // The value that pmip046 fills through its ref argument is logged as the user behind the
         // change, together with the DirCod and the new flag.
         new gravalog(context ).execute(  "U",  A124UsuCod,  0,  AV10UsuCodCorr,  "UPD",  "Acesso ao Direito: " + A182DirCod + " para " + AV8ParmIndAcessa) ;
         cleanup();
      }

      public override void cleanup( )
      {
         // The update is only committed here, so it is not durable until executePrivate reaches
         // cleanup after logging.
         context.CommitDataStores( "gravadireitodooperador",pr_default);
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
         // The value written comes from AV8ParmIndAcessa, not from this field.
         A1023UspIndAces = "";
         AV10UsuCodCorr = "";
         pr_default = new DataStoreProvider(context, new gravadireitodooperador__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private GeneXus.Data.IGxDataStore dsDefault ;
      private string A124UsuCod ;
      private string A182DirCod ;
      private string AV8ParmIndAcessa ;
      private string A1023UspIndAces ;
      private string AV10UsuCodCorr ;
      private IDataStoreProvider pr_default ;
   }

   public class gravadireitodooperador__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// def is static, so it is built once on the first getCursors call and shared by every helper
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01EQ2;
            // The flag, UsuCod and DirCod are bound as Char values of length 1, 6 and 7.
            prmP01EQ2 = new Object[] {
            new ParDef("UspIndAces",GXType.Char,1,0) ,
            new ParDef("UsuCod",GXType.Char,6,0) ,
            new ParDef("DirCod",GXType.Char,7,0)
            };
            def= new CursorDef[] {
                new CursorDef("P01EQ2", "UPDATE GST002 SET UspIndAces=:UspIndAces  WHERE UsuCod = :UsuCod and DirCod = :DirCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01EQ2)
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
                  // Positions 1 to 3 bind parms[0], parms[1] and parms[2] to the UspIndAces,
                  // UsuCod and DirCod placeholders, in the order executePrivate passes them.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  break;
         }
      }

   }

}
