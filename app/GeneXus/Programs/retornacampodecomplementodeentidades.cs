/*
 * Reads one complement value from table T0120 by its three-part key and hands it back through an
 * out parameter, or as the return value of executeUdp. initialize creates one-element result
 * arrays and registers them with a DataStoreProvider built on the __default helper, whose
 * getResults fills them in the same order. executePrivate then opens cursor 0 with the three keys,
 * copies the value column of the first row, closes the cursor and calls cleanup. initialize must
 * therefore run before executePrivate, and execute ensures this on every call.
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
   /// Returns the content of a complement field of an entity (T0120): the field of that name kept for
   /// the entity type (e.g. "TD" document type, "UD" holding unit) and entity code. Empty when the
   /// entity has no such field.
   /// </summary>
   public class retornacampodecomplementodeentidades : GXProcedure
   {
      public retornacampodecomplementodeentidades( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context, and IsMain false
      /// keeps cleanup from closing that context's connections.
      /// </summary>
      public retornacampodecomplementodeentidades( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( string aP0_CpeTipEntidade ,
                           string aP1_CpeCodEntidade ,
                           string aP2_CpeNomCampo ,
                           out string aP3_CpeValConteudo )
      {
         this.AV8CpeTipEntidade = aP0_CpeTipEntidade;
         this.AV9CpeCodEntidade = aP1_CpeCodEntidade;
         this.AV10CpeNomCampo = aP2_CpeNomCampo;
         this.AV11CpeValConteudo = "" ;
         initialize();
         executePrivate();
         aP3_CpeValConteudo=this.AV11CpeValConteudo;
      }

      public string executeUdp( string aP0_CpeTipEntidade ,
                               string aP1_CpeCodEntidade ,
                               string aP2_CpeNomCampo )
      {
         execute(aP0_CpeTipEntidade, aP1_CpeCodEntidade, aP2_CpeNomCampo, out aP3_CpeValConteudo);
         return AV11CpeValConteudo ;
      }

      void executePrivate( )
      {
         AV11CpeValConteudo = "";
         /* Using cursor P03C12 */
         pr_default.execute(0, new Object[] {AV8CpeTipEntidade, AV9CpeCodEntidade, AV10CpeNomCampo});
         // Status 101 marks the end of the result; when the key has no row the loop body never
         // runs and the value stays empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Only the value column is used, since the three key columns read alongside it equal
            // the parameters by the WHERE clause; the break right after means only the first row
            // counts.
            A1218CpeValCont = P03C12_A1218CpeValCont[0];
            AV11CpeValConteudo = A1218CpeValCont;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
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
         A1218CpeValCont = "";
         // Each array has one slot that getResults overwrites for the fetched row, and their order
         // here must match buf[0] to buf[3] in the helper.
         P03C12_A329CpeTipEnti = new string[] {""} ;
         P03C12_A330CpeCodEnti = new string[] {""} ;
         P03C12_A331CpeNomCamp = new string[] {""} ;
         P03C12_A1218CpeValCont = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new retornacampodecomplementodeentidades__default(),
            new Object[][] {
               new Object[] {
               P03C12_A329CpeTipEnti, P03C12_A330CpeCodEnti, P03C12_A331CpeNomCamp, P03C12_A1218CpeValCont
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8CpeTipEntidade ;
      private string AV9CpeCodEntidade ;
      private string AV10CpeNomCampo ;
      private string AV11CpeValConteudo ;
      private string aP3_CpeValConteudo ;
      private string A1218CpeValCont ;
      private string[] P03C12_A329CpeTipEnti ;
      private string[] P03C12_A330CpeCodEnti ;
      private string[] P03C12_A331CpeNomCamp ;
      private string[] P03C12_A1218CpeValCont ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Holds the query definition and parameter binding for the procedure above; cursor 0 is the
   /// only one.
   /// </summary>
   public class retornacampodecomplementodeentidades__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP03C12;
            prmP03C12 = new Object[] {
            new Object[] {"AV8CpeTipEntidade",GXType.Char,2,0},
            new Object[] {"AV9CpeCodEntidade",GXType.Char,15,0},
            new Object[] {"AV10CpeNomCampo",GXType.Char,20,0}
            };
            // The ORDER BY repeats the equality keys, so every matching row sorts the same; the
            // procedure keeps the first one fetched.
            def = new CursorDef[] {
                new CursorDef("P03C12", "SELECT CpeTipEnti, CpeCodEnti, CpeNomCamp, CpeValCont FROM T0120 WHERE CpeTipEnti = :AV8CpeTipEntidade and CpeCodEnti = :AV9CpeCodEntidade and CpeNomCamp = :AV10CpeNomCampo ORDER BY CpeTipEnti, CpeCodEnti, CpeNomCamp ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP03C12,1, GxCacheFrequency.OFF,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The key columns are read as fixed-length strings of 2, 15 and 20 characters, the
               // same sizes as the parameter definitions, while the value is read as varchar.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 15) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 20) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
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
                  // All three keys are bound as Char values, in the order of the placeholders.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  return;
         }
      }

   }

}
