/*
 * Serves the copies screen for one document. A GET opens the document named in the address. A POST
 * reads the key, the key read earlier, the grid's row count and the event name, then runs ENTER or
 * GET; the page or ajax reply is written last. GetKey095 tests that the document exists, and
 * getByPrimaryKey reads it and records its key in Z258DocNro, so ENTER can refuse a key changed
 * since reading. RcdFound5, nKeyPressed and AnyError are set by the handlers and decide which rows
 * the grid draws. The three gxLoad methods answer ajax lookups with a JavaScript array expression
 * built by LoadReply.
 */
using System;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   /// <summary>
   /// The members of the copies screen (tabt059) that its pieces call but do not hold: the request cycle (the
   /// document read from the address or the post, the posted event dispatched), the document level (read with
   /// its type and periodical; only shown here), the ajax loads of the type, periodical and product, the form with
   /// the grid of copies and the sending of one row. Cursor numbers are those of tabt059__default.
   /// </summary>
   public partial class tabt059 : GXHttpHandler, IRequiresSessionState
   {
      /* The text of a message built before it is added to the list (tabt059.CopiesSave.cs). */
      private string GXM_msglist ;

      public override void webExecute( )
      {
         // Objects are created and initialize runs only while initialized is 0. The environment
         // and transaction are then set up on every request, before any event is handled.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // Nothing is handled or drawn after a web error or in ajax call mode, but cleanup still
         // runs.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain( ) ;
            // In full ajax mode the form is not drawn again.
            if ( ! isFullAjaxMode( ) )
            {
               Draw( ) ;
            }
            if ( context.isAjaxRequest( ) )
            {
               // Undoes the disableOutput done by Draw, so that the reply text reaches the
               // response.
               enableOutput();
               // The JSON response is sent unless a redirect was set in wjLoc. In that case the
               // redirect is sent along with the pending ajax commands.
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
         // Any method other than POST is a first visit and opens in insert mode. If a first
         // parameter is given, its number (read with "." as the decimal point) is looked up as a
         // document.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            /* A plain page: the document named by the first parameter, if any. */
            Gx_mode = "INS";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( gxfirstwebparm)) )
            {
               A258DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               getEqualNoModal( ) ;
            }
            return;
         }
         // All posted values are read before the event is dispatched, so the handlers can compare
         // the key in the field with Z258DocNro and know how many grid rows came back.
         Gx_mode = cgiGet( "Mode");
         IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
         Z258DocNro = (int)(context.localUtil.CToN( cgiGet( "Z258DocNro"), ",", "."));
         nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
         A258DocNro = (int)(context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", "."));
         sEvt = cgiGet( "_EventName");
         // Only names of the form E<name>. with at least three characters are events. Anything
         // else returns with nothing handled.
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         context.wbHandled = 1;
         // Drops the leading E and the trailing dot using 1-based positions. For example,
         // "EENTER." has length 7, so Substring starts at position 2 and takes 5 characters,
         // giving "ENTER".
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
         // ENTER and GET are the only events acted on. Any other well-formed name is marked
         // handled but does nothing.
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
      /// Stores the grid: the document must exist and be the one read before; its copies are then added, changed
      /// and removed as the rows say (ProcessLevel095), committed or rolled back together (EndLevel095).
      /// </summary>
      protected void btn_enter( )
      {
         // Marks a posted save. If the save fails, the form then shows the posted rows again
         // instead of the stored ones.
         nKeyPressed = 1;
         GetKey095( ) ;
         if ( RcdFound5 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
         }
         else if ( A258DocNro != Z258DocNro )
         {
            // A key typed since the last GET is refused and put back to the one read, so copies
            // are never stored under a document that was not loaded.
            A258DocNro = Z258DocNro;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
         }
         else
         {
            // The document is read again in update mode before its rows are processed. AnyError,
            // checked afterwards, decides whether the success message is given.
            Gx_mode = "UPD";
            getByPrimaryKey( ) ;
            ProcessLevel095( ) ;
            EndLevel095( ) ;
            if ( AnyError == 0 )
            {
               /* The grid is drawn again from the stored copies. */
               nKeyPressed = 0;
               GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
            }
         }
      }

      protected void GetKey095( )
      {
         /* Using cursor T000917 */
         pr_default.execute(15, new Object[] {A258DocNro});
         // Status 101 from cursor 15 means no row. The cursor is closed at once, without reading
         // any column.
         RcdFound5 = (short)((pr_default.getStatus(15) != 101) ? 1 : 0);
         pr_default.close(15);
      }

      /// <summary>The document with its type, periodical and product (Load095); an unknown one clears the fields.</summary>
      protected void getByPrimaryKey( )
      {
         // Cleared first, so that it is nonzero only when Load095 finds the document.
         RcdFound5 = 0;
         Load095( ) ;
         if ( RcdFound5 != 0 )
         {
            // Records which document was read; a post sends this back as Z258DocNro for btn_enter
            // to compare.
            Z258DocNro = A258DocNro;
         }
         else
         {
            InitializeNonKey095( ) ;
         }
      }

      protected void getEqualNoModal( )
      {
         GetKey095( ) ;
         // A found document opens in update mode; an unknown one opens in insert mode with empty
         // fields and a key-not-found message.
         Gx_mode = ( RcdFound5 == 0 ) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
         if ( RcdFound5 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "DOCNRO");
         }
      }

      /// <summary>Ajax load: the description and tombo flag of a document type.</summary>
      protected void gxLoad_2( string A863TidCod )
      {
         /* Using cursor T000924 */
         pr_default.execute(22, new Object[] {A863TidCod});
         // Status 101 means the type is missing. The error goes to the message list, and the reply
         // ends with 101.
         bool missing = (pr_default.getStatus(22) == 101);
         if ( missing )
         {
            GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
            AnyError = 1;
         }
         else
         {
            // Values come from element 0 of the cursor's buffers.
            A868TidDes = T000924_A868TidDes[0];
            A872TidIndNroT = T000924_A872TidIndNroT[0];
         }
         // Closed before replying, whether or not the row was found.
         pr_default.close(22);
         LoadReply( missing, StringUtil.RTrim( A868TidDes), StringUtil.RTrim( A872TidIndNroT));
      }

      /// <summary>Ajax load: the product code and long name of a periodical.</summary>
      protected void gxLoad_3( int A652PerNro )
      {
         /* Using cursor T000925 */
         pr_default.execute(23, new Object[] {n652PerNro, A652PerNro});
         // The query passed the periodical's null flag n652PerNro ahead of the number.
         bool missing = (pr_default.getStatus(23) == 101);
         if ( missing )
         {
            GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "PERNRO");
            AnyError = 1;
         }
         else
         {
            A683PrdCod = T000925_A683PrdCod[0];
            // The product code's null flag is copied along with the code, and gxLoad_4 passes
            // n683PrdCod ahead of the code in the same way.
            n683PrdCod = T000925_n683PrdCod[0];
            A643PerDesLong = T000925_A643PerDesLong[0];
         }
         pr_default.close(23);
         LoadReply( missing, StringUtil.RTrim( A683PrdCod), StringUtil.RTrim( A643PerDesLong));
      }

      /// <summary>Ajax load: the description of a product.</summary>
      protected void gxLoad_4( string A683PrdCod )
      {
         /* Using cursor T000926 */
         pr_default.execute(24, new Object[] {n683PrdCod, A683PrdCod});
         // Same pattern as the other loads, with a single value in the reply.
         bool missing = (pr_default.getStatus(24) == 101);
         if ( missing )
         {
            GX_msglist.addItem("Não existe 'Produto'.", "ForeignKeyNotFound", 1, "PRDCOD");
            AnyError = 1;
         }
         else
         {
            A684PrdDes = T000926_A684PrdDes[0];
         }
         pr_default.close(24);
         LoadReply( missing, StringUtil.RTrim( A684PrdDes));
      }

      /// <summary>The reply of a load, shaped as gxLoad_6's: the values, then 101 when the row is missing.</summary>
      void LoadReply( bool missing, params string[] values )
      {
         // Headers are set before any reply text is written.
         GxWebStd.set_html_headers( context, 0, "", "");
         string list = "";
         foreach ( string v in values )
         {
            // Each value is quoted after EncodeJSConstant and joined with commas. For example,
            // values A and B with missing set give new Array( new Array("A","B"),101). With no
            // values, the inner array is empty.
            list += ( list.Length > 0 ? "," : "" )+"\""+GXUtil.EncodeJSConstant( v)+"\"";
         }
         context.GX_webresponse.AddString("new Array( new Array("+list+")"+( missing ? ",101" : "")+")");
      }

      protected void Draw( )
      {
         // For an ajax request the HTML is suppressed, and webExecute turns output back on to
         // write the JSON reply.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Nothing is drawn when a redirect has been requested.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            enableDisable( ) ;
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            wb_table1_2_095( ) ;
            RenderHtmlCloseForm095( ) ;
         }
      }

      /// <summary>The form: messages, the document's fields, the grid of its copies, the buttons.</summary>
      protected void wb_table1_2_095( )
      {
         context.WriteHtmlText( "<table id=\"TABLE1\"><tbody><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td><table><tbody>") ;
         // The document key is editable only while no document is loaded (RcdFound5 is 0); the
         // other document fields are display only.
         Field( "Documento", edtDocNro_Internalname, StringUtil.LTrimStr( (decimal)(A258DocNro), 6, 0), 6, ( RcdFound5 == 0 ) ? 1 : 0);
         // The => button posts EGET., which UserMain turns into GET.
         GxWebStd.gx_button_ctrl( context, 1, "BTN_GET", "=>", "=>", "", "", "Button", 1, 1, "", 5, "", "EGET.", "", "", "", "HLP_tabt059.htm");
         Field( "Assunto", edtDocCodAssu_Internalname, StringUtil.RTrim( A234DocCodAssu), 25, 0);
         Field( "Volumes", edtDocQtdVolu_Internalname, StringUtil.LTrimStr( (decimal)(A264DocQtdVolu), 3, 0), 3, 0);
         Field( "Tipo", edtTidCod_Internalname, StringUtil.RTrim( A863TidCod), 3, 0);
         Field( "Descrição do tipo", edtTidDes_Internalname, StringUtil.RTrim( A868TidDes), 30, 0);
         Field( "Periódico", edtPerNro_Internalname, StringUtil.LTrimStr( (decimal)(A652PerNro), 5, 0), 5, 0);
         Field( "Título do periódico", edtPerDesLong_Internalname, StringUtil.RTrim( A643PerDesLong), 60, 0);
         context.WriteHtmlText( "</tbody></table></td></tr><tr><td>") ;
         /* Grid1: the copies of the document */
         context.WriteHtmlText( "<table id=\"GRID1\" class=\"Grid\"><tr><th>Eliminar</th></tr>") ;
         // The row index restarts at 0 for each drawing. The loop below relies on ReadRow0945 or
         // SendRow0945 moving nGXsfl_49_idx toward nRC_Grid1.
         nGXsfl_49_idx = 0;
         // After a failed save, the nRC_Grid1 posted rows are shown again. Otherwise a loaded
         // document shows its stored copies, and with no document the grid has no rows.
         if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* The posted rows are shown again as they came. */
            sMode45 = Gx_mode;
            while ( nGXsfl_49_idx < nRC_Grid1 )
            {
               ReadRow0945( ) ;
               SendRow0945( ) ;
            }
            Gx_mode = sMode45;
         }
         else if ( RcdFound5 != 0 )
         {
            // The mode is saved and restored around the rows because the row routines change
            // Gx_mode.
            sMode45 = Gx_mode;
            ScanStart0945( ) ;
            while ( RcdFound45 != 0 )
            {
               // Each stored copy is read into the row fields and marked as existing, unmodified
               // and not deleted.
               getByPrimaryKey0945( ) ;
               nRcdExists_45 = 1;
               nIsMod_45 = 0;
               nRcdDeleted_45 = 0;
               AddRow0945( ) ;
               ScanNext0945( ) ;
            }
            ScanEnd0945( ) ;
            /* Blank rows for new copies. */
            Gx_mode = "INS";
            InitAll0945( ) ;
            nRcdExists_45 = 0;
            nIsMod_45 = 0;
            nRcdDeleted_45 = 0;
            // A document with two stored copies therefore shows five rows, the last three marked
            // as not existing.
            for ( int blank = 0 ; blank < 3 ; blank++ )
            {
               AddRow0945( ) ;
            }
            Gx_mode = sMode45;
         }
         context.WriteHtmlText( "</table></td></tr><tr><td>") ;
         GxWebStd.gx_button_ctrl( context, 1, "BTN_ENTER", "Confirmar", "Confirmar", "", "", "Button", 1, 1, "", 5, "", "EENTER.", "", "", "", "HLP_tabt059.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>
      /// One row of copies: its delete mark and fields under the row's names, the descriptions shown, and hidden the
      /// values read (compared on update) and the row's state, as ReadRow0945 takes them back.
      /// </summary>
      protected void SendRow0945( )
      {
         context.WriteHtmlText( "<tr>") ;
         // Only the delete mark and the editable fields are passed enabled 1. The names and
         // descriptions looked up from other tables are passed 0.
         Cell( edtavnRcdDeleted_45_Internalname, StringUtil.LTrimStr( (decimal)(nRcdDeleted_45), 4, 0), 4, 1);
         Cell( edtUndCod_Internalname, StringUtil.LTrimStr( (decimal)(A922UndCod), 3, 0), 3, 1);
         Cell( edtDoeNroSequ_Internalname, StringUtil.LTrimStr( (decimal)(A281DoeNroSequ), 4, 0), 4, 1);
         Cell( edtUndNomSigl_Internalname, StringUtil.RTrim( A926UndNomSigl), 20, 0);
         Cell( edtDoeDatAqui_Internalname, context.localUtil.DToC( A271DoeDatAqui, 2, "/"), 10, 1);
         Cell( edtTpaCod_Internalname, StringUtil.RTrim( A899TpaCod), 3, 1);
         Cell( edtTpaDes_Internalname, StringUtil.RTrim( A900TpaDes), 30, 0);
         Cell( edtLocCod_Internalname, StringUtil.LTrimStr( (decimal)(A509LocCod), 3, 0), 3, 1);
         Cell( edtLocNom_Internalname, StringUtil.RTrim( A512LocNom), 45, 0);
         Cell( edtForCod_Internalname, StringUtil.LTrimStr( (decimal)(A433ForCod), 6, 0), 6, 1);
         Cell( edtForNomComp_Internalname, StringUtil.RTrim( A444ForNomComp), 60, 0);
         Cell( edtDoeDesObse_Internalname, StringUtil.RTrim( A278DoeDesObse), 60, 1);
         context.WriteHtmlText( "</tr>") ;
         // Hidden names carry the row's suffix, so each row's values post back under distinct
         // names.
         string rowSuffix = "_"+sGXsfl_49_idx;
         GxWebStd.gx_hidden_field( context, "Z922UndCod"+rowSuffix, StringUtil.LTrimStr( (decimal)(Z922UndCod), 3, 0));
         GxWebStd.gx_hidden_field( context, "Z281DoeNroSequ"+rowSuffix, StringUtil.LTrimStr( (decimal)(Z281DoeNroSequ), 4, 0));
         // Hidden dates use format 0, unlike the visible date cell's format 2.
         GxWebStd.gx_hidden_field( context, "Z271DoeDatAqui"+rowSuffix, context.localUtil.DToC( Z271DoeDatAqui, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z272DoeDatBaix"+rowSuffix, context.localUtil.DToC( Z272DoeDatBaix, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z277DoeDesMoti"+rowSuffix, StringUtil.RTrim( Z277DoeDesMoti));
         // The value is sent with two decimals and "." as the separator, with leading padding
         // trimmed.
         GxWebStd.gx_hidden_field( context, "Z96DoeValor"+rowSuffix, StringUtil.LTrim( StringUtil.NToC( Z96DoeValor, 12, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z276DoeDesMoed"+rowSuffix, StringUtil.RTrim( Z276DoeDesMoed));
         GxWebStd.gx_hidden_field( context, "Z278DoeDesObse"+rowSuffix, StringUtil.RTrim( Z278DoeDesObse));
         GxWebStd.gx_hidden_field( context, "Z273DoeDatLimi"+rowSuffix, context.localUtil.DToC( Z273DoeDatLimi, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z275DoeDatVali"+rowSuffix, context.localUtil.DToC( Z275DoeDatVali, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z270DoeCodProp"+rowSuffix, StringUtil.RTrim( Z270DoeCodProp));
         GxWebStd.gx_hidden_field( context, "Z269DoeCodCent"+rowSuffix, StringUtil.RTrim( Z269DoeCodCent));
         GxWebStd.gx_hidden_field( context, "Z283DoeQtdReno"+rowSuffix, StringUtil.LTrimStr( (decimal)(Z283DoeQtdReno), 2, 0));
         GxWebStd.gx_hidden_field( context, "Z279DoeIndNovo"+rowSuffix, StringUtil.RTrim( Z279DoeIndNovo));
         GxWebStd.gx_hidden_field( context, "Z267DoeCampo1L"+rowSuffix, StringUtil.RTrim( Z267DoeCampo1L));
         GxWebStd.gx_hidden_field( context, "Z268DoeCodAssi"+rowSuffix, StringUtil.RTrim( Z268DoeCodAssi));
         GxWebStd.gx_hidden_field( context, "Z280DoeNroAssi"+rowSuffix, StringUtil.LTrimStr( (decimal)(Z280DoeNroAssi), 5, 0));
         GxWebStd.gx_hidden_field( context, "Z509LocCod"+rowSuffix, StringUtil.LTrimStr( (decimal)(Z509LocCod), 3, 0));
         GxWebStd.gx_hidden_field( context, "Z899TpaCod"+rowSuffix, StringUtil.RTrim( Z899TpaCod));
         GxWebStd.gx_hidden_field( context, "Z433ForCod"+rowSuffix, StringUtil.LTrimStr( (decimal)(Z433ForCod), 6, 0));
         // The row's state goes last: the delete mark, whether the row exists in the database, and
         // whether it was changed.
         GxWebStd.gx_hidden_field( context, "nRcdDeleted_45"+rowSuffix, StringUtil.LTrimStr( (decimal)(nRcdDeleted_45), 4, 0));
         GxWebStd.gx_hidden_field( context, "nRcdExists_45"+rowSuffix, StringUtil.LTrimStr( (decimal)(nRcdExists_45), 4, 0));
         GxWebStd.gx_hidden_field( context, "nIsMod_45"+rowSuffix, StringUtil.LTrimStr( (decimal)(nIsMod_45), 4, 0));
      }

      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         // One labelled form row. The caption is HTML-encoded, and the value goes into an edit
         // cell.
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td>") ;
         Cell( ctrl, value, size, enabled);
         context.WriteHtmlText( "</tr>") ;
      }

      void Cell( string ctrl, string value, int size, int enabled )
      {
         context.WriteHtmlText( "<td>") ;
         // size is passed in two places of the call, enabled is passed as the control's enabled
         // flag, and each change triggers gx.evt.onchange.
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_tabt059.htm");
         context.WriteHtmlText( "</td>") ;
      }
   }
}
