/*
 * Returns "A" or "B" for the single-label size by reading setting TAM-ETQ-IN through pgsp019 and
 * normalising it. execute clears the result, calls initialize and then executePrivate, which ends
 * in cleanup.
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
   /// Returns the size of the single labels (configuration TAM-ETQ-IN): "A" for 25,4mm x 66,7mm (30 a
   /// sheet) or "B" for 25,4mm x 63,5mm (33 a sheet). Anything but "B" gives "A".
   /// </summary>
   public class retornaconfiguracaotam_etq_in : GXProcedure
   {
      public retornaconfiguracaotam_etq_in( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaconfiguracaotam_etq_in( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( out string aP0_ParmTamanhoEtiqueta )
      {
         this.AV9ParmTamanhoEtiqueta = "" ;
         initialize();
         executePrivate();
         aP0_ParmTamanhoEtiqueta=this.AV9ParmTamanhoEtiqueta;
      }

      public string executeUdp(  )
      {
         // The out argument goes to a field only so that it has a variable; the result is read
         // from AV9ParmTamanhoEtiqueta.
         execute(out aP0_ParmTamanhoEtiqueta);
         return AV9ParmTamanhoEtiqueta ;
      }

      void executePrivate( )
      {
         GXt_char1 = "TAM-ETQ-IN";
         // The key goes through a field because ref arguments need a variable.
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
         // Trim and Upper make the match ignore case and padding, so " b " becomes "B".
         AV9ParmTamanhoEtiqueta = StringUtil.Upper( StringUtil.Trim( AV8CfgValConteudo));
         // Every other value, whether empty, "A" or an unknown code, is replaced by "A", so the
         // caller only ever sees these two letters.
         if ( StringUtil.StrCmp(AV9ParmTamanhoEtiqueta, "B") != 0 )
         {
            AV9ParmTamanhoEtiqueta = "A";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a self-made context has its connections closed; a shared one stays open for the
         // caller.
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

      private string AV9ParmTamanhoEtiqueta ;
      private string aP0_ParmTamanhoEtiqueta ;
      private string GXt_char1 ;
      private string AV8CfgValConteudo ;
      private IGxDataStore dsDefault ;
   }


}
