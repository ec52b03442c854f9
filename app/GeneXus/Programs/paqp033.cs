/*
 * Validates a payment condition code by looking for its row in Aqt003. The result is returned as a
 * flag and a message. ExecuteImpl assumes failure first and clears the error only when the cursor
 * finds a row. The check therefore depends only on whether a row exists, not on any column value.
 * Shared-context and standalone runs differ only in whether cleanup closes the connections.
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
   /// Checks that a payment condition exists.
   /// </summary>
   public class paqp033 : GXProcedure
   {
      public paqp033( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public paqp033( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The out parameters are initialised to empty and then replaced by ExecuteImpl, so the
      /// caller always receives either "S" with the message or "N" with an empty string.
      /// </summary>
      public void execute( short aP0_CdpCod ,
                           out string aP1_TemErro ,
                           out string aP2_Mensagem )
      {
         this.AV8CdpCod = aP0_CdpCod;
         this.AV9TemErro = "";
         this.AV10Mensagem = "";
         initialize();
         ExecuteImpl();
         aP1_TemErro=this.AV9TemErro;
         aP2_Mensagem=this.AV10Mensagem;
      }

      void ExecuteImpl( )
      {
         // Failure is the default. For example, a code with no row in Aqt003 returns "S" and the
         // message, while an existing code returns "N" and "".
         AV9TemErro = "S";
         AV10Mensagem = "Condição de pagamento não cadastrada.";
         // Only the cursor status decides the outcome; the returned CdpCod is not compared with
         // the argument again.
         pr_default.execute(0, new Object[] {AV8CdpCod});
         // If the cursor reports status 101, the error flag and message set above are kept.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV9TemErro = "N";
            AV10Mensagem = "";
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
         // The short buffer is the slot that getResults fills for cursor 0.
         P01XV2_A468CdpCod = new short[1] ;
         pr_default = new DataStoreProvider(context, new paqp033__default(),
            new Object[][] {
                new Object[] {
               P01XV2_A468CdpCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8CdpCod ;
      private string AV9TemErro ;
      private string AV10Mensagem ;
      private short A468CdpCod ;
      private string aP1_TemErro ;
      private string aP2_Mensagem ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01XV2_A468CdpCod ;
   }

   /// <summary>
   /// Holds the one existence query on Aqt003, built once into the static def array and bound by
   /// position through setParameters.
   /// </summary>
   public class paqp033__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP01XV2;
            // The code is bound as Int16, matching the short cast in setParameters and the short
            // argument of execute.
            prmP01XV2 = new Object[] {
            new Object[] {"AV8CdpCod",GXType.Int16,4,0}
            };
            def= new CursorDef[] {
             new CursorDef("P01XV2", "SELECT CdpCod FROM Aqt003 WHERE CdpCod = :AV8CdpCod ORDER BY CdpCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XV2,1, GxCacheFrequency.OFF ,false,true )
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
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // The only parameter is the condition code, bound at position 1.
               case 0 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
         }
      }

   }

}
