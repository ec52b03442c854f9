/*
 * Looks up the quarantine settings for a document type. It asks
 * retornacampodecomplementodeentidades for the "QUARENTENA" complement field of the "TD" entity
 * whose code is the trimmed document type. Up to 100 characters of that text go to pgsp060 with a
 * ";" separator, and the first two resulting strings are read as a loan category code and a number
 * of quarantine days. Both outputs stay 0 when the field is blank. Each entry point fills the
 * input field and calls initialize, then runs executePrivate, which calls cleanup at its end.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
   public class retornadadosquarentenadotipodedocumento : GXProcedure
   {
      /// <summary>
      /// Standalone construction owns a new context with loaded data stores. IsMain true lets
      /// cleanup close its connections.
      /// </summary>
      public retornadadosquarentenadotipodedocumento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested construction shares the caller's context. IsMain false leaves its connections open
      /// for the caller.
      /// </summary>
      public retornadadosquarentenadotipodedocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_ParmTipDocumento ,
                           out short aP1_ParmCodCategoriaEmprestimo ,
                           out short aP2_ParmQtdDiasQuarentena )
      {
         this.AV15ParmTipDocumento = aP0_ParmTipDocumento;
         this.AV16ParmCodCategoriaEmprestimo = 0 ;
         this.AV17ParmQtdDiasQuarentena = 0 ;
         initialize();
         executePrivate();
         aP1_ParmCodCategoriaEmprestimo=this.AV16ParmCodCategoriaEmprestimo;
         aP2_ParmQtdDiasQuarentena=this.AV17ParmQtdDiasQuarentena;
      }

      /// <summary>
      /// Returns the quarantine days and passes the category code out. The days out argument lands
      /// in the aP2 field only as a receiver.
      /// </summary>
      public short executeUdp( string aP0_ParmTipDocumento ,
                               out short aP1_ParmCodCategoriaEmprestimo )
      {
         execute(aP0_ParmTipDocumento, out aP1_ParmCodCategoriaEmprestimo, out aP2_ParmQtdDiasQuarentena);
         return AV17ParmQtdDiasQuarentena ;
      }

      public void executeSubmit( string aP0_ParmTipDocumento ,
                                 out short aP1_ParmCodCategoriaEmprestimo ,
                                 out short aP2_ParmQtdDiasQuarentena )
      {
         retornadadosquarentenadotipodedocumento objretornadadosquarentenadotipodedocumento;
         objretornadadosquarentenadotipodedocumento = new retornadadosquarentenadotipodedocumento();
         objretornadadosquarentenadotipodedocumento.AV15ParmTipDocumento = aP0_ParmTipDocumento;
         objretornadadosquarentenadotipodedocumento.AV16ParmCodCategoriaEmprestimo = 0 ;
         objretornadadosquarentenadotipodedocumento.AV17ParmQtdDiasQuarentena = 0 ;
         objretornadadosquarentenadotipodedocumento.context.SetSubmitInitialConfig(context);
         objretornadadosquarentenadotipodedocumento.initialize();
         // The work runs on a thread pool thread in a separate instance, and executePrivateCatch
         // logs exceptions instead of rethrowing them. The out values assigned below are read from
         // this instance, not from the queued one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornadadosquarentenadotipodedocumento);
         aP1_ParmCodCategoriaEmprestimo=this.AV16ParmCodCategoriaEmprestimo;
         aP2_ParmQtdDiasQuarentena=this.AV17ParmQtdDiasQuarentena;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornadadosquarentenadotipodedocumento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         // Outputs are reset here as well as in execute, so a blank complement field yields
         // category 0 and 0 quarantine days.
         AV16ParmCodCategoriaEmprestimo = 0;
         AV17ParmQtdDiasQuarentena = 0;
         AV10CpeTipEntidade = "TD";
         // The code is trimmed, so leading and trailing blanks in the parameter do not reach the
         // lookup.
         AV8CpeCodEntidade = StringUtil.Trim( AV15ParmTipDocumento);
         AV9CpeNomCampo = "QUARENTENA";
         new retornacampodecomplementodeentidades(context ).execute(  AV10CpeTipEntidade,  AV8CpeCodEntidade,  AV9CpeNomCampo, out  AV11CpeValConteudo) ;
         // RTrim before the emptiness check makes an all-blank value count as empty, which skips
         // the parse.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11CpeValConteudo)) )
         {
            // Takes the text from position 1 for at most 100 characters before it is handed on for
            // splitting.
            AV20ValExpressao = StringUtil.Substring( AV11CpeValConteudo, 1, 100);
            new pgsp060(context ).execute(  AV20ValExpressao,  ";", out  AV23VetTextos, out  AV18QtdTextos, out  AV21TemErro, out  AV22MsgErro) ;
            // Position 0 supplies the category and position 1 the days. For example, if those
            // pieces come back as "3" and "15", the outputs are 3 and 15. Val parses with "." as
            // the decimal separator, and the result is cast to short.
            AV16ParmCodCategoriaEmprestimo = (short)(NumberUtil.Val( AV23VetTextos[0], "."));
            AV17ParmQtdDiasQuarentena = (short)(NumberUtil.Val( AV23VetTextos[1], "."));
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
         AV10CpeTipEntidade = "";
         AV8CpeCodEntidade = "";
         AV9CpeNomCampo = "";
         AV11CpeValConteudo = "";
         AV20ValExpressao = "";
         // All 100 slots start as empty strings. GX_I counts from 1 to 100 and indexes the array
         // with GX_I-1.
         AV23VetTextos = new string [100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV23VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV21TemErro = "";
         AV22MsgErro = "";
         // The context error code is cleared before every run, together with the working strings
         // above.
         context.Gx_err = 0;
      }

      private short AV17ParmQtdDiasQuarentena ;
      private short AV16ParmCodCategoriaEmprestimo ;
      private int AV18QtdTextos ;
      private int GX_I ;
      private string AV15ParmTipDocumento ;
      private string AV10CpeTipEntidade ;
      private string AV8CpeCodEntidade ;
      private string AV9CpeNomCampo ;
      private string AV20ValExpressao ;
      private string[] AV23VetTextos ;
      private string AV21TemErro ;
      private string AV22MsgErro ;
      private string AV11CpeValConteudo ;
      private short aP1_ParmCodCategoriaEmprestimo ;
      private short aP2_ParmQtdDiasQuarentena ;
   }

}
