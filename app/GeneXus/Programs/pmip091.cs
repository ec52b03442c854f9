/*
 * Builds a list of up to 999 short codes, either from the values pgsp048 returns for the input
 * string or, when it returns none, from every UndCod in table T0048 in ascending order. execute
 * copies the inputs into fields and initialize prepares the cursor buffers. executePrivate then
 * fills AV15VetUndCod and AV16QtdUnidades, and execute copies them back to the caller. The
 * pmip091__default helper defines the single cursor and maps each fetched row into the buffers
 * that executePrivate reads.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pmip091 : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and sets IsMain, so cleanup closes the connections
      /// this instance opened.
      /// </summary>
      public pmip091( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public pmip091( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( String aP0_RolUnidadesDepositarias ,
                           out short[] aP1_VetUndCod ,
                           ref short aP2_QtdUnidades )
      {
         this.AV9RolUnidadesDepositarias = aP0_RolUnidadesDepositarias;
         // The result array always has 999 slots, and only the first AV16QtdUnidades entries are
         // filled.
         this.AV15VetUndCod = new short[999] ;
         this.AV16QtdUnidades = aP2_QtdUnidades;
         initialize();
         executePrivate();
         aP1_VetUndCod=this.AV15VetUndCod;
         aP2_QtdUnidades=this.AV16QtdUnidades;
      }

      public short executeUdp( String aP0_RolUnidadesDepositarias ,
                               out short[] aP1_VetUndCod )
      {
         // Passes the aP2_QtdUnidades field as the ref argument and returns the resulting count.
         // Its incoming value has no effect, because executePrivate resets the count to zero.
         execute(aP0_RolUnidadesDepositarias, out aP1_VetUndCod, ref aP2_QtdUnidades);
         return AV16QtdUnidades ;
      }

      public void executeSubmit( String aP0_RolUnidadesDepositarias ,
                                 out short[] aP1_VetUndCod ,
                                 ref short aP2_QtdUnidades )
      {
         pmip091 objpmip091;
         objpmip091 = new pmip091();
         objpmip091.AV9RolUnidadesDepositarias = aP0_RolUnidadesDepositarias;
         objpmip091.AV15VetUndCod = new short[999] ;
         objpmip091.AV16QtdUnidades = aP2_QtdUnidades;
         objpmip091.context.SetSubmitInitialConfig(context);
         objpmip091.initialize();
         // The copy runs on a thread pool thread through executePrivateCatch, which writes any
         // exception to the event log instead of letting it propagate.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmip091);
         aP1_VetUndCod=this.AV15VetUndCod;
         aP2_QtdUnidades=this.AV16QtdUnidades;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmip091)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         AV11RolNumeros = AV9RolUnidadesDepositarias;
         new pgsp048(context ).execute(  ref  AV11RolNumeros, ref  AV12VetNumero, ref  AV13QtdNumeros) ;
         // The count starts from zero whatever value the caller passed in.
         AV16QtdUnidades = 0;
         // When pgsp048 gives no numbers, every row of T0048 is read in UndCod order.
         if ( AV13QtdNumeros == 0 )
         {
            /* Using cursor P00XD2 */
            pr_default.execute(0);
            // Rows are fetched until the cursor status becomes 101.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A988UndNomSigl = P00XD2_A988UndNomSigl[0];
               A16UndCod = P00XD2_A16UndCod[0];
               // Once 999 entries are stored, the remaining rows are still read but not stored.
               if ( AV16QtdUnidades < 999 )
               {
                  AV16QtdUnidades = (short)(AV16QtdUnidades+1);
                  AV15VetUndCod[AV16QtdUnidades-1] = A16UndCod;
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         else
         {
            // Copies the first AV13QtdNumeros values, narrowed to short. For example, values 5, 7,
            // 9 with a count of 3 give VetUndCod[0..2] = 5, 7, 9 and QtdUnidades 3.
            AV14i = 1;
            while ( AV14i <= AV13QtdNumeros )
            {
               if ( AV16QtdUnidades < 999 )
               {
                  AV16QtdUnidades = (short)(AV16QtdUnidades+1);
                  AV15VetUndCod[AV16QtdUnidades-1] = (short)(AV12VetNumero[AV14i-1]);
               }
               AV14i = (int)(AV14i+1);
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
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
         AV11RolNumeros = "";
         AV12VetNumero = new int[999] ;
         scmdbuf = "";
         P00XD2_A988UndNomSigl = new String[] {""} ;
         P00XD2_A16UndCod = new short[1] ;
         A988UndNomSigl = "";
         // Binds the one-element arrays that getResults fills on each fetch. Their order here must
         // match buf[0] and buf[1] in getResults.
         pr_default = new DataStoreProvider(context, new pmip091__default(),
            new Object[][] {
               new Object[] {
               P00XD2_A988UndNomSigl, P00XD2_A16UndCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV16QtdUnidades ;
      private short A16UndCod ;
      private short[] AV15VetUndCod ;
      private int[] AV12VetNumero ;
      private int AV13QtdNumeros ;
      private int AV14i ;
      private String AV9RolUnidadesDepositarias ;
      private String AV11RolNumeros ;
      private String scmdbuf ;
      private String A988UndNomSigl ;
      private IGxDataStore dsDefault ;
      private short aP2_QtdUnidades ;
      private IDataStoreProvider pr_default ;
      private String[] P00XD2_A988UndNomSigl ;
      private short[] P00XD2_A16UndCod ;
      private short[] aP1_VetUndCod ;
   }

   public class pmip091__default : DataStoreHelperBase, IDataStoreHelper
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
       // The definitions are static and built on the first getCursors call, then shared by all
       // instances.
       if ( def == null )
       {
          Object[] prmP00XD2;
          prmP00XD2 = new Object[] {
          };
          def = new CursorDef[] {
              new CursorDef("P00XD2", "SELECT UndNomSigl, UndCod FROM T0048 ORDER BY UndCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00XD2,100, GxCacheFrequency.OFF,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is read as a string of up to 20 characters and column 2 as a short, into
             // the arrays bound in initialize.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
       }
    }

    /// <summary>
    /// Left empty because the only cursor takes no parameters.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }
 }

}
