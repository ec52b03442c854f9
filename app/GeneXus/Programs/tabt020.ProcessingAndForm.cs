/*
 * Serves the reservations screen of one document. UserMain takes the document number from the
 * first parameter on a plain request, or from the posted fields on a post, and dispatches the
 * posted event to the enter, get, next or previous handling. btn_enter checks the typed number
 * against the one read before, then runs the posted grid rows through ProcessNestedLevel0N16 and
 * either commits every store change or rolls them all back. wb_table1_2_0N5 then draws the form:
 * the posted rows again after a failed enter, or otherwise the stored reservations, plus blank
 * rows. Gx_mode, RcdFound5, AnyError, nKeyPressed and the Z snapshot fields carry state from one
 * step to the next.
 */
using System;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   /// <summary>
   /// The members of the reservations screen (tabt020) that its pieces call but do not hold: the request cycle
   /// (the document read from the address or the post, the posted event dispatched), the document level (read
   /// with its type; only shown here), the processing of the reservation rows, the form with the grid, and the
   /// reservation level's snapshots and modes. Cursor numbers are those of tabt020__default.
   /// </summary>
   public partial class tabt020 : GXHttpHandler, IRequiresSessionState
   {
      protected void UserMain( )
      {
         // Any request method other than POST is treated as a plain page load; the mode starts as
         // insert and only changes to update if getEqualNoModal finds the document.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            /* A plain page: the document named by the first parameter, if any. */
            Gx_mode = "INS";
            // An empty or blank first parameter reads nothing and leaves A258DocNro as it is.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( gxfirstwebparm)) )
            {
               // NumberUtil.Val parses with '.' as the decimal point, and the int cast drops any
               // fraction, so a parameter of 123.7 gives document 123.
               A258DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               getEqualNoModal( ) ;
            }
            return;
         }
         // On a post, hidden fields written with the previous page restore the mode, the
         // confirmation flag, the document number read before and the count of grid rows sent.
         Gx_mode = cgiGet( "Mode");
         IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
         // Z258DocNro is the document that was loaded when the page was drawn; btn_enter compares
         // it with the typed A258DocNro.
         Z258DocNro = (int)(context.localUtil.CToN( cgiGet( "Z258DocNro"), ",", "."));
         // nRC_Grid1 bounds the row loop in ProcessNestedLevel0N16 and the redraw of posted rows
         // in wb_table1_2_0N5.
         nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
         A258DocNro = (int)(context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", "."));
         sEvt = cgiGet( "_EventName");
         // Only names of the form E<name>. with at least three characters count as events: EENTER.
         // passes, while ENTER or E. returns without handling anything.
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         context.wbHandled = 1;
         // Substring is 1-based here, so it strips the leading E and the trailing dot: EGET.
         // (length 5) becomes the 3 characters GET.
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            btn_enter( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
         {
            getEqualNoModal( ) ;
         }
         else if ( ( StringUtil.StrCmp(sEvt, "NEXT") == 0 ) || ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 ) )
         {
            // Index 9 runs T000N11 for the next higher document number, and index 10 runs T000N12
            // for the next lower one.
            int cursor = ( StringUtil.StrCmp(sEvt, "NEXT") == 0 ) ? 9 : 10;
            /* Using cursor T000N11 / T000N12 */
            pr_default.execute(cursor, new Object[] {A258DocNro});
            // Status 101 is taken as no row. At the last or first document the number stays the
            // same and a no-record message is shown.
            if ( (pr_default.getStatus(cursor) != 101) )
            {
               A258DocNro = ( cursor == 9 ) ? T000N11_A258DocNro[0] : T000N12_A258DocNro[0];
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
            }
            pr_default.close(cursor);
            // The document is read again whether the number moved or not, so the form shows it.
            getEqualNoModal( ) ;
         }
      }

      /// <summary>
      /// Stores the grid: the document must exist and be the one read before; its reservations are then added,
      /// changed and removed as the rows say, all committed together.
      /// </summary>
      protected void btn_enter( )
      {
         // nKeyPressed = 1 tells wb_table1_2_0N5 that an enter was tried, so if there is an error
         // it redraws the posted rows instead of the stored ones.
         nKeyPressed = 1;
         // This only checks that the typed number exists, through cursor 8; the fields are read
         // later.
         GetKey0N5( ) ;
         if ( RcdFound5 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
         }
         else if ( A258DocNro != Z258DocNro )
         {
            // A number typed after the last get is refused. The earlier number is put back so the
            // grid rows stay tied to the document they were read for.
            A258DocNro = Z258DocNro;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
         }
         else
         {
            // The document is re-read here but never written. Update mode applies around the row
            // processing and is restored afterwards.
            Gx_mode = "UPD";
            getByPrimaryKey( ) ;
            // ProcessNestedLevel0N16 sets Gx_mode for each row; the saved value puts it back.
            sMode5 = Gx_mode;
            ProcessNestedLevel0N16( ) ;
            Gx_mode = sMode5;
            if ( AnyError == 0 )
            {
               // All row changes land in one commit, and an error on any single row rolls back
               // every one of them.
               context.CommitDataStores("tabt020",pr_default);
               /* The grid is drawn again from the stored reservations. */
               nKeyPressed = 0;
               GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
            }
            else
            {
               context.RollbackDataStores("tabt020",pr_default);
            }
         }
      }

      /// <summary>Each posted row that exists or was changed is inserted, changed or removed.</summary>
      protected void ProcessNestedLevel0N16( )
      {
         // Rows are walked from index 0 up to the posted count nRC_Grid1, and ReadRow0N16 loads
         // each row's values and flags.
         nGXsfl_49_idx = 0;
         while ( nGXsfl_49_idx < nRC_Grid1 )
         {
            ReadRow0N16( ) ;
            // Blank rows that are neither stored nor changed are skipped.
            if ( ( nRcdExists_16 == 0 ) && ( nIsMod_16 == 0 ) )
            {
               continue;
            }
            standaloneNotModal0N16( ) ;
            GetKey0N16( ) ;
            // A row that is not stored yet and not marked deleted is a new reservation; if its key
            // already exists, the insert is refused as a duplicate.
            if ( ( nRcdExists_16 == 0 ) && ( nRcdDeleted_16 == 0 ) )
            {
               if ( RcdFound16 == 0 )
               {
                  Gx_mode = "INS";
                  Insert0N16( ) ;
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
            }
            else if ( RcdFound16 != 0 )
            {
               if ( nRcdDeleted_16 != 0 )
               {
                  Gx_mode = "DLT";
                  Delete0N16( ) ;
               }
               else if ( nIsMod_16 != 0 )
               {
                  Gx_mode = "UPD";
                  Update0N16( ) ;
               }
            }
            else if ( nRcdDeleted_16 != 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
               AnyError = 1;
            }
         }
         InitAll0N16( ) ;
      }

      protected void GetKey0N5( )
      {
         /* Using cursor T000N10 */
         pr_default.execute(8, new Object[] {A258DocNro});
         // Status 101 from cursor 8 means there is no document with that number; any other status
         // counts as found.
         RcdFound5 = (short)((pr_default.getStatus(8) != 101) ? 1 : 0);
         pr_default.close(8);
      }

      /// <summary>The document with its type's mode (cursor 6); an unknown one clears the fields.</summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000N8 */
         pr_default.execute(6, new Object[] {A258DocNro});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound5 = 1;
            A242DocDesL1Ti = T000N8_A242DocDesL1Ti[0];
            A240DocDesEqui = T000N8_A240DocDesEqui[0];
            A256DocNomL1Au = T000N8_A256DocNomL1Au[0];
            A254DocNomCong = T000N8_A254DocNomCong[0];
            A264DocQtdVolu = T000N8_A264DocQtdVolu[0];
            A871TidIndModo = T000N8_A871TidIndModo[0];
            A863TidCod = T000N8_A863TidCod[0];
            // The Z copies keep the values as they were read, as a baseline for later comparison.
            Z258DocNro = A258DocNro;
            Z242DocDesL1Ti = A242DocDesL1Ti;
            Z240DocDesEqui = A240DocDesEqui;
            Z256DocNomL1Au = A256DocNomL1Au;
            Z254DocNomCong = A254DocNomCong;
            Z264DocQtdVolu = A264DocQtdVolu;
            Z863TidCod = A863TidCod;
         }
         else
         {
            RcdFound5 = 0;
            InitializeNonKey0N5( ) ;
         }
         pr_default.close(6);
      }

      protected void getEqualNoModal( )
      {
         GetKey0N5( ) ;
         // The mode follows existence: update for a found document, insert otherwise.
         Gx_mode = ( RcdFound5 == 0 ) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
         if ( RcdFound5 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DOCNRO");
         }
      }

      /// <summary>The type's mode of a document type code (ajax load).</summary>
      protected void gxLoad_3( string A863TidCod )
      {
         /* Using cursor T000N9 */
         pr_default.execute(7, new Object[] {A863TidCod});
         // An unknown type code sets AnyError. A871TidIndModo keeps its previous value, which is
         // still sent back.
         if ( (pr_default.getStatus(7) == 101) )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
            AnyError = 1;
         }
         else
         {
            A871TidIndModo = T000N9_A871TidIndModo[0];
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // The reply is a JavaScript array literal with one row that holds the type's mode,
         // trimmed and escaped as a JS constant.
         context.GX_webresponse.AddString("new Array( new Array(\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A871TidIndModo))+"\"))");
         pr_default.close(7);
      }

      /// <summary>Snapshots of a reservation: -4 keeps every value read, 4 and 0 the stored ones.</summary>
      protected void ZM0N16( short GX_JID )
      {
         if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) || ( GX_JID == -4 ) )
         {
            Z727ResNroSeq = A727ResNroSeq;
            Z723ResDatSoli = A723ResDatSoli;
            Z724ResDatVali = A724ResDatVali;
            Z729ResNroVolu = A729ResNroVolu;
            Z728ResNroTomo = A728ResNroTomo;
            Z725ResIndAvis = A725ResIndAvis;
            Z726ResIndCanc = A726ResIndCanc;
            Z721ResCampo1L = A721ResCampo1L;
            Z722ResCodUnid = A722ResCodUnid;
            Z787UsbCod = A787UsbCod;
         }
         // Only -4 also copies the document number and the Usb and Set fields.
         if ( GX_JID == -4 )
         {
            Z258DocNro = A258DocNro;
            Z934UsbDatVali = A934UsbDatVali;
            Z786UsbNom = A786UsbNom;
            Z779SetCod = A779SetCod;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>The document is only shown here: its fields stay closed, the key opens where none is read.</summary>
      protected void standaloneModal( )
      {
         // The key field opens only when no document was read, so the number of a document on
         // screen can't be edited in place.
         edtDocNro_Enabled = ( RcdFound5 == 0 ) ? 1 : 0;
         edtDocDesL1Ti_Enabled = 0;
         edtDocDesEqui_Enabled = 0;
         edtDocNomL1Au_Enabled = 0;
         edtDocNomCong_Enabled = 0;
         edtDocQtdVolu_Enabled = 0;
         edtTidCod_Enabled = 0;
      }

      protected void standaloneNotModal0N16( )
      {
      }

      /// <summary>The reservation number is the row key: it can be typed only in a new row.</summary>
      protected void standaloneModal0N16( )
      {
         // Rows that already exist keep their key read-only.
         edtResNroSeq_Enabled = ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ? 1 : 0;
         // Rows drawn in display or delete mode have all their fields closed.
         if ( ( StringUtil.StrCmp(sMode16, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode16, "DLT") == 0 ) )
         {
            DisableAttributes0N16( ) ;
         }
      }

      protected void disable_std_buttons( )
      {
         // In insert mode there is no stored document to delete, so the delete button is closed.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
      }

      protected void enableDisable( )
      {
         standaloneModal( ) ;
      }

      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "");
         }
      }

      /// <summary>The form: messages, the document's fields, the grid of its reservations, the buttons.</summary>
      protected void wb_table1_2_0N5( bool wbgen )
      {
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td><table><tbody>") ;
         // The document number is written with at most 6 digits, matching the Int 6 parameters of
         // the cursors.
         Field( "Documento", edtDocNro_Internalname, StringUtil.LTrimStr( (decimal)(A258DocNro), 6, 0), 6, edtDocNro_Enabled);
         // The => button posts EGET., which UserMain turns into the GET event.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_get_Internalname, "=>", "=>", "", "", "Button", 1, 1, "", 5, "", "EGET.", "", "", "", "HLP_tabt020.htm");
         Field( "Título", edtDocDesL1Ti_Internalname, StringUtil.RTrim( A242DocDesL1Ti), 60, edtDocDesL1Ti_Enabled);
         Field( "Equivalente", edtDocDesEqui_Internalname, StringUtil.RTrim( A240DocDesEqui), 60, edtDocDesEqui_Enabled);
         Field( "Autor", edtDocNomL1Au_Internalname, StringUtil.RTrim( A256DocNomL1Au), 60, edtDocNomL1Au_Enabled);
         Field( "Congresso", edtDocNomCong_Internalname, StringUtil.RTrim( A254DocNomCong), 60, edtDocNomCong_Enabled);
         Field( "Volumes", edtDocQtdVolu_Internalname, StringUtil.LTrimStr( (decimal)(A264DocQtdVolu), 3, 0), 3, edtDocQtdVolu_Enabled);
         Field( "Tipo", edtTidCod_Internalname, StringUtil.RTrim( A863TidCod), 3, edtTidCod_Enabled);
         context.WriteHtmlText( "</tbody></table></td></tr><tr><td>") ;
         /* Grid1: the reservations of the document */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\">") ;
         nGXsfl_49_idx = 0;
         // After a failed enter, the posted rows are drawn again as sent, so the user keeps their
         // edits; the mode is saved because reading rows may change it.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            sMode16 = Gx_mode;
            while ( nGXsfl_49_idx < nRC_Grid1 )
            {
               ReadRow0N16( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               SendRow0N16( ) ;
               context.WriteHtmlText( "</td></tr>") ;
            }
            Gx_mode = sMode16;
         }
         else if ( RcdFound5 != 0 )
         {
            // For a found document, each stored reservation is drawn as an existing, unchanged
            // row, so a later post skips it unless it is edited or marked.
            nRcdExists_16 = 1;
            nIsMod_16 = 0;
            ScanStart0N16( ) ;
            while ( RcdFound16 != 0 )
            {
               init_level_properties16( ) ;
               getByPrimaryKey0N16( ) ;
               standaloneNotModal0N16( ) ;
               standaloneModal0N16( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               AddRow0N16( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               ScanNext0N16( ) ;
            }
            ScanEnd0N16( ) ;
         }
         // Blank rows are added only for a found document; an unknown number gets none.
         if ( RcdFound5 != 0 )
         {
            /* Blank rows for new reservations. */
            sMode16 = Gx_mode;
            Gx_mode = "INS";
            InitAll0N16( ) ;
            init_level_properties16( ) ;
            standaloneNotModal0N16( ) ;
            standaloneModal0N16( ) ;
            nRcdExists_16 = 0;
            nIsMod_16 = 0;
            nRcdDeleted_16 = 0;
            // Three blank rows are drawn beyond nBlankRcdUsr16, so with nBlankRcdUsr16 = 0 the
            // loop runs 3 times.
            nBlankRcdCount16 = (short)(nBlankRcdUsr16+3);
            while ( nBlankRcdCount16 > 0 )
            {
               context.WriteHtmlText( "<tr><td>") ;
               AddRow0N16( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               nBlankRcdCount16 = (short)(nBlankRcdCount16-1);
            }
            Gx_mode = sMode16;
         }
         context.WriteHtmlText( "</table></td></tr><tr><td>") ;
         // Confirm posts EENTER., which UserMain dispatches to btn_enter.
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", 1, 1, "", 5, "", "EENTER.", "", "", "", "HLP_tabt020.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         wb_table1_2_0N5e( true) ;
      }

      /// <summary>
      /// Writes one labelled edit control as a two-cell table row; the caption is HTML-encoded, and
      /// enabled decides whether the control takes input.
      /// </summary>
      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_tabt020.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }
   }
}
