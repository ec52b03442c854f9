/*
 * Runs a search driven by two texts and returns the matching document numbers, with their
 * AV118NroIt and AV116NroAr companions, in the caller's vectors. garnorex108 turns each text into
 * a table of terms and indicator letters. garnorex209, garnorex210 or garnorex207 expand each term
 * into keys. Keys of the first term fetch candidate documents through cursor 0, and cursor 1 keeps
 * only candidates that hold every later term. Each list then passes through garnorex367, and the
 * two lists are merged under the operator E, OU or NÃO. All working state lives in instance fields
 * allocated by initialize, so execute calls initialize before executePrivate.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class garnorex261 : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain makes
		/// cleanup close the connections at the end.
		/// </summary>
		public garnorex261( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}
		/// <summary>
		/// Nested use: shares the caller's context and its connections, which cleanup leaves open
		/// because IsMain is false.
		/// </summary>
		public garnorex261( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void release( )
		{
		}
		/// <summary>
		/// Synchronous entry: each argument is copied into a field, the search runs, and the fields
		/// are copied back. The three vector arguments are array references, so results are written
		/// straight into the caller's arrays, which need room for every entry counted in
		/// aP16_QtdDocRecu; aP18_Gx_msg changes only when an error is raised.
		/// </summary>
		public void execute( ref string aP0_TidCod ,
							 ref string aP1_IncluiPeriodico ,
							 ref string aP2_IndDeveTerExemplar ,
							 ref string aP3_IdiCod ,
							 ref short aP4_AnoEdicIni ,
							 ref short aP5_AnoEdicFim ,
							 ref string aP6_TipCons1 ,
							 ref string aP7_Expressao1 ,
							 ref string aP8_TipCons2 ,
							 ref string aP9_Expressao2 ,
							 ref string aP10_booleana ,
							 ref string aP11_TiuCod ,
							 ref string aP12_ParTipForm ,
							 ref int[] aP13_VetDocNro ,
							 ref int[] aP14_VetNroFasciculo ,
							 ref short[] aP15_VetNroArtigo ,
							 ref int aP16_QtdDocRecu ,
							 ref string aP17_TemErro ,
							 ref string aP18_Gx_msg )
		{
			this.AV99TidCod = aP0_TidCod;
			this.AV120Inclu = aP1_IncluiPeriodico;
			this.AV149IndDe = aP2_IndDeveTerExemplar;
			this.AV31IdiCod = aP3_IdiCod;
			this.AV10AnoEdi = aP4_AnoEdicIni;
			this.AV9AnoEdic = aP5_AnoEdicFim;
			this.AV103TipCo = aP6_TipCons1;
			this.AV24Expres = aP7_Expressao1;
			this.AV104TipCo = aP8_TipCons2;
			this.AV25Expres = aP9_Expressao2;
			this.AV12boolea = aP10_booleana;
			this.AV111TiuCo = aP11_TiuCod;
			this.AV62ParTip = aP12_ParTipForm;
			this.AV130VetDo = aP13_VetDocNro;
			this.AV132VetNr = aP14_VetNroFasciculo;
			this.AV131VetNr = aP15_VetNroArtigo;
			this.AV129QtdDo = aP16_QtdDocRecu;
			this.AV96TemErr = aP17_TemErro;
			this.Gx_msg = aP18_Gx_msg;
			// initialize must come first, because executePrivate indexes arrays that are allocated
			// only there.
			initialize();
			executePrivate();
			aP0_TidCod=this.AV99TidCod;
			aP1_IncluiPeriodico=this.AV120Inclu;
			aP2_IndDeveTerExemplar=this.AV149IndDe;
			aP3_IdiCod=this.AV31IdiCod;
			aP4_AnoEdicIni=this.AV10AnoEdi;
			aP5_AnoEdicFim=this.AV9AnoEdic;
			aP6_TipCons1=this.AV103TipCo;
			aP7_Expressao1=this.AV24Expres;
			aP8_TipCons2=this.AV104TipCo;
			aP9_Expressao2=this.AV25Expres;
			aP10_booleana=this.AV12boolea;
			aP11_TiuCod=this.AV111TiuCo;
			aP12_ParTipForm=this.AV62ParTip;
			aP13_VetDocNro=this.AV130VetDo;
			aP14_VetNroFasciculo=this.AV132VetNr;
			aP15_VetNroArtigo=this.AV131VetNr;
			aP16_QtdDocRecu=this.AV129QtdDo;
			aP17_TemErro=this.AV96TemErr;
			aP18_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Asynchronous entry: a fresh instance with its own context receives the arguments and
		/// runs on a thread pool worker, and this call returns without waiting for it.
		/// </summary>
		public void executeSubmit( ref string aP0_TidCod ,
								   ref string aP1_IncluiPeriodico ,
								   ref string aP2_IndDeveTerExemplar ,
								   ref string aP3_IdiCod ,
								   ref short aP4_AnoEdicIni ,
								   ref short aP5_AnoEdicFim ,
								   ref string aP6_TipCons1 ,
								   ref string aP7_Expressao1 ,
								   ref string aP8_TipCons2 ,
								   ref string aP9_Expressao2 ,
								   ref string aP10_booleana ,
								   ref string aP11_TiuCod ,
								   ref string aP12_ParTipForm ,
								   ref int[] aP13_VetDocNro ,
								   ref int[] aP14_VetNroFasciculo ,
								   ref short[] aP15_VetNroArtigo ,
								   ref int aP16_QtdDocRecu ,
								   ref string aP17_TemErro ,
								   ref string aP18_Gx_msg )
		{
			garnorex261 objpabp261;
			objpabp261 = new garnorex261();
			objpabp261.AV99TidCod = aP0_TidCod;
			objpabp261.AV120Inclu = aP1_IncluiPeriodico;
			objpabp261.AV149IndDe = aP2_IndDeveTerExemplar;
			objpabp261.AV31IdiCod = aP3_IdiCod;
			objpabp261.AV10AnoEdi = aP4_AnoEdicIni;
			objpabp261.AV9AnoEdic = aP5_AnoEdicFim;
			objpabp261.AV103TipCo = aP6_TipCons1;
			objpabp261.AV24Expres = aP7_Expressao1;
			objpabp261.AV104TipCo = aP8_TipCons2;
			objpabp261.AV25Expres = aP9_Expressao2;
			objpabp261.AV12boolea = aP10_booleana;
			objpabp261.AV111TiuCo = aP11_TiuCod;
			objpabp261.AV62ParTip = aP12_ParTipForm;
			objpabp261.AV130VetDo = aP13_VetDocNro;
			objpabp261.AV132VetNr = aP14_VetNroFasciculo;
			objpabp261.AV131VetNr = aP15_VetNroArtigo;
			objpabp261.AV129QtdDo = aP16_QtdDocRecu;
			objpabp261.AV96TemErr = aP17_TemErro;
			objpabp261.Gx_msg = aP18_Gx_msg;
			objpabp261.initialize();
			// The caller's ref arguments are refilled below from this instance's fields, not from
			// the queued object, which may still be running.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objpabp261.executePrivateCatch ));
			aP0_TidCod=this.AV99TidCod;
			aP1_IncluiPeriodico=this.AV120Inclu;
			aP2_IndDeveTerExemplar=this.AV149IndDe;
			aP3_IdiCod=this.AV31IdiCod;
			aP4_AnoEdicIni=this.AV10AnoEdi;
			aP5_AnoEdicFim=this.AV9AnoEdic;
			aP6_TipCons1=this.AV103TipCo;
			aP7_Expressao1=this.AV24Expres;
			aP8_TipCons2=this.AV104TipCo;
			aP9_Expressao2=this.AV25Expres;
			aP10_booleana=this.AV12boolea;
			aP11_TiuCod=this.AV111TiuCo;
			aP12_ParTipForm=this.AV62ParTip;
			aP13_VetDocNro=this.AV130VetDo;
			aP14_VetNroFasciculo=this.AV132VetNr;
			aP15_VetNroArtigo=this.AV131VetNr;
			aP16_QtdDocRecu=this.AV129QtdDo;
			aP17_TemErro=this.AV96TemErr;
			aP18_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Thread pool entry point used by executeSubmit; stateInfo is not read.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		/// <summary>
		/// Runs in phases: split both texts, expand terms into keys, fetch documents for term 1,
		/// drop documents lacking a later term, pass each list through garnorex367, merge by
		/// operator, optionally require a copy, then pack the result and hand it to garnorex306.
		/// When the error flag is "S", the lookups are skipped but the merge phases still run on
		/// empty lists, so the count returned is 0.
		/// </summary>
		private void executePrivate( )
		{
			// The flag is reset on each run, so the check below always passes; only the key limit
			// or an empty second expression raises it to "S" later.
			AV96TemErr = "N";
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV96TemErr), "N") == 0 )
			{
				AV98TextoA = AV24Expres;
				GX_I = 1;
				while ( GX_I <= 150 )
				{
					AV92TabPal[GX_I-1] = "";
					GX_I = (int)(GX_I+1);
				}
				// garnorex108 fills the 150-slot term table, the parallel indicator table and the
				// term count from the first text.
				new garnorex108(context ).execute( ref  AV98TextoA, ref  AV92TabPal, ref  AV127TabTe, ref  AV84QtdPal) ;
				GX_I = 1;
				while ( GX_I <= 150 )
				{
					AV93TabPal[GX_I-1] = "";
					GX_I = (int)(GX_I+1);
				}
				AV85QtdPal = 0;
				// The second text is split only when it is not blank; otherwise its count stays 0,
				// which makes this a one-expression search.
				if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( AV25Expres)) != 0 )
				{
					AV98TextoA = AV25Expres;
					new garnorex108(context ).execute( ref  AV98TextoA, ref  AV93TabPal, ref  AV133TabTe, ref  AV85QtdPal) ;
				}
			}
			// With no terms in the second text, the operator becomes "E  ", so the caller's
			// operator has no effect; the final merge then accepts each surviving entry of the
			// first list.
			if ( AV85QtdPal == 0 )
			{
				AV12boolea = "E  ";
			}
			// Only "S" widens the range passed as the third and fourth parameters of cursor 0 to
			// 0..999999; any other value gives 0..0.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV120Inclu), "S") == 0 )
			{
				AV122NroFa = 0;
				AV121NroFa = 999999;
			}
			else
			{
				AV122NroFa = 0;
				AV121NroFa = 0;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV96TemErr), "N") == 0 )
			{
				// One flag per expression, lowered to "N" when some term yields no key under any
				// type; a flagged expression fetches no documents.
				AV35IndExp[0] = "S";
				AV35IndExp[1] = "S";
				AV30i = 1;
				while ( AV30i <= 2 )
				{
					// Pass 1 reads the first text's tables and type code, and pass 2 reads the
					// second's.
					if ( AV30i == 1 )
					{
						AV88QtdPal = AV84QtdPal;
						AV76PlrTip = AV103TipCo;
					}
					if ( AV30i == 2 )
					{
						AV88QtdPal = AV85QtdPal;
						AV76PlrTip = AV104TipCo;
					}
					// AV41IndPlr counts keys across all terms of one expression, so the 19999
					// limit applies to the expression, not to each term.
					AV41IndPlr = 0;
					AV39IndPal = 1;
					while ( AV39IndPal <= AV88QtdPal )
					{
						if ( AV30i == 1 )
						{
							AV69PlrDes = AV92TabPal[AV39IndPal-1];
							AV145IndTe = AV127TabTe[AV39IndPal-1];
						}
						if ( AV30i == 2 )
						{
							AV69PlrDes = AV93TabPal[AV39IndPal-1];
							AV145IndTe = AV133TabTe[AV39IndPal-1];
						}
						// The indicator letter picks the match kind: S exact, E prefix, D suffix,
						// M middle.
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV145IndTe), "S") == 0 )
						{
							AV100TipBu = "EXATA-";
						}
						else if ( StringUtil.StrCmp(StringUtil.RTrim( AV145IndTe), "E") == 0 )
						{
							AV100TipBu = "PREFIX";
						}
						else if ( StringUtil.StrCmp(StringUtil.RTrim( AV145IndTe), "D") == 0 )
						{
							AV100TipBu = "SUFIXO";
						}
						else if ( StringUtil.StrCmp(StringUtil.RTrim( AV145IndTe), "M") == 0 )
						{
							AV100TipBu = "MEIO--";
						}
						AV90QtdTip = 1;
						// Type G is searched as the five types A, T, P, N and D in turn, each with
						// its own lookup; any other type code is searched once as given.
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV76PlrTip), "G") == 0 )
						{
							AV90QtdTip = 5;
						}
						AV45IndTip = 1;
						// Encont turns "S" if any of the types returns at least one key for this
						// term.
						AV19Encont = "N";
						while ( AV45IndTip <= AV90QtdTip )
						{
							if ( StringUtil.StrCmp(StringUtil.RTrim( AV76PlrTip), "G") != 0 )
							{
								AV75PlrTip = AV76PlrTip;
							}
							else
							{
								if ( AV45IndTip == 1 )
								{
									AV75PlrTip = "A";
								}
								else if ( AV45IndTip == 2 )
								{
									AV75PlrTip = "T";
								}
								else if ( AV45IndTip == 3 )
								{
									AV75PlrTip = "P";
								}
								else if ( AV45IndTip == 4 )
								{
									AV75PlrTip = "N";
								}
								else if ( AV45IndTip == 5 )
								{
									AV75PlrTip = "D";
								}
							}
							if ( StringUtil.StrCmp(StringUtil.RTrim( AV100TipBu), "EXATA-") == 0 )
							{
								// Exact match: both bounds given to garnorex209 are the same
								// string, the trimmed term followed by 40 blanks.
								AV71PlrDes = StringUtil.Trim( AV69PlrDes)+StringUtil.Space( 40);
								AV70PlrDes = StringUtil.Trim( AV69PlrDes)+StringUtil.Space( 40);
								new garnorex209(context ).execute( ref  AV71PlrDes, ref  AV70PlrDes, ref  AV75PlrTip, ref  AV68PlrCha, ref  AV83QtdPal, ref  AV128IndEs) ;
							}
							else
							{
								if ( StringUtil.StrCmp(StringUtil.RTrim( AV100TipBu), "PREFIX") == 0 )
								{
									// Prefix match: the lower bound is the term padded with blanks
									// and the upper bound is the term padded with Z. Both are cut
									// to 40 characters, so for "casa" they are "casa" plus 36
									// blanks and "casa" plus 36 Z characters, and a term longer
									// than 40 is truncated.
									AV71PlrDes = StringUtil.Trim( AV69PlrDes)+StringUtil.Space( 40);
									AV70PlrDes = StringUtil.Trim( AV69PlrDes)+"ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
									AV71PlrDes = StringUtil.Substring( AV71PlrDes, 1, 40);
									AV70PlrDes = StringUtil.Substring( AV70PlrDes, 1, 40);
									new garnorex209(context ).execute( ref  AV71PlrDes, ref  AV70PlrDes, ref  AV75PlrTip, ref  AV68PlrCha, ref  AV83QtdPal, ref  AV128IndEs) ;
								}
								else
								{
									if ( StringUtil.StrCmp(StringUtil.RTrim( AV100TipBu), "SUFIXO") == 0 )
									{
										// Suffix and middle matches hand the raw term to
										// garnorex210 or garnorex207, which fill the same key
										// table and count.
										new garnorex210(context ).execute( ref  AV69PlrDes, ref  AV75PlrTip, ref  AV68PlrCha, ref  AV83QtdPal, ref  AV128IndEs) ;
									}
									else
									{
										if ( StringUtil.StrCmp(StringUtil.RTrim( AV100TipBu), "MEIO--") == 0 )
										{
											new garnorex207(context ).execute( ref  AV69PlrDes, ref  AV75PlrTip, ref  AV68PlrCha, ref  AV83QtdPal, ref  AV128IndEs) ;
										}
									}
								}
							}
							if ( AV83QtdPal > 0 )
							{
								// Str and PadL give the term's position as a fixed three-character
								// field, which NumberUtil.Val later reads back from characters 1
								// to 3; the 150-slot term table keeps it below 1000.
								AV146NroPa = StringUtil.Str( (decimal)(AV39IndPal), 3, 0);
								AV146NroPa = StringUtil.PadL( AV146NroPa, 3, "0");
								AV40IndPlr = 1;
								while ( AV40IndPlr <= AV83QtdPal )
								{
									// At 19999 stored keys the search is declared too broad: the
									// flag and message are set and the inner loop ends. The check
									// repeats for every further key, so nothing more is stored for
									// this expression.
									if ( AV41IndPlr >= 19999 )
									{
										AV96TemErr = "S";
										Gx_msg = "Pesquisa interrompida por ser muito abrangente. Reconstrua sua expressão para ser mais seletiva.";
										break;
									}
									AV41IndPlr = (int)(AV41IndPlr+1);
									if ( AV30i == 1 )
									{
										// Keys are appended in term order, so all keys of term 1
										// come first, then those of term 2, and so on; the later
										// scans rely on this order to stop early.
										AV66PlrCha[AV41IndPlr-1] = AV146NroPa+AV68PlrCha[AV40IndPlr-1];
									}
									if ( AV30i == 2 )
									{
										AV67PlrCha[AV41IndPlr-1] = AV146NroPa+AV68PlrCha[AV40IndPlr-1];
									}
									AV19Encont = "S";
									AV40IndPlr = (short)(AV40IndPlr+1);
								}
							}
							AV45IndTip = (short)(AV45IndTip+1);
						}
						// A term with no key under any type makes the whole expression unable to
						// match.
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV19Encont), "N") == 0 )
						{
							AV35IndExp[AV30i-1] = "N";
						}
						AV39IndPal = (short)(AV39IndPal+1);
					}
					AV30i = (int)(AV30i+1);
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV96TemErr), "N") == 0 )
			{
				// When the second text had terms, one of them found no key, and the operator is "E
				// ", the search ends here with a message and no document lookups.
				if ( ( AV85QtdPal > 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV35IndExp[1]), "N") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV12boolea), "E  ") == 0 ) )
				{
					Gx_msg = "Não existem documentos para a segunda expressão";
					AV96TemErr = "S";
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV96TemErr), "N") == 0 )
			{
				// One expression is fetched when the second text had no terms, otherwise two.
				AV81QtdExp = 1;
				if ( AV85QtdPal > 0 )
				{
					AV81QtdExp = 2;
				}
				GX_I = 1;
				while ( GX_I <= 2 )
				{
					AV79QtdDoc[GX_I-1] = 0;
					GX_I = (int)(GX_I+1);
				}
				AV32iExpre = 1;
				while ( AV32iExpre <= AV81QtdExp )
				{
					// Documents come only from keys of term 1; later terms are checked per
					// document in the next phase. The scan walks the keys from the start and stops
					// at the first key that is not for term 1 or whose number is 0.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV35IndExp[AV32iExpre-1]), "S") == 0 )
					{
						AV30i = 1;
						while ( AV30i <= 19999 )
						{
							if ( AV32iExpre == 1 )
							{
								AV148NroPa = (short)(NumberUtil.Val( StringUtil.Substring( AV66PlrCha[AV30i-1], 1, 3), "."));
								AV74PlrTip = StringUtil.Substring( AV66PlrCha[AV30i-1], 4, 1);
								AV72PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV66PlrCha[AV30i-1], 5, 7), "."));
							}
							else
							{
								AV148NroPa = (short)(NumberUtil.Val( StringUtil.Substring( AV67PlrCha[AV30i-1], 1, 3), "."));
								AV74PlrTip = StringUtil.Substring( AV67PlrCha[AV30i-1], 4, 1);
								AV72PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV67PlrCha[AV30i-1], 5, 7), "."));
							}
							// Cursor 0 runs with the key's type and number, the
							// AV122NroFa..AV121NroFa range, both year bounds, the document type
							// code and the language code, and is read until its status is 101.
							if ( ( AV148NroPa == 1 ) && ( 0 != AV72PlrNro ) )
							{
								/* Using cursor P006C2 */
								pr_default.execute(0, new Object[] {AV74PlrTip, AV72PlrNro, AV122NroFa, AV121NroFa, AV10AnoEdi, AV9AnoEdic, AV99TidCod, AV31IdiCod});
								while ( (pr_default.getStatus(0) != 101) )
								{
									A16TidIndR = P006C2_A16TidIndR[0];
									n16TidIndR = P006C2_n16TidIndR[0];
									A27IdiCod = P006C2_A27IdiCod[0];
									n27IdiCod = P006C2_n27IdiCod[0];
									A20TidCod = P006C2_A20TidCod[0];
									n20TidCod = P006C2_n20TidCod[0];
									A93DocAnoE = P006C2_A93DocAnoE[0];
									n93DocAnoE = P006C2_n93DocAnoE[0];
									A416MtdNro = P006C2_A416MtdNro[0];
									A264PlrNro = P006C2_A264PlrNro[0];
									A263PlrTip = P006C2_A263PlrTip[0];
									A417MtdNro = P006C2_A417MtdNro[0];
									A68DocNro = P006C2_A68DocNro[0];
									A27IdiCod = P006C2_A27IdiCod[0];
									n27IdiCod = P006C2_n27IdiCod[0];
									A20TidCod = P006C2_A20TidCod[0];
									n20TidCod = P006C2_n20TidCod[0];
									A93DocAnoE = P006C2_A93DocAnoE[0];
									n93DocAnoE = P006C2_n93DocAnoE[0];
									A16TidIndR = P006C2_A16TidIndR[0];
									n16TidIndR = P006C2_n16TidIndR[0];
									// A row already in this expression's list, matched on document
									// number, A416MtdNro and A417MtdNro, is skipped; rows from the
									// first key are appended without this check.
									AV47JaMost = "N";
									if ( AV30i > 1 )
									{
										AV34IndDoc = 1;
										while ( AV34IndDoc <= AV79QtdDoc[AV32iExpre-1] )
										{
											if ( ( A68DocNro == AV18DocNro[AV32iExpre-1][AV34IndDoc-1] ) && ( A416MtdNro == AV118NroIt[AV32iExpre-1][AV34IndDoc-1] ) && ( A417MtdNro == AV116NroAr[AV32iExpre-1][AV34IndDoc-1] ) )
											{
												AV47JaMost = "S";
												// Setting the index to 9999 ends the loop, since the
												// list count never reaches 9999.
												AV34IndDoc = 9999;
											}
											AV34IndDoc = (int)(AV34IndDoc+1);
										}
									}
									if ( StringUtil.StrCmp(StringUtil.RTrim( AV47JaMost), "N") == 0 )
									{
										// For rows whose TidIndR is "R", pgrp001 is asked for the
										// RECUPER value of TIPODOCUSU, keyed by document type plus
										// AV111TiuCo; the row is kept only when that value starts
										// with "S".
										if ( StringUtil.StrCmp(StringUtil.RTrim( A16TidIndR), "R") == 0 )
										{
											AV125TgeCo = "TIPODOCUSU";
											AV124TgeCo = A20TidCod+AV111TiuCo;
											GXt_char1 = "RECUPER";
											new pgrp001(context ).execute( ref  GXt_char1, ref  AV125TgeCo, ref  AV124TgeCo, ref  AV126TgeVa) ;
											AV123RduIn = StringUtil.Substring( AV126TgeVa, 1, 1);
											if ( StringUtil.StrCmp(StringUtil.RTrim( AV123RduIn), "S") != 0 )
											{
												AV47JaMost = "S";
											}
										}
									}
									if ( StringUtil.StrCmp(StringUtil.RTrim( AV47JaMost), "N") == 0 )
									{
										AV79QtdDoc[AV32iExpre-1] = (int)(AV79QtdDoc[AV32iExpre-1]+1);
										// A list holds at most 9998 entries. Reaching 9999 posts a
										// message, closes the cursor and leaves through cleanup
										// before the output vectors and count are rebuilt, so they
										// come back as the caller passed them, with TemErr still
										// "N".
										if ( AV79QtdDoc[AV32iExpre-1] == 9999 )
										{
											GX_msglist.addItem("Esgotou limite de 9.999 documentos recuperados");
											pr_default.close(0);
											cleanup();
											return;
										}
										AV119iAux = AV79QtdDoc[AV32iExpre-1];
										AV18DocNro[AV32iExpre-1][AV119iAux-1] = A68DocNro;
										AV118NroIt[AV32iExpre-1][AV119iAux-1] = A416MtdNro;
										AV116NroAr[AV32iExpre-1][AV119iAux-1] = A417MtdNro;
									}
									pr_default.readNext(0);
								}
								pr_default.close(0);
							}
							else
							{
								AV30i = 19999;
							}
							AV30i = (int)(AV30i+1);
						}
					}
					AV32iExpre = (short)(AV32iExpre+1);
				}
			}
			// The operator is trimmed here, so the "E  " set earlier compares as "E" in the merge
			// below.
			AV12boolea = StringUtil.Trim( AV12boolea);
			AV134Achou = "N";
			AV129QtdDo = 0;
			GX_I = 1;
			// Every slot of both lists starts as attending ("S"); the next loop lowers to "N" each
			// document that lacks a later term.
			while ( GX_I <= 2 )
			{
				GX_J = 1;
				while ( GX_J <= 9999 )
				{
					AV135DocAt[GX_I-1][GX_J-1] = "S";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
			AV32iExpre = 1;
			while ( AV32iExpre <= 2 )
			{
				AV34IndDoc = 1;
				while ( AV34IndDoc <= AV79QtdDoc[AV32iExpre-1] )
				{
					AV144DocNr = AV18DocNro[AV32iExpre-1][AV34IndDoc-1];
					AV137MtdNr = AV118NroIt[AV32iExpre-1][AV34IndDoc-1];
					AV136MtdNr = AV116NroAr[AV32iExpre-1][AV34IndDoc-1];
					if ( AV32iExpre == 1 )
					{
						AV88QtdPal = AV84QtdPal;
						AV74PlrTip = AV103TipCo;
					}
					if ( AV32iExpre == 2 )
					{
						AV88QtdPal = AV85QtdPal;
						AV74PlrTip = AV104TipCo;
					}
					// Term 1 already matched when the document was fetched, so checking starts at
					// term 2; an expression with a single term skips this loop and keeps all its
					// documents.
					AV39IndPal = 2;
					while ( AV39IndPal <= AV88QtdPal )
					{
						AV45IndTip = 1;
						// Keys are scanned from the start for those whose position equals the
						// current term, stopping at the first hit, at a key for a later term, or
						// at an empty slot. Example: for term 2 with keys at positions 1, 2, 3,
						// the position 1 key is passed over, the position 2 key is tried with
						// cursor 1, and the scan stops at position 3.
						while ( AV45IndTip <= 19999 )
						{
							if ( AV32iExpre == 1 )
							{
								AV148NroPa = (short)(NumberUtil.Val( StringUtil.Substring( AV66PlrCha[AV45IndTip-1], 1, 3), "."));
								AV75PlrTip = StringUtil.Substring( AV66PlrCha[AV45IndTip-1], 4, 1);
								AV72PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV66PlrCha[AV45IndTip-1], 5, 7), "."));
							}
							if ( AV32iExpre == 2 )
							{
								AV148NroPa = (short)(NumberUtil.Val( StringUtil.Substring( AV67PlrCha[AV45IndTip-1], 1, 3), "."));
								AV75PlrTip = StringUtil.Substring( AV67PlrCha[AV45IndTip-1], 4, 1);
								AV72PlrNro = (int)(NumberUtil.Val( StringUtil.Substring( AV67PlrCha[AV45IndTip-1], 5, 7), "."));
							}
							if ( ( AV148NroPa == AV39IndPal ) && ( 0 != AV72PlrNro ) )
							{
								AV19Encont = "N";
								/* Using cursor P006C3 */
								pr_default.execute(1, new Object[] {AV144DocNr, AV137MtdNr, AV136MtdNr, AV75PlrTip, AV72PlrNro});
								while ( (pr_default.getStatus(1) != 101) )
								{
									A264PlrNro = P006C3_A264PlrNro[0];
									A263PlrTip = P006C3_A263PlrTip[0];
									A417MtdNro = P006C3_A417MtdNro[0];
									A416MtdNro = P006C3_A416MtdNro[0];
									A68DocNro = P006C3_A68DocNro[0];
									AV19Encont = "S";
									/* Exiting from a For First loop. */
									if (true) break;
								}
								pr_default.close(1);
								if ( StringUtil.StrCmp(StringUtil.RTrim( AV19Encont), "S") == 0 )
								{
									AV45IndTip = 19999;
								}
							}
							if ( ( AV148NroPa == 0 ) || ( AV148NroPa > AV39IndPal ) )
							{
								AV45IndTip = 19999;
							}
							AV45IndTip = (short)(AV45IndTip+1);
						}
						// A document missing a term is marked "N" and its term loop ends, so a
						// kept document holds every term of its expression.
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV19Encont), "N") == 0 )
						{
							AV135DocAt[AV32iExpre-1][AV34IndDoc-1] = "N";
							AV39IndPal = AV88QtdPal;
						}
						AV39IndPal = (short)(AV39IndPal+1);
					}
					AV34IndDoc = (int)(AV34IndDoc+1);
				}
				AV32iExpre = (short)(AV32iExpre+1);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV96TemErr), "N") == 0 )
			{
				// The output vectors serve as scratch here. Each expression's surviving entries
				// are packed into them and passed to garnorex367 with that expression's type code
				// and text, and whatever count and vectors come back replace the list.
				AV32iExpre = 1;
				while ( AV32iExpre <= 2 )
				{
					// The count restarts for each expression because the same vectors are reused
					// for the second list.
					AV129QtdDo = 0;
					AV34IndDoc = 1;
					while ( AV34IndDoc <= AV79QtdDoc[AV32iExpre-1] )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV135DocAt[AV32iExpre-1][AV34IndDoc-1]), "S") == 0 )
						{
							AV129QtdDo = (int)(AV129QtdDo+1);
							AV130VetDo[AV129QtdDo-1] = AV18DocNro[AV32iExpre-1][AV34IndDoc-1];
							AV132VetNr[AV129QtdDo-1] = AV118NroIt[AV32iExpre-1][AV34IndDoc-1];
							AV131VetNr[AV129QtdDo-1] = AV116NroAr[AV32iExpre-1][AV34IndDoc-1];
						}
						AV34IndDoc = (int)(AV34IndDoc+1);
					}
					if ( AV32iExpre == 1 )
					{
						AV153Expre = AV24Expres;
						AV107TipCo = AV103TipCo;
					}
					else if ( AV32iExpre == 2 )
					{
						AV153Expre = AV25Expres;
						AV107TipCo = AV104TipCo;
					}
					new garnorex367(context ).execute( ref  AV107TipCo, ref  AV153Expre, ref  AV129QtdDo, ref  AV130VetDo, ref  AV132VetNr, ref  AV131VetNr) ;
					// For "E  ", the same vectors also go through garnorex367 with the other
					// expression's type code and text.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV12boolea), "E  ") == 0 )
					{
						if ( AV32iExpre == 1 )
						{
							new garnorex367(context ).execute( ref  AV104TipCo, ref  AV25Expres, ref  AV129QtdDo, ref  AV130VetDo, ref  AV132VetNr, ref  AV131VetNr) ;
						}
						else if ( AV32iExpre == 2 )
						{
							new garnorex367(context ).execute( ref  AV103TipCo, ref  AV24Expres, ref  AV129QtdDo, ref  AV130VetDo, ref  AV132VetNr, ref  AV131VetNr) ;
						}
					}
					// The returned vectors become the expression's new list, every entry marked
					// attending, with AV129QtdDo as its size.
					AV78QtdDoc = 0;
					AV34IndDoc = 1;
					while ( AV34IndDoc <= AV129QtdDo )
					{
						AV78QtdDoc = (int)(AV78QtdDoc+1);
						AV18DocNro[AV32iExpre-1][AV78QtdDoc-1] = AV130VetDo[AV34IndDoc-1];
						AV118NroIt[AV32iExpre-1][AV78QtdDoc-1] = AV132VetNr[AV34IndDoc-1];
						AV116NroAr[AV32iExpre-1][AV78QtdDoc-1] = AV131VetNr[AV34IndDoc-1];
						AV135DocAt[AV32iExpre-1][AV78QtdDoc-1] = "S";
						AV34IndDoc = (int)(AV34IndDoc+1);
					}
					AV79QtdDoc[AV32iExpre-1] = (int)(AV78QtdDoc);
					AV32iExpre = (short)(AV32iExpre+1);
				}
			}
			AV129QtdDo = 0;
			// With no second list, the result is the surviving entries of the first list, except
			// for an AND whose second expression had words, which accepts nothing.
			if ( AV79QtdDoc[1] == 0 )
			{
				GX_I = 1;
				while ( GX_I <= 9999 )
				{
					AV138DocAc[GX_I-1] = "N";
					GX_I = (int)(GX_I+1);
				}
				AV30i = 1;
				while ( AV30i <= AV79QtdDoc[0] )
				{
					if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV135DocAt[0][AV30i-1]), "S") == 0 ) && ( ( AV85QtdPal == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV12boolea), "E") != 0 ) ) )
					{
						AV138DocAc[AV30i-1] = "S";
					}
					AV30i = (int)(AV30i+1);
				}
			}
			// With two lists, each entry of list 1 is looked up in list 2 by all three numbers,
			// and AV143iDocE keeps the match's index. E accepts an attending entry whose match
			// also attends. OU accepts an attending entry, or a non-attending one whose match
			// attends. NÃO accepts an attending entry that has no match or whose match does not
			// attend.
			if ( AV79QtdDoc[1] > 0 )
			{
				GX_I = 1;
				while ( GX_I <= 9999 )
				{
					AV138DocAc[GX_I-1] = "N";
					GX_I = (int)(GX_I+1);
				}
				AV139iExp1 = 1;
				while ( AV139iExp1 <= AV79QtdDoc[0] )
				{
					AV141Mesmo = "N";
					AV140iExp2 = 1;
					while ( AV140iExp2 <= AV79QtdDoc[1] )
					{
						if ( ( AV18DocNro[1][AV140iExp2-1] == AV18DocNro[0][AV139iExp1-1] ) && ( AV118NroIt[1][AV140iExp2-1] == AV118NroIt[0][AV139iExp1-1] ) && ( AV116NroAr[1][AV140iExp2-1] == AV116NroAr[0][AV139iExp1-1] ) )
						{
							AV141Mesmo = "S";
							AV143iDocE = AV140iExp2;
							// Jumping to the last index ends the search after the first match.
							AV140iExp2 = AV79QtdDoc[1];
						}
						AV140iExp2 = (int)(AV140iExp2+1);
					}
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV135DocAt[0][AV139iExp1-1]), "S") == 0 )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV12boolea), "E") == 0 )
						{
							if ( StringUtil.StrCmp(StringUtil.RTrim( AV141Mesmo), "S") == 0 )
							{
								if ( StringUtil.StrCmp(StringUtil.RTrim( AV135DocAt[1][AV143iDocE-1]), "S") == 0 )
								{
									AV138DocAc[AV139iExp1-1] = "S";
								}
							}
						}
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV12boolea), "OU") == 0 )
						{
							AV138DocAc[AV139iExp1-1] = "S";
						}
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV12boolea), "NÃO") == 0 )
						{
							// When Mesmo is "N", the || stops there, so an AV143iDocE left over
							// from an earlier entry is never read.
							if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV141Mesmo), "N") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV135DocAt[1][AV143iDocE-1]), "N") == 0 ) )
							{
								AV138DocAc[AV139iExp1-1] = "S";
							}
						}
					}
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV135DocAt[0][AV139iExp1-1]), "N") == 0 )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV12boolea), "OU") == 0 )
						{
							if ( StringUtil.StrCmp(StringUtil.RTrim( AV141Mesmo), "S") == 0 )
							{
								if ( StringUtil.StrCmp(StringUtil.RTrim( AV135DocAt[1][AV143iDocE-1]), "S") == 0 )
								{
									AV138DocAc[AV139iExp1-1] = "S";
								}
							}
						}
					}
					AV139iExp1 = (int)(AV139iExp1+1);
				}
			}
			// OU also appends to list 1, as accepted, each attending entry of list 2 that has no
			// match in list 1. The 9999-entry limit ends the run with a message; the output count
			// then comes back as 0, since it was reset above.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV12boolea), "OU") == 0 )
			{
				AV140iExp2 = 1;
				while ( AV140iExp2 <= AV79QtdDoc[1] )
				{
					AV141Mesmo = "N";
					AV139iExp1 = 1;
					while ( AV139iExp1 <= AV79QtdDoc[0] )
					{
						if ( ( AV18DocNro[0][AV139iExp1-1] == AV18DocNro[1][AV140iExp2-1] ) && ( AV118NroIt[0][AV139iExp1-1] == AV118NroIt[1][AV140iExp2-1] ) && ( AV116NroAr[0][AV139iExp1-1] == AV116NroAr[1][AV140iExp2-1] ) )
						{
							AV141Mesmo = "S";
							AV139iExp1 = AV79QtdDoc[0];
						}
						AV139iExp1 = (int)(AV139iExp1+1);
					}
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV141Mesmo), "N") == 0 )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV135DocAt[1][AV140iExp2-1]), "S") == 0 )
						{
							if ( AV79QtdDoc[0] == 9999 )
							{
								GX_msglist.addItem("Esgotou limite de 9.999 documentos recuperados");
								cleanup();
								return;
							}
							AV79QtdDoc[0] = (int)(AV79QtdDoc[0]+1);
							AV18DocNro[0][AV79QtdDoc[0]-1] = AV18DocNro[1][AV140iExp2-1];
							AV118NroIt[0][AV79QtdDoc[0]-1] = AV118NroIt[1][AV140iExp2-1];
							AV116NroAr[0][AV79QtdDoc[0]-1] = AV116NroAr[1][AV140iExp2-1];
							AV138DocAc[AV79QtdDoc[0]-1] = "S";
						}
					}
					AV140iExp2 = (int)(AV140iExp2+1);
				}
			}
			// When a copy is required, only accepted entries whose AV118NroIt is 0 are checked.
			// garnorex346 receives the document number with 0 for both other arguments, and a "N"
			// answer drops the entry; entries with a nonzero AV118NroIt are kept unchecked.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV149IndDe), "S") == 0 )
			{
				AV30i = 1;
				while ( AV30i <= AV79QtdDoc[0] )
				{
					if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV138DocAc[AV30i-1]), "S") == 0 ) && ( AV118NroIt[0][AV30i-1] == 0 ) )
					{
						AV144DocNr = AV18DocNro[0][AV30i-1];
						AV150UndCo = 0;
						AV151LocCo = 0;
						new garnorex346(context ).execute(  AV144DocNr,  AV150UndCo,  AV151LocCo, ref  AV152TemEx) ;
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV152TemEx), "N") == 0 )
						{
							AV138DocAc[AV30i-1] = "N";
						}
					}
					AV30i = (int)(AV30i+1);
				}
			}
			// Accepted entries of list 1 are packed in order into the output vectors, and
			// AV129QtdDo becomes their count.
			AV30i = 1;
			while ( AV30i <= AV79QtdDoc[0] )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV138DocAc[AV30i-1]), "S") == 0 )
				{
					AV134Achou = "S";
					AV129QtdDo = (int)(AV129QtdDo+1);
					AV130VetDo[AV129QtdDo-1] = AV18DocNro[0][AV30i-1];
					AV132VetNr[AV129QtdDo-1] = AV118NroIt[0][AV30i-1];
					AV131VetNr[AV129QtdDo-1] = AV116NroAr[0][AV30i-1];
				}
				AV30i = (int)(AV30i+1);
			}
			// garnorex306 receives AV62ParTip and the count and may rewrite the three vectors; it
			// is skipped when the error flag is "S".
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV96TemErr), "N") == 0 )
			{
				new garnorex306(context ).execute(  AV62ParTip,  AV129QtdDo, ref  AV130VetDo, ref  AV132VetNr, ref  AV131VetNr) ;
			}
			cleanup();
		}

		/// <summary>
		/// Ends every run, including the early returns: closes cursors, closes connections only for
		/// a standalone instance, then calls exitApplication; the self-assignments of the fields
		/// change nothing.
		/// </summary>
		protected void cleanup( )
		{
			this.AV99TidCod = (string)(AV99TidCod) ;
			this.AV120Inclu = (string)(AV120Inclu) ;
			this.AV149IndDe = (string)(AV149IndDe) ;
			this.AV31IdiCod = (string)(AV31IdiCod) ;
			this.AV10AnoEdi = (short)(AV10AnoEdi) ;
			this.AV9AnoEdic = (short)(AV9AnoEdic) ;
			this.AV103TipCo = (string)(AV103TipCo) ;
			this.AV24Expres = (string)(AV24Expres) ;
			this.AV104TipCo = (string)(AV104TipCo) ;
			this.AV25Expres = (string)(AV25Expres) ;
			this.AV12boolea = (string)(AV12boolea) ;
			this.AV111TiuCo = (string)(AV111TiuCo) ;
			this.AV62ParTip = (string)(AV62ParTip) ;
			this.AV130VetDo = (int[])(AV130VetDo) ;
			this.AV132VetNr = (int[])(AV132VetNr) ;
			this.AV131VetNr = (short[])(AV131VetNr) ;
			this.AV129QtdDo = (int)(AV129QtdDo) ;
			this.AV96TemErr = (string)(AV96TemErr) ;
			this.Gx_msg = (string)(Gx_msg) ;
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates every table at its fixed capacity: 150 terms per text, 4000 keys per lookup,
		/// 19999 keys per expression and 9999 entries per document list. It also registers
		/// one-element buffer arrays for the two cursors; each fetch fills element 0, which
		/// executePrivate copies into the A fields.
		/// </summary>
		public override void initialize( )
		{
			AV98TextoA = "";
			GX_I = 1;
			AV92TabPal = new string [150] ;
			while ( GX_I <= 150 )
			{
				AV92TabPal[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV127TabTe = new string [150] ;
			GX_I = 1;
			while ( GX_I <= 150 )
			{
				AV127TabTe[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV84QtdPal = 0;
			AV93TabPal = new string [150] ;
			GX_I = 1;
			while ( GX_I <= 150 )
			{
				AV93TabPal[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV85QtdPal = 0;
			AV133TabTe = new string [150] ;
			GX_I = 1;
			while ( GX_I <= 150 )
			{
				AV133TabTe[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV122NroFa = 0;
			AV121NroFa = 0;
			AV35IndExp = new string [2] ;
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV35IndExp[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV30i = 0;
			AV88QtdPal = 0;
			AV76PlrTip = "";
			AV41IndPlr = 0;
			AV39IndPal = 0;
			AV69PlrDes = "";
			AV145IndTe = "";
			AV100TipBu = "";
			AV90QtdTip = 0;
			AV45IndTip = 0;
			AV19Encont = "";
			AV75PlrTip = "";
			AV71PlrDes = "";
			AV70PlrDes = "";
			AV68PlrCha = new string [4000] ;
			GX_I = 1;
			while ( GX_I <= 4000 )
			{
				AV68PlrCha[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV83QtdPal = 0;
			AV128IndEs = "";
			AV146NroPa = "";
			AV40IndPlr = 0;
			AV66PlrCha = new string [19999] ;
			GX_I = 1;
			while ( GX_I <= 19999 )
			{
				AV66PlrCha[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV67PlrCha = new string [19999] ;
			GX_I = 1;
			while ( GX_I <= 19999 )
			{
				AV67PlrCha[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV81QtdExp = 0;
			AV79QtdDoc = new int [2] ;
			AV32iExpre = 0;
			AV148NroPa = 0;
			AV74PlrTip = "";
			AV72PlrNro = 0;
			scmdbuf = "";
			P006C2_A16TidIndR = new string[] {""} ;
			P006C2_n16TidIndR = new bool[] {false} ;
			P006C2_A27IdiCod = new string[] {""} ;
			P006C2_n27IdiCod = new bool[] {false} ;
			P006C2_A20TidCod = new string[] {""} ;
			P006C2_n20TidCod = new bool[] {false} ;
			P006C2_A93DocAnoE = new short[1] ;
			P006C2_n93DocAnoE = new bool[] {false} ;
			P006C2_A416MtdNro = new int[1] ;
			P006C2_A264PlrNro = new int[1] ;
			P006C2_A263PlrTip = new string[] {""} ;
			P006C2_A417MtdNro = new short[1] ;
			P006C2_A68DocNro = new int[1] ;
			A16TidIndR = "";
			n16TidIndR = false;
			A27IdiCod = "";
			n27IdiCod = false;
			A20TidCod = "";
			n20TidCod = false;
			A93DocAnoE = 0;
			n93DocAnoE = false;
			A416MtdNro = 0;
			A264PlrNro = 0;
			A263PlrTip = "";
			A417MtdNro = 0;
			A68DocNro = 0;
			AV47JaMost = "";
			AV34IndDoc = 0;
			AV18DocNro = new int [2][] ;
			GX_I = 0;
			while ( GX_I < 2 )
			{
				AV18DocNro[GX_I] = new int [9999] ;
				GX_I = (int)(GX_I+1);
			}
			GX_I = (int)1;
			AV118NroIt = new int [2][] ;
			GX_I = 0;
			while ( GX_I < 2 )
			{
				AV118NroIt[GX_I] = new int [9999] ;
				GX_I = (int)(GX_I+1);
			}
			GX_I = (int)1;
			AV116NroAr = new short [2][] ;
			GX_I = 0;
			while ( GX_I < 2 )
			{
				AV116NroAr[GX_I] = new short [9999] ;
				GX_I = (int)(GX_I+1);
			}
			GX_I = (int)1;
			AV125TgeCo = "";
			AV124TgeCo = "";
			GXt_char1 = "";
			AV126TgeVa = "";
			AV123RduIn = "";
			AV119iAux = 0;
			AV134Achou = "";
			GX_J = 0;
			AV135DocAt = new string [2][] ;
			GX_I = 0;
			while ( GX_I < 2 )
			{
				AV135DocAt[GX_I] = new string [9999] ;
				GX_I = (int)(GX_I+1);
			}
			GX_I = (int)1;
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				GX_J = 1;
				while ( GX_J <= 9999 )
				{
					AV135DocAt[GX_I-1][GX_J-1] = "";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
			AV144DocNr = 0;
			AV137MtdNr = 0;
			AV136MtdNr = 0;
			P006C3_A264PlrNro = new int[1] ;
			P006C3_A263PlrTip = new string[] {""} ;
			P006C3_A417MtdNro = new short[1] ;
			P006C3_A416MtdNro = new int[1] ;
			P006C3_A68DocNro = new int[1] ;
			AV153Expre = "";
			AV107TipCo = "";
			AV78QtdDoc = 0;
			AV138DocAc = new string [9999] ;
			GX_I = 1;
			while ( GX_I <= 9999 )
			{
				AV138DocAc[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV139iExp1 = 0;
			AV141Mesmo = "";
			AV140iExp2 = 0;
			AV143iDocE = 0;
			AV150UndCo = 0;
			AV151LocCo = 0;
			AV152TemEx = "";
			// Buffer list 0 serves the document lookup by key, run as pr_default.execute(0, ...),
			// and list 1 serves the per-document term check, run as execute(1, ...).
			pr_default = new DataStoreProvider(context, new garnorex261__default(),
				new Object[][] {
					new Object[] {
					P006C2_A16TidIndR, P006C2_n16TidIndR, P006C2_A27IdiCod, P006C2_n27IdiCod, P006C2_A20TidCod, P006C2_n20TidCod, P006C2_A93DocAnoE, P006C2_n93DocAnoE, P006C2_A416MtdNro, P006C2_A264PlrNro,
					P006C2_A263PlrTip, P006C2_A417MtdNro, P006C2_A68DocNro
					}
					, new Object[] {
					P006C3_A264PlrNro, P006C3_A263PlrTip, P006C3_A417MtdNro, P006C3_A416MtdNro, P006C3_A68DocNro
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV10AnoEdi ;
		private short AV9AnoEdic ;
		private short[] AV131VetNr ;
		private short AV84QtdPal ;
		private short AV85QtdPal ;
		private short AV88QtdPal ;
		private short AV39IndPal ;
		private short AV90QtdTip ;
		private short AV45IndTip ;
		private short AV83QtdPal ;
		private short AV40IndPlr ;
		private short AV81QtdExp ;
		private short AV32iExpre ;
		private short AV148NroPa ;
		private short A93DocAnoE ;
		private short A417MtdNro ;
		private short[][] AV116NroAr ;
		private short AV136MtdNr ;
		private short AV150UndCo ;
		private short AV151LocCo ;
		private int[] AV130VetDo ;
		private int[] AV132VetNr ;
		private int AV129QtdDo ;
		private int GX_I ;
		/// <summary>
		/// AV122NroFa and AV121NroFa are the lower and upper values passed to cursor 0, set from
		/// AV120Inclu.
		/// </summary>
		private int AV122NroFa ;
		private int AV121NroFa ;
		private int AV30i ;
		private int AV41IndPlr ;
		/// <summary>
		/// Entry count of each of the two document lists.
		/// </summary>
		private int[] AV79QtdDoc ;
		private int AV72PlrNro ;
		private int A416MtdNro ;
		private int A264PlrNro ;
		private int A68DocNro ;
		private int AV34IndDoc ;
		/// <summary>
		/// Two document lists, one per expression, of up to 9999 document numbers; AV118NroIt and
		/// AV116NroAr hold the other two numbers of each entry at the same index.
		/// </summary>
		private int[][] AV18DocNro ;
		private int[][] AV118NroIt ;
		private int AV119iAux ;
		private int GX_J ;
		private int AV144DocNr ;
		private int AV137MtdNr ;
		private int AV78QtdDoc ;
		private int AV139iExp1 ;
		private int AV140iExp2 ;
		private int AV143iDocE ;
		private string AV99TidCod ;
		private string AV120Inclu ;
		private string AV149IndDe ;
		private string AV31IdiCod ;
		private string AV103TipCo ;
		private string AV24Expres ;
		private string AV104TipCo ;
		private string AV25Expres ;
		private string AV12boolea ;
		private string AV111TiuCo ;
		private string AV62ParTip ;
		private string AV96TemErr ;
		private string Gx_msg ;
		private string AV98TextoA ;
		private string[] AV92TabPal ;
		private string[] AV127TabTe ;
		private string[] AV93TabPal ;
		private string[] AV133TabTe ;
		/// <summary>
		/// Per-expression flag, "N" once a term of that expression found no key.
		/// </summary>
		private string[] AV35IndExp ;
		private string AV76PlrTip ;
		private string AV69PlrDes ;
		private string AV145IndTe ;
		private string AV100TipBu ;
		private string AV19Encont ;
		private string AV75PlrTip ;
		private string AV71PlrDes ;
		private string AV70PlrDes ;
		private string[] AV68PlrCha ;
		private string AV128IndEs ;
		private string AV146NroPa ;
		/// <summary>
		/// Keys of the first expression, each made of a three-character position, a type character
		/// and a seven-character number; AV67PlrCha holds those of the second.
		/// </summary>
		private string[] AV66PlrCha ;
		private string[] AV67PlrCha ;
		private string AV74PlrTip ;
		private string scmdbuf ;
		private string A16TidIndR ;
		private string A27IdiCod ;
		private string A20TidCod ;
		private string A263PlrTip ;
		private string AV47JaMost ;
		private string AV125TgeCo ;
		private string AV124TgeCo ;
		private string GXt_char1 ;
		private string AV126TgeVa ;
		private string AV123RduIn ;
		private string AV134Achou ;
		/// <summary>
		/// Per-list attending flags, parallel to AV18DocNro.
		/// </summary>
		private string[][] AV135DocAt ;
		private string AV153Expre ;
		private string AV107TipCo ;
		/// <summary>
		/// Acceptance flags for the entries of list 1 in the final merge.
		/// </summary>
		private string[] AV138DocAc ;
		private string AV141Mesmo ;
		private string AV152TemEx ;
		private bool n16TidIndR ;
		private bool n27IdiCod ;
		private bool n20TidCod ;
		private bool n93DocAnoE ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsDefault;
		private string aP0_TidCod ;
		private string aP1_IncluiPeriodico ;
		private string aP2_IndDeveTerExemplar ;
		private string aP3_IdiCod ;
		private short aP4_AnoEdicIni ;
		private short aP5_AnoEdicFim ;
		private string aP6_TipCons1 ;
		private string aP7_Expressao1 ;
		private string aP8_TipCons2 ;
		private string aP9_Expressao2 ;
		private string aP10_booleana ;
		private string aP11_TiuCod ;
		private string aP12_ParTipForm ;
		private int[] aP13_VetDocNro ;
		private int[] aP14_VetNroFasciculo ;
		private short[] aP15_VetNroArtigo ;
		private int aP16_QtdDocRecu ;
		private string aP17_TemErro ;
		private string aP18_Gx_msg ;
		private IDataReader P006C2 ;
		private string[] P006C2_A16TidIndR ;
		private bool[] P006C2_n16TidIndR ;
		private string[] P006C2_A27IdiCod ;
		private bool[] P006C2_n27IdiCod ;
		private string[] P006C2_A20TidCod ;
		private bool[] P006C2_n20TidCod ;
		private short[] P006C2_A93DocAnoE ;
		private bool[] P006C2_n93DocAnoE ;
		private int[] P006C2_A416MtdNro ;
		private int[] P006C2_A264PlrNro ;
		private string[] P006C2_A263PlrTip ;
		private short[] P006C2_A417MtdNro ;
		private int[] P006C2_A68DocNro ;
		private IDataReader P006C3 ;
		private int[] P006C3_A264PlrNro ;
		private string[] P006C3_A263PlrTip ;
		private short[] P006C3_A417MtdNro ;
		private int[] P006C3_A416MtdNro ;
		private int[] P006C3_A68DocNro ;
	}

}
