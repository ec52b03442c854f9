/*
 * Builds the detail view of one catalogue document as a list of grid rows, looking the document up
 * by AV44DocNro. Every row is produced the same way: the method sets the shared row fields
 * (AV105Linha, AV164RotuloCampo, and the colour, link and link target of edtavLinha) and then
 * calls sendrow_353 and sendsecurityrow_353, so those fields carry over to later rows until they
 * are changed. AV136ParTipForm and AV79IndModeloApresentacao choose the layout: a header of call
 * text and number, then either the "A" card text or the "M" form field rows, then linked files,
 * reservations, copies with their loans and descriptions, and copies in acquisition. After the
 * document cursor closes, a missing document gives a single notice row, and a found one may be
 * passed to pgsp046 when AV74IndEstatAtivada is "S".
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class elneria : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sends its rows in a fixed order. Each step that calls S114, S124 or S134 stops the whole
		/// method when the subroutine sets returnInSub. The cursor open at that point is closed
		/// first, so rows already sent stay on the page and the remaining rows are skipped.
		/// </summary>
		private void E238G3( )
		{
			// AV87IndNomeCod decides, in the loan lookup further down, whether a borrower is shown
			// by code (value "CÓDIGO") or by name (any other value).
			new retornaconfiguracaoconsu_nmcd(context ).execute( out  AV87IndNomeCod) ;
			// Starts as "N" and becomes "S" only when cursor 2 yields a row. After the loop it
			// chooses between the not-found row and the pgsp046 call.
			AV69IndAchouDoc = "N";
			/* Using cursor H008G4 */
			pr_default.execute(2, new Object[] {AV44DocNro});
			// The loop ends when the cursor reports status 101. Because of the unconditional break
			// at the end of its body, only the first row the cursor returns for AV44DocNro is ever
			// shown.
			while ( (pr_default.getStatus(2) != 101) )
			{
				// Copies the current row's columns into the A-attributes. The rest of the method
				// reads them from there rather than from the cursor buffers.
				A1TidCod = H008G4_A1TidCod[0];
				A2IdiCod = H008G4_A2IdiCod[0];
				n2IdiCod = H008G4_n2IdiCod[0];
				A5DocNro = H008G4_A5DocNro[0];
				A947TidIndRecu = H008G4_A947TidIndRecu[0];
				A13DocCodAssu = H008G4_A13DocCodAssu[0];
				A943TidIndAnot = H008G4_A943TidIndAnot[0];
				A939TidCodDici = H008G4_A939TidCodDici[0];
				A942TidDes = H008G4_A942TidDes[0];
				A505DocDesSecT = H008G4_A505DocDesSecT[0];
				A498DocDesEqui = H008G4_A498DocDesEqui[0];
				A668IdiDes = H008G4_A668IdiDes[0];
				A502DocDesNotG = H008G4_A502DocDesNotG[0];
				A495DocDesBibl = H008G4_A495DocDesBibl[0];
				A945TidIndModo = H008G4_A945TidIndModo[0];
				A947TidIndRecu = H008G4_A947TidIndRecu[0];
				A943TidIndAnot = H008G4_A943TidIndAnot[0];
				A939TidCodDici = H008G4_A939TidCodDici[0];
				A942TidDes = H008G4_A942TidDes[0];
				A945TidIndModo = H008G4_A945TidIndModo[0];
				A668IdiDes = H008G4_A668IdiDes[0];
				AV69IndAchouDoc = "S";
				// Both values are needed after this row. AV190TidIndAnotacaoRemotaLiberada later
				// decides whether each copy row links to quariren060, and
				// AV189TidCodDicionarioMarc is the key cursor 9 uses to find field labels.
				AV190TidIndAnotacaoRemotaLiberada = A943TidIndAnot;
				AV189TidCodDicionarioMarc = A939TidCodDici;
				AssignAttri("", false, "AV189TidCodDicionarioMarc", AV189TidCodDicionarioMarc);
				// retornachamadadedocumento returns the call text into AV50DscChamada, and the
				// header rows below combine it with A942TidDes.
				new retornachamadadedocumento(context ).execute(  A5DocNro, out  AV50DscChamada) ;
				// When both switches are "M", the header is two labelled rows; otherwise it is one
				// unlabelled row. Example: call text "X1", A942TidDes "Y" and document 345 give
				// "X1 - Y" and then "345" in the first case, and "X1 - Y - 345" in the second.
				if ( ( StringUtil.StrCmp(AV79IndModeloApresentacao, "M") == 0 ) && ( StringUtil.StrCmp(AV136ParTipForm, "M") == 0 ) )
				{
					edtavRotulocampo_Visible = 1;
					AV164RotuloCampo = "Chamada";
					edtavRotulocampo_Backstyle = 0;
					// A blank call text would leave a dangling " - " in this branch, so only the
					// trimmed A942TidDes is shown then.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV50DscChamada)) )
					{
						AV105Linha = StringUtil.Trim( A942TidDes);
					}
					else
					{
						AV105Linha = StringUtil.Trim( AV50DscChamada) + " - " + StringUtil.Trim( A942TidDes);
					}
					// The forecolour is a shared row field that is read when the row is sent. It
					// is therefore set to blue just before the first header row and put back to
					// black before the next row.
					edtavLinha_Forecolor = (int)(GXUtil.RGB( 0, 0, 255));
					// Unless wbStart is -1, it is set to 35 before each send; every row send in
					// this method repeats this guard.
					if ( wbStart != -1 )
					{
						wbStart = 35;
					}
					sendrow_353( ) ;
					sendsecurityrow_353( ) ;
					edtavLinha_Forecolor = (int)(GXUtil.RGB( 0, 0, 0));
					AV164RotuloCampo = "Documento";
					// Str with length 6 and no decimals pads the number on the left, and Trim
					// removes that padding, so document 345 shows as "345".
					AV105Linha = StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
					if ( wbStart != -1 )
					{
						wbStart = 35;
					}
					sendrow_353( ) ;
					sendsecurityrow_353( ) ;
				}
				else
				{
					// Hiding the label column here means AV164RotuloCampo is not displayed for the
					// one-row header.
					edtavRotulocampo_Visible = 0;
					AV105Linha = StringUtil.Trim( AV50DscChamada) + " - " + StringUtil.Trim( A942TidDes) + " - " + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
					edtavLinha_Forecolor = (int)(GXUtil.RGB( 0, 0, 255));
					if ( wbStart != -1 )
					{
						wbStart = 35;
					}
					sendrow_353( ) ;
					sendsecurityrow_353( ) ;
				}
				// Resets the colour after either header branch so that later rows start in black.
				edtavLinha_Forecolor = (int)(GXUtil.RGB( 0, 0, 0));
				// The "A" form shows the catalogue-card text: the main text from garnorex014, then the
				// non-empty secondary fields, the analytics with their authors, the subjects and
				// the first contents line.
				if ( StringUtil.StrCmp(AV136ParTipForm, "A") == 0 )
				{
					// The unit, location, owner and acquisition filters are cleared to 0 or ""
					// before garnorex014 is called. garnorex014 takes these by reference and may change
					// them, so AssignAttri re-publishes them afterwards.
					AV204UndCodAux = 0;
					AssignAttri("", false, "AV204UndCodAux", StringUtil.LTrimStr( (decimal)(AV204UndCodAux), 3, 0));
					AV110LocCodAux = 0;
					AV24CodProprietarioAux = "";
					AssignAttri("", false, "AV24CodProprietarioAux", AV24CodProprietarioAux);
					AV198TpaCodAux = "";
					AssignAttri("", false, "AV198TpaCodAux", AV198TpaCodAux);
					AV93IndSaida = "V";
					AV165Row = 0;
					GXt_int2 = AV165Row;
					GXt_char1 = "S";
					// garnorex014 takes the row counter and a flag through the GXt_ temporaries, and
					// the counter is cast back to short afterwards.
					new garnorex014(context ).execute( ref  A5DocNro, ref  AV204UndCodAux, ref  AV110LocCodAux, ref  AV24CodProprietarioAux, ref  AV198TpaCodAux, ref  AV185TextoCheio, ref  AV93IndSaida, ref  GXt_int2, ref  AV184TextoAux, ref  GXt_char1) ;
					AV165Row = (short)(GXt_int2);
					AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
					AssignAttri("", false, "AV204UndCodAux", StringUtil.LTrimStr( (decimal)(AV204UndCodAux), 3, 0));
					AssignAttri("", false, "AV24CodProprietarioAux", AV24CodProprietarioAux);
					AssignAttri("", false, "AV198TpaCodAux", AV198TpaCodAux);
					AssignAttri("", false, "AV185TextoCheio", AV185TextoCheio);
					AssignAttri("", false, "AV184TextoAux", AV184TextoAux);
					// The text garnorex014 placed in AV185TextoCheio becomes the first row of the
					// card.
					AV105Linha = AV185TextoCheio;
					if ( wbStart != -1 )
					{
						wbStart = 35;
					}
					sendrow_353( ) ;
					sendsecurityrow_353( ) ;
					// Each of these five fields gets its own row, in this fixed order. A field is
					// skipped when it is empty or only spaces, because RTrim runs before the
					// emptiness test.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A505DocDesSecT)) )
					{
						AV105Linha = A505DocDesSecT;
						if ( wbStart != -1 )
						{
							wbStart = 35;
						}
						sendrow_353( ) ;
						sendsecurityrow_353( ) ;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A498DocDesEqui)) )
					{
						AV105Linha = A498DocDesEqui;
						if ( wbStart != -1 )
						{
							wbStart = 35;
						}
						sendrow_353( ) ;
						sendsecurityrow_353( ) ;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A668IdiDes)) )
					{
						AV105Linha = A668IdiDes;
						if ( wbStart != -1 )
						{
							wbStart = 35;
						}
						sendrow_353( ) ;
						sendsecurityrow_353( ) ;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A502DocDesNotG)) )
					{
						AV105Linha = A502DocDesNotG;
						if ( wbStart != -1 )
						{
							wbStart = 35;
						}
						sendrow_353( ) ;
						sendsecurityrow_353( ) ;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A495DocDesBibl)) )
					{
						AV105Linha = A495DocDesBibl;
						if ( wbStart != -1 )
						{
							wbStart = 35;
						}
						sendrow_353( ) ;
						sendsecurityrow_353( ) ;
					}
					/* Using cursor H008G5 */
					pr_default.execute(3, new Object[] {A5DocNro});
					// One row is sent for each row of cursor 3. It is built from the entry's own
					// fields and then extended with that entry's authors from cursor 4.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A46DntNroSequ = H008G5_A46DntNroSequ[0];
						A491DntDesFisi = H008G5_A491DntDesFisi[0];
						A492DntDesTitu = H008G5_A492DntDesTitu[0];
						AV185TextoCheio = "";
						AssignAttri("", false, "AV185TextoCheio", AV185TextoCheio);
						// With a non-blank A491DntDesFisi, the text is its trimmed value, a colon
						// and A492DntDesTitu; otherwise it is A492DntDesTitu alone.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A491DntDesFisi)) )
						{
							AV185TextoCheio = StringUtil.Trim( A491DntDesFisi) + ": " + A492DntDesTitu;
							AssignAttri("", false, "AV185TextoCheio", AV185TextoCheio);
						}
						else
						{
							AV185TextoCheio = A492DntDesTitu;
							AssignAttri("", false, "AV185TextoCheio", AV185TextoCheio);
						}
						// AV142PrimAutor is reset for each entry, so the first author of every
						// entry is appended after " / " and later ones after " ; ". Example: text
						// "T" with authors P and Q becomes "T / P ; Q". With no authors it stays
						// "T".
						AV142PrimAutor = "S";
						/* Using cursor H008G6 */
						pr_default.execute(4, new Object[] {A5DocNro, A46DntNroSequ});
						while ( (pr_default.getStatus(4) != 101) )
						{
							A41AutNro = H008G6_A41AutNro[0];
							A536DtaTipResp = H008G6_A536DtaTipResp[0];
							A386AutNom = H008G6_A386AutNom[0];
							A386AutNom = H008G6_A386AutNom[0];
							if ( StringUtil.StrCmp(AV142PrimAutor, "S") == 0 )
							{
								AV142PrimAutor = "N";
								AV185TextoCheio = StringUtil.Trim( AV185TextoCheio) + " / " + StringUtil.Trim( A386AutNom);
								AssignAttri("", false, "AV185TextoCheio", AV185TextoCheio);
							}
							else
							{
								AV185TextoCheio = StringUtil.Trim( AV185TextoCheio) + " ; " + StringUtil.Trim( A386AutNom);
								AssignAttri("", false, "AV185TextoCheio", AV185TextoCheio);
							}
							pr_default.readNext(4);
						}
						// Cursor 4 is closed before cursor 3 advances, so it can be executed again
						// with the next entry's sequence number.
						pr_default.close(4);
						AV105Linha = AV185TextoCheio;
						if ( wbStart != -1 )
						{
							wbStart = 35;
						}
						sendrow_353( ) ;
						sendsecurityrow_353( ) ;
						pr_default.readNext(3);
					}
					pr_default.close(3);
					// S114 runs before the subjects section, under the returnInSub stop rule.
					S114( ) ;
					if ( returnInSub )
					{
						pr_default.close(2);
						returnInSub = true;
						return;
					}
					AV185TextoCheio = "";
					AssignAttri("", false, "AV185TextoCheio", AV185TextoCheio);
					// AV63i counts subjects. The first subject starts the text and later ones are
					// appended with "; " as the separator, so "S1", "S2" and "S3" give "S1; S2;
					// S3". A row is sent only when the result is not blank.
					AV63i = 0;
					/* Using cursor H008G7 */
					pr_default.execute(5, new Object[] {A5DocNro});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A45PchNro = H008G7_A45PchNro[0];
						A465PchDes = H008G7_A465PchDes[0];
						A44DpcNroSeq = H008G7_A44DpcNroSeq[0];
						A465PchDes = H008G7_A465PchDes[0];
						AV63i = (short)(AV63i+1);
						if ( AV63i == 1 )
						{
							AV185TextoCheio = A465PchDes;
							AssignAttri("", false, "AV185TextoCheio", AV185TextoCheio);
						}
						else
						{
							AV185TextoCheio = StringUtil.Concat( AV185TextoCheio, A465PchDes, "; ");
							AssignAttri("", false, "AV185TextoCheio", AV185TextoCheio);
						}
						pr_default.readNext(5);
					}
					pr_default.close(5);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV185TextoCheio)) )
					{
						AV105Linha = AV185TextoCheio;
						if ( wbStart != -1 )
						{
							wbStart = 35;
						}
						sendrow_353( ) ;
						sendsecurityrow_353( ) ;
					}
					// AV105Linha is cleared first so that no contents row is sent when cursor 6
					// finds nothing, because the send below requires AV105Linha to be non-blank.
					AV105Linha = "";
					AV185TextoCheio = "";
					AssignAttri("", false, "AV185TextoCheio", AV185TextoCheio);
					/* Using cursor H008G8 */
					pr_default.execute(6, new Object[] {A5DocNro});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A534DonDesLinh = H008G8_A534DonDesLinh[0];
						A39DonNroSeq = H008G8_A39DonNroSeq[0];
						// Only the first contents line is read, because of the break below. It
						// gets "..." added and a link to quariren027 that passes the same page
						// parameters.
						AV105Linha = StringUtil.Concat( A534DonDesLinh, "...", "");
						edtavLinha_Link = formatLink("quariren027.aspx") + "?" + UrlEncode("" +AV44DocNro) + "," + UrlEncode(StringUtil.RTrim(AV136ParTipForm)) + "," + UrlEncode(StringUtil.RTrim(AV88IndOrigem)) + "," + UrlEncode(StringUtil.RTrim(AV191TidIndModoPublicacao)) + "," + UrlEncode("" +AV205UndCodSele) + "," + UrlEncode(StringUtil.RTrim(AV79IndModeloApresentacao));
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(6);
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105Linha)) )
					{
						if ( wbStart != -1 )
						{
							wbStart = 35;
						}
						sendrow_353( ) ;
						sendsecurityrow_353( ) ;
					}
				}
				// The "M" form is built by one of two models. "R" lays out fields from the tables
				// pmap012 returns; "M" walks the ordered field list of the bibliographic record.
				if ( StringUtil.StrCmp(AV136ParTipForm, "M") == 0 )
				{
					if ( StringUtil.StrCmp(AV79IndModeloApresentacao, "R") == 0 )
					{
						AV105Linha = "";
						AV86IndNegrito = "S";
						AV12CedNroItem = 0;
						AV10CedNroArtigo = 0;
						AV204UndCodAux = 0;
						AssignAttri("", false, "AV204UndCodAux", StringUtil.LTrimStr( (decimal)(AV204UndCodAux), 3, 0));
						AV110LocCodAux = 0;
						AV24CodProprietarioAux = "";
						AssignAttri("", false, "AV24CodProprietarioAux", AV24CodProprietarioAux);
						AV198TpaCodAux = "";
						AssignAttri("", false, "AV198TpaCodAux", AV198TpaCodAux);
						AV93IndSaida = "V";
						AV165Row = 0;
						AV77IndImpExeAux = "S";
						// pmap012 fills parallel tables with AV64iCampos entries, read with index
						// g-1: group, a code whose first three characters are the tag, entity code
						// and type, content, shown flag, label and repetition. It also returns the
						// main text in AV185TextoCheio, which is sent as one row after S124.
						new pmap012(context ).execute(  A5DocNro,  AV12CedNroItem,  AV10CedNroArtigo,  AV204UndCodAux,  AV110LocCodAux,  AV24CodProprietarioAux,  AV198TpaCodAux, out  AV185TextoCheio,  AV93IndSaida,  AV165Row, out  AV184TextoAux,  AV77IndImpExeAux,  AV86IndNegrito, out  AV169TabAgrup, out  AV171TabCodigo, out  AV170TabCodEntidade, out  AV177TabTipEntidade, out  AV172TabConteud, out  AV174TabMostrou, out  AV176TabRotulo, out  AV175TabRepCamp, out  AV64iCampos, ref  AV147QtdAutPerm) ;
						AssignAttri("", false, "AV185TextoCheio", AV185TextoCheio);
						AssignAttri("", false, "AV184TextoAux", AV184TextoAux);
						AssignAttri("", false, "AV147QtdAutPerm", StringUtil.LTrimStr( (decimal)(AV147QtdAutPerm), 3, 0));
						S124( ) ;
						if ( returnInSub )
						{
							pr_default.close(2);
							returnInSub = true;
							return;
						}
						AV105Linha = StringUtil.Trim( AV185TextoCheio);
						if ( wbStart != -1 )
						{
							wbStart = 35;
						}
						sendrow_353( ) ;
						sendsecurityrow_353( ) ;
						S114( ) ;
						if ( returnInSub )
						{
							pr_default.close(2);
							returnInSub = true;
							return;
						}
						// First pass: every field whose tag is 240 or 246, or falls within
						// 500–651, 700–711 or 800–830, is marked "S". The second pass takes only
						// fields still marked "N", so these are left out. Tags are compared as
						// three-character strings, so "520" is marked and "250" is not.
						AV62g = 1;
						while ( AV62g <= AV64iCampos )
						{
							AV59EtiqAtual = StringUtil.Substring( AV171TabCodigo[AV62g-1], 1, 3);
							if ( ( StringUtil.StrCmp(AV59EtiqAtual, "240") != 0 ) && ( StringUtil.StrCmp(AV59EtiqAtual, "246") != 0 ) && ( ( StringUtil.StrCmp(AV59EtiqAtual, "800") < 0 ) || ( StringUtil.StrCmp(AV59EtiqAtual, "830") > 0 ) ) && ( ( StringUtil.StrCmp(AV59EtiqAtual, "500") < 0 ) || ( StringUtil.StrCmp(AV59EtiqAtual, "651") > 0 ) ) && ( ( StringUtil.StrCmp(AV59EtiqAtual, "700") < 0 ) || ( StringUtil.StrCmp(AV59EtiqAtual, "711") > 0 ) ) )
							{
							}
							else
							{
								AV174TabMostrou[AV62g-1] = "S";
							}
							AV62g = (short)(AV62g+1);
						}
						AV186TextoLongo = "";
						AssignAttri("", false, "AV186TextoLongo", AV186TextoLongo);
						// Second-pass state: the previous tag, group and repetition start as "", 0
						// and 0, so the first field always opens a new line. AV186TextoLongo
						// starts empty, so nothing is sent for that first change.
						AV5AgrupAnt = 0;
						AV58EtiqAnt = "";
						AssignAttri("", false, "AV58EtiqAnt", AV58EtiqAnt);
						AV158RepCampAnt = 0;
						AV83IndMostrou5xx = "N";
						AssignAttri("", false, "AV83IndMostrou5xx", AV83IndMostrou5xx);
						AV84IndMostrou6xx = "N";
						AssignAttri("", false, "AV84IndMostrou6xx", AV84IndMostrou6xx);
						AV85IndMostrou8xx = "N";
						AV62g = 1;
						while ( AV62g <= AV64iCampos )
						{
							if ( StringUtil.StrCmp(AV174TabMostrou[AV62g-1], "N") == 0 )
							{
								AV6AgrupAtual = AV169TabAgrup[AV62g-1];
								AV59EtiqAtual = StringUtil.Substring( AV171TabCodigo[AV62g-1], 1, 3);
								AV209ValQuebraLinha = "";
								AssignAttri("", false, "AV209ValQuebraLinha", AV209ValQuebraLinha);
								if ( StringUtil.StrCmp(StringUtil.Substring( AV59EtiqAtual, 1, 1), "5") == 0 )
								{
									if ( StringUtil.StrCmp(AV83IndMostrou5xx, "N") == 0 )
									{
										AV209ValQuebraLinha = "";
										AssignAttri("", false, "AV209ValQuebraLinha", AV209ValQuebraLinha);
									}
									AV83IndMostrou5xx = "S";
									AssignAttri("", false, "AV83IndMostrou5xx", AV83IndMostrou5xx);
								}
								if ( StringUtil.StrCmp(StringUtil.Substring( AV59EtiqAtual, 1, 1), "8") == 0 )
								{
									if ( StringUtil.StrCmp(AV85IndMostrou8xx, "N") == 0 )
									{
										AV209ValQuebraLinha = "";
										AssignAttri("", false, "AV209ValQuebraLinha", AV209ValQuebraLinha);
									}
									AV85IndMostrou8xx = "S";
								}
								AV159RepCampAtu = AV175TabRepCamp[AV62g-1];
								// Consecutive fields with the same tag, group and repetition are
								// joined into one line. When any of the three changes, the line
								// built so far goes through S134 and is sent, and a new line
								// starts. Example: (245,1,1,"A"), (245,1,1,"B"), (260,1,1,"C"),
								// each with label L, send "L: A - B" when the 260 field arrives
								// and "L: C" after the loop.
								if ( ( StringUtil.StrCmp(AV59EtiqAtual, AV58EtiqAnt) != 0 ) || ( AV6AgrupAtual != AV5AgrupAnt ) || ( AV158RepCampAnt != AV159RepCampAtu ) )
								{
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186TextoLongo)) )
									{
										S134( ) ;
										if ( returnInSub )
										{
											pr_default.close(2);
											returnInSub = true;
											return;
										}
										AV105Linha = AV186TextoLongo;
										if ( wbStart != -1 )
										{
											wbStart = 35;
										}
										sendrow_353( ) ;
										sendsecurityrow_353( ) ;
									}
									AV5AgrupAnt = AV6AgrupAtual;
									AV158RepCampAnt = AV159RepCampAtu;
									AV58EtiqAnt = AV59EtiqAtual;
									AssignAttri("", false, "AV58EtiqAnt", AV58EtiqAnt);
									AV186TextoLongo = "";
									AssignAttri("", false, "AV186TextoLongo", AV186TextoLongo);
								}
								AV187TextoLongoAux = "";
								AssignAttri("", false, "AV187TextoLongoAux", AV187TextoLongoAux);
								// For entity type "NU", the entity code is parsed as a number and
								// the content is taken from the first row cursor 7 returns for it;
								// if cursor 7 finds nothing, the content stays empty. Other types
								// use the content table directly.
								if ( StringUtil.StrCmp(AV177TabTipEntidade[AV62g-1], "NU") == 0 )
								{
									AV29CvdNro = (int)(NumberUtil.Val( AV170TabCodEntidade[AV62g-1], "."));
									AssignAttri("", false, "AV29CvdNro", StringUtil.LTrimStr( (decimal)(AV29CvdNro), 8, 0));
									/* Using cursor H008G9 */
									pr_default.execute(7, new Object[] {AV29CvdNro});
									while ( (pr_default.getStatus(7) != 101) )
									{
										A453CvdValCont = H008G9_A453CvdValCont[0];
										A251CvdNro = H008G9_A251CvdNro[0];
										AV187TextoLongoAux = A453CvdValCont;
										AssignAttri("", false, "AV187TextoLongoAux", AV187TextoLongoAux);
										/* Exit For each command. Update data (if necessary), close cursors & exit. */
										if (true) break;
									}
									pr_default.close(7);
								}
								else
								{
									AV187TextoLongoAux = AV172TabConteud[AV62g-1];
									AssignAttri("", false, "AV187TextoLongoAux", AV187TextoLongoAux);
								}
								// For tags starting with 6, the first line of a 250-character wrap
								// goes through pmip050. The result, with its commas turned into
								// spaces, is placed inside the comma-separated AV53DscParametros
								// string. AV124NomPrograma is set according to
								// AV15CfgLinguagemWeb.
								if ( StringUtil.StrCmp(StringUtil.Substring( AV59EtiqAtual, 1, 1), "6") == 0 )
								{
									if ( StringUtil.StrCmp(AV15CfgLinguagemWeb, ".NET") == 0 )
									{
										AV124NomPrograma = "quariren091.aspx";
									}
									else
									{
										AV124NomPrograma = "quariren091";
									}
									AV199TxtAux250a = LVCharUtil.GetLineWrap(AV187TextoLongoAux,1,(short)250);
									new pmip050(context ).execute( ref  AV199TxtAux250a, ref  AV200TxtAux250b) ;
									AV200TxtAux250b = StringUtil.StringReplace( AV200TxtAux250b, ",", " ");
									AV53DscParametros = "?000, 0 ,0 ,0,0,,P,"+StringUtil.Trim( AV200TxtAux250b)+",,,M,,S,S,S";
									AV187TextoLongoAux = StringUtil.Trim( AV187TextoLongoAux);
									AssignAttri("", false, "AV187TextoLongoAux", AV187TextoLongoAux);
								}
								// A new line starts with the trimmed label, a colon and the
								// content. Tags starting with 6 are the exception and start with
								// the content alone. Further fields of the same line are appended
								// after " - ".
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV186TextoLongo)) )
								{
									if ( StringUtil.StrCmp(StringUtil.Substring( AV59EtiqAtual, 1, 1), "6") != 0 )
									{
										AV186TextoLongo = StringUtil.Trim( AV176TabRotulo[AV62g-1])+": "+AV187TextoLongoAux;
										AssignAttri("", false, "AV186TextoLongo", AV186TextoLongo);
									}
									else
									{
										AV186TextoLongo = AV187TextoLongoAux;
										AssignAttri("", false, "AV186TextoLongo", AV186TextoLongo);
									}
								}
								else
								{
									AV186TextoLongo = StringUtil.Trim( AV186TextoLongo)+" - "+AV187TextoLongoAux;
									AssignAttri("", false, "AV186TextoLongo", AV186TextoLongo);
								}
								AV186TextoLongo = StringUtil.Trim( AV209ValQuebraLinha) + StringUtil.Trim( AV186TextoLongo);
								AssignAttri("", false, "AV186TextoLongo", AV186TextoLongo);
								AV209ValQuebraLinha = "";
								AssignAttri("", false, "AV209ValQuebraLinha", AV209ValQuebraLinha);
							}
							AV62g = (short)(AV62g+1);
						}
						// The last line is still pending when the loop ends, so it is sent here
						// after the same S134 step.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186TextoLongo)) )
						{
							S134( ) ;
							if ( returnInSub )
							{
								pr_default.close(2);
								returnInSub = true;
								return;
							}
							AV105Linha = StringUtil.Trim( AV209ValQuebraLinha) + AV186TextoLongo;
							if ( wbStart != -1 )
							{
								wbStart = 35;
							}
							sendrow_353( ) ;
							sendsecurityrow_353( ) ;
						}
					}
					// For each entry of the ordered list, cursor 8 is read for the matching field
					// and only its first row is used. The label defaults to "?" and is replaced by
					// the dictionary label cursor 9 finds for AV189TidCodDicionarioMarc and the
					// field's sequence number. montaexibicaosubcamposbibliografico builds the row
					// text.
					if ( StringUtil.StrCmp(AV79IndModeloApresentacao, "M") == 0 )
					{
						AV12CedNroItem = 0;
						AV10CedNroArtigo = 0;
						new retornacamposordenadosdoregistrobibliografico(context ).execute(  A5DocNro,  AV12CedNroItem,  AV10CedNroArtigo, out  AV168SdtRolCampos) ;
						AV249GXV1 = 1;
						// The collection is 1-based, from Item(1) to Item(Count); an empty
						// collection sends no field rows.
						while ( AV249GXV1 <= AV168SdtRolCampos.Count )
						{
							AV167SdtItemCampos = ((SdtSdtCamposDoDocumento)AV168SdtRolCampos.Item(AV249GXV1));
							/* Using cursor H008G10 */
							pr_default.execute(8, new Object[] {A5DocNro, AV167SdtItemCampos.gxTpr_Nroseqcampo, AV167SdtItemCampos.gxTpr_Nrorepcampo});
							while ( (pr_default.getStatus(8) != 101) )
							{
								A243CedNroSeqC = H008G10_A243CedNroSeqC[0];
								A244CedNroRepC = H008G10_A244CedNroRepC[0];
								A242CedNroArti = H008G10_A242CedNroArti[0];
								A241CedNroItem = H008G10_A241CedNroItem[0];
								A417CedVal1Ind = H008G10_A417CedVal1Ind[0];
								AV164RotuloCampo = "?";
								/* Using cursor H008G11 */
								pr_default.execute(9, new Object[] {AV189TidCodDicionarioMarc, A243CedNroSeqC});
								while ( (pr_default.getStatus(9) != 101) )
								{
									A199DicNroSequ = H008G11_A199DicNroSequ[0];
									A198DicTipMate = H008G11_A198DicTipMate[0];
									A201DicNroEtiq = H008G11_A201DicNroEtiq[0];
									A470DicNomRotu = H008G11_A470DicNomRotu[0];
									AV38DicNroEtiqueta = A201DicNroEtiq;
									AV164RotuloCampo = A470DicNomRotu;
									/* Exit For each command. Update data (if necessary), close cursors & exit. */
									if (true) break;
								}
								pr_default.close(9);
								new montaexibicaosubcamposbibliografico(context ).execute( ref  A5DocNro, ref  A241CedNroItem, ref  A242CedNroArti, ref  A243CedNroSeqC, ref  A244CedNroRepC, out  AV105Linha) ;
								AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
								AssignAttri("", false, "A241CedNroItem", StringUtil.LTrimStr( (decimal)(A241CedNroItem), 6, 0));
								AssignAttri("", false, "A242CedNroArti", StringUtil.LTrimStr( (decimal)(A242CedNroArti), 4, 0));
								AssignAttri("", false, "A243CedNroSeqC", StringUtil.LTrimStr( (decimal)(A243CedNroSeqC), 4, 0));
								AssignAttri("", false, "A244CedNroRepC", StringUtil.LTrimStr( (decimal)(A244CedNroRepC), 3, 0));
								// Tag 100 and tags starting with 6 or 7 get a search link to
								// quariren091: subjects as query type "P", names as "A". The search
								// text is the first 250 characters with parentheses removed, cut
								// down to the first line of an 80-character wrap by pgsp066.
								if ( ( StringUtil.StrCmp(AV38DicNroEtiqueta, "100") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV38DicNroEtiqueta, 1, 1), "6") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV38DicNroEtiqueta, 1, 1), "7") == 0 ) )
								{
									if ( StringUtil.StrCmp(StringUtil.Substring( AV38DicNroEtiqueta, 1, 1), "6") == 0 )
									{
										AV193TipConsulta = "P";
									}
									else
									{
										AV193TipConsulta = "A";
									}
									// Example: a row text "A (B)" becomes "A B" before pgsp066
									// wraps it at 80 characters and only the first wrapped line is
									// kept.
									AV60ExpressaoConsulta = StringUtil.Trim( StringUtil.Substring( AV105Linha, 1, 250));
									AV60ExpressaoConsulta = StringUtil.StringReplace( AV60ExpressaoConsulta, "(", "");
									AV60ExpressaoConsulta = StringUtil.StringReplace( AV60ExpressaoConsulta, ")", "");
									new pgsp066(context ).execute(  AV60ExpressaoConsulta,  80, out  AV227Vt2TxtRetorno, out  AV153QtdLinha) ;
									AV60ExpressaoConsulta = AV227Vt2TxtRetorno[0];
									AV238TipOrdenacao = "A";
									edtavLinha_Link = formatLink("quariren091.aspx") + "?" + UrlEncode(StringUtil.RTrim("000")) + "," + UrlEncode("" +0) + "," + UrlEncode("" +0) + "," + UrlEncode("" +0) + "," + UrlEncode("" +9999) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(AV193TipConsulta)) + "," + UrlEncode(StringUtil.RTrim(AV60ExpressaoConsulta)) + "," + UrlEncode(StringUtil.RTrim("N")) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim(AV238TipOrdenacao)) + "," + UrlEncode(StringUtil.RTrim("")) + "," + UrlEncode(StringUtil.RTrim("S")) + "," + UrlEncode(StringUtil.RTrim("S")) + "," + UrlEncode(StringUtil.RTrim("T")) + "," + UrlEncode(StringUtil.RTrim("S")) + "," + UrlEncode(StringUtil.RTrim("N"));
								}
								if ( wbStart != -1 )
								{
									wbStart = 35;
								}
								sendrow_353( ) ;
								sendsecurityrow_353( ) ;
								// The link is cleared after the send so it does not carry over to
								// the next field's row, because the link is a shared row field.
								edtavLinha_Link = "";
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							pr_default.close(8);
							AV249GXV1 = (int)(AV249GXV1+1);
						}
						// garnorex357 returns the document's legislation data, and garnorex358
						// returns the description of its type code. The block below is shown when
						// the type code is not blank, the signature date is set, or the situation
						// is not blank; an unset date is DateTime.MinValue.
						new garnorex357(context ).execute(  A5DocNro, out  AV192TipCod, out  AV98LglDatAssinatura, out  AV100LglDatEdicao, out  AV101LglDatPublicacao, out  AV99LglDatAtualizacao, out  AV102LglIndSituacao, out  AV104LglNroDocumentoRevogadaPor) ;
						new garnorex358(context ).execute(  AV192TipCod, out  AV194TipDes) ;
						if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192TipCod)) ) || ( DateTime.MinValue != AV98LglDatAssinatura ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV102LglIndSituacao)) )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194TipDes)) )
							{
								AV164RotuloCampo = "Legislação";
								AV105Linha = AV194TipDes;
								if ( wbStart != -1 )
								{
									wbStart = 35;
								}
								sendrow_353( ) ;
								sendsecurityrow_353( ) ;
							}
							// Each date gets its own labelled row only when it is set, formatted
							// by pgsp070.
							if ( DateTime.MinValue != AV98LglDatAssinatura )
							{
								AV164RotuloCampo = "Assinatura";
								GXt_char1 = AV105Linha;
								new pgsp070(context ).execute(  AV98LglDatAssinatura, out  GXt_char1) ;
								AV105Linha = GXt_char1;
								if ( wbStart != -1 )
								{
									wbStart = 35;
								}
								sendrow_353( ) ;
								sendsecurityrow_353( ) ;
							}
							if ( DateTime.MinValue != AV100LglDatEdicao )
							{
								AV164RotuloCampo = "Edição";
								GXt_char1 = AV105Linha;
								new pgsp070(context ).execute(  AV100LglDatEdicao, out  GXt_char1) ;
								AV105Linha = GXt_char1;
								if ( wbStart != -1 )
								{
									wbStart = 35;
								}
								sendrow_353( ) ;
								sendsecurityrow_353( ) ;
							}
							if ( DateTime.MinValue != AV101LglDatPublicacao )
							{
								AV164RotuloCampo = "Publicação";
								GXt_char1 = AV105Linha;
								new pgsp070(context ).execute(  AV101LglDatPublicacao, out  GXt_char1) ;
								AV105Linha = GXt_char1;
								if ( wbStart != -1 )
								{
									wbStart = 35;
								}
								sendrow_353( ) ;
								sendsecurityrow_353( ) ;
							}
							if ( DateTime.MinValue != AV99LglDatAtualizacao )
							{
								AV164RotuloCampo = "Atualização";
								GXt_char1 = AV105Linha;
								new pgsp070(context ).execute(  AV99LglDatAtualizacao, out  GXt_char1) ;
								AV105Linha = GXt_char1;
								if ( wbStart != -1 )
								{
									wbStart = 35;
								}
								sendrow_353( ) ;
								sendsecurityrow_353( ) ;
							}
							// Within this block the situation row is always sent; the values "V"
							// and "R" set its text.
							AV164RotuloCampo = "Situação";
							if ( StringUtil.StrCmp(AV102LglIndSituacao, "V") == 0 )
							{
								AV105Linha = "Em vigor";
							}
							else if ( StringUtil.StrCmp(AV102LglIndSituacao, "R") == 0 )
							{
								AV105Linha = "Revogada";
							}
							if ( wbStart != -1 )
							{
								wbStart = 35;
							}
							sendrow_353( ) ;
							sendsecurityrow_353( ) ;
							// A non-zero revoking document number adds a row showing the text
							// garnorex053 returns for that number. The row links back to
							// elneria.aspx with that number and the same five remaining
							// parameters, so the page reopens on the revoking document in the same
							// layout.
							if ( 0 != AV104LglNroDocumentoRevogadaPor )
							{
								AV164RotuloCampo = "Revogada por";
								GXt_char1 = AV105Linha;
								new garnorex053(context ).execute( ref  AV104LglNroDocumentoRevogadaPor, ref  GXt_char1) ;
								AV105Linha = GXt_char1;
								edtavLinha_Link = formatLink("elneria.aspx") + "?" + UrlEncode(""+AV104LglNroDocumentoRevogadaPor) + "," + UrlEncode(StringUtil.RTrim(AV136ParTipForm)) + "," + UrlEncode(StringUtil.RTrim(AV88IndOrigem)) + "," + UrlEncode(StringUtil.RTrim(AV191TidIndModoPublicacao)) + "," + UrlEncode(""+AV205UndCodSele) + "," + UrlEncode(StringUtil.RTrim(AV79IndModeloApresentacao));
								if ( wbStart != -1 )
								{
									wbStart = 35;
								}
								sendrow_353( ) ;
								sendsecurityrow_353( ) ;
							}
						}
						AV164RotuloCampo = "";
					}
				}
				// In the "M"/"M" layout, the label "Vínculos" names the linked-file section and no
				// heading row is sent. In other layouts, AV145PrimeiroArquivo "S" makes the first
				// linked file run S114 and send the "Arquivos vinculados:" heading. With no linked
				// files, neither happens.
				if ( ( StringUtil.StrCmp(AV79IndModeloApresentacao, "M") == 0 ) && ( StringUtil.StrCmp(AV136ParTipForm, "M") == 0 ) )
				{
					AV164RotuloCampo = "Vínculos";
					AV145PrimeiroArquivo = "N";
				}
				else
				{
					AV145PrimeiroArquivo = "S";
				}
				/* Using cursor H008G14 */
				pr_default.execute(10, new Object[] {A5DocNro});
				while ( (pr_default.getStatus(10) != 101) )
				{
					A36DviNroVinc = H008G14_A36DviNroVinc[0];
					A35DviNroItem = H008G14_A35DviNroItem[0];
					A37DviTipArqu = H008G14_A37DviTipArqu[0];
					A38DviNomArqu = H008G14_A38DviNomArqu[0];
					A539DviDesVinc = H008G14_A539DviDesVinc[0];
					A1117DviDscURL = H008G14_A1117DviDscURL[0];
					n1117DviDscURL = H008G14_n1117DviDscURL[0];
					A1117DviDscURL = H008G14_A1117DviDscURL[0];
					n1117DviDscURL = H008G14_n1117DviDscURL[0];
					if ( StringUtil.StrCmp(AV145PrimeiroArquivo, "S") == 0 )
					{
						AV145PrimeiroArquivo = "N";
						S114( ) ;
						if ( returnInSub )
						{
							pr_default.close(10);
							returnInSub = true;
							return;
						}
						AV105Linha = "Arquivos vinculados:";
						if ( wbStart != -1 )
						{
							wbStart = 35;
						}
						sendrow_353( ) ;
						sendsecurityrow_353( ) ;
					}
					// File type "10" holds a document number in its name. The row shows the
					// description followed by that document's call text from garnorex053.
					if ( StringUtil.StrCmp(A37DviTipArqu, "10") == 0 )
					{
						// NumberUtil.Val reads the file name as a number with "." as the decimal
						// separator, and the cast keeps the integer part, so a name "1234" refers
						// to document 1234.
						AV45DocNroAux = (int)(NumberUtil.Val( A38DviNomArqu, "."));
						GXt_char1 = AV105Linha;
						new garnorex053(context ).execute( ref  AV45DocNroAux, ref  GXt_char1) ;
						AV105Linha = StringUtil.Trim( A539DviDesVinc) + " " + GXt_char1;
					}
					else
					{
						AV105Linha = StringUtil.Trim( A539DviDesVinc) + " " + A38DviNomArqu;
					}
					// Links are set only when AV107LinkAnexo is "S". Type "09" opens the file name
					// itself in a new window. Type "10" opens this page for the referenced
					// document in the same window. Any other type opens A1117DviDscURL followed by
					// the file name in a new window, so prefix P and name F give PF.
					if ( StringUtil.StrCmp(AV107LinkAnexo, "S") == 0 )
					{
						if ( StringUtil.StrCmp(A37DviTipArqu, "09") == 0 )
						{
							AV106Link = StringUtil.Trim( A38DviNomArqu);
							edtavLinha_Linktarget = "_blank";
							edtavLinha_Link = formatLink(AV106Link) ;
						}
						else if ( StringUtil.StrCmp(A37DviTipArqu, "10") == 0 )
						{
							AV45DocNroAux = (int)(NumberUtil.Val( A38DviNomArqu, "."));
							edtavLinha_Linktarget = "";
							edtavLinha_Link = formatLink("elneria.aspx") + "?" + UrlEncode(""+AV45DocNroAux) + "," + UrlEncode(StringUtil.RTrim(AV136ParTipForm)) + "," + UrlEncode(StringUtil.RTrim(AV88IndOrigem)) + "," + UrlEncode(StringUtil.RTrim(AV191TidIndModoPublicacao)) + "," + UrlEncode(""+AV205UndCodSele) + "," + UrlEncode(StringUtil.RTrim(AV79IndModeloApresentacao));
						}
						else
						{
							AV106Link = StringUtil.Trim( A1117DviDscURL) + StringUtil.Trim( A38DviNomArqu);
							edtavLinha_Linktarget = "_blank";
							edtavLinha_Link = formatLink(AV106Link) ;
						}
					}
					if ( wbStart != -1 )
					{
						wbStart = 35;
					}
					sendrow_353( ) ;
					sendsecurityrow_353( ) ;
					pr_default.readNext(10);
				}
				pr_default.close(10);
				// Replaces any link left over from the linked-file rows with formatLink of an
				// empty string before the reservation row is sent.
				AV9Caracter = "";
				AssignAttri("", false, "AV9Caracter", AV9Caracter);
				edtavLinha_Link = formatLink(AV9Caracter) ;
				AV72IndContarTodasReservas = "S";
				AV204UndCodAux = 0;
				AssignAttri("", false, "AV204UndCodAux", StringUtil.LTrimStr( (decimal)(AV204UndCodAux), 3, 0));
				AV130NroItemAux = 0;
				AssignAttri("", false, "AV130NroItemAux", StringUtil.LTrimStr( (decimal)(AV130NroItemAux), 6, 0));
				// Counts all reservations of the document, with AV72IndContarTodasReservas "S",
				// unit 0 and item 0. A zero or non-zero count selects one of the two fixed
				// messages; the count itself is not shown.
				new retornaquantidadereservasdedocumento(context ).execute(  A5DocNro,  AV204UndCodAux,  AV130NroItemAux,  AV72IndContarTodasReservas, out  AV155QtdReservasAtivas) ;
				if ( 0 == AV155QtdReservasAtivas )
				{
					AV55DscSituacaoReservas = "Este documento não possui nenhuma reserva";
				}
				else
				{
					AV55DscSituacaoReservas = "Este documento possui reservas. Analise-as clicando no botão \"Fila Espera\"";
				}
				if ( ( StringUtil.StrCmp(AV79IndModeloApresentacao, "M") == 0 ) && ( StringUtil.StrCmp(AV136ParTipForm, "M") == 0 ) )
				{
					AV164RotuloCampo = "Reservas";
					AV105Linha = AV55DscSituacaoReservas;
				}
				else
				{
					AV105Linha = "Situação das reservas: " + AV55DscSituacaoReservas;
				}
				if ( wbStart != -1 )
				{
					wbStart = 35;
				}
				sendrow_353( ) ;
				sendsecurityrow_353( ) ;
				// In the "M"/"M" layout, the label "Exemplares" goes on the first copy row. In
				// other layouts, S114 runs and a heading row is sent instead.
				if ( ( StringUtil.StrCmp(AV79IndModeloApresentacao, "M") == 0 ) && ( StringUtil.StrCmp(AV136ParTipForm, "M") == 0 ) )
				{
					AV164RotuloCampo = "Exemplares";
				}
				else
				{
					S114( ) ;
					if ( returnInSub )
					{
						pr_default.close(2);
						returnInSub = true;
						return;
					}
					AV105Linha = "Exemplares:";
					if ( wbStart != -1 )
					{
						wbStart = 35;
					}
					sendrow_353( ) ;
					sendsecurityrow_353( ) ;
				}
				// rabr133 receives the selected unit AV205UndCodSele, location, owner, acquisition
				// type, the "AQUIS" date mode with AV32DatAquisIni and AV31DatAquisFim, and an
				// empty loan category. It returns the copies as parallel arrays with AV152QtdItens
				// entries, read with index i-1.
				AV195TipFiltroData = "AQUIS";
				AV112LocNomAnt = "";
				AssignAttri("", false, "AV112LocNomAnt", AV112LocNomAnt);
				AV191TidIndModoPublicacao = A945TidIndModo;
				AssignAttri("", false, "AV191TidIndModoPublicacao", AV191TidIndModoPublicacao);
				AV162RolProprietario = AV47DoeCodProp;
				AV163RolTipAquisicao = AV197TpaCod;
				AV160RolCategoriaEmprestimo = "";
				AssignAttri("", false, "AV160RolCategoriaEmprestimo", AV160RolCategoriaEmprestimo);
				new rabr133(context ).execute(  A5DocNro,  A945TidIndModo,  AV205UndCodSele,  AV108LocCod,  AV162RolProprietario,  AV163RolTipAquisicao,  AV160RolCategoriaEmprestimo,  AV195TipFiltroData,  AV32DatAquisIni,  AV31DatAquisFim,  "N",  "",  "", out  AV152QtdItens, out  AV151QtdExemplares, out  AV217VetUndCod, out  AV213VetNroExemplar, out  AV214VetNroItem, out  AV215VetNroTombo, out  AV211VetIdItem, out  AV210VetCaeNom, out  AV212VetLocNom, out  AV216VetTemDescricao,  "L") ;
				// AV203UndCodAnt starts at 0. When AV157QtdUndCod is above 1, a unit heading is
				// sent whenever a copy's unit differs from the previous copy's. Str(…,3,0) pads
				// the code, so unit 5 gives " ACERVO DA UNIDADE   5 - " followed by the unit name.
				// A unit that recurs after another unit gets a second heading.
				AV203UndCodAnt = 0;
				AV67iItem = 1;
				while ( AV67iItem <= AV152QtdItens )
				{
					if ( AV157QtdUndCod > 1 )
					{
						if ( AV217VetUndCod[AV67iItem-1] != AV203UndCodAnt )
						{
							AV204UndCodAux = AV217VetUndCod[AV67iItem-1];
							AssignAttri("", false, "AV204UndCodAux", StringUtil.LTrimStr( (decimal)(AV204UndCodAux), 3, 0));
							/* Using cursor H008G15 */
							pr_default.execute(11, new Object[] {AV204UndCodAux});
							while ( (pr_default.getStatus(11) != 101) )
							{
								A16UndCod = H008G15_A16UndCod[0];
								A987UndNomComp = H008G15_A987UndNomComp[0];
								AV36DesRotulo = " ";
								AV105Linha = " ACERVO DA UNIDADE " + StringUtil.Str( (decimal)(A16UndCod), 3, 0) + " - " + A987UndNomComp;
								if ( wbStart != -1 )
								{
									wbStart = 35;
								}
								sendrow_353( ) ;
								sendsecurityrow_353( ) ;
								AV164RotuloCampo = " ";
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							pr_default.close(11);
							AV203UndCodAnt = AV217VetUndCod[AV67iItem-1];
						}
					}
					AV65IdItem = AV211VetIdItem[AV67iItem-1];
					AV131NroTomboAux = AV215VetNroTombo[AV67iItem-1];
					AssignAttri("", false, "AV131NroTomboAux", StringUtil.LTrimStr( (decimal)(AV131NroTomboAux), 9, 0));
					// A zero tombo number leaves only a blank, which Trim removes. Example: item
					// id "3", tombo 1502 and category "C" give " 3. tombo 1502.  [C] ". With tombo
					// 0, the text is " 3. .  [C] ".
					if ( 0 == AV131NroTomboAux )
					{
						AV132NroTomboChr = " ";
					}
					else
					{
						AV132NroTomboChr = "tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV131NroTomboAux), 9, 0));
					}
					AV105Linha = " " + StringUtil.Trim( AV65IdItem) + ". " + StringUtil.Trim( AV132NroTomboChr) + ".  [" + StringUtil.Trim( AV210VetCaeNom[AV67iItem-1]) + "] ";
					AV204UndCodAux = AV217VetUndCod[AV67iItem-1];
					AssignAttri("", false, "AV204UndCodAux", StringUtil.LTrimStr( (decimal)(AV204UndCodAux), 3, 0));
					AV128NroExemplarAux = AV213VetNroExemplar[AV67iItem-1];
					AssignAttri("", false, "AV128NroExemplarAux", StringUtil.LTrimStr( (decimal)(AV128NroExemplarAux), 4, 0));
					AV130NroItemAux = AV214VetNroItem[AV67iItem-1];
					AssignAttri("", false, "AV130NroItemAux", StringUtil.LTrimStr( (decimal)(AV130NroItemAux), 6, 0));
					AV111LocNom = AV212VetLocNom[AV67iItem-1];
					// A copy is linked to the annotation page quariren060 only when the document type
					// allows remote annotation. Otherwise any earlier link is cleared.
					if ( StringUtil.StrCmp(AV190TidIndAnotacaoRemotaLiberada, "S") == 0 )
					{
						edtavLinha_Link = formatLink("quariren060.aspx") + "?" + UrlEncode("" +A5DocNro) + "," + UrlEncode("" +AV204UndCodAux) + "," + UrlEncode("" +AV128NroExemplarAux) + "," + UrlEncode("" +AV130NroItemAux) + "," + UrlEncode(StringUtil.RTrim(AV65IdItem));
					}
					else
					{
						AV9Caracter = "";
						AssignAttri("", false, "AV9Caracter", AV9Caracter);
						edtavLinha_Link = formatLink(AV9Caracter) ;
					}
					// garnorex011 is given the tombo number and unit and returns the exemplar,
					// item and tome numbers. These overwrite the values read from the arrays and
					// become the keys for cursor 12 and garnorex257.
					new garnorex011(context ).execute(  AV131NroTomboAux,  AV204UndCodAux, out  AV45DocNroAux, out  AV128NroExemplarAux, out  AV130NroItemAux, out  AV134NroTomoAux, out  AV182TemErro, out  Gx_msg) ;
					AssignAttri("", false, "AV128NroExemplarAux", StringUtil.LTrimStr( (decimal)(AV128NroExemplarAux), 4, 0));
					AssignAttri("", false, "AV130NroItemAux", StringUtil.LTrimStr( (decimal)(AV130NroItemAux), 6, 0));
					AssignAttri("", false, "AV134NroTomoAux", StringUtil.LTrimStr( (decimal)(AV134NroTomoAux), 2, 0));
					// Only the first loan row of cursor 12 is used. It appends ". Emprestado com
					// ", the borrower's code or name according to AV87IndNomeCod, " até " and the
					// due date formatted by pgsp166. With no loan, the copy's location name is
					// appended instead.
					AV181TemEmprest = "N";
					/* Using cursor H008G16 */
					pr_default.execute(12, new Object[] {A5DocNro, AV204UndCodAux, AV128NroExemplarAux, AV130NroItemAux, AV134NroTomoAux, AV131NroTomboAux});
					while ( (pr_default.getStatus(12) != 101) )
					{
						A61EptNroSequ = H008G16_A61EptNroSequ[0];
						A63EpiNroTomb = H008G16_A63EpiNroTomb[0];
						A66EpiIndDevo = H008G16_A66EpiIndDevo[0];
						A23DvoNroTomo = H008G16_A23DvoNroTomo[0];
						A22DvoNroVolu = H008G16_A22DvoNroVolu[0];
						A17DoeNroSequ = H008G16_A17DoeNroSequ[0];
						A16UndCod = H008G16_A16UndCod[0];
						A52UsbCod = H008G16_A52UsbCod[0];
						A888UsbNom = H008G16_A888UsbNom[0];
						A579EpiDatDevP = H008G16_A579EpiDatDevP[0];
						A52UsbCod = H008G16_A52UsbCod[0];
						A888UsbNom = H008G16_A888UsbNom[0];
						AV181TemEmprest = "S";
						if ( StringUtil.StrCmp(AV87IndNomeCod, "CÓDIGO") == 0 )
						{
							AV66IdUsuario = A52UsbCod;
						}
						else
						{
							AV66IdUsuario = A888UsbNom;
						}
						GXt_char1 = AV105Linha;
						new pgsp166(context ).execute(  A579EpiDatDevP, out  GXt_char1) ;
						AV105Linha = StringUtil.Trim( AV105Linha) + ". Emprestado com " + StringUtil.Trim( AV66IdUsuario) + " até " + GXt_char1;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
					pr_default.close(12);
					if ( StringUtil.StrCmp(AV181TemEmprest, "N") == 0 )
					{
						AV105Linha = StringUtil.Trim( AV105Linha) + " " + StringUtil.Trim( AV212VetLocNom[AV67iItem-1]);
					}
					if ( wbStart != -1 )
					{
						wbStart = 35;
					}
					sendrow_353( ) ;
					sendsecurityrow_353( ) ;
					// Later copy rows get a blank label, so the "Exemplares" label appears only
					// once.
					AV164RotuloCampo = " ";
					// When the copy has a description, garnorex257 returns it and it is wrapped at
					// 100 characters. Each non-blank wrapped line is sent as its own row, so a
					// 250-character description needs at least three rows.
					if ( StringUtil.StrCmp(AV216VetTemDescricao[AV67iItem-1], "S") == 0 )
					{
						new garnorex257(context ).execute( ref  A5DocNro, ref  AV204UndCodAux, ref  AV128NroExemplarAux, ref  AV130NroItemAux, ref  AV134NroTomoAux, ref  AV37DesVolume) ;
						AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
						AssignAttri("", false, "AV204UndCodAux", StringUtil.LTrimStr( (decimal)(AV204UndCodAux), 3, 0));
						AssignAttri("", false, "AV128NroExemplarAux", StringUtil.LTrimStr( (decimal)(AV128NroExemplarAux), 4, 0));
						AssignAttri("", false, "AV130NroItemAux", StringUtil.LTrimStr( (decimal)(AV130NroItemAux), 6, 0));
						AssignAttri("", false, "AV134NroTomoAux", StringUtil.LTrimStr( (decimal)(AV134NroTomoAux), 2, 0));
						AssignAttri("", false, "AV37DesVolume", AV37DesVolume);
						AV183Texto100 = "";
						AssignAttri("", false, "AV183Texto100", AV183Texto100);
						AV153QtdLinha = (short)(LVCharUtil.LinesWrap( AV37DesVolume, 100));
						if ( AV153QtdLinha > 0 )
						{
							AV63i = 1;
							while ( AV63i <= AV153QtdLinha )
							{
								AV183Texto100 = LVCharUtil.GetLineWrap(AV37DesVolume,(int)AV63i,(short)100);
								AssignAttri("", false, "AV183Texto100", AV183Texto100);
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV183Texto100)) )
								{
									AV105Linha = StringUtil.Trim( AV183Texto100);
									if ( wbStart != -1 )
									{
										wbStart = 35;
									}
									sendrow_353( ) ;
									sendsecurityrow_353( ) ;
								}
								AV63i = (short)(AV63i+1);
							}
						}
					}
					AV67iItem = (int)(AV67iItem+1);
				}
				// paqp029 counts the copies still being acquired. A positive count adds a blue row
				// such as " 2 exemplar(es) em processo de aquisição", and the colour is reset to
				// black afterwards.
				new paqp029(context ).execute( ref  A5DocNro, ref  AV149QtdExeEmAquisicao) ;
				AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
				AssignAttri("", false, "AV149QtdExeEmAquisicao", StringUtil.LTrimStr( (decimal)(AV149QtdExeEmAquisicao), 6, 0));
				if ( AV149QtdExeEmAquisicao > 0 )
				{
					AV105Linha = " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV149QtdExeEmAquisicao), 6, 0)) + " exemplar(es) em processo de aquisição";
					edtavLinha_Forecolor = (int)(GXUtil.RGB( 0, 0, 255));
					if ( wbStart != -1 )
					{
						wbStart = 35;
					}
					sendrow_353( ) ;
					sendsecurityrow_353( ) ;
					edtavLinha_Forecolor = (int)(GXUtil.RGB( 0, 0, 0));
				}
				// The red notice appears only when rabr133 returned no copies and none are being
				// acquired.
				if ( ( AV152QtdItens == 0 ) && ( 0 == AV149QtdExeEmAquisicao ) )
				{
					AV105Linha = " Não há exemplares para este documento";
					edtavLinha_Forecolor = (int)(GXUtil.RGB( 255, 0, 0));
					if ( wbStart != -1 )
					{
						wbStart = 35;
					}
					sendrow_353( ) ;
					sendsecurityrow_353( ) ;
					edtavLinha_Forecolor = (int)(GXUtil.RGB( 0, 0, 0));
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(2);
			// AV69IndAchouDoc still being "N" means cursor 2 found nothing, so the page shows a
			// single row saying so, labelled "DOCUMENTO".
			if ( StringUtil.StrCmp(AV69IndAchouDoc, "N") == 0 )
			{
				AV36DesRotulo = "DOCUMENTO";
				AV164RotuloCampo = "DOCUMENTO";
				AV105Linha = "Sem recuperação de documento";
				if ( wbStart != -1 )
				{
					wbStart = 35;
				}
				sendrow_353( ) ;
				sendsecurityrow_353( ) ;
			}
			else
			{
				// pgsp046 is called only for a found document and only when AV74IndEstatAtivada is
				// "S". It receives query type "W", the requested AV44DocNro, unit and location 0,
				// the current time and an empty AV239TiuCod.
				if ( StringUtil.StrCmp(AV74IndEstatAtivada, "S") == 0 )
				{
					AV193TipConsulta = "W";
					AV202UndCod = 0;
					AV23CodLocalizacao = 0;
					AV43DocDatHoraRegistro = DateTimeUtil.Now( context);
					AV239TiuCod = "";
					AssignAttri("", false, "AV239TiuCod", AV239TiuCod);
					new pgsp046(context ).execute(  AV193TipConsulta,  AV44DocNro,  AV202UndCod,  AV23CodLocalizacao,  AV43DocDatHoraRegistro,  AV239TiuCod) ;
				}
			}
		}

	}
}
