/*
 * Serves the loan screen. webExecute runs UserMain to interpret the request and then, unless in
 * full ajax mode, Draw to render the form and its item grid. A plain request opens in insert mode
 * and loads the loan named by the first parameter, if there is one; a POST reads the mode, grid
 * row count and fields back from the form and dispatches the ENTER or GET event. btn_enter
 * validates the header, inserts or updates it, then passes the item rows to ProcessLevel0M14 and
 * EndLevel0M14. RcdFound14 records whether the loan number is stored, and it drives both the save
 * and the filling of the grid.
 */
using System;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   /// <summary>
   /// The members of the loans screen (tabt019) that its pieces call but do not hold: the request cycle (the start
   /// routine that lets only the allowed operator in, the loan read from the address or the post, the posted event
   /// dispatched), the loan level (Emt012, read with its patron and the patron's type; stored with its items), the
   /// ajax loads of the patron and of the patron's type, and the form with the grid of loaned items. Cursor
   /// numbers are those of tabt019__default.
   /// </summary>
   public partial class tabt019 : GXHttpHandler, IRequiresSessionState
   {
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain( ) ;
            // In full ajax mode no form is drawn, and only the JSON or redirect below is written.
            if ( ! isFullAjaxMode( ) )
            {
               Draw( ) ;
            }
            if ( context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  context.Redirect( context.wjLoc) ;
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      protected void UserMain( )
      {
         /* Execute Start event: an operator other than the allowed one is sent away. */
         E110M2( ) ;
         // A redirect location set by the Start event ends the request here, with nothing read or
         // dispatched.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
         {
            return;
         }
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            /* A plain page: the loan named by the first parameter, if any. */
            Gx_mode = "INS";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( gxfirstwebparm)) )
            {
               // The parameter is parsed with "." as the decimal point and cast to long, so "1234"
               // loads loan 1234. An empty parameter leaves the blank insert form.
               A364EptNroSequ = (long)(NumberUtil.Val( gxfirstwebparm, "."));
               getEqualNoModal( ) ;
            }
            return;
         }
         // From here on the state comes from the posted form: the mode, the confirmation flag, the
         // key as read (Z364EptNroSequ) and the field values. Numbers are parsed with CToN and the
         // withdrawal date with CToT.
         Gx_mode = cgiGet( "Mode");
         IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
         Z364EptNroSequ = (long)(context.localUtil.CToN( cgiGet( "Z364EptNroSequ"), ",", "."));
         // nRC_Grid1 is the number of grid rows the client posted, and the redraw after a failed
         // save reads back that many rows.
         nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
         A364EptNroSequ = (long)(context.localUtil.CToN( cgiGet( edtEptNroSequ_Internalname), ",", "."));
         A362EptDatReti = context.localUtil.CToT( cgiGet( edtEptDatReti_Internalname));
         A787UsbCod = cgiGet( edtUsbCod_Internalname);
         A361EptCodUsua = cgiGet( edtEptCodUsua_Internalname);
         A363EptHorReti = cgiGet( edtEptHorReti_Internalname);
         A365EptTipEmpr = cgiGet( "EPTTIPEMPR");
         sEvt = cgiGet( "_EventName");
         // The event name must be at least three characters long, begin with E and end with a dot,
         // as "EENTER." does. Any other name leaves the request with no event handled.
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         context.wbHandled = 1;
         // Substring from position 2 with length Len-2 drops the E and the dot, so "EENTER." (7
         // characters) becomes "ENTER" (5).
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
         // Only ENTER and GET are acted on. Any other well-formed name is still marked handled but
         // does nothing.
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            btn_enter( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
         {
            getEqualNoModal( ) ;
         }
      }

      /// <summary>
      /// Stores the loan: its patron (and the patron's type) must exist; a new loan number is inserted, a known one
      /// changed, then the item rows are processed, and all is committed or rolled back together (EndLevel0M14).
      /// </summary>
      protected void btn_enter( )
      {
         // nKeyPressed 1 tells wb_table1_2_0M14 to redraw the posted rows if an error stops the
         // save.
         nKeyPressed = 1;
         GetKey0M14( ) ;
         CheckExtendedTable0M14( ) ;
         CloseExtendedTableCursors0M14( ) ;
         // Any error from the checks stops before writing, so neither the insert nor the update of
         // the header runs.
         if ( AnyError != 0 )
         {
            return;
         }
         // RcdFound14 from GetKey0M14 chooses between insert (number not stored) and update,
         // overriding the posted Mode either way.
         if ( RcdFound14 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor T000M19 */
            pr_default.execute(17, new Object[] {A364EptNroSequ, A362EptDatReti, A361EptCodUsua, A363EptHorReti, A365EptTipEmpr, A787UsbCod});
            pr_default.close(17);
         }
         else
         {
            Gx_mode = "UPD";
            /* Using cursor T000M20 */
            pr_default.execute(18, new Object[] {A362EptDatReti, A361EptCodUsua, A363EptHorReti, A365EptTipEmpr, A787UsbCod, A364EptNroSequ});
            pr_default.close(18);
         }
         // The header's mode is saved before the item level may change Gx_mode, so the message
         // says "added" or "updated" correctly.
         sMode14 = Gx_mode;
         ProcessLevel0M14( ) ;
         EndLevel0M14( ) ;
         if ( AnyError == 0 )
         {
            GX_msglist.addItem(context.GetMessage( (StringUtil.StrCmp(sMode14, "INS") == 0) ? "GXM_sucadded" : "GXM_sucupdated", ""), 0, "");
            /* The grid is drawn again from the stored items. */
            nKeyPressed = 0;
            getEqualNoModal( ) ;
         }
      }

      protected void GetKey0M14( )
      {
         /* Using cursor T000M15 */
         pr_default.execute(13, new Object[] {A364EptNroSequ});
         // Only existence is tested; status 101 means no row.
         RcdFound14 = (short)((pr_default.getStatus(13) != 101) ? 1 : 0);
         pr_default.close(13);
      }

      /// <summary>The loan by its number (cursor 7), then its patron and type (Load0M14); an unknown one clears the fields.</summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000M9 */
         pr_default.execute(7, new Object[] {A364EptNroSequ});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // ZM0M14(1) runs before the A fields are overwritten with the row, and Z364EptNroSequ
            // is then set to the number just read.
            ZM0M14( 1) ;
            RcdFound14 = 1;
            A364EptNroSequ = T000M9_A364EptNroSequ[0];
            A362EptDatReti = T000M9_A362EptDatReti[0];
            A361EptCodUsua = T000M9_A361EptCodUsua[0];
            A363EptHorReti = T000M9_A363EptHorReti[0];
            A365EptTipEmpr = T000M9_A365EptTipEmpr[0];
            A787UsbCod = T000M9_A787UsbCod[0];
            Z364EptNroSequ = A364EptNroSequ;
            Load0M14( ) ;
         }
         else
         {
            RcdFound14 = 0;
            // With RcdFound14 at 0, the grid later shows no stored items, only blank rows.
            InitializeNonKey0M14( ) ;
         }
         pr_default.close(7);
      }

      protected void getEqualNoModal( )
      {
         GetKey0M14( ) ;
         // The mode follows existence: a stored number opens in UPD, and an unknown one opens in
         // INS with a key-not-found message.
         Gx_mode = ( RcdFound14 == 0 ) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
         if ( RcdFound14 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "EPTNROSEQU");
         }
      }

      /// <summary>The patron's name, photo and type (ajax load).</summary>
      protected void gxLoad_2( string A787UsbCod )
      {
         /* Using cursor T000M13 */
         pr_default.execute(11, new Object[] {A787UsbCod});
         if ( (pr_default.getStatus(11) == 101) )
         {
            // On a missing patron the name, photo and type keep their earlier values, are still
            // sent, and are followed by 101.
            GX_msglist.addItem("Não existe 'Leitores (Usuário da Biblioteca)'.", "ForeignKeyNotFound", 1, "USBCOD");
            AnyError = 1;
         }
         else
         {
            A786UsbNom = T000M13_A786UsbNom[0];
            A946UsbNomFoto = T000M13_A946UsbNomFoto[0];
            A883TiuCod = T000M13_A883TiuCod[0];
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // A found patron gives new Array( new Array("name","photo","type")); a missing one adds
         // ,101 before the closing parenthesis.
         context.GX_webresponse.AddString("new Array( new Array(\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A786UsbNom))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A946UsbNomFoto))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A883TiuCod))+"\")");
         context.GX_webresponse.AddString(( (pr_default.getStatus(11) == 101) ) ? ",101)" : ")");
         pr_default.close(11);
      }

      /// <summary>The description of a patron type (ajax load).</summary>
      protected void gxLoad_3( string A883TiuCod )
      {
         /* Using cursor T000M14 */
         pr_default.execute(12, new Object[] {A883TiuCod});
         if ( (pr_default.getStatus(12) == 101) )
         {
            // This error names no field, unlike the patron lookup, which points at USBCOD.
            GX_msglist.addItem("Não existe 'Tipo de leitor'.", "ForeignKeyNotFound", 1, "");
            AnyError = 1;
         }
         else
         {
            A884TiuDes = T000M14_A884TiuDes[0];
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A884TiuDes))+"\")");
         context.GX_webresponse.AddString(( (pr_default.getStatus(12) == 101) ) ? ",101)" : ")");
         pr_default.close(12);
      }

      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Button visibility, enabled states and the caption are settled before any HTML is
            // written, so the form is rendered with them.
            disable_std_buttons_dsp( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            wb_table1_2_0M14( true) ;
         }
      }

      /// <summary>The form: messages, the loan's fields with its patron, the grid of loaned items, the confirm button.</summary>
      protected void wb_table1_2_0M14( bool wbgen )
      {
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td><table><tbody>") ;
         Field( "Empréstimo", edtEptNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A364EptNroSequ), 10, 0, ",", "")), 10, edtEptNroSequ_Enabled);
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_get_Internalname, "=>", "=>", "", "", "Button", 1, 1, "", 5, "", "EGET.", "", "", "", "HLP_tabt019.htm");
         Field( "Retirada", edtEptDatReti_Internalname, context.localUtil.Format( A362EptDatReti, "99/99/9999 99:99"), 16, edtEptDatReti_Enabled);
         Field( "Leitor", edtUsbCod_Internalname, StringUtil.RTrim( A787UsbCod), 14, edtUsbCod_Enabled);
         Field( "Nome", edtUsbNom_Internalname, StringUtil.RTrim( A786UsbNom), 60, edtUsbNom_Enabled);
         Field( "Tipo de leitor", edtTiuCod_Internalname, StringUtil.RTrim( A883TiuCod), 3, edtTiuCod_Enabled);
         Field( "Descrição", edtTiuDes_Internalname, StringUtil.RTrim( A884TiuDes), 50, edtTiuDes_Enabled);
         Field( "Operador", edtEptCodUsua_Internalname, StringUtil.RTrim( A361EptCodUsua), 6, edtEptCodUsua_Enabled);
         Field( "Hora", edtEptHorReti_Internalname, StringUtil.RTrim( A363EptHorReti), 8, edtEptHorReti_Enabled);
         GxWebStd.gx_hidden_field( context, "EPTTIPEMPR", StringUtil.RTrim( A365EptTipEmpr));
         context.WriteHtmlText( "</tbody></table></td></tr><tr><td>") ;
         /* Grid1: the items of the loan */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\">") ;
         nGXsfl_70_idx = 0;
         // After a failed save the posted rows are read back and redrawn, so the user's input is
         // kept. Otherwise a stored loan's items are scanned from the database.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            // Gx_mode is saved and restored around the row reads, so reading the rows leaves the
            // header's mode intact.
            sMode15 = Gx_mode;
            while ( nGXsfl_70_idx < nRC_Grid1 )
            {
               ReadRow0M15( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               SendRow0M15( ) ;
               context.WriteHtmlText( "</td></tr>") ;
            }
            Gx_mode = sMode15;
         }
         else if ( RcdFound14 != 0 )
         {
            // Stored rows start as existing and unmodified. Each scanned row is read by its key,
            // its properties are set, and it is added to the grid.
            nRcdExists_15 = 1;
            nIsMod_15 = 0;
            ScanStart0M15( ) ;
            while ( RcdFound15 != 0 )
            {
               init_level_properties15( ) ;
               getByPrimaryKey0M15( ) ;
               standaloneNotModal0M15( ) ;
               standaloneModal0M15( ) ;
               context.WriteHtmlText( "<tr><td>") ;
               AddRow0M15( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               ScanNext0M15( ) ;
            }
            ScanEnd0M15( ) ;
         }
         // Outside display mode, blank rows in insert mode follow the filled ones, and the
         // header's mode is restored afterwards.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
         {
            /* Blank rows for new items. */
            sMode15 = Gx_mode;
            Gx_mode = "INS";
            InitAll0M15( ) ;
            init_level_properties15( ) ;
            standaloneNotModal0M15( ) ;
            standaloneModal0M15( ) ;
            nRcdExists_15 = 0;
            nIsMod_15 = 0;
            nRcdDeleted_15 = 0;
            // The number of blank rows is nBlankRcdUsr15 plus 3, so with nBlankRcdUsr15 at 0 three
            // empty rows are written.
            nBlankRcdCount15 = (short)(nBlankRcdUsr15+3);
            while ( nBlankRcdCount15 > 0 )
            {
               context.WriteHtmlText( "<tr><td>") ;
               AddRow0M15( ) ;
               context.WriteHtmlText( "</td></tr>") ;
               nBlankRcdCount15 = (short)(nBlankRcdCount15-1);
            }
            Gx_mode = sMode15;
         }
         context.WriteHtmlText( "</table></td></tr><tr><td>") ;
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", bttBtn_enter_Visible, bttBtn_enter_Enabled, "", 5, "", "EENTER.", "", "", "", "HLP_tabt019.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         // With wbgen false the form is left open.
         if ( wbgen )
         {
            RenderHtmlCloseForm0M14( ) ;
         }
      }

      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         // The caption is HTML-encoded before it is written, and each call emits one complete
         // label-and-input row.
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_tabt019.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }
   }
}
