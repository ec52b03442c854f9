/*
 * Shows a list of collection documents in a query viewer table, filtered by 35 values that arrive
 * as comma-separated URL parameters, through execute or through setparameters. On each refresh
 * E12842 passes those values by reference to pmip061, which fills an array of document numbers.
 * pgsp072 is then called once and pgsp073 once per number, both with a 16-character key cut from
 * the web session id, and the viewer is refreshed with that key as its only parameter. The values
 * live in the AV fields and are echoed into hidden fields, most with a gxhash_ token. webExecute
 * hands the page to the master page zenretia003.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs {
   /// <summary>
   /// Web panel data area that needs ASP.NET session state: the IRequiresSessionState marker is
   /// what makes the session available to the request, and E12842 reads that session through
   /// AV241WebSession to build the key it hands to pgsp072, pgsp073 and the viewer.
   /// </summary>
   public class belvilix : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Stand-alone entry point. It builds its own context, loads every configured data store and
      /// keeps "Default" in dsDefault. IsMain = true makes cleanup close the context's connections
      /// at the end of the request, because no caller shares them.
      /// </summary>
      public belvilix( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Entry used when another program runs this panel inside its own context. IsMain stays
      /// false, so cleanup leaves the shared connections open for the caller. Unlike the other
      /// constructor it does not load data stores; the theme is still set later by
      /// initialize_properties.
      /// </summary>
      public belvilix( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Programmatic entry. The 35 arguments are copied into the matching AV fields, the whole web
      /// cycle runs through executePrivate, and every field is then copied back to its ref
      /// argument. E12842 passes most of these fields by reference to pmip061, so values that
      /// procedure changes reach the caller here. The argument order must stay the same as in
      /// setparameters, INITWEB and GetSelfLink.
      /// </summary>
      public void execute( ref string aP0_IndTodosAquis ,
                           ref DateTime aP1_DatAquisIni ,
                           ref DateTime aP2_DatAquisFim ,
                           ref string aP3_IndTodosTipoAquis ,
                           ref string aP4_RolTipAquisicao ,
                           ref string aP5_IndTodosTipoDoc ,
                           ref string aP6_RolTipDocumento ,
                           ref string aP7_IndTodosClassificacao ,
                           ref string aP8_RolClassificacao ,
                           ref string aP9_IndTodosIdiomas ,
                           ref string aP10_RolIdioma ,
                           ref string aP11_IndTodosUnidades ,
                           ref short aP12_UndCodSele ,
                           ref string aP13_IndTodosLocalizacao ,
                           ref short aP14_LocCodSele ,
                           ref string aP15_IndTodosFornecedor ,
                           ref string aP16_RolFornecedor ,
                           ref string aP17_IndTodosProprietario ,
                           ref string aP18_RolProprietario ,
                           ref string aP19_IndTodosAreaConhecimento ,
                           ref string aP20_RolAreaConhecimento ,
                           ref string aP21_IndTodosSubAreaConhecimento ,
                           ref string aP22_RolSubAreaConhecimento ,
                           ref string aP23_IndTodosCurso ,
                           ref string aP24_RolCurso ,
                           ref string aP25_IndIgnoraCurso ,
                           ref string aP26_IndTodosConteudos ,
                           ref string aP27_RolConteudoSubcampo ,
                           ref string aP28_IndTodasCategorias ,
                           ref string aP29_RolCategoriaEmprestimo ,
                           ref string aP30_IndOrdemLeitura ,
                           ref string aP31_IndOrdemExibicao ,
                           ref string aP32_IndChamador ,
                           ref int aP33_ParmDocInicial ,
                           ref int aP34_ParmDocFinal )
      {
         this.AV111IndTodosAquis = aP0_IndTodosAquis;
         this.AV37DatAquisIni = aP1_DatAquisIni;
         this.AV36DatAquisFim = aP2_DatAquisFim;
         this.AV121IndTodosTipoAquis = aP3_IndTodosTipoAquis;
         this.AV177RolTipAquisicao = aP4_RolTipAquisicao;
         this.AV122IndTodosTipoDoc = aP5_IndTodosTipoDoc;
         this.AV178RolTipDocumento = aP6_RolTipDocumento;
         this.AV113IndTodosClassificacao = aP7_IndTodosClassificacao;
         this.AV169RolClassificacao = aP8_RolClassificacao;
         this.AV117IndTodosIdiomas = aP9_IndTodosIdiomas;
         this.AV174RolIdioma = aP10_RolIdioma;
         this.AV123IndTodosUnidades = aP11_IndTodosUnidades;
         this.AV217UndCodSele = aP12_UndCodSele;
         this.AV118IndTodosLocalizacao = aP13_IndTodosLocalizacao;
         this.AV130LocCodSele = aP14_LocCodSele;
         this.AV116IndTodosFornecedor = aP15_IndTodosFornecedor;
         this.AV173RolFornecedor = aP16_RolFornecedor;
         this.AV119IndTodosProprietario = aP17_IndTodosProprietario;
         this.AV175RolProprietario = aP18_RolProprietario;
         this.AV112IndTodosAreaConhecimento = aP19_IndTodosAreaConhecimento;
         this.AV167RolAreaConhecimento = aP20_RolAreaConhecimento;
         this.AV120IndTodosSubAreaConhecimento = aP21_IndTodosSubAreaConhecimento;
         this.AV176RolSubAreaConhecimento = aP22_RolSubAreaConhecimento;
         this.AV115IndTodosCurso = aP23_IndTodosCurso;
         this.AV171RolCurso = aP24_RolCurso;
         this.AV92IndIgnoraCurso = aP25_IndIgnoraCurso;
         this.AV114IndTodosConteudos = aP26_IndTodosConteudos;
         this.AV170RolConteudoSubcampo = aP27_RolConteudoSubcampo;
         this.AV110IndTodasCategorias = aP28_IndTodasCategorias;
         this.AV168RolCategoriaEmprestimo = aP29_RolCategoriaEmprestimo;
         this.AV99IndOrdemLeitura = aP30_IndOrdemLeitura;
         this.AV98IndOrdemExibicao = aP31_IndOrdemExibicao;
         this.AV86IndChamador = aP32_IndChamador;
         this.AV244ParmDocInicial = aP33_ParmDocInicial;
         this.AV243ParmDocFinal = aP34_ParmDocFinal;
         executePrivate();
         // The copy-back happens only after the full cycle, so the caller sees each value as it
         // stands after parameter parsing and after pmip061.
         aP0_IndTodosAquis=this.AV111IndTodosAquis;
         aP1_DatAquisIni=this.AV37DatAquisIni;
         aP2_DatAquisFim=this.AV36DatAquisFim;
         aP3_IndTodosTipoAquis=this.AV121IndTodosTipoAquis;
         aP4_RolTipAquisicao=this.AV177RolTipAquisicao;
         aP5_IndTodosTipoDoc=this.AV122IndTodosTipoDoc;
         aP6_RolTipDocumento=this.AV178RolTipDocumento;
         aP7_IndTodosClassificacao=this.AV113IndTodosClassificacao;
         aP8_RolClassificacao=this.AV169RolClassificacao;
         aP9_IndTodosIdiomas=this.AV117IndTodosIdiomas;
         aP10_RolIdioma=this.AV174RolIdioma;
         aP11_IndTodosUnidades=this.AV123IndTodosUnidades;
         aP12_UndCodSele=this.AV217UndCodSele;
         aP13_IndTodosLocalizacao=this.AV118IndTodosLocalizacao;
         aP14_LocCodSele=this.AV130LocCodSele;
         aP15_IndTodosFornecedor=this.AV116IndTodosFornecedor;
         aP16_RolFornecedor=this.AV173RolFornecedor;
         aP17_IndTodosProprietario=this.AV119IndTodosProprietario;
         aP18_RolProprietario=this.AV175RolProprietario;
         aP19_IndTodosAreaConhecimento=this.AV112IndTodosAreaConhecimento;
         aP20_RolAreaConhecimento=this.AV167RolAreaConhecimento;
         aP21_IndTodosSubAreaConhecimento=this.AV120IndTodosSubAreaConhecimento;
         aP22_RolSubAreaConhecimento=this.AV176RolSubAreaConhecimento;
         aP23_IndTodosCurso=this.AV115IndTodosCurso;
         aP24_RolCurso=this.AV171RolCurso;
         aP25_IndIgnoraCurso=this.AV92IndIgnoraCurso;
         aP26_IndTodosConteudos=this.AV114IndTodosConteudos;
         aP27_RolConteudoSubcampo=this.AV170RolConteudoSubcampo;
         aP28_IndTodasCategorias=this.AV110IndTodasCategorias;
         aP29_RolCategoriaEmprestimo=this.AV168RolCategoriaEmprestimo;
         aP30_IndOrdemLeitura=this.AV99IndOrdemLeitura;
         aP31_IndOrdemExibicao=this.AV98IndOrdemExibicao;
         aP32_IndChamador=this.AV86IndChamador;
         aP33_ParmDocInicial=this.AV244ParmDocInicial;
         aP34_ParmDocFinal=this.AV243ParmDocFinal;
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Reads the request's parameters and picks the request mode. Parsing happens only while
      /// nGotPars is 0; getresponse sets it to 1 because there the values have come from
      /// setparameters. Each failed IsValidAjaxCall check sets GxWebError to 1 and returns at once.
      /// A nonzero GxWebError later stops ExecuteStartEvent from running START842, stops
      /// RenderHtmlContent from writing the body and stops webExecute from sending the ajax reply.
      /// </summary>
      protected void INITWEB( )
      {
         // Resets the theme, control names, viewer defaults and form properties on every request,
         // before STRUP840 reads any posted value.
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw first parameter is kept because on a plain page request it is data, the
            // first filter value, and not an encrypted ajax marker; the final else branch restores
            // it after the decrypt attempt.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               // dyncall: ajax call mode is set and the next parameter goes to dyncall. No page
               // parameters are parsed, and because ajax call mode is now on, webExecute skips the
               // master page and goes straight to cleanup.
               setAjaxCallMode();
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
               // gxajaxEvt and gxfullajaxEvt both validate the call and then consume the marker,
               // so the following parameter becomes gxfirstwebparm; only gxajaxEvt switches on
               // ajax event mode first.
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
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // Plain request: IsValidAjaxCall(false) is still required, and the undecrypted
               // first parameter is put back so it can be taken as the first filter value.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Parameters are parsed only when entryPointCalled is false and the request is neither
            // in ajax call mode nor full ajax mode. A non-ajax post also reaches this block, and
            // because the form's action is GetSelfLink, its query string carries the same 35
            // values again.
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               // Each value is stored in its AV field and pushed to the client with AssignAttri.
               // All except AV86IndChamador also get a gxhash_ token built from the value
               // formatted with the same picture that SendCloseFormHiddens, E12842 and
               // setparameters use. A picture changed in one place only would produce a different
               // token string for the same value.
               AV111IndTodosAquis = gxfirstwebparm;
               AssignAttri("", false, "AV111IndTodosAquis", AV111IndTodosAquis);
               GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSAQUIS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV111IndTodosAquis, "")), context));
               // A first value of "viewer" stops parsing here, so the other 34 fields keep
               // whatever they already hold, for example the values execute copied in.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // Dates are read with ParseDateParm, matching the FormatDateParm used for the
                  // same positions in GetSelfLink. The client copy is formatted "99/99/99", while
                  // the token is built from the DateTime itself rather than from a formatted
                  // string.
                  AV37DatAquisIni = context.localUtil.ParseDateParm( GetNextPar( ));
                  AssignAttri("", false, "AV37DatAquisIni", context.localUtil.Format(AV37DatAquisIni, "99/99/99"));
                  GxWebStd.gx_hidden_field( context, "gxhash_vDATAQUISINI", GetSecureSignedToken( "", AV37DatAquisIni, context));
                  AV36DatAquisFim = context.localUtil.ParseDateParm( GetNextPar( ));
                  AssignAttri("", false, "AV36DatAquisFim", context.localUtil.Format(AV36DatAquisFim, "99/99/99"));
                  GxWebStd.gx_hidden_field( context, "gxhash_vDATAQUISFIM", GetSecureSignedToken( "", AV36DatAquisFim, context));
                  AV121IndTodosTipoAquis = GetNextPar( );
                  AssignAttri("", false, "AV121IndTodosTipoAquis", AV121IndTodosTipoAquis);
                  GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSTIPOAQUIS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV121IndTodosTipoAquis, "")), context));
                  // The Rol values for acquisition type, document type and classification, and
                  // IndIgnoraCurso, are the only strings formatted with the "@!" picture before
                  // hashing; every other string uses an empty picture. That same split repeats
                  // everywhere a token is built.
                  AV177RolTipAquisicao = GetNextPar( );
                  AssignAttri("", false, "AV177RolTipAquisicao", AV177RolTipAquisicao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vROLTIPAQUISICAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV177RolTipAquisicao, "@!")), context));
                  AV122IndTodosTipoDoc = GetNextPar( );
                  AssignAttri("", false, "AV122IndTodosTipoDoc", AV122IndTodosTipoDoc);
                  GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSTIPODOC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV122IndTodosTipoDoc, "")), context));
                  AV178RolTipDocumento = GetNextPar( );
                  AssignAttri("", false, "AV178RolTipDocumento", AV178RolTipDocumento);
                  GxWebStd.gx_hidden_field( context, "gxhash_vROLTIPDOCUMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV178RolTipDocumento, "@!")), context));
                  AV113IndTodosClassificacao = GetNextPar( );
                  AssignAttri("", false, "AV113IndTodosClassificacao", AV113IndTodosClassificacao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSCLASSIFICACAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV113IndTodosClassificacao, "")), context));
                  AV169RolClassificacao = GetNextPar( );
                  AssignAttri("", false, "AV169RolClassificacao", AV169RolClassificacao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vROLCLASSIFICACAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV169RolClassificacao, "@!")), context));
                  AV117IndTodosIdiomas = GetNextPar( );
                  AssignAttri("", false, "AV117IndTodosIdiomas", AV117IndTodosIdiomas);
                  GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSIDIOMAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV117IndTodosIdiomas, "")), context));
                  AV174RolIdioma = GetNextPar( );
                  AssignAttri("", false, "AV174RolIdioma", AV174RolIdioma);
                  GxWebStd.gx_hidden_field( context, "gxhash_vROLIDIOMA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV174RolIdioma, "")), context));
                  AV123IndTodosUnidades = GetNextPar( );
                  AssignAttri("", false, "AV123IndTodosUnidades", AV123IndTodosUnidades);
                  GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSUNIDADES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV123IndTodosUnidades, "")), context));
                  // Unit and location codes go through NumberUtil.Val and a cast to short. They
                  // are shown with LTrimStr at length 3 and hashed from the "ZZ9" picture, and
                  // GetSelfLink writes them back as plain integers, so a code of 12 travels as
                  // "12".
                  AV217UndCodSele = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "AV217UndCodSele", StringUtil.LTrimStr( (decimal)(AV217UndCodSele), 3, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vUNDCODSELE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV217UndCodSele), "ZZ9"), context));
                  AV118IndTodosLocalizacao = GetNextPar( );
                  AssignAttri("", false, "AV118IndTodosLocalizacao", AV118IndTodosLocalizacao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSLOCALIZACAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV118IndTodosLocalizacao, "")), context));
                  AV130LocCodSele = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "AV130LocCodSele", StringUtil.LTrimStr( (decimal)(AV130LocCodSele), 3, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vLOCCODSELE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV130LocCodSele), "ZZ9"), context));
                  AV116IndTodosFornecedor = GetNextPar( );
                  AssignAttri("", false, "AV116IndTodosFornecedor", AV116IndTodosFornecedor);
                  GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSFORNECEDOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV116IndTodosFornecedor, "")), context));
                  AV173RolFornecedor = GetNextPar( );
                  AssignAttri("", false, "AV173RolFornecedor", AV173RolFornecedor);
                  GxWebStd.gx_hidden_field( context, "gxhash_vROLFORNECEDOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV173RolFornecedor, "")), context));
                  AV119IndTodosProprietario = GetNextPar( );
                  AssignAttri("", false, "AV119IndTodosProprietario", AV119IndTodosProprietario);
                  GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSPROPRIETARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV119IndTodosProprietario, "")), context));
                  AV175RolProprietario = GetNextPar( );
                  AssignAttri("", false, "AV175RolProprietario", AV175RolProprietario);
                  GxWebStd.gx_hidden_field( context, "gxhash_vROLPROPRIETARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV175RolProprietario, "")), context));
                  AV112IndTodosAreaConhecimento = GetNextPar( );
                  AssignAttri("", false, "AV112IndTodosAreaConhecimento", AV112IndTodosAreaConhecimento);
                  GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSAREACONHECIMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV112IndTodosAreaConhecimento, "")), context));
                  AV167RolAreaConhecimento = GetNextPar( );
                  AssignAttri("", false, "AV167RolAreaConhecimento", AV167RolAreaConhecimento);
                  GxWebStd.gx_hidden_field( context, "gxhash_vROLAREACONHECIMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV167RolAreaConhecimento, "")), context));
                  AV120IndTodosSubAreaConhecimento = GetNextPar( );
                  AssignAttri("", false, "AV120IndTodosSubAreaConhecimento", AV120IndTodosSubAreaConhecimento);
                  GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSSUBAREACONHECIMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV120IndTodosSubAreaConhecimento, "")), context));
                  AV176RolSubAreaConhecimento = GetNextPar( );
                  AssignAttri("", false, "AV176RolSubAreaConhecimento", AV176RolSubAreaConhecimento);
                  GxWebStd.gx_hidden_field( context, "gxhash_vROLSUBAREACONHECIMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV176RolSubAreaConhecimento, "")), context));
                  AV115IndTodosCurso = GetNextPar( );
                  AssignAttri("", false, "AV115IndTodosCurso", AV115IndTodosCurso);
                  GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSCURSO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV115IndTodosCurso, "")), context));
                  AV171RolCurso = GetNextPar( );
                  AssignAttri("", false, "AV171RolCurso", AV171RolCurso);
                  GxWebStd.gx_hidden_field( context, "gxhash_vROLCURSO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV171RolCurso, "")), context));
                  AV92IndIgnoraCurso = GetNextPar( );
                  AssignAttri("", false, "AV92IndIgnoraCurso", AV92IndIgnoraCurso);
                  GxWebStd.gx_hidden_field( context, "gxhash_vINDIGNORACURSO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV92IndIgnoraCurso, "@!")), context));
                  AV114IndTodosConteudos = GetNextPar( );
                  AssignAttri("", false, "AV114IndTodosConteudos", AV114IndTodosConteudos);
                  GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSCONTEUDOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV114IndTodosConteudos, "")), context));
                  AV170RolConteudoSubcampo = GetNextPar( );
                  AssignAttri("", false, "AV170RolConteudoSubcampo", AV170RolConteudoSubcampo);
                  GxWebStd.gx_hidden_field( context, "gxhash_vROLCONTEUDOSUBCAMPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV170RolConteudoSubcampo, "")), context));
                  AV110IndTodasCategorias = GetNextPar( );
                  AssignAttri("", false, "AV110IndTodasCategorias", AV110IndTodasCategorias);
                  GxWebStd.gx_hidden_field( context, "gxhash_vINDTODASCATEGORIAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV110IndTodasCategorias, "")), context));
                  AV168RolCategoriaEmprestimo = GetNextPar( );
                  AssignAttri("", false, "AV168RolCategoriaEmprestimo", AV168RolCategoriaEmprestimo);
                  GxWebStd.gx_hidden_field( context, "gxhash_vROLCATEGORIAEMPRESTIMO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV168RolCategoriaEmprestimo, "")), context));
                  AV99IndOrdemLeitura = GetNextPar( );
                  AssignAttri("", false, "AV99IndOrdemLeitura", AV99IndOrdemLeitura);
                  GxWebStd.gx_hidden_field( context, "gxhash_vINDORDEMLEITURA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99IndOrdemLeitura, "")), context));
                  AV98IndOrdemExibicao = GetNextPar( );
                  AssignAttri("", false, "AV98IndOrdemExibicao", AV98IndOrdemExibicao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vINDORDEMEXIBICAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV98IndOrdemExibicao, "")), context));
                  // AV86IndChamador is stored and sent to the client, but it gets no gxhash_
                  // field, here or anywhere else tokens are written.
                  AV86IndChamador = GetNextPar( );
                  AssignAttri("", false, "AV86IndChamador", AV86IndChamador);
                  // The two document bounds are ints parsed the same way but displayed with
                  // LTrimStr at length 6 and hashed from the "ZZZZZ9" picture; GetSelfLink writes
                  // 100 as "100".
                  AV244ParmDocInicial = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "AV244ParmDocInicial", StringUtil.LTrimStr( (decimal)(AV244ParmDocInicial), 6, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vPARMDOCINICIAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV244ParmDocInicial), "ZZZZZ9"), context));
                  AV243ParmDocFinal = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "AV243ParmDocFinal", StringUtil.LTrimStr( (decimal)(AV243ParmDocFinal), 6, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vPARMDOCFINAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV243ParmDocFinal), "ZZZZZ9"), context));
               }
            }
         }
         // When IsLocalStorageSupported is false, the current URL, which carries all the
         // parameters, is pushed with PushCurrentUrl.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Main request cycle. createObjects and initialize run while initialized is 0, then INITWEB
      /// reads the parameters. In ajax call mode nothing is rendered and control goes straight to
      /// cleanup. Otherwise the master page zenretia003 is created, given this object through
      /// setDataArea and run.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page zenretia003 gets a new context that shares this context's handle, data
            // stores and HTTP context. It drives the rendering of this data area.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an ajax request with no error gets its reply here.
            // That reply is either the accumulated JSON response or, when a redirect is pending,
            // the headers plus a redirect to context.wjLoc and any queued ajax commands. Output is
            // enabled first because WB840 disables it for ajax requests.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  disableOutput();
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // cleanup runs in every mode, dyncall included: it flushes the buffer and closes
         // connections only for the parameterless constructor.
         cleanup();
      }

      /// <summary>
      /// PA842 runs once per instance to set up the session cookie and GXKey. START842, which runs
      /// the Start event and reads posted values back, runs only outside ajax call mode and only
      /// when INITWEB recorded no error. The method returns 1 in ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA842( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START842( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the head and the opening body and form tags, in this order: title, then a base
      /// href, then this page's styles, then the master page's styles, then scripts, then
      /// Form.Headerrawhtml, and only then the head is closed. The base href appears only when
      /// getresponse has set sDynURL. The master styles are skipped when nGXWrapped is 1, which is
      /// also the case where MasterPageObj was never created.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only for browser types 1 and 5 that report version "7.0"; every
         // browser gets jquery and the general scripts.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202441713231824", false, true);
         // The QueryViewer and Highcharts scripts used by the QUERYVIEWER1 user control;
         // include_jscripts adds the same list again when the form closes.
         context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style starts with the colors BuildHTMLColor gives for Form.Backcolor and
         // Form.Textcolor, which initialize_properties sets to 0xFFFFFF and 0. When nGXWrapped is
         // 0, "-moz-opacity:0;opacity:0;" is appended so the body starts fully transparent. A
         // background image is added only if Form.Background is not blank.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         }
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" "+ "style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to GetSelfLink, so a non-ajax post carries all 35 values in its
         // query string for INITWEB to parse again. The three empty hidden fields after it are the
         // _EventName, _EventGridId and _EventRowId that EVT842 reads.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only refreshes GXKey by decrypting the GX_SESSION_ID cookie with the server key; PA842 is
      /// what creates that cookie when it is missing.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes page state into hidden fields before the form closes. On ajax requests the six
      /// query viewer structures go into the ajax response as SDT attributes, and on other requests
      /// they go out as hidden SDT fields. STRUP840 reads the same six names back on every POST, so
      /// the names used in both places must stay identical.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vAXES", AV6Axes);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vAXES", AV6Axes);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vPARAMETERS", AV14Parameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vPARAMETERS", AV14Parameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vITEMCLICKDATA", AV11ItemClickData);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vITEMCLICKDATA", AV11ItemClickData);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vITEMDOUBLECLICKDATA", AV12ItemDoubleClickData);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vITEMDOUBLECLICKDATA", AV12ItemDoubleClickData);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vDRAGANDDROPDATA", AV8DragAndDropData);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vDRAGANDDROPDATA", AV8DragAndDropData);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vFILTERCHANGEDDATA", AV9FilterChangedData);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vFILTERCHANGEDDATA", AV9FilterChangedData);
         }
         // Every filter value goes out as a hidden field beside its gxhash_ token. Strings are
         // right-trimmed and dates pass through DToC with "/" as separator. Numbers pass through
         // NToC with length 3 or 6, zero decimals and an empty thousands separator, so a
         // ParmDocInicial of 1500 is written as "1500".
         GxWebStd.gx_hidden_field( context, "vINDTODOSAQUIS", StringUtil.RTrim( AV111IndTodosAquis));
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSAQUIS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV111IndTodosAquis, "")), context));
         GxWebStd.gx_hidden_field( context, "vDATAQUISINI", context.localUtil.DToC( AV37DatAquisIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vDATAQUISINI", GetSecureSignedToken( "", AV37DatAquisIni, context));
         GxWebStd.gx_hidden_field( context, "vDATAQUISFIM", context.localUtil.DToC( AV36DatAquisFim, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vDATAQUISFIM", GetSecureSignedToken( "", AV36DatAquisFim, context));
         GxWebStd.gx_hidden_field( context, "vINDTODOSTIPOAQUIS", StringUtil.RTrim( AV121IndTodosTipoAquis));
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSTIPOAQUIS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV121IndTodosTipoAquis, "")), context));
         GxWebStd.gx_hidden_field( context, "vROLTIPAQUISICAO", StringUtil.RTrim( AV177RolTipAquisicao));
         GxWebStd.gx_hidden_field( context, "gxhash_vROLTIPAQUISICAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV177RolTipAquisicao, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vINDTODOSTIPODOC", StringUtil.RTrim( AV122IndTodosTipoDoc));
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSTIPODOC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV122IndTodosTipoDoc, "")), context));
         GxWebStd.gx_hidden_field( context, "vROLTIPDOCUMENTO", StringUtil.RTrim( AV178RolTipDocumento));
         GxWebStd.gx_hidden_field( context, "gxhash_vROLTIPDOCUMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV178RolTipDocumento, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vINDTODOSCLASSIFICACAO", StringUtil.RTrim( AV113IndTodosClassificacao));
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSCLASSIFICACAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV113IndTodosClassificacao, "")), context));
         GxWebStd.gx_hidden_field( context, "vROLCLASSIFICACAO", StringUtil.RTrim( AV169RolClassificacao));
         GxWebStd.gx_hidden_field( context, "gxhash_vROLCLASSIFICACAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV169RolClassificacao, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vINDTODOSIDIOMAS", StringUtil.RTrim( AV117IndTodosIdiomas));
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSIDIOMAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV117IndTodosIdiomas, "")), context));
         GxWebStd.gx_hidden_field( context, "vROLIDIOMA", StringUtil.RTrim( AV174RolIdioma));
         GxWebStd.gx_hidden_field( context, "gxhash_vROLIDIOMA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV174RolIdioma, "")), context));
         GxWebStd.gx_hidden_field( context, "vINDTODOSUNIDADES", StringUtil.RTrim( AV123IndTodosUnidades));
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSUNIDADES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV123IndTodosUnidades, "")), context));
         GxWebStd.gx_hidden_field( context, "vUNDCODSELE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV217UndCodSele), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vUNDCODSELE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV217UndCodSele), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vINDTODOSLOCALIZACAO", StringUtil.RTrim( AV118IndTodosLocalizacao));
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSLOCALIZACAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV118IndTodosLocalizacao, "")), context));
         GxWebStd.gx_hidden_field( context, "vLOCCODSELE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV130LocCodSele), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vLOCCODSELE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV130LocCodSele), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vINDTODOSFORNECEDOR", StringUtil.RTrim( AV116IndTodosFornecedor));
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSFORNECEDOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV116IndTodosFornecedor, "")), context));
         GxWebStd.gx_hidden_field( context, "vROLFORNECEDOR", StringUtil.RTrim( AV173RolFornecedor));
         GxWebStd.gx_hidden_field( context, "gxhash_vROLFORNECEDOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV173RolFornecedor, "")), context));
         GxWebStd.gx_hidden_field( context, "vINDTODOSPROPRIETARIO", StringUtil.RTrim( AV119IndTodosProprietario));
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSPROPRIETARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV119IndTodosProprietario, "")), context));
         GxWebStd.gx_hidden_field( context, "vROLPROPRIETARIO", StringUtil.RTrim( AV175RolProprietario));
         GxWebStd.gx_hidden_field( context, "gxhash_vROLPROPRIETARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV175RolProprietario, "")), context));
         GxWebStd.gx_hidden_field( context, "vINDTODOSAREACONHECIMENTO", StringUtil.RTrim( AV112IndTodosAreaConhecimento));
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSAREACONHECIMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV112IndTodosAreaConhecimento, "")), context));
         GxWebStd.gx_hidden_field( context, "vROLAREACONHECIMENTO", StringUtil.RTrim( AV167RolAreaConhecimento));
         GxWebStd.gx_hidden_field( context, "gxhash_vROLAREACONHECIMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV167RolAreaConhecimento, "")), context));
         GxWebStd.gx_hidden_field( context, "vINDTODOSSUBAREACONHECIMENTO", StringUtil.RTrim( AV120IndTodosSubAreaConhecimento));
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSSUBAREACONHECIMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV120IndTodosSubAreaConhecimento, "")), context));
         GxWebStd.gx_hidden_field( context, "vROLSUBAREACONHECIMENTO", StringUtil.RTrim( AV176RolSubAreaConhecimento));
         GxWebStd.gx_hidden_field( context, "gxhash_vROLSUBAREACONHECIMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV176RolSubAreaConhecimento, "")), context));
         GxWebStd.gx_hidden_field( context, "vINDTODOSCURSO", StringUtil.RTrim( AV115IndTodosCurso));
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSCURSO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV115IndTodosCurso, "")), context));
         GxWebStd.gx_hidden_field( context, "vROLCURSO", StringUtil.RTrim( AV171RolCurso));
         GxWebStd.gx_hidden_field( context, "gxhash_vROLCURSO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV171RolCurso, "")), context));
         GxWebStd.gx_hidden_field( context, "vINDIGNORACURSO", StringUtil.RTrim( AV92IndIgnoraCurso));
         GxWebStd.gx_hidden_field( context, "gxhash_vINDIGNORACURSO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV92IndIgnoraCurso, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vINDTODOSCONTEUDOS", StringUtil.RTrim( AV114IndTodosConteudos));
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSCONTEUDOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV114IndTodosConteudos, "")), context));
         GxWebStd.gx_hidden_field( context, "vROLCONTEUDOSUBCAMPO", StringUtil.RTrim( AV170RolConteudoSubcampo));
         GxWebStd.gx_hidden_field( context, "gxhash_vROLCONTEUDOSUBCAMPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV170RolConteudoSubcampo, "")), context));
         GxWebStd.gx_hidden_field( context, "vINDTODASCATEGORIAS", StringUtil.RTrim( AV110IndTodasCategorias));
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODASCATEGORIAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV110IndTodasCategorias, "")), context));
         GxWebStd.gx_hidden_field( context, "vROLCATEGORIAEMPRESTIMO", StringUtil.RTrim( AV168RolCategoriaEmprestimo));
         GxWebStd.gx_hidden_field( context, "gxhash_vROLCATEGORIAEMPRESTIMO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV168RolCategoriaEmprestimo, "")), context));
         GxWebStd.gx_hidden_field( context, "vINDORDEMLEITURA", StringUtil.RTrim( AV99IndOrdemLeitura));
         GxWebStd.gx_hidden_field( context, "gxhash_vINDORDEMLEITURA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99IndOrdemLeitura, "")), context));
         GxWebStd.gx_hidden_field( context, "vINDORDEMEXIBICAO", StringUtil.RTrim( AV98IndOrdemExibicao));
         GxWebStd.gx_hidden_field( context, "gxhash_vINDORDEMEXIBICAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV98IndOrdemExibicao, "")), context));
         GxWebStd.gx_hidden_field( context, "vINDCHAMADOR", StringUtil.RTrim( AV86IndChamador));
         GxWebStd.gx_hidden_field( context, "vPARMDOCINICIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV244ParmDocInicial), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPARMDOCINICIAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV244ParmDocInicial), "ZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vPARMDOCFINAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV243ParmDocFinal), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vPARMDOCFINAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV243ParmDocFinal), "ZZZZZ9"), context));
         // Five viewer properties are saved here for STRUP840 to read back on POST.
         // Queryviewer1_Title is not among them, so it keeps the empty string that initialize
         // gives it.
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Objectname", StringUtil.RTrim( Queryviewer1_Objectname));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Autoresize", StringUtil.BoolToStr( Queryviewer1_Autoresize));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Autoresizetype", StringUtil.RTrim( Queryviewer1_Autoresizetype));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Type", StringUtil.RTrim( Queryviewer1_Type));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Paging", StringUtil.BoolToStr( Queryviewer1_Paging));
      }

      /// <summary>
      /// Everything from the saved values to SendState is written inside the form tag, and the
      /// scripts are added after the closing tag. Within this class it is called only from WE842,
      /// and only when the page is wrapped.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// The body is written only outside ajax call mode and only when INITWEB recorded no error.
      /// The div class joins "gx-ct-body", the form class (or "form-horizontal Form" when
      /// Form.Class is blank) and "-fx". With a blank class the result is "gx-ct-body
      /// form-horizontal Form-fx". WE842 then refreshes the data and renders the layout inside that
      /// div.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE842( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT842( ) ;
      }

      /// <summary>
      /// There is no Enter event, which agrees with the data-HasEnter="false" attribute that
      /// RenderHtmlOpenForm writes on the body.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Rebuilds this page's URL with all 35 values, comma-separated and URL-encoded, in the order
      /// INITWEB reads them. Strings are right-trimmed, dates pass through FormatDateParm and
      /// numbers are concatenated as plain integers, so unit code 5 and first document 100 appear
      /// as "5" and "100". A parameter added, removed or moved here must change the same way in
      /// INITWEB, execute and setparameters.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("belvilix.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV111IndTodosAquis)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV37DatAquisIni)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV36DatAquisFim)) + "," + UrlEncode(StringUtil.RTrim(AV121IndTodosTipoAquis)) + "," + UrlEncode(StringUtil.RTrim(AV177RolTipAquisicao)) + "," + UrlEncode(StringUtil.RTrim(AV122IndTodosTipoDoc)) + "," + UrlEncode(StringUtil.RTrim(AV178RolTipDocumento)) + "," + UrlEncode(StringUtil.RTrim(AV113IndTodosClassificacao)) + "," + UrlEncode(StringUtil.RTrim(AV169RolClassificacao)) + "," + UrlEncode(StringUtil.RTrim(AV117IndTodosIdiomas)) + "," + UrlEncode(StringUtil.RTrim(AV174RolIdioma)) + "," + UrlEncode(StringUtil.RTrim(AV123IndTodosUnidades)) + "," + UrlEncode(""+AV217UndCodSele) + "," + UrlEncode(StringUtil.RTrim(AV118IndTodosLocalizacao)) + "," + UrlEncode(""+AV130LocCodSele) + "," + UrlEncode(StringUtil.RTrim(AV116IndTodosFornecedor)) + "," + UrlEncode(StringUtil.RTrim(AV173RolFornecedor)) + "," + UrlEncode(StringUtil.RTrim(AV119IndTodosProprietario)) + "," + UrlEncode(StringUtil.RTrim(AV175RolProprietario)) + "," + UrlEncode(StringUtil.RTrim(AV112IndTodosAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV167RolAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV120IndTodosSubAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV176RolSubAreaConhecimento)) + "," + UrlEncode(StringUtil.RTrim(AV115IndTodosCurso)) + "," + UrlEncode(StringUtil.RTrim(AV171RolCurso)) + "," + UrlEncode(StringUtil.RTrim(AV92IndIgnoraCurso)) + "," + UrlEncode(StringUtil.RTrim(AV114IndTodosConteudos)) + "," + UrlEncode(StringUtil.RTrim(AV170RolConteudoSubcampo)) + "," + UrlEncode(StringUtil.RTrim(AV110IndTodasCategorias)) + "," + UrlEncode(StringUtil.RTrim(AV168RolCategoriaEmprestimo)) + "," + UrlEncode(StringUtil.RTrim(AV99IndOrdemLeitura)) + "," + UrlEncode(StringUtil.RTrim(AV98IndOrdemExibicao)) + "," + UrlEncode(StringUtil.RTrim(AV86IndChamador)) + "," + UrlEncode(""+AV244ParmDocInicial) + "," + UrlEncode(""+AV243ParmDocFinal) ;
      }

      public override string GetPgmname( )
      {
         return "BelviLix" ;
      }

      public override string GetPgmdesc( )
      {
         return "Resultado listagem do Acervo Query" ;
      }

      /// <summary>
      /// Lays out the page body. On ajax requests output is disabled first. While wbLoad is false
      /// it opens the Section, MAINTABLE, row and column divs and starts the render chain:
      /// wb_table1_6_842, then wb_table2_9_842, wb_table2_9_842e and wb_table1_6_842e. Once wbLoad
      /// is true, false is passed down the same chain, which writes nothing and only sets wbLoad
      /// again.
      /// </summary>
      protected void WB840( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // Only when wrapped, as in getresponse, does this method write the head and the
            // opening form tags itself.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " data-gx-base-lib=\"bootstrapv3\" data-abstract-form ", "", "div");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "WWAdvancedContainer", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            wb_table1_6_842( true) ;
         }
         else
         {
            wb_table1_6_842( false) ;
         }
      }

      /// <summary>
      /// Last link of the render chain. It closes the column and row opened in WB840 and opens five
      /// divs down to the column inside TABLE1. It then renders QUERYVIEWER1 and closes seven divs:
      /// those five plus MAINTABLE and the Section. That closes every div opened here and in WB840.
      /// wbLoad becomes true whether or not anything was written.
      /// </summary>
      protected void wb_table1_6_842e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, divTable1_Internalname, 1, 0, "px", 0, "px", "MultiAcervo_FormContainer", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /*  Child user control  */
            ucQueryviewer1.SetProperty("Axes", AV6Axes);
            // The axes and parameters come from the latest E12842 run; RF842 runs that event
            // before WB840, so the rendered control carries the current session key.
            ucQueryviewer1.SetProperty("Parameters", AV14Parameters);
            ucQueryviewer1.SetProperty("ObjectName", Queryviewer1_Objectname);
            ucQueryviewer1.SetProperty("AutoResize", Queryviewer1_Autoresize);
            ucQueryviewer1.SetProperty("AutoResizeType", Queryviewer1_Autoresizetype);
            ucQueryviewer1.SetProperty("Type", Queryviewer1_Type);
            ucQueryviewer1.SetProperty("Title", Queryviewer1_Title);
            ucQueryviewer1.SetProperty("Paging", Queryviewer1_Paging);
            ucQueryviewer1.SetProperty("ItemClickData", AV11ItemClickData);
            ucQueryviewer1.SetProperty("ItemDoubleClickData", AV12ItemDoubleClickData);
            ucQueryviewer1.SetProperty("DragAndDropData", AV8DragAndDropData);
            ucQueryviewer1.SetProperty("FilterChangedData", AV9FilterChangedData);
            // The client container id passed here, "QUERYVIEWER1Container", is the one E12842
            // targets with executeUsercontrolMethod when it refreshes the viewer.
            ucQueryviewer1.Render(context, "queryviewer", Queryviewer1_Internalname, "QUERYVIEWER1Container");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render and error flags and the context's redirect location, user-return and
      /// handled markers, then runs STRUP840. The meta tags are added only when the request is not
      /// an SPA request.
      /// </summary>
      protected void START842( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            Form.Meta.addItem("description", "Resultado listagem do Acervo Query", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP840( ) ;
      }

      /// <summary>
      /// Start phase followed by event dispatch; getresponse calls it between PA842 and WE842.
      /// </summary>
      protected void WS842( )
      {
         START842( ) ;
         EVT842( ) ;
      }

      /// <summary>
      /// Dispatches the event that a form post names in _EventName. It runs only for POST requests,
      /// and only with no pending redirect, no user return and no error. The first character gives
      /// the type: "M" is skipped, and "E" marks a server event whose name ends in ".". For
      /// example, Recarregar posts "EREFRESH.": the type is "E", the rest is "REFRESH.", the
      /// trailing dot is dropped and E12842 runs. Ajuda's "EHELP." matches no branch.
      /// </summary>
      protected void EVT842( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Panel buttons. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // sEvt keeps everything after the type letter; sEvtType is then reused to hold
                  // the last character of what remains.
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E11842 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E12842 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E13842 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 Rfr0gs = false;
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                     }
                     // Every event type other than "M" is marked handled, including names that
                     // matched no branch.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, it sets Rfr0gs and runs Refresh, which reloads the data and
      /// renders the body. If Refresh did not set up a redirect and the page is wrapped, it then
      /// closes the form.
      /// </summary>
      protected void WE842( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Runs once per instance, guarded by nDonePA. If the GX_SESSION_ID cookie is missing or
      /// blank, it is created holding the encryption key encrypted with the server key. GXKey is
      /// then taken by decrypting the cookie with that same server key. The JS output flag and the
      /// web controls are set up in the same pass.
      /// </summary>
      protected void PA842( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// RF842 reloads the data and lays out the body; in full ajax mode GXKey is refreshed
      /// afterwards from the session cookie.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF842( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Order matters here. The Refresh event E12842 rebuilds the axes, calls pmip061 and
      /// refreshes the viewer parameters before Load and WB840 render the control with them. Load
      /// and rendering are skipped when a redirect is pending or nUserReturn is 1 after the Refresh
      /// event.
      /// </summary>
      protected void RF842( )
      {
         /* Execute user event: Refresh */
         E12842 ();
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: Load */
            E13842 ();
            WB840( ) ;
         }
      }

      protected void send_integrity_lvl_hashes842( )
      {
      }

      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Start phase. wbGlbDoneStart is 0 while E11842 runs and 1 afterwards. On POST, the six
      /// viewer structures and five viewer properties are then read back from the fields
      /// SendCloseFormHiddens wrote. As a result, the posted Queryviewer1_Objectname replaces the
      /// "ListagemDocumentos" that E11842 has just set. On other requests nothing is read back.
      /// </summary>
      protected void STRUP840( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E11842 ();
         context.wbGlbDoneStart = 1;
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( "vAXES"), AV6Axes);
            ajax_req_read_hidden_sdt(cgiGet( "vPARAMETERS"), AV14Parameters);
            ajax_req_read_hidden_sdt(cgiGet( "vITEMCLICKDATA"), AV11ItemClickData);
            ajax_req_read_hidden_sdt(cgiGet( "vITEMDOUBLECLICKDATA"), AV12ItemDoubleClickData);
            ajax_req_read_hidden_sdt(cgiGet( "vDRAGANDDROPDATA"), AV8DragAndDropData);
            ajax_req_read_hidden_sdt(cgiGet( "vFILTERCHANGEDDATA"), AV9FilterChangedData);
            /* Read variables values. */
            Queryviewer1_Objectname = cgiGet( "QUERYVIEWER1_Objectname");
            Queryviewer1_Autoresize = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Autoresize"));
            Queryviewer1_Autoresizetype = cgiGet( "QUERYVIEWER1_Autoresizetype");
            Queryviewer1_Type = cgiGet( "QUERYVIEWER1_Type");
            Queryviewer1_Paging = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Paging"));
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E11842 ();
      }

      /// <summary>
      /// Start event. It calls validaacessoaodireito with "DIR0010", which returns AV221UsuCodCorr.
      /// It then sets the viewer's object name and sends that property to the client control, so an
      /// ajax response carries it as well.
      /// </summary>
      protected void E11842( )
      {
         /* Start Routine */
         new validaacessoaodireito(context ).execute(  "DIR0010", out  AV221UsuCodCorr) ;
         Queryviewer1_Objectname = "ListagemDocumentos";
         ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "ObjectName", Queryviewer1_Objectname);
      }

      /// <summary>
      /// Refresh event, the core of the page. The axis collection is rebuilt from nothing, so axes
      /// never pile up across refreshes. Each AV7Axis is a new object, and after every property
      /// assignment the axis is pushed into the ajax response.
      /// </summary>
      protected void E12842( )
      {
         /* Refresh Routine */
         AV6Axes = new GXBaseCollection<SdtQueryViewerAxes_Axis>( context, "Axis", "Multiacervo");
         AV7Axis = new SdtQueryViewerAxes_Axis(context);
         // Ten axes in all. The title repeats the name for each one except DescricaoFisica, titled
         // "Descrição Física", and QtdItens, titled "Qtd Total de Itens".
         AV7Axis.gxTpr_Name = "Documento";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV7Axis.gxTpr_Title = "Documento";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV6Axes.Add(AV7Axis, 0);
         AV7Axis = new SdtQueryViewerAxes_Axis(context);
         AV7Axis.gxTpr_Name = "Titulo";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV7Axis.gxTpr_Title = "Titulo";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV6Axes.Add(AV7Axis, 0);
         AV7Axis = new SdtQueryViewerAxes_Axis(context);
         AV7Axis.gxTpr_Name = "Autor";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV7Axis.gxTpr_Title = "Autor";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV6Axes.Add(AV7Axis, 0);
         AV7Axis = new SdtQueryViewerAxes_Axis(context);
         AV7Axis.gxTpr_Name = "Editora";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV7Axis.gxTpr_Title = "Editora";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV6Axes.Add(AV7Axis, 0);
         AV7Axis = new SdtQueryViewerAxes_Axis(context);
         AV7Axis.gxTpr_Name = "Ano";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV7Axis.gxTpr_Title = "Ano";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV6Axes.Add(AV7Axis, 0);
         AV7Axis = new SdtQueryViewerAxes_Axis(context);
         AV7Axis.gxTpr_Name = "Chamada";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV7Axis.gxTpr_Title = "Chamada";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV6Axes.Add(AV7Axis, 0);
         AV7Axis = new SdtQueryViewerAxes_Axis(context);
         AV7Axis.gxTpr_Name = "Tipo";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV7Axis.gxTpr_Title = "Tipo";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV6Axes.Add(AV7Axis, 0);
         AV7Axis = new SdtQueryViewerAxes_Axis(context);
         AV7Axis.gxTpr_Name = "ISBN";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV7Axis.gxTpr_Title = "ISBN";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV6Axes.Add(AV7Axis, 0);
         AV7Axis = new SdtQueryViewerAxes_Axis(context);
         AV7Axis.gxTpr_Name = "DescricaoFisica";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV7Axis.gxTpr_Title = "Descrição Física";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV6Axes.Add(AV7Axis, 0);
         AV7Axis = new SdtQueryViewerAxes_Axis(context);
         AV7Axis.gxTpr_Name = "QtdItens";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV7Axis.gxTpr_Title = "Qtd Total de Itens";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV6Axes.Add(AV7Axis, 0);
         // pmip061 takes every filter value except AV86IndChamador by reference and fills
         // AV228VetNroDocumento. It returns AV153QtdDoctos, which the loop below uses as the
         // number of array entries to read, and AV163QtdTotalItens.
         new pmip061(context ).execute( ref  AV111IndTodosAquis, ref  AV37DatAquisIni, ref  AV36DatAquisFim, ref  AV121IndTodosTipoAquis, ref  AV177RolTipAquisicao, ref  AV122IndTodosTipoDoc, ref  AV178RolTipDocumento, ref  AV113IndTodosClassificacao, ref  AV169RolClassificacao, ref  AV117IndTodosIdiomas, ref  AV174RolIdioma, ref  AV123IndTodosUnidades, ref  AV217UndCodSele, ref  AV118IndTodosLocalizacao, ref  AV130LocCodSele, ref  AV116IndTodosFornecedor, ref  AV173RolFornecedor, ref  AV119IndTodosProprietario, ref  AV175RolProprietario, ref  AV112IndTodosAreaConhecimento, ref  AV167RolAreaConhecimento, ref  AV120IndTodosSubAreaConhecimento, ref  AV176RolSubAreaConhecimento, ref  AV115IndTodosCurso, ref  AV171RolCurso, ref  AV92IndIgnoraCurso, ref  AV114IndTodosConteudos, ref  AV170RolConteudoSubcampo, ref  AV110IndTodasCategorias, ref  AV168RolCategoriaEmprestimo, ref  AV99IndOrdemLeitura, ref  AV98IndOrdemExibicao, ref  AV244ParmDocInicial, ref  AV243ParmDocFinal, ref  AV228VetNroDocumento, out  AV153QtdDoctos, out  AV163QtdTotalItens) ;
         // pmip061 may have changed any by-reference value, so each one is pushed to the client
         // again and its gxhash_ token is rebuilt with the same picture as in INITWEB. This keeps
         // each value and its token in agreement.
         AssignAttri("", false, "AV111IndTodosAquis", AV111IndTodosAquis);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSAQUIS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV111IndTodosAquis, "")), context));
         AssignAttri("", false, "AV37DatAquisIni", context.localUtil.Format(AV37DatAquisIni, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vDATAQUISINI", GetSecureSignedToken( "", AV37DatAquisIni, context));
         AssignAttri("", false, "AV36DatAquisFim", context.localUtil.Format(AV36DatAquisFim, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vDATAQUISFIM", GetSecureSignedToken( "", AV36DatAquisFim, context));
         AssignAttri("", false, "AV121IndTodosTipoAquis", AV121IndTodosTipoAquis);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSTIPOAQUIS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV121IndTodosTipoAquis, "")), context));
         AssignAttri("", false, "AV177RolTipAquisicao", AV177RolTipAquisicao);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLTIPAQUISICAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV177RolTipAquisicao, "@!")), context));
         AssignAttri("", false, "AV122IndTodosTipoDoc", AV122IndTodosTipoDoc);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSTIPODOC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV122IndTodosTipoDoc, "")), context));
         AssignAttri("", false, "AV178RolTipDocumento", AV178RolTipDocumento);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLTIPDOCUMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV178RolTipDocumento, "@!")), context));
         AssignAttri("", false, "AV113IndTodosClassificacao", AV113IndTodosClassificacao);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSCLASSIFICACAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV113IndTodosClassificacao, "")), context));
         AssignAttri("", false, "AV169RolClassificacao", AV169RolClassificacao);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLCLASSIFICACAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV169RolClassificacao, "@!")), context));
         AssignAttri("", false, "AV117IndTodosIdiomas", AV117IndTodosIdiomas);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSIDIOMAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV117IndTodosIdiomas, "")), context));
         AssignAttri("", false, "AV174RolIdioma", AV174RolIdioma);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLIDIOMA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV174RolIdioma, "")), context));
         AssignAttri("", false, "AV123IndTodosUnidades", AV123IndTodosUnidades);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSUNIDADES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV123IndTodosUnidades, "")), context));
         AssignAttri("", false, "AV217UndCodSele", StringUtil.LTrimStr( (decimal)(AV217UndCodSele), 3, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vUNDCODSELE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV217UndCodSele), "ZZ9"), context));
         AssignAttri("", false, "AV118IndTodosLocalizacao", AV118IndTodosLocalizacao);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSLOCALIZACAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV118IndTodosLocalizacao, "")), context));
         AssignAttri("", false, "AV130LocCodSele", StringUtil.LTrimStr( (decimal)(AV130LocCodSele), 3, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vLOCCODSELE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV130LocCodSele), "ZZ9"), context));
         AssignAttri("", false, "AV116IndTodosFornecedor", AV116IndTodosFornecedor);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSFORNECEDOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV116IndTodosFornecedor, "")), context));
         AssignAttri("", false, "AV173RolFornecedor", AV173RolFornecedor);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLFORNECEDOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV173RolFornecedor, "")), context));
         AssignAttri("", false, "AV119IndTodosProprietario", AV119IndTodosProprietario);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSPROPRIETARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV119IndTodosProprietario, "")), context));
         AssignAttri("", false, "AV175RolProprietario", AV175RolProprietario);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLPROPRIETARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV175RolProprietario, "")), context));
         AssignAttri("", false, "AV112IndTodosAreaConhecimento", AV112IndTodosAreaConhecimento);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSAREACONHECIMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV112IndTodosAreaConhecimento, "")), context));
         AssignAttri("", false, "AV167RolAreaConhecimento", AV167RolAreaConhecimento);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLAREACONHECIMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV167RolAreaConhecimento, "")), context));
         AssignAttri("", false, "AV120IndTodosSubAreaConhecimento", AV120IndTodosSubAreaConhecimento);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSSUBAREACONHECIMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV120IndTodosSubAreaConhecimento, "")), context));
         AssignAttri("", false, "AV176RolSubAreaConhecimento", AV176RolSubAreaConhecimento);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLSUBAREACONHECIMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV176RolSubAreaConhecimento, "")), context));
         AssignAttri("", false, "AV115IndTodosCurso", AV115IndTodosCurso);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSCURSO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV115IndTodosCurso, "")), context));
         AssignAttri("", false, "AV171RolCurso", AV171RolCurso);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLCURSO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV171RolCurso, "")), context));
         AssignAttri("", false, "AV92IndIgnoraCurso", AV92IndIgnoraCurso);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDIGNORACURSO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV92IndIgnoraCurso, "@!")), context));
         AssignAttri("", false, "AV114IndTodosConteudos", AV114IndTodosConteudos);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSCONTEUDOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV114IndTodosConteudos, "")), context));
         AssignAttri("", false, "AV170RolConteudoSubcampo", AV170RolConteudoSubcampo);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLCONTEUDOSUBCAMPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV170RolConteudoSubcampo, "")), context));
         AssignAttri("", false, "AV110IndTodasCategorias", AV110IndTodasCategorias);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODASCATEGORIAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV110IndTodasCategorias, "")), context));
         AssignAttri("", false, "AV168RolCategoriaEmprestimo", AV168RolCategoriaEmprestimo);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLCATEGORIAEMPRESTIMO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV168RolCategoriaEmprestimo, "")), context));
         AssignAttri("", false, "AV99IndOrdemLeitura", AV99IndOrdemLeitura);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDORDEMLEITURA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99IndOrdemLeitura, "")), context));
         AssignAttri("", false, "AV98IndOrdemExibicao", AV98IndOrdemExibicao);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDORDEMEXIBICAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV98IndOrdemExibicao, "")), context));
         AssignAttri("", false, "AV244ParmDocInicial", StringUtil.LTrimStr( (decimal)(AV244ParmDocInicial), 6, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vPARMDOCINICIAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV244ParmDocInicial), "ZZZZZ9"), context));
         AssignAttri("", false, "AV243ParmDocFinal", StringUtil.LTrimStr( (decimal)(AV243ParmDocFinal), 6, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vPARMDOCFINAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV243ParmDocFinal), "ZZZZZ9"), context));
         // The key is the first 16 characters of the web session id, taken from position 1; a
         // 24-character id contributes only its first 16. pgsp072 gets the key once, before any
         // pgsp073 call.
         AV242SessaoId = StringUtil.Substring( AV241WebSession.Id, 1, 16);
         new pgsp072(context ).execute(  AV242SessaoId) ;
         // The counter is 1-based, so with AV153QtdDoctos = 3 the loop passes elements 0, 1 and 2
         // to pgsp073, each with an empty third argument. A count of 0 or less skips the loop. The
         // array has 49999 slots, allocated in initialize.
         AV80i = 1;
         while ( AV80i <= AV153QtdDoctos )
         {
            new pgsp073(context ).execute(  AV242SessaoId,  AV228VetNroDocumento[AV80i-1],  "") ;
            AV80i = (int)(AV80i+1);
         }
         // A fresh collection with a single entry, ParmIdSessao, set to the same key that was
         // given to pgsp072 and pgsp073, so the viewer's query receives that key.
         AV14Parameters = new GXBaseCollection<SdtQueryViewerParameters_Parameter>( context, "Parameter", "Multiacervo");
         AV13Parameter = new SdtQueryViewerParameters_Parameter(context);
         AV13Parameter.gxTpr_Name = "ParmIdSessao";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13Parameter", AV13Parameter);
         AV13Parameter.gxTpr_Value = AV242SessaoId;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV13Parameter", AV13Parameter);
         AV14Parameters.Add(AV13Parameter, 0);
         // Asks the client-side control to refresh with the new parameters; WB840 also renders
         // them on the control when the page is drawn.
         this.executeUsercontrolMethod("", false, "QUERYVIEWER1Container", "Refresh", "", new Object[] {AV14Parameters});
      }

      protected void nextLoad( )
      {
      }

      protected void E13842( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Opens the CABECALHOAPLICACAO table with one top-aligned cell and hands over to
      /// wb_table2_9_842 to fill it; with false it writes nothing and only forwards the flag.
      /// </summary>
      protected void wb_table1_6_842( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblCabecalhoaplicacao_Internalname, tblCabecalhoaplicacao_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"Left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-Left;text-align:-moz-Left;text-align:-webkit-Left;vertical-align:Top")+"\">") ;
            wb_table2_9_842( true) ;
         }
         else
         {
            wb_table2_9_842( false) ;
         }
      }

      /// <summary>
      /// Closes the cell, row and outer table, then continues with wb_table1_6_842e; the false path
      /// only forwards.
      /// </summary>
      protected void wb_table2_9_842e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table1_6_842e( true) ;
         }
         else
         {
            wb_table1_6_842e( false) ;
         }
      }

      /// <summary>
      /// Header row of CABECALHOAPLICACAO_TABLE1, with one cell each for the Voltar, Ajuda and
      /// Recarregar buttons, the title label and the message list.
      /// </summary>
      protected void wb_table2_9_842( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblCabecalhoaplicacao_table1_Internalname, tblCabecalhoaplicacao_table1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"Left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-Left;text-align:-moz-Left;text-align:-webkit-Left;vertical-align:Middle")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
            ClassString = "MultiAcervo_Voltar";
            StyleString = "";
            // Voltar is wired to the client event e14841_client rather than to a posted event
            // name; Ajuda and Recarregar name "EHELP." and "EREFRESH.", which EVT842 parses.
            GxWebStd.gx_button_ctrl( context, bttCabecalhoaplicacao_voltar_Internalname, "", "Voltar", bttCabecalhoaplicacao_voltar_Jsonclick, 7, "Voltar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"e14841_client"+"'", TempTags, "", 2, "HLP_BelviLix.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"Left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-Left;text-align:-moz-Left;text-align:-webkit-Left;vertical-align:Middle")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
            ClassString = "MultiAcervo_Ajuda";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttCabecalhoaplicacao_help_Internalname, "", "Ajuda", bttCabecalhoaplicacao_help_Jsonclick, 3, "Ajuda", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EHELP."+"'", TempTags, "", 2, "HLP_BelviLix.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
            ClassString = "MultiAcervo_Refresh";
            StyleString = "";
            // Ajuda and Voltar pass a fixed button type of 2, while Recarregar takes its type from
            // context.GetButtonType().
            GxWebStd.gx_button_ctrl( context, bttCabecalhoaplicacao_refresh_Internalname, "", "Recarregar", bttCabecalhoaplicacao_refresh_Jsonclick, 8, "Recarregar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EREFRESH."+"'", TempTags, "", context.GetButtonType( ), "HLP_BelviLix.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"Left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-Left;text-align:-moz-Left;text-align:-webkit-Left;vertical-align:Middle")+"\">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, "Resultado listagem do Acervo Query", "", "", lblCabecalhoaplicacao_textblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "MultiAcervo_TituloPainel", 0, "", 1, 1, 0, "HLP_BelviLix.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"Left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-Left;text-align:-moz-Left;text-align:-webkit-Left;vertical-align:Top")+"\">") ;
            /* User Defined Control */
            ClassString = "ErrorViewer";
            StyleString = "";
            // Shows context.GX_msglist in the display mode that initialize_properties sets to 1;
            // during getresponse that is the local list swapped in for the call.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* End of table */
            context.WriteHtmlText( "</table>") ;
            wb_table2_9_842e( true) ;
         }
         else
         {
            wb_table2_9_842e( false) ;
         }
      }

      /// <summary>
      /// Entry used when the panel is created with a parameter array, indexes 0 to 34, in the same
      /// order as execute. The instance is initialized first; then each value is assigned, sent to
      /// the client and given its gxhash_ token. A (string) cast throws InvalidCastException for a
      /// non-null element of another type, and Convert.ToInt16 or Convert.ToInt32 throws
      /// OverflowException when a number is outside the short or int range.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         this.AV111IndTodosAquis = (string)getParm(obj,0);
         AssignAttri("", false, "AV111IndTodosAquis", AV111IndTodosAquis);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSAQUIS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV111IndTodosAquis, "")), context));
         this.AV37DatAquisIni = (DateTime)getParm(obj,1);
         AssignAttri("", false, "AV37DatAquisIni", context.localUtil.Format(AV37DatAquisIni, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vDATAQUISINI", GetSecureSignedToken( "", AV37DatAquisIni, context));
         this.AV36DatAquisFim = (DateTime)getParm(obj,2);
         AssignAttri("", false, "AV36DatAquisFim", context.localUtil.Format(AV36DatAquisFim, "99/99/99"));
         GxWebStd.gx_hidden_field( context, "gxhash_vDATAQUISFIM", GetSecureSignedToken( "", AV36DatAquisFim, context));
         this.AV121IndTodosTipoAquis = (string)getParm(obj,3);
         AssignAttri("", false, "AV121IndTodosTipoAquis", AV121IndTodosTipoAquis);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSTIPOAQUIS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV121IndTodosTipoAquis, "")), context));
         this.AV177RolTipAquisicao = (string)getParm(obj,4);
         AssignAttri("", false, "AV177RolTipAquisicao", AV177RolTipAquisicao);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLTIPAQUISICAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV177RolTipAquisicao, "@!")), context));
         this.AV122IndTodosTipoDoc = (string)getParm(obj,5);
         AssignAttri("", false, "AV122IndTodosTipoDoc", AV122IndTodosTipoDoc);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSTIPODOC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV122IndTodosTipoDoc, "")), context));
         this.AV178RolTipDocumento = (string)getParm(obj,6);
         AssignAttri("", false, "AV178RolTipDocumento", AV178RolTipDocumento);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLTIPDOCUMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV178RolTipDocumento, "@!")), context));
         this.AV113IndTodosClassificacao = (string)getParm(obj,7);
         AssignAttri("", false, "AV113IndTodosClassificacao", AV113IndTodosClassificacao);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSCLASSIFICACAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV113IndTodosClassificacao, "")), context));
         this.AV169RolClassificacao = (string)getParm(obj,8);
         AssignAttri("", false, "AV169RolClassificacao", AV169RolClassificacao);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLCLASSIFICACAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV169RolClassificacao, "@!")), context));
         this.AV117IndTodosIdiomas = (string)getParm(obj,9);
         AssignAttri("", false, "AV117IndTodosIdiomas", AV117IndTodosIdiomas);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSIDIOMAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV117IndTodosIdiomas, "")), context));
         this.AV174RolIdioma = (string)getParm(obj,10);
         AssignAttri("", false, "AV174RolIdioma", AV174RolIdioma);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLIDIOMA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV174RolIdioma, "")), context));
         this.AV123IndTodosUnidades = (string)getParm(obj,11);
         AssignAttri("", false, "AV123IndTodosUnidades", AV123IndTodosUnidades);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSUNIDADES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV123IndTodosUnidades, "")), context));
         this.AV217UndCodSele = Convert.ToInt16(getParm(obj,12));
         AssignAttri("", false, "AV217UndCodSele", StringUtil.LTrimStr( (decimal)(AV217UndCodSele), 3, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vUNDCODSELE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV217UndCodSele), "ZZ9"), context));
         this.AV118IndTodosLocalizacao = (string)getParm(obj,13);
         AssignAttri("", false, "AV118IndTodosLocalizacao", AV118IndTodosLocalizacao);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSLOCALIZACAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV118IndTodosLocalizacao, "")), context));
         this.AV130LocCodSele = Convert.ToInt16(getParm(obj,14));
         AssignAttri("", false, "AV130LocCodSele", StringUtil.LTrimStr( (decimal)(AV130LocCodSele), 3, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vLOCCODSELE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV130LocCodSele), "ZZ9"), context));
         this.AV116IndTodosFornecedor = (string)getParm(obj,15);
         AssignAttri("", false, "AV116IndTodosFornecedor", AV116IndTodosFornecedor);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSFORNECEDOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV116IndTodosFornecedor, "")), context));
         this.AV173RolFornecedor = (string)getParm(obj,16);
         AssignAttri("", false, "AV173RolFornecedor", AV173RolFornecedor);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLFORNECEDOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV173RolFornecedor, "")), context));
         this.AV119IndTodosProprietario = (string)getParm(obj,17);
         AssignAttri("", false, "AV119IndTodosProprietario", AV119IndTodosProprietario);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSPROPRIETARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV119IndTodosProprietario, "")), context));
         this.AV175RolProprietario = (string)getParm(obj,18);
         AssignAttri("", false, "AV175RolProprietario", AV175RolProprietario);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLPROPRIETARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV175RolProprietario, "")), context));
         this.AV112IndTodosAreaConhecimento = (string)getParm(obj,19);
         AssignAttri("", false, "AV112IndTodosAreaConhecimento", AV112IndTodosAreaConhecimento);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSAREACONHECIMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV112IndTodosAreaConhecimento, "")), context));
         this.AV167RolAreaConhecimento = (string)getParm(obj,20);
         AssignAttri("", false, "AV167RolAreaConhecimento", AV167RolAreaConhecimento);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLAREACONHECIMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV167RolAreaConhecimento, "")), context));
         this.AV120IndTodosSubAreaConhecimento = (string)getParm(obj,21);
         AssignAttri("", false, "AV120IndTodosSubAreaConhecimento", AV120IndTodosSubAreaConhecimento);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSSUBAREACONHECIMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV120IndTodosSubAreaConhecimento, "")), context));
         this.AV176RolSubAreaConhecimento = (string)getParm(obj,22);
         AssignAttri("", false, "AV176RolSubAreaConhecimento", AV176RolSubAreaConhecimento);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLSUBAREACONHECIMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV176RolSubAreaConhecimento, "")), context));
         this.AV115IndTodosCurso = (string)getParm(obj,23);
         AssignAttri("", false, "AV115IndTodosCurso", AV115IndTodosCurso);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSCURSO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV115IndTodosCurso, "")), context));
         this.AV171RolCurso = (string)getParm(obj,24);
         AssignAttri("", false, "AV171RolCurso", AV171RolCurso);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLCURSO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV171RolCurso, "")), context));
         this.AV92IndIgnoraCurso = (string)getParm(obj,25);
         AssignAttri("", false, "AV92IndIgnoraCurso", AV92IndIgnoraCurso);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDIGNORACURSO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV92IndIgnoraCurso, "@!")), context));
         this.AV114IndTodosConteudos = (string)getParm(obj,26);
         AssignAttri("", false, "AV114IndTodosConteudos", AV114IndTodosConteudos);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODOSCONTEUDOS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV114IndTodosConteudos, "")), context));
         this.AV170RolConteudoSubcampo = (string)getParm(obj,27);
         AssignAttri("", false, "AV170RolConteudoSubcampo", AV170RolConteudoSubcampo);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLCONTEUDOSUBCAMPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV170RolConteudoSubcampo, "")), context));
         this.AV110IndTodasCategorias = (string)getParm(obj,28);
         AssignAttri("", false, "AV110IndTodasCategorias", AV110IndTodasCategorias);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDTODASCATEGORIAS", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV110IndTodasCategorias, "")), context));
         this.AV168RolCategoriaEmprestimo = (string)getParm(obj,29);
         AssignAttri("", false, "AV168RolCategoriaEmprestimo", AV168RolCategoriaEmprestimo);
         GxWebStd.gx_hidden_field( context, "gxhash_vROLCATEGORIAEMPRESTIMO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV168RolCategoriaEmprestimo, "")), context));
         this.AV99IndOrdemLeitura = (string)getParm(obj,30);
         AssignAttri("", false, "AV99IndOrdemLeitura", AV99IndOrdemLeitura);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDORDEMLEITURA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV99IndOrdemLeitura, "")), context));
         this.AV98IndOrdemExibicao = (string)getParm(obj,31);
         AssignAttri("", false, "AV98IndOrdemExibicao", AV98IndOrdemExibicao);
         GxWebStd.gx_hidden_field( context, "gxhash_vINDORDEMEXIBICAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV98IndOrdemExibicao, "")), context));
         this.AV86IndChamador = (string)getParm(obj,32);
         AssignAttri("", false, "AV86IndChamador", AV86IndChamador);
         this.AV244ParmDocInicial = Convert.ToInt32(getParm(obj,33));
         AssignAttri("", false, "AV244ParmDocInicial", StringUtil.LTrimStr( (decimal)(AV244ParmDocInicial), 6, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vPARMDOCINICIAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV244ParmDocInicial), "ZZZZZ9"), context));
         this.AV243ParmDocFinal = Convert.ToInt32(getParm(obj,34));
         AssignAttri("", false, "AV243ParmDocFinal", StringUtil.LTrimStr( (decimal)(AV243ParmDocFinal), 6, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vPARMDOCFINAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV243ParmDocFinal), "ZZZZZ9"), context));
      }

      /// <summary>
      /// Renders the panel as an embedded, wrapped piece. The caller's message list is swapped for
      /// LclMsgLst and put back at the end. nGotPars = 1 marks the parameters as already supplied,
      /// and nGXWrapped = 1 makes WB840 write the head and open the form, and WE842 close it.
      /// PA842, WS842 and WE842 run in that order, writing the markup through the context, and the
      /// method returns an empty string.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA842( ) ;
         WS842( ) ;
         WE842( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the viewer style sheets and the theme style sheet with a cache-invalidation token,
      /// then every script listed in Form.Jscriptsrc. The loop is 1-based up to Count, so with
      /// three entries idxLst takes 1, 2 and 3.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("QueryViewer/highcharts/css/highcharts.css", "");
         AddStyleSheetFile("QueryViewer/QueryViewer.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202441713231923", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Scripts added after the closing form tag: the messages file, this page's own script, and
      /// the viewer scripts a second time.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("belvilix.js", "?202441713231923", false, true);
         context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "", false, true);
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Control names used as HTML ids by the render methods; QUERYVIEWER1 matches the prefix of
      /// the QUERYVIEWER1_ hidden fields and of the QUERYVIEWER1Container id.
      /// </summary>
      protected void init_default_properties( )
      {
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
         bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
         tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
         Queryviewer1_Internalname = "QUERYVIEWER1";
         divTable1_Internalname = "TABLE1";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Defaults reapplied at the start of every INITWEB and getresponse. The viewer shows
      /// ListagemDocumentos as a "Table" without paging, with AutoResize on and AutoResizeType
      /// "Both". The form gets background color 0xFFFFFF, text color 0, no background image and the
      /// page caption. On POST, STRUP840 replaces the five saved viewer properties with the posted
      /// ones.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         Queryviewer1_Paging = false;
         Queryviewer1_Type = "Table";
         Queryviewer1_Autoresizetype = "Both";
         Queryviewer1_Autoresize = true;
         Queryviewer1_Objectname = "ListagemDocumentos";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Resultado listagem do Acervo Query";
         context.GX_msglist.DisplayMode = 1;
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Always flushes the buffer; connections are closed only when this instance owns its context
      /// (IsMain, set by the parameterless constructor).
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates objects and clears strings for a fresh instance; webExecute calls it while
      /// initialized is 0, and setparameters calls it every time.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV111IndTodosAquis = "";
         wcpOAV37DatAquisIni = DateTime.MinValue;
         wcpOAV36DatAquisFim = DateTime.MinValue;
         wcpOAV121IndTodosTipoAquis = "";
         wcpOAV177RolTipAquisicao = "";
         wcpOAV122IndTodosTipoDoc = "";
         wcpOAV178RolTipDocumento = "";
         wcpOAV113IndTodosClassificacao = "";
         wcpOAV169RolClassificacao = "";
         wcpOAV117IndTodosIdiomas = "";
         wcpOAV174RolIdioma = "";
         wcpOAV123IndTodosUnidades = "";
         wcpOAV118IndTodosLocalizacao = "";
         wcpOAV116IndTodosFornecedor = "";
         wcpOAV173RolFornecedor = "";
         wcpOAV119IndTodosProprietario = "";
         wcpOAV175RolProprietario = "";
         wcpOAV112IndTodosAreaConhecimento = "";
         wcpOAV167RolAreaConhecimento = "";
         wcpOAV120IndTodosSubAreaConhecimento = "";
         wcpOAV176RolSubAreaConhecimento = "";
         wcpOAV115IndTodosCurso = "";
         wcpOAV171RolCurso = "";
         wcpOAV92IndIgnoraCurso = "";
         wcpOAV114IndTodosConteudos = "";
         wcpOAV170RolConteudoSubcampo = "";
         wcpOAV110IndTodasCategorias = "";
         wcpOAV168RolCategoriaEmprestimo = "";
         wcpOAV99IndOrdemLeitura = "";
         wcpOAV98IndOrdemExibicao = "";
         wcpOAV86IndChamador = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV6Axes = new GXBaseCollection<SdtQueryViewerAxes_Axis>( context, "Axis", "Multiacervo");
         AV14Parameters = new GXBaseCollection<SdtQueryViewerParameters_Parameter>( context, "Parameter", "Multiacervo");
         AV11ItemClickData = new SdtQueryViewerItemClickData(context);
         AV12ItemDoubleClickData = new SdtQueryViewerItemDoubleClickData(context);
         AV8DragAndDropData = new SdtQueryViewerDragAndDropData(context);
         AV9FilterChangedData = new SdtQueryViewerFilterChangedData(context);
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         ucQueryviewer1 = new GeneXus.WebControls.GXUserControl();
         Queryviewer1_Title = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV221UsuCodCorr = "";
         AV7Axis = new SdtQueryViewerAxes_Axis(context);
         // pmip061 writes into this fixed 49999-entry array, and E12842 reads its first
         // AV153QtdDoctos entries.
         AV228VetNroDocumento = new int [49999] ;
         AV242SessaoId = "";
         // The session object comes from the context; E12842 cuts the key from its Id.
         AV241WebSession = context.GetSession();
         AV13Parameter = new SdtQueryViewerParameters_Parameter(context);
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttCabecalhoaplicacao_voltar_Jsonclick = "";
         bttCabecalhoaplicacao_help_Jsonclick = "";
         bttCabecalhoaplicacao_refresh_Jsonclick = "";
         lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         // BackMsgLst holds the caller's message list while getresponse runs; LclMsgLst is the
         // list used in the meantime.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV217UndCodSele ;
      private short AV130LocCodSele ;
      private short wcpOAV217UndCodSele ;
      private short wcpOAV130LocCodSele ;
      /// <summary>
      /// 0 lets INITWEB parse URL parameters; getresponse sets 1 because setparameters has already
      /// supplied them.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by INITWEB when an ajax validity check fails; any nonzero value suppresses
      /// START842, the body and the ajax reply.
      /// </summary>
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Makes PA842 run only once per instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// 1 during getresponse. The page then writes its own head, form tags and closing hidden
      /// fields, skips the master page styles and does not add the initial body transparency.
      /// </summary>
      private short nGXWrapped ;
      private int AV244ParmDocInicial ;
      private int AV243ParmDocFinal ;
      private int wcpOAV244ParmDocInicial ;
      private int wcpOAV243ParmDocFinal ;
      /// <summary>
      /// Document numbers filled by pmip061; only indexes 0 to AV153QtdDoctos - 1 are read.
      /// </summary>
      private int[] AV228VetNroDocumento ;
      private int AV153QtdDoctos ;
      private int AV163QtdTotalItens ;
      private int AV80i ;
      private int idxLst ;
      private string AV111IndTodosAquis ;
      private string AV121IndTodosTipoAquis ;
      private string AV177RolTipAquisicao ;
      private string AV122IndTodosTipoDoc ;
      private string AV178RolTipDocumento ;
      private string AV113IndTodosClassificacao ;
      private string AV169RolClassificacao ;
      private string AV117IndTodosIdiomas ;
      private string AV174RolIdioma ;
      private string AV123IndTodosUnidades ;
      private string AV118IndTodosLocalizacao ;
      private string AV116IndTodosFornecedor ;
      private string AV173RolFornecedor ;
      private string AV119IndTodosProprietario ;
      private string AV175RolProprietario ;
      private string AV112IndTodosAreaConhecimento ;
      private string AV167RolAreaConhecimento ;
      private string AV120IndTodosSubAreaConhecimento ;
      private string AV176RolSubAreaConhecimento ;
      private string AV115IndTodosCurso ;
      private string AV171RolCurso ;
      private string AV92IndIgnoraCurso ;
      private string AV114IndTodosConteudos ;
      private string AV170RolConteudoSubcampo ;
      private string AV110IndTodasCategorias ;
      private string AV168RolCategoriaEmprestimo ;
      private string AV99IndOrdemLeitura ;
      private string AV98IndOrdemExibicao ;
      private string AV86IndChamador ;
      private string wcpOAV111IndTodosAquis ;
      private string wcpOAV121IndTodosTipoAquis ;
      private string wcpOAV177RolTipAquisicao ;
      private string wcpOAV122IndTodosTipoDoc ;
      private string wcpOAV178RolTipDocumento ;
      private string wcpOAV113IndTodosClassificacao ;
      private string wcpOAV169RolClassificacao ;
      private string wcpOAV117IndTodosIdiomas ;
      private string wcpOAV174RolIdioma ;
      private string wcpOAV123IndTodosUnidades ;
      private string wcpOAV118IndTodosLocalizacao ;
      private string wcpOAV116IndTodosFornecedor ;
      private string wcpOAV173RolFornecedor ;
      private string wcpOAV119IndTodosProprietario ;
      private string wcpOAV175RolProprietario ;
      private string wcpOAV112IndTodosAreaConhecimento ;
      private string wcpOAV167RolAreaConhecimento ;
      private string wcpOAV120IndTodosSubAreaConhecimento ;
      private string wcpOAV176RolSubAreaConhecimento ;
      private string wcpOAV115IndTodosCurso ;
      private string wcpOAV171RolCurso ;
      private string wcpOAV92IndIgnoraCurso ;
      private string wcpOAV114IndTodosConteudos ;
      private string wcpOAV170RolConteudoSubcampo ;
      private string wcpOAV110IndTodasCategorias ;
      private string wcpOAV168RolCategoriaEmprestimo ;
      private string wcpOAV99IndOrdemLeitura ;
      private string wcpOAV98IndOrdemExibicao ;
      private string wcpOAV86IndChamador ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string Queryviewer1_Objectname ;
      private string Queryviewer1_Autoresizetype ;
      private string Queryviewer1_Type ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string divMaintable_Internalname ;
      private string divTable1_Internalname ;
      private string Queryviewer1_Title ;
      private string Queryviewer1_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV221UsuCodCorr ;
      /// <summary>
      /// The 16-character key passed to pgsp072, pgsp073 and the viewer's ParmIdSessao parameter.
      /// </summary>
      private string AV242SessaoId ;
      private string sStyleString ;
      private string tblCabecalhoaplicacao_Internalname ;
      private string tblCabecalhoaplicacao_table1_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttCabecalhoaplicacao_voltar_Internalname ;
      private string bttCabecalhoaplicacao_voltar_Jsonclick ;
      private string bttCabecalhoaplicacao_help_Internalname ;
      private string bttCabecalhoaplicacao_help_Jsonclick ;
      private string bttCabecalhoaplicacao_refresh_Internalname ;
      private string bttCabecalhoaplicacao_refresh_Jsonclick ;
      private string lblCabecalhoaplicacao_textblock1_Internalname ;
      private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
      private DateTime AV37DatAquisIni ;
      private DateTime AV36DatAquisFim ;
      private DateTime wcpOAV37DatAquisIni ;
      private DateTime wcpOAV36DatAquisFim ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool Queryviewer1_Autoresize ;
      private bool Queryviewer1_Paging ;
      /// <summary>
      /// START842 sets it to false and wb_table1_6_842e sets it to true, so WB840 writes the layout
      /// only on its first call after a start.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private GXUserControl ucQueryviewer1 ;
      private IGxDataStore dsDefault ;
      private string aP0_IndTodosAquis ;
      private DateTime aP1_DatAquisIni ;
      private DateTime aP2_DatAquisFim ;
      private string aP3_IndTodosTipoAquis ;
      private string aP4_RolTipAquisicao ;
      private string aP5_IndTodosTipoDoc ;
      private string aP6_RolTipDocumento ;
      private string aP7_IndTodosClassificacao ;
      private string aP8_RolClassificacao ;
      private string aP9_IndTodosIdiomas ;
      private string aP10_RolIdioma ;
      private string aP11_IndTodosUnidades ;
      private short aP12_UndCodSele ;
      private string aP13_IndTodosLocalizacao ;
      private short aP14_LocCodSele ;
      private string aP15_IndTodosFornecedor ;
      private string aP16_RolFornecedor ;
      private string aP17_IndTodosProprietario ;
      private string aP18_RolProprietario ;
      private string aP19_IndTodosAreaConhecimento ;
      private string aP20_RolAreaConhecimento ;
      private string aP21_IndTodosSubAreaConhecimento ;
      private string aP22_RolSubAreaConhecimento ;
      private string aP23_IndTodosCurso ;
      private string aP24_RolCurso ;
      private string aP25_IndIgnoraCurso ;
      private string aP26_IndTodosConteudos ;
      private string aP27_RolConteudoSubcampo ;
      private string aP28_IndTodasCategorias ;
      private string aP29_RolCategoriaEmprestimo ;
      private string aP30_IndOrdemLeitura ;
      private string aP31_IndOrdemExibicao ;
      private string aP32_IndChamador ;
      private int aP33_ParmDocInicial ;
      private int aP34_ParmDocFinal ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IGxSession AV241WebSession ;
      /// <summary>
      /// Rebuilt on every refresh, saved in vAXES and read back on POST.
      /// </summary>
      private GXBaseCollection<SdtQueryViewerAxes_Axis> AV6Axes ;
      /// <summary>
      /// Holds only ParmIdSessao after a refresh; saved in vPARAMETERS and read back on POST.
      /// </summary>
      private GXBaseCollection<SdtQueryViewerParameters_Parameter> AV14Parameters ;
      private GXWebForm Form ;
      /// <summary>
      /// The zenretia003 instance created in webExecute for non-ajax-call requests;
      /// RenderHtmlOpenForm calls its master_styles only when the page is not wrapped.
      /// </summary>
      private GXMasterPage MasterPageObj ;
      private SdtQueryViewerAxes_Axis AV7Axis ;
      private SdtQueryViewerDragAndDropData AV8DragAndDropData ;
      private SdtQueryViewerFilterChangedData AV9FilterChangedData ;
      private SdtQueryViewerItemClickData AV11ItemClickData ;
      private SdtQueryViewerItemDoubleClickData AV12ItemDoubleClickData ;
      private SdtQueryViewerParameters_Parameter AV13Parameter ;
   }
}
