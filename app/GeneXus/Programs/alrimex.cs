/*
 * Runs a web page inside the master page "galtetix". It can be started as the main request or
 * embedded through a caller's context. execute copies fifteen ref arguments into fields, runs
 * webExecute, and then copies the fields back. webExecute first calls INITWEB, which reads URL
 * parameters or dispatches Ajax sub-requests. Only a non-Ajax call then builds and runs the master
 * page, and cleanup ends every path. The fields shared across these methods carry the parameters,
 * grid and control state, and parallel arrays named by column.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Metadata;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class alrimex : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone construction: the page builds its own context, loads every data store into it,
      /// and marks itself as the main object.
      /// </summary>
      public alrimex( )
      {
         // A fresh context is needed because no caller supplies one; the "Default" store below is
         // looked up in the stores loaded on the next line.
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Embedded construction: the caller's context is reused, so data stores and request state
      /// are shared and nothing is reloaded here. The theme is not set here, but INITWEB sets it on
      /// every run.
      /// </summary>
      public alrimex( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Frees nothing; the body is empty.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Runs the page with the fifteen values as input. The ref parameters return whatever the
      /// fields hold once the run ends, so callers see any change the page made, for example to
      /// AV178TidCod when INITWEB reads it from the URL.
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
                           ref string aP10_ParTipForm ,
                           ref string aP11_booleana ,
                           ref string aP12_TipPesquisa ,
                           ref string aP13_IncluiPeriodico ,
                           ref string aP14_IndDeveTerExemplar )
      {
         // The page logic reads only the AV fields, so each argument must be copied in before
         // executePrivate runs.
         AV178TidCod = aP0_TidCod;
         AV202UndCodFiltro = aP1_UndCodFiltro;
         AV97LocCodFiltro = aP2_LocCodFiltro;
         AV8AnoEdicIni = aP3_AnoEdicIni;
         AV7AnoEdicFim = aP4_AnoEdicFim;
         AV60IdiCod = aP5_IdiCod;
         AV188TipCons1 = aP6_TipCons1;
         AV53Expressao1 = aP7_Expressao1;
         AV189TipCons2 = aP8_TipCons2;
         AV54Expressao2 = aP9_Expressao2;
         AV128ParTipForm = aP10_ParTipForm;
         AV14booleana = aP11_booleana;
         AV193TipPesquisa = aP12_TipPesquisa;
         AV65IncluiPeriodico = aP13_IncluiPeriodico;
         AV69IndDeveTerExemplar = aP14_IndDeveTerExemplar;
         // Runs the full web cycle synchronously; the copy-back below sees the fields in their
         // final state.
         executePrivate();
         // The fields are written back in the same order they were read, one per ref parameter.
         aP0_TidCod=this.AV178TidCod;
         aP1_UndCodFiltro=this.AV202UndCodFiltro;
         aP2_LocCodFiltro=this.AV97LocCodFiltro;
         aP3_AnoEdicIni=this.AV8AnoEdicIni;
         aP4_AnoEdicFim=this.AV7AnoEdicFim;
         aP5_IdiCod=this.AV60IdiCod;
         aP6_TipCons1=this.AV188TipCons1;
         aP7_Expressao1=this.AV53Expressao1;
         aP8_TipCons2=this.AV189TipCons2;
         aP9_Expressao2=this.AV54Expressao2;
         aP10_ParTipForm=this.AV128ParTipForm;
         aP11_booleana=this.AV14booleana;
         aP12_TipPesquisa=this.AV193TipPesquisa;
         aP13_IncluiPeriodico=this.AV65IncluiPeriodico;
         aP14_IndDeveTerExemplar=this.AV69IndDeveTerExemplar;
      }

      /// <summary>
      /// Marks the instance as non-static and then runs the same web cycle an HTTP request would
      /// use.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Has an empty body; webExecute calls it together with initialize while initialized is zero.
      /// </summary>
      protected override void createObjects( )
      {
      }

      /// <summary>
      /// A single item of the same SdtSdtItemDeDocumento type held by the three collections
      /// declared at the end of the class.
      /// </summary>
      private SdtSdtItemDeDocumento AV96LinhaRecuperada ;

      /// <summary>
      /// Decides how the request is handled from its first URL parameter. GetNextPar consumes
      /// parameters in order, so every read below depends on the reads before it. Parameters are
      /// only parsed while nGotPars is zero; otherwise only properties and theme are set.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The raw value is kept before decryption because the plain-request branch restores
            // it. A normal page call therefore uses the undecrypted first parameter as TidCod.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
            // Dynamic call: after validation the next parameter names the call, and INITWEB
            // returns without reading page parameters.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               // A failed validation sets GxWebError and stops parsing. ExecuteStartEvent later
               // checks that flag before starting the page.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Subfile") == 0 )
            {
               // Val gives a decimal. Rounding to 18 places keeps the fraction, so the cast to
               // short truncates: "2.7" becomes 2 and "-2.7" becomes -2. A value outside the short
               // range, such as "70000", throws OverflowException on the cast.
               nRC_Subfile = (short)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
               nGXsfl_83_idx = (short)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
               sGXsfl_83_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrSubfile_newrow( nRC_Subfile, nGXsfl_83_idx, sGXsfl_83_idx) ;
               return  ;
            }
            else
            {
               // Plain page request: the non-Ajax check runs, and the first parameter is put back
               // to its undecrypted form.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // The first parameter becomes TidCod. The value "viewer" is treated as a bare call,
            // and the other fourteen parameters keep their current values.
            if ( ! entryPointCalled )
            {
               AV178TidCod = gxfirstwebparm;
               // Each value read is also posted to the Ajax response under its field name, so the
               // client-side copy matches the server value.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV178TidCod", AV178TidCod);
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // The numeric parameters follow the same parse-and-truncate rule as the subfile
                  // count above.
                  AV202UndCodFiltro = (short)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
                  // Str pads to width 3 and LTrim strips the padding, so 7 is sent as "7". The
                  // year fields below use width 4.
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV202UndCodFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV202UndCodFiltro), 3, 0)));
                  AV97LocCodFiltro = (short)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV97LocCodFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV97LocCodFiltro), 3, 0)));
                  AV8AnoEdicIni = (short)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8AnoEdicIni", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8AnoEdicIni), 4, 0)));
                  AV7AnoEdicFim = (short)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7AnoEdicFim", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7AnoEdicFim), 4, 0)));
                  // String parameters are taken verbatim. Their positions must match the execute
                  // argument order from IdiCod to IndDeveTerExemplar.
                  AV60IdiCod = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60IdiCod", AV60IdiCod);
                  AV188TipCons1 = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV188TipCons1", AV188TipCons1);
                  AV53Expressao1 = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53Expressao1", AV53Expressao1);
                  AV189TipCons2 = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV189TipCons2", AV189TipCons2);
                  AV54Expressao2 = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54Expressao2", AV54Expressao2);
                  AV128ParTipForm = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV128ParTipForm", AV128ParTipForm);
                  AV14booleana = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14booleana", AV14booleana);
                  AV193TipPesquisa = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV193TipPesquisa", AV193TipPesquisa);
                  AV65IncluiPeriodico = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65IncluiPeriodico", AV65IncluiPeriodico);
                  AV69IndDeveTerExemplar = GetNextPar( );
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69IndDeveTerExemplar", AV69IndDeveTerExemplar);
               }
            }
         }
         // Runs for every branch that does not return early, including the embedded constructor,
         // which does not set a theme itself.
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Drives one request. It initializes on the first run, parses or dispatches via INITWEB,
      /// renders through the master page unless in Ajax call mode, and always ends with cleanup.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is zero.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // GxWebError is not checked here. After an early return from INITWEB the flow continues
         // to the mode test below.
         INITWEB( ) ;
         // Dynamic calls and subfile row requests switch to Ajax call mode in INITWEB, so they
         // skip master-page rendering and go straight to cleanup.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page "galtetix" gets a new context that shares this request's handle, data
            // stores and HTTP context. This lets it read and write the same request.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("galtetix","GeneXus.Programs.galtetix", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
            // Registers this page as the master page's data area before the master page executes,
            // so its rendering can call back into this object.
            MasterPageObj.setDataArea(this,false);
            ((GeneXus.Http.GXHttpHandler)MasterPageObj).webExecute();
            // For an Ajax request the reply is the collected JSON, unless a redirect location was
            // set during processing.
            if ( context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // RTrim means a location made only of blanks counts as empty and yields the JSON
               // reply.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  // The redirect is recorded first and the pending Ajax commands are then
                  // dispatched with it.
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Runs on every path that reaches the end, including Ajax call mode.
         cleanup();
      }

      /// <summary>
      /// PAEN2 always runs. STARTEN2 runs only outside Ajax call mode and only when no Ajax
      /// validation failed. The return is 1 in call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAEN2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTEN2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the HTML headers using the meta and meta-equiv entries held by Form.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Numeric filters mirrored from execute arguments or URL parameters. The year pair is posted
      /// to the client with width 4, the others with width 3.
      /// </summary>
      private short AV202UndCodFiltro ;
      private short AV97LocCodFiltro ;
      private short AV8AnoEdicIni ;
      private short AV7AnoEdicFim ;
      private short wcpOAV202UndCodFiltro ;
      private short wcpOAV97LocCodFiltro ;
      private short wcpOAV8AnoEdicIni ;
      private short wcpOAV7AnoEdicFim ;
      /// <summary>
      /// INITWEB reads URL parameters only while this is zero.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when an Ajax validation fails; any non-zero value stops ExecuteStartEvent from
      /// calling STARTEN2.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Row count read from a subfile new-row request and passed on to gxnrSubfile_newrow.
      /// </summary>
      private short nRC_Subfile ;
      /// <summary>
      /// Numeric subfile row index, starting at 1. Its string counterpart sGXsfl_83_idx starts as
      /// "0001", the same row written with four digits.
      /// </summary>
      private short nGXsfl_83_idx=1 ;
      /// <summary>
      /// While zero, webExecute runs createObjects and initialize before INITWEB.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Holds 1 in Ajax call mode and 0 otherwise; this is the value ExecuteStartEvent returns.
      /// </summary>
      private short gxajaxcallmode ;
      private short A302DviNroVinc ;
      private short A232DocAnoEdic ;
      private short wbEnd ;
      private short wbStart ;
      private short AV114NroLinhaExibida ;
      private short AV107NroArtigo ;
      private short nDonePA ;
      private short AV119NroPaginaAtual ;
      private short AV155QtdPaginas ;
      private short AV122NroPaginaInicioGrupo ;
      /// <summary>
      /// Array of short values, declared beside the int arrays AV209VetDocNro and
      /// AV211VetNroFasciculo.
      /// </summary>
      private short[] AV210VetNroArtigo ;
      private short AV152QtdLinhasPorPagina ;
      private short AV121NroPaginaFinalGrupo ;
      private short A450FunCod ;
      private short AV44DoeNroSequenciaAux ;
      private short AV164QtdVinculos ;
      private short subSubfile_Backcolorstyle ;
      private short subSubfile_Titlebackstyle ;
      private short subSubfile_Collapsed ;
      private short nGXWrapped ;
      private short subSubfile_Backstyle ;
      private int A301DviNroItem ;
      private int A317DvoNroVolu ;
      private int A652PerNro ;
      private int A258DocNro ;
      private int AV115NroLinhaFinal ;
      private int AV116NroLinhaInicial ;
      private int AV36DocNro ;
      private int AV50DvoNroVolume ;
      private int subSubfile_Islastpage ;
      /// <summary>
      /// Enabled states of the page's edit controls, one int per control, named after the control's
      /// internal name.
      /// </summary>
      private int edtavDscresultadoexibido_Enabled ;
      private int edtavNropaginaatual_Enabled ;
      private int edtavQtdpaginas_Enabled ;
      private int edtavDscpaginaumdoggrupo_Enabled ;
      private int edtavDscpaginadoisdogrupo_Enabled ;
      private int edtavDscpaginatresdogrupo_Enabled ;
      private int edtavDscpaginaquatrodogrupo_Enabled ;
      private int edtavDscpaginacincodogrupo_Enabled ;
      private int edtavDscpaginaseisdogrupo_Enabled ;
      private int edtavDscpaginasetedogrupo_Enabled ;
      private int edtavDscpaginaoitodogrupo_Enabled ;
      private int edtavDscpaginanovedogrupo_Enabled ;
      private int edtavDscpaginadezdogrupo_Enabled ;
      private int edtavNropaginainiciogrupo_Enabled ;
      private int edtavNrolinhaexibida_Enabled ;
      private int edtavChamada_Enabled ;
      private int edtavLinha_Enabled ;
      private int edtavDscedicaoanopublicacao_Enabled ;
      private int edtavTiddes_Enabled ;
      private int edtavDocnro_Enabled ;
      private int edtavDvonrovolume_Enabled ;
      private int edtavNroartigo_Enabled ;
      private int[] AV209VetDocNro ;
      private int[] AV211VetNroFasciculo ;
      private int AV148QtdDocRecu ;
      private int AV156QtdPaginasParaAvancar ;
      private int AV117NroLinhaInicialAux ;
      private int AV120NroPaginaAux ;
      private int AV58i ;
      /// <summary>
      /// Enabled state of the next-group label, kept apart from the edit-control flags.
      /// </summary>
      private int lblProximogrupo_Enabled ;
      private int AV130PerNro ;
      private int A74AutNro ;
      private int AV118NroPaginaAExibir ;
      private int edtavNropaginainiciogrupo_Visible ;
      private int AV235GXV1 ;
      private int AV237GXV2 ;
      private int subSubfile_Titlebackcolor ;
      private int subSubfile_Allbackcolor ;
      private int subSubfile_Selectioncolor ;
      private int subSubfile_Hoveringcolor ;
      private int idxLst ;
      private int subSubfile_Backcolor ;
      private decimal AV214TidValLocacao ;
      private string sPrefix ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string wcpOAV178TidCod ;
      private string wcpOAV60IdiCod ;
      private string wcpOAV188TipCons1 ;
      private string wcpOAV53Expressao1 ;
      private string wcpOAV189TipCons2 ;
      private string wcpOAV54Expressao2 ;
      private string wcpOAV128ParTipForm ;
      private string wcpOAV14booleana ;
      private string wcpOAV193TipPesquisa ;
      private string wcpOAV65IncluiPeriodico ;
      private string wcpOAV69IndDeveTerExemplar ;
      /// <summary>
      /// First URL parameter after decryption. In the plain-request branch it is reset to the raw
      /// value kept in gxfirstwebparm_bkp.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      /// <summary>
      /// Parameter identifying the call. It is set from execute or from the first URL parameter,
      /// and "viewer" there skips reading the remaining parameters.
      /// </summary>
      private string AV178TidCod ;
      private string AV60IdiCod ;
      private string AV104NomSessaoPagina ;
      private string A299DviDesVinc ;
      private string A300DviNomArqu ;
      private string AV61IdItem ;
      private string A223DitNroEdic ;
      private string A220DitAnoEdic ;
      private string A227DitValExte ;
      private string A224DitNroTomo ;
      private string A225DitNroVolu ;
      private string AV49DscTituloArtigo ;
      private string A642PerDesAbre ;
      private string A987VncIndRese ;
      private string A986VncCodOrig ;
      private string AV212VncCodOrigem ;
      private string AV11AnoPublicacao ;
      private string AV101NomEditora ;
      private string AV110NroEdicao ;
      private string AV188TipCons1 ;
      private string AV53Expressao1 ;
      private string AV189TipCons2 ;
      private string AV54Expressao2 ;
      private string AV172ScdCodEntidade ;
      private string AV128ParTipForm ;
      private string AV32DisTipEntidadeExterna ;
      private string A239DocDesEdic ;
      private string A238DocDesCole ;
      private string A643PerDesLong ;
      private string A261DocNroVolu ;
      private string AV42DocNroVolu ;
      private string A259DocNroPubl ;
      private string AV39DocNroPub ;
      private string A451FunDesAbre ;
      private string A71AutNom ;
      private string A177DauTipResp ;
      private string AV77IndModeloApresentacao ;
      private string AV14booleana ;
      private string AV193TipPesquisa ;
      private string AV65IncluiPeriodico ;
      private string A871TidIndModo ;
      private string AV81IndOrigem ;
      private string A868TidDes ;
      private string AV69IndDeveTerExemplar ;
      private string A235DocCodAuto ;
      private string A234DocCodAssu ;
      private string AV184TidTipColunaChamada ;
      private string AV180TidCod2CampoAExibir ;
      private string AV179TidCod1CampoAExibir ;
      private string AV182TidIndExibirUrl ;
      private string A863TidCod ;
      private string A242DocDesL1Ti ;
      private string AV177TextoAux ;
      private string AV226CodIdiomaLeitor ;
      private string GX_FocusControl ;
      private string edtavNrolinhaexibida_Internalname ;
      private string AV85IndPrimeiraCarga ;
      private string edtavImagemvinculos_Internalname ;
      private string edtavImagemparalinks_Internalname ;
      private string edtavChamada_Internalname ;
      private string edtavLinha_Internalname ;
      private string edtavDscedicaoanopublicacao_Internalname ;
      private string edtavTiddes_Internalname ;
      private string edtavDocnro_Internalname ;
      private string edtavDvonrovolume_Internalname ;
      private string edtavNroartigo_Internalname ;
      private string AV21Chamada ;
      private string AV46DscEdicaoAnoPublicacao ;
      private string AV181TidDes ;
      private string AV194TiuCod ;
      private string AV174TemErro ;
      private string Gx_msg ;
      private string AV215DscPaginaAux ;
      private string edtavExpressaonovabusca_Internalname ;
      private string edtavDscresultadoexibido_Internalname ;
      private string edtavNropaginaatual_Internalname ;
      private string edtavQtdpaginas_Internalname ;
      private string edtavDscpaginaumdoggrupo_Internalname ;
      private string edtavDscpaginadoisdogrupo_Internalname ;
      private string edtavDscpaginatresdogrupo_Internalname ;
      private string edtavDscpaginaquatrodogrupo_Internalname ;
      private string edtavDscpaginacincodogrupo_Internalname ;
      private string edtavDscpaginaseisdogrupo_Internalname ;
      private string edtavDscpaginasetedogrupo_Internalname ;
      private string edtavDscpaginaoitodogrupo_Internalname ;
      private string edtavDscpaginanovedogrupo_Internalname ;
      private string edtavDscpaginadezdogrupo_Internalname ;
      private string edtavNropaginainiciogrupo_Internalname ;
      private string AV55ExpressaoNovaBusca ;
      private string AV48DscResultadoExibido ;
      private string AV216DscPaginaUmDogGrupo ;
      private string AV217DscPaginaDoisDoGrupo ;
      private string AV218DscPaginaTresDoGrupo ;
      private string AV219DscPaginaQuatroDoGrupo ;
      private string AV220DscPaginaCincoDoGrupo ;
      private string AV221DscPaginaSeisDoGrupo ;
      private string AV222DscPaginaSeteDoGrupo ;
      private string AV223DscPaginaOitoDoGrupo ;
      private string AV224DscPaginaNoveDoGrupo ;
      private string AV225DscPaginaDezDoGrupo ;
      private string subSubfile_Internalname ;
      private string edtavTiddes_Title ;
      private string edtavDscedicaoanopublicacao_Title ;
      private string edtavLinha_Title ;
      private string edtavChamada_Title ;
      private string AV37DocNroChr ;
      /// <summary>
      /// Four-digit string form of the subfile row index, read from the new-row request alongside
      /// nGXsfl_83_idx.
      /// </summary>
      private string sGXsfl_83_idx="0001" ;
      private string scmdbuf ;
      private string AV45DscChamada ;
      private string edtavChamada_Linktarget ;
      private string edtavChamada_Link ;
      private string AV100NomAutor ;
      private string AV29DesSubTitulo ;
      private string AV145PrimAutor ;
      private string AV13AutorAux ;
      private string AV22CodCampo ;
      private string AV23CodSubcampo ;
      private string AV129PerDesAbrevTitulo ;
      private string AV34DocCodAssunto ;
      private string AV35DocCodAutor ;
      private string AV183TidIndModoPublicacao ;
      private string AV74IndImprimeNroItem ;
      private string AV75IndImprimePeriodo ;
      private string edtavImagemparalinks_Tooltiptext ;
      private string edtavImagemparalinks_Link ;
      private string AV66IndAchouVinculo ;
      private string A303DviTipArqu ;
      private string edtavImagemparalinks_Linktarget ;
      private string lblProximogrupo_Internalname ;
      private string AV103NomSessaoCarrinho ;
      private string AV105NomSessaoTotal ;
      private string imgExportar_selecao_Linktarget ;
      private string imgExportar_selecao_Internalname ;
      private string imgExportar_selecao_Link ;
      private string imgExportar_pagina_Linktarget ;
      private string imgExportar_pagina_Internalname ;
      private string imgExportar_pagina_Link ;
      private string imgExportar_tudo_Linktarget ;
      private string imgExportar_tudo_Internalname ;
      private string imgExportar_tudo_Link ;
      private string imgReferencia_Linktarget ;
      private string imgReferencia_Internalname ;
      private string imgReferencia_Link ;
      private string AV5Achoudoc ;
      private string AV205UsbCod ;
      private string AV206UsbNom ;
      private string AV196TxtAux250a ;
      private string AV197TxtAux250b ;
      private string AV72IndExisteNoCarrinho ;
      private string AV47DscQtdVinculos ;
      private string AV88IndTemVinculoParaResultadoConsulta ;
      private string A988VncNomArqu ;
      private string A990VncValCont_Filename ;
      private string A985VncCodExte ;
      private string A990VncValCont_Filetype ;
      private string AV99NomArquivo ;
      private string edtavImagemvinculos_Tooltiptext ;
      private string edtavImagemvinculos_Link ;
      private string edtavImagemvinculos_Linktarget ;
      private string lblExportacoes_Caption ;
      private string lblExportacoes_Internalname ;
      private string lblExpressao_Caption ;
      private string lblExpressao_Internalname ;
      private string sStyleString ;
      private string tblTable4_Internalname ;
      private string subSubfile_Class ;
      private string subSubfile_Linesclass ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string GXt_char9 ;
      private string GXt_char10 ;
      private string tblTable1_Internalname ;
      private string tblTable3_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string edtavDscresultadoexibido_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtavNropaginaatual_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtavQtdpaginas_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblGrupoanterior_Internalname ;
      private string lblGrupoanterior_Jsonclick ;
      private string edtavDscpaginaumdoggrupo_Jsonclick ;
      private string edtavDscpaginadoisdogrupo_Jsonclick ;
      private string edtavDscpaginatresdogrupo_Jsonclick ;
      private string edtavDscpaginaquatrodogrupo_Jsonclick ;
      private string edtavDscpaginacincodogrupo_Jsonclick ;
      private string edtavDscpaginaseisdogrupo_Jsonclick ;
      private string edtavDscpaginasetedogrupo_Jsonclick ;
      private string edtavDscpaginaoitodogrupo_Jsonclick ;
      private string edtavDscpaginanovedogrupo_Jsonclick ;
      private string edtavDscpaginadezdogrupo_Jsonclick ;
      private string lblProximogrupo_Jsonclick ;
      private string edtavNropaginainiciogrupo_Jsonclick ;
      private string lblExportacoes_Jsonclick ;
      private string tblTable6_Internalname ;
      private string imgCarrinho_Internalname ;
      private string tblTable2_Internalname ;
      private string lblExpressao_Jsonclick ;
      private string edtavExpressaonovabusca_Jsonclick ;
      private string imgExecutar_consulta_Internalname ;
      private string imgExecutar_consulta_Jsonclick ;
      private string ROClassString ;
      private string edtavNrolinhaexibida_Jsonclick ;
      private string edtavChamada_Jsonclick ;
      private string edtavLinha_Jsonclick ;
      private string edtavDscedicaoanopublicacao_Jsonclick ;
      private string edtavTiddes_Jsonclick ;
      private string edtavDocnro_Jsonclick ;
      private string edtavDvonrovolume_Jsonclick ;
      private string edtavNroartigo_Jsonclick ;
      private string GXt_char11 ;
      private DateTime A222DitDatPubl ;
      /// <summary>
      /// Set to false in INITWEB before parsing; while still false, the page parameters are read
      /// from the URL.
      /// </summary>
      private bool entryPointCalled ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      /// <summary>
      /// Flag paired with A652PerNro, in the same way the bool arrays H00EN2_n652PerNro and
      /// H00EN4_n652PerNro pair with their PerNro arrays.
      /// </summary>
      private bool n652PerNro ;
      private string AV28CvdValConteudo ;
      private string AV95Linha ;
      private string AV64ImagemVinculos ;
      private string AV63ImagemParaLinks ;
      private string A990VncValCont ;
      /// <summary>
      /// Master page instance created per non-Ajax request. It shares this request's handle, data
      /// stores and HTTP context.
      /// </summary>
      private GeneXus.Http.GXMasterPage MasterPageObj ;
      /// <summary>
      /// Web grid container for the subfile, with the current row and column objects declared
      /// beside it.
      /// </summary>
      private GXWebGrid SubfileContainer ;
      private GXWebRow SubfileRow ;
      private GXWebColumn SubfileColumn ;
      /// <summary>
      /// The "Default" data store, taken from the context in both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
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
      private string aP10_ParTipForm ;
      private string aP11_booleana ;
      private string aP12_TipPesquisa ;
      private string aP13_IncluiPeriodico ;
      private string aP14_IndDeveTerExemplar ;
      /// <summary>
      /// Data store provider declared beside the parallel result arrays below.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Parallel arrays for the H00EN2 set, one per column; the same index across them refers to
      /// one row. The H00EN3 through H00EN7 groups below follow the same layout.
      /// </summary>
      private int[] H00EN2_A258DocNro ;
      private string[] H00EN2_A242DocDesL1Ti ;
      private string[] H00EN2_A863TidCod ;
      private string[] H00EN2_A235DocCodAuto ;
      private string[] H00EN2_A234DocCodAssu ;
      private string[] H00EN2_A868TidDes ;
      private string[] H00EN2_A871TidIndModo ;
      private int[] H00EN2_A652PerNro ;
      private bool[] H00EN2_n652PerNro ;
      private string[] H00EN2_A259DocNroPubl ;
      private string[] H00EN2_A261DocNroVolu ;
      private string[] H00EN2_A643PerDesLong ;
      private string[] H00EN2_A238DocDesCole ;
      private string[] H00EN2_A239DocDesEdic ;
      private short[] H00EN2_A232DocAnoEdic ;
      private short[] H00EN3_A176DauNroSequ ;
      private int[] H00EN3_A74AutNro ;
      private short[] H00EN3_A450FunCod ;
      private int[] H00EN3_A258DocNro ;
      private string[] H00EN3_A177DauTipResp ;
      private string[] H00EN3_A71AutNom ;
      private string[] H00EN3_A451FunDesAbre ;
      private int[] H00EN4_A258DocNro ;
      private string[] H00EN4_A235DocCodAuto ;
      private string[] H00EN4_A234DocCodAssu ;
      private string[] H00EN4_A642PerDesAbre ;
      private string[] H00EN4_A868TidDes ;
      private int[] H00EN4_A652PerNro ;
      private bool[] H00EN4_n652PerNro ;
      private string[] H00EN4_A871TidIndModo ;
      private string[] H00EN4_A863TidCod ;
      private int[] H00EN5_A317DvoNroVolu ;
      private int[] H00EN5_A258DocNro ;
      private DateTime[] H00EN5_A222DitDatPubl ;
      private string[] H00EN5_A223DitNroEdic ;
      private string[] H00EN5_A220DitAnoEdic ;
      private string[] H00EN5_A227DitValExte ;
      private string[] H00EN5_A224DitNroTomo ;
      private string[] H00EN5_A225DitNroVolu ;
      private string[] H00EN6_A303DviTipArqu ;
      private int[] H00EN6_A301DviNroItem ;
      private int[] H00EN6_A258DocNro ;
      private string[] H00EN6_A300DviNomArqu ;
      private string[] H00EN6_A299DviDesVinc ;
      private short[] H00EN6_A302DviNroVinc ;
      private int[] H00EN7_A989VncNro ;
      private string[] H00EN7_A987VncIndRese ;
      private string[] H00EN7_A986VncCodOrig ;
      private string[] H00EN7_A988VncNomArqu ;
      private string[] H00EN7_A985VncCodExte ;
      private string[] H00EN7_A990VncValCont ;
      /// <summary>
      /// Two message lists declared together, the back list and the local list.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      /// <summary>
      /// The ObjectCollection attribute records that this untyped collection holds
      /// SdtSdtItemDeDocumento items; the other two collections carry the same declaration.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSdtItemDeDocumento ))]
      private GeneXus.Utils.IGxCollection AV167RolLinhasPagina ;
      [ObjectCollection(ItemType=typeof( SdtSdtItemDeDocumento ))]
      private GeneXus.Utils.IGxCollection AV166RolLinhasCarrinho ;
      [ObjectCollection(ItemType=typeof( SdtSdtItemDeDocumento ))]
      private GeneXus.Utils.IGxCollection AV168RolLinhasRecuperadas ;
      /// <summary>
      /// Web form whose Meta and Metaequiv entries RenderHtmlHeaders writes into the page header.
      /// </summary>
      private GXWebForm Form ;
   }

}
