/*
 * Forwards nine parameters to the procedure loaded by name at runtime as "oimr034" and copies back
 * any values it changed. execute runs the call on the calling thread: it stores the parameters in
 * fields, clears the error code, runs executePrivate, and then writes the fields back to the ref
 * parameters. executeSubmit instead queues a separate instance on the thread pool and returns
 * before that work is done. executePrivate packs the fields into an object array, invokes the
 * target's execute method through ClassLoader, and unpacks the array afterwards. Connections are
 * closed at the end only by an instance that created its own context.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class rimr034 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads its data stores, and marks the instance as main so that
      /// cleanup closes the connections it opened.
      /// </summary>
      public rimr034( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Uses the caller's context and sets IsMain to false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public rimr034( IGxContext context )
      {
         this.context = context;
		 IsMain = false;
		 dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the ref parameters in fields before the run and writes the fields back afterwards,
      /// so the caller sees any value the target placed in the args array.
      /// </summary>
      public void execute( ref string aP0_RolUnidadesDepositaria ,
                           ref DateTime aP1_DatIni ,
                           ref DateTime aP2_DatFim ,
                           ref string aP3_IndDevolv ,
                           ref string aP4_DesSelecao ,
                           ref string aP5_RolClassificacao ,
                           ref short aP6_QtdListar ,
                           ref int aP7_LtrNro ,
                           ref string aP8_TipMovimento )
      {
         this.AV2RolUnid = aP0_RolUnidadesDepositaria;
         this.AV3DatIni = aP1_DatIni;
         this.AV4DatFim = aP2_DatFim;
         this.AV5IndDevo = aP3_IndDevolv;
         this.AV6DesSele = aP4_DesSelecao;
         this.AV7RolClas = aP5_RolClassificacao;
         this.AV8QtdList = aP6_QtdListar;
         this.AV9LtrNro = aP7_LtrNro;
         this.AV10TipMov = aP8_TipMovimento;
         initialize();
         executePrivate();
         aP0_RolUnidadesDepositaria=this.AV2RolUnid;
         aP1_DatIni=this.AV3DatIni;
         aP2_DatFim=this.AV4DatFim;
         aP3_IndDevolv=this.AV5IndDevo;
         aP4_DesSelecao=this.AV6DesSele;
         aP5_RolClassificacao=this.AV7RolClas;
         aP6_QtdListar=this.AV8QtdList;
         aP7_LtrNro=this.AV9LtrNro;
         aP8_TipMovimento=this.AV10TipMov;
      }

      /// <summary>
      /// The queued work runs on a new instance with its own context, so it opens and closes its
      /// own connections apart from the caller's.
      /// </summary>
      public void executeSubmit( ref string aP0_RolUnidadesDepositaria ,
                                 ref DateTime aP1_DatIni ,
                                 ref DateTime aP2_DatFim ,
                                 ref string aP3_IndDevolv ,
                                 ref string aP4_DesSelecao ,
                                 ref string aP5_RolClassificacao ,
                                 ref short aP6_QtdListar ,
                                 ref int aP7_LtrNro ,
                                 ref string aP8_TipMovimento )
      {
         rimr034 objrimr034;
         objrimr034 = new rimr034();
         objrimr034.AV2RolUnid = aP0_RolUnidadesDepositaria;
         objrimr034.AV3DatIni = aP1_DatIni;
         objrimr034.AV4DatFim = aP2_DatFim;
         objrimr034.AV5IndDevo = aP3_IndDevolv;
         objrimr034.AV6DesSele = aP4_DesSelecao;
         objrimr034.AV7RolClas = aP5_RolClassificacao;
         objrimr034.AV8QtdList = aP6_QtdListar;
         objrimr034.AV9LtrNro = aP7_LtrNro;
         objrimr034.AV10TipMov = aP8_TipMovimento;
         objrimr034.initialize();
         // QueueUserWorkItem returns at once, so the ref values below are taken from this
         // instance's fields before the queued run has finished.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objrimr034.executePrivateCatch ));
         aP0_RolUnidadesDepositaria=this.AV2RolUnid;
         aP1_DatIni=this.AV3DatIni;
         aP2_DatFim=this.AV4DatFim;
         aP3_IndDevolv=this.AV5IndDevo;
         aP4_DesSelecao=this.AV6DesSele;
         aP5_RolClassificacao=this.AV7RolClas;
         aP6_QtdListar=this.AV8QtdList;
         aP7_LtrNro=this.AV9LtrNro;
         aP8_TipMovimento=this.AV10TipMov;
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
            GXUtil.SaveToEventLog("Eltarix", e);
         }
      }

      private void executePrivate( )
      {
         // The element order, 0 through 8, follows the parameter order of execute, and the
         // read-back below relies on the same positions.
         args = new Object[] {(string)AV2RolUnid,(DateTime)AV3DatIni,(DateTime)AV4DatFim,(string)AV5IndDevo,(string)AV6DesSele,(string)AV7RolClas,(short)AV8QtdList,(int)AV9LtrNro,(string)AV10TipMov} ;
         ClassLoader.Execute("oimr034","GeneXus.Programs.oimr034", new Object[] {context }, "execute", args);
         // Values are copied back only when the array is still non-null and has exactly nine
         // elements. For example, an array of length 8 leaves every field at its input value.
         if ( ( args != null ) && ( args.Length == 9 ) )
         {
            AV2RolUnid = (string)(args[0]) ;
            AV3DatIni = (DateTime)(args[1]) ;
            AV4DatFim = (DateTime)(args[2]) ;
            AV5IndDevo = (string)(args[3]) ;
            AV6DesSele = (string)(args[4]) ;
            AV7RolClas = (string)(args[5]) ;
            AV8QtdList = (short)(args[6]) ;
            AV9LtrNro = (int)(args[7]) ;
            AV10TipMov = (string)(args[8]) ;
         }
         // Runs after a completed call, whether or not the values were copied back. An exception
         // from the target skips cleanup.
         this.cleanup();
      }

      protected void cleanup( )
      {
         this.AV2RolUnid = AV2RolUnid;
         this.AV3DatIni = AV3DatIni;
         this.AV4DatFim = AV4DatFim;
         this.AV5IndDevo = AV5IndDevo;
         this.AV6DesSele = AV6DesSele;
         this.AV7RolClas = AV7RolClas;
         this.AV8QtdList = AV8QtdList;
         this.AV9LtrNro = AV9LtrNro;
         this.AV10TipMov = AV10TipMov;
         // CloseOpenCursors has an empty body, so the step that has an effect here is closing the
         // connections.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the shared context's error code to 0, so each run starts with no error recorded.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// These fields carry the parameter values from entry, through the args array, back to the
      /// ref parameters.
      /// </summary>
      private short AV8QtdList ;
      private int AV9LtrNro ;
      private string AV2RolUnid ;
      private string AV5IndDevo ;
      private string AV6DesSele ;
      private string AV7RolClas ;
      private string AV10TipMov ;
      private DateTime AV3DatIni ;
      private DateTime AV4DatFim ;
      private IGxDataStore dsDefault ;
      private string aP0_RolUnidadesDepositaria ;
      private DateTime aP1_DatIni ;
      private DateTime aP2_DatFim ;
      private string aP3_IndDevolv ;
      private string aP4_DesSelecao ;
      private string aP5_RolClassificacao ;
      private short aP6_QtdListar ;
      private int aP7_LtrNro ;
      private string aP8_TipMovimento ;
      /// <summary>
      /// Holds the boxed parameters that are passed to the target and read back after the call.
      /// </summary>
      private Object[] args ;
   }

}
