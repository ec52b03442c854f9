/*
 * Checks whether a reader type code exists in Emt010 through cursor P03552. execute copies the
 * code into a field, and initialize creates the one-element buffer and the data store provider.
 * executePrivate sets a found flag on the first row, builds the error message when there is no
 * row, and calls cleanup. garnorex355__default holds the SQL, binds the code as a fixed-length
 * character parameter and reads the code column back.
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
   /// Checks that a reader type (Emt010) exists: TemErro "N" when it does; TemErro "S" and the message
   /// when it does not or is blank.
   /// </summary>
   public class garnorex355 : GXProcedure
   {
      public garnorex355( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex355( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Unlike the workplace and section checks, the message here is an out parameter, so it comes
      /// back empty when the code is found.
      /// </summary>
      public void execute( string aP0_TiuCod ,
                           out string aP1_TemErro ,
                           out string aP2_MsgErro )
      {
         this.AV8TiuCod = aP0_TiuCod;
         this.AV90TemErro = "" ;
         this.AV9MsgErro = "" ;
         initialize();
         executePrivate();
         aP1_TemErro=this.AV90TemErro;
         aP2_MsgErro=this.AV9MsgErro;
      }

      void executePrivate( )
      {
         // The result starts as "N" and is switched to "S" only when no row comes back.
         AV90TemErro = "N";
         AV91IndEncontrou = false;
         /* Using cursor P03552 */
         pr_default.execute(0, new Object[] {AV8TiuCod});
         // Only the existence of a row matters: the loop sets the flag and breaks on the first row
         // without reading any column.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV91IndEncontrou = true;

            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         if ( ! AV91IndEncontrou )
         {
            AV90TemErro = "S";
            // The code is trimmed for the message, so "AB " gives "Tipo de leitor AB não
            // cadastrado".
            AV9MsgErro = "Tipo de leitor " + StringUtil.Trim( AV8TiuCod) + " não cadastrado";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors has no body here; the cursor was already closed in executePrivate
         // before cleanup runs.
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
         P03552_A51TiuCod = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new garnorex355__default(),
            new Object[][] {
               new Object[] {
               P03552_A51TiuCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8TiuCod ;
      private string AV90TemErro ;
      private string AV9MsgErro ;
      private string aP1_TemErro ;
      private string aP2_MsgErro ;
      private bool AV91IndEncontrou ;
      private string[] P03552_A51TiuCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class garnorex355__default : DataStoreHelperBase, IDataStoreHelper
   {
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
            Object[] prmP03552;
            // The code is bound as Char of length 3, matching the 3-character read in getResults.
            prmP03552 = new Object[] {
            new Object[] {"AV8TiuCod",GXType.Char,3,0}
            };
            def = new CursorDef[] {
                new CursorDef("P03552", "SELECT TiuCod FROM Emt010 WHERE TiuCod = :AV8TiuCod ORDER BY TiuCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP03552,1, GxCacheFrequency.OFF,false,true )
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 3) ;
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
                  // SetParameterChar binds the code as fixed-length text; parms[0] must be a
                  // string.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
