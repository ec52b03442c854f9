/*
 * Serves the server-side validation callback for the key field TIDCOD on a form handler.
 * Valid_Tidcod reads the combo selections into their attributes and reloads and redraws the screen
 * for the key. It then checks each non-empty combo's value with getValidValue and sends back every
 * attribute, the Z-prefixed hidden fields and the enabled state of four buttons.
 * InitializeDynEvents registers, under VALID_TIDCOD, which fields the client sends and which it
 * gets back, and these lists must match what Valid_Tidcod reads and assigns. cleanup flushes
 * output, closes cursor 1 and closes connections only when this handler is the main one.
 */
using GeneXus.Programs;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using System.Security;
using GeneXus.WebControls;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
	public partial class tabt001 : GXHttpHandler, IRequiresSessionState
	{
		public void Valid_Tidcod( )
		{
			// Each combo's current value is copied into its attribute and then written back, so
			// the attribute and the control hold the same value before the reload below runs.
			A943TidIndAnot = cmbTidIndAnot.CurrentValue ;
			cmbTidIndAnot.CurrentValue = A943TidIndAnot ;
			A947TidIndRecu = cmbTidIndRecu.CurrentValue ;
			cmbTidIndRecu.CurrentValue = A947TidIndRecu ;
			A950TidTipExte = cmbTidTipExte.CurrentValue ;
			cmbTidTipExte.CurrentValue = A950TidTipExte ;
			A945TidIndModo = cmbTidIndModo.CurrentValue ;
			cmbTidIndModo.CurrentValue = A945TidIndModo ;
			A940TidCodMate = cmbTidCodMate.CurrentValue ;
			cmbTidCodMate.CurrentValue = A940TidCodMate ;
			A941TidCodNive = cmbTidCodNive.CurrentValue ;
			cmbTidCodNive.CurrentValue = A941TidCodNive ;
			A936TidCampo1L = cmbTidCampo1L.CurrentValue ;
			cmbTidCampo1L.CurrentValue = A936TidCampo1L ;
			// The n-flag for the key is cleared before the screen logic runs for that key.
			n1TidCod = false ;
			context.wbHandled = 1 ;
			// The load, draw, hash and dynamic-load calls run in this order, before anything is
			// sent back, so the values returned below are the ones these steps leave behind.
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			send_integrity_footer_hashes( ) ;
			dynload_actions( ) ;
			// The radio value is right-trimmed, so "A  " becomes "A" before it is returned.
			A946TidIndNroT = StringUtil.RTrim( A946TidIndNroT) ;
			// A combo is checked only when it has items; with an ItemCount of zero the attribute
			// keeps whatever value the reload left. The same pattern repeats for the six combos
			// below.
			if ( cmbTidCampo1L.ItemCount > 0 )
			{
				A936TidCampo1L = cmbTidCampo1L.getValidValue(A936TidCampo1L) ;
				cmbTidCampo1L.CurrentValue = A936TidCampo1L ;
			}
			if ( cmbTidCodNive.ItemCount > 0 )
			{
				A941TidCodNive = cmbTidCodNive.getValidValue(A941TidCodNive) ;
				cmbTidCodNive.CurrentValue = A941TidCodNive ;
			}
			if ( cmbTidCodMate.ItemCount > 0 )
			{
				A940TidCodMate = cmbTidCodMate.getValidValue(A940TidCodMate) ;
				cmbTidCodMate.CurrentValue = A940TidCodMate ;
			}
			if ( cmbTidIndModo.ItemCount > 0 )
			{
				A945TidIndModo = cmbTidIndModo.getValidValue(A945TidIndModo) ;
				cmbTidIndModo.CurrentValue = A945TidIndModo ;
			}
			if ( cmbTidTipExte.ItemCount > 0 )
			{
				A950TidTipExte = cmbTidTipExte.getValidValue(A950TidTipExte) ;
				cmbTidTipExte.CurrentValue = A950TidTipExte ;
			}
			if ( cmbTidIndRecu.ItemCount > 0 )
			{
				A947TidIndRecu = cmbTidIndRecu.getValidValue(A947TidIndRecu) ;
				cmbTidIndRecu.CurrentValue = A947TidIndRecu ;
			}
			if ( cmbTidIndAnot.ItemCount > 0 )
			{
				A943TidIndAnot = cmbTidIndAnot.getValidValue(A943TidIndAnot) ;
				cmbTidIndAnot.CurrentValue = A943TidIndAnot ;
			}
			// AssignAttri sends each attribute to the client under its A-prefixed name, with
			// string values right-trimmed.
			AssignAttri("", false, "A942TidDes", StringUtil.RTrim( A942TidDes));
			AssignAttri("", false, "A944TidIndForm", StringUtil.RTrim( A944TidIndForm));
			AssignAttri("", false, "A946TidIndNroT", StringUtil.RTrim( A946TidIndNroT));
			// The radio's current value is set before its Values property is sent as JavaScript
			// source, so the client gets the list and the selection together.
			radTidIndNroT.CurrentValue = StringUtil.RTrim( A946TidIndNroT);
			AssignProp("", false, radTidIndNroT_Internalname, "Values", radTidIndNroT.ToJavascriptSource(), true);
			// NToC formats the value with width 12, 2 decimals, "." as decimal separator and no
			// group separator, and LTrim strips the left padding: 1234.5 is sent as "1234.50".
			AssignAttri("", false, "A953TidValDiaA", StringUtil.LTrim( StringUtil.NToC( A953TidValDiaA, 12, 2, ".", "")));
			// The integer is cast to decimal and formatted with width 3 and no decimals, so 7 is
			// sent as "7".
			AssignAttri("", false, "A948TidQtdDias", StringUtil.LTrim( StringUtil.NToC( (decimal)(A948TidQtdDias), 3, 0, ".", "")));
			AssignAttri("", false, "A936TidCampo1L", StringUtil.RTrim( A936TidCampo1L));
			// Each combo follows the same order: its attribute is sent, then its current value is
			// set, then its Values property is pushed.
			cmbTidCampo1L.CurrentValue = StringUtil.RTrim( A936TidCampo1L);
			AssignProp("", false, cmbTidCampo1L_Internalname, "Values", cmbTidCampo1L.ToJavascriptSource(), true);
			AssignAttri("", false, "A939TidCodDici", StringUtil.RTrim( A939TidCodDici));
			AssignAttri("", false, "A952TidValConf", StringUtil.RTrim( A952TidValConf));
			AssignAttri("", false, "A941TidCodNive", StringUtil.RTrim( A941TidCodNive));
			cmbTidCodNive.CurrentValue = StringUtil.RTrim( A941TidCodNive);
			AssignProp("", false, cmbTidCodNive_Internalname, "Values", cmbTidCodNive.ToJavascriptSource(), true);
			AssignAttri("", false, "A940TidCodMate", StringUtil.RTrim( A940TidCodMate));
			cmbTidCodMate.CurrentValue = StringUtil.RTrim( A940TidCodMate);
			AssignProp("", false, cmbTidCodMate_Internalname, "Values", cmbTidCodMate.ToJavascriptSource(), true);
			AssignAttri("", false, "A945TidIndModo", StringUtil.RTrim( A945TidIndModo));
			cmbTidIndModo.CurrentValue = StringUtil.RTrim( A945TidIndModo);
			AssignProp("", false, cmbTidIndModo_Internalname, "Values", cmbTidIndModo.ToJavascriptSource(), true);
			AssignAttri("", false, "A950TidTipExte", StringUtil.RTrim( A950TidTipExte));
			cmbTidTipExte.CurrentValue = StringUtil.RTrim( A950TidTipExte);
			AssignProp("", false, cmbTidTipExte_Internalname, "Values", cmbTidTipExte.ToJavascriptSource(), true);
			AssignAttri("", false, "A951TidTxtEtqL", StringUtil.RTrim( A951TidTxtEtqL));
			AssignAttri("", false, "A937TidCampo2L", StringUtil.RTrim( A937TidCampo2L));
			AssignAttri("", false, "A947TidIndRecu", StringUtil.RTrim( A947TidIndRecu));
			cmbTidIndRecu.CurrentValue = StringUtil.RTrim( A947TidIndRecu);
			AssignProp("", false, cmbTidIndRecu_Internalname, "Values", cmbTidIndRecu.ToJavascriptSource(), true);
			AssignAttri("", false, "A943TidIndAnot", StringUtil.RTrim( A943TidIndAnot));
			cmbTidIndAnot.CurrentValue = StringUtil.RTrim( A943TidIndAnot);
			AssignProp("", false, cmbTidIndAnot_Internalname, "Values", cmbTidIndAnot.ToJavascriptSource(), true);
			AssignAttri("", false, "A938TidCodArti", StringUtil.RTrim( A938TidCodArti));
			AssignAttri("", false, "A949TidQtdRese", StringUtil.LTrim( StringUtil.NToC( (decimal)(A949TidQtdRese), 3, 0, ".", "")));
			AssignAttri("", false, "A954TidValHora", StringUtil.LTrim( StringUtil.NToC( A954TidValHora, 11, 2, ".", "")));
			// The mode is sent back with the data, so the client holds the mode that was in effect
			// after the reload.
			AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
			// The Z-prefixed values are written as hidden form fields with the same trimming and
			// number formats as their A-prefixed counterparts, so a later form post carries them
			// back.
			GxWebStd.gx_hidden_field( context, "Z1TidCod", StringUtil.RTrim( Z1TidCod));
			GxWebStd.gx_hidden_field( context, "Z942TidDes", StringUtil.RTrim( Z942TidDes));
			GxWebStd.gx_hidden_field( context, "Z944TidIndForm", StringUtil.RTrim( Z944TidIndForm));
			GxWebStd.gx_hidden_field( context, "Z946TidIndNroT", StringUtil.RTrim( Z946TidIndNroT));
			// This uses the same 12-width, 2-decimal format as A953TidValDiaA, so both values are
			// sent as text in the same form.
			GxWebStd.gx_hidden_field( context, "Z953TidValDiaA", StringUtil.LTrim( StringUtil.NToC( Z953TidValDiaA, 12, 2, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z948TidQtdDias", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z948TidQtdDias), 3, 0, ".", "")));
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
			GxWebStd.gx_hidden_field( context, "Z949TidQtdRese", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z949TidQtdRese), 3, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "Z954TidValHora", StringUtil.LTrim( StringUtil.NToC( Z954TidValHora, 11, 2, ".", "")));
			// Each button's Enabled value is cast to decimal and formatted with LTrimStr at width
			// 5 and no decimals, so 1 is sent as "1".
			AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_get_Enabled), 5, 0), true);
			AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
			AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
			AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_check_Enabled), 5, 0), true);
			// This closing step runs after every value and property has been assigned.
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// Returning false tells the base handler that this form has no single-page-application
		/// support.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false;
		}

		public override void InitializeDynEvents( )
		{
			// This call opens the event metadata string, starting with "{handler" and ending
			// without a closing brace. It lists the inputs, with each combo placed before its
			// attribute, plus the key, the mode and the radio.
			setEventMetadata("VALID_TIDCOD","{handler:'Valid_Tidcod',iparms:[{av:'cmbTidIndAnot'},{av:'A943TidIndAnot',fld:'TIDINDANOT',pic:''},{av:'cmbTidIndRecu'},{av:'A947TidIndRecu',fld:'TIDINDRECU',pic:''},{av:'cmbTidTipExte'},{av:'A950TidTipExte',fld:'TIDTIPEXTE',pic:''},{av:'cmbTidIndModo'},{av:'A945TidIndModo',fld:'TIDINDMODO',pic:'@!'},{av:'cmbTidCodMate'},{av:'A940TidCodMate',fld:'TIDCODMATE',pic:''},{av:'cmbTidCodNive'},{av:'A941TidCodNive',fld:'TIDCODNIVE',pic:''},{av:'cmbTidCampo1L'},{av:'A936TidCampo1L',fld:'TIDCAMPO1L',pic:''},{av:'A1TidCod',fld:'TIDCOD',pic:'@!'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]");
			// This call continues the string from the call above, starting with ",oparms" and
			// ending with "}", so the two calls must stay in this order. Its outputs mirror what
			// Valid_Tidcod assigns, including the Z fields and the four button Enabled properties.
			// Any output added to that method needs an entry here, with a picture such as 'ZZ9'
			// for display format.
			setEventMetadata("VALID_TIDCOD",",oparms:[{av:'A942TidDes',fld:'TIDDES',pic:''},{av:'A944TidIndForm',fld:'TIDINDFORM',pic:''},{av:'A953TidValDiaA',fld:'TIDVALDIAA',pic:'ZZZ,ZZZ,ZZ9.99'},{av:'A948TidQtdDias',fld:'TIDQTDDIAS',pic:'ZZ9'},{av:'cmbTidCampo1L'},{av:'A936TidCampo1L',fld:'TIDCAMPO1L',pic:''},{av:'A939TidCodDici',fld:'TIDCODDICI',pic:''},{av:'A952TidValConf',fld:'TIDVALCONF',pic:''},{av:'cmbTidCodNive'},{av:'A941TidCodNive',fld:'TIDCODNIVE',pic:''},{av:'cmbTidCodMate'},{av:'A940TidCodMate',fld:'TIDCODMATE',pic:''},{av:'cmbTidIndModo'},{av:'A945TidIndModo',fld:'TIDINDMODO',pic:'@!'},{av:'cmbTidTipExte'},{av:'A950TidTipExte',fld:'TIDTIPEXTE',pic:''},{av:'A951TidTxtEtqL',fld:'TIDTXTETQL',pic:''},{av:'A937TidCampo2L',fld:'TIDCAMPO2L',pic:''},{av:'cmbTidIndRecu'},{av:'A947TidIndRecu',fld:'TIDINDRECU',pic:''},{av:'cmbTidIndAnot'},{av:'A943TidIndAnot',fld:'TIDINDANOT',pic:''},{av:'A938TidCodArti',fld:'TIDCODARTI',pic:''},{av:'A949TidQtdRese',fld:'TIDQTDRESE',pic:'ZZ9'},{av:'A954TidValHora',fld:'TIDVALHORA',pic:'ZZ,ZZZ,ZZ9.99'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z1TidCod'},{av:'Z942TidDes'},{av:'Z944TidIndForm'},{av:'Z946TidIndNroT'},{av:'Z953TidValDiaA'},{av:'Z948TidQtdDias'},{av:'Z936TidCampo1L'},{av:'Z939TidCodDici'},{av:'Z952TidValConf'},{av:'Z941TidCodNive'},{av:'Z940TidCodMate'},{av:'Z945TidIndModo'},{av:'Z950TidTipExte'},{av:'Z951TidTxtEtqL'},{av:'Z937TidCampo2L'},{av:'Z947TidIndRecu'},{av:'Z943TidIndAnot'},{av:'Z938TidCodArti'},{av:'Z949TidQtdRese'},{av:'Z954TidValHora'},{ctrl:'BTN_GET',prop:'Enabled'},{ctrl:'BTN_DELETE',prop:'Enabled'},{ctrl:'BTN_ENTER',prop:'Enabled'},{ctrl:'BTN_CHECK',prop:'Enabled'},{av:'radTidIndNroT'},{av:'A946TidIndNroT',fld:'TIDINDNROT',pic:'@!'}]}");
		}

		/// <summary>
		/// Buffered output is flushed first, then the cursor is closed, and connections are closed
		/// only when IsMain is true, so a handler that is not the main one leaves them open.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// Only cursor index 1 on pr_default is closed here.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
		}
	}
}
