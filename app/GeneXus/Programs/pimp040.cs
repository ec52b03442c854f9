/*
 * Returns the input text with its last character removed. A caller passes the text to execute,
 * which runs initialize and then executePrivate, which computes the result into AV15TxtDestino,
 * where execute reads it back. The executeSubmit method runs the same work on a thread-pool worker
 * with a new instance.
 */
using System;
using System.Drawing.Printing;
using System.Runtime;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pimp040 : GXProcedure
   {
      /// <summary>
      /// Standalone use: IsMain is set, so cleanup closes the connections of its own context.
      /// </summary>
      public pimp040( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested use: shares the caller's context, whose connections cleanup leaves open.
      /// </summary>
      public pimp040( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_TxtOrigem ,
                           out string aP1_TxtDestino )
      {
         this.AV16TxtOrigem = aP0_TxtOrigem;
         this.AV15TxtDestino = "" ;
         initialize();
         executePrivate();
         aP1_TxtDestino=this.AV15TxtDestino;
      }

      public string executeUdp( string aP0_TxtOrigem )
      {
         execute(aP0_TxtOrigem, out aP1_TxtDestino);
         return AV15TxtDestino ;
      }

      public void executeSubmit( string aP0_TxtOrigem ,
                                 out string aP1_TxtDestino )
      {
         pimp040 objpimp040;
         objpimp040 = new pimp040();
         objpimp040.AV16TxtOrigem = aP0_TxtOrigem;
         objpimp040.AV15TxtDestino = "" ;
         objpimp040.context.SetSubmitInitialConfig(context);
         objpimp040.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpimp040);
         // The out value is read from this instance's field, not from the queued instance.
         aP1_TxtDestino=this.AV15TxtDestino;
      }

      /// <summary>
      /// Exceptions on the worker thread are logged to the event log under "Design".
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pimp040)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The length is held in a short, so it is bound by that type's range.
         AV14Tamanho = (short)(StringUtil.Len( AV16TxtOrigem));
         AV14Tamanho = (short)(AV14Tamanho-1);
         // The substring starts at position 1 and keeps length minus one characters, e.g. "abc"
         // has length 3, so it keeps 2 and yields "ab".
         AV15TxtDestino = StringUtil.Substring( AV16TxtOrigem, 1, AV14Tamanho);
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
         context.Gx_err = (short)(0) ;
      }

      private short AV14Tamanho ;
      private string AV16TxtOrigem ;
      private string AV15TxtDestino ;
      private string aP1_TxtDestino ;
   }

}
