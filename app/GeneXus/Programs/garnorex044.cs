/*
 * Reports whether an accession number in a given unit has an open loan, by running one
 * parameterized SELECT on Abt019 and turning "a row was found" into "S". execute copies its ref
 * arguments into fields, initialize builds the row buffers and the data-store provider over
 * garnorex044__default, and executePrivate opens cursor 0 and stops at the first row. cleanup then
 * closes the cursors and, for a standalone run only, the connections; the helper class holds the
 * SQL, binds the two keys and copies each fetched row into the buffers.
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
   /// Tells whether an accession number (tombo) of a holding unit is on loan: "S" when a loan of it is
   /// not returned yet (EpiIndDevo "N"), else "N".
   /// </summary>
   public class garnorex044 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections it opened.
      /// </summary>
      public garnorex044( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested call: reuses the caller's context, and IsMain false leaves the caller's connections
      /// open at cleanup.
      /// </summary>
      public garnorex044( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// The first two arguments come back unchanged, since executePrivate never writes them; the
      /// third is overwritten whatever it held. initialize must run before executePrivate because
      /// it creates pr_default.
      /// </summary>
      public void execute( ref int aP0_NroTombo ,
                           ref short aP1_UndCod ,
                           ref string aP2_IndEmprestado )
      {
         this.AV8NroTombo = aP0_NroTombo;
         this.AV9UndCod = aP1_UndCod;
         this.AV10IndEmprestado = aP2_IndEmprestado;
         initialize();
         executePrivate();
         aP0_NroTombo=this.AV8NroTombo;
         aP1_UndCod=this.AV9UndCod;
         aP2_IndEmprestado=this.AV10IndEmprestado;
      }

      void executePrivate( )
      {
         // Default answer, kept when the cursor returns no row.
         AV10IndEmprestado = "N";
         /* Using cursor P04X42 */
         pr_default.execute(0, new Object[] {AV8NroTombo, AV9UndCod});
         // The body runs at most once: any row already means an unreturned loan, so the break
         // stops further fetching.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV10IndEmprestado = "S";
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // Closes cursor 0 on both outcomes before cleanup ends the run.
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
      /// One-element buffers in the order getResults fills them (column 1 to buf[0], 2 to buf[1], 3
      /// to buf[2]), handed to the provider as cursor 0's buffer set.
      /// </summary>
      public override void initialize( )
      {
         P04X42_A63EpiNroTomb = new int[1] ;
         P04X42_A16UndCod = new short[1] ;
         P04X42_A64EpiIndDevo = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new garnorex044__default(),
            new Object[][] {
               new Object[] {
               P04X42_A63EpiNroTomb, P04X42_A16UndCod, P04X42_A64EpiIndDevo
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8NroTombo ;
      private short AV9UndCod ;
      private string AV10IndEmprestado ;
      private int aP0_NroTombo ;
      private short aP1_UndCod ;
      private string aP2_IndEmprestado ;
      private int[] P04X42_A63EpiNroTomb ;
      private short[] P04X42_A16UndCod ;
      private string[] P04X42_A64EpiIndDevo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class garnorex044__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so built once and shared by every instance of the helper.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP04X42;
            prmP04X42 = new Object[] {
            new Object[] {"AV8NroTombo",GXType.Int32,9,0},
            new Object[] {"AV9UndCod",GXType.Int16,3,0}
            };
            // Both keys must match exactly and only rows with EpiIndDevo 'N' qualify.
            def = new CursorDef[] {
                new CursorDef("P04X42", "SELECT EpiNroTomb, UndCod, EpiIndDevo FROM Abt019 WHERE EpiNroTomb = :AV8NroTombo and UndCod = :AV9UndCod and EpiIndDevo = 'N' ORDER BY EpiNroTomb, UndCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP04X42,1, GxCacheFrequency.OFF,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 3 is read as a one-character string.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 1) ;
                  return;
         }
      }

      /// <summary>
      /// Binds the number at position 1 and the unit at position 2, cast from the object array the
      /// provider passes.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
         }
      }

   }

}
