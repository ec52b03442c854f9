/*
 * Adds one vote to a document's count in T0008 and commits it. executePrivate trims the vote kind
 * and compares it with "POSITIVA" and "NEGATIVA". A match runs cursor 0 or 1 of pgsp202__default,
 * each a single UPDATE that increments the column in the database itself rather than reading the
 * value and writing it back. Whatever the kind, CommitDataStores runs before cleanup.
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
   /// Records one reader vote on a document: "POSITIVA" adds one to DocQtdPosi, "NEGATIVA" to DocQtdNega (T0008). Any other kind records nothing.
   /// </summary>
   public class pgsp202 : GXProcedure
   {
      public pgsp202( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp202( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_DocNro,
                           string aP1_TipAvaliacao )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9TipAvaliacao = aP1_TipAvaliacao;
         initialize();
         executePrivate();
         aP0_DocNro=this.AV8DocNro;
      }

      void executePrivate( )
      {
         // Trim lets padded input such as "POSITIVA   " still match.
         if ( StringUtil.StrCmp(StringUtil.Trim( AV9TipAvaliacao), "POSITIVA") == 0 )
         {
            /* Using cursor P02022 */
            pr_default.execute(0, new Object[] {AV8DocNro});
            // Closing straight after execute is enough for an UPDATE, which returns no rows to
            // read.
            pr_default.close(0);
         }
         else if ( StringUtil.StrCmp(StringUtil.Trim( AV9TipAvaliacao), "NEGATIVA") == 0 )
         {
            /* Using cursor P02023 */
            pr_default.execute(1, new Object[] {AV8DocNro});
            pr_default.close(1);
         }
         // The commit is issued even when neither UPDATE ran, and a DocNro with no row in T0008
         // simply updates zero rows.
         context.CommitDataStores("pgsp202",pr_default);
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
         // Both cursors are updates with no result columns, so each gets an empty buffer array;
         // the two entries still line up with cursors 0 and 1.
         pr_default = new DataStoreProvider(context, new pgsp202__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private string AV9TipAvaliacao ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Adds one vote to the positive or the negative count of a document.
   /// </summary>
   public class pgsp202__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new UpdateCursor(def[0])
          ,new UpdateCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP02022;
            prmP02022 = new Object[] {
            new ParDef("AV8DocNro",GXType.Int32,6,0)
            };
            Object[] prmP02023;
            prmP02023 = new Object[] {
            new ParDef("AV8DocNro",GXType.Int32,6,0)
            };
            // Each statement increments in SQL, so two concurrent votes on the same document both
            // count instead of one overwriting a value the other had read.
            def = new CursorDef[] {
                 new CursorDef("P02022", "UPDATE T0008 SET DocQtdPosi=DocQtdPosi + 1  WHERE DocNro = :AV8DocNro", GxErrorMask.GX_NOMASK,prmP02022)
                ,new CursorDef("P02023", "UPDATE T0008 SET DocQtdNega=DocQtdNega + 1  WHERE DocNro = :AV8DocNro", GxErrorMask.GX_NOMASK,prmP02023)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Empty because neither cursor returns a result set.
         switch ( cursor )
         {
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
               // Both statements take only the document number, bound as a 6-digit Int32.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
