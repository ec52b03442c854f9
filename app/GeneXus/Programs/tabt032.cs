/*
 * Runs the server side of field validation for a document record form in a GeneXus web handler:
 * client events registered in InitializeDynEvents call Valid_Docnro, Valid_Pernro or Valid_Tidcod.
 * Each handler reads posted values and may run a lookup cursor through pr_default. It then returns
 * results with AssignAttri, AssignProp and hidden fields. The periodical and document-type checks
 * use cursors 13 and 14 and report a missing referenced row as a message tied to the field.
 * Valid_Docnro redraws the form and returns every A value, its Z counterpart and the four button
 * states. cleanup closes cursors 1, 13 and 14, and closes the connections only for the main
 * handler.
 */
using GeneXus.Application;

using GeneXus.Data;

using GeneXus.Data.NTier;

using GeneXus.Data.NTier.ADO;

using GeneXus.Http;

using GeneXus.Http.Client;

using GeneXus.Procedure;

using GeneXus.Resources;

using GeneXus.Search;

using GeneXus.Utils;

using System;


using GeneXus.WebControls;






namespace GeneXus.Programs
{
    public partial class tabt032:GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Each Z field pairs with the A field of the same suffix; Valid_Docnro writes the Z values
        /// as hidden form fields next to the A values it returns.
        /// </summary>
        private short Z516DocQtdVolu;

        /// <summary>
        /// Set to 1 by Valid_Pernro and Valid_Tidcod when a lookup finds no row.
        /// </summary>
        private short AnyError;

        private short A516DocQtdVolu;

        private short Gx_BScreen;

        private int Z5DocNro;

        private int Z9PerNro;

        private int Z1319RpiNroSequ;

        private int A9PerNro;

        private int A5DocNro;

        /// <summary>
        /// Enabled states of the Get, Enter, Check and Delete buttons, returned as the Enabled
        /// property of BTN_GET, BTN_ENTER, BTN_CHECK and BTN_DELETE at the end of Valid_Docnro.
        /// </summary>
        private int bttBtn_get_Enabled;

        private int bttBtn_enter_Enabled;

        private int bttBtn_check_Enabled;

        private int bttBtn_delete_Enabled;

        private int A1319RpiNroSequ;

        private string Z511DocNroPubl;

        private string Z513DocNroVolu;

        private string Z495DocDesBibl;

        private string Z507DocNomApli;

        private string Z496DocDesCole;

        private string Z502DocDesNotG;

        private string Z503DocDesPagi;

        private string Z499DocDesISBN;

        private string Z508DocNomCong;

        private string Z1TidCod;

        private string A1TidCod;

        private string GX_FocusControl;

        private string A945TidIndModo;

        private string bttBtn_get_Internalname;

        private string edtPerNro_Internalname;

        private string A795PerDesLong;

        private string edtTidCod_Internalname;

        private string cmbTidIndModo_Internalname;

        private string A511DocNroPubl;

        private string A513DocNroVolu;

        private string A495DocDesBibl;

        private string A507DocNomApli;

        private string A496DocDesCole;

        private string A502DocDesNotG;

        private string A503DocDesPagi;

        private string A499DocDesISBN;

        private string A508DocNomCong;

        private string bttBtn_enter_Internalname;

        private string bttBtn_check_Internalname;

        private string bttBtn_delete_Internalname;

        private string Gx_mode;

        private string Z795PerDesLong;

        private string Z945TidIndModo;

        private DateTime Z10DocDatInse;

        private DateTime A10DocDatInse;

        /// <summary>
        /// Passed to cursor 13 together with A9PerNro; Valid_Pernro sets it to false before the
        /// lookup.
        /// </summary>
        private bool n9PerNro;

        private bool n1319RpiNroSequ;

        private GXCombobox cmbTidIndModo;

        /// <summary>
        /// Data store provider that runs the numbered cursors; CloseOpenCursors must cover every
        /// cursor number the handlers execute.
        /// </summary>
        private IDataStoreProvider pr_default;

        /// <summary>
        /// Result buffer of cursor 13; element 0 holds the periodical description after execute.
        /// </summary>
        private String[] T000C15_A795PerDesLong;

        /// <summary>
        /// Result buffer of cursor 14; element 0 holds the mode value for the document type.
        /// </summary>
        private String[] T000C16_A945TidIndModo;

