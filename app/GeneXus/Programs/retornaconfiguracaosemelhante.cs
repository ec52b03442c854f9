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
   /// Returns the minimum similarity percentage (configuration SEMELHANTE) a stored word needs to be
   /// retrieved as similar to a searched one. Valid values go from 85 to 100; an unset or out-of-range
   /// value gives the default 93.
   /// </summary>
   public class retornaconfiguracaosemelhante : GXProcedure
   {
      public retornaconfiguracaosemelhante( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaconfiguracaosemelhante( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( out short aP0_ParmPctMinimoSemelhanca )
      {
         this.AV9ParmPctMinimoSemelhanca = 0 ;
         initialize();
         executePrivate();
         aP0_ParmPctMinimoSemelhanca=this.AV9ParmPctMinimoSemelhanca;
      }

      public short executeUdp(  )
      {
         execute(out aP0_ParmPctMinimoSemelhanca);
         return AV9ParmPctMinimoSemelhanca ;
      }

      void executePrivate( )
      {
         GXt_char1 = "SEMELHANTE";
         // The key goes through a field because ref arguments need a variable.
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
         AV9ParmPctMinimoSemelhanca = (short)(NumberUtil.Val( StringUtil.Trim( AV8CfgValConteudo), "."));
         if ( ( AV9ParmPctMinimoSemelhanca < 85 ) || ( AV9ParmPctMinimoSemelhanca > 100 ) )
         {
            AV9ParmPctMinimoSemelhanca = 93;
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
         GXt_char1 = "";
         AV8CfgValConteudo = "";
         context.Gx_err = 0;
      }

      private short AV9ParmPctMinimoSemelhanca ;
      private short aP0_ParmPctMinimoSemelhanca ;
      private string GXt_char1 ;
      private string AV8CfgValConteudo ;
      private IGxDataStore dsDefault ;
   }


}
