/*
 * Writes one supplier quotation into Aqt004 and commits it. executePrivate first asks paqp023 for
 * the connected supplier code within the same context. It then either computes the next quotation
 * number and inserts a row, or updates the row matching the request, number and supplier. The
 * quotation number flows back to the caller through the ref argument, so after an insert the
 * caller sees the number that was assigned. paqp026__default lists the three statements in the
 * order getCursors returns them, and that order fixes the indices 0, 1 and 2 used by
 * executePrivate, getResults and setParameters.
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
   /// Saves the quotation of the connected supplier for an acquisition request (Aqt004): number 0 adds a new quotation under the next number of the request, another number rewrites that quotation.
   /// </summary>
   public class paqp026 : GXProcedure
   {
      public paqp026( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public paqp026( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_SlcNro,
                           ref short aP1_SctNro,
                           ref short aP2_CdpCod,
                           ref DateTime aP3_SctDatCota,
                           ref decimal aP4_SctPreBrut,
                           ref decimal aP5_SctPctDesc,
                           ref decimal aP6_SctValDesc )
      {
         this.AV8SlcNro = aP0_SlcNro;
         this.AV9SctNro = aP1_SctNro;
         this.AV10CdpCod = aP2_CdpCod;
         this.AV11SctDat = aP3_SctDatCota;
         this.AV12SctPreBrut = aP4_SctPreBrut;
         this.AV13SctPctDesc = aP5_SctPctDesc;
         this.AV14SctValDesc = aP6_SctValDesc;
         initialize();
         executePrivate();
         aP0_SlcNro=this.AV8SlcNro;
         aP1_SctNro=this.AV9SctNro;
         aP2_CdpCod=this.AV10CdpCod;
         aP3_SctDatCota=this.AV11SctDat;
         aP4_SctPreBrut=this.AV12SctPreBrut;
         aP5_SctPctDesc=this.AV13SctPctDesc;
         aP6_SctValDesc=this.AV14SctValDesc;
      }

      void executePrivate( )
      {
         // The supplier code is fetched before branching because both the insert and the update
         // use it as SctCodForn; with nobody connected it is 0, and that 0 is what gets written or
         // matched.
         new paqp023(context ).execute( ref  AV15ForCod) ;
         // A quotation number of 0 means new; any other value is treated as an existing quotation
         // to rewrite.
         if ( AV9SctNro == 0 )
         {
            /* Using cursor P02602 */
            pr_default.execute(0, new Object[] {AV8SlcNro});
            // The next number is MAX+1. For example, existing quotations 1 and 2 give 3, and a
            // request with no quotations gives COALESCE 0 + 1 = 1. The result is kept in AV9SctNro
            // so that it returns to the caller.
            AV9SctNro = (short)(P02602_AV9SctNro[0]+1);
            pr_default.close(0);
            /* Using cursor P02603 */
            pr_default.execute(1, new Object[] {AV8SlcNro, AV9SctNro, AV15ForCod, AV10CdpCod, AV11SctDat, AV12SctPreBrut, AV13SctPctDesc, AV14SctValDesc});
            // The parameter array follows the placeholder order of P02603, and the row starts with
            // SctIndSele 'N', so paqp019 does not treat it as the selected quotation.
            pr_default.close(1);
         }
         else
         {
            /* Using cursor P02604 */
            pr_default.execute(2, new Object[] {AV10CdpCod, AV11SctDat, AV12SctPreBrut, AV13SctPctDesc, AV14SctValDesc, AV8SlcNro, AV9SctNro, AV15ForCod});
            // The values come in SET-clause order followed by the WHERE keys. Because SctCodForn
            // is part of the key, a number belonging to another supplier, or to no quotation at
            // all, changes no row.
            pr_default.close(2);
         }
         // A single commit covers whichever branch ran, and it happens before cleanup can close a
         // standalone run's connections.
         context.CommitDataStores("paqp026",pr_default);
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
         // Only cursor 0 returns data, so the insert and update cursors get empty buffer lists in
         // initialize.
         P02602_AV9SctNro = new short[1] ;
         pr_default = new DataStoreProvider(context, new paqp026__default(),
            new Object[][] {
                new Object[] {
               P02602_AV9SctNro
               }
               , new Object[] {
               
               }
               , new Object[] {
               
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8SlcNro ;
      private short AV9SctNro ;
      private short AV10CdpCod ;
      private DateTime AV11SctDat ;
      private decimal AV12SctPreBrut ;
      private decimal AV13SctPctDesc ;
      private decimal AV14SctValDesc ;
      private int AV15ForCod ;
      private short[] P02602_AV9SctNro ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Quotations of a request: the last number, a new quotation and the update of one.
   /// </summary>
   public class paqp026__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The order of this array defines the cursor indices used by executePrivate and by the
         // switch cases below.
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new UpdateCursor(def[1])
          ,new UpdateCursor(def[2])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the statements are built once and shared by every instance of the
         // helper.
         if ( def == null )
         {
            Object[] prmP02602;
            prmP02602 = new Object[] {
            new ParDef("AV8SlcNro",GXType.Int32,6,0)
            };
            Object[] prmP02603;
            prmP02603 = new Object[] {
            new ParDef("SlcNro",GXType.Int32,6,0),
            new ParDef("SctNro",GXType.Int16,3,0),
            new ParDef("SctCodForn",GXType.Int32,6,0),
            new ParDef("CdpCod",GXType.Int16,3,0),
            new ParDef("SctDatCota",GXType.Date,8,0),
            new ParDef("SctPreBrut",GXType.Decimal,12,0),
            new ParDef("SctPctDesc",GXType.Decimal,5,0),
            new ParDef("SctValDesc",GXType.Decimal,12,0)
            };
            Object[] prmP02604;
            prmP02604 = new Object[] {
            new ParDef("CdpCod",GXType.Int16,3,0),
            new ParDef("SctDatCota",GXType.Date,8,0),
            new ParDef("SctPreBrut",GXType.Decimal,12,0),
            new ParDef("SctPctDesc",GXType.Decimal,5,0),
            new ParDef("SctValDesc",GXType.Decimal,12,0),
            new ParDef("SlcNro",GXType.Int32,6,0),
            new ParDef("SctNro",GXType.Int16,3,0),
            new ParDef("SctCodForn",GXType.Int32,6,0)
            };
            // The P02602 query returns exactly one row even when the request has no quotations,
            // which is why executePrivate reads its buffer without checking the status.
            def = new CursorDef[] {
                 new CursorDef("P02602", "SELECT COALESCE(MAX(SctNro), 0) FROM Aqt004 WHERE SlcNro = :AV8SlcNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02602, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("P02603", "INSERT INTO Aqt004(SlcNro, SctNro, SctCodForn, CdpCod, SctDatCota, SctPreBrut, SctPctDesc, SctValDesc, SctIndSele) VALUES(:SlcNro, :SctNro, :SctCodForn, :CdpCod, :SctDatCota, :SctPreBrut, :SctPctDesc, :SctValDesc, 'N')", GxErrorMask.GX_NOMASK,prmP02603)
                ,new CursorDef("P02604", "UPDATE Aqt004 SET CdpCod=:CdpCod, SctDatCota=:SctDatCota, SctPreBrut=:SctPreBrut, SctPctDesc=:SctPctDesc, SctValDesc=:SctValDesc  WHERE SlcNro = :SlcNro and SctNro = :SctNro and SctCodForn = :SctCodForn", GxErrorMask.GX_NOMASK,prmP02604)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The MAX value is read as short into paqp026's P02602_AV9SctNro slot.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Parameters are bound by position, and each cast must match the type boxed in
         // executePrivate. For example, in case 2 position 1 is the short CdpCod and position 8 is
         // the int supplier code.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (DateTime)parms[4]);
                  stmt.SetParameter(6, (decimal)parms[5]);
                  stmt.SetParameter(7, (decimal)parms[6]);
                  stmt.SetParameter(8, (decimal)parms[7]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (decimal)parms[2]);
                  stmt.SetParameter(4, (decimal)parms[3]);
                  stmt.SetParameter(5, (decimal)parms[4]);
                  stmt.SetParameter(6, (int)parms[5]);
                  stmt.SetParameter(7, (short)parms[6]);
                  stmt.SetParameter(8, (int)parms[7]);
                  return;
         }
      }

   }

}
