/*
 * Reports whether a document volume is also recorded in T0050 under a different unit, or under the
 * same unit with a different sequence number. The result is returned through the last ref argument
 * as "S" or "N". The caller supplies document, unit, sequence and volume. initialize builds the
 * data store provider around single-element buffer arrays, and cursor P00VR2 fills those arrays
 * row by row while executePrivate reads them. The nested helper class holds the SQL text and maps
 * parameters and result columns by position.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class garnorex337 : GXProcedure {
      /// <summary>
      /// Creates and owns a new context with its data stores loaded; IsMain set to true makes
      /// cleanup close the connections afterwards.
      /// </summary>
      public garnorex337( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
      }

      /// <summary>
      /// Runs inside the caller's context, so cleanup leaves its connections open for the caller.
      /// </summary>
      public garnorex337( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on the calling thread; only aP4_IndExiste can come back changed, and
      /// the other ref arguments return the values passed in.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref short aP1_UndCod ,
                           ref short aP2_DoeNroSequencia ,
                           ref int aP3_DvoNroVolume ,
                           ref string aP4_IndExiste )
      {
         this.A68DocNro = aP0_DocNro;
         this.AV25UndCod = aP1_UndCod;
         this.AV26DoeNro = aP2_DoeNroSequencia;
         this.AV27DvoNro = aP3_DvoNroVolume;
         // The incoming flag value has no effect, because executePrivate overwrites it with "N"
         // before querying.
         this.AV24IndExi = aP4_IndExiste;
         initialize();
         executePrivate();
         aP0_DocNro=this.A68DocNro;
         aP1_UndCod=this.AV25UndCod;
         aP2_DoeNroSequencia=this.AV26DoeNro;
         aP3_DvoNroVolume=this.AV27DvoNro;
         aP4_IndExiste=this.AV24IndExi;
      }

      /// <summary>
      /// The query runs on a separate instance on the thread pool, and the ref arguments are copied
      /// back from this instance at once. The returned flag therefore does not carry the result of
      /// that query.
      /// </summary>
      public void executeSubmit( ref int aP0_DocNro ,
                                 ref short aP1_UndCod ,
                                 ref short aP2_DoeNroSequencia ,
                                 ref int aP3_DvoNroVolume ,
                                 ref string aP4_IndExiste )
      {
         garnorex337 objpabp337;
         objpabp337 = new garnorex337();
         objpabp337.A68DocNro = aP0_DocNro;
         objpabp337.AV25UndCod = aP1_UndCod;
         objpabp337.AV26DoeNro = aP2_DoeNroSequencia;
         objpabp337.AV27DvoNro = aP3_DvoNroVolume;
         objpabp337.AV24IndExi = aP4_IndExiste;
         objpabp337.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objpabp337.executePrivateCatch ));
         aP0_DocNro=this.A68DocNro;
         aP1_UndCod=this.AV25UndCod;
         aP2_DoeNroSequencia=this.AV26DoeNro;
         aP3_DvoNroVolume=this.AV27DvoNro;
         aP4_IndExiste=this.AV24IndExi;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Multiacervo", e);
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
         finally
         {
         }
      }

      void executePrivate()
      {
         /*
            13/04/2017
            Este procedimiento busca si fue enviado a eliminar unicamente el volumen, pero en otro documento tiene tomo, prende la marca
            para indicarlo a al procedimiento generico de Eliminar Documentos y en este caso no se debe borrar el volumen
             */
         AV24IndExi = "N";
         /* Using cursor P00VR2 */
         pr_default.execute(0, new Object[] {A68DocNro, AV27DvoNro, AV25UndCod, AV26DoeNro});
         // Status 101 marks the end of the cursor. Any matching row sets the flag to "S", so
         // several matches give the same result as one, and no match leaves "N".
         while ( (pr_default.getStatus(0) != 101) )
         {
            A111DvoNro = P00VR2_A111DvoNro[0];
            A110DoeNro = P00VR2_A110DoeNro[0];
            A109UndCod = P00VR2_A109UndCod[0];
            A341DvoNro = P00VR2_A341DvoNro[0];
            n341DvoNro = P00VR2_n341DvoNro[0];
            A182DvoNro = P00VR2_A182DvoNro[0];
            AV24IndExi = "S";
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
      {
         this.A68DocNro = A68DocNro;
         this.AV25UndCod = AV25UndCod;
         this.AV26DoeNro = AV26DoeNro;
         this.AV27DvoNro = AV27DvoNro;
         this.AV24IndExi = AV24IndExi;
         // Connections are closed only when this procedure created its own context.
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
         P00VR2_A68DocNro = new int[1] ;
         P00VR2_A111DvoNro = new int[1] ;
         P00VR2_A110DoeNro = new short[1] ;
         P00VR2_A109UndCod = new short[1] ;
         P00VR2_A341DvoNro = new int[1] ;
         // Holds the null indicator for the DvoNroTomb column, which getResults fills from
         // wasNull.
         P00VR2_n341DvoNro = new bool[] {false} ;
         P00VR2_A182DvoNro = new short[1] ;
         A111DvoNro = 0;
         A110DoeNro = 0;
         A109UndCod = 0;
         A341DvoNro = 0;
         n341DvoNro = false;
         A182DvoNro = 0;
         // The buffer arrays must appear in the same order as the indices written in getResults,
         // since each row's values are copied into them by position.
         pr_default = new DataStoreProvider(context, new garnorex337__default(),
            new Object[][] {
                new Object[] {
               P00VR2_A68DocNro, P00VR2_A111DvoNro, P00VR2_A110DoeNro, P00VR2_A109UndCod, P00VR2_A341DvoNro, P00VR2_n341DvoNro, P00VR2_A182DvoNro
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV25UndCod ;
      private short AV26DoeNro ;
      private short A110DoeNro ;
      private short A109UndCod ;
      private short A182DvoNro ;
      private int A68DocNro ;
      private int AV27DvoNro ;
      private int A111DvoNro ;
      private int A341DvoNro ;
      private string AV24IndExi ;
      private string scmdbuf ;
      private bool n341DvoNro ;
      private IGxDataStore dsDefault ;
      private int aP0_DocNro ;
      private short aP1_UndCod ;
      private short aP2_DoeNroSequencia ;
      private int aP3_DvoNroVolume ;
      private string aP4_IndExiste ;
      private IDataReader P00VR2 ;
      private IDataStoreProvider pr_default ;
      private int[] P00VR2_A68DocNro ;
      private int[] P00VR2_A111DvoNro ;
      private short[] P00VR2_A110DoeNro ;
      private short[] P00VR2_A109UndCod ;
      private int[] P00VR2_A341DvoNro ;
      private bool[] P00VR2_n341DvoNro ;
      private short[] P00VR2_A182DvoNro ;
   }

   /// <summary>
   /// Supplies the SQL for cursor P00VR2 and maps its parameters and result columns by position for
   /// the data store provider.
   /// </summary>
   public class garnorex337__default : DataStoreHelperBase, IDataStoreHelper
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
       // The cursor definitions are static, built on first use and then shared by every instance.
       if ( def == null )
       {
          Object[] prmP00VR2;
          prmP00VR2 = new Object[] {
          new Object[] {"@DocNro",SqlDbType.Int,6,0} ,
          new Object[] {"@AV27DvoNro",SqlDbType.Int,6,0} ,
          new Object[] {"@AV25UndCod",SqlDbType.SmallInt,3,0} ,
          new Object[] {"@AV26DoeNro",SqlDbType.SmallInt,4,0}
          } ;
          // With DocNro 10, volume 3, unit 1 and sequence 2, the rows (unit 2, sequence 2) and
          // (unit 1, sequence 5) both match. The row (unit 1, sequence 2) does not match, which
          // excludes the entry passed in by the caller.
          def= new CursorDef[] {
              new CursorDef("P00VR2", "SELECT [DocNro], [DvoNroVolu], [DoeNroSequ], [UndCod], [DvoNroTomb], [DvoNroTomo] FROM [T0050] WITH (NOLOCK) WHERE ([DocNro] = @DocNro and [DvoNroVolu] = @AV27DvoNro) AND ([UndCod] <> @AV25UndCod or ( [UndCod] = @AV25UndCod and [DoeNroSequ] <> @AV26DoeNro)) ORDER BY [DocNro], [DvoNroVolu] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VR2,100,0,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Buffer slots 0 to 6 follow the provider array order. Slot 5 records whether column
             // 5 was NULL, so a zero in slot 4 can be told apart from a missing value.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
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
                // Positions 1 to 4 follow the order of prmP00VR2 and the object array passed in
                // executePrivate: document, volume, unit, sequence.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                return;
       }
    }

 }

}
