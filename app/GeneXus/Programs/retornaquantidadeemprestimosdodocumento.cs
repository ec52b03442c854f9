/*
 * Counts the rows of Abt019 whose DocNro is the given document and returns that count. The
 * procedure binds the document number and runs the COUNT(*) cursor from the __default helper. It
 * then copies the single value out of the buffer that the helper's getResults fills. Inside
 * execute the order is fixed: initialize creates the provider and buffer, and executePrivate uses
 * them and then calls cleanup. executeUdp returns the same count as a value.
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
   /// Returns how many loans a document has had (every loan of Abt019 for it, returned or not);
   /// searches ordered by most lent use it.
   /// </summary>
   public class retornaquantidadeemprestimosdodocumento : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context, loads the data stores and sets the theme; IsMain
      /// true makes cleanup close the connections.
      /// </summary>
      public retornaquantidadeemprestimosdodocumento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps the caller's connections open when cleanup
      /// runs.
      /// </summary>
      public retornaquantidadeemprestimosdodocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( int aP0_DocNro ,
                           out int aP1_QtdEmprestimos )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9QtdEmprestimos = 0 ;
         initialize();
         executePrivate();
         aP1_QtdEmprestimos=this.AV9QtdEmprestimos;
      }

      /// <summary>
      /// Runs execute and returns the same count; the out value lands in a field and the result is
      /// read from AV9QtdEmprestimos.
      /// </summary>
      public int executeUdp( int aP0_DocNro )
      {
         execute(aP0_DocNro, out aP1_QtdEmprestimos);
         return AV9QtdEmprestimos ;
      }

      void executePrivate( )
      {
         // Reset so that a run finding no row returns 0.
         AV9QtdEmprestimos = 0;
         /* Using cursor P03E62 */
         pr_default.execute(0, new Object[] {AV8DocNro});
         // COUNT(*) yields one row even for a document with no loans, giving 0; the 101 check
         // guards the case of no row at all.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV9QtdEmprestimos = P03E62_AQtdEmprestimos[0];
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

      /// <summary>
      /// Has nothing to close; executePrivate already closed cursor 0 before calling cleanup.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // One-element buffer passed to the provider; getResults writes the count into element 0.
         P03E62_AQtdEmprestimos = new int[1] ;
         pr_default = new DataStoreProvider(context, new retornaquantidadeemprestimosdodocumento__default(),
            new Object[][] {
               new Object[] {
               P03E62_AQtdEmprestimos
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private int AV9QtdEmprestimos ;
      private int aP1_QtdEmprestimos ;
      private int[] P03E62_AQtdEmprestimos ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class retornaquantidadeemprestimosdodocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so built once on first use and shared by all instances.
      /// </summary>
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
            Object[] prmP03E62;
            prmP03E62 = new Object[] {
            new Object[] {"AV8DocNro",GXType.Int32,6,0}
            };
            // The single parameter is the document number, an Int32 of length 6, bound at position
            // 1 by setParameters.
            def = new CursorDef[] {
                new CursorDef("P03E62", "SELECT COUNT(*) FROM Abt019 WHERE DocNro = :AV8DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP03E62,1, GxCacheFrequency.OFF,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The count is read as an int into the int[] buffer the procedure registered.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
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
                  // The cast must match the boxed int that executePrivate passes, or unboxing
                  // fails.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
