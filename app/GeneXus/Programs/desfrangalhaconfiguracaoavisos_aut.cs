/*
 * Packs seven notice-configuration values into one fixed-position string, or unpacks such a string
 * back into the seven values, depending on whether the function argument, compared
 * case-insensitively, is "frangalha" or "desfrangalha". execute copies the arguments into instance
 * fields, runs executePrivate on them, then copies the fields back to the ref parameters. When the
 * function name matches neither word, every ref parameter comes back unchanged. executeUdp wraps
 * execute and returns the last value as its result, and executeSubmit runs a fresh instance on a
 * thread-pool thread. Every run ends in cleanup, which closes connections only for an instance
 * that created its own context.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class desfrangalhaconfiguracaoavisos_aut : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates a new context and loads its data stores, so IsMain is
      /// true and cleanup will close that context's connections.
      /// </summary>
      public desfrangalhaconfiguracaoavisos_aut( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, so IsMain is
      /// false and cleanup leaves the caller's connections open.
      /// </summary>
      public desfrangalhaconfiguracaoavisos_aut( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Only the first argument is input-only. Each mode writes just the side it does not read:
      /// frangalha replaces only ParmValConfiguracao, while desfrangalha replaces only the seven
      /// parts.
      /// </summary>
      public void execute( string aP0_ParmTipFuncao ,
                           ref string aP1_ParmValConfiguracao ,
                           ref short aP2_ParmNroMensagemAvisoAtraso ,
                           ref string aP3_ParmTipAvisoVencimento ,
                           ref short aP4_ParmNroMensagemAniversariantes ,
                           ref short aP5_ParmQtdMinimaDiasAtraso ,
                           ref short aP6_ParmQtdMaximaDiasAtraso ,
                           ref string aP7_ParmIndEnviarMulta ,
                           ref string aP8_ParmIndIncluirLinkRenovacao )
      {
         this.AV35ParmTipFuncao = aP0_ParmTipFuncao;
         this.AV34ParmValConfiguracao = aP1_ParmValConfiguracao;
         this.AV36ParmNroMensagemAvisoAtraso = aP2_ParmNroMensagemAvisoAtraso;
         this.AV37ParmTipAvisoVencimento = aP3_ParmTipAvisoVencimento;
         this.AV38ParmNroMensagemAniversariantes = aP4_ParmNroMensagemAniversariantes;
         this.AV40ParmQtdMinimaDiasAtraso = aP5_ParmQtdMinimaDiasAtraso;
         this.AV41ParmQtdMaximaDiasAtraso = aP6_ParmQtdMaximaDiasAtraso;
         this.AV42ParmIndEnviarMulta = aP7_ParmIndEnviarMulta;
         this.AV43ParmIndIncluirLinkRenovacao = aP8_ParmIndIncluirLinkRenovacao;
         // initialize resets the context error code to zero before the work runs.
         initialize();
         executePrivate();
         // The copy-back runs after executePrivate on every path, so when neither function name
         // matched, the callers get their inputs back unchanged.
         aP1_ParmValConfiguracao=this.AV34ParmValConfiguracao;
         aP2_ParmNroMensagemAvisoAtraso=this.AV36ParmNroMensagemAvisoAtraso;
         aP3_ParmTipAvisoVencimento=this.AV37ParmTipAvisoVencimento;
         aP4_ParmNroMensagemAniversariantes=this.AV38ParmNroMensagemAniversariantes;
         aP5_ParmQtdMinimaDiasAtraso=this.AV40ParmQtdMinimaDiasAtraso;
         aP6_ParmQtdMaximaDiasAtraso=this.AV41ParmQtdMaximaDiasAtraso;
         aP7_ParmIndEnviarMulta=this.AV42ParmIndEnviarMulta;
         aP8_ParmIndIncluirLinkRenovacao=this.AV43ParmIndIncluirLinkRenovacao;
      }

      /// <summary>
      /// Takes eight arguments and returns the ninth value, ParmIndIncluirLinkRenovacao, as its
      /// result. The private aP8_ParmIndIncluirLinkRenovacao field supplies the storage for the
      /// ninth ref argument, so whatever that field holds is the input used for position 16 when
      /// packing.
      /// </summary>
      public string executeUdp( string aP0_ParmTipFuncao ,
                                ref string aP1_ParmValConfiguracao ,
                                ref short aP2_ParmNroMensagemAvisoAtraso ,
                                ref string aP3_ParmTipAvisoVencimento ,
                                ref short aP4_ParmNroMensagemAniversariantes ,
                                ref short aP5_ParmQtdMinimaDiasAtraso ,
                                ref short aP6_ParmQtdMaximaDiasAtraso ,
                                ref string aP7_ParmIndEnviarMulta )
      {
         execute(aP0_ParmTipFuncao, ref aP1_ParmValConfiguracao, ref aP2_ParmNroMensagemAvisoAtraso, ref aP3_ParmTipAvisoVencimento, ref aP4_ParmNroMensagemAniversariantes, ref aP5_ParmQtdMinimaDiasAtraso, ref aP6_ParmQtdMaximaDiasAtraso, ref aP7_ParmIndEnviarMulta, ref aP8_ParmIndIncluirLinkRenovacao);
         return AV43ParmIndIncluirLinkRenovacao ;
      }

      /// <summary>
      /// Copies the arguments into a new standalone instance and queues that instance's
      /// executePrivate on the thread pool through executePrivateCatch. It returns without waiting
      /// for that work to finish.
      /// </summary>
      public void executeSubmit( string aP0_ParmTipFuncao ,
                                 ref string aP1_ParmValConfiguracao ,
                                 ref short aP2_ParmNroMensagemAvisoAtraso ,
                                 ref string aP3_ParmTipAvisoVencimento ,
                                 ref short aP4_ParmNroMensagemAniversariantes ,
                                 ref short aP5_ParmQtdMinimaDiasAtraso ,
                                 ref short aP6_ParmQtdMaximaDiasAtraso ,
                                 ref string aP7_ParmIndEnviarMulta ,
                                 ref string aP8_ParmIndIncluirLinkRenovacao )
      {
         desfrangalhaconfiguracaoavisos_aut objdesfrangalhaconfiguracaoavisos_aut;
         objdesfrangalhaconfiguracaoavisos_aut = new desfrangalhaconfiguracaoavisos_aut();
         objdesfrangalhaconfiguracaoavisos_aut.AV35ParmTipFuncao = aP0_ParmTipFuncao;
         objdesfrangalhaconfiguracaoavisos_aut.AV34ParmValConfiguracao = aP1_ParmValConfiguracao;
         objdesfrangalhaconfiguracaoavisos_aut.AV36ParmNroMensagemAvisoAtraso = aP2_ParmNroMensagemAvisoAtraso;
         objdesfrangalhaconfiguracaoavisos_aut.AV37ParmTipAvisoVencimento = aP3_ParmTipAvisoVencimento;
         objdesfrangalhaconfiguracaoavisos_aut.AV38ParmNroMensagemAniversariantes = aP4_ParmNroMensagemAniversariantes;
         objdesfrangalhaconfiguracaoavisos_aut.AV40ParmQtdMinimaDiasAtraso = aP5_ParmQtdMinimaDiasAtraso;
         objdesfrangalhaconfiguracaoavisos_aut.AV41ParmQtdMaximaDiasAtraso = aP6_ParmQtdMaximaDiasAtraso;
         objdesfrangalhaconfiguracaoavisos_aut.AV42ParmIndEnviarMulta = aP7_ParmIndEnviarMulta;
         objdesfrangalhaconfiguracaoavisos_aut.AV43ParmIndIncluirLinkRenovacao = aP8_ParmIndIncluirLinkRenovacao;
         objdesfrangalhaconfiguracaoavisos_aut.context.SetSubmitInitialConfig(context);
         objdesfrangalhaconfiguracaoavisos_aut.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objdesfrangalhaconfiguracaoavisos_aut);
         aP1_ParmValConfiguracao=this.AV34ParmValConfiguracao;
         aP2_ParmNroMensagemAvisoAtraso=this.AV36ParmNroMensagemAvisoAtraso;
         aP3_ParmTipAvisoVencimento=this.AV37ParmTipAvisoVencimento;
         aP4_ParmNroMensagemAniversariantes=this.AV38ParmNroMensagemAniversariantes;
         aP5_ParmQtdMinimaDiasAtraso=this.AV40ParmQtdMinimaDiasAtraso;
         aP6_ParmQtdMaximaDiasAtraso=this.AV41ParmQtdMaximaDiasAtraso;
         aP7_ParmIndEnviarMulta=this.AV42ParmIndEnviarMulta;
         aP8_ParmIndIncluirLinkRenovacao=this.AV43ParmIndIncluirLinkRenovacao;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((desfrangalhaconfiguracaoavisos_aut)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // Packing zero-pads the numbers to fixed widths and appends the one-character parts
         // exactly as given, with no checking or normalising.
         if ( StringUtil.StrCmp(StringUtil.Lower( AV35ParmTipFuncao), "frangalha") == 0 )
         {
            // Layout, 16 characters: positions 1-3 ParmNroMensagemAvisoAtraso, 4
            // ParmTipAvisoVencimento, 5-7 ParmNroMensagemAniversariantes, 8-10
            // ParmQtdMinimaDiasAtraso, 11-14 ParmQtdMaximaDiasAtraso, 15 ParmIndEnviarMulta, 16
            // ParmIndIncluirLinkRenovacao. Example: 5, "S", 12, 3, 30, "S", "M" gives
            // "005S0120030030SM"; Str formats 5 in three places, Trim drops the leading spaces and
            // PadL refills them with zeros. Each text part must be exactly one character, or every
            // later position shifts and desfrangalha reads the wrong fields.
            AV34ParmValConfiguracao = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV36ParmNroMensagemAvisoAtraso), 3, 0)), 3, "0") + AV37ParmTipAvisoVencimento + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV38ParmNroMensagemAniversariantes), 3, 0)), 3, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV40ParmQtdMinimaDiasAtraso), 3, 0)), 3, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV41ParmQtdMaximaDiasAtraso), 4, 0)), 4, "0") + AV42ParmIndEnviarMulta + AV43ParmIndIncluirLinkRenovacao;
         }
         // Unpacking reads each part at its fixed 1-based position with StringUtil.Substring, then
         // forces the three text parts into their allowed sets.
         if ( StringUtil.StrCmp(StringUtil.Lower( AV35ParmTipFuncao), "desfrangalha") == 0 )
         {
            // Val parses with "." as the decimal separator and the result is cast to short. For
            // example, "005" at positions 1-3 gives 5, and "0030" at positions 11-14 gives 30.
            AV36ParmNroMensagemAvisoAtraso = (short)(NumberUtil.Val( StringUtil.Substring( AV34ParmValConfiguracao, 1, 3), "."));
            AV37ParmTipAvisoVencimento = StringUtil.Substring( AV34ParmValConfiguracao, 4, 1);
            AV38ParmNroMensagemAniversariantes = (short)(NumberUtil.Val( StringUtil.Substring( AV34ParmValConfiguracao, 5, 3), "."));
            AV40ParmQtdMinimaDiasAtraso = (short)(NumberUtil.Val( StringUtil.Substring( AV34ParmValConfiguracao, 8, 3), "."));
            AV41ParmQtdMaximaDiasAtraso = (short)(NumberUtil.Val( StringUtil.Substring( AV34ParmValConfiguracao, 11, 4), "."));
            AV42ParmIndEnviarMulta = StringUtil.Substring( AV34ParmValConfiguracao, 15, 1);
            AV43ParmIndIncluirLinkRenovacao = StringUtil.Substring( AV34ParmValConfiguracao, 16, 1);
            // Any value other than S, T or A becomes N, so after unpacking ParmTipAvisoVencimento
            // is always one of those four codes.
            if ( ! ( ( StringUtil.StrCmp(AV37ParmTipAvisoVencimento, "S") == 0 ) || ( StringUtil.StrCmp(AV37ParmTipAvisoVencimento, "T") == 0 ) || ( StringUtil.StrCmp(AV37ParmTipAvisoVencimento, "A") == 0 ) ) )
            {
               AV37ParmTipAvisoVencimento = "N";
            }
            // The fine flag accepts only S; anything else read at position 15 becomes N.
            if ( ! ( StringUtil.StrCmp(AV42ParmIndEnviarMulta, "S") == 0 ) )
            {
               AV42ParmIndEnviarMulta = "N";
            }
            // The renewal-link flag accepts S or M; anything else becomes N. The four numeric
            // parts get no such range check.
            if ( ! ( ( StringUtil.StrCmp(AV43ParmIndIncluirLinkRenovacao, "S") == 0 ) || ( StringUtil.StrCmp(AV43ParmIndIncluirLinkRenovacao, "M") == 0 ) ) )
            {
               AV43ParmIndIncluirLinkRenovacao = "N";
            }
         }
         // cleanup runs at the end of every normal run, including when no function name matched.
         cleanup();
      }

      /// <summary>
      /// Closes the connections only when this instance owns its context; an instance created with
      /// a caller's context must leave that shared context open.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Only resets the context error code, since this procedure opens no cursors and fills no
      /// buffers.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// Working copies of the parameters: executePrivate reads and writes only these fields, and
      /// execute moves them to and from the ref arguments.
      /// </summary>
      private short AV36ParmNroMensagemAvisoAtraso ;
      private short AV38ParmNroMensagemAniversariantes ;
      private short AV40ParmQtdMinimaDiasAtraso ;
      private short AV41ParmQtdMaximaDiasAtraso ;
      private string AV35ParmTipFuncao ;
      private string AV34ParmValConfiguracao ;
      private string AV37ParmTipAvisoVencimento ;
      private string AV42ParmIndEnviarMulta ;
      private string AV43ParmIndIncluirLinkRenovacao ;
      private string aP1_ParmValConfiguracao ;
      private short aP2_ParmNroMensagemAvisoAtraso ;
      private string aP3_ParmTipAvisoVencimento ;
      private short aP4_ParmNroMensagemAniversariantes ;
      private short aP5_ParmQtdMinimaDiasAtraso ;
      private short aP6_ParmQtdMaximaDiasAtraso ;
      private string aP7_ParmIndEnviarMulta ;
      private string aP8_ParmIndIncluirLinkRenovacao ;
   }

}
