/*
 * Server-side field validation for the taqt001 web form. Each Valid_ method takes the values
 * posted for one field, or for the whole record in Valid_Slcnro, copies them into the handler's
 * attribute fields and clears their null flags. For lookup fields it then runs a database cursor
 * through pr_default to check that the referenced row exists. A lookup that finds nothing for a
 * non-zero or non-blank code adds a ForeignKeyNotFound message, sets AnyError and moves focus to
 * that field's control, while a zero or blank code is let through. Every method then calls
 * dynload_actions, appends its results to isValidOutput in a fixed order ending with the message
 * list rendered as JavaScript, and writes the list as JSON to the web response.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class taqt001 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Loads a whole record into the form. It copies every posted value into the attributes, runs
      /// AfterKeyLoadScreen, Draw and dynload_actions on them in that order, and replies with the
      /// current values, the mode, the Z copies, three button states and the messages.
      /// </summary>
      public void Valid_Slcnro( int GX_Parm1 ,
                                DateTime GX_Parm2 ,
                                DateTime GX_Parm3 ,
                                string GX_Parm4 ,
                                string GX_Parm5 ,
                                string GX_Parm6 ,
                                string GX_Parm7 ,
                                short GX_Parm8 ,
                                string GX_Parm9 ,
                                short GX_Parm10 ,
                                string GX_Parm11 ,
                                string GX_Parm12 ,
                                decimal GX_Parm13 ,
                                int GX_Parm14 ,
                                int GX_Parm15 ,
                                int GX_Parm16 ,
                                DateTime GX_Parm17 ,
                                string GX_Parm18 ,
                                short GX_Parm19 ,
                                GXCombobox cmbGX_Parm20 ,
                                GXCombobox cmbGX_Parm21 ,
                                string GX_Parm22 ,
                                int GX_Parm23 ,
                                int GX_Parm24 ,
                                string GX_Parm25 ,
                                string GX_Parm26 ,
                                int GX_Parm27 ,
                                string GX_Parm28 ,
                                int GX_Parm29 ,
                                short GX_Parm30 ,
                                short GX_Parm31 ,
                                int GX_Parm32 ,
                                short GX_Parm33 )
      {
         // Parameters map onto attributes strictly by position, so the argument list and these
         // assignments must stay in the same order.
         A819SlcNro = GX_Parm1;
         A808SlcDatSoli = GX_Parm2;
         A806SlcDatPreR = GX_Parm3;
         A809SlcDesL1Ti = GX_Parm4;
         A817SlcNomL1Au = GX_Parm5;
         A803SlcCodAssu = GX_Parm6;
         A804SlcCodAuto = GX_Parm7;
         A821SlcQtdVolu = GX_Parm8;
         A816SlcMesEdic = GX_Parm9;
         A801SlcAnoEdic = GX_Parm10;
         A813SlcEdicao = GX_Parm11;
         A810SlcDesLocP = GX_Parm12;
         A824SlcValUnit = GX_Parm13;
         A822SlcQuantid = GX_Parm14;
         A820SlcNroPedi = GX_Parm15;
         A812SlcNroDocu = GX_Parm16;
         A807SlcDatRece = GX_Parm17;
         A818SlcNomSoli = GX_Parm18;
         A805SlcCodUnid = GX_Parm19;
         // The combobox passed in becomes the form's control. Its current value is copied into the
         // attribute and written straight back, so control and attribute agree before the screen
         // routines run.
         cmbSlcIndSitu = cmbGX_Parm20;
         A814SlcIndSitu = cmbSlcIndSitu.CurrentValue;
         cmbSlcIndSitu.CurrentValue = A814SlcIndSitu;
         cmbSlcIndTemC = cmbGX_Parm21;
         A815SlcIndTemC = cmbSlcIndTemC.CurrentValue;
         cmbSlcIndTemC.CurrentValue = A815SlcIndTemC;
         A802SlcCampo1L = GX_Parm22;
         A433ForCod = GX_Parm23;
         // Each foreign-key attribute has its null flag cleared as it is set, so a zero or blank
         // code arriving here is marked as a value rather than as null.
         n433ForCod = false;
         A334EdiNro = GX_Parm24;
         n334EdiNro = false;
         A480IdiCod = GX_Parm25;
         n480IdiCod = false;
         A863TidCod = GX_Parm26;
         n863TidCod = false;
         A516LpuCod = GX_Parm27;
         n516LpuCod = false;
         A97CctCod = GX_Parm28;
         n97CctCod = false;
         A779SetCod = GX_Parm29;
         n779SetCod = false;
         A4AcoNro = GX_Parm30;
         n4AcoNro = false;
         A753SacNro = GX_Parm31;
         n753SacNro = false;
         A169CurCod = GX_Parm32;
         n169CurCod = false;
         A186DcpNro = GX_Parm33;
         n186DcpNro = false;
         // Flags the request as handled in the context, then the load, draw and dynamic-load steps
         // run against the fields just assigned.
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         dynload_actions( ) ;
         // Only when one of the earlier steps set AnyError are the six description attributes
         // blanked, before they are added to the reply.
         if ( AnyError == 1 )
         {
            A444ForNomComp = "";
            A329EdiNomAbre = "";
            A482IdiDes = "";
            A868TidDes = "";
            A518LpuNom = "";
            A780SetDes = "";
         }
         // The reply is an unnamed list, so a reader can only match entries by position. Adding,
         // removing or reordering any Add shifts every entry after it. LTrim strips the leading
         // padding of NToC's fixed-width text, so a code of 42 formatted to 6 digits is sent as
         // 42.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A433ForCod), 6, 0, ".", "")));
         isValidOutput.Add(context.localUtil.Format(A808SlcDatSoli, "99/99/9999"));
         isValidOutput.Add(context.localUtil.Format(A806SlcDatPreR, "99/99/9999"));
         isValidOutput.Add(StringUtil.RTrim( A809SlcDesL1Ti));
         isValidOutput.Add(StringUtil.RTrim( A817SlcNomL1Au));
         isValidOutput.Add(StringUtil.RTrim( A803SlcCodAssu));
         isValidOutput.Add(StringUtil.RTrim( A804SlcCodAuto));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A334EdiNro), 5, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A480IdiCod));
         isValidOutput.Add(StringUtil.RTrim( A863TidCod));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A821SlcQtdVolu), 3, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A816SlcMesEdic));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A801SlcAnoEdic), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A813SlcEdicao));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A516LpuCod), 5, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A810SlcDesLocP));
         // Formatted with two decimals, so a unit value of 12.5 goes out as 12.50.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A824SlcValUnit, 10, 2, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A822SlcQuantid), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A820SlcNroPedi), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A812SlcNroDocu), 7, 0, ".", "")));
         isValidOutput.Add(context.localUtil.Format(A807SlcDatRece, "99/99/9999"));
         isValidOutput.Add(StringUtil.RTrim( A818SlcNomSoli));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A805SlcCodUnid), 3, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A97CctCod));
         // The comboboxes themselves are added, not their text, each after its current value is
         // reset from the attribute.
         cmbSlcIndSitu.CurrentValue = A814SlcIndSitu;
         isValidOutput.Add(cmbSlcIndSitu);
         cmbSlcIndTemC.CurrentValue = A815SlcIndTemC;
         isValidOutput.Add(cmbSlcIndTemC);
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A779SetCod), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A802SlcCampo1L));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A4AcoNro), 3, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A753SacNro), 3, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A169CurCod), 5, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A186DcpNro), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A444ForNomComp));
         isValidOutput.Add(StringUtil.RTrim( A329EdiNomAbre));
         isValidOutput.Add(StringUtil.RTrim( A482IdiDes));
         isValidOutput.Add(StringUtil.RTrim( A868TidDes));
         isValidOutput.Add(StringUtil.RTrim( A518LpuNom));
         // A823SlcValTota is not taken from any parameter here; whatever the handler currently
         // holds is sent.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A823SlcValTota, 10, 2, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A780SetDes));
         // Gx_mode separates the current values from the Z copies that follow.
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         // The Z fields follow in nearly the same order as the current values. They are formatted
         // with "," as the separator argument instead of ".", and dates go through DToC with "/"
         // rather than the 99/99/9999 picture. Their two combobox entries are plain trimmed
         // strings, not controls.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z819SlcNro), 6, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z433ForCod), 6, 0, ",", "")));
         isValidOutput.Add(context.localUtil.DToC( Z808SlcDatSoli, 0, "/"));
         isValidOutput.Add(context.localUtil.DToC( Z806SlcDatPreR, 0, "/"));
         isValidOutput.Add(StringUtil.RTrim( Z809SlcDesL1Ti));
         isValidOutput.Add(StringUtil.RTrim( Z817SlcNomL1Au));
         isValidOutput.Add(StringUtil.RTrim( Z803SlcCodAssu));
         isValidOutput.Add(StringUtil.RTrim( Z804SlcCodAuto));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z334EdiNro), 5, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z480IdiCod));
         isValidOutput.Add(StringUtil.RTrim( Z863TidCod));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z821SlcQtdVolu), 3, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z816SlcMesEdic));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z801SlcAnoEdic), 4, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z813SlcEdicao));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z516LpuCod), 5, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z810SlcDesLocP));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z824SlcValUnit, 10, 2, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z822SlcQuantid), 6, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z820SlcNroPedi), 6, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z812SlcNroDocu), 7, 0, ",", "")));
         isValidOutput.Add(context.localUtil.DToC( Z807SlcDatRece, 0, "/"));
         isValidOutput.Add(StringUtil.RTrim( Z818SlcNomSoli));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z805SlcCodUnid), 3, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z97CctCod));
         isValidOutput.Add(StringUtil.RTrim( Z814SlcIndSitu));
         isValidOutput.Add(StringUtil.RTrim( Z815SlcIndTemC));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z779SetCod), 6, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z802SlcCampo1L));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z4AcoNro), 3, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z753SacNro), 3, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z169CurCod), 5, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z186DcpNro), 4, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z444ForNomComp));
         isValidOutput.Add(StringUtil.RTrim( Z329EdiNomAbre));
         isValidOutput.Add(StringUtil.RTrim( Z482IdiDes));
         isValidOutput.Add(StringUtil.RTrim( Z868TidDes));
         isValidOutput.Add(StringUtil.RTrim( Z518LpuNom));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z823SlcValTota, 10, 2, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z780SetDes));
         // The three button enabled states come just before the messages, and the whole list is
         // serialized once as JSON into the response.
         isValidOutput.Add(bttBtn_get_Enabled);
         isValidOutput.Add(bttBtn_enter_Enabled);
         isValidOutput.Add(bttBtn_check_Enabled);
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Checks one code against cursor 32 and returns its description. The posted description is
      /// only a starting value: it is replaced from the cursor buffer when AnyError is 0 and
      /// emptied when AnyError is 1.
      /// </summary>
      public void Valid_Forcod( int GX_Parm1 ,
                                string GX_Parm2 )
      {
         A433ForCod = GX_Parm1;
         n433ForCod = false;
         A444ForNomComp = GX_Parm2;
         /* Using cursor T002334 */
         pr_default.execute(32, new Object[] {n433ForCod, A433ForCod});
         // Status 101 is handled as the not-found case. A zero code raises no message there, so an
         // empty reference passes validation.
         if ( (pr_default.getStatus(32) == 101) )
         {
            if ( ! ( (0==A433ForCod) ) )
            {
               GX_msglist.addItem("Não existe 'Fornecedores'.", "ForeignKeyNotFound", 1, "FORCOD");
               AnyError = 1;
               GX_FocusControl = edtForCod_Internalname;
            }
         }
         if ( AnyError == 0 )
         {
            // Read from the first row of the cursor buffer, before the cursor is closed.
            A444ForNomComp = T002334_A444ForNomComp[0];
         }
         // Closed on every path, whether a row was found or not.
         pr_default.close(32);
         dynload_actions( ) ;
         // Tested after dynload_actions, so an error raised by that call also blanks the
         // description.
         if ( AnyError == 1 )
         {
            A444ForNomComp = "";
         }
         // The reply holds two entries in this order: the description, then the message script.
         isValidOutput.Add(StringUtil.RTrim( A444ForNomComp));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Follows the same sequence as Valid_Forcod, using cursor 33. A zero EdiNro is let through,
      /// and the abbreviated name is the returned description.
      /// </summary>
      public void Valid_Edinro( int GX_Parm1 ,
                                string GX_Parm2 )
      {
         A334EdiNro = GX_Parm1;
         n334EdiNro = false;
         A329EdiNomAbre = GX_Parm2;
         /* Using cursor T002335 */
         pr_default.execute(33, new Object[] {n334EdiNro, A334EdiNro});
         if ( (pr_default.getStatus(33) == 101) )
         {
            if ( ! ( (0==A334EdiNro) ) )
            {
               // The message is filed under field EDINRO and focus moves to the EdiNro control.
               GX_msglist.addItem("Não existe 'Editora'.", "ForeignKeyNotFound", 1, "EDINRO");
               AnyError = 1;
               GX_FocusControl = edtEdiNro_Internalname;
            }
         }
         if ( AnyError == 0 )
         {
            A329EdiNomAbre = T002335_A329EdiNomAbre[0];
         }
         pr_default.close(33);
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
            A329EdiNomAbre = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A329EdiNomAbre));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Same sequence with a string key on cursor 34. The blank test uses RTrim, so a code made
      /// only of spaces counts as blank and raises no message.
      /// </summary>
      public void Valid_Idicod( string GX_Parm1 ,
                                string GX_Parm2 )
      {
         A480IdiCod = GX_Parm1;
         n480IdiCod = false;
         A482IdiDes = GX_Parm2;
         /* Using cursor T002336 */
         pr_default.execute(34, new Object[] {n480IdiCod, A480IdiCod});
         if ( (pr_default.getStatus(34) == 101) )
         {
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A480IdiCod))) ) )
            {
               GX_msglist.addItem("Não existe 'Idioma'.", "ForeignKeyNotFound", 1, "IDICOD");
               AnyError = 1;
               GX_FocusControl = edtIdiCod_Internalname;
            }
         }
         if ( AnyError == 0 )
         {
            // Replaced only when AnyError is 0, then emptied again below if dynload_actions leaves
            // AnyError at 1.
            A482IdiDes = T002336_A482IdiDes[0];
         }
         pr_default.close(34);
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
            A482IdiDes = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A482IdiDes));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// String-keyed lookup on cursor 35. It has the same blank rule as Valid_Idicod and returns
      /// the description from the T002337 buffer.
      /// </summary>
      public void Valid_Tidcod( string GX_Parm1 ,
                                string GX_Parm2 )
      {
         A863TidCod = GX_Parm1;
         n863TidCod = false;
         A868TidDes = GX_Parm2;
         /* Using cursor T002337 */
         pr_default.execute(35, new Object[] {n863TidCod, A863TidCod});
         if ( (pr_default.getStatus(35) == 101) )
         {
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A863TidCod))) ) )
            {
               // Filed under TIDCOD and focusing the TidCod control, so the client can mark the
               // right field.
               GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
               AnyError = 1;
               GX_FocusControl = edtTidCod_Internalname;
            }
         }
         if ( AnyError == 0 )
         {
            A868TidDes = T002337_A868TidDes[0];
         }
         pr_default.close(35);
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
            A868TidDes = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A868TidDes));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Numeric lookup on cursor 36. A zero LpuCod passes, and the name from the T002338 buffer is
      /// returned.
      /// </summary>
      public void Valid_Lpucod( int GX_Parm1 ,
                                string GX_Parm2 )
      {
         A516LpuCod = GX_Parm1;
         n516LpuCod = false;
         A518LpuNom = GX_Parm2;
         /* Using cursor T002338 */
         pr_default.execute(36, new Object[] {n516LpuCod, A516LpuCod});
         if ( (pr_default.getStatus(36) == 101) )
         {
            if ( ! ( (0==A516LpuCod) ) )
            {
               GX_msglist.addItem("Não existe 'Locais de publicação'.", "ForeignKeyNotFound", 1, "LPUCOD");
               AnyError = 1;
               GX_FocusControl = edtLpuCod_Internalname;
            }
         }
         if ( AnyError == 0 )
         {
            A518LpuNom = T002338_A518LpuNom[0];
         }
         pr_default.close(36);
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
            // Cleared if AnyError is 1 after dynload_actions, so the reply never mixes an error
            // with a looked-up name.
            A518LpuNom = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A518LpuNom));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Existence check only. There is no description parameter and no buffer read, so the reply
      /// holds just the message script.
      /// </summary>
      public void Valid_Cctcod( string GX_Parm1 )
      {
         A97CctCod = GX_Parm1;
         n97CctCod = false;
         // The cursor is run with the null flag and the code, and status 101 is handled as not
         // found.
         pr_default.execute(42, new Object[] {n97CctCod, A97CctCod});
         if ( (pr_default.getStatus(42) == 101) )
         {
            // A blank or all-space code skips the message even when no row is found.
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A97CctCod))) ) )
            {
               GX_msglist.addItem("Não existe 'Centro de custos'.", "ForeignKeyNotFound", 1, "CCTCOD");
               AnyError = 1;
               GX_FocusControl = edtCctCod_Internalname;
            }
         }
         pr_default.close(42);
         dynload_actions( ) ;
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Numeric lookup on cursor 37. A zero SetCod passes, and SetDes is filled from the T002339
      /// buffer.
      /// </summary>
      public void Valid_Setcod( int GX_Parm1 ,
                                string GX_Parm2 )
      {
         A779SetCod = GX_Parm1;
         n779SetCod = false;
         A780SetDes = GX_Parm2;
         /* Using cursor T002339 */
         pr_default.execute(37, new Object[] {n779SetCod, A779SetCod});
         if ( (pr_default.getStatus(37) == 101) )
         {
            if ( ! ( (0==A779SetCod) ) )
            {
               GX_msglist.addItem("Não existe 'Setor'.", "ForeignKeyNotFound", 1, "SETCOD");
               AnyError = 1;
               GX_FocusControl = edtSetCod_Internalname;
            }
         }
         if ( AnyError == 0 )
         {
            // Taken from the buffer's first row only when no error has been flagged.
            A780SetDes = T002339_A780SetDes[0];
         }
         pr_default.close(37);
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
            A780SetDes = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A780SetDes));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Existence check only, on a short key through cursor 43. A zero AcoNro passes, and the
      /// reply carries only the message script.
      /// </summary>
      public void Valid_Aconro( short GX_Parm1 )
      {
         A4AcoNro = GX_Parm1;
         n4AcoNro = false;
         pr_default.execute(43, new Object[] {n4AcoNro, A4AcoNro});
         if ( (pr_default.getStatus(43) == 101) )
         {
            if ( ! ( (0==A4AcoNro) ) )
            {
               // Filed under ACONRO with focus on the AcoNro control.
               GX_msglist.addItem("Não existe 'Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
               AnyError = 1;
               GX_FocusControl = edtAcoNro_Internalname;
            }
         }
         pr_default.close(43);
         dynload_actions( ) ;
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Checks a two-part key. Both parts go to cursor 44 with their null flags, and the reply
      /// carries only the message script.
      /// </summary>
      public void Valid_Sacnro( short GX_Parm1 ,
                                short GX_Parm2 )
      {
         A4AcoNro = GX_Parm1;
         n4AcoNro = false;
         A753SacNro = GX_Parm2;
         n753SacNro = false;
         pr_default.execute(44, new Object[] {n4AcoNro, A4AcoNro, n753SacNro, A753SacNro});
         if ( (pr_default.getStatus(44) == 101) )
         {
            // A message is raised only when neither part is zero. For example, 3 and 0 raise
            // nothing even without a row, while 3 and 5 with no row raise it.
            if ( ! ( (0==A4AcoNro) || (0==A753SacNro) ) )
            {
               // The error is filed under ACONRO and focuses the AcoNro control, not a control of
               // its own.
               GX_msglist.addItem("Não existe 'Sub-Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
               AnyError = 1;
               GX_FocusControl = edtAcoNro_Internalname;
            }
         }
         // Closed whether or not a row was found, before dynload_actions and the reply.
         pr_default.close(44);
         dynload_actions( ) ;
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

   }

}
