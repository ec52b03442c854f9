/*
 * Passes nine values to a procedure class that is loaded by name at run time, and copies its
 * results back into the caller's ref arguments. execute copies the arguments into fields, calls
 * initialize, then executePrivate, which packs the fields into an object array and calls "execute"
 * on GeneXus.Programs.oimr008, built with this instance's context. The array is read back into the
 * fields only if it still holds nine entries. executeSubmit fills a fresh instance instead and
 * queues its work on the thread pool, so it returns before that work finishes.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
   public class rimr008 : GXProcedure
   {
      /// <summary>
      /// The AV fields hold the working copies of the nine parameters between the copy-in, the
      /// external call and the copy-out.
      /// </summary>
      private short AV5UndCod ;
      private int AV9DocNroS ;
      private int AV10LtrNro ;
      private string AV2IndVali ;
      private string AV6TidCod ;
      private string AV7UsbCod ;
      private string AV8TiuCod ;
      private DateTime AV3SolDatI ;
      private DateTime AV4SolDatF ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string aP0_IndValidadeADefinir ;
      private DateTime aP1_SolDatIni ;
      private DateTime aP2_SolDatFim ;
      private short aP3_UndCod ;
      private string aP4_TidCod ;
      private string aP5_UsbCod ;
      private string aP6_TiuCod ;
      private int aP7_DocNroSele ;
      private int aP8_LtrNro ;
      /// <summary>
      /// Shared between executePrivate and the loaded procedure, which receives this same array and
      /// can overwrite its elements with results.
      /// </summary>
      private Object[] args ;

      /// <summary>
      /// Creates and loads its own context, and IsMain = true makes cleanup close that context's
      /// connections when the run ends.
      /// </summary>
      public rimr008( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Runs inside the caller's context, and IsMain = false leaves its connections open for the
      /// caller to keep using.
      /// </summary>
      public rimr008( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously, so every ref argument holds the value left in its field after the
      /// loaded procedure has returned.
      /// </summary>
      public void execute( ref string aP0_IndValidadeADefinir ,
                           ref DateTime aP1_SolDatIni ,
                           ref DateTime aP2_SolDatFim ,
                           ref short aP3_UndCod ,
                           ref string aP4_TidCod ,
                           ref string aP5_UsbCod ,
                           ref string aP6_TiuCod ,
                           ref int aP7_DocNroSele ,
                           ref int aP8_LtrNro )
      {
         this.AV2IndVali = aP0_IndValidadeADefinir;
         this.AV3SolDatI = aP1_SolDatIni;
         this.AV4SolDatF = aP2_SolDatFim;
         this.AV5UndCod = aP3_UndCod;
         this.AV6TidCod = aP4_TidCod;
         this.AV7UsbCod = aP5_UsbCod;
         this.AV8TiuCod = aP6_TiuCod;
         this.AV9DocNroS = aP7_DocNroSele;
         this.AV10LtrNro = aP8_LtrNro;
         initialize();
         executePrivate();
         aP0_IndValidadeADefinir=this.AV2IndVali;
         aP1_SolDatIni=this.AV3SolDatI;
         aP2_SolDatFim=this.AV4SolDatF;
         aP3_UndCod=this.AV5UndCod;
         aP4_TidCod=this.AV6TidCod;
         aP5_UsbCod=this.AV7UsbCod;
         aP6_TiuCod=this.AV8TiuCod;
         aP7_DocNroSele=this.AV9DocNroS;
         aP8_LtrNro=this.AV10LtrNro;
      }

      /// <summary>
      /// The background instance comes from the parameterless constructor, so it has its own
      /// context and closes its own connections.
      /// </summary>
      public void executeSubmit( ref string aP0_IndValidadeADefinir ,
                                 ref DateTime aP1_SolDatIni ,
                                 ref DateTime aP2_SolDatFim ,
                                 ref short aP3_UndCod ,
                                 ref string aP4_TidCod ,
                                 ref string aP5_UsbCod ,
                                 ref string aP6_TiuCod ,
                                 ref int aP7_DocNroSele ,
                                 ref int aP8_LtrNro )
      {
         rimr008 objrimr008;
         objrimr008 = new rimr008();
         objrimr008.AV2IndVali = aP0_IndValidadeADefinir;
         objrimr008.AV3SolDatI = aP1_SolDatIni;
         objrimr008.AV4SolDatF = aP2_SolDatFim;
         objrimr008.AV5UndCod = aP3_UndCod;
         objrimr008.AV6TidCod = aP4_TidCod;
         objrimr008.AV7UsbCod = aP5_UsbCod;
         objrimr008.AV8TiuCod = aP6_TiuCod;
         objrimr008.AV9DocNroS = aP7_DocNroSele;
         objrimr008.AV10LtrNro = aP8_LtrNro;
         objrimr008.initialize();
         // The state argument is null, and executePrivateCatch does not read it.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objrimr008.executePrivateCatch ),(Object)(null));
         // These values come from this instance's fields, which the queued work on objrimr008 does
         // not touch.
         aP0_IndValidadeADefinir=this.AV2IndVali;
         aP1_SolDatIni=this.AV3SolDatI;
         aP2_SolDatFim=this.AV4SolDatF;
         aP3_UndCod=this.AV5UndCod;
         aP4_TidCod=this.AV6TidCod;
         aP5_UsbCod=this.AV7UsbCod;
         aP6_TiuCod=this.AV8TiuCod;
         aP7_DocNroSele=this.AV9DocNroS;
         aP8_LtrNro=this.AV10LtrNro;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Multiacervo", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // The position of each element follows the parameter order, so index 3 is the short unit
         // value and index 8 the int.
         args = new Object[] {(string)AV2IndVali,(DateTime)AV3SolDatI,(DateTime)AV4SolDatF,(short)AV5UndCod,(string)AV6TidCod,(string)AV7UsbCod,(string)AV8TiuCod,(int)AV9DocNroS,(int)AV10LtrNro} ;
         // The class is found from its name string when this line runs.
         GeneXus.Metadata.ClassLoader.Execute("oimr008", "GeneXus.Programs.oimr008", new object[] {context}, "execute", args);
         // If the array is null or its length is not nine, the fields keep their input values and
         // the caller gets its own arguments back. A changed element of another type makes its
         // cast throw.
         if ( args != null && args.Length == 9 )
         {
            AV2IndVali = (string)args[0];
            AV3SolDatI = (DateTime)args[1];
            AV4SolDatF = (DateTime)args[2];
            AV5UndCod = (short)args[3];
            AV6TidCod = (string)args[4];
            AV7UsbCod = (string)args[5];
            AV8TiuCod = (string)args[6];
            AV9DocNroS = (int)args[7];
            AV10LtrNro = (int)args[8];
         }
         // Reached only when Execute returns normally, so any exception thrown before this point
         // skips cleanup.
         cleanup();
      }

      protected void cleanup( )
      {
         this.AV2IndVali = AV2IndVali ;
         this.AV3SolDatI = AV3SolDatI ;
         this.AV4SolDatF = AV4SolDatF ;
         this.AV5UndCod = AV5UndCod ;
         this.AV6TidCod = AV6TidCod ;
         this.AV7UsbCod = AV7UsbCod ;
         this.AV8TiuCod = AV8TiuCod ;
         this.AV9DocNroS = AV9DocNroS ;
         this.AV10LtrNro = AV10LtrNro ;
         CloseOpenCursors();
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
         // Resets the context's error code to 0 before each run, so a code left over from an
         // earlier call is not seen as this run's result.
         context.Gx_err = 0;
      }

   }

}
