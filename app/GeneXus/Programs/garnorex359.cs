/*
 * Checks that a legislation type code exists in Grt003 under the TIPOLEGISL group through cursor
 * PGT001. executePrivate assumes failure first, binds the trimmed code, clears the error on the
 * first row found and calls cleanup. execute then hands the flag and the message back.
 * garnorex359__default fetches the description and key columns, though only the presence of a row
 * decides the result.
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
   /// Checks that a legislation type is registered (generic table group TIPOLEGISL). Returns "N",
   /// or "S" and a message.
   /// </summary>
   public class garnorex359 : GXProcedure
   {
      public garnorex359( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public garnorex359( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_TipCod ,
                           out string aP1_TemErro ,
                           out string aP2_Mensagem )
      {
         this.AVTipCod = aP0_TipCod;
         this.AVTemErro = "";
         this.AVMensagem = "";
         initialize();
         executePrivate();
         aP1_TemErro=this.AVTemErro;
         aP2_Mensagem=this.AVMensagem;
      }

      void executePrivate( )
      {
         // The defaults are the failure case and are set before the query, so any outcome without
         // a row, such as an unknown or blank code, returns "S" with the message.
         AVTemErro = "S";
         // The message is built from the trimmed code, so " LEI" gives "Tipo de legislação LEI não
         // cadastrado".
         AVMensagem = "Tipo de legislação " + StringUtil.Trim( AVTipCod) + " não cadastrado";
         /* Using cursor PGT001 */
         pr_default.execute(0, new Object[] {StringUtil.Trim( AVTipCod)});
         // Finding any row is enough: the loop clears the error and breaks on the first row
         // without reading the description.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AVTemErro = "N";
            AVMensagem = "";
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when the parameterless constructor created the context.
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
         PGT001_TgeValCont = new string[] {""} ;
         PGT001_TgeCodChav = new string[] {""} ;
         // The buffer order must match getResults: description in buf[0], key in buf[1].
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex359__default(),
            new Object[][] {
                new Object[] {
               PGT001_TgeValCont, PGT001_TgeCodChav
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AVTipCod ;
      private string AVTemErro ;
      private string AVMensagem ;
      private IDataStoreProvider pr_default ;
      private string[] PGT001_TgeValCont ;
      private string[] PGT001_TgeCodChav ;
   }

   public class garnorex359__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmPGT001 ;
            prmPGT001 = new Object[] {
            new Object[] {"TgeCodChav",GXType.VarChar,100,0}
            } ;
            // The group is fixed in the SQL text and only the key is bound; with no ORDER BY,
            // which duplicate row comes first is up to the database, which does not change an
            // existence check.
            def= new CursorDef[] {
                new CursorDef("PGT001", "SELECT TgeValCont, TgeCodChav FROM Grt003 WHERE TgeCodTabe = 'TIPOLEGISL' and TgeCodChav = :TgeCodChav ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPGT001,1, GxCacheFrequency.OFF ,false,true )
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
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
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
                  // parms[0] must be a string; it binds to :TgeCodChav as a varchar of up to 100
                  // characters.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
