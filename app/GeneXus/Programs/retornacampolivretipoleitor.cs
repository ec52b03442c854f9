/*
 * Looks up one text column of table Emt010 by a 3-character code and hands it back to the caller.
 * A call goes through execute, or through executeUdp, which returns the same value. execute sets
 * the key field, runs initialize to build the data-store provider, then runs executePrivate, which
 * opens cursor 0, copies the first row's column into the result and finishes through cleanup. The
 * nested helper class defines that cursor's SQL, binds the code as its only parameter and copies
 * result columns into the one-element buffers that initialize registers with the provider.
 * executeSubmit instead queues the same work on a thread-pool thread against a fresh instance.
 */
using GeneXus;
using System;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the label of the free field for a reader type code, or an empty string when no row
   /// matches.
   /// </summary>
   public class retornacampolivretipoleitor : GXProcedure
   {
      /// <summary>
      /// Used standalone, this instance builds its own context and sets IsMain, so cleanup closes
      /// the connections it opened.
      /// </summary>
      public retornacampolivretipoleitor( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used nested under a caller's context, IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public retornacampolivretipoleitor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_TiuCod ,
                           out string aP1_TiuDesCampo1Livre )
      {
         // The code is stored straight into the key field used by the query; it is sent as a
         // 3-character fixed-length value.
         this.A51TiuCod = aP0_TiuCod;
         this.AV8TiuDesCampo1Livre = "" ;
         // initialize must run before executePrivate, because it creates pr_default and the
         // buffers the cursor fills.
         initialize();
         executePrivate();
         aP1_TiuDesCampo1Livre=this.AV8TiuDesCampo1Livre;
      }

      public string executeUdp( string aP0_TiuCod )
      {
         // aP1_TiuDesCampo1Livre is a field here only to serve as the out target; the value
         // returned is read back from AV8TiuDesCampo1Livre.
         execute(aP0_TiuCod, out aP1_TiuDesCampo1Livre);
         return AV8TiuDesCampo1Livre ;
      }

      public void executeSubmit( string aP0_TiuCod ,
                                 out string aP1_TiuDesCampo1Livre )
      {
         retornacampolivretipoleitor objretornacampolivretipoleitor;
         objretornacampolivretipoleitor = new retornacampolivretipoleitor();
         objretornacampolivretipoleitor.A51TiuCod = aP0_TiuCod;
         objretornacampolivretipoleitor.AV8TiuDesCampo1Livre = "" ;
         // The new instance's context takes its submit settings from this instance's context
         // before initialize builds its provider.
         objretornacampolivretipoleitor.context.SetSubmitInitialConfig(context);
         objretornacampolivretipoleitor.initialize();
         // The queued run uses its own instance, so the out value returned here is always empty,
         // not the looked-up label.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretornacampolivretipoleitor);
         aP1_TiuDesCampo1Livre=this.AV8TiuDesCampo1Livre;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornacampolivretipoleitor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Any exception from the queued run is written to the event log under "Design" and
            // swallowed, so the submitting caller never sees it.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Cleared first so that an unknown code returns empty, not a value from an earlier call.
         AV8TiuDesCampo1Livre = "";
         /* Using cursor P001I2 */
         pr_default.execute(0, new Object[] {A51TiuCod});
         // Status 101 means no row; break takes only the first match.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A957TiuDesCamp = P001I2_A957TiuDesCamp[0];
            AV8TiuDesCampo1Livre = A957TiuDesCamp;
            break;
         }
         // Cursor 0 is closed before cleanup, whether or not a row was read.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only for a standalone instance; exitApplication then ends the
         // procedure's run.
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
         // One-element arrays: getResults writes each fetched column into element 0, and
         // executePrivate reads it from there.
         P001I2_A51TiuCod = new string[] {""} ;
         P001I2_A957TiuDesCamp = new string[] {""} ;
         A957TiuDesCamp = "";
         // The buffer order here must match the buf indexes in getResults, with buf[0] taking the
         // code and buf[1] the label.
         pr_default = new DataStoreProvider(context, new retornacampolivretipoleitor__default(),
            new Object[][] {
                new Object[] {
               P001I2_A51TiuCod, P001I2_A957TiuDesCamp
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string A51TiuCod ;
      private string AV8TiuDesCampo1Livre ;
      private string scmdbuf ;
      private string A957TiuDesCamp ;
      private string aP1_TiuDesCampo1Livre ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P001I2_A51TiuCod ;
      private string[] P001I2_A957TiuDesCamp ;
   }

   public class retornacampolivretipoleitor__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions are built once and shared by every instance of this
      /// helper.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         // Builds def on first use; element 0 of the returned array is the cursor that
         // executePrivate runs as cursor 0.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP001I2;
             // The single parameter is declared as a fixed-length Char of 3 characters.
             prmP001I2 = new Object[] {
             new Object[] {"TiuCod",GXType.Char,3,0}
             };
             def = new CursorDef[] {
                 new CursorDef("P001I2", "SELECT TiuCod, TiuDesCamp FROM Emt010 WHERE TiuCod = :TiuCod ORDER BY TiuCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001I2,1, GxCacheFrequency.OFF,false,true )
             };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 goes to buf[0] read with length 3 and column 2 to buf[1] with length 20;
             // any other cursor number leaves the buffers untouched.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 20);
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
                // parms[0] is the key passed to pr_default.execute(0, ...), bound as parameter 1
                // in the Char form declared for it.
                stmt.SetParameterChar(1, (string)parms[0]);
                return;
       }
    }
 }

}
