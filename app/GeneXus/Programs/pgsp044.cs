/*
 * Copies one operator's access rights and profiles onto another, committed together at the end.
 * execute stores the two codes and initialize binds pgsp044__default, whose four statements run in
 * a fixed order: delete the target's GST002 rows, insert copies of the source's, then the same two
 * steps for T0124. Nothing is committed until cleanup, which commits the data store and closes
 * connections only when the class runs as the main program.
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
   /// Copies the profile of one operator onto another: the second one's access rights (GST002)
   /// and profiles (T0124) are replaced by those of the first.
   /// </summary>
   public class pgsp044 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context and loads the data stores, so cleanup closes
      /// the connections at the end.
      /// </summary>
      public pgsp044( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Entry used when another procedure calls this one: it shares that caller's context and
      /// leaves its connections open on exit.
      /// </summary>
      public pgsp044( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Both codes are ref only for the calling convention; neither is changed, so they come back
      /// as passed.
      /// </summary>
      public void execute( ref string aP0_UsuCodDe,
                           ref string aP1_UsuCodPara )
      {
         this.AV8UsuCodDe = aP0_UsuCodDe;
         this.AV9UsuCodPara = aP1_UsuCodPara;
         initialize();
         executePrivate();
         aP0_UsuCodDe=this.AV8UsuCodDe;
         aP1_UsuCodPara=this.AV9UsuCodPara;
      }

      /// <summary>
      /// Deleting before inserting makes the target end with exactly the source's rows, not a
      /// merge. For example, a source with rows for DirCod 1 and 2 and a target with DirCod 3
      /// leaves the target with 1 and 2. If both codes are the same, the delete removes the very
      /// rows the insert would copy, so that operator is left with none.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P03Q72 */
         pr_default.execute(0, new Object[] {AV9UsuCodPara});
         pr_default.close(0);
         /* Using cursor P03Q73 */
         pr_default.execute(1, new Object[] {AV9UsuCodPara, AV8UsuCodDe});
         pr_default.close(1);
         /* Using cursor P03Q74 */
         pr_default.execute(2, new Object[] {AV9UsuCodPara});
         pr_default.close(2);
         /* Using cursor P03Q75 */
         pr_default.execute(3, new Object[] {AV9UsuCodPara, AV8UsuCodDe});
         pr_default.close(3);
         // Marks GST002 as changed in the data store's smart cache, so later cached reads of that
         // table are refreshed.
         dsDefault.SmartCacheProvider.SetUpdated("GST002");
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits all four statements together, after executePrivate has run them.
         context.CommitDataStores("pgsp044",pr_default);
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

         // One empty buffer set per cursor, in the same order as getCursors, because update
         // cursors return no rows.
         pr_default = new DataStoreProvider(context, new pgsp044__default(),
            new Object[][] {
                new Object[] {}
         ,new Object[] {}
         ,new Object[] {}
         ,new Object[] {}
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsuCodDe ;
      private string AV9UsuCodPara ;

      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pgsp044__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once on first use and shared by all instances; indices 0 to 3 are the cursor numbers
      /// that executePrivate passes to pr_default.execute.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP03Q72;
            prmP03Q72 = new Object[] {
            new Object[] {"AV9UsuCodPara",GXType.Char,6,0}
            };
            Object[] prmP03Q73;
            prmP03Q73 = new Object[] {
            new Object[] {"AV9UsuCodPara",GXType.Char,6,0} ,
            new Object[] {"AV8UsuCodDe",GXType.Char,6,0}
            };
            Object[] prmP03Q74;
            prmP03Q74 = new Object[] {
            new Object[] {"AV9UsuCodPara",GXType.Char,6,0}
            };
            Object[] prmP03Q75;
            prmP03Q75 = new Object[] {
            new Object[] {"AV9UsuCodPara",GXType.Char,6,0} ,
            new Object[] {"AV8UsuCodDe",GXType.Char,6,0}
            };
            // Each INSERT ... SELECT copies all of the source's rows in a single statement,
            // changing only UsuCod to the target's code.
            def = new CursorDef[] {
                new CursorDef("P03Q72", "DELETE FROM GST002  WHERE UsuCod = :AV9UsuCodPara", GxErrorMask.GX_NOMASK,prmP03Q72)
               ,new CursorDef("P03Q73", "INSERT INTO GST002(UsuCod, DirCod, UspIndAces, UspTipAces) SELECT :AV9UsuCodPara, DirCod, UspIndAces, UspTipAces FROM GST002 WHERE UsuCod = :AV8UsuCodDe", GxErrorMask.GX_NOMASK,prmP03Q73)
               ,new CursorDef("P03Q74", "DELETE FROM T0124  WHERE UsuCod = :AV9UsuCodPara", GxErrorMask.GX_NOMASK,prmP03Q74)
               ,new CursorDef("P03Q75", "INSERT INTO T0124(UsuCod, PfnNroSequ) SELECT :AV9UsuCodPara, PfnNroSequ FROM T0124 WHERE UsuCod = :AV8UsuCodDe", GxErrorMask.GX_NOMASK,prmP03Q75)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {

         }
      }

      /// <summary>
      /// Binds parms in the order executePrivate gave them, target code first and then source,
      /// matching the :AV9UsuCodPara and :AV8UsuCodDe placeholders.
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
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}
