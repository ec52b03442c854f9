/*
 * Unpacks a fixed-layout text field into a due-day count, a from-location code, a to-location code
 * and a one-character S/N indicator, cutting each part out by position. execute returns all four
 * through out parameters. executeUdp returns the indicator and passes the numbers out, and
 * executeSubmit queues a separate instance on the thread pool. Each path resets the outputs to
 * zero or empty, calls initialize and then executePrivate, which parses, normalises and ends with
 * cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
   public class desfrangalhacampolivredeunidadedepositaria : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates its own context and data stores; IsMain makes cleanup
      /// close that context's connections.
      /// </summary>
      public desfrangalhacampolivredeunidadedepositaria( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      /// <summary>
      /// Reuses the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public desfrangalhacampolivredeunidadedepositaria( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_ParmCampo1Livre ,
                           out short aP1_ParmQtdDiasVencimentoMulta ,
                           out short aP2_ParmCodLocalizacaoDe ,
                           out short aP3_ParmCodLocalizacaoPara ,
                           out string aP4_UndIndEmprestimoVencPendencia )
      {
         this.AV8ParmCampo1Livre = aP0_ParmCampo1Livre;
         this.AV9ParmQtdDiasVencimentoMulta = 0 ;
         this.AV10ParmCodLocalizacaoDe = 0 ;
         this.AV11ParmCodLocalizacaoPara = 0 ;
         this.AV12UndIndEmprestimoVencPendencia = "" ;
         initialize();
         executePrivate();
         aP1_ParmQtdDiasVencimentoMulta=this.AV9ParmQtdDiasVencimentoMulta;
         aP2_ParmCodLocalizacaoDe=this.AV10ParmCodLocalizacaoDe;
         aP3_ParmCodLocalizacaoPara=this.AV11ParmCodLocalizacaoPara;
         aP4_UndIndEmprestimoVencPendencia=this.AV12UndIndEmprestimoVencPendencia;
      }

      public string executeUdp( string aP0_ParmCampo1Livre ,
                                out short aP1_ParmQtdDiasVencimentoMulta ,
                                out short aP2_ParmCodLocalizacaoDe ,
                                out short aP3_ParmCodLocalizacaoPara )
      {
         // The indicator goes to a private field through the out argument and is returned from the
         // instance field instead.
         execute(aP0_ParmCampo1Livre, out aP1_ParmQtdDiasVencimentoMulta, out aP2_ParmCodLocalizacaoDe, out aP3_ParmCodLocalizacaoPara, out aP4_UndIndEmprestimoVencPendencia);
         return AV12UndIndEmprestimoVencPendencia ;
      }

      public void executeSubmit( string aP0_ParmCampo1Livre ,
                                 out short aP1_ParmQtdDiasVencimentoMulta ,
                                 out short aP2_ParmCodLocalizacaoDe ,
                                 out short aP3_ParmCodLocalizacaoPara ,
                                 out string aP4_UndIndEmprestimoVencPendencia )
      {
         desfrangalhacampolivredeunidadedepositaria objdesfrangalhacampolivredeunidadedepositaria;
         objdesfrangalhacampolivredeunidadedepositaria = new desfrangalhacampolivredeunidadedepositaria();
         objdesfrangalhacampolivredeunidadedepositaria.AV8ParmCampo1Livre = aP0_ParmCampo1Livre;
         objdesfrangalhacampolivredeunidadedepositaria.AV9ParmQtdDiasVencimentoMulta = 0 ;
         objdesfrangalhacampolivredeunidadedepositaria.AV10ParmCodLocalizacaoDe = 0 ;
         objdesfrangalhacampolivredeunidadedepositaria.AV11ParmCodLocalizacaoPara = 0 ;
         objdesfrangalhacampolivredeunidadedepositaria.AV12UndIndEmprestimoVencPendencia = "" ;
         objdesfrangalhacampolivredeunidadedepositaria.context.SetSubmitInitialConfig(context);
         objdesfrangalhacampolivredeunidadedepositaria.initialize();
         // The work item gets the new instance as its state. executePrivateCatch casts it back and
         // logs any exception under 'Design' rather than letting it escape the pool thread.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdesfrangalhacampolivredeunidadedepositaria);
         aP1_ParmQtdDiasVencimentoMulta=this.AV9ParmQtdDiasVencimentoMulta;
         aP2_ParmCodLocalizacaoDe=this.AV10ParmCodLocalizacaoDe;
         aP3_ParmCodLocalizacaoPara=this.AV11ParmCodLocalizacaoPara;
         aP4_UndIndEmprestimoVencPendencia=this.AV12UndIndEmprestimoVencPendencia;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((desfrangalhacampolivredeunidadedepositaria)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Layout, 1-based: characters 1–2 hold the day count, 3–5 the from-location, 6–8 the
         // to-location and 9 the indicator. For '15012034X' this yields 15, 12, 34 and 'X', which
         // the check below turns into 'S'.
         AV9ParmQtdDiasVencimentoMulta = (short)(NumberUtil.Val( StringUtil.Substring( AV8ParmCampo1Livre, 1, 2), "."));
         AV10ParmCodLocalizacaoDe = (short)(NumberUtil.Val( StringUtil.Substring( AV8ParmCampo1Livre, 3, 3), "."));
         AV11ParmCodLocalizacaoPara = (short)(NumberUtil.Val( StringUtil.Substring( AV8ParmCampo1Livre, 6, 3), "."));
         AV12UndIndEmprestimoVencPendencia = StringUtil.Substring( AV8ParmCampo1Livre, 9, 1);
         // A negative parsed count, for example from a leading '-5', is clamped to 0.
         if ( ! ( AV9ParmQtdDiasVencimentoMulta >= 0 ) )
         {
            AV9ParmQtdDiasVencimentoMulta = 0;
         }
         // Anything other than exactly 'N', including an empty string, becomes 'S', so the
         // indicator leaves as either 'S' or 'N'.
         if ( ! ( StringUtil.StrCmp(AV12UndIndEmprestimoVencPendencia, "N") == 0 ) )
         {
            AV12UndIndEmprestimoVencPendencia = "S";
         }
         cleanup();
      }

      /// <summary>
      /// Runs at the end of executePrivate and closes connections only when this instance owns its
      /// context.
      /// </summary>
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

      /// <summary>
      /// Clears the context's error code before each run.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV9ParmQtdDiasVencimentoMulta ;
      private short AV10ParmCodLocalizacaoDe ;
      private short AV11ParmCodLocalizacaoPara ;
      private string AV8ParmCampo1Livre ;
      private string AV12UndIndEmprestimoVencPendencia ;
      private short aP1_ParmQtdDiasVencimentoMulta ;
      private short aP2_ParmCodLocalizacaoDe ;
      private short aP3_ParmCodLocalizacaoPara ;
      private string aP4_UndIndEmprestimoVencPendencia ;
   }

}
