/*
 * Returns the highest code in the T0046 table, with 0 when the table has no rows. A single-row
 * query sorted by code in descending order is read once, and the code from that row becomes the
 * result. The helper class defines that query, which takes no parameters, and copies its two
 * columns into one-element buffer arrays.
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
   public class retornamaiorlocalpublicacao : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its context, so cleanup closes the connections.
      /// </summary>
      public retornamaiorlocalpublicacao( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: shares the caller's context and its Default data store.
      /// </summary>
      public retornamaiorlocalpublicacao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result is preset to 0 here and again in executePrivate, so an empty table yields 0.
      /// </summary>
      public void execute( out int aP0_ParmNroMaiorLocal )
      {
         this.AV8ParmNroMaiorLocal = 0 ;
         initialize();
         executePrivate();
         aP0_ParmNroMaiorLocal=this.AV8ParmNroMaiorLocal;
      }

      public int executeUdp( )
      {
         execute(out aP0_ParmNroMaiorLocal);
         return AV8ParmNroMaiorLocal ;
      }

      /// <summary>
      /// Queues a separate instance. The value copied back is this instance's preset 0, not the
      /// queued run's result.
      /// </summary>
      public void executeSubmit( out int aP0_ParmNroMaiorLocal )
      {
         retornamaiorlocalpublicacao objretornamaiorlocalpublicacao;
         objretornamaiorlocalpublicacao = new retornamaiorlocalpublicacao();
         objretornamaiorlocalpublicacao.AV8ParmNroMaiorLocal = 0 ;
         objretornamaiorlocalpublicacao.context.SetSubmitInitialConfig(context);
         objretornamaiorlocalpublicacao.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornamaiorlocalpublicacao);
         aP0_ParmNroMaiorLocal=this.AV8ParmNroMaiorLocal;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornamaiorlocalpublicacao)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV8ParmNroMaiorLocal = 0 ;
         /* Using cursor P006S2 */
         pr_default.execute(0);
         // Reads at most one row: the query already limits the result to one, and the break stops
         // after the first pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The name column is fetched along with the code, but only the code becomes the
            // result.
            A694LpuNom = P006S2_A694LpuNom[0];
            A6LpuCod = P006S2_A6LpuCod[0];
            AV8ParmNroMaiorLocal = A6LpuCod;
            if (true) break;
         }
         pr_default.close(0);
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

      /// <summary>
      /// The buffer order here, name then code, must match buf[0] and buf[1] in getResults.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P006S2_A694LpuNom = new string[] {""} ;
         P006S2_A6LpuCod = new int[1] ;
         A694LpuNom = "";
         pr_default = new DataStoreProvider(context, new retornamaiorlocalpublicacao__default(),
            new Object[][] {
                new Object[] {
               P006S2_A694LpuNom, P006S2_A6LpuCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8ParmNroMaiorLocal ;
      private int A6LpuCod ;
      private string scmdbuf ;
      private string A694LpuNom ;
      private IGxDataStore dsDefault ;
      private int aP0_ParmNroMaiorLocal ;
      private IDataStoreProvider pr_default ;
      private string[] P006S2_A694LpuNom ;
      private int[] P006S2_A6LpuCod ;
   }

   public class retornamaiorlocalpublicacao__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP006S2;
            prmP006S2 = new Object[] {
            } ;
            // Sorting inside the subquery before applying rownum makes the one row kept the one
            // with the largest code.
            def= new CursorDef[] {
                new CursorDef("P006S2", "SELECT * FROM (SELECT LpuNom, LpuCod FROM T0046 ORDER BY LpuCod DESC) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006S2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Column 1 is the name, read as a string of up to 30 characters. Column 2 is the integer
      /// code.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
         }
      }

      /// <summary>
      /// The query has no placeholders, so there is nothing to bind.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }
   }

}
