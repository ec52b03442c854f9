/*
 * For each input term, collects matching word identifiers by calling garnorex209, garnorex210 or
 * garnorex207, chosen by the term's match code "S", "E", "D" or "M". When the query type is "G",
 * each term is searched in five passes with the types "A", "T", "P", "N" and "D". Otherwise it is
 * searched in one pass with the query type as given. Each identifier found is appended, together
 * with its term's 1-based position, to two parallel output arrays. A lookup that sets AV26IndEst
 * to "S" stops the whole query. A term with no matches only marks the error and sets the message,
 * and the loop goes on to the next term.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class garnorex364 : GXProcedure
	{
		public garnorex364( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public garnorex364( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both input arrays are indexed from 1 to aP0_QtdTermos, so each one must hold at least
		/// that many entries.
		/// </summary>
		public void execute( short aP0_QtdTermos ,
							 string[] aP1_TabPalavE1 ,
							 string[] aP2_TabTermoExato ,
							 string aP3_TipConsulta ,
							 out string aP4_TemErro ,
							 out string aP5_Gx_msg ,
							 out int aP6_QtdPalavrasRot ,
							 out int[] aP7_VetNroSeqPalavraRot ,
							 out string[] aP8_VetIdPalavraRot )
		{
			this.AV12QtdTer = aP0_QtdTermos;
			this.AV13TabPal = aP1_TabPalavE1;
			this.AV23TabTer = aP2_TabTermoExato;
			this.AV15TipCon = aP3_TipConsulta;
			this.AV27TemErr = "" ;
			this.Gx_msg = "" ;
			this.AV9QtdPala = 0 ;
			// The outputs are fixed at 20000 slots. The running count AV9QtdPala indexes into them
			// and is checked against that size, so entries beyond 20000 are not returned.
			this.AV10VetNro = new int[20000] ;
			this.AV8VetIdPa = new string[20000] ;
			GX_I = 1;
			while ( ( GX_I <= 20000 ) )
			{
				AV8VetIdPa[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			initialize();
			executePrivate();
			aP4_TemErro=this.AV27TemErr;
			aP5_Gx_msg=this.Gx_msg;
			aP6_QtdPalavrasRot=this.AV9QtdPala;
			aP7_VetNroSeqPalavraRot=this.AV10VetNro;
			aP8_VetIdPalavraRot=this.AV8VetIdPa;
		}

		/// <summary>
		/// The work runs on a new instance queued to the thread pool, so this method returns before
		/// the results exist.
		/// </summary>
		public void executeSubmit( short aP0_QtdTermos ,
								   string[] aP1_TabPalavE1 ,
								   string[] aP2_TabTermoExato ,
								   string aP3_TipConsulta ,
								   out string aP4_TemErro ,
								   out string aP5_Gx_msg ,
								   out int aP6_QtdPalavrasRot ,
								   out int[] aP7_VetNroSeqPalavraRot ,
								   out string[] aP8_VetIdPalavraRot )
		{
			garnorex364 objpabp364;
			objpabp364 = new garnorex364();
			objpabp364.AV12QtdTer = aP0_QtdTermos;
			objpabp364.AV13TabPal = aP1_TabPalavE1;
			objpabp364.AV23TabTer = aP2_TabTermoExato;
			objpabp364.AV15TipCon = aP3_TipConsulta;
			objpabp364.AV27TemErr = "" ;
			objpabp364.Gx_msg = "" ;
			objpabp364.AV9QtdPala = 0 ;
			objpabp364.AV10VetNro = new int[20000] ;
			objpabp364.AV8VetIdPa = new string[20000] ;
			GX_I = 1;
			while ( ( GX_I <= 20000 ) )
			{
				objpabp364.AV8VetIdPa[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			objpabp364.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( objpabp364.executePrivateCatch);
			aP4_TemErro=this.AV27TemErr;
			aP5_Gx_msg=this.Gx_msg;
			aP6_QtdPalavrasRot=this.AV9QtdPala;
			aP7_VetNroSeqPalavraRot=this.AV10VetNro;
			aP8_VetIdPalavraRot=this.AV8VetIdPa;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			AV27TemErr = "N";
			Gx_msg = "";
			AV9QtdPala = 0;
			GX_I = 1;
			// executePrivate clears both output arrays again, so a run always starts with empty
			// slots and a count of zero.
			while ( ( GX_I <= 20000 ) )
			{
				AV8VetIdPa[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( ( GX_I <= 20000 ) )
			{
				AV10VetNro[GX_I-1] = 0;
				GX_I = (int)(GX_I+1);
			}
			AV11IndPal = 1;
			// AV11IndPal is the 1-based position of the term. A term count of zero or less skips
			// the loop, so the error stays "N" and the count stays 0.
			while ( ( AV11IndPal <= AV12QtdTer ) )
			{
				AV14PlrDes = AV13TabPal[AV11IndPal-1];
				// RTrim is applied to both sides, so "G" and "G " both select the five-pass
				// search.
				AV19QtdTip = 1;
				AV18PlrTip = AV15TipCon;
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV18PlrTip), StringUtil.RTrim( "G")) == 0 ) )
				{
					AV19QtdTip = 5;
				}
				// The found flag is reset for each term, so the no-match check below applies to
				// this term alone.
				AV16Encont = "N";
				AV17IndTip = 1;
				while ( ( AV17IndTip <= AV19QtdTip ) )
				{
					if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV18PlrTip), StringUtil.RTrim( "G")) != 0 ) )
					{
						AV20PlrTip = AV18PlrTip;
					}
					else
					{
						// The pass number picks the type: 1 gives "A", 2 gives "T", 3 gives "P", 4
						// gives "N" and 5 gives "D".
						if ( ( AV17IndTip == 1 ) )
						{
							AV20PlrTip = "A";
						}
						else
						{
							if ( ( AV17IndTip == 2 ) )
							{
								AV20PlrTip = "T";
							}
							else
							{
								if ( ( AV17IndTip == 3 ) )
								{
									AV20PlrTip = "P";
								}
								else
								{
									if ( ( AV17IndTip == 4 ) )
									{
										AV20PlrTip = "N";
									}
									else
									{
										if ( ( AV17IndTip == 5 ) )
										{
											AV20PlrTip = "D";
										}
									}
								}
							}
						}
					}
					// The match code is read from the same entry of AV23TabTer as the term, so the
					// two input arrays are paired by position.
					AV30IndTer = AV23TabTer[AV11IndPal-1];
					if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV30IndTer), StringUtil.RTrim( "S")) == 0 ) )
					{
						AV31TipBus = "EXATA-";
					}
					else if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV30IndTer), StringUtil.RTrim( "E")) == 0 ) )
					{
						AV31TipBus = "PREFIX";
					}
					else if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV30IndTer), StringUtil.RTrim( "D")) == 0 ) )
					{
						AV31TipBus = "SUFIXO";
					}
					else if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV30IndTer), StringUtil.RTrim( "M")) == 0 ) )
					{
						AV31TipBus = "MEIO--";
					}
					if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV31TipBus), StringUtil.RTrim( "EXATA-")) == 0 ) )
					{
						// The bounds are padded to 40 characters. This makes the exact form call
						// garnorex209 with the low and high bounds both equal to the term.
						AV22PlrDes = StringUtil.Trim( AV14PlrDes) + StringUtil.Space( 40);
						AV21PlrDes = StringUtil.Trim( AV14PlrDes) + StringUtil.Space( 40);
						// The count is passed through the short GXt_int1 because the callee takes
						// a short by ref, and it is then copied back into the int AV25QtdPal.
						GXt_int1 = (short)(AV25QtdPal);
						new garnorex209(context ).execute( ref  AV22PlrDes, ref  AV21PlrDes, ref  AV20PlrTip, ref  AV24PlrCha, ref  GXt_int1, ref  AV26IndEst) ;
						AV25QtdPal = GXt_int1;
					}
					else
					{
						if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV31TipBus), StringUtil.RTrim( "PREFIX")) == 0 ) )
						{
							AV22PlrDes = StringUtil.Trim( AV14PlrDes) + StringUtil.Space( 40);
							// The prefix form uses the term padded with spaces as the low bound
							// and the term followed by 40 "Z"s as the high bound, and both are cut
							// to 40 characters. For example, "CASA" gives "CASA" plus 36 spaces as
							// the low bound and "CASA" plus 36 "Z"s as the high bound.
							AV21PlrDes = StringUtil.Trim( AV14PlrDes) + "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
							AV22PlrDes = StringUtil.Substring( AV22PlrDes, 1, 40);
							AV21PlrDes = StringUtil.Substring( AV21PlrDes, 1, 40);
							GXt_int1 = (short)(AV25QtdPal);
							new garnorex209(context ).execute( ref  AV22PlrDes, ref  AV21PlrDes, ref  AV20PlrTip, ref  AV24PlrCha, ref  GXt_int1, ref  AV26IndEst) ;
							AV25QtdPal = GXt_int1;
						}
						else
						{
							if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV31TipBus), StringUtil.RTrim( "SUFIXO")) == 0 ) )
							{
								GXt_int1 = (short)(AV25QtdPal);
								// The suffix and middle forms pass the untrimmed term itself by
								// ref, with no bounds built.
								new garnorex210(context ).execute( ref  AV14PlrDes, ref  AV20PlrTip, ref  AV24PlrCha, ref  GXt_int1, ref  AV26IndEst) ;
								AV25QtdPal = GXt_int1;
							}
							else
							{
								if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV31TipBus), StringUtil.RTrim( "MEIO--")) == 0 ) )
								{
									GXt_int1 = (short)(AV25QtdPal);
									new garnorex207(context ).execute( ref  AV14PlrDes, ref  AV20PlrTip, ref  AV24PlrCha, ref  GXt_int1, ref  AV26IndEst) ;
									AV25QtdPal = GXt_int1;
								}
							}
						}
					}
					// A term that is too broad sets the error and the message and ends the query.
					if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV26IndEst), StringUtil.RTrim( "S")) == 0 ) )
					{
						Gx_msg = "O termo " + StringUtil.Trim( AV14PlrDes) + " é muito abrangente. Consulta interrompida";
						AV27TemErr = "S";
						// cleanup publishes the outputs gathered so far, so any entries appended
						// for earlier terms are still returned along with the error.
						cleanup();
						return;
					}
					AV29i = 1;
					// Each identifier returned in AV24PlrCha is stored next to the term's
					// position. For example, if the count is 4 and term 2 returns 3 identifiers,
					// slots 5, 6 and 7 receive them, each with position 2.
					while ( ( AV29i <= AV25QtdPal ) && ( AV9QtdPala < AV10VetNro.Length ) )
					{
						AV16Encont = "S";
						AV9QtdPala = (int)(AV9QtdPala+1);
						AV10VetNro[AV9QtdPala-1] = AV11IndPal;
						AV8VetIdPa[AV9QtdPala-1] = AV24PlrCha[AV29i-1];
						AV29i = (int)(AV29i+1);
					}
					AV17IndTip = (short)(AV17IndTip+1);
				}
				// The check runs only after all passes for the term are done. Nothing later sets
				// the error back to "N", so one term without matches marks the whole result.
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV16Encont), StringUtil.RTrim( "N")) == 0 ) )
				{
					AV27TemErr = "S";
					Gx_msg = "Não foram encontrados registros que satisfaçam esta expressão.";
				}
				AV11IndPal = (int)(AV11IndPal+1);
			}
			cleanup();
		}

		/// <summary>
		/// Copies every result into the fields that mirror the out parameters before the
		/// connections may be closed.
		/// </summary>
		protected void cleanup( )
		{
			this.aP4_TemErro=this.AV27TemErr;
			this.aP5_Gx_msg=this.Gx_msg;
			this.aP6_QtdPalavrasRot=this.AV9QtdPala;
			this.aP7_VetNroSeqPalavraRot=this.AV10VetNro;
			this.aP8_VetIdPalavraRot=this.AV8VetIdPa;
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
		/// Sizes AV24PlrCha at 4000 slots to receive identifiers from the lookup procedures.
		/// </summary>
		public override void initialize( )
		{
			GX_I = 0;
			AV11IndPal = 0;
			AV14PlrDes = "";
			AV19QtdTip = 0;
			AV18PlrTip = "";
			AV16Encont = "";
			AV17IndTip = 0;
			AV20PlrTip = "";
			AV30IndTer = "";
			AV31TipBus = "";
			AV22PlrDes = "";
			AV21PlrDes = "";
			AV24PlrCha = new string[4000] ;
			GX_I = 1;
			while ( ( GX_I <= 4000 ) )
			{
				AV24PlrCha[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV25QtdPal = 0;
			AV26IndEst = "";
			GXt_int1 = 0;
			AV29i = 0;
			context.Gx_err = 0;
		}

		private short AV12QtdTer ;
		private short AV19QtdTip ;
		private short AV17IndTip ;
		private short GXt_int1 ;
		private int GX_I ;
		/// <summary>
		/// AV9QtdPala counts the filled slots in AV10VetNro and AV8VetIdPa. Those two arrays are
		/// parallel, and AV10VetNro holds the term position for each entry.
		/// </summary>
		private int AV9QtdPala ;
		private int[] AV10VetNro ;
		private int AV11IndPal ;
		private int AV25QtdPal ;
		private int AV29i ;
		private string[] AV13TabPal ;
		private string[] AV23TabTer ;
		private string AV15TipCon ;
		private string[] AV8VetIdPa ;
		private string AV27TemErr ;
		private string Gx_msg ;
		private string AV14PlrDes ;
		private string AV18PlrTip ;
		private string AV16Encont ;
		private string AV20PlrTip ;
		private string AV30IndTer ;
		private string AV31TipBus ;
		private string AV22PlrDes ;
		private string AV21PlrDes ;
		private string[] AV24PlrCha ;
		private string AV26IndEst ;
		private string aP4_TemErro ;
		private string aP5_Gx_msg ;
		private int aP6_QtdPalavrasRot ;
		private int[] aP7_VetNroSeqPalavraRot ;
		private string[] aP8_VetIdPalavraRot ;
	}

}
