/*
 * Fills a grid with one row per document, then handles the page's start-up and a redirect. E16462
 * picks a loader procedure by AV187TipPe; the loader fills three parallel arrays and the count
 * AV72QtdDoc. For each entry, the code reads database cursors to build a call text (AV10Chamad), a
 * line (AV23Linha) and a link (edtavChamada_Link), then calls sendrow_262. E17462 runs through
 * GXStart and sets AV215TiuCo, AV207IndOr, AV221IndMo and AV231TipEs, which E16462 reads. When
 * S113 or S123 sets returnInSub, E16462 stops, and the entries not yet processed get no row.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using System.Security.Cryptography;
namespace GeneXus.Programs {
	public partial class zaldavan : GXDataArea
			{
		private void E16462 ( )
		{
			// Only "S", "A" and "L" load entries; for any other AV187TipPe no loader runs, and the
			// arrays and AV72QtdDoc keep whatever they held. garnorex325 returns the arrays as out
			// parameters, while the other two loaders take them by ref.
			if ( StringUtil.StrCmp(AV187TipPe, "S") == 0 )
			{
				new garnorex325( context ).execute( ref  AV154TidCo, ref  AV178Inclu, ref  AV222IndDe, ref  AV83TipCon, ref  AV172Expre, ref  AV215TiuCo, ref  AV200UndCo, ref  AV201LocCo, ref  AV155ParTi, out  AV162VetDo, out  AV164VetNr, out  AV217VetNr, out  AV72QtdDoc, ref  AV173TemEr, ref  Gx_msg) ;
			}
			else if ( StringUtil.StrCmp(AV187TipPe, "A") == 0 )
			{
				new garnorex261( context ).execute( ref  AV154TidCo, ref  AV178Inclu, ref  AV222IndDe, ref  AV183IdiCo, ref  AV180AnoEd, ref  AV179AnoEd, ref  AV83TipCon, ref  AV172Expre, ref  AV84TipCon, ref  AV182Expre, ref  AV181boole, ref  AV215TiuCo, ref  AV155ParTi, ref  AV162VetDo, ref  AV164VetNr, ref  AV217VetNr, ref  AV72QtdDoc, ref  AV173TemEr, ref  Gx_msg) ;
			}
			else if ( StringUtil.StrCmp(AV187TipPe, "L") == 0 )
			{
				new garnorex363( context ).execute(  AV215TiuCo, ref  AV162VetDo, ref  AV164VetNr, ref  AV217VetNr, ref  AV72QtdDoc, ref  AV173TemEr, ref  Gx_msg) ;
			}
			// AV12i counts from 1, so each array is read at AV12i - 1. With AV72QtdDoc at 0 the
			// loop body never runs and no rows are sent.
			AV12i = 1;
			while ( AV12i <= AV72QtdDoc )
			{
				// These values are cleared per entry so they don't carry over from the previous
				// row.
				AV202NroEd = "";
				AV70DocNro = AV162VetDo[AV12i - 1];
				AV169DvoNr = AV164VetNr[AV12i - 1];
				AV218NroAr = AV217VetNr[AV12i - 1];
				// Str pads to width 6 and Trim removes the padding, so 123 becomes "123".
				AV171DocNr = StringUtil.Trim( StringUtil.Str( (decimal)(AV70DocNro), 6, 0));
				AV82TextoA = "";
				// A zero AV169DvoNr takes the document path; any other value takes the path
				// through pimp031, garnorex326 and cursor 10.
				if ( 0 == AV169DvoNr )
				{
					/* Using cursor H00462 */
					pr_default.execute(0, new Object[] {AV70DocNro});
					// Status 101 marks the end of a cursor. The break at the end of this body
					// means only the first row is used.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A20TidCod = H00462_A20TidCod[0];
						n20TidCod = H00462_n20TidCod[0];
						A8TidCodDi = H00462_A8TidCodDi[0];
						n8TidCodDi = H00462_n8TidCodDi[0];
						A68DocNro = H00462_A68DocNro[0];
						A78DocDesL = H00462_A78DocDesL[0];
						n78DocDesL = H00462_n78DocDesL[0];
						A74DocCodA = H00462_A74DocCodA[0];
						n74DocCodA = H00462_n74DocCodA[0];
						A73DocCodA = H00462_A73DocCodA[0];
						n73DocCodA = H00462_n73DocCodA[0];
						A2TidDes = H00462_A2TidDes[0];
						n2TidDes = H00462_n2TidDes[0];
						A12TidIndM = H00462_A12TidIndM[0];
						n12TidIndM = H00462_n12TidIndM[0];
						A81PerNro = H00462_A81PerNro[0];
						n81PerNro = H00462_n81PerNro[0];
						A86DocNroP = H00462_A86DocNroP[0];
						n86DocNroP = H00462_n86DocNroP[0];
						A85DocNroV = H00462_A85DocNroV[0];
						n85DocNroV = H00462_n85DocNroV[0];
						A105PerDes = H00462_A105PerDes[0];
						n105PerDes = H00462_n105PerDes[0];
						A94DocDesC = H00462_A94DocDesC[0];
						n94DocDesC = H00462_n94DocDesC[0];
						A82DocDesE = H00462_A82DocDesE[0];
						n82DocDesE = H00462_n82DocDesE[0];
						A93DocAnoE = H00462_A93DocAnoE[0];
						n93DocAnoE = H00462_n93DocAnoE[0];
						A8TidCodDi = H00462_A8TidCodDi[0];
						n8TidCodDi = H00462_n8TidCodDi[0];
						A2TidDes = H00462_A2TidDes[0];
						n2TidDes = H00462_n2TidDes[0];
						A12TidIndM = H00462_A12TidIndM[0];
						n12TidIndM = H00462_n12TidIndM[0];
						A105PerDes = H00462_A105PerDes[0];
						n105PerDes = H00462_n105PerDes[0];
						// The key is "D" plus the trimmed number, so document 45 gives "D45". It
						// is set before S113 runs.
						AV234VncCo = "D" + StringUtil.Trim( StringUtil.Str( (decimal)(A68DocNro), 6, 0));
						S113 ();
						// Cursor 0 is still open here, so it is closed before leaving the method.
						if ( returnInSub )
						{
							pr_default.close(0);
							returnInSub = true;
							return;
						}
						AV232DscCh = StringUtil.Trim( A73DocCodA) + "  " + StringUtil.Trim( A74DocCodA);
						// When AV231TipEs is "B" or the joined codes compare equal to empty, the
						// call text is the first 30 characters of A2TidDes. Otherwise it is the
						// joined codes, also cut to 30.
						if ( ( StringUtil.StrCmp(AV231TipEs, "B") == 0 ) || ( StringUtil.StrCmp(AV232DscCh, "") == 0 ) )
						{
							AV10Chamad = StringUtil.Trim( StringUtil.Substring( A2TidDes, 1, 30));
						}
						else
						{
							AV10Chamad = StringUtil.Trim( StringUtil.Substring( AV232DscCh, 1, 30));
						}
						// Builds a comma-separated list of URL-encoded values. Numbers become text
						// by concatenation with RTrim(""), so document 123 with AV155ParTi "A"
						// starts the list as "123,A,CONSULTA,...".
						edtavChamada_Link = formatLink("elneria.aspx") + "?" + UrlEncode(StringUtil.RTrim("")+AV70DocNro) + "," + UrlEncode(StringUtil.RTrim(AV155ParTi)) + "," + UrlEncode(StringUtil.RTrim(AV207IndOr)) + "," + UrlEncode(StringUtil.RTrim(A12TidIndM)) + "," + UrlEncode(StringUtil.RTrim("")+AV200UndCo) + "," + UrlEncode(StringUtil.RTrim(AV221IndMo));
						AV158TidDe = A2TidDes;
						AV167PerNr = A81PerNro;
						// Both start as a single space. Later code trims them, so an unfilled
						// value adds nothing but a separator.
						AV25NomAut = " ";
						AV213DesSu = " ";
						if ( StringUtil.StrCmp(AV155ParTi, "A") == 0 )
						{
							// AV150PrimA marks the first author row. That name stands alone; later
							// names are appended after " ; ". When A122DauTip is "S", A126FunDes
							// comes before the name, so "X" then "Y" with function "ed." gives "X
							// ; ed. Y".
							AV150PrimA = "S";
							AV151Autor = " ";
							/* Using cursor H00463 */
							pr_default.execute(1, new Object[] {A68DocNro});
							while ( (pr_default.getStatus(1) != 101) )
							{
								A120AutNro = H00463_A120AutNro[0];
								n120AutNro = H00463_n120AutNro[0];
								A121FunCod = H00463_A121FunCod[0];
								n121FunCod = H00463_n121FunCod[0];
								A122DauTip = H00463_A122DauTip[0];
								n122DauTip = H00463_n122DauTip[0];
								A124AutNom = H00463_A124AutNom[0];
								n124AutNom = H00463_n124AutNom[0];
								A126FunDes = H00463_A126FunDes[0];
								n126FunDes = H00463_n126FunDes[0];
								A124AutNom = H00463_A124AutNom[0];
								n124AutNom = H00463_n124AutNom[0];
								A126FunDes = H00463_A126FunDes[0];
								n126FunDes = H00463_n126FunDes[0];
								if ( StringUtil.StrCmp(AV150PrimA, "S") == 0 )
								{
									AV150PrimA = "N";
									AV151Autor = A124AutNom;
								}
								else
								{
									if ( StringUtil.StrCmp(A122DauTip, "S") == 0 )
									{
										AV151Autor = StringUtil.Trim( AV151Autor) + " ; " + StringUtil.Trim( A126FunDes) + " " + A124AutNom;
									}
									else
									{
										AV151Autor = StringUtil.Trim( AV151Autor) + " ; " + A124AutNom;
									}
								}
								// Reading stops once the list exceeds 103 characters, the same
								// length it is cut to below.
								if ( StringUtil.Len( AV151Autor) > 103 )
								{
									if (true) break;
								}
								pr_default.readNext(1);
							}
							pr_default.close(1);
							// With no author rows, a fallback text is built instead. A105PerDes is
							// used only when it differs from A78DocDesL. "Nr." and "v." parts are
							// added only when their value is neither blank nor "0". A94DocDesC is
							// appended, and the result is cut to 103 characters.
							if ( StringUtil.StrCmp("", StringUtil.RTrim( AV151Autor)) == 0 )
							{
								AV152DocNr = "";
								if ( ( StringUtil.StrCmp(StringUtil.RTrim( A86DocNroP), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( A86DocNroP), "0") != 0 ) )
								{
									AV152DocNr = "Nr." + StringUtil.Trim( A86DocNroP);
								}
								AV153DocNr = "";
								if ( ( StringUtil.StrCmp(StringUtil.RTrim( A85DocNroV), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( A85DocNroV), "0") != 0 ) )
								{
									AV153DocNr = "v." + StringUtil.Trim( A85DocNroV);
								}
								if ( StringUtil.StrCmp(StringUtil.RTrim( A78DocDesL), StringUtil.RTrim( A105PerDes)) != 0 )
								{
									AV25NomAut = A105PerDes;
								}
								AV25NomAut = StringUtil.Trim( AV25NomAut) + " " + StringUtil.Trim( AV152DocNr) + " " + StringUtil.Trim( AV153DocNr) + " " + StringUtil.Trim( A94DocDesC);
								AV25NomAut = StringUtil.Substring( StringUtil.Trim( AV25NomAut), 1, 103);
							}
							else
							{
								AV25NomAut = StringUtil.Substring( AV151Autor, 1, 103);
							}
							// The edition is cut to 10 characters. The year becomes four digits
							// only when positive and is empty otherwise.
							AV202NroEd = StringUtil.Substring( StringUtil.Trim( A82DocDesE), 1, 10);
							if ( A93DocAnoE > 0 )
							{
								AV226AnoPu = StringUtil.Trim( StringUtil.Str( (decimal)(A93DocAnoE), 4, 0));
							}
							else
							{
								AV226AnoPu = "";
							}
							// S123 runs only after AV202NroEd and AV226AnoPu are set for this
							// document.
							S123 ();
							if ( returnInSub )
							{
								pr_default.close(0);
								returnInSub = true;
								return;
							}
						}
						// For "M", cursor 2 runs over rows matching A8TidCodDi, with its null flag
						// passed. For each row, cursor 3 matches this document and A658DicNro.
						// Each "AU" or "AT" match overwrites AV25NomAut, so the last match wins.
						if ( StringUtil.StrCmp(AV155ParTi, "M") == 0 )
						{
							/* Using cursor H00464 */
							pr_default.execute(2, new Object[] {n8TidCodDi, A8TidCodDi});
							while ( (pr_default.getStatus(2) != 101) )
							{
								A657DicTip = H00464_A657DicTip[0];
								A658DicNro = H00464_A658DicNro[0];
								A642DicNro = H00464_A642DicNro[0];
								n642DicNro = H00464_n642DicNro[0];
								/* Using cursor H00465 */
								pr_default.execute(3, new Object[] {A68DocNro, A658DicNro});
								while ( (pr_default.getStatus(3) != 101) )
								{
									A699CedNro = H00465_A699CedNro[0];
									A703ScdNro = H00465_A703ScdNro[0];
									A702ScdNro = H00465_A702ScdNro[0];
									A700CedNro = H00465_A700CedNro[0];
									A113CedNro = H00465_A113CedNro[0];
									A112CedNro = H00465_A112CedNro[0];
									A697ScdCod = H00465_A697ScdCod[0];
									n697ScdCod = H00465_n697ScdCod[0];
									A696ScdTip = H00465_A696ScdTip[0];
									n696ScdTip = H00465_n696ScdTip[0];
									// A697ScdCod is parsed with "." as the decimal point and cast
									// to int. That number is the key for cursor 4 or 5.
									AV156AutNr = (int)(NumberUtil.Val( A697ScdCod, "."));
									if ( StringUtil.StrCmp(A696ScdTip, "AU") == 0 )
									{
										/* Using cursor H00466 */
										pr_default.execute(4, new Object[] {AV156AutNr});
										while ( (pr_default.getStatus(4) != 101) )
										{
											A120AutNro = H00466_A120AutNro[0];
											n120AutNro = H00466_n120AutNro[0];
											A124AutNom = H00466_A124AutNom[0];
											n124AutNom = H00466_n124AutNom[0];
											AV25NomAut = A124AutNom;
											if (true) break;
										}
										pr_default.close(4);
									}
									if ( StringUtil.StrCmp(A696ScdTip, "AT") == 0 )
									{
										/* Using cursor H00467 */
										pr_default.execute(5, new Object[] {AV156AutNr});
										while ( (pr_default.getStatus(5) != 101) )
										{
											A734AtdNro = H00467_A734AtdNro[0];
											A728AtdDes = H00467_A728AtdDes[0];
											n728AtdDes = H00467_n728AtdDes[0];
											AV25NomAut = A728AtdDes;
											if (true) break;
										}
										pr_default.close(5);
									}
									pr_default.readNext(3);
								}
								pr_default.close(3);
								pr_default.readNext(2);
							}
							pr_default.close(2);
							/* Using cursor H00468 */
							pr_default.execute(6, new Object[] {n8TidCodDi, A8TidCodDi});
							while ( (pr_default.getStatus(6) != 101) )
							{
								A657DicTip = H00468_A657DicTip[0];
								A658DicNro = H00468_A658DicNro[0];
								A642DicNro = H00468_A642DicNro[0];
								n642DicNro = H00468_n642DicNro[0];
								/* Using cursor H00469 */
								pr_default.execute(7, new Object[] {A68DocNro, A658DicNro});
								while ( (pr_default.getStatus(7) != 101) )
								{
									A699CedNro = H00469_A699CedNro[0];
									A703ScdNro = H00469_A703ScdNro[0];
									A702ScdNro = H00469_A702ScdNro[0];
									A700CedNro = H00469_A700CedNro[0];
									A113CedNro = H00469_A113CedNro[0];
									A112CedNro = H00469_A112CedNro[0];
									A697ScdCod = H00469_A697ScdCod[0];
									n697ScdCod = H00469_n697ScdCod[0];
									AV203CvdNr = (int)(NumberUtil.Val( A697ScdCod, "."));
									/* Using cursor H004610 */
									pr_default.execute(8, new Object[] {AV203CvdNr});
									while ( (pr_default.getStatus(8) != 101) )
									{
										A705CvdNro = H004610_A705CvdNro[0];
										A704CvdVal = H004610_A704CvdVal[0];
										n704CvdVal = H004610_n704CvdVal[0];
										AV204TxtAu = LVCharUtil.GetLineWrap( A704CvdVal, 1, (short)(250));
										AV213DesSu = StringUtil.Substring( AV204TxtAu, 1, 100);
										if (true) break;
									}
									pr_default.close(8);
									pr_default.readNext(7);
								}
								pr_default.close(7);
								pr_default.readNext(6);
							}
							pr_default.close(6);
							// pmap023 takes both code strings by ref, so they are set again before
							// each of the two calls. Each result is cut to 40 characters.
							GXt_char8 = "250";
							GXt_char7 = "a";
							new pmap023(context ).execute( ref  A68DocNro, ref  GXt_char8, ref  GXt_char7, out  AV228CvdVa, out  AV229DisTi, out  AV230ScdCo) ;
							AV202NroEd = StringUtil.Substring( AV228CvdVa, 1, 40);
							GXt_char8 = "260";
							GXt_char7 = "c";
							new pmap023(context ).execute( ref  A68DocNro, ref  GXt_char8, ref  GXt_char7, out  AV228CvdVa, out  AV229DisTi, out  AV230ScdCo) ;
							AV226AnoPu = StringUtil.Substring( AV228CvdVa, 1, 40);
							S123 ();
							if ( returnInSub )
							{
								pr_default.close(0);
								returnInSub = true;
								return;
							}
						}
						// The line is A78DocDesL, then " : " and AV213DesSu when that is not
						// blank, then " / " and AV25NomAut. "Title", "" and "X" give "Title / X".
						AV23Linha = StringUtil.Trim( A78DocDesL);
						if ( StringUtil.StrCmp("", StringUtil.RTrim( AV213DesSu)) != 0 )
						{
							AV23Linha = StringUtil.Trim( AV23Linha) + " : " + StringUtil.Trim( AV213DesSu);
						}
						AV23Linha = StringUtil.Trim( AV23Linha) + " / " + StringUtil.Trim( AV25NomAut);
						if (true) break;
					}
					pr_default.close(0);
				}
				else
				{
					// pimp031 supplies AV234VncCo for S113. No cursor is open yet, so a plain
					// return is enough.
					new pimp031(context ).execute(  AV70DocNro,  AV169DvoNr, out  AV234VncCo) ;
					S113 ();
					if (returnInSub) return;
					// This default is replaced by A353PerDes when cursor 9 returns a row.
					AV219PerDe = "Periódico";
					/* Using cursor H004611 */
					pr_default.execute(9, new Object[] {AV70DocNro});
					while ( (pr_default.getStatus(9) != 101) )
					{
						A20TidCod = H004611_A20TidCod[0];
						n20TidCod = H004611_n20TidCod[0];
						A68DocNro = H004611_A68DocNro[0];
						A74DocCodA = H004611_A74DocCodA[0];
						n74DocCodA = H004611_n74DocCodA[0];
						A73DocCodA = H004611_A73DocCodA[0];
						n73DocCodA = H004611_n73DocCodA[0];
						A353PerDes = H004611_A353PerDes[0];
						n353PerDes = H004611_n353PerDes[0];
						A2TidDes = H004611_A2TidDes[0];
						n2TidDes = H004611_n2TidDes[0];
						A81PerNro = H004611_A81PerNro[0];
						n81PerNro = H004611_n81PerNro[0];
						A12TidIndM = H004611_A12TidIndM[0];
						n12TidIndM = H004611_n12TidIndM[0];
						A2TidDes = H004611_A2TidDes[0];
						n2TidDes = H004611_n2TidDes[0];
						A12TidIndM = H004611_A12TidIndM[0];
						n12TidIndM = H004611_n12TidIndM[0];
						A353PerDes = H004611_A353PerDes[0];
						n353PerDes = H004611_n353PerDes[0];
						AV159DocCo = A73DocCodA;
						AV160DocCo = A74DocCodA;
						AV219PerDe = A353PerDes;
						AV158TidDe = A2TidDes;
						AV167PerNr = A81PerNro;
						AV170TidIn = A12TidIndM;
						if (true) break;
					}
					pr_default.close(9);
					// The call text falls back in order: the two codes, then AV219PerDe, then the
					// document number as text.
					AV10Chamad = StringUtil.Trim( AV159DocCo) + "  " + StringUtil.Trim( AV160DocCo);
					if ( StringUtil.StrCmp("", StringUtil.RTrim( AV10Chamad)) == 0 )
					{
						AV10Chamad = AV219PerDe;
					}
					if ( StringUtil.StrCmp("", StringUtil.RTrim( AV10Chamad)) == 0 )
					{
						AV10Chamad = StringUtil.Trim( StringUtil.Str( (decimal)(AV70DocNro), 6, 0));
					}
					// garnorex326 fills AV220DscTi and AV25NomAut, which make the line as "DscTi /
					// NomAut".
					new garnorex326( context ).execute( ref  AV155ParTi, ref  AV70DocNro, ref  AV169DvoNr, ref  AV218NroAr, ref  AV220DscTi, ref  AV25NomAut) ;
					AV23Linha = StringUtil.Trim( AV220DscTi) + " / " + StringUtil.Trim( AV25NomAut);
					/* Using cursor H004612 */
					pr_default.execute(10, new Object[] {AV70DocNro, AV169DvoNr});
					while ( (pr_default.getStatus(10) != 101) )
					{
						A111DvoNro = H004612_A111DvoNro[0];
						A68DocNro = H004612_A68DocNro[0];
						A355DitDat = H004612_A355DitDat[0];
						n355DitDat = H004612_n355DitDat[0];
						A360DitNro = H004612_A360DitNro[0];
						n360DitNro = H004612_n360DitNro[0];
						A357DitAno = H004612_A357DitAno[0];
						n357DitAno = H004612_n357DitAno[0];
						A356DitVal = H004612_A356DitVal[0];
						n356DitVal = H004612_n356DitVal[0];
						A359DitNro = H004612_A359DitNro[0];
						n359DitNro = H004612_n359DitNro[0];
						A354DitNro = H004612_A354DitNro[0];
						n354DitNro = H004612_n354DitNro[0];
						// AV198IndIm is passed by ref, so it starts each call at "N". Only the
						// first cursor 10 row is used, and its AV199IdIte becomes AV227DscEd.
						AV198IndIm = "N";
						// AV211DoeNr is reset to 0 before each garnorex275 call because it is passed
						// by ref.
						AV211DoeNr = 0;
						new garnorex275(context ).execute( ref  A111DvoNro, ref  AV211DoeNr, ref  A354DitNro, ref  A359DitNro, ref  A356DitVal, ref  A357DitAno, ref  A360DitNro, ref  AV170TidIn, ref  AV199IdIte, ref  AV198IndIm, ref  AV272IndIm) ;
						AV227DscEd = AV199IdIte;
						if (true) break;
					}
					pr_default.close(10);
					// For this path the link carries the document number, AV169DvoNr, AV218NroAr,
					// AV155ParTi, "CONSULTA", AV170TidIn and AV221IndMo.
					edtavChamada_Link = formatLink("quariren056.aspx") + "?" + UrlEncode(StringUtil.RTrim("")+AV70DocNro) + "," + UrlEncode(StringUtil.RTrim("")+AV169DvoNr) + "," + UrlEncode(StringUtil.RTrim("")+AV218NroAr) + "," + UrlEncode(StringUtil.RTrim(AV155ParTi)) + "," + UrlEncode(StringUtil.RTrim("CONSULTA")) + "," + UrlEncode(StringUtil.RTrim(AV170TidIn)) + "," + UrlEncode(StringUtil.RTrim(AV221IndMo));
				}
				AV223IndLi = "N";
				// sendrow_262 emits the row from the values set above. The index then advances.
				sendrow_262( );
				AV12i = (short)(AV12i+1);
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: Start */
			E17462 ();
			// A set returnInSub from the Start event ends start-up here.
			if (returnInSub) return;
		}

		protected void E17462( )
		{
			/* Start Routine */
			/* Using cursor H004613 */
			pr_default.execute(11);
			// Only the first row of cursor 11 is read into AV149CfgVa.
			while ( (pr_default.getStatus(11) != 101) )
			{
				A526CfgCod = H004613_A526CfgCod[0];
				A22CfgValC = H004613_A22CfgValC[0];
				n22CfgValC = H004613_n22CfgValC[0];
				AV149CfgVa = A22CfgValC;
				if (true) break;
			}
			pr_default.close(11);
			// AV221IndMo and AV231TipEs are read later by E16462, for the links and the choice of
			// call text.
			new pgsp185(context ).execute(out  AV221IndMo, out  AV231TipEs) ;
			// Characters 1-3, 5-7 and 9-11 are read as red, green and blue. "255,128,000" would
			// give 255, 128 and 0 for the background colour.
			AV146Cor_R = (short)(NumberUtil.Val( StringUtil.Substring( AV149CfgVa, 1, 3), "."));
			AV147Cor_G = (short)(NumberUtil.Val( StringUtil.Substring( AV149CfgVa, 5, 3), "."));
			AV148Cor_B = (short)(NumberUtil.Val( StringUtil.Substring( AV149CfgVa, 9, 3), "."));
			Form.Backcolor = (int)(GeneXus.Utils.GXUtil.RGB( AV146Cor_R, AV147Cor_G, AV148Cor_B));
			// Characters 13 to 40 name a script that is added to the form.
			AV209NomeJ = StringUtil.Substring( AV149CfgVa, 13, 28);
			Form.Jscriptsrc.Add(AV209NomeJ);
			Form.Background = "back.jpg";
			// E16462 passes AV207IndOr as the third value of the elneria.aspx link.
			AV207IndOr = "CONSULTA";
			AV12i = 1;
			AV6Achoudo = "N";
			// pmip038 fills AV214UsbCo. pgsp064 maps it to AV215TiuCo, which all three loaders in
			// E16462 receive, so this order must be kept.
			new pmip038(context ).execute( ref  AV214UsbCo, ref  AV89UsbNom) ;
			new pgsp064(context ).execute(  AV214UsbCo, out  AV215TiuCo) ;
		}

		protected void E18462( )
		{
			// Sends the browser back to privelia.aspx.
			context.wjLoc = formatLink("privelia.aspx") ;
		}
}
}
