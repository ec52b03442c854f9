/*
 * Works out the next loan category code by reading MAX(CaeCod) from abt021 through a single
 * cursor. executePrivate starts from 1 and adds one to the maximum only when the aggregate was not
 * NULL. garnorex029__default supplies the SQL and fills the value and null-flag buffers created in
 * initialize. cleanup then closes connections for a top-level run.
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
   /// Gives a new loan category its code: the highest category code (abt021) plus one, 1 when
   /// there is none yet. The code comes back in the argument.
   /// </summary>
   public class garnorex029 : GXProcedure
   {
      public garnorex029( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex029( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// The value passed in is overwritten before the query, so the ref argument only returns the
      /// result.
      /// </summary>
      public void execute( ref short aP0_CaeCod )
      {
         this.AV8CaeCod = aP0_CaeCod;
         initialize();
         executePrivate();
         aP0_CaeCod=this.AV8CaeCod;
      }

      void executePrivate( )
      {
         // Kept when abt021 is empty: MAX over no rows is NULL, and the null flag blocks the
         // override below.
         AV8CaeCod = 1;
         /* Using cursor P02W82 */
         pr_default.execute(0);
         if ( (pr_default.getStatus(0) != 101) && ! P02W82_n24CaeCod[0] )
         {
            // C# adds a short and an int as int, so the sum is cast back to short. Example: a
            // highest code of 7 gives 8.
            AV8CaeCod = (short)(P02W82_A24CaeCod[0] + 1);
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
         P02W82_A24CaeCod = new short[1] ;
         // Null flag for the MAX result, filled from wasNull in getResults.
         P02W82_n24CaeCod = new bool[1] ;
         // A single buffer list for the one cursor, holding the value and then the null flag,
         // matching buf[0] and buf[1] in getResults.
         pr_default = new DataStoreProvider(context, new garnorex029__default(),
            new Object[][] {
                new Object[] {P02W82_A24CaeCod, P02W82_n24CaeCod}
            }
         );
         context.Gx_err = 0;
      }

      private short AV8CaeCod ;
      private short[] P02W82_A24CaeCod ;
      private bool[] P02W82_n24CaeCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class garnorex029__default : DataStoreHelperBase, IDataStoreHelper
   {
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
            Object[] prmP02W82;
            prmP02W82 = new Object[] {
            
            };
            // The query has no parameters, and MAX without grouping returns exactly one row.
            def = new CursorDef[] {
                new CursorDef("P02W82", "SELECT MAX(CaeCod) FROM abt021 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02W82, 1,GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads the maximum as a short, together with its null flag for column 1.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Cursor 0 has no placeholders, so nothing is bound.
               case 0 :
                  return;
         }
      }

   }

}
