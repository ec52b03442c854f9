/*
 * Runs a fixed sequence of dictionary-building procedures on one shared context. After pmap028 and
 * pmap040, each block asks pmap069 to fill AV9DicNroMaiorSeq under the "GER" code, passes that
 * value with a second code to pmap013, and then calls one or two further procedures. The blocks
 * run for MNT, PPT, APP, ADC and TA1 in that order. The ANM block runs only when
 * verificasedicionariocamposexiste answers "N". carganomedicionariosdosistema runs last, and then
 * cleanup releases resources.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class criadicionariosdosistema : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and data stores, so IsMain makes cleanup close
      /// the connections it opened.
      /// </summary>
      public criadicionariosdosistema( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context, so cleanup leaves those connections open for
      /// the caller.
      /// </summary>
      public criadicionariosdosistema( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the work on a thread-pool thread using a fresh instance whose context copies this
      /// one's submit settings. The call returns at once, and failures reach only the event log.
      /// </summary>
      public void executeSubmit( )
      {
         criadicionariosdosistema executePrivateObject = new criadicionariosdosistema();
         executePrivateObject.context.SetSubmitInitialConfig(context);
         executePrivateObject.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback (executePrivateCatch)), executePrivateObject);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((criadicionariosdosistema)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         AV8DicTipMaterial = "GER";
         new pmap028(context ).execute(  ref  AV8DicTipMaterial) ;
         // pmap028 takes the code by ref and may change it, so it is reset to "GER" before pmap040
         // uses it.
         AV8DicTipMaterial = "GER";
         new pmap040(context ).execute(  ref  AV8DicTipMaterial) ;
         // Literals go through temporary fields because ref arguments need variables, and each one
         // is set right before use because the callee may overwrite it.
         GXt_char1 = "GER";
         // AV9DicNroMaiorSeq is filled here by ref and carried into the next pmap013 call. Each
         // block repeats this pair, so pmap013 always gets the value pmap069 has just produced.
         new pmap069(context ).execute( ref  GXt_char1, ref  AV9DicNroMaiorSeq) ;
         GXt_char2 = "GER";
         GXt_char3 = "MNT";
         GXt_int4 = 1;
         new pmap013(context ).execute( ref  GXt_char2, ref  GXt_char3, ref  GXt_int4, ref  AV9DicNroMaiorSeq) ;
         new pmap036(context ).execute() ;
         GXt_char5 = "GER";
         new pmap069(context ).execute( ref  GXt_char5, ref  AV9DicNroMaiorSeq) ;
         GXt_char6 = "GER";
         GXt_char7 = "PPT";
         GXt_int8 = 1;
         new pmap013(context ).execute( ref  GXt_char6, ref  GXt_char7, ref  GXt_int8, ref  AV9DicNroMaiorSeq) ;
         GXt_char9 = "GER";
         new pmap069(context ).execute( ref  GXt_char9, ref  AV9DicNroMaiorSeq) ;
         GXt_char10 = "GER";
         GXt_char11 = "APP";
         GXt_int12 = 1;
         new pmap013(context ).execute( ref  GXt_char10, ref  GXt_char11, ref  GXt_int12, ref  AV9DicNroMaiorSeq) ;
         new pmap029(context ).execute() ;
         new pmap044(context ).execute() ;
         GXt_char13 = "GER";
         new pmap069(context ).execute( ref  GXt_char13, ref  AV9DicNroMaiorSeq) ;
         GXt_char14 = "GER";
         GXt_char15 = "ADC";
         GXt_int16 = 1;
         new pmap013(context ).execute( ref  GXt_char14, ref  GXt_char15, ref  GXt_int16, ref  AV9DicNroMaiorSeq) ;
         new pmap107(context ).execute() ;
         GXt_char17 = "GER";
         new pmap069(context ).execute( ref  GXt_char17, ref  AV9DicNroMaiorSeq) ;
         GXt_char18 = "GER";
         GXt_char19 = "TA1";
         GXt_int20 = 1;
         new pmap013(context ).execute( ref  GXt_char18, ref  GXt_char19, ref  GXt_int20, ref  AV9DicNroMaiorSeq) ;
         new pmap108(context ).execute() ;
         // The ANM block runs only when the existence check returns exactly "N", and any other
         // answer skips it. It reuses the TA1 block's temporaries, setting each one again first.
         if ( StringUtil.StrCmp(new verificasedicionariocamposexiste(context).executeUdp( "ANM"), "N") == 0 )
         {
            GXt_char19 = "GER";
            new pmap069(context ).execute( ref  GXt_char19, ref  AV9DicNroMaiorSeq) ;
            GXt_char18 = "GER";
            GXt_char17 = "ANM";
            GXt_int20 = 1;
            new pmap013(context ).execute( ref  GXt_char18, ref  GXt_char17, ref  GXt_int20, ref  AV9DicNroMaiorSeq) ;
            new pmap110(context ).execute() ;
         }
         // This call runs whether or not the ANM block was skipped.
         new carganomedicionariosdosistema(context ).execute() ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections; a nested instance
         // leaves them for its caller.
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
      /// Resets the string temporaries and the context error code before each run.
      /// AV9DicNroMaiorSeq is not reset here, so it keeps any earlier value until pmap069 fills it.
      /// </summary>
      public override void initialize( )
      {
         AV8DicTipMaterial = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_char5 = "";
         GXt_char6 = "";
         GXt_char7 = "";
         GXt_char9 = "";
         GXt_char10 = "";
         GXt_char11 = "";
         GXt_char13 = "";
         GXt_char14 = "";
         GXt_char15 = "";
         GXt_char19 = "";
         GXt_char18 = "";
         GXt_char17 = "";
         context.Gx_err = 0;
      }

      private short AV9DicNroMaiorSeq ;
      private short GXt_int4 ;
      private short GXt_int8 ;
      private short GXt_int12 ;
      private short GXt_int16 ;
      private short GXt_int20 ;
      private string AV8DicTipMaterial ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char9 ;
      private string GXt_char10 ;
      private string GXt_char11 ;
      private string GXt_char13 ;
      private string GXt_char14 ;
      private string GXt_char15 ;
      private string GXt_char19 ;
      private string GXt_char18 ;
      private string GXt_char17 ;
   }

}
