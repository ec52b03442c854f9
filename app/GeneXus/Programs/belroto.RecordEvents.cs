/*
 * Event handlers for the belroto page, each acting on the parameters that identify the current
 * record: document number, depositary unit, subscription, item, article and field type. The
 * navigation handlers ask a procedure for a neighbouring number and reload belroto.aspx with the
 * same six parameters. Most other handlers first run S162, stop if it set returnInSub, and then
 * open a popup keyed by the document number. AssignAttri pushes each changed variable back to the
 * client so the screen shows values changed by the called procedures.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class belroto : GXDataArea , System.Web.SessionState.IRequiresSessionState {
		 protected void E191E2( )
		 {
			 // Moving to the next record is allowed only when ParmNroItem is 0; with any other
			 // item number the user gets a message instead.
			 if ( (0==AV90ParmNroItem) )
			 {
				 AV80NroDocumentoNavegar = AV89ParmNroDocumento;
				 // For field type DOC the number goes through garnorex250, otherwise through
				 // pmap059, both with mode PROXIMO. The number is passed by reference, so whatever
				 // value the procedure leaves becomes the navigation target.
				 if ( StringUtil.StrCmp(AV92ParmTipCampo, "DOC") == 0 )
				 {
					 GXt_char4 = "PROXIMO";
					 new garnorex250(context ).execute( ref  AV80NroDocumentoNavegar, ref  GXt_char4) ;
				 }
				 else
				 {
					 new pmap059(context ).execute( ref  AV80NroDocumentoNavegar, "PROXIMO") ;
				 }
				 // Reloads belroto.aspx with six comma-separated, URL-encoded parameters in this
				 // order: document, depositary unit, subscription, item, article, field type. Only
				 // the document number differs from the current page.
				 CallWebObject(formatLink("belroto.aspx") + "?" + UrlEncode("" +AV80NroDocumentoNavegar) + "," + UrlEncode("" +AV91ParmNroUnidadeDepositariaFasciculo) + "," + UrlEncode("" +AV88ParmNroAssinatura) + "," + UrlEncode("" +AV90ParmNroItem) + "," + UrlEncode("" +AV87ParmNroArtigo) + "," + UrlEncode(StringUtil.RTrim(AV92ParmTipCampo)));
				 context.wjLocDisableFrm = 1;
			 }
			 else
			 {
				 GX_msglist.addItem("Função não ativa para analíticas");
			 }
		 }

		 protected void E201E2( )
		 {
			 // Works like E191E2 but moves to the previous record: same ParmNroItem gate and same
			 // URL, but with mode ANTERIOR, using garnorex199 for DOC and pmap058 otherwise.
			 if ( (0==AV90ParmNroItem) )
			 {
				 AV80NroDocumentoNavegar = AV89ParmNroDocumento;
				 if ( StringUtil.StrCmp(AV92ParmTipCampo, "DOC") == 0 )
				 {
					 GXt_char4 = "ANTERIOR";
					 new garnorex199(context ).execute( ref  AV80NroDocumentoNavegar, ref  GXt_char4) ;
				 }
				 else
				 {
					 GXt_char4 = "ANTERIOR"; new pmap058(context ).execute( ref  AV80NroDocumentoNavegar, ref  GXt_char4) ;
				 }
				 CallWebObject(formatLink("belroto.aspx") + "?" + UrlEncode("" +AV80NroDocumentoNavegar) + "," + UrlEncode("" +AV91ParmNroUnidadeDepositariaFasciculo) + "," + UrlEncode("" +AV88ParmNroAssinatura) + "," + UrlEncode("" +AV90ParmNroItem) + "," + UrlEncode("" +AV87ParmNroArtigo) + "," + UrlEncode(StringUtil.RTrim(AV92ParmTipCampo)));
				 context.wjLocDisableFrm = 1;
			 }
			 else
			 {
				 GX_msglist.addItem("Função não ativa para analíticas");
			 }
		 }

		 protected void E311E2( )
		 {
			 // Sets the first-time flag to S and pushes it to the client.
			 AV98ScrIndPrimeiraVez = "S";
			 AssignAttri("", false, "AV98ScrIndPrimeiraVez", AV98ScrIndPrimeiraVez);
		 }

		 /// <summary>
		 /// Delete runs in two passes through garnorex379: "VERIFICA" checks the record, then
		 /// "ELIMINA#" deletes it only if the check left TemErro at "N".
		 /// </summary>
		 protected void E211E2( )
		 {
			 S162 ();
			 if (returnInSub) return;
			 // TemErro is reset before the VERIFICA pass, so a value left from an earlier attempt
			 // cannot block this one.
			 AV108TemErro = "N";
			 if ( StringUtil.StrCmp(AV108TemErro, "N") == 0 )
			 {
				 GXt_char4 = "VERIFICA";
				 new garnorex379(context ).execute( ref  AV89ParmNroDocumento, ref  GXt_char4, ref  AV108TemErro, ref  AV78MsgErro) ;
				 AssignAttri("", false, "AV89ParmNroDocumento", StringUtil.LTrimStr( (decimal)(AV89ParmNroDocumento), 6, 0));
				 AssignAttri("", false, "AV78MsgErro", AV78MsgErro);
			 }
			 if ( StringUtil.StrCmp(AV108TemErro, "N") == 0 )
			 {
				 GXt_char4 = "ELIMINA#";
				 new garnorex379(context ).execute( ref  AV89ParmNroDocumento, ref  GXt_char4, ref  AV108TemErro, ref  AV78MsgErro) ;
				 AssignAttri("", false, "AV89ParmNroDocumento", StringUtil.LTrimStr( (decimal)(AV89ParmNroDocumento), 6, 0));
				 AssignAttri("", false, "AV78MsgErro", AV78MsgErro);
				 // After deleting, the screen goes to talvinor013 because this record no longer
				 // exists.
				 CallWebObject(formatLink("talvinor013.aspx"));
				 context.wjLocDisableFrm = 1;
			 }
			 // Runs on both paths, so the user sees the check's error text when the delete is
			 // refused, and the procedure's message after ELIMINA#.
			 GX_msglist.addItem(AV78MsgErro);
		 }

		 protected void E221E2( )
		 {
			 // Like every popup handler here, this one stops early if S162 set returnInSub.
			 S162 ();
			 if (returnInSub) return;
			 context.PopUp(formatLink("talvinor017.aspx") + "?" + UrlEncode(""+AV89ParmNroDocumento), new Object[] {});
		 }

		 protected void E231E2( )
		 {
			 S162 ();
			 if (returnInSub) return;
			 // Field type DOC opens talvinor128 with five identifying numbers and lists them as
			 // returned variables. Any other type opens talvinor016 with only the document number.
			 if ( StringUtil.StrCmp(AV92ParmTipCampo, "DOC") == 0 )
			 {
				 context.PopUp(formatLink("talvinor128.aspx") + "?" + UrlEncode(""+AV89ParmNroDocumento) + "," + UrlEncode(""+AV91ParmNroUnidadeDepositariaFasciculo) + "," + UrlEncode(""+AV88ParmNroAssinatura) + "," + UrlEncode(""+AV90ParmNroItem) + "," + UrlEncode(""+AV87ParmNroArtigo), new Object[] {"AV89ParmNroDocumento","AV91ParmNroUnidadeDepositariaFasciculo","AV88ParmNroAssinatura","AV90ParmNroItem","AV87ParmNroArtigo"});
			 }
			 else
			 {
				 context.PopUp(formatLink("talvinor016.aspx") + "?" + UrlEncode(""+AV89ParmNroDocumento), new Object[] {"AV89ParmNroDocumento"});
			 }
		 }

		 protected void E241E2( )
		 {
			 S162 ();
			 if (returnInSub) return;
			 // HstTipEntidade goes first. The document number is formatted as a 6-digit integer
			 // and then trimmed, so 42 is sent as "42" with no padding.
			 context.PopUp(formatLink("talvinor073.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV63HstTipEntidade)) + "," + UrlEncode(StringUtil.RTrim(StringUtil.Trim( StringUtil.Str( (decimal)(AV89ParmNroDocumento), 6, 0)))), new Object[] {});
		 }

		 protected void E251E2( )
		 {
			 S162 ();
			 if (returnInSub) return;
			 // pmip057 receives the document number by reference. The success message is added
			 // without checking any result.
			 new pmip057(context ).execute( ref  AV89ParmNroDocumento) ;
			 AssignAttri("", false, "AV89ParmNroDocumento", StringUtil.LTrimStr( (decimal)(AV89ParmNroDocumento), 6, 0));
			 GX_msglist.addItem("Marcação / Desmarcação da revisão da autoridade executada com sucesso");
		 }

		 protected void E261E2( )
		 {
			 S162 ();
			 if (returnInSub) return;
			 if ( StringUtil.StrCmp(AV92ParmTipCampo, "AUT") == 0 )
			 {
				 // The value is cleared first, so if cursor H001E7 returns no row for this
				 // document, hmaw022 receives an empty value rather than a stale one.
				 AV6AtdValCampo008 = "";
				 AssignAttri("", false, "AV6AtdValCampo008", AV6AtdValCampo008);
				 /* Using cursor H001E7 */
				 pr_default.execute(5, new Object[] {AV89ParmNroDocumento});
				 // Reads at most one row: the break leaves after the first row, and status 101
				 // ends the loop when there is none.
				 while ( (pr_default.getStatus(5) != 101) )
				 {
					 A255AtdNro = H001E7_A255AtdNro[0];
					 A381AtdValCamp = H001E7_A381AtdValCamp[0];
					 AV6AtdValCampo008 = A381AtdValCamp;
					 AssignAttri("", false, "AV6AtdValCampo008", AV6AtdValCampo008);
					 if (true) break;
				 }
				 pr_default.close(5);
				 context.PopUp(formatLink("hmaw022.aspx") + "?" + UrlEncode(""+AV89ParmNroDocumento) + "," + UrlEncode(StringUtil.RTrim(AV6AtdValCampo008)), new Object[] {"AV6AtdValCampo008"});
			 }
			 else
			 {
				 // Outside AUT, article 0 opens sysara in popup mode with only the document
				 // number. A nonzero article opens valsarix63 with document, item and article.
				 if ( AV87ParmNroArtigo == 0 )
				 {
					 context.PopUp(formatLink("sysara.aspx") + "?" + UrlEncode(""+AV89ParmNroDocumento) + "," + UrlEncode(StringUtil.RTrim("popup")), new Object[] {});
				 }
				 else
				 {
					 context.PopUp(formatLink("valsarix63.aspx") + "?" + UrlEncode(""+AV89ParmNroDocumento) + "," + UrlEncode(""+AV90ParmNroItem) + "," + UrlEncode(""+AV87ParmNroArtigo), new Object[] {});
				 }
			 }
		 }

		 protected void E271E2( )
		 {
			 S162 ();
			 if (returnInSub) return;
			 context.PopUp(formatLink("talvinor174.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV125VncCodOrigem)), new Object[] {});
		 }

		 protected void E281E2( )
		 {
			 // Works out the number for a new authority: pmap058 with mode ULTIMO fills
			 // UltimoNroAutoridade, then one is added, so 250 becomes 251.
			 GXt_char4 = "ULTIMO"; new pmap058(context ).execute( ref  AV119UltimoNroAutoridade, ref  GXt_char4) ;
			 AssignAttri("", false, "AV119UltimoNroAutoridade", StringUtil.LTrimStr( (decimal)(AV119UltimoNroAutoridade), 6, 0));
			 AV119UltimoNroAutoridade = (int)(AV119UltimoNroAutoridade+1);
			 AssignAttri("", false, "AV119UltimoNroAutoridade", StringUtil.LTrimStr( (decimal)(AV119UltimoNroAutoridade), 6, 0));
			 // Opens belroto for that number with unit, subscription, item and article all set to
			 // 0 and field type AUT. Because item is 0, the new page also passes the next/previous
			 // navigation gate.
			 CallWebObject(formatLink("belroto.aspx") + "?" + UrlEncode("" +AV119UltimoNroAutoridade) + "," + UrlEncode("" +0) + "," + UrlEncode("" +0) + "," + UrlEncode("" +0) + "," + UrlEncode("" +0) + "," + UrlEncode(StringUtil.RTrim("AUT")));
			 context.wjLocDisableFrm = 1;
		 }

		 protected void E291E2( )
		 {
			 S162 ();
			 if (returnInSub) return;
			 // Passes document, item and article to hmaw008 and lists no returned variables.
			 context.PopUp(formatLink("hmaw008.aspx") + "?" + UrlEncode(""+AV89ParmNroDocumento) + "," + UrlEncode(""+AV90ParmNroItem) + "," + UrlEncode(""+AV87ParmNroArtigo), new Object[] {});
		 }

	}
}
