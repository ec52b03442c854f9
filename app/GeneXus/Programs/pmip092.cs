/*
 * Counts rows of T0048 with one COUNT query defined in pmip092__default. The indicator is passed
 * twice, once for each placeholder, because the SQL both tests it for blank and compares UndInd1
 * with it. execute sets the count to 0 and calls executePrivate, which reads the single result
 * into a one-element buffer before cleanup runs.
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
   /// Counts the units (T0048) whose indicator UndInd1 has the given value; a blank value counts every unit.
   /// </summary>
   public class pmip092 : GXProcedure
   {
      public pmip092( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pmip092( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// release has an empty body.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Passing "A" counts units whose UndInd1 is 'A'. Passing "" or " " counts all rows, because
      /// the trimmed blank compares equal to ''.
      /// </summary>
      public void execute( string aP0_UndInd1,
                           out short aP1_QtdUnidades )
      {
         this.AV8UndInd1 = aP0_UndInd1;
         this.AV9QtdUnd = 0;
         initialize();
         executePrivate();
         aP1_QtdUnidades=this.AV9QtdUnd;
      }

      void executePrivate( )
      {
         /* Using cursor P09202 */
         pr_default.execute(0, new Object[] {AV8UndInd1, AV8UndInd1});
         // COUNT(*) without grouping yields exactly one row, so the buffer is read without
         // checking the status.
         AV9QtdUnd = P09202_AV9QtdUnd[0];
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
         // One-element buffer that getResults fills with the count.
         P09202_AV9QtdUnd = new short[1] ;
         pr_default = new DataStoreProvider(context, new pmip092__default(),
            new Object[][] {
                new Object[] {
               P09202_AV9QtdUnd
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UndInd1 ;
      private short AV9QtdUnd ;
      private short[] P09202_AV9QtdUnd ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Number of units with a given indicator.
   /// </summary>
   public class pmip092__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP09202;
            // The two parameter names are distinct even though they carry the same value, because
            // each placeholder in the SQL needs its own entry.
            prmP09202 = new Object[] {
            new ParDef("AV8UndInd1",GXType.Char,1,0),
            new ParDef("AV8UndInd1b",GXType.Char,1,0)
            };
            // COALESCE turns a null indicator into '', so a null also takes the count-everything
            // branch.
            def = new CursorDef[] {
                 new CursorDef("P09202", "SELECT COUNT(*) FROM T0048 WHERE COALESCE(TRIM(:AV8UndInd1), '') = '' or UndInd1 = :AV8UndInd1b ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP09202, 1, GxCacheFrequency.OFF ,false,true )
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
                  ((short[]) buf[0])[0] = rslt.getShort(1);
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
                  // Both placeholders get the same string, bound in the order of prmP09202.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}
