/*
 * Forwards eight selection parameters to the class "oimr045", which is loaded by name through
 * ClassLoader, and copies back any values that class writes into its arguments. The execute method
 * runs the call on the current thread: it copies the ref parameters into fields, resets the error
 * code, runs executePrivate, then writes the fields back into the ref parameters. The
 * executeSubmit method builds a new instance and queues its run on a thread-pool thread. IsMain,
 * set by the constructor that was used, decides whether cleanup closes the context's connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class rimr045 : GXProcedure {
      /// <summary>
      /// Builds and owns a new context with its data stores loaded; IsMain is true, so cleanup
      /// closes this context's connections after the run.
      /// </summary>
      public rimr045( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open for further use.
      /// </summary>
      public rimr045( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The fields must be set before initialize and executePrivate run, because executePrivate
      /// builds its argument array from them. Afterwards the fields hold whatever the called class
      /// wrote back.
      /// </summary>
      public void execute( ref short aP0_UndCodPadr ,
                           ref string aP1_TidCod ,
                           ref int aP2_NrTomboIni ,
                           ref int aP3_NrTomboFim ,
                           ref DateTime aP4_DatIniPeriodo ,
                           ref DateTime aP5_DatFimPeriodo ,
                           ref string aP6_TipPeriodo ,
                           ref string aP7_TipSelecao )
      {
         this.AV2UndCodP = aP0_UndCodPadr;
         this.AV3TidCod = aP1_TidCod;
         this.AV4NrTombo = aP2_NrTomboIni;
         this.AV5NrTombo = aP3_NrTomboFim;
         this.AV6DatIniP = aP4_DatIniPeriodo;
         this.AV7DatFimP = aP5_DatFimPeriodo;
         this.AV8TipPeri = aP6_TipPeriodo;
         this.AV9TipSele = aP7_TipSelecao;
         initialize();
         executePrivate();
         aP0_UndCodPadr=this.AV2UndCodP;
         aP1_TidCod=this.AV3TidCod;
         aP2_NrTomboIni=this.AV4NrTombo;
         aP3_NrTomboFim=this.AV5NrTombo;
         aP4_DatIniPeriodo=this.AV6DatIniP;
         aP5_DatFimPeriodo=this.AV7DatFimP;
         aP6_TipPeriodo=this.AV8TipPeri;
         aP7_TipSelecao=this.AV9TipSele;
      }

      /// <summary>
      /// The new instance comes from the parameterless constructor, so the queued run has its own
      /// context and closes its connections when it finishes. This method returns without waiting
      /// for that run.
      /// </summary>
      public void executeSubmit( ref short aP0_UndCodPadr ,
                                 ref string aP1_TidCod ,
                                 ref int aP2_NrTomboIni ,
                                 ref int aP3_NrTomboFim ,
                                 ref DateTime aP4_DatIniPeriodo ,
                                 ref DateTime aP5_DatFimPeriodo ,
                                 ref string aP6_TipPeriodo ,
                                 ref string aP7_TipSelecao )
      {
         rimr045 objrimr045;
         objrimr045 = new rimr045();
         objrimr045.AV2UndCodP = aP0_UndCodPadr;
         objrimr045.AV3TidCod = aP1_TidCod;
         objrimr045.AV4NrTombo = aP2_NrTomboIni;
         objrimr045.AV5NrTombo = aP3_NrTomboFim;
         objrimr045.AV6DatIniP = aP4_DatIniPeriodo;
         objrimr045.AV7DatFimP = aP5_DatFimPeriodo;
         objrimr045.AV8TipPeri = aP6_TipPeriodo;
         objrimr045.AV9TipSele = aP7_TipSelecao;
         objrimr045.initialize();
         // Only executePrivateCatch is queued. An exception from the queued run therefore goes to
         // the event log and never reaches this caller.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objrimr045.executePrivateCatch ));
         aP0_UndCodPadr=this.AV2UndCodP;
         aP1_TidCod=this.AV3TidCod;
         aP2_NrTomboIni=this.AV4NrTombo;
         aP3_NrTomboFim=this.AV5NrTombo;
         aP4_DatIniPeriodo=this.AV6DatIniP;
         aP5_DatFimPeriodo=this.AV7DatFimP;
         aP6_TipPeriodo=this.AV8TipPeri;
         aP7_TipSelecao=this.AV9TipSele;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      private void executePrivate( )
      {
         // The fields are boxed into one array that the called method receives as its arguments.
         // Values it assigns to its ref parameters come back through this same array.
         args = new Object[] {(short)AV2UndCodP,(string)AV3TidCod,(int)AV4NrTombo,(int)AV5NrTombo,(DateTime)AV6DatIniP,(DateTime)AV7DatFimP,(string)AV8TipPeri,(string)AV9TipSele} ;
         ClassLoader.Execute("oimr045","GeneXus.Programs.oimr045", new Object[] {context }, "execute", args);
         // Results are copied back only when the array still has exactly eight slots; otherwise
         // the fields keep their input values. Each unboxing cast throws InvalidCastException if a
         // slot holds a different type than the one sent.
         if ( ( args != null ) && ( args.Length == 8 ) )
         {
            AV2UndCodP = (short)(args[0]) ;
            AV3TidCod = (string)(args[1]) ;
            AV4NrTombo = (int)(args[2]) ;
            AV5NrTombo = (int)(args[3]) ;
            AV6DatIniP = (DateTime)(args[4]) ;
            AV7DatFimP = (DateTime)(args[5]) ;
            AV8TipPeri = (string)(args[6]) ;
            AV9TipSele = (string)(args[7]) ;
         }
         cleanup();
      }

      protected void cleanup( )
      {
         this.AV2UndCodP = AV2UndCodP;
         this.AV3TidCod = AV3TidCod;
         this.AV4NrTombo = AV4NrTombo;
         this.AV5NrTombo = AV5NrTombo;
         this.AV6DatIniP = AV6DatIniP;
         this.AV7DatFimP = AV7DatFimP;
         this.AV8TipPeri = AV8TipPeri;
         this.AV9TipSele = AV9TipSele;
         CloseOpenCursors();
         // This is true only for an instance built by the parameterless constructor, which created
         // its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Sets the context's error code to zero before each run. Both execute and executeSubmit call
      /// this before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV2UndCodP ;
      private int AV4NrTombo ;
      private int AV5NrTombo ;
      private string AV3TidCod ;
      private string AV8TipPeri ;
      private string AV9TipSele ;
      private DateTime AV6DatIniP ;
      private DateTime AV7DatFimP ;
      private IGxDataStore dsDefault ;
      private short aP0_UndCodPadr ;
      private string aP1_TidCod ;
      private int aP2_NrTomboIni ;
      private int aP3_NrTomboFim ;
      private DateTime aP4_DatIniPeriodo ;
      private DateTime aP5_DatFimPeriodo ;
      private string aP6_TipPeriodo ;
      private string aP7_TipSelecao ;
      /// <summary>
      /// Set in executePrivate and read back there after the called class returns.
      /// </summary>
      private Object[] args ;
   }

}
