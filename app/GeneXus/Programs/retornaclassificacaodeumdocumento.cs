/*
 * Reads the subject code DocCodAssu of one document from T0008 by its DocNro. Cursor PRETORN1
 * selects the matching row, and executePrivate keeps the first one it sees, then leaves the loop.
 * The output stays empty when no row matches. The __default class defines the SQL, binds the
 * document number and fills two buffers, DocCodAssu and DocNro, which initialize registers with
 * the provider in that order.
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
   /// Returns the classification (subject code) of a document, blank when the document is unknown.
   /// </summary>
   public class retornaclassificacaodeumdocumento : GXProcedure
   {
      public retornaclassificacaodeumdocumento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public retornaclassificacaodeumdocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( int aP0_DocNro ,
                           out string aP1_DocCodAssu )
      {
         this.AVDocNro = aP0_DocNro;
         this.AVDocCodAssu = "";
         initialize();
         executePrivate();
         aP1_DocCodAssu=this.AVDocCodAssu;
      }

      void executePrivate( )
      {
         /* Using cursor PRETORN1 */
         pr_default.execute(0, new Object[] {AVDocNro});
         // The loop body runs at most once because it always breaks. If several rows shared a
         // DocNro, only the first one returned would count.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The code is copied exactly as getVarchar returned it, with no trimming.
            AVDocCodAssu = PRETORN1_DocCodAssu[0];
            /* Exiting from a For First loop. */
            break;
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
         // The buffers must exist before the provider is built, and their order must match
         // getResults: buf[0] is DocCodAssu and buf[1] is DocNro.
         PRETORN1_DocCodAssu = new string[] {""} ;
         PRETORN1_DocNro = new int[] {0} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaclassificacaodeumdocumento__default(),
            new Object[][] {
                new Object[] {
               PRETORN1_DocCodAssu, PRETORN1_DocNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AVDocNro ;
      private string AVDocCodAssu ;
      private IDataStoreProvider pr_default ;
      private string[] PRETORN1_DocCodAssu ;
      private int[] PRETORN1_DocNro ;
   }

   public class retornaclassificacaodeumdocumento__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmPRETORN1 ;
            prmPRETORN1 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,8,0}
            } ;
            // def is static and is built only on the first getCursors call. Every instance then
            // shares it.
            def= new CursorDef[] {
                new CursorDef("PRETORN1", "SELECT DocCodAssu, DocNro FROM T0008 WHERE DocNro = :DocNro ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPRETORN1,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1, DocCodAssu, goes into buf[0] and column 2, DocNro, into buf[1],
               // matching the order of the SELECT list.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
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
                  // The boxed int from execute is unboxed and bound to :DocNro.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
