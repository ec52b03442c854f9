/*
 * Loads, validates and steps through records of one table keyed by A77CrcNroSeq for a web
 * transaction page, and routes the Enter, Delete and Check buttons to insert, update or delete
 * work. Each read executes a numbered pr_default cursor with the key, treats status 101 as "no
 * row", copies buffer values into A fields, pushes them to the page with AssignAttri, and closes
 * the cursor. getByPrimaryKey snapshots old values into Z fields through ZM0R28, then runs
 * Load0R28, which recomputes the derived balance and date. Gx_mode selects which buttons are
 * enabled and which branch the handlers take. RcdFound28 and AnyError are shared flags that these
 * methods set and their callers read.
 */
using GeneXus.Mail;
using GeneXus.Http.Server;
using GeneXus.Http.HttpSession;
using System.Runtime.Serialization.Json;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.HttpHandlerFactory;
using GeneXus.Configuration;
using GeneXus.Utils;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class tabt035 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Copies current values into the Z fields that the button handlers compare against. For 6
		/// or 0, outside insert mode, the source is the T000R3 buffer, so cursor 1 must already
		/// have fetched a row. In insert mode the source is the A fields. For -6, every A field is
		/// copied, including the key and A888UsbNom.
		/// </summary>
		protected void ZM0R28( short GX_JID )
		{
			if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
			{
				// getByPrimaryKey calls this with 6 right after cursor 1 succeeds and before the A
				// fields are overwritten. The Z values therefore match the stored row.
				if ( ! IsIns( ) )
				{
					Z79CrcDatEmis = T000R3_A79CrcDatEmis[0];
					Z447CrcValRece = T000R3_A447CrcValRece[0];
					Z444CrcDesHist = T000R3_A444CrcDesHist[0];
					Z78CrcDatBaix = T000R3_A78CrcDatBaix[0];
					Z445CrcValBaix = T000R3_A445CrcValBaix[0];
					Z443CrcDesBaix = T000R3_A443CrcDesBaix[0];
					Z438CrcCampo1L = T000R3_A438CrcCampo1L[0];
					Z80CrcNroTomb = T000R3_A80CrcNroTomb[0];
					Z446CrcValDiar = T000R3_A446CrcValDiar[0];
					Z442CrcDatDevP = T000R3_A442CrcDatDevP[0];
					Z81CrcTipRece = T000R3_A81CrcTipRece[0];
					Z441CrcCodUnid = T000R3_A441CrcCodUnid[0];
					Z439CrcCodLoca = T000R3_A439CrcCodLoca[0];
					Z440CrcCodOper = T000R3_A440CrcCodOper[0];
					Z1183CrcIndInte = T000R3_A1183CrcIndInte[0];
					Z1184CrcDthInte = T000R3_A1184CrcDthInte[0];
					Z1185CrcInd1 = T000R3_A1185CrcInd1[0];
					Z1186CrcInd2 = T000R3_A1186CrcInd2[0];
					Z1187CrcInd3 = T000R3_A1187CrcInd3[0];
					Z52UsbCod = T000R3_A52UsbCod[0];
				}
				else
				{
					Z79CrcDatEmis = A79CrcDatEmis;
					Z447CrcValRece = A447CrcValRece;
					Z444CrcDesHist = A444CrcDesHist;
					Z78CrcDatBaix = A78CrcDatBaix;
					Z445CrcValBaix = A445CrcValBaix;
					Z443CrcDesBaix = A443CrcDesBaix;
					Z438CrcCampo1L = A438CrcCampo1L;
					Z80CrcNroTomb = A80CrcNroTomb;
					Z446CrcValDiar = A446CrcValDiar;
					Z442CrcDatDevP = A442CrcDatDevP;
					Z81CrcTipRece = A81CrcTipRece;
					Z441CrcCodUnid = A441CrcCodUnid;
					Z439CrcCodLoca = A439CrcCodLoca;
					Z440CrcCodOper = A440CrcCodOper;
					Z1183CrcIndInte = A1183CrcIndInte;
					Z1184CrcDthInte = A1184CrcDthInte;
					Z1185CrcInd1 = A1185CrcInd1;
					Z1186CrcInd2 = A1186CrcInd2;
					Z1187CrcInd3 = A1187CrcInd3;
					Z52UsbCod = A52UsbCod;
				}
			}
			// Load0R28 uses this branch after filling the A fields, so the Z values match what was
			// just displayed.
			if ( GX_JID == -6 )
			{
				Z77CrcNroSeq = A77CrcNroSeq;
				Z79CrcDatEmis = A79CrcDatEmis;
				Z447CrcValRece = A447CrcValRece;
				Z444CrcDesHist = A444CrcDesHist;
				Z78CrcDatBaix = A78CrcDatBaix;
				Z445CrcValBaix = A445CrcValBaix;
				Z443CrcDesBaix = A443CrcDesBaix;
				Z438CrcCampo1L = A438CrcCampo1L;
				Z80CrcNroTomb = A80CrcNroTomb;
				Z446CrcValDiar = A446CrcValDiar;
				Z442CrcDatDevP = A442CrcDatDevP;
				Z81CrcTipRece = A81CrcTipRece;
				Z441CrcCodUnid = A441CrcCodUnid;
				Z439CrcCodLoca = A439CrcCodLoca;
				Z440CrcCodOper = A440CrcCodOper;
				Z1183CrcIndInte = A1183CrcIndInte;
				Z1184CrcDthInte = A1184CrcDthInte;
				Z1185CrcInd1 = A1185CrcInd1;
				Z1186CrcInd2 = A1186CrcInd2;
				Z1187CrcInd3 = A1187CrcInd3;
				Z52UsbCod = A52UsbCod;
				Z888UsbNom = A888UsbNom;
			}
		}

		/// <summary>
		/// The lookup link is empty in "DSP" mode, which leaves the user-code prompt with nothing
		/// to open. In any other mode it is a script call that opens gx00j0.aspx and writes the
		/// chosen value back into the USBCOD control.
		/// </summary>
		protected void standaloneNotModal( )
		{
			imgprompt_52_Link = (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? "" : "javascript:gx.popup.openPrompt('gx00j0.aspx',[{Ctrl:gx.dom.el('USBCOD'), id:'USBCOD',IOType:'out'}],null,'', false,false);");
		}

		/// <summary>
		/// Sets each button's Enabled value from the mode and sends it to the client as a trimmed
		/// number string. Get is disabled while inserting (IsIns). Delete is disabled only when
		/// Gx_mode is exactly "INS". Enter and Check are disabled in "DSP".
		/// </summary>
		protected void standaloneModal( )
		{
			if ( IsIns( )  )
			{
				bttBtn_get_Enabled = 0;
				AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_get_Enabled), 5, 0), true);
			}
			else
			{
				bttBtn_get_Enabled = 1;
				AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_get_Enabled), 5, 0), true);
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				bttBtn_delete_Enabled = 0;
				AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
			}
			else
			{
				bttBtn_delete_Enabled = 1;
				AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_enter_Enabled = 0;
				AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
			}
			else
			{
				bttBtn_enter_Enabled = 1;
				AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_check_Enabled = 0;
				AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_check_Enabled), 5, 0), true);
			}
			else
			{
				bttBtn_check_Enabled = 1;
				AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_check_Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// Reads the full row for the current key through cursor 3, which also supplies A888UsbNom.
		/// It fills and displays the A fields and then records them as Z values.
		/// </summary>
		protected void Load0R28( )
		{
			/* Using cursor T000R5 */
			pr_default.execute(3, new Object[] {A77CrcNroSeq});
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound28 = 1;
				A79CrcDatEmis = T000R5_A79CrcDatEmis[0];
				AssignAttri("", false, "A79CrcDatEmis", context.localUtil.Format(A79CrcDatEmis, "99/99/9999"));
				A888UsbNom = T000R5_A888UsbNom[0];
				AssignAttri("", false, "A888UsbNom", A888UsbNom);
				A447CrcValRece = T000R5_A447CrcValRece[0];
				AssignAttri("", false, "A447CrcValRece", StringUtil.LTrimStr( A447CrcValRece, 10, 2));
				A444CrcDesHist = T000R5_A444CrcDesHist[0];
				AssignAttri("", false, "A444CrcDesHist", A444CrcDesHist);
				A78CrcDatBaix = T000R5_A78CrcDatBaix[0];
				AssignAttri("", false, "A78CrcDatBaix", context.localUtil.Format(A78CrcDatBaix, "99/99/9999"));
				A445CrcValBaix = T000R5_A445CrcValBaix[0];
				AssignAttri("", false, "A445CrcValBaix", StringUtil.LTrimStr( A445CrcValBaix, 10, 2));
				A443CrcDesBaix = T000R5_A443CrcDesBaix[0];
				AssignAttri("", false, "A443CrcDesBaix", A443CrcDesBaix);
				A438CrcCampo1L = T000R5_A438CrcCampo1L[0];
				AssignAttri("", false, "A438CrcCampo1L", A438CrcCampo1L);
				A80CrcNroTomb = T000R5_A80CrcNroTomb[0];
				AssignAttri("", false, "A80CrcNroTomb", StringUtil.LTrimStr( (decimal)(A80CrcNroTomb), 9, 0));
				A446CrcValDiar = T000R5_A446CrcValDiar[0];
				AssignAttri("", false, "A446CrcValDiar", StringUtil.LTrimStr( A446CrcValDiar, 10, 2));
				A442CrcDatDevP = T000R5_A442CrcDatDevP[0];
				// Unlike the other dates, this one is sent with a two-digit year pattern.
				AssignAttri("", false, "A442CrcDatDevP", context.localUtil.Format(A442CrcDatDevP, "99/99/99"));
				A81CrcTipRece = T000R5_A81CrcTipRece[0];
				AssignAttri("", false, "A81CrcTipRece", StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0));
				A441CrcCodUnid = T000R5_A441CrcCodUnid[0];
				AssignAttri("", false, "A441CrcCodUnid", StringUtil.LTrimStr( (decimal)(A441CrcCodUnid), 3, 0));
				A439CrcCodLoca = T000R5_A439CrcCodLoca[0];
				AssignAttri("", false, "A439CrcCodLoca", StringUtil.LTrimStr( (decimal)(A439CrcCodLoca), 3, 0));
				A440CrcCodOper = T000R5_A440CrcCodOper[0];
				AssignAttri("", false, "A440CrcCodOper", A440CrcCodOper);
				// These five values are loaded but not sent to the page.
				A1183CrcIndInte = T000R5_A1183CrcIndInte[0];
				A1184CrcDthInte = T000R5_A1184CrcDthInte[0];
				A1185CrcInd1 = T000R5_A1185CrcInd1[0];
				A1186CrcInd2 = T000R5_A1186CrcInd2[0];
				A1187CrcInd3 = T000R5_A1187CrcInd3[0];
				A52UsbCod = T000R5_A52UsbCod[0];
				AssignAttri("", false, "A52UsbCod", A52UsbCod);
				ZM0R28( -6) ;
			}
			pr_default.close(3);
			// Runs whether or not a row was found, so the derived fields are computed from
			// whatever the A fields hold at this point.
			OnLoadActions0R28( ) ;
		}

		/// <summary>
		/// Derives the balance and the final date from the loaded amounts. Example: received 150.00
		/// and settled 40.00 give a balance of 110.00. Received 40.00 and settled 150.00 give 0, so
		/// the balance is never negative.
		/// </summary>
		protected void OnLoadActions0R28( )
		{
			if ( A447CrcValRece >= A445CrcValBaix )
			{
				A448CrcValSald = A447CrcValRece - A445CrcValBaix;
				AssignAttri("", false, "A448CrcValSald", StringUtil.LTrimStr( A448CrcValSald, 10, 2));
			}
			else
			{
				A448CrcValSald = 0;
				AssignAttri("", false, "A448CrcValSald", StringUtil.LTrimStr( A448CrcValSald, 10, 2));
			}
			// Adds the balance to the emission date as a whole number of days. The cast truncates,
			// so 110.75 adds 110 days.
			A1346CrcDatFina = DateTimeUtil.DAdd(A79CrcDatEmis,(int)(A448CrcValSald));
			AssignAttri("", false, "A1346CrcDatFina", context.localUtil.Format(A1346CrcDatFina, "99/99/9999"));
		}

		/// <summary>
		/// Validates the current record and recomputes derived values before a write or check.
		/// Every failed test adds a message and sets AnyError without stopping. GX_FocusControl
		/// ends on the last failing control, because each later failure overwrites it. nIsDirty_28
		/// is reset here and set to 1 once the derived fields are recomputed.
		/// </summary>
		protected void CheckExtendedTable0R28( )
		{
			nIsDirty_28 = 0;
			Gx_BScreen = 1;
			standaloneModal( ) ;
			// An empty date (MinValue) passes. Otherwise the date must be at or after the lower
			// bound built with YMDToD.
			if ( ! ( (DateTime.MinValue==A79CrcDatEmis) || ( A79CrcDatEmis >= context.localUtil.YMDToD( 1753, 1, 1)) ) )
			{
				GX_msglist.addItem("Campo Data emissão fora do intervalo", "OutOfRange", 1, "CRCDATEMIS");
				AnyError = 1;
				GX_FocusControl = edtCrcDatEmis_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			/* Using cursor T000R4 */
			pr_default.execute(2, new Object[] {A52UsbCod});
			// Checks through cursor 2 that the referenced user code exists. Status 101 means no
			// matching row and is reported as a foreign-key error on USBCOD.
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("Não existe 'Leitores (Usuário da Biblioteca)'.", "ForeignKeyNotFound", 1, "USBCOD");
				AnyError = 1;
				GX_FocusControl = edtUsbCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A888UsbNom = T000R4_A888UsbNom[0];
			AssignAttri("", false, "A888UsbNom", A888UsbNom);
			pr_default.close(2);
			// Same balance rule as OnLoadActions0R28, repeated here so validation sees the values
			// that will be stored.
			if ( A447CrcValRece >= A445CrcValBaix )
			{
				nIsDirty_28 = 1;
				A448CrcValSald = A447CrcValRece - A445CrcValBaix;
				AssignAttri("", false, "A448CrcValSald", StringUtil.LTrimStr( A448CrcValSald, 10, 2));
			}
			else
			{
				nIsDirty_28 = 1;
				A448CrcValSald = 0;
				AssignAttri("", false, "A448CrcValSald", StringUtil.LTrimStr( A448CrcValSald, 10, 2));
			}
			nIsDirty_28 = 1;
			A1346CrcDatFina = DateTimeUtil.DAdd(A79CrcDatEmis,(int)(A448CrcValSald));
			AssignAttri("", false, "A1346CrcDatFina", context.localUtil.Format(A1346CrcDatFina, "99/99/9999"));
			if ( ! ( (DateTime.MinValue==A78CrcDatBaix) || ( A78CrcDatBaix >= context.localUtil.YMDToD( 1753, 1, 1)) ) )
			{
				GX_msglist.addItem("Campo Data liquidação final fora do intervalo", "OutOfRange", 1, "CRCDATBAIX");
				AnyError = 1;
				GX_FocusControl = edtCrcDatBaix_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! ( (DateTime.MinValue==A442CrcDatDevP) || ( A442CrcDatDevP >= context.localUtil.YMDToD( 1753, 1, 1)) ) )
			{
				GX_msglist.addItem("Campo Data devolução prevista fora do intervalo", "OutOfRange", 1, "CRCDATDEVP");
				AnyError = 1;
				GX_FocusControl = edtCrcDatDevP_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Releases cursor 2, the foreign-key cursor opened in CheckExtendedTable0R28.
		/// </summary>
		protected void CloseExtendedTableCursors0R28( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a client lookup for one user code with a small array. A found name "ABC  " is
		/// trimmed and encoded to give [["ABC"]]. When cursor 4 returns status 101, the reply is
		/// [["..."],101] so the client can flag the missing key.
		/// </summary>
		protected void gxLoad_7( string A52UsbCod )
		{
			/* Using cursor T000R6 */
			pr_default.execute(4, new Object[] {A52UsbCod});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("Não existe 'Leitores (Usuário da Biblioteca)'.", "ForeignKeyNotFound", 1, "USBCOD");
				AnyError = 1;
				GX_FocusControl = edtUsbCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A888UsbNom = T000R6_A888UsbNom[0];
			AssignAttri("", false, "A888UsbNom", A888UsbNom);
			GxWebStd.set_html_headers( context, 0, "", "");
			context.AddUnicodeString( "[[") ;
			context.AddUnicodeString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A888UsbNom)) + "\"") ;
			context.AddUnicodeString( "]") ;
			// The cursor status is read again here, before close, to decide whether to append the
			// 101 marker.
			if ( (pr_default.getStatus(4) == 101) )
			{
				context.AddUnicodeString( "," + "101") ;
			}
			context.AddUnicodeString( "]") ;
			pr_default.close(4);
		}

		/// <summary>
		/// Only tests whether the key exists, using cursor 5. It sets RcdFound28 to 1 or 0 and
		/// leaves all other fields untouched, which lets the button handlers choose insert or
		/// update first.
		/// </summary>
		protected void GetKey0R28( )
		{
			/* Using cursor T000R7 */
			pr_default.execute(5, new Object[] {A77CrcNroSeq});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound28 = 1;
			}
			else
			{
				RcdFound28 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Loads the record for A77CrcNroSeq into the form. When no row exists, it clears the
		/// non-key fields instead. Either way, button states are refreshed in display mode and the
		/// caller's mode is restored.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000R3 */
			pr_default.execute(1, new Object[] {A77CrcNroSeq});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0R28( 6) ;
				RcdFound28 = 1;
				A77CrcNroSeq = T000R3_A77CrcNroSeq[0];
				AssignAttri("", false, "A77CrcNroSeq", StringUtil.LTrimStr( (decimal)(A77CrcNroSeq), 7, 0));
				A79CrcDatEmis = T000R3_A79CrcDatEmis[0];
				AssignAttri("", false, "A79CrcDatEmis", context.localUtil.Format(A79CrcDatEmis, "99/99/9999"));
				A447CrcValRece = T000R3_A447CrcValRece[0];
				AssignAttri("", false, "A447CrcValRece", StringUtil.LTrimStr( A447CrcValRece, 10, 2));
				A444CrcDesHist = T000R3_A444CrcDesHist[0];
				AssignAttri("", false, "A444CrcDesHist", A444CrcDesHist);
				A78CrcDatBaix = T000R3_A78CrcDatBaix[0];
				AssignAttri("", false, "A78CrcDatBaix", context.localUtil.Format(A78CrcDatBaix, "99/99/9999"));
				A445CrcValBaix = T000R3_A445CrcValBaix[0];
				AssignAttri("", false, "A445CrcValBaix", StringUtil.LTrimStr( A445CrcValBaix, 10, 2));
				A443CrcDesBaix = T000R3_A443CrcDesBaix[0];
				AssignAttri("", false, "A443CrcDesBaix", A443CrcDesBaix);
				A438CrcCampo1L = T000R3_A438CrcCampo1L[0];
				AssignAttri("", false, "A438CrcCampo1L", A438CrcCampo1L);
				A80CrcNroTomb = T000R3_A80CrcNroTomb[0];
				AssignAttri("", false, "A80CrcNroTomb", StringUtil.LTrimStr( (decimal)(A80CrcNroTomb), 9, 0));
				A446CrcValDiar = T000R3_A446CrcValDiar[0];
				AssignAttri("", false, "A446CrcValDiar", StringUtil.LTrimStr( A446CrcValDiar, 10, 2));
				A442CrcDatDevP = T000R3_A442CrcDatDevP[0];
				AssignAttri("", false, "A442CrcDatDevP", context.localUtil.Format(A442CrcDatDevP, "99/99/99"));
				A81CrcTipRece = T000R3_A81CrcTipRece[0];
				AssignAttri("", false, "A81CrcTipRece", StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0));
				A441CrcCodUnid = T000R3_A441CrcCodUnid[0];
				AssignAttri("", false, "A441CrcCodUnid", StringUtil.LTrimStr( (decimal)(A441CrcCodUnid), 3, 0));
				A439CrcCodLoca = T000R3_A439CrcCodLoca[0];
				AssignAttri("", false, "A439CrcCodLoca", StringUtil.LTrimStr( (decimal)(A439CrcCodLoca), 3, 0));
				A440CrcCodOper = T000R3_A440CrcCodOper[0];
				AssignAttri("", false, "A440CrcCodOper", A440CrcCodOper);
				A1183CrcIndInte = T000R3_A1183CrcIndInte[0];
				A1184CrcDthInte = T000R3_A1184CrcDthInte[0];
				A1185CrcInd1 = T000R3_A1185CrcInd1[0];
				A1186CrcInd2 = T000R3_A1186CrcInd2[0];
				A1187CrcInd3 = T000R3_A1187CrcInd3[0];
				A52UsbCod = T000R3_A52UsbCod[0];
				AssignAttri("", false, "A52UsbCod", A52UsbCod);
				// Stores the key that was actually loaded. The handlers compare it with
				// A77CrcNroSeq to detect a key typed after loading.
				Z77CrcNroSeq = A77CrcNroSeq;
				// Switching to "DSP" for standaloneModal disables Enter and Check during the load.
				// sMode28 holds the caller's mode so it can be restored afterwards.
				sMode28 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Load0R28( ) ;
				// When an error is already flagged, the record is treated as not found and its
				// non-key fields are cleared.
				if ( AnyError == 1 )
				{
					RcdFound28 = 0;
					InitializeNonKey0R28( ) ;
				}
				Gx_mode = sMode28;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// No row: the non-key fields are reset, and the buttons are still refreshed in
				// display mode before the mode is restored.
				RcdFound28 = 0;
				InitializeNonKey0R28( ) ;
				sMode28 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode28;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Sets the mode to "UPD" when the key exists and "INS" when it does not, then loads by
		/// key. An unknown key therefore leaves a blank form ready for insert.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0R28( ) ;
			if ( RcdFound28 == 0 )
			{
				Gx_mode = "INS";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the next key. It skips cursor rows whose key is below the current one and
		/// adopts the first remaining row only if its key is strictly greater. Example: current 5,
		/// cursor yields 3 then 8, so 3 is skipped and 8 is adopted. If the row reached equals 5,
		/// nothing changes and RcdFound28 stays 0. Only the key changes here, so the caller must
		/// reload the other fields.
		/// </summary>
		protected void move_next( )
		{
			RcdFound28 = 0;
			/* Using cursor T000R8 */
			pr_default.execute(6, new Object[] {A77CrcNroSeq});
			if ( (pr_default.getStatus(6) != 101) )
			{
				while ( (pr_default.getStatus(6) != 101) && ( ( T000R8_A77CrcNroSeq[0] < A77CrcNroSeq ) ) )
				{
					pr_default.readNext(6);
				}
				if ( (pr_default.getStatus(6) != 101) && ( ( T000R8_A77CrcNroSeq[0] > A77CrcNroSeq ) ) )
				{
					A77CrcNroSeq = T000R8_A77CrcNroSeq[0];
					AssignAttri("", false, "A77CrcNroSeq", StringUtil.LTrimStr( (decimal)(A77CrcNroSeq), 7, 0));
					RcdFound28 = 1;
				}
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Mirror of move_next. It skips rows above the current key and adopts the first row
		/// strictly below it, otherwise leaving RcdFound28 at 0.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound28 = 0;
			/* Using cursor T000R9 */
			pr_default.execute(7, new Object[] {A77CrcNroSeq});
			if ( (pr_default.getStatus(7) != 101) )
			{
				while ( (pr_default.getStatus(7) != 101) && ( ( T000R9_A77CrcNroSeq[0] > A77CrcNroSeq ) ) )
				{
					pr_default.readNext(7);
				}
				if ( (pr_default.getStatus(7) != 101) && ( ( T000R9_A77CrcNroSeq[0] < A77CrcNroSeq ) ) )
				{
					A77CrcNroSeq = T000R9_A77CrcNroSeq[0];
					AssignAttri("", false, "A77CrcNroSeq", StringUtil.LTrimStr( (decimal)(A77CrcNroSeq), 7, 0));
					RcdFound28 = 1;
				}
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Handles Enter. GetKey0R28 checks whether the key exists, then the mode and the Z key
		/// choose the action. In insert mode it inserts. For an existing key, a changed key is an
		/// error, delete mode deletes, and anything else updates. For a missing key, a changed key
		/// inserts, a "UPD" mode means the row vanished, and anything else inserts.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey0R28( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edtCrcNroSeq_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0R28( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound28 == 1 )
				{
					// The key was edited after loading. The loaded key is restored and the user is
					// asked to fetch the record before updating.
					if ( A77CrcNroSeq != Z77CrcNroSeq )
					{
						A77CrcNroSeq = Z77CrcNroSeq;
						AssignAttri("", false, "A77CrcNroSeq", StringUtil.LTrimStr( (decimal)(A77CrcNroSeq), 7, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CRCNROSEQ");
						AnyError = 1;
						GX_FocusControl = edtCrcNroSeq_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtCrcNroSeq_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Gx_mode = "UPD";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Update0R28( ) ;
						GX_FocusControl = edtCrcNroSeq_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					if ( A77CrcNroSeq != Z77CrcNroSeq )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						/* Insert record */
						GX_FocusControl = edtCrcNroSeq_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0R28( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The key is unchanged but the row no longer exists, so an update is
						// impossible and the user gets a record-deleted message.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CRCNROSEQ");
							AnyError = 1;
							GX_FocusControl = edtCrcNroSeq_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							/* Insert record */
							GX_FocusControl = edtCrcNroSeq_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0R28( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Handles Delete. It refuses when the key differs from the loaded one and restores the
		/// loaded key. Otherwise it deletes and runs AfterTrn.
		/// </summary>
		protected void btn_delete( )
		{
			if ( A77CrcNroSeq != Z77CrcNroSeq )
			{
				A77CrcNroSeq = Z77CrcNroSeq;
				AssignAttri("", false, "A77CrcNroSeq", StringUtil.LTrimStr( (decimal)(A77CrcNroSeq), 7, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CRCNROSEQ");
				AnyError = 1;
				GX_FocusControl = edtCrcNroSeq_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtCrcNroSeq_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// After an error, the mode returns to "UPD". On success, the form reloads by key, and
			// getByPrimaryKey clears the non-key fields if no row remains.
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				getByPrimaryKey( ) ;
			}
			CloseOpenCursors();
		}

		/// <summary>
		/// Follows the same decision tree as btn_enter, but runs the *_Check routines instead of
		/// writing. In insert mode an existing key is reported as a duplicate. IsConfirmed is reset
		/// to 0 before checking.
		/// </summary>
		protected void btn_Check( )
		{
			nKeyPressed = 3;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			GetKey0R28( ) ;
			if ( RcdFound28 == 1 )
			{
				if ( IsIns( )  )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CRCNROSEQ");
					AnyError = 1;
					GX_FocusControl = edtCrcNroSeq_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					if ( A77CrcNroSeq != Z77CrcNroSeq )
					{
						A77CrcNroSeq = Z77CrcNroSeq;
						AssignAttri("", false, "A77CrcNroSeq", StringUtil.LTrimStr( (decimal)(A77CrcNroSeq), 7, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "CRCNROSEQ");
						AnyError = 1;
						GX_FocusControl = edtCrcNroSeq_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						delete_Check( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						update_Check( ) ;
					}
				}
			}
			else
			{
				if ( A77CrcNroSeq != Z77CrcNroSeq )
				{
					Gx_mode = "INS";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					insert_Check( ) ;
				}
				else
				{
					if ( IsUpd( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CRCNROSEQ");
						AnyError = 1;
						GX_FocusControl = edtCrcNroSeq_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						insert_Check( ) ;
					}
				}
			}
			// Closes cursors 1 and 0 and rolls back the tabt035 data stores, so a check leaves no
			// pending database work. Focus then moves to the emission date field.
			pr_default.close(1);
			pr_default.close(0);
			context.RollbackDataStores("tabt035",pr_default);
			GX_FocusControl = edtCrcDatEmis_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		}
	}
}
