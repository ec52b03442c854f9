/*
 * Reads one percentage value for an association number and exercise key and posts its total, plus
 * a warning when it is not exactly 100, to the message list. Callers pass both keys to execute or
 * executeUdp, which copy them into fields, build the data provider in initialize, run the query
 * and report in executePrivate, and release resources in cleanup. executeSubmit does the same work
 * on a thread-pool thread with a new instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.Services;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pimp033 : GXProcedure
   {
      public pimp033( IGxContext context )
      {
         this.context = context;
         // An instance given an existing context does not own its connections, so cleanup leaves
         // them open.
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pimp033( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_AssNro ,
                           ref string aP1_AexNroExer )
      {
         this.A207AssNro = aP0_AssNro;
         this.A208AexNroExer = aP1_AexNroExer;
         initialize();
         executePrivate();
         aP0_AssNro=this.A207AssNro;
         aP1_AexNroExer=this.A208AexNroExer;
      }

      public string executeUdp( ref int aP0_AssNro )
      {
         execute(ref aP0_AssNro, ref aP1_AexNroExer);
         return A208AexNroExer ;
      }

      public void executeSubmit( ref int aP0_AssNro ,
                                 ref string aP1_AexNroExer )
      {
         pimp033 objpimp033;
         objpimp033 = new pimp033();
         objpimp033.A207AssNro = aP0_AssNro;
         objpimp033.A208AexNroExer = aP1_AexNroExer;
         // Takes the caller's submit settings before initialize, so the provider is built with
         // them.
         objpimp033.context.SetSubmitInitialConfig(context);
         objpimp033.initialize();
         // PropagateCulture carries the current culture to the worker thread; failures there go to
         // the event log, not to the caller.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpimp033);
         // These are this instance's fields, not the background run's results, which this method
         // does not wait for.
         aP0_AssNro=this.A207AssNro;
         aP1_AexNroExer=this.A208AexNroExer;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pimp033)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         AV11PctTotal = 0;
         // Both keys are query parameters; initialize registered P00342_A347AscPctADeb as the
         // result buffer for cursor 0.
         pr_default.execute(0, new Object[] {A207AssNro, A208AexNroExer});
         c347AscPctADeb = P00342_A347AscPctADeb[0];
         pr_default.close(0);
         AV11PctTotal += c347AscPctADeb;
         // Formats to width 6 with one decimal, then trims, so 99.5 gives "Soma dos percentuais =
         // 99.5%".
         Gx_msg = "Soma dos percentuais = " + StringUtil.Trim( StringUtil.Str( AV11PctTotal, 6, 1)) + "%";
         GX_msglist.addItem(Gx_msg);
         // Exact decimal comparison: 99.9 still produces the warning lines.
         if ( AV11PctTotal != 100 )
         {
            GX_msglist.addItem("==>");
            GX_msglist.addItem("==> ATENÇÃO: A soma dos percentuais é diferente de 100%");
            GX_msglist.addItem("==>");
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
         scmdbuf = "" ;
         // One-element buffer, so only the first value returned is read.
         P00342_A347AscPctADeb = new decimal[] {0} ;
         Gx_msg = "" ;
         pr_default = new DataStoreProvider(context, new pimp033__default(),
            new Object[][] {
                new Object[] {
               P00342_A347AscPctADeb
               }
            }
         );
         // Clears any error code left in a shared context before the run.
         context.Gx_err = 0;
      }

      private int A207AssNro ;
      private decimal AV11PctTotal ;
      private decimal c347AscPctADeb ;
      private String A208AexNroExer ;
      private String scmdbuf ;
      private String Gx_msg ;
      private IGxDataStore dsDefault ;
      private int aP0_AssNro ;
      private String aP1_AexNroExer ;
      private IDataStoreProvider pr_default ;
      private decimal[] P00342_A347AscPctADeb ;
   }

}
