/*
 * Looks up a supplier in Abt022 by code with one cursor from ppep032__default and returns both
 * names through ref parameters. execute copies the arguments into fields and runs initialize,
 * which builds the provider with its buffers. ExecuteImpl then clears the names, reads at most the
 * first row, trims the names and cleans up. execute copies the fields back, and the code is
 * returned unchanged.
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
   /// Returns the supplier's full and short names (blank when the supplier is unknown).
   /// </summary>
   public class ppep032 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: this constructor creates its own context and loads the data stores.
      /// IsMain true makes cleanup close the connections.
      /// </summary>
      public ppep032( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: this constructor reuses the caller's context, so cleanup leaves its
      /// connections open.
      /// </summary>
      public ppep032( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The incoming name values are always replaced: with the stored names when the code exists,
      /// with "" otherwise.
      /// </summary>
      public void execute( ref int aP0_ForCod ,
                           ref string aP1_ForNomCompleto ,
                           ref string aP2_ForNomAbreviado )
      {
         this.AV8ForCod = aP0_ForCod;
         this.AV9ForNomCompleto = aP1_ForNomCompleto;
         this.AV10ForNomAbreviado = aP2_ForNomAbreviado;
         initialize();
         ExecuteImpl();
         aP0_ForCod=this.AV8ForCod;
         aP1_ForNomCompleto=this.AV9ForNomCompleto;
         aP2_ForNomAbreviado=this.AV10ForNomAbreviado;
      }

      void ExecuteImpl( )
      {
         // The names are cleared first, so an unknown code returns blanks rather than the caller's
         // earlier values.
         AV9ForNomCompleto = "";
         AV10ForNomAbreviado = "";
         pr_default.execute(0, new Object[] {AV8ForCod});
         // There is a single status check with no loop, so only the first row is read. Status 101
         // means no row.
         if ( (pr_default.getStatus(0) != 101) )
         {
            // Trim strips leading and trailing spaces from the values, which getResults reads with
            // lengths 60 and 20.
            AV9ForNomCompleto = StringUtil.Trim( P01XJ2_A206ForNomComp[0]);
            AV10ForNomAbreviado = StringUtil.Trim( P01XJ2_A205ForNomAbre[0]);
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

      public override void initialize( )
      {
         A206ForNomComp = "";
         A205ForNomAbre = "";
         P01XJ2_A220ForCod = new int[1] ;
         P01XJ2_A206ForNomComp = new string[] {""} ;
         P01XJ2_A205ForNomAbre = new string[] {""} ;
         // The buffers follow the select's column order: ForCod, full name, short name. This is
         // the same order getResults fills.
         pr_default = new DataStoreProvider(context, new ppep032__default(),
            new Object[][] {
                new Object[] {
               P01XJ2_A220ForCod, P01XJ2_A206ForNomComp, P01XJ2_A205ForNomAbre
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8ForCod ;
      private string AV9ForNomCompleto ;
      private string AV10ForNomAbreviado ;
      private int A220ForCod ;
      private string A206ForNomComp ;
      private string A205ForNomAbre ;
      private int aP0_ForCod ;
      private string aP1_ForNomCompleto ;
      private string aP2_ForNomAbreviado ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01XJ2_A220ForCod ;
      private string[] P01XJ2_A206ForNomComp ;
      private string[] P01XJ2_A205ForNomAbre ;
   }

   public class ppep032__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP01XJ2;
            prmP01XJ2 = new Object[] {
            new Object[] {"AV8ForCod",GXType.Int32,6,0}
            };
            // The definitions are built once into the static def and shared by every instance.
            // Cursor 0 of pr_default is def[0].
            def= new CursorDef[] {
             new CursorDef("P01XJ2", "SELECT ForCod, ForNomComp, ForNomAbre FROM Abt022 WHERE ForCod = :AV8ForCod ORDER BY ForCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XJ2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The full name is read with a length of 60 and the short name with a length of 20.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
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
                  // The code is bound as an int to :AV8ForCod, which is declared Int32 with 6
                  // digits.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
