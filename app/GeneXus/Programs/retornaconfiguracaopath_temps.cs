/*
 * Builds a temporary-folder path: executePrivate asks pgsp019 for the value stored under
 * "PATH-TEMPS", trims it, passes it by reference through pgsp191, and appends "Temp\" unless it
 * already ends in "Temp\" or "Temp/". execute runs this on the calling thread and returns the
 * result, while executeSubmit runs it on a pool thread against a new instance. Each run ends in
 * cleanup.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
		using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class retornaconfiguracaopath_temps : GXProcedure
   {
      /// <summary>
      /// Creates its own context, so IsMain marks this instance as owning the connections that
      /// cleanup closes.
      /// </summary>
      public retornaconfiguracaopath_temps( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public retornaconfiguracaopath_temps( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_DirPastaTemporaria )
      {
         this.AV9DirPastaTemporaria = "" ;
         initialize();
         executePrivate();
         aP0_DirPastaTemporaria=this.AV9DirPastaTemporaria;
      }

      public string executeUdp( )
      {
         // The field only receives the out argument; the returned value is read from
         // AV9DirPastaTemporaria.
         execute(out aP0_DirPastaTemporaria);
         return AV9DirPastaTemporaria ;
      }

      public void executeSubmit( out string aP0_DirPastaTemporaria )
      {
         retornaconfiguracaopath_temps objretornaconfiguracaopath_temps;
         objretornaconfiguracaopath_temps = new retornaconfiguracaopath_temps();
         objretornaconfiguracaopath_temps.AV9DirPastaTemporaria = "" ;
         // The new instance copies its starting configuration from this context before it is
         // initialized and queued.
         objretornaconfiguracaopath_temps.context.SetSubmitInitialConfig(context);
         objretornaconfiguracaopath_temps.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objretornaconfiguracaopath_temps);
         aP0_DirPastaTemporaria=this.AV9DirPastaTemporaria;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaconfiguracaopath_temps)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);

            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         GXt_char1 = "PATH-TEMPS" ;
         new pgsp019(context ).execute(  ref  GXt_char1, ref  AV8CfgValConteudo) ;
         this.AV9DirPastaTemporaria = StringUtil.Trim( AV8CfgValConteudo) ;
         new pgsp191(context ).execute( ref  AV9DirPastaTemporaria) ;
         // Takes five characters starting four before the length, the last five with one-based
         // positions; for the 13-character "C:\Work\Temp\" the start is 9, giving "Temp\".
         AV10Temp = StringUtil.Substring( AV9DirPastaTemporaria, StringUtil.Len( AV9DirPastaTemporaria)-4, 5) ;
         if ( ( StringUtil.StrCmp(AV10Temp, "Temp\\") == 0 ) || ( StringUtil.StrCmp(AV10Temp, "Temp/") == 0 ) )
         {
         }
         else
         {
            // A path ending in either separator form is left as is, while "C:\Work\" becomes
            // "C:\Work\Temp\".
            AV9DirPastaTemporaria += "Temp\\" ;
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
         GXt_char1 = "" ;
         AV8CfgValConteudo = "" ;
         AV10Temp = "" ;
         context.Gx_err = 0 ;
      }

      private string AV9DirPastaTemporaria ;
      private string GXt_char1 ;
      private string AV8CfgValConteudo ;
      private string AV10Temp ;
      private string aP0_DirPastaTemporaria ;
   }

}
