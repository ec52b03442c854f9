/*
 * Looks up the TidCod stored on a T0008 row for a given DocNro and hands it back as an output
 * string. execute copies the number into A5DocNro, initialize builds pr_default over
 * retornatipodedocumento__default, and executePrivate reads the first row returned by cursor 0.
 * When no row matches, the result stays empty.
 */
using GeneXus.Data.PRParameters;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Metadata;
using System;

using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class retornatipodedocumento : GXProcedure
{
   public retornatipodedocumento( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
   }

   public retornatipodedocumento( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// aP1_TidCod is set only after executePrivate, including its cleanup, has finished.
   /// </summary>
   public void execute( int aP0_DocNro ,
                        out String aP1_TidCod )
   {
      this.A5DocNro = aP0_DocNro;
      this.AV8TidCod = "" ;
      initialize();
      executePrivate();
      aP1_TidCod=this.AV8TidCod;
   }

   /// <summary>
   /// Function form: returns the value execute writes to its out parameter; that out argument lands
   /// in the field aP1_TidCod and is not read anywhere else.
   /// </summary>
   public String executeUdp( int aP0_DocNro )
   {
      execute(aP0_DocNro, out aP1_TidCod);
      return AV8TidCod ;
   }

   public void executeSubmit( int aP0_DocNro ,
                              out String aP1_TidCod )
   {
      retornatipodedocumento executePrivateObj;
      executePrivateObj = new retornatipodedocumento();
      executePrivateObj.A5DocNro = aP0_DocNro;
      executePrivateObj.AV8TidCod = "" ;
      executePrivateObj.context.SetSubmitInitialConfig(context);
      executePrivateObj.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), executePrivateObj);
      aP1_TidCod=this.AV8TidCod;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((retornatipodedocumento)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
      }
   }

   protected void executePrivate( )
   {
      // Reset so that a DocNro with no row yields "".
      AV8TidCod = "" ;
      pr_default.execute(0, new Object[] {A5DocNro});
      while ( (pr_default.getStatus(0) != 101) )
      {
         A506DocInd1 = P01A32_A506DocInd1[0] ;
         A1TidCod = P01A32_A1TidCod[0] ;
         // Only the first row is used; the loop exits after one pass even if more rows share the
         // DocNro.
         AV8TidCod = A1TidCod;
         /* Exit For each command. */
         if (true) break;
      }
      pr_default.close(0);
      cleanup();
   }

   /// <summary>
   /// No commit here, since the procedure only reads; connections close only when this instance
   /// owns its context.
   /// </summary>
   public override void cleanup( )
   {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections() ;
      }
      exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   public override void initialize( )
   {
      scmdbuf = "" ;
      P01A32_A5DocNro = new int[1] ;
      P01A32_A506DocInd1 = new String[] {""} ;
      P01A32_A1TidCod = new String[] {""} ;
      A506DocInd1 = "" ;
      A1TidCod = "" ;
      pr_default = new DataStoreProvider(context, new retornatipodedocumento__default(),
         new Object[][] {
             new Object[] {
            P01A32_A5DocNro, P01A32_A506DocInd1, P01A32_A1TidCod
            }
         }
      );
      context.Gx_err = 0 ;
   }

   private int A5DocNro ;
   private String AV8TidCod ;
   private String scmdbuf ;
   private String A506DocInd1 ;
   private String A1TidCod ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private int[] P01A32_A5DocNro ;
   private String[] P01A32_A506DocInd1 ;
   private String[] P01A32_A1TidCod ;
   private String aP1_TidCod ;
}

/// <summary>
/// Defines the single cursor and maps its parameter and result columns to the buffers set up in
/// initialize.
/// </summary>
public class retornatipodedocumento__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      };
   }

   /// <summary>
   /// def is static: it is built on the first getCursors call and then shared by all instances.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP01A32;
         prmP01A32 = new Object[] {
         new Object[] {"DocNro",GXType.Int32,6,0}
         };
         // The query binds :DocNro from prmP01A32, declared as a 6-digit Int32.
         def= new CursorDef[] {
             new CursorDef("P01A32", "SELECT DocNro, DocInd1, TidCod FROM T0008 WHERE DocNro = :DocNro ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01A32,1,GxCacheFrequency.OFF,false,true )
         };
      }
   }

   /// <summary>
   /// Copies column 1 as an int and columns 2 and 3 as strings of length 1 and 3, in the same order
   /// as the buffer list for cursor 0 in initialize; both orders must match.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getString(2, 1);
               ((String[]) buf[2])[0] = rslt.getString(3, 3);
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
               // parms[0] is the A5DocNro passed by executePrivate.
               stmt.SetParameter(1, (int)parms[0]);
               return;
      }
   }

}

}
