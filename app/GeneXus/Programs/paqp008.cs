/*
 * Looks up a numeric code in table PET002 and returns one name column, an error indicator and a
 * message through ref parameters. execute copies the parameters in, and initialize creates the
 * provider and buffers. executePrivate presets the not-found results, including a default name,
 * and replaces them only when the query returns a row. The results are then copied back out.
 * cleanup closes connections only for a standalone instance, and executeSubmit runs the same
 * lookup on a thread pool thread using a new instance.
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
public class paqp008 : GXProcedure
{
private int AV10EdiNro;
private int A265EdiNro;
private String AV8EdiNom;
private String AV9TemErro;
private String Gx_msg;
private String scmdbuf;
/// <summary>
/// A266EdiNom receives the second selected column and A450EdiNom the third. Only A450EdiNom is
/// passed back to the caller.
/// </summary>
private String A266EdiNom;
private String A450EdiNom;
private bool n266EdiNom;
private bool n450EdiNom;
private IGxDataStore dsDefault ;
private int aP0_EdiNro ;
private String aP1_EdiNom ;
private String aP2_TemErro ;
private String aP3_Gx_msg ;
private IDataReader P009A2;
private IDataStoreProvider pr_default;
private int[] P009A2_A265EdiNro;
private String[] P009A2_A266EdiNom;
private bool[] P009A2_n266EdiNom;
private String[] P009A2_A450EdiNom;
private bool[] P009A2_n450EdiNom;
/// <summary>
/// Standalone use: builds and loads its own context, and IsMain tells cleanup to close the
/// connections.
/// </summary>
public paqp008( )
{
   context = new GxContext( );
   DataStoreUtil.LoadDataStores( context);
   dsDefault = context.GetDataStore( "Default");
   IsMain = true;
}

/// <summary>
/// Nested use: works inside the caller's context, whose connections stay open after cleanup.
/// </summary>
public paqp008( IGxContext context )
{
   this.context = context;
   IsMain = false;
   dsDefault = context.GetDataStore("Default");
}

public void release( )
{
}

/// <summary>
/// executePrivate always overwrites EdiNom, TemErro and Gx_msg, so only EdiNro is meaningful on
/// input.
/// </summary>
public void execute( ref int aP0_EdiNro ,
                     ref String aP1_EdiNom ,
                     ref String aP2_TemErro ,
                     ref String aP3_Gx_msg )
{
   this.AV10EdiNro = aP0_EdiNro;
   this.AV8EdiNom = aP1_EdiNom;
   this.AV9TemErro = aP2_TemErro;
   this.Gx_msg = aP3_Gx_msg;
   initialize();
   executePrivate();
   aP0_EdiNro=this.AV10EdiNro;
   aP1_EdiNom=this.AV8EdiNom;
   aP2_TemErro=this.AV9TemErro;
   aP3_Gx_msg=this.Gx_msg;
}

public void executeSubmit( ref int aP0_EdiNro ,
                           ref String aP1_EdiNom ,
                           ref String aP2_TemErro ,
                           ref String aP3_Gx_msg )
{
   paqp008 objpaqp008;
   objpaqp008 = new paqp008();
   objpaqp008.AV10EdiNro = aP0_EdiNro;
   objpaqp008.AV8EdiNom = aP1_EdiNom;
   objpaqp008.AV9TemErro = aP2_TemErro;
   objpaqp008.Gx_msg = aP3_Gx_msg;
   objpaqp008.initialize();
   // The new instance runs on a pool thread; this method returns at once without waiting.
   ThreadPool.QueueUserWorkItem(new WaitCallback(objpaqp008.executePrivateCatch));
   aP0_EdiNro=this.AV10EdiNro;
   aP1_EdiNom=this.AV8EdiNom;
   aP2_TemErro=this.AV9TemErro;
   aP3_Gx_msg=this.Gx_msg;
}

private void executePrivateCatch( object stateInfo )
{
   // The exception is written to the event log and not rethrown, since an exception left
   // unhandled on a pool thread would end the whole process.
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
   // Str formats the number in a width of 5 with no decimals, and Trim removes the padding. For
   // AV10EdiNro = 42, Str yields the text 42 with leading spaces, and the message contains just
   // 42.
   Gx_msg = "Editora " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10EdiNro), 5, 0)) + " sem cadastro";
   // This default name is what the caller receives when no row matches.
   AV8EdiNom = "Sem cadastro";
   /* Using cursor P009A2 */
   pr_default.execute(0, new Object[] {AV10EdiNro});
   // The break stops after the first row. If the loop is skipped, the S indicator, the message and
   // the default name set above are returned.
   while ( (pr_default.getStatus(0) != 101) )
   {
      A265EdiNro = P009A2_A265EdiNro[0];
      A266EdiNom = P009A2_A266EdiNom[0];
      n266EdiNom = P009A2_n266EdiNom[0];
      A450EdiNom = P009A2_A450EdiNom[0];
      n450EdiNom = P009A2_n450EdiNom[0];
      AV8EdiNom = A450EdiNom;
      AV9TemErro = "N";
      Gx_msg = "";
      break;
   }
   pr_default.close(0);
   cleanup();
}

protected void cleanup( )
{
   this.AV10EdiNro = AV10EdiNro;
   this.AV8EdiNom = AV8EdiNom;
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
   P009A2_A265EdiNro = new int[1] ;
   P009A2_A266EdiNom = new String[] {""} ;
   P009A2_n266EdiNom = new bool[] {false} ;
   P009A2_A450EdiNom = new String[] {""} ;
   P009A2_n450EdiNom = new bool[] {false} ;
   A265EdiNro = 0;
   A266EdiNom = "";
   n266EdiNom = false;
   A450EdiNom = "";
   n450EdiNom = false;
   // The buffers are listed in the order paqp008__default.getResults fills them. A change in one
   // list has to be matched in the other.
   pr_default = new DataStoreProvider(context, new paqp008__default(),
      new Object[][] {
          new Object[] {
         P009A2_A265EdiNro, P009A2_A266EdiNom, P009A2_n266EdiNom, P009A2_A450EdiNom, P009A2_n450EdiNom
         }
      }
   );
   /* GeneXus formulas. */
   context.Gx_err = 0;
}

}

public class paqp008__default : DataStoreHelperBase, IDataStoreHelper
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
 // def is static, so the definitions are built on the first getCursors call and reused by all
 // instances.
 if ( def == null )
 {  
Object[] prmP009A2;
 prmP009A2 = new Object[] {
 new Object[] {"@AV10EdiNro",SqlDbType.Int,5,0}
 };
 // WITH (NOLOCK) reads the row without shared locks, so uncommitted data can be returned.
 def= new CursorDef[] {
new CursorDef("P009A2", "SELECT [EdiNro], [EdiNomComp], [EdiNomAbre] FROM [PET002] WITH (NOLOCK) WHERE [EdiNro] = @AV10EdiNro ORDER BY [EdiNro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009A2,1,0,false,true)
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
      // getString reads column 2 up to 100 characters and column 3 up to 70. buf[2] and buf[4]
      // record whether those columns were NULL.
      case 0 :
         ((int[]) buf[0])[0] = rslt.getInt(1);
         ((String[]) buf[1])[0] = rslt.getString(2, 100);
         ((bool[]) buf[2])[0] = rslt.wasNull(2);
         ((String[]) buf[3])[0] = rslt.getString(3, 70);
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
         // The single parameter @AV10EdiNro is bound at position 1 from the int given to
         // pr_default.execute.
         stmt.SetParameter(1, (int)parms[0]);
         return;
   }
}

}

}
