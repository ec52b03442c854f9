/*
 * Deactivates records in table EMT011 and reports how many were changed. It selects the rows that
 * match a unit code and a type code, have active flag 'S' and have a validity date on or before a
 * limit date. For each such row it sets the flag to "N" by an update keyed on USBCOD, counts it
 * and marks the table as changed in the smart cache. It then posts a formatted count message and
 * commits. initialize must run before executePrivate because it builds the data store provider and
 * the buffers the cursor fills. The helper class holds both SQL statements and binds their
 * parameters and result columns.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
/// <summary>
/// desativaleitores
/// </summary>
public class desativaleitores : GXProcedure
{
   public desativaleitores( )
   {
      // This constructor builds its own context and loads the data stores. IsMain is set true, so
      // cleanup also closes the connections.
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
	  IsMain = true;
	  context.SetDefaultTheme("MultiAcervo");
   }

   /// <summary>
   /// This constructor shares the caller's context. IsMain is false, so cleanup commits but leaves
   /// the caller's connections open.
   /// </summary>
   public desativaleitores( IGxContext context )
   {
      this.context = context;	
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   public void execute( short aP0_ParmCodUnidadeDepositaria ,
                        string aP1_ParmTipLeitor ,
                        DateTime aP2_ParmDatValidadeLimite ,
                        out int aP3_QtdRegistrosSelecionados )
   {
      // Inputs are copied into fields because executePrivate and the cursors read them from there
      // rather than from parameters.
      this.AV8ParmCodUnidadeDepositaria = aP0_ParmCodUnidadeDepositaria;
      this.AV9ParmTipLeitor = aP1_ParmTipLeitor;
      this.AV11ParmDatValidadeLimite = aP2_ParmDatValidadeLimite;
      this.AV10QtdRegistrosSelecionados = 0 ;
      initialize();
      executePrivate();
      // The count is read after executePrivate has run cleanup, so it reflects rows already
      // committed.
      aP3_QtdRegistrosSelecionados=this.AV10QtdRegistrosSelecionados;
   }

   public int executeUdp( short aP0_ParmCodUnidadeDepositaria ,
                          string aP1_ParmTipLeitor ,
                          DateTime aP2_ParmDatValidadeLimite )
   {
      execute(aP0_ParmCodUnidadeDepositaria, aP1_ParmTipLeitor, aP2_ParmDatValidadeLimite, out aP3_QtdRegistrosSelecionados);
      return AV10QtdRegistrosSelecionados ;
   }

   public void executeSubmit( short aP0_ParmCodUnidadeDepositaria ,
                              string aP1_ParmTipLeitor ,
                              DateTime aP2_ParmDatValidadeLimite ,
                              out int aP3_QtdRegistrosSelecionados )
   {
      desativaleitores objdesativaleitores;
      // The new instance gets its own context, set up from this one by SetSubmitInitialConfig.
      // Field values are then assigned to it so the background run does not share state with this
      // object.
      objdesativaleitores = new desativaleitores();
      objdesativaleitores.AV8ParmCodUnidadeDepositaria = aP0_ParmCodUnidadeDepositaria;
      objdesativaleitores.AV9ParmTipLeitor = aP1_ParmTipLeitor;
      objdesativaleitores.AV11ParmDatValidadeLimite = aP2_ParmDatValidadeLimite;
      objdesativaleitores.AV10QtdRegistrosSelecionados = 0 ;
      objdesativaleitores.context.SetSubmitInitialConfig(context);
      objdesativaleitores.initialize();
      // executePrivate runs later on a pool thread, so the updates may not be done yet when this
      // method returns.
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdesativaleitores);
      aP3_QtdRegistrosSelecionados=this.AV10QtdRegistrosSelecionados;
   }

   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((desativaleitores)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // No caller waits on the pool thread, so exceptions are logged here instead of being
         // propagated.
         GXUtil.SaveToEventLog( "Design", e);
      }
   }

   void executePrivate( )
   {
      AV10QtdRegistrosSelecionados = 0 ;
      /* Using cursor P01D22 */
      pr_default.execute(0, new Object[] {AV8ParmCodUnidadeDepositaria, AV9ParmTipLeitor, AV11ParmDatValidadeLimite});
      // Status 101 from the provider means the cursor has no more rows, which ends the loop.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // getResults writes each row into index 0 of these one-element arrays, so they are copied
         // out before the next read overwrites them.
         A996UsbDatVali = P01D22_A996UsbDatVali[0] ;
         A51TiuCod = P01D22_A51TiuCod[0] ;
         A1004UsbIndAtiv = P01D22_A1004UsbIndAtiv[0] ;
         A53SetCod = P01D22_A53SetCod[0] ;
         n53SetCod = P01D22_n53SetCod[0] ;
         A52UsbCod = P01D22_A52UsbCod[0] ;
         // The flag is set before the update because cursor 1 binds A1004UsbIndAtiv as its new
         // value and A52UsbCod as its key.
         A1004UsbIndAtiv = "N" ;
         AV10QtdRegistrosSelecionados = (int)(AV10QtdRegistrosSelecionados+1) ;
         /* Using cursor P01D23 */
         pr_default.execute(1, new Object[] {A1004UsbIndAtiv, A52UsbCod});
         pr_default.close(1);
         // Marks EMT011 as updated so cached query results on that table are not reused after the
         // change.
         dsDefault.SmartCacheProvider.SetUpdated("Emt011") ;
         pr_default.readNext(0);
      }
      pr_default.close(0);
      // The count is formatted with the picture "ZZ,ZZ9", whose last position always prints a
      // digit, so a zero count still shows as "0".
      Gx_msg = "Quantidade de leitores desativados: " + context.localUtil.Format( (decimal)(AV10QtdRegistrosSelecionados), "ZZ,ZZ9");
      GX_msglist.addItem(Gx_msg);
      // Commit happens only here, after the loop, so all row updates of one run are committed
      // together.
      cleanup();
   }

   public override void cleanup( )
   {
      context.CommitDataStores("desativaleitores",pr_default);
      CloseOpenCursors();
      // Connections are closed only when this instance owns its context.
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
      // Each buffer has exactly one slot because the provider fills them one row at a time.
      P01D22_A996UsbDatVali = new DateTime[] {DateTime.MinValue} ;
      P01D22_A51TiuCod = new string[] {""} ;
      P01D22_A1004UsbIndAtiv = new string[] {""} ;
      P01D22_A53SetCod = new int[1] ;
      P01D22_n53SetCod = new bool[] {false} ;
      P01D22_A52UsbCod = new string[] {""} ;
      A996UsbDatVali = DateTime.MinValue;
      A51TiuCod = "";
      A1004UsbIndAtiv = "";
      A52UsbCod = "";
      Gx_msg = "";
      // Buffers are registered only for cursor 0, because cursor 1 is an update that returns no
      // columns.
      pr_default = new DataStoreProvider(context, new desativaleitores__default(),
         new Object[][] {
             new Object[] {
            P01D22_A996UsbDatVali, P01D22_A51TiuCod, P01D22_A1004UsbIndAtiv, P01D22_A53SetCod, P01D22_n53SetCod, P01D22_A52UsbCod
            }
            , new Object[] {
            }
         }
      );
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

   private short AV8ParmCodUnidadeDepositaria ;
   private int AV10QtdRegistrosSelecionados ;
   private int A53SetCod ;
   private string AV9ParmTipLeitor ;
   private string scmdbuf ;
   private string A51TiuCod ;
   private string A1004UsbIndAtiv ;
   private string A52UsbCod ;
   private string Gx_msg ;
   private DateTime AV11ParmDatValidadeLimite ;
   private DateTime A996UsbDatVali ;
   private bool n53SetCod ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private DateTime[] P01D22_A996UsbDatVali ;
   private string[] P01D22_A51TiuCod ;
   private string[] P01D22_A1004UsbIndAtiv ;
   private int[] P01D22_A53SetCod ;
   private bool[] P01D22_n53SetCod ;
   private string[] P01D22_A52UsbCod ;
   private int aP3_QtdRegistrosSelecionados ;
}

