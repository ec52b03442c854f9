/*
 * Deletes a reader type only when no reader row refers to it. One lookup in Emt011 by the type
 * code decides. When a row is found, the flag becomes "S" with a message and nothing is written.
 * When no row is found, the Emt010 row is deleted and that table's cache is marked updated.
 * cleanup commits on both paths, then closes connections only when this procedure made its own
 * context. The helper class holds the two statements, the lookup at index 0 and the delete at
 * index 1.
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
   /// Deletes a reader type (Emt010). A type that readers (Emt011) still have is kept: the error
   /// flag comes back "S" with the message; else the type is deleted and the flag is "N".
   /// </summary>
   public class garnorex383 : GXProcedure
   {
      /// <summary>
      /// Own context: IsMain is true, so cleanup also closes the connections.
      /// </summary>
      public garnorex383( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shared context: cleanup still commits it but leaves its connections open.
      /// </summary>
      public garnorex383( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// The type code is input only; both out values are set from fields after the procedure runs.
      /// </summary>
      public void execute( string aP0_TiuCod ,
                           out string aP1_TemErro ,
                           out string aP2_Msg )
      {
         this.AV8TiuCod = aP0_TiuCod;
         initialize();
         executePrivate();
         aP1_TemErro=this.AV9TemErro;
         aP2_Msg=this.AV10Msg;
      }

      void executePrivate( )
      {
         // The default is no error; only the lookup below can change it.
         AV9TemErro = "N";
         AV10Msg = "";
         /* Using cursor P03832 */
         pr_default.execute(0, new Object[] {AV8TiuCod});
         // Any returned row blocks the delete; only the row's existence is used, not the UsbCod it
         // carries.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV9TemErro = "S";
            AV10Msg = "Tipo de leitor possui leitores cadastrados e não pode ser eliminado";
         }
         pr_default.close(0);
         // The delete is keyed on the flag, not the message, so the message wording can change
         // freely.
         if ( StringUtil.StrCmp(AV9TemErro, "N") == 0 )
         {
            /* Using cursor P03833 */
            pr_default.execute(1, new Object[] {AV8TiuCod});
            pr_default.close(1);
            // Marks Emt010 updated so cached reads of reader types drop the deleted one.
            dsDefault.SmartCacheProvider.SetUpdated("Emt010");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit runs on every path, including the refusal where nothing changed, and it
         // comes before the connections close.
         context.CommitDataStores("garnorex383",pr_default);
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
         AV9TemErro = "";
         AV10Msg = "";
         // A one-element buffer that cursor 0 fills with UsbCod.
         P03832_A52UsbCod = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new garnorex383__default(),
            new Object[][] {
                new Object[] {
               P03832_A52UsbCod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8TiuCod ;
      private string AV9TemErro ;
      private string AV10Msg ;
      private string[] P03832_A52UsbCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class garnorex383__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once and shared by every instance of the helper.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP03832;
            prmP03832 = new Object[] {
            new Object[] {"AV8TiuCod",GXType.Char,4,0}
            };
            Object[] prmP03833;
            prmP03833 = new Object[] {
            new Object[] {"AV8TiuCod",GXType.Char,4,0}
            };
            def = new CursorDef[] {
                new CursorDef("P03832", "SELECT UsbCod FROM Emt011 WHERE TiuCod = :AV8TiuCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP03832, 1,GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P03833", "DELETE FROM Emt010  WHERE TiuCod = :AV8TiuCod", GxErrorMask.GX_NOMASK,prmP03833)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The row's UsbCod is read as varchar into the string buffer.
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
               // Both statements take the single type code as their only parameter, so they share
               // one binding.
               case 0 :
               case 1 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
