/*
 * Checks whether any T0049 row has DoeNroAssi equal to the given number. If one does, the number
 * is replaced with the largest positive DoeNroAssi in T0049, that value is stored in ParNroUltA of
 * the cpt005 row with ParCod 1, and the flag "S" is returned; otherwise the number comes back
 * unchanged with flag "N". pnpp017 holds the parameters and drives the steps, while
 * pnpp017__default defines the three statements and moves values between them and the one-element
 * arrays that initialize gives to the data store provider. Each entry point runs initialize before
 * executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnpp017 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup later
      /// closes the connections this instance opened.
      /// </summary>
      public pnpp017( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested call: reuses the caller's context, and with IsMain false cleanup leaves those
      /// shared connections open for the caller.
      /// </summary>
      public pnpp017( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the ref arguments into fields, runs the procedure synchronously, then copies the
      /// fields back, so the caller receives the revised number and the flag.
      /// </summary>
      public void execute( ref int aP0_AssNroOriginal ,
                           ref int aP1_AssNroRevisado ,
                           ref string aP2_IndAcertou )
      {
         this.AV8AssNroOriginal = aP0_AssNroOriginal;
         this.AV9AssNroRevisado = aP1_AssNroRevisado;
         this.AV11IndAcertou = aP2_IndAcertou;
         initialize();
         executePrivate();
         aP0_AssNroOriginal=this.AV8AssNroOriginal;
         aP1_AssNroRevisado=this.AV9AssNroRevisado;
         aP2_IndAcertou=this.AV11IndAcertou;
      }

      /// <summary>
      /// Function-style form: the flag is returned instead of passed by reference, with the class
      /// field aP2_IndAcertou filling the third ref slot.
      /// </summary>
      public string executeUdp( ref int aP0_AssNroOriginal ,
                                ref int aP1_AssNroRevisado )
      {
         execute( ref aP0_AssNroOriginal, ref aP1_AssNroRevisado, ref aP2_IndAcertou);
         return AV11IndAcertou ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread using a fresh instance configured from this
      /// context; the ref arguments are written back from this instance's fields right after
      /// queuing, without waiting for the queued work.
      /// </summary>
      public void executeSubmit( ref int aP0_AssNroOriginal ,
                                 ref int aP1_AssNroRevisado ,
                                 ref string aP2_IndAcertou )
      {
         pnpp017 objpnpp017;
         objpnpp017 = new pnpp017();
         objpnpp017.AV8AssNroOriginal = aP0_AssNroOriginal;
         objpnpp017.AV9AssNroRevisado = aP1_AssNroRevisado;
         objpnpp017.AV11IndAcertou = aP2_IndAcertou;
         objpnpp017.context.SetSubmitInitialConfig(context);
         objpnpp017.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpnpp017));
         aP0_AssNroOriginal=this.AV8AssNroOriginal;
         aP1_AssNroRevisado=this.AV9AssNroRevisado;
         aP2_IndAcertou=this.AV11IndAcertou;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnpp017)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         // Defaults: when no row matches, the caller gets its own number back with flag "N".
         AV9AssNroRevisado = AV8AssNroOriginal ;
         AV11IndAcertou = "N" ;
         AV10JaExiste = "N" ;
         /* Using cursor P007L2 */
         pr_default.execute(0, new Object[] {AV8AssNroOriginal});
         // Status 101 means the cursor has no more rows; a single matching row is enough to set
         // AV10JaExiste.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A21DoeNroAssi = P007L2_A21DoeNroAssi[0] ;
            A5DocNro = P007L2_A5DocNro[0] ;
            A16UndCod = P007L2_A16UndCod[0] ;
            A17DoeNroSequ = P007L2_A17DoeNroSequ[0] ;
            AV10JaExiste = "S" ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         if ( StringUtil.StrCmp(AV10JaExiste, "S") == 0 )
         {
            AV11IndAcertou = "S" ;
            /* Using cursor P007L3 */
            pr_default.execute(1);
            // Rows arrive in ascending DoeNroAssi order and each one overwrites AV9AssNroRevisado,
            // so the largest value remains; stored numbers 3, 7 and 12 give 12. If no row has
            // DoeNroAssi above 0, the original number stays.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A21DoeNroAssi = P007L3_A21DoeNroAssi[0] ;
               A5DocNro = P007L3_A5DocNro[0] ;
               A16UndCod = P007L3_A16UndCod[0] ;
               A17DoeNroSequ = P007L3_A17DoeNroSequ[0] ;
               AV9AssNroRevisado = A21DoeNroAssi ;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            /* Using cursor P007L4 */
            pr_default.execute(2, new Object[] {AV9AssNroRevisado});
            pr_default.close(2);
            // Marks cpt005 as changed in the smart cache after the update, so cached results for
            // that table are treated as stale.
            dsDefault.SmartCacheProvider.SetUpdated("cpt005") ;
         }
         // Runs whether or not the update branch was taken.
         context.CommitDataStores("pnpp017",pr_default);
         cleanup();
      }

      /// <summary>
      /// Commits again, closes connections only when this instance created its own context, and
      /// then ends through exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnpp017",pr_default);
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

      /// <summary>
      /// Must run before executePrivate. It allocates the one-element arrays that receive each
      /// fetched row and registers them with the provider in cursor order; the update cursor has no
      /// result buffers.
      /// </summary>
      public override void initialize( )
      {
         AV10JaExiste = "" ;
         scmdbuf = "" ;
         P007L2_A21DoeNroAssi = new int[1] ;
         P007L2_A5DocNro = new int[1] ;
         P007L2_A16UndCod = new short[1] ;
         P007L2_A17DoeNroSequ = new short[1] ;
         P007L3_A21DoeNroAssi = new int[1] ;
         P007L3_A5DocNro = new int[1] ;
         P007L3_A16UndCod = new short[1] ;
         P007L3_A17DoeNroSequ = new short[1] ;
         pr_default = new DataStoreProvider(context, new pnpp017__default(),
            new Object[][] {
                new Object[] {
               P007L2_A21DoeNroAssi, P007L2_A5DocNro, P007L2_A16UndCod, P007L2_A17DoeNroSequ
               }
               , new Object[] {
               P007L3_A21DoeNroAssi, P007L3_A5DocNro, P007L3_A16UndCod, P007L3_A17DoeNroSequ
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private int AV8AssNroOriginal ;
      private int AV9AssNroRevisado ;
      private int A21DoeNroAssi ;
      private int A5DocNro ;
      private int A749ParNroUltA ;
      private string AV11IndAcertou ;
      private string AV10JaExiste ;
      private string scmdbuf ;
      private IGxDataStore dsDefault ;
      private int aP0_AssNroOriginal ;
      private int aP1_AssNroRevisado ;
      private string aP2_IndAcertou ;
      private IDataStoreProvider pr_default ;
      private int[] P007L2_A21DoeNroAssi ;
      private int[] P007L2_A5DocNro ;
      private short[] P007L2_A16UndCod ;
      private short[] P007L2_A17DoeNroSequ ;
      private int[] P007L3_A21DoeNroAssi ;
      private int[] P007L3_A5DocNro ;
      private short[] P007L3_A16UndCod ;
      private short[] P007L3_A17DoeNroSequ ;
   }

   public class pnpp017__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array positions must match the ordinals pnpp017 passes to the provider: 0 and 1 are the
      /// two selects, and 2 is the update.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[3];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         cursors[2] = new UpdateCursor(def[2]);
         return cursors ;
      }

      /// <summary>
      /// Static, so every instance shares the definitions, which are built on the first getCursors
      /// call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP007L2;
            prmP007L2 = new Object[] {
            new ParDef("AV8AssNroOriginal",GXType.Int32,5,0)
            };
            Object[] prmP007L3;
            prmP007L3 = new Object[] {
            };
            Object[] prmP007L4;
            prmP007L4 = new Object[] {
            new ParDef("ParNroUltA",GXType.Int32,5,0)
            };
            def= new CursorDef[] {
                new CursorDef("P007L2", "SELECT DoeNroAssi, DocNro, UndCod, DoeNroSequ FROM T0049 WHERE DoeNroAssi = :AV8AssNroOriginal ORDER BY DoeNroAssi ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007L2, 100,GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007L3", "SELECT DoeNroAssi, DocNro, UndCod, DoeNroSequ FROM T0049 WHERE DoeNroAssi > 0 ORDER BY DoeNroAssi ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007L3, 100,GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007L4", "UPDATE cpt005 SET ParNroUltA=:ParNroUltA  WHERE ParCod = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007L4)
             };
         }
      }

      /// <summary>
      /// Copies the current row's four columns into element 0 of the buffers registered for cursor
      /// 0 or 1; cursor 2 returns no rows and so has no case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
      }
   }

      /// <summary>
      /// Binds the single parameter: the original number for cursor 0 and the revised number for
      /// cursor 2; cursor 1 takes none.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
      }
   }

}

}
