/*
 * Returns the CODE-CADLE setting, trimmed, and falls back to a fixed encoding name when the value
 * comes back blank. execute clears the result and initialize clears the work fields.
 * executePrivate passes the key to pgsp019 by reference, receives the value in AV8CfgValConteudo,
 * trims it into the result, applies the fallback and cleans up. There is no cursor here; pgsp019
 * runs on this procedure's context.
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
   /// Returns the character table (encoding) of the text files the readers import and the exports use
   /// (configuration CODE-CADLE), e.g. Windows-1252 or UTF-8. Unset gives Windows-1252, the default of
   /// the configuration.
   /// </summary>
   public class retornaconfiguracaocode_cadle : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: it gets its own context and data stores and is marked main, so cleanup
      /// closes the connections.
      /// </summary>
      public retornaconfiguracaocode_cadle( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Entry from another program: it shares that context, and cleanup leaves those connections
      /// open.
      /// </summary>
      public retornaconfiguracaocode_cadle( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( out string aP0_ParmCodTabelaCaracteres )
      {
         this.AV9ParmCodTabelaCaracteres = "" ;
         initialize();
         executePrivate();
         aP0_ParmCodTabelaCaracteres=this.AV9ParmCodTabelaCaracteres;
      }

      /// <summary>
      /// Function form of execute, returning the same string through a private field.
      /// </summary>
      public string executeUdp(  )
      {
         execute(out aP0_ParmCodTabelaCaracteres);
         return AV9ParmCodTabelaCaracteres ;
      }

      void executePrivate( )
      {
         GXt_char1 = "CODE-CADLE";
         // The key goes through a field because ref arguments need a variable.
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
         AV9ParmCodTabelaCaracteres = StringUtil.Trim( AV8CfgValConteudo);
         // An empty value gets the fallback, and so does a value of only spaces, which the trim
         // above has already emptied. Any other text is returned as it stands, even one that names
         // no encoding.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9ParmCodTabelaCaracteres)) )
         {
            AV9ParmCodTabelaCaracteres = "Windows-1252";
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

      private string AV9ParmCodTabelaCaracteres ;
      private string aP0_ParmCodTabelaCaracteres ;
      private string GXt_char1 ;
      private string AV8CfgValConteudo ;
      private IGxDataStore dsDefault ;
   }


}
