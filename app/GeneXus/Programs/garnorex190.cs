/*
 * Searches T0038 for an author whose search-form name equals the given one while skipping one
 * author number, and reports the lowest match. execute copies the five ref arguments in, and
 * initialize ties a one-element result array to the cursor helper. ExecuteImpl opens the cursor
 * once and reads only its first row. AutNom plays no part in the search and comes back unchanged.
 * AutNro comes back unchanged when nothing matches.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Looks an author up by the name in its search form (no accents, capitals, as garnorex016 makes it); AutNroIgnorar (0 for
   /// none) is left out of the search. When found, AutNro takes its number and IndAchou "S"; otherwise "N".
   /// </summary>
   public class garnorex190 : GXProcedure
   {
      public garnorex190( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex190( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_AutNomSemAcento ,
                           ref string aP1_AutNom ,
                           ref int aP2_AutNroIgnorar ,
                           ref int aP3_AutNro ,
                           ref string aP4_IndAchou )
      {
         this.AV8AutNomSemAcento = aP0_AutNomSemAcento;
         this.AV9AutNom = aP1_AutNom;
         this.AV10AutNroIgnorar = aP2_AutNroIgnorar;
         this.AV11AutNro = aP3_AutNro;
         this.AV12IndAchou = aP4_IndAchou;
         initialize();
         ExecuteImpl();
         aP0_AutNomSemAcento=this.AV8AutNomSemAcento;
         aP1_AutNom=this.AV9AutNom;
         aP2_AutNroIgnorar=this.AV10AutNroIgnorar;
         aP3_AutNro=this.AV11AutNro;
         aP4_IndAchou=this.AV12IndAchou;
      }

      void ExecuteImpl( )
      {
         // Set before the query, so every path that finds no row reports "N".
         AV12IndAchou = "N";
         pr_default.execute(0, new Object[] {AV8AutNomSemAcento, AV10AutNroIgnorar});
         // Only the first row is read, and ORDER BY AutNro LIMIT 1 makes it the lowest matching
         // number. For example, if authors 7 and 12 share the search name and 7 is ignored, the
         // result is 12 with "S".
         if ( (pr_default.getStatus(0) != 101) )
         {
            A120AutNro = P01YL2_A120AutNro[0];
            // On a miss AutNro keeps the caller's value, so IndAchou is what tells the two cases
            // apart.
            AV11AutNro = A120AutNro;
            AV12IndAchou = "S";
         }
         // The cursor is closed after the single read.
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

      public override void initialize( )
      {
         // getResults writes buf[0][0], which is this array, so the value is read from it after
         // execute.
         P01YL2_A120AutNro = new int[1] ;
         pr_default = new DataStoreProvider(context, new garnorex190__default(),
            new Object[][] {
                new Object[] {
               P01YL2_A120AutNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8AutNomSemAcento ;
      private string AV9AutNom ;
      private int AV10AutNroIgnorar ;
      private int AV11AutNro ;
      private string AV12IndAchou ;
      private int A120AutNro ;
      private string aP0_AutNomSemAcento ;
      private string aP1_AutNom ;
      private int aP2_AutNroIgnorar ;
      private int aP3_AutNro ;
      private string aP4_IndAchou ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01YL2_A120AutNro ;
   }

   /// <summary>
   /// Holds the one query of garnorex190, binds its two parameters and copies its single int column
   /// out.
   /// </summary>
   public class garnorex190__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built once on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01YL2;
            prmP01YL2 = new Object[] {
            new Object[] {"AV8AutNomSemAcento",GXType.Char,40,0} ,
            new Object[] {"AV10AutNroIgnorar",GXType.Int32,6,0}
            };
            // The parameter list order, name then excluded number, must match the positions bound
            // in setParameters.
            def= new CursorDef[] {
             new CursorDef("P01YL2", "SELECT AutNro FROM T0038 WHERE AutNomSemA = :AV8AutNomSemAcento and AutNro <> :AV10AutNroIgnorar ORDER BY AutNro LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01YL2,1, GxCacheFrequency.OFF ,false,true )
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
                  ((int[]) buf[0])[0] = rslt.getInt(1);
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
                  // The name is bound at position 1 as a Char value and the excluded number at
                  // position 2.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
