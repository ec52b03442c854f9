/*
 * Looks up the record-format field tag for a material type and sequence position with one
 * parameterized query, and returns the tag from the first matching row. execute copies the inputs
 * into fields, and initialize builds the data-store provider, whose cursor fills shared
 * single-element buffers. executePrivate then reads the cursor once and finishes with cleanup,
 * which closes connections only when this instance created its own context. executeUdp returns the
 * tag as a value, and executeSubmit runs the same lookup on a new instance queued to the thread
 * pool.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;

namespace GeneXus.Programs {

  using GeneXus.Resources;

  /// <summary>
  /// Returns the record-format field tag stored for a material type and sequence position, or an
  /// empty string when no row matches.
  /// </summary>
  public class retornaetiquetadeumcampomarc : GXProcedure {

    /// <summary>
    /// This standalone constructor creates its own context and loads the data stores, and setting
    /// IsMain to true makes cleanup close the connections afterwards.
    /// </summary>
    public retornaetiquetadeumcampomarc() {
      context = new GxContext();
      DataStoreUtil.LoadDataStores(context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
    }

    /// <summary>
    /// This embedded constructor shares the caller's context, so cleanup leaves the caller's
    /// connections open.
    /// </summary>
    public retornaetiquetadeumcampomarc(IGxContext context) {
      this.context = context;
      IsMain = false;
      this.dsDefault = context.GetDataStore("Default");
    }

    public void release() {
    }

    /// <summary>
    /// initialize must run before executePrivate because it creates pr_default and the buffers that
    /// the cursor writes into.
    /// </summary>
    public void execute(string aP0_DicTipMaterial, short aP1_DicNroSequencia, out string aP2_DicNroEtiqueta) {
      this.AV11DicTipMaterial = aP0_DicTipMaterial;
      this.AV10DicNroSequencia = aP1_DicNroSequencia;
      this.AV8DicNroEtiqueta = "" ;
      initialize();
      executePrivate();
      aP2_DicNroEtiqueta=this.AV8DicNroEtiqueta;
   }

   /// <summary>
   /// The tag is returned as a value, and the aP2_DicNroEtiqueta field only receives execute's out
   /// argument.
   /// </summary>
   public string executeUdp(string aP0_DicTipMaterial, short aP1_DicNroSequencia) {
      execute(aP0_DicTipMaterial, aP1_DicNroSequencia, out aP2_DicNroEtiqueta);
      return AV8DicNroEtiqueta ;
   }

   public void executeSubmit(string aP0_DicTipMaterial, short aP1_DicNroSequencia, out string aP2_DicNroEtiqueta) {
      retornaetiquetadeumcampomarc objretornaetiquetadeumcampomarc;
      objretornaetiquetadeumcampomarc = new retornaetiquetadeumcampomarc();
      objretornaetiquetadeumcampomarc.AV11DicTipMaterial = aP0_DicTipMaterial;
      objretornaetiquetadeumcampomarc.AV10DicNroSequencia = aP1_DicNroSequencia;
      objretornaetiquetadeumcampomarc.AV8DicNroEtiqueta = "" ;
      objretornaetiquetadeumcampomarc.context.SetSubmitInitialConfig(context);
      objretornaetiquetadeumcampomarc.initialize();
      // Runs asynchronously; the out tag assigned below is this instance's value, not the queued
      // lookup's result.
      ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objretornaetiquetadeumcampomarc);
      aP2_DicNroEtiqueta=this.AV8DicNroEtiqueta;
   }

   /// <summary>
   /// Exceptions from the queued run are written to the event log instead of being rethrown,
   /// because no caller waits on the pool thread.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((retornaetiquetadeumcampomarc)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Design", e);
      }
   }

   /// <summary>
   /// Clearing first guarantees an empty result when the lookup finds no row.
   /// </summary>
   private void executePrivate() {
      /* GeneXus formulas. */
      AV8DicNroEtiqueta = "" ;
      /* Using cursor P01NI2 */
      pr_default.execute(0, new Object[] {AV11DicTipMaterial, AV10DicNroSequencia});
      // Only the first row is used: the body copies its tag and breaks at once, so any further
      // rows with the same key are ignored.
      while ( (pr_default.getStatus(0) != 101) )
      {
         // Row values arrive through the single-element arrays registered in initialize, and
         // getResults overwrites slot 0 on each read.
         A199DicNroSequ = P01NI2_A199DicNroSequ[0] ;
         A198DicTipMate = P01NI2_A198DicTipMate[0] ;
         A201DicNroEtiq = P01NI2_A201DicNroEtiq[0] ;
         AV8DicNroEtiqueta = A201DicNroEtiq ;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      // The cursor is closed whether or not a row was read, before cleanup ends the procedure.
      pr_default.close(0);
      cleanup();
   }

   /// <summary>
   /// cleanup ends with exitApplication, so it is the last step of executePrivate on both the
   /// direct and the queued path.
   /// </summary>
   public override void cleanup( ){
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      exitApplication();
   }

   protected void CloseOpenCursors()
   {
   }

   public override void initialize( )
   {
      scmdbuf = "";
      P01NI2_A199DicNroSequ = new short[1] ;
      P01NI2_A198DicTipMate = new string[] {""} ;
      P01NI2_A201DicNroEtiq = new string[] {""} ;
      A198DicTipMate = "";
      A201DicNroEtiq = "";
      // The buffer order must match the buf indexes in getResults: 0 is the sequence, 1 the
      // material type and 2 the tag.
      pr_default = new DataStoreProvider(context, new retornaetiquetadeumcampomarc__default(),
         new Object[][] {
             new Object[] {
            P01NI2_A199DicNroSequ, P01NI2_A198DicTipMate, P01NI2_A201DicNroEtiq
            }
         }
      );
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

   private short AV10DicNroSequencia ;
   private short A199DicNroSequ ;
   private string AV11DicTipMaterial ;
   private string AV8DicNroEtiqueta ;
   private string scmdbuf ;
   private string A198DicTipMate ;
   private string A201DicNroEtiq ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private short[] P01NI2_A199DicNroSequ ;
   private string[] P01NI2_A198DicTipMate ;
   private string[] P01NI2_A201DicNroEtiq ;
   private string aP2_DicNroEtiqueta ;
}

