/*
 * Sets which quotation of a purchase request is the chosen one and copies its supplier, and
 * optionally its price, onto the request. execute copies the arguments into fields, initialize
 * builds the provider over the four cursors of paqp015__default, and ExecuteImpl runs the Aqt004
 * and aqt001 updates by cursor index and then commits in cleanup. The three-argument execute
 * raises the no-price flag before it calls the four-argument one, which decides which aqt001
 * update runs. The arguments come back unchanged.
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
   /// Marks the chosen quotation of a purchase request: every quotation of the request is unmarked, then quotation SctNro (when not 0)
   /// is marked and its supplier (and, in the four-argument form, its price) goes to the request. SctNro 0 only unmarks.
   /// </summary>
   public class paqp015 : GXProcedure
   {
      /// <summary>
      /// Standalone use: opens its own context and data stores, and IsMain makes cleanup close the
      /// connections at the end.
      /// </summary>
      public paqp015( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Called from another program: shares the caller's context and leaves its connections open,
      /// though cleanup still commits.
      /// </summary>
      public paqp015( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The arguments are copied into fields because ExecuteImpl works only on the fields;
      /// AV12IndSemPreco is not set here, so on a fresh instance it is false and the price is
      /// written.
      /// </summary>
      public void execute( ref int aP0_SlcNro ,
                           ref short aP1_SctNro ,
                           ref int aP2_SctCodFornecedor ,
                           ref decimal aP3_SctPreco )
      {
         this.AV8SlcNro = aP0_SlcNro;
         this.AV9SctNro = aP1_SctNro;
         this.AV10SctCodFornecedor = aP2_SctCodFornecedor;
         this.AV11SctPreco = aP3_SctPreco;
         initialize();
         ExecuteImpl();
         aP0_SlcNro=this.AV8SlcNro;
         aP1_SctNro=this.AV9SctNro;
         aP2_SctCodFornecedor=this.AV10SctCodFornecedor;
         aP3_SctPreco=this.AV11SctPreco;
      }

      void ExecuteImpl( )
      {
         // All quotations of the request go to 'N' first, so no earlier choice is left marked 'S'
         // after the next update; with SctNro 0 this is the whole effect.
         pr_default.execute(0, new Object[] {AV8SlcNro});
         pr_default.close(0);
         if ( AV9SctNro != 0 )
         {
            // Example: SlcNro 120, SctNro 3, supplier 45 and price 10.50 mark quotation 3 of
            // request 120 with 'S', then request 120 gets ForCod 45 and SlcValUnit 10.50; nothing
            // checks that quotation 3 exists before the request is changed.
            pr_default.execute(1, new Object[] {AV8SlcNro, AV9SctNro});
            pr_default.close(1);
            if ( ! AV12IndSemPreco )
            {
               pr_default.execute(2, new Object[] {AV10SctCodFornecedor, AV11SctPreco, AV8SlcNro});
            }
            else
            {
               pr_default.execute(3, new Object[] {AV10SctCodFornecedor, AV8SlcNro});
            }
            // Only this branch writes the request row, so only here is aqt001 flagged in the smart
            // cache.
            dsDefault.SmartCacheProvider.SetUpdated("aqt001");
         }
         // Aqt004 is flagged whatever SctNro is, since the unmarking above always runs.
         dsDefault.SmartCacheProvider.SetUpdated("Aqt004");
         cleanup();
      }

      /// <summary>
      /// Raises the no-price flag so only the supplier is copied; the local price of 0 is passed
      /// along but never written.
      /// </summary>
      public void execute( ref int aP0_SlcNro ,
                           ref short aP1_SctNro ,
                           ref int aP2_SctCodFornecedor )
      {
         decimal aP3_SctPreco = 0;
         AV12IndSemPreco = true;
         execute(ref aP0_SlcNro, ref aP1_SctNro, ref aP2_SctCodFornecedor, ref aP3_SctPreco);
      }

      public override void cleanup( )
      {
         context.CommitDataStores("paqp015",pr_default);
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

      /// <summary>
      /// Each of the four cursors gets an empty buffer, since all are updates that return no rows;
      /// Gx_err starts at 0 for this run.
      /// </summary>
      public override void initialize( )
      {
         pr_default = new DataStoreProvider(context, new paqp015__default(),
            new Object[][] {
                new Object[] {
               
               }
               ,                new Object[] {
               
               }
               ,                new Object[] {
               
               }
               ,                new Object[] {
               
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8SlcNro ;
      private short AV9SctNro ;
      private int AV10SctCodFornecedor ;
      private decimal AV11SctPreco ;
      private bool AV12IndSemPreco ;
      private int aP0_SlcNro ;
      private short aP1_SctNro ;
      private int aP2_SctCodFornecedor ;
      private decimal aP3_SctPreco ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class paqp015__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and shared by later
      /// instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01XY2;
            prmP01XY2 = new Object[] {
            new Object[] {"SlcNro",GXType.Int32,6,0}
            };
            Object[] prmP01XY3;
            prmP01XY3 = new Object[] {
            new Object[] {"SlcNro",GXType.Int32,6,0} ,
            new Object[] {"SctNro",GXType.Int16,4,0}
            };
            Object[] prmP01XY4;
            prmP01XY4 = new Object[] {
            new Object[] {"ForCod",GXType.Int32,6,0} ,
            new Object[] {"SlcValUnit",GXType.Decimal,12,2} ,
            new Object[] {"SlcNro",GXType.Int32,6,0}
            };
            Object[] prmP01XY5;
            prmP01XY5 = new Object[] {
            new Object[] {"ForCod",GXType.Int32,6,0} ,
            new Object[] {"SlcNro",GXType.Int32,6,0}
            };
            // ExecuteImpl refers to these by index 0 to 3, in the same order getCursors wraps
            // them; SlcValUnit is sent as a decimal of 12 digits with 2 after the point.
            def= new CursorDef[] {
             new CursorDef("P01XY2", "UPDATE Aqt004 SET SctIndSele='N'  WHERE SlcNro = :SlcNro", GxErrorMask.GX_NOMASK,prmP01XY2)
            ,new CursorDef("P01XY3", "UPDATE Aqt004 SET SctIndSele='S'  WHERE SlcNro = :SlcNro and SctNro = :SctNro", GxErrorMask.GX_NOMASK,prmP01XY3)
            ,new CursorDef("P01XY4", "UPDATE aqt001 SET ForCod=:ForCod, SlcValUnit=:SlcValUnit  WHERE SlcNro = :SlcNro", GxErrorMask.GX_NOMASK,prmP01XY4)
            ,new CursorDef("P01XY5", "UPDATE aqt001 SET ForCod=:ForCod  WHERE SlcNro = :SlcNro", GxErrorMask.GX_NOMASK,prmP01XY5)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      /// <summary>
      /// Binds parms by position to each statement's placeholders, so the Object[] built in
      /// ExecuteImpl must list values in that order, e.g. supplier, price, request for cursor 2.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (decimal)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
