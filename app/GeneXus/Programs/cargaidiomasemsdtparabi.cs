/*
 * Reads every row of table T0002, in IdiCod order, into a new collection of
 * SdtSdtTrabalhoEntidadeAlfanumerica items, one item per row, with IdiCod as Chave and IdiDes as
 * Conteudo. execute first resets the output and runs initialize to build the row buffers and the
 * data store provider. It then runs executePrivate, which walks the cursor and calls cleanup, and
 * only after that does it hand the collection to the caller. The companion __default class
 * supplies the single SQL cursor and copies each fetched row into the buffers that the loop reads.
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
   /// Loads the languages (code in Chave, description in Conteudo) into a list for the statistics
   /// by language.
   /// </summary>
   public class cargaidiomasemsdtparabi : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure builds its own context and loads its data stores, and IsMain
      /// makes cleanup close the connections.
      /// </summary>
      public cargaidiomasemsdtparabi( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Called from another program, the procedure shares the caller's context, so cleanup leaves
      /// its connections open.
      /// </summary>
      public cargaidiomasemsdtparabi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> aP0_SdtRolIdioma )
      {
         this.AVSdtRolIdioma = null;
         initialize();
         executePrivate();
         aP0_SdtRolIdioma=this.AVSdtRolIdioma;
      }

      void executePrivate( )
      {
         // A fresh collection is created on each run, so an empty table yields an empty collection
         // rather than null.
         AVSdtRolIdioma = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo");
         /* Using cursor PCARGA1 */
         pr_default.execute(0);
         // Repeats while the cursor status is not 101; each pass reads the row that execute or the
         // previous readNext placed in element 0 of the buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV1SdtItem = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
            AV1SdtItem.gxTpr_Chave = PCARGA1_IdiCod[0];
            AV1SdtItem.gxTpr_Conteudo = PCARGA1_IdiDes[0];
            AVSdtRolIdioma.Add(AV1SdtItem, 0);
            pr_default.readNext(0);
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
         // The buffer arrays must exist before the provider is built, and their order here matches
         // the buf indexes that getResults writes: IdiCod at 0, IdiDes at 1.
         PCARGA1_IdiCod = new string[] {""} ;
         PCARGA1_IdiDes = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.cargaidiomasemsdtparabi__default(),
            new Object[][] {
                new Object[] {
               PCARGA1_IdiCod, PCARGA1_IdiDes
               }
            }
         );
         context.Gx_err = 0;
      }

      private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> AVSdtRolIdioma ;
      private SdtSdtTrabalhoEntidadeAlfanumerica AV1SdtItem ;
      private IDataStoreProvider pr_default ;
      private string[] PCARGA1_IdiCod ;
      private string[] PCARGA1_IdiDes ;
   }

   public class cargaidiomasemsdtparabi__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the cursor definition is built once on first use and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPCARGA1 ;
            prmPCARGA1 = new Object[] {

            } ;
            // The query takes no parameters, and ORDER BY IdiCod makes the collection order follow
            // the language code.
            def= new CursorDef[] {
                new CursorDef("PCARGA1", "SELECT IdiCod, IdiDes FROM T0002 ORDER BY IdiCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPCARGA1,100, GxCacheFrequency.OFF ,false,false )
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
         }
      }

   }

}
