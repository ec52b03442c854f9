/*
 * Reads one configuration string, looked up under the key WEB-PREFER, and splits it into eleven
 * reader preference values, one per character position. executePrivate does the parsing: each
 * position is upper-cased and folded onto a fixed set of letters, except position 10, which is
 * read as a number. The execute variants reset the result fields, call initialize, run
 * executePrivate and copy the fields out through out parameters. executeSubmit instead queues a
 * fresh instance on the thread pool. The results live in instance fields between the parse and the
 * copy-out.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public class ReaderPreferencesProcedure : GeneXus.Procedure.GXProcedure
    {
        /// <summary>
        /// Numeric result taken from position 10 of the configuration string, the only value not
        /// folded onto a letter.
        /// </summary>
        short AV18QtdMesesAquisicoes;
        string AV19IndFolksonomiaLiberada;
        /// <summary>
        /// Holds the lookup key WEB-PREFER; it is a field because it is passed by ref, so the
        /// called procedure may change it.
        /// </summary>
        string GXt_char1;
        /// <summary>
        /// Raw configuration string that executePrivate reads position by position; initialize
        /// resets it to empty before each run.
        /// </summary>
        string AV8CfgValConteudo;
        string AV9TipMailBiblioteca;
        string AV10IndPedeSenhaLeitor;
        string AV12IndRenovacaoLiberada;
        string AV11IndDsiLiberado;
        string AV14IndMostraMovimentacao;
        string AV13IndVerConexao;
        string AV15IndPodeMudarEmail;
        string AV16IndSolCompraLiberada;
        string AV17IndBibliogLiberada;
        string aP0_TipMailBiblioteca;
        string aP1_IndPedeSenhaLeitor;
        string aP2_IndRenovacaoLiberada;
        string aP3_IndDsiLiberado;
        string aP4_IndMostraMovimentacao;
        string aP5_IndVerConexao;
        string aP6_IndPodeMudarEmail;
        string aP7_IndSolCompraLiberada;
        string aP8_IndBibliogLiberada;
        short aP9_QtdMesesAquisicoes;
        string aP10_IndFolksonomiaLiberada;

        /// <summary>
        /// Used when this procedure runs on its own: it creates and owns a new context, so IsMain
        /// is true and cleanup later closes that context's connections.
        /// </summary>
        public ReaderPreferencesProcedure()
        {
            context = new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetTheme("GeneXusX");
        }

        /// <summary>
        /// Used when called from another program: the caller's context is shared and IsMain is
        /// false, so cleanup leaves its connections open.
        /// </summary>
        public ReaderPreferencesProcedure( GeneXus.Application.IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void release( )
        {
        }

        /// <summary>
        /// Synchronous entry point that returns all eleven preferences through out parameters once
        /// parsing has finished.
        /// </summary>
        public void execute( out string aP0_TipMailBiblioteca ,
                             out string aP1_IndPedeSenhaLeitor ,
                             out string aP2_IndRenovacaoLiberada ,
                             out string aP3_IndDsiLiberado ,
                             out string aP4_IndMostraMovimentacao ,
                             out string aP5_IndVerConexao ,
                             out string aP6_IndPodeMudarEmail ,
                             out string aP7_IndSolCompraLiberada ,
                             out string aP8_IndBibliogLiberada ,
                             out short aP9_QtdMesesAquisicoes ,
                             out string aP10_IndFolksonomiaLiberada )
        {
            // Results are cleared before the run so each call starts from empty values rather than
            // those left by an earlier call on the same instance.
            this.AV9TipMailBiblioteca = "" ;
            this.AV10IndPedeSenhaLeitor = "" ;
            this.AV12IndRenovacaoLiberada = "" ;
            this.AV11IndDsiLiberado = "" ;
            this.AV14IndMostraMovimentacao = "" ;
            this.AV13IndVerConexao = "" ;
            this.AV15IndPodeMudarEmail = "" ;
            this.AV16IndSolCompraLiberada = "" ;
            this.AV17IndBibliogLiberada = "" ;
            this.AV18QtdMesesAquisicoes = 0 ;
            this.AV19IndFolksonomiaLiberada = "" ;
            // initialize must come before executePrivate, because it clears the lookup buffers and
            // the context's error code that the parse relies on.
            initialize();
            executePrivate();
            // The copy-out happens only after executePrivate has assigned every result field.
            aP0_TipMailBiblioteca=this.AV9TipMailBiblioteca;
            aP1_IndPedeSenhaLeitor=this.AV10IndPedeSenhaLeitor;
            aP2_IndRenovacaoLiberada=this.AV12IndRenovacaoLiberada;
            aP3_IndDsiLiberado=this.AV11IndDsiLiberado;
            aP4_IndMostraMovimentacao=this.AV14IndMostraMovimentacao;
            aP5_IndVerConexao=this.AV13IndVerConexao;
            aP6_IndPodeMudarEmail=this.AV15IndPodeMudarEmail;
            aP7_IndSolCompraLiberada=this.AV16IndSolCompraLiberada;
            aP8_IndBibliogLiberada=this.AV17IndBibliogLiberada;
            aP9_QtdMesesAquisicoes=this.AV18QtdMesesAquisicoes;
            aP10_IndFolksonomiaLiberada=this.AV19IndFolksonomiaLiberada;
        }

        /// <summary>
        /// Runs the same steps as execute, but the eleventh value is handed back as the return
        /// value instead of through an out parameter.
        /// </summary>
        public string executeUdp( out string aP0_TipMailBiblioteca ,
                                  out string aP1_IndPedeSenhaLeitor ,
                                  out string aP2_IndRenovacaoLiberada ,
                                  out string aP3_IndDsiLiberado ,
                                  out string aP4_IndMostraMovimentacao ,
                                  out string aP5_IndVerConexao ,
                                  out string aP6_IndPodeMudarEmail ,
                                  out string aP7_IndSolCompraLiberada ,
                                  out string aP8_IndBibliogLiberada ,
                                  out short aP9_QtdMesesAquisicoes )
        {
            this.AV9TipMailBiblioteca = "" ;
            this.AV10IndPedeSenhaLeitor = "" ;
            this.AV12IndRenovacaoLiberada = "" ;
            this.AV11IndDsiLiberado = "" ;
            this.AV14IndMostraMovimentacao = "" ;
            this.AV13IndVerConexao = "" ;
            this.AV15IndPodeMudarEmail = "" ;
            this.AV16IndSolCompraLiberada = "" ;
            this.AV17IndBibliogLiberada = "" ;
            this.AV18QtdMesesAquisicoes = 0 ;
            this.AV19IndFolksonomiaLiberada = "" ;
            initialize();
            executePrivate();
            aP0_TipMailBiblioteca=this.AV9TipMailBiblioteca;
            aP1_IndPedeSenhaLeitor=this.AV10IndPedeSenhaLeitor;
            aP2_IndRenovacaoLiberada=this.AV12IndRenovacaoLiberada;
            aP3_IndDsiLiberado=this.AV11IndDsiLiberado;
            aP4_IndMostraMovimentacao=this.AV14IndMostraMovimentacao;
            aP5_IndVerConexao=this.AV13IndVerConexao;
            aP6_IndPodeMudarEmail=this.AV15IndPodeMudarEmail;
            aP7_IndSolCompraLiberada=this.AV16IndSolCompraLiberada;
            aP8_IndBibliogLiberada=this.AV17IndBibliogLiberada;
            aP9_QtdMesesAquisicoes=this.AV18QtdMesesAquisicoes;
            aP10_IndFolksonomiaLiberada=this.AV19IndFolksonomiaLiberada;
            return AV19IndFolksonomiaLiberada ;
        }

        public void executeSubmit( out string aP0_TipMailBiblioteca ,
                                   out string aP1_IndPedeSenhaLeitor ,
                                   out string aP2_IndRenovacaoLiberada ,
                                   out string aP3_IndDsiLiberado ,
                                   out string aP4_IndMostraMovimentacao ,
                                   out string aP5_IndVerConexao ,
                                   out string aP6_IndPodeMudarEmail ,
                                   out string aP7_IndSolCompraLiberada ,
                                   out string aP8_IndBibliogLiberada ,
                                   out short aP9_QtdMesesAquisicoes ,
                                   out string aP10_IndFolksonomiaLiberada )
        {
            // The work runs on a separate instance built with the parameterless constructor, so it
            // has its own context and closes its own connections when done.
            ReaderPreferencesProcedure objReaderPreferencesProcedure;
            objReaderPreferencesProcedure = new ReaderPreferencesProcedure();
            objReaderPreferencesProcedure.AV9TipMailBiblioteca = "" ;
            objReaderPreferencesProcedure.AV10IndPedeSenhaLeitor = "" ;
            objReaderPreferencesProcedure.AV12IndRenovacaoLiberada = "" ;
            objReaderPreferencesProcedure.AV11IndDsiLiberado = "" ;
            objReaderPreferencesProcedure.AV14IndMostraMovimentacao = "" ;
            objReaderPreferencesProcedure.AV13IndVerConexao = "" ;
            objReaderPreferencesProcedure.AV15IndPodeMudarEmail = "" ;
            objReaderPreferencesProcedure.AV16IndSolCompraLiberada = "" ;
            objReaderPreferencesProcedure.AV17IndBibliogLiberada = "" ;
            objReaderPreferencesProcedure.AV18QtdMesesAquisicoes = 0 ;
            objReaderPreferencesProcedure.AV19IndFolksonomiaLiberada = "" ;
            objReaderPreferencesProcedure.initialize();
            // The parse runs on a pool thread, and this method returns without waiting for it to
            // finish.
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objReaderPreferencesProcedure.executePrivateCatch), (Object)(null));
            aP0_TipMailBiblioteca=this.AV9TipMailBiblioteca;
            aP1_IndPedeSenhaLeitor=this.AV10IndPedeSenhaLeitor;
            aP2_IndRenovacaoLiberada=this.AV12IndRenovacaoLiberada;
            aP3_IndDsiLiberado=this.AV11IndDsiLiberado;
            aP4_IndMostraMovimentacao=this.AV14IndMostraMovimentacao;
            aP5_IndVerConexao=this.AV13IndVerConexao;
            aP6_IndPodeMudarEmail=this.AV15IndPodeMudarEmail;
            aP7_IndSolCompraLiberada=this.AV16IndSolCompraLiberada;
            aP8_IndBibliogLiberada=this.AV17IndBibliogLiberada;
            aP9_QtdMesesAquisicoes=this.AV18QtdMesesAquisicoes;
            aP10_IndFolksonomiaLiberada=this.AV19IndFolksonomiaLiberada;
        }

        /// <summary>
        /// This is the entry point for the pool thread. The exception is written to the event
        /// log and not rethrown, since an exception left unhandled on a pool thread would end
        /// the whole process.
        /// </summary>
        private void executePrivateCatch( object stateInfo )
        {
            try
            {
                executePrivate();
            }
            catch ( Exception e )
            {
                GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            }
        }

        /// <summary>
        /// Each result is taken from one fixed position of the configuration string, so the order
        /// of positions is the contract with whatever writes that string.
        /// </summary>
        void executePrivate( )
        {
            // After the call, AV8CfgValConteudo holds the string that the rest of this method
            // reads.
            GXt_char1 = "WEB-PREFER" ;
            new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
            // Position 1 keeps S or M, and lower case is accepted because the character is
            // upper-cased first; anything else, including an empty result, becomes N. Example: 'm'
            // becomes 'M' and is kept, while 'x' becomes 'N'.
            AV9TipMailBiblioteca = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 1, 1)) ;
            if ( ! ( ( StringUtil.StrCmp(AV9TipMailBiblioteca, "S") == 0 ) || ( StringUtil.StrCmp(AV9TipMailBiblioteca, "M") == 0 ) ) )
            {
               AV9TipMailBiblioteca = "N" ;
            }
            // Position 2 uses the opposite default from the other flags: only an explicit N stays
            // N, and any other character, or an empty result, becomes S.
            AV10IndPedeSenhaLeitor = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 2, 1)) ;
            if ( ! ( StringUtil.StrCmp(AV10IndPedeSenhaLeitor, "N") == 0 ) )
            {
               AV10IndPedeSenhaLeitor = "S" ;
            }
            // Positions 3 to 9 and 11 follow one rule: only S or s yields S, and every other value
            // yields N. Example: in 'SNsSNSNSN3S', position 3 's' gives S and position 5 'N' stays
            // N.
            AV12IndRenovacaoLiberada = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 3, 1)) ;
            if ( ! ( StringUtil.StrCmp(AV12IndRenovacaoLiberada, "S") == 0 ) )
            {
               AV12IndRenovacaoLiberada = "N" ;
            }
            AV11IndDsiLiberado = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 4, 1)) ;
            if ( ! ( StringUtil.StrCmp(AV11IndDsiLiberado, "S") == 0 ) )
            {
               AV11IndDsiLiberado = "N" ;
            }
            AV14IndMostraMovimentacao = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 5, 1)) ;
            if ( ! ( StringUtil.StrCmp(AV14IndMostraMovimentacao, "S") == 0 ) )
            {
               AV14IndMostraMovimentacao = "N" ;
            }
            AV13IndVerConexao = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 6, 1)) ;
            if ( ! ( StringUtil.StrCmp(AV13IndVerConexao, "S") == 0 ) )
            {
               AV13IndVerConexao = "N" ;
            }
            AV15IndPodeMudarEmail = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 7, 1)) ;
            if ( ! ( StringUtil.StrCmp(AV15IndPodeMudarEmail, "S") == 0 ) )
            {
               AV15IndPodeMudarEmail = "N" ;
            }
            AV16IndSolCompraLiberada = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 8, 1)) ;
            if ( ! ( StringUtil.StrCmp(AV16IndSolCompraLiberada, "S") == 0 ) )
            {
               AV16IndSolCompraLiberada = "N" ;
            }
            AV17IndBibliogLiberada = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 9, 1)) ;
            if ( ! ( StringUtil.StrCmp(AV17IndBibliogLiberada, "S") == 0 ) )
            {
               AV17IndBibliogLiberada = "N" ;
            }
            // Position 10 is read as a number from a single character, so a digit gives a value
            // from 0 to 9. In the example string above, '3' gives 3.
            AV18QtdMesesAquisicoes = (short)(NumberUtil.Val( StringUtil.Substring( AV8CfgValConteudo, 10, 1), ".")) ;
            // Position 11 is the last one read, and any characters after it are ignored.
            AV19IndFolksonomiaLiberada = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 11, 1)) ;
            if ( ! ( StringUtil.StrCmp(AV19IndFolksonomiaLiberada, "S") == 0 ) )
            {
               AV19IndFolksonomiaLiberada = "N" ;
            }
            // cleanup runs at the end of every parse that completes, whichever entry point started
            // it.
            cleanup();
        }

        /// <summary>
        /// Connections are closed only when this instance owns its context; a shared context stays
        /// open for its caller.
        /// </summary>
        protected void cleanup()
        {
            CloseOpenCursors();
            if ( IsMain )
            {
               context.CloseConnections();
            }
            exitApplication();
        }

        protected void CloseOpenCursors()
        {
        }

        /// <summary>
        /// Clears the key buffer and the raw string, and resets the context's error code to 0,
        /// before each run.
        /// </summary>
        public override void initialize( )
        {
            GXt_char1 = "" ;
            AV8CfgValConteudo = "" ;
            context.Gx_err = 0 ;
        }

    }

}
