/*
 * Moves one library item between units in a single run: the execute variants copy the twelve
 * inputs into fields, and executePrivate then runs two statements on the Default data store. The
 * first updates the T0050 row keyed by document, unit, exemplar, volume and tome, setting its
 * situation, unit and category. The second inserts a movement row into T0107 under a sequence
 * number from retornaproximonrosequenciamovimentoentrebibliotecas. The insert's status sets the
 * context error code, and cleanup commits and releases resources. The helper class holds the SQL
 * text and binds each statement's parameters by position from the arrays executePrivate builds.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The AV fields hold the caller's inputs, the A and n fields hold column values and their null
   /// flags, and pr_default runs the two cursors; initialize must run before executePrivate because
   /// it creates pr_default.
   /// </summary>
   public class efetuaemprestimoentrebibliotecas : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds and owns a new context, and IsMain true makes cleanup close that
      /// context's connections at the end.
      /// </summary>
      public efetuaemprestimoentrebibliotecas( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so the work shares its data stores, and IsMain
      /// false leaves the connections open for the caller.
      /// </summary>
      public efetuaemprestimoentrebibliotecas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: fields are set first, then initialize creates the provider, then
      /// executePrivate does the work; the out value is read only after executePrivate returns.
      /// </summary>
      public void execute( int aP0_ParmNroDocumento ,
                           short aP1_ParmCodUnidade ,
                           short aP2_ParmNroExemplar ,
                           int aP3_ParmNroVolume ,
                           short aP4_ParmNroTomo ,
                           short aP5_ParmNroUnidadeDE ,
                           short aP6_ParmNroUnidadePARA ,
                           int aP7_ParmNroTombo ,
                           short aP8_ParmCodCategoria ,
                           String aP9_ParmIndSituacao ,
                           String aP10_ParmTipMovimento ,
                           String aP11_ParmCodOperador ,
                           out int aP12_MbiNroSequencia )
      {
         this.AV20ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV21ParmCodUnidade = aP1_ParmCodUnidade;
         this.AV12ParmNroExemplar = aP2_ParmNroExemplar;
         this.AV17ParmNroVolume = aP3_ParmNroVolume;
         this.AV14ParmNroTomo = aP4_ParmNroTomo;
         this.AV15ParmNroUnidadeDE = aP5_ParmNroUnidadeDE;
         this.AV16ParmNroUnidadePARA = aP6_ParmNroUnidadePARA;
         this.AV13ParmNroTombo = aP7_ParmNroTombo;
         this.AV9ParmCodCategoria = aP8_ParmCodCategoria;
         this.AV11ParmIndSituacao = aP9_ParmIndSituacao;
         this.AV18ParmTipMovimento = aP10_ParmTipMovimento;
         this.AV10ParmCodOperador = aP11_ParmCodOperador;
         // Reset so a reused instance does not report the previous run's sequence number before
         // the new one is fetched.
         this.AV8MbiNroSequencia = 0 ;
         initialize();
         executePrivate();
         aP12_MbiNroSequencia=this.AV8MbiNroSequencia;
      }

      /// <summary>
      /// Function-style wrapper around execute that returns the sequence number directly; the out
      /// argument lands in the aP12_MbiNroSequencia field and the return value is read from
      /// AV8MbiNroSequencia.
      /// </summary>
      public int executeUdp( int aP0_ParmNroDocumento ,
                             short aP1_ParmCodUnidade ,
                             short aP2_ParmNroExemplar ,
                             int aP3_ParmNroVolume ,
                             short aP4_ParmNroTomo ,
                             short aP5_ParmNroUnidadeDE ,
                             short aP6_ParmNroUnidadePARA ,
                             int aP7_ParmNroTombo ,
                             short aP8_ParmCodCategoria ,
                             String aP9_ParmIndSituacao ,
                             String aP10_ParmTipMovimento ,
                             String aP11_ParmCodOperador )
      {
         execute(aP0_ParmNroDocumento, aP1_ParmCodUnidade, aP2_ParmNroExemplar, aP3_ParmNroVolume, aP4_ParmNroTomo, aP5_ParmNroUnidadeDE, aP6_ParmNroUnidadePARA, aP7_ParmNroTombo, aP8_ParmCodCategoria, aP9_ParmIndSituacao, aP10_ParmTipMovimento, aP11_ParmCodOperador, out aP12_MbiNroSequencia);
         return AV8MbiNroSequencia ;
      }

      /// <summary>
      /// Asynchronous run: a fresh instance with its own context gets the inputs and takes the
      /// submit configuration from this context. It is initialized here and then executed on a
      /// thread-pool thread, so this method returns before the update and insert happen.
      /// </summary>
      public void executeSubmit( int aP0_ParmNroDocumento ,
                                 short aP1_ParmCodUnidade ,
                                 short aP2_ParmNroExemplar ,
                                 int aP3_ParmNroVolume ,
                                 short aP4_ParmNroTomo ,
                                 short aP5_ParmNroUnidadeDE ,
                                 short aP6_ParmNroUnidadePARA ,
                                 int aP7_ParmNroTombo ,
                                 short aP8_ParmCodCategoria ,
                                 String aP9_ParmIndSituacao ,
                                 String aP10_ParmTipMovimento ,
                                 String aP11_ParmCodOperador ,
                                 out int aP12_MbiNroSequencia )
      {
         efetuaemprestimoentrebibliotecas objefetuaemprestimoentrebibliotecas;
         objefetuaemprestimoentrebibliotecas = new efetuaemprestimoentrebibliotecas();
         objefetuaemprestimoentrebibliotecas.AV20ParmNroDocumento = aP0_ParmNroDocumento;
         objefetuaemprestimoentrebibliotecas.AV21ParmCodUnidade = aP1_ParmCodUnidade;
         objefetuaemprestimoentrebibliotecas.AV12ParmNroExemplar = aP2_ParmNroExemplar;
         objefetuaemprestimoentrebibliotecas.AV17ParmNroVolume = aP3_ParmNroVolume;
         objefetuaemprestimoentrebibliotecas.AV14ParmNroTomo = aP4_ParmNroTomo;
         objefetuaemprestimoentrebibliotecas.AV15ParmNroUnidadeDE = aP5_ParmNroUnidadeDE;
         objefetuaemprestimoentrebibliotecas.AV16ParmNroUnidadePARA = aP6_ParmNroUnidadePARA;
         objefetuaemprestimoentrebibliotecas.AV13ParmNroTombo = aP7_ParmNroTombo;
         objefetuaemprestimoentrebibliotecas.AV9ParmCodCategoria = aP8_ParmCodCategoria;
         objefetuaemprestimoentrebibliotecas.AV11ParmIndSituacao = aP9_ParmIndSituacao;
         objefetuaemprestimoentrebibliotecas.AV18ParmTipMovimento = aP10_ParmTipMovimento;
         objefetuaemprestimoentrebibliotecas.AV10ParmCodOperador = aP11_ParmCodOperador;
         objefetuaemprestimoentrebibliotecas.AV8MbiNroSequencia = 0 ;
         // Must come before initialize, because initialize builds the data store provider over the
         // new instance's context.
         objefetuaemprestimoentrebibliotecas.context.SetSubmitInitialConfig(context);
         objefetuaemprestimoentrebibliotecas.initialize();
         // The instance travels as the callback state, and executePrivateCatch casts it back.
         // PropagateCulture wraps the callback before it is queued.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objefetuaemprestimoentrebibliotecas);
         aP12_MbiNroSequencia=this.AV8MbiNroSequencia;
      }

      private void executePrivateCatch( object stateInfo )
      {
         // The exception is written to the event log and not rethrown, since an exception
         // left unhandled on a pool thread would end the whole process.
         try
         {
            ((efetuaemprestimoentrebibliotecas)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// The update comes first and the insert second; both run through the same provider, and
      /// cleanup commits them together at the end.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P01CW2 */
         pr_default.execute(0, new Object[] {n34DvoTipSitu, AV11ParmIndSituacao, n33DvoCodUnid, AV16ParmNroUnidadePARA, AV9ParmCodCategoria, AV20ParmNroDocumento, AV21ParmCodUnidade, AV12ParmNroExemplar, AV17ParmNroVolume, AV14ParmNroTomo});
         pr_default.close(0);
         // Marks T0050 as changed in the smart cache, so cached query results over that table are
         // not reused after this update.
         dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
         // Runs on this context, so the sequence lookup shares the current connection and
         // transaction; the value obtained is both the new row's key and this procedure's output.
         new retornaproximonrosequenciamovimentoentrebibliotecas(context ).execute( out  AV8MbiNroSequencia) ;
         A302MbiNroSequ = AV8MbiNroSequencia;
         A303MbiNroTomb = AV13ParmNroTombo;
         // Each n flag is cleared after its value is set, so the insert binds every column as a
         // value; a flag left true would make setParameters bind NULL instead.
         n303MbiNroTomb = false;
         A1147MbiTipMovi = AV18ParmTipMovimento;
         n1147MbiTipMovi = false;
         A304MbiCodOper = AV10ParmCodOperador;
         n304MbiCodOper = false;
         A1145MbiCodOrig = AV15ParmNroUnidadeDE;
         n1145MbiCodOrig = false;
         A1146MbiCodDest = AV16ParmNroUnidadePARA;
         n1146MbiCodDest = false;
         // The movement timestamp comes from the context's clock when the row is built, not from
         // any input.
         A305MbiDthMovi = DateTimeUtil.Now( context);
         n305MbiDthMovi = false;
         /* Using cursor P01CW3 */
         pr_default.execute(1, new Object[] {A302MbiNroSequ, n303MbiNroTomb, A303MbiNroTomb, n305MbiDthMovi, A305MbiDthMovi, n1145MbiCodOrig, A1145MbiCodOrig, n1146MbiCodDest, A1146MbiCodDest, n304MbiCodOper, A304MbiCodOper, n1147MbiTipMovi, A1147MbiTipMovi});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("T0107") ;
         // Status 1 on cursor 1 is turned into Gx_err 1 and the GXM_noupdate message; any other
         // status clears both. The status is read after close(1) and the cache update, so those
         // steps must not reset it.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Commit happens here at the end of the work, whichever error branch was taken above.
         cleanup();
      }

      /// <summary>
      /// Runs once per execution: it commits pending changes under this procedure's name, then
      /// closes cursors, and closes connections only when this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("efetuaemprestimoentrebibliotecas",pr_default);
         CloseOpenCursors();
         // A nested call must not close connections the caller's context is still using.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the string and date fields to defaults and builds a fresh provider each call, so
      /// nothing from an earlier run's cursors carries over.
      /// </summary>
      public override void initialize( )
      {
         A34DvoTipSitu = "";
         A1147MbiTipMovi = "";
         A304MbiCodOper = "";
         A305MbiDthMovi = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         // One empty result buffer per cursor, in the same order as getCursors; both stay empty
         // because neither statement returns rows.
         pr_default = new DataStoreProvider(context, new efetuaemprestimoentrebibliotecas__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV21ParmCodUnidade ;
      private short AV12ParmNroExemplar ;
      private short AV14ParmNroTomo ;
      private short AV15ParmNroUnidadeDE ;
      private short AV16ParmNroUnidadePARA ;
      private short AV9ParmCodCategoria ;
      private short A33DvoCodUnid ;
      private short A24CaeCod ;
      private short A1145MbiCodOrig ;
      private short A1146MbiCodDest ;
      private int AV20ParmNroDocumento ;
      private int AV17ParmNroVolume ;
      private int AV13ParmNroTombo ;
      private int AV8MbiNroSequencia ;
      private int GX_INS167 ;
      private int A302MbiNroSequ ;
      private int A303MbiNroTomb ;
      private String AV11ParmIndSituacao ;
      private String AV18ParmTipMovimento ;
      private String AV10ParmCodOperador ;
      private String A34DvoTipSitu ;
      private String A1147MbiTipMovi ;
      private String A304MbiCodOper ;
      private String Gx_emsg ;
      private DateTime A305MbiDthMovi ;
      /// <summary>
      /// Null flags, one per nullable column; true makes setParameters bind SQL NULL in place of
      /// the paired value.
      /// </summary>
      private bool n34DvoTipSitu ;
      private bool n33DvoCodUnid ;
      private bool n303MbiNroTomb ;
      private bool n1147MbiTipMovi ;
      private bool n304MbiCodOper ;
      private bool n1145MbiCodOrig ;
      private bool n1146MbiCodDest ;
      private bool n305MbiDthMovi ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Target for the out argument when executeUdp calls execute; executeUdp returns the sequence
      /// number from AV8MbiNroSequencia.
      /// </summary>
      private int aP12_MbiNroSequencia ;
   }

   /// <summary>
   /// Supplies the SQL and parameter binding for the procedure's two cursors. Index 0 is the T0050
   /// update and index 1 is the T0107 insert, and these indexes must match those passed to
   /// pr_default.execute.
   /// </summary>
   public class efetuaemprestimoentrebibliotecas__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Both cursors are update cursors because neither statement yields a result set; the array
      /// order sets the cursor indexes.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
   }

      /// <summary>
      /// Static, so the definitions are built once and shared by all instances of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the definitions only on the first call; later calls reuse the cached array.
         if ( def == null )
         {
            Object[] prmP01CW2 ;
            prmP01CW2 = new Object[] {
            new Object[] {"DvoTipSitu",GXType.Char,1,0} ,
            new Object[] {"DvoCodUnid",GXType.Int16,3,0} ,
            new Object[] {"CaeCod",GXType.Int16,3,0} ,
            new Object[] {"AV20ParmNroDocumento",GXType.Int32,6,0} ,
            new Object[] {"AV21ParmCodUnidade",GXType.Int16,3,0} ,
            new Object[] {"AV12ParmNroExemplar",GXType.Int16,4,0} ,
            new Object[] {"AV17ParmNroVolume",GXType.Int32,6,0} ,
            new Object[] {"AV14ParmNroTomo",GXType.Int16,2,0}
            } ;
            Object[] prmP01CW3 ;
            prmP01CW3 = new Object[] {
            new Object[] {"MbiNroSequ",GXType.Int32,8,0} ,
            new Object[] {"MbiNroTomb",GXType.Int32,9,0} ,
            new Object[] {"MbiDthMovi",GXType.DateTime,8,5} ,
            new Object[] {"MbiCodOrig",GXType.Int16,3,0} ,
            new Object[] {"MbiCodDest",GXType.Int16,3,0} ,
            new Object[] {"MbiCodOper",GXType.Char,6,0} ,
            new Object[] {"MbiTipMovi",GXType.Char,1,0}
            } ;
            // The UPDATE carries the loop-lock error mask and the INSERT carries no masking. Each
            // parameter list follows the order of the placeholders in its SQL, which setParameters
            // binds by position starting at 1.
            def= new CursorDef[] {
                new CursorDef("P01CW2", "UPDATE T0050 SET DvoTipSitu=:DvoTipSitu, DvoCodUnid=:DvoCodUnid, CaeCod=:CaeCod  WHERE DocNro = :AV20ParmNroDocumento and UndCod = :AV21ParmCodUnidade and DoeNroSequ = :AV12ParmNroExemplar and DvoNroVolu = :AV17ParmNroVolume and DvoNroTomo = :AV14ParmNroTomo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01CW2)
               ,new CursorDef("P01CW3", "INSERT INTO T0107(MbiNroSequ, MbiNroTomb, MbiDthMovi, MbiCodOrig, MbiCodDest, MbiCodOper, MbiTipMovi) VALUES(:MbiNroSequ, :MbiNroTomb, :MbiDthMovi, :MbiCodOrig, :MbiCodDest, :MbiCodOper, :MbiTipMovi)", GxErrorMask.GX_NOMASK,prmP01CW3)
             };
         }
      }

      /// <summary>
      /// Left empty because neither cursor produces rows to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Maps the object array for a cursor onto statement parameters. Nullable parameters come as
      /// a boxed bool flag followed by the value, so each one uses two array slots but a single
      /// statement position.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         bool isNull;
         switch ( cursor )
         {
               case 0 :
                     // For cursor 0, slots 0 and 1 fill position 1 and slots 2 and 3 fill position
                     // 2, so the later positions use an index one above the parameter number; for
                     // example, position 4 reads parms[5].
                     isNull = (bool)Convert.ChangeType(parms[0],typeof(bool));
                     if ( isNull )
                     {
                        stmt.setNull( 1 , SqlDbType.Char );
                     }
                     else
                     {
                        stmt.SetParameterChar( 1, (String)parms[1]);
                     }
                     isNull = (bool)Convert.ChangeType(parms[2],typeof(bool));
                     if ( isNull )
                     {
                        stmt.setNull( 2 , SqlDbType.SmallInt );
                     }
                     else
                     {
                        stmt.SetParameter(2, (short)parms[3]);
                     }
                     // Category and the five key parts are bound without null checks, so their
                     // slots must always hold a short or int of the exact type, or the unboxing
                     // casts throw.
                     stmt.SetParameter(3, (short)parms[4]);
                     stmt.SetParameter(4, (int)parms[5]);
                     stmt.SetParameter(5, (short)parms[6]);
                     stmt.SetParameter(6, (short)parms[7]);
                     stmt.SetParameter(7, (int)parms[8]);
                     stmt.SetParameter(8, (short)parms[9]);
                     break;
               case 1 :
                     // For cursor 1, the sequence number is the only non-null slot; each of the
                     // six columns after it takes a flag at an odd index and a value at the next
                     // even index, e.g. position 7 reads flag parms[11] and value parms[12].
                     stmt.SetParameter(1, (int)parms[0]);
                     isNull = (bool)Convert.ChangeType(parms[1],typeof(bool));
                     if ( isNull )
                     {
                        stmt.setNull( 2 , SqlDbType.Int );
                     }
                     else
                     {
                        stmt.SetParameter(2, (int)parms[2]);
                     }
                     isNull = (bool)Convert.ChangeType(parms[3],typeof(bool));
                     if ( isNull )
                     {
                        stmt.setNull( 3 , SqlDbType.DateTime );
                     }
                     else
                     {
                        stmt.SetParameterDatetime(3, (DateTime)parms[4]);
                     }
                     isNull = (bool)Convert.ChangeType(parms[5],typeof(bool));
                     if ( isNull )
                     {
                        stmt.setNull( 4 , SqlDbType.SmallInt );
                     }
                     else
                     {
                        stmt.SetParameter(4, (short)parms[6]);
                     }
                     isNull = (bool)Convert.ChangeType(parms[7],typeof(bool));
                     if ( isNull )
                     {
                        stmt.setNull( 5 , SqlDbType.SmallInt );
                     }
                     else
                     {
                        stmt.SetParameter(5, (short)parms[8]);
                     }
                     isNull = (bool)Convert.ChangeType(parms[9],typeof(bool));
                     if ( isNull )
                     {
                        stmt.setNull( 6 , SqlDbType.Char );
                     }
                     else
                     {
                        stmt.SetParameterChar( 6, (String)parms[10]);
                     }
                     isNull = (bool)Convert.ChangeType(parms[11],typeof(bool));
                     if ( isNull )
                     {
                        stmt.setNull( 7 , SqlDbType.Char );
                     }
                     else
                     {
                        stmt.SetParameterChar( 7, (String)parms[12]);
                     }
                     break;
         }
      }

   }

}
