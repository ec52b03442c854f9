/*
 * A web component that lists the copies of one document, grouped by holding unit, with status and
 * loan columns in Portuguese or English. The start routine E116M2 resolves the reader, language,
 * operator codes and reader type once. The refresh routine E126M2 reads the publication mode and
 * the status list AV78SdtRolExemplares. E136M2 fills parallel arrays and sends one header row per
 * unit run. E146M5 then walks the same arrays and emits detail rows for the unit left in
 * AV90UndCodAnt. Parameters (document, selected unit, volume, operator type) arrive through
 * setparameters or componentprepare, and a change in them forces a rebuild.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Reorg;
using GeneXus.Xml;
using GeneXus.Builtin;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class quariren095 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start event. The reader code and name are filled by reference, then the language code,
		/// which S112 needs to relabel captions. The associated operator code is cleared first and
		/// only looked up when a reader code exists, so an anonymous visitor keeps it empty. E146M5
		/// relies on that when it decides whether to show a borrower's name.
		/// </summary>
		protected void E116M2( )
		{
			/* Start Routine */
			new retornaleitorcorrente(context ).execute( ref  AV94UsbCod, ref  AV96UsbNom) ;
			AssignAttri(sPrefix, false, "AV94UsbCod", AV94UsbCod);
			AssignAttri(sPrefix, false, "AV96UsbNom", AV96UsbNom);
			new retornaidiomaleitor(context ).execute( out  AV122CodIdiomaLeitor) ;
			AssignAttri(sPrefix, false, "AV122CodIdiomaLeitor", AV122CodIdiomaLeitor);
			S112 ();
			// S112 may set returnInSub, and the rest of the start routine must then stop.
			if (returnInSub) return;
			AV99UsuCodAssociado = "";
			AssignAttri(sPrefix, false, "AV99UsuCodAssociado", AV99UsuCodAssociado);
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV94UsbCod))) )
			{
				new retornacodigooperadordeleitor(context ).execute(  AV94UsbCod, out  AV99UsuCodAssociado) ;
				AssignAttri(sPrefix, false, "AV99UsuCodAssociado", AV99UsuCodAssociado);
			}
			new pmip046(context ).execute( ref  AV100UsuCodCorrente) ;
			AssignAttri(sPrefix, false, "AV100UsuCodCorrente", AV100UsuCodCorrente);
			new pmip059(context ).execute(  AV94UsbCod, out  AV92UndCodLeitor) ;
			// A blank reader code takes the anonymous branch for the reader type. Both branches
			// also write a hidden field holding a signed token of the upper-cased type, so the
			// value posted back can be checked against it.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV94UsbCod)) )
			{
				new retornatipoleitorparaleitoranonimo(context ).execute( out  AV86TiuCod) ;
				AssignAttri(sPrefix, false, "AV86TiuCod", AV86TiuCod);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTIUCOD", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV86TiuCod, "@!")), context));
			}
			else
			{
				new retornatipoleitordeleitor(context ).execute(  AV94UsbCod, out  AV86TiuCod) ;
				AssignAttri(sPrefix, false, "AV86TiuCod", AV86TiuCod);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTIUCOD", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV86TiuCod, "@!")), context));
			}
			// When the grouped-document count is 0 or 1, there is nothing to expand, so the label
			// for the expanded table of copies is hidden on the client.
			new pmap080(context ).execute(  AV12DocNro, out  AV66QtdDocumentosAgupados, out  AV118Vt2NroDocumento) ;
			if ( AV66QtdDocumentosAgupados <= 1 )
			{
				lblTbquadroexemplares_Visible = 0;
				AssignProp(sPrefix, false, lblTbquadroexemplares_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbquadroexemplares_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Refresh event. The gx_refresh_fired flag makes every call after the first in the same
		/// lifetime return at once, so the cursor and the status lookup run a single time.
		/// </summary>
		protected void E126M2( )
		{
			/* Refresh Routine */
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			// Cursor 0 is keyed by the document number. The loop breaks after the first row, and
			// status 101 ends it without a row. When no row matches, AV83TidIndModoPublicacao
			// keeps its previous value.
			pr_default.execute(0, new Object[] {AV12DocNro});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1TidCod = H006M2_A1TidCod[0];
				A5DocNro = H006M2_A5DocNro[0];
				A10DocDatInse = H006M2_A10DocDatInse[0];
				A945TidIndModo = H006M2_A945TidIndModo[0];
				A945TidIndModo = H006M2_A945TidIndModo[0];
				AV83TidIndModoPublicacao = A945TidIndModo;
				AssignAttri(sPrefix, false, "AV83TidIndModoPublicacao", AV83TidIndModoPublicacao);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTIDINDMODOPUBLICACAO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV83TidIndModoPublicacao, "@!")), context));
				if (true) break;
			}
			pr_default.close(0);
			// Grouping is passed as "N", so the status list built here holds the copies of this
			// document alone. E146M5 matches grid rows against it.
			AV41IndAgruparDocumentos = "N";
			new retornastatusdoexemplar(context ).execute(  AV12DocNro,  AV86TiuCod,  AV41IndAgruparDocumentos, out  AV78SdtRolExemplares) ;
		}

		/// <summary>
		/// Loads the outer grid. Every filter except the selected unit and the volume is reset to
		/// empty or zero, and the acquisition dates span the minimum date to year 4999, the widest
		/// range this code passes. rabr133 returns the item count and one parallel array per
		/// column, indexed from 0. The loop below reads them from 1 to AV69QtdItens and subtracts 1
		/// from the index.
		/// </summary>
		private void E136M2( )
		{
			AV84TipFiltroData = "AQUIS";
			AV52LocCod = 0;
			AssignAttri(sPrefix, false, "AV52LocCod", StringUtil.LTrimStr( (decimal)(AV52LocCod), 3, 0));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vLOCCOD", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV52LocCod), "ZZ9"), context));
			AV54LocNomAnt = "";
			AssignAttri(sPrefix, false, "AV54LocNomAnt", AV54LocNomAnt);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vLOCNOMANT", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV54LocNomAnt, "")), context));
			AV75RolProprietario = "";
			AssignAttri(sPrefix, false, "AV75RolProprietario", AV75RolProprietario);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vROLPROPRIETARIO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV75RolProprietario, "")), context));
			AV76RolTipAquisicao = "";
			AssignAttri(sPrefix, false, "AV76RolTipAquisicao", AV76RolTipAquisicao);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vROLTIPAQUISICAO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV76RolTipAquisicao, "")), context));
			AV74RolCategoriaEmprestimo = "";
			AssignAttri(sPrefix, false, "AV74RolCategoriaEmprestimo", AV74RolCategoriaEmprestimo);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vROLCATEGORIAEMPRESTIMO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV74RolCategoriaEmprestimo, "")), context));
			AV10DatAquisIni = DateTime.MinValue;
			AssignAttri(sPrefix, false, "AV10DatAquisIni", context.localUtil.Format(AV10DatAquisIni, "99/99/99"));
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDATAQUISINI", GetSecureSignedToken( sPrefix, AV10DatAquisIni, context));
			AV9DatAquisFim = context.localUtil.YMDToD( 4999, 12, 31);
			new rabr133(context ).execute(  AV12DocNro,  AV83TidIndModoPublicacao,  AV93UndCodSele,  AV52LocCod,  AV75RolProprietario,  AV76RolTipAquisicao,  AV74RolCategoriaEmprestimo,  AV84TipFiltroData,  AV10DatAquisIni,  AV9DatAquisFim,  "N",  "",  "", out  AV69QtdItens, out  AV68QtdExemplares, out  AV117VetUndCod, out  AV111VetNroExemplar, out  AV112VetNroItem, out  AV113VetNroTombo, out  AV108VetIdItem, out  AV102VetCaeNom, out  AV110VetLocNom, out  AV116VetTemDescricao,  "L") ;
			AssignAttri(sPrefix, false, "AV69QtdItens", StringUtil.LTrimStr( (decimal)(AV69QtdItens), 6, 0));
			// Starting the previous unit at 0 makes the first accepted item always open a header
			// row, unless its unit code is itself 0.
			AV90UndCodAnt = 0;
			AssignAttri(sPrefix, false, "AV90UndCodAnt", StringUtil.LTrimStr( (decimal)(AV90UndCodAnt), 3, 0));
			AV39iItem = 1;
			while ( AV39iItem <= AV69QtdItens )
			{
				// A positive AV19DvoNroVolume keeps only items whose item number equals it. Zero
				// or less accepts all items. For example, volume 3 with item numbers [1,3,3]
				// accepts only the second and third items.
				if ( AV19DvoNroVolume > 0 )
				{
					if ( AV112VetNroItem[AV39iItem-1] == AV19DvoNroVolume )
					{
						AV40IndAceitar = "S";
					}
					else
					{
						AV40IndAceitar = "N";
					}
				}
				else
				{
					AV40IndAceitar = "S";
				}
				if ( StringUtil.StrCmp(AV40IndAceitar, "S") == 0 )
				{
					// A header row goes out whenever the unit differs from the one before, so
					// grouping depends on how rabr133 orders the arrays. Units [10,10,20] give two
					// headers, while [10,20,10] give three.
					if ( AV117VetUndCod[AV39iItem-1] != AV90UndCodAnt )
					{
						AV91UndCodAux = AV117VetUndCod[AV39iItem-1];
						AssignAttri(sPrefix, false, "AV91UndCodAux", StringUtil.LTrimStr( (decimal)(AV91UndCodAux), 3, 0));
						// Cursor 1 takes the first row for the unit and builds the header text
						// from its code, padded to 3 characters, and its full name. With no row,
						// AV18DscUnidade keeps the text of the previous unit.
						pr_default.execute(1, new Object[] {AV91UndCodAux});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A16UndCod = H006M3_A16UndCod[0];
							A987UndNomComp = H006M3_A987UndNomComp[0];
							AV18DscUnidade = " ACERVO DA UNIDADE " + StringUtil.Str( (decimal)(A16UndCod), 3, 0) + " - " + A987UndNomComp;
							if (true) break;
						}
						pr_default.close(1);
						// AV90UndCodAnt is left holding this unit when the row is sent. E146M5
						// reads it to choose which items belong under this header.
						AV90UndCodAnt = AV117VetUndCod[AV39iItem-1];
						AssignAttri(sPrefix, false, "AV90UndCodAnt", StringUtil.LTrimStr( (decimal)(AV90UndCodAnt), 3, 0));
						// When wbStart is -1, it is left as it is. Any other value is set to this
						// grid's start position before the row and its security row are sent.
						if ( wbStart != -1 )
						{
							wbStart = 14;
						}
						sendrow_142( ) ;
						sendsecurityrow_142( ) ;
					}
				}
				AV39iItem = (int)(AV39iItem+1);
			}
		}

		/// <summary>
		/// Applies English captions and column titles only when the reader's language code is
		/// "ENG". Any other code keeps the captions already set on the controls.
		/// </summary>
		protected void S112( )
		{
			/* 'INIDIOMA' Routine */
			if ( StringUtil.StrCmp(AV122CodIdiomaLeitor, "ENG") == 0 )
			{
				lblTexttitle_Caption = "Copies";
				AssignProp(sPrefix, false, lblTexttitle_Internalname, "Caption", lblTexttitle_Caption, true);
				lblTbquadroexemplares_Caption = "Expanded table of copies";
				AssignProp(sPrefix, false, lblTbquadroexemplares_Internalname, "Caption", lblTbquadroexemplares_Caption, true);
				edtavGrdespecificacao_Title = "Specification";
				edtavGrdcondicao_Title = "Status";
				edtavGrdsituacao_Title = "Situation";
				edtavGrdlocalizacao_Title = "Location";
				edtavGrdcatemprestimo_Title = "Loan Category";
				edtavGrdnrotombo_Title = "Record";
				edtavGrdnomleitor_Title = "Loaned by";
				edtavGrddevolucaoprevista_Title = "Expected return";
			}
		}

		/// <summary>
		/// Loads the detail grid for one unit. It repeats the volume filter of E136M2 over the same
		/// arrays and keeps only the items whose unit equals AV90UndCodAnt. For each kept item it
		/// fills the grid variables and sends one row. This only works after E136M2 has filled the
		/// arrays and set AV90UndCodAnt.
		/// </summary>
		private void E146M5( )
		{
			AV38iExemp = 1;
			while ( AV38iExemp <= AV69QtdItens )
			{
				if ( AV19DvoNroVolume > 0 )
				{
					if ( AV112VetNroItem[AV38iExemp-1] == AV19DvoNroVolume )
					{
						AV40IndAceitar = "S";
					}
					else
					{
						AV40IndAceitar = "N";
					}
				}
				else
				{
					AV40IndAceitar = "S";
				}
				if ( StringUtil.StrCmp(AV40IndAceitar, "S") == 0 )
				{
					// The expected-return text is cleared for each accepted item, so an item with
					// no loan row never shows the date of an earlier item.
					AV25GrdDevolucaoPrevista = "";
					if ( AV90UndCodAnt == AV117VetUndCod[AV38iExemp-1] )
					{
						AV36IdItem = AV108VetIdItem[AV38iExemp-1];
						AV62NroTomboAux = AV113VetNroTombo[AV38iExemp-1];
						AssignAttri(sPrefix, false, "AV62NroTomboAux", StringUtil.LTrimStr( (decimal)(AV62NroTomboAux), 9, 0));
						AV91UndCodAux = AV117VetUndCod[AV38iExemp-1];
						AssignAttri(sPrefix, false, "AV91UndCodAux", StringUtil.LTrimStr( (decimal)(AV91UndCodAux), 3, 0));
						AV59NroExemplarAux = AV111VetNroExemplar[AV38iExemp-1];
						AssignAttri(sPrefix, false, "AV59NroExemplarAux", StringUtil.LTrimStr( (decimal)(AV59NroExemplarAux), 4, 0));
						AV60NroItemAux = AV112VetNroItem[AV38iExemp-1];
						AssignAttri(sPrefix, false, "AV60NroItemAux", StringUtil.LTrimStr( (decimal)(AV60NroItemAux), 6, 0));
						AV53LocNom = AV110VetLocNom[AV38iExemp-1];
						// garnorex011 is given the record number and unit, and it overwrites the
						// copy, item and tomo numbers taken from the arrays. The cursors and the
						// status match below use those returned values.
						new garnorex011(context ).execute(  AV62NroTomboAux,  AV91UndCodAux, out  AV13DocNroAux, out  AV59NroExemplarAux, out  AV60NroItemAux, out  AV63NroTomoAux, out  AV81TemErro, out  Gx_msg) ;
						AssignAttri(sPrefix, false, "AV59NroExemplarAux", StringUtil.LTrimStr( (decimal)(AV59NroExemplarAux), 4, 0));
						AssignAttri(sPrefix, false, "AV60NroItemAux", StringUtil.LTrimStr( (decimal)(AV60NroItemAux), 6, 0));
						AssignAttri(sPrefix, false, "AV63NroTomoAux", StringUtil.LTrimStr( (decimal)(AV63NroTomoAux), 2, 0));
						// The loan flag and borrower code start empty for each item. They are only
						// set when cursor 3 finds a row.
						AV80TemEmprest = "N";
						AV22EpiCodBibUsuario = "";
						AssignAttri(sPrefix, false, "AV22EpiCodBibUsuario", AV22EpiCodBibUsuario);
						// Cursor 2 takes the first matching volume row and gives the situation and
						// support texts. When the display flag is "N", the copy description is
						// blanked. Cursor 3 is nested inside it and runs only when a volume row
						// exists.
						pr_default.execute(2, new Object[] {AV12DocNro, AV91UndCodAux, AV59NroExemplarAux, AV60NroItemAux, AV63NroTomoAux});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A544DvoDesVolu = H006M4_A544DvoDesVolu[0];
							A26SteNroSequ = H006M4_A26SteNroSequ[0];
							n26SteNroSequ = H006M4_n26SteNroSequ[0];
							A1340SupNroSequ = H006M4_A1340SupNroSequ[0];
							n1340SupNroSequ = H006M4_n1340SupNroSequ[0];
							A23DvoNroTomo = H006M4_A23DvoNroTomo[0];
							A22DvoNroVolu = H006M4_A22DvoNroVolu[0];
							A17DoeNroSequ = H006M4_A17DoeNroSequ[0];
							A16UndCod = H006M4_A16UndCod[0];
							A5DocNro = H006M4_A5DocNro[0];
							A547DvoNroEdic = H006M4_A547DvoNroEdic[0];
							A1133SteDscSitu = H006M4_A1133SteDscSitu[0];
							n1133SteDscSitu = H006M4_n1133SteDscSitu[0];
							A1341SupNom = H006M4_A1341SupNom[0];
							A1237DvoIndApre = H006M4_A1237DvoIndApre[0];
							A1133SteDscSitu = H006M4_A1133SteDscSitu[0];
							n1133SteDscSitu = H006M4_n1133SteDscSitu[0];
							A1341SupNom = H006M4_A1341SupNom[0];
							AV34GrdSituacao = A1133SteDscSitu;
							AV124GrdTipSuporte = A1341SupNom;
							AV123GrdDscExemplar = StringUtil.Trim( A544DvoDesVolu);
							if ( StringUtil.StrCmp(A1237DvoIndApre, "N") == 0 )
							{
								AV123GrdDscExemplar = "";
							}
							// Cursor 3 is keyed by the volume row plus the record number, and only
							// its first row is used. That row marks the copy as loaned, formats
							// the expected return date through pgsp166, and records the borrower
							// code.
							pr_default.execute(3, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, AV62NroTomboAux});
							while ( (pr_default.getStatus(3) != 101) )
							{
								A63EpiNroTomb = H006M5_A63EpiNroTomb[0];
								A66EpiIndDevo = H006M5_A66EpiIndDevo[0];
								A579EpiDatDevP = H006M5_A579EpiDatDevP[0];
								A64EpiCodBibU = H006M5_A64EpiCodBibU[0];
								AV80TemEmprest = "S";
								GXt_char1 = AV25GrdDevolucaoPrevista;
								new pgsp166(context ).execute(  A579EpiDatDevP, out  GXt_char1) ;
								AV25GrdDevolucaoPrevista = GXt_char1;
								AV22EpiCodBibUsuario = A64EpiCodBibU;
								AssignAttri(sPrefix, false, "AV22EpiCodBibUsuario", AV22EpiCodBibUsuario);
								if (true) break;
							}
							pr_default.close(3);
							if (true) break;
						}
						pr_default.close(2);
						if ( StringUtil.StrCmp(AV80TemEmprest, "S") == 0 )
						{
							// && binds tighter than ||. The name is therefore shown when the
							// operator type is "O", or when the associated operator code is
							// non-empty and equals the current one. In any other case, a loaned
							// copy shows "*". For example, type "L" with both codes empty gives
							// "*".
							if ( (StringUtil.StrCmp(AV64ParmTipOperador, "O")==0) || ( StringUtil.StrCmp(AV99UsuCodAssociado, AV100UsuCodCorrente) == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV99UsuCodAssociado)) ) )
							{
								GXt_char1 = AV29GrdNomLeitor;
								// garnorex054 takes the borrower code and name by reference. When
								// retornaturmadeleitor returns a non-blank value, it is appended
								// after " - ".
								new garnorex054(context ).execute( ref  AV22EpiCodBibUsuario, ref  GXt_char1) ;
								AV29GrdNomLeitor = GXt_char1;
								GXt_char1 = AV97UsbTurma;
								new retornaturmadeleitor(context ).execute(  AV22EpiCodBibUsuario, out  GXt_char1) ;
								AV97UsbTurma = GXt_char1;
								if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV97UsbTurma)) ) )
								{
									AV29GrdNomLeitor = StringUtil.Trim( AV29GrdNomLeitor) + " - " + StringUtil.Trim( AV97UsbTurma);
								}
							}
							else
							{
								AV29GrdNomLeitor = "*";
							}
						}
						else
						{
							AV29GrdNomLeitor = "";
						}
						// This is a linear search of the status list on document, unit, copy, item
						// and tomo, and it stops at the first match. The codes R, O, E, I, D and Q
						// map to labels, in English when the language is "ENG". When no entry
						// matches, or the code is none of these six, AV121GrdCondicao is not reset
						// and still holds the previous item's label.
						AV132GXV1 = 1;
						while ( AV132GXV1 <= AV78SdtRolExemplares.Count )
						{
							AV77SdtItemExemplares = ((SdtSdtItemDeDocumentoParaOrdenacao)AV78SdtRolExemplares.Item(AV132GXV1));
							if ( ( AV12DocNro == AV77SdtItemExemplares.gxTpr_Nrodocumento ) && ( AV91UndCodAux == AV77SdtItemExemplares.gxTpr_Nrounidadedepositaria ) && ( AV59NroExemplarAux == AV77SdtItemExemplares.gxTpr_Nroexemplar ) && ( AV60NroItemAux == AV77SdtItemExemplares.gxTpr_Nroitem ) && ( AV63NroTomoAux == AV77SdtItemExemplares.gxTpr_Nroduplicata ) )
							{
								if ( StringUtil.StrCmp(AV77SdtItemExemplares.gxTpr_Indstatus, "R") == 0 )
								{
									AV121GrdCondicao = "Reservado";
									if ( StringUtil.StrCmp(AV122CodIdiomaLeitor, "ENG") == 0 )
									{
										AV121GrdCondicao = "Reserved";
									}
								}
								else if ( StringUtil.StrCmp(AV77SdtItemExemplares.gxTpr_Indstatus, "O") == 0 )
								{
									AV121GrdCondicao = "Noutra unidade";
									if ( StringUtil.StrCmp(AV122CodIdiomaLeitor, "ENG") == 0 )
									{
										AV121GrdCondicao = "In another unit";
									}
								}
								else if ( StringUtil.StrCmp(AV77SdtItemExemplares.gxTpr_Indstatus, "E") == 0 )
								{
									AV121GrdCondicao = "Emprestado";
									if ( StringUtil.StrCmp(AV122CodIdiomaLeitor, "ENG") == 0 )
									{
										AV121GrdCondicao = "Borrowed";
									}
								}
								else if ( StringUtil.StrCmp(AV77SdtItemExemplares.gxTpr_Indstatus, "I") == 0 )
								{
									AV121GrdCondicao = "Consulta interna";
									if ( StringUtil.StrCmp(AV122CodIdiomaLeitor, "ENG") == 0 )
									{
										AV121GrdCondicao = "Internal consultation";
									}
								}
								else if ( StringUtil.StrCmp(AV77SdtItemExemplares.gxTpr_Indstatus, "D") == 0 )
								{
									AV121GrdCondicao = "Disponível";
									if ( StringUtil.StrCmp(AV122CodIdiomaLeitor, "ENG") == 0 )
									{
										AV121GrdCondicao = "Available";
									}
								}
								else if ( StringUtil.StrCmp(AV77SdtItemExemplares.gxTpr_Indstatus, "Q") == 0 )
								{
									AV121GrdCondicao = "Quarentena";
									if ( StringUtil.StrCmp(AV122CodIdiomaLeitor, "ENG") == 0 )
									{
										AV121GrdCondicao = "Quarantine";
									}
								}
								if (true) break;
							}
							AV132GXV1 = (int)(AV132GXV1+1);
						}
						// The remaining columns come straight from the arrays. The exception is
						// the tomo, which uses the value from garnorex011. The item number is
						// narrowed to short.
						AV26GrdEspecificacao = AV108VetIdItem[AV38iExemp-1];
						AV28GrdLocalizacao = AV110VetLocNom[AV38iExemp-1];
						AV24GrdCatEmprestimo = AV102VetCaeNom[AV38iExemp-1];
						AV32GrdNroTombo = AV113VetNroTombo[AV38iExemp-1];
						AV35GrdUnidade = AV117VetUndCod[AV38iExemp-1];
						AV30GrdNroExemplar = AV111VetNroExemplar[AV38iExemp-1];
						AV31GrdNroItem = (short)(AV112VetNroItem[AV38iExemp-1]);
						AV33GrdNroTomo = AV63NroTomoAux;
						// Same rule as the outer grid. A wbStart of -1 is kept, and any other
						// value is moved to this grid's start position before sending.
						if ( wbStart != -1 )
						{
							wbStart = 28;
						}
						sendrow_285( ) ;
						sendsecurityrow_285( ) ;
					}
				}
				AV38iExemp = (short)(AV38iExemp+1);
			}
		}

		/// <summary>
		/// Renders the title table with two labels. The second label's visibility comes from
		/// lblTbquadroexemplares_Visible, which the start event may set to 0, and a click on it is
		/// bound to the client event e156m1_client. With wbgen false, nothing is written and only
		/// the closing hook runs.
		/// </summary>
		protected void wb_table1_6_6M2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "TableTransparente", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
				GxWebStd.gx_label_ctrl( context, lblTexttitle_Internalname, lblTexttitle_Caption, "", "", lblTexttitle_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "MultiAcervo_TituloPainel", 0, "", 1, 1, 0, "HLP_QuariRen095.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
				GxWebStd.gx_label_ctrl( context, lblTbquadroexemplares_Internalname, lblTbquadroexemplares_Caption, "", "", lblTbquadroexemplares_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"e156m1_client"+"'", "", "TextBlock", 7, "Apresenta todos os exemplares do mesmo título cadastrados com numeração diferente", lblTbquadroexemplares_Visible, 1, 0, "HLP_QuariRen095.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_6_6M2e( true) ;
			}
			else
			{
				wb_table1_6_6M2e( false) ;
			}
		}

		/// <summary>
		/// Objects are created and initialized before the four positional parameters are read. If
		/// the order were reversed, initialize could overwrite them. The positions are 0 document,
		/// 1 selected unit, 2 volume and 3 operator type.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV12DocNro = Convert.ToInt32(getParm(obj,0));
			AssignAttri(sPrefix, false, "AV12DocNro", StringUtil.LTrimStr( (decimal)(AV12DocNro), 6, 0));
			AV93UndCodSele = Convert.ToInt16(getParm(obj,1));
			AssignAttri(sPrefix, false, "AV93UndCodSele", StringUtil.LTrimStr( (decimal)(AV93UndCodSele), 3, 0));
			AV19DvoNroVolume = Convert.ToInt32(getParm(obj,2));
			AssignAttri(sPrefix, false, "AV19DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV19DvoNroVolume), 6, 0));
			AV64ParmTipOperador = (string)getParm(obj,3);
			AssignAttri(sPrefix, false, "AV64ParmTipOperador", AV64ParmTipOperador);
		}

		/// <summary>
		/// Swaps in the component's own message list and marks the context as wrapped while the PA,
		/// WS and WE phases and cleanup run. It then saves the messages under the prefix and
		/// restores the outer list. The rendered output goes through the context, and the returned
		/// string is always empty.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA6M2( ) ;
			WS6M2( ) ;
			WE6M2( ) ;
			cleanup();
			context.SetWrapped(false);
			SaveComponentMsgList(sPrefix);
			context.GX_msglist= BackMsgLst;
			return "";
		}
		public void responsestatic( string sGXDynURL )
		{
		}
		/// <summary>
		/// Records the names of the controls that supply the four parameters. Nothing is done once
		/// the URL has been created.
		/// </summary>
		public override void componentbind( Object[] obj )
		{
			if ( IsUrlCreated( ) )
			{
				return  ;
			}
			sCtrlAV12DocNro = (string)getParm(obj,0);
			sCtrlAV93UndCodSele = (string)getParm(obj,1);
			sCtrlAV19DvoNroVolume = (string)getParm(obj,2);
			sCtrlAV64ParmTipOperador = (string)getParm(obj,3);
		}

		/// <summary>
		/// The prefix is the concatenation of the component and sub-file prefixes. It has to be set
		/// before PA6M2 and the parameter read, which both use it.
		/// </summary>
		public override void componentrestorestate( String sPPrefix ,
		                                            String sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix;
			PA6M2( ) ;
			WCParametersGet( ) ;
		}
		/// <summary>
		/// The first two entries are prefixes. The parameters follow at positions 2 to 5, the same
		/// order as setparameters shifted by two.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			sPrefix = (string)(sCompPrefix + sSFPrefix);
			AddComponentObject(sPrefix, "quariren095", GetJustCreated( ));
			if ( nDoneStart == 0 && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
				init_web_controls( ) ;
			}
			PA6M2( ) ;
			// On a POST to a component that already exists, before global start, the parameters
			// are read back from the posted state. In every other case they are taken from the
			// call arguments.
			if ( ! GetJustCreated( ) && StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 && context.wbGlbDoneStart == 0 )
			{
				WCParametersGet( ) ;
			}
			else
			{
				AV12DocNro = Convert.ToInt32(getParm(obj,2));
				AssignAttri(sPrefix, false, "AV12DocNro", StringUtil.LTrimStr( (decimal)(AV12DocNro), 6, 0));
				AV93UndCodSele = Convert.ToInt16(getParm(obj,3));
				AssignAttri(sPrefix, false, "AV93UndCodSele", StringUtil.LTrimStr( (decimal)(AV93UndCodSele), 3, 0));
				AV19DvoNroVolume = Convert.ToInt32(getParm(obj,4));
				AssignAttri(sPrefix, false, "AV19DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV19DvoNroVolume), 6, 0));
				AV64ParmTipOperador = (string)getParm(obj,5);
				AssignAttri(sPrefix, false, "AV64ParmTipOperador", AV64ParmTipOperador);
			}
			// The wcpO fields hold the parameter values posted from the previous round trip. If
			// any of the four differs for an existing component, setjustcreated makes it load
			// again from scratch. The current values are then stored for the next comparison.
			wcpOAV12DocNro = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV12DocNro"), ",", "."));
			wcpOAV93UndCodSele = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV93UndCodSele"), ",", "."));
			wcpOAV19DvoNroVolume = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV19DvoNroVolume"), ",", "."));
			wcpOAV64ParmTipOperador = cgiGet( sPrefix+"wcpOAV64ParmTipOperador");
			if ( ! GetJustCreated( ) && ( (AV12DocNro != wcpOAV12DocNro ) || ( AV93UndCodSele != wcpOAV93UndCodSele ) || ( AV19DvoNroVolume != wcpOAV19DvoNroVolume ) || ( StringUtil.StrCmp(AV64ParmTipOperador, wcpOAV64ParmTipOperador) != 0 ) ) )
			{
				setjustcreated();
			}
			wcpOAV12DocNro = AV12DocNro;
			wcpOAV93UndCodSele = AV93UndCodSele;
			wcpOAV19DvoNroVolume = AV19DvoNroVolume;
			wcpOAV64ParmTipOperador = AV64ParmTipOperador;
		}
	}
}
