/*
 * Looks up one document number in table T0008 and reports through two out strings whether it
 * exists. execute copies the input into fields, initialize builds the data store provider that
 * links cursor 0 to a one-element buffer, and executePrivate runs the query and then calls
 * cleanup. The flag and message start out as the not-found outcome and are cleared only when the
 * cursor yields a row. Only whether a row exists matters, not its value. execute must be the entry
 * point, because pr_default exists only after initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
   /// <summary>
   /// Checks that the document named as revoking a legislation exists. Returns "N", or "S" and a
   /// message.
   /// </summary>
   public class garnorex360 : GXProcedure
   {
      /// <summary>
      /// Standalone use creates its own context and loads the data stores. IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public garnorex360( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context. IsMain false leaves its connections open for the caller.
      /// </summary>
      public garnorex360( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( int aP0_DocNro ,
                           out string aP1_TemErro ,
                           out string aP2_Mensagem )
      {
         this.AVDocNro = aP0_DocNro;
         this.AVTemErro = "";
         this.AVMensagem = "";
         // initialize must come before executePrivate because it creates pr_default, which the
         // query uses.
         initialize();
         executePrivate();
         aP1_TemErro=this.AVTemErro;
         aP2_Mensagem=this.AVMensagem;
      }

      void executePrivate( )
      {
         AVTemErro = "S";
         // Str with width 10 and no decimals pads on the left, and Trim removes the padding, so
         // document 42 appears as "42" inside the message.
         AVMensagem = "Documento " + StringUtil.Trim( StringUtil.Str( (decimal)(AVDocNro), 10, 0)) + " não encontrado";
         /* Using cursor PG3601 */
         pr_default.execute(0, new Object[] {AVDocNro});
         // Status 101 means no more data. The break below makes the loop run at most once, so it
         // works as an existence test.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AVTemErro = "N";
            AVMensagem = "";
            /* Exiting from a For First loop. */
            break;
         }
         // The cursor is closed before cleanup runs.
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
         // The buffer getResults writes the fetched DocNro into. Its position in the provider's
         // list ties it to cursor 0.
         PG3601_DocNro = new int[] {0} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex360__default(),
            new Object[][] {
                new Object[] {
               PG3601_DocNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AVDocNro ;
      private string AVTemErro ;
      private string AVMensagem ;
      private IDataStoreProvider pr_default ;
      private int[] PG3601_DocNro ;
   }

   public class garnorex360__default : DataStoreHelperBase, IDataStoreHelper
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
         // The static definition is built on first use and then shared by every instance.
         if ( def == null )
         {
            Object[] prmPG3601 ;
            prmPG3601 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,8,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("PG3601", "SELECT DocNro FROM T0008 WHERE DocNro = :DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPG3601,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies column 1 of the row into slot 0 of the first buffer.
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
                  // Binds the document number to the only placeholder, :DocNro, at position 1.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
