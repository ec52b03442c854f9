/*
 * Looks up one copy of a document in table T0049 by document number, unit and sequence, and
 * returns its ForCod and TpaCod. execute stores the three keys and presets the outputs, initialize
 * builds the one-row buffers and the data store provider, and ExecuteImpl runs cursor 0 once,
 * copies the fetched row when there is one, and cleans up. ppep039__default supplies the SQL and
 * binds the keys by position, so initialize must run before ExecuteImpl.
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
   /// Returns the supplier and acquisition type recorded for one copy of a document (0 and blank when none).
   /// </summary>
   public class ppep039 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores and marks itself main, so cleanup
      /// also closes the connections.
      /// </summary>
      public ppep039( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Called from another program with that program's context; IsMain false leaves the shared
      /// connections open at cleanup.
      /// </summary>
      public ppep039( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( int aP0_DocNro ,
                           short aP1_UndCod ,
                           short aP2_DoeNroSequ ,
                           out int aP3_ForCod ,
                           out string aP4_TpaCod )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9UndCod = aP1_UndCod;
         this.AV10DoeNroSequ = aP2_DoeNroSequ;
         // These defaults are what the caller gets back when the lookup fetches no row.
         this.AV11ForCod = 0;
         this.AV12TpaCod = "";
         initialize();
         ExecuteImpl();
         aP3_ForCod=this.AV11ForCod;
         aP4_TpaCod=this.AV12TpaCod;
      }

      void ExecuteImpl( )
      {
         pr_default.execute(0, new Object[] {AV8DocNro, AV9UndCod, AV10DoeNroSequ});
         // Status 101 means no row was fetched; otherwise only the first row in the buffers is
         // used.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV11ForCod = P01XK2_A220ForCod[0];
            AV12TpaCod = P01XK2_A72TpaCod[0];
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
         A72TpaCod = "";
         // One-element buffers: cursor 0 writes its row into index 0, and their order here must
         // match buf[0] and buf[1] in getResults.
         P01XK2_A220ForCod = new int[1] ;
         P01XK2_A72TpaCod = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new ppep039__default(),
            new Object[][] {
                new Object[] {
               P01XK2_A220ForCod, P01XK2_A72TpaCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private short AV9UndCod ;
      private short AV10DoeNroSequ ;
      private int AV11ForCod ;
      private string AV12TpaCod ;
      private int A220ForCod ;
      private string A72TpaCod ;
      private int aP3_ForCod ;
      private string aP4_TpaCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01XK2_A220ForCod ;
      private string[] P01XK2_A72TpaCod ;
   }

   public class ppep039__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static, so the cursor definition is built once and shared by every instance.
         if ( def == null )
         {
            Object[] prmP01XK2;
            prmP01XK2 = new Object[] {
            new Object[] {"AV8DocNro",GXType.Int32,6,0} ,
            new Object[] {"AV9UndCod",GXType.Int16,3,0} ,
            new Object[] {"AV10DoeNroSequ",GXType.Int16,4,0}
            };
            def= new CursorDef[] {
             new CursorDef("P01XK2", "SELECT ForCod, TpaCod FROM T0049 WHERE DocNro = :AV8DocNro and UndCod = :AV9UndCod and DoeNroSequ = :AV10DoeNroSequ ORDER BY DocNro, UndCod, DoeNroSequ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XK2,1, GxCacheFrequency.OFF ,false,true )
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
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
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
                  // Parameters bind by position, 1 to 3, in the order the placeholders appear in
                  // the SQL.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
         }
      }

   }

}
