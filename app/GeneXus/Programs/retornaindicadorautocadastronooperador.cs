/*
 * Decides from the database whether the logged-in operator has self-registration on. pmip046 fills
 * the operator code. Cursor PRAC01 then reads the operator's AUTOCADAST complement value from
 * T0108. Only the first row returned counts, and only its first non-blank character is tested. The
 * helper class __default holds the SQL, binds the code as a varchar parameter and writes the
 * column into the buffer array that initialize registered.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
   /// <summary>
   /// Tells whether the current operator registers readers through the self-registration form: "S"
   /// when the operator's complement AUTOCADAST (T0108) starts with "S", otherwise "N".
   /// </summary>
   public class retornaindicadorautocadastronooperador : GXProcedure
   {
      public retornaindicadorautocadastronooperador( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// With a borrowed context, IsMain stays false and cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public retornaindicadorautocadastronooperador( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_IndAutocadastro )
      {
         this.AVIndAutocadastro = "";
         initialize();
         executePrivate();
         aP0_IndAutocadastro=this.AVIndAutocadastro;
      }

      void executePrivate( )
      {
         // "N" is set before the query, so it stays when there is no row, when the value is empty,
         // and when its first character is anything but "S".
         AVIndAutocadastro = "N";
         // AV1UsuCod goes in by reference, initialized to "" in initialize; pmip046 is expected to
         // put the operator code into it.
         new pmip046(context ).execute( ref  AV1UsuCod) ;
         /* Using cursor PRAC01 */
         pr_default.execute(0, new Object[] {AV1UsuCod});
         // Any status other than 101 means a row was fetched. The break at the end of the body
         // keeps this to at most one pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Trim runs before the first character is taken, so "  Sim" gives "S" and "S". An
            // empty value yields an empty substring and keeps "N".
            if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Trim( PRAC01_CpoValCont[0]), 1, 1), "S") == 0 )
            {
               AVIndAutocadastro = "S";
            }
            /* Exiting from a For First loop. */
            break;
         }
         // The cursor is closed here whether or not a row was read.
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
         PRAC01_CpoValCont = new string[] {""} ;
         // The provider is given the same PRAC01_CpoValCont array that getResults later writes
         // into at buf[0][0]. That shared array is how executePrivate sees the fetched value.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaindicadorautocadastronooperador__default(),
            new Object[][] {
                new Object[] {
               PRAC01_CpoValCont
               }
            }
         );
         AV1UsuCod = "";
         context.Gx_err = 0;
      }

      private string AVIndAutocadastro ;
      private string AV1UsuCod ;
      private IDataStoreProvider pr_default ;
      private string[] PRAC01_CpoValCont ;
   }

   /// <summary>
   /// Query definition and parameter/result mapping for the single cursor PRAC01.
   /// </summary>
   public class retornaindicadorautocadastronooperador__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmPRAC01 ;
            prmPRAC01 = new Object[] {
            new Object[] {"UsuCod",GXType.VarChar,100,0}
            } ;
            // The SQL has no ORDER BY. If an operator has more than one AUTOCADAST row, the
            // database decides which one comes first.
            def= new CursorDef[] {
                new CursorDef("PRAC01", "SELECT CpoValCont FROM T0108 WHERE UsuCod = :UsuCod and CpoTipComp = 'AUTOCADAST' ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPRAC01,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads column 1 as a variable-length string into the first slot of the registered
               // buffer.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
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
                  // Binds the operator code to :UsuCod, declared as VarChar of up to 100
                  // characters.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
