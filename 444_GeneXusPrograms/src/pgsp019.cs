/*
 * Looks up one configuration row by its code and returns that row's value column. execute copies
 * the code into a field, builds the data provider in initialize, runs the query in executePrivate
 * and copies the fields back into the ref arguments; executeSubmit does the same work on a
 * thread-pool thread. The nested helper class supplies the SQL, binds the code as the only
 * parameter, and copies each fetched column into single-element arrays that the procedure shares
 * with the provider, so a fetch shows up in the P00BX2_ fields.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs
{
  public class pgsp019 : GeneXus.Procedure.GXProcedure
  {
    /// <summary>
    /// Used when the procedure runs on its own: it makes its own context and sets IsMain, so
    /// cleanup later closes that context's connections.
    /// </summary>
    public pgsp019( )
    {
      /* Constructor for Cloud environments */
      context = new GeneXus.Application.GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true ;
      /* End constructor*/
    }

    public pgsp019( GeneXus.Application.IGxContext context )
    {
      this.context = context ;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
    }

    public void release( )
    {
    }

    public void execute( ref string aP0_CfgCod ,
                         ref string aP1_CfgValConteudo )
    {
      this.AV8CfgCod = aP0_CfgCod;
      this.AV9CfgValC = aP1_CfgValConteudo;
      // initialize must run before executePrivate, since it creates pr_default and the result
      // arrays the query writes into.
      initialize();
      executePrivate();
      aP0_CfgCod=this.AV8CfgCod;
      aP1_CfgValConteudo=this.AV9CfgValC;
   }

    public void executeSubmit( ref string aP0_CfgCod ,
                               ref string aP1_CfgValConteudo )
    {
      pgsp019 objpgsp019;
      objpgsp019 = new pgsp019();
      objpgsp019.AV8CfgCod = aP0_CfgCod;
      objpgsp019.AV9CfgValC = aP1_CfgValConteudo;
      objpgsp019.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpgsp019.executePrivateCatch ));
      aP0_CfgCod=this.AV8CfgCod;
      aP1_CfgValConteudo=this.AV9CfgValC;
    }

    private void executePrivateCatch( object stateInfo )
    {
      try {
      executePrivate();
      } catch ( Exception e ) {
      GeneXus.Utils.GXUtil.SaveToEventLog("Multiacervo", e);
      }
    }

    protected void executePrivate( )
    {
      /* GeneXus formulas. */
      AV9CfgValC = "";
      /* Using cursor P00BX2 */
      pr_default.execute(0, new Object[] {AV8CfgCod});
      // The body runs at most once because the unconditional break leaves after the first row, so
      // with several matches only the first in CfgCod order counts; when the status is already 101
      // after execute, AV9CfgValC keeps the empty string set above.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A526CfgCod = P00BX2_A526CfgCod[0];
         A22CfgValC = P00BX2_A22CfgValC[0];
         n22CfgValC = P00BX2_n22CfgValC[0];
         AV9CfgValC = A22CfgValC;
         if (true) break;
      }
      pr_default.close(0);
      cleanup();
   }

   protected void cleanup( )
   {
      this.AV8CfgCod = (string)(AV8CfgCod);
      this.AV9CfgValC = (string)(AV9CfgValC);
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
      P00BX2_A526CfgCod = new string[] {""} ;
      P00BX2_A22CfgValC = new string[] {""} ;
      P00BX2_n22CfgValC = new bool[] {false} ;
      A526CfgCod = "";
      A22CfgValC = "";
      n22CfgValC = false;
      // The arrays listed here are the same objects getResults receives as buf, which is how a
      // fetched row reaches P00BX2_A526CfgCod, P00BX2_A22CfgValC and P00BX2_n22CfgValC.
      pr_default = new DataStoreProvider(context, new pgsp019__default(),
         new Object[][] {
             new Object[] {
            P00BX2_A526CfgCod, P00BX2_A22CfgValC, P00BX2_n22CfgValC
            }
         }
      );
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

   private string AV8CfgCod ;
   private string AV9CfgValC ;
   private string scmdbuf ;
   private string A526CfgCod ;
   private string A22CfgValC ;
   private bool n22CfgValC ;
   private IDataStoreProvider pr_default ;
   private IDataReader P00BX2 ;
   private string[] P00BX2_A526CfgCod ;
   private string[] P00BX2_A22CfgValC ;
   private bool[] P00BX2_n22CfgValC ;
   private string aP0_CfgCod ;
   private string aP1_CfgValConteudo ;
   private IGxDataStore dsDefault ;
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

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00BX2;
         prmP00BX2 = new Object[] {
         new Object[] {"AV8CfgCod",OracleDbType.Char,10,0}
         };
         def= new CursorDef[] {
             new CursorDef("P00BX2", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = :AV8CfgCod ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY, false, this,prmP00BX2 , 1,0,false,true )
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Cursor 0 reads the code with length 10 and the value with length 90, and stores the
            // null flag of column 2 in the third buffer.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               ((string[]) buf[1])[0] = rslt.getString(2, 90);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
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
               // parms[0] is the AV8CfgCod passed to execute, bound to :AV8CfgCod as a
               // 10-character Oracle Char as declared in prmP00BX2.
               stmt.SetParameterChar(1, (string)parms[0]);
               return;
      }
   }

}
}
