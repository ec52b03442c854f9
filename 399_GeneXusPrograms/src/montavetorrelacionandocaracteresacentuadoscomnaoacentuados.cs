/*
 * Builds a 27-row, 2-column string table in which column 0 holds an uppercase letter and column 1
 * holds the base letter it maps to. `execute` allocates every row and sets each cell to an empty
 * string. `initialize` then resets the context error code, and `executePrivate` writes both
 * columns before the table is handed back through the out parameter. `executeSubmit` instead fills
 * a fresh instance on a thread-pool worker, and `executePrivateCatch` logs any failure raised
 * there.
 */
using System;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mail.GXMailService;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Notifications;
using GeneXus.Web.Security;
using System.Threading;
namespace GeneXus.Programs {
   public class montavetorrelacionandocaracteresacentuadoscomnaoacentuados : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its own context, and IsMain true makes cleanup close
      /// that context's connections.
      /// </summary>
      public montavetorrelacionandocaracteresacentuadoscomnaoacentuados( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context, and IsMain false
      /// leaves the caller's connections open in cleanup.
      /// </summary>
      public montavetorrelacionandocaracteresacentuadoscomnaoacentuados( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out String[][] aP0_ParmRolCaracteres )
      {
         // Rows must exist before executePrivate runs, because it writes by fixed row index 0 to
         // 26; a table with fewer than 27 rows would throw IndexOutOfRangeException.
         this.AV8ParmRolCaracteres = new String[27][] ;
         for ( GX_I = 0; GX_I < 27; GX_I++)
         {
            this.AV8ParmRolCaracteres[GX_I] = new String[2] ;
         }
         // The loops count from 1 and subtract one, so GX_I=1,GX_J=1 clears cell [0][0] and
         // GX_I=27,GX_J=2 clears [26][1]; every cell starts as "" rather than null.
         for ( GX_I = 1 ; GX_I <= 27 ; GX_I = (short)(GX_I+1) )
         {
            for ( GX_J = 1 ; GX_J <= 2 ; GX_J = (int)(GX_J+1) )
            {
               AV8ParmRolCaracteres[GX_I-1][GX_J-1] = "";
            }
         }
         initialize();
         executePrivate();
         aP0_ParmRolCaracteres=this.AV8ParmRolCaracteres;
      }

      /// <summary>
      /// Returns the filled table; the out argument is stored in a field only to satisfy the
      /// signature of execute.
      /// </summary>
      public String[][] executeUdp( )
      {
         this.execute(out aP0_ParmRolCaracteres);
         return AV8ParmRolCaracteres ;
      }

      public void executeSubmit( out String[][] aP0_ParmRolCaracteres )
      {
         montavetorrelacionandocaracteresacentuadoscomnaoacentuados objmontavetorrelacionandocaracteresacentuadoscomnaoacentuados;
         objmontavetorrelacionandocaracteresacentuadoscomnaoacentuados = new montavetorrelacionandocaracteresacentuadoscomnaoacentuados();
         // The new instance gets its own table, sized and blanked the same way as in execute,
         // because its worker thread writes into that instance's array.
         objmontavetorrelacionandocaracteresacentuadoscomnaoacentuados.AV8ParmRolCaracteres = new String[27][] ;
         for ( GX_I = 0; GX_I < 27; GX_I++)
         {
            objmontavetorrelacionandocaracteresacentuadoscomnaoacentuados.AV8ParmRolCaracteres[GX_I] = new String[2] ;
         }
         for ( GX_I = 1 ; GX_I <= 27 ; GX_I = (short)(GX_I+1) )
         {
            for ( GX_J = 1 ; GX_J <= 2 ; GX_J = (int)(GX_J+1) )
            {
               objmontavetorrelacionandocaracteresacentuadoscomnaoacentuados.AV8ParmRolCaracteres[GX_I-1][GX_J-1] = "";
            }
         }
         objmontavetorrelacionandocaracteresacentuadoscomnaoacentuados.context.SetSubmitInitialConfig(context);
         objmontavetorrelacionandocaracteresacentuadoscomnaoacentuados.initialize();
         // The pool thread receives the new instance as its state object, and the caller returns
         // without waiting for the fill.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(object)(objmontavetorrelacionandocaracteresacentuadoscomnaoacentuados));
         aP0_ParmRolCaracteres=this.AV8ParmRolCaracteres;
      }

      /// <summary>
      /// Worker body for executeSubmit. The exception is written to the event log and not
      /// rethrown, since an exception left unhandled on a pool thread would end the whole
      /// process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((montavetorrelacionandocaracteresacentuadoscomnaoacentuados)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Rows pair by index, so column 0 of row n maps to column 1 of row n; for example, row 10
         // maps "Â" to "A" and row 25 maps "Ç" to "C".
         AV8ParmRolCaracteres[0][0] = "Á";
         AV8ParmRolCaracteres[1][0] = "É";
         AV8ParmRolCaracteres[2][0] = "Í";
         AV8ParmRolCaracteres[3][0] = "Ó";
         AV8ParmRolCaracteres[4][0] = "Ú";
         AV8ParmRolCaracteres[5][0] = "À";
         AV8ParmRolCaracteres[6][0] = "È";
         AV8ParmRolCaracteres[7][0] = "Ì";
         AV8ParmRolCaracteres[8][0] = "Ò";
         AV8ParmRolCaracteres[9][0] = "Ù";
         AV8ParmRolCaracteres[10][0] = "Â";
         AV8ParmRolCaracteres[11][0] = "Ê";
         AV8ParmRolCaracteres[12][0] = "Î";
         AV8ParmRolCaracteres[13][0] = "Ô";
         AV8ParmRolCaracteres[14][0] = "Û";
         AV8ParmRolCaracteres[15][0] = "Ã";
         AV8ParmRolCaracteres[16][0] = "E";
         AV8ParmRolCaracteres[17][0] = "I";
         AV8ParmRolCaracteres[18][0] = "Õ";
         AV8ParmRolCaracteres[19][0] = "U";
         AV8ParmRolCaracteres[20][0] = "Ä";
         AV8ParmRolCaracteres[21][0] = "Ë";
         AV8ParmRolCaracteres[22][0] = "Ï";
         AV8ParmRolCaracteres[23][0] = "Ö";
         AV8ParmRolCaracteres[24][0] = "Ü";
         AV8ParmRolCaracteres[25][0] = "Ç";
         AV8ParmRolCaracteres[26][0] = "Ñ";
         AV8ParmRolCaracteres[0][1] = "A";
         AV8ParmRolCaracteres[1][1] = "E";
         AV8ParmRolCaracteres[2][1] = "I";
         AV8ParmRolCaracteres[3][1] = "O";
         AV8ParmRolCaracteres[4][1] = "U";
         AV8ParmRolCaracteres[5][1] = "A";
         AV8ParmRolCaracteres[6][1] = "E";
         AV8ParmRolCaracteres[7][1] = "I";
         AV8ParmRolCaracteres[8][1] = "O";
         AV8ParmRolCaracteres[9][1] = "U";
         AV8ParmRolCaracteres[10][1] = "A";
         AV8ParmRolCaracteres[11][1] = "E";
         AV8ParmRolCaracteres[12][1] = "I";
         AV8ParmRolCaracteres[13][1] = "O";
         AV8ParmRolCaracteres[14][1] = "U";
         AV8ParmRolCaracteres[15][1] = "A";
         AV8ParmRolCaracteres[16][1] = "E";
         AV8ParmRolCaracteres[17][1] = "I";
         AV8ParmRolCaracteres[18][1] = "O";
         AV8ParmRolCaracteres[19][1] = "U";
         AV8ParmRolCaracteres[20][1] = "A";
         AV8ParmRolCaracteres[21][1] = "E";
         AV8ParmRolCaracteres[22][1] = "I";
         AV8ParmRolCaracteres[23][1] = "O";
         AV8ParmRolCaracteres[24][1] = "U";
         AV8ParmRolCaracteres[25][1] = "C";
         AV8ParmRolCaracteres[26][1] = "N";
         // Both execute and the worker path end here, so connection handling and exitApplication
         // happen after the table is filled.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created the context, so a caller that
         // passed its context keeps its connections.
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
         // Clears the shared context error code so an error left on the context by earlier code is
         // not read as this run's result.
         context.Gx_err = 0;
      }

      private short GX_I ;
      private int GX_J ;
      private String[][] AV8ParmRolCaracteres ;
      private String[][] aP0_ParmRolCaracteres ;
   }

}
