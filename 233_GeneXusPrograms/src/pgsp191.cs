/*
 * Normalizes a directory path so that it ends in a separator. The text is trimmed, and "/" is
 * appended unless the last character is already "/" or "\". execute returns the result through its
 * ref argument, and executeUdp returns it as a value.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pgsp191 : GXProcedure
   {
      public pgsp191( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp191( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_Caminho )
      {
         // The argument is copied in, transformed by executePrivate and copied back out, so the
         // caller sees the normalized path.
         this.AV8Caminho = aP0_Caminho;
         initialize();
         executePrivate();
         aP0_Caminho=this.AV8Caminho;
      }

      public string executeUdp( string aP0_Caminho )
      {
         execute(ref aP0_Caminho);
         return AV8Caminho ;
      }

      /// <summary>
      /// Queues the normalization on a thread-pool thread with a fresh instance, so the queued work
      /// runs after this call returns and its exceptions go to the event log.
      /// </summary>
      public void executeSubmit( ref string aP0_Caminho )
      {
         pgsp191 executePrivateObject = new pgsp191();
         executePrivateObject.AV8Caminho = aP0_Caminho;
         executePrivateObject.context.SetSubmitInitialConfig(context);
         executePrivateObject.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback (executePrivateCatch)), executePrivateObject);
         aP0_Caminho=this.AV8Caminho;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp191)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         AV8Caminho = StringUtil.Trim( AV8Caminho);
         AV9Tam = (short)((int)(StringUtil.Len( AV8Caminho)));
         // GeneXus substring positions start at 1, so position AV9Tam is the last character of the
         // trimmed path. For example, " /tmp/out " trims to "/tmp/out", which has length 8 and
         // last character "t", so the result is "/tmp/out/". "/tmp/out/" comes back unchanged.
         AV10Caracter = StringUtil.Substring( AV8Caminho, AV9Tam, 1);
         if ( ( StringUtil.StrCmp(AV10Caracter, "/") != 0 ) && ( StringUtil.StrCmp(AV10Caracter, "\\") != 0 ) )
         {
            AV8Caminho = StringUtil.Trim( AV8Caminho) + "/";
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
         AV10Caracter = "";
         context.Gx_err = 0;
      }

      private short AV9Tam ;
      private string AV8Caminho ;
      private string AV10Caracter ;
      private string aP0_Caminho ;
   }

}
