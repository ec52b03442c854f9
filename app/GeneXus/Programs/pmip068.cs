/*
 * Looks up an acquisition type by its code in table T0006 and returns its description, an error
 * flag and a message. execute copies the arguments into fields, initialize builds the data store
 * provider around pmip068__default, and ExecuteImpl runs the single query. cleanup closes
 * connections only when the procedure runs as main. The flag and message start as failure values
 * and are cleared only when a row is found.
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
   /// Checks an acquisition type and returns its description.
   /// </summary>
   public class pmip068 : GXProcedure
   {
      public pmip068( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public pmip068( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// aP0_TpaCod is passed by ref but comes back unchanged, since ExecuteImpl never assigns
      /// AV8TpaCod.
      /// </summary>
      public void execute( ref string aP0_TpaCod ,
                           out string aP1_TpaDes ,
                           out string aP2_TemErro ,
                           out string aP3_Mensagem )
      {
         this.AV8TpaCod = aP0_TpaCod;
         this.AV9TpaDes = "";
         this.AV10TemErro = "";
         this.AV11Mensagem = "";
         // initialize must run before ExecuteImpl because it creates pr_default. It does not reset
         // the output fields set just above.
         initialize();
         ExecuteImpl();
         aP0_TpaCod=this.AV8TpaCod;
         aP1_TpaDes=this.AV9TpaDes;
         aP2_TemErro=this.AV10TemErro;
         aP3_Mensagem=this.AV11Mensagem;
      }

      void ExecuteImpl( )
      {
         // The defaults assume failure. For a code such as "XYZ" with no row in T0006, TemErro
         // stays "S", the message stays set and TpaDes stays "".
         AV10TemErro = "S";
         AV11Mensagem = "Tipo de aquisição não cadastrado.";
         pr_default.execute(0, new Object[] {AV8TpaCod});
         // Status 101 is treated as no matching row. Any other status takes the description from
         // the first fetched row.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV9TpaDes = P01XV2_A1199TpaDes[0];
            AV10TemErro = "N";
            AV11Mensagem = "";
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
         A72TpaCod = "";
         A1199TpaDes = "";
         P01XV2_A72TpaCod = new string[] {""} ;
         P01XV2_A1199TpaDes = new string[] {""} ;
         // These arrays are the buffers that pmip068__default.getResults fills, in column order
         // TpaCod then TpaDes.
         pr_default = new DataStoreProvider(context, new pmip068__default(),
            new Object[][] {
                new Object[] {
               P01XV2_A72TpaCod, P01XV2_A1199TpaDes
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8TpaCod ;
      private string AV9TpaDes ;
      private string AV10TemErro ;
      private string AV11Mensagem ;
      private string A72TpaCod ;
      private string A1199TpaDes ;
      private string aP0_TpaCod ;
      private string aP1_TpaDes ;
      private string aP2_TemErro ;
      private string aP3_Mensagem ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01XV2_A72TpaCod ;
      private string[] P01XV2_A1199TpaDes ;
   }

   public class pmip068__default : DataStoreHelperBase, IDataStoreHelper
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
         // The definitions are static, so they are built on first use and then shared by every
         // instance.
         if ( def == null )
         {
            Object[] prmP01XV2;
            prmP01XV2 = new Object[] {
            new Object[] {"AV8TpaCod",GXType.Char,3,0}
            };
            def= new CursorDef[] {
             new CursorDef("P01XV2", "SELECT TpaCod, TpaDes FROM T0006 WHERE TpaCod = :AV8TpaCod ORDER BY TpaCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01XV2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursor 0 reads column 1 as up to 3 characters and column 2 as up to 30, writing each
         // into slot 0 of its buffer array.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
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
                  // Binds the code as the only query parameter, declared as a 3-character Char in
                  // prmP01XV2.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
