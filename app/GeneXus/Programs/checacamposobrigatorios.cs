/*
 * Looks up one document in T0008 by DocNro, checks its type code and title, and reports an error
 * flag and a message through execute's out parameters. execute stores the number, runs initialize
 * to build the buffers and the provider, then runs executePrivate, which opens the parameterised
 * cursor, inspects at most the first row and calls cleanup. The flag starts as "S" with the
 * not-found message, so when the cursor yields no row the caller receives those defaults. The
 * __default class defines the query and binds DocNro as its only parameter.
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
   /// Checks that a document has the fields every copy needs before copies are added: the document
   /// must exist and have a type and a title. Returns "S" and the message of the first missing field,
   /// or "N".
   /// </summary>
   public class checacamposobrigatorios : GXProcedure
   {
      public checacamposobrigatorios( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public checacamposobrigatorios( IGxContext context )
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
         initialize();
         executePrivate();
         aP1_TemErro=this.AVTemErro;
         aP2_Mensagem=this.AVMensagem;
      }

      void executePrivate( )
      {
         // The defaults assume failure; only a row that passes both checks replaces them with "N"
         // and an empty message.
         AVTemErro = "S";
         AVMensagem = "Documento não encontrado";
         /* Using cursor PCCO01 */
         pr_default.execute(0, new Object[] {AVDocNro});
         // The loop runs at most once: the break after the first row means only that row decides
         // the result.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The checks are ordered: the type is tested first and the title only when the type is
            // present, so a document missing both reports just the type message. Values are
            // trimmed before comparing, so a code made of spaces counts as missing.
            if ( StringUtil.StrCmp(StringUtil.Trim( PCCO01_TidCod[0]), "") == 0 )
            {
               AVMensagem = "Tipo de documento não informado";
            }
            else if ( StringUtil.StrCmp(StringUtil.Trim( PCCO01_DocDesTitu[0]), "") == 0 )
            {
               AVMensagem = "Título do documento não informado";
            }
            else
            {
               AVTemErro = "N";
               AVMensagem = "";
            }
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
         // The buffer order (TidCod, DocDesTitu, DocNro) matches the buf indexes that getResults
         // fills for cursor 0.
         PCCO01_TidCod = new string[] {""} ;
         PCCO01_DocDesTitu = new string[] {""} ;
         PCCO01_DocNro = new int[] {0} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.checacamposobrigatorios__default(),
            new Object[][] {
                new Object[] {
               PCCO01_TidCod, PCCO01_DocDesTitu, PCCO01_DocNro
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AVDocNro ;
      private string AVTemErro ;
      private string AVMensagem ;
      private bool AV1Achou ;
      private IDataStoreProvider pr_default ;
      private string[] PCCO01_TidCod ;
      private string[] PCCO01_DocDesTitu ;
      private int[] PCCO01_DocNro ;
   }

   public class checacamposobrigatorios__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the definition is built once on first use and reused by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPCCO01 ;
            prmPCCO01 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,8,0}
            } ;
            // Filters on DocNro, which setParameters binds at position 1 from parms[0], so the
            // query selects the rows of a single document number.
            def= new CursorDef[] {
                new CursorDef("PCCO01", "SELECT TidCod, DocDesTitu, DocNro FROM T0008 WHERE DocNro = :DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPCCO01,1, GxCacheFrequency.OFF ,false,true )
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
                  ((int[]) buf[2])[0] = rslt.getInt(3) ;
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
                  // parms[0] is the DocNro passed to pr_default.execute in executePrivate; the
                  // cast requires an int there.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
