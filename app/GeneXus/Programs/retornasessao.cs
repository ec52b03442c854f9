/*
 * Reads the current session from the context, trims its Id and returns it. No database query is
 * made, though the constructors still load the data store. executeUdp returns the same string as a
 * value.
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
using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the identifier of the current web session, trimmed. Callers use it to name the files and
   /// session entries of this user apart from those of other users.
   /// </summary>
   public class retornasessao : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context; IsMain true makes cleanup close its connections.
      /// </summary>
      public retornasessao( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, and so its session; IsMain false leaves connections open.
      /// </summary>
      public retornasessao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( out string aP0_CodSessao )
      {
         this.AV9CodSessao = "" ;
         initialize();
         executePrivate();
         aP0_CodSessao=this.AV9CodSessao;
      }

      public string executeUdp(  )
      {
         execute(out aP0_CodSessao);
         return AV9CodSessao ;
      }

      void executePrivate( )
      {
         AV8WebSession = context.GetSession();
         // Trim removes blanks at both ends of the Id before it is returned.
         AV9CodSessao = StringUtil.Trim( AV8WebSession.Id);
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
         context.Gx_err = 0;
      }

      private string AV9CodSessao ;
      private string aP0_CodSessao ;
      private IGxSession AV8WebSession ;
      private IGxDataStore dsDefault ;
   }


}
