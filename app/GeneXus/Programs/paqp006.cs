/*
 * Looks up a three-character code in table T0001 and returns its description with an error
 * indicator and a message. execute seeds the out values with empty strings, and initialize creates
 * the provider and row buffers. executePrivate then presets the error indicator to S with a
 * message naming the code. It clears the error and copies the description only if the query
 * returns a row. cleanup closes the connections when the instance created its own context, and
 * executeSubmit hands the same steps to a thread pool thread on a separate instance.
 */
using GeneXus;
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
public class paqp006 : GXProcedure
{
private String AV11TidCod;
private String AV9TemErro;
private String Gx_msg;
private String scmdbuf;
private String A20TidCod;
private String A4TidIndNr;
private String A2TidDes;
private String AV8TidDes;
private bool n4TidIndNr;
private bool n2TidDes;
private IGxDataStore dsDefault ;
private IDataReader P00982;
private IDataStoreProvider pr_default;
private String[] P00982_A20TidCod;
private String[] P00982_A4TidIndNr;
private bool[] P00982_n4TidIndNr;
private String[] P00982_A2TidDes;
private bool[] P00982_n2TidDes;
private String aP1_TidDes ;
private String aP2_TemErro ;
private String aP3_Gx_msg ;
/// <summary>
/// Standalone use: creates and loads its own context, and IsMain makes cleanup close its
/// connections.
/// </summary>
public paqp006( )
{
   context = new GxContext( );
   DataStoreUtil.LoadDataStores( context);
   dsDefault = context.GetDataStore( "Default");
   IsMain = true;
}

/// <summary>
/// Nested use: runs inside the caller's context and leaves its connections open.
/// </summary>
public paqp006( IGxContext context )
{
   this.context = context;
   IsMain = false;
   dsDefault = context.GetDataStore("Default");
}

public void release( )
{
}

/// <summary>
/// TidDes starts as an empty string and is set only on a match. A missing code therefore returns an
/// empty description, S, and the message naming the code.
/// </summary>
public void execute( String aP0_TidCod ,
                     out String aP1_TidDes ,
                     out String aP2_TemErro ,
                     out String aP3_Gx_msg )
{
   this.AV11TidCod = aP0_TidCod;
   this.AV8TidDes = "" ;
   this.AV9TemErro = "" ;
   this.Gx_msg = "" ;
   initialize();
   executePrivate();
   aP1_TidDes=this.AV8TidDes;
   aP2_TemErro=this.AV9TemErro;
   aP3_Gx_msg=this.Gx_msg;
}

public void executeSubmit( String aP0_TidCod ,
                           out String aP1_TidDes ,
                           out String aP2_TemErro ,
                           out String aP3_Gx_msg )
{
   paqp006 objpaqp006;
   objpaqp006 = new paqp006();
   objpaqp006.AV11TidCod = aP0_TidCod;
   objpaqp006.AV8TidDes = "" ;
   objpaqp006.AV9TemErro = "" ;
   objpaqp006.Gx_msg = "" ;
   objpaqp006.initialize();
   // The queued instance runs independently; this call does not wait for its result.
   ThreadPool.QueueUserWorkItem(new WaitCallback(objpaqp006.executePrivateCatch));
   aP1_TidDes=this.AV8TidDes;
   aP2_TemErro=this.AV9TemErro;
   aP3_Gx_msg=this.Gx_msg;
}

private void executePrivateCatch( object stateInfo )
{
   try
   {
      executePrivate();
   }
   catch ( Exception e )
   {
      GXUtil.SaveToEventLog("Multiacervo", e);
   }
}

private void executePrivate( )
{
   /* GeneXus formulas. */
   AV9TemErro = "S";
   // The code is appended to the message as passed. For input AB1, the message ends with AB1.
   Gx_msg = "Tipo de documento sem cadastro: " + AV11TidCod;
   /* Using cursor P00982 */
   pr_default.execute(0, new Object[] {AV11TidCod});
   // The break limits this to the first row. When no row comes back, the S indicator and the
   // message set above are kept.
   while ( (pr_default.getStatus(0) != 101) )
   {
      A20TidCod = P00982_A20TidCod[0];
      // The TidIndNroT column is read with its null flag, but this procedure does not return it.
      A4TidIndNr = P00982_A4TidIndNr[0];
      n4TidIndNr = P00982_n4TidIndNr[0];
      A2TidDes = P00982_A2TidDes[0];
      n2TidDes = P00982_n2TidDes[0];
      AV9TemErro = "N";
      Gx_msg = "";
      AV8TidDes = A2TidDes;
      break;
   }
   pr_default.close(0);
   cleanup();
}

protected void cleanup( )
{
   this.AV8TidDes = AV8TidDes;
   this.AV9TemErro = AV9TemErro;
   this.Gx_msg = Gx_msg;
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
   P00982_A20TidCod = new String[] {""} ;
   P00982_A4TidIndNr = new String[] {""} ;
   P00982_n4TidIndNr = new bool[] {false} ;
   P00982_A2TidDes = new String[] {""} ;
   P00982_n2TidDes = new bool[] {false} ;
   A20TidCod = "";
   A4TidIndNr = "";
   n4TidIndNr = false;
   A2TidDes = "";
   n2TidDes = false;
   // The buffers are listed in the order getResults writes them: code, TidIndNroT value and its
   // null flag, then description and its null flag.
   pr_default = new DataStoreProvider(context, new paqp006__default(),
      new Object[][] {
          new Object[] {
         P00982_A20TidCod, P00982_A4TidIndNr, P00982_n4TidIndNr, P00982_A2TidDes, P00982_n2TidDes
         }
      }
   );
   /* GeneXus formulas. */
   context.Gx_err = 0;
}

}

