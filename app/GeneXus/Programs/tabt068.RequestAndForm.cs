using System;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   /// <summary>
   /// The members of the issue links screen (tabt068, "Vínculos dos fascículos") that its pieces call but do not
   /// hold: the control names of the fields, the request cycle (the issue read from the address or the post,
   /// the posted event dispatched), the issue level (T0050; only read here), the processing of the link rows (new
   /// links numbered by garnorex251), the ajax rule that numbers a new link and the ajax new row, and the form with
   /// the grid of links. Cursor numbers are those of tabt068__default.
   /// </summary>
   public partial class tabt068 : GXHttpHandler, IRequiresSessionState
   {
      protected void initialize_properties( )
      {
         tblTable1_Internalname = "TABLE1";
         edtDocNro_Internalname = "DOCNRO";
         edtUndCod_Internalname = "UNDCOD";
         edtDoeNroSequ_Internalname = "DOENROSEQU";
         edtDvoNroVolu_Internalname = "DVONROVOLU";
         edtDvoNroTomo_Internalname = "DVONROTOMO";
         bttBtn_get_Internalname = "BTN_GET";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_delete_Internalname = "BTN_DELETE";
         edtFavNomArqu_Enabled = 1;
         edtFavCampo1L_Enabled = 1;
         subGrid1_Internalname = "GRID1";
         Form.Internalname = "FORM";
      }

      protected void UserMain( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            /* A plain page: the issue named by the parameters (read by INITTRN), if any. */
            Gx_mode = "INS";
            if ( A258DocNro != 0 )
            {
               getEqualNoModal( ) ;
            }
            return;
         }
         Gx_mode = cgiGet( "Mode");
         IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
         nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
         A258DocNro = (int)(context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", "."));
         A922UndCod = (short)(context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", "."));
         A281DoeNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDoeNroSequ_Internalname), ",", "."));
         A317DvoNroVolu = (int)(context.localUtil.CToN( cgiGet( edtDvoNroVolu_Internalname), ",", "."));
         A316DvoNroTomo = (short)(context.localUtil.CToN( cgiGet( edtDvoNroTomo_Internalname), ",", "."));
         sEvt = cgiGet( "_EventName");
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         context.wbHandled = 1;
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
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
      /// Stores the grid: the issue must exist; its links are then added, changed and removed as the rows say, all
      /// committed together.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey1P41( ) ;
         if ( RcdFound41 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            return;
         }
         Gx_mode = "UPD";
         sMode41 = Gx_mode;
         ProcessNestedLevel1P50( ) ;
         Gx_mode = sMode41;
         if ( AnyError == 0 )
         {
            context.CommitDataStores("tabt068",pr_default);
            /* The grid is drawn again from the stored links. */
            nKeyPressed = 0;
            GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
         }
         else
         {
            context.RollbackDataStores("tabt068",pr_default);
         }
      }

      /// <summary>Each posted row that exists or was changed is inserted, changed or removed.</summary>
      protected void ProcessNestedLevel1P50( )
      {
         nGXsfl_37_idx = 0;
         while ( nGXsfl_37_idx < nRC_Grid1 )
         {
            ReadRow1P50( ) ;
            if ( ( nRcdExists_50 == 0 ) && ( nIsMod_50 == 0 ) )
            {
               continue;
            }
            standaloneNotModal1P50( ) ;
            GetKey1P50( ) ;
            if ( ( nRcdExists_50 == 0 ) && ( nRcdDeleted_50 == 0 ) )
            {
               if ( RcdFound50 == 0 )
               {
                  Gx_mode = "INS";
                  Insert1P50( ) ;
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
            }
            else if ( RcdFound50 != 0 )
            {
               if ( nRcdDeleted_50 != 0 )
               {
                  Gx_mode = "DLT";
                  Delete1P50( ) ;
               }
               else if ( nIsMod_50 != 0 )
               {
                  Gx_mode = "UPD";
                  Update1P50( ) ;
               }
            }
            else if ( nRcdDeleted_50 == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
               AnyError = 1;
            }
         }
         nRcdExists_50 = 0;
         nIsMod_50 = 0;
         nRcdDeleted_50 = 0;
      }

      protected void GetKey1P41( )
      {
         /* Using cursor T001P9 */
         pr_default.execute(7, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
         RcdFound41 = (short)((pr_default.getStatus(7) != 101) ? 1 : 0);
         pr_default.close(7);
      }

      protected void getEqualNoModal( )
      {
         GetKey1P41( ) ;
         Gx_mode = ( RcdFound41 == 0 ) ? "INS" : "UPD";
         if ( RcdFound41 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DOCNRO");
         }
      }

      /// <summary>The number of a new link, when the row asks for one (ajax rule).</summary>
      protected void XC_1_1P50( string Gx_mode ,
                                int A258DocNro ,
                                short A922UndCod ,
                                short A281DoeNroSequ ,
                                int A317DvoNroVolu ,
                                short A316DvoNroTomo ,
                                short A413FavNroSeq )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A413FavNroSeq == 0 ) )
         {
            new garnorex251(context ).execute( ref  A258DocNro, ref  A922UndCod, ref  A281DoeNroSequ, ref  A317DvoNroVolu, ref  A316DvoNroTomo, ref  A413FavNroSeq) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.GX_webresponse.AddString("new Array( new Array(\""+StringUtil.LTrimStr( (decimal)(A413FavNroSeq), 3, 0)+"\"))");
      }

      /// <summary>A blank link row for the grid (ajax new row).</summary>
      protected void gxnrGrid1_newrow( short nRC_Grid1 ,
                                       short nGXsfl_37_idx ,
                                       string sGXsfl_37_idx )
      {
         Gx_mode = "INS";
         this.nGXsfl_37_idx = (short)(nGXsfl_37_idx-1);
         InitializeNonKey1P50( ) ;
         A413FavNroSeq = 0;
         nRcdExists_50 = 0;
         nIsMod_50 = 0;
         nRcdDeleted_50 = 0;
         standaloneNotModal1P50( ) ;
         standaloneModal1P50( ) ;
         AddRow1P50( ) ;
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
      }

      protected void InitializeNonKey1P50( )
      {
         A412FavNomArqu = "";
         A414FavTipArqu = "";
         A411FavCampo1L = "";
      }

      protected void disable_std_buttons( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            bttBtn_delete_Enabled = 0;
         }
      }

      protected void enableDisable( )
      {
         edtDocNro_Enabled = ( RcdFound41 == 0 ) ? 1 : 0;
         edtUndCod_Enabled = edtDocNro_Enabled;
         edtDoeNroSequ_Enabled = edtDocNro_Enabled;
         edtDvoNroVolu_Enabled = edtDocNro_Enabled;
         edtDvoNroTomo_Enabled = edtDocNro_Enabled;
      }

      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "");
         }
      }

      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Vínculos dos fascículos") ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tabt068.aspx")+"\" class=\"Form\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      /// <summary>The form: messages, the keys, the grid of its links, the confirm button.</summary>
      protected void wb_table1_2_1P41( bool wbgen )
      {
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td><table><tbody>") ;
         Field( "Documento", edtDocNro_Internalname, StringUtil.LTrimStr( (decimal)(A258DocNro), 6, 0), 6, edtDocNro_Enabled);
         Field( "Unidade", edtUndCod_Internalname, StringUtil.LTrimStr( (decimal)(A922UndCod), 3, 0), 3, edtUndCod_Enabled);
         Field( "Exemplar", edtDoeNroSequ_Internalname, StringUtil.LTrimStr( (decimal)(A281DoeNroSequ), 4, 0), 4, edtDoeNroSequ_Enabled);
         Field( "Volume", edtDvoNroVolu_Internalname, StringUtil.LTrimStr( (decimal)(A317DvoNroVolu), 6, 0), 6, edtDvoNroVolu_Enabled);
         Field( "Tomo", edtDvoNroTomo_Internalname, StringUtil.LTrimStr( (decimal)(A316DvoNroTomo), 2, 0), 2, edtDvoNroTomo_Enabled);
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_get_Internalname, "=>", "=>", "", "", "Button", 1, 1, "", 5, "", "EGET.", "", "", "", "HLP_tabt068.htm");
         context.WriteHtmlText( "</tbody></table></td></tr><tr><td>") ;
         /* Grid1: the links of the issue */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\">") ;
         nGXsfl_37_idx = 0;
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            sMode50 = Gx_mode;
            while ( nGXsfl_37_idx < nRC_Grid1 )
            {
               ReadRow1P50( ) ;
               Row( false) ;
            }
            Gx_mode = sMode50;
         }
         else if ( RcdFound41 != 0 )
         {
            nRcdExists_50 = 1;
            nIsMod_50 = 0;
            ScanStart1P50( ) ;
            while ( RcdFound50 != 0 )
            {
               getByPrimaryKey1P50( ) ;
               standaloneNotModal1P50( ) ;
               standaloneModal1P50( ) ;
               Row( true) ;
               ScanNext1P50( ) ;
            }
            ScanEnd1P50( ) ;
         }
         if ( RcdFound41 != 0 )
         {
            /* Blank rows for new links. */
            sMode50 = Gx_mode;
            Gx_mode = "INS";
            InitializeNonKey1P50( ) ;
            A413FavNroSeq = 0;
            standaloneNotModal1P50( ) ;
            standaloneModal1P50( ) ;
            nRcdExists_50 = 0;
            nIsMod_50 = 0;
            nRcdDeleted_50 = 0;
            nBlankRcdCount50 = (short)(nBlankRcdUsr50+3);
            while ( nBlankRcdCount50 > 0 )
            {
               Row( true) ;
               nBlankRcdCount50 = (short)(nBlankRcdCount50-1);
            }
            Gx_mode = sMode50;
         }
         context.WriteHtmlText( "</table></td></tr><tr><td>") ;
         GxWebStd.gx_button_ctrl( context, 1, bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", "", "Button", 1, 1, "", 5, "", "EENTER.", "", "", "", "HLP_tabt068.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         wb_table1_2_1P41e( wbgen) ;
      }

      void Row( bool add )
      {
         context.WriteHtmlText( "<tr><td>") ;
         if ( add )
         {
            AddRow1P50( ) ;
         }
         else
         {
            SendRow1P50( ) ;
         }
         context.WriteHtmlText( "</td></tr>") ;
      }

      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_tabt068.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      protected void RenderHtmlCloseForm1P41( )
      {
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_37_idx), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }
   }
}
