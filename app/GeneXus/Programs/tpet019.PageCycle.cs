/*
 * Runs one request cycle of a web form that edits a record keyed by AssNro, AexNroExer, AsfNroSequ
 * and AsfTipFasc. UserMain calls standaloneStartup, which first loads state and then calls
 * Process. On a POST, standaloneStartupServer reads the Z members from posted values of the same
 * name, reads the edited fields into the A members, and checks dates and numeric ranges, recording
 * failures in AnyError. On other requests it loads the record by key, either from URL parameters
 * in "viewer" mode or from the current key values. standaloneNotModal fills related read-only
 * fields through three database lookups, Process sends the posted event to a button handler, and
 * CONFIRM_5D0 and ZM5D145 handle validation and the Z copies of values.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Data;
using System.Data.SqlTypes;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Printer;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs
{
	public partial class tpet019 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Both the standard and full-AJAX paths come through here, and all the work is done in
		/// standaloneStartup.
		/// </summary>
		protected void UserMain( )
		{
			standaloneStartup( ) ;
		}

		/// <summary>
		/// Sets up the environment and transaction before UserMain reads the request, then draws
		/// the page and sends the closing form values once the fields hold their loaded state.
		/// </summary>
		protected void UserMainFullajax( )
		{
			INITENV( ) ;
			INITTRN( ) ;
			UserMain( );
			Draw( ) ;
			SendCloseFormHiddens( ) ;
		}

		/// <summary>
		/// The order matters: fields are read and looked up first, the delete button is disabled
		/// for inserts, and only then does Process run the posted event, so the handlers see the
		/// values already read from the request.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		protected void standaloneStartupServer( )
		{
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// POST branch: the Z members take values posted under their own names, while the A
			// members take the values of the edited controls.
			if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
			{
				// CToN parses the text with the given separators, and the cast then truncates the
				// decimal result to the member's integer type.
				Z207AssNro = (int)(context.localUtil.CToN( cgiGet( "Z207AssNro"), ",", "."));
				Z208AexNroExer = cgiGet( "Z208AexNroExer");
				Z270AsfNroSequ = (short)(context.localUtil.CToN( cgiGet( "Z270AsfNroSequ"), ",", "."));
				Z271AsfTipFasc = cgiGet( "Z271AsfTipFasc");
				Z272AsfDatPrev = context.localUtil.CToD( cgiGet( "Z272AsfDatPrev"), 0);
				Z273AsfDatEfet = context.localUtil.CToD( cgiGet( "Z273AsfDatEfet"), 0);
				Z356AsfNroEdic = (int)(context.localUtil.CToN( cgiGet( "Z356AsfNroEdic"), ",", "."));
				Z358AsfNroVolu = cgiGet( "Z358AsfNroVolu");
				Z355AsfNroAno = (short)(context.localUtil.CToN( cgiGet( "Z355AsfNroAno"), ",", "."));
				Z352AsfDesPeri = cgiGet( "Z352AsfDesPeri");
				Z351AsfDatDesc = context.localUtil.CToD( cgiGet( "Z351AsfDatDesc"), 0);
				Z349AsfCampo1L = cgiGet( "Z349AsfCampo1L");
				Z350AsfCampo2L = cgiGet( "Z350AsfCampo2L");
				Z354AsfIndFasc = cgiGet( "Z354AsfIndFasc");
				Z353AsfIndAuse = cgiGet( "Z353AsfIndAuse");
				Z274AsfNroDocu = (int)(context.localUtil.CToN( cgiGet( "Z274AsfNroDocu"), ",", "."));
				IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
				IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
				Gx_mode = cgiGet( "Mode");
				// This posted value is temporary, because standaloneNotModal later overwrites
				// A9PerNro with the value read from the subscription row.
				A9PerNro = (int)(context.localUtil.CToN( cgiGet( "PERNRO"), ",", "."));
				A207AssNro = (int)(context.localUtil.CToN( cgiGet( edtAssNro_Internalname), ",", "."));
				// AssignAttri sends the value back to the client. LTrimStr formats it with width 5
				// and no decimals and then trims it, so 42 is sent as "42".
				AssignAttri("", false, "A207AssNro", StringUtil.LTrimStr( (decimal)(A207AssNro), 5, 0));
				A208AexNroExer = cgiGet( edtAexNroExer_Internalname);
				AssignAttri("", false, "A208AexNroExer", A208AexNroExer);
				A270AsfNroSequ = (short)(context.localUtil.CToN( cgiGet( edtAsfNroSequ_Internalname), ",", "."));
				AssignAttri("", false, "A270AsfNroSequ", StringUtil.LTrimStr( (decimal)(A270AsfNroSequ), 3, 0));
				A271AsfTipFasc = cgiGet( edtAsfTipFasc_Internalname);
				AssignAttri("", false, "A271AsfTipFasc", A271AsfTipFasc);
				A794PerDesAbre = cgiGet( edtPerDesAbre_Internalname);
				AssignAttri("", false, "A794PerDesAbre", A794PerDesAbre);
				A795PerDesLong = cgiGet( edtPerDesLong_Internalname);
				AssignAttri("", false, "A795PerDesLong", A795PerDesLong);
				A804PerNroIssn = cgiGet( edtPerNroIssn_Internalname);
				AssignAttri("", false, "A804PerNroIssn", A804PerNroIssn);
				// Exercise dates are echoed with a four-digit year ("99/99/9999"), while the
				// subscription and fascicle dates below use "99/99/99".
				A210AexDatInic = context.localUtil.CToD( cgiGet( edtAexDatInic_Internalname), 2);
				AssignAttri("", false, "A210AexDatInic", context.localUtil.Format(A210AexDatInic, "99/99/9999"));
				A209AexDatFimR = context.localUtil.CToD( cgiGet( edtAexDatFimR_Internalname), 2);
				AssignAttri("", false, "A209AexDatFimR", context.localUtil.Format(A209AexDatFimR, "99/99/9999"));
				A373AssDatInic = context.localUtil.CToD( cgiGet( edtAssDatInic_Internalname), 2);
				AssignAttri("", false, "A373AssDatInic", context.localUtil.Format(A373AssDatInic, "99/99/99"));
				A343AexQtdParc = (short)(context.localUtil.CToN( cgiGet( edtAexQtdParc_Internalname), ",", "."));
				AssignAttri("", false, "A343AexQtdParc", StringUtil.LTrimStr( (decimal)(A343AexQtdParc), 3, 0));
				A344AexValTota = context.localUtil.CToN( cgiGet( edtAexValTota_Internalname), ",", ".");
				AssignAttri("", false, "A344AexValTota", StringUtil.LTrimStr( A344AexValTota, 10, 2));
				// Upper stores the flag in upper case, so a posted "s" is kept as "S".
				A375AssIndCanc = StringUtil.Upper( cgiGet( edtAssIndCanc_Internalname));
				AssignAttri("", false, "A375AssIndCanc", A375AssIndCanc);
				A342AexQtdMese = (short)(context.localUtil.CToN( cgiGet( edtAexQtdMese_Internalname), ",", "."));
				AssignAttri("", false, "A342AexQtdMese", StringUtil.LTrimStr( (decimal)(A342AexQtdMese), 3, 0));
				// When VCDate returns 0 the text is not a valid date. The code adds a GXM_faildate
				// message naming the field, sets AnyError and wbErr, moves focus to the control
				// and stores DateTime.MinValue instead of the rejected text.
				if ( context.localUtil.VCDate( cgiGet( edtAsfDatPrev_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data recebimento previsto"}), 1, "ASFDATPREV");
					AnyError = 1;
					GX_FocusControl = edtAsfDatPrev_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A272AsfDatPrev = DateTime.MinValue;
					AssignAttri("", false, "A272AsfDatPrev", context.localUtil.Format(A272AsfDatPrev, "99/99/99"));
				}
				else
				{
					A272AsfDatPrev = context.localUtil.CToD( cgiGet( edtAsfDatPrev_Internalname), 2);
					AssignAttri("", false, "A272AsfDatPrev", context.localUtil.Format(A272AsfDatPrev, "99/99/99"));
				}
				// Same date check as above, applied to the effective receipt date.
				if ( context.localUtil.VCDate( cgiGet( edtAsfDatEfet_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data recebimento efetivo"}), 1, "ASFDATEFET");
					AnyError = 1;
					GX_FocusControl = edtAsfDatEfet_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A273AsfDatEfet = DateTime.MinValue;
					AssignAttri("", false, "A273AsfDatEfet", context.localUtil.Format(A273AsfDatEfet, "99/99/99"));
				}
				else
				{
					A273AsfDatEfet = context.localUtil.CToD( cgiGet( edtAsfDatEfet_Internalname), 2);
					AssignAttri("", false, "A273AsfDatEfet", context.localUtil.Format(A273AsfDatEfet, "99/99/99"));
				}
				// The range 0 to 99999 is checked on the parsed decimal before the cast. "-3" and
				// "100000" are rejected and the field is set to 0, while "120" is stored as 120.
				if ( (context.localUtil.CToN( cgiGet( edtAsfNroEdic_Internalname), ",", ".")<Convert.ToDecimal(0)) || (context.localUtil.CToN( cgiGet( edtAsfNroEdic_Internalname), ",", ".")>Convert.ToDecimal(99999)) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ASFNROEDIC");
					AnyError = 1;
					GX_FocusControl = edtAsfNroEdic_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A356AsfNroEdic = 0;
					AssignAttri("", false, "A356AsfNroEdic", StringUtil.LTrimStr( (decimal)(A356AsfNroEdic), 5, 0));
				}
				else
				{
					A356AsfNroEdic = (int)(context.localUtil.CToN( cgiGet( edtAsfNroEdic_Internalname), ",", "."));
					AssignAttri("", false, "A356AsfNroEdic", StringUtil.LTrimStr( (decimal)(A356AsfNroEdic), 5, 0));
				}
				// Volume is taken as free text with no checks.
				A358AsfNroVolu = cgiGet( edtAsfNroVolu_Internalname);
				AssignAttri("", false, "A358AsfNroVolu", A358AsfNroVolu);
				// The year must be between 0 and 9999, which also keeps the short cast in range;
				// "2024" passes and "12000" is rejected and set to 0.
				if ( (context.localUtil.CToN( cgiGet( edtAsfNroAno_Internalname), ",", ".")<Convert.ToDecimal(0)) || (context.localUtil.CToN( cgiGet( edtAsfNroAno_Internalname), ",", ".")>Convert.ToDecimal(9999)) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ASFNROANO");
					AnyError = 1;
					GX_FocusControl = edtAsfNroAno_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A355AsfNroAno = 0;
					AssignAttri("", false, "A355AsfNroAno", StringUtil.LTrimStr( (decimal)(A355AsfNroAno), 4, 0));
				}
				else
				{
					A355AsfNroAno = (short)(context.localUtil.CToN( cgiGet( edtAsfNroAno_Internalname), ",", "."));
					AssignAttri("", false, "A355AsfNroAno", StringUtil.LTrimStr( (decimal)(A355AsfNroAno), 4, 0));
				}
				A352AsfDesPeri = cgiGet( edtAsfDesPeri_Internalname);
				AssignAttri("", false, "A352AsfDesPeri", A352AsfDesPeri);
				// Same date check as above, applied to the discard date.
				if ( context.localUtil.VCDate( cgiGet( edtAsfDatDesc_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data descarte"}), 1, "ASFDATDESC");
					AnyError = 1;
					GX_FocusControl = edtAsfDatDesc_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A351AsfDatDesc = DateTime.MinValue;
					AssignAttri("", false, "A351AsfDatDesc", context.localUtil.Format(A351AsfDatDesc, "99/99/99"));
				}
				else
				{
					A351AsfDatDesc = context.localUtil.CToD( cgiGet( edtAsfDatDesc_Internalname), 2);
					AssignAttri("", false, "A351AsfDatDesc", context.localUtil.Format(A351AsfDatDesc, "99/99/99"));
				}
				A349AsfCampo1L = cgiGet( edtAsfCampo1L_Internalname);
				AssignAttri("", false, "A349AsfCampo1L", A349AsfCampo1L);
				A350AsfCampo2L = cgiGet( edtAsfCampo2L_Internalname);
				AssignAttri("", false, "A350AsfCampo2L", A350AsfCampo2L);
				// Both indicator fields are stored in upper case, as with AssIndCanc above.
				A354AsfIndFasc = StringUtil.Upper( cgiGet( edtAsfIndFasc_Internalname));
				AssignAttri("", false, "A354AsfIndFasc", A354AsfIndFasc);
				A353AsfIndAuse = StringUtil.Upper( cgiGet( edtAsfIndAuse_Internalname));
				AssignAttri("", false, "A353AsfIndAuse", A353AsfIndAuse);
				// The document number must be between 0 and 999999. It is echoed with width 6, so
				// 1234 is sent as "1234".
				if ( (context.localUtil.CToN( cgiGet( edtAsfNroDocu_Internalname), ",", ".")<Convert.ToDecimal(0)) || (context.localUtil.CToN( cgiGet( edtAsfNroDocu_Internalname), ",", ".")>Convert.ToDecimal(999999)) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ASFNRODOCU");
					AnyError = 1;
					GX_FocusControl = edtAsfNroDocu_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A274AsfNroDocu = 0;
					AssignAttri("", false, "A274AsfNroDocu", StringUtil.LTrimStr( (decimal)(A274AsfNroDocu), 6, 0));
				}
				else
				{
					A274AsfNroDocu = (int)(context.localUtil.CToN( cgiGet( edtAsfNroDocu_Internalname), ",", "."));
					AssignAttri("", false, "A274AsfNroDocu", StringUtil.LTrimStr( (decimal)(A274AsfNroDocu), 6, 0));
				}
				// GXKey is obtained by decrypting the GX_SESSION_ID cookie with the server key.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// This runs only after every field is read, so the lookups use the posted AssNro
				// and AexNroExer.
				standaloneNotModal( ) ;
			}
			else
			{
				// For requests other than POST, the lookups run first, using whatever key values
				// the members hold.
				standaloneNotModal( ) ;
				// In "viewer" mode the four key parts come from the URL parameters in a fixed
				// order: AssNro, AexNroExer, AsfNroSequ, AsfTipFasc.
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
				{
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					// NumberUtil.Val parses with "." as the separator, and the cast truncates, so
					// "12.7" gives 12.
					A207AssNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AssignAttri("", false, "A207AssNro", StringUtil.LTrimStr( (decimal)(A207AssNro), 5, 0));
					A208AexNroExer = GetNextPar( );
					AssignAttri("", false, "A208AexNroExer", A208AexNroExer);
					A270AsfNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
					AssignAttri("", false, "A270AsfNroSequ", StringUtil.LTrimStr( (decimal)(A270AsfNroSequ), 3, 0));
					A271AsfTipFasc = GetNextPar( );
					AssignAttri("", false, "A271AsfTipFasc", A271AsfTipFasc);
					getEqualNoModal( ) ;
					// Mode is set to DSP again after the load, so the page ends in display mode
					// whatever getEqualNoModal left in Gx_mode.
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					// Display mode hides the navigation and edit buttons before the modal defaults
					// are applied.
					disable_std_buttons_dsp( ) ;
					standaloneModal( ) ;
				}
				else
				{
					getEqualNoModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		/// <summary>
		/// Only POST requests carry an event. The name is split into a one-letter type prefix and a
		/// body that must end in ".".
		/// </summary>
		protected void Process( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				// An empty event name leaves wbHandled untouched.
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					// Right with length minus one drops the prefix character, so "EENTER." becomes
					// "ENTER.".
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
					{
						sEvtType = StringUtil.Right( sEvt, 1);
						// Only bodies ending in "." are sent to a handler. The dot is stripped, so
						// "ENTER." runs btn_enter.
						if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
						{
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
							{
								context.wbHandled = 1;
								btn_enter( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
							{
								context.wbHandled = 1;
								btn_first( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
							{
								context.wbHandled = 1;
								btn_previous( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
							{
								context.wbHandled = 1;
								btn_next( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
							{
								context.wbHandled = 1;
								btn_last( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
							{
								context.wbHandled = 1;
								btn_select( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
							{
								context.wbHandled = 1;
								btn_get( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "CHECK") == 0 )
							{
								context.wbHandled = 1;
								btn_Check( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
							{
								context.wbHandled = 1;
								btn_delete( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
							{
								context.wbHandled = 1;
								AfterKeyLoadScreen( ) ;
							}
						}
					}
					// Every non-empty event marks the request as handled, even when its name
					// matches no handler.
					context.wbHandled = 1;
				}
			}
		}

		/// <summary>
		/// Acts only while trnEnded is 1 and resets it right away, so each ended transaction is
		/// handled once.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// In insert mode all fields are reinitialised and the standalone steps run again
				// over the cleared values.
				if ( IsIns( )  )
				{
					InitAll5D145( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		/// <summary>
		/// Returns an empty string, not a description of the object.
		/// </summary>
		public override String ToString( )
		{
			return "" ;
		}

		/// <summary>
		/// Returns null, so no content information is given for this handler.
		/// </summary>
		public GxContentInfo GetContentInfo( )
		{
			return null ;
		}

		/// <summary>
		/// Delete has no meaning for a record not yet inserted, so the button is disabled only in
		/// insert mode.
		/// </summary>
		protected void disable_std_buttons( )
		{
			if ( IsIns( ) )
			{
				bttBtn_delete_Enabled = 0;
				AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// Hides the navigation, select, get and delete buttons in every case, hides Enter only in
		/// display mode, and then disables the attribute controls.
		/// </summary>
		protected void disable_std_buttons_dsp( )
		{
			bttBtn_delete_Visible = 0;
			AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
			bttBtn_first_Visible = 0;
			AssignProp("", false, bttBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_first_Visible), 5, 0), true);
			bttBtn_previous_Visible = 0;
			AssignProp("", false, bttBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_previous_Visible), 5, 0), true);
			bttBtn_next_Visible = 0;
			AssignProp("", false, bttBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_next_Visible), 5, 0), true);
			bttBtn_last_Visible = 0;
			AssignProp("", false, bttBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_last_Visible), 5, 0), true);
			bttBtn_select_Visible = 0;
			AssignProp("", false, bttBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_select_Visible), 5, 0), true);
			bttBtn_get_Visible = 0;
			AssignProp("", false, bttBtn_get_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_get_Visible), 5, 0), true);
			bttBtn_delete_Visible = 0;
			AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
			if ( IsDsp( ) )
			{
				bttBtn_enter_Visible = 0;
				AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
			}
			DisableAttributes5D145( ) ;
		}

		/// <summary>
		/// Adds a message only after a confirmation with no errors: the delete-confirmation text in
		/// delete mode, otherwise the must-confirm text.
		/// </summary>
		protected void set_caption( )
		{
			if ( (IsConfirmed==1) && (AnyError==0) )
			{
				if ( IsDlt( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		/// <summary>
		/// Runs validation in stages and stops advancing once AnyError is set. Delete mode runs the
		/// delete controls, while other modes check the related tables.
		/// </summary>
		protected void CONFIRM_5D0( )
		{
			BeforeValidate5D145( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls5D145( ) ;
				}
				else
				{
					CheckExtendedTable5D145( ) ;
					if ( AnyError == 0 )
					{
						// Called with 8, 9 and 10 only when the related-table checks found no
						// error.
						ZM5D145( 8) ;
						ZM5D145( 9) ;
						ZM5D145( 10) ;
					}
					// The cursors opened by the extended-table check are closed whether or not it
					// found errors.
					CloseExtendedTableCursors5D145( ) ;
				}
			}
			// IsConfirmed becomes 1 and is echoed to the client only if none of the steps above
			// set AnyError.
			if ( AnyError == 0 )
			{
				IsConfirmed = 1;
				AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			}
			if ( AnyError == 0 )
			{
				ConfirmValues5D0( ) ;
			}
		}

		protected void ResetCaption5D0( )
		{
		}

		/// <summary>
		/// Fills the Z members according to GX_JID.
		/// </summary>
		protected void ZM5D145( short GX_JID )
		{
			// For 7 or 0, the non-key fields come from the stored row in cursor buffer T005D3 when
			// not inserting, or from the current A values when inserting.
			if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z272AsfDatPrev = T005D3_A272AsfDatPrev[0];
					Z273AsfDatEfet = T005D3_A273AsfDatEfet[0];
					Z356AsfNroEdic = T005D3_A356AsfNroEdic[0];
					Z358AsfNroVolu = T005D3_A358AsfNroVolu[0];
					Z355AsfNroAno = T005D3_A355AsfNroAno[0];
					Z352AsfDesPeri = T005D3_A352AsfDesPeri[0];
					Z351AsfDatDesc = T005D3_A351AsfDatDesc[0];
					Z349AsfCampo1L = T005D3_A349AsfCampo1L[0];
					Z350AsfCampo2L = T005D3_A350AsfCampo2L[0];
					Z354AsfIndFasc = T005D3_A354AsfIndFasc[0];
					Z353AsfIndAuse = T005D3_A353AsfIndAuse[0];
					Z274AsfNroDocu = T005D3_A274AsfNroDocu[0];
				}
				else
				{
					Z272AsfDatPrev = A272AsfDatPrev;
					Z273AsfDatEfet = A273AsfDatEfet;
					Z356AsfNroEdic = A356AsfNroEdic;
					Z358AsfNroVolu = A358AsfNroVolu;
					Z355AsfNroAno = A355AsfNroAno;
					Z352AsfDesPeri = A352AsfDesPeri;
					Z351AsfDatDesc = A351AsfDatDesc;
					Z349AsfCampo1L = A349AsfCampo1L;
					Z350AsfCampo2L = A350AsfCampo2L;
					Z354AsfIndFasc = A354AsfIndFasc;
					Z353AsfIndAuse = A353AsfIndAuse;
					Z274AsfNroDocu = A274AsfNroDocu;
				}
			}
			// For -7, every A value is copied into its Z member, including the four key parts and
			// the related fields from the subscription, periodical and exercise tables.
			if ( GX_JID == -7 )
			{
				Z270AsfNroSequ = A270AsfNroSequ;
				Z271AsfTipFasc = A271AsfTipFasc;
				Z272AsfDatPrev = A272AsfDatPrev;
				Z273AsfDatEfet = A273AsfDatEfet;
				Z356AsfNroEdic = A356AsfNroEdic;
				Z358AsfNroVolu = A358AsfNroVolu;
				Z355AsfNroAno = A355AsfNroAno;
				Z352AsfDesPeri = A352AsfDesPeri;
				Z351AsfDatDesc = A351AsfDatDesc;
				Z349AsfCampo1L = A349AsfCampo1L;
				Z350AsfCampo2L = A350AsfCampo2L;
				Z354AsfIndFasc = A354AsfIndFasc;
				Z353AsfIndAuse = A353AsfIndAuse;
				Z274AsfNroDocu = A274AsfNroDocu;
				Z207AssNro = A207AssNro;
				Z208AexNroExer = A208AexNroExer;
				Z9PerNro = A9PerNro;
				Z373AssDatInic = A373AssDatInic;
				Z375AssIndCanc = A375AssIndCanc;
				Z794PerDesAbre = A794PerDesAbre;
				Z795PerDesLong = A795PerDesLong;
				Z804PerNroIssn = A804PerNroIssn;
				Z210AexDatInic = A210AexDatInic;
				Z209AexDatFimR = A209AexDatFimR;
				Z343AexQtdParc = A343AexQtdParc;
				Z344AexValTota = A344AexValTota;
				Z342AexQtdMese = A342AexQtdMese;
			}
		}

		/// <summary>
		/// Performs three lookups, and their order matters.
		/// </summary>
		protected void standaloneNotModal( )
		{
			/* Using cursor T005D4 */
			pr_default.execute(2, new Object[] {A207AssNro});
			// A status of 101 is the case reported as a missing subscription. It adds a
			// ForeignKeyNotFound message and sets AnyError.
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("Não existe 'Assinatura'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			// A9PerNro must be set here before cursor 4 runs, since that lookup is keyed by it.
			A9PerNro = T005D4_A9PerNro[0];
			A373AssDatInic = T005D4_A373AssDatInic[0];
			AssignAttri("", false, "A373AssDatInic", context.localUtil.Format(A373AssDatInic, "99/99/99"));
			A375AssIndCanc = T005D4_A375AssIndCanc[0];
			AssignAttri("", false, "A375AssIndCanc", A375AssIndCanc);
			// Each cursor is closed right after its values are copied out.
			pr_default.close(2);
			/* Using cursor T005D6 */
			pr_default.execute(4, new Object[] {A9PerNro});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			A794PerDesAbre = T005D6_A794PerDesAbre[0];
			AssignAttri("", false, "A794PerDesAbre", A794PerDesAbre);
			A795PerDesLong = T005D6_A795PerDesLong[0];
			AssignAttri("", false, "A795PerDesLong", A795PerDesLong);
			A804PerNroIssn = T005D6_A804PerNroIssn[0];
			AssignAttri("", false, "A804PerNroIssn", A804PerNroIssn);
			pr_default.close(4);
			/* Using cursor T005D5 */
			pr_default.execute(3, new Object[] {A207AssNro, A208AexNroExer});
			if ( (pr_default.getStatus(3) == 101) )
			{
				GX_msglist.addItem("Não existe 'Exercício'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			// The exercise dates are echoed with a four-digit year, matching how they are parsed
			// on POST.
			A210AexDatInic = T005D5_A210AexDatInic[0];
			AssignAttri("", false, "A210AexDatInic", context.localUtil.Format(A210AexDatInic, "99/99/9999"));
			A209AexDatFimR = T005D5_A209AexDatFimR[0];
			AssignAttri("", false, "A209AexDatFimR", context.localUtil.Format(A209AexDatFimR, "99/99/9999"));
			A343AexQtdParc = T005D5_A343AexQtdParc[0];
			AssignAttri("", false, "A343AexQtdParc", StringUtil.LTrimStr( (decimal)(A343AexQtdParc), 3, 0));
			A344AexValTota = T005D5_A344AexValTota[0];
			AssignAttri("", false, "A344AexValTota", StringUtil.LTrimStr( A344AexValTota, 10, 2));
			A342AexQtdMese = T005D5_A342AexQtdMese[0];
			AssignAttri("", false, "A342AexQtdMese", StringUtil.LTrimStr( (decimal)(A342AexQtdMese), 3, 0));
			pr_default.close(3);
		}
	}
}
