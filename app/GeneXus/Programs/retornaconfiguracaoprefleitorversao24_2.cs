/*
 * Reads one configuration string by passing the key "PREFLEITOR" to pgsp019 and splits it by
 * position into six one-letter flags and a decimal fee. Positions 1 to 6 hold the flags,
 * upper-cased, and the twelve characters from position 7 hold the fee text, where a comma becomes
 * a dot before conversion. Every flag except the first is then forced to "S" or "N" (the second
 * may also be "T"), and a negative fee becomes 0. execute returns all seven values through out
 * parameters, executeUdp returns the fee as its value, and executeSubmit queues the same work on a
 * thread-pool thread.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   public class retornaconfiguracaoprefleitorversao24_2 : GXProcedure
   {
      public retornaconfiguracaoprefleitorversao24_2( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaconfiguracaoprefleitorversao24_2( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Each output field is reset before initialize and executePrivate run, so a value from an
      /// earlier call on the same instance cannot reach the results.
      /// </summary>
      public void execute( out string aP0_TipValidade ,
                           out string aP1_IndPermiteAutocadastro ,
                           out string aP2_IndPermiteEmailRepetido ,
                           out string aP3_IndEmailObrigatorio ,
                           out string aP4_IndEnderecoObrigatorio ,
                           out string aP5_IndCpfCnpjObrigatorio ,
                           out decimal aP6_ValTaxaInscricao )
      {
         this.AV14TipValidade = "" ;
         this.AV11IndPermiteAutocadastro = "" ;
         this.AV12IndPermiteEmailRepetido = "" ;
         this.AV9IndEmailObrigatorio = "" ;
         this.AV17IndEnderecoObrigatorio = "" ;
         this.AV18IndCpfCnpjObrigatorio = "" ;
         this.AV15ValTaxaInscricao = 0 ;
         initialize();
         executePrivate();
         aP0_TipValidade=this.AV14TipValidade;
         aP1_IndPermiteAutocadastro=this.AV11IndPermiteAutocadastro;
         aP2_IndPermiteEmailRepetido=this.AV12IndPermiteEmailRepetido;
         aP3_IndEmailObrigatorio=this.AV9IndEmailObrigatorio;
         aP4_IndEnderecoObrigatorio=this.AV17IndEnderecoObrigatorio;
         aP5_IndCpfCnpjObrigatorio=this.AV18IndCpfCnpjObrigatorio;
         aP6_ValTaxaInscricao=this.AV15ValTaxaInscricao;
      }

      /// <summary>
      /// The first six outputs pass straight through to execute, and the fee comes back as the
      /// return value instead of as an out argument.
      /// </summary>
      public decimal executeUdp( out string aP0_TipValidade ,
                                 out string aP1_IndPermiteAutocadastro ,
                                 out string aP2_IndPermiteEmailRepetido ,
                                 out string aP3_IndEmailObrigatorio ,
                                 out string aP4_IndEnderecoObrigatorio ,
                                 out string aP5_IndCpfCnpjObrigatorio )
      {
         execute(out aP0_TipValidade, out aP1_IndPermiteAutocadastro, out aP2_IndPermiteEmailRepetido, out aP3_IndEmailObrigatorio, out aP4_IndEnderecoObrigatorio, out aP5_IndCpfCnpjObrigatorio, out aP6_ValTaxaInscricao);
         return AV15ValTaxaInscricao ;
      }

      public void executeSubmit( out string aP0_TipValidade ,
                                 out string aP1_IndPermiteAutocadastro ,
                                 out string aP2_IndPermiteEmailRepetido ,
                                 out string aP3_IndEmailObrigatorio ,
                                 out string aP4_IndEnderecoObrigatorio ,
                                 out string aP5_IndCpfCnpjObrigatorio ,
                                 out decimal aP6_ValTaxaInscricao )
      {
         retornaconfiguracaoprefleitorversao24_2 objretornaconfiguracaoprefleitorversao24_2;
         objretornaconfiguracaoprefleitorversao24_2 = new retornaconfiguracaoprefleitorversao24_2();
         objretornaconfiguracaoprefleitorversao24_2.AV14TipValidade = "" ;
         objretornaconfiguracaoprefleitorversao24_2.AV11IndPermiteAutocadastro = "" ;
         objretornaconfiguracaoprefleitorversao24_2.AV12IndPermiteEmailRepetido = "" ;
         objretornaconfiguracaoprefleitorversao24_2.AV9IndEmailObrigatorio = "" ;
         objretornaconfiguracaoprefleitorversao24_2.AV17IndEnderecoObrigatorio = "" ;
         objretornaconfiguracaoprefleitorversao24_2.AV18IndCpfCnpjObrigatorio = "" ;
         objretornaconfiguracaoprefleitorversao24_2.AV15ValTaxaInscricao = 0 ;
         objretornaconfiguracaoprefleitorversao24_2.context.SetSubmitInitialConfig(context);
         objretornaconfiguracaoprefleitorversao24_2.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretornaconfiguracaoprefleitorversao24_2);
         aP0_TipValidade=this.AV14TipValidade;
         aP1_IndPermiteAutocadastro=this.AV11IndPermiteAutocadastro;
         aP2_IndPermiteEmailRepetido=this.AV12IndPermiteEmailRepetido;
         aP3_IndEmailObrigatorio=this.AV9IndEmailObrigatorio;
         aP4_IndEnderecoObrigatorio=this.AV17IndEnderecoObrigatorio;
         aP5_IndCpfCnpjObrigatorio=this.AV18IndCpfCnpjObrigatorio;
         aP6_ValTaxaInscricao=this.AV15ValTaxaInscricao;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((retornaconfiguracaoprefleitorversao24_2)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // The key is put in a field because pgsp019 takes it by ref, and a ref argument must be a
         // variable, not a literal.
         GXt_char1 = "PREFLEITOR" ;
         new pgsp019(context ).execute(  ref  GXt_char1,  ref  AV8CfgValConteudo) ;
         // Positions count from 1. With a configuration value "SsNsnS0012,50", position 1 gives
         // "S" and position 2 gives "s", which is upper-cased to "S", so the checks below compare
         // upper-case letters only.
         AV14TipValidade = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 1, 1)) ;
         AV11IndPermiteAutocadastro = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 2, 1)) ;
         AV12IndPermiteEmailRepetido = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 3, 1)) ;
         AV9IndEmailObrigatorio = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 4, 1)) ;
         AV17IndEnderecoObrigatorio = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 5, 1)) ;
         AV18IndCpfCnpjObrigatorio = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 6, 1)) ;
         // For the example value the twelve characters from position 7 are "0012,50". The comma
         // becomes a dot, giving "0012.50", which NumberUtil.Val reads with "." as the separator,
         // giving 12.50.
         AV13TaxaInscricaoChr = StringUtil.Substring( AV8CfgValConteudo, 7, 12) ;
         AV13TaxaInscricaoChr = StringUtil.StringReplace( AV13TaxaInscricaoChr, ",", ".") ;
         AV15ValTaxaInscricao = NumberUtil.Val( AV13TaxaInscricaoChr, ".") ;
         // Because the flag was upper-cased above, a stored "t" is kept as "T". Any character
         // other than "S" or "T" becomes "N".
         if ( StringUtil.StrCmp(AV11IndPermiteAutocadastro, "S") != 0 && StringUtil.StrCmp(AV11IndPermiteAutocadastro, "T") != 0 )
         {
            AV11IndPermiteAutocadastro = "N" ;
         }
         // This flag and the three after it are strictly two-valued: anything other than "S", an
         // empty value included, becomes "N".
         if ( StringUtil.StrCmp(AV12IndPermiteEmailRepetido, "S") != 0 )
         {
            AV12IndPermiteEmailRepetido = "N" ;
         }
         if ( StringUtil.StrCmp(AV9IndEmailObrigatorio, "S") != 0 )
         {
            AV9IndEmailObrigatorio = "N" ;
         }
         if ( StringUtil.StrCmp(AV17IndEnderecoObrigatorio, "S") != 0 )
         {
            AV17IndEnderecoObrigatorio = "N" ;
         }
         if ( StringUtil.StrCmp(AV18IndCpfCnpjObrigatorio, "S") != 0 )
         {
            AV18IndCpfCnpjObrigatorio = "N" ;
         }
         // Only a negative fee is changed. In "-5", for example, the value becomes 0, while
         // positive amounts and zero pass through unchanged.
         if ( AV15ValTaxaInscricao < Convert.ToDecimal( 0 ) )
         {
            AV15ValTaxaInscricao = 0 ;
         }
         // cleanup runs after every output has reached its final value, and it closes connections
         // only when this instance created its own context.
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

      /// <summary>
      /// Only the working fields are cleared here, because the callers reset the output fields
      /// before they call initialize.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "" ;
         AV8CfgValConteudo = "" ;
         AV13TaxaInscricaoChr = "" ;
         context.Gx_err = 0;
      }

      private decimal AV15ValTaxaInscricao ;
      private String GXt_char1 ;
      private String AV8CfgValConteudo ;
      private String AV14TipValidade ;
      private String AV11IndPermiteAutocadastro ;
      private String AV12IndPermiteEmailRepetido ;
      private String AV9IndEmailObrigatorio ;
      private String AV17IndEnderecoObrigatorio ;
      private String AV18IndCpfCnpjObrigatorio ;
      private String AV13TaxaInscricaoChr ;
      private String aP0_TipValidade ;
      private String aP1_IndPermiteAutocadastro ;
      private String aP2_IndPermiteEmailRepetido ;
      private String aP3_IndEmailObrigatorio ;
      private String aP4_IndEnderecoObrigatorio ;
      private String aP5_IndCpfCnpjObrigatorio ;
      /// <summary>
      /// executeUdp uses this field as the out target for the fee, which it returns as its value
      /// instead.
      /// </summary>
      private decimal aP6_ValTaxaInscricao ;
   }

}
