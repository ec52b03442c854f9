/*
 * Fills one page of a search-result grid. For each row number from AV93NroLinhaInicial to
 * AV92NroLinhaFinal it reads a document, item and article number from three parallel arrays, then
 * looks up the title, subtitle, call-text parts and document type. From these it sets the row's
 * captions, descriptive text, tooltip and link image before sending the row. Rows with item number
 * zero take the first row of cursor 2, and other rows take cursors 3 and 4 with their own layout.
 * Each published variable is paired with a hidden field carrying a signed token of the same
 * formatted value, so the two must always be changed together. A record of every sent row goes
 * into AV115RolLinhasPagina, which gravasessaoresultadoconsulta stores once after the loop.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Security;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public partial class quariren091 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the whole page fill in one pass. Every call to a subroutine (S144, S154, S164, S174,
      /// S184) is followed by a check of returnInSub. If it is set, any open cursor is closed and
      /// E304T2 returns with returnInSub still true. That skips the remaining rows, the sending of
      /// the current row and the session save at the end.
      /// </summary>
      private void E304T2( )
      {
         // Row numbers are 1-based and inclusive. With start 11 and end 20 the loop runs ten times
         // and reads array slots 10 to 19. If the start is above the end, no row is sent, but the
         // session save after the loop still runs with whatever AV115RolLinhasPagina already
         // holds.
         AV54i = AV93NroLinhaInicial;
         while ( AV54i <= AV92NroLinhaFinal )
         {
            // AV91NroLinhaExibida holds the current row number, narrowed to a short, while this
            // grid row is built.
            AV91NroLinhaExibida = (short)(AV54i);
            // Per-row text fields are cleared and republished with a fresh token at the start of
            // every pass, so a row never shows an edition or auxiliary text left over from the row
            // before.
            AV90NroEdicao = "";
            AssignAttri("", false, "AV90NroEdicao", AV90NroEdicao);
            GxWebStd.gx_hidden_field( context, "gxhash_vNROEDICAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV90NroEdicao, "")), context));
            // The three arrays are parallel: slot AV54i-1 of each holds the document, item and
            // article of the same row. For example, row 1 reads slot 0 of all three.
            AV26DocNro = (int)(AV166VetDocNro[AV54i-1]);
            AV48DvoNroVolume = (int)(AV168VetNroFasciculo[AV54i-1]);
            AV89NroArtigo = (short)(AV167VetNroArtigo[AV54i-1]);
            // Document number as text without padding. Str gives a six-wide field and Trim removes
            // the leading spaces, so 1234 becomes "1234".
            AV27DocNroChr = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DocNro), 6, 0));
            AV134TextoAux = "";
            AssignAttri("", false, "AV134TextoAux", AV134TextoAux);
            GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV134TextoAux, "")), context));
            // The reserve button and the status field start visible on every row. The branches
            // below hide the button when the exemplar table comes back blank, and hide the status
            // field when the type mode is not "S".
            bttBtnreservar_Visible = 1;
            edtavStatusassinatura_Visible = 1;
            AssignProp("", false, bttBtnreservar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnreservar_Visible), 5, 0), !bGXsfl_98_Refreshing);
            // The call text and its four parts are cleared and published empty before the
            // procedure below fills them through out parameters.
            AV15ChamadaCodAssunto = "";
            AssignAttri("", false, "AV15ChamadaCodAssunto", AV15ChamadaCodAssunto);
            GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADACODASSUNTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15ChamadaCodAssunto, "")), context));
            AV16ChamadaCodAutor = "";
            AssignAttri("", false, "AV16ChamadaCodAutor", AV16ChamadaCodAutor);
            GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADACODAUTOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16ChamadaCodAutor, "")), context));
            AV17ChamadaDscComplemento = "";
            AssignAttri("", false, "AV17ChamadaDscComplemento", AV17ChamadaDscComplemento);
            GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADADSCCOMPLEMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17ChamadaDscComplemento, "")), context));
            AV18ChamadaOutrasIndicacoes = "";
            AssignAttri("", false, "AV18ChamadaOutrasIndicacoes", AV18ChamadaOutrasIndicacoes);
            GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADAOUTRASINDICACOES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18ChamadaOutrasIndicacoes, "")), context));
            AV30DscChamada = "";
            AssignAttri("", false, "AV30DscChamada", AV30DscChamada);
            GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV30DscChamada, "")), context));
            // Fills the full call text and its four parts for the document. Each value is
            // republished with its token right after the call, replacing the empty values sent
            // above.
            new retornachamadadivididaejuntodedocumento(context ).execute(  AV26DocNro, out  AV30DscChamada, out  AV15ChamadaCodAssunto, out  AV16ChamadaCodAutor, out  AV17ChamadaDscComplemento, out  AV18ChamadaOutrasIndicacoes) ;
            AssignAttri("", false, "AV30DscChamada", AV30DscChamada);
            GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV30DscChamada, "")), context));
            AssignAttri("", false, "AV15ChamadaCodAssunto", AV15ChamadaCodAssunto);
            GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADACODASSUNTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15ChamadaCodAssunto, "")), context));
            AssignAttri("", false, "AV16ChamadaCodAutor", AV16ChamadaCodAutor);
            GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADACODAUTOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16ChamadaCodAutor, "")), context));
            AssignAttri("", false, "AV17ChamadaDscComplemento", AV17ChamadaDscComplemento);
            GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADADSCCOMPLEMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17ChamadaDscComplemento, "")), context));
            AssignAttri("", false, "AV18ChamadaOutrasIndicacoes", AV18ChamadaOutrasIndicacoes);
            GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADAOUTRASINDICACOES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18ChamadaOutrasIndicacoes, "")), context));
            // Only the first output is used; the two entity outputs are overwritten by each later
            // call in the row. The title is the value returned for the codes "245" and "a", cut to
            // its first 100 characters and trimmed.
            new retornaprimeiraocorrenciadecampo(context ).execute(  AV26DocNro,  AV48DvoNroVolume,  AV89NroArtigo,  "245",  "a", out  AV23CvdValConteudo, out  AV25DisTipEntidadeExterna, out  AV118ScdCodEntidade) ;
            AV47DscTitulo = StringUtil.Trim( StringUtil.Substring( AV23CvdValConteudo, 1, 100));
            // A blank title falls back to the value returned for "591" and "b", cut and trimmed
            // the same way.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV47DscTitulo)) )
            {
               new retornaprimeiraocorrenciadecampo(context ).execute(  AV26DocNro,  AV48DvoNroVolume,  AV89NroArtigo,  "591",  "b", out  AV23CvdValConteudo, out  AV25DisTipEntidadeExterna, out  AV118ScdCodEntidade) ;
               AV47DscTitulo = StringUtil.Trim( StringUtil.Substring( AV23CvdValConteudo, 1, 100));
            }
            new retornaprimeiraocorrenciadecampo(context ).execute(  AV26DocNro,  AV48DvoNroVolume,  AV89NroArtigo,  "245",  "b", out  AV23CvdValConteudo, out  AV25DisTipEntidadeExterna, out  AV118ScdCodEntidade) ;
            // The subtitle is cut to 100 characters but not trimmed here. Trimming happens when it
            // is joined to the title.
            AV24DesSubTitulo = StringUtil.Substring( AV23CvdValConteudo, 1, 100);
            // An item number of zero selects cursor 2, keyed by the document only. Any other value
            // selects cursor 3, also keyed by the document, followed by cursor 4, keyed by
            // document and item, for the edition text.
            if ( 0 == AV48DvoNroVolume )
            {
               /* Using cursor H004T4 */
               pr_default.execute(2, new Object[] {AV26DocNro});
               // Only the first row is used: the unconditional break at the end of the body leaves
               // after one pass. If the cursor gives no row, the captions, origin codes and
               // AV190CodTipDoc are not set for this document and keep the values they had before.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A5DocNro = H004T4_A5DocNro[0];
                  A506DocInd1 = H004T4_A506DocInd1[0];
                  A1TidCod = H004T4_A1TidCod[0];
                  A942TidDes = H004T4_A942TidDes[0];
                  A1100TidTipAcer = H004T4_A1100TidTipAcer[0];
                  n1100TidTipAcer = H004T4_n1100TidTipAcer[0];
                  A945TidIndModo = H004T4_A945TidIndModo[0];
                  A942TidDes = H004T4_A942TidDes[0];
                  A1100TidTipAcer = H004T4_A1100TidTipAcer[0];
                  n1100TidTipAcer = H004T4_n1100TidTipAcer[0];
                  A945TidIndModo = H004T4_A945TidIndModo[0];
                  // At document level the link origin is "D" plus the unpadded document number;
                  // for example, document 1234 gives "D1234". The article origin is set empty.
                  AV170VncCodOrigem = "D" + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
                  AV204VncCodOrigemArtigo = "";
                  // AV190CodTipDoc is read after both branches to choose between the
                  // digital-library link (V01 to V03) and the file or URL link.
                  AV190CodTipDoc = A1TidCod;
                  AssignAttri("", false, "AV190CodTipDoc", AV190CodTipDoc);
                  GxWebStd.gx_hidden_field( context, "gxhash_vCODTIPDOC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV190CodTipDoc, "@!")), context));
                  AV209TipoDocumento = A1TidCod;
                  AV226VncCodOrigemMiniatura = AV170VncCodOrigem;
                  AssignAttri("", false, "AV226VncCodOrigemMiniatura", AV226VncCodOrigemMiniatura);
                  GxWebStd.gx_hidden_field( context, "gxhash_vVNCCODORIGEMMINIATURA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV226VncCodOrigemMiniatura, "")), context));
                  // If S144 set returnInSub, cursor 2 is closed and the method returns at once.
                  S144 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     return;
                  }
                  // Fills the type settings for A1TidCod by reference: the URL flag, two field
                  // codes later passed to S174, the call-column type and AV146TidValLocacao. Each
                  // is republished below with its token; AV146TidValLocacao uses two decimals.
                  new pmip096(context ).execute(  A1TidCod, "SEPARA", ref  AV142TidIndExibirUrl, ref  AV139TidCod1CampoAExibir, ref  AV140TidCod2CampoAExibir, ref  AV145TidTipColunaChamada, ref  AV146TidValLocacao) ;
                  AssignAttri("", false, "AV142TidIndExibirUrl", AV142TidIndExibirUrl);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIDINDEXIBIRURL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV142TidIndExibirUrl, "")), context));
                  AssignAttri("", false, "AV139TidCod1CampoAExibir", AV139TidCod1CampoAExibir);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIDCOD1CAMPOAEXIBIR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV139TidCod1CampoAExibir, "")), context));
                  AssignAttri("", false, "AV140TidCod2CampoAExibir", AV140TidCod2CampoAExibir);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIDCOD2CAMPOAEXIBIR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV140TidCod2CampoAExibir, "")), context));
                  AssignAttri("", false, "AV145TidTipColunaChamada", AV145TidTipColunaChamada);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIDTIPCOLUNACHAMADA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV145TidTipColunaChamada, "")), context));
                  AssignAttri("", false, "AV146TidValLocacao", StringUtil.LTrimStr( AV146TidValLocacao, 10, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIDVALLOCACAO", GetSecureSignedToken( "", context.localUtil.Format( AV146TidValLocacao, "Z,ZZZ,ZZ9.99"), context));
                  // All five caption labels are hidden and the part counter is reset to 0 before
                  // the call-column type decides which labels to fill.
                  lblTextblock1_Visible = 0;
                  lblTextblock2_Visible = 0;
                  lblTextblock3_Visible = 0;
                  lblTextblock4_Visible = 0;
                  lblTextblock5_Visible = 0;
                  AV200NroPosicao = 0;
                  AssignAttri("", false, "AV200NroPosicao", StringUtil.Str( (decimal)(AV200NroPosicao), 1, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV200NroPosicao), "9"), context));
                  // Type "B" shows the trimmed document-type description as the caption, and type
                  // "C" shows the trimmed full call text. Any other type splits a non-blank call
                  // text into its parts; if the call text is blank, the description is shown.
                  if ( StringUtil.StrCmp(AV145TidTipColunaChamada, "B") == 0 )
                  {
                     AV14Chamada = StringUtil.Trim( A942TidDes);
                     lblTextblock1_Caption = AV14Chamada;
                     lblTextblock1_Visible = 1;
                  }
                  else if ( StringUtil.StrCmp(AV145TidTipColunaChamada, "C") == 0 )
                  {
                     lblTextblock1_Caption = StringUtil.Trim( AV30DscChamada);
                     lblTextblock1_Visible = 1;
                  }
                  else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30DscChamada)) )
                  {
                     // Each non-empty part takes the next position and is handed to S154 through
                     // AV202DscChamadaGeral. Positions follow the fixed order
                     // AV15ChamadaCodAssunto, AV16ChamadaCodAutor, AV17ChamadaDscComplemento,
                     // AV18ChamadaOutrasIndicacoes. For example, if only the second and third are
                     // filled, they get positions 1 and 2. The counter reaches at most 4, which
                     // fits its one-digit format "9".
                     if ( StringUtil.StrCmp(AV15ChamadaCodAssunto, "") != 0 )
                     {
                        AV200NroPosicao = (short)(AV200NroPosicao+1);
                        AssignAttri("", false, "AV200NroPosicao", StringUtil.Str( (decimal)(AV200NroPosicao), 1, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV200NroPosicao), "9"), context));
                        AV202DscChamadaGeral = AV15ChamadaCodAssunto;
                        AssignAttri("", false, "AV202DscChamadaGeral", AV202DscChamadaGeral);
                        GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADAGERAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV202DscChamadaGeral, "")), context));
                        S154 ();
                        if ( returnInSub )
                        {
                           pr_default.close(2);
                           returnInSub = true;
                           return;
                        }
                     }
                     if ( StringUtil.StrCmp(AV16ChamadaCodAutor, "") != 0 )
                     {
                        AV200NroPosicao = (short)(AV200NroPosicao+1);
                        AssignAttri("", false, "AV200NroPosicao", StringUtil.Str( (decimal)(AV200NroPosicao), 1, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV200NroPosicao), "9"), context));
                        AV202DscChamadaGeral = AV16ChamadaCodAutor;
                        AssignAttri("", false, "AV202DscChamadaGeral", AV202DscChamadaGeral);
                        GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADAGERAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV202DscChamadaGeral, "")), context));
                        S154 ();
                        if ( returnInSub )
                        {
                           pr_default.close(2);
                           returnInSub = true;
                           return;
                        }
                     }
                     if ( StringUtil.StrCmp(AV17ChamadaDscComplemento, "") != 0 )
                     {
                        AV200NroPosicao = (short)(AV200NroPosicao+1);
                        AssignAttri("", false, "AV200NroPosicao", StringUtil.Str( (decimal)(AV200NroPosicao), 1, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV200NroPosicao), "9"), context));
                        AV202DscChamadaGeral = AV17ChamadaDscComplemento;
                        AssignAttri("", false, "AV202DscChamadaGeral", AV202DscChamadaGeral);
                        GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADAGERAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV202DscChamadaGeral, "")), context));
                        S154 ();
                        if ( returnInSub )
                        {
                           pr_default.close(2);
                           returnInSub = true;
                           return;
                        }
                     }
                     if ( StringUtil.StrCmp(AV18ChamadaOutrasIndicacoes, "") != 0 )
                     {
                        AV200NroPosicao = (short)(AV200NroPosicao+1);
                        AssignAttri("", false, "AV200NroPosicao", StringUtil.Str( (decimal)(AV200NroPosicao), 1, 0));
                        GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV200NroPosicao), "9"), context));
                        AV202DscChamadaGeral = AV18ChamadaOutrasIndicacoes;
                        AssignAttri("", false, "AV202DscChamadaGeral", AV202DscChamadaGeral);
                        GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADAGERAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV202DscChamadaGeral, "")), context));
                        S154 ();
                        if ( returnInSub )
                        {
                           pr_default.close(2);
                           returnInSub = true;
                           return;
                        }
                     }
                  }
                  else
                  {
                     // This branch is reached only when the call text is blank and the type is
                     // neither "B" nor "C".
                     AV14Chamada = StringUtil.Trim( A942TidDes);
                     lblTextblock1_Caption = AV14Chamada;
                     lblTextblock1_Visible = 1;
                  }
                  // Type values from the cursor row are copied into AV variables so they stay
                  // available after the cursor is closed.
                  AV144TidTipAcervo = A1100TidTipAcer;
                  AV143TidIndModoPublicacao = A945TidIndModo;
                  AV141TidDes = A942TidDes;
                  // Inputs for pmap012 at document level: item, article, unit and location are
                  // zero, the owner and type codes are empty, bold is "S", output mode is "V" and
                  // the start row is 0.
                  AV83NomAutor = " ";
                  AV71IndNegrito = "S";
                  AV12CedNroItem = 0;
                  AV11CedNroArtigo = 0;
                  AV159UndCodAux = 0;
                  AV80LocCodAux = 0;
                  AV21CodProprietarioAux = "";
                  AssignAttri("", false, "AV21CodProprietarioAux", AV21CodProprietarioAux);
                  GxWebStd.gx_hidden_field( context, "gxhash_vCODPROPRIETARIOAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV21CodProprietarioAux, "@!")), context));
                  AV155TpaCodAux = "";
                  AssignAttri("", false, "AV155TpaCodAux", AV155TpaCodAux);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTPACODAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV155TpaCodAux, "@!")), context));
                  AV74IndSaida = "V";
                  AV117row = 0;
                  AV67IndImpExeAux = "S";
                  // pmap012 returns the full descriptive text in AV136TextoCheio, a set of
                  // parallel tables and AV55iCampos. AV108QtdAutPerm goes in and comes back by
                  // reference and is republished with the format "ZZ9".
                  new pmap012(context ).execute(  AV26DocNro,  AV12CedNroItem,  AV11CedNroArtigo,  AV159UndCodAux,  AV80LocCodAux,  AV21CodProprietarioAux,  AV155TpaCodAux, out  AV136TextoCheio,  AV74IndSaida,  AV117row, out  AV134TextoAux,  AV67IndImpExeAux,  AV71IndNegrito, out  AV124TabAgrup, out  AV126TabCodigo, out  AV125TabCodEntidade, out  AV131TabTipEntidade, out  AV127TabConteud, out  AV128TabMostrou, out  AV130TabRotulo, out  AV129TabRepCamp, out  AV55iCampos, ref  AV108QtdAutPerm) ;
                  AssignAttri("", false, "AV136TextoCheio", AV136TextoCheio);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOCHEIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV136TextoCheio, "")), context));
                  AssignAttri("", false, "AV134TextoAux", AV134TextoAux);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV134TextoAux, "")), context));
                  AssignAttri("", false, "AV108QtdAutPerm", StringUtil.LTrimStr( (decimal)(AV108QtdAutPerm), 3, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vQTDAUTPERM", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV108QtdAutPerm), "ZZ9"), context));
                  S164 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     return;
                  }
                  // AV77Linha is taken from the trimmed full text only after S164 has run.
                  AV77Linha = StringUtil.Trim( AV136TextoCheio);
                  // S174 runs twice through AV9CampoParaExibir: first with the first field code
                  // from pmip096, then with the second.
                  AV9CampoParaExibir = AV139TidCod1CampoAExibir;
                  AssignAttri("", false, "AV9CampoParaExibir", AV9CampoParaExibir);
                  GxWebStd.gx_hidden_field( context, "gxhash_vCAMPOPARAEXIBIR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9CampoParaExibir, "")), context));
                  S174 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     return;
                  }
                  AV9CampoParaExibir = AV140TidCod2CampoAExibir;
                  AssignAttri("", false, "AV9CampoParaExibir", AV9CampoParaExibir);
                  GxWebStd.gx_hidden_field( context, "gxhash_vCAMPOPARAEXIBIR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9CampoParaExibir, "")), context));
                  S174 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     return;
                  }
                  // Title and subtitle are joined with " : " only when the subtitle is non-blank,
                  // then wrapped in bold coloured HTML. For example, "Title" and "Sub" give
                  // "<b><span ...>Title : Sub</span></b>", and a blank subtitle gives just the
                  // bold title.
                  AV152TituloSubtitulo = StringUtil.Trim( AV47DscTitulo);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24DesSubTitulo)) )
                  {
                     AV152TituloSubtitulo = StringUtil.Trim( AV152TituloSubtitulo) + " : " + StringUtil.Trim( AV24DesSubTitulo);
                  }
                  AV152TituloSubtitulo = "<b><span style='color: rgb(47,117,96);'>" + AV152TituloSubtitulo + "</span></b>";
                  AV150TipoMaterial = "- " + AV141TidDes;
                  // Mode "S" rows take their status text from S184 through
                  // AV46DscSituacaoPeriodico and hide the exemplar table. Other rows hide the
                  // status field and build the exemplar table from the document, AV160UndCodFiltro
                  // and the item number.
                  if ( StringUtil.StrCmp(A945TidIndModo, "S") == 0 )
                  {
                     S184 ();
                     if ( returnInSub )
                     {
                        pr_default.close(2);
                        returnInSub = true;
                        return;
                     }
                     AV123StatusAssinatura = AV46DscSituacaoPeriodico;
                     lblTxtexemplares_Visible = 0;
                     edtavDscquadroexemplares_Visible = 0;
                  }
                  else
                  {
                     edtavStatusassinatura_Visible = 0;
                     new montaquadroexemplares(context ).execute(  A5DocNro,  AV160UndCodFiltro,  AV48DvoNroVolume, out  AV44DscQuadroExemplares, out  AV122SdtRolQuadroExemplares) ;
                     lblTxtexemplares_Visible = 1;
                     edtavDscquadroexemplares_Visible = 1;
                     // A blank exemplar table hides the reserve button for this row; otherwise the
                     // visibility set at the start of the row stays.
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV44DscQuadroExemplares)) )
                     {
                        bttBtnreservar_Visible = 0;
                        AssignProp("", false, bttBtnreservar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnreservar_Visible), 5, 0), !bGXsfl_98_Refreshing);
                     }
                  }
                  if (true) break;
               }
               pr_default.close(2);
            }
            else
            {
               // The short title defaults to "Periódico". It is replaced by the first 20
               // characters of AV47DscTitulo only when cursor 3 gives a row.
               // AV106PerDesLongoTitulo, the first 50 characters, is assigned only in that case
               // too.
               AV105PerDesAbrevTitulo = "Periódico";
               /* Using cursor H004T5 */
               pr_default.execute(3, new Object[] {AV26DocNro});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A5DocNro = H004T5_A5DocNro[0];
                  A15DocIndRote = H004T5_A15DocIndRote[0];
                  A1TidCod = H004T5_A1TidCod[0];
                  A942TidDes = H004T5_A942TidDes[0];
                  A945TidIndModo = H004T5_A945TidIndModo[0];
                  A942TidDes = H004T5_A942TidDes[0];
                  A945TidIndModo = H004T5_A945TidIndModo[0];
                  AV190CodTipDoc = A1TidCod;
                  AssignAttri("", false, "AV190CodTipDoc", AV190CodTipDoc);
                  GxWebStd.gx_hidden_field( context, "gxhash_vCODTIPDOC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV190CodTipDoc, "@!")), context));
                  AV209TipoDocumento = A1TidCod;
                  // Item rows get both origin codes from procedures: AV170VncCodOrigem from the
                  // document and item, and AV204VncCodOrigemArtigo from the document, item and
                  // article.
                  new pimp031(context ).execute(  AV26DocNro,  AV48DvoNroVolume, out  AV170VncCodOrigem) ;
                  new formaorigemvinculoartigos(context ).execute(  AV26DocNro,  AV48DvoNroVolume,  AV89NroArtigo, out  AV204VncCodOrigemArtigo) ;
                  AV226VncCodOrigemMiniatura = AV170VncCodOrigem;
                  AssignAttri("", false, "AV226VncCodOrigemMiniatura", AV226VncCodOrigemMiniatura);
                  GxWebStd.gx_hidden_field( context, "gxhash_vVNCCODORIGEMMINIATURA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV226VncCodOrigemMiniatura, "")), context));
                  // If S144 set returnInSub, cursor 3 is closed and the method returns at once.
                  S144 ();
                  if ( returnInSub )
                  {
                     pr_default.close(3);
                     returnInSub = true;
                     return;
                  }
                  AV105PerDesAbrevTitulo = StringUtil.Substring( AV47DscTitulo, 1, 20);
                  AV106PerDesLongoTitulo = StringUtil.Substring( AV47DscTitulo, 1, 50);
                  AV141TidDes = A942TidDes;
                  AV143TidIndModoPublicacao = A945TidIndModo;
                  // The same type-settings split as in the document branch, republished with the
                  // same tokens.
                  new pmip096(context ).execute(  A1TidCod, "SEPARA", ref  AV142TidIndExibirUrl, ref  AV139TidCod1CampoAExibir, ref  AV140TidCod2CampoAExibir, ref  AV145TidTipColunaChamada, ref  AV146TidValLocacao) ;
                  AssignAttri("", false, "AV142TidIndExibirUrl", AV142TidIndExibirUrl);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIDINDEXIBIRURL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV142TidIndExibirUrl, "")), context));
                  AssignAttri("", false, "AV139TidCod1CampoAExibir", AV139TidCod1CampoAExibir);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIDCOD1CAMPOAEXIBIR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV139TidCod1CampoAExibir, "")), context));
                  AssignAttri("", false, "AV140TidCod2CampoAExibir", AV140TidCod2CampoAExibir);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIDCOD2CAMPOAEXIBIR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV140TidCod2CampoAExibir, "")), context));
                  AssignAttri("", false, "AV145TidTipColunaChamada", AV145TidTipColunaChamada);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIDTIPCOLUNACHAMADA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV145TidTipColunaChamada, "")), context));
                  AssignAttri("", false, "AV146TidValLocacao", StringUtil.LTrimStr( AV146TidValLocacao, 10, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIDVALLOCACAO", GetSecureSignedToken( "", context.localUtil.Format( AV146TidValLocacao, "Z,ZZZ,ZZ9.99"), context));
                  AV152TituloSubtitulo = StringUtil.Trim( AV47DscTitulo);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24DesSubTitulo)) )
                  {
                     AV152TituloSubtitulo = StringUtil.Trim( AV152TituloSubtitulo) + " : " + StringUtil.Trim( AV24DesSubTitulo);
                  }
                  // The same title join as in the document branch, but with a different colour.
                  // The type text is prefixed with "- Analítica de " instead of "- ".
                  AV152TituloSubtitulo = "<b><span style='color: rgb(192, 64, 0);'>" + AV152TituloSubtitulo + "</span></b>";
                  AV150TipoMaterial = "- Analítica de " + AV141TidDes;
                  // Unlike the document branch, where the mode decides, item rows always call S184
                  // for the status text and always build and show the exemplar table.
                  S184 ();
                  if ( returnInSub )
                  {
                     pr_default.close(3);
                     returnInSub = true;
                     return;
                  }
                  AV123StatusAssinatura = AV46DscSituacaoPeriodico;
                  new montaquadroexemplares(context ).execute(  A5DocNro,  AV160UndCodFiltro,  AV48DvoNroVolume, out  AV44DscQuadroExemplares, out  AV122SdtRolQuadroExemplares) ;
                  lblTxtexemplares_Visible = 1;
                  edtavDscquadroexemplares_Visible = 1;
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV44DscQuadroExemplares)) )
                  {
                     bttBtnreservar_Visible = 0;
                     AssignProp("", false, bttBtnreservar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnreservar_Visible), 5, 0), !bGXsfl_98_Refreshing);
                  }
                  if (true) break;
               }
               // Cursor 3 is already closed at this point, so an early exit in the part checks
               // below just returns. The captions are then reset for the item layout.
               pr_default.close(3);
               lblTextblock1_Visible = 0;
               lblTextblock2_Visible = 0;
               lblTextblock3_Visible = 0;
               lblTextblock4_Visible = 0;
               lblTextblock5_Visible = 0;
               AV200NroPosicao = 0;
               AssignAttri("", false, "AV200NroPosicao", StringUtil.Str( (decimal)(AV200NroPosicao), 1, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV200NroPosicao), "9"), context));
               // A blank call text shows the 50-character title, or the bare document number (for
               // example "1234") if that title is blank too. Type "C" shows the call text
               // untrimmed. Any other type splits the text into positions exactly as in the
               // document branch.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30DscChamada)) )
               {
                  AV14Chamada = AV106PerDesLongoTitulo;
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14Chamada)) )
                  {
                     AV14Chamada = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DocNro), 6, 0));
                  }
                  lblTextblock1_Caption = AV14Chamada;
                  lblTextblock1_Visible = 1;
               }
               else if ( StringUtil.StrCmp(AV145TidTipColunaChamada, "C") == 0 )
               {
                  lblTextblock1_Caption = AV30DscChamada;
                  lblTextblock1_Visible = 1;
               }
               else
               {
                  if ( StringUtil.StrCmp(AV15ChamadaCodAssunto, "") != 0 )
                  {
                     AV200NroPosicao = (short)(AV200NroPosicao+1);
                     AssignAttri("", false, "AV200NroPosicao", StringUtil.Str( (decimal)(AV200NroPosicao), 1, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV200NroPosicao), "9"), context));
                     AV202DscChamadaGeral = AV15ChamadaCodAssunto;
                     AssignAttri("", false, "AV202DscChamadaGeral", AV202DscChamadaGeral);
                     GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADAGERAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV202DscChamadaGeral, "")), context));
                     S154 ();
                     if (returnInSub) return;
                  }
                  if ( StringUtil.StrCmp(AV16ChamadaCodAutor, "") != 0 )
                  {
                     AV200NroPosicao = (short)(AV200NroPosicao+1);
                     AssignAttri("", false, "AV200NroPosicao", StringUtil.Str( (decimal)(AV200NroPosicao), 1, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV200NroPosicao), "9"), context));
                     AV202DscChamadaGeral = AV16ChamadaCodAutor;
                     AssignAttri("", false, "AV202DscChamadaGeral", AV202DscChamadaGeral);
                     GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADAGERAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV202DscChamadaGeral, "")), context));
                     S154 ();
                     if (returnInSub) return;
                  }
                  if ( StringUtil.StrCmp(AV17ChamadaDscComplemento, "") != 0 )
                  {
                     AV200NroPosicao = (short)(AV200NroPosicao+1);
                     AssignAttri("", false, "AV200NroPosicao", StringUtil.Str( (decimal)(AV200NroPosicao), 1, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV200NroPosicao), "9"), context));
                     AV202DscChamadaGeral = AV17ChamadaDscComplemento;
                     AssignAttri("", false, "AV202DscChamadaGeral", AV202DscChamadaGeral);
                     GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADAGERAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV202DscChamadaGeral, "")), context));
                     S154 ();
                     if (returnInSub) return;
                  }
                  if ( StringUtil.StrCmp(AV18ChamadaOutrasIndicacoes, "") != 0 )
                  {
                     AV200NroPosicao = (short)(AV200NroPosicao+1);
                     AssignAttri("", false, "AV200NroPosicao", StringUtil.Str( (decimal)(AV200NroPosicao), 1, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV200NroPosicao), "9"), context));
                     AV202DscChamadaGeral = AV18ChamadaOutrasIndicacoes;
                     AssignAttri("", false, "AV202DscChamadaGeral", AV202DscChamadaGeral);
                     GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADAGERAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV202DscChamadaGeral, "")), context));
                     S154 ();
                     if (returnInSub) return;
                  }
               }
               // Inputs for pmap012 at item level: the real item and article numbers are passed,
               // unit, location, owner and type code are cleared, and AV66IndImpExe replaces
               // AV67IndImpExeAux.
               AV71IndNegrito = "S";
               AV74IndSaida = "V";
               AV117row = 0;
               AV79LocCod = 0;
               AssignAttri("", false, "AV79LocCod", StringUtil.LTrimStr( (decimal)(AV79LocCod), 3, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vLOCCOD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV79LocCod), "ZZ9"), context));
               AV158UndCod = 0;
               AV28DoeCodProprietario = "";
               AssignAttri("", false, "AV28DoeCodProprietario", AV28DoeCodProprietario);
               GxWebStd.gx_hidden_field( context, "gxhash_vDOECODPROPRIETARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV28DoeCodProprietario, "@!")), context));
               AV154TpaCod = "";
               AssignAttri("", false, "AV154TpaCod", AV154TpaCod);
               GxWebStd.gx_hidden_field( context, "gxhash_vTPACOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV154TpaCod, "@!")), context));
               AV66IndImpExe = "S";
               new pmap012(context ).execute(  AV26DocNro,  AV48DvoNroVolume,  AV89NroArtigo,  AV158UndCod,  AV79LocCod,  AV28DoeCodProprietario,  AV154TpaCod, out  AV136TextoCheio,  AV74IndSaida,  AV117row, out  AV134TextoAux,  AV66IndImpExe,  AV71IndNegrito, out  AV124TabAgrup, out  AV126TabCodigo, out  AV125TabCodEntidade, out  AV131TabTipEntidade, out  AV127TabConteud, out  AV128TabMostrou, out  AV130TabRotulo, out  AV129TabRepCamp, out  AV55iCampos, ref  AV108QtdAutPerm) ;
               AssignAttri("", false, "AV136TextoCheio", AV136TextoCheio);
               GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOCHEIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV136TextoCheio, "")), context));
               AssignAttri("", false, "AV134TextoAux", AV134TextoAux);
               GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV134TextoAux, "")), context));
               AssignAttri("", false, "AV108QtdAutPerm", StringUtil.LTrimStr( (decimal)(AV108QtdAutPerm), 3, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vQTDAUTPERM", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV108QtdAutPerm), "ZZ9"), context));
               S164 ();
               if (returnInSub) return;
               // The full text is trimmed into AV77Linha after S164, in the same order as in the
               // document branch.
               AV77Linha = StringUtil.Trim( AV136TextoCheio);
               /* Using cursor H004T6 */
               pr_default.execute(4, new Object[] {AV26DocNro, AV48DvoNroVolume});
               // Only the first edition row for this document and item is read. garnorex275 formats
               // volume, tome, extent, year and edition into AV57IdItem, with the item number
               // suppressed ("N") and the period printed ("S").
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A22DvoNroVolu = H004T6_A22DvoNroVolu[0];
                  A5DocNro = H004T6_A5DocNro[0];
                  A105DitDatPubl = H004T6_A105DitDatPubl[0];
                  A487DitNroVolu = H004T6_A487DitNroVolu[0];
                  A486DitNroTomo = H004T6_A486DitNroTomo[0];
                  A489DitValExte = H004T6_A489DitValExte[0];
                  A483DitAnoEdic = H004T6_A483DitAnoEdic[0];
                  A485DitNroEdic = H004T6_A485DitNroEdic[0];
                  AV68IndImprimeNroItem = "N";
                  AV69IndImprimePeriodo = "S";
                  AV29DoeNroSequenciaAux = 0;
                  // The edition fields are passed by reference, so each one is republished after
                  // the call, together with the resulting AV57IdItem and its token.
                  new garnorex275(context ).execute( ref  A22DvoNroVolu, ref  AV29DoeNroSequenciaAux, ref  A487DitNroVolu, ref  A486DitNroTomo, ref  A489DitValExte, ref  A483DitAnoEdic, ref  A485DitNroEdic, ref  AV143TidIndModoPublicacao, ref  AV57IdItem, ref  AV68IndImprimeNroItem, ref  AV69IndImprimePeriodo) ;
                  AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
                  AssignAttri("", false, "A487DitNroVolu", A487DitNroVolu);
                  AssignAttri("", false, "A486DitNroTomo", A486DitNroTomo);
                  AssignAttri("", false, "A489DitValExte", A489DitValExte);
                  AssignAttri("", false, "A483DitAnoEdic", A483DitAnoEdic);
                  AssignAttri("", false, "A485DitNroEdic", A485DitNroEdic);
                  AssignAttri("", false, "AV57IdItem", AV57IdItem);
                  GxWebStd.gx_hidden_field( context, "gxhash_vIDITEM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV57IdItem, "")), context));
                  // AV31DscEdicaoAnoPublicacao is set only when cursor 4 gives a row.
                  AV31DscEdicaoAnoPublicacao = AV57IdItem;
                  if (true) break;
               }
               pr_default.close(4);
            }
            // Tooltip for the result table. For example, document 1234 with item 2 and article 3
            // gives "Documento 1234. Item 2. Artigo 3". The item and article are added only when
            // the article number is non-zero, so an item with article 0 shows just "Documento
            // 1234".
            AV137TextoTooltiptextDetalhes = "Documento " + StringUtil.Trim( StringUtil.Str( (decimal)(AV26DocNro), 6, 0));
            if ( ! (0==AV89NroArtigo) )
            {
               AV137TextoTooltiptextDetalhes = AV137TextoTooltiptextDetalhes + ". Item " + StringUtil.Trim( StringUtil.Str( (decimal)(AV48DvoNroVolume), 6, 0)) + ". Artigo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV89NroArtigo), 4, 0));
            }
            tblResultado_Tooltiptext = StringUtil.Trim( AV137TextoTooltiptextDetalhes);
            AssignProp("", false, tblResultado_Internalname, "Tooltiptext", tblResultado_Tooltiptext, !bGXsfl_98_Refreshing);
            // The link image starts hidden with no link found. It is shown only if one of the
            // cases below sets AV63IndAchouVinculo to "S".
            imgImagemparalinks_Visible = 0;
            AV63IndAchouVinculo = "N";
            // Type codes V01, V02 and V03 set the digital-library flag; every other code goes to
            // the URL-flag case. AV190CodTipDoc holds the value set by whichever cursor branch
            // ran.
            if ( ( StringUtil.StrCmp(AV190CodTipDoc, "V01") == 0 ) || ( StringUtil.StrCmp(AV190CodTipDoc, "V02") == 0 ) || ( StringUtil.StrCmp(AV190CodTipDoc, "V03") == 0 ) )
            {
               AV211IndBibliotecaVirtual = true;
            }
            else
            {
               AV211IndBibliotecaVirtual = false;
            }
            if ( AV211IndBibliotecaVirtual )
            {
               // A personalized link is built only for a logged-in user (non-empty AV164UsbCod)
               // whose consultation permission is "S". Everyone else gets a link to talvinor435.aspx.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV164UsbCod)) && ( StringUtil.StrCmp(AV218TiuTipPermissaoConsulta, "S") == 0 ) )
               {
                  // V01 always gets a link from its procedure. V02 and V03 report success in
                  // AV212IndDeuCerto. On failure, the returned text becomes the tooltip and the
                  // link is empty, but the image is still marked as found and is shown.
                  if ( StringUtil.StrCmp(AV190CodTipDoc, "V01") == 0 )
                  {
                     new montalinkparadocumentovirtualsaraiva(context ).execute(  AV26DocNro,  AV164UsbCod, out  AV208ValUrlBibliotecaDigital) ;
                     imgImagemparalinks_Tooltiptext = "Clique aqui para abrir o documento em forma digital";
                     imgImagemparalinks_Link = formatLink(AV208ValUrlBibliotecaDigital) ;
                     AV63IndAchouVinculo = "S";
                  }
                  if ( StringUtil.StrCmp(AV190CodTipDoc, "V02") == 0 )
                  {
                     new montalinkparadocumentovirtualminhabiblioteca(context ).execute(  AV164UsbCod,  AV26DocNro, out  AV212IndDeuCerto, out  AV208ValUrlBibliotecaDigital) ;
                     if ( AV212IndDeuCerto )
                     {
                        imgImagemparalinks_Tooltiptext = "Clique aqui para abrir o documento em forma digital";
                        imgImagemparalinks_Link = formatLink(AV208ValUrlBibliotecaDigital) ;
                     }
                     else
                     {
                        imgImagemparalinks_Tooltiptext = StringUtil.Trim( AV208ValUrlBibliotecaDigital);
                        imgImagemparalinks_Link = "";
                     }
                     AV63IndAchouVinculo = "S";
                  }
                  if ( StringUtil.StrCmp(AV190CodTipDoc, "V03") == 0 )
                  {
                     new montalinkparadocumentovirtualpearson(context ).execute(  AV164UsbCod,  AV26DocNro, out  AV212IndDeuCerto, out  AV208ValUrlBibliotecaDigital) ;
                     if ( AV212IndDeuCerto )
                     {
                        imgImagemparalinks_Tooltiptext = "Clique aqui para abrir o documento em forma digital";
                        imgImagemparalinks_Link = formatLink(AV208ValUrlBibliotecaDigital) ;
                     }
                     else
                     {
                        imgImagemparalinks_Tooltiptext = StringUtil.Trim( AV208ValUrlBibliotecaDigital);
                        imgImagemparalinks_Link = "";
                     }
                     AV63IndAchouVinculo = "S";
                  }
               }
               else
               {
                  AV63IndAchouVinculo = "S";
                  imgImagemparalinks_Tooltiptext = "Clique aqui para abrir o documento em forma digital";
                  imgImagemparalinks_Link = formatLink("talvinor435.aspx") ;
               }
            }
            else
            {
               // Outside the digital-library case, a link is sought only when the type's URL flag
               // is "S" and AV217QtdLinksHttp is exactly 1. With 0, or 2 and more, no link is set
               // here.
               if ( StringUtil.StrCmp(AV142TidIndExibirUrl, "S") == 0 )
               {
                  if ( AV217QtdLinksHttp == 1 )
                  {
                     /* Using cursor H004T7 */
                     pr_default.execute(5, new Object[] {AV26DocNro, AV48DvoNroVolume});
                     while ( (pr_default.getStatus(5) != 101) )
                     {
                        A37DviTipArqu = H004T7_A37DviTipArqu[0];
                        A35DviNroItem = H004T7_A35DviNroItem[0];
                        A5DocNro = H004T7_A5DocNro[0];
                        A38DviNomArqu = H004T7_A38DviNomArqu[0];
                        A539DviDesVinc = H004T7_A539DviDesVinc[0];
                        A36DviNroVinc = H004T7_A36DviNroVinc[0];
                        AV63IndAchouVinculo = "S";
                        imgImagemparalinks_Tooltiptext = StringUtil.Trim( A539DviDesVinc) + " " + StringUtil.Trim( A38DviNomArqu);
                        imgImagemparalinks_Link = formatLink(StringUtil.Trim( A38DviNomArqu)) ;
                        if (true) break;
                     }
                     pr_default.close(5);
                     if ( StringUtil.StrCmp(AV63IndAchouVinculo, "N") == 0 )
                     {
                        // When cursor 5 gives no row, the first value returned for "856" and "u"
                        // becomes both link and tooltip, but only if it is non-blank.
                        new retornaconteudodesubcampo(context ).execute(  AV26DocNro,  AV48DvoNroVolume,  AV89NroArtigo,  "856",  "u",  1, out  AV183UrlVinculo856, out  AV25DisTipEntidadeExterna, out  AV118ScdCodEntidade) ;
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV183UrlVinculo856)) )
                        {
                           imgImagemparalinks_Tooltiptext = AV183UrlVinculo856;
                           imgImagemparalinks_Link = formatLink(AV183UrlVinculo856) ;
                           AV63IndAchouVinculo = "S";
                        }
                     }
                  }
               }
            }
            // A found link opens in a new browsing context ("_blank") and the image is shown;
            // otherwise the image stays hidden as set above.
            if ( StringUtil.StrCmp(AV63IndAchouVinculo, "S") == 0 )
            {
               imgImagemparalinks_Linktarget = "_blank";
               imgImagemparalinks_Visible = 1;
            }
            // A fresh record is built for every row: the document number, the item number as
            // Nroitem and the article as Nroduplicata, with unit and exemplar zero. Each property
            // change is pushed to the Ajax response.
            AV78LinhaRecuperada = new SdtSdtItemDeDocumento(context);
            AV78LinhaRecuperada.gxTpr_Nrodocumento = AV26DocNro;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78LinhaRecuperada", AV78LinhaRecuperada);
            AV78LinhaRecuperada.gxTpr_Nrounidadedepositaria = 0;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78LinhaRecuperada", AV78LinhaRecuperada);
            AV78LinhaRecuperada.gxTpr_Nroexemplar = 0;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78LinhaRecuperada", AV78LinhaRecuperada);
            AV78LinhaRecuperada.gxTpr_Nroitem = AV48DvoNroVolume;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78LinhaRecuperada", AV78LinhaRecuperada);
            AV78LinhaRecuperada.gxTpr_Nroduplicata = AV89NroArtigo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV78LinhaRecuperada", AV78LinhaRecuperada);
            // The record is added to AV115RolLinhasPagina, which collects every row sent on this
            // page for the session save below.
            AV115RolLinhasPagina.Add(AV78LinhaRecuperada, 0);
            // The row is sent only after all its captions, texts, tooltip and link are set, and
            // its security row follows right after.
            sendrow_982( ) ;
            sendsecurityrow_982( ) ;
            // Moves to the next row; the loop stops once AV54i passes AV92NroLinhaFinal.
            AV54i = (short)(AV54i+1);
         }
         // Stores the collected rows once for the whole page. AV85NomSessaoPagina is passed by
         // reference, so it is republished with its token after the call.
         new gravasessaoresultadoconsulta(context ).execute( ref  AV85NomSessaoPagina, ref  AV115RolLinhasPagina) ;
         AssignAttri("", false, "AV85NomSessaoPagina", AV85NomSessaoPagina);
         GxWebStd.gx_hidden_field( context, "gxhash_vNOMSESSAOPAGINA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV85NomSessaoPagina, "")), context));
      }

   }

}