public class paqp006__default : DataStoreHelperBase, IDataStoreHelper
{
private static CursorDef[] def;

public ICursor[] getCursors( )
{
   cursorDefinitions();
   return new Cursor[] {
   new ForEachCursor(def[0])
   };
}

private void cursorDefinitions( )
{
 // def is static, so the cursor definitions are built once on the first getCursors call and then
 // reused by all instances.
 if ( def == null )
 {  
Object[] prmP00982;
 prmP00982 = new Object[] {
 new Object[] {"@AV11TidCod",SqlDbType.Char,3,0}
 };
 // WITH (NOLOCK) reads without shared locks and may return uncommitted data.
 def= new CursorDef[] {
new CursorDef("P00982", "SELECT [TidCod], [TidIndNroT], [TidDes] FROM [T0001] WITH (NOLOCK) WHERE [TidCod] = @AV11TidCod ORDER BY [TidCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00982,1,0,false,true)
 };
 }
}

public void getResults( int cursor ,
                        IFieldGetter rslt ,
                        Object[] buf )
{
   int cursorHandle = cursor;
   switch ( cursorHandle )
   {
      // The lengths passed to getString are 3, 1 and 50 for columns 1 to 3. buf[2] and buf[4] hold
      // the NULL flags of columns 2 and 3.
      case 0 :
         ((String[]) buf[0])[0] = rslt.getString(1, 3);
         ((String[]) buf[1])[0] = rslt.getString(2, 1);
         ((bool[]) buf[2])[0] = rslt.wasNull(2);
         ((String[]) buf[3])[0] = rslt.getString(3, 50);
         ((bool[]) buf[4])[0] = rslt.wasNull(3);
         return;
   }
}

public void setParameters( int cursor ,
                           IFieldSetter stmt ,
                           Object[] parms )
{
   int cursorHandle = cursor;
   switch ( cursorHandle )
   {
      case 0 :
         stmt.SetParameter(1, (String)parms[0]);
         return;
   }
}

}

}
