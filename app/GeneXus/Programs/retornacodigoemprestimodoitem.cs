/*
 * Finds the loan code of an item from table T0120. It looks for rows of entity type 'EX' and field
 * name 'TOMBO-ETIQUETA' whose CpeCodEnti equals the given item code. ORDER BY with LIMIT 1 makes
 * the cursor return at most one CpeValRecu: the lowest in the database's sort order. ExecuteImpl
 * trims that value into the output, which stays empty when no row matches. The __default class
 * defines the cursor, binds the code as VarChar(100) and reads the value into
 * P01CE2_A332CpeValRecu.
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
   /// Returns the loan code of an item: the code is kept among the copies' complementary fields ("EX",
   /// "TOMBO-ETIQUETA") against the item code (document, unit, copy, volume and tome, as
   /// formacodigoitemparatabelagenerica forms it), the reverse of retornatomboviacodigoemprestimodoexemplar.
   /// Empty when the item has none.
   /// </summary>
   public class retornacodigoemprestimodoitem : GXProcedure
   {
      public retornacodigoemprestimodoitem( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornacodigoemprestimodoitem( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_CpeCodEntidade ,
                           out string aP1_CodEmprestimo )
      {
         this.AV8CpeCodEntidade = aP0_CpeCodEntidade;
         this.AV9CodEmprestimo = "";
         initialize();
         ExecuteImpl();
         aP1_CodEmprestimo=this.AV9CodEmprestimo;
      }

      void ExecuteImpl( )
      {
         // The empty string is the answer when the item has no such row.
         AV9CodEmprestimo = "";
         // The item code is bound exactly as given, with no trimming, so it must match the stored
         // CpeCodEnti character for character.
         pr_default.execute(0, new Object[] {AV8CpeCodEntidade});
         // Status 101 means the query returned no row.
         if ( (pr_default.getStatus(0) != 101) )
         {
            // Trim drops any padding around the stored value before it is returned.
            AV9CodEmprestimo = StringUtil.Trim( P01CE2_A332CpeValRecu[0]);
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
         P01CE2_A332CpeValRecu = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new retornacodigoemprestimodoitem__default(),
            new Object[][] {
                new Object[] {
               P01CE2_A332CpeValRecu
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8CpeCodEntidade ;
      private string AV9CodEmprestimo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01CE2_A332CpeValRecu ;
   }

   public class retornacodigoemprestimodoitem__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP01CE2;
            prmP01CE2 = new Object[] {
            new Object[] {"AV8CpeCodEntidade",GXType.VarChar,100,0}
            };
            // LIMIT 1 matters when several rows match: only the lowest CpeValRecu in sort order is
            // returned.
            def= new CursorDef[] {
             new CursorDef("P01CE2", "SELECT CpeValRecu FROM T0120 WHERE CpeTipEnti = 'EX' and CpeNomCamp = 'TOMBO-ETIQUETA' and CpeCodEnti = :AV8CpeCodEntidade ORDER BY CpeValRecu LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CE2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // CpeValRecu is read as a string of length 25 into buf[0].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 25);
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
                  // The item code fills :AV8CpeCodEntidade, which is declared as VarChar of up to
                  // 100 characters.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
