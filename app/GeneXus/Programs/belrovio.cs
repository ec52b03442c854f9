/*
 * A GeneXus web page (a GXDataArea that also marks itself as needing ASP.NET session state) that
 * can run either as the main page with its own context or inside a caller's context. Code callers
 * pass seventeen values to execute, which stores them in fields, runs the page through webExecute
 * and then copies the fields back to the caller's variables. A web request instead enters through
 * INITWEB. It decrypts the first request parameter and uses it to choose between dynamic-call,
 * suggest, event and grid-new-row handling, and for a plain request it reads the same seventeen
 * values from the URL by position. Both entry routes fill the same set of private fields, which
 * hold the page's state from one step to the next.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Drawing.Drawing2D;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Application.Session;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Process;
using GeneXus.XML;
using GeneXus.ReportDesign;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Resources;
using GeneXus.WebControls;
using GeneXus.MimeTypes;
using GeneXus.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Management;
namespace GeneXus.Programs
{
   public partial class belrovio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the page as the main entry point. It creates a fresh context, loads the data stores
      /// and sets the theme, none of which the context-taking constructor does.
      /// </summary>
      public belrovio( )
      {
         context = new GxContext( );
         // The data stores must be loaded into the new context before the "Default" store can be
         // fetched from it on the next line.
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         // IsMain separates this self-contained instance from one built on a caller's context,
         // where the flag is false.
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Builds the page inside an existing context. It neither loads data stores nor sets a theme,
      /// so the "Default" store must already be available in the passed context.
      /// </summary>
      public belrovio( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the page with seventeen in/out values. Each one is copied into its field, the page is
      /// executed, and each field is copied back, so the caller sees any value the run changed. For
      /// example, if aP3_AnoEdicIni arrives as 1990 and the run leaves AV7AnoEdicIni untouched, the
      /// caller gets 1990 back.
      /// </summary>
      public void execute( ref string aP0_TidCod ,
                           ref short aP1_UndCodFiltro ,
                           ref short aP2_LocCodFiltro ,
                           ref short aP3_AnoEdicIni ,
                           ref short aP4_AnoEdicFim ,
                           ref string aP5_IdiCod ,
                           ref string aP6_TipCons1 ,
                           ref string aP7_Expressao1 ,
                           ref string aP8_TipCons2 ,
                           ref string aP9_Expressao2 ,
                           ref string aP10_ParmTipOrdenacao ,
                           ref string aP11_booleana ,
                           ref string aP12_TipPesquisa ,
                           ref string aP13_IncluiPeriodico ,
                           ref string aP14_TipAcervo ,
                           ref string aP15_IndDeveTerExemplar ,
                           ref string aP16_IndDeveTerVinculo )
      {
         // The fields must be filled before executePrivate runs, because the page logic reads
         // these fields and not the parameters.
         this.AV166TidCod = aP0_TidCod;
         this.AV188UndCodFiltro = aP1_UndCodFiltro;
         this.AV103LocCodFiltro = aP2_LocCodFiltro;
         this.AV7AnoEdicIni = aP3_AnoEdicIni;
         this.AV6AnoEdicFim = aP4_AnoEdicFim;
         this.AV75IdiCod = aP5_IdiCod;
         this.AV176TipCons1 = aP6_TipCons1;
         this.AV65Expressao1 = aP7_Expressao1;
         this.AV177TipCons2 = aP8_TipCons2;
         this.AV66Expressao2 = aP9_Expressao2;
         this.AV123ParmTipOrdenacao = aP10_ParmTipOrdenacao;
         this.AV9booleana = aP11_booleana;
         this.AV179TipPesquisa = aP12_TipPesquisa;
         this.AV81IncluiPeriodico = aP13_IncluiPeriodico;
         this.AV175TipAcervo = aP14_TipAcervo;
         this.AV85IndDeveTerExemplar = aP15_IndDeveTerExemplar;
         this.AV86IndDeveTerVinculo = aP16_IndDeveTerVinculo;
         // Control returns here only after webExecute has finished the whole page cycle.
         executePrivate();
         // The copy-back runs in the same order as the copy-in, covering parameters aP0 through
         // aP16.
         aP0_TidCod=this.AV166TidCod;
         aP1_UndCodFiltro=this.AV188UndCodFiltro;
         aP2_LocCodFiltro=this.AV103LocCodFiltro;
         aP3_AnoEdicIni=this.AV7AnoEdicIni;
         aP4_AnoEdicFim=this.AV6AnoEdicFim;
         aP5_IdiCod=this.AV75IdiCod;
         aP6_TipCons1=this.AV176TipCons1;
         aP7_Expressao1=this.AV65Expressao1;
         aP8_TipCons2=this.AV177TipCons2;
         aP9_Expressao2=this.AV66Expressao2;
         aP10_ParmTipOrdenacao=this.AV123ParmTipOrdenacao;
         aP11_booleana=this.AV9booleana;
         aP12_TipPesquisa=this.AV179TipPesquisa;
         aP13_IncluiPeriodico=this.AV81IncluiPeriodico;
         aP14_TipAcervo=this.AV175TipAcervo;
         aP15_IndDeveTerExemplar=this.AV85IndDeveTerExemplar;
         aP16_IndDeveTerVinculo=this.AV86IndDeveTerVinculo;
      }

      /// <summary>
      /// Marks the instance as non-static and then runs the web execution cycle for the values
      /// execute has just stored.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the three combo box controls that the page uses, and stores them in
      /// cmbavScrtidcod, cmbavTidtipacervo and cmbavTidindmodopublicacao.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavScrtidcod = new GXCombobox();
         cmbavTidtipacervo = new GXCombobox();
         cmbavTidindmodopublicacao = new GXCombobox();
      }

      /// <summary>
      /// Reads the incoming request. It dispatches on the first parameter, and for a plain request
      /// it loads the seventeen page values from the URL in the same order that execute takes them.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Request parsing only happens while nGotPars is 0. Otherwise only the local-storage
         // check at the end of the method runs.
         if ( nGotPars == 0 )
         {
            // entryPointCalled is reset here and is checked later, together with both ajax modes,
            // before URL values are read.
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw parameter is kept because the decrypted form is only used to choose a
            // branch. A plain request restores the raw value below.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // For a dynamic call, ajax call mode is set and the request is validated, and only
            // then is the next parameter handed to dyncall. Nothing else in this method runs.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // GxWebError = 1 records a failed validation, and the return skips all further
                  // parsing, including the local-storage check at the end.
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxSuggest_vEXPRESSAONOVABUSCA") == 0 )
            {
               // The suggest request's argument is read before validation and stored in
               // A500DocDesL1Ti. That field is then passed to the suggest handler once validation
               // passes.
               A500DocDesL1Ti = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               GXSGVvEXPRESSAONOVABUSCAP80( A500DocDesL1Ti) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Event requests set ajax event mode and then read the next parameter. Unlike the
               // other ajax branches they do not return, so control reaches the check that follows
               // the dispatch.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // The full-ajax branch only validates and advances to the next parameter. It sets
               // no mode before falling through.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridresultado") == 0 )
            {
               // A new-row request sends three values: the row count, the numeric row index and a
               // separate string form of the index. They are read in that order, before
               // validation.
               nRC_GXsfl_26 = (int)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_26_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_26_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Only runs after validation has succeeded. It returns immediately after adding the
               // grid row.
               gxnrGridresultado_newrow( ) ;
               return  ;
            }
            else
            {
               // Any other first parameter is validated with false instead of true, which is the
               // only difference from the ajax branches.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The raw value is restored so that the assignment below gets the first URL
               // parameter exactly as it was sent, not its decrypted form.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // URL values are loaded only for a plain page request: no entry point called, and
            // neither ajax nor full-ajax mode active.
            if ( ! entryPointCalled && ! isAjaxCallMode( ) && ! isFullAjaxMode( ) )
            {
               // The first URL parameter always becomes AV166TidCod, and each value read is also
               // pushed to the client through AssignAttri.
               AV166TidCod = gxfirstwebparm;
               AssignAttri("", false, "AV166TidCod", AV166TidCod);
               // When the first parameter is "viewer", the other sixteen values are not read and
               // keep whatever they already held.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // Numeric parameters are parsed with "." as the decimal separator and narrowed
                  // to short. The reads are positional, so swapping two URL values swaps the
                  // filters they fill.
                  AV188UndCodFiltro = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  // The value sent back is formatted to 3 digits with no decimals and
                  // left-trimmed. For example, 7 becomes "7".
                  AssignAttri("", false, "AV188UndCodFiltro", StringUtil.LTrimStr( (decimal)(AV188UndCodFiltro), 3, 0));
                  AV103LocCodFiltro = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "AV103LocCodFiltro", StringUtil.LTrimStr( (decimal)(AV103LocCodFiltro), 3, 0));
                  AV7AnoEdicIni = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  // The year values use a width of 4 instead of 3. For example, 2015 is sent back
                  // as "2015".
                  AssignAttri("", false, "AV7AnoEdicIni", StringUtil.LTrimStr( (decimal)(AV7AnoEdicIni), 4, 0));
                  AV6AnoEdicFim = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "AV6AnoEdicFim", StringUtil.LTrimStr( (decimal)(AV6AnoEdicFim), 4, 0));
                  // From here on the parameters are strings and are stored exactly as received,
                  // without any parsing.
                  AV75IdiCod = GetNextPar( );
                  AssignAttri("", false, "AV75IdiCod", AV75IdiCod);
                  AV176TipCons1 = GetNextPar( );
                  AssignAttri("", false, "AV176TipCons1", AV176TipCons1);
                  AV65Expressao1 = GetNextPar( );
                  AssignAttri("", false, "AV65Expressao1", AV65Expressao1);
                  AV177TipCons2 = GetNextPar( );
                  AssignAttri("", false, "AV177TipCons2", AV177TipCons2);
                  AV66Expressao2 = GetNextPar( );
                  AssignAttri("", false, "AV66Expressao2", AV66Expressao2);
                  AV123ParmTipOrdenacao = GetNextPar( );
                  AssignAttri("", false, "AV123ParmTipOrdenacao", AV123ParmTipOrdenacao);
                  AV9booleana = GetNextPar( );
                  AssignAttri("", false, "AV9booleana", AV9booleana);
                  AV179TipPesquisa = GetNextPar( );
                  AssignAttri("", false, "AV179TipPesquisa", AV179TipPesquisa);
                  AV81IncluiPeriodico = GetNextPar( );
                  AssignAttri("", false, "AV81IncluiPeriodico", AV81IncluiPeriodico);
                  AV175TipAcervo = GetNextPar( );
                  AssignAttri("", false, "AV175TipAcervo", AV175TipAcervo);
                  AV85IndDeveTerExemplar = GetNextPar( );
                  AssignAttri("", false, "AV85IndDeveTerExemplar", AV85IndDeveTerExemplar);
                  AV86IndDeveTerVinculo = GetNextPar( );
                  AssignAttri("", false, "AV86IndDeveTerVinculo", AV86IndDeveTerVinculo);
               }
            }
         }
         // This runs after parsing, unless an earlier branch returned. Without local storage
         // support, the current URL is pushed on the context.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// These four short fields, together with the strings at AV166TidCod through
      /// AV86IndDeveTerVinculo, hold the seventeen page values that execute or INITWEB fill.
      /// </summary>
      private short AV188UndCodFiltro ;
      private short AV103LocCodFiltro ;
      private short AV7AnoEdicIni ;
      private short AV6AnoEdicFim ;
      /// <summary>
      /// These wcpO-prefixed fields pair one to one, by name and type, with the page value fields.
      /// </summary>
      private short wcpOAV188UndCodFiltro ;
      private short wcpOAV103LocCodFiltro ;
      private short wcpOAV7AnoEdicIni ;
      private short wcpOAV6AnoEdicFim ;
      private short nRcdExists_9 ;
      private short nIsMod_9 ;
      private short nRcdExists_8 ;
      private short nIsMod_8 ;
      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// nGotPars gates request parsing in INITWEB, which only parses while it is 0.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when IsValidAjaxCall rejects a request in INITWEB.
      /// </summary>
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short AV136QtdLinhasPorPagina ;
      private short AV137QtdPaginas ;
      private short AV134QtdAutPerm ;
      private short AV101LocCod ;
      private short AV214QtdLinksHttp ;
      private short A36DviNroVinc ;
      private short AV125ParValAlturaMiniatura ;
      private short AV126ParValLarguraMiniatura ;
      private short AV122NroPosicao ;
      private short wbEnd ;
      private short wbStart ;
      private short subGridresultado_Backcolorstyle ;
      private short subGridresultado_Borderwidth ;
      private short AV113NroLinhaExibida ;
      private short AV111NroArtigo ;
      private short subGridresultado_Allowselection ;
      private short subGridresultado_Allowhovering ;
      private short subGridresultado_Allowcollapsing ;
      private short subGridresultado_Collapsed ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short [] AV196VetNroArtigo ;
      private short AV118NroPaginaAtual ;
      private short AV121NroPaginaInicioGrupo ;
      private short AV13CedNroArtigo ;
      private short AV187UndCodAux ;
      private short AV102LocCodAux ;
      private short AV143row ;
      private short [] AV152TabAgrup ;
      private short [] AV157TabRepCamp ;
      private short AV74iCampos ;
      private short AV186UndCod ;
      private short AV33DoeNroSequenciaAux ;
      private short AV139QtdVinculos ;
      private short AV160Tam ;
      private short AV110NovoTam ;
      private short nGXWrapped ;
      private short subGridresultado_Backstyle ;
      private short GRIDRESULTADO_nEOF ;
      /// <summary>
      /// This is the row count read from a new-row request. nGXsfl_26_idx and sGXsfl_26_idx hold
      /// the row index sent with it.
      /// </summary>
      private int nRC_GXsfl_26 ;
      private int AV135QtdDocRecu ;
      private int AV116NroLinhaInicialAux ;
      private int AV115NroLinhaInicial ;
      private int AV114NroLinhaFinal ;
      private int A5DocNro ;
      private int A22DvoNroVolu ;
      private int A35DviNroItem ;
      private int edtavExpressaonovabusca_Enabled ;
      private int subGridresultado_Width ;
      private int edtavNrolinhaexibida_Enabled ;
      private int edtavImagemvinculos_Visible ;
      private int edtavTitulosubtitulo_Enabled ;
      private int edtavTipomaterial_Enabled ;
      private int edtavStatusassinatura_Enabled ;
      private int edtavStatusassinatura_Visible ;
      private int edtavLinha_Enabled ;
      private int edtavDscquadroexemplares_Enabled ;
      private int edtavDscquadroexemplares_Visible ;
      private int AV30DocNro ;
      private int edtavDocnro_Enabled ;
      private int AV63DvoNroVolume ;
      private int edtavDvonrovolume_Enabled ;
      private int edtavVnccodorigemartigo_Enabled ;
      private int edtavTipodocumento_Enabled ;
      private int subGridresultado_Selectedindex ;
      private int subGridresultado_Selectioncolor ;
      private int subGridresultado_Hoveringcolor ;
      private int gxdynajaxindex ;
      private int subGridresultado_Islastpage ;
      private int AV73i ;
      private int divTableinvisivel_Visible ;
      private int [] AV195VetDocNro ;
      private int [] AV197VetNroFasciculo ;
      private int bttBtnreservar_Visible ;
      private int lblTextblock1_Visible ;
      private int lblTextblock2_Visible ;
      private int lblTextblock3_Visible ;
      private int lblTextblock4_Visible ;
      private int lblTextblock5_Visible ;
      private int AV14CedNroItem ;
      private int lblTxtexemplares_Visible ;
      private int imgImagemparalinks_Visible ;
      private int AV138QtdPaginasParaAvancar ;
      private int imgImagemvinculosclips_Enabled ;
      private int imgImagemvinculosclips_Visible ;
      private int AV225GXV1 ;
      private int AV70g ;
      private int AV226GXV2 ;
      private int idxLst ;
      private int subGridresultado_Backcolor ;
      private int subGridresultado_Allbackcolor ;
      private int edtavNrolinhaexibida_Visible ;
      private int edtavImagemvinculos_Enabled ;
      private int edtavTitulosubtitulo_Visible ;
      private int edtavTipomaterial_Visible ;
      private int edtavLinha_Visible ;
      private int edtavDocnro_Visible ;
      private int edtavDvonrovolume_Visible ;
      private int edtavVnccodorigem_Enabled ;
      private int edtavVnccodorigem_Visible ;
      private int edtavNroartigo_Enabled ;
      private int edtavNroartigo_Visible ;
      private int edtavVnccodorigemartigo_Visible ;
      private int edtavTipodocumento_Visible ;
      private int GX_I ;
      /// <summary>
      /// Declared as long, unlike the other grid counters, which are short or int.
      /// </summary>
      private long GRIDRESULTADO_nFirstRecordOnPage ;
      private decimal AV174TidValLocacao ;
      private string AV166TidCod ;
      private string AV75IdiCod ;
      private string AV176TipCons1 ;
      private string AV65Expressao1 ;
      private string AV177TipCons2 ;
      private string AV66Expressao2 ;
      private string AV123ParmTipOrdenacao ;
      private string AV9booleana ;
      private string AV179TipPesquisa ;
      private string AV81IncluiPeriodico ;
      private string AV175TipAcervo ;
      private string AV85IndDeveTerExemplar ;
      private string AV86IndDeveTerVinculo ;
      private string wcpOAV166TidCod ;
      private string wcpOAV75IdiCod ;
      private string wcpOAV176TipCons1 ;
      private string wcpOAV65Expressao1 ;
      private string wcpOAV177TipCons2 ;
      private string wcpOAV66Expressao2 ;
      private string wcpOAV123ParmTipOrdenacao ;
      private string wcpOAV9booleana ;
      private string wcpOAV179TipPesquisa ;
      private string wcpOAV81IncluiPeriodico ;
      private string wcpOAV175TipAcervo ;
      private string wcpOAV85IndDeveTerExemplar ;
      private string wcpOAV86IndDeveTerVinculo ;
      /// <summary>
      /// gxfirstwebparm is the working copy that is decrypted and advanced during dispatch.
      /// gxfirstwebparm_bkp keeps the value as received.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Holds the argument of the suggest request until it is passed to the suggest handler in
      /// INITWEB.
      /// </summary>
      private string A500DocDesL1Ti ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string AV95IndPrimeiraCarga ;
      private string AV181TiuCod ;
      private string AV161TemErro ;
      private string Gx_msg ;
      private string AV22CodIdiomaLeitor ;
      private string AV108NomSessaoTotal ;
      private string AV112NroEdicao ;
      private string AV162TextoAux ;
      private string AV17ChamadaCodAssunto ;
      private string AV18ChamadaCodAutor ;
      private string AV19ChamadaDscComplemento ;
      private string AV20ChamadaOutrasIndicacoes ;
      private string AV34DscChamada ;
      private string A506DocInd1 ;
      private string A1TidCod ;
      private string AV170TidIndExibirUrl ;
      private string AV167TidCod1CampoAExibir ;
      private string AV168TidCod2CampoAExibir ;
      private string AV173TidTipColunaChamada ;
      private string A942TidDes ;
      private string A1100TidTipAcer ;
      private string A945TidIndModo ;
      private string AV23CodProprietarioAux ;
      private string AV183TpaCodAux ;
      private string AV61DscSituacaoPeriodico ;
      private string A15DocIndRote ;
      private string AV32DoeCodProprietario ;
      private string AV182TpaCod ;
      private string A487DitNroVolu ;
      private string A486DitNroTomo ;
      private string A489DitValExte ;
      private string A483DitAnoEdic ;
      private string A485DitNroEdic ;
      private string AV76IdItem ;
      private string AV193UsbCod ;
      private string A37DviTipArqu ;
      private string A38DviNomArqu ;
      private string A539DviDesVinc ;
      private string AV107NomSessaoPagina ;
      private string AV25CodTipDoc ;
      private string A195VncCodOrig ;
      private string A1042VncIndRese ;
      private string A1041VncCodExte ;
      private string AV109NomWebSession ;
      private string AV35DscChamadaGeral ;
      private string AV163TextoAux2000 ;
      private string AV164TextoCheio ;
      private string AV11CampoParaExibir ;
      private string AV210IndProximoDestino ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string divMaintable_Internalname ;
      private string divTable12_Internalname ;
      private string cmbavScrtidcod_Internalname ;
      private string TempTags ;
      private string AV145ScrTidCod ;
      private string cmbavScrtidcod_Jsonclick ;
      private string edtavExpressaonovabusca_Internalname ;
      private string AV67ExpressaoNovaBusca ;
      private string edtavExpressaonovabusca_Jsonclick ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string imgExecutar_consulta_Internalname ;
      private string imgExecutar_consulta_Jsonclick ;
      private string lblTextosobreresultado_Internalname ;
      private string lblTextosobreresultado_Caption ;
      private string lblTextosobreresultado_Jsonclick ;
      private string sStyleString ;
      private string subGridresultado_Internalname ;
      private string subGridresultado_Header ;
      private string AV180TituloSubtitulo ;
      private string AV178TipoMaterial ;
      private string AV151StatusAssinatura ;
      private string lblTxtchamada_Caption ;
      private string lblTextblock1_Caption ;
      private string lblTxtexemplares_Caption ;
      private string AV59DscQuadroExemplares ;
      private string AV172TidTipAcervo ;
      private string AV171TidIndModoPublicacao ;
      private string AV199VncCodOrigem ;
      private string AV200VncCodOrigemArtigo ;
      private string AV205TipoDocumento ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavNrolinhaexibida_Internalname ;
      private string edtavImagemvinculos_Internalname ;
      private string edtavTitulosubtitulo_Internalname ;
      private string edtavTipomaterial_Internalname ;
      private string edtavStatusassinatura_Internalname ;
      private string edtavLinha_Internalname ;
      private string edtavDscquadroexemplares_Internalname ;
      private string edtavDocnro_Internalname ;
      private string edtavDvonrovolume_Internalname ;
      private string cmbavTidtipacervo_Internalname ;
      private string cmbavTidindmodopublicacao_Internalname ;
      private string edtavVnccodorigem_Internalname ;
      private string edtavNroartigo_Internalname ;
      private string edtavVnccodorigemartigo_Internalname ;
      private string edtavTipodocumento_Internalname ;
      private string gxwrpcisep ;
      private string scmdbuf ;
      private string l500DocDesL1Ti ;
      private string hsh ;
      private string AV71GrupoAnterior ;
      private string AV72GrupoAnterior2 ;
      private string AV132ProximoGrupo ;
      private string AV133ProximoGrupo2 ;
      private string AV92IndModeloApresentacao ;
      private string AV94IndOrigem ;
      private string AV5Achoudoc ;
      private string AV194UsbNom ;
      private string AV184TxtAux250a ;
      private string AV185TxtAux250b ;
      private string A947TidIndRecu ;
      private string divTableinvisivel_Internalname ;
      private string GXt_char1 ;
      private string AV213TipoFiltroRI ;
      private string AV60DscResultadoExibido ;
      private string AV31DocNroChr ;
      private string bttBtnreservar_Internalname ;
      private string AV29DisTipEntidadeExterna ;
      private string AV144ScdCodEntidade ;
      private string AV62DscTitulo ;
      private string AV27DesSubTitulo ;
      private string AV16Chamada ;
      private string AV169TidDes ;
      private string AV105NomAutor ;
      private string AV93IndNegrito ;
      private string AV96IndSaida ;
      private string AV89IndImpExeAux ;
      private string [] AV154TabCodigo ;
      private string [] AV153TabCodEntidade ;
      private string [] AV159TabTipEntidade ;
      private string [] AV155TabConteud ;
      private string [] AV156TabMostrou ;
      private string [] AV158TabRotulo ;
      private string AV129PerDesAbrevTitulo ;
      private string AV130PerDesLongoTitulo ;
      private string AV88IndImpExe ;
      private string AV90IndImprimeNroItem ;
      private string AV91IndImprimePeriodo ;
      private string AV36DscEdicaoAnoPublicacao ;
      private string AV165TextoTooltiptextDetalhes ;
      private string tblResultado_Tooltiptext ;
      private string tblResultado_Internalname ;
      private string AV83IndAchouVinculo ;
      private string imgImagemparalinks_Tooltiptext ;
      private string imgImagemparalinks_Link ;
      private string imgImagemparalinks_Linktarget ;
      private string AV58DscQtdVinculos ;
      private string AV98IndTemVinculoParaResultadoConsulta ;
      private string AV10CaminhoImagemCapaDocumento ;
      private string AV191UrlImagemCapaDocumento ;
      private string A1044VncValCont_Filetype ;
      private string A1043VncNomArqu ;
      private string A1044VncValCont_Filename ;
      private string AV128PathArquivoTemporario ;
      private string AV190UrlArquivoTemporario ;
      private string AV104NomArquivo ;
      private string AV127PathArquivoMiniatura ;
      private string AV189UrlArquivoMiniatura ;
      private string imgImagemvinculosclips_Tooltiptext ;
      private string AV198VezNrUm ;
      private string AV12Caracter ;
      private string AV21CodCampo ;
      private string AV24CodSubcampo ;
      private string AV131PrimeiraOcorrencia ;
      private string AV97IndSituacaoPeriodico ;
      private string lblTextblock2_Caption ;
      private string lblTextblock3_Caption ;
      private string lblTextblock4_Caption ;
      private string lblTextblock5_Caption ;
      private string imgImagemvinculosclips_Internalname ;
      private string imgImagemparalinks_Internalname ;
      private string lblTxtchamada_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock5_Internalname ;
      private string lblTxtexemplares_Internalname ;
      private string subGridresultado_Class ;
      private string subGridresultado_Linesclass ;
      private string divTable13_Internalname ;
      private string divTable5_Internalname ;
      private string tblTable15_Internalname ;
      private string ROClassString ;
      private string edtavNrolinhaexibida_Jsonclick ;
      private string edtavImagemvinculos_Jsonclick ;
      private string tblTable16_Internalname ;
      private string imgImagemvinculosclips_Jsonclick ;
      private string divTableresultado_Internalname ;
      private string edtavTipomaterial_Jsonclick ;
      private string edtavStatusassinatura_Jsonclick ;
      private string lblTxtchamada_Jsonclick ;
      private string tblTable4_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Jsonclick ;
      private string tblTable14_Internalname ;
      private string lblTxtexemplares_Jsonclick ;
      private string divTable1_Internalname ;
      private string bttBtnreservar_Jsonclick ;
      private string edtavDocnro_Jsonclick ;
      private string edtavDvonrovolume_Jsonclick ;
      private string GXCCtl ;
      private string cmbavTidtipacervo_Jsonclick ;
      private string cmbavTidindmodopublicacao_Jsonclick ;
      private string edtavVnccodorigem_Jsonclick ;
      private string edtavNroartigo_Jsonclick ;
      private string edtavVnccodorigemartigo_Jsonclick ;
      private string edtavTipodocumento_Jsonclick ;
      private string cellCellvinculos_Internalname ;
      private DateTime A105DitDatPubl ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool n1100TidTipAcer ;
      private bool AV207IndBibliotecaVirtual ;
      private bool AV208IndDeuCerto ;
      private bool AV206IndMostrarDadosDocumento ;
      private bool AV79ImagemVinculos_IsBlob ;
      private string AV99Linha ;
      private string AV26CvdValConteudo ;
      private string AV192UrlVinculo856 ;
      private string AV204ValUrlBibliotecaDigital ;
      private string AV223Imagemvinculos_GXI ;
      private string AV79ImagemVinculos ;
      private string A1044VncValCont ;
      private string AV201VncValConteudo ;
      private GxSimpleCollection<int> AV212RolColecoes ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid GridresultadoContainer ;
      private GXWebRow GridresultadoRow ;
      private GXWebColumn GridresultadoColumn ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Inside execute, the parameters with these same names hide these fields, so that method's
      /// assignments go to the caller's variables and not to these.
      /// </summary>
      private string aP0_TidCod ;
      private short aP1_UndCodFiltro ;
      private short aP2_LocCodFiltro ;
      private short aP3_AnoEdicIni ;
      private short aP4_AnoEdicFim ;
      private string aP5_IdiCod ;
      private string aP6_TipCons1 ;
      private string aP7_Expressao1 ;
      private string aP8_TipCons2 ;
      private string aP9_Expressao2 ;
      private string aP10_ParmTipOrdenacao ;
      private string aP11_booleana ;
      private string aP12_TipPesquisa ;
      private string aP13_IncluiPeriodico ;
      private string aP14_TipAcervo ;
      private string aP15_IndDeveTerExemplar ;
      private string aP16_IndDeveTerVinculo ;
      /// <summary>
      /// These three combo boxes are set to new instances by createObjects.
      /// </summary>
      private GXCombobox cmbavScrtidcod ;
      private GXCombobox cmbavTidtipacervo ;
      private GXCombobox cmbavTidindmodopublicacao ;
      /// <summary>
      /// pr_default is typed as a data store provider. The H00P8-prefixed arrays below are grouped
      /// by prefix, with each array's type matching the A-prefixed field whose name it carries.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] H00P82_A500DocDesL1Ti ;
      private string[] H00P83_A947TidIndRecu ;
      private string[] H00P83_A1TidCod ;
      private string[] H00P83_A942TidDes ;
      private int[] H00P84_A5DocNro ;
      private string[] H00P84_A506DocInd1 ;
      private string[] H00P84_A1TidCod ;
      private string[] H00P84_A942TidDes ;
      private string[] H00P84_A1100TidTipAcer ;
      /// <summary>
      /// A bool array named after the n1100TidTipAcer flag field, declared alongside
      /// H00P84_A1100TidTipAcer.
      /// </summary>
      private bool[] H00P84_n1100TidTipAcer ;
      private string[] H00P84_A945TidIndModo ;
      private int[] H00P85_A5DocNro ;
      private string[] H00P85_A15DocIndRote ;
      private string[] H00P85_A1TidCod ;
      private string[] H00P85_A942TidDes ;
      private string[] H00P85_A945TidIndModo ;
      private int[] H00P86_A22DvoNroVolu ;
      private int[] H00P86_A5DocNro ;
      private DateTime[] H00P86_A105DitDatPubl ;
      private string[] H00P86_A487DitNroVolu ;
      private string[] H00P86_A486DitNroTomo ;
      private string[] H00P86_A489DitValExte ;
      private string[] H00P86_A483DitAnoEdic ;
      private string[] H00P86_A485DitNroEdic ;
      private string[] H00P87_A37DviTipArqu ;
      private int[] H00P87_A35DviNroItem ;
      private int[] H00P87_A5DocNro ;
      private string[] H00P87_A38DviNomArqu ;
      private string[] H00P87_A539DviDesVinc ;
      private short[] H00P87_A36DviNroVinc ;
      private int[] H00P88_A194VncNro ;
      private string[] H00P88_A1041VncCodExte ;
      private string[] H00P88_A1042VncIndRese ;
      private string[] H00P88_A195VncCodOrig ;
      private string[] H00P88_A1043VncNomArqu ;
      private string[] H00P88_A1044VncValCont ;
      private int[] H00P89_A194VncNro ;
      private string[] H00P89_A1042VncIndRese ;
      private string[] H00P89_A195VncCodOrig ;
      private string[] H00P89_A1043VncNomArqu ;
      private string[] H00P89_A1041VncCodExte ;
      private string[] H00P89_A1044VncValCont ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// These collections are typed with the SdtItemDeDocumento, SdtCamposMarc and
      /// SdtTrabalhoComEntidadesContendo3Chaves structures, as their declarations state.
      /// </summary>
      private GXBaseCollection<SdtSdtItemDeDocumento> AV142RolLinhasRecuperadas ;
      private GXBaseCollection<SdtSdtItemDeDocumento> AV141RolLinhasPagina ;
      private GXBaseCollection<SdtSdtCamposMarc> AV148SdtRolCamposDocumento ;
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV150SdtRolQuadroExemplares ;
      private GxFile AV69File ;
      private GXWebForm Form ;
      private GXWindow AV203Window ;
      private SdtIgImageEditor AV64EditorImagens ;
      private SdtSdtItemDeDocumento AV100LinhaRecuperada ;
      private SdtSdtCamposMarc AV146SdtItemCamposDocumento ;
      /// <summary>
      /// The grid row index starts at 1, and its string form starts as the four-digit "0001" to
      /// match. A new-row request in INITWEB overwrites the two values separately, so they are only
      /// kept in step by what the client sends.
      /// </summary>
      private int nGXsfl_26_idx=1 ;
      private string sGXsfl_26_idx="0001" ;
      /// <summary>
      /// This field also starts at "0001", the same value as sGXsfl_26_idx.
      /// </summary>
      private string sGXsfl_26_fel_idx="0001" ;
      /// <summary>
      /// Starts as false, with no grid refresh in progress.
      /// </summary>
      private bool bGXsfl_26_Refreshing=false ;
   }
}
