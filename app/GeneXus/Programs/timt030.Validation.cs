/*
 * Server-side validation handlers for a web form bound to Usu-prefixed attributes, plus event
 * registration and cleanup for the same partial class. Valid_Usucod syncs five combo boxes with
 * their attributes and rebuilds the screen. It then re-checks the combos and sends the current A
 * values, the Z hidden fields, the O values and two button states back to the client.
 * Valid_Usucodusua reads a single name through cursor 11 keyed by A164UsuCodUsua.
 * InitializeDynEvents declares which fields each event posts in and receives back, and these lists
 * must match what the handlers assign. The cleanup path closes cursors 1 and 11 and closes
 * connections only when IsMain.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class timt030 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Runs for the VALID_USUCOD event. Each of the five combos first copies its CurrentValue
		/// into its attribute and then writes it back, so both sides hold the same string before
		/// the screen is rebuilt.
		/// </summary>
		public void Valid_Usucod( )
		{
			A1036UsuIndPriv = cmbUsuIndPriv.CurrentValue;
			cmbUsuIndPriv.CurrentValue = A1036UsuIndPriv;
			A1040UsuTipAces = cmbUsuTipAces.CurrentValue;
			cmbUsuTipAces.CurrentValue = A1040UsuTipAces;
			A1029UsuInd2 = cmbUsuInd2.CurrentValue;
			cmbUsuInd2.CurrentValue = A1029UsuInd2;
			A1030UsuInd3 = cmbUsuInd3.CurrentValue;
			cmbUsuInd3.CurrentValue = A1030UsuInd3;
			A1031UsuInd4 = cmbUsuInd4.CurrentValue;
			cmbUsuInd4.CurrentValue = A1031UsuInd4;
			// Sets the context's handled flag before the key-load and drawing steps that follow.
			context.wbHandled = 1;
			// Runs the key-load logic, redraws the form, emits the integrity footer hashes and the
			// dynamic actions, in that order. The combo checks below run only after these calls,
			// so they see any items the calls have set.
			AfterKeyLoadScreen( ) ;
			Draw();
			send_integrity_footer_hashes( ) ;
			dynload_actions( );
			// Each of the five blocks runs only when its combo has items. The attribute is then
			// replaced by what getValidValue returns for it and mirrored into CurrentValue. With
			// an empty combo, the attribute keeps whatever value the posted combo held.
			if ( cmbUsuIndPriv.ItemCount > 0 )
			{
				A1036UsuIndPriv = cmbUsuIndPriv.getValidValue(A1036UsuIndPriv);
				cmbUsuIndPriv.CurrentValue = A1036UsuIndPriv;
			}
			if ( cmbUsuTipAces.ItemCount > 0 )
			{
				A1040UsuTipAces = cmbUsuTipAces.getValidValue(A1040UsuTipAces);
				cmbUsuTipAces.CurrentValue = A1040UsuTipAces;
			}
			if ( cmbUsuInd2.ItemCount > 0 )
			{
				A1029UsuInd2 = cmbUsuInd2.getValidValue(A1029UsuInd2);
				cmbUsuInd2.CurrentValue = A1029UsuInd2;
			}
			if ( cmbUsuInd3.ItemCount > 0 )
			{
				A1030UsuInd3 = cmbUsuInd3.getValidValue(A1030UsuInd3);
				cmbUsuInd3.CurrentValue = A1030UsuInd3;
			}
			if ( cmbUsuInd4.ItemCount > 0 )
			{
				A1031UsuInd4 = cmbUsuInd4.getValidValue(A1031UsuInd4);
				cmbUsuInd4.CurrentValue = A1031UsuInd4;
			}
			// Forces the flag to "S" or "N": the value is right-trimmed and compared with "S". For
			// example, "S  " trims to "S" and stays "S", while "N", an empty value or any other
			// text becomes "N".
			A1035UsuIndGera = StringUtil.StrCmp(StringUtil.RTrim( A1035UsuIndGera), "S")==0 ? "S" : "N";
			// Sends the current values back as attributes, right-trimmed so the padding of
			// fixed-length strings is not sent. The names and order follow the VALID_USUCOD oparms
			// list.
			AssignAttri("", false, "A1039UsuNom", StringUtil.RTrim( A1039UsuNom));
			AssignAttri("", false, "A1026UsuCodSexo", StringUtil.RTrim( A1026UsuCodSexo));
			AssignAttri("", false, "A1036UsuIndPriv", StringUtil.RTrim( A1036UsuIndPriv));
			// For each combo, the trimmed attribute becomes CurrentValue, and the whole item list
			// is then sent as the "Values" property, so the client combo shows the same items and
			// selection.
			cmbUsuIndPriv.CurrentValue = StringUtil.RTrim( A1036UsuIndPriv);
			AssignProp("", false, cmbUsuIndPriv_Internalname, "Values", cmbUsuIndPriv.ToJavascriptSource(), true);
			AssignAttri("", false, "A1028UsuDesSenh", StringUtil.RTrim( A1028UsuDesSenh));
			AssignAttri("", false, "A1033UsuIndEmpr", StringUtil.RTrim( A1033UsuIndEmpr));
			AssignAttri("", false, "A1037UsuIndRela", StringUtil.RTrim( A1037UsuIndRela));
			AssignAttri("", false, "A1032UsuIndBase", StringUtil.RTrim( A1032UsuIndBase));
			AssignAttri("", false, "A1034UsuIndFunc", StringUtil.RTrim( A1034UsuIndFunc));
			AssignAttri("", false, "A1038UsuIndSoli", StringUtil.RTrim( A1038UsuIndSoli));
			AssignAttri("", false, "A1040UsuTipAces", StringUtil.RTrim( A1040UsuTipAces));
			cmbUsuTipAces.CurrentValue = StringUtil.RTrim( A1040UsuTipAces);
			AssignProp("", false, cmbUsuTipAces_Internalname, "Values", cmbUsuTipAces.ToJavascriptSource(), true);
			AssignAttri("", false, "A1029UsuInd2", StringUtil.RTrim( A1029UsuInd2));
			cmbUsuInd2.CurrentValue = StringUtil.RTrim( A1029UsuInd2);
			AssignProp("", false, cmbUsuInd2_Internalname, "Values", cmbUsuInd2.ToJavascriptSource(), true);
			AssignAttri("", false, "A1030UsuInd3", StringUtil.RTrim( A1030UsuInd3));
			cmbUsuInd3.CurrentValue = StringUtil.RTrim( A1030UsuInd3);
			AssignProp("", false, cmbUsuInd3_Internalname, "Values", cmbUsuInd3.ToJavascriptSource(), true);
			AssignAttri("", false, "A1031UsuInd4", StringUtil.RTrim( A1031UsuInd4));
			cmbUsuInd4.CurrentValue = StringUtil.RTrim( A1031UsuInd4);
			AssignProp("", false, cmbUsuInd4_Internalname, "Values", cmbUsuInd4.ToJavascriptSource(), true);
			// Formats the numeric code with NToC at length 3, no decimals and "." as separator,
			// then left-trims it. For example, 7 becomes "  7" and then "7", which fits the ZZ9
			// picture declared for USUCODUNID.
			AssignAttri("", false, "A1027UsuCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1027UsuCodUnid), 3, 0, ".", "")));
			AssignAttri("", false, "A1025UsuCampo1L", StringUtil.RTrim( A1025UsuCampo1L));
			AssignAttri("", false, "A164UsuCodUsua", StringUtil.RTrim( A164UsuCodUsua));
			AssignAttri("", false, "A1035UsuIndGera", StringUtil.RTrim( A1035UsuIndGera));
			AssignAttri("", false, "A1193UsuIndIncl", StringUtil.RTrim( A1193UsuIndIncl));
			AssignAttri("", false, "A1194UsuIndEdic", StringUtil.RTrim( A1194UsuIndEdic));
			AssignAttri("", false, "A1195UsuIndElim", StringUtil.RTrim( A1195UsuIndElim));
			AssignAttri("", false, "A1258UsuNroFone", StringUtil.RTrim( A1258UsuNroFone));
			AssignAttri("", false, "A1259UsuNroCelu", StringUtil.RTrim( A1259UsuNroCelu));
			// The email attribute is sent without RTrim, and so is its Z counterpart further down.
			AssignAttri("", false, "A1260UsuEndEmai", A1260UsuEndEmai);
			AssignAttri("", false, "A1261UsuNomSupe", StringUtil.RTrim( A1261UsuNomSupe));
			AssignAttri("", false, "A1129UsuNomLeit", StringUtil.RTrim( A1129UsuNomLeit));
			// Returns the current mode, which VALID_USUCOD also lists among its inputs as vMODE.
			AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
			// The Z-prefixed copies are written as hidden form fields, not as attributes. This is
			// the same set the VALID_USUCOD oparms list, so they travel with the form on its next
			// post.
			GxWebStd.gx_hidden_field( context, "Z124UsuCod", StringUtil.RTrim( Z124UsuCod));
			GxWebStd.gx_hidden_field( context, "Z1039UsuNom", StringUtil.RTrim( Z1039UsuNom));
			GxWebStd.gx_hidden_field( context, "Z1026UsuCodSexo", StringUtil.RTrim( Z1026UsuCodSexo));
			GxWebStd.gx_hidden_field( context, "Z1036UsuIndPriv", StringUtil.RTrim( Z1036UsuIndPriv));
			GxWebStd.gx_hidden_field( context, "Z1028UsuDesSenh", StringUtil.RTrim( Z1028UsuDesSenh));
			GxWebStd.gx_hidden_field( context, "Z1033UsuIndEmpr", StringUtil.RTrim( Z1033UsuIndEmpr));
			GxWebStd.gx_hidden_field( context, "Z1037UsuIndRela", StringUtil.RTrim( Z1037UsuIndRela));
			GxWebStd.gx_hidden_field( context, "Z1032UsuIndBase", StringUtil.RTrim( Z1032UsuIndBase));
			GxWebStd.gx_hidden_field( context, "Z1034UsuIndFunc", StringUtil.RTrim( Z1034UsuIndFunc));
			GxWebStd.gx_hidden_field( context, "Z1038UsuIndSoli", StringUtil.RTrim( Z1038UsuIndSoli));
			GxWebStd.gx_hidden_field( context, "Z1040UsuTipAces", StringUtil.RTrim( Z1040UsuTipAces));
			GxWebStd.gx_hidden_field( context, "Z1029UsuInd2", StringUtil.RTrim( Z1029UsuInd2));
			GxWebStd.gx_hidden_field( context, "Z1030UsuInd3", StringUtil.RTrim( Z1030UsuInd3));
			GxWebStd.gx_hidden_field( context, "Z1031UsuInd4", StringUtil.RTrim( Z1031UsuInd4));
			// Uses the same NToC length 3 and left-trim formatting as the A1027UsuCodUnid value
			// above.
			GxWebStd.gx_hidden_field( context, "Z1027UsuCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1027UsuCodUnid), 3, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z1025UsuCampo1L", StringUtil.RTrim( Z1025UsuCampo1L));
			GxWebStd.gx_hidden_field( context, "Z164UsuCodUsua", StringUtil.RTrim( Z164UsuCodUsua));
			GxWebStd.gx_hidden_field( context, "Z1035UsuIndGera", StringUtil.RTrim( Z1035UsuIndGera));
			GxWebStd.gx_hidden_field( context, "Z1193UsuIndIncl", StringUtil.RTrim( Z1193UsuIndIncl));
			GxWebStd.gx_hidden_field( context, "Z1194UsuIndEdic", StringUtil.RTrim( Z1194UsuIndEdic));
			GxWebStd.gx_hidden_field( context, "Z1195UsuIndElim", StringUtil.RTrim( Z1195UsuIndElim));
			GxWebStd.gx_hidden_field( context, "Z1258UsuNroFone", StringUtil.RTrim( Z1258UsuNroFone));
			GxWebStd.gx_hidden_field( context, "Z1259UsuNroCelu", StringUtil.RTrim( Z1259UsuNroCelu));
			GxWebStd.gx_hidden_field( context, "Z1260UsuEndEmai", Z1260UsuEndEmai);
			GxWebStd.gx_hidden_field( context, "Z1261UsuNomSupe", StringUtil.RTrim( Z1261UsuNomSupe));
			GxWebStd.gx_hidden_field( context, "Z1129UsuNomLeit", StringUtil.RTrim( Z1129UsuNomLeit));
			// Six O-prefixed values are sent as attributes, right-trimmed except the email one.
			// They are also part of the declared outputs.
			AssignAttri("", false, "O1039UsuNom", StringUtil.RTrim( O1039UsuNom));
			AssignAttri("", false, "O1260UsuEndEmai", O1260UsuEndEmai);
			AssignAttri("", false, "O1036UsuIndPriv", StringUtil.RTrim( O1036UsuIndPriv));
			AssignAttri("", false, "O1029UsuInd2", StringUtil.RTrim( O1029UsuInd2));
			AssignAttri("", false, "O1040UsuTipAces", StringUtil.RTrim( O1040UsuTipAces));
			AssignAttri("", false, "O164UsuCodUsua", StringUtil.RTrim( O164UsuCodUsua));
			// Sends each button's Enabled state as integer text through LTrimStr at length 5 with
			// no decimals, so 1 becomes "1" and 0 becomes "0".
			AssignProp("", false, bttCabecalhoaplicacao_refresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttCabecalhoaplicacao_refresh_Enabled), 5, 0), true);
			AssignProp("", false, bttButton21_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton21_Enabled), 5, 0), true);
			// Closes the form's hidden-field output after every gx_hidden_field call above has
			// written its field.
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// Runs for the VALID_USUCODUSUA event and fills A1129UsuNomLeit from cursor 11, using
		/// A164UsuCodUsua as the only parameter.
		/// </summary>
		public void Valid_Usucodusua( )
		{
			// Clears the null flag before the query. Each branch below sets it again, so this
			// value does not last past the lookup.
			n1129UsuNomLeit = false;
			/* Using cursor T003Q13 */
			pr_default.execute(11, new Object[] {A164UsuCodUsua});
			if ( (pr_default.getStatus(11) != 101) )
			{
				// Takes the name and its null flag from the first slot of the fetched buffer
				// arrays.
				A1129UsuNomLeit = T003Q13_A1129UsuNomLeit[0];
				n1129UsuNomLeit = T003Q13_n1129UsuNomLeit[0];
			}
			else
			{
				// When no row is found, the name becomes an empty string marked as not null. A
				// stale name from an earlier lookup is therefore not left on screen.
				A1129UsuNomLeit = "";
				n1129UsuNomLeit = false;
			}
			// Closes cursor 11 straight after the read. CloseOpenCursors also closes it during
			// cleanup.
			pr_default.close(11);
			dynload_actions( ) ;
			// Returns only the name to the client, matching the A1129UsuNomLeit entry in this
			// event's oparms.
			AssignAttri("", false, "A1129UsuNomLeit", StringUtil.RTrim( A1129UsuNomLeit));
		}

		/// <summary>
		/// Returns false, so the base class is told this form does not support
		/// single-page-application navigation.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		/// <summary>
		/// Registers each validation event in two calls under the same name. The first call holds
		/// the handler and iparms and opens a brace; the second starts with ",oparms" and closes
		/// it, so together they form one descriptor. The iparms list the fields posted to the
		/// handler, and the oparms list what it sends back. Adding an assignment in a handler
		/// without adding it here would keep that value off the client.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// The inputs include the key A124UsuCod, the mode, Gx_BScreen, AV8UsuCodCorr and each
			// combo paired with its attribute.
			setEventMetadata("VALID_USUCOD","{handler:'Valid_Usucod',iparms:[{av:'A1195UsuIndElim',fld:'USUINDELIM',pic:''},{av:'A1194UsuIndEdic',fld:'USUINDEDIC',pic:''},{av:'A1193UsuIndIncl',fld:'USUINDINCL',pic:''},{av:'A1025UsuCampo1L',fld:'USUCAMPO1L',pic:''},{av:'A1034UsuIndFunc',fld:'USUINDFUNC',pic:'@!'},{av:'A1032UsuIndBase',fld:'USUINDBASE',pic:'@!'},{av:'A1037UsuIndRela',fld:'USUINDRELA',pic:'@!'},{av:'A1033UsuIndEmpr',fld:'USUINDEMPR',pic:'@!'},{av:'A1028UsuDesSenh',fld:'USUDESSENH',pic:'@!'},{av:'AV8UsuCodCorr',fld:'vUSUCODCORR',pic:'@!'},{av:'A124UsuCod',fld:'USUCOD',pic:'@!'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A1026UsuCodSexo',fld:'USUCODSEXO',pic:'@!'},{av:'cmbUsuIndPriv'},{av:'A1036UsuIndPriv',fld:'USUINDPRIV',pic:'@!'},{av:'A1027UsuCodUnid',fld:'USUCODUNID',pic:'ZZ9'},{av:'cmbUsuTipAces'},{av:'A1040UsuTipAces',fld:'USUTIPACES',pic:'@!'},{av:'cmbUsuInd2'},{av:'A1029UsuInd2',fld:'USUIND2',pic:'@!'},{av:'cmbUsuInd3'},{av:'A1030UsuInd3',fld:'USUIND3',pic:'@!'},{av:'cmbUsuInd4'},{av:'A1031UsuInd4',fld:'USUIND4',pic:'@!'},{av:'A1038UsuIndSoli',fld:'USUINDSOLI',pic:'@!'},{av:'A1035UsuIndGera',fld:'USUINDGERA',pic:''}]");
			setEventMetadata("VALID_USUCOD",",oparms:[{av:'A1039UsuNom',fld:'USUNOM',pic:''},{av:'A1026UsuCodSexo',fld:'USUCODSEXO',pic:'@!'},{av:'cmbUsuIndPriv'},{av:'A1036UsuIndPriv',fld:'USUINDPRIV',pic:'@!'},{av:'A1028UsuDesSenh',fld:'USUDESSENH',pic:'@!'},{av:'A1033UsuIndEmpr',fld:'USUINDEMPR',pic:'@!'},{av:'A1037UsuIndRela',fld:'USUINDRELA',pic:'@!'},{av:'A1032UsuIndBase',fld:'USUINDBASE',pic:'@!'},{av:'A1034UsuIndFunc',fld:'USUINDFUNC',pic:'@!'},{av:'A1038UsuIndSoli',fld:'USUINDSOLI',pic:'@!'},{av:'cmbUsuTipAces'},{av:'A1040UsuTipAces',fld:'USUTIPACES',pic:'@!'},{av:'cmbUsuInd2'},{av:'A1029UsuInd2',fld:'USUIND2',pic:'@!'},{av:'cmbUsuInd3'},{av:'A1030UsuInd3',fld:'USUIND3',pic:'@!'},{av:'cmbUsuInd4'},{av:'A1031UsuInd4',fld:'USUIND4',pic:'@!'},{av:'A1027UsuCodUnid',fld:'USUCODUNID',pic:'ZZ9'},{av:'A1025UsuCampo1L',fld:'USUCAMPO1L',pic:''},{av:'A164UsuCodUsua',fld:'USUCODUSUA',pic:''},{av:'A1193UsuIndIncl',fld:'USUINDINCL',pic:''},{av:'A1194UsuIndEdic',fld:'USUINDEDIC',pic:''},{av:'A1195UsuIndElim',fld:'USUINDELIM',pic:''},{av:'A1258UsuNroFone',fld:'USUNROFONE',pic:''},{av:'A1259UsuNroCelu',fld:'USUNROCELU',pic:''},{av:'A1260UsuEndEmai',fld:'USUENDEMAI',pic:''},{av:'A1261UsuNomSupe',fld:'USUNOMSUPE',pic:''},{av:'A1129UsuNomLeit',fld:'USUNOMLEIT',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z124UsuCod'},{av:'Z1039UsuNom'},{av:'Z1026UsuCodSexo'},{av:'Z1036UsuIndPriv'},{av:'Z1028UsuDesSenh'},{av:'Z1033UsuIndEmpr'},{av:'Z1037UsuIndRela'},{av:'Z1032UsuIndBase'},{av:'Z1034UsuIndFunc'},{av:'Z1038UsuIndSoli'},{av:'Z1040UsuTipAces'},{av:'Z1029UsuInd2'},{av:'Z1030UsuInd3'},{av:'Z1031UsuInd4'},{av:'Z1027UsuCodUnid'},{av:'Z1025UsuCampo1L'},{av:'Z164UsuCodUsua'},{av:'Z1035UsuIndGera'},{av:'Z1193UsuIndIncl'},{av:'Z1194UsuIndEdic'},{av:'Z1195UsuIndElim'},{av:'Z1258UsuNroFone'},{av:'Z1259UsuNroCelu'},{av:'Z1260UsuEndEmai'},{av:'Z1261UsuNomSupe'},{av:'Z1129UsuNomLeit'},{av:'O1039UsuNom'},{av:'O1260UsuEndEmai'},{av:'O1036UsuIndPriv'},{av:'O1029UsuInd2'},{av:'O1040UsuTipAces'},{av:'O164UsuCodUsua'},{ctrl:'CABECALHOAPLICACAO_REFRESH',prop:'Enabled'},{ctrl:'BUTTON21',prop:'Enabled'},{av:'A1035UsuIndGera',fld:'USUINDGERA',pic:''}]}");
			// The events for USUNOM, USUENDEMAI, USUINDPRIV, USUIND2 and USUTIPACES each pass only
			// A1035UsuIndGera, both in and out.
			setEventMetadata("VALID_USUNOM","{handler:'Valid_Usunom',iparms:[{av:'A1035UsuIndGera',fld:'USUINDGERA',pic:''}]");
			setEventMetadata("VALID_USUNOM",",oparms:[{av:'A1035UsuIndGera',fld:'USUINDGERA',pic:''}]}");
			setEventMetadata("VALID_USUENDEMAI","{handler:'Valid_Usuendemai',iparms:[{av:'A1035UsuIndGera',fld:'USUINDGERA',pic:''}]");
			setEventMetadata("VALID_USUENDEMAI",",oparms:[{av:'A1035UsuIndGera',fld:'USUINDGERA',pic:''}]}");
			setEventMetadata("VALID_USUINDPRIV","{handler:'Valid_Usuindpriv',iparms:[{av:'A1035UsuIndGera',fld:'USUINDGERA',pic:''}]");
			setEventMetadata("VALID_USUINDPRIV",",oparms:[{av:'A1035UsuIndGera',fld:'USUINDGERA',pic:''}]}");
			setEventMetadata("VALID_USUIND2","{handler:'Valid_Usuind2',iparms:[{av:'A1035UsuIndGera',fld:'USUINDGERA',pic:''}]");
			setEventMetadata("VALID_USUIND2",",oparms:[{av:'A1035UsuIndGera',fld:'USUINDGERA',pic:''}]}");
			setEventMetadata("VALID_USUTIPACES","{handler:'Valid_Usutipaces',iparms:[{av:'A1035UsuIndGera',fld:'USUINDGERA',pic:''}]");
			setEventMetadata("VALID_USUTIPACES",",oparms:[{av:'A1035UsuIndGera',fld:'USUINDGERA',pic:''}]}");
			// VALID_USUCODUSUA posts the code, the current name and the flag, and receives the
			// name and the flag back.
			setEventMetadata("VALID_USUCODUSUA","{handler:'Valid_Usucodusua',iparms:[{av:'A164UsuCodUsua',fld:'USUCODUSUA',pic:''},{av:'A1129UsuNomLeit',fld:'USUNOMLEIT',pic:''},{av:'A1035UsuIndGera',fld:'USUINDGERA',pic:''}]");
			setEventMetadata("VALID_USUCODUSUA",",oparms:[{av:'A1129UsuNomLeit',fld:'USUNOMLEIT',pic:''},{av:'A1035UsuIndGera',fld:'USUINDGERA',pic:''}]}");
		}

		/// <summary>
		/// Flushes buffered output before closing the cursors. Connections are closed only when
		/// this object is the main one and are otherwise left open.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursor 1 and cursor 11. Cursor 11 is the one Valid_Usucodusua opens, so a lookup
		/// that did not reach its own close is still released here.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(11);
		}
	}

}
