/*
 * Returns the trimmed description of a volume in T0050, given a document number and a volume
 * number. execute stores both numbers and clears the output, and initialize builds a one-slot
 * buffer and the DataStoreProvider. executePrivate runs the helper's cursor and keeps only the
 * first row in its ORDER BY. When no row matches, the output stays empty.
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
   /// The specification of an item of a document: the description of its first copy with that
   /// volume number (T0050.DvoDesVolu); empty when there is none.
   /// </summary>
   public class retornaespecificacaodoitem : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; cleanup closes its connections.
      /// </summary>
      public retornaespecificacaodoitem( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry that shares the caller's context and connections.
      /// </summary>
      public retornaespecificacaodoitem( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( int aP0_DocNro,
                           int aP1_DvoNroVolu,
                           out string aP2_DscEspecificacao )
      {
         // Both key parts are stored before initialize, which touches only the buffer and the
         // provider.
         this.AV8DocNro = aP0_DocNro;
         this.AV9DvoNroVolu = aP1_DvoNroVolu;
         this.AV10DscEspecificacao = "";
         initialize();
         executePrivate();
         aP2_DscEspecificacao=this.AV10DscEspecificacao;
      }

      void executePrivate( )
      {
         // Cleared again so that the empty default holds if the cursor finds nothing.
         AV10DscEspecificacao = "";
         /* Using cursor P0EI02 */
         pr_default.execute(0, new Object[] {AV8DocNro, AV9DvoNroVolu});
         // Only the first row is taken. Several rows can share the document and volume numbers,
         // and the ORDER BY on UndCod, DoeNroSequ and DvoNroTomo decides which comes first. For
         // example, with rows of UndCod 2 and 1, the description of the UndCod 1 row is returned.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV10DscEspecificacao = StringUtil.Trim( P0EI02_A1DvoDesVolu[0]);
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
         P0EI02_A1DvoDesVolu = new string[] {""} ;
         // The one buffer becomes buf[0] in getResults.
         pr_default = new DataStoreProvider(context, new retornaespecificacaodoitem__default(),
            new Object[][] {
                new Object[] {P0EI02_A1DvoDesVolu}
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private int AV9DvoNroVolu ;
      private string AV10DscEspecificacao ;
      private string[] P0EI02_A1DvoDesVolu ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class retornaespecificacaodoitem__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the SQL definition is created once and reused.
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
            Object[] prmP0EI02;
            // Two Int32 parameters, for document and then volume, which match the two placeholders
            // in order.
            prmP0EI02 = new Object[] {
            new Object[] {"AV8DocNro",GXType.Int32,6,0} ,
            new Object[] {"AV9DvoNroVolu",GXType.Int32,6,0}
            };
            def = new CursorDef[] {
                new CursorDef("P0EI02", "SELECT DvoDesVolu FROM T0050 WHERE DocNro = :AV8DocNro and DvoNroVolu = :AV9DvoNroVolu ORDER BY UndCod, DoeNroSequ, DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP0EI02, 1,GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // getVarchar reads the description without a fixed length.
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
               // parms[0] is the document number and parms[1] the volume number, in the order
               // executePrivate passes them.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
