/*
 * Converts a DateTime into an eight-character date string with no separators. executePrivate
 * passes the date to pgsp070, takes its slashed string and strips every "/" to form the result,
 * for example "aa/bb/cccc" becomes "aabbcccc". execute and executeUdp return the result at once,
 * while executeSubmit runs the conversion on a pool thread.
 */
using System;
using System.Threading;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Graphics;
using GeneXus.Reorg;
using GeneXus.Configuration;
using GeneXus.Security;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public class pgsp098 : GXProcedure
   {
      /// <summary>
      /// Main-program use: builds and loads its own context, and IsMain makes cleanup close
      /// connections.
      /// </summary>
      public pgsp098( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pgsp098( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( DateTime aP0_ParmDatEntrada ,
                           out string aP1_ParmDatChr8DDMMAAAA )
      {
         this.AV13ParmDatEntrada = aP0_ParmDatEntrada;
         this.AV14ParmDatChr8DDMMAAAA = "" ;
         initialize();
         executePrivate();
         aP1_ParmDatChr8DDMMAAAA=this.AV14ParmDatChr8DDMMAAAA;
      }

      /// <summary>
      /// Wraps execute so the result can be used as a return value.
      /// </summary>
      public string executeUdp( DateTime aP0_ParmDatEntrada )
      {
         execute(aP0_ParmDatEntrada, out aP1_ParmDatChr8DDMMAAAA);
         return AV14ParmDatChr8DDMMAAAA ;
      }

      public void executeSubmit( DateTime aP0_ParmDatEntrada ,
                                 out string aP1_ParmDatChr8DDMMAAAA )
      {
         pgsp098 objpgsp098;
         // The conversion runs on a fresh instance in the background; the out value is read from
         // this instance's own field, not from the queued one.
         objpgsp098 = new pgsp098();
         objpgsp098.AV13ParmDatEntrada = aP0_ParmDatEntrada;
         objpgsp098.AV14ParmDatChr8DDMMAAAA = "" ;
         objpgsp098.context.SetSubmitInitialConfig(context);
         objpgsp098.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpgsp098);
         aP1_ParmDatChr8DDMMAAAA=this.AV14ParmDatChr8DDMMAAAA;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp098)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // pgsp070 shares this context, so it uses the same connections and settings.
         new pgsp070(context ).execute(  AV13ParmDatEntrada, out  AV15DataCaracterComBarras) ;
         // Removes every "/", so the output length depends on the string pgsp070 produces.
         AV14ParmDatChr8DDMMAAAA = StringUtil.StringReplace( AV15DataCaracterComBarras, "/", "");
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
         AV15DataCaracterComBarras = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV14ParmDatChr8DDMMAAAA ;
      private string AV15DataCaracterComBarras ;
      private DateTime AV13ParmDatEntrada ;
      private string aP1_ParmDatChr8DDMMAAAA ;
   }

}
