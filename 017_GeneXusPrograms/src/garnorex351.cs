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
   /// Checks that a workplace (lotação, T0089) exists: TemErro "N" and its name when it does; TemErro
   /// "S" and the message when it does not. Its cursor is garnorex351__default (kept in folder 451).
   /// </summary>
   public class garnorex351 : GXProcedure
   {
      public garnorex351( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public garnorex351( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( int aP0_LtrNro ,
                           out string aP1_TemErro ,
                           ref string aP2_MsgErro ,
                           out string aP3_LtrNom )
      {
         this.AV8LtrNro = aP0_LtrNro;
         this.AV90TemErro = "" ;
         this.AV9MsgErro = aP2_MsgErro;
         this.AV10LtrNom = "" ;
         initialize();
         executePrivate();
         aP1_TemErro=this.AV90TemErro;
         aP2_MsgErro=this.AV9MsgErro;
         aP3_LtrNom=this.AV10LtrNom;
      }

      void executePrivate( )
      {
         AV90TemErro = "N";
         AV91IndEncontrou = false;
         /* Using cursor P00Z22 */
         pr_default.execute(0, new Object[] {AV8LtrNro});
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV91IndEncontrou = true;
            AV10LtrNom = StringUtil.Trim( P00Z22_A231LtrNom[0]);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         if ( ! AV91IndEncontrou )
         {
            AV90TemErro = "S";
            AV10LtrNom = "";
            AV9MsgErro = "Lotação " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8LtrNro), 5, 0)) + " não cadastrada";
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
         P00Z22_A937LtrNro = new int[1] ;
         P00Z22_A231LtrNom = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new garnorex351__default(),
            new Object[][] {
               new Object[] {
               P00Z22_A937LtrNro, P00Z22_A231LtrNom
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8LtrNro ;
      private string AV90TemErro ;
      private string AV9MsgErro ;
      private string AV10LtrNom ;
      private string aP1_TemErro ;
      private string aP2_MsgErro ;
      private string aP3_LtrNom ;
      private bool AV91IndEncontrou ;
      private int[] P00Z22_A937LtrNro ;
      private string[] P00Z22_A231LtrNom ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }


}
