/*
 * Reverses a string. executePrivate reads characters from the position equal to the trimmed length
 * back to position 1 and appends each one to the output, which execute hands back through the
 * second argument.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using System.Threading;
namespace GeneXus.Programs {
   public class pgsp036 : GXProcedure
   {
      public pgsp036( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp036( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_PalaNormal ,
                           ref string aP1_PalaInvert )
      {
         this.AV8PalaNormal = aP0_PalaNormal;
         this.AV9PalaInvert = aP1_PalaInvert;
         initialize();
         executePrivate();
         aP0_PalaNormal=this.AV8PalaNormal;
         aP1_PalaInvert=this.AV9PalaInvert;
      }

      /// <summary>
      /// Function form that returns the reversed text.
      /// </summary>
      public string executeUdp( ref string aP0_PalaNormal )
      {
         execute(ref aP0_PalaNormal, ref aP1_PalaInvert);
         return AV9PalaInvert ;
      }

      public void executeSubmit( ref string aP0_PalaNormal ,
                                 ref string aP1_PalaInvert )
      {
         pgsp036 objpgsp036;
         objpgsp036 = new pgsp036();
         objpgsp036.AV8PalaNormal = aP0_PalaNormal;
         objpgsp036.AV9PalaInvert = aP1_PalaInvert;
         objpgsp036.context.SetSubmitInitialConfig(context);
         objpgsp036.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpgsp036);
         aP0_PalaNormal=this.AV8PalaNormal;
         aP1_PalaInvert=this.AV9PalaInvert;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp036)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         AV9PalaInvert = "";
         // The length comes from the trimmed text, but characters are read from the input as
         // given. The result is the exact reverse of the trimmed text only when the input has no
         // leading blanks; garnorex113 passes an already trimmed value.
         AV11Tam = (short)(StringUtil.Len( StringUtil.Trim( AV8PalaNormal)));
         AV10iEsqDir = 0;
         AV12iDirEsq = AV11Tam;
         // Empty or blank input gives a length of 0, so the loop never runs and the result stays
         // empty. Trace for "abc": positions 3, 2 and 1 build "c", "cb" and then "cba".
         while ( ! ( AV12iDirEsq < 1 ) )
         {
            AV13Caracter = StringUtil.Substring( AV8PalaNormal, AV12iDirEsq, 1);
            // iEsqDir always equals the current output length, so the Substring keeps the whole
            // output and this line is a plain append.
            AV9PalaInvert = StringUtil.Substring( AV9PalaInvert, 1, AV10iEsqDir) + AV13Caracter;
            AV12iDirEsq = (short)(AV12iDirEsq-1);
            AV10iEsqDir = (short)(AV10iEsqDir+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain)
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
         AV13Caracter = "";
         context.Gx_err = 0;
      }

      private short AV11Tam ;
      private short AV10iEsqDir ;
      private short AV12iDirEsq ;
      private string AV8PalaNormal ;
      private string AV9PalaInvert ;
      private string AV13Caracter ;
      private string aP0_PalaNormal ;
      private string aP1_PalaInvert ;
   }

}
