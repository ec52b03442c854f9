/*
 * Reads the parameter row with ParCod = 1 and returns two characters of its ParCampo1L text as the
 * default area code. execute clears the output and calls initialize, which builds the one-element
 * buffers and the data-store provider bound to the helper class. executePrivate then walks the
 * cursor, copying columns out of those buffers, and finishes with cleanup. The helper class
 * defines the SQL once in a static array and maps the result columns into the buffers in SELECT
 * order.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.XML;

namespace GeneXus.Programs
{
 /// <summary>
 /// Reads the default phone area code from the parameter row ParCod = 1.
 /// </summary>
 [Serializable]
 public class retornadddpadraodosparametros : GXProcedure
 {
    /// <summary>
    /// This constructor creates its own context, so IsMain is true and cleanup later closes the
    /// connections.
    /// </summary>
    public retornadddpadraodosparametros( )
    {
       context = new GxContext( );
       DataStoreUtil.LoadDataStores( context);
       dsDefault = this.context.GetDataStore("Default");
       IsMain = true;
       context.SetDefaultTheme("MultiAcervo");
    }

    /// <summary>
    /// This constructor shares the caller's context; IsMain is false, so the caller's connections
    /// stay open after the run.
    /// </summary>
    public retornadddpadraodosparametros( IGxContext context )
    {
       this.context = context;
       IsMain = false;
       dsDefault = context.GetDataStore("Default");
    }

    public new void release( )
    {
    }

    /// <summary>
    /// If the parameter row is missing the result stays an empty string.
    /// </summary>
    public void execute( out string aP0_ParmDDDPadrao )
    {
       this.AV9ParmDDDPadrao = "" ;
       // initialize must come before executePrivate, because it creates pr_default and the buffers
       // the cursor writes into.
       initialize();
       executePrivate();
       aP0_ParmDDDPadrao=this.AV9ParmDDDPadrao;
    }

    public string executeUdp( )
    {
       // The out argument lands in an unused field; the value returned is AV9ParmDDDPadrao, which
       // execute has just set.
       execute(out aP0_ParmDDDPadrao);
       return AV9ParmDDDPadrao ;
    }

    /// <summary>
    /// Returns before the queued work finishes, so the out value is this instance's current value,
    /// not the result of the queued run.
    /// </summary>
    public void executeSubmit( out string aP0_ParmDDDPadrao )
    {
       retornadddpadraodosparametros objretornadddpadraodosparametros;
       objretornadddpadraodosparametros = new retornadddpadraodosparametros();
       objretornadddpadraodosparametros.AV9ParmDDDPadrao = "" ;
       objretornadddpadraodosparametros.context.SetSubmitInitialConfig(context);
       objretornadddpadraodosparametros.initialize();
       // The queued item runs executePrivate on the new instance, whose context was configured
       // from this one.
       ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornadddpadraodosparametros);
       aP0_ParmDDDPadrao=this.AV9ParmDDDPadrao;
    }

    /// <summary>
    /// Exceptions are logged and not rethrown, since an exception left unhandled on a pool thread
    /// ends the process.
    /// </summary>
    private void executePrivateCatch( object stateInfo )
    {
       try
       {
          ((retornadddpadraodosparametros)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog( "Design", e);
       }
    }

    void executePrivate( )
    {
       /* Using cursor P01V62 */
       pr_default.execute(0);
       // Status 101 marks the end of the cursor; if several rows matched ParCod = 1, the last one
       // read would set the result.
       while ( (pr_default.getStatus(0) != 101) )
       {
          A3ParCod = P01V62_A3ParCod[0] ;
          A715ParCampo1L = P01V62_A715ParCampo1L[0] ;
          // The area code is the two characters at 1-based positions 19 and 20 of ParCampo1L; if
          // the stored text is shorter, fewer or no characters come back.
          AV9ParmDDDPadrao = StringUtil.Substring( A715ParCampo1L, 19, 2);
          pr_default.readNext(0);
       }
       pr_default.close(0);
       // Because cleanup runs at the end of executePrivate, every run closes its cursors, and a
       // main instance also closes its connections.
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
       // The data store writes each fetched column into slot 0 of these arrays, and their order
       // must match the SELECT list.
       P01V62_A3ParCod = new short[1] ;
       P01V62_A715ParCampo1L = new string[] {""} ;
       A715ParCampo1L = "";
       pr_default = new DataStoreProvider(context, new retornadddpadraodosparametros__default(),
          new Object[][] {
             new Object[] {
            P01V62_A3ParCod, P01V62_A715ParCampo1L
             }
          }
       );
       /* GeneXus formulas. */
       context.Gx_err = 0;
    }

    private short A3ParCod ;
    private string AV9ParmDDDPadrao ;
    private string scmdbuf ;
    private string A715ParCampo1L ;
    private IGxDataStore dsDefault ;
    private IDataStoreProvider pr_default ;
    private short[] P01V62_A3ParCod ;
    private string[] P01V62_A715ParCampo1L ;
    private string aP0_ParmDDDPadrao ;
 }

 public class retornadddpadraodosparametros__default : DataStoreHelperBase, IDataStoreHelper
 {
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
       // def is static, so the cursor definition is built once and shared by every helper
       // instance.
       if ( def == null )
       {
          Object[] prmP01V62;
          prmP01V62 = new Object[] {
          } ;
          // ParCampo1L is read with a length of 100, so position 19 always falls inside the
          // fetched value.
          def= new CursorDef[] {
              new CursorDef("P01V62", "SELECT ParCod, ParCampo1L FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01V62, 1,GxCacheFrequency.OFF ,false,true)
           };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 is the only cursor; columns 1 and 2 fill buffers 0 and 1, in the order
             // registered in initialize.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                break;
       }
    }

    /// <summary>
    /// This is left empty because the query takes no parameters.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }

 }

}
