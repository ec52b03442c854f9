/*
 * Unpacks one fixed-layout configuration string into separate print settings: application type,
 * copy counts, three margins, one-character flags and a starting movement date. execute fills the
 * instance fields, runs executePrivate, then copies the fields into its out parameters. executeUdp
 * does the same and also returns the date. executeSubmit instead queues the parsing on a
 * thread-pool thread using a separate instance. executePrivate cuts the string at fixed positions,
 * fills blank one-letter fields with defaults, converts the date text through another procedure,
 * and finishes by calling cleanup, which closes connections only for an instance that owns its
 * context.
 */
using System;
using System.Threading;

using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;

namespace GeneXus.Programs {
     public   class pgrp002 : GXProcedure {
          /// <summary>
          /// Standalone constructor: it builds its own context, loads the data stores and marks the
          /// instance as main, so cleanup closes the connections this instance opened.
          /// </summary>
          public pgrp002( )
          {
               context = new GxContext(  );
               DataStoreUtil.LoadDataStores( context);
               IsMain = true;
               context.SetDefaultTheme("MultiAcervo");
          }

          /// <summary>
          /// Constructor for a caller that already has a context. IsMain stays false, so cleanup
          /// leaves the caller's connections open.
          /// </summary>
          public pgrp002( IGxContext context )
          {
               this.context = context;
               IsMain = false;
          }

          /// <summary>
          /// Does nothing; there is no per-instance resource to free here.
          /// </summary>
          public void release( )
          {
          }

          /// <summary>
          /// Number of copies, read from the two characters at positions 2 and 3 of the input
          /// string.
          /// </summary>
          private short AV13QtdVias ;

          private short AV11QtdMargemEsquerda ;

          private short AV12QtdMargemSuperior ;

          private short AV10QtdMargemInferior ;

          /// <summary>
          /// Return copy count, taken from a single character at position 18, unlike the
          /// two-character counts.
          /// </summary>
          private short AV23QtdViasDevolucao ;

          /// <summary>
          /// Raw configuration string passed as the first argument of execute; every other setting
          /// is cut from it.
          /// </summary>
          private string AV9TgeValConteudo;
          private string AV14TipAplicacao;
          private string AV15IndTamanhoFonte ;

          private string AV16IndImprimeChamada ;

          private string AV17IndImprimeNegrito ;

          private string AV18IndEnviarEmail ;

          private string AV19IndImprimeCategoria ;

          private string AV20IndImprimeMulta ;

          private string AV21IndCompEntreBiblioteca ;

          private string AV22IndSaltaPagina ;

          /// <summary>
          /// Eight-character date text from positions 19 to 26, replaced by a fixed default when
          /// blank and then converted to a DateTime.
          /// </summary>
          private string AV24DataMovimentacaoDDMMAAAA ;

          /// <summary>
          /// Converted date; it stays DateTime.MinValue until executePrivate runs the conversion.
          /// </summary>
          private DateTime AV25DataMovimentacaoInicial ;
          /// <summary>
          /// Scratch value passed as the out argument of the conversion call and then copied into
          /// AV25DataMovimentacaoInicial.
          /// </summary>
          private DateTime GXt_date1 ;
          private string aP1_TipAplicacao ;
          private short aP2_QtdVias ;
          private short aP3_QtdMargemEsquerda ;
          private short aP4_QtdMargemSuperior ;
          private short aP5_QtdMargemInferior ;
          private string aP6_IndTamanhoFonte ;
          private string aP7_IndImprimeChamada ;
          private string aP8_IndImprimeNegrito ;
          private string aP9_IndEnviarEmail ;
          private string aP10_IndImprimeCategoria ;
          private string aP11_IndImprimeMulta ;
          private string aP12_IndCompEntreBiblioteca ;
          private string aP13_IndSaltaPagina ;
          private short aP14_QtdViasDevolucao ;
          private DateTime aP15_DataMovimentacaoInicial ;

