/*
 * Looks up the open loan of one accession number in one unit. One query joins loan items (Abt019)
 * to loans (Emt012), and the procedure keeps only its first row. initialize binds single-element
 * arrays as that cursor's fetch buffers, so execute must call it before executePrivate. With no
 * matching row the indicator is "N" and the other outputs keep "", DateTime.MinValue and 0.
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
   /// Tells whether the copy with this accession number in this unit is out on loan: "S" with the
   /// reader, the expected return date and the loan number of the open loan, or "N".
   /// </summary>
   public class retornadadosdeemprestimodetombo : GXProcedure
   {
      /// <summary>
      /// Owns a new context, so IsMain is true and cleanup closes its connections.
      /// </summary>
      public retornadadosdeemprestimodetombo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain false leaves the connections open for the caller.
      /// </summary>
      public retornadadosdeemprestimodetombo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( short aP0_UndCod ,
                           int aP1_NroTombo ,
                           out string aP2_IndEncontrou ,
                           out string aP3_CodLeitor ,
                           out DateTime aP4_DatDevolucaoPrevista ,
                           out long aP5_EptNroSequ )
      {
         this.AVUndCod = aP0_UndCod;
         this.AVNroTombo = aP1_NroTombo;
         this.AVIndEncontrou = "";
         this.AVCodLeitor = "";
         // These defaults are what the caller gets for every output except the indicator when no
         // loan is found.
         this.AVDatDevolucaoPrevista = DateTime.MinValue;
         this.AVEptNroSequ = 0;
         initialize();
         executePrivate();
         aP2_IndEncontrou=this.AVIndEncontrou;
         aP3_CodLeitor=this.AVCodLeitor;
         aP4_DatDevolucaoPrevista=this.AVDatDevolucaoPrevista;
         aP5_EptNroSequ=this.AVEptNroSequ;
      }

      void executePrivate( )
      {
         // Set before the query so an empty result still reports "N".
         AVIndEncontrou = "N";
         /* Using cursor PRDE01 */
         pr_default.execute(0, new Object[] {AVUndCod, AVNroTombo});
         // A loop that always breaks reads at most one row. Rows are sorted by loan sequence
         // descending, so if loans 12 and 15 both hold the copy unreturned, loan 15 is reported.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AVIndEncontrou = "S";
            AVCodLeitor = PRDE01_UsbCod[0];
            AVDatDevolucaoPrevista = PRDE01_EpiDatDevP[0];
            AVEptNroSequ = PRDE01_EptNroSequ[0];
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         // cleanup also calls exitApplication, so nothing should follow it here.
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
         // One slot each, because the cursor returns one row at a time; getResults writes index 0.
         PRDE01_UsbCod = new string[] {""} ;
         PRDE01_EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
         PRDE01_EptNroSequ = new long[] {0} ;
         // The inner array's order is the buf order that getResults casts by position: reader
         // code, date, loan sequence.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornadadosdeemprestimodetombo__default(),
            new Object[][] {
                new Object[] {
               PRDE01_UsbCod, PRDE01_EpiDatDevP, PRDE01_EptNroSequ
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AVUndCod ;
      private int AVNroTombo ;
      private string AVIndEncontrou ;
      private string AVCodLeitor ;
      private DateTime AVDatDevolucaoPrevista ;
      private long AVEptNroSequ ;
      private IDataStoreProvider pr_default ;
      private string[] PRDE01_UsbCod ;
      private DateTime[] PRDE01_EpiDatDevP ;
      private long[] PRDE01_EptNroSequ ;
   }

   public class retornadadosdeemprestimodetombo__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmPRDE01 ;
            prmPRDE01 = new Object[] {
            new Object[] {"UndCod",GXType.Int16,4,0} ,
            new Object[] {"EpiNroTomb",GXType.Int32,8,0}
            } ;
            // EpiIndDevo = 'N' keeps only items not yet returned. The inner join drops a loan item
            // that has no loan row in Emt012.
            def= new CursorDef[] {
                new CursorDef("PRDE01", "SELECT T2.UsbCod, T1.EpiDatDevP, T1.EptNroSequ FROM (Abt019 T1 INNER JOIN Emt012 T2 ON T2.EptNroSequ = T1.EptNroSequ) WHERE T1.UndCod = :UndCod and T1.EpiNroTomb = :EpiNroTomb and T1.EpiIndDevo = 'N' ORDER BY T1.EptNroSequ DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPRDE01,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The date is read with getGXDate and the sequence with getLong, matching the
               // DateTime and long buffers.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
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
                  // Unit code unboxes as short and accession number as int, the order and types of
                  // the array executePrivate passes.
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
