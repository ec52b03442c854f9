/*
 * Collects the digit characters from the first 30 positions of a text, in their original order.
 * execute copies the input into fields, resets state with initialize, runs the scan in
 * executePrivate and then copies the result out. executeSubmit runs the same scan on a new
 * instance on a thread-pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pgsp034 : GXProcedure {
      public pgsp034( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme( "MultiAcervo" );
      }

      public pgsp034( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_TxtOrig ,
                           out string aP1_TxtNumero )
      {
         this.AV11TxtOrig = aP0_TxtOrig;
         this.AV8TxtNumero = "" ;
         initialize();
         executePrivate();
         aP1_TxtNumero=this.AV8TxtNumero;
      }

      public string executeUdp( string aP0_TxtOrig )
      {
         execute(aP0_TxtOrig, out aP1_TxtNumero);
         return AV8TxtNumero ;
      }

      public void executeSubmit( string aP0_TxtOrig ,
                                 out string aP1_TxtNumero )
      {
         pgsp034 objpgsp034;
         objpgsp034 = new pgsp034();
         objpgsp034.AV11TxtOrig = aP0_TxtOrig;
         objpgsp034.AV8TxtNumero = "" ;
         objpgsp034.context.SetSubmitInitialConfig(context);
         objpgsp034.initialize();
         // The new instance has its own fields, so the scan's result is stored on that instance
         // rather than on this one.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp034);
         aP1_TxtNumero=this.AV8TxtNumero;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp034)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions from the background run are logged and not rethrown, because no caller is
            // waiting on that thread.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         AV8TxtNumero = "" ;
         AV9i = 1 ;
         while ( AV9i <= 30 )
         {
            // Positions are 1-based and only positions 1 to 30 are read. For example, "AB-12.3"
            // yields "123".
            AV10Caracter = StringUtil.Substring( AV11TxtOrig, (int)(AV9i), 1) ;
            // A character is kept when it compares between "0" and "9" inclusive.
            if ( ( StringUtil.StrCmp(AV10Caracter, "0") >= 0 ) && ( StringUtil.StrCmp(AV10Caracter, "9") <= 0 ) )
            {
               AV8TxtNumero = StringUtil.Trim( AV8TxtNumero) + AV10Caracter ;
            }
            AV9i = (short)(AV9i+1) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance built by the parameterless constructor owns its context, so only that
         // instance closes the connections.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV10Caracter = "" ;
         context.Gx_err = 0 ;
      }

      private short AV9i ;
      private string AV11TxtOrig ;
      private string AV8TxtNumero ;
      private string AV10Caracter ;
      private string aP1_TxtNumero ;
   }

}