          public  void execute( string aP0_TgeValConteudo ,
                               out string aP1_TipAplicacao ,
                               out short aP2_QtdVias ,
                               out short aP3_QtdMargemEsquerda ,
                               out short aP4_QtdMargemSuperior ,
                               out short aP5_QtdMargemInferior ,
                               out string aP6_IndTamanhoFonte ,
                               out string aP7_IndImprimeChamada ,
                               out string aP8_IndImprimeNegrito ,
                               out string aP9_IndEnviarEmail ,
                               out string aP10_IndImprimeCategoria ,
                               out string aP11_IndImprimeMulta ,
                               out string aP12_IndCompEntreBiblioteca ,
                               out string aP13_IndSaltaPagina ,
                               out short aP14_QtdViasDevolucao ,
                               out DateTime aP15_DataMovimentacaoInicial )
          {
               // All output fields are reset before initialize and executePrivate, so each call
               // starts from empty strings, zeros and DateTime.MinValue rather than from values
               // left by an earlier call on this instance.
               this.AV9TgeValConteudo = aP0_TgeValConteudo;
               this.AV14TipAplicacao = "" ;
               this.AV13QtdVias = 0 ;
               this.AV11QtdMargemEsquerda = 0 ;
               this.AV12QtdMargemSuperior = 0 ;
               this.AV10QtdMargemInferior = 0 ;
               this.AV15IndTamanhoFonte = "" ;
               this.AV16IndImprimeChamada = "" ;
               this.AV17IndImprimeNegrito = "" ;
               this.AV18IndEnviarEmail = "" ;
               this.AV19IndImprimeCategoria = "" ;
               this.AV20IndImprimeMulta = "" ;
               this.AV21IndCompEntreBiblioteca = "" ;
               this.AV22IndSaltaPagina = "" ;
               this.AV23QtdViasDevolucao = 0 ;
               this.AV25DataMovimentacaoInicial = DateTime.MinValue ;
               initialize();
               executePrivate();
               // Outputs are copied from the fields only after executePrivate has finished,
               // including its own call to cleanup.
               aP1_TipAplicacao=this.AV14TipAplicacao;
               aP2_QtdVias=this.AV13QtdVias;
               aP3_QtdMargemEsquerda=this.AV11QtdMargemEsquerda;
               aP4_QtdMargemSuperior=this.AV12QtdMargemSuperior;
               aP5_QtdMargemInferior=this.AV10QtdMargemInferior;
               aP6_IndTamanhoFonte=this.AV15IndTamanhoFonte;
               aP7_IndImprimeChamada=this.AV16IndImprimeChamada;
               aP8_IndImprimeNegrito=this.AV17IndImprimeNegrito;
               aP9_IndEnviarEmail=this.AV18IndEnviarEmail;
               aP10_IndImprimeCategoria=this.AV19IndImprimeCategoria;
               aP11_IndImprimeMulta=this.AV20IndImprimeMulta;
               aP12_IndCompEntreBiblioteca=this.AV21IndCompEntreBiblioteca;
               aP13_IndSaltaPagina=this.AV22IndSaltaPagina;
               aP14_QtdViasDevolucao=this.AV23QtdViasDevolucao;
               aP15_DataMovimentacaoInicial=this.AV25DataMovimentacaoInicial;
          }

          /// <summary>
          /// Same as execute, but the converted date is also handed back as the return value for
          /// callers that use the procedure as a function.
          /// </summary>
          public DateTime executeUdp( string aP0_TgeValConteudo ,
                                      out string aP1_TipAplicacao ,
                                      out short aP2_QtdVias ,
                                      out short aP3_QtdMargemEsquerda ,
                                      out short aP4_QtdMargemSuperior ,
                                      out short aP5_QtdMargemInferior ,
                                      out string aP6_IndTamanhoFonte ,
                                      out string aP7_IndImprimeChamada ,
                                      out string aP8_IndImprimeNegrito ,
                                      out string aP9_IndEnviarEmail ,
                                      out string aP10_IndImprimeCategoria ,
                                      out string aP11_IndImprimeMulta ,
                                      out string aP12_IndCompEntreBiblioteca ,
                                      out string aP13_IndSaltaPagina ,
                                      out short aP14_QtdViasDevolucao )
          {
               execute(aP0_TgeValConteudo, out aP1_TipAplicacao, out aP2_QtdVias, out aP3_QtdMargemEsquerda, out aP4_QtdMargemSuperior, out aP5_QtdMargemInferior, out aP6_IndTamanhoFonte, out aP7_IndImprimeChamada, out aP8_IndImprimeNegrito, out aP9_IndEnviarEmail, out aP10_IndImprimeCategoria, out aP11_IndImprimeMulta, out aP12_IndCompEntreBiblioteca, out aP13_IndSaltaPagina, out aP14_QtdViasDevolucao, out aP15_DataMovimentacaoInicial);
               return AV25DataMovimentacaoInicial ;
          }

