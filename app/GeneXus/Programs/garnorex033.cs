/*
 * Turns an integer into a text code: the number is padded with leading zeros to at least seven
 * digits and wrapped in asterisks, so 42 becomes "*0000042*". Callers can run it in three ways.
 * execute copies the ref arguments into fields, runs the conversion and copies the fields back.
 * executeUdp does the same and returns the text. executeSubmit queues the work on a fresh instance
 * on the thread pool. Every run ends in cleanup, which closes connections only for an instance
 * that created its own context.
 */
using System;
using System.Drawing.Printing;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.MsExchangeWebService;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public class garnorex033 : GXProcedure
   {
      /// <summary>
      /// Builds a standalone instance with its own context and data stores; IsMain makes cleanup
      /// close that context's connections.
      /// </summary>
      public garnorex033( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }
      /// <summary>
      /// Shares the caller's context, so IsMain stays false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public garnorex033( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_NroTombo ,
                           ref string aP1_NroTomboC )
      {
         this.AV8NroTombo = aP0_NroTombo;
         this.AV9NroTomboC = aP1_NroTomboC;
         initialize();
         executePrivate();
         aP0_NroTombo=this.AV8NroTombo;
         aP1_NroTomboC=this.AV9NroTomboC;
      }

      public string executeUdp( ref int aP0_NroTombo )
      {
         // The field aP1_NroTomboC only fills the second ref slot; the result is read back from
         // AV9NroTomboC.
         execute(ref aP0_NroTombo, ref aP1_NroTomboC);
         return AV9NroTomboC ;
      }

      public void executeSubmit( ref int aP0_NroTombo ,
                                 ref string aP1_NroTomboC )
      {
         garnorex033 objpabp033;
         // A new instance gets its own copy of the input, so the pooled thread does not share
         // fields with this object.
         objpabp033 = new garnorex033();
         objpabp033.AV8NroTombo = aP0_NroTombo;
         objpabp033.AV9NroTomboC = aP1_NroTomboC;
         objpabp033.context.SetSubmitInitialConfig(context);
         objpabp033.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpabp033);
         aP0_NroTombo=this.AV8NroTombo;
         aP1_NroTomboC=this.AV9NroTomboC;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex033)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Each branch adds enough zeros to reach seven characters, so 7 becomes "0000007". Values
         // of 10000000 and above get no padding; 12345678 stays "12345678". Zero and negative
         // values take this first branch.
         if ( ( AV8NroTombo < 10 ))
         {
            AV9NroTomboC = "000000" + StringUtil.Str( (decimal)(AV8NroTombo), 1, 0) + "";
         }
         else if ( ( AV8NroTombo < 100 ))
         {
            AV9NroTomboC = "00000" + StringUtil.Str( (decimal)(AV8NroTombo), 2, 0) + "";
         }
         else if ( ( AV8NroTombo < 1000 ))
         {
            AV9NroTomboC = "0000" + StringUtil.Str( (decimal)(AV8NroTombo), 3, 0) + "";
         }
         else if ( ( AV8NroTombo < 10000 ))
         {
            AV9NroTomboC = "000" + StringUtil.Str( (decimal)(AV8NroTombo), 4, 0) + "";
         }
         else if ( ( AV8NroTombo < 100000 ))
         {
            AV9NroTomboC = "00" + StringUtil.Str( (decimal)(AV8NroTombo), 5, 0) + "";
         }
         else if ( ( AV8NroTombo < 1000000 ))
         {
            AV9NroTomboC = "0" + StringUtil.Str( (decimal)(AV8NroTombo), 6, 0) + "";
         }
         else if ( ( AV8NroTombo < 10000000 ))
         {
            AV9NroTomboC = StringUtil.Str( (decimal)(AV8NroTombo), 7, 0) + "";
         }
         else if ( ( AV8NroTombo < 100000000 ))
         {
            AV9NroTomboC = StringUtil.Str( (decimal)(AV8NroTombo), 8, 0) + "";
         }
         else
         {
            AV9NroTomboC = StringUtil.Str( (decimal)(AV8NroTombo), 9, 0) + "";
         }
         // Trims any padding that Str leaves, then adds the asterisk at each end.
         AV9NroTomboC = "*" + StringUtil.Trim( AV9NroTomboC) + "*";
         // Runs inside executePrivate, so each of the three ways of calling ends with cleanup.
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
         // Clears the context's error code before each run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds the input number; AV9NroTomboC holds the padded text that goes back to the caller.
      /// </summary>
      private int AV8NroTombo ;
      private string AV9NroTomboC ;
      private int aP0_NroTombo ;
      private string aP1_NroTomboC ;
   }

}
