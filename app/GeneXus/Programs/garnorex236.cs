/*
 * Totals what a patron still owes in penalties and checks whether a suspension date is still
 * running, and returns both through execute's out parameters. execute stores the patron code.
 * ExecuteImpl then runs the two cursors of garnorex236__default in turn, each bound to that code:
 * the first walks every penalty row and sums the unpaid part, and the second reads one patron row
 * and compares its suspension date with today. Rows reach the procedure through the one-slot
 * arrays that initialize registers with the DataStoreProvider, and getResults fills them for each
 * fetched row. initialize must run before ExecuteImpl because it builds pr_default.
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
   /// Returns what a patron still owes in penalties (amount minus what was paid, summed over the penalties not fully paid) and whether a suspension runs until today or later.
   /// </summary>
   public class garnorex236 : GXProcedure
   {
      /// <summary>
      /// Standalone use builds its own context and data stores, and IsMain makes cleanup close
      /// those connections afterwards.
      /// </summary>
      public garnorex236( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested use shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public garnorex236( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_UsbCod ,
                           out decimal aP1_ValMultasEmAberto ,
                           out string aP2_IndTemSuspensao ,
                           out string aP3_MsgSuspensao )
      {
         this.AV8UsbCod = aP0_UsbCod;
         this.AV9ValMultasEmAberto = 0;
         this.AV10IndTemSuspensao = "";
         this.AV11MsgSuspensao = "";
         initialize();
         ExecuteImpl();
         aP1_ValMultasEmAberto=this.AV9ValMultasEmAberto;
         aP2_IndTemSuspensao=this.AV10IndTemSuspensao;
         aP3_MsgSuspensao=this.AV11MsgSuspensao;
      }

      void ExecuteImpl( )
      {
         // These defaults are the result when nothing matches: no penalty rows give 0, and a
         // missing patron row or a past date keeps "N" with an empty message.
         AV9ValMultasEmAberto = 0;
         AV10IndTemSuspensao = "N";
         AV11MsgSuspensao = "";
         pr_default.execute(0, new Object[] {AV8UsbCod});
         // Status 101 means no more rows. Each readNext refills the P01XN2 arrays with the next
         // penalty in sequence order.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A447CrcValRece = P01XN2_A447CrcValRece[0];
            A445CrcValBaix = P01XN2_A445CrcValBaix[0];
            // Only the unpaid remainder counts, and an overpaid row adds nothing: rows (50, 20),
            // (30, 30) and (10, 15) sum to 30.
            if ( A447CrcValRece > A445CrcValBaix )
            {
               AV9ValMultasEmAberto = (decimal)(AV9ValMultasEmAberto+A447CrcValRece-A445CrcValBaix);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         pr_default.execute(1, new Object[] {AV8UsbCod});
         // The patron row is read once, and a missing row leaves the defaults in place.
         if ( (pr_default.getStatus(1) != 101) )
         {
            A994UsbDatSusp = P01XN3_A994UsbDatSusp[0];
            // Both sides drop the time of day, so a suspension that ends today still counts as
            // active.
            if ( DateTimeUtil.ResetTime( A994UsbDatSusp) >= DateTimeUtil.ResetTime( DateTimeUtil.Now( context)) )
            {
               AV10IndTemSuspensao = "S";
               // The message carries the suspension date, written with "/" as separator.
               AV11MsgSuspensao = "Leitor suspenso até " + DateTimeUtil.DToC( A994UsbDatSusp, 2, "/") + ".";
            }
         }
         pr_default.close(1);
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
         A52UsbCod = "";
         A994UsbDatSusp = DateTime.MinValue;
         P01XN2_A447CrcValRece = new decimal[1] ;
         P01XN2_A445CrcValBaix = new decimal[1] ;
         P01XN3_A52UsbCod = new string[] {""} ;
         P01XN3_A994UsbDatSusp = new DateTime[] {DateTime.MinValue} ;
         // The buffer groups follow the cursor numbers: group 0 receives the received and paid
         // values, and group 1 the patron code and suspension date.
         pr_default = new DataStoreProvider(context, new garnorex236__default(),
            new Object[][] {
                new Object[] {
               P01XN2_A447CrcValRece, P01XN2_A445CrcValBaix
               }
               ,                new Object[] {
               P01XN3_A52UsbCod, P01XN3_A994UsbDatSusp
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UsbCod ;
      private decimal AV9ValMultasEmAberto ;
      private string AV10IndTemSuspensao ;
      private string AV11MsgSuspensao ;
      private decimal A447CrcValRece ;
      private decimal A445CrcValBaix ;
      private string A52UsbCod ;
      private DateTime A994UsbDatSusp ;
      private decimal aP1_ValMultasEmAberto ;
      private string aP2_IndTemSuspensao ;
      private string aP3_MsgSuspensao ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private decimal[] P01XN2_A447CrcValRece ;
      private decimal[] P01XN2_A445CrcValBaix ;
      private string[] P01XN3_A52UsbCod ;
      private DateTime[] P01XN3_A994UsbDatSusp ;
   }

   public class garnorex236__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so it is built on first use and shared by every instance. Its index order must
      /// match the cursor numbers that ExecuteImpl passes.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01XN2;
            prmP01XN2 = new Object[] {
            new Object[] {"AV8UsbCod",GXType.NChar,14,0}
            };
            Object[] prmP01XN3;
            prmP01XN3 = new Object[] {
            new Object[] {"AV8UsbCod",GXType.NChar,14,0}
            };
            // P01XN2 fetches up to 100 rows at a time for the loop, while P01XN3 fetches one row,
            // which is all the single read needs.
            def= new CursorDef[] {
             new CursorDef("P01XN2", "SELECT CrcValRece, CrcValBaix FROM Abt035 WHERE UsbCod = :AV8UsbCod ORDER BY CrcNroSeq",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XN2,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P01XN3", "SELECT UsbCod, UsbDatSusp FROM Emt011 WHERE UsbCod = :AV8UsbCod ORDER BY UsbCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XN3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by their position in each SELECT list, and 14 is the width of
               // the patron code.
               case 0 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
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
                  // Both cursors bind the patron code as their only parameter, a 14-character
                  // NChar.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