          /// <summary>
          /// Builds a fresh instance, gives it the input and reset fields, and queues its
          /// executePrivate on the thread pool. The method returns without waiting for that work to
          /// finish.
          /// </summary>
          public void executeSubmit( string aP0_TgeValConteudo ,
                                     out string aP1_TipAplicacao ,
                                     out short aP2_QtdVias ,
                                     out short aP3_QtdMargemEsquerda ,
                                     out short aP4_QtdMargemSuperior ,
                                     out short aP5_QtdMargemInferior ,
                                     out string aP6_IndTamanhoFonte ,
                                     out string aP7_IndImprimeChamada ,
                                     out string aP8_IndImprimeNegrito ,
                                     out string aP9_IndEnviarEmail ,
                                     out string aP10_IndImprimeCategoria ,
                                     out string aP11_IndImprimeMulta ,
                                     out string aP12_IndCompEntreBiblioteca ,
                                     out string aP13_IndSaltaPagina ,
                                     out short aP14_QtdViasDevolucao ,
                                     out DateTime aP15_DataMovimentacaoInicial )
          {
               pgrp002 objpgrp002;
               objpgrp002 = new pgrp002();
               objpgrp002.AV9TgeValConteudo = aP0_TgeValConteudo;
               objpgrp002.AV14TipAplicacao = "" ;
               objpgrp002.AV13QtdVias = 0 ;
               objpgrp002.AV11QtdMargemEsquerda = 0 ;
               objpgrp002.AV12QtdMargemSuperior = 0 ;
               objpgrp002.AV10QtdMargemInferior = 0 ;
               objpgrp002.AV15IndTamanhoFonte = "" ;
               objpgrp002.AV16IndImprimeChamada = "" ;
               objpgrp002.AV17IndImprimeNegrito = "" ;
               objpgrp002.AV18IndEnviarEmail = "" ;
               objpgrp002.AV19IndImprimeCategoria = "" ;
               objpgrp002.AV20IndImprimeMulta = "" ;
               objpgrp002.AV21IndCompEntreBiblioteca = "" ;
               objpgrp002.AV22IndSaltaPagina = "" ;
               objpgrp002.AV23QtdViasDevolucao = 0 ;
               objpgrp002.AV25DataMovimentacaoInicial = DateTime.MinValue ;
               // The new instance is configured from this instance's context before initialize
               // runs on it.
               objpgrp002.context.SetSubmitInitialConfig(context);
               objpgrp002.initialize();
               // The callback is wrapped by PropagateCulture before it is queued. The new instance
               // travels as the state object that executePrivateCatch casts back.
               ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgrp002);
               aP1_TipAplicacao=this.AV14TipAplicacao;
               aP2_QtdVias=this.AV13QtdVias;
               aP3_QtdMargemEsquerda=this.AV11QtdMargemEsquerda;
               aP4_QtdMargemSuperior=this.AV12QtdMargemSuperior;
               aP5_QtdMargemInferior=this.AV10QtdMargemInferior;
               aP6_IndTamanhoFonte=this.AV15IndTamanhoFonte;
               aP7_IndImprimeChamada=this.AV16IndImprimeChamada;
               aP8_IndImprimeNegrito=this.AV17IndImprimeNegrito;
               aP9_IndEnviarEmail=this.AV18IndEnviarEmail;
               aP10_IndImprimeCategoria=this.AV19IndImprimeCategoria;
               aP11_IndImprimeMulta=this.AV20IndImprimeMulta;
               aP12_IndCompEntreBiblioteca=this.AV21IndCompEntreBiblioteca;
               aP13_IndSaltaPagina=this.AV22IndSaltaPagina;
               aP14_QtdViasDevolucao=this.AV23QtdViasDevolucao;
               aP15_DataMovimentacaoInicial=this.AV25DataMovimentacaoInicial;
          }

          /// <summary>
          /// Runs on the pool thread. The exception is written to the event log and not rethrown,
          /// since an exception left unhandled on a pool thread would end the whole process.
          /// </summary>
          private void executePrivateCatch( object stateInfo)
          {
               try
               {
                    ((pgrp002)stateInfo).executePrivate();
               }
               catch ( Exception e )
               {
                    GXUtil.SaveToEventLog("Design", e);
               }
          }

