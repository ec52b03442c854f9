/*
 * Runs one parameterised UPDATE on T0017 that sets the password column of the row whose UsuCod
 * matches, then commits. pgsp022 holds the values and calls the cursor, while pgsp022__default
 * defines the statement and binds its two parameters. When no row has the code, the update changes
 * nothing. No status is checked, so the call ends without any sign that no row was changed.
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
   /// Sets an operator's password (T0017.UsuDesSenh) to the value given; 'Limpa Senha' passes an
   /// empty one, so the operator defines a new password at the next login.
   /// </summary>
   public class pgsp022 : GXProcedure
   {
      /// <summary>
      /// Standalone use: a new context with IsMain true, so cleanup also closes the connections.
      /// </summary>
      public pgsp022( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Called from another program: shares that program's context and leaves the connections open
      /// for it.
      /// </summary>
      public pgsp022( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( ref string aP0_UsuCod,
                           ref string aP1_UsuDesSenha )
      {
         this.AV8UsuCod = aP0_UsuCod;
         this.AV9UsuDesSenha = aP1_UsuDesSenha;
         initialize();
         executePrivate();
         aP0_UsuCod=this.AV8UsuCod;
         aP1_UsuDesSenha=this.AV9UsuDesSenha;
      }

      /// <summary>
      /// Cursor 0 receives its values in placeholder order: the new password first, then the
      /// operator code for the WHERE clause.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P03Q22 */
         pr_default.execute(0, new Object[] {AV9UsuDesSenha, AV8UsuCod});
         pr_default.close(0);
         // Tells the data store's cache that T0017 changed, so later cached reads of the table are
         // refreshed.
         dsDefault.SmartCacheProvider.SetUpdated("T0017");
         cleanup();
      }

      public override void cleanup( )
      {
         // The update is committed here, before CloseConnections runs in standalone use.
         context.CommitDataStores("pgsp022",pr_default);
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

         // Creates one empty buffer set for the single cursor. The update returns no rows, so
         // nothing is read back, and getResults has no cases.
         pr_default = new DataStoreProvider(context, new pgsp022__default(),
            new Object[][] {
                new Object[] {}
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsuCod ;
      private string AV9UsuDesSenha ;

      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pgsp022__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP03Q22;
            // The password is declared Char 30 and the operator code Char 6.
            prmP03Q22 = new Object[] {
            new Object[] {"AV9UsuDesSenha",GXType.Char,30,0} ,
            new Object[] {"AV8UsuCod",GXType.Char,6,0}
            };
            def = new CursorDef[] {
                new CursorDef("P03Q22", "UPDATE T0017 SET UsuDesSenh=:AV9UsuDesSenha  WHERE UsuCod = :AV8UsuCod", GxErrorMask.GX_NOMASK,prmP03Q22)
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

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}
