/*
 * Both procedures pass a fixed key to pgsp019 and get a string back by reference.
 * retornaconfiguracaocrt_leitor uses the key "CRT-LEITOR", trims the result, hands it to pgsp048
 * to fill an integer array and a count, and returns one array entry chosen by the reader language
 * code. pgsp208 uses the key "PDFORIENTA" and returns the string unchanged. Each class runs in the
 * same order: execute stores the input, initialize resets the working fields, executePrivate does
 * the work and ends with cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
   public class retornaconfiguracaocrt_leitor : GXProcedure
   {
      /// <summary>
      /// Creates and owns a new context, so IsMain is true and cleanup will close its connections.
      /// </summary>
      public retornaconfiguracaocrt_leitor( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves that context's connections
      /// open for the caller.
      /// </summary>
      public retornaconfiguracaocrt_leitor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_CodIdiomaLeitor ,
                           out short aP1_CarNro )
      {
         this.AV12CodIdiomaLeitor = aP0_CodIdiomaLeitor;
         this.AV8CarNro = 0 ;
         initialize();
         executePrivate();
         aP1_CarNro=this.AV8CarNro;
      }

      public short executeUdp( string aP0_CodIdiomaLeitor )
      {
         // The field aP1_CarNro only serves as the out target here; the value returned is the one
         // executePrivate stored in AV8CarNro.
         this.execute(aP0_CodIdiomaLeitor, out aP1_CarNro);
         return AV8CarNro ;
      }

      public void executeSubmit( string aP0_CodIdiomaLeitor ,
                                 out short aP1_CarNro )
      {
         retornaconfiguracaocrt_leitor objretornaconfiguracaocrt_leitor;
         objretornaconfiguracaocrt_leitor = new retornaconfiguracaocrt_leitor();
         objretornaconfiguracaocrt_leitor.AV12CodIdiomaLeitor = aP0_CodIdiomaLeitor;
         objretornaconfiguracaocrt_leitor.AV8CarNro = 0 ;
         objretornaconfiguracaocrt_leitor.context.SetSubmitInitialConfig(context);
         objretornaconfiguracaocrt_leitor.initialize();
         // A separate instance, given the input and the submit configuration of this one, runs
         // executePrivate on a pool thread through executePrivateCatch.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaconfiguracaocrt_leitor);
         aP1_CarNro=this.AV8CarNro;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaconfiguracaocrt_leitor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         GXt_char1 = "CRT-LEITOR" ;
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV9CfgValConteudo) ;
         AV9CfgValConteudo = StringUtil.Trim( AV9CfgValConteudo) ;
         new pgsp048(context ).execute( ref  AV9CfgValConteudo, ref  AV11VetNumero, ref  AV10QtdNumeros) ;
         // Example: if pgsp048 fills the array with 40 then 80, "ENG" yields 80 and any other
         // code, empty included, yields 40.
         if ( StringUtil.StrCmp(AV12CodIdiomaLeitor, "ENG") == 0 )
         {
            // Position 2 in one-based terms, written as 2-1 to get the zero-based index.
            AV8CarNro = (short)(AV11VetNumero[2-1]) ;
         }
         else
         {
            AV8CarNro = (short)(AV11VetNumero[1-1]) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance built with its own context closes connections, so a shared context
         // stays usable by its owner.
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
         GXt_char1 = "" ;
         AV9CfgValConteudo = "" ;
         // A fresh 999-entry array of zeros on every call, so an entry that pgsp048 does not set
         // makes the result 0.
         AV11VetNumero = new int [999] ;
         context.Gx_err = 0 ;
      }

      private short AV8CarNro ;
      private int[] AV11VetNumero ;
      private int AV10QtdNumeros ;
      private string AV12CodIdiomaLeitor ;
      private string GXt_char1 ;
      private string AV9CfgValConteudo ;
      private short aP1_CarNro ;
   }

   public class pgsp208 : GXProcedure
   {
      /// <summary>
      /// Same ownership rule as the other class: a context of its own means IsMain is true.
      /// </summary>
      public pgsp208( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp208( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_NomArquivoComOrientacoes )
      {
         this.AV9NomArquivoComOrientacoes = "" ;
         initialize();
         executePrivate();
         aP0_NomArquivoComOrientacoes=this.AV9NomArquivoComOrientacoes;
      }

      public string executeUdp( )
      {
         this.execute(out aP0_NomArquivoComOrientacoes);
         return AV9NomArquivoComOrientacoes ;
      }

      public void executeSubmit( out string aP0_NomArquivoComOrientacoes )
      {
         pgsp208 objpgsp208;
         objpgsp208 = new pgsp208();
         objpgsp208.AV9NomArquivoComOrientacoes = "" ;
         objpgsp208.context.SetSubmitInitialConfig(context);
         objpgsp208.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp208);
         aP0_NomArquivoComOrientacoes=this.AV9NomArquivoComOrientacoes;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp208)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logged and not rethrown, as in the other class, so a failing background run does not
            // end the process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         GXt_char1 = "PDFORIENTA" ;
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
         // Unlike the CRT-LEITOR value, this one is not trimmed, so any spaces returned by pgsp019
         // reach the caller.
         AV9NomArquivoComOrientacoes = AV8CfgValConteudo ;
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
         GXt_char1 = "" ;
         AV8CfgValConteudo = "" ;
         // Resets the working strings and the context error code before each run.
         context.Gx_err = 0 ;
      }

      private string AV9NomArquivoComOrientacoes ;
      private string GXt_char1 ;
      private string AV8CfgValConteudo ;
      private string aP0_NomArquivoComOrientacoes ;
   }

}