          /// <summary>
          /// The layout is contiguous: type at 1, copies at 2-3, left margin at 4-5, top margin at
          /// 6-7, bottom margin at 8-9, one-character flags at 10-17, return copies at 18 and the
          /// date at 19-26. For example, an input starting "G020503" gives type G, 2 copies, left
          /// margin 5 and top margin 3.
          /// </summary>
          void executePrivate( )
          {
               AV14TipAplicacao = StringUtil.Substring( AV9TgeValConteudo, 1, 1);
               // Numeric slices go through NumberUtil.Val with "." as the decimal separator and
               // are cast to short. These fields get no default below, so a blank slice keeps
               // whatever Val returns for it.
               AV13QtdVias = (short)(NumberUtil.Val( StringUtil.Substring( AV9TgeValConteudo, 2, 2), "."));
               AV11QtdMargemEsquerda = (short)(NumberUtil.Val( StringUtil.Substring( AV9TgeValConteudo, 4, 2), "."));
               AV12QtdMargemSuperior = (short)(NumberUtil.Val( StringUtil.Substring( AV9TgeValConteudo, 6, 2), "."));
               AV10QtdMargemInferior = (short)(NumberUtil.Val( StringUtil.Substring( AV9TgeValConteudo, 8, 2), "."));
               AV15IndTamanhoFonte = StringUtil.Substring( AV9TgeValConteudo, 10, 1);
               AV16IndImprimeChamada = StringUtil.Substring( AV9TgeValConteudo, 11, 1);
               AV17IndImprimeNegrito = StringUtil.Substring( AV9TgeValConteudo, 12, 1);
               AV18IndEnviarEmail = StringUtil.Substring( AV9TgeValConteudo, 13, 1);
               AV19IndImprimeCategoria = StringUtil.Substring( AV9TgeValConteudo, 14, 1);
               AV20IndImprimeMulta = StringUtil.Substring( AV9TgeValConteudo, 15, 1);
               AV21IndCompEntreBiblioteca = StringUtil.Substring( AV9TgeValConteudo, 16, 1);
               AV22IndSaltaPagina = StringUtil.Substring( AV9TgeValConteudo, 17, 1);
               AV23QtdViasDevolucao = (short)(NumberUtil.Val( StringUtil.Substring( AV9TgeValConteudo, 18, 1), "."));
               // Length 8 ends at position 26, the last position the layout reads.
               AV24DataMovimentacaoDDMMAAAA = StringUtil.Substring( AV9TgeValConteudo, 19, 8);
               // Each check is true when the field is empty or holds only spaces, because RTrim
               // strips trailing blanks before the emptiness test. The type defaults to G, the
               // font size to P and the remaining one-letter flags to N.
               if ( ! ( (!String.IsNullOrEmpty(StringUtil.RTrim( AV14TipAplicacao))) ) )
               {
                    AV14TipAplicacao = "G";
               }
               if ( ! ( (!String.IsNullOrEmpty(StringUtil.RTrim( AV19IndImprimeCategoria))) ) )
               {
                    AV19IndImprimeCategoria = "N";
               }
               if ( ! ( (!String.IsNullOrEmpty(StringUtil.RTrim( AV15IndTamanhoFonte))) ) )
               {
                    AV15IndTamanhoFonte = "P";
               }
               if ( ! ( (!String.IsNullOrEmpty(StringUtil.RTrim( AV16IndImprimeChamada))) ) )
               {
                    AV16IndImprimeChamada = "N";
               }
               if ( ! ( (!String.IsNullOrEmpty(StringUtil.RTrim( AV17IndImprimeNegrito))) ) )
               {
                    AV17IndImprimeNegrito = "N";
               }
               if ( ! ( (!String.IsNullOrEmpty(StringUtil.RTrim( AV18IndEnviarEmail))) ) )
               {
                    AV18IndEnviarEmail = "N";
               }
               if ( ! ( (!String.IsNullOrEmpty(StringUtil.RTrim( AV20IndImprimeMulta))) ) )
               {
                    AV20IndImprimeMulta = "N";
               }
               if ( ! ( (!String.IsNullOrEmpty(StringUtil.RTrim( AV21IndCompEntreBiblioteca))) ) )
               {
                    AV21IndCompEntreBiblioteca = "N";
               }
               if ( ! ( (!String.IsNullOrEmpty(StringUtil.RTrim( AV22IndSaltaPagina))) ) )
               {
                    AV22IndSaltaPagina = "N";
               }
               // A blank date slice is replaced with a fixed default text, so the conversion below
               // never receives a blank value.
               if ( ! ( (!String.IsNullOrEmpty(StringUtil.RTrim( AV24DataMovimentacaoDDMMAAAA))) ) )
               {
                    AV24DataMovimentacaoDDMMAAAA = "01062021";
               }
               // The converted date comes back through GXt_date1 as an out argument and is then
               // stored in AV25DataMovimentacaoInicial, the value execute and executeUdp return.
               GXt_date1 = AV25DataMovimentacaoInicial;
               // The conversion procedure is built with this procedure's context, so it shares the
               // same connections and error state.
               new convertestringddmmaaaaemdata(context ).execute(  AV24DataMovimentacaoDDMMAAAA, out  GXt_date1) ;
               AV25DataMovimentacaoInicial = GXt_date1;
               // cleanup runs at the end of the parse itself, so both execute and the queued pool
               // work release resources without a separate call from the caller.
               cleanup();
          }

          /// <summary>
          /// Connections are closed only when IsMain is set. A procedure created with a caller's
          /// context therefore never shuts the caller's connections, while a standalone one closes
          /// what it opened before exitApplication.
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

          /// <summary>
          /// Has nothing to close, because this procedure opens no cursors.
          /// </summary>
          protected void CloseOpenCursors( )
          {
          }

          /// <summary>
          /// Runs after the caller has reset the output fields and before executePrivate. It clears
          /// the date text and the scratch date and sets the context error code back to 0.
          /// </summary>
          public override void initialize( )
          {
               AV24DataMovimentacaoDDMMAAAA = "";
               GXt_date1 = (DateTime)(DateTime.MinValue);
               context.Gx_err = 0;
          }

    }

}
