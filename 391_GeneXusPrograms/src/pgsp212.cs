/*
 * Makes sure a folder path ends with a separator. It trims the path, looks at its last character
 * and appends "/" unless that character is already "/" or "\". execute copies the by-ref argument
 * into AV8Caminho, runs initialize and then executePrivate, and writes the adjusted value back.
 * executeSubmit queues the same work on a thread-pool thread using a fresh instance. It writes the
 * argument back at once, without waiting for that work to finish.
 */
using System;
using System.Web;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public class pgsp212 : GXProcedure
   {
      public pgsp212( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo" );
      }

      public pgsp212( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( ref String aP0_Caminho )
      {
         this.AV8Caminho = aP0_Caminho;
         initialize();
         executePrivate();
         aP0_Caminho=this.AV8Caminho;
      }

      public String executeUdp( )
      {
         execute(ref aP0_Caminho);
         return AV8Caminho ;
      }

      public void executeSubmit( ref String aP0_Caminho )
      {
         pgsp212 objpgsp212;
         objpgsp212 = new pgsp212();
         objpgsp212.AV8Caminho = aP0_Caminho;
         objpgsp212.context.SetSubmitInitialConfig(context);
         objpgsp212.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp212);
         aP0_Caminho=this.AV8Caminho;
      }

      private void executePrivateCatch(Object stateInfo)
      {
         try {
            ((pgsp212)stateInfo).executePrivate();
         } catch (Exception e) {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV8Caminho = StringUtil.Trim( AV8Caminho);
         // GeneXus string positions start at 1, so the length is also the position of the last
         // character. For example, " C:\dados " trims to "C:\dados", whose length is 8. Position 8
         // holds "s", so the path becomes "C:\dados/".
         AV9Tam = (short)(StringUtil.Len( AV8Caminho));
         AV10Caracter = StringUtil.Substring( AV8Caminho, AV9Tam, 1);
         // Both separator styles are accepted as they are, so a path ending in "\" is never given
         // a second, mixed separator.
         if ( (StringUtil.StrCmp(AV10Caracter, "/")==0) || (StringUtil.StrCmp(AV10Caracter, "\\")==0) )
         {
         }
         else
         {
            AV8Caminho = StringUtil.Trim( AV8Caminho) + "/";
         }
         // cleanup closes connections only when this instance built its own context (IsMain). A
         // context passed in by a caller stays open for that caller.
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
         AV10Caracter = "";
         context.Gx_err = 0;
      }

      private short AV9Tam ;
      private String AV8Caminho ;
      private String AV10Caracter ;
      private String aP0_Caminho ;
   }

}
