/*
 * Looks up a MARC language code in T0002 by IdiCodMarc and reports whether it matched.
 * executePrivate presets TemErro "S" and a message naming the trimmed code. It then runs cursor
 * PVIM01 from validaidiomacodigomarc__default with the trimmed code, and clears both outputs if
 * the cursor returns at least one row. The constructors set no default theme and keep no data
 * store field. execute must call initialize first, since initialize creates the provider and the
 * buffer the cursor fills.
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
   /// Checks that a MARC language code belongs to a registered language. Returns "N", or "S" and a
   /// message.
   /// </summary>
   public class validaidiomacodigomarc : GXProcedure
   {
      public validaidiomacodigomarc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public validaidiomacodigomarc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_CodIdioma ,
                           out string aP1_TemErro ,
                           out string aP2_Mensagem )
      {
         this.AVCodIdioma = aP0_CodIdioma;
         this.AVTemErro = "";
         this.AVMensagem = "";
         initialize();
         executePrivate();
         aP1_TemErro=this.AVTemErro;
         aP2_Mensagem=this.AVMensagem;
      }

      void executePrivate( )
      {
         AVTemErro = "S";
         // The code is trimmed both for the message and for the query. Example: " por " gives
         // "Código de idioma por não cadastrado" and is searched as "por".
         AVMensagem = "Código de idioma " + StringUtil.Trim( AVCodIdioma) + " não cadastrado";
         /* Using cursor PVIM01 */
         pr_default.execute(0, new Object[] {StringUtil.Trim( AVCodIdioma)});
         // The while loop with an unconditional break acts as a single check. Only the first row
         // is looked at; further matching rows are not fetched by this loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AVTemErro = "N";
            AVMensagem = "";
            /* Exiting from a For First loop. */
            break;
         }
         // The cursor is closed on both paths, before cleanup.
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
         // This buffer receives IdiCod from the fetched row and is passed to the provider as
         // buf[0].
         PVIM01_IdiCod = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.validaidiomacodigomarc__default(),
            new Object[][] {
                new Object[] {
               PVIM01_IdiCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AVCodIdioma ;
      private string AVTemErro ;
      private string AVMensagem ;
      private IDataStoreProvider pr_default ;
      private string[] PVIM01_IdiCod ;
   }

   /// <summary>
   /// Defines cursor PVIM01 once in the static def and hands it to the provider.
   /// </summary>
   public class validaidiomacodigomarc__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmPVIM01 ;
            // Declares a single VarChar parameter of length 100 for :IdiCodMarc.
            prmPVIM01 = new Object[] {
            new Object[] {"IdiCodMarc",GXType.VarChar,100,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("PVIM01", "SELECT IdiCod FROM T0002 WHERE IdiCodMarc = :IdiCodMarc ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPVIM01,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads IdiCod, column 1, as a varchar into buf[0].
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
                  // The value arrives already trimmed by executePrivate.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
