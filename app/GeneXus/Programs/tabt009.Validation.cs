/*
 * Answers field-level validation calls for a document record form: each Valid_ method takes values
 * posted by the client, copies them into the class's shared A-prefixed attribute fields, and
 * either looks up one referenced record through a numbered pr_default cursor or, for Valid_Docnro,
 * reloads the whole screen. A lookup fills the related description fields, or adds a
 * ForeignKeyNotFound message to GX_msglist, sets AnyError and moves GX_FocusControl to the
 * offending edit control. Every method then runs dynload_actions, blanks its descriptions when
 * AnyError is 1, and writes isValidOutput as a JSON array to GX_webresponse. cleanup flushes
 * output, closes the cursors through CloseOpenCursors and closes connections only for the main
 * handler.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.WebControls;
using System.Web.Services;
namespace GeneXus.Programs {
   public partial class tabt009 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the full form for the DocNro entered: the posted field values replace the shared
      /// attributes, the screen is reloaded and drawn, and a long positional JSON array is
      /// returned. It holds the A-prefixed values, the related descriptions, Gx_mode, the
      /// Z-prefixed counterparts, Grid1Container, three button-enabled flags and the message list.
      /// </summary>
      public void Valid_Docnro( GXCombobox cmbGX_Parm1 ,
                                int GX_Parm2 ,
                                string GX_Parm3 ,
                                string GX_Parm4 ,
                                string GX_Parm5 ,
                                string GX_Parm6 ,
                                string GX_Parm7 ,
                                string GX_Parm8 ,
                                string GX_Parm9 ,
                                string GX_Parm10 ,
                                string GX_Parm11 ,
                                string GX_Parm12 ,
                                string GX_Parm13 ,
                                string GX_Parm14 ,
                                string GX_Parm15 ,
                                DateTime GX_Parm16 ,
                                short GX_Parm17 ,
                                string GX_Parm18 ,
                                string GX_Parm19 ,
                                string GX_Parm20 ,
                                string GX_Parm21 ,
                                short GX_Parm22 ,
                                string GX_Parm23 ,
                                string GX_Parm24 ,
                                string GX_Parm25 ,
                                string GX_Parm26 ,
                                string GX_Parm27 ,
                                string GX_Parm28 ,
                                string GX_Parm29 ,
                                string GX_Parm30 ,
                                string GX_Parm31 ,
                                string GX_Parm32 ,
                                string GX_Parm33 ,
                                int GX_Parm34 ,
                                short GX_Parm35 ,
                                short GX_Parm36 ,
                                int GX_Parm37 )
      {
         // The combobox is taken as posted, its CurrentValue becomes A871TidIndModo, and that
         // value is written straight back so the control and the field hold the same value before
         // any reload.
         cmbTidIndModo = cmbGX_Parm1;
         A871TidIndModo = cmbTidIndModo.CurrentValue;
         cmbTidIndModo.CurrentValue = A871TidIndModo;
         // Parameters map to attributes by position, not by name, so a change in the client's
         // argument order silently puts values into the wrong fields.
         A258DocNro = GX_Parm2;
         A234DocCodAssu = GX_Parm3;
         A235DocCodAuto = GX_Parm4;
         A256DocNomL1Au = GX_Parm5;
         A254DocNomCong = GX_Parm6;
         A253DocNomAuto = GX_Parm7;
         A242DocDesL1Ti = GX_Parm8;
         A240DocDesEqui = GX_Parm9;
         A249DocDesTitu = GX_Parm10;
         A239DocDesEdic = GX_Parm11;
         A243DocDesLoca = GX_Parm12;
         A245DocDesPagi = GX_Parm13;
         A261DocNroVolu = GX_Parm14;
         A259DocNroPubl = GX_Parm15;
         A236DocDatInse = GX_Parm16;
         A264DocQtdVolu = GX_Parm17;
         A241DocDesISBN = GX_Parm18;
         A237DocDesBibl = GX_Parm19;
         A252DocNomApli = GX_Parm20;
         A246DocDesPubl = GX_Parm21;
         A232DocAnoEdic = GX_Parm22;
         A238DocDesCole = GX_Parm23;
         A233DocAnoPubl = GX_Parm24;
         A257DocNomSecA = GX_Parm25;
         A248DocDesSecT = GX_Parm26;
         A244DocDesNotG = GX_Parm27;
         A255DocNomEnti = GX_Parm28;
         A247DocDesResu = GX_Parm29;
         A265DocTipClas = GX_Parm30;
         A266DocTipRegi = GX_Parm31;
         A863TidCod = GX_Parm32;
         A480IdiCod = GX_Parm33;
         // Each nullable reference also gets its n-prefixed flag cleared, because the lookups pass
         // that flag to the cursor together with the value.
         n480IdiCod = false;
         A652PerNro = GX_Parm34;
         n652PerNro = false;
         A4AcoNro = GX_Parm35;
         n4AcoNro = false;
         A753SacNro = GX_Parm36;
         n753SacNro = false;
         A516LpuCod = GX_Parm37;
         // Marks the request as handled, then AfterKeyLoadScreen and Draw work from the attributes
         // just assigned, so these three calls must follow the assignments above.
         context.wbHandled = 1;
         AfterKeyLoadScreen();
         Draw();
         dynload_actions();
         // If any step of the reload raised an error, every looked-up description and the mode
         // combo are blanked, so no stale text from an earlier lookup reaches the client.
         if ( AnyError == 1 )
         {
            A868TidDes = "";
            A872TidIndNroT = "";
            A871TidIndModo = "";
            cmbTidIndModo.CurrentValue = A871TidIndModo;
            A482IdiDes = "";
            A643PerDesLong = "";
            A518LpuNom = "";
            A3AcoDes = "";
            A752SacNom = "";
         }
         // From here the order of Add calls is the response format: the array is positional, so
         // inserting, removing or moving an entry shifts every index after it.
         isValidOutput.Add(StringUtil.RTrim( A863TidCod));
         isValidOutput.Add(StringUtil.RTrim( A234DocCodAssu));
         isValidOutput.Add(StringUtil.RTrim( A235DocCodAuto));
         isValidOutput.Add(StringUtil.RTrim( A480IdiCod));
         isValidOutput.Add(StringUtil.RTrim( A256DocNomL1Au));
         isValidOutput.Add(StringUtil.RTrim( A254DocNomCong));
         isValidOutput.Add(StringUtil.RTrim( A253DocNomAuto));
         isValidOutput.Add(StringUtil.RTrim( A242DocDesL1Ti));
         isValidOutput.Add(StringUtil.RTrim( A240DocDesEqui));
         isValidOutput.Add(StringUtil.RTrim( A249DocDesTitu));
         // Numeric fields are formatted with NToC to a fixed width with no decimals and then
         // left-trimmed. For example, A652PerNro = 42 formatted to width 5 gives a padded "42",
         // and LTrim leaves "42".
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A239DocDesEdic));
         isValidOutput.Add(StringUtil.RTrim( A243DocDesLoca));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A516LpuCod), 5, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A245DocDesPagi));
         isValidOutput.Add(StringUtil.RTrim( A261DocNroVolu));
         isValidOutput.Add(StringUtil.RTrim( A259DocNroPubl));
         // The date goes out through the "99/99/9999" picture, whereas its Z-prefixed counterpart
         // further down is converted with DToC and a "/" separator.
         isValidOutput.Add(context.localUtil.Format(A236DocDatInse, "99/99/9999"));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A264DocQtdVolu), 3, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A241DocDesISBN));
         isValidOutput.Add(StringUtil.RTrim( A237DocDesBibl));
         isValidOutput.Add(StringUtil.RTrim( A252DocNomApli));
         isValidOutput.Add(StringUtil.RTrim( A246DocDesPubl));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A232DocAnoEdic), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A238DocDesCole));
         isValidOutput.Add(StringUtil.RTrim( A233DocAnoPubl));
         isValidOutput.Add(StringUtil.RTrim( A257DocNomSecA));
         isValidOutput.Add(StringUtil.RTrim( A248DocDesSecT));
         isValidOutput.Add(StringUtil.RTrim( A244DocDesNotG));
         isValidOutput.Add(StringUtil.RTrim( A255DocNomEnti));
         isValidOutput.Add(StringUtil.RTrim( A247DocDesResu));
         isValidOutput.Add(StringUtil.RTrim( A265DocTipClas));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A4AcoNro), 3, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A753SacNro), 3, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A266DocTipRegi));
         isValidOutput.Add(StringUtil.RTrim( A868TidDes));
         isValidOutput.Add(StringUtil.RTrim( A872TidIndNroT));
         // The combo is synchronised again right before it is added, because the error branch
         // above may have cleared A871TidIndModo.
         cmbTidIndModo.CurrentValue = A871TidIndModo;
         // The combobox object itself is added rather than a string, so the serializer emits the
         // control's state in this slot.
         isValidOutput.Add((Object)(cmbTidIndModo));
         isValidOutput.Add(StringUtil.RTrim( A482IdiDes));
         isValidOutput.Add(StringUtil.RTrim( A643PerDesLong));
         isValidOutput.Add(StringUtil.RTrim( A518LpuNom));
         isValidOutput.Add(StringUtil.RTrim( A3AcoDes));
         isValidOutput.Add(StringUtil.RTrim( A752SacNom));
         // The current Gx_mode comes next, followed by the Z-prefixed values in an order that
         // mirrors the A-prefixed block. Numbers in this block use "," as the separator argument
         // to NToC.
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z863TidCod));
         isValidOutput.Add(StringUtil.RTrim( Z234DocCodAssu));
         isValidOutput.Add(StringUtil.RTrim( Z235DocCodAuto));
         isValidOutput.Add(StringUtil.RTrim( Z480IdiCod));
         isValidOutput.Add(StringUtil.RTrim( Z256DocNomL1Au));
         isValidOutput.Add(StringUtil.RTrim( Z254DocNomCong));
         isValidOutput.Add(StringUtil.RTrim( Z253DocNomAuto));
         isValidOutput.Add(StringUtil.RTrim( Z242DocDesL1Ti));
         isValidOutput.Add(StringUtil.RTrim( Z240DocDesEqui));
         isValidOutput.Add(StringUtil.RTrim( Z249DocDesTitu));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z652PerNro), 5, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z239DocDesEdic));
         isValidOutput.Add(StringUtil.RTrim( Z243DocDesLoca));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z516LpuCod), 5, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z245DocDesPagi));
         isValidOutput.Add(StringUtil.RTrim( Z261DocNroVolu));
         isValidOutput.Add(StringUtil.RTrim( Z259DocNroPubl));
         isValidOutput.Add(context.localUtil.DToC( Z236DocDatInse, 0, "/"));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z264DocQtdVolu), 3, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z241DocDesISBN));
         isValidOutput.Add(StringUtil.RTrim( Z237DocDesBibl));
         isValidOutput.Add(StringUtil.RTrim( Z252DocNomApli));
         isValidOutput.Add(StringUtil.RTrim( Z246DocDesPubl));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z232DocAnoEdic), 4, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z238DocDesCole));
         isValidOutput.Add(StringUtil.RTrim( Z233DocAnoPubl));
         isValidOutput.Add(StringUtil.RTrim( Z257DocNomSecA));
         isValidOutput.Add(StringUtil.RTrim( Z248DocDesSecT));
         isValidOutput.Add(StringUtil.RTrim( Z244DocDesNotG));
         isValidOutput.Add(StringUtil.RTrim( Z255DocNomEnti));
         isValidOutput.Add(StringUtil.RTrim( Z247DocDesResu));
         isValidOutput.Add(StringUtil.RTrim( Z265DocTipClas));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z4AcoNro), 3, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z753SacNro), 3, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z266DocTipRegi));
         isValidOutput.Add(StringUtil.RTrim( Z868TidDes));
         isValidOutput.Add(StringUtil.RTrim( Z872TidIndNroT));
         isValidOutput.Add(StringUtil.RTrim( Z871TidIndModo));
         isValidOutput.Add(StringUtil.RTrim( Z482IdiDes));
         isValidOutput.Add(StringUtil.RTrim( Z643PerDesLong));
         isValidOutput.Add(StringUtil.RTrim( Z518LpuNom));
         isValidOutput.Add(StringUtil.RTrim( Z3AcoDes));
         isValidOutput.Add(StringUtil.RTrim( Z752SacNom));
         // After the field values come the grid container and the enabled state of the get, enter
         // and check buttons, as computed during the reload.
         isValidOutput.Add(Grid1Container);
         isValidOutput.Add(bttBtn_get_Enabled);
         isValidOutput.Add(bttBtn_enter_Enabled);
         isValidOutput.Add(bttBtn_check_Enabled);
         // The accumulated messages go last as JavaScript source, and then the whole array is
         // serialised once into the response.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Checks that A863TidCod exists and returns its A868TidDes, A872TidIndNroT and the mode
      /// combobox. Unlike the language, periodical and area checks, a blank code is not exempt from
      /// the not-found error.
      /// </summary>
      public void Valid_Tidcod( string GX_Parm1 ,
                                string GX_Parm2 ,
                                string GX_Parm3 ,
                                GXCombobox cmbGX_Parm4 )
      {
         A863TidCod = GX_Parm1;
         A868TidDes = GX_Parm2;
         A872TidIndNroT = GX_Parm3;
         // The posted combobox replaces the shared field, and its value is copied in and back so
         // the later Add returns a consistent control.
         cmbTidIndModo = cmbGX_Parm4;
         A871TidIndModo = cmbTidIndModo.CurrentValue;
         cmbTidIndModo.CurrentValue = A871TidIndModo;
         /* Using cursor T000C28 */
         pr_default.execute(26, new Object[] {A863TidCod});
         // Status 101 from the cursor is treated as "no row": the code adds the not-found message
         // tagged TIDCOD, sets AnyError and puts focus on the TidCod edit control.
         if ( (pr_default.getStatus(26) == 101) )
         {
            GX_msglist.addItem("Não existe \'Tipo de Documento\'.", "ForeignKeyNotFound", 1, "TIDCOD");
            AnyError = 1;
            GX_FocusControl = edtTidCod_Internalname;
         }
         // AnyError is not reset in this method, so an error left at 1 by earlier processing in
         // the request also skips copying the row values.
         if ( AnyError == 0 )
         {
            // Only the first row of the result buffers is read, and the combobox is set to the
            // loaded mode so the control matches it.
            A868TidDes = T000C28_A868TidDes[0];
            A872TidIndNroT = T000C28_A872TidIndNroT[0];
            A871TidIndModo = T000C28_A871TidIndModo[0];
            cmbTidIndModo.CurrentValue = A871TidIndModo;
         }
         // The cursor is closed before dynload_actions runs, so later processing does not see
         // cursor 26 open.
         pr_default.close(26);
         dynload_actions();
         // On error the three descriptions and the combo value are emptied, so the client clears
         // its fields instead of keeping values from a previous code.
         if ( AnyError == 1 )
         {
            A868TidDes = "";
            A872TidIndNroT = "";
            A871TidIndModo = "";
            cmbTidIndModo.CurrentValue = A871TidIndModo;
         }
         // The output is three values plus the message list, in the positions the client reads for
         // this field.
         isValidOutput.Add(StringUtil.RTrim( A868TidDes));
         isValidOutput.Add(StringUtil.RTrim( A872TidIndNroT));
         isValidOutput.Add((Object)(cmbTidIndModo));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Looks up the language description for A480IdiCod through cursor 27, passing the null flag
      /// with the value.
      /// </summary>
      public void Valid_Idicod( string GX_Parm1 ,
                                string GX_Parm2 )
      {
         A480IdiCod = GX_Parm1;
         n480IdiCod = false;
         A482IdiDes = GX_Parm2;
         /* Using cursor T000C29 */
         pr_default.execute(27, new Object[] {n480IdiCod, A480IdiCod});
         if ( (pr_default.getStatus(27) == 101) )
         {
            // A missing row is an error only when the trimmed code is non-empty, so leaving the
            // language blank passes with no message.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A480IdiCod)) ) )
            {
               GX_msglist.addItem("Não existe \'Idioma\'.", "ForeignKeyNotFound", 1, "IDICOD");
               AnyError = 1;
               GX_FocusControl = edtIdiCod_Internalname;
            }
         }
         // As in the other lookups, the description is copied from the first buffer row only while
         // AnyError is still 0.
         if ( AnyError == 0 )
         {
            A482IdiDes = T000C29_A482IdiDes[0];
         }
         pr_default.close(27);
         dynload_actions();
         // An error blanks A482IdiDes, so the client shows no description for a rejected code.
         if ( AnyError == 1 )
         {
            A482IdiDes = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A482IdiDes));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Same pattern as Valid_Idicod for A652PerNro through cursor 28. Here a value of 0 plays the
      /// role of the blank code.
      /// </summary>
      public void Valid_Pernro( int GX_Parm1 ,
                                string GX_Parm2 )
      {
         A652PerNro = GX_Parm1;
         n652PerNro = false;
         A643PerDesLong = GX_Parm2;
         /* Using cursor T000C30 */
         pr_default.execute(28, new Object[] {n652PerNro, A652PerNro});
         if ( (pr_default.getStatus(28) == 101) )
         {
            // With PerNro = 0 and no matching row, no message is raised and AnyError is untouched.
            // Any other number with no row raises the PERNRO error.
            if ( ! ( (0==A652PerNro) ) )
            {
               GX_msglist.addItem("Não existe \'Periódico\'.", "ForeignKeyNotFound", 1, "PERNRO");
               AnyError = 1;
               GX_FocusControl = edtPerNro_Internalname;
            }
         }
         if ( AnyError == 0 )
         {
            A643PerDesLong = T000C30_A643PerDesLong[0];
         }
         pr_default.close(28);
         dynload_actions();
         if ( AnyError == 1 )
         {
            A643PerDesLong = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A643PerDesLong));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Looks up A518LpuNom for A516LpuCod through cursor 29. There is no null flag and no
      /// exemption for zero, so every code without a row is rejected.
      /// </summary>
      public void Valid_Lpucod( int GX_Parm1 ,
                                string GX_Parm2 )
      {
         A516LpuCod = GX_Parm1;
         A518LpuNom = GX_Parm2;
         /* Using cursor T000C31 */
         pr_default.execute(29, new Object[] {A516LpuCod});
         // Example: LpuCod = 0 with no row returns status 101, so the LPUCOD message is added and
         // focus goes to the LpuCod control.
         if ( (pr_default.getStatus(29) == 101) )
         {
            GX_msglist.addItem("Não existe \'Locais de publicação\'.", "ForeignKeyNotFound", 1, "LPUCOD");
            AnyError = 1;
            GX_FocusControl = edtLpuCod_Internalname;
         }
         if ( AnyError == 0 )
         {
            A518LpuNom = T000C31_A518LpuNom[0];
         }
         pr_default.close(29);
         dynload_actions();
         if ( AnyError == 1 )
         {
            A518LpuNom = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A518LpuNom));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Looks up A3AcoDes for A4AcoNro through cursor 30, with the null flag passed ahead of the
      /// value and 0 exempt from the not-found error.
      /// </summary>
      public void Valid_Aconro( short GX_Parm1 ,
                                string GX_Parm2 )
      {
         A4AcoNro = GX_Parm1;
         n4AcoNro = false;
         A3AcoDes = GX_Parm2;
         /* Using cursor T000C32 */
         pr_default.execute(30, new Object[] {n4AcoNro, A4AcoNro});
         if ( (pr_default.getStatus(30) == 101) )
         {
            // Only a non-zero AcoNro without a row is an error.
            if ( ! ( (0==A4AcoNro) ) )
            {
               GX_msglist.addItem("Não existe \'Área de conhecimento\'.", "ForeignKeyNotFound", 1, "ACONRO");
               AnyError = 1;
               GX_FocusControl = edtAcoNro_Internalname;
            }
         }
         if ( AnyError == 0 )
         {
            A3AcoDes = T000C32_A3AcoDes[0];
         }
         pr_default.close(30);
         dynload_actions();
         if ( AnyError == 1 )
         {
            A3AcoDes = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A3AcoDes));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Validates the pair A4AcoNro and A753SacNro together as one composite key through cursor
      /// 31, and returns A752SacNom.
      /// </summary>
      public void Valid_Sacnro( short GX_Parm1 ,
                                short GX_Parm2 ,
                                string GX_Parm3 )
      {
         // Both parts of the key are assigned and their null flags cleared before the query, which
         // receives flag/value pairs for each.
         A4AcoNro = GX_Parm1;
         n4AcoNro = false;
         A753SacNro = GX_Parm2;
         n753SacNro = false;
         A752SacNom = GX_Parm3;
         /* Using cursor T000C33 */
         pr_default.execute(31, new Object[] {n4AcoNro, A4AcoNro, n753SacNro, A753SacNro});
         if ( (pr_default.getStatus(31) == 101) )
         {
            // The error is skipped when either part is 0. For example, AcoNro = 3 and SacNro = 0
            // with no row gives no message, while AcoNro = 3 and SacNro = 5 with no row raises
            // one.
            if ( ! ( ((0==A4AcoNro) || (0==A753SacNro)) ) )
            {
               // The message is tagged ACONRO and focus goes to the AcoNro control, not to a
               // SacNro field.
               GX_msglist.addItem("Não existe \'Sub-Área de conhecimento\'.", "ForeignKeyNotFound", 1, "ACONRO");
               AnyError = 1;
               GX_FocusControl = edtAcoNro_Internalname;
            }
         }
         if ( AnyError == 0 )
         {
            A752SacNom = T000C33_A752SacNom[0];
         }
         pr_default.close(31);
         dynload_actions();
         if ( AnyError == 1 )
         {
            A752SacNom = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A752SacNom));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Looks up A71AutNom for A74AutNro through cursor 53. Zero has no exemption, so any number
      /// without a row is reported under AUTNRO.
      /// </summary>
      public void Valid_Autnro( int GX_Parm1 ,
                                string GX_Parm2 )
      {
         A74AutNro = GX_Parm1;
         A71AutNom = GX_Parm2;
         /* Using cursor T000C55 */
         pr_default.execute(53, new Object[] {A74AutNro});
         if ( (pr_default.getStatus(53) == 101) )
         {
            GX_msglist.addItem("Não existe \'Autores\'.", "ForeignKeyNotFound", 1, "AUTNRO");
            AnyError = 1;
            GX_FocusControl = edtAutNro_Internalname;
         }
         if ( AnyError == 0 )
         {
            A71AutNom = T000C55_A71AutNom[0];
         }
         pr_default.close(53);
         dynload_actions();
         if ( AnyError == 1 )
         {
            A71AutNom = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A71AutNom));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Looks up both A452FunNom and A451FunDesAbre for A450FunCod through cursor 54, and on error
      /// blanks both before returning them in that order.
      /// </summary>
      public void Valid_Funcod( short GX_Parm1 ,
                                string GX_Parm2 ,
                                string GX_Parm3 )
      {
         A450FunCod = GX_Parm1;
         A452FunNom = GX_Parm2;
         A451FunDesAbre = GX_Parm3;
         /* Using cursor T000C56 */
         pr_default.execute(54, new Object[] {A450FunCod});
         if ( (pr_default.getStatus(54) == 101) )
         {
            GX_msglist.addItem("Não existe \'Funções de autoria\'.", "ForeignKeyNotFound", 1, "FUNCOD");
            AnyError = 1;
            GX_FocusControl = edtFunCod_Internalname;
         }
         if ( AnyError == 0 )
         {
            // Both fields come from the same first buffer row, so they always describe the same
            // record.
            A452FunNom = T000C56_A452FunNom[0];
            A451FunDesAbre = T000C56_A451FunDesAbre[0];
         }
         pr_default.close(54);
         dynload_actions();
         if ( AnyError == 1 )
         {
            A452FunNom = "";
            A451FunDesAbre = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A452FunNom));
         isValidOutput.Add(StringUtil.RTrim( A451FunDesAbre));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Releases the handler's resources: buffered output is flushed first, then the cursors are
      /// closed.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when IsMain is set, so a handler running without IsMain
         // leaves them open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes the set of pr_default cursors by index, including 26 to 31, 53 and 54, which the
      /// Valid_ methods open. It is reached through cleanup after the response has been flushed.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(55);
         pr_default.close(53);
         pr_default.close(54);
         pr_default.close(45);
         pr_default.close(21);
         pr_default.close(20);
         pr_default.close(26);
         pr_default.close(27);
         pr_default.close(28);
         pr_default.close(30);
         pr_default.close(31);
         pr_default.close(29);
      }
   }
}
