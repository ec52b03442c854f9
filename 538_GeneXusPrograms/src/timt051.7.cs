/*
 * Answers validation requests from a web form by sending back a JSON array of field values. Each
 * Valid_ method copies the posted parameters into the page's shared A-prefixed fields, n-prefixed
 * null flags and the two combobox fields. Where a lookup is needed, it runs one numbered cursor on
 * pr_default, copies the first row into the descriptive fields, and closes the cursor. If AnyError
 * is 1, it blanks the looked-up fields instead. It then appends values to isValidOutput in a fixed
 * order and writes the result to the response. cleanup flushes output, closes those cursors and,
 * when IsMain, the connections.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.SoapServices;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class timt051 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes the full set of document values as positional parameters and loads them into page
      /// fields. It runs AfterKeyLoadScreen, Draw and dynload_actions, then returns current values,
      /// the Gx_mode value, the Z-prefixed values, the button state and the message list. Parameter
      /// order must match the assignments below, because nothing but position links a parameter to
      /// its field.
      /// </summary>
      public void Valid_Docnro( string GX_Parm1 ,
                                int GX_Parm2 ,
                                short GX_Parm3 ,
                                short GX_Parm4 ,
                                string GX_Parm5 ,
                                short GX_Parm6 ,
                                string GX_Parm7 ,
                                GXCombobox cmbGX_Parm8 ,
                                GXCombobox cmbGX_Parm9 ,
                                int GX_Parm10 ,
                                string GX_Parm11 ,
                                string GX_Parm12 ,
                                string GX_Parm13 ,
                                string GX_Parm14 ,
                                string GX_Parm15 ,
                                string GX_Parm16 ,
                                string GX_Parm17 ,
                                string GX_Parm18 ,
                                string GX_Parm19 ,
                                string GX_Parm20 ,
                                string GX_Parm21 ,
                                string GX_Parm22 ,
                                string GX_Parm23 ,
                                DateTime GX_Parm24 ,
                                short GX_Parm25 ,
                                string GX_Parm26 ,
                                string GX_Parm27 ,
                                string GX_Parm28 ,
                                string GX_Parm29 ,
                                short GX_Parm30 ,
                                string GX_Parm31 ,
                                string GX_Parm32 ,
                                string GX_Parm33 ,
                                string GX_Parm34 ,
                                string GX_Parm35 ,
                                string GX_Parm36 ,
                                string GX_Parm37 ,
                                string GX_Parm38 ,
                                int GX_Parm39 ,
                                int GX_Parm40 ,
                                string GX_Parm41 ,
                                string GX_Parm42 ,
                                string GX_Parm43 ,
                                int GX_Parm44 ,
                                short GX_Parm45 ,
                                short GX_Parm46 )
      {
         // The first seven parameters go into AV variables, not A fields, so they feed the page's
         // own logic rather than the returned document values.
         AV75IndPodeModificar = GX_Parm1;
         AV41CedNroItem = GX_Parm2;
         AV42CedNroArtigo = GX_Parm3;
         AV36UndCodAux = GX_Parm4;
         AV78ValCampo008Nulo = GX_Parm5;
         AV77IndEstiloCatalogacao = GX_Parm6;
         AV49IndOrigem = GX_Parm7;
         // The posted combobox replaces the page's instance. Its CurrentValue is read into the
         // field and written straight back, so the control and the field hold the same value
         // before any later step reads either.
         cmbTidTipAcer = cmbGX_Parm8;
         A1058TidTipAcer = cmbTidTipAcer.CurrentValue;
         // Clearing the null flag marks the value as present, even when the combobox value is
         // empty.
         n1058TidTipAcer = false;
         cmbTidTipAcer.CurrentValue = A1058TidTipAcer;
         cmbTidIndModo = cmbGX_Parm9;
         A871TidIndModo = cmbTidIndModo.CurrentValue;
         cmbTidIndModo.CurrentValue = A871TidIndModo;
         A258DocNro = GX_Parm10;
         A234DocCodAssu = GX_Parm11;
         A235DocCodAuto = GX_Parm12;
         A256DocNomL1Au = GX_Parm13;
         A254DocNomCong = GX_Parm14;
         A253DocNomAuto = GX_Parm15;
         A242DocDesL1Ti = GX_Parm16;
         A240DocDesEqui = GX_Parm17;
         A249DocDesTitu = GX_Parm18;
         A239DocDesEdic = GX_Parm19;
         A243DocDesLoca = GX_Parm20;
         A245DocDesPagi = GX_Parm21;
         A261DocNroVolu = GX_Parm22;
         A259DocNroPubl = GX_Parm23;
         A236DocDatInse = GX_Parm24;
         A264DocQtdVolu = GX_Parm25;
         A241DocDesISBN = GX_Parm26;
         A237DocDesBibl = GX_Parm27;
         A252DocNomApli = GX_Parm28;
         A246DocDesPubl = GX_Parm29;
         A232DocAnoEdic = GX_Parm30;
         A238DocDesCole = GX_Parm31;
         A233DocAnoPubl = GX_Parm32;
         A257DocNomSecA = GX_Parm33;
         A248DocDesSecT = GX_Parm34;
         A244DocDesNotG = GX_Parm35;
         A265DocTipClas = GX_Parm36;
         A266DocTipRegi = GX_Parm37;
         A251DocIndRote = GX_Parm38;
         A263DocQtdPosi = GX_Parm39;
         A262DocQtdNega = GX_Parm40;
         A250DocInd1 = GX_Parm41;
         A863TidCod = GX_Parm42;
         A480IdiCod = GX_Parm43;
         // Each foreign-key value that has an n-prefixed flag is marked not null here, so later
         // steps treat the posted key as supplied.
         n480IdiCod = false;
         A652PerNro = GX_Parm44;
         n652PerNro = false;
         A4AcoNro = GX_Parm45;
         n4AcoNro = false;
         A753SacNro = GX_Parm46;
         n753SacNro = false;
         // Marks the request as handled before the screen logic below runs.
         context.wbHandled = 1;
         AfterKeyLoadScreen();
         Draw();
         dynload_actions();
         // After an error, the descriptive fields are blanked and the numeric one is zeroed, so
         // the response does not carry values from the failed load. The key fields and the
         // directly posted document fields are left as received.
         if ( AnyError == 1 )
         {
            A482IdiDes = "";
            A643PerDesLong = "";
            A868TidDes = "";
            A872TidIndNroT = "";
            A871TidIndModo = "";
            cmbTidIndModo.CurrentValue = A871TidIndModo;
            A1058TidTipAcer = "";
            n1058TidTipAcer = false;
            cmbTidTipAcer.CurrentValue = A1058TidTipAcer;
            A1066TidNroDocu = 0;
            n1066TidNroDocu = false;
            A752SacNom = "";
            A3AcoDes = "";
         }
         // Values are appended with no names attached, so the caller reads them by position.
         // Inserting, removing or reordering any Add shifts every later value.
         isValidOutput.Add(StringUtil.RTrim( A863TidCod));
         isValidOutput.Add(StringUtil.RTrim( A234DocCodAssu));
         isValidOutput.Add(StringUtil.RTrim( A235DocCodAuto));
         isValidOutput.Add(StringUtil.RTrim( A480IdiCod));
         isValidOutput.Add(StringUtil.RTrim( A482IdiDes));
         isValidOutput.Add(StringUtil.RTrim( A256DocNomL1Au));
         isValidOutput.Add(StringUtil.RTrim( A254DocNomCong));
         isValidOutput.Add(StringUtil.RTrim( A253DocNomAuto));
         isValidOutput.Add(StringUtil.RTrim( A242DocDesL1Ti));
         isValidOutput.Add(StringUtil.RTrim( A240DocDesEqui));
         isValidOutput.Add(StringUtil.RTrim( A249DocDesTitu));
         // Numbers are formatted as whole numbers in a fixed width and then left-trimmed, so
         // PerNro 42 is sent as "42". Width 5 here, 3 for volume count and the Sac/Aco numbers, 4
         // for the edition year, 6 for the positive/negative counts and 7 for TidNroDocu.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A643PerDesLong));
         isValidOutput.Add(StringUtil.RTrim( A239DocDesEdic));
         isValidOutput.Add(StringUtil.RTrim( A243DocDesLoca));
         isValidOutput.Add(StringUtil.RTrim( A245DocDesPagi));
         isValidOutput.Add(StringUtil.RTrim( A261DocNroVolu));
         isValidOutput.Add(StringUtil.RTrim( A259DocNroPubl));
         // The current date is sent through the "99/99/9999" picture, while the Z copy further
         // down goes through DToC with a "/" separator.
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
         isValidOutput.Add(StringUtil.RTrim( A265DocTipClas));
         isValidOutput.Add(StringUtil.RTrim( A266DocTipRegi));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A753SacNro), 3, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A4AcoNro), 3, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A251DocIndRote));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A263DocQtdPosi), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A262DocQtdNega), 6, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A250DocInd1));
         isValidOutput.Add(StringUtil.RTrim( A868TidDes));
         isValidOutput.Add(StringUtil.RTrim( A872TidIndNroT));
         // Each combobox is synced to its field just before being added. After an error, that
         // means the cleared value is sent.
         cmbTidIndModo.CurrentValue = A871TidIndModo;
         isValidOutput.Add(cmbTidIndModo);
         cmbTidTipAcer.CurrentValue = A1058TidTipAcer;
         isValidOutput.Add(cmbTidTipAcer);
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A1066TidNroDocu), 7, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A752SacNom));
         isValidOutput.Add(StringUtil.RTrim( A3AcoDes));
         // From Gx_mode onward, the Z-prefixed copies of the same fields are returned in the same
         // order as the current values above. Their numeric fields pass "," as the NToC separator
         // argument, except TidNroDocu.
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z863TidCod));
         isValidOutput.Add(StringUtil.RTrim( Z234DocCodAssu));
         isValidOutput.Add(StringUtil.RTrim( Z235DocCodAuto));
         isValidOutput.Add(StringUtil.RTrim( Z480IdiCod));
         isValidOutput.Add(StringUtil.RTrim( Z482IdiDes));
         isValidOutput.Add(StringUtil.RTrim( Z256DocNomL1Au));
         isValidOutput.Add(StringUtil.RTrim( Z254DocNomCong));
         isValidOutput.Add(StringUtil.RTrim( Z253DocNomAuto));
         isValidOutput.Add(StringUtil.RTrim( Z242DocDesL1Ti));
         isValidOutput.Add(StringUtil.RTrim( Z240DocDesEqui));
         isValidOutput.Add(StringUtil.RTrim( Z249DocDesTitu));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z652PerNro), 5, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z643PerDesLong));
         isValidOutput.Add(StringUtil.RTrim( Z239DocDesEdic));
         isValidOutput.Add(StringUtil.RTrim( Z243DocDesLoca));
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
         isValidOutput.Add(StringUtil.RTrim( Z265DocTipClas));
         isValidOutput.Add(StringUtil.RTrim( Z266DocTipRegi));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z753SacNro), 3, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z4AcoNro), 3, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z251DocIndRote));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z263DocQtdPosi), 6, 0, ",", "")));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z262DocQtdNega), 6, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z250DocInd1));
         isValidOutput.Add(StringUtil.RTrim( Z868TidDes));
         isValidOutput.Add(StringUtil.RTrim( Z872TidIndNroT));
         isValidOutput.Add(StringUtil.RTrim( Z871TidIndModo));
         isValidOutput.Add(StringUtil.RTrim( Z1058TidTipAcer));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1066TidNroDocu), 7, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( Z752SacNom));
         isValidOutput.Add(StringUtil.RTrim( Z3AcoDes));
         // The enabled state of the enter button is returned after the Z block, so the client can
         // update the button from the outcome of this validation.
         isValidOutput.Add(bttBtn_enter1_Enabled);
         // Messages queued by the lookups and screen logic travel as JavaScript source in the last
         // slot, followed by the single JSON string written to the response.
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Validates the TidCod key. It looks up cursor 18 and returns the description, TidIndNroT,
      /// both comboboxes and TidNroDocu. The posted description values are only placeholders and
      /// are overwritten by the lookup or by the error reset.
      /// </summary>
      public void Valid_Tidcod( string GX_Parm1 ,
                                string GX_Parm2 ,
                                string GX_Parm3 ,
                                GXCombobox cmbGX_Parm4 ,
                                GXCombobox cmbGX_Parm5 ,
                                int GX_Parm6 )
      {
         A863TidCod = GX_Parm1;
         A868TidDes = GX_Parm2;
         A872TidIndNroT = GX_Parm3;
         cmbTidIndModo = cmbGX_Parm4;
         A871TidIndModo = cmbTidIndModo.CurrentValue;
         cmbTidIndModo.CurrentValue = A871TidIndModo;
         cmbTidTipAcer = cmbGX_Parm5;
         A1058TidTipAcer = cmbTidTipAcer.CurrentValue;
         n1058TidTipAcer = false;
         cmbTidTipAcer.CurrentValue = A1058TidTipAcer;
         A1066TidNroDocu = GX_Parm6;
         n1066TidNroDocu = false;
         /* Using cursor T003N20 */
         pr_default.execute(18, new Object[] {A863TidCod});
         // Status 101 is the case the code treats as no matching row. It queues a
         // ForeignKeyNotFound message tied to TIDCOD, sets AnyError and moves focus to the code
         // field.
         if ( (pr_default.getStatus(18) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
            AnyError = 1;
            GX_FocusControl = edtTidCod_Internalname;
         }
         if ( AnyError == 0 )
         {
            // Values come from element 0 of the cursor's result buffers, and the null flags are
            // copied along with their values. The comboboxes are re-synced immediately so the
            // returned controls match.
            A868TidDes = T003N20_A868TidDes[0];
            A872TidIndNroT = T003N20_A872TidIndNroT[0];
            A871TidIndModo = T003N20_A871TidIndModo[0];
            cmbTidIndModo.CurrentValue = A871TidIndModo;
            A1058TidTipAcer = T003N20_A1058TidTipAcer[0];
            cmbTidTipAcer.CurrentValue = A1058TidTipAcer;
            n1058TidTipAcer = T003N20_n1058TidTipAcer[0];
            A1066TidNroDocu = T003N20_A1066TidNroDocu[0];
            n1066TidNroDocu = T003N20_n1066TidNroDocu[0];
         }
         // The cursor is closed before dynload_actions runs, so it is not left open between
         // requests. CloseOpenCursors closes the same number again during cleanup.
         pr_default.close(18);
         dynload_actions();
         if ( AnyError == 1 )
         {
            // The reset mirrors the one in Valid_Docnro for the Tid fields, so the client receives
            // empty strings and zero rather than partially loaded values.
            A868TidDes = "";
            A872TidIndNroT = "";
            A871TidIndModo = "";
            cmbTidIndModo.CurrentValue = A871TidIndModo;
            A1058TidTipAcer = "";
            n1058TidTipAcer = false;
            cmbTidTipAcer.CurrentValue = A1058TidTipAcer;
            A1066TidNroDocu = 0;
            n1066TidNroDocu = false;
         }
         // The response holds five values and then the messages, in this order. The posted TidCod
         // itself is not echoed back.
         isValidOutput.Add(StringUtil.RTrim( A868TidDes));
         isValidOutput.Add(StringUtil.RTrim( A872TidIndNroT));
         isValidOutput.Add(cmbTidIndModo);
         isValidOutput.Add(cmbTidTipAcer);
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A1066TidNroDocu), 7, 0, ".", "")));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Validates the AcoNro key against cursor 19 and returns its description followed by the
      /// message list.
      /// </summary>
      public void Valid_Aconro( short GX_Parm1 ,
                                string GX_Parm2 )
      {
         A4AcoNro = GX_Parm1;
         n4AcoNro = false;
         A3AcoDes = GX_Parm2;
         /* Using cursor T003N21 */
         pr_default.execute(19, new Object[] {n4AcoNro, A4AcoNro});
         if ( (pr_default.getStatus(19) == 101) )
         {
            // A zero number counts as not filled in. It raises no error even when the lookup finds
            // nothing, so only a non-zero number with no matching row is rejected, for example 0
            // passes and 7 with no row fails.
            if ( ! ( (0==A4AcoNro) ) )
            {
               GX_msglist.addItem("Não existe 'Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
               AnyError = 1;
               GX_FocusControl = edtAcoNro_Internalname;
            }
         }
         if ( AnyError == 0 )
         {
            // When AnyError is still 0, the description is taken from the cursor buffer's first
            // element.
            A3AcoDes = T003N21_A3AcoDes[0];
         }
         pr_default.close(19);
         dynload_actions();
         if ( AnyError == 1 )
         {
            // On error the description is blanked, so an unknown number returns an empty
            // description together with the not-found message.
            A3AcoDes = "";
         }
         isValidOutput.Add(StringUtil.RTrim( A3AcoDes));
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Validates the pair of AcoNro and SacNro against cursor 20, which takes both null flags and
      /// both values. It returns SacNom and the messages.
      /// </summary>
      public void Valid_Sacnro( short GX_Parm1 ,
                                short GX_Parm2 ,
                                string GX_Parm3 )
      {
         A4AcoNro = GX_Parm1;
         n4AcoNro = false;
         A753SacNro = GX_Parm2;
         n753SacNro = false;
         A752SacNom = GX_Parm3;
         /* Using cursor T003N22 */
         pr_default.execute(20, new Object[] {n4AcoNro, A4AcoNro, n753SacNro, A753SacNro});
         if ( (pr_default.getStatus(20) == 101) )
         {
            // No error is raised if either number is zero. With AcoNro 3 and SacNro 0, a missing
            // row passes; with 3 and 5, it is reported. The message and focus go to the AcoNro
            // field.
            if ( ! ( (A4AcoNro==0) || (0==A753SacNro) ) )
            {
               GX_msglist.addItem("Não existe 'Sub-Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
               AnyError = 1;
               GX_FocusControl = edtAcoNro_Internalname;
            }
         }
         if ( AnyError == 0 )
         {
            // With no error, the name comes from the first buffered row. The error branch below
            // replaces it with an empty string.
            A752SacNom = T003N22_A752SacNom[0];
         }
         pr_default.close(20);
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
      /// Runs the end-of-request steps in order: flush buffered output, close the cursors this page
      /// opens, then close database connections only when this object is the main one.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursors 35, 13, 12, 18, 19 and 20. The last three are the ones opened by the
      /// validation methods, so a cursor left open by an interrupted validation is closed here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(35);
         pr_default.close(13);
         pr_default.close(12);
         pr_default.close(18);
         pr_default.close(19);
         pr_default.close(20);
      }

   }

}
