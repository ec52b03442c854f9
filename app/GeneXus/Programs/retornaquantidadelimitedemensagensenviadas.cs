/*
 * Reads the message-sending limit as an integer from the PtpCampo06 text column of the gst007 row
 * whose PtpCod is 8. executePrivate opens the single cursor defined by the helper class at the end
 * of the file and copies the first row's columns out of the buffers that initialize registered
 * with the data store provider. It then converts the text and stops after that row, and when no
 * row matches the result stays 0. execute returns the value through an out parameter and
 * executeUdp as its return value, while executeSubmit runs the read on a new instance on a
 * thread-pool thread.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs{
   public class retornaquantidadelimitedemensagensenviadas : GXProcedure
   {
      public retornaquantidadelimitedemensagensenviadas( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // The Default data store is looked up in both constructors, and the helper class's cursor
         // runs against it.
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      public retornaquantidadelimitedemensagensenviadas( IGxContext context )
      {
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
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornaquantidadelimitedemensagensenviadas);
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
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Reset so that a missing row yields 0 rather than a leftover value.
         AV8ParmQtdLimite = 0;
         /* Using cursor P01V42 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156PtpCod = P01V42_A156PtpCod[0];
            A844PtpCampo06 = P01V42_A844PtpCampo06[0];
            // NumberUtil.Val reads the text with "." as the decimal separator, and the cast to int
            // drops any fraction: "150" gives 150, "12.5" gives 12.
            AV8ParmQtdLimite = (int)(NumberUtil.Val( A844PtpCampo06, "."));
            /* Exiting from a For First loop. */
            break;
         }
         // The cursor is closed before cleanup so it is not left open while connections are
         // closed.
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

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         P01V42_A156PtpCod = new short[1] ;
         P01V42_A844PtpCampo06 = new string[] {""} ;
         A844PtpCampo06 = "";
         // The buffer order here (code, then text) must match the buf indexes that getResults
         // fills for cursor 0.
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

      private short A156PtpCod ;
      private int AV8ParmQtdLimite ;
      private String scmdbuf ;
      private String A844PtpCampo06 ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01V42_A156PtpCod ;
      private String[] P01V42_A844PtpCampo06 ;
      private int aP0_ParmQtdLimite ;
   }

   /// <summary>
   /// Holds the SQL for the one cursor this procedure uses and copies each fetched row into the
   /// buffers registered in initialize.
   /// </summary>
   public class retornaquantidadelimitedemensagensenviadas__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ new ForEachCursor(def[0])};
      }

      private void cursorDefinitions( )
      {
         // The definitions are static and built on the first call; every later call reuses them.
         if ( def != null )
         {
            return  ;
         }
         Object[] prmP01V42;
         prmP01V42 = new Object[] {
         } ;
         // The key value 8 is part of the SQL text, so the cursor takes no parameters and
         // setParameters has nothing to bind.
         String cmdBufferP01V42 = "SELECT PtpCod, PtpCampo06 FROM gst007 WHERE PtpCod = 8 ORDER BY PtpCod ";
         def= new CursorDef[] {
             new CursorDef("P01V42", cmdBufferP01V42,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01V42, 1,GxCacheFrequency.OFF ,false,true )
         };
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes to the short buffer, and column 2 is read as a 7-character string
               // into the text buffer.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 7);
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
