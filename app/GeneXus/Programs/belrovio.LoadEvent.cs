/*
 * Fills one page of a result grid. For each row number from AV115NroLinhaInicial to
 * AV114NroLinhaFinal it takes a document number, volume number and article number from three
 * parallel vectors. It then gathers the document's chamada parts, title, subtitle, type settings
 * and full text, sets the labels, exemplares table and link icon, and emits the row with
 * sendrow_262 and sendsecurityrow_262. A volume number of zero takes the whole-document path
 * through cursor 2; any other value takes the volume/article path through cursors 3 and 4. The
 * subroutines S144, S154, S164, S174 and S184 share state through the AV fields and signal an
 * early stop through returnInSub, which makes this method close any open cursor and return at
 * once, skipping the remaining rows and the session save. After the last row,
 * gravasessaoresultadoconsulta is called with AV107NomSessaoPagina and AV141RolLinhasPagina.
 */
using System;
using System.Resources;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;
using System.Data.SqlClient;

namespace GeneXus.Programs {
   public partial class belrovio : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      private void E14P82( )
      {
         // AV73i runs over the inclusive row range and is also a one-based index into
         // AV195VetDocNro, AV197VetNroFasciculo and AV196VetNroArtigo, hence the -1 below. With an
         // initial value of 11 and a final value of 20, vector slots 10 through 19 are read and
         // ten rows are emitted. If the initial value is above the final one, no row is emitted,
         // but the session save after the loop still runs.
         AV73i = AV115NroLinhaInicial;
         while ( ( AV73i <= AV114NroLinhaFinal ) )
         {
            // AV113NroLinhaExibida takes the current row number as a short; this method does not
            // read it again.
            AV113NroLinhaExibida = (short)(AV73i);
            // Per-row values are cleared first so text from the previous row does not carry into
            // this one. Each clear is paired with its signed hidden field so the client value and
            // its hash stay in step.
            AV112NroEdicao = "";
            AssignAttri("", false, "AV112NroEdicao", AV112NroEdicao);
            // gx_hidden_field writes a signed token of the formatted value under the gxhash_ name,
            // next to the value sent by AssignAttri. The two calls are kept together for every
            // client-visible variable, and both must be repeated whenever the value changes.
            GxWebStd.gx_hidden_field( context, "gxhash_vNROEDICAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV112NroEdicao, "")), context));
            // The three vectors are read at the same index, so they must be filled in step and
            // hold at least AV114NroLinhaFinal entries each.
            AV30DocNro = AV195VetDocNro[AV73i-1];
            AV63DvoNroVolume = AV197VetNroFasciculo[AV73i-1];
            AV111NroArtigo = AV196VetNroArtigo[AV73i-1];
            // AV31DocNroChr is the document number as trimmed text of up to six digits, so 1234
            // becomes "1234".
            AV31DocNroChr = StringUtil.Trim( StringUtil.Str( (decimal)(AV30DocNro), 6, 0));
            AV162TextoAux = "";
            AssignAttri("", false, "AV162TextoAux", AV162TextoAux);
            GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV162TextoAux, "")), context));
            // The reserve button and the status field are made visible again for every row,
            // because later branches hide them for a single row. Without this reset, a hidden
            // state would stay for every row that follows. Only the button's visibility is pushed
            // to the client here.
            bttBtnreservar_Visible = 1;
            edtavStatusassinatura_Visible = 1;
            AssignProp("", false, bttBtnreservar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnreservar_Visible), 5, 0), !bGXsfl_26_Refreshing);
            // The four chamada parts and AV34DscChamada are emptied and re-signed before the
            // lookup below, which returns all five as out values.
            AV17ChamadaCodAssunto = "";
            AssignAttri("", false, "AV17ChamadaCodAssunto", AV17ChamadaCodAssunto);
            GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADACODASSUNTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17ChamadaCodAssunto, "")), context));
            AV18ChamadaCodAutor = "";
            AssignAttri("", false, "AV18ChamadaCodAutor", AV18ChamadaCodAutor);
            GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADACODAUTOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18ChamadaCodAutor, "")), context));
            AV19ChamadaDscComplemento = "";
            AssignAttri("", false, "AV19ChamadaDscComplemento", AV19ChamadaDscComplemento);
            GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADADSCCOMPLEMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19ChamadaDscComplemento, "")), context));
            AV20ChamadaOutrasIndicacoes = "";
            AssignAttri("", false, "AV20ChamadaOutrasIndicacoes", AV20ChamadaOutrasIndicacoes);
            GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADAOUTRASINDICACOES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV20ChamadaOutrasIndicacoes, "")), context));
            AV34DscChamada = "";
            AssignAttri("", false, "AV34DscChamada", AV34DscChamada);
            GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV34DscChamada, "")), context));
            // One call fills the whole chamada text and its four parts for this document. Each
            // value is then sent again with a fresh signed hash, since each may have changed.
            new retornachamadadivididaejuntodedocumento(context ).execute(  AV30DocNro, out  AV34DscChamada, out  AV17ChamadaCodAssunto, out  AV18ChamadaCodAutor, out  AV19ChamadaDscComplemento, out  AV20ChamadaOutrasIndicacoes) ;
            AssignAttri("", false, "AV34DscChamada", AV34DscChamada);
            GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV34DscChamada, "")), context));
            AssignAttri("", false, "AV17ChamadaCodAssunto", AV17ChamadaCodAssunto);
            GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADACODASSUNTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV17ChamadaCodAssunto, "")), context));
            AssignAttri("", false, "AV18ChamadaCodAutor", AV18ChamadaCodAutor);
            GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADACODAUTOR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18ChamadaCodAutor, "")), context));
            AssignAttri("", false, "AV19ChamadaDscComplemento", AV19ChamadaDscComplemento);
            GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADADSCCOMPLEMENTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19ChamadaDscComplemento, "")), context));
            AssignAttri("", false, "AV20ChamadaOutrasIndicacoes", AV20ChamadaOutrasIndicacoes);
            GxWebStd.gx_hidden_field( context, "gxhash_vCHAMADAOUTRASINDICACOES", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV20ChamadaOutrasIndicacoes, "")), context));
            // GXt_char1 and GXt_char2 go by ref to pmap023, so they are set again before every
            // call rather than reused. This first lookup uses the pair "245"/"a"; the content is
            // cut to its first 100 characters and trimmed to form AV62DscTitulo.
            GXt_char1 = "245";
            GXt_char2 = "a";
            new pmap023(context ).execute( ref  AV30DocNro, ref  GXt_char1, ref  GXt_char2, out  AV26CvdValConteudo, out  AV29DisTipEntidadeExterna, out  AV144ScdCodEntidade) ;
            AV62DscTitulo = StringUtil.Trim( StringUtil.Substring( AV26CvdValConteudo, 1, 100));
            // When the first pair gives an empty result, the pair "591"/"b" is tried instead. If
            // that is also empty, AV62DscTitulo stays empty.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV62DscTitulo), "") == 0 )
            {
               GXt_char1 = "591";
               GXt_char2 = "b";
               new pmap023(context ).execute( ref  AV30DocNro, ref  GXt_char1, ref  GXt_char2, out  AV26CvdValConteudo, out  AV29DisTipEntidadeExterna, out  AV144ScdCodEntidade) ;
               AV62DscTitulo = StringUtil.Trim( StringUtil.Substring( AV26CvdValConteudo, 1, 100));
            }
            // The pair "245"/"b" gives AV27DesSubTitulo, kept to 100 characters but not trimmed
            // here; it is trimmed later when joined to the title. AV29DisTipEntidadeExterna and
            // AV144ScdCodEntidade are overwritten by each pmap023 call, so only the values from
            // this last call remain.
            GXt_char1 = "245";
            GXt_char2 = "b";
            new pmap023(context ).execute( ref  AV30DocNro, ref  GXt_char1, ref  GXt_char2, out  AV26CvdValConteudo, out  AV29DisTipEntidadeExterna, out  AV144ScdCodEntidade) ;
            AV27DesSubTitulo = StringUtil.Substring( AV26CvdValConteudo, 1, 100);
            // A zero volume number selects the whole-document path; any other value selects the
            // path that uses the volume and article numbers.
            if ( AV63DvoNroVolume == 0 )
            {
               /* Using cursor H00P84 */
               pr_default.execute(2, new Object[] {AV30DocNro});
               // Cursor 2 is opened with the document number, and status 101 means there are no
               // more records. The loop handles only the first record and leaves through the break
               // at its end; with no matching record the whole block is skipped.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A5DocNro = H00P84_A5DocNro[0];
                  A506DocInd1 = H00P84_A506DocInd1[0];
                  A1TidCod = H00P84_A1TidCod[0];
                  A942TidDes = H00P84_A942TidDes[0];
                  A1100TidTipAcer = H00P84_A1100TidTipAcer[0];
                  n1100TidTipAcer = H00P84_n1100TidTipAcer[0];
                  A945TidIndModo = H00P84_A945TidIndModo[0];
                  A942TidDes = H00P84_A942TidDes[0];
                  A1100TidTipAcer = H00P84_A1100TidTipAcer[0];
                  n1100TidTipAcer = H00P84_n1100TidTipAcer[0];
                  A945TidIndModo = H00P84_A945TidIndModo[0];
                  // The whole-document origin code is "D" followed by the trimmed document number,
                  // so document 1234 gives "D1234". This path has no article origin, so
                  // AV200VncCodOrigemArtigo is emptied.
                  AV199VncCodOrigem = "D" + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
                  AV200VncCodOrigemArtigo = "";
                  AV25CodTipDoc = A1TidCod;
                  AssignAttri("", false, "AV25CodTipDoc", AV25CodTipDoc);
                  GxWebStd.gx_hidden_field( context, "gxhash_vCODTIPDOC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV25CodTipDoc, "@!")), context));
                  // AV205TipoDocumento carries the type code into S144, which runs before the type
                  // settings are loaded by pmip096.
                  AV205TipoDocumento = A1TidCod;
                  // A set returnInSub after a subroutine call means stop. Cursor 2 is closed
                  // before returning so it is not left open, the flag stays set for the caller,
                  // and no further rows are emitted. The same pattern follows every subroutine
                  // call inside this loop.
                  S144 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     if (true) return;
                  }
                  // pmip096 with "SEPARA" fills, by ref, AV170TidIndExibirUrl, the two display
                  // field codes, AV173TidTipColunaChamada and AV174TidValLocacao for this type
                  // code. Each is then re-sent with its hash; the decimal value is sent as trimmed
                  // 10,2 text and hashed with the Z,ZZZ,ZZ9.99 mask.
                  new pmip096(context ).execute(  A1TidCod,  "SEPARA", ref  AV170TidIndExibirUrl, ref  AV167TidCod1CampoAExibir, ref  AV168TidCod2CampoAExibir, ref  AV173TidTipColunaChamada, ref  AV174TidValLocacao) ;
                  AssignAttri("", false, "AV170TidIndExibirUrl", AV170TidIndExibirUrl);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIDINDEXIBIRURL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV170TidIndExibirUrl, "")), context));
                  AssignAttri("", false, "AV167TidCod1CampoAExibir", AV167TidCod1CampoAExibir);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIDCOD1CAMPOAEXIBIR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV167TidCod1CampoAExibir, "")), context));
                  AssignAttri("", false, "AV168TidCod2CampoAExibir", AV168TidCod2CampoAExibir);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIDCOD2CAMPOAEXIBIR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV168TidCod2CampoAExibir, "")), context));
                  AssignAttri("", false, "AV173TidTipColunaChamada", AV173TidTipColunaChamada);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIDTIPCOLUNACHAMADA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV173TidTipColunaChamada, "")), context));
                  AssignAttri("", false, "AV174TidValLocacao", StringUtil.LTrimStr( AV174TidValLocacao, 10, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIDVALLOCACAO", GetSecureSignedToken( "", context.localUtil.Format( AV174TidValLocacao, "Z,ZZZ,ZZ9.99"), context));
                  // All five labels start hidden and the position counter starts at zero; the
                  // branches below turn on only what they fill.
                  lblTextblock1_Visible = 0;
                  lblTextblock2_Visible = 0;
                  lblTextblock3_Visible = 0;
                  lblTextblock4_Visible = 0;
                  lblTextblock5_Visible = 0;
                  AV122NroPosicao = 0;
                  AssignAttri("", false, "AV122NroPosicao", StringUtil.Str( (decimal)(AV122NroPosicao), 1, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV122NroPosicao), "9"), context));
                  // A column kind of "B" puts the trimmed type description in the first label
                  // instead of using the chamada parts.
                  if ( StringUtil.StrCmp(AV173TidTipColunaChamada, "B") == 0 )
                  {
                     AV16Chamada = StringUtil.Trim( A942TidDes);
                     lblTextblock1_Caption = AV16Chamada;
                     lblTextblock1_Visible = 1;
                  }
                  else
                  {
                     AV16Chamada = "";
                     // When chamada text exists, each non-empty part takes the next position in
                     // this order: AV17ChamadaCodAssunto, AV18ChamadaCodAutor,
                     // AV19ChamadaDscComplemento, AV20ChamadaOutrasIndicacoes. The part is handed
                     // to S154 through AV35DscChamadaGeral and AV122NroPosicao. With only the
                     // first and third parts filled, they get positions 1 and 2.
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV34DscChamada), "") != 0 )
                     {
                        if ( StringUtil.StrCmp(AV17ChamadaCodAssunto, "") != 0 )
                        {
                           // The counter is raised before S154 runs, so the first part filled is
                           // at position 1. The one-digit format used for the counter fits the
                           // four possible parts.
                           AV122NroPosicao = (short)(AV122NroPosicao+1);
                           AssignAttri("", false, "AV122NroPosicao", StringUtil.Str( (decimal)(AV122NroPosicao), 1, 0));
                           GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV122NroPosicao), "9"), context));
                           AV35DscChamadaGeral = AV17ChamadaCodAssunto;
                           AssignAttri("", false, "AV35DscChamadaGeral", AV35DscChamadaGeral);
                           GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADAGERAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35DscChamadaGeral, "")), context));
                           S154 ();
                           if ( returnInSub )
                           {
                              pr_default.close(2);
                              returnInSub = true;
                              if (true) return;
                           }
                        }
                        if ( StringUtil.StrCmp(AV18ChamadaCodAutor, "") != 0 )
                        {
                           AV122NroPosicao = (short)(AV122NroPosicao+1);
                           AssignAttri("", false, "AV122NroPosicao", StringUtil.Str( (decimal)(AV122NroPosicao), 1, 0));
                           GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV122NroPosicao), "9"), context));
                           AV35DscChamadaGeral = AV18ChamadaCodAutor;
                           AssignAttri("", false, "AV35DscChamadaGeral", AV35DscChamadaGeral);
                           GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADAGERAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35DscChamadaGeral, "")), context));
                           S154 ();
                           if ( returnInSub )
                           {
                              pr_default.close(2);
                              returnInSub = true;
                              if (true) return;
                           }
                        }
                        if ( StringUtil.StrCmp(AV19ChamadaDscComplemento, "") != 0 )
                        {
                           AV122NroPosicao = (short)(AV122NroPosicao+1);
                           AssignAttri("", false, "AV122NroPosicao", StringUtil.Str( (decimal)(AV122NroPosicao), 1, 0));
                           GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV122NroPosicao), "9"), context));
                           AV35DscChamadaGeral = AV19ChamadaDscComplemento;
                           AssignAttri("", false, "AV35DscChamadaGeral", AV35DscChamadaGeral);
                           GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADAGERAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35DscChamadaGeral, "")), context));
                           S154 ();
                           if ( returnInSub )
                           {
                              pr_default.close(2);
                              returnInSub = true;
                              if (true) return;
                           }
                        }
                        if ( StringUtil.StrCmp(AV20ChamadaOutrasIndicacoes, "") != 0 )
                        {
                           AV122NroPosicao = (short)(AV122NroPosicao+1);
                           AssignAttri("", false, "AV122NroPosicao", StringUtil.Str( (decimal)(AV122NroPosicao), 1, 0));
                           GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV122NroPosicao), "9"), context));
                           AV35DscChamadaGeral = AV20ChamadaOutrasIndicacoes;
                           AssignAttri("", false, "AV35DscChamadaGeral", AV35DscChamadaGeral);
                           GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADAGERAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35DscChamadaGeral, "")), context));
                           S154 ();
                           if ( returnInSub )
                           {
                              pr_default.close(2);
                              returnInSub = true;
                              if (true) return;
                           }
                        }
                     }
                     else
                     {
                        // With no chamada text, the type description is the fallback for the first
                        // label.
                        AV16Chamada = StringUtil.Trim( A942TidDes);
                        lblTextblock1_Caption = AV16Chamada;
                        lblTextblock1_Visible = 1;
                     }
                  }
                  // The cursor's A1100TidTipAcer, A945TidIndModo and A942TidDes are copied to AV
                  // fields so the values stay available after the cursor closes.
                  AV172TidTipAcervo = A1100TidTipAcer;
                  AV171TidIndModoPublicacao = A945TidIndModo;
                  AV169TidDes = A942TidDes;
                  // These inputs ask pmap012 for the whole document: item, article, unit and
                  // location are zero, owner and TpaCod are empty, AV96IndSaida is "V", and
                  // AV93IndNegrito and AV89IndImpExeAux are "S". The article path later calls
                  // pmap012 with the real volume and article numbers instead.
                  AV105NomAutor = " ";
                  AV93IndNegrito = "S";
                  AV14CedNroItem = 0;
                  AV13CedNroArtigo = 0;
                  AV187UndCodAux = 0;
                  AV102LocCodAux = 0;
                  AV23CodProprietarioAux = "";
                  AssignAttri("", false, "AV23CodProprietarioAux", AV23CodProprietarioAux);
                  GxWebStd.gx_hidden_field( context, "gxhash_vCODPROPRIETARIOAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23CodProprietarioAux, "@!")), context));
                  AV183TpaCodAux = "";
                  AssignAttri("", false, "AV183TpaCodAux", AV183TpaCodAux);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTPACODAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV183TpaCodAux, "@!")), context));
                  AV96IndSaida = "V";
                  AV143row = 0;
                  AV89IndImpExeAux = "S";
                  // pmap012 returns the full text in AV164TextoCheio, a second text in
                  // AV162TextoAux, and the Tab arrays with the field count AV74iCampos. It also
                  // updates AV134QtdAutPerm by ref. The three client-visible results are re-sent
                  // with their hashes.
                  new pmap012(context ).execute(  AV30DocNro,  AV14CedNroItem,  AV13CedNroArtigo,  AV187UndCodAux,  AV102LocCodAux,  AV23CodProprietarioAux,  AV183TpaCodAux, out  AV164TextoCheio,  AV96IndSaida,  AV143row, out  AV162TextoAux,  AV89IndImpExeAux,  AV93IndNegrito, out  AV152TabAgrup, out  AV154TabCodigo, out  AV153TabCodEntidade, out  AV159TabTipEntidade, out  AV155TabConteud, out  AV156TabMostrou, out  AV158TabRotulo, out  AV157TabRepCamp, out  AV74iCampos, ref  AV134QtdAutPerm) ;
                  AssignAttri("", false, "AV164TextoCheio", AV164TextoCheio);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOCHEIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV164TextoCheio, "")), context));
                  AssignAttri("", false, "AV162TextoAux", AV162TextoAux);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV162TextoAux, "")), context));
                  AssignAttri("", false, "AV134QtdAutPerm", StringUtil.LTrimStr( (decimal)(AV134QtdAutPerm), 3, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vQTDAUTPERM", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV134QtdAutPerm), "ZZ9"), context));
                  // S164 runs only after the pmap012 results exist, and before AV99Linha takes the
                  // trimmed full text.
                  S164 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV99Linha = StringUtil.Trim( AV164TextoCheio);
                  // S174 runs twice: first with the first display field code, then with the
                  // second. The code is passed through AV11CampoParaExibir, which is re-signed
                  // each time because the client sees it.
                  AV11CampoParaExibir = AV167TidCod1CampoAExibir;
                  AssignAttri("", false, "AV11CampoParaExibir", AV11CampoParaExibir);
                  GxWebStd.gx_hidden_field( context, "gxhash_vCAMPOPARAEXIBIR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11CampoParaExibir, "")), context));
                  S174 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV11CampoParaExibir = AV168TidCod2CampoAExibir;
                  AssignAttri("", false, "AV11CampoParaExibir", AV11CampoParaExibir);
                  GxWebStd.gx_hidden_field( context, "gxhash_vCAMPOPARAEXIBIR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11CampoParaExibir, "")), context));
                  S174 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     returnInSub = true;
                     if (true) return;
                  }
                  // The title line is the trimmed title, followed by " : " and the trimmed
                  // subtitle when the subtitle is not empty, then wrapped in a bold coloured span.
                  // For example, title "T" and subtitle "S" give "T : S" inside the span; an empty
                  // subtitle gives just "T".
                  AV180TituloSubtitulo = StringUtil.Trim( AV62DscTitulo);
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV27DesSubTitulo), "") != 0 )
                  {
                     AV180TituloSubtitulo = StringUtil.Trim( AV180TituloSubtitulo) + " : " + StringUtil.Trim( AV27DesSubTitulo);
                  }
                  AV180TituloSubtitulo = "<b><span style='color: rgb(47,117,96);'>"+AV180TituloSubtitulo+"</span></b>";
                  // AV178TipoMaterial is "- " followed by the type description taken from the
                  // cursor.
                  AV178TipoMaterial = "- " + AV169TidDes;
                  // A publication mode of "S" runs S184 and shows AV61DscSituacaoPeriodico as the
                  // status, hiding the exemplares label and table. Any other mode hides the status
                  // field and builds the exemplares table for this document, using
                  // AV188UndCodFiltro and the volume number.
                  if ( StringUtil.StrCmp(A945TidIndModo, "S") == 0 )
                  {
                     S184 ();
                     if ( returnInSub )
                     {
                        pr_default.close(2);
                        returnInSub = true;
                        if (true) return;
                     }
                     AV151StatusAssinatura = AV61DscSituacaoPeriodico;
                     lblTxtexemplares_Visible = 0;
                     edtavDscquadroexemplares_Visible = 0;
                  }
                  else
                  {
                     edtavStatusassinatura_Visible = 0;
                     new montaquadroexemplares(context ).execute(  A5DocNro,  AV188UndCodFiltro,  AV63DvoNroVolume, out  AV59DscQuadroExemplares, out  AV150SdtRolQuadroExemplares) ;
                     lblTxtexemplares_Visible = 1;
                     edtavDscquadroexemplares_Visible = 1;
                     // An empty exemplares table gives nothing to reserve, so the reserve button
                     // is hidden for this row only; the reset at the top of the loop shows it
                     // again for the next row.
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV59DscQuadroExemplares), "") == 0 )
                     {
                        bttBtnreservar_Visible = 0;
                        AssignProp("", false, bttBtnreservar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnreservar_Visible), 5, 0), !bGXsfl_26_Refreshing);
                     }
                  }
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               // Closing cursor 2 here covers both leaving through the break and finding no record
               // at all.
               pr_default.close(2);
            }
            else
            {
               // AV129PerDesAbrevTitulo starts as "Periódico" and is replaced by the first 20
               // characters of the title only when cursor 3 returns a record.
               AV129PerDesAbrevTitulo = "Periódico";
               /* Using cursor H00P85 */
               pr_default.execute(3, new Object[] {AV30DocNro});
               // Cursor 3 is also read for its first record only. On this path the origin codes
               // come from pimp031 for the volume and from formaorigemvinculoartigos for volume
               // plus article, and both are set before S144 runs.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A5DocNro = H00P85_A5DocNro[0];
                  A15DocIndRote = H00P85_A15DocIndRote[0];
                  A1TidCod = H00P85_A1TidCod[0];
                  A942TidDes = H00P85_A942TidDes[0];
                  A945TidIndModo = H00P85_A945TidIndModo[0];
                  A942TidDes = H00P85_A942TidDes[0];
                  A945TidIndModo = H00P85_A945TidIndModo[0];
                  AV25CodTipDoc = A1TidCod;
                  AssignAttri("", false, "AV25CodTipDoc", AV25CodTipDoc);
                  GxWebStd.gx_hidden_field( context, "gxhash_vCODTIPDOC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV25CodTipDoc, "@!")), context));
                  AV205TipoDocumento = A1TidCod;
                  new pimp031(context ).execute(  AV30DocNro,  AV63DvoNroVolume, out  AV199VncCodOrigem) ;
                  new formaorigemvinculoartigos(context ).execute(  AV30DocNro,  AV63DvoNroVolume,  AV111NroArtigo, out  AV200VncCodOrigemArtigo) ;
                  S144 ();
                  if ( returnInSub )
                  {
                     pr_default.close(3);
                     returnInSub = true;
                     if (true) return;
                  }
                  // AV130PerDesLongoTitulo takes the first 50 characters of the title and serves
                  // below as a fallback for the first label.
                  AV129PerDesAbrevTitulo = StringUtil.Substring( AV62DscTitulo, 1, 20);
                  AV130PerDesLongoTitulo = StringUtil.Substring( AV62DscTitulo, 1, 50);
                  AV169TidDes = A942TidDes;
                  AV171TidIndModoPublicacao = A945TidIndModo;
                  // The type settings are loaded the same way as on the whole-document path, and
                  // each value is re-sent with its hash.
                  new pmip096(context ).execute(  A1TidCod,  "SEPARA", ref  AV170TidIndExibirUrl, ref  AV167TidCod1CampoAExibir, ref  AV168TidCod2CampoAExibir, ref  AV173TidTipColunaChamada, ref  AV174TidValLocacao) ;
                  AssignAttri("", false, "AV170TidIndExibirUrl", AV170TidIndExibirUrl);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIDINDEXIBIRURL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV170TidIndExibirUrl, "")), context));
                  AssignAttri("", false, "AV167TidCod1CampoAExibir", AV167TidCod1CampoAExibir);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIDCOD1CAMPOAEXIBIR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV167TidCod1CampoAExibir, "")), context));
                  AssignAttri("", false, "AV168TidCod2CampoAExibir", AV168TidCod2CampoAExibir);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIDCOD2CAMPOAEXIBIR", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV168TidCod2CampoAExibir, "")), context));
                  AssignAttri("", false, "AV173TidTipColunaChamada", AV173TidTipColunaChamada);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIDTIPCOLUNACHAMADA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV173TidTipColunaChamada, "")), context));
                  AssignAttri("", false, "AV174TidValLocacao", StringUtil.LTrimStr( AV174TidValLocacao, 10, 2));
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIDVALLOCACAO", GetSecureSignedToken( "", context.localUtil.Format( AV174TidValLocacao, "Z,ZZZ,ZZ9.99"), context));
                  // The title line is built as on the whole-document path but with a different
                  // colour. The material line is "- Artigo de " followed by the type description.
                  AV180TituloSubtitulo = StringUtil.Trim( AV62DscTitulo);
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV27DesSubTitulo), "") != 0 )
                  {
                     AV180TituloSubtitulo = StringUtil.Trim( AV180TituloSubtitulo) + " : " + StringUtil.Trim( AV27DesSubTitulo);
                  }
                  AV180TituloSubtitulo = "<b><span style='color: rgb(192, 64, 0);'>"+AV180TituloSubtitulo+"</span></b>";
                  AV178TipoMaterial = "- Artigo de " + AV169TidDes;
                  // On this path S184 runs whatever the publication mode is, and the exemplares
                  // table is built for the document and volume every time a record is found.
                  S184 ();
                  if ( returnInSub )
                  {
                     pr_default.close(3);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV151StatusAssinatura = AV61DscSituacaoPeriodico;
                  new montaquadroexemplares(context ).execute(  A5DocNro,  AV188UndCodFiltro,  AV63DvoNroVolume, out  AV59DscQuadroExemplares, out  AV150SdtRolQuadroExemplares) ;
                  lblTxtexemplares_Visible = 1;
                  edtavDscquadroexemplares_Visible = 1;
                  // As on the other path, an empty exemplares table hides the reserve button for
                  // this row.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV59DscQuadroExemplares), "") == 0 )
                  {
                     bttBtnreservar_Visible = 0;
                     AssignProp("", false, bttBtnreservar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnreservar_Visible), 5, 0), !bGXsfl_26_Refreshing);
                  }
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               // The labels and position counter are reset after cursor 3 closes, so the chamada
               // layout below runs even when cursor 3 found no record.
               pr_default.close(3);
               lblTextblock1_Visible = 0;
               lblTextblock2_Visible = 0;
               lblTextblock3_Visible = 0;
               lblTextblock4_Visible = 0;
               lblTextblock5_Visible = 0;
               AV122NroPosicao = 0;
               AssignAttri("", false, "AV122NroPosicao", StringUtil.Str( (decimal)(AV122NroPosicao), 1, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV122NroPosicao), "9"), context));
               // Without chamada text, the first label shows the long title; if that is also
               // empty, it shows the trimmed document number. An empty title for document 1234
               // gives "1234".
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV34DscChamada), "") == 0 )
               {
                  AV16Chamada = AV130PerDesLongoTitulo;
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV16Chamada), "") == 0 )
                  {
                     AV16Chamada = StringUtil.Trim( StringUtil.Str( (decimal)(AV30DocNro), 6, 0));
                  }
                  lblTextblock1_Caption = AV16Chamada;
                  lblTextblock1_Visible = 1;
               }
               else
               {
                  // The four parts take positions as on the other path. No cursor is open at this
                  // point, so a set returnInSub only returns.
                  if ( StringUtil.StrCmp(AV17ChamadaCodAssunto, "") != 0 )
                  {
                     AV122NroPosicao = (short)(AV122NroPosicao+1);
                     AssignAttri("", false, "AV122NroPosicao", StringUtil.Str( (decimal)(AV122NroPosicao), 1, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV122NroPosicao), "9"), context));
                     AV35DscChamadaGeral = AV17ChamadaCodAssunto;
                     AssignAttri("", false, "AV35DscChamadaGeral", AV35DscChamadaGeral);
                     GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADAGERAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35DscChamadaGeral, "")), context));
                     S154 ();
                     if (returnInSub) return;
                  }
                  if ( StringUtil.StrCmp(AV18ChamadaCodAutor, "") != 0 )
                  {
                     AV122NroPosicao = (short)(AV122NroPosicao+1);
                     AssignAttri("", false, "AV122NroPosicao", StringUtil.Str( (decimal)(AV122NroPosicao), 1, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV122NroPosicao), "9"), context));
                     AV35DscChamadaGeral = AV18ChamadaCodAutor;
                     AssignAttri("", false, "AV35DscChamadaGeral", AV35DscChamadaGeral);
                     GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADAGERAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35DscChamadaGeral, "")), context));
                     S154 ();
                     if (returnInSub) return;
                  }
                  if ( StringUtil.StrCmp(AV19ChamadaDscComplemento, "") != 0 )
                  {
                     AV122NroPosicao = (short)(AV122NroPosicao+1);
                     AssignAttri("", false, "AV122NroPosicao", StringUtil.Str( (decimal)(AV122NroPosicao), 1, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV122NroPosicao), "9"), context));
                     AV35DscChamadaGeral = AV19ChamadaDscComplemento;
                     AssignAttri("", false, "AV35DscChamadaGeral", AV35DscChamadaGeral);
                     GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADAGERAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35DscChamadaGeral, "")), context));
                     S154 ();
                     if (returnInSub) return;
                  }
                  if ( StringUtil.StrCmp(AV20ChamadaOutrasIndicacoes, "") != 0 )
                  {
                     AV122NroPosicao = (short)(AV122NroPosicao+1);
                     AssignAttri("", false, "AV122NroPosicao", StringUtil.Str( (decimal)(AV122NroPosicao), 1, 0));
                     GxWebStd.gx_hidden_field( context, "gxhash_vNROPOSICAO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV122NroPosicao), "9"), context));
                     AV35DscChamadaGeral = AV20ChamadaOutrasIndicacoes;
                     AssignAttri("", false, "AV35DscChamadaGeral", AV35DscChamadaGeral);
                     GxWebStd.gx_hidden_field( context, "gxhash_vDSCCHAMADAGERAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35DscChamadaGeral, "")), context));
                     S154 ();
                     if (returnInSub) return;
                  }
               }
               // pmap012 is called here with the real volume and article numbers, zero location
               // and unit, and empty owner and TpaCod. AV88IndImpExe is passed in place of
               // AV89IndImpExeAux; both hold "S".
               AV93IndNegrito = "S";
               AV96IndSaida = "V";
               AV143row = 0;
               AV101LocCod = 0;
               AssignAttri("", false, "AV101LocCod", StringUtil.LTrimStr( (decimal)(AV101LocCod), 3, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vLOCCOD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV101LocCod), "ZZ9"), context));
               AV186UndCod = 0;
               AV32DoeCodProprietario = "";
               AssignAttri("", false, "AV32DoeCodProprietario", AV32DoeCodProprietario);
               GxWebStd.gx_hidden_field( context, "gxhash_vDOECODPROPRIETARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV32DoeCodProprietario, "@!")), context));
               AV182TpaCod = "";
               AssignAttri("", false, "AV182TpaCod", AV182TpaCod);
               GxWebStd.gx_hidden_field( context, "gxhash_vTPACOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV182TpaCod, "@!")), context));
               AV88IndImpExe = "S";
               new pmap012(context ).execute(  AV30DocNro,  AV63DvoNroVolume,  AV111NroArtigo,  AV186UndCod,  AV101LocCod,  AV32DoeCodProprietario,  AV182TpaCod, out  AV164TextoCheio,  AV96IndSaida,  AV143row, out  AV162TextoAux,  AV88IndImpExe,  AV93IndNegrito, out  AV152TabAgrup, out  AV154TabCodigo, out  AV153TabCodEntidade, out  AV159TabTipEntidade, out  AV155TabConteud, out  AV156TabMostrou, out  AV158TabRotulo, out  AV157TabRepCamp, out  AV74iCampos, ref  AV134QtdAutPerm) ;
               AssignAttri("", false, "AV164TextoCheio", AV164TextoCheio);
               GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOCHEIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV164TextoCheio, "")), context));
               AssignAttri("", false, "AV162TextoAux", AV162TextoAux);
               GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV162TextoAux, "")), context));
               AssignAttri("", false, "AV134QtdAutPerm", StringUtil.LTrimStr( (decimal)(AV134QtdAutPerm), 3, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vQTDAUTPERM", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV134QtdAutPerm), "ZZ9"), context));
               // S164 again runs after the pmap012 results and before AV99Linha is taken from the
               // full text.
               S164 ();
               if (returnInSub) return;
               AV99Linha = StringUtil.Trim( AV164TextoCheio);
               /* Using cursor H00P86 */
               pr_default.execute(4, new Object[] {AV30DocNro, AV63DvoNroVolume});
               // Cursor 4 reads the first record for this document and volume number.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A22DvoNroVolu = H00P86_A22DvoNroVolu[0];
                  A5DocNro = H00P86_A5DocNro[0];
                  A105DitDatPubl = H00P86_A105DitDatPubl[0];
                  A487DitNroVolu = H00P86_A487DitNroVolu[0];
                  A486DitNroTomo = H00P86_A486DitNroTomo[0];
                  A489DitValExte = H00P86_A489DitValExte[0];
                  A483DitAnoEdic = H00P86_A483DitAnoEdic[0];
                  A485DitNroEdic = H00P86_A485DitNroEdic[0];
                  // garnorex275 receives the record's A22DvoNroVolu, A487DitNroVolu,
                  // A486DitNroTomo, A489DitValExte, A483DitAnoEdic and A485DitNroEdic by ref, with
                  // a zero sequence, AV171TidIndModoPublicacao, AV90IndImprimeNroItem at "N" and
                  // AV91IndImprimePeriodo at "S". It fills AV76IdItem.
                  AV90IndImprimeNroItem = "N";
                  AV91IndImprimePeriodo = "S";
                  AV33DoeNroSequenciaAux = 0;
                  new garnorex275(context ).execute( ref  A22DvoNroVolu, ref  AV33DoeNroSequenciaAux, ref  A487DitNroVolu, ref  A486DitNroTomo, ref  A489DitValExte, ref  A483DitAnoEdic, ref  A485DitNroEdic, ref  AV171TidIndModoPublicacao, ref  AV76IdItem, ref  AV90IndImprimeNroItem, ref  AV91IndImprimePeriodo) ;
                  // The A fields went by ref, so their possibly changed values are pushed back to
                  // the client.
                  AssignAttri("", false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
                  AssignAttri("", false, "A487DitNroVolu", A487DitNroVolu);
                  AssignAttri("", false, "A486DitNroTomo", A486DitNroTomo);
                  AssignAttri("", false, "A489DitValExte", A489DitValExte);
                  AssignAttri("", false, "A483DitAnoEdic", A483DitAnoEdic);
                  AssignAttri("", false, "A485DitNroEdic", A485DitNroEdic);
                  AssignAttri("", false, "AV76IdItem", AV76IdItem);
                  GxWebStd.gx_hidden_field( context, "gxhash_vIDITEM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV76IdItem, "")), context));
                  // AV36DscEdicaoAnoPublicacao keeps the text built in AV76IdItem.
                  AV36DscEdicaoAnoPublicacao = AV76IdItem;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(4);
            }
            // The row tooltip starts as "Documento " plus the number. Item and article are added
            // only when the article number is non-zero: document 1234, volume 5, article 3 gives
            // "Documento 1234. Item 5. Artigo 3".
            AV165TextoTooltiptextDetalhes = "Documento " + StringUtil.Trim( StringUtil.Str( (decimal)(AV30DocNro), 6, 0));
            if ( ! (0==AV111NroArtigo) )
            {
               AV165TextoTooltiptextDetalhes = AV165TextoTooltiptextDetalhes + ". Item " + StringUtil.Trim( StringUtil.Str( (decimal)(AV63DvoNroVolume), 6, 0)) + ". Artigo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV111NroArtigo), 4, 0));
            }
            tblResultado_Tooltiptext = StringUtil.Trim( AV165TextoTooltiptextDetalhes);
            AssignProp("", false, tblResultado_Internalname, "Tooltiptext", tblResultado_Tooltiptext, !bGXsfl_26_Refreshing);
            // The link icon starts hidden and AV83IndAchouVinculo starts at "N". Any branch below
            // that finds a link sets the flag to "S", and only then is the icon shown.
            imgImagemparalinks_Visible = 0;
            AV83IndAchouVinculo = "N";
            // Only type codes V01, V02 and V03 set AV207IndBibliotecaVirtual, and each of them
            // uses its own link procedure below.
            if ( ( StringUtil.StrCmp(AV25CodTipDoc, "V01") == 0 ) || ( StringUtil.StrCmp(AV25CodTipDoc, "V02") == 0 ) || ( StringUtil.StrCmp(AV25CodTipDoc, "V03") == 0 ) )
            {
               AV207IndBibliotecaVirtual = true;
            }
            else
            {
               AV207IndBibliotecaVirtual = false;
            }
            if ( AV207IndBibliotecaVirtual )
            {
               // When AV193UsbCod is filled, a link is built for that user. When it is empty, the
               // icon points to talvinor435.aspx.
               if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV193UsbCod), "") == 0 ) )
               {
                  if ( StringUtil.StrCmp(AV25CodTipDoc, "V01") == 0 )
                  {
                     // For V01 the procedure takes the document and then the user, and no success
                     // flag is checked, so the icon is always linked in this case.
                     new montalinkparadocumentovirtualsaraiva(context ).execute(  AV30DocNro,  AV193UsbCod, out  AV204ValUrlBibliotecaDigital) ;
                     imgImagemparalinks_Tooltiptext = "Clique aqui para abrir o documento em forma digital";
                     imgImagemparalinks_Link = formatLink(AV204ValUrlBibliotecaDigital) ;
                     AV83IndAchouVinculo = "S";
                  }
                  if ( StringUtil.StrCmp(AV25CodTipDoc, "V02") == 0 )
                  {
                     // For V02 and V03 the procedure takes the user first and reports success. On
                     // failure the returned text becomes the tooltip and the link is emptied. The
                     // icon is still shown because AV83IndAchouVinculo is set either way.
                     new montalinkparadocumentovirtualminhabiblioteca(context ).execute(  AV193UsbCod,  AV30DocNro, out  AV208IndDeuCerto, out  AV204ValUrlBibliotecaDigital) ;
                     if ( AV208IndDeuCerto )
                     {
                        imgImagemparalinks_Tooltiptext = "Clique aqui para abrir o documento em forma digital";
                        imgImagemparalinks_Link = formatLink(AV204ValUrlBibliotecaDigital) ;
                     }
                     else
                     {
                        imgImagemparalinks_Tooltiptext = StringUtil.Trim( AV204ValUrlBibliotecaDigital);
                        imgImagemparalinks_Link = "";
                     }
                     AV83IndAchouVinculo = "S";
                  }
                  if ( StringUtil.StrCmp(AV25CodTipDoc, "V03") == 0 )
                  {
                     new montalinkparadocumentovirtualpearson(context ).execute(  AV193UsbCod,  AV30DocNro, out  AV208IndDeuCerto, out  AV204ValUrlBibliotecaDigital) ;
                     if ( AV208IndDeuCerto )
                     {
                        imgImagemparalinks_Tooltiptext = "Clique aqui para abrir o documento em forma digital";
                        imgImagemparalinks_Link = formatLink(AV204ValUrlBibliotecaDigital) ;
                     }
                     else
                     {
                        imgImagemparalinks_Tooltiptext = StringUtil.Trim( AV204ValUrlBibliotecaDigital);
                        imgImagemparalinks_Link = "";
                     }
                     AV83IndAchouVinculo = "S";
                  }
               }
               else
               {
                  AV83IndAchouVinculo = "S";
                  imgImagemparalinks_Tooltiptext = "Clique aqui para abrir o documento em forma digital";
                  // With an empty AV193UsbCod, all three types link to talvinor435.aspx.
                  imgImagemparalinks_Link = formatLink("talvinor435.aspx") ;
               }
            }
            else
            {
               // Other types get a link only when AV170TidIndExibirUrl is "S" and
               // AV214QtdLinksHttp is exactly 1. With zero or several links, the icon stays
               // hidden.
               if ( StringUtil.StrCmp(AV170TidIndExibirUrl, "S") == 0 )
               {
                  if ( AV214QtdLinksHttp == 1 )
                  {
                     /* Using cursor H00P87 */
                     pr_default.execute(5, new Object[] {AV30DocNro, AV63DvoNroVolume});
                     // Cursor 5 gives the first file link for the document and volume. Its trimmed
                     // description and file name form the tooltip, and the trimmed file name
                     // becomes the link.
                     while ( (pr_default.getStatus(5) != 101) )
                     {
                        A37DviTipArqu = H00P87_A37DviTipArqu[0];
                        A35DviNroItem = H00P87_A35DviNroItem[0];
                        A5DocNro = H00P87_A5DocNro[0];
                        A38DviNomArqu = H00P87_A38DviNomArqu[0];
                        A539DviDesVinc = H00P87_A539DviDesVinc[0];
                        A36DviNroVinc = H00P87_A36DviNroVinc[0];
                        AV83IndAchouVinculo = "S";
                        imgImagemparalinks_Tooltiptext = StringUtil.Trim( A539DviDesVinc) + " " + StringUtil.Trim( A38DviNomArqu);
                        imgImagemparalinks_Link = formatLink(StringUtil.Trim( A38DviNomArqu)) ;
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                     }
                     pr_default.close(5);
                     if ( StringUtil.StrCmp(AV83IndAchouVinculo, "N") == 0 )
                     {
                        // When cursor 5 gives no link, the first occurrence of the "856"/"u"
                        // content for document, volume and article is tried. If it is non-empty,
                        // it serves as both tooltip and link.
                        new retornaconteudodesubcampo(context ).execute(  AV30DocNro,  AV63DvoNroVolume,  AV111NroArtigo,  "856",  "u",  1, out  AV192UrlVinculo856, out  AV29DisTipEntidadeExterna, out  AV144ScdCodEntidade) ;
                        if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV192UrlVinculo856), "") == 0 ) )
                        {
                           imgImagemparalinks_Tooltiptext = AV192UrlVinculo856;
                           imgImagemparalinks_Link = formatLink(AV192UrlVinculo856) ;
                           AV83IndAchouVinculo = "S";
                        }
                     }
                  }
               }
            }
            // The icon opens its link in a new window and becomes visible only when one of the
            // branches above set the flag.
            if ( StringUtil.StrCmp(AV83IndAchouVinculo, "S") == 0 )
            {
               imgImagemparalinks_Linktarget = "_blank";
               imgImagemparalinks_Visible = 1;
            }
            // The row and its security data are emitted with the values set above, then AV73i
            // moves to the next row.
            sendrow_262( ) ;
            sendsecurityrow_262( ) ;
            AV73i = (short)(AV73i+1);
         }
         // After the loop, gravasessaoresultadoconsulta receives the session name and the row
         // collection, both by ref, so the name may come back changed; it is re-sent with its
         // hash.
         new gravasessaoresultadoconsulta(context ).execute( ref  AV107NomSessaoPagina, ref  AV141RolLinhasPagina) ;
         AssignAttri("", false, "AV107NomSessaoPagina", AV107NomSessaoPagina);
         GxWebStd.gx_hidden_field( context, "gxhash_vNOMSESSAOPAGINA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV107NomSessaoPagina, "")), context));
      }
   }
}
