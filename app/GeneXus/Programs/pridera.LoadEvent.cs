/*
 * Fills a grid, one text row at a time, for the document numbers held in AV200Vt1NroDocumento,
 * taking the first AV127QtdDocumentosParcial of them. For each number the document is read once
 * through cursor 1. A break key and heading are chosen from AV72IndOrdemExibicao, and then rows
 * are written for the call line, the full text, the field list, attachments and copies. Each row
 * is sent by setting AV100Linha and calling sendrow_1032 followed by sendsecurityrow_1032. The
 * S-numbered subroutines signal an early stop through returnInSub; the method then closes any open
 * cursor and returns.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Data.ADO ;

namespace GeneXus.Programs
{
	public partial class pridera : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the per-document loop. AV54i counts from 1 while the vector is indexed from 0,
		/// which is why AV54i-1 is used. If AV127QtdDocumentosParcial is zero or less, the loop
		/// body never runs and only the closing message test remains.
		/// </summary>
		private void E26822( )
		{
			AV54i = 1;
			while ( ( AV54i <= AV127QtdDocumentosParcial ) )
			{
				// Cleared for each document. In the shown code, only the attachment section below
				// sets a non-empty link.
				edtavLinha_Link = "";
				// S132 runs between documents only, never before the first. If it sets
				// returnInSub, the method returns before cursor 1 is opened for this document, so
				// there is nothing to close.
				if ( AV54i > 1 )
				{
					S132 ();
					if ( returnInSub )
					{
						if (true) return;
					}
				}
				// AV54i runs from 1 upward, so document 1 comes from index 0, document 2 from
				// index 1, and so on.
				AV29DocNro = AV200Vt1NroDocumento[AV54i-1];
				AssignAttri("", false, "AV29DocNro", StringUtil.LTrimStr( (decimal)(AV29DocNro), 6, 0));
				/* Using cursor H00823 */
				pr_default.execute(1, new Object[] {AV29DocNro});
				// Status 101 means no row. The body ends with an unconditional break, so at most
				// one record is handled per document number. A number with no record produces no
				// rows at all.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A5DocNro = H00823_A5DocNro[0];
					A13DocCodAssu = H00823_A13DocCodAssu[0];
					A946TidIndNroT = H00823_A946TidIndNroT[0];
					A942TidDes = H00823_A942TidDes[0];
					A1TidCod = H00823_A1TidCod[0];
					A8SacNro = H00823_A8SacNro[0];
					n8SacNro = H00823_n8SacNro[0];
					A7AcoNro = H00823_A7AcoNro[0];
					n7AcoNro = H00823_n7AcoNro[0];
					A127SacNom = H00823_A127SacNom[0];
					A192AcoDes = H00823_A192AcoDes[0];
					A945TidIndModo = H00823_A945TidIndModo[0];
					A946TidIndNroT = H00823_A946TidIndNroT[0];
					A942TidDes = H00823_A942TidDes[0];
					A945TidIndModo = H00823_A945TidIndModo[0];
					A192AcoDes = H00823_A192AcoDes[0];
					A127SacNom = H00823_A127SacNom[0];
					// AV129QtdItens restarts at zero for each document, so a copy count from the
					// previous document does not carry over.
					AV174TidIndNroTombo = A946TidIndNroT;
					AV173TidDes = A942TidDes;
					AV129QtdItens = 0;
					// Break key selection. The order codes TIPDOCTIT and TIPDOCAUT break on
					// A1TidCod, and AREA-CONH breaks on area plus sub-area. Any other order uses a
					// fixed key and sets AV68IndImprimeQuebra to "N".
					if ( ( StringUtil.StrCmp(AV72IndOrdemExibicao, "TIPDOCTIT") == 0 ) || ( StringUtil.StrCmp(AV72IndOrdemExibicao, "TIPDOCAUT") == 0 ) )
					{
						AV14ChaveQuebra = A1TidCod;
						AssignAttri("", false, "AV14ChaveQuebra", AV14ChaveQuebra);
						// Every shown value is written twice, once by AssignAttri and once as a
						// signed gxhash hidden field. When a value changes, both calls must be
						// kept together.
						GxWebStd.gx_hidden_field( context, "gxhash_vCHAVEQUEBRA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14ChaveQuebra, "")), context));
						AV44DscQuebra = "TIPO DE DOCUMENTO: " + AV173TidDes;
						AssignAttri("", false, "AV44DscQuebra", AV44DscQuebra);
						GxWebStd.gx_hidden_field( context, "gxhash_vDSCQUEBRA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV44DscQuebra, "")), context));
						AV68IndImprimeQuebra = "S";
						AssignAttri("", false, "AV68IndImprimeQuebra", AV68IndImprimeQuebra);
						GxWebStd.gx_hidden_field( context, "gxhash_vINDIMPRIMEQUEBRA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68IndImprimeQuebra, "")), context));
					}
					else
					{
						if ( StringUtil.StrCmp(AV72IndOrdemExibicao, "AREA-CONH") == 0 )
						{
							// Both numbers are trimmed and left-padded with zeros to three
							// characters and then joined. For example, A7AcoNro 7 and A8SacNro 12
							// give the key "007012".
							AV14ChaveQuebra = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(A7AcoNro), 10, 0)), 3, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(A8SacNro), 10, 0)), 3, "0");
							AssignAttri("", false, "AV14ChaveQuebra", AV14ChaveQuebra);
							GxWebStd.gx_hidden_field( context, "gxhash_vCHAVEQUEBRA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14ChaveQuebra, "")), context));
							AV44DscQuebra = "ÁREA DE CONHECIMENTO: " + StringUtil.Trim( A192AcoDes) + " - SUB-ÁREA: " + A127SacNom;
							AssignAttri("", false, "AV44DscQuebra", AV44DscQuebra);
							GxWebStd.gx_hidden_field( context, "gxhash_vDSCQUEBRA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV44DscQuebra, "")), context));
							AV68IndImprimeQuebra = "S";
							AssignAttri("", false, "AV68IndImprimeQuebra", AV68IndImprimeQuebra);
							GxWebStd.gx_hidden_field( context, "gxhash_vINDIMPRIMEQUEBRA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68IndImprimeQuebra, "")), context));
						}
						else
						{
							AV44DscQuebra = "";
							AssignAttri("", false, "AV44DscQuebra", AV44DscQuebra);
							GxWebStd.gx_hidden_field( context, "gxhash_vDSCQUEBRA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV44DscQuebra, "")), context));
							// With a fixed key, consecutive documents compare equal in the break
							// test below, so only the first-document condition can trigger S144.
							AV14ChaveQuebra = "000000";
							AssignAttri("", false, "AV14ChaveQuebra", AV14ChaveQuebra);
							GxWebStd.gx_hidden_field( context, "gxhash_vCHAVEQUEBRA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14ChaveQuebra, "")), context));
							AV68IndImprimeQuebra = "N";
							AssignAttri("", false, "AV68IndImprimeQuebra", AV68IndImprimeQuebra);
							GxWebStd.gx_hidden_field( context, "gxhash_vINDIMPRIMEQUEBRA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV68IndImprimeQuebra, "")), context));
						}
					}
					// S144 runs for the first document of page 1, or whenever the new key differs
					// from AV15ChaveQuebraAnt, which is not assigned in this method. From this
					// point an early exit must close cursor 1 before returning, as each exit below
					// does.
					if ( ( ( AV115NroPaginaAtual == 1 ) && ( AV54i == 1 ) ) || ( StringUtil.StrCmp(AV14ChaveQuebra, AV15ChaveQuebraAnt) != 0 ) )
					{
						S144 ();
						if ( returnInSub )
						{
							pr_default.close(1);
							returnInSub = true;
							if (true) return;
						}
					}
					// The call line joins the trimmed call text, the type description and the
					// six-digit document number with " - ". For example, it reads "CALL - TYPE -
					// 1234". When A945TidIndModo is "S", the periodicity description is appended
					// after another " - ".
					if ( StringUtil.StrCmp(AV61IndExibeChamada, "S") == 0 )
					{
						new retornachamadadedocumento(context ).execute(  A5DocNro, out  AV31DscChamada) ;
						AV100Linha = StringUtil.Trim( AV31DscChamada) + " - " + StringUtil.Trim( A942TidDes) + " - " + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
						if ( StringUtil.StrCmp(A945TidIndModo, "S") == 0 )
						{
							new retornaperiodicidadedeumperiodico(context ).execute(  A5DocNro, out  AV206CodPeriodicidade) ;
							new retornadescricaodeumaperiodicidade(context ).execute(  AV206CodPeriodicidade, out  AV207DscPeriodicidade) ;
							AV100Linha = StringUtil.Trim( AV100Linha) + " - " + StringUtil.Trim( AV207DscPeriodicidade);
						}
						sendrow_1032( ) ;
						sendsecurityrow_1032( ) ;
					}
					// These inputs to pmap012 are reset for each document, so it is always asked
					// for the document as a whole with output mode "V". It returns the full text
					// and parallel field tables whose valid length is AV55iCampos.
					AV70IndNegrito = "S";
					AV11CedNroItem = 0;
					AV10CedNroArtigo = 0;
					AV180UndCodAux = 0;
					AssignAttri("", false, "AV180UndCodAux", StringUtil.LTrimStr( (decimal)(AV180UndCodAux), 3, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vUNDCODAUX", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV180UndCodAux), "ZZ9"), context));
					AV103LocCodAux = 0;
					AV19CodProprietarioAux = "";
					AssignAttri("", false, "AV19CodProprietarioAux", AV19CodProprietarioAux);
					GxWebStd.gx_hidden_field( context, "gxhash_vCODPROPRIETARIOAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19CodProprietarioAux, "@!")), context));
					AV177TpaCodAux = "";
					AssignAttri("", false, "AV177TpaCodAux", AV177TpaCodAux);
					GxWebStd.gx_hidden_field( context, "gxhash_vTPACODAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV177TpaCodAux, "@!")), context));
					AV76IndSaida = "V";
					AV149row = 0;
					AV67IndImpExeAux = "S";
					// AV124QtdAutPerm is passed by ref and is not reset for each document, so
					// whatever pmap012 leaves there is the input to its next call.
					new pmap012(context ).execute(  A5DocNro,  AV11CedNroItem,  AV10CedNroArtigo,  AV180UndCodAux,  AV103LocCodAux,  AV19CodProprietarioAux,  AV177TpaCodAux, out  AV169TextoCheio,  AV76IndSaida,  AV149row, out  AV168TextoAux,  AV67IndImpExeAux,  AV70IndNegrito, out  AV155TabAgrup, out  AV157TabCodigo, out  AV156TabCodEntidade, out  AV164TabTipEntidade, out  AV158TabConteud, out  AV159TabMostrou, out  AV162TabRotulo, out  AV161TabRepCamp, out  AV55iCampos, ref  AV124QtdAutPerm) ;
					AssignAttri("", false, "AV169TextoCheio", AV169TextoCheio);
					GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOCHEIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV169TextoCheio, "")), context));
					AssignAttri("", false, "AV168TextoAux", AV168TextoAux);
					GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOAUX", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV168TextoAux, "")), context));
					AssignAttri("", false, "AV124QtdAutPerm", StringUtil.LTrimStr( (decimal)(AV124QtdAutPerm), 3, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vQTDAUTPERM", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV124QtdAutPerm), "ZZ9"), context));
					// S154 runs after the hidden fields are refreshed. Its early exit closes
					// cursor 1 like the others.
					S154 ();
					if (returnInSub) 
					{
						pr_default.close(1);
						returnInSub = true;
						if (true) return;
					}
					// Option "R" shows only a copy count. rabr133 fills AV129QtdItens, and " N
					// ex." is appended to the full text; for example, 3 items add " 3 ex.". Option
					// "D" further down lists each copy instead.
					if ( StringUtil.StrCmp(AV62IndExibeExemplar, "R") == 0 )
					{
						S164 ();
						if ( returnInSub )
						{
							pr_default.close(1);
							returnInSub = true;
							if (true) return;
						}
						new rabr133(context ).execute(  A5DocNro,  A945TidIndModo,  AV181UndCodSele,  AV104LocCodSele,  AV145RolProprietario,  AV147RolTipAquisicao,  AV138RolCategoriaEmprestimo,  AV175TipFiltroData,  AV27DatIniAux,  AV26DatFimAux, "N",  AV141RolCurso,  AV143RolFornecedor, out  AV129QtdItens, out  AV205QtdExemplares, out  AV198VetUndCod, out  AV193VetNroExemplar, out  AV194VetNroItem, out  AV195VetNroTombo, out  AV190VetIdItem, out  AV189VetCaeNom, out  AV191VetLocNom, out  AV196VetTemDescricao, "O") ;
						AV169TextoCheio = StringUtil.Trim( AV169TextoCheio) + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV129QtdItens), 6, 0)) + " ex.";
						AssignAttri("", false, "AV169TextoCheio", AV169TextoCheio);
						GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOCHEIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV169TextoCheio, "")), context));
					}
					// The full-text row is written for every document that was found, whatever the
					// display options are.
					AV100Linha = AV169TextoCheio;
					sendrow_1032( ) ;
					sendsecurityrow_1032( ) ;
					if ( StringUtil.StrCmp(AV64IndExibeRegistro, "S") == 0 )
					{
						// First pass over the fields. Fields whose first three code characters
						// compare as strings below "500" or above "651" are marked as shown. For
						// example, "245" is hidden from the list, while "520" stays eligible if
						// pmap012 left it as "N".
						AV52g = 1;
						while ( ( AV52g <= AV55iCampos ) )
						{
							AV48EtiqAtual = StringUtil.Substring( AV157TabCodigo[AV52g-1], 1, 3);
							if ( ( StringUtil.StrCmp(AV48EtiqAtual, "500") < 0 ) || ( StringUtil.StrCmp(AV48EtiqAtual, "651") > 0 ) )
							{
								AV159TabMostrou[AV52g-1] = "S";
							}
							AV52g = (int)(AV52g+1);
						}
						// Second pass. Consecutive unshown fields are merged into one row. A new
						// row starts whenever the tag, group or repetition number changes, and the
						// text gathered so far is sent first.
						AV170TextoLongo = "";
						AssignAttri("", false, "AV170TextoLongo", AV170TextoLongo);
						GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOLONGO", GetSecureSignedToken( "", AV170TextoLongo, context));
						AV5AgrupAnt = 0;
						AV47EtiqAnt = "";
						AV135RepCampAnt = 0;
						AV52g = 1;
						while ( ( AV52g <= AV55iCampos ) )
						{
							// Skipped fields leave the previous-key trackers untouched, so they do
							// not split a group.
							if ( StringUtil.StrCmp(AV159TabMostrou[AV52g-1], "N") == 0 )
							{
								AV6AgrupAtual = AV155TabAgrup[AV52g-1];
								AV48EtiqAtual = StringUtil.Substring( AV157TabCodigo[AV52g-1], 1, 3);
								AV136RepCampAtu = AV161TabRepCamp[AV52g-1];
								// Example: fields 650/1/1 "A", 650/1/1 "B" and 650/2/1 "C" produce
								// the rows "A - B" and "C".
								if ( ( StringUtil.StrCmp(AV48EtiqAtual, AV47EtiqAnt) != 0 ) || ( AV6AgrupAtual != AV5AgrupAnt ) || ( AV135RepCampAnt != AV136RepCampAtu ) )
								{
									if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170TextoLongo))) )
									{
										AV100Linha = AV170TextoLongo;
										sendrow_1032( ) ;
										sendsecurityrow_1032( ) ;
									}
									AV5AgrupAnt = AV6AgrupAtual;
									AV135RepCampAnt = AV136RepCampAtu;
									AV47EtiqAnt = AV48EtiqAtual;
									AV170TextoLongo = "";
									AssignAttri("", false, "AV170TextoLongo", AV170TextoLongo);
									GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOLONGO", GetSecureSignedToken( "", AV170TextoLongo, context));
								}
								AV171TextoLongoAux = "";
								AssignAttri("", false, "AV171TextoLongoAux", AV171TextoLongoAux);
								GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOLONGOAUX", GetSecureSignedToken( "", AV171TextoLongoAux, context));
								// For entity type "NU", the code text is parsed as a number and
								// looked up through cursor 2. Only the first matching row is used.
								// With no match, this part stays empty.
								if ( StringUtil.StrCmp(AV164TabTipEntidade[AV52g-1], "NU") == 0 )
								{
									AV23CvdNro = (int)(NumberUtil.Val( AV156TabCodEntidade[AV52g-1], "."));
									AssignAttri("", false, "AV23CvdNro", StringUtil.LTrimStr( (decimal)(AV23CvdNro), 8, 0));
									/* Using cursor H00824 */
									pr_default.execute(2, new Object[] {AV23CvdNro});
									while ( (pr_default.getStatus(2) != 101) )
									{
										A453CvdValCont = H00824_A453CvdValCont[0];
										A251CvdNro = H00824_A251CvdNro[0];
										AV171TextoLongoAux = A453CvdValCont;
										AssignAttri("", false, "AV171TextoLongoAux", AV171TextoLongoAux);
										GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOLONGOAUX", GetSecureSignedToken( "", AV171TextoLongoAux, context));
										/* Exit For each command. Update data (if necessary), close cursors & exit. */
										if (true) break;
									}
									pr_default.close(2);
								}
								else
								{
									// Any other entity type uses the content that pmap012 returned
									// for this field directly.
									AV171TextoLongoAux = AV158TabConteud[AV52g-1];
									AssignAttri("", false, "AV171TextoLongoAux", AV171TextoLongoAux);
									GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOLONGOAUX", GetSecureSignedToken( "", AV171TextoLongoAux, context));
								}
								// An empty accumulator takes the part as it is. Otherwise the part
								// is added after the trimmed accumulator and " - ", so an empty
								// part still adds the separator.
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV170TextoLongo)) )
								{
									AV170TextoLongo = AV171TextoLongoAux;
									AssignAttri("", false, "AV170TextoLongo", AV170TextoLongo);
									GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOLONGO", GetSecureSignedToken( "", AV170TextoLongo, context));
								}
								else
								{
									AV170TextoLongo = StringUtil.Trim( AV170TextoLongo) + " - " + AV171TextoLongoAux;
									AssignAttri("", false, "AV170TextoLongo", AV170TextoLongo);
									GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOLONGO", GetSecureSignedToken( "", AV170TextoLongo, context));
								}
							}
							AV52g = (int)(AV52g+1);
						}
						// Sends the last group, because inside the loop a row is only written when
						// the next key differs.
						if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170TextoLongo))) )
						{
							AV100Linha = AV170TextoLongo;
							sendrow_1032( ) ;
							sendsecurityrow_1032( ) ;
						}
					}
					if ( StringUtil.StrCmp(AV65IndExibeVinculo, "S") == 0 )
					{
						// AV102LinkAnexo is set to "S" here and never changed in the loop, so
						// every attachment row takes the link branch. One row is sent for each
						// record of cursor 3 for this document.
						AV102LinkAnexo = "S";
						/* Using cursor H00827 */
						pr_default.execute(3, new Object[] {A5DocNro});
						while ( (pr_default.getStatus(3) != 101) )
						{
							A35DviNroItem = H00827_A35DviNroItem[0];
							A36DviNroVinc = H00827_A36DviNroVinc[0];
							A37DviTipArqu = H00827_A37DviTipArqu[0];
							A38DviNomArqu = H00827_A38DviNomArqu[0];
							A539DviDesVinc = H00827_A539DviDesVinc[0];
							A1117DviDscURL = H00827_A1117DviDscURL[0];
							n1117DviDscURL = H00827_n1117DviDscURL[0];
							A1117DviDscURL = H00827_A1117DviDscURL[0];
							n1117DviDscURL = H00827_n1117DviDscURL[0];
							if ( StringUtil.StrCmp(AV102LinkAnexo, "S") == 0 )
							{
								// Type "09" links to the file name itself. Type "08" joins the
								// base URL and the file name. Type "10" holds a document number
								// whose description garnorex053 supplies, and gets no link.
								if ( StringUtil.StrCmp(A37DviTipArqu, "09") == 0 )
								{
									AV101Link = StringUtil.Trim( A38DviNomArqu);
									AssignAttri("", false, "AV101Link", AV101Link);
									GxWebStd.gx_hidden_field( context, "gxhash_vLINK", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV101Link, "")), context));
									AV100Linha = A38DviNomArqu;
								}
								else if ( StringUtil.StrCmp(A37DviTipArqu, "08") == 0 )
								{
									AV101Link = StringUtil.Trim( A1117DviDscURL) + StringUtil.Trim( A38DviNomArqu);
									AssignAttri("", false, "AV101Link", AV101Link);
									GxWebStd.gx_hidden_field( context, "gxhash_vLINK", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV101Link, "")), context));
									AV100Linha = A38DviNomArqu;
								}
								else if ( StringUtil.StrCmp(A37DviTipArqu, "10") == 0 )
								{
									AV101Link = "";
									AssignAttri("", false, "AV101Link", AV101Link);
									GxWebStd.gx_hidden_field( context, "gxhash_vLINK", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV101Link, "")), context));
									// For this type, A38DviNomArqu is parsed as a document number.
									// garnorex053 receives the current AV100Linha through
									// GXt_char1 by ref, and its result replaces the line.
									AV30DocNroAux = (int)(NumberUtil.Val( A38DviNomArqu, "."));
									GXt_char1 = AV100Linha;
									new garnorex053(context ).execute( ref  AV30DocNroAux, ref  GXt_char1) ;
									AV100Linha = GXt_char1;
								}
								// The attachment description always comes before the text. For a
								// type other than the three handled above, AV100Linha and
								// AV101Link keep their earlier values and only receive this
								// prefix.
								AV100Linha = A539DviDesVinc + " " + AV100Linha;
								edtavLinha_Linktarget = "_blank";
								edtavLinha_Link = formatLink(AV101Link) ;
							}
							sendrow_1032( ) ;
							sendsecurityrow_1032( ) ;
							pr_default.readNext(3);
						}
						pr_default.close(3);
						// After the attachment rows, the link is set from an empty value, so the
						// rows that follow for this document carry no link.
						AV9Caracter = "";
						AssignAttri("", false, "AV9Caracter", AV9Caracter);
						GxWebStd.gx_hidden_field( context, "gxhash_vCARACTER", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9Caracter, "")), context));
						edtavLinha_Link = formatLink(AV9Caracter) ;
					}
					// Option "D" lists each copy returned by rabr133. The unit and copy trackers
					// start at zero, so a first item with a nonzero unit or copy number counts as
					// a change.
					if ( StringUtil.StrCmp(AV62IndExibeExemplar, "D") == 0 )
					{
						S164 ();
						if ( returnInSub )
						{
							pr_default.close(1);
							returnInSub = true;
							if (true) return;
						}
						new rabr133(context ).execute(  A5DocNro,  A945TidIndModo,  AV181UndCodSele,  AV104LocCodSele,  AV145RolProprietario,  AV147RolTipAquisicao,  AV138RolCategoriaEmprestimo,  AV175TipFiltroData,  AV27DatIniAux,  AV26DatFimAux, "N",  AV141RolCurso,  AV143RolFornecedor, out  AV129QtdItens, out  AV205QtdExemplares, out  AV198VetUndCod, out  AV193VetNroExemplar, out  AV194VetNroItem, out  AV195VetNroTombo, out  AV190VetIdItem, out  AV189VetCaeNom, out  AV191VetLocNom, out  AV196VetTemDescricao, "O") ;
						AV179UndCodAnt = 0;
						AV108NroExemplarAnt = 0;
						AV58iItem = 1;
						while ( ( AV58iItem <= AV129QtdItens ) )
						{
							// A unit heading appears only when AV134QtdUnidades is above 1 and the
							// unit differs from the previous item. S174 runs first, and the
							// heading then uses AV182UndNomCompleto. For example, unit 5 gives "
							// Acervo da unidade 5 - " followed by that name.
							if ( AV134QtdUnidades > 1 )
							{
								if ( AV198VetUndCod[AV58iItem-1] != AV179UndCodAnt )
								{
									AV180UndCodAux = AV198VetUndCod[AV58iItem-1];
									AssignAttri("", false, "AV180UndCodAux", StringUtil.LTrimStr( (decimal)(AV180UndCodAux), 3, 0));
									GxWebStd.gx_hidden_field( context, "gxhash_vUNDCODAUX", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV180UndCodAux), "ZZ9"), context));
									S174 ();
									if ( returnInSub )
									{
										pr_default.close(1);
										returnInSub = true;
										if (true) return;
									}
									AV100Linha = " Acervo da unidade " + StringUtil.Trim( StringUtil.Str( (decimal)(AV180UndCodAux), 3, 0)) + " - " + AV182UndNomCompleto;
									sendrow_1032( ) ;
									sendsecurityrow_1032( ) ;
								}
							}
							if ( StringUtil.StrCmp(AV63IndExibeFornecedor, "S") == 0 )
							{
								// The supplier row is checked once per change of unit or copy
								// number. ppep039 supplies the supplier code and acquisition type,
								// and the row "name ( acquisition description )" is written only
								// when the code is above zero. AV167TemErro and Gx_msg are not
								// read here.
								if ( ( AV198VetUndCod[AV58iItem-1] != AV179UndCodAnt ) || ( AV193VetNroExemplar[AV58iItem-1] != AV108NroExemplarAnt ) )
								{
									new ppep039(context ).execute(  AV29DocNro,  AV198VetUndCod[AV58iItem-1],  AV193VetNroExemplar[AV58iItem-1], out  AV49ForCod, out  AV176TpaCod) ;
									if ( AV49ForCod > 0 )
									{
										new ppep032(context ).execute( ref  AV49ForCod, ref  AV51ForNomCompleto, ref  AV50ForNomAbreviado) ;
										AssignAttri("", false, "AV51ForNomCompleto", AV51ForNomCompleto);
										GxWebStd.gx_hidden_field( context, "gxhash_vFORNOMCOMPLETO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV51ForNomCompleto, "")), context));
										AssignAttri("", false, "AV50ForNomAbreviado", AV50ForNomAbreviado);
										GxWebStd.gx_hidden_field( context, "gxhash_vFORNOMABREVIADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV50ForNomAbreviado, "")), context));
										new validatipoaquisicao(context ).execute( ref  AV176TpaCod, out  AV178TpaDsc, out  AV167TemErro, out  Gx_msg) ;
										AV100Linha = StringUtil.Trim( AV51ForNomCompleto) + " ( " + StringUtil.Trim( AV178TpaDsc) + " )";
										sendrow_1032( ) ;
										sendsecurityrow_1032( ) ;
									}
								}
							}
							// The trackers are updated only after both tests above, so those tests
							// always compare against the previous item.
							AV179UndCodAnt = AV198VetUndCod[AV58iItem-1];
							AV108NroExemplarAnt = AV193VetNroExemplar[AV58iItem-1];
							AV56IdItem = " " + AV190VetIdItem[AV58iItem-1];
							AV119NroTomboAux = AV195VetNroTombo[AV58iItem-1];
							AssignAttri("", false, "AV119NroTomboAux", StringUtil.LTrimStr( (decimal)(AV119NroTomboAux), 9, 0));
							// Tombo zero is shown as a single space; any other value is shown as
							// "tombo N".
							if ( 0 == AV119NroTomboAux )
							{
								AV120NroTomboChr = " ";
							}
							else
							{
								AV120NroTomboChr = "tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV119NroTomboAux), 9, 0));
							}
							AV8CampoAux = StringUtil.Trim( AV56IdItem) + StringUtil.Trim( AV120NroTomboChr);
							// Spaces before the bracketed name are 40 minus the length of the
							// trimmed id and tombo text, with a floor of zero. For example, id
							// "12" and "tombo 345" join to 11 characters, which gives 29 spaces.
							AV46Espacos = (short)(40-StringUtil.Len( AV8CampoAux));
							if ( AV46Espacos < 1 )
							{
								AV46Espacos = 0;
							}
							AV169TextoCheio = StringUtil.Trim( AV56IdItem) + ". " + StringUtil.Trim( AV120NroTomboChr) + ". " + StringUtil.Space( AV46Espacos) + "[" + StringUtil.Trim( AV189VetCaeNom[AV58iItem-1]) + "] ";
							AssignAttri("", false, "AV169TextoCheio", AV169TextoCheio);
							GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOCHEIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV169TextoCheio, "")), context));
							AV180UndCodAux = AV198VetUndCod[AV58iItem-1];
							AssignAttri("", false, "AV180UndCodAux", StringUtil.LTrimStr( (decimal)(AV180UndCodAux), 3, 0));
							GxWebStd.gx_hidden_field( context, "gxhash_vUNDCODAUX", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV180UndCodAux), "ZZ9"), context));
							AV109NroExemplarAux = AV193VetNroExemplar[AV58iItem-1];
							AssignAttri("", false, "AV109NroExemplarAux", StringUtil.LTrimStr( (decimal)(AV109NroExemplarAux), 4, 0));
							AV110NroItemAux = AV194VetNroItem[AV58iItem-1];
							AssignAttri("", false, "AV110NroItemAux", StringUtil.LTrimStr( (decimal)(AV110NroItemAux), 6, 0));
							// garnorex011 resolves the tombo within the unit and overwrites A5DocNro,
							// the copy, item and tomo numbers. The loan query and garnorex257 below
							// use these overwritten values rather than the vectors from rabr133.
							new garnorex011(context ).execute(  AV119NroTomboAux,  AV180UndCodAux, out  A5DocNro, out  AV109NroExemplarAux, out  AV110NroItemAux, out  AV121NroTomoAux, out  AV167TemErro, out  Gx_msg) ;
							AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
							AssignAttri("", false, "AV109NroExemplarAux", StringUtil.LTrimStr( (decimal)(AV109NroExemplarAux), 4, 0));
							AssignAttri("", false, "AV110NroItemAux", StringUtil.LTrimStr( (decimal)(AV110NroItemAux), 6, 0));
							AssignAttri("", false, "AV121NroTomoAux", StringUtil.LTrimStr( (decimal)(AV121NroTomoAux), 2, 0));
							// Loan check through cursor 4, keyed by the values garnorex011
							// returned. The first matching loan appends ". Emprestado com", the
							// user and the return date-time. The user is shown by code when
							// AV71IndNomeCodigo is "CÓDIGO" and by name otherwise.
							AV166TemEmprest = "N";
							/* Using cursor H00828 */
							pr_default.execute(4, new Object[] {A5DocNro, AV180UndCodAux, AV109NroExemplarAux, AV110NroItemAux, AV121NroTomoAux, AV119NroTomboAux});
							while ( (pr_default.getStatus(4) != 101) )
							{
								A61EptNroSequ = H00828_A61EptNroSequ[0];
								A63EpiNroTomb = H00828_A63EpiNroTomb[0];
								A66EpiIndDevo = H00828_A66EpiIndDevo[0];
								A23DvoNroTomo = H00828_A23DvoNroTomo[0];
								A22DvoNroVolu = H00828_A22DvoNroVolu[0];
								A17DoeNroSequ = H00828_A17DoeNroSequ[0];
								A16UndCod = H00828_A16UndCod[0];
								A52UsbCod = H00828_A52UsbCod[0];
								A888UsbNom = H00828_A888UsbNom[0];
								A579EpiDatDevP = H00828_A579EpiDatDevP[0];
								A52UsbCod = H00828_A52UsbCod[0];
								A888UsbNom = H00828_A888UsbNom[0];
								AV166TemEmprest = "S";
								if ( StringUtil.StrCmp(AV71IndNomeCodigo, "CÓDIGO") == 0 )
								{
									AV57IdUsuario = A52UsbCod;
								}
								else
								{
									AV57IdUsuario = A888UsbNom;
								}
								AV169TextoCheio = StringUtil.Trim( AV169TextoCheio) + ". Emprestado com " + StringUtil.Trim( AV57IdUsuario) + " até " + context.localUtil.TToC( A579EpiDatDevP, 10, 5, 0, 3, "/", ":", " ");
								AssignAttri("", false, "AV169TextoCheio", AV169TextoCheio);
								GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOCHEIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV169TextoCheio, "")), context));
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							pr_default.close(4);
							// With no loan found, the location name from the rabr133 vector is
							// appended instead. A copy's row therefore shows either the loan or
							// the location, never both.
							if ( StringUtil.StrCmp(AV166TemEmprest, "N") == 0 )
							{
								AV169TextoCheio = StringUtil.Trim( AV169TextoCheio) + " " + StringUtil.Trim( AV191VetLocNom[AV58iItem-1]);
								AssignAttri("", false, "AV169TextoCheio", AV169TextoCheio);
								GxWebStd.gx_hidden_field( context, "gxhash_vTEXTOCHEIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV169TextoCheio, "")), context));
							}
							AV100Linha = AV169TextoCheio;
							sendrow_1032( ) ;
							sendsecurityrow_1032( ) ;
							// When the vector flags a description, garnorex257 fills AV28DesVolume
							// from the current key values. It is sent as a separate row after the
							// copy row.
							if ( StringUtil.StrCmp(AV196VetTemDescricao[AV58iItem-1], "S") == 0 )
							{
								new garnorex257(context ).execute( ref  A5DocNro, ref  AV180UndCodAux, ref  AV109NroExemplarAux, ref  AV110NroItemAux, ref  AV121NroTomoAux, ref  AV28DesVolume) ;
								AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
								AssignAttri("", false, "AV180UndCodAux", StringUtil.LTrimStr( (decimal)(AV180UndCodAux), 3, 0));
								GxWebStd.gx_hidden_field( context, "gxhash_vUNDCODAUX", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV180UndCodAux), "ZZ9"), context));
								AssignAttri("", false, "AV109NroExemplarAux", StringUtil.LTrimStr( (decimal)(AV109NroExemplarAux), 4, 0));
								AssignAttri("", false, "AV110NroItemAux", StringUtil.LTrimStr( (decimal)(AV110NroItemAux), 6, 0));
								AssignAttri("", false, "AV121NroTomoAux", StringUtil.LTrimStr( (decimal)(AV121NroTomoAux), 2, 0));
								AssignAttri("", false, "AV28DesVolume", AV28DesVolume);
								GxWebStd.gx_hidden_field( context, "gxhash_vDESVOLUME", GetSecureSignedToken( "", AV28DesVolume, context));
								AV100Linha = AV28DesVolume;
								sendrow_1032( ) ;
								sendsecurityrow_1032( ) ;
							}
							AV58iItem = (int)(AV58iItem+1);
						}
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Closes cursor 1 after its single pass, before moving to the next document
				// number.
				pr_default.close(1);
				AV54i = (int)(AV54i+1);
			}
			// The test uses AV126QtdDoctos, not the loop count. The message row is red, and the
			// colour is set back to black right after sending, so later rows are not affected.
			if ( AV126QtdDoctos == 0 )
			{
				AV100Linha = "Não existem registros que atendam aos critérios de seleção";
				edtavLinha_Forecolor = (int)(GXUtil.RGB( 255, 0, 0));
				sendrow_1032( ) ;
				sendsecurityrow_1032( ) ;
				edtavLinha_Forecolor = (int)(GXUtil.RGB( 0, 0, 0));
			}
		}
	}
}
