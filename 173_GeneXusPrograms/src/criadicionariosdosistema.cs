/*
 * Runs a fixed chain of procedures that all share this object's context. First pmap028 and then
 * pmap040 run with "GER". Next, pmap069 and then pmap013 (with "GER", a code and 1) run for each
 * of the codes MNT, PPT, APP, ADC and TA1, with other procedures between rounds. The same two
 * calls run for ANM only when verificasedicionariocamposexiste returns "N", and
 * carganomedicionariosdosistema runs last. AV9DicNroMaiorSeq is passed by reference through every
 * pmap069 and pmap013 call, so each call receives the value left by the one before, and the order
 * of calls matters.
 */
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   using System;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Utils;
   public class criadicionariosdosistema : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. IsMain set to true
      /// makes cleanup close the connections.
      /// </summary>
      public criadicionariosdosistema( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context. IsMain set to false leaves the caller's
      /// connections open at cleanup.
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
      /// Runs the chain on a separate instance whose context is configured from this one, so the
      /// pooled work does not touch this object's fields. The method returns without waiting for
      /// that work.
      /// </summary>
      public void executeSubmit( )
      {
         criadicionariosdosistema objcriadicionariosdosistema;
         objcriadicionariosdosistema = new criadicionariosdosistema();
         objcriadicionariosdosistema.context.SetSubmitInitialConfig(context);
         objcriadicionariosdosistema.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objcriadicionariosdosistema);
      }

      /// <summary>
      /// Exceptions from the background run are written to the event log under "Design" and not
      /// rethrown, so the submitting caller never learns of a failure.
      /// </summary>
      void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((criadicionariosdosistema)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         // The variable goes by reference and pmap028 may change it, so it is set to "GER" again
         // before pmap040.
         AV8DicTipMaterial = "GER";
         new pmap028(context ).execute( ref  AV8DicTipMaterial) ;
         AV8DicTipMaterial = "GER";
         new pmap040(context ).execute( ref  AV8DicTipMaterial) ;
         // Each pmap069 and pmap013 call gets freshly assigned temporaries because the arguments
         // are by reference. Passing a variable again without reassigning it could carry a value
         // the previous call changed.
         GXt_char1 = "GER";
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
         // The ANM round runs only if the check returns exactly "N". The temporaries used for TA1
         // are reassigned before they are reused here.
         if ( StringUtil.StrCmp(new verificasedicionariocamposexiste(context).executeUdp(  "ANM"), "N") == 0 )
         {
            GXt_char19 = "GER";
            new pmap069(context ).execute( ref  GXt_char19, ref  AV9DicNroMaiorSeq) ;
            GXt_char18 = "GER";
            GXt_char17 = "ANM";
            GXt_int20 = 1;
            new pmap013(context ).execute( ref  GXt_char18, ref  GXt_char17, ref  GXt_int20, ref  AV9DicNroMaiorSeq) ;
            new pmap110(context ).execute() ;
         }
         // Runs on both branches, after every dictionary round.
         new carganomedicionariosdosistema(context ).execute() ;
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

      /// <summary>
      /// AV9DicNroMaiorSeq is not reset here, so it keeps any value left by an earlier run on the
      /// same instance.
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
      private String AV8DicTipMaterial ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String GXt_char3 ;
      private String GXt_char5 ;
      private String GXt_char6 ;
      private String GXt_char7 ;
      private String GXt_char9 ;
      private String GXt_char10 ;
      private String GXt_char11 ;
      private String GXt_char13 ;
      private String GXt_char14 ;
      private String GXt_char15 ;
      private String GXt_char19 ;
      private String GXt_char18 ;
      private String GXt_char17 ;
   }

}
