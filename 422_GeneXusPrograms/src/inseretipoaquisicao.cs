/*
 * Inserts one acquisition-type row into the Default data store from a code and a description. It
 * then commits and reports the outcome through context.Gx_err and Gx_emsg. execute copies the two
 * arguments into fields, resets state in initialize and runs executePrivate, which writes through
 * cursor 0 of pr_default and ends in cleanup. executeSubmit does the same work on a fresh instance
 * queued to the thread pool, where an exception is written to the event log instead of reaching
 * the caller.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
 using System.Threading;
 using System.Xml.Serialization;
 using GeneXus.XML;
 using GeneXus.Search;
 using GeneXus.Encryption;
 using GeneXus.Http.Client;
 using System.Web.Security;
namespace GeneXus.Programs {
public class inseretipoaquisicao : GXProcedure
{
   public inseretipoaquisicao( )
   {
      // Standalone use builds its own context and loads the data stores, so IsMain is true and
      // cleanup closes the connections afterwards.
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = this.context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
   }

   public inseretipoaquisicao( IGxContext context )
   {
      this.context = context;	
      // With a caller's context the connections belong to the caller, so cleanup leaves them open.
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   public void execute( string aP0_ParmCodTipoAquisicao ,
                        string aP1_ParmDscTipoAquisicao )
   {
      this.AV8ParmCodTipoAquisicao = aP0_ParmCodTipoAquisicao;
      this.AV9ParmDscTipoAquisicao = aP1_ParmDscTipoAquisicao;
      initialize();
      executePrivate();
   }

   public void executeSubmit( string aP0_ParmCodTipoAquisicao ,
                              string aP1_ParmDscTipoAquisicao )
   {
      inseretipoaquisicao objinseretipoaquisicao;
      objinseretipoaquisicao = new inseretipoaquisicao();
      objinseretipoaquisicao.AV8ParmCodTipoAquisicao = aP0_ParmCodTipoAquisicao;
      objinseretipoaquisicao.AV9ParmDscTipoAquisicao = aP1_ParmDscTipoAquisicao;
      objinseretipoaquisicao.context.SetSubmitInitialConfig(context);
      objinseretipoaquisicao.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objinseretipoaquisicao);
   }

   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((inseretipoaquisicao)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Design", e);
      }
   }

   void executePrivate( )
   {
      A19TpaCod = AV8ParmCodTipoAquisicao;
      // The second column always receives an empty string, and only the code and description come
      // from the arguments. The false null indicator sends the description as a value rather than
      // as NULL.
      A969TpaDes = "";
      A1063TpaDsc = AV9ParmDscTipoAquisicao;
      n1063TpaDsc = false;
      pr_default.execute(0, new Object[] {A19TpaCod, A969TpaDes, n1063TpaDsc, A1063TpaDsc});
      pr_default.close(0);
      // Marks the table as updated in the smart cache so that later cached reads of it are not
      // served stale.
      dsDefault.SmartCacheProvider.SetUpdated("T0006");
      // An insert status of 1 counts as failure, setting Gx_err to 1 with the no-update message.
      // Any other status clears both.
      if ( (pr_default.getStatus(0) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      cleanup();
   }

   public override void cleanup( )
   {
      context.CommitDataStores("inseretipoaquisicao",pr_default);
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
      A19TpaCod = "";
      A969TpaDes = "";
      A1063TpaDsc = "";
      Gx_emsg = "";
      // Cursor 0 gets an empty output buffer because the insert returns no columns.
      pr_default = new DataStoreProvider(context, new inseretipoaquisicao__default(),
         new Object[][] {
             new Object[] {
            }
         }
      );
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

   private int GX_INS98 ;
   private string AV8ParmCodTipoAquisicao ;
   private string AV9ParmDscTipoAquisicao ;
   private string A19TpaCod ;
   private string A969TpaDes ;
   private string A1063TpaDsc ;
   private string Gx_emsg ;
   private bool n1063TpaDsc ;
   private GeneXus.Data.IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
}

}
