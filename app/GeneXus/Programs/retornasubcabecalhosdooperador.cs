/*
 * Returns the current operator's two sub-header texts, one permanent and one temporary.
 * executePrivate gets the operator code from pmip046 and then calls retornacomplementodeoperador
 * twice on the same context: type "1" gives the permanent text and type "2" the temporary one.
 * Each result is cut to its first line wrapped at 100 characters. The procedure runs no SQL of its
 * own, and every data access happens in the called procedures.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class retornasubcabecalhosdooperador : GXProcedure
   {
      public retornasubcabecalhosdooperador( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo") ;
      }

      /// <summary>
      /// Shares the caller's context; the lookups it starts receive the same context, so none of
      /// them closes its connections.
      /// </summary>
      public retornasubcabecalhosdooperador( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_ParmDscSubcabecalhoPermanente ,
                           out string aP1_ParmDscSubcabecalhoTemporario )
      {
         this.AV8ParmDscSubcabecalhoPermanente = "" ;
         this.AV9ParmDscSubcabecalhoTemporario = "" ;
         initialize();
         executePrivate();
         aP0_ParmDscSubcabecalhoPermanente=this.AV8ParmDscSubcabecalhoPermanente;
         aP1_ParmDscSubcabecalhoTemporario=this.AV9ParmDscSubcabecalhoTemporario;
      }

      /// <summary>
      /// Function form: the temporary text is the return value and the permanent text comes back
      /// through out.
      /// </summary>
      public string executeUdp( out string aP0_ParmDscSubcabecalhoPermanente )
      {
         execute(out aP0_ParmDscSubcabecalhoPermanente, out aP1_ParmDscSubcabecalhoTemporario);
         return AV9ParmDscSubcabecalhoTemporario ;
      }

      public void executeSubmit( out string aP0_ParmDscSubcabecalhoPermanente ,
                                 out string aP1_ParmDscSubcabecalhoTemporario )
      {
         retornasubcabecalhosdooperador objretornasubcabecalhosdooperador;
         objretornasubcabecalhosdooperador = new retornasubcabecalhosdooperador();
         objretornasubcabecalhosdooperador.AV8ParmDscSubcabecalhoPermanente = "" ;
         objretornasubcabecalhosdooperador.AV9ParmDscSubcabecalhoTemporario = "" ;
         objretornasubcabecalhosdooperador.context.SetSubmitInitialConfig(context);
         objretornasubcabecalhosdooperador.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretornasubcabecalhosdooperador);
         aP0_ParmDscSubcabecalhoPermanente=this.AV8ParmDscSubcabecalhoPermanente;
         aP1_ParmDscSubcabecalhoTemporario=this.AV9ParmDscSubcabecalhoTemporario;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornasubcabecalhosdooperador)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // AV10UsuCod starts empty from initialize and is set by pmip046 through ref; both lookups
         // use that code.
         new pmip046(context ).execute( ref  AV10UsuCod) ;
         // Passing this context makes the lookup a nested call that leaves the shared connections
         // open. AV11CpoValConteudo is reused for both results, so each one is wrapped into its
         // output before the next call overwrites it.
         new retornacomplementodeoperador(context ).execute(  AV10UsuCod,  "1",  out  AV11CpoValConteudo) ;
         AV8ParmDscSubcabecalhoPermanente = LVCharUtil.GetLineWrap( AV11CpoValConteudo, 1, 100);
         new retornacomplementodeoperador(context ).execute(  AV10UsuCod,  "2",  out  AV11CpoValConteudo) ;
         AV9ParmDscSubcabecalhoTemporario = LVCharUtil.GetLineWrap( AV11CpoValConteudo, 1, 100);
         this.cleanup();
      }

      /// <summary>
      /// Closes connections only when this procedure created its own context.
      /// </summary>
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
         AV10UsuCod = "" ;
         AV11CpoValConteudo = "" ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV9ParmDscSubcabecalhoTemporario ;
      private string AV10UsuCod ;
      private string AV8ParmDscSubcabecalhoPermanente ;
      private string AV11CpoValConteudo ;
      private string aP0_ParmDscSubcabecalhoPermanente ;
      private string aP1_ParmDscSubcabecalhoTemporario ;
   }

}
