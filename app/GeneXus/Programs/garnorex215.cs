/*
 * Moves every document from one place-of-publication code to another in T0008, and can then remove
 * the old code from T0046. executePrivate runs its cursors in a fixed order: count, update, then
 * the optional delete, followed by a commit. The count is taken before the update, so it gives how
 * many documents had the old code. That count replaces whatever the caller passed in
 * QtdDocumentos.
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
   /// Moves every document (T0008) from one place of publication to another and returns how many were changed; with "S" in the delete flag the old place is then removed from T0046.
   /// </summary>
   public class garnorex215 : GXProcedure
   {
      public garnorex215( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex215( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_LpuCodDe,
                           ref int aP1_LpuCodPara,
                           ref string aP2_IndEliminar,
                           ref int aP3_QtdDocumentos )
      {
         this.AV8LpuCodDe = aP0_LpuCodDe;
         this.AV9LpuCodPara = aP1_LpuCodPara;
         this.AV10IndEliminar = aP2_IndEliminar;
         this.AV11QtdDoc = aP3_QtdDocumentos;
         initialize();
         executePrivate();
         aP0_LpuCodDe=this.AV8LpuCodDe;
         aP1_LpuCodPara=this.AV9LpuCodPara;
         aP2_IndEliminar=this.AV10IndEliminar;
         aP3_QtdDocumentos=this.AV11QtdDoc;
      }

      void executePrivate( )
      {
         /* Using cursor P02152 */
         pr_default.execute(0, new Object[] {AV8LpuCodDe});
         // COUNT(*) always yields exactly one row, so no status check is needed; with no matching
         // documents the result is 0. For example, three documents under code 10 give 3, and the
         // update then moves all three.
         AV11QtdDoc = P02152_AV11QtdDoc[0];
         pr_default.close(0);
         /* Using cursor P02153 */
         pr_default.execute(1, new Object[] {AV9LpuCodPara, AV8LpuCodDe});
         pr_default.close(1);
         // The flag is trimmed, so "S " also deletes. Any other value, including an empty one,
         // keeps the old place in T0046.
         if ( StringUtil.StrCmp(StringUtil.Trim( AV10IndEliminar), "S") == 0 )
         {
            /* Using cursor P02154 */
            pr_default.execute(2, new Object[] {AV8LpuCodDe});
            pr_default.close(2);
         }
         // The commit runs on every call, not only when IsMain is set, so it also commits when the
         // procedure runs under a caller's context.
         context.CommitDataStores("garnorex215",pr_default);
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
         // Receives the COUNT(*) value through getResults case 0.
         P02152_AV11QtdDoc = new int[1] ;
         // The second and third layouts are empty because the update and delete cursors return no
         // columns.
         pr_default = new DataStoreProvider(context, new garnorex215__default(),
            new Object[][] {
                new Object[] {
               P02152_AV11QtdDoc
               }
               , new Object[] {
               
               }
               , new Object[] {
               
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8LpuCodDe ;
      private int AV9LpuCodPara ;
      private string AV10IndEliminar ;
      private int AV11QtdDoc ;
      private int[] P02152_AV11QtdDoc ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Documents of a place of publication: their count, the move to another place and the removal of the old place.
   /// </summary>
   public class garnorex215__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new UpdateCursor(def[1])
          ,new UpdateCursor(def[2])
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
            Object[] prmP02152;
            prmP02152 = new Object[] {
            new ParDef("AV8LpuCodDe",GXType.Int32,6,0)
            };
            Object[] prmP02153;
            prmP02153 = new Object[] {
            new ParDef("LpuCod",GXType.Int32,6,0),
            new ParDef("AV8LpuCodDe",GXType.Int32,6,0)
            };
            Object[] prmP02154;
            prmP02154 = new Object[] {
            new ParDef("AV8LpuCodDe",GXType.Int32,6,0)
            };
            // The count and the update filter on the same LpuCod condition, which is why the count
            // reports the documents the update targets.
            def = new CursorDef[] {
                 new CursorDef("P02152", "SELECT COUNT(*) FROM T0008 WHERE LpuCod = :AV8LpuCodDe ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02152, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P02153", "UPDATE T0008 SET LpuCod=:LpuCod  WHERE LpuCod = :AV8LpuCodDe", GxErrorMask.GX_NOMASK,prmP02153)
                ,new CursorDef("P02154", "DELETE FROM T0046  WHERE LpuCod = :AV8LpuCodDe", GxErrorMask.GX_NOMASK,prmP02154)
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
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // P02153 binds the target code at position 1 and the source code at position 2.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
