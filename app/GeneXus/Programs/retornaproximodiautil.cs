/*
 * Finds the first open day on or after a given date for a unit. It reads the Saturday and Sunday
 * opening flags from the first parameter row, then walks forward one day at a time. A weekend day
 * whose flag is not "S" is skipped at once; any other day goes to checaseferiadolocalexiste for
 * the unit's holidays. The walk stops at the first day that passes both tests, or after 366 tries.
 * The helper class below supplies the single parameter query, and initialize must build its
 * provider before ExecuteImpl runs.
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
   /// Returns the first day from the given date on (the date itself included) when the library opens: Saturdays and Sundays count
   /// only when the parameters say the library opens on them, and the unit's holidays are skipped.
   /// </summary>
   public class retornaproximodiautil : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry with its own context, so cleanup closes its connections.
      /// </summary>
      public retornaproximodiautil( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry that shares the caller's context and leaves its connections open.
      /// </summary>
      public retornaproximodiautil( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The result stays DateTime.MinValue until ExecuteImpl sets it.
      /// </summary>
      public void execute( DateTime aP0_DataBase ,
                           short aP1_UndCod ,
                           string aP2_UsbCod ,
                           out DateTime aP3_ProximoDiaUtil )
      {
         this.AV8DataBase = aP0_DataBase;
         this.AV9UndCod = aP1_UndCod;
         this.AV10UsbCod = aP2_UsbCod;
         this.AV11ProximoDiaUtil = DateTime.MinValue;
         initialize();
         ExecuteImpl();
         aP3_ProximoDiaUtil=this.AV11ProximoDiaUtil;
      }

      void ExecuteImpl( )
      {
         // Weekends count as closed by default, and these defaults are kept when the parameter
         // table has no row.
         AV12IndAbreSabado = "N";
         AV13IndAbreDomingo = "N";
         // Cursor 0 yields at most one row: the parameter row with the lowest ParCod.
         pr_default.execute(0);
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV12IndAbreSabado = P01YD2_A1203ParIndSaba[0];
            AV13IndAbreDomingo = P01YD2_A1204ParIndDomi[0];
         }
         pr_default.close(0);
         // The time part is dropped, so both the returned value and the date passed to the holiday
         // check are plain days.
         AV11ProximoDiaUtil = DateTimeUtil.ResetTime( AV8DataBase ) ;
         AV16Tentativas = 0;
         // 366 tries cover a whole leap year and keep the loop finite even when every day is
         // closed.
         while ( AV16Tentativas < 366 )
         {
            // Day 7 is tested against the Saturday flag and day 1 against the Sunday flag.
            AV17DiaSemana = DateTimeUtil.Dow( AV11ProximoDiaUtil);
            AV14IndFeriado = "N";
            // Any flag value other than exactly "S" counts as closed. Example: a Saturday base
            // date with Saturday "N" and Sunday "S" skips Saturday with no holiday lookup; Sunday
            // then goes to the holiday check and is returned if it is not a holiday.
            if ( ( ( AV17DiaSemana == 7 ) && ( StringUtil.StrCmp(AV12IndAbreSabado, "S") != 0 ) ) || ( ( AV17DiaSemana == 1 ) && ( StringUtil.StrCmp(AV13IndAbreDomingo, "S") != 0 ) ) )
            {
               AV14IndFeriado = "S";
            }
            else
            {
               // Only days that the weekend rule leaves open reach this lookup. A result of "S"
               // marks a holiday for this unit and date, and the description output is not used
               // here.
               new checaseferiadolocalexiste(context ).execute(  AV9UndCod,  AV11ProximoDiaUtil,  "FERIADOS", out  AV14IndFeriado, out  AV15FrdDsc) ;
            }
            // An open day ends the search with AV11ProximoDiaUtil already holding it, so an open
            // base date is returned unchanged.
            if ( StringUtil.StrCmp(AV14IndFeriado, "S") != 0 )
            {
               break;
            }
            // Moves to the next calendar day and counts the try.
            AV11ProximoDiaUtil = DateTimeUtil.DAdd( AV11ProximoDiaUtil, 1);
            AV16Tentativas = (short)(AV16Tentativas+1);
         }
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
         A1203ParIndSaba = "";
         A1204ParIndDomi = "";
         AV12IndAbreSabado = "";
         AV13IndAbreDomingo = "";
         AV14IndFeriado = "";
         AV15FrdDsc = "";
         P01YD2_A3ParCod = new short[1] ;
         P01YD2_A1203ParIndSaba = new string[] {""} ;
         P01YD2_A1204ParIndDomi = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new retornaproximodiautil__default(),
            new Object[][] {
                new Object[] {
               P01YD2_A3ParCod, P01YD2_A1203ParIndSaba, P01YD2_A1204ParIndDomi
               }
            }
         );
         context.Gx_err = 0;
      }

      private DateTime AV8DataBase ;
      private short AV9UndCod ;
      private string AV10UsbCod ;
      private DateTime AV11ProximoDiaUtil ;
      private short A3ParCod ;
      private string A1203ParIndSaba ;
      private string A1204ParIndDomi ;
      private string AV12IndAbreSabado ;
      private string AV13IndAbreDomingo ;
      private string AV14IndFeriado ;
      private string AV15FrdDsc ;
      private short AV16Tentativas ;
      private int AV17DiaSemana ;
      private DateTime aP3_ProximoDiaUtil ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01YD2_A3ParCod ;
      private string[] P01YD2_A1203ParIndSaba ;
      private string[] P01YD2_A1204ParIndDomi ;
   }

   public class retornaproximodiautil__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built once on first use and shared by every helper instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01YD2;
            prmP01YD2 = new Object[] {

            };
            def= new CursorDef[] {
             new CursorDef("P01YD2", "SELECT ParCod, ParIndSaba, ParIndDomi FROM cpt005 ORDER BY ParCod LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01YD2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns arrive in select order, and both flags are read as one character each.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // No case is needed because cursor 0 takes no parameters.
         switch ( cursor )
         {
         }
      }

   }

}
