/*
 * Returns the highest EdiNro in table pet002, or 0 when the table has no rows. execute and
 * executeUdp zero the result, call initialize to build the data store provider around
 * retornamaioreditora__default, run executePrivate, and then copy the field out. The helper class
 * defines a single query with no parameters that sorts by EdiNro descending and keeps one row.
 * executePrivate opens that cursor, reads at most one row, closes it, and calls cleanup. cleanup
 * closes connections only when the instance built its own context.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Application;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Oracle.DataAccess.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class retornamaioreditora : GXProcedure
   {
      /// <summary>
      /// Uses the caller's context; IsMain false tells cleanup to leave the caller's connections
      /// open.
      /// </summary>
      public retornamaioreditora( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Standalone entry: creates and loads its own context, so cleanup will close its
      /// connections.
      /// </summary>
      public retornamaioreditora( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetTheme("GeneXusX") ;
      }

      public void release( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         P01DR2_A329EdiNomAbre = new string[] {""} ;
         P01DR2_A334EdiNro = new int[1] ;
         A329EdiNomAbre = "";
         // The buffer order here (name, then number) must match the order in which getResults
         // fills buf[0] and buf[1].
         pr_default = new DataStoreProvider(context, new retornamaioreditora__default(),
            new Object[][] {
                new Object[] {
               P01DR2_A329EdiNomAbre, P01DR2_A334EdiNro
               }
            }
         );
         context.Gx_err = 0;
      }

      public void execute( out int aP0_ParmNroMaiorEditora )
      {
         this.AV8ParmNroMaiorEditora = 0 ;
         initialize();
         executePrivate();
         aP0_ParmNroMaiorEditora=this.AV8ParmNroMaiorEditora;
      }

      public int executeUdp( )
      {
         this.AV8ParmNroMaiorEditora = 0 ;
         initialize();
         executePrivate();
         aP0_ParmNroMaiorEditora=this.AV8ParmNroMaiorEditora;
         return AV8ParmNroMaiorEditora ;
      }

      public void executeSubmit( out int aP0_ParmNroMaiorEditora )
      {
         retornamaioreditora objretornamaioreditora;
         objretornamaioreditora = new retornamaioreditora();
         objretornamaioreditora.AV8ParmNroMaiorEditora = 0 ;
         objretornamaioreditora.initialize();
         // Runs the query on a thread-pool thread using a separate instance and returns without
         // waiting for it; failures there go to the event log through executePrivateCatch.
         System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(objretornamaioreditora.executePrivateCatch));
         aP0_ParmNroMaiorEditora=this.AV8ParmNroMaiorEditora;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         AV8ParmNroMaiorEditora = 0;
         pr_default.execute(0);
         // Status 101 means no row was fetched; the break makes this loop run at most once, so it
         // acts as an if.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A329EdiNomAbre = P01DR2_A329EdiNomAbre[0];
            A334EdiNro = P01DR2_A334EdiNro[0];
            // E.g. rows with EdiNro 5, 12 and 7 give a first row of 12, which becomes the result.
            AV8ParmNroMaiorEditora = A334EdiNro;
            break;
         }
         pr_default.close(0);
         this.cleanup();
      }

      protected void cleanup( )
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

      private int AV8ParmNroMaiorEditora ;
      private int A334EdiNro ;
      private string scmdbuf ;
      private string A329EdiNomAbre ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01DR2_A329EdiNomAbre ;
      private int[] P01DR2_A334EdiNro ;
      private int aP0_ParmNroMaiorEditora ;
   }

   public class retornamaioreditora__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built once and shared by all instances, like the other helpers.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null ) {
            Object[] prmP01DR2;
            prmP01DR2 = new Object[] {
            };
            // rownum is applied in the outer query after the inner ORDER BY, so the single row
            // kept is the largest EdiNro; filtering on rownum in the same query as the ORDER BY
            // would cut off a row before sorting.
            def= new CursorDef[] {
                new CursorDef("P01DR2", "SELECT * FROM (SELECT EdiNomAbre, EdiNro FROM pet002 ORDER BY EdiNro DESC) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01DR2, 1,0,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 70);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }
   }

}
