/*
 * Forwards thirteen by-reference parameters to the procedure oimr030, which is loaded by name at
 * run time, and passes back any values it writes. execute runs the call synchronously: it copies
 * the arguments into fields, resets the error code in initialize, and then calls executePrivate.
 * executePrivate packs the fields into an object array, invokes oimr030, copies the array back and
 * calls cleanup. executeSubmit copies the arguments into a fresh instance that has its own context
 * and queues that instance's executePrivateCatch on the thread pool. The constructor used decides
 * whether the instance owns its context, and that governs whether cleanup closes the connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;

namespace GeneXus.Programs {
   public class rimr030 : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Builds a private context and loads its data stores, so IsMain is true and cleanup closes
      /// this context's connections once the call ends.
      /// </summary>
      public rimr030( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, and IsMain is false, so cleanup leaves the connections open
      /// for the caller to keep using.
      /// </summary>
      public rimr030( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously. Values changed by oimr030 reach the caller through the ref parameters,
      /// because the fields are copied back only after executePrivate returns.
      /// </summary>
      public void execute(ref string aP0_IndClassi ,
                          ref string aP1_RolUsuarios ,
                          ref string aP2_TipUsrIni ,
                          ref string aP3_TipUsrFim ,
                          ref string aP4_UsrIni ,
                          ref string aP5_UsrFim ,
                          ref DateTime aP6_DatCadIni ,
                          ref DateTime aP7_DatCadFim ,
                          ref short aP8_LinEtqSalt ,
                          ref short aP9_LinTexSalt ,
                          ref short aP10_ColEtqSalt ,
                          ref string aP11_TextoAdd ,
                          ref short aP12_IndLayOut )
      {
         this.AV2IndClas = aP0_IndClassi;
         this.AV3RolUsua = aP1_RolUsuarios;
         this.AV4TipUsrI = aP2_TipUsrIni;
         this.AV5TipUsrF = aP3_TipUsrFim;
         this.AV6UsrIni = aP4_UsrIni;
         this.AV7UsrFim = aP5_UsrFim;
         this.AV8DatCadI = aP6_DatCadIni;
         this.AV9DatCadF = aP7_DatCadFim;
         this.AV10LinEtq = aP8_LinEtqSalt;
         this.AV11LinTex = aP9_LinTexSalt;
         this.AV12ColEtq = aP10_ColEtqSalt;
         this.AV13TextoA = aP11_TextoAdd;
         this.AV14IndLay = aP12_IndLayOut;
         // initialize must run before executePrivate so that a leftover error code in the context
         // does not carry into this run.
         initialize();
         executePrivate();
         aP0_IndClassi=this.AV2IndClas;
         aP1_RolUsuarios=this.AV3RolUsua;
         aP2_TipUsrIni=this.AV4TipUsrI;
         aP3_TipUsrFim=this.AV5TipUsrF;
         aP4_UsrIni=this.AV6UsrIni;
         aP5_UsrFim=this.AV7UsrFim;
         aP6_DatCadIni=this.AV8DatCadI;
         aP7_DatCadFim=this.AV9DatCadF;
         aP8_LinEtqSalt=this.AV10LinEtq;
         aP9_LinTexSalt=this.AV11LinTex;
         aP10_ColEtqSalt=this.AV12ColEtq;
         aP11_TextoAdd=this.AV13TextoA;
         aP12_IndLayOut=this.AV14IndLay;
      }

      public void executeSubmit( ref string aP0_IndClassi ,
                                 ref string aP1_RolUsuarios ,
                                 ref string aP2_TipUsrIni ,
                                 ref string aP3_TipUsrFim ,
                                 ref string aP4_UsrIni ,
                                 ref string aP5_UsrFim ,
                                 ref DateTime aP6_DatCadIni ,
                                 ref DateTime aP7_DatCadFim ,
                                 ref short aP8_LinEtqSalt ,
                                 ref short aP9_LinTexSalt ,
                                 ref short aP10_ColEtqSalt ,
                                 ref string aP11_TextoAdd ,
                                 ref short aP12_IndLayOut )
      {
         rimr030 objrimr030;
         // The parameterless constructor gives the new instance its own context, so the queued
         // work does not touch the caller's context and closes its own connections in cleanup.
         objrimr030 = new rimr030();
         objrimr030.AV2IndClas = aP0_IndClassi;
         objrimr030.AV3RolUsua = aP1_RolUsuarios;
         objrimr030.AV4TipUsrI = aP2_TipUsrIni;
         objrimr030.AV5TipUsrF = aP3_TipUsrFim;
         objrimr030.AV6UsrIni = aP4_UsrIni;
         objrimr030.AV7UsrFim = aP5_UsrFim;
         objrimr030.AV8DatCadI = aP6_DatCadIni;
         objrimr030.AV9DatCadF = aP7_DatCadFim;
         objrimr030.AV10LinEtq = aP8_LinEtqSalt;
         objrimr030.AV11LinTex = aP9_LinTexSalt;
         objrimr030.AV12ColEtq = aP10_ColEtqSalt;
         objrimr030.AV13TextoA = aP11_TextoAdd;
         objrimr030.AV14IndLay = aP12_IndLayOut;
         objrimr030.initialize();
         // Queues the work and returns at once without waiting for it to finish.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objrimr030.executePrivateCatch ));
         aP0_IndClassi=this.AV2IndClas;
         aP1_RolUsuarios=this.AV3RolUsua;
         aP2_TipUsrIni=this.AV4TipUsrI;
         aP3_TipUsrFim=this.AV5TipUsrF;
         aP4_UsrIni=this.AV6UsrIni;
         aP5_UsrFim=this.AV7UsrFim;
         aP6_DatCadIni=this.AV8DatCadI;
         aP7_DatCadFim=this.AV9DatCadF;
         aP8_LinEtqSalt=this.AV10LinEtq;
         aP9_LinTexSalt=this.AV11LinTex;
         aP10_ColEtqSalt=this.AV12ColEtq;
         aP11_TextoAdd=this.AV13TextoA;
         aP12_IndLayOut=this.AV14IndLay;
      }

      /// <summary>
      /// Entry point for the pool thread; stateInfo is not used.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Eltarix", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }

      }

      private void executePrivate( )
      {
         // The array order is fixed: slots 0 to 12 must match oimr030's execute parameters, and
         // the copy-back below reads the same slots with matching casts.
         args = new Object[] {(string)AV2IndClas,(string)AV3RolUsua,(string)AV4TipUsrI,(string)AV5TipUsrF,(string)AV6UsrIni,(string)AV7UsrFim,(DateTime)AV8DatCadI,(DateTime)AV9DatCadF,(short)AV10LinEtq,(short)AV11LinTex,(short)AV12ColEtq,(string)AV13TextoA,(short)AV14IndLay} ;
         ClassLoader.Execute("oimr030","GeneXus.Programs.oimr030", new Object[] {context }, "execute", args);
         // Values are read back only when the array still exists and has all 13 slots. Otherwise
         // the fields keep the values that were sent in. A slot whose element type changed would
         // make its cast throw.
         if ( ( args != null ) && ( args.Length == 13 ) )
         {
            AV2IndClas = (string)(args[0]) ;
            AV3RolUsua = (string)(args[1]) ;
            AV4TipUsrI = (string)(args[2]) ;
            AV5TipUsrF = (string)(args[3]) ;
            AV6UsrIni = (string)(args[4]) ;
            AV7UsrFim = (string)(args[5]) ;
            AV8DatCadI = (DateTime)(args[6]) ;
            AV9DatCadF = (DateTime)(args[7]) ;
            AV10LinEtq = (short)(args[8]) ;
            AV11LinTex = (short)(args[9]) ;
            AV12ColEtq = (short)(args[10]) ;
            AV13TextoA = (string)(args[11]) ;
            AV14IndLay = (short)(args[12]) ;
         }
         // cleanup is reached only on the normal path. If oimr030 throws, cleanup is skipped and
         // the exception goes to the caller, or to executePrivateCatch on the submit path.
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes it, so a context passed in by a
         // caller stays open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Resets the context's error code to zero before the call.
         context.Gx_err = 0;
      }

      /// <summary>
      /// These fields hold the parameters between copy-in and copy-back. executePrivate both reads
      /// and rewrites them.
      /// </summary>
      private short AV10LinEtq ;
      private short AV11LinTex ;
      private short AV12ColEtq ;
      private short AV14IndLay ;
      private string AV2IndClas ;
      private string AV3RolUsua ;
      private string AV4TipUsrI ;
      private string AV5TipUsrF ;
      private string AV6UsrIni ;
      private string AV7UsrFim ;
      private string AV13TextoA ;
      private DateTime AV8DatCadI ;
      private DateTime AV9DatCadF ;
      private IGxDataStore dsDefault ;
      private string aP0_IndClassi ;
      private string aP1_RolUsuarios ;
      private string aP2_TipUsrIni ;
      private string aP3_TipUsrFim ;
      private string aP4_UsrIni ;
      private string aP5_UsrFim ;
      private DateTime aP6_DatCadIni ;
      private DateTime aP7_DatCadFim ;
      private short aP8_LinEtqSalt ;
      private short aP9_LinTexSalt ;
      private short aP10_ColEtqSalt ;
      private string aP11_TextoAdd ;
      private short aP12_IndLayOut ;
      /// <summary>
      /// Holds the argument array between the oimr030 call and the copy-back that reads it.
      /// </summary>
      private Object[] args ;
   }

}
