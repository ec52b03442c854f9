/*
 * Gets the LINGUAGEMW configuration value through pgsp019 and normalises it before returning. The
 * procedure opens no cursor of its own. The key and the value cross to pgsp019 through the ref
 * fields GXt_char1 and AV8CfgValConteudo, which initialize resets to empty before each run.
 * execute and executeUdp both go through initialize, then executePrivate, then cleanup.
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
   /// Returns the language of the web environment (configuration LINGUAGEMW): JAVA or .NET, trimmed
   /// and in upper case.
   /// </summary>
   public class retornalinguagem : GXProcedure
   {
      public retornalinguagem( )
      {
         // Standalone run: this uses its own context, and IsMain lets cleanup close the
         // connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornalinguagem( IGxContext context )
      {
         // Nested run: the caller's context is reused and its connections are left open.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( out string aP0_ParmCodLinguagem )
      {
         this.AV9ParmCodLinguagem = "" ;
         initialize();
         executePrivate();
         aP0_ParmCodLinguagem=this.AV9ParmCodLinguagem;
      }

      public string executeUdp(  )
      {
         execute(out aP0_ParmCodLinguagem);
         return AV9ParmCodLinguagem ;
      }

      void executePrivate( )
      {
         GXt_char1 = "LINGUAGEMW";
         // The key goes through a field because ref arguments need a variable.
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
         // Whatever pgsp019 leaves in AV8CfgValConteudo is trimmed and then upper-cased, so " java
         // " becomes "JAVA". A blank value gives an empty result.
         AV9ParmCodLinguagem = StringUtil.Upper( StringUtil.Trim( AV8CfgValConteudo));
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

      private string AV9ParmCodLinguagem ;
      private string aP0_ParmCodLinguagem ;
      private string GXt_char1 ;
      private string AV8CfgValConteudo ;
      private IGxDataStore dsDefault ;
   }


}
