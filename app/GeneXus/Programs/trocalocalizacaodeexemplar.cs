/*
 * Reads every row of T0050 for one accession number, joined with T0048 to get each holding unit's
 * free field. It decodes that field through desfrangalhacampolivredeunidadedepositaria, then
 * updates the row's location through a second cursor when the decoded swap applies. execute stores
 * the number and calls initialize, which builds the provider and its result buffers, before
 * executePrivate runs the loop. cleanup then commits and ends the procedure.
 * trocalocalizacaodeexemplar__default holds the SQL and maps the buffers and parameters by
 * position.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Moves an accession (tombo) whose labels were just printed to its shelf: when the holding unit
   /// names a location swap in its free field (positions 3-5 from, 6-8 to, see
   /// desfrangalhacampolivredeunidadedepositaria) and the accession is in the "from" location, it goes
   /// to the "to" location. Otherwise it stays where it is.
   /// </summary>
   public class trocalocalizacaodeexemplar : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure creates and loads its own context and sets IsMain, so
      /// cleanup also closes the connections.
      /// </summary>
      public trocalocalizacaodeexemplar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested use: the procedure shares the caller's context and leaves its connections open for
      /// the caller.
      /// </summary>
      public trocalocalizacaodeexemplar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// initialize must come before executePrivate, because pr_default is created there.
      /// </summary>
      public void execute( int aP0_NroTombo )
      {
         this.AV8NroTombo = aP0_NroTombo;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* Using cursor P01352 */
         pr_default.execute(0, new Object[] {AV8NroTombo});
         // Status 101 signals that no rows are left. The loop visits each holding-unit row of the
         // accession in UndCod order.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A16UndCod = P01352_A16UndCod[0];
            A25LocCod = P01352_A25LocCod[0];
            A921UndCampo1L = P01352_A921UndCampo1L[0];
            // Only the "from" and "to" codes are used here. The day count and the pending-loan
            // indicator are received and ignored.
            new desfrangalhacampolivredeunidadedepositaria(context ).execute(  A921UndCampo1L, out  AV9QtdDiasVencimento, out  AV10CodLocalizacaoDe, out  AV11CodLocalizacaoPara, out  AV12IndEmprestimoPendencia) ;
            // The from≠to test avoids an update that would not change anything. Example: with from
            // 12 and to 40, a row at 12 moves to 40 and a row at 15 stays put. When to is 0, no
            // row moves.
            if ( ( AV11CodLocalizacaoPara > 0 ) && ( A25LocCod == AV10CodLocalizacaoDe ) && ( AV10CodLocalizacaoDe != AV11CodLocalizacaoPara ) )
            {
               /* Using cursor P01353 */
               pr_default.execute(1, new Object[] {AV11CodLocalizacaoPara, AV8NroTombo, A16UndCod});
               // The update filters on both the accession and UndCod, so only the current unit's
               // row changes.
               pr_default.close(1);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit runs whether or not the procedure is main, so the updates are committed here
         // even inside a caller's context.
         context.CommitDataStores("trocalocalizacaodeexemplar",pr_default);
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
         // Fields start empty so that nothing reads null before the first row arrives.
         A921UndCampo1L = "";
         AV12IndEmprestimoPendencia = "";
         P01352_A16UndCod = new short[1] ;
         P01352_A25LocCod = new short[1] ;
         P01352_A921UndCampo1L = new string[] {""} ;
         // The provider writes cursor 0 results into these same one-element arrays, which the loop
         // then reads. Cursor 1 gets an empty buffer list because the update returns no rows.
         pr_default = new DataStoreProvider(context, new trocalocalizacaodeexemplar__default(),
            new Object[][] {
               new Object[] {
               P01352_A16UndCod, P01352_A25LocCod, P01352_A921UndCampo1L
               },
               new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8NroTombo ;
      private short A16UndCod ;
      private short A25LocCod ;
      private string A921UndCampo1L ;
      private short AV9QtdDiasVencimento ;
      private short AV10CodLocalizacaoDe ;
      private short AV11CodLocalizacaoPara ;
      private string AV12IndEmprestimoPendencia ;
      private short[] P01352_A16UndCod ;
      private short[] P01352_A25LocCod ;
      private string[] P01352_A921UndCampo1L ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Static definitions are built on the first call and shared by every instance.
   /// </summary>
   public class trocalocalizacaodeexemplar__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01352;
            // Each entry gives a parameter name, its type and its size, in the order the SQL uses
            // them.
            prmP01352 = new Object[] {
            new Object[] {"AV8NroTombo",GXType.Int32,9,0}
            };
            Object[] prmP01353;
            prmP01353 = new Object[] {
            new Object[] {"AV11CodLocalizacaoPara",GXType.Int16,3,0},
            new Object[] {"AV8NroTombo",GXType.Int32,9,0},
            new Object[] {"A16UndCod",GXType.Int16,3,0}
            };
            // P01352 carries GX_MASKLOOPLOCK and a fetch size of 100 because it is read in a loop
            // over many rows. P01353 updates the single row matched by the accession and unit key.
            def = new CursorDef[] {
                new CursorDef("P01352", "SELECT T1.UndCod, T1.LocCod, T2.UndCampo1L FROM (T0050 T1 INNER JOIN T0048 T2 ON T2.UndCod = T1.UndCod) WHERE T1.DvoNroTomb = :AV8NroTombo ORDER BY T1.UndCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01352,100, GxCacheFrequency.OFF,false,true )
               ,                new CursorDef("P01353", "UPDATE T0050 SET LocCod=:AV11CodLocalizacaoPara  WHERE DvoNroTomb = :AV8NroTombo and UndCod = :A16UndCod", GxErrorMask.GX_NOMASK,prmP01353)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Columns 1-3 go to buffers 0-2 in the SELECT's order: unit, location, free field.
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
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
                  // The casts unbox the values, so each one must arrive as exactly that type; a
                  // boxed short where an int is expected throws InvalidCastException.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
         }
      }

   }

}
