/*
 * Reads the configuration value stored under the key "EMAILRESDV" and reduces it to a
 * one-character flag: "S" when the trimmed value starts with s or S, otherwise "N". execute runs
 * the lookup synchronously and hands back the flag. executeSubmit instead prepares a fresh
 * instance and passes it to Submit.
 */
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Application;
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class retornaconfiguracaoemailresdv : GXProcedure
   {
      public retornaconfiguracaoemailresdv( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public retornaconfiguracaoemailresdv( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_ParmIndAvisarLeitorReserva )
      {
         this.AV11ParmIndAvisarLeitorReserva = "" ;
         initialize();
         executePrivate();
         aP0_ParmIndAvisarLeitorReserva=this.AV11ParmIndAvisarLeitorReserva;
      }

      public String executeUdp( )
      {
         execute(out aP0_ParmIndAvisarLeitorReserva);
         return AV11ParmIndAvisarLeitorReserva ;
      }

      public void executeSubmit( out string aP0_ParmIndAvisarLeitorReserva )
      {
         retornaconfiguracaoemailresdv objretornaconfiguracaoemailresdv;
         objretornaconfiguracaoemailresdv = new retornaconfiguracaoemailresdv();
         objretornaconfiguracaoemailresdv.AV11ParmIndAvisarLeitorReserva = "" ;
         objretornaconfiguracaoemailresdv.context.SetSubmitInitialConfig(context);
         objretornaconfiguracaoemailresdv.initialize();
         Submit( executePrivateCatch,objretornaconfiguracaoemailresdv);
         aP0_ParmIndAvisarLeitorReserva=this.AV11ParmIndAvisarLeitorReserva;
      }

      /// <summary>
      /// Runs on the submitted instance; any exception is written to the event log and goes no
      /// further.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaconfiguracaoemailresdv)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         GXt_char1 = "EMAILRESDV" ;
         // pgsp019 takes the key by ref and fills AV8CfgValConteudo with the stored value.
         new pgsp019(context ).execute(  ref  GXt_char1,  ref  AV8CfgValConteudo) ;
         // Example: "  sim " trims to "sim", its first character "s" upper-cases to "S", and the
         // flag stays "S". An empty value gives "", which the check below turns into "N".
         AV11ParmIndAvisarLeitorReserva = StringUtil.Upper( StringUtil.Substring( StringUtil.Trim( AV8CfgValConteudo), 1, 1)) ;
         if ( StringUtil.StrCmp(AV11ParmIndAvisarLeitorReserva, "S") != 0 )
         {
            AV11ParmIndAvisarLeitorReserva = "N" ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that built its own context, through the parameterless constructor,
         // closes the connections.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         GXt_char1 = "" ;
         AV8CfgValConteudo = "" ;
         context.Gx_err = 0 ;
      }

      private string AV11ParmIndAvisarLeitorReserva ;
      private string GXt_char1 ;
      private string AV8CfgValConteudo ;
      private string aP0_ParmIndAvisarLeitorReserva ;
   }

}
