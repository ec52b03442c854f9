/*
 * Server-side validation handlers for fields of the timt060 web form. Valid_Dvonrotomo reads four
 * combo boxes into their attributes and redraws the form. It then snaps each non-empty combo to a
 * value it accepts and sends the record's A-prefixed attributes, Z-prefixed hidden fields and
 * O-prefixed values back to the client. Valid_Caecod and Valid_Loccod each run one lookup cursor
 * on pr_default with the current key. If no row comes back they queue an error and move focus,
 * then copy the looked-up name into an attribute and send it. All of these methods work on class
 * fields shared with the rest of the partial class, such as the attributes, cursor buffers,
 * pr_default and context.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Drawing;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
  public partial class timt060 : GXDataArea, System.Web.SessionState.IRequiresSessionState
  {
    /// <summary>
    /// Refreshes the whole form state for the client: it syncs the combos, redraws, validates the
    /// combo values and then sends every attribute, hidden Z value and O value, ending with the
    /// closing hidden fields.
    /// </summary>
    public void Valid_Dvonrotomo( )
    {
      // Clears the n-flag that goes with A1144DvoCodCate before its value is sent at the end of
      // this method.
      n1144DvoCodCate = false;
      // Copies the combo's current value into the attribute and writes it straight back, so the
      // attribute and the control hold the same text.
      A488DitTipFasc = ((GXWebListControl)cmbDitTipFasc).CurrentValue;
      ((GXWebListControl)cmbDitTipFasc).CurrentValue = A488DitTipFasc;
      A946TidIndNroT = ((GXWebListControl)cmbTidIndNroT).CurrentValue;
      ((GXWebListControl)cmbTidIndNroT).CurrentValue = A946TidIndNroT;
      // The combo text is parsed with "." as the decimal separator, rounded half-to-even and cast
      // to short, e.g. "2" gives 2. The value is then written back as a one-digit string by
      // Str(...,1,0).
      A546DvoIndSitu = (short)(Math.Round(NumberUtil.Val( ((GXWebListControl)cmbDvoIndSitu).CurrentValue, "."), 18, MidpointRounding.ToEven));
      ((GXWebListControl)cmbDvoIndSitu).CurrentValue = StringUtil.Str( (decimal)(A546DvoIndSitu), 1, 0);
      n33DvoCodUnid = false;
      n34DvoTipSitu = false;
      // Takes the situation type from its combo, with its n-flag cleared both before and after the
      // read.
      A34DvoTipSitu = ((GXWebListControl)cmbDvoTipSitu).CurrentValue;
      n34DvoTipSitu = false;
      ((GXWebListControl)cmbDvoTipSitu).CurrentValue = A34DvoTipSitu;
      context.wbHandled = 1;
      // This sequence runs before the combo checks below, so those checks use whatever items the
      // controls hold after AfterKeyLoadScreen, Draw and dynload_actions.
      AfterKeyLoadScreen( ) ;
      Draw( ) ;
      send_integrity_footer_hashes( ) ;
      dynload_actions( ) ;
      // Only a combo that has items is validated. With ItemCount 0 the attribute keeps the value
      // read above.
      if ( (cmbTidIndNroT.ItemCount != 0) )
      {
         A946TidIndNroT = cmbTidIndNroT.getValidValue(A946TidIndNroT);
         ((GXWebListControl)cmbTidIndNroT).CurrentValue = A946TidIndNroT;
      }
      if ( (cmbDvoIndSitu.ItemCount != 0) )
      {
         // Numeric round trip: the short is formatted as one digit, trimmed, passed through
         // getValidValue and parsed back as above. For example, 3 becomes "3" before validation
         // and returns as 3.
         A546DvoIndSitu = (short)(Math.Round(NumberUtil.Val( cmbDvoIndSitu.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A546DvoIndSitu), 1, 0))), "."), 18, MidpointRounding.ToEven));
         ((GXWebListControl)cmbDvoIndSitu).CurrentValue = StringUtil.Str( (decimal)(A546DvoIndSitu), 1, 0);
      }
      if ( (cmbDitTipFasc.ItemCount != 0) )
      {
         A488DitTipFasc = cmbDitTipFasc.getValidValue(A488DitTipFasc);
         ((GXWebListControl)cmbDitTipFasc).CurrentValue = A488DitTipFasc;
      }
      if ( (cmbDvoTipSitu.ItemCount != 0) )
      {
         // The validated value replaces the attribute, and the n-flag is cleared again to match.
         A34DvoTipSitu = cmbDvoTipSitu.getValidValue(A34DvoTipSitu);
         n34DvoTipSitu = false;
         ((GXWebListControl)cmbDvoTipSitu).CurrentValue = A34DvoTipSitu;
      }
      // From here each attribute goes to the client through AssignAttri. Numbers are formatted by
      // NToC to a fixed width with "." as separator and then left-trimmed, e.g. 7 at width 3
      // becomes "  7" and then "7". Strings are right-trimmed.
      AssignAttri("", false, "A1144DvoCodCate", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1144DvoCodCate), 3, 0, ".", "")));
      AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrim( StringUtil.NToC( (decimal)(A27DvoNroTomb), 9, 0, ".", "")));
      AssignAttri("", false, "A1TidCod", StringUtil.RTrim( A1TidCod));
      AssignAttri("", false, "A942TidDes", StringUtil.RTrim( A942TidDes));
      AssignAttri("", false, "A946TidIndNroT", StringUtil.RTrim( A946TidIndNroT));
      ((GXWebListControl)cmbTidIndNroT).CurrentValue = StringUtil.RTrim( A946TidIndNroT);
      // For a combo, the item list is resent as JavaScript source next to its value, so the client
      // list matches the server control.
      AssignProp("", false, cmbTidIndNroT_Internalname, "Values", cmbTidIndNroT.ToJavascriptSource(), true);
      AssignAttri("", false, "A945TidIndModo", StringUtil.RTrim( A945TidIndModo));
      AssignAttri("", false, "A9PerNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(A9PerNro), 5, 0, ".", "")));
      AssignAttri("", false, "A25LocCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(A25LocCod), 3, 0, ".", "")));
      AssignAttri("", false, "A18ForCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(A18ForCod), 6, 0, ".", "")));
      AssignAttri("", false, "A21DoeNroAssi", StringUtil.LTrim( StringUtil.NToC( (decimal)(A21DoeNroAssi), 5, 0, ".", "")));
      // This text attribute is sent as it is, without trimming.
      AssignAttri("", false, "A544DvoDesVolu", A544DvoDesVolu);
      // Dates are formatted with the "99/99/9999" picture through the context's local settings.
      AssignAttri("", false, "A542DvoDatbaix", context.localUtil.Format(A542DvoDatbaix, "99/99/9999"));
      AssignAttri("", false, "A543DvoDesMoti", StringUtil.RTrim( A543DvoDesMoti));
      AssignAttri("", false, "A548DvoQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(A548DvoQtdReno), 2, 0, ".", "")));
      AssignAttri("", false, "A521DoeCodCent", StringUtil.RTrim( A521DoeCodCent));
      AssignAttri("", false, "A532DoeQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(A532DoeQtdReno), 2, 0, ".", "")));
      AssignAttri("", false, "A549DvoTipFasc", StringUtil.RTrim( A549DvoTipFasc));
      AssignAttri("", false, "A28DvoDatEfet", context.localUtil.Format(A28DvoDatEfet, "99/99/9999"));
      AssignAttri("", false, "A30DvoDatCada", context.localUtil.Format(A30DvoDatCada, "99/99/9999"));
      AssignAttri("", false, "A547DvoNroEdic", StringUtil.LTrim( StringUtil.NToC( (decimal)(A547DvoNroEdic), 5, 0, ".", "")));
      AssignAttri("", false, "A540DvoAnoEdic", StringUtil.RTrim( A540DvoAnoEdic));
      // The control is then set to the trimmed one-digit text, so it matches the attribute just
      // sent.
      AssignAttri("", false, "A546DvoIndSitu", StringUtil.LTrim( StringUtil.NToC( (decimal)(A546DvoIndSitu), 1, 0, ".", "")));
      ((GXWebListControl)cmbDvoIndSitu).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A546DvoIndSitu), 1, 0));
      AssignProp("", false, cmbDvoIndSitu_Internalname, "Values", cmbDvoIndSitu.ToJavascriptSource(), true);
      AssignAttri("", false, "A545DvoIndFasc", StringUtil.RTrim( A545DvoIndFasc));
      AssignAttri("", false, "A541DvoCampo1L", StringUtil.RTrim( A541DvoCampo1L));
      AssignAttri("", false, "A487DitNroVolu", StringUtil.RTrim( A487DitNroVolu));
      AssignAttri("", false, "A105DitDatPubl", context.localUtil.Format(A105DitDatPubl, "99/99/9999"));
      AssignAttri("", false, "A489DitValExte", StringUtil.RTrim( A489DitValExte));
      AssignAttri("", false, "A483DitAnoEdic", StringUtil.RTrim( A483DitAnoEdic));
      AssignAttri("", false, "A488DitTipFasc", StringUtil.RTrim( A488DitTipFasc));
      ((GXWebListControl)cmbDitTipFasc).CurrentValue = StringUtil.RTrim( A488DitTipFasc);
      AssignProp("", false, cmbDitTipFasc_Internalname, "Values", cmbDitTipFasc.ToJavascriptSource(), true);
      AssignAttri("", false, "A486DitNroTomo", StringUtil.RTrim( A486DitNroTomo));
      AssignAttri("", false, "A485DitNroEdic", StringUtil.RTrim( A485DitNroEdic));
      AssignAttri("", false, "A24CaeCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(A24CaeCod), 3, 0, ".", "")));
      AssignAttri("", false, "A29DvoIndRote", StringUtil.RTrim( A29DvoIndRote));
      AssignAttri("", false, "A32DvoNroPatr", StringUtil.RTrim( A32DvoNroPatr));
      AssignAttri("", false, "A33DvoCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(A33DvoCodUnid), 3, 0, ".", "")));
      AssignAttri("", false, "A34DvoTipSitu", StringUtil.RTrim( A34DvoTipSitu));
      ((GXWebListControl)cmbDvoTipSitu).CurrentValue = StringUtil.RTrim( A34DvoTipSitu);
      AssignProp("", false, cmbDvoTipSitu_Internalname, "Values", cmbDvoTipSitu.ToJavascriptSource(), true);
      AssignAttri("", false, "A193LocNom", StringUtil.RTrim( A193LocNom));
      AssignAttri("", false, "A190CaeNom", StringUtil.RTrim( A190CaeNom));
      // Gx_mode is sent together with the record attributes.
      AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
      // The Z-prefixed values go out as hidden form fields through gx_hidden_field rather than
      // AssignAttri. They use the same widths and trimming as their A counterparts.
      GxWebStd.gx_hidden_field( context, "Z5DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5DocNro), 6, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z16UndCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z16UndCod), 3, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z17DoeNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z17DoeNroSequ), 4, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z22DvoNroVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z22DvoNroVolu), 6, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z23DvoNroTomo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z23DvoNroTomo), 2, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z1144DvoCodCate", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1144DvoCodCate), 3, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z27DvoNroTomb", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z27DvoNroTomb), 9, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z1TidCod", StringUtil.RTrim( Z1TidCod));
      GxWebStd.gx_hidden_field( context, "Z942TidDes", StringUtil.RTrim( Z942TidDes));
      GxWebStd.gx_hidden_field( context, "Z946TidIndNroT", StringUtil.RTrim( Z946TidIndNroT));
      GxWebStd.gx_hidden_field( context, "Z945TidIndModo", StringUtil.RTrim( Z945TidIndModo));
      GxWebStd.gx_hidden_field( context, "Z9PerNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z9PerNro), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z25LocCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z25LocCod), 3, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z18ForCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z18ForCod), 6, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z21DoeNroAssi", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z21DoeNroAssi), 5, 0, ".", "")));
      // As with its A counterpart, this value is written untrimmed.
      GxWebStd.gx_hidden_field( context, "Z544DvoDesVolu", Z544DvoDesVolu);
      GxWebStd.gx_hidden_field( context, "Z542DvoDatbaix", context.localUtil.Format(Z542DvoDatbaix, "99/99/9999"));
      GxWebStd.gx_hidden_field( context, "Z543DvoDesMoti", StringUtil.RTrim( Z543DvoDesMoti));
      GxWebStd.gx_hidden_field( context, "Z548DvoQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z548DvoQtdReno), 2, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z521DoeCodCent", StringUtil.RTrim( Z521DoeCodCent));
      GxWebStd.gx_hidden_field( context, "Z532DoeQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z532DoeQtdReno), 2, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z549DvoTipFasc", StringUtil.RTrim( Z549DvoTipFasc));
      GxWebStd.gx_hidden_field( context, "Z28DvoDatEfet", context.localUtil.Format(Z28DvoDatEfet, "99/99/9999"));
      GxWebStd.gx_hidden_field( context, "Z30DvoDatCada", context.localUtil.Format(Z30DvoDatCada, "99/99/9999"));
      GxWebStd.gx_hidden_field( context, "Z547DvoNroEdic", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z547DvoNroEdic), 5, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z540DvoAnoEdic", StringUtil.RTrim( Z540DvoAnoEdic));
      GxWebStd.gx_hidden_field( context, "Z546DvoIndSitu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z546DvoIndSitu), 1, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z545DvoIndFasc", StringUtil.RTrim( Z545DvoIndFasc));
      GxWebStd.gx_hidden_field( context, "Z541DvoCampo1L", StringUtil.RTrim( Z541DvoCampo1L));
      GxWebStd.gx_hidden_field( context, "Z487DitNroVolu", StringUtil.RTrim( Z487DitNroVolu));
      GxWebStd.gx_hidden_field( context, "Z105DitDatPubl", context.localUtil.Format(Z105DitDatPubl, "99/99/9999"));
      GxWebStd.gx_hidden_field( context, "Z489DitValExte", StringUtil.RTrim( Z489DitValExte));
      GxWebStd.gx_hidden_field( context, "Z483DitAnoEdic", StringUtil.RTrim( Z483DitAnoEdic));
      GxWebStd.gx_hidden_field( context, "Z488DitTipFasc", StringUtil.RTrim( Z488DitTipFasc));
      GxWebStd.gx_hidden_field( context, "Z486DitNroTomo", StringUtil.RTrim( Z486DitNroTomo));
      GxWebStd.gx_hidden_field( context, "Z485DitNroEdic", StringUtil.RTrim( Z485DitNroEdic));
      GxWebStd.gx_hidden_field( context, "Z24CaeCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z24CaeCod), 3, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z29DvoIndRote", StringUtil.RTrim( Z29DvoIndRote));
      GxWebStd.gx_hidden_field( context, "Z32DvoNroPatr", StringUtil.RTrim( Z32DvoNroPatr));
      GxWebStd.gx_hidden_field( context, "Z33DvoCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z33DvoCodUnid), 3, 0, ".", "")));
      GxWebStd.gx_hidden_field( context, "Z34DvoTipSitu", StringUtil.RTrim( Z34DvoTipSitu));
      GxWebStd.gx_hidden_field( context, "Z193LocNom", StringUtil.RTrim( Z193LocNom));
      GxWebStd.gx_hidden_field( context, "Z190CaeNom", StringUtil.RTrim( Z190CaeNom));
      // The O-prefixed values use "," as the decimal separator in NToC, not ".". Their dates go
      // through DToC with "/" instead of the picture format used above.
      AssignAttri("", false, "O24CaeCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(O24CaeCod), 3, 0, ",", "")));
      AssignAttri("", false, "O27DvoNroTomb", StringUtil.LTrim( StringUtil.NToC( (decimal)(O27DvoNroTomb), 9, 0, ",", "")));
      AssignAttri("", false, "O28DvoDatEfet", context.localUtil.DToC( O28DvoDatEfet, 0, "/"));
      AssignAttri("", false, "O546DvoIndSitu", StringUtil.LTrim( StringUtil.NToC( (decimal)(O546DvoIndSitu), 1, 0, ",", "")));
      AssignAttri("", false, "O542DvoDatbaix", context.localUtil.DToC( O542DvoDatbaix, 0, "/"));
      // Sends the Enabled state of bttButton12 as a left-trimmed number of up to five digits.
      AssignProp("", false, bttButton12_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton12_Enabled), 5, 0), true);
      // Called last, after all attributes and hidden fields for this response have been written.
      SendCloseFormHiddens( ) ;
    }

    /// <summary>
    /// Checks A24CaeCod against cursor 18 and loads A190CaeNom from the row it returns.
    /// </summary>
    public void Valid_Caecod( )
    {
      /* Using cursor T004420 */
      pr_default.execute(18, new Object[] {A24CaeCod});
      // Status 101 from the cursor means no row matched the key. The message is tagged with
      // "CAECOD", AnyError is set to 1 and focus moves to the code field.
      if ( (pr_default.getStatus(18) == 101) )
      {
         GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, "CAECOD");
         AnyError = 1;
         GX_FocusControl = edtCaeCod_Internalname;
      }
      // The first buffer slot is copied whether or not the status was 101.
      A190CaeNom = T004420_A190CaeNom[0];
      // Cursor 18 is closed after the read and before dynload_actions runs.
      pr_default.close(18);
      dynload_actions( ) ;
      // Sends the right-trimmed name so the client shows the looked-up value.
      AssignAttri("", false, "A190CaeNom", StringUtil.RTrim( A190CaeNom));
    }

    /// <summary>
    /// Checks A25LocCod against cursor 17 and loads A193LocNom. Both A16UndCod and A25LocCod are
    /// parameters, so the match depends on A16UndCod as well.
    /// </summary>
    public void Valid_Loccod( )
    {
      /* Using cursor T004419 */
      pr_default.execute(17, new Object[] {A16UndCod, A25LocCod});
      // Same no-row handling as Valid_Caecod, tagged "LOCCOD" with focus on the location code
      // field.
      if ( (pr_default.getStatus(17) == 101) )
      {
         GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, "LOCCOD");
         AnyError = 1;
         GX_FocusControl = edtLocCod_Internalname;
      }
      // As in Valid_Caecod, the name is taken from the first buffer slot after the status check,
      // then the cursor is closed.
      A193LocNom = T004419_A193LocNom[0];
      pr_default.close(17);
      dynload_actions( ) ;
      AssignAttri("", false, "A193LocNom", StringUtil.RTrim( A193LocNom));
    }

    /// <summary>
    /// Always returns false for this form.
    /// </summary>
    protected override bool IsSpaSupported( )
    {
      return false ;
    }

  }

}
