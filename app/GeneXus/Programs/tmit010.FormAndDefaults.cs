/*
 * Writes the closing part of this page's HTML form and sets up its record fields.
 * RenderHtmlCloseForm calls SendCloseFormHiddens, which first writes a hash over a salt and six
 * attribute values, keyed per session. It then writes the Z- and O-prefixed copies of the
 * attributes, the form's status flags, mode, variables and some of those six attributes as plain
 * hidden fields, and closes the form. InitializeNonKey4T1 resets every non-key attribute to its
 * default, mirrors the defaults into the O fields and clears the Z fields, while
 * StandaloneModalInsert loads attributes from their i-prefixed counterparts.
 */
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Security;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class tmit010 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Collects a salt and six attribute values as text, hashes the string form of that list
		/// with a per-session key and writes the result to the "hsh" hidden field. The same six
		/// attributes are also sent as the plain hidden fields TIDQTDDIAS, TIDVALCONF, TIDCAMPO2L,
		/// TIDIND3, TIDIND4 and TIDIND5 at the end of SendCloseFormHiddens. Any attribute added
		/// here, or any change in how one is formatted, changes the hash.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			// The key is the GX_SESSION_ID cookie decrypted with the server key, so the hash
			// depends on the current session. It is kept in the GXKey field rather than in a local
			// variable.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshTMit010");
			// The numeric day count is formatted with a three-digit "ZZ9" picture, while the
			// string attributes below are formatted and then right-trimmed. Trailing padding
			// therefore has no effect on the hashed text.
			forbiddenHiddens.Add("TidQtdDias", context.localUtil.Format( (decimal)(A948TidQtdDias), "ZZ9"));
			forbiddenHiddens.Add("TidValConf", StringUtil.RTrim( context.localUtil.Format( A952TidValConf, "")));
			forbiddenHiddens.Add("TidCampo2L", StringUtil.RTrim( context.localUtil.Format( A937TidCampo2L, "")));
			forbiddenHiddens.Add("TidInd3", StringUtil.RTrim( context.localUtil.Format( A1103TidInd3, "")));
			forbiddenHiddens.Add("TidInd4", StringUtil.RTrim( context.localUtil.Format( A1304TidInd4, "")));
			forbiddenHiddens.Add("TidInd5", StringUtil.RTrim( context.localUtil.Format( A1305TidInd5, "")));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			GXUtil.WriteLogInfo("tmit010:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Writes the hash first, then one hidden field per Z-prefixed attribute copy and per
		/// O-prefixed copy, then the status flags, mode, variables and current attributes. Strings
		/// are right-trimmed. Numbers go through NToC with their width and decimal places and are
		/// then left-trimmed, so a day count of 7 at width 3 is sent as "7".
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z1TidCod", StringUtil.RTrim( Z1TidCod));
			GxWebStd.gx_hidden_field( context, "Z942TidDes", StringUtil.RTrim( Z942TidDes));
			GxWebStd.gx_hidden_field( context, "Z944TidIndForm", StringUtil.RTrim( Z944TidIndForm));
			GxWebStd.gx_hidden_field( context, "Z946TidIndNroT", StringUtil.RTrim( Z946TidIndNroT));
			GxWebStd.gx_hidden_field( context, "Z953TidValDiaA", StringUtil.LTrim( StringUtil.NToC( Z953TidValDiaA, 12, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z948TidQtdDias", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z948TidQtdDias), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z936TidCampo1L", StringUtil.RTrim( Z936TidCampo1L));
			GxWebStd.gx_hidden_field( context, "Z939TidCodDici", StringUtil.RTrim( Z939TidCodDici));
			GxWebStd.gx_hidden_field( context, "Z952TidValConf", StringUtil.RTrim( Z952TidValConf));
			GxWebStd.gx_hidden_field( context, "Z941TidCodNive", StringUtil.RTrim( Z941TidCodNive));
			GxWebStd.gx_hidden_field( context, "Z940TidCodMate", StringUtil.RTrim( Z940TidCodMate));
			GxWebStd.gx_hidden_field( context, "Z945TidIndModo", StringUtil.RTrim( Z945TidIndModo));
			GxWebStd.gx_hidden_field( context, "Z950TidTipExte", StringUtil.RTrim( Z950TidTipExte));
			GxWebStd.gx_hidden_field( context, "Z951TidTxtEtqL", StringUtil.RTrim( Z951TidTxtEtqL));
			GxWebStd.gx_hidden_field( context, "Z937TidCampo2L", StringUtil.RTrim( Z937TidCampo2L));
			GxWebStd.gx_hidden_field( context, "Z947TidIndRecu", StringUtil.RTrim( Z947TidIndRecu));
			GxWebStd.gx_hidden_field( context, "Z943TidIndAnot", StringUtil.RTrim( Z943TidIndAnot));
			GxWebStd.gx_hidden_field( context, "Z938TidCodArti", StringUtil.RTrim( Z938TidCodArti));
			GxWebStd.gx_hidden_field( context, "Z949TidQtdRese", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z949TidQtdRese), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z954TidValHora", StringUtil.LTrim( StringUtil.NToC( Z954TidValHora, 11, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1100TidTipAcer", StringUtil.RTrim( Z1100TidTipAcer));
			GxWebStd.gx_hidden_field( context, "Z1101TidInd1", StringUtil.RTrim( Z1101TidInd1));
			GxWebStd.gx_hidden_field( context, "Z1102TidInd2", StringUtil.RTrim( Z1102TidInd2));
			GxWebStd.gx_hidden_field( context, "Z1103TidInd3", StringUtil.RTrim( Z1103TidInd3));
			GxWebStd.gx_hidden_field( context, "Z1107TidNroDocu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1107TidNroDocu), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1196TidIndExig", StringUtil.RTrim( Z1196TidIndExig));
			GxWebStd.gx_hidden_field( context, "Z1304TidInd4", StringUtil.RTrim( Z1304TidInd4));
			GxWebStd.gx_hidden_field( context, "Z1305TidInd5", StringUtil.RTrim( Z1305TidInd5));
			GxWebStd.gx_hidden_field( context, "O942TidDes", StringUtil.RTrim( O942TidDes));
			GxWebStd.gx_hidden_field( context, "O953TidValDiaA", StringUtil.LTrim( StringUtil.NToC( O953TidValDiaA, 12, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "O954TidValHora", StringUtil.LTrim( StringUtil.NToC( O954TidValHora, 11, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "O945TidIndModo", StringUtil.RTrim( O945TidIndModo));
			GxWebStd.gx_hidden_field( context, "O946TidIndNroT", StringUtil.RTrim( O946TidIndNroT));
			GxWebStd.gx_hidden_field( context, "O1100TidTipAcer", StringUtil.RTrim( O1100TidTipAcer));
			GxWebStd.gx_hidden_field( context, "O949TidQtdRese", StringUtil.LTrim( StringUtil.NToC( (decimal)(O949TidQtdRese), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "O1101TidInd1", StringUtil.RTrim( O1101TidInd1));
			GxWebStd.gx_hidden_field( context, "O950TidTipExte", StringUtil.RTrim( O950TidTipExte));
			GxWebStd.gx_hidden_field( context, "O951TidTxtEtqL", StringUtil.RTrim( O951TidTxtEtqL));
			GxWebStd.gx_hidden_field( context, "O943TidIndAnot", StringUtil.RTrim( O943TidIndAnot));
			GxWebStd.gx_hidden_field( context, "O1107TidNroDocu", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1107TidNroDocu), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "O944TidIndForm", StringUtil.RTrim( O944TidIndForm));
			GxWebStd.gx_hidden_field( context, "O939TidCodDici", StringUtil.RTrim( O939TidCodDici));
			GxWebStd.gx_hidden_field( context, "O938TidCodArti", StringUtil.RTrim( O938TidCodArti));
			GxWebStd.gx_hidden_field( context, "O941TidCodNive", StringUtil.RTrim( O941TidCodNive));
			GxWebStd.gx_hidden_field( context, "O940TidCodMate", StringUtil.RTrim( O940TidCodMate));
			GxWebStd.gx_hidden_field( context, "O936TidCampo1L", StringUtil.RTrim( O936TidCampo1L));
			GxWebStd.gx_hidden_field( context, "O1102TidInd2", StringUtil.RTrim( O1102TidInd2));
			// IsConfirmed and IsModified travel as numbers of width 4 with no decimals; Gx_mode
			// follows under the name "Mode".
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vEVTCODORIGEM", StringUtil.RTrim( AV49EvtCodOrigem));
			GxWebStd.gx_hidden_field( context, "vEVTTIPORIGEM", StringUtil.RTrim( AV48EvtTipOrigem));
			GxWebStd.gx_hidden_field( context, "vTIDCODARTIGOSDICIONARIOMARC", StringUtil.RTrim( AV18TidCodArtigosDicionarioMarc));
			// Each of the two dictionary variables is paired with a gxhash_ field holding a signed
			// token built from the same right-trimmed, formatted value. If either the value or its
			// formatting changes, both fields must change together.
			GxWebStd.gx_hidden_field( context, "gxhash_vTIDCODARTIGOSDICIONARIOMARC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV18TidCodArtigosDicionarioMarc, "")), context));
			GxWebStd.gx_hidden_field( context, "vTIDCODDICIONARIOMARC", StringUtil.RTrim( AV19TidCodDicionarioMarc));
			GxWebStd.gx_hidden_field( context, "gxhash_vTIDCODDICIONARIOMARC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV19TidCodDicionarioMarc, "")), context));
			GxWebStd.gx_hidden_field( context, "vTIDCOD", StringUtil.RTrim( AV15TidCod));
			// Gx_BScreen is written with a width of one digit.
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vTIDVALCONFIGETQLOMBADA", StringUtil.RTrim( AV22TidValConfigEtqLombada));
			GxWebStd.gx_hidden_field( context, "TIDVALCONF", StringUtil.RTrim( A952TidValConf));
			GxWebStd.gx_hidden_field( context, "vINDARQUIVOSLIBERADO", StringUtil.RTrim( AV10IndArquivosLiberado));
			GxWebStd.gx_hidden_field( context, "vUSUCODCORR", StringUtil.RTrim( AV26UsuCodCorr));
			GxWebStd.gx_hidden_field( context, "TIDQTDDIAS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A948TidQtdDias), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "TIDCAMPO2L", StringUtil.RTrim( A937TidCampo2L));
			GxWebStd.gx_hidden_field( context, "TIDIND3", StringUtil.RTrim( A1103TidInd3));
			GxWebStd.gx_hidden_field( context, "TIDIND4", StringUtil.RTrim( A1304TidInd4));
			GxWebStd.gx_hidden_field( context, "TIDIND5", StringUtil.RTrim( A1305TidInd5));
			GxWebStd.gx_hidden_field( context, "vINDORIGEM", StringUtil.RTrim( AV12IndOrigem));
		}

		/// <summary>
		/// The order matters. The hidden fields, focus control, encryption key, security token,
		/// component objects, server commands and state are all written before the closing form
		/// tag, so they are posted with the form. Scripts are included only after the tag.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			// Anything written after this tag lies outside the form and is not submitted with it.
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs the standalone startup, then reports whether the request is an Ajax call, returning
		/// 1 for an Ajax call and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( )==true ? 1 : 0);
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Wraps Draw's output in a div whose class is "gx-ct-body " plus the form class and a
		/// "-fx" suffix. A form class of "Form" gives "gx-ct-body Form-fx". A blank one falls back
		/// to "gx-ct-body form-horizontal Form-fx".
		/// </summary>
		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			GxWebStd.ClassAttribute( context, "gx-ct-body " + ((String.IsNullOrEmpty(StringUtil.RTrim( Form.Class))) ? "form-horizontal Form" : Form.Class) + "-fx");
			context.WriteHtmlText( ">") ;
			Draw( ) ;
			context.WriteHtmlText( "</div>") ;
		}

		/// <summary>
		/// Event dispatch is delegated entirely to Process.
		/// </summary>
		public override void DispatchEvents( )
		{
			Process( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Builds the page link from tmit010.aspx with the right-trimmed, URL-encoded key A1TidCod
		/// as the only query value. A key of "AB" padded with spaces yields "tmit010.aspx?AB".
		/// </summary>
		public override String GetSelfLink( )
		{
			return formatLink("tmit010.aspx")  + "?" + UrlEncode(StringUtil.RTrim(A1TidCod)) ;
		}

		public override String GetPgmname( )
		{
			return "TMit010" ;
		}

		public override String GetPgmdesc( )
		{
			return "Tipo de documentos" ;
		}

		/// <summary>
		/// Resets every non-key attribute in three passes; A1TidCod itself is left untouched.
		/// First, each attribute gets an empty string, zero or a fixed default and is pushed to the
		/// client with AssignAttri. Next, the O copies are taken from those defaults. Last, the Z
		/// copies are cleared.
		/// </summary>
		protected void InitializeNonKey4T1( )
		{
			A942TidDes = "";
			AssignAttri("", false, "A942TidDes", A942TidDes);
			A953TidValDiaA = 0;
			AssignAttri("", false, "A953TidValDiaA", StringUtil.LTrimStr( A953TidValDiaA, 12, 2));
			A948TidQtdDias = 0;
			AssignAttri("", false, "A948TidQtdDias", StringUtil.LTrimStr( (decimal)(A948TidQtdDias), 3, 0));
			A951TidTxtEtqL = "";
			AssignAttri("", false, "A951TidTxtEtqL", A951TidTxtEtqL);
			A937TidCampo2L = "";
			AssignAttri("", false, "A937TidCampo2L", A937TidCampo2L);
			A938TidCodArti = "";
			AssignAttri("", false, "A938TidCodArti", A938TidCodArti);
			A954TidValHora = 0;
			AssignAttri("", false, "A954TidValHora", StringUtil.LTrimStr( A954TidValHora, 11, 2));
			A1103TidInd3 = "";
			// For TidInd3, TidTipAcer, TidInd1, TidInd2 and TidNroDocu, the n-prefixed flag is set
			// false together with the value.
			n1103TidInd3 = false;
			AssignAttri("", false, "A1103TidInd3", A1103TidInd3);
			A1304TidInd4 = "";
			AssignAttri("", false, "A1304TidInd4", A1304TidInd4);
			A1305TidInd5 = "";
			AssignAttri("", false, "A1305TidInd5", A1305TidInd5);
			// From here on, attributes get fixed non-empty defaults rather than empty or zero
			// values.
			A944TidIndForm = "MNT";
			AssignAttri("", false, "A944TidIndForm", A944TidIndForm);
			A946TidIndNroT = "S";
			AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
			A936TidCampo1L = "000";
			AssignAttri("", false, "A936TidCampo1L", A936TidCampo1L);
			A939TidCodDici = "MNT";
			AssignAttri("", false, "A939TidCodDici", A939TidCodDici);
			// This default comes from AV22TidValConfigEtqLombada, so that variable must already
			// hold its value when this method runs; otherwise TidValConf takes whatever the
			// variable currently contains.
			A952TidValConf = AV22TidValConfigEtqLombada;
			AssignAttri("", false, "A952TidValConf", A952TidValConf);
			A941TidCodNive = "m";
			AssignAttri("", false, "A941TidCodNive", A941TidCodNive);
			A940TidCodMate = "LIV";
			AssignAttri("", false, "A940TidCodMate", A940TidCodMate);
			A945TidIndModo = "N";
			AssignAttri("", false, "A945TidIndModo", A945TidIndModo);
			A950TidTipExte = "LIVRO";
			AssignAttri("", false, "A950TidTipExte", A950TidTipExte);
			A947TidIndRecu = "S";
			AssignAttri("", false, "A947TidIndRecu", A947TidIndRecu);
			A943TidIndAnot = "N";
			AssignAttri("", false, "A943TidIndAnot", A943TidIndAnot);
			// TidQtdRese is the only numeric attribute here with a non-zero default, 3; it is
			// formatted at width 3 with no decimals.
			A949TidQtdRese = 3;
			AssignAttri("", false, "A949TidQtdRese", StringUtil.LTrimStr( (decimal)(A949TidQtdRese), 3, 0));
			A1100TidTipAcer = "B";
			n1100TidTipAcer = false;
			AssignAttri("", false, "A1100TidTipAcer", A1100TidTipAcer);
			A1101TidInd1 = "S";
			n1101TidInd1 = false;
			AssignAttri("", false, "A1101TidInd1", A1101TidInd1);
			A1102TidInd2 = "S";
			n1102TidInd2 = false;
			AssignAttri("", false, "A1102TidInd2", A1102TidInd2);
			A1107TidNroDocu = 0;
			n1107TidNroDocu = false;
			AssignAttri("", false, "A1107TidNroDocu", StringUtil.LTrimStr( (decimal)(A1107TidNroDocu), 7, 0));
			A1196TidIndExig = "S";
			AssignAttri("", false, "A1196TidIndExig", A1196TidIndExig);
			// The O copies are taken after the defaults, so each O field equals its default. The
			// AssignAttri calls between them resend the unchanged A values to the client.
			O942TidDes = A942TidDes;
			AssignAttri("", false, "A942TidDes", A942TidDes);
			O953TidValDiaA = A953TidValDiaA;
			AssignAttri("", false, "A953TidValDiaA", StringUtil.LTrimStr( A953TidValDiaA, 12, 2));
			O954TidValHora = A954TidValHora;
			AssignAttri("", false, "A954TidValHora", StringUtil.LTrimStr( A954TidValHora, 11, 2));
			O945TidIndModo = A945TidIndModo;
			AssignAttri("", false, "A945TidIndModo", A945TidIndModo);
			O946TidIndNroT = A946TidIndNroT;
			AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
			O1100TidTipAcer = A1100TidTipAcer;
			n1100TidTipAcer = false;
			AssignAttri("", false, "A1100TidTipAcer", A1100TidTipAcer);
			O949TidQtdRese = A949TidQtdRese;
			AssignAttri("", false, "A949TidQtdRese", StringUtil.LTrimStr( (decimal)(A949TidQtdRese), 3, 0));
			O1101TidInd1 = A1101TidInd1;
			n1101TidInd1 = false;
			AssignAttri("", false, "A1101TidInd1", A1101TidInd1);
			O950TidTipExte = A950TidTipExte;
			AssignAttri("", false, "A950TidTipExte", A950TidTipExte);
			O951TidTxtEtqL = A951TidTxtEtqL;
			AssignAttri("", false, "A951TidTxtEtqL", A951TidTxtEtqL);
			O943TidIndAnot = A943TidIndAnot;
			AssignAttri("", false, "A943TidIndAnot", A943TidIndAnot);
			O1107TidNroDocu = A1107TidNroDocu;
			n1107TidNroDocu = false;
			AssignAttri("", false, "A1107TidNroDocu", StringUtil.LTrimStr( (decimal)(A1107TidNroDocu), 7, 0));
			O944TidIndForm = A944TidIndForm;
			AssignAttri("", false, "A944TidIndForm", A944TidIndForm);
			O939TidCodDici = A939TidCodDici;
			AssignAttri("", false, "A939TidCodDici", A939TidCodDici);
			O938TidCodArti = A938TidCodArti;
			AssignAttri("", false, "A938TidCodArti", A938TidCodArti);
			O941TidCodNive = A941TidCodNive;
			AssignAttri("", false, "A941TidCodNive", A941TidCodNive);
			O940TidCodMate = A940TidCodMate;
			AssignAttri("", false, "A940TidCodMate", A940TidCodMate);
			O936TidCampo1L = A936TidCampo1L;
			AssignAttri("", false, "A936TidCampo1L", A936TidCampo1L);
			O1102TidInd2 = A1102TidInd2;
			n1102TidInd2 = false;
			AssignAttri("", false, "A1102TidInd2", A1102TidInd2);
			// The Z copies are cleared to empty strings or zero, not to the defaults. The Z and O
			// hidden fields therefore differ after a reset, for example O945TidIndModo is "N"
			// while Z945TidIndModo is "".
			Z942TidDes = "";
			Z944TidIndForm = "";
			Z946TidIndNroT = "";
			Z953TidValDiaA = 0;
			Z948TidQtdDias = 0;
			Z936TidCampo1L = "";
			Z939TidCodDici = "";
			Z952TidValConf = "";
			Z941TidCodNive = "";
			Z940TidCodMate = "";
			Z945TidIndModo = "";
			Z950TidTipExte = "";
			Z951TidTxtEtqL = "";
			Z937TidCampo2L = "";
			Z947TidIndRecu = "";
			Z943TidIndAnot = "";
			Z938TidCodArti = "";
			Z949TidQtdRese = 0;
			Z954TidValHora = 0;
			Z1100TidTipAcer = "";
			Z1101TidInd1 = "";
			Z1102TidInd2 = "";
			Z1103TidInd3 = "";
			Z1107TidNroDocu = 0;
			Z1196TidIndExig = "";
			Z1304TidInd4 = "";
			Z1305TidInd5 = "";
		}

		/// <summary>
		/// Initialization covers only the non-key attributes, through InitializeNonKey4T1.
		/// </summary>
		protected void InitAll4T1( )
		{
			InitializeNonKey4T1( ) ;
		}

		/// <summary>
		/// Copies each i-prefixed value into its attribute and pushes it to the client, clearing
		/// the n-flag where the attribute has one. Attributes without an i counterpart, such as
		/// TidDes, TidValDiaA and TidValHora, keep whatever value they already hold.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A946TidIndNroT = i946TidIndNroT;
			AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
			A950TidTipExte = i950TidTipExte;
			AssignAttri("", false, "A950TidTipExte", A950TidTipExte);
			A944TidIndForm = i944TidIndForm;
			AssignAttri("", false, "A944TidIndForm", A944TidIndForm);
			A939TidCodDici = i939TidCodDici;
			AssignAttri("", false, "A939TidCodDici", A939TidCodDici);
			A941TidCodNive = i941TidCodNive;
			AssignAttri("", false, "A941TidCodNive", A941TidCodNive);
			A945TidIndModo = i945TidIndModo;
			AssignAttri("", false, "A945TidIndModo", A945TidIndModo);
			A952TidValConf = i952TidValConf;
			AssignAttri("", false, "A952TidValConf", A952TidValConf);
			A947TidIndRecu = i947TidIndRecu;
			AssignAttri("", false, "A947TidIndRecu", A947TidIndRecu);
			A943TidIndAnot = i943TidIndAnot;
			AssignAttri("", false, "A943TidIndAnot", A943TidIndAnot);
			A949TidQtdRese = i949TidQtdRese;
			// The numeric values are sent as left-trimmed text, at width 3 here and width 7 for
			// TidNroDocu.
			AssignAttri("", false, "A949TidQtdRese", StringUtil.LTrimStr( (decimal)(A949TidQtdRese), 3, 0));
			A936TidCampo1L = i936TidCampo1L;
			AssignAttri("", false, "A936TidCampo1L", A936TidCampo1L);
			A1100TidTipAcer = i1100TidTipAcer;
			n1100TidTipAcer = false;
			AssignAttri("", false, "A1100TidTipAcer", A1100TidTipAcer);
			A1101TidInd1 = i1101TidInd1;
			n1101TidInd1 = false;
			AssignAttri("", false, "A1101TidInd1", A1101TidInd1);
			A1102TidInd2 = i1102TidInd2;
			n1102TidInd2 = false;
			AssignAttri("", false, "A1102TidInd2", A1102TidInd2);
			A1107TidNroDocu = i1107TidNroDocu;
			n1107TidNroDocu = false;
			AssignAttri("", false, "A1107TidNroDocu", StringUtil.LTrimStr( (decimal)(A1107TidNroDocu), 7, 0));
			A1196TidIndExig = i1196TidIndExig;
			AssignAttri("", false, "A1196TidIndExig", A1196TidIndExig);
			A940TidCodMate = i940TidCodMate;
			AssignAttri("", false, "A940TidCodMate", A940TidCodMate);
		}

		/// <summary>
		/// Adds the theme stylesheet with a cache-invalidation token, then registers every script
		/// listed in the form's Jscriptsrc with a fixed query suffix.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			idxLst = 1;
			// The list is indexed from 1, so the loop runs exactly Count times and adds nothing
			// when the list is empty.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?202441713163499", true, true);
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// The message script gets the cache-invalidation token, while the page's own script uses
		/// the same fixed suffix as define_styles.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("tmit010.js", "?202441713163499", false, true);
		}

		/// <summary>
		/// Gives every control field its fixed internal name, and gives the form the name "FORM".
		/// The hidden-field writers above use their own literal names, so renaming a control here
		/// does not rename those fields.
		/// </summary>
		protected void init_default_properties( )
		{
			bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
			bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
			bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
			lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
			tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
			tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
			bttButton15_Internalname = "BUTTON15";
			bttBotaodelete_Internalname = "BOTAODELETE";
			bttButton13_Internalname = "BUTTON13";
			bttButton12_Internalname = "BUTTON12";
			bttButton11_Internalname = "BUTTON11";
			bttButton1_Internalname = "BUTTON1";
			bttButton10_Internalname = "BUTTON10";
			bttButton9_Internalname = "BUTTON9";
			bttButton2_Internalname = "BUTTON2";
			bttButton3_Internalname = "BUTTON3";
			bttButton8_Internalname = "BUTTON8";
			bttButton7_Internalname = "BUTTON7";
			edtTidCod_Internalname = "TIDCOD";
			edtTidDes_Internalname = "TIDDES";
			divTable2_Internalname = "TABLE2";
			lblTextblock20_Internalname = "TEXTBLOCK20";
			edtTidValDiaA_Internalname = "TIDVALDIAA";
			edtTidValHora_Internalname = "TIDVALHORA";
			edtavTidvallocacao_Internalname = "vTIDVALLOCACAO";
			cmbTidIndModo_Internalname = "TIDINDMODO";
			cmbTidIndNroT_Internalname = "TIDINDNROT";
			cmbTidTipAcer_Internalname = "TIDTIPACER";
			cmbTidInd2_Internalname = "TIDIND2";
			edtTidQtdRese_Internalname = "TIDQTDRESE";
			cmbTidInd1_Internalname = "TIDIND1";
			cmbTidTipExte_Internalname = "TIDTIPEXTE";
			edtTidTxtEtqL_Internalname = "TIDTXTETQL";
			cmbTidIndAnot_Internalname = "TIDINDANOT";
			edtTidNroDocu_Internalname = "TIDNRODOCU";
			divTable5_Internalname = "TABLE5";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			cmbTidIndRecu_Internalname = "TIDINDRECU";
			cmbavTidindexibirurl_Internalname = "vTIDINDEXIBIRURL";
			cmbavTidtipcolunachamada_Internalname = "vTIDTIPCOLUNACHAMADA";
			edtavTidcod1campoaexibir_Internalname = "vTIDCOD1CAMPOAEXIBIR";
			edtavTidcod2campoaexibir_Internalname = "vTIDCOD2CAMPOAEXIBIR";
			cmbTidIndExig_Internalname = "TIDINDEXIG";
			divTable4_Internalname = "TABLE4";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			edtTidIndForm_Internalname = "TIDINDFORM";
			edtTidCodDici_Internalname = "TIDCODDICI";
			edtavDscdicionariotipo_Internalname = "vDSCDICIONARIOTIPO";
			edtTidCodArti_Internalname = "TIDCODARTI";
			edtavDscdicionarioartigos_Internalname = "vDSCDICIONARIOARTIGOS";
			cmbTidCodNive_Internalname = "TIDCODNIVE";
			cmbTidCodMate_Internalname = "TIDCODMATE";
			cmbTidCampo1L_Internalname = "TIDCAMPO1L";
			divTable3_Internalname = "TABLE3";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
			imgprompt_1107_Internalname = "PROMPT_1107";
			imgprompt_944_Internalname = "PROMPT_944";
			imgprompt_939_Internalname = "PROMPT_939";
			imgprompt_938_Internalname = "PROMPT_938";
		}
	}
}
