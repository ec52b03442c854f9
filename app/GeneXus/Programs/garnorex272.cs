/*
 * Checks whether a code exists in table T0046 and reports the answer through ref parameters.
 * execute copies the parameters into fields, initialize builds the data-store provider and
 * one-element row buffers, and executePrivate presets a negative answer before running the single
 * query defined in garnorex272__default. The indicator flips to S only if a row is read. cleanup
 * then closes the connections when the procedure owns its context. executeSubmit runs the same
 * steps on a thread pool thread through a fresh instance.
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
public class garnorex272 : GXProcedure
{
private int AV11LpuCod;
private int A119LpuCod;
private String AV12IndExi;
private String Gx_msg;
private String scmdbuf;
private String A123LpuNom;
private bool n123LpuNom;
private IGxDataStore dsDefault ;
private int aP0_LpuCod ;
private String aP1_IndExiste ;
private String aP2_Gx_msg ;
private IDataReader P006N2;
private IDataStoreProvider pr_default;
private int[] P006N2_A119LpuCod;
private String[] P006N2_A123LpuNom;
private bool[] P006N2_n123LpuNom;
/// <summary>
/// Standalone use: builds its own context and loads the data stores, and IsMain makes cleanup close
/// the connections afterwards.
/// </summary>
public garnorex272( )
{
   context = new GxContext( );
   DataStoreUtil.LoadDataStores( context);
   dsDefault = context.GetDataStore( "Default");
   IsMain = true;
}

/// <summary>
/// Nested use: shares the caller's context, so cleanup leaves that context's connections open.
/// </summary>
public garnorex272( IGxContext context )
{
   this.context = context;
   IsMain = false;
   dsDefault = context.GetDataStore("Default");
}

public void release( )
{
}

/// <summary>
/// initialize must run before executePrivate because it creates pr_default and the row buffers. The
/// incoming IndExiste and Gx_msg values are always overwritten, so only LpuCod matters on input.
/// </summary>
public void execute( ref int aP0_LpuCod ,
                     ref String aP1_IndExiste ,
                     ref String aP2_Gx_msg )
{
   this.AV11LpuCod = aP0_LpuCod;
   this.AV12IndExi = aP1_IndExiste;
   this.Gx_msg = aP2_Gx_msg;
   initialize();
   executePrivate();
   aP0_LpuCod=this.AV11LpuCod;
   aP1_IndExiste=this.AV12IndExi;
   aP2_Gx_msg=this.Gx_msg;
}

public void executeSubmit( ref int aP0_LpuCod ,
                           ref String aP1_IndExiste ,
                           ref String aP2_Gx_msg )
{
   garnorex272 objpabp272;
   objpabp272 = new garnorex272();
   objpabp272.AV11LpuCod = aP0_LpuCod;
   objpabp272.AV12IndExi = aP1_IndExiste;
   objpabp272.Gx_msg = aP2_Gx_msg;
   objpabp272.initialize();
   // Queues the new instance's work on a thread pool thread and returns without waiting for it.
   ThreadPool.QueueUserWorkItem(new WaitCallback(objpabp272.executePrivateCatch));
   aP0_LpuCod=this.AV11LpuCod;
   aP1_IndExiste=this.AV12IndExi;
   aP2_Gx_msg=this.Gx_msg;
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
   AV12IndExi = "N";
   Gx_msg = "Local de publicação sem cadastro";
   /* Using cursor P006N2 */
   pr_default.execute(0, new Object[] {AV11LpuCod});
   // The break makes the body run at most once, so only the first row is read. If the loop is
   // skipped, N and the default message set above remain. A found row sets S and a single space as
   // the message.
   while ( (pr_default.getStatus(0) != 101) )
   {
      A119LpuCod = P006N2_A119LpuCod[0];
      A123LpuNom = P006N2_A123LpuNom[0];
      n123LpuNom = P006N2_n123LpuNom[0];
      AV12IndExi = "S";
      Gx_msg = " ";
      break;
   }
   pr_default.close(0);
   cleanup();
}

protected void cleanup( )
{
   this.AV11LpuCod = AV11LpuCod;
   this.AV12IndExi = AV12IndExi;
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
   P006N2_A119LpuCod = new int[1] ;
   P006N2_A123LpuNom = new String[] {""} ;
   P006N2_n123LpuNom = new bool[] {false} ;
   A119LpuCod = 0;
   A123LpuNom = "";
   n123LpuNom = false;
   // The buffer order in this array must match the buf indices in garnorex272__default.getResults,
   // which writes column values into them by position.
   pr_default = new DataStoreProvider(context, new garnorex272__default(),
      new Object[][] {
          new Object[] {
         P006N2_A119LpuCod, P006N2_A123LpuNom, P006N2_n123LpuNom
         }
      }
   );
   /* GeneXus formulas. */
   context.Gx_err = 0;
}

}

public class garnorex272__default : DataStoreHelperBase, IDataStoreHelper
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
 // def is static, so the definitions are built on the first getCursors call and then shared by
 // every instance.
 if ( def == null )
 {  
Object[] prmP006N2;
 prmP006N2 = new Object[] {
 new Object[] {"@AV11LpuCod",SqlDbType.Int,5,0}
 };
 // WITH (NOLOCK) reads without taking shared locks, so the existence check can see rows that are
 // not yet committed.
 def= new CursorDef[] {
new CursorDef("P006N2", "SELECT [LpuCod], [LpuNom] FROM [T0046] WITH (NOLOCK) WHERE [LpuCod] = @AV11LpuCod ORDER BY [LpuCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006N2,1,0,false,true)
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
      // Column 1 goes to buf[0], and column 2, read up to 30 characters, goes to buf[1]. buf[2]
      // records whether column 2 was NULL.
      case 0 :
         ((int[]) buf[0])[0] = rslt.getInt(1);
         ((String[]) buf[1])[0] = rslt.getString(2, 30);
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
         stmt.SetParameter(1, (int)parms[0]);
         return;
   }
}

}

}
