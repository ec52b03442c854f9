/*
 * Composes and e-mails notices about the items listed under one transaction code, one message per
 * borrower, then writes a log entry for each notified item. execute runs the work on the caller's
 * thread, and executeSubmit queues a fresh instance on the thread pool. Both copy the arguments
 * into fields and call initialize before executePrivate, because initialize creates the arrays,
 * the cursor provider and the current date and time. executePrivate walks the rows in cursor
 * order, builds the text in shared fields, and calls S11184 whenever the borrower code changes and
 * again after the last row. S11184 sends the text and passes each buffered line to S121, which
 * writes it under a sequential key.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Fields hold all state shared by executePrivate, S11184 and S121, so these methods work only
	/// through the values the others leave in them.
	/// </summary>
	public class garnorex119 : GXProcedure {
		/// <summary>
		/// Standalone constructor. It creates its own context and loads the data stores, and IsMain
		/// = true makes cleanup close that context's connections.
		/// </summary>
		public garnorex119( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Constructor for calls inside an existing context. IsMain = false leaves the caller's
		/// connections open at cleanup.
		/// </summary>
		public garnorex119( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously. A231CarNro filters the rows whose descriptions form the overdue
		/// text, and AV9DatEmis is the reference date for fines and printed dates. AV74IndTip picks
		/// the notice type ("M-ATRA", "M-VENC" or other), AV50IndImp = "S" prints fines and
		/// AV109IndLi = "S" adds a renewal link. The SMTP values go unchanged to pgsp039, and
		/// AV32TrnCod selects the rows to notify. All sixteen values are copied back afterwards.
		/// </summary>
		public void execute( ref short aP0_CarNro ,
							 ref DateTime aP1_DatEmiss ,
							 ref String aP2_IndTipEmis ,
							 ref String aP3_IndImpMult ,
							 ref String aP4_ParTipForm ,
							 ref String aP5_IndAutent ,
							 ref String aP6_UserName ,
							 ref String aP7_PassWord ,
							 ref String aP8_NomSmtp ,
							 ref int aP9_NroPortaSmtp ,
							 ref String aP10_TipProtocolo ,
							 ref String aP11_IndLinkRenovacao ,
							 ref String aP12_DscHistorico1Log ,
							 ref String aP13_DscHistorico2Log ,
							 ref String aP14_UsuCod ,
							 ref String aP15_TrnCod )
		{
			this.A231CarNro = aP0_CarNro;
			this.AV9DatEmis = aP1_DatEmiss;
			this.AV74IndTip = aP2_IndTipEmis;
			this.AV50IndImp = aP3_IndImpMult;
			this.AV72ParTip = aP4_ParTipForm;
			this.AV76IndAut = aP5_IndAutent;
			this.AV78UserNa = aP6_UserName;
			this.AV77PassWo = aP7_PassWord;
			this.AV47NomSmt = aP8_NomSmtp;
			this.AV110NroPo = aP9_NroPortaSmtp;
			this.AV114TipPr = aP10_TipProtocolo;
			this.AV109IndLi = aP11_IndLinkRenovacao;
			this.AV122DscHi = aP12_DscHistorico1Log;
			this.AV123DscHi = aP13_DscHistorico2Log;
			this.AV124UsuCo = aP14_UsuCod;
			this.AV32TrnCod = aP15_TrnCod;
			// initialize must follow the field copies. It resets only working fields, not these
			// inputs, and it builds pr_default, which executePrivate needs.
			initialize();
			executePrivate();
			aP0_CarNro=this.A231CarNro;
			aP1_DatEmiss=this.AV9DatEmis;
			aP2_IndTipEmis=this.AV74IndTip;
			aP3_IndImpMult=this.AV50IndImp;
			aP4_ParTipForm=this.AV72ParTip;
			aP5_IndAutent=this.AV76IndAut;
			aP6_UserName=this.AV78UserNa;
			aP7_PassWord=this.AV77PassWo;
			aP8_NomSmtp=this.AV47NomSmt;
			aP9_NroPortaSmtp=this.AV110NroPo;
			aP10_TipProtocolo=this.AV114TipPr;
			aP11_IndLinkRenovacao=this.AV109IndLi;
			aP12_DscHistorico1Log=this.AV122DscHi;
			aP13_DscHistorico2Log=this.AV123DscHi;
			aP14_UsuCod=this.AV124UsuCo;
			aP15_TrnCod=this.AV32TrnCod;
		}

		/// <summary>
		/// Queues the work on a pool thread, using a new instance built with the parameterless
		/// constructor, so that instance owns its context and closes its connections when done. The
		/// method returns without waiting for the queued run.
		/// </summary>
		public void executeSubmit( ref short aP0_CarNro ,
								   ref DateTime aP1_DatEmiss ,
								   ref String aP2_IndTipEmis ,
								   ref String aP3_IndImpMult ,
								   ref String aP4_ParTipForm ,
								   ref String aP5_IndAutent ,
								   ref String aP6_UserName ,
								   ref String aP7_PassWord ,
								   ref String aP8_NomSmtp ,
								   ref int aP9_NroPortaSmtp ,
								   ref String aP10_TipProtocolo ,
								   ref String aP11_IndLinkRenovacao ,
								   ref String aP12_DscHistorico1Log ,
								   ref String aP13_DscHistorico2Log ,
								   ref String aP14_UsuCod ,
								   ref String aP15_TrnCod )
		{
			garnorex119 objpabp119;
			objpabp119 = new garnorex119();
			objpabp119.A231CarNro = aP0_CarNro;
			objpabp119.AV9DatEmis = aP1_DatEmiss;
			objpabp119.AV74IndTip = aP2_IndTipEmis;
			objpabp119.AV50IndImp = aP3_IndImpMult;
			objpabp119.AV72ParTip = aP4_ParTipForm;
			objpabp119.AV76IndAut = aP5_IndAutent;
			objpabp119.AV78UserNa = aP6_UserName;
			objpabp119.AV77PassWo = aP7_PassWord;
			objpabp119.AV47NomSmt = aP8_NomSmtp;
			objpabp119.AV110NroPo = aP9_NroPortaSmtp;
			objpabp119.AV114TipPr = aP10_TipProtocolo;
			objpabp119.AV109IndLi = aP11_IndLinkRenovacao;
			objpabp119.AV122DscHi = aP12_DscHistorico1Log;
			objpabp119.AV123DscHi = aP13_DscHistorico2Log;
			objpabp119.AV124UsuCo = aP14_UsuCod;
			objpabp119.AV32TrnCod = aP15_TrnCod;
			objpabp119.initialize();
			// executePrivateCatch receives null as its state argument and does not read it.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpabp119.executePrivateCatch),(Object)(null));
			aP0_CarNro=this.A231CarNro;
			aP1_DatEmiss=this.AV9DatEmis;
			aP2_IndTipEmis=this.AV74IndTip;
			aP3_IndImpMult=this.AV50IndImp;
			aP4_ParTipForm=this.AV72ParTip;
			aP5_IndAutent=this.AV76IndAut;
			aP6_UserName=this.AV78UserNa;
			aP7_PassWord=this.AV77PassWo;
			aP8_NomSmtp=this.AV47NomSmt;
			aP9_NroPortaSmtp=this.AV110NroPo;
			aP10_TipProtocolo=this.AV114TipPr;
			aP11_IndLinkRenovacao=this.AV109IndLi;
			aP12_DscHistorico1Log=this.AV122DscHi;
			aP13_DscHistorico2Log=this.AV123DscHi;
			aP14_UsuCod=this.AV124UsuCo;
			aP15_TrnCod=this.AV32TrnCod;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				// "Multiacervo" is the source name given to the event log entry.
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		/// <summary>
		/// Steps in order: record one history entry for the whole run, read configuration and the
		/// parameter row used for the sender, build the date header, and prepare the overdue text
		/// if needed. It then walks cursor 2 and starts a new message whenever the borrower code
		/// changes.
		/// </summary>
		private void executePrivate( )
		{
			// pgsp075 fills AV90DataAM from today's date, and that text becomes the first part of
			// every log key built in S121.
			new pgsp075(context ).execute(  Gx_date, out  AV90DataAM) ;
			// Takes characters 1-2 and 4-5 of the time string. For "14:37:05" this gives "1437",
			// the third part of each log key.
			AV98HoraMi = StringUtil.Substring( Gx_time, 1, 2) + StringUtil.Substring( Gx_time, 4, 2);
			// AV89TgeCod is passed to pgrp001 as the group code of every log entry.
			AV89TgeCod = "AVISOS-AUT";
			AV91TipReg = AV74IndTip;
			// The range from 1990-01-01 to 60 days before today is passed by reference to garnorex331.
			// garnorex331 may change it, and the values are not used again in this method.
			AV95DataIn = DateTimeUtil.YMDToD( 1990, 1, 1);
			AV96DatAnt = DateTimeUtil.DAdd( Gx_date, -60);
			AV94DataFi = AV96DatAnt;
			new garnorex331(context ).execute( ref  AV95DataIn, ref  AV94DataFi) ;
			// The first history text depends on the notice type. Any other type code is appended
			// as it stands after "Enviou aviso ".
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV74IndTip), "M-ATRA") == 0 )
			{
				AV121Vt2Ds[0] = "Enviou aviso de atraso por e-mail.";
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV74IndTip), "M-VENC") == 0 )
				{
					AV121Vt2Ds[0] = "Enviou aviso vencimento por e-mail.";
				}
				else
				{
					AV121Vt2Ds[0] = "Enviou aviso " + AV74IndTip;
				}
			}
			AV121Vt2Ds[1] = AV122DscHi;
			AV121Vt2Ds[2] = AV123DscHi;
			AV119HstTi = "V";
			AV117HstCo = 0;
			AV120HstTi = "CTR";
			AV118HstCo = AV32TrnCod;
			// AV117HstCo is 0, so pgsp054 receives "0" as its second argument. The history text
			// joins the three AV121Vt2Ds entries with spaces and is trimmed, so empty log
			// descriptions leave no trailing spaces.
			GXt_char1 = StringUtil.Trim( StringUtil.Str( (decimal)(AV117HstCo), 10, 0));
			GXt_char2 = StringUtil.Trim( AV121Vt2Ds[0] + " " + AV121Vt2Ds[1] + " " + AV121Vt2Ds[2]);
			new pgsp054(context ).execute( ref  AV119HstTi, ref  GXt_char1, ref  AV124UsuCo, ref  AV120HstTi, ref  AV118HstCo, ref  GXt_char2) ;
			// AV44QtdMai counts messages sent. AV49QtdMai counts borrowers with an empty address
			// or a failed send. Both only grow here and in S11184.
			AV44QtdMai = 0;
			AV49QtdMai = 0;
			// pgsp019 is given a key by reference and fills the second argument. GXt_char1 and
			// GXt_char2 hold the keys because a literal cannot be passed by reference.
			GXt_char1 = "WEB-ENDAPP";
			new pgsp019(context ).execute( ref  GXt_char1, ref  AV105EndAp) ;
			GXt_char2 = "LINGUAGEMW";
			new pgsp019(context ).execute( ref  GXt_char2, ref  AV111CfgVa) ;
			AV112CfgLi = StringUtil.Trim( AV111CfgVa);
			// Only the exact value ".NET" after trimming selects the ".aspx" suffix for the
			// renewal link built in S11184. Any other value leaves the suffix empty.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV112CfgLi), ".NET") == 0 )
			{
				AV113DscEx = ".aspx";
			}
			else
			{
				AV113DscEx = "";
			}
			// pcop031 fills AV24Empres, which appears in the sender name and the signature. Its
			// other four outputs are not read in this class.
			new pcop031(context ).execute( ref  AV24Empres, ref  AV25EmpNom, ref  AV26IndVio, ref  AV53TipVal, ref  AV54DatUlt) ;
			/* Using cursor P002N2 */
			pr_default.execute(0);
			// Cursor 0 is read as a "For First": only its first row supplies the city, the
			// responsible name, the value printed after "CRB:" and the sender address. If it
			// returns no row, these stay empty. Status 101 means no more rows, and every cursor
			// loop here stops on it.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A61ParCod = P002N2_A61ParCod[0];
				A49ParNomC = P002N2_A49ParNomC[0];
				n49ParNomC = P002N2_n49ParNomC[0];
				A50ParNomR = P002N2_A50ParNomR[0];
				n50ParNomR = P002N2_n50ParNomR[0];
				A63ParNroC = P002N2_A63ParNroC[0];
				n63ParNroC = P002N2_n63ParNroC[0];
				A64ParDesE = P002N2_A64ParDesE[0];
				n64ParDesE = P002N2_n64ParDesE[0];
				// pgsp037 fills the second argument from the first. The text uses the filled
				// fields rather than the database fields.
				new pgsp037(context ).execute( ref  A49ParNomC, ref  AV14Cidade) ;
				new pgsp037(context ).execute( ref  A50ParNomR, ref  AV28NomRes) ;
				AV48NroCrb = A63ParNroC;
				AV46EmailB = A64ParDesE;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// An empty responsible name becomes "Biblioteca ", which then appears in the sender
			// name and the signature.
			if ( StringUtil.RTrim( "") == StringUtil.RTrim( AV28NomRes) )
			{
				AV28NomRes = "Biblioteca ";
			}
			// Example: company "X", name "Y" and number "123" give "X. Y CRB: 123". S11184 uses
			// this as the sender display name.
			AV45IdAuto = StringUtil.Trim( AV24Empres) + ". " + StringUtil.Trim( AV28NomRes) + " CRB: " + StringUtil.Trim( AV48NroCrb);
			AV10Dia = (short)(DateTimeUtil.Day( Gx_date));
			AV11MesCha = DateTimeUtil.CMonth( Gx_date, "por");
			AV12Ano = (short)(DateTimeUtil.Year( Gx_date));
			// Str with width 2 pads single-digit days, so day 5 gives "City,  5 de ..." with two
			// spaces after the comma. CMonth with "por" gives the month name in Portuguese.
			AV71Cabeca = StringUtil.Trim( AV14Cidade) + ", " + StringUtil.Str( (decimal)(AV10Dia), 2, 0) + " de " + StringUtil.Trim( AV11MesCha) + " de " + StringUtil.Str( (decimal)(AV12Ano), 4, 0);
			// Overdue notices share one block of text for all borrowers. It is built once from the
			// cursor 1 rows filtered by A231CarNro, with each description followed by a newline.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV74IndTip), "M-ATRA") == 0 )
			{
				AV82IndExi = "N";
				AV115DscCa = "";
				/* Using cursor P002N3 */
				pr_default.execute(1, new Object[] {A231CarNro});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A230CadDes = P002N3_A230CadDes[0];
					n230CadDes = P002N3_n230CadDes[0];
					A232CadNro = P002N3_A232CadNro[0];
					new pgsp037(context ).execute( ref  A230CadDes, ref  AV85CadDes) ;
					AV82IndExi = "S";
					AV115DscCa = StringUtil.Trim( AV115DscCa) + AV85CadDes + StringUtil.NewLine( );
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// If cursor 1 returned no row, AV82IndExi is still "N" and the block falls back to
				// a fixed sentence.
				if ( StringUtil.RTrim( AV82IndExi) == StringUtil.RTrim( "N") )
				{
					AV115DscCa = "Informe sobre material em atraso." + StringUtil.NewLine( );
				}
			}
			// AV100QtdMe counts the log lines buffered for the current borrower. AV21PriVez = "S"
			// marks that no borrower has been seen yet.
			AV100QtdMe = 0;
			AV21PriVez = "S";
			/* Using cursor P002N4 */
			pr_default.execute(2, new Object[] {AV32TrnCod});
			// Cursor 2 returns the rows for the transaction code. Rows of one borrower must come
			// one after another: each row's borrower is compared only with the previous one, so a
			// borrower whose rows are split receives one message per run of rows.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A583G01Trn = P002N4_A583G01Trn[0];
				A582G01Des = P002N4_A582G01Des[0];
				n582G01Des = P002N4_n582G01Des[0];
				A584G01Cod = P002N4_A584G01Cod[0];
				// A584G01Cod is fixed-width: characters 1-14 are the borrower code and 15-20 the
				// item number. For a code ending in "000123", AV34NroTom is 123.
				AV33UsbCod = StringUtil.Substring( A584G01Cod, 1, 14);
				AV34NroTom = (int)(NumberUtil.Val( StringUtil.Substring( A584G01Cod, 15, 6), "."));
				// The description is also fixed-width. Characters 1-10 hold the withdrawal date,
				// 11-20 the due date, 21-26 the document number, 27-29 the value passed to garnorex055
				// as AV61CaeFat, and 30 the single-character flag AV103EpiTi.
				AV102DatCh = StringUtil.Substring( A582G01Des, 1, 10);
				GXt_date3 = AV35DatRet;
				// pgsp069 turns the ten-character text into a date, returned through GXt_date3.
				new pgsp069(context ).execute( AV102DatCh, out  GXt_date3) ;
				AV35DatRet = GXt_date3;
				AV102DatCh = StringUtil.Substring( A582G01Des, 11, 10);
				GXt_date3 = AV36DatDev;
				new pgsp069(context ).execute( AV102DatCh, out  GXt_date3) ;
				AV36DatDev = GXt_date3;
				AV37DocNro = (int)(NumberUtil.Val( StringUtil.Substring( A582G01Des, 21, 6), "."));
				AV61CaeFat = NumberUtil.Val( StringUtil.Substring( A582G01Des, 27, 3), ".");
				AV103EpiTi = StringUtil.Substring( A582G01Des, 30, 1);
				Gx_msg = "Tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV34NroTom), 6, 0));
				// A new message starts on the first row, or when the borrower code differs from
				// AV38UsbCod, the code of the message being built.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV21PriVez), "S") == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV33UsbCod), StringUtil.RTrim( AV38UsbCod)) != 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV21PriVez), "S") == 0 )
					{
						AV21PriVez = "N";
					}
					else
					{
						// Sends the previous borrower's message before its text is overwritten
						// below. The first row skips this because nothing has been built yet.
						S11184 ();
						if ( returnInSub )
						{
							pr_default.close(2);
							cleanup();
							return;
						}
					}
					// The message restarts from the date header, replacing the text just sent.
					AV69Texto = AV71Cabeca + StringUtil.NewLine( );
					/* Using cursor P002N5 */
					pr_default.execute(3, new Object[] {AV33UsbCod});
					// Cursor 3 is read as a "For First" on the borrower code. Only its first row
					// supplies the name, the e-mail address and the optional extra line.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A70UsbCod = P002N5_A70UsbCod[0];
						A147UsbNom = P002N5_A147UsbNom[0];
						n147UsbNom = P002N5_n147UsbNom[0];
						A169UsbEnd = P002N5_A169UsbEnd[0];
						n169UsbEnd = P002N5_n169UsbEnd[0];
						A166UsbTur = P002N5_A166UsbTur[0];
						n166UsbTur = P002N5_n166UsbTur[0];
						new pgsp037(context ).execute( ref  A147UsbNom, ref  AV70UsbNom) ;
						new pgsp037(context ).execute( ref  A147UsbNom, ref  AV22UsbNom) ;
						AV56UsbCod = A70UsbCod;
						AV57UsbMai = A169UsbEnd;
						AV43UsbEma = A169UsbEnd;
						// Trim before each append removes the spaces that padded fields leave at
						// the end of the accumulated text.
						AV69Texto = StringUtil.Trim( AV69Texto) + StringUtil.NewLine( ) + "PARA " + StringUtil.Trim( AV70UsbNom) + StringUtil.NewLine( );
						if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( A166UsbTur)) != 0 )
						{
							AV69Texto = StringUtil.Trim( AV69Texto) + A166UsbTur + StringUtil.NewLine( );
						}
						AV69Texto = StringUtil.Trim( AV69Texto) + StringUtil.NewLine( );
						// A borrower with an empty address is counted in AV49QtdMai and marked in
						// AV57UsbMai, which goes into that borrower's item log lines. S11184 does
						// not send to an empty address.
						if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( AV43UsbEma)) == 0 )
						{
							AV57UsbMai = "NÃO ENVIADO (SEM ENDEREÇO) ***";
							AV49QtdMai = (int)(AV49QtdMai+1);
						}
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(3);
					// Overdue messages receive the shared block from cursor 1, and "M-VENC"
					// messages get a sentence with AV9DatEmis as text. Other types get no
					// introduction.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV74IndTip), "M-ATRA") == 0 )
					{
						AV69Texto = StringUtil.Trim( AV69Texto) + StringUtil.Trim( AV115DscCa);
					}
					else
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( AV74IndTip), "M-VENC") == 0 )
						{
							GXt_char2 = AV69Texto;
							new pgsp070(context ).execute( AV9DatEmis, out  GXt_char2) ;
							AV69Texto = StringUtil.Trim( AV69Texto) + "Informe sobre vencimento de documentos na data " + GXt_char2 + StringUtil.NewLine( ) + StringUtil.NewLine( );
						}
					}
					// The fine total and AV38UsbCod are reset only when a message starts, so every
					// later row of the same borrower adds to this total.
					AV20Total = 0;
					AV38UsbCod = AV33UsbCod;
				}
				// garnorex055 returns the days late and the fine value for this item. The value is
				// added to the borrower's total even when fines are not printed.
				new garnorex055(context ).execute( ref  AV37DocNro, ref  AV61CaeFat, ref  AV36DatDev, ref  AV9DatEmis, ref  AV103EpiTi, out  AV104QtdAt, out  AV18Valor, out  AV19ValDia, out  AV116MsgAt) ;
				// Example: three items with fines 1.50, 0 and 2.00 leave AV20Total at 3.50 when
				// S11184 prints it.
				AV20Total = (decimal)(AV20Total+AV18Valor);
				/* Using cursor P002N6 */
				pr_default.execute(4, new Object[] {AV37DocNro});
				// Cursor 4 is read as a "For First" on the document number. garnorex308 uses the
				// document number and AV72ParTip to fill the author name.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A68DocNro = P002N6_A68DocNro[0];
					A78DocDesL = P002N6_A78DocDesL[0];
					n78DocDesL = P002N6_n78DocDesL[0];
					new garnorex308(context ).execute(  A68DocNro,  AV72ParTip, out  AV86NomAut) ;
					new pgsp037(context ).execute( ref  AV86NomAut, ref  AV59NomAut) ;
					new pgsp037(context ).execute( ref  A78DocDesL, ref  AV55DocDes) ;
					// The title is cut to 50 characters and the author to 70, so each item line
					// stays bounded.
					AV55DocDes = StringUtil.Substring( AV55DocDes, 1, 50);
					AV69Texto = StringUtil.Trim( AV69Texto) + "* Tombo: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV34NroTom), 6, 0)) + ". Titulo: " + StringUtil.Trim( AV55DocDes) + StringUtil.NewLine( );
					AV69Texto = StringUtil.Trim( AV69Texto) + "- Autor: " + StringUtil.Trim( StringUtil.Substring( AV59NomAut, 1, 70)) + StringUtil.NewLine( );
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(4);
				// Only overdue notices get the due-date line. AV50IndImp = "S" adds the fine,
				// formatted by Str with 10 digits and 2 decimals, so 1.5 becomes "1.50".
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV74IndTip), "M-ATRA") == 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV50IndImp), "S") == 0 )
					{
						GXt_char2 = AV13Linha8;
						new pgsp070(context ).execute( AV36DatDev, out  GXt_char2) ;
						AV13Linha8 = "- Dev. prevista: " + GXt_char2 + ".  Atraso: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV104QtdAt), 8, 0)) + ". Multa: " + StringUtil.Trim( StringUtil.Str( AV18Valor, 10, 2));
					}
					else
					{
						GXt_char2 = AV13Linha8;
						new pgsp070(context ).execute( AV36DatDev, out  GXt_char2) ;
						AV13Linha8 = "- Dev. prevista: " + GXt_char2 + ".  Atraso: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV104QtdAt), 8, 0)) + ".";
					}
					AV69Texto = StringUtil.Trim( AV69Texto) + StringUtil.Trim( AV13Linha8) + StringUtil.NewLine( );
				}
				// Each row adds one log line to AV99VetDsc at index AV100QtdMe - 1. The array has
				// 999 slots, so one borrower's message can buffer at most 999 items.
				AV100QtdMe = (short)(AV100QtdMe+1);
				// Str with width 6 keeps leading spaces here, unlike the trimmed number in the
				// message. Item 123 gives "Tombo    123. Usuário ...".
				AV88TgeVal = "Tombo " + StringUtil.Str( (decimal)(AV34NroTom), 6, 0) + ". Usuário " + AV33UsbCod + ": " + AV57UsbMai;
				AV99VetDsc[AV100QtdMe-1] = AV88TgeVal;
				AV22UsbNom = " ";
				AV56UsbCod = " ";
				pr_default.readNext(2);
			}
			pr_default.close(2);
			// AV21PriVez is "N" only if cursor 2 returned at least one row. The last borrower's
			// message is sent here because no code change follows it. With no rows, nothing is
			// sent.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV21PriVez), "N") == 0 )
			{
				S11184 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Finishes and sends the current borrower's message. It reads AV69Texto, AV20Total,
		/// AV38UsbCod and AV43UsbEma as executePrivate left them. It clears AV100QtdMe at the end
		/// so the next borrower starts with an empty log buffer.
		/// </summary>
		protected void S11184( )
		{
			/* 'SALVA UTIMAO USUARIO' Routine */
			AV69Texto = StringUtil.Trim( AV69Texto) + StringUtil.NewLine( );
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV50IndImp), "S") == 0 )
			{
				// Format with "ZZZ,ZZ9.99" pads to a fixed width, which Trim removes. A total of
				// 3.5 prints as "3.50".
				AV69Texto = StringUtil.Trim( AV69Texto) + "Valor total multa: " + StringUtil.Trim( StringUtil.Format( AV20Total, "ZZZ,ZZ9.99")) + StringUtil.NewLine( );
			}
			// The renewal link joins the configured address, the fixed page name, the suffix
			// chosen from the language setting, and "?AV," followed by the value pgsp179 returns
			// for the borrower code and "C".
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV109IndLi), "S") == 0 )
			{
				GXt_char2 = AV106UsbCo;
				new pgsp179(context ).execute( AV38UsbCod, "C", out  GXt_char2) ;
				AV106UsbCo = GXt_char2;
				AV69Texto = StringUtil.Trim( AV69Texto) + StringUtil.NewLine( ) + "Endereço para renovação: " + StringUtil.Trim( AV105EndAp) + "quariren068" + StringUtil.Trim( AV113DscEx) + "?AV," + AV106UsbCo + StringUtil.NewLine( ) + StringUtil.NewLine( );
			}
			GXt_char2 = AV69Texto;
			new pgsp070(context ).execute( AV9DatEmis, out  GXt_char2) ;
			AV69Texto = StringUtil.Trim( AV69Texto) + "Data utilizada como referência: " + GXt_char2 + StringUtil.NewLine( );
			AV69Texto = StringUtil.Trim( AV69Texto) + StringUtil.NewLine( ) + "Atenciosamente," + StringUtil.NewLine( ) + AV28NomRes + StringUtil.NewLine( ) + AV24Empres;
			AV67NomDes = AV70UsbNom;
			AV64EndCop = "";
			// Any type other than "M-ATRA" gets the due-date subject, including types that got no
			// introduction in the text.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV74IndTip), "M-ATRA") == 0 )
			{
				AV62Assunt = "Aviso de atraso";
			}
			else
			{
				AV62Assunt = "Aviso de vencimento";
			}
			AV68NomEmi = AV45IdAuto;
			AV66EndEmi = AV46EmailB;
			AV75IndDeb = "N";
			// The attachment array has 120 slots, and these lines set each of indices 0 to 119 to
			// a single space.
			AV79Attach[0-1+1] = " ";
			AV79Attach[1-1+1] = " ";
			AV79Attach[2-1+1] = " ";
			AV79Attach[3-1+1] = " ";
			AV79Attach[4-1+1] = " ";
			AV79Attach[5-1+1] = " ";
			AV79Attach[6-1+1] = " ";
			AV79Attach[7-1+1] = " ";
			AV79Attach[8-1+1] = " ";
			AV79Attach[9-1+1] = " ";
			AV79Attach[10-1+1] = " ";
			AV79Attach[11-1+1] = " ";
			AV79Attach[12-1+1] = " ";
			AV79Attach[13-1+1] = " ";
			AV79Attach[14-1+1] = " ";
			AV79Attach[15-1+1] = " ";
			AV79Attach[16-1+1] = " ";
			AV79Attach[17-1+1] = " ";
			AV79Attach[18-1+1] = " ";
			AV79Attach[19-1+1] = " ";
			AV79Attach[20-1+1] = " ";
			AV79Attach[21-1+1] = " ";
			AV79Attach[22-1+1] = " ";
			AV79Attach[23-1+1] = " ";
			AV79Attach[24-1+1] = " ";
			AV79Attach[25-1+1] = " ";
			AV79Attach[26-1+1] = " ";
			AV79Attach[27-1+1] = " ";
			AV79Attach[28-1+1] = " ";
			AV79Attach[29-1+1] = " ";
			AV79Attach[30-1+1] = " ";
			AV79Attach[31-1+1] = " ";
			AV79Attach[32-1+1] = " ";
			AV79Attach[33-1+1] = " ";
			AV79Attach[34-1+1] = " ";
			AV79Attach[35-1+1] = " ";
			AV79Attach[36-1+1] = " ";
			AV79Attach[37-1+1] = " ";
			AV79Attach[38-1+1] = " ";
			AV79Attach[39-1+1] = " ";
			AV79Attach[40-1+1] = " ";
			AV79Attach[41-1+1] = " ";
			AV79Attach[42-1+1] = " ";
			AV79Attach[43-1+1] = " ";
			AV79Attach[44-1+1] = " ";
			AV79Attach[45-1+1] = " ";
			AV79Attach[46-1+1] = " ";
			AV79Attach[47-1+1] = " ";
			AV79Attach[48-1+1] = " ";
			AV79Attach[49-1+1] = " ";
			AV79Attach[50-1+1] = " ";
			AV79Attach[51-1+1] = " ";
			AV79Attach[52-1+1] = " ";
			AV79Attach[53-1+1] = " ";
			AV79Attach[54-1+1] = " ";
			AV79Attach[55-1+1] = " ";
			AV79Attach[56-1+1] = " ";
			AV79Attach[57-1+1] = " ";
			AV79Attach[58-1+1] = " ";
			AV79Attach[59-1+1] = " ";
			AV79Attach[60-1+1] = " ";
			AV79Attach[61-1+1] = " ";
			AV79Attach[62-1+1] = " ";
			AV79Attach[63-1+1] = " ";
			AV79Attach[64-1+1] = " ";
			AV79Attach[65-1+1] = " ";
			AV79Attach[66-1+1] = " ";
			AV79Attach[67-1+1] = " ";
			AV79Attach[68-1+1] = " ";
			AV79Attach[69-1+1] = " ";
			AV79Attach[70-1+1] = " ";
			AV79Attach[71-1+1] = " ";
			AV79Attach[72-1+1] = " ";
			AV79Attach[73-1+1] = " ";
			AV79Attach[74-1+1] = " ";
			AV79Attach[75-1+1] = " ";
			AV79Attach[76-1+1] = " ";
			AV79Attach[77-1+1] = " ";
			AV79Attach[78-1+1] = " ";
			AV79Attach[79-1+1] = " ";
			AV79Attach[80-1+1] = " ";
			AV79Attach[81-1+1] = " ";
			AV79Attach[82-1+1] = " ";
			AV79Attach[83-1+1] = " ";
			AV79Attach[84-1+1] = " ";
			AV79Attach[85-1+1] = " ";
			AV79Attach[86-1+1] = " ";
			AV79Attach[87-1+1] = " ";
			AV79Attach[88-1+1] = " ";
			AV79Attach[89-1+1] = " ";
			AV79Attach[90-1+1] = " ";
			AV79Attach[91-1+1] = " ";
			AV79Attach[92-1+1] = " ";
			AV79Attach[93-1+1] = " ";
			AV79Attach[94-1+1] = " ";
			AV79Attach[95-1+1] = " ";
			AV79Attach[96-1+1] = " ";
			AV79Attach[97-1+1] = " ";
			AV79Attach[98-1+1] = " ";
			AV79Attach[99-1+1] = " ";
			AV79Attach[100-1+1] = " ";
			AV79Attach[101-1+1] = " ";
			AV79Attach[102-1+1] = " ";
			AV79Attach[103-1+1] = " ";
			AV79Attach[104-1+1] = " ";
			AV79Attach[105-1+1] = " ";
			AV79Attach[106-1+1] = " ";
			AV79Attach[107-1+1] = " ";
			AV79Attach[108-1+1] = " ";
			AV79Attach[109-1+1] = " ";
			AV79Attach[110-1+1] = " ";
			AV79Attach[111-1+1] = " ";
			AV79Attach[112-1+1] = " ";
			AV79Attach[113-1+1] = " ";
			AV79Attach[114-1+1] = " ";
			AV79Attach[115-1+1] = " ";
			AV79Attach[116-1+1] = " ";
			AV79Attach[117-1+1] = " ";
			AV79Attach[118-1+1] = " ";
			AV79Attach[119-1+1] = " ";
			// Mail goes only to a non-empty address. Otherwise nothing is sent and no log entry is
			// written for this borrower.
			if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( AV43UsbEma)) != 0 )
			{
				new pgsp039(context ).executeUdp( ref  AV43UsbEma, ref  AV67NomDes, ref  AV64EndCop, ref  AV62Assunt, ref  AV69Texto, ref  AV79Attach, ref  AV47NomSmt, ref  AV110NroPo, ref  AV76IndAut, ref  AV78UserNa, ref  AV77PassWo, ref  AV68NomEmi, ref  AV66EndEmi, ref  AV75IndDeb, ref  AV114TipPr, ref  AV63CodRet, ref  AV97DscErr) ;
				// A return code of 0 counts as success, and every buffered item line is logged
				// through S121. Any other code writes a single entry with the error text and code,
				// for example "Usuário X: Erro e-mail: <text>. Cod: 5".
				if ( 0 == AV63CodRet )
				{
					AV44QtdMai = (int)(AV44QtdMai+1);
					AV101i = 1;
					while ( AV101i <= AV100QtdMe )
					{
						AV88TgeVal = AV99VetDsc[AV101i-1];
						S121 ();
						// returnInSub is checked after each S121 call, so a set flag stops S11184
						// and, through its callers, the whole run.
						if (returnInSub) return;
						AV101i = (short)(AV101i+1);
					}
				}
				else
				{
					AV49QtdMai = (int)(AV49QtdMai+1);
					AV88TgeVal = "Usuário " + StringUtil.Trim( AV38UsbCod) + ": Erro e-mail: " + StringUtil.Trim( AV97DscErr) + ". Cod: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV63CodRet), 4, 0));
					S121 ();
					if (returnInSub) return;
				}
			}
			AV100QtdMe = 0;
		}

		/// <summary>
		/// Builds a key per log entry from the date text, the notice type, the start time and a
		/// six-digit sequence. It then passes the key and AV88TgeVal to pgrp001 with "INSERIR". The
		/// counter is reset only in initialize, so keys stay distinct across all borrowers of one
		/// execution.
		/// </summary>
		protected void S121( )
		{
			/* 'SALVA HISTORICO LOG NEXT' Routine */
			AV92NroSeq = (int)(AV92NroSeq+1);
			AV93NroSeq = StringUtil.Str( (decimal)(AV92NroSeq), 6, 0);
			// Str pads the number with spaces to six characters, and replacing the spaces gives
			// zero padding: 7 becomes "     7" and then "000007".
			AV93NroSeq = StringUtil.StringReplace( AV93NroSeq, " ", "0");
			AV87TgeCod = AV90DataAM + "_" + AV91TipReg + "_" + AV98HoraMi + "_" + AV93NroSeq;
			GXt_char2 = "INSERIR";
			new pgrp001(context ).execute( ref  GXt_char2, ref  AV89TgeCod, ref  AV87TgeCod, ref  AV88TgeVal) ;
		}

		/// <summary>
		/// Runs at every exit of executePrivate. Connections are closed only when this instance
		/// created its own context.
		/// </summary>
		protected void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain) { context.CloseConnections(); }
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets working fields but not the inputs. It sizes AV121Vt2Ds to 9, AV99VetDsc to 999
		/// and AV79Attach to 120 entries, and binds each cursor's output arrays to pr_default.
		/// </summary>
		public override void initialize( )
		{
			Gx_date = DateTime.MinValue;
			AV90DataAM = "";
			AV98HoraMi = "";
			Gx_time = "";
			AV89TgeCod = "";
			AV91TipReg = "";
			AV95DataIn = DateTime.MinValue;
			AV96DatAnt = DateTime.MinValue;
			AV94DataFi = DateTime.MinValue;
			AV121Vt2Ds = new String [9] ;
			GX_I = 1;
			while ( GX_I <= 9 )
			{
				AV121Vt2Ds[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV119HstTi = "";
			AV117HstCo = 0;
			AV120HstTi = "";
			AV118HstCo = "";
			AV44QtdMai = 0;
			AV49QtdMai = 0;
			GXt_char1 = "";
			AV105EndAp = "";
			AV111CfgVa = "";
			AV112CfgLi = "";
			AV113DscEx = "";
			AV24Empres = "";
			AV25EmpNom = "";
			AV26IndVio = "";
			AV53TipVal = "";
			AV54DatUlt = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P002N2_A61ParCod = new short[1] ;
			P002N2_A49ParNomC = new string[] {""} ;
			P002N2_n49ParNomC = new bool[] {false} ;
			P002N2_A50ParNomR = new string[] {""} ;
			P002N2_n50ParNomR = new bool[] {false} ;
			P002N2_A63ParNroC = new string[] {""} ;
			P002N2_n63ParNroC = new bool[] {false} ;
			P002N2_A64ParDesE = new string[] {""} ;
			P002N2_n64ParDesE = new bool[] {false} ;
			A61ParCod = 0;
			A49ParNomC = "";
			n49ParNomC = false;
			A50ParNomR = "";
			n50ParNomR = false;
			A63ParNroC = "";
			n63ParNroC = false;
			A64ParDesE = "";
			n64ParDesE = false;
			AV14Cidade = "";
			AV28NomRes = "";
			AV48NroCrb = "";
			AV46EmailB = "";
			AV45IdAuto = "";
			AV10Dia = 0;
			AV11MesCha = "";
			AV12Ano = 0;
			AV71Cabeca = "";
			AV82IndExi = "";
			AV115DscCa = "";
			P002N3_A231CarNro = new short[1] ;
			P002N3_A230CadDes = new string[] {""} ;
			P002N3_n230CadDes = new bool[] {false} ;
			P002N3_A232CadNro = new short[1] ;
			A230CadDes = "";
			n230CadDes = false;
			A232CadNro = 0;
			AV85CadDes = "";
			AV100QtdMe = 0;
			AV21PriVez = "";
			P002N4_A583G01Trn = new string[] {""} ;
			P002N4_A582G01Des = new string[] {""} ;
			P002N4_n582G01Des = new bool[] {false} ;
			P002N4_A584G01Cod = new string[] {""} ;
			A583G01Trn = "";
			A582G01Des = "";
			n582G01Des = false;
			A584G01Cod = "";
			AV33UsbCod = "";
			AV34NroTom = 0;
			AV102DatCh = "";
			AV35DatRet = DateTime.MinValue;
			AV36DatDev = DateTime.MinValue;
			GXt_date3 = DateTime.MinValue;
			AV37DocNro = 0;
			AV61CaeFat = 0;
			AV103EpiTi = "";
			Gx_msg = "";
			AV38UsbCod = "";
			returnInSub = false;
			AV69Texto = "";
			P002N5_A70UsbCod = new string[] {""} ;
			P002N5_A147UsbNom = new string[] {""} ;
			P002N5_n147UsbNom = new bool[] {false} ;
			P002N5_A169UsbEnd = new string[] {""} ;
			P002N5_n169UsbEnd = new bool[] {false} ;
			P002N5_A166UsbTur = new string[] {""} ;
			P002N5_n166UsbTur = new bool[] {false} ;
			A70UsbCod = "";
			A147UsbNom = "";
			n147UsbNom = false;
			A169UsbEnd = "";
			n169UsbEnd = false;
			A166UsbTur = "";
			n166UsbTur = false;
			AV70UsbNom = "";
			AV22UsbNom = "";
			AV56UsbCod = "";
			AV57UsbMai = "";
			AV43UsbEma = "";
			AV20Total = 0;
			AV104QtdAt = 0;
			AV18Valor = 0;
			AV19ValDia = 0;
			AV116MsgAt = "";
			P002N6_A68DocNro = new int[1] ;
			P002N6_A78DocDesL = new string[] {""} ;
			P002N6_n78DocDesL = new bool[] {false} ;
			A68DocNro = 0;
			A78DocDesL = "";
			n78DocDesL = false;
			AV86NomAut = "";
			AV59NomAut = "";
			AV55DocDes = "";
			AV13Linha8 = "";
			AV88TgeVal = "";
			AV99VetDsc = new String [999] ;
			GX_I = 1;
			while ( GX_I <= 999 )
			{
				AV99VetDsc[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV106UsbCo = "";
			AV67NomDes = "";
			AV64EndCop = "";
			AV62Assunt = "";
			AV68NomEmi = "";
			AV66EndEmi = "";
			AV75IndDeb = "";
			GX_I = 0;
			AV79Attach = new String [120] ;
			GX_I = 1;
			while ( GX_I <= 120 )
			{
				AV79Attach[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV63CodRet = 0;
			AV97DscErr = "";
			AV101i = 0;
			AV92NroSeq = 0;
			AV93NroSeq = "";
			AV87TgeCod = "";
			GXt_char2 = "";
			Gx_time = DateTimeUtil.Time( );
			Gx_date = DateTimeUtil.Today( );
			// Positions 0 to 4 of the outer array match cursors P002N2 to P002N6. Each row read
			// writes into element 0 of the listed arrays, which executePrivate then copies into
			// fields.
			pr_default = new DataStoreProvider(context, new garnorex119__default(),
				new Object[][] {
					new Object[] {
					P002N2_A61ParCod, P002N2_A49ParNomC, P002N2_n49ParNomC, P002N2_A50ParNomR, P002N2_n50ParNomR, P002N2_A63ParNroC, P002N2_n63ParNroC, P002N2_A64ParDesE, P002N2_n64ParDesE
					}
					, new Object[] {
					P002N3_A231CarNro, P002N3_A230CadDes, P002N3_n230CadDes, P002N3_A232CadNro
					}
					, new Object[] {
					P002N4_A583G01Trn, P002N4_A582G01Des, P002N4_n582G01Des, P002N4_A584G01Cod
					}
					, new Object[] {
					P002N5_A70UsbCod, P002N5_A147UsbNom, P002N5_n147UsbNom, P002N5_A169UsbEnd, P002N5_n169UsbEnd, P002N5_A166UsbTur, P002N5_n166UsbTur
					}
					, new Object[] {
					P002N6_A68DocNro, P002N6_A78DocDesL, P002N6_n78DocDesL
					}
				}
			);
			// Date and time are taken again after the provider is built. Gx_date drives the 60-day
			// range, the header date and the log key prefix.
			Gx_time = DateTimeUtil.Time( );
			Gx_date = DateTimeUtil.Today( );
			/* GeneXus formulas. */
			Gx_time = DateTimeUtil.Time( );
			Gx_date = DateTimeUtil.Today( );
			// Clears the context's error code before the run starts.
			context.Gx_err = 0;
		}

		private short A231CarNro ;
		private short A61ParCod ;
		private short AV10Dia ;
		private short AV12Ano ;
		private short A232CadNro ;
		/// <summary>
		/// Number of item lines buffered in AV99VetDsc for the current borrower, reset by S11184.
		/// </summary>
		private short AV100QtdMe ;
		private short AV63CodRet ;
		private short AV101i ;
		private int AV110NroPo ;
		private int AV117HstCo ;
		private int AV44QtdMai ;
		private int AV49QtdMai ;
		private int AV34NroTom ;
		private int AV37DocNro ;
		private int AV104QtdAt ;
		private int A68DocNro ;
		private int GX_I ;
		/// <summary>
		/// Log sequence used by S121. It grows across all borrowers within one run.
		/// </summary>
		private int AV92NroSeq ;
		private decimal AV61CaeFat ;
		private decimal AV20Total ;
		private decimal AV18Valor ;
		private decimal AV19ValDia ;
		private String AV74IndTip ;
		private String AV50IndImp ;
		private String AV72ParTip ;
		private String AV76IndAut ;
		private String AV78UserNa ;
		private String AV77PassWo ;
		private String AV47NomSmt ;
		private String AV114TipPr ;
		private String AV109IndLi ;
		private String AV122DscHi ;
		private String AV123DscHi ;
		private String AV124UsuCo ;
		private String AV32TrnCod ;
		private String AV90DataAM ;
		private String AV98HoraMi ;
		private String Gx_time ;
		private String AV89TgeCod ;
		private String AV91TipReg ;
		private String[] AV121Vt2Ds ;
		private String AV119HstTi ;
		private String AV120HstTi ;
		private String AV118HstCo ;
		private String GXt_char1 ;
		private String AV105EndAp ;
		private String AV111CfgVa ;
		private String AV112CfgLi ;
		private String AV113DscEx ;
		private String AV24Empres ;
		private String AV25EmpNom ;
		private String AV26IndVio ;
		private String AV53TipVal ;
		private String scmdbuf ;
		private String A49ParNomC ;
		private String A50ParNomR ;
		private String A63ParNroC ;
		private String A64ParDesE ;
		private String AV14Cidade ;
		private String AV28NomRes ;
		private String AV48NroCrb ;
		private String AV46EmailB ;
		private String AV45IdAuto ;
		private String AV11MesCha ;
		private String AV71Cabeca ;
		private String AV82IndExi ;
		private String A230CadDes ;
		private String AV85CadDes ;
		/// <summary>
		/// "S" until the first row of cursor 2 is read, then "N" for the rest of the run.
		/// </summary>
		private String AV21PriVez ;
		private String A583G01Trn ;
		private String A582G01Des ;
		private String A584G01Cod ;
		private String AV33UsbCod ;
		private String AV102DatCh ;
		private String AV103EpiTi ;
		private String Gx_msg ;
		/// <summary>
		/// Borrower code of the message being built, compared with each row's code to detect a
		/// change.
		/// </summary>
		private String AV38UsbCod ;
		private String A70UsbCod ;
		private String A147UsbNom ;
		private String A169UsbEnd ;
		private String A166UsbTur ;
		private String AV70UsbNom ;
		private String AV22UsbNom ;
		private String AV56UsbCod ;
		private String AV57UsbMai ;
		private String AV43UsbEma ;
		private String AV116MsgAt ;
		private String A78DocDesL ;
		private String AV86NomAut ;
		private String AV59NomAut ;
		private String AV55DocDes ;
		private String AV13Linha8 ;
		private String AV88TgeVal ;
		/// <summary>
		/// Item log lines waiting for the send result of the current borrower's message.
		/// </summary>
		private String[] AV99VetDsc ;
		private String AV106UsbCo ;
		private String AV67NomDes ;
		private String AV64EndCop ;
		private String AV62Assunt ;
		private String AV68NomEmi ;
		private String AV66EndEmi ;
		private String AV75IndDeb ;
		private String[] AV79Attach ;
		private String AV97DscErr ;
		private String AV93NroSeq ;
		private String AV87TgeCod ;
		private String GXt_char2 ;
		private DateTime AV9DatEmis ;
		private DateTime Gx_date ;
		private DateTime AV95DataIn ;
		private DateTime AV96DatAnt ;
		private DateTime AV94DataFi ;
		private DateTime AV54DatUlt ;
		private DateTime AV35DatRet ;
		private DateTime AV36DatDev ;
		private DateTime GXt_date3 ;
		private bool n49ParNomC ;
		private bool n50ParNomR ;
		private bool n63ParNroC ;
		private bool n64ParDesE ;
		private bool n230CadDes ;
		private bool n582G01Des ;
		/// <summary>
		/// Checked after each subroutine call; when true, the caller stops and runs cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n147UsbNom ;
		private bool n169UsbEnd ;
		private bool n166UsbTur ;
		private bool n78DocDesL ;
		private String AV115DscCa ;
		/// <summary>
		/// Message body for the current borrower, rebuilt from AV71Cabeca whenever the borrower
		/// changes.
		/// </summary>
		private String AV69Texto ;
		private IGxDataStore dsDefault ;
		private short aP0_CarNro ;
		private DateTime aP1_DatEmiss ;
		private String aP2_IndTipEmis ;
		private String aP3_IndImpMult ;
		private String aP4_ParTipForm ;
		private String aP5_IndAutent ;
		private String aP6_UserName ;
		private String aP7_PassWord ;
		private String aP8_NomSmtp ;
		private int aP9_NroPortaSmtp ;
		private String aP10_TipProtocolo ;
		private String aP11_IndLinkRenovacao ;
		private String aP12_DscHistorico1Log ;
		private String aP13_DscHistorico2Log ;
		private String aP14_UsuCod ;
		private String aP15_TrnCod ;
		private IDataReader P002N2 ;
		private IDataStoreProvider pr_default ;
		private short[] P002N2_A61ParCod ;
		private String[] P002N2_A49ParNomC ;
		private bool[] P002N2_n49ParNomC ;
		private String[] P002N2_A50ParNomR ;
		private bool[] P002N2_n50ParNomR ;
		private String[] P002N2_A63ParNroC ;
		private bool[] P002N2_n63ParNroC ;
		private String[] P002N2_A64ParDesE ;
		private bool[] P002N2_n64ParDesE ;
		private IDataReader P002N3 ;
		private short[] P002N3_A231CarNro ;
		private String[] P002N3_A230CadDes ;
		private bool[] P002N3_n230CadDes ;
		private short[] P002N3_A232CadNro ;
		private IDataReader P002N4 ;
		private String[] P002N4_A583G01Trn ;
		private String[] P002N4_A582G01Des ;
		private bool[] P002N4_n582G01Des ;
		private String[] P002N4_A584G01Cod ;
		private IDataReader P002N5 ;
		private String[] P002N5_A70UsbCod ;
		private String[] P002N5_A147UsbNom ;
		private bool[] P002N5_n147UsbNom ;
		private String[] P002N5_A169UsbEnd ;
		private bool[] P002N5_n169UsbEnd ;
		private String[] P002N5_A166UsbTur ;
		private bool[] P002N5_n166UsbTur ;
		private IDataReader P002N6 ;
		private int[] P002N6_A68DocNro ;
		private String[] P002N6_A78DocDesL ;
		private bool[] P002N6_n78DocDesL ;
	}

}
