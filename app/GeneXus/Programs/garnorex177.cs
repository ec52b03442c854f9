/*
 * Collects rows for one user code by joining T0082 with T0054, keeping those whose EpiIndDevo is a
 * blank, '9' or 'R'. It copies each row's EpiNroTomb and EpiDatDevP into the caller's two parallel
 * arrays and returns how many it copied, capped at 400. The indicator is set to "S" when at least
 * one row was stored and "N" otherwise. The arrays are cleared first, so positions past the count
 * hold 0 and the MinValue date. Values flow from execute into fields, through the cursor buffers
 * filled by the helper's getResults, and back out through the ref parameters.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using System.Threading;
namespace GeneXus.Programs {
   public class garnorex177 : GXProcedure
   {
      private short AV14QtdItensEmprestados ;
      private short AV13i ;
      private int[] AV12Vt1Tombo ;
      private int GX_I ;
      private int A63EpiNroTomb ;
      private long A61EptNroSequ ;
      private string AV9UsbCod ;
      private string AV10IndEmpr ;
      private string scmdbuf ;
      private string A66EpiIndDevo ;
      private string A64EpiCodBibU ;
      private System.DateTime[] AV15Vt1DatDevPrevista ;
      private System.DateTime A579EpiDatDevP ;
      private System.DateTime AV8DatNula ;
      private IGxDataStore dsDefault ;
      string aP0_UsbCod ;
      string aP1_IndEmpr ;
      int[] aP2_Vt1Tombo ;
      System.DateTime[] aP3_Vt1DatDevPrevista ;
      short aP4_QtdItensEmprestados ;
      IDataStoreProvider pr_default ;
      private string[] P004R2_A66EpiIndDevo ;
      private string[] P004R2_A64EpiCodBibU ;
      private int[] P004R2_A63EpiNroTomb ;
      private System.DateTime[] P004R2_A579EpiDatDevP ;
      private long[] P004R2_A61EptNroSequ ;
      public garnorex177( )
      {
         // Standalone use: owns a new context, and IsMain = true lets cleanup close its
         // connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex177( IGxContext context )
      {
         // Nested use: shares the caller's context, so cleanup leaves its connections open.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The arrays are stored by reference and written element by element, so the caller's own
      /// arrays are filled and each must hold at least 400 elements. The incoming indicator and
      /// count are overwritten by executePrivate.
      /// </summary>
      public void execute( ref string aP0_UsbCod ,
                           ref string aP1_IndEmpr ,
                           ref int[] aP2_Vt1Tombo ,
                           ref System.DateTime[] aP3_Vt1DatDevPrevista ,
                           ref short aP4_QtdItensEmprestados )
      {
         this.AV9UsbCod = aP0_UsbCod;
         this.AV10IndEmpr = aP1_IndEmpr;
         this.AV12Vt1Tombo = aP2_Vt1Tombo;
         this.AV15Vt1DatDevPrevista = aP3_Vt1DatDevPrevista;
         this.AV14QtdItensEmprestados = aP4_QtdItensEmprestados;
         initialize();
         executePrivate();
         aP0_UsbCod=this.AV9UsbCod;
         aP1_IndEmpr=this.AV10IndEmpr;
         aP2_Vt1Tombo=this.AV12Vt1Tombo;
         aP3_Vt1DatDevPrevista=this.AV15Vt1DatDevPrevista;
         aP4_QtdItensEmprestados=this.AV14QtdItensEmprestados;
      }

      /// <summary>
      /// Returns the count as a function value; the count slot passed to execute is this instance's
      /// field, which executePrivate overwrites anyway.
      /// </summary>
      public short executeUdp( ref string aP0_UsbCod ,
                               ref string aP1_IndEmpr ,
                               ref int[] aP2_Vt1Tombo ,
                               ref System.DateTime[] aP3_Vt1DatDevPrevista )
      {
         execute(ref aP0_UsbCod, ref aP1_IndEmpr, ref aP2_Vt1Tombo, ref aP3_Vt1DatDevPrevista, ref aP4_QtdItensEmprestados);
         return AV14QtdItensEmprestados ;
      }

      /// <summary>
      /// The queued instance receives the caller's array references, so the background run writes
      /// into those arrays after this method has returned.
      /// </summary>
      public void executeSubmit( ref string aP0_UsbCod ,
                                 ref string aP1_IndEmpr ,
                                 ref int[] aP2_Vt1Tombo ,
                                 ref System.DateTime[] aP3_Vt1DatDevPrevista ,
                                 ref short aP4_QtdItensEmprestados )
      {
         garnorex177 objpabp177;
         objpabp177 = new garnorex177();
         objpabp177.AV9UsbCod = aP0_UsbCod;
         objpabp177.AV10IndEmpr = aP1_IndEmpr;
         objpabp177.AV12Vt1Tombo = aP2_Vt1Tombo;
         objpabp177.AV15Vt1DatDevPrevista = aP3_Vt1DatDevPrevista;
         objpabp177.AV14QtdItensEmprestados = aP4_QtdItensEmprestados;
         objpabp177.context.SetSubmitInitialConfig(context);
         objpabp177.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp177);
         aP0_UsbCod=this.AV9UsbCod;
         aP1_IndEmpr=this.AV10IndEmpr;
         aP2_Vt1Tombo=this.AV12Vt1Tombo;
         aP3_Vt1DatDevPrevista=this.AV15Vt1DatDevPrevista;
         aP4_QtdItensEmprestados=this.AV14QtdItensEmprestados;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex177)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Background failures are logged instead of rethrown, since no caller waits on the
            // thread.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // MinValue is the empty date that every unused slot of the date array receives.
         AV8DatNula = DateTime.MinValue;
         GX_I = 1;
         // Clears exactly 400 slots, so an array shorter than 400 throws IndexOutOfRangeException
         // here, before any query runs.
         while ( GX_I <= 400 )
         {
            AV12Vt1Tombo[GX_I-1] = 0;
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 400 )
         {
            // ResetTime strips any time of day, leaving unused slots as date-only MinValue.
            AV15Vt1DatDevPrevista[GX_I-1] = DateTimeUtil.ResetTime( AV8DatNula ) ;
            GX_I = (int)(GX_I+1);
         }
         AV13i = 0;
         // Defaults to "N" so that a user with no matching rows reports none.
         AV10IndEmpr = "N";
         /* Using cursor P004R2 */
         pr_default.execute(0, new Object[] {AV9UsbCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A66EpiIndDevo = P004R2_A66EpiIndDevo[0] ;
            A64EpiCodBibU = P004R2_A64EpiCodBibU[0] ;
            A63EpiNroTomb = P004R2_A63EpiNroTomb[0] ;
            A579EpiDatDevP = P004R2_A579EpiDatDevP[0] ;
            A61EptNroSequ = P004R2_A61EptNroSequ[0] ;
            // Rows past the 400th are still read but neither stored nor counted, so the count
            // never exceeds the array size; e.g. 403 matching rows give 400.
            if ( AV13i < 400 )
            {
               AV13i = (short)(AV13i+1);
               // AV13i is incremented before use, so the n-th stored row lands at index n-1.
               AV12Vt1Tombo[AV13i-1] = A63EpiNroTomb;
               AV15Vt1DatDevPrevista[AV13i-1] = A579EpiDatDevP;
               AV10IndEmpr = "S";
            }
            // readNext advances to the next row, so every matching row is visited rather than only
            // the first.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Slots 0 to count-1 hold query results; the rest keep the cleared values.
         AV14QtdItensEmprestados = AV13i;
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
         AV8DatNula = DateTime.MinValue;
         scmdbuf = "";
         P004R2_A66EpiIndDevo = new string[] {""} ;
         P004R2_A64EpiCodBibU = new string[] {""} ;
         P004R2_A63EpiNroTomb = new int[1] ;
         P004R2_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
         P004R2_A61EptNroSequ = new long[1] ;
         A66EpiIndDevo = "";
         A64EpiCodBibU = "";
         A579EpiDatDevP = DateTime.MinValue;
         // The buffers are listed in the same order as the SELECT columns that getResults writes
         // into buf[0] through buf[4].
         pr_default = new DataStoreProvider(context, new garnorex177__default(),
            new Object[][] {
                new Object[] {
               P004R2_A66EpiIndDevo, P004R2_A64EpiCodBibU, P004R2_A63EpiNroTomb, P004R2_A579EpiDatDevP, P004R2_A61EptNroSequ
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

   public class garnorex177__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
   }

   private void cursorDefinitions( )
   {
      // def is static and built only once, then reused by all instances.
      if ( def == null )
      {
         Object[] prmP004R2;
         prmP004R2 = new Object[] {
         new Object[] {"AV9UsbCod",GXType.Char,6,0}
         };
         // Rows join when T2.EpiCodBibU equals T1.UsuCod and both EpiNroTomb values match, and
         // only three EpiIndDevo values pass the filter.
         def= new CursorDef[] {
             new CursorDef("P004R2", "SELECT T1.EpiIndDevo, T2.EpiCodBibU, T2.EpiNroTomb, T1.EpiDatDevP, T2.EptNroSequ AS EptNroSequ FROM (T0082 T1 INNER JOIN T0054 T2 ON T2.EpiCodBibU = T1.UsuCod AND T2.EpiNroTomb = T1.EpiNroTomb) WHERE (T1.UsuCod = :AV9UsbCod) AND (T1.EpiIndDevo = ' ' or T1.EpiIndDevo = '9' or T1.EpiIndDevo = 'R') ORDER BY T1.UsuCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004R2,1,GxCacheFrequency.OFF,true,false )
         };
      }
   }

   private static CursorDef[] def;
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Columns are read in SELECT order: EpiIndDevo as 1 character, EpiCodBibU as 6, then
            // an int, a date and a long.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 1);
               ((string[]) buf[1])[0] = rslt.getString(2, 6);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((long[]) buf[4])[0] = rslt.getLong(5);
               break;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            // The single user-code value from execute's parameter array is bound as a char
            // parameter at position 1.
            case 0 :
               stmt.SetParameterChar(1, (string)parms[0]);
               break;
      }
   }

}

}
