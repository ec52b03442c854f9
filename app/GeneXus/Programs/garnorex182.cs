/*
 * Computes the next author sequence for one document with a single MAX query plus one. execute
 * copies the ref arguments into fields, and initialize hands the result arrays to the cursor
 * helper. executePrivate then opens the cursor, reads its one row and closes it, and the values go
 * back through the same ref parameters. The helper class holds the SQL and writes the value and
 * its null flag into the arrays that initialize registered, so initialize must run before the
 * cursor is opened.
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
   /// Gives the next author sequence (DauNroSequ) of a document in T0039: one more than the highest
   /// stored for it, 1 for a document without authors. garnorex192 inserts its new author row with it.
   /// </summary>
   public class garnorex182 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and sets IsMain, so cleanup closes the
      /// connections this run opened.
      /// </summary>
      public garnorex182( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Entry under a caller's context; IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public garnorex182( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The incoming DauNro is never read, because executePrivate overwrites it before the query.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref short aP1_DauNro )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9DauNro = aP1_DauNro;
         initialize();
         executePrivate();
         aP0_DocNro=this.AV8DocNro;
         aP1_DauNro=this.AV9DauNro;
      }

      void executePrivate( )
      {
         // Default for a document with no author rows.
         AV9DauNro = 1;
         /* Using cursor P01822 */
         pr_default.execute(0, new Object[] {AV8DocNro});
         // MAX over no rows still returns one row holding NULL, so the status alone cannot spot an
         // empty document and the null flag is needed. For example, stored sequences 1, 2 and 4
         // give MAX 4 and a result of 5; gaps are not reused.
         if ( (pr_default.getStatus(0) != 101) && ! P01822_n108DauNro[0] )
         {
            AV9DauNro = (short)(P01822_A108DauNro[0]+1);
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
         P01822_A108DauNro = new short[1] ;
         // The null flag starts false and is refilled by getResults on each read.
         P01822_n108DauNro = new bool[] {false} ;
         // The order of the arrays here fixes buf[0] (the value) and buf[1] (its null flag) in
         // getResults case 0.
         pr_default = new DataStoreProvider(context, new garnorex182__default(),
            new Object[][] {
                new Object[] {
               P01822_A108DauNro, P01822_n108DauNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private short AV9DauNro ;
      private short[] P01822_A108DauNro ;
      private bool[] P01822_n108DauNro ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// The highest author sequence of one document.
   /// </summary>
   public class garnorex182__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static, so it is built on the first getCursors call and then shared by every
         // instance.
         if ( def == null )
         {
            Object[] prmP01822;
            prmP01822 = new Object[] {
            new ParDef("AV8DocNro",GXType.Int32,8,0)
            };
            def = new CursorDef[] {
                 new CursorDef("P01822", "SELECT MAX(DauNroSequ) FROM T0039 WHERE DocNro = :AV8DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01822, 1, GxCacheFrequency.OFF ,false,true )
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
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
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
                  // Position 1 binds :AV8DocNro, the only placeholder in the query.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
