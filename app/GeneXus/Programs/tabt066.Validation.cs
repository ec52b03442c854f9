/*
 * Server-side validators for single form fields. Each Valid_ method copies the posted parameters
 * into the handler's A-prefixed fields and checks them with a database cursor or a screen reload.
 * Failures go into GX_msglist and set AnyError, which every method reads afterwards. Each method
 * then writes its positional results, with the message list last, to isValidOutput and sends them
 * to the response as one JSON string. CloseOpenCursors closes each cursor these validators open,
 * and cleanup calls it after flushing output.
 */
using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
namespace GeneXus.Programs
{
	public partial class tabt066 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Checks that the (DocNro, DvoNroVolu) pair has a document-item row, then returns that
		/// row's edition year, volume number and edition number.
		/// </summary>
		public void Valid_Dvonrovolu( int GX_Parm1 ,
                                      int GX_Parm2 ,
                                      string GX_Parm3 ,
                                      string GX_Parm4 ,
                                      string GX_Parm5 )
		{
			A258DocNro = GX_Parm1;
			A317DvoNroVolu = GX_Parm2;
			A220DitAnoEdic = GX_Parm3;
			A225DitNroVolu = GX_Parm4;
			A223DitNroEdic = GX_Parm5;
			/* Using cursor T001N28 */
			pr_default.execute(26, new Object[] {A258DocNro, A317DvoNroVolu});
			// A status of 101 from cursor 26 is treated as no matching row, so a
			// ForeignKeyNotFound message is added and focus moves to the DocNro field.
			if ( (pr_default.getStatus(26) == 101) )
			{
				GX_msglist.addItem("Não existe 'Itens do documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
			}
			// Only the first row is read, and only when no error is flagged, so the posted values
			// of the three fields stay in place until the check below.
			if ( AnyError == 0 )
			{
				A220DitAnoEdic = T001N28_A220DitAnoEdic[0];
				A225DitNroVolu = T001N28_A225DitNroVolu[0];
				A223DitNroEdic = T001N28_A223DitNroEdic[0];
			}
			pr_default.close(26);
			dynload_actions( ) ;
			// On error the three fields are blanked, so the client gets empty strings instead of
			// the stale values it posted.
			if ( AnyError == 1 )
			{
				A220DitAnoEdic = "";
				A225DitNroVolu = "";
				A223DitNroEdic = "";
			}
			// The client reads the array by position: three trimmed strings, then the messages.
			isValidOutput.Add(StringUtil.RTrim( A220DitAnoEdic));
			isValidOutput.Add(StringUtil.RTrim( A225DitNroVolu));
			isValidOutput.Add(StringUtil.RTrim( A223DitNroEdic));
			isValidOutput.Add(GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Sets the full key and the editable fields, then rebuilds the screen through
		/// AfterKeyLoadScreen and Draw. It returns current values, the Z-prefixed values, the grid
		/// and the button states in one long positional array.
		/// </summary>
		public void Valid_Dvonrotomo( GXCombobox cmbGX_Parm1 ,
                                      int GX_Parm2 ,
                                      short GX_Parm3 ,
                                      short GX_Parm4 ,
                                      int GX_Parm5 ,
                                      short GX_Parm6 ,
                                      string GX_Parm7 ,
                                      int GX_Parm8 ,
                                      DateTime GX_Parm9 ,
                                      string GX_Parm10 ,
                                      short GX_Parm11 ,
                                      short GX_Parm12 )
		{
			cmbTidIndModo = cmbGX_Parm1;
			// The combo's value is read into the field and written back, so the control and
			// A871TidIndModo start out equal.
			A871TidIndModo = cmbTidIndModo.CurrentValue;
			cmbTidIndModo.CurrentValue = A871TidIndModo;
			A258DocNro = GX_Parm2;
			A922UndCod = GX_Parm3;
			A281DoeNroSequ = GX_Parm4;
			A317DvoNroVolu = GX_Parm5;
			A316DvoNroTomo = GX_Parm6;
			A310DvoDesVolu = GX_Parm7;
			A315DvoNroTomb = GX_Parm8;
			A306DvoDatbaix = GX_Parm9;
			A309DvoDesMoti = GX_Parm10;
			A318DvoQtdReno = GX_Parm11;
			A509LocCod = GX_Parm12;
			// Marks the request as handled before the screen logic runs, which this validation
			// path needs.
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw();
			dynload_actions( ) ;
			// On error every field loaded from a related row is reset, and each flag beginning
			// with n is cleared with its field, so no partial lookup result reaches the client.
			if ( AnyError == 1 )
			{
				A863TidCod = "";
				A652PerNro = 0;
				n652PerNro = false;
				A868TidDes = "";
				A872TidIndNroT = "";
				A871TidIndModo = "";
				cmbTidIndModo.CurrentValue = A871TidIndModo;
				A433ForCod = 0;
				n433ForCod = false;
				A220DitAnoEdic = "";
				A225DitNroVolu = "";
				A223DitNroEdic = "";
			}
			isValidOutput.Add(A310DvoDesVolu);
			// NToC gives a fixed-width number padded on the left, and LTrim strips the padding.
			// For example, 42 at width 9 is returned as "42".
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A315DvoNroTomb), 9, 0, ".", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A509LocCod), 3, 0, ".", "")));
			isValidOutput.Add(context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
			isValidOutput.Add(StringUtil.RTrim( A309DvoDesMoti));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A318DvoQtdReno), 2, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A863TidCod));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A868TidDes));
			isValidOutput.Add(StringUtil.RTrim( A872TidIndNroT));
			// The combo is synced again after the possible reset so that the control sent matches
			// A871TidIndModo.
			cmbTidIndModo.CurrentValue = A871TidIndModo;
			isValidOutput.Add(cmbTidIndModo);
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A433ForCod), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A220DitAnoEdic));
			isValidOutput.Add(StringUtil.RTrim( A225DitNroVolu));
			isValidOutput.Add(StringUtil.RTrim( A223DitNroEdic));
			isValidOutput.Add(StringUtil.RTrim( Gx_mode));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z922UndCod), 3, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z281DoeNroSequ), 4, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z317DvoNroVolu), 6, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z316DvoNroTomo), 2, 0, ",", "")));
			isValidOutput.Add(Z310DvoDesVolu);
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z315DvoNroTomb), 9, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z509LocCod), 3, 0, ",", "")));
			isValidOutput.Add(context.localUtil.DToC( Z306DvoDatbaix, 0, "/"));
			isValidOutput.Add(StringUtil.RTrim( Z309DvoDesMoti));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z318DvoQtdReno), 2, 0, ",", "")));
			isValidOutput.Add(StringUtil.RTrim( Z863TidCod));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z652PerNro), 5, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z868TidDes));
			isValidOutput.Add(StringUtil.RTrim( Z872TidIndNroT));
			isValidOutput.Add(StringUtil.RTrim( Z871TidIndModo));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z433ForCod), 6, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( Z220DitAnoEdic));
			isValidOutput.Add(StringUtil.RTrim( Z225DitNroVolu));
			isValidOutput.Add(StringUtil.RTrim( Z223DitNroEdic));
			// The grid and the three button-enabled flags follow the Z values, and the message
			// list always comes last.
			isValidOutput.Add(Grid1Container);
			isValidOutput.Add(bttBtn_get_Enabled);
			isValidOutput.Add(bttBtn_enter_Enabled);
			isValidOutput.Add(bttBtn_check_Enabled);
			isValidOutput.Add(GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Only checks that the (UndCod, LocCod) pair exists through cursor 39. Nothing is copied
		/// back, so the reply holds only messages.
		/// </summary>
		public void Valid_Loccod( short GX_Parm1 ,
                                  short GX_Parm2 )
		{
			A922UndCod = GX_Parm1;
			A509LocCod = GX_Parm2;
			pr_default.execute(39, new Object[] {A922UndCod, A509LocCod});
			if ( (pr_default.getStatus(39) == 101) )
			{
				// The message refers to UNDCOD and focus goes to the UndCod field, even though
				// both codes are checked.
				GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, "UNDCOD");
				AnyError = 1;
				GX_FocusControl = edtUndCod_Internalname;
			}
			if ( AnyError == 0 )
			{
			}
			pr_default.close(39);
			dynload_actions( ) ;
			isValidOutput.Add(GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Looks up the keyword number through cursor 37 and returns its description, or an empty
		/// string if none is found.
		/// </summary>
		public void Valid_Pchnro( int GX_Parm1 ,
                                  string GX_Parm2 )
		{
			A193PchNro = GX_Parm1;
			A192PchDes = GX_Parm2;
			/* Using cursor T001N39 */
			pr_default.execute(37, new Object[] {A193PchNro});
			if ( (pr_default.getStatus(37) == 101) )
			{
				GX_msglist.addItem("Não existe 'Palavra-Chave'.", "ForeignKeyNotFound", 1, "PCHNRO");
				AnyError = 1;
				GX_FocusControl = edtPchNro_Internalname;
			}
			if ( AnyError == 0 )
			{
				A192PchDes = T001N39_A192PchDes[0];
			}
			pr_default.close(37);
			dynload_actions( ) ;
			if ( AnyError == 1 )
			{
				A192PchDes = "";
			}
			isValidOutput.Add(StringUtil.RTrim( A192PchDes));
			isValidOutput.Add(GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Output is flushed before the cursors and connections close. Connections are closed only
		/// when this handler is the main program.
		/// </summary>
		protected void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// Releases the cursors that this class's methods may have left open.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(38);
			pr_default.close(37);
			pr_default.close(30);
			pr_default.close(18);
			pr_default.close(17);
			pr_default.close(23);
			pr_default.close(24);
			pr_default.close(25);
			pr_default.close(26);
			pr_default.close(39);
		}
	}

}
