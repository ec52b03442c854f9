/*
 * Looks up the number of the reader module's information message for a given reader language.
 * executePrivate passes the key to pgsp019 for its text, trims that text, and hands it to pgsp048,
 * which fills an int array and a count. It then takes the array's second entry for "ENG" and its
 * first entry for any other code. execute and executeUdp run this on the calling thread, while
 * executeSubmit queues it on a pool thread with a fresh instance. Each entry point calls
 * initialize before executePrivate, and executePrivate ends with cleanup.
 */
using System;
using System.Data.SqlTypes;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Reorg;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the number of the message with the general information of the reader module (its
   /// Information icon; setting CRT-INFORM holds one number per language: Portuguese first, then
   /// English).
   /// </summary>
   public class retornaconfiguracaoctr_inform : GXProcedure
   {
      public retornaconfiguracaoctr_inform( )
      {
         // Used when the procedure runs on its own: it makes and owns its context, so IsMain is
         // true and cleanup closes the connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaconfiguracaoctr_inform( IGxContext context )
      {
         // Shares the caller's context, and IsMain false leaves closing its connections to the
         // caller.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_CodIdiomaLeitor ,
                           out short aP1_CarNro )
      {
         this.AV12CodIdiomaLeitor = aP0_CodIdiomaLeitor;
         this.AV8CarNro = 0 ;
         initialize();
         executePrivate();
         aP1_CarNro=this.AV8CarNro;
      }

      public short executeUdp( string aP0_CodIdiomaLeitor )
      {
         // The out argument goes to a field only so that it has a variable; the result is read
         // back from AV8CarNro.
         execute(aP0_CodIdiomaLeitor, out aP1_CarNro);
         return AV8CarNro ;
      }

      public void executeSubmit( string aP0_CodIdiomaLeitor ,
                                 out short aP1_CarNro )
      {
         retornaconfiguracaoctr_inform objretornaconfiguracaoctr_inform;
         // A new instance made with the parameterless constructor owns its context, so its own
         // cleanup closes that context's connections.
         objretornaconfiguracaoctr_inform = new retornaconfiguracaoctr_inform();
         objretornaconfiguracaoctr_inform.AV12CodIdiomaLeitor = aP0_CodIdiomaLeitor;
         objretornaconfiguracaoctr_inform.AV8CarNro = 0 ;
         objretornaconfiguracaoctr_inform.context.SetSubmitInitialConfig(context);
         objretornaconfiguracaoctr_inform.initialize();
         // QueueUserWorkItem returns at once, and the queued instance is run later by
         // executePrivateCatch on a pool thread.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objretornaconfiguracaoctr_inform);
         aP1_CarNro=this.AV8CarNro;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaconfiguracaoctr_inform)stateInfo).executePrivate();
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
         GXt_char1 = "CRT-INFORM";
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV9CfgValConteudo) ;
         AV9CfgValConteudo = StringUtil.Trim( AV9CfgValConteudo);
         new pgsp048(context ).execute( ref  AV9CfgValConteudo, ref  AV11VetNumero, ref  AV10QtdNumeros) ;
         // "ENG" takes the second number; any other code, an empty one included, takes the first.
         if ( StringUtil.StrCmp(AV12CodIdiomaLeitor, "ENG") == 0 )
         {
            AV8CarNro = (short)(AV11VetNumero[1]);
         }
         else
         {
            AV8CarNro = (short)(AV11VetNumero[0]);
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
         GXt_char1 = "";
         AV9CfgValConteudo = "";
         // Gives pgsp048 a 999-slot array to fill; the array is passed by ref, so pgsp048 may also
         // replace it.
         AV11VetNumero = new int [999] ;
         context.Gx_err = 0 ;
      }

      private short AV8CarNro ;
      private short aP1_CarNro ;
      private int [] AV11VetNumero ;
      private int AV10QtdNumeros ;
      private string AV12CodIdiomaLeitor ;
      private string GXt_char1 ;
      private string AV9CfgValConteudo ;
   }

}
