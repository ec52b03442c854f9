/*
 * Builds AV9PalaInvert from the characters of AV8PalaNormal in reverse order. execute copies both
 * ref arguments in, runs executePrivate and copies them back, so the caller's second argument
 * receives the reversed text. executeUdp returns that text instead. executeSubmit runs the same
 * work on a separate instance on a thread-pool thread.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using System;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Threading;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Utils;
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

      public string executeUdp( ref string aP0_PalaNormal )
      {
         this.execute(ref aP0_PalaNormal, ref aP1_PalaInvert);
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
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp036);
         aP0_PalaNormal=this.AV8PalaNormal;
         aP1_PalaInvert=this.AV9PalaInvert;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp036)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Clears the output first, so any value passed in through the second ref argument is
         // ignored.
         AV9PalaInvert = "";
         // The length is taken after Trim, but characters are read from the untrimmed value at
         // positions Tam down to 1. For "abc", Tam is 3 and the loop reads c, b, a to give "cba".
         // An empty or blank value gives Tam 0, so the loop is skipped and the result is "".
         AV11Tam = (short)(StringUtil.Len( StringUtil.Trim( AV8PalaNormal)));
         AV10iEsqDir = 0;
         AV12iDirEsq = AV11Tam;
         while ( AV12iDirEsq >= 1 )
         {
            AV13Caracter = StringUtil.Substring( AV8PalaNormal, AV12iDirEsq, 1);
            // iEsqDir always equals the current length of AV9PalaInvert. The prefix taken is
            // therefore the whole string built so far, and the next character is appended after
            // it.
            AV9PalaInvert = StringUtil.Substring( AV9PalaInvert, 1, AV10iEsqDir) + AV13Caracter;
            AV12iDirEsq = (short)(AV12iDirEsq-1);
            AV10iEsqDir = (short)(AV10iEsqDir+1);
         }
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
