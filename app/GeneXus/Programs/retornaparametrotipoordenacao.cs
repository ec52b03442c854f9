/*
 * Returns the ParInd5 value from the first row of cursor P01KC2 as the ordering type. execute
 * clears the output and calls initialize, which binds buffers for ParCod and ParInd5 to that
 * cursor through retornaparametrotipoordenacao__default. executePrivate then opens the cursor with
 * no arguments, keeps the first row's ParInd5 and closes it.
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
   /// Returns how search results are ordered: the indicator ParInd5 of the parameters row 1 (its cursor is in retornaparametrotipoordenacao__default). No row gives "".
   /// </summary>
   public class retornaparametrotipoordenacao : GXProcedure
   {
      public retornaparametrotipoordenacao( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         // The "MultiAcervo" default theme is set only when the procedure runs standalone. A
         // caller's context keeps its own theme.
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaparametrotipoordenacao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_TipOrdenacao )
      {
         this.AV8TipOrdenacao = "";
         initialize();
         executePrivate();
         aP0_TipOrdenacao=this.AV8TipOrdenacao;
      }

      void executePrivate( )
      {
         /* Using cursor P01KC2 */
         pr_default.execute(0);
         // Status 101 means no row was fetched, and the unconditional break stops after the first
         // row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV8TipOrdenacao = P01KC2_A735ParInd5[0];
            if (true) break;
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
         // The ParCod buffer is filled on every fetch but is not read by this procedure, which
         // uses only ParInd5.
         P01KC2_A3ParCod = new short[1] ;
         P01KC2_A735ParInd5 = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new retornaparametrotipoordenacao__default(),
            new Object[][] {
                new Object[] {
               P01KC2_A3ParCod, P01KC2_A735ParInd5
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8TipOrdenacao ;
      private short[] P01KC2_A3ParCod ;
      private string[] P01KC2_A735ParInd5 ;
      private IDataStoreProvider pr_default ;
   }


}
