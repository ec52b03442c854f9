/*
 * Handles one request for the reservation screen of a document. It initialises once, sets up the
 * environment and transaction, and renders through the master page unless there is an error or the
 * call is Ajax. getEqualNoModal looks up the document by its number to pick update or insert mode.
 * btn_enter checks the document again before writing its lines. Draw writes the header fields and
 * then one grid row per scanned line, using SendRow3M16 and the small Cell and DrawField helpers.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Metadata;
namespace GeneXus.Programs {
   /// <summary>The members of timt025 (reservations of a document) that its code calls and no file defines.</summary>
   public partial class timt025 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>The request: the screen's parameters, then the page inside the application's master page (as the other screens).</summary>
      public override void webExecute( )
      {
         // Objects are created and initialised only while initialized is 0, so later requests on
         // the same instance skip this setup.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         // Rendering happens only when there is no web error and the call is not Ajax. cleanup
         // runs on every path.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name with a new context that shares this request's
            // handle, data stores and HTTP context. setDataArea must come before its webExecute so
            // it knows which page to embed.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      protected void standaloneModal( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>The document of the current number, its title and type (cursor T003M6); its reservations are edited in update mode.</summary>
      protected void getEqualNoModal( )
      {
         // Cursor 4 reads the document by A258DocNro. Status 101 is taken as no row, which clears
         // the non-key fields and switches to insert mode.
         pr_default.execute(4, new Object[] {A258DocNro});
         if ( (pr_default.getStatus(4) != 101) )
         {
            A242DocDesL1Ti = T003M6_A242DocDesL1Ti[0];
            A863TidCod = T003M6_A863TidCod[0];
            // The loaded key is kept in Z258DocNro as the baseline for later change checks.
            Z258DocNro = A258DocNro;
            Gx_mode = "UPD";
         }
         else
         {
            InitializeNonKey3M5( ) ;
            Gx_mode = "INS";
         }
         // The cursor is closed on both the found and not-found paths.
         pr_default.close(4);
      }

      /// <summary>Confirm: the reservation lines of a stored document are written (insert, update, delete by line) and committed; an unknown document is refused.</summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // The document is read again before writing, so one that no longer exists is refused with
         // GXM_recdeleted, focus moves to the number field, and no line is written.
         pr_default.execute(4, new Object[] {A258DocNro});
         bool found = (pr_default.getStatus(4) != 101);
         pr_default.close(4);
         if ( ! found )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            return;
         }
         Gx_mode = "UPD";
         // Lines are processed, the level is ended, and AfterTrn runs, in that order.
         ProcessLevel3M5( ) ;
         EndLevel3M5( ) ;
         AfterTrn( ) ;
      }

      protected void wb_table1_3_3M5e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td></tr></table>") ;
         }
      }

      /// <summary>The address an event sent the browser to, else the page: its buttons, the document's number, title and type, and a grid line for each of its reservations.</summary>
      protected void Draw( )
      {
         // After a redirect has been issued, nothing else is written to the response.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
         context.WriteHtmlText( "<table><tr><td>") ;
         wb_table1_3_3M5( true) ;
         context.WriteHtmlText( "<table class=\"Table\">") ;
         // The number is written with no thousands separator and trimmed on the left, so 1234
         // shows as "1234".
         DrawField( "Documento", edtDocNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A258DocNro), 6, 0, ",", "")), 6, edtDocNro_Enabled);
         DrawField( "Título", edtDocDesL1Ti_Internalname, StringUtil.RTrim( A242DocDesL1Ti), 70, edtDocDesL1Ti_Enabled);
         DrawField( "Tipo", edtTidCod_Internalname, StringUtil.RTrim( A863TidCod), 15, edtTidCod_Enabled);
         context.WriteHtmlText( "</table><table class=\"Grid\">") ;
         // The row index is reset before the scan. Rows keep being loaded and added while
         // RcdFound16 stays nonzero.
         nGXsfl_49_idx = 0;
         ScanStart3M16( ) ;
         while ( RcdFound16 != 0 )
         {
            Load3M16( ) ;
            AddRow3M16( ) ;
            ScanNext3M16( ) ;
         }
         ScanEnd3M16( ) ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>One reservation line of the grid.</summary>
      protected void SendRow3M16( )
      {
         // Each row is a new GXWebRow bound to Grid1Container. It is added to the container only
         // after all its cells are written.
         Grid1Row = GXWebRow.GetNew(context, Grid1Container);
         context.WriteHtmlText( "<tr>") ;
         Cell( edtResNroSeq_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A727ResNroSeq), 6, 0, ",", "")));
         Cell( edtResNroVolu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A729ResNroVolu), 6, 0, ",", "")));
         Cell( cmbResIndOrig_Internalname, StringUtil.RTrim( A1012ResIndOrig));
         Cell( edtResDatSoli_Internalname, context.localUtil.Format(A723ResDatSoli, "99/99/9999"));
         Cell( edtResDatVali_Internalname, context.localUtil.Format(A724ResDatVali, "99/99/9999"));
         Cell( cmbResIndAvis_Internalname, StringUtil.RTrim( A725ResIndAvis));
         Cell( cmbResIndCanc_Internalname, StringUtil.RTrim( A726ResIndCanc));
         Cell( edtUsbCod_Internalname, StringUtil.RTrim( A787UsbCod));
         Cell( edtUsbNom_Internalname, StringUtil.RTrim( A786UsbNom));
         context.WriteHtmlText( "</tr>") ;
         Grid1Container.AddRow(Grid1Row);
      }

      void Cell( string name ,
                 string value )
      {
         context.WriteHtmlText( "<td>") ;
         // Each cell is written as an edit column named after the control, with the value passed
         // for two of its properties.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new object[] {name, value, value});
         context.WriteHtmlText( "</td>") ;
      }

      void DrawField( string caption ,
                      string name ,
                      string value ,
                      int size ,
                      int enabled )
      {
         // The caption is HTML-encoded before it is written. The size argument is passed twice to
         // the edit control.
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, name, value, "", size, "text", 1, "", size, 0, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, "", 0, "", "", 0, 0, 0, true, "left", "");
         context.WriteHtmlText( "</td></tr>") ;
      }
   }
}
