/*
 * Resets or increments the renewal counter DvoQtdReno on each T0050 row that has the given copy
 * number and unit, and writes each row back by its full key. ExecuteImpl walks the matching rows
 * in DocNro order. For each row it computes the new count in memory, runs the update cursor for
 * that row and marks T0050 as changed in the default store's smart cache. cleanup commits on every
 * call, standalone or not, and closes connections only when standalone. The count returned is that
 * of the last row processed.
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
   /// Keeps the renewal count of a copy: "ZERA" sets it to zero, "SOMA" adds one; the resulting count comes back.
   /// </summary>
   public class garnorex224 : GXProcedure
   {
      public garnorex224( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex224( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref int aP0_NroTombo ,
                           ref short aP1_UndCod ,
                           ref string aP2_TipOperacao ,
                           ref short aP3_QtdRenovacoes )
      {
         this.AV8NroTombo = aP0_NroTombo;
         this.AV9UndCod = aP1_UndCod;
         this.AV10TipOperacao = aP2_TipOperacao;
         this.AV11QtdRenovacoes = aP3_QtdRenovacoes;
         initialize();
         ExecuteImpl();
         aP0_NroTombo=this.AV8NroTombo;
         aP1_UndCod=this.AV9UndCod;
         aP2_TipOperacao=this.AV10TipOperacao;
         aP3_QtdRenovacoes=this.AV11QtdRenovacoes;
      }

      void ExecuteImpl( )
      {
         // The copy number and unit are the only filter; with no match the loop body never runs,
         // nothing is written and QtdRenovacoes keeps the caller's value.
         pr_default.execute(0, new Object[] {AV8NroTombo, AV9UndCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A5DocNro = P01XQ2_A5DocNro[0];
            A17DoeNroSequ = P01XQ2_A17DoeNroSequ[0];
            A22DvoNroVolu = P01XQ2_A22DvoNroVolu[0];
            A23DvoNroTomo = P01XQ2_A23DvoNroTomo[0];
            A1198DvoQtdReno = P01XQ2_A1198DvoQtdReno[0];
            // The operation is trimmed before comparing. Any value other than "ZERA" or "SOMA"
            // leaves the count as read, yet the row is still rewritten with it and the cache is
            // still marked.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV10TipOperacao), "ZERA") == 0 )
            {
               A1198DvoQtdReno = 0;
            }
            else if ( StringUtil.StrCmp(StringUtil.Trim( AV10TipOperacao), "SOMA") == 0 )
            {
               // For example, a stored 2 becomes 3 and is written back as 3.
               A1198DvoQtdReno = (short)(A1198DvoQtdReno+1);
            }
            // When several rows match, each one overwrites this value, so the last row in DocNro
            // order determines what is returned.
            AV11QtdRenovacoes = A1198DvoQtdReno;
            // The key comes from the current row, except UndCod, which is the argument. That
            // argument equals the row's unit because of the filter. Parameter order is the count
            // first, then the five key parts, as in P01XQ3.
            pr_default.execute(1, new Object[] {A1198DvoQtdReno, A5DocNro, AV9UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
            pr_default.close(1);
            // Records in the default store's smart cache provider that T0050 changed, once for
            // each row written.
            dsDefault.SmartCacheProvider.SetUpdated("T0050");
            // Advances to the next row; after the last one the status becomes 101 and the loop
            // ends.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits even when running under a caller's context, because it is not guarded by
         // IsMain.
         context.CommitDataStores("garnorex224",pr_default);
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
         // These arrays are registered in the order of the SELECT columns, matching buf[0] to
         // buf[4] in getResults case 0.
         P01XQ2_A5DocNro = new int[1] ;
         P01XQ2_A17DoeNroSequ = new short[1] ;
         P01XQ2_A22DvoNroVolu = new int[1] ;
         P01XQ2_A23DvoNroTomo = new short[1] ;
         P01XQ2_A1198DvoQtdReno = new short[1] ;
         pr_default = new DataStoreProvider(context, new garnorex224__default(),
            new Object[][] {
                new Object[] {
               P01XQ2_A5DocNro, P01XQ2_A17DoeNroSequ, P01XQ2_A22DvoNroVolu, P01XQ2_A23DvoNroTomo, P01XQ2_A1198DvoQtdReno
               }
               ,                new Object[] {
               
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8NroTombo ;
      private short AV9UndCod ;
      private string AV10TipOperacao ;
      private short AV11QtdRenovacoes ;
      private int A5DocNro ;
      private short A17DoeNroSequ ;
      private int A22DvoNroVolu ;
      private short A23DvoNroTomo ;
      private short A1198DvoQtdReno ;
      private int aP0_NroTombo ;
      private short aP1_UndCod ;
      private string aP2_TipOperacao ;
      private short aP3_QtdRenovacoes ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01XQ2_A5DocNro ;
      private short[] P01XQ2_A17DoeNroSequ ;
      private int[] P01XQ2_A22DvoNroVolu ;
      private short[] P01XQ2_A23DvoNroTomo ;
      private short[] P01XQ2_A1198DvoQtdReno ;
   }

   /// <summary>
   /// Holds the read and update cursors of garnorex224 and moves their parameters and columns.
   /// </summary>
   public class garnorex224__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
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
            Object[] prmP01XQ2;
            prmP01XQ2 = new Object[] {
            new Object[] {"AV8NroTombo",GXType.Int32,9,0} ,
            new Object[] {"AV9UndCod",GXType.Int16,3,0}
            };
            Object[] prmP01XQ3;
            prmP01XQ3 = new Object[] {
            new Object[] {"DvoQtdReno",GXType.Int16,2,0} ,
            new Object[] {"DocNro",GXType.Int32,6,0} ,
            new Object[] {"UndCod",GXType.Int16,3,0} ,
            new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
            new Object[] {"DvoNroVolu",GXType.Int32,6,0} ,
            new Object[] {"DvoNroTomo",GXType.Int16,2,0}
            };
            // The SELECT returns all five key parts besides the count because the update
            // identifies each row by DocNro, UndCod, DoeNroSequ, DvoNroVolu and DvoNroTomo.
            def= new CursorDef[] {
             new CursorDef("P01XQ2", "SELECT DocNro, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoQtdReno FROM T0050 WHERE DvoNroTomb = :AV8NroTombo and UndCod = :AV9UndCod ORDER BY DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XQ2,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P01XQ3", "UPDATE T0050 SET DvoQtdReno=:DvoQtdReno  WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ and DvoNroVolu = :DvoNroVolu and DvoNroTomo = :DvoNroTomo", GxErrorMask.GX_NOMASK,prmP01XQ3)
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
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Case 0 binds the copy number and unit for the read. Case 1 binds the new count and then
         // the key, in the placeholder order of the UPDATE.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  stmt.SetParameter(6, (short)parms[5]);
                  return;
         }
      }

   }

}
