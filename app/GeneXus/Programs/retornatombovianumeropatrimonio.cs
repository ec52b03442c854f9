/*
 * Finds a copy's tombo from its heritage number with one query on T0050 and returns it through an
 * out parameter. The procedure class runs the query through pr_default, which initialize creates.
 * The helper class defines the SQL and binds the 20-character heritage number and the single
 * integer result.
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
   /// Returns the copy number (tombo) of the copy with the given heritage number; 0 when none.
   /// </summary>
   public class retornatombovianumeropatrimonio : GXProcedure
   {
      public retornatombovianumeropatrimonio( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and IsMain false
      /// keeps cleanup from closing the caller's connections.
      /// </summary>
      public retornatombovianumeropatrimonio( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_NroPatrimonio ,
                           out int aP1_NroTombo )
      {
         this.AV8NroPatrimonio = aP0_NroPatrimonio;
         this.AV10NroTombo = 0;
         initialize();
         ExecuteImpl();
         aP1_NroTombo=this.AV10NroTombo;
      }

      void ExecuteImpl( )
      {
         AV10NroTombo = 0;
         pr_default.execute(0, new Object[] {AV8NroPatrimonio});
         // Because of ORDER BY DvoNroTomb and LIMIT 1, several copies with the same heritage
         // number return the smallest tombo: copies 120 and 87 give 87.
         if ( (pr_default.getStatus(0) != 101) )
         {
            A27DvoNroTomb = P01XG2_A27DvoNroTomb[0];
            AV10NroTombo = A27DvoNroTomb;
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
         P01XG2_A27DvoNroTomb = new int[1] ;
         // The single array group is cursor 0's result buffer, which getResults fills through
         // buf[0].
         pr_default = new DataStoreProvider(context, new retornatombovianumeropatrimonio__default(),
            new Object[][] {
                new Object[] {
               P01XG2_A27DvoNroTomb
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8NroPatrimonio ;
      private int AV10NroTombo ;
      private int A27DvoNroTomb ;
      private int aP1_NroTombo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01XG2_A27DvoNroTomb ;
   }

   public class retornatombovianumeropatrimonio__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP01XG2;
            prmP01XG2 = new Object[] {
            new Object[] {"AV8NroPatrimonio",GXType.Char,20,0}
            };
            def= new CursorDef[] {
             new CursorDef("P01XG2", "SELECT DvoNroTomb FROM T0050 WHERE DvoNroPatr = :AV8NroPatrimonio ORDER BY DvoNroTomb LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XG2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as an int into the first slot of P01XG2_A27DvoNroTomb.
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
                  // The heritage number is bound as a character value, declared at length 20.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
