/*
 * Looks up one supplier row in Abt022 by its integer code and returns four address fields through
 * out parameters. execute stores the code, and initialize resets the outputs and wires four
 * one-slot buffers into a DataStoreProvider built on the helper class. executePrivate then runs
 * the helper's single cursor: setParameters binds the code and getResults fills those buffers.
 * Only the first row is read, and its values are returned as read, without trimming.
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
   /// The stored address of a supplier (Abt022): street, city, state and district; all empty when
   /// the code has no row.
   /// </summary>
   public class retornaenderecofornecedor : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. IsMain set to true
      /// makes cleanup close the connections when the call ends.
      /// </summary>
      public retornaenderecofornecedor( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and connections. IsMain set to false leaves them
      /// open for the caller.
      /// </summary>
      public retornaenderecofornecedor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// The code is stored before initialize runs, and initialize resets only the outputs, buffers
      /// and provider, so the key survives. A supplier code with no row yields four empty strings.
      /// </summary>
      public void execute( int aP0_ForCod ,
                           out string aP1_ForDesEnde ,
                           out string aP2_ForDesCida ,
                           out string aP3_ForDesEsta ,
                           out string aP4_ForNomBair )
      {
         this.AV8ForCod = aP0_ForCod;
         initialize();
         executePrivate();
         aP1_ForDesEnde=this.AV9ForDesEnde;
         aP2_ForDesCida=this.AV10ForDesCida;
         aP3_ForDesEsta=this.AV11ForDesEsta;
         aP4_ForNomBair=this.AV12ForNomBair;
      }

      void executePrivate( )
      {
         /* Using cursor P02R92 */
         pr_default.execute(0, new Object[] {AV8ForCod});
         // Status 101 means the cursor found no row; the outputs then keep the empty values set in
         // initialize.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV9ForDesEnde = P02R92_A640ForDesEnde[0];
            AV10ForDesCida = P02R92_A639ForDesCida[0];
            AV11ForDesEsta = P02R92_A641ForDesEsta[0];
            AV12ForNomBair = P02R92_A646ForNomBair[0];
         }
         // The cursor is closed before cleanup, which ends the procedure and, for a standalone
         // call, also closes the connections.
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
         AV9ForDesEnde = "";
         AV10ForDesCida = "";
         AV11ForDesEsta = "";
         AV12ForNomBair = "";
         P02R92_A640ForDesEnde = new string[] {""} ;
         P02R92_A639ForDesCida = new string[] {""} ;
         P02R92_A641ForDesEsta = new string[] {""} ;
         P02R92_A646ForNomBair = new string[] {""} ;
         // The order of the buffers in this array must match the indexes getResults writes to:
         // buf[0] street, buf[1] city, buf[2] state and buf[3] district, each at slot 0.
         pr_default = new DataStoreProvider(context, new retornaenderecofornecedor__default(),
            new Object[][] {
                new Object[] {
               P02R92_A640ForDesEnde, P02R92_A639ForDesCida, P02R92_A641ForDesEsta, P02R92_A646ForNomBair
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8ForCod ;
      private string AV9ForDesEnde ;
      private string AV10ForDesCida ;
      private string AV11ForDesEsta ;
      private string AV12ForNomBair ;
      private string[] P02R92_A640ForDesEnde ;
      private string[] P02R92_A639ForDesCida ;
      private string[] P02R92_A641ForDesEsta ;
      private string[] P02R92_A646ForNomBair ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class retornaenderecofornecedor__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definition is built once on first use and shared by every instance.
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
            Object[] prmP02R92;
            prmP02R92 = new Object[] {
            new Object[] {"AV8ForCod",GXType.Int32,6,0}
            };
            // One cursor, P02R92, that selects by ForCod with a single Int32 parameter.
            def = new CursorDef[] {
                new CursorDef("P02R92", "SELECT ForDesEnde, ForDesCida, ForDesEsta, ForNomBair FROM Abt022 WHERE ForCod = :AV8ForCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP02R92, 1,GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // getString is given the length to read for each column: 35 for street, 25 for
               // city, 2 for state and 20 for district.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 35) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 25) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 2) ;
                  ((string[]) buf[3])[0] = rslt.getString(4, 20) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Binds the code, which executePrivate passes as parms[0], to the only placeholder.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
