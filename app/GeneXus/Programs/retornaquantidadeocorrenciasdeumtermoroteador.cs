/*
 * Counts the rows of table T0080 whose PlrTip and PlrNro equal the two inputs, using a single
 * SELECT COUNT(*) cursor. execute stores the inputs, initialize builds the data-store provider
 * around a one-element result buffer, and executePrivate runs the cursor, copies the count and
 * calls cleanup. The helper class defines that cursor's SQL and parameters, binds the inputs in
 * order, and writes the fetched column into the buffer.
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
   /// Returns in how many records (document, issue, article) a term of the word index occurs: the rows
   /// of T0080 that point to the word of that type and number. The search starts from the term with
   /// the fewest occurrences.
   /// </summary>
   public class retornaquantidadeocorrenciasdeumtermoroteador : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, so cleanup later
      /// closes the connections it opened.
      /// </summary>
      public retornaquantidadeocorrenciasdeumtermoroteador( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Embedded entry: reuses the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public retornaquantidadeocorrenciasdeumtermoroteador( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( string aP0_PlrTip ,
                           int aP1_PlrNro ,
                           out int aP2_QtdOcorrencias )
      {
         this.AV8PlrTip = aP0_PlrTip;
         this.AV9PlrNro = aP1_PlrNro;
         this.AV10QtdOcorrencias = 0 ;
         initialize();
         executePrivate();
         aP2_QtdOcorrencias=this.AV10QtdOcorrencias;
      }

      public int executeUdp( string aP0_PlrTip ,
                               int aP1_PlrNro )
      {
         // The out value lands in a field, and the same count is returned from AV10QtdOcorrencias.
         execute(aP0_PlrTip, aP1_PlrNro, out aP2_QtdOcorrencias);
         return AV10QtdOcorrencias ;
      }

      void executePrivate( )
      {
         AV10QtdOcorrencias = 0;
         /* Using cursor P02R12 */
         pr_default.execute(0, new Object[] {AV8PlrTip, AV9PlrNro});
         // The fetched count is copied only when the status is not 101; otherwise the result stays
         // at the zero set above.
         if ( (pr_default.getStatus(0) != 101) )
         {
            // Example: for inputs "A" and 42 with three matching rows, COUNT(*) yields 3,
            // getResults stores it in this buffer, and 3 is returned.
            AV10QtdOcorrencias = P02R12_AQtdOcorrencias[0];
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this object created its own context.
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
         P02R12_AQtdOcorrencias = new int[1] ;
         // The buffer array passed here is the buf that getResults fills for cursor 0.
         pr_default = new DataStoreProvider(context, new retornaquantidadeocorrenciasdeumtermoroteador__default(),
            new Object[][] {
               new Object[] {
               P02R12_AQtdOcorrencias
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8PlrTip ;
      private int AV9PlrNro ;
      private int AV10QtdOcorrencias ;
      private int aP2_QtdOcorrencias ;
      private int[] P02R12_AQtdOcorrencias ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class retornaquantidadeocorrenciasdeumtermoroteador__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The definition is static, so it is built once and shared by every instance of the helper.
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
            Object[] prmP02R12;
            // PlrTip is bound as a one-character Char and PlrNro as a seven-digit Int32.
            prmP02R12 = new Object[] {
            new Object[] {"AV8PlrTip",GXType.Char,1,0},
            new Object[] {"AV9PlrNro",GXType.Int32,7,0}
            };
            def = new CursorDef[] {
                new CursorDef("P02R12", "SELECT COUNT(*) FROM T0080 WHERE PlrTip = :AV8PlrTip and PlrNro = :AV9PlrNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02R12,1, GxCacheFrequency.OFF,false,true )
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
                  // Positions 1 and 2 follow the order of the placeholders in the SQL text: PlrTip
                  // first, then PlrNro.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
