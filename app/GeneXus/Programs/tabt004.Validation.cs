/*
 * Handles teardown and a server-side validation callback for a single-record form whose fields
 * share the A/Z prefixes. cleanup flushes buffered output, closes three cursors on pr_default and
 * closes the context's connections only when IsMain is true. Valid_Parcod copies 37 incoming
 * arguments into the A fields, reading the four comboboxes through CurrentValue. It then runs
 * AfterKeyLoadScreen, Draw and dynload_actions, and builds isValidOutput from the resulting A
 * values, Gx_mode, the Z values, three button flags and the message list. That list is written to
 * the response as JSON, and because every entry is added without a key, only its position tells
 * one value from another.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Db;
using GeneXus;
using GeneXus.Mail;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs{
	public partial class tabt004 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
      
		#region Connected to database gx
		/// <summary>
		/// Flushes the buffer before closing cursors so pending output is written first; when
		/// IsMain is false the connections are left open.
		/// </summary>
		protected void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// The arguments are cursor numbers within pr_default, and only these three (10, 5 and 4)
		/// are closed here.
		/// </summary>
		protected void CloseOpenCursors()
		{
			pr_default.close(10);
			pr_default.close(5);
			pr_default.close(4);
		}

		#endregion

		#region Remote Events

		/// <summary>
		/// Each parameter is bound by position to one field, GX_Parm1 to A559ParCod through
		/// GX_Parm37 to A602ParQtdLinA, so adding or reordering a parameter shifts every later
		/// assignment and the matching output entries.
		/// </summary>
		public void Valid_Parcod( short GX_Parm1 ,
								  short GX_Parm2 ,
								  int GX_Parm3 ,
								  short GX_Parm4 ,
								  int GX_Parm5 ,
								  int GX_Parm6 ,
								  int GX_Parm7 ,
								  long GX_Parm8 ,
								  long GX_Parm9 ,
								  GXCombobox cmbGX_Parm10 ,
								  int GX_Parm11 ,
								  short GX_Parm12 ,
								  short GX_Parm13 ,
								  short GX_Parm14 ,
								  short GX_Parm15 ,
								  GXCombobox cmbGX_Parm16 ,
								  GXCombobox cmbGX_Parm17 ,
								  GXCombobox cmbGX_Parm18 ,
								  short GX_Parm19 ,
								  short GX_Parm20 ,
								  short GX_Parm21 ,
								  short GX_Parm22 ,
								  String GX_Parm23 ,
								  String GX_Parm24 ,
								  int GX_Parm25 ,
								  int GX_Parm26 ,
								  String GX_Parm27 ,
								  short GX_Parm28 ,
								  int GX_Parm29 ,
								  int GX_Parm30 ,
								  String GX_Parm31 ,
								  short GX_Parm32 ,
								  short GX_Parm33 ,
								  int GX_Parm34 ,
								  DateTime GX_Parm35 ,
								  int GX_Parm36 ,
								  short GX_Parm37 )
		{
			A559ParCod = GX_Parm1;
			A605ParQtdPeri = GX_Parm2;
			A599ParQtdEdit = GX_Parm3;
			A603ParQtdLoca = GX_Parm4;
			A598ParQtdDocu = GX_Parm5;
			A604ParQtdPala = GX_Parm6;
			A606ParQtdRemi = GX_Parm7;
			A607ParQtdUsua = GX_Parm8;
			A600ParQtdEmpr = GX_Parm9;
			// The combobox control itself is kept in the field, its current value is copied into
			// A586ParIndUsbC, and that value is written straight back, leaving the control
			// unchanged at this point. The same pattern repeats for the other three comboboxes.
			cmbParIndUsbC = cmbGX_Parm10;
			A586ParIndUsbC = cmbParIndUsbC.CurrentValue;
			cmbParIndUsbC.CurrentValue = A586ParIndUsbC;
			A601ParQtdForn = GX_Parm11;
			A596ParQtdCate = GX_Parm12;
			A591ParNroLayo = GX_Parm13;
			A608ParQtdVias = GX_Parm14;
			A597ParQtdDiaR = GX_Parm15;
			cmbParIndSaba = cmbGX_Parm16;
			A585ParIndSaba = cmbParIndSaba.CurrentValue;
			cmbParIndSaba.CurrentValue = A585ParIndSaba;
			cmbParIndDomi = cmbGX_Parm17;
			A581ParIndDomi = cmbParIndDomi.CurrentValue;
			cmbParIndDomi.CurrentValue = A581ParIndDomi;
			cmbParIndFeri = cmbGX_Parm18;
			A582ParIndFeri = cmbParIndFeri.CurrentValue;
			cmbParIndFeri.CurrentValue = A582ParIndFeri;
			A570ParEmpIniP = GX_Parm19;
			A569ParEmpFimP = GX_Parm20;
			A574ParFotIniP = GX_Parm21;
			A573ParFotFimP = GX_Parm22;
			A587ParNomCida = GX_Parm23;
			A588ParNomRepo = GX_Parm24;
			A612ParUltSoli = GX_Parm25;
			A611ParUltPedi = GX_Parm26;
			A609ParTipForm = GX_Parm27;
			A560ParCodUnid = GX_Parm28;
			A593ParNroUltA = GX_Parm29;
			A571ParEtcNroU = GX_Parm30;
			A558ParCampo1L = GX_Parm31;
			A613ParValAltu = GX_Parm32;
			A614ParValLarg = GX_Parm33;
			A594ParNroVinc = GX_Parm34;
			A562ParDatInic = GX_Parm35;
			A590ParNroEtbS = GX_Parm36;
			A602ParQtdLinA = GX_Parm37;
			// The three calls below run only after every A field has been filled, and the output
			// list is read from the fields after they return. Any value they set is therefore what
			// the response carries, not the incoming argument.
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw();
			dynload_actions( );
			// NToC(value, width, decimals, separator, "") right-aligns the number in a field of
			// the given width, and LTrim strips the padding. For example, A605ParQtdPeri = 12 with
			// width 4 becomes "  12" and then "12". A559ParCod has no entry in this A block; only
			// Z559ParCod is sent later.
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A605ParQtdPeri), 4, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A599ParQtdEdit), 5, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A603ParQtdLoca), 3, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A598ParQtdDocu), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A604ParQtdPala), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A606ParQtdRemi), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A607ParQtdUsua), 10, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A600ParQtdEmpr), 10, 0, ".", "")));
			// CurrentValue is set again from the field because the load steps above may have
			// changed A586ParIndUsbC. The control object itself, not a string, is then added as
			// the entry.
			cmbParIndUsbC.CurrentValue = A586ParIndUsbC;
			isValidOutput.Add((Object)(cmbParIndUsbC));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A601ParQtdForn), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A596ParQtdCate), 3, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A591ParNroLayo), 3, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A608ParQtdVias), 2, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A597ParQtdDiaR), 3, 0, ".", "")));
			cmbParIndSaba.CurrentValue = A585ParIndSaba;
			isValidOutput.Add((Object)(cmbParIndSaba));
			cmbParIndDomi.CurrentValue = A581ParIndDomi;
			isValidOutput.Add((Object)(cmbParIndDomi));
			cmbParIndFeri.CurrentValue = A582ParIndFeri;
			isValidOutput.Add((Object)(cmbParIndFeri));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A570ParEmpIniP), 2, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A569ParEmpFimP), 2, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A574ParFotIniP), 2, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A573ParFotFimP), 2, 0, ".", "")));
			// String fields are only right-trimmed, so trailing padding is removed while leading
			// spaces are kept.
			isValidOutput.Add(StringUtil.RTrim( A587ParNomCida));
			isValidOutput.Add(StringUtil.RTrim( A588ParNomRepo));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A612ParUltSoli), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A611ParUltPedi), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A609ParTipForm));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A560ParCodUnid), 3, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A593ParNroUltA), 5, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A571ParEtcNroU), 8, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A558ParCampo1L));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A613ParValAltu), 4, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A614ParValLarg), 4, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A594ParNroVinc), 8, 0, ".", "")));
			// The date is formatted with the picture "99/99/9999", whereas the matching Z entry
			// further down uses DToC with "/" as separator.
			isValidOutput.Add(context.localUtil.Format(A562ParDatInic, "99/99/9999"));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A590ParNroEtbS), 9, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A602ParQtdLinA), 2, 0, ".", "")));
			// Gx_mode separates the A block from the Z block, so it must stay between them for the
			// positions that follow to line up.
			isValidOutput.Add(StringUtil.RTrim( Gx_mode));
			// The Z block repeats the A fields in the same order and widths, but uses "," as the
			// separator. With zero decimals no separator is printed, so for example a stored value
			// of 7 at width 1 still comes out as "7".
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z559ParCod), 1, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z605ParQtdPeri), 4, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z599ParQtdEdit), 5, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z603ParQtdLoca), 3, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z598ParQtdDocu), 6, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z604ParQtdPala), 6, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z606ParQtdRemi), 6, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z607ParQtdUsua), 10, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z600ParQtdEmpr), 10, 0, ",", "")));
			// Unlike the A block, the Z combobox values are sent as trimmed strings rather than as
			// control objects.
			isValidOutput.Add(StringUtil.RTrim( Z586ParIndUsbC));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z601ParQtdForn), 6, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z596ParQtdCate), 3, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z591ParNroLayo), 3, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z608ParQtdVias), 2, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z597ParQtdDiaR), 3, 0, ",", "")));
			isValidOutput.Add(StringUtil.RTrim( Z585ParIndSaba));
			isValidOutput.Add(StringUtil.RTrim( Z581ParIndDomi));
			isValidOutput.Add(StringUtil.RTrim( Z582ParIndFeri));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z570ParEmpIniP), 2, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z569ParEmpFimP), 2, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z574ParFotIniP), 2, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z573ParFotFimP), 2, 0, ",", "")));
			isValidOutput.Add(StringUtil.RTrim( Z587ParNomCida));
			isValidOutput.Add(StringUtil.RTrim( Z588ParNomRepo));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z612ParUltSoli), 6, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z611ParUltPedi), 6, 0, ",", "")));
			isValidOutput.Add(StringUtil.RTrim( Z609ParTipForm));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z560ParCodUnid), 3, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z593ParNroUltA), 5, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z571ParEtcNroU), 8, 0, ",", "")));
			isValidOutput.Add(StringUtil.RTrim( Z558ParCampo1L));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z613ParValAltu), 4, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z614ParValLarg), 4, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z594ParNroVinc), 8, 0, ",", "")));
			// DToC with mode 0 and "/" renders the stored date. Its exact layout may differ from
			// the "99/99/9999" picture used for the A value.
			isValidOutput.Add(context.localUtil.DToC( Z562ParDatInic, 0, "/"));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z590ParNroEtbS), 9, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z602ParQtdLinA), 2, 0, ",", "")));
			// These three flags are sent after all field values, and they hold whatever the load
			// steps left in them.
			isValidOutput.Add(bttBtn_get_Enabled);
			isValidOutput.Add(bttBtn_enter_Enabled);
			isValidOutput.Add(bttBtn_check_Enabled);
			// The message list goes last, serialised as JavaScript source, so any messages raised
			// during the load steps reach the response.
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			// The whole list is serialised once and appended to the response; nothing is returned
			// or written before this point.
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}
		#endregion
	}
}
