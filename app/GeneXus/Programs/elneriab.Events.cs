/*
 * Event routines for a GeneXus web page that works on one document, identified by AV12DocNro.
 * STRUP9W0 runs the Start routine E229W2 once. E229W2 loads settings into shared AV fields:
 * colours and a script from a cursor, values read through pgsp019, permission flags from pgsp186,
 * and user data from pmip038. The button routines read those same fields, build a comma-separated
 * query string and assign it to context.wjLoc, or add a message when a flag does not allow the
 * action. S125, S135 and S115 rework text and emit rows for the grid that sendrow_233 sends.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class elneriab : GXDataArea {
		protected void STRUP9W0( )
		{
			// Sets the Enabled property of three edit fields to 0 before the Start event runs.
			context.Gx_err = 0;
			edtavLinha_Enabled = 0;
			edtavDsctextofolksonomia_Enabled = 0;
			edtavRotulocampo_Enabled = 0;
			// wbGlbDoneStart is 0 while the Start event runs and 1 afterwards, and nDoneStart
			// records that Start has already run.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			this.E229W2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			// A POST reads the grid row counts, the caller URL and the typed folksonomy text from
			// the form. Any other request method calls dynload_actions instead.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				nRC_Grid2 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid2"), "", ""));
				nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", ""));
				context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
				AV271DscTe = cgiGet( edtavDsctextofolksonomia_Internalname);
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		private void E209W2( )
		{
			// Builds a name from two trimmed values joined by a dot, so "abc " and " pdf" give
			// "abc.pdf".
			AV253NomAr = StringUtil.Trim( A630VncNom) + "." + StringUtil.Trim( A631VncCod);
			// A wbStart of -1 is left as it is; any other value becomes 20 before the row is sent.
			if ( wbStart != -1 )
			{
				wbStart = (short)(20);
			}
			sendrow_202( ) ;
		}

		protected void GXStart( )
		{
			this.E229W2 ();
			// Stops here when a subroutine has set returnInSub.
			if (returnInSub) return;
		}

		protected void E229W2( )
		{
			/* Start Routine */
			/* Using cursor H009W3 */
			pr_default.execute(1);
			// Only the first row is read before the break. If the cursor returns no row (status
			// 101), AV105CfgVa keeps its previous value.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A526CfgCod = H009W3_A526CfgCod[0];
				A22CfgValC = H009W3_A22CfgValC[0];
				n22CfgValC = H009W3_n22CfgValC[0];
				AV105CfgVa = A22CfgValC;
				break;
			}
			pr_default.close(1);
			// AV105CfgVa is read by 1-based position: 1-3 red, 5-7 green, 9-11 blue, and 13 onward
			// for 28 characters the script name. For example, "255,128,064,x.js" gives
			// RGB(255,128,64).
			AV108Cor_R = (short)(NumberUtil.Val( StringUtil.Substring( AV105CfgVa, 1, 3), "."));
			AV107Cor_G = (short)(NumberUtil.Val( StringUtil.Substring( AV105CfgVa, 5, 3), "."));
			AV106Cor_B = (short)(NumberUtil.Val( StringUtil.Substring( AV105CfgVa, 9, 3), "."));
			Form.Backcolor = (int)(GXUtil.RGB( AV108Cor_R, AV107Cor_G, AV106Cor_B));
			AV199NomeJ = StringUtil.Substring( AV105CfgVa, 13, 28);
			Form.Jscriptsrc.Add(AV199NomeJ);
			Form.Background = "back.jpg";
			GXt_char8 = "OPCCATALOG";
			// pgsp019 takes a key in GXt_char8 and returns its value in AV105CfgVa. Each call
			// overwrites AV105CfgVa, so every result is copied out before the next call.
			new GeneXus.Programs.pgsp019(context ).execute( ref  GXt_char8, ref  AV105CfgVa) ;
			AV226QtdAu = (short)(NumberUtil.Val( StringUtil.Substring( AV105CfgVa, 1, 3), "."));
			GXt_char8 = "LINGUAGEMW";
			new GeneXus.Programs.pgsp019(context ).execute( ref  GXt_char8, ref  AV105CfgVa) ;
			AV242CfgLi = AV105CfgVa;
			GXt_char8 = "PATH-WVINC";
			new GeneXus.Programs.pgsp019(context ).execute( ref  GXt_char8, ref  AV105CfgVa) ;
			AV203NomEn = AV105CfgVa;
			// Appends "/" when the last character is not one. With "dir", Tam is 3, the third
			// character is "r", and the result is "dir/".
			AV162Tam = (short)(StringUtil.Len( AV203NomEn));
			if ( StringUtil.StrCmp(StringUtil.Substring( AV203NomEn, AV162Tam, 1), "/") != 0 )
			{
				AV203NomEn = StringUtil.Trim( AV203NomEn) + "/";
			}
			// The user values filled here decide the folksonomy branch below. A blank AV137UsbCo
			// appends a login notice to the text instead of setting a link.
			new GeneXus.Programs.pmip038(context ).execute( ref  AV137UsbCo, ref  AV204UsbNo) ;
			new GeneXus.Programs.pgsp186(context ).execute(out  AV282TipMa, out  AV276IndPe, out  AV278IndRe, out  AV273IndDs, out  AV275IndMo, out  AV280IndVe, out  AV277IndPo, out  AV279IndSo, out  AV272IndBi, out  AV281QtdMe, out  AV274IndFo) ;
			// When AV274IndFo is "S", the folksonomy field is filled from pgsp198. Otherwise the
			// field is hidden.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV274IndFo), "S") == 0 )
			{
				AV208CedNr = 0;
				AV209CedNr = 0;
				GXt_char8 = AV271DscTe;
				new GeneXus.Programs.pgsp198(context ).execute( out  GXt_char8) ;
				AV271DscTe = GXt_char8;
				if ( StringUtil.StrCmp("", StringUtil.RTrim( AV137UsbCo)) != 0 )
				{
					edtavDsctextofolksonomia_Linktarget = "_Blank";
					// The link passes the document number and the two CedNr values, which were
					// both just set to 0.
					edtavDsctextofolksonomia_Link = formatLink("quariren079.aspx") + "?" + UrlEncode("" +AV12DocNro) + "," + UrlEncode("" +AV208CedNr) + "," + UrlEncode("" +AV209CedNr);
				}
				else
				{
					AV271DscTe = StringUtil.Trim( AV271DscTe) + " (É necessário efetuar login)";
				}
			}
			else
			{
				edtavDsctextofolksonomia_Visible = 0;
			}
			new GeneXus.Programs.pgsp195(context ).execute(  AV137UsbCo, out  AV138LinkA) ;
			/* Using cursor H009W4 */
			pr_default.execute(2);
			// The value is read without checking the cursor status and is added to the current
			// AV200QtdUn.
			cV200QtdUn = H009W4_AV200QtdUn[0];
			pr_default.close(2);
			AV200QtdUn = (short)(AV200QtdUn+cV200QtdUn);
			/* Using cursor H009W5 */
			pr_default.execute(3);
			while ( (pr_default.getStatus(3) != 101) )
			{
				A61ParCod = H009W5_A61ParCod[0];
				A57ParCamp = H009W5_A57ParCamp[0];
				n57ParCamp = H009W5_n57ParCamp[0];
				// Only the sixth character of the first row's A57ParCamp is used. Anything but
				// "S", including no row at all, is normalised to "N" just below.
				AV172IndEs = StringUtil.Substring( A57ParCamp, 6, 1);
				break;
			}
			pr_default.close(3);
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV172IndEs), "S") != 0 )
			{
				AV172IndEs = "N";
			}
			// Resets the filters: the date range runs from DateTime.MinValue to 4999-12-31, and
			// the type, location and donor values are emptied.
			AV194DatAq = DateTime.MinValue;
			AV195DatAq = DateTimeUtil.YMDToD( 4999, 12, 31);
			AV196TpaCo = "";
			AV197LocCo = 0;
			AV198DoeCo = "";
			// "D" is followed by the document number formatted to width 6 and trimmed, so 42 gives
			// "D42".
			AV251VncCo = "D" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12DocNro), 6, 0));
		}

		protected void E119W2( )
		{
			/* 'TotalPesquisa' Routine */
			AV263IndMo = "M";
			// Reloads elneria.aspx with mode "M" and the other five parameters. E129W2 does the
			// same with mode "R".
			context.wjLoc = formatLink("elneria.aspx") + "?" + UrlEncode("" +AV12DocNro) + "," + UrlEncode(StringUtil.RTrim(AV124ParTi)) + "," + UrlEncode(StringUtil.RTrim(AV153IndOr)) + "," + UrlEncode(StringUtil.RTrim(AV159TidIn)) + "," + UrlEncode("" +AV193UndCo) + "," + UrlEncode(StringUtil.RTrim(AV263IndMo));
		}

		protected void E129W2( )
		{
			/* 'Restaurarordenacao' Routine */
			AV263IndMo = "R";
			context.wjLoc = formatLink("elneria.aspx") + "?" + UrlEncode("" +AV12DocNro) + "," + UrlEncode(StringUtil.RTrim(AV124ParTi)) + "," + UrlEncode(StringUtil.RTrim(AV153IndOr)) + "," + UrlEncode(StringUtil.RTrim(AV159TidIn)) + "," + UrlEncode("" +AV193UndCo) + "," + UrlEncode(StringUtil.RTrim(AV263IndMo));
		}

		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E239W2 ();
			if (returnInSub) return;
		}

		protected void E239W2( )
		{
			/* Enter Routine */
		}

		protected void E189W2( )
		{
			/* 'Voltar' Routine */
			context.nUserReturn = 1;
			// Setting returnInSub makes callers that check it, such as GXEnter, stop processing.
			returnInSub = true;
			if (true) return;
		}

		protected void E139W2( )
		{
			/* 'AreaTrabalho' Routine */
			context.wjLoc = formatLink("quariren005.aspx") + "?" + UrlEncode(StringUtil.RTrim("USUARIO")) + "," + UrlEncode(StringUtil.RTrim("RESERVAR")) + "," + UrlEncode("" +AV12DocNro);
		}

		protected void E149W2( )
		{
			/* 'Reservar' Routine */
			AV163PrgCh = "elneria";
			AV164NroVo = 0;
			AV250NroAr = 0;
			// The target receives nine parameters, including the program name "elneria" and two
			// numbers reset to 0.
			context.wjLoc = formatLink("quariren016.aspx") + "?" + UrlEncode("" +AV12DocNro) + "," + UrlEncode("" +AV164NroVo) + "," + UrlEncode("" +AV250NroAr) + "," + UrlEncode(StringUtil.RTrim(AV124ParTi)) + "," + UrlEncode(StringUtil.RTrim(AV153IndOr)) + "," + UrlEncode(StringUtil.RTrim(AV159TidIn)) + "," + UrlEncode(StringUtil.RTrim(AV163PrgCh)) + "," + UrlEncode("" +AV193UndCo) + "," + UrlEncode(StringUtil.RTrim(AV263IndMo));
		}

		protected void E159W2( )
		{
			/* 'Alterarpartitura' Routine */
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV124ParTi), "M") == 0 )
			{
				context.wjLoc = formatLink("quariren071.aspx") + "?" + UrlEncode("" +AV12DocNro) + "," + UrlEncode(StringUtil.RTrim(AV124ParTi)) + "," + UrlEncode(StringUtil.RTrim(AV153IndOr)) + "," + UrlEncode(StringUtil.RTrim(AV159TidIn)) + "," + UrlEncode("" +AV193UndCo) + "," + UrlEncode(StringUtil.RTrim(AV263IndMo));
			}
			else
			{
				GX_msglist.addItem("Função não disponível na configuração atual");
			}
		}

		protected void E169W2( )
		{
			/* 'Manutencaodoacao' Routine */
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV275IndMo), "S") == 0 )
			{
				context.wjLoc = formatLink("quariren026.aspx") + "?" + UrlEncode("" +AV12DocNro) + "," + UrlEncode(StringUtil.RTrim(AV124ParTi)) + "," + UrlEncode(StringUtil.RTrim(AV153IndOr)) + "," + UrlEncode(StringUtil.RTrim(AV159TidIn)) + "," + UrlEncode("" +AV193UndCo) + "," + UrlEncode(StringUtil.RTrim(AV263IndMo));
			}
			else
			{
				GX_msglist.addItem("Função não habilitada pela administração");
			}
		}

		protected void E179W2( )
		{
			/* 'Preenchermaterialnaotextual' Routine */
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV159TidIn), "S") == 0 )
			{
				// garnorex256 fills the periodicity, unit, donor and period fields by ref. These
				// values choose the target page and make up its parameters.
				new GeneXus.Programs.garnorex256(context ).execute( ref  AV12DocNro, ref  AV152PerNr, ref  AV154PrdCo, ref  AV136PrdDe, ref  AV156UndCo, ref  AV157DoeNr, ref  AV158PerDe) ;
				// Daily, weekly and fortnightly periodicities go to quariren051; every other
				// periodicity goes to quariren052.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV154PrdCo), "DIA") == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV154PrdCo), "SMN") == 0 || StringUtil.StrCmp(StringUtil.RTrim( AV154PrdCo), "QZN") == 0 )
				{
					context.wjLoc = formatLink("quariren051.aspx") + "?" + UrlEncode("" +AV12DocNro) + "," + UrlEncode("" +AV156UndCo) + "," + UrlEncode("" +AV157DoeNr) + "," + UrlEncode(StringUtil.RTrim(AV158PerDe)) + "," + UrlEncode(StringUtil.RTrim(AV136PrdDe));
				}
				else
				{
					context.wjLoc = formatLink("quariren052.aspx") + "?" + UrlEncode("" +AV12DocNro) + "," + UrlEncode("" +AV156UndCo) + "," + UrlEncode("" +AV157DoeNr) + "," + UrlEncode(StringUtil.RTrim(AV158PerDe)) + "," + UrlEncode(StringUtil.RTrim(AV136PrdDe));
				}
			}
			else
			{
				GX_msglist.addItem("Função disponível somente para publicações periódicas");
			}
		}

		protected void E249W2( )
		{
			context.wjLoc = formatLink("privelia.aspx") ;
		}

		protected void S125( )
		{
			/* 'CONTAINOMONOCIONAIS' Routine */
			AV216Texto = "";
			// AV227NovoT tracks the length of AV216Texto, so each Substring keeps exactly the text
			// built so far. For example, "a¥x¥" gives "a", then "a<b>" (NovoT 4), then "a<b>x"
			// (5), then "a<b>x</b>" (9).
			AV162Tam = (short)(StringUtil.Len( AV24TextoC));
			AV227NovoT = 0;
			AV228VezNr = "S";
			AV229g = 1;
			while ( AV229g <= AV162Tam )
			{
				AV25Caract = StringUtil.Substring( AV24TextoC, AV229g, 1);
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV25Caract), "¥") == 0 )
				{
					// AV228VezNr is set to "N" by an opening marker and back to "S" by the closing
					// one, so the markers alternate.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV228VezNr), "S") == 0 )
					{
						AV228VezNr = "N";
						AV216Texto = StringUtil.Substring( AV216Texto, 1, AV227NovoT) + "<b>";
						// "<b>" adds three characters: 2 here plus the shared +1 below. "</b>"
						// adds four: 3 plus 1.
						AV227NovoT = (short)(AV227NovoT+2);
					}
					else
					{
						AV228VezNr = "S";
						AV216Texto = StringUtil.Substring( AV216Texto, 1, AV227NovoT) + "</b>";
						AV227NovoT = (short)(AV227NovoT+3);
					}
				}
				else
				{
					AV216Texto = StringUtil.Substring( AV216Texto, 1, AV227NovoT) + AV25Caract;
				}
				AV227NovoT = (short)(AV227NovoT+1);
				AV229g = (int)(AV229g+1);
			}
			AV24TextoC = AV216Texto;
		}

		protected void S135( )
		{
			/* 'CONTAIFILIFORM' Routine */
			if ( StringUtil.StrCmp(StringUtil.Substring( AV230EtiqA, 1, 1), "6") == 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV241IndMo), "N") == 0 )
				{
					AV241IndMo = "S";
					// When AV240IndMo is "S", the row from S115 is sent before the header row.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV240IndMo), "S") == 0 )
					{
						/* Execute user subroutine: 'SEMSEMINDICE' */
						S115 ();
						if (returnInSub) return;
					}
					AV23Linha = StringUtil.Trim( AV260ValQu) + "Assuntos: ";
					if ( wbStart != -1 )
					{
						wbStart = (short)(23);
					}
					sendrow_233( ) ;
				}
			}
		}

		protected void S115( )
		{
			/* 'SEMSEMINDICE' Routine */
			AV23Linha = "¨¨¨";
			if ( wbStart != -1 )
			{
				wbStart = (short)(23);
			}
			sendrow_233( ) ;
		}

		protected void E199W2( )
		{
			/* Load Routine */
		}
	}

}
