/*
 * Overwrites the UsuDesSenh column of the T0017 row whose UsuCod matches. execute stores both
 * arguments, initialize builds the provider, and executePrivate runs the UPDATE, closes it and
 * commits. pmip047__default holds that statement and binds the password first and the code second.
 * A code that matches no row changes nothing.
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
   /// Stores the new password of an operator (UsuDesSenh of T0017) as typed; the change screen checks the old one the same way.
   /// </summary>
   public class pmip047 : GXProcedure
   {
      /// <summary>
      /// Owns its context, so cleanup closes the connections.
      /// </summary>
      public pmip047( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open.
      /// </summary>
      public pmip047( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The ref arguments are written back unchanged, because nothing in the procedure alters
      /// them.
      /// </summary>
      public void execute( ref string aP0_UsuCod,
                           ref string aP1_NovaSenha )
      {
         this.AV8UsuCod = aP0_UsuCod;
         this.AV9NovaSenha = aP1_NovaSenha;
         initialize();
         executePrivate();
         aP0_UsuCod=this.AV8UsuCod;
         aP1_NovaSenha=this.AV9NovaSenha;
      }

      void executePrivate( )
      {
         /* Using cursor P04702 */
         pr_default.execute(0, new Object[] {AV9NovaSenha, AV8UsuCod});
         // The update is issued when the cursor executes, and closing releases the statement.
         pr_default.close(0);
         // The new password is committed here, before cleanup. Without this commit it stays in the
         // open transaction.
         context.CommitDataStores("pmip047",pr_default);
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
         // The buffer set is empty because an UPDATE returns no columns.
         pr_default = new DataStoreProvider(context, new pmip047__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsuCod ;
      private string AV9NovaSenha ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Writes the password of one operator.
   /// </summary>
   public class pmip047__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new UpdateCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP04702;
            // The password is declared as 20-character char and the code as 10-character char.
            // Their order matches SET before WHERE.
            prmP04702 = new Object[] {
            new ParDef("UsuDesSenh",GXType.Char,20,0),
            new ParDef("UsuCod",GXType.Char,10,0)
            };
            def = new CursorDef[] {
                 new CursorDef("P04702", "UPDATE T0017 SET UsuDesSenh=:UsuDesSenh  WHERE UsuCod = :UsuCod", GxErrorMask.GX_NOMASK,prmP04702)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Has no cases, because the only cursor is an update that returns no rows.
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
               // parms[0] is the new password and parms[1] is the operator code.
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}
