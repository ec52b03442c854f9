/*
 * Server-side checks for a record form: each Valid_ method loads posted values into the class's
 * attribute fields, validates or refreshes them, and writes a JSON array of results back to the
 * HTTP response. Valid_Usbcod takes the whole record, reruns the screen routines and returns
 * current values followed by their Z counterparts. Valid_Tiucod and Valid_Setcod each look up one
 * foreign key through a pr_default cursor (14 and 28), setting AnyError, a message and the focus
 * field when no row is found. All three share isValidOutput, GX_msglist and AnyError with the rest
 * of the partial class; cleanup closes cursors, and connections only when IsMain.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.ComponentModel.Design;
using System.Security;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class tabt018 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Parameters arrive in a fixed order and are copied to the matching A-fields.
		/// AfterKeyLoadScreen, Draw and dynload_actions then run against those fields before the
		/// output array is built.
		/// </summary>
		public void Valid_Usbcod( String GX_Parm1 ,
								  String GX_Parm2 ,
								  String GX_Parm3 ,
								  DateTime GX_Parm4 ,
								  GXCombobox cmbGX_Parm5 ,
								  DateTime GX_Parm6 ,
								  String GX_Parm7 ,
								  String GX_Parm8 ,
								  String GX_Parm9 ,
								  String GX_Parm10 ,
								  String GX_Parm11 ,
								  String GX_Parm12 ,
								  String GX_Parm13 ,
								  String GX_Parm14 ,
								  String GX_Parm15 ,
								  GXCombobox cmbGX_Parm16 ,
								  DateTime GX_Parm17 ,
								  String GX_Parm18 ,
								  short GX_Parm19 ,
								  short GX_Parm20 ,
								  String GX_Parm21 ,
								  DateTime GX_Parm22 ,
								  String GX_Parm23 ,
								  String GX_Parm24 ,
								  String GX_Parm25 ,
								  DateTime GX_Parm26 ,
								  DateTime GX_Parm27 ,
								  DateTime GX_Parm28 ,
								  String GX_Parm29 ,
								  String GX_Parm30 ,
								  String GX_Parm31 ,
								  String GX_Parm32 ,
								  int GX_Parm33 )
		{
			A787UsbCod = GX_Parm1;
			A786UsbNom = GX_Parm2;
			A948UsbNomSemA = GX_Parm3;
			A930UsbDatNasc = GX_Parm4;
			cmbUsbIndSexo = cmbGX_Parm5;
			// The combo's selected value becomes A943UsbIndSexo and is written straight back, so
			// the field and the combo hold the same value.
			A943UsbIndSexo = cmbUsbIndSexo.CurrentValue;
			cmbUsbIndSexo.CurrentValue = A943UsbIndSexo;
			A929UsbDatCada = GX_Parm6;
			A935UsbDesEnde = GX_Parm7;
			A944UsbNomBair = GX_Parm8;
			A945UsbNomCida = GX_Parm9;
			A950UsbNroCep = GX_Parm10;
			A939UsbDesUF = GX_Parm11;
			A953UsbNroFone = GX_Parm12;
			A936UsbDesLoca = GX_Parm13;
			A954UsbNroFonT = GX_Parm14;
			A957UsbNroRama = GX_Parm15;
			cmbUsbIndAtiv = cmbGX_Parm16;
			A942UsbIndAtiv = cmbUsbIndAtiv.CurrentValue;
			cmbUsbIndAtiv.CurrentValue = A942UsbIndAtiv;
			A934UsbDatVali = GX_Parm17;
			A937UsbDesObse = GX_Parm18;
			A962UsbVerCart = GX_Parm19;
			A952UsbNroDigV = GX_Parm20;
			A960UsbTurma = GX_Parm21;
			A933UsbDatUltI = GX_Parm22;
			A946UsbNomFoto = GX_Parm23;
			A941UsbEndElet = GX_Parm24;
			A938UsbDesSenh = GX_Parm25;
			A932UsbDatSusp = GX_Parm26;
			A928UsbDatAtua = GX_Parm27;
			A931UsbDatReno = GX_Parm28;
			A947UsbNomPais = GX_Parm29;
			A949UsbNroCelu = GX_Parm30;
			A927UsbCampo1L = GX_Parm31;
			A883TiuCod = GX_Parm32;
			A779SetCod = GX_Parm33;
			// Marks SetCod as not null, even when the posted value is 0.
			n779SetCod = false;
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			dynload_actions( ) ;
			// After an error the type description is blanked, so no stale description goes back to
			// the client.
			if ( AnyError == 1 )
			{
				A884TiuDes = "";
			}
			// Each Add call fixes one slot in the JSON array, so reordering or inserting a call
			// shifts every later slot. Current values come first, then Gx_mode, then the Z values.
			isValidOutput.Add(StringUtil.RTrim( A786UsbNom));
			isValidOutput.Add(StringUtil.RTrim( A948UsbNomSemA));
			// Current dates use the "99/99/9999" picture, while the Z dates below go through DToC
			// with a "/" separator.
			isValidOutput.Add(context.localUtil.Format(A930UsbDatNasc, "99/99/9999"));
			cmbUsbIndSexo.CurrentValue = A943UsbIndSexo;
			isValidOutput.Add(cmbUsbIndSexo);
			isValidOutput.Add(context.localUtil.Format(A929UsbDatCada, "99/99/9999"));
			isValidOutput.Add(StringUtil.RTrim( A935UsbDesEnde));
			isValidOutput.Add(StringUtil.RTrim( A944UsbNomBair));
			isValidOutput.Add(StringUtil.RTrim( A945UsbNomCida));
			isValidOutput.Add(StringUtil.RTrim( A950UsbNroCep));
			isValidOutput.Add(StringUtil.RTrim( A939UsbDesUF));
			isValidOutput.Add(StringUtil.RTrim( A953UsbNroFone));
			isValidOutput.Add(StringUtil.RTrim( A936UsbDesLoca));
			isValidOutput.Add(StringUtil.RTrim( A954UsbNroFonT));
			isValidOutput.Add(StringUtil.RTrim( A957UsbNroRama));
			cmbUsbIndAtiv.CurrentValue = A942UsbIndAtiv;
			isValidOutput.Add(cmbUsbIndAtiv);
			isValidOutput.Add(context.localUtil.Format(A934UsbDatVali, "99/99/9999"));
			isValidOutput.Add(StringUtil.RTrim( A937UsbDesObse));
			isValidOutput.Add(StringUtil.RTrim( A883TiuCod));
			// NToC with length 1 and 0 decimals renders the short value, and LTrim drops any
			// padding. For SetCod, length 6 turns 42 into a padded string that LTrim reduces to
			// "42".
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A962UsbVerCart), 1, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A952UsbNroDigV), 1, 0, ".", "")));
			isValidOutput.Add(context.localUtil.Format(A933UsbDatUltI, "99/99/9999"));
			isValidOutput.Add(StringUtil.RTrim( A946UsbNomFoto));
			isValidOutput.Add(StringUtil.RTrim( A941UsbEndElet));
			isValidOutput.Add(StringUtil.RTrim( A938UsbDesSenh));
			isValidOutput.Add(context.localUtil.Format(A932UsbDatSusp, "99/99/9999"));
			isValidOutput.Add(context.localUtil.Format(A928UsbDatAtua, "99/99/9999"));
			isValidOutput.Add(context.localUtil.Format(A931UsbDatReno, "99/99/9999"));
			isValidOutput.Add(StringUtil.RTrim( A947UsbNomPais));
			isValidOutput.Add(StringUtil.RTrim( A949UsbNroCelu));
			isValidOutput.Add(StringUtil.RTrim( A927UsbCampo1L));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A779SetCod), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A884TiuDes));
			isValidOutput.Add(StringUtil.RTrim( A960UsbTurma));
			isValidOutput.Add(StringUtil.RTrim( Gx_mode));
			isValidOutput.Add(StringUtil.RTrim( Z787UsbCod));
			isValidOutput.Add(StringUtil.RTrim( Z786UsbNom));
			isValidOutput.Add(StringUtil.RTrim( Z948UsbNomSemA));
			isValidOutput.Add(context.localUtil.DToC( Z930UsbDatNasc, 0, "/"));
			isValidOutput.Add(StringUtil.RTrim( Z943UsbIndSexo));
			isValidOutput.Add(context.localUtil.DToC( Z929UsbDatCada, 0, "/"));
			isValidOutput.Add(StringUtil.RTrim( Z935UsbDesEnde));
			isValidOutput.Add(StringUtil.RTrim( Z944UsbNomBair));
			isValidOutput.Add(StringUtil.RTrim( Z945UsbNomCida));
			isValidOutput.Add(StringUtil.RTrim( Z950UsbNroCep));
			isValidOutput.Add(StringUtil.RTrim( Z939UsbDesUF));
			isValidOutput.Add(StringUtil.RTrim( Z953UsbNroFone));
			isValidOutput.Add(StringUtil.RTrim( Z936UsbDesLoca));
			isValidOutput.Add(StringUtil.RTrim( Z954UsbNroFonT));
			isValidOutput.Add(StringUtil.RTrim( Z957UsbNroRama));
			isValidOutput.Add(StringUtil.RTrim( Z942UsbIndAtiv));
			isValidOutput.Add(context.localUtil.DToC( Z934UsbDatVali, 0, "/"));
			isValidOutput.Add(StringUtil.RTrim( Z937UsbDesObse));
			isValidOutput.Add(StringUtil.RTrim( Z883TiuCod));
			// Z numbers pass "," as the decimal separator where current values pass ".". With 0
			// decimals no separator is written, so both give the same text.
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z962UsbVerCart), 1, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z952UsbNroDigV), 1, 0, ",", "")));
			isValidOutput.Add(context.localUtil.DToC( Z933UsbDatUltI, 0, "/"));
			isValidOutput.Add(StringUtil.RTrim( Z946UsbNomFoto));
			isValidOutput.Add(StringUtil.RTrim( Z941UsbEndElet));
			isValidOutput.Add(StringUtil.RTrim( Z938UsbDesSenh));
			isValidOutput.Add(context.localUtil.DToC( Z932UsbDatSusp, 0, "/"));
			isValidOutput.Add(context.localUtil.DToC( Z928UsbDatAtua, 0, "/"));
			isValidOutput.Add(context.localUtil.DToC( Z931UsbDatReno, 0, "/"));
			isValidOutput.Add(StringUtil.RTrim( Z947UsbNomPais));
			isValidOutput.Add(StringUtil.RTrim( Z949UsbNroCelu));
			isValidOutput.Add(StringUtil.RTrim( Z927UsbCampo1L));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z779SetCod), 6, 0, ",", "")));
			isValidOutput.Add(StringUtil.RTrim( Z884TiuDes));
			isValidOutput.Add(StringUtil.RTrim( Z960UsbTurma));
			// The enter button's enabled state and the message list, as JavaScript source, close
			// the array before it is serialized into the response.
			isValidOutput.Add(imgBtn_enter2_Enabled);
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}
		/// <summary>
		/// Validates the type code and returns its description, the possibly defaulted turma, and
		/// the messages.
		/// </summary>
		public void Valid_Tiucod( String GX_Parm1 ,
								  String GX_Parm2 ,
								  String GX_Parm3 ,
								  short GX_Parm4 ,
								  String GX_Parm5 )
		{
			Gx_mode = GX_Parm1;
			A883TiuCod = GX_Parm2;
			A884TiuDes = GX_Parm3;
			Gx_BScreen = GX_Parm4;
			A960UsbTurma = GX_Parm5;
			/* Using cursor T000K16 */
			pr_default.execute(14, new Object[] {A883TiuCod});
			if ( (pr_default.getStatus(14) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de leitor'.", "ForeignKeyNotFound", 1, "TIUCOD");
				AnyError = 1;
				GX_FocusControl = edtTiuCod_Internalname;
			}
			// The description is read from the cursor buffer only when no error is set.
			if ( (AnyError == 0) )
			{
				A884TiuDes = T000K16_A884TiuDes[0];
			}
			pr_default.close(14);
			// Only in INS mode, with a blank turma and Gx_BScreen 0, is the turma filled from the
			// description. For example, a found description "X" with an empty turma makes the
			// turma "X".
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (String.IsNullOrEmpty(StringUtil.RTrim( A960UsbTurma))) && ( Gx_BScreen == 0 ) )
			{
				A960UsbTurma = A884TiuDes;
			}
			dynload_actions( ) ;
			// On error the description is cleared after dynload_actions, so the first output slot
			// is empty.
			if ( AnyError == 1 )
			{
				A884TiuDes = "";
			}
			isValidOutput.Add(StringUtil.RTrim( A884TiuDes));
			isValidOutput.Add(StringUtil.RTrim( A960UsbTurma));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}
		/// <summary>
		/// Checks the sector code against cursor 28 and returns only the message list.
		/// </summary>
		public void Valid_Setcod( int GX_Parm1 )
		{
			A779SetCod = GX_Parm1;
			n779SetCod = false;
			/* Using cursor T000K28 */
			pr_default.execute(28, new Object[] {n779SetCod, A779SetCod});
			if ( (pr_default.getStatus(28) == 101) )
			{
				// A zero code that finds no row raises no error, so 0 is accepted without a
				// matching sector.
				if ( ! ( (0==A779SetCod) ) )
				{
					GX_msglist.addItem("Não existe 'Setor'.", "ForeignKeyNotFound", 1, "SETCOD");
					AnyError = 1;
					GX_FocusControl = edtSetCod_Internalname;
				}
			}
			pr_default.close(28);
			dynload_actions( ) ;
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}
		/// <summary>
		/// Pending output is flushed before the cursors are closed. Connections are closed only
		/// when this handler is the main program.
		/// </summary>
		protected void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if(IsMain)
			{
				context.CloseConnections();
			}
		}
		/// <summary>
		/// Closes every cursor this class uses, including 14 and 28 from the validators above, so
		/// none stays open after cleanup.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			/* Close used cursors */
			pr_default.close(27);
			pr_default.close(9);
			pr_default.close(8);
			pr_default.close(14);
			pr_default.close(28);
		}
	}
}
