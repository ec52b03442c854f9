/*
 * Reads the TAMCLASSBI setting from table GST017 and turns its text into a number of positions,
 * using 3 when no row exists or the number is not positive. The procedure class drives cursor
 * PRETORN1 through pr_default. The helper class retornatamanhoclassificacaoparabi__default
 * supplies the SQL and copies the two selected columns into one-element buffers. execute must call
 * initialize before executePrivate, because the provider and its buffers are created there.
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
   /// Returns how many leading positions of the classification the statistics group by: the number
   /// in the setting TAMCLASSBI when it holds a positive one, otherwise 3 (the three positions the
   /// consultations statistics use).
   /// </summary>
   public class retornatamanhoclassificacaoparabi : GXProcedure
   {
      /// <summary>
      /// Entry point when run as a main program: it creates its own context, so cleanup also closes
      /// the database connections.
      /// </summary>
      public retornatamanhoclassificacaoparabi( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Entry point when called from another program: it reuses the caller's context, and IsMain
      /// false makes cleanup leave the caller's connections open.
      /// </summary>
      public retornatamanhoclassificacaoparabi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out short aP0_QtdPosicoes )
      {
         this.AVQtdPosicoes = 0;
         initialize();
         executePrivate();
         aP0_QtdPosicoes=this.AVQtdPosicoes;
      }

      void executePrivate( )
      {
         AVQtdPosicoes = 0;
         /* Using cursor PRETORN1 */
         pr_default.execute(0, new Object[] {});
         // Status 101 means the cursor found no row. The break makes this a read of at most one
         // row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The stored value is text, so it is trimmed and parsed with "." as the decimal point,
            // then cast to short; for example " 5 " gives 5.
            AVQtdPosicoes = (short)(NumberUtil.Val( StringUtil.Trim( PRETORN1_CfgValCont[0]), "."));
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         // Covers both a missing row (the value stays 0 from the reset above) and a stored 0 or
         // negative number; for example "-2" ends as 3.
         if ( AVQtdPosicoes <= 0 )
         {
            AVQtdPosicoes = 3;
         }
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
         // Each buffer has exactly one slot. getResults writes the current row into slot 0, and
         // the provider receives these arrays here, so they must exist before it is built.
         PRETORN1_CfgValCont = new string[] {""} ;
         PRETORN1_CfgCod = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornatamanhoclassificacaoparabi__default(),
            new Object[][] {
                new Object[] {
               PRETORN1_CfgValCont, PRETORN1_CfgCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AVQtdPosicoes ;
      private IDataStoreProvider pr_default ;
      private string[] PRETORN1_CfgValCont ;
      private string[] PRETORN1_CfgCod ;
   }

   public class retornatamanhoclassificacaoparabi__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once on the first getCursors call and then shared by
      /// every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPRETORN1 ;
            prmPRETORN1 = new Object[] {

            } ;
            // The cursor takes no parameters because the setting code is written into the SQL
            // text.
            def= new CursorDef[] {
                new CursorDef("PRETORN1", "SELECT CfgValCont, CfgCod FROM GST017 WHERE CfgCod = 'TAMCLASSBI' ORDER BY CfgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPRETORN1,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column positions follow the SELECT list: 1 is CfgValCont and 2 is CfgCod,
               // matching buffer order 0 and 1.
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
         // No case is needed, since PRETORN1 binds no parameters.
         switch ( cursor )
         {
         }
      }

   }

}
