/*
 * Reads the configuration row with PtpCod = 1 from table T0031 and returns its PtpCampo06 text
 * parsed as an integer. Callers reach it through execute, executeUdp or executeSubmit. Each of
 * these calls initialize first, which builds the data-store provider and its one-element result
 * buffers, before executePrivate opens the cursor. The nested __default helper holds the SQL and
 * copies fetched columns into those buffers in getResults, so the buffer order registered in
 * initialize must match the column order there.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using System.Threading;
namespace GeneXus.Programs {
   public class retornaquantidadelimitedemensagensenviadas : GXProcedure
   {
      private short A156PtpCod ;
      private int AV8ParmQtdLimite ;
      private string scmdbuf ;
      private string A844PtpCampo06 ;
      private IGxDataStore dsDefault ;
      IDataStoreProvider pr_default ;
      private short[] P01V42_A156PtpCod ;
      private string[] P01V42_A844PtpCampo06 ;
      private int aP0_ParmQtdLimite ;
      public retornaquantidadelimitedemensagensenviadas( )
      {
         // Standalone use: this instance owns a fresh context, and IsMain = true makes cleanup
         // close its connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaquantidadelimitedemensagensenviadas( IGxContext context )
      {
         // Nested use: the caller's context is shared, and IsMain = false keeps cleanup from
         // closing the caller's connections.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( out int aP0_ParmQtdLimite )
      {
         this.AV8ParmQtdLimite = 0 ;
         initialize();
         executePrivate();
         aP0_ParmQtdLimite=this.AV8ParmQtdLimite;
      }

      public int executeUdp( )
      {
         execute(out aP0_ParmQtdLimite);
         return AV8ParmQtdLimite ;
      }

      public void executeSubmit( out int aP0_ParmQtdLimite )
      {
         retornaquantidadelimitedemensagensenviadas objretornaquantidadelimitedemensagensenviadas;
         objretornaquantidadelimitedemensagensenviadas = new retornaquantidadelimitedemensagensenviadas();
         objretornaquantidadelimitedemensagensenviadas.AV8ParmQtdLimite = 0 ;
         objretornaquantidadelimitedemensagensenviadas.context.SetSubmitInitialConfig(context);
         objretornaquantidadelimitedemensagensenviadas.initialize();
         // Runs executePrivate for the separate instance on a thread-pool thread, and this method
         // returns without waiting for it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaquantidadelimitedemensagensenviadas);
         aP0_ParmQtdLimite=this.AV8ParmQtdLimite;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaquantidadelimitedemensagensenviadas)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions on the background thread are logged, not rethrown, because no caller is
            // waiting to catch them.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV8ParmQtdLimite = 0 ;
         /* Using cursor P01V42 */
         pr_default.execute(0);
         // If the first status is already 101, the body never runs and the result stays 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156PtpCod = P01V42_A156PtpCod[0] ;
            A844PtpCampo06 = P01V42_A844PtpCampo06[0] ;
            // Parses the text with '.' as decimal separator, and the int cast drops any fraction;
            // e.g. "50" gives 50 and "12.9" gives 12.
            AV8ParmQtdLimite = (int)(NumberUtil.Val( A844PtpCampo06, "."));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before cleanup, which may close the connection when IsMain is
         // true.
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
         P01V42_A156PtpCod = new short[1] ;
         P01V42_A844PtpCampo06 = new string[] {""} ;
         A844PtpCampo06 = "";
         // The single inner array lists cursor 0's buffers in the order getResults fills buf[0]
         // and buf[1].
         pr_default = new DataStoreProvider(context, new retornaquantidadelimitedemensagensenviadas__default(),
            new Object[][] {
                new Object[] {
               P01V42_A156PtpCod, P01V42_A844PtpCampo06
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

   public class retornaquantidadelimitedemensagensenviadas__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
   }

   private void cursorDefinitions( )
   {
      // def is static, so the cursor definition is built once and then reused by every instance of
      // this helper.
      if ( def == null )
      {
         Object[] prmP01V42;
         prmP01V42 = new Object[] {
         };
         // The WHERE clause is fixed to PtpCod = 1 and takes no parameters, which is why prmP01V42
         // is empty and setParameters does nothing.
         def= new CursorDef[] {
             new CursorDef("P01V42", "SELECT PtpCod, PtpCampo06 FROM T0031 WHERE PtpCod = 1 ORDER BY PtpCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01V42,1,GxCacheFrequency.OFF,true,true )
         };
      }
   }

   private static CursorDef[] def;
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column 1 fills the short buffer, and column 2 is read as text of at most 10
            // characters.
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 10);
               break;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
   }

}

}
