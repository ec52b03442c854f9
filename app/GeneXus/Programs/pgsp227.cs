/*
 * Looks up one user row by code and returns its password text in capitals. execute clears the
 * output and runs ExecuteImpl, which opens the cursor from pgsp227__default, copies the column at
 * most once, closes the cursor and runs cleanup. The helper class below holds the SQL and binds
 * the code as fixed-length text. It also maps both selected columns into one-element buffers.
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
   /// Returns the operator's password in capitals, trimmed (blank when the operator is unknown); the caller compares it with the typed one in capitals.
   /// </summary>
   public class pgsp227 : GXProcedure
   {
      /// <summary>
      /// Without a context it builds its own and marks itself as main, so cleanup closes the
      /// connections.
      /// </summary>
      public pgsp227( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside the caller's context and leaves that context's connections open.
      /// </summary>
      public pgsp227( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_UsuCod ,
                           out string aP1_UsuDesSenha )
      {
         this.AV8UsuCod = aP0_UsuCod;
         // Set before the query, so an unknown code returns "" rather than any earlier value.
         this.AV9UsuDesSenha = "";
         initialize();
         ExecuteImpl();
         aP1_UsuDesSenha=this.AV9UsuDesSenha;
      }

      void ExecuteImpl( )
      {
         pr_default.execute(0, new Object[] {AV8UsuCod});
         // Status 101 means no row matched the code.
         if ( (pr_default.getStatus(0) != 101) )
         {
            A1194UsuDesSenh = P01XH2_A1194UsuDesSenh[0];
            // Example: a stored " abc123  " is returned as "ABC123".
            AV9UsuDesSenha = StringUtil.Upper( StringUtil.Trim( A1194UsuDesSenh));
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
         A62UsuCod = "";
         A1194UsuDesSenh = "";
         // Buffers in SELECT column order: the code, then the password.
         P01XH2_A62UsuCod = new string[] {""} ;
         P01XH2_A1194UsuDesSenh = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pgsp227__default(),
            new Object[][] {
                new Object[] {
               P01XH2_A62UsuCod, P01XH2_A1194UsuDesSenh
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsuCod ;
      private string AV9UsuDesSenha ;
      private string A62UsuCod ;
      private string A1194UsuDesSenh ;
      private string aP1_UsuDesSenha ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01XH2_A62UsuCod ;
      private string[] P01XH2_A1194UsuDesSenh ;
   }

   /// <summary>
   /// Defines pgsp227's single cursor: SQL with one code placeholder, reading up to 6 characters
   /// for the code and 30 for the password.
   /// </summary>
   public class pgsp227__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP01XH2;
            prmP01XH2 = new Object[] {
            new Object[] {"AV8UsuCod",GXType.Char,6,0}
            };
            // The procedure reads only the first row that this cursor returns.
            def= new CursorDef[] {
             new CursorDef("P01XH2", "SELECT UsuCod, UsuDesSenh FROM T0017 WHERE UsuCod = :AV8UsuCod ORDER BY UsuCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XH2,1, GxCacheFrequency.OFF ,false,true )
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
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
                  // The code is bound as fixed-length character data, matching the Char parameter
                  // definition of length 6.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
