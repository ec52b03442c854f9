/*
 * Renders parts of a web form and runs its request cycle around a user code key and a grid of
 * linked unit rows. Table writers emit HTML for the key field, the OK, back and fetch buttons and
 * a title, and grid_header21 writes the grid headings. UserMain runs startup, which performs a
 * rights check that may set a redirect; on POST it reads posted values, and otherwise it loads the
 * record for the key. Process then sends the posted event name to the enter, back or get handler.
 * CONFIRM_5G149 walks the posted grid rows, picks a mode per row and writes each row's state back
 * into the post values, while the cursor helpers pass their result through RcdFound82 and Gx_mode.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
namespace GeneXus.Programs {
public partial class timt084 : GXDataArea
{
   /// <summary>
   /// Writes the table holding the key edit field and the fetch button. When wbgen is false no HTML
   /// is written and only the end hook is called, with false.
   /// </summary>
   protected void wb_table3_11_5G82( bool wbgen )
   {
      if ( wbgen )
      {
         /* Table start */
         context.WriteHtmlText( "<table") ;
         // The id attribute is written only when the internal name is non-empty.
         if ( StringUtil.StrCmp(tbltbl11_Internalname, "") != 0 )
         {
            context.WriteHtmlText( " id=\""+tbltbl11_Internalname+"\"") ;
         }
         // sStyleString is a shared field; clearing it here keeps a style left by earlier writing
         // out of this table, so the style attribute below is skipped.
         sStyleString = "";
         context.WriteHtmlText( " class=\""+"Table"+"\"") ;
         context.WriteHtmlText( " cellpadding=\"" + StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0)) + "\"" + " cellspacing=\"" + StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0)) + "\"");
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( ">") ;
         context.WriteHtmlTextNl( "<TBODY>") ;
         context.WriteHtmlTextNl( "<TR>") ;
         /* Active data cell */
         context.WriteHtmlText( "<TD>") ;
         /* Single line edit */
         ClassString = "Attribute";
         StyleString = "";
         // The field is shown right-trimmed; on POST the same input is read back and uppercased in
         // standaloneStartupServer.
         gx_single_line_edit2( edtUsuCod_Internalname, StringUtil.RTrim( A21UsuCod), 6, 6, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A21UsuCod, "@!")), "", 0, edtUsuCod_Jsonclick, "", 0, 1, 1, "'HLP_TImt084.htm'");
         context.WriteHtmlTextNl( "</TD>") ;
         /* Active data cell */
         context.WriteHtmlText( "<TD>") ;
         TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 13,'',0)\"";
         /* Button control */
         ClassString = "BtnEnter";
         StyleString = "";
         // "EGET." follows the format Process parses: a leading E, a trailing dot, and the name
         // GET in between, which leads to btn_get.
         gx_button_ctrl2( 1, bttButton2_Internalname, "=>", "", "", StyleString, ClassString, 1, 1, 6, bttButton2_Jsonclick, "EGET.", TempTags, "", "", "'HLP_TImt084.htm'");
         context.WriteHtmlText( "</TD></TR></TBODY>") ;
         context.WriteHtmlText( "</table>") ;
         wb_table3_11_5G82e( true) ;
      }
      else
      {
         wb_table3_11_5G82e( false) ;
      }
   }

   /// <summary>
   /// Writes the header table with the OK and back buttons and a title label, then calls its end
   /// hook with the same flag.
   /// </summary>
   protected void wb_table1_3_5G82( bool wbgen )
   {
      if ( wbgen )
      {
         /* Table start */
         context.WriteHtmlText( "<table") ;
         if ( StringUtil.StrCmp(tblTable1_Internalname, "") != 0 )
         {
            context.WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
         }
         sStyleString = "";
         context.WriteHtmlText( " class=\""+"Table"+"\"") ;
         context.WriteHtmlText( " cellpadding=\"" + StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0)) + "\"" + " cellspacing=\"" + StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0)) + "\"");
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( ">") ;
         context.WriteHtmlTextNl( "<TBODY>") ;
         context.WriteHtmlTextNl( "<TR>") ;
         /* Active data cell */
         context.WriteHtmlText( "<TD>") ;
         TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',0)\"";
         /* Button control */
         ClassString = "BtnEnter";
         StyleString = "";
         // "EENTER." is parsed by Process to ENTER and leads to btn_enter.
         gx_button_ctrl2( 1, bttButton1_Internalname, "OK", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_TImt084.htm'");
         context.WriteHtmlTextNl( "</TD>") ;
         /* Active data cell */
         context.WriteHtmlText( "<TD>") ;
         TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',0)\"";
         /* Button control */
         ClassString = "BtnEnter";
         StyleString = "";
         // The escaped quotes make the emitted event name 'VOLTAR' with its quotes, and Process
         // compares it with the quotes included.
         gx_button_ctrl2( 1, bttButton4_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton4_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "'HLP_TImt084.htm'");
         context.WriteHtmlTextNl( "</TD>") ;
         /* Active data cell */
         context.WriteHtmlText( "<TD>") ;
         /* Text block */
         ClassString = "TextTable";
         StyleString = "";
         gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Operadores X Unidades depositárias", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_TImt084.htm'");
         context.WriteHtmlText( "</TD></TR></TBODY>") ;
         context.WriteHtmlText( "</table>") ;
         wb_table1_3_5G82e( true) ;
      }
      else
      {
         wb_table1_3_5G82e( false) ;
      }
   }

   /// <summary>
   /// Writes the five header cells of grid 1; once grid21header is set, later calls write nothing.
   /// </summary>
   protected void grid_header21( )
   {
      if ( ! grid21header )
      {
         grid21header = true;
         // The background is set transparent only when Titlebackstyle is 0; otherwise no style
         // attribute is written for the cell.
         sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "");
         sClassString = subGrid1_Linesclass;
         context.WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            context.WriteHtmlText( " class=\"") ;
            context.WriteHtmlText( sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( ">") ;
         if ( ( nRcdExists_149 == 1 ) || ( nIsMod_149 == 1 ) )
         {
            context.SendWebValue( "") ;
         }
         else
         {
            context.SendWebValue( "") ;
         }
         context.WriteHtmlTextNl( "</th>") ;
         sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "");
         sClassString = subGrid1_Linesclass;
         context.WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            context.WriteHtmlText( " class=\"") ;
            context.WriteHtmlText( sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( ">") ;
         context.SendWebValue( "Unidade depositária") ;
         context.WriteHtmlTextNl( "</th>") ;
         sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "");
         sClassString = subGrid1_Linesclass;
         context.WriteHtmlText( "<th align=\"CENTER\" nowrap") ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            context.WriteHtmlText( " class=\"") ;
            context.WriteHtmlText( sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( ">") ;
         context.SendWebValue( "") ;
         context.WriteHtmlTextNl( "</th>") ;
         sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "");
         sClassString = subGrid1_Linesclass;
         context.WriteHtmlText( "<th align=\"LEFT\" nowrap") ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            context.WriteHtmlText( " class=\"") ;
            context.WriteHtmlText( sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( ">") ;
         context.SendWebValue( "Nome") ;
         context.WriteHtmlTextNl( "</th>") ;
         sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "");
         sClassString = subGrid1_Linesclass;
         context.WriteHtmlText( "<th align=\"LEFT\" nowrap") ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            context.WriteHtmlText( " class=\"") ;
            context.WriteHtmlText( sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( ">") ;
         context.SendWebValue( "Movimentação") ;
         context.WriteHtmlTextNl( "</th>") ;
         context.WriteHtmlTextNl( "</tr>") ;
      }
   }

   protected void UserMain( )
   {
      // All request handling starts here; the startup order below must hold so that events are
      // handled after posted values are read.
      standaloneStartup( ) ;
   }

   protected void standaloneStartup( )
   {
      // Reads state and sets the mode before Process handles events, so the handlers see the
      // posted key and row count.
      standaloneStartupServer( ) ;
      disable_std_buttons( ) ;
      enableDisable( ) ;
      Process( ) ;
   }

   /// <summary>
   /// wbGlbDoneStart stays 0 while the start event runs and is set to 1 afterwards.
   /// </summary>
   protected void standaloneStartupServer( )
   {
      /* Start of After( start) properties */
      context.wbGlbDoneStart = 0;
      /* Execute user event: Start */
      E115G2 ();
      context.wbGlbDoneStart = 1;
      assign_properties_default( ) ;
      // Posted values are read, or the record is loaded, only when no error was raised so far.
      if ( AnyError == 0 )
      {
         /* Read variables values. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Z-prefixed values are the values as they were before editing, sent back by the page
            // in hidden fields.
            Z21UsuCod = GXUtil.ValueDecode( cgiGet( "Z21UsuCod"));
            Z546UsuNom = GXUtil.ValueDecode( cgiGet( "Z546UsuNom"));
            // Numeric hidden fields are parsed with CToN and cast to short.
            IsConfirmed = (short)(NumberUtil.CToN( cgiGet( "IsConfirmed"), "", ""));
            IsModified = (short)(NumberUtil.CToN( cgiGet( "IsModified"), "", ""));
            Gx_mode = GXUtil.ValueDecode( cgiGet( "Mode"));
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", ""));
            Gx_BScreen = (short)(NumberUtil.CToN( cgiGet( "_GXBSCREEN"), "", ""));
            A948OpuInd = GXUtil.ValueDecode( cgiGet( "OPUIND1"));
            // Clearing an n-prefixed flag marks the matching value as not null.
            n948OpuInd = false;
            A949OpuInd = GXUtil.ValueDecode( cgiGet( "OPUIND2"));
            n949OpuInd = false;
            // "_MODE" is read after "Mode", so when both are posted this later value wins.
            Gx_mode = GXUtil.ValueDecode( cgiGet( "_MODE"));
            // The key is uppercased, so lookups and comparisons with cursor results use the
            // uppercase form.
            A21UsuCod = StringUtil.Upper( cgiGet( edtUsuCod_Internalname));
            n21UsuCod = false;
            A546UsuNom = cgiGet( edtUsuNom_Internalname);
            n546UsuNom = false;
            standaloneNotModal( ) ;
         }
         else
         {
            // On GET nothing is posted. The caller URL comes from the referer, and getEqualNoModal
            // sets INS or UPD from whether the key exists and then loads the record.
            standaloneNotModal( ) ;
            context.sCallerURL = context.GetReferer();
            getEqualNoModal( ) ;
            standaloneModal( ) ;
         }
      }
   }

   /// <summary>
   /// Parses _EventName. For example, "EENTER." gives type "E" and remainder "ENTER."; its last
   /// character "." is then stripped, leaving "ENTER".
   /// </summary>
   protected void Process( )
   {
      if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
      {
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         if ( StringUtil.Len( sEvt) > 0 )
         {
            sEvtType = StringUtil.Left( sEvt, 1);
            // Right with length minus one drops the first character, which is the event type.
            sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
            if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
            {
               sEvtType = StringUtil.Right( sEvt, 1);
               if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
               {
                  sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                  {
                     context.wbHandled = 1;
                     btn_enter( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                  {
                     context.wbHandled = 1;
                     dynload_actions( ) ;
                     E125G2 ();
                     // Sets nKeyPressed to 3 unless it already holds 4.
                     if ( nKeyPressed != 4 )
                     {
                        nKeyPressed = 3;
                     }
                  }
                  else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
                  {
                     context.wbHandled = 1;
                     btn_get( ) ;
                  }
               }
            }
            // Any non-empty event name marks the request handled, even one that matched no branch
            // or has no E prefix.
            context.wbHandled = 1;
         }
      }
   }

   protected void disable_std_buttons( )
   {
   }

   protected void set_caption( )
   {
      // Messages are added only when the transaction is confirmed without error; DLT mode picks
      // the confirm-delete message, and every other mode picks the must-confirm message.
      if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("confdelete"), 0);
         }
         else
         {
            GX_msglist.addItem(GXResourceManager.GetMessage("mustconfirm"), 0);
         }
      }
   }

   protected void AfterTrn( )
   {
      // Acts once per ended transaction because trnEnded is cleared first. When nUserReturn is 1
      // it returns without resetting any state.
      if ( trnEnded == 1 )
      {
         trnEnded = 0;
         if ( context.nUserReturn == 1 )
         {
            return  ;
         }
         standaloneNotModal( ) ;
         standaloneModal( ) ;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            /* Clear variables for new insertion. */
            InitAll5G82( ) ;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
         }
      }
   }

   protected void CONFIRM_5G149( )
   {
      // Visits posted grid rows from index 0 while the index is below nRC_Grid1, the row count
      // read from the post.
      nGXsfl_21_idx = 0;
      while ( nGXsfl_21_idx < nRC_Grid1 )
      {
         ReadRow5G149( ) ;
         // Rows that neither exist nor were modified get no validation; their post values are
         // still rewritten below.
         if ( ( nRcdExists_149 == 0 ) && ( nIsMod_149 == 0 ) )
         {
         }
         else
         {
            GetKey5G149( ) ;
            // A row not yet stored and not marked for removal is an insert. If GetKey5G149 still
            // found its key, the insert is refused as a duplicate key and focus goes to the unit
            // code field.
            if ( ( nRcdExists_149 == 0 ) && ( Gxremove21 == 0 ) )
            {
               if ( RcdFound149 == 0 )
               {
                  Gx_mode = "INS";
                  // Validation runs in INS mode; IsConfirmed is set only if BeforeValidate and the
                  // extended table check both leave AnyError at 0.
                  BeforeValidate5G149( ) ;
                  if ( AnyError == 0 )
                  {
                     CheckExtendedTable5G149( ) ;
                     CloseExtendedTableCursors5G149( ) ;
                     if ( AnyError == 0 )
                     {
                        IsConfirmed = 1;
                     }
                  }
               }
               else
               {
                  GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
                  AnyError = 1;
                  GX_FocusControl = edtUndCod_Internalname;
               }
            }
            else
            {
               // For a stored row: found and marked for removal gives DLT; found and modified
               // gives UPD; not found and not marked gives the record-deleted error; not found and
               // marked does nothing. For example, nRcdExists_149=1, Gxremove21=1 and
               // RcdFound149=1 give DLT.
               if ( RcdFound149 != 0 )
               {
                  if ( Gxremove21 != 0 )
                  {
                     Gx_mode = "DLT";
                     // Before the delete checks, the row is read again by key and loaded so that
                     // they see stored values.
                     getByPrimaryKey5G149( ) ;
                     Load5G149( ) ;
                     BeforeValidate5G149( ) ;
                     if ( AnyError == 0 )
                     {
                        OnDeleteControls5G149( ) ;
                     }
                  }
                  else
                  {
                     if ( nIsMod_149 != 0 )
                     {
                        Gx_mode = "UPD";
                        BeforeValidate5G149( ) ;
                        if ( AnyError == 0 )
                        {
                           CheckExtendedTable5G149( ) ;
                           CloseExtendedTableCursors5G149( ) ;
                           if ( AnyError == 0 )
                           {
                              IsConfirmed = 1;
                           }
                        }
                     }
                  }
               }
               else
               {
                  if ( Gxremove21 == 0 )
                  {
                     GX_msglist.addItem(GXResourceManager.GetMessage("recdeleted"), 1);
                     AnyError = 1;
                     GX_FocusControl = edtUndCod_Internalname;
                  }
               }
            }
         }
         // Every visited row's values are written back into the post so the next round trip keeps
         // them. NToC formats with the given length, and LTrim removes any leading padding.
         ChangePostValue( chkavGxremove21_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxremove21), 1, 0, ",", "")));
         ChangePostValue( edtUndCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A109UndCod), 3, 0, ",", "")));
         ChangePostValue( edtUndNomComp_Internalname, StringUtil.RTrim( A296UndNom));
         ChangePostValue( cmbOpuIndMovi_Internalname, StringUtil.RTrim( A950OpuInd));
         // Hidden fields named "ZT_" plus the field plus the row suffix carry each row's original
         // values for the next post.
         ChangePostValue( "ZT_"+"Z109UndCod_"+sGXsfl_21_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z109UndCod), 3, 0, ",", "")));
         ChangePostValue( "ZT_"+"Z950OpuInd_"+sGXsfl_21_idx, StringUtil.RTrim( Z950OpuInd));
         ChangePostValue( "ZT_"+"Z948OpuInd_"+sGXsfl_21_idx, StringUtil.RTrim( Z948OpuInd));
         ChangePostValue( "ZT_"+"Z949OpuInd_"+sGXsfl_21_idx, StringUtil.RTrim( Z949OpuInd));
         ChangePostValue( "nRcdExists_149_"+sGXsfl_21_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_149), 4, 0, ",", "")));
         ChangePostValue( "nIsMod_149_"+sGXsfl_21_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_149), 4, 0, ",", "")));
         // The enabled state of the unit code is posted only for modified rows.
         if ( nIsMod_149 != 0 )
         {
            ChangePostValue( "UNDCOD_"+sGXsfl_21_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndCod_Enabled), 5, 0, ".", "")));
         }
      }
   }

   protected void ResetCaption5G0( )
   {
   }

   /// <summary>
   /// Start event: AV7UsuCodC is filled by ref through pmip046, then passed with the code "DIR0001"
   /// to pgsp029, which fills AV8IndLibe. Any value other than "S" after RTrim builds a message
   /// with the operator code and sets a redirect to quariren049.aspx with the URL-encoded message.
   /// </summary>
   protected void E115G2( )
   {
      /* Start Routine */
      new pmip046(context ).execute( ref  AV7UsuCodC) ;
      GXt_char5 = "DIR0001";
      new pgsp029(context ).execute( ref  AV7UsuCodC, ref  GXt_char5, ref  AV8IndLibe) ;
      if ( StringUtil.StrCmp(StringUtil.RTrim( AV8IndLibe), "S") != 0 )
      {
         Gx_msg = "Operador " + StringUtil.Trim( AV7UsuCodC) + " sem direitos para configurar o sistema";
         context.wjLoc = formatLink("quariren049.aspx")  + "?" + UrlEncode(StringUtil.RTrim(Gx_msg));
      }
   }

   /// <summary>
   /// Back event: sets a redirect to timt030.aspx with the current user code, right-trimmed and
   /// URL-encoded, as the query.
   /// </summary>
   protected void E125G2( )
   {
      /* 'VOLTAR' Routine */
      context.wjLoc = formatLink("timt030.aspx")  + "?" + UrlEncode(StringUtil.RTrim(A21UsuCod));
   }

   /// <summary>
   /// Keeps the Z copy of the user name. GX_JID 4 or 0 takes it from the T005G6 cursor buffer, or
   /// from the current value in INS mode; -4 copies both the key and the name from the current
   /// values.
   /// </summary>
   protected void ZM5G82( int GX_JID )
   {
      if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            Z546UsuNom = T005G6_A546UsuNom[0];
         }
         else
         {
            Z546UsuNom = A546UsuNom;
         }
      }
      if ( GX_JID == -4 )
      {
         Z21UsuCod = A21UsuCod;
         Z546UsuNom = A546UsuNom;
      }
   }

   protected void standaloneNotModal( )
   {
      // The user name field is made read-only, and Gx_BScreen is reset to 0.
      edtUsuNom_Enabled = 0;
      Gx_BScreen = 0;
      edtUsuNom_Enabled = 0;
   }

   protected void standaloneModal( )
   {
   }

   /// <summary>
   /// Reads the user name for the key through cursor 5. A status other than 101 is treated as a row
   /// being present. On a hit the name and its null flag are copied and snapshotted with
   /// ZM5G82(-4). RcdFound82 is not cleared on a miss, and OnLoadActions runs in both cases.
   /// </summary>
   protected void Load5G82( )
   {
      /* Using cursor T005G7 */
      pr_default.execute(5, new Object[] {n21UsuCod, A21UsuCod});
      if ( (pr_default.getStatus(5) != 101) )
      {
         RcdFound82 = 1;
         A546UsuNom = T005G7_A546UsuNom[0];
         n546UsuNom = T005G7_n546UsuNom[0];
         ZM5G82( -4) ;
      }
      pr_default.close(5);
      OnLoadActions5G82( ) ;
   }

   protected void OnLoadActions5G82( )
   {
   }

   protected void CheckExtendedTable5G82( )
   {
      Gx_BScreen = 1;
      standaloneModal( ) ;
      Gx_BScreen = 0;
      Gx_BScreen = 1;
   }

   protected void CloseExtendedTableCursors5G82( )
   {
   }

   protected void enableDisable( )
   {
   }

   /// <summary>
   /// Checks only whether the key exists, through cursor 6, and sets RcdFound82 to 1 or 0 without
   /// loading any field.
   /// </summary>
   protected void GetKey5G82( )
   {
      /* Using cursor T005G8 */
      pr_default.execute(6, new Object[] {n21UsuCod, A21UsuCod});
      if ( (pr_default.getStatus(6) != 101) )
      {
         RcdFound82 = 1;
      }
      else
      {
         RcdFound82 = 0;
      }
      pr_default.close(6);
   }

   /// <summary>
   /// Loads the record for A21UsuCod through cursor 4. While the modal steps run, the mode is
   /// switched to DSP and then restored from sMode82.
   /// </summary>
   protected void getByPrimaryKey( )
   {
      /* Using cursor T005G6 */
      pr_default.execute(4, new Object[] {n21UsuCod, A21UsuCod});
      // A returned row counts only if its key equals A21UsuCod exactly. For example, with key
      // "ABC", a returned "ABC" is a hit, and a different key is handled as not found.
      if ( (pr_default.getStatus(4) != 101) && ( StringUtil.StrCmp(T005G6_A21UsuCod[0], A21UsuCod) == 0 ) )
      {
         ZM5G82( 4) ;
         RcdFound82 = 1;
         A546UsuNom = T005G6_A546UsuNom[0];
         n546UsuNom = T005G6_n546UsuNom[0];
         Z21UsuCod = A21UsuCod;
         sMode82 = Gx_mode;
         Gx_mode = "DSP";
         standaloneModal( ) ;
         // Load5G82 reads the name again through cursor 5 and refreshes the Z copies.
         Load5G82( ) ;
         Gx_mode = sMode82;
      }
      else
      {
         RcdFound82 = 0;
         // When the record is not found, the non-key fields are reset so that no values are left
         // from an earlier record.
         InitializeNonKey5G82( ) ;
         sMode82 = Gx_mode;
         Gx_mode = "DSP";
         standaloneModal( ) ;
         Gx_mode = sMode82;
      }
      pr_default.close(4);
   }

   protected void getEqualNoModal( )
   {
      // Sets the mode from existence: an existing key gives UPD and a new key gives INS. The load
      // runs afterwards either way.
      GetKey5G82( ) ;
      if ( RcdFound82 == 0 )
      {
         Gx_mode = "INS";
      }
      else
      {
         Gx_mode = "UPD";
      }
      getByPrimaryKey( ) ;
   }

   /// <summary>
   /// Skips rows that still carry the current key. RcdFound82 ends as 1 only if a row with a
   /// different key remains afterwards.
   /// </summary>
   protected void move_next( )
   {
      RcdFound82 = 0;
      /* Using cursor T005G9 */
      pr_default.execute(7, new Object[] {n21UsuCod, A21UsuCod});
      if ( (pr_default.getStatus(7) != 101) )
      {
         // Trace: with current key "B" and the cursor returning "B", "B", "C", the loop skips both
         // "B" rows and stops on "C".
         while ( (pr_default.getStatus(7) != 101) && ( StringUtil.StrCmp(T005G9_A21UsuCod[0], A21UsuCod) == 0 ) )
         {
            pr_default.readNext(7);
         }
         if ( (pr_default.getStatus(7) != 101) && ( StringUtil.StrCmp(T005G9_A21UsuCod[0], A21UsuCod) != 0 ) )
         {
            // Only the key moves to the new row; non-key fields are not loaded here.
            A21UsuCod = T005G9_A21UsuCod[0];
            RcdFound82 = 1;
         }
      }
      pr_default.close(7);
   }

   /// <summary>
   /// Same as move_next, but uses cursor 8. RcdFound82 ends as 1 only if a row with a different key
   /// is reached.
   /// </summary>
   protected void move_previous( )
   {
      RcdFound82 = 0;
      /* Using cursor T005G10 */
      pr_default.execute(8, new Object[] {n21UsuCod, A21UsuCod});
      if ( (pr_default.getStatus(8) != 101) )
      {
         while ( (pr_default.getStatus(8) != 101) && ( StringUtil.StrCmp(T005G10_A21UsuCod[0], A21UsuCod) == 0 ) )
         {
            pr_default.readNext(8);
         }
         // If the cursor runs out before a different key appears, RcdFound82 stays 0 and A21UsuCod
         // is left unchanged.
         if ( (pr_default.getStatus(8) != 101) && ( StringUtil.StrCmp(T005G10_A21UsuCod[0], A21UsuCod) != 0 ) )
         {
            A21UsuCod = T005G10_A21UsuCod[0];
            RcdFound82 = 1;
         }
      }
      pr_default.close(8);
   }

}
}
