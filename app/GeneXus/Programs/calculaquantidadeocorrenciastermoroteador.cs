/*
 * Counts the rows of table T0080 that match a given word type and word number, and returns that
 * count. A public entry point stores the two keys in fields, and initialize creates a data store
 * provider over the helper class along with a one-element int buffer. executePrivate then runs
 * cursor 0: the helper's setParameters binds the keys, and getResults writes the count into the
 * buffer. Finally, cleanup closes the connections only when the instance created its own context.
 * Because the provider and buffer are created in initialize, it must run before executePrivate.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class calculaquantidadeocorrenciastermoroteador : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores, and sets IsMain
      /// so that cleanup closes the connections this instance opened.
      /// </summary>
      public calculaquantidadeocorrenciastermoroteador( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for a call from another program: it shares the caller's context, so IsMain is
      /// false and cleanup leaves the caller's connections open.
      /// </summary>
      public calculaquantidadeocorrenciastermoroteador( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Returns how many rows of T0080 carry this word type and number, that is, how often the
      /// vocabulary term occurs in the index.
      /// </summary>
      public void execute( string aP0_PlrTip ,
                           int aP1_PlrNro ,
                           out int aP2_ParmQtdOcorrencias )
      {
         this.A83PlrTip = aP0_PlrTip;
         this.A84PlrNro = aP1_PlrNro;
         this.AV8ParmQtdOcorrencias = 0 ;
         initialize();
         executePrivate();
         aP2_ParmQtdOcorrencias=this.AV8ParmQtdOcorrencias;
      }

      /// <summary>
      /// Function-style form of execute: the out value lands in the aP2 field and the count is
      /// returned directly, so a term found in 3 rows returns 3.
      /// </summary>
      public int executeUdp( string aP0_PlrTip ,
                             int aP1_PlrNro )
      {
         execute(aP0_PlrTip, aP1_PlrNro, out aP2_ParmQtdOcorrencias);
         return AV8ParmQtdOcorrencias ;
      }

      /// <summary>
      /// Runs the count on a thread-pool thread using a fresh instance that takes the submit
      /// configuration from this context. The keys are copied onto that instance and its initialize
      /// runs on the calling thread before the work item is queued.
      /// </summary>
      public void executeSubmit( string aP0_PlrTip ,
                                 int aP1_PlrNro ,
                                 out int aP2_ParmQtdOcorrencias )
      {
         calculaquantidadeocorrenciastermoroteador objcalculaquantidadeocorrenciastermoroteador;
         objcalculaquantidadeocorrenciastermoroteador = new calculaquantidadeocorrenciastermoroteador();
         objcalculaquantidadeocorrenciastermoroteador.A83PlrTip = aP0_PlrTip;
         objcalculaquantidadeocorrenciastermoroteador.A84PlrNro = aP1_PlrNro;
         objcalculaquantidadeocorrenciastermoroteador.AV8ParmQtdOcorrencias = 0 ;
         objcalculaquantidadeocorrenciastermoroteador.context.SetSubmitInitialConfig(context);
         objcalculaquantidadeocorrenciastermoroteador.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objcalculaquantidadeocorrenciastermoroteador);
         aP2_ParmQtdOcorrencias=this.AV8ParmQtdOcorrencias;
      }

      /// <summary>
      /// An exception on the worker thread has no caller to reach, so it is written to the event
      /// log instead of being rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((calculaquantidadeocorrenciastermoroteador)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The count is reset before adding the cursor value, so a reused instance never adds to
         // an earlier total.
         AV8ParmQtdOcorrencias = 0;
         /* Using cursor P01J12 */
         pr_default.execute(0, new Object[] {A83PlrTip, A84PlrNro});
         // COUNT(*) always returns exactly one row, so reading element 0 without checking for end
         // of data is sound; no matching rows gives zero.
         cV8ParmQtdOcorrencias = P01J12_AV8ParmQtdOcorrencias[0];
         pr_default.close(0);
         // Adding the cursor value to the reset count makes the result equal the query's count;
         // with 5 matching rows the result is 5.
         AV8ParmQtdOcorrencias = (int)(AV8ParmQtdOcorrencias+cV8ParmQtdOcorrencias);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Ties cursor 0 to the helper class. The single-element array is the buffer that getResults
      /// fills and executePrivate reads at element 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P01J12_AV8ParmQtdOcorrencias = new int[1] ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.calculaquantidadeocorrenciastermoroteador__default(),
            new Object[][] {
                new Object[] {
               P01J12_AV8ParmQtdOcorrencias
               }
            }
         );
         context.Gx_err = 0;
      }

      private int A84PlrNro ;
      private int AV8ParmQtdOcorrencias ;
      private int cV8ParmQtdOcorrencias ;
      private string scmdbuf ;
      private string A83PlrTip ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01J12_AV8ParmQtdOcorrencias ;
      private int aP2_ParmQtdOcorrencias ;
   }

   /// <summary>
   /// Cursor definitions for the count query. The definition array is static and built once on
   /// first use, then shared by every instance.
   /// </summary>
   public class calculaquantidadeocorrenciastermoroteador__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor per definition, so the index 0 used by execute and close refers to the
      /// count query.
      /// </summary>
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
         // The definitions are static, so they are built on the first call only and reused
         // afterwards.
         if ( def == null )
         {
            Object[] prmP01J12;
            prmP01J12 = new Object[] {
            new ParDef("PlrTip",GXType.Char,1,0) ,
            new ParDef("PlrNro",GXType.Int32,7,0)
            };
            // PlrTip is bound as a 1-character value and PlrNro as a 7-digit integer; longer
            // values do not fit these declared sizes.
            def = new CursorDef[] {
                new CursorDef("P01J12", "SELECT COUNT(*) FROM T0080 WHERE PlrTip = :PlrTip and PlrNro = :PlrNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01J12, 1,GxCacheFrequency.OFF,true,false )
             };
         }
      }

      /// <summary>
      /// Copies column 1 of the current row, the count, into element 0 of the int buffer that
      /// initialize created.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
      }
   }

   /// <summary>
   /// Binds the values in the order execute passes them: parms[0] is the word type, bound as a char
   /// parameter at position 1, and parms[1] is the number at position 2, matching :PlrTip and
   /// :PlrNro in the query.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
      }
   }

}
}
