/*
 * Returns the text of setting URLPAGPRIN, obtained from pgsp019 and trimmed, as plain text whose
 * form nothing here checks. execute resets the result, calls initialize and then executePrivate,
 * which ends in cleanup.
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
   /// Returns the address (URL) of the main page of the institution (configuration URLPAGPRIN),
   /// trimmed.
   /// </summary>
   public class retornaconfiguracaourlpagprin : GXProcedure
   {
      public retornaconfiguracaourlpagprin( )
      {
         // Run on its own, the procedure creates and owns its context, so IsMain is true and
         // cleanup closes its connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaconfiguracaourlpagprin( IGxContext context )
      {
         // With a caller's context, IsMain is false and the connections are left for the caller to
         // close.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( out string aP0_ParmUrlPaginaPrincipal )
      {
         this.AV9ParmUrlPaginaPrincipal = "" ;
         initialize();
         executePrivate();
         aP0_ParmUrlPaginaPrincipal=this.AV9ParmUrlPaginaPrincipal;
      }

      public string executeUdp(  )
      {
         // The out value is parked in a field, and the same text is returned from
         // AV9ParmUrlPaginaPrincipal.
         execute(out aP0_ParmUrlPaginaPrincipal);
         return AV9ParmUrlPaginaPrincipal ;
      }

      void executePrivate( )
      {
         GXt_char1 = "URLPAGPRIN";
         // The key goes through a field because ref arguments need a variable.
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
         // Only outer spaces are removed; the rest of the text is returned as given.
         AV9ParmUrlPaginaPrincipal = StringUtil.Trim( AV8CfgValConteudo);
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

      private string AV9ParmUrlPaginaPrincipal ;
      private string aP0_ParmUrlPaginaPrincipal ;
      private string GXt_char1 ;
      private string AV8CfgValConteudo ;
      private IGxDataStore dsDefault ;
   }


}
