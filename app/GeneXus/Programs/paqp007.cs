/*
 * Looks up a three-character code in table T0002 and returns its description through ref
 * parameters, along with an error indicator and a message. execute copies all four parameters into
 * fields, and initialize prepares the provider and buffers. executePrivate sets the error state S
 * with a message containing the code, then clears it and takes the description only when the query
 * yields a row. Afterwards the fields are copied back to the ref parameters. cleanup closes
 * connections only for an instance built with its own context, and executeSubmit queues the work
 * on a thread pool thread through a new instance.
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
public class paqp007 : GXProcedure
{
private String AV11IdiCod;
private String AV8IdiDes;
private String AV9TemErro;
private String Gx_msg;
private String scmdbuf;
private String A27IdiCod;
private String A24IdiDes;
private bool n24IdiDes;
private IGxDataStore dsDefault ;
private String aP0_IdiCod ;
private String aP1_IdiDes ;
private String aP2_TemErro ;
private String aP3_Gx_msg ;
private IDataReader P00992;
private IDataStoreProvider pr_default;
private String[] P00992_A27IdiCod;
private String[] P00992_A24IdiDes;
private bool[] P00992_n24IdiDes;
/// <summary>
/// Standalone use: creates and loads its own context, so cleanup will close its connections.
/// </summary>
public paqp007( )
{
   context = new GxContext( );
   DataStoreUtil.LoadDataStores( context);
   dsDefault = context.GetDataStore( "Default");
   IsMain = true;
}

/// <summary>
/// Nested use: shares the caller's context and leaves its connections open.
/// </summary>
public paqp007( IGxContext context )
{
   this.context = context;
   IsMain = false;
   dsDefault = context.GetDataStore("Default");
}

public void release( )
{
}

/// <summary>
/// The incoming TemErro and Gx_msg are always overwritten, but IdiDes is not touched when no row is
/// found. In that case aP1_IdiDes returns exactly the value the caller passed in.
/// </summary>
public void execute( ref String aP0_IdiCod ,
                     ref String aP1_IdiDes ,
                     ref String aP2_TemErro ,
                     ref String aP3_Gx_msg )
{
   this.AV11IdiCod = aP0_IdiCod;
   this.AV8IdiDes = aP1_IdiDes;
   this.AV9TemErro = aP2_TemErro;
   this.Gx_msg = aP3_Gx_msg;
   initialize();
   executePrivate();
   aP0_IdiCod=this.AV11IdiCod;
   aP1_IdiDes=this.AV8IdiDes;
   aP2_TemErro=this.AV9TemErro;
   aP3_Gx_msg=this.Gx_msg;
}

public void executeSubmit( ref String aP0_IdiCod ,
                           ref String aP1_IdiDes ,
                           ref String aP2_TemErro ,
                           ref String aP3_Gx_msg )
{
   paqp007 objpaqp007;
   objpaqp007 = new paqp007();
   objpaqp007.AV11IdiCod = aP0_IdiCod;
   objpaqp007.AV8IdiDes = aP1_IdiDes;
   objpaqp007.AV9TemErro = aP2_TemErro;
   objpaqp007.Gx_msg = aP3_Gx_msg;
   objpaqp007.initialize();
   // The queued instance runs on its own; this method returns without waiting for it.
   ThreadPool.QueueUserWorkItem(new WaitCallback(objpaqp007.executePrivateCatch));
   aP0_IdiCod=this.AV11IdiCod;
   aP1_IdiDes=this.AV8IdiDes;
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
   // The code is placed between two literal parts. For input PT, the message contains PT between
   // them.
   Gx_msg = "Idioma " + AV11IdiCod + " sem cadastro";
   /* Using cursor P00992 */
   pr_default.execute(0, new Object[] {AV11IdiCod});
   // The break means only the first row is used. If no row is read, the S state and the message
   // above stay as the result.
   while ( (pr_default.getStatus(0) != 101) )
   {
      A27IdiCod = P00992_A27IdiCod[0];
      A24IdiDes = P00992_A24IdiDes[0];
      n24IdiDes = P00992_n24IdiDes[0];
      AV8IdiDes = A24IdiDes;
      AV9TemErro = "N";
      Gx_msg = "";
      break;
   }
   pr_default.close(0);
   cleanup();
}

protected void cleanup( )
{
   this.AV11IdiCod = AV11IdiCod;
   this.AV8IdiDes = AV8IdiDes;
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
   P00992_A27IdiCod = new String[] {""} ;
   P00992_A24IdiDes = new String[] {""} ;
   P00992_n24IdiDes = new bool[] {false} ;
   A27IdiCod = "";
   A24IdiDes = "";
   n24IdiDes = false;
   // The buffer order must match the buf indices in paqp007__default.getResults: code,
   // description, then the description's NULL flag.
   pr_default = new DataStoreProvider(context, new paqp007__default(),
      new Object[][] {
          new Object[] {
         P00992_A27IdiCod, P00992_A24IdiDes, P00992_n24IdiDes
         }
      }
   );
   /* GeneXus formulas. */
   context.Gx_err = 0;
}

}

public class paqp007__default : DataStoreHelperBase, IDataStoreHelper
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
 // def is static, so the definition is created on the first getCursors call and shared afterwards.
 if ( def == null )
 {  
Object[] prmP00992;
 prmP00992 = new Object[] {
 new Object[] {"@AV11IdiCod",SqlDbType.Char,3,0}
 };
 // WITH (NOLOCK) lets the lookup read without shared locks, including data not yet committed.
 def= new CursorDef[] {
new CursorDef("P00992", "SELECT [IdiCod], [IdiDes] FROM [T0002] WITH (NOLOCK) WHERE [IdiCod] = @AV11IdiCod ORDER BY [IdiCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00992,1,0,false,true)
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
      // Column 1 is read with length 3 and column 2 with length 10. buf[2] flags whether column 2
      // was NULL.
      case 0 :
         ((String[]) buf[0])[0] = rslt.getString(1, 3);
         ((String[]) buf[1])[0] = rslt.getString(2, 10);
         ((bool[]) buf[2])[0] = rslt.wasNull(2);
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
