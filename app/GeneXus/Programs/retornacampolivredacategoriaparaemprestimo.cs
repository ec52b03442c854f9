/*
 * Looks up a loan category by code in table abt021 and returns its CaeCampo1L text through the
 * second ref parameter. initialize wires a one-slot result array to a DataStoreProvider built on
 * the __default helper. executePrivate clears the output, opens cursor 0 with the code, and takes
 * the single column of the row if there is one. It then closes the cursor and calls cleanup.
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
   /// The free-text field of a loan category (abt021.CaeCampo1L), where the category's loan options
   /// are kept; empty when the category has no row.
   /// </summary>
   public class retornacampolivredacategoriaparaemprestimo : GXProcedure
   {
      public retornacampolivredacategoriaparaemprestimo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornacampolivredacategoriaparaemprestimo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Both parameters are ref: the code comes back unchanged, and whatever text the caller
      /// passes in is discarded, since executePrivate clears it before the lookup.
      /// </summary>
      public void execute( ref short aP0_CaeCod,
                           ref string aP1_CaeCampo1Livre )
      {
         this.AV8CaeCod = aP0_CaeCod;
         this.AV9CaeCampo1Livre = aP1_CaeCampo1Livre;
         initialize();
         executePrivate();
         aP0_CaeCod=this.AV8CaeCod;
         aP1_CaeCampo1Livre=this.AV9CaeCampo1Livre;
      }

      void executePrivate( )
      {
         AV9CaeCampo1Livre = "";
         /* Using cursor P02W92 */
         pr_default.execute(0, new Object[] {AV8CaeCod});
         // Status 101 means the query returned no row; the output then keeps the empty string set
         // just above.
         if ( (pr_default.getStatus(0) != 101) )
         {
            // Reads slot 0 of the array that getResults filled from the first column of the
            // fetched row.
            AV9CaeCampo1Livre = P02W92_A390CaeCampo1L[0];
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {

         // Closes cursors, then closes connections only when this procedure created its own
         // context, before exiting.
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
         P02W92_A390CaeCampo1L = new string[] {""} ;
         // The order of the object array must match the buf indexes in getResults; here there is
         // one array, for buf[0].
         pr_default = new DataStoreProvider(context, new retornacampolivredacategoriaparaemprestimo__default(),
            new Object[][] {
                new Object[] {P02W92_A390CaeCampo1L}
            }
         );
         context.Gx_err = 0;
      }

      private short AV8CaeCod ;
      private string AV9CaeCampo1Livre ;
      private string[] P02W92_A390CaeCampo1L ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class retornacampolivredacategoriaparaemprestimo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built once, on the first getCursors call, and reused by every instance.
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
            Object[] prmP02W92;
            prmP02W92 = new Object[] {
            new Object[] {"AV8CaeCod",GXType.Int16,3,0}
            };
            def = new CursorDef[] {
                new CursorDef("P02W92", "SELECT CaeCampo1L FROM abt021 WHERE CaeCod = :AV8CaeCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02W92, 1,GxCacheFrequency.OFF ,true,true )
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
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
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
                  // The category code is a short, matching the Int16 declaration of its
                  // placeholder.
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
         }
      }

   }

}
