/*
 * Reads a packed configuration string stored under the key "PREFLEITOR" through pgsp019. It cuts
 * the string at fixed positions into single-letter flags and a decimal fee, and callers receive
 * these through out parameters. execute clears the outputs, calls initialize and then
 * executePrivate, which parses the string, forces each flag into a small set of allowed letters
 * and ends with cleanup. executeSubmit instead runs the parsing on a thread-pool thread, on a
 * fresh instance. Characters 1 to 11 hold flags and characters 12 to 23 hold the fee text.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class retornaconfiguracaoprefleitor : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs as the main program. It builds its own context and loads the
      /// data stores, and IsMain true makes cleanup close those connections afterwards.
      /// </summary>
      public retornaconfiguracaoprefleitor( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");

      }

      /// <summary>
      /// Runs inside the caller's context. IsMain false keeps cleanup from closing connections that
      /// belong to the caller.
      /// </summary>
      public retornaconfiguracaoprefleitor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Every output field is cleared before the run, so no value from an earlier call on the same
      /// instance survives. After executePrivate the fields are copied to the out parameters in
      /// declaration order.
      /// </summary>
      public void execute( out string aP0_TipValidade ,
                           out string aP1_IndPermiteAutocadastro ,
                           out string aP2_IndPermiteEmailRepetido ,
                           out string aP3_IndEmailObrigatorio ,
                           out string aP4_IndEnderecoObrigatorio ,
                           out string aP5_IndCpfCnpjObrigatorio ,
                           out string aP6_IndObrigarRevisaoEssencial ,
                           out string aP7_IndRevisaoEssencialPorEmail ,
                           out decimal aP8_ValTaxaInscricao ,
                           out string aP9_IndAutocadastroNoOperador )
      {
         this.AV9TipValidade = "" ;
         this.AV10IndPermiteAutocadastro = "" ;
         this.AV11IndPermiteEmailRepetido = "" ;
         this.AV12IndEmailObrigatorio = "" ;
         this.AV17IndEnderecoObrigatorio = "" ;
         this.AV18IndCpfCnpjObrigatorio = "" ;
         this.AV19IndObrigarRevisaoEssencial = "" ;
         this.AV20IndRevisaoEssencialPorEmail = "" ;
         this.AV13ValTaxaInscricao = 0 ;
         this.AV22IndAutocadastroNoOperador = "" ;
         initialize();
         executePrivate();
         aP0_TipValidade=this.AV9TipValidade;
         aP1_IndPermiteAutocadastro=this.AV10IndPermiteAutocadastro;
         aP2_IndPermiteEmailRepetido=this.AV11IndPermiteEmailRepetido;
         aP3_IndEmailObrigatorio=this.AV12IndEmailObrigatorio;
         aP4_IndEnderecoObrigatorio=this.AV17IndEnderecoObrigatorio;
         aP5_IndCpfCnpjObrigatorio=this.AV18IndCpfCnpjObrigatorio;
         aP6_IndObrigarRevisaoEssencial=this.AV19IndObrigarRevisaoEssencial;
         aP7_IndRevisaoEssencialPorEmail=this.AV20IndRevisaoEssencialPorEmail;
         aP8_ValTaxaInscricao=this.AV13ValTaxaInscricao;
         aP9_IndAutocadastroNoOperador=this.AV22IndAutocadastroNoOperador;
      }

      /// <summary>
      /// Calls execute and returns the AV22IndAutocadastroNoOperador value as the method result
      /// instead of through a tenth out parameter.
      /// </summary>
      public string executeUdp( out string aP0_TipValidade ,
                                out string aP1_IndPermiteAutocadastro ,
                                out string aP2_IndPermiteEmailRepetido ,
                                out string aP3_IndEmailObrigatorio ,
                                out string aP4_IndEnderecoObrigatorio ,
                                out string aP5_IndCpfCnpjObrigatorio ,
                                out string aP6_IndObrigarRevisaoEssencial ,
                                out string aP7_IndRevisaoEssencialPorEmail ,
                                out decimal aP8_ValTaxaInscricao )
      {
         execute(out aP0_TipValidade, out aP1_IndPermiteAutocadastro, out aP2_IndPermiteEmailRepetido, out aP3_IndEmailObrigatorio, out aP4_IndEnderecoObrigatorio, out aP5_IndCpfCnpjObrigatorio, out aP6_IndObrigarRevisaoEssencial, out aP7_IndRevisaoEssencialPorEmail, out aP8_ValTaxaInscricao, out aP9_IndAutocadastroNoOperador);
         return AV22IndAutocadastroNoOperador ;
      }

      /// <summary>
      /// Prepares a separate instance with the caller's submit configuration and queues its
      /// executePrivate on the thread pool. PropagateCulture carries the current culture to that
      /// thread. The method returns without waiting for the queued work.
      /// </summary>
      public void executeSubmit( out string aP0_TipValidade ,
                                 out string aP1_IndPermiteAutocadastro ,
                                 out string aP2_IndPermiteEmailRepetido ,
                                 out string aP3_IndEmailObrigatorio ,
                                 out string aP4_IndEnderecoObrigatorio ,
                                 out string aP5_IndCpfCnpjObrigatorio ,
                                 out string aP6_IndObrigarRevisaoEssencial ,
                                 out string aP7_IndRevisaoEssencialPorEmail ,
                                 out decimal aP8_ValTaxaInscricao ,
                                 out string aP9_IndAutocadastroNoOperador )
      {
         retornaconfiguracaoprefleitor objretornaconfiguracaoprefleitor;
         objretornaconfiguracaoprefleitor = new retornaconfiguracaoprefleitor();
         objretornaconfiguracaoprefleitor.AV9TipValidade = "" ;
         objretornaconfiguracaoprefleitor.AV10IndPermiteAutocadastro = "" ;
         objretornaconfiguracaoprefleitor.AV11IndPermiteEmailRepetido = "" ;
         objretornaconfiguracaoprefleitor.AV12IndEmailObrigatorio = "" ;
         objretornaconfiguracaoprefleitor.AV17IndEnderecoObrigatorio = "" ;
         objretornaconfiguracaoprefleitor.AV18IndCpfCnpjObrigatorio = "" ;
         objretornaconfiguracaoprefleitor.AV19IndObrigarRevisaoEssencial = "" ;
         objretornaconfiguracaoprefleitor.AV20IndRevisaoEssencialPorEmail = "" ;
         objretornaconfiguracaoprefleitor.AV13ValTaxaInscricao = 0 ;
         objretornaconfiguracaoprefleitor.AV22IndAutocadastroNoOperador = "" ;
         objretornaconfiguracaoprefleitor.context.SetSubmitInitialConfig(context);
         objretornaconfiguracaoprefleitor.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornaconfiguracaoprefleitor);
         aP0_TipValidade=this.AV9TipValidade;
         aP1_IndPermiteAutocadastro=this.AV10IndPermiteAutocadastro;
         aP2_IndPermiteEmailRepetido=this.AV11IndPermiteEmailRepetido;
         aP3_IndEmailObrigatorio=this.AV12IndEmailObrigatorio;
         aP4_IndEnderecoObrigatorio=this.AV17IndEnderecoObrigatorio;
         aP5_IndCpfCnpjObrigatorio=this.AV18IndCpfCnpjObrigatorio;
         aP6_IndObrigarRevisaoEssencial=this.AV19IndObrigarRevisaoEssencial;
         aP7_IndRevisaoEssencialPorEmail=this.AV20IndRevisaoEssencialPorEmail;
         aP8_ValTaxaInscricao=this.AV13ValTaxaInscricao;
         aP9_IndAutocadastroNoOperador=this.AV22IndAutocadastroNoOperador;
      }

      /// <summary>
      /// Entry point for the pool thread; stateInfo is the instance that executeSubmit prepared and
      /// initialized.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaconfiguracaoprefleitor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // The key is passed by reference because pgsp019 takes it by reference. That call fills
         // AV8CfgValConteudo with the stored configuration text.
         GXt_char1 = "PREFLEITOR" ;
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
         // Substring is 1-based here. Each flag is upper-cased, so lower-case letters in storage
         // are accepted. For example, text starting "sSnN" gives S, S, N and N for the first four
         // positions.
         AV9TipValidade = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 1, 1))  ;
         AV10IndPermiteAutocadastro = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 2, 1))  ;
         AV11IndPermiteEmailRepetido = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 3, 1))  ;
         AV12IndEmailObrigatorio = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 4, 1))  ;
         AV17IndEnderecoObrigatorio = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 5, 1))  ;
         AV18IndCpfCnpjObrigatorio = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 6, 1))  ;
         AV19IndObrigarRevisaoEssencial = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 7, 1))  ;
         AV20IndRevisaoEssencialPorEmail = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 8, 1))  ;
         AV22IndAutocadastroNoOperador = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 9, 1))  ;
         // Positions 10 and 11 are read into fields that this procedure neither checks nor
         // returns.
         AV16IndLivre2 = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 10, 1))  ;
         AV21IndLivre3 = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 11, 1))  ;
         // Twelve characters from position 12 form the fee. A comma is replaced by a point before
         // NumberUtil.Val parses the text with "." as the separator, so "15,50" becomes "15.50"
         // and then 15.50.
         AV14TaxaInscricaoChr = StringUtil.Substring( AV8CfgValConteudo, 12, 12)  ;
         AV14TaxaInscricaoChr = StringUtil.StringReplace( AV14TaxaInscricaoChr, ",", ".")  ;
         AV13ValTaxaInscricao = NumberUtil.Val( AV14TaxaInscricaoChr, ".")  ;
         // This flag accepts S, D, U, M or T. Any other value, such as a space, becomes N.
         if ( ! ( ( StringUtil.StrCmp(AV10IndPermiteAutocadastro, "S") == 0 ) || ( StringUtil.StrCmp(AV10IndPermiteAutocadastro, "D") == 0 ) || ( StringUtil.StrCmp(AV10IndPermiteAutocadastro, "U") == 0 ) || ( StringUtil.StrCmp(AV10IndPermiteAutocadastro, "M") == 0 ) || ( StringUtil.StrCmp(AV10IndPermiteAutocadastro, "T") == 0 ) ) )
         {
            AV10IndPermiteAutocadastro = "N" ;
         }
         // These flags keep only S, and any other value is forced to N. Callers therefore see
         // exactly S or N for each of them.
         if ( StringUtil.StrCmp(AV11IndPermiteEmailRepetido, "S") != 0 )
         {
            AV11IndPermiteEmailRepetido = "N" ;
         }
         if ( StringUtil.StrCmp(AV12IndEmailObrigatorio, "S") != 0 )
         {
            AV12IndEmailObrigatorio = "N" ;
         }
         if ( StringUtil.StrCmp(AV17IndEnderecoObrigatorio, "S") != 0 )
         {
            AV17IndEnderecoObrigatorio = "N" ;
         }
         // This flag allows B as well as S, and anything else becomes N.
         if ( ! ( ( StringUtil.StrCmp(AV18IndCpfCnpjObrigatorio, "S") == 0 ) || ( StringUtil.StrCmp(AV18IndCpfCnpjObrigatorio, "B") == 0 ) ) )
         {
            AV18IndCpfCnpjObrigatorio = "N" ;
         }
         if ( StringUtil.StrCmp(AV19IndObrigarRevisaoEssencial, "S") != 0 )
         {
            AV19IndObrigarRevisaoEssencial = "N" ;
         }
         if ( StringUtil.StrCmp(AV20IndRevisaoEssencialPorEmail, "S") != 0 )
         {
            AV20IndRevisaoEssencialPorEmail = "N" ;
         }
         // A negative fee is reset to zero, so the returned value is never below zero. For
         // example, -5 becomes 0.
         if ( ! ( AV13ValTaxaInscricao >= Convert.ToDecimal(0) ) )
         {
            AV13ValTaxaInscricao = 0 ;
         }
         if ( StringUtil.StrCmp(AV22IndAutocadastroNoOperador, "S") != 0 )
         {
            AV22IndAutocadastroNoOperador = "N" ;
         }
         // cleanup runs at the end of executePrivate, so the direct path and the pool-thread path
         // both release resources here. AV9TipValidade is returned upper-cased but is not checked
         // against any set of letters.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain). exitApplication
      /// then ends the procedure in both cases.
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

      /// <summary>
      /// Resets the working fields and the context error code. execute and executeSubmit call it
      /// before executePrivate, so parsing always starts from empty strings.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "" ;
         AV8CfgValConteudo = "" ;
         AV16IndLivre2 = "" ;
         AV21IndLivre3 = "" ;
         AV14TaxaInscricaoChr = "" ;
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// Holds the parsed fee after the negative check, and it is returned as the ninth output.
      /// </summary>
      private decimal AV13ValTaxaInscricao ;
      private string AV22IndAutocadastroNoOperador ;
      private string GXt_char1 ;
      /// <summary>
      /// Raw configuration text filled by pgsp019. All flag and fee values are cut from it at fixed
      /// offsets.
      /// </summary>
      private string AV8CfgValConteudo ;
      private string AV9TipValidade ;
      private string AV10IndPermiteAutocadastro ;
      private string AV11IndPermiteEmailRepetido ;
      private string AV12IndEmailObrigatorio ;
      private string AV17IndEnderecoObrigatorio ;
      private string AV18IndCpfCnpjObrigatorio ;
      private string AV19IndObrigarRevisaoEssencial ;
      private string AV20IndRevisaoEssencialPorEmail ;
      private string AV16IndLivre2 ;
      private string AV21IndLivre3 ;
      /// <summary>
      /// Fee text before and after the comma-to-point replacement, which is kept separate from the
      /// parsed decimal.
      /// </summary>
      private string AV14TaxaInscricaoChr ;
      private string aP0_TipValidade ;
      private string aP1_IndPermiteAutocadastro ;
      private string aP2_IndPermiteEmailRepetido ;
      private string aP3_IndEmailObrigatorio ;
      private string aP4_IndEnderecoObrigatorio ;
      private string aP5_IndCpfCnpjObrigatorio ;
      private string aP6_IndObrigarRevisaoEssencial ;
      private string aP7_IndRevisaoEssencialPorEmail ;
      private decimal aP8_ValTaxaInscricao ;
      private string aP9_IndAutocadastroNoOperador ;
   }

}
