/*
 * Computes a modulo-11 check digit for an integer. Callers use execute, executeUdp or
 * executeSubmit, and each one sets the input field, runs initialize and then executePrivate.
 * executePrivate derives the digit into AV9ValDigito and then calls cleanup. The parameterless
 * constructor builds its own context and marks the instance as main, so its cleanup closes that
 * context's connections, while an instance given a context leaves them open.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Resources;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Services;
using System.Threading;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pgsp180 : GXProcedure {
      public pgsp180( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp180( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_NumeroEntrada ,
                           out short aP1_ValDigito )
      {
         this.AV8NumeroEntrada = aP0_NumeroEntrada;
         this.AV9ValDigito = 0 ;
         initialize();
         executePrivate();
         aP1_ValDigito=this.AV9ValDigito;
      }

      public short executeUdp( int aP0_NumeroEntrada )
      {
         // The out value goes into a spare field, and the result is read back from AV9ValDigito.
         execute(aP0_NumeroEntrada, out aP1_ValDigito);
         return AV9ValDigito ;
      }

      public void executeSubmit( int aP0_NumeroEntrada ,
                                 out short aP1_ValDigito )
      {
         pgsp180 objpgsp180;
         objpgsp180 = new pgsp180();
         objpgsp180.AV8NumeroEntrada = aP0_NumeroEntrada;
         objpgsp180.AV9ValDigito = 0 ;
         objpgsp180.context.SetSubmitInitialConfig(context);
         objpgsp180.initialize();
         // The separate instance runs on a thread pool thread, and any exception it throws is
         // written to the event log instead of reaching the caller.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgsp180);
         aP1_ValDigito=this.AV9ValDigito;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp180)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The quotient is computed in decimal and cut to its whole part through long, and the
         // remainder is the input minus that whole part times 11. For example, 25 gives 2.27…,
         // whole part 2, remainder 3.
         AV10Quociente = (decimal)(AV8NumeroEntrada/ (decimal)(11));
         AV12Inteiro = (int)(NumberUtil.Int( (long)(AV10Quociente)));
         AV11Resto = (int)(AV8NumeroEntrada-AV12Inteiro*11);
         // Remainders 0 and 1 give digit 0, because 11 minus them would be 11 or 10. Otherwise the
         // digit is 11 minus the remainder, so a remainder of 3 gives 8.
         if ( ( AV11Resto == 0 ) || ( AV11Resto == 1 ) )
         {
            AV9ValDigito = 0;
         }
         else
         {
            AV9ValDigito = (short)(11-AV11Resto);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes its connections.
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

      private short AV9ValDigito ;
      private int AV8NumeroEntrada ;
      private int AV12Inteiro ;
      private int AV11Resto ;
      private decimal AV10Quociente ;
      private short aP1_ValDigito ;
   }

}
