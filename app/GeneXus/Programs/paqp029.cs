/*
 * Totals the copies requested for one document across its acquisition requests still in progress.
 * The total is returned through the second ref argument. A single aggregate query filtered by
 * document number and situation supplies the figure. Its result lands in P02902_AV9QtdExe, from
 * which executePrivate copies it. Requests whose situation is anything other than A, S or D add
 * nothing to the total.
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
   /// Counts the copies of a document still being acquired: the quantities of its acquisition requests (aqt001) whose situation is open, quoted or ordered (A, S, D).
   /// </summary>
   public class paqp029 : GXProcedure
   {
      public paqp029( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public paqp029( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_DocNro,
                           ref int aP1_QtdExemplares )
      {
         this.AV8DocNro = aP0_DocNro;
         // The incoming quantity is copied but then overwritten unconditionally in executePrivate.
         this.AV9QtdExe = aP1_QtdExemplares;
         initialize();
         executePrivate();
         aP0_DocNro=this.AV8DocNro;
         aP1_QtdExemplares=this.AV9QtdExe;
      }

      void executePrivate( )
      {
         /* Using cursor P02902 */
         pr_default.execute(0, new Object[] {AV8DocNro});
         // The status is not checked because the aggregate always yields a row, which is 0 when no
         // request matches.
         AV9QtdExe = P02902_AV9QtdExe[0];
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
         P02902_AV9QtdExe = new int[1] ;
         pr_default = new DataStoreProvider(context, new paqp029__default(),
            new Object[][] {
                new Object[] {
               P02902_AV9QtdExe
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private int AV9QtdExe ;
      private int[] P02902_AV9QtdExe ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Copies on open acquisition requests of one document.
   /// </summary>
   public class paqp029__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP02902;
            prmP02902 = new Object[] {
            new ParDef("AV8DocNro",GXType.Int32,6,0)
            };
            // Example: requests for the same document with quantities 2 (A), 3 (D) and 4 (C) give
            // 5, since 'C' and any other situation outside the IN list are left out.
            def = new CursorDef[] {
                 new CursorDef("P02902", "SELECT COALESCE(SUM(SlcQuantid), 0) FROM aqt001 WHERE SlcNroDocu = :AV8DocNro and SlcIndSitu IN ('A', 'S', 'D') ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02902, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The summed quantity is read as int into the single slot that initialize created.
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
               // The document number is the only parameter; it is bound at position 1 as int,
               // matching :AV8DocNro.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