        /// <summary>
        /// Reloads and redraws the form for the entered document number, then sends every bound
        /// value back to the client; the outputs here must match the VALID_DOCNRO oparms list.
        /// </summary>
        public void Valid_Docnro( )
        {
            // Copying the combo selection into the attribute and back makes both agree before the
            // screen is loaded and drawn.
            A945TidIndModo = cmbTidIndModo.CurrentValue;
            cmbTidIndModo.CurrentValue = A945TidIndModo;
            n1319RpiNroSequ = false;
            context.wbHandled = 1;
            AfterKeyLoadScreen( ) ;
            Draw( ) ;
            send_integrity_footer_hashes( ) ;
            dynload_actions( ) ;
            // With items loaded, getValidValue coerces the value to one the combo accepts; an
            // empty combo leaves it as read.
            if ( cmbTidIndModo.ItemCount > 0 )
            {
               A945TidIndModo = cmbTidIndModo.getValidValue(A945TidIndModo);
               cmbTidIndModo.CurrentValue = A945TidIndModo;
            }
            // NToC with 5 digits and 0 decimals, then LTrim, turns 42 into "42"; widths follow the
            // pictures in the metadata, e.g. 6 for DocNro (ZZZZZ9) and 3 for DocQtdVolu (ZZ9).
            AssignAttri("", false, "A9PerNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(A9PerNro), 5, 0, ".", "")));
            AssignAttri("", false, "A1TidCod", StringUtil.RTrim( A1TidCod));
            AssignAttri("", false, "A511DocNroPubl", StringUtil.RTrim( A511DocNroPubl));
            AssignAttri("", false, "A513DocNroVolu", StringUtil.RTrim( A513DocNroVolu));
            AssignAttri("", false, "A495DocDesBibl", StringUtil.RTrim( A495DocDesBibl));
            AssignAttri("", false, "A507DocNomApli", StringUtil.RTrim( A507DocNomApli));
            AssignAttri("", false, "A496DocDesCole", StringUtil.RTrim( A496DocDesCole));
            AssignAttri("", false, "A502DocDesNotG", StringUtil.RTrim( A502DocDesNotG));
            // Dates go out in the "99/99/9999" mask in the context's local format.
            AssignAttri("", false, "A10DocDatInse", context.localUtil.Format(A10DocDatInse, "99/99/9999"));
            AssignAttri("", false, "A516DocQtdVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(A516DocQtdVolu), 3, 0, ".", "")));
            AssignAttri("", false, "A503DocDesPagi", StringUtil.RTrim( A503DocDesPagi));
            AssignAttri("", false, "A499DocDesISBN", StringUtil.RTrim( A499DocDesISBN));
            AssignAttri("", false, "A508DocNomCong", StringUtil.RTrim( A508DocNomCong));
            AssignAttri("", false, "A1319RpiNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1319RpiNroSequ), 5, 0, ".", "")));
            AssignAttri("", false, "A795PerDesLong", StringUtil.RTrim( A795PerDesLong));
            AssignAttri("", false, "A945TidIndModo", StringUtil.RTrim( A945TidIndModo));
            cmbTidIndModo.CurrentValue = StringUtil.RTrim( A945TidIndModo);
            // Resends the combo's item list so the client control keeps the normalised selection.
            AssignProp("", false, cmbTidIndModo_Internalname, "Values", cmbTidIndModo.ToJavascriptSource(), true);
            AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
            GxWebStd.gx_hidden_field( context, "Z5DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5DocNro), 6, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, "Z9PerNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z9PerNro), 5, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, "Z1TidCod", StringUtil.RTrim( Z1TidCod));
            GxWebStd.gx_hidden_field( context, "Z511DocNroPubl", StringUtil.RTrim( Z511DocNroPubl));
            GxWebStd.gx_hidden_field( context, "Z513DocNroVolu", StringUtil.RTrim( Z513DocNroVolu));
            GxWebStd.gx_hidden_field( context, "Z495DocDesBibl", StringUtil.RTrim( Z495DocDesBibl));
            GxWebStd.gx_hidden_field( context, "Z507DocNomApli", StringUtil.RTrim( Z507DocNomApli));
            GxWebStd.gx_hidden_field( context, "Z496DocDesCole", StringUtil.RTrim( Z496DocDesCole));
            GxWebStd.gx_hidden_field( context, "Z502DocDesNotG", StringUtil.RTrim( Z502DocDesNotG));
            GxWebStd.gx_hidden_field( context, "Z10DocDatInse", context.localUtil.Format(Z10DocDatInse, "99/99/9999"));
            GxWebStd.gx_hidden_field( context, "Z516DocQtdVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z516DocQtdVolu), 3, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, "Z503DocDesPagi", StringUtil.RTrim( Z503DocDesPagi));
            GxWebStd.gx_hidden_field( context, "Z499DocDesISBN", StringUtil.RTrim( Z499DocDesISBN));
            GxWebStd.gx_hidden_field( context, "Z508DocNomCong", StringUtil.RTrim( Z508DocNomCong));
            GxWebStd.gx_hidden_field( context, "Z1319RpiNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1319RpiNroSequ), 5, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, "Z795PerDesLong", StringUtil.RTrim( Z795PerDesLong));
            GxWebStd.gx_hidden_field( context, "Z945TidIndModo", StringUtil.RTrim( Z945TidIndModo));
            AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_get_Enabled), 5, 0), true);
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
            AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_check_Enabled), 5, 0), true);
            // Closes the hidden-field section of the response after all Z values are written.
            SendCloseFormHiddens( ) ;
         }

        /// <summary>
        /// Looks up the periodical for A9PerNro with cursor 13 and returns its description.
        /// </summary>
        public void Valid_Pernro( )
        {
            n9PerNro = false;
            /* Using cursor T000C15 */
            pr_default.execute(13, new Object[] {n9PerNro, A9PerNro});
            // Status 101 is treated as no matching row; an A9PerNro of 0 is exempt, so a missing
            // row with number 0 raises no error.
            if ( (pr_default.getStatus(13) == 101) )
            {
               if ( ! ( (0==A9PerNro) ) )
               {
                  GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "PERNRO");
                  AnyError = 1;
                  // Moves focus to the periodical field so the user sees which input failed.
                  GX_FocusControl = edtPerNro_Internalname;
               }
            }
            A795PerDesLong = T000C15_A795PerDesLong[0];
            // The cursor is closed after its buffer is read, so the next call can reopen it.
            pr_default.close(13);
            dynload_actions( ) ;
            AssignAttri("", false, "A795PerDesLong", StringUtil.RTrim( A795PerDesLong));
         }

        /// <summary>
        /// Checks that the document type A1TidCod exists with cursor 14, and refreshes the mode
        /// combo from that row.
        /// </summary>
        public void Valid_Tidcod( )
        {
            A945TidIndModo = cmbTidIndModo.CurrentValue;
            cmbTidIndModo.CurrentValue = A945TidIndModo;
            /* Using cursor T000C16 */
            pr_default.execute(14, new Object[] {A1TidCod});
            // Unlike the periodical check, there is no exemption here: a missing type always
            // raises the error.
            if ( (pr_default.getStatus(14) == 101) )
            {
               GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
               AnyError = 1;
               GX_FocusControl = edtTidCod_Internalname;
            }
            A945TidIndModo = T000C16_A945TidIndModo[0];
            cmbTidIndModo.CurrentValue = A945TidIndModo;
            pr_default.close(14);
            dynload_actions( ) ;
            // Same normalisation as in Valid_Docnro, applied after the looked-up value is placed
            // in the combo.
            if ( cmbTidIndModo.ItemCount > 0 )
            {
               A945TidIndModo = cmbTidIndModo.getValidValue(A945TidIndModo);
               cmbTidIndModo.CurrentValue = A945TidIndModo;
            }
            AssignAttri("", false, "A945TidIndModo", StringUtil.RTrim( A945TidIndModo));
            cmbTidIndModo.CurrentValue = StringUtil.RTrim( A945TidIndModo);
            AssignProp("", false, cmbTidIndModo_Internalname, "Values", cmbTidIndModo.ToJavascriptSource(), true);
         }

        /// <summary>
        /// Returning false makes the form run without single-page-application handling.
        /// </summary>
        protected override bool IsSpaSupported( )
        {
           return false;
        }

        /// <summary>
        /// Registers each client validation event with its handler, input fields (iparms) and
        /// output fields (oparms); the two strings per event are joined in order, the second
        /// starting with a comma and closing the brace.
        /// </summary>
        public override void InitializeDynEvents( )
        {
            setEventMetadata("VALID_DOCNRO","{handler:'Valid_Docnro',iparms:[{av:'cmbTidIndModo'},{av:'A945TidIndModo',fld:'TIDINDMODO',pic:'@!'},{av:'A5DocNro',fld:'DOCNRO',pic:'ZZZZZ9'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A1319RpiNroSequ',fld:'RPINROSEQU',pic:'ZZZZ9'}]");
            setEventMetadata("VALID_DOCNRO",",oparms:[{av:'A9PerNro',fld:'PERNRO',pic:'ZZZZ9'},{av:'A1TidCod',fld:'TIDCOD',pic:'@!'},{av:'A511DocNroPubl',fld:'DOCNROPUBL',pic:''},{av:'A513DocNroVolu',fld:'DOCNROVOLU',pic:''},{av:'A495DocDesBibl',fld:'DOCDESBIBL',pic:''},{av:'A507DocNomApli',fld:'DOCNOMAPLI',pic:''},{av:'A496DocDesCole',fld:'DOCDESCOLE',pic:''},{av:'A502DocDesNotG',fld:'DOCDESNOTG',pic:''},{av:'A10DocDatInse',fld:'DOCDATINSE',pic:''},{av:'A516DocQtdVolu',fld:'DOCQTDVOLU',pic:'ZZ9'},{av:'A503DocDesPagi',fld:'DOCDESPAGI',pic:''},{av:'A499DocDesISBN',fld:'DOCDESISBN',pic:''},{av:'A508DocNomCong',fld:'DOCNOMCONG',pic:''},{av:'A1319RpiNroSequ',fld:'RPINROSEQU',pic:'ZZZZ9'},{av:'A795PerDesLong',fld:'PERDESLONG',pic:''},{av:'cmbTidIndModo'},{av:'A945TidIndModo',fld:'TIDINDMODO',pic:'@!'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z5DocNro'},{av:'Z9PerNro'},{av:'Z1TidCod'},{av:'Z511DocNroPubl'},{av:'Z513DocNroVolu'},{av:'Z495DocDesBibl'},{av:'Z507DocNomApli'},{av:'Z496DocDesCole'},{av:'Z502DocDesNotG'},{av:'Z10DocDatInse'},{av:'Z516DocQtdVolu'},{av:'Z503DocDesPagi'},{av:'Z499DocDesISBN'},{av:'Z508DocNomCong'},{av:'Z1319RpiNroSequ'},{av:'Z795PerDesLong'},{av:'Z945TidIndModo'},{ctrl:'BTN_GET',prop:'Enabled'},{ctrl:'BTN_DELETE',prop:'Enabled'},{ctrl:'BTN_ENTER',prop:'Enabled'},{ctrl:'BTN_CHECK',prop:'Enabled'}]}");
            setEventMetadata("VALID_PERNRO","{handler:'Valid_Pernro',iparms:[{av:'A9PerNro',fld:'PERNRO',pic:'ZZZZ9'},{av:'A795PerDesLong',fld:'PERDESLONG',pic:''}]");
            setEventMetadata("VALID_PERNRO",",oparms:[{av:'A795PerDesLong',fld:'PERDESLONG',pic:''}]}");
            setEventMetadata("VALID_TIDCOD","{handler:'Valid_Tidcod',iparms:[{av:'A1TidCod',fld:'TIDCOD',pic:'@!'},{av:'cmbTidIndModo'},{av:'A945TidIndModo',fld:'TIDINDMODO',pic:'@!'}]");
            setEventMetadata("VALID_TIDCOD",",oparms:[{av:'cmbTidIndModo'},{av:'A945TidIndModo',fld:'TIDINDMODO',pic:'@!'}]}");
            // VALID_DOCDATINSE is registered with empty input and output lists, so no values are
            // exchanged for it.
            setEventMetadata("VALID_DOCDATINSE","{handler:'Valid_Docdatinse',iparms:[]");
            setEventMetadata("VALID_DOCDATINSE",",oparms:[]}");
         }

        /// <summary>
        /// flushBuffer runs before the cursors are closed; connections are closed only when IsMain,
        /// so a handler called from another handler leaves them to its caller.
        /// </summary>
        public override void cleanup( )
        {
            flushBuffer();
            CloseOpenCursors();
            if ( IsMain )
            {
               context.CloseConnections() ;
            }
        }

        /// <summary>
        /// Closes cursors 1, 14 and 13 so that none stays open after the request.
        /// </summary>
        protected void CloseOpenCursors( )
        {
            pr_default.close(1);
            pr_default.close(14);
            pr_default.close(13);
        }

    }

}
