/*
               File: GARNOREX138
        Description: Reset Exemplar Fascículo
       Generated on: 6/29/2018 13:25:59.62
       Program type: Callable routine
*/
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Runs one UPDATE on pet008 for the row keyed by AssNro, AexNroExer, AsfNroSequ and AsfTipFasc,
   /// setting AsfIndFasc to 'N' and AsfNroDocu to 0, then commits. The four arguments are copied
   /// into fields, and initialize builds a DataStoreProvider around garnorex138__default.
   /// executePrivate then executes cursor 0 with those fields, flags pet008 in the smart cache and
   /// finishes through cleanup, which commits and exits. All four parameters are ref, but none is
   /// changed, so callers get back what they passed.
   /// </summary>
   public class garnorex138 : GXProcedure
   {
      /// <summary>
      /// Top-level constructor: it owns a new context, and IsMain = true makes cleanup close the
      /// connections.
      /// </summary>
      public garnorex138( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context, and cleanup leaves those connections
      /// open.
      /// </summary>
      public garnorex138( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_AssNro ,
                           ref string aP1_AexNroExer ,
                           ref short aP2_AsfNroSequ ,
                           ref string aP3_AsfTipFasc )
      {
         this.A207AssNro = aP0_AssNro;
         this.A208AexNroExer = aP1_AexNroExer;
         this.A270AsfNroSequ = aP2_AsfNroSequ;
         this.A271AsfTipFasc = aP3_AsfTipFasc;
         initialize();
         executePrivate();
         aP0_AssNro=this.A207AssNro;
         aP1_AexNroExer=this.A208AexNroExer;
         aP2_AsfNroSequ=this.A270AsfNroSequ;
         aP3_AsfTipFasc=this.A271AsfTipFasc;
      }

      /// <summary>
      /// Function-style entry with no AsfTipFasc argument. The fourth key comes from the
      /// aP3_AsfTipFasc field, and the value returned is A271AsfTipFasc after execute has copied it
      /// from that field.
      /// </summary>
      public string executeUdp( ref int aP0_AssNro ,
                                ref string aP1_AexNroExer ,
                                ref short aP2_AsfNroSequ )
      {
         execute(ref aP0_AssNro, ref aP1_AexNroExer, ref aP2_AsfNroSequ, ref aP3_AsfTipFasc);
         return A271AsfTipFasc ;
      }

      /// <summary>
      /// Queues the update on a new instance, calling initialize first so that pr_default exists
      /// when executePrivateCatch runs it. The ref arguments are read back from that instance,
      /// which holds the values assigned just above.
      /// </summary>
      public void executeSubmit( ref int aP0_AssNro ,
                                 ref string aP1_AexNroExer ,
                                 ref short aP2_AsfNroSequ ,
                                 ref string aP3_AsfTipFasc )
      {
         garnorex138 objpabp138;
         objpabp138 = new garnorex138();
         objpabp138.A207AssNro = aP0_AssNro;
         objpabp138.A208AexNroExer = aP1_AexNroExer;
         objpabp138.A270AsfNroSequ = aP2_AsfNroSequ;
         objpabp138.A271AsfTipFasc = aP3_AsfTipFasc;
         objpabp138.context.SetSubmitInitialConfig(context);
         objpabp138.initialize();
         Submit( executePrivateCatch,objpabp138);
         aP0_AssNro=objpabp138.A207AssNro;
         aP1_AexNroExer=objpabp138.A208AexNroExer;
         aP2_AsfNroSequ=objpabp138.A270AsfNroSequ;
         aP3_AsfTipFasc=objpabp138.A271AsfTipFasc;
      }

      /// <summary>
      /// Exceptions from a queued run are logged under "Design" and not rethrown, so the submitting
      /// caller does not see them.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex138)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// The object array must follow the order setParameters reads it in: AssNro, AexNroExer,
      /// AsfNroSequ, then AsfTipFasc.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P007D2 */
         pr_default.execute(0, new Object[] {A207AssNro, A208AexNroExer, A270AsfNroSequ, A271AsfTipFasc});
         // The update cursor is closed right away because it yields no rows to read.
         pr_default.close(0);
         // Flags pet008 as updated in the data store's smart cache after the UPDATE has run.
         dsDefault.SmartCacheProvider.SetUpdated("pet008") ;
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit happens here, before cursors and connections are closed, so the update is
         // committed whether the procedure was called top-level or nested.
         context.CommitDataStores( "garnorex138", pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Cursor 0 is an update with no result buffers, so its entry in the buffer array is empty.
      /// </summary>
      public override void initialize( )
      {
         pr_default = new DataStoreProvider(context, new garnorex138__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A270AsfNroSequ ;
      private int A207AssNro ;
      private string A208AexNroExer ;
      private string A271AsfTipFasc ;
      private IGxDataStore dsDefault ;
      private int aP0_AssNro ;
      private string aP1_AexNroExer ;
      private short aP2_AsfNroSequ ;
      private string aP3_AsfTipFasc ;
      private IDataStoreProvider pr_default ;
   }

   public class garnorex138__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       }
       ;
      }

      /// <summary>
      /// Built once on the first getCursors call and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP007D2;
            prmP007D2 = new Object[] {
            new Object[] {"AssNro",GXType.Int32,5,0} ,
            new Object[] {"AexNroExer",GXType.NChar,4,0} ,
            new Object[] {"AsfNroSequ",GXType.Int16,3,0} ,
            new Object[] {"AsfTipFasc",GXType.NChar,2,0}
            } ;
            // The sizes in prmP007D2 bound the parameters: AssNro up to 5 digits, AexNroExer 4
            // chars, AsfNroSequ 3 digits and AsfTipFasc 2 chars.
            def= new CursorDef[] {
                new CursorDef("P007D2", "UPDATE pet008 SET AsfIndFasc='N', AsfNroDocu=0  WHERE AssNro = :AssNro and AexNroExer = :AexNroExer and AsfNroSequ = :AsfNroSequ and AsfTipFasc = :AsfTipFasc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP007D2)
             };
         }
      }

      /// <summary>
      /// Empty because the only cursor is an update that returns no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Numeric and char values use different setters. Positions 1 to 4 match the :AssNro,
         // :AexNroExer, :AsfNroSequ and :AsfTipFasc placeholders in order.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  break;
         }
      }
   }

}
