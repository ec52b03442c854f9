/*
 * Returns setting ORD-TITULO, trimmed, by handing the key to pgsp019 and trimming what comes back
 * in AV8CfgValConteudo. execute clears the result, initialize clears the key and value fields, and
 * executePrivate does the lookup and then cleanup. It opens no cursor of its own; pgsp019 is built
 * on this procedure's context.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns setting ORD-TITULO, trimmed: how titles are sorted (P: skipping the words to discard, I: by the field indicator).
   /// </summary>
   public class retornaconfiguracao_ord_titulo : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: it gets its own context and data stores and is marked main, so cleanup
      /// closes the connections.
      /// </summary>
      public retornaconfiguracao_ord_titulo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Entry from another program: it shares that program's context, and cleanup leaves those
      /// connections open.
      /// </summary>
      public retornaconfiguracao_ord_titulo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_TipOrdenacaoTitulo )
      {
         this.AV9TipOrdenacaoTitulo = "" ;
         initialize();
         executePrivate();
         aP0_TipOrdenacaoTitulo=this.AV9TipOrdenacaoTitulo;
      }

      void executePrivate( )
      {
         GXt_char1 = "ORD-TITULO" ;
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
         // Both ends are trimmed, so a stored " P " returns "P".
         AV9TipOrdenacaoTitulo = StringUtil.Trim( AV8CfgValConteudo);
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         GXt_char1 = "";
         AV8CfgValConteudo = "";
      }

      private string AV9TipOrdenacaoTitulo ;
      private string GXt_char1 ;
      private string AV8CfgValConteudo ;
   }

}