public class desativaleitores__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// The order of this array fixes the indexes: the select is cursor 0 and the update is cursor 1,
   /// as used by pr_default.execute.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new UpdateCursor(def[1])
     };
  }

  /// <summary>
  /// The definitions are static and shared by all instances. They are built lazily on the first
  /// getCursors call.
  /// </summary>
  private static CursorDef[] def;
  private void cursorDefinitions( )
  {
     if ( def == null )
     {
        Object[] prmP01D22;
        prmP01D22 = new Object[] {
        new ParDef("AV8ParmCodUnidadeDepositaria",GXType.Int16,4,0) ,
        new ParDef("AV9ParmTipLeitor",GXType.NChar,1,0) ,
        new ParDef("AV11ParmDatValidadeLimite",GXType.Date,8,0)
        };
        Object[] prmP01D23;
        prmP01D23 = new Object[] {
        new ParDef("UsbIndAtiv",GXType.NChar,1,0) ,
        new ParDef("UsbCod",GXType.NChar,15,0)
        };
        // The select orders by the filter columns and then USBDATVALI, so rows come back with the
        // oldest validity dates first.
        def= new CursorDef[] {
            new CursorDef("P01D22", "SELECT USBDATVALI, TIUCOD, USBINDATIV, SETCOD, USBCOD FROM EMT011 WHERE (USBCODUNIDDEPTO = @AV8ParmCodUnidadeDepositaria) AND (TIUCOD = @AV9ParmTipLeitor) AND (USBINDATIV = 'S') AND (USBDATVALI <= @AV11ParmDatValidadeLimite) ORDER BY USBCODUNIDDEPTO, TIUCOD, USBINDATIV, USBDATVALI ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true,false )
           ,new CursorDef("P01D23", "UPDATE EMT011 SET USBINDATIV=@UsbIndAtiv  WHERE USBCOD = @UsbCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false,false )
        };
     }
  }

  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           // Column positions 1 to 5 follow the SELECT list. SETCOD's null state goes to buf[4]
           // because an int cannot hold null.
           case 0 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 15);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getString(5, 15);
                return;
     }
  }

  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf ,
                          bool[] isNull )
  {
     switch ( cursor )
     {
     }
  }

  public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
  {
     switch ( cursor )
     {
           case 0 :
                // Parameter positions follow the order of the @ placeholders in the select: unit
                // code, type code, then limit date.
                stmt.SetParameter(0, (short)parms[0]);
                stmt.SetParameter(1, (string)parms[1]);
                stmt.SetParameterDatetime(2, (DateTime)parms[2]);
                return;
           case 1 :
                // For the update, position 0 is the new flag value and position 1 is the USBCOD
                // key.
                stmt.SetParameter(0, (string)parms[0]);
                stmt.SetParameter(1, (string)parms[1]);
                return;
     }
  }

  public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms ,
                             bool[] isNull )
  {
     switch ( cursor )
     {
     }
  }

}

}
