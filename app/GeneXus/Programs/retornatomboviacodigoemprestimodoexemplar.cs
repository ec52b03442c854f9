/*
 * Turns a loan code into a copy number with two lookups. T0120 gives the entity code of the first
 * copy whose 'TOMBO-ETIQUETA' field holds the loan code, and
 * desfrangalhacodigoitemparatabelagenerica splits that code into five key values. T0050 is then
 * read with those keys to get DvoNroTomb. The second lookup runs only when the first one finds a
 * row, so a missing loan code and a missing T0050 row both leave the result at 0. The helper class
 * defines both queries and binds their parameters and results for pr_default.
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
   /// Returns the copy number (tombo) of the copy that carries the given loan code: the code is kept among the copies'
   /// complementary fields ("EX", "TOMBO-ETIQUETA") against the item code, which names document, unit, copy, volume and tome. 0 when none.
   /// </summary>
   public class retornatomboviacodigoemprestimodoexemplar : GXProcedure
   {
      public retornatomboviacodigoemprestimodoexemplar( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and IsMain stays
      /// false so cleanup leaves the caller's connections open.
      /// </summary>
      public retornatomboviacodigoemprestimodoexemplar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_CodEmprestimo ,
                           out int aP1_NroTombo )
      {
         this.AV8CodEmprestimo = aP0_CodEmprestimo;
         this.AV9NroTombo = 0;
         initialize();
         ExecuteImpl();
         aP1_NroTombo=this.AV9NroTombo;
      }

      void ExecuteImpl( )
      {
         AV9NroTombo = 0;
         pr_default.execute(0, new Object[] {AV8CodEmprestimo});
         if ( (pr_default.getStatus(0) != 101) )
         {
            // Only one row is read. The query sorts by CpeCodEnti with LIMIT 1, so when several
            // copies carry the same loan code, the lowest entity code is used.
            A1210CpeCodEnti = P01YM2_A1210CpeCodEnti[0];
            new desfrangalhacodigoitemparatabelagenerica(context ).execute(  A1210CpeCodEnti, out  AV10DocNro, out  AV11UndCod, out  AV12DoeNroSequ, out  AV13DvoNroVolu, out  AV14DvoNroTomo) ;
            // The five values go in the order of P01YM3's placeholders: DocNro, UndCod,
            // DoeNroSequ, DvoNroVolu, DvoNroTomo.
            pr_default.execute(1, new Object[] {AV10DocNro, AV11UndCod, AV12DoeNroSequ, AV13DvoNroVolu, AV14DvoNroTomo});
            if ( (pr_default.getStatus(1) != 101) )
            {
               AV9NroTombo = P01YM3_A27DvoNroTomb[0];
            }
            // Cursor 1 is closed inside this branch and before cursor 0, so it is closed only when
            // it was opened.
            pr_default.close(1);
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
         A1210CpeCodEnti = "";
         P01YM2_A1210CpeCodEnti = new string[] {""} ;
         P01YM3_A27DvoNroTomb = new int[1] ;
         // The array groups are, in order, the result buffers of cursor 0 and cursor 1. getResults
         // writes into them by that same index.
         pr_default = new DataStoreProvider(context, new retornatomboviacodigoemprestimodoexemplar__default(),
            new Object[][] {
                new Object[] {
               P01YM2_A1210CpeCodEnti
               }
               ,                new Object[] {
               P01YM3_A27DvoNroTomb
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8CodEmprestimo ;
      private int AV9NroTombo ;
      private string A1210CpeCodEnti ;
      private int A27DvoNroTomb ;
      private int AV10DocNro ;
      private short AV11UndCod ;
      private short AV12DoeNroSequ ;
      private int AV13DvoNroVolu ;
      private short AV14DvoNroTomo ;
      private int aP1_NroTombo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01YM2_A1210CpeCodEnti ;
      private int[] P01YM3_A27DvoNroTomb ;
   }

   /// <summary>
   /// Holds the read-only definitions of the two lookups. def is static, so the first instance
   /// builds them and later instances reuse them.
   /// </summary>
   public class retornatomboviacodigoemprestimodoexemplar__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01YM2;
            prmP01YM2 = new Object[] {
            new Object[] {"AV8CodEmprestimo",GXType.Char,25,0}
            };
            Object[] prmP01YM3;
            prmP01YM3 = new Object[] {
            new Object[] {"AV10DocNro",GXType.Int32,6,0} ,
            new Object[] {"AV11UndCod",GXType.Int16,3,0} ,
            new Object[] {"AV12DoeNroSequ",GXType.Int16,4,0} ,
            new Object[] {"AV13DvoNroVolu",GXType.Int32,6,0} ,
            new Object[] {"AV14DvoNroTomo",GXType.Int16,2,0}
            };
            def= new CursorDef[] {
             new CursorDef("P01YM2", "SELECT CpeCodEnti FROM T0120 WHERE CpeTipEnti = 'EX' and CpeNomCamp = 'TOMBO-ETIQUETA' and CpeValRecu = :AV8CodEmprestimo ORDER BY CpeCodEnti LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01YM2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P01YM3", "SELECT DvoNroTomb FROM T0050 WHERE DocNro = :AV10DocNro and UndCod = :AV11UndCod and DoeNroSequ = :AV12DoeNroSequ and DvoNroVolu = :AV13DvoNroVolu and DvoNroTomo = :AV14DvoNroTomo ORDER BY DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01YM3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The entity code is read at a fixed width of 15 characters.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  return;
               case 1 :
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
               case 0 :
                  // The loan code is bound as a character parameter declared at length 25.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               // The parameter types follow the five key values from the split: int, short, short,
               // int, short.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  return;
         }
      }

   }

}
