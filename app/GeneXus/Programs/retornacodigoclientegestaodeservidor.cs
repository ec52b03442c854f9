/*
 * Looks up the management-server client code for an integration type. Cursor P03UL2 reads
 * IaeCodUsua from ATRIBUTOSCONFIGURACOESENTRECOMPONENTES for rows with that IaeTipInte, ordered by
 * IaeCod. executePrivate takes only the first row, trims its text and converts it to an int. When
 * no row matches, the result stays 0. The __default class defines the cursor, binds the short
 * parameter and copies the text column into P03UL2_A1068IaeCodUsua.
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
   /// The client's code at the management server of an integration type: the user code registered
   /// in that integration's settings (ATRIBUTOSCONFIGURACOESENTRECOMPONENTES.IaeCodUsua) as a
   /// number; 0 when the integration has no settings or no numeric code.
   /// </summary>
   public class retornacodigoclientegestaodeservidor : GXProcedure
   {
      public retornacodigoclientegestaodeservidor( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornacodigoclientegestaodeservidor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( short aP0_IaeTipIntegracao,
                           out int aP1_CodClienteGestao )
      {
         this.AV8IaeTipIntegracao = aP0_IaeTipIntegracao;
         this.AV9CodClienteGestao = 0;
         initialize();
         executePrivate();
         aP1_CodClienteGestao=this.AV9CodClienteGestao;
      }

      void executePrivate( )
      {
         // Zero is the answer whenever no row matches.
         AV9CodClienteGestao = 0;
         /* Using cursor P03UL2 */
         pr_default.execute(0, new Object[] {AV8IaeTipIntegracao});
         // Only the first row in IaeCod order is read. Any other rows for the same integration
         // type are ignored.
         if ( (pr_default.getStatus(0) != 101) )
         {
            // The text is trimmed and then read with "." as the decimal point. The cast to int
            // drops any fraction, so " 1234 " gives 1234 and "12.7" gives 12.
            AV9CodClienteGestao = (int)(NumberUtil.Val( StringUtil.Trim( P03UL2_A1068IaeCodUsua[0]), "."));
         }
         // The cursor is closed whether or not a row was found.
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
         // This buffer receives column 1 of each fetched row, and its position in the array below
         // must match buf[0] in getResults.
         P03UL2_A1068IaeCodUsua = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new retornacodigoclientegestaodeservidor__default(),
            new Object[][] {
                new Object[] {P03UL2_A1068IaeCodUsua}
            }
         );
         context.Gx_err = 0;
      }

      private short AV8IaeTipIntegracao ;
      private int AV9CodClienteGestao ;
      private string[] P03UL2_A1068IaeCodUsua ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class retornacodigoclientegestaodeservidor__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// def is static, so the cursor definition is built once and shared by every instance.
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
            Object[] prmP03UL2;
            prmP03UL2 = new Object[] {
            new Object[] {"AV8IaeTipIntegracao",GXType.Int16,4,0}
            };
            def = new CursorDef[] {
                new CursorDef("P03UL2", "SELECT IaeCodUsua FROM ATRIBUTOSCONFIGURACOESENTRECOMPONENTES WHERE IaeTipInte = :AV8IaeTipIntegracao ORDER BY IaeCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP03UL2, 1,GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // IaeCodUsua is read as varchar into buf[0] and converted to a number later, in
               // executePrivate.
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
               case 0 :
                  // The cast to short matches the Int16 declared for :AV8IaeTipIntegracao and the
                  // short that execute stores.
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
         }
      }

   }

}
