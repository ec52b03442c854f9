/*
 * Turns a language description into a language code, adding the language if it is not found.
 * executePrivate asks checaseidiomaexiste whether the description exists. If the flag is "S", it
 * returns the code it found. Otherwise it takes the next numeric code from
 * retornaproximocodigoidiomanumerico, stores the language through insereidioma and returns that
 * new code. Each run stores the input, calls initialize to reset the working fields, does the work
 * and ends with cleanup.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class trataimportacaoidiomaoutrosprotocolos : GXProcedure
   {
      /// <summary>
      /// Builds its own context and data stores, so IsMain is true and cleanup will close the
      /// connections.
      /// </summary>
      public trataimportacaoidiomaoutrosprotocolos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// This constructor is called by the framework, or webruntime class to get the default procedure's directives.
      /// </summary>
      public trataimportacaoidiomaoutrosprotocolos( IGxContext context )
      {
         // Uses the caller's context, so IsMain is false and cleanup leaves the caller's
         // connections open.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( String aP0_IdiDes ,
                           out String aP1_IdiCod )
      {
         this.AV16IdiDes = aP0_IdiDes;
         this.AV14IdiCod = "" ;
         initialize();
         executePrivate();
         aP1_IdiCod=this.AV14IdiCod;
      }

      public String executeUdp( String aP0_IdiDes )
      {
         // The out value goes into the aP1_IdiCod field, and the result is read back from
         // AV14IdiCod.
         execute(aP0_IdiDes, out aP1_IdiCod);
         return AV14IdiCod ;
      }

      public void executeSubmit( String aP0_IdiDes ,
                                 out String aP1_IdiCod )
      {
         trataimportacaoidiomaoutrosprotocolos objtrataimportacaoidiomaoutrosprotocolos;
         objtrataimportacaoidiomaoutrosprotocolos = new trataimportacaoidiomaoutrosprotocolos();
         objtrataimportacaoidiomaoutrosprotocolos.AV16IdiDes = aP0_IdiDes;
         objtrataimportacaoidiomaoutrosprotocolos.AV14IdiCod = "" ;
         objtrataimportacaoidiomaoutrosprotocolos.context.SetSubmitInitialConfig(context);
         objtrataimportacaoidiomaoutrosprotocolos.initialize();
         // The queued instance runs executePrivate on a pool thread, where any exception is
         // written to the event log and is not passed back to the caller.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objtrataimportacaoidiomaoutrosprotocolos) ;
         aP1_IdiCod=this.AV14IdiCod;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((trataimportacaoidiomaoutrosprotocolos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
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
         AV17IdiCodAux = "";
         AV12IndJaExiste = "";
         AV15IdiCodMarc = "";
         context.Gx_err = 0;
      }

      private void executePrivate( )
      {
         new GeneXus.Programs.checaseidiomaexiste(context ).execute(  AV16IdiDes, out  AV17IdiCodAux, out  AV12IndJaExiste) ;
         // Only an exact "S" counts as found; any other flag, empty included, leads to an insert.
         if ( StringUtil.StrCmp(AV12IndJaExiste, "S") == 0 )
         {
            AV14IdiCod = AV17IdiCodAux;
         }
         else
         {
            new GeneXus.Programs.retornaproximocodigoidiomanumerico(context ).execute( out  AV17IdiCodAux) ;
            AV15IdiCodMarc = "";
            // The new code is reserved before the insert, and the third value is always passed as
            // empty.
            new GeneXus.Programs.insereidioma(context ).execute(  AV17IdiCodAux,  AV16IdiDes,  AV15IdiCodMarc) ;
            AV14IdiCod = AV17IdiCodAux;
         }
         // Every run calls cleanup at its end, so connections are released right after the lookup
         // or insert.
         cleanup();
      }

      private String AV16IdiDes ;
      private String AV14IdiCod ;
      private String AV17IdiCodAux ;
      private String AV12IndJaExiste ;
      private String AV15IdiCodMarc ;
      private String aP1_IdiCod ;
   }

}
