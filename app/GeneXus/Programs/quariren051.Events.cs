/*
 * Code-behind events for a web component that reads dated records for the keys AV88UndCod,
 * AV57DoeNroSequencia and AV56DocNro and lays them out as one grid row per year and month. The
 * start routine E126P2 loads every cursor row into the collection AV80SdtRowDadosColecao, then
 * walks that collection in order and emits a row each time the year or month changes, with S112
 * clearing the per-day fields and S122 naming the month. The thirty-one click handlers each store
 * a day number in AV73NroDia and call S142. S142 searches the same collection for that day within
 * the group held in AV6AnoAtual and AV70MesAtual, so those fields and the collection must already
 * be filled by the start routine. Most values changed here are also sent to the client with
 * AssignAttri, and several are paired with a signed hidden field built from the same formatted
 * text.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class quariren051 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs in two passes: first it fills the collection from cursor H006P3, then it reads the
		/// collection back to build grid rows. The collection is cleared first, so a second run
		/// does not pile new items on top of old ones.
		/// </summary>
		private void E126P2( )
		{
			/* Start Routine */
			((System.Collections.Generic.List<SdtSdtItensDaColecao>)AV80SdtRowDadosColecao).Clear();
			/* Using cursor H006P3 */
			pr_default.execute(1, new Object[] {AV88UndCod, AV57DoeNroSequencia, AV56DocNro, AV15DataNula});
			// Status 101 from the data provider marks the end of the cursor, so the loop reads
			// rows until the cursor runs out.
			while ( (pr_default.getStatus(1) != 101) )
			{
				// The cursor's output buffers hold the current row at index 0; each field is
				// copied into its attribute before use.
				A105DitDatPubl = H006P3_A105DitDatPubl[0];
				A17DoeNroSequ = H006P3_A17DoeNroSequ[0];
				A16UndCod = H006P3_A16UndCod[0];
				A5DocNro = H006P3_A5DocNro[0];
				A488DitTipFasc = H006P3_A488DitTipFasc[0];
				A22DvoNroVolu = H006P3_A22DvoNroVolu[0];
				A487DitNroVolu = H006P3_A487DitNroVolu[0];
				A486DitNroTomo = H006P3_A486DitNroTomo[0];
				A489DitValExte = H006P3_A489DitValExte[0];
				A483DitAnoEdic = H006P3_A483DitAnoEdic[0];
				A485DitNroEdic = H006P3_A485DitNroEdic[0];
				A17DoeNroSequ = H006P3_A17DoeNroSequ[0];
				A16UndCod = H006P3_A16UndCod[0];
				// The fascicle type is saved per row so the second pass can tell normal items from
				// the others.
				AV55DitTipFasciculo = A488DitTipFasc;
				// The volume number is captured before garnorex275 runs. The call takes A22DvoNroVolu
				// by ref and may change it, so the collection keeps the value the cursor returned.
				AV61DvoNroVolumeAnt = A22DvoNroVolu;
				// The publication date is split into parts, for example 15 March 2021 gives Mes 3,
				// Ano 2021 and Indice 15.
				AV69Mes = (short)(DateTimeUtil.Month( A105DitDatPubl));
				AV5Ano = (short)(DateTimeUtil.Year( A105DitDatPubl));
				AV66Indice = (short)(DateTimeUtil.Day( A105DitDatPubl));
				// Indice goes to the client as at most two digits, and the hidden field next to it
				// carries a signed token of the same value under the "Z9" picture.
				AssignAttri(sPrefix, false, "AV66Indice", StringUtil.LTrimStr( (decimal)(AV66Indice), 2, 0));
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vINDICE", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV66Indice), "Z9"), context));
				// These three are passed by ref to garnorex275 and may come back changed. They are
				// reset on every row so one issue's result cannot carry into the next.
				AV74NroExemplar = 0;
				AV67IndImprimeNroItem = "N";
				AV68IndImprimePeriodo = "S";
				// garnorex275 builds AV64IdItem, the label shown for the volume, from the volume,
				// tome, extent, edition year and edition number fields.
				new garnorex275(context ).execute(  ref  A22DvoNroVolu,  ref  AV74NroExemplar,  ref  A487DitNroVolu,  ref  A486DitNroTomo,  ref  A489DitValExte,  ref  A483DitAnoEdic,  ref  A485DitNroEdic,  ref  AV83TidIndModoPublicacao,  ref  AV64IdItem,  ref  AV67IndImprimeNroItem,  ref  AV68IndImprimePeriodo) ;
				// These values are sent to the client after garnorex275 has run, so they show
				// whatever the call left in them, not what the cursor read.
				AssignAttri(sPrefix, false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
				AssignAttri(sPrefix, false, "A487DitNroVolu", A487DitNroVolu);
				AssignAttri(sPrefix, false, "A486DitNroTomo", A486DitNroTomo);
				AssignAttri(sPrefix, false, "A489DitValExte", A489DitValExte);
				AssignAttri(sPrefix, false, "A483DitAnoEdic", A483DitAnoEdic);
				AssignAttri(sPrefix, false, "A485DitNroEdic", A485DitNroEdic);
				AssignAttri(sPrefix, false, "AV83TidIndModoPublicacao", AV83TidIndModoPublicacao);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTIDINDMODOPUBLICACAO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV83TidIndModoPublicacao, "@!")), context));
				AssignAttri(sPrefix, false, "AV64IdItem", AV64IdItem);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vIDITEM", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV64IdItem, "")), context));
				// The label is trimmed before it is stored, so padding from garnorex275 does not
				// reach the item or the grid.
				AV65IdVolume = StringUtil.Trim( AV64IdItem);
				AssignAttri(sPrefix, false, "AV65IdVolume", AV65IdVolume);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vIDVOLUME", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV65IdVolume, "")), context));
				// A fresh item is created for every row so each collection entry is a separate
				// object; reusing one object would make every entry show the last row.
				AV79SdtItemDadosColecao = new SdtSdtItensDaColecao(context);
				// Every field set on the item is followed by a push of the whole item to the
				// client response.
				AV79SdtItemDadosColecao.gxTpr_Dia = AV66Indice;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79SdtItemDadosColecao", AV79SdtItemDadosColecao);
				AV79SdtItemDadosColecao.gxTpr_Ano = AV5Ano;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79SdtItemDadosColecao", AV79SdtItemDadosColecao);
				AV79SdtItemDadosColecao.gxTpr_Mes = AV69Mes;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79SdtItemDadosColecao", AV79SdtItemDadosColecao);
				// The volume number stored is the value saved before garnorex275, not
				// A22DvoNroVolu as it stands now.
				AV79SdtItemDadosColecao.gxTpr_Dvonrovolume = AV61DvoNroVolumeAnt;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79SdtItemDadosColecao", AV79SdtItemDadosColecao);
				AV79SdtItemDadosColecao.gxTpr_Dittipfasciculo = AV55DitTipFasciculo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79SdtItemDadosColecao", AV79SdtItemDadosColecao);
				AV79SdtItemDadosColecao.gxTpr_Idvolume = AV65IdVolume;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV79SdtItemDadosColecao", AV79SdtItemDadosColecao);
				AV80SdtRowDadosColecao.Add(AV79SdtItemDadosColecao, 0);
				// Advances cursor 1; the getStatus check at the top of the loop ends the pass when
				// no row is left.
				pr_default.readNext(1);
			}
			// Cursor 1 is closed before the second pass, which reads only the collection.
			pr_default.close(1);
			// "S" marks that no group has been opened yet, so the first item sets the current year
			// and month.
			AV76PrimeiraVez = "S";
			AV62i = 1;
			// Fills AV22Dia positions 0 to 30 with a blank, one per day from 1 to 31, since the
			// array index is the day minus one.
			while ( (AV62i <= 31) )
			{
				AV22Dia[AV62i-1] = " ";
				AV62i = (short)(AV62i+1);
			}
			/* Execute user subroutine: 'LIMPAR.DIA.ATUAL' */
			S112 ();
			// If the subroutine asked to return, the whole event stops here and no rows are
			// emitted.
			if ( returnInSub )
			{
				if (true) return;
			}
			// The collection is read with 1-based positions from 1 to Count; an empty collection
			// skips the loop.
			AV94GXV1 = 1;
			while ( AV94GXV1 <= ((System.Collections.Generic.List<SdtSdtItensDaColecao>)AV80SdtRowDadosColecao).Count )
			{
				AV79SdtItemDadosColecao = ((SdtSdtItensDaColecao)AV80SdtRowDadosColecao.Item(AV94GXV1));
				// Each item's fields are loaded back into the working variables that the
				// subroutines below read.
				AV66Indice = AV79SdtItemDadosColecao.gxTpr_Dia;
				AssignAttri(sPrefix, false, "AV66Indice", StringUtil.LTrimStr( (decimal)(AV66Indice), 2, 0));
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vINDICE", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV66Indice), "Z9"), context));
				AV5Ano = AV79SdtItemDadosColecao.gxTpr_Ano;
				AV69Mes = AV79SdtItemDadosColecao.gxTpr_Mes;
				AV61DvoNroVolumeAnt = AV79SdtItemDadosColecao.gxTpr_Dvonrovolume;
				AV55DitTipFasciculo = AV79SdtItemDadosColecao.gxTpr_Dittipfasciculo;
				AV65IdVolume = AV79SdtItemDadosColecao.gxTpr_Idvolume;
				AssignAttri(sPrefix, false, "AV65IdVolume", AV65IdVolume);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vIDVOLUME", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV65IdVolume, "")), context));
				// A day of 0 is moved to 1 for the grid only; the item in the collection keeps 0,
				// so S142 cannot match it to any day from 1 to 31.
				if ( 0 == AV66Indice )
				{
					AV66Indice = 1;
					AssignAttri(sPrefix, false, "AV66Indice", StringUtil.LTrimStr( (decimal)(AV66Indice), 2, 0));
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vINDICE", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV66Indice), "Z9"), context));
				}
				// Only the first item takes this branch; it sets the group, so the year and month
				// test below finds no change for it.
				if ( StringUtil.StrCmp(AV76PrimeiraVez, "S") == 0 )
				{
					AV76PrimeiraVez = "N";
					AV70MesAtual = AV79SdtItemDadosColecao.gxTpr_Mes;
					AV6AnoAtual = AV79SdtItemDadosColecao.gxTpr_Ano;
					AV87TipFasciAtual = AV79SdtItemDadosColecao.gxTpr_Dittipfasciculo;
				}
				// A change of year or month closes the current group. For example, after items
				// from March 2021 the first April 2021 item sends the March row, clears the day
				// fields and makes April the current group.
				if ( ( AV5Ano != AV6AnoAtual ) || ( AV69Mes != AV70MesAtual ) )
				{
					// The row is sent before the day fields are cleared, so it still holds the
					// values gathered for the finished group.
					sendrow_232( );
					sendsecurityrow_232( );
					/* Execute user subroutine: 'LIMPAR.DIA.ATUAL' */
					S112 ();
					if ( returnInSub )
					{
						if (true) return;
					}
					AV70MesAtual = AV79SdtItemDadosColecao.gxTpr_Mes;
					AV6AnoAtual = AV79SdtItemDadosColecao.gxTpr_Ano;
					AV87TipFasciAtual = AV79SdtItemDadosColecao.gxTpr_Dittipfasciculo;
				}
				// AV71MesAux is the input S122 reads, set here from the group's month rather than
				// the item's.
				AV71MesAux = AV70MesAtual;
				AssignAttri(sPrefix, false, "AV71MesAux", StringUtil.LTrimStr( (decimal)(AV71MesAux), 2, 0));
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vMESAUX", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV71MesAux), "Z9"), context));
				/* Execute user subroutine: 'CONVERTE.MES' */
				S122 ();
				if ( returnInSub )
				{
					if (true) return;
				}
				// The reference joins the group's year and month name, for example year 2021 and
				// month 3 give "2021/Março".
				AV78Referenc = context.localUtil.Format( (decimal)(AV6AnoAtual), "ZZZ9") + "/" + AV58DscMes;
				// Any type other than "N", including a blank, adds " Supl." to the label, for
				// example "12" becomes "12 Supl."; only the working variable changes, not the
				// label stored in the item.
				if ( StringUtil.StrCmp(AV55DitTipFasciculo, "N") != 0 )
				{
					AV65IdVolume = StringUtil.Trim( AV65IdVolume) + " Supl.";
					AssignAttri(sPrefix, false, "AV65IdVolume", AV65IdVolume);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vIDVOLUME", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV65IdVolume, "")), context));
				}
				/* Execute user subroutine: 'DIA.SEMANA' */
				S132 ();
				if ( returnInSub )
				{
					if (true) return;
				}
				AV94GXV1 = (int)(AV94GXV1+1);
			}
			// The loop sends a row only when the month changes, so the last group is sent here;
			// this call also runs when the collection is empty.
			sendrow_232( );
			sendsecurityrow_232( );
		}

		/// <summary>
		/// Day 1 is stored as the day to look up and sent to the client with up to four digits,
		/// then S142 searches the collection for it.
		/// </summary>
		protected void E136P2( )
		{
			/* 'VISUALIZAR.DOMINGO' Routine */
			AV73NroDia = 1;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E146P2( )
		{
			/* 'VISUALIZAR.SEGUNDA' Routine */
			AV73NroDia = 2;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E156P2( )
		{
			/* 'VISUALIZAR.TERCA' Routine */
			AV73NroDia = 3;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E166P2( )
		{
			/* 'VISUALIZAR.QUARTA' Routine */
			AV73NroDia = 4;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E176P2( )
		{
			/* 'VISUALIZAR.QUINTA' Routine */
			AV73NroDia = 5;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E186P2( )
		{
			/* 'VISUALIZAR.SEXTA' Routine */
			AV73NroDia = 6;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E196P2( )
		{
			/* 'VISUALIZAR.SABADO' Routine */
			AV73NroDia = 7;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// The number set here is the day position 8, not the 01 in the routine name; these
		/// numbered handlers continue the count after the seven before them.
		/// </summary>
		protected void E206P2( )
		{
			/* 'VISUALIZAR.01' Routine */
			AV73NroDia = 8;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Day position 9; like the other handlers, it changes only AV73NroDia before S142 runs.
		/// </summary>
		protected void E216P2( )
		{
			/* 'VISUALIZAR.02' Routine */
			AV73NroDia = 9;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E226P2( )
		{
			/* 'VISUALIZAR.03' Routine */
			AV73NroDia = 10;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E236P2( )
		{
			/* 'VISUALIZAR.04' Routine */
			AV73NroDia = 11;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E246P2( )
		{
			/* 'VISUALIZAR.05' Routine */
			AV73NroDia = 12;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E256P2( )
		{
			/* 'VISUALIZAR.06' Routine */
			AV73NroDia = 13;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E266P2( )
		{
			/* 'VISUALIZAR.07' Routine */
			AV73NroDia = 14;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E276P2( )
		{
			/* 'VISUALIZAR.08' Routine */
			AV73NroDia = 15;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E286P2( )
		{
			/* 'VISUALIZAR.09' Routine */
			AV73NroDia = 16;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E296P2( )
		{
			/* 'VISUALIZAR.10' Routine */
			AV73NroDia = 17;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E306P2( )
		{
			/* 'VISUALIZAR.11' Routine */
			AV73NroDia = 18;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E316P2( )
		{
			/* 'VISUALIZAR.12' Routine */
			AV73NroDia = 19;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E326P2( )
		{
			/* 'VISUALIZAR.13' Routine */
			AV73NroDia = 20;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E336P2( )
		{
			/* 'VISUALIZAR.14' Routine */
			AV73NroDia = 21;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E346P2( )
		{
			/* 'VISUALIZAR.15' Routine */
			AV73NroDia = 22;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E356P2( )
		{
			/* 'VISUALIZAR.16' Routine */
			AV73NroDia = 23;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E366P2( )
		{
			/* 'VISUALIZAR.17' Routine */
			AV73NroDia = 24;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E376P2( )
		{
			/* 'VISUALIZAR.18' Routine */
			AV73NroDia = 25;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E386P2( )
		{
			/* 'VISUALIZAR.19' Routine */
			AV73NroDia = 26;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E396P2( )
		{
			/* 'VISUALIZAR.20' Routine */
			AV73NroDia = 27;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E406P2( )
		{
			/* 'VISUALIZAR.21' Routine */
			AV73NroDia = 28;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E416P2( )
		{
			/* 'VISUALIZAR.22' Routine */
			AV73NroDia = 29;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		protected void E426P2( )
		{
			/* 'VISUALIZAR.23' Routine */
			AV73NroDia = 30;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// This handler sets the last day position, 31, matching the thirty-one day fields that
		/// S112 clears.
		/// </summary>
		protected void E436P2( )
		{
			/* 'VISUALIZAR.24' Routine */
			AV73NroDia = 31;
			AssignAttri(sPrefix, false, "AV73NroDia", StringUtil.LTrimStr( (decimal)(AV73NroDia), 4, 0));
			/* Execute user subroutine: 'PESQUISA.VOLUME' */
			S142 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Clears all thirty-one day fields. It runs before the first group and again after each
		/// row is sent, so values left in them from one group do not carry into the next row.
		/// </summary>
		protected void S112( )
		{
			/* 'LIMPAR.DIA.ATUAL' Routine */
			AV23dia01 = "";
			AV24dia02 = "";
			AV25dia03 = "";
			AV26dia04 = "";
			AV27dia05 = "";
			AV28dia06 = "";
			AV29dia07 = "";
			AV30dia08 = "";
			AV31dia09 = "";
			AV32dia10 = "";
			AV33dia11 = "";
			AV34dia12 = "";
			AV35dia13 = "";
			AV36dia14 = "";
			AV37dia15 = "";
			AV38dia16 = "";
			AV39dia17 = "";
			AV40dia18 = "";
			AV41dia19 = "";
			AV42dia20 = "";
			AV43dia21 = "";
			AV44dia22 = "";
			AV45dia23 = "";
			AV46dia24 = "";
			AV47dia25 = "";
			AV48dia26 = "";
			AV49dia27 = "";
			AV50dia28 = "";
			AV51dia29 = "";
			AV52dia30 = "";
			AV53dia31 = "";
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Sets AV58DscMes to the month name for AV71MesAux from 1 to 12 and sends it to the client
		/// with its signed hidden field. For any other value, such as 0 or 13, no branch matches
		/// and AV58DscMes keeps its previous value.
		/// </summary>
		protected void S122( )
		{
			/* 'CONVERTE.MES' Routine */
			if ( AV71MesAux == 1 )
			{
				// For example, month 1 gives "Janeiro", and the reference built in the start
				// routine then ends in "/Janeiro".
				AV58DscMes = "Janeiro";
				AssignAttri(sPrefix, false, "AV58DscMes", AV58DscMes);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDSCMES", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV58DscMes, "")), context));
			}
			else
			{
				if ( AV71MesAux == 2 )
				{
					AV58DscMes = "Fevereiro";
					AssignAttri(sPrefix, false, "AV58DscMes", AV58DscMes);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDSCMES", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV58DscMes, "")), context));
				}
				else
				{
					if ( AV71MesAux == 3 )
					{
						AV58DscMes = "Março";
						AssignAttri(sPrefix, false, "AV58DscMes", AV58DscMes);
						GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDSCMES", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV58DscMes, "")), context));
					}
					else
					{
						if ( AV71MesAux == 4 )
						{
							AV58DscMes = "Abril";
							AssignAttri(sPrefix, false, "AV58DscMes", AV58DscMes);
							GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDSCMES", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV58DscMes, "")), context));
						}
						else
						{
							if ( AV71MesAux == 5 )
							{
								AV58DscMes = "Maio";
								AssignAttri(sPrefix, false, "AV58DscMes", AV58DscMes);
								GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDSCMES", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV58DscMes, "")), context));
							}
							else
							{
								if ( AV71MesAux == 6 )
								{
									AV58DscMes = "Junho";
									AssignAttri(sPrefix, false, "AV58DscMes", AV58DscMes);
									GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDSCMES", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV58DscMes, "")), context));
								}
								else
								{
									if ( AV71MesAux == 7 )
									{
										AV58DscMes = "Julho";
										AssignAttri(sPrefix, false, "AV58DscMes", AV58DscMes);
										GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDSCMES", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV58DscMes, "")), context));
									}
									else
									{
										if ( AV71MesAux == 8 )
										{
											AV58DscMes = "Agosto";
											AssignAttri(sPrefix, false, "AV58DscMes", AV58DscMes);
											GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDSCMES", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV58DscMes, "")), context));
										}
										else
										{
											if ( AV71MesAux == 9 )
											{
												AV58DscMes = "Setembro";
												AssignAttri(sPrefix, false, "AV58DscMes", AV58DscMes);
												GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDSCMES", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV58DscMes, "")), context));
											}
											else
											{
												if ( AV71MesAux == 10 )
												{
													AV58DscMes = "Outubro";
													AssignAttri(sPrefix, false, "AV58DscMes", AV58DscMes);
													GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDSCMES", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV58DscMes, "")), context));
												}
												else
												{
													if ( AV71MesAux == 11 )
													{
														AV58DscMes = "Novembro";
														AssignAttri(sPrefix, false, "AV58DscMes", AV58DscMes);
														GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDSCMES", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV58DscMes, "")), context));
													}
													else
													{
														if ( AV71MesAux == 12 )
														{
															AV58DscMes = "Dezembro";
															AssignAttri(sPrefix, false, "AV58DscMes", AV58DscMes);
															GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDSCMES", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV58DscMes, "")), context));
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Finds the volume published on day AV73NroDia of the current year and month, then opens
		/// quariren053 in a pop-up. When several issues share that day, the last one in the list wins.
		/// When none matches, AV60DvoNroVolume keeps its earlier value.
		/// </summary>
		protected void S142( )
		{
			/* 'PESQUISA.VOLUME' Routine */
			AV95GXV2 = 1;
			// The whole collection is scanned with no early exit, so a later match overwrites an
			// earlier one.
			while ( AV95GXV2 <= ((System.Collections.Generic.List<SdtSdtItensDaColecao>)AV80SdtRowDadosColecao).Count )
			{
				AV79SdtItemDadosColecao = ((SdtSdtItensDaColecao)AV80SdtRowDadosColecao.Item(AV95GXV2));
				// All three parts must match: an item with the same day in another month or year
				// is skipped.
				if ( ( AV79SdtItemDadosColecao.gxTpr_Dia == AV73NroDia ) && ( AV79SdtItemDadosColecao.gxTpr_Ano == AV6AnoAtual ) && ( AV79SdtItemDadosColecao.gxTpr_Mes == AV70MesAtual ) )
				{
					// The matched volume number is also sent to the client as at most six digits.
					AV60DvoNroVolume = AV79SdtItemDadosColecao.gxTpr_Dvonrovolume;
					AssignAttri(sPrefix, false, "AV60DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV60DvoNroVolume), 6, 0));
				}
				AV95GXV2 = (int)(AV95GXV2+1);
			}
			// Parameters are passed positionally, separated by commas and each URL-encoded. Their
			// order must match what quariren053 reads. The last parameter is always 0.
			context.PopUp(formatLink("quariren053.aspx") + "?" + UrlEncode(""+AV56DocNro) + "," + UrlEncode(""+AV88UndCod) + "," + UrlEncode(""+AV57DoeNroSequencia) + "," + UrlEncode(""+AV60DvoNroVolume) + "," + UrlEncode("" +0), new Object[] {"AV56DocNro","AV88UndCod","AV57DoeNroSequencia","AV60DvoNroVolume",""});
		}

	}
}
