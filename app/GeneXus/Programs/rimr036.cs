/*
 * Passes report and label settings on to a class named lorlaria, which is loaded and invoked by
 * name at run time, and hands any values it changes back to the caller. Each public entry point
 * copies its arguments into the AV fields and calls initialize before executePrivate runs.
 * executePrivate packs the fields into an object array, calls lorlaria's execute through
 * ClassLoader, and unpacks the array back into the fields. execute and executeUdp run on the
 * caller's thread, while executeSubmit queues a fresh instance on the thread pool. cleanup closes
 * connections only for an instance that created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Launcher that forwards the report filters and label layout options to lorlaria, which is
   /// loaded by name at run time.
   /// </summary>
   public class rimr036 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it builds a new context, loads its data stores
      /// and marks itself main, so cleanup will close that context's connections.
      /// </summary>
      public rimr036( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context and is not main, so
      /// cleanup leaves the shared connections open for the caller.
      /// </summary>
      public rimr036( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Hides the base release with an empty body, so calling it on this type does nothing.
      /// </summary>
      public new void release( )
      {
      }

      /// <summary>
      /// Runs synchronously: the arguments are copied into fields, the lorlaria call is made on
      /// this thread, and the fields are written back to the ref arguments before returning.
      /// </summary>
      public void execute( ref string aP0_TipUsrIni ,
                           ref string aP1_TipUsrFim ,
                           ref string aP2_UsrIni ,
                           ref string aP3_UsrFim ,
                           ref DateTime aP4_DatCadIni ,
                           ref DateTime aP5_DatCadFim ,
                           ref long aP6_PosIni ,
                           ref long aP7_PosFim ,
                           ref short aP8_LinEtqSalt ,
                           ref short aP9_LinTxtSalt ,
                           ref short aP10_ColEtqSalt ,
                           ref string aP11_IndDatCada ,
                           ref short aP12_QtdLinCart ,
                           ref string aP13_IndImpBibl ,
                           ref string aP14_Layout )
      {
         this.AV2TipUsrIni = aP0_TipUsrIni;
         this.AV3TipUsrFim = aP1_TipUsrFim;
         this.AV4UsrIni = aP2_UsrIni;
         this.AV5UsrFim = aP3_UsrFim;
         this.AV6DatCadIni = aP4_DatCadIni;
         this.AV7DatCadFim = aP5_DatCadFim;
         this.AV8PosIni = aP6_PosIni;
         this.AV9PosFim = aP7_PosFim;
         this.AV10LinEtqSalt = aP8_LinEtqSalt;
         this.AV11LinTxtSalt = aP9_LinTxtSalt;
         this.AV12ColEtqSalt = aP10_ColEtqSalt;
         this.AV13IndDatCada = aP11_IndDatCada;
         this.AV14QtdLinCart = aP12_QtdLinCart;
         this.AV15IndImpBibl = aP13_IndImpBibl;
         this.AV16Layout = aP14_Layout;
         // Resetting Gx_err before each run means an error code left on a reused context does not
         // carry into this call.
         initialize();
         executePrivate();
         // The values are copied back because lorlaria can change any of the ref arguments.
         aP0_TipUsrIni=this.AV2TipUsrIni;
         aP1_TipUsrFim=this.AV3TipUsrFim;
         aP2_UsrIni=this.AV4UsrIni;
         aP3_UsrFim=this.AV5UsrFim;
         aP4_DatCadIni=this.AV6DatCadIni;
         aP5_DatCadFim=this.AV7DatCadFim;
         aP6_PosIni=this.AV8PosIni;
         aP7_PosFim=this.AV9PosFim;
         aP8_LinEtqSalt=this.AV10LinEtqSalt;
         aP9_LinTxtSalt=this.AV11LinTxtSalt;
         aP10_ColEtqSalt=this.AV12ColEtqSalt;
         aP11_IndDatCada=this.AV13IndDatCada;
         aP12_QtdLinCart=this.AV14QtdLinCart;
         aP13_IndImpBibl=this.AV15IndImpBibl;
         aP14_Layout=this.AV16Layout;
      }

      /// <summary>
      /// Follows the same flow as execute but has no layout parameter; the layout sent on is read
      /// from the aP14_Layout field, and the layout after the call is both stored in that field and
      /// returned.
      /// </summary>
      public string executeUdp( ref string aP0_TipUsrIni ,
                                ref string aP1_TipUsrFim ,
                                ref string aP2_UsrIni ,
                                ref string aP3_UsrFim ,
                                ref DateTime aP4_DatCadIni ,
                                ref DateTime aP5_DatCadFim ,
                                ref long aP6_PosIni ,
                                ref long aP7_PosFim ,
                                ref short aP8_LinEtqSalt ,
                                ref short aP9_LinTxtSalt ,
                                ref short aP10_ColEtqSalt ,
                                ref string aP11_IndDatCada ,
                                ref short aP12_QtdLinCart ,
                                ref string aP13_IndImpBibl )
      {
         this.AV2TipUsrIni = aP0_TipUsrIni;
         this.AV3TipUsrFim = aP1_TipUsrFim;
         this.AV4UsrIni = aP2_UsrIni;
         this.AV5UsrFim = aP3_UsrFim;
         this.AV6DatCadIni = aP4_DatCadIni;
         this.AV7DatCadFim = aP5_DatCadFim;
         this.AV8PosIni = aP6_PosIni;
         this.AV9PosFim = aP7_PosFim;
         this.AV10LinEtqSalt = aP8_LinEtqSalt;
         this.AV11LinTxtSalt = aP9_LinTxtSalt;
         this.AV12ColEtqSalt = aP10_ColEtqSalt;
         this.AV13IndDatCada = aP11_IndDatCada;
         this.AV14QtdLinCart = aP12_QtdLinCart;
         this.AV15IndImpBibl = aP13_IndImpBibl;
         this.AV16Layout = aP14_Layout;
         initialize();
         executePrivate();
         aP0_TipUsrIni=this.AV2TipUsrIni;
         aP1_TipUsrFim=this.AV3TipUsrFim;
         aP2_UsrIni=this.AV4UsrIni;
         aP3_UsrFim=this.AV5UsrFim;
         aP4_DatCadIni=this.AV6DatCadIni;
         aP5_DatCadFim=this.AV7DatCadFim;
         aP6_PosIni=this.AV8PosIni;
         aP7_PosFim=this.AV9PosFim;
         aP8_LinEtqSalt=this.AV10LinEtqSalt;
         aP9_LinTxtSalt=this.AV11LinTxtSalt;
         aP10_ColEtqSalt=this.AV12ColEtqSalt;
         aP11_IndDatCada=this.AV13IndDatCada;
         aP12_QtdLinCart=this.AV14QtdLinCart;
         aP13_IndImpBibl=this.AV15IndImpBibl;
         aP14_Layout=this.AV16Layout;
         return AV16Layout ;
      }

      public void executeSubmit( ref string aP0_TipUsrIni ,
                                 ref string aP1_TipUsrFim ,
                                 ref string aP2_UsrIni ,
                                 ref string aP3_UsrFim ,
                                 ref DateTime aP4_DatCadIni ,
                                 ref DateTime aP5_DatCadFim ,
                                 ref long aP6_PosIni ,
                                 ref long aP7_PosFim ,
                                 ref short aP8_LinEtqSalt ,
                                 ref short aP9_LinTxtSalt ,
                                 ref short aP10_ColEtqSalt ,
                                 ref string aP11_IndDatCada ,
                                 ref short aP12_QtdLinCart ,
                                 ref string aP13_IndImpBibl ,
                                 ref string aP14_Layout )
      {
         // A separate instance carries the queued run, so its fields are not shared with this
         // object while another thread works on them.
         rimr036 objrimr036;
         // The parameterless constructor gives the queued instance its own context and marks it
         // main, so its cleanup closes that context's connections.
         objrimr036 = new rimr036();
         objrimr036.AV2TipUsrIni = aP0_TipUsrIni;
         objrimr036.AV3TipUsrFim = aP1_TipUsrFim;
         objrimr036.AV4UsrIni = aP2_UsrIni;
         objrimr036.AV5UsrFim = aP3_UsrFim;
         objrimr036.AV6DatCadIni = aP4_DatCadIni;
         objrimr036.AV7DatCadFim = aP5_DatCadFim;
         objrimr036.AV8PosIni = aP6_PosIni;
         objrimr036.AV9PosFim = aP7_PosFim;
         objrimr036.AV10LinEtqSalt = aP8_LinEtqSalt;
         objrimr036.AV11LinTxtSalt = aP9_LinTxtSalt;
         objrimr036.AV12ColEtqSalt = aP10_ColEtqSalt;
         objrimr036.AV13IndDatCada = aP11_IndDatCada;
         objrimr036.AV14QtdLinCart = aP12_QtdLinCart;
         objrimr036.AV15IndImpBibl = aP13_IndImpBibl;
         objrimr036.AV16Layout = aP14_Layout;
         objrimr036.context.SetSubmitInitialConfig(context);
         objrimr036.initialize();
         // The call returns as soon as the work is queued; executePrivateCatch runs later on a
         // pool thread with the new instance as its state.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), (object)(objrimr036));
         aP0_TipUsrIni=this.AV2TipUsrIni;
         aP1_TipUsrFim=this.AV3TipUsrFim;
         aP2_UsrIni=this.AV4UsrIni;
         aP3_UsrFim=this.AV5UsrFim;
         aP4_DatCadIni=this.AV6DatCadIni;
         aP5_DatCadFim=this.AV7DatCadFim;
         aP6_PosIni=this.AV8PosIni;
         aP7_PosFim=this.AV9PosFim;
         aP8_LinEtqSalt=this.AV10LinEtqSalt;
         aP9_LinTxtSalt=this.AV11LinTxtSalt;
         aP10_ColEtqSalt=this.AV12ColEtqSalt;
         aP11_IndDatCada=this.AV13IndDatCada;
         aP12_QtdLinCart=this.AV14QtdLinCart;
         aP13_IndImpBibl=this.AV15IndImpBibl;
         aP14_Layout=this.AV16Layout;
      }

      /// <summary>
      /// Entry point for the pool thread; stateInfo must be the rimr036 instance queued by
      /// executeSubmit, or the cast throws inside the try and the error is logged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rimr036)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Makes the single lorlaria call shared by all three entry points and finishes with cleanup.
      /// </summary>
      private void executePrivate( )
      {
         // The order and types must match the execute signature of lorlaria. A mismatch only shows
         // at run time, since the call is made by name.
         args= new Object[] {(string)AV2TipUsrIni,(string)AV3TipUsrFim,(string)AV4UsrIni,(string)AV5UsrFim,(DateTime)AV6DatCadIni,(DateTime)AV7DatCadFim,(long)AV8PosIni,(long)AV9PosFim,(short)AV10LinEtqSalt,(short)AV11LinTxtSalt,(short)AV12ColEtqSalt,(string)AV13IndDatCada,(short)AV14QtdLinCart,(string)AV15IndImpBibl,(string)AV16Layout} ;
         // The new lorlaria instance gets this context as its constructor argument, so it works on
         // the same context; values it writes back are read from this same args array below.
         ClassLoader.Execute("lorlaria","GeneXus.Programs","lorlaria", new Object[] {context }, "execute", this.args);
         // The array is unpacked only when it is non-null and still holds fifteen entries;
         // otherwise the fields keep the values that were sent. Each cast expects the boxed type
         // placed in that slot, so a slot holding another type throws InvalidCastException.
         if ( this.args!=null && this.args.Length==15 )
         {
            AV2TipUsrIni = (string)args[0] ;
            AV3TipUsrFim = (string)args[1] ;
            AV4UsrIni = (string)args[2] ;
            AV5UsrFim = (string)args[3] ;
            AV6DatCadIni = (DateTime)args[4] ;
            AV7DatCadFim = (DateTime)args[5] ;
            AV8PosIni = (long)args[6] ;
            AV9PosFim = (long)args[7] ;
            AV10LinEtqSalt = (short)args[8] ;
            AV11LinTxtSalt = (short)args[9] ;
            AV12ColEtqSalt = (short)args[10] ;
            AV13IndDatCada = (string)args[11] ;
            AV14QtdLinCart = (short)args[12] ;
            AV15IndImpBibl = (string)args[13] ;
            AV16Layout = (string)args[14] ;
         }
         // cleanup runs only when the call returns normally; if lorlaria throws, it is skipped and
         // the exception reaches the caller, or the event log on the submit path.
         this.cleanup();
      }

      /// <summary>
      /// Holds the boxed arguments for one call and is rebuilt on every run.
      /// </summary>
      private Object[] args ;

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that built its own context closes its connections; one sharing a
         // caller's context leaves that to the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// No cursors are opened by this class, so there is nothing to close.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Working copies of the arguments, kept in fields so executePrivate can pack them and
      /// executeSubmit can set them on another instance before queuing it.
      /// </summary>
      private string AV2TipUsrIni ;
      private string AV3TipUsrFim ;
      private string AV4UsrIni ;
      private string AV5UsrFim ;
      private string AV13IndDatCada ;
      private string AV15IndImpBibl ;
      private string AV16Layout ;
      private DateTime AV6DatCadIni ;
      private DateTime AV7DatCadFim ;
      private long AV8PosIni ;
      private long AV9PosFim ;
      private short AV10LinEtqSalt ;
      private short AV11LinTxtSalt ;
      private short AV12ColEtqSalt ;
      private short AV14QtdLinCart ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Fields named like the parameters; executeUdp reads and writes aP14_Layout here because it
      /// has no layout parameter.
      /// </summary>
      private string aP0_TipUsrIni ;
      private string aP1_TipUsrFim ;
      private string aP2_UsrIni ;
      private string aP3_UsrFim ;
      private DateTime aP4_DatCadIni ;
      private DateTime aP5_DatCadFim ;
      private long aP6_PosIni ;
      private long aP7_PosFim ;
      private short aP8_LinEtqSalt ;
      private short aP9_LinTxtSalt ;
      private short aP10_ColEtqSalt ;
      private string aP11_IndDatCada ;
      private short aP12_QtdLinCart ;
      private string aP13_IndImpBibl ;
      private string aP14_Layout ;
   }

}
