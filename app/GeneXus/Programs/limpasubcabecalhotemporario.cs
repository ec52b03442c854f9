/*
 * Clears an operator's temporary subheader after a print, using a session flag. executePrivate
 * reads the flag; when it is set, it calls gravacomplementoparaoperador with an empty description
 * and then resets the flag. execute runs this on the caller's thread and context. executeSubmit
 * builds a separate instance, copies the caller's submit configuration into it and runs it on a
 * thread-pool thread, logging any exception. initialize must run before executePrivate, since it
 * binds the session used to read and write the flag.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class limpasubcabecalhotemporario : GXProcedure
   {
      /// <summary>
      /// Creates and owns a new context and loads its data stores; IsMain true makes cleanup close
      /// the connections this instance opened.
      /// </summary>
      public limpasubcabecalhotemporario( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("EltaRix") ;
      }

      /// <summary>
      /// Shares the caller's context; IsMain false makes cleanup leave the caller's connections
      /// open.
      /// </summary>
      public limpasubcabecalhotemporario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_ParmCodOperador )
      {
         this.AV9ParmCodOperador = aP0_ParmCodOperador;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_ParmCodOperador )
      {
         limpasubcabecalhotemporario objlimpasubcabecalhotemporario;
         objlimpasubcabecalhotemporario = new limpasubcabecalhotemporario();
         objlimpasubcabecalhotemporario.AV9ParmCodOperador = aP0_ParmCodOperador;
         // The new instance got its own context from the parameterless constructor, so the
         // caller's submit configuration is copied onto it before initialize runs.
         objlimpasubcabecalhotemporario.context.SetSubmitInitialConfig(context);
         objlimpasubcabecalhotemporario.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(object)objlimpasubcabecalhotemporario);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((limpasubcabecalhotemporario)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // An exception from the queued run is written to the event log, so it never reaches
            // the caller of executeSubmit.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         AV8IndImprimiuSubcabecalho = AV10Sessao.Get("EltaRix_Imprimiu");
         // The temporary subheader is cleared only when the session flag is exactly "S"; an absent
         // or different value leaves everything untouched.
         if ( StringUtil.StrCmp(AV8IndImprimiuSubcabecalho, "S") == 0 )
         {
            AV11DscSubcabecalhoTemporario = "";
            // Passing an empty description under code "2" clears the operator's stored temporary
            // subheader.
            new gravacomplementoparaoperador(context ).execute(  AV9ParmCodOperador,  "2",  AV11DscSubcabecalhoTemporario) ;
            // The flag is reset to "N" after clearing, so a second call does nothing until a new
            // print sets it to "S" again.
            AV10Sessao.Set("EltaRix_Imprimiu", "N");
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
         AV8IndImprimiuSubcabecalho = "";
         // The session comes from the context here, so this must run before executePrivate reads
         // or writes the flag.
         AV10Sessao = context.GetSession();
         AV11DscSubcabecalhoTemporario = "";
         context.Gx_err = 0;
      }

      private string AV9ParmCodOperador ;
      private string AV8IndImprimiuSubcabecalho ;
      private string AV11DscSubcabecalhoTemporario ;
      private GeneXus.Http.IGxSession AV10Sessao ;
   }

}
