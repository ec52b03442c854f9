/*
 * Assigns the next control number of a unit to one item. It reads the unit's stored counter from
 * T0120 through a single-row cursor, adds one, and writes the result twice through
 * gravacampodecomplementodeentidades: first back to the unit as the new counter, then to the item
 * given by the entity code. The __default helper defines that query and copies its one column into
 * the buffer the procedure reads.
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
   /// Gives a new item its control number: the unit's counter (entity complement UN/unit/
   /// NUMERO-CONTROLE) is raised by one and the new value is stored as the item's NUMERO-CONTROLE
   /// (entity complement EX/item key), which retornanumerocontroledoexemplar reads.
   /// </summary>
   public class gravaproximonumerocontrolenoexemplar : GXProcedure
   {
      public gravaproximonumerocontrolenoexemplar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public gravaproximonumerocontrolenoexemplar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_UndCod ,
                           string aP1_CpeCodEntidade )
      {
         this.AVUndCod = aP0_UndCod;
         this.AVCpeCodEntidade = aP1_CpeCodEntidade;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // Str pads the unit number to width 3 and Trim removes the padding, so unit 7 becomes
         // "7"; that text is the entity code the counter is kept under.
         AV1CodUnid = StringUtil.Trim( StringUtil.Str( (decimal)(AVUndCod), 3, 0));
         // Starts at 0 so that a unit with no stored counter hands out 1 as its first number.
         AV2Numero = 0;
         /* Using cursor PGPN01 */
         pr_default.execute(0, new Object[] {AV1CodUnid});
         // Status 101 means no row, so the loop body runs at most once and only the first row is
         // used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The stored text is parsed with "." as the decimal point and truncated to a whole
            // number; a counter holding "41" yields 41.
            AV2Numero = (long)(NumberUtil.Val( StringUtil.Trim( PGPN01_CpeValCont[0]), "."));
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         // The increment happens after the cursor is closed, so a missing counter still gives 0 +
         // 1 = 1.
         AV2Numero = (long)(AV2Numero+1);
         // The unit's counter is written before the item's number, so the number given to the item
         // has already been recorded as the unit's last one.
         new gravacampodecomplementodeentidades(context ).execute(  "UN",  AV1CodUnid,  "NUMERO-CONTROLE",  StringUtil.Trim( StringUtil.Str( (decimal)(AV2Numero), 18, 0)),  "Último número de controle dos exemplares da unidade") ;
         // Str with width 18 and Trim turn the number into digits with no padding, the same form
         // the counter is read back in.
         new gravacampodecomplementodeentidades(context ).execute(  "EX",  StringUtil.Trim( AVCpeCodEntidade),  "NUMERO-CONTROLE",  StringUtil.Trim( StringUtil.Str( (decimal)(AV2Numero), 18, 0)),  "Número de controle do exemplar") ;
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
         // The buffer is a one-element array shared with the data store provider, which overwrites
         // element 0 on each fetch.
         PGPN01_CpeValCont = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.gravaproximonumerocontrolenoexemplar__default(),
            new Object[][] {
                new Object[] {
               PGPN01_CpeValCont
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AVUndCod ;
      private string AVCpeCodEntidade ;
      private string AV1CodUnid ;
      private long AV2Numero ;
      private IDataStoreProvider pr_default ;
      private string[] PGPN01_CpeValCont ;
   }

   public class gravaproximonumerocontrolenoexemplar__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmPGPN01 ;
            prmPGPN01 = new Object[] {
            new Object[] {"CpeCodEnti",GXType.VarChar,100,0}
            } ;
            // The entity type and field name are fixed in the SQL, and only the unit code is
            // bound; the fetch size of 1 fits the single row that is read.
            def= new CursorDef[] {
                new CursorDef("PGPN01", "SELECT CpeValCont FROM T0120 WHERE CpeTipEnti = 'UN' and CpeCodEnti = :CpeCodEnti and CpeNomCamp = 'NUMERO-CONTROLE' ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPGPN01,1, GxCacheFrequency.OFF ,false,true )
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
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
