/*
 * Handles one loan category at a time: finding it by code, validating and writing inserts, updates
 * and deletes inside a unit of work, and rendering the page that posts it back. getByPrimaryKey
 * fills the attributes and keeps the code and name it read. Enter turns these into insert, update
 * or delete, and each write passes CheckExtendedTable2W99, the lock check for updates and deletes,
 * and EndLevel2W99 to commit or roll back. Inserts and deletes are logged through gravalog,
 * updates only when the name changed. The three RenderHtml methods write the head, the controls
 * and the hidden state, including a hash of the read-only fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The record part of the loan category screen that its other pieces call: reading a category
   /// by its code, inserting, updating and deleting it on Enter or Delete (a new category with code 0
   /// gets the next code), and the hidden values the page posts back (the saved Z values and the
   /// signed hash of the read-only fields). Cursors of timt009__default: 0 lock, 1 by key, 2 load,
   /// 3 key exists, 4 next, 5 previous, 6 insert, 7 update, 8 delete, 9 and 10 references.
   /// </summary>
   public partial class timt009
   {
      protected void enableDisable( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      /// <summary>
      /// Turns the code and the name into read-only fields, setting each Enabled flag to 0 and
      /// sending it to the page as a property.
      /// </summary>
      protected void DisableAttributes2W99( )
      {
         edtCaeCod_Enabled = 0;
         AssignProp("", false, edtCaeCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCaeCod_Enabled), 5, 0), true);
         edtCaeNom_Enabled = 0;
         AssignProp("", false, edtCaeNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCaeNom_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Re-reads the category with cursor 2 and overwrites the same attributes that
      /// getByPrimaryKey copies. On status 101 nothing changes, RcdFound99 included. ZM2W99 then
      /// gets -22, the negative of the 22 used before the copy in getByPrimaryKey.
      /// </summary>
      protected void Load2W99( )
      {
         /* Using cursor T002W4 */
         pr_default.execute(2, new Object[] {A24CaeCod});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound99 = 1;
            A24CaeCod = T002W4_A24CaeCod[0];
            A390CaeCampo1L = T002W4_A390CaeCampo1L[0];
            A190CaeNom = T002W4_A190CaeNom[0];
            A394CaeIndVesp = T002W4_A394CaeIndVesp[0];
            A392CaeDesText = T002W4_A392CaeDesText[0];
            A393CaeIndDevo = T002W4_A393CaeIndDevo[0];
            A391CaeDatdevo = T002W4_A391CaeDatdevo[0];
            A1065CaeValFato = T002W4_A1065CaeValFato[0];
            n1065CaeValFato = T002W4_n1065CaeValFato[0];
            A1066CaeIndAcum = T002W4_A1066CaeIndAcum[0];
            n1066CaeIndAcum = T002W4_n1066CaeIndAcum[0];
            A1148CaeQtdReno = T002W4_A1148CaeQtdReno[0];
            n1148CaeQtdReno = T002W4_n1148CaeQtdReno[0];
            ZM2W99( -22) ;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Existence test only: RcdFound99 is 1 when cursor 3 returns a row for the code and 0 on
      /// status 101, and no field is read.
      /// </summary>
      protected void GetKey2W99( )
      {
         /* Using cursor T002W5 */
         pr_default.execute(3, new Object[] {A24CaeCod});
         RcdFound99 = (short)(((pr_default.getStatus(3) != 101) ? 1 : 0));
         pr_default.close(3);
      }

      /// <summary>
      /// Reads the category for the current code through cursor 1. On a hit it copies the row and
      /// keeps the code in Z24CaeCod and the name in O190CaeNom, the baselines for the key checks
      /// and the name-change log. On a miss the non-key fields are cleared. Both branches run
      /// standaloneModal in display mode and restore the caller's Gx_mode from sMode99.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T002W3 */
         pr_default.execute(1, new Object[] {A24CaeCod});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM2W99( 22) ;
            RcdFound99 = 1;
            A24CaeCod = T002W3_A24CaeCod[0];
            A390CaeCampo1L = T002W3_A390CaeCampo1L[0];
            A190CaeNom = T002W3_A190CaeNom[0];
            A394CaeIndVesp = T002W3_A394CaeIndVesp[0];
            A392CaeDesText = T002W3_A392CaeDesText[0];
            A393CaeIndDevo = T002W3_A393CaeIndDevo[0];
            A391CaeDatdevo = T002W3_A391CaeDatdevo[0];
            A1065CaeValFato = T002W3_A1065CaeValFato[0];
            n1065CaeValFato = T002W3_n1065CaeValFato[0];
            A1066CaeIndAcum = T002W3_A1066CaeIndAcum[0];
            n1066CaeIndAcum = T002W3_n1066CaeIndAcum[0];
            A1148CaeQtdReno = T002W3_A1148CaeQtdReno[0];
            n1148CaeQtdReno = T002W3_n1148CaeQtdReno[0];
            Z24CaeCod = A24CaeCod;
            // O190CaeNom is the name as read; Update2W99 writes a log entry only when the saved
            // name differs from it.
            O190CaeNom = A190CaeNom;
            sMode99 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load2W99( ) ;
            Gx_mode = sMode99;
         }
         else
         {
            RcdFound99 = 0;
            InitializeNonKey2W99( ) ;
            sMode99 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode99;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Example: code 12 exists, so the mode becomes UPD and row 12 is loaded. Code 0, or any
      /// unused code, gives INS with cleared fields.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey2W99( ) ;
         Gx_mode = ((RcdFound99 == 0) ? "INS" : "UPD");
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves the key to the code that cursor 4 returns for the current one and sets RcdFound99 to
      /// 1; with no row the code stays and RcdFound99 is 0. move_previous does the same with cursor
      /// 5. Only the key changes here.
      /// </summary>
      protected void move_next( )
      {
         RcdFound99 = 0;
         /* Using cursor T002W6 */
         pr_default.execute(4, new Object[] {A24CaeCod});
         if ( (pr_default.getStatus(4) != 101) )
         {
            A24CaeCod = T002W6_A24CaeCod[0];
            RcdFound99 = 1;
         }
         pr_default.close(4);
      }

      protected void move_previous( )
      {
         RcdFound99 = 0;
         /* Using cursor T002W7 */
         pr_default.execute(5, new Object[] {A24CaeCod});
         if ( (pr_default.getStatus(5) != 101) )
         {
            A24CaeCod = T002W7_A24CaeCod[0];
            RcdFound99 = 1;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Runs only outside insert mode. Cursor 0 re-reads the row: status 103 is reported as
      /// locked. Status 101, or a name different from Z190CaeNom, is reported as changed. Only the
      /// name is compared, so a change to another column alone is not reported here.
      /// </summary>
      protected void CheckOptimisticConcurrency2W99( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T002W2 */
            pr_default.execute(0, new Object[] {A24CaeCod});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"abt021"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z190CaeNom, T002W2_A190CaeNom[0]) != 0 ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"abt021"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            pr_default.close(0);
         }
      }

      /// <summary>
      /// Validation before a write: a name that is empty or only blanks adds the message and sets
      /// AnyError, which stops Insert2W99 and Update2W99 before cursor 6 or 7 runs. Example: "   "
      /// trims to empty and is refused.
      /// </summary>
      protected void CheckExtendedTable2W99( )
      {
         Gx_BScreen = 1;
         standaloneModal( ) ;
         Gx_BScreen = 0;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A190CaeNom)) )
         {
            GX_msglist.addItem("Informe o nome da categoria", 1, "CAENOM");
            AnyError = 1;
            GX_FocusControl = edtCaeNom_Internalname;
         }
      }

      /// <summary>
      /// Finishes the unit of work. Cursor 0 is closed first, then the data stores are committed
      /// when no error was raised and rolled back otherwise. trnEnded is set only on commit.
      /// </summary>
      protected void EndLevel2W99( )
      {
         pr_default.close(0);
         if ( AnyError == 0 )
         {
            trnEnded = 1;
            context.CommitDataStores("timt009",pr_default);
         }
         else
         {
            context.RollbackDataStores("timt009",pr_default);
         }
      }

      /// <summary>
      /// Validates, then writes the new category. A code of 0 is passed by reference to garnorex029
      /// before cursor 6 inserts, and a status of 1 from the insert is reported as a duplicate key.
      /// Only on success are the log written and Z24CaeCod set to the new code, so a following
      /// Enter sees the record as loaded. EndLevel2W99 commits or rolls back in either case.
      /// </summary>
      protected void Insert2W99( )
      {
         CheckExtendedTable2W99( ) ;
         if ( AnyError == 0 )
         {
            ZM2W99( 0) ;
            if ( A24CaeCod == 0 )
            {
               new garnorex029(context ).execute( ref  A24CaeCod) ;
               // The code is sent to the page at once, as up to three digits, so the screen shows
               // the code now held.
               AssignAttri("", false, "A24CaeCod", StringUtil.LTrimStr( (decimal)(A24CaeCod), 3, 0));
            }
            /* Using cursor T002W8 */
            pr_default.execute(6, new Object[] {A24CaeCod, A390CaeCampo1L, A190CaeNom, A394CaeIndVesp, A392CaeDesText, A393CaeIndDevo, A391CaeDatdevo, n1065CaeValFato, A1065CaeValFato, n1066CaeIndAcum, A1066CaeIndAcum, n1148CaeQtdReno, A1148CaeQtdReno});
            pr_default.close(6);
            // SetUpdated is called before the status check, on success and failure alike.
            dsDefault.SmartCacheProvider.SetUpdated("abt021");
            if ( (pr_default.getStatus(6) == 1) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else
            {
               new gravalog(context ).execute(  "F",  "",  A24CaeCod,  AV11UsuCodCorr,  "INS",  "Incluiu categoria para empréstimo") ;
               GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
               Z24CaeCod = A24CaeCod;
            }
            EndLevel2W99( ) ;
         }
      }

      /// <summary>
      /// Checks the name, then the lock and saved name, and only then runs cursor 7, with the key
      /// as its last parameter. After the commit the record is re-read, so Z24CaeCod and O190CaeNom
      /// match what was stored. Example: O190CaeNom "Livros" and A190CaeNom "Revistas" log
      /// "Descrição: Livros para Revistas"; an unchanged name logs nothing.
      /// </summary>
      protected void Update2W99( )
      {
         CheckExtendedTable2W99( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2W99( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T002W9 */
            pr_default.execute(7, new Object[] {A390CaeCampo1L, A190CaeNom, A394CaeIndVesp, A392CaeDesText, A393CaeIndDevo, A391CaeDatdevo, n1065CaeValFato, A1065CaeValFato, n1066CaeIndAcum, A1066CaeIndAcum, n1148CaeQtdReno, A1148CaeQtdReno, A24CaeCod});
            pr_default.close(7);
            dsDefault.SmartCacheProvider.SetUpdated("abt021");
            if ( StringUtil.StrCmp(A190CaeNom, O190CaeNom) != 0 )
            {
               new gravalog(context ).execute(  "F",  "",  A24CaeCod,  AV11UsuCodCorr,  "UPD",  "Descrição: "+O190CaeNom+" para "+A190CaeNom) ;
            }
            GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
            EndLevel2W99( ) ;
            getByPrimaryKey( ) ;
         }
      }

      /// <summary>
      /// Sets delete mode, runs standaloneModal and, after the concurrency check, removes the row
      /// with cursor 8 and logs it. EndLevel2W99 runs even when a check failed, so the rollback
      /// happens there. On success every field is reset and the screen returns to insert mode; on
      /// an error it stays in update mode.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency2W99( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T002W10 */
            pr_default.execute(8, new Object[] {A24CaeCod});
            pr_default.close(8);
            dsDefault.SmartCacheProvider.SetUpdated("abt021");
            new gravalog(context ).execute(  "F",  "",  A24CaeCod,  AV11UsuCodCorr,  "DEL",  "Apagou categoria para empréstimo") ;
            GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
         }
         EndLevel2W99( ) ;
         if ( AnyError == 0 )
         {
            InitAll2W99( ) ;
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Dispatches on whether the code exists and on Z24CaeCod, the code last read. The
      /// deleted-record error needs a non-zero code. So in update mode with code 0 and no row,
      /// Enter falls through to insert, where Insert2W99 passes the 0 to garnorex029.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey2W99( ) ;
         if ( RcdFound99 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "CAECOD");
               AnyError = 1;
               GX_FocusControl = edtCaeCod_Internalname;
            }
            else if ( A24CaeCod != Z24CaeCod )
            {
               // The typed code is replaced by the one read, so the loaded record stays current.
               A24CaeCod = Z24CaeCod;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CAECOD");
               AnyError = 1;
               GX_FocusControl = edtCaeCod_Internalname;
            }
            else if ( IsDlt( ) )
            {
               delete( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               Update2W99( ) ;
            }
         }
         else if ( IsUpd( ) && ( A24CaeCod == Z24CaeCod ) && ( A24CaeCod != 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CAECOD");
            AnyError = 1;
            GX_FocusControl = edtCaeCod_Internalname;
         }
         else
         {
            Gx_mode = "INS";
            Insert2W99( ) ;
         }
         AssignAttri("", false, "Gx_mode", Gx_mode);
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes only when the typed code still equals Z24CaeCod; otherwise the code is put back
      /// and the get-before-delete message is shown. Example: 12 loaded and 30 typed gives the
      /// message with 12 restored.
      /// </summary>
      protected void btn_delete( )
      {
         if ( A24CaeCod != Z24CaeCod )
         {
            A24CaeCod = Z24CaeCod;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CAECOD");
            AnyError = 1;
            GX_FocusControl = edtCaeCod_Internalname;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
         }
      }

      /// <summary>
      /// Looks the typed code up and sets the mode to INS or UPD from the result, reporting a
      /// missing key. It then reruns the non-modal and modal state so the screen follows the new
      /// mode.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         if ( RcdFound99 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "CAECOD");
            AnyError = 1;
         }
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Signs the read-only hidden fields (return date, free field, return flag, factor) in the
      /// order and formats the post-back check rebuilds them.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // GXKey is the GX_SESSION_ID cookie decrypted with the server key, so the hash depends on
         // the session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt entry goes first, and the four values follow in the same pictures the page
         // uses, such as 99/99/99 for the date and 9.9 for the factor.
         forbiddenHiddens.Add("hshsalt", "hshTImt009");
         forbiddenHiddens.Add("CaeDatdevo", context.localUtil.Format(A391CaeDatdevo, "99/99/99"));
         forbiddenHiddens.Add("CaeCampo1L", StringUtil.RTrim( context.localUtil.Format( A390CaeCampo1L, "")));
         forbiddenHiddens.Add("CaeIndDevo", StringUtil.RTrim( context.localUtil.Format( A393CaeIndDevo, "@!")));
         forbiddenHiddens.Add("CaeValFato", context.localUtil.Format( A1065CaeValFato, "9.9"));
         // The whole property list is turned into one string and hashed with GXKey into the single
         // hidden field hsh.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
      }

      /// <summary>
      /// Writes the integrity hash first, then the Z values as read and the O values used for
      /// change checks. The confirmation and mode flags, the screen flag, the user code and two
      /// read-only attributes follow, all as hidden fields in the form.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // Numbers are written with NToC at fixed widths and left-trimmed, e.g. Z24CaeCod 12
         // becomes "12".
         GxWebStd.gx_hidden_field( context, "Z24CaeCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z24CaeCod), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z390CaeCampo1L", StringUtil.RTrim( Z390CaeCampo1L));
         GxWebStd.gx_hidden_field( context, "Z190CaeNom", StringUtil.RTrim( Z190CaeNom));
         GxWebStd.gx_hidden_field( context, "Z394CaeIndVesp", StringUtil.RTrim( Z394CaeIndVesp));
         GxWebStd.gx_hidden_field( context, "Z392CaeDesText", StringUtil.RTrim( Z392CaeDesText));
         GxWebStd.gx_hidden_field( context, "Z393CaeIndDevo", StringUtil.RTrim( Z393CaeIndDevo));
         GxWebStd.gx_hidden_field( context, "Z391CaeDatdevo", context.localUtil.DToC( Z391CaeDatdevo, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1065CaeValFato", StringUtil.LTrim( StringUtil.NToC( Z1065CaeValFato, 3, 1, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1066CaeIndAcum", StringUtil.RTrim( Z1066CaeIndAcum));
         GxWebStd.gx_hidden_field( context, "Z1148CaeQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1148CaeQtdReno), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O190CaeNom", StringUtil.RTrim( O190CaeNom));
         GxWebStd.gx_hidden_field( context, "O1066CaeIndAcum", StringUtil.RTrim( O1066CaeIndAcum));
         GxWebStd.gx_hidden_field( context, "O392CaeDesText", StringUtil.RTrim( O392CaeDesText));
         GxWebStd.gx_hidden_field( context, "O390CaeCampo1L", StringUtil.RTrim( O390CaeCampo1L));
         GxWebStd.gx_hidden_field( context, "O394CaeIndVesp", StringUtil.RTrim( O394CaeIndVesp));
         GxWebStd.gx_hidden_field( context, "O1148CaeQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1148CaeQtdReno), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUSUCODCORR", StringUtil.RTrim( AV11UsuCodCorr));
         GxWebStd.gx_hidden_field( context, "CAECAMPO1L", StringUtil.RTrim( A390CaeCampo1L));
         GxWebStd.gx_hidden_field( context, "CAEINDDEVO", StringUtil.RTrim( A393CaeIndDevo));
      }

      /// <summary>
      /// The form: the header buttons, the messages, one labelled control per attribute and variable that the
      /// page reads back, and the buttons of its events (Confirmar, Eliminar, Limpar, Documentos).
      /// </summary>
      protected new void DrawControls( )
      {
         // Header: the caption and the Atualizar button, whose visibility and enabled state come
         // from flags, then the message list.
         GxWebStd.gx_table_start( context, tblCabecalhoaplicacao_Internalname, tblCabecalhoaplicacao_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, 1, 1, 0, Form.Caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_timt009.htm");
         DrawButton( bttCabecalhoaplicacao_refresh_Internalname, "Atualizar", "E'GET PENSA-B'.", bttCabecalhoaplicacao_refresh_Visible, bttCabecalhoaplicacao_refresh_Enabled);
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         GxWebStd.gx_table_start( context, divTable1_Internalname, divTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         // Attributes and AV screen variables share one table; each combo is drawn with its
         // control and current value, and numbers at fixed widths such as four digits for the
         // code.
         DrawField( "Código", edtCaeCod_Internalname, StringUtil.LTrimStr( (decimal)(A24CaeCod), 4, 0), 4, 1, edtCaeCod_Enabled);
         DrawField( "Nome", edtCaeNom_Internalname, StringUtil.RTrim( A190CaeNom), 40, 1, edtCaeNom_Enabled);
         DrawCombo( "Acumula", cmbCaeIndAcum, cmbCaeIndAcum_Internalname, StringUtil.RTrim( A1066CaeIndAcum));
         DrawField( "Texto", edtCaeDesText_Internalname, StringUtil.RTrim( A392CaeDesText), 40, 1, edtCaeDesText_Enabled);
         DrawCombo( "Pede confirmação no empréstimo", cmbavCaeindpedeconfirmacaonoemprestimo, cmbavCaeindpedeconfirmacaonoemprestimo_Internalname, StringUtil.RTrim( AV8CaeIndPedeConfirmacaoNoEmprestimo));
         DrawCombo( "Pode reservar", cmbavScrindpodereservar, cmbavScrindpodereservar_Internalname, StringUtil.RTrim( AV16ScrIndPodeReservar));
         DrawCombo( "Dispensa autenticação", cmbavCaeinddispensaautenticacao, cmbavCaeinddispensaautenticacao_Internalname, StringUtil.RTrim( AV17CaeIndDispensaAutenticacao));
         DrawField( "Renovações", edtCaeQtdReno_Internalname, StringUtil.LTrimStr( (decimal)(A1148CaeQtdReno), 4, 0), 4, 1, edtCaeQtdReno_Enabled);
         DrawCombo( "Zera renovação", cmbavScrindzerarenovacao, cmbavScrindzerarenovacao_Internalname, StringUtil.RTrim( AV18ScrIndZeraRenovacao));
         DrawCombo( "Quarentena", cmbavScrindquarentena, cmbavScrindquarentena_Internalname, StringUtil.RTrim( AV20ScrIndQuarentena));
         // The multiplier is an AV variable drawn with two decimals, separate from the factor
         // attribute hashed in send_integrity_footer_hashes.
         DrawField( "Fator multiplicador", edtavValfatmult_Internalname, StringUtil.LTrim( StringUtil.NToC( AV14ValFatMult, 8, 2, ",", "")), 8, 1, edtavValfatmult_Enabled);
         DrawCombo( "Arredonda", cmbavCaeindarredondar, cmbavCaeindarredondar_Internalname, StringUtil.RTrim( AV15CaeIndArredondar));
         DrawCombo( "Véspera", cmbCaeIndVesp, cmbCaeIndVesp_Internalname, StringUtil.RTrim( A394CaeIndVesp));
         // Only the return date takes its visibility from a flag; it uses the same 99/99/99
         // picture as the hash.
         DrawField( "Data de devolução", edtCaeDatdevo_Internalname, context.localUtil.Format( A391CaeDatdevo, "99/99/99"), 8, edtCaeDatdevo_Visible, edtCaeDatdevo_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         DrawButton( bttButton9_Internalname, "Confirmar", "EENTER.", bttButton9_Visible, bttButton9_Enabled);
         DrawButton( bttBotaoeliminar_Internalname, "Eliminar", "EDELETE.", bttBotaoeliminar_Visible, bttBotaoeliminar_Enabled);
         // Limpar and Documentos are always enabled; only their visibility varies.
         DrawButton( bttButton8_Internalname, "Limpar", "E'LIMPAR'.", bttButton8_Visible, 1);
         DrawButton( bttButton7_Internalname, "Documentos", "E'DOCUMENTOS'.", bttButton7_Visible, 1);
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the head (title, styles and scripts), then opens the body and the post form. The
      /// three _Event hidden fields and a disabled, hidden submit button follow the form tag.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         define_styles();
         MasterPageObj.master_styles();
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"form-horizontal Form\" data-HasEnter=\"true\" data-Skiponenter=\"false\">") ;
         context.skipLines(1);
         // The form posts back to this program with the category code, as GetSelfLink has it.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
      }

      /// <summary>
      /// Order matters here: the hidden Z and O values and the hash go inside the form before the
      /// focus control, keys, token and state. The scripts are included only after the form is
      /// closed.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the startup logic and returns 1 for an Ajax call and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // Example: an empty Form.Class gives "gx-ct-body form-horizontal Form-fx", and a class
         // "X" gives "gx-ct-body X-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process();
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Example: code 12 gives the formatted link to timt009.aspx followed by "?12"; code 0
         // gives "?0".
         return formatLink("timt009.aspx")+"?"+UrlEncode(""+A24CaeCod) ;
      }

      public override String GetPgmname( )
      {
         return "TImt009" ;
      }

      public override String GetPgmdesc( )
      {
         return Form.Caption ;
      }

      private GXMasterPage MasterPageObj ;
   }

}
