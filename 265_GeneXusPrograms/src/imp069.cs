/*
 * Inserts one row into table T0100 and then attaches up to four tagged fields to that row. pimp070
 * receives the first key by reference and returns the second key part, and the insert writes both
 * keys along with the number argument and two empty text columns. For each non-blank text argument
 * and a nonzero quantity, incluicamponoitemdadoacao is then called with a fixed tag and the same
 * key pair. The work runs either at once through execute or on a pool thread through
 * executeSubmit, and both paths run initialize before executePrivate because initialize builds the
 * data-store provider that the insert cursor needs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pimp069 : GXProcedure
{
   /// <summary>
   /// Builds its own context and marks the instance as main, so cleanup also closes the connections
   /// it opened.
   /// </summary>
   public pimp069( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
   }

   /// <summary>
   /// Shares the caller's context; with IsMain false, cleanup commits but leaves the caller's
   /// connections open.
   /// </summary>
   public pimp069( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// The arguments are copied into fields first because executePrivate reads only fields, never
   /// parameters.
   /// </summary>
   public void execute( int aP0_RdoNroSequencia ,
                        long aP1_NroTombo ,
                        short aP2_QtdDoada ,
                        String aP3_TipDocumento ,
                        String aP4_DscTitulo ,
                        String aP5_NomAutor )
   {
      this.AV11RdoNroSequencia = aP0_RdoNroSequencia;
      this.AV13NroTombo = aP1_NroTombo;
      this.AV14QtdDoada = aP2_QtdDoada;
      this.AV12TipDocumento = aP3_TipDocumento;
      this.AV8DscTitulo = aP4_DscTitulo;
      this.AV9NomAutor = aP5_NomAutor;
      initialize();
      executePrivate();
   }

   /// <summary>
   /// A fresh instance with its own context takes the arguments and runs on a pool thread, so the
   /// caller neither waits nor sees Gx_err from that run.
   /// </summary>
   public void executeSubmit( int aP0_RdoNroSequencia ,
                              long aP1_NroTombo ,
                              short aP2_QtdDoada ,
                              String aP3_TipDocumento ,
                              String aP4_DscTitulo ,
                              String aP5_NomAutor )
   {
      pimp069 objpimp069;
      objpimp069 = new pimp069();
      objpimp069.AV11RdoNroSequencia = aP0_RdoNroSequencia;
      objpimp069.AV13NroTombo = aP1_NroTombo;
      objpimp069.AV14QtdDoada = aP2_QtdDoada;
      objpimp069.AV12TipDocumento = aP3_TipDocumento;
      objpimp069.AV8DscTitulo = aP4_DscTitulo;
      objpimp069.AV9NomAutor = aP5_NomAutor;
      objpimp069.context.SetSubmitInitialConfig(context);
      objpimp069.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpimp069);
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pimp069)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // The exception is written to the event log and not rethrown, since an exception left
         // unhandled on a pool thread would end the whole process.
         GXUtil.SaveToEventLog( "Design", e);
      }
   }

   void executePrivate( )
   {
      // AV11RdoNroSequencia is passed by reference, so pimp070 may change it; the value it leaves
      // is the one used for the insert and for every field call below.
      new pimp070(context ).execute( ref  AV11RdoNroSequencia, out  AV10RdiNroSequencia) ;
      A294RdoNroSequ = AV11RdoNroSequencia;
      A296RdiNroSequ = AV10RdiNroSequencia;
      // The null flags are set to false, so the text columns are written as empty strings rather
      // than NULL.
      A1090RdiCampo1L = "";
      n1090RdiCampo1L = false;
      A1089RdiInd1 = "";
      n1089RdiInd1 = false;
      // The long argument is narrowed to int to fit the Int32 parameter @RdiNroTomb.
      A1088RdiNroTomb = (int)(AV13NroTombo);
      n1088RdiNroTomb = false;
      /* Using cursor P01805 */
      pr_default.execute(0, new Object[] {A294RdoNroSequ, A296RdiNroSequ, n1088RdiNroTomb, A1088RdiNroTomb, n1089RdiInd1, A1089RdiInd1, n1090RdiCampo1L, A1090RdiCampo1L});
      // The insert cursor is closed right after its single run, and SetUpdated marks T0100 as
      // changed so cached reads of it are not reused.
      pr_default.close(0);
      dsDefault.SmartCacheProvider.SetUpdated("T0100");
      // Status 1 sets Gx_err to 1 with the GXM_noupdate message; any other status clears both. The
      // field calls below run in either case.
      if ( (pr_default.getStatus(0) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      // RTrim makes a value of only spaces count as empty, so "   " adds no field.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12TipDocumento)) )
      {
         new incluicamponoitemdadoacao(context ).execute(  AV11RdoNroSequencia,  AV10RdiNroSequencia,  "TIPO-DOCTO",  AV12TipDocumento) ;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8DscTitulo)) )
      {
         new incluicamponoitemdadoacao(context ).execute(  AV11RdoNroSequencia,  AV10RdiNroSequencia,  "TITULO-DOC",  AV8DscTitulo) ;
      }
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9NomAutor)) )
      {
         new incluicamponoitemdadoacao(context ).execute(  AV11RdoNroSequencia,  AV10RdiNroSequencia,  "NOME-AUTOR",  AV9NomAutor) ;
      }
      if ( AV14QtdDoada != 0 )
      {
         // Str with width 4 and no decimals pads the number and Trim removes the padding, so 25
         // becomes "  25" and then "25"; negative values are nonzero and are passed too.
         new incluicamponoitemdadoacao(context ).execute(  AV11RdoNroSequencia,  AV10RdiNroSequencia,  "QTD-EXEMPL",  StringUtil.Trim( StringUtil.Str( (decimal)(AV14QtdDoada), 4, 0))) ;
      }
      cleanup();
   }

   public override void cleanup( )
   {
      // Commits the insert and every field write made through this context before cursors and
      // connections are closed.
      context.CommitDataStores("pimp069", pr_default);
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
      A1090RdiCampo1L = "";
      A1089RdiInd1 = "";
      Gx_emsg = "";
      // The single cursor gets an empty buffer array because an insert returns no rows.
      pr_default = new DataStoreProvider(context, new GeneXus.Programs.pimp069__default(),
         new Object[][] {
             new Object[] {
            }
         }
      );
      context.Gx_err = 0;
   }

   private short AV14QtdDoada ;
   private short AV10RdiNroSequencia ;
   private short A296RdiNroSequ ;
   private int AV11RdoNroSequencia ;
   private int GX_INS160 ;
   private int A294RdoNroSequ ;
   private int A1088RdiNroTomb ;
   private long AV13NroTombo ;
   private String AV12TipDocumento ;
   private String AV8DscTitulo ;
   private String AV9NomAutor ;
   private String A1090RdiCampo1L ;
   private String A1089RdiInd1 ;
   private String Gx_emsg ;
   private bool n1090RdiCampo1L ;
   private bool n1089RdiInd1 ;
   private bool n1088RdiNroTomb ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
}

public class pimp069__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new UpdateCursor(def[0])
      };
   }

   /// <summary>
   /// Static, so the cursor definitions are built on the first getCursors call and then shared by
   /// all instances.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP01805;
         // The order matches the object array passed in executePrivate, where each nullable value
         // follows its null flag.
         prmP01805 = new Object[] {
         new ParDef("@AV11RdoNroSequencia",GXType.Int32,9,0) ,
         new ParDef("@RdiNroSequ",GXType.Int16,4,0) ,
         new ParDef("@RdiNroTomb",GXType.Int32,9,0){Nullable=true} ,
         new ParDef("@RdiInd1",GXType.VarChar,3,0){Nullable=true} ,
         new ParDef("@RdiCampo1L",GXType.LongVarChar,4096,0){Nullable=true}
         };
         def = new CursorDef[] {
             new CursorDef("P01805", "INSERT INTO [T0100]([RdoNroSequ], [RdiNroSequ], [RdiNroTomb], [RdiInd1], [RdiCampo1L]) VALUES(@AV11RdoNroSequencia, @RdiNroSequ, @RdiNroTomb, @RdiInd1, @RdiCampo1L)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01805)
         };
      }
   }
}

}