public class retornaetiquetadeumcampomarc__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
      new ForEachCursor(def[0])
     };
  }

  /// <summary>
  /// The cursor definitions are static, so they are built on the first getCursors call and reused
  /// by every later instance.
  /// </summary>
  private static CursorDef[] def;

  private void cursorDefinitions( )
  {
     if ( def == null )
     {
      Object[] prmP01NI2;
      prmP01NI2 = new Object[] {
      new ParDef("AV11DicTipMaterial",GXType.Char,3,0) ,
      new ParDef("AV10DicNroSequencia",GXType.Int16,4,0)
      };
      // The buffer size of 1 matches the single-row read done by the caller loop.
      def= new CursorDef[] {
          new CursorDef("P01NI2", "SELECT DicNroSequ, DicTipMate, DicNroEtiq FROM MAT001 WHERE DicTipMate = :AV11DicTipMaterial and DicNroSequ = :AV10DicNroSequencia ORDER BY DicTipMate, DicNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NI2,1, GxCacheFrequency.OFF ,false,true )
      };
   }
}

/// <summary>
/// Column indexes are 1-based and follow the SELECT order, and both the type and the tag are read
/// with a width of 3 characters.
/// </summary>
public void getResults( int cursor ,
                        IFieldGetter rslt ,
                        Object[] buf )
{
   switch ( cursor )
   {
         case 0 :
            ((short[]) buf[0])[0] = rslt.getShort(1);
            ((string[]) buf[1])[0] = rslt.getString(2, 3);
            ((string[]) buf[2])[0] = rslt.getString(3, 3);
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
            // Material type is bound as Char(3), so longer codes do not fit the declared
            // parameter.
            stmt.SetParameterChar(1, (string)parms[0]);
            // The sequence is bound as a short, which matches the Int16 parameter declared for the
            // cursor.
            stmt.SetParameter(2, (short)parms[1]);
            return;
   }
}

}
}
