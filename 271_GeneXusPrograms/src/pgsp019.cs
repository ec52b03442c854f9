/*
 * Looks up one configuration value by its code. execute copies the code into a field, initialize
 * connects two one-element row buffers to a DataStoreProvider backed by pgsp019__default, and
 * executePrivate runs the single cursor and copies the first returned CfgValCont into the output.
 * The helper class supplies the SQL, binds the code as the only parameter and fills the buffers
 * from each row. cleanup closes connections only when the instance built its own context.
 * executeSubmit runs the same lookup on a fresh instance on a thread pool thread.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pgsp019 : GXProcedure
   {
      /// <summary>
      /// The parameterless constructor builds and owns its context, so IsMain is true and cleanup
      /// closes the connections when the run ends.
      /// </summary>
      public pgsp019( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pgsp019( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate because it creates pr_default and the buffers
      /// the cursor writes into.
      /// </summary>
      public void execute( ref string aP0_CfgCod ,
                           ref string aP1_CfgValConteudo )
      {
         this.AV8CfgCod = aP0_CfgCod;
         this.AV9CfgValConteudo = aP1_CfgValConteudo;
         initialize();
         executePrivate();
         aP0_CfgCod=this.AV8CfgCod;
         aP1_CfgValConteudo=this.AV9CfgValConteudo;
      }

      /// <summary>
      /// The private field aP1_CfgValConteudo only serves as the ref slot for the second argument,
      /// and the looked-up value is returned instead.
      /// </summary>
      public string executeUdp( ref string aP0_CfgCod )
      {
         execute(ref aP0_CfgCod, ref aP1_CfgValConteudo);
         return AV9CfgValConteudo ;
      }

      /// <summary>
      /// The lookup runs later on a new instance with its own context. The ref arguments here are
      /// set from this instance's fields, so they do not carry the queued run's result.
      /// </summary>
      public void executeSubmit( ref string aP0_CfgCod ,
                                 ref string aP1_CfgValConteudo )
      {
         pgsp019 objpgsp019;
         objpgsp019 = new pgsp019();
         objpgsp019.AV8CfgCod = aP0_CfgCod;
         objpgsp019.AV9CfgValConteudo = aP1_CfgValConteudo;
         objpgsp019.context.SetSubmitInitialConfig(context);
         objpgsp019.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpgsp019);
         aP0_CfgCod=this.AV8CfgCod;
         aP1_CfgValConteudo=this.AV9CfgValConteudo;
      }

      /// <summary>
      /// Receives the instance queued by executeSubmit as state, so executePrivate runs on that
      /// copy and not on this one.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp019)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Reset first so that when the cursor loop body does not run, the caller gets an empty
         // string rather than the value it passed in.
         AV9CfgValConteudo = "";
         /* Using cursor P000Q2 */
         pr_default.execute(0, new Object[] {AV8CfgCod});
         // Only the first row is used: the unconditional break leaves after one pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A158CfgCod = P000Q2_A158CfgCod[0];
            A425CfgValCont = P000Q2_A425CfgValCont[0];
            AV9CfgValConteudo = A425CfgValCont;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before cleanup, which may close the connection.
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
         // These one-element arrays are the row buffers. Their order in the array passed to
         // DataStoreProvider matches the buf indexes getResults writes: 0 for CfgCod and 1 for
         // CfgValCont.
         P000Q2_A158CfgCod = new string[] {""} ;
         P000Q2_A425CfgValCont = new string[] {""} ;
         A158CfgCod = "";
         A425CfgValCont = "";
         pr_default = new DataStoreProvider(context, new pgsp019__default(),
            new Object[][] {
                new Object[] {
               P000Q2_A158CfgCod, P000Q2_A425CfgValCont
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8CfgCod ;
      private string AV9CfgValConteudo ;
      private string scmdbuf ;
      private string A158CfgCod ;
      private string A425CfgValCont ;
      private IGxDataStore dsDefault ;
      private string aP0_CfgCod ;
      private string aP1_CfgValConteudo ;
      private IDataStoreProvider pr_default ;
      private string[] P000Q2_A158CfgCod ;
      private string[] P000Q2_A425CfgValCont ;
   }

   public class pgsp019__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once on first use and shared by every instance.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP000Q2;
          prmP000Q2 = new Object[] {
          new Object[] {"AV8CfgCod",GeneXus.Data.GXType.Char,35,0}
          } ;
          // The code is bound as a 35-character Char parameter, which is the same width getResults
          // uses to read column 1.
          def= new CursorDef[] {
              new CursorDef("P000Q2", "SELECT CfgCod, CfgValCont FROM CONFIG WHERE CfgCod = ( :AV8CfgCod) ORDER BY CfgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000Q2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is read as a fixed 35-character string and column 2 as a varchar.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 35);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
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
                stmt.SetParameter(1, (string)parms[0]);
                break;
       }
    }

 }

}
