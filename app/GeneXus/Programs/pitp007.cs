/*
 * Checks whether a supplier with the given full name already exists in Abt022, returning its
 * ForCod and an "S" or "N" flag. execute copies the name in, and the two results are copied out
 * around executePrivate. executePrivate runs cursor P02R72, defined in pitp007__default, and reads
 * only its first row.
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
   /// Looks for a supplier (Abt022) with the same full name: its code and "S" when there is one,
   /// else 0 and "N".
   /// </summary>
   public class pitp007 : GXProcedure
   {
      /// <summary>
      /// Standalone use: own context, and IsMain = true lets cleanup close the connections.
      /// </summary>
      public pitp007( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open (IsMain = false).
      /// </summary>
      public pitp007( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Example: a name held by suppliers 7 and 12 returns 7 and "S", because the query is ordered
      /// by ForCod and only the first row is taken. An unknown name returns 0 and "N".
      /// </summary>
      public void execute( string aP0_ForNomComp ,
                           out int aP1_ForCod ,
                           out string aP2_JaTemFornecedor )
      {
         this.AV8ForNomComp = aP0_ForNomComp;
         this.AV9ForCod = 0 ;
         this.AV10JaTemFornecedor = "" ;
         initialize();
         executePrivate();
         aP1_ForCod=this.AV9ForCod;
         aP2_JaTemFornecedor=this.AV10JaTemFornecedor;
      }

      void executePrivate( )
      {
         // These defaults stand for the not-found case and are overwritten only when a row comes
         // back.
         AV9ForCod = 0;
         AV10JaTemFornecedor = "N";
         /* Using cursor P02R72 */
         pr_default.execute(0, new Object[] {AV8ForNomComp});
         // Status 101 means no row. The name is bound exactly as given, without trimming, so
         // whether it matches depends on the database's string comparison.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV9ForCod = P02R72_A18ForCod[0];
            AV10JaTemFornecedor = "S";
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
         AV10JaTemFornecedor = "";
         // One-element buffer that getResults fills with ForCod.
         P02R72_A18ForCod = new int[1] ;
         pr_default = new DataStoreProvider(context, new pitp007__default(),
            new Object[][] {
                new Object[] {
               P02R72_A18ForCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV9ForCod ;
      private string AV8ForNomComp ;
      private string AV10JaTemFornecedor ;
      private int[] P02R72_A18ForCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pitp007__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP02R72;
            // The full name is bound as a VarChar of up to 60 characters.
            prmP02R72 = new Object[] {
            new Object[] {"AV8ForNomComp",GXType.VarChar,60,0}
            };
            def = new CursorDef[] {
                new CursorDef("P02R72", "SELECT ForCod FROM Abt022 WHERE ForNomComp = :AV8ForNomComp ORDER BY ForCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02R72, 1,GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// Takes ForCod from the only selected column.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  return;
         }
      }

      /// <summary>
      /// Binds the name passed to execute as :AV8ForNomComp.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
